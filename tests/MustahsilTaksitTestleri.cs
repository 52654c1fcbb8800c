/*
 * Drives the producer-receipt screen (Mustahsilfrm) and the instalment screens against the shared
 * database by showing real forms, clicking their buttons and reading rows back with
 * RaporTestYardim's query helpers. Each test inserts its own rows, with titles carrying a
 * per-instance suffix, then opens the form and makes its row current. After clicking, it asserts
 * on table contents, open forms or the messages collected in TestOrtami.Mesajlar. The receipt
 * class saves eFaturaAktif and later restores it, deletes the integrator setting rows added after
 * its constructor, and reloads VeriServisleri's caches. Modal dialogs are filled in through
 * ModalIcinde and question boxes answered through Onayla.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Y = Csharp_Elnovan_Muhasebe.Tests.RaporTestYardim;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Producer receipts (survey kasa.md §2, M1-M14): the list, its buttons and the e-producer-receipt
    // stand-in, as the main window's "Müstahsil" button opens the screen.
    [Collection("Veritabani")]
    public class MustahsilTestleri : IDisposable
    {
        /// <summary>
        /// Keeps only the fast-changing tail of the tick count as a suffix, so each instance's
        /// titles and receipt numbers differ from rows other tests left in the same database and a
        /// test can find its own rows by exact title.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>
        /// Holds the setting as it was before the constructor switched it off, so Dispose can put
        /// it back even after a test turned it on.
        /// </summary>
        readonly bool eFaturaAktif;
        /// <summary>
        /// Highest ids present before the test; with an empty table ifnull makes them 0, so Dispose
        /// then removes every row.
        /// </summary>
        readonly long sonAyar, sonApi;

        public MustahsilTestleri()
        {
            TestOrtami.Giris();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            eFaturaAktif = Properties.Settings.Default.eFaturaAktif;
            Properties.Settings.Default.eFaturaAktif = false;
            RaporServisleri.DizaynMi = "Hayir";
            // max(id) on an empty table returns one row holding NULL, which Deger would hand back
            // as DBNull; ifnull turns that into 0 so Convert.ToInt64 succeeds.
            sonAyar = Convert.ToInt64(Y.Deger("select ifnull(max(id),0) from eFaturaAyari"));
            sonApi = Convert.ToInt64(Y.Deger("select ifnull(max(id),0) from api_kullanici"));
        }

        // The integrator settings a test added are removed again, so other areas' tests see none.
        public void Dispose()
        {
            // Forms are closed before their rows are deleted, so no open screen is left holding a
            // deleted receipt.
            Y.FormlariKapat();
            TestOrtami.Sql("delete from eFaturaAyari where id > @p0", sonAyar);
            TestOrtami.Sql("delete from api_kullanici where id > @p0", sonApi);
            // The two loaders run after the deletes so VeriServisleri's in-memory setting
            // dictionaries match the tables again; without them a later test would still see the
            // settings this test added.
            VeriServisleri.eFaturaAyarBilgileriAl();
            VeriServisleri.apiBilgileriAl();
            Properties.Settings.Default.eFaturaAktif = eFaturaAktif;
        }

        /// <summary>
        /// Writes one receipt the way the screen expects it: a new account, a fatura row with total
        /// 1000 and grand total 980, one Buğday line of 100 KG at 10, and one cari_isl credit of
        /// 980 tied to the invoice by fat_id. Returns the fatura id. Every receipt in one test
        /// shares the evrak no "MM" plus the suffix, and the scenario column is set to EMUSTAHSIL
        /// only when an e-receipt number is given, so an empty eNo gives a plain local receipt.
        /// </summary>
        long Makbuz(string unvan, string tur = "MÜSTAHSİL", string eNo = "", string durum = "")
        {
            long cari = TestOrtami.Sql("insert into cari_kart (fatura_unvan, subeAdi) values (@p0, 'Merkez')", unvan);
            long id = TestOrtami.Sql("insert into fatura (CARI_ID, UNVAN, FAT_TARIH, SEVK_TARIH, TOPLAM, GTOPLAM, FATURA_TURU, EVRAK_NO, eFaturaNo, eFaturaDurum, eFaturaSenaryo, odeme_sekli, subeAdi, kullaniciAdi) "
                + "values (@p0, @p1, NOW(), NOW(), 1000, 980, @p2, @p3, @p4, @p5, @p6, 'Nakit', 'Merkez', 'admin')", cari, unvan, tur, "MM" + ek, eNo, durum, eNo == "" ? "" : "EMUSTAHSIL");
            TestOrtami.Sql("insert into fat_isl (FAT_ID, AD, MIKTAR, BRFIYAT, TOPFIYAT, gtopfiyat, STOK_ID, birim, subeAdi) values (@p0, 'Buğday', '100', 10, 1000, 980, '0', 'KG', 'Merkez')", id);
            TestOrtami.Sql("insert into cari_isl (cari_id, tarih, vade, alacak, borc, tip, fat_id, odeme_sekli, subeAdi) values (@p0, NOW(), NOW(), 980, 0, 0, @p1, 'Nakit', 'Merkez')", cari, id);
            return id;
        }

        // Opens the screen as the main window does and puts the receipt's row current.
        static Mustahsilfrm Ac(string unvan = null)
        {
            // Shown without a message loop; the DoEvents call lets the form's load handlers fill
            // dgvFaturalar before the grid is read.
            var frm = new Mustahsilfrm();
            frm.Show();
            Application.DoEvents();
            if (unvan != null)
            {
                var dgv = Y.Alan<ucFiltreliDataGridView>(frm, "dgvFaturalar");
                // First throws when no row has that title, so a receipt the list filtered out
                // fails the test here; a null UNVAN cell would also throw on ToString.
                DataGridViewRow r = dgv.Rows.Cast<DataGridViewRow>().First(x => x.Cells["UNVAN"].Value.ToString() == unvan);
                // Setting the current cell is what the buttons read to decide which receipt they
                // act on.
                dgv.CurrentCell = r.Cells["UNVAN"];
            }
            return frm;
        }

        static Button Dugme(Mustahsilfrm frm, string ad) => Y.Alan<Button>(frm, ad);

        [Fact]
        public void EkranAcilirVeMakbuzlariListeler()
        {
            string unvan = "Müstahsil Liste " + ek;
            Makbuz(unvan);
            Makbuz("Satış " + ek, "SATIŞ FATURASI");
            Mustahsilfrm frm = Ac();
            Assert.True(frm.Visible);
            // Titles of all listed rows, used to check both what is shown and what is left out.
            var satirlar = Y.Alan<ucFiltreliDataGridView>(frm, "dgvFaturalar").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UNVAN"].Value.ToString()).ToList();
            Assert.Contains(unvan, satirlar);
            // The sale invoice shares the suffix but not the type, so its absence shows the list
            // keeps only producer receipts.
            Assert.DoesNotContain("Satış " + ek, satirlar);
            // No message box was raised while the screen loaded.
            Assert.Empty(TestOrtami.Mesajlar);
        }

        [Fact]
        public void TumAlandaAramaEnterIleSuzer()
        {
            Makbuz("Aranan Üretici " + ek);
            Makbuz("Başka Üretici " + ek);
            Mustahsilfrm frm = Ac();
            TextBox txt = Y.Alan<TextBox>(frm, "txtBasitArama");
            txt.Text = "Aranan Üretici " + ek;
            // The key handler is invoked directly with Return, since no real key press reaches a
            // form shown this way.
            TestOrtami.Cagir(frm, "txtBasitArama_KeyDown", txt, new KeyEventArgs(Keys.Return));
            var satirlar = Y.Alan<ucFiltreliDataGridView>(frm, "dgvFaturalar").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UNVAN"].Value.ToString()).ToArray();
            // Both receipts carry the suffix, so getting exactly one row proves the search
            // narrowed by the full title rather than by the shared part.
            Assert.Equal(new[] { "Aranan Üretici " + ek }, satirlar);
        }

        [Fact]
        public void YeniDuzeltVeKopyalaSatisEkraniniMustahsilTuruyleAcar()
        {
            string unvan = "Düzelt Üretici " + ek;
            Makbuz(unvan);
            Mustahsilfrm frm = Ac(unvan);
            // New needs no confirmation; it opens the sale form and sets the shared faturaTuru to
            // the receipt type.
            Dugme(frm, "btnYeniMustahsil").PerformClick();
            Assert.NotNull(Application.OpenForms["SatisYapfrm"]);
            Assert.Equal("MÜSTAHSİL", VeriServisleri.faturaTuru);
            // Closed so the next lookup by name finds the form opened by the edit button, not this
            // one.
            Application.OpenForms["SatisYapfrm"].Close();

            // Edit asks a question first; under Onayla it is answered Yes, and the sale form opens
            // loaded with the receipt's evrak no.
            Y.Onayla(() => Dugme(frm, "btnFaturaDuzelt").PerformClick());
            var sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.NotNull(sy);
            Assert.Equal("MM" + ek, sy.txtFaturaNo.Text);
            sy.Close();

            // Copy also asks first and opens the sale form with an empty number, so saving it
            // creates a new receipt rather than overwriting this one.
            Y.Onayla(() => Dugme(frm, "btnFaturaKopyala").PerformClick());
            sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.NotNull(sy);
            Assert.Equal("", sy.txtFaturaNo.Text);
        }

        [Fact]
        public void IptalMakbuzDuzeltilemez()
        {
            string unvan = "İptal Düzelt " + ek;
            // Written with the cancelled type directly, as if the receipt had been cancelled
            // earlier.
            Makbuz(unvan, "MÜSTAHSİL İPTAL");
            Mustahsilfrm frm = Ac(unvan);
            // No Onayla: the refusal comes from the type check, and no sale form may open.
            Dugme(frm, "btnFaturaDuzelt").PerformClick();
            Assert.Null(Application.OpenForms["SatisYapfrm"]);
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("İptal müstahsilleri düzenlenemez"));
        }

        [Fact]
        public void SilOnaylanincaMakbuzVeIslemleriSilinir()
        {
            string unvan = "Silinen Üretici " + ek;
            long id = Makbuz(unvan);
            Mustahsilfrm frm = Ac(unvan);
            // With Cancel the invoice row must still exist afterwards.
            Dugme(frm, "btnFaturaSil").PerformClick();   // the shared closer answers Cancel
            Assert.Equal(1L, Convert.ToInt64(Y.Deger("select count(*) from fatura where ID = @p0", id)));
            // Answered Yes, both the invoice row and its account movement are gone.
            Y.Onayla(() => Dugme(frm, "btnFaturaSil").PerformClick());
            Assert.Equal(0L, Convert.ToInt64(Y.Deger("select count(*) from fatura where ID = @p0", id)));
            Assert.Equal(0L, Convert.ToInt64(Y.Deger("select count(*) from cari_isl where fat_id = @p0", id)));
        }

        [Fact]
        public void GonderilmisMakbuzBuradanSilinmez()
        {
            string unvan = "e-MM Silinmez " + ek;
            // A random e-receipt number plus the signed status make this a receipt already sent
            // through the integrator.
            long id = Makbuz(unvan, eNo: Guid.NewGuid().ToString(), durum: "İmzalandı");
            Mustahsilfrm frm = Ac(unvan);
            // Even with every question answered Yes the row stays, and the screen explains why.
            Y.Onayla(() => Dugme(frm, "btnFaturaSil").PerformClick());
            Assert.Equal(1L, Convert.ToInt64(Y.Deger("select count(*) from fatura where ID = @p0", id)));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("bu bölümden silinemez"));
        }

        [Fact]
        public void YerelIptalTuruDegistirirVeCariIslemiSiler()
        {
            string unvan = "İptal Üretici " + ek;
            long id = Makbuz(unvan);
            Mustahsilfrm frm = Ac(unvan);
            // Local cancel keeps the fatura row but renames its type and removes the account
            // movement, so the receipt no longer counts toward the producer's balance.
            Y.Onayla(() => Dugme(frm, "btnFaturaIptalEt").PerformClick());
            Assert.Equal("MÜSTAHSİL İPTAL", Y.Deger("select FATURA_TURU from fatura where ID = @p0", id));
            Assert.Equal(0L, Convert.ToInt64(Y.Deger("select count(*) from cari_isl where fat_id = @p0", id)));
        }

        [Fact]
        public void YazdirMakbuzVeRaporStandInaYazilir()
        {
            string unvan = "Yazdırılan Üretici " + ek;
            Makbuz(unvan);
            Makbuz("Satış Raporda Yok " + ek, "SATIŞ FATURASI");
            Mustahsilfrm frm = Ac(unvan);
            // Old output files are removed first, because Cikti returns whatever file exists and a
            // leftover one would let the asserts pass without anything being printed.
            Y.CiktiSil("Mustahsil"); Y.CiktiSil("SatisMakbuzu"); Y.CiktiSil("Fatura_Rapor");
            Dugme(frm, "btnMustahsilBas").PerformClick();
            Assert.Contains(unvan, Y.Cikti("Mustahsil"));
            Dugme(frm, "btnMakbuzBas").PerformClick();
            Assert.Contains(unvan, Y.Cikti("SatisMakbuzu"));

            // The report button opens the date picker preset to the receipt type; the sale invoice
            // added above must stay out of the report.
            Dugme(frm, "btnRaporAl").PerformClick();
            var rts = (RaporTarihSec)Application.OpenForms["RaporTarihSec"];
            Assert.Equal("MÜSTAHSİL", rts.cbFaturaTuru.Text);
            rts.btnRaporla.PerformClick();
            string rapor = Y.Cikti("Fatura_Rapor");
            Assert.Contains(unvan, rapor);
            Assert.DoesNotContain("Satış Raporda Yok " + ek, rapor);
        }

        [Fact]
        public void AyarlarEMustahsilSatiriniKaydeder()
        {
            Mustahsilfrm frm = Ac();
            Dugme(frm, "btnAyarlar").PerformClick();
            var ayar = (MustahsilAyarfrm)Application.OpenForms["MustahsilAyarfrm"];
            // Saving writes the e-MM user row for the Merkez branch and refreshes the settings
            // dictionary; Dispose deletes the row again through the id recorded in the
            // constructor.
            ayar.txtKullanici.Text = "mm" + ek;
            ayar.txtSifre.Text = "s";
            ayar.btnKaydet.PerformClick();
            Assert.Equal("mm" + ek, Y.Deger("select kullanici from eFaturaAyari where subeAdi = 'Merkez' and ixviviasyonTur = 'EMustahsil'"));
            Assert.True(VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EMustahsil));
        }

        [Fact]
        public void EMustahsilDugmeleriAyarYokkenGizlidir()
        {
            Mustahsilfrm frm = Ac();
            // With eFaturaAktif switched off by the constructor, the e-MM button group stays
            // hidden.
            Assert.False(Y.Alan<GroupBox>(frm, "grbEMustahsilIslem").Visible);
        }

        // e-MM: a draft is sent for approval (Kuyrukta), signed at the status query (İmzalandı) and cancelled (e-MM İptal).
        [Fact]
        public void EMustahsilTaslakOnaylanirDurumuSorgulanirVeIptalEdilir()
        {
            // Only the e-MM user: no E-Fatura setting is needed for a receipt to become a draft.
            if (Y.Deger("select id from eFaturaAyari where subeAdi = 'Merkez' and ixviviasyonTur = 'EMustahsil'") == null)
                TestOrtami.Sql("insert into eFaturaAyari (kullanici, sifre, subeAdi, ixviviasyonTur) values ('k', 's', 'Merkez', 'EMustahsil')");
            // An EFatura api user is added only when none exists, and the loaders below pull both
            // tables into VeriServisleri before the setting is switched on.
            if (Y.Deger("select id from api_kullanici where ixviviasyontur = 'EFatura'") == null)
                TestOrtami.Sql("insert into api_kullanici (apitur, kullanici, sifre, ixviviasyontur) values ('Elnovan', 'k', 's', 'EFatura')");
            VeriServisleri.eFaturaAyarBilgileriAl();
            VeriServisleri.apiBilgileriAl();
            // Restored in Dispose to the value saved by the constructor.
            Properties.Settings.Default.eFaturaAktif = true;
            string unvan = "e-MM Üretici " + ek;
            // A second, plain receipt; the final assert shows cancelling the e-MM receipt leaves
            // this one's status empty.
            long diger = Makbuz("Üretici " + ek);
            // a new receipt saved from the sale form is an e-MM draft ("E-Fatura olarak işle" left as it is)
            TestOrtami.Sql("insert into cari_kart (fatura_unvan, subeAdi) values (@p0, 'Merkez')", unvan);
            // Only the account is inserted; the receipt itself is made through the sale form so it
            // gets the draft number and status that form assigns.
            Mustahsilfrm liste = Ac();
            Dugme(liste, "btnYeniMustahsil").PerformClick();
            var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            // btnCariSec opens the account search modally; the callback types the title, makes the
            // first match current and picks it, which closes the dialog and lets the click return.
            Y.ModalIcinde("SatisYapCariArafrm", f =>
            {
                Y.Alan<TextBox>(f, "txtCariAra").Text = unvan;
                var cariler = Y.Alan<DataGridView>(f, "dgvCarilerSec");
                cariler.CurrentCell = cariler.Rows[0].Cells["fatura_unvan"];
                Y.Alan<Button>(f, "btnSec").PerformClick();
            }, () => satis.btnCariSec.PerformClick());
            // The product dialog likewise gets one line of Buğday at 10 before it is saved.
            Y.ModalIcinde("SatisYapUrunEklefrm", f =>
            {
                Y.Alan<TextBox>(f, "txtUrunAdi").Text = "Buğday";
                Y.Alan<TextBox>(f, "txtBirimFiyati").Text = "10";
                Y.Alan<Button>(f, "btnKaydet").PerformClick();
            }, () => satis.btnUrunEkle.PerformClick());
            satis.btnSatisKaydet.PerformClick();
            // sonid is the fatura id the sale form just saved, used for every status query below.
            long id = satis.sonid;
            // The list was loaded before the receipt existed, so a fresh screen is opened to find
            // it.
            liste.Close();
            // The e-receipt number is read now because it names the PDF file the print button
            // writes.
            string no = Y.Deger("select eFaturaNo from fatura where ID = @p0", id).ToString();
            Mustahsilfrm frm = Ac(unvan);
            Assert.True(Y.Alan<GroupBox>(frm, "grbEMustahsilIslem").Visible);

            // Sending the draft sets the status to Kuyrukta; the following status query changes it
            // to İmzalandı and reloads the grid, which loses the current row.
            Dugme(frm, "btnEMustahsilTaslakOnayGonder").PerformClick();
            Assert.Equal("Kuyrukta", Y.Deger("select eFaturaDurum from fatura where ID = @p0", id));
            Dugme(frm, "btnEMustahsilDurumSorgula").PerformClick();
            Assert.Equal("İmzalandı", Y.Deger("select eFaturaDurum from fatura where ID = @p0", id));
            // The status query reloads the list; the receipt is made current again.
            Y.Alan<ucFiltreliDataGridView>(frm, "dgvFaturalar").CurrentCell = Y.Alan<ucFiltreliDataGridView>(frm, "dgvFaturalar").Rows.Cast<DataGridViewRow>().First(x => x.Cells["UNVAN"].Value.ToString() == unvan).Cells["UNVAN"];
            // Print of a sent receipt: the service's PDF is written to the temp folder and handed to the viewer.
            Dugme(frm, "btnMustahsilBas").PerformClick();
            // The PDF lands in a folder under the system temp path, named by the e-receipt number
            // read above.
            string pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ElnovanEMustahsil", no + ".pdf");
            // Every PDF file begins with the %PDF header, so this checks the file holds a PDF and
            // not an error text.
            Assert.StartsWith("%PDF", System.IO.File.ReadAllText(pdf));
            Assert.Equal(pdf, TestOrtami.SonAcilan());
            // The e-MM cancel writes e-MM İptal into the status column of this receipt only.
            Dugme(frm, "btnIptalEt").PerformClick();
            Assert.Equal("e-MM İptal", Y.Deger("select eFaturaDurum from fatura where ID = @p0", id));
            Assert.Equal("", Y.Deger("select eFaturaDurum from fatura where ID = @p0", diger));
        }

        [Fact]
        public void TaslakOlmayanMakbuzOnayaGonderilmez()
        {
            // One statement inserts the e-MM user only when the branch has none, selecting from
            // MySQL's dual table so the where clause can apply.
            TestOrtami.Sql("insert into eFaturaAyari (kullanici, sifre, subeAdi, ixviviasyonTur) select 'k','s','Merkez','EMustahsil' from dual where not exists (select 1 from eFaturaAyari where subeAdi='Merkez' and ixviviasyonTur='EMustahsil')");
            VeriServisleri.eFaturaAyarBilgileriAl();
            Properties.Settings.Default.eFaturaAktif = true;
            string unvan = "İmzalı Üretici " + ek;
            // The receipt is already signed, so it is not in the draft state the send button
            // needs.
            long id = Makbuz(unvan, eNo: Guid.NewGuid().ToString(), durum: "İmzalandı");
            Mustahsilfrm frm = Ac(unvan);
            Dugme(frm, "btnEMustahsilTaslakOnayGonder").PerformClick();
            // The status is unchanged and the refusal names the draft requirement.
            Assert.Equal("İmzalandı", Y.Deger("select eFaturaDurum from fatura where ID = @p0", id));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Taslak' olmayan"));
        }
    }

    // Instalments (kasa.md §2 T1): the plan list, re-planning (TaksitTakipDuzenlemefrm) and the
    // instalment sale from an account (TaksitTakipHizliTaksitlendirmefrm).
    [Collection("Veritabani")]
    public class TaksitTakipTestleri : IDisposable
    {
        /// <summary>
        /// Same per-instance suffix as above; this class deletes nothing, so the suffix alone keeps
        /// its plans apart from earlier runs.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(8);

        public TaksitTakipTestleri()
        {
            TestOrtami.Giris();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        public void Dispose()
        {
            // Only forms are closed; plans and accounts written here stay in the database.
            Y.FormlariKapat();
        }

        // A plan made through the instalment-sale form, as TaksitTakipfrm's button opens it.
        long Plan(TaksitTakipfrm takip, string unvan, string tutar, string sayi)
        {
            // A fresh account per plan, so the lookup below by cari_id finds only this plan.
            long cari = TestOrtami.Sql("insert into cari_kart (fatura_unvan, subeAdi) values (@p0, 'Merkez')", unvan);
            // The amount is passed as text in the tr-TR form with a decimal comma, because the
            // form parses it under that culture; the third argument names the calling screen.
            var frm = new TaksitTakipHizliTaksitlendirmefrm(takip, null, "CariHesaplarfrm", (int)cari, tutar, 0);
            frm.Show();
            frm.txtTaksitSayisi.Text = sayi;
            frm.btnTaksitlendir.PerformClick();
            // If no plan was written Deger returns null and Convert.ToInt64 turns it into 0, so
            // later asserts fail on an empty plan rather than here.
            return Convert.ToInt64(Y.Deger("select id from taksit where cari_id = @p0", cari));
        }

        static TaksitTakipfrm Ac()
        {
            var frm = new TaksitTakipfrm();
            frm.Show();
            return frm;
        }

        static void Sec(TaksitTakipfrm frm, long taksit)
        {
            // Loads only this plan into dgvTaksit, so row 0 is the plan and the edit button acts
            // on it.
            frm.TaksitGoster((int)taksit);
            frm.dgvTaksit.CurrentCell = frm.dgvTaksit.Rows[0].Cells["cari_unvan"];
        }

        // Re-plans through the Düzenle button; the modal re-plan form gets the new values.
        static void Duzenle(TaksitTakipfrm frm, string tutar, string sayi)
        {
            // The edit button opens the re-plan form modally; the callback sets amount, count and
            // the third period entry, presses Taksitlendir, and closes the form if it is still
            // open.
            Y.ModalIcinde("TaksitTakipDuzenlemefrm", f =>
            {
                var d = (TaksitTakipDuzenlemefrm)f;
                d.txtTaksitOdenecekTutar.Text = tutar;
                d.txtTaksitSayisi.Text = sayi;
                d.cbTaksitPeriyodu.SelectedIndex = 2;
                Y.Alan<Button>(d, "btnTaksitlendir").PerformClick();
            }, () => frm.btnTaksitDuzenle.PerformClick());
        }

        static decimal[] Taksitler(long taksit)
        {
            // Ordering by due date then id keeps instalments with equal dates in insert order, so
            // arrays compare position by position.
            return Y.Tablo("select taksit_tutari from taksit_isl where taksit_id = @p0 order by vade_tarihi, id", taksit).Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray();
        }

        [Fact]
        public void HizliTaksitlendirmePlanVeTaksitleriYazarListedeGosterir()
        {
            TaksitTakipfrm frm = Ac();
            long taksit = Plan(frm, "Taksitli Müşteri " + ek, "100,00", "3");
            // 100,00 over 3 gives 33.33 for the first two and the remainder on the last: 100 - 2 ×
            // 33.33 = 33.34, so the parts add back to exactly 100.
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, Taksitler(taksit));
            // The whole planned sum is booked once as debt on the account, linked by taksit_id.
            Assert.Equal(100m, Convert.ToDecimal(Y.Deger("select borc from cari_isl where taksit_id = @p0", taksit)));
            Sec(frm, taksit);
            Assert.Equal("Taksitli Müşteri " + ek, frm.dgvTaksit.CurrentRow.Cells["cari_unvan"].Value);
            // The instalment grid shows one row per instalment of the selected plan.
            Assert.Equal(3, frm.dgvTaksitIsl.Rows.Count);
        }

        [Fact]
        public void HizliTaksitlendirmeCarisizYapilmaz()
        {
            // Account id 0 stands for none chosen; the plan count must not change and a message is
            // raised instead.
            var frm = new TaksitTakipHizliTaksitlendirmefrm(null, null, "TaksitTakipfrm", 0, "100,00", 0);
            frm.Show();
            long once = Convert.ToInt64(Y.Deger("select count(*) from taksit"));
            frm.btnTaksitlendir.PerformClick();
            Assert.Equal(once, Convert.ToInt64(Y.Deger("select count(*) from taksit")));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Cari seçmediniz"));
        }

        [Fact]
        public void DuzenlemeToplamiKurusKaybetmedenYenidenBoler()
        {
            TaksitTakipfrm frm = Ac();
            long taksit = Plan(frm, "Yeniden Plan " + ek, "90,00", "2");
            Sec(frm, taksit);
            // Re-planning a 90 over 2 plan to 100 over 3 rewrites the instalments with the
            // remainder on the last, and updates both the plan's remaining sum and its debt entry
            // to 100.
            Duzenle(frm, "100,00", "3");
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, Taksitler(taksit));
            Assert.Equal(100m, Convert.ToDecimal(Y.Deger("select kalan_tutar from taksit where id = @p0", taksit)));
            Assert.Equal(100m, Convert.ToDecimal(Y.Deger("select borc from cari_isl where taksit_id = @p0", taksit)));
        }

        [Fact]
        public void DuzenlemeTahsilEdilenTaksitiVeTahsilatiKorur()
        {
            TaksitTakipfrm frm = Ac();
            long taksit = Plan(frm, "Tahsilatlı Plan " + ek, "300,00", "3");
            long ilk = Convert.ToInt64(Y.Deger("select min(id) from taksit_isl where taksit_id = @p0", taksit));
            // The first instalment was collected (as TaksitTakipfrm's "Tahsil Et" writes it).
            TestOrtami.Sql("update taksit_isl set kalan = 0, durum = 'Ödendi' where id = @p0", ilk);
            TestOrtami.Sql("update taksit set kalan_tutar = 200 where id = @p0", taksit);
            // A collection of 100 tied to the first instalment, as the collect button would book
            // it; its id is kept to check the link survives re-planning.
            long tahsilat = TestOrtami.Sql("insert into cari_isl (cari_id, tarih, alacak, borc, tip, taksit_id, taksit_isl_id, subeAdi) select cari_id, NOW(), 100, 0, 0, id, @p1, 'Merkez' from taksit where id = @p0", taksit, ilk);
            Sec(frm, taksit);
            // New total 400 over 4: the paid 100 stays, the remaining 300 is split over the other
            // three as 100 each, and the plan's remaining sum becomes 400 - 100 = 300.
            Duzenle(frm, "400,00", "4");
            Assert.Equal(new[] { 100m, 100m, 100m, 100m }, Taksitler(taksit));
            Assert.Equal("Ödendi", Y.Deger("select durum from taksit_isl where id = @p0", ilk));
            Assert.Equal(300m, Convert.ToDecimal(Y.Deger("select kalan_tutar from taksit where id = @p0", taksit)));
            // The collection still points at the same instalment id, so the paid row was kept, not
            // deleted and rewritten.
            Assert.Equal(ilk, Convert.ToInt64(Y.Deger("select taksit_isl_id from cari_isl where id = @p0", tahsilat)));
            // The newest instalment is labelled as the fourth.
            Assert.Equal("4.Taksit", Y.Deger("select aciklama from taksit_isl where taksit_id = @p0 order by id desc limit 1", taksit));
        }

        [Fact]
        public void DuzenlemeTahsilEdilenSayidanAzTaksitleYapilmaz()
        {
            TaksitTakipfrm frm = Ac();
            long taksit = Plan(frm, "Az Taksit " + ek, "200,00", "2");
            // Both instalments marked paid, so re-planning to 2 leaves no unpaid place; the form
            // refuses and nothing is rewritten.
            TestOrtami.Sql("update taksit_isl set kalan = 0, durum = 'Ödendi' where taksit_id = @p0", taksit);
            Sec(frm, taksit);
            Duzenle(frm, "200,00", "2");
            Assert.Equal(2L, Convert.ToInt64(Y.Deger("select count(*) from taksit_isl where taksit_id = @p0 and durum = 'Ödendi'", taksit)));
            Assert.Equal(2L, Convert.ToInt64(Y.Deger("select count(*) from taksit_isl where taksit_id = @p0", taksit)));
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("fazla olmalıdır"));
        }
    }
}
