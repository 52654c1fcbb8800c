using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Stok birimlerinin tanımı (stok_birim tablosu, şubeye göre).
    /// </summary>
    public class StokBirimlerfrm : TabloFormu
    {
        public StokBirimlerfrm()
            : base("stok_birim", "Stok Birimleri", false, true, false, "birim|Birim")
        {
        }

        /// <summary>Açık stok formlarının birim listesi yeni birimlerle yenilenir.</summary>
        protected override void Kaydedildi()
        {
            StokGrupEklemefrm.StokFormlariniYenile();
        }
    }
}
