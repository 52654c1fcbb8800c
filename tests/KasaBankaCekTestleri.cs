/*
 * Drives the cash-box, bank and cheque screens of the accounting program through their WinForms
 * controls against a live MySQL database, and checks the results by querying the tables directly.
 * Each test class derives from KasaBankaOrtami, whose constructor logs in and opens the main
 * window and whose Dispose closes every open form, so each test starts from a fresh main window.
 * Tests seed rows with the SQL helpers, giving names the per-run suffix ek so they can be found
 * again, and open screens by clicking main-window buttons reached through reflection. They select
 * grid rows with Satir, handle modal windows with Pencere, and answer message boxes with Cevapla;
 * the last two use WinForms timers that keep firing inside the modal loop while the triggering
 * click is still blocked. The three classes share the "Veritabani" xUnit collection, so their
 * tests run one after another rather than in parallel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// Shared steps of the cash, bank and cheque tests: the main window as the login opens it, SQL
    /// helpers, reaching private members, and driving the modal windows the screens open.
    /// </summary>
    public abstract class KasaBankaOrtami : IDisposable
    {
        /// <summary>
        /// The main window returned by the login form; tests click its buttons and menu items to
        /// open the screens under test.
        /// </summary>
        protected readonly AnaForm ana;
        /// <summary>
        /// Drops the leading digits of the tick count and keeps the fast-changing tail, which
        /// differs from run to run; it is appended to names, descriptions and cheque numbers so a
        /// test finds its own rows among those left by earlier runs in the same database.
        /// </summary>
        protected readonly string ek = DateTime.Now.Ticks.ToString().Substring(9);

        /// <summary>
        /// Sets up one test: session setup, culture, edition, then login. The login form is shown
        /// before AnaFormuAc is called on it, and every test gets its own main window.
        /// </summary>
        protected KasaBankaOrtami()
        {
            TestOrtami.Giris();
            // Turkish culture makes amounts parse and format with a comma decimal and a dot for
            // thousands, which inputs such as "1.250,50" and expected label texts such as "70,00"
            // depend on.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // A static setting, so the free-edition test's change does not carry into the next
            // test, whose constructor sets it back.
            VeriServisleri.ProgramTuru = ProgramTuru.Premium;
            var giris = new KullaniciGirisifrm();
            giris.Show();
            ana = giris.AnaFormuAc();
        }

        /// <summary>
        /// Copies OpenForms to a list first, because closing a form removes it from the collection
        /// being walked.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is AnaForm) Alan<object>(f, "OturumuKapat", true);
                f.Close();
            }
        }

        /// <summary>
        /// Finds an instance field by name, public or not, optionally assigns yeni to it, and
        /// returns its value cast to T. A null yeni means read only, so this cannot set a field to
        /// null; an unknown name leaves fi null and the call throws. Private fields declared on a
        /// base class are not found through GetType().GetField.
        /// </summary>
        protected static T Alan<T>(object o, string ad, object yeni = null)
        {
            FieldInfo fi = o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (yeni != null) fi.SetValue(o, yeni);
            return (T)fi.GetValue(o);
        }

        /// <summary>
        /// PerformClick raises Click only when the button can be selected (visible and enabled), so
        /// clicking a disabled button does nothing; tests rely on this to check that a disabled
        /// action leaves no trace.
        /// </summary>
        protected static void Tikla(object o, string ad) { Alan<Button>(o, ad).PerformClick(); }

        /// <summary>
        /// Builds a connection string from the program's own server settings, pointed at the
        /// database of the test period TestOrtami.Donem; latin5 is the Turkish single-byte
        /// character set, which carries letters in values like "ÇIKIŞ(-)". Each helper call opens
        /// its own connection, separate from the program's.
        /// </summary>
        static string Baglanti()
        {
            var csb = new MySqlConnectionStringBuilder { Server = VeriServisleri.Server, Port = Convert.ToUInt32(VeriServisleri.Port), UserID = VeriServisleri.VKullanici, Password = VeriServisleri.VSifre,
                Database = KullaniciGirisifrm.VeritabaniAdi(TestOrtami.Donem), SslMode = MySqlSslMode.None, CharacterSet = "latin5" };
            return csb.ConnectionString;
        }

        protected static long Sql(string sql, params object[] p)
        {
            using (var b = new MySqlConnection(Baglanti()))
            {
                b.Open();
                var k = new MySqlCommand(sql, b);
                for (int i = 0; i < p.Length; i++) k.Parameters.AddWithValue("@p" + i, p[i]);
                k.ExecuteNonQuery();
                return k.LastInsertedId;
            }
        }

        /// <summary>
        /// Fill opens and closes the connection itself when it is not already open, so no explicit
        /// Open is needed here; the result is a disconnected table the test can read after the
        /// connection is gone.
        /// </summary>
        protected static DataTable Oku(string sql, params object[] p)
        {
            using (var b = new MySqlConnection(Baglanti()))
            {
                var k = new MySqlCommand(sql, b);
                for (int i = 0; i < p.Length; i++) k.Parameters.AddWithValue("@p" + i, p[i]);
                var dt = new DataTable();
                new MySqlDataAdapter(k).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there are no rows; count(*) and
        /// sum queries always give one row, so their callers can convert the value directly.
        /// </summary>
        protected static object Deger(string sql, params object[] p) { DataTable t = Oku(sql, p); return t.Rows.Count == 0 ? null : t.Rows[0][0]; }

        /// <summary>
        /// Seeds a cash box in the logged-in user's branch and returns its id.
        /// </summary>
        protected static long Kasa(string ad) { return Sql("insert into kasalar(kasaAdi,aciklama,subeAdi,kullaniciAdi) values(@p0,'',@p1,'admin')", ad, VeriServisleri.kullanici_subeAdi); }

        /// <summary>
        /// Seeds a cash-box entry. The values list takes tarih before tutar, so the arguments are
        /// passed in that order rather than in parameter order. The link columns cari_isl_id and
        /// cek_id get empty strings when the entry is unlinked; passing a cek id such as "99" makes
        /// the entry look like one written by a cheque.
        /// </summary>
        protected static long KasaIsl(long kasa, string tip, double tutar, DateTime tarih, string aciklama, string cariIsl = "", string cekId = "")
        {
            return Sql("insert into kasalar_isl(kasalar_id,tip,tarih,tutar,aciklama,evrak_no,cari_isl_id,cek_id,subeAdi,kullaniciAdi) values(@p0,@p1,@p2,@p3,@p4,'-',@p5,@p6,@p7,'admin')",
                kasa, tip, tarih, tutar, aciklama, cariIsl, cekId, VeriServisleri.kullanici_subeAdi);
        }

        /// <summary>
        /// Seeds a bank with fixed branch, account and IBAN values in the user's branch and returns
        /// its id.
        /// </summary>
        protected static long Banka(string ad) { return Sql("insert into banka(banka_adi,banka_sube,hesap_no,kullaniciAdi,subeAdi,sube_no,iban) values(@p0,'Şube','123','admin',@p1,'1','TR1')", ad, VeriServisleri.kullanici_subeAdi); }

        /// <summary>
        /// Seeds an account card with only a title and returns its id.
        /// </summary>
        protected static long Cari(string unvan) { return Sql("insert into cari_kart(fatura_unvan,subeAdi,kullaniciAdi) values(@p0,@p1,'admin')", unvan, VeriServisleri.kullanici_subeAdi); }

        /// <summary>Runs ac; when a visible form of type T appears (modal or not), isle gets it.</summary>
        protected static void Pencere<T>(Action ac, Action<T> isle) where T : Form
        {
            // Set once the handler has run. The timer can tick again while isle is still running
            // (a nested modal window pumps messages), and this flag with the early Stop keeps isle
            // from running twice.
            bool oldu = false;
            var t = new System.Windows.Forms.Timer { Interval = 30 };
            t.Tick += (s, e) =>
            {
                // Only visible forms count, so a hidden leftover of the same type is skipped; when
                // several are visible the first in OpenForms order is taken.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null || oldu) return;
                oldu = true;
                // Stopped before isle runs, so a nested Pencere inside isle works with its own
                // timer undisturbed.
                t.Stop();
                isle(f);
            };
            // Started before ac because a modal ShowDialog inside ac does not return until the
            // window closes; the timer's tick inside that modal loop is what reaches the window.
            t.Start();
            ac();
            // After ac returns (at once for a non-modal window, or after isle closed a modal one)
            // messages are pumped for up to 10 seconds until the handler has run.
            var son = DateTime.Now.AddSeconds(10);
            while (!oldu && DateTime.Now < son) { Application.DoEvents(); Thread.Sleep(10); }
            t.Stop();
            // Fails the test with the form type's name when no visible window of that type
            // appeared in time.
            Assert.True(oldu, typeof(T).Name + " açılmadı");
        }

        /// <summary>Runs ac while message boxes are answered with the button of the given result.</summary>
        protected static void Cevapla(DialogResult cevap, Action ac)
        {
            // Every 10 ms, each visible message box has its text recorded in TestOrtami.Mesajlar
            // and is then answered: a button whose DialogResult equals cevap, or whose text
            // without the mnemonic "&" equals the enum name (e.g. "OK", "Yes"), is clicked; when
            // none matches, the box is closed instead. Tests later search Mesajlar with Contains
            // to check that a warning was shown.
            var t = new System.Windows.Forms.Timer { Interval = 10 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Visible).ToList())
                {
                    var alan = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Takes the message body from the box's private msgbox_text field, falling
                    // back to the window title when that field is absent.
                    TestOrtami.Mesajlar.Add(alan != null ? Convert.ToString(alan.GetValue(f)) : f.Text);
                    Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == cevap || x.Text.Replace("&", "") == cevap.ToString());
                    if (b != null) b.PerformClick(); else f.Close();
                }
            };
            // The shared closer would answer Cancel first now and then; it waits meanwhile.
            var kapatici = (System.Windows.Forms.Timer)typeof(TestOrtami).GetField("kapatici", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            kapatici.Stop();
            t.Start();
            // The finally block restarts the shared closer even when ac throws. The DoEvents pass
            // after ac lets ticks and messages already queued by ac be handled before this timer
            // stops.
            try { ac(); Application.DoEvents(); } finally { t.Stop(); kapatici.Start(); }
        }

        /// <summary>
        /// Selects the first row whose cell in column sutun has the same text as deger; comparing
        /// as strings lets a long id match an int cell. Throws when no row matches.
        /// </summary>
        protected static void Satir(ucFiltreliDataGridView dgv, string sutun, object deger)
        {
            foreach (DataGridViewRow r in dgv.Rows)
                if (Convert.ToString(r.Cells[sutun].Value) == Convert.ToString(deger))
                {
                    // Leaving the row first makes the screen's RowEnter run even for the current row.
                    dgv.CurrentCell = null;
                    // The searched column's own cell becomes current, so that column has to be
                    // visible in this grid.
                    dgv.CurrentCell = r.Cells[sutun];
                    // Lets handlers that run through posted messages, such as reloading a
                    // dependent grid for the selected row, finish before the caller reads from the
                    // screen.
                    Application.DoEvents();
                    return;
                }
            throw new Exception(sutun + "=" + deger + " satırı yok");
        }

        /// <summary>
        /// Same search for a plain DataGridView.
        /// </summary>
        protected static void Satir(DataGridView dgv, string sutun, object deger)
        {
            foreach (DataGridViewRow r in dgv.Rows)
                if (Convert.ToString(r.Cells[sutun].Value) == Convert.ToString(deger))
                {
                    // Moves to the row's first visible cell, because a cell in a hidden column
                    // (such as a hidden id column) cannot become the current cell.
                    dgv.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Application.DoEvents();
                    return;
                }
            // Fails loudly with the column and value when the row is not in the grid.
            throw new Exception(sutun + "=" + deger + " satırı yok");
        }

        /// <summary>An unpaid entry of a new income/expense item, and the Giderler screen opened from the main window with it selected.</summary>
        protected GelirGiderfrm GelirGiderAc(string tip, out long isl)
        {
            // Seeds an income/expense item named with the run suffix, then an unpaid ("Ödenmedi")
            // entry of 120 dated today with the given tip.
            long gider = Sql("insert into gider (giderAdi, subeAdi) values (@p0, @p1)", "Kalem " + ek, VeriServisleri.kullanici_subeAdi);
            isl = Sql("insert into gider_isl (gider_id, tip, tutar, aciklama, tarih, odeme_durumu, subeAdi) values (@p0, @p1, 120, 'hareket', @p2, 'Ödenmedi', @p3)", gider, tip, DateTime.Today, VeriServisleri.kullanici_subeAdi);
            // The item is selected before the entry, because the entries grid is searched only
            // after the item row has been chosen.
            Tikla(ana, "btnGiderler");
            var gg = (GelirGiderfrm)Application.OpenForms["GelirGiderfrm"];
            Satir(gg.dgvGiderler, "id", gider);
            Satir(gg.dgvHareketler, "id", isl);
            return gg;
        }

        protected static string RaporCiktisi(string ad)
        {
            // Returns the text of RaporCiktilari/<ad>.txt under the working directory, or an empty
            // string when the file does not exist, so a missing report fails the following
            // Assert.Contains instead of throwing.
            string yol = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", ad + ".txt");
            return File.Exists(yol) ? File.ReadAllText(yol) : "";
        }
    }

    // Cash boxes (survey kasa.md §2, K1-K14): Kasalarfrm from the main window's "Kasalar (F6)".
    [Collection("Veritabani")]
    public class KasaTestleri : KasaBankaOrtami
    {
        /// <summary>
        /// Opens the Kasalar window from the main window and selects the given box, so its entries
        /// are listed.
        /// </summary>
        Kasalarfrm KasalarAc(long kasa)
        {
            Tikla(ana, "btnKasalar");
            var frm = (Kasalarfrm)Application.OpenForms["Kasalarfrm"];
            Satir(frm.dgvKasalar, "id", kasa);
            return frm;
        }

        /// <summary>
        /// Trace: +100 today and −30 forty days ago give 70 overall. The default range shows only
        /// today's entry, yet the remaining-balance label already shows 70,00. Widening the start
        /// date to 60 days back brings both rows in, and the in-range balance is also 70,00.
        /// </summary>
        [Fact]
        public void KasalarVeTarihAraligindakiHareketlerListelenir()
        {
            long kasa = Kasa("Liste Kasası " + ek);
            KasaIsl(kasa, "GİRİŞ(+)", 100, DateTime.Today, "bugün " + ek);
            KasaIsl(kasa, "ÇIKIŞ(-)", 30, DateTime.Today.AddDays(-40), "eski " + ek);
            Kasalarfrm frm = KasalarAc(kasa);
            Assert.Equal(new[] { "bugün " + ek }, frm.dgvKasaIsl.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["aciklama"].Value.ToString()));
            // The remaining-in-box label covers every entry of the box, not only those in the
            // listed date range.
            Assert.Equal("70,00", Alan<Label>(frm, "lblKasadaKalan").Text);

            // Sets the start date of the grid's date filter cell for "tarih"; the DoEvents
            // afterwards lets the list reload.
            frm.dgvKasaIsl.GetTarihHucreDeger("tarih", true).Value = DateTime.Today.AddDays(-60);
            Application.DoEvents();
            Assert.Equal(2, frm.dgvKasaIsl.Rows.Count);
            Assert.Equal("70,00", Alan<Label>(frm, "lblArasiBakiye").Text);
            // Under Turkish culture a whole double prints without decimals, so 70 becomes "70".
            Assert.Equal("70", Convert.ToDouble(frm.dgvKasalar.CurrentRow.Cells["bakiye"].Value).ToString());

            // An entry 90 days old lies outside even the widened range; KasaIslemGoster with the
            // box and entry ids lists exactly that one entry.
            long yalniz = KasaIsl(kasa, "GİRİŞ(+)", 5, DateTime.Today.AddDays(-90), "atla " + ek);
            frm.KasaIslemGoster((int)kasa, (int)yalniz);
            Assert.Equal(1, frm.dgvKasaIsl.Rows.Count);
            Assert.Equal("atla " + ek, frm.dgvKasaIsl.Rows[0].Cells["aciklama"].Value);
        }

        /// <summary>
        /// The permission is changed only in the in-memory permission table loaded at login; the
        /// window reads it when it opens, so the change comes before the click.
        /// </summary>
        [Fact]
        public void KasaHareketleriMenusuVeF6KasalariAcarYetkiDugmeyiKapatir()
        {
            VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnSil"] = "False";
            Alan<ToolStripMenuItem>(ana, "kasaHaraketleriToolStripMenuItem").PerformClick();
            var frm = (Kasalarfrm)Application.OpenForms["Kasalarfrm"];
            Assert.NotNull(frm);
            Assert.False(frm.btnSil.Enabled);
            frm.Close();
            Application.DoEvents();
            // The main window's private key handler is called directly with F6, as a key press
            // would call it, and must open Kasalar again after the first window was closed.
            ana.GetType().GetMethod("AnaForm_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ana, new object[] { ana, new KeyEventArgs(Keys.F6) });
            Assert.NotNull(Application.OpenForms["Kasalarfrm"]);
        }

        /// <summary>
        /// Saving with an empty name must show the warning and stay open; then a description with
        /// an apostrophe is saved and must come back unchanged when the box is opened for editing.
        /// </summary>
        [Fact]
        public void KasaEklenirDuzenlenirBosAdReddedilir()
        {
            Kasalarfrm frm = KasalarAc(Kasa("Mevcut " + ek));
            Pencere<KasaEklefrm>(() => frm.btnEkle.PerformClick(), f =>
            {
                // The warning is answered with OK inside Cevapla while the dialog is still open;
                // the dialog's own Save click comes after it, outside Cevapla.
                Cevapla(DialogResult.OK, () => f.btnKaydet.PerformClick());
                Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Kasa adını boş bırakmayınız"));
                f.txtKasaAdi.Text = "Yeni Kasa " + ek;
                f.txtAciklama.Text = "O'Neil";
                f.btnKaydet.PerformClick();
            });
            // The new box is looked up by its unique name, because the dialog does not hand back
            // its id.
            long id = Convert.ToInt64(Deger("select id from kasalar where kasaAdi = @p0", "Yeni Kasa " + ek));
            Satir(frm.dgvKasalar, "id", id);
            Pencere<KasaEklefrm>(() => Tikla(frm, "btnDuzenle"), f =>
            {
                Assert.Equal("O'Neil", f.txtAciklama.Text);
                f.txtKasaAdi.Text = "Düzenli Kasa " + ek;
                f.btnKaydet.PerformClick();
            });
            Assert.Equal("Düzenli Kasa " + ek, Deger("select kasaAdi from kasalar where id = @p0", id));
        }

        [Fact]
        public void KapatilanDiyalogSonlandirilirkenProgramDurmaz()
        {
            // A message box shown from a dialog stays owned by it, and neither is disposed. The
            // dialog's finalizer (Form.Dispose(false)) detached it and laid the dialog out on the finalizer
            // thread, which under Mono ended the program once the dialog's fonts were finalized (the test
            // host swallows that). A finalized dialog, seen through a resurrection-tracking reference,
            // is disposed (its message box, finalized alone, would only leave it). Program.Main makes the
            // same call.
            Program.KapananFormlariSonlandiricidanKoru();
            // Weak references that track resurrection let the test see each dialog after the
            // collection below without keeping it alive.
            var diyaloglar = new List<WeakReference>();
            Kasalarfrm frm = KasalarAc(Kasa("Sonlandırıcı " + ek));
            // Three dialogs in turn; each empty Save shows the empty-name warning, which the
            // shared closer answers.
            for (int i = 0; i < 3; i++)
                Pencere<KasaEklefrm>(() => frm.btnEkle.PerformClick(), f =>
                {
                    // The program goes idle while a dialog is open, as it does before a user can answer it;
                    // the test's timer can answer it first.
                    Application.RaiseIdle(EventArgs.Empty);
                    f.btnKaydet.PerformClick();
                    diyaloglar.Add(new WeakReference(f, true));
                    // A window shown with ShowDialog is hidden, not disposed, by Close, so each
                    // dialog and the message box it owned wait for the finalizer.
                    f.Close();
                });
            frm.Close();
            // Drops the test's last strong reference to the Kasalar window before forcing a
            // collection and waiting for finalizers, so the finalizers run during the test.
            frm = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // One empty-name warning per dialog shows that each dialog's Save ran.
            Assert.Equal(3, TestOrtami.Mesajlar.Count(m => m.Contains("Kasa adını boş bırakmayınız")));
            Assert.DoesNotContain(diyaloglar, d => d.IsAlive && ((Form)d.Target).IsDisposed);
        }

        /// <summary>
        /// The edition is switched after the window is open, so the check happens at the Ekle click
        /// and no KasaEklefrm may appear.
        /// </summary>
        [Fact]
        public void UcretsizSurumdeKasaEklenmez()
        {
            Kasalarfrm frm = KasalarAc(Kasa("Lisans " + ek));
            VeriServisleri.ProgramTuru = ProgramTuru.Ucretsiz;
            frm.btnEkle.PerformClick();
            Application.DoEvents();
            Assert.Null(Application.OpenForms["KasaEklefrm"]);
        }

        /// <summary>
        /// The box's only entry is 100 days old, so the grid shows nothing in the default range,
        /// yet the delete must still be refused because the box has entries.
        /// </summary>
        [Fact]
        public void EskiHareketiOlanKasaSilinmezBosKasaSilinir()
        {
            long dolu = Kasa("Eski Hareketli " + ek);
            KasaIsl(dolu, "GİRİŞ(+)", 10, DateTime.Today.AddDays(-100), "eski");
            Kasalarfrm frm = KasalarAc(dolu);
            Assert.Equal(0, frm.dgvKasaIsl.Rows.Count);
            Cevapla(DialogResult.Yes, () => frm.btnKasaSil.PerformClick());
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from kasalar where id = @p0", dolu)));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("işlemleri bulunmaktadır"));

            long bos = Kasa("Boş " + ek);
            // Reloads the box list so the box inserted after the window opened can be selected.
            frm.dgvKasaArama();
            Satir(frm.dgvKasalar, "id", bos);
            Cevapla(DialogResult.Yes, () => frm.btnKasaSil.PerformClick());
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) from kasalar where id = @p0", bos)));
        }

        /// <summary>
        /// Fills amount and description on the cash-entry window and saves; amounts are given in
        /// Turkish format.
        /// </summary>
        void Hareket(KasaHareketlerifrm f, string tutar, string aciklama)
        {
            Alan<TextBox>(f, "txtTutar").Text = tutar;
            Alan<TextBox>(f, "txtAciklama").Text = aciklama;
            Alan<Button>(f, "btnKasaHareketKaydet").PerformClick();
        }

        /// <summary>
        /// Trace: "1.250,50" is read as 1250.5 under tr-TR. The exit then picks an account through
        /// the nested search window and must write both a cash row and a linked account row.
        /// </summary>
        [Fact]
        public void KasaGirisiVeCariliCikisYazilir()
        {
            long kasa = Kasa("Giriş Kasası " + ek);
            long cari = Cari("Kasa Carisi " + ek);
            Kasalarfrm frm = KasalarAc(kasa);
            Pencere<KasaHareketlerifrm>(() => frm.btnGirisYap.PerformClick(), f => Hareket(f, "1.250,50", "giriş " + ek));
            DataRow g = Oku("select * from kasalar_isl where aciklama = @p0", "giriş " + ek).Rows[0];
            Assert.Equal("GİRİŞ(+)", g["tip"]);
            Assert.Equal(1250.5, Convert.ToDouble(g["tutar"]));
            Assert.Equal(kasa, Convert.ToInt64(g["kasalar_id"]));

            Pencere<KasaHareketlerifrm>(() => Tikla(frm, "btnCikisYap"), f =>
            {
                // The account search opens from inside the entry window's handler; the outer
                // Pencere has already stopped its timer, so this one handles the search window
                // alone.
                Pencere<SatisYapCariArafrm>(() => f.btnCariAra.PerformClick(), a =>
                {
                    Satir(Alan<DataGridView>(a, "dgvCarilerSec"), "id", cari);
                    Tikla(a, "btnSec");
                });
                Assert.Equal("Kasa Carisi " + ek, f.txtUnvan.Text);
                Hareket(f, "200", "çıkış " + ek);
            });
            DataRow c = Oku("select * from kasalar_isl where aciklama = @p0", "çıkış " + ek).Rows[0];
            Assert.Equal("ÇIKIŞ(-)", c["tip"]);
            // The cash row's cari_isl_id leads to the account row, which records the 200 exit as a
            // debt paid in cash.
            DataRow ci = Oku("select * from cari_isl where id = @p0", c["cari_isl_id"]).Rows[0];
            Assert.Equal(cari, Convert.ToInt64(ci["cari_id"]));
            Assert.Equal(200.0, Convert.ToDouble(ci["borc"]));
            Assert.Equal("Nakit", ci["odeme_sekli"]);
        }

        /// <summary>
        /// Opened from the main menu, the entry window has no box chosen yet, so the box is set
        /// through the combo box's SelectedValue as an int id.
        /// </summary>
        [Fact]
        public void AnaPenceredenKasaGirisi()
        {
            long kasa = Kasa("Ana Giriş " + ek);
            Pencere<KasaHareketlerifrm>(() => Alan<ToolStripMenuItem>(ana, "yeniKasaGirişiToolStripMenuItem").PerformClick(), f =>
            {
                f.cmbKasalar.SelectedValue = (int)kasa;
                Hareket(f, "75", "ana giriş " + ek);
            });
            Assert.Equal(kasa, Convert.ToInt64(Deger("select kasalar_id from kasalar_isl where aciklama = @p0", "ana giriş " + ek)));
        }

        [Fact]
        public void CariliHareketDuzeltilirVeSilinir()
        {
            long kasa = Kasa("Düzelt Kasası " + ek);
            long cari = Cari("Düzelt Carisi " + ek);
            // Seeds an account row of 50 received in cash; @p1 fills both tarih and vade.
            long ci = Sql("insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,alacak,tip,subeAdi) values(@p0,@p1,@p1,'Nakit','x',50,0,@p2)", cari, DateTime.Today, VeriServisleri.kullanici_subeAdi);
            // Links the cash entry to the account row through its id passed as text.
            long isl = KasaIsl(kasa, "GİRİŞ(+)", 50, DateTime.Today, "düzelt " + ek, ci.ToString());
            Kasalarfrm frm = KasalarAc(kasa);
            Satir(frm.dgvKasaIsl, "id", isl);
            Pencere<KasaHareketlerifrm>(() => frm.btnDuzelt.PerformClick(), f =>
            {
                Assert.Equal("50,00", Alan<TextBox>(f, "txtTutar").Text);
                // Editing the cash entry to 80 must also change the linked account row's alacak to
                // 80.
                Hareket(f, "80", "düzeltildi " + ek);
            });
            Assert.Equal(80.0, Convert.ToDouble(Deger("select tutar from kasalar_isl where id = @p0", isl)));
            Assert.Equal(80.0, Convert.ToDouble(Deger("select alacak from cari_isl where id = @p0", ci)));

            // Reloads the entries and selects the edited row again before deleting it.
            frm.dgvKasaIslArama();
            Satir(frm.dgvKasaIsl, "id", isl);
            // Answering Cancel to the confirmation must leave the entry in place.
            Cevapla(DialogResult.Cancel, () => frm.btnSil.PerformClick());
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from kasalar_isl where id = @p0", isl)));
            Cevapla(DialogResult.OK, () => frm.btnSil.PerformClick());
            // On failure the collected message texts are joined into the assertion message to show
            // what the screen said.
            Assert.True(0L == Convert.ToInt64(Deger("select count(*) from kasalar_isl where id = @p0", isl)), string.Join(" | ", TestOrtami.Mesajlar));
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) from cari_isl where id = @p0", ci)));
            // The box's only entry is gone: Düzelt (F3) has nothing left to edit.
            Assert.Equal(0, frm.dgvKasaIsl.Rows.Count);
            // With no entry selected, Düzelt must open no window.
            frm.btnDuzelt.PerformClick();
            Assert.Null(Application.OpenForms["KasaHareketlerifrm"]);
        }

        /// <summary>
        /// An entry carrying a cek_id counts as written by a cheque: both Düzelt and Sil must
        /// refuse with their own message, and the row must remain.
        /// </summary>
        [Fact]
        public void CekHareketiKasadanDuzeltilmezSilinmez()
        {
            long kasa = Kasa("Çek Kasası " + ek);
            long isl = KasaIsl(kasa, "GİRİŞ(+)", 40, DateTime.Today, "çekli " + ek, "", "99");
            Kasalarfrm frm = KasalarAc(kasa);
            Satir(frm.dgvKasaIsl, "id", isl);
            // Both clicks run under one Cevapla, so each refusal box is answered with OK as it
            // appears.
            Cevapla(DialogResult.OK, () => { frm.btnDuzelt.PerformClick(); frm.btnSil.PerformClick(); });
            Assert.Null(Application.OpenForms["KasaHareketlerifrm"]);
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Çek işlemlerini, çek penceresinden"));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Çek işlemlerini kasadan silemezsiniz"));
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from kasalar_isl where id = @p0", isl)));
        }

        /// <summary>
        /// Before the transfer, the Banka window gets its own bank and entry: a deposit of 20 into
        /// the "Açık Banka" account, which is then selected. The later checks show that the
        /// transfer to a different bank changes neither selection.
        /// </summary>
        [Fact]
        public void KasadanBankayaVirman()
        {
            long kasa = Kasa("Virman Kasası " + ek);
            long banka = Banka("Virman Bankası " + ek);
            long acik = Banka("Açık Banka " + ek);
            Tikla(ana, "btnBanka");
            var bf = (Bankafrm)Application.OpenForms["Bankafrm"];
            Satir(bf.dgvBankalar, "id", acik);
            Pencere<BankaIslemfrm>(() => bf.btnParaYatir.PerformClick(), f => { Alan<TextBox>(f, "txtTutar").Text = "20"; Alan<Button>(f, "btnKaydet").PerformClick(); });
            // The largest id is the deposit just written, with no other writer running in this
            // collection.
            object giris = Deger("select max(id) from banka_isl");
            Satir(bf.dgvBankaIsl, "id", giris);
            Kasalarfrm frm = KasalarAc(kasa);
            Pencere<KasaHareketlerifrm>(() => frm.btnBankayaVirman.PerformClick(), f =>
            {
                Alan<TextBox>(f, "txtTutar").Text = "300";
                // Saving the transfer opens the bank picker from inside the cash-entry window; the
                // picked bank receives a GİRİŞ of 300 and the box an ÇIKIŞ(-) linked to it through
                // banka_isl_id.
                Pencere<BankaSecfrm>(() => Alan<Button>(f, "btnKasaHareketKaydet").PerformClick(), b =>
                {
                    Satir(Alan<DataGridView>(b, "dgvBankaSec"), "id", banka);
                    Alan<Button>(b, "btnTamam").PerformClick();
                });
            });
            DataRow bi = Oku("select * from banka_isl where banka_id = @p0", banka).Rows[0];
            Assert.Equal("GİRİŞ", bi["tip"]);
            Assert.Equal(300.0, Convert.ToDouble(bi["tutar"]));
            DataRow ki = Oku("select * from kasalar_isl where kasalar_id = @p0", kasa).Rows[0];
            Assert.Equal("ÇIKIŞ(-)", ki["tip"]);
            Assert.Equal(bi["id"].ToString(), ki["banka_isl_id"].ToString());
            Assert.Null(Application.OpenForms["KasaHareketlerifrm"]);
            // The Banka window, still on its own bank and entry, edits, lists and posts to that bank, not the one picked for the transfer.
            Pencere<BankaIslemfrm>(() => bf.btnDuzenle.PerformClick(), f => { Alan<TextBox>(f, "txtTutar").Text = "25"; Alan<Button>(f, "btnKaydet").PerformClick(); });
            Assert.Equal(25.0, Convert.ToDouble(Deger("select tutar from banka_isl where id = @p0", giris)));
            Assert.Equal(300.0, Convert.ToDouble(Deger("select tutar from banka_isl where id = @p0", bi["id"])));
            // With the start date a week back, the list shows only the selected bank's single
            // deposit.
            bf.dtpIlkTarih.Value = DateTime.Today.AddDays(-7);
            Assert.Equal(1, bf.dgvBankaIsl.Rows.Count);
            Pencere<BankaIslemfrm>(() => bf.btnParaYatir.PerformClick(), f => { Alan<TextBox>(f, "txtTutar").Text = "10"; Alan<Button>(f, "btnKaydet").PerformClick(); });
            // A new deposit of 10 from the Banka window must go to its selected bank, not to the
            // transfer's target.
            Assert.Equal(acik, Convert.ToInt64(Deger("select banka_id from banka_isl where id = (select max(id) from banka_isl)")));
        }

        /// <summary>
        /// Trace: an empty amount shows a warning first; 120,00 then writes an ÇIKIŞ(-) in the
        /// source box and a GİRİŞ(+) in the target, each pointing to the other through kasa_isl_id.
        /// Deleting the exit row must remove both rows.
        /// </summary>
        [Fact]
        public void KasadanKasayaVirmanCiftSatirYazarSilinceIkisiGider()
        {
            long kaynak = Kasa("Kaynak " + ek);
            long hedef = Kasa("Hedef " + ek);
            Kasalarfrm frm = KasalarAc(kaynak);
            Pencere<KasadanKasayaVirmanfrm>(() => Tikla(frm, "btnKasadanKasayaVirman"), f =>
            {
                f.cbHedefKasa.SelectedValue = (int)hedef;
                Cevapla(DialogResult.OK, () => f.btnKaydet.PerformClick());
                Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Tutarı boş"));
                f.txtTutar.Text = "120,00";
                f.btnKaydet.PerformClick();
            });
            DataRow c = Oku("select * from kasalar_isl where kasalar_id = @p0", kaynak).Rows[0];
            DataRow g = Oku("select * from kasalar_isl where kasalar_id = @p0", hedef).Rows[0];
            Assert.Equal("ÇIKIŞ(-)", c["tip"]);
            Assert.Equal("GİRİŞ(+)", g["tip"]);
            Assert.Equal(g["id"].ToString(), c["kasa_isl_id"].ToString());
            Assert.Equal(c["id"].ToString(), g["kasa_isl_id"].ToString());

            // The source box and its exit row are selected again before the delete.
            Satir(frm.dgvKasalar, "id", kaynak);
            Satir(frm.dgvKasaIsl, "id", c["id"]);
            Cevapla(DialogResult.OK, () => frm.btnSil.PerformClick());
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) from kasalar_isl where kasalar_id in (@p0,@p1)", kaynak, hedef)));
        }

        /// <summary>
        /// Two rows for the same box: one in the user's branch and one in "BaskaSube" that carries
        /// the evrak number later typed into the filter. A filter that carried the query past the
        /// branch condition would bring "başka şube" into the report.
        /// </summary>
        [Fact]
        public void BakiyeVeIslemRaporlariYazilirFiltreSubeyiDelmez()
        {
            long kasa = Kasa("Rapor Kasası " + ek);
            KasaIsl(kasa, "GİRİŞ(+)", 10, DateTime.Today, "rapor " + ek);
            Sql("insert into kasalar_isl(kasalar_id,tip,tarih,tutar,aciklama,evrak_no,subeAdi) values(@p0,'GİRİŞ(+)',@p1,5,'başka şube','EVR" + ek + "','BaskaSube')", kasa, DateTime.Today);
            Kasalarfrm frm = KasalarAc(kasa);
            Alan<ToolStripMenuItem>(frm, "tsmKasaBakiye").PerformClick();
            Assert.Contains("Rapor Kasası " + ek, RaporCiktisi("KasaBakiyeRaporu"));

            // The grid's filter text boxes are child controls named after their columns, found by
            // a recursive Controls.Find.
            var kutular = frm.dgvKasaIsl.Controls.Find("aciklama", true).OfType<TextBox>().First();
            kutular.Text = "rapor " + ek;
            var evrak = frm.dgvKasaIsl.Controls.Find("evrak_no", true).OfType<TextBox>().First();
            evrak.Text = "EVR" + ek;
            Alan<ToolStripMenuItem>(frm, "tsmKasaIslem").PerformClick();
            var rf = (KasaRaporlafrm)Application.OpenForms["KasaRaporlafrm"];
            Assert.NotNull(rf);
            // The transaction report window takes the filters set on the grid; its report output
            // file must list the user's-branch row and leave out the other branch's row.
            rf.btnRaporla.PerformClick();
            string cikti = RaporCiktisi("KasaIslemRaporu");
            Assert.Contains("rapor " + ek, cikti);
            Assert.DoesNotContain("başka şube", cikti);
        }

        /// <summary>
        /// The Kasalar window is opened first with another box selected, to show afterwards that a
        /// payment to a picked box does not move its selection.
        /// </summary>
        [Fact]
        public void GelirGiderOdemesiKasadanYapilir()
        {
            long kasa = Kasa("Gider Kasası " + ek);
            Kasalarfrm kf = KasalarAc(Kasa("Açık Kasa " + ek));
            GelirGiderfrm gg = GelirGiderAc("ÇIKIŞ", out long isl);
            // Pencere's action runs Cevapla, which answers the cash-or-bank question with Yes; the
            // box picker then opens inside that click and Pencere's timer picks the target box.
            Pencere<KasaSecfrm>(() => Cevapla(DialogResult.Yes, () => gg.btnOdemeTahsilat.PerformClick()), k => { Satir(k.dgvKasaSec, "id", kasa); k.btnTamam.PerformClick(); });
            // The paid entry is joined to its cash row through gider_isl.kasa_id: 120 out of the
            // picked box, and the entry marked paid.
            DataRow r = Oku("select kasalar_isl.kasalar_id, kasalar_isl.tip, kasalar_isl.tutar, gider_isl.odeme_sekli, gider_isl.odeme_durumu from gider_isl join kasalar_isl on kasalar_isl.id = gider_isl.kasa_id where gider_isl.id = @p0", isl).Rows[0];
            Assert.Equal(kasa, Convert.ToInt64(r["kasalar_id"]));
            Assert.Equal("ÇIKIŞ(-)", r["tip"]);
            Assert.Equal(120.0, Convert.ToDouble(r["tutar"]));
            Assert.Equal("Ödendi", r["odeme_durumu"]);
            // Back in the Kasalar window, an entry goes to the box selected there.
            Pencere<KasaHareketlerifrm>(() => kf.btnGirisYap.PerformClick(), f => Hareket(f, "10", "açık kasa " + ek));
            // A new entry from the Kasalar window must go to the box currently selected in its
            // grid.
            Assert.Equal(kf.dgvKasalar.CurrentRow.Cells["id"].Value.ToString(), Deger("select kasalar_id from kasalar_isl where aciklama = @p0", "açık kasa " + ek).ToString());
        }

        [Fact]
        public void GelirGiderDuzeltBagliKasaSatiriniDaDuzeltir()
        {
            // Sets up a paid entry linked to a cash row of 120, plus a second unpaid entry of 80
            // three days older, copied from the first; btnRaporla reloads the list so the new row
            // appears.
            GelirGiderfrm gg = GelirGiderAc("ÇIKIŞ", out long isl);
            long kasaIsl = KasaIsl(Kasa("Düzelt Kasası " + ek), "ÇIKIŞ(-)", 120, DateTime.Today, "hareket");
            Sql("update gider_isl set kasa_id = @p0, odeme_sekli = 'Nakit', odeme_durumu = 'Ödendi' where id = @p1", kasaIsl, isl);
            // Copies item, tip and branch from the first entry; @p0 is the source id and @p1 the
            // new date.
            long diger = Sql("insert into gider_isl (gider_id, tip, tutar, aciklama, tarih, odeme_durumu, subeAdi) select gider_id, tip, 80, 'diğer', @p1, 'Ödenmedi', subeAdi from gider_isl where id = @p0", isl, DateTime.Today.AddDays(-3));
            gg.btnRaporla.PerformClick();
            // The second entry, reached without a click, is edited from its own values; after the reload a second Düzelt edits the first from its own.
            Satir(gg.dgvHareketler, "id", diger);
            gg.txtIslemAciklama.Text = "diğeri";
            gg.btnDuzelt.PerformClick();
            gg.btnDuzelt.PerformClick();
            // Ordered by date, the older second entry comes first: its amount stays 80 with the
            // new description, and the first keeps 120 "hareket".
            Assert.Equal("80 diğeri 120 hareket", string.Join(" ", Oku("select tutar, aciklama from gider_isl where id in (@p0, @p1) order by tarih", diger, isl).Rows.Cast<DataRow>().SelectMany(x => x.ItemArray)));
            gg.txtTutar.Text = "150";
            gg.dtpTarih.Value = DateTime.Today.AddDays(-2);
            gg.txtIslemAciklama.Text = "düzeltildi";
            // Editing the first entry to 150, two days back, "düzeltildi" must write the same
            // three values to both the entry and its linked cash row.
            gg.btnDuzelt.PerformClick();
            foreach (string tablo in new[] { "gider_isl", "kasalar_isl" })
            {
                DataRow r = Oku("select tutar, tarih, aciklama from " + tablo + " where id = @p0", tablo == "gider_isl" ? isl : kasaIsl).Rows[0];
                Assert.Equal(150.0, Convert.ToDouble(r["tutar"]));
                Assert.Equal(DateTime.Today.AddDays(-2), Convert.ToDateTime(r["tarih"]));
                Assert.Equal("düzeltildi", r["aciklama"]);
            }
        }
    }

    // Banks (survey cari.md §2, jobs 45-58): Bankafrm from the main window's "Banka".
    [Collection("Veritabani")]
    public class BankaTestleri : KasaBankaOrtami
    {
        /// <summary>
        /// Opens the Banka window from the main window and selects the given bank.
        /// </summary>
        Bankafrm BankaAc(long banka)
        {
            Tikla(ana, "btnBanka");
            var frm = (Bankafrm)Application.OpenForms["Bankafrm"];
            Satir(frm.dgvBankalar, "id", banka);
            return frm;
        }

        /// <summary>
        /// Fills amount and description on the bank-entry window and saves.
        /// </summary>
        void Islem(BankaIslemfrm f, string tutar, string aciklama)
        {
            Alan<TextBox>(f, "txtTutar").Text = tutar;
            Alan<TextBox>(f, "txtAciklama").Text = aciklama;
            Alan<Button>(f, "btnKaydet").PerformClick();
        }

        /// <summary>
        /// The permission flag is turned off in memory before the window opens: the reporting group
        /// must be disabled while deposits stay enabled.
        /// </summary>
        [Fact]
        public void YetkiRaporlamayiKapatirBankaEklenirDuzenlenir()
        {
            VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnRaporla"] = "False";
            Tikla(ana, "btnBanka");
            var frm = (Bankafrm)Application.OpenForms["Bankafrm"];
            Assert.False(frm.grbRaporlama.Enabled);
            Assert.True(frm.btnParaYatir.Enabled);

            Pencere<BankaEklefrm>(() => frm.btnEkle.PerformClick(), f =>
            {
                f.txtBankaAdi.Text = "Yeni Banka " + ek;
                // With only a name filled in, saving must warn about empty fields and keep the
                // dialog open.
                Cevapla(DialogResult.OK, () => Alan<Button>(f, "btnKaydet").PerformClick());
                Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Boş alan"));
                f.txtSube.Text = "Kadıköy";
                f.txtHesapNo.Text = "555";
                f.txtIban.Text = "TR12 3456";
                Alan<Button>(f, "btnKaydet").PerformClick();
            });
            DataRow b = Oku("select * from banka where banka_adi = @p0", "Yeni Banka " + ek).Rows[0];
            // The IBAN typed with a space is stored without it.
            Assert.Equal("TR123456", b["iban"]);
            Satir(frm.dgvBankalar, "id", b["id"]);
            Pencere<BankaEklefrm>(() => frm.btnBankaDuzenle.PerformClick(), f =>
            {
                Assert.Equal("555", f.txtHesapNo.Text);
                f.txtHesapNo.Text = "777";
                Alan<Button>(f, "btnKaydet").PerformClick();
            });
            Assert.Equal("777", Deger("select hesap_no from banka where id = @p0", b["id"]));
        }

        /// <summary>
        /// Trace: a deposit of 1000.25 and a withdrawal of 400 leave 600.25. Editing the deposit to
        /// 900 leaves 900 − 400 = 500, and the linked account row follows the edit.
        /// </summary>
        [Fact]
        public void CariliParaYatirmaCekmeVeDuzeltme()
        {
            long banka = Banka("İşlem Bankası " + ek);
            long cari = Cari("Banka Carisi " + ek);
            // A newer bank with no movements comes first in the list; the window must stay on the chosen one.
            long bos = Banka("Boş Banka " + ek);
            Bankafrm frm = BankaAc(banka);
            Pencere<BankaIslemfrm>(() => frm.btnParaYatir.PerformClick(), f =>
            {
                // As the account search (SatisYapCariArafrm) leaves it.
                VeriServisleri.secilencari = (int)cari;
                Alan<TextBox>(f, "txtUnvan").Text = "Banka Carisi " + ek;
                Islem(f, "1.000,25", "yatır " + ek);
            });
            DataRow y = Oku("select * from banka_isl where aciklama = @p0", "yatır " + ek).Rows[0];
            Assert.Equal("GİRİŞ", y["tip"]);
            Assert.Equal(1000.25, Convert.ToDouble(y["tutar"]));
            // The account row is found through banka_isl_id and records the deposit as alacak for
            // the chosen account.
            DataRow ci = Oku("select * from cari_isl where banka_isl_id = @p0", y["id"]).Rows[0];
            Assert.Equal(cari, Convert.ToInt64(ci["cari_id"]));
            Assert.Equal(1000.25, Convert.ToDouble(ci["alacak"]));

            Pencere<BankaIslemfrm>(() => frm.btnParaCekmeOdeme.PerformClick(), f => Islem(f, "400", "çek " + ek));
            Assert.Equal("ÇIKIŞ", Deger("select tip from banka_isl where aciklama = @p0", "çek " + ek));
            Assert.Equal("Bakiye : 600,25", Alan<Label>(frm, "lblBakiye").Text);

            Satir(frm.dgvBankaIsl, "id", y["id"]);
            Pencere<BankaIslemfrm>(() => frm.btnDuzenle.PerformClick(), f =>
            {
                Assert.Equal("1.000,25", Alan<TextBox>(f, "txtTutar").Text);
                Islem(f, "900", "düzelt " + ek);
            });
            Assert.Equal(900.0, Convert.ToDouble(Deger("select tutar from banka_isl where id = @p0", y["id"])));
            Assert.Equal(900.0, Convert.ToDouble(Deger("select alacak from cari_isl where id = @p0", ci["id"])));
            Assert.Equal("Bakiye : 500,00", Alan<Label>(frm, "lblBakiye").Text);
            // The id column is hidden, which is why the plain DataGridView Satir moves to a
            // visible cell.
            Assert.False(frm.dgvBankalar.Columns["id"].Visible);
            // The newer bank with no movements shows a zero balance in the list.
            Assert.Equal("0,00", frm.dgvBankalar.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id"].Value.ToString() == bos.ToString()).Cells["bakiye"].FormattedValue);
            // Opened as a deposit and switched to ÇIKIŞ: the account row follows the bank row's direction.
            Pencere<BankaIslemfrm>(() => frm.btnParaYatir.PerformClick(), f =>
            {
                VeriServisleri.secilencari = (int)cari;
                // Index 1 of the type combo box turns the deposit into an ÇIKIŞ, so the account
                // row is written as borc.
                Alan<ComboBox>(f, "cbTip").SelectedIndex = 1;
                Islem(f, "100", "ters " + ek);
            });
            Assert.Equal(100.0, Convert.ToDouble(Deger("select borc from cari_isl where banka_isl_id = (select id from banka_isl where aciklama = @p0)", "ters " + ek)));

            // Both report buttons must produce report output files that list the bank and the
            // edited entry.
            frm.btnBakiyeRaporu.PerformClick();
            Assert.Contains("İşlem Bankası " + ek, RaporCiktisi("BankaBakiyeRapor"));
            frm.btnIslemRaporu.PerformClick();
            Assert.Contains("düzelt " + ek, RaporCiktisi("BankaRapor"));
        }

        /// <summary>
        /// Saving an empty amount must warn both without an account and with one, write no bank
        /// row, and leave the window open, so it is closed here.
        /// </summary>
        [Fact]
        public void BosTutarUyarirKaydetmez()
        {
            long banka = Banka("Boş Tutar Bankası " + ek);
            Bankafrm frm = BankaAc(banka);
            Pencere<BankaIslemfrm>(() => frm.btnParaYatir.PerformClick(), f =>
            {
                Cevapla(DialogResult.OK, () => Islem(f, "", "boş " + ek));
                // As the account search (SatisYapCariArafrm) leaves it.
                VeriServisleri.secilencari = (int)Cari("Boş Tutar Carisi " + ek);
                Alan<TextBox>(f, "txtUnvan").Text = "Boş Tutar Carisi " + ek;
                Cevapla(DialogResult.OK, () => Islem(f, "", "boş " + ek));
                f.Close();
            });
            Assert.Equal(2, TestOrtami.Mesajlar.Count(m => m.Contains("Tutarı boş bıraktınız.")));
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) from banka_isl where banka_id = @p0", banka)));
        }

        /// <summary>
        /// The window is shown directly, without the bank screen; the static bankaKrediHavaleMi
        /// decides which payment method it preselects, and it is cleared at the end because static
        /// values carry into later tests.
        /// </summary>
        [Fact]
        public void KrediKartiVeHavaleSecimiDogruGelir()
        {
            var frm = new BankaIslemfrm(null);
            VeriServisleri.bankaKrediHavaleMi = "Kredi";
            frm.Show();
            Assert.Equal("Kredi Kartı", Alan<ComboBox>(frm, "cbOdemeSekli").Text);
            frm.Close();
            VeriServisleri.bankaKrediHavaleMi = "Havale";
            frm = new BankaIslemfrm(null);
            frm.Show();
            Assert.Equal("Havale", Alan<ComboBox>(frm, "cbOdemeSekli").Text);
            frm.Close();
            VeriServisleri.bankaKrediHavaleMi = "";
        }

        /// <summary>
        /// The Kasalar window is opened first with another box selected, to check afterwards that
        /// the transfer's chosen box does not change its selection.
        /// </summary>
        [Fact]
        public void BankadanKasayaVeBankayaVirman()
        {
            long banka = Banka("Kaynak Banka " + ek);
            long hedef = Banka("Hedef Banka " + ek);
            long kasa = Kasa("Banka Virman Kasası " + ek);
            long acikKasa = Kasa("Açık Kasa " + ek);
            Tikla(ana, "btnKasalar");
            var kf = (Kasalarfrm)Application.OpenForms["Kasalarfrm"];
            Satir(kf.dgvKasalar, "id", acikKasa);
            Bankafrm frm = BankaAc(banka);
            Pencere<BankaIslemfrm>(() => Tikla(frm, "btnKasayaVirman"), f =>
            {
                Alan<TextBox>(f, "txtTutar").Text = "250";
                // Saving the transfer opens the box picker; the picked box gets a GİRİŞ(+) of 250
                // linked to the bank's ÇIKIŞ, and its description contains the box name.
                Pencere<KasaSecfrm>(() => Alan<Button>(f, "btnKaydet").PerformClick(), k =>
                {
                    Satir(k.dgvKasaSec, "id", kasa);
                    k.btnTamam.PerformClick();
                });
            });
            DataRow ki = Oku("select * from kasalar_isl where kasalar_id = @p0", kasa).Rows[0];
            Assert.Equal("GİRİŞ(+)", ki["tip"]);
            Assert.Equal(250.0, Convert.ToDouble(ki["tutar"]));
            Assert.Equal("ÇIKIŞ", Deger("select tip from banka_isl where id = @p0", ki["banka_isl_id"]));
            Assert.Contains("Banka Virman Kasası " + ek, ki["aciklama"].ToString());
            // The Kasalar window, still on its own box, takes an entry into that box, not the one picked for the transfer.
            Pencere<KasaHareketlerifrm>(() => kf.btnGirisYap.PerformClick(), f => { Alan<TextBox>(f, "txtTutar").Text = "10"; Alan<Button>(f, "btnKasaHareketKaydet").PerformClick(); });
            Assert.Equal(acikKasa, Convert.ToInt64(Deger("select kasalar_id from kasalar_isl where id = (select max(id) from kasalar_isl)")));

            Pencere<BankadanBankayaVirmanfrm>(() => Tikla(frm, "btnBankadanBankayaVirman"), f =>
            {
                // Source and target are picked in turn through two bank pickers; each tuple pairs
                // a picker button with the bank to choose in it.
                foreach (var sec in new[] { Tuple.Create(f.btnKaynakSec, banka), Tuple.Create(f.btnHedefSec, hedef) })
                    Pencere<BankaSecfrm>(() => sec.Item1.PerformClick(), b =>
                    {
                        Satir(Alan<DataGridView>(b, "dgvBankaSec"), "id", sec.Item2);
                        Alan<Button>(b, "btnTamam").PerformClick();
                    });
                f.txtTutar.Text = "50";
                f.btnKaydet.PerformClick();
            });
            // "tutar = 50" separates this transfer's exit from the 250 exit written earlier from
            // the same bank; the two sides of a bank-to-bank transfer share one satirKodu.
            DataRow c = Oku("select * from banka_isl where banka_id = @p0 and tutar = 50", banka).Rows[0];
            DataRow g = Oku("select * from banka_isl where banka_id = @p0", hedef).Rows[0];
            Assert.Equal("ÇIKIŞ", c["tip"]);
            Assert.Equal("GİRİŞ", g["tip"]);
            Assert.Equal(c["satirKodu"], g["satirKodu"]);
        }

        /// <summary>
        /// CariBankafrm lists the bank accounts of the account in secilencari; saving a new one
        /// must close the add dialog and leave one row in the list.
        /// </summary>
        [Fact]
        public void CariBankasiEklenirDuzenlenir()
        {
            long cari = Cari("Banka Hesaplı Cari " + ek);
            // As the account screen's row selection leaves it.
            VeriServisleri.secilencari = (int)cari;
            var frm = new CariBankafrm();
            frm.Show();
            Pencere<BankaEklefrm>(() => frm.btnEkle.PerformClick(), f =>
            {
                f.txtBankaAdi.Text = "Cari Bankası " + ek;
                f.txtSube.Text = "Merkez";
                f.txtHesapNo.Text = "42";
                Alan<Button>(f, "btnKaydet").PerformClick();
                Assert.True(f.IsDisposed || !f.Visible);
            });
            Assert.Equal(1, frm.dgvBankalar.Rows.Count);
            long id = Convert.ToInt64(Deger("select id from cari_banka where cari_id = @p0", cari));
            Pencere<BankaEklefrm>(() => frm.btnDuzenle.PerformClick(), f =>
            {
                f.txtHesapNo.Text = "43";
                Alan<Button>(f, "btnKaydet").PerformClick();
            });
            Assert.Equal("43", Deger("select hesap_no from cari_banka where id = @p0", id));
        }

        [Fact]
        public void BankaSecGelirGiderVeTemsilciKipleri()
        {
            // Giderler › Ödeme/Tahsilat › "No" (bank): BankaSecfrm's gelirgider mode; the income is collected into the chosen bank.
            long banka = Banka("Seçilen Banka " + ek);
            GelirGiderfrm gg = GelirGiderAc("GİRİŞ", out long isl);
            Pencere<BankaSecfrm>(() => Cevapla(DialogResult.No, () => gg.btnOdemeTahsilat.PerformClick()), b => { Satir(Alan<DataGridView>(b, "dgvBankaSec"), "id", banka); Alan<Button>(b, "btnTamam").PerformClick(); });
            DataRow r = Oku("select banka_isl.banka_id, banka_isl.tip, banka_isl.tutar, gider_isl.odeme_durumu from gider_isl join banka_isl on banka_isl.id = gider_isl.banka_isl_id where gider_isl.id = @p0", isl).Rows[0];
            Assert.Equal(banka, Convert.ToInt64(r["banka_id"]));
            Assert.Equal("GİRİŞ", r["tip"]);
            Assert.Equal("Ödendi", r["odeme_durumu"]);

            // Delegate mode: the owner fills the list; the pick goes to satisSeciliCariBankaId only.
            VeriServisleri.giderSeciliBankaId = 0;
            // The owner's part in delegate mode: the form's own refresh method is assigned to its
            // delegate before it is shown.
            var sec = new BankaSecfrm();
            sec.dgvCariBankaGuncelle1 = sec.caribankaguncelle;
            Pencere<BankaSecfrm>(() => sec.ShowDialog(), b => { Satir(Alan<DataGridView>(b, "dgvBankaSec"), "id", banka); Alan<Button>(b, "btnTamam").PerformClick(); });
            Assert.Equal(banka, VeriServisleri.satisSeciliCariBankaId);
            Assert.Equal(0, VeriServisleri.giderSeciliBankaId);
            // Cleared so later tests do not start with it set.
            VeriServisleri.bankayaNeredenGeldin = "";
        }

        /// <summary>
        /// The statics describe a card collection coming from the account screen; the empty API key
        /// makes the virtual-POS setting invalid.
        /// </summary>
        [Fact]
        public void CariTahsilatindaSanalPosAyarsizReddedilir()
        {
            long banka = Banka("Pos Bankası " + ek);
            // As the account collection screen (CariHesapIslemlerifrm) leaves it.
            VeriServisleri.cari_islden_BankaIslemeMi = "evet";
            VeriServisleri.bankaOdemeTahsilatMi = "Tahsilat";
            VeriServisleri.cari_isl_tip = "GİRİŞ";
            VeriServisleri.cari_isl_tahsilEdilen = "10,00";
            VeriServisleri.cari_isl_odeme_sekli = "Kredi Kartı";
            VeriServisleri.cari_isl_aciklama = "pos " + ek;
            VeriServisleri.cari_isl_tarih = DateTime.Today.ToString();
            VeriServisleri.cari_isl_banka = "Pos Bankası " + ek;
            VeriServisleri.mokaapianahtar = "";
            var frm = new BankaIslemfrm(null);
            frm.Show();
            // The virtual-POS box is offered for this kind of collection; with it ticked, saving
            // must show the invalid-settings message and write no bank row.
            Assert.True(Alan<CheckBox>(frm, "chkSanalPos").Visible);
            Alan<CheckBox>(frm, "chkSanalPos").Checked = true;
            Cevapla(DialogResult.OK, () => Alan<Button>(frm, "btnKaydet").PerformClick());
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Moka sanal pos ayarlarınız geçerli değildir"));
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) from banka_isl where banka_id = @p0", banka)));
            // Statics are set back so later bank windows do not open in account-collection mode.
            VeriServisleri.cari_islden_BankaIslemeMi = "hayır";
            VeriServisleri.bankaOdemeTahsilatMi = "";
        }

        /// <summary>
        /// A bank with one movement must survive a confirmed delete and show the has-transactions
        /// message.
        /// </summary>
        [Fact]
        public void HareketliBankaSilinmez()
        {
            long banka = Banka("Silinmez Banka " + ek);
            Sql("insert into banka_isl(banka_id,tip,tutar,aciklama,tarih,subeAdi) values(@p0,'GİRİŞ',5,'x',@p1,@p2)", banka, DateTime.Today, VeriServisleri.kullanici_subeAdi);
            Bankafrm frm = BankaAc(banka);
            Cevapla(DialogResult.Yes, () => frm.btnBankaSil.PerformClick());
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from banka where id = @p0", banka)));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("işlemleri bulunmaktadır"));
        }
    }

    // Cheques (survey cari.md §2, jobs 31-44): Cekfrm from the main window's "Çek Senet".
    [Collection("Veritabani")]
    public class CekTestleri : KasaBankaOrtami
    {
        /// <summary>
        /// Opens the cheque window from the main window and checks that it is shown.
        /// </summary>
        Cekfrm CekAc()
        {
            Tikla(ana, "btnCekSenet");
            var frm = (Cekfrm)Application.OpenForms["Cekfrm"];
            Assert.NotNull(frm);
            Assert.True(frm.Visible);
            return frm;
        }

        /// <summary>
        /// Creates a received or given cheque through the window, setting the private cariId as the
        /// account search would, and returns its id found by cheque number, which is unique through
        /// the run suffix.
        /// </summary>
        long YeniCek(Cekfrm frm, bool alinan, long cari, string no, string tutar)
        {
            Pencere<CekIslemlerfrm>(() => (alinan ? frm.btnYeniAlinanCek : frm.btnYeniVerilenCek).PerformClick(), f =>
            {
                // As the account search leaves it.
                Alan<object>(f, "cariId", (int)cari);
                f.txtCekiAlan.Text = "Çek Carisi " + ek;
                f.txtCekNo.Text = no;
                f.txtTutar.Text = tutar;
                f.btnKaydet.PerformClick();
            });
            return Convert.ToInt64(Deger("select id from cek where cek_no = @p0", no));
        }

        /// <summary>
        /// Saving with only an amount and no account must warn and keep the window open, so it is
        /// closed by hand. A received cheque of 1.500,50 is then written as a customer document
        /// with alacak 1500.5; a given one of 200 with borc 200.
        /// </summary>
        [Fact]
        public void CekAlinirVerilirListelenirAranir()
        {
            long cari = Cari("Çek Carisi " + ek);
            Cekfrm frm = CekAc();
            Pencere<CekIslemlerfrm>(() => frm.btnYeniAlinanCek.PerformClick(), f =>
            {
                f.txtTutar.Text = "10";
                Cevapla(DialogResult.OK, () => f.btnKaydet.PerformClick());
                Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Cari seçmediniz"));
                f.Close();
            });
            long al = YeniCek(frm, true, cari, "A" + ek, "1.500,50");
            long ver = YeniCek(frm, false, cari, "V" + ek, "200");
            Assert.Equal("MÜŞTERİ EVRAĞI", Deger("select cek_turu from cek where id = @p0", al));
            Assert.Equal(1500.5, Convert.ToDouble(Deger("select alacak from cari_isl where cek_id = @p0", al)));
            Assert.Equal(200.0, Convert.ToDouble(Deger("select borc from cari_isl where cek_id = @p0", ver)));
            Satir(frm.dgvCekler, "id", al);
            // For a received cheque, payment is disabled and collection enabled.
            Assert.False(frm.btnOdemeYap.Enabled);
            Assert.True(frm.btnTahsilEt.Enabled);

            // Searching by the given cheque's number must leave only that cheque in the list.
            Alan<TextBox>(frm, "txtAra").Text = "V" + ek;
            Alan<Button>(frm, "btnAra").PerformClick();
            Assert.Equal(new[] { ver.ToString() }, frm.dgvCekler.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["id"].Value.ToString()));
        }

        /// <summary>
        /// Editing the amount from 100 to 150 must update both the cheque and its account row.
        /// </summary>
        [Fact]
        public void CekDuzeltilirVeSilinir()
        {
            long cari = Cari("Çek Carisi " + ek);
            Cekfrm frm = CekAc();
            long id = YeniCek(frm, true, cari, "D" + ek, "100");
            Satir(frm.dgvCekler, "id", id);
            Pencere<CekIslemlerfrm>(() => frm.btnDüzelt.PerformClick(), f =>
            {
                Assert.Equal("100,00", f.txtTutar.Text);
                f.txtTutar.Text = "150";
                f.btnKaydet.PerformClick();
            });
            Assert.Equal(150.0, Convert.ToDouble(Deger("select tutar from cek where id = @p0", id)));
            Assert.Equal(150.0, Convert.ToDouble(Deger("select alacak from cari_isl where cek_id = @p0", id)));

            // Düzelt while a new-cheque window is open brings that window forward.
            frm.btnYeniVerilenCek.PerformClick();
            frm.btnDüzelt.PerformClick();
            Form acik = Application.OpenForms["CekIslemlerfrm"];
            Assert.True(acik.Visible);
            Assert.Equal("Yeni Verilen Çek/Senet", acik.Text);
            acik.Close();

            Satir(frm.dgvCekler, "id", id);
            // Deleting the cheque must also remove its account rows.
            Cevapla(DialogResult.OK, () => frm.btnSil.PerformClick());
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) from cek where id = @p0", id)));
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) from cari_isl where cek_id = @p0", id)));
        }

        /// <summary>
        /// Trace: a received cheque of 1.234,50 collected into a cash box becomes "ÖDENDİ" and
        /// gives a GİRİŞ(+) of 1234.5 in that box.
        /// </summary>
        [Fact]
        public void KasayaTahsilVeIadeTersKayitYazar()
        {
            long cari = Cari("Çek Carisi " + ek);
            long kasa = Kasa("Çek Tahsil Kasası " + ek);
            Cekfrm frm = CekAc();
            long id = YeniCek(frm, true, cari, "T" + ek, "1.234,50");
            Satir(frm.dgvCekler, "id", id);
            Pencere<CekTahsilOdemefrm>(() => frm.btnTahsilEt.PerformClick(), f =>
                Pencere<KasaSecfrm>(() => f.btnKasadan.PerformClick(), k => { Satir(k.dgvKasaSec, "id", kasa); k.btnTamam.PerformClick(); }));
            Assert.Equal("ÖDENDİ", Deger("select cek_durumu from cek where id = @p0", id));
            // cek_id is matched as text, since the cash table holds it as a string.
            DataRow g = Oku("select * from kasalar_isl where cek_id = @p0", id.ToString()).Rows[0];
            Assert.Equal("GİRİŞ(+)", g["tip"]);
            Assert.Equal(1234.5, Convert.ToDouble(g["tutar"]));

            Satir(frm.dgvCekler, "id", id);
            // A paid cheque can no longer be returned.
            Assert.False(frm.btnCekIade.Enabled);

            // A waiting cheque as the program writes it (no cash row): one reversal, the status set, no cash row.
            long r = YeniCek(frm, true, cari, "R" + ek, "1.234,50");
            Satir(frm.dgvCekler, "id", r);
            Cevapla(DialogResult.OK, () => frm.btnCekIade.PerformClick());
            Assert.Equal("SATIŞ FATURASI İADESİ", Deger("select cek_durumu from cek where id = @p0", r));
            // The cheque was written as alacak, so the sum of borc is the single reversal of
            // 1234.5.
            Assert.Equal(1234.5, Convert.ToDouble(Deger("select sum(borc) from cari_isl where cek_id = @p0", r)));
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) from kasalar_isl where cek_id = @p0", r.ToString())));
            Satir(frm.dgvCekler, "id", r);
            Assert.False(frm.btnCekIade.Enabled);
        }

        /// <summary>
        /// Endorsement moves cheque 1 to another account, which is charged 300; cheque 2 is handed
        /// to a bank and then collected from it, giving a bank GİRİŞ of 400.
        /// </summary>
        [Fact]
        public void CiroBankayaVerBankadanTahsil()
        {
            long cari = Cari("Çek Carisi " + ek);
            long ciroCari = Cari("Ciro Alan " + ek);
            long banka = Banka("Çek Bankası " + ek);
            Cekfrm frm = CekAc();
            long c1 = YeniCek(frm, true, cari, "C" + ek, "300");
            long c2 = YeniCek(frm, true, cari, "B" + ek, "400");

            Satir(frm.dgvCekler, "id", c1);
            Pencere<cekCiroEtfrm>(() => frm.btnCiroEt.PerformClick(), f =>
            {
                f.txtFirmaID.Text = ciroCari.ToString();
                f.txtCariHesapAdi.Text = "Ciro Alan " + ek;
                f.btnKaydet.PerformClick();
            });
            Assert.Equal("CİROLU", Deger("select cek_durumu from cek where id = @p0", c1));
            Assert.Equal(300.0, Convert.ToDouble(Deger("select borc from cari_isl where cek_id = @p0 and cari_id = @p1", c1, ciroCari)));

            Satir(frm.dgvCekler, "id", c2);
            Pencere<cekCiroEtfrm>(() => frm.btnCekBankayaVer.PerformClick(), f =>
            {
                // The bank picker fills the endorsement window's firm id with the chosen bank's
                // id.
                Pencere<BankaSecfrm>(() => f.btnCariSec.PerformClick(), b => { Satir(Alan<DataGridView>(b, "dgvBankaSec"), "id", banka); Alan<Button>(b, "btnTamam").PerformClick(); });
                Assert.Equal(banka.ToString(), f.txtFirmaID.Text);
                f.btnKaydet.PerformClick();
            });
            Assert.Equal("BANKADA", Deger("select cek_durumu from cek where id = @p0", c2));

            Satir(frm.dgvCekler, "id", c2);
            // A cheque held by a bank is collected through the endorsement window, with the bank
            // id as firm id.
            Pencere<cekCiroEtfrm>(() => frm.btnTahsilEt.PerformClick(), f =>
            {
                f.txtFirmaID.Text = banka.ToString();
                f.btnKaydet.PerformClick();
            });
            Assert.Equal("ÖDENDİ", Deger("select cek_durumu from cek where id = @p0", c2));
            Assert.Equal(400.0, Convert.ToDouble(Deger("select tutar from banka_isl where cek_id = @p0 and tip = 'GİRİŞ'", c2)));
        }

        [Fact]
        public void EvrakGosterilirSilinceKopyaSilinirKaynakKalir()
        {
            long cari = Cari("Çek Carisi " + ek);
            Cekfrm frm = CekAc();
            long id = YeniCek(frm, true, cari, "E" + ek, "10");
            // A source image in the temp folder and a copy under the program's Resim folder; only
            // the copy's path is stored on the cheque.
            string klasor = Path.Combine(Application.StartupPath, "Resim");
            Directory.CreateDirectory(klasor);
            string kaynak = Path.Combine(Path.GetTempPath(), "cek" + ek + ".png");
            string kopya = Path.Combine(klasor, "cek" + ek + ".png");
            File.WriteAllText(kaynak, "x");
            File.WriteAllText(kopya, "x");
            // The path is stored in the form the column uses, with each backslash replaced by "=".
            Sql("update cek set cekResimYolu = @p0 where id = @p1", (Application.StartupPath + "\\Resim\\cek" + ek + ".png").Replace("\\", "="), id);
            frm.dgvCekGuncelle();
            Satir(frm.dgvCekler, "id", id);
            Alan<ToolStripMenuItem>(frm, "evrağıGösterToolStripMenuItem").PerformClick();
            // Showing the document must open the copy, whose path TestOrtami.SonAcilan returns.
            Assert.Equal(kopya, TestOrtami.SonAcilan());
            // Deleting the document removes the copy, keeps the source, and sets the column to
            // "-".
            Cevapla(DialogResult.OK, () => Alan<ToolStripMenuItem>(frm, "evrağıSilToolStripMenuItem").PerformClick());
            Assert.False(File.Exists(kopya));
            Assert.True(File.Exists(kaynak));
            Assert.Equal("-", Deger("select cekResimYolu from cek where id = @p0", id));
            frm.dgvCekGuncelle();
            Satir(frm.dgvCekler, "id", id);
            // Cleared so the check below sees only messages from the second show.
            TestOrtami.Mesajlar.Clear();
            Alan<ToolStripMenuItem>(frm, "evrağıGösterToolStripMenuItem").PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("resim eklenmemiştir"));
        }

        /// <summary>
        /// A given cheque paid from a bank becomes "ÖDENDİ" with a bank ÇIKIŞ row; the report,
        /// voucher and print outputs must each contain its number.
        /// </summary>
        [Fact]
        public void VerilenCekBankadanOdenirRaporBordroYazdir()
        {
            long cari = Cari("Çek Carisi " + ek);
            long banka = Banka("Ödeme Bankası " + ek);
            Cekfrm frm = CekAc();
            long id = YeniCek(frm, false, cari, "O" + ek, "75");
            Satir(frm.dgvCekler, "id", id);
            Pencere<CekTahsilOdemefrm>(() => frm.btnOdemeYap.PerformClick(), f =>
                Pencere<BankaSecfrm>(() => f.btnBankadan.PerformClick(), b => { Satir(Alan<DataGridView>(b, "dgvBankaSec"), "id", banka); Alan<Button>(b, "btnTamam").PerformClick(); }));
            Assert.Equal("ÖDENDİ", Deger("select cek_durumu from cek where id = @p0", id));
            Assert.Equal("ÇIKIŞ", Deger("select tip from banka_isl where cek_id = @p0", id));

            frm.btnCekRaporla.PerformClick();
            Assert.Contains("O" + ek, RaporCiktisi("CekRaporu"));
            Satir(frm.dgvCekler, "id", id);
            // The voucher button is enabled by hand because PerformClick does nothing on a
            // disabled button.
            frm.btnVerilenCekBordrosu.Enabled = true;
            frm.btnVerilenCekBordrosu.PerformClick();
            Assert.Contains("O" + ek, RaporCiktisi("CekBordro"));
            frm.btnCekSenetYazdir.PerformClick();
            Assert.Contains("O" + ek, RaporCiktisi("CekYazdir"));
        }
    }
}
