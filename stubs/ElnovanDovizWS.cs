// Stand-in for the ElnovanDovizWS web reference (the exchange-rate service): the proxy
// ElnovanDovizApi and its types, only the members the program uses. KurCek serves the rates
// of the asked date from the local rates file stubs/kurlar.xml (TCMB-style <Tarih_Date>
// blocks inside a <Kurlar> root); for a date the file lacks it answers basariliMi = false.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Csharp_Elnovan_Muhasebe.ElnovanDovizWS
{
    public partial class Authentication
    {
        public string Kullanici { get; set; }
        public string Sifre { get; set; }
        public string ApiTur { get; set; }
    }

    public partial class SonucOfString
    {
        public bool basariliMi { get; set; }
        public string mesaj { get; set; }
        public string Tveri { get; set; }
    }

    public partial class ElnovanDovizApi
    {
        public Authentication AuthenticationValue { get; set; }
        public string Url { get; set; }

        public SonucOfString KurCek(DateTime tarih)
        {
            string dosya = new[] {
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kurlar.xml"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "kurlar.xml"),
                Path.Combine(Environment.CurrentDirectory, "stubs", "kurlar.xml"),
                Path.Combine(Environment.CurrentDirectory, "kurlar.xml") }.FirstOrDefault(File.Exists);
            if (dosya == null)
                return new SonucOfString { basariliMi = false, mesaj = "Kur dosyası bulunamadı." };
            try
            {
                string aranan = tarih.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                var gun = XDocument.Load(dosya).Descendants("Tarih_Date")
                    .FirstOrDefault(x => (string)x.Attribute("Tarih") == aranan);
                if (gun == null)
                    return new SonucOfString { basariliMi = false, mesaj = aranan + " tarihli kur bilgisi bulunamadı." };
                return new SonucOfString { basariliMi = true, mesaj = "İşlem başarılı.", Tveri = gun.ToString(SaveOptions.DisableFormatting) };
            }
            catch (Exception ex)
            {
                return new SonucOfString { basariliMi = false, mesaj = "Kur dosyası okunamadı: " + ex.Message };
            }
        }
    }
}
