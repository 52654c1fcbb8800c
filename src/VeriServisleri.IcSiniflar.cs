/*
 * Holds helper types nested in VeriServisleri: static holders for sender company details and API
 * credentials, an instance credential record, an integration-kind enum, a combo item, static
 * paging settings, a modal text-input prompt built in code, a SQL parameter pair, and a stock unit
 * table that maps display names to codes in both directions. Every static member here is a single
 * process-wide value, so whichever caller assigns it last is what every other reader sees. The
 * unit table, by contrast, is per instance: each StokBirimKoleksiyon builds its own list, and its
 * lookups depend on that list's order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MySqlX.XDevAPI.Relational;
using System.Runtime.CompilerServices;
using System.Linq;
using Ionic.Zip;
using PCPOSOKC;
using System.ServiceModel;
using Microsoft.Win32;
using Newtonsoft.Json;

using System.Windows.Forms.DataVisualization.Charting;

using System.Web.UI;

using MySql.Data.MySqlClient;
using FastReport.Table;
using System.Management;

namespace Csharp_Elnovan_Muhasebe
{
    internal partial class VeriServisleri
    {

        public partial class FirmaBilgileri
        {
            /// <summary>
            /// These properties are static, so there is one value per process rather than per
            /// object; each starts as null until some caller assigns it.
            /// </summary>
            public static string gondericiIl { get; set; }
            public static string gondericiUlke { get; set; }
            public static string gondericiAdSoyad { get; set; }
            public static string gondericiWebSite { get; set; }

            public static string gondericiSirketAdres { get; set; }
        }

        /// <summary>
        /// Static credential holder: only one user, password and apitur can be held at a time
        /// across the whole process.
        /// </summary>
        public class ApiBilgileri
        {
            public static string kullanici { get; set; }
            public static string sifre { get; set; }

            public static string apitur { get; set; }
        }

        /// <summary>
        /// Instance form of the credential fields, so several credential sets can exist side by
        /// side, each with its own ixviviasyontur value.
        /// </summary>
        public class ApiBilgileri1
        {
            public string kullanici { get; set; }
            public string sifre { get; set; }

            public string apitur { get; set; }
            public string ixviviasyontur { get; set; }
        }


        /// <summary>
        /// The underlying values follow declaration order, EFatura = 0 through ElnovanDoviz = 4, so
        /// inserting or reordering members changes any value that is stored or compared as an
        /// integer.
        /// </summary>
        public enum EntegrasyonTur
        {
            EFatura, EIrsaliye, EMustahsil, ElnovanMail, ElnovanDoviz
        }


        public class ComboboxItem3
        {
            public ComboboxItem3()
            {
            }

            /// <summary>
            /// The LotId argument ends up in No, not in a property of its own name; VersiyonYol is
            /// still null once this constructor returns.
            /// </summary>
            public ComboboxItem3(string Aciklama, string LotId)
            {
                this.Aciklama = Aciklama;
                this.VersiyonYol = this.VersiyonYol;
                this.No = LotId;
            }

            public string Aciklama { get; set; }
            public string No { get; set; }
            public string VersiyonYol { get; set; }
        }
        
        /// <summary>
        /// Mutable static fields shared by every caller, with no per-form copy. The starting state
        /// is sayfala false, index and boyut both 0, ileriMi true, and hucreAd null.
        /// </summary>
        public static class SayfalamaAyarlari
        {
            public static string hucreAd;
            public static bool sayfala = false;
            public static int index = 0;
            public static int boyut = 0;
            public static bool ileriMi = true;
        }

         public static class Prompt
         {
            /// <summary>
            /// Builds a fixed-size modal form in code and blocks until it closes. It returns the
            /// typed text when the result is OK, and an empty string otherwise, for example when
            /// the title-bar close button gives Cancel. A caller therefore cannot tell a cancelled
            /// prompt from an empty answer.
            /// </summary>
            public static String ShowDialog(string text, string caption)
            {
                Form prompt = new Form()
                {
                    Width = 500,
                    Height = 150,
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    Text = caption,
                    StartPosition = FormStartPosition.CenterScreen,
                    
                };
                Label textLabel = new Label() { Left = 50, Top = 20, Text = text };
                TextBox textBox = new TextBox() { Left = 50, Top = 50, Width = 400 };
                // Giving the button DialogResult.OK is what makes ShowDialog report OK when it is
                // clicked, and that is the condition the return statement tests.
                Button confirmation = new Button() { Text = "Ok", Left = 350, Width = 100, Top = 20+50, DialogResult = DialogResult.OK };
                // The form's DialogResult is already set from the button before Click is raised,
                // so closing here keeps the OK result.
                confirmation.Click += (sender, e) => { prompt.Close(); };  
                prompt.Controls.Add(textBox);
                prompt.Controls.Add(confirmation);
                prompt.Controls.Add(textLabel);
                // AcceptButton lets Enter pressed in the text box act as a click on OK, so the
                // typed text is returned without using the mouse.
                prompt.AcceptButton = confirmation;

                return prompt.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
         }

        /// <summary>
        /// Pairs a parameter name with a value typed as object, so any value type or null can be
        /// carried.
        /// </summary>
        public class SQLParametre
        {
            public string ParametreAdi { get; set; }
            public object ParametreDeger { get; set; }
        }

        public class StokBirim
        {
            public string Adi { get; set; }
            public string Kodu { get; set; }
        }

        /// <summary>
        /// Translates between a unit's display name (Adi) and its code (Kodu) using the list below.
        /// Both lookups use ordinal, case-sensitive string equality, return the first match in list
        /// order, and give null when nothing matches.
        /// </summary>
        public class StokBirimKoleksiyon
        {
            /// <summary>
            /// Name to code. Several names occur more than once, so only the first entry can be
            /// returned: this["Adet"] gives "C62", never "NIU", and this["Düzine"] gives "DPC".
            /// this["kg"] gives null because "Kg" differs in case.
            /// </summary>
            public string this[string ad]
            {
                get
                {
                    return liste.Where(birim => birim.Adi == ad).Select(birim => birim.Kodu).FirstOrDefault();
                }
            }

            /// <summary>
            /// Code to name, the reverse of the indexer. Some codes repeat, so getByKod("LPA")
            /// returns "Saf Alkol Lt" and getByKod("NCL") returns "Hücre Adet", since those entries
            /// come earlier in the list.
            /// </summary>
            public string getByKod(string kod)
            {
                return liste.Where(birim => birim.Kodu == kod).Select(birim => birim.Adi).FirstOrDefault();
            }

            /// <summary>
            /// Produces one combo item per list entry, in list order, with name and code passed
            /// through and an empty third argument. Duplicated names such as "Galon" therefore
            /// appear once per code.
            /// </summary>
            public List<SatisYapUrunEklefrm.ComboboxItem> GetComboBoxItemList()
            {
                return liste.Select(birim => new SatisYapUrunEklefrm.ComboboxItem(birim.Adi, birim.Kodu, "")).ToList();
            }

            /// <summary>
            /// Returns the field itself rather than a copy, so adding or removing items through the
            /// result changes the table this instance's lookups search.
            /// </summary>
            public List<StokBirim> ToList()
            {
                return liste;
            }

            /// <summary>
            /// Like ToList, this hands out the same list reference. Converting a null
            /// StokBirimKoleksiyon throws NullReferenceException because sbc.liste is read
            /// directly.
            /// </summary>
            public static implicit operator List<StokBirim>(StokBirimKoleksiyon sbc) => sbc.liste;

            /// <summary>
            /// The field initializer runs for each new instance, so every collection starts with
            /// its own full list. Entry order matters: both lookups stop at the first match, so
            /// moving a duplicated name or code changes what they return.
            /// </summary>
            public List<StokBirim> liste = new List<StokBirim>()
            {
                new StokBirim() { Adi = "Ton", Kodu = "26" },
                new StokBirim() { Adi = "Kutu", Kodu = "BX" },
                new StokBirim() { Adi = "lt", Kodu = "LTR" },
                new StokBirim() { Adi = "Adet", Kodu = "C62" },
                new StokBirim() { Adi = "Kg", Kodu = "KGM" },
                new StokBirim() { Adi = "Kj", Kodu = "KJO" },
                new StokBirim() { Adi = "G", Kodu = "GRM" },
                new StokBirim() { Adi = "mg", Kodu = "MGM" },
                new StokBirim() { Adi = "Net Ton", Kodu = "NT" },
                new StokBirim() { Adi = "Gross Ton", Kodu = "GT" },
                new StokBirim() { Adi = "M", Kodu = "MTR" },
                new StokBirim() { Adi = "MM", Kodu = "MMT" },
                new StokBirim() { Adi = "Km", Kodu = "KTM" },
                new StokBirim() { Adi = "Ml", Kodu = "MLT" },
                new StokBirim() { Adi = "Mm3", Kodu = "MMQ" },
                new StokBirim() { Adi = "Cl", Kodu = "CLT" },
                new StokBirim() { Adi = "Cm2", Kodu = "CMK" },
                new StokBirim() { Adi = "Cm3", Kodu = "CMQ" },
                new StokBirim() { Adi = "Cm", Kodu = "CMT" },
                new StokBirim() { Adi = "M2", Kodu = "MTK" },
                new StokBirim() { Adi = "M3", Kodu = "MTQ" },
                new StokBirim() { Adi = "Gün", Kodu = "DAY" },
                new StokBirim() { Adi = "Ay", Kodu = "MON" },
                new StokBirim() { Adi = "Paket", Kodu = "PA" },
                new StokBirim() { Adi = "KWH", Kodu = "KWH" },
                new StokBirim() { Adi = "Yıl", Kodu = "ANN" },
                new StokBirim() { Adi = "Saat", Kodu = "HUR" },
                new StokBirim() { Adi = "Dakika", Kodu = "D61" },
                new StokBirim() { Adi = "Saniye", Kodu = "D62" },
                new StokBirim() { Adi = "Ton Baş.Taşıma Kap.", Kodu = "CCT" },
                new StokBirim() { Adi = "Brüt Kalori", Kodu = "D30" },
                new StokBirim() { Adi = "1000 Lt", Kodu = "D40" },
                new StokBirim() { Adi = "Saf Alkol Lt", Kodu = "LPA" },
                new StokBirim() { Adi = "Kg.M2", Kodu = "B32" },
                new StokBirim() { Adi = "Hücre Adet", Kodu = "NCL" },
                new StokBirim() { Adi = "Çift", Kodu = "PR" },
                new StokBirim() { Adi = "1000 M3", Kodu = "R9" },
                new StokBirim() { Adi = "Set", Kodu = "SET" },
                new StokBirim() { Adi = "1000 Adet", Kodu = "T3" },
                new StokBirim() { Adi = "Fıssıle İzotop Gramı", Kodu = "GFI" },
                new StokBirim() { Adi = "100 Adet", Kodu = "CEN" },
                new StokBirim() { Adi = "Azotun Kilogramı", Kodu = "KNI" },
                new StokBirim() { Adi = "Metil Aminlerin Kilogramı", Kodu = "KMA" },
                new StokBirim() { Adi = "Hidrojen Peroksit Kilogramı", Kodu = "KHY" },
                new StokBirim() { Adi = "Difosfor Pentaoksit Kilogramı", Kodu = "KFO" },
                new StokBirim() { Adi = "Kilogram-Adet", Kodu = "3I" },
                new StokBirim() { Adi = "Kurutulmuş Net Ağırlıklı Kilogramı", Kodu = "MND" },
                new StokBirim() { Adi = "Kilogram Potasyum Hidroksit", Kodu = "KPH" },
                new StokBirim() { Adi = "%90 Kuru Ürün Kilogramı", Kodu = "KSD" },
                new StokBirim() { Adi = "Sodyum Hidroksit Kilogramı", Kodu = "KSH" },
                new StokBirim() { Adi = "Uranyum Kilogramı", Kodu = "KUR" },
                new StokBirim() { Adi = "Terawatt Saat", Kodu = "D32" },
                new StokBirim() { Adi = "Gigawatt Saat", Kodu = "GWH" },
                new StokBirim() { Adi = "Megawatt Saat (1000 kW.h)", Kodu = "MWH" },
                new StokBirim() { Adi = "Kilowatt", Kodu = "KWT" },
                new StokBirim() { Adi = "Saf Alkol Litresi", Kodu = "LPA" },
                new StokBirim() { Adi = "Desimetre Kare", Kodu = "DMK" },
                new StokBirim() { Adi = "Desimetre", Kodu = "DMT" },
                new StokBirim() { Adi = "Hücre Adedi", Kodu = "NCL" },
                new StokBirim() { Adi = "Karat", Kodu = "CTM" },
                new StokBirim() { Adi = "Standart Metreküp", Kodu = "SM3" },
                new StokBirim() { Adi = "Adet", Kodu = "NIU" },
                new StokBirim() { Adi = "Asorti", Kodu = "AS" },
                new StokBirim() { Adi = "Ayak", Kodu = "FOT" },
                new StokBirim() { Adi = "Bant", Kodu = "D92" },
                new StokBirim() { Adi = "Bar", Kodu = "BAR" },
                new StokBirim() { Adi = "Bar", Kodu = "BR" },
                new StokBirim() { Adi = "Beher", Kodu = "EA" },
                new StokBirim() { Adi = "Bidon", Kodu = "2W" },
                new StokBirim() { Adi = "Bobin", Kodu = "4A" },
                new StokBirim() { Adi = "Bobin", Kodu = "CL" },
                new StokBirim() { Adi = "Brüt", Kodu = "GRO" },
                new StokBirim() { Adi = "Brüt Kg", Kodu = "E4" },
                new StokBirim() { Adi = "Brüt Varil", Kodu = "GD" },
                new StokBirim() { Adi = "Byte", Kodu = "AD" },
                new StokBirim() { Adi = "Cgm", Kodu = "CGM" },
                new StokBirim() { Adi = "Çile", Kodu = "HA" },
                new StokBirim() { Adi = "Çubuk", Kodu = "RD" },
                new StokBirim() { Adi = "Çuval", Kodu = "SA" },
                new StokBirim() { Adi = "Demet", Kodu = "D79" },
                new StokBirim() { Adi = "Denye", Kodu = "A49" },
                new StokBirim() { Adi = "Disk", Kodu = "DC" },
                new StokBirim() { Adi = "Dk.", Kodu = "MIN" },
                new StokBirim() { Adi = "Dlt.", Kodu = "DLT" },
                new StokBirim() { Adi = "Düzine", Kodu = "DPC" },
                new StokBirim() { Adi = "Düzine", Kodu = "DPR" },
                new StokBirim() { Adi = "Düzine", Kodu = "DRL" },
                new StokBirim() { Adi = "Düzine", Kodu = "DZN" },
                new StokBirim() { Adi = "Düzine", Kodu = "DZP" },
                new StokBirim() { Adi = "Faz", Kodu = "5H" },
                new StokBirim() { Adi = "Fıçı", Kodu = "Z3" },
                new StokBirim() { Adi = "Fırça", Kodu = "BH" },
                new StokBirim() { Adi = "Gal.", Kodu = "A76" },
                new StokBirim() { Adi = "Galon", Kodu = "GB" },
                new StokBirim() { Adi = "Galon", Kodu = "GLI" },
                new StokBirim() { Adi = "Galon", Kodu = "GLL" },
                new StokBirim() { Adi = "Gross Galon", Kodu = "GN" },
                new StokBirim() { Adi = "Grup", Kodu = "10" },
                new StokBirim() { Adi = "Halka", Kodu = "RG" },
                new StokBirim() { Adi = "İnç", Kodu = "INH" },
                new StokBirim() { Adi = "Kap", Kodu = "4B" },
                new StokBirim() { Adi = "Karat", Kodu = "NCR" },
                new StokBirim() { Adi = "Kasa/Sandık", Kodu = "Z2" },
                new StokBirim() { Adi = "Kaset", Kodu = "D66" },
                new StokBirim() { Adi = "Kilobyte", Kodu = "2P" },
                new StokBirim() { Adi = "Kişi", Kodu = "IE" },
                new StokBirim() { Adi = "Klt.", Kodu = "K6" },
                new StokBirim() { Adi = "Km²", Kodu = "KMK" },
                new StokBirim() { Adi = "Koli", Kodu = "AB" },
                new StokBirim() { Adi = "Koli", Kodu = "CT" },
                new StokBirim() { Adi = "Konteyner", Kodu = "CH" },
                new StokBirim() { Adi = "Kova", Kodu = "BJ" },
                new StokBirim() { Adi = "Kova", Kodu = "PL" },
                new StokBirim() { Adi = "Kupa", Kodu = "CU" },
                new StokBirim() { Adi = "Kutu", Kodu = "CA" },
                new StokBirim() { Adi = "Kutu", Kodu = "CS" },
                new StokBirim() { Adi = "Kütük", Kodu = "B5" },
                new StokBirim() { Adi = "KVM", Kodu = "B55" },
                new StokBirim() { Adi = "Makara", Kodu = "RL" },
                new StokBirim() { Adi = "Makara", Kodu = "SO" },
                new StokBirim() { Adi = "Megawatt", Kodu = "MAW" },
                new StokBirim() { Adi = "Miliinç", Kodu = "77" },
                new StokBirim() { Adi = "Palet", Kodu = "D97" },
                new StokBirim() { Adi = "Palet", Kodu = "PF" },
                new StokBirim() { Adi = "Pano", Kodu = "BD" },
                new StokBirim() { Adi = "Plaka", Kodu = "PG" },
                new StokBirim() { Adi = "Rulo", Kodu = "RO" },
                new StokBirim() { Adi = "Sayfa", Kodu = "ST" },
                new StokBirim() { Adi = "Sepet", Kodu = "BK" },
                new StokBirim() { Adi = "Silindir", Kodu = "CY" },
                new StokBirim() { Adi = "Şişe", Kodu = "BO" },
                new StokBirim() { Adi = "Tabaka", Kodu = "LR" },
                new StokBirim() { Adi = "Teneke", Kodu = "TN" },
                new StokBirim() { Adi = "Top", Kodu = "AA" },
                new StokBirim() { Adi = "Torba/Poşet", Kodu = "BG" },
                new StokBirim() { Adi = "Tüp", Kodu = "TU" },
                new StokBirim() { Adi = "Varil", Kodu = "BLD" },
                new StokBirim() { Adi = "Varil", Kodu = "DR" },
                new StokBirim() { Adi = "Zarf", Kodu = "EV" }
            };
        }
        


    }
}
