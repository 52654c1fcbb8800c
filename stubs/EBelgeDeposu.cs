// Stand-in for the storage side of the e-document web services (e-invoice, e-waybill,
// e-producer receipt). The real services are remote; this in-process store keeps every
// document sent to a stand-in proxy as a file under <working dir>/EBelgeDeposu/<service>/,
// gives it a document number and a status, returns the stored XML and a plain PDF made
// from it, answers taxpayer/label queries from stubs/mukellefler.txt and lists incoming
// documents that are placed (as <id>.xml, optionally with <id>.json) in the Gelen folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Csharp_Elnovan_Muhasebe.EBelgeServisi
{
    /// <summary>Metadata kept next to each stored document (&lt;id&gt;.json).</summary>
    public class BelgeKaydi
    {
        public string Id { get; set; }
        public string Numara { get; set; }
        public string Durum { get; set; }
        public string Senaryo { get; set; }
        public string Tip { get; set; }
        public string Unvan { get; set; }
        public string Vkn { get; set; }
        public DateTime Tarih { get; set; }
        public int FaturaId { get; set; }
        public bool Okundu { get; set; }
        public string Aciklama { get; set; }
        public List<string> Log { get; set; } = new List<string>();
    }

    public static class EBelgeDeposu
    {
        public const string Giden = "Giden";
        public const string Gelen = "Gelen";

        public static string Klasor(string servis, string yon)
        {
            string yol = Path.Combine(Environment.CurrentDirectory, "EBelgeDeposu", servis, yon);
            Directory.CreateDirectory(yol);
            return yol;
        }

        static readonly object kilit = new object();

        public static BelgeKaydi Oku(string servis, string yon, string id)
        {
            if (string.IsNullOrEmpty(id)) return null;
            string klasor = Klasor(servis, yon);
            string dosya = Path.Combine(klasor, Guvenli(id) + ".json");
            if (File.Exists(dosya))
                return JsonConvert.DeserializeObject<BelgeKaydi>(File.ReadAllText(dosya, Encoding.UTF8));
            // a document may also be looked up by its number
            foreach (var k in Liste(servis, yon))
                if (k.Numara == id) return k;
            if (File.Exists(Path.Combine(klasor, Guvenli(id) + ".xml")))
                return new BelgeKaydi { Id = id, Numara = id, Durum = "Queued", Tarih = File.GetLastWriteTime(Path.Combine(klasor, Guvenli(id) + ".xml")) };
            return null;
        }

        public static List<BelgeKaydi> Liste(string servis, string yon)
        {
            string klasor = Klasor(servis, yon);
            var liste = new List<BelgeKaydi>();
            foreach (var xml in Directory.GetFiles(klasor, "*.xml"))
            {
                string id = Path.GetFileNameWithoutExtension(xml);
                string js = Path.Combine(klasor, id + ".json");
                BelgeKaydi k = File.Exists(js)
                    ? JsonConvert.DeserializeObject<BelgeKaydi>(File.ReadAllText(js, Encoding.UTF8))
                    : new BelgeKaydi { Id = id, Numara = id, Durum = "WaitingForAprovement", Tarih = File.GetLastWriteTime(xml) };
                if (string.IsNullOrEmpty(k.Id)) k.Id = id;
                liste.Add(k);
            }
            return liste;
        }

        public static void Yaz(string servis, string yon, BelgeKaydi kayit, string xml)
        {
            lock (kilit)
            {
                string klasor = Klasor(servis, yon);
                if (xml != null)
                    File.WriteAllText(Path.Combine(klasor, Guvenli(kayit.Id) + ".xml"), xml, Encoding.UTF8);
                File.WriteAllText(Path.Combine(klasor, Guvenli(kayit.Id) + ".json"), JsonConvert.SerializeObject(kayit, Newtonsoft.Json.Formatting.Indented), Encoding.UTF8);
            }
        }

        public static void Sil(string servis, string yon, string id)
        {
            string klasor = Klasor(servis, yon);
            foreach (var uz in new[] { ".xml", ".json" })
            {
                string f = Path.Combine(klasor, Guvenli(id) + uz);
                if (File.Exists(f)) File.Delete(f);
            }
        }

        public static string XmlOku(string servis, string yon, string id)
        {
            var k = Oku(servis, yon, id);
            string ad = k != null ? k.Id : id;
            string f = Path.Combine(Klasor(servis, yon), Guvenli(ad) + ".xml");
            return File.Exists(f) ? File.ReadAllText(f, Encoding.UTF8) : null;
        }

        public static void LogEkle(BelgeKaydi k, string mesaj)
        {
            k.Log.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + mesaj);
        }

        /// <summary>Next number of a series: prefix (3 letters) + year + 9-digit counter.</summary>
        public static string YeniNumara(string servis, string onEk)
        {
            lock (kilit)
            {
                string yil = DateTime.Now.Year.ToString();
                string f = Path.Combine(Klasor(servis, "Sayac"), onEk + yil + ".txt");
                long n = 0;
                if (File.Exists(f)) long.TryParse(File.ReadAllText(f).Trim(), out n);
                n++;
                File.WriteAllText(f, n.ToString());
                return onEk + yil + n.ToString("000000000");
            }
        }

        static string Guvenli(string id)
        {
            foreach (var c in Path.GetInvalidFileNameChars()) id = id.Replace(c, '_');
            return id;
        }

        public static string Serilestir<T>(T nesne)
        {
            var ser = new XmlSerializer(typeof(T));
            var ayar = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var ms = new MemoryStream())
            {
                using (var w = XmlWriter.Create(ms, ayar)) ser.Serialize(w, nesne);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public static T Coz<T>(string xml) where T : class
        {
            if (string.IsNullOrEmpty(xml)) return null;
            var ser = new XmlSerializer(typeof(T));
            using (var r = new StringReader(xml)) return (T)ser.Deserialize(r);
        }

        // ---- taxpayer list (stubs/mukellefler.txt: VKN;Unvan;PK:etiket;GB:etiket;...) ----

        public static string MukellefDosyasi()
        {
            foreach (var aday in new[] {
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mukellefler.txt"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "mukellefler.txt"),
                Path.Combine(Environment.CurrentDirectory, "stubs", "mukellefler.txt"),
                Path.Combine(Environment.CurrentDirectory, "mukellefler.txt") })
                if (File.Exists(aday)) return aday;
            return null;
        }

        /// <summary>Labels of a taxpayer: tur "PK" (posta kutusu) or "GB" (gönderici birim). Null when the VKN is not a registered user.</summary>
        public static string[] Etiketler(string vkn, string tur)
        {
            // Labels come only from the local text file, so a VKN missing from that file reads as
            // not registered, whatever the real registry holds.
            string dosya = MukellefDosyasi();
            if (dosya == null || string.IsNullOrEmpty(vkn)) return null;
            foreach (var satir in File.ReadAllLines(dosya, Encoding.UTF8))
            {
                if (string.IsNullOrWhiteSpace(satir) || satir.TrimStart().StartsWith("#")) continue;
                var p = satir.Split(';');
                if (p.Length < 3 || p[0].Trim() != vkn.Trim()) continue;
                string onEk = (tur ?? "").Trim().ToUpperInvariant() + ":";
                var etiketler = p.Skip(2).Select(x => x.Trim()).Where(x => x.ToUpperInvariant().StartsWith(onEk)).Select(x => x.Substring(onEk.Length).Trim()).ToArray();
                return etiketler;
            }
            return null;
        }

        // ---- plain PDF made from the stored XML ----

        public static byte[] Pdf(string baslik, string xml)
        {
            // The PDF here is just a title followed by the XML's leaf values as plain text lines,
            // not a rendered document layout.
            var satirlar = new List<string> { baslik, "" };
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(xml);
                Yaprak(doc.DocumentElement, "", satirlar);
            }
            catch (Exception)
            {
                satirlar.AddRange((xml ?? "").Replace("\r", "").Split('\n'));
            }
            return PdfYazici.Olustur(satirlar);
        }

        static void Yaprak(XmlNode dugum, string yol, List<string> satirlar)
        {
            foreach (XmlNode c in dugum.ChildNodes)
            {
                if (c.NodeType != XmlNodeType.Element) continue;
                bool altElemanVar = c.ChildNodes.Cast<XmlNode>().Any(x => x.NodeType == XmlNodeType.Element);
                string ad = yol.Length == 0 ? c.LocalName : yol + "/" + c.LocalName;
                if (altElemanVar) Yaprak(c, ad, satirlar);
                else if (!string.IsNullOrWhiteSpace(c.InnerText))
                {
                    string metin = c.InnerText.Trim();
                    if (metin.Length > 200) metin = metin.Substring(0, 200) + "...";
                    satirlar.Add(ad + ": " + metin);
                }
            }
        }
    }

    /// <summary>Minimal PDF 1.4 writer: Helvetica text lines, A4 pages.</summary>
    public static class PdfYazici
    {
        public static byte[] Olustur(IList<string> satirlar)
        {
            const int satirPerSayfa = 60;
            var sayfalar = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, satirlar.Count); i += satirPerSayfa)
                sayfalar.Add(satirlar.Skip(i).Take(satirPerSayfa).ToList());

            var nesneler = new List<string>();
            // 1 catalog, 2 pages, 3 font, then page/content pairs
            int sayfaSayisi = sayfalar.Count;
            var kids = Enumerable.Range(0, sayfaSayisi).Select(i => (4 + i * 2) + " 0 R");
            nesneler.Add("<< /Type /Catalog /Pages 2 0 R >>");
            nesneler.Add("<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + sayfaSayisi + " >>");
            nesneler.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            foreach (var sayfa in sayfalar)
            {
                int icerikNo = 4 + nesneler.Count - 3 + 1;
                var sb = new StringBuilder();
                sb.Append("BT /F1 9 Tf 12 TL 40 800 Td\n");
                foreach (var s in sayfa)
                    sb.Append("(" + Kacis(s) + ") Tj T*\n");
                sb.Append("ET");
                string icerik = sb.ToString();
                nesneler.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (nesneler.Count + 2) + " 0 R >>");
                nesneler.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(icerik) + " >>\nstream\n" + icerik + "\nendstream");
            }
            var enc = Encoding.GetEncoding(1252);
            using (var ms = new MemoryStream())
            {
                var ofsetler = new List<long>();
                Action<string> yaz = t => { var b = enc.GetBytes(t); ms.Write(b, 0, b.Length); };
                yaz("%PDF-1.4\n");
                for (int i = 0; i < nesneler.Count; i++)
                {
                    ofsetler.Add(ms.Position);
                    yaz((i + 1) + " 0 obj\n" + nesneler[i] + "\nendobj\n");
                }
                long xref = ms.Position;
                yaz("xref\n0 " + (nesneler.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in ofsetler) yaz(o.ToString("0000000000") + " 00000 n \n");
                yaz("trailer\n<< /Size " + (nesneler.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return ms.ToArray();
            }
        }

        static string Kacis(string s)
        {
            // Helvetica/WinAnsi has no ğ, ş, ı, İ, Ş, Ğ: they are written as their ASCII twins.
            s = (s ?? "").Replace('ğ', 'g').Replace('Ğ', 'G').Replace('ş', 's').Replace('Ş', 'S').Replace('ı', 'i').Replace('İ', 'I');
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c < 32) sb.Append(' ');
                else if (c > 255) sb.Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
