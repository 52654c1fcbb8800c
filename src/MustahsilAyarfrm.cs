/*
 * Fills four text boxes from the branch's EMustahsil row when the form loads. On save it updates
 * that row or inserts a new one, then reloads settings and closes with OK. ayarId carries the
 * loaded row's id from Load to the save click, and zero selects the insert. Both handlers catch
 * every exception and show the message returned by EnumCeviri.HataCek, so the form stays open on
 * failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// e-Müstahsil entegrasyon ayarları: şubenin eFaturaAyari tablosundaki ixviviasyonTur =
    /// 'EMustahsil' satırının kullanıcı, şifre, servis adresi ve seri başlığı. Kayıttan sonra
    /// ayarlar VeriServisleri.eFaturaAyarBilgileriAl ile yeniden okunur.
    /// </summary>
    public class MustahsilAyarfrm : Form
    {
        /// <summary>
        /// Shared by all instances and passed to EnumCeviri.HataCek in both catch blocks; ClassAdi
        /// holds this file's name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "MustahsilAyarfrm.cs" };

        public TextBox txtKullanici;
        public TextBox txtSifre;
        public TextBox txtServisUrl;
        public TextBox txtSeriBaslik;
        public Button btnKaydet;
        public Button btnIptal;
        private IContainer components = null;

        /// <summary>
        /// Stays 0 when Load finds no row, and the save click then inserts instead of updating.
        /// </summary>
        private int ayarId = 0;

        public MustahsilAyarfrm()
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

        private void MustahsilAyarfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The branch name is a parameter and the type filter is a literal; when several
                // rows match, only the first is read below.
                DataTable dt = VeriServisleri.ParametreliGoster("select * from eFaturaAyari where subeAdi = @subeAdi and ixviviasyonTur = 'EMustahsil'", P("@subeAdi", VeriServisleri.kullanici_subeAdi));
                if (dt.Rows.Count > 0)
                {
                    // A DBNull id makes Convert.ToInt32 throw into the catch. Other null columns
                    // show as empty text because DBNull.ToString returns an empty string.
                    ayarId = Convert.ToInt32(dt.Rows[0]["id"]);
                    txtKullanici.Text = dt.Rows[0]["kullanici"].ToString();
                    txtSifre.Text = dt.Rows[0]["sifre"].ToString();
                    txtServisUrl.Text = dt.Rows[0]["ServisUrl"].ToString();
                    txtSeriBaslik.Text = dt.Rows[0]["EFaturaSeriBaslik"].ToString();
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocks saving while the branch is "%", which the message treats as the
                // administrator view.
                if (VeriServisleri.kullanici_subeAdi == "%")
                {
                    MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // One list serves both statements: the update uses @id and ignores @subeAdi, while
                // the insert does the reverse.
                var parametreler = P("@kullanici", txtKullanici.Text, "@sifre", txtSifre.Text, "@ServisUrl", txtServisUrl.Text, "@seri", txtSeriBaslik.Text,
                    "@subeAdi", VeriServisleri.kullanici_subeAdi, "@id", ayarId);
                if (ayarId > 0)
                    VeriServisleri.ParametreliCalistir("update eFaturaAyari set kullanici=@kullanici, sifre=@sifre, ServisUrl=@ServisUrl, EFaturaSeriBaslik=@seri where id=@id", parametreler);
                else
                    VeriServisleri.ParametreliCalistir("insert into eFaturaAyari (kullanici,sifre,ServisUrl,EFaturaSeriBaslik,subeAdi,ixviviasyonTur) values (@kullanici,@sifre,@ServisUrl,@seri,@subeAdi,'EMustahsil')", parametreler);
                // Reached only after the write succeeds. An exception here or in the write skips
                // the notice and leaves the form open.
                VeriServisleri.eFaturaAyarBilgileriAl();
                Bildirimfrm.Goster("e-Müstahsil ayarları kaydedildi", Bildirimfrm.BildirimTip.Basari, 5000);
                // A ShowDialog caller sees OK only after a successful save; İptal just calls
                // Close.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base form's disposal does
            // work.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Etiket(string yazi, int y)
        {
            // Places the label 3 pixels lower than its row. For example, Etiket("Şifre", 42) sits
            // at (12, 45) beside txtSifre at (120, 42).
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(100, 20) };
        }

        private void InitializeComponent()
        {
            txtKullanici = new TextBox { Name = "txtKullanici", Location = new Point(120, 12), Size = new Size(260, 20) };
            txtSifre = new TextBox { Name = "txtSifre", Location = new Point(120, 42), Size = new Size(260, 20), UseSystemPasswordChar = true };
            txtServisUrl = new TextBox { Name = "txtServisUrl", Location = new Point(120, 72), Size = new Size(260, 20) };
            txtSeriBaslik = new TextBox { Name = "txtSeriBaslik", Location = new Point(120, 102), Size = new Size(260, 20), MaxLength = 10 };
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(180, 137), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 137), Size = new Size(95, 30) };
            SuspendLayout();
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Click += (s, e) => Close();
            ClientSize = new Size(395, 177);
            Controls.AddRange(new Control[] { Etiket("Kullanıcı", 12), txtKullanici, Etiket("Şifre", 42), txtSifre, Etiket("Servis Adresi", 72), txtServisUrl,
                Etiket("Seri Başlık", 102), txtSeriBaslik, btnKaydet, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MustahsilAyarfrm";
            Text = "e-Müstahsil Ayarları";
            StartPosition = FormStartPosition.CenterScreen;
            Load += MustahsilAyarfrm_Load;
            ResumeLayout(false);
        }
    }
}
