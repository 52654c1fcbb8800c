/*
 * Records a transfer between two bank accounts as a matching pair of banka_isl rows. The source
 * and target are picked in BankaSecfrm, which reads its mode from the static flags set just before
 * it opens. Load resets both shared ids to 0, so a save only passes once both pickers have been
 * used while this dialog is open. Saving checks the branch, the ids and the amount, writes an
 * outgoing row for the source and an incoming row for the target, refreshes an open Bankafrm and
 * closes with OK.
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
    /// Bankadan bankaya virman. Kaynak ve hedef banka BankaSecfrm ile seçilir (BankaHedefKaynakMi
    /// "kaynak"/"hedef"; BankaSecfrm bankaKaynakId/bankaHedefId ve txtKaynakBanka/txtHedefBanka/
    /// txtAciklama kutularını doldurur). Kaydet iki banka_isl satırını aynı satirKodu ile yazar.
    /// </summary>
    public class BankadanBankayaVirmanfrm : Form
    {
        /// <summary>
        /// Passed to HataCek in the save handler's catch block.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "BankadanBankayaVirmanfrm.cs" };
        /// <summary>
        /// Used by both the amount parse and the amount format, so the comma-decimal text the Leave
        /// handler writes parses back the same way on save.
        /// </summary>
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        public TextBox txtKaynakBanka;
        public TextBox txtHedefBanka;
        public TextBox txtAciklama;
        public TextBox txtTutar;
        public TextBox txtEvrakNo;
        public DateTimePicker dtpTarih;
        public Button btnKaynakSec;
        public Button btnHedefSec;
        public Button btnKaydet;
        public Button btnIptal;
        private IContainer components = null;

        public BankadanBankayaVirmanfrm()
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

        private void BankadanBankayaVirmanfrm_Load(object sender, EventArgs e)
        {
            // When the setting is off, the picker stays at its default value.
            if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
                dtpTarih.Enabled = false;
            // Zeroing keeps a choice made in an earlier dialog from carrying over, since the save
            // check rejects ids below 1.
            VeriServisleri.bankaKaynakId = 0;
            VeriServisleri.bankaHedefId = 0;
            txtTutar.Text = "0,00";
        }

        private void BankaSec(string hangisi)
        {
            VeriServisleri.BankaHedefKaynakMi = hangisi;
            VeriServisleri.bankayaNeredenGeldin = "BankadanBankayaVirman";
            BankaSecfrm frm = new BankaSecfrm();
            frm.ShowDialog();
            // The flags are cleared only after the modal dialog returns, so later users of
            // BankaSecfrm do not inherit this form's mode.
            VeriServisleri.BankaHedefKaynakMi = "";
            VeriServisleri.bankayaNeredenGeldin = "";
        }

        private void btnKaynakSec_Click(object sender, EventArgs e)
        {
            BankaSec("kaynak");
        }

        private void btnHedefSec_Click(object sender, EventArgs e)
        {
            BankaSec("hedef");
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are stamped with kullanici_subeAdi, so the "%" value is refused before
                // anything is inserted.
                if (VeriServisleri.kullanici_subeAdi == "%")
                {
                    MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Equal ids are refused as well, because a transfer from an account to itself is
                // not allowed.
                if (VeriServisleri.bankaKaynakId < 1 || VeriServisleri.bankaHedefId < 1 || VeriServisleri.bankaKaynakId == VeriServisleri.bankaHedefId)
                {
                    MessageBox.Show("Birbirinden farklı kaynak ve hedef banka seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                double tutar;
                // With tr-TR, "1.250,50" reads as 1250.5. Empty, unparsable, zero and negative
                // amounts all get the same message.
                if (!double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out tutar) || tutar <= 0)
                {
                    MessageBox.Show("Tutarı boş bıraktınız.", "Tutar Boş", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTutar.Focus();
                    return;
                }
                // The same value goes into both rows and links them as one transfer.
                string satirKodu = DateTime.Now.ToString() + " " + DateTime.Now.Millisecond.ToString();
                string sql = "insert into banka_isl (banka_id,tip,tutar,aciklama,tarih,evrak_no,odeme_sekli,satirKodu,kullaniciAdi,subeAdi) values (@banka_id,@tip,@tutar,@aciklama,@tarih,@evrak_no,'Havale',@satirKodu,@kullaniciAdi,@subeAdi)";
                // The source row is written first as ÇIKIŞ, then the target row as GİRİŞ. Both
                // carry the same amount, date, description and document number, and both are fixed
                // to 'Havale'.
                VeriServisleri.ParametreliCalistir(sql, P("@banka_id", VeriServisleri.bankaKaynakId, "@tip", "ÇIKIŞ", "@tutar", tutar, "@aciklama", txtAciklama.Text, "@tarih", dtpTarih.Value,
                    "@evrak_no", txtEvrakNo.Text, "@satirKodu", satirKodu, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                VeriServisleri.ParametreliCalistir(sql, P("@banka_id", VeriServisleri.bankaHedefId, "@tip", "GİRİŞ", "@tutar", tutar, "@aciklama", txtAciklama.Text, "@tarih", dtpTarih.Value,
                    "@evrak_no", txtEvrakNo.Text, "@satirKodu", satirKodu, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));

                Bildirimfrm.Goster("Bankadan bankaya virman işleminiz başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                // The refresh only happens when Bankafrm is already open; otherwise nothing else
                // is updated.
                if (Application.OpenForms["Bankafrm"] != null)
                {
                    Bankafrm banka = (Bankafrm)Application.OpenForms["Bankafrm"];
                    banka.dgvBankaGuncelle();
                    banka.dgvBankaIslemGuncelle();
                }
                // A caller using ShowDialog sees OK only after both inserts succeed.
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
            // Rewrites the text in tr-TR "N" format, so "1250,5" becomes "1.250,50". Unparsable
            // text is left as typed.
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
            // The 3-pixel offset lines the label up with the control placed at the same y.
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(100, 20) };
        }

        /// <summary>
        /// Controls sit on a 30-pixel row grid, and CancelButton makes Escape act like btnIptal.
        /// </summary>
        private void InitializeComponent()
        {
            // BankaSecfrm bu kutulara Controls["ad"] ile ulaşır; hepsi doğrudan forma eklenir.
            txtKaynakBanka = new TextBox { Name = "txtKaynakBanka", Location = new Point(120, 12), Size = new Size(200, 20), ReadOnly = true };
            btnKaynakSec = new Button { Name = "btnKaynakSec", Text = "Seç", Location = new Point(325, 10), Size = new Size(55, 24) };
            txtHedefBanka = new TextBox { Name = "txtHedefBanka", Location = new Point(120, 42), Size = new Size(200, 20), ReadOnly = true };
            btnHedefSec = new Button { Name = "btnHedefSec", Text = "Seç", Location = new Point(325, 40), Size = new Size(55, 24) };
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Format = DateTimePickerFormat.Short, Location = new Point(120, 72), Size = new Size(260, 20) };
            txtTutar = new TextBox { Name = "txtTutar", Location = new Point(120, 102), Size = new Size(260, 20), TextAlign = HorizontalAlignment.Right };
            txtEvrakNo = new TextBox { Name = "txtEvrakNo", Location = new Point(120, 132), Size = new Size(260, 20) };
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(120, 162), Size = new Size(260, 50), Multiline = true };
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(180, 222), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 222), Size = new Size(95, 30) };
            SuspendLayout();
            btnKaynakSec.Click += btnKaynakSec_Click;
            btnHedefSec.Click += btnHedefSec_Click;
            txtTutar.Leave += txtTutar_Leave;
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(395, 262);
            Controls.AddRange(new Control[] { Etiket("Kaynak Banka", 12), txtKaynakBanka, btnKaynakSec, Etiket("Hedef Banka", 42), txtHedefBanka, btnHedefSec,
                Etiket("Tarih", 72), dtpTarih, Etiket("Tutar", 102), txtTutar, Etiket("Evrak No", 132), txtEvrakNo, Etiket("Açıklama", 162), txtAciklama, btnKaydet, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BankadanBankayaVirmanfrm";
            Text = "Bankadan Bankaya Virman";
            StartPosition = FormStartPosition.CenterScreen;
            Load += BankadanBankayaVirmanfrm_Load;
            ResumeLayout(false);
        }
    }
}
