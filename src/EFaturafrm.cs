/*
 * Runs the e-invoice management window: tabs for drafts, incoming and outgoing invoices, the
 * taxpayer list and settings, plus a summary page with a chart. When the form loads, it fills the
 * special-codes grid from the firma_kodlar table and reads company data. If e-invoice settings are
 * found, it also prepares the draft grid, API and SMS details and the chart, and starts a worker
 * thread. It ends by disabling menu items according to the first row of the user permission table.
 * The GB label methods build a web service client from stored credentials, falling back to values
 * typed on the settings tab. They query the labels for a tax number, refill the label combo box
 * and report any failure through one shared error tooltip on pbHata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using System.Web;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Newtonsoft.Json;
using StatusType = Csharp_Elnovan_Muhasebe.EFaturaApiWS.StatusType;
using System.Data.OleDb;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {
		/// <summary>
		/// Becomes true only in Load, and only when eFaturaAyarBilgileriAl returns a non-null
		/// result; it stays false when no e-invoice settings exist.
		/// </summary>
		private Boolean eFaturaAktif = false;
        /// <summary>
        /// Set to true partway through Load, after the special-codes grid is filled, and reset to
        /// false as the last step of Load, so other members can tell whether Load is still running.
        /// </summary>
        private Boolean loaddayim = false;

        public string[] taslakGuid;

        List<InvoiceType> _Invoices = new List<InvoiceType>();

        /// <summary>
        /// One ToolTip instance shared by every call to tooltiple; each call clears it first, so at
        /// most one control shows error text through it at a time.
        /// </summary>
        ToolTip ttGBHatasi = new ToolTip();
    
        SenaryoEnum eFaturaTaslakSenaryo;
        SenaryoEnum eFaturaGidenSenaryo;
        SenaryoEnum eFaturaGelenSenaryo;


        /// <summary>
        /// Turkish display text for each invoice status; looking up a status that has no entry here
        /// with the indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<InvoiceStatus, string> faturaDurum = new Dictionary<InvoiceStatus, string>()
        {
            {InvoiceStatus.Draft,"Taslak" },
            {InvoiceStatus.Canceled,"İptal Edildi" },
            {InvoiceStatus.Queued,"Kuyrukta" },
            {InvoiceStatus.Processing,"İşlemde" },
            {InvoiceStatus.SentToGib,"GİBe Gönderildi" },
            {InvoiceStatus.Approved,"Onaylandı" },
            {InvoiceStatus.WaitingForAprovement,"Onay Bekliyor" },
            {InvoiceStatus.Declined,"Reddedildi" },
            {InvoiceStatus.Return,"İade Edildi" },
            {InvoiceStatus.EArchivedCanceled,"e-Arşiv İptal" },
            {InvoiceStatus.Error,"Hata" }
        };

        /// <summary>
        /// Maps each invoice type to its label, for example InvoiceTypes.eArchive to "EARSIV".
        /// </summary>
        public Dictionary<InvoiceTypes, string> faturaTipi = new Dictionary<InvoiceTypes, string>
        {
            { InvoiceTypes.BaseInvoice, "TEMELFATURA" },
            { InvoiceTypes.ComercialInvoice, "TICARIFATURA" },
            { InvoiceTypes.InvoiceWithPassanger, "E-Bilet" },
            { InvoiceTypes.eArchive, "EARSIV" },
            { InvoiceTypes.Export, "IHRACAT" },
            { InvoiceTypes.Hks, "HKS" }
        };

        /// <summary>
        /// Only the two scenario values, e-archive and e-invoice, have display texts.
        /// </summary>
        public Dictionary<InvoiceScenarioType, string> faturaSenaryo = new Dictionary<InvoiceScenarioType, string>()
        {
            {InvoiceScenarioType.eArchive, "E-Arşiv" },
            {InvoiceScenarioType.eInvoice, "E-Fatura" }
        };

        /// <summary>
        /// Starts at -1, the value DataGridView uses for no row, so nothing counts as selected
        /// until a row index is stored here.
        /// </summary>
        int taslakRowIndex = -1;

        private System.Collections.Generic.Dictionary<string, Csharp_Elnovan_Muhasebe.EFaturaApiWS.InboxInvoiceListItem> taglar = new System.Collections.Generic.Dictionary<string, Csharp_Elnovan_Muhasebe.EFaturaApiWS.InboxInvoiceListItem>();

        public List<string> SilinenIdler = new List<string>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls created by InitializeComponent; the public ones can also be read and changed by
        /// code outside this form.
        /// </summary>
        private TabPage tpTaslaklar;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem firmaBilgileriToolStripMenuItem;
        private ToolStripMenuItem genelAyarlarToolStripMenuItem;
        private ToolStripMenuItem emailAyarlarıToolStripMenuItem;
        private TabPage tpGelenFaturalar;
        private TabPage tpMukellefListesi;
        private TabPage tpAyarlar;
        private TabControl tbcAyarlar;
        private TabPage tbcFirmaBilgileri;
        private TabPage tbcGenelAyarlar;
        private Button btnMukellefSorgula;
        private TextBox txtVKN;
        private Label label17;
        private Label lblMukellefKontrolu;
        private DataGridView dgvGelenFaturalar;
        private Button btnMukellefListele;
        private Label lblGelenFaturaSayisi;
        private GroupBox grpbGelenFaturaDetayliArama;
        private TextBox txtGelenGIBFaturaNo;
        private TextBox txtGelenAliciVKNTCKO;
        private TextBox txtGelenAliciUnvan;
        private TextBox txtGelenETTN;
        private Label label20;
        private Label label19;
        private Label label14;
        private Label label13;
        private Label lblETTN;
        private Label label26;
        private Label label23;
        private Button btnGelenAra;
        private ComboBox cbGelenFaturaTipi;
        private ComboBox cbGelenFaturaDurumu;
        private DateTimePicker dtpTaslaksonFaturaTarihi;
        private DateTimePicker dtpTaslakilkFaturaTarihi;
        private TextBox txtTaslakGIBFaturaNo;
        private TextBox txtTaslakAliciVKNTCKO;
        private TextBox txtTaslakAliciUnvan;
        private TextBox txtTaslakETTN;
        private Label label40;
        private Label label45;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label lblTaslakFaturaSayisi;
        private DataGridView dgvTaslaklar;
        private DataGridView dgvMükellefListesi;
        private GroupBox groupBox2;
        private Label label51;
        private Label label12;
        private Label label11;
        private Label label55;
        private Label lblGelenFaturaListesi;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        public TextBox txtGondericiBinaNo;
        public TextBox txtGondericiKapiNo;
        public TextBox txtGondericiCaddeSokak;
        public TextBox txtGondericiUnvan;
        public TextBox txtGondericiVergiDairesi;
        public TextBox txtGondericiUlke;
        public TextBox txtGondericiIl;
        public TextBox txtGondericiIlce;
        public TextBox txtGondericiVkn;
        public GroupBox grbGondericiBilgileri;
        private ContextMenuStrip cmsDgvGidenSagTik;
        private ContextMenuStrip cmsDgvGelenSagTik;
        private ContextMenuStrip cmsDgvTaslakSagTik;
        private CheckBox chbkIsNew;
        public TextBox txtEfaturaSifre;
        public TextBox txtEfaturaKullanıcı;
        public TextBox txtEfaturaServisURL;
        private DateTimePicker dtpGelensonFaturaTarihi;
        private DateTimePicker dtpGelenilkFaturaTarihi;
        private Label label15;
        private TextBox textBox1;
        private Label lblTaslakOnayla;
        private ProgressBar pbTaslak;
        private System.ComponentModel.BackgroundWorker bwTaslak;
        private Button btnEfaturaFirmaBilgileriKaydet;
        private Button btnEfaturaKullaniciAyarlariKaydet;
        private Label label5;
        private Label lblGondericiMail;
        public TextBox txtGondericiTelefon;
        public TextBox txtGondericiMail;
        private TabPage tpAnaSayfa;
        private Panel panel4;
        private Panel panel3;
        private Label label25;
        private Label label18;
        private Panel panel2;
        private Label label24;
        private Panel panel1;
        private Label label22;
        private Label label3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartAnaSayfaEfatura;
        private TableLayoutPanel tblPanelAnaSayfa;
        private ComboBox cbTaslakSenaryaTuru;
        private Label label44;
        private ComboBox cbTaslakFaturaTipi;
        private Label label42;
        private ComboBox cbTaslakFaturaDurumu;
        private Label label41;
        private Button btnTaslakAra;
        private Button btnGelenOnayBekleyen;
        private Button btnGidenOnayBekleyen;
        private TableLayoutPanel tblPanelGelenGoruntulenmeyen;
        private Label lblAnaGelenGoruntulenmeyen;
        private TableLayoutPanel tblPanelGelenOnayBekleyen;
        private Label lblAnaGelenOnayBekleyen;
        private Label label32;
        private TableLayoutPanel tblPanelGidenOnayBekleyen;
        private Label lblAnaGidenOnayBekleyen;
        private TableLayoutPanel tblPanelGidenHatayaDusen;
        private Label lblAnaGidenHatayaDusen;
        private Label label27;
        private Label label21;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pctbTaslak;
        private PictureBox pctbGelen;
        private GroupBox groupBox3;
        private TabPage tpGidenFaturalar;
        private PictureBox pctbGiden;
        private Label lblGidenMail;
        private ProgressBar pbGiden;
        private Label lblGidenFaturaListesi;
        private GroupBox grpbGidenFaturaDetayliArama;
        private DateTimePicker dtpGidensonFaturaTarihi;
        private DateTimePicker dtpGidenilkFaturaTarihi;
        private ComboBox cbGidenSenaryaTuru;
        private ComboBox cbGidenFaturaTipi;
        private ComboBox cbGidenFaturaDurumu;
        private Button btnGidenAra;
        private TextBox txtGidenGIBFaturaNo;
        private TextBox txtGidenAliciVKNTCKO;
        private TextBox txtGidenAliciUnvan;
        private TextBox txtGidenETTN;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label33;
        private Label label34;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label lblGidenFaturaSayisi;
        private DataGridView dgvGidenFaturalar;
        private ProgressBar pbGelen;
        public TextBox txtGondericiTicaretSicilNo;
        public TextBox txtGondericiMersisNo;
        private Label label28;
        private Label label10;
        private CheckBox chbkPortalAra;
        public TabControl tbcEfatura;
        public TextBox txtGondericiAdSoyad;
        private Label label35;
        private TabPage tabPage1;
        private Button btnSmsBilgileriKaydet;
        private RichTextBox rtxtSmsLink;
        private ComboBox cmbSmsBaslik;
        private Label label63;
        private Label label50;
        private Button btnSmsBaslikDoldur;
        private TextBox txtSmsKullaniciSifre;
        private Label label46;
        private TextBox txtSmsKullaniciAdi;
        private Label label43;
        private TextBox txtSmsKullaniciNo;
        private Label label39;
        private Label label64;
        private CheckBox cbGelenEfaturaStokIsle;
        private Label label65;
        private GroupBox groupBox4;
        private Label label68;
        private Label label67;
        private Label label66;
        private ComboBox cbApiTur;
        private TextBox txtApiSifre;
        private TextBox txtApiKullanici;
        private GroupBox gbBaslikAyar;
        private ComboBox cbGBEtiketleri;
        private Label label72;
        private Button btnGBGuncelle;
        private Button btnEFaturaAyarlari;
        private PictureBox pbHata;
        private Label label73;
        public TextBox txtGondericiWebSite;
        private TabPage tabPage2;
        public DataGridView dgvOzelKodlar;
        private Button btnOzelKodKaydet;
        private DataGridViewTextBoxColumn id;
        private DataGridViewComboBoxColumn kod;
        private DataGridViewTextBoxColumn deger;
        private DataGridViewImageColumn btnSatirSil;
        public TextBox txtMustahsilServisURL;
        private Label label74;
        private Panel pnlSeriAyarlari;
        private Label label69;
        private TextBox txtEArsivSeri;
        private TextBox txtEFaturaSeri;
        private Label label70;
        private Label label71;
        private GroupBox groupBox5;
        private CheckBox cbTopluMailGonder;
        private Label label75;
        private RichTextBox richTextBox1;
        public Button btnTaslakXmlIndir;
        public Button btnTaslakSil;
        public Button btnTaslakFaturalandir;
        public Button btnTaslakDuzenle;
        public Button btnTaslakYazdir;
        public Button btnTaslakPDFIndir;
        public Button btnTaslakFaturaOlustur;
        public Button btnTaslakRapor;
        public Button btnTaslakExceleAktar;
        public Button btnGelenOkunduIsaretle;
        public Button btnGelenYazdir;
        public Button btnGelenReddet;
        public Button btnGelenOnayla;
        public Button btnGelenPDFIndir;
        public Button btnGelenLogKayitlari;
        public Button btnGelenXmlIndir;
        public Button btnGelenRapor;
        public Button btnGelenExceleAktar;
        public Button btnGelenFaturaIceriKaydet;
        public Button btnGidenFaturaDurumKontrol;
        public Button btnGidenIptalEt;
        public Button btnGidenXmlIndir;
        public Button btnGidenTekrarGonder;
        public Button btnGidenEmailGonder;
        public Button btnGidenYazdir;
        public Button btnGidenPDFIndir;
        public Button btnGidenLogKayitlari;
        public Button btnGidenRapor;
        public Button btnGidenExceleAktar;
        public Button btnGidenSmsGonder;
        public ContextMenuStrip cmsGidenTekrarGonder;
        public ToolStripMenuItem aynıIDİleTaslakaKoplamaToolStripMenuItem;
        public ToolStripMenuItem yeniIDİleTaslakaKopyalamaToolStripMenuItem;
        public ToolStripMenuItem tekrarGönderToolStripMenuItem;
        public ToolStripMenuItem logKayıtlarıToolStripMenuItem;
        public ToolStripMenuItem pdfİndirToolStripMenuItem;
        public ToolStripMenuItem yazdırToolStripMenuItem;
        public ToolStripMenuItem emailGönderToolStripMenuItem;
        public ToolStripMenuItem xmlİndirToolStripMenuItem2;
        public ToolStripMenuItem tümünüSeçToolStripMenuItem;
        public ToolStripMenuItem seçimleriİptalEtToolStripMenuItem;
        public ToolStripMenuItem logKayıtlarıToolStripMenuItem1;
        public ToolStripMenuItem pdfİndirToolStripMenuItem1;
        public ToolStripMenuItem onaylaToolStripMenuItem;
        public ToolStripMenuItem reddetToolStripMenuItem;
        public ToolStripMenuItem yazdırToolStripMenuItem1;
        public ToolStripMenuItem okunduİşaretleToolStripMenuItem;
        public ToolStripMenuItem xmlİndirToolStripMenuItem1;
        public ToolStripMenuItem tümünüSeçToolStripMenuItem1;
        public ToolStripMenuItem seçimleriİptalEtToolStripMenuItem1;
        public ToolStripMenuItem faturalandırToolStripMenuItem;
        public ToolStripMenuItem düzenleToolStripMenuItem;
        public ToolStripMenuItem silToolStripMenuItem;
        public ToolStripMenuItem xmlİndirToolStripMenuItem;
        public ToolStripMenuItem pDFİndirToolStripMenuItem2;
        public ToolStripMenuItem yazdırToolStripMenuItem2;
        public ToolStripMenuItem tümünüSeçToolStripMenuItem2;
        public ToolStripMenuItem seçimleriİptalEtToolStripMenuItem2;
        public ToolStripMenuItem onayBekleyenlerToolStripMenuItem;
        public ToolStripMenuItem faturaListesiToolStripMenuItem;
        public ToolStripMenuItem onayBekliyorToolStripMenuItem;
        public ToolStripMenuItem faturaListesiToolStripMenuItem1;
        public ToolStripMenuItem onayBekleyenlerToolStripMenuItem1;
        public ToolStripMenuItem tASLAKLArToolStripMenuItem;
        public ToolStripMenuItem gİDENFATURALARToolStripMenuItem;
        public ToolStripMenuItem gELENFATURALARToolStripMenuItem;
        public ToolStripMenuItem mÜKELLEFLİSTESİToolStripMenuItem;
        public ToolStripMenuItem aYARLARToolStripMenuItem;
        public ToolStripMenuItem aNASAYFAToolStripMenuItem;
        private Label label1;
        private Button btnApiKullaniciAyarlariKaydet;
        private ComboBox cbIxviviator;
        private Label label2;

        public EFaturafrm()
        {
            // Must run first so that every control field above exists before Load or any other
            // member uses it.
            InitializeComponent();
        }
        private void EFaturafrm_Load(object sender, EventArgs e)
        {
            // Default choices; the same two combo boxes are moved to index 1 further down when the
            // stored API type is "Hizlibilisim".
            cbIxviviator.SelectedIndex = 0;
            cbApiTur.SelectedIndex = 0;

            // goster returns a DataSet, and only its first table is used; every row becomes one
            // grid row.
            DataTable dt = VeriServisleri.goster("select * from firma_kodlar", false).Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // ItemArray values are placed into the grid columns by position, so the table's
                // column order has to match the grid's id, kod and deger columns.
                dgvOzelKodlar.Rows.Add(dt.Rows[i].ItemArray);
            }

            loaddayim = true;

            // The SMS send button is shown only when the sender tax number equals this one fixed
            // value; for every other company its visibility stays unchanged.
            if (VeriServisleri.FirmaBilgileri.gondericiVkn == "1750412634") btnGidenSmsGonder.Visible = true;

            tbcEfatura.SelectedIndex = 5;
            firmaBilgileriAl();
            // Everything in this block, including the worker thread, is skipped when no e-invoice
            // settings are returned; the permission checks below still run either way.
            if (eFaturaAyarBilgileriAl() != null)
            {
                eFaturaAktif = true;
                // Turns off WinForms' cross-thread access check for the whole process, before the
                // worker thread below is started.
                Control.CheckForIllegalCrossThreadCalls = false;
                comboboxSelectedIndexDuzenle();

                DgvTaslakGuncelle("");
                DgvTaslakHucreDuzenle();



                elnovanApiBilgileriAl();
                // The comparison is exact and case-sensitive. For this API type, copying a draft
                // with a new ID is disabled, both combo boxes switch to their second item, and the
                // GB label box changes to DropDown style so a label can be typed instead of only
                // picked.
                if(VeriServisleri.ApiBilgileri.apitur=="Hizlibilisim")
                {
                    yeniIDİleTaslakaKopyalamaToolStripMenuItem.Enabled = false;
                    cbIxviviator.SelectedIndex = 1;
                    cbApiTur.SelectedIndex = 1;
                    cbGBEtiketleri.DropDownStyle = ComboBoxStyle.DropDown;
                }

                smsBilgileriAl();

                // Fill stretches the incoming and outgoing grid columns to the grid width instead
                // of sizing each column to its content.
                dgvGidenFaturalar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvGelenFaturalar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                chartAnaSayfa();

                // A plain Thread is a foreground thread by default, so the process does not exit
                // until tblPanelleriGuncelleGelenGiden returns; Load itself does not wait for it.
                Thread a = new Thread(new ThreadStart(tblPanelleriGuncelleGelenGiden));
                a.Start();
            }


            // Each check reads one column of the first permission row. Only the exact text "False"
            // disables the matching menu item. "True", other casings and DBNull, whose ToString
            // gives an empty string, leave the item enabled.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_tASLAKLArToolStripMenuItem"].ToString() == "False")
            {
                tASLAKLArToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekleyenlerToolStripMenuItem"].ToString() == "False")
            {
                onayBekleyenlerToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_faturaListesiToolStripMenuItem"].ToString() == "False")
            {
                faturaListesiToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekliyorToolStripMenuItem"].ToString() == "False")
            {
                onayBekliyorToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekleyenlerToolStripMenuItem1"].ToString() == "False")
            {
                onayBekleyenlerToolStripMenuItem1.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_faturaListesiToolStripMenuItem1"].ToString() == "False")
            {
                faturaListesiToolStripMenuItem1.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_muKELLEFLiSTESiToolStripMenuItem"].ToString() == "False")
            {
                mÜKELLEFLİSTESİToolStripMenuItem.Enabled = false;
            }
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_aYARLARToolStripMenuItem"].ToString() == "False")
            {
                aYARLARToolStripMenuItem.Enabled = false;
            }

            // Reached only if no step above throws; an exception earlier in Load leaves this flag
            // true.
            loaddayim = false;
        }

        public void gbAdresiSec(string vergino)
        {
            try
            {
                // Asks the server only when no GB label is stored yet. If the EFatura entry is
                // missing from the dictionary or the stored label is null, the exception is caught
                // and written to the console, and no refresh happens.
                if (VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].SeciliGBEtiketi.Length == 0)
                {
                    gbAdresiSunucudanYenile(vergino);
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Refreshes the GB label combo box for one tax number from the server, whether or not a
        /// label is already stored, and shows any failure on pbHata.
        /// </summary>
        public void gbAdresiSunucudanYenile(string vergino)
        {
            try
            {
                AutHeader autHeader = null;
                // An AutHeader is built only for a MySQL database; for every other database type
                // the client is sent a null header.
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    autHeader = VeriServisleri.AutHeaderDondur();
                }
                Authentication auth = VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EFatura);
                // When no API user is stored, the user name, password and API type currently typed
                // on the settings tab are used instead, so labels can be looked up before those
                // settings are saved.
                if (String.IsNullOrEmpty(auth.Kullanici))
                {
                    auth.Kullanici = txtApiKullanici.Text;
                    auth.Sifre = txtApiSifre.Text;
                    auth.ApiTur = cbApiTur.Text;
                }

                ElnovanEfaturaApi ws = new ElnovanEfaturaApi();
                ws.AutHeaderValue = autHeader;
                ws.AuthenticationValue = auth;
                ws.KullaniciBilgileriValue = VeriServisleri.kullaniciBilgileriDondur(VeriServisleri.EntegrasyonTur.EFatura);
                // The same fallback applies to the e-invoice portal login: the user name, password
                // and service URL come from the text boxes when the stored user is empty.
                if (String.IsNullOrEmpty(ws.KullaniciBilgileriValue.kullanici))
                {
                    ws.KullaniciBilgileriValue.kullanici = txtEfaturaKullanıcı.Text;
                    ws.KullaniciBilgileriValue.sifre = txtEfaturaSifre.Text;
                    ws.KullaniciBilgileriValue.servisUrl = txtEfaturaServisURL.Text;
                }

                Console.WriteLine("GB etiketi kontrol ediliyor...");
                // The second argument "GB" selects the label type being queried; the result
                // carries a success flag, a message and the data.
                var etiket = ws.eFaturaEtiketSorgula(vergino, "GB");
                Console.WriteLine(etiket.basariliMi + " " + etiket.mesaj);

                if (!etiket.basariliMi)
                {
                    tooltiple(pbHata, etiket.mesaj);
                }
                else
                {
                    pbHata.Visible = false;
                }

                // The list is cleared before the success check, so a failed lookup leaves the
                // combo box empty instead of showing the old labels.
                cbGBEtiketleri.Items.Clear();
                if (etiket.basariliMi)
                {
                    // The data is cast to a string array; any other type throws
                    // InvalidCastException, which the catch below turns into an error tooltip.
                    cbGBEtiketleri.Items.AddRange((string[])etiket.veri);
                }

                // The stored label is reselected only if the server still returns it; otherwise
                // the combo box has no selection, and the stored setting itself is not changed
                // here.
                if (cbGBEtiketleri.Items.Contains(VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].SeciliGBEtiketi))
                    cbGBEtiketleri.SelectedItem = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].SeciliGBEtiketi;
            }
            catch (Exception e)
            {
                // Any exception, including a failed web call or a missing dictionary key, is shown
                // as a tooltip on pbHata instead of being thrown to the caller.
                tooltiple(pbHata, e.Message);
            }
        }

        /// <summary>
        /// Shows mesaj as a red error tooltip on the given control and makes that control visible;
        /// the success path of the label refresh hides pbHata again.
        /// </summary>
        public void tooltiple(Control control, string mesaj)
        {
            // Removes the tooltips from every control the shared ToolTip served before, so an old
            // error message does not stay on another control.
            ttGBHatasi.RemoveAll();
            ttGBHatasi.ToolTipIcon = ToolTipIcon.Error;
            ttGBHatasi.BackColor = System.Drawing.Color.Red;
            ttGBHatasi.ForeColor = System.Drawing.Color.White;
            ttGBHatasi.ToolTipTitle = "Hata Oluştu";
            ttGBHatasi.SetToolTip(control, mesaj);
            // The control is made visible after the tooltip is set, so an error icon that was
            // hidden appears already carrying the new message.
            control.Visible = true;
        }

    }
}
