using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Every test that touches the database or the program's static state runs in this one collection, one at a time.
    [CollectionDefinition("Veritabani", DisableParallelization = true)]
    public class VeritabaniKoleksiyonu { }

    /// <summary>
    /// Test helpers: logs in through the real login form, and closes the message boxes and modal
    /// windows that the program opens while a test drives it (a modal dialog would block the test),
    /// keeping their texts so a test can check what the user was told.
    /// </summary>
    public static class TestOrtami
    {
        public static readonly List<string> Mesajlar = new List<string>();
        /// <summary>True: a question box is answered Yes/OK; false (default): it is closed, which answers No/Cancel.</summary>
        public static bool Onay;
        static Timer kapatici;
        static string[] kapatilacakFormlar = new string[0];

        /// <summary>The period (company database muhasebe + period) the tests log in to; MUHASEBE_DONEM overrides "_2026".</summary>
        public static readonly string Donem = Environment.GetEnvironmentVariable("MUHASEBE_DONEM") ?? "_2026";

        static TestOrtami()
        {
            // An exception inside a timer tick or handler fails the test instead of opening the
            // modal error dialog, which would wait for a click forever.
            try { Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException); } catch (InvalidOperationException) { }
            // Mono looks a bare program name (the add-on programs, xdg-open) up in the working directory and
            // PATH; calistir.sh puts the program's folder, where the stand-ins lie, on PATH the same way.
            string klasor = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            Environment.SetEnvironmentVariable("PATH", klasor + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>The last file or link the program handed to the desktop's opener (stubs/xdg-open), or null.</summary>
        public static string SonAcilan()
        {
            string log = System.IO.Path.Combine(Environment.CurrentDirectory, "AcilanDosyalar.log");
            return System.IO.File.Exists(log) ? System.IO.File.ReadAllLines(log).Last().Split('\t')[1] : null;
        }

        public static void Giris()
        {
            // The fonts the earlier tests' forms left behind are finalized now, while this thread waits:
            // under Mono, libgdiplus deleting a font on the finalizer thread while this thread lays out
            // text has corrupted the heap ("double free or corruption").
            GC.Collect();
            GC.WaitForPendingFinalizers();
            using (KullaniciGirisifrm frm = new KullaniciGirisifrm())
                Assert.True(frm.GirisYap("admin", "admin", Donem), frm.HataMesaji);
            DiyaloglariKapat();
        }

        /// <summary>Runs a (non-public) handler or method of the program by name, as its control would.</summary>
        public static object Cagir(object nesne, string ad, params object[] arg)
        {
            return nesne.GetType().GetMethod(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(nesne, arg);
        }

        /// <summary>Runs SQL with @p0, @p1 … on the program's connection; returns the id of an insert.</summary>
        public static long Sql(string sql, params object[] p)
        {
            var b = (MySql.Data.MySqlClient.MySqlConnection)VeriServisleri.baglanti;
            using (var k = new MySql.Data.MySqlClient.MySqlCommand(sql, b))
            {
                for (int i = 0; i < p.Length; i++) k.Parameters.AddWithValue("@p" + i, p[i]);
                b.Open();
                try { k.ExecuteNonQuery(); }
                finally { b.Close(); }
                return k.LastInsertedId;
            }
        }

        /// <summary>Closes each modal dialog (message boxes included) as it appears; formAdlari: also these forms.</summary>
        public static void DiyaloglariKapat(params string[] formAdlari)
        {
            Mesajlar.Clear();
            Onay = false;
            kapatilacakFormlar = formAdlari;
            if (kapatici == null)
            {
                kapatici = new Timer { Interval = 100 };
                kapatici.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm" || (f.Modal && kapatilacakFormlar.Contains(f.Name)))
                        {
                            Mesajlar.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " " + MetinOku(f));
                            Button evet = Onay ? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK") : null;
                            if (evet != null)
                                evet.PerformClick();
                            else
                                f.Close();
                        }
                    }
                };
            }
            kapatici.Start();
        }

        static string MetinOku(Form f)
        {
            var alan = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return alan != null ? Convert.ToString(alan.GetValue(f)) : "";
        }
    }
}
