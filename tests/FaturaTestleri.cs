/*
 * Exercises invoice entry from start to finish through the program's own forms. Each test gets a
 * new instance, and its constructor logs in, sets the tr-TR culture, inserts a uniquely named
 * account and stock with 100 units in, and opens the main window. Tests then press buttons or call
 * private handlers through reflection, and query FATURA, FAT_ISL, cari_isl, kasalar_isl, stok_isl,
 * banka_isl and gider_isl directly. A dialog is scripted with Bekle before the click that opens
 * it, because the timer has to be running to fire inside that dialog's modal loop. Onayla pauses
 * the shared closer so a message box can be answered OK. Dispose closes every open form and resets
 * the shared flags that tests change.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Invoices (survey fatura.md §2, jobs 1-27): the sale form SatisYapfrm opened from the main
    // window, account pick, lines through SatisYapUrunEklefrm / SatisYapUrunBulfrm, saving each
    // invoice kind with each payment kind, and the invoice records screen Faturafrm.
    [Collection("Veritabani")]
    public class FaturaTestleri : IDisposable
    {
        /// <summary>
        /// The trailing digits of the clock ticks, used as a suffix so that the names, barcode and
        /// invoice numbers of one test differ from those of any other.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(9);
        readonly AnaForm ana;
        readonly int cariId, stokId;
        readonly string barkod, unvan;

        public FaturaTestleri()
        {
            TestOrtami.Giris();
            // With the tr-TR culture, decimals print with a comma, which is the form that expected
            // texts such as "32,40" use.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            unvan = "FT Cari " + ek;
            barkod = "FT" + ek;
            // The value TestOrtami.Sql returns is used as the new row's id.
            cariId = (int)TestOrtami.Sql("insert into cari_kart (fatura_unvan, yetkili, vergi_no, subeAdi) values (@p0, 'Yetkili', '1234567890', 'Merkez')", unvan);
            // The purchase price is 5, the sale price 10, and KDV is 20% charged on top. For
            // example, one sold unit totals 10 + 2 = 12.
            stokId = (int)TestOrtami.Sql("insert into stok (kod, ad, BARKOD, birim, a_fiyat, s_fiyat, kdv_oran, kdv_dahil, otv_dahil, oiv_dahil, subeAdi) values (@p0, @p1, @p0, 'Adet', 5, 10, 20, 'Kdv Haric', 'Ötv Haric', 'Öiv Haric', 'Merkez')", barkod, "FT Stok " + ek);
            // An opening GİRİŞ movement of 100 gives the new stock its starting balance for
            // StokBakiye.
            TestOrtami.Sql("insert into stok_isl (stok_id, tur, adet, tarih, depo_id, subeAdi) values (@p0, 'GİRİŞ', '100', now(), 1, 'Merkez')", stokId);
            ana = new KullaniciGirisifrm().AnaFormuAc();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // The main window's OturumuKapat field is set through reflection, whether public
                // or not, before the window is closed.
                if (f is AnaForm) f.GetType().GetField("OturumuKapat", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(f, true);
                f.Close();
            }
            // These flags are static or saved settings that live on across tests, so they are put
            // back to their defaults.
            VeriServisleri.FaturaDuzeltMi = "";
            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
            Properties.Settings.Default.TopluIrsaliye = false;
        }

        static T Alan<T>(object o, string ad)
        {
            // GetField returns null for an unknown name, so a misspelt field name fails here with
            // a NullReferenceException.
            return (T)o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Cagir(object o, string ad, EventArgs e = null)
        {
            // Event handlers are called with a null sender, and with EventArgs.Empty unless
            // another argument is given.
            o.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, new object[] { null, e ?? EventArgs.Empty });
        }

        static DataTable Tablo(string sql, params object[] p)
        {
            var k = new MySqlCommand(sql, (MySqlConnection)VeriServisleri.baglanti);
            // Parameters are bound by position as @p0, @p1 and so on, and the query runs on the
            // program's own connection.
            for (int i = 0; i < p.Length; i++) k.Parameters.AddWithValue("@p" + i, p[i]);
            var dt = new DataTable();
            new MySqlDataAdapter(k).Fill(dt);
            return dt;
        }


        /// <summary>
        /// Returns the first cell of the first row, or null when the query returns no rows.
        /// </summary>
        static object Deger(string sql, params object[] p) { DataTable t = Tablo(sql, p); return t.Rows.Count == 0 ? null : t.Rows[0][0]; }

        // Runs the action once, inside the modal loop, when a form of that type appears.
        static void Bekle(string tip, Action<Form> islem)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == tip && x.Visible);
                if (f == null) return;
                // The timer is stopped and disposed before the action runs, so the action happens
                // once even if it pumps messages or opens further dialogs.
                t.Stop();
                t.Dispose();
                islem(f);
            };
            t.Start();
        }

        // Answers OK to the confirmation the action asks (the shared closer would answer Cancel).
        static void Onayla(Action eylem)
        {
            // TestOrtami's private static "kapatici" timer is read through reflection. It is
            // paused so it cannot answer the box first, and the waiter restarts it after setting
            // OK.
            Timer k = (Timer)typeof(TestOrtami).GetField("kapatici", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            k.Stop();
            Bekle("MessageBoxForm", f => { f.DialogResult = DialogResult.OK; k.Start(); });
            try { eylem(); }
            finally { k.Start(); }
        }

        static ucFiltreliDataGridView Liste(Faturafrm ff) { return Alan<ucFiltreliDataGridView>(ff, "dgvFaturalar"); }

        static void Ara(Faturafrm ff, string metin)
        {
            Alan<TextBox>(ff, "txtBasitArama").Text = metin;
            // The search runs on the Enter key in the simple search box, so its KeyDown handler is
            // called with Keys.Return.
            Cagir(ff, "txtBasitArama_KeyDown", new KeyEventArgs(Keys.Return));
        }

        double StokBakiye()
        {
            // GİRİŞ rows add and every other type subtracts. For example, 100 in followed by a
            // sale of 3 gives 97.
            return Convert.ToDouble(Deger("select sum(if(tur='GİRİŞ', adet, -adet)) from stok_isl where stok_id = @p0", stokId));
        }

        // Opens the sale form as the main window's button / menu item does.
        SatisYapfrm Ac(string olay)
        {
            Cagir(ana, olay);
            // If the call opened no sale form, this returns null.
            return (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
        }

        // Picks the test account through the account search box and the "SEÇ" button.
        void CariSec(SatisYapfrm sy)
        {
            Button dugme = sy.btnCariSec;   // no sale form: fails here, before the picker is awaited
            Bekle("SatisYapCariArafrm", f =>
            {
                Alan<TextBox>(f, "txtCariAra").Text = unvan;
                DataGridView dgv = Alan<DataGridView>(f, "dgvCarilerSec");
                // Row 0 is taken after filtering by the unique account name, which leaves the test
                // account first.
                dgv.CurrentCell = dgv.Rows[0].Cells["fatura_unvan"];
                Cagir(f, "btnSec_Click");
            });
            dugme.PerformClick();
        }

        // Adds a line: product dialog, F1 stock search by barcode, quantity and first discount, save.
        void Satir(SatisYapfrm sy, string miktar, string iskonto = "0", Action<Form> ek = null)
        {
            Bekle("SatisYapUrunEklefrm", f =>
            {
                // The stock search waiter is registered from within the line dialog's action,
                // before btnStokBul_Click opens the search modally.
                Bekle("SatisYapUrunBulfrm", u =>
                {
                    SatisYapUrunBulfrm bul = (SatisYapUrunBulfrm)u;
                    bul.txtAra.Text = barkod;
                    bul.dgvStoklar.CurrentCell = bul.dgvStoklar.Rows[0].Cells["ad"];
                    Cagir(bul, "btnSec_Click");
                });
                Cagir(f, "btnStokBul_Click");
                Alan<TextBox>(f, "txtMiktar").Text = miktar;
                Alan<TextBox>(f, "txtIskontoYuzde").Text = iskonto;
                // The optional callback runs after quantity and discount are filled in and before
                // the line is saved. The parameter ek hides the field of the same name.
                if (ek != null) ek(f);
                Cagir(f, "btnKaydet_Click");
            });
            sy.btnUrunEkle.PerformClick();
        }

        int Kaydet(SatisYapfrm sy)
        {
            sy.btnSatisKaydet.PerformClick();
            // DoEvents lets messages posted by the save run before sonid, the saved invoice's ID,
            // is read.
            Application.DoEvents();
            return sy.sonid;
        }

        [Fact]
        public void SatisFaturasi_AnaEkrandan_Nakit()
        {
            double once = StokBakiye();
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            Assert.Equal("SATIŞ FATURASI", sy.Text);
            CariSec(sy);
            Assert.Equal(unvan, sy.txtUnvan.Text);
            Assert.Equal(cariId, VeriServisleri.satisSecilenCariId);
            Satir(sy, "3", "10");
            Assert.Equal(1, sy.dgvSatisUrun.Rows.Count);
            // The total is 3 x 10 = 30, less 10% is 27, plus 20% KDV is 32,40.
            Assert.Equal("32,40", sy.txtGenelToplam.Text);
            sy.txtOdenen.Text = "30";   // part paid: the account owes the rest
            int id = Kaydet(sy);

            DataRow f = Tablo("select * from FATURA where ID = @p0", id).Rows[0];
            Assert.Equal("SATIŞ FATURASI", f["FATURA_TURU"]);
            Assert.Equal(cariId, Convert.ToInt32(f["CARI_ID"]));
            Assert.Equal(32.4m, Convert.ToDecimal(f["GTOPLAM"]));
            Assert.Equal(30m, Convert.ToDecimal(f["odenen"]));
            // The stored ISKONTO is the discount amount, 10% of 30 = 3.
            Assert.Equal(3m, Convert.ToDecimal(Deger("select ISKONTO from FATURA where ID = @p0", id)));
            Assert.Equal("3", Deger("select MIKTAR from FAT_ISL where FAT_ID = @p0", id));
            DataRow c = Tablo("select * from cari_isl where fat_id = @p0", id).Rows[0];
            Assert.Equal(32.4m, Convert.ToDecimal(c["borc"]));
            // The account is charged the whole 32.4 and credited with the 30 paid. The cash entry
            // of 30 points back to that cari_isl row.
            Assert.Equal(30m, Convert.ToDecimal(c["alacak"]));
            DataRow k = Tablo("select * from kasalar_isl where fatura_id = @p0", id.ToString()).Rows[0];
            Assert.Equal("GİRİŞ(+)", k["tip"]);
            Assert.Equal(30, Convert.ToDouble(k["tutar"]), 2);
            Assert.Equal(c["id"].ToString(), k["cari_isl_id"].ToString());
            // The sale takes 3 units out of stock.
            Assert.Equal(once - 3, StokBakiye());
        }

        [Fact]
        public void AlisFaturasi_AcikHesap_VadeGunuIle()
        {
            TestOrtami.Sql("update cari_kart set varsayilanVadeGunu = 30 where id = @p0", cariId);
            double once = StokBakiye();
            SatisYapfrm sy = Ac("btnAlisYap_Click");
            Assert.Equal("ALIŞ FATURASI", sy.Text);
            CariSec(sy);
            Satir(sy, "2");
            sy.cbOdemeSekli.Text = "Açık Hesap";
            int id = Kaydet(sy);

            Assert.Equal("ALIŞ FATURASI", Deger("select FATURA_TURU from FATURA where ID = @p0", id));
            DataRow c = Tablo("select * from cari_isl where fat_id = @p0", id).Rows[0];
            Assert.Equal(12m, Convert.ToDecimal(c["alacak"]));   // 2 x purchase price 5 + 20% KDV
            Assert.Equal(0m, Convert.ToDecimal(c["borc"]));
            // The due date is the entry date plus the account's default of 30 days.
            Assert.Equal(Convert.ToDateTime(c["tarih"]).AddDays(30), Convert.ToDateTime(c["vade"]));
            // An open-account purchase writes no cash entry.
            Assert.Equal(0, Tablo("select id from kasalar_isl where fatura_id = @p0", id.ToString()).Rows.Count);
            Assert.Equal(once + 2, StokBakiye());
        }

        [Fact]
        public void AlisFaturasi_MukellefTedarikcidenGidenTaslakOlmaz()
        {
            EBelgeTest.AyarlariKaydet("EFatura");
            TestOrtami.Sql("update cari_kart set vergi_no = '1111111111' where id = @p0", cariId);   // listed in stubs/mukellefler.txt
            SatisYapfrm sy = Ac("btnAlisYap_Click");
            CariSec(sy);
            Thread kontrol = Alan<Thread>(sy, "threadMukellefKontrolu");
            while (kontrol.IsAlive) Application.DoEvents();
            Satir(sy, "1");
            int id = Kaydet(sy);
            // The invoice is saved with an empty e-invoice status, so no outgoing draft is created
            // for it.
            Assert.Equal("", Deger("select eFaturaDurum from FATURA where ID = @p0", id));
        }

        [Fact]
        public void SatisFaturasi_AcikCariHesaplarYeniBakiyeyiGosterir()
        {
            Cagir(ana, "cariHesaplarToolStripMenuItem_Click");
            CariHesaplarfrm ch = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            CariSec(sy);
            Satir(sy, "1");
            sy.cbOdemeSekli.Text = "Açık Hesap";
            Kaydet(sy);
            // The accounts window was already open before the sale, and its row for the test
            // account shows the new balance, 1 x 10 + 20% = 12, without being reopened.
            DataGridViewRow r = ch.dgvCariler.Rows.Cast<DataGridViewRow>().First(x => Convert.ToInt32(x.Cells["id"].Value) == cariId);
            Assert.Equal(12m, Convert.ToDecimal(r.Cells["Bakiye"].Value));
        }

        [Theory]
        [InlineData("iadeGirToolStripMenuItem_Click", "SATIŞ FATURASI İADESİ", 1)]
        [InlineData("alışİadesiToolStripMenuItem_Click", "ALIŞ FATURASI İADESİ", -1)]
        public void Iadeler_StokYonu(string menu, string tur, int yon)
        {
            double once = StokBakiye();
            SatisYapfrm sy = Ac(menu);
            Assert.Equal(tur, sy.Text);
            CariSec(sy);
            Satir(sy, "4");
            int id = Kaydet(sy);
            Assert.Equal(tur, Deger("select FATURA_TURU from FATURA where ID = @p0", id));
            // A sales return brings 4 units back in (yon = 1), and a purchase return takes 4 out
            // (yon = -1).
            Assert.Equal(once + yon * 4, StokBakiye());
            Assert.Equal(1, Tablo("select id from cari_isl where fat_id = @p0", id).Rows.Count);
        }

        [Theory]
        [InlineData("btnYeniIrsaliye", "SATIŞ İRSALİYESİ", -1)]
        [InlineData("btnAlisIrsaliyesi", "ALIŞ İRSALİYESİ", 1)]
        public void Irsaliyeler_CariyeIslenmez(string dugme, string tur, int yon)
        {
            Cagir(ana, "btnFaturalar_Click");
            Faturafrm ff = (Faturafrm)Application.OpenForms["Faturafrm"];
            Alan<Button>(ff, dugme).PerformClick();
            SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.Equal(tur, sy.Text);
            Alan<Button>(ff, dugme).PerformClick();   // only one sale form may be open
            // A second click while a sale form is open is refused with this message.
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Kaydetmediğiniz faturanız vardır"));
            double once = StokBakiye();
            CariSec(sy);
            Satir(sy, "5");
            int id = Kaydet(sy);
            Assert.Equal(tur, Deger("select FATURA_TURU from FATURA where ID = @p0", id));
            Assert.Equal(once + yon * 5, StokBakiye());
            // Delivery notes move stock but write neither account nor cash entries.
            Assert.Equal(0, Tablo("select id from cari_isl where fat_id = @p0", id).Rows.Count);
            Assert.Equal(0, Tablo("select id from kasalar_isl where fatura_id = @p0", id.ToString()).Rows.Count);
        }

        [Fact]
        public void KrediKarti_BankaSecIleBankayaIslenir()
        {
            int bankaId = (int)TestOrtami.Sql("insert into banka (banka_adi, subeAdi) values (@p0, 'Merkez')", "FT Banka " + ek);
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            CariSec(sy);
            Satir(sy, "1");
            sy.cbOdemeSekli.Text = "Kredi Kartı";
            // The bank picker opens when "Kredi Kartı" is chosen, so its waiter is set before the
            // text is assigned.
            Bekle("BankaSecfrm", b =>
            {
                DataGridView dgv = Alan<DataGridView>(b, "dgvBankaSec");
                DataGridViewRow r = dgv.Rows.Cast<DataGridViewRow>().First(x => x.Cells["id"].Value.ToString() == bankaId.ToString());
                dgv.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                Cagir(b, "btnTamam_Click");
            });
            int id = Kaydet(sy);
            DataRow bi = Tablo("select * from banka_isl where fat_id = @p0", id.ToString()).Rows[0];
            Assert.Equal(bankaId, Convert.ToInt32(bi["banka_id"]));
            Assert.Equal(12, Convert.ToDouble(bi["tutar"]), 2);
            // The bank entry holds the full 12, and the invoice's account entry points to it
            // through banka_isl_id.
            Assert.Equal(bi["id"].ToString(), Deger("select banka_isl_id from cari_isl where fat_id = @p0", id).ToString());
        }

        [Fact]
        public void SatirDuzelt_IskontoVeMiktarGeriOkunur()
        {
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            Satir(sy, "3", "10");
            // The line dialog waiter is set before btnUrunDuzelt opens the dialog. The dialog
            // comes back with the line's unit price, 10,00.
            Bekle("SatisYapUrunEklefrm", f =>
            {
                Assert.Equal("10,00", Alan<TextBox>(f, "txtBirimFiyati").Text);
                Alan<TextBox>(f, "txtMiktar").Text = "4";
                Cagir(f, "btnKaydet_Click");
            });
            sy.btnUrunDuzelt.PerformClick();
            Assert.Equal(1, sy.dgvSatisUrun.Rows.Count);
            Assert.Equal("4", sy.dgvSatisUrun.Rows[0].Cells["MIKTAR"].Value.ToString());
            // The quantity changes from 3 to 4: 4 x 10 = 40, less 10% is 36, plus 20% is 43,20.
            Assert.Equal("43,20", sy.txtGenelToplam.Text);
        }

        [Fact]
        public void Kaydet_SatirsizVeyaRiskLimitiAsildiysaKaydetmez()
        {
            // The highest invoice ID before the attempts; if it is unchanged afterwards, nothing
            // was saved.
            object son = Deger("select max(ID) from FATURA");
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            sy.btnSatisKaydet.PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Faturaya ürün ekleyiniz"));

            // A risk limit of 5 is below the 12 that an open-account sale of one unit would owe.
            TestOrtami.Sql("update cari_kart set risk_limiti = '5' where id = @p0", cariId);
            CariSec(sy);
            Satir(sy, "1");
            sy.cbOdemeSekli.Text = "Açık Hesap";
            sy.btnSatisKaydet.PerformClick();
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("risk limiti"));
            Assert.Equal(son, Deger("select max(ID) from FATURA"));
        }

        [Fact]
        public void UrunEkle_StoksuzYetkisiYoksaSatirEklenmez()
        {
            // This edits the user's permission row in memory, and finally restores the old value.
            DataRow izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
            object eski = izin["stoksuzUrunEkleme"];
            try
            {
                izin["stoksuzUrunEkleme"] = "False";
                SatisYapfrm sy = Ac("btnSatisYap_Click");
                Bekle("SatisYapUrunEklefrm", f =>
                {
                    Alan<TextBox>(f, "txtUrunAdi").Text = "Stoksuz " + ek;
                    Cagir(f, "btnKaydet_Click");
                    // The dialog is closed after the refused save, in case it stays open.
                    f.Close();
                });
                sy.btnUrunEkle.PerformClick();
                Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Stoksuz ürün satış yetkiniz"));
                Assert.Equal(0, sy.dgvSatisUrun.Rows.Count);
            }
            finally { izin["stoksuzUrunEkleme"] = eski; }
        }

        [Fact]
        public void UrunEkle_HataliGirdidenSonraYenidenHesaplar()
        {
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            string genel = null;
            Bekle("SatisYapUrunEklefrm", f =>
            {
                Alan<TextBox>(f, "txtKdv").Text = "20";
                // A lone "," that cannot be parsed must not stop the next values from being
                // computed: 2 x 10 plus 20% = 24,00.
                Alan<TextBox>(f, "txtBirimFiyati").Text = ",";      // a price being typed as ",5"
                Alan<TextBox>(f, "txtBirimFiyati").Text = "10";
                Alan<TextBox>(f, "txtMiktar").Text = "2";
                // The total is read before the dialog is closed without saving, so no line is
                // added.
                genel = Alan<TextBox>(f, "txtGenelToplam").Text;
                f.Close();
            });
            sy.btnUrunEkle.PerformClick();
            Assert.Equal("24,00", genel);
        }

        // Saves a cash sale of the test stock and opens the invoice records on its row.
        Faturafrm KayitlarSatirinda(out int id, string miktar = "2", string odenen = null)
        {
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            CariSec(sy);
            Satir(sy, miktar);
            if (odenen != null) sy.txtOdenen.Text = odenen;
            // The unique invoice number lets the records screen be searched down to this invoice.
            sy.txtFaturaNo.Text = "FTNO" + ek;
            int no = Kaydet(sy);
            id = no;
            Cagir(ana, "btnFaturalar_Click");
            Faturafrm ff = (Faturafrm)Application.OpenForms["Faturafrm"];
            Ara(ff, "FTNO" + ek);
            ucFiltreliDataGridView dgv = Liste(ff);
            int satir = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ID"].Value.ToString() == no.ToString()).Index;
            // The found row is made current so that the records screen's handlers act on this
            // invoice.
            dgv.CurrentCell = dgv.Rows[satir].Cells["UNVAN"];
            Application.DoEvents();
            return ff;
        }

        // Saves a sales delivery note of the test stock from the invoice records' own button.
        int IrsaliyeKaydet(Faturafrm ff, string miktar)
        {
            Alan<Button>(ff, "btnYeniIrsaliye").PerformClick();
            SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            CariSec(sy);
            Satir(sy, miktar);
            return Kaydet(sy);
        }

        [Fact]
        public void Kayitlar_TumAlanlardaAramaVeFaturaGoster()
        {
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            Assert.Equal("Faturalar", ff.Text);   // not the free edition's title
            Assert.Equal(1, Liste(ff).Rows.Count);
            Assert.Equal(unvan, Liste(ff).Rows[0].Cells["UNVAN"].Value);
            // Selecting the row sets VeriServisleri.fatura_id to the invoice's ID.
            Assert.Equal(id, VeriServisleri.fatura_id);
            Ara(ff, "");
            // With the search cleared, FaturaGoster still brings the invoice into the list.
            ff.FaturaGoster(id);
            Assert.Contains(Liste(ff).Rows.Cast<DataGridViewRow>(), r => r.Cells["ID"].Value.ToString() == id.ToString());
        }

        [Fact]
        public void Kayitlar_DuzeltEskiFaturayiYenisiyleDegistirir()
        {
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            double once = StokBakiye();
            Onayla(() => Cagir(ff, "btnFaturaDuzelt_Click"));
            SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.Equal(unvan, sy.txtUnvan.Text);
            Assert.Equal("FTNO" + ek, sy.txtFaturaNo.Text);
            Assert.Equal("2", sy.dgvSatisUrun.Rows[0].Cells["MIKTAR"].Value.ToString());
            Satir(sy, "1");
            int yeni = Kaydet(sy);
            Assert.NotEqual(id, yeni);
            Assert.Equal(0, Tablo("select ID from FATURA where ID = @p0", id).Rows.Count);
            Assert.Equal(0, Tablo("select id from cari_isl where fat_id = @p0", id).Rows.Count);
            Assert.Equal(2, Tablo("select ID from FAT_ISL where FAT_ID = @p0", yeni).Rows.Count);
            // The balance was taken after the 2-unit sale. The edited invoice has 2 + 1 = 3 units
            // and replaces the old one, so the net change is a further 1 out.
            Assert.Equal(once - 1, StokBakiye());
        }

        [Fact]
        public void Kayitlar_DuzeltKismenOdenmisFaturaninOdenenTutariniKorur()
        {
            int id;
            Faturafrm ff = KayitlarSatirinda(out id, odenen: "15");   // 24,00 Nakit, 15 paid
            Onayla(() => Cagir(ff, "btnFaturaDuzelt_Click"));
            SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            // The paid amount of 15 carries over into the edit form, and the new invoice and its
            // cash entry keep it.
            Assert.Equal("15,00", sy.txtOdenen.Text);
            int yeni = Kaydet(sy);
            Assert.Equal(15m, Convert.ToDecimal(Deger("select odenen from FATURA where ID = @p0", yeni)));
            Assert.Equal(15, Convert.ToDouble(Deger("select tutar from kasalar_isl where fatura_id = @p0", yeni.ToString())), 2);
        }

        [Fact]
        public void Kayitlar_KopyaYeniNumarasizFaturaOlur()
        {
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            Onayla(() => Cagir(ff, "btnFaturaKopyala_Click"));
            SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            // The copy opens with an empty invoice number and is saved as a new invoice, while the
            // original stays in place.
            Assert.Equal("", sy.txtFaturaNo.Text);
            int kopya = Kaydet(sy);
            Assert.NotEqual(id, kopya);
            Assert.Equal(1, Tablo("select ID from FATURA where ID = @p0", id).Rows.Count);
            Assert.Equal(unvan, Deger("select UNVAN from FATURA where ID = @p0", kopya));
        }

        [Fact]
        public void Kayitlar_SilVeIptal()
        {
            double once = StokBakiye();
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            Onayla(() => Cagir(ff, "btnFaturaSil_Click"));
            Assert.Equal(0, Tablo("select ID from FATURA where ID = @p0", id).Rows.Count);
            Assert.Equal(0, Tablo("select id from stok_isl where fat_id = @p0", id).Rows.Count);
            Assert.Equal(0, Tablo("select id from kasalar_isl where fatura_id = @p0", id.ToString()).Rows.Count);
            // Deleting removes the invoice with its stock and cash rows, so the balance returns to
            // its value before the sale.
            Assert.Equal(once, StokBakiye());
            ff.Close();

            ff = KayitlarSatirinda(out id);
            Onayla(() => Cagir(ff, "btnFaturaIptalEt_Click"));
            // Cancelling keeps the FATURA row as type "İPTAL" but drops its account entries and
            // its stock movement.
            Assert.Equal("İPTAL", Deger("select FATURA_TURU from FATURA where ID = @p0", id));
            Assert.Equal(0, Tablo("select id from cari_isl where fat_id = @p0", id).Rows.Count);
            Assert.Equal(once, StokBakiye());
        }

        [Fact]
        public void Kayitlar_FaturaYazdir()
        {
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            // Printing writes its output to RaporCiktilari/Fatura.txt, which is deleted first so
            // the read proves this run wrote it.
            string yol = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", "Fatura.txt");
            if (File.Exists(yol)) File.Delete(yol);
            Cagir(ff, "btnFaturaBas_Click");
            Assert.Contains("FTNO" + ek, File.ReadAllText(yol));
        }

        [Fact]
        public void Kayitlar_FaturaBirlestir()
        {
            Properties.Settings.Default.TopluIrsaliye = true;   // shows the tick column and the merge button
            int ilk, ikinci;
            Faturafrm ff = KayitlarSatirinda(out ilk, "2");
            ff.Close();
            ff = KayitlarSatirinda(out ikinci, "3");
            double once = StokBakiye();
            Ara(ff, unvan);
            Liste(ff).CurrentCell = Liste(ff).Rows[0].Cells["UNVAN"];
            // Every listed row of the test account is ticked, which covers both invoices.
            foreach (DataGridViewRow r in Liste(ff).Rows) r.Cells["Sec"].Value = true;
            Onayla(() => Cagir(ff, "btnFaturaBirlestir_Click"));
            SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.True(sy != null, string.Join(";", TestOrtami.Mesajlar));
            Assert.Equal("SATIŞ FATURASI", sy.fatura_turu);
            Assert.Equal(2, sy.dgvSatisUrun.Rows.Count);
            int yeni = Kaydet(sy);
            Assert.Equal(0, Tablo("select ID from FATURA where ID in (@p0, @p1)", ilk, ikinci).Rows.Count);
            Assert.Equal(0, Tablo("select id from cari_isl where fat_id in (@p0, @p1)", ilk, ikinci).Rows.Count);
            // The merged invoice totals (2 + 3) x 10 + 20% = 60. Both originals and their account
            // rows are removed, and the stock balance stays the same.
            Assert.Equal(60m, Convert.ToDecimal(Deger("select GTOPLAM from FATURA where ID = @p0", yeni)));
            Assert.Equal(once, StokBakiye());

            // With no row ticked, the highlighted delivery note alone opens as a sales invoice.
            int irs = IrsaliyeKaydet(ff, "4");
            Ara(ff, unvan);
            Liste(ff).CurrentCell = Liste(ff).Rows.Cast<DataGridViewRow>().First(r => r.Cells["ID"].Value.ToString() == irs.ToString()).Cells["UNVAN"];
            Application.DoEvents();
            Onayla(() => Cagir(ff, "btnFaturaBirlestir_Click"));
            sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.True(sy != null, string.Join(";", TestOrtami.Mesajlar));
            Assert.Equal("SATIŞ FATURASI", sy.fatura_turu);
            Assert.Equal("4", sy.dgvSatisUrun.Rows[0].Cells["MIKTAR"].Value.ToString());
            once = StokBakiye();
            Kaydet(sy);
            // The delivery note is replaced by the new invoice.
            Assert.Equal(0, Tablo("select ID from FATURA where ID = @p0", irs).Rows.Count);
            Assert.Equal(once, StokBakiye());   // the note's stock movement gives way to the invoice's
        }

        [Theory]
        [InlineData("btnMakbuzBas_Click", "SatisMakbuzu")]
        [InlineData("btnBilgiFisiBas_Click", "BilgiFisi")]
        [InlineData("btnMustahsilBas_Click", "Mustahsil")]
        public void Kayitlar_DigerYazdirmalar(string dugme, string rapor)
        {
            Properties.Settings.Default.TopluIrsaliye = true;   // the producer receipt reads the tick column
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            // Each print button writes a text report named after its report, checked for this
            // invoice's number.
            string yol = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", rapor + ".txt");
            if (File.Exists(yol)) File.Delete(yol);
            Cagir(ff, dugme);
            Assert.True(File.Exists(yol), string.Join(";", TestOrtami.Mesajlar));
            Assert.Contains("FTNO" + ek, File.ReadAllText(yol));
        }

        [Fact]
        public void Kayitlar_DovizliYazdirVeFaturaRaporu()
        {
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            string klasor = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari");
            foreach (string ad in new[] { "FaturaDolar.txt", "Fatura_Rapor.txt" })
                if (File.Exists(Path.Combine(klasor, ad))) File.Delete(Path.Combine(klasor, ad));
            // Choosing the dollar option makes the print write FaturaDolar.txt instead of
            // Fatura.txt.
            Alan<RadioButton>(ff, "rdbDOLAR").Checked = true;
            Cagir(ff, "btnFaturaBas_Click");
            Assert.Contains("FTNO" + ek, File.ReadAllText(Path.Combine(klasor, "FaturaDolar.txt")));

            Cagir(ff, "btnRaporAl_Click");
            Form rapor = Application.OpenForms["RaporTarihSec"];
            Assert.True(rapor != null, string.Join(";", TestOrtami.Mesajlar));
            // The date picker for the invoice report opens with its card choice hidden.
            Assert.False(rapor.Controls["cbKartSeciniz"].Visible);
            Cagir(rapor, "btnRaporla_Click");
            Assert.Contains("FTNO" + ek, File.ReadAllText(Path.Combine(klasor, "Fatura_Rapor.txt")));
        }

        [Fact]
        public void Kayitlar_FaturayaGelirIsle()
        {
            int giderId = (int)TestOrtami.Sql("insert into gider (giderAdi, subeAdi) values (@p0, 'Merkez')", "FT Gelir " + ek);
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            Alan<Button>(ff, "btnGiderIsle").PerformClick();
            Gider.FaturaGelirGiderIslefrm frm = (Gider.FaturaGelirGiderIslefrm)Application.OpenForms["FaturaGelirGiderIslefrm"];
            // For a sales invoice the dialog offers "Gelir İşle", and it books 24 as a cash GİRİŞ
            // entry under the chosen income item.
            Assert.Equal("Gelir İşle", frm.btnGiderIsle.Text);
            frm.cbGider.SelectedValue = giderId;
            frm.btnGiderIsle.PerformClick();
            DataRow g = Tablo("select * from gider_isl where fat_id = @p0", id).Rows[0];
            Assert.Equal(giderId, Convert.ToInt32(g["gider_id"]));
            Assert.Equal("GİRİŞ", g["tip"]);
            Assert.Equal("Nakit", g["odeme_sekli"]);
            Assert.Equal(24, Convert.ToDouble(g["tutar"]), 2);
        }

        [Fact]
        public void Kayitlar_EvrakLinkiEklenirGosterilir()
        {
            int id;
            Faturafrm ff = KayitlarSatirinda(out id);
            // The link prompt is a MesajKutusu form, whose text box is filled and answered OK.
            Bekle("MesajKutusu", f =>
            {
                ((MesajKutusu)f).txtOut.Text = "https://ornek.example/" + ek + ".pdf";
                f.DialogResult = DialogResult.OK;
            });
            Cagir(ff, "linkYükleToolStripMenuItem_Click");
            Assert.Equal("https://ornek.example/" + ek + ".pdf", Deger("select faturaResimYolu from FATURA where ID = @p0", id));
            Assert.Equal("https://ornek.example/" + ek + ".pdf", VeriServisleri.fatura_ResimYolu);
            Cagir(ff, "evrağıGösterToolStripMenuItem_Click");
            // Showing the document hands the stored link to the viewer, and deleting it stores
            // "-".
            Assert.Equal("https://ornek.example/" + ek + ".pdf", TestOrtami.SonAcilan());
            Onayla(() => Alan<ToolStripMenuItem>(ff, "evrağıSilToolStripMenuItem").PerformClick());
            Assert.Equal("-", Deger("select faturaResimYolu from FATURA where ID = @p0", id));
        }

        [Fact]
        public void Kayitlar_IrsaliyeFaturalandir()
        {
            Cagir(ana, "btnFaturalar_Click");
            Faturafrm ff = (Faturafrm)Application.OpenForms["Faturafrm"];
            Alan<Button>(ff, "btnYeniIrsaliye").PerformClick();
            SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            CariSec(sy);
            Satir(sy, "3");
            sy.txtFaturaNo.Text = "FTIRS" + ek;
            int irs = Kaydet(sy);
            double once = StokBakiye();
            Ara(ff, "FTIRS" + ek);
            Liste(ff).CurrentCell = Liste(ff).Rows[0].Cells["UNVAN"];
            Application.DoEvents();
            string yol = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari", "Irsaliye.txt");
            if (File.Exists(yol)) File.Delete(yol);
            Alan<Button>(ff, "btnIrsaliyeYazdir").PerformClick();
            // The delivery note print writes Irsaliye.txt.
            Assert.Contains("FTIRS" + ek, File.ReadAllText(yol));
            Onayla(() => Alan<Button>(ff, "btnIrsaliyeFaturalandir").PerformClick());
            sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.Equal("SATIŞ FATURASI", sy.fatura_turu);
            Assert.Equal("3", sy.dgvSatisUrun.Rows[0].Cells["MIKTAR"].Value.ToString());
            int fat = Kaydet(sy);
            Assert.Equal("SATIŞ FATURASI", Deger("select FATURA_TURU from FATURA where ID = @p0", fat));
            // Billing the note opens a sales invoice with its 3 units. Once that invoice is saved,
            // the note is flagged IrsaliyeFaturalandi = 1 and loses its stock rows, so the balance
            // is unchanged.
            Assert.Equal("1", Deger("select IrsaliyeFaturalandi from FATURA where ID = @p0", irs).ToString());
            Assert.Equal(0, Tablo("select id from stok_isl where fat_id = @p0", irs).Rows.Count);
            Assert.Equal(once, StokBakiye());   // the note's stock movement moves to the invoice

            // Batch billing: the ticked note, not the highlighted invoice row, gives the new invoice its type.
            Properties.Settings.Default.TopluIrsaliye = true;
            // The records screen is opened again after TopluIrsaliye is turned on.
            ff.Close();
            Cagir(ana, "btnFaturalar_Click");
            ff = (Faturafrm)Application.OpenForms["Faturafrm"];
            int irs2 = IrsaliyeKaydet(ff, "2");
            Ara(ff, unvan);
            // The earlier invoice is highlighted while only the 2-unit note is ticked. The
            // resulting invoice takes its type and its quantity of 2 from the ticked note.
            Liste(ff).CurrentCell = Liste(ff).Rows.Cast<DataGridViewRow>().First(r => r.Cells["ID"].Value.ToString() == fat.ToString()).Cells["UNVAN"];
            Application.DoEvents();
            Liste(ff).Rows.Cast<DataGridViewRow>().First(r => r.Cells["ID"].Value.ToString() == irs2.ToString()).Cells["Sec"].Value = true;
            Onayla(() => Alan<Button>(ff, "btnIrsaliyeFaturalandir").PerformClick());
            sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.Equal("SATIŞ FATURASI", sy.fatura_turu);
            Assert.Equal("2", sy.dgvSatisUrun.Rows[0].Cells["MIKTAR"].Value.ToString());
        }

        [Fact]
        public void Kayitlar_IrsaliyeEIrsaliyeTaslaklarindaGorunur()
        {
            // Only e-waybill settings remain, so the e-invoice ticking applies to the waybill.
            EBelgeTest.Sql("delete from efaturaayari where ixviviasyonTur = 'EFatura'");
            EBelgeTest.AyarlariKaydet("EIrsaliye");   // e-waybill only
            Cagir(ana, "btnFaturalar_Click");
            Alan<Button>(Application.OpenForms["Faturafrm"], "btnYeniIrsaliye").PerformClick();
            SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            CariSec(sy);
            Satir(sy, "1");
            sy.cbeFaturaSenaryoTipi.SelectedItem = "TEMELIRSALIYE";
            sy.cbeFaturaTipi.SelectedItem = "SEVK";
            sy.chbEFaturaOlarakIsle.Checked = true;
            int id = Kaydet(sy);
            // A delivery note marked for e-processing is saved with the status "Taslak" and shows
            // up in the e-waybill screen's draft search.
            Assert.Equal("Taslak", Deger("select eFaturaDurum from FATURA where ID = @p0", id));
            Cagir(ana, "btnEIrsaliye_Click");
            Form ei = Application.OpenForms["EIrsaliyefrm"];
            Alan<ToolStripMenuItem>(ei, "tASLAKLArToolStripMenuItem").PerformClick();
            Alan<TextBox>(ei, "txtTaslakAliciUnvan").Text = unvan;
            EBelgeTest.Tikla(ei, "btnTaslakAra");
            Assert.Equal(id.ToString(), Alan<DataGridView>(ei, "dgvTaslaklar").Rows.Cast<DataGridViewRow>().Single().Cells["ID"].Value.ToString());
        }

        [Fact]
        public void AlisFaturasi_YazilanAlisFiyatiStokKartinaIslenir()
        {
            // The list of earlier prices is cleared so the price dialog shows only this purchase.
            VeriServisleri.StokOncekiFiyatlar.Clear();
            SatisYapfrm sy = Ac("btnAlisYap_Click");
            CariSec(sy);
            sy.chkbAlisFiyatlariStoklaraIsle.Checked = true;
            Satir(sy, "2", ek: f => Alan<TextBox>(f, "txtBirimFiyati").Text = "6");   // card's purchase price is 5
            int id = Kaydet(sy);
            Assert.Equal(6m, Convert.ToDecimal(Deger("select a_fiyat from stok where id = @p0", stokId)));
            // With "post purchase prices" ticked, the stock card's price becomes 6 and the line's
            // cost is 2 x 6 = 12. The price dialog lists one row, going from 5 to 6.
            Assert.Equal(12m, Convert.ToDecimal(Deger("select maliyet from FAT_ISL where FAT_ID = @p0", id)));
            DataGridView dgv = Alan<DataGridView>(Application.OpenForms["FiyatAyarlamafrm"], "dgvUrunFiyatlar");
            VeriServisleri.StokFiyat satir = ((System.Collections.Generic.List<VeriServisleri.StokFiyat>)dgv.DataSource).Single();
            Assert.Equal(5m, satir.AlisFiyat);
            Assert.Equal(6m, satir.YeniAlisFiyat);
        }

        [Fact]
        public void UrunEkle_SeciliVergininAlanlariGorunur()
        {
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            Satir(sy, "1", ek: f =>
            {
                // ÖTV is ticked; the rate goes into the box shown where the tax fields lie
                Control ust = Alan<TabPage>(f, "tpVergiler").GetChildAtPoint(Alan<Panel>(f, "pnlOtv").Location + new System.Drawing.Size(70, 5));
                ust.Controls.OfType<TextBox>().First().Text = "10";
            });
            // Only the ticked tax gets a rate on the line. ÖİV stays "0".
            Assert.Equal("10", sy.dgvSatisUrun.Rows[0].Cells["Otv"].Value);
            Assert.Equal("0", sy.dgvSatisUrun.Rows[0].Cells["Oiv"].Value);
        }

        [Fact]
        public void SatisYapUrunHesapla_IskontoSiniriIlkIskontoyuDaDenetler()
        {
            string eski = VeriServisleri.genelAyarGetir("SatisYapfrmIskontoOranMax");
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            fat_isl satir = new fat_isl { BRFIYAT = 100, MIKTAR = "1", kdv_oran = "20", kdv_dahil = "Kdv Haric", otv_dahil = "Ötv Haric", oiv_dahil = "Öiv Haric", iskonto_oran = 50 };
            string liste = VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["programAyarListe"].ToString();
            try
            {
                // The user's JSON settings are replaced with a maximum discount of 20%.
                TestOrtami.Sql("update users set programAyarListe = '[{\"AyarAdi\":\"SatisYapfrmIskontoOranMax\",\"AyarDeger\":\"20\"}]' where kullanici = @p0", VeriServisleri.kullanici_kullanici);
                // The line dialog: 50% first discount, the second and third 0; refused, the line goes in undiscounted.
                Satir(sy, "1", "50");
                Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("iskonto uygulama yetkiniz yoktur"));
                // The 50% discount is refused and the line goes in undiscounted: 1 x 10 + 20% =
                // 12,00.
                Assert.Equal("12,00", sy.txtGenelToplam.Text);
                TestOrtami.Mesajlar.Clear();
                VeriServisleri.SatisYapUrunHesapla(satir, true, 0);
                Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("iskonto uygulama yetkiniz yoktur"));
                // Called directly, the calculation also refuses the discount and resets
                // iskonto_oran to 0.
                Assert.Equal(0, satir.iskonto_oran);
            }
            finally
            {
                TestOrtami.Sql("update users set programAyarListe = @p0 where kullanici = @p1", liste, VeriServisleri.kullanici_kullanici);
                // After the old JSON is written back, it is reloaded into the program's memory.
                VeriServisleri.KullaniciJsonAyarYenile(VeriServisleri.kullanici_kullanici);
            }
            satir.iskonto_oran = 10;
            VeriServisleri.SatisYapUrunHesapla(satir, true, 0);
            // With the limit restored, a 10% discount is allowed: 100 less 10 = 90, plus 20% gives
            // 108.
            Assert.Equal(108, satir.gtopfiyat, 2);   // 100 - 10% = 90, + 20% KDV
        }

        [Fact]
        public void CariAra_VarsayilanCariSecimiKaydedilir()
        {
            SatisYapfrm sy = Ac("btnSatisYap_Click");
            int eski = Properties.Settings.Default.TanimlananCariId;
            try
            {
                // With "evet", the next account pick is stored as the default, and the flag is
                // then set to "-".
                VeriServisleri.VarsayilanCariSec = "evet";
                CariSec(sy);
                Assert.Equal(cariId, Properties.Settings.Default.TanimlananCariId);
                Assert.Equal(unvan, sy.txtUnvan.Text);
                Assert.Equal("-", VeriServisleri.VarsayilanCariSec);
            }
            finally { Properties.Settings.Default.TanimlananCariId = eski; }
        }
    }
}
