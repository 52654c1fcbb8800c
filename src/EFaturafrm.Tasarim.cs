/*
 * Builds the invoice form's tabbed controls and binds their buttons to click handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {

        #region Tasarım Kodları
        /// <summary>
        /// Layout is suspended first; Part2 to Part4 then finish the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.tbcEfatura = new TabControl();
            this.tpTaslaklar = new TabPage();
            this.groupBox3 = new GroupBox();
            this.cbTaslakSenaryaTuru = new ComboBox();
            this.txtTaslakGIBFaturaNo = new TextBox();
            this.label44 = new Label();
            this.cbTaslakFaturaTipi = new ComboBox();
            this.txtTaslakETTN = new TextBox();
            this.label42 = new Label();
            this.label45 = new Label();
            this.cbTaslakFaturaDurumu = new ComboBox();
            this.label40 = new Label();
            this.label41 = new Label();
            this.label48 = new Label();
            this.btnTaslakAra = new Button();
            this.dtpTaslakilkFaturaTarihi = new DateTimePicker();
            this.label49 = new Label();
            this.dtpTaslaksonFaturaTarihi = new DateTimePicker();
            this.txtTaslakAliciVKNTCKO = new TextBox();
            this.txtTaslakAliciUnvan = new TextBox();
            this.label47 = new Label();
            this.pctbTaslak = new PictureBox();
            this.btnTaslakFaturaOlustur = new Button();
            this.lblTaslakOnayla = new Label();
            this.pbTaslak = new ProgressBar();
            this.btnTaslakDuzenle = new Button();
            this.btnTaslakYazdir = new Button();
            this.btnTaslakPDFIndir = new Button();
            this.btnTaslakRapor = new Button();
            this.btnTaslakExceleAktar = new Button();
            this.btnTaslakXmlIndir = new Button();
            this.btnTaslakSil = new Button();
            this.btnTaslakFaturalandir = new Button();
            this.label55 = new Label();
            this.lblTaslakFaturaSayisi = new Label();
            this.dgvTaslaklar = new DataGridView();
            this.tpGidenFaturalar = new TabPage();
            this.btnGidenSmsGonder = new Button();
            this.btnGidenRapor = new Button();
            this.btnGidenExceleAktar = new Button();
            this.pctbGiden = new PictureBox();
            this.lblGidenMail = new Label();
            this.pbGiden = new ProgressBar();
            this.btnGidenFaturaDurumKontrol = new Button();
            this.btnGidenIptalEt = new Button();
            this.btnGidenXmlIndir = new Button();
            this.btnGidenTekrarGonder = new Button();
            this.btnGidenEmailGonder = new Button();
            this.btnGidenYazdir = new Button();
            this.btnGidenPDFIndir = new Button();
            this.btnGidenLogKayitlari = new Button();
            this.lblGidenFaturaListesi = new Label();
            this.grpbGidenFaturaDetayliArama = new GroupBox();
            this.dtpGidensonFaturaTarihi = new DateTimePicker();
            this.dtpGidenilkFaturaTarihi = new DateTimePicker();
            this.cbGidenSenaryaTuru = new ComboBox();
            this.cbGidenFaturaTipi = new ComboBox();
            this.cbGidenFaturaDurumu = new ComboBox();
            this.btnGidenAra = new Button();
            this.txtGidenGIBFaturaNo = new TextBox();
            this.txtGidenAliciVKNTCKO = new TextBox();
            this.txtGidenAliciUnvan = new TextBox();
            this.txtGidenETTN = new TextBox();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.label36 = new Label();
            this.label37 = new Label();
            this.label38 = new Label();
            this.lblGidenFaturaSayisi = new Label();
            this.dgvGidenFaturalar = new DataGridView();
            this.tpGelenFaturalar = new TabPage();
            this.btnGelenFaturaIceriKaydet = new Button();
            this.pbGelen = new ProgressBar();
            this.btnGelenRapor = new Button();
            this.btnGelenExceleAktar = new Button();
            this.pctbGelen = new PictureBox();
            this.label15 = new Label();
            this.btnGelenXmlIndir = new Button();
            this.btnGelenOkunduIsaretle = new Button();
            this.btnGelenYazdir = new Button();
            this.btnGelenReddet = new Button();
            this.btnGelenOnayla = new Button();
            this.btnGelenPDFIndir = new Button();
            this.btnGelenLogKayitlari = new Button();
            this.lblGelenFaturaListesi = new Label();
            this.grpbGelenFaturaDetayliArama = new GroupBox();
            this.chbkPortalAra = new CheckBox();
            this.dtpGelensonFaturaTarihi = new DateTimePicker();
            this.dtpGelenilkFaturaTarihi = new DateTimePicker();
            this.chbkIsNew = new CheckBox();
            this.cbGelenFaturaTipi = new ComboBox();
            this.cbGelenFaturaDurumu = new ComboBox();
            this.btnGelenAra = new Button();
            this.txtGelenGIBFaturaNo = new TextBox();
            this.txtGelenAliciVKNTCKO = new TextBox();
            this.txtGelenAliciUnvan = new TextBox();
            this.txtGelenETTN = new TextBox();
            this.label20 = new Label();
            this.label26 = new Label();
            this.label23 = new Label();
            this.label19 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.lblETTN = new Label();
            this.lblGelenFaturaSayisi = new Label();
            this.dgvGelenFaturalar = new DataGridView();
            this.tpMukellefListesi = new TabPage();
            this.label52 = new Label();
            this.btnMukellefListele = new Button();
            this.lblMukellefKontrolu = new Label();
            this.btnMukellefSorgula = new Button();
            this.txtVKN = new TextBox();
            this.label17 = new Label();
            this.dgvMükellefListesi = new DataGridView();
            this.tpAyarlar = new TabPage();
            this.tbcAyarlar = new TabControl();
            this.tbcFirmaBilgileri = new TabPage();
            this.grbGondericiBilgileri = new GroupBox();
            this.richTextBox1 = new RichTextBox();
            this.txtGondericiTicaretSicilNo = new TextBox();
            this.txtGondericiMersisNo = new TextBox();
            this.label28 = new Label();
            this.label10 = new Label();
            this.btnEfaturaFirmaBilgileriKaydet = new Button();
            this.label53 = new Label();
            this.label73 = new Label();
            this.label5 = new Label();
            this.lblGondericiMail = new Label();
            this.label54 = new Label();
            this.txtGondericiBinaNo = new TextBox();
            this.txtGondericiKapiNo = new TextBox();
            this.txtGondericiCaddeSokak = new TextBox();
            this.txtGondericiUnvan = new TextBox();
            this.label56 = new Label();
            this.txtGondericiVergiDairesi = new TextBox();
            this.txtGondericiUlke = new TextBox();
            this.label57 = new Label();
            this.label75 = new Label();
            this.txtGondericiIl = new TextBox();
            this.label58 = new Label();
            this.txtGondericiWebSite = new TextBox();
            this.txtGondericiTelefon = new TextBox();
            this.txtGondericiMail = new TextBox();
            this.txtGondericiIlce = new TextBox();
            this.label59 = new Label();
            this.txtGondericiAdSoyad = new TextBox();
            this.txtGondericiVkn = new TextBox();
            this.label35 = new Label();
            this.label60 = new Label();
            this.label61 = new Label();
            this.label62 = new Label();
            this.tbcGenelAyarlar = new TabPage();
            this.groupBox5 = new GroupBox();
            this.cbTopluMailGonder = new CheckBox();
            this.cbGelenEfaturaStokIsle = new CheckBox();
            this.btnEFaturaAyarlari = new Button();
            this.label65 = new Label();
            this.groupBox4 = new GroupBox();
            this.cbApiTur = new ComboBox();
            this.btnApiKullaniciAyarlariKaydet = new Button();
            this.txtApiSifre = new TextBox();
            this.txtApiKullanici = new TextBox();
            this.label68 = new Label();
            this.label67 = new Label();
            this.label66 = new Label();
            this.textBox1 = new TextBox();
            this.groupBox2 = new GroupBox();
            this.cbIxviviator = new ComboBox();
            this.gbBaslikAyar = new GroupBox();
            this.pnlSeriAyarlari = new Panel();
            this.label69 = new Label();
            this.txtEArsivSeri = new TextBox();
            this.txtEFaturaSeri = new TextBox();
            this.label70 = new Label();
            this.label71 = new Label();
            this.pbHata = new PictureBox();
            this.btnGBGuncelle = new Button();
            this.cbGBEtiketleri = new ComboBox();
            this.label72 = new Label();
            this.txtMustahsilServisURL = new TextBox();
            this.label64 = new Label();
            this.btnEfaturaKullaniciAyarlariKaydet = new Button();
            this.txtEfaturaServisURL = new TextBox();
            this.txtEfaturaSifre = new TextBox();
            this.txtEfaturaKullanıcı = new TextBox();
            this.label74 = new Label();
            this.label2 = new Label();
            this.label51 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.tabPage1 = new TabPage();
            this.label1 = new Label();
            this.btnSmsBilgileriKaydet = new Button();
            this.rtxtSmsLink = new RichTextBox();
            this.cmbSmsBaslik = new ComboBox();
            this.label63 = new Label();
            this.label50 = new Label();
            this.btnSmsBaslikDoldur = new Button();
            this.txtSmsKullaniciSifre = new TextBox();
            this.label46 = new Label();
            this.txtSmsKullaniciAdi = new TextBox();
            this.label43 = new Label();
            this.txtSmsKullaniciNo = new TextBox();
            this.label39 = new Label();
            this.tabPage2 = new TabPage();
            this.btnOzelKodKaydet = new Button();
            this.dgvOzelKodlar = new DataGridView();
            this.id = new DataGridViewTextBoxColumn();
            this.kod = new DataGridViewComboBoxColumn();
            this.deger = new DataGridViewTextBoxColumn();
            this.btnSatirSil = new DataGridViewImageColumn();
            this.tpAnaSayfa = new TabPage();
            this.tblPanelAnaSayfa = new TableLayoutPanel();
            this.panel4 = new Panel();
            this.tblPanelGidenHatayaDusen = new TableLayoutPanel();
            this.label27 = new Label();
            this.lblAnaGidenHatayaDusen = new Label();
            this.label21 = new Label();
            this.panel1 = new Panel();
            this.tblPanelGelenGoruntulenmeyen = new TableLayoutPanel();
            this.lblAnaGelenGoruntulenmeyen = new Label();
            this.label22 = new Label();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.btnGelenOnayBekleyen = new Button();
            this.tblPanelGelenOnayBekleyen = new TableLayoutPanel();
            this.pictureBox2 = new PictureBox();
            this.lblAnaGelenOnayBekleyen = new Label();
            this.label24 = new Label();
            this.label32 = new Label();
            this.panel3 = new Panel();
            this.btnGidenOnayBekleyen = new Button();
            this.tblPanelGidenOnayBekleyen = new TableLayoutPanel();
            this.pictureBox1 = new PictureBox();
            this.lblAnaGidenOnayBekleyen = new Label();
            this.label25 = new Label();
            this.label18 = new Label();
            this.chartAnaSayfaEfatura = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.menuStrip1 = new MenuStrip();
            this.aNASAYFAToolStripMenuItem = new ToolStripMenuItem();
            this.tASLAKLArToolStripMenuItem = new ToolStripMenuItem();
            this.gİDENFATURALARToolStripMenuItem = new ToolStripMenuItem();
            this.onayBekleyenlerToolStripMenuItem = new ToolStripMenuItem();
            this.faturaListesiToolStripMenuItem = new ToolStripMenuItem();
            this.gELENFATURALARToolStripMenuItem = new ToolStripMenuItem();
            this.onayBekliyorToolStripMenuItem = new ToolStripMenuItem();
            this.onayBekleyenlerToolStripMenuItem1 = new ToolStripMenuItem();
            this.faturaListesiToolStripMenuItem1 = new ToolStripMenuItem();
            this.mÜKELLEFLİSTESİToolStripMenuItem = new ToolStripMenuItem();
            this.aYARLARToolStripMenuItem = new ToolStripMenuItem();
            this.firmaBilgileriToolStripMenuItem = new ToolStripMenuItem();
            this.genelAyarlarToolStripMenuItem = new ToolStripMenuItem();
            this.emailAyarlarıToolStripMenuItem = new ToolStripMenuItem();
            this.cmsGidenTekrarGonder = new ContextMenuStrip(this.components);
            this.aynıIDİleTaslakaKoplamaToolStripMenuItem = new ToolStripMenuItem();
            this.yeniIDİleTaslakaKopyalamaToolStripMenuItem = new ToolStripMenuItem();
            this.tekrarGönderToolStripMenuItem = new ToolStripMenuItem();
            this.cmsDgvGidenSagTik = new ContextMenuStrip(this.components);
            this.logKayıtlarıToolStripMenuItem = new ToolStripMenuItem();
            this.yazdırToolStripMenuItem = new ToolStripMenuItem();
            this.emailGönderToolStripMenuItem = new ToolStripMenuItem();
            this.pdfİndirToolStripMenuItem = new ToolStripMenuItem();
            this.xmlİndirToolStripMenuItem2 = new ToolStripMenuItem();
            this.tümünüSeçToolStripMenuItem = new ToolStripMenuItem();
            this.seçimleriİptalEtToolStripMenuItem = new ToolStripMenuItem();
            this.cmsDgvGelenSagTik = new ContextMenuStrip(this.components);
            this.logKayıtlarıToolStripMenuItem1 = new ToolStripMenuItem();
            this.okunduİşaretleToolStripMenuItem = new ToolStripMenuItem();
            this.onaylaToolStripMenuItem = new ToolStripMenuItem();
            this.reddetToolStripMenuItem = new ToolStripMenuItem();
            this.yazdırToolStripMenuItem1 = new ToolStripMenuItem();
            this.pdfİndirToolStripMenuItem1 = new ToolStripMenuItem();
            this.xmlİndirToolStripMenuItem1 = new ToolStripMenuItem();
            this.tümünüSeçToolStripMenuItem1 = new ToolStripMenuItem();
            this.seçimleriİptalEtToolStripMenuItem1 = new ToolStripMenuItem();
            this.cmsDgvTaslakSagTik = new ContextMenuStrip(this.components);
            this.yazdırToolStripMenuItem2 = new ToolStripMenuItem();
            this.faturalandırToolStripMenuItem = new ToolStripMenuItem();
            this.düzenleToolStripMenuItem = new ToolStripMenuItem();
            this.silToolStripMenuItem = new ToolStripMenuItem();
            this.pDFİndirToolStripMenuItem2 = new ToolStripMenuItem();
            this.xmlİndirToolStripMenuItem = new ToolStripMenuItem();
            this.tümünüSeçToolStripMenuItem2 = new ToolStripMenuItem();
            this.seçimleriİptalEtToolStripMenuItem2 = new ToolStripMenuItem();
            this.bwTaslak = new System.ComponentModel.BackgroundWorker();
            this.tbcEfatura.SuspendLayout();
            this.tpTaslaklar.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctbTaslak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaslaklar)).BeginInit();
            this.tpGidenFaturalar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctbGiden)).BeginInit();
            this.grpbGidenFaturaDetayliArama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGidenFaturalar)).BeginInit();
            this.tpGelenFaturalar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctbGelen)).BeginInit();
            this.grpbGelenFaturaDetayliArama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGelenFaturalar)).BeginInit();
            this.tpMukellefListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMükellefListesi)).BeginInit();
            this.tpAyarlar.SuspendLayout();
            this.tbcAyarlar.SuspendLayout();
            this.tbcFirmaBilgileri.SuspendLayout();
            this.grbGondericiBilgileri.SuspendLayout();
            this.tbcGenelAyarlar.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbBaslikAyar.SuspendLayout();
            this.pnlSeriAyarlari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHata)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOzelKodlar)).BeginInit();
            this.tpAnaSayfa.SuspendLayout();
            this.tblPanelAnaSayfa.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tblPanelGidenHatayaDusen.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tblPanelGelenGoruntulenmeyen.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tblPanelGelenOnayBekleyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel3.SuspendLayout();
            this.tblPanelGidenOnayBekleyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAnaSayfaEfatura)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.cmsGidenTekrarGonder.SuspendLayout();
            this.cmsDgvGidenSagTik.SuspendLayout();
            this.cmsDgvGelenSagTik.SuspendLayout();
            this.cmsDgvTaslakSagTik.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcEfatura
            // 
            this.tbcEfatura.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tbcEfatura.Appearance = TabAppearance.FlatButtons;
            this.tbcEfatura.CausesValidation = false;
            this.tbcEfatura.Controls.Add(this.tpTaslaklar);
            this.tbcEfatura.Controls.Add(this.tpGidenFaturalar);
            this.tbcEfatura.Controls.Add(this.tpGelenFaturalar);
            this.tbcEfatura.Controls.Add(this.tpMukellefListesi);
            this.tbcEfatura.Controls.Add(this.tpAyarlar);
            this.tbcEfatura.Controls.Add(this.tpAnaSayfa);
            this.tbcEfatura.ItemSize = new Size(0, 10);
            this.tbcEfatura.Location = new Point(0, 9);
            this.tbcEfatura.Margin = new Padding(0);
            this.tbcEfatura.Multiline = true;
            this.tbcEfatura.Name = "tbcEfatura";
            this.tbcEfatura.Padding = new Point(0, 0);
            this.tbcEfatura.SelectedIndex = 0;
            this.tbcEfatura.Size = new Size(1008, 603);
            this.tbcEfatura.TabIndex = 2;
            // 
            // tpTaslaklar
            // 
            this.tpTaslaklar.BackColor = Color.Linen;
            this.tpTaslaklar.Controls.Add(this.groupBox3);
            this.tpTaslaklar.Controls.Add(this.pctbTaslak);
            this.tpTaslaklar.Controls.Add(this.btnTaslakFaturaOlustur);
            this.tpTaslaklar.Controls.Add(this.lblTaslakOnayla);
            this.tpTaslaklar.Controls.Add(this.pbTaslak);
            this.tpTaslaklar.Controls.Add(this.btnTaslakDuzenle);
            this.tpTaslaklar.Controls.Add(this.btnTaslakYazdir);
            this.tpTaslaklar.Controls.Add(this.btnTaslakPDFIndir);
            this.tpTaslaklar.Controls.Add(this.btnTaslakRapor);
            this.tpTaslaklar.Controls.Add(this.btnTaslakExceleAktar);
            this.tpTaslaklar.Controls.Add(this.btnTaslakXmlIndir);
            this.tpTaslaklar.Controls.Add(this.btnTaslakSil);
            this.tpTaslaklar.Controls.Add(this.btnTaslakFaturalandir);
            this.tpTaslaklar.Controls.Add(this.label55);
            this.tpTaslaklar.Controls.Add(this.lblTaslakFaturaSayisi);
            this.tpTaslaklar.Controls.Add(this.dgvTaslaklar);
            this.tpTaslaklar.Location = new Point(4, 14);
            this.tpTaslaklar.Name = "tpTaslaklar";
            this.tpTaslaklar.Padding = new Padding(3);
            this.tpTaslaklar.Size = new Size(1000, 585);
            this.tpTaslaklar.TabIndex = 0;
            this.tpTaslaklar.Text = "TASLAKLAR";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cbTaslakSenaryaTuru);
            this.groupBox3.Controls.Add(this.txtTaslakGIBFaturaNo);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.cbTaslakFaturaTipi);
            this.groupBox3.Controls.Add(this.txtTaslakETTN);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.cbTaslakFaturaDurumu);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.btnTaslakAra);
            this.groupBox3.Controls.Add(this.dtpTaslakilkFaturaTarihi);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.dtpTaslaksonFaturaTarihi);
            this.groupBox3.Controls.Add(this.txtTaslakAliciVKNTCKO);
            this.groupBox3.Controls.Add(this.txtTaslakAliciUnvan);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 9F);
            this.groupBox3.Location = new Point(3, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(994, 100);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detaylı Arama";
            // 
            // cbTaslakSenaryaTuru
            // 
            this.cbTaslakSenaryaTuru.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbTaslakSenaryaTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTaslakSenaryaTuru.FlatStyle = FlatStyle.Flat;
            this.cbTaslakSenaryaTuru.FormattingEnabled = true;
            this.cbTaslakSenaryaTuru.Items.AddRange(new object[] {
            "Hepsi",
            "e-Fatura",
            "e-Arşiv"});
            this.cbTaslakSenaryaTuru.Location = new Point(732, 44);
            this.cbTaslakSenaryaTuru.Name = "cbTaslakSenaryaTuru";
            this.cbTaslakSenaryaTuru.Size = new Size(200, 23);
            this.cbTaslakSenaryaTuru.TabIndex = 20;
            // 
            // txtTaslakGIBFaturaNo
            // 
            this.txtTaslakGIBFaturaNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtTaslakGIBFaturaNo.Location = new Point(438, 19);
            this.txtTaslakGIBFaturaNo.Name = "txtTaslakGIBFaturaNo";
            this.txtTaslakGIBFaturaNo.Size = new Size(190, 21);
            this.txtTaslakGIBFaturaNo.TabIndex = 4;
            // 
            // label44
            // 
            this.label44.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.Location = new Point(638, 22);
            this.label44.Name = "label44";
            this.label44.Size = new Size(93, 15);
            this.label44.TabIndex = 0;
            this.label44.Text = "Fatura Durumu:";
            // 
            // cbTaslakFaturaTipi
            // 
            this.cbTaslakFaturaTipi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbTaslakFaturaTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTaslakFaturaTipi.FlatStyle = FlatStyle.Flat;
            this.cbTaslakFaturaTipi.FormattingEnabled = true;
            this.cbTaslakFaturaTipi.Items.AddRange(new object[] {
            "Hepsi",
            "SATIS",
            "ISTISNA",
            "TEVKIFAT"});
            this.cbTaslakFaturaTipi.Location = new Point(732, 70);
            this.cbTaslakFaturaTipi.Name = "cbTaslakFaturaTipi";
            this.cbTaslakFaturaTipi.Size = new Size(200, 23);
            this.cbTaslakFaturaTipi.TabIndex = 19;
            // 
            // txtTaslakETTN
            // 
            this.txtTaslakETTN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.txtTaslakETTN.Location = new Point(98, 19);
            this.txtTaslakETTN.Name = "txtTaslakETTN";
            this.txtTaslakETTN.Size = new Size(200, 21);
            this.txtTaslakETTN.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new Point(638, 47);
            this.label42.Name = "label42";
            this.label42.Size = new Size(83, 15);
            this.label42.TabIndex = 0;
            this.label42.Text = "Senaryo Türü:";
            // 
            // label45
            // 
            this.label45.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new Point(306, 22);
            this.label45.Name = "label45";
            this.label45.Size = new Size(134, 15);
            this.label45.TabIndex = 0;
            this.label45.Text = "GİB(RESMİ) Fatura No:";
            // 
            // cbTaslakFaturaDurumu
            // 
            this.cbTaslakFaturaDurumu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbTaslakFaturaDurumu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTaslakFaturaDurumu.FlatStyle = FlatStyle.Flat;
            this.cbTaslakFaturaDurumu.FormattingEnabled = true;
            this.cbTaslakFaturaDurumu.Items.AddRange(new object[] {
            "Hepsi",
            "Kuyrukta",
            "İşleniyor",
            "GİB\'e İletildi",
            "Onaylandı",
            "Onay Bekliyor",
            "Reddedildi",
            "İade",
            "e-Arşiv iptal",
            "Hata",
            "İptal Edildi"});
            this.cbTaslakFaturaDurumu.Location = new Point(732, 18);
            this.cbTaslakFaturaDurumu.Name = "cbTaslakFaturaDurumu";
            this.cbTaslakFaturaDurumu.Size = new Size(200, 23);
            this.cbTaslakFaturaDurumu.TabIndex = 18;
            // 
            // label40
            // 
            this.label40.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Location = new Point(306, 48);
            this.label40.Name = "label40";
            this.label40.Size = new Size(79, 15);
            this.label40.TabIndex = 0;
            this.label40.Text = "Fatura Tarihi:";
            // 
            // label41
            // 
            this.label41.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new Point(638, 73);
            this.label41.Name = "label41";
            this.label41.Size = new Size(68, 15);
            this.label41.TabIndex = 0;
            this.label41.Text = "Fatura Tipi:";
            // 
            // label48
            // 
            this.label48.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Location = new Point(7, 48);
            this.label48.Name = "label48";
            this.label48.Size = new Size(70, 15);
            this.label48.TabIndex = 0;
            this.label48.Text = "Alıcı Ünvan:";
            // 
            // btnTaslakAra
            // 
            this.btnTaslakAra.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTaslakAra.BackColor = Color.MediumSeaGreen;
            this.btnTaslakAra.FlatStyle = FlatStyle.Flat;
            this.btnTaslakAra.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnTaslakAra.ForeColor = SystemColors.ControlLightLight;
            this.btnTaslakAra.Location = new Point(942, 17);
            this.btnTaslakAra.Name = "btnTaslakAra";
            this.btnTaslakAra.Size = new Size(46, 77);
            this.btnTaslakAra.TabIndex = 14;
            this.btnTaslakAra.Text = "ARA";
            this.btnTaslakAra.UseVisualStyleBackColor = false;
            this.btnTaslakAra.Click += new EventHandler(this.btnTaslakAra_Click);
            // 
            // dtpTaslakilkFaturaTarihi
            // 
            this.dtpTaslakilkFaturaTarihi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dtpTaslakilkFaturaTarihi.Format = DateTimePickerFormat.Short;
            this.dtpTaslakilkFaturaTarihi.Location = new Point(438, 47);
            this.dtpTaslakilkFaturaTarihi.Name = "dtpTaslakilkFaturaTarihi";
            this.dtpTaslakilkFaturaTarihi.Size = new Size(190, 21);
            this.dtpTaslakilkFaturaTarihi.TabIndex = 13;
            // 
            // label49
            // 
            this.label49.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.label49.AutoSize = true;
            this.label49.Location = new Point(7, 22);
            this.label49.Name = "label49";
            this.label49.Size = new Size(41, 15);
            this.label49.TabIndex = 0;
            this.label49.Text = "ETTN:";
            // 
            // dtpTaslaksonFaturaTarihi
            // 
            this.dtpTaslaksonFaturaTarihi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.dtpTaslaksonFaturaTarihi.Format = DateTimePickerFormat.Short;
            this.dtpTaslaksonFaturaTarihi.Location = new Point(438, 73);
            this.dtpTaslaksonFaturaTarihi.Name = "dtpTaslaksonFaturaTarihi";
            this.dtpTaslaksonFaturaTarihi.Size = new Size(190, 21);
            this.dtpTaslaksonFaturaTarihi.TabIndex = 13;
            // 
            // txtTaslakAliciVKNTCKO
            // 
            this.txtTaslakAliciVKNTCKO.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.txtTaslakAliciVKNTCKO.Location = new Point(98, 71);
            this.txtTaslakAliciVKNTCKO.Name = "txtTaslakAliciVKNTCKO";
            this.txtTaslakAliciVKNTCKO.Size = new Size(200, 21);
            this.txtTaslakAliciVKNTCKO.TabIndex = 3;
            // 
            // txtTaslakAliciUnvan
            // 
            this.txtTaslakAliciUnvan.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.txtTaslakAliciUnvan.Location = new Point(98, 45);
            this.txtTaslakAliciUnvan.Name = "txtTaslakAliciUnvan";
            this.txtTaslakAliciUnvan.Size = new Size(200, 21);
            this.txtTaslakAliciUnvan.TabIndex = 2;
            // 
            // label47
            // 
            this.label47.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.label47.AutoSize = true;
            this.label47.Location = new Point(7, 74);
            this.label47.Name = "label47";
            this.label47.Size = new Size(94, 15);
            this.label47.TabIndex = 0;
            this.label47.Text = "Alıcı VKN/TCKN:";
            // 
            // pctbTaslak
            // 
            this.pctbTaslak.Anchor = AnchorStyles.None;
            this.pctbTaslak.BackColor = Color.White;
            this.pctbTaslak.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.IslemYapiliyor;
            this.pctbTaslak.Location = new Point(475, 267);
            this.pctbTaslak.Name = "pctbTaslak";
            this.pctbTaslak.Size = new Size(50, 50);
            this.pctbTaslak.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pctbTaslak.TabIndex = 62;
            this.pctbTaslak.TabStop = false;
            this.pctbTaslak.Visible = false;
            // 
            // btnTaslakFaturaOlustur
            // 
            this.btnTaslakFaturaOlustur.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakFaturaOlustur.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakFaturaOlustur.FlatStyle = FlatStyle.Popup;
            this.btnTaslakFaturaOlustur.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakFaturaOlustur.ForeColor = Color.White;
            this.btnTaslakFaturaOlustur.Location = new Point(0, 526);
            this.btnTaslakFaturaOlustur.Name = "btnTaslakFaturaOlustur";
            this.btnTaslakFaturaOlustur.Size = new Size(147, 32);
            this.btnTaslakFaturaOlustur.TabIndex = 30;
            this.btnTaslakFaturaOlustur.Text = "Fatura Oluştur";
            this.btnTaslakFaturaOlustur.UseVisualStyleBackColor = false;
            this.btnTaslakFaturaOlustur.Click += new EventHandler(this.btnTaslakFaturaOlustur_Click);
            // 
            // lblTaslakOnayla
            // 
            this.lblTaslakOnayla.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lblTaslakOnayla.AutoSize = true;
            this.lblTaslakOnayla.Location = new Point(777, 540);
            this.lblTaslakOnayla.Name = "lblTaslakOnayla";
            this.lblTaslakOnayla.Size = new Size(83, 13);
            this.lblTaslakOnayla.TabIndex = 29;
            this.lblTaslakOnayla.Text = "Onaylama İşlemi";
            this.lblTaslakOnayla.Visible = false;
            // 
            // pbTaslak
            // 
            this.pbTaslak.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.pbTaslak.Location = new Point(0, 562);
            this.pbTaslak.Name = "pbTaslak";
            this.pbTaslak.Size = new Size(1000, 23);
            this.pbTaslak.TabIndex = 28;
            this.pbTaslak.Visible = false;
            // 
            // btnTaslakDuzenle
            // 
            this.btnTaslakDuzenle.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakDuzenle.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakDuzenle.FlatStyle = FlatStyle.Popup;
            this.btnTaslakDuzenle.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakDuzenle.ForeColor = Color.White;
            this.btnTaslakDuzenle.Location = new Point(306, 488);
            this.btnTaslakDuzenle.Name = "btnTaslakDuzenle";
            this.btnTaslakDuzenle.Size = new Size(147, 32);
            this.btnTaslakDuzenle.TabIndex = 27;
            this.btnTaslakDuzenle.Text = "Düzenle";
            this.btnTaslakDuzenle.UseVisualStyleBackColor = false;
            this.btnTaslakDuzenle.Click += new EventHandler(this.btnTaslakDuzenle_Click);
            // 
            // btnTaslakYazdir
            // 
            this.btnTaslakYazdir.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakYazdir.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakYazdir.FlatStyle = FlatStyle.Popup;
            this.btnTaslakYazdir.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakYazdir.ForeColor = Color.White;
            this.btnTaslakYazdir.Location = new Point(0, 488);
            this.btnTaslakYazdir.Name = "btnTaslakYazdir";
            this.btnTaslakYazdir.Size = new Size(147, 32);
            this.btnTaslakYazdir.TabIndex = 26;
            this.btnTaslakYazdir.Text = "Görüntüle";
            this.btnTaslakYazdir.UseVisualStyleBackColor = false;
            this.btnTaslakYazdir.Click += new EventHandler(this.btnTaslakYazdir_Click);
            // 
            // btnTaslakPDFIndir
            // 
            this.btnTaslakPDFIndir.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakPDFIndir.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakPDFIndir.FlatStyle = FlatStyle.Popup;
            this.btnTaslakPDFIndir.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakPDFIndir.ForeColor = Color.White;
            this.btnTaslakPDFIndir.Location = new Point(459, 488);
            this.btnTaslakPDFIndir.Name = "btnTaslakPDFIndir";
            this.btnTaslakPDFIndir.Size = new Size(147, 32);
            this.btnTaslakPDFIndir.TabIndex = 25;
            this.btnTaslakPDFIndir.Text = "Pdf İndir";
            this.btnTaslakPDFIndir.UseVisualStyleBackColor = false;
            this.btnTaslakPDFIndir.Click += new EventHandler(this.btnTaslakPDFIndir_Click);
            // 
            // btnTaslakRapor
            // 
            this.btnTaslakRapor.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakRapor.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakRapor.FlatStyle = FlatStyle.Popup;
            this.btnTaslakRapor.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakRapor.ForeColor = Color.White;
            this.btnTaslakRapor.Location = new Point(306, 526);
            this.btnTaslakRapor.Name = "btnTaslakRapor";
            this.btnTaslakRapor.Size = new Size(147, 32);
            this.btnTaslakRapor.TabIndex = 24;
            this.btnTaslakRapor.Text = "Rapor";
            this.btnTaslakRapor.UseVisualStyleBackColor = false;
            this.btnTaslakRapor.Click += new EventHandler(this.btnTaslakRapor_Click);
            // 
            // btnTaslakExceleAktar
            // 
            this.btnTaslakExceleAktar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakExceleAktar.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakExceleAktar.FlatStyle = FlatStyle.Popup;
            this.btnTaslakExceleAktar.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakExceleAktar.ForeColor = Color.White;
            this.btnTaslakExceleAktar.Location = new Point(612, 488);
            this.btnTaslakExceleAktar.Name = "btnTaslakExceleAktar";
            this.btnTaslakExceleAktar.Size = new Size(147, 32);
            this.btnTaslakExceleAktar.TabIndex = 24;
            this.btnTaslakExceleAktar.Text = "Excel\'e Aktar";
            this.btnTaslakExceleAktar.UseVisualStyleBackColor = false;
            this.btnTaslakExceleAktar.Click += new EventHandler(this.btnTaslakExceleAktar_Click);
            // 
            // btnTaslakXmlIndir
            // 
            this.btnTaslakXmlIndir.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakXmlIndir.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakXmlIndir.FlatStyle = FlatStyle.Popup;
            this.btnTaslakXmlIndir.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakXmlIndir.ForeColor = Color.White;
            this.btnTaslakXmlIndir.Location = new Point(459, 526);
            this.btnTaslakXmlIndir.Name = "btnTaslakXmlIndir";
            this.btnTaslakXmlIndir.Size = new Size(147, 32);
            this.btnTaslakXmlIndir.TabIndex = 24;
            this.btnTaslakXmlIndir.Text = "Xml İndir";
            this.btnTaslakXmlIndir.UseVisualStyleBackColor = false;
            this.btnTaslakXmlIndir.Click += new EventHandler(this.btnTaslakXmlIndir_Click);
            // 
            // btnTaslakSil
            // 
            this.btnTaslakSil.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakSil.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakSil.FlatStyle = FlatStyle.Popup;
            this.btnTaslakSil.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakSil.ForeColor = Color.White;
            this.btnTaslakSil.Location = new Point(153, 526);
            this.btnTaslakSil.Name = "btnTaslakSil";
            this.btnTaslakSil.Size = new Size(147, 32);
            this.btnTaslakSil.TabIndex = 23;
            this.btnTaslakSil.Text = "Sil";
            this.btnTaslakSil.UseVisualStyleBackColor = false;
            this.btnTaslakSil.Click += new EventHandler(this.btnTaslakSil_Click);
            // 
            // btnTaslakFaturalandir
            // 
            this.btnTaslakFaturalandir.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnTaslakFaturalandir.BackColor = Color.FromArgb(60, 141, 188);
            this.btnTaslakFaturalandir.FlatStyle = FlatStyle.Popup;
            this.btnTaslakFaturalandir.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnTaslakFaturalandir.ForeColor = Color.White;
            this.btnTaslakFaturalandir.Location = new Point(153, 488);
            this.btnTaslakFaturalandir.Name = "btnTaslakFaturalandir";
            this.btnTaslakFaturalandir.Size = new Size(147, 32);
            this.btnTaslakFaturalandir.TabIndex = 22;
            this.btnTaslakFaturalandir.Text = "Onaya Gönder";
            this.btnTaslakFaturalandir.UseVisualStyleBackColor = false;
            this.btnTaslakFaturalandir.Click += new EventHandler(this.btnTaslakFaturalandir_Click);
            // 
            // label55
            // 
            this.label55.Anchor = AnchorStyles.Top;
            this.label55.AutoSize = true;
            this.label55.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label55.Location = new Point(453, 1);
            this.label55.Name = "label55";
            this.label55.Size = new Size(94, 16);
            this.label55.TabIndex = 20;
            this.label55.Text = "TASLAKLAR";
            // 
            // lblTaslakFaturaSayisi
            // 
            this.lblTaslakFaturaSayisi.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.lblTaslakFaturaSayisi.AutoSize = true;
            this.lblTaslakFaturaSayisi.Location = new Point(824, 485);
            this.lblTaslakFaturaSayisi.Name = "lblTaslakFaturaSayisi";
            this.lblTaslakFaturaSayisi.Size = new Size(111, 13);
            this.lblTaslakFaturaSayisi.TabIndex = 18;
            this.lblTaslakFaturaSayisi.Text = "Taslak Fatura Sayısı : ";
            // 
            // dgvTaslaklar
            // 
            this.dgvTaslaklar.AllowUserToAddRows = false;
            this.dgvTaslaklar.AllowUserToDeleteRows = false;
            this.dgvTaslaklar.AllowUserToOrderColumns = true;
            this.dgvTaslaklar.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvTaslaklar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaslaklar.BackgroundColor = Color.Linen;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvTaslaklar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTaslaklar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 214, 170);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvTaslaklar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTaslaklar.Location = new Point(0, 125);
            this.dgvTaslaklar.MultiSelect = false;
            this.dgvTaslaklar.Name = "dgvTaslaklar";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvTaslaklar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTaslaklar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTaslaklar.Size = new Size(1000, 357);
            this.dgvTaslaklar.TabIndex = 16;
            this.dgvTaslaklar.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvTaslaklar_CellMouseDown);
            this.dgvTaslaklar.RowEnter += new DataGridViewCellEventHandler(this.dgvTaslaklar_RowEnter);
            // 
            // tpGidenFaturalar
            // 
            this.tpGidenFaturalar.BackColor = Color.Linen;
            this.tpGidenFaturalar.Controls.Add(this.btnGidenSmsGonder);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenRapor);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenExceleAktar);
            this.tpGidenFaturalar.Controls.Add(this.pctbGiden);
            this.tpGidenFaturalar.Controls.Add(this.lblGidenMail);
            this.tpGidenFaturalar.Controls.Add(this.pbGiden);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenFaturaDurumKontrol);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenIptalEt);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenXmlIndir);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenTekrarGonder);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenEmailGonder);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenYazdir);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenPDFIndir);
            this.tpGidenFaturalar.Controls.Add(this.btnGidenLogKayitlari);
            this.tpGidenFaturalar.Controls.Add(this.lblGidenFaturaListesi);
            this.tpGidenFaturalar.Controls.Add(this.grpbGidenFaturaDetayliArama);
            this.tpGidenFaturalar.Controls.Add(this.lblGidenFaturaSayisi);
            this.tpGidenFaturalar.Controls.Add(this.dgvGidenFaturalar);
            this.tpGidenFaturalar.Location = new Point(4, 14);
            this.tpGidenFaturalar.Name = "tpGidenFaturalar";
            this.tpGidenFaturalar.Padding = new Padding(3);
            this.tpGidenFaturalar.Size = new Size(1000, 585);
            this.tpGidenFaturalar.TabIndex = 1;
            this.tpGidenFaturalar.Text = "GİDEN FATURALAR";
            // 
            // btnGidenSmsGonder
            // 
            this.btnGidenSmsGonder.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnGidenSmsGonder.BackColor = Color.FromArgb(60, 141, 188);
            this.btnGidenSmsGonder.FlatStyle = FlatStyle.Popup;
            this.btnGidenSmsGonder.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnGidenSmsGonder.ForeColor = Color.White;
            this.btnGidenSmsGonder.Location = new Point(763, 478);
            this.btnGidenSmsGonder.Name = "btnGidenSmsGonder";
            this.btnGidenSmsGonder.Size = new Size(94, 32);
            this.btnGidenSmsGonder.TabIndex = 66;
            this.btnGidenSmsGonder.Text = "Sms Gönder";
            this.btnGidenSmsGonder.UseVisualStyleBackColor = false;
            this.btnGidenSmsGonder.Visible = false;
            this.btnGidenSmsGonder.Click += new EventHandler(this.btnGidenSmsGonder_Click);
            // 
            // btnGidenRapor
            // 
            this.btnGidenRapor.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnGidenRapor.BackColor = Color.FromArgb(60, 141, 188);
            this.btnGidenRapor.FlatStyle = FlatStyle.Popup;
            this.btnGidenRapor.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnGidenRapor.ForeColor = Color.White;
            this.btnGidenRapor.Location = new Point(306, 516);
            this.btnGidenRapor.Name = "btnGidenRapor";
            this.btnGidenRapor.Size = new Size(147, 32);
            this.btnGidenRapor.TabIndex = 65;
            this.btnGidenRapor.Text = "Rapor";
            this.btnGidenRapor.UseVisualStyleBackColor = false;
            this.btnGidenRapor.Click += new EventHandler(this.btnGidenRapor_Click);
            // 
            // btnGidenExceleAktar
            // 
            this.btnGidenExceleAktar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnGidenExceleAktar.BackColor = Color.FromArgb(60, 141, 188);
            this.btnGidenExceleAktar.FlatStyle = FlatStyle.Popup;
            this.btnGidenExceleAktar.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnGidenExceleAktar.ForeColor = Color.White;
            this.btnGidenExceleAktar.Location = new Point(612, 478);
            this.btnGidenExceleAktar.Name = "btnGidenExceleAktar";
            this.btnGidenExceleAktar.Size = new Size(147, 32);
            this.btnGidenExceleAktar.TabIndex = 64;
            this.btnGidenExceleAktar.Text = "Excel\'e Aktar";
            this.btnGidenExceleAktar.UseVisualStyleBackColor = false;
            this.btnGidenExceleAktar.Click += new EventHandler(this.btnGidenExceleAktar_Click);
            // 
            // pctbGiden
            // 
            this.pctbGiden.Anchor = AnchorStyles.None;
            this.pctbGiden.BackColor = Color.White;
            this.pctbGiden.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.IslemYapiliyor;
            this.pctbGiden.Location = new Point(475, 262);
            this.pctbGiden.Name = "pctbGiden";
            this.pctbGiden.Size = new Size(50, 50);
            this.pctbGiden.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pctbGiden.TabIndex = 63;
            this.pctbGiden.TabStop = false;
            this.pctbGiden.Visible = false;
            // 
            // lblGidenMail
            // 
            this.lblGidenMail.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblGidenMail.AutoSize = true;
            this.lblGidenMail.Location = new Point(774, 522);
            this.lblGidenMail.Name = "lblGidenMail";
            this.lblGidenMail.Size = new Size(83, 13);
            this.lblGidenMail.TabIndex = 41;
            this.lblGidenMail.Text = "Onaylama İşlemi";
            this.lblGidenMail.Visible = false;
            // 
            // pbGiden
            // 
            this.pbGiden.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pbGiden.Location = new Point(0, 552);
            this.pbGiden.Name = "pbGiden";
            this.pbGiden.Size = new Size(1000, 23);
            this.pbGiden.TabIndex = 40;
            this.pbGiden.Visible = false;
            // 
            // btnGidenFaturaDurumKontrol
            // 
            this.btnGidenFaturaDurumKontrol.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnGidenFaturaDurumKontrol.BackColor = Color.FromArgb(60, 141, 188);
            this.btnGidenFaturaDurumKontrol.FlatStyle = FlatStyle.Popup;
            this.btnGidenFaturaDurumKontrol.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnGidenFaturaDurumKontrol.ForeColor = Color.White;
            this.btnGidenFaturaDurumKontrol.Location = new Point(612, 516);
            this.btnGidenFaturaDurumKontrol.Name = "btnGidenFaturaDurumKontrol";
            this.btnGidenFaturaDurumKontrol.Size = new Size(147, 32);
            this.btnGidenFaturaDurumKontrol.TabIndex = 39;
            this.btnGidenFaturaDurumKontrol.Text = "Durum Güncelle";
            this.btnGidenFaturaDurumKontrol.UseVisualStyleBackColor = false;
            this.btnGidenFaturaDurumKontrol.Click += new EventHandler(this.btnGidenFaturaDurumKontrol_Click);
            // 
            // btnGidenIptalEt
            // 
            this.btnGidenIptalEt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnGidenIptalEt.BackColor = Color.FromArgb(60, 141, 188);
            this.btnGidenIptalEt.FlatStyle = FlatStyle.Popup;
            this.btnGidenIptalEt.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.btnGidenIptalEt.ForeColor = Color.White;
            this.btnGidenIptalEt.Location = new Point(0, 516);
            this.btnGidenIptalEt.Name = "btnGidenIptalEt";
            this.btnGidenIptalEt.Size = new Size(147, 32);
            this.btnGidenIptalEt.TabIndex = 38;
            this.btnGidenIptalEt.Text = "İptal Et";
            this.btnGidenIptalEt.UseVisualStyleBackColor = false;
            this.btnGidenIptalEt.Click += new EventHandler(this.btnGidenIptalEt_Click);
            // 
            // btnGidenXmlIndir
            // 
            this.btnGidenXmlIndir.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnGidenXmlIndir.BackColor = Color.FromArgb(60, 141, 188);
            this.btnGidenXmlIndir.FlatStyle = FlatStyle.Popup;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
        #endregion
    }
}
