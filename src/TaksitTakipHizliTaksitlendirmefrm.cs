/*
 * Books a quick installment sale or purchase for one current account in linked writes: a cari_isl
 * debit or credit line, a taksit plan pointing at that line, then one taksit_isl row per
 * installment. Between the plan and the installments, the cari_isl line is updated with the new
 * plan id. The account id comes from the constructor, from shared VeriServisleri state when the
 * form is opened from the account list, or from SatisYapCariArafrm, which reports back through
 * VeriServisleri.taksitManuelHizliMi and secilencari. Each insert's id is read from
 * VeriServisleri.sonKayitId right after it, so the write order matters. On success, any open
 * installment and account forms are refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Hızlı taksitlendirme: seçilen cariye tutar kadar borç (satış) ya da alacak (alış) satırı,
    /// bir taksit planı (taksit) ve plana bağlı N taksit (taksit_isl) yazar. Cari SatisYapCariArafrm
    /// ile (taksitManuelHizliMi = "hizliTaksit") seçilir; cari listesinden açıldığında seçili cari gelir.
    /// </summary>
    public class TaksitTakipHizliTaksitlendirmefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "TaksitTakipHizliTaksitlendirmefrm.cs" };
        /// <summary>
        /// Fixed Turkish culture, so amounts parse and format with a comma decimal and dot
        /// grouping, e.g. "1.234,50", whatever the machine culture.
        /// </summary>
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        public TextBox txtCariAdi;
        public Button btnCariSec;
        public ComboBox cbTaksitTuru;
        public DateTimePicker dtpIslemTarihi;
        public DateTimePicker dtpIlkTarih;
        public TextBox txtTutar;
        public TextBox txtTaksitSayisi;
        public ComboBox cbTaksitPeriyodu;
        public TextBox txtAciklama;
        public Button btnTaksitlendir;
        public Button btnCikis;
        private IContainer components = null;

        private readonly Form mainForm;
        private readonly string neredenGeldi;
        /// <summary>
        /// Not readonly, because load or the account picker can replace the id given to the
        /// constructor. Values below 1 mean no account is chosen.
        /// </summary>
        private int cariId;
        /// <summary>
        /// Written into the cari_isl line as fat_id. It is 0 when the form is opened from
        /// TaksitTakipfrm.
        /// </summary>
        private readonly int faturaId;

        public TaksitTakipHizliTaksitlendirmefrm(Form callingForm, object kaynak, string nereden, int cari_id, string tutar, int fatura_id)
        {
            mainForm = callingForm;
            // Null becomes an empty string, so the comparison on load needs no null check.
            neredenGeldi = nereden ?? "";
            cariId = cari_id;
            faturaId = fatura_id;
            InitializeComponent();
            // A preset amount keeps load from putting in its "0,00" default.
            if (!string.IsNullOrEmpty(tutar)) txtTutar.Text = tutar;
        }

        private static List<VeriServisleri.SQLParametre> P(params object[] adDeger)
        {
            var liste = new List<VeriServisleri.SQLParametre>();
            for (int i = 0; i + 1 < adDeger.Length; i += 2)
                liste.Add(new VeriServisleri.SQLParametre { ParametreAdi = (string)adDeger[i], ParametreDeger = adDeger[i + 1] });
            return liste;
        }

        private void TaksitTakipHizliTaksitlendirmefrm_Load(object sender, EventArgs e)
        {
            // Index 0 is a sale (the account is debited), and index 2 of the period list is
            // monthly.
            cbTaksitTuru.SelectedIndex = 0;
            cbTaksitPeriyodu.SelectedIndex = 2;
            if (txtTutar.Text == "") txtTutar.Text = "0,00";
            txtTaksitSayisi.Text = "1";
            // When settings forbid editing dates, the operation date stays at the picker's default
            // of now and the first due date at one month ahead.
            if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
            {
                dtpIlkTarih.Enabled = false;
                dtpIslemTarihi.Enabled = false;
            }
            dtpIlkTarih.Value = DateTime.Today.AddMonths(1);
            // Opened from the account list with no id: the id and title selected there are reused
            // from shared state.
            if (cariId < 1 && neredenGeldi == "CariHesaplarfrm" && VeriServisleri.secilencari > 0)
            {
                cariId = VeriServisleri.secilencari;
                txtCariAdi.Text = VeriServisleri.fatura_unvan;
            }
            else if (cariId > 0)
            {
                // With a known id only the title is looked up. An unknown id leaves the name box
                // empty, and the click handler then refuses to continue.
                var dt = VeriServisleri.ParametreliGoster("select fatura_unvan from cari_kart where id = @id", P("@id", cariId));
                if (dt.Rows.Count > 0) txtCariAdi.Text = dt.Rows[0][0].ToString();
            }
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            // A value of "-" after the dialog is taken as a chosen account. The flag is cleared
            // afterwards so it does not linger in shared state.
            VeriServisleri.taksitManuelHizliMi = "hizliTaksit";
            SatisYapCariArafrm frm = new SatisYapCariArafrm();
            frm.ShowDialog();
            if (VeriServisleri.taksitManuelHizliMi == "-") cariId = VeriServisleri.secilencari;
            VeriServisleri.taksitManuelHizliMi = "";
        }

        /// <summary>
        /// Returns the next due date for the chosen period. Index 2 (monthly) and any other index
        /// fall to one month. AddMonths clamps to month end, so a 31st moves to the last day of a
        /// shorter month.
        /// </summary>
        private DateTime SonrakiVade(DateTime dt)
        {
            switch (cbTaksitPeriyodu.SelectedIndex)
            {
                case 0: return dt.AddDays(7);
                case 1: return dt.AddDays(15);
                case 3: return dt.AddMonths(2);
                case 4: return dt.AddMonths(3);
                default: return dt.AddMonths(1);
            }
        }

        private void btnTaksitlendir_Click(object sender, EventArgs e)
        {
            try
            {
                // "%" stands for all branches. Every row written below stores subeAdi, so a single
                // branch is required.
                if (VeriServisleri.kullanici_subeAdi == "%")
                {
                    MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (cariId < 1 || txtCariAdi.Text == "")
                {
                    MessageBox.Show("Cari seçmediniz.", "Cari Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                double tutar;
                // Parsed with the Turkish culture, so "1.500,75" is 1500.75. Zero or negative
                // amounts get the same message as an empty box.
                if (!double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out tutar) || tutar <= 0)
                {
                    MessageBox.Show("Tutarı boş bıraktınız.", "Tutar Boş", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTutar.Focus();
                    return;
                }
                int sayi;
                // The KeyPress filter lets only digits be typed, but pasted text still reaches
                // this check.
                if (!int.TryParse(txtTaksitSayisi.Text, out sayi) || sayi < 1)
                {
                    MessageBox.Show("Boş Bırakamazsınız. En az \"1\" yazmalısınız.");
                    txtTaksitSayisi.Focus();
                    return;
                }
                // Only index 1 is a purchase. A purchase credits the account (alacak, tip 2), and
                // a sale debits it (borc, tip 4).
                bool alis = cbTaksitTuru.SelectedIndex == 1;
                // The default description is built from count and type, e.g. "3 taksitli satış".
                string aciklama = txtAciklama.Text == "" ? sayi + " taksitli " + (alis ? "alış" : "satış") : txtAciklama.Text;

                VeriServisleri.ParametreliCalistir("insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,fat_id,kullaniciAdi,subeAdi) "
                    + "values (@cari_id,@tarih,@vade,'Taksit',@aciklama,@borc,@alacak,@tip,@fat_id,@kullaniciAdi,@subeAdi)",
                    P("@cari_id", cariId, "@tarih", dtpIslemTarihi.Value, "@vade", dtpIlkTarih.Value, "@aciklama", aciklama, "@borc", alis ? 0 : tutar, "@alacak", alis ? tutar : 0,
                      "@tip", alis ? 2 : 4, "@fat_id", faturaId, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                // Read at once because the next insert replaces sonKayitId.
                int cariIslId = VeriServisleri.sonKayitId;

                // islem_tutari and kalan_tutar both start at the full amount. The period is stored
                // as its display text, and taksitTuru as the bool (true for a purchase), which
                // TaksitTakipfrm reads back with Convert.ToBoolean.
                VeriServisleri.ParametreliCalistir("insert into taksit (cari_id,cari_unvan,cari_isl_id,islem_tarihi,ilk_odeme_tarihi,islem_tutari,kalan_tutar,taksit_sayisi,taksit_periyodu,taksitTuru,aciklama,kullaniciAdi,subeAdi) "
                    + "values (@cari_id,@cari_unvan,@cari_isl_id,@islem_tarihi,@ilk_odeme_tarihi,@tutar,@tutar,@taksit_sayisi,@taksit_periyodu,@taksitTuru,@aciklama,@kullaniciAdi,@subeAdi)",
                    P("@cari_id", cariId, "@cari_unvan", txtCariAdi.Text, "@cari_isl_id", cariIslId, "@islem_tarihi", dtpIslemTarihi.Value, "@ilk_odeme_tarihi", dtpIlkTarih.Value,
                      "@tutar", tutar, "@taksit_sayisi", sayi, "@taksit_periyodu", cbTaksitPeriyodu.Text, "@taksitTuru", alis, "@aciklama", aciklama,
                      "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                int taksitId = VeriServisleri.sonKayitId;
                // Links the account line back to the plan. Plan deletion in TaksitTakipfrm removes
                // account lines by this taksit_id.
                VeriServisleri.ParametreliCalistir("update cari_isl set taksit_id = @taksit_id where id = @id", P("@taksit_id", taksitId, "@id", cariIslId));

                // Taksitler 2 haneye yuvarlanır; kuruş farkı son taksite eklenir.
                double taksitTutari = Math.Round(tutar / sayi, 2);
                // The first installment falls on the first payment date, and each following one is
                // stepped forward by the chosen period.
                DateTime vade = dtpIlkTarih.Value;
                for (int i = 0; i < sayi; i++)
                {
                    // Example: 100 in 3 gives 33.33 and 33.33, and the last is 100 − 66.66 =
                    // 33.34, so the rows sum back to the amount.
                    double bu = i == sayi - 1 ? Math.Round(tutar - taksitTutari * (sayi - 1), 2) : taksitTutari;
                    // Each row starts with kalan equal to its amount and status Bekliyor, which
                    // TaksitTakipfrm counts as not yet collected.
                    VeriServisleri.ParametreliCalistir("insert into taksit_isl (taksit_id,cari_id,vade_tarihi,aciklama,taksit_tutari,kalan,durum,kullaniciAdi,subeAdi) "
                        + "values (@taksit_id,@cari_id,@vade,@aciklama,@tutar,@tutar,'Bekliyor',@kullaniciAdi,@subeAdi)",
                        P("@taksit_id", taksitId, "@cari_id", cariId, "@vade", vade, "@aciklama", (i + 1) + ".Taksit", "@tutar", bu,
                          "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                    vade = SonrakiVade(vade);
                }

                Bildirimfrm.Goster("Taksit ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                // Open forms are found by Name, and their grids and balance are reloaded to show
                // the new rows.
                if (Application.OpenForms["TaksitTakipfrm"] != null)
                    ((TaksitTakipfrm)Application.OpenForms["TaksitTakipfrm"]).dgvTaksitGuncelle();
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                {
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).dgvCariIslGuncelle();
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).cariBakiyeHesapla();
                }
                // Setting OK lets a ShowDialog caller tell a completed booking from Çıkış.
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
            // Reformats a parsable amount with grouping and two decimals, so 1500 becomes
            // "1.500,00". Unparsable text is left for the click check.
            if (double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out d)) txtTutar.Text = d.ToString("N", tr);
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TaksitTakipHizliTaksitlendirmefrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F4 runs the booking from whichever control has focus.
            if (e.KeyCode == Keys.F4) btnTaksitlendir.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Etiket(string yazi, int y)
        {
            // Labels sit 3 px below their field's y so the text lines up with the box.
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(110, 20) };
        }

        private void InitializeComponent()
        {
            // SatisYapCariArafrm / HizliSatisCariSec txtCariAdi kutusuna Controls["txtCariAdi"] ile ulaşır.
            txtCariAdi = new TextBox { Name = "txtCariAdi", Location = new Point(130, 12), Size = new Size(190, 20), ReadOnly = true };
            btnCariSec = new Button { Name = "btnCariSec", Text = "Seç", Location = new Point(325, 10), Size = new Size(55, 24) };
            cbTaksitTuru = new ComboBox { Name = "cbTaksitTuru", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 42), Size = new Size(250, 21) };
            cbTaksitTuru.Items.AddRange(new object[] { "Satış (Cari Borçlanır)", "Alış (Cari Alacaklanır)" });
            dtpIslemTarihi = new DateTimePicker { Name = "dtpIslemTarihi", Format = DateTimePickerFormat.Short, Location = new Point(130, 72), Size = new Size(250, 20) };
            dtpIlkTarih = new DateTimePicker { Name = "dtpIlkTarih", Format = DateTimePickerFormat.Short, Location = new Point(130, 102), Size = new Size(250, 20) };
            txtTutar = new TextBox { Name = "txtTutar", Location = new Point(130, 132), Size = new Size(250, 20), TextAlign = HorizontalAlignment.Right };
            txtTaksitSayisi = new TextBox { Name = "txtTaksitSayisi", Location = new Point(130, 162), Size = new Size(250, 20) };
            cbTaksitPeriyodu = new ComboBox { Name = "cbTaksitPeriyodu", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 192), Size = new Size(250, 21) };
            cbTaksitPeriyodu.Items.AddRange(new object[] { "(7 GÜN) Haftalık", "(15 GÜN) 2 Haftalık", "(30 GÜN) Aylık", "(60 GÜN) 2 Aylık", "(90 GÜN) 3 Aylık" });
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(130, 222), Size = new Size(250, 45), Multiline = true };
            btnTaksitlendir = new Button { Name = "btnTaksitlendir", Text = "Taksitlendir (F4)", Location = new Point(170, 277), Size = new Size(120, 30) };
            btnCikis = new Button { Name = "btnCikis", Text = "Çıkış", Location = new Point(295, 277), Size = new Size(85, 30) };
            SuspendLayout();
            btnCariSec.Click += btnCariSec_Click;
            txtTutar.Leave += txtTutar_Leave;
            txtTaksitSayisi.KeyPress += (s, e) => { e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar); };
            btnTaksitlendir.Click += btnTaksitlendir_Click;
            btnCikis.Click += btnCikis_Click;
            ClientSize = new Size(395, 317);
            Controls.AddRange(new Control[] { Etiket("Cari", 12), txtCariAdi, btnCariSec, Etiket("Taksit Türü", 42), cbTaksitTuru, Etiket("İşlem Tarihi", 72), dtpIslemTarihi,
                Etiket("İlk Ödeme Tarihi", 102), dtpIlkTarih, Etiket("Tutar", 132), txtTutar, Etiket("Taksit Sayısı", 162), txtTaksitSayisi,
                Etiket("Taksit Periyodu", 192), cbTaksitPeriyodu, Etiket("Açıklama", 222), txtAciklama, btnTaksitlendir, btnCikis });
            CancelButton = btnCikis;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            KeyDown += TaksitTakipHizliTaksitlendirmefrm_KeyDown;
            Name = "TaksitTakipHizliTaksitlendirmefrm";
            Text = "Hızlı Taksitlendirme";
            StartPosition = FormStartPosition.CenterScreen;
            Load += TaksitTakipHizliTaksitlendirmefrm_Load;
            ResumeLayout(false);
        }
    }
}
