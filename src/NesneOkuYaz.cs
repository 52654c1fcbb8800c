using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Tablo (DataGridView) sütun düzenlerini (görünürlük, genişlik, sıra) program klasöründeki
    /// FormDizayn klasörüne yazar ve geri okur. Her tablo "FormAdi.NesneAdi.txt" dosyasında durur.
    /// </summary>
    public static class NesneOkuYaz
    {
        static string DosyaYolu(Control nesne)
        {
            Form form = nesne.FindForm();
            string ad = (form != null ? form.Name : "") + "." + nesne.Name + ".txt";
            return Path.Combine(Path.Combine(Application.StartupPath, "FormDizayn"), ad);
        }

        /// <summary>
        /// Nesnenin içindeki tabloyu bulur: kendisi DataGridView ise kendisi, değilse
        /// DataGridView özelliği ya da alt denetimlerdeki ilk DataGridView.
        /// </summary>
        public static DataGridView TabloBul(Control nesne)
        {
            if (nesne is DataGridView dgv) return dgv;
            var ozellik = nesne.GetType().GetProperty("DataGridView");
            if (ozellik != null && ozellik.GetValue(nesne, null) is DataGridView icDgv) return icDgv;
            // ucFiltreliDataGridView keeps its grid in a private field inside a panel, so the children are searched too.
            return nesne.Controls.Cast<Control>().Select(TabloBul).FirstOrDefault(x => x != null);
        }

        /// <summary>
        /// Kayıtlı düzeni verilen nesnelere uygular. Kaydı olmayan nesneye dokunulmaz.
        /// </summary>
        public static void NesneOku(List<Control> nesneler)
        {
            foreach (Control nesne in nesneler)
            {
                if (nesne == null) continue;
                DataGridView dgv = TabloBul(nesne);
                string dosya = DosyaYolu(nesne);
                if (dgv == null || !File.Exists(dosya)) continue;
                foreach (string satir in File.ReadAllLines(dosya, Encoding.UTF8))
                {
                    string[] p = satir.Split('|');
                    if (p.Length < 4 || !dgv.Columns.Contains(p[0])) continue;
                    DataGridViewColumn sutun = dgv.Columns[p[0]];
                    sutun.Visible = EnumCeviri.ToBoolean(p[1]);
                    if (int.TryParse(p[2], out int genislik) && genislik > 0) sutun.Width = genislik;
                    if (int.TryParse(p[3], out int sira) && sira >= 0 && sira < dgv.Columns.Count) sutun.DisplayIndex = sira;
                }
            }
        }

        /// <summary>
        /// Nesnelerin şu anki sütun düzenini kaydeder.
        /// </summary>
        public static void NesneYaz(List<Control> nesneler)
        {
            foreach (Control nesne in nesneler)
            {
                if (nesne == null) continue;
                DataGridView dgv = TabloBul(nesne);
                if (dgv == null) continue;
                string dosya = DosyaYolu(nesne);
                Directory.CreateDirectory(Path.GetDirectoryName(dosya));
                List<string> satirlar = dgv.Columns.Cast<DataGridViewColumn>()
                    .Select(x => x.Name + "|" + x.Visible + "|" + x.Width + "|" + x.DisplayIndex).ToList();
                File.WriteAllLines(dosya, satirlar, Encoding.UTF8);
            }
        }
    }
}
