//------------------------------------------------------------------------------
// Uygulama kaynakları. Görseller ikili dosya yerine kodda çizilen boş resimlerdir.
//------------------------------------------------------------------------------

namespace Csharp_Elnovan_Muhasebe.Properties {
    using System.Drawing;

    /// <summary>
    /// Static members only; no instance holds state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        internal Resources() {
        }

        /// <summary>
        /// Returns a new bitmap with nothing drawn on it. Its 96×96 DPI resolution gives code that
        /// scales by resolution a non-zero factor.
        /// </summary>
        static Bitmap BosResim(int genislik, int yukseklik) {
            Bitmap resim = new Bitmap(genislik, yukseklik);
            // Mono'da yeni resmin çözünürlüğü 0 olur; ResizeImage bunu SetResolution'a verir.
            resim.SetResolution(96, 96);
            return resim;
        }

        /// <summary>
        /// Each get builds a fresh Bitmap, either 16, 32 or 100 pixels square, so two reads return
        /// different objects. The reader owns each one and should dispose it.
        /// </summary>
        internal static Bitmap Guncelle { get { return BosResim(16, 16); } }
        internal static Bitmap IslemYapiliyor { get { return BosResim(32, 32); } }
        internal static Bitmap IslemYapiliyor1 { get { return BosResim(32, 32); } }
        internal static Bitmap Loading_icon { get { return BosResim(32, 32); } }
        internal static Bitmap iptal { get { return BosResim(16, 16); } }
        internal static Bitmap unlem { get { return BosResim(16, 16); } }
        internal static Bitmap tikbeyaz100px { get { return BosResim(100, 100); } }
        internal static Bitmap tiksizyesil100px { get { return BosResim(100, 100); } }
        internal static Bitmap tikyesil100px { get { return BosResim(100, 100); } }

        /// <summary>
        /// E-fatura e-postasının gövde şablonu; #alan# yer tutucuları gönderilirken doldurulur.
        /// </summary>
        internal static string MailBody {
            get {
                // The #name# tokens are literal text inside the HTML, so a token the sender leaves
                // unreplaced appears in the mail as written.
                return "<html><body>"
                    + "<p>Sayın #firmaAdi#,</p>"
                    + "<p>#faturaTarihi# tarihli, #evrakNo# numaralı ve #tutar# tutarlı faturanız ektedir.</p>"
                    + "<p>Senaryo: #eFaturaSenaryo# - Tip: #eFaturaTipi# - #eFaturaSenaryoTipi#</p>"
                    + "</body></html>";
            }
        }
    }
}
