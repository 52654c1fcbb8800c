/*
 * These xUnit tests drive the user-management, branch and offer-status screens by clicking their
 * buttons in code, then check the result in the MySQL tables through Sql and Deger, imported from
 * StokTestleri. Each test starts logged in with Turkish culture. Dispose closes every open form
 * and resets the shared static user quota, local-install flag and program edition. It then deletes
 * every user whose name starts with "h8", the prefix all users made here carry. The helpers find
 * controls by name anywhere in a form's tree, pick grid rows by calling the row-enter handler, and
 * locate forms among Application.OpenForms by name. Work inside the modally opened settings window
 * is done from a WinForms timer, because the click that opens it does not return until it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Csharp_Elnovan_Muhasebe.Tests.StokTestleri;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Users, permissions and settings, branches, offer statuses (survey ayar-stok.md §2 jobs 1-6,
    // 17, 18): the user list as the main window's "Kullanıcı Ayarları" opens it, the add/edit form
    // with its permission panels, the per-user program settings, and what a saved permission does
    // at the next login.
    [Collection("Veritabani")]
    public class KullaniciAyarTestleri : IDisposable
    {
        /// <summary>
        /// Suffix that keeps this run's names apart from earlier runs: an 18-digit tick count keeps
        /// its last 8 digits here.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(10);

        public KullaniciAyarTestleri()
        {
            TestOrtami.Giris();
            // Numbers and dates that the forms format or parse on this thread follow Turkish
            // rules, for example a comma as the decimal separator.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        public void Dispose()
        {
            // ToList takes a copy first, because closing a form removes it from
            // Application.OpenForms while the loop would still be walking that collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is AnaForm) AnaFormKapat((AnaForm)f);
                else f.Close();
            }
            // These statics are shared by every test in the collection, so tests that lower the
            // quota, leave local mode or switch the edition are put back here.
            VeriServisleri.KullaniciSayisiLocal = 2;
            Properties.Settings.Default.LocalMi = true;
            VeriServisleri.ProgramTuru = ProgramTuru.Premium;
            // 'h8%' covers every name the tests here create: h8k…, h8p…, h8q…, "h8 bosluk" and
            // h8demo.
            Sql("delete from users where kullanici like 'h8%'");
        }

        static T Kontrol<T>(Control ust, string ad) where T : Control
        {
            // Find with true searches all descendants. First throws when no control has that name,
            // and the cast throws when it has another type, so a renamed control fails the test
            // here.
            return (T)ust.Controls.Find(ad, true).First();
        }

        static ucAyar Ayar(Form f, string ayarAdi)
        {
            // Searches the whole control tree through Tum and takes the first permission or
            // setting editor whose AyarAdi matches; it throws when none does.
            return Tum(f).OfType<ucAyar>().First(x => x.AyarAdi == ayarAdi);
        }

        // Closes the main window as a log-out does, without ending the program.
        static void AnaFormKapat(AnaForm f)
        {
            // The flag is looked up as a public or non-public instance field. If no such field
            // exists, GetField returns null and SetValue throws.
            f.GetType().GetField("OturumuKapat", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(f, true);
            f.Close();
        }

        /// <summary>
        /// Depth-first walk in which each control is yielded before its own children, so nested
        /// panels and tab pages are included.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Tum(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control a in Tum(k)) yield return a;
            }
        }

        static KullaniciAyarlarifrm ListeyiAc()
        {
            var frm = new KullaniciAyarlarifrm();
            // Show is not modal, so the test goes on while the list stays open.
            frm.Show();
            return frm;
        }

        static KullaniciAyarlariIslemlerifrm IslemFormu()
        {
            // The indexer returns null when no open form has that Name, which lets a test check
            // that the form did not open.
            return (KullaniciAyarlariIslemlerifrm)Application.OpenForms["KullaniciAyarlariIslemlerifrm"];
        }

        static void Sec(KullaniciAyarlarifrm frm, string kullanici)
        {
            var dgv = Kontrol<DataGridView>(frm, "dgvKullaniciler");
            // Index of the first row whose "kullanici" cell text equals the name; First throws if
            // the user is not listed.
            int i = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["kullanici"].Value.ToString() == kullanici).Index;
            // Calls the grid's row-enter handler with column 0 and that row, as moving onto the
            // row would, so the list's edit and delete buttons act on that user.
            TestOrtami.Cagir(frm, "dgvKullaniciler_RowEnter", dgv, new DataGridViewCellEventArgs(0, i));
        }

        // The user's row chosen in the list, then "Düzenle": the add/edit form with that user.
        static KullaniciAyarlariIslemlerifrm DuzenlemeyeAc(KullaniciAyarlarifrm frm, string kullanici)
        {
            Sec(frm, kullanici);
            // The edit form is found among open forms right after the click, which works only
            // because it is shown without blocking.
            Kontrol<Button>(frm, "btnKullaniciDuzenle").PerformClick();
            return IslemFormu();
        }

        // Opens the settings window with the user window's "Ek Ayarlar"; is_ runs once it has stayed open
        // for three ticks with no message on it, then the window is closed.
        static void EkAyarlar(KullaniciAyarlariIslemlerifrm kai, Action<Form> is_)
        {
            // A 100 ms interval with three quiet ticks needed means is_ runs no sooner than about
            // 300 ms after the window is first seen.
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            int acik = 0;
            t.Tick += (s, e) =>
            {
                var kpa = Application.OpenForms["KullaniciProgramAyar"];
                // Any missing or hidden window, or any open message box, resets the count, so the
                // three ticks must come in a row.
                if (kpa == null || !kpa.Visible || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")) { acik = 0; return; }
                // The pre-increment lets ticks 1 and 2 return; the third tick goes on.
                if (++acik < 3) return;
                // The timer stops before is_, so a message box that is_ opens, which keeps the
                // message loop ticking, cannot start is_ a second time.
                t.Stop();
                is_(kpa);
                // Closing the window ends its modal loop, which lets the PerformClick below
                // return.
                kpa.Close();
            };
            t.Start();
            Kontrol<Button>(kai, "btnEkAyarlar").PerformClick();
            // Stops the timer when the window never reached three quiet ticks, as when it closes
            // itself after an error, so no tick fires later during another test.
            t.Stop();
        }

        // Adds a user through the list's "Yeni" button with the cari section switched off and the stock
        // section switched on; a section's switch sets its buttons with it (HepsiniSec).
        KullaniciAyarlarifrm KullaniciEkle(string ad)
        {
            // Room for one more user whatever other tests left in the table.
            VeriServisleri.KullaniciSayisiLocal = Convert.ToInt32(Deger("select count(*) from users")) + 1;
            // The quota is raised before the list opens, so the "Yeni" click is not refused.
            var frm = ListeyiAc();
            Kontrol<Button>(frm, "btnYeniKullanici").PerformClick();
            var kai = IslemFormu();
            Kontrol<TextBox>(kai, "txtKullaniciAdi").Text = ad;
            Kontrol<TextBox>(kai, "txtSifre").Text = "s" + ek;
            // Going through the opposite value first makes the switch's change fire whatever its
            // starting value was, so HepsiniSec runs in both directions.
            Ayar(kai, "cari_kart").AyarDeger = "True";
            Ayar(kai, "cari_kart").AyarDeger = "False";
            Assert.Equal("False", Ayar(kai, "cari_btnYeniCari").AyarDeger);
            Ayar(kai, "stok").AyarDeger = "False";
            Ayar(kai, "stok").AyarDeger = "True";
            Assert.Equal("True", Ayar(kai, "stok_btnYeniStok").AyarDeger);
            Kontrol<Button>(kai, "btnKaydet").PerformClick();
            return frm;
        }

        [Fact]
        public void KullaniciEklenirDuzenlenirYetkisiSonrakiGiristeGecerliOlurSilinir()
        {
            // The "h8" prefix puts this user within Dispose's cleanup.
            string ad = "h8k" + ek;
            var frm = KullaniciEkle(ad);
            DataTable u = VeriServisleri.goster("select * from users where kullanici = '" + ad + "'", false).Tables[0];
            // Permission columns are stored as the texts "True" and "False".
            Assert.Equal(1, u.Rows.Count);
            Assert.Equal("False", u.Rows[0]["cari_kart"].ToString());
            Assert.Equal("False", u.Rows[0]["cari_btnYeniCari"].ToString());
            Assert.Equal("True", u.Rows[0]["stok_btnYeniStok"].ToString());
            // The open list shows the new user, so saving refreshes it.
            Assert.Contains(Kontrol<DataGridView>(frm, "dgvKullaniciler").Rows.Cast<DataGridViewRow>(), r => r.Cells["kullanici"].Value.ToString() == ad);

            // Edit: the form comes back filled with the stored values; the stock "Yeni" right is taken away.
            var kai = DuzenlemeyeAc(frm, ad);
            // The edit form reloads the stored name and permissions from the database.
            Assert.Equal(ad, Kontrol<TextBox>(kai, "txtKullaniciAdi").Text);
            Assert.Equal("False", Ayar(kai, "cari_kart").AyarDeger);
            Ayar(kai, "stok_btnYeniStok").AyarDeger = "False";
            Kontrol<Button>(kai, "btnKaydet").PerformClick();
            // The edit updates the existing row rather than adding another one.
            Assert.Equal("False", Deger("select stok_btnYeniStok from users where kullanici = @p0", ad));

            // Next login as that user: the cari menu and the stock card's "Yeni" button are off.
            using (var giris = new KullaniciGirisifrm())
            {
                // On failure, the form's error text becomes the assertion message.
                Assert.True(giris.GirisYap(ad, "s" + ek, TestOrtami.Donem), giris.HataMesaji);
                AnaForm ana = giris.AnaFormuAc();
                // cari_kart was saved as False, so the main window disables the cari menu, while
                // the stock menu, whose section stayed True, remains enabled.
                Assert.False(Alan<ToolStripMenuItem>(ana, "cariToolStripMenuItem").Enabled);
                Assert.True(Alan<ToolStripMenuItem>(ana, "stokToolStripMenuItem").Enabled);
                // A stock card window opened after this login reads the edited stok_btnYeniStok
                // value and disables its "Yeni" button.
                var sk = new StokKartlarifrm();
                sk.Show();
                Assert.False(sk.btnYeniStok.Enabled);
                sk.Close();
                AnaFormKapat(ana);
            }
            // Logs back in as the user each test starts with, before the delete runs under that
            // session.
            TestOrtami.Giris();

            // Delete on a local install removes the row and its permission rows.
            object id = Deger("select id from users where kullanici = @p0", ad);
            frm = ListeyiAc();
            Sec(frm, ad);
            // Onayla answers the delete confirmation with Yes.
            Onayla(() => Kontrol<Button>(frm, "btnKullaniciSil").PerformClick());
            // Deger gives null only when no row comes back, so these asserts prove the rows are
            // gone.
            Assert.Null(Deger("select id from users where kullanici = @p0", ad));
            Assert.Null(Deger("select id from users_yetki where kullanici_id = @p0", id));
        }

        // Every permission tab's header lies uncovered, so a click on it reaches the tab strip.
        [Fact]
        public void YetkiSekmelerininHepsiTiklanabilir()
        {
            var frm = ListeyiAc();
            var kai = DuzenlemeyeAc(frm, "admin");
            // Admin's edit form is used because the admin user always exists.
            var tc = Kontrol<TabControl>(kai, "tabControl1");
            for (int i = 0; i < tc.TabCount; i++)
            {
                Rectangle r = tc.GetTabRect(i);
                // GetTabRect is relative to the TabControl, so adding its Left and Top turns it
                // into form coordinates. For example, a rect at (2,2) of size 80×20 on a control
                // at (10,40) gives the point (52,52). GetChildAtPoint returns the topmost direct
                // child there, so any control lying over the header would be returned instead.
                Assert.Same(tc, kai.GetChildAtPoint(new Point(tc.Left + r.X + r.Width / 2, tc.Top + r.Y + r.Height / 2)));
            }
        }

        [Fact]
        public void KullaniciEklemeKotaDemoVeBosluklaReddedilir()
        {
            // The local user quota: with the quota at the number of listed users, no new user.
            VeriServisleri.KullaniciSayisiLocal = 1;
            var frm = ListeyiAc();
            Kontrol<Button>(frm, "btnYeniKullanici").PerformClick();
            // The refusal is shown as a message, and the add/edit form never opens.
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Kullanıcı ekleme hakkınız dolmuştur"));
            Assert.Null(IslemFormu());
            // A quota of 2 lets the next click open the form.
            VeriServisleri.KullaniciSayisiLocal = 2;

            Kontrol<Button>(frm, "btnYeniKullanici").PerformClick();
            var kai = IslemFormu();
            Kontrol<TextBox>(kai, "txtKullaniciAdi").Text = "h8 bosluk";
            Kontrol<TextBox>(kai, "txtSifre").Text = "x";
            // A name with a space is refused before an empty name is tried.
            Kontrol<Button>(kai, "btnKaydet").PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("boşluk içeremez"));
            Kontrol<TextBox>(kai, "txtKullaniciAdi").Text = "";
            Kontrol<Button>(kai, "btnKaydet").PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("boş geçilemez"));

            string vno = VeriServisleri.Vno;
            // Setting the first demo tax number makes the session count as a demo account; it is
            // put back right after the click, before any assert can fail.
            VeriServisleri.Vno = VeriServisleri.demoverginumarasi[0];
            Kontrol<TextBox>(kai, "txtKullaniciAdi").Text = "h8demo";
            Kontrol<Button>(kai, "btnKaydet").PerformClick();
            VeriServisleri.Vno = vno;
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Demo hesapta"));
            // None of the three save attempts stored a row.
            Assert.Null(Deger("select id from users where kullanici like 'h8%'"));
        }

        [Fact]
        public void LisansSunucusuYoluVeUcretsizSurumKullaniciEklemeyiReddeder()
        {
            // Not a local install: the user server decides; its stand-in refuses, or nothing answers.
            Properties.Settings.Default.LocalMi = false;
            var frm = ListeyiAc();
            Kontrol<Button>(frm, "btnYeniKullanici").PerformClick();
            // Either text passes: the call to the server failed, or the server refused the
            // request.
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("İşlemi başarısız oldu") || m.Contains("Kullanıcı ekleme hakkınız dolmuştur"));
            Assert.Null(IslemFormu());
            // Closed before reopening, so only one list is open.
            frm.Close();

            VeriServisleri.ProgramTuru = ProgramTuru.Ucretsiz;
            frm = ListeyiAc();
            // In the free edition, the list opens with both add and delete disabled.
            Assert.False(Kontrol<Button>(frm, "btnYeniKullanici").Enabled);
            Assert.False(Kontrol<Button>(frm, "btnKullaniciSil").Enabled);
        }

        [Fact]
        public void KullaniciProgramAyarlariSecilenKullaniciyaYazilir()
        {
            string ad = "h8p" + ek;
            // Adds the user, then opens that same user's edit form from the list that the add left
            // open.
            var kai = DuzenlemeyeAc(KullaniciEkle(ad), ad);
            string baslik = null;
            EkAyarlar(kai, kpa =>
            {
                baslik = Kontrol<Label>(kpa, "lblAyarBaslik").Text;
                Ayar(kpa, "FaturafrmdgvFaturalarIlkAcilisLimit").AyarDeger = "250";
                Onayla(() => Kontrol<Button>(kpa, "btnKaydet").PerformClick());
            });
            // The settings window's heading starts with the chosen user's name, not with the
            // logged-in user's.
            Assert.StartsWith(ad, baslik);
            // The user window's KAYDET keeps that setting and saves a change made on its Fatura tab.
            Kontrol<CheckBox>(kai, "chkSatisMustahsilStopajGenelToplamDus").Checked = true;
            // The user window's own save also writes programAyarListe, keeping the 250 saved from
            // the settings window.
            Kontrol<Button>(kai, "btnKaydet").PerformClick();
            string json = Deger("select programAyarListe from users where kullanici = @p0", ad).ToString();
            Assert.Contains("250", json);
            // The column holds a JSON list of AyarAdi/AyarDeger pairs.
            var ayarlar = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<VeriServisleri.ProgramGenelAyarlar>>(json);
            // The Fatura tab checkbox is stored under SatisYapfrmStopajMustahsilGenelToplamDus.
            Assert.Equal("True", ayarlar.First(a => a.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").AyarDeger);
            // Convert.ToString turns a NULL column into "", so admin's list, which the change did
            // not touch, is checked even when empty.
            Assert.DoesNotContain("250", Convert.ToString(Deger("select programAyarListe from users where kullanici = 'admin'")));
        }

        [Fact]
        public void KullaniciProgramAyarlariEksikVeyaBozukListedenAcilir()
        {
            string ad = "h8q" + ek;
            var kai = DuzenlemeyeAc(KullaniciEkle(ad), ad);
            // A list saved before a setting existed: saving adds the missing ones.
            Sql("update users set programAyarListe = @p0 where kullanici = @p1", "[{\"AyarAdi\":\"Kusurat\",\"AyarDeger\":\"2\"}]", ad);
            EkAyarlar(kai, kpa => Onayla(() => Kontrol<Button>(kpa, "btnKaydet").PerformClick()));
            // A setting that was missing from the stored list is present after saving.
            Assert.Contains("SatisYapfrmIskontoOranMax", Deger("select programAyarListe from users where kullanici = @p0", ad).ToString());
            // A list that cannot be read: the error is shown and the window closes unfilled.
            Sql("update users set programAyarListe = 'bozuk' where kullanici = @p0", ad);
            // Emptied so the assert below sees only the messages from this opening.
            TestOrtami.Mesajlar.Clear();
            bool acikKaldi = false;
            // The flag stays false when the window never stays open for three quiet ticks.
            EkAyarlar(kai, kpa => acikKaldi = true);
            Assert.False(acikKaldi);
            // "Unexpected character" is the start of Newtonsoft.Json's parse error, which the
            // window shows as it closes.
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Unexpected character"));
        }

        [Fact]
        public void SubeEklenirDuzenlenirSilinirMerkezKorunur()
        {
            var liste = new SubeTanimlafrm();
            liste.Show();
            // Opening the branch list raises no message.
            Assert.Empty(TestOrtami.Mesajlar);
            Kontrol<Button>(liste, "btnYeniSube").PerformClick();
            var ekle = (SubeEklefrm)Application.OpenForms["SubeEklefrm"];
            Kontrol<TextBox>(ekle, "txtSubeAdi").Text = "H8 Şube " + ek;
            Kontrol<Button>(ekle, "btnTamam").PerformClick();
            // The new branch is found by its unique name, and its id is then used to follow the
            // rename and the delete.
            object id = Deger("select id from subeler where subeAdi = @p0", "H8 Şube " + ek);
            Assert.NotNull(id);

            var dgv = Kontrol<DataGridView>(liste, "dgvSube");
            // Row index of the first branch whose subeAdi matches; it throws if none does.
            Func<string, int> satir = ad => dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["subeAdi"].Value.ToString() == ad).Index;
            TestOrtami.Cagir(liste, "dgvSube_RowEnter", dgv, new DataGridViewCellEventArgs(0, satir("H8 Şube " + ek)));
            Kontrol<Button>(liste, "btnSubeDuzenle").PerformClick();
            ekle = (SubeEklefrm)Application.OpenForms["SubeEklefrm"];
            // The edit form opens filled with the selected branch's name.
            Assert.Equal("H8 Şube " + ek, Kontrol<TextBox>(ekle, "txtSubeAdi").Text);
            Kontrol<TextBox>(ekle, "txtSubeAdi").Text = "H8 Şube2 " + ek;
            Kontrol<Button>(ekle, "btnTamam").PerformClick();
            Assert.Equal("H8 Şube2 " + ek, Deger("select subeAdi from subeler where id = @p0", id));

            TestOrtami.Cagir(liste, "dgvSube_RowEnter", dgv, new DataGridViewCellEventArgs(0, satir("Merkez")));
            // Both delete, confirmed with Yes, and edit are tried on Merkez; each is refused with
            // its own message, and the row stays.
            Onayla(() => Kontrol<Button>(liste, "btnSubeSil").PerformClick());
            Kontrol<Button>(liste, "btnSubeDuzenle").PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Merkez şubesi silinemez"));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Merkez şubesi düzenlenemez"));
            Assert.NotNull(Deger("select id from subeler where subeAdi = 'Merkez'"));

            TestOrtami.Cagir(liste, "dgvSube_RowEnter", dgv, new DataGridViewCellEventArgs(0, satir("H8 Şube2 " + ek)));
            // The renamed branch, unlike Merkez, is deleted.
            Onayla(() => Kontrol<Button>(liste, "btnSubeSil").PerformClick());
            Assert.Null(Deger("select id from subeler where id = @p0", id));
        }

        [Fact]
        public void TeklifDurumuEklenirSonKalanDurumDuzenlenirSilinir()
        {
            // A branch of its own, so its list starts empty.
            VeriServisleri.kullanici_subeAdi = "H8 Teklif " + ek;
            var liste = new TeklifDurumTanimlafrm();
            liste.Show();
            Kontrol<Button>(liste, "btnYeniDurum").PerformClick();
            var ekle = (TeklifDurumEklefrm)Application.OpenForms["TeklifDurumEklefrm"];
            // An empty status is refused before the real one is typed.
            Kontrol<Button>(ekle, "btnTeklifDurumEkleOK").PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Durum alanını boş"));
            Kontrol<TextBox>(ekle, "txtDurum").Text = "H8 Beklemede";
            Kontrol<Button>(ekle, "btnTeklifDurumEkleOK").PerformClick();

            // The only status left can be edited and deleted.
            var dgv = Kontrol<DataGridView>(liste, "dgvTeklifDurum");
            // The list is filtered to the new branch, so exactly one row shows.
            Assert.Equal(1, dgv.Rows.Count);
            TestOrtami.Cagir(liste, "dgvTeklifDurum_RowEnter", dgv, new DataGridViewCellEventArgs(0, 0));
            Kontrol<Button>(liste, "btnDurumDuzenle").PerformClick();
            ekle = (TeklifDurumEklefrm)Application.OpenForms["TeklifDurumEklefrm"];
            Assert.Equal("H8 Beklemede", Kontrol<TextBox>(ekle, "txtDurum").Text);
            Kontrol<TextBox>(ekle, "txtDurum").Text = "H8 Onaylandı";
            Kontrol<Button>(ekle, "btnTeklifDurumEkleOK").PerformClick();
            // The edit overwrites the single row of this branch.
            Assert.Equal("H8 Onaylandı", Deger("select durum from teklifsiparis_durum where subeAdi = @p0", "H8 Teklif " + ek));

            TestOrtami.Cagir(liste, "dgvTeklifDurum_RowEnter", dgv, new DataGridViewCellEventArgs(0, 0));
            Onayla(() => Kontrol<Button>(liste, "btnDurumSil").PerformClick());
            // Deleting the only status leaves none for the branch.
            Assert.Null(Deger("select id from teklifsiparis_durum where subeAdi = @p0", "H8 Teklif " + ek));
        }
    }
}
