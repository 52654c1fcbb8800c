using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    /// <summary>
    /// Shared steps of the e-invoice and e-waybill tests: the forms' controls (private fields),
    /// parameterised SQL, the stored settings that switch e-invoicing on, drafts as the sale form
    /// leaves them in FATURA, and answering "OK" to the forms' confirmation boxes.
    /// </summary>
    public static class EBelgeTest
    {
        /// <summary>
        /// Looks the field up on the object's runtime type. With these flags, private fields
        /// declared only in a base class are not found. An unknown name makes GetField return null,
        /// so GetValue then throws, and a wrong T throws InvalidCastException.
        /// </summary>
        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(nesne);
        }


        /// <summary>Clicks a button through its wired Click handlers (PerformClick ignores buttons on tab pages not shown).</summary>
        public static void Tikla(Form f, string buton)
        {
            // Calls the protected Control.OnClick, which raises Click for whatever handlers are
            // attached. DoEvents then lets messages posted during the handler run before the test
            // asserts.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Alan<Button>(f, buton), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        static List<VeriServisleri.SQLParametre> P(object[] d)
        {
            return d.Select((x, i) => new VeriServisleri.SQLParametre { ParametreAdi = "@p" + i, ParametreDeger = x }).ToList();
        }

        /// <summary>
        /// Sql runs a statement with no result. Oku returns the result table, which callers index
        /// with Rows[0] and which throws when no row comes back.
        /// </summary>
        public static void Sql(string sql, params object[] d) { VeriServisleri.ParametreliCalistir(sql, P(d)); }
        public static DataTable Oku(string sql, params object[] d) { return VeriServisleri.ParametreliGoster(sql, P(d)); }

        /// <summary>Integrator login and API login of the kind (EFatura/EIrsaliye), then reloaded as the program does at start.</summary>
        public static void AyarlariKaydet(string tur)
        {
            // Deleting before inserting leaves one settings row per kind, however often a test
            // calls this. The branch name comes from the current login, which is why every test
            // calls TestOrtami.Giris first.
            Sql("delete from efaturaayari where ixviviasyonTur = @p0", tur);
            Sql("insert into efaturaayari(kullanici, sifre, ServisUrl, subeAdi, ixviviasyonTur) values('test', 'test', 'http://yerel', @p0, @p1)", VeriServisleri.kullanici_subeAdi, tur);
            Sql("delete from api_kullanici where ixviviasyontur = @p0", tur);
            // 'Uyumsoft' is the API type the tests normally run with.
            // SeciliTaslaklarTopluGonderilir switches it to 'Hizlibilisim' and calls this method
            // again in its finally block to restore it.
            Sql("insert into api_kullanici(kullanici, sifre, apitur, ixviviasyontur) values('api', 'api', 'Uyumsoft', @p0)", tur);
            VeriServisleri.eFaturaAyarBilgileriAl();
            VeriServisleri.apiBilgileriAl();
        }

        /// <summary>A saved invoice (FATURA, one line, its customer) made an e-document draft by the sale form's own step.</summary>
        public static int Taslak(string unvan, string vkn, string turu = "SATIŞ FATURASI", string senaryoTipi = "TEMELFATURA")
        {
            // The new customer's id is taken as the largest id, read straight after the insert.
            // That id is then reused for the invoice header.
            Sql("insert into cari_kart(fatura_unvan, vergi_no, subeAdi, SeciliPKEtiketi) values(@p0, @p1, @p2, '')", unvan, vkn, VeriServisleri.kullanici_subeAdi);
            int cari = Convert.ToInt32(Oku("select max(id) from cari_kart").Rows[0][0]);
            // The header totals are 100 net, 18 VAT and 118 gross, matching the single line of 2 ×
            // 50 at 18 %. The document number is "TSL" followed by up to nine digits taken from
            // the clock's ticks.
            Sql("insert into FATURA(CARI_ID, UNVAN, VN, FAT_TARIH, SAAT, TOPLAM, KDV, GTOPLAM, FATURA_TURU, EVRAK_NO, subeAdi) values(@p0, @p1, @p2, @p3, '10:30', 100, 18, 118, @p4, @p5, @p6)",
                cari, unvan, vkn, DateTime.Today, turu, "TSL" + DateTime.Now.Ticks % 1000000000, VeriServisleri.kullanici_subeAdi);
            int id = Convert.ToInt32(Oku("select max(ID) from FATURA").Rows[0][0]);
            Sql("insert into FAT_ISL(FAT_ID, URUN_KODU, AD, MIKTAR, BRFIYAT, TOPFIYAT, kdv_tutar, kdv_oran, birim, subeAdi) values(@p0, 'U1', 'Test ürünü', '2', 50, 100, 18, '18', 'ADET', @p1)", id, VeriServisleri.kullanici_subeAdi);
            // The sale form is only constructed, never shown, and is disposed by the using block.
            // EfaturaIsle reads fatura_turu, sonid and the selected scenario from it. Afterwards
            // the row carries an eFaturaNo, which the PDF test reads as the ETTN.
            using (var satis = new SatisYapfrm { fatura_turu = turu, sonid = id })
            {
                satis.cbeFaturaSenaryoTipi.SelectedItem = senaryoTipi;
                satis.EfaturaIsle();
            }
            return id;
        }

        public static DataRow Fatura(int id) { return Oku("select * from FATURA where ID = @p0", id).Rows[0]; }

        /// <summary>
        /// Polls every 20 ms while pumping messages, for up to ms milliseconds (20 s by default).
        /// On timeout it returns silently, so the assertion that follows reports the failure.
        /// </summary>
        public static void Bekle(Func<bool> kosul, int ms = 20000)
        {
            var son = DateTime.Now.AddMilliseconds(ms);
            while (!kosul() && DateTime.Now < son) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>
        /// One timer shared by all tests. It is created once and then only started and stopped.
        /// </summary>
        static Timer onaylayici;

        /// <summary>From now on, message boxes are answered with their OK/Yes button (texts kept in TestOrtami.Mesajlar).</summary>
        public static void OnayVer()
        {
            // A Windows Forms timer ticks on the UI thread, so answering a box runs between the
            // test's own DoEvents calls. The timer fires every 10 ms.
            if (onaylayici == null)
            {
                onaylayici = new Timer { Interval = 10 };
                onaylayici.Tick += (s, e) =>
                {
                    // Iterates over a copy, because clicking a button closes the box and changes
                    // OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // message boxes, and the framework's own dialogs (folder choice: OK keeps the preset folder)
                        if (!f.Visible || (f.GetType().Name != "MessageBoxForm" && !(f.Modal && f.GetType().Namespace == "System.Windows.Forms"))) continue;
                        // Message boxes keep their text in a private msgbox_text field, and that
                        // text is what gets recorded. Other dialogs record their caption instead.
                        var alan = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        TestOrtami.Mesajlar.Add(alan != null ? Convert.ToString(alan.GetValue(f)) : f.Text);
                        var butonlar = Butonlar(f).ToList();
                        // Picks the button in this order: an OK or Yes DialogResult, then a button
                        // captioned "OK", then the first button found. A dialog with no buttons is
                        // closed instead.
                        var ok = butonlar.FirstOrDefault(b => b.DialogResult == DialogResult.OK || b.DialogResult == DialogResult.Yes) ?? butonlar.FirstOrDefault(b => b.Text == "OK") ?? butonlar.FirstOrDefault();
                        if (ok != null) ok.PerformClick(); else f.Close();
                    }
                };
            }
            // Stops TestOrtami's closer so the two timers never both answer the same box. Calling
            // OnayVer a second time simply leaves this timer running.
            Kapatici().Stop();
            onaylayici.Start();
        }

        // TestOrtami's closer would answer Cancel; it pauses while boxes are confirmed here.
        static Timer Kapatici()
        {
            // kapatici is a private static field, hence GetValue(null).
            return (Timer)typeof(TestOrtami).GetField("kapatici", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        public static void OnayiBirak()
        {
            // Returns early when answering was never started or is already stopped. That lets
            // Dispose call it after every test without starting the closer in tests that never
            // used OnayVer.
            if (onaylayici == null || !onaylayici.Enabled) return;
            onaylayici.Stop();
            Kapatici().Start();
        }

        /// <summary>
        /// Walks nested containers depth-first, yielding a control's own buttons before those
        /// inside its children, because dialog buttons may sit inside panels.
        /// </summary>
        static IEnumerable<Button> Butonlar(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x is Button) yield return (Button)x;
                foreach (var y in Butonlar(x)) yield return y;
            }
        }

        /// <summary>
        /// Joins every recorded text with " | ", so Assert.Contains checks search all boxes seen so
        /// far, not just the last one.
        /// </summary>
        public static string Mesajlar() { return string.Join(" | ", TestOrtami.Mesajlar); }
    }

    // E-invoice screen (EFaturafrm, button F8 of the main window) against the in-process
    // integrator stand-in (stubs/EFaturaApiWS.cs, store under EBelgeDeposu/).
    [Collection("Veritabani")]
    public class EFaturaTestleri : IDisposable
    {
        /// <summary>
        /// The form under test. Ac assigns it, and Dispose disposes it.
        /// </summary>
        EFaturafrm frm;

        EFaturafrm Ac()
        {
            // Set before construction, so the form builds and formats under the same culture it
            // gets in the program.
            VeriServisleri.trTR(); // the culture the main window runs the program in
            frm = new EFaturafrm();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// xUnit creates a new instance per test and disposes it afterwards. This stops the
        /// answering timer, then disposes the form and any sale form left open by the edit and
        /// incoming-save tests. The ToList copy is needed because disposing removes forms from
        /// OpenForms.
        /// </summary>
        public void Dispose()
        {
            EBelgeTest.OnayiBirak();
            if (frm != null && !frm.IsDisposed) frm.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Name == "SatisYapfrm").ToList()) f.Dispose();
        }

        /// <summary>
        /// Re-reads the field on every access, so it follows whichever form Ac opened last.
        /// </summary>
        DataGridView Taslaklar { get { return EBelgeTest.Alan<DataGridView>(frm, "dgvTaslaklar"); } }

        /// <summary>Lists the drafts whose customer name holds unvan, and makes the first row current.</summary>
        void TaslakAra(string unvan)
        {
            EBelgeTest.Alan<TextBox>(frm, "txtTaslakAliciUnvan").Text = unvan;
            // A range from yesterday to tomorrow covers drafts made by Taslak, which are dated
            // DateTime.Today.
            EBelgeTest.Alan<DateTimePicker>(frm, "dtpTaslakilkFaturaTarihi").Value = DateTime.Today.AddDays(-1);
            EBelgeTest.Alan<DateTimePicker>(frm, "dtpTaslaksonFaturaTarihi").Value = DateTime.Today.AddDays(1);
            EBelgeTest.Tikla(frm, "btnTaslakAra");
            // The draft buttons work on the current row, so the first row is made current
            // explicitly. An empty result leaves the current row as it was.
            if (Taslaklar.Rows.Count > 0) Taslaklar.CurrentCell = Taslaklar.Rows[0].Cells["EVRAK_NO"];
        }

        /// <summary>
        /// Removes the stored login from both the table and the loaded dictionary, then checks that
        /// the form opens with e-invoicing off and no draft list. An empty login is refused with a
        /// message and no row. A filled login is stored, switches the eFaturaAktif setting on, and
        /// makes a freshly opened form bind its list.
        /// </summary>
        [Fact]
        public void KapaliykenListeYokEntegratorGirisiKaydedilinceAcilir()
        {
            TestOrtami.Giris();
            EBelgeTest.Sql("delete from efaturaayari where ixviviasyonTur = 'EFatura'");
            VeriServisleri.eFaturaAyarBilgileriAl();
            VeriServisleri.EFaturaAyariDic.Remove(VeriServisleri.EntegrasyonTur.EFatura); // as at a start with nothing stored
            Ac();
            // eFaturaAktif is a private field of the form, read here right after Show.
            Assert.False(EBelgeTest.Alan<bool>(frm, "eFaturaAktif"));
            Assert.Null(Taslaklar.DataSource);

            // settings page, integrator login: empty name and password are refused
            EBelgeTest.Tikla(frm, "btnEfaturaKullaniciAyarlariKaydet");
            // No row may exist after the refusal, which shows that validation runs before the
            // insert.
            Assert.Contains("Kullanıcı adı ve şifre boş bırakılamaz!", EBelgeTest.Mesajlar());
            Assert.Equal(0, EBelgeTest.Oku("select * from efaturaayari where ixviviasyonTur = 'EFatura'").Rows.Count);

            EBelgeTest.Alan<TextBox>(frm, "txtEfaturaKullanıcı").Text = "entegrator1";
            EBelgeTest.Alan<TextBox>(frm, "txtEfaturaSifre").Text = "sifre1";
            EBelgeTest.Tikla(frm, "btnEfaturaKullaniciAyarlariKaydet");
            DataTable ayar = EBelgeTest.Oku("select * from efaturaayari where ixviviasyonTur = 'EFatura'");
            Assert.Equal("entegrator1", ayar.Rows[0]["kullanici"].ToString());
            // The user setting is checked as well as the table row. Both are expected to change on
            // a successful save.
            Assert.True(Properties.Settings.Default.eFaturaAktif);
            frm.Dispose();

            Ac();
            Assert.True(EBelgeTest.Alan<bool>(frm, "eFaturaAktif"));
            Assert.NotNull(Taslaklar.DataSource);
        }

        [Fact]
        public void ApiGirisiSmtpVeOzelKodlarKaydedilir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            Ac();
            // The API login is checked twice: once in api_kullanici, and once through
            // AuthenticationDondur, which shows that the loaded values were updated too.
            EBelgeTest.Alan<TextBox>(frm, "txtApiKullanici").Text = "apikul";
            EBelgeTest.Alan<TextBox>(frm, "txtApiSifre").Text = "apisifre";
            EBelgeTest.Tikla(frm, "btnApiKullaniciAyarlariKaydet");
            Assert.Equal("apikul", EBelgeTest.Oku("select kullanici from api_kullanici where ixviviasyontur = 'EFatura'").Rows[0][0].ToString());
            Assert.Equal("apikul", VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EFatura).Kullanici);

            var kodlar = EBelgeTest.Alan<DataGridView>(frm, "dgvOzelKodlar");
            // A row added directly to the special-codes grid is saved to firma_kodlar. It is
            // deleted afterwards so that the next run inserts it again.
            int i = kodlar.Rows.Add();
            kodlar.Rows[i].Cells["kod"].Value = "TESTKOD";
            kodlar.Rows[i].Cells["deger"].Value = "deger1";
            EBelgeTest.Tikla(frm, "btnOzelKodKaydet");
            Assert.Equal("deger1", EBelgeTest.Oku("select deger from firma_kodlar where kod = 'TESTKOD'").Rows[0][0].ToString());
            EBelgeTest.Sql("delete from firma_kodlar where kod = 'TESTKOD'");
        }

        [Fact]
        public void GondericiFirmaBilgileriKaydedilir()
        {
            TestOrtami.Giris();
            // OnayVer runs before any click, because saving the company details can raise boxes
            // that would otherwise get TestOrtami's answer.
            EBelgeTest.OnayVer();
            EBelgeTest.AyarlariKaydet("EFatura");
            Ac();
            // The phone number is "0312" plus up to six digits from the clock. It therefore
            // normally differs from the previous run, so finding it after reopening shows it was
            // stored, not left over.
            string tel = "0312" + DateTime.Now.Ticks % 1000000;
            // the name of the contact person is required
            EBelgeTest.Alan<TextBox>(frm, "txtGondericiAdSoyad").Text = "";
            // An empty contact name must be refused with a "Bilgileri kontrol ediniz" box.
            EBelgeTest.Tikla(frm, "btnEfaturaFirmaBilgileriKaydet");
            Assert.Contains("Bilgileri kontrol ediniz", EBelgeTest.Mesajlar());
            EBelgeTest.Alan<TextBox>(frm, "txtGondericiAdSoyad").Text = "Ali Test";
            EBelgeTest.Alan<TextBox>(frm, "txtGondericiTelefon").Text = tel;
            EBelgeTest.Tikla(frm, "btnEfaturaFirmaBilgileriKaydet");
            // Reads the first row of firma, the single company record the sender details are saved
            // into.
            Assert.Equal(tel, EBelgeTest.Oku("select cep from firma").Rows[0][0].ToString());
            frm.Dispose();
            Ac();
            Assert.Equal(tel, EBelgeTest.Alan<TextBox>(frm, "txtGondericiTelefon").Text);
            // The company title comes from the test database, and is checked to show the reopened
            // form loads it.
            Assert.Equal("Deneme Ticaret Ltd. Şti.", EBelgeTest.Alan<TextBox>(frm, "txtGondericiUnvan").Text);
        }

        /// <summary>
        /// Makes two drafts with the same customer title and sends whichever one the list makes
        /// current. The other must stay listed and become the form's working draft, with exactly
        /// two boxes shown: the question and the completion message.
        /// </summary>
        [Fact]
        public void TaslakAranirOnayaGonderilirNumaraAlir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            string unvan = "Taslak Tekli " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id1 = EBelgeTest.Taslak(unvan, "1111111111"), id2 = EBelgeTest.Taslak(unvan, "1111111111");
            Ac();
            TaslakAra(unvan);
            // kalan is whichever draft was not current, so the test holds no matter how the list
            // orders the two rows.
            int id = Convert.ToInt32(Taslaklar.CurrentRow.Cells["ID"].Value), kalan = id == id1 ? id2 : id1;
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnTaslakFaturalandir");
            DataRow f = EBelgeTest.Fatura(id);
            Assert.Equal("Kuyrukta", f["eFaturaDurum"].ToString());
            Assert.StartsWith("EFT", f["EVRAK_NO"].ToString());
            // the sent draft leaves the list, which goes on from the other one, with no error box
            Assert.Equal(kalan, Convert.ToInt32(Taslaklar.Rows.Cast<DataGridViewRow>().Single().Cells["ID"].Value));
            Assert.Equal(kalan, VeriServisleri.eFaturaTaslakIcınLocalID);
            Assert.Equal(2, TestOrtami.Mesajlar.Count);
            Assert.Contains("Faturalandırma işlemi tamamlandı", EBelgeTest.Mesajlar());
            // the stand-in keeps the document with its number and status
            var kayit = EBelgeServisi.EBelgeDeposu.Oku("EFatura", "Giden", f["eFaturaNo"].ToString());
            Assert.Equal(f["EVRAK_NO"].ToString(), kayit.Numara);
            Assert.Equal("Queued", kayit.Durum);
        }

        [Fact]
        public void MukellefOlmayanaTaslakGonderilemez()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            string unvan = "Taslak Mukellefsiz " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = EBelgeTest.Taslak(unvan, "9999999999");
            Ac();
            TaslakAra(unvan);
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnTaslakFaturalandir");
            Assert.Equal("Taslak", EBelgeTest.Fatura(id)["eFaturaDurum"].ToString());
            Assert.Contains("e-fatura mükellefi değil", EBelgeTest.Mesajlar());
        }

        /// <summary>
        /// The expected count is computed with the same branch filter and waybill exclusion, so
        /// drafts that other tests left in error do not break it.
        /// </summary>
        [Fact]
        public void AnaSayfaSayaciHatayaDusenleriGosterir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            int id = EBelgeTest.Taslak("Sayaç " + Guid.NewGuid().ToString("N").Substring(0, 8), "1111111111");
            EBelgeTest.Sql("update FATURA set eFaturaDurum = 'Hata' where ID = @p0", id);
            string hatali = EBelgeTest.Oku("select count(*) from FATURA where subeAdi = @p0 and eFaturaDurum = 'Hata' and FATURA_TURU not like '%İRSALİYE%'", VeriServisleri.kullanici_subeAdi).Rows[0][0].ToString();
            // The form is built before Show so the TextChanged handler is attached before the
            // refresh can write the label.
            frm = new EFaturafrm();
            // the refresh asks the service on its own thread; the label is written on the form's
            int yazan = 0;
            Label sayac = EBelgeTest.Alan<Label>(frm, "lblAnaGidenHatayaDusen");
            // Records the thread of the last write to the counter label. The final assertion needs
            // that to be the test's UI thread.
            sayac.TextChanged += (s, e) => yazan = System.Threading.Thread.CurrentThread.ManagedThreadId;
            frm.Show();
            // Waits because the count is fetched away from the UI thread and arrives later.
            EBelgeTest.Bekle(() => sayac.Text == hatali);
            Assert.Equal(hatali, sayac.Text);
            Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, yazan);
        }

        [Fact]
        public void SeciliTaslaklarTopluGonderilir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            string unvan = "Taslak Toplu " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id1 = EBelgeTest.Taslak(unvan, "1111111111");
            // The second draft uses the e-archive scenario, so one bulk send has to honour each
            // row's own scenario.
            int id2 = EBelgeTest.Taslak(unvan, "2222222222", senaryoTipi: "EARSIVFATURA");
            Ac();
            TaslakAra(unvan);
            Assert.Equal(2, Taslaklar.Rows.Count);
            // Ticks the Sec column of every row, which turns the send into the bulk path run by
            // bwTaslak.
            foreach (DataGridViewRow r in Taslaklar.Rows) r.Cells["Sec"].Value = true;
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnTaslakFaturalandir");
            var bw = EBelgeTest.Alan<System.ComponentModel.BackgroundWorker>(frm, "bwTaslak");
            // Waits for the worker to finish, then pumps once more so its completion handler runs
            // before the rows are read.
            EBelgeTest.Bekle(() => !bw.IsBusy);
            Application.DoEvents();
            DataRow f1 = EBelgeTest.Fatura(id1), f2 = EBelgeTest.Fatura(id2);
            Assert.Equal("Kuyrukta", f1["eFaturaDurum"].ToString());
            Assert.Equal("Kuyrukta", f2["eFaturaDurum"].ToString());
            // each row is sent with its own scenario (an e-archive invoice gets an ARS number)
            Assert.StartsWith("ARS", f2["EVRAK_NO"].ToString());
            Assert.StartsWith("EFT", f1["EVRAK_NO"].ToString());

            // Hizlibilisim sends same-day drafts in time order: the 09:50 one gets the earlier number.
            frm.Dispose();
            int ogleden = EBelgeTest.Taslak(unvan + "S", "1111111111"), sabah = EBelgeTest.Taslak(unvan + "S", "1111111111");
            // ogleden is created first and so has the lower ID. Giving it 14:45 and sabah 09:50
            // means ordering by ID alone would number ogleden first, while the assertion expects
            // sabah's number to sort lower by ordinal comparison.
            EBelgeTest.Sql("update FATURA set SAAT = @p1 where ID = @p0", ogleden, "14:45");
            EBelgeTest.Sql("update FATURA set SAAT = @p1 where ID = @p0", sabah, "09:50");
            EBelgeTest.Sql("update api_kullanici set apitur = 'Hizlibilisim' where ixviviasyontur = 'EFatura'");
            try
            {
                // Reloads the API settings after the direct table update. Without this the form
                // would still see 'Uyumsoft'.
                VeriServisleri.apiBilgileriAl();
                Ac();
                TaslakAra(unvan + "S");
                foreach (DataGridViewRow r in Taslaklar.Rows) r.Cells["Sec"].Value = true;
                EBelgeTest.Tikla(frm, "btnTaslakFaturalandir");
                bw = EBelgeTest.Alan<System.ComponentModel.BackgroundWorker>(frm, "bwTaslak");
                EBelgeTest.Bekle(() => !bw.IsBusy);
                Application.DoEvents();
                Assert.True(string.CompareOrdinal(EBelgeTest.Fatura(sabah)["EVRAK_NO"].ToString(), EBelgeTest.Fatura(ogleden)["EVRAK_NO"].ToString()) < 0);
            }
            finally { EBelgeTest.AyarlariKaydet("EFatura"); }
        }

        [Fact]
        public void TaslakPdfVeXmlIndirilirGoruntulenir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            string unvan = "Taslak Pdf " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = EBelgeTest.Taslak(unvan, "1111111111");
            // The eFaturaNo left by Taslak is the ETTN that the downloaded file names are built
            // from.
            string ettn = EBelgeTest.Fatura(id)["eFaturaNo"].ToString();
            Ac();
            TaslakAra(unvan);
            string masaustu = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // CreateDirectory does nothing if the Desktop folder already exists, and creates it on
            // machines where it is missing.
            Directory.CreateDirectory(masaustu);
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnTaslakPDFIndir");
            EBelgeTest.Tikla(frm, "btnTaslakXmlIndir");
            string pdf = Path.Combine(masaustu, ettn + ".pdf"), xml = Path.Combine(masaustu, ettn + ".xml");
            Assert.True(File.Exists(pdf), EBelgeTest.Mesajlar());
            // A PDF file starts with the "%PDF" header. The XML must contain the customer title
            // put on the draft.
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            Assert.Contains(unvan, File.ReadAllText(xml));
            File.Delete(pdf); File.Delete(xml);

            // first view, no design imported: the plain one shipped with the program shows this draft
            EBelgeTest.Tikla(frm, "btnTaslakYazdir");
            // SonAcilan gives the path last handed to the viewer, which must hold this draft's
            // ETTN.
            Assert.Contains(ettn, File.ReadAllText(TestOrtami.SonAcilan()));
            // view: the draft's XML through the stored design (XSLT) into an HTML page
            VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].xsltEfatura =
                "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:template match=\"/\"><html><body><xsl:value-of select=\"//AccountingCustomerParty//Name\"/></body></html></xsl:template></xsl:stylesheet>";
            // The stylesheet is written straight into the loaded settings, not the table. It
            // outputs only the customer's name.
            DateTime once = DateTime.Now.AddSeconds(-1);
            EBelgeTest.Tikla(frm, "btnTaslakYazdir");
            string html = TestOrtami.SonAcilan();
            // One second earlier allows for file-time rounding, and the check shows the page was
            // written by this view, not the earlier one.
            Assert.True(File.GetLastWriteTime(html) >= once);
            Assert.Contains(unvan, File.ReadAllText(html));
        }

        [Fact]
        public void TaslakSilinirGonderilmisSilinemez()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            string unvan = "Taslak Sil " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = EBelgeTest.Taslak(unvan, "1111111111"), id2 = EBelgeTest.Taslak(unvan, "1111111111");
            Ac();
            TaslakAra(unvan);
            int silinen = Convert.ToInt32(Taslaklar.CurrentRow.Cells["ID"].Value), kalan = silinen == id ? id2 : id;
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnTaslakSil");
            Assert.Equal(0, EBelgeTest.Oku("select * from FATURA where ID = @p0", silinen).Rows.Count);
            Assert.Equal(kalan, Convert.ToInt32(Taslaklar.Rows.Cast<DataGridViewRow>().Single().Cells["ID"].Value));
            Assert.Equal(kalan, VeriServisleri.eFaturaTaslakIcınLocalID); // the list goes on from the remaining draft
            Assert.Equal(2, TestOrtami.Mesajlar.Count); // the question and the answer, no error box
            Assert.Contains("Taslak fatura başarıyla silindi.", EBelgeTest.Mesajlar());

            // a draft already sent is refused by the service and stays
            TaslakAra(unvan);
            EBelgeTest.Tikla(frm, "btnTaslakFaturalandir");
            EBelgeTest.Sql("update FATURA set eFaturaDurum = 'Taslak' where ID = @p0", kalan);
            TaslakAra(unvan);
            EBelgeTest.Tikla(frm, "btnTaslakSil");
            Assert.Equal(1, EBelgeTest.Oku("select * from FATURA where ID = @p0", kalan).Rows.Count);
            Assert.Contains("Taslak fatura silinemedi", EBelgeTest.Mesajlar());
        }

        [Fact]
        public void TaslakDuzenleSatisFormunuFaturaIleAcar()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            string unvan = "Taslak Duzenle " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = EBelgeTest.Taslak(unvan, "1111111111");
            Ac();
            TaslakAra(unvan);
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnTaslakDuzenle");
            // The edit button is expected to open the sale form as an ordinary open form, with the
            // draft's id placed in VeriServisleri.fatura_id.
            Form satis = Application.OpenForms["SatisYapfrm"];
            Assert.NotNull(satis);
            Assert.Equal(id, VeriServisleri.fatura_id);
            // Controls.Find with true searches nested containers, so txtUnvan is found wherever it
            // sits on the sale form.
            Assert.Equal(unvan, satis.Controls.Find("txtUnvan", true).First().Text);
        }

        [Fact]
        public void MukellefVknIleSorgulanir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            Ac();
            var vkn = EBelgeTest.Alan<TextBox>(frm, "txtVKN");
            var sonuc = EBelgeTest.Alan<Label>(frm, "lblMukellefKontrolu");
            vkn.Text = "2222222222";
            EBelgeTest.Tikla(frm, "btnMukellefSorgula");
            Assert.Equal("Giridğiniz VKN kayıtlı mükelleftir.", sonuc.Text);
            vkn.Text = "9999999999";
            EBelgeTest.Tikla(frm, "btnMukellefSorgula");
            Assert.Equal("Giridğiniz VKN kayıtlı mükellef değildir.", sonuc.Text);
        }

        [Fact]
        public void GbEtiketleriListedenGelir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            Ac();
            string eski = VeriServisleri.FirmaBilgileri.gondericiVkn;
            try
            {
                // The sender VKN is static and shared with later tests, so it is restored in
                // finally.
                VeriServisleri.FirmaBilgileri.gondericiVkn = "1111111111";
                EBelgeTest.Tikla(frm, "btnGBGuncelle");
                var cb = EBelgeTest.Alan<ComboBox>(frm, "cbGBEtiketleri");
                Assert.Contains("urn:mail:defaultgb@ornekgida.com.tr", cb.Items.Cast<object>().Select(x => x.ToString()));
                VeriServisleri.FirmaBilgileri.gondericiVkn = "9999999999";
                EBelgeTest.Tikla(frm, "btnGBGuncelle");
                // A VKN with no labels must empty the combo box and put the reason on the error
                // picture's tooltip.
                Assert.Equal(0, cb.Items.Count);
                Assert.Contains("etiketi bulunamadı", EBelgeTest.Alan<ToolTip>(frm, "ttGBHatasi").GetToolTip(EBelgeTest.Alan<PictureBox>(frm, "pbHata")));
            }
            finally { VeriServisleri.FirmaBilgileri.gondericiVkn = eski; }
        }

        [Fact]
        public void GidenListedeDurumGuncellenirGelenSunucudanListelenir()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            string unvan = "Giden Liste " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = EBelgeTest.Taslak(unvan, "1111111111");
            Ac();
            TaslakAra(unvan);
            EBelgeTest.OnayVer();
            // Sends the draft first, so the sent-invoice search below has one matching row.
            EBelgeTest.Tikla(frm, "btnTaslakFaturalandir");

            EBelgeTest.Alan<TextBox>(frm, "txtGidenAliciUnvan").Text = unvan;
            EBelgeTest.Alan<DateTimePicker>(frm, "dtpGidenilkFaturaTarihi").Value = DateTime.Today.AddDays(-1);
            EBelgeTest.Alan<DateTimePicker>(frm, "dtpGidensonFaturaTarihi").Value = DateTime.Today.AddDays(1);
            EBelgeTest.Tikla(frm, "btnGidenAra");
            var giden = EBelgeTest.Alan<DataGridView>(frm, "dgvGidenFaturalar");
            Assert.Equal(1, giden.Rows.Count);
            EBelgeTest.Tikla(frm, "btnGidenFaturaDurumKontrol");
            // The status check must write "Onaylandı" both to the database and to the grid cell,
            // and colour that cell light green (198, 255, 193).
            Assert.Equal("Onaylandı", EBelgeTest.Fatura(id)["eFaturaDurum"].ToString());
            Assert.Equal("Onaylandı", giden.Rows[0].Cells["eFaturaDurum"].Value.ToString());
            Assert.Equal(System.Drawing.Color.FromArgb(198, 255, 193).ToArgb(), giden.Rows[0].Cells["eFaturaDurum"].Style.BackColor.ToArgb());

            // view: the PDF of the sent invoice is written to the temp folder, then handed to the viewer
            string ettn = EBelgeTest.Fatura(id)["eFaturaNo"].ToString();
            string pdf = Path.Combine(Path.GetTempPath(), "ElnovanEFatura", ettn + ".pdf");
            // Deleted first, so its existence afterwards proves this click wrote it.
            File.Delete(pdf);
            EBelgeTest.Tikla(frm, "btnGidenYazdir");
            Assert.True(File.Exists(pdf), EBelgeTest.Mesajlar());
            Assert.Equal(pdf, TestOrtami.SonAcilan());
            // resend: an approved invoice is refused; a declined one goes again with a new ETTN
            EBelgeTest.Alan<ToolStripMenuItem>(frm, "tekrarGönderToolStripMenuItem").PerformClick();
            // Resending is tried on the approved invoice and refused. Then the stored record is
            // set to "Declined" and written back, and a second resend must give the row a new ETTN
            // and "Kuyrukta" status.
            Assert.Contains("yeniden gönderilemez", EBelgeTest.Mesajlar());
            var kayit = EBelgeServisi.EBelgeDeposu.Oku("EFatura", "Giden", ettn);
            kayit.Durum = "Declined";
            EBelgeServisi.EBelgeDeposu.Yaz("EFatura", "Giden", kayit, null);
            EBelgeTest.Alan<ToolStripMenuItem>(frm, "tekrarGönderToolStripMenuItem").PerformClick();
            Assert.NotEqual(ettn, EBelgeTest.Fatura(id)["eFaturaNo"].ToString());
            Assert.Equal("Kuyrukta", EBelgeTest.Fatura(id)["eFaturaDurum"].ToString());

            // an incoming invoice placed in the stand-in's store is listed from the server
            string gelenId = Guid.NewGuid().ToString().ToUpperInvariant();
            string gelenUnvan = "Gelen Satici " + gelenId.Substring(0, 6);
            // A minimal invoice carrying only profile, number, UUID, date and supplier name. It is
            // written to the incoming folder as <UUID>.xml.
            var belge = new EFaturaApiWS.InvoiceType
            {
                ProfileID = new EFaturaApiWS.ProfileIDType { Value = "TEMELFATURA" },
                ID = new EFaturaApiWS.IDType { Value = "GLN2037000000001" },
                UUID = new EFaturaApiWS.UUIDType { Value = gelenId },
                IssueDate = new EFaturaApiWS.IssueDateType { Value = DateTime.Today },
                AccountingSupplierParty = new EFaturaApiWS.SupplierPartyType { Party = new EFaturaApiWS.PartyType { PartyName = new EFaturaApiWS.PartyNameType { Name = new EFaturaApiWS.NameType1 { Value = gelenUnvan } } } }
            };
            File.WriteAllText(Path.Combine(EBelgeServisi.EBelgeDeposu.Klasor("EFatura", "Gelen"), gelenId + ".xml"), EBelgeServisi.EBelgeDeposu.Serilestir(belge));
            // Ticking chbkPortalAra makes the incoming search ask the server, where the file just
            // written is listed.
            EBelgeTest.Alan<CheckBox>(frm, "chbkPortalAra").Checked = true;
            EBelgeTest.Alan<DateTimePicker>(frm, "dtpGelenilkFaturaTarihi").Value = DateTime.Today.AddDays(-1);
            EBelgeTest.Alan<DateTimePicker>(frm, "dtpGelensonFaturaTarihi").Value = DateTime.Today.AddDays(1);
            EBelgeTest.Tikla(frm, "btnGelenAra");
            var gelen = EBelgeTest.Alan<DataGridView>(frm, "dgvGelenFaturalar");
            Assert.Contains(gelenUnvan, gelen.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["TargetTitle"].Value)));
        }

        [Fact]
        public void GelenFaturaIceriKaydedilirIkinciKezKaydedilmez()
        {
            TestOrtami.Giris();
            EBelgeTest.AyarlariKaydet("EFatura");
            // The VKN is "7" plus nine zero-padded digits from the clock. For example, ticks
            // ending in 1234 give "7000001234", ten digits in all.
            string gelenId = Guid.NewGuid().ToString().ToUpperInvariant(), unvan = "Gelen Kayit " + gelenId.Substring(0, 6), vkn = "7" + (DateTime.Now.Ticks % 1000000000).ToString("000000000");
            EBelgeTest.Sql("insert into cari_kart(fatura_unvan, vergi_no, subeAdi) values(@p0, @p1, @p2)", unvan, vkn, VeriServisleri.kullanici_subeAdi);
            // One line of 2 × 50 = 100 at 18 % VAT (18). It is turned into a full UBL document
            // whose supplier is the customer card inserted above.
            var satir = new EFaturaApiWS.FaturaIslem { AD = "Gelen ürün", birim = "ADET", MIKTAR = 2, BRFIYAT = 50, TOPFIYAT = 100, kdv_oran = 18, kdv_tutar = 18 };
            var belge = EFaturaApiWS.UblYapici.Fatura(new EFaturaApiWS.Fatura { EVRAK_NO = "GLN" + gelenId.Substring(0, 8), FAT_TARIH = DateTime.Today, faturaIslems = new[] { satir } },
                new EFaturaApiWS.FirmaBilgileri { gondericiVkn = vkn, gondericiUnvan = unvan }, gelenId, "TEMELFATURA");
            File.WriteAllText(Path.Combine(EBelgeServisi.EBelgeDeposu.Klasor("EFatura", "Gelen"), gelenId + ".xml"), EBelgeServisi.EBelgeDeposu.Serilestir(belge));
            Ac();
            EBelgeTest.Alan<CheckBox>(frm, "chbkPortalAra").Checked = true;
            EBelgeTest.Alan<DateTimePicker>(frm, "dtpGelenilkFaturaTarihi").Value = DateTime.Today.AddDays(-1);
            EBelgeTest.Alan<DateTimePicker>(frm, "dtpGelensonFaturaTarihi").Value = DateTime.Today.AddDays(1);
            EBelgeTest.Tikla(frm, "btnGelenAra");
            var gelen = EBelgeTest.Alan<DataGridView>(frm, "dgvGelenFaturalar");
            // Makes the row with this test's supplier current, because the save-in button acts on
            // the current row and the list may hold documents from other tests.
            gelen.CurrentCell = gelen.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["TargetTitle"].Value) == unvan).Cells["TargetTitle"];
            EBelgeTest.OnayVer();
            EBelgeTest.Tikla(frm, "btnGelenFaturaIceriKaydet");
            var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            // Saving the sale form opened by the button creates the invoice row. Its eFaturaNo
            // must equal the incoming document's UUID.
            satis.btnSatisKaydet.PerformClick();
            Application.DoEvents();
            Assert.Equal(gelenId, EBelgeTest.Fatura(satis.sonid)["eFaturaNo"].ToString());
            // the same document is refused the second time
            EBelgeTest.Tikla(frm, "btnGelenFaturaIceriKaydet");
            // The repeated attempt must be refused with a message, leaving the first saved invoice
            // as the only one.
            Assert.Contains("Bu fatura daha önce içeri kaydedilmiş.", EBelgeTest.Mesajlar());
        }

        [Fact]
        public void IzinYoksaMenuKapaliGelir()
        {
            TestOrtami.Giris();
            DataRow izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
            // kullaniciIzni is shared and already loaded, so the old value is kept and restored in
            // finally.
            object eski = izin["efatura_aYARLARToolStripMenuItem"];
            try
            {
                // The permission is stored as the string "False". The settings menu must open
                // disabled while the drafts menu stays enabled.
                izin["efatura_aYARLARToolStripMenuItem"] = "False";
                Ac();
                Assert.False(EBelgeTest.Alan<ToolStripMenuItem>(frm, "aYARLARToolStripMenuItem").Enabled);
                Assert.True(EBelgeTest.Alan<ToolStripMenuItem>(frm, "tASLAKLArToolStripMenuItem").Enabled);
            }
            finally { izin["efatura_aYARLARToolStripMenuItem"] = eski; }
        }
    }
}
