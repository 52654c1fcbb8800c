#pragma warning disable
namespace Csharp_Elnovan_Muhasebe
{
    partial class AnaForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cariToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariHesaplarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariGrupTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariBakiyeRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariHesapEkstresiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariİşlemRaporuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stokToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokKartlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokGruplarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokBirimleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokDepolarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokPaketGrupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokBirleştirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taksitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taksitTakibiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturaVeİrsaliyeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturaKayıtlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniSatışFaturasıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniAlışFaturasıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iadeGirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alışİadesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tevkifatOranAyarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.müstahsilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasaHaraketleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniKasaGirişiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniKasaÇıkışıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankaİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.çekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.çekTakipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giderlerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gelirGiderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.teklifVeSiparişToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teklifSiparişKayıtlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporAlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teklifSiparişAçıklamaTanımlamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teklifSiparişDurumuTanımlamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RaporlarStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cariToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cariBakiyeRaporuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cariHesapEkstreRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariİşlemRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stokHareketlerRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topluStokRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokFiyatListesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depoAktarımRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışGrafiğiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kullanıcıSatışRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.karZararAnaliziToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.günSonuRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kasaRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasaBakiyeRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankaRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.çekSenetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.çekSenetRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taksitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.taksitRaporGelişmişToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.telifVeSiparişToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teklifVeSiparişRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gelirGiderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giderRaporToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genelRaporToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporTasarımıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EkModullerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelAktarımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokSayımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokRiskLimitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vadeTakipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajandaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personelTakpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mokaSanalPosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.n11IxviviatörToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hepsiburadaIxviviatörToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gittigidiyorIxviviatörToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.üretimModülüBetaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şirketBilgilerimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kullanıcıAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kullanıcıİşlemlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şubeTanımlamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şubeSeçimiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dönemSeçToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hesapBilgilerimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kurBilgisiAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hızlıSatışPanelAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verifoneMX915AyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aPIAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anaEkranButonAyarlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yedeklemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tslisansIslemleri = new System.Windows.Forms.ToolStripMenuItem();
            this.oturumuKapatToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hakkındaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programHakkındaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.güncellemeKontrolEtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uzakMasaüstüToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alpemixDestekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anyDeskDestekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ammyyDestekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sıkSorulanSorularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bizeYazınToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eğitimVideolarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label19 = new System.Windows.Forms.Label();
            this.lblDonem = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblSube = new System.Windows.Forms.Label();
            this.lblKullaniciAdiBilgi = new System.Windows.Forms.Label();
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.flpButonlar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCariHesaplar = new System.Windows.Forms.Button();
            this.btnStokKartlari = new System.Windows.Forms.Button();
            this.btnTaksitTakip = new System.Windows.Forms.Button();
            this.btnSatisYap = new System.Windows.Forms.Button();
            this.btnFaturalar = new System.Windows.Forms.Button();
            this.btnKasalar = new System.Windows.Forms.Button();
            this.btnTeklifSiparis = new System.Windows.Forms.Button();
            this.btnEFatura = new System.Windows.Forms.Button();
            this.btnHizliSatisYap = new System.Windows.Forms.Button();
            this.btnAlisYap = new System.Windows.Forms.Button();
            this.btnEIrsaliye = new System.Windows.Forms.Button();
            this.btnBanka = new System.Windows.Forms.Button();
            this.btnGiderler = new System.Windows.Forms.Button();
            this.btnCekSenet = new System.Windows.Forms.Button();
            this.btnMustahsil = new System.Windows.Forms.Button();
            this.btnKasa = new System.Windows.Forms.Button();
            this.btnPrimTanimla = new System.Windows.Forms.Button();
            this.EfaturaMukellefiMisiniz = new System.Windows.Forms.Button();
            this.btnYardim = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.flpYanButonlar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFiyatSorgula = new System.Windows.Forms.Button();
            this.btnVadeliIslemler = new System.Windows.Forms.Button();
            this.btnBorcluCariler = new System.Windows.Forms.Button();
            this.btnAlacakliCariler = new System.Windows.Forms.Button();
            this.btnToplamPara = new System.Windows.Forms.Button();
            this.ucMenu1 = new Csharp_Elnovan_Muhasebe.ucMenu();
            this.flpIcerik = new System.Windows.Forms.FlowLayoutPanel();
            this.gbHizliFiyatSorgula = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHizliFiyatSorgula = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvFiyatSorgulama = new System.Windows.Forms.DataGridView();
            this.gbSubelerdeBakiyeSorgula = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSubeBakiyeSorgula = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.dgvSubeBakiyeSorgula = new System.Windows.Forms.DataGridView();
            this.gbVadeliIslemler = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpIlkTarih = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpSonTarih = new System.Windows.Forms.DateTimePicker();
            this.dgvTarihiGecenTaksitler = new System.Windows.Forms.DataGridView();
            this.gbBorcluCariler = new System.Windows.Forms.GroupBox();
            this.btnBorcluCariGuncelle = new System.Windows.Forms.Button();
            this.dgvBorcluCariListele = new System.Windows.Forms.DataGridView();
            this.gbAlacakliCariler = new System.Windows.Forms.GroupBox();
            this.btnAlacakliCariGuncelle = new System.Windows.Forms.Button();
            this.dgvAlacakCariListele = new System.Windows.Forms.DataGridView();
            this.gbToplamPara = new System.Windows.Forms.GroupBox();
            this.btnToplamBakiyeYenile = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chrToplamBakiye = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tcEklentiler = new System.Windows.Forms.TabControl();
            this.tpDoviz = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpDovizTarihi = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbDovizCinsi = new System.Windows.Forms.ComboBox();
            this.cmbForexMi = new System.Windows.Forms.ComboBox();
            this.lblSeciliParaBirimi = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblDovizAlisFiyati = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblDovizSatisFiyati = new System.Windows.Forms.Label();
            this.tpSatisAnaliz = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.dtpIlkTarihSatis = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpSonTarihSatis = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.lblToplamSatis = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblToplamAlacak = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblToplamBorc = new System.Windows.Forms.Label();
            this.btnSatisAnaliziYenile = new System.Windows.Forms.Button();
            this.dgvSubeSatislari = new System.Windows.Forms.DataGridView();
            this.wb300x250 = new System.Windows.Forms.WebBrowser();
            this.wbAlt = new System.Windows.Forms.WebBrowser();
            this.label9 = new System.Windows.Forms.Label();
            this.pctbFace = new System.Windows.Forms.PictureBox();
            this.pctbTwitter = new System.Windows.Forms.PictureBox();
            this.pctbInstagram = new System.Windows.Forms.PictureBox();
            this.lblSiteyeYönlen = new System.Windows.Forms.Label();
            this.pcbElnovan = new System.Windows.Forms.PictureBox();
            this.tmrReklamSuresi = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tDovizGetir = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.flpButonlar.SuspendLayout();
            this.flpYanButonlar.SuspendLayout();
            this.flpIcerik.SuspendLayout();
            this.gbHizliFiyatSorgula.SuspendLayout();
            this.gbSubelerdeBakiyeSorgula.SuspendLayout();
            this.gbVadeliIslemler.SuspendLayout();
            this.gbBorcluCariler.SuspendLayout();
            this.gbAlacakliCariler.SuspendLayout();
            this.gbToplamPara.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tcEklentiler.SuspendLayout();
            this.tpDoviz.SuspendLayout();
            this.tpSatisAnaliz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiyatSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubeBakiyeSorgula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarihiGecenTaksitler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorcluCariListele)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlacakCariListele)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubeSatislari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbTwitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbInstagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbElnovan)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.SlateGray;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cariToolStripMenuItem, this.stokToolStripMenuItem, this.taksitToolStripMenuItem, this.faturaVeİrsaliyeToolStripMenuItem, this.kasaToolStripMenuItem, this.bankaToolStripMenuItem, this.çekToolStripMenuItem, this.giderlerToolStripMenuItem1, this.teklifVeSiparişToolStripMenuItem, this.RaporlarStripMenuItem1, this.EkModullerMenuItem, this.programAyarlarıToolStripMenuItem, this.hakkındaToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1300, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cariToolStripMenuItem
            this.cariToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cariHesaplarToolStripMenuItem, this.cariGrupTanımlarıToolStripMenuItem, this.raporlarToolStripMenuItem });
            this.cariToolStripMenuItem.Name = "cariToolStripMenuItem";
            this.cariToolStripMenuItem.Text = "Cari";
            this.cariToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.cariToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.cariToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // cariHesaplarToolStripMenuItem
            this.cariHesaplarToolStripMenuItem.Name = "cariHesaplarToolStripMenuItem";
            this.cariHesaplarToolStripMenuItem.Text = "Cari Hesaplar";
            this.cariHesaplarToolStripMenuItem.Click += new System.EventHandler(this.cariHesaplarToolStripMenuItem_Click);
            // cariGrupTanımlarıToolStripMenuItem
            this.cariGrupTanımlarıToolStripMenuItem.Name = "cariGrupTanımlarıToolStripMenuItem";
            this.cariGrupTanımlarıToolStripMenuItem.Text = "Cari Grup Tanımları";
            this.cariGrupTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.cariGrupTanımlarıToolStripMenuItem_Click);
            // raporlarToolStripMenuItem
            this.raporlarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cariBakiyeRaporuToolStripMenuItem, this.cariHesapEkstresiToolStripMenuItem, this.cariİşlemRaporuToolStripMenuItem1 });
            this.raporlarToolStripMenuItem.Name = "raporlarToolStripMenuItem";
            this.raporlarToolStripMenuItem.Text = "Raporlar";
            // cariBakiyeRaporuToolStripMenuItem
            this.cariBakiyeRaporuToolStripMenuItem.Name = "cariBakiyeRaporuToolStripMenuItem";
            this.cariBakiyeRaporuToolStripMenuItem.Text = "Cari Bakiye Raporu";
            this.cariBakiyeRaporuToolStripMenuItem.Click += new System.EventHandler(this.cariBakiyeRaporuToolStripMenuItem_Click);
            // cariHesapEkstresiToolStripMenuItem
            this.cariHesapEkstresiToolStripMenuItem.Name = "cariHesapEkstresiToolStripMenuItem";
            this.cariHesapEkstresiToolStripMenuItem.Text = "Cari Hesap Ekstresi";
            this.cariHesapEkstresiToolStripMenuItem.Click += new System.EventHandler(this.cariHesapEkstresiToolStripMenuItem_Click);
            // cariİşlemRaporuToolStripMenuItem1
            this.cariİşlemRaporuToolStripMenuItem1.Name = "cariİşlemRaporuToolStripMenuItem1";
            this.cariİşlemRaporuToolStripMenuItem1.Text = "Cari İşlem Raporu";
            this.cariİşlemRaporuToolStripMenuItem1.Click += new System.EventHandler(this.cariİşlemRaporuToolStripMenuItem1_Click);
            // stokToolStripMenuItem
            this.stokToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.stokKartlarıToolStripMenuItem, this.stokGruplarıToolStripMenuItem, this.stokBirimleriToolStripMenuItem, this.stokDepolarıToolStripMenuItem, this.stokPaketGrupToolStripMenuItem, this.stokBirleştirToolStripMenuItem });
            this.stokToolStripMenuItem.Name = "stokToolStripMenuItem";
            this.stokToolStripMenuItem.Text = "Stok";
            this.stokToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.stokToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.stokToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // stokKartlarıToolStripMenuItem
            this.stokKartlarıToolStripMenuItem.Name = "stokKartlarıToolStripMenuItem";
            this.stokKartlarıToolStripMenuItem.Text = "Stok Kartları";
            this.stokKartlarıToolStripMenuItem.Click += new System.EventHandler(this.stokKartlarıToolStripMenuItem_Click);
            // stokGruplarıToolStripMenuItem
            this.stokGruplarıToolStripMenuItem.Name = "stokGruplarıToolStripMenuItem";
            this.stokGruplarıToolStripMenuItem.Text = "Stok Grupları";
            this.stokGruplarıToolStripMenuItem.Click += new System.EventHandler(this.stokGruplarıToolStripMenuItem_Click);
            // stokBirimleriToolStripMenuItem
            this.stokBirimleriToolStripMenuItem.Name = "stokBirimleriToolStripMenuItem";
            this.stokBirimleriToolStripMenuItem.Text = "Stok Birimleri";
            this.stokBirimleriToolStripMenuItem.Click += new System.EventHandler(this.stokBirimleriToolStripMenuItem_Click);
            // stokDepolarıToolStripMenuItem
            this.stokDepolarıToolStripMenuItem.Name = "stokDepolarıToolStripMenuItem";
            this.stokDepolarıToolStripMenuItem.Text = "Stok Depoları";
            this.stokDepolarıToolStripMenuItem.Click += new System.EventHandler(this.stokDepolarıToolStripMenuItem_Click);
            // stokPaketGrupToolStripMenuItem
            this.stokPaketGrupToolStripMenuItem.Name = "stokPaketGrupToolStripMenuItem";
            this.stokPaketGrupToolStripMenuItem.Text = "Stok Paket Grup";
            this.stokPaketGrupToolStripMenuItem.Click += new System.EventHandler(this.stokPaketGrupToolStripMenuItem_Click);
            // stokBirleştirToolStripMenuItem
            this.stokBirleştirToolStripMenuItem.Name = "stokBirleştirToolStripMenuItem";
            this.stokBirleştirToolStripMenuItem.Text = "Stok Birleştir";
            this.stokBirleştirToolStripMenuItem.Click += new System.EventHandler(this.stokBirleştirToolStripMenuItem_Click);
            // taksitToolStripMenuItem
            this.taksitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.taksitTakibiToolStripMenuItem });
            this.taksitToolStripMenuItem.Name = "taksitToolStripMenuItem";
            this.taksitToolStripMenuItem.Text = "Taksit";
            this.taksitToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.taksitToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.taksitToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // taksitTakibiToolStripMenuItem
            this.taksitTakibiToolStripMenuItem.Name = "taksitTakibiToolStripMenuItem";
            this.taksitTakibiToolStripMenuItem.Text = "Taksit Takibi";
            this.taksitTakibiToolStripMenuItem.Click += new System.EventHandler(this.taksitTakibiToolStripMenuItem_Click);
            // faturaVeİrsaliyeToolStripMenuItem
            this.faturaVeİrsaliyeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.faturaKayıtlarıToolStripMenuItem, this.yeniSatışFaturasıToolStripMenuItem, this.yeniAlışFaturasıToolStripMenuItem, this.iadeGirToolStripMenuItem, this.alışİadesiToolStripMenuItem, this.faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem, this.tevkifatOranAyarıToolStripMenuItem, this.müstahsilToolStripMenuItem });
            this.faturaVeİrsaliyeToolStripMenuItem.Name = "faturaVeİrsaliyeToolStripMenuItem";
            this.faturaVeİrsaliyeToolStripMenuItem.Text = "Fatura ve İrsaliye";
            this.faturaVeİrsaliyeToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.faturaVeİrsaliyeToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.faturaVeİrsaliyeToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.faturaVeİrsaliyeToolStripMenuItem.DropDownOpening += new System.EventHandler(this.faturaVeİrsaliyeToolStripMenuItem_DropDownOpening);
            // faturaKayıtlarıToolStripMenuItem
            this.faturaKayıtlarıToolStripMenuItem.Name = "faturaKayıtlarıToolStripMenuItem";
            this.faturaKayıtlarıToolStripMenuItem.Text = "Fatura Kayıtları";
            this.faturaKayıtlarıToolStripMenuItem.Click += new System.EventHandler(this.faturaKayıtlarıToolStripMenuItem_Click);
            // yeniSatışFaturasıToolStripMenuItem
            this.yeniSatışFaturasıToolStripMenuItem.Name = "yeniSatışFaturasıToolStripMenuItem";
            this.yeniSatışFaturasıToolStripMenuItem.Text = "Yeni Satış Faturası";
            this.yeniSatışFaturasıToolStripMenuItem.Click += new System.EventHandler(this.yeniSatışFaturasıToolStripMenuItem_Click);
            // yeniAlışFaturasıToolStripMenuItem
            this.yeniAlışFaturasıToolStripMenuItem.Name = "yeniAlışFaturasıToolStripMenuItem";
            this.yeniAlışFaturasıToolStripMenuItem.Text = "Yeni Alış Faturası";
            this.yeniAlışFaturasıToolStripMenuItem.Click += new System.EventHandler(this.yeniAlışFaturasıToolStripMenuItem_Click);
            // iadeGirToolStripMenuItem
            this.iadeGirToolStripMenuItem.Name = "iadeGirToolStripMenuItem";
            this.iadeGirToolStripMenuItem.Text = "İade Gir";
            this.iadeGirToolStripMenuItem.Click += new System.EventHandler(this.iadeGirToolStripMenuItem_Click);
            // alışİadesiToolStripMenuItem
            this.alışİadesiToolStripMenuItem.Name = "alışİadesiToolStripMenuItem";
            this.alışİadesiToolStripMenuItem.Text = "Alış İadesi";
            this.alışİadesiToolStripMenuItem.Click += new System.EventHandler(this.alışİadesiToolStripMenuItem_Click);
            // faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem
            this.faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem.Name = "faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem";
            this.faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem.Text = "Fatura İrsaliye Açıklama Tanımlama";
            this.faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem.Click += new System.EventHandler(this.faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem_Click);
            // tevkifatOranAyarıToolStripMenuItem
            this.tevkifatOranAyarıToolStripMenuItem.Name = "tevkifatOranAyarıToolStripMenuItem";
            this.tevkifatOranAyarıToolStripMenuItem.Text = "Tevkifat Oran Ayarı";
            this.tevkifatOranAyarıToolStripMenuItem.Click += new System.EventHandler(this.tevkifatOranAyarıToolStripMenuItem_Click);
            // müstahsilToolStripMenuItem
            this.müstahsilToolStripMenuItem.Name = "müstahsilToolStripMenuItem";
            this.müstahsilToolStripMenuItem.Text = "Müstahsil";
            this.müstahsilToolStripMenuItem.Click += new System.EventHandler(this.müstahsilToolStripMenuItem_Click);
            // kasaToolStripMenuItem
            this.kasaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.kasaHaraketleriToolStripMenuItem, this.yeniKasaGirişiToolStripMenuItem, this.yeniKasaÇıkışıToolStripMenuItem });
            this.kasaToolStripMenuItem.Name = "kasaToolStripMenuItem";
            this.kasaToolStripMenuItem.Text = "Kasa";
            this.kasaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.kasaToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.kasaToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.kasaToolStripMenuItem.DropDownOpening += new System.EventHandler(this.kasaToolStripMenuItem_DropDownOpening);
            // kasaHaraketleriToolStripMenuItem
            this.kasaHaraketleriToolStripMenuItem.Name = "kasaHaraketleriToolStripMenuItem";
            this.kasaHaraketleriToolStripMenuItem.Text = "Kasa Hareketleri";
            this.kasaHaraketleriToolStripMenuItem.Click += new System.EventHandler(this.kasaHaraketleriToolStripMenuItem_Click_1);
            // yeniKasaGirişiToolStripMenuItem
            this.yeniKasaGirişiToolStripMenuItem.Name = "yeniKasaGirişiToolStripMenuItem";
            this.yeniKasaGirişiToolStripMenuItem.Text = "Yeni Kasa Girişi";
            this.yeniKasaGirişiToolStripMenuItem.Click += new System.EventHandler(this.yeniKasaGirişiToolStripMenuItem_Click);
            // yeniKasaÇıkışıToolStripMenuItem
            this.yeniKasaÇıkışıToolStripMenuItem.Name = "yeniKasaÇıkışıToolStripMenuItem";
            this.yeniKasaÇıkışıToolStripMenuItem.Text = "Yeni Kasa Çıkışı";
            this.yeniKasaÇıkışıToolStripMenuItem.Click += new System.EventHandler(this.yeniKasaÇıkışıToolStripMenuItem_Click);
            // bankaToolStripMenuItem
            this.bankaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.bankaİşlemleriToolStripMenuItem });
            this.bankaToolStripMenuItem.Name = "bankaToolStripMenuItem";
            this.bankaToolStripMenuItem.Text = "Banka";
            this.bankaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.bankaToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.bankaToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // bankaİşlemleriToolStripMenuItem
            this.bankaİşlemleriToolStripMenuItem.Name = "bankaİşlemleriToolStripMenuItem";
            this.bankaİşlemleriToolStripMenuItem.Text = "Banka İşlemleri";
            this.bankaİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.bankaİşlemleriToolStripMenuItem_Click_1);
            // çekToolStripMenuItem
            this.çekToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.çekTakipToolStripMenuItem });
            this.çekToolStripMenuItem.Name = "çekToolStripMenuItem";
            this.çekToolStripMenuItem.Text = "Çek";
            this.çekToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.çekToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.çekToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // çekTakipToolStripMenuItem
            this.çekTakipToolStripMenuItem.Name = "çekTakipToolStripMenuItem";
            this.çekTakipToolStripMenuItem.Text = "Çek Takip";
            this.çekTakipToolStripMenuItem.Click += new System.EventHandler(this.çekTakipToolStripMenuItem_Click);
            // giderlerToolStripMenuItem1
            this.giderlerToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.gelirGiderToolStripMenuItem1 });
            this.giderlerToolStripMenuItem1.Name = "giderlerToolStripMenuItem1";
            this.giderlerToolStripMenuItem1.Text = "Giderler";
            this.giderlerToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.giderlerToolStripMenuItem1.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.giderlerToolStripMenuItem1.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.giderlerToolStripMenuItem1.Click += new System.EventHandler(this.giderlerToolStripMenuItem1_Click);
            // gelirGiderToolStripMenuItem1
            this.gelirGiderToolStripMenuItem1.Name = "gelirGiderToolStripMenuItem1";
            this.gelirGiderToolStripMenuItem1.Text = "Gelir Gider";
            this.gelirGiderToolStripMenuItem1.Click += new System.EventHandler(this.gelirGiderToolStripMenuItem1_Click);
            // teklifVeSiparişToolStripMenuItem
            this.teklifVeSiparişToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.teklifSiparişKayıtlarıToolStripMenuItem, this.raporAlToolStripMenuItem, this.teklifSiparişAçıklamaTanımlamaToolStripMenuItem, this.teklifSiparişDurumuTanımlamaToolStripMenuItem });
            this.teklifVeSiparişToolStripMenuItem.Name = "teklifVeSiparişToolStripMenuItem";
            this.teklifVeSiparişToolStripMenuItem.Text = "Teklif ve Sipariş";
            this.teklifVeSiparişToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.teklifVeSiparişToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.teklifVeSiparişToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // teklifSiparişKayıtlarıToolStripMenuItem
            this.teklifSiparişKayıtlarıToolStripMenuItem.Name = "teklifSiparişKayıtlarıToolStripMenuItem";
            this.teklifSiparişKayıtlarıToolStripMenuItem.Text = "Teklif Sipariş Kayıtları";
            this.teklifSiparişKayıtlarıToolStripMenuItem.Click += new System.EventHandler(this.teklifSiparişKayıtlarıToolStripMenuItem_Click);
            // raporAlToolStripMenuItem
            this.raporAlToolStripMenuItem.Name = "raporAlToolStripMenuItem";
            this.raporAlToolStripMenuItem.Text = "Rapor Al";
            this.raporAlToolStripMenuItem.Click += new System.EventHandler(this.raporAlToolStripMenuItem_Click);
            // teklifSiparişAçıklamaTanımlamaToolStripMenuItem
            this.teklifSiparişAçıklamaTanımlamaToolStripMenuItem.Name = "teklifSiparişAçıklamaTanımlamaToolStripMenuItem";
            this.teklifSiparişAçıklamaTanımlamaToolStripMenuItem.Text = "Teklif Sipariş Açıklama Tanımlama";
            this.teklifSiparişAçıklamaTanımlamaToolStripMenuItem.Click += new System.EventHandler(this.teklifSiparişAçıklamaTanımlamaToolStripMenuItem_Click);
            // teklifSiparişDurumuTanımlamaToolStripMenuItem
            this.teklifSiparişDurumuTanımlamaToolStripMenuItem.Name = "teklifSiparişDurumuTanımlamaToolStripMenuItem";
            this.teklifSiparişDurumuTanımlamaToolStripMenuItem.Text = "Teklif Sipariş Durumu Tanımlama";
            this.teklifSiparişDurumuTanımlamaToolStripMenuItem.Click += new System.EventHandler(this.teklifSiparişDurumuTanımlamaToolStripMenuItem_Click);
            // RaporlarStripMenuItem1
            this.RaporlarStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cariToolStripMenuItem1, this.stokToolStripMenuItem1, this.satışToolStripMenuItem, this.karZararAnaliziToolStripMenuItem, this.günSonuRaporuToolStripMenuItem, this.kasaToolStripMenuItem1, this.bankaToolStripMenuItem1, this.çekSenetToolStripMenuItem, this.taksitToolStripMenuItem1, this.telifVeSiparişToolStripMenuItem, this.gelirGiderToolStripMenuItem, this.genelRaporToolStripMenuItem, this.raporTasarımıToolStripMenuItem1 });
            this.RaporlarStripMenuItem1.Name = "RaporlarStripMenuItem1";
            this.RaporlarStripMenuItem1.Text = "Raporlar";
            this.RaporlarStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.RaporlarStripMenuItem1.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.RaporlarStripMenuItem1.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            this.RaporlarStripMenuItem1.Click += new System.EventHandler(this.RaporlarStripMenuItem1_Click);
            // cariToolStripMenuItem1
            this.cariToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cariBakiyeRaporuToolStripMenuItem1, this.cariHesapEkstreRaporuToolStripMenuItem, this.cariİşlemRaporuToolStripMenuItem });
            this.cariToolStripMenuItem1.Name = "cariToolStripMenuItem1";
            this.cariToolStripMenuItem1.Text = "Cari";
            // cariBakiyeRaporuToolStripMenuItem1
            this.cariBakiyeRaporuToolStripMenuItem1.Name = "cariBakiyeRaporuToolStripMenuItem1";
            this.cariBakiyeRaporuToolStripMenuItem1.Text = "Cari Bakiye Raporu";
            this.cariBakiyeRaporuToolStripMenuItem1.Click += new System.EventHandler(this.cariBakiyeRaporuToolStripMenuItem1_Click);
            // cariHesapEkstreRaporuToolStripMenuItem
            this.cariHesapEkstreRaporuToolStripMenuItem.Name = "cariHesapEkstreRaporuToolStripMenuItem";
            this.cariHesapEkstreRaporuToolStripMenuItem.Text = "Cari Hesap Ekstre Raporu";
            this.cariHesapEkstreRaporuToolStripMenuItem.Click += new System.EventHandler(this.cariHesapEkstreRaporuToolStripMenuItem_Click);
            // cariİşlemRaporuToolStripMenuItem
            this.cariİşlemRaporuToolStripMenuItem.Name = "cariİşlemRaporuToolStripMenuItem";
            this.cariİşlemRaporuToolStripMenuItem.Text = "Cari İşlem Raporu";
            this.cariİşlemRaporuToolStripMenuItem.Click += new System.EventHandler(this.cariİşlemRaporuToolStripMenuItem_Click);
            // stokToolStripMenuItem1
            this.stokToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.stokHareketlerRaporuToolStripMenuItem, this.topluStokRaporuToolStripMenuItem, this.stokFiyatListesiToolStripMenuItem, this.depoToolStripMenuItem, this.depoAktarımRaporuToolStripMenuItem });
            this.stokToolStripMenuItem1.Name = "stokToolStripMenuItem1";
            this.stokToolStripMenuItem1.Text = "Stok";
            // stokHareketlerRaporuToolStripMenuItem
            this.stokHareketlerRaporuToolStripMenuItem.Name = "stokHareketlerRaporuToolStripMenuItem";
            this.stokHareketlerRaporuToolStripMenuItem.Text = "Stok Hareketler Raporu";
            this.stokHareketlerRaporuToolStripMenuItem.Click += new System.EventHandler(this.stokHareketlerRaporuToolStripMenuItem_Click);
            // topluStokRaporuToolStripMenuItem
            this.topluStokRaporuToolStripMenuItem.Name = "topluStokRaporuToolStripMenuItem";
            this.topluStokRaporuToolStripMenuItem.Text = "Toplu Stok Raporu";
            this.topluStokRaporuToolStripMenuItem.Click += new System.EventHandler(this.topluStokRaporuToolStripMenuItem_Click);
            // stokFiyatListesiToolStripMenuItem
            this.stokFiyatListesiToolStripMenuItem.Name = "stokFiyatListesiToolStripMenuItem";
            this.stokFiyatListesiToolStripMenuItem.Text = "Stok Fiyat Listesi";
            this.stokFiyatListesiToolStripMenuItem.Click += new System.EventHandler(this.stokFiyatListesiToolStripMenuItem_Click);
            // depoToolStripMenuItem
            this.depoToolStripMenuItem.Name = "depoToolStripMenuItem";
            this.depoToolStripMenuItem.Text = "Depo";
            this.depoToolStripMenuItem.Click += new System.EventHandler(this.depoToolStripMenuItem_Click);
            // depoAktarımRaporuToolStripMenuItem
            this.depoAktarımRaporuToolStripMenuItem.Name = "depoAktarımRaporuToolStripMenuItem";
            this.depoAktarımRaporuToolStripMenuItem.Text = "Depo Aktarım Raporu";
            this.depoAktarımRaporuToolStripMenuItem.Click += new System.EventHandler(this.depoAktarımRaporuToolStripMenuItem_Click);
            // satışToolStripMenuItem
            this.satışToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.satışGrafiğiToolStripMenuItem, this.satışGrafiğiOrtalamaFiyatToolStripMenuItem, this.satışRaporuToolStripMenuItem, this.kullanıcıSatışRaporuToolStripMenuItem });
            this.satışToolStripMenuItem.Name = "satışToolStripMenuItem";
            this.satışToolStripMenuItem.Text = "Satış";
            // satışGrafiğiToolStripMenuItem
            this.satışGrafiğiToolStripMenuItem.Name = "satışGrafiğiToolStripMenuItem";
            this.satışGrafiğiToolStripMenuItem.Text = "Satış Grafiği";
            this.satışGrafiğiToolStripMenuItem.Click += new System.EventHandler(this.satışGrafiğiToolStripMenuItem_Click);
            // satışGrafiğiOrtalamaFiyatToolStripMenuItem
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Name = "satışGrafiğiOrtalamaFiyatToolStripMenuItem";
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Text = "Satış Grafiği Ortalama Fiyat";
            this.satışGrafiğiOrtalamaFiyatToolStripMenuItem.Click += new System.EventHandler(this.satışGrafiğiOrtalamaFiyatToolStripMenuItem_Click);
            // satışRaporuToolStripMenuItem
            this.satışRaporuToolStripMenuItem.Name = "satışRaporuToolStripMenuItem";
            this.satışRaporuToolStripMenuItem.Text = "Satış Raporu";
            this.satışRaporuToolStripMenuItem.Click += new System.EventHandler(this.satışRaporuToolStripMenuItem_Click);
            // kullanıcıSatışRaporuToolStripMenuItem
            this.kullanıcıSatışRaporuToolStripMenuItem.Name = "kullanıcıSatışRaporuToolStripMenuItem";
            this.kullanıcıSatışRaporuToolStripMenuItem.Text = "Kullanıcı Satış Raporu";
            this.kullanıcıSatışRaporuToolStripMenuItem.Click += new System.EventHandler(this.kullanıcıSatışRaporuToolStripMenuItem_Click);
            // karZararAnaliziToolStripMenuItem
            this.karZararAnaliziToolStripMenuItem.Name = "karZararAnaliziToolStripMenuItem";
            this.karZararAnaliziToolStripMenuItem.Text = "Kar Zarar Analizi";
            this.karZararAnaliziToolStripMenuItem.Click += new System.EventHandler(this.karZararAnaliziToolStripMenuItem_Click);
            // günSonuRaporuToolStripMenuItem
            this.günSonuRaporuToolStripMenuItem.Name = "günSonuRaporuToolStripMenuItem";
            this.günSonuRaporuToolStripMenuItem.Text = "Gün Sonu Raporu";
            this.günSonuRaporuToolStripMenuItem.Click += new System.EventHandler(this.günSonuRaporuToolStripMenuItem_Click);
            // kasaToolStripMenuItem1
            this.kasaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.kasaRaporuToolStripMenuItem, this.kasaBakiyeRaporuToolStripMenuItem });
            this.kasaToolStripMenuItem1.Name = "kasaToolStripMenuItem1";
            this.kasaToolStripMenuItem1.Text = "Kasa";
            // kasaRaporuToolStripMenuItem
            this.kasaRaporuToolStripMenuItem.Name = "kasaRaporuToolStripMenuItem";
            this.kasaRaporuToolStripMenuItem.Text = "Kasa Raporu";
            this.kasaRaporuToolStripMenuItem.Click += new System.EventHandler(this.kasaRaporuToolStripMenuItem_Click);
            // kasaBakiyeRaporuToolStripMenuItem
            this.kasaBakiyeRaporuToolStripMenuItem.Name = "kasaBakiyeRaporuToolStripMenuItem";
            this.kasaBakiyeRaporuToolStripMenuItem.Text = "Kasa Bakiye Raporu";
            this.kasaBakiyeRaporuToolStripMenuItem.Click += new System.EventHandler(this.kasaBakiyeRaporuToolStripMenuItem_Click);
            // bankaToolStripMenuItem1
            this.bankaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.bankaRaporuToolStripMenuItem });
            this.bankaToolStripMenuItem1.Name = "bankaToolStripMenuItem1";
            this.bankaToolStripMenuItem1.Text = "Banka";
            // bankaRaporuToolStripMenuItem
            this.bankaRaporuToolStripMenuItem.Name = "bankaRaporuToolStripMenuItem";
            this.bankaRaporuToolStripMenuItem.Text = "Banka Raporu";
            this.bankaRaporuToolStripMenuItem.Click += new System.EventHandler(this.bankaRaporuToolStripMenuItem_Click);
            // çekSenetToolStripMenuItem
            this.çekSenetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.çekSenetRaporuToolStripMenuItem });
            this.çekSenetToolStripMenuItem.Name = "çekSenetToolStripMenuItem";
            this.çekSenetToolStripMenuItem.Text = "Çek Senet";
            // çekSenetRaporuToolStripMenuItem
            this.çekSenetRaporuToolStripMenuItem.Name = "çekSenetRaporuToolStripMenuItem";
            this.çekSenetRaporuToolStripMenuItem.Text = "Çek Senet Raporu";
            this.çekSenetRaporuToolStripMenuItem.Click += new System.EventHandler(this.çekSenetRaporuToolStripMenuItem_Click);
            // taksitToolStripMenuItem1
            this.taksitToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.taksitRaporGelişmişToolStripMenuItem });
            this.taksitToolStripMenuItem1.Name = "taksitToolStripMenuItem1";
            this.taksitToolStripMenuItem1.Text = "Taksit";
            // taksitRaporGelişmişToolStripMenuItem
            this.taksitRaporGelişmişToolStripMenuItem.Name = "taksitRaporGelişmişToolStripMenuItem";
            this.taksitRaporGelişmişToolStripMenuItem.Text = "Taksit Rapor Gelişmiş";
            this.taksitRaporGelişmişToolStripMenuItem.Click += new System.EventHandler(this.taksitRaporGelişmişToolStripMenuItem_Click);
            // telifVeSiparişToolStripMenuItem
            this.telifVeSiparişToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.teklifVeSiparişRaporuToolStripMenuItem });
            this.telifVeSiparişToolStripMenuItem.Name = "telifVeSiparişToolStripMenuItem";
            this.telifVeSiparişToolStripMenuItem.Text = "Teklif ve Sipariş";
            // teklifVeSiparişRaporuToolStripMenuItem
            this.teklifVeSiparişRaporuToolStripMenuItem.Name = "teklifVeSiparişRaporuToolStripMenuItem";
            this.teklifVeSiparişRaporuToolStripMenuItem.Text = "Teklif ve Sipariş Raporu";
            this.teklifVeSiparişRaporuToolStripMenuItem.Click += new System.EventHandler(this.teklifVeSiparişRaporuToolStripMenuItem_Click);
            // gelirGiderToolStripMenuItem
            this.gelirGiderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.giderRaporToolStripMenuItem });
            this.gelirGiderToolStripMenuItem.Name = "gelirGiderToolStripMenuItem";
            this.gelirGiderToolStripMenuItem.Text = "Gelir Gider";
            // giderRaporToolStripMenuItem
            this.giderRaporToolStripMenuItem.Name = "giderRaporToolStripMenuItem";
            this.giderRaporToolStripMenuItem.Text = "Gider Rapor";
            this.giderRaporToolStripMenuItem.Click += new System.EventHandler(this.giderRaporToolStripMenuItem_Click);
            // genelRaporToolStripMenuItem
            this.genelRaporToolStripMenuItem.Name = "genelRaporToolStripMenuItem";
            this.genelRaporToolStripMenuItem.Text = "Genel Rapor";
            this.genelRaporToolStripMenuItem.Click += new System.EventHandler(this.genelRaporToolStripMenuItem_Click);
            // raporTasarımıToolStripMenuItem1
            this.raporTasarımıToolStripMenuItem1.Name = "raporTasarımıToolStripMenuItem1";
            this.raporTasarımıToolStripMenuItem1.Text = "Rapor Tasarımı";
            this.raporTasarımıToolStripMenuItem1.Click += new System.EventHandler(this.raporTasarımıToolStripMenuItem1_Click);
            // EkModullerMenuItem
            this.EkModullerMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.smsGönderToolStripMenuItem, this.excelAktarımToolStripMenuItem, this.stokSayımToolStripMenuItem, this.stokRiskLimitToolStripMenuItem, this.vadeTakipToolStripMenuItem, this.ajandaToolStripMenuItem, this.personelTakpToolStripMenuItem, this.mokaSanalPosToolStripMenuItem, this.n11IxviviatörToolStripMenuItem, this.hepsiburadaIxviviatörToolStripMenuItem, this.gittigidiyorIxviviatörToolStripMenuItem, this.üretimModülüBetaToolStripMenuItem });
            this.EkModullerMenuItem.Name = "EkModullerMenuItem";
            this.EkModullerMenuItem.Text = "Ek Modüller";
            this.EkModullerMenuItem.ForeColor = System.Drawing.Color.White;
            this.EkModullerMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.EkModullerMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // smsGönderToolStripMenuItem
            this.smsGönderToolStripMenuItem.Name = "smsGönderToolStripMenuItem";
            this.smsGönderToolStripMenuItem.Text = "SMS Gönder";
            this.smsGönderToolStripMenuItem.Click += new System.EventHandler(this.smsGönderToolStripMenuItem_Click);
            // excelAktarımToolStripMenuItem
            this.excelAktarımToolStripMenuItem.Name = "excelAktarımToolStripMenuItem";
            this.excelAktarımToolStripMenuItem.Text = "Excel Aktarım";
            this.excelAktarımToolStripMenuItem.Click += new System.EventHandler(this.excelAktarımToolStripMenuItem_Click);
            // stokSayımToolStripMenuItem
            this.stokSayımToolStripMenuItem.Name = "stokSayımToolStripMenuItem";
            this.stokSayımToolStripMenuItem.Text = "Stok Sayım";
            this.stokSayımToolStripMenuItem.Click += new System.EventHandler(this.stokSayımToolStripMenuItem_Click);
            // stokRiskLimitToolStripMenuItem
            this.stokRiskLimitToolStripMenuItem.Name = "stokRiskLimitToolStripMenuItem";
            this.stokRiskLimitToolStripMenuItem.Text = "Stok Risk Limit";
            this.stokRiskLimitToolStripMenuItem.Click += new System.EventHandler(this.stokRiskLimitToolStripMenuItem_Click);
            // vadeTakipToolStripMenuItem
            this.vadeTakipToolStripMenuItem.Name = "vadeTakipToolStripMenuItem";
            this.vadeTakipToolStripMenuItem.Text = "Vade Takip";
            this.vadeTakipToolStripMenuItem.Click += new System.EventHandler(this.vadeTakipToolStripMenuItem_Click);
            // ajandaToolStripMenuItem
            this.ajandaToolStripMenuItem.Name = "ajandaToolStripMenuItem";
            this.ajandaToolStripMenuItem.Text = "Ajanda";
            this.ajandaToolStripMenuItem.Click += new System.EventHandler(this.ajandaToolStripMenuItem_Click);
            // personelTakpToolStripMenuItem
            this.personelTakpToolStripMenuItem.Name = "personelTakpToolStripMenuItem";
            this.personelTakpToolStripMenuItem.Text = "Personel Takip";
            this.personelTakpToolStripMenuItem.Click += new System.EventHandler(this.personelTakpToolStripMenuItem_Click);
            // mokaSanalPosToolStripMenuItem
            this.mokaSanalPosToolStripMenuItem.Name = "mokaSanalPosToolStripMenuItem";
            this.mokaSanalPosToolStripMenuItem.Text = "Moka Sanal Pos";
            this.mokaSanalPosToolStripMenuItem.Click += new System.EventHandler(this.mokaSanalPosToolStripMenuItem_Click);
            // n11IxviviatörToolStripMenuItem
            this.n11IxviviatörToolStripMenuItem.Name = "n11IxviviatörToolStripMenuItem";
            this.n11IxviviatörToolStripMenuItem.Text = "N11 Ixviviatör";
            this.n11IxviviatörToolStripMenuItem.Click += new System.EventHandler(this.n11IxviviatörToolStripMenuItem_Click);
            // hepsiburadaIxviviatörToolStripMenuItem
            this.hepsiburadaIxviviatörToolStripMenuItem.Name = "hepsiburadaIxviviatörToolStripMenuItem";
            this.hepsiburadaIxviviatörToolStripMenuItem.Text = "Hepsiburada Ixviviatör";
            this.hepsiburadaIxviviatörToolStripMenuItem.Click += new System.EventHandler(this.hepsiburadaIxviviatörToolStripMenuItem_Click);
            // gittigidiyorIxviviatörToolStripMenuItem
            this.gittigidiyorIxviviatörToolStripMenuItem.Name = "gittigidiyorIxviviatörToolStripMenuItem";
            this.gittigidiyorIxviviatörToolStripMenuItem.Text = "Gittigidiyor Ixviviatör";
            this.gittigidiyorIxviviatörToolStripMenuItem.Click += new System.EventHandler(this.gittigidiyorIxviviatörToolStripMenuItem_Click);
            // üretimModülüBetaToolStripMenuItem
            this.üretimModülüBetaToolStripMenuItem.Name = "üretimModülüBetaToolStripMenuItem";
            this.üretimModülüBetaToolStripMenuItem.Text = "Üretim Modülü (Beta)";
            this.üretimModülüBetaToolStripMenuItem.Click += new System.EventHandler(this.üretimModülüBetaToolStripMenuItem_Click);
            // programAyarlarıToolStripMenuItem
            this.programAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.şirketBilgilerimToolStripMenuItem, this.kullanıcıAyarlarıToolStripMenuItem, this.kullanıcıİşlemlerToolStripMenuItem, this.şubeTanımlamaToolStripMenuItem, this.şubeSeçimiToolStripMenuItem, this.dönemSeçToolStripMenuItem, this.hesapBilgilerimToolStripMenuItem, this.kurBilgisiAyarlarıToolStripMenuItem, this.hızlıSatışPanelAyarlarıToolStripMenuItem, this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem, this.verifoneMX915AyarlarıToolStripMenuItem, this.aPIAyarlarıToolStripMenuItem, this.mailAyarlarıToolStripMenuItem, this.anaEkranButonAyarlaToolStripMenuItem, this.yedeklemeToolStripMenuItem, this.tslisansIslemleri, this.oturumuKapatToolStripMenuItem1 });
            this.programAyarlarıToolStripMenuItem.Name = "programAyarlarıToolStripMenuItem";
            this.programAyarlarıToolStripMenuItem.Text = "Program Ayarları";
            this.programAyarlarıToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.programAyarlarıToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.programAyarlarıToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // şirketBilgilerimToolStripMenuItem
            this.şirketBilgilerimToolStripMenuItem.Name = "şirketBilgilerimToolStripMenuItem";
            this.şirketBilgilerimToolStripMenuItem.Text = "Şirket Bilgilerim";
            this.şirketBilgilerimToolStripMenuItem.Click += new System.EventHandler(this.şirketBilgilerimToolStripMenuItem_Click);
            // kullanıcıAyarlarıToolStripMenuItem
            this.kullanıcıAyarlarıToolStripMenuItem.Name = "kullanıcıAyarlarıToolStripMenuItem";
            this.kullanıcıAyarlarıToolStripMenuItem.Text = "Kullanıcı Ayarları";
            this.kullanıcıAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.kullanıcıAyarlarıToolStripMenuItem_Click_1);
            // kullanıcıİşlemlerToolStripMenuItem
            this.kullanıcıİşlemlerToolStripMenuItem.Name = "kullanıcıİşlemlerToolStripMenuItem";
            this.kullanıcıİşlemlerToolStripMenuItem.Text = "Kullanıcı İşlemler";
            // şubeTanımlamaToolStripMenuItem
            this.şubeTanımlamaToolStripMenuItem.Name = "şubeTanımlamaToolStripMenuItem";
            this.şubeTanımlamaToolStripMenuItem.Text = "Şube Tanımlama";
            this.şubeTanımlamaToolStripMenuItem.Click += new System.EventHandler(this.şubeTanımlamaToolStripMenuItem_Click);
            // şubeSeçimiToolStripMenuItem
            this.şubeSeçimiToolStripMenuItem.Name = "şubeSeçimiToolStripMenuItem";
            this.şubeSeçimiToolStripMenuItem.Text = "Şube Seçimi";
            this.şubeSeçimiToolStripMenuItem.Visible = false;
            this.şubeSeçimiToolStripMenuItem.Click += new System.EventHandler(this.şubeSeçimiToolStripMenuItem_Click);
            // dönemSeçToolStripMenuItem
            this.dönemSeçToolStripMenuItem.Name = "dönemSeçToolStripMenuItem";
            this.dönemSeçToolStripMenuItem.Text = "Dönem Seç";
            this.dönemSeçToolStripMenuItem.Click += new System.EventHandler(this.dönemSeçToolStripMenuItem_Click);
            // hesapBilgilerimToolStripMenuItem
            this.hesapBilgilerimToolStripMenuItem.Name = "hesapBilgilerimToolStripMenuItem";
            this.hesapBilgilerimToolStripMenuItem.Text = "Hesap Bilgilerim";
            this.hesapBilgilerimToolStripMenuItem.Click += new System.EventHandler(this.hesapBilgilerimToolStripMenuItem_Click);
            // kurBilgisiAyarlarıToolStripMenuItem
            this.kurBilgisiAyarlarıToolStripMenuItem.Name = "kurBilgisiAyarlarıToolStripMenuItem";
            this.kurBilgisiAyarlarıToolStripMenuItem.Text = "Kur Bilgisi Ayarları";
            this.kurBilgisiAyarlarıToolStripMenuItem.Visible = false;
            this.kurBilgisiAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.kurBilgisiAyarlarıToolStripMenuItem_Click);
            // hızlıSatışPanelAyarlarıToolStripMenuItem
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Name = "hızlıSatışPanelAyarlarıToolStripMenuItem";
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Text = "Hızlı Satış Panel Ayarları";
            this.hızlıSatışPanelAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.hızlıSatışPanelAyarlarıToolStripMenuItem_Click);
            // aLIŞSATIŞPANELAYARLARIToolStripMenuItem
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Name = "aLIŞSATIŞPANELAYARLARIToolStripMenuItem";
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Text = "ALIŞ SATIŞ PANEL AYARLARI";
            this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem.Click += new System.EventHandler(this.aLIŞSATIŞPANELAYARLARIToolStripMenuItem_Click);
            // verifoneMX915AyarlarıToolStripMenuItem
            this.verifoneMX915AyarlarıToolStripMenuItem.Name = "verifoneMX915AyarlarıToolStripMenuItem";
            this.verifoneMX915AyarlarıToolStripMenuItem.Text = "Verifone MX915 Ayarları";
            this.verifoneMX915AyarlarıToolStripMenuItem.Click += new System.EventHandler(this.verifoneMX915AyarlarıToolStripMenuItem_Click);
            // aPIAyarlarıToolStripMenuItem
            this.aPIAyarlarıToolStripMenuItem.Name = "aPIAyarlarıToolStripMenuItem";
            this.aPIAyarlarıToolStripMenuItem.Text = "API Ayarları";
            this.aPIAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.aPIAyarlarıToolStripMenuItem_Click);
            // mailAyarlarıToolStripMenuItem
            this.mailAyarlarıToolStripMenuItem.Name = "mailAyarlarıToolStripMenuItem";
            this.mailAyarlarıToolStripMenuItem.Text = "Mail Ayarları";
            this.mailAyarlarıToolStripMenuItem.Click += new System.EventHandler(this.mailAyarlarıToolStripMenuItem_Click);
            // anaEkranButonAyarlaToolStripMenuItem
            this.anaEkranButonAyarlaToolStripMenuItem.Name = "anaEkranButonAyarlaToolStripMenuItem";
            this.anaEkranButonAyarlaToolStripMenuItem.Text = "Ana Ekran Buton Ayarla";
            this.anaEkranButonAyarlaToolStripMenuItem.Click += new System.EventHandler(this.anaEkranButonAyarlaToolStripMenuItem_Click);
            // yedeklemeToolStripMenuItem
            this.yedeklemeToolStripMenuItem.Name = "yedeklemeToolStripMenuItem";
            this.yedeklemeToolStripMenuItem.Text = "Yedekleme";
            this.yedeklemeToolStripMenuItem.Visible = false;
            this.yedeklemeToolStripMenuItem.Click += new System.EventHandler(this.yedeklemeToolStripMenuItem_Click);
            // tslisansIslemleri
            this.tslisansIslemleri.Name = "tslisansIslemleri";
            this.tslisansIslemleri.Text = "Lisans İşlemleri";
            this.tslisansIslemleri.Visible = false;
            this.tslisansIslemleri.Click += new System.EventHandler(this.tslisansIslemleri_Click);
            // oturumuKapatToolStripMenuItem1
            this.oturumuKapatToolStripMenuItem1.Name = "oturumuKapatToolStripMenuItem1";
            this.oturumuKapatToolStripMenuItem1.Text = "Oturumu Kapat";
            this.oturumuKapatToolStripMenuItem1.Click += new System.EventHandler(this.oturumuKapatToolStripMenuItem1_Click);
            // hakkındaToolStripMenuItem
            this.hakkındaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.programHakkındaToolStripMenuItem, this.güncellemeKontrolEtToolStripMenuItem, this.uzakMasaüstüToolStripMenuItem, this.sıkSorulanSorularToolStripMenuItem, this.bizeYazınToolStripMenuItem, this.eğitimVideolarıToolStripMenuItem });
            this.hakkındaToolStripMenuItem.Name = "hakkındaToolStripMenuItem";
            this.hakkındaToolStripMenuItem.Text = "Hakkında";
            this.hakkındaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.hakkındaToolStripMenuItem.DropDownOpened += new System.EventHandler(this.Menu_DropDownOpened);
            this.hakkındaToolStripMenuItem.DropDownClosed += new System.EventHandler(this.Menu_DropDownClosed);
            // programHakkındaToolStripMenuItem
            this.programHakkındaToolStripMenuItem.Name = "programHakkındaToolStripMenuItem";
            this.programHakkındaToolStripMenuItem.Text = "Program Hakkında";
            this.programHakkındaToolStripMenuItem.Click += new System.EventHandler(this.programHakkındaToolStripMenuItem_Click);
            // güncellemeKontrolEtToolStripMenuItem
            this.güncellemeKontrolEtToolStripMenuItem.Name = "güncellemeKontrolEtToolStripMenuItem";
            this.güncellemeKontrolEtToolStripMenuItem.Text = "Güncelleme Kontrol Et";
            this.güncellemeKontrolEtToolStripMenuItem.Click += new System.EventHandler(this.güncellemeKontrolEtToolStripMenuItem_Click);
            // uzakMasaüstüToolStripMenuItem
            this.uzakMasaüstüToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.alpemixDestekToolStripMenuItem, this.teamToolStripMenuItem, this.anyDeskDestekToolStripMenuItem, this.ammyyDestekToolStripMenuItem });
            this.uzakMasaüstüToolStripMenuItem.Name = "uzakMasaüstüToolStripMenuItem";
            this.uzakMasaüstüToolStripMenuItem.Text = "Uzak Masaüstü";
            this.uzakMasaüstüToolStripMenuItem.Click += new System.EventHandler(this.uzakMasaüstüToolStripMenuItem_Click);
            // alpemixDestekToolStripMenuItem
            this.alpemixDestekToolStripMenuItem.Name = "alpemixDestekToolStripMenuItem";
            this.alpemixDestekToolStripMenuItem.Text = "Alpemix Destek";
            this.alpemixDestekToolStripMenuItem.Click += new System.EventHandler(this.alpemixDestekToolStripMenuItem_Click);
            // teamToolStripMenuItem
            this.teamToolStripMenuItem.Name = "teamToolStripMenuItem";
            this.teamToolStripMenuItem.Text = "Team";
            this.teamToolStripMenuItem.Click += new System.EventHandler(this.teamToolStripMenuItem_Click);
            // anyDeskDestekToolStripMenuItem
            this.anyDeskDestekToolStripMenuItem.Name = "anyDeskDestekToolStripMenuItem";
            this.anyDeskDestekToolStripMenuItem.Text = "AnyDesk Destek";
            this.anyDeskDestekToolStripMenuItem.Click += new System.EventHandler(this.anyDeskDestekToolStripMenuItem_Click);
            // ammyyDestekToolStripMenuItem
            this.ammyyDestekToolStripMenuItem.Name = "ammyyDestekToolStripMenuItem";
            this.ammyyDestekToolStripMenuItem.Text = "Ammyy Destek";
            this.ammyyDestekToolStripMenuItem.Click += new System.EventHandler(this.ammyyDestekToolStripMenuItem_Click);
            // sıkSorulanSorularToolStripMenuItem
            this.sıkSorulanSorularToolStripMenuItem.Name = "sıkSorulanSorularToolStripMenuItem";
            this.sıkSorulanSorularToolStripMenuItem.Text = "Sık Sorulan Sorular";
            this.sıkSorulanSorularToolStripMenuItem.Click += new System.EventHandler(this.sıkSorulanSorularToolStripMenuItem_Click);
            // bizeYazınToolStripMenuItem
            this.bizeYazınToolStripMenuItem.Name = "bizeYazınToolStripMenuItem";
            this.bizeYazınToolStripMenuItem.Text = "Bize Yazın";
            this.bizeYazınToolStripMenuItem.Click += new System.EventHandler(this.bizeYazınToolStripMenuItem_Click);
            // eğitimVideolarıToolStripMenuItem
            this.eğitimVideolarıToolStripMenuItem.Name = "eğitimVideolarıToolStripMenuItem";
            this.eğitimVideolarıToolStripMenuItem.Text = "Eğitim Videoları";
            this.eğitimVideolarıToolStripMenuItem.Click += new System.EventHandler(this.eğitimVideolarıToolStripMenuItem_Click);
            // 
            // kullanıcı, şube ve dönem bilgisi (lblSube formun doğrudan alt nesnesi)
            // 
            this.lblKullaniciAdiBilgi.AutoSize = true;
            this.lblKullaniciAdiBilgi.Location = new System.Drawing.Point(8, 30);
            this.lblKullaniciAdiBilgi.Name = "lblKullaniciAdiBilgi";
            this.lblKullaniciAdiBilgi.Text = "Kullanıcı :";
            this.lblKullaniciAdi.AutoSize = true;
            this.lblKullaniciAdi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKullaniciAdi.Location = new System.Drawing.Point(75, 30);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Text = "";
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(240, 30);
            this.label18.Name = "label18";
            this.label18.Text = "Şube :";
            this.lblSube.AutoSize = true;
            this.lblSube.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSube.Location = new System.Drawing.Point(290, 30);
            this.lblSube.Name = "lblSube";
            this.lblSube.Text = "";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(460, 30);
            this.label19.Name = "label19";
            this.label19.Text = "Dönem :";
            this.lblDonem.AutoSize = true;
            this.lblDonem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDonem.Location = new System.Drawing.Point(520, 30);
            this.lblDonem.Name = "lblDonem";
            this.lblDonem.Text = "";
            // 
            // flpButonlar
            // 
            this.flpButonlar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flpButonlar.Controls.Add(this.btnCariHesaplar);
            this.flpButonlar.Controls.Add(this.btnStokKartlari);
            this.flpButonlar.Controls.Add(this.btnTaksitTakip);
            this.flpButonlar.Controls.Add(this.btnSatisYap);
            this.flpButonlar.Controls.Add(this.btnFaturalar);
            this.flpButonlar.Controls.Add(this.btnKasalar);
            this.flpButonlar.Controls.Add(this.btnTeklifSiparis);
            this.flpButonlar.Controls.Add(this.btnEFatura);
            this.flpButonlar.Controls.Add(this.btnHizliSatisYap);
            this.flpButonlar.Controls.Add(this.btnAlisYap);
            this.flpButonlar.Controls.Add(this.btnEIrsaliye);
            this.flpButonlar.Controls.Add(this.btnBanka);
            this.flpButonlar.Controls.Add(this.btnGiderler);
            this.flpButonlar.Controls.Add(this.btnCekSenet);
            this.flpButonlar.Controls.Add(this.btnMustahsil);
            this.flpButonlar.Controls.Add(this.btnKasa);
            this.flpButonlar.Controls.Add(this.btnPrimTanimla);
            this.flpButonlar.Controls.Add(this.EfaturaMukellefiMisiniz);
            this.flpButonlar.Controls.Add(this.btnYardim);
            this.flpButonlar.Location = new System.Drawing.Point(0, 52);
            this.flpButonlar.Name = "flpButonlar";
            this.flpButonlar.Size = new System.Drawing.Size(1300, 112);
            this.flpButonlar.TabIndex = 1;
            // 
            // btnCariHesaplar
            // 
            this.btnCariHesaplar.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCariHesaplar.FlatAppearance.BorderSize = 0;
            this.btnCariHesaplar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCariHesaplar.ForeColor = System.Drawing.Color.White;
            this.btnCariHesaplar.Name = "btnCariHesaplar";
            this.btnCariHesaplar.Size = new System.Drawing.Size(135, 49);
            this.btnCariHesaplar.TabIndex = 0;
            this.btnCariHesaplar.Tag = "btnAnaFormbtnCariHesaplar";
            this.btnCariHesaplar.Text = "Cari Hesaplar (F1)";
            this.btnCariHesaplar.UseVisualStyleBackColor = false;
            this.btnCariHesaplar.Click += new System.EventHandler(this.btnCariHesaplar_Click);
            // 
            // btnStokKartlari
            // 
            this.btnStokKartlari.BackColor = System.Drawing.Color.SteelBlue;
            this.btnStokKartlari.FlatAppearance.BorderSize = 0;
            this.btnStokKartlari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStokKartlari.ForeColor = System.Drawing.Color.White;
            this.btnStokKartlari.Name = "btnStokKartlari";
            this.btnStokKartlari.Size = new System.Drawing.Size(135, 49);
            this.btnStokKartlari.TabIndex = 1;
            this.btnStokKartlari.Tag = "btnAnaFormbtnStokKartlari";
            this.btnStokKartlari.Text = "Stok Kartları (F2)";
            this.btnStokKartlari.UseVisualStyleBackColor = false;
            this.btnStokKartlari.Click += new System.EventHandler(this.btnStokKartlari_Click);
            // 
            // btnTaksitTakip
            // 
            this.btnTaksitTakip.BackColor = System.Drawing.Color.SteelBlue;
            this.btnTaksitTakip.FlatAppearance.BorderSize = 0;
            this.btnTaksitTakip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTaksitTakip.ForeColor = System.Drawing.Color.White;
            this.btnTaksitTakip.Name = "btnTaksitTakip";
            this.btnTaksitTakip.Size = new System.Drawing.Size(135, 49);
            this.btnTaksitTakip.TabIndex = 2;
            this.btnTaksitTakip.Tag = "btnAnaFormbtnTaksitTakip";
            this.btnTaksitTakip.Text = "Taksit Takip (F3)";
            this.btnTaksitTakip.UseVisualStyleBackColor = false;
            this.btnTaksitTakip.Click += new System.EventHandler(this.btnTaksitTakip_Click);
            // 
            // btnSatisYap
            // 
            this.btnSatisYap.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSatisYap.FlatAppearance.BorderSize = 0;
            this.btnSatisYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSatisYap.ForeColor = System.Drawing.Color.White;
            this.btnSatisYap.Name = "btnSatisYap";
            this.btnSatisYap.Size = new System.Drawing.Size(135, 49);
            this.btnSatisYap.TabIndex = 3;
            this.btnSatisYap.Tag = "btnAnaFormbtnSatisYap";
            this.btnSatisYap.Text = "Satış Yap (F4)";
            this.btnSatisYap.UseVisualStyleBackColor = false;
            this.btnSatisYap.Click += new System.EventHandler(this.btnSatisYap_Click);
            // 
            // btnFaturalar
            // 
            this.btnFaturalar.BackColor = System.Drawing.Color.SteelBlue;
            this.btnFaturalar.FlatAppearance.BorderSize = 0;
            this.btnFaturalar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaturalar.ForeColor = System.Drawing.Color.White;
            this.btnFaturalar.Name = "btnFaturalar";
            this.btnFaturalar.Size = new System.Drawing.Size(135, 49);
            this.btnFaturalar.TabIndex = 4;
            this.btnFaturalar.Tag = "btnAnaFormbtnFaturalar";
            this.btnFaturalar.Text = "Faturalar (F5)";
            this.btnFaturalar.UseVisualStyleBackColor = false;
            this.btnFaturalar.Click += new System.EventHandler(this.btnFaturalar_Click);
            // 
            // btnKasalar
            // 
            this.btnKasalar.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKasalar.FlatAppearance.BorderSize = 0;
            this.btnKasalar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKasalar.ForeColor = System.Drawing.Color.White;
            this.btnKasalar.Name = "btnKasalar";
            this.btnKasalar.Size = new System.Drawing.Size(135, 49);
            this.btnKasalar.TabIndex = 5;
            this.btnKasalar.Tag = "btnAnaFormbtnKasalar";
            this.btnKasalar.Text = "Kasalar (F6)";
            this.btnKasalar.UseVisualStyleBackColor = false;
            this.btnKasalar.Click += new System.EventHandler(this.btnKasalar_Click);
            // 
            // btnTeklifSiparis
            // 
            this.btnTeklifSiparis.BackColor = System.Drawing.Color.SteelBlue;
            this.btnTeklifSiparis.FlatAppearance.BorderSize = 0;
            this.btnTeklifSiparis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeklifSiparis.ForeColor = System.Drawing.Color.White;
            this.btnTeklifSiparis.Name = "btnTeklifSiparis";
            this.btnTeklifSiparis.Size = new System.Drawing.Size(135, 49);
            this.btnTeklifSiparis.TabIndex = 6;
            this.btnTeklifSiparis.Tag = "btnAnaFormbtnTeklifSiparis";
            this.btnTeklifSiparis.Text = "Teklif Sipariş (F7)";
            this.btnTeklifSiparis.UseVisualStyleBackColor = false;
            this.btnTeklifSiparis.Click += new System.EventHandler(this.btnTeklifSiparis_Click);
            // 
            // btnEFatura
            // 
            this.btnEFatura.BackColor = System.Drawing.Color.SteelBlue;
            this.btnEFatura.FlatAppearance.BorderSize = 0;
            this.btnEFatura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEFatura.ForeColor = System.Drawing.Color.White;
            this.btnEFatura.Name = "btnEFatura";
            this.btnEFatura.Size = new System.Drawing.Size(135, 49);
            this.btnEFatura.TabIndex = 7;
            this.btnEFatura.Tag = "btnAnaFormbtnEFatura";
            this.btnEFatura.Text = "E-Fatura (F8)";
            this.btnEFatura.UseVisualStyleBackColor = false;
            this.btnEFatura.Click += new System.EventHandler(this.btnEFatura_Click);
            // 
            // btnHizliSatisYap
            // 
            this.btnHizliSatisYap.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHizliSatisYap.FlatAppearance.BorderSize = 0;
            this.btnHizliSatisYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHizliSatisYap.ForeColor = System.Drawing.Color.White;
            this.btnHizliSatisYap.Name = "btnHizliSatisYap";
            this.btnHizliSatisYap.Size = new System.Drawing.Size(135, 49);
            this.btnHizliSatisYap.TabIndex = 8;
            this.btnHizliSatisYap.Tag = "btnAnaFormbtnHizliSatisYap";
            this.btnHizliSatisYap.Text = "Hızlı Satış (F9)";
            this.btnHizliSatisYap.UseVisualStyleBackColor = false;
            this.btnHizliSatisYap.Click += new System.EventHandler(this.btnHizliSatisYap_Click);
            // 
            // btnAlisYap
            // 
            this.btnAlisYap.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAlisYap.FlatAppearance.BorderSize = 0;
            this.btnAlisYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlisYap.ForeColor = System.Drawing.Color.White;
            this.btnAlisYap.Name = "btnAlisYap";
            this.btnAlisYap.Size = new System.Drawing.Size(135, 49);
            this.btnAlisYap.TabIndex = 9;
            this.btnAlisYap.Tag = "btnAnaFormbtnAlisYap";
            this.btnAlisYap.Text = "Alış Yap (F10)";
            this.btnAlisYap.UseVisualStyleBackColor = false;
            this.btnAlisYap.Click += new System.EventHandler(this.btnAlisYap_Click);
            // 
            // btnEIrsaliye
            // 
            this.btnEIrsaliye.BackColor = System.Drawing.Color.SteelBlue;
            this.btnEIrsaliye.FlatAppearance.BorderSize = 0;
            this.btnEIrsaliye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEIrsaliye.ForeColor = System.Drawing.Color.White;
            this.btnEIrsaliye.Name = "btnEIrsaliye";
            this.btnEIrsaliye.Size = new System.Drawing.Size(135, 49);
            this.btnEIrsaliye.TabIndex = 10;
            this.btnEIrsaliye.Tag = "btnAnaFormbtnEIrsaliye";
            this.btnEIrsaliye.Text = "E-İrsaliye";
            this.btnEIrsaliye.UseVisualStyleBackColor = false;
            this.btnEIrsaliye.Click += new System.EventHandler(this.btnEIrsaliye_Click);
            // 
            // btnBanka
            // 
            this.btnBanka.BackColor = System.Drawing.Color.SteelBlue;
            this.btnBanka.FlatAppearance.BorderSize = 0;
            this.btnBanka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBanka.ForeColor = System.Drawing.Color.White;
            this.btnBanka.Name = "btnBanka";
            this.btnBanka.Size = new System.Drawing.Size(135, 49);
            this.btnBanka.TabIndex = 11;
            this.btnBanka.Tag = "btnAnaFormbtnBanka";
            this.btnBanka.Text = "Banka";
            this.btnBanka.UseVisualStyleBackColor = false;
            this.btnBanka.Click += new System.EventHandler(this.btnBanka_Click);
            // 
            // btnGiderler
            // 
            this.btnGiderler.BackColor = System.Drawing.Color.SteelBlue;
            this.btnGiderler.FlatAppearance.BorderSize = 0;
            this.btnGiderler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiderler.ForeColor = System.Drawing.Color.White;
            this.btnGiderler.Name = "btnGiderler";
            this.btnGiderler.Size = new System.Drawing.Size(135, 49);
            this.btnGiderler.TabIndex = 12;
            this.btnGiderler.Tag = "btnAnaFormbtnGiderler";
            this.btnGiderler.Text = "Giderler";
            this.btnGiderler.UseVisualStyleBackColor = false;
            this.btnGiderler.Click += new System.EventHandler(this.btnGiderler_Click);
            // 
            // btnCekSenet
            // 
            this.btnCekSenet.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCekSenet.FlatAppearance.BorderSize = 0;
            this.btnCekSenet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCekSenet.ForeColor = System.Drawing.Color.White;
            this.btnCekSenet.Name = "btnCekSenet";
            this.btnCekSenet.Size = new System.Drawing.Size(135, 49);
            this.btnCekSenet.TabIndex = 13;
            this.btnCekSenet.Tag = "btnAnaFormbtnCekSenet";
            this.btnCekSenet.Text = "Çek Senet";
            this.btnCekSenet.UseVisualStyleBackColor = false;
            this.btnCekSenet.Click += new System.EventHandler(this.btnCekSenet_Click);
            // 
            // btnMustahsil
            // 
            this.btnMustahsil.BackColor = System.Drawing.Color.SteelBlue;
            this.btnMustahsil.FlatAppearance.BorderSize = 0;
            this.btnMustahsil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMustahsil.ForeColor = System.Drawing.Color.White;
            this.btnMustahsil.Name = "btnMustahsil";
            this.btnMustahsil.Size = new System.Drawing.Size(135, 49);
            this.btnMustahsil.TabIndex = 14;
            this.btnMustahsil.Tag = "btnAnaFormbtnMustahsil";
            this.btnMustahsil.Text = "Müstahsil";
            this.btnMustahsil.UseVisualStyleBackColor = false;
            this.btnMustahsil.Click += new System.EventHandler(this.btnMustahsil_Click);
            // 
            // btnKasa
            // 
            this.btnKasa.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKasa.FlatAppearance.BorderSize = 0;
            this.btnKasa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKasa.ForeColor = System.Drawing.Color.White;
            this.btnKasa.Name = "btnKasa";
            this.btnKasa.Size = new System.Drawing.Size(135, 49);
            this.btnKasa.TabIndex = 15;
            this.btnKasa.Tag = "btnAnaFormbtnKasa";
            this.btnKasa.Text = "Kasa";
            this.btnKasa.UseVisualStyleBackColor = false;
            this.btnKasa.Visible = false;
            this.btnKasa.Click += new System.EventHandler(this.btnKasa_Click);
            // 
            // btnPrimTanimla
            // 
            this.btnPrimTanimla.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPrimTanimla.FlatAppearance.BorderSize = 0;
            this.btnPrimTanimla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrimTanimla.ForeColor = System.Drawing.Color.White;
            this.btnPrimTanimla.Name = "btnPrimTanimla";
            this.btnPrimTanimla.Size = new System.Drawing.Size(135, 49);
            this.btnPrimTanimla.TabIndex = 16;
            this.btnPrimTanimla.Tag = "btnAnaFormbtnPrimTanimla";
            this.btnPrimTanimla.Text = "Prim Tanımla";
            this.btnPrimTanimla.UseVisualStyleBackColor = false;
            this.btnPrimTanimla.Visible = false;
            this.btnPrimTanimla.Click += new System.EventHandler(this.btnPrimTanimla_Click);
            // 
            // EfaturaMukellefiMisiniz
            // 
            this.EfaturaMukellefiMisiniz.BackColor = System.Drawing.Color.SteelBlue;
            this.EfaturaMukellefiMisiniz.FlatAppearance.BorderSize = 0;
            this.EfaturaMukellefiMisiniz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EfaturaMukellefiMisiniz.ForeColor = System.Drawing.Color.White;
            this.EfaturaMukellefiMisiniz.Name = "EfaturaMukellefiMisiniz";
            this.EfaturaMukellefiMisiniz.Size = new System.Drawing.Size(135, 49);
            this.EfaturaMukellefiMisiniz.TabIndex = 17;
            this.EfaturaMukellefiMisiniz.Tag = "btnAnaFormEfaturaMukellefiMisiniz";
            this.EfaturaMukellefiMisiniz.Text = "E-Fatura Mükellefi misiniz?";
            this.EfaturaMukellefiMisiniz.UseVisualStyleBackColor = false;
            this.EfaturaMukellefiMisiniz.Visible = false;
            this.EfaturaMukellefiMisiniz.Click += new System.EventHandler(this.EfaturaMukellefiMisiniz_Click);
            // 
            // btnYardim
            // 
            this.btnYardim.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYardim.FlatAppearance.BorderSize = 0;
            this.btnYardim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYardim.ForeColor = System.Drawing.Color.White;
            this.btnYardim.Name = "btnYardim";
            this.btnYardim.Size = new System.Drawing.Size(135, 49);
            this.btnYardim.TabIndex = 18;
            this.btnYardim.Tag = "btnAnaFormbtnYardim";
            this.btnYardim.Text = "Yardım";
            this.btnYardim.UseVisualStyleBackColor = false;
            this.btnYardim.Click += new System.EventHandler(this.btnYardim_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(8, 170);
            this.label15.Name = "label15";
            this.label15.Text = "Ana Ekran";
            // 
            // flpYanButonlar
            // 
            this.flpYanButonlar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.flpYanButonlar.Controls.Add(this.btnFiyatSorgula);
            this.flpYanButonlar.Controls.Add(this.btnVadeliIslemler);
            this.flpYanButonlar.Controls.Add(this.btnBorcluCariler);
            this.flpYanButonlar.Controls.Add(this.btnAlacakliCariler);
            this.flpYanButonlar.Controls.Add(this.btnToplamPara);
            this.flpYanButonlar.Controls.Add(this.ucMenu1);
            this.flpYanButonlar.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpYanButonlar.Location = new System.Drawing.Point(0, 190);
            this.flpYanButonlar.Name = "flpYanButonlar";
            this.flpYanButonlar.Size = new System.Drawing.Size(180, 420);
            this.flpYanButonlar.TabIndex = 2;
            this.flpYanButonlar.WrapContents = false;
            this.btnFiyatSorgula.BackColor = System.Drawing.Color.SlateGray;
            this.btnFiyatSorgula.FlatAppearance.BorderSize = 0;
            this.btnFiyatSorgula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiyatSorgula.ForeColor = System.Drawing.Color.White;
            this.btnFiyatSorgula.Name = "btnFiyatSorgula";
            this.btnFiyatSorgula.Size = new System.Drawing.Size(170, 40);
            this.btnFiyatSorgula.TabIndex = 0;
            this.btnFiyatSorgula.Text = "Fiyat Sorgula";
            this.btnFiyatSorgula.UseVisualStyleBackColor = false;
            this.btnFiyatSorgula.Click += new System.EventHandler(this.btnFiyatSorgula_Click);
            this.btnVadeliIslemler.BackColor = System.Drawing.Color.SlateGray;
            this.btnVadeliIslemler.FlatAppearance.BorderSize = 0;
            this.btnVadeliIslemler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVadeliIslemler.ForeColor = System.Drawing.Color.White;
            this.btnVadeliIslemler.Name = "btnVadeliIslemler";
            this.btnVadeliIslemler.Size = new System.Drawing.Size(170, 40);
            this.btnVadeliIslemler.TabIndex = 1;
            this.btnVadeliIslemler.Text = "Vadeli İşlemler";
            this.btnVadeliIslemler.UseVisualStyleBackColor = false;
            this.btnVadeliIslemler.Click += new System.EventHandler(this.btnVadeliIslemler_Click);
            this.btnBorcluCariler.BackColor = System.Drawing.Color.SlateGray;
            this.btnBorcluCariler.FlatAppearance.BorderSize = 0;
            this.btnBorcluCariler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorcluCariler.ForeColor = System.Drawing.Color.White;
            this.btnBorcluCariler.Name = "btnBorcluCariler";
            this.btnBorcluCariler.Size = new System.Drawing.Size(170, 40);
            this.btnBorcluCariler.TabIndex = 2;
            this.btnBorcluCariler.Text = "Borçlu Cariler";
            this.btnBorcluCariler.UseVisualStyleBackColor = false;
            this.btnBorcluCariler.Click += new System.EventHandler(this.btnBorcluCariler_Click);
            this.btnAlacakliCariler.BackColor = System.Drawing.Color.SlateGray;
            this.btnAlacakliCariler.FlatAppearance.BorderSize = 0;
            this.btnAlacakliCariler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlacakliCariler.ForeColor = System.Drawing.Color.White;
            this.btnAlacakliCariler.Name = "btnAlacakliCariler";
            this.btnAlacakliCariler.Size = new System.Drawing.Size(170, 40);
            this.btnAlacakliCariler.TabIndex = 3;
            this.btnAlacakliCariler.Text = "Alacaklı Cariler";
            this.btnAlacakliCariler.UseVisualStyleBackColor = false;
            this.btnAlacakliCariler.Click += new System.EventHandler(this.btnAlacakliCariler_Click);
            this.btnToplamPara.BackColor = System.Drawing.Color.SlateGray;
            this.btnToplamPara.FlatAppearance.BorderSize = 0;
            this.btnToplamPara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToplamPara.ForeColor = System.Drawing.Color.White;
            this.btnToplamPara.Name = "btnToplamPara";
            this.btnToplamPara.Size = new System.Drawing.Size(170, 40);
            this.btnToplamPara.TabIndex = 4;
            this.btnToplamPara.Text = "Toplam Para";
            this.btnToplamPara.UseVisualStyleBackColor = false;
            this.btnToplamPara.Click += new System.EventHandler(this.btnToplamPara_Click);
            // 
            // ucMenu1
            // 
            this.ucMenu1.Name = "ucMenu1";
            this.ucMenu1.Size = new System.Drawing.Size(170, 40);
            // 
            // flpIcerik
            // 
            this.flpIcerik.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flpIcerik.Controls.Add(this.gbHizliFiyatSorgula);
            this.flpIcerik.Controls.Add(this.gbVadeliIslemler);
            this.flpIcerik.Controls.Add(this.gbBorcluCariler);
            this.flpIcerik.Controls.Add(this.gbAlacakliCariler);
            this.flpIcerik.Controls.Add(this.gbToplamPara);
            this.flpIcerik.Location = new System.Drawing.Point(185, 170);
            this.flpIcerik.Name = "flpIcerik";
            this.flpIcerik.Size = new System.Drawing.Size(760, 440);
            this.flpIcerik.TabIndex = 3;
            this.flpIcerik.SizeChanged += new System.EventHandler(this.flpIcerik_SizeChanged);
            // 
            // gbHizliFiyatSorgula
            // 
            this.gbHizliFiyatSorgula.Controls.Add(this.label1);
            this.gbHizliFiyatSorgula.Controls.Add(this.txtHizliFiyatSorgula);
            this.gbHizliFiyatSorgula.Controls.Add(this.label2);
            this.gbHizliFiyatSorgula.Controls.Add(this.dgvFiyatSorgulama);
            this.gbHizliFiyatSorgula.Controls.Add(this.gbSubelerdeBakiyeSorgula);
            this.gbHizliFiyatSorgula.Name = "gbHizliFiyatSorgula";
            this.gbHizliFiyatSorgula.Size = new System.Drawing.Size(755, 435);
            this.gbHizliFiyatSorgula.TabIndex = 0;
            this.gbHizliFiyatSorgula.TabStop = false;
            this.gbHizliFiyatSorgula.Text = "Hızlı Fiyat Sorgula";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Text = "Barkod / Stok Adı :";
            this.txtHizliFiyatSorgula.Location = new System.Drawing.Point(130, 21);
            this.txtHizliFiyatSorgula.Name = "txtHizliFiyatSorgula";
            this.txtHizliFiyatSorgula.Size = new System.Drawing.Size(250, 22);
            this.txtHizliFiyatSorgula.TabIndex = 0;
            this.txtHizliFiyatSorgula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHizliFiyatSorgula_KeyDown);
            this.txtHizliFiyatSorgula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHizliFiyatSorgula_KeyPress);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(390, 24);
            this.label2.Name = "label2";
            this.label2.Text = "(Enter ile sorgulanır)";
            this.dgvFiyatSorgulama.AllowUserToAddRows = false;
            this.dgvFiyatSorgulama.AllowUserToDeleteRows = false;
            this.dgvFiyatSorgulama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFiyatSorgulama.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFiyatSorgulama.Location = new System.Drawing.Point(8, 50);
            this.dgvFiyatSorgulama.Name = "dgvFiyatSorgulama";
            this.dgvFiyatSorgulama.ReadOnly = true;
            this.dgvFiyatSorgulama.RowHeadersVisible = false;
            this.dgvFiyatSorgulama.Size = new System.Drawing.Size(739, 160);
            this.dgvFiyatSorgulama.TabIndex = 1;
            // 
            // gbSubelerdeBakiyeSorgula
            // 
            this.gbSubelerdeBakiyeSorgula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSubelerdeBakiyeSorgula.Controls.Add(this.label16);
            this.gbSubelerdeBakiyeSorgula.Controls.Add(this.txtSubeBakiyeSorgula);
            this.gbSubelerdeBakiyeSorgula.Controls.Add(this.label17);
            this.gbSubelerdeBakiyeSorgula.Controls.Add(this.dgvSubeBakiyeSorgula);
            this.gbSubelerdeBakiyeSorgula.Location = new System.Drawing.Point(8, 216);
            this.gbSubelerdeBakiyeSorgula.Name = "gbSubelerdeBakiyeSorgula";
            this.gbSubelerdeBakiyeSorgula.Size = new System.Drawing.Size(739, 211);
            this.gbSubelerdeBakiyeSorgula.TabIndex = 2;
            this.gbSubelerdeBakiyeSorgula.TabStop = false;
            this.gbSubelerdeBakiyeSorgula.Text = "Şubelerde Bakiye Sorgula";
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 24);
            this.label16.Name = "label16";
            this.label16.Text = "Barkod / Stok Adı :";
            this.txtSubeBakiyeSorgula.Location = new System.Drawing.Point(130, 21);
            this.txtSubeBakiyeSorgula.Name = "txtSubeBakiyeSorgula";
            this.txtSubeBakiyeSorgula.Size = new System.Drawing.Size(250, 22);
            this.txtSubeBakiyeSorgula.TabIndex = 0;
            this.txtSubeBakiyeSorgula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubeBakiyeSorgula_KeyDown);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(390, 24);
            this.label17.Name = "label17";
            this.label17.Text = "(Enter ile sorgulanır)";
            this.dgvSubeBakiyeSorgula.AllowUserToAddRows = false;
            this.dgvSubeBakiyeSorgula.AllowUserToDeleteRows = false;
            this.dgvSubeBakiyeSorgula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSubeBakiyeSorgula.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSubeBakiyeSorgula.Location = new System.Drawing.Point(8, 50);
            this.dgvSubeBakiyeSorgula.Name = "dgvSubeBakiyeSorgula";
            this.dgvSubeBakiyeSorgula.ReadOnly = true;
            this.dgvSubeBakiyeSorgula.RowHeadersVisible = false;
            this.dgvSubeBakiyeSorgula.Size = new System.Drawing.Size(723, 153);
            this.dgvSubeBakiyeSorgula.TabIndex = 1;
            // 
            // gbVadeliIslemler
            // 
            this.gbVadeliIslemler.Controls.Add(this.label11);
            this.gbVadeliIslemler.Controls.Add(this.dtpIlkTarih);
            this.gbVadeliIslemler.Controls.Add(this.label12);
            this.gbVadeliIslemler.Controls.Add(this.dtpSonTarih);
            this.gbVadeliIslemler.Controls.Add(this.dgvTarihiGecenTaksitler);
            this.gbVadeliIslemler.Name = "gbVadeliIslemler";
            this.gbVadeliIslemler.Size = new System.Drawing.Size(755, 435);
            this.gbVadeliIslemler.TabIndex = 1;
            this.gbVadeliIslemler.TabStop = false;
            this.gbVadeliIslemler.Text = "Vadeli İşlemler";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 24);
            this.label11.Name = "label11";
            this.label11.Text = "İlk Tarih :";
            this.dtpIlkTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIlkTarih.Location = new System.Drawing.Point(75, 20);
            this.dtpIlkTarih.Name = "dtpIlkTarih";
            this.dtpIlkTarih.Size = new System.Drawing.Size(110, 22);
            this.dtpIlkTarih.TabIndex = 0;
            this.dtpIlkTarih.ValueChanged += new System.EventHandler(this.dtpIlkTarih_ValueChanged);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(200, 24);
            this.label12.Name = "label12";
            this.label12.Text = "Son Tarih :";
            this.dtpSonTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSonTarih.Location = new System.Drawing.Point(275, 20);
            this.dtpSonTarih.Name = "dtpSonTarih";
            this.dtpSonTarih.Size = new System.Drawing.Size(110, 22);
            this.dtpSonTarih.TabIndex = 1;
            this.dtpSonTarih.ValueChanged += new System.EventHandler(this.dtpSonTarih_ValueChanged);
            this.dgvTarihiGecenTaksitler.AllowUserToAddRows = false;
            this.dgvTarihiGecenTaksitler.AllowUserToDeleteRows = false;
            this.dgvTarihiGecenTaksitler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTarihiGecenTaksitler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTarihiGecenTaksitler.Location = new System.Drawing.Point(8, 50);
            this.dgvTarihiGecenTaksitler.Name = "dgvTarihiGecenTaksitler";
            this.dgvTarihiGecenTaksitler.ReadOnly = true;
            this.dgvTarihiGecenTaksitler.RowHeadersVisible = false;
            this.dgvTarihiGecenTaksitler.Size = new System.Drawing.Size(739, 377);
            this.dgvTarihiGecenTaksitler.TabIndex = 2;
            // 
            // gbBorcluCariler
            // 
            this.gbBorcluCariler.Controls.Add(this.btnBorcluCariGuncelle);
            this.gbBorcluCariler.Controls.Add(this.dgvBorcluCariListele);
            this.gbBorcluCariler.Name = "gbBorcluCariler";
            this.gbBorcluCariler.Size = new System.Drawing.Size(755, 435);
            this.gbBorcluCariler.TabIndex = 2;
            this.gbBorcluCariler.TabStop = false;
            this.gbBorcluCariler.Text = "Borçlu Cariler";
            this.btnBorcluCariGuncelle.Location = new System.Drawing.Point(8, 18);
            this.btnBorcluCariGuncelle.Name = "btnBorcluCariGuncelle";
            this.btnBorcluCariGuncelle.Size = new System.Drawing.Size(100, 27);
            this.btnBorcluCariGuncelle.TabIndex = 0;
            this.btnBorcluCariGuncelle.Text = "Güncelle";
            this.btnBorcluCariGuncelle.UseVisualStyleBackColor = true;
            this.btnBorcluCariGuncelle.Click += new System.EventHandler(this.btnBorcluCariGuncelle_Click);
            this.dgvBorcluCariListele.AllowUserToAddRows = false;
            this.dgvBorcluCariListele.AllowUserToDeleteRows = false;
            this.dgvBorcluCariListele.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBorcluCariListele.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBorcluCariListele.Location = new System.Drawing.Point(8, 50);
            this.dgvBorcluCariListele.Name = "dgvBorcluCariListele";
            this.dgvBorcluCariListele.ReadOnly = true;
            this.dgvBorcluCariListele.RowHeadersVisible = false;
            this.dgvBorcluCariListele.Size = new System.Drawing.Size(739, 377);
            this.dgvBorcluCariListele.TabIndex = 1;
            // 
            // gbAlacakliCariler
            // 
            this.gbAlacakliCariler.Controls.Add(this.btnAlacakliCariGuncelle);
            this.gbAlacakliCariler.Controls.Add(this.dgvAlacakCariListele);
            this.gbAlacakliCariler.Name = "gbAlacakliCariler";
            this.gbAlacakliCariler.Size = new System.Drawing.Size(755, 435);
            this.gbAlacakliCariler.TabIndex = 3;
            this.gbAlacakliCariler.TabStop = false;
            this.gbAlacakliCariler.Text = "Alacaklı Cariler";
            this.btnAlacakliCariGuncelle.Location = new System.Drawing.Point(8, 18);
            this.btnAlacakliCariGuncelle.Name = "btnAlacakliCariGuncelle";
            this.btnAlacakliCariGuncelle.Size = new System.Drawing.Size(100, 27);
            this.btnAlacakliCariGuncelle.TabIndex = 0;
            this.btnAlacakliCariGuncelle.Text = "Güncelle";
            this.btnAlacakliCariGuncelle.UseVisualStyleBackColor = true;
            this.btnAlacakliCariGuncelle.Click += new System.EventHandler(this.btnAlacakliCariGuncelle_Click);
            this.dgvAlacakCariListele.AllowUserToAddRows = false;
            this.dgvAlacakCariListele.AllowUserToDeleteRows = false;
            this.dgvAlacakCariListele.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAlacakCariListele.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAlacakCariListele.Location = new System.Drawing.Point(8, 50);
            this.dgvAlacakCariListele.Name = "dgvAlacakCariListele";
            this.dgvAlacakCariListele.ReadOnly = true;
            this.dgvAlacakCariListele.RowHeadersVisible = false;
            this.dgvAlacakCariListele.Size = new System.Drawing.Size(739, 377);
            this.dgvAlacakCariListele.TabIndex = 1;
            // 
            // gbToplamPara
            // 
            this.gbToplamPara.Controls.Add(this.groupBox2);
            this.gbToplamPara.Controls.Add(this.btnToplamBakiyeYenile);
            this.gbToplamPara.Name = "gbToplamPara";
            this.gbToplamPara.Size = new System.Drawing.Size(755, 435);
            this.gbToplamPara.TabIndex = 4;
            this.gbToplamPara.TabStop = false;
            this.gbToplamPara.Text = "Toplam Para";
            this.btnToplamBakiyeYenile.Location = new System.Drawing.Point(8, 18);
            this.btnToplamBakiyeYenile.Name = "btnToplamBakiyeYenile";
            this.btnToplamBakiyeYenile.Size = new System.Drawing.Size(100, 27);
            this.btnToplamBakiyeYenile.TabIndex = 0;
            this.btnToplamBakiyeYenile.Text = "Yenile";
            this.btnToplamBakiyeYenile.UseVisualStyleBackColor = true;
            this.btnToplamBakiyeYenile.Click += new System.EventHandler(this.btnToplamBakiyeYenile_Click);
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chrToplamBakiye);
            this.groupBox2.Location = new System.Drawing.Point(8, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(739, 377);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Kasa ve Banka Bakiyesi";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // chrToplamBakiye
            // 
            this.chrToplamBakiye.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chrToplamBakiye.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Kasa"));
            this.chrToplamBakiye.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Banka"));
            this.chrToplamBakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrToplamBakiye.Name = "chrToplamBakiye";
            this.chrToplamBakiye.TabIndex = 0;
            // 
            // tcEklentiler
            // 
            this.tcEklentiler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tcEklentiler.Controls.Add(this.tpDoviz);
            this.tcEklentiler.Controls.Add(this.tpSatisAnaliz);
            this.tcEklentiler.Location = new System.Drawing.Point(950, 170);
            this.tcEklentiler.Name = "tcEklentiler";
            this.tcEklentiler.SelectedIndex = 0;
            this.tcEklentiler.Size = new System.Drawing.Size(345, 250);
            this.tcEklentiler.TabIndex = 4;
            // 
            // tpDoviz
            // 
            this.tpDoviz.Controls.Add(this.label22);
            this.tpDoviz.Controls.Add(this.dtpDovizTarihi);
            this.tpDoviz.Controls.Add(this.label7);
            this.tpDoviz.Controls.Add(this.cmbDovizCinsi);
            this.tpDoviz.Controls.Add(this.cmbForexMi);
            this.tpDoviz.Controls.Add(this.lblSeciliParaBirimi);
            this.tpDoviz.Controls.Add(this.label20);
            this.tpDoviz.Controls.Add(this.lblDovizAlisFiyati);
            this.tpDoviz.Controls.Add(this.label21);
            this.tpDoviz.Controls.Add(this.lblDovizSatisFiyati);
            this.tpDoviz.Name = "tpDoviz";
            this.tpDoviz.Padding = new System.Windows.Forms.Padding(3);
            this.tpDoviz.TabIndex = 0;
            this.tpDoviz.Text = "Döviz";
            this.tpDoviz.UseVisualStyleBackColor = true;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 14);
            this.label22.Name = "label22";
            this.label22.Text = "Tarih :";
            this.dtpDovizTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDovizTarihi.Location = new System.Drawing.Point(100, 10);
            this.dtpDovizTarihi.Name = "dtpDovizTarihi";
            this.dtpDovizTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpDovizTarihi.TabIndex = 0;
            this.dtpDovizTarihi.ValueChanged += new System.EventHandler(this.dtpDovizTarihi_ValueChanged);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 46);
            this.label7.Name = "label7";
            this.label7.Text = "Döviz Cinsi :";
            this.cmbDovizCinsi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDovizCinsi.Location = new System.Drawing.Point(100, 42);
            this.cmbDovizCinsi.Name = "cmbDovizCinsi";
            this.cmbDovizCinsi.Size = new System.Drawing.Size(220, 24);
            this.cmbDovizCinsi.TabIndex = 1;
            this.cmbDovizCinsi.SelectedIndexChanged += new System.EventHandler(this.cmbDovizCinsi_SelectedIndexChanged);
            this.cmbForexMi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbForexMi.Items.AddRange(new object[] { "Forex", "Efektif" });
            this.cmbForexMi.Location = new System.Drawing.Point(100, 74);
            this.cmbForexMi.Name = "cmbForexMi";
            this.cmbForexMi.Size = new System.Drawing.Size(120, 24);
            this.cmbForexMi.TabIndex = 2;
            this.cmbForexMi.SelectedIndexChanged += new System.EventHandler(this.cmbForexMi_SelectedIndexChanged);
            this.lblSeciliParaBirimi.AutoSize = true;
            this.lblSeciliParaBirimi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSeciliParaBirimi.Location = new System.Drawing.Point(8, 110);
            this.lblSeciliParaBirimi.Name = "lblSeciliParaBirimi";
            this.lblSeciliParaBirimi.Text = "";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 140);
            this.label20.Name = "label20";
            this.label20.Text = "Alış :";
            this.lblDovizAlisFiyati.AutoSize = true;
            this.lblDovizAlisFiyati.Location = new System.Drawing.Point(100, 140);
            this.lblDovizAlisFiyati.Name = "lblDovizAlisFiyati";
            this.lblDovizAlisFiyati.Text = "0";
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 168);
            this.label21.Name = "label21";
            this.label21.Text = "Satış :";
            this.lblDovizSatisFiyati.AutoSize = true;
            this.lblDovizSatisFiyati.Location = new System.Drawing.Point(100, 168);
            this.lblDovizSatisFiyati.Name = "lblDovizSatisFiyati";
            this.lblDovizSatisFiyati.Text = "0";
            // 
            // tpSatisAnaliz
            // 
            this.tpSatisAnaliz.Controls.Add(this.label23);
            this.tpSatisAnaliz.Controls.Add(this.dtpIlkTarihSatis);
            this.tpSatisAnaliz.Controls.Add(this.label24);
            this.tpSatisAnaliz.Controls.Add(this.dtpSonTarihSatis);
            this.tpSatisAnaliz.Controls.Add(this.label8);
            this.tpSatisAnaliz.Controls.Add(this.lblToplamSatis);
            this.tpSatisAnaliz.Controls.Add(this.label25);
            this.tpSatisAnaliz.Controls.Add(this.lblToplamAlacak);
            this.tpSatisAnaliz.Controls.Add(this.label26);
            this.tpSatisAnaliz.Controls.Add(this.lblToplamBorc);
            this.tpSatisAnaliz.Controls.Add(this.btnSatisAnaliziYenile);
            this.tpSatisAnaliz.Controls.Add(this.dgvSubeSatislari);
            this.tpSatisAnaliz.Name = "tpSatisAnaliz";
            this.tpSatisAnaliz.Padding = new System.Windows.Forms.Padding(3);
            this.tpSatisAnaliz.TabIndex = 1;
            this.tpSatisAnaliz.Text = "Satış Analizi";
            this.tpSatisAnaliz.UseVisualStyleBackColor = true;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 14);
            this.label23.Name = "label23";
            this.label23.Text = "İlk Tarih :";
            this.dtpIlkTarihSatis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIlkTarihSatis.Location = new System.Drawing.Point(100, 10);
            this.dtpIlkTarihSatis.Name = "dtpIlkTarihSatis";
            this.dtpIlkTarihSatis.Size = new System.Drawing.Size(120, 22);
            this.dtpIlkTarihSatis.TabIndex = 0;
            this.dtpIlkTarihSatis.ValueChanged += new System.EventHandler(this.dtpIlkTarihSatis_ValueChanged);
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 42);
            this.label24.Name = "label24";
            this.label24.Text = "Son Tarih :";
            this.dtpSonTarihSatis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSonTarihSatis.Location = new System.Drawing.Point(100, 38);
            this.dtpSonTarihSatis.Name = "dtpSonTarihSatis";
            this.dtpSonTarihSatis.Size = new System.Drawing.Size(120, 22);
            this.dtpSonTarihSatis.TabIndex = 1;
            this.dtpSonTarihSatis.ValueChanged += new System.EventHandler(this.dtpSonTarihSatis_ValueChanged);
            this.btnSatisAnaliziYenile.Location = new System.Drawing.Point(230, 10);
            this.btnSatisAnaliziYenile.Name = "btnSatisAnaliziYenile";
            this.btnSatisAnaliziYenile.Size = new System.Drawing.Size(90, 50);
            this.btnSatisAnaliziYenile.TabIndex = 2;
            this.btnSatisAnaliziYenile.Text = "Yenile";
            this.btnSatisAnaliziYenile.UseVisualStyleBackColor = true;
            this.btnSatisAnaliziYenile.Click += new System.EventHandler(this.btnSatisAnaliziYenile_Click);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 74);
            this.label8.Name = "label8";
            this.label8.Text = "Toplam Satış :";
            this.lblToplamSatis.AutoSize = true;
            this.lblToplamSatis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblToplamSatis.Location = new System.Drawing.Point(130, 74);
            this.lblToplamSatis.Name = "lblToplamSatis";
            this.lblToplamSatis.Text = "0";
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 98);
            this.label25.Name = "label25";
            this.label25.Text = "Toplam Alacak :";
            this.lblToplamAlacak.AutoSize = true;
            this.lblToplamAlacak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblToplamAlacak.Location = new System.Drawing.Point(130, 98);
            this.lblToplamAlacak.Name = "lblToplamAlacak";
            this.lblToplamAlacak.Text = "0";
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 122);
            this.label26.Name = "label26";
            this.label26.Text = "Toplam Borç :";
            this.lblToplamBorc.AutoSize = true;
            this.lblToplamBorc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblToplamBorc.Location = new System.Drawing.Point(130, 122);
            this.lblToplamBorc.Name = "lblToplamBorc";
            this.lblToplamBorc.Text = "0";
            this.dgvSubeSatislari.AllowUserToAddRows = false;
            this.dgvSubeSatislari.AllowUserToDeleteRows = false;
            this.dgvSubeSatislari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSubeSatislari.Location = new System.Drawing.Point(8, 148);
            this.dgvSubeSatislari.Name = "dgvSubeSatislari";
            this.dgvSubeSatislari.ReadOnly = true;
            this.dgvSubeSatislari.RowHeadersVisible = false;
            this.dgvSubeSatislari.Size = new System.Drawing.Size(320, 66);
            this.dgvSubeSatislari.TabIndex = 3;
            // 
            // wb300x250
            // 
            this.wb300x250.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wb300x250.Location = new System.Drawing.Point(970, 425);
            this.wb300x250.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb300x250.Name = "wb300x250";
            this.wb300x250.ScrollBarsEnabled = false;
            this.wb300x250.Size = new System.Drawing.Size(300, 250);
            this.wb300x250.TabIndex = 5;
            // 
            // wbAlt
            // 
            this.wbAlt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.wbAlt.Location = new System.Drawing.Point(0, 615);
            this.wbAlt.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAlt.Name = "wbAlt";
            this.wbAlt.ScrollBarsEnabled = false;
            this.wbAlt.Size = new System.Drawing.Size(945, 100);
            this.wbAlt.TabIndex = 6;
            // 
            // alt satır: sosyal medya ve site bağlantıları
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 730);
            this.label9.Name = "label9";
            this.label9.Text = "Bizi takip edin :";
            this.pctbFace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pctbFace.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctbFace.Location = new System.Drawing.Point(120, 724);
            this.pctbFace.Name = "pctbFace";
            this.pctbFace.Size = new System.Drawing.Size(28, 28);
            this.pctbFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctbFace.TabStop = false;
            this.pctbFace.Click += new System.EventHandler(this.pctbFace_Click);
            this.pctbTwitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pctbTwitter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctbTwitter.Location = new System.Drawing.Point(154, 724);
            this.pctbTwitter.Name = "pctbTwitter";
            this.pctbTwitter.Size = new System.Drawing.Size(28, 28);
            this.pctbTwitter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctbTwitter.TabStop = false;
            this.pctbTwitter.Click += new System.EventHandler(this.pctbTwitter_Click);
            this.pctbInstagram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pctbInstagram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctbInstagram.Location = new System.Drawing.Point(188, 724);
            this.pctbInstagram.Name = "pctbInstagram";
            this.pctbInstagram.Size = new System.Drawing.Size(28, 28);
            this.pctbInstagram.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctbInstagram.TabStop = false;
            this.pctbInstagram.Click += new System.EventHandler(this.pctbInstagram_Click);
            this.lblSiteyeYönlen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSiteyeYönlen.AutoSize = true;
            this.lblSiteyeYönlen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSiteyeYönlen.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSiteyeYönlen.Location = new System.Drawing.Point(1000, 730);
            this.lblSiteyeYönlen.Name = "lblSiteyeYönlen";
            this.lblSiteyeYönlen.Text = "Web sitemizi ziyaret edin";
            this.lblSiteyeYönlen.Click += new System.EventHandler(this.lblSiteyeYönlen_Click);
            this.pcbElnovan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbElnovan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbElnovan.Location = new System.Drawing.Point(1190, 718);
            this.pcbElnovan.Name = "pcbElnovan";
            this.pcbElnovan.Size = new System.Drawing.Size(100, 36);
            this.pcbElnovan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbElnovan.TabStop = false;
            this.pcbElnovan.Click += new System.EventHandler(this.pcbElnovan_Click);
            // 
            // tmrReklamSuresi
            // 
            this.tmrReklamSuresi.Interval = 300000;
            this.tmrReklamSuresi.Tick += new System.EventHandler(this.tmrReklamSuresi_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // tDovizGetir
            // 
            this.tDovizGetir.Interval = 600000;
            this.tDovizGetir.Tick += new System.EventHandler(this.tDovizGetir_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // AnaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1300, 760);
            this.Controls.Add(this.lblKullaniciAdiBilgi);
            this.Controls.Add(this.lblKullaniciAdi);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lblSube);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblDonem);
            this.Controls.Add(this.flpButonlar);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.flpYanButonlar);
            this.Controls.Add(this.flpIcerik);
            this.Controls.Add(this.tcEklentiler);
            this.Controls.Add(this.wb300x250);
            this.Controls.Add(this.wbAlt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pctbFace);
            this.Controls.Add(this.pctbTwitter);
            this.Controls.Add(this.pctbInstagram);
            this.Controls.Add(this.lblSiteyeYönlen);
            this.Controls.Add(this.pcbElnovan);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AnaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AnaForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaForm_FormClosing);
            this.Load += new System.EventHandler(this.AnaForm_Load);
            this.ClientSizeChanged += new System.EventHandler(this.AnaForm_ClientSizeChanged);
            this.SizeChanged += new System.EventHandler(this.AnaForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnaForm_KeyDown);
            this.Resize += new System.EventHandler(this.AnaForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.flpButonlar.ResumeLayout(false);
            this.flpYanButonlar.ResumeLayout(false);
            this.gbHizliFiyatSorgula.ResumeLayout(false);
            this.gbHizliFiyatSorgula.PerformLayout();
            this.gbSubelerdeBakiyeSorgula.ResumeLayout(false);
            this.gbSubelerdeBakiyeSorgula.PerformLayout();
            this.gbVadeliIslemler.ResumeLayout(false);
            this.gbVadeliIslemler.PerformLayout();
            this.gbBorcluCariler.ResumeLayout(false);
            this.gbAlacakliCariler.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.gbToplamPara.ResumeLayout(false);
            this.flpIcerik.ResumeLayout(false);
            this.tpDoviz.ResumeLayout(false);
            this.tpDoviz.PerformLayout();
            this.tpSatisAnaliz.ResumeLayout(false);
            this.tpSatisAnaliz.PerformLayout();
            this.tcEklentiler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiyatSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubeBakiyeSorgula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarihiGecenTaksitler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorcluCariListele)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlacakCariListele)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubeSatislari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbTwitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbInstagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbElnovan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
