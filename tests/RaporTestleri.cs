/*
 * RaporTestYardim gives the report, producer-receipt and instalment tests SQL helpers over the
 * program's MySQL connection and reflection access to fields. It also reads and deletes the text
 * file each report run leaves under RaporCiktilari, and can answer question boxes or act on a
 * modal form while a call runs. RaporTestleri runs each report the way its screen or caller does.
 * It sets the static report state as the menu item would, opens the picker, and presses Raporla;
 * it then reads RaporCiktilari/<name>.txt and checks that the file names the report or holds the
 * rows the test inserted. Inserted rows carry the ek suffix, and the constructor clears search and
 * branch conditions left behind by earlier tests.
 */
using System;
using System.Data;
using System.Drawing;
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
    /// <summary>Shared by the report, producer-receipt and instalment tests.</summary>
    internal static class RaporTestYardim
    {

        public static DataTable Tablo(string sql, params object[] p)
        {
            var b = (MySqlConnection)VeriServisleri.baglanti;
            using (var k = new MySqlCommand(sql, b))
            {
                for (int i = 0; i < p.Length; i++) k.Parameters.AddWithValue("@p" + i, p[i]);
                var dt = new DataTable();
                // Fill opens the connection if it is closed and leaves it in the state it found
                // it.
                new MySqlDataAdapter(k).Fill(dt);
                return dt;
            }
        }

        public static object Deger(string sql, params object[] p)
        {
            DataTable dt = Tablo(sql, p);
            // null means no row came back. A NULL column comes back as DBNull.Value instead, so
            // Assert.Null checks only for a missing row.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        public static T Alan<T>(object o, string ad)
        {
            // Reads an instance field, public or not. If the field does not exist, GetField
            // returns null and the call throws.
            return (T)o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }


        /// <summary>What the report stand-in wrote for the report; "" when nothing.</summary>
        public static string Cikti(string rapor)
        {
            // The path is relative to the current directory, not to the program's startup folder.
            string yol = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", rapor + ".txt");
            return File.Exists(yol) ? File.ReadAllText(yol) : "";
        }

        public static void CiktiSil(string rapor)
        {
            string yol = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", rapor + ".txt");
            // Deleting before a run keeps an old file from being read as this run's output.
            if (File.Exists(yol)) File.Delete(yol);
        }

        /// <summary>Runs is_ while every question box is answered Yes/OK.</summary>
        public static void Onayla(Action is_)
        {
            TestOrtami.Onay = true;
            // The finally resets the flag even when is_ throws, so later question boxes are no
            // longer answered on their own.
            try { is_(); }
            finally { TestOrtami.Onay = false; }
        }

        /// <summary>When the modal form named formAdi opens, runs yap on it (once).</summary>
        public static void ModalIcinde(string formAdi, Action<Form> yap, Action is_)
        {
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Matches the form by its Name property and ignores it while it is hidden.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Name == formAdi && x.Visible);
                if (f == null) return;
                // The timer stops before yap, so yap runs once even if it opens further message
                // loops.
                t.Stop();
                yap(f);
                // Closes the form when yap left it open, which ends its modal loop so is_ can
                // return.
                if (f.Visible) f.Close();
            };
            t.Start();
            // is_ is expected to open the modal form and block; the timer's ticks run inside that
            // form's message loop.
            try { is_(); }
            finally { t.Stop(); t.Dispose(); }
        }

        public static void FormlariKapat()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.Name != "KullaniciGirisifrm") f.Close();
        }
    }

    // Reports and printouts (survey data.md §2): each picker runs the report its RaporTuru names,
    // the report stand-in writes the report's parameters and rows to RaporCiktilari/<report>.txt.
    [Collection("Veritabani")]
    public class RaporTestleri : IDisposable
    {
        /// <summary>
        /// Eight digits are cut instead of ten, so an 18-digit tick count leaves a 10-digit suffix.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(8);

        public RaporTestleri()
        {
            TestOrtami.Giris();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // Static report settings persist between tests, so each test starts with no design
            // flag, search filter or branch condition set.
            RaporServisleri.DizaynMi = "Hayir";
            VeriServisleri.aramaBilgisi = "";
            VeriServisleri.RaporSubeSartlari = "";
            VeriServisleri.RaporSubeSartlariAltTablo = "";
        }

        public void Dispose()
        {
            RaporTestYardim.FormlariKapat();
        }

        // What the main window's report menu item sets before it opens the picker.
        static void Menu(string raporTuru, string tablo)
        {
            VeriServisleri.aramaBilgisi = "";
            VeriServisleri.RaporSubeHangiTablo = tablo;
            // Only the cari transaction reports get an ordering by title; every other table gets
            // none.
            VeriServisleri.siralamaTuru = tablo == "cari_isl" ? " order by fatura_unvan" : "";
            VeriServisleri.siralamaSekli = " asc";
            VeriServisleri.bakiyeDurumuBorcAlacak = "";
            // RaporTuru tells the picker which report Raporla runs.
            RaporServisleri.RaporTuru = raporTuru;
        }

        static long Cari(string unvan, decimal borc)
        {
            // Sql returns the new row's id, used as the card id.
            long id = TestOrtami.Sql("insert into cari_kart (fatura_unvan, subeAdi) values (@p0, 'Merkez')", unvan);
            // One debit entry dated now gives the card a balance that falls within the pickers'
            // date range.
            TestOrtami.Sql("insert into cari_isl (cari_id, tarih, vade, borc, alacak, tip, odeme_sekli, aciklama, subeAdi) values (@p0, NOW(), NOW(), @p1, 0, 0, 'Nakit', 'rapor', 'Merkez')", id, borc);
            return id;
        }

        // The date pickers (RaporTarihSec) of the main window's report menu: one report each.
        [Theory]
        [InlineData("CariEkstreRapor", "cari_isl", "cari_Ekstre")]
        [InlineData("CariIslRapor", "cari_isl", "cari_islem_raporu")]
        [InlineData("StokHareketleriRapor", "stok_isl", "Stok_Hareketleri")]
        [InlineData("TopluStokRapor", "stok_isl", "StokTopluRapor")]
        [InlineData("DepoAktarimStokRapor", "stok_isl", "DepoAktarimRapor")]
        [InlineData("KasaRapor", "kasalar_isl", "KasaRaporu")]
        [InlineData("KarZararRapor", "FATURA", "KarZarar")]
        [InlineData("GunSonuRapor", "FATURA", "GunSonu")]
        [InlineData("FaturaRapor", "FATURA", "Fatura_Rapor")]
        [InlineData("BankaRapor", "banka_isl", "BankaRapor")]
        public void TarihSecimiRaporTurununRaporunuCalistirir(string raporTuru, string tablo, string rapor)
        {
            Cari("Rapor Cari " + ek, 150);
            RaporTestYardim.CiktiSil(rapor);
            Menu(raporTuru, tablo);
            var frm = new RaporTarihSec();
            frm.Show();
            frm.btnRaporla.PerformClick();
            string cikti = RaporTestYardim.Cikti(rapor);
            // The file may start with a UTF-8 byte order mark, so both openings are accepted; on
            // failure the assert lists every message shown.
            Assert.True(cikti.StartsWith("\uFEFFRapor: " + rapor) || cikti.StartsWith("Rapor: " + rapor), raporTuru + ": " + string.Join(" | ", TestOrtami.Mesajlar));
            // Only the cari reports are checked for the inserted card's title.
            if (raporTuru.StartsWith("Cari")) Assert.Contains("Rapor Cari " + ek, cikti);
        }

        // Reports the other screens call directly, with the arguments their callers pass.
        [Fact]
        public void DogrudanCagrilanRaporVeFislerCiktiYazar()
        {
            long cari = Cari("Fiş Cari " + ek, 80);
            long fat = TestOrtami.Sql("insert into fatura (CARI_ID, UNVAN, FAT_TARIH, SEVK_TARIH, TOPLAM, GTOPLAM, FATURA_TURU, subeAdi) values (@p0, @p1, NOW(), NOW(), 50, 59, 'SATIŞ FATURASI', 'Merkez')", cari, "Fiş Cari " + ek);
            TestOrtami.Sql("insert into fat_isl (FAT_ID, AD, MIKTAR, BRFIYAT, TOPFIYAT, STOK_ID, subeAdi) values (@p0, 'Kalem', '1', 50, 50, '0', 'Merkez')", fat);
            long cek = TestOrtami.Sql("insert into cek (cari_id, vade_tarihi, tutar, cek_no, subeAdi) values (@p0, NOW(), 75, @p1, 'Merkez')", cari, "F" + ek);
            // Statics that the receipt and invoice reports read for the chosen card and invoice.
            VeriServisleri.secilencari = (int)cari;
            VeriServisleri.fatura_id = (int)fat;
            VeriServisleri.dolarTLYaziIle = VeriServisleri.euroTLYaziIle = "59";
            // "Fatura" appears twice because both the single-invoice and the multi-invoice calls
            // write that file; the file is deleted before each call, so each check sees only its
            // own run.
            var isler = new (string rapor, Action is_)[]
            {
                ("cariRaporu", () => RaporServisleri.CariRapor(new DateTimePicker { Value = new DateTime(2000, 1, 1) }, new DateTimePicker { Value = new DateTime(2999, 1, 1) })),
                ("KasaBakiyeRaporu", () => RaporServisleri.KasaBakiye(null, DateTime.Now, DateTime.Now)),
                ("StokFiyatListesiRaporu", () => RaporServisleri.StokFiyatListesi()),
                ("TahsilatOdemeMakbuz", () => RaporServisleri.TahsilatOdemeMakbuz("Tahsilat", "Seksen", "80", "Borçlu")),
                ("Fatura", () => RaporServisleri.Fatura((int)fat, "TL", "Yazıcı " + ek, 1)),
                ("Fatura", () => RaporServisleri.cokluFatura(fat.ToString(), "TL", "", 1)),
                ("Irsaliye", () => RaporServisleri.Irsaliye(fat.ToString())),
                ("SatisMakbuzu", () => RaporServisleri.SatisMakbuzu((int)fat, "", 1)),
                ("BilgiFisi", () => RaporServisleri.BilgiFisi((int)fat, "", 1, false)),
                ("CekBordro", () => RaporServisleri.CekBordro("GİRİŞ", "ALACAK", "75", (int)cari, (int)cek)),
                ("CekYazdir", () => RaporServisleri.CekYazdir("ÇIKIŞ", "BORÇ", "75", (int)cari, (int)cek)),
                ("KargoFisi", () => RaporServisleri.KargoFisiCikart("", "", "", "", "Adres " + ek, "", "", "Ankara", "", "", "", "Fiş Cari " + ek, "", "", "", "", "", "", "")),
            };
            foreach (var i in isler)
            {
                RaporTestYardim.CiktiSil(i.rapor);
                i.is_();
                // Contains, not StartsWith, so a leading byte order mark does not matter.
                Assert.True(RaporTestYardim.Cikti(i.rapor).Contains("Rapor: " + i.rapor), i.rapor + ": " + string.Join(" | ", TestOrtami.Mesajlar));
            }
            // The cargo slip carries the receiver's title passed in as an argument.
            Assert.Contains("Fiş Cari " + ek, RaporTestYardim.Cikti("KargoFisi"));
        }

        [Fact]
        public void DirektFaturaBasmaSecilenYaziciyaGider()
        {
            long fat = TestOrtami.Sql("insert into fatura (CARI_ID, UNVAN, FAT_TARIH, SEVK_TARIH, FATURA_TURU, subeAdi) values (0, @p0, NOW(), NOW(), 'SATIŞ FATURASI', 'Merkez')", "Direkt " + ek);
            VeriServisleri.dolarTLYaziIle = VeriServisleri.euroTLYaziIle = "0";
            // With direct printing set to "Evet", the invoice goes to the named printer, and the
            // output records that printer's name.
            VeriServisleri.FaturaBasDirek = "Evet";
            RaporServisleri.Fatura((int)fat, "TL", "Kasa Yazıcısı " + ek, 2);
            Assert.Contains("Yazıcı: Kasa Yazıcısı " + ek, RaporTestYardim.Cikti("Fatura"));
        }

        [Fact]
        public void DepoHareketRaporuDepoSecilerekCalisir()
        {
            RaporTestYardim.CiktiSil("DepoStok_Hareketleri");
            Menu("DepoStokHareketleriRapor", "stok_isl");
            var frm = new RaporTarihSec();
            frm.Show();
            // The depot picker is found by name and given a depot that no row has.
            Control kart = frm.Controls.Find("cbKartSeciniz", true)[0];
            kart.Text = "Bilinmeyen Depo " + ek;
            frm.btnRaporla.PerformClick();
            // An unknown depot no longer stops the report (R:482 read a row without Read()).
            Assert.True(RaporTestYardim.Cikti("DepoStok_Hareketleri").Contains("Rapor: DepoStok_Hareketleri"), string.Join(" | ", TestOrtami.Mesajlar));
        }

        // Both menu paths of the balance report, each after another report (invoice, stock) left
        // its branch condition for its own table.
        [Fact]
        public void CariBakiyeRaporuSecimPenceresindenCalisir()
        {
            Cari("Bakiye Cari " + ek, 275);
            // The main window opens for the session this class's constructor logged in.
            AnaForm ana = new KullaniciGirisifrm().AnaFormuAc();
            TestOrtami.Cagir(ana, "cariBakiyeRaporuToolStripMenuItem1_Click", ana, EventArgs.Empty);
            // Each pass runs a report that leaves its own branch condition before the balance
            // report runs.
            foreach (string menu in new[] { "karZararAnaliziToolStripMenuItem_Click", "stokHareketlerRaporuToolStripMenuItem_Click" })
            {
                TestOrtami.Cagir(ana, menu, ana, EventArgs.Empty);
                ((RaporTarihSec)Application.OpenForms["RaporTarihSec"]).btnRaporla.PerformClick();
                Application.OpenForms["RaporTarihSec"].Close();
                RaporTestYardim.CiktiSil("cariRaporu");
                // The kar-zarar pass uses the selection window that the first menu click opened,
                // and the stock pass uses the direct menu handler.
                if (menu.StartsWith("kar")) ((RaporSecimfrm)Application.OpenForms["RaporSecimfrm"]).btnRaporla.PerformClick();
                else TestOrtami.Cagir(ana, "cariBakiyeRaporuToolStripMenuItem_Click", ana, EventArgs.Empty);
                string satir = RaporTestYardim.Cikti("cariRaporu").Split('\n').FirstOrDefault(x => x.Contains("Bakiye Cari " + ek));
                Assert.True(satir != null, menu + ": " + string.Join(" | ", TestOrtami.Mesajlar));
                // Under tr-TR the balance of 275 prints as "275,0000" in the line's last
                // tab-separated cell.
                Assert.EndsWith("\t275,0000", satir.TrimEnd('\r'));
            }
            HizliSatisTestleri.Alan<object>(ana, "OturumuKapat", true);
        }

        [Fact]
        public void DogrudanCariBakiyeRaporuSecimdekiIslemYapanlarSeceneginiTasimaz()
        {
            // A card with no transactions.
            TestOrtami.Sql("insert into cari_kart (fatura_unvan, subeAdi) values (@p0, 'Merkez')", "Hareketsiz " + ek);
            Menu("CariRapor", "cari_isl");
            var frm = new RaporSecimfrm();
            frm.Show();
            frm.chkIslemYapanCariler.Checked = true;
            frm.btnRaporla.PerformClick();
            // With the option checked, the card without transactions is left out.
            Assert.DoesNotContain("Hareketsiz " + ek, RaporTestYardim.Cikti("cariRaporu"));
            AnaForm ana = new KullaniciGirisifrm().AnaFormuAc();
            // The direct menu path does not carry that option over, so the card is listed.
            TestOrtami.Cagir(ana, "cariBakiyeRaporuToolStripMenuItem_Click", ana, EventArgs.Empty);
            HizliSatisTestleri.Alan<object>(ana, "OturumuKapat", true);
            Assert.Contains("Hareketsiz " + ek, RaporTestYardim.Cikti("cariRaporu"));
        }

        [Fact]
        public void CariBakiyeRaporuBakiyeDurumlariOrtulmez()
        {
            var frm = new RaporSecimfrm();
            frm.Show();
            foreach (RadioButton rb in new[] { frm.rbBorclu, frm.rbAlacakli })
                Assert.Same(rb, frm.GetChildAtPoint(new Point(rb.Left + 8, rb.Top + rb.Height / 2)));
        }

        [Fact]
        public void SiralamaVeCekDurumuSecimleriOrtulmez()
        {
            var frm = new RaporTarihSec();
            frm.Show();
            Point za = new Point(frm.rbZA.Left + 8, frm.rbZA.Top + frm.rbZA.Height / 2);
            Assert.Same(frm.rbZA, frm.GetChildAtPoint(za));
            var cek = new CekRaporfrm();
            cek.Show();
            // The label's right edge may not pass the combo box's left edge; both bounds go into
            // the failure message.
            Assert.True(cek.lblCekDurumu.Right <= cek.cmbCekDurumu.Left, cek.lblCekDurumu.Bounds + " " + cek.cmbCekDurumu.Bounds);
        }

        [Fact]
        public void CariEkstresiHicCariYokkenDurmaz()
        {
            RaporTestYardim.CiktiSil("cari_Ekstre");
            Menu("CariEkstreRapor", "cari_isl");
            var frm = new RaporTarihSec();
            frm.Show();
            // Set after Menu, which clears it, so the filter matches no card when Raporla runs.
            VeriServisleri.aramaBilgisi = " and cari_kart.fatura_unvan = 'Olmayan " + ek + "'";
            frm.btnRaporla.PerformClick();
            // The report still runs and reports its cari data source with 0 rows.
            Assert.True(RaporTestYardim.Cikti("cari_Ekstre").Contains("Veri: cari (0 satır)"), string.Join(" | ", TestOrtami.Mesajlar));
        }

        [Fact]
        public void KullaniciSatisRaporuKullaniciyaGoreCalisir()
        {
            RaporTestYardim.CiktiSil("KullaniciSatisRaporu");
            var frm = new SatisKullaniciRaporufrm();
            frm.Show();
            frm.cbKullanici.Text = "admin";
            frm.btnRaporla.PerformClick();
            Assert.Contains("Rapor: KullaniciSatisRaporu", RaporTestYardim.Cikti("KullaniciSatisRaporu"));
        }

        [Theory]
        [InlineData("normal", "SatisGrafikRaporu")]
        [InlineData("grup", "SatisGrafikRaporuStokGruplu")]
        public void SatisGrafikRaporuCalisir(string raporTuru, string rapor)
        {
            RaporTestYardim.CiktiSil(rapor);
            // "normal" and "grup" choose between the plain and the stock-grouped chart report.
            RaporServisleri.RaporTuru = raporTuru;
            var frm = new SatisYapRaporfrm();
            frm.Show();
            frm.btnRaporla.PerformClick();
            Assert.Contains("Rapor: " + rapor, RaporTestYardim.Cikti(rapor));
        }

        [Fact]
        public void KasaIslemRaporuKasaRaporlamadanCalisir()
        {
            long kasa = TestOrtami.Sql("insert into kasalar (kasaAdi, subeAdi) values (@p0, 'Merkez')", "Rapor Kasa " + ek);
            // A single cash entry tagged with ek; the cash report window must list it without a
            // cash register being selected.
            TestOrtami.Sql("insert into kasalar_isl (kasalar_id, tip, tarih, tutar, aciklama, subeAdi) values (@p0, 'GİRİŞ(+)', NOW(), 42.5, @p1, 'Merkez')", kasa, "kasa rapor " + ek);
            RaporTestYardim.CiktiSil("KasaIslemRaporu");
            var frm = new KasaRaporlafrm();
            frm.Show();
            frm.btnRaporla.PerformClick();
            Assert.Contains("kasa rapor " + ek, RaporTestYardim.Cikti("KasaIslemRaporu"));
        }

        [Fact]
        public void GiderRaporuBakiyesiGiristenCikisiDuser()
        {
            long gider = TestOrtami.Sql("insert into gider (giderAdi, subeAdi) values (@p0, 'Merkez')", "Rapor Gider " + ek);
            // 100 in and 30 out give the balance 70 that the last three cells show.
            TestOrtami.Sql("insert into gider_isl (gider_id, tip, tutar, tarih, aciklama, subeAdi) values (@p0, 'GİRİŞ', 100, NOW(), @p1, 'Merkez')", gider, "gider detay " + ek);
            TestOrtami.Sql("insert into gider_isl (gider_id, tip, tutar, tarih, subeAdi) values (@p0, 'ÇIKIŞ', 30, NOW(), 'Merkez')", gider);
            RaporTestYardim.CiktiSil("GiderRapor");
            RaporServisleri.GiderRaporu(string.Empty);
            string satir = RaporTestYardim.Cikti("GiderRapor").Split('\n').First(x => x.Contains("Rapor Gider " + ek));
            Assert.EndsWith("\t100\t30\t70", satir.TrimEnd('\r'));

            RaporTestYardim.CiktiSil("GiderDetayliRapor");
            var frm = new GiderRaporlafrm();
            frm.Show();
            frm.btnRaporla.PerformClick();
            Assert.Contains("gider detay " + ek, RaporTestYardim.Cikti("GiderDetayliRapor"));
            // A card search that matches no card gives an empty report, not an SQL error.
            RaporTestYardim.CiktiSil("GiderDetayliRapor");
            // The form's kosul condition matches no expense card.
            frm.kosul = " and giderAdi = 'Olmayan " + ek + "'";
            frm.btnRaporla.PerformClick();
            string bos = RaporTestYardim.Cikti("GiderDetayliRapor");
            // A non-empty file shows the report ran, and the missing row shows the filter applied.
            Assert.True(bos != "" && !bos.Contains("gider detay " + ek), string.Join(" | ", TestOrtami.Mesajlar));
        }

        [Fact]
        public void GenelBakiyeRaporuKendiTasarimiylaCalisir()
        {
            RaporTestYardim.CiktiSil("GenelBakiyeRapor");
            var frm = new GenelBakiyeRaporuTarihSecfrm();
            frm.Show();
            frm.btnRaporla.PerformClick();
            // The output names the design file the report loaded.
            Assert.True(RaporTestYardim.Cikti("GenelBakiyeRapor").Contains("GenelBakiyeRapor.frx"), string.Join(" | ", TestOrtami.Mesajlar));
        }

        [Fact]
        public void CekRaporuCekRaporlamadanCalisir()
        {
            long cari = Cari("Cek Cari " + ek, 0);
            TestOrtami.Sql("insert into cek (cari_id, vade_tarihi, tutar, cek_no, cek_durumu, evrak_turu, subeAdi) values (@p0, NOW(), 500, @p1, 'Portföyde', 'Çek', 'Merkez')", cari, "C" + ek);
            RaporTestYardim.CiktiSil("CekRaporu");
            var frm = new CekRaporfrm();
            frm.Show();
            frm.btnRaporla.PerformClick();
            Assert.Contains("C" + ek, RaporTestYardim.Cikti("CekRaporu"));
        }

        [Fact]
        public void VadesiGecenVeGecmeyenTaksitlerAyrilir()
        {
            long cari = Cari("Taksit Rapor " + ek, 0);
            // A plan of 200 split into two parts of 100, one due 5 days ago and one due in 5 days.
            long taksit = TestOrtami.Sql("insert into taksit (cari_id, cari_unvan, islem_tarihi, islem_tutari, kalan_tutar, taksit_sayisi, subeAdi) values (@p0, @p1, NOW(), 200, 200, 2, 'Merkez')", cari, "Taksit Rapor " + ek);
            TestOrtami.Sql("insert into taksit_isl (taksit_id, cari_id, vade_tarihi, aciklama, taksit_tutari, kalan, subeAdi) values (@p0, @p1, DATE_SUB(CURDATE(), INTERVAL 5 DAY), @p2, 100, 100, 'Merkez')", taksit, cari, "gecen " + ek);
            TestOrtami.Sql("insert into taksit_isl (taksit_id, cari_id, vade_tarihi, aciklama, taksit_tutari, kalan, subeAdi) values (@p0, @p1, DATE_ADD(CURDATE(), INTERVAL 5 DAY), @p2, 100, 100, 'Merkez')", taksit, cari, "gecmeyen " + ek);
            var frm = new TaksitRaporfrm();
            frm.Show();
            // A range of ±30 days from today holds both due dates, so only the type choice
            // separates them.
            frm.dtpilkTarih.Value = DateTime.Today.AddDays(-30);
            frm.dtpsonTarih.Value = DateTime.Today.AddDays(30);
            frm.cbListelenecekTaksitTuru.Text = "VADESİ GEÇEN TAKSİTLER";
            frm.btnRaporla.PerformClick();
            // Read straight after each run, because both runs write the same file.
            string gecen = RaporTestYardim.Cikti("TaksitRaporu");
            frm.cbListelenecekTaksitTuru.Text = "VADESİ GEÇMEYEN TAKSİTLER";
            frm.btnRaporla.PerformClick();
            string gecmeyen = RaporTestYardim.Cikti("TaksitRaporu");
            Assert.Contains("gecen " + ek, gecen);
            Assert.DoesNotContain("gecmeyen " + ek, gecen);
            Assert.Contains("gecmeyen " + ek, gecmeyen);
            // The trailing tab requires the description to match as a whole cell.
            Assert.DoesNotContain("gecen " + ek + "\t", gecmeyen);
        }

        [Fact]
        public void TeklifSiparisRaporuCalisir()
        {
            TestOrtami.Sql("insert into teklifsiparis (UNVAN, TEKSIP_TURU, teksip_durum, TEKSIP_TARIH, GTOPLAM, subeAdi) values (@p0, 'TEKLİF', 'Bekliyor', NOW(), 10, 'Merkez')", "Teklif Rapor " + ek);
            RaporTestYardim.CiktiSil("TeklifSiparisRapor");
            // As the Teklif Sipariş window's Rapor Al button opens the picker.
            var liste = new TeklifSiparisfrm();
            liste.Show();
            // The picker opens without blocking, so it can be found among open forms right after
            // the click.
            liste.btnRaporAl.PerformClick();
            ((TeklifSiparisRaporfrm)Application.OpenForms["TeklifSiparisRaporfrm"]).btnRaporla.PerformClick();
            Assert.Contains("Teklif Rapor " + ek, RaporTestYardim.Cikti("TeklifSiparisRapor"));
        }

        [Fact]
        public void TasarimAcilirAktarilirVeIndirilenTasarimEskisininYerineGecer()
        {
            string ad = "TestTasarim" + ek;
            // Designs live under the startup folder, while report output goes under the current
            // directory.
            string klasor = Path.Combine(Application.StartupPath, "Rapor");
            Directory.CreateDirectory(klasor);
            File.WriteAllText(Path.Combine(klasor, ad + ".frx"), "<eski/>");
            var frm = new RaporTasarimfrm();
            frm.Show();
            frm.lstRaporlar.SelectedItem = ad;
            RaporTestYardim.CiktiSil(ad);
            frm.btnTasarla.PerformClick();
            // Opening the designer writes this opening text, byte order mark first.
            Assert.StartsWith("\uFEFFTasarım açıldı", RaporTestYardim.Cikti(ad));

            RaporTestYardim.Onayla(() => frm.btnMobileAktar.PerformClick());
            // The transfer stores the local file's content in the raporlar table.
            Assert.Equal("<eski/>", RaporTestYardim.Deger("select frx from raporlar where adi = @p0", ad));

            TestOrtami.Sql("update raporlar set frx = '<yeni/>' where adi = @p0", ad);
            // The download overwrites the local file with the table's copy.
            RaporTestYardim.Onayla(() => frm.btnMobildenIndir.PerformClick());
            Assert.Equal("<yeni/>", File.ReadAllText(Path.Combine(klasor, ad + ".frx")));
        }

        [Fact]
        public void OlmayanTasarimAktarilmaz()
        {
            string ad = "Yok" + ek;
            RaporTestYardim.Onayla(() => RaporServisleri.raporOnlineAktar(ad + ".frx"));
            // A missing design file adds no row and shows a message instead.
            Assert.Null(RaporTestYardim.Deger("select id from raporlar where adi = @p0", ad));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("tasarımınız bulunmamaktadır"));
        }
    }
}
