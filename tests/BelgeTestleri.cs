/*
 * Drives the account screen and two report forms through their handlers and checks what they leave
 * behind: opened windows, the path handed to the document opener, deleted files, database rows and
 * text written under RaporCiktilari. Each test logs in, creates a uniquely named account with the
 * Cari helpers, opens CariHesaplarfrm on it and then invokes keys or menu handlers. Dispose closes
 * every open form, so the next test in the shared Veritabani collection starts with no windows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // Documents and the account screen's openers (survey cari.md §2 jobs 9-10, 13, 17; fatura.md Faturafrm
    // documents). Picking a file goes through OpenFileDialog and is checked by hand; the steps after it are here.
    [Collection("Veritabani")]
    public class BelgeTestleri : IDisposable
    {
        public void Dispose() { Cari.Kapat(); }

        [Fact]
        public void StokluSatisVeTaksitliSatisSeciliCariyleAcilir()
        {
            TestOrtami.Giris();
            string ad = Cari.Ad("Belge Satis");
            int id = Cari.Ekle(ad);
            var frm = Cari.Ac(id);

            // F2 opens the stock sale window without blocking, so after DoEvents it can be fetched
            // from OpenForms, and it must carry the selected account's title.
            Cari.Tus(frm, Keys.F2);
            Application.DoEvents();
            var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
            Assert.NotNull(satis);
            Assert.Equal(ad, satis.txtUnvan.Text);

            string taksitCari = null;
            // F7 opens the instalment window modally, so the handler is registered before the key
            // press; it copies the title and closes the window so that Tus can return.
            Cari.ModalIsle<TaksitTakipHizliTaksitlendirmefrm>(f => { taksitCari = f.txtCariAdi.Text; f.Close(); });
            Cari.Tus(frm, Keys.F7);
            Assert.Equal(ad, taksitCari);
        }

        [Fact]
        public void IslemEvragiGosterilirSilinceKopyasiVeKaydiSilinir()
        {
            TestOrtami.Giris();
            int id = Cari.Ekle(Cari.Ad("Belge Evrak"));
            // Ticks in the name keep this run's file apart from earlier copies in the Resim
            // folder.
            string dosya = "islem" + DateTime.Now.Ticks + ".png";
            string kopya = Path.Combine(Application.StartupPath, "Resim", dosya);
            Directory.CreateDirectory(Path.GetDirectoryName(kopya));
            File.WriteAllText(kopya, "x");
            int islem = Cari.Islem(id, 10, 0, 3, alan: "cariIslemResimYolu", deger: dosya);
            var frm = Cari.Ac(id, islem);
            // The opener must receive the full path of the copy under StartupPath\Resim, built
            // from the file name stored on the movement.
            TestOrtami.Cagir(frm, "evrağıGösterToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(kopya, TestOrtami.SonAcilan());

            // Onayla answers the delete confirmation; afterwards the file is gone and the column
            // holds "-".
            Cari.Onayla(() => TestOrtami.Cagir(frm, "evrağıSilToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.False(File.Exists(kopya));
            Assert.Equal("-", Cari.Oku("select cariIslemResimYolu from cari_isl where id=@i", "@i", islem).Rows[0][0]);
        }

        [Fact]
        public void BaBsVeMutabakatFormlariRaporYazar()
        {
            TestOrtami.Giris();
            string ad = Cari.Ad("Belge Rapor");
            int id = Cari.Ekle(ad);
            Cari.Islem(id, 40, 0, 3);
            // now() puts the invoice in the current month, which is the month the BA/BS form is
            // set to below.
            VeriServisleri.ParametreliCalistir("insert into FATURA (CARI_ID,FATURA_TURU,FAT_TARIH,UNVAN,TOPLAM,KDV,GTOPLAM,subeAdi,kullaniciAdi) values (@c,'SATIŞ FATURASI',now(),@u,10,2,12,'Merkez','admin')", Cari.P("@c", id, "@u", ad));
            Cari.Ac(id);
            string klasor = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari");

            var babs = new CariBABSFormufrm();
            babs.Show();
            babs.cbBaBs.SelectedIndex = 1;
            // Month is 1-based and the list is 0-based, so May gives index 4.
            babs.cbAy.SelectedIndex = DateTime.Now.Month - 1;
            babs.cbYil.Text = DateTime.Now.Year.ToString();
            babs.btnRaporla.PerformClick();
            string metin = File.ReadAllText(Path.Combine(klasor, "CariBaBsFormu.txt"));
            Assert.Contains("BS Bildirim Mutabakat Formu", metin);
            Assert.Contains(ad, metin);

            var mutabakat = new CariGenelMutabakatFormufrm();
            mutabakat.Show();
            mutabakat.btnRaporla.PerformClick();
            metin = File.ReadAllText(Path.Combine(klasor, "CariGenelMutabakatFormu.txt"));
            Assert.Contains("Unvan = " + ad, metin);
            // 40 comes from the single 40 debit posted above.
            Assert.Contains("SonBakiye = 40", metin);
        }
    }
}
