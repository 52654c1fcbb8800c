using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        
        #region Windows Form Designer generated code

        private void cbKdvDurumu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != ""))
            {
                hesapla(rbIskontoYuzde.Checked);
            }
        }

        #endregion
        public static object[] FindByValueAdOtv(ComboBox radComboBox, object value)
        {
            object[] adKodu = new object[2];

            foreach (ComboboxItem itm in radComboBox.Items)
            {
                if ((Convert.ToString(itm.Kodu) == value.ToString()))
                {
                    adKodu[0] = itm.Adi;
                    return adKodu;
                }
            }

            adKodu[0] = ((ComboboxItem)radComboBox.Items[0]).Adi;
            return adKodu;
        }

        public static object[] FindByValueAdOtvKodu(ComboBox radComboBox, object value)
        {
            object[] adKodu = new object[2];

            foreach (ComboboxItem itm in radComboBox.Items)
            {
                if (Convert.ToString(itm.Kodu) == value.ToString())
                {
                    adKodu[0] = itm.Adi;
                    adKodu[1] = itm.Kodu;
                    return adKodu;
                }
            }

            adKodu[0] = ((ComboboxItem)radComboBox.Items[0]).Adi;
            adKodu[1] = ((ComboboxItem)radComboBox.Items[0]).Kodu;
            return adKodu;
        }
    }
}
