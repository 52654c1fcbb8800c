using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın giriş noktası. Giriş formu Application.Run formu olarak kalır; ana form
        /// açıkken gizlenir, çıkışta ana form onu kapatınca program biter.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Kurlar ve tutarlar "." yerine "," ile çözüldüğü için kültür tr-TR olmalı.
            CultureInfo tr = new CultureInfo("tr-TR");
            Thread.CurrentThread.CurrentCulture = tr;
            Thread.CurrentThread.CurrentUICulture = tr;
            CultureInfo.DefaultThreadCurrentCulture = tr;
            CultureInfo.DefaultThreadCurrentUICulture = tr;
            Application.Run(new KullaniciGirisifrm());
        }
    }
}
