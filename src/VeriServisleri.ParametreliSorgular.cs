/*
 * Static data-access helpers that share the connection `baglanti`, the database kind
 * `veritabaniTuru` and the last generated id `sonKayitId`. One group copies DataSet or DataTable
 * rows into FaturaCs and FirmaBilgileriCs objects. Another reads a remote XML version list to
 * report whether an update is available, and checks for a required table at startup. The SQL
 * runners take a MySQL or OleDb path: most of them close the shared connection if it is open,
 * reopen it, run the command, store the new id in `sonKayitId` and close it again. The remaining
 * helpers log exceptions to a remote service and run Dapper queries that map rows to objects.
 */
using Csharp_Elnovan_Muhasebe.Class;
using Csharp_Elnovan_Muhasebe.HataLogApi;
using Dapper;
using IndikatorCozumleyici;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace Csharp_Elnovan_Muhasebe
{
    internal partial class VeriServisleri
    {
        /// <summary>
        /// Builds a FaturaCs from the first row of the "FATURA" table, plus one FaturaIslemCs for
        /// each row of "FAT_ISL". Returns null when "FATURA" has zero rows. Each field is read
        /// inside its own try, so a missing column or a failed conversion affects only that field
        /// and the rest still load. A missing "FATURA" or "FAT_ISL" table makes the method throw,
        /// and the outer catch rethrows that exception to the caller.
        /// </summary>
        public static FaturaCs FaturaCsDondur(DataSet bilgiler)
        {
            try
            {
                FaturaCs ecayns = new FaturaCs();
                if (bilgiler.Tables["FATURA"].Rows.Count > 0)
                {

                    // Only the first row of "FATURA" is read; any later rows are ignored.
                    DataRow row = bilgiler.Tables["FATURA"].Rows[0];
                    DataTable tableislem = bilgiler.Tables["FAT_ISL"];
                    try
                    {

                    }
                    catch (Exception ex)
                    {

                    }
                    // A DBNull ID makes Convert.ToInt32 throw InvalidCastException, so the ID
                    // falls back to 0 instead of failing the whole header.
                    try
                    {
                        ecayns.ID = Convert.ToInt32(row["ID"]);

                    }
                    catch (Exception ex)
                    {
                        ecayns.ID = 0;
                    }
                    // In this block, numeric fields fall back to 0 on failure, and string fields
                    // keep their current value. DBNull.ToString() returns an empty string, so a
                    // null string column becomes "" and does not throw. Only a missing column,
                    // which throws ArgumentException, reaches those catches.
                    try { ecayns.CARI_ID = Convert.ToInt32(row["CARI_ID"]); } catch (Exception ex) { ecayns.CARI_ID = 0; }
                    try { ecayns.UNVAN = row["UNVAN"].ToString(); } catch (Exception ex) { }
                    try { ecayns.ADRES = row["ADRES"].ToString(); } catch (Exception ex) { }

                    try { ecayns.VD = row["VD"].ToString(); } catch (Exception ex) { }
                    try { ecayns.VN = row["VN"].ToString(); } catch (Exception ex) { }
                    try { ecayns.FAT_TARIH = Convert.ToDateTime(row["FAT_TARIH"]); } catch (Exception ex) { }
                    try { ecayns.SEVK_TARIH = Convert.ToDateTime(row["SEVK_TARIH"]); } catch (Exception ex) { }
                    // The "00:00" fallback applies only when the SAAT column is absent; a null
                    // SAAT becomes "" through ToString.
                    try { ecayns.SAAT = row["SAAT"].ToString(); } catch (Exception ex) { ecayns.SAAT = "00:00"; }
                    try { ecayns.TOPLAM = Convert.ToDecimal(row["TOPLAM"]); } catch (Exception ex) { ecayns.TOPLAM = 0; }
                    try { ecayns.KDV = Convert.ToDecimal(row["KDV"]); } catch (Exception ex) { ecayns.KDV = 0; }
                    try { ecayns.GTOPLAM = Convert.ToDecimal(row["GTOPLAM"]); } catch (Exception ex) { ecayns.GTOPLAM = 0; }
                    try { ecayns.YAZI = row["YAZI"].ToString(); } catch (Exception ex) { }
                    try { ecayns.IL = row["IL"].ToString(); } catch (Exception ex) { }
                    try { ecayns.ILCE = row["ILCE"].ToString(); } catch (Exception ex) { }
                    try { ecayns.odeme_sekli = row["odeme_sekli"].ToString(); } catch (Exception ex) { }
                    try { ecayns.FATURA_TURU = row["FATURA_TURU"].ToString(); } catch (Exception ex) { }
                    try { ecayns.YETKILI = row["YETKILI"].ToString(); } catch (Exception ex) { }
                    try { ecayns.odenen = Convert.ToDecimal(row["odenen"]); } catch (Exception ex) { ecayns.odenen = 0; }
                    try { ecayns.EVRAK_NO = row["EVRAK_NO"].ToString(); } catch (Exception ex) { }
                    try { ecayns.ALINAN = Convert.ToDecimal(row["ALINAN"]); } catch (Exception ex) { ecayns.ALINAN = 0; }
                    try { ecayns.MALIYET = Convert.ToDecimal(row["MALIYET"]); } catch (Exception ex) { ecayns.MALIYET = 0; }
                    try { ecayns.ISKONTO = Convert.ToDecimal(row["ISKONTO"]); } catch (Exception ex) { ecayns.ISKONTO = 0; }
                    // fisno has no fallback, so a null or unconvertible value leaves whatever the
                    // new FaturaCs already held.
                    try { ecayns.fisno = Convert.ToInt32(row["fisno"]); } catch (Exception ex) { }
                    try { ecayns.tel = row["tel"].ToString(); } catch (Exception ex) { }
                    try { ecayns.cep = row["cep"].ToString(); } catch (Exception ex) { }
                    try { ecayns.postakodu = row["postakodu"].ToString(); } catch (Exception ex) { }
                    try { ecayns.CARI_MAIL = row["CARI_MAIL"].ToString(); } catch (Exception ex) { }
                    try { ecayns.sevk_adresi = row["sevk_adresi"].ToString(); } catch (Exception ex) { }
                    try { ecayns.aciklama = row["aciklama"].ToString(); } catch (Exception ex) { }
                    try { ecayns.ticaretsicilno = row["ticaretsicilno"].ToString(); } catch (Exception ex) { }
                    // "Yok" is used only when the column is missing; a null value gives "".
                    try { ecayns.tevkifat_oran = row["tevkifat_oran"].ToString(); } catch (Exception ex) { ecayns.tevkifat_oran = "Yok"; }
                    try { ecayns.tevkifat_tutar = Convert.ToDecimal(row["tevkifat_tutar"]); } catch (Exception ex) { ecayns.tevkifat_tutar = 0; }
                    try { ecayns.otv_tutar = Convert.ToDecimal(row["otv_tutar"]); } catch (Exception ex) { }
                    try { ecayns.cari_kod = row["cari_kod"].ToString(); } catch (Exception ex) { }
                    try { ecayns.faturaResimYolu = row["faturaResimYolu"].ToString(); } catch (Exception ex) { }
                    try { ecayns.eFaturaNo = row["eFaturaNo"].ToString(); } catch (Exception ex) { }
                    try { ecayns.eFaturaSenaryo = row["eFaturaSenaryo"].ToString(); } catch (Exception ex) { }
                    try { ecayns.eFaturaTipi = row["eFaturaTipi"].ToString(); } catch (Exception ex) { }
                    try { ecayns.eFaturaDurum = row["eFaturaDurum"].ToString(); } catch (Exception ex) { }
                    try { ecayns.eFaturaSenaryoTipi = row["eFaturaSenaryoTipi"].ToString(); } catch (Exception ex) { }
                    // Convert.ToBoolean turns any nonzero number into true; a string value must
                    // read "True" or "False", otherwise it throws and the field keeps its prior
                    // value.
                    try { ecayns.eFaturaMailGonderildiMi = Convert.ToBoolean(row["eFaturaMailGonderildiMi"]); } catch (Exception ex) { }
                    try { ecayns.kullaniciAdi = row["kullaniciAdi"].ToString(); } catch (Exception ex) { }
                    try { ecayns.IrsaliyeFaturalandi = Convert.ToBoolean(row["IrsaliyeFaturalandi"]); } catch (Exception ex) { }
                    try { ecayns.ozelAlan1 = row["ozelAlan1"].ToString(); } catch (Exception ex) { }
                    try { ecayns.ozelAlan2 = row["ozelAlan2"].ToString(); } catch (Exception ex) { }
                    try { ecayns.ULKE = row["ULKE"].ToString(); } catch (Exception ex) { }

                    // The four stopaj rate fields are copied as text with no numeric conversion,
                    // so the caller gets exactly what the row holds.
                    try
                    {
                        ecayns.stopajOran1 = row["stopajOran1"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        ecayns.stopajOran2 = row["stopajOran2"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        ecayns.stopajOran3 = row["stopajOran3"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        ecayns.stopajOran4 = row["stopajOran4"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }




                    // The column names here are written "stopajtutar" in lowercase. DataTable
                    // column lookup falls back to a case-insensitive match, so a column named
                    // "stopajTutar1" is still found.
                    try
                    {
                        ecayns.stopajTutar1 = row["stopajtutar1"].ToString();

                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        ecayns.stopajTutar2 = row["stopajtutar2"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        ecayns.stopajTutar3 = row["stopajtutar3"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        ecayns.stopajTutar4 = row["stopajtutar4"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    // The list is always created, so an empty "FAT_ISL" table gives an empty list,
                    // never null.
                    ecayns.faturaIslems = new List<FaturaIslemCs>();
                    foreach (var rowX in tableislem.Rows)
                    {
                        // DataRowCollection enumerates as object, so each row is cast back to
                        // DataRow before its columns are read.
                        DataRow rowIslem = (DataRow)rowX;
                        FaturaIslemCs faturaIslem = new FaturaIslemCs();

                        // Every field assignment below has its own catch, so in practice each row
                        // reaches the Add and the items keep the table's row order.
                        try
                        {

                            try { faturaIslem.ID = Convert.ToInt32(rowIslem["ID"]); } catch (Exception ex) { }
                            try { faturaIslem.FAT_ID = Convert.ToInt32(rowIslem["FAT_ID"]); } catch (Exception ex) { }
                            try { faturaIslem.URUN_KODU = rowIslem["URUN_KODU"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.BARKOD = rowIslem["BARKOD"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.AD = rowIslem["AD"].ToString(); } catch (Exception ex) { }
                            // Amounts and rates in this block fall back to 0, so later arithmetic
                            // on them does not meet an unset or failed value.
                            try { faturaIslem.MIKTAR = Convert.ToDecimal(rowIslem["MIKTAR"]); } catch (Exception ex) { faturaIslem.MIKTAR = 0; }
                            try { faturaIslem.BRFIYAT = Convert.ToDecimal(rowIslem["BRFIYAT"]); } catch (Exception ex) { faturaIslem.BRFIYAT = 0; }
                            try { faturaIslem.TOPFIYAT = Convert.ToDecimal(rowIslem["TOPFIYAT"]); } catch (Exception ex) { faturaIslem.TOPFIYAT = 0; }
                            try { faturaIslem.gtopfiyat = Convert.ToDecimal(rowIslem["gtopfiyat"]); } catch (Exception ex) { faturaIslem.gtopfiyat = 0; }
                            try { faturaIslem.kdv_tutar = Convert.ToDecimal(rowIslem["kdv_tutar"]); } catch (Exception ex) { faturaIslem.kdv_tutar = 0; }
                            try { faturaIslem.kdv_oran = Convert.ToInt32(rowIslem["kdv_oran"]); } catch (Exception ex) { faturaIslem.kdv_oran = 0; }
                            try { faturaIslem.iskonto_oran = Convert.ToInt32(rowIslem["iskonto_oran"]); } catch (Exception ex) { faturaIslem.iskonto_oran = 0; }
                            try { faturaIslem.iskonto_tutar = Convert.ToDecimal(rowIslem["iskonto_tutar"]); } catch (Exception ex) { faturaIslem.iskonto_tutar = 0; }
                           
                            // The bare catch behaves like the others: any failure sets STOK_ID to
                            // 0.
                            try { faturaIslem.STOK_ID = Convert.ToInt32(rowIslem["STOK_ID"]); } catch { faturaIslem.STOK_ID = 0; }
                            try { faturaIslem.maliyet = Convert.ToDecimal(rowIslem["maliyet"]); } catch (Exception ex) { faturaIslem.maliyet = 0; }
                            try { faturaIslem.iskonto_oran = Convert.ToInt32(rowIslem["iskonto_oran"]); } catch (Exception ex) { faturaIslem.iskonto_oran = 0; }
                            try { faturaIslem.iskonto_tutar = Convert.ToDecimal(rowIslem["iskonto_tutar"]); } catch (Exception ex) { faturaIslem.iskonto_tutar = 0; }
                            try { faturaIslem.birim = rowIslem["birim"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.depo_id = Convert.ToInt32(rowIslem["depo_id"]); } catch (Exception ex) { faturaIslem.depo_id = 0; }
                            try { faturaIslem.otv_tutar = Convert.ToDecimal(rowIslem["otv_tutar"]); } catch (Exception ex) { faturaIslem.otv_tutar = 0; }
                            try { faturaIslem.otv_oran = Convert.ToInt32(rowIslem["otv_oran"]); } catch (Exception ex) { faturaIslem.otv_oran = 0; }

                            try { faturaIslem.otv_kodu = rowIslem["otv_kodu"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.otv_adi = rowIslem["otv_adi"].ToString(); } catch (Exception ex) { }
                            // On the item the tevkifat rate is an integer, while on the header it
                            // is kept as a string.
                            try { faturaIslem.tevkifat_oran = Convert.ToInt32(rowIslem["tevkifat_oran"]); } catch (Exception ex) { }
                            try { faturaIslem.tevkifat_kodu = rowIslem["tevkifat_kodu"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.tevkifat_adi = rowIslem["tevkifat_adi"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.tevkifat_tutar = Convert.ToDecimal(rowIslem["tevkifat_tutar"]); } catch (Exception ex) { }
                            try { faturaIslem.kdv_muafiyet_adi = rowIslem["kdv_muafiyet_adi"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.kdv_muafiyet_kodu = rowIslem["kdv_muafiyet_kodu"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.stokRafi = rowIslem["stokRafi"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.kdv_durum = rowIslem["kdv_durum"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.stokOzelKod1 = rowIslem["stokOzelKod1"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.stokOzelKod2 = rowIslem["stokOzelKod2"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.stokOzelKod3 = rowIslem["stokOzelKod3"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.stokOzelKod4 = rowIslem["stokOzelKod4"].ToString(); } catch (Exception ex) { }

                            try { faturaIslem.lot_id = Convert.ToInt32(rowIslem["lot_id"]); } catch (Exception ex) { }
                            try { faturaIslem.GonderilmeSekliAdi = rowIslem["GonderilmeSekliAdi"].ToString(); } catch (Exception ex) { }

                            try { faturaIslem.GonderilmeSekliKodu = rowIslem["GonderilmeSekliKodu"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.GtipNo = rowIslem["GtipNo"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.TeslimSartiAdi = rowIslem["TeslimSartiAdi"].ToString(); } catch (Exception ex) { }
                            try { faturaIslem.TeslimSartiKodu = rowIslem["TeslimSartiKodu"].ToString(); } catch (Exception ex) { }

                            ecayns.faturaIslems.Add(faturaIslem);
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    return ecayns;

                }
                // Reached only when "FATURA" exists but has no rows, so callers must check for
                // null.
                return null;
            }
            catch (Exception e)
            {

                // A bare throw rethrows the original exception and keeps its stack trace.
                throw;
            }
        }
        /// <summary>
        /// Copies the first row of the table into the gonderici-prefixed fields, with no per-field
        /// guards. An empty table throws IndexOutOfRangeException at Rows[0], and a missing column
        /// throws ArgumentException. A DBNull value becomes "".
        /// </summary>
        public static FirmaBilgileriCs FirmaBilgileriCsDondur(DataTable bilgiler)
        {
            FirmaBilgileriCs ecayns = new FirmaBilgileriCs();
            DataRow row = bilgiler.Rows[0];
            //Göndericinin firmasına ait alanlar
            {
                ecayns.gondericiVkn = row["vergi_no"].ToString();  //Firmanın vergi numarası
                ecayns.gondericiUnvan = row["sirket_unvan"].ToString(); //Firmanın unvanı
                ecayns.gondericimersisNo = row["mersisNo"].ToString(); //Mersis numarası
                ecayns.gondericiticaretSicilNo = row["ticaretSicilNo"].ToString(); //ticaretSicilNo
                ecayns.gondericiIl = row["sehir"].ToString(); //Firma sehir
                ecayns.gondericiCaddeSokak = row["sirket_adres"].ToString(); //Firma Adresi
                ecayns.gondericiUlke = row["ulke"].ToString(); //Firma ulkesi
                ecayns.gondericiKapiNo = row["kapiNo"].ToString(); //Kapı numarası
                ecayns.gondericiIlce = row["ilce"].ToString(); //Firma ilce
                ecayns.gondericiMail = row["email"].ToString(); //Firma Email
                ecayns.gondericiTelefon = row["sabit_tel"].ToString(); //Firma Sabıt Telefonu
                ecayns.gondericiAdSoyad = row["ad_soyad"].ToString(); //Firma yetkilisi adı soyadı
                ecayns.gondericiVergiDairesi = row["vergi_dairesi"].ToString(); //Firma Vergi Dairesi
            }
            return ecayns;
        }
        /// <summary>
        /// Returns 0 when there is no connection, no newer version, or any error, 1 when a newer
        /// version exists for this program type, and 2 when, in addition, any of those newer rows
        /// has versiyonZorunlu=1.
        /// </summary>
        public static int ProgramGuncellemeVarmi()
        {
            // Any exception in this block, such as an unreachable feed, a missing "versiyon" table
            // or an installed version absent from the list, ends in the catch and returns 0. That
            // result looks the same as "no update".
            try
            {
                int cevap = 0;
                if (InternetKontrol())
                {
                    // The version list is read from the location in GuncellemeYolu. Setting
                    // XmlResolver to null stops the reader from fetching external DTDs or entities
                    // that the document refers to.
                    XmlTextReader docx = new XmlTextReader(GuncellemeYolu);
                    docx.XmlResolver = null;
                    DataSet dataSet = new DataSet();

                    dataSet.ReadXml(docx);
                    DataTable data = dataSet.Tables["versiyon"];

                    string versionim = Properties.Settings.Default.Versiyon;

                    // Finds the row for the installed version and this program type. If none
                    // matches, drx is empty, drx[0] throws and the method returns 0.
                    DataRow[] drx = data.Select("No='" + versionim + "'  and programTur='" + ProgramTuru.ToString() + "'");

                    // The value in the third column of the matched row becomes the threshold that
                    // the next filter compares against versiyonSira.
                    string versionSira = drx[0][2].ToString();

                    // Counts the rows for this program type whose versiyonSira is above the
                    // installed one. For example, with the installed row at 5 and rows 6 and 7 for
                    // the same type, adet is 2 and cevap becomes 1. If either of those rows has
                    // versiyonZorunlu=1, cevap becomes 2.
                    int adet = data.Select("versiyonSira>" + versionSira + " and programTur = '" + ProgramTuru.ToString() + "'").Count();

                    if (adet > 0)
                    {

                        DataTable dtGuncVersion = data.Select("versiyonSira>" + versionSira + " and programTur = '" + ProgramTuru.ToString() + "'").CopyToDataTable();
                        cevap = 1;
                        if (dtGuncVersion.Select("versiyonZorunlu=1 and programTur = '" + ProgramTuru.ToString() + "'").Count() > 0)
                        {
                            dtGuncVersion = dtGuncVersion.Select("versiyonZorunlu=1 and programTur = '" + ProgramTuru.ToString() + "'").CopyToDataTable();
                            cevap = 2;
                        }
                    }
                }
                return cevap;
            }
            catch (Exception)
            {
                return 0;

            }
        }
        /// <summary>
        /// Runs "show tables" through goster and looks for a row whose first column equals
        /// tabloAdi. It stops at the first match.
        /// </summary>
        public static bool tabloVarmi(string tabloAdi)
        {
            string[] datalar = { null, null, null, "TABLE" };
            DataTable dt = goster("show tables", false).Tables[0];
            bool varmi = false;
            foreach (DataRow row in dt.Rows)
            {
                // The comparison is exact and case-sensitive, so "Kasalar" does not match a table
                // listed as "kasalar".
                if (row[0].ToString() == tabloAdi)
                {
                    varmi = true;
                    break;
                }
            }
            return varmi;
        }
        /// <summary>
        /// Startup check: if the "kasalar" table is missing, it tells the user to ask for a
        /// database update and exits the application. It then tries to add a column to
        /// efaturaayari.
        /// </summary>
        public static void OnlineGuncellemeYap()
        {
            try
            {
                if (!tabloVarmi("kasalar"))
                {
                    MessageBox.Show("Veritabanınız güncel değildir. Lütfen müşteri hizmetlerini arayıp güncelleme isteyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Application.Exit returns to this method, so the ALTER step below still runs
                    // before the application closes.
                    Application.Exit();
                }

                try
                {
                    // The ALTER has its own empty catch, so a failure such as the column already
                    // existing on a later start is ignored. This lets the step run on every start.
                    calistir("ALTER TABLE efaturaayari ADD COLUMN ixviviasyonTur VARCHAR(255)", "", false, true);
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                // Any other error is shown in full, including the stack trace.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Runs a parameterized non-query and returns the generated id, also storing it in
        /// sonKayitId. On MySQL with no network, and when LocalMi is not set, it warns the user,
        /// closes the form named "AnaForm" and returns 0 without running anything.
        /// </summary>
        public static long ParametreliCalistir(string sql, List<SQLParametre> parametreler)
        {
            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                long id = 0;
                if (!NetworkInterface.GetIsNetworkAvailable() && Properties.Settings.Default.LocalMi != true)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                else
                {
                    MySqlCommand cmd = new MySqlCommand(sql, (MySqlConnection)baglanti);
                    // The shared connection is closed first if it is open, so every call starts on
                    // a freshly opened connection.
                    if (cmd.Connection.State == ConnectionState.Open)
                    {
                        cmd.Connection.Close();
                    }
                    cmd.Connection.Open();

                    for (int i = 0; i < parametreler.Count; i++)
                    {
                        // Parameters are added in list order, using each entry's name and value.
                        cmd.Parameters.AddWithValue(parametreler[i].ParametreAdi, parametreler[i].ParametreDeger);
                    }

                    cmd.ExecuteNonQuery();
                    // Convert.ToInt32 throws OverflowException if the id exceeds Int32.MaxValue;
                    // in that case id is never assigned.
                    sonKayitId = Convert.ToInt32(cmd.LastInsertedId);
                    id = cmd.LastInsertedId;
                    cmd.Connection.Close();
                }
                return id;

            }
            else
            {
                if (Properties.Settings.Default.DEBUGDB)
                {
                    Console.WriteLine(@sql);
                }
                if (Properties.Settings.Default.DEBUGDB)
                {
                    Console.WriteLine(@sql);
                }
                if (baglanti.State.ToString() == "Open")
                {
                    baglanti.Close();
                }
                // OleDb binds parameters by position, not by name, so the list order must match
                // the order of the placeholders in sql.
                OleDbCommand cmd = new OleDbCommand(sql, (OleDbConnection)baglanti);
                cmd.Connection.Open();
                for (int i = 0; i < parametreler.Count; i++)
                {
                    cmd.Parameters.AddWithValue(parametreler[i].ParametreAdi, parametreler[i].ParametreDeger);
                }

                cmd.ExecuteNonQuery();

                // @@Identity is per connection, so it has to run on this same open connection and
                // before the Close below. The (int) cast expects the scalar to come back as Int32.
                cmd.CommandText = "Select @@Identity";
                sonKayitId = ((int)cmd.ExecuteScalar());

                baglanti.Close();
                LogKaydet(@sql, "0", true);
                return sonKayitId;

            }
        }
        /// <summary>
        /// Runs a parameterized query and returns its rows as a DataTable. On MySQL with no
        /// network, and when LocalMi is not set, it closes "AnaForm" and returns an empty table.
        /// Connection handling follows ParametreliCalistir: close if open, reopen, fill, close.
        /// </summary>
        public static DataTable ParametreliGoster(string sql, List<SQLParametre> parametreler)
        {
            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                DataTable newDt = new DataTable();
                if (!NetworkInterface.GetIsNetworkAvailable() && Properties.Settings.Default.LocalMi != true)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                else
                {
                    MySqlCommand cmd = new MySqlCommand(sql, (MySqlConnection)baglanti);
                    if (cmd.Connection.State == ConnectionState.Open)
                    {
                        cmd.Connection.Close();
                    }
                    cmd.Connection.Open();

                    for (int i = 0; i < parametreler.Count; i++)
                    {
                        cmd.Parameters.AddWithValue(parametreler[i].ParametreAdi, parametreler[i].ParametreDeger);
                    }

                    MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                    da.Fill(newDt);
                    // sonKayitId is overwritten here even for plain SELECT statements, using
                    // whatever LastInsertedId reports.
                    sonKayitId = Convert.ToInt32(cmd.LastInsertedId);
                    cmd.Connection.Close();
                }
                return newDt;
            }
            else
            {
                if (Properties.Settings.Default.DEBUGDB)
                {
                    Console.WriteLine(@sql);
                }
                
                // For OleDb the SQL is first rewritten by sqlDuzeltAccessCalistir. Then every '#'
                // becomes a single quote, unless the text contains "users" anywhere. For example,
                // "WHERE a = #x#" becomes "WHERE a = 'x'". The Contains check is case-sensitive,
                // so "USERS" does not skip the replacement.
                sql = sqlDuzeltAccessCalistir(@sql);
                if (!sql.Contains("users"))
                    sql = sql.Replace("#", "'").Replace("#","'");
                if (Properties.Settings.Default.DEBUGDB)
                {
                    Console.WriteLine(@sql);
                }

                if (baglanti.State.ToString() == "Open")
                {
                    baglanti.Close();
                }

                OleDbCommand cmd = new OleDbCommand(sql, (OleDbConnection)baglanti);
                cmd.Connection.Open();

                for (int i = 0; i < parametreler.Count; i++)
                {
                    cmd.Parameters.AddWithValue(parametreler[i].ParametreAdi, parametreler[i].ParametreDeger);
                }
                var da = new OleDbDataAdapter(cmd);
                var dataTable = new DataTable();
                da.Fill(dataTable);
                baglanti.Close();
                LogKaydet(@sql, "", true);
                return dataTable;

            }

        }
        /// <summary>
        /// Runs each statement in array order on one open connection, with no transaction. If one
        /// statement throws, the ones before it have already run and the rest are skipped. After
        /// each statement progressBar.Value goes up by one, so Maximum must leave room for every
        /// statement or setting Value throws ArgumentOutOfRangeException.
        /// </summary>
        public static void CokluCalistir(String[] sqller, ProgressBar progressBar)
        {
            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                long id = 0;
                if (!NetworkInterface.GetIsNetworkAvailable() && Properties.Settings.Default.LocalMi != true)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                else
                {
                    MySqlCommand cmd = new MySqlCommand("", (MySqlConnection)baglanti);
                    if (cmd.Connection.State == ConnectionState.Open)
                    {
                        cmd.Connection.Close();
                    }
                    cmd.Connection.Open();

                    foreach (var sqlx in sqller)
                    {
                        // Application.DoEvents lets other UI handlers run, and they may close the
                        // shared connection, so its state is checked before each statement.
                        if (cmd.Connection.State != ConnectionState.Open)
                        {
                            cmd.Connection.Open();
                        }
                        cmd.CommandText = sqlx;
                        cmd.ExecuteNonQuery();
                        // Pumping messages between statements keeps the form responsive and lets
                        // the progress bar repaint.
                        Application.DoEvents();
                        progressBar.Value++;
                    }

                    // Only the id left by the last statement is kept.
                    sonKayitId = Convert.ToInt32(cmd.LastInsertedId);
                    id = cmd.LastInsertedId;
                    cmd.Connection.Close();
                }
            }
            else
            {
                if (baglanti.State.ToString() == "Open")
                {
                    baglanti.Close();
                }
                OleDbCommand cmd = new OleDbCommand("", (OleDbConnection)baglanti);
                cmd.Connection.Open();
                foreach (var sql in sqller)
                {
                    // currentSQL holds the statement being run, so after an exception it still
                    // names the statement that failed.
                    currentSQL = sql;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    Application.DoEvents();
                    progressBar.Value++;
                }
                // @@Identity is read once after the loop, so it reflects the last insert on this
                // connection.
                cmd.CommandText = "Select @@Identity";
                sonKayitId = ((int)cmd.ExecuteScalar());
                baglanti.Close();
            }
        }
        /// <summary>
        /// Builds a LogHata from the exception, the machine and the signed-in user, and sends it
        /// through HataLog.hataKaydetV2 when InternetKontrol reports a connection. A failed send is
        /// caught and not rethrown.
        /// </summary>
        public static void hataKaydet(Exception _exception)
        {

            HataLog _log = new HataLog();
            LogHata _hata = new LogHata();
            Assembly assembly = Assembly.GetExecutingAssembly();
            var assemblyTitle = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0] as AssemblyTitleAttribute;

            // GetBaseException returns the exception itself when there is no inner exception, so
            // Aciklama always holds text. HataDetay is "Bulunamadi" only when InnerException is
            // null. ProgramVersiyon appends the assembly title from its last "v": a title
            // "Muhasebe v2.1" gives the setting value followed by " - v2.1". A title without "v"
            // makes Substring(-1) throw.
            _hata = new LogHata()
            {
                Aciklama = _exception.GetBaseException() == null ? "Bulunamadi" : _exception.GetBaseException().ToString(),
                HataDetay = _exception.InnerException == null ? "Bulunamadi" : _exception.GetBaseException().ToString(),
                HataTip = _exception.GetType().Name,
                HedefKlasor = _exception.StackTrace == null ? "Bulunamadi" : _exception.StackTrace,
                IpAdres = IpAdres,
                IsletimVersiyon = Environment.OSVersion.ToString(),
                Kullanici_Adi = kullanici_kullanici,
                Kullanici_Id = kullanici_id,
                MacAdres = MacAdresi,
                MakineAd = Environment.MachineName,
                Mesaj = _exception.Message == null ? "Bulunamadi" : _exception.Message,
                ProgramTuru = EnumCeviri.EnumToString(ProgramTuru),
                ProgramVersiyon = Properties.Settings.Default.Versiyon + " - " + assemblyTitle.Title.Substring(assemblyTitle.Title.LastIndexOf("v")),
                Versiyon = (Environment.Is64BitOperatingSystem ? "x64" : "x86"),
                Tarih = DateTime.Now,
                VergiNo = vergi_no,
                FirmaAdi = firma_FirmaAdiLog
            };
            // deneme becomes true when the record was not sent, either because there is no
            // connection or because the send threw.
            bool deneme = false;
            if (InternetKontrol())
            {
                try
                {
                    // The IP address set above is replaced with ModemIp just before sending.
                    _hata.IpAdres = VeriServisleri.ModemIp;
                    _log.hataKaydetV2(_hata);
                }
                catch
                {
                    deneme = true;
                }
            }
            else
            {
                deneme = true;
            }
            if (deneme)
            {
            }
        }
        public static void calistir<T>(string sql, T nesne)
        {


            if (baglanti.State.ToString() != "Open")
            {
                baglanti.Open();
            }
            // For a class instance, TarihDuzelt changes the caller's own object, so the caller
            // sees the adjusted dates after this call.
            nesne = TarihDuzelt(nesne);
            var rowsAffected = baglanti.Execute(@sql, nesne);

            sonKayitId = baglanti.Query<int>("Select @@Identity").Single();

            baglanti.Close();
        }


        /// <summary>
        /// Replaces each public property whose type name is exactly "DateTime" with the result of
        /// EnumCeviri.MilisaniyeSil. A DateTime? property has the type name "Nullable`1", so it is
        /// skipped. A DateTime property without a setter makes SetValue throw. A null nesne throws
        /// at GetType.
        /// </summary>
        public static T TarihDuzelt<T>(T nesne)
        {
            foreach (var prop in nesne.GetType().GetProperties())
            {
                if (prop.PropertyType.Name == "DateTime")
                {
                    var data = (DateTime)prop.GetValue(nesne);
                    prop.SetValue(nesne, EnumCeviri.MilisaniyeSil(data));
                }
            }
            return nesne;
        }

        /// <summary>
        /// Maps each result row to a T through Dapper and returns the rows as a list. The Access
        /// rewrite via sqlDuzeltAccess happens only when there is no parameter object, so
        /// parameterized queries reach the database unchanged. Dapper opens a closed connection for
        /// the query and closes it again afterwards.
        /// </summary>
        public static List<T> goster<T>(string sql, object parametre = null) where T : class
        {

            if (parametre == null)
            {
                if (veritabaniTuru == VeritabaniTuru.Access)
                {
                    sql = sqlDuzeltAccess(sql);
                }
            }


            return baglanti.Query<T>(@sql, parametre).ToList();
        }

        /// <summary>
        /// Same query path as goster, but the rows are Dapper dynamic rows, returned as an object
        /// that holds the list. No Access rewrite is applied.
        /// </summary>
        public static object gosterD(string sql, object parametre = null)
        {
            return baglanti.Query(@sql, parametre).ToList();
        }
    }
}
