using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe.FirmaFormlari
{
    /// <summary>
    /// Şirket bilgileri (firma tablosunun ilk satırı). VeriServisleri.FirmaBilgileri ve e-fatura türleriyle karışmaması için ayrı ad alanındadır; AnaForm.ModulMenuleri.cs takma adla kullanır.
    /// </summary>
    public class FirmaBilgileri : TabloFormu
    {
        public FirmaBilgileri()
            : base("firma", "Şirket Bilgilerim", true, false, false, "sirket_unvan|Şirket Ünvanı", "sektor|Sektör", "vergi_dairesi|Vergi Dairesi", "vergi_no|Vergi No", "ad_soyad|Yetkili Ad Soyad", "sabit_tel|Sabit Telefon", "fax|Fax", "cep|Cep Telefonu", "sirket_adres|Adres", "sehir|Şehir", "ilce|İlçe", "email|E-posta", "web_sitesi|Web Sitesi")
        {
        }

        protected override void Kaydedildi()
        {
            VeriServisleri.firmaBilgileriAl();
            VeriServisleri.Sektor = DegerOku("sektor");
            VeriServisleri.vergi_no = DegerOku("vergi_no");
        }
    }
}
