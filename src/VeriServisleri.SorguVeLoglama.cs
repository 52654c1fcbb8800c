/*
 * Builds, rewrites and runs SQL against either MySQL or an OleDb/Jet database, chosen by the
 * shared veritabaniTuru field, and records executed statements in the kullanici_islemler table.
 * SQLSayfali and sayfaliSQLOlustur add paging to query text. sqlDuzeltAccess and
 * sqlDuzeltAccessCalistir translate MySQL-style text into Jet syntax before it is run. goster,
 * DataReaderDondur and calistir open the shared connections baglanti, baglanti2 and
 * baglantiFirmaOlustur, execute, and close them. calistir stores the new row id in the shared
 * sonKayitId field and LogKaydet then writes it into the log row, so logging must follow the
 * command; the remaining helpers format dates, spell amounts in Turkish words, compute a customer
 * balance into shared fields and look up single values.
 */
using System;
using System.Collections.Generic;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.ServiceModel;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>
        /// Returns sql unchanged unless SayfalamaAyarlari.sayfala is set. Otherwise it adds keyset
        /// paging on the id column: a comparison against SayfalamaAyarlari.index, an id sort key,
        /// and a row cap of SayfalamaAyarlari.boyut, written as LIMIT for MySQL and as TOP for the
        /// other database.
        /// </summary>
        public static string SQLSayfali(string sql)
        {

            if (!SayfalamaAyarlari.sayfala)
            {
                return sql;
            }
            else
            {
                // Clearing the flag makes paging a one-shot setting: only this call pages, and
                // later calls return their SQL untouched until something sets sayfala again.
                SayfalamaAyarlari.sayfala = false;

                if (veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    // Forward pages take ids above the index and backward pages take ids below it;
                    // for example, index 500 going forward gives "id > 500".
                    string tip = ">"; if (!SayfalamaAyarlari.ileriMi) tip = "<";
                    if (sql.ToLower().Contains("where"))
                    {
                        // The text goes right after the last "where" (+5 skips the keyword), so
                        // the existing condition becomes "where id > 500 and <old condition>".
                        sql = sql.Insert(sql.ToLower().LastIndexOf("where") + 5, " id " + tip + " " + SayfalamaAyarlari.index + " and");
                    }
                    else
                    {
                        // With no where clause, the condition goes one character before "order",
                        // which puts it ahead of the space that precedes the keyword, or else at
                        // the end of the text.
                        if (sql.ToLower().Contains("order"))
                            sql = sql.Insert(sql.ToLower().LastIndexOf("order") - 1, " where id " + tip + " " + SayfalamaAyarlari.index + " ");
                        else
                            sql += " where id " + tip + " " + SayfalamaAyarlari.index + " ";
                    
                    }

                    // Backward pages sort by id descending so the row cap keeps the rows nearest
                    // the index. The id key is inserted first, after "order by " (+9 covers the
                    // keyword and its trailing space), ahead of any existing sort keys.
                    if (!SayfalamaAyarlari.ileriMi)
                    {
                        if (sql.ToLower().Contains("order"))
                            sql = sql.Insert(sql.ToLower().LastIndexOf("order by") + 9, "id desc,");
                        else
                            sql += " order by id desc";
                    }
                    else
                    {
                        if (sql.ToLower().Contains("order"))
                            sql = sql.Insert(sql.ToLower().LastIndexOf("order by") + 9, "id asc,");
                        else
                            sql += " order by id asc";
                    }
                        
                    // Worked example: "select * from stok" going forward with index 500 and boyut
                    // 50 becomes "select * from stok where id > 500  order by id asc limit 50".
                    return sql + " limit " + SayfalamaAyarlari.boyut;
                }
                else
                {
                    string tip = ">"; if (!SayfalamaAyarlari.ileriMi) tip = "<";
                    if (sql.ToLower().Contains("where"))
                    {
                        sql = sql.Insert(sql.ToLower().LastIndexOf("where"), " id " + tip + " " + SayfalamaAyarlari.index + " ");
                    }
                    else
                    {
                        if (sql.ToLower().Contains("order"))
                            sql = sql.Insert(sql.ToLower().LastIndexOf("order") - 1, " where id " + tip + " "  + SayfalamaAyarlari.index + " ");
                        else
                            sql += " where id " + tip + " " + SayfalamaAyarlari.index + " ";

                    }
                    if (!SayfalamaAyarlari.ileriMi)
                    {
                        if (sql.ToLower().Contains("order"))
                            sql = sql.Insert(sql.ToLower().LastIndexOf("order by") + 9, "id desc,");
                        else
                            sql += " order by id desc";
                    }
                    else
                    {
                        if (sql.ToLower().Contains("order"))
                            sql = sql.Insert(sql.ToLower().LastIndexOf("order by") + 9, "id asc,");
                        else
                            sql += " order by id asc";
                    }
                    // Caps the rows by inserting "top n " seven characters after the first
                    // "select", so "select * from t" with boyut 50 becomes "select top 50 * from
                    // t".
                    return sql.Insert(sql.ToLower().IndexOf("select") + 7, "top " + SayfalamaAyarlari.boyut + " ");
                }
            }
        }

        /// <summary>
        /// Builds a nested TOP query. The innermost select takes the first sayfaSayisi*sayfaBoyutu
        /// keys of column {3} in ascending order, the middle select keeps the last sayfaBoyutu of
        /// those by re-sorting descending, and the outer select returns the requested columns for
        /// those keys. For example, size 20 and page 3 gives inner top 60 and middle top 20, which
        /// are keys 41 to 60.
        /// </summary>
        public static string sayfaliSQLOlustur(string sutunlar, string tabloAdi, string kosul, string OrderBy, int sayfaBoyutu, int sayfaSayisi)
        {
            StringBuilder SQL = new StringBuilder();

            SQL.Append("select {0} from {1}");
            SQL.Append(" where {3} in (");
            SQL.Append("select top {4} sub.{3}");
            SQL.Append("    from (");
            SQL.Append("          select top {5} tab.{3}");
            SQL.Append("          from {1} tab");
            SQL.Append("          where {2}");
            SQL.Append("          order by tab.{3}");
            SQL.Append("    ) sub");
            SQL.Append("    order by sub.{3} desc");
            SQL.Append(")");
            SQL.Append("order by {3}");

            // Placeholders in order: {0} column list, {1} table, {2} filter condition, {3} key
            // column used for ordering, {4} page size, {5} size times page count.
            return string.Format(SQL.ToString(), sutunlar, tabloAdi, kosul, OrderBy, sayfaBoyutu, sayfaSayisi * sayfaBoyutu);
        }

        /// <summary>
        /// The data adapter opens conn itself if it is closed and fills a new DataTable with the
        /// query result.
        /// </summary>
        public static DataTable gosterConnectionli(string sql, OleDbConnection conn)
        {
            OleDbDataAdapter adt = new OleDbDataAdapter(sql, conn);

            DataTable daset = new DataTable();

            adt.Fill(daset);
            // Closes the class-level baglanti connection, not the conn argument, before the table
            // is returned.
            VeriServisleri.baglanti.Close();
            return daset;
        }


        /// <summary>
        /// Rewrites MySQL-style SQL into Jet syntax with plain, case-sensitive string replacements,
        /// so only the exact spellings listed here are converted.
        /// </summary>
        public static string sqlDuzeltAccess(string sql)
        {
            sql = sql.Replace("REPLACE(adet, ',', '.')", "adet");
            sql = sql.Replace("replace(adet, ',', '.')", "adet");
            sql = sql.Replace("replace( adet, ',', '.')", "adet");
            sql = sql.Replace("REPLACE( adet, ',', '.')", "adet");
            sql = sql.Replace("replace( adet,',','.')", "adet");
            // Jet uses IIF for inline conditionals where MySQL uses IF.
            sql = sql.Replace("IF(", "IIF(");
            sql = sql.Replace("ID > 0", "1=1");
            // The match collection is computed once on the original text, so there are as many
            // passes as there were quoted dates. Each pass finds the leftmost date still wrapped
            // in single quotes and rewrites '#…#' to a bare #…# literal, which Jet reads as a
            // date.
            foreach (Match m in Regex.Matches(sql, @"\'#\d+[/]\d+[/]\d+#\'"))
            {
                Match match = Regex.Match(sql, @"\'#\d+[/]\d+[/]\d+#\'");
                int matchLength = match.Length;
                string rep = match.Value.Trim('\'');
                sql = sql.Remove(match.Index, matchLength);
                sql = sql.Insert(match.Index, rep);

            }
            // Same quote stripping for date literals that also carry an hour:minute:second part.
            foreach (Match m in Regex.Matches(sql, @"\'#\d+[/]\d+[/]\d+ \d+:\d+:\d+#\'"))
            {
                Match match = Regex.Match(sql, @"\'#\d+[/]\d+[/]\d+ \d+:\d+:\d+#\'");
                int matchLength = match.Length;
                string rep = match.Value.Trim('\'');
                sql = sql.Remove(match.Index, matchLength);
                sql = sql.Insert(match.Index, rep);
 
            }

            // "LIMIT 100" is handled before "LIMIT 1" because the shorter text is a prefix of the
            // longer one. Inserting at index 6 assumes the statement starts with the six letters
            // of "select", so "select * from t limit 100" becomes "select TOP 100  * from t ".
            if (sql.Contains("LIMIT 100") || sql.Contains("limit 100"))
            {
                sql = sql.Replace("LIMIT 100", "");
                sql = sql.Replace("limit 100", "");
                sql = sql.Insert(6, " TOP 100 ");
            }
            if (sql.Contains("LIMIT 1") || sql.Contains("limit 1") || sql.Contains("Limit 1"))
            {
                sql = sql.Replace("LIMIT 1", "");
                sql = sql.Replace("limit 1", "");
                sql = sql.Replace("Limit 1", "");
                sql = sql.Insert(6, " TOP 1 ");
            }
            // Statements that already contain union all are skipped; otherwise the lowercase form
            // is converted if present, else the uppercase one. UNION ALL keeps duplicate rows
            // instead of removing them.
            if (!sql.ToLower().Contains("union all"))
            {
                if (sql.Contains("union"))
                {
                    sql = sql.Replace("union", "UNION ALL");
                }
                else if (sql.Contains("UNION"))
                {
                    sql = sql.Replace("UNION", "UNION ALL");
                }
            }
            // MySQL's FORMAT(x,2) means two decimals with grouping; Jet's FORMAT takes a mask
            // string, so the number becomes the '#,##0.00' pattern.
            sql = sql.Replace("FORMAT(s_fiyat,2)", "FORMAT(s_fiyat,'#,##0.00')");
            sql = sql.Replace("FORMAT(a_fiyat,2)", "FORMAT(a_fiyat,'#,##0.00')");
            // Together with dropping "as UNSIGNED" below, CAST(x as UNSIGNED) becomes CDbl(x ), a
            // numeric conversion Jet understands.
            sql = sql.Replace("CAST(", "CDbl(");
            sql = sql.Replace("cast(", "CDbl(");
            sql = sql.Replace("as UNSIGNED", "");
            sql = sql.Replace("as unsigned", "");




            
            return sql;
        }

        /// <summary>
        /// Narrower translation used by calistir for statements that are executed, not read. It
        /// keeps the date, LIMIT, UNION, FORMAT and CAST rewrites but lacks the IF-to-IIF step, the
        /// spaced and lowercase REPLACE variants, and the "Limit 1" spelling.
        /// </summary>
        public static string sqlDuzeltAccessCalistir(string sql)
        {
            sql = sql.Replace("REPLACE(adet, ',', '.')", "adet");
            sql = sql.Replace("ID > 0", "1=1");
            foreach (Match m in Regex.Matches(sql, @"\'#\d+[/]\d+[/]\d+#\'"))
            {
                Match match = Regex.Match(sql, @"\'#\d+[/]\d+[/]\d+#\'");
                int matchLength = match.Length;
                string rep = match.Value.Trim('\'');
                sql = sql.Remove(match.Index, matchLength);
                sql = sql.Insert(match.Index, rep);

            }
            foreach (Match m in Regex.Matches(sql, @"\'#\d+[/]\d+[/]\d+ \d+:\d+:\d+#\'"))
            {
                Match match = Regex.Match(sql, @"\'#\d+[/]\d+[/]\d+ \d+:\d+:\d+#\'");
                int matchLength = match.Length;
                string rep = match.Value.Trim('\'');
                sql = sql.Remove(match.Index, matchLength);
                sql = sql.Insert(match.Index, rep);

            }

            if (sql.Contains("LIMIT 100") || sql.Contains("limit 100"))
            {
                sql = sql.Replace("LIMIT 100", "");
                sql = sql.Replace("limit 100", "");
                sql = sql.Insert(6, " TOP 100 ");
            }
            if (sql.Contains("LIMIT 1") || sql.Contains("limit 1"))
            {
                sql = sql.Replace("LIMIT 1", "");
                sql = sql.Replace("limit 1", "");
                sql = sql.Insert(6, " TOP 1 ");
            }
            if (!sql.ToLower().Contains("union all"))
            {
                if (sql.Contains("union"))
                {
                    sql = sql.Replace("union", "UNION ALL");
                }
                else if (sql.Contains("UNION"))
                {
                    sql = sql.Replace("UNION", "UNION ALL");
                }
            }
            sql = sql.Replace("FORMAT(s_fiyat,2)", "FORMAT(s_fiyat,'#,##0.00')");
            sql = sql.Replace("FORMAT(a_fiyat,2)", "FORMAT(a_fiyat,'#,##0.00')");
            sql = sql.Replace("CAST(", "CDbl(");
            sql = sql.Replace("cast(", "CDbl(");
            sql = sql.Replace("as UNSIGNED", "");
            sql = sql.Replace("as unsigned", "");




            return sql;
        }

        /// <summary>
        /// For MySQL, or when EfaturaTarihi is set, returns yyyy-MM-dd text; basbit "bas" appends
        /// 00:00:00 and "bit" appends 23:59:59 to bound a whole day. Otherwise it returns a
        /// #-wrapped Jet literal, month first with a time for bas and bit, and day first for the
        /// plain form.
        /// </summary>
        public static string tarihFormatla(DateTime dt, string basbit = "", bool EfaturaTarihi = false)
        {
            if (veritabaniTuru == VeritabaniTuru.Mysql | EfaturaTarihi)
            {
                if (basbit == "bas") return String.Format("{0:yyyy-MM-dd 00:00:00}", dt).Replace(".", "/");
                else if (basbit == "bit") return String.Format("{0:yyyy-MM-dd 23:59:59}", dt).Replace(".", "/");
                else return String.Format("{0:yyyy-MM-dd}", dt).Replace(".", "/");
            }
            else
            {
                // In custom formats "/" prints the current culture's date separator, such as a dot
                // under tr-TR, and the Replace turns it back into a slash.
                if (basbit == "bas") return "#" + String.Format("{0:MM/dd/yyyy 00:00:00}", dt).Replace(".", "/") + "#";
                else if (basbit == "bit") return "#" + String.Format("{0:MM/dd/yyyy 23:59:59}", dt).Replace(".", "/") + "#";
                else return "#" + String.Format("{0:dd/MM/yyyy}", dt).Replace(".", "/") + "#";
            }
        }

        /// <summary>
        /// Builds a MySQL connection string for an arbitrary server from the parameters, with
        /// latin5 characters and zero dates converted. The Database part is left out only when
        /// database is explicitly null; the default empty string still takes the first branch.
        /// </summary>
        public static DataSet gosterFirmaOlustur(string sql, string server, string port, string kullanici, string sifre, string database = "")
        {
            if (baglantiFirmaOlustur.State.ToString() == "Open")
            {
                baglantiFirmaOlustur.Close();
            }

            if (database != null)
            {
                baglantiFirmaOlustur.ConnectionString = "Server=" + server + ";Port=" + port + "; Database=" + database + "; Uid=" + kullanici + "; Pwd=" + sifre + ";SslMode=Preferred; AllowUserVariables=True; UseCompression=True; Character Set=latin5;Convert Zero Datetime=True";
            }
            else
            {
                baglantiFirmaOlustur.ConnectionString = "Server=" + server + ";Port=" + port + "; Uid=" + kullanici + "; Pwd=" + sifre + ";SslMode=Preferred; AllowUserVariables=True; UseCompression=True; Character Set=latin5;Convert Zero Datetime=True";
            }

            DataSet daset = new DataSet();
            //NetworkInterface'in IsNetworkAvailable metodu bize network'um(anlık olarak) olup olmadığını soruyor
            if (!NetworkInterface.GetIsNetworkAvailable() && !Properties.Settings.Default.LocalMi)
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                baglantiFirmaOlustur.Open();
                MySqlDataAdapter adt = new MySqlDataAdapter(sql, baglantiFirmaOlustur);

                // Results land in a table named "tablo", which callers can read by that name or as
                // Tables[0].
                adt.Fill(daset, "tablo");

                baglantiFirmaOlustur.Close();
            }
            return daset;
        }

        /// <summary>
        /// Runs a select on the given MySQL connection. It closes the connection if it is open and
        /// reopens it so each query starts on a fresh open, and uses a command timeout of 5000
        /// seconds.
        /// </summary>
        public static DataSet goster(string sql, MySqlConnection baglanti1)
        {
            DataSet daset = new DataSet();
            //NetworkInterface'in IsNetworkAvailable metodu bize network'um(anlık olarak) olup olmadığını soruyor
            if (!NetworkInterface.GetIsNetworkAvailable() && !Properties.Settings.Default.LocalMi)
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                if (baglanti1.State.ToString() == "Open")
                {
                    baglanti1.Close();
                }
                baglanti1.Open();
                MySqlDataAdapter adt = new MySqlDataAdapter(sql, baglanti1);
                adt.SelectCommand.CommandTimeout = 5000;
                adt.Fill(daset, "tablo");

                baglanti1.Close();

            }


            return daset;
        }

        /// <summary>
        /// Case-insensitive check anchored with \A and \Z, so the whole string must match:
        /// dot-separated local atoms, an @, then one or more dotted domain labels that neither
        /// start nor end with a hyphen. Regex.IsMatch throws on a null input.
        /// </summary>
        public static bool isEmail(string email) //mail adresi olupolmadığını kontrol eden method
        {
            return Regex.IsMatch(email, @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Runs every statement in the list on the shared baglanti inside one MySQL transaction, so
        /// they commit together or, on a MySqlException, are rolled back. The connection is opened
        /// only if it is closed and is left open afterward; an empty list commits an empty
        /// transaction.
        /// </summary>
        public static void calistirCommit(List<string> faturaIsl )
        {
            MySqlTransaction myTrans = null;
            try
            {
                if (( baglanti.State) == System.Data.ConnectionState.Closed)
                {
                    baglanti.Open();
                }

                myTrans =  (MySql.Data.MySqlClient.MySqlTransaction)baglanti.BeginTransaction();

                MySqlCommand myCmd = new MySqlCommand();
                myCmd.Connection =  (MySql.Data.MySqlClient.MySqlConnection) baglanti;
                myCmd.Transaction = myTrans;

                foreach (string isl in faturaIsl)
                {
                    
                    myCmd.CommandText = isl;
                    // One command object is reused; only its text changes, so every statement
                    // stays bound to the same transaction.
                    myCmd.ExecuteNonQuery();
                    
                }
               
                myTrans.Commit();
                
            }
            catch (MySqlException e)
            {
                try
                {
                    myTrans.Rollback();

                }
                catch (MySqlException ex)
                {
                    MessageBox.Show(ex + "");
                }
                // Errors are reported by message box, not rethrown, so callers cannot tell that
                // the batch failed.
                MessageBox.Show(e + "");
            }

        }

        /// <summary>
        /// Executes a non-query and returns the id generated by it. guncelleMiSql skips the Jet
        /// translation, and logKaydet false skips the audit row, which EfaturaLogKaydet uses so its
        /// own log insert is not logged again.
        /// </summary>
        public static long calistir(string sql, string kriterNo = "",bool guncelleMiSql= false , bool logKaydet = true)
        {

            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                long sonKayitId = 0;

                //NetworkInterface'in IsNetworkAvailable metodu bize network'um(anlık olarak) olup olmadığını soruyor
                if (!NetworkInterface.GetIsNetworkAvailable() && !Properties.Settings.Default.LocalMi)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                else
                {


                    MySqlCommand komut = new MySqlCommand(sql, (MySqlConnection)baglanti);
                    // Closes the shared connection if it is open, then reopens it so the command
                    // runs on a freshly opened connection.
                    if (komut.Connection.State == ConnectionState.Open)
                    {
                        komut.Connection.Close();
                    }
                    komut.Connection.Open();

                    komut.ExecuteNonQuery();
                    // The shared copy is what LogKaydet writes as islemId. Convert.ToInt32 throws
                    // OverflowException if the id exceeds int range.
                    VeriServisleri.sonKayitId = Convert.ToInt32(komut.LastInsertedId);

                    sonKayitId = komut.LastInsertedId;
                    komut.Connection.Close();

                    // Logging must come after the id is stored so the log row refers to this
                    // statement's new record.
                    LogKaydet(sql, kriterNo, logKaydet);

                    
                }

                return sonKayitId;
            }
            else
            {
                if (Properties.Settings.Default.DEBUGDB)
                {
                    // When the DEBUGDB setting is on, the statement is printed before and after
                    // translation so the Jet rewrite can be compared.
                    Console.WriteLine(sql);
                }
                if(!guncelleMiSql)
                    sql = sqlDuzeltAccessCalistir(sql);
                if (Properties.Settings.Default.DEBUGDB)
                {
                    Console.WriteLine(sql);
                }
                if (baglanti.State.ToString() == "Open")
                {
                    baglanti.Close();
                }

                OleDbCommand komut = new OleDbCommand(sql, (OleDbConnection)baglanti);
                komut.Connection.Open();
                komut.ExecuteNonQuery();

                //bunla alttaki 3 satır önceki kaydının son id'sini verir, ama transactiondan sonra yazılmalıdır.
                komut.CommandText = "Select @@Identity";
                // @@Identity is read on the same still-open connection as the insert, before the
                // close below.
                sonKayitId = (int)komut.ExecuteScalar();

                baglanti.Close();

                LogKaydet(sql, kriterNo,logKaydet);


                return sonKayitId;

            }
            
        }

        /// <summary>
        /// Writes "TypeName{ yordamAdi: mesaj }" to the console, with the sender's type name in
        /// dark green, the routine name in dark blue, and the rest in white. The foreground color
        /// is left white afterward.
        /// </summary>
        public static void ConsolaBas(object sender, string yordamAdi, string mesaj)
        {
            Console.ForegroundColor = ConsoleColor.DarkGreen;
            Console.Write(sender.GetType().Name);
            Console.ForegroundColor = ConsoleColor.White;
            Console.Write("{ ");
            Console.ForegroundColor = ConsoleColor.DarkBlue;
            Console.Write(yordamAdi);
            Console.ForegroundColor = ConsoleColor.White;
            Console.Write(": " + mesaj + " }");
            Console.WriteLine();
        }


        /// <summary>
        /// Writes one audit row per executed statement. sorguTuru is the first six characters, such
        /// as "insert" or "update", and bolum is the table name cut out of the text.
        /// </summary>
        public static void LogKaydet(string sql, string kriterNo, bool kaydet = true)
        {
            if (!kaydet) return;
            int parantezAcılmasıgereken = 0;
            int parantezKapanmasıGereken = 0;
            // Statements shorter than six characters make Substring throw.
            string sorguTuru = sql.Substring(0, 6);
            if (sql.IndexOf("select * from ") == 0)
            {
                parantezAcılmasıgereken = 12;
            }
            if (sql.IndexOf("delete from ") == 0)
            {
                parantezAcılmasıgereken = 12;
            }
            else if (sql.IndexOf("insert into ") == 0)
            {
                parantezAcılmasıgereken = 12;
            }
            else if (sql.IndexOf("update ") == 0)
            {
                parantezAcılmasıgereken = 7;
            }
            // The table name ends at the first space or "(" after the start offset, whichever
            // comes first. For "insert into stok (ad) values …" the start is 12, the space is at
            // 16 and the "(" at 17, so bolum is "stok". For "update cari set x=1" the start is 7
            // and the space is at 11, giving "cari".
            if (sql.IndexOf("(", parantezAcılmasıgereken) != -1)
            {
                if (sql.IndexOf(" ", parantezAcılmasıgereken) < sql.IndexOf("(", parantezAcılmasıgereken))
                {
                    parantezKapanmasıGereken = sql.IndexOf(" ", parantezAcılmasıgereken);
                }
                else
                {
                    parantezKapanmasıGereken = sql.IndexOf("(", parantezAcılmasıgereken);
                }
            }
            else
            {
                parantezKapanmasıGereken = sql.IndexOf(" ", parantezAcılmasıgereken);
            }
            // If no space follows the start offset, IndexOf returns -1, the length becomes
            // negative, and Substring throws.
            string bolum = sql.Substring(parantezAcılmasıgereken, parantezKapanmasıGereken - parantezAcılmasıgereken);

            // Round-tripping through the short date string drops the time, leaving today at
            // midnight, which tarihFormatla turns into a database-specific literal.
            DateTime tarih = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            string dateTarih = tarihFormatla(tarih);

            // The date, time and sonKayitId are written into the text. The user, table, statement
            // type, statement text, branch, kriterNo, modem address and MAC address are bound as
            // @p0 to @p7 in that order.
            string datetime = "insert into kullanici_islemler (kullanici,tarih,saat,bolum,islem,sorgu,sube,islemId,kriterNo,Modem,MacAdres) values (@p0,'" + dateTarih + "','" + DateTime.Now.ToShortTimeString() + "',@p1,@p2,@p3,@p4,'" + sonKayitId + "',@p5,@p6,@p7)";


            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                MySqlCommand komut = new MySqlCommand(datetime, (MySqlConnection)baglanti);
                // Single quotes in the logged statement are stored as hyphens.
                LogParametreleriEkle(komut, kullanici_kullanici, bolum, sorguTuru, sql.Replace("'", "-"), kullanici_subeAdi, kriterNo, ModemIp, MacAdresi);
                if (komut.Connection.State.ToString() == "Open")
                {
                    komut.Connection.Close();
                }
                komut.Connection.Open();
                komut.ExecuteNonQuery();
                komut.Connection.Close();
            }
            else
            {
                // tarihFormatla returns #…# for Jet, and the quotes around it here would give
                // '#…#'; stripping the hashes leaves a quoted date string.
                datetime = datetime.Replace("'#", "'").Replace("#'", "'");
                OleDbCommand komut = new OleDbCommand(datetime, (OleDbConnection)baglanti);
                // OleDb binds parameters by position, not by name, so the values must be added in
                // the same order as the @p markers appear, which LogParametreleriEkle preserves.
                LogParametreleriEkle(komut, kullanici_kullanici, bolum, sorguTuru, sql.Replace("'", "-"), kullanici_subeAdi, kriterNo, ModemIp, MacAdresi);
                if (komut.Connection.State.ToString() == "Open")
                {
                    komut.Connection.Close();
                }
                komut.Connection.Open();
                komut.ExecuteNonQuery();
                komut.Connection.Close();

            }
        }

        private static void LogParametreleriEkle(IDbCommand komut, params string[] degerler)
        {
            for (int i = 0; i < degerler.Length; i++)
            {
                IDbDataParameter parametre = komut.CreateParameter();
                parametre.ParameterName = "@p" + i;
                parametre.Value = degerler[i] ?? "";
                komut.Parameters.Add(parametre);
            }
        }

        /// <summary>
        /// Shows, and does not store, the exception message and stack trace with the class name of
        /// hangiform (empty when it is null) and the routine name.
        /// </summary>
        public static void HataLogla(Exception ex, string mesaj, object hangiform, string hangifonksiyon = "") 
        {
            string hangiClass = "";
            if (hangiform != null)
            { hangiClass = hangiform.GetType().Name; }

            string exceptMessage = String.Format("HataDetay::\nClass:{0},\nFonksiyon:{1},\nHataMesaj:{2},\nStackTrace:{3}", hangiClass, hangifonksiyon, ex.Message, ex.StackTrace);
            MessageBox.Show(exceptMessage, "Hata Mesajı");//burda sadece hata mesajını gösteriyorum
        }


        /// <summary>
        /// Builds the log insert with values escaped inline rather than as parameters, and always
        /// uses a yyyy-MM-dd date whatever the database. It runs through calistir with translation
        /// still on for Jet and with logging off.
        /// </summary>
        public static void EfaturaLogKaydet(string kriterNo = "", string islemTuru = "", string sorgu = "", string bolum = "" , string sonId ="")
        {
            DateTime tarih = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            string dateTarih = String.Format("{0:yyyy-MM-dd}", tarih).Replace(".", "/");

            string sql = "insert into kullanici_islemler (kullanici,tarih,saat,islem,sorgu,bolum,sube,islemId,kriterNo) values ('" + SqlMetni(kullanici_kullanici) + "','" + dateTarih + "','" + DateTime.Now.ToShortTimeString() + "','" + SqlMetni(islemTuru) + "','" + SqlMetni(sorgu) + "','" + SqlMetni(bolum) + "','" + SqlMetni(kullanici_subeAdi) + "','" + SqlMetni(sonId) + "','" + SqlMetni(kriterNo) + "')";
            VeriServisleri.calistir(sql, "",false,false);
        }

        /// <summary>
        /// Null passes through unchanged, so concatenation writes nothing for it. MySQL text is
        /// escaped by MySqlHelper.EscapeString; for the other database, single quotes are doubled.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null) return deger;
            if (veritabaniTuru == VeritabaniTuru.Mysql) return MySqlHelper.EscapeString(deger);
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Returns an open reader on the shared baglanti2. The caller must close both the reader
        /// and the connection, as cariBakiyeHesapla does.
        /// </summary>
        public static IDataReader DataReaderDondur(string sql)
        {
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {   //NetworkInterface'in IsNetworkAvailable metodu bize network'um olup olmadığını soruyor
                if (!NetworkInterface.GetIsNetworkAvailable() && !Properties.Settings.Default.LocalMi)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                if (baglanti2.State.ToString() == "Open")
                {
                    baglanti2.Close();
                }
                baglanti2.Open();
                MySqlCommand command = new MySqlCommand(sql, (MySqlConnection)baglanti2);
                MySqlDataReader dr = command.ExecuteReader();
                return dr;
            }
            else
            {
                sql = sqlDuzeltAccess(sql);
                // A new connection to the file data<Donem>.bll in the program's startup folder is
                // created on every call, replacing whatever baglanti2 held.
                baglanti2 = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.oledb.4.0;Data Source=" + System.Windows.Forms.Application.StartupPath + "\\data" + Donem + ".bll;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
                if (baglanti2.State.ToString() == "Open")
                {
                    baglanti2.Close();
                }
                OleDbCommand command = new OleDbCommand(sql, (OleDbConnection)baglanti2);                
                baglanti2.Open();
                OleDbDataReader dr = command.ExecuteReader();
                return dr;
            }
        }


        /// <summary>
        /// Parses with the current culture and reformats with "N", which uses two decimals and the
        /// culture's group separator; under en-GB, "1234.5" becomes "1,234.50".
        /// </summary>
        public static string parabirimicevir(string txt)
        {

            txt = double.Parse(txt).ToString("N");
            return txt;


        }


        /// <summary>
        /// Spells an amount in Turkish words. For 1234.56, lira is "1234" and kurus is "56", and
        /// the result is "BinİkiYüzOtuzDört" + " P " + "ElliAltı" + " K", where P is paraSimgesi
        /// and K is KurusSimgesi.
        /// </summary>
        public static string yaziyaCevir(string tutar, string paraSimgesi, string KurusSimgesi)
        {





            decimal tutarr = Convert.ToDecimal(tutar);
            // F2 rounds to two decimals; turning any dot into a comma gives one separator to split
            // on, whatever the culture.
            string deger = tutarr.ToString("F2").Replace('.', ','); // F2 Virgülden sonra bana 2 Basamak almamı sağlıyor,,,, replace ile . yu , ye cevirdik o olmazsa , nokta gösterir karıştırıyor
            string lira = deger.Substring(0, deger.IndexOf(','));
            string kurus = deger.Substring(deger.IndexOf(',') + 1, 2);
            string x = "";
            string[] birler = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
            string[] onlar = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
            string[] gruplar = { "Katrilyon", "Trilyon", "Milyar", "Milyon", "Bin", "" };

            int grup_Sayisi = 6;
            // Left-pads to 18 digits so the loop reads six three-digit groups, from Katrilyon down
            // to the ones group, whose name is empty.
            lira = lira.PadLeft(grup_Sayisi * 3, '0');

            string grupYazi;
            int paraYerRezerved;


            for (int i = 0; i < grup_Sayisi * 3; i += 3)
            {
                grupYazi = "";
                if (lira.Substring(i, 1) != "0") grupYazi += birler[Convert.ToInt32(lira.Substring(i, 1))] + "Yüz";
                // Turkish says "Yüz" for one hundred, not "BirYüz"; likewise "Bin" replaces
                // "BirBin" only when the thousands group is exactly 001.
                if (grupYazi == "BirYüz") grupYazi = "Yüz";
                grupYazi += onlar[Convert.ToInt32(lira.Substring(i + 1, 1))];
                grupYazi += birler[Convert.ToInt32(lira.Substring(i + 2, 1))];
                // An all-zero group adds no words and no group name.
                if (grupYazi != "") grupYazi += gruplar[i / 3];
                if (grupYazi == "BirBin") grupYazi = "Bin";
                x += grupYazi;
            }
            // A zero lira part adds no currency word, so 0.05 yields only "Beş" plus the kuruş
            // word.
            if (x != "") x += " " + paraSimgesi + " ";


            // The length before the kuruş words is remembered so the kuruş word is appended only
            // when some kuruş text was added, meaning .00 gets none.
            paraYerRezerved = x.Length;
            if (kurus.Substring(0, 1) != "0") x += onlar[Convert.ToInt32(kurus.Substring(0, 1))];
            if (kurus.Substring(1, 1) != "0") x += birler[Convert.ToInt32(kurus.Substring(1, 1))];

            if (x.Length > paraYerRezerved) x = x + " " + KurusSimgesi;

            return x;

        }



        /// <summary>
        /// Switches the current thread's culture to en-GB, only for MySQL. This changes how numbers
        /// and dates are parsed and printed on that thread, for example in parabirimicevir and
        /// tarihFormatla.
        /// </summary>
        public static void enGB()
        {
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
            System.Globalization.CultureInfo tr = new System.Globalization.CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentCulture = tr;

            }
        }

        /// <summary>
        /// Switches the current thread's culture to tr-TR, only for MySQL.
        /// </summary>
        public static void trTR()
        {
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                System.Globalization.CultureInfo tr = new System.Globalization.CultureInfo("tr-TR");
            System.Threading.Thread.CurrentThread.CurrentCulture = tr;
            }
        }


        /// <summary>
        /// Sums borc and alacak for one customer in the user's branch and stores the absolute
        /// difference in fatura_son_bakiye. faturaCariAlacakBorc is set to "Cari Borçlu" or "Cari
        /// Alacaklı", or left empty when the two sums are equal; for example, 1500 debt against 400
        /// credit gives "Cari Borçlu" and 1100.
        /// </summary>
        public static void cariBakiyeHesapla(int cari_idVer)
        {
            double toplamBorc = 0;
            double toplamAlacak = 0;
            double bakiye = 0;

            string sql = "select sum(borc) as toplamBorc,sum(alacak) as toplamAlacak from cari_isl where cari_id = " + cari_idVer + " and subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "'";
            IDataReader dr = VeriServisleri.DataReaderDondur(sql);

            dr.Read();

            // SUM yields NULL when there are no rows, which reads as an empty string, so that
            // total stays 0.
            if (dr["toplamBorc"].ToString() != "")
            {
                toplamBorc = Convert.ToDouble(dr["toplamBorc"].ToString());
            }
            if (dr["toplamAlacak"].ToString() != "")
            {
                toplamAlacak = Convert.ToDouble(dr["toplamAlacak"].ToString());
            }

            //okuma yaptığı için
            dr.Close();
            // DataReaderDondur leaves baglanti2 open, so it is closed here after the reader.
            baglanti2.Close();
            VeriServisleri.faturaCariAlacakBorc = "";
            if (toplamBorc > toplamAlacak)
            {//notlar-Bu şart sağlanırsa   bakiye.Text = "Borçlu" + (toplamborc- toplamalacak)
                bakiye = toplamBorc - toplamAlacak;
                VeriServisleri.faturaCariAlacakBorc = "Cari Borçlu";
            }
            if (toplamAlacak > toplamBorc)
            {//notlar-Bu şart sağlanırsa   bakiye.Text = "Alacaklı" + (toplamalacak - toplamborc)
                bakiye = toplamAlacak - toplamBorc;
                VeriServisleri.faturaCariAlacakBorc = "Cari Alacaklı";
            }
            VeriServisleri.fatura_son_bakiye = bakiye;

        }

        /// <summary>
        /// Returns the column geriDonecekKolon from the row in the user's branch whose kolonIsmi
        /// equals veri, taking the highest kolonIsmi value, or 0 if no row matches. Convert.ToInt32
        /// throws if the value is DBNull.
        /// </summary>
        public static int IstenilenSonBilgiVerInt(string tabloIsmi, string kolonIsmi, string geriDonecekKolon, int veri)
        {
            //DataTable dtTablo ile stok eğer 1 ise tablo dtTablo.rows.Count 0 dan büyük oluyor
            string sql = "select " + geriDonecekKolon + " from " + tabloIsmi + " where " + kolonIsmi + " = " + veri + " and subeAdi = '"+SqlMetni(VeriServisleri.kullanici_subeAdi)+"' order by " + kolonIsmi + " desc limit 1";

            DataTable dt = goster(sql, false).Tables[0];

            int sonKayit = 0;
            if (dt.Rows.Count > 0)
            {
                sonKayit = Convert.ToInt32(dt.Rows[0][geriDonecekKolon]);
            }

            return sonKayit;
        }


        /// <summary>
        /// Same lookup for a text key: veri is escaped and quoted before it is placed in the query.
        /// </summary>
        public static int IstenilenSonBilgiVerInt(string tabloIsmi, string kolonIsmi, string geriDonecekKolon, string veri)
        {
            //DataTable dtTablo ile stok eğer 1 ise tablo dtTablo.rows.Count 0 dan büyük oluyor
            string sql = "select " + geriDonecekKolon + " from " + tabloIsmi + " where " + kolonIsmi + " = '" + SqlMetni(veri) + "' and subeAdi = '"+SqlMetni(VeriServisleri.kullanici_subeAdi)+"' order by " + kolonIsmi + " desc limit 1";

            DataTable dt = goster(sql, false).Tables[0];

            int sonKayit = 0;
            if (dt.Rows.Count > 0)
            {
                sonKayit = Convert.ToInt32(dt.Rows[0][geriDonecekKolon]);
            }

            return sonKayit;
        }




            /// <summary>
            /// Has no branch filter, and veri goes into the query as given, so text keys must come
            /// with their own quotes. Returns the value as text, or an empty string when no row
            /// matches.
            /// </summary>
            public static string IstenilenBilgiVer(string tabloIsmi, string kolonIsmi, string geriDonecekKolon, string veri)
        {
            //DataTable dtTablo ile stok eğer 1 ise tablo dtTablo.rows.Count 0 dan büyük oluyor
            string sql = "select " + geriDonecekKolon + " from " + tabloIsmi + " where " + kolonIsmi + " = " + veri + " order by " + kolonIsmi + " desc limit 1";

            DataTable dt = goster(sql, false).Tables[0];

            string sonKayit = "";
            if (dt.Rows.Count > 0)
            {
                sonKayit = dt.Rows[0][geriDonecekKolon].ToString();
            }

            return sonKayit;
        }


        /// <summary>
        /// Returns whether at least one row in the user's branch has this value in the column,
        /// judged by whether the reader returns a first row.
        /// </summary>
        public static bool buBilgiTablodaVarmi(string tabloIsmiVer, string bilgi, string kolonIsmiVer)
        {
            string sql = "select " + kolonIsmiVer + " from " + tabloIsmiVer + " where " + kolonIsmiVer + " = '" + SqlMetni(bilgi) + "' and subeAdi = '"+SqlMetni(VeriServisleri.kullanici_subeAdi)+"'";
            IDataReader dr = DataReaderDondur(sql);

            if (dr.Read())
            {
                return true;
            }
            else {
                return false;
            }
        }


        /// <summary>
        /// Returns the largest value of the column across the whole table, with no branch filter,
        /// or 0 when the table is empty.
        /// </summary>
        public static int sonBilgiVer(string tabloIsmi, string kolonIsmi)
        {
            string sql = "select " + kolonIsmi + " from " + tabloIsmi + " order by " + kolonIsmi + " desc limit 1";
            IDataReader dr = DataReaderDondur(sql);
            int sonKayit = 0;
            if (dr.Read())
                sonKayit = Convert.ToInt32(dr[kolonIsmi].ToString());
            dr.Close();
         
            return sonKayit;
        }

        /// <summary>
        /// Copy followed by Clear keeps the source columns but no rows. Rows with FAT_ID equal to
        /// Filtre, which is placed as is into a DataTable.Select expression, are then added, with
        /// only six columns copied and the rest left at their defaults.
        /// </summary>
        public DataTable dtAra(string Filtre, DataTable KaynakVeriKumesi)
        {
            DataTable Sonuclar = new DataTable();
            Sonuclar = KaynakVeriKumesi.Copy();
            Sonuclar.Clear();
            DataRow[] Satirlar = KaynakVeriKumesi.Select("FAT_ID = " + Filtre);

            foreach (DataRow dr in Satirlar)
            {
                DataRow dr1 = Sonuclar.NewRow();
                dr1["id"] = dr["id"];
                dr1["a_fiyat"] = dr["a_fiyat"];
                dr1["fatIslID"] = dr["fatIslID"];
                dr1["FAT_ID"] = dr["FAT_ID"];
                dr1["MIKTAR"] = dr["MIKTAR"];
                dr1["maliyet"] = dr["maliyet"];
                Sonuclar.Rows.Add(dr1);
            }
            return Sonuclar;
        }
    }
}
