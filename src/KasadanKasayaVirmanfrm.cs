/*
 * Moves an amount between two cash boxes of the user's branch. Load fills both combo boxes from
 * one query, selects the source from kasalar_id when one is set, and writes a default description.
 * Saving checks the branch, requires two different boxes and a positive amount, then writes in a
 * fixed order. First comes the outgoing row with link 0, then the incoming row linked to it, and
 * last the outgoing row is updated to link back. Each new id is taken from
 * VeriServisleri.sonKayitId right after its insert. An open Kasalarfrm then has both its grids
 * refreshed.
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
    /// Kasadan kasaya virman: kaynak kasaya ÇIKIŞ(-), hedef kasaya GİRİŞ(+) yazar; iki satır
    /// kasa_isl_id alanında birbirinin id'sini tutar (silme ve düzeltme bu bağı izler).
    /// </summary>
    public class KasadanKasayaVirmanfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "KasadanKasayaVirmanfrm.cs" };
        /// <summary>
        /// A fixed Turkish culture makes amount parsing and display independent of the machine's
        /// culture, so "1.250,75" always reads as 1250.75.
        /// </summary>
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        public ComboBox cbKaynakKasa;
        public ComboBox cbHedefKasa;
        public DateTimePicker dtpTarih;
        public TextBox txtTutar;
        public TextBox txtEvrakNo;
        public TextBox txtAciklama;
        public Button btnKaydet;
        public Button btnIptal;
        private IContainer components = null;

        public KasadanKasayaVirmanfrm()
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

        private void KasadanKasayaVirmanfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // When the setting is off the date cannot be changed and stays at the picker's
                // initial value, the current date.
                if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
                    dtpTarih.Enabled = false;
                DataTable kasalar = VeriServisleri.ParametreliGoster("select id,kasaAdi from kasalar where subeAdi like @subeAdi order by id", P("@subeAdi", VeriServisleri.kullanici_subeAdi));
                cbKaynakKasa.DataSource = kasalar;
                cbKaynakKasa.DisplayMember = "kasaAdi";
                cbKaynakKasa.ValueMember = "id";
                // The target gets its own copy of the table because two combo boxes bound to one
                // DataTable share a CurrencyManager, and picking a target would also move the
                // source.
                cbHedefKasa.DataSource = kasalar.Copy();
                cbHedefKasa.DisplayMember = "kasaAdi";
                cbHedefKasa.ValueMember = "id";
                // A source is preselected only when a cash box id has been set; 0 or below leaves
                // the first row selected.
                if (VeriServisleri.kasalar_id > 0) cbKaynakKasa.SelectedValue = VeriServisleri.kasalar_id;
                // The starting "0,00" parses to 0, which fails the tutar <= 0 check, so an amount
                // must be typed before saving.
                txtTutar.Text = "0,00";
                // Called explicitly because SelectedIndexChanged may fire while the first combo is
                // bound and the second is still empty; this rebuilds the text once both hold
                // values.
                AciklamaYaz(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void AciklamaYaz(object sender, EventArgs e)
        {
            // Rebuilds the whole description on every source or target change, replacing anything
            // the user typed.
            txtAciklama.Text = cbKaynakKasa.Text + " kasasından, " + cbHedefKasa.Text + " kasasına virman.";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // "%" is the all-branches value, and it is refused because each transaction row
                // needs one concrete subeAdi.
                if (VeriServisleri.kullanici_subeAdi == "%")
                {
                    MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Ids are compared rather than display text, so two boxes that share a name are
                // still told apart.
                if (cbKaynakKasa.SelectedValue == null || cbHedefKasa.SelectedValue == null || Convert.ToInt32(cbKaynakKasa.SelectedValue) == Convert.ToInt32(cbHedefKasa.SelectedValue))
                {
                    MessageBox.Show("Birbirinden farklı kaynak ve hedef kasa seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                double tutar;
                // NumberStyles.Number with tr accepts group dots and a decimal comma; text that
                // does not parse, zero and negative amounts all land here, though the message
                // speaks only of an empty amount.
                if (!double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out tutar) || tutar <= 0)
                {
                    MessageBox.Show("Tutarı boş bıraktınız.", "Tutar Boş", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTutar.Focus();
                    return;
                }
                string sql = "insert into kasalar_isl (kasalar_id,tip,tarih,tutar,aciklama,evrak_no,kasa_isl_id,kullaniciAdi,subeAdi) values (@kasalar_id,@tip,@tarih,@tutar,@aciklama,@evrak_no,@kasa_isl_id,@kullaniciAdi,@subeAdi)";
                // The partner row does not exist yet, so this outgoing row starts with link "0"
                // and is fixed by the update below.
                VeriServisleri.ParametreliCalistir(sql, P("@kasalar_id", Convert.ToInt32(cbKaynakKasa.SelectedValue), "@tip", "ÇIKIŞ(-)", "@tarih", dtpTarih.Value, "@tutar", tutar,
                    "@aciklama", txtAciklama.Text, "@evrak_no", txtEvrakNo.Text, "@kasa_isl_id", "0", "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                // sonKayitId must be read right after each insert, because the next insert
                // replaces it.
                int kaynakId = VeriServisleri.sonKayitId;
                VeriServisleri.ParametreliCalistir(sql, P("@kasalar_id", Convert.ToInt32(cbHedefKasa.SelectedValue), "@tip", "GİRİŞ(+)", "@tarih", dtpTarih.Value, "@tutar", tutar,
                    "@aciklama", txtAciklama.Text, "@evrak_no", txtEvrakNo.Text, "@kasa_isl_id", kaynakId.ToString(), "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                int hedefId = VeriServisleri.sonKayitId;
                // Closes the two-way link. If the outgoing row is 101 and the incoming row is 102,
                // then 101 points to 102 and 102 points to 101.
                VeriServisleri.ParametreliCalistir("update kasalar_isl set kasa_isl_id = @kasa_isl_id where id = @id", P("@kasa_isl_id", hedefId.ToString(), "@id", kaynakId));

                Bildirimfrm.Goster("Kasadan kasaya virman işleminiz başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                // Both grids are refreshed: the cash box list and its transaction list.
                if (Application.OpenForms["Kasalarfrm"] != null)
                {
                    Kasalarfrm kasa = (Kasalarfrm)Application.OpenForms["Kasalarfrm"];
                    kasa.dgvKasaArama();
                    kasa.dgvKasaIslArama();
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
            // Reformats the amount with group separators and two decimals, so "1250,5" becomes
            // "1.250,50"; text that does not parse is left as typed.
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
            // The 3-pixel offset lines the label up with the text of a control placed at the same
            // y.
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(100, 20) };
        }

        private void InitializeComponent()
        {
            cbKaynakKasa = new ComboBox { Name = "cbKaynakKasa", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 12), Size = new Size(260, 21) };
            cbHedefKasa = new ComboBox { Name = "cbHedefKasa", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 42), Size = new Size(260, 21) };
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Format = DateTimePickerFormat.Short, Location = new Point(120, 72), Size = new Size(260, 20) };
            txtTutar = new TextBox { Name = "txtTutar", Location = new Point(120, 102), Size = new Size(260, 20), TextAlign = HorizontalAlignment.Right };
            txtEvrakNo = new TextBox { Name = "txtEvrakNo", Location = new Point(120, 132), Size = new Size(260, 20) };
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(120, 162), Size = new Size(260, 50), Multiline = true };
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(180, 222), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 222), Size = new Size(95, 30) };
            SuspendLayout();
            cbKaynakKasa.SelectedIndexChanged += AciklamaYaz;
            cbHedefKasa.SelectedIndexChanged += AciklamaYaz;
            txtTutar.Leave += txtTutar_Leave;
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(395, 262);
            Controls.AddRange(new Control[] { Etiket("Kaynak Kasa", 12), cbKaynakKasa, Etiket("Hedef Kasa", 42), cbHedefKasa, Etiket("Tarih", 72), dtpTarih,
                Etiket("Tutar", 102), txtTutar, Etiket("Evrak No", 132), txtEvrakNo, Etiket("Açıklama", 162), txtAciklama, btnKaydet, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KasadanKasayaVirmanfrm";
            Text = "Kasadan Kasaya Virman";
            StartPosition = FormStartPosition.CenterScreen;
            Load += KasadanKasayaVirmanfrm_Load;
            ResumeLayout(false);
        }
    }
}
