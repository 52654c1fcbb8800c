/*
 * Settles one cheque or note, either as a collection or as a payment, through a cash box or a bank
 * account, and then marks it as ÖDENDİ. The cheque's identity, party, amount and direction come
 * from static VeriServisleri fields, and the text boxes here are read-only apart from the
 * description and date. The cash path does all of its work in its own click handler after
 * KasaSecfrm returns OK. The bank path only opens BankaSecfrm, which then calls the public
 * Banka_islIslemleri, CekDurumuDegistir and FormuKapat methods in that order. Every insert goes
 * through named parameters built by P.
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
    /// Çek/senedin kasadan veya bankadan tahsili (VeriServisleri.cekVerilenAlinanMi "Tahsil") ya da
    /// ödenmesi ("Ödeme"). Kasada kasalar_isl, bankada banka_isl satırı yazılır (banka seçimi
    /// BankaSecfrm "Cek işlemi" yolundan Banka_islIslemleri/CekDurumuDegistir/FormuKapat çağırır);
    /// çekin durumu ÖDENDİ olur.
    /// </summary>
    public class CekTahsilOdemefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CekTahsilOdemefrm.cs" };
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        public Button btnKasadan;
        public Button btnBankadan;
        public Button btnIptal;
        public TextBox txtCekiAlan;
        public TextBox txtCekNo;
        public TextBox txtAciklama;
        public TextBox txtTutar;
        public DateTimePicker dtpTarih;
        private IContainer components = null;

        public CekTahsilOdemefrm()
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
        /// Any value other than exactly "Ödeme", including an empty one, counts as a collection.
        /// </summary>
        private bool Tahsil
        {
            get { return VeriServisleri.cekVerilenAlinanMi != "Ödeme"; }
        }

        /// <summary>
        /// Parses the amount text with Turkish number rules, so "1.250,50" becomes 1250.5. If the
        /// text doesn't parse, it falls back to VeriServisleri.cek_tutar.
        /// </summary>
        private double Tutar()
        {
            double d;
            if (double.TryParse(txtTutar.Text, NumberStyles.Number, tr, out d)) return d;
            return Convert.ToDouble(VeriServisleri.cek_tutar);
        }

        private void CekTahsilOdemefrm_Load(object sender, EventArgs e)
        {
            Text = Tahsil ? "Çek/Senet Tahsil Et" : "Çek/Senet Ödeme Yap";
            // With date editing turned off, the transaction date stays at whatever value the
            // picker already holds.
            if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
                dtpTarih.Enabled = false;
        }

        /// <summary>
        /// Seçilen bankaya (VeriServisleri.banka_id) tahsilde GİRİŞ, ödemede ÇIKIŞ satırı yazar.
        /// </summary>
        public void Banka_islIslemleri()
        {
            // Bank rows use the plain labels GİRİŞ or ÇIKIŞ, always with odeme_sekli set to
            // 'Çek/Senet'. Ids are passed through EnumCeviri.TryToInt.
            VeriServisleri.ParametreliCalistir("insert into banka_isl (banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,cek_id,kullaniciAdi,subeAdi) "
                + "values (@banka_id,@tip,@tutar,@aciklama,@cari_id,@unvan,@tarih,@evrak_no,'Çek/Senet',@cek_id,@kullaniciAdi,@subeAdi)",
                P("@banka_id", VeriServisleri.banka_id, "@tip", Tahsil ? "GİRİŞ" : "ÇIKIŞ", "@tutar", Tutar(), "@aciklama", txtAciklama.Text,
                  "@cari_id", EnumCeviri.TryToInt(VeriServisleri.cek_cari_id), "@unvan", txtCekiAlan.Text, "@tarih", dtpTarih.Value, "@evrak_no", txtCekNo.Text,
                  "@cek_id", EnumCeviri.TryToInt(VeriServisleri.cek_id), "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
            // Links the cheque to the new bank row through VeriServisleri.sonKayitId. This is read
            // right after the insert, with no other statement in between.
            VeriServisleri.ParametreliCalistir("update cek set banka_isl_id = @banka_isl_id where id = @id",
                P("@banka_isl_id", VeriServisleri.sonKayitId, "@id", EnumCeviri.TryToInt(VeriServisleri.cek_id)));
        }

        public void CekDurumuDegistir()
        {
            VeriServisleri.ParametreliCalistir("update cek set cek_durumu = 'ÖDENDİ' where id = @id", P("@id", EnumCeviri.TryToInt(VeriServisleri.cek_id)));
            // The notice stays up for 5000 ms, and its wording follows the direction.
            Bildirimfrm.Goster(Tahsil ? "Çek/Senet tahsil işlemi başarılı" : "Çek/Senet ödeme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
        }

        /// <summary>
        /// Refreshes whichever of the cheque, bank and cash list forms are open, so they show the
        /// new rows and status. It then closes with OK.
        /// </summary>
        public void FormuKapat()
        {
            if (Application.OpenForms["Cekfrm"] != null)
                ((Cekfrm)Application.OpenForms["Cekfrm"]).dgvCekGuncelle();
            if (Application.OpenForms["Bankafrm"] != null)
                ((Bankafrm)Application.OpenForms["Bankafrm"]).dgvBankaGuncelle();
            if (Application.OpenForms["Kasalarfrm"] != null)
                ((Kasalarfrm)Application.OpenForms["Kasalarfrm"]).dgvKasaArama();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnKasadan_Click(object sender, EventArgs e)
        {
            try
            {
                KasaSecfrm kasaSec = new KasaSecfrm();
                // The origin flag is set before the dialog opens. If the dialog does not return
                // OK, nothing is written.
                VeriServisleri.kasayaNeredenGeldin = "Cek işlemi";
                if (kasaSec.ShowDialog() != DialogResult.OK) return;
                // Cash rows use the signed labels GİRİŞ(+) or ÇIKIŞ(-) and are written against
                // VeriServisleri.kasalar_id. They are followed by the status change and the close,
                // in that order.
                VeriServisleri.ParametreliCalistir("insert into kasalar_isl (kasalar_id,tip,tarih,tutar,aciklama,evrak_no,cek_id,cari_id,unvan,kullaniciAdi,subeAdi) "
                    + "values (@kasalar_id,@tip,@tarih,@tutar,@aciklama,@evrak_no,@cek_id,@cari_id,@unvan,@kullaniciAdi,@subeAdi)",
                    P("@kasalar_id", VeriServisleri.kasalar_id, "@tip", Tahsil ? "GİRİŞ(+)" : "ÇIKIŞ(-)", "@tarih", dtpTarih.Value, "@tutar", Tutar(), "@aciklama", txtAciklama.Text,
                      "@evrak_no", txtCekNo.Text, "@cek_id", VeriServisleri.cek_id, "@cari_id", VeriServisleri.cek_cari_id, "@unvan", txtCekiAlan.Text,
                      "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                CekDurumuDegistir();
                FormuKapat();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnBankadan_Click(object sender, EventArgs e)
        {
            // Banka seçilince BankaSecfrm bu formun Banka_islIslemleri, CekDurumuDegistir ve FormuKapat metotlarını çağırır.
            VeriServisleri.bankayaNeredenGeldin = "Cek işlemi";
            BankaSecfrm bankaSec = new BankaSecfrm();
            bankaSec.ShowDialog();
            // Cleared after the dialog closes, whatever its result, so later bank selections do
            // not follow the cheque path.
            VeriServisleri.bankayaNeredenGeldin = "";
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
            // The 3-pixel drop lines a label's text up with the input placed at the same y.
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(100, 20) };
        }

        private void InitializeComponent()
        {
            txtCekiAlan = new TextBox { Name = "txtCekiAlan", Location = new Point(120, 12), Size = new Size(260, 20), ReadOnly = true };
            txtCekNo = new TextBox { Name = "txtCekNo", Location = new Point(120, 42), Size = new Size(260, 20), ReadOnly = true };
            txtTutar = new TextBox { Name = "txtTutar", Location = new Point(120, 72), Size = new Size(260, 20), ReadOnly = true, TextAlign = HorizontalAlignment.Right };
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Format = DateTimePickerFormat.Short, Location = new Point(120, 102), Size = new Size(260, 20) };
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(120, 132), Size = new Size(260, 50), Multiline = true };
            btnKasadan = new Button { Name = "btnKasadan", Text = "Kasadan", Location = new Point(12, 192), Size = new Size(140, 32) };
            btnBankadan = new Button { Name = "btnBankadan", Text = "Bankadan", Location = new Point(160, 192), Size = new Size(140, 32) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(308, 192), Size = new Size(72, 32) };
            SuspendLayout();
            btnKasadan.Click += btnKasadan_Click;
            btnBankadan.Click += btnBankadan_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(395, 235);
            Controls.AddRange(new Control[] { Etiket("Cari Hesap", 12), txtCekiAlan, Etiket("Çek/Senet No", 42), txtCekNo, Etiket("Tutar", 72), txtTutar,
                Etiket("Tarih", 102), dtpTarih, Etiket("Açıklama", 132), txtAciklama, btnKasadan, btnBankadan, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CekTahsilOdemefrm";
            Text = "Çek/Senet Tahsil - Ödeme";
            StartPosition = FormStartPosition.CenterScreen;
            Load += CekTahsilOdemefrm_Load;
            ResumeLayout(false);
        }
    }
}
