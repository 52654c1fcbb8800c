using System.Data;
using Xunit;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // The login form against the seed database (db/baslat.sh): the seed user gets in and the
    // program's data layer then reads the company database; a wrong password is refused.
    [Collection("Veritabani")]
    public class GirisTestleri
    {
        [Fact]
        public void SeedKullanicisiGirerYanlisSifreReddedilir()
        {
            using (KullaniciGirisifrm frm = new KullaniciGirisifrm())
            {
                Assert.False(frm.GirisYap("admin", "yanlis", TestOrtami.Donem));
                Assert.Equal("Kullanıcı adı veya şifre hatalı!", frm.HataMesaji);

                Assert.True(frm.GirisYap("admin", "admin", TestOrtami.Donem), frm.HataMesaji);
                Assert.Equal("admin", VeriServisleri.kullanici_kullanici);
                Assert.Equal(VeritabaniTuru.Mysql, VeriServisleri.veritabaniTuru);
                DataTable firma = VeriServisleri.goster("select sirket_unvan from firma", false).Tables[0];
                Assert.Equal("Deneme Ticaret Ltd. Şti.", firma.Rows[0][0].ToString());
            }
        }
    }
}
