/*
 * Drives the quick-sale window against the seed database. The constructor logs in, switches to the
 * Turkish culture, replaces the user's HizliSatisAyar row and opens the main form. Each test then
 * opens the sale form through the main form's private button handler, scans codes through private
 * fields, and clicks buttons. It checks grid cells, messages collected in TestOrtami.Mesajlar, and
 * the rows written to fatura, fat_isl, stok_isl, cari_isl, kasalar_isl and banka_isl. The suffix
 * ek keeps each run's barcodes and names apart. Dispose turns the licence flag off and closes
 * every open form.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Quick sale (survey hizlisatis.md §2, jobs 1-13): opened from the main window's button after
    // the HizliSatisAyar check; items by barcode, hot buttons, quantities, payments behind the
    // licence check, tab names, customer display.
    [Collection("Veritabani")]
    public class HizliSatisTestleri : IDisposable
    {
        readonly AnaForm ana;
        /// <summary>
        /// Current tick counts have 18 digits, so the suffix is the last nine digits of the tick
        /// count taken when the test instance is built.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(9);

        public HizliSatisTestleri()
        {
            TestOrtami.Giris();
            // Under tr-TR the comma is the decimal separator, so texts such as "1,11" and the
            // scale's "0,750" are read as decimals.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // The row is deleted before the insert so the user has exactly one settings row: depot
            // 1, cash box 1, bank and customer 0, every printout off.
            TestOrtami.Sql("delete from HizliSatisAyar where user_id = @p0", VeriServisleri.kullanici_id);
            TestOrtami.Sql("insert into HizliSatisAyar (user_id, subeAdi, Depo_id, VarsayilanBanka_id, VarsayilanKasa_id, VarsayilanCari_id, BilgiFisiCiktiAl, MakbuzCiktiAl, FaturaCiktiAl, AyniStokAyniSatirEkleHizli, EkranKlavyesiAktifMi) values (@p0, 'Merkez', 1, 0, 1, 0, 'False', 'False', 'False', 'False', 'False')", VeriServisleri.kullanici_id);
            // This relies on the login done by TestOrtami.Giris above.
            ana = new KullaniciGirisifrm().AnaFormuAc();
        }

        public void Dispose()
        {
            // Several tests set the licence flag to true, and it is reset here so the next test
            // starts unlicensed.
            Properties.Settings.Default.HizliSatisAktif = false;
            // The open forms are copied to a list first, because closing a form changes
            // Application.OpenForms while it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Alan with a third argument writes the field before reading it back; here the
                // main form's OturumuKapat field is set to true before the form is closed.
                if (f is AnaForm) Alan<object>(f, "OturumuKapat", true);
                f.Close();
            }
        }

        /// <summary>
        /// Looks up an instance field, public or not, by name on the object's runtime type. If yeni
        /// is not null it is stored first, and the field's value is returned cast to T. A null yeni
        /// means read only, so this helper cannot set a field to null. A private field declared on
        /// a base class is not found, and the call then fails.
        /// </summary>
        internal static T Alan<T>(object o, string ad, object yeni = null)
        {
            FieldInfo fi = o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (yeni != null) fi.SetValue(o, yeni);
            return (T)fi.GetValue(o);
        }



        /// <summary>
        /// Runs a query on the program's own connection and returns the rows. The cast requires the
        /// MySQL connection that the login test expects. The data adapter opens and closes the
        /// connection itself when it is closed.
        /// </summary>
        internal static DataTable Tablo(string sql, params object[] p)
        {
            var b = (MySqlConnection)VeriServisleri.baglanti;
            using (var k = new MySqlCommand(sql, b))
            {
                // Parameters are named by position, so the first value binds to @p0, the second to
                // @p1, and so on.
                for (int i = 0; i < p.Length; i++) k.Parameters.AddWithValue("@p" + i, p[i]);
                var dt = new DataTable();
                new MySqlDataAdapter(k).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// The barcode is used for both the stock code and BARKOD. The item has a purchase price of
        /// 1, VAT-included 10 percent tax and no ÖTV. The returned number is compared with stok_id
        /// further down, so it is the new row's id.
        /// </summary>
        static long Stok(string barkod, string ad, decimal fiyat)
        {
            return TestOrtami.Sql("insert into stok (kod, ad, grup, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, otv_oran, otv_dahil, subeAdi) values (@p0, @p1, '', @p0, 'ADET', 1, @p2, 10, 'Kdv Dahil', 0, 'Ötv Haric', 'Merkez')", barkod, ad, fiyat);
        }

        /// <summary>
        /// A limit of "0" with no risk action is the default. Postcode 34100 is what the cash test
        /// later finds copied onto the invoice.
        /// </summary>
        static long Cari(string unvan, string riskLimiti = "0", string riskIslemi = "")
        {
            return TestOrtami.Sql("insert into cari_kart (fatura_unvan, yetkili, grup, subeAdi, personelMi, risk_limiti, risk_islemi, mail, postakodu) values (@p0, 'Yetkili', '', 'Merkez', 0, @p1, @p2, 'x@y.z', '34100')", unvan, riskLimiti, riskIslemi);
        }

        /// <summary>
        /// The form is looked up by name, so the result is null when the handler opened something
        /// else instead, such as the settings form.
        /// </summary>
        HizliSatisYapfrm SatisAc()
        {
            TestOrtami.Cagir(ana, "btnHizliSatisYap_Click", ana, EventArgs.Empty);
            return (HizliSatisYapfrm)Application.OpenForms["HizliSatisYapfrm"];
        }

        /// <summary>
        /// The text may carry a quantity prefix such as "3*" before the code. Return is the key
        /// that makes the handler take the scan.
        /// </summary>
        static void Okut(HizliSatisYapfrm frm, string metin)
        {
            Alan<TextBox>(frm, "txtBarkod").Text = metin;
            frm.txtBarkod_KeyDown(frm, new KeyEventArgs(Keys.Return));
        }

        static DataGridView Grid(HizliSatisYapfrm frm) { return Alan<DataGridView>(frm, "dgvSatisUrun"); }

        internal static void Tikla(Form frm, string buton) { Alan<Button>(frm, buton).PerformClick(); }

        [Fact]
        public void AyarSatiriYokkenAyarFormuAcilirKaydedinceSatisEkraniAcilir()
        {
            // Both the database row and the cached settings row are cleared, so the button handler
            // finds no settings.
            TestOrtami.Sql("delete from HizliSatisAyar where user_id = @p0", VeriServisleri.kullanici_id);
            VeriServisleri.drPublicHizliAyar = null;
            TestOrtami.Cagir(ana, "btnHizliSatisYap_Click", ana, EventArgs.Empty);
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Hızlı Satış için gerekli ayarları"));
            Assert.Null(Application.OpenForms["HizliSatisYapfrm"]);

            Form ayar = Application.OpenForms["HizliSatisAyarfrm"];
            // The second entry of each list is chosen, which gives the row a non-zero depot as
            // checked below.
            Alan<ComboBox>(ayar, "cbDepo").SelectedIndex = 1;
            Alan<ComboBox>(ayar, "cbKasa").SelectedIndex = 1;
            Tikla(ayar, "btnKaydet");
            DataTable dt = Tablo("select Depo_id, VarsayilanKasa_id from HizliSatisAyar where user_id = @p0", VeriServisleri.kullanici_id);
            Assert.Equal(1, dt.Rows.Count);
            Assert.NotEqual(0, Convert.ToInt32(dt.Rows[0]["Depo_id"]));

            HizliSatisYapfrm frm = SatisAc();
            Assert.NotNull(frm);
            // The sale grid is expected to have 40 columns, and the first tab's caption comes from
            // the user settings.
            Assert.Equal(40, Grid(frm).Columns.Count);
            Assert.Equal(Properties.Settings.Default.TabHizli1, Alan<TabPage>(frm, "tabHizli1").Text);
        }

        [Fact]
        public void BarkodMiktarliPaketliVeGramajliUrunEklenir()
        {
            // The weighed code is "27" plus the last five digits of ek, which is seven characters
            // long.
            string barkod = "H10B" + ek, paket = "H10P" + ek, gramajli = "27" + ek.Substring(ek.Length - 5);
            Stok(barkod, "H10 Ürün " + ek, 10);
            Stok(gramajli, "H10 Peynir " + ek, 200);
            // The package barcode stands for four of the plain item, so scanning it adds a row
            // with quantity 4.
            TestOrtami.Sql("insert into StokPaketGrup (Barkod, StokBarkod, Miktar, subeAdi) values (@p0, @p1, '4', 'Merkez')", paket, barkod);
            HizliSatisYapfrm frm = SatisAc();
            DataGridView dgv = Grid(frm);

            Okut(frm, "3*" + barkod);
            Assert.Equal("H10 Ürün " + ek, dgv.Rows[0].Cells["AD"].Value.ToString());
            Assert.Equal(3m, Convert.ToDecimal(dgv.Rows[0].Cells["MIKTAR"].Value));

            Okut(frm, paket);
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal(4m, Convert.ToDecimal(dgv.Rows[1].Cells["MIKTAR"].Value));

            // 13-digit weighed code: product code, then the grams in characters 7-11
            Okut(frm, gramajli + "012508");
            Assert.Equal("H10 Peynir " + ek, dgv.Rows[2].Cells["AD"].Value.ToString());
            // Traced: in "27xxxxx" + "012508", characters 7 to 11 are "01250", which is 1250 g, or
            // 1.25. The last character is not part of the weight.
            Assert.Equal(1.25m, Convert.ToDecimal(dgv.Rows[2].Cells["MIKTAR"].Value));

            // a short weighed code needs the scale, which is off
            Okut(frm, gramajli);
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("gramajlı bir üründür"));
            // The refused short code adds no row, so the grid keeps its three lines.
            Assert.Equal(3, dgv.Rows.Count);
        }

        // A pseudo-terminal pair stands in for the scale's serial line: the slave's path is the port in the user's settings.
        [DllImport("libc")] static extern int posix_openpt(int bayrak);
        [DllImport("libc")] static extern int grantpt(int uc);
        [DllImport("libc")] static extern int unlockpt(int uc);
        [DllImport("libc")] static extern IntPtr ptsname(int uc);
        [DllImport("libc")] static extern IntPtr write(int uc, byte[] veri, IntPtr uzunluk);
        [DllImport("libc")] static extern int close(int uc);

        [Fact]
        public void KisaGramajliKodTeraziAgirliginiBeklerF6IleVazgecilir()
        {
            string gramajli = "28" + ek.Substring(ek.Length - 5);
            Stok(gramajli, "H10 Terazi " + ek, 100);
            // The master side stays in this test. Writing to it makes bytes appear on the slave
            // that the sale form opens as its scale port.
            int terazi = posix_openpt(0x102); // O_RDWR | O_NOCTTY
            // grantpt and unlockpt must both succeed before the slave path returned by ptsname can
            // be opened.
            Assert.True(grantpt(terazi) == 0 && unlockpt(terazi) == 0);
            // The user's port setting is saved so the finally block can put it back.
            string eskiPort = Properties.Settings.Default.temTeraziPort;
            Properties.Settings.Default.temTeraziAktif = true;
            Properties.Settings.Default.temTeraziPort = Marshal.PtrToStringAnsi(ptsname(terazi));
            try
            {
                HizliSatisYapfrm frm = SatisAc();
                // The weight field is reset to "0" before each wait, and the finally block sets it
                // back to an empty string.
                VeriServisleri.agirlikTem = "0";
                // while the form waits, the scale writes gross, tare and net (+0,750 kg) to its line, decoded by
                // the protocol file the quick sale hands to the decoder, which ships with the build
                byte[] satirlar = System.Text.Encoding.ASCII.GetBytes("+B   1,000\n+D   0,250\n+N   0,750\n");
                // A Windows Forms timer ticks on the UI thread, so it fires only while the scan
                // call is pumping messages during its wait. The bytes therefore arrive after the
                // wait has begun.
                var t = new System.Windows.Forms.Timer { Interval = 300 };
                t.Tick += (s, e) => { t.Stop(); write(terazi, satirlar, (IntPtr)satirlar.Length); };
                t.Start();
                Okut(frm, gramajli);
                // Of the three lines, the net one (+0,750) is the value expected as the quantity:
                // 0.75.
                Assert.Equal(0.75m, Convert.ToDecimal(Grid(frm).Rows[0].Cells["MIKTAR"].Value));

                // with no weight, F6 ends the wait and nothing is added
                VeriServisleri.agirlikTem = "0";
                t = new System.Windows.Forms.Timer { Interval = 300 };
                // F6 is sent through the form's private key handler during the second wait to end
                // it.
                t.Tick += (s, e) => { t.Stop(); TestOrtami.Cagir(frm, "HizliSatisYapfrm_KeyDown", frm, new KeyEventArgs(Keys.F6)); };
                t.Start();
                Okut(frm, gramajli);
                Assert.Equal(1, Grid(frm).Rows.Count);
                // After the cancelled wait the form is enabled again and the grid still holds only
                // the first row.
                Assert.True(frm.Enabled);
            }
            finally
            {
                // The scale settings, the port and the weight field are restored, and the
                // pseudo-terminal is closed even when an assert fails.
                Properties.Settings.Default.temTeraziAktif = false;
                Properties.Settings.Default.temTeraziPort = eskiPort;
                VeriServisleri.agirlikTem = "";
                close(terazi);
            }
        }

        [Fact]
        public void OdakTuruBaloncuktaAciklamayiGosterir()
        {
            HizliSatisYapfrm frm = SatisAc();
            var adimlar = new System.Collections.Generic.List<Odaklanmafrm.OdakNesne> {
                new Odaklanmafrm.OdakNesne { OdakKontrol = Alan<TextBox>(frm, "txtBarkod"), Baslik = "Barkod", Aciklama = "Ürünün barkodunu okutun." },
                new Odaklanmafrm.OdakNesne { OdakKontrol = Grid(frm), Baslik = "Satış", Aciklama = "Okutulan ürünler burada listelenir." } };
            // The first step's description is shown in the bubble as soon as the tour opens.
            Odaklanmafrm odak = Odaklanmafrm.Goster(frm, adimlar);
            RichTextBox aciklama = Alan<RichTextBox>(odak, "txtAciklama");
            Assert.Equal("Ürünün barkodunu okutun.", aciklama.Text);
            Assert.True(aciklama.Height > 20, aciklama.Height.ToString());
            odak.Close();
            // A bubble sized to its text keeps the step buttons below the text.
            odak = Odaklanmafrm.Goster(frm, adimlar, true);
            aciklama = Alan<RichTextBox>(odak, "txtAciklama");
            Assert.True(aciklama.Bottom <= Alan<Button>(odak, "btnIlerle").Top, aciklama.Bottom + " > " + Alan<Button>(odak, "btnIlerle").Top);
            odak.Close();

            // A borderless tour leaves the sale window as it was, and the arrow frames the control.
            FormWindowState durum = frm.WindowState;
            System.Drawing.Rectangle pencere = frm.Bounds;
            // With both flags false the tour must leave the sale window's state and bounds
            // untouched.
            odak = Odaklanmafrm.Goster(frm, adimlar, false, false);
            Assert.Equal(durum, frm.WindowState);
            Assert.Equal(pencere, frm.Bounds);
            odak.OkEkle();
            Control barkod = adimlar[0].OdakKontrol;
            // The control's bounds are turned into screen coordinates through its parent. The
            // arrow form's Tag rectangle is expected 20 pixels up and left of that point.
            System.Drawing.Point ekranda = barkod.Parent.RectangleToScreen(barkod.Bounds).Location;
            Assert.Equal(new System.Drawing.Point(ekranda.X - 20, ekranda.Y - 20), ((System.Drawing.Rectangle)Application.OpenForms["frmSekil"].Tag).Location);
        }

        [Fact]
        public void HizliButonUrununuEkler()
        {
            string barkod = "H10H" + ek;
            Stok(barkod, "H10 Buton Ürünü " + ek, 7);
            // Any earlier setting for btnHizli1 at the branch is removed, so the form loads only
            // this run's product into the button.
            TestOrtami.Sql("delete from HizliSatisButonAyarlari where subeAdi = 'Merkez' and buton_name = 'btnHizli1'");
            TestOrtami.Sql("insert into HizliSatisButonAyarlari (subeAdi, buton_name, stok_adi, stok_barkod, stok_fiyat, stok_resim) values ('Merkez', 'btnHizli1', @p0, @p1, '7', '')", "H10 Buton Ürünü " + ek, barkod);
            HizliSatisYapfrm frm = SatisAc();
            Button btn = (Button)frm.Controls.Find("btnHizli1", true)[0];
            // The button's Tag holds the product's barcode, and clicking it adds that product like
            // a scan.
            Assert.Equal(barkod, btn.Tag.ToString());
            btn.PerformClick();
            Assert.Equal("H10 Buton Ürünü " + ek, Grid(frm).Rows[0].Cells["AD"].Value.ToString());
        }

        [Fact]
        public void MiktarArtarAzalirSatirSilinirSatisTemizlenir()
        {
            string barkod = "H10M" + ek;
            Stok(barkod, "H10 Miktar " + ek, 5);
            HizliSatisYapfrm frm = SatisAc();
            DataGridView dgv = Grid(frm);
            Okut(frm, barkod);
            Tikla(frm, "btnArttir");
            Tikla(frm, "btnArttir");
            // One scan gives quantity 1, and two increments give 3; one decrement then leaves 2.
            Assert.Equal(3m, Convert.ToDecimal(dgv.Rows[0].Cells["MIKTAR"].Value));
            Tikla(frm, "btnAzalt");
            Assert.Equal(2m, Convert.ToDecimal(dgv.Rows[0].Cells["MIKTAR"].Value));
            Tikla(frm, "btnUrunSil");
            Assert.Equal(0, dgv.Rows.Count);

            // The same code is scanned twice before clearing, so the clear empties a grid with
            // more than one scan in it.
            Okut(frm, barkod);
            Okut(frm, barkod);
            Tikla(frm, "btnSatisTemizle");
            Assert.Equal(0, dgv.Rows.Count);
        }

        [Fact]
        public void LisanssizOdemelerReddedilir()
        {
            // This holds because Dispose turns the flag off after every test.
            Assert.False(Properties.Settings.Default.HizliSatisAktif);
            string barkod = "H10L" + ek;
            Stok(barkod, "H10 Lisans " + ek, 5);
            long cari = Cari("H10 Lisanssız " + ek);
            HizliSatisYapfrm frm = SatisAc();
            Okut(frm, barkod);
            Alan<object>(frm, "cariId", (int)cari);
            foreach (string b in new[] { "btnNakitOdeme", "btnVeresiyeAcikOdeme", "btnCokluOdeme" })
                Tikla(frm, b);
            // Each of the three payment buttons is expected to show the licence message once, for
            // three in all, and no invoice is written.
            Assert.Equal(3, TestOrtami.Mesajlar.Count(m => m.Contains("lisansınız bulunmamaktadır")));
            Assert.Equal(0, Tablo("select * from fatura where CARI_ID = @p0", cari).Rows.Count);
            // unlicensed, the totals are not shown either
            Assert.Equal(0m, Convert.ToDecimal(Alan<TextBox>(frm, "txtGenelToplamTL").Text));
        }

        /// <summary>
        /// Turns the licence flag on, opens the sale, scans 3 of the item, sets the customer id by
        /// reflection and fills in a title. At a price of 10 the sale totals 30.
        /// </summary>
        HizliSatisYapfrm LisansliSatis(string barkod, long cari)
        {
            Properties.Settings.Default.HizliSatisAktif = true;
            HizliSatisYapfrm frm = SatisAc();
            Okut(frm, "3*" + barkod);
            Alan<object>(frm, "cariId", (int)cari);
            Alan<TextBox>(frm, "txtUnvan").Text = "H10";
            return frm;
        }

        [Fact]
        public void NakitSatisFaturaStokCariVeKasayaYazilir()
        {
            string barkod = "H10N" + ek;
            long stok = Stok(barkod, "H10 Nakit " + ek, 10);
            long cari = Cari("H10 Nakit Cari " + ek);
            // Receipt printing is turned on in the database, and the cached settings row is
            // reloaded so the form sees the change.
            TestOrtami.Sql("update HizliSatisAyar set BilgiFisiCiktiAl = 'True', BilgiFisiYaziciAdi = 'H10 Fiş Yazıcısı' where user_id = @p0", VeriServisleri.kullanici_id);
            VeriServisleri.drPublicHizliAyar = Tablo("select * from HizliSatisAyar where user_id = @p0", VeriServisleri.kullanici_id).Rows[0];
            HizliSatisYapfrm frm = LisansliSatis(barkod, cari);
            Assert.Equal(30m, Convert.ToDecimal(Alan<TextBox>(frm, "txtGenelToplamTL").Text));
            Alan<TextBox>(frm, "txtVerilenPara").Text = "50";
            // With 50 given and a total of 30, the change shown is 20.
            Assert.Equal(20m, Convert.ToDecimal(Alan<Label>(frm, "lblPUstu").Text));

            Tikla(frm, "btnNakitOdeme");
            DataTable fatura = Tablo("select * from fatura where CARI_ID = @p0", cari);
            Assert.Equal(1, fatura.Rows.Count);
            Assert.Equal(30m, Convert.ToDecimal(fatura.Rows[0]["GTOPLAM"]));
            Assert.Equal("SATIŞ FATURASI", fatura.Rows[0]["FATURA_TURU"].ToString());
            Assert.Equal("34100", fatura.Rows[0]["postakodu"].ToString());
            object fatId = fatura.Rows[0]["ID"];
            Assert.Equal(3m, Convert.ToDecimal(Tablo("select MIKTAR from fat_isl where FAT_ID = @p0", fatId).Rows[0][0]));
            Assert.Equal(1, Tablo("select * from stok_isl where fat_id = @p0 and stok_id = @p1 and tur = 'ÇIKIŞ'", fatId, stok).Rows.Count);
            DataTable cariIsl = Tablo("select borc, alacak from cari_isl where cari_id = @p0", cari);
            // A cash sale writes both a debit and a credit of 30, so the customer's balance nets
            // to zero.
            Assert.Equal(30m, Convert.ToDecimal(cariIsl.Rows[0]["borc"]));
            Assert.Equal(30m, Convert.ToDecimal(cariIsl.Rows[0]["alacak"]));
            Assert.Equal(30m, Convert.ToDecimal(Tablo("select tutar from kasalar_isl where fatura_id = @p0", fatId).Rows[0][0]));
            // After a saved sale the grid is emptied, so the next sale starts fresh.
            Assert.Equal(0, Grid(frm).Rows.Count);
            // the receipt goes to the set printer (the report stand-in writes RaporCiktilari/BilgiFisi.txt)
            string fis = System.IO.File.ReadAllText(System.IO.Path.Combine("RaporCiktilari", "BilgiFisi.txt"));
            Assert.Contains("Yazıcı: H10 Fiş Yazıcısı", fis);
            Assert.Contains("H10 Nakit " + ek, fis);
        }

        [Fact]
        public void AcikHesapRiskLimitiniAsincaReddedilirLimitsizCariyeBorcYazilir()
        {
            string barkod = "H10A" + ek;
            Stok(barkod, "H10 Açık " + ek, 10);
            long riskli = Cari("H10 Riskli " + ek, "20");
            HizliSatisYapfrm frm = LisansliSatis(barkod, riskli);
            Tikla(frm, "btnVeresiyeAcikOdeme");
            // The sale of 30 is over the limit of 20, so it is refused and no invoice is written.
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("risk limiti 20"));
            Assert.Equal(0, Tablo("select * from fatura where CARI_ID = @p0", riskli).Rows.Count);

            // "onayal": the user is asked and may go over the limit
            long onayli = Cari("H10 Onaylı " + ek, "20", "onayal");
            Alan<object>(frm, "cariId", (int)onayli);
            // Onay is reset in the finally block so later tests do not answer yes to
            // confirmations.
            TestOrtami.Onay = true;
            try { Tikla(frm, "btnVeresiyeAcikOdeme"); }
            finally { TestOrtami.Onay = false; }
            Assert.Equal(1, Tablo("select * from fatura where CARI_ID = @p0", onayli).Rows.Count);
            // The saved sale emptied the grid, so the item is scanned again for the next payment.
            Okut(frm, "3*" + barkod);

            // a credit of 15 leaves room under the same limit: 20 >= -15 + 30
            long alacakli = Cari("H10 Alacaklı " + ek, "20");
            // A credit of 15 puts the balance at -15, and the new sale brings it to 15, which is
            // under the limit of 20.
            TestOrtami.Sql("insert into cari_isl (cari_id, tarih, borc, alacak, tip, odeme_sekli, subeAdi) values (@p0, '2036-01-02', 0, 15, 0, 'Nakit', 'Merkez')", alacakli);
            Alan<object>(frm, "cariId", (int)alacakli);
            Tikla(frm, "btnVeresiyeAcikOdeme");
            Assert.Equal(1, Tablo("select * from fatura where CARI_ID = @p0", alacakli).Rows.Count);

            Okut(frm, "3*" + barkod);
            // With a limit of "0" the open-account sale goes through, as the asserts below show.
            long cari = Cari("H10 Açık Cari " + ek);
            Alan<object>(frm, "cariId", (int)cari);
            // the due date is asked when the setting is on: 30 days
            Properties.Settings.Default.HizliSatisVadeTarihDurum = true;
            // The due-date dialog blocks the click call, so a timer polls for it every 200 ms,
            // sets 30 days and confirms.
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form v = Application.OpenForms["SatisYapVadeSecfrm"];
                if (v == null) return;
                t.Stop();
                ((NumericUpDown)v.Controls["nudVadeGun"]).Value = 30;
                ((Button)v.Controls["btnTamam"]).PerformClick();
            };
            t.Start();
            try { Tikla(frm, "btnVeresiyeAcikOdeme"); }
            finally { Properties.Settings.Default.HizliSatisVadeTarihDurum = false; t.Dispose(); }
            DataTable cariIsl = Tablo("select borc, alacak, odeme_sekli, vade from cari_isl where cari_id = @p0", cari);
            Assert.Equal(DateTime.Today.AddDays(30), Convert.ToDateTime(cariIsl.Rows[0]["vade"]).Date);
            Assert.Equal(30m, Convert.ToDecimal(cariIsl.Rows[0]["borc"]));
            // An open-account sale writes only the debit, with the due date set 30 days from
            // today.
            Assert.Equal(0m, Convert.ToDecimal(cariIsl.Rows[0]["alacak"]));
            Assert.Equal("Açık Hesap", Tablo("select odeme_sekli from fatura where CARI_ID = @p0", cari).Rows[0][0].ToString());
        }

        [Fact]
        public void CokluOdemeNakitVeKartSatirlariKasaVeBankayaYazilir()
        {
            string barkod = "H10C" + ek;
            Stok(barkod, "H10 Çoklu " + ek, 10);
            long cari = Cari("H10 Çoklu Cari " + ek);
            long banka = TestOrtami.Sql("insert into banka (banka_adi, subeAdi) values (@p0, 'Merkez')", "H10 Banka " + ek);
            HizliSatisYapfrm frm = LisansliSatis(barkod, cari);
            // The payment dialog is modal, so the timer fills it in while the click below is still
            // waiting.
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms["HizliSatisYapCokluOdeme"];
                if (d == null) return;
                t.Stop();
                Alan<TextBox>(d, "txtTutar").Text = "12";
                Tikla(d, "btnEkle");
                // The amount is not retyped for the second line. The asserts expect this bank line
                // to carry the remaining 18 of the 30.
                Alan<ComboBox>(d, "cbOdemeTipi").SelectedIndex = 1;
                Alan<ComboBox>(d, "cbHesap").SelectedValue = (int)banka;
                Tikla(d, "btnEkle");
                Tikla(d, "btnTamam");
            };
            t.Start();
            Tikla(frm, "btnCokluOdeme");
            t.Dispose();
            object fatId = Tablo("select ID from fatura where CARI_ID = @p0", cari).Rows[0][0];
            Assert.Equal(12m, Convert.ToDecimal(Tablo("select sum(tutar) from kasalar_isl where fatura_id = @p0", fatId).Rows[0][0]));
            Assert.Equal(18m, Convert.ToDecimal(Tablo("select sum(tutar) from banka_isl where fat_id = @p0 and banka_id = @p1", fatId, banka).Rows[0][0]));
            // The customer's debits and credits are summed over the rows of this sale: 30 each.
            DataTable cariIsl = Tablo("select sum(borc), sum(alacak) from cari_isl where cari_id = @p0", cari);
            Assert.Equal(30m, Convert.ToDecimal(cariIsl.Rows[0][0]));
            Assert.Equal(30m, Convert.ToDecimal(cariIsl.Rows[0][1]));
        }

        [Fact]
        public void MusteriYoksaSatisYapilmaz()
        {
            Properties.Settings.Default.HizliSatisAktif = true;
            HizliSatisYapfrm frm = SatisAc();
            // With the customer id at 0 and nothing scanned, the cash button is expected to refuse
            // the save.
            Alan<object>(frm, "cariId", 0);
            Tikla(frm, "btnNakitOdeme");
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Müşteri ve ürün eklemeden kayıt yapamazsınız"));
        }

        [Fact]
        public void SekmeIsimleriDegistirilir()
        {
            string eski = Properties.Settings.Default.TabHizli2;
            HizliSatisYapfrm frm = SatisAc();
            try
            {
                var ayar = new HizliSatisTabIsimAyarfrm();
                ayar.Show();
                // The second box of the array maps to the second tab, and saving updates both the
                // open form and the setting.
                Alan<TextBox[]>(ayar, "kutular")[1].Text = "H10 İçecek";
                Tikla(ayar, "btnKaydet");
                Assert.Equal("H10 İçecek", Alan<TabPage>(frm, "tabHizli2").Text);
                Assert.Equal("H10 İçecek", Properties.Settings.Default.TabHizli2);
            }
            finally
            {
                // The caption is persisted, so the old value is written back and saved.
                Properties.Settings.Default.TabHizli2 = eski;
                Properties.Settings.Default.Save();
            }
        }

        [Fact]
        public void IkinciEkranAcilirSatirVeToplamlariGosterir()
        {
            string barkod = "H10E" + ek;
            Stok(barkod, "H10 Ekran " + ek, 4);
            Properties.Settings.Default.HizliSatisAktif = true;
            Properties.Settings.Default.IkinciEkranAktifMi = true;
            try
            {
                HizliSatisYapfrm frm = SatisAc();
                // The first line opens the customer display on the second screen (the Xvfb of CI and calistir.sh has two).
                Okut(frm, "2*" + barkod);
                var ekran = (HizliSatisYapIkinciEkran)Application.OpenForms["HizliSatisYapIkinciEkran"];
                Assert.NotNull(ekran);
                Alan<TextBox>(frm, "txtGenelToplamDolar").Text = "1,11";
                Alan<TextBox>(frm, "txtGenelToplamEuro").Text = "2,22";
                // The private method that fills the customer display is called after the currency
                // boxes change, so those values reach it.
                TestOrtami.Cagir(frm, "IkinciEkranDoldur");
                Assert.Equal("H10 Ekran " + ek, ekran.gelenVeri.Rows[0]["Ürün"].ToString());
                Assert.Equal(8m, Convert.ToDecimal(ekran.GenelToplamTL));
                Assert.Equal("1,11", ekran.GenelToplamDolar);
                Assert.Equal("2,22", ekran.GenelToplamEuro);
            }
            finally { Properties.Settings.Default.IkinciEkranAktifMi = false; }
        }
    }
}
