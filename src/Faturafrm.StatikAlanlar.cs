/*
 * Holds static state shared by every Faturafrm instance: one log object, two datasets, two fixed
 * code lists and an integer id.
 */
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using FastReport;
using Ionic.Zip;
using IndikatorCozumleyici;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PCPOSOKC;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi()
        {
            ClassAdi = "Faturafrm.cs"
        };

        /// <summary>
        /// Being static, both datasets are shared by all form instances and keep their contents
        /// after a form closes.
        /// </summary>
        private static DataSet DSFatura = new DataSet();
        private static DataSet DSFatIsl = new DataSet();

        public static string[] otvler = new string[] {"0071", "0073", "0074", "0075", "0076", "0077", "9077"};
        public static string[] oivler = new string[] {"4080", "4081"};

        /// <summary>
        /// Starts at 0, and any code can overwrite it because it is public and static.
        /// </summary>
        public static int sonfaturaid = 0;
    }
}
