/*
 * Tests the quick-sale customer picker and the quick stock card forms against the test database.
 * The constructor logs in and sets Turkish culture, and Dispose closes every open form, so each
 * test starts clean. Each test tags its rows with an "H10" prefix and the per-instance suffix ek,
 * so only its own rows are matched. Where a click opens a form that blocks until closed, a
 * WinForms timer started before the click polls for that form and fills it in from inside its
 * message loop. Everything after such a click runs only once that form has closed.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Csharp_Elnovan_Muhasebe.Tests.HizliSatisTestleri;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Quick-sale customer picker (jobs 14-15) and quick stock card (jobs 16-17).
    [Collection("Veritabani")]
    public class HizliSatisCariStokTestleri : IDisposable
    {
        /// <summary>
        /// Keeps the tick count's digits after the first nine, so an 18-digit count gives its last
        /// nine, fast-changing digits as a suffix.
        /// </summary>
        readonly string ek = DateTime.Now.Ticks.ToString().Substring(9);

        public HizliSatisCariStokTestleri()
        {
            TestOrtami.Giris();
            // Turkish culture makes the comma the decimal separator, so "12,50" typed later is
            // saved as 12.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, because closing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        [Fact]
        public void SatisEkranindaCariAranirSecilir()
        {
            // One ordinary account and one personnel account (personelMi 1) share the same "H10 "
            // prefix, so the search result shows whether personnel are filtered.
            TestOrtami.Sql("insert into cari_kart (fatura_unvan, yetkili, subeAdi, personelMi) values (@p0, 'Veli', 'Merkez', 0)", "H10 Aranan " + ek);
            TestOrtami.Sql("insert into cari_kart (fatura_unvan, yetkili, subeAdi, personelMi) values (@p0, 'Veli', 'Merkez', 1)", "H10 Personel " + ek);
            // Any old quick-sale settings for this user are replaced by a known row, and that row
            // is loaded into drPublicHizliAyar before the sale form is created.
            TestOrtami.Sql("delete from HizliSatisAyar where user_id = @p0", VeriServisleri.kullanici_id);
            TestOrtami.Sql("insert into HizliSatisAyar (user_id, subeAdi, Depo_id, VarsayilanKasa_id) values (@p0, 'Merkez', 1, 1)", VeriServisleri.kullanici_id);
            VeriServisleri.drPublicHizliAyar = Tablo("select * from HizliSatisAyar where user_id = @p0", VeriServisleri.kullanici_id).Rows[0];
            var frm = new HizliSatisYapfrm();
            frm.Show();
            int bulunan = -1;
            // The picker opened by btnCariSec blocks the click, so this timer checks every 200 ms
            // until the picker is open.
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                var cs = (HizliSatisCariSec)Application.OpenForms["HizliSatisCariSec"];
                if (cs == null) return;
                // Stopped before the handler types and clicks, so later ticks cannot run the same
                // steps again while those clicks pump messages.
                t.Stop();
                Alan<TextBox>(cs, "txtCariAra").Text = "H10 ";
                // Counts the rows for this run under the broad "H10 " search. The count is 2 if
                // personnel accounts are listed and 1 if they are not.
                bulunan = cs.dgvCarilerSec.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["fatura_unvan"].Value.ToString().EndsWith(ek));
                // Narrowing to the one full title leaves a single row, so btnSec selects that
                // account.
                Alan<TextBox>(cs, "txtCariAra").Text = "H10 Aranan " + ek;
                Tikla(cs, "btnSec");
            };
            t.Start();
            Tikla(frm, "btnCariSec");
            t.Dispose();
            Assert.Empty(TestOrtami.Mesajlar);
            // personnel accounts stay hidden without the personel_Takip right
            Assert.Equal(Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["personel_Takip"]) ? 2 : 1, bulunan);
            Assert.Equal("H10 Aranan " + ek, Alan<TextBox>(frm, "txtUnvan").Text);
            Assert.Equal("Veli", Alan<TextBox>(frm, "txtYetkili").Text);
            // The picked account's id must reach the sale form's cariId field, not only its title
            // and contact text.
            Assert.Equal(Convert.ToInt32(Tablo("select id from cari_kart where fatura_unvan = @p0", "H10 Aranan " + ek).Rows[0][0]), Alan<int>(frm, "cariId"));
        }

        [Fact]
        public void VarsayilanCariModundaSecilenCariKaydedilir()
        {
            // Sql returns the inserted row's id, which is compared later with the saved default.
            long id = TestOrtami.Sql("insert into cari_kart (fatura_unvan, subeAdi, personelMi) values (@p0, 'Merkez', 0)", "H10 Varsayılan " + ek);
            // The setting is saved to disk in the finally block, so the old value is kept and
            // written back to avoid leaving this test's id as the default.
            int eski = Properties.Settings.Default.TanimlananCariId;
            try
            {
                // With "evet", pressing btnSec stores the chosen account as the default customer
                // id. The finally block sets the mode back to "-".
                VeriServisleri.VarsayilanCariSec = "evet";
                var cs = new HizliSatisCariSec();
                cs.Show();
                Alan<TextBox>(cs, "txtCariAra").Text = "H10 Varsayılan " + ek;
                Tikla(cs, "btnSec");
                Assert.Equal((int)id, Properties.Settings.Default.TanimlananCariId);
            }
            finally
            {
                Properties.Settings.Default.TanimlananCariId = eski;
                Properties.Settings.Default.Save();
                VeriServisleri.VarsayilanCariSec = "-";
            }
        }

        [Fact]
        public void CariEklenirDuzenlenirBosUnvanReddedilir()
        {
            var cs = new HizliSatisCariSec();
            cs.Show();
            Tikla(cs, "btnSatisYeniCariEkle");
            Form ekle = Application.OpenForms["HizliSatisCariEkleDuzenlefrm"];
            // Saving with an empty title must be refused with a message.
            Tikla(ekle, "btnKaydet");
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Ünvan boş olamaz"));
            Alan<TextBox>(ekle, "txtUnvan").Text = "H10 Yeni " + ek;
            Alan<TextBox>(ekle, "txtMail").Text = "yeni@h10.test";
            Tikla(ekle, "btnKaydet");
            // The notice form is kept now so the test can check at the end that it closed by
            // itself.
            Form bildirim = Application.OpenForms["Bildirimfrm"];
            DataTable dt = Tablo("select id, mail, subeAdi from cari_kart where fatura_unvan = @p0", "H10 Yeni " + ek);
            // The branch "Merkez" is stored although the add form never set it.
            Assert.Equal("Merkez", dt.Rows[0]["subeAdi"].ToString());

            // the new customer is in the refreshed list; edit it, the card staying open past the "Cari eklendi" notice's time
            Alan<TextBox>(cs, "txtCariAra").Text = "H10 Yeni " + ek;
            // Exactly one row shows that the picker's list was reloaded after the add.
            Assert.Equal(1, cs.dgvCarilerSec.Rows.Count);
            // The 3.5 s delay keeps the edit card open past the notice's display time. The final
            // assertion relies on this.
            var t = new System.Windows.Forms.Timer { Interval = 3500 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms["HizliSatisCariEkleDuzenlefrm"];
                // Ticks do nothing until the edit card has opened.
                if (d == null) return;
                t.Stop();
                Alan<TextBox>(d, "txtUnvan").Text = "H10 Düzenlendi " + ek;
                Tikla(d, "btnKaydet");
            };
            t.Start();
            Tikla(cs, "btnSatisDuzenleCariEkle");
            t.Dispose();
            Assert.Equal("H10 Düzenlendi " + ek, Tablo("select fatura_unvan from cari_kart where id = @p0", dt.Rows[0]["id"]).Rows[0][0].ToString());
            // The notice closed on its own while the edit card was still open.
            Assert.True(bildirim.IsDisposed);
        }

        [Fact]
        public void CariYetkisiYoksaEkleDuzenleKapali()
        {
            // Only the in-memory permission row is changed, using the string "False", before the
            // picker is built.
            var izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
            izin["cari_btnYeniCari"] = "False";
            izin["cari_btnCariDuzenle"] = "False";
            var cs = new HizliSatisCariSec();
            cs.Show();
            Assert.False(Alan<Button>(cs, "btnSatisYeniCariEkle").Enabled);
            Assert.False(Alan<Button>(cs, "btnSatisDuzenleCariEkle").Enabled);
        }

        /// <summary>
        /// Builds a real DataGridViewRow bound to the stored stock card, which the card form takes
        /// as its edit row. The form is shown so the grid binds and Rows[0] exists. The call fails
        /// if no "Merkez" row has that barcode.
        /// </summary>
        static DataGridViewRow StokSatiri(string barkod)
        {
            var dgv = new DataGridView();
            var f = new Form();
            f.Controls.Add(dgv);
            f.Show();
            dgv.DataSource = Tablo("select * from stok where BARKOD = @p0 and subeAdi = 'Merkez'", barkod);
            return dgv.Rows[0];
        }

        [Fact]
        public void StokKartiEklenirDuzenlenirBarkodSubedeTekil()
        {
            // A group and a unit are inserted first so the card form's lists have entries.
            TestOrtami.Sql("insert into stok_grup (grup, subeAdi) values (@p0, 'Merkez')", "H10 Grup " + ek);
            TestOrtami.Sql("insert into stok_birim (birim, subeAdi) values (@p0, 'Merkez')", "H10 Birim " + ek);
            string barkod = "H10S" + ek;
            // A blank row opens the card for a new record. A row from StokSatiri opens it for
            // editing, and then btnDuzenle saves.
            var ekle = new HizliSatisStokEklefrm { row = new DataGridViewRow() };
            ekle.Show();
            Alan<TextBox>(ekle, "txtBarkod").Text = barkod;
            Alan<TextBox>(ekle, "txtStokKodu").Text = "K" + ek;
            Alan<TextBox>(ekle, "txtStokAdi").Text = "H10 Kart " + ek;
            Alan<TextBox>(ekle, "txtSatis").Text = "12,50";
            Tikla(ekle, "btnKaydet");
            DataTable dt = Tablo("select * from stok where BARKOD = @p0", barkod);
            Assert.Equal(1, dt.Rows.Count);
            // "12,50" typed under tr-TR is saved as 12.5.
            Assert.Equal(12.5m, Convert.ToDecimal(dt.Rows[0]["s_fiyat"]));

            // the same barcode again in this branch is refused
            var ikinci = new HizliSatisStokEklefrm { row = new DataGridViewRow() };
            ikinci.Show();
            Alan<TextBox>(ikinci, "txtBarkod").Text = barkod;
            Alan<TextBox>(ikinci, "txtStokAdi").Text = "H10 Kopya " + ek;
            Tikla(ikinci, "btnKaydet");
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("barkod daha önce kullanılmıştır"));
            // The refused duplicate left no second row with the barcode.
            Assert.Equal(1, Tablo("select * from stok where BARKOD = @p0", barkod).Rows.Count);

            var duzenle = new HizliSatisStokEklefrm { row = StokSatiri(barkod) };
            duzenle.Show();
            Assert.Equal("H10 Kart " + ek, Alan<TextBox>(duzenle, "txtStokAdi").Text);
            Alan<TextBox>(duzenle, "txtStokAdi").Text = "H10 Kart Yeni " + ek;
            Alan<TextBox>(duzenle, "txtSatis").Text = "15,00";
            // "15,00" is saved as 15, and the new name replaces the old one.
            Tikla(duzenle, "btnDuzenle");
            dt = Tablo("select ad, s_fiyat from stok where BARKOD = @p0", barkod);
            Assert.Equal("H10 Kart Yeni " + ek, dt.Rows[0]["ad"].ToString());
            Assert.Equal(15m, Convert.ToDecimal(dt.Rows[0]["s_fiyat"]));
        }

        [Fact]
        public void ArtiIleEklenenBirimVeGrupListelenirSilinenBirimTutulmaz()
        {
            TestOrtami.Sql("insert into stok_grup (grup, subeAdi) values (@p0, 'Merkez')", "H10 Grup " + ek);
            TestOrtami.Sql("insert into stok_birim (birim, subeAdi) values (@p0, 'Merkez')", "H10 Birim " + ek);
            var ekle = new HizliSatisStokEklefrm { row = new DataGridViewRow() };
            ekle.Show();
            ComboBox cbGrup = Alan<ComboBox>(ekle, "cbGrup"), cbBirim = Alan<ComboBox>(ekle, "cbBirim");
            cbGrup.SelectedValue = "H10 Grup " + ek;
            cbBirim.SelectedValue = "H10 Birim " + ek;
            // The plus buttons open the unit and group forms from the card. Adding entries there
            // reloads the card's lists.
            Tikla(ekle, "btnBirimEkle");
            var birim = (StokBirimlerfrm)Application.OpenForms["StokBirimlerfrm"];
            birim.Kutular["birim"].Text = "H10 Yeni " + ek;
            birim.btnEkle.PerformClick();
            Tikla(ekle, "btnGrupEkle");
            Tikla(Application.OpenForms["StokGruplarfrm"], "btnYeniGrup");
            Form grup = Application.OpenForms["StokGrupEklemefrm"];
            Alan<TextBox>(grup, "txtGrup").Text = "H10 Yeni Grup " + ek;
            Tikla(grup, "btnTamam");
            // the choice stays; the deleted unit is not kept
            Assert.Equal("H10 Grup " + ek + "|H10 Birim " + ek, cbGrup.Text + "|" + cbBirim.Text);
            birim.dgvKayitlar.CurrentCell = birim.dgvKayitlar.Rows.Cast<DataGridViewRow>().First(r => r.Cells["birim"].Value.ToString() == "H10 Birim " + ek).Cells["birim"];
            // The delete click runs inside Cari.Onayla.
            Cari.Onayla(() => birim.btnSil.PerformClick());
            // Deleting the selected unit clears the unit box instead of keeping a value that no
            // longer exists.
            Assert.Equal("", cbBirim.Text);
            cbGrup.SelectedValue = "H10 Yeni Grup " + ek;
            cbBirim.SelectedValue = "H10 Yeni " + ek;
            Alan<TextBox>(ekle, "txtBarkod").Text = "H10B" + ek;
            Alan<TextBox>(ekle, "txtStokAdi").Text = "H10 Birimli " + ek;
            Tikla(ekle, "btnKaydet");
            // The group and unit added through the plus buttons are both saved on the new card.
            Assert.Equal("H10 Yeni Grup " + ek + "|H10 Yeni " + ek, Tablo("select concat(grup, '|', birim) from stok where BARKOD = @p0", "H10B" + ek).Rows[0][0].ToString());
        }

        [Fact]
        public void StokKartindaBosAlanReddedilir()
        {
            TestOrtami.Sql("insert into stok_grup (grup, subeAdi) values (@p0, 'Merkez')", "H10 Grup " + ek);
            TestOrtami.Sql("insert into stok_birim (birim, subeAdi) values (@p0, 'Merkez')", "H10 Birim " + ek);
            var ekle = new HizliSatisStokEklefrm { row = new DataGridViewRow() };
            ekle.Show();
            Alan<TextBox>(ekle, "txtBarkod").Text = "H10Z" + ek;
            // Only the barcode is filled, so saving must be refused and no row written.
            Tikla(ekle, "btnKaydet");
            Assert.Contains(TestOrtami.Mesajlar, m => m.Contains("Boş alan bırakamazsınız"));
            Assert.Equal(0, Tablo("select * from stok where BARKOD = @p0", "H10Z" + ek).Rows.Count);
        }
    }
}
