/*
 * Enters a new çek/senet or edits an existing one, with the mode taken from
 * VeriServisleri.cekVerilenAlinanMi at load. In edit mode, every field is prefilled from static
 * cek_* strings and saving updates the cek row and the cari_isl row linked to it. A new record
 * inserts the cek row, then reads its id and writes a matching cari_isl row. The cari is picked
 * through SatisYapCariArafrm, which fills txtCekiAlan while cariId comes back through secilencari.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Yeni verilen/alınan çek-senet girişi ve düzenlemesi (VeriServisleri.cekVerilenAlinanMi:
    /// "Verilen", "Alınan", "Düzenle"). Yeni kayıtta cek satırı BEKLEMEDE yazılır ve cariye
    /// alınan çekte alacak (tip 0), verilen çekte borç (tip 1) satırı 'Çek' ödeme şekliyle eklenir.
    /// </summary>
    public class CekIslemlerfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CekIslemlerfrm.cs" };
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        public Button txtCariSec;
        public TextBox txtCekiAlan;
        public DateTimePicker dtpTarih;
        public DateTimePicker dtpVadeTarihi;
        public TextBox txtTutar;
        public ComboBox cbEvrakTuru;
        public TextBox txtBankaAdi;
        public TextBox txtBankaSube;
        public TextBox txtHesapNo;
        public TextBox txtCekNo;
        public TextBox txtAsilBorclu;
        public TextBox txtAciklama;
        public Button btnKaydet;
        public Button btnIptal;
        private IContainer components = null;

        /// <summary>
        /// Set once at load. "Düzenle" means edit, "Verilen" means given; any other value is
        /// handled as alınan.
        /// </summary>
        private string mod = "";
        /// <summary>
        /// 0 means no cari chosen yet; saving requires a value of at least 1.
        /// </summary>
        private int cariId = 0;

        public CekIslemlerfrm()
        {
            InitializeComponent();
        }

        private static List<VeriServisleri.SQLParametre> P(params object[] adDeger)
        {
            var liste = new List<VeriServisleri.SQLParametre>();
            for (int i = 0; i + 1 < adDeger.Length; i += 2)
                liste.Add(new VeriServisleri.SQLParametre { ParametreAdi = (string)adDeger[i], ParametreDeger = adDeger[i + 1] });
            return liste;
        }

        private void CekIslemlerfrm_Load(object sender, EventArgs e)
        {
            try
            {
                mod = VeriServisleri.cekVerilenAlinanMi;
                // ÇEK is the default type; edit mode replaces it only on an exact text match.
                cbEvrakTuru.SelectedIndex = 0;
                txtTutar.Text = "0,00";
                if (mod == "Düzenle")
                {
                    Text = "Çek/Senet Düzenle";
                    cariId = EnumCeviri.TryToInt(VeriServisleri.cek_cari_id);
                    txtCekiAlan.Text = VeriServisleri.cek_ceki_alan;
                    DateTime t;
                    // These strings are parsed with the thread's current culture, not tr; a value
                    // that fails to parse leaves the picker's default date.
                    if (DateTime.TryParse(VeriServisleri.cek_tarih, out t)) dtpTarih.Value = t;
                    if (DateTime.TryParse(VeriServisleri.cek_vade_tarihi, out t)) dtpVadeTarihi.Value = t;
                    double d;
                    if (double.TryParse(VeriServisleri.cek_tutar, out d)) txtTutar.Text = d.ToString("N", tr);
                    if (cbEvrakTuru.FindStringExact(VeriServisleri.cek_evrak_turu) >= 0) cbEvrakTuru.SelectedIndex = cbEvrakTuru.FindStringExact(VeriServisleri.cek_evrak_turu);
                    txtBankaAdi.Text = VeriServisleri.cek_banka_adi;
                    txtBankaSube.Text = VeriServisleri.cek_banka_sube;
                    txtHesapNo.Text = VeriServisleri.cek_hesap_no;
                    txtCekNo.Text = VeriServisleri.cek_cek_no;
                    txtAsilBorclu.Text = VeriServisleri.cek_asil_borclu;
                    txtAciklama.Text = VeriServisleri.cek_aciklama;
                }
                else
                {
                    // A new entry always starts without a cari, so the user has to pick one.
                    Text = mod == "Verilen" ? "Yeni Verilen Çek/Senet" : "Yeni Alınan Çek/Senet";
                    cariId = 0;
                    txtCekiAlan.Text = "";
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void txtCariSec_Click(object sender, EventArgs e)
        {
            // The flag is set only while the selection form is open and reset to "-" afterwards.
            // cariId changes only when that form returns OK.
            VeriServisleri.cekIslemMi = "evet";
            SatisYapCariArafrm frm = new SatisYapCariArafrm();
            if (frm.ShowDialog() == DialogResult.OK)
                cariId = VeriServisleri.secilencari;
            VeriServisleri.cekIslemMi = "-";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.kullanici_subeAdi == "%")
                {
                    MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                double tutar;
                if (!double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out tutar) || tutar <= 0)
                {
                    MessageBox.Show("Tutarı boş bıraktınız.", "Tutar Boş", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTutar.Focus();
                    return;
                }
                // Both the id and the displayed name are required, because the name is stored as
                // ceki_alan on insert.
                if (cariId < 1 || txtCekiAlan.Text == "")
                {
                    MessageBox.Show("Cari seçmediniz.", "Cari Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (mod == "Düzenle")
                {
                    int cekId = EnumCeviri.TryToInt(VeriServisleri.cek_id);
                    // ceki_alan, cari_id, cek_turu and cek_durumu stay unchanged in edit mode. In
                    // the linked cari_isl row, only the side already in use takes the new amount,
                    // e.g. borc 500 / alacak 0 edited to 700 becomes borc 700 / alacak 0.
                    VeriServisleri.ParametreliCalistir("update cek set tarih=@tarih,tutar=@tutar,vade_tarihi=@vade,banka_adi=@banka_adi,banka_sube=@banka_sube,hesap_no=@hesap_no,cek_no=@cek_no,evrak_turu=@evrak_turu,asil_borclu=@asil_borclu,aciklama=@aciklama,kullaniciAdi=@kullaniciAdi where id=@id",
                        P("@tarih", dtpTarih.Value, "@tutar", tutar, "@vade", dtpVadeTarihi.Value, "@banka_adi", txtBankaAdi.Text, "@banka_sube", txtBankaSube.Text, "@hesap_no", txtHesapNo.Text,
                          "@cek_no", txtCekNo.Text, "@evrak_turu", cbEvrakTuru.Text, "@asil_borclu", txtAsilBorclu.Text, "@aciklama", txtAciklama.Text, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@id", cekId));
                    // Çekin sahibi olan carideki satırın tutarı, borç ya da alacak tarafında kalarak güncellenir.
                    VeriServisleri.ParametreliCalistir("update cari_isl set borc = IF(borc>0,@tutar,0), alacak = IF(alacak>0,@tutar,0), vade=@vade, evrak_no=@cek_no, aciklama=@aciklama where cek_id=@cek_id and cari_id=@cari_id",
                        P("@tutar", tutar, "@vade", dtpVadeTarihi.Value, "@cek_no", txtCekNo.Text, "@aciklama", txtAciklama.Text, "@cek_id", cekId, "@cari_id", cariId));
                    Bildirimfrm.Goster("Çek/Senet güncelleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                else
                {
                    // Given çek: KENDİ EVRAĞIMIZ plus a borc row of tip 1. Anything else: MÜŞTERİ
                    // EVRAĞI plus an alacak row of tip 0.
                    bool verilen = mod == "Verilen";
                    VeriServisleri.ParametreliCalistir("insert into cek (tarih,tutar,vade_tarihi,banka_adi,banka_sube,hesap_no,cek_no,ceki_alan,cek_durumu,cek_turu,evrak_turu,asil_borclu,aciklama,cari_id,kullaniciAdi,subeAdi) "
                        + "values (@tarih,@tutar,@vade,@banka_adi,@banka_sube,@hesap_no,@cek_no,@ceki_alan,'BEKLEMEDE',@cek_turu,@evrak_turu,@asil_borclu,@aciklama,@cari_id,@kullaniciAdi,@subeAdi)",
                        P("@tarih", dtpTarih.Value, "@tutar", tutar, "@vade", dtpVadeTarihi.Value, "@banka_adi", txtBankaAdi.Text, "@banka_sube", txtBankaSube.Text, "@hesap_no", txtHesapNo.Text,
                          "@cek_no", txtCekNo.Text, "@ceki_alan", txtCekiAlan.Text, "@cek_turu", verilen ? "KENDİ EVRAĞIMIZ" : "MÜŞTERİ EVRAĞI", "@evrak_turu", cbEvrakTuru.Text,
                          "@asil_borclu", txtAsilBorclu.Text, "@aciklama", txtAciklama.Text, "@cari_id", cariId, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                    // Read right after the cek insert so the cari_isl row can carry the new cek
                    // id; the edit path uses this link to find the row again.
                    int cekId = VeriServisleri.sonKayitId;
                    // The description starts with the number and the lower-cased type, e.g. "123
                    // nolu çek " followed by the user's text; tr casing makes "ÇEK" into "çek".
                    VeriServisleri.ParametreliCalistir("insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,evrak_no,cek_id,kullaniciAdi,subeAdi) "
                        + "values (@cari_id,@tarih,@vade,'Çek',@aciklama,@borc,@alacak,@tip,@evrak_no,@cek_id,@kullaniciAdi,@subeAdi)",
                        P("@cari_id", cariId, "@tarih", dtpTarih.Value, "@vade", dtpVadeTarihi.Value, "@aciklama", txtCekNo.Text + " nolu " + cbEvrakTuru.Text.ToLower(tr) + " " + txtAciklama.Text,
                          "@borc", verilen ? tutar : 0, "@alacak", verilen ? 0 : tutar, "@tip", verilen ? 1 : 0, "@evrak_no", txtCekNo.Text, "@cek_id", cekId,
                          "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                    Bildirimfrm.Goster("Çek/Senet ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }

                // Refreshes the çek list and the cari movements and balance if those forms are
                // open.
                if (Application.OpenForms["Cekfrm"] != null)
                    ((Cekfrm)Application.OpenForms["Cekfrm"]).dgvCekGuncelle();
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                {
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).dgvCariIslGuncelle();
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).cariBakiyeHesapla();
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void txtTutar_Leave(object sender, EventArgs e)
        {
            double d;
            // Invalid text is left as typed and rejected on save.
            if (double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out d)) txtTutar.Text = d.ToString("N", tr);
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Etiket(string yazi, int y)
        {
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(100, 20) };
        }

        /// <summary>
        /// Creates a text box placed in the input column at the given y, so each row lines up with
        /// the label made by Etiket for the same y.
        /// </summary>
        private static TextBox Kutu(string ad, int y)
        {
            return new TextBox { Name = ad, Location = new Point(120, y), Size = new Size(260, 20) };
        }

        private void InitializeComponent()
        {
            // SatisYapCariArafrm txtCekiAlan kutusuna Controls["txtCekiAlan"] ile ulaşır; doğrudan forma eklenir.
            txtCekiAlan = new TextBox { Name = "txtCekiAlan", Location = new Point(120, 12), Size = new Size(200, 20), ReadOnly = true };
            txtCariSec = new Button { Name = "txtCariSec", Text = "Seç", Location = new Point(325, 10), Size = new Size(55, 24) };
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Format = DateTimePickerFormat.Short, Location = new Point(120, 42), Size = new Size(260, 20) };
            dtpVadeTarihi = new DateTimePicker { Name = "dtpVadeTarihi", Format = DateTimePickerFormat.Short, Location = new Point(120, 72), Size = new Size(260, 20) };
            txtTutar = Kutu("txtTutar", 102);
            txtTutar.TextAlign = HorizontalAlignment.Right;
            cbEvrakTuru = new ComboBox { Name = "cbEvrakTuru", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 132), Size = new Size(260, 21) };
            cbEvrakTuru.Items.AddRange(new object[] { "ÇEK", "SENET" });
            txtCekNo = Kutu("txtCekNo", 162);
            txtBankaAdi = Kutu("txtBankaAdi", 192);
            txtBankaSube = Kutu("txtBankaSube", 222);
            txtHesapNo = Kutu("txtHesapNo", 252);
            txtAsilBorclu = Kutu("txtAsilBorclu", 282);
            txtAciklama = Kutu("txtAciklama", 312);
            txtAciklama.Multiline = true;
            txtAciklama.Height = 45;
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(180, 367), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 367), Size = new Size(95, 30) };
            SuspendLayout();
            txtCariSec.Click += txtCariSec_Click;
            txtTutar.Leave += txtTutar_Leave;
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(395, 407);
            Controls.AddRange(new Control[] { Etiket("Cari Hesap", 12), txtCekiAlan, txtCariSec, Etiket("İşlem Tarihi", 42), dtpTarih, Etiket("Vade Tarihi", 72), dtpVadeTarihi,
                Etiket("Tutar", 102), txtTutar, Etiket("Evrak Türü", 132), cbEvrakTuru, Etiket("Çek/Senet No", 162), txtCekNo, Etiket("Banka Adı", 192), txtBankaAdi,
                Etiket("Banka Şube", 222), txtBankaSube, Etiket("Hesap No", 252), txtHesapNo, Etiket("Asıl Borçlu", 282), txtAsilBorclu, Etiket("Açıklama", 312), txtAciklama, btnKaydet, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CekIslemlerfrm";
            Text = "Çek/Senet İşlemleri";
            StartPosition = FormStartPosition.CenterScreen;
            Load += CekIslemlerfrm_Load;
            ResumeLayout(false);
        }
    }
}
