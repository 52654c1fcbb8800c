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
            KapananFormlariSonlandiricidanKoru();
            Application.Run(new KullaniciGirisifrm());
        }

        /// <summary>
        /// Mono 6.8: a form shown with ShowDialog and never disposed is finalized later, and its
        /// Dispose(false) still detaches it from its owner (a message box from its dialog), which lays
        /// itself out with fonts already finalized; that exception on the finalizer thread ends the
        /// program. Every form that has been open is kept from the finalizer. Nothing changes on Windows.
        /// </summary>
        internal static void KapananFormlariSonlandiricidanKoru()
        {
            if (Type.GetType("Mono.Runtime") != null)
                Application.Idle += (s, e) => { foreach (Form f in Application.OpenForms) GC.SuppressFinalize(f); };
        }
    }
}
