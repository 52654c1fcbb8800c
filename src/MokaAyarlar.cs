using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Moka sanal pos modülünün API bilgileri (MokaAyarlar tablosunun tek satırı).
    /// </summary>
    public class MokaAyarlar : TabloFormu
    {
        public MokaAyarlar()
            : base("MokaAyarlar", "API Ayarları", true, false, false, "api_anahtar|API Anahtarı", "*api_sifre|API Şifresi", "dealer_code|Bayi Kodu", "elnovan_api_id|Aracı API Kimliği", "*elnovan_api_sifre|Aracı API Şifresi")
        {
        }

        protected override void Kaydedildi()
        {
            VeriServisleri.mokaayarlariyenile();
        }
    }
}
