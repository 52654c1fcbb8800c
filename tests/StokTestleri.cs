/*
 * Exercises the stock screens end to end against a live MySQL test database under the xUnit
 * "Veritabani" collection. Each test seeds rows through the Sql helper, opens the real forms,
 * drives them through their controls, private fields and handlers called by name, and checks both
 * the grids and the rows written back. The ek suffix keeps every name and barcode distinct, so
 * tests never depend on clean tables. Onayla must wrap any click that raises a confirmation box.
 * Dispose closes every open form after each test.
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
    // Stock (survey ayar-stok.md §2 jobs 7-16): the stock card screen opened as the main window's
    // F2 opens it, its card, movement, barcode, transfer and price jobs, and the depot, group and
    // unit lists.
    [Collection("Veritabani")]
    public class StokTestleri : IDisposable
    {
        /// <summary>
        /// Low-order digits of the clock ticks; xUnit builds a new instance per test, so each test
        /// gets its own suffix for names, codes and barcodes.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(9);

        public StokTestleri()
        {
            TestOrtami.Giris();
            // Turkish culture makes the comma the decimal separator, so typed texts such as "12,5"
            // parse as 12.5 and labels print as "5,5".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        public void Dispose()
        {
            // ToList copies the collection first, because closing a form removes it from OpenForms
            // while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        internal static T Alan<T>(object o, string ad)
        {
            // Reads private or public instance fields; a name that does not exist leaves fi null
            // and the next line throws.
            FieldInfo fi = o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)fi.GetValue(o);
        }


        /// <summary>
        /// Runs one statement on a fresh connection and returns LastInsertedId, which the tests use
        /// as the new row's id.
        /// </summary>
        internal static long Sql(string sql, params object[] p)
        {
            using (var k = Komut(sql, p))
            {
                // The connection is closed in finally even when the statement throws, since Komut
                // leaves it open.
                try { k.ExecuteNonQuery(); return k.LastInsertedId; }
                finally { k.Connection.Close(); }
            }
        }

        internal static object Deger(string sql, params object[] p)
        {
            using (var k = Komut(sql, p))
            {
                // A NULL column value becomes null like a missing row, so Assert.Null covers both.
                try { object d = k.ExecuteScalar(); return d is DBNull ? null : d; }
                finally { k.Connection.Close(); }
            }
        }

        static MySqlCommand Komut(string sql, object[] p)
        {
            var ayar = Properties.Settings.Default;
            // The database name is the configured one plus TestOrtami.Donem, so the tests hit the
            // same period database the forms use.
            var b = new MySqlConnection(new MySqlConnectionStringBuilder { Server = ayar.Server, Port = uint.Parse(ayar.Port), UserID = ayar.VKullanici, Password = ayar.VSifre, Database = ayar.Database + TestOrtami.Donem, SslMode = MySqlSslMode.None, CharacterSet = "latin5" }.ConnectionString);
            var k = new MySqlCommand(sql, b);
            // Parameters are named by position: the first value is @p0, the second @p1, and so on.
            for (int i = 0; i < p.Length; i++) k.Parameters.AddWithValue("@p" + i, p[i]);
            // Returned already open; every caller must close k.Connection itself.
            b.Open();
            return k;
        }

        /// <summary>Runs a job whose confirmation boxes (OK/Yes) the user accepts.</summary>
        internal static void Onayla(Action is_)
        {
            // TestOrtami's private static timer is paused by reflection while this handler runs,
            // and restarted in finally even if the job throws.
            var kapatici = (System.Windows.Forms.Timer)typeof(TestOrtami).GetField("kapatici", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            kapatici.Stop();
            // A Windows Forms timer ticks on the UI thread whenever a message loop pumps,
            // including the nested loop of a modal box opened inside is_.
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    var metin = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Records the box's own msgbox_text when the type has that field, else its
                    // caption, so later assertions can search TestOrtami.Mesajlar.
                    TestOrtami.Mesajlar.Add(metin == null ? f.Text : Convert.ToString(metin.GetValue(f)));
                    Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == "OK" || x.Text == "Yes" || x.Text == "&Yes");
                    // A box without an OK or Yes button is closed instead, so the job never stays
                    // blocked.
                    if (b != null) b.PerformClick(); else f.Close();
                }
            };
            t.Start();
            try { is_(); }
            finally { t.Stop(); t.Dispose(); kapatici.Start(); }
        }

        static T Form<T>() where T : Form
        {
            // OpenForms keeps opening order, so Last returns the newest form of that type, the one
            // the previous click just opened; it throws if none is open.
            return (T)Application.OpenForms.Cast<Form>().Last(x => x is T);
        }

        static T Kontrol<T>(Control ust, string ad) where T : Control
        {
            // Searches all nested containers; a wrong name throws from First.
            return (T)ust.Controls.Find(ad, true).First();
        }

        long Stok(string ad, string barkod)
        {
            // Every card gets price 8 in, 10 out, VAT 20, group Genel, unit Adet, branch Merkez;
            // the price-adjustment test depends on 8 and 10.
            return Sql("insert into stok (kod, ad, grup, birim, BARKOD, a_fiyat, s_fiyat, kdv_oran, subeAdi) values (@p0, @p1, 'Genel', 'Adet', @p2, 8, 10, 20, 'Merkez')", "K" + ek, ad, barkod);
        }

        static long Hareket(long stokId, string tur, string adet, object fatId = null, string satirkodu = "", string sube = "Merkez", long depo = 1)
        {
            // Values go in order stokId, tur, adet, fatId, satirkodu, sube, date, depo, so tarih
            // is @p6 and depo_id @p7. A non-null fatId ties the movement to an invoice; depot 1 is
            // the default.
            return Sql("insert into stok_isl (stok_id, tur, adet, tarih, aciklama, depo_id, fat_id, satirkodu, subeAdi) values (@p0, @p1, @p2, @p6, 'test', @p7, @p3, @p4, @p5)", stokId, tur, adet, fatId, satirkodu, sube, DateTime.Today, depo);
        }

        StokKartlarifrm KartlariAc()
        {
            var frm = new StokKartlarifrm();
            frm.Show();
            // Pumps pending messages so the form's load work fills the grids before the test reads
            // them.
            Application.DoEvents();
            return frm;
        }

        // Selects the card in the list by searching for its name, as the user does.
        static void Sec(StokKartlarifrm frm, string ad)
        {
            Kontrol<TextBox>(frm, "txtBasitArama").Text = ad;
            // The search narrows the grid to the name; First then throws if the card is not
            // listed.
            frm.dgvStokArama(true);
            var dgv = Alan<ucFiltreliDataGridView>(frm, "dgvStoklar");
            int i = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ad"].Value.ToString() == ad).Index;
            dgv.CurrentCell = dgv.Rows[i].Cells["ad"];
            // The row-entry and branch-balance handlers are invoked directly with the row index so
            // the card's details, movements and branch grid load for that row.
            TestOrtami.Cagir(frm, "dgvStoklar_RowEnter", dgv, new DataGridViewCellEventArgs(0, i));
            TestOrtami.Cagir(frm, "dgvStoklar_SubeBakiyeleri", dgv, new DataGridViewCellEventArgs(0, i));
        }

        /// <summary>
        /// A plain grid is bound straight to its DataTable.
        /// </summary>
        static DataTable Tablo(DataGridView dgv) => (DataTable)dgv.DataSource;
        /// <summary>
        /// The filtered grid is bound through a BindingSource, so the table sits one level deeper.
        /// </summary>
        static DataTable Tablo(ucFiltreliDataGridView dgv) => (DataTable)((BindingSource)dgv.DataSource).DataSource;

        [Fact]
        public void StokKartlariBakiyeyleListelenirAramaVeHareketlerCalisir()
        {
            long id = Stok("H8 Vida " + ek, "H8B" + ek);
            Hareket(id, "GİRİŞ", "10,5");
            Hareket(id, "ÇIKIŞ", "3");
            Hareket(id, "GİRİŞ", "4", null, "", "Şube2");
            long depo = Sql("insert into stok_depo (depo, subeAdi) values (@p0, 'Merkez')", "H8 Raf " + ek);
            Hareket(id, "GİRİŞ", "2", null, "", "Merkez", depo);
            var frm = KartlariAc();
            Assert.Empty(TestOrtami.Mesajlar);
            var dgv = Alan<ucFiltreliDataGridView>(frm, "dgvStoklar");
            DataRow satir = Tablo(dgv).Rows.Cast<DataRow>().First(r => (int)r["id"] == id);
            // All movements count: 10.5 − 3 + 4 + 2 = 13.5.
            Assert.Equal(13.5, Convert.ToDouble(satir["Bakiye"]));

            Sec(frm, "H8 Vida " + ek);
            Assert.Equal((int)id, VeriServisleri.stok_id);
            var isl = Alan<ucFiltreliDataGridView>(frm, "dgvStokIslem");
            // The list opens on the first depot (Merkez): its movements only.
            Assert.Equal(2, Tablo(isl).Rows.Count);
            // Branch balances of the barcode: one row per branch.
            var sube = Tablo(Kontrol<DataGridView>(frm, "dgvSubeBakiyeSorgula"));
            // Merkez holds 10.5 − 3 + 2 = 9.5; the 4 entered at Şube2 is kept apart.
            Assert.Equal(9.5, Convert.ToDouble(sube.Select("subeAdi='Merkez'")[0]["bakiye"]));
            Assert.Equal(4.0, Convert.ToDouble(sube.Select("subeAdi='Şube2'")[0]["bakiye"]));

            // The depot filter narrows the movements and the totals to one depot, also for a card browsed to.
            Kontrol<ComboBox>(frm, "cbDepo").SelectedValue = (int)depo;
            Sec(frm, "H8 Vida " + ek);
            // Only the 2 written to the new depot remains, so lblKalan shows "2".
            Assert.Equal(1, Tablo(isl).Rows.Count);
            Assert.Equal("2", Kontrol<Label>(frm, "lblKalan").Text);
        }

        [Fact]
        public void BakiyeSuzgeciBaskaSuzgecleBirlikteCalisir()
        {
            long id = Stok("H8 Somun " + ek, "H8S" + ek);
            Hareket(id, "GİRİŞ", "77");
            Stok("H8 Başka " + ek, "H8X" + ek);
            var frm = KartlariAc();
            var dgv = Alan<ucFiltreliDataGridView>(frm, "dgvStoklar");
            // The ek filter matches both cards; the balance filter 77 then leaves only the card
            // with a 77 entry.
            dgv.GetAramaKutusu("ad").Text = ek;
            dgv.GetAramaKutusu("Bakiye").Text = "77";
            // Cleared so that any error box raised by the combined filters fails the next
            // assertion.
            TestOrtami.Mesajlar.Clear();
            frm.dgvStokArama();
            Assert.Empty(TestOrtami.Mesajlar);
            Assert.Equal(new[] { (int)id }, Tablo(dgv).Rows.Cast<DataRow>().Select(r => (int)r["id"]).ToArray());
        }

        [Fact]
        public void YeniKartKaydedilirDuzenlenirBosAdReddedilir()
        {
            // Seed rows so the group and unit boxes have an entry for Yeni to show.
            Sql("insert into stok_grup (grup, subeAdi) values ('Genel', 'Merkez')");
            Sql("insert into stok_birim (birim, subeAdi) values ('Adet', 'Merkez')");
            var frm = KartlariAc();
            frm.btnYeniStok.PerformClick();
            // Yeni shows the first group and unit; the card is saved with them.
            string grup = Kontrol<ComboBox>(frm, "cbGrup").Text, birim = Kontrol<ComboBox>(frm, "cbBirim").Text;
            Kontrol<TextBox>(frm, "txtStokAdi").Text = "";
            frm.btnStokKaydet.PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("boş geçilemez"));

            frm.txtBarkod.Text = "H8Y" + ek;
            Kontrol<TextBox>(frm, "txtStokAdi").Text = "H8 Yeni " + ek;
            Kontrol<TextBox>(frm, "txtAlis").Text = "12,5";
            Kontrol<TextBox>(frm, "txtSatis").Text = "20";
            Kontrol<TextBox>(frm, "txtKdvOrani").Text = "20";
            Kontrol<TextBox>(frm, "txtStokAcilisBakiyesi").Text = "6";
            frm.btnStokKaydet.PerformClick();
            object id = Deger("select id from stok where BARKOD = @p0", "H8Y" + ek);
            Assert.NotNull(id);
            // "12,5" typed under tr-TR is stored as 12.5.
            Assert.Equal(12.5m, Convert.ToDecimal(Deger("select a_fiyat from stok where id = @p0", id)));
            Assert.Equal(grup + birim, Deger("select concat(grup, birim) from stok where id = @p0", id));
            // The opening balance of 6 is written as a GİRİŞ movement for the new card.
            Assert.Equal("6", Deger("select adet from stok_isl where stok_id = @p0 and tur = 'GİRİŞ'", id).ToString());

            // The same barcode is refused for another new card.
            frm.btnYeniStok.PerformClick();
            frm.txtBarkod.Text = "H8Y" + ek;
            Kontrol<TextBox>(frm, "txtStokAdi").Text = "H8 İkinci " + ek;
            frm.btnStokKaydet.PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("daha önce kullanılmıştır"));
            // Cancelling leaves the refused new-card entry so the list can be searched again.
            TestOrtami.Cagir(frm, "btnStokVazgec_Click", null, EventArgs.Empty);

            Sec(frm, "H8 Yeni " + ek);
            frm.btnStokDüzenle.PerformClick();
            Kontrol<TextBox>(frm, "txtStokAdi").Text = "H8 Düzenlendi " + ek;
            Kontrol<TextBox>(frm, "txtSatis").Text = "25";
            frm.btnStokKaydet.PerformClick();
            Assert.Equal("H8 Düzenlendi " + ek, Deger("select ad from stok where id = @p0", id));
            Assert.Equal(25m, Convert.ToDecimal(Deger("select s_fiyat from stok where id = @p0", id)));
        }

        [Fact]
        public void ResimsizKartBosResimGosterir()
        {
            Stok("H8 Resimsiz " + ek, "H8P" + ek);
            var frm = KartlariAc();
            Sec(frm, "H8 Resimsiz " + ek);
            // The card points to Resim\resimyok.jpg in the program folder, which the build fills
            // (under the test host, the folder Muhasebe.exe was built to).
            var resim = Kontrol<PictureBox>(frm, "picbStokResim");
            // ImageLocation is built from Application.StartupPath; the path is rebased onto the
            // test output folder with forward slashes, and Load reads the file synchronously, so a
            // non-null Image means the file was found.
            resim.Load(resim.ImageLocation.Replace(Application.StartupPath, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')).Replace('\\', '/'));
            Assert.NotNull(resim.Image);
        }

        [Fact]
        public void StokGirisiVeCikisiHareketYazar()
        {
            long id = Stok("H8 Giriş " + ek, "H8G" + ek);
            var frm = KartlariAc();
            Sec(frm, "H8 Giriş " + ek);
            // Same flow for both buttons: 8 in, then 2,5 out.
            foreach (var (dugme, miktar, tur) in new[] { (frm.btnStokGirisi, "8", "GİRİŞ"), (frm.btnStokCikisi, "2,5", "ÇIKIŞ") })
            {
                dugme.PerformClick();
                var isl = Form<StokKartIslemlerifrm>();
                Kontrol<TextBox>(isl, "txtMiktar").Text = "abc";
                Kontrol<Button>(isl, "btnKaydet").PerformClick();
                // "abc" must be refused with a message before the valid amount is tried in the
                // same window.
                Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Geçerli bir miktar"));
                Kontrol<TextBox>(isl, "txtMiktar").Text = miktar;
                Kontrol<Button>(isl, "btnKaydet").PerformClick();
                // The amount typed as "2,5" reads back from the database as "2.5".
                Assert.Equal(miktar.Replace(',', '.'), Deger("select adet from stok_isl where stok_id = @p0 and tur = @p1", id, tur).ToString());
            }
            // 8 − 2.5 = 5.5; trailing zeros and a bare comma are trimmed, so "5,50" becomes "5,5".
            Assert.Equal("5,5", Kontrol<Label>(frm, "lblKalan").Text.TrimEnd('0').TrimEnd(','));
        }

        [Fact]
        public void HareketSilinirFaturaHareketiSilinemez()
        {
            long id = Stok("H8 Sil " + ek, "H8D" + ek);
            // fat_id 999999 marks this movement as coming from an invoice.
            long faturali = Hareket(id, "ÇIKIŞ", "1", 999999);
            long serbest = Hareket(id, "GİRİŞ", "5");
            var frm = KartlariAc();
            Sec(frm, "H8 Sil " + ek);
            var isl = Alan<ucFiltreliDataGridView>(frm, "dgvStokIslem");
            foreach (long hid in new[] { faturali, serbest })
            {
                int i = isl.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["id"].Value) == hid).Index;
                TestOrtami.Cagir(frm, "dgvStokIslem_RowEnter", isl, new DataGridViewCellEventArgs(0, i));
                // Each row is entered, then Sil runs with its confirmation accepted.
                Onayla(() => frm.silToolStripMenuItem.PerformClick());
            }
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Fatura işlemi olduğundan"));
            Assert.NotNull(Deger("select id from stok_isl where id = @p0", faturali));
            Assert.Null(Deger("select id from stok_isl where id = @p0", serbest));
        }

        [Fact]
        public void BarkodOlusturulurKartaGelir()
        {
            // Seeds a barcode above which the generated body must fall; with ek "123456789" it is
            // "8601234567890", 13 digits.
            Stok("H8 Barkod " + ek, "86" + ek.PadLeft(10, '0') + "0");
            var frm = KartlariAc();
            frm.btnYeniStok.PerformClick();
            Kontrol<Button>(frm, "btnBarkodOlustur").PerformClick();
            var bf = Form<StokBarkodOlusturfrm>();
            Kontrol<Button>(bf, "btnBarkodVer").PerformClick();
            string govde = Kontrol<TextBox>(bf, "txtBarkod").Text;
            // The 12-digit body must be larger than the seeded prefix, so generation skips past
            // barcodes already used.
            Assert.True(long.Parse(govde) > long.Parse("86" + ek.PadLeft(10, '0')));
            Kontrol<Button>(bf, "btnTamam").PerformClick();
            string barkod = frm.txtBarkod.Text;
            Assert.Equal(13, barkod.Length);
            // EAN-13 weighting: digits at even indexes count once, odd indexes three times.
            int toplam = barkod.Take(12).Select((c, i) => (c - '0') * (i % 2 == 0 ? 1 : 3)).Sum();
            // The check digit rounds the sum up to a multiple of ten: a sum of 87 gives (10 − 7) %
            // 10 = 3.
            Assert.Equal((10 - toplam % 10) % 10, barkod[12] - '0');

            // Weighed mode limits the box and starts it with the scale prefix.
            Kontrol<Button>(frm, "btnBarkodOlustur").PerformClick();
            bf = Form<StokBarkodOlusturfrm>();
            Kontrol<RadioButton>(bf, "rbGramajliUrun").Checked = true;
            Assert.StartsWith("2", Kontrol<TextBox>(bf, "txtBarkod").Text);
        }

        [Fact]
        public void DepoAktarmaIkiBagliHareketYazar()
        {
            long depo = Sql("insert into stok_depo (depo, subeAdi) values (@p0, 'Merkez')", "H8 Depo " + ek);
            long id = Stok("H8 Aktar " + ek, "H8A" + ek);
            var frm = KartlariAc();
            Sec(frm, "H8 Aktar " + ek);
            frm.depoAktarToolStripMenuItem1.PerformClick();
            var af = Form<StokDepoAktarmafrm>();
            Kontrol<ComboBox>(af, "cbGirenDepo").SelectedValue = (int)depo;
            Kontrol<ComboBox>(af, "cbCikanDepo").Text = "Merkez";
            Kontrol<TextBox>(af, "txtMiktar").Text = "3";
            Kontrol<Button>(af, "btnKaydet").PerformClick();
            // Ordered by tur so both rows come back together for comparison.
            DataTable t = VeriServisleri.goster("select tur, depo_id, hedefdepo_id, satirkodu from stok_isl where stok_id = " + id + " order by tur", false).Tables[0];
            Assert.Equal(2, t.Rows.Count);
            // Both halves of the transfer share one satirkodu, which links them.
            Assert.Equal(t.Rows[0]["satirkodu"], t.Rows[1]["satirkodu"]);
            // The incoming row carries the target depot as depo_id, the outgoing row as
            // hedefdepo_id.
            Assert.Equal((int)depo, (int)t.Select("tur='GİRİŞ'")[0]["depo_id"]);
            Assert.Equal((int)depo, (int)t.Select("tur='ÇIKIŞ'")[0]["hedefdepo_id"]);
        }

        [Fact]
        public void NumaraliFiyatEklenirAyniNumaraReddedilir()
        {
            long id = Stok("H8 Fiyat " + ek, "H8F" + ek);
            // Existing price number 1, which the first save in the loop must collide with.
            Sql("insert into stokfiyatlar (sirano, aciklama, stok_id, a_fiyat, s_fiyat, grup) values (1, 'Perakende', @p0, '1', '2', 'Varsayılan')", id);
            var frm = KartlariAc();
            Sec(frm, "H8 Fiyat " + ek);
            frm.btnYeniFiyatEkle.PerformClick();
            var ff = Form<StokAlisSatisFiyatlarfrm>();
            // The list enters its first row (number 1); a new price with that number is refused.
            foreach (string no in new[] { "1", "2" })
            {
                Kontrol<TextBox>(ff, "txtSiraNo").Text = no;
                Kontrol<TextBox>(ff, "txtAciklama").Text = "Toptan";
                Kontrol<TextBox>(ff, "txtAlis").Text = "7";
                Kontrol<TextBox>(ff, "txtSatis").Text = "9,5";
                Kontrol<Button>(ff, "btnStokKaydet").PerformClick();
            }
            // Düzenle right after a save (no row targeted) saves a new row too: refused as well.
            Kontrol<Button>(ff, "btnDuzenle").PerformClick();
            Kontrol<Button>(ff, "btnStokKaydet").PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("sıra numarası mevcuttur"));
            // Number 2 is saved once, with 9,5 read back as "9.5".
            Assert.Equal("9.5", Deger("select s_fiyat from stokfiyatlar where stok_id = @p0 and sirano = 2", id).ToString());
            // Both attempts at number 1 were refused, so only the seeded row has it.
            Assert.Equal(1L, Deger("select count(*) from stokfiyatlar where stok_id = @p0 and sirano = 1", id));
        }

        [Fact]
        public void DepoEklenirMerkezSilinemez()
        {
            var liste = new StokDepoTanimlafrm();
            liste.Show();
            Kontrol<Button>(liste, "btnYeniDepo").PerformClick();
            var ekle = Form<StokDepoEklefrm>();
            Kontrol<TextBox>(ekle, "txtDepo").Text = "H8 Yeni Depo " + ek;
            Kontrol<Button>(ekle, "btnStokDepoEkleOK").PerformClick();
            object yeni = Deger("select id from stok_depo where depo = @p0", "H8 Yeni Depo " + ek);
            Assert.NotNull(yeni);

            var dgv = Kontrol<DataGridView>(liste, "dgvStokDepo");
            // Merkez is tried first and must be refused; the new depot is then deleted.
            foreach (string ad in new[] { "Merkez", "H8 Yeni Depo " + ek })
            {
                int i = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["depo"].Value.ToString() == ad).Index;
                TestOrtami.Cagir(liste, "dgvStokDepo_RowEnter", dgv, new DataGridViewCellEventArgs(0, i));
                Onayla(() => Kontrol<Button>(liste, "btnDepoSil").PerformClick());
            }
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Merkez depoyu silemezsiniz"));
            Assert.NotNull(Deger("select id from stok_depo where depo = 'Merkez'"));
            Assert.Null(Deger("select id from stok_depo where id = @p0", yeni));
        }

        [Fact]
        public void StokGrubuEklenirDuzenlenirSilinir()
        {
            var liste = new StokGruplarfrm();
            liste.Show();
            Kontrol<Button>(liste, "btnYeniGrup").PerformClick();
            var ekle = Form<StokGrupEklemefrm>();
            // Saving with no name must be refused before the name is typed.
            Kontrol<Button>(ekle, "btnTamam").PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Grup adını boş"));
            Kontrol<TextBox>(ekle, "txtGrup").Text = "H8 Grup " + ek;
            Kontrol<Button>(ekle, "btnTamam").PerformClick();
            object id = Deger("select id from stok_grup where grup = @p0", "H8 Grup " + ek);
            Assert.NotNull(id);

            var dgv = Kontrol<DataGridView>(liste, "dgvStokGrup");
            int i = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["grup"].Value.ToString() == "H8 Grup " + ek).Index;
            TestOrtami.Cagir(liste, "dgvStokGrup_RowEnter", dgv, new DataGridViewCellEventArgs(0, i));
            Kontrol<Button>(liste, "btnGrupDuzenle").PerformClick();
            var duzenle = Form<StokGrupDuzenlemefrm>();
            // The edit window opens filled with the entered row's name.
            Assert.Equal("H8 Grup " + ek, Kontrol<TextBox>(duzenle, "txtGrup").Text);
            Kontrol<TextBox>(duzenle, "txtGrup").Text = "H8 Grup2 " + ek;
            Kontrol<Button>(duzenle, "btnTamam").PerformClick();
            Assert.Equal("H8 Grup2 " + ek, Deger("select grup from stok_grup where id = @p0", id));

            // The reloaded list enters its first row: the user clicks the group again before Sil.
            i = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["grup"].Value.ToString() == "H8 Grup2 " + ek).Index;
            TestOrtami.Cagir(liste, "dgvStokGrup_RowEnter", dgv, new DataGridViewCellEventArgs(0, i));
            Onayla(() => Kontrol<Button>(liste, "btnGrupSil").PerformClick());
            Assert.Null(Deger("select id from stok_grup where id = @p0", id));
        }

        [Fact]
        public void StokBirimiKartinGirisineEklenir()
        {
            Sql("insert into stok_birim (birim, subeAdi) values (@p0, 'Merkez')", "H8A" + ek);
            var frm = KartlariAc();
            frm.btnYeniStok.PerformClick();
            // The card's unit is set before the unit list is opened from the card.
            frm.cbBirim.Text = "H8A" + ek;
            Kontrol<Button>(frm, "btnBirimEkle").PerformClick();
            var birim = Form<StokBirimlerfrm>();
            birim.Kutular["birim"].Text = "H8B" + ek;
            birim.btnEkle.PerformClick();
            Assert.NotNull(Deger("select id from stok_birim where birim = @p0 and subeAdi = 'Merkez'", "H8B" + ek));
            // A unit added in the list appears in the card's box at once, while the card keeps its
            // chosen unit.
            Assert.Contains(frm.cbBirim.Items.Cast<DataRowView>(), r => r["birim"].ToString() == "H8B" + ek);
            Assert.Equal("H8A" + ek, frm.cbBirim.Text);
            // the card's unit deleted there is neither kept nor saved
            birim.dgvKayitlar.CurrentCell = birim.dgvKayitlar.Rows.Cast<DataGridViewRow>().First(r => r.Cells["birim"].Value.ToString() == "H8A" + ek).Cells["birim"];
            Onayla(() => birim.btnSil.PerformClick());
            // Deleting the unit the card uses empties the card's box.
            Assert.Equal("", frm.cbBirim.Text);
            // then the list's first unit, picked as the mouse picks it, shows in the box
            frm.cbBirim.SelectedIndex = 0;
            Assert.Equal(((DataRowView)frm.cbBirim.Items[0])["birim"].ToString(), frm.cbBirim.Text);
        }

        [Fact]
        public void SatisFiyatiAyarlamasiKarMarjiniKoruyarakKaydeder()
        {
            long id = Stok("H8 Ayar " + ek, "H8R" + ek);
            // As a purchase invoice that raised the cost from 8 to 9.6 leaves it (SatisYapfrm).
            VeriServisleri.StokOncekiFiyatlar.Clear();
            // Cost rises 20% from 8 to 9.6 while the sale price is still 10.
            VeriServisleri.StokOncekiFiyatlar.Add(new VeriServisleri.StokFiyat { Id = (int)id, Ad = "H8 Ayar " + ek, AlisFiyat = 8, YeniAlisFiyat = 9.6m, SatisFiyat = 10 });
            var frm = new FiyatAyarlamafrm();
            frm.Show();
            Kontrol<Button>(frm, "btnTumunuSec").PerformClick();
            Kontrol<Button>(frm, "btnKarMarjiKoru").PerformClick();
            Onayla(() => Kontrol<Button>(frm, "btnKaydet").PerformClick());
            // The margin 10 / 8 = 1.25 is kept: 9.6 × 1.25 = 12.
            Assert.Equal(12m, Convert.ToDecimal(Deger("select s_fiyat from stok where id = @p0", id)));
        }
    }
}
