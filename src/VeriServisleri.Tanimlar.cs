/*
 * Holds the process-wide state of a desktop accounting application as static fields of one partial
 * class: the database type and edition, user rights, general settings lists, MySQL connections,
 * e-invoice and mail settings, company sender details, and default values for settings and prices.
 * It also declares small data classes for combo box items, settings pairs and stock price
 * comparisons. A WCF endpoint behavior and message inspector add a fixed SOAP header to outgoing
 * e-invoice service requests. A few helpers build an HTML document from markup, make a borderless
 * form draggable, and play blocking beep tunes. Static initializers here run in the order written.
 */
using System;
using System.Collections.Generic;
using IndikatorCozumleyici;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using Dapper;
using System.Management;
using System.Data;
using Csharp_Elnovan_Muhasebe.OztekWebServis;
using Ionic.Zip;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        public static string cariislKosul = "";
        public static int taslakPdfOnayaGonder=0;
        public static bool taksitDuzeltMi = false;
        public static VeritabaniTuru veritabaniTuru = VeritabaniTuru.Access;
        public static ProgramTuru ProgramTuru = ProgramTuru.Premium;

        public static bool mailAyarElnovananGonder = true;
        public static bool faturaGelirGiderMi = false;
        public static string receiptNumber = "";
        public static string zNumber = "";
        /// <summary>
        /// Shared log object whose ClassAdi is set through an object initializer, so every log
        /// entry written through it carries the same class label.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "VeriServisleri.cs" };

        public static int KullaniciSayisiLocal = 2;
        public static bool teknikServisAktifMi = false; 
        public static System.Data.DataSet KullaniciYetkiler = new System.Data.DataSet(); //Nesne C# da DataSet karşılığı olan nesnedir.
        /// <summary>
        /// Private list of column and field names; being private static, only members of this
        /// partial class can read it.
        /// </summary>
        private static List<String> gizlenecekler=new List<string>() {
  "id",
  "odeme_sekli",
  "cari_id",
  "fat_id",
  "taksit_id",
  "taksit_isl_id",
  "fat_id",
  "cek_id",
  "banka_isl_id",
  "kasa_id",
  "odemeSekli_id",
  "satirKodu",
  "cariIslemResimYolu",
  "tip",
  "banka_id",
  "moka_id",
  "tip_id",
  "resimYolu",
  "stok_n11ID",
  "subeAdi",
  "kullaniciAdi",
  "AliciUrunKodu",
  "SaticiUrunKodu",
  "SeriNo",
  "stok_N11ID",
  "AcquirerId",
  "web_adresi",
  "postakodu",
  "risk_limiti",
  "risk_islemi",
  "sevk_adresi",
  "personelMi",
  "ticaretsicilno",
  "cari_n11ID",
   "SeciliPKEtiketi",
};
        /// <summary>
        /// Private list of strings that starts empty and is only reachable from this partial class.
        /// </summary>
        private static List<String> listeKurlar = new List<string>();
        public static string veriTabaniYol = ""; //Veritabanı yolu
        public static string tanitildiMi = "1"; //Program tanıtıldı mı?
        public static string IpAdres = "192.168.2.29";
        public static string ServerPost = "41200";
        public static string KasiyerAd = "00";
        public static string KasiyerSifre = "1234";
        public static string verifoneMesajlar = "";
        public static string[] demoverginumarasi = { "12345" };
        public static System.Data.DataSet kullaniciIzni = new System.Data.DataSet();
        /// <summary>
        /// Fixed 150-slot array; each entry stays null until code assigns it, so readers must check
        /// for null or stay within the slots that were filled.
        /// </summary>
        public static System.String[] butonlar = new string[150];
        /// <summary>
        /// Three separate settings lists that all start empty; each holds its own entries, and
        /// nothing here copies values between them.
        /// </summary>
        public static List<ProgramGenelAyarlar> ProgramGenelAyarlarListe = new List<ProgramGenelAyarlar>();
        public static List<ProgramGenelAyarlar> ProgramGenelAyarlarListeKullanciDuzenle = new List<ProgramGenelAyarlar>();
        public static List<ProgramGenelAyarlar> ProgramGenelAyarlarListeUsers = new List<ProgramGenelAyarlar>();
        public static ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// Instance fields, unlike the statics above, so each VeriServisleri object starts with its
        /// own copy of these default strings.
        /// </summary>
        public string DokumanTip = "00";
        public string KopyaSayisi = "1";
        public string FaturaSeriNo = "12345678";
        public string Miktar = "1";
        public string IrsaliyeTip = "1";
        public string DiplomatikSatis = "0";
        public string TcNo = "11111111111";
        public string Vkn = "22222222222";
        public string SirketAd = "Olur Gülüm";
        public string AboneNo = "AboneNumaram";
        public String TransferTarih = "06.08.2017";
        public String Komisyon = "23";
        public string OdemeTip = "01";
        public string TaksitSayisi = "0";

        /// <summary>
        /// JSON array of AyarAdi/AyarDeger pairs whose keys match the ProgramGenelAyarlar
        /// properties, so Json.NET can deserialize it into a List&lt;ProgramGenelAyarlar&gt;. Every
        /// value is a string, numbers included, and booleans appear both as "true" and as "True".
        /// </summary>
        public static string JsonYetki = "[{\"AyarAdi\":\"FaturafrmdgvFaturalarRenk\",\"AyarDeger\":\"false\"},{\"AyarAdi\":\"FaturafrmdgvFaturalarIlkAcilisLimit\",\"AyarDeger\":\"100\"},{\"AyarAdi\":\"FaturafrmdgvFaturalarRenkIrsaliyeFaturalandi\",\"AyarDeger\":\"#FFFFFF\"},{\"AyarAdi\":\"FaturafrmdgvFaturalarRenkIrsaliye\",\"AyarDeger\":\"#FFFFFF\"},{\"AyarAdi\":\"FaturafrmdgvFaturalarRenkAlısFatura\",\"AyarDeger\":\"#FFFFFF\"},{\"AyarAdi\":\"FaturafrmdgvFaturalarRenkSatısFatura\",\"AyarDeger\":\"#FFFFFF\"},{\"AyarAdi\":\"FaturafrmdgvFaturalarRenkIade\",\"AyarDeger\":\"#FFFFFF\"},{\"AyarAdi\":\"FaturafrmdgvFaturalarRenkIptal\",\"AyarDeger\":\"#FFFFFF\"},{\"AyarAdi\":\"SatisYapUrunEklefrmSonSatisFiyat\",\"AyarDeger\":\"False\"},{\"AyarAdi\":\"SatisYapfrmStopajMustahsilGenelToplamDus\",\"AyarDeger\":\"False\"},{\"AyarAdi\":\"HizliSatisYapfrmKurProgramCek\",\"AyarDeger\":\"True\"},{\"AyarAdi\":\"SatisYapfrmIskontoOranMax\",\"AyarDeger\":\"0\"},{\"AyarAdi\":\"Kusurat\",\"AyarDeger\":\"2\"},{\"AyarAdi\":\"AramaSinir\",\"AyarDeger\":\"4\"},{\"AyarAdi\":\"varsayilanCari\",\"AyarDeger\":\"\"},{\"AyarAdi\":\"varsayilanOdeme\",\"AyarDeger\":\"Nakit\"},{\"AyarAdi\":\"yeniFaturaAc\",\"AyarDeger\":\"False\"},{\"AyarAdi\":\"MakbuzYaz\",\"AyarDeger\":\"False\"},{\"AyarAdi\":\"FaturaYaz\",\"AyarDeger\":\"False\"},{\"AyarAdi\": \"CariKodIdyeGore\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"AlistaFiyatOrtalamasiKaydet\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"CariEkranYenileme\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"SatisYapUrunEklefrmSonSatisFiyatSeciliCari\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"FaturadaCariSonBakiye\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"FaturadaOdemeSekli\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"FaturadaEfaturaTiki\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"EfaturaMailGonderimToplu\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"SatisYapUrunEklefrmKdvOranVarsayilan\",\"AyarDeger\": \"0\"},{\"AyarAdi\": \"SatisYapUrunEklefrmKdvDurumVarsayilan\",\"AyarDeger\": \"Kdv Haric\"},{\"AyarAdi\": \"SatisYapUrunEklefrmMiktarVarsayilan\",\"AyarDeger\": \"1\"},{\"AyarAdi\": \"SatisYapUrunEklefrmBirimFiyatVarsayilan\",\"AyarDeger\": \"1\"},{\"AyarAdi\": \"SatisYapUrunEklefrmBirimVarsayilan\",\"AyarDeger\": \"Adet\"},{\"AyarAdi\": \"SatisYapUrunEklefrmOtvOivSeciliVarsayilan\",\"AyarDeger\": \"ÖTV\"},{\"AyarAdi\": \"SatisYapUrunEklefrmOtvOranVarsayilan\",\"AyarDeger\": \"0\"},{\"AyarAdi\": \"SatisYapUrunEklefrmOtvDurumVarsayilan\",\"AyarDeger\": \"Ötv Haric\"},{\"AyarAdi\": \"SatisYapUrunEklefrmOivOranVarsayilan\",\"AyarDeger\": \"0\"},{\"AyarAdi\": \"SatisYapUrunEklefrmOivDurumVarsayilan\",\"AyarDeger\": \"Öiv Haric\"},{\"AyarAdi\": \"SatisYapfrmcbeFaturaSenaryoTipiVarsayilan\",\"AyarDeger\": \"TEMELFATURA\"},{\"AyarAdi\": \"SatisYapfrmtxtVergiStopajOran1\",\"AyarDeger\": \"0\"},{\"AyarAdi\": \"SatisYapfrmtxtVergiStopajOran2\",\"AyarDeger\": \"0\"},{\"AyarAdi\": \"SatisYapfrmtxtVergiStopajOran3\",\"AyarDeger\": \"0\"},{\"AyarAdi\": \"SatisYapfrmtxtVergiStopajOran4\",\"AyarDeger\": \"0\"},{\"AyarAdi\": \"SatisYapfrmVarsayilancbSatisKasa\",\"AyarDeger\": \"Varsayılan Kasa\"},{\"AyarAdi\": \"AnaFormbtnBorcluCariler\",\"AyarDeger\": \"true\"},{\"AyarAdi\": \"AnaFormbtnAlacakliCariler\",\"AyarDeger\": \"true\"},{\"AyarAdi\": \"SatisYapUrunHucreDuzenle\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"AlisFaturasindanSonraSatisFiyatDuzenle\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"AnaFormGunlukSatisAnalizi\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"SatisYapUrunBulfrmchbStoktaKalanlariGoster\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"DataGridViewWrap\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"BildirimSureAyarSayi\",\"AyarDeger\": \"5000\"},{\"AyarAdi\": \"AyniVNCariEkle\",\"AyarDeger\": \"false\"},{\"AyarAdi\": \"DataGridViewOzelBoyutlandirma\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"SatisYapfrmVarsayilancbSatisDepo\",\"AyarDeger\": \"Merkez\"},{\"AyarAdi\": \"SatisYapfrmBulunamayanUrunHizliEkle\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"ToplamPara\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"CariVarsayilanVadeGunu\",\"AyarDeger\": \"30\"},{\"AyarAdi\": \"AyniCariKodEkle\",\"AyarDeger\": \"True\"},{\"AyarAdi\": \"StokKartGuncelle\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"CokluFaturaBasma\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"CariHesaplarfrmdgvCarilerIlkAcilisLimit\",\"AyarDeger\": \"100\"},{\"AyarAdi\": \"HizliSatisfrmBulunamayanUrunHizliEkle\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"StokKartAyniStokKoduEkleme\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"UretimAktif\",\"AyarDeger\": \"False\"},{\"AyarAdi\": \"AlisFiyatiGorme\",\"AyarDeger\": \"True\"}]";
        /// <summary>
        /// Item type with three string properties and no ToString override, so a WinForms ComboBox
        /// shows the type name unless DisplayMember is set to one of the properties.
        /// </summary>
        public class ComboboxItem
        {
            public ComboboxItem()
            {

            }
            public ComboboxItem(string Aciklama, string Fiyat, string Grup)
            {
                this.Aciklama = Aciklama;
                this.Fiyat = Fiyat;
                this.Grup = Grup;
            }
            public string Aciklama { get; set; }
            public string Fiyat { get; set; }
            public string Grup { get; set; }
        }
        /// <summary>
        /// Two-property item type with the same display caveat: without DisplayMember a ComboBox
        /// shows the type name, not Aciklama.
        /// </summary>
        public class ComboboxItem2
        {
            public ComboboxItem2()
            {

            }
            public ComboboxItem2(string Aciklama, string LotId)
            {
                this.Aciklama = Aciklama;
                this.LotId = LotId;
            }
            public string Aciklama { get; set; }
            public string LotId { get; set; }

        }

        /// <summary>
        /// Single name/value settings pair; property names match the keys in JsonYetki, which lets
        /// that string deserialize straight into this type.
        /// </summary>
        public class ProgramGenelAyarlar
        {
            public string AyarAdi { get; set; }
            public string AyarDeger { get; set; }
        }

        public static string elnovan = "";
        public static string elnovanEkModulLisans = "";
        public static string elnovan1 = "";
        public static int elnovanSuresi = 0;
        public static string hddserino = "";
        public static int serinoalindimi = 0;
        /// <summary>
        /// Static initializers run in textual order, so this string must stay above vtBaglanti,
        /// which reads it when the connection is constructed.
        /// </summary>
        public static string baglantiCumlesi = "Server=203.0.113.10;Port=4163; Database=online_muhasebe_firmalar; Uid=online_firmalar; Pwd=<password>;SslMode=Preferred; AllowUserVariables=True; UseCompression=True; Character Set=latin5;Convert Zero Datetime=True";
        /// <summary>
        /// Built once from baglantiCumlesi when the class initializes; later changes to
        /// baglantiCumlesi do not alter this connection's string. Constructing it does not open it.
        /// </summary>
        public static MySql.Data.MySqlClient.MySqlConnection vtBaglanti = new MySql.Data.MySqlClient.MySqlConnection(baglantiCumlesi); //Sorgu işlemlerimiz için sevk_mk.mysql VT bağlantısında kullanmak için connection oluşturduk
        /// <summary>
        /// Created with no connection string, so ConnectionString must be assigned before Open is
        /// called.
        /// </summary>
        public static MySql.Data.MySqlClient.MySqlConnection baglantiFirmaOlustur = new MySql.Data.MySqlClient.MySqlConnection(); //FirmaOlustur.cs de kullanmak için connection oluşturduk
        public static StokBirimKoleksiyon EFaturaStokBirimleri = new StokBirimKoleksiyon();


        /// <summary>
        /// Compares current and proposed purchase and sale prices of a stock item; only KarMarji is
        /// computed, the Yeni* values are plain stored properties.
        /// </summary>
        public class StokFiyat
        {
            public Int32 Id { get; set; }
            public string Ad { get; set; }
            public decimal AlisFiyat { get; set; }
            public decimal YeniAlisFiyat { get; set; }
            /// <summary>
            /// Margin as a percentage of the sale price, rounded to the current culture's currency
            /// decimal digits. Example: SatisFiyat 120 and AlisFiyat 90 give (120 − 90) / 120 × 100
            /// = 25. A purchase price above the sale price yields a negative margin.
            /// </summary>
            public decimal KarMarji
            {
                get
                {
                    // Returning 0 for a zero sale price avoids a DivideByZeroException from
                    // decimal division.
                    if (SatisFiyat != 0)
                    {
                        return Math.Round((SatisFiyat - AlisFiyat) / SatisFiyat * 100, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits);
                    }
                    return 0;
                }
            }
            public decimal SatisFiyat { get; set; }
            public decimal YeniKarMarji { get; set; }
            public decimal YeniSatisFiyat { get; set; }
        }

        public static List<StokFiyat> StokOncekiFiyatlar = new List<StokFiyat>();
        public static string agirlikTem = "";

        public static string TekSiphddserino = "";
        public static int TekSipserinoalindimi = 0;
        public static string TekSipelnovan1 = "";
        public static string TekSipelnovan = "";
        public static string TekSipYol = "C:\\Windows\\win36.dll";
        public static OztekSmsWebService OztekcellWebServis = new OztekSmsWebService();

        /// <summary>
        /// Client-side inspector that stamps each outgoing request with the SoftwareDefinitionId
        /// header in the IntegrationClient namespace.
        /// </summary>
        public class MyMessageInspector : IClientMessageInspector
        {
            /// <summary>
            /// Replies pass through unchanged.
            /// </summary>
            public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
            {

            }

            public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
            {
                // FindHeader returns a negative index when the header is absent; checking first
                // keeps a request that already carries the header from getting a second copy.
                int headerIndex = request.Headers.FindHeader("SoftwareDefinitionId", "IntegrationClient");
                if (headerIndex < 0)
                {
                    System.ServiceModel.Channels.MessageHeader header = System.ServiceModel.Channels.MessageHeader.CreateHeader("SoftwareDefinitionId", "IntegrationClient", "<software-definition-id>");
                    request.Headers.Add(header);
                }
                // No correlation state is needed because AfterReceiveReply does nothing.
                return null;
            }
        }
        /// <summary>
        /// Endpoint behavior whose only effect is to attach MyMessageInspector; it must be in the
        /// endpoint's Behaviors before the channel is opened, since WCF applies client behaviors at
        /// that point.
        /// </summary>
        public class MyEndpointBehavior : System.ServiceModel.Description.IEndpointBehavior
        {
            public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
            {

            }

            public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
            {
                // Each endpoint this behavior is applied to gets its own inspector instance.
                clientRuntime.MessageInspectors.Add(new MyMessageInspector());
            }

            public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {

            }

            public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint)
            {

            }
        }
        /// <summary>
        /// Builds a browser-hosted HTML document from markup. DocumentText loads asynchronously, so
        /// the markup is also written through OpenNew and Write, which place it in the document
        /// object immediately. ScriptErrorsSuppressed keeps script error dialogs from appearing
        /// while the page is built. The returned document belongs to a WebBrowser created here.
        /// </summary>
        public static HtmlDocument GetHtmlDocument(string html)
        {
            WebBrowser tarayici = new WebBrowser();
            tarayici.ScriptErrorsSuppressed = true;
            tarayici.DocumentText = html;
            tarayici.Document.OpenNew(true);
            tarayici.Document.Write(html);
            tarayici.Refresh();
            return tarayici.Document;
        }
        /// <summary>
        /// Lets the user drag a form with the left mouse button. MouseDown stores the cursor
        /// position inside the form; each MouseMove shifts the form by the distance from that
        /// stored point. Example: press at X=10 and move to X=15, and Left grows by 5, which brings
        /// the cursor back to X=10 relative to the form, so deltas do not pile up. xPos and yPos
        /// are captured by both lambdas and shared between them.
        /// </summary>
        public static void SurukleBirakEkle(Form frm)
        {
            int xPos = 0, yPos = 0;
            frm.MouseDown += (_s, _e) => { if (_e.Button == MouseButtons.Left) { xPos = _e.X; yPos = _e.Y; } };
            frm.MouseMove += (_s, _e) => { if (_e.Button == MouseButtons.Left) { frm.Top += (_e.Y - yPos); frm.Left += (_e.X - xPos); } };
        }
        /// <summary>
        /// Three 700 Hz beeps of 300 ms each; Console.Beep blocks, so the calling thread waits
        /// about 900 ms.
        /// </summary>
        public static void beeple()
        {
            Console.Beep(700, 300);
            Console.Beep(700, 300);
            Console.Beep(700, 300);
        }
        public static void superMarioBeep()
        {
            // Her nota için frekans ve ardından beklenecek süre (ms)
            int[] notalar = {
                659, 0, 659, 125, 659, 167, 523, 0, 659, 125, 784, 375, 392, 375,
                523, 250, 392, 250, 330, 250, 440, 125, 494, 125, 466, 42, 440, 125, 392, 125,
                659, 125, 784, 125, 880, 125, 698, 0, 784, 125, 659, 125, 523, 125, 587, 0, 494, 125,
                523, 250, 392, 250, 330, 250, 440, 125, 494, 125, 466, 42, 440, 125, 392, 125,
                659, 125, 784, 125, 880, 125, 698, 0, 784, 125, 659, 125, 523, 125, 587, 0, 494, 375,
                784, 0, 740, 0, 698, 42, 622, 125, 659, 167, 415, 0, 440, 0, 523, 125, 440, 0, 523, 0, 587, 250,
                784, 0, 740, 0, 698, 42, 622, 125, 659, 167, 698, 125, 698, 0, 698, 625,
                784, 0, 740, 0, 698, 42, 622, 125, 659, 167, 415, 0, 440, 0, 523, 125, 440, 0, 523, 0, 587, 250,
                622, 250, 587, 250, 523, 1125,
                784, 0, 740, 0, 698, 42, 622, 125, 659, 167, 415, 0, 440, 0, 523, 125, 440, 0, 523, 0, 587, 250,
                784, 0, 740, 0, 698, 42, 622, 125, 659, 167, 698, 125, 698, 0, 698, 625,
                784, 0, 740, 0, 698, 42, 622, 125, 659, 167, 415, 0, 440, 0, 523, 125, 440, 0, 523, 0, 587, 250,
                622, 250, 587, 250, 523, 0
            };
            // The array holds pairs: an even index is a frequency in hertz and the next index is a
            // pause in milliseconds. Every note sounds for a fixed 125 ms whatever its pause.
            // Example: the pair 659, 167 beeps 659 Hz for 125 ms, then sleeps 167 ms.
            for (int i = 0; i < notalar.Length; i += 2)
            {
                Console.Beep(notalar[i], 125);
                // A zero pause skips Sleep, so that note runs straight into the next one.
                if (notalar[i + 1] > 0)
                    System.Threading.Thread.Sleep(notalar[i + 1]);
            }
        }
        /// <summary>
        /// Blocking tune: beep durations add up to 4000 ms plus seven 50 ms pauses, so the calling
        /// thread is held for about 4.35 seconds, and a UI thread stops responding for that time.
        /// </summary>
        public static void StarWarsBeep()
        {
            Console.Beep(300, 500);
            System.Threading.Thread.Sleep(50);
            Console.Beep(300, 500);
            System.Threading.Thread.Sleep(50);
            Console.Beep(300, 500);
            System.Threading.Thread.Sleep(50);
            Console.Beep(250, 500);
            System.Threading.Thread.Sleep(50);
            Console.Beep(350, 250);
            Console.Beep(300, 500);
            System.Threading.Thread.Sleep(50);
            Console.Beep(250, 500);
            System.Threading.Thread.Sleep(50);
            Console.Beep(350, 250);
            Console.Beep(300, 500);
            System.Threading.Thread.Sleep(50);
        }

        /// <summary>
        /// All properties are static, so a single mail configuration is shared by the whole
        /// process; instances of this class carry no data of their own.
        /// </summary>
        public class MailAyari
        {
            public static string gorunenAd { get; set; }
            public static string emailAdresi { get; set; }
            public static string kullaniciAdi { get; set; }
            public static string sifre { get; set; }
            public static string emailSunucusu { get; set; }
            public static string port { get; set; }
            public static bool SSLaktifMi { get; set; }
            public static bool otomatikGonder { get; set; }
            public static bool MailSunucuDegeri { get; set; }
        }
        /// <summary>
        /// Unlike MailAyari these are instance properties, so several configurations can exist at
        /// once, one per EntegrasyonTur in EFaturaAyariDic.
        /// </summary>
        public class EfaturaAyari
        {
            public string kullanici { get; set; }
            public string sifre { get; set; }
            public string servisUrl { get; set; }
            public string xsltEfatura { get; set; }
            public string xsltEarsiv { get; set; }
            public bool GelenStokKaydet { get; set; }
            public string EFaturaSeriBaslik { get; set; }
            public string EArsivSeriBaslik { get; set; }
            public string SeciliGBEtiketi { get; set; }
            public EntegrasyonTur ixviviasyonTur { get; set; }

        }
        public partial class FirmaBilgileri
        {
            /// <summary>
            /// Static sender details shared process-wide; being a partial class, other members may
            /// be declared alongside these elsewhere in the program.
            /// </summary>
            public static string gondericiUnvan { get; set; }
            public static string gondericiVkn { get; set; }
            public static string gondericimersisNo { get; set; }
            public static string gondericiticaretSicilNo { get; set; }

            public static string gondericiVergiDairesi { get; set; }
            public static string gondericiCaddeSokak { get; set; }
            public static string gondericiKapiNo { get; set; }
            public static string gondericiBinaNo { get; set; }
            public static string gondericiMail { get; set; }
            public static string gondericiTelefon { get; set; }
            public static string gondericiIlce { get; set; }
        }
        /// <summary>
        /// Maps each listed invoice status to a Turkish display label. Reading a status missing
        /// from the map with the indexer throws KeyNotFoundException, while TryGetValue does not.
        /// </summary>
        public Dictionary<InvoiceStatus, String> faturaDurum = new Dictionary<EFaturaApiWS.InvoiceStatus, string>() {

            { InvoiceStatus.Draft, "Taslak" },
            { InvoiceStatus.Canceled, "İptal Edildi" },
            { InvoiceStatus.Queued, "Kuyrukta" },
            { InvoiceStatus.Processing, "İşlemde" },
            { InvoiceStatus.SentToGib, "GİBe Gönderildi" },
            { InvoiceStatus.Approved, "Onaylandı" },
            { InvoiceStatus.WaitingForAprovement, "Onay Bekliyor" },
            { InvoiceStatus.Declined, "Reddedildi" },
            { InvoiceStatus.Return, "İade Edildi" },
            { InvoiceStatus.EArchivedCanceled, "e-Arşiv İptal" },
            { InvoiceStatus.Error, "Hata" }

        };
        /// <summary>
        /// Maps invoice types to code strings, which for the first two entries match the
        /// TEMELFATURA default in JsonYetki and its sibling profile name; like faturaDurum, it is
        /// per instance.
        /// </summary>
        public Dictionary<InvoiceTypes, String> faturaTipi = new Dictionary<InvoiceTypes, string>() {

            { InvoiceTypes.BaseInvoice, "TEMELFATURA" },
            { InvoiceTypes.ComercialInvoice, "TICARIFATURA" },
            { InvoiceTypes.InvoiceWithPassanger, "E-Bilet" }
        };
        /// <summary>
        /// Static, unlike the two maps above, so it can be read without creating a VeriServisleri
        /// instance.
        /// </summary>
        public static Dictionary<InvoiceScenarioType, String> faturaSenaryo = new Dictionary<InvoiceScenarioType, string>() {

            { InvoiceScenarioType.eArchive, "E-Arşiv" },{ InvoiceScenarioType.eInvoice, "E-Fatura" }
        };


        /// <summary>
        /// WMI classes for Win32_PhysicalMedia; constructing one runs no query, and data is only
        /// read when instances are enumerated. Each VeriServisleri object creates its own pair.
        /// </summary>
        private System.Management.ManagementClass disk = new System.Management.ManagementClass("Win32_PhysicalMedia");
        private System.Management.ManagementClass TekSipdisk = new System.Management.ManagementClass("Win32_PhysicalMedia");


        /// <summary>
        /// One e-invoice configuration per integration type; Add with an existing key throws,
        /// whereas the indexer overwrites the existing entry.
        /// </summary>
        public static Dictionary<EntegrasyonTur, EfaturaAyari> EFaturaAyariDic { get; set; } = new Dictionary<EntegrasyonTur, EfaturaAyari>();

        public static List<ApiBilgileri1> ApiBilgileriList = new List<ApiBilgileri1>();

        /// <summary>
        /// Address of an XML document, kept as a mutable static string.
        /// </summary>
        public static string GuncellemeYolu = "http://guncelleme.example/versiyon/muhasebe_cokluvt_guncel/GuncellemeYonlendiriciYeni.xml";

        public static string currentSQL = "";
        /// <summary>
        /// Single shared instance created at class initialization and reused by every caller of the
        /// class.
        /// </summary>
        public static kasalar_isl kasalarIsl = new kasalar_isl();
    }
}
