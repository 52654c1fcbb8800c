using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Cari kartlarda seçilen grupların tanımı (cari_grup tablosu, şubeye göre).
    /// </summary>
    public class CariGruplarfrm : TabloFormu
    {
        public CariGruplarfrm()
            : base("cari_grup", "Cari Grup Tanımları", false, true, true, "grup|Grup Adı")
        {
        }
    }
}
