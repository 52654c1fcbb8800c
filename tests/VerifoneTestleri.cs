/*
 * Tests the Verifone MX915 register settings and steps through the main form, with the register
 * setting switched on or off. The fields capture the two register settings before any test changes
 * them. Dispose writes them back, saves them and closes every open form, so later tests see the
 * original configuration. Private handlers are called by name through TestOrtami.Cagir, and
 * message-box texts are read from TestOrtami.Mesajlar. Alan, Tablo and Tikla come from
 * HizliSatisTestleri.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Csharp_Elnovan_Muhasebe.Tests.HizliSatisTestleri;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Verifone MX915 register wizard (jobs 18-25) with the terminal stand-in answering "no device":
    // each step reports the failure and returns; nothing hangs. The menu is behind the register setting.
    [Collection("Veritabani")]
    public class VerifoneTestleri : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so these are the values from before any
        /// test ran.
        /// </summary>
        readonly bool eskiAktif = Properties.Settings.Default.VrfnYazarKasaAktif;
        readonly string eskiTip = Properties.Settings.Default.VrfnBaglantiTip;

        public VerifoneTestleri()
        {
            TestOrtami.Giris();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        public void Dispose()
        {
            Properties.Settings.Default.VrfnYazarKasaAktif = eskiAktif;
            Properties.Settings.Default.VrfnBaglantiTip = eskiTip;
            Properties.Settings.Default.Save();
            // ToList takes a snapshot, because closing forms changes Application.OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is AnaForm) Alan<object>(f, "OturumuKapat", true);
                f.Close();
            }
        }

        AnaForm AnaFormKasaIle(bool kasaAktif)
        {
            // The settings are set before the login form opens the main form, so the main form
            // starts with them.
            Properties.Settings.Default.VrfnYazarKasaAktif = kasaAktif;
            Properties.Settings.Default.VrfnBaglantiTip = "01";
            return new KullaniciGirisifrm().AnaFormuAc();
        }

        [Fact]
        public void KasaAyariKapaliykenMenuReddeder()
        {
            AnaForm ana = AnaFormKasaIle(false);
            TestOrtami.Cagir(ana, "verifoneMX915AyarlarıToolStripMenuItem_Click", ana, EventArgs.Empty);
            // With the setting off, the menu only shows this message and opens no wizard.
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Verifone Mx915 yazar kasa aktif değil"));
            Assert.Null(Application.OpenForms["VerifoneMx915frm"]);
        }

        [Fact]
        public void SihirbazAyarKaydederAdimlarCihazYokDiyeDoner()
        {
            // Old rows for this user are deleted, so the first row read after saving is the one
            // just written.
            TestOrtami.Sql("delete from PosMakineBilgileri where kullaniciId = @p0", VeriServisleri.kullanici_id);
            AnaForm ana = AnaFormKasaIle(true);
            TestOrtami.Cagir(ana, "verifoneMX915AyarlarıToolStripMenuItem_Click", ana, EventArgs.Empty);
            Form v = Application.OpenForms["VerifoneMx915frm"];
            Alan<TextBox>(v, "txtIpAdres").Text = "kasa.test";
            Alan<TextBox>(v, "txtPortNo").Text = "5000";
            TestOrtami.Cagir(v, "btnAyarlarKaydet_Click", v, EventArgs.Empty);
            DataTable dt = Tablo("select IpAdres, ServerPort, subeAdi from PosMakineBilgileri where kullaniciId = @p0", VeriServisleri.kullanici_id);
            Assert.Equal("kasa.test", dt.Rows[0]["IpAdres"].ToString());
            Assert.Equal("5000", dt.Rows[0]["ServerPort"].ToString());
            // Saving the address leaves the connection type "01" set by AnaFormKasaIle unchanged.
            Assert.Equal("01", Properties.Settings.Default.VrfnBaglantiTip);
            ComboBox port = Alan<ComboBox>(v, "cbUsbPort");
            // Skipped on machines that list at most one entry. The second entry is used for the
            // reopen check.
            if (port.Items.Count > 1)
            {
                // the saved COM port of this user is selected when the wizard opens again
                string secilen = port.Items[1].ToString();
                TestOrtami.Sql("update PosMakineBilgileri set ComPort = @p0 where kullaniciId = @p1", secilen, VeriServisleri.kullanici_id);
                var v2 = new VerifoneMx915frm();
                v2.Show();
                Assert.Equal(secilen, Alan<ComboBox>(v2, "cbUsbPort").Text);
                v2.Close();
            }

            TestOrtami.Cagir(v, "btnUygulamaBaslat_Click", v, EventArgs.Empty);
            // the connection goes to the saved address (the terminal stand-in logs it)
            Assert.EndsWith("UDPSOCKET kasa.test:5000 -> no device", System.IO.File.ReadAllLines("Logs/ecr.log").Last());
            TestOrtami.Cagir(v, "btnEslesmeYap_Click", v, EventArgs.Empty);
            Assert.Equal("Eşleşme Başarısız. - Cihaz bulunamadı.", Alan<Label>(v, "lblEslesmeYap").Text);
            // after the Z report the automatic reconnect dialog opens; it is closed as the user would
            TestOrtami.DiyaloglariKapat("VerifoneOtomatikBaglanti");
            // Every step reports its failure and returns, so the calls run in sequence without
            // blocking.
            foreach (string adim in new[] { "btnKasiyerGiris_Click", "btnModDegis_Click", "btnZRaporAl_Click", "btnIptal_Click", "btnAdminModGec_Click" })
                TestOrtami.Cagir(v, adim, v, EventArgs.Empty);
            // After the failed steps the main form does not allow sales.
            Assert.False(ana.satisYapabilirMi);
            Assert.Contains("(Hata) Z Rapor Alınamadı", Alan<RichTextBox>(v, "txtTumMesajlar").Text);
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Tekrar Dene"));
        }

        [Fact]
        public void KasaAktifkenBaglantiKurulamazsaHizliSatisAcilmaz()
        {
            // Fresh quick-sale settings with depot 1 and cash register 1 let the quick-sale path
            // reach the register connection.
            TestOrtami.Sql("delete from HizliSatisAyar where user_id = @p0", VeriServisleri.kullanici_id);
            TestOrtami.Sql("insert into HizliSatisAyar (user_id, subeAdi, Depo_id, VarsayilanKasa_id) values (@p0, 'Merkez', 1, 1)", VeriServisleri.kullanici_id);
            AnaForm ana = AnaFormKasaIle(true);
            string mesaj = null;
            // The WinForms timer runs on the UI thread while the click waits on the reconnect
            // dialog. It polls every 300 ms until btnTekrarDene is enabled, which shows the
            // attempt has ended. Then it reads the messages and closes the dialog.
            var t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms["VerifoneOtomatikBaglanti"];
                if (d == null || !Alan<Button>(d, "btnTekrarDene").Enabled) return;
                t.Stop();
                mesaj = string.Join("|", Alan<ListBox>(d, "lstMesajlar").Items.Cast<object>());
                Tikla(d, "btnKapat");
            };
            t.Start();
            TestOrtami.Cagir(ana, "btnHizliSatisYap_Click", ana, EventArgs.Empty);
            // The timer is disposed only after the click returns, which happens once the dialog is
            // closed.
            t.Dispose();
            Assert.Contains("Uygulama açılamadı.", mesaj);
            // Since the connection failed, the quick-sale form never opened.
            Assert.Null(Application.OpenForms["HizliSatisYapfrm"]);
        }
    }
}
