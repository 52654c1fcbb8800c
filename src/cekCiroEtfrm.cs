/*
 * Handles the later movements of a received cheque: ciro, giving it to a bank, and collecting it
 * from the bank. Load fills read-only fields from the static CekCiro* values and picks a
 * description by VeriServisleri.cekCiroBankadaMi. btnCariSec opens a cari or bank picker that
 * fills txtFirmaID and txtCariHesapAdi. btnKaydet writes the rows for the current mode, clears the
 * mode, refreshes Cekfrm and Bankafrm if open, and closes with DialogResult.OK.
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
    /// Alınan çekin ciro edilmesi, bankaya verilmesi ve bankadan tahsili
    /// (VeriServisleri.cekCiroBankadaMi: "Ciro", "Bankada", "BankadanTahsil"). Çekin bilgilerini
    /// Cekfrm statik CekCiro* alanlarına koyar; karşı taraf (cari ya da banka) txtFirmaID /
    /// txtCariHesapAdi kutularına SatisYapCariArafrm veya BankaSecfrm tarafından yazılır.
    /// Bankaya verilen çekte cek.banka_isl_id çekin beklediği bankanın id'sini tutar; tahsilde
    /// yazılan banka_isl satırının id'si ile değiştirilir.
    /// </summary>
    public class cekCiroEtfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "cekCiroEtfrm.cs" };
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        /// <summary>
        /// Row id of the cheque; every UPDATE targets it, and the inserted cari_isl and banka_isl
        /// rows store it as cek_id.
        /// </summary>
        public static int CekCiroCekId;
        public static string CekCiroBankaIslId = "";
        public static string CekCiroVadeTarihi = "";
        public static string CekCiroEvrakNo = "";
        public static string CekCiroTutar = "";
        /// <summary>
        /// Current holder name; on ciro it moves into asil_borclu, and ceki_alan then takes the new
        /// cari's name.
        /// </summary>
        public static string CekCiro_ceki_alan = "";
        public static string CekCiroCekSahibi = "";
        public static string CekCiroCekCariId = "";

        public Label lblVerilenHesap;
        public Label lblFirmaId;
        public Button btnCariSec;
        public TextBox txtFirmaID;
        public TextBox txtCariHesapAdi;
        public TextBox txtEvrakNo;
        public TextBox txtTutar;
        public TextBox txtVadeTarihi;
        public TextBox txtAciklama;
        public DateTimePicker dtpTarih;
        public Button btnKaydet;
        public Button btnIptal;
        private IContainer components = null;

        public cekCiroEtfrm()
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
        /// Parsed on every call with the current culture; text that does not parse gives 0, and 0
        /// is then written as the amount.
        /// </summary>
        private static double Tutar()
        {
            double d;
            double.TryParse(CekCiroTutar, out d);
            return d;
        }

        private void cekCiroEtfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // When the setting forbids date edits, the picker keeps its default value, the
                // current date.
                if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
                    dtpTarih.Enabled = false;
                txtEvrakNo.Text = CekCiroEvrakNo;
                // Shown with Turkish grouping, so 1234.5 displays as 1.234,50.
                txtTutar.Text = Tutar().ToString("N", tr);
                txtVadeTarihi.Text = CekCiroVadeTarihi;
                txtFirmaID.Text = "";
                txtCariHesapAdi.Text = "";
                if (VeriServisleri.cekCiroBankadaMi == "BankadanTahsil" && EnumCeviri.TryToInt(CekCiroBankaIslId) > 0)
                {
                    // Bankaya verilirken saklanan bankayı önceden seçili getirir.
                    DataTable dt = VeriServisleri.ParametreliGoster("select id,banka_adi from banka where id = @id", P("@id", EnumCeviri.TryToInt(CekCiroBankaIslId)));
                    // If no bank row matches, the boxes stay empty and the user must pick a bank
                    // before Kaydet accepts the form.
                    if (dt.Rows.Count > 0)
                    {
                        txtFirmaID.Text = dt.Rows[0]["id"].ToString();
                        txtCariHesapAdi.Text = dt.Rows[0]["banka_adi"].ToString();
                    }
                }
                // Any mode other than Ciro or Bankada gets the collection text, so an empty or
                // unknown mode is treated like BankadanTahsil here.
                if (VeriServisleri.cekCiroBankadaMi == "Ciro")
                    txtAciklama.Text = CekCiroEvrakNo + " nolu çekin cirosu";
                else if (VeriServisleri.cekCiroBankadaMi == "Bankada")
                    txtAciklama.Text = CekCiroEvrakNo + " nolu çek bankaya verildi";
                else
                    txtAciklama.Text = CekCiroEvrakNo + " nolu çekin bankadan tahsili";
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            // The global flag is set only while the modal picker is open and is restored as soon
            // as ShowDialog returns.
            if (VeriServisleri.cekCiroBankadaMi == "Ciro")
            {
                VeriServisleri.cekCiroYapMi = "evet";
                SatisYapCariArafrm frm = new SatisYapCariArafrm();
                frm.ShowDialog();
                VeriServisleri.cekCiroYapMi = "-";
            }
            else
            {
                // Both bank modes open BankaSecfrm; the origin string tells giving the cheque to
                // the bank apart from collecting it.
                VeriServisleri.bankayaNeredenGeldin = VeriServisleri.cekCiroBankadaMi == "Bankada" ? "Cek Bankada" : "Cek Bankadan Tahsil";
                BankaSecfrm frm = new BankaSecfrm();
                frm.ShowDialog();
                VeriServisleri.bankayaNeredenGeldin = "";
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                int karsiId = EnumCeviri.TryToInt(txtFirmaID.Text);
                // Any text that does not give a positive id stops the save with a warning that
                // names a cari or a bank by mode.
                if (karsiId < 1)
                {
                    MessageBox.Show(VeriServisleri.cekCiroBankadaMi == "Ciro" ? "Cari seçmediniz." : "Banka seçmediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string mod = VeriServisleri.cekCiroBankadaMi;
                if (mod == "Ciro")
                {
                    // Ciro posts the cheque amount as borc to the chosen cari, using one date for
                    // both tarih and vade, then moves the cheque to that cari.
                    VeriServisleri.ParametreliCalistir("insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,borc,tip,evrak_no,cek_id,kullaniciAdi,subeAdi) "
                        + "values (@cari_id,@tarih,@tarih,'Çek',@aciklama,@borc,1,@evrak_no,@cek_id,@kullaniciAdi,@subeAdi)",
                        P("@cari_id", karsiId, "@tarih", dtpTarih.Value, "@aciklama", txtAciklama.Text, "@borc", Tutar(), "@evrak_no", CekCiroEvrakNo,
                          "@cek_id", CekCiroCekId, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                    // asil_borclu takes the holder captured when the form opened, not the name now
                    // in txtCariHesapAdi.
                    VeriServisleri.ParametreliCalistir("update cek set cek_durumu = 'CİROLU', cari_id = @cari_id, ceki_alan = @ceki_alan, asil_borclu = @asil_borclu where id = @id",
                        P("@cari_id", karsiId, "@ceki_alan", txtCariHesapAdi.Text, "@asil_borclu", CekCiro_ceki_alan, "@id", CekCiroCekId));
                    Bildirimfrm.Goster("Çek ciro işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                else if (mod == "Bankada")
                {
                    // Only the cheque row changes here; no bank movement is written until
                    // collection.
                    VeriServisleri.ParametreliCalistir("update cek set cek_durumu = 'BANKADA', banka_isl_id = @banka_id where id = @id",
                        P("@banka_id", karsiId, "@id", CekCiroCekId));
                    Bildirimfrm.Goster("Çek bankaya verildi", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                else
                {
                    // The cari and name on the bank movement come from VeriServisleri.cek_cari_id
                    // and cek_ceki_alan, not from the CekCiro* fields.
                    VeriServisleri.ParametreliCalistir("insert into banka_isl (banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,cek_id,kullaniciAdi,subeAdi) "
                        + "values (@banka_id,'GİRİŞ',@tutar,@aciklama,@cari_id,@unvan,@tarih,@evrak_no,'Çek/Senet',@cek_id,@kullaniciAdi,@subeAdi)",
                        P("@banka_id", karsiId, "@tutar", Tutar(), "@aciklama", txtAciklama.Text, "@cari_id", EnumCeviri.TryToInt(VeriServisleri.cek_cari_id),
                          "@unvan", VeriServisleri.cek_ceki_alan, "@tarih", dtpTarih.Value, "@evrak_no", CekCiroEvrakNo, "@cek_id", CekCiroCekId,
                          "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                    // Relies on VeriServisleri.sonKayitId naming the banka_isl row just inserted,
                    // so no other insert may run between these two calls.
                    VeriServisleri.ParametreliCalistir("update cek set cek_durumu = 'ÖDENDİ', banka_isl_id = @banka_isl_id where id = @id",
                        P("@banka_isl_id", VeriServisleri.sonKayitId, "@id", CekCiroCekId));
                    Bildirimfrm.Goster("Çek bankadan tahsil edildi", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                // Cleared only after all writes succeed; an exception skips this line, so the mode
                // stays set and Kaydet can be tried again.
                VeriServisleri.cekCiroBankadaMi = "";
                if (Application.OpenForms["Cekfrm"] != null)
                    ((Cekfrm)Application.OpenForms["Cekfrm"]).dgvCekGuncelle();
                if (Application.OpenForms["Bankafrm"] != null)
                    ((Bankafrm)Application.OpenForms["Bankafrm"]).dgvBankaGuncelle();
                // OK is set before Close so the caller's ShowDialog can tell a save from a cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            // Closing without a save leaves DialogResult as Cancel for ShowDialog and keeps the
            // mode; Esc does the same through CancelButton.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Etiket(string yazi, int y)
        {
            // The label sits 3 px below the given y so it lines up with the text box of that row;
            // Etiket("Tutar", 102) lands at (12, 105).
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(100, 20) };
        }

        /// <summary>
        /// Rows are 30 px apart from y 12 down to the description at 192, with the buttons at 247.
        /// </summary>
        private void InitializeComponent()
        {
            // SatisYapCariArafrm ve BankaSecfrm txtFirmaID / txtCariHesapAdi kutularına Controls["ad"] ile ulaşır.
            lblVerilenHesap = new Label { Name = "lblVerilenHesap", Text = "Verilen Hesap", Location = new Point(12, 15), Size = new Size(100, 20) };
            txtCariHesapAdi = new TextBox { Name = "txtCariHesapAdi", Location = new Point(120, 12), Size = new Size(180, 20), ReadOnly = true };
            btnCariSec = new Button { Name = "btnCariSec", Text = "Cari Seç", Location = new Point(305, 10), Size = new Size(75, 24) };
            lblFirmaId = new Label { Name = "lblFirmaId", Text = "Cari ID", Location = new Point(12, 45), Size = new Size(100, 20) };
            txtFirmaID = new TextBox { Name = "txtFirmaID", Location = new Point(120, 42), Size = new Size(260, 20), ReadOnly = true };
            txtEvrakNo = new TextBox { Name = "txtEvrakNo", Location = new Point(120, 72), Size = new Size(260, 20), ReadOnly = true };
            txtTutar = new TextBox { Name = "txtTutar", Location = new Point(120, 102), Size = new Size(260, 20), ReadOnly = true, TextAlign = HorizontalAlignment.Right };
            txtVadeTarihi = new TextBox { Name = "txtVadeTarihi", Location = new Point(120, 132), Size = new Size(260, 20), ReadOnly = true };
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Format = DateTimePickerFormat.Short, Location = new Point(120, 162), Size = new Size(260, 20) };
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(120, 192), Size = new Size(260, 45), Multiline = true };
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(180, 247), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 247), Size = new Size(95, 30) };
            SuspendLayout();
            btnCariSec.Click += btnCariSec_Click;
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(395, 287);
            Controls.AddRange(new Control[] { lblVerilenHesap, txtCariHesapAdi, btnCariSec, lblFirmaId, txtFirmaID, Etiket("Çek No", 72), txtEvrakNo,
                Etiket("Tutar", 102), txtTutar, Etiket("Vade Tarihi", 132), txtVadeTarihi, Etiket("Tarih", 162), dtpTarih, Etiket("Açıklama", 192), txtAciklama, btnKaydet, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cekCiroEtfrm";
            Text = "Çek Ciro Et";
            StartPosition = FormStartPosition.CenterScreen;
            Load += cekCiroEtfrm_Load;
            ResumeLayout(false);
        }
    }
}
