/*
 * Drives the e-waybill screen through its controls and then checks what the screen wrote. It fills
 * fields, clicks buttons and reads grids by control name through the EBelgeTest helpers. The
 * checks cover the FATURA rows and the records kept by EBelgeServisi.EBelgeDeposu under
 * "EIrsaliye" with "Giden" or "Gelen". Each test first logs in with TestOrtami.Giris and sets up
 * the e-waybill settings before Ac opens the form. Dialogs that a click opens modally are handled
 * by WinForms timers, which keep firing inside the modal message loop. Dispose withdraws the
 * standing confirmation answer and disposes the form, so neither carries over to the next test in
 * the "Veritabani" collection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // E-waybill screen (EIrsaliyefrm, button "E-İrsaliye" of the main window) against the
    // in-process stand-in (stubs/EIrsaliyeApiWS.cs).
    [Collection("Veritabani")]
    public class EIrsaliyeTestleri : IDisposable
    {
        /// <summary>
        /// The form Ac opened, kept in a field so that Dispose can still dispose it when an
        /// assertion throws partway through a test.
        /// </summary>
        EIrsaliyefrm frm;

        EIrsaliyefrm Ac()
        {
            frm = new EIrsaliyefrm();
            frm.Show();
            // DoEvents pumps the messages queued by Show before any control is read or clicked.
            Application.DoEvents();
            return frm;
        }

        public void Dispose()
        {
            // OnayVer leaves a confirmation answer standing, so it is withdrawn here even when the
            // test failed before withdrawing it itself.
            EBelgeTest.OnayiBirak();
            // The form may already be disposed by the time the test ends, so it is only disposed
            // when it is still alive.
            if (frm != null && !frm.IsDisposed) frm.Dispose();
        }

        DataGridView Tablo(string ad) { return EBelgeTest.Alan<DataGridView>(frm, ad); }

        void Tarihler(string ilk, string son)
        {
            // The range runs from yesterday to tomorrow, so documents dated today fall inside it
            // whether or not the search treats its bounds as inclusive.
            EBelgeTest.Alan<DateTimePicker>(frm, ilk).Value = DateTime.Today.AddDays(-1);
            EBelgeTest.Alan<DateTimePicker>(frm, son).Value = DateTime.Today.AddDays(1);
        }

        /// <summary>Sends the first e-waybill draft of the given receiver for approval from the drafts tab; returns its ID.</summary>
        int TaslakGonder(string unvan)
        {
            // The receiver name alone narrows the draft search, because each test builds a name
            // with a random suffix.
            EBelgeTest.Alan<TextBox>(frm, "txtTaslakAliciUnvan").Text = unvan;
            Tarihler("dtpTaslakilkFaturaTarihi", "dtpTaslaksonFaturaTarihi");
            EBelgeTest.Tikla(frm, "btnTaslakAra");
            var t = Tablo("dgvTaslaklar");
            // Setting the current cell on row 0 makes that row the current row, from which the ID
            // is then read. Which of two equal drafts comes first is up to the search, so callers
            // compare the returned ID with both.
            t.CurrentCell = t.Rows[0].Cells["EVRAK_NO"];
            int id = Convert.ToInt32(t.CurrentRow.Cells["ID"].Value);
            // The send button asks for confirmation, so the answer is set before the click.
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnTaslakIrsaliyelendir");
            return id;
        }

        /// <summary>
        /// Single throws unless the grid holds exactly one row, so this both asserts the count and
        /// returns that row's ID.
        /// </summary>
        int TekSatir(string tablo) { return Convert.ToInt32(Tablo(tablo).Rows.Cast<DataGridViewRow>().Single().Cells["ID"].Value); }

        [Fact]
        public void TaslakIrsaliyeGonderilirGidenDeDurumuGuncellenir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EIrsaliye");
            // The eight random hex characters keep the drafts of this run apart from any earlier
            // rows, so the search by receiver finds only the two made here.
            string unvan = "Irsaliye Taslak " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id1 = EBelgeTest.Taslak(unvan, "1111111111", "SATIŞ İRSALİYESİ", "TEMELIRSALIYE"), id2 = EBelgeTest.Taslak(unvan, "1111111111", "SATIŞ İRSALİYESİ", "TEMELIRSALIYE");
            Ac();
            // kalan is whichever of the two drafts was not sent.
            int id = TaslakGonder(unvan), kalan = id == id1 ? id2 : id1;
            DataRow f = EBelgeTest.Fatura(id);
            // Right after sending, the local status is "Kuyrukta" and the store holds a record
            // keyed by the new eFaturaNo whose number is the waybill's EVRAK_NO.
            Assert.Equal("Kuyrukta", f["eFaturaDurum"].ToString());
            Assert.Equal(kalan, TekSatir("dgvTaslaklar")); // the sent waybill leaves the drafts, the other stays
            var kayit = EBelgeServisi.EBelgeDeposu.Oku("EIrsaliye", "Giden", f["eFaturaNo"].ToString());
            Assert.Equal(f["EVRAK_NO"].ToString(), kayit.Numara);

            // outgoing list (menu), search, status update from the service
            EBelgeTest.Alan<ToolStripMenuItem>(frm, "irsaliyeListesiToolStripMenuItem").PerformClick();
            EBelgeTest.Alan<TextBox>(frm, "txtGidenAliciUnvan").Text = unvan;
            Tarihler("dtpGidenilkFaturaTarihi", "dtpGidensonFaturaTarihi");
            EBelgeTest.Tikla(frm, "btnGidenAra");
            var giden = Tablo("dgvGidenIrsaliyeler");
            // Only one of the two drafts has been sent, so the outgoing search returns a single
            // row.
            Assert.Equal(1, giden.Rows.Count);
            giden.CurrentCell = giden.Rows[0].Cells["EVRAK_NO"];
            EBelgeTest.Tikla(frm, "btnGidenIrsaliyeDurumKontrol");
            // The status check reads the record from the service and turns the FATURA status into
            // "Onay Bekliyor".
            Assert.Equal("Onay Bekliyor", EBelgeTest.Fatura(id)["eFaturaDurum"].ToString());

            // PDF of the sent waybill into the chosen folder
            string masaustu = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // CreateDirectory does nothing when the folder exists and otherwise makes sure the PDF
            // has somewhere to go.
            Directory.CreateDirectory(masaustu);
            giden.CurrentCell = giden.Rows[0].Cells["EVRAK_NO"];
            EBelgeTest.Tikla(frm, "btnGidenPDFIndir");
            // The saved file is accepted if its name holds either the ETTN or the document number.
            var pdf = Directory.GetFiles(masaustu, "*.pdf").Where(x => x.Contains(f["eFaturaNo"].ToString()) || x.Contains(f["EVRAK_NO"].ToString())).ToList();
            Assert.True(pdf.Count == 1, EBelgeTest.Mesajlar());
            Assert.StartsWith("%PDF", File.ReadAllText(pdf[0]));
            // The file is removed so that the cancel step below can prove that nothing is written
            // again at the same path.
            File.Delete(pdf[0]);
            // Cancel in the folder prompt: nothing is written.
            EBelgeTest.OnayiBirak();
            var iptal = new Timer { Interval = 50 };
            // Every 50 ms the timer closes any modal form from the System.Windows.Forms namespace.
            // It runs inside the modal loop of the click and is stopped once the click returns.
            iptal.Tick += (s, e) => { foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.GetType().Namespace == "System.Windows.Forms").ToList()) d.Close(); };
            iptal.Start();
            EBelgeTest.Tikla(frm, "btnGidenPDFIndir");
            iptal.Stop();
            Assert.False(File.Exists(pdf[0]));
            // The standing answer is restored for the resend steps that follow.
            EBelgeTest.OnayVer();

            // resend: refused while awaiting the answer; once declined, sent again with a new ETTN
            string ettn = f["eFaturaNo"].ToString();
            EBelgeTest.Alan<ToolStripMenuItem>(frm, "tekrarGönderToolStripMenuItem").PerformClick();
            // While the first send is still awaiting an answer, resend is refused and the invoice
            // keeps its ETTN.
            Assert.Contains("tekrar gönderilemez", EBelgeTest.Mesajlar());
            Assert.Equal(ettn, EBelgeTest.Fatura(id)["eFaturaNo"].ToString());
            kayit = EBelgeServisi.EBelgeDeposu.Oku("EIrsaliye", "Giden", ettn);
            // Writing "Declined" into the stored record stands for the receiver's refusal, which
            // makes a resend allowed.
            kayit.Durum = "Declined";
            EBelgeServisi.EBelgeDeposu.Yaz("EIrsaliye", "Giden", kayit, null);
            EBelgeTest.Alan<ToolStripMenuItem>(frm, "tekrarGönderToolStripMenuItem").PerformClick();
            f = EBelgeTest.Fatura(id);
            Assert.NotEqual(ettn, f["eFaturaNo"].ToString());
            Assert.Equal("Kuyrukta", f["eFaturaDurum"].ToString());
            // The resend gets a fresh ETTN, the local status goes back to "Kuyrukta", and the new
            // store record starts as "Queued".
            Assert.Equal("Queued", EBelgeServisi.EBelgeDeposu.Oku("EIrsaliye", "Giden", f["eFaturaNo"].ToString()).Durum);

            // the other one sent too; "Aynı ID ile taslağa kopyala" takes the chosen waybill off the outgoing list
            TaslakGonder(unvan);
            EBelgeTest.Tikla(frm, "btnGidenAra");
            giden.CurrentCell = giden.Rows[0].Cells["EVRAK_NO"];
            int kopyalanan = Convert.ToInt32(giden.CurrentRow.Cells["ID"].Value);
            EBelgeTest.Alan<ToolStripMenuItem>(frm, "aynıIDİleTaslakaKoplamaToolStripMenuItem").PerformClick();
            Application.OpenForms["SatisYapfrm"].Dispose(); // opened with the waybill, to save it again
            // Copying to a draft takes the copied waybill off the outgoing list, leaving only the
            // other one. That is kalan when the copied row was id, and id otherwise.
            Assert.Equal(kopyalanan == id ? kalan : id, TekSatir("dgvGidenIrsaliyeler"));
        }

        [Fact]
        public void GelenIrsaliyeKabulEdilipAlisIrsaliyesiEkraninaGelir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EIrsaliye");
            string id = Guid.NewGuid().ToString().ToUpperInvariant();
            // The VKN is "7" followed by the last nine digits of the clock ticks, padded to nine,
            // which gives ten digits. For example, ticks ending in 000123456 give "7000123456".
            string unvan = "Gelen Irsaliyeci " + id.Substring(0, 6), vkn = "7" + (DateTime.Now.Ticks % 1000000000).ToString("000000000");
            // A minimal incoming e-waybill with one order reference, a supplier identified by VKN,
            // and one line of 5 units whose item name matches the stock inserted below.
            var belge = new DespatchAdviceType
            {
                ProfileID = new ProfileIDType { Value = "TEMELIRSALIYE" },
                ID = new IDType { Value = "GIR2037" + id.Substring(0, 8) },
                UUID = new UUIDType { Value = id },
                IssueDate = new IssueDateType { Value = DateTime.Today },
                DespatchAdviceTypeCode = new DespatchAdviceTypeCodeType { Value = "SEVK" },
                OrderReference = new[] { new OrderReferenceType { ID = new IDType { Value = "SP-1" }, IssueDate = new IssueDateType { Value = DateTime.Today } } },
                DespatchSupplierParty = new SupplierPartyType { Party = new PartyType { PartyName = new PartyNameType { Name = new NameType1 { Value = unvan } }, PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = vkn } } } } },
                DespatchLine = new[] { new DespatchLineType { ID = new IDType { Value = "1" }, DeliveredQuantity = new DeliveredQuantityType { Value = 5, unitCode = "C62" }, Item = new ItemType { Name = new NameType1 { Value = "Çimento " + id.Substring(0, 6) } } } }
            };
            // Writing the serialized document into the store's "Gelen" folder under its UUID makes
            // it show up as a received e-waybill.
            File.WriteAllText(Path.Combine(EBelgeServisi.EBelgeDeposu.Klasor("EIrsaliye", "Gelen"), id + ".xml"), EBelgeServisi.EBelgeDeposu.Serilestir(belge));
            // the sender is a known supplier (an unknown one first opens the customer card)
            EBelgeTest.Sql("insert into cari_kart(fatura_unvan, vergi_no, subeAdi) values(@p0, @p1, @p2)", unvan, vkn, VeriServisleri.kullanici_subeAdi);
            // incoming lines are matched to stock by name when "GelenStokKaydet" is on
            EBelgeTest.Sql("insert into stok(kod, ad, birim, subeAdi) values(@p0, @p1, 'Adet', @p2)", "GI" + id.Substring(0, 6), "Çimento " + id.Substring(0, 6), VeriServisleri.kullanici_subeAdi);
            EBelgeTest.Sql("update efaturaayari set GelenStokKaydet = 1 where ixviviasyonTur = 'EIrsaliye'");
            // The settings are read again so that the GelenStokKaydet change made in the database
            // takes effect in the program.
            VeriServisleri.eFaturaAyarBilgileriAl();
            Ac();
            // With portal search on, rows come from the service and each carries an
            // InboxDespatchListItem in Tag. The row is matched on DespatchId there, because the
            // inbox may hold other documents.
            EBelgeTest.Alan<CheckBox>(frm, "chbkPortalAra").Checked = true;
            Tarihler("dtpGelenilkFaturaTarihi", "dtpGelensonFaturaTarihi");
            EBelgeTest.Tikla(frm, "btnGelenAra");
            var gelen = Tablo("dgvGelenIrsaliyeler");
            var satir = gelen.Rows.Cast<DataGridViewRow>().First(r => r.Tag is InboxDespatchListItem && ((InboxDespatchListItem)r.Tag).DespatchId == id);
            // The current cell has to be a visible one, since DataGridView refuses to make a
            // hidden cell current.
            gelen.CurrentCell = satir.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // view: the PDF from the server row is written to the temp folder, then handed to the viewer
            string pdf = Path.Combine(Path.GetTempPath(), "ElnovanEFatura", id + ".pdf");
            // Deleting first means the file's existence afterwards proves that this click wrote
            // it.
            File.Delete(pdf);
            EBelgeTest.Tikla(frm, "btnGelenYazdir");
            Assert.True(File.Exists(pdf), EBelgeTest.Mesajlar());
            // SonAcilan returns the last path handed to the viewer, so this checks that the temp
            // file itself was opened.
            Assert.Equal(pdf, TestOrtami.SonAcilan());

            // the approval dialog: all accepted; then the purchase waybill form opens with the lines
            Form satis = null;
            // The value -1 marks that the sale form was never reached. Controls.Find searches
            // nested controls, and FirstOrDefault yields 0 if no line grid is found.
            int satirSayisi = -1;
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var onay = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is EIrsaliyeOnaylafrm);
                // The timer answers the approval dialog by accepting every line and pressing OK.
                // It closes any customer card that opens, and it saves and closes the sale form
                // once that form is visible.
                if (onay != null) { EBelgeTest.Tikla(onay, "btnTamaminiKabulEt"); EBelgeTest.Tikla(onay, "btnTamam"); }
                foreach (var kart in Application.OpenForms.Cast<Form>().Where(x => x.Name == "CariHesapCariEklefrm").ToList()) kart.Close();
                var sy = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Name == "SatisYapfrm" && x.Visible);
                if (sy != null)
                {
                    t.Stop();
                    satis = sy;
                    satirSayisi = sy.Controls.Find("dgvSatisUrun", true).Cast<DataGridView>().Select(d => d.Rows.Count).FirstOrDefault();
                    EBelgeTest.Tikla(sy, "btnSatisKaydet"); // the purchase note is saved from the sale form
                    if (!sy.IsDisposed) sy.Close();
                }
            };
            t.Start();
            // Saving the content asks for confirmation first, so the standing answer is set before
            // the click.
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnGelenIrsaliyeIceriKaydet");
            t.Stop();
            Assert.NotNull(satis);
            Assert.True(satirSayisi >= 1);
            // faturaTuru is a program-wide value, and the save leaves it at the purchase waybill
            // type.
            Assert.Equal("ALIŞ İRSALİYESİ", VeriServisleri.faturaTuru);
            var kayit = EBelgeServisi.EBelgeDeposu.Oku("EIrsaliye", "Gelen", id);
            Assert.Equal("Approved", kayit.Durum);
            Assert.True(kayit.Okundu);
            // The saved purchase waybill is found by its eFaturaNo, which equals the incoming
            // UUID.
            var fat = EBelgeTest.Oku("select ID from FATURA where eFaturaNo = @p0 and FATURA_TURU = 'ALIŞ İRSALİYESİ'", id);
            Assert.Equal(1, fat.Rows.Count);
            Assert.Equal(1, EBelgeTest.Oku("select * from FAT_ISL where FAT_ID = @p0", fat.Rows[0][0]).Rows.Count);
            // One stock movement on the stock named like the incoming item shows that the line was
            // matched to stock by name.
            Assert.Equal(1, EBelgeTest.Oku("select * from stok_isl s join stok k on k.id = s.stok_id where s.fat_id = @p0 and k.ad = @p1", fat.Rows[0][0], "Çimento " + id.Substring(0, 6)).Rows.Count);

            // PDFs of two ticked rows of the saved list, whose rows hold no service item
            EBelgeTest.Sql("insert into FATURA(FATURA_TURU, eFaturaNo, eFaturaDurum, eFaturaSenaryoTipi, FAT_TARIH, UNVAN, EVRAK_NO, subeAdi) values('ALIŞ İRSALİYESİ', @p0, 'Onaylandı', 'TEMELIRSALIYE', @p1, @p2, 'GIR-KOPYA', @p3)", id, DateTime.Today, unvan, VeriServisleri.kullanici_subeAdi);
            // Turning portal search off makes the list come from the local database, where the
            // rows carry no service item in Tag.
            EBelgeTest.Alan<CheckBox>(frm, "chbkPortalAra").Checked = false;
            EBelgeTest.Alan<TextBox>(frm, "txtGelenETTN").Text = id;
            EBelgeTest.Tikla(frm, "btnGelenAra");
            Assert.Equal(2, gelen.Rows.Count);
            foreach (DataGridViewRow r in gelen.Rows) r.Cells["Sec"].Value = true;
            string masaustu = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            Directory.CreateDirectory(masaustu);
            // The PDF is expected on the desktop under the ETTN's name, and the file is deleted
            // first so the check proves this click wrote it.
            pdf = Path.Combine(masaustu, id + ".pdf");
            File.Delete(pdf);
            EBelgeTest.Tikla(frm, "btnGelenPDFIndir");
            Assert.True(File.Exists(pdf), EBelgeTest.Mesajlar());
            File.Delete(pdf);

            // a received line without a product name: the error is shown and the screen unlocked again
            string id2 = Guid.NewGuid().ToString().ToUpperInvariant();
            belge.UUID = new UUIDType { Value = id2 };
            // An empty ItemType leaves the line without a product name.
            belge.DespatchLine[0].Item = new ItemType();
            File.WriteAllText(Path.Combine(EBelgeServisi.EBelgeDeposu.Klasor("EIrsaliye", "Gelen"), id2 + ".xml"), EBelgeServisi.EBelgeDeposu.Serilestir(belge));
            EBelgeTest.Alan<TextBox>(frm, "txtGelenETTN").Text = "";
            EBelgeTest.Alan<CheckBox>(frm, "chbkPortalAra").Checked = true;
            EBelgeTest.Tikla(frm, "btnGelenAra");
            satir = gelen.Rows.Cast<DataGridViewRow>().First(r => r.Tag is InboxDespatchListItem && ((InboxDespatchListItem)r.Tag).DespatchId == id2);
            gelen.CurrentCell = satir.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The messages are cleared so that NotEmpty sees only the error raised by this save.
            TestOrtami.Mesajlar.Clear();
            EBelgeTest.Tikla(frm, "btnGelenIrsaliyeIceriKaydet");
            Assert.NotEmpty(TestOrtami.Mesajlar);
            // After the error, the tab control is enabled again rather than left locked.
            Assert.True(EBelgeTest.Alan<TabControl>(frm, "tbcEfatura").Enabled);
        }

        [Fact]
        public void SmtpAyariBosAlanlaKaydedilmezDoluysaKaydedilir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EIrsaliye");
            Ac();
            // The standing answer covers any confirmation that saving the mail settings asks.
            EBelgeTest.OnayVer();
            string ad = "Gonderen " + Guid.NewGuid().ToString("N").Substring(0, 6);
            EBelgeTest.Alan<TextBox>(frm, "txtEmailGorunenAd").Text = ad;
            EBelgeTest.Alan<TextBox>(frm, "txtEmailEmailAdresi").Text = "fatura@ornek.com";
            EBelgeTest.Alan<TextBox>(frm, "txtEmailKullaniciAdi").Text = "fatura@ornek.com";
            EBelgeTest.Alan<TextBox>(frm, "txtEmailSifre").Text = "";
            EBelgeTest.Alan<TextBox>(frm, "txtEmailEmailSunucusu").Text = "smtp.ornek.com";
            EBelgeTest.Alan<TextBox>(frm, "txtEmailPort").Text = "587";
            EBelgeTest.Tikla(frm, "btnEmailOnayla");
            // An empty password makes the save refuse with this message, and no mailAyari row is
            // written for the display name.
            Assert.Contains("Bilgileri boş bırakmayınız!", EBelgeTest.Mesajlar());
            Assert.Equal(0, EBelgeTest.Oku("select * from mailAyari where gorunenAd = @p0", ad).Rows.Count);
            EBelgeTest.Alan<TextBox>(frm, "txtEmailSifre").Text = "s1";
            EBelgeTest.Tikla(frm, "btnEmailOnayla");
            Assert.Equal("smtp.ornek.com", EBelgeTest.Oku("select emailSunucusu from mailAyari where gorunenAd = @p0", ad).Rows[0][0].ToString());
            // After the save, the program's in-memory MailAyari holds the new display name.
            Assert.Equal(ad, VeriServisleri.MailAyari.gorunenAd); // read back by the program
            Assert.Contains("Ayarlarınız kaydedildi!", EBelgeTest.Mesajlar());
        }

        [Fact]
        public void UcretsizSurumdeAyarKaydedilmez()
        {
            TestOrtami.Giris();
            // Deleting the e-waybill settings first means that any row found afterwards could only
            // come from this save.
            EBelgeTest.Sql("delete from efaturaayari where ixviviasyonTur = 'EIrsaliye'");
            // ProgramTuru is static and shared by all tests, so the old value is restored in
            // finally.
            var eski = VeriServisleri.ProgramTuru;
            try
            {
                VeriServisleri.ProgramTuru = ProgramTuru.Ucretsiz;
                Ac();
                EBelgeTest.Alan<TextBox>(frm, "txtEfaturaKullanıcı").Text = "irs1";
                EBelgeTest.Alan<TextBox>(frm, "txtEfaturaSifre").Text = "irs1";
                EBelgeTest.Tikla(frm, "btnEfaturaKullaniciAyarlariKaydet");
                // In the free edition the save button writes no settings row.
                Assert.Equal(0, EBelgeTest.Oku("select * from efaturaayari where ixviviasyonTur = 'EIrsaliye'").Rows.Count);
            }
            finally { VeriServisleri.ProgramTuru = eski; }
        }
    }
}
