using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Fatura / irsaliye / iade / müstahsil giriş ekranı. Tür VeriServisleri.faturaTuru'dan okunur.
    /// Cari SatisYapCariArafrm ile, satırlar SatisYapUrunEklefrm ile seçilir; kaydetme FATURA,
    /// FAT_ISL, stok_isl, cari_isl ve ödeme satırlarını (kasalar_isl / banka_isl) yazar.
    /// </summary>
    public partial class SatisYapfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "SatisYapfrm.cs" };

        #region Paylaşılan stok ve cari alanları
        public static Dictionary<string, string> BirimTipi = new Dictionary<string, string>()
        {
               { "Ton", "26" },
               { "Kutu", "BX" },
               { "lt", "LTR" },
               { "Adet", "C62" },
               { "Kg", "KGM" },
               { "Kj", "KJO" },
               { "G", "GRM" },
               { "mg", "MGM" },
               { "Net Ton", "NT" },
               { "Gross Ton", "GT" },
               { "M", "MTR" },
               { "MM", "T" },
               { "Km", "KTM" },
               { "Ml", "MLT" },
               { "Mm3", "MMQ" },
               { "Cl", "CLT" },
               { "Cm2", "CMK" },
               { "Cm3", "CMQ" },
               { "Cm", "CMT" },
               { "M2", "MTK" },
               { "M3", "MTQ" },
               { "Gün", "DAY" },
               { "Ay", "MON" },
               { "Paket", "PA" },
               { "KWH", "KWH" },
               { "Yıl", "ANN" },
               { "Saat", "HUR" },
               { "Dakika", "D61" },
               { "Saniye", "D62" },
               { "Ton Baş.Taşıma Kap.", "CCT" },
               { "Brüt Kalori", "D30" },
               { "1000 Lt", "D40" },
               { "Saf Alkol Lt", "LPA" },
               { "Kg.M2", "B32" },
               { "Hücre Adet", "NCL" },
               { "Çift", "PR" },
               { "1000 M3", "R9" },
               { "Set", "SET" },
               { "1000 Adet", "T3" },
           };

        public static int satisStok_id = 0;
        public static int satisStok_lot_id = 0;
        public static double satisStok_KdvToplam = 0;
        public static double satisStok_OtvToplam = 0;
        public static double satisStok_OivToplam = 0;
        public static double satisStok_TevkifatToplam = 0;
        public static double satisStok_TevkifatOrani = 0;
        public static string satisStok_adi = "";
        public static string satisStok_barkod = null;
        public static string satisStok_kodu = "";
        public static string satisStok_birim = "Adet";
        public static string satisStok_kdvOran = "0";
        public static string satisStok_kdvDahil = "Kdv Haric";
        public static string satisStok_otvOran = "0";
        public static string satisStok_otvDahil = "Ötv Haric";
        public static string satisStok_oivOran = "0";
        public static string satisStok_oivDahil = "Öiv Haric";
        public static string satisStok_satisFiyat = "0";
        public static string satisStok_alisBirimFiyat = "0";
        public static string satisStok_alisFiyat = "0";
        public static string satisStok_resimYolu = "";
        public static string satisStok_stokRafi = "";
        public static string satisStok_stokOzelKod1 = "";
        public static string satisStok_stokOzelKod2 = "";
        public static string satisStok_stokOzelKod3 = "";
        public static string satisStok_stokOzelKod4 = "";
        public static string satisStok_OtvKodu = "";
        public static string satisStok_OtvAdi = "";
        public static string satisStok_OivKodu = "";
        public static string satisStok_OivAdi = "";
        public static string satisStok_TevkifatKodu = "";
        public static string satisStok_TevkifatAdi = "";
        public static string satisStok_KdvMuafiyetKodu = "";
        public static string satisStok_KdvMuafiyetAdi = "";
        public static string satisStok_TeslimSartiKodu = "";
        public static string satisStok_TeslimSartiAdi = "";
        public static string satisStok_GonderilmeSekliKodu = "";
        public static string satisStok_GonderilmeSekliAdi = "";
        public static string satisStok_GtipNo = "";
        public static string satisStok_KapCinsiKodu = "";
        public static string satisStok_KapCinsiAdi = "";
        public static string satisStok_KapNumarasi = "";
        public static string satisStok_KapAdedi = "";
        public static string satisStok_GumrukTakipNo = "";
        public static string satisStok_AliciUrunKodu = "";
        public static string satisStok_SaticiUrunKodu = "";
        public static string satisStok_SeriNo = "";
        public static string satisStok_KunyeNo = "";
        public static string satisStok_MalSahibi = "";
        public static string satisStok_MalSahibiVknTckn = "";

        public static string satisFatura_unvan = "";
        public static string satisYetkili = "";
        public static string satisFatura_adres = "";
        public static string satisFatura_il = "";
        public static string satisFatura_ilce = "";
        public static string satisVergi_dairesi = "";
        public static string satisVergi_no = "";
        public static string satisRiskIslemi = "";
        public static string satisRiskLimiti = "";
        public static string satisTel = "";
        public static string satisCep = "";
        public static string satisMail = "";
        public static string satisPostaKodu = "";
        public static string satisSevkAdresi = "";
        public static string satisTicaretsicilno = "";
        public static string satisCariKod = "";
        public static string satisCariGrup = "";
        public static string satisCarivarsayilanKasa = "";
        public static string satisWebAdresi = "";
        public static int satisCarivarsayilanVadeGunu = 0;
        #endregion

        #region Form alanları
        public string fatura_turu = "";
        public bool efaturayenikaydetmi = false;
        public int silinecekDuzenlenenfaturaID = 0;
        public string secilenIrsaliyeID = "";
        public int fatura_kodlarFaturaID = 0;
        public int sonid = 0;
        public List<stoklot> stokLotListesi;
        int cariIslID = 0;
        string evrakNo = "";
        #endregion

        #region Kontroller
        public GroupBox gbxMusteriBilgileri;
        public TextBox txtUnvan, txtYetkili, txtAdres, txtVD, txtVN, txtIL, txtIlce, txtEmail;
        public ComboBox cbUlke, cbeFaturaSenaryoTipi, cbeFaturaTipi;
        public Button btnCariSec;
        public GroupBox groupBox4;
        public DateTimePicker txtFaturaTarih, txtFaturaSevkTarih;
        public TextBox txtFaturaSaat;
        public GroupBox groupBox1;
        public ComboBox cbSatisDepo, cbSatisKasa;
        public CheckBox chkbAlisFiyatlariStoklaraIsle, chbEFaturaOlarakIsle, chbEFaturaTicariIsle;
        public TabControl tcEkAlanlar;
        public TabPage tabPage4, tabPage5;
        public TextBox txtFaturaNo, txtSiparisNo, txtIrsaliyeNo, txtFtraOzelAlan1, txtFtraOzelAlan2, txtDokumanNo;
        public DateTimePicker dtpSiparisTarihi, dtpIrsaliyeTarihi, dtpPeriyotBas, dtpPeriyotBit;
        public DataGridView dgvOzelKodlar;
        public TextBox txtBarkod;
        public Button btnUrunEkle, btnUrunDuzelt, btnUrunSil;
        public DataGridView dgvSatisUrun;
        public TabControl tabControl1;
        public TabPage tabPage1, tabPage2, tabPage3;
        public TextBox txtTevkifatTutar, txtGenelToplam, txtOdenen;
        public ComboBox cbOdemeSekli, cbTevkifatOran;
        public TextBox txtOivTutar, txtOtvTutar, txtAraToplam, txtIskontoo, txtKdvTutar, txtGenelToplam2;
        public TextBox txtAraToplamMustahsil, txtGenelToplamMustahsil;
        public TextBox txtVergiStopajOran1, txtVergiStopajOran2, txtVergiStopajOran3, txtVergiStopajOran4;
        public TextBox txtVergiStopajTutar1, txtVergiStopajTutar2, txtVergiStopajTutar3, txtVergiStopajTutar4;
        public TextBox txtAciklama;
        public Button btnSatisKaydet, btnVazgec;
        #endregion

        public SatisYapfrm()
        {
            InitializeComponent();
            fatura_turu = VeriServisleri.faturaTuru;
            datagridviewduzenle();
            VarsayilanlariYukle();
        }

        /// <summary>
        /// Gelen e-belgeden doldurulan yeni kayıt için açılır (Faturafrm.IrsaliyeSatisYapDoldur).
        /// </summary>
        public SatisYapfrm(bool efaturaYeniKayit) : this()
        {
            efaturayenikaydetmi = efaturaYeniKayit;
        }

        #region Tasarım
        private TextBox Kutu(Control ebeveyn, string ad, string etiket, int x, int y, int gen = 150)
        {
            if (etiket != null)
                ebeveyn.Controls.Add(new Label { Text = etiket, Location = new Point(x, y + 3), AutoSize = true });
            TextBox t = new TextBox { Name = ad, Location = new Point(x + 95, y), Width = gen, Text = "" };
            ebeveyn.Controls.Add(t);
            return t;
        }

        private ComboBox Secim(Control ebeveyn, string ad, string etiket, int x, int y, int gen, params string[] ogeler)
        {
            ebeveyn.Controls.Add(new Label { Text = etiket, Location = new Point(x, y + 3), AutoSize = true });
            ComboBox c = new ComboBox { Name = ad, Location = new Point(x + 95, y), Width = gen };
            c.Items.AddRange(ogeler);
            if (c.Items.Count > 0) c.SelectedIndex = 0;
            ebeveyn.Controls.Add(c);
            return c;
        }

        private DateTimePicker Tarih(Control ebeveyn, string ad, string etiket, int x, int y)
        {
            ebeveyn.Controls.Add(new Label { Text = etiket, Location = new Point(x, y + 3), AutoSize = true });
            DateTimePicker d = new DateTimePicker { Name = ad, Location = new Point(x + 95, y), Width = 150, Format = DateTimePickerFormat.Short };
            ebeveyn.Controls.Add(d);
            return d;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "SatisYapfrm";
            Text = "Satış Yap";
            ClientSize = new Size(1180, 720);
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterScreen;

            gbxMusteriBilgileri = new GroupBox { Name = "gbxMusteriBilgileri", Text = "Müşteri Bilgileri", Location = new Point(8, 4), Size = new Size(520, 190) };
            txtUnvan = Kutu(gbxMusteriBilgileri, "txtUnvan", "Ünvan", 8, 18, 300);
            btnCariSec = new Button { Name = "btnCariSec", Text = "Cari Seç (F2)", Location = new Point(410, 16), Size = new Size(100, 24) };
            gbxMusteriBilgileri.Controls.Add(btnCariSec);
            txtYetkili = Kutu(gbxMusteriBilgileri, "txtYetkili", "Yetkili", 8, 44, 150);
            txtAdres = Kutu(gbxMusteriBilgileri, "txtAdres", "Adres", 8, 70, 400);
            txtVD = Kutu(gbxMusteriBilgileri, "txtVD", "Vergi Dairesi", 8, 96, 150);
            txtVN = Kutu(gbxMusteriBilgileri, "txtVN", "Vergi No", 260, 96, 150);
            txtIL = Kutu(gbxMusteriBilgileri, "txtIL", "İl", 8, 122, 150);
            txtIlce = Kutu(gbxMusteriBilgileri, "txtIlce", "İlçe", 260, 122, 150);
            txtEmail = Kutu(gbxMusteriBilgileri, "txtEmail", "E-Posta", 8, 148, 150);
            cbUlke = Secim(gbxMusteriBilgileri, "cbUlke", "Ülke", 260, 148, 150, "Türkiye");
            cbeFaturaSenaryoTipi = Secim(gbxMusteriBilgileri, "cbeFaturaSenaryoTipi", "Senaryo", 8, 174, 150, "TEMELFATURA", "TICARIFATURA", "EARSIVFATURA", "IHRACAT", "HKS", "KAMU", "TEMELIRSALIYE");
            cbeFaturaTipi = Secim(gbxMusteriBilgileri, "cbeFaturaTipi", "Fatura Tipi", 260, 174, 150, "SATIS", "IADE", "TEVKIFAT", "ISTISNA", "OZELMATRAH", "IHRACKAYITLI", "SEVK");
            gbxMusteriBilgileri.Height = 205;
            cbeFaturaSenaryoTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            cbeFaturaTipi.DropDownStyle = ComboBoxStyle.DropDownList;

            groupBox4 = new GroupBox { Name = "groupBox4", Text = "Fatura", Location = new Point(536, 4), Size = new Size(300, 110) };
            txtFaturaTarih = Tarih(groupBox4, "txtFaturaTarih", "Fatura Tarihi", 8, 18);
            txtFaturaSevkTarih = Tarih(groupBox4, "txtFaturaSevkTarih", "Sevk Tarihi", 8, 46);
            txtFaturaSaat = Kutu(groupBox4, "txtFaturaSaat", "Saat", 8, 74, 80);
            txtFaturaSaat.Text = DateTime.Now.ToShortTimeString();

            groupBox1 = new GroupBox { Name = "groupBox1", Text = "Depo / Kasa", Location = new Point(536, 116), Size = new Size(300, 93) };
            cbSatisDepo = Secim(groupBox1, "cbSatisDepo", "Depo", 8, 16, 150);
            cbSatisKasa = Secim(groupBox1, "cbSatisKasa", "Kasa", 8, 42, 150);
            // Only listed depots and cash boxes can be chosen; a name set from elsewhere that is not
            // in the list (e.g. the "Varsayılan Kasa" setting) leaves the choice as it is.
            cbSatisDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSatisKasa.DropDownStyle = ComboBoxStyle.DropDownList;
            chkbAlisFiyatlariStoklaraIsle = new CheckBox { Name = "chkbAlisFiyatlariStoklaraIsle", Text = "Alış fiyatlarını stoklara işle", Location = new Point(8, 68), AutoSize = true, Visible = false };
            groupBox1.Controls.Add(chkbAlisFiyatlariStoklaraIsle);

            chbEFaturaOlarakIsle = new CheckBox { Name = "chbEFaturaOlarakIsle", Text = "E-Fatura olarak işle", Location = new Point(848, 190), AutoSize = true };
            chbEFaturaTicariIsle = new CheckBox { Name = "chbEFaturaTicariIsle", Text = "Ticari", Location = new Point(1010, 190), AutoSize = true };

            tcEkAlanlar = new TabControl { Name = "tcEkAlanlar", Location = new Point(844, 4), Size = new Size(328, 182) };
            tabPage4 = new TabPage { Name = "tabPage4", Text = "Belge" };
            tabPage5 = new TabPage { Name = "tabPage5", Text = "Özel Kodlar" };
            txtFaturaNo = Kutu(tabPage4, "txtFaturaNo", "Evrak No", 4, 6, 200);
            txtSiparisNo = Kutu(tabPage4, "txtSiparisNo", "Sipariş No", 4, 30, 90);
            dtpSiparisTarihi = new DateTimePicker { Name = "dtpSiparisTarihi", Location = new Point(195, 30), Width = 105, Format = DateTimePickerFormat.Short };
            tabPage4.Controls.Add(dtpSiparisTarihi);
            txtIrsaliyeNo = Kutu(tabPage4, "txtIrsaliyeNo", "İrsaliye No", 4, 54, 90);
            dtpIrsaliyeTarihi = new DateTimePicker { Name = "dtpIrsaliyeTarihi", Location = new Point(195, 54), Width = 105, Format = DateTimePickerFormat.Short };
            tabPage4.Controls.Add(dtpIrsaliyeTarihi);
            txtDokumanNo = Kutu(tabPage4, "txtDokumanNo", "Doküman No", 4, 78, 200);
            txtFtraOzelAlan1 = Kutu(tabPage4, "txtFtraOzelAlan1", "Özel Alan 1", 4, 102, 200);
            txtFtraOzelAlan2 = Kutu(tabPage4, "txtFtraOzelAlan2", "Özel Alan 2", 4, 126, 200);
            dtpPeriyotBas = new DateTimePicker { Name = "dtpPeriyotBas", Location = new Point(4, 6), Width = 140, Format = DateTimePickerFormat.Short };
            dtpPeriyotBit = new DateTimePicker { Name = "dtpPeriyotBit", Location = new Point(160, 6), Width = 140, Format = DateTimePickerFormat.Short };
            dgvOzelKodlar = new DataGridView { Name = "dgvOzelKodlar", Location = new Point(4, 32), Size = new Size(310, 110), AllowUserToAddRows = false, RowHeadersVisible = false };
            dgvOzelKodlar.Columns.Add("id", "id");
            dgvOzelKodlar.Columns.Add("fat_id", "fat_id");
            dgvOzelKodlar.Columns.Add("tablo_adi", "tablo_adi");
            dgvOzelKodlar.Columns.Add("tablo_id", "tablo_id");
            dgvOzelKodlar.Columns.Add("kod", "Kod");
            dgvOzelKodlar.Columns.Add("deger", "Değer");
            foreach (string gizli in new[] { "id", "fat_id", "tablo_adi", "tablo_id" })
                dgvOzelKodlar.Columns[gizli].Visible = false;
            tabPage5.Controls.Add(dtpPeriyotBas);
            tabPage5.Controls.Add(dtpPeriyotBit);
            tabPage5.Controls.Add(dgvOzelKodlar);
            tcEkAlanlar.TabPages.Add(tabPage4);
            tcEkAlanlar.TabPages.Add(tabPage5);

            Controls.Add(new Label { Text = "Barkod", Location = new Point(8, 218), AutoSize = true });
            txtBarkod = new TextBox { Name = "txtBarkod", Location = new Point(60, 215), Width = 200 };
            btnUrunEkle = new Button { Name = "btnUrunEkle", Text = "Ürün Ekle (F1)", Location = new Point(270, 213), Size = new Size(110, 25) };
            btnUrunDuzelt = new Button { Name = "btnUrunDuzelt", Text = "Düzelt (F3)", Location = new Point(386, 213), Size = new Size(100, 25) };
            btnUrunSil = new Button { Name = "btnUrunSil", Text = "Sil (Del)", Location = new Point(492, 213), Size = new Size(100, 25) };

            dgvSatisUrun = new DataGridView { Name = "dgvSatisUrun", Location = new Point(8, 244), Size = new Size(1164, 270), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };

            tabControl1 = new TabControl { Name = "tabControl1", Location = new Point(8, 520), Size = new Size(760, 160), Anchor = AnchorStyles.Left | AnchorStyles.Bottom };
            tabPage1 = new TabPage { Name = "tabPage1", Text = "Ödeme" };
            tabPage2 = new TabPage { Name = "tabPage2", Text = "Toplamlar" };
            tabPage3 = new TabPage { Name = "tabPage3", Text = "Müstahsil" };
            txtGenelToplam = Kutu(tabPage1, "txtGenelToplam", "Genel Toplam", 4, 6, 150);
            txtTevkifatTutar = Kutu(tabPage1, "txtTevkifatTutar", "Tevkifat", 4, 32, 150);
            cbOdemeSekli = Secim(tabPage1, "cbOdemeSekli", "Ödeme Şekli", 4, 58, 150, "Nakit", "Açık Hesap", "Kredi Kartı", "Havale");
            txtOdenen = Kutu(tabPage1, "txtOdenen", "Ödenen", 4, 84, 150);
            txtAraToplam = Kutu(tabPage2, "txtAraToplam", "Ara Toplam", 4, 6, 120);
            txtIskontoo = Kutu(tabPage2, "txtIskontoo", "İskonto", 4, 32, 120);
            txtKdvTutar = Kutu(tabPage2, "txtKdvTutar", "KDV", 4, 58, 120);
            txtGenelToplam2 = Kutu(tabPage2, "txtGenelToplam2", "Genel Toplam", 4, 84, 120);
            txtOtvTutar = Kutu(tabPage2, "txtOtvTutar", "ÖTV", 240, 6, 120);
            txtOivTutar = Kutu(tabPage2, "txtOivTutar", "ÖİV", 240, 32, 120);
            cbTevkifatOran = Secim(tabPage2, "cbTevkifatOran", "Tevkifat Oranı", 240, 58, 120, "0", "2/10", "3/10", "4/10", "5/10", "7/10", "9/10", "10/10");
            txtAraToplamMustahsil = Kutu(tabPage3, "txtAraToplamMustahsil", "Ara Toplam", 4, 6, 120);
            txtGenelToplamMustahsil = Kutu(tabPage3, "txtGenelToplamMustahsil", "Genel Toplam", 4, 32, 120);
            txtVergiStopajOran1 = Kutu(tabPage3, "txtVergiStopajOran1", "Stopaj 1 %", 240, 6, 50);
            txtVergiStopajTutar1 = Kutu(tabPage3, "txtVergiStopajTutar1", null, 340, 6, 100);
            txtVergiStopajOran2 = Kutu(tabPage3, "txtVergiStopajOran2", "Stopaj 2 %", 240, 32, 50);
            txtVergiStopajTutar2 = Kutu(tabPage3, "txtVergiStopajTutar2", null, 340, 32, 100);
            txtVergiStopajOran3 = Kutu(tabPage3, "txtVergiStopajOran3", "Stopaj 3 %", 240, 58, 50);
            txtVergiStopajTutar3 = Kutu(tabPage3, "txtVergiStopajTutar3", null, 340, 58, 100);
            txtVergiStopajOran4 = Kutu(tabPage3, "txtVergiStopajOran4", "Stopaj 4 %", 240, 84, 50);
            txtVergiStopajTutar4 = Kutu(tabPage3, "txtVergiStopajTutar4", null, 340, 84, 100);
            foreach (TextBox t in new[] { txtGenelToplam, txtTevkifatTutar, txtAraToplam, txtIskontoo, txtKdvTutar, txtGenelToplam2, txtOtvTutar, txtOivTutar, txtAraToplamMustahsil, txtGenelToplamMustahsil, txtVergiStopajTutar1, txtVergiStopajTutar2, txtVergiStopajTutar3, txtVergiStopajTutar4 })
            {
                t.ReadOnly = true;
                t.Text = "0";
            }
            txtOdenen.Text = "0";
            foreach (TextBox t in new[] { txtVergiStopajOran1, txtVergiStopajOran2, txtVergiStopajOran3, txtVergiStopajOran4 })
                t.Text = "0";
            tabControl1.TabPages.Add(tabPage1);
            tabControl1.TabPages.Add(tabPage2);
            tabControl1.TabPages.Add(tabPage3);

            Controls.Add(new Label { Text = "Açıklama", Location = new Point(780, 524), AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Bottom });
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(780, 542), Size = new Size(390, 90), Multiline = true, Anchor = AnchorStyles.Left | AnchorStyles.Bottom };
            btnSatisKaydet = new Button { Name = "btnSatisKaydet", Text = "Kaydet (F10)", Location = new Point(960, 640), Size = new Size(100, 40), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            btnVazgec = new Button { Name = "btnVazgec", Text = "Vazgeç", Location = new Point(1070, 640), Size = new Size(100, 40), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };

            Controls.Add(gbxMusteriBilgileri);
            Controls.Add(groupBox4);
            Controls.Add(groupBox1);
            Controls.Add(tcEkAlanlar);
            Controls.Add(chbEFaturaOlarakIsle);
            Controls.Add(chbEFaturaTicariIsle);
            Controls.Add(txtBarkod);
            Controls.Add(btnUrunEkle);
            Controls.Add(btnUrunDuzelt);
            Controls.Add(btnUrunSil);
            Controls.Add(dgvSatisUrun);
            Controls.Add(tabControl1);
            Controls.Add(txtAciklama);
            Controls.Add(btnSatisKaydet);
            Controls.Add(btnVazgec);

            Load += SatisYapfrm_Load;
            KeyDown += SatisYapfrm_KeyDown;
            FormClosed += SatisYapfrm_FormClosed;
            btnCariSec.Click += btnCariSec_Click;
            txtBarkod.KeyDown += txtBarkod_KeyDown;
            btnUrunEkle.Click += btnUrunEkle_Click;
            btnUrunDuzelt.Click += btnUrunDuzelt_Click;
            btnUrunSil.Click += btnUrunSil_Click;
            dgvSatisUrun.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnUrunDuzelt_Click(s, e); };
            btnSatisKaydet.Click += btnSatisKaydet_Click;
            btnVazgec.Click += (s, e) => Close();
            cbOdemeSekli.SelectedIndexChanged += (s, e) => txtBilgiGirisleri();
            foreach (TextBox t in new[] { txtVergiStopajOran1, txtVergiStopajOran2, txtVergiStopajOran3, txtVergiStopajOran4 })
                t.Leave += (s, e) => txtBilgiGirisleri();
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Satır tablosunun sütunlarını kurar: 0-14 sıra ile okunan sütunlar, ardından adla okunanlar.
        /// Sütunlar zaten varsa yeniden kurulmaz.
        /// </summary>
        public void datagridviewduzenle()
        {
            if (dgvSatisUrun.Columns.Count > 0)
                return;
            string[] adlar = { "AD", "MIKTAR", "BR.FIYAT", "KDV", "TOPLAM", "İSK.%", "İSK.TL", "G.TOPLAM", "BARKOD", "KdvDurumu", "AlisFiyati", "urun_kodu", "stok_id", "birim", "resimYolu",
                "Otv", "OtvDurumu", "OtvToplam", "KdvToplam", "OtvKodu", "OtvAdi", "Oiv", "OivDurumu", "OivToplam", "OivKodu", "OivAdi",
                "TevkifatOrani", "TevkifatKodu", "TevkifatAdi", "TevkifatToplam", "KdvMuafiyetAdi", "KdvMuafiyetKodu",
                "StokRafi", "stokOzelKod1", "stokOzelKod2", "stokOzelKod3", "stokOzelKod4", "lot_id",
                "iskonto_oran2", "iskonto_tutar2", "iskonto_oran3", "iskonto_tutar3",
                "TeslimSartiAdi", "TeslimSartiKodu", "GonderilmeSekliAdi", "GonderilmeSekliKodu", "GtipNo",
                "KapCinsiKodu", "KapCinsiAdi", "KapNumarasi", "KapAdedi", "AliciUrunKodu", "SaticiUrunKodu", "SeriNo",
                "KunyeNo", "MalSahibi", "MalSahibiVknTckn", "GumrukTakipNo" };
            foreach (string ad in adlar)
                dgvSatisUrun.Columns.Add(ad, ad);
            for (int i = 8; i < dgvSatisUrun.Columns.Count; i++)
                dgvSatisUrun.Columns[i].Visible = false;
            dgvSatisUrun.Columns["BR.FIYAT"].HeaderText = "BR.FİYAT";
            dgvSatisUrun.Columns["MIKTAR"].HeaderText = "MİKTAR";
            dgvSatisUrun.Columns["AD"].Width = 300;
            dgvSatisUrun.AllowUserToAddRows = false;
            dgvSatisUrun.AllowUserToDeleteRows = false;
            dgvSatisUrun.ReadOnly = true;
            dgvSatisUrun.RowHeadersVisible = false;
            dgvSatisUrun.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSatisUrun.MultiSelect = false;
        }

        private bool AlisTuru
        {
            get { return fatura_turu == "ALIŞ FATURASI" || fatura_turu == "ALIŞ İRSALİYESİ" || fatura_turu == "MÜSTAHSİL" || fatura_turu == "SATIŞ FATURASI İADESİ"; }
        }

        private bool IrsaliyeMi
        {
            get { return fatura_turu != null && fatura_turu.Contains("İRSALİYESİ"); }
        }

        private static double Sayi(object deger)
        {
            double d;
            if (deger == null || deger == DBNull.Value) return 0;
            if (double.TryParse(Convert.ToString(deger), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            return 0;
        }

        private static string Hucre(DataGridViewRow satir, string sutun)
        {
            object v = satir.Cells[sutun].Value;
            return v == null ? "" : v.ToString();
        }

        private static string Alan(DataRow satir, string sutun)
        {
            if (!satir.Table.Columns.Contains(sutun) || satir[sutun] == DBNull.Value) return "";
            return satir[sutun].ToString();
        }

        private static string AyarDegeri(string ad, string varsayilan)
        {
            try
            {
                var ayar = VeriServisleri.AyarGetir(ad);
                return ayar == null || ayar.AyarDeger == null ? varsayilan : ayar.AyarDeger;
            }
            catch
            {
                return varsayilan;
            }
        }

        /// <summary>
        /// Depo ve kasa listelerini ve ayarlardaki varsayılanları kurucuda yükler; böylece formu
        /// göstermeden önce dolduran çağıranların (Faturafrm.IrsaliyeSatisYapDoldur) değerleri
        /// Load'da ezilmez.
        /// </summary>
        private void VarsayilanlariYukle()
        {
            try
            {
                TuruUygula();
                chbEFaturaOlarakIsle.Visible = Properties.Settings.Default.eFaturaAktif;
                chbEFaturaTicariIsle.Visible = Properties.Settings.Default.eFaturaAktif;

                var sube = new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@subeadi", ParametreDeger = VeriServisleri.kullanici_subeAdi ?? "" } };
                cbSatisDepo.Items.Clear();
                foreach (DataRow r in VeriServisleri.goster("select id, depo from stok_depo order by id", false).Tables[0].Rows)
                    cbSatisDepo.Items.Add(r["depo"].ToString());
                if (cbSatisDepo.Items.Count > 0) cbSatisDepo.SelectedIndex = 0;
                string varsayilanDepo = AyarDegeri("SatisYapfrmVarsayilancbSatisDepo", "");
                if (cbSatisDepo.Items.Contains(varsayilanDepo)) cbSatisDepo.Text = varsayilanDepo;

                cbSatisKasa.Items.Clear();
                foreach (DataRow r in VeriServisleri.ParametreliGoster("select id, kasaAdi from kasalar where subeAdi like @subeadi order by id", sube).Rows)
                    cbSatisKasa.Items.Add(r["kasaAdi"].ToString());
                if (cbSatisKasa.Items.Count > 0) cbSatisKasa.SelectedIndex = 0;
                string varsayilanKasa = AyarDegeri("SatisYapfrmVarsayilancbSatisKasa", "");
                if (cbSatisKasa.Items.Contains(varsayilanKasa)) cbSatisKasa.Text = varsayilanKasa;

                string senaryo = AyarDegeri("SatisYapfrmcbeFaturaSenaryoTipiVarsayilan", "TEMELFATURA");
                if (cbeFaturaSenaryoTipi.Items.Contains(senaryo)) cbeFaturaSenaryoTipi.SelectedItem = senaryo;
                string odeme = AyarDegeri("varsayilanOdeme", "Nakit");
                if (cbOdemeSekli.Items.Contains(odeme)) cbOdemeSekli.Text = odeme;
                txtVergiStopajOran1.Text = AyarDegeri("SatisYapfrmtxtVergiStopajOran1", "0");
                txtVergiStopajOran2.Text = AyarDegeri("SatisYapfrmtxtVergiStopajOran2", "0");
                txtVergiStopajOran3.Text = AyarDegeri("SatisYapfrmtxtVergiStopajOran3", "0");
                txtVergiStopajOran4.Text = AyarDegeri("SatisYapfrmtxtVergiStopajOran4", "0");

                // Cari kartlar ekranından "stoklu satış" ile açıldıysa seçili cari doldurulur.
                if (VeriServisleri.cariIslemHangisi == "StokluSatış" && VeriServisleri.satisSecilenCariId > 0)
                {
                    CariDoldur(VeriServisleri.satisSecilenCariId);
                    VeriServisleri.cariIslemHangisi = "";
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Türe bağlı başlık ve alanlar: pencere başlığı, alış fiyatlarını stoklara işle, müstahsil sekmesi, iade tipi.
        /// </summary>
        private void TuruUygula()
        {
            Text = fatura_turu;
            chkbAlisFiyatlariStoklaraIsle.Visible = fatura_turu == "ALIŞ FATURASI" || fatura_turu == "MÜSTAHSİL";
            tabPage3.Enabled = fatura_turu == "MÜSTAHSİL";
            if (fatura_turu != null && fatura_turu.Contains("İADE")) cbeFaturaTipi.SelectedItem = "IADE";
        }

        /// <summary>
        /// Cari kartı okuyup müşteri kutularını ve satis* alanlarını doldurur.
        /// </summary>
        private void CariDoldur(int cariId)
        {
            var parametre = new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@id", ParametreDeger = cariId } };
            DataTable cari = VeriServisleri.ParametreliGoster("select * from cari_kart where id = @id", parametre);
            if (cari.Rows.Count == 0)
                return;
            DataRow r = cari.Rows[0];
            satisFatura_unvan = Alan(r, "fatura_unvan");
            satisYetkili = Alan(r, "yetkili");
            satisFatura_adres = Alan(r, "fatura_adres") != "" ? Alan(r, "fatura_adres") : Alan(r, "adres");
            satisFatura_il = Alan(r, "fatura_il");
            satisFatura_ilce = Alan(r, "fatura_ilce");
            satisVergi_dairesi = Alan(r, "vergi_dairesi");
            satisVergi_no = Alan(r, "vergi_no");
            satisRiskIslemi = Alan(r, "risk_islemi");
            satisRiskLimiti = Alan(r, "risk_limiti");
            satisTel = Alan(r, "tel");
            satisCep = Alan(r, "cep");
            satisMail = Alan(r, "mail");
            satisPostaKodu = Alan(r, "postakodu");
            satisSevkAdresi = Alan(r, "sevk_adresi");
            satisTicaretsicilno = Alan(r, "ticaretsicilno");
            satisCariKod = Alan(r, "cari_kod");
            satisCariGrup = Alan(r, "grup");
            satisWebAdresi = Alan(r, "web_adresi");
            satisCarivarsayilanKasa = Alan(r, "varsayilanKasa");
            satisCarivarsayilanVadeGunu = EnumCeviri.TryToInt(Alan(r, "varsayilanVadeGunu"));
            txtUnvan.Text = satisFatura_unvan;
            txtYetkili.Text = satisYetkili;
            txtAdres.Text = satisFatura_adres;
            txtIL.Text = satisFatura_il;
            txtIlce.Text = satisFatura_ilce;
            txtVD.Text = satisVergi_dairesi;
            txtVN.Text = satisVergi_no;
            txtEmail.Text = satisMail;
            if (cbSatisKasa.Items.Contains(satisCarivarsayilanKasa))
                cbSatisKasa.Text = satisCarivarsayilanKasa;
        }

        private void SatisYapfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Ana ekrandaki düğmeler formu oluşturduktan sonra türü yazar (AnaForm.AnaButonlar.cs btnSatisYap_Click, AnaForm.RaporMenuleri.cs iadeGirToolStripMenuItem_Click);
                // tür bu yüzden gösterilirken yeniden okunur.
                if (!string.IsNullOrEmpty(VeriServisleri.faturaTuru) && fatura_turu != VeriServisleri.faturaTuru)
                {
                    fatura_turu = VeriServisleri.faturaTuru;
                    TuruUygula();
                }
                // Düzenlenen ya da kopyalanan faturanın özel kodları
                if (fatura_kodlarFaturaID > 0)
                {
                    var fatParametre = new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@fatid", ParametreDeger = fatura_kodlarFaturaID } };
                    foreach (DataRow r in VeriServisleri.ParametreliGoster("select id, fat_id, tablo_adi, tablo_id, kod, deger from fatura_kodlar where fat_id = @fatid", fatParametre).Rows)
                        dgvOzelKodlar.Rows.Add(r["id"], r["fat_id"], r["tablo_adi"], r["tablo_id"], r["kod"], r["deger"]);
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void SatisYapfrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1: btnUrunEkle.PerformClick(); break;
                case Keys.F2: btnCariSec.PerformClick(); break;
                case Keys.F3: btnUrunDuzelt.PerformClick(); break;
                case Keys.F10: btnSatisKaydet.PerformClick(); break;
                case Keys.Delete:
                    if (dgvSatisUrun.Focused) btnUrunSil.PerformClick();
                    break;
            }
        }

        private void SatisYapfrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            satisStok_id = 0;
            satisStok_barkod = null;
            VeriServisleri.FaturaDuzeltMi = "";
            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
        }

        #region Cari ve satır işlemleri
        private void btnCariSec_Click(object sender, EventArgs e)
        {
            VeriServisleri.satisYapMi = "evet";
            using (SatisYapCariArafrm cariAra = new SatisYapCariArafrm())
            {
                cariAra.ShowDialog();
            }
            VeriServisleri.satisYapMi = "-";
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btnUrunEkle.PerformClick();
            }
        }

        private void btnUrunEkle_Click(object sender, EventArgs e)
        {
            VeriServisleri.satisYapEkleDuzenleMi = "ekle";
            using (SatisYapUrunEklefrm urunEkle = new SatisYapUrunEklefrm())
            {
                urunEkle.ShowDialog();
            }
            txtBarkod.Text = "";
            txtBilgiGirisleri();
            txtBarkod.Focus();
        }

        private void btnUrunDuzelt_Click(object sender, EventArgs e)
        {
            if (dgvSatisUrun.CurrentRow == null)
                return;
            DataGridViewRow r = dgvSatisUrun.CurrentRow;
            VeriServisleri.satisYapEkleDuzenleMi = "duzelt";
            VeriServisleri.satisYapUrun_Index = r.Index;
            VeriServisleri.satisYapUrun_Ad = Hucre(r, "AD");
            VeriServisleri.satisYapUrun_Miktar = Hucre(r, "MIKTAR");
            VeriServisleri.satisYapUrun_Kdv = Hucre(r, "KDV");
            VeriServisleri.satisYapUrun_Toplam = Hucre(r, "TOPLAM");
            VeriServisleri.satisYapUrun_IskontoYuzde = Hucre(r, "İSK.%") == "" ? "0" : Hucre(r, "İSK.%");
            VeriServisleri.satisYapUrun_IskontoTL = Hucre(r, "İSK.TL") == "" ? "0" : Hucre(r, "İSK.TL");
            VeriServisleri.satisYapUrun_GenelToplam = Hucre(r, "G.TOPLAM");
            VeriServisleri.satisYapUrun_Barkod = Hucre(r, "BARKOD");
            VeriServisleri.satisYapUrun_KdvDurumu = Hucre(r, "KdvDurumu");
            VeriServisleri.satisYapUrun_AlisFiyati = Sayi(r.Cells["AlisFiyati"].Value) / (Sayi(r.Cells["MIKTAR"].Value) == 0 ? 1 : Sayi(r.Cells["MIKTAR"].Value));
            VeriServisleri.satisYapUrun_Urun_Kodu = Hucre(r, "urun_kodu");
            VeriServisleri.satisYapUrun_Stok_id = Hucre(r, "stok_id");
            VeriServisleri.satisYapUrun_Birim = Hucre(r, "birim");
            VeriServisleri.satisYapUrun_Otv = Hucre(r, "Otv") == "" ? "0" : Hucre(r, "Otv");
            VeriServisleri.satisYapUrun_OtvDurumu = Hucre(r, "OtvDurumu");
            VeriServisleri.satisYapUrun_OtvKodu = Hucre(r, "OtvKodu");
            VeriServisleri.satisYapUrun_Oiv = Hucre(r, "Oiv") == "" ? "0" : Hucre(r, "Oiv");
            VeriServisleri.satisYapUrun_OivDurumu = Hucre(r, "OivDurumu");
            VeriServisleri.satisYapUrun_OivKodu = Hucre(r, "OivKodu");
            VeriServisleri.satisYapUrun_TevkifatAdi = Hucre(r, "TevkifatAdi");
            VeriServisleri.satisYapUrun_TevkifatToplam = Hucre(r, "TevkifatToplam");
            VeriServisleri.satisYapUrun_StokRafi = Hucre(r, "StokRafi");
            VeriServisleri.satisYapUrun_stokOzelKod1 = Hucre(r, "stokOzelKod1");
            VeriServisleri.satisYapUrun_stokOzelKod2 = Hucre(r, "stokOzelKod2");
            VeriServisleri.satisYapUrun_stokOzelKod3 = Hucre(r, "stokOzelKod3");
            VeriServisleri.satisYapUrun_stokOzelKod4 = Hucre(r, "stokOzelKod4");
            VeriServisleri.satisYapUrun_stok_lot_id = Hucre(r, "lot_id") == "" ? "0" : Hucre(r, "lot_id");
            VeriServisleri.satisYapUrun_iskonto_oran2 = Hucre(r, "iskonto_oran2") == "" ? "0" : Hucre(r, "iskonto_oran2");
            VeriServisleri.satisYapUrun_iskonto_oran3 = Hucre(r, "iskonto_oran3") == "" ? "0" : Hucre(r, "iskonto_oran3");
            VeriServisleri.satisYapUrun_TeslimSartiAdi = Hucre(r, "TeslimSartiAdi");
            VeriServisleri.satisYapUrun_TeslimSartiKodu = Hucre(r, "TeslimSartiKodu");
            VeriServisleri.satisYapUrun_GonderilmeSekliAdi = Hucre(r, "GonderilmeSekliAdi");
            VeriServisleri.satisYapUrun_GonderilmeSekliKodu = Hucre(r, "GonderilmeSekliKodu");
            VeriServisleri.satisYapUrun_GtipNo = Hucre(r, "GtipNo");
            VeriServisleri.satisYapUrun_SaticiUrunKodu = Hucre(r, "SaticiUrunKodu");
            VeriServisleri.satisYapUrun_AliciUrunKodu = Hucre(r, "AliciUrunKodu");
            VeriServisleri.satisYapUrun_KapCinsiKodu = Hucre(r, "KapCinsiKodu");
            VeriServisleri.satisYapUrun_KapCinsiAdi = Hucre(r, "KapCinsiAdi");
            VeriServisleri.satisYapUrun_KapAdedi = Hucre(r, "KapAdedi");
            VeriServisleri.satisYapUrun_KapNumarasi = Hucre(r, "KapNumarasi");
            VeriServisleri.satisYapUrun_GumrukTakipNo = Hucre(r, "GumrukTakipNo");
            // Ürün ekleme ekranı düzeltmede bu alanları Load içinde doldurmaz.
            satisStok_kodu = Hucre(r, "urun_kodu");
            satisStok_resimYolu = Hucre(r, "resimYolu");
            satisStok_SaticiUrunKodu = Hucre(r, "SaticiUrunKodu");
            satisStok_SeriNo = Hucre(r, "SeriNo");
            satisStok_OtvKodu = Hucre(r, "OtvKodu");
            satisStok_OtvAdi = Hucre(r, "OtvAdi");
            satisStok_OivKodu = Hucre(r, "OivKodu");
            satisStok_OivAdi = Hucre(r, "OivAdi");
            satisStok_TevkifatKodu = Hucre(r, "TevkifatKodu");
            satisStok_TevkifatAdi = Hucre(r, "TevkifatAdi");
            satisStok_TevkifatOrani = Sayi(r.Cells["TevkifatOrani"].Value);
            satisStok_KdvMuafiyetKodu = Hucre(r, "KdvMuafiyetKodu");
            satisStok_KdvMuafiyetAdi = Hucre(r, "KdvMuafiyetAdi");
            using (SatisYapUrunEklefrm urunEkle = new SatisYapUrunEklefrm())
            {
                urunEkle.ShowDialog();
            }
            txtBilgiGirisleri();
        }

        private void btnUrunSil_Click(object sender, EventArgs e)
        {
            if (dgvSatisUrun.CurrentRow == null)
                return;
            if (MessageBox.Show(Hucre(dgvSatisUrun.CurrentRow, "AD") + " satırı silinsin mi?", "Satır Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dgvSatisUrun.Rows.Remove(dgvSatisUrun.CurrentRow);
                txtBilgiGirisleri();
            }
        }

        /// <summary>
        /// Satırlardan toplamları yeniden hesaplar ve alt bölümdeki kutulara yazar.
        /// </summary>
        public void txtBilgiGirisleri()
        {
            double araToplam = 0, iskonto = 0, kdv = 0, otv = 0, oiv = 0, tevkifat = 0, genel = 0;
            foreach (DataGridViewRow r in dgvSatisUrun.Rows)
            {
                araToplam += Sayi(r.Cells["TOPLAM"].Value);
                iskonto += Sayi(r.Cells["İSK.TL"].Value) + Sayi(r.Cells["iskonto_tutar2"].Value) + Sayi(r.Cells["iskonto_tutar3"].Value);
                kdv += Sayi(r.Cells["KdvToplam"].Value);
                otv += Sayi(r.Cells["OtvToplam"].Value);
                oiv += Sayi(r.Cells["OivToplam"].Value);
                tevkifat += Sayi(r.Cells["TevkifatToplam"].Value);
                genel += Sayi(r.Cells["G.TOPLAM"].Value);
            }
            txtAraToplam.Text = araToplam.ToString("N");
            txtIskontoo.Text = iskonto.ToString("N");
            txtKdvTutar.Text = kdv.ToString("N");
            txtOtvTutar.Text = otv.ToString("N");
            txtOivTutar.Text = oiv.ToString("N");
            txtTevkifatTutar.Text = tevkifat.ToString("N");
            txtGenelToplam.Text = genel.ToString("N");
            txtGenelToplam2.Text = genel.ToString("N");

            // Müstahsil: stopajlar ara toplamdan hesaplanır.
            double stopaj = 0;
            TextBox[] oranlar = { txtVergiStopajOran1, txtVergiStopajOran2, txtVergiStopajOran3, txtVergiStopajOran4 };
            TextBox[] tutarlar = { txtVergiStopajTutar1, txtVergiStopajTutar2, txtVergiStopajTutar3, txtVergiStopajTutar4 };
            for (int i = 0; i < 4; i++)
            {
                double tutar = araToplam * Sayi(oranlar[i].Text) / 100;
                tutarlar[i].Text = tutar.ToString("N");
                stopaj += tutar;
            }
            txtAraToplamMustahsil.Text = araToplam.ToString("N");
            bool stopajDus = AyarDegeri("SatisYapfrmStopajMustahsilGenelToplamDus", "False").ToLower() == "true";
            txtGenelToplamMustahsil.Text = (stopajDus ? araToplam - stopaj : araToplam).ToString("N");

            double odenecek = fatura_turu == "MÜSTAHSİL" ? Sayi(txtGenelToplamMustahsil.Text) : genel;
            txtOdenen.Text = cbOdemeSekli.Text == "Açık Hesap" ? "0" : odenecek.ToString("N");
        }
        #endregion

        #region Mükellef kontrolü
        Thread threadMukellefKontrolu;

        /// <summary>
        /// Carinin vergi numarası e-fatura mükellefi ise "E-Fatura olarak işle" işaretlenir;
        /// değilse senaryo e-arşiv olur. Alış faturası ve alış irsaliyesi giden e-belge olmaz, bakılmaz.
        /// </summary>
        public void MukellefKontrolu()
        {
            if (!Properties.Settings.Default.eFaturaAktif || !VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EFatura))
                return;
            if (fatura_turu == "ALIŞ FATURASI" || fatura_turu == "ALIŞ İRSALİYESİ")
                return;
            string vergiNo = "";
            Invoke((MethodInvoker)(() => vergiNo = txtVN.Text));
            if (string.IsNullOrEmpty(vergiNo))
                return;
            try
            {
                var apiClient = EFaturafrm.CreateElnovanApiClient();
                var sonuc = apiClient.eFaturaMukellefKontrolEt(vergiNo, false);
                bool mukellef = sonuc != null && sonuc.basariliMi && sonuc.Tveri != null && sonuc.Tveri.Value != null && sonuc.Tveri.Value.Length > 0;
                Invoke((MethodInvoker)(() =>
                {
                    if (mukellef)
                    {
                        chbEFaturaOlarakIsle.Checked = true;
                        if (Convert.ToString(cbeFaturaSenaryoTipi.SelectedItem) == "EARSIVFATURA")
                            cbeFaturaSenaryoTipi.SelectedItem = "TEMELFATURA";
                    }
                    else if (!IrsaliyeMi)
                        cbeFaturaSenaryoTipi.SelectedItem = "EARSIVFATURA";
                }));
            }
            catch (Exception hata)
            {
                Invoke((MethodInvoker)(() => MessageBox.Show(hata.Message)));
            }
        }

        public void ThreadMukellefKontrolu()
        {
            if (!IsHandleCreated)
                return;
            threadMukellefKontrolu = new Thread(MukellefKontrolu);
            threadMukellefKontrolu.IsBackground = true;
            threadMukellefKontrolu.Start();
        }
        #endregion

        #region Kaydetme
        private void btnSatisKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSatisUrun.Rows.Count == 0)
                {
                    MessageBox.Show("Faturaya ürün ekleyiniz.", "Ürün Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (VeriServisleri.satisSecilenCariId <= 0 || txtUnvan.Text.Trim() == "")
                {
                    MessageBox.Show("Cari seçiniz.", "Cari Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnCariSec.PerformClick();
                    return;
                }
                // Toplamlar yeniden hesaplanır; elle yazılan ödenen tutar korunur.
                string odenen = Sayi(txtOdenen.Text) != GenelToplamTutar ? txtOdenen.Text : null;
                txtBilgiGirisleri();
                if (odenen != null) txtOdenen.Text = odenen;
                if (fatura_turu == "SATIŞ FATURASI" && cbOdemeSekli.Text == "Açık Hesap" && !RiskLimitiUygun())
                    return;
                btnSatisKaydet.Enabled = false;
                string odeme = cbOdemeSekli.Text;
                if (!IrsaliyeMi && (odeme == "Kredi Kartı" || odeme == "Havale") && Sayi(txtOdenen.Text) > 0)
                {
                    // Banka seçim ekranı faturayı, cari ve banka satırlarını yazar, sonra bu formu kapatır.
                    VeriServisleri.bankayaNeredenGeldin = "satış yap";
                    BankaSecfrm bankaSec = new BankaSecfrm();
                    bankaSec.ShowDialog();
                    return;
                }
                if (VeriServisleri.IrsaliyeFaturalandırMi == "Evet")
                    IrsaliyeSil(silinecekDuzenlenenfaturaID);
                VeriServisleri.StokOncekiFiyatlar.Clear();
                FaturaFatura_islStok_isl_IslemleriYap(null, "");
                VeriServisleri.eFaturaTaslakIcınLocalID = VeriServisleri.silinecekFaturaID;
                VeriServisleri.silinecekFaturaID = 0;
                if (VeriServisleri.FaturaDuzeltMi == "FATURA DÜZELT" || VeriServisleri.FaturaDuzeltMi == "MÜSTAHSİL DÜZELT")
                {
                    FaturaDuzeltSil();
                    VeriServisleri.FaturaDuzeltMi = "";
                }
                Cari_isl_IslemleriYap();
                if (!IrsaliyeMi && odeme == "Nakit" && Sayi(txtOdenen.Text) > 0)
                    KasaKaydetCari_islUpdate_IslemleriYap();
                // Banka yolundaki (BankaSecfrm) gibi: ayarlara göre yazdır, e-fatura olarak işaretle.
                if (!IrsaliyeMi)
                {
                    if (Properties.Settings.Default.BilgiFisiYaz)
                    {
                        VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                        RaporServisleri.DizaynMi = "Hayir";
                        RaporServisleri.BilgiFisi(sonid, Properties.Settings.Default.TanımlananBilgiFisiYazici, 1, true);
                    }
                    if (Properties.Settings.Default.FaturaYaz)
                    {
                        VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                        VeriServisleri.FaturaBasDirek = "Evet";
                        RaporServisleri.DizaynMi = "Hayir";
                        RaporServisleri.Fatura(sonid, "TL", Properties.Settings.Default.TanimlananFaturaYazici, Convert.ToInt32(Properties.Settings.Default.DirekFaturaCiktiSayisi));
                    }
                    if (Properties.Settings.Default.MakbuzYaz)
                    {
                        VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                        VeriServisleri.FaturaBasDirek = "Evet";
                        RaporServisleri.DizaynMi = "Hayir";
                        RaporServisleri.SatisMakbuzu(sonid, Properties.Settings.Default.TanimlananMakbuzYazici, 1);
                    }
                }
                // Müstahsil makbuzu e-MM ayarı varsa taslak olur; diğerleri kendi ayarı ve "E-Fatura olarak işle" ile.
                if (Properties.Settings.Default.eFaturaAktif && (fatura_turu == "MÜSTAHSİL" ? VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EMustahsil)
                    : VeriServisleri.EFaturaAyariDic.ContainsKey(IrsaliyeMi ? VeriServisleri.EntegrasyonTur.EIrsaliye : VeriServisleri.EntegrasyonTur.EFatura) && chbEFaturaOlarakIsle.Checked))
                    EfaturaIsle();
                DialogResult = DialogResult.OK;
                FormuKapat();
                // Alış fiyatı değişen stoklar için, fiyat güncelleme yetkisi olana satış fiyatı ayarlaması açılır.
                if (VeriServisleri.StokOncekiFiyatlar.Count > 0 && VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fiyat_update"].ToString() == "True")
                    new FiyatAyarlamafrm().Show();
                if (Application.OpenForms["AnaForm"] != null)
                    ((AnaForm)Application.OpenForms["AnaForm"]).GenelAnalizBilgiGoster();
                if (Application.OpenForms["Faturafrm"] != null)
                    ((Faturafrm)Application.OpenForms["Faturafrm"]).DgvGuncelle();
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).dgvCariGuncelle();
            }
            catch (Exception hata)
            {
                btnSatisKaydet.Enabled = true;
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Açık hesap satışta cari bakiyesi ile fatura toplamı risk limitini aşıyorsa satışı durdurur;
        /// risk işlemi "onayal" ise kullanıcıya sorar. Limit 0 ise kontrol yapılmaz.
        /// </summary>
        private bool RiskLimitiUygun()
        {
            int cariId = VeriServisleri.satisSecilenCariId;
            satisRiskIslemi = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "risk_islemi", cariId.ToString());
            satisRiskLimiti = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "risk_limiti", cariId.ToString());
            double limit = Sayi(satisRiskLimiti);
            if (limit == 0)
                return true;
            VeriServisleri.cariBakiyeHesapla(cariId);
            double bakiye = Convert.ToDouble(VeriServisleri.fatura_son_bakiye);
            if (limit >= bakiye + GenelToplamTutar)
                return true;
            if (satisRiskIslemi == "onayal")
                return MessageBox.Show("İşlem yaptığınız carinin risk limiti " + satisRiskLimiti + "' dir. Satış faturası toplamı risk limitini aşmaktadır. Yinede işlem yapmak istiyor musunuz?", "Risk Limiti Aşıldı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
            MessageBox.Show("İşlem yaptığınız carinin risk limiti " + satisRiskLimiti + "' dir. Satış faturası toplamı risk limitini aşmaktadır.", "Risk Limiti Aşıldı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private double GenelToplamTutar
        {
            get { return fatura_turu == "MÜSTAHSİL" ? Sayi(txtGenelToplamMustahsil.Text) : Sayi(txtGenelToplam.Text); }
        }

        /// <summary>
        /// Faturalanan irsaliyeleri faturalandı olarak işaretler; stok hareketleri faturadan
        /// yazılacağı için irsaliyelerin stok_isl satırları silinir.
        /// </summary>
        public void IrsaliyeSil(int irsaliyeID)
        {
            List<int> idler = new List<int>();
            foreach (string parca in (secilenIrsaliyeID ?? "").Split(','))
            {
                int id;
                if (int.TryParse(parca.Trim(), out id) && id > 0) idler.Add(id);
            }
            if (idler.Count == 0 && irsaliyeID > 0) idler.Add(irsaliyeID);
            foreach (int id in idler.Distinct())
            {
                VeriServisleri.calistir("update FATURA set IrsaliyeFaturalandi = 1 where ID = @id", new { id = id });
                VeriServisleri.calistir("delete from stok_isl where fat_id = @id", new { id = id });
            }
        }

        /// <summary>
        /// FATURA başlığını, FAT_ISL satırlarını, stok_isl hareketlerini ve fatura_kodlar
        /// satırlarını yazar. Yeni faturanın numarası sonid, VeriServisleri.silinecekFaturaID ve
        /// VeriServisleri.satisYapUrun_FaturaId alanlarına konur.
        /// </summary>
        public void FaturaFatura_islStok_isl_IslemleriYap(object kaynak, string aciklamaEk)
        {
            string subeAdi = VeriServisleri.kullanici_subeAdi ?? "";
            string kullanici = VeriServisleri.kullanici_kullanici ?? "";
            evrakNo = txtFaturaNo.Text;
            int depoId = 0;
            var depoParametre = new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@depo", ParametreDeger = cbSatisDepo.Text } };
            DataTable depoTablo = VeriServisleri.ParametreliGoster("select id from stok_depo where depo = @depo", depoParametre);
            if (depoTablo.Rows.Count > 0) depoId = Convert.ToInt32(depoTablo.Rows[0]["id"]);

            double maliyet = 0;
            foreach (DataGridViewRow r in dgvSatisUrun.Rows)
                maliyet += Sayi(r.Cells["AlisFiyati"].Value);

            string tarih = txtFaturaTarih.Value.ToString("yyyy-MM-dd");
            VeriServisleri.calistir("insert into FATURA(CARI_ID,UNVAN,YETKILI,ADRES,VD,VN,IL,ILCE,ULKE,CARI_MAIL,FAT_TARIH,SEVK_TARIH,SAAT,TOPLAM,KDV,GTOPLAM,ISKONTO,MALIYET,odenen,odeme_sekli,FATURA_TURU,EVRAK_NO,aciklama,OzelAlan1,OzelAlan2,SiparisNo,SiparisTarihi,IrsaliyeNo,IrsaliyeTarihi,DokumanNo,PeriyotBaslangic,PeriyotBitis,tevkifat_oran,tevkifat_tutar,otv_tutar,oiv_tutar,eFaturaSenaryoTipi,eFaturaTipi,tel,cep,postakodu,sevk_adresi,ticaretsicilno,cari_kod,CARI_GRUP,stopajOran1,stopajTutar1,stopajOran2,stopajTutar2,stopajOran3,stopajTutar3,stopajOran4,stopajTutar4,IrsaliyeFaturalandi,kullaniciAdi,subeAdi) " +
                "values (@cariId,@unvan,@yetkili,@adres,@vd,@vn,@il,@ilce,@ulke,@mail,@fatTarih,@sevkTarih,@saat,@toplam,@kdv,@gtoplam,@iskonto,@maliyet,@odenen,@odemeSekli,@faturaTuru,@evrakNo,@aciklama,@ozelAlan1,@ozelAlan2,@siparisNo,@siparisTarihi,@irsaliyeNo,@irsaliyeTarihi,@dokumanNo,@periyotBas,@periyotBit,@tevkifatOran,@tevkifatTutar,@otvTutar,@oivTutar,@senaryoTipi,@eFaturaTipi,@tel,@cep,@postakodu,@sevkAdresi,@ticaretsicilno,@cariKod,@cariGrup,@so1,@st1,@so2,@st2,@so3,@st3,@so4,@st4,0,@kullanici,@subeAdi)",
                new
                {
                    cariId = VeriServisleri.satisSecilenCariId,
                    unvan = txtUnvan.Text,
                    yetkili = txtYetkili.Text,
                    adres = txtAdres.Text,
                    vd = txtVD.Text,
                    vn = txtVN.Text,
                    il = txtIL.Text,
                    ilce = txtIlce.Text,
                    ulke = cbUlke.Text,
                    mail = txtEmail.Text,
                    fatTarih = tarih,
                    sevkTarih = txtFaturaSevkTarih.Value.ToString("yyyy-MM-dd"),
                    saat = txtFaturaSaat.Text,
                    toplam = Sayi(txtAraToplam.Text),
                    kdv = Sayi(txtKdvTutar.Text),
                    gtoplam = GenelToplamTutar,
                    iskonto = Sayi(txtIskontoo.Text),
                    maliyet = maliyet,
                    odenen = Sayi(txtOdenen.Text),
                    odemeSekli = cbOdemeSekli.Text,
                    faturaTuru = fatura_turu,
                    evrakNo = evrakNo,
                    aciklama = txtAciklama.Text + aciklamaEk,
                    ozelAlan1 = txtFtraOzelAlan1.Text,
                    ozelAlan2 = txtFtraOzelAlan2.Text,
                    siparisNo = txtSiparisNo.Text,
                    siparisTarihi = dtpSiparisTarihi.Value.ToString("yyyy-MM-dd"),
                    irsaliyeNo = txtIrsaliyeNo.Text,
                    irsaliyeTarihi = dtpIrsaliyeTarihi.Value.ToString("yyyy-MM-dd"),
                    dokumanNo = txtDokumanNo.Text,
                    periyotBas = dtpPeriyotBas.Value.ToString("yyyy-MM-dd"),
                    periyotBit = dtpPeriyotBit.Value.ToString("yyyy-MM-dd"),
                    tevkifatOran = cbTevkifatOran.Text,
                    tevkifatTutar = Sayi(txtTevkifatTutar.Text),
                    otvTutar = Sayi(txtOtvTutar.Text),
                    oivTutar = Sayi(txtOivTutar.Text),
                    senaryoTipi = Convert.ToString(cbeFaturaSenaryoTipi.SelectedItem),
                    eFaturaTipi = Convert.ToString(cbeFaturaTipi.SelectedItem),
                    tel = satisTel ?? "",
                    cep = satisCep ?? "",
                    postakodu = satisPostaKodu ?? "",
                    sevkAdresi = satisSevkAdresi ?? "",
                    ticaretsicilno = satisTicaretsicilno ?? "",
                    cariKod = satisCariKod ?? "",
                    cariGrup = satisCariGrup ?? "",
                    so1 = Sayi(txtVergiStopajOran1.Text),
                    st1 = Sayi(txtVergiStopajTutar1.Text),
                    so2 = Sayi(txtVergiStopajOran2.Text),
                    st2 = Sayi(txtVergiStopajTutar2.Text),
                    so3 = Sayi(txtVergiStopajOran3.Text),
                    st3 = Sayi(txtVergiStopajTutar3.Text),
                    so4 = Sayi(txtVergiStopajOran4.Text),
                    st4 = Sayi(txtVergiStopajTutar4.Text),
                    kullanici = kullanici,
                    subeAdi = subeAdi
                });
            int faturaId = VeriServisleri.sonKayitId;
            sonid = faturaId;
            VeriServisleri.silinecekFaturaID = faturaId;
            VeriServisleri.satisYapUrun_FaturaId = faturaId;

            // Stok yönü: satış, satış irsaliyesi ve alış iadesi stoktan düşer; diğerleri stoğa girer.
            string stokTur = (fatura_turu == "SATIŞ FATURASI" || fatura_turu == "SATIŞ İRSALİYESİ" || fatura_turu == "ALIŞ FATURASI İADESİ") ? "ÇIKIŞ" : "GİRİŞ";
            foreach (DataGridViewRow r in dgvSatisUrun.Rows)
            {
                int stokId = (int)Sayi(r.Cells["stok_id"].Value);
                int lotId = (int)Sayi(r.Cells["lot_id"].Value);
                double miktar = Sayi(r.Cells["MIKTAR"].Value);
                VeriServisleri.calistir("insert into FAT_ISL (FAT_ID,URUN_KODU,BARKOD,AD,MIKTAR,BRFIYAT,TOPFIYAT,gtopfiyat,kdv_tutar,kdv_oran,kdv_dahil,STOK_ID,maliyet,iskonto_oran,iskonto_tutar,iskonto_oran2,iskonto_tutar2,iskonto_oran3,iskonto_tutar3,birim,depo_id,resimYolu,otv_oran,otv_dahil,otv_tutar,otv_kodu,otv_adi,oiv_oran,oiv_dahil,oiv_tutar,oiv_kodu,oiv_adi,tevkifat_oran,tevkifat_kodu,tevkifat_adi,tevkifat_tutar,kdv_muafiyet_adi,kdv_muafiyet_kodu,StokRafi,stokOzelKod1,stokOzelKod2,stokOzelKod3,stokOzelKod4,lot_id,TeslimSartiAdi,TeslimSartiKodu,GonderilmeSekliAdi,GonderilmeSekliKodu,GtipNo,KapCinsiKodu,KapCinsiAdi,KapNumarasi,KapAdedi,AliciUrunKodu,SaticiUrunKodu,SeriNo,KunyeNo,MalSahibi,MalSahibiVknTckn,GumrukTakipNo,kullaniciAdi,subeAdi) " +
                    "values (@fatId,@urunKodu,@barkod,@ad,@miktar,@brfiyat,@topfiyat,@gtopfiyat,@kdvTutar,@kdvOran,@kdvDahil,@stokId,@maliyet,@iskOran,@iskTutar,@iskOran2,@iskTutar2,@iskOran3,@iskTutar3,@birim,@depoId,@resimYolu,@otvOran,@otvDahil,@otvTutar,@otvKodu,@otvAdi,@oivOran,@oivDahil,@oivTutar,@oivKodu,@oivAdi,@tevkifatOran,@tevkifatKodu,@tevkifatAdi,@tevkifatTutar,@muafiyetAdi,@muafiyetKodu,@stokRafi,@ozelKod1,@ozelKod2,@ozelKod3,@ozelKod4,@lotId,@teslimSartiAdi,@teslimSartiKodu,@gonderilmeSekliAdi,@gonderilmeSekliKodu,@gtipNo,@kapCinsiKodu,@kapCinsiAdi,@kapNumarasi,@kapAdedi,@aliciUrunKodu,@saticiUrunKodu,@seriNo,@kunyeNo,@malSahibi,@malSahibiVkn,@gumrukTakipNo,@kullanici,@subeAdi)",
                    new
                    {
                        fatId = faturaId,
                        urunKodu = Hucre(r, "urun_kodu"),
                        barkod = Hucre(r, "BARKOD"),
                        ad = Hucre(r, "AD"),
                        miktar = miktar,
                        brfiyat = Sayi(r.Cells["BR.FIYAT"].Value),
                        topfiyat = Sayi(r.Cells["TOPLAM"].Value),
                        gtopfiyat = Sayi(r.Cells["G.TOPLAM"].Value),
                        kdvTutar = Sayi(r.Cells["KdvToplam"].Value),
                        kdvOran = Sayi(r.Cells["KDV"].Value),
                        kdvDahil = Hucre(r, "KdvDurumu"),
                        stokId = stokId,
                        maliyet = Sayi(r.Cells["AlisFiyati"].Value),
                        iskOran = Sayi(r.Cells["İSK.%"].Value),
                        iskTutar = Sayi(r.Cells["İSK.TL"].Value),
                        iskOran2 = Sayi(r.Cells["iskonto_oran2"].Value),
                        iskTutar2 = Sayi(r.Cells["iskonto_tutar2"].Value),
                        iskOran3 = Sayi(r.Cells["iskonto_oran3"].Value),
                        iskTutar3 = Sayi(r.Cells["iskonto_tutar3"].Value),
                        birim = Hucre(r, "birim"),
                        depoId = depoId,
                        resimYolu = Hucre(r, "resimYolu"),
                        otvOran = Sayi(r.Cells["Otv"].Value),
                        otvDahil = Hucre(r, "OtvDurumu"),
                        otvTutar = Sayi(r.Cells["OtvToplam"].Value),
                        otvKodu = Hucre(r, "OtvKodu"),
                        otvAdi = Hucre(r, "OtvAdi"),
                        oivOran = Sayi(r.Cells["Oiv"].Value),
                        oivDahil = Hucre(r, "OivDurumu"),
                        oivTutar = Sayi(r.Cells["OivToplam"].Value),
                        oivKodu = Hucre(r, "OivKodu"),
                        oivAdi = Hucre(r, "OivAdi"),
                        tevkifatOran = Sayi(r.Cells["TevkifatOrani"].Value),
                        tevkifatKodu = Hucre(r, "TevkifatKodu"),
                        tevkifatAdi = Hucre(r, "TevkifatAdi"),
                        tevkifatTutar = Sayi(r.Cells["TevkifatToplam"].Value),
                        muafiyetAdi = Hucre(r, "KdvMuafiyetAdi"),
                        muafiyetKodu = Hucre(r, "KdvMuafiyetKodu"),
                        stokRafi = Hucre(r, "StokRafi"),
                        ozelKod1 = Hucre(r, "stokOzelKod1"),
                        ozelKod2 = Hucre(r, "stokOzelKod2"),
                        ozelKod3 = Hucre(r, "stokOzelKod3"),
                        ozelKod4 = Hucre(r, "stokOzelKod4"),
                        lotId = lotId,
                        teslimSartiAdi = Hucre(r, "TeslimSartiAdi"),
                        teslimSartiKodu = Hucre(r, "TeslimSartiKodu"),
                        gonderilmeSekliAdi = Hucre(r, "GonderilmeSekliAdi"),
                        gonderilmeSekliKodu = Hucre(r, "GonderilmeSekliKodu"),
                        gtipNo = Hucre(r, "GtipNo"),
                        kapCinsiKodu = Hucre(r, "KapCinsiKodu"),
                        kapCinsiAdi = Hucre(r, "KapCinsiAdi"),
                        kapNumarasi = Hucre(r, "KapNumarasi"),
                        kapAdedi = Hucre(r, "KapAdedi"),
                        aliciUrunKodu = Hucre(r, "AliciUrunKodu"),
                        saticiUrunKodu = Hucre(r, "SaticiUrunKodu"),
                        seriNo = Hucre(r, "SeriNo"),
                        kunyeNo = Hucre(r, "KunyeNo"),
                        malSahibi = Hucre(r, "MalSahibi"),
                        malSahibiVkn = Hucre(r, "MalSahibiVknTckn"),
                        gumrukTakipNo = Hucre(r, "GumrukTakipNo"),
                        kullanici = kullanici,
                        subeAdi = subeAdi
                    });

                // Stoksuz satırlar (eksi ya da sıfır stok id) stok hareketi yazmaz.
                if (stokId > 0)
                {
                    VeriServisleri.calistir("insert into stok_isl (stok_id,tur,adet,tarih,aciklama,fat_id,depo_id,kullaniciAdi,subeAdi,lot_id) values (@stokId,@tur,@adet,@tarih,@aciklama,@fatId,@depoId,@kullanici,@subeAdi,@lotId)",
                        new { stokId = stokId, tur = stokTur, adet = miktar, tarih = tarih, aciklama = fatura_turu, fatId = faturaId, depoId = depoId, kullanici = kullanici, subeAdi = subeAdi, lotId = lotId });
                    // Alış faturasında işaretliyse satırın birim maliyeti stok kartına alış fiyatı olarak yazılır.
                    if (AlisTuru && chkbAlisFiyatlariStoklaraIsle.Checked && miktar != 0)
                    {
                        // Değişen alış fiyatı, satış fiyatı ayarlaması (FiyatAyarlamafrm) için eski fiyatlarıyla listeye alınır.
                        DataTable eski = VeriServisleri.ParametreliGoster("select ad, a_fiyat, s_fiyat from stok where id = @stokId", new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@stokId", ParametreDeger = stokId } });
                        decimal yeniAlis = (decimal)(Sayi(r.Cells["AlisFiyati"].Value) / miktar);
                        if (eski.Rows.Count > 0 && Convert.ToDecimal(eski.Rows[0]["a_fiyat"]) != yeniAlis)
                            VeriServisleri.StokOncekiFiyatlar.Add(new VeriServisleri.StokFiyat { Id = stokId, Ad = eski.Rows[0]["ad"].ToString(), AlisFiyat = Convert.ToDecimal(eski.Rows[0]["a_fiyat"]), YeniAlisFiyat = yeniAlis, SatisFiyat = Convert.ToDecimal(eski.Rows[0]["s_fiyat"]) });
                        VeriServisleri.calistir("update stok set a_fiyat = @fiyat where id = @stokId", new { fiyat = Sayi(r.Cells["AlisFiyati"].Value) / miktar, stokId = stokId });
                    }
                }
            }

            foreach (DataGridViewRow r in dgvOzelKodlar.Rows)
            {
                VeriServisleri.calistir("insert into fatura_kodlar (fat_id,tablo_adi,tablo_id,kod,deger) values (@fatId,@tabloAdi,@tabloId,@kod,@deger)",
                    new { fatId = faturaId, tabloAdi = Hucre(r, "tablo_adi"), tabloId = (int)Sayi(r.Cells["tablo_id"].Value), kod = Hucre(r, "kod"), deger = Hucre(r, "deger") });
            }
            sonid = faturaId;

            // Birleştirilen faturaların satırları bu faturaya taşındı (Faturafrm.btnFaturaBirlestir_Click);
            // eski faturalar bütün hareketleriyle silinir.
            if (VeriServisleri.FaturaBirleştirmeMi == "Evet" && VeriServisleri.faturaBirlestirIdler != null)
            {
                foreach (object eski in VeriServisleri.faturaBirlestirIdler)
                {
                    int eskiId = EnumCeviri.TryToInt(eski);
                    if (eskiId <= 0 || eskiId == faturaId) continue;
                    VeriServisleri.faturaSil(eskiId, fatura_turu);
                    VeriServisleri.calistir("delete from fatura_kodlar where fat_id = @id", new { id = eskiId });
                }
                VeriServisleri.faturaBirlestirIdler.Clear();
            }
        }

        /// <summary>
        /// Düzeltilen eski faturayı ve ona bağlı bütün satırları siler (yeni kayıt yazıldıktan sonra).
        /// </summary>
        public void FaturaDuzeltSil()
        {
            if (silinecekDuzenlenenfaturaID > 0 && silinecekDuzenlenenfaturaID != sonid)
            {
                VeriServisleri.faturaSil(silinecekDuzenlenenfaturaID, fatura_turu);
                VeriServisleri.calistir("delete from fatura_kodlar where fat_id = @id", new { id = silinecekDuzenlenenfaturaID });
            }
        }

        /// <summary>
        /// Faturanın cari hesap satırını yazar. Satış ve alış iadesinde toplam borca, ödenen alacağa;
        /// alış, müstahsil ve satış iadesinde toplam alacağa, ödenen borca yazılır. İrsaliyeler cariye işlenmez.
        /// </summary>
        public void Cari_isl_IslemleriYap()
        {
            cariIslID = 0;
            if (IrsaliyeMi)
                return;
            double toplam = GenelToplamTutar;
            double odenen = Sayi(txtOdenen.Text);
            double borc = AlisTuru ? odenen : toplam;
            double alacak = AlisTuru ? toplam : odenen;
            DateTime vade = txtFaturaTarih.Value;
            if (cbOdemeSekli.Text == "Açık Hesap" && satisCarivarsayilanVadeGunu > 0)
                vade = vade.AddDays(satisCarivarsayilanVadeGunu);
            VeriServisleri.calistir("insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,fat_id,evrak_no,kullaniciAdi,subeAdi) values (@cariId,@tarih,@vade,@odemeSekli,@aciklama,@borc,@alacak,'4',@fatId,@evrakNo,@kullanici,@subeAdi)",
                new
                {
                    cariId = VeriServisleri.satisSecilenCariId,
                    tarih = txtFaturaTarih.Value.ToString("yyyy-MM-dd"),
                    vade = vade.ToString("yyyy-MM-dd"),
                    odemeSekli = cbOdemeSekli.Text,
                    aciklama = fatura_turu,
                    borc = borc,
                    alacak = alacak,
                    fatId = sonid,
                    evrakNo = txtFaturaNo.Text,
                    kullanici = VeriServisleri.kullanici_kullanici ?? "",
                    subeAdi = VeriServisleri.kullanici_subeAdi ?? ""
                });
            cariIslID = VeriServisleri.sonKayitId;
        }

        /// <summary>
        /// Nakit ödemeyi seçili kasaya yazar ve cari satırını kasa satırına bağlar.
        /// </summary>
        public void KasaKaydetCari_islUpdate_IslemleriYap()
        {
            var kasaParametre = new List<VeriServisleri.SQLParametre>
            {
                new VeriServisleri.SQLParametre { ParametreAdi = "@kasaAdi", ParametreDeger = cbSatisKasa.Text },
                new VeriServisleri.SQLParametre { ParametreAdi = "@subeadi", ParametreDeger = VeriServisleri.kullanici_subeAdi ?? "" }
            };
            DataTable kasa = VeriServisleri.ParametreliGoster("select id from kasalar where kasaAdi = @kasaAdi and subeAdi like @subeadi", kasaParametre);
            if (kasa.Rows.Count == 0)
            {
                MessageBox.Show("Kasa bulunamadı, ödeme kasaya işlenmedi.", "Kasa Yok", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            VeriServisleri.calistir("insert into kasalar_isl(kasalar_id,tip,tarih,tutar,cari_isl_id,aciklama,fatura_id,evrak_no,kullaniciAdi,subeAdi) values (@kasaId,@tip,@tarih,@tutar,@cariIslId,@aciklama,@fatId,@evrakNo,@kullanici,@subeAdi)",
                new
                {
                    kasaId = Convert.ToInt32(kasa.Rows[0]["id"]),
                    tip = AlisTuru ? "ÇIKIŞ(-)" : "GİRİŞ(+)",
                    tarih = txtFaturaTarih.Value.ToString("yyyy-MM-dd"),
                    tutar = Sayi(txtOdenen.Text),
                    cariIslId = cariIslID,
                    aciklama = fatura_turu,
                    fatId = sonid,
                    evrakNo = txtFaturaNo.Text,
                    kullanici = VeriServisleri.kullanici_kullanici ?? "",
                    subeAdi = VeriServisleri.kullanici_subeAdi ?? ""
                });
            int kasaIslId = VeriServisleri.sonKayitId;
            if (cariIslID > 0)
                VeriServisleri.calistir("update cari_isl set kasa_id = @kasaIslId where id = @id", new { kasaIslId = kasaIslId, id = cariIslID });
        }

        /// <summary>
        /// Kredi kartı / havale ödemesini BankaSecfrm'de seçilen bankaya (VeriServisleri.banka_id)
        /// yazar ve cari satırını banka satırına bağlar.
        /// </summary>
        public void BankaKaydetCari_islUpdate_IslemleriYap(int sanalsonucu)
        {
            string aciklama = fatura_turu + (sanalsonucu != 0 ? " - Sanal POS " + sanalsonucu : "");
            VeriServisleri.calistir("insert into banka_isl(banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,fat_id,kullaniciAdi,subeAdi) values (@bankaId,@tip,@tutar,@aciklama,@cariId,@unvan,@tarih,@evrakNo,@odemeSekli,@fatId,@kullanici,@subeAdi)",
                new
                {
                    bankaId = VeriServisleri.banka_id,
                    tip = AlisTuru ? "ÇIKIŞ" : "GİRİŞ",
                    tutar = Sayi(txtOdenen.Text),
                    aciklama = aciklama,
                    cariId = VeriServisleri.satisSecilenCariId,
                    unvan = txtUnvan.Text,
                    tarih = txtFaturaTarih.Value.ToString("yyyy-MM-dd"),
                    evrakNo = txtFaturaNo.Text,
                    odemeSekli = cbOdemeSekli.Text,
                    fatId = sonid,
                    kullanici = VeriServisleri.kullanici_kullanici ?? "",
                    subeAdi = VeriServisleri.kullanici_subeAdi ?? ""
                });
            int bankaIslId = VeriServisleri.sonKayitId;
            if (cariIslID > 0)
                VeriServisleri.calistir("update cari_isl set banka_isl_id = @bankaIslId, banka = @banka where id = @id", new { bankaIslId = bankaIslId, banka = VeriServisleri.banka_adi ?? "", id = cariIslID });
        }

        /// <summary>
        /// Kaydedilen faturayı e-belge taslağı yapar: belge numarası (ETTN), senaryo, senaryo tipi ve
        /// fatura tipi FATURA satırına yazılır, durum "Taslak" olur; e-fatura ekranının taslak listesinden gönderilir.
        /// </summary>
        public void EfaturaIsle()
        {
            string senaryoTipi = Convert.ToString(cbeFaturaSenaryoTipi.SelectedItem);
            string senaryo = IrsaliyeMi ? "E-Irsaliye" : (senaryoTipi == "EARSIVFATURA" ? "E-Arşiv" : "E-Fatura");
            VeriServisleri.calistir("update FATURA set eFaturaNo = @ettn, eFaturaSenaryo = @senaryo, eFaturaSenaryoTipi = @senaryoTipi, eFaturaTipi = @tip, eFaturaDurum = 'Taslak' where ID = @id",
                new { ettn = Guid.NewGuid().ToString().ToUpperInvariant(), senaryo = senaryo, senaryoTipi = senaryoTipi, tip = Convert.ToString(cbeFaturaTipi.SelectedItem), id = sonid });
        }

        /// <summary>
        /// Kayıttan sonra paylaşılan alanları temizler ve formu kapatır.
        /// </summary>
        public void FormuKapat()
        {
            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
            VeriServisleri.teklifSiparisFaturalandırMi = "hayır";
            VeriServisleri.FaturaBirleştirmeMi = "";
            satisStok_id = 0;
            satisStok_barkod = null;
            Close();
        }
        #endregion
    }
}
