/*
 * Edits one account movement whose values were copied into the VeriServisleri.cari_isl_* fields
 * before this dialog opens. Load decides once whether the movement is a credit or a debit and
 * shows that side's amount. Save writes the edited amount back to that same column only, leaving
 * the other side untouched. After saving, an open CariHesaplarfrm is told to reload its movements
 * and balance, and the dialog closes with OK.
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
    /// Başka bölüme bağlı olmayan cari işleminin (alacaklandır, borçlandır, açık hesap stoksuz
    /// satış) düzeltilmesi. Satır CariHesaplarfrm'de seçilirken VeriServisleri.cari_isl_* alanlarına
    /// yazılmıştır; kayıtta tutar satırın kendi tarafına (borç ya da alacak) yazılır.
    /// </summary>
    public class CariHesapIslemDuzenlemefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CariHesapIslemDuzenlemefrm.cs" };
        /// <summary>
        /// Amounts are shown and parsed with Turkish formatting, where "." groups thousands and ","
        /// marks decimals.
        /// </summary>
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        public Label lblIslem;
        public DateTimePicker dtpTarih;
        public DateTimePicker dtpVade;
        public TextBox txtTutar;
        public TextBox txtEvrakNo;
        public TextBox txtAciklama;
        public Button btnKaydet;
        public Button btnIptal;
        private IContainer components = null;

        /// <summary>
        /// Set in Load and read in btnKaydet_Click; it picks the column the amount is written to.
        /// </summary>
        private bool alacakMi;

        public CariHesapIslemDuzenlemefrm()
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

        /// <summary>
        /// Parses with the current culture rather than tr, and turns any empty or unparseable text
        /// into 0.
        /// </summary>
        private static double Sayi(string metin)
        {
            double d;
            if (double.TryParse(metin, out d)) return d;
            return 0;
        }

        private void CariHesapIslemDuzenlemefrm_Load(object sender, EventArgs e)
        {
            // When this setting is off the date is shown but cannot be changed, so the saved date
            // is the original one.
            if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
                dtpTarih.Enabled = false;
            int tip = EnumCeviri.TryToInt(VeriServisleri.cari_isl_tip);
            double borc = Sayi(VeriServisleri.cari_isl_islemTutari);
            double alacak = Sayi(VeriServisleri.cari_isl_tahsilEdilen);
            // Type 2 is always a credit, and types 3 and 4 are always a debit. Any other type
            // follows the larger side: with debit 0 and credit 250 it is a credit, and equal sides
            // count as a debit.
            alacakMi = tip == 2 || (tip != 3 && tip != 4 && alacak > borc);
            // Every type other than 2 and 3 gets the third label, including type 4.
            lblIslem.Text = VeriServisleri.fatura_unvan + " - " + (tip == 2 ? "Alacaklandır" : tip == 3 ? "Borçlandır" : "Stoksuz Satış");
            Text = "Cari İşlem Düzenle";
            DateTime t;
            // A value that does not parse leaves the picker at its default value.
            if (DateTime.TryParse(VeriServisleri.cari_isl_tarih, out t)) dtpTarih.Value = t;
            if (DateTime.TryParse(VeriServisleri.cari_isl_vade, out t)) dtpVade.Value = t;
            // Shows the chosen side's amount, so 1234.5 appears as "1.234,50".
            txtTutar.Text = (alacakMi ? alacak : borc).ToString("N", tr);
            txtEvrakNo.Text = VeriServisleri.cari_isl_evrak_no;
            txtAciklama.Text = VeriServisleri.cari_isl_aciklama;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                double tutar;
                // The input must parse under tr and be above zero. "1.234,56" is 1234.56, while
                // "0" or plain text is refused and focus returns to the box.
                if (!double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out tutar) || tutar <= 0)
                {
                    MessageBox.Show("Tutarı boş bıraktınız.", "Tutar Boş", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTutar.Focus();
                    return;
                }
                // Only one of the two amount columns is set, depending on the side chosen at load.
                string sql = alacakMi
                    ? "update cari_isl set tarih=@tarih, vade=@vade, alacak=@tutar, evrak_no=@evrak_no, aciklama=@aciklama, kullaniciAdi=@kullaniciAdi where id=@id"
                    : "update cari_isl set tarih=@tarih, vade=@vade, borc=@tutar, evrak_no=@evrak_no, aciklama=@aciklama, kullaniciAdi=@kullaniciAdi where id=@id";
                // The current user's name replaces kullaniciAdi on the row.
                VeriServisleri.ParametreliCalistir(sql, P("@tarih", dtpTarih.Value, "@vade", dtpVade.Value, "@tutar", tutar, "@evrak_no", txtEvrakNo.Text,
                    "@aciklama", txtAciklama.Text, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@id", VeriServisleri.cari_isl_id));
                Bildirimfrm.Goster("Cari işlem güncelleme başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                // The list form is found by its Name; if it is closed nothing is refreshed, and
                // the save still completes.
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                {
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).dgvCariIslGuncelle();
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).cariBakiyeHesapla();
                }
                // Setting OK before closing lets a caller that used ShowDialog tell a save from a
                // cancel.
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
            // Reformats the amount when the box loses focus, so "1234,5" becomes "1.234,50"; text
            // that does not parse is left as typed.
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

        private void InitializeComponent()
        {
            lblIslem = new Label { Name = "lblIslem", Location = new Point(12, 12), Size = new Size(370, 20) };
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Format = DateTimePickerFormat.Short, Location = new Point(120, 42), Size = new Size(260, 20) };
            dtpVade = new DateTimePicker { Name = "dtpVade", Format = DateTimePickerFormat.Short, Location = new Point(120, 72), Size = new Size(260, 20) };
            txtTutar = new TextBox { Name = "txtTutar", Location = new Point(120, 102), Size = new Size(260, 20), TextAlign = HorizontalAlignment.Right };
            txtEvrakNo = new TextBox { Name = "txtEvrakNo", Location = new Point(120, 132), Size = new Size(260, 20) };
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(120, 162), Size = new Size(260, 50), Multiline = true };
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(180, 222), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 222), Size = new Size(95, 30) };
            SuspendLayout();
            txtTutar.Leave += txtTutar_Leave;
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(395, 262);
            Controls.AddRange(new Control[] { lblIslem, Etiket("Tarih", 42), dtpTarih, Etiket("Vade", 72), dtpVade, Etiket("Tutar", 102), txtTutar,
                Etiket("Evrak No", 132), txtEvrakNo, Etiket("Açıklama", 162), txtAciklama, btnKaydet, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CariHesapIslemDuzenlemefrm";
            Text = "Cari İşlem Düzenle";
            StartPosition = FormStartPosition.CenterScreen;
            Load += CariHesapIslemDuzenlemefrm_Load;
            ResumeLayout(false);
        }
    }
}
