// Stand-ins for small web references the program builds or calls: ReklamTiklaWS (ad-click
// service, only constructed), HataLogApi (remote error log: records are appended to a local
// file instead), OztekWebServis (SMS provider: its account check cannot be made here, so
// the sender-name query and sending refuse), and the mail-service references VargonenSmtp / DaldatiaSmtp (the message
// with its attachment is written as an .eml file to a local outbox folder).
using System;
using System.IO;
using System.Net.Mail;
using System.Text;

namespace Csharp_Elnovan_Muhasebe.ReklamTiklaWS
{
    public partial class ReklamTikla
    {
        public string Url { get; set; }
    }
}

namespace Csharp_Elnovan_Muhasebe.HataLogApi
{
    public partial class LogHata
    {
        public string Aciklama { get; set; }
        public string HataDetay { get; set; }
        public string HataTip { get; set; }
        public string HedefKlasor { get; set; }
        public string IpAdres { get; set; }
        public string IsletimVersiyon { get; set; }
        public string Kullanici_Adi { get; set; }
        public int Kullanici_Id { get; set; }
        public string MacAdres { get; set; }
        public string MakineAd { get; set; }
        public string Mesaj { get; set; }
        public string ProgramTuru { get; set; }
        public string ProgramVersiyon { get; set; }
        public string Versiyon { get; set; }
        public DateTime Tarih { get; set; }
        public string VergiNo { get; set; }
        public string FirmaAdi { get; set; }
    }

    public partial class HataLog
    {
        public string Url { get; set; }

        /// <summary>Appends the record to HataKayitlari/hatalar.log under the working directory.</summary>
        public bool hataKaydetV2(LogHata hata)
        {
            if (hata == null) return false;
            string klasor = Path.Combine(Environment.CurrentDirectory, "HataKayitlari");
            Directory.CreateDirectory(klasor);
            var sb = new StringBuilder();
            sb.AppendLine("---- " + hata.Tarih.ToString("yyyy-MM-dd HH:mm:ss") + " " + hata.HataTip);
            foreach (var p in typeof(LogHata).GetProperties())
                sb.AppendLine(p.Name + ": " + p.GetValue(hata, null));
            File.AppendAllText(Path.Combine(klasor, "hatalar.log"), sb.ToString(), Encoding.UTF8);
            return true;
        }
    }
}

namespace Csharp_Elnovan_Muhasebe.OztekWebServis
{
    public partial class OztekSmsWebService
    {
        public string Url { get; set; }

        /// <summary>
        /// Sender-name query of an SMS account. The provider's account check cannot be made
        /// here, so every account is answered as unknown.
        /// </summary>
        public string OrjinatorSorgula(string kullaniciNo, string kullaniciAdi, string sifre, string orjinator)
        {
            return "HATA:Kullanici bulunamadi";
        }

        /// <summary>Sends one SMS from the account; refused for the same reason as OrjinatorSorgula.</summary>
        public string SmsGonder(string kullaniciNo, string kullaniciAdi, string sifre, string orjinator, string numara, string mesaj)
        {
            return "HATA:Kullanici bulunamadi";
        }
    }
}

namespace Csharp_Elnovan_Muhasebe.VargonenSmtp
{
    /// <summary>A mail for the mail service: recipient, base64 attachment and document details.</summary>
    public partial class EmailGonderimBilgi
    {
        public string AliciMail { get; set; }
        public string Ek { get; set; }
        public string EkAd { get; set; }
        public string GondericiMailTuru { get; set; }
        public string ElnovanMusFirmaAdi { get; set; }
        public string ElnovanMusFirmaAdres { get; set; }
        public string ElnovanMusFirmaEmail { get; set; }
        public string ElnovanMusFirmaTelefon { get; set; }
        public string ElnovanMusFirmaYetkili { get; set; }
        public string RaporAdi { get; set; }
        public string RaporAdiBaslik { get; set; }
        public string CariYetkili { get; set; }
        public string Faturano { get; set; }
        public string Faturatarih { get; set; }
        public string Faturatipi { get; set; }
        public string OzellestirmeNo { get; set; }
        public string Senaryo { get; set; }
        public string Serino { get; set; }
        public string Tarih { get; set; }
        public string Tutar { get; set; }
    }

    /// <summary>The mail service: builds the message and drops it as an .eml file into EPostaGiden/.</summary>
    public partial class MailServisi
    {
        public string Url { get; set; }

        /// <summary>Returns "Gonderildi", or a text starting with "Hatali" on failure.</summary>
        public string EmailGonder(EmailGonderimBilgi bilgi)
        {
            try
            {
                if (bilgi == null || string.IsNullOrWhiteSpace(bilgi.AliciMail))
                    return "Hatali: alıcı adresi yok.";
                string klasor = Path.Combine(Environment.CurrentDirectory, "EPostaGiden");
                Directory.CreateDirectory(klasor);
                string gonderen = string.IsNullOrWhiteSpace(bilgi.ElnovanMusFirmaEmail) ? "efatura@localhost" : bilgi.ElnovanMusFirmaEmail;
                using (var mesaj = new MailMessage(gonderen, bilgi.AliciMail))
                {
                    mesaj.Subject = (bilgi.GondericiMailTuru ?? "") + " " + (bilgi.Serino ?? "") + " - " + (bilgi.ElnovanMusFirmaAdi ?? "");
                    mesaj.Body = "Sayın " + bilgi.CariYetkili + ",\n\n" + bilgi.ElnovanMusFirmaAdi + " tarafından " + bilgi.Faturatarih
                        + " tarihli " + bilgi.Serino + " numaralı " + bilgi.Senaryo + " belgeniz (" + bilgi.Tutar + ") ektedir.\n\n"
                        + bilgi.ElnovanMusFirmaAdres + "\n" + bilgi.ElnovanMusFirmaTelefon + "\n" + bilgi.ElnovanMusFirmaEmail;
                    mesaj.BodyEncoding = Encoding.UTF8;
                    mesaj.SubjectEncoding = Encoding.UTF8;
                    if (!string.IsNullOrEmpty(bilgi.Ek))
                        mesaj.Attachments.Add(new Attachment(new MemoryStream(Convert.FromBase64String(bilgi.Ek)), string.IsNullOrEmpty(bilgi.EkAd) ? "belge.pdf" : bilgi.EkAd, "application/pdf"));
                    using (var istemci = new SmtpClient("localhost"))
                    {
                        istemci.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                        istemci.PickupDirectoryLocation = klasor;
                        istemci.Send(mesaj);
                    }
                }
                return "Gonderildi";
            }
            catch (Exception ex)
            {
                return "Hatali: " + ex.Message;
            }
        }
    }
}

namespace Csharp_Elnovan_Muhasebe.DaldatiaSmtp
{
    /// <summary>The same mail record as seen through the second mail-service reference.</summary>
    public partial class EmailGonderimBilgi : Csharp_Elnovan_Muhasebe.VargonenSmtp.EmailGonderimBilgi
    {
    }
}
