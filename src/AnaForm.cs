/*
 * Main dashboard window of the accounting program. It fills grids and labels from the database
 * through VeriServisleri: open items due in a date range, sales, receivable and payable totals for
 * a date range, and today's sales per branch. It also builds the window title from the current
 * session values. Each query is built as text from formatted date strings and a branch name
 * escaped by SqlMetni, and results come back either as a DataSet table named "tablo" or through a
 * data reader. Each reader and VeriServisleri.baglanti2 are closed before the next query is
 * opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        #region degiskenler

        /// <summary>
        /// Two thread references kept on the form; because the constructor turns off cross-thread
        /// checks, code on such threads can touch this form's controls without an exception being
        /// raised.
        /// </summary>
        Thread formloadCalis, threadKullaniciIslemleri;

        /// <summary>
        /// These public strings start as empty strings rather than null, so code reading them can
        /// compare or concatenate without a null check.
        /// </summary>
        public string gelenIslem = "";
        public string vrfnZnum = "";
        public string vrfnReceiptnum = "";

        private Control seciliIcerik;
        private Button seciliButon;


        private MenuStrip menuStrip1;
        private ToolStripMenuItem cariToolStripMenuItem;
        private ToolStripMenuItem cariHesaplarToolStripMenuItem;
        private ToolStripMenuItem cariGrupTanımlarıToolStripMenuItem;
        private ToolStripMenuItem raporlarToolStripMenuItem;
        private ToolStripMenuItem cariBakiyeRaporuToolStripMenuItem;
        private ToolStripMenuItem cariHesapEkstresiToolStripMenuItem;
        private ToolStripMenuItem stokToolStripMenuItem;
        private ToolStripMenuItem stokKartlarıToolStripMenuItem;
        private ToolStripMenuItem stokGruplarıToolStripMenuItem;
        private ToolStripMenuItem stokBirimleriToolStripMenuItem;
        private ToolStripMenuItem taksitToolStripMenuItem;
        private ToolStripMenuItem taksitTakibiToolStripMenuItem;
        private ToolStripMenuItem faturaVeİrsaliyeToolStripMenuItem;
        private ToolStripMenuItem faturaKayıtlarıToolStripMenuItem;
        private ToolStripMenuItem yeniSatışFaturasıToolStripMenuItem;
        private ToolStripMenuItem yeniAlışFaturasıToolStripMenuItem;
        private ToolStripMenuItem iadeGirToolStripMenuItem;
        private ToolStripMenuItem kasaToolStripMenuItem;
        private ToolStripMenuItem kasaHaraketleriToolStripMenuItem;
        private ToolStripMenuItem yeniKasaGirişiToolStripMenuItem;
        private ToolStripMenuItem yeniKasaÇıkışıToolStripMenuItem;
        private ToolStripMenuItem bankaToolStripMenuItem;
        private ToolStripMenuItem bankaİşlemleriToolStripMenuItem;
        private ToolStripMenuItem çekToolStripMenuItem;
        private ToolStripMenuItem çekTakipToolStripMenuItem;
        private ToolStripMenuItem programAyarlarıToolStripMenuItem;
        private ToolStripMenuItem şirketBilgilerimToolStripMenuItem;
        private ToolStripMenuItem kullanıcıAyarlarıToolStripMenuItem;
        private ToolStripMenuItem hakkındaToolStripMenuItem;
        private ToolStripMenuItem programHakkındaToolStripMenuItem;
        private ToolStripMenuItem uzakMasaüstüToolStripMenuItem;
        private ToolStripMenuItem sıkSorulanSorularToolStripMenuItem;
        private ToolStripMenuItem bizeYazınToolStripMenuItem;
        public Label lblKullaniciAdi;
        private ToolStripMenuItem RaporlarStripMenuItem1;
        private Label lblKullaniciAdiBilgi;
        private ToolStripMenuItem cariToolStripMenuItem1;
        private ToolStripMenuItem cariBakiyeRaporuToolStripMenuItem1;
        private ToolStripMenuItem cariHesapEkstreRaporuToolStripMenuItem;
        private ToolStripMenuItem cariİşlemRaporuToolStripMenuItem;
        private ToolStripMenuItem stokToolStripMenuItem1;
        private ToolStripMenuItem stokHareketlerRaporuToolStripMenuItem;
        private ToolStripMenuItem topluStokRaporuToolStripMenuItem;
        private ToolStripMenuItem satışToolStripMenuItem;
        private ToolStripMenuItem satışGrafiğiToolStripMenuItem;
        private ToolStripMenuItem satışRaporuToolStripMenuItem;
        private ToolStripMenuItem kasaToolStripMenuItem1;
        private ToolStripMenuItem kasaRaporuToolStripMenuItem;
        private ToolStripMenuItem karZararAnaliziToolStripMenuItem;
        private ToolStripMenuItem günSonuRaporuToolStripMenuItem;
        private ToolStripMenuItem raporTasarımıToolStripMenuItem1;
        private ToolStripMenuItem cariİşlemRaporuToolStripMenuItem1;
        private ToolStripMenuItem güncellemeKontrolEtToolStripMenuItem;
        private Label label9;
        private Label lblSiteyeYönlen;
        private PictureBox pcbElnovan;
        private System.Windows.Forms.Timer tmrReklamSuresi;
        private ToolStripMenuItem stokDepolarıToolStripMenuItem;
        private ToolStripMenuItem stokFiyatListesiToolStripMenuItem;
        private ToolStripMenuItem depoToolStripMenuItem;
        private ToolStripMenuItem depoAktarımRaporuToolStripMenuItem;
        private ToolStripMenuItem bankaToolStripMenuItem1;
        private ToolStripMenuItem çekSenetToolStripMenuItem;
        private ToolStripMenuItem bankaRaporuToolStripMenuItem;
        private ToolStripMenuItem çekSenetRaporuToolStripMenuItem;
        private ToolStripMenuItem şubeTanımlamaToolStripMenuItem;
        private ToolStripMenuItem hesapBilgilerimToolStripMenuItem;
        private ToolStripMenuItem taksitToolStripMenuItem1;
        private ToolStripMenuItem taksitRaporGelişmişToolStripMenuItem;
        private ToolStripMenuItem kurBilgisiAyarlarıToolStripMenuItem;
        private Label label18;
        private Label lblSube;
        private ToolStripMenuItem kullanıcıSatışRaporuToolStripMenuItem;
        private DataGridView dgvSubeSatislari;
        private ToolStripMenuItem teklifVeSiparişToolStripMenuItem;
        private ToolStripMenuItem teklifSiparişKayıtlarıToolStripMenuItem;
        private ToolStripMenuItem raporAlToolStripMenuItem;
        private ToolStripMenuItem teklifSiparişAçıklamaTanımlamaToolStripMenuItem;
        private ToolStripMenuItem teklifSiparişDurumuTanımlamaToolStripMenuItem;
        public ToolStripMenuItem şubeSeçimiToolStripMenuItem;
        private ToolStripMenuItem satışGrafiğiOrtalamaFiyatToolStripMenuItem;
        private ToolStripMenuItem telifVeSiparişToolStripMenuItem;
        private ToolStripMenuItem teklifVeSiparişRaporuToolStripMenuItem;
        private ToolStripMenuItem alpemixDestekToolStripMenuItem;
        private ToolStripMenuItem teamToolStripMenuItem;
        private ToolStripMenuItem anyDeskDestekToolStripMenuItem;
        private ToolStripMenuItem ammyyDestekToolStripMenuItem;
        private ToolStripMenuItem dönemSeçToolStripMenuItem;
        private Label label19;
        public Label lblDonem;
        private ToolStripMenuItem EkModullerMenuItem;
        private ToolStripMenuItem smsGönderToolStripMenuItem;
        private ToolStripMenuItem excelAktarımToolStripMenuItem;
        private ToolStripMenuItem stokSayımToolStripMenuItem;
        private ToolStripMenuItem stokRiskLimitToolStripMenuItem;
        private PictureBox pctbFace;
        private PictureBox pctbTwitter;
        private PictureBox pctbInstagram;
        private ToolStripMenuItem tevkifatOranAyarıToolStripMenuItem;
        private ToolStripMenuItem vadeTakipToolStripMenuItem;
        private ToolStripMenuItem ajandaToolStripMenuItem;
        private ToolStripMenuItem hızlıSatışPanelAyarlarıToolStripMenuItem;
        private ToolStripMenuItem verifoneMX915AyarlarıToolStripMenuItem;
        private ToolStripMenuItem n11IxviviatörToolStripMenuItem;
        private ToolStripMenuItem hepsiburadaIxviviatörToolStripMenuItem;
        private ToolStripMenuItem gittigidiyorIxviviatörToolStripMenuItem;
        private BackgroundWorker backgroundWorker1;
        private ToolStripMenuItem aPIAyarlarıToolStripMenuItem;
        private ToolStripMenuItem mokaSanalPosToolStripMenuItem;
        private ToolStripMenuItem personelTakpToolStripMenuItem;
        private ToolStripMenuItem stokPaketGrupToolStripMenuItem;
        private ToolStripMenuItem aLIŞSATIŞPANELAYARLARIToolStripMenuItem;
        private ToolStripMenuItem eğitimVideolarıToolStripMenuItem;
        private ToolStripMenuItem müstahsilToolStripMenuItem;
        private ToolStripMenuItem tslisansIslemleri;
        private WebBrowser wbAlt;
        private WebBrowser wb300x250;
        private System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem yedeklemeToolStripMenuItem;
        private ToolStripMenuItem stokBirleştirToolStripMenuItem;
        private ToolStripMenuItem alışİadesiToolStripMenuItem;
        private FlowLayoutPanel flpButonlar;
        public Button btnCariHesaplar;
        public Button btnStokKartlari;
        public Button btnTaksitTakip;
        public Button btnFaturalar;
        public Button btnKasa;
        public Button btnHizliSatisYap;
        private Button btnTeklifSiparis;
        private Button btnEFatura;
        private Button EfaturaMukellefiMisiniz;
        private Button btnPrimTanimla;
        public Button btnYardim;
        private Label label12;
        private Label label11;
        private DateTimePicker dtpSonTarih;
        private DateTimePicker dtpIlkTarih;
        public Button btnSatisYap;
        private GroupBox gbSubelerdeBakiyeSorgula;
        private DataGridView dgvSubeBakiyeSorgula;
        private TextBox txtSubeBakiyeSorgula;
        public Label label17;
        public Label label16;
        public GroupBox gbHizliFiyatSorgula;
        public Label label2;
        public Label label1;
        public TextBox txtHizliFiyatSorgula;
        private ToolStripMenuItem kullanıcıİşlemlerToolStripMenuItem;
        private Button btnVadeliIslemler;
        private Button btnBorcluCariler;
        private Button btnAlacakliCariler;
        private Button btnFiyatSorgula;
        private FlowLayoutPanel flpYanButonlar;
        private Label label15;
        private DataGridView dgvTarihiGecenTaksitler;
        private DataGridView dgvBorcluCariListele;
        private DataGridView dgvAlacakCariListele;
        private FlowLayoutPanel flpIcerik;
        private GroupBox gbBorcluCariler;
        private GroupBox gbAlacakliCariler;
        private GroupBox gbVadeliIslemler;
        private TabControl tcEklentiler;
        private TabPage tpDoviz;
        private Label label22;
        private DateTimePicker dtpDovizTarihi;
        private Label lblDovizSatisFiyati;
        private Label label21;
        private Label lblDovizAlisFiyati;
        private Label label20;
        private Label lblSeciliParaBirimi;
        private ComboBox cmbForexMi;
        private Label label7;
        private ComboBox cmbDovizCinsi;
        private System.Windows.Forms.Timer tDovizGetir;
        private TabPage tpSatisAnaliz;
        private ToolStripMenuItem faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem;
        private Label label23;
        private DateTimePicker dtpIlkTarihSatis;
        private DateTimePicker dtpSonTarihSatis;
        private Label label24;
        private ToolStripMenuItem giderlerToolStripMenuItem1;
        private Button btnEIrsaliye;
        private Button btnBanka;
        private Button btnGiderler;
        private Button btnCekSenet;
        public Button btnKasalar;
        private Label lblToplamAlacak;
        private Label label26;
        private Label label25;
        private Label label8;
        private Label lblToplamBorc;
        private Label lblToplamSatis;
        private Button btnSatisAnaliziYenile;
        private ToolStripMenuItem anaEkranButonAyarlaToolStripMenuItem;
        private ToolStripMenuItem mailAyarlarıToolStripMenuItem;
        private ToolStripMenuItem genelRaporToolStripMenuItem;
        private ToolStripMenuItem gelirGiderToolStripMenuItem;
        private ToolStripMenuItem giderRaporToolStripMenuItem;
        private ucMenu ucMenu1;
        public Button btnAlisYap;
        private ToolStripMenuItem oturumuKapatToolStripMenuItem1;
        private ToolStripMenuItem gelirGiderToolStripMenuItem1;
        private ToolStripMenuItem kasaBakiyeRaporuToolStripMenuItem;
        private Button btnMustahsil;
        private DataGridView dgvFiyatSorgulama;
        private Button btnToplamPara;
        public GroupBox gbToplamPara;
        private GroupBox groupBox2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chrToplamBakiye;
        private Button btnToplamBakiyeYenile;
        private Button btnAlacakliCariGuncelle;
        private Button btnBorcluCariGuncelle;
        private ToolStripMenuItem üretimModülüBetaToolStripMenuItem;
        /// <summary>
        /// Declares the Win32 user32 mouse_event function so the form can synthesize mouse input;
        /// the five int parameters map to the native flags, the x and y values, the wheel data and
        /// the extra info value.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);

        private bool ProgramAcildi = false;

        #region verifone degiskenleri
        public bool verifoneSatisYaptiMi = false;
        public bool cevapGeldimi = false;
        public bool satisYapabilirMi = false;
        /// <summary>
        /// Keys is the WinForms key enum and a key can appear only once in the dictionary, so
        /// calling Add again for the same key throws an ArgumentException.
        /// </summary>
        Dictionary<System.Windows.Forms.Keys, string> tuslar = new Dictionary<System.Windows.Forms.Keys, string>();
        List<Button> butonlar = new List<Button>();

        public bool islemTamamlandiMi = false;
        /// <summary>
        /// Starts as null; any code that calls members on it needs an instance to have been
        /// assigned first.
        /// </summary>
        public PCPOSOKC.EcrInterface EI = null;
        #endregion

        /// <summary>
        /// FormWindowState defaults to Normal, so this field is deliberately set to Minimized as
        /// its starting value.
        /// </summary>
        private FormWindowState LastWindowState = FormWindowState.Minimized;
        /// <summary>
        /// Field initializers run before the constructor body, so this client object already exists
        /// when InitializeComponent runs.
        /// </summary>
        private global::Csharp_Elnovan_Muhasebe.ReklamTiklaWS.ReklamTikla reklamTiklaApiWS = new ReklamTiklaWS.ReklamTikla();
        /// <summary>
        /// Mouse coordinates are held as text starting at "0", with a second pair for the previous
        /// position.
        /// </summary>
        private string MousePosizyonX = "0";
        private string MousePosizyonY = "0";
        private string MousePosizyonOncekiX = "0";
        private string MousePosizyonOncekiY = "0";
        private int deger = 0;
        private int toplamGecenSure = 0;
        private int toplamGecenSureSonra = 20;
        private bool ProgramIlkAcilis = false;
        private int ilkacilisbeklesuresi = 10;
        #endregion

        private bool tasarimModu = false;
        /// <summary>
        /// Control names are held here as plain strings, so renaming one of those buttons in the
        /// designer means it no longer matches its entry in this array.
        /// </summary>
        private string[] dahiletme = new string[] { "btnYardim", "btnPrimTanimla", "EfaturaMukellefiMisiniz", "btnKasa", "btnAyarKaydet" };
        private bool OturumuKapat = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent has to run first so every designer field used by the fill methods
        /// below refers to a created control.
        /// </summary>
        public AnaForm()
        {
           
            InitializeComponent();
            // This is a static Control property, so setting it to false stops the
            // InvalidOperationException for wrong-thread control access in every form of the
            // process, not only this one.
            CheckForIllegalCrossThreadCalls = false;




        }
        /// <summary>
        /// Close raises FormClosing, and a handler there can cancel it, so the form may stay open
        /// after this call.
        /// </summary>
        public void FormuKapat()
        {
            this.Close();
        }


        /// <summary>
        /// Fills the due-items grid for the range picked in dtpIlkTarih and dtpSonTarih, then sets
        /// widths, formats, headers and column order by column name. If a query changes a column
        /// alias, the matching Columns[...] lookup returns null and the formatting step throws, so
        /// the aliases in both queries must match the names used below.
        /// </summary>
        public void TaksitIslDgvDoldur()
        {
            DateTime ilktarih = dtpIlkTarih.Value;
            DateTime sontarih = dtpSonTarih.Value;
            // The "bas" and "bit" markers request the lower and upper bound strings. The same
            // strings are quoted in the MySQL query but inserted bare in the other query, so their
            // form has to suit the current backend.
            string ilktarihS = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string sontarihS = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet ds = new DataSet();
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                // SqlMetni only doubles quotes and backslashes; % and _ in a branch name still act
                // as LIKE wildcards in every subeAdi filter below.
                string subeAdi = SqlMetni(VeriServisleri.kullanici_subeAdi);
                // Builds a single list of open items due in the range from three sources: waiting
                // instalments (their remaining amount shown as debt), current-account movements
                // that are not cash, card or cheque-linked, and cheques still pending. Every
                // branch of the union must yield the same six columns in the same order, because
                // the outer select reads them by position as t1. The alacak value is cast to
                // decimal so that the text '0' from the instalment branch and the numeric alacak
                // from the other branches line up into one type. For cheques, the IF on the
                // row's own id (found only for a customer cheque) puts a customer cheque in borc
                // and our own cheque in alacak.
                ds = VeriServisleri.goster("select t1.vade_tarihi ,t1.borc,t1.aciklama,t1.cari_unvan,t1.tur ,CONVERT(t1.alacak,decimal(9,4)) as alacak,(t1.borc-t1.alacak) as bakiye from (select taksit_isl.vade_tarihi ,taksit.cari_unvan,taksit_isl.aciklama,(taksit_isl.kalan) as borc,('0') as alacak,('Taksit') as tur from taksit_isl inner join taksit on taksit.id = taksit_isl.taksit_id WHERE (((taksit_isl.vade_tarihi) Between '" + ilktarihS + "' And '" + sontarihS + "') AND ((taksit_isl.durum)='Bekliyor') and taksit_isl.subeAdi like '" + subeAdi + "') union " +
                    "select cari_isl.vade,cari_kart.fatura_unvan,cari_isl.aciklama,cari_isl.borc,cari_isl.alacak,('Cari') as tur from cari_isl  inner join cari_kart on cari_kart.id = cari_isl.cari_id where  (cari_isl.vade Between '" + ilktarihS + "' And '" + sontarihS + "') AND (cek_id = 0 and odeme_sekli <> 'Nakit' and odeme_sekli <> 'Kredi Kartı') and cari_isl.subeAdi like '" + subeAdi + "' " +
                    "union " +
                    "select cek.vade_tarihi,cari_kart.fatura_unvan,cek.aciklama,(IF(ISNULL((select cek3.id from cek as cek3 where cek3.id = cek.id and cek3.cek_turu = 'MÜŞTERİ EVRAĞI')),0,(select tutar from cek as cek2 where cek2.id = cek.id and cek2.subeAdi like '" + subeAdi + "'))) as borc,(IF(ISNULL((select cek3.id from cek as cek3 where cek3.id = cek.id and cek3.cek_turu = 'MÜŞTERİ EVRAĞI')),(select tutar from cek as cek2 where cek2.id = cek.id and cek2.subeAdi like '" + subeAdi + "'),0))as alacak,('Çek') as tur from cek inner join cari_kart on cari_kart.id = cek.cari_id where cek.vade_tarihi Between '" + ilktarihS + "' And '" + sontarihS + "' AND cek.cek_durumu = 'BEKLEMEDE' and cek.subeAdi like '" + subeAdi + "')t1", false);
            }
            else
            {
                // IIF and Cint are Access-style functions, and this query has no subeAdi filter,
                // so rows from every branch are listed. Its first branch yields a numeric 0 for
                // alacak, so no CONVERT is needed. Because it selects t1.*, column order follows
                // the first branch: vade_tarihi, cari_unvan, aciklama, borc, alacak, tur, then
                // bakiye.
                ds = VeriServisleri.goster("select t1.*,(t1.borc-t1.alacak) as bakiye from (select taksit_isl.vade_tarihi ,taksit.cari_unvan,taksit_isl.aciklama,(taksit_isl.kalan) as borc,(0) as alacak,('Taksit') as tur from taksit_isl inner join taksit on taksit.id = taksit_isl.taksit_id WHERE (((taksit_isl.vade_tarihi) Between " + ilktarihS + " And " + sontarihS + ") AND ((taksit_isl.durum)='Bekliyor')) union " +
                    "select cari_isl.vade,cari_kart.fatura_unvan,cari_isl.aciklama,cari_isl.borc,cari_isl.alacak,('Cari') as tur from cari_isl  inner join cari_kart on cari_kart.id = cari_isl.cari_id where  (cari_isl.vade Between " + ilktarihS + " And " + sontarihS + ") AND cek_id = 0 and odeme_sekli <> 'Nakit' and odeme_sekli <> 'Kredi Kartı' " +
                    "union " +
                    "select cek.vade_tarihi,cari_kart.fatura_unvan,cek.aciklama,(IIF(ISNULL((select cek3.id from cek as cek3 where cek3.id = cek.id and cek3.cek_turu = 'MÜŞTERİ EVRAĞI')),0,(select tutar from cek as cek2 where cek2.id = cek.id))) as borc,(IIF(ISNULL((select cek3.id from cek as cek3 where cek3.id = cek.id and cek3.cek_turu = 'MÜŞTERİ EVRAĞI')),(select tutar from cek as cek2 where cek2.id = cek.id),0))as alacak,('Çek') as tur from cek inner join cari_kart on cari_kart.id = Cint(cek.cari_id) where  (cek.vade_tarihi Between " + ilktarihS + " And " + sontarihS + ") AND cek.cek_durumu = 'BEKLEMEDE')t1", true);
            }
            // goster is expected to name its result table "tablo"; with any other name this lookup
            // gives null and the grid shows no rows.
            dgvTarihiGecenTaksitler.DataSource = ds.Tables["tablo"];
            dgvTarihiGecenTaksitler.RowHeadersVisible = false;
            dgvTarihiGecenTaksitler.Columns["vade_tarihi"].Width = 80;
            dgvTarihiGecenTaksitler.Columns["alacak"].Width = 70;
            dgvTarihiGecenTaksitler.Columns["borc"].Width = 70;
            dgvTarihiGecenTaksitler.Columns["aciklama"].Width = 150;
            dgvTarihiGecenTaksitler.Columns["cari_unvan"].Width = 190;
            dgvTarihiGecenTaksitler.Columns["tur"].Width = 50;
            dgvTarihiGecenTaksitler.Columns["bakiye"].Width = 80;
            dgvTarihiGecenTaksitler.Columns["bakiye"].MinimumWidth = 60;
            dgvTarihiGecenTaksitler.Columns["alacak"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvTarihiGecenTaksitler.Columns["borc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvTarihiGecenTaksitler.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // A new Font is created on every call and applied to all cells of the grid.
            dgvTarihiGecenTaksitler.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
            // The "N" format shows grouping and two decimals in the current culture; for example,
            // 1234.5 shows as 1,234.50 under en-US and as 1.234,50 under tr-TR.
            dgvTarihiGecenTaksitler.Columns["alacak"].DefaultCellStyle.Format = "N";
            dgvTarihiGecenTaksitler.Columns["borc"].DefaultCellStyle.Format = "N";
            dgvTarihiGecenTaksitler.Columns["bakiye"].DefaultCellStyle.Format = "N";
            dgvTarihiGecenTaksitler.Columns["vade_tarihi"].HeaderText = "Vade";
            dgvTarihiGecenTaksitler.Columns["aciklama"].HeaderText = "Açıklama";
            dgvTarihiGecenTaksitler.Columns["cari_unvan"].HeaderText = "Ünvan";
            dgvTarihiGecenTaksitler.Columns["alacak"].HeaderText = "Alacak";
            dgvTarihiGecenTaksitler.Columns["borc"].HeaderText = "Borç";
            dgvTarihiGecenTaksitler.Columns["tur"].HeaderText = "Tür";
            dgvTarihiGecenTaksitler.Columns["bakiye"].HeaderText = "Bakiye";
            // Each DisplayIndex assignment moves one column and shifts the columns between its old
            // and new places. In the MySQL order (vade, borc, aciklama, cari_unvan, tur, alacak,
            // bakiye), bakiye stays at 6 and alacak at 5. Moving borc from 1 to 5 then shifts
            // alacak to 4. Both backends end with Tür, Alacak, Borç, Bakiye as the last four
            // columns, and that relies on borc being set last.
            dgvTarihiGecenTaksitler.Columns["bakiye"].DisplayIndex = 6;
            dgvTarihiGecenTaksitler.Columns["alacak"].DisplayIndex = 5;
            dgvTarihiGecenTaksitler.Columns["borc"].DisplayIndex = 5;
        }

        /// <summary>
        /// Computes three totals for the dtpIlkTarihSatis to dtpSonTarihSatis range and shows them
        /// as "N" text: net sales, the summed alacak of cari_isl rows with tip 0 or 2, and the
        /// summed borc of rows with tip 1 or 3. The queries use IF and quoted dates with no backend
        /// switch, unlike TaksitIslDgvDoldur.
        /// </summary>
        public void GenelAnalizBilgiGoster()
        {
            DateTime ilktarih = dtpIlkTarihSatis.Value;
            DateTime sontarih = dtpSonTarihSatis.Value;
            string ilktarihS = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string sontarihS = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string subeAdi = SqlMetni(VeriServisleri.kullanici_subeAdi);

            // Return invoices are negated inside the sum. For example, sales of 1000 and 300 with
            // one return of 200 give 1000 + 300 - 200 = 1100. LIKE without a wildcard here works
            // as an exact match on the type text.
            string sorgu = "SELECT sum(IF(FATURA_TURU like 'SATIŞ FATURASI İADESİ', GTOPLAM * -1, GTOPLAM)) as toplam from FATURA where ((FATURA_TURU = 'SATIŞ FATURASI' or FATURA_TURU = 'SATIŞ FATURASI İADESİ') and FAT_TARIH between '" + ilktarihS + "' and '" + sontarihS + "') and subeAdi like '" + subeAdi + "'";
            IDataReader veridonendb = VeriServisleri.DataReaderDondur(sorgu);
            // The Read result is not checked because an aggregate query without GROUP BY always
            // returns one row. When no invoice matches, SUM gives NULL, which reads as an empty
            // string and falls into the 0 branch.
            var varmi2 = veridonendb.Read();
            double toplamSatis;
            if (veridonendb["toplam"].ToString() == "")
            {
                toplamSatis = 0;
            }
            else
            {
                toplamSatis = Convert.ToDouble(veridonendb["toplam"].ToString());
            }
            lblToplamSatis.Text = toplamSatis.ToString("N");
            veridonendb.Close();
            // The reader and the shared baglanti2 connection are both closed before the next
            // query; leaving either open could block the next DataReaderDondur call on the same
            // connection.
            VeriServisleri.baglanti2.Close();

            string sorgu2 = "select sum(alacak) as toplamAlacak from cari_isl where (tip = '0' OR tip = '2') and tarih between '" + ilktarihS + "' and '" + sontarihS + "' and subeAdi like '" + subeAdi + "'";
            IDataReader veridonendb2 = VeriServisleri.DataReaderDondur(sorgu2);
            var varmi = veridonendb2.Read();
            // Starts at 0 so an empty range still shows 0.00 (under en-US) rather than leaving the
            // label's earlier text.
            double toplamAlacak = 0;
            if (veridonendb2["toplamAlacak"].ToString() != "")
            {
                toplamAlacak = Convert.ToDouble(veridonendb2["toplamAlacak"].ToString());
                lblToplamAlacak.Text = toplamAlacak.ToString("N");
            }
            else
            {
                lblToplamAlacak.Text = toplamAlacak.ToString("N");
            }
            veridonendb2.Close();
            VeriServisleri.baglanti2.Close();

            // Same pattern as the alacak query, with tip 1 or 3 and the borc column; an empty
            // result again shows 0.
            string sorgu3 = "select sum(borc) as toplamBorc from cari_isl where (tip = '1' OR tip = '3') and tarih between '" + ilktarihS + "' and '" + sontarihS + "' and subeAdi like '" + subeAdi + "'";
            IDataReader veridonendb3 = VeriServisleri.DataReaderDondur(sorgu3);
            var varmi3 = veridonendb3.Read();
            double toplamBorc = 0;
            if (veridonendb3["toplamBorc"].ToString() != "")
            {
                toplamBorc = Convert.ToDouble(veridonendb3["toplamBorc"].ToString());
                lblToplamBorc.Text = toplamBorc.ToString("N");
            }
            else
            {
                lblToplamBorc.Text = toplamBorc.ToString("N");
            }
            veridonendb3.Close();
            VeriServisleri.baglanti2.Close();
        }

        /// <summary>
        /// Lists each branch with the GTOPLAM sum of invoices dated today, one row per subeAdi.
        /// Every invoice type is summed with no FATURA_TURU filter and no branch filter, so returns
        /// are added rather than subtracted. If FAT_TARIH holds a time of day other than midnight,
        /// the equality test drops that row.
        /// </summary>
        public void SubelerArasiSatis()
        {
            DataSet ds = new DataSet();
            // The yyyy-MM-dd pattern yields a date string such as 2000-01-31, which is compared by
            // equality with FAT_TARIH.
            string bugunTarih = string.Format("{0:yyyy-MM-dd}", DateTime.Now);
            ds = VeriServisleri.goster("select subeAdi,sum(GTOPLAM) as Toplam from FATURA where FAT_TARIH = '"+bugunTarih+"' group by subeAdi", false);
            dgvSubeSatislari.DataSource = ds.Tables["tablo"];
            // Toplam and subeAdi are the aliases from the query above; renaming either in the SQL
            // breaks these lookups.
            dgvSubeSatislari.Columns["Toplam"].DefaultCellStyle.Format = "N";
            dgvSubeSatislari.Columns["Toplam"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvSubeSatislari.Columns["subeAdi"].HeaderText = "Şube";
            dgvSubeSatislari.RowHeadersVisible = false;
        }

        /// <summary>
        /// Builds the window title from session values in VeriServisleri. When Database is null,
        /// vergi_no is shown after "VergiNo:" instead. Donem must not be null because Replace is
        /// called on it, and its underscores are removed for display. The version comes from the
        /// application settings.
        /// </summary>
        public void AnaBasligiDuzenle()
        {
            Text = "Benim Fatura " + VeriServisleri.Sektor + " Muhasebe Programı VergiNo: " + (VeriServisleri.Database == null ? VeriServisleri.vergi_no : VeriServisleri.Database) + " - Dönem: " + VeriServisleri.Donem.Replace("_", "") + " - Şube: " + VeriServisleri.kullanici_subeAdi + " - Kullanıcı: " + VeriServisleri.kullanici_kullanici + " - Versiyon: " + Csharp_Elnovan_Muhasebe.Properties.Settings.Default.Versiyon;
        }

        /// <summary>
        /// Only the column's CellTemplate is replaced with a DataGridViewYeniCell, so cells created
        /// afterwards use the new type. An unknown column name makes Columns[hucreAdi] return null
        /// and this line throws.
        /// </summary>
        public static void DataGridViewSayisalRenklendirme(DataGridView dgvTemp, String hucreAdi)
        {
            dgvTemp.Columns[hucreAdi].CellTemplate = new DataGridViewYeniCell();
        }

        /// <summary>
        /// Null becomes an empty string. Backslashes are doubled because MySQL treats a backslash
        /// as an escape in string literals, and single quotes are doubled as in standard SQL. For
        /// example, A'B\C becomes A''B\\C. The result is meant to sit inside single quotes in the
        /// concatenated queries above.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return (deger ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
