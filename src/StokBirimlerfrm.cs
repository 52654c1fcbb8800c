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
            if (Application.OpenForms["StokKartlarifrm"] != null)
                ((StokKartlarifrm)Application.OpenForms["StokKartlarifrm"]).cbGrupCbBirimGuncelle();
            if (Application.OpenForms["StokEklefrm"] != null)
                ((StokEklefrm)Application.OpenForms["StokEklefrm"]).cbGrupCbBirimGuncelle();
            if (Application.OpenForms["HizliSatisStokEklefrm"] != null)
                ((HizliSatisStokEklefrm)Application.OpenForms["HizliSatisStokEklefrm"]).cbGrupCbBirimGuncelle();
        }
    }
}
