/*
 * Checks two features of the main window: the launchers for add-on programs and the exchange with
 * the licence server. Launchers are clicked through menu items read by reflection from the AnaForm
 * built in the constructor. Each started add-on adds a line to EkModuller.log in the working
 * folder, so a test counts the lines before acting and then waits for new ones. The licence tests
 * reset the server paths to their defaults and start the local server process when its port is
 * closed. Settings and VeriServisleri fields that a test changes are captured at construction and
 * restored in Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Add-on programs started by name from the main window (survey anaform.md §2 job 20), their
    // module-code check, and the licence/update server (Settings ServerYolu*), which always refuses.
    [Collection("Veritabani")]
    public class EkModulTestleri : IDisposable
    {
        const int Port = 47311;
        static readonly string Log = Path.Combine(Environment.CurrentDirectory, "EkModuller.log");
        readonly AnaForm frm;
        /// <summary>
        /// These values are captured when the instance is built (xUnit builds a new instance for
        /// every test) and written back in Dispose.
        /// </summary>
        readonly bool localMi = Properties.Settings.Default.LocalMi;
        readonly string[] yollar = { Properties.Settings.Default.ServerYolu, Properties.Settings.Default.ServerYolu2, Properties.Settings.Default.ServerYolu3 };
        readonly string lisans = VeriServisleri.elnovanEkModulLisans;
        readonly bool dogru = VeriServisleri.elnovandogrumu;
        /// <summary>
        /// Set only when this test started the server, so Dispose kills only a process it owns.
        /// </summary>
        Process sunucu;

        public EkModulTestleri()
        {
            TestOrtami.Giris();
            var giris = new KullaniciGirisifrm();
            giris.Show();
            // AnaFormuAc on the shown login form gives the main window that the tests click
            // through.
            frm = giris.AnaFormuAc();
        }

        public void Dispose()
        {
            Properties.Settings.Default.LocalMi = localMi;
            Properties.Settings.Default.ServerYolu = yollar[0];
            Properties.Settings.Default.ServerYolu2 = yollar[1];
            Properties.Settings.Default.ServerYolu3 = yollar[2];
            VeriServisleri.elnovanEkModulLisans = lisans;
            VeriServisleri.elnovandogrumu = dogru;
            // Both fields are cleared so a refusal recorded here does not carry over to the next
            // test.
            VeriServisleri.programDirekKapat = "";
            VeriServisleri.WebServisCevap = "";
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Sets the main window's OturumuKapat field to true before Close, as
                // FaturaTestleri.Dispose also does.
                if (f is AnaForm) f.GetType().GetField("OturumuKapat", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(f, true);
                f.Close();
            }
            // WaitForExit after Kill makes sure the process has ended before the next test probes
            // the port.
            if (sunucu != null && !sunucu.HasExited) { sunucu.Kill(); sunucu.WaitForExit(); }
        }

        /// <summary>
        /// Menu items are non-public fields of AnaForm, read by name through reflection.
        /// </summary>
        ToolStripMenuItem Menu(string ad) =>
            (ToolStripMenuItem)typeof(AnaForm).GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);

        /// <summary>
        /// A missing log counts as no lines, so the line count before the first launch is zero.
        /// </summary>
        static string[] Satirlar() => File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];

        static void Bekle(Func<bool> kosul)
        {
            // Polls up to 100 times at 50 ms, about five seconds, pumping messages between checks.
            // It returns without failing, and the assertions that follow report a timeout.
            for (int i = 0; i < 100 && !kosul(); i++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        static bool Acik()
        {
            // A completed connection means something is listening on the port; a refused one
            // raises SocketException.
            try { using (new TcpClient("127.0.0.1", Port)) return true; }
            catch (SocketException) { return false; }
        }

        // The program's own settings (their defaults) lead to the stand-in server; it is started when not running.
        void SunucuyaBagla()
        {
            // Each server path goes back to the default value stored in the settings metadata.
            foreach (string ad in new[] { "ServerYolu", "ServerYolu2", "ServerYolu3" })
                Properties.Settings.Default[ad] = Properties.Settings.Default.Properties[ad].DefaultValue;
            Properties.Settings.Default.LocalMi = false;
            if (Acik()) return;
            // UseShellExecute false runs python3 directly with the script in the output folder,
            // quoted in case the path contains spaces.
            sunucu = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "lisans_sunucusu.py") + "\"") { UseShellExecute = false });
            Bekle(Acik);
        }

        [Fact]
        public void EkProgramAdiylaBaslarVeArgumanlariyaKaydiniBirakir()
        {
            int once = Satirlar().Length;
            Menu("smsGönderToolStripMenuItem").PerformClick();
            Menu("anyDeskDestekToolStripMenuItem").PerformClick();
            // Two launches, so at least two new log lines are awaited.
            Bekle(() => Satirlar().Length >= once + 2);
            string[] yeni = Satirlar().Skip(once).ToArray();
            // The SMS program gets three dashes, then the server, the port, and the database name
            // joined directly with the period, each separated by a space.
            Assert.Contains(yeni, s => s.Contains("Toplu_Sms.exe\t- - - " + VeriServisleri.Server + " " + VeriServisleri.Port + " " + VeriServisleri.Database + VeriServisleri.Donem + " "));
            Assert.Contains(yeni, s => s.Contains("\tdestekAnydesk.exe\t"));
            Assert.DoesNotContain(TestOrtami.Mesajlar, m => m.Contains("açılamıyor"));
        }

        [Fact]
        public void ModulKoduOlanEkProgramLisanssizKalir()
        {
            int once = Satirlar().Length;
            // No module code, and a code the licence check has not confirmed (elnovandogrumu false).
            foreach (string kod in new[] { "", "004=1;002=1;005=1" })
            {
                VeriServisleri.elnovanEkModulLisans = kod;
                VeriServisleri.elnovandogrumu = false;
                foreach (string ad in new[] { "excelAktarımToolStripMenuItem", "stokSayımToolStripMenuItem", "personelTakpToolStripMenuItem" })
                    Menu(ad).PerformClick();
            }
            // Three menu items for each of the two codes gives six refusals in total.
            Bekle(() => TestOrtami.Mesajlar.Count >= 6);
            Assert.Equal(6, TestOrtami.Mesajlar.Count(m => m.Contains("Bu ek modülün lisansı bulunmamaktadır")));
            // No add-on was started, so the log has no new lines.
            Assert.Equal(once, Satirlar().Length);
        }

        [Fact]
        public void LisansSunucusuYeniKullaniciHakkiniReddeder()
        {
            SunucuyaBagla();
            var ayar = new KullaniciAyarlarifrm();
            ayar.Show();
            ((Button)ayar.Controls.Find("btnYeniKullanici", true)[0]).PerformClick();
            // The refusal leaves the string false in WebServisCevap, shows the limit message, and
            // the user settings dialog never opens.
            Assert.Equal("false", VeriServisleri.WebServisCevap);
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Kullanıcı ekleme hakkınız dolmuştur."));
            Assert.Null(Application.OpenForms["KullaniciAyarlariIslemlerifrm"]);
        }

        [Fact]
        public void LisansSunucusuDurumVeCikisIsteginiReddeder()
        {
            SunucuyaBagla();
            // Exit: the session close (CikisIslemleri.aspx) is answered "hata".
            Assert.True(VeriServisleri.KullaniciOturumKapat(VeriServisleri.kullanici_kullanici));
            Assert.Equal("hata", VeriServisleri.WebServisCevap);
            // The periodic status check (Guncelleme.aspx): "hata" shows the server's message and shuts the main window.
            VeriServisleri.WebServisCevap = "";
            // The tick handler is private, so it is invoked by reflection with a null sender.
            typeof(AnaForm).GetMethod("tmrReklamSuresi_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
            Assert.Equal("hata", VeriServisleri.WebServisCevap);
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Lisans sunucusu isteği reddetti."));
            Assert.True(frm.IsDisposed);
        }
    }
}
