using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Ana ekrandaki menü alanı (ana form yalnızca alan olarak tutuyor).
    /// </summary>
    public class ucMenu : UserControl
    {
        public ucMenu()
        {
            this.Name = "ucMenu";
        }
    }
}
