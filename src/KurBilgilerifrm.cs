/*
 * Hands TabloFormu the kurlar table, the window title, three false flags and seven "name|label"
 * strings: the date plus dollar, euro and sterling buy and sell rates.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Elle girilen döviz kurları (kurlar tablosu).
    /// </summary>
    public class KurBilgilerifrm : TabloFormu
    {
        public KurBilgilerifrm()
            : base("kurlar", "Kur Bilgisi Ayarları", false, false, false, "tarih|Tarih", "dolarAlis|Dolar Alış", "dolarSatis|Dolar Satış", "euroAlis|Euro Alış", "euroSatis|Euro Satış", "poundAlis|Sterlin Alış", "poundSatis|Sterlin Satış")
        {
        }
    }
}
