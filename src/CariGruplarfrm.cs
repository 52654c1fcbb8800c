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

        /// <summary>Cari kartından (CariEkledenMi) açıldıysa, açık kartın grup listesi yeni gruplarla yenilenir.</summary>
        protected override void Kaydedildi()
        {
            CariHesapCariEklefrm kart = Application.OpenForms["CariHesapCariEklefrm"] as CariHesapCariEklefrm;
            if (VeriServisleri.CariEkledenMi == "Evet" && kart != null)
            {
                string secili = kart.cbGrup.Text;
                kart.cbGrup.DataSource = Listele();
                kart.cbGrup.DisplayMember = "grup";
                kart.cbGrup.Text = secili;
            }
        }
    }
}
