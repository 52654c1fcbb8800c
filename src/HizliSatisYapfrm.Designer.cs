using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using IndikatorCozumleyici;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "HizliSatisYapfrm.cs" };

        public HizliSatisYapfrm()
        {
            InitializeComponent();
            frm = (AnaForm)Application.OpenForms["AnaForm"];
        }

        #region Alanlar
        bool lisansli = false;
        public bool temTeraziBaglanti = false;
        bool temTeraziOkuma = false;
        bool PaketGrupGeliyorsa = false;
        bool AyniStokAyniSatirEkleHizli = false;
        bool KlavyeAktifMi = false;
        bool FaturaCiktiAl = false;
        bool MakbuzCiktiAl = false;
        bool BilgiFisiCiktiAl = false;
        DateTime timeStamp = DateTime.MinValue;
        string barkodVar = "hayır";
        string HizliSatisCariGrup = "";
        string yaziIle = "";
        string OdemeSekli = "";
        string faturaTuru = "SATIŞ FATURASI";
        string faturaNo = "";
        string faturaurunadmiktaraciklamacariisl = "";
        string gelenId = "";
        string banka_adi = "";
        string satisRiskIslemi = "";
        string satisRiskLimiti = "0";
        string FaturaYaziciAdi = "";
        string MakbuzYaziciAdi = "";
        string BilgiFisiYaziciAdi = "";
        int FaturaYaziciSayisi = 1;
        int MakbuzYaziciSayisi = 1;
        int BilgiFisiYaziciSayisi = 1;
        int cariId = 0;
        int depoId = 0;
        int banka_id = 0;
        int kasa_id = 0;
        int i = 0;
        int ix = 0;
        int fisno = 0;
        int faturaId = 0;
        public int HizliSatisFaturaId = 0;
        int cariIslID = 0;
        int rowIndex = 0;
        double barkodMiktar = 1;
        double maliyet = 0;
        double KdvTopla = 0;
        double toplamiTopla = 0;
        double OtvTopla = 0;
        double TevkifatTopla = 0;
        double İskontoTopla = 0;
        double geneltoplamiTopla = 0;
        double anaToplam = 0;
        Button SagTikButton;
        TextBox seciliTextbox;
        Cozumleyici icozumle;
        Stopwatch IslemBittiMi = new Stopwatch();
        AnaForm frm;
        #endregion

        #region Kontroller
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer5;
        private Panel pnlUst;
        private Panel pnlAlt;
        private Panel pnlToplam;
        private Panel pnlTus;
        private Panel pnlOdeme;
        private Panel pnlVerifoneTaksit;
        public DataGridView dgvSatisUrun;
        public TextBox txtBarkod;
        private TextBox txtMiktar;
        private TextBox txtVerilenPara;
        private TextBox txtTaksitTutar;
        private TextBox txtUnvan;
        private TextBox txtYetkili;
        private TextBox txtGenelToplamTL;
        private TextBox txtGenelToplamDolar;
        private TextBox txtGenelToplamEuro;
        private Label lblPUstu;
        private Label lblVTutar;
        private Label lblTTutar;
        private Label lblParaUstu;
        private Label lblVerilenTutar;
        private Label lblToplamBaslik;
        private Label lblBarkod;
        private Label lblMiktar;
        private Label lblUnvan;
        private Label lblYetkili;
        private Label lblTL;
        private Label lblDolar;
        private Label lblEuro;
        private Label lblTaksit;
        private Label lblbtnHizli1;
        private CheckBox chkBilgiFisiYazdir;
        private ComboBox cbIskontoHangiToplamdan;
        private TabControl tabHizli;
        private TabPage tabHizli1;
        private TabPage tabHizli2;
        private TabPage tabHizli3;
        private TabPage tabHizli4;
        private TabPage tabHizli5;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ürünİsmiToolStripMenuItem;
        private Button btnCariSec;
        private Button btnStokBul;
        private Button btnUrunDuzenle;
        private Button btnNakitOdeme;
        private Button btnCokluOdeme;
        private Button btnTaksitdeme;
        private Button btnYeniSayfa;
        private Button btnTekCekimOdeme;
        private Button btnVeresiyeAcikOdeme;
        private Button btnAzalt;
        private Button btnArttir;
        private Button btnUrunSil;
        private Button btnSatisTemizle;
        private Button btnParaSil;
        #endregion

        /// <summary>Hot buttons per tab page (btnHizli1.. numbered across the pages).</summary>
        const int HizliButonSayfaBasi = 20;

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.splitContainer5 = new SplitContainer();
            this.pnlUst = new Panel();
            this.pnlAlt = new Panel();
            this.pnlToplam = new Panel();
            this.pnlTus = new Panel();
            this.pnlOdeme = new Panel();
            this.pnlVerifoneTaksit = new Panel();
            this.dgvSatisUrun = new DataGridView();
            this.txtBarkod = new TextBox();
            this.txtMiktar = new TextBox();
            this.txtVerilenPara = new TextBox();
            this.txtTaksitTutar = new TextBox();
            this.txtUnvan = new TextBox();
            this.txtYetkili = new TextBox();
            this.txtGenelToplamTL = new TextBox();
            this.txtGenelToplamDolar = new TextBox();
            this.txtGenelToplamEuro = new TextBox();
            this.lblPUstu = new Label();
            this.lblVTutar = new Label();
            this.lblTTutar = new Label();
            this.lblParaUstu = new Label();
            this.lblVerilenTutar = new Label();
            this.lblToplamBaslik = new Label();
            this.lblBarkod = new Label();
            this.lblMiktar = new Label();
            this.lblUnvan = new Label();
            this.lblYetkili = new Label();
            this.lblTL = new Label();
            this.lblDolar = new Label();
            this.lblEuro = new Label();
            this.lblTaksit = new Label();
            this.chkBilgiFisiYazdir = new CheckBox();
            this.cbIskontoHangiToplamdan = new ComboBox();
            this.tabHizli = new TabControl();
            this.tabHizli1 = new TabPage();
            this.tabHizli2 = new TabPage();
            this.tabHizli3 = new TabPage();
            this.tabHizli4 = new TabPage();
            this.tabHizli5 = new TabPage();
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.ürünİsmiToolStripMenuItem = new ToolStripMenuItem();
            this.btnCariSec = new Button();
            this.btnStokBul = new Button();
            this.btnUrunDuzenle = new Button();
            this.btnNakitOdeme = new Button();
            this.btnCokluOdeme = new Button();
            this.btnTaksitdeme = new Button();
            this.btnYeniSayfa = new Button();
            this.btnTekCekimOdeme = new Button();
            this.btnVeresiyeAcikOdeme = new Button();
            this.btnAzalt = new Button();
            this.btnArttir = new Button();
            this.btnUrunSil = new Button();
            this.btnSatisTemizle = new Button();
            this.btnParaSil = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatisUrun)).BeginInit();
            this.SuspendLayout();

            Font buyuk = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            Font orta = new Font("Microsoft Sans Serif", 10F);

            // splitContainer1: left the sale, right hot buttons / totals / payment
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new Size(1011, 701);
            this.splitContainer1.SplitterDistance = 560;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.dgvSatisUrun);
            this.splitContainer1.Panel1.Controls.Add(this.pnlAlt);
            this.splitContainer1.Panel1.Controls.Add(this.pnlUst);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer5);

            // pnlUst: customer and barcode
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Dock = DockStyle.Top;
            this.pnlUst.Height = 110;
            Yerlestir(this.pnlUst, this.btnCariSec, "btnCariSec", "Cari Seç (F1)", 5, 5, 110, 45);
            Yerlestir(this.pnlUst, this.lblUnvan, "lblUnvan", "Ünvan", 120, 5, 60, 20);
            Yerlestir(this.pnlUst, this.txtUnvan, "txtUnvan", "", 180, 3, 250, 24);
            Yerlestir(this.pnlUst, this.lblYetkili, "lblYetkili", "Yetkili", 120, 32, 60, 20);
            Yerlestir(this.pnlUst, this.txtYetkili, "txtYetkili", "", 180, 30, 250, 24);
            Yerlestir(this.pnlUst, this.lblBarkod, "lblBarkod", "Barkod", 5, 65, 60, 20);
            Yerlestir(this.pnlUst, this.txtBarkod, "txtBarkod", "", 70, 60, 300, 30);
            this.txtBarkod.Font = buyuk;
            Yerlestir(this.pnlUst, this.btnStokBul, "btnStokBul", "Stok Bul (F2)", 380, 58, 110, 40);
            this.txtUnvan.ReadOnly = true;
            this.txtYetkili.ReadOnly = true;

            // dgvSatisUrun: columns are built by dgvHazirla
            this.dgvSatisUrun.Name = "dgvSatisUrun";
            this.dgvSatisUrun.Dock = DockStyle.Fill;
            this.dgvSatisUrun.BackgroundColor = Color.White;
            this.dgvSatisUrun.MultiSelect = false;
            this.dgvSatisUrun.RowTemplate.Height = 32;
            this.dgvSatisUrun.Font = orta;

            // pnlAlt: quantity and line buttons
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Dock = DockStyle.Bottom;
            this.pnlAlt.Height = 95;
            Yerlestir(this.pnlAlt, this.lblMiktar, "lblMiktar", "Miktar", 5, 12, 55, 20);
            Yerlestir(this.pnlAlt, this.btnAzalt, "btnAzalt", "-", 60, 5, 40, 35);
            Yerlestir(this.pnlAlt, this.txtMiktar, "txtMiktar", "0", 105, 8, 80, 30);
            this.txtMiktar.Font = buyuk;
            this.txtMiktar.Enabled = false;
            this.btnAzalt.Enabled = false;
            this.btnArttir.Enabled = false;
            Yerlestir(this.pnlAlt, this.btnArttir, "btnArttir", "+", 190, 5, 40, 35);
            Yerlestir(this.pnlAlt, this.btnUrunSil, "btnUrunSil", "Ürün Sil", 240, 5, 90, 35);
            Yerlestir(this.pnlAlt, this.btnUrunDuzenle, "btnUrunDuzenle", "Ürün Düzenle (F3)", 335, 5, 120, 35);
            Yerlestir(this.pnlAlt, this.btnSatisTemizle, "btnSatisTemizle", "Satışı Temizle (Esc)", 5, 50, 140, 35);
            Yerlestir(this.pnlAlt, this.btnYeniSayfa, "btnYeniSayfa", "Yeni Sayfa (F8)", 150, 50, 120, 35);
            Yerlestir(this.pnlAlt, this.cbIskontoHangiToplamdan, "cbIskontoHangiToplamdan", "", 275, 56, 130, 24);
            this.cbIskontoHangiToplamdan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbIskontoHangiToplamdan.Items.AddRange(new object[] { "Genel Toplamdan", "Ara Toplamdan" });
            Yerlestir(this.pnlAlt, this.chkBilgiFisiYazdir, "chkBilgiFisiYazdir", "Bilgi Fişi Yazdır", 410, 56, 130, 24);

            // splitContainer5: top hot-button tabs, bottom totals/keypad/payment
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = Orientation.Horizontal;
            this.splitContainer5.Size = new Size(447, 701);
            this.splitContainer5.SplitterDistance = 300;
            this.splitContainer5.Dock = DockStyle.Fill;
            this.splitContainer5.Panel1.Controls.Add(this.tabHizli);
            this.splitContainer5.Panel2.Controls.Add(this.pnlOdeme);
            this.splitContainer5.Panel2.Controls.Add(this.pnlTus);
            this.splitContainer5.Panel2.Controls.Add(this.pnlToplam);

            // tabHizli with its five pages of hot buttons
            this.tabHizli.Name = "tabHizli";
            this.tabHizli.Dock = DockStyle.Fill;
            TabPage[] sayfalar = { this.tabHizli1, this.tabHizli2, this.tabHizli3, this.tabHizli4, this.tabHizli5 };
            for (int s = 0; s < sayfalar.Length; s++)
            {
                sayfalar[s].Name = "tabHizli" + (s + 1).ToString();
                sayfalar[s].Text = "Sayfa " + (s + 1).ToString();
                sayfalar[s].AutoScroll = true;
                sayfalar[s].TabIndexChanged += new EventHandler(this.tabHizli_TabIndexChanged);
                this.tabHizli.Controls.Add(sayfalar[s]);
                for (int b = 0; b < HizliButonSayfaBasi; b++)
                {
                    int no = s * HizliButonSayfaBasi + b + 1;
                    int x = 5 + (b % 5) * 88;
                    int y = 5 + (b / 5) * 95;
                    Button btn = new Button();
                    btn.Name = "btnHizli" + no.ToString();
                    btn.Text = "Tanımsız";
                    btn.Location = new Point(x, y);
                    btn.Size = new Size(84, 72);
                    btn.TextImageRelation = TextImageRelation.ImageAboveText;
                    btn.Click += new EventHandler(this.HizliButonBasildi);
                    btn.MouseUp += new MouseEventHandler(this.Buton_SagTik_Olay);
                    sayfalar[s].Controls.Add(btn);
                    Label lbl = no == 1 ? this.lblbtnHizli1 = new Label() : new Label();
                    lbl.Name = "lbl" + btn.Name;
                    lbl.Text = "";
                    lbl.TextAlign = ContentAlignment.MiddleCenter;
                    lbl.Location = new Point(x, y + 73);
                    lbl.Size = new Size(84, 18);
                    sayfalar[s].Controls.Add(lbl);
                }
            }
            this.tabHizli.DoubleClick += new EventHandler(this.tabHizli_DoubleClick);
            this.tabHizli.SelectedIndexChanged += new EventHandler(this.tabHizli_SelectedIndexChanged);

            // contextMenuStrip1: right click on a hot button
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Items.Add(this.ürünİsmiToolStripMenuItem);
            this.ürünİsmiToolStripMenuItem.Name = "ürünİsmiToolStripMenuItem";
            this.ürünİsmiToolStripMenuItem.Text = "Ürün Tanımla";
            this.ürünİsmiToolStripMenuItem.Click += new EventHandler(this.ürünİsmiToolStripMenuItem_Click);

            // pnlToplam: totals, given money, change
            this.pnlToplam.Name = "pnlToplam";
            this.pnlToplam.Dock = DockStyle.Top;
            this.pnlToplam.Height = 155;
            Yerlestir(this.pnlToplam, this.lblToplamBaslik, "lblToplamBaslik", "GENEL TOPLAM", 5, 5, 120, 20);
            Yerlestir(this.pnlToplam, this.lblTTutar, "lblTTutar", "0,00", 130, 5, 120, 20);
            Yerlestir(this.pnlToplam, this.lblTL, "lblTL", "TL", 5, 35, 30, 20);
            Yerlestir(this.pnlToplam, this.txtGenelToplamTL, "txtGenelToplamTL", "0,00", 40, 28, 250, 60);
            this.txtGenelToplamTL.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold);
            this.txtGenelToplamTL.ReadOnly = true;
            this.txtGenelToplamTL.TextAlign = HorizontalAlignment.Right;
            Yerlestir(this.pnlToplam, this.lblDolar, "lblDolar", "$", 300, 30, 20, 20);
            Yerlestir(this.pnlToplam, this.txtGenelToplamDolar, "txtGenelToplamDolar", "0,00", 320, 28, 110, 24);
            Yerlestir(this.pnlToplam, this.lblEuro, "lblEuro", "€", 300, 60, 20, 20);
            Yerlestir(this.pnlToplam, this.txtGenelToplamEuro, "txtGenelToplamEuro", "0,00", 320, 58, 110, 24);
            this.txtGenelToplamDolar.ReadOnly = true;
            this.txtGenelToplamEuro.ReadOnly = true;
            Label lblVerilenBaslik = new Label();
            Label lblParaUstuBaslik = new Label();
            Yerlestir(this.pnlToplam, lblVerilenBaslik, "lblVerilenBaslik", "Verilen", 5, 98, 60, 20);
            Yerlestir(this.pnlToplam, this.txtVerilenPara, "txtVerilenPara", "0,00", 65, 94, 110, 28);
            this.txtVerilenPara.Font = buyuk;
            Yerlestir(this.pnlToplam, this.lblVTutar, "lblVTutar", "0,00", 180, 98, 80, 20);
            Yerlestir(this.pnlToplam, lblParaUstuBaslik, "lblParaUstuBaslik", "Para Üstü", 265, 98, 75, 20);
            Yerlestir(this.pnlToplam, this.lblPUstu, "lblPUstu", "0,00", 340, 96, 100, 24);
            this.lblPUstu.Font = buyuk;
            this.lblPUstu.ForeColor = Color.DarkRed;
            // the same two amounts in large type (also sent to the customer display)
            Yerlestir(this.pnlToplam, this.lblVerilenTutar, "lblVerilenTutar", "0,00", 5, 124, 200, 24);
            Yerlestir(this.pnlToplam, this.lblParaUstu, "lblParaUstu", "0,00", 220, 124, 220, 24);
            this.lblVerilenTutar.Font = buyuk;
            this.lblParaUstu.Font = buyuk;
            this.lblParaUstu.ForeColor = Color.DarkRed;

            // pnlTus: keypad and money buttons
            this.pnlTus.Name = "pnlTus";
            this.pnlTus.Dock = DockStyle.Left;
            this.pnlTus.Width = 230;
            string[] tuslar = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ",", "S", "C", "E" };
            for (int t = 0; t < tuslar.Length; t++)
            {
                Button tus = new Button();
                string ad = tuslar[t] == "," ? "Virgul" : tuslar[t];
                tus.Name = "btn" + ad;
                tus.Text = tuslar[t] == "S" ? "←" : tuslar[t] == "E" ? "Enter" : tuslar[t];
                tus.Tag = tuslar[t];
                tus.Font = buyuk;
                tus.Location = new Point(5 + (t % 3) * 48, 5 + (t / 3) * 42);
                tus.Size = new Size(45, 38);
                tus.Click += new EventHandler(this.btnSayiBasma_Click);
                if (tus.Name == "btn1") tus.KeyDown += new KeyEventHandler(this.tusTakimiBasildi);
                this.pnlTus.Controls.Add(tus);
            }
            string[] paralar = { "5", "10", "20", "50", "100", "200" };
            for (int p = 0; p < paralar.Length; p++)
            {
                Button para = new Button();
                para.Name = "btnPara" + paralar[p];
                para.Text = paralar[p] + " TL";
                para.Tag = paralar[p];
                para.Location = new Point(150, 5 + p * 36);
                para.Size = new Size(75, 33);
                para.Click += new EventHandler(this.HizliParaBasildi);
                this.pnlTus.Controls.Add(para);
            }
            Yerlestir(this.pnlTus, this.btnParaSil, "btnParaSil", "Para Sil", 150, 221, 75, 33);

            // pnlOdeme: payment buttons
            this.pnlOdeme.Name = "pnlOdeme";
            this.pnlOdeme.Dock = DockStyle.Fill;
            Yerlestir(this.pnlOdeme, this.btnNakitOdeme, "btnNakitOdeme", "Nakit (F4)", 5, 5, 100, 50);
            Yerlestir(this.pnlOdeme, this.btnCokluOdeme, "btnCokluOdeme", "Çoklu Ödeme (F5)", 110, 5, 100, 50);
            Yerlestir(this.pnlOdeme, this.btnTekCekimOdeme, "btnTekCekimOdeme", "Kredi Kartı (F9)", 5, 60, 100, 50);
            Yerlestir(this.pnlOdeme, this.btnVeresiyeAcikOdeme, "btnVeresiyeAcikOdeme", "Açık Hesap (F10)", 110, 60, 100, 50);
            this.btnNakitOdeme.BackColor = Color.LightGreen;
            this.pnlOdeme.Controls.Add(this.pnlVerifoneTaksit);
            this.pnlVerifoneTaksit.Name = "pnlVerifoneTaksit";
            this.pnlVerifoneTaksit.Location = new Point(5, 115);
            this.pnlVerifoneTaksit.Size = new Size(205, 55);
            this.pnlVerifoneTaksit.Enabled = false;
            Yerlestir(this.pnlVerifoneTaksit, this.lblTaksit, "lblTaksit", "Taksit", 0, 5, 45, 20);
            Yerlestir(this.pnlVerifoneTaksit, this.txtTaksitTutar, "txtTaksitTutar", "1", 45, 3, 40, 24);
            Yerlestir(this.pnlVerifoneTaksit, this.btnTaksitdeme, "btnTaksitdeme", "Taksitli (F7)", 90, 0, 110, 50);

            // events
            this.txtBarkod.KeyDown += new KeyEventHandler(this.txtBarkod_KeyDown);
            this.txtBarkod.Click += new EventHandler(this.txtBarkod_Click);
            this.txtBarkod.TextChanged += new EventHandler(this.txtBarkod_TextChanged);
            this.txtMiktar.KeyPress += new KeyPressEventHandler(this.txtMiktar_KeyPress);
            this.txtMiktar.TextChanged += new EventHandler(this.txtMiktar_TextChanged);
            this.txtVerilenPara.TextChanged += new EventHandler(this.txtVerilenPara_TextChanged);
            this.txtVerilenPara.Click += new EventHandler(this.txtVerilenPara_Click);
            this.txtVerilenPara.Leave += new EventHandler(this.txtVerilenPara_Leave);
            this.txtUnvan.Click += new EventHandler(this.txtUnvan_Click);
            this.txtYetkili.Click += new EventHandler(this.txtYetkili_Click);
            this.txtGenelToplamTL.TextChanged += new EventHandler(this.txtGenelToplamTL_TextChanged);
            this.txtGenelToplamDolar.TextChanged += new EventHandler(this.txtGenelToplamDolar_TextChanged);
            this.txtGenelToplamEuro.TextChanged += new EventHandler(this.txtGenelToplamEuro_TextChanged);
            this.dgvSatisUrun.RowEnter += new DataGridViewCellEventHandler(this.dgvSatisUrun_RowEnter);
            this.dgvSatisUrun.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvSatisUrun_RowsAdded);
            this.dgvSatisUrun.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvSatisUrun_RowsRemoved);
            this.dgvSatisUrun.DoubleClick += new EventHandler(this.dgvSatisUrun_DoubleClick_1);
            this.btnCariSec.Click += new EventHandler(this.btnCariSec_Click);
            this.btnStokBul.Click += new EventHandler(this.btnStokBul_Click);
            this.btnUrunDuzenle.Click += new EventHandler(this.btnUrunDuzenle_Click);
            this.btnNakitOdeme.Click += new EventHandler(this.btnNakitOdeme_Click);
            this.btnCokluOdeme.Click += new EventHandler(this.btnCokluOdeme_Click);
            this.btnTaksitdeme.Click += new EventHandler(this.btnTaksitdeme_Click);
            this.btnYeniSayfa.Click += new EventHandler(this.btnYeniSayfa_Click);
            this.btnTekCekimOdeme.Click += new EventHandler(this.btnTekCekimOdeme_Click);
            this.btnVeresiyeAcikOdeme.Click += new EventHandler(this.btnVeresiyeAcikOdeme_Click);
            this.btnAzalt.Click += new EventHandler(this.btnAzalt_Click);
            this.btnArttir.Click += new EventHandler(this.btnArttir_Click);
            this.btnUrunSil.Click += new EventHandler(this.btnUrunSil_Click);
            this.btnSatisTemizle.Click += new EventHandler(this.btnSatisTemizle_Click);
            this.btnParaSil.Click += new EventHandler(this.btnParaSil_Click_1);

            // HizliSatisYapfrm
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1011, 701);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Name = "HizliSatisYapfrm";
            this.Text = "Hızlı Satış";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.HizliSatisYapfrm_Load);
            this.KeyDown += new KeyEventHandler(this.HizliSatisYapfrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatisUrun)).EndInit();
            this.ResumeLayout(false);
        }

        static void Yerlestir(Control kap, Control c, string ad, string yazi, int x, int y, int en, int boy)
        {
            c.Name = ad;
            c.Text = yazi;
            c.Location = new Point(x, y);
            c.Size = new Size(en, boy);
            kap.Controls.Add(c);
        }
    }
}
