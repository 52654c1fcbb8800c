/*
 * `Tablo` runs a parameterised query on the shared `VeriServisleri.baglanti` through Dapper and
 * returns the rows as a `DataTable`. `Calistir` passes statements on to `VeriServisleri.calistir`.
 */
using System.Data;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Parameterised reads and writes for the quick-sale forms, on VeriServisleri's connection.
    /// </summary>
    static class HizliSatisVeri
    {
        public static DataTable Tablo(string sql, object parametre)
        {
            DataTable dt = new DataTable();
            // Closes the connection before the read and again after it, so every call starts and
            // ends with it closed.
            if (VeriServisleri.baglanti.State != ConnectionState.Closed)
                VeriServisleri.baglanti.Close();
            using (IDataReader okuyucu = VeriServisleri.baglanti.ExecuteReader(sql, parametre))
                dt.Load(okuyucu);
            VeriServisleri.baglanti.Close();
            return dt;
        }

        public static void Calistir(string sql, object parametre)
        {
            VeriServisleri.calistir(sql, parametre);
        }
    }
}
