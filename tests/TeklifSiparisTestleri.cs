/*
 * Drives the offer/order list window and its entry form against the shared test database. Each
 * test instance first seeds a customer and a stock card whose names carry a per-instance suffix,
 * so queries by name only find this test's rows. Kayit adds a two-line record, Ac opens the window
 * and Sec makes a row current, and the tests then click buttons. They check the form fields or the
 * rows written to teklifsiparis, teklifsiparis_isl and fatura. The entry form is looked up by name
 * after every click, and Dispose closes all forms so the next test starts with none open.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Y = Csharp_Elnovan_Muhasebe.Tests.RaporTestYardim;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Offers and orders: the Teklif Sipariş window (F7) as the main window opens it, its buttons and
    // the entry form TeklifSiparisOlustur.
    [Collection("Veritabani")]
    public class TeklifSiparisTestleri : IDisposable
    {
        /// <summary>
        /// Drops the first eight digits of the tick count and keeps the fast-changing tail, so two
        /// runs get different names.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(8);
        /// <summary>
        /// These hold the ids that TestOrtami.Sql returns for the inserted rows. cari is later
        /// compared with CARI_ID in the saved offer and invoice.
        /// </summary>
        readonly long cari, stok;

        public TeklifSiparisTestleri()
        {
            TestOrtami.Giris();
            // The Turkish culture makes the grid show decimal commas, which the expected
            // "8,33|16,67|..." in the new-record test depends on.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            RaporServisleri.DizaynMi = "Hayir";
            // The tax number 1112223334 is what the entry form must copy into txtVN once this
            // customer is picked.
            cari = TestOrtami.Sql("insert into cari_kart (fatura_unvan, yetkili, fatura_il, vergi_no, mail, grup, subeAdi) values (@p0, 'Yetkili', 'Ankara', '1112223334', 'ts@ornek.com', 'G', 'Merkez')", "Teklif Cari " + ek);
            stok = TestOrtami.Sql("insert into stok (ad, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, subeAdi) values (@p0, @p1, 'Adet', 6, 10, 20, 'Merkez')", "Teklif Stok " + ek, "TS" + ek);
        }

        public void Dispose()
        {
            Y.FormlariKapat();
        }

        // An offer/order with two lines, as the entry form saves one.
        long Kayit(string tur)
        {
            // The header totals 50, 10 and 60 are the sums of the two lines inserted below.
            long id = TestOrtami.Sql("insert into teklifsiparis (CARI_ID, UNVAN, YETKILI, TEKSIP_TURU, teksip_durum, TEKSIP_TARIH, TOPLAM, KDV, GTOPLAM, kullaniciAdi, subeAdi) values (@p0, @p1, 'Yetkili', @p2, 'Bekliyor', NOW(), 50, 10, 60, 'admin', 'Merkez')", cari, "Teklif Cari " + ek, tur);
            // For quantity 2 the line is 2×10=20 net, 4 VAT, 24 gross and cost 12. For quantity 3
            // it is 30, 6, 36 and 18.
            foreach (int miktar in new[] { 2, 3 })
                TestOrtami.Sql("insert into teklifsiparis_isl (TEKSIP_ID, STOK_ID, AD, MIKTAR, BRFIYAT, kdv_oran, kdv_dahil, TOPFIYAT, kdv_tutar, gtopfiyat, maliyet, depo_id, subeAdi) values (@p0, @p1, @p2, @p3, 10, '20', 'Kdv Haric', @p4, @p5, @p6, @p7, 1, 'Merkez')",
                    id, stok, "Teklif Stok " + ek, miktar.ToString(), miktar * 10, miktar * 2, miktar * 12, miktar * 6);
            return id;
        }

        // Opens the window and puts the record's row current.
        static TeklifSiparisfrm Ac(long id = 0)
        {
            var frm = new TeklifSiparisfrm();
            frm.Show();
            // DoEvents runs the pending messages after Show, so the window's loading has finished
            // before the tests read its grid.
            Application.DoEvents();
            if (id != 0)
                Sec(frm, id);
            return frm;
        }

        static void Sec(TeklifSiparisfrm frm, long id)
        {
            // Listele reloads the grid, so records inserted after the window opened are found.
            // First throws if the id is absent.
            frm.Listele();
            // The current cell goes in the visible UNVAN column, because WinForms refuses to make
            // a cell of a hidden column current and ID is hidden.
            frm.dgvTeklifSiparis.CurrentCell = frm.dgvTeklifSiparis.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["ID"].Value) == id).Cells["UNVAN"];
        }

        /// <summary>
        /// Returns null when no entry form is open, so each button click must come before this
        /// lookup.
        /// </summary>
        static TeklifSiparisOlustur Olustur() => (TeklifSiparisOlustur)Application.OpenForms["TeklifSiparisOlustur"];

        static object Deger(string sql, params object[] p) => Y.Deger(sql, p);

        [Fact]
        public void PencereIlkAcilistaBasliklarlaVeUcSiraDugmeyleGorunur()
        {
            Kayit("VERİLEN TEKLİF");
            var frm = Ac();
            Assert.False(frm.dgvTeklifSiparis.Columns["ID"].Visible);
            Assert.Equal("Tür", frm.dgvTeklifSiparis.Columns["TEKSIP_TURU"].HeaderText);
            // If the last button's bottom edge fits in the panel's client height, every button is
            // visible without scrolling.
            Assert.True(frm.btnVerilenSiparisFaturaDonustur.Bottom <= frm.flpButonlar.ClientSize.Height);
        }

        [Fact]
        public void YeniKayitCariVeIkiSatirlaKaydedilirVeListedeGorunur()
        {
            // Adds a status of its own for cbDurum to pick before saving.
            TestOrtami.Sql("insert into teklifsiparis_durum (durum, subeAdi) values (@p0, 'Merkez')", "Durum " + ek);
            // This second stock card is marked VAT-exclusive, so the two added lines compute
            // differently.
            TestOrtami.Sql("insert into stok (ad, birim, s_fiyat, kdv_oran, kdv_dahil, subeAdi) values (@p0, 'Adet', 10, 20, 'Kdv Haric', 'Merkez')", "Teklif Haric " + ek);
            var frm = Ac();
            var turler = new (Button, string)[] { (frm.btnYeniVerilenTeklif, "VERİLEN TEKLİF"), (frm.btnYeniAlinanTeklif, "ALINAN TEKLİF"), (frm.btnYeniVerilenSiparis, "VERİLEN SİPARİŞ"), (frm.btnYeniAlinanSiparis, "ALINAN SİPARİŞ") };
            foreach (var (dugme, tur) in turler)
            {
                dugme.PerformClick();
                Assert.Equal(tur, Olustur().teklifSiparisTuru);
                // The form is closed before the next button is clicked, so the name lookup always
                // finds the form just opened.
                Olustur().Close();
            }
            frm.btnYeniAlinanSiparis.PerformClick();
            TeklifSiparisOlustur o = Olustur();
            // The customer picker is modal. The selection runs inside it while the btnCariSec
            // click is still pending.
            Y.ModalIcinde("HizliSatisCariSec", f =>
            {
                var dgv = Y.Alan<DataGridView>(f, "dgvCarilerSec");
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["fatura_unvan"].Value.ToString() == "Teklif Cari " + ek).Cells["fatura_unvan"];
                Y.Alan<Button>(f, "btnSec").PerformClick();
            }, () => o.btnCariSec.PerformClick());
            Assert.Equal("Teklif Cari " + ek, o.txtUnvan.Text);
            Assert.Equal("1112223334", o.txtVN.Text);
            // the stock card's price 10 includes VAT, "Teklif Haric" excludes it
            foreach (string ad in new[] { "Teklif Stok " + ek, "Teklif Haric " + ek })
            {
                o.cbStok.SelectedItem = ad;
                o.txtMiktar.Text = "2";
                o.btnUrunEkle.PerformClick();
            }
            // 2 x 10 with VAT in: the net 8,333... is shown with two decimals
            Assert.Equal("8,33|16,67|3,33|20,00", string.Join("|", new[] { "BRFIYAT", "TOPFIYAT", "kdv_tutar", "gtopfiyat" }.Select(c => o.dgvUrunler.Rows[0].Cells[c].FormattedValue)));
            o.cbDurum.SelectedItem = "Durum " + ek;
            o.btnKaydet.PerformClick();

            // max(ID) takes the newest record with this test's customer name.
            long id = Convert.ToInt64(Deger("select max(ID) from teklifsiparis where UNVAN = @p0", "Teklif Cari " + ek));
            // GTOPLAM 44 is 20 from the VAT-inclusive line plus 24 from the exclusive line (2×10
            // plus 20% VAT). Values are read through SQL concat, so they show a dot rather than
            // the culture's comma.
            Assert.Equal("ALINAN SİPARİŞ|Durum " + ek + "|44.0000|" + cari, Deger("select concat(TEKSIP_TURU, '|', teksip_durum, '|', GTOPLAM, '|', CARI_ID) from teklifsiparis where ID = @p0", id));
            Assert.Equal("Kdv Dahil|20.0000,Kdv Haric|24.0000", Deger("select group_concat(concat(kdv_dahil, '|', gtopfiyat) order by ID) from teklifsiparis_isl where TEKSIP_ID = @p0", id));
            // The list already shows the new record without Listele being called again, so saving
            // refreshes it.
            Assert.Contains(frm.dgvTeklifSiparis.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt64(r.Cells["ID"].Value) == id);
        }

        [Fact]
        public void CariSecimindenCikilincaFaturadakiSecimTeklifeYazilmaz()
        {
            Ac().btnYeniVerilenTeklif.PerformClick();
            TeklifSiparisOlustur o = Olustur();
            // The picker is left with btnCikis, so no customer is chosen for the offer.
            Y.ModalIcinde("HizliSatisCariSec", f => Y.Alan<Button>(f, "btnCikis").PerformClick(), () => o.btnCariSec.PerformClick());
            // The invoice type is set before the sales form is created.
            VeriServisleri.faturaTuru = "SATIŞ FATURASI";
            var satis = new SatisYapfrm();
            satis.Show();
            Y.ModalIcinde("SatisYapCariArafrm", f =>
            {
                Y.Alan<TextBox>(f, "txtCariAra").Text = "Teklif Cari " + ek;
                var dgv = Y.Alan<DataGridView>(f, "dgvCarilerSec");
                // The first row is taken after txtCariAra has been filled with the customer's
                // name.
                dgv.CurrentCell = dgv.Rows[0].Cells["fatura_unvan"];
                Y.Alan<Button>(f, "btnSec").PerformClick();
            }, () => satis.btnCariSec.PerformClick());
            Assert.Equal("Teklif Cari " + ek, satis.txtUnvan.Text);
            // The sales form's choice must not show up in the offer form that is still open.
            Assert.Equal("", o.txtUnvan.Text);
        }

        [Fact]
        public void DuzeltKaydiAcarVeDegisikligiKaydeder()
        {
            long id = Kayit("VERİLEN TEKLİF");
            Ac(id).btnDuzeltTeklifSiparis.PerformClick();
            TeklifSiparisOlustur o = Olustur();
            Assert.Equal(2, o.dgvUrunler.Rows.Count);
            o.dgvUrunler.CurrentCell = o.dgvUrunler.Rows[1].Cells["AD"];
            // Removes the quantity-3 line, leaving the 2×12=24 line.
            o.btnUrunSil.PerformClick();
            o.btnKaydet.PerformClick();
            // The old ID is gone, so saving an edit writes the record under a new ID. The next
            // check therefore looks it up by name.
            Assert.Null(Deger("select ID from teklifsiparis where ID = @p0", id));
            // One line with a gross total of 24 is left, and the type is kept.
            Assert.Equal("VERİLEN TEKLİF|24.0000|1", Deger("select concat(TEKSIP_TURU, '|', GTOPLAM, '|', (select count(*) from teklifsiparis_isl where TEKSIP_ID = t.ID)) from teklifsiparis t where UNVAN = @p0", "Teklif Cari " + ek));
        }

        [Fact]
        public void IptalEtKaydiIptalOlarakIsaretlerDuzeltmedeIptalKalir()
        {
            long id = Kayit("VERİLEN SİPARİŞ");
            var frm = Ac(id);
            // Onayla answers the cancel confirmation with yes.
            Y.Onayla(() => frm.btnIptalEtTeklifSiparis.PerformClick());
            Assert.Equal("İPTAL", Deger("select teksip_durum from teklifsiparis where ID = @p0", id));
            // The row is made current again before Düzelt opens the cancelled record.
            Sec(frm, id);
            frm.btnDuzeltTeklifSiparis.PerformClick();
            Olustur().btnKaydet.PerformClick();
            // group_concat over every record with this name returns only "İPTAL". So exactly one
            // record remains, and editing keeps the cancelled status.
            Assert.Equal("İPTAL", Deger("select group_concat(teksip_durum) from teklifsiparis where UNVAN = @p0", "Teklif Cari " + ek));
        }

        [Fact]
        public void KopyalaAyniTurdeYeniKayitYapar()
        {
            long id = Kayit("ALINAN TEKLİF");
            Ac(id).btnTeklifSiparisKopyala.PerformClick();
            Olustur().btnKaydet.PerformClick();
            // Two headers with four lines in total: the original and its copy, each with two
            // lines.
            Assert.Equal("2|4", Deger("select concat(count(distinct t.ID), '|', count(*)) from teklifsiparis t join teklifsiparis_isl i on i.TEKSIP_ID = t.ID where t.UNVAN = @p0 and t.TEKSIP_TURU = 'ALINAN TEKLİF'", "Teklif Cari " + ek));
        }

        [Fact]
        public void BasTeklifiRaporaYazar()
        {
            long id = Kayit("VERİLEN TEKLİF");
            // Removes earlier report output, so the text read afterwards comes from this print.
            Y.CiktiSil("TeklifSiparis");
            Ac(id).btnBasTeklifSiparis.PerformClick();
            string cikti = Y.Cikti("TeklifSiparis");
            Assert.Contains("tekSipHangiTur = teklifimiz", cikti);
            // The report data holds both lines that Kayit inserted.
            Assert.Contains("Veri: teklifsiparis_isl (2 satır)", cikti);
        }

        [Fact]
        public void TekliflerSipariseDonusur()
        {
            var frm = Ac();
            // Each pair maps a source type, the target type its button must produce and that
            // button, all on the same window.
            foreach (var (kaynak, hedef, dugme) in new (string, string, Button)[] { ("ALINAN TEKLİF", "VERİLEN SİPARİŞ", frm.btnAlinanTeklifVerilenSipariseDonustur), ("VERİLEN TEKLİF", "ALINAN SİPARİŞ", frm.btnVerilenTeklifAlinanSipariseDonustur) })
            {
                long id = Kayit(kaynak);
                Sec(frm, id);
                dugme.PerformClick();
                Olustur().btnKaydet.PerformClick();
                // Exactly two lines of the target type, because each target type is used only once
                // in this test.
                Assert.Equal(2L, Convert.ToInt64(Deger("select count(*) from teklifsiparis t join teklifsiparis_isl i on i.TEKSIP_ID = t.ID where t.UNVAN = @p0 and t.TEKSIP_TURU = @p1", "Teklif Cari " + ek, hedef)));
            }
        }

        [Fact]
        public void SiparislerFaturaVeIrsaliyeOlurKaydedilir()
        {
            var frm = Ac();
            // An order given becomes a purchase invoice, and an order received becomes a sales
            // dispatch note.
            foreach (var (kaynak, faturaTuru, dugme) in new (string, string, Button)[] { ("VERİLEN SİPARİŞ", "ALIŞ FATURASI", frm.btnVerilenSiparisFaturaDonustur), ("ALINAN SİPARİŞ", "SATIŞ İRSALİYESİ", frm.btnAlinanSiparisIrsaliyeDonustur) })
            {
                long id = Kayit(kaynak);
                Sec(frm, id);
                dugme.PerformClick();
                // The conversion opens the sales form prefilled with the order's customer and its
                // two lines.
                var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                Assert.Equal("Teklif Cari " + ek, satis.txtUnvan.Text);
                Assert.Equal(2, satis.dgvSatisUrun.Rows.Count);
                satis.btnSatisKaydet.PerformClick();
                // The saved invoice keeps the customer's id, type and both lines.
                Assert.Equal(2L, Convert.ToInt64(Deger("select count(*) from fatura f join fat_isl i on i.FAT_ID = f.ID where f.UNVAN = @p0 and f.FATURA_TURU = @p1 and f.CARI_ID = @p2", "Teklif Cari " + ek, faturaTuru, cari)));
            }
        }
    }
}
