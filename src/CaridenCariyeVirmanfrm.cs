/*
 * Records a virman between two cari accounts as a pair of tip 5 cari_isl rows that share one
 * satirKodu. The source gets alacak, the target gets borc of the same amount. Load starts from the
 * globally selected cari, or, when a satirKodu is given, rebuilds source, target, amount and texts
 * from the existing pair. Saving deletes that pair first and writes both rows again under the same
 * code, so edits keep the link between them.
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
    /// Cariden cariye virman (mahsup): seçili (kaynak) cariye alacak, hedef cariye borç olarak iki
    /// cari_isl satırı (tip 5) aynı satirKodu ile yazılır. satirKodu verilerek açılırsa o çift
    /// düzenlenir (eski iki satır silinip aynı kodla yeniden yazılır). Hedef cari
    /// SatisYapCariArafrm ile (cariVirman = "evet") seçilir; o form lblUnvan'ı doldurur.
    /// </summary>
    public class CaridenCariyeVirmanfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CaridenCariyeVirmanfrm.cs" };
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        public Label lblKaynakUnvan;
        public Label lblUnvan;
        public Button btnCariSec;
        public DateTimePicker dtpTarih;
        public TextBox txtTutar;
        public TextBox txtEvrakNo;
        public TextBox txtAciklama;
        public Button btnKaydet;
        public Button btnIptal;
        private IContainer components = null;

        /// <summary>
        /// An empty value means a new virman; anything else selects the pair to edit.
        /// </summary>
        private readonly string satirKodu;
        private int kaynakCariId;
        private string kaynakUnvan = "";
        private int hedefCariId;

        public CaridenCariyeVirmanfrm(string satirKodu)
        {
            // Null is turned into "" so the rest of the form only needs the empty-string check.
            this.satirKodu = satirKodu ?? "";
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
        /// Returns "" when the id has no cari_kart row.
        /// </summary>
        private static string Unvan(int cariId)
        {
            DataTable dt = VeriServisleri.ParametreliGoster("select fatura_unvan from cari_kart where id = @id", P("@id", cariId));
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        private void CaridenCariyeVirmanfrm_Load(object sender, EventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
                    dtpTarih.Enabled = false;
                // A new virman uses the cari selected in the list as its source; edit mode
                // overwrites this from the stored rows.
                kaynakCariId = VeriServisleri.secilencari;
                kaynakUnvan = VeriServisleri.fatura_unvan;
                txtTutar.Text = "0,00";
                if (satirKodu != "")
                {
                    DataTable dt = VeriServisleri.ParametreliGoster("select * from cari_isl where satirKodu = @satirKodu and tip = 5 order by id", P("@satirKodu", satirKodu));
                    foreach (DataRow r in dt.Rows)
                    {
                        // The row with alacak above zero is the source and supplies the amount,
                        // date, evrak no and description; the other row of the pair gives only the
                        // target id.
                        if (Convert.ToDouble(r["alacak"]) > 0)
                        {
                            kaynakCariId = Convert.ToInt32(r["cari_id"]);
                            txtTutar.Text = Convert.ToDouble(r["alacak"]).ToString("N", tr);
                            if (r["tarih"] != DBNull.Value) dtpTarih.Value = Convert.ToDateTime(r["tarih"]);
                            txtEvrakNo.Text = r["evrak_no"].ToString();
                            txtAciklama.Text = r["aciklama"].ToString();
                        }
                        else
                        {
                            hedefCariId = Convert.ToInt32(r["cari_id"]);
                        }
                    }
                    kaynakUnvan = Unvan(kaynakCariId);
                    // The target title is shown only if a target row was found; otherwise lblUnvan
                    // stays empty and saving asks for a cari.
                    if (hedefCariId > 0) lblUnvan.Text = Unvan(hedefCariId);
                    Text = "Cariden Cariye Virman Düzenle";
                }
                lblKaynakUnvan.Text = kaynakUnvan;
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            // Seçim formu secilencari ve fatura_unvan'ı değiştirir; cari listesinin seçimi geri konur.
            int oncekiCari = VeriServisleri.secilencari;
            string oncekiUnvan = VeriServisleri.fatura_unvan;
            VeriServisleri.cariVirman = "evet";
            SatisYapCariArafrm frm = new SatisYapCariArafrm();
            if (frm.ShowDialog() == DialogResult.OK)
                hedefCariId = VeriServisleri.secilencari;
            VeriServisleri.cariVirman = "-";
            VeriServisleri.secilencari = oncekiCari;
            VeriServisleri.fatura_unvan = oncekiUnvan;
            // The description is generated only while empty, from the source title and the title
            // the selection form put into lblUnvan, so a typed description is never replaced.
            if (txtAciklama.Text == "" && hedefCariId > 0)
                txtAciklama.Text = kaynakUnvan + " carisinden, " + lblUnvan.Text + " carisine virman.";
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
                // Rejects a missing target and a virman from a cari to itself.
                if (hedefCariId < 1 || hedefCariId == kaynakCariId)
                {
                    MessageBox.Show("Virman yapılacak farklı bir cari seçiniz.", "Cari Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                double tutar;
                if (!double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out tutar) || tutar <= 0)
                {
                    MessageBox.Show("Tutarı boş bıraktınız.", "Tutar Boş", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTutar.Focus();
                    return;
                }
                string kod = satirKodu;
                // In edit mode both old rows are deleted and then rewritten under the same code,
                // so amount, date or target changes apply to both sides together.
                if (kod != "")
                    VeriServisleri.ParametreliCalistir("delete from cari_isl where satirKodu = @satirKodu and tip = 5", P("@satirKodu", kod));
                else
                    kod = DateTime.Now.ToString() + " " + DateTime.Now.Millisecond.ToString();

                // Vade is set equal to the transaction date and odeme_sekli is the literal
                // 'Virman'; the same statement is run once for each side.
                string sql = "insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,evrak_no,satirKodu,kullaniciAdi,subeAdi) "
                    + "values (@cari_id,@tarih,@tarih,'Virman',@aciklama,@borc,@alacak,5,@evrak_no,@satirKodu,@kullaniciAdi,@subeAdi)";
                // Example: a 250,00 virman writes borc 0 / alacak 250 on the source and, next,
                // borc 250 / alacak 0 on the target.
                VeriServisleri.ParametreliCalistir(sql, P("@cari_id", kaynakCariId, "@tarih", dtpTarih.Value, "@aciklama", txtAciklama.Text, "@borc", 0, "@alacak", tutar,
                    "@evrak_no", txtEvrakNo.Text, "@satirKodu", kod, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                VeriServisleri.ParametreliCalistir(sql, P("@cari_id", hedefCariId, "@tarih", dtpTarih.Value, "@aciklama", txtAciklama.Text, "@borc", tutar, "@alacak", 0,
                    "@evrak_no", txtEvrakNo.Text, "@satirKodu", kod, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));

                Bildirimfrm.Goster("Cariden cariye virman işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                {
                    CariHesaplarfrm cari = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
                    // Only CariHesaplarfrm is refreshed here; it reloads its cari list and
                    // recalculates the balance.
                    cari.dgvCariGuncelle();
                    cari.cariBakiyeHesapla();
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
            // Invalid text is left as typed; btnKaydet then rejects it.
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
        /// CancelButton makes Escape close the dialog through btnIptal.
        /// </summary>
        private void InitializeComponent()
        {
            lblKaynakUnvan = new Label { Name = "lblKaynakUnvan", Location = new Point(120, 15), Size = new Size(260, 20), BorderStyle = BorderStyle.FixedSingle };
            lblUnvan = new Label { Name = "lblUnvan", Location = new Point(120, 45), Size = new Size(200, 20), BorderStyle = BorderStyle.FixedSingle };
            btnCariSec = new Button { Name = "btnCariSec", Text = "Seç", Location = new Point(325, 42), Size = new Size(55, 24) };
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Format = DateTimePickerFormat.Short, Location = new Point(120, 75), Size = new Size(260, 20) };
            txtTutar = new TextBox { Name = "txtTutar", Location = new Point(120, 105), Size = new Size(260, 20), TextAlign = HorizontalAlignment.Right };
            txtEvrakNo = new TextBox { Name = "txtEvrakNo", Location = new Point(120, 135), Size = new Size(260, 20) };
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(120, 165), Size = new Size(260, 50), Multiline = true };
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(180, 225), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 225), Size = new Size(95, 30) };
            SuspendLayout();
            btnCariSec.Click += btnCariSec_Click;
            txtTutar.Leave += txtTutar_Leave;
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(395, 265);
            Controls.AddRange(new Control[] { Etiket("Kaynak Cari", 15), lblKaynakUnvan, Etiket("Hedef Cari", 45), lblUnvan, btnCariSec, Etiket("Tarih", 75), dtpTarih,
                Etiket("Tutar", 105), txtTutar, Etiket("Evrak No", 135), txtEvrakNo, Etiket("Açıklama", 165), txtAciklama, btnKaydet, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CaridenCariyeVirmanfrm";
            Text = "Cariden Cariye Virman";
            StartPosition = FormStartPosition.CenterScreen;
            Load += CaridenCariyeVirmanfrm_Load;
            ResumeLayout(false);
        }
    }
}
