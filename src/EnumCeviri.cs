/*
 * Turns loosely typed values into numbers, booleans, dates and text. Null, DBNull and blank text
 * count as empty and map to 0, false, DateTime.MinValue or the empty string. The To methods let
 * conversion errors escape, while the TryTo wrappers catch them and return 0. A reflection-based
 * copier moves same-named properties and fields between types, and DegerDonustur and NesneKopyala
 * recurse through it for nested objects and arrays. The class also writes the innermost cause of
 * an exception to HataLog.txt beside the executable, and loads and previews FastReport designs
 * from the Rapor folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FastReport;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Mysql and MySql are two names for the same value 1, so Enum.Parse accepts either spelling,
    /// but ToString of value 1 may print either name.
    /// </summary>
    public enum VeritabaniTuru
    {
        Access = 0,
        Mysql = 1,
        MySql = Mysql
    }

    /// <summary>
    /// The stored values are explicit, so reordering the members does not change what 0, 1 and 2
    /// mean.
    /// </summary>
    public enum ProgramTuru
    {
        Ucretsiz = 0,
        Premium = 1,
        Online = 2
    }

    /// <summary>
    /// Contains için: Ve = değerlerin hepsi bulunmalı, Veya = biri yeter.
    /// </summary>
    public enum ContainsVeVeya
    {
        Ve,
        Veya
    }

    /// <summary>
    /// Tür dönüşümleri, hata kaydı ve rapor yükleme yardımcıları.
    /// </summary>
    public static class EnumCeviri
    {
        /// <summary>
        /// Shared emptiness test: null, DBNull, or a string that is empty after trimming, so "  "
        /// counts as empty.
        /// </summary>
        static bool BosMu(object deger)
        {
            return deger == null || deger is DBNull || (deger is string s && s.Trim() == "");
        }

        #region sayı dönüşümleri
        public static int ToInt(this object deger)
        {
            if (BosMu(deger)) return 0;
            // Text goes through decimal first, parsed with the current culture, so text with a
            // fractional part is accepted; Convert.ToInt32 then rounds half to even, so 12.5 gives
            // 12 and 13.5 gives 14.
            if (deger is string s) return Convert.ToInt32(Convert.ToDecimal(s));
            return Convert.ToInt32(deger);
        }

        /// <summary>
        /// Any exception from ToInt, including overflow above int.MaxValue or unparsable text,
        /// becomes 0, so a real zero and a failure both yield 0; the TryToDecimal overload with an
        /// out flag keeps them apart.
        /// </summary>
        public static int TryToInt(this object deger)
        {
            try { return ToInt(deger); }
            catch { return 0; }
        }

        public static double ToDouble(this object deger)
        {
            if (BosMu(deger)) return 0;
            return Convert.ToDouble(deger);
        }

        public static double TryToDouble(this object deger)
        {
            try { return ToDouble(deger); }
            catch { return 0; }
        }

        public static decimal ToDecimal(this object deger)
        {
            if (BosMu(deger)) return 0;
            return Convert.ToDecimal(deger);
        }

        public static decimal TryToDecimal(this object deger)
        {
            try { return ToDecimal(deger); }
            catch { return 0; }
        }

        /// <summary>
        /// basarili is false only when ToDecimal threw; an empty value returns 0 with basarili
        /// true.
        /// </summary>
        public static decimal TryToDecimal(this object deger, out bool basarili)
        {
            try
            {
                decimal sonuc = ToDecimal(deger);
                basarili = true;
                return sonuc;
            }
            catch
            {
                basarili = false;
                return 0;
            }
        }
        #endregion

        public static bool ToBoolean(this object deger)
        {
            if (BosMu(deger)) return false;
            if (deger is bool b) return b;
            if (deger is string s)
            {
                s = s.Trim();
                if (bool.TryParse(s, out bool sonuc)) return sonuc;
                // Text that is not true or false is read as a number in the invariant culture, so
                // "1" and "2.5" give true and "0" gives false; any other text is true only when it
                // equals Evet, ignoring case.
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal sayi)) return sayi != 0;
                return s.Equals("Evet", StringComparison.OrdinalIgnoreCase);
            }
            // Other types go to Convert.ToBoolean, where a number is true when it is non-zero.
            return Convert.ToBoolean(deger);
        }

        public static DateTime ToDatetime(this object deger)
        {
            // An empty value becomes DateTime.MinValue rather than throwing, so callers test
            // against that value instead of null.
            if (BosMu(deger)) return DateTime.MinValue;
            if (deger is DateTime t) return t;
            return Convert.ToDateTime(deger);
        }

        public static string TryToString(this object deger, string varsayilan = "")
        {
            // Unlike BosMu, whitespace text is returned as is; only null and DBNull give the
            // default.
            if (deger == null || deger is DBNull) return varsayilan;
            return deger.ToString();
        }

        public static string ToStringToLower(this object deger)
        {
            // Lowercases with Turkish rules, so "I" becomes dotless "ı" and "İ" becomes "i".
            return TryToString(deger).ToLower(new CultureInfo("tr-TR"));
        }

        public static T ToEnum<T>(this string deger) where T : struct
        {
            // Matching ignores case; an unknown name or null throws from Enum.Parse.
            return (T)Enum.Parse(typeof(T), deger, true);
        }

        public static string EnumToString(this Enum deger)
        {
            return deger.ToString();
        }

        /// <summary>
        /// Tarihin milisaniyesini atar (veritabanına yazılan saniyeyle karşılaştırmak için).
        /// </summary>
        public static DateTime MilisaniyeSil(this DateTime tarih)
        {
            // Drops the sub-second part: 10:15:30.750 is 7,500,000 ticks past the second, which
            // are subtracted to leave 10:15:30.000, and Kind is carried over.
            return new DateTime(tarih.Ticks - (tarih.Ticks % TimeSpan.TicksPerSecond), tarih.Kind);
        }

        #region null nesneler
        /// <summary>
        /// Nesne null ise (veya DBNull) boş bir örneğini döner, zincirleme özellik okumalarında
        /// NullReferenceException atılmasın diye. object/string için boş metin döner.
        /// </summary>
        public static T NullsamTuret<T>(this T nesne)
        {
            // Value types are never null, so they come back unchanged here.
            if (nesne != null && !(nesne is DBNull)) return nesne;
            Type tur = typeof(T);
            if (tur == typeof(object) || tur == typeof(string)) return (T)(object)"";
            // Arrays get a zero-length array of the same element type.
            if (tur.IsArray) return (T)(object)Array.CreateInstance(tur.GetElementType(), 0);
            // Other types need a parameterless constructor; if creation fails, the original null
            // is returned.
            try { return (T)Activator.CreateInstance(tur); }
            catch { return nesne; }
        }

        public static T[] NullsamTuret<T>(this T[] dizi)
        {
            return dizi ?? new T[0];
        }
        #endregion

        public static bool Contains<T>(this IEnumerable<T> kaynak, ContainsVeVeya veVeya, params T[] degerler)
        {
            if (kaynak == null) return false;
            // The source is materialized once so that each lookup does not re-run a lazy sequence.
            List<T> liste = kaynak.ToList();
            // An empty value list makes Ve return true and Veya return false.
            if (veVeya == ContainsVeVeya.Ve) return degerler.All(x => liste.Contains(x));
            return degerler.Any(x => liste.Contains(x));
        }

        public static bool Contains<T>(T deger, ContainsVeVeya veVeya, params T[] degerler)
        {
            if (veVeya == ContainsVeVeya.Ve) return degerler.All(x => Equals(deger, x));
            return degerler.Any(x => Equals(deger, x));
        }

        public static TKey KeyGetir<TKey, TValue>(IDictionary<TKey, TValue> sozluk, TValue deger)
        {
            // Returns the key of the first entry whose value matches; First throws if none does,
            // and with duplicate values the dictionary's enumeration order decides.
            return sozluk.First(x => Equals(x.Value, deger)).Key;
        }

        /// <summary>
        /// Aynı adlı özellik ve alanları kaynaktan yeni bir hedef nesneye kopyalar
        /// (aynı servis tiplerinin farklı proxy'ler arasında taşınması için).
        /// </summary>
        public static TDest NesneDonustur<TDest, TSrc>(this TSrc kaynak) where TDest : new()
        {
            if (kaynak == null) return default(TDest);
            TDest hedef = new TDest();
            foreach (PropertyInfo hp in typeof(TDest).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Read-only and indexer properties on the target are skipped, as are those with no
                // readable, non-indexed match on the source.
                if (!hp.CanWrite || hp.GetIndexParameters().Length > 0) continue;
                PropertyInfo kp = typeof(TSrc).GetProperty(hp.Name, BindingFlags.Public | BindingFlags.Instance);
                if (kp == null || !kp.CanRead || kp.GetIndexParameters().Length > 0) continue;
                object deger = DegerDonustur(kp.GetValue(kaynak, null), hp.PropertyType);
                hp.SetValue(hedef, deger, null);
            }
            // Public fields are copied after the properties, matched by name only, and go through
            // the same conversion.
            foreach (FieldInfo hf in typeof(TDest).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                FieldInfo kf = typeof(TSrc).GetField(hf.Name, BindingFlags.Public | BindingFlags.Instance);
                if (kf == null) continue;
                hf.SetValue(hedef, DegerDonustur(kf.GetValue(kaynak), hf.FieldType));
            }
            return hedef;
        }

        static object DegerDonustur(object deger, Type hedefTur)
        {
            if (deger == null) return null;
            // A value already assignable to the target type is reused as the same reference, not
            // cloned.
            if (hedefTur.IsInstanceOfType(deger)) return deger;
            // A nullable target converts to its underlying type, for example int? uses int.
            Type asil = Nullable.GetUnderlyingType(hedefTur) ?? hedefTur;
            if (asil.IsEnum)
                return Enum.Parse(asil, deger.ToString(), true);
            if (deger is IConvertible && typeof(IConvertible).IsAssignableFrom(asil))
                return Convert.ChangeType(deger, asil);
            if (asil.IsArray && deger is Array kaynakDizi)
            {
                Type eleman = asil.GetElementType();
                Array yeni = Array.CreateInstance(eleman, kaynakDizi.Length);
                for (int i = 0; i < kaynakDizi.Length; i++)
                    yeni.SetValue(NesneKopyala(kaynakDizi.GetValue(i), eleman), i);
                return yeni;
            }
            return NesneKopyala(deger, asil);
        }

        static object NesneKopyala(object kaynak, Type hedefTur)
        {
            if (kaynak == null) return null;
            if (hedefTur.IsInstanceOfType(kaynak)) return kaynak;
            // Recurses into NesneDonustur with the runtime source type; the target needs a
            // parameterless constructor or MakeGenericMethod throws, and exceptions inside come
            // back wrapped by Invoke.
            MethodInfo mi = typeof(EnumCeviri).GetMethod("NesneDonustur").MakeGenericMethod(hedefTur, kaynak.GetType());
            return mi.Invoke(null, new[] { kaynak });
        }

        public static DataTable ToDataTable<T>(IEnumerable<T> liste)
        {
            DataTable tablo = new DataTable(typeof(T).Name);
            PropertyInfo[] ozellikler = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in ozellikler)
                tablo.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            // A null list still yields the table with its columns and no rows.
            if (liste == null) return tablo;
            foreach (T nesne in liste)
            {
                DataRow satir = tablo.NewRow();
                foreach (PropertyInfo p in ozellikler)
                    satir[p.Name] = p.GetValue(nesne, null) ?? DBNull.Value;
                tablo.Rows.Add(satir);
            }
            return tablo;
        }

        #region hata
        /// <summary>
        /// Hatanın asıl (en içteki) nedenini döner ve onu, hangi dosyadan geldiğiyle birlikte
        /// program klasöründeki HataLog.txt dosyasına yazar.
        /// </summary>
        public static Exception HataCek(this Exception hata, LogNesnesi logNesnesi)
        {
            // A null exception yields an exception with an empty message, and nothing is logged.
            if (hata == null) return new Exception("");
            Exception asil = hata.GetBaseException() ?? hata;
            try
            {
                // One entry is a summary line with the time, the ClassAdi of logNesnesi, the root
                // type and message, followed by the full ToString of the outer exception with its
                // inner chain and stack traces.
                string satir = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | "
                    + (logNesnesi != null ? logNesnesi.ClassAdi : "") + " | "
                    + asil.GetType().Name + " | " + asil.Message + Environment.NewLine
                    + hata.ToString() + Environment.NewLine;
                // Any failure while writing is swallowed, so logging never replaces the error
                // being reported.
                File.AppendAllText(Path.Combine(Application.StartupPath, "HataLog.txt"), satir, Encoding.UTF8);
            }
            catch { }
            return asil;
        }
        #endregion

        #region rapor
        /// <summary>
        /// Rapor tasarımını yükler. Yol Windows biçiminde (StartupPath + @"\Rapor\x.frx") gelir;
        /// dosya Rapor klasöründe adından aranır. Tasarım yoksa rapor boş tasarımla kalır.
        /// </summary>
        public static void Load(Report rapor, string yol, string raporAdi)
        {
            // The Rapor folder under the startup path is tried first, by report name; the passed
            // path is used only when that file is missing.
            string dosya = Path.Combine(Path.Combine(Application.StartupPath, "Rapor"), raporAdi + ".frx");
            if (!File.Exists(dosya) && !string.IsNullOrEmpty(yol))
            {
                // Backslashes are converted to the platform separator so the Windows-style path
                // also resolves where the separator differs.
                string duz = yol.Replace('\\', Path.DirectorySeparatorChar);
                if (File.Exists(duz)) dosya = duz;
            }
            rapor.ReportName = raporAdi;
            // When no design file exists, only FileName is set, and the report keeps its empty
            // design.
            if (File.Exists(dosya))
                rapor.Load(dosya);
            else
                rapor.FileName = dosya;
        }

        /// <summary>
        /// Raporu hazırlayıp önizler (kopya sayısı 0 ise yazıcı ayarı değiştirilmez).
        /// </summary>
        public static void Show(Report rapor, int kopya)
        {
            if (kopya > 0) rapor.PrintSettings.Copies = kopya;
            rapor.Show();
        }
        #endregion
    }
}
