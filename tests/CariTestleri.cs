/*
 * Shared helpers and the tests for the account screen, the account card and account movements. The
 * static Cari class writes accounts and movements straight to the database, opens CariHesaplarfrm,
 * and selects rows by calling its private RowEnter handlers through TestOrtami.Cagir. It answers
 * modal windows with a timer, so ShowDialog calls do not block a test. A typical test logs in,
 * seeds uniquely named rows, opens the screen, registers any modal handlers, then presses a key or
 * button and checks the database, the screen and the messages TestOrtami records. Every class
 * closes all forms in Dispose and uses the Veritabani collection, so the tests run one at a time
 * against one database.
 */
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
    /// <summary>Cari hesap testlerinin ortak işleri: veri, pencere açma, özel olay metotları, modal pencereler.</summary>
    static class Cari
    {
        /// <summary>
        /// The counter is appended after the time, so two names made in the same millisecond still
        /// differ.
        /// </summary>
        static int sira;
        /// <summary>
        /// For example, Ad("Liste Cari") as the third call at 14:30:05.123 gives "Liste Cari
        /// 1430051233". Tests rely on these names being unique, because Ekle and many queries look
        /// accounts up by title.
        /// </summary>
        public static string Ad(string onEk) { return onEk + " " + DateTime.Now.ToString("HHmmssfff") + (++sira); }

        public static List<VeriServisleri.SQLParametre> P(params object[] adDeger)
        {
            var liste = new List<VeriServisleri.SQLParametre>();
            for (int i = 0; i + 1 < adDeger.Length; i += 2)
                liste.Add(new VeriServisleri.SQLParametre { ParametreAdi = (string)adDeger[i], ParametreDeger = adDeger[i + 1] });
            return liste;
        }

        public static DataTable Oku(string sql, params object[] p) { return VeriServisleri.ParametreliGoster(sql, P(p)); }

        /// <summary>
        /// Inserts an account row with fixed group, phone, branch and user values, then reads its
        /// id back by title.
        /// </summary>
        public static int Ekle(string unvan, string vergiNo = "", string kod = "")
        {
            // The SMS test later expects the phone stored here with its spaces removed.
            VeriServisleri.ParametreliCalistir("insert into cari_kart (grup,fatura_unvan,vergi_no,cari_kod,cep,subeAdi,kullaniciAdi,personelMi,risk_islemi) values ('Test',@u,@v,@k,'0555 000 00 00','Merkez','admin',0,'yaptır')",
                P("@u", unvan, "@v", vergiNo, "@k", kod));
            // max(id) picks the newest row with this title, so the id belongs to the row just
            // inserted, provided the title came from Ad.
            return Convert.ToInt32(Oku("select max(id) from cari_kart where fatura_unvan=@u", "@u", unvan).Rows[0][0]);
        }

        /// <summary>
        /// Inserts one movement with the given debit, credit and type, every link id at zero and an
        /// empty image path, then optionally overwrites one column.
        /// </summary>
        public static int Islem(int cariId, double borc, double alacak, int tip, string odeme = "Açık Hesap", string alan = null, object deger = null)
        {
            VeriServisleri.ParametreliCalistir("insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,evrak_no,banka,banka_isl_id,kasa_id,fat_id,cek_id,taksit_id,taksit_isl_id,cariIslemResimYolu,satirKodu,kullaniciAdi,subeAdi) values (@c,now(),now(),@o,'test',@b,@a,@t,'E1','',0,0,0,0,0,0,'','','admin','Merkez')",
                P("@c", cariId, "@o", odeme, "@b", borc, "@a", alacak, "@t", tip));
            // The newest movement of this account is the one just inserted, since the tests insert
            // for one account at a time.
            int id = Convert.ToInt32(Oku("select max(id) from cari_isl where cari_id=@c", "@c", cariId).Rows[0][0]);
            // The column name is written into the SQL text, because only values can be parameters.
            // Tests use this to set kasa_id, fat_id, taksit_id, vade or the image path after the
            // insert.
            if (alan != null) VeriServisleri.ParametreliCalistir("update cari_isl set " + alan + "=@d where id=@id", P("@d", deger, "@id", id));
            return id;
        }


        /// <summary>Cari Hesaplar penceresini açar ve verilen cariyi (varsa işlemini) satır girişiyle seçer.</summary>
        public static CariHesaplarfrm Ac(int cariId = 0, int islemId = 0)
        {
            // With this culture, amounts typed as "150,50" parse, and N-formatted totals compare
            // equal to the labels.
            VeriServisleri.trTR(); // the program runs in tr-TR (Program.Main)
            var frm = new CariHesaplarfrm();
            frm.Show();
            // DoEvents lets the form's load work finish and the grids fill before rows are
            // searched.
            Application.DoEvents();
            // The account must be selected before its movement, since the movement grid holds only
            // the selected account's rows.
            if (cariId > 0) CariSec(frm, cariId);
            if (islemId > 0) IslemSec(frm, islemId);
            return frm;
        }

        public static void CariSec(CariHesaplarfrm frm, int cariId)
        {
            // First throws if the account is not among the loaded rows, so the id must be in the
            // current list, for example after a search.
            int satir = frm.dgvCariler.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["id"].Value) == cariId).Index;
            // Calling the private RowEnter handler with the row index makes the screen take that
            // account as selected, as a user click would; dgvCariIslGuncelle then reloads its
            // movements.
            TestOrtami.Cagir(frm, "dgvCariler_RowEnter", frm.dgvCariler, new DataGridViewCellEventArgs(0, satir));
            frm.dgvCariIslGuncelle();
        }

        public static void IslemSec(CariHesaplarfrm frm, int islemId)
        {
            int satir = frm.dgvCariIslem.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["id"].Value) == islemId).Index;
            // The same applies to a movement: its row must already be in dgvCariIslem.
            TestOrtami.Cagir(frm, "dgvCariIslem_RowEnter", frm.dgvCariIslem, new DataGridViewCellEventArgs(0, satir));
        }

        /// <summary>
        /// Calls the form's KeyDown handler directly, so the shortcut runs without keyboard focus.
        /// If the shortcut opens a modal window, a ModalIsle handler must be registered first, or
        /// this call blocks.
        /// </summary>
        public static void Tus(CariHesaplarfrm frm, Keys tus) { TestOrtami.Cagir(frm, "CariHesaplarfrm_KeyDown", frm, new KeyEventArgs(tus)); }

        /// <summary>T türünden (tipAdi verilirse o adlı türden) pencere modal açılınca islem'i bir kez çalıştırır (ShowDialog testi bekletmesin diye).</summary>
        public static void ModalIsle<T>(Action<T> islem, string tipAdi = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread inside any message loop, including the
            // one ShowDialog runs. The callback can therefore act on a dialog while the test's
            // call is still blocked in it.
            var zaman = new Timer { Interval = 50 };
            zaman.Tick += (s, e) =>
            {
                // Only visible forms count, so a card that was closed but is still listed is
                // skipped. tipAdi narrows the match by runtime class name, which is how the tests
                // reach the file dialog's "DialogForm" with T as Form.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (tipAdi == null || x.GetType().Name == tipAdi));
                if (f == null) return;
                // Stopping before islem makes the action run once, even when islem itself opens or
                // closes windows. If no matching form ever appears, the timer keeps ticking.
                zaman.Stop();
                zaman.Dispose();
                islem(f);
            };
            zaman.Start();
        }

        /// <summary>islem sırasında çıkan onay sorularını Tamam ile geçer.</summary>
        public static void Onayla(Action islem)
        {
            // The flag is cleared in finally, so an action that fails does not leave later tests
            // confirming automatically.
            TestOrtami.Onay = true;
            try { islem(); }
            finally { TestOrtami.Onay = false; }
        }

        /// <summary>
        /// Joins the messages TestOrtami recorded with " | ", so Assert.Contains finds any single
        /// message and a failed assertion shows them all.
        /// </summary>
        public static string Mesajlar { get { return string.Join(" | ", TestOrtami.Mesajlar); } }

        public static void Kapat()
        {
            // ToList copies the list first, because closing a form removes it from OpenForms while
            // the list is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            // DoEvents processes the close messages before the next test opens its windows.
            Application.DoEvents();
        }
    }

    [Collection("Veritabani")]
    public class CariListeTestleri : IDisposable
    {
        public void Dispose() { Cari.Kapat(); }

        [Fact]
        public void ListeHareketlerToplamlarVeYuruyenBakiye()
        {
            TestOrtami.Giris();
            string ad = Cari.Ad("Liste Cari");
            int id = Cari.Ekle(ad);
            // A 100 debit and a 30 credit give a balance of 100 - 30 = 70 and the "Cari Borçlu"
            // label below.
            Cari.Islem(id, 100, 0, 3);
            Cari.Islem(id, 0, 30, 2);
            var frm = Cari.Ac(id);

            DataGridViewRow satir = frm.dgvCariler.Rows.Cast<DataGridViewRow>().First(r => r.Cells["fatura_unvan"].Value.ToString() == ad);
            Assert.Equal(70m, Convert.ToDecimal(satir.Cells["Bakiye"].Value));
            // The id column is loaded for lookups but kept hidden.
            Assert.False(frm.dgvCariler.Columns["id"].Visible);
            Assert.Equal("2", frm.Controls["lblislemSayisi"].Text);
            Control toplam = frm.Controls["groupBox4"];
            // The N format in tr-TR matches the labels, for example 100 shown as "100,00".
            Assert.Equal((100.0).ToString("N"), toplam.Controls["lblBorcToplam"].Text);
            Assert.Equal((30.0).ToString("N"), toplam.Controls["lblAlacakToplam"].Text);
            Assert.Equal((70.0).ToString("N"), toplam.Controls["lblBakiye"].Text);
            Assert.Equal("Cari Borçlu", toplam.Controls["lblCariAlacakBorcMu"].Text);

            frm.chkbBakiyeGoster.Checked = true;
            // Checking the box fills a running balance on each row. Rows come newest first, so the
            // credit row shows 70 and the older debit row shows 100.
            var bakiyeler = frm.dgvCariIslem.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["bakiye"].Value)).ToList();
            Assert.Equal(new[] { 70m, 100m }, bakiyeler);
            frm.chkbBakiyeGoster.Checked = false;
        }

        [Fact]
        public void YalnizAlacakliCarideToplamAlacakGosterilir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Alacakli Cari"));
            // With only a 45 credit, the balance side becomes "Cari Alacaklı".
            Cari.Islem(id, 0, 45, 2);
            var frm = Cari.Ac(id);
            Control toplam = frm.Controls["groupBox4"];
            Assert.Equal((45.0).ToString("N"), toplam.Controls["lblAlacakToplam"].Text);
            Assert.Equal("Cari Alacaklı", toplam.Controls["lblCariAlacakBorcMu"].Text);
        }

        [Fact]
        public void SerbestAramaUnvandanBulur()
        {
            TestOrtami.Giris();
            string ad = Cari.Ad("Aranan Cari");
            Cari.Ekle(ad);
            Cari.Ekle(Cari.Ad("Baska Cari"));
            var frm = Cari.Ac();
            Control arama = frm.Controls["groupBox1"].Controls["txtBasitArama"];
            arama.Text = ad;
            // Enter in the simple search box runs the search. The full unique title matches
            // exactly one row, and the second account stays out.
            TestOrtami.Cagir(frm, "txtBasitArama_KeyDown", arama, new KeyEventArgs(Keys.Return));
            Assert.Equal(1, frm.dgvCariler.Rows.Count);
            Assert.Equal(ad, frm.dgvCariler.Rows[0].Cells["fatura_unvan"].Value.ToString());
        }
    }

    [Collection("Veritabani")]
    public class CariKartTestleri : IDisposable
    {
        public void Dispose() { Cari.Kapat(); }

        /// <summary>
        /// The card reads the static mode when it opens, so the mode is set before the constructor;
        /// "Ekle" gives an empty card for a new account.
        /// </summary>
        static CariHesapCariEklefrm KartAc(string mod)
        {
            VeriServisleri.cariKaydetDuzenleMi = mod;
            var kart = new CariHesapCariEklefrm();
            kart.Show();
            Application.DoEvents();
            return kart;
        }

        [Fact]
        public void YeniCariOzelKodlariylaKaydedilir()
        {
            TestOrtami.Giris();
            var frm = Cari.Ac();
            string ad = Cari.Ad("Yeni Cari");
            string grup = Cari.Ad("Grp");
            // The group is inserted first, so the card's group box holds it.
            VeriServisleri.ParametreliCalistir("insert into cari_grup (grup,kullaniciAdi,subeAdi) values (@g,'admin','Merkez')", Cari.P("@g", grup));
            // Registered before btnYeniCari opens the card modally. The handler fills the card and
            // saves, which returns control to the click.
            Cari.ModalIsle<CariHesapCariEklefrm>(kart =>
            {
                kart.cbGrup.Text = grup;
                kart.txtUnvan.Text = ad;
                // The time plus a digit gives a tax number no earlier run has used, so the
                // duplicate check passes.
                kart.txtVergiNo.Text = DateTime.Now.ToString("HHmmssfff") + "7";
                kart.txtCariKod.Text = "YK-" + ad.GetHashCode();
                // The special code's name and value go in the grid's third and fourth cells; after
                // saving they land in cari_kodlar.
                kart.dgvOzelKodlar.Rows.Add(null, null, "Bölge", "Ege");
                kart.btnKaydet.PerformClick();
            });
            frm.btnYeniCari.PerformClick();

            DataTable dt = Cari.Oku("select * from cari_kart where fatura_unvan=@u", "@u", ad);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(grup, dt.Rows[0]["grup"].ToString());
            Assert.Equal("Merkez", dt.Rows[0]["subeAdi"].ToString());
            DataTable kod = Cari.Oku("select kod,deger from cari_kodlar where cari_id=@c", "@c", dt.Rows[0]["id"]);
            Assert.Equal("Bölge", kod.Rows[0]["kod"].ToString());
            Assert.Equal("Ege", kod.Rows[0]["deger"].ToString());
            // The new account appears in the screen's list, with the id column still hidden.
            Assert.Contains(frm.dgvCariler.Rows.Cast<DataGridViewRow>(), r => r.Cells["fatura_unvan"].Value.ToString() == ad);
            Assert.False(frm.dgvCariler.Columns["id"].Visible);
        }

        [Fact]
        public void AyniVergiNoVeBosUnvanReddedilir()
        {
            TestOrtami.Giris();
            string vn = DateTime.Now.ToString("HHmmssfff") + "1";
            Cari.Ekle(Cari.Ad("VN Cari"), vn);
            var kart = KartAc("Ekle");
            string ad = Cari.Ad("VN Ikinci");
            kart.cbGrup.Text = "Toptan";
            kart.txtVergiNo.Text = vn;
            // The first save has no title, so the card refuses it with the missing group and title
            // message.
            kart.btnKaydet.PerformClick();
            Assert.Contains("Lütfen Grup ve Firma Ünvanını giriniz.", Cari.Mesajlar);

            // With a title added, the seeded account's tax number is refused and nothing is
            // written.
            kart.txtUnvan.Text = ad;
            kart.btnKaydet.PerformClick();
            Assert.Contains(vn + " , vergi numaralı firma kayıtlıdır.", Cari.Mesajlar);
            Assert.Equal(0, Cari.Oku("select * from cari_kart where fatura_unvan=@u", "@u", ad).Rows.Count);
        }

        [Fact]
        public void AyniCariKoduAyarKapaliykenReddedilir()
        {
            TestOrtami.Giris();
            string kod = "KD" + DateTime.Now.ToString("HHmmssfff");
            Cari.Ekle(Cari.Ad("Kod Cari"), "", kod);
            // The setting is read from memory, and the changed value is put back in finally, so
            // other tests see the original.
            var ayar = VeriServisleri.AyarGetir("AyniCariKodEkle");
            string eski = ayar.AyarDeger;
            // "False" turns off duplicate account codes, so a second account with kod must not be
            // saved.
            ayar.AyarDeger = "False";
            try
            {
                var kart = KartAc("Ekle");
                string ad = Cari.Ad("Kod Ikinci");
                kart.cbGrup.Text = "Toptan";
                kart.txtUnvan.Text = ad;
                kart.txtCariKod.Text = kod;
                kart.btnKaydet.PerformClick();
                Assert.Equal(0, Cari.Oku("select * from cari_kart where fatura_unvan=@u", "@u", ad).Rows.Count);
            }
            finally { ayar.AyarDeger = eski; }
        }

        [Fact]
        public void SonrakiCariKoduArtiIleVerilir()
        {
            TestOrtami.Giris();
            Cari.Ekle(Cari.Ad("Kod Son"), "", "C0099");
            var kart = KartAc("Ekle");
            // With CariKodIdyeGore at its stored value, the next-code button turns the seeded
            // "C0099" into "C0100".
            TestOrtami.Cagir(kart, "btnFaturaNoVer_Click", kart, EventArgs.Empty);
            Assert.Equal("C0100", kart.txtCariKod.Text);

            var ayar = VeriServisleri.AyarGetir("CariKodIdyeGore");
            string eski = ayar.AyarDeger;
            // With this setting at "False", the next code is the largest all-digit code plus one,
            // padded to that code's width.
            ayar.AyarDeger = "False";
            try
            {
                // Finds the largest all-digit code by numeric value. If there is none, "0" is
                // used, making the expected code "1".
                string enBuyuk = Cari.Oku("select cari_kod from cari_kart where cari_kod REGEXP '^[0-9]+$' order by ABS(cari_kod) desc limit 1").Rows.Cast<DataRow>().Select(r => r[0].ToString()).FirstOrDefault() ?? "0";
                TestOrtami.Cagir(kart, "btnFaturaNoVer_Click", kart, EventArgs.Empty);
                // For example, "0099" gives 99 + 1 = 100, formatted with "0000" as "0100".
                Assert.Equal((long.Parse(enBuyuk) + 1).ToString(new string('0', enBuyuk.Length)), kart.txtCariKod.Text);
            }
            finally { ayar.AyarDeger = eski; }
        }

        [Fact]
        public void CariDuzenlenirVeGosterilir()
        {
            TestOrtami.Giris();
            string kod = "DZ" + DateTime.Now.ToString("HHmmssfff");
            int id = Cari.Ekle(Cari.Ad("Duzen Cari"), "", kod);
            // A special code row added before editing checks that saving the edit keeps it.
            VeriServisleri.ParametreliCalistir("insert into cari_kodlar (cari_id,kod,deger) values (@c,'Eski','1')", Cari.P("@c", id));
            var frm = Cari.Ac(id);
            string yeni = Cari.Ad("Duzenlendi");
            Cari.ModalIsle<CariHesapCariEklefrm>(kart =>
            {
                // Edit mode loads the stored code into the card.
                Assert.Equal(kod, kart.txtCariKod.Text);
                kart.txtUnvan.Text = yeni;
                kart.btnDuzenle.PerformClick();
            });
            frm.btnCariDüzenle.PerformClick();
            DataTable dt = Cari.Oku("select fatura_unvan from cari_kart where id=@id", "@id", id);
            Assert.Equal(yeni, dt.Rows[0][0].ToString());
            Assert.Equal(1, Cari.Oku("select * from cari_kodlar where cari_id=@c and kod='Eski'", "@c", id).Rows.Count);

            // Selecting the account again picks up the edit. The double-click then opens the card
            // showing the updated title, and the handler closes it.
            Cari.CariSec(frm, id);
            string gosterilen = null;
            Cari.ModalIsle<CariHesapCariEklefrm>(kart => { gosterilen = kart.txtUnvan.Text; kart.Close(); });
            int satir = frm.dgvCariler.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["id"].Value) == id).Index;
            TestOrtami.Cagir(frm, "dgvCariler_CellDoubleClick", frm.dgvCariler, new DataGridViewCellEventArgs(0, satir));
            Assert.Equal(yeni, gosterilen);
        }

        [Fact]
        public void AramaAcikkenResimEklenenCariGuncellenirListeOndaKalir()
        {
            TestOrtami.Giris();
            // The shared prefix makes the search below match only Alfa and Beta; the third account
            // is left out.
            string ek = Cari.Ad("Ara");
            int alfa = Cari.Ekle(ek + " Alfa");
            int beta = Cari.Ekle(ek + " Beta");
            Cari.Ekle(Cari.Ad("Sonraki"));
            string resim = Path.Combine(Path.GetTempPath(), "cari" + alfa + ".png");
            // A 2×2 bitmap is saved in the temp folder as the image the file dialog returns.
            new System.Drawing.Bitmap(2, 2).Save(resim);
            var frm = Cari.Ac();
            Control arama = frm.Controls["groupBox1"].Controls["txtBasitArama"];
            arama.Text = ek;
            TestOrtami.Cagir(frm, "txtBasitArama_KeyDown", arama, new KeyEventArgs(Keys.Return));
            Cari.CariSec(frm, alfa);
            // The image button opens a file dialog, reached by the class name "DialogForm". The
            // handler types the path into the editable combo box and presses Open. It is
            // registered together with the card handler, and each timer waits for its own window.
            Cari.ModalIsle<Form>(dosya => { dosya.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = resim; dosya.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick(); }, "DialogForm");
            // The card handler changes the contact, picks the image and saves while the list is
            // still filtered.
            Cari.ModalIsle<CariHesapCariEklefrm>(kart =>
            {
                kart.txtYetkili.Text = "Yeni Yetkili";
                TestOrtami.Cagir(kart, "CariHesapCariEklefrmbtnResimEkle_Click", kart, EventArgs.Empty);
                kart.btnDuzenle.PerformClick();
            });
            frm.btnCariDüzenle.PerformClick();
            DataTable dt = Cari.Oku("select id,fatura_unvan,yetkili,resimYolu from cari_kart where id in (@a,@b) order by id", "@a", alfa, "@b", beta);
            // Only Alfa gets the new contact; Beta keeps an empty one.
            Assert.Equal(new[] { ek + " Alfa:Yeni Yetkili", ek + " Beta:" }, dt.Rows.Cast<DataRow>().Select(r => r["fatura_unvan"] + ":" + r["yetkili"]).ToArray());
            Assert.EndsWith("cari" + alfa + ".png", dt.Rows[0]["resimYolu"].ToString());
            // After saving, the list still shows the two search results, and Alfa stays the
            // selected account.
            Assert.Equal(2, frm.dgvCariler.Rows.Count);
            Assert.Equal(alfa, VeriServisleri.secilencari);
        }

        [Fact]
        public void IlkListedeOlmayanCariResimEklenipGuncellenirKendisineYazilir()
        {
            TestOrtami.Giris();
            string ad = Cari.Ad("Eski");
            int eski = Cari.Ekle(ad);
            Cari.Ekle(Cari.Ad("Sonraki"));
            string resim = Path.Combine(Path.GetTempPath(), "cari" + eski + ".png");
            new System.Drawing.Bitmap(2, 2).Save(resim);
            // With screen refresh off and an initial list limit of 1, the seeded account is
            // reached only through search, and the save must still write to it.
            var yenileme = VeriServisleri.AyarGetir("CariEkranYenileme");
            var limit = VeriServisleri.AyarGetir("CariHesaplarfrmdgvCarilerIlkAcilisLimit");
            // The old values are kept so that finally can restore both settings.
            string[] eskiDegerler = { yenileme.AyarDeger, limit.AyarDeger };
            yenileme.AyarDeger = "False";
            limit.AyarDeger = "1";
            try
            {
                var frm = Cari.Ac();
                Control arama = frm.Controls["groupBox1"].Controls["txtBasitArama"];
                arama.Text = ad;
                TestOrtami.Cagir(frm, "txtBasitArama_KeyDown", arama, new KeyEventArgs(Keys.Return));
                Cari.CariSec(frm, eski);
                Cari.ModalIsle<Form>(dosya => { dosya.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = resim; dosya.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick(); }, "DialogForm");
                Cari.ModalIsle<CariHesapCariEklefrm>(kart =>
                {
                    TestOrtami.Cagir(kart, "CariHesapCariEklefrmbtnResimEkle_Click", kart, EventArgs.Empty);
                    kart.txtYetkili.Text = ad;
                    kart.btnDuzenle.PerformClick();
                });
                frm.btnCariDüzenle.PerformClick();
                // The title used as the contact must appear on the seeded account only, which
                // shows the update did not go to another row.
                Assert.Equal(new[] { eski }, Cari.Oku("select id from cari_kart where yetkili=@u or fatura_unvan=@u", "@u", ad).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            }
            finally { yenileme.AyarDeger = eskiDegerler[0]; limit.AyarDeger = eskiDegerler[1]; }
        }

        [Fact]
        public void HareketliCariSilinmezHareketsizSilinir()
        {
            TestOrtami.Giris();
            int dolu = Cari.Ekle(Cari.Ad("Hareketli"));
            Cari.Islem(dolu, 10, 0, 3);
            int bos = Cari.Ekle(Cari.Ad("Hareketsiz"));
            var frm = Cari.Ac(dolu);
            // The account has a movement, so delete is refused with the message and the row stays.
            frm.btnCarisil.PerformClick();
            Assert.Contains("Silmek istediğiniz carinin işlemleri bulunmaktadır.", Cari.Mesajlar);
            Assert.Equal(1, Cari.Oku("select * from cari_kart where id=@id", "@id", dolu).Rows.Count);

            Cari.CariSec(frm, bos);
            // An account without movements asks for confirmation, which Onayla answers, and the
            // row is removed.
            Cari.Onayla(() => frm.btnCarisil.PerformClick());
            Assert.Equal(0, Cari.Oku("select * from cari_kart where id=@id", "@id", bos).Rows.Count);
        }

        [Fact]
        public void GrupEklenincekartinListesiYenilenir()
        {
            TestOrtami.Giris();
            var kart = KartAc("Ekle");
            string grup = Cari.Ad("Grup");
            // The group button opens CariGruplarfrm non-modally, so the window is taken from
            // OpenForms and filled in.
            TestOrtami.Cagir(kart, "btnCariGrupEkle_Click", kart, EventArgs.Empty);
            var gruplar = (CariGruplarfrm)Application.OpenForms["CariGruplarfrm"];
            gruplar.Kutular["grup"].Text = grup;
            gruplar.btnEkle.PerformClick();
            Assert.Equal(1, Cari.Oku("select * from cari_grup where grup=@g and subeAdi='Merkez'", "@g", grup).Rows.Count);
            // After the addition, the card's group list is rebound from the database, so the new
            // group is among its DataRowView items.
            Assert.Contains(kart.cbGrup.Items.Cast<DataRowView>(), r => r["grup"].ToString() == grup);
        }

        [Fact]
        public void EkSevkAdresiYalnizDuzenlemedeEklenir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Adres Cari"));
            // In "Ekle" mode the shipping-address button is disabled. Kapat closes that card
            // before the edit case.
            Assert.False(KartAc("Ekle").Controls.Find("btnCariSevkAdresEkle", true)[0].Enabled);
            Cari.Kapat();
            var frm = Cari.Ac(id);
            // Edit mode is set by hand, as KartAc would set it, before the card is built.
            VeriServisleri.cariKaydetDuzenleMi = "Düzenle";
            var kart = new CariHesapCariEklefrm();
            kart.Show();
            // The address window opens modally from the button; the handler adds one address and
            // closes the window.
            Cari.ModalIsle<CariAdreslerfrm>(a =>
            {
                a.txtYetkili.Text = "Ali";
                a.txtSevkAdres.Text = "Depo 3, İzmir";
                a.btnEkle.PerformClick();
                a.Close();
            });
            TestOrtami.Cagir(kart, "btnCariSevkAdresEkle_Click", kart, EventArgs.Empty);
            DataTable dt = Cari.Oku("select * from cari_adresler where cari_id=@c", "@c", id);
            Assert.Equal("Depo 3, İzmir", dt.Rows[0]["sevkAdres"].ToString());
        }

        [Fact]
        public void KargoFisiYaziciyaGider()
        {
            TestOrtami.Giris();
            string ad = Cari.Ad("Kargo Cari");
            int id = Cari.Ekle(ad);
            var frm = Cari.Ac(id);
            string dosya = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", "KargoFisi.txt");
            // The old output is deleted, so only a file from this run can pass the check.
            if (File.Exists(dosya)) File.Delete(dosya);
            // The menu item opens the card modally. The handler presses the card's cargo-slip
            // button, which writes the slip with the account title.
            Cari.ModalIsle<CariHesapCariEklefrm>(kart => ((Button)kart.Controls.Find("btnKargoFisiCikart", true)[0]).PerformClick());
            TestOrtami.Cagir(frm, "kargoFişiÇıkartToolStripMenuItem_Click", frm, EventArgs.Empty);
            Assert.Contains(ad, File.ReadAllText(dosya));
        }
    }

    [Collection("Veritabani")]
    public class CariIslemTestleri : IDisposable
    {
        public void Dispose() { Cari.Kapat(); }

        /// <summary>
        /// Registers a handler that fills the movement form the key opens, optionally sets the
        /// payment method or more fields through ek, and saves. The key is pressed only after
        /// registration, because the form is modal.
        /// </summary>
        static void IslemGir(CariHesaplarfrm frm, Keys tus, string tutar, string odeme = null, Action<CariHesapIslemlerifrm> ek = null)
        {
            Cari.ModalIsle<CariHesapIslemlerifrm>(f =>
            {
                if (odeme != null) f.cbOdemeSekli.SelectedItem = odeme;
                f.txtTutar.Text = tutar;
                f.txtAciklama.Text = "test " + tus;
                if (ek != null) ek(f);
                f.btnKaydet.PerformClick();
            });
            Cari.Tus(frm, tus);
        }

        [Fact]
        public void NakitTahsilatKasayaGirer()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Tahsilat Cari"));
            var frm = Cari.Ac(id);
            // F3 is a collection; "150,50" is read as 150.5 under tr-TR.
            IslemGir(frm, Keys.F3, "150,50");
            DataRow r = Cari.Oku("select * from cari_isl where cari_id=@c", "@c", id).Rows[0];
            Assert.Equal(150.5m, Convert.ToDecimal(r["alacak"]));
            // A cash collection stores type 0 with a credit and links a kasalar_isl entry of the
            // same amount.
            Assert.Equal("0", r["tip"].ToString());
            DataRow k = Cari.Oku("select * from kasalar_isl where id=@k", "@k", r["kasa_id"]).Rows[0];
            Assert.Equal("GİRİŞ(+)", k["tip"].ToString());
            Assert.Equal(150.5m, Convert.ToDecimal(k["tutar"]));
            Assert.Equal((150.5).ToString("N"), frm.Controls["groupBox4"].Controls["lblBakiye"].Text);
        }

        [Fact]
        public void NakitOdemeKasadanCikar()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Odeme Cari"));
            var frm = Cari.Ac(id);
            // F4 is a payment: a debit on the account and an exit from the cash box.
            IslemGir(frm, Keys.F4, "40");
            DataRow r = Cari.Oku("select * from cari_isl where cari_id=@c", "@c", id).Rows[0];
            Assert.Equal(40m, Convert.ToDecimal(r["borc"]));
            Assert.Equal("ÇIKIŞ(-)", Cari.Oku("select tip from kasalar_isl where id=@k", "@k", r["kasa_id"]).Rows[0][0].ToString());
        }

        [Fact]
        public void StoksuzSatisAlacakVeBorclandirmaKasayaDokunmaz()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Satis Cari"));
            var frm = Cari.Ac(id);
            // F1 is a sale on open account, F5 a credit note and F6 a debit note.
            IslemGir(frm, Keys.F1, "200", "Açık Hesap");
            IslemGir(frm, Keys.F5, "20");
            IslemGir(frm, Keys.F6, "5");
            DataTable dt = Cari.Oku("select tip,borc,alacak,kasa_id,odeme_sekli from cari_isl where cari_id=@c order by id", "@c", id);
            // Expected rows: the sale as type 4 with a 200 debit, the credit note as type 2 with a
            // 20 credit, the debit note as type 3 with a 5 debit.
            Assert.Equal(new[] { "4:200:0", "2:0:20", "3:5:0" }, dt.Rows.Cast<DataRow>().Select(r => r["tip"] + ":" + Convert.ToDecimal(r["borc"]).ToString("0") + ":" + Convert.ToDecimal(r["alacak"]).ToString("0")).ToArray());
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(0, EnumCeviri.TryToInt(r["kasa_id"])));
            // The balance is 200 - 20 + 5 = 185, and none of the three touches the cash box.
            Assert.Equal((185.0).ToString("N"), frm.Controls["groupBox4"].Controls["lblBakiye"].Text);
        }

        [Fact]
        public void BosTutarReddedilir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Bos Tutar"));
            var frm = Cari.Ac(id);
            // An empty amount is refused and the form stays open, so the handler closes it to let
            // Tus return.
            Cari.ModalIsle<CariHesapIslemlerifrm>(f => { f.txtTutar.Text = ""; f.btnKaydet.PerformClick(); f.Close(); });
            Cari.Tus(frm, Keys.F3);
            Assert.Contains("Tutarı boş bıraktınız.", Cari.Mesajlar);
            Assert.Equal(0, Cari.Oku("select * from cari_isl where cari_id=@c", "@c", id).Rows.Count);
        }

        [Fact]
        public void BankayaTahsilatBankaIslemiyleYazilir()
        {
            TestOrtami.Giris();
            string banka = Cari.Ad("Test Bankasi");
            // Adds a bank row that the form's bank list can offer.
            VeriServisleri.ParametreliCalistir("insert into banka (banka_adi,banka_sube,hesap_no,kullaniciAdi,subeAdi) values (@b,'','','admin','Merkez')", Cari.P("@b", banka));
            int id = Cari.Ekle(Cari.Ad("Banka Cari"));
            new AnaForm().Show(); // BankaIslemfrm refreshes the main window's summary after saving
            var frm = Cari.Ac(id);
            // After a bank collection is saved, the movement form opens BankaIslemfrm modally, and
            // this handler saves it. Both handlers are registered before F3.
            Cari.ModalIsle<BankaIslemfrm>(b => ((Button)b.Controls.Find("btnKaydet", true)[0]).PerformClick());
            // "Havale" sends the collection to a bank, and FindStringExact selects the test bank.
            IslemGir(frm, Keys.F3, "75", "Havale", f => f.cbBanka.SelectedIndex = f.cbBanka.FindStringExact(banka));
            DataTable dt = Cari.Oku("select * from cari_isl where cari_id=@c", "@c", id);
            // If the check fails, the recorded messages are shown.
            Assert.True(dt.Rows.Count == 1, Cari.Mesajlar);
            DataRow r = dt.Rows[0];
            DataRow b2 = Cari.Oku("select * from banka_isl where id=@b", "@b", r["banka_isl_id"]).Rows[0];
            Assert.Equal(75m, Convert.ToDecimal(b2["tutar"]));
            // The bank entry carries the amount with type "GİRİŞ", and the account row keeps the
            // bank name.
            Assert.Equal("GİRİŞ", b2["tip"].ToString());
            Assert.Equal(banka, r["banka"].ToString());
        }

        [Fact]
        public void AlacaklandirmaDuzenlenirKasaliTahsilatKasayaYonlendirilir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Duzelt Cari"));
            int isl = Cari.Islem(id, 0, 20, 2);
            // kasa_id 5 marks this collection as linked to the cash box, without a real cash row.
            int kasali = Cari.Islem(id, 0, 10, 0, "Nakit", "kasa_id", 5);
            var frm = Cari.Ac(id, isl);
            // F8 opens the edit form for the selected movement; the handler changes 20 to 25 and
            // saves.
            Cari.ModalIsle<CariHesapIslemDuzenlemefrm>(f => { f.txtTutar.Text = "25"; f.btnKaydet.PerformClick(); });
            Cari.Tus(frm, Keys.F8);
            Assert.Equal(25m, Convert.ToDecimal(Cari.Oku("select alacak from cari_isl where id=@i", "@i", isl).Rows[0][0]));

            Cari.IslemSec(frm, kasali);
            // A collection linked to the cash box is not edited here; the screen points to the
            // cash section instead.
            Cari.Tus(frm, Keys.F8);
            Assert.Contains("Tahsilat işlemi Kasa bölümünden düzenlenmelidir.", Cari.Mesajlar);
        }

        [Fact]
        public void BagsizIslemSilinirKasaliIslemSilinmez()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Sil Cari"));
            int bagsiz = Cari.Islem(id, 0, 20, 2);
            int kasali = Cari.Islem(id, 0, 10, 0, "Nakit", "kasa_id", 5);
            var frm = Cari.Ac(id, kasali);
            // The movement linked to the cash box, selected when the screen opened, cannot be
            // deleted.
            frm.btnSil.PerformClick();
            Assert.Contains("Kasa bölümünde ,işlemleriniz bulunmaktadır.", Cari.Mesajlar);
            Cari.IslemSec(frm, bagsiz);
            Cari.Onayla(() => frm.btnSil.PerformClick());
            // After the unlinked movement is deleted with confirmation, only the linked one
            // remains.
            Assert.Equal(new[] { kasali }, Cari.Oku("select id from cari_isl where cari_id=@c", "@c", id).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray());
        }

        [Fact]
        public void FaturaliIslemFaturaylaSilinir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Fatura Cari"));
            // Adds a bare invoice row, which the movement is linked to through fat_id.
            VeriServisleri.ParametreliCalistir("insert into FATURA (FATURA_TURU,EVRAK_NO,CARI_ID,eFaturaNo) values ('SATIŞ FATURASI',@e,@c,'')", Cari.P("@e", "TF" + id, "@c", id));
            int fat = Convert.ToInt32(Cari.Oku("select max(ID) from FATURA").Rows[0][0]);
            int isl = Cari.Islem(id, 90, 0, 4, "Açık Hesap", "fat_id", fat);
            var frm = Cari.Ac(id, isl);
            // Deleting a movement linked to an invoice also removes the invoice.
            Cari.Onayla(() => frm.btnSil.PerformClick());
            Assert.Equal(0, Cari.Oku("select * from FATURA where ID=@f", "@f", fat).Rows.Count);
            Assert.Equal(0, Cari.Oku("select * from cari_isl where id=@i", "@i", isl).Rows.Count);
        }

        [Fact]
        public void CaridenCariyeVirman()
        {
            TestOrtami.Giris();
            int kaynak = Cari.Ekle(Cari.Ad("Virman Kaynak"));
            string hedefAd = Cari.Ad("Virman Hedef");
            int hedef = Cari.Ekle(hedefAd);
            var frm = Cari.Ac(kaynak);
            // The transfer window opens non-modally; its account picker, opened below, is modal.
            frm.btnMahsupFisi.PerformClick();
            var v = (CaridenCariyeVirmanfrm)Application.OpenForms["CaridenCariyeVirmanfrm"];
            // The picker handler sets the shared selected account to the target and closes with
            // OK.
            Cari.ModalIsle<SatisYapCariArafrm>(s => { VeriServisleri.secilencari = hedef; s.DialogResult = DialogResult.OK; });
            v.btnCariSec.PerformClick();
            // After the pick, the shared selected account must be the source again.
            Assert.Equal(kaynak, VeriServisleri.secilencari);
            v.txtTutar.Text = "60";
            v.btnKaydet.PerformClick();
            // A transfer writes one type 5 row per account, and both rows share a non-empty
            // satirKodu that pairs them.
            DataTable dt = Cari.Oku("select cari_id,borc,alacak,satirKodu from cari_isl where tip=5 and cari_id in (@a,@b) order by cari_id", "@a", kaynak, "@b", hedef);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(dt.Rows[0]["satirKodu"].ToString(), dt.Rows[1]["satirKodu"].ToString());
            Assert.NotEqual("", dt.Rows[0]["satirKodu"].ToString());
        }

        [Fact]
        public void MakbuzlarVeEkstreYaziciyaGider()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Makbuz Cari"));
            // A cash collection of 35 with kasa_id 7.
            int tahsilat = Cari.Islem(id, 0, 35, 0, "Nakit", "kasa_id", 7);
            string klasor = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari");
            string makbuz = Path.Combine(klasor, "TahsilatOdemeMakbuz.txt");
            if (File.Exists(makbuz)) File.Delete(makbuz);
            var frm = Cari.Ac(id, tahsilat);
            // A payment receipt for a collection is refused and writes no file, while the
            // collection receipt writes it.
            frm.btnOdemeMakbuzuKes.PerformClick();
            Assert.Contains("Seçtiğiniz işlem ödeme değildir.", Cari.Mesajlar);
            Assert.False(File.Exists(makbuz));
            frm.btnTahsilatMakbuzuKes.PerformClick();
            Assert.True(File.Exists(makbuz));
        }

        [Fact]
        public void SmsEkProgramiCepVeBakiyeIleBaslatilir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Sms Cari"));
            Cari.Islem(id, 33, 0, 3);
            var frm = Cari.Ac(id);
            // The SMS program is started as an external program, and its start is logged to
            // EkModuller.log.
            string log = Path.Combine(Directory.GetCurrentDirectory(), "EkModuller.log");
            if (File.Exists(log)) File.Delete(log);
            TestOrtami.Cagir(frm, "cariyeMesajGönderToolStripMenuItem_Click", frm, EventArgs.Empty);
            // Polls every 100 ms, up to 50 times (about 5 seconds), because the log may appear
            // after the handler returns.
            for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
            string satir = File.ReadAllText(log);
            Assert.Contains("Elnovan_Toplu_Sms.exe", satir);
            // The phone from Ekle, "0555 000 00 00", is expected without spaces, followed by the
            // 33 balance and its side.
            Assert.Contains("05550000000 " + (33.0).ToString("N") + " Cari-Borçlu-", satir);
            // The account screen stays open after the launch.
            Assert.True(frm.Visible);
        }

        [Fact]
        public void EkstreYaziciyaGider()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Ekstre Cari"));
            Cari.Islem(id, 80, 0, 3);
            string dosya = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", "cari_Ekstre.txt");
            if (File.Exists(dosya)) File.Delete(dosya);
            var frm = Cari.Ac(id);
            frm.btnCariHesapEksRapor.PerformClick();
            // The report button opens RaporTarihSec non-modally; Raporla with its default range
            // writes the statement.
            var tarih = (RaporTarihSec)Application.OpenForms["RaporTarihSec"];
            tarih.btnRaporla.PerformClick();
            Assert.True(File.Exists(dosya), Cari.Mesajlar);
        }

        [Fact]
        public void TaksitDetayiYetkilerleAcilir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Taksit Cari"));
            // Adds an instalment plan row; its returned id links the movement through taksit_id.
            long taksit = TestOrtami.Sql("insert into taksit (cari_id, cari_unvan, subeAdi) values (@p0, 'Taksit Cari', 'Merkez')", id);
            int isl = Cari.Islem(id, 90, 0, 4, "Taksit", "taksit_id", taksit);
            // The permission row is changed in memory and restored in finally. With the delete
            // permission off, the detail window must still open without messages.
            DataRow izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
            object eski = izin["taksit_btnTaksitSil"];
            izin["taksit_btnTaksitSil"] = false;
            try
            {
                var frm = Cari.Ac(id, isl);
                TestOrtami.Cagir(frm, "taksitDetayınıGösterToolStripMenuItem_Click", frm, EventArgs.Empty);
                var t = (TaksitTakipfrm)Application.OpenForms["TaksitTakipfrm"];
                Assert.Empty(TestOrtami.Mesajlar);
                // Delete follows the permission, while return stays enabled.
                Assert.False(t.btnTaksitSil.Enabled);
                Assert.True(t.btnTaksitIslIadeEt.Enabled);
            }
            finally { izin["taksit_btnTaksitSil"] = eski; }
        }

        [Fact]
        public void FaturaliIslemdenFaturaGosterilir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Fatura Goster"));
            // Adds an invoice with a total of 86, linked to the movement.
            long fat = TestOrtami.Sql("insert into fatura (CARI_ID, FAT_TARIH, GTOPLAM, FATURA_TURU, subeAdi) values (@p0, NOW(), 86, 'SATIŞ FATURASI', 'Merkez')", id);
            int isl = Cari.Islem(id, 86, 0, 4, "Açık Hesap", "fat_id", fat);
            VeriServisleri.dolarTLYaziIle = VeriServisleri.euroTLYaziIle = ""; // as the program starts
            VeriServisleri.dolarSatis = VeriServisleri.euroSatis = "43"; // the rates the main window fetches
            string dosya = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", "Fatura.txt");
            if (File.Exists(dosya)) File.Delete(dosya);
            var frm = Cari.Ac(id, isl);
            TestOrtami.Cagir(frm, "faturayıGösterToolStripMenuItem_Click", frm, EventArgs.Empty);
            Assert.True(File.Exists(dosya), Cari.Mesajlar);
            // With the rate at 43, 86 / 43 = 2, which the printed invoice writes in words as "İki
            // Dolar".
            Assert.Contains("dolarTLYaziIle = İki Dolar", File.ReadAllText(dosya));
        }

        [Fact]
        public void VadeAraligiYalnizKullaniciSecinceSuzer()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Vade Cari"));
            // One movement is due next month and the other is due today.
            Cari.Islem(id, 200, 0, 4, "Açık Hesap", "vade", DateTime.Today.AddMonths(1));
            Cari.Islem(id, 50, 0, 3);
            var frm = Cari.Ac(id);
            frm.Refresh();
            Control kutu = frm.dgvCariIslem.GetAramaKutusu("aciklama");
            // Enter in the description search box runs the column search. The due-date range is
            // not applied yet, so both rows remain.
            TestOrtami.Cagir(frm, "dgvCariIslem_AramaKutulariKeyDown", kutu, new KeyEventArgs(Keys.Return));
            Assert.Equal(2, frm.dgvCariIslem.Rows.Count);
            // Once the range's end is set to tomorrow, the movement due next month is filtered
            // out.
            frm.dgvCariIslem.GetTarihHucreDeger("vade", false).Value = DateTime.Today.AddDays(1);
            Assert.Equal(1, frm.dgvCariIslem.Rows.Count);
        }

        [Fact]
        public void BagliKasaIslemineGidilir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Git Cari"));
            var frm = Cari.Ac(id);
            // A collection of 12 creates a cash entry, whose id is read back below.
            Cari.ModalIsle<CariHesapIslemlerifrm>(f => { f.txtTutar.Text = "12"; f.btnKaydet.PerformClick(); });
            Cari.Tus(frm, Keys.F3);
            DataRow r = Cari.Oku("select id,kasa_id from cari_isl where cari_id=@c", "@c", id).Rows[0];
            Cari.IslemSec(frm, Convert.ToInt32(r["id"]));
            // IslemeGit opens the cash window on that entry, and the window must be visible.
            frm.IslemeGit("kasa", Convert.ToInt32(r["kasa_id"]));
            Assert.NotNull(Application.OpenForms["Kasalarfrm"]);
            Assert.True(Application.OpenForms["Kasalarfrm"].Visible, Cari.Mesajlar);
        }
    }

    [Collection("Veritabani")]
    public class CariDigerTestleri : IDisposable
    {
        public void Dispose() { Cari.Kapat(); }

        [Fact]
        public void CariyeBankaHesabiEklenir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Banka Hesap Cari"));
            var frm = Cari.Ac(id);
            // The bank accounts window opens non-modally; its Ekle button opens BankaEklefrm
            // modally.
            frm.btnCariBanka.PerformClick();
            var bankalar = (CariBankafrm)Application.OpenForms["CariBankafrm"];
            string banka = Cari.Ad("Ziraat");
            // The handler fills in the bank name, branch and account number, then saves.
            Cari.ModalIsle<BankaEklefrm>(b =>
            {
                b.txtBankaAdi.Text = banka;
                b.Controls.Find("txtSube", true)[0].Text = "Kadıköy";
                b.Controls.Find("txtHesapNo", true)[0].Text = "123456";
                ((Button)b.Controls.Find("btnKaydet", true)[0]).PerformClick(); });
            bankalar.btnEkle.PerformClick();
            Assert.Equal(1, Cari.Oku("select * from cari_banka where cari_id=@c and banka_adi=@b", "@c", id, "@b", banka).Rows.Count);
            // The grid lists just this account's one bank.
            Assert.Equal(1, bankalar.dgvBankalar.Rows.Count);
        }

        [Fact]
        public void TabloDuzeniKaydedilirVeAcilistaUygulanir()
        {
            TestOrtami.Giris();
            var frm = Cari.Ac();
            // The layout button is made visible before its handler runs.
            frm.btnCarHesaplarDgvCariIslemAyarla.Visible = true;
            TestOrtami.Cagir(frm, "btnCarHesaplarDgvCariIslemAyarla_Click", frm, EventArgs.Empty);
            var dizayn = (FormDizaynIslemFrm)Application.OpenForms["FormDizaynIslemFrm"];
            var sutunlar = (DataGridView)dizayn.Controls.Find("dgvSutunlar", true)[0];
            // The saved layout is kept in this file. Deleting it in finally returns later tests to
            // the default layout.
            string dosya = Path.Combine(Application.StartupPath, "FormDizayn", "CariHesaplarfrm.dgvCariIslem.txt");
            try
            {
                // Hides evrak_no in the column list and saves, and a newly opened screen must
                // apply that.
                sutunlar.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Sutun"].Value.ToString() == "evrak_no").Cells["Gorunur"].Value = false;
                ((Button)dizayn.Controls.Find("btnKaydet", true)[0]).PerformClick();
                Cari.Kapat();
                Assert.False(Cari.Ac().dgvCariIslem.Columns["evrak_no"].Visible);
            }
            finally { File.Delete(dosya); }
        }

        [Fact]
        public void EFaturaEtiketiVergiNodanSorgulanipSecilir()
        {
            TestOrtami.Giris();
            VeriServisleri.cariKaydetDuzenleMi = "Ekle";
            var kart = new CariHesapCariEklefrm();
            kart.Show();
            var etiketler = (FlowLayoutPanel)kart.Controls.Find("flpPKEtiketleri", true)[0];
            kart.txtVergiNo.Text = "1111111111";
            // The API list is copied so that finally can restore it.
            var eskiler = VeriServisleri.ApiBilgileriList.ToList();
            // With no EFatura credentials, PKYenile lists no labels.
            VeriServisleri.ApiBilgileriList.RemoveAll(x => x.ixviviasyontur == "EFatura");
            kart.PKYenile();
            Assert.Empty(etiketler.Controls);
            // With a test EFatura entry, the lookup for this tax number returns exactly one label,
            // shown as a radio button.
            VeriServisleri.ApiBilgileriList.Add(new VeriServisleri.ApiBilgileri1 { kullanici = "test", sifre = "test", apitur = "Test", ixviviasyontur = "EFatura" });
            try
            {
                kart.PKYenile();
                var etiket = etiketler.Controls.OfType<RadioButton>().Single();
                Assert.Equal("urn:mail:defaultpk@ornekgida.com.tr", etiket.Text);
                // Checking the label copies its text into txtSeciliPKEtiketi.
                etiket.Checked = true;
                Assert.Equal(etiket.Text, kart.Controls.Find("txtSeciliPKEtiketi", true)[0].Text);
            }
            finally { VeriServisleri.ApiBilgileriList.Clear(); VeriServisleri.ApiBilgileriList.AddRange(eskiler); }
        }
    }
}
