/*
 * Holds helper types used by the main form. One part writes browser-emulation values to the
 * registry so the form's embedded browser control emulates the installed Internet Explorer
 * version: the FixBrowserVersion overloads fill in the app name and version, then pass them down
 * to FixBrowserVersion_Internal. A grid cell type draws its numeric value as a bar scaled against
 * the column's largest or smallest value. A static currency class fetches rates for a date through
 * a web service client and parses the returned XML into Doviz objects. DovizListeGetir does not
 * throw on a weekend or on failure: it returns a one-item list whose Isim carries a message and
 * whose rates are all 0.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Csharp_Elnovan_Muhasebe;
using System.Data.OleDb;
using System.Xml.Linq;
using System.IO.Compression;


using Dapper;
using System.Data;


namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// One static instance is shared by all AnaForm code and tagged with the form's file name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "AnaForm.cs" };

        public class WebBrowserHelper
        {
            /// <summary>
            /// Turns the major version into an emulation value: 11 gives 11001, 10 gives 10001, 9
            /// gives 9999 and 8 gives 8888. Anything 7 or lower, including 0 when no version was
            /// found, gives 7000.
            /// </summary>
            public static int GetEmbVersion()
            {
                int ieVer = GetBrowserVersion();

                if (ieVer > 9) return ieVer * 1000 + 1;  // 10+

                if (ieVer > 7) return ieVer * 1111;  // IE8 & 9

                return 7000;  // IE7
            }

            public static void FixBrowserVersion()
            {
                // Takes the running assembly's file name without its extension, so "App.exe"
                // yields "App" and the overloads below append ".exe".
                string appName = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);
                FixBrowserVersion(appName);
            }

            public static void FixBrowserVersion(string appName)
            {
                FixBrowserVersion(appName, GetEmbVersion());
            }

            /// <summary>
            /// Makes four separate writes: the machine and user hives, each for the plain exe and
            /// the .vshost.exe name. Each write swallows its own errors, so one failure does not
            /// stop the others.
            /// </summary>
            public static void FixBrowserVersion(string appName, int ieVer)
            {
                FixBrowserVersion_Internal("HKEY_LOCAL_MACHINE", appName + ".exe", ieVer);
                FixBrowserVersion_Internal("HKEY_CURRENT_USER", appName + ".exe", ieVer);

                // due to Windows 8.1 / IE 11
                FixBrowserVersion_Internal("HKEY_LOCAL_MACHINE", appName + ".vshost.exe", ieVer);
                FixBrowserVersion_Internal("HKEY_CURRENT_USER", appName + ".vshost.exe", ieVer);
            }

            /// <summary>
            /// Registry.SetValue creates the key if it is missing and stores the int as a DWORD.
            /// The Wow6432Node path is used whenever the operating system is 64-bit.
            /// </summary>
            private static void FixBrowserVersion_Internal(string root, string appName, int ieVer)
            {
                try
                {
                    if (Environment.Is64BitOperatingSystem)
                        Microsoft.Win32.Registry.SetValue(root + @"\Software\Wow6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION",
                                appName, ieVer);
                    else
                        Microsoft.Win32.Registry.SetValue(root + @"\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION",
                                appName, ieVer);
                }
                catch (Exception)
                {
                    //some config files can't be written due to security restrictions on attended machines
                    // fail quietly!
                }
            }

            /// <summary>
            /// Reads four version values and keeps the largest major number, for example
            /// "11.0.9600" gives 11. A missing value defaults to "0", and unparsable text is
            /// skipped, so the result is 0 when nothing usable exists.
            /// </summary>
            public static int GetBrowserVersion()
            {
                var keypath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer";

                var versionKeys = new[]
                {
                        "svcVersion", "svcUpdateVersion", "Version", "W2kVersion"
                    };

                int VersionNumber = 0;

                for (int i = 0; i < versionKeys.Length; i++)
                {
                    var value = Registry.GetValue(keypath, versionKeys[i], "0");
                    string ver = Convert.ToString(value);
                    if (ver != null)
                    {
                        int decimalIndex = ver.IndexOf('.');
                        // Only the part before the first dot is kept, and only when that dot is
                        // not the first character.
                        if (decimalIndex > 0) ver = ver.Substring(0, decimalIndex);
                        int verNumber = 0;
                        if (Int32.TryParse(ver, out verNumber)) VersionNumber = Math.Max(VersionNumber, verNumber);
                    }
                }

                return VersionNumber;
            }
        }



        /// <summary>
        /// The bar width is value divided by the column extreme, times the cell width: green for
        /// positive values, reddish for negative ones.
        /// </summary>
        public class DataGridViewYeniCell : DataGridViewTextBoxCell
        {
            /// <summary>
            /// Zero means "not yet found". The first paint of a positive value scans the whole
            /// column and caches the maximum here, so later edits to the column do not rescale the
            /// bars unless this is reset to 0.
            /// </summary>
            public decimal MaxDeger { get; set; }
            public decimal MinDeger { get; set; }
            override protected void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
                DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
                DataGridViewPaintParts paintParts)
            {
                Color progressbarcolor = Color.FromArgb(163, 209, 157);
                var borderWidth = 3;
                int endWidth = 0;

                // The sign is tested on formattedValue, but the ratio uses value. Example:
                // MaxDeger 200 and value 50 give 50/2 = 25, then 0.25, so a 120 px cell gets
                // endWidth 30 and a drawn bar 24 px wide after the 3 px insets.
                if (EnumCeviri.TryToDecimal(formattedValue) > 0) //Dolu olanların gösterilme bölümü
                {
                    if (MaxDeger == 0)
                    {
                        MaxDeger = DataGridView.Rows.Cast<DataGridViewRow>().Select(x => EnumCeviri.TryToDecimal(x.Cells[OwningColumn.Name].Value)).OrderByDescending(x => x).FirstOrDefault();
                    }
                    decimal yuzdedeger = EnumCeviri.ToDecimal(value) / (MaxDeger / 100);
                    yuzdedeger /= 100;
                    endWidth = EnumCeviri.ToInt(cellBounds.Width * yuzdedeger);
                }
                else if (EnumCeviri.TryToDecimal(formattedValue) < 0) // Eksi olanların gösterilme bölümü
                {
                    // MinDeger caches the most negative value in the column. Two negatives divide
                    // to a positive ratio, so MinDeger -400 and value -100 give 0.25.
                    if (MinDeger == 0)
                    {
                        MinDeger = DataGridView.Rows.Cast<DataGridViewRow>().Select(x => EnumCeviri.TryToDecimal(x.Cells[OwningColumn.Name].Value)).OrderBy(x => x).FirstOrDefault();
                    }
                    decimal yuzdedeger = EnumCeviri.ToDecimal(value) / (MinDeger / 100);
                    yuzdedeger /= 100;
                    endWidth = EnumCeviri.ToInt(cellBounds.Width * yuzdedeger);
                    progressbarcolor = Color.FromArgb(209, 163, 157);
                }

                var selected = ((cellState & DataGridViewElementStates.Selected) != 0);
                // With full-row selection the row's state decides, so every cell in a selected row
                // uses the selection colour.
                if (DataGridView.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                {
                    selected = DataGridView.Rows[rowIndex].Selected;
                }

                SolidBrush cellBackground;
                if (selected)
                {
                    cellBackground = new SolidBrush(cellStyle.SelectionBackColor);
                }
                else
                {
                    cellBackground = new SolidBrush(cellStyle.BackColor);
                }

                // Background first, then the inset bar, then the base class paints only the border
                // and text. Letting the base paint its own background would cover the bar.
                graphics.FillRectangle(cellBackground, cellBounds);
                graphics.FillRectangle(new SolidBrush(progressbarcolor), new RectangleF(cellBounds.Left + borderWidth, cellBounds.Top + borderWidth, endWidth - (borderWidth * 2), cellBounds.Height - (borderWidth * 2)));
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, DataGridViewPaintParts.Border);
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, DataGridViewPaintParts.ContentForeground);
            }
        }
        /// <summary>
        /// Flags lets values be combined with bitwise OR, for example LEFTDOWN | LEFTUP = 0x6.
        /// </summary>
        [Flags]
        public enum MouseEventFlags
        {
            LEFTDOWN = 0x00000002,
            LEFTUP = 0x00000004,
            MIDDLEDOWN = 0x00000020,
            MIDDLEUP = 0x00000040,
            MOVE = 0x00000001,
            ABSOLUTE = 0x00008000,
            RIGHTDOWN = 0x00000008,
            RIGHTUP = 0x00000010
        }


    }



    public static class DovizKurlari
    {
        public static List<Doviz> DovizListeGetir(DateTime dtKurTarihi)
        {
            try
            {
                // DayOfWeek value 0 is Sunday. Saturday and Sunday return a message-only list
                // without calling the service.
                if ((int)dtKurTarihi.DayOfWeek == 0 || dtKurTarihi.DayOfWeek == DayOfWeek.Saturday)
                    return new List<Doviz>() { new Doviz() { Isim = "Hafta sonu ve tatillerde kur bilgisi alınamamaktadır." } };

                ElnovanDovizWS.ElnovanDovizApi client = AnaForm.CreateElnovanApiClient();
                ElnovanDovizWS.SonucOfString sonuc = client.KurCek(dtKurTarihi);
                // Any result not flagged successful becomes the same message list that the catch
                // block returns.
                if (sonuc.basariliMi != true)
                    return new List<Doviz>() { new Doviz() { Isim = "Doviz bilgisi alırken sorun oluştu!" } };

                string tveri = sonuc.Tveri;
                // Tveri is XML text, wrapped in a stream so that XDocument can load it.
                var elnovankurlar = XDocument.Load(VeriServisleri.GenerateStreamFromString(tveri));

                // Each Currency element becomes one Doviz. Dots are replaced with commas before
                // parsing, for example "32.1234" becomes "32,1234", so parsing relies on a comma
                // decimal separator. A missing attribute or element throws, and the catch turns
                // that into the message list.
                List<Doviz> kurlar = elnovankurlar.Descendants("Currency").Select(x => new Doviz
                {
                    Kod = x.Attribute("Kod").Value.ToString(),
                    CurrencyCode = x.Attribute("CurrencyCode").Value.ToString(),
                    Isim = x.Element("Isim").Value,
                    CurrencyName = x.Element("CurrencyName").Value.ToString(),
                    ForexBuying = EnumCeviri.TryToDouble(x.Element("ForexBuying").Value.Replace(".", ",")),
                    ForexSelling = EnumCeviri.TryToDouble(x.Element("ForexSelling").Value.Replace(".", ",")),
                    BanknoteBuying = EnumCeviri.TryToDouble(x.Element("BanknoteBuying").Value.Replace(".", ",")),
                    BanknoteSelling = EnumCeviri.TryToDouble(x.Element("BanknoteSelling").Value.Replace(".", ",")),
                }).ToList();
                return kurlar;

            }
            catch (Exception)
            {
				// Any exception, whether from the service call, XML loading or field access, ends
				// here.
				return new List<Doviz>() { new Doviz() { Isim = "Doviz bilgisi alırken sorun oluştu!" } };			
			}

        }




        /// <summary>
        /// Today's date, compared through the short date string, uses the fixed today.xml address.
        /// Any other date builds yyyyMM/ddMMyyyy.xml: month 3, day 5 and year Y give
        /// "Y03/0503Y.xml".
        /// </summary>
        public static string kurlinki(DateTime tarih)
        {
            string adres;

            if (tarih.ToShortDateString() == DateTime.Now.ToShortDateString())
            {
                return "http://www.tcmb.gov.tr/kurlar/today.xml";
            }

            adres = "http://www.tcmb.gov.tr/kurlar/";
            adres += tarih.Year.ToString() + addZero(tarih.Month) + "/" + addZero(tarih.Day) + addZero(tarih.Month) + tarih.Year.ToString() + ".xml";

            return adres;
        }

        /// <summary>
        /// Pads single digits only, so 7 becomes "07" and 12 stays "12".
        /// </summary>
        private static string addZero(int p)
        {
            if (p.ToString().Length == 1) return "0" + p.ToString();
            else return p.ToString();
        }
        /// <summary>
        /// Only the exact, case-sensitive string "Forex" picks the forex rate, and any other string
        /// picks the banknote rate. A null Doviz returns 0.
        /// </summary>
        public static double GetAlisFiyati(this Doviz dvz, string kurturu)
        {
            return dvz != null ? (kurturu == "Forex" ? dvz.ForexBuying : dvz.BanknoteBuying) : 0;
        }
        public static double GetSatisFiyati(this Doviz dvz, string kurturu)
        {
            return dvz != null ? (kurturu == "Forex" ? dvz.ForexSelling : dvz.BanknoteSelling) : 0;
        }
        /// <summary>
        /// For weekend or error results only Isim is set, and every rate stays 0.
        /// </summary>
        public class Doviz
        {
            public string Kod { get; set; }
            public string CurrencyCode { get; set; }
            public string Isim { get; set; }
            public string CurrencyName { get; set; }
            public double ForexBuying { get; set; }
            public double ForexSelling { get; set; }
            public double BanknoteBuying { get; set; }
            public double BanknoteSelling { get; set; }
        }
    }
}
