/*
 * Integration tests that drive the main accounting window against the test database, one behaviour
 * per test. Each test seeds its own rows through TestOrtami.Sql, using the run-specific suffix ek
 * so they can be told apart from rows left by earlier runs. The main window is opened the way the
 * login does it. Private controls and fields are reached by reflection through Alan, and private
 * event handlers are called by name through TestOrtami.Cagir. Results are read back from grid
 * DataTables with Hucre, from label texts and from the messages collected in TestOrtami.Mesajlar.
 * Some tests change shared static state in VeriServisleri and restore it before they end.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // The main window's own jobs (survey anaform.md §2): balance lists, items due, price and stock
    // lookups, totals, the cash/bank chart, currency rates, main-button settings, F keys, exit,
    // log out, branch and period change. Each test opens the main window as the login does.
    [Collection("Veritabani")]
    public class AnaFormTestleri : IDisposable
    {
        /// <summary>
        /// The main window for the current test. xUnit builds a new class instance for every test,
        /// so each test starts with its own freshly loaded window.
        /// </summary>
        readonly AnaForm frm;
        /// <summary>
        /// Keeps the tick digits after the eighth, the part that changes from run to run. It is
        /// appended to names, barcodes and descriptions so lookups by text find only this run's
        /// rows.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>
        /// Giris runs before any form is built. The Turkish culture is set next, so numbers
        /// formatted by the form and by the assertions (such as ToString("N")) both use the comma
        /// decimal separator.
        /// </summary>
        public AnaFormTestleri()
        {
            TestOrtami.Giris();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            frm = Ac();
        }

        // As the program does: the login form is shown, then opens the main window and hides.
        static AnaForm Ac()
        {
            var giris = new KullaniciGirisifrm();
            giris.Show();
            // Tests call Ac again when they need a second window that reloads settings saved by
            // the first one; the window opened here stays open until Dispose.
            return giris.AnaFormuAc();
        }

        public void Dispose()
        {
            // ToList takes a copy first, because closing a form changes Application.OpenForms
            // while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Main windows get OturumuKapat set before Close. Without it, Close asks for exit
                // confirmation and the window stays open, as CikisOnaysizKapanmazOnaylaninKapanir
                // shows.
                if (f is AnaForm) Alan<object>(f, "OturumuKapat", true);
                f.Close();
            }
        }

        /// <summary>
        /// Finds an instance field by name, public or not. When yeni is given, it stores yeni and
        /// then returns the field's value cast to T. A null yeni only reads, so this helper can
        /// never set a field to null. An unknown name leaves fi null and the call throws.
        /// </summary>
        static T Alan<T>(object o, string ad, object yeni = null)
        {
            FieldInfo fi = o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (yeni != null) fi.SetValue(o, yeni);
            return (T)fi.GetValue(o);
        }



        /// <summary>
        /// Adds one customer card in branch Merkez and one cash movement for it. The value Sql
        /// returns is used as the card id. For example, borc 500 and alacak 200 give the balance of
        /// 300 that the debtor list should show.
        /// </summary>
        static long Cari(string unvan, decimal borc, decimal alacak, int personel = 0)
        {
            long id = TestOrtami.Sql("insert into cari_kart (fatura_unvan, subeAdi, personelMi) values (@p0, 'Merkez', @p1)", unvan, personel);
            TestOrtami.Sql("insert into cari_isl (cari_id, tarih, borc, alacak, tip, cek_id, odeme_sekli, subeAdi) values (@p0, '2031-01-05', @p1, @p2, 0, 0, 'Nakit', 'Merkez')", id, borc, alacak);
            return id;
        }

        /// <summary>
        /// Returns the kolon value of the first row whose anahtarKolon text equals anahtar, or null
        /// when no row matches; tests use the null to assert a row is absent. The grid must be
        /// bound to a DataTable, otherwise the cast throws.
        /// </summary>
        static object Hucre(DataGridView dgv, string kolon, string anahtarKolon, string anahtar)
        {
            DataRow r = ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().FirstOrDefault(x => x[anahtarKolon].ToString() == anahtar);
            return r == null ? null : r[kolon];
        }

        /// <summary>
        /// The first card has a balance of 500 − 200 = 300, so it belongs in the debtor list. The
        /// second has 200 − 500 = −300, so it belongs only in the creditor list, where the sign is
        /// kept.
        /// </summary>
        [Fact]
        public void BorcluVeAlacakliCarilerBakiyeyleListelenir()
        {
            Cari("H3 Borçlu " + ek, 500, 200);
            Cari("H3 Alacaklı " + ek, 200, 500);
            Alan<Button>(frm, "btnBorcluCariler").PerformClick();
            Alan<Button>(frm, "btnAlacakliCariler").PerformClick();
            var borclu = Alan<DataGridView>(frm, "dgvBorcluCariListele");
            var alacakli = Alan<DataGridView>(frm, "dgvAlacakCariListele");
            // Both sides are compared as objects, so the Bakiye cell must hold a decimal; a double
            // 300 would not be equal.
            Assert.Equal(300m, Hucre(borclu, "Bakiye", "fatura_unvan", "H3 Borçlu " + ek));
            Assert.Null(Hucre(borclu, "Bakiye", "fatura_unvan", "H3 Alacaklı " + ek));
            Assert.Equal(-300m, Hucre(alacakli, "Bakiye", "fatura_unvan", "H3 Alacaklı " + ek));
        }

        [Fact]
        public void PersonelCarisiYalnizPersonelTakipYetkisiyleGorunur()
        {
            Cari("H3 Personel " + ek, 100, 0, 1);
            // This is the logged-in user's permission row. Editing it in place changes what the
            // next refresh reads, with no reload from the database.
            var izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
            var dgv = Alan<DataGridView>(frm, "dgvBorcluCariListele");
            izin["personel_Takip"] = "True";
            // The grid was filled when the window opened, so it has to be refreshed by hand after
            // the permission changes.
            frm.dgvCariBorcluGuncelle();
            Assert.Equal(100m, Hucre(dgv, "Bakiye", "fatura_unvan", "H3 Personel " + ek));
            izin["personel_Takip"] = "False";
            frm.dgvCariBorcluGuncelle();
            Assert.Null(Hucre(dgv, "Bakiye", "fatura_unvan", "H3 Personel " + ek));
        }

        [Fact]
        public void VadeliIslemlerTarihAraligindaTaksitCariVeCekleriGosterir()
        {
            long cari = TestOrtami.Sql("insert into cari_kart (fatura_unvan, subeAdi, personelMi) values (@p0, 'Merkez', 0)", "H3 Vadeli " + ek);
            // This row and the next have the same dates and differ only in payment type. The
            // open-account row (750) must be listed and the cash row (90) must not.
            TestOrtami.Sql("insert into cari_isl (cari_id, tarih, vade, borc, alacak, tip, cek_id, odeme_sekli, aciklama, subeAdi) values (@p0, '2031-04-01', '2031-04-10', 750, 0, 0, 0, 'Açık Hesap', @p1, 'Merkez')", cari, "H3 cari " + ek);
            TestOrtami.Sql("insert into cari_isl (cari_id, tarih, vade, borc, alacak, tip, cek_id, odeme_sekli, aciklama, subeAdi) values (@p0, '2031-04-01', '2031-04-10', 90, 0, 0, 0, 'Nakit', @p1, 'Merkez')", cari, "H3 nakit " + ek);
            long taksit = TestOrtami.Sql("insert into taksit (cari_id, cari_unvan, subeAdi) values (@p0, @p1, 'Merkez')", cari, "H3 Vadeli " + ek);
            // An unpaid instalment with 120 remaining. It should appear in the borc column.
            TestOrtami.Sql("insert into taksit_isl (taksit_id, cari_id, vade_tarihi, aciklama, kalan, durum, subeAdi) values (@p0, @p1, '2031-04-12', @p2, 120, 'Bekliyor', 'Merkez')", taksit, cari, "H3 taksit " + ek);
            TestOrtami.Sql("insert into cek (cari_id, vade_tarihi, aciklama, tutar, cek_turu, cek_durumu, subeAdi) values (@p0, '2031-04-15', @p1, 300, 'MÜŞTERİ EVRAĞI', 'BEKLEMEDE', 'Merkez')", cari, "H3 müşteri çeki " + ek);
            TestOrtami.Sql("insert into cek (cari_id, vade_tarihi, aciklama, tutar, cek_turu, cek_durumu, subeAdi) values (@p0, '2031-04-16', @p1, 400, 'KENDİ EVRAĞIMIZ', 'BEKLEMEDE', 'Merkez')", cari, "H3 kendi çekimiz " + ek);

            // The assertions read the grid straight after the dates are set, so changing the
            // pickers is what reloads the list; the button only brings up the panel.
            Alan<Button>(frm, "btnVadeliIslemler").PerformClick();
            Alan<DateTimePicker>(frm, "dtpIlkTarih").Value = new DateTime(2031, 4, 9);
            Alan<DateTimePicker>(frm, "dtpSonTarih").Value = new DateTime(2031, 4, 20);
            var dgv = Alan<DataGridView>(frm, "dgvTarihiGecenTaksitler");
            Assert.Equal(750m, Convert.ToDecimal(Hucre(dgv, "borc", "aciklama", "H3 cari " + ek)));
            Assert.Null(Hucre(dgv, "borc", "aciklama", "H3 nakit " + ek));
            Assert.Equal(120m, Convert.ToDecimal(Hucre(dgv, "borc", "aciklama", "H3 taksit " + ek)));
            // A customer's cheque is owed to us (borc); our own cheque is owed by us (alacak).
            Assert.Equal(300m, Convert.ToDecimal(Hucre(dgv, "borc", "aciklama", "H3 müşteri çeki " + ek)));
            Assert.Equal(400m, Convert.ToDecimal(Hucre(dgv, "alacak", "aciklama", "H3 kendi çekimiz " + ek)));
            Assert.Equal(0m, Convert.ToDecimal(Hucre(dgv, "borc", "aciklama", "H3 kendi çekimiz " + ek)));

            // Moving the end date before the instalment's due day drops it. The grid object stays
            // the same, so the same dgv reference reads the new rows.
            Alan<DateTimePicker>(frm, "dtpSonTarih").Value = new DateTime(2031, 4, 11);
            Assert.Null(Hucre(dgv, "borc", "aciklama", "H3 taksit " + ek));
        }

        [Fact]
        public void FiyatSorgulamaBarkodPaketBarkoduVeAdlaBulur()
        {
            string barkod = "869" + ek;
            // The base price of 25.5 is stored on the stock row. The next insert adds price-list
            // entry 2 as the text "22,5", and the one after adds a package barcode "P"+barcode for
            // six of the item.
            long stok = TestOrtami.Sql("insert into stok (kod, ad, BARKOD, s_fiyat, subeAdi) values (@p0, @p1, @p2, 25.5, 'Merkez')", "H3K" + ek, "H3 Fiyat Ürünü " + ek, barkod);
            TestOrtami.Sql("insert into stokfiyatlar (sirano, stok_id, s_fiyat) values (2, @p0, '22,5')", stok);
            TestOrtami.Sql("insert into StokPaketGrup (Barkod, StokBarkod, Miktar, subeAdi) values (@p0, @p1, '6', 'Merkez')", "P" + barkod, barkod);
            var txt = frm.txtHizliFiyatSorgula;
            var dgv = Alan<DataGridView>(frm, "dgvFiyatSorgulama");
            // A scanner's leading line break is dropped also when no package barcode matches.
            foreach (string aranan in new[] { barkod, "\r\n" + barkod, "P" + barkod, "Fiyat Ürünü " + ek })
            {
                txt.Text = aranan;
                // A key press cannot be sent with PerformClick, so the private KeyDown handler is
                // called directly with Return.
                TestOrtami.Cagir(frm, "txtHizliFiyatSorgula_KeyDown", txt, new KeyEventArgs(Keys.Return));
                DataTable dt = (DataTable)dgv.DataSource;
                // Each of the four search texts must give the same two rows: the card's base price
                // first, then the price-list price.
                Assert.Equal(2, dt.Rows.Count);
                // The first price is parsed with the invariant culture. The second is compared as
                // the stored text "22,5".
                Assert.Equal(25.5m, decimal.Parse(dt.Rows[0]["s_fiyat"].ToString(), CultureInfo.InvariantCulture));
                Assert.Equal("22,5", dt.Rows[1]["s_fiyat"].ToString());
            }
        }

        [Fact]
        public void SubelerdeBakiyeGirisCikisFarkiniDepoyaGoreVerir()
        {
            long stok = TestOrtami.Sql("insert into stok (kod, ad, BARKOD, subeAdi) values (@p0, @p1, @p2, 'Merkez')", "H3B" + ek, "H3 Bakiye Ürünü " + ek, "B" + ek);
            long depo = TestOrtami.Sql("insert into stok_depo (depo, subeAdi) values (@p0, 'Merkez')", "H3 Depo " + ek);
            // Two receipts and one issue in a single store: 10 + 2,5 − 4 = 8.5. The quantities are
            // stored as comma-decimal text, so the balance has to read "2,5" as 2.5.
            TestOrtami.Sql("insert into stok_isl (stok_id, depo_id, tur, adet, subeAdi) values (@p0, @p1, 'GİRİŞ', '10', 'Merkez'), (@p0, @p1, 'GİRİŞ', '2,5', 'Merkez'), (@p0, @p1, 'ÇIKIŞ', '4', 'Merkez')", stok, depo);
            var txt = Alan<TextBox>(frm, "txtSubeBakiyeSorgula");
            txt.Text = "B" + ek;
            TestOrtami.Cagir(frm, "txtSubeBakiyeSorgula_KeyDown", txt, new KeyEventArgs(Keys.Return));
            DataTable dt = (DataTable)Alan<DataGridView>(frm, "dgvSubeBakiyeSorgula").DataSource;
            Assert.Single(dt.Rows);
            Assert.Equal(8.5, Convert.ToDouble(dt.Rows[0]["bakiye"]));
            Assert.Equal("H3 Depo " + ek, dt.Rows[0]["depo"]);
            // The search box is emptied after a search so that the next scan starts clean.
            Assert.Equal("", txt.Text);
        }

        [Fact]
        public void SatisAnaliziIadeyiDusupAlacakVeBorcuToplar()
        {
            // The day's invoices and movements are deleted first, so the totals contain only the
            // rows seeded below.
            TestOrtami.Sql("delete from FATURA where FAT_TARIH between '2031-06-07' and '2031-06-07 23:59:59'");
            TestOrtami.Sql("delete from cari_isl where tarih between '2031-06-07' and '2031-06-07 23:59:59'");
            TestOrtami.Sql("insert into FATURA (FATURA_TURU, GTOPLAM, FAT_TARIH, subeAdi) values ('SATIŞ FATURASI', 1000, '2031-06-07 10:00', 'Merkez'), ('SATIŞ FATURASI İADESİ', 200, '2031-06-07 11:00', 'Merkez'), ('ALIŞ FATURASI', 50, '2031-06-07', 'Merkez')");
            // Only the tip 0 receivable (300) and the tip 3 debt (70) should be counted. The tip 1
            // receivable of 40 must be left out of the totals.
            TestOrtami.Sql("insert into cari_isl (cari_id, tarih, borc, alacak, tip, cek_id, odeme_sekli, subeAdi) values (0, '2031-06-07', 0, 300, 0, 0, 'Nakit', 'Merkez'), (0, '2031-06-07', 0, 40, 1, 0, 'Nakit', 'Merkez'), (0, '2031-06-07', 70, 0, 3, 0, 'Nakit', 'Merkez')");
            Alan<DateTimePicker>(frm, "dtpIlkTarihSatis").Value = new DateTime(2031, 6, 7);
            Alan<DateTimePicker>(frm, "dtpSonTarihSatis").Value = new DateTime(2031, 6, 7);
            Alan<Button>(frm, "btnSatisAnaliziYenile").PerformClick();
            // Sale 1000 minus sale return 200 gives 800; the purchase invoice of 50 is ignored.
            // The expected text uses the same tr-TR "N" format as the label.
            Assert.Equal(800.0.ToString("N"), Alan<Label>(frm, "lblToplamSatis").Text);
            Assert.Equal(300.0.ToString("N"), Alan<Label>(frm, "lblToplamAlacak").Text);
            Assert.Equal(70.0.ToString("N"), Alan<Label>(frm, "lblToplamBorc").Text);
        }

        [Fact]
        public void KasaVeBankaGrafigiBakiyeleriGosterir()
        {
            // The button shows only with the user's ToplamPara setting on.
            var ayar = VeriServisleri.AyarGetir("ToplamPara");
            // The setting is read when a window opens, so the old value is restored as soon as the
            // window that needs True has been built.
            string eski = ayar.AyarDeger;
            ayar.AyarDeger = "False";
            Assert.False(Alan<Button>(Ac(), "btnToplamPara").Visible);
            ayar.AyarDeger = "True";
            // This local window hides the field of the same name; the field's window stays open
            // and is closed in Dispose.
            AnaForm frm = Ac();
            ayar.AyarDeger = eski;
            var chart = Alan<System.Windows.Forms.DataVisualization.Charting.Chart>(frm, "chrToplamBakiye");
            Alan<Button>(frm, "btnToplamPara").PerformClick();
            // The starting totals are captured first, so the test holds however much cash and bank
            // data the database already has.
            double kasa = chart.Series["Kasa"].Points[0].YValues[0], banka = chart.Series["Banka"].Points[0].YValues[0];
            // Cash goes in with type 'GİRİŞ(+)' and out with 'ÇIKIŞ': 500 − 200 = +300. On the
            // next line the bank in-type is plain 'GİRİŞ': 1000 − 300 = +700.
            TestOrtami.Sql("insert into kasalar_isl (tip, tutar, subeAdi) values ('GİRİŞ(+)', 500, 'Merkez'), ('ÇIKIŞ', 200, 'Merkez')");
            TestOrtami.Sql("insert into banka_isl (tip, tutar, subeAdi) values ('GİRİŞ', 1000, 'Merkez'), ('ÇIKIŞ', 300, 'Merkez')");
            Alan<Button>(frm, "btnToplamBakiyeYenile").PerformClick();
            // Still exactly one point after the refresh, so refreshing replaces the series points
            // instead of adding to them.
            Assert.Single(chart.Series["Kasa"].Points);
            Assert.Equal(kasa + 300, chart.Series["Kasa"].Points[0].YValues[0], 2);
            Assert.Equal(banka + 700, chart.Series["Banka"].Points[0].YValues[0], 2);
        }

        [Fact]
        public void DovizKurlariTarihinKurunuVerirErisimDenetimiGecmezseDegismez()
        {
            var cmb = Alan<ComboBox>(frm, "cmbDovizCinsi");
            var dtp = Alan<DateTimePicker>(frm, "dtpDovizTarihi");
            int onceki = cmb.Items.Count;
            // Changing the date is what would refresh the list. When the reachability check fails,
            // the item count must stay as it was.
            dtp.Value = new DateTime(2026, 11, 30);
            // The refresh runs only after the TCP check to a public host passes.
            if (!AnaForm.InternetKontrol())
                Assert.Equal(onceki, cmb.Items.Count);
            // The refresh is called directly, whatever the check returned, before the USD entry is
            // looked up and selected.
            frm.dovizListeYenile();
            var usd = cmb.Items.Cast<DovizKurlari.Doviz>().First(x => x.Kod == "USD");
            Assert.Equal(42.5, usd.ForexBuying, 4);
            cmb.SelectedItem = usd;
            frm.dovizSeciliYenile();
            Assert.Equal(42.5.ToString(), Alan<Label>(frm, "lblDovizAlisFiyati").Text);

            // A failed lookup yields a single entry that carries the error text as its name
            // instead of an exception. On the next line a weekend date also yields a single entry,
            // this one explaining the weekend.
            Assert.Equal("Doviz bilgisi alırken sorun oluştu!", DovizKurlari.DovizListeGetir(new DateTime(2025, 1, 6)).Single().Isim);
            Assert.StartsWith("Hafta sonu", DovizKurlari.DovizListeGetir(new DateTime(2026, 12, 5)).Single().Isim);
        }

        [Fact]
        public void AnaEkranButonlariKullaniciyaGoreSaklanir()
        {
            // This user's saved button list is deleted, so every main button starts out visible.
            TestOrtami.Sql("delete from genelayar where AyarAdi = 'AnaForm.KisayolButonlari' and KullaniciID = @p0", VeriServisleri.kullanici_id);
            // The first menu call puts the panel into edit mode, where each button shows a pbCarpi
            // picture; clicking that picture marks the button as hidden.
            TestOrtami.Cagir(frm, "anaEkranButonAyarlaToolStripMenuItem_Click", frm, EventArgs.Empty);
            var flp = Alan<FlowLayoutPanel>(frm, "flpButonlar");
            var tik = (PictureBox)flp.Controls["btnBanka"].Controls["pbCarpi"];
            TestOrtami.Cagir(frm, "PbCarpi_Click", tik, EventArgs.Empty);
            ((Button)flp.Controls["btnAyarKaydet"]).PerformClick();
            Assert.False(flp.Controls["btnBanka"].Visible);
            // The saved value is a comma-separated list of hidden button names. It must contain
            // btnBanka and not btnKasalar, which was left alone.
            string kayit = VeriServisleri.goster("select AyarDeger from genelayar where AyarAdi = 'AnaForm.KisayolButonlari' and KullaniciID = " + VeriServisleri.kullanici_id, false).Tables[0].Rows[0][0].ToString();
            Assert.Contains("btnBanka", kayit.Split(','));
            Assert.DoesNotContain("btnKasalar", kayit.Split(','));

            // A new window reads the saved list when it loads and hides only the listed buttons.
            AnaForm yeni = Ac();
            var flp2 = Alan<FlowLayoutPanel>(yeni, "flpButonlar");
            Assert.False(flp2.Controls["btnBanka"].Visible);
            Assert.True(flp2.Controls["btnKasalar"].Visible);
            // Ticking it again and saving shows it and drops it from the list.
            TestOrtami.Cagir(yeni, "anaEkranButonAyarlaToolStripMenuItem_Click", yeni, EventArgs.Empty);
            TestOrtami.Cagir(yeni, "PbCarpi_Click", flp2.Controls["btnBanka"].Controls["pbCarpi"], EventArgs.Empty);
            // Calling the menu item a second time leaves edit mode and saves, with no
            // btnAyarKaydet click. After it the list no longer holds btnBanka.
            TestOrtami.Cagir(yeni, "anaEkranButonAyarlaToolStripMenuItem_Click", yeni, EventArgs.Empty);
            Assert.True(flp2.Controls["btnBanka"].Visible);
            kayit = VeriServisleri.goster("select AyarDeger from genelayar where AyarAdi = 'AnaForm.KisayolButonlari' and KullaniciID = " + VeriServisleri.kullanici_id, false).Tables[0].Rows[0][0].ToString();
            Assert.DoesNotContain("btnBanka", kayit.Split(','));
        }

        [Fact]
        public void EksikKurAyariYuklemeyiYarimBirakmaz()
        {
            // The setting is removed only from the in-memory list, so the window has to load
            // without it.
            VeriServisleri.ProgramGenelAyarlarListe.RemoveAll(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek");
            AnaForm yeni = Ac();
            // ProgramAcildi is true only if loading ran to its end. No message with " 1000" in it
            // may have been raised along the way.
            Assert.True(Alan<bool>(yeni, "ProgramAcildi"));
            Assert.DoesNotContain(TestOrtami.Mesajlar, m => m.StartsWith("1000") || m.Contains(" 1000"));
        }

        [Fact]
        public void BaslikDonemSubeVeKullaniciyiGosterir()
        {
            // The period is kept with an underscore but shown in the title without it.
            Assert.Contains("Dönem: " + TestOrtami.Donem.Replace("_", ""), frm.Text);
            Assert.Contains("Şube: Merkez", frm.Text);
            Assert.Contains("Kullanıcı: admin", frm.Text);
        }

        [Fact]
        public void FTuslariEkranlariniAcar()
        {
            var tuslar = new (Keys, string)[] { (Keys.F1, "CariHesaplarfrm"), (Keys.F2, "StokKartlarifrm"), (Keys.F3, "TaksitTakipfrm"), (Keys.F4, "SatisYapfrm"), (Keys.F5, "Faturafrm"), (Keys.F6, "Kasalarfrm"), (Keys.F7, "TeklifSiparisfrm"), (Keys.F8, "EFaturafrm"), (Keys.F10, "SatisYapfrm") };
            // F9 opens quick sale, or its settings screen (after a warning) while the user has none.
            TestOrtami.Cagir(frm, "AnaForm_KeyDown", frm, new KeyEventArgs(Keys.F9));
            // DoEvents lets the opened form finish showing before OpenForms is searched.
            Application.DoEvents();
            Form hizli = Application.OpenForms["HizliSatisYapfrm"] ?? Application.OpenForms["HizliSatisAyarfrm"];
            Assert.NotNull(hizli);
            hizli.Close();
            // KeyPreview must be on so that F keys reach the form's KeyDown even while a child
            // control has focus.
            Assert.True(frm.KeyPreview);
            // F4 and F10 both open the sale screen. Each screen is closed before the next key, so
            // every lookup by name finds only the form that key just opened.
            foreach (var (tus, form) in tuslar)
            {
                TestOrtami.Cagir(frm, "AnaForm_KeyDown", frm, new KeyEventArgs(tus));
                Application.DoEvents();
                Assert.True(Application.OpenForms[form] != null, tus + " → " + form + " " + string.Join("|", TestOrtami.Mesajlar));
                Application.OpenForms[form].Close();
            }
        }

        [Fact]
        public void MenudenAcilanKucukEkranlarAcilir()
        {
            var ekranlar = new (string, string)[] {
                ("programHakkındaToolStripMenuItem_Click", "Hakkindafrm"), ("btnYardim_Click", "Hakkindafrm"),
                ("hesapBilgilerimToolStripMenuItem_Click", "HesapBilgilerimfrm"), ("kurBilgisiAyarlarıToolStripMenuItem_Click", "KurBilgilerifrm"),
                ("güncellemeKontrolEtToolStripMenuItem_Click", "GuncellemeKontrolEtfrm"), ("tslisansIslemleri_Click", "elnovanKontrolfrm"),
                ("aPIAyarlarıToolStripMenuItem_Click", "MokaAyarlar"), ("mailAyarlarıToolStripMenuItem_Click", "mailAyari"),
                ("btnPrimTanimla_Click", "primPersonelAyarlarfrm"), ("aLIŞSATIŞPANELAYARLARIToolStripMenuItem_Click", "SatisyapAyarFrm"),
                ("faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem_Click", "FaturaIrsaliyeAciklamaTanimlamafrm"),
                ("tevkifatOranAyarıToolStripMenuItem_Click", "TevkifatOranAyarifrm"), ("stokPaketGrupToolStripMenuItem_Click", "StokPaketGrup"),
                ("stokBirleştirToolStripMenuItem_Click", "StokBirlestirfrm"), ("btnGiderler_Click", "GelirGiderfrm"),
                ("gelirGiderToolStripMenuItem1_Click", "GelirGiderfrm"), ("teklifSiparişKayıtlarıToolStripMenuItem_Click", "TeklifSiparisfrm"),
                ("teklifSiparişAçıklamaTanımlamaToolStripMenuItem_Click", "TeklifSiparisAciklamaTanimlamafrm"),
                ("şirketBilgilerimToolStripMenuItem_Click", "FirmaBilgileri"), ("cariGrupTanımlarıToolStripMenuItem_Click", "CariGruplarfrm"),
                ("stokBirimleriToolStripMenuItem_Click", "StokBirimlerfrm"), ("bankaİşlemleriToolStripMenuItem_Click_1", "Bankafrm"),
                ("btnBanka_Click", "Bankafrm"), ("taksitTakibiToolStripMenuItem_Click", "TaksitTakipfrm") };
            // Screens opened modally are closed as they appear, keeping their names.
            var modaller = new System.Collections.Generic.List<string>();
            // Modal screens block the handler call until they close, so this timer closes them
            // every 100 ms and records their names. Message boxes are skipped and left to
            // TestOrtami, which collects their text in Mesajlar.
            var kapatici = new System.Windows.Forms.Timer { Interval = 100 };
            kapatici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                {
                    modaller.Add(f.Name);
                    f.Close();
                }
            };
            kapatici.Start();
            try
            {
                foreach (var (isleyici, form) in ekranlar)
                {
                    modaller.Clear();
                    TestOrtami.Cagir(frm, isleyici, frm, EventArgs.Empty);
                    Application.DoEvents();
                    Form acilan = Application.OpenForms[form];
                    // A modeless screen is still open and is found by name. A modal one is already
                    // closed and passes only if the timer recorded it.
                    Assert.True(acilan != null || modaller.Contains(form), isleyici + " → " + form + " " + string.Join("|", TestOrtami.Mesajlar));
                    acilan?.Close();
                }
            }
            finally { kapatici.Stop(); }
            // None of the screens may have raised a message.
            Assert.Empty(TestOrtami.Mesajlar);
            // The production module needs add-on licence 012; without it nothing opens.
            TestOrtami.Cagir(frm, "üretimModülüBetaToolStripMenuItem_Click", frm, EventArgs.Empty);
            Assert.Null(Application.OpenForms["UretimGirisfrm"]);
            Assert.NotEmpty(TestOrtami.Mesajlar);
        }

        [Fact]
        public void WebBaglantilariAdresiMasaustununAcicisinaVerir()
        {
            foreach (string isleyici in new[] { "sıkSorulanSorularToolStripMenuItem_Click", "bizeYazınToolStripMenuItem_Click", "lblSiteyeYönlen_Click",
                "pcbElnovan_Click", "pctbFace_Click", "pctbTwitter_Click", "pctbInstagram_Click", "eğitimVideolarıToolStripMenuItem_Click" })
            {
                // Each link handler must change the last opened address, and the new address must
                // begin with "http".
                string onceki = TestOrtami.SonAcilan();
                TestOrtami.Cagir(frm, isleyici, frm, EventArgs.Empty);
                Assert.True(TestOrtami.SonAcilan() != onceki && TestOrtami.SonAcilan().StartsWith("http"), isleyici + " " + string.Join("|", TestOrtami.Mesajlar));
            }
            Assert.Empty(TestOrtami.Mesajlar);
        }

        [Fact]
        public void HesapBilgilerimCariSecildiktenSonraFirmaninVergiNosunuGosterir()
        {
            TestOrtami.Sql("insert into cari_kart (fatura_unvan, vergi_no, subeAdi, personelMi) values (@p0, '5550001112', 'Merkez', 0)", "HB Cari " + ek);
            // Opening the account list leaves VeriServisleri.vergi_no holding a customer's tax
            // number, here the card just added.
            TestOrtami.Cagir(frm, "btnCariHesaplar_Click", frm, EventArgs.Empty);
            Application.DoEvents();
            Assert.Equal("5550001112", VeriServisleri.vergi_no);
            TestOrtami.Cagir(frm, "hesapBilgilerimToolStripMenuItem_Click", frm, EventArgs.Empty);
            string firmaVkn = VeriServisleri.goster("select vergi_no from firma", false).Tables[0].Rows[0][0].ToString();
            // The account info must still show the firm's own tax number. The "\n" after it makes
            // sure the whole number matched, not just its start.
            Assert.Contains("Vergi No: " + firmaVkn + "\n", Application.OpenForms["HesapBilgilerimfrm"].Controls["lblBilgiler"].Text);
        }

        [Fact]
        public void GiderlerEkranindaKalemEklenipGiderIslenir()
        {
            Alan<Button>(frm, "btnGiderler").PerformClick();
            var gg = (GelirGiderfrm)Application.OpenForms["GelirGiderfrm"];
            gg.txtGider.Text = "H3 Kira " + ek;
            gg.btnEkle.PerformClick();
            // Single fails if the new item is missing or has been added twice.
            var satir = gg.dgvGiderler.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["giderAdi"].Value.ToString() == "H3 Kira " + ek);
            gg.dgvGiderler.CurrentCell = satir.Cells["giderAdi"];
            // An amount of 0 is refused with a message and nothing is posted. The later 150 then
            // makes a single ÇIKIŞ row.
            gg.txtTutar.Text = "0";
            gg.btnGiderIsle.PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("geçerli bir tutar"));
            gg.txtTutar.Text = "150";
            gg.btnGiderIsle.PerformClick();
            DataTable dt = VeriServisleri.goster("select gider_isl.tip, gider_isl.tutar from gider_isl join gider on gider.id = gider_isl.gider_id where gider.giderAdi = 'H3 Kira " + ek + "'", false).Tables[0];
            Assert.Single(dt.Rows);
            Assert.Equal("ÇIKIŞ", dt.Rows[0]["tip"]);
            Assert.Equal(150.0, Convert.ToDouble(dt.Rows[0]["tutar"]));
        }

        [Fact]
        public void GiderKalemiDuzenlenirkenAciklamasiKalir()
        {
            TestOrtami.Sql("insert into gider (giderAdi, giderAciklama, subeAdi) values (@p0, 'dükkan', 'Merkez')", "H3 Kalem " + ek);
            Alan<Button>(frm, "btnGiderler").PerformClick();
            var gg = (GelirGiderfrm)Application.OpenForms["GelirGiderfrm"];
            gg.dgvGiderler.CurrentCell = gg.dgvGiderler.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["giderAdi"].Value.ToString() == "H3 Kalem " + ek).Cells["giderAdi"];
            gg.txtGider.Text = "H3 Kalem2 " + ek;
            // Renaming the item must keep the description it already had.
            gg.btnDuzenle.PerformClick();
            Assert.Equal("dükkan", VeriServisleri.goster("select giderAciklama from gider where giderAdi = 'H3 Kalem2 " + ek + "'", false).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void CikisOnaysizKapanmazOnaylaninKapanir()
        {
            // The confirmation is asked, but with no OK from the test the window stays open.
            frm.Close();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Programdan çıkmak istediğinizden emin misiniz"));
            Assert.Contains(frm, Application.OpenForms.Cast<Form>());

            // OK: the exit is logged only when the reachability check passes.
            int once = Convert.ToInt32(VeriServisleri.goster("select count(*) from kullanici_islemler where islem = 'Çıkış'", false).Tables[0].Rows[0][0]);
            // TestOrtami's own private timer is stopped so that only this test's timer deals with
            // the message boxes. It is restarted in the finally block.
            var kapatici = typeof(TestOrtami).GetField("kapatici", BindingFlags.Static | BindingFlags.NonPublic);
            var t = (System.Windows.Forms.Timer)kapatici.GetValue(null);
            t.Stop();
            var kutular = new System.Collections.Generic.List<Form>();
            var onay = new System.Windows.Forms.Timer { Interval = 100 };
            onay.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    kutular.Add(f);
                    // Presses the OK button, whichever of the English or Turkish captions it
                    // carries.
                    f.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Tamam").PerformClick();
                }
            };
            onay.Start();
            try { frm.Close(); }
            finally { onay.Stop(); t.Start(); }
            Assert.DoesNotContain(frm, Application.OpenForms.Cast<Form>());
            // A local install asks only for the confirmation (no server sign-out error) and the
            // hidden login form closes with it, which ends the program.
            Assert.Single(kutular);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is KullaniciGirisifrm);
            int sonra = Convert.ToInt32(VeriServisleri.goster("select count(*) from kullanici_islemler where islem = 'Çıkış'", false).Tables[0].Rows[0][0]);
            // One new exit record is expected when the check passes and none when it fails.
            Assert.Equal(once + (AnaForm.InternetKontrol() ? 1 : 0), sonra);
        }

        [Fact]
        public void OturumKapatGirisEkraninaDoner()
        {
            TestOrtami.Cagir(frm, "oturumuKapatToolStripMenuItem1_Click", frm, EventArgs.Empty);
            // Logging out closes the main window and shows the hidden login form again, with no
            // messages.
            Assert.Null(Application.OpenForms["AnaForm"]);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is KullaniciGirisifrm && f.Visible);
            Assert.Empty(TestOrtami.Mesajlar);
        }

        [Fact]
        public void SubeSecimiSubeyiDegistirirVeAnaFormuYeniler()
        {
            // The branch is added only if it is missing, so the test can run again on the same
            // database.
            TestOrtami.Sql("insert into subeler (subeAdi) select @p0 from dual where not exists (select 1 from subeler where subeAdi = @p0)", "H3Şube");
            Cari("H3 Merkez Borçlu " + ek, 100, 0);
            // A user of all branches ("%") is warned at load not to post as the manager.
            VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["subeAdi"] = "%";
            // The constructor's window is closed without the exit prompt, so the reopened window
            // loads with the "%" branch and gives the warning.
            Alan<object>(this.frm, "OturumuKapat", true);
            this.frm.Close();
            AnaForm frm = Ac();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Yönetici olarak kayıt yaparsanız"));
            TestOrtami.Cagir(frm, "şubeSeçimiToolStripMenuItem_Click", frm, EventArgs.Empty);
            var sec = (SubeSecimfrm)Application.OpenForms["SubeSecimfrm"];
            Assert.Contains("H3Şube", sec.cmbSubeler.Items.Cast<string>());
            sec.cmbSubeler.SelectedItem = "H3Şube";
            sec.btnOnayla.PerformClick();
            try
            {
                Assert.Null(Application.OpenForms["SubeSecimfrm"]);
                // Confirming a branch changes the session branch, the title and the branch label.
                // The debtor list is then filtered to the new branch, so the Merkez customer
                // disappears from it.
                Assert.Equal("H3Şube", VeriServisleri.kullanici_subeAdi);
                Assert.Contains("Şube: H3Şube", frm.Text);
                Assert.Equal("H3Şube", frm.Controls["lblSube"].Text);
                frm.dgvCariBorcluGuncelle();
                Assert.Null(Hucre(Alan<DataGridView>(frm, "dgvBorcluCariListele"), "Bakiye", "fatura_unvan", "H3 Merkez Borçlu " + ek));
            }
            finally { VeriServisleri.kullanici_subeAdi = "Merkez"; }
        }

        [Fact]
        public void DonemDegisirOlmayanDonemReddedilir()
        {
            var sec = new DonemSecfrm();
            sec.Show();
            string donem = TestOrtami.Donem.Replace("_", "");
            Assert.Contains(donem, sec.cmbDonem.Items.Cast<string>());
            // A period with no database gives back a connection error text instead of switching.
            Assert.Contains("Veritabanına bağlanılamadı", sec.DonemSec("1901"));
            sec.cmbDonem.Text = donem;
            sec.btnOnayla.PerformClick();
            Assert.Null(Application.OpenForms["DonemSecfrm"]);
            // Selecting the existing period keeps its underscore form in VeriServisleri.Donem,
            // while the label and title show it without the underscore.
            Assert.Equal(TestOrtami.Donem, VeriServisleri.Donem);
            Assert.Equal(donem, frm.lblDonem.Text);
            Assert.Contains("Dönem: " + donem, frm.Text);
        }
    }
}
