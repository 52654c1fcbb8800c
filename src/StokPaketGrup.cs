using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Paket barkodunu stok barkoduna bağlar (StokPaketGrup tablosu). Fiyat sorgusu ve hızlı satış okunan paket barkodunu bu tabloyla stok barkoduna çevirir.
    /// </summary>
    public class StokPaketGrup : TabloFormu
    {
        public StokPaketGrup()
            : base("StokPaketGrup", "Stok Paket Grup", false, true, false, "Barkod|Paket Barkodu", "StokBarkod|Stok Barkodu", "Miktar|Miktar")
        {
        }
    }
}
