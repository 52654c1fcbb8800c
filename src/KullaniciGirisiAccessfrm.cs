/*
 * Supplies the OleDb pieces that the base login form calls through its virtual hooks, so login,
 * permission loading and opening the main form run unchanged against local .bll files in the
 * program folder.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Yerel Access veritabanı (data_2026.bll gibi dönem dosyaları) için kullanıcı girişi.
    /// Denetim ve ana formu açma KullaniciGirisifrm ile aynıdır; yalnız bağlantı ve dönem listesi
    /// Access dosyalarından gelir.
    /// </summary>
    public class KullaniciGirisiAccessfrm : KullaniciGirisifrm
    {
        public KullaniciGirisiAccessfrm()
        {
            this.Name = "KullaniciGirisiAccessfrm";
        }

        protected override VeritabaniTuru VeritabaniTuruAl()
        {
            return VeritabaniTuru.Access;
        }

        /// <summary>
        /// With donem "_2026" the data source becomes data_2026.bll in the startup folder, so the
        /// period string must keep its leading underscore.
        /// </summary>
        protected override DbConnection BaglantiOlustur(string donem)
        {
            return new OleDbConnection("Provider=Microsoft.Jet.oledb.4.0;Data Source=" + Application.StartupPath + "\\data" + donem + ".bll;Jet       OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;");
        }

        protected override DbDataAdapter AdaptorOlustur(DbCommand komut)
        {
            return new OleDbDataAdapter((OleDbCommand)komut);
        }

        /// <summary>
        /// data_2026.bll yields "data_2026", and Substring(4) leaves "_2026", the form
        /// BaglantiOlustur expects. The descending sort puts newer years first, and any file-system
        /// failure gives an empty list.
        /// </summary>
        public override List<string> DonemleriGetir()
        {
            try
            {
                return Directory.GetFiles(Application.StartupPath, "data_*.bll")
                    .Select(x => Path.GetFileNameWithoutExtension(x).Substring(4))
                    .OrderByDescending(x => x).ToList();
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
    }
}
