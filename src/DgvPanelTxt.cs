using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Cari listelerinin arama kutuları için ortak durum: veri yüklenirken arama olaylarının
    /// tetiklenmemesi için vericekiliyor bayrağı ve ızgara adına göre arama kutuları.
    /// </summary>
    public static class DgvPanelTxt
    {
        public static bool vericekiliyor = false;
        public static Dictionary<string, List<TextBox>> Kutular = new Dictionary<string, List<TextBox>>();
    }
}
