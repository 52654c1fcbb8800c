/*
 * Opens the mailAyari table in TabloFormu's generic editor with nine columns, and calls
 * VeriServisleri.emailBilgileriAl each time the base form runs its Kaydedildi hook after a save.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Fatura e-postalarının gönderileceği hesap (mailAyari tablosunda şubenin satırı).
    /// </summary>
    public class mailAyari : TabloFormu
    {
        /// <summary>
        /// The column strings go unchanged to TabloFormu, which reads their "name|caption" form and
        /// the "*" and "?" prefixes.
        /// </summary>
        public mailAyari()
            : base("mailAyari", "Mail Ayarları", true, true, false, "gorunenAd|Görünen Ad", "emailAdresi|E-posta Adresi", "kullaniciAdi|Kullanıcı Adı", "*sifre|Şifre", "emailSunucusu|E-posta Sunucusu", "port|Port", "?SSLaktifMi|SSL Aktif", "?otomatikGonder|Onaylananları Otomatik Gönder", "?altyapi|Program Altyapısıyla Gönder")
        {
        }

        protected override void Kaydedildi()
        {
            VeriServisleri.emailBilgileriAl();
        }
    }
}
