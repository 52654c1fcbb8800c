/*
 * Static helpers on the shared VeriServisleri class cover invoice and offer deletion,
 * exchange-rate loading, a machine-bound serial and license check, logout, and small text,
 * validation and UI utilities. Most database work builds SQL text, passes user text through
 * SqlMetinKacis, and runs it through goster for reads and calistir for writes. Results travel
 * through static fields: exchange rates land in the six rate strings and listeKurlar, and the
 * serial lands in TekSipelnovanNo, TekSipseriNo and TekSipascikodtoplami. TekSipelnovankontrol
 * reads those serial fields, so TekSipseriNoUret must run before the license check. Several
 * helpers also refresh or close open forms, which they look up by name in Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Ionic.Zip;
using IndikatorCozumleyici;
using Csharp_Elnovan_Muhasebe.ElnovanDovizWS;

namespace Csharp_Elnovan_Muhasebe
{
    internal partial class VeriServisleri
    {
        /// <summary>
        /// Builds an OR filter on tabloAdi.subeAdi for every checked branch, to be appended after
        /// an existing WHERE clause. For table f with A and B checked, the result is " and
        /// ((f.subeAdi = 'A') Or (f.subeAdi = 'B'))". With nothing checked it returns an empty
        /// string, so no filter is added.
        /// </summary>
        public static string SubeSecimSqlHazirla(string tabloAdi,CheckedListBox lstSubeler)
        {
            string islem = "";

            if (lstSubeler.CheckedItems.Count>0)
            {
                // The opening "((" is balanced by the ")" after each name plus the final ")" added
                // after the loop.
                islem = " and ((" + tabloAdi + ".subeAdi = '";
            }
            
            for (int i = 0; i < lstSubeler.CheckedItems.Count; i++)
            {
                if (i>=1)
                {
                    islem += " Or (" + tabloAdi + ".subeAdi = '";
                    // Names are appended, comma-separated, to whatever SubeAdilari already holds;
                    // this method never clears it.
                    SubeAdilari += ", ";
                }

                // Only the SQL copy is escaped; SubeAdilari gets the raw name.
                islem += SqlMetinKacis(lstSubeler.CheckedItems[i].ToString()) + "')";
                    SubeAdilari += lstSubeler.CheckedItems[i].ToString();
            }

            if (lstSubeler.CheckedItems.Count>0)
            {
                islem += ")";
            }            

            return islem;
        }

        /// <summary>
        /// Deletes an invoice together with its installment, bank, current-account, line, header,
        /// cash and stock rows. A faturaID of 0 does nothing. Types containing "İRSALİYESİ" skip
        /// the installment step.
        /// </summary>
        public static void faturaSil(int faturaID,string faturaTuru)
        {
            if (faturaID != 0)
            {
                string temizle11 = "";
                string temizle22 = "";
                if (!faturaTuru.Contains("İRSALİYESİ"))
                {
                    DataSet ds4 = new DataSet();
                    string Sql4;
                    // The installment ids come from the first current-account row of this invoice
                    // in the user's branch. This lookup therefore has to run before that row is
                    // deleted below.
                    Sql4 = "select * from cari_isl where fat_id = "+faturaID.ToString()+" and subeAdi like '"+SqlMetinKacis(kullanici_subeAdi)+"'";
                    ds4 = VeriServisleri.goster(Sql4,false);
                    // Both ids stay 0 when no row is found or the column is DBNull, and the two
                    // deletes below then target id 0.
                    int taksitid = 0;
                    int taksitislid= 0;
                    if (ds4.Tables[0].Rows.Count > 0)
                    {
                        if (ds4.Tables[0].Rows[0]["id"] == DBNull.Value)
                        {
                            taksitid = 0;
                        }
                        else
                        {
                            taksitid = Convert.ToInt32(ds4.Tables[0].Rows[0]["id"]);
                            
                        }

                        if (ds4.Tables[0].Rows[0]["taksit_id"] == DBNull.Value)
                        {
                            taksitislid = 0;
                        }
                        else
                        {
                            taksitislid = Convert.ToInt32(ds4.Tables[0].Rows[0]["taksit_id"]);
                        }
                    }

                    temizle11 = "delete from taksit where cari_isl_id = " + taksitid.ToString();
                    VeriServisleri.calistir(temizle11, "",false,true);
                    temizle22 = "delete from taksit_isl where taksit_id = " + taksitislid.ToString();
                    VeriServisleri.calistir(temizle22, "", false,true);

                    // Refreshes the installment grid only when a form under that name is open; the
                    // cast expects it to be a TaksitTakipfrm.
                    if (Application.OpenForms["TaksitTakipfrm"]!=null)
                    {
                        ((TaksitTakipfrm)Application.OpenForms["TaksitTakipfrm"]).dgvTaksitGuncelle();
                    }
                }

                string temizle1 = "delete from banka_isl where fat_id = '" + faturaID.ToString() + "'";
                VeriServisleri.calistir(temizle1, "", false,true);
                string temizle2 = "delete from cari_isl where fat_id = " + faturaID.ToString();
                VeriServisleri.calistir(temizle2, "", false,true);
                
                string temizle3 = "delete from FAT_ISL where FAT_ID = " + faturaID.ToString();
                VeriServisleri.calistir(temizle3, "", false, true);
                string temizle4 = "delete from FATURA where ID = " + faturaID.ToString();
                VeriServisleri.calistir(temizle4, "", false, true);
                string temizle6 = "delete from kasalar_isl where fatura_id = '" + faturaID.ToString() + "'";
                VeriServisleri.calistir(temizle6, "", false, true);
                string temizle5 = "delete from stok_isl where fat_id = " + faturaID.ToString();
                VeriServisleri.calistir(temizle5, "", false, true);
                

                // The current-account list is refreshed after all deletions, so it reflects them.
                if (Application.OpenForms["CariHesaplarfrm"]!=null)
                {
                    ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).dgvCariGuncelle();
                }

            }
        }

        /// <summary>
        /// Cancels rather than deletes. It removes the same installment, bank, current-account,
        /// cash and stock rows as faturaSil, but keeps FATURA and FAT_ISL and marks the header's
        /// type. No forms are refreshed here.
        /// </summary>
        public static void faturaIptalEt(int faturaID,string fatura_turu)
        {
            if (faturaID != 0)
            {

                if (!fatura_turu.Contains("İRSALİYESİ"))
                {
                    DataSet ds4 = new DataSet();
                    string Sql4;
                    Sql4 = "select * from cari_isl where fat_id = " + faturaID.ToString() + " and subeAdi like '" + SqlMetinKacis(kullanici_subeAdi) + "'";
                    ds4 = VeriServisleri.goster(Sql4, false);
                    int taksitid = 0;
                    int taksitislid = 0;
                    if (ds4.Tables[0].Rows.Count > 0)
                    {
                        if (ds4.Tables[0].Rows[0]["id"] == DBNull.Value)
                        {
                            taksitid = 0;
                        }
                        else
                        {
                            taksitid = Convert.ToInt32(ds4.Tables[0].Rows[0]["id"]);

                        }

                        if (ds4.Tables[0].Rows[0]["taksit_id"] == DBNull.Value)
                        {
                            taksitislid = 0;
                        }
                        else
                        {
                            taksitislid = Convert.ToInt32(ds4.Tables[0].Rows[0]["taksit_id"]);
                        }
                    }

                    string temizle11 = "delete from taksit where cari_isl_id = " + taksitid.ToString();
                    VeriServisleri.calistir(temizle11, "", false, true);
                    string temizle22 = "delete from taksit_isl where taksit_id = " + taksitislid.ToString();
                    VeriServisleri.calistir(temizle22, "", false, true);
                }

                string temizle1 = "delete from banka_isl where fat_id = '" + faturaID.ToString() + "'";
                VeriServisleri.calistir(temizle1, "", false, true);
                string temizle2 = "delete from cari_isl where fat_id = " + faturaID.ToString();
                VeriServisleri.calistir(temizle2, "", false, true);
                string temizle6 = "delete from kasalar_isl where fatura_id = '" + faturaID.ToString() + "'";
                VeriServisleri.calistir(temizle6, "", false, true);
                string temizle5 = "delete from stok_isl where fat_id = " + faturaID.ToString();
                VeriServisleri.calistir(temizle5, "", false, true);
                // For example, "SATIŞ FATURASI" becomes "İPTAL SATIŞ FATURASI".
                string temizle7 = "update FATURA set FATURA_TURU = 'İPTAL "+ SqlMetinKacis(fatura_turu) + "' where ID = " + faturaID.ToString();
                // Any type containing "İRSALİYE" is written back unchanged, so a cancelled waybill
                // keeps its name. Installment cleanup above tests the longer "İRSALİYESİ", so a
                // type with only "İRSALİYE" still gets that cleanup.
                if (fatura_turu.Contains("İRSALİYE"))
                {
                    temizle7 = "update FATURA set FATURA_TURU = '" + SqlMetinKacis(fatura_turu) + "' where ID = " + faturaID.ToString();
                }                
                VeriServisleri.calistir(temizle7, "", false, true);

            }
        }

        /// <summary>
        /// Lines are deleted before the header row; an id of 0 does nothing.
        /// </summary>
        public static void teklifSiparisSil(int teklifSiparisID)
        {
            if (teklifSiparisID != 0)
            {
                string temizle3 = "delete from teklifsiparis_isl where TEKSIP_ID = " + teklifSiparisID.ToString();
                VeriServisleri.calistir(temizle3, "", false, true);
                string temizle4 = "delete from teklifsiparis where ID = " + teklifSiparisID.ToString();
                VeriServisleri.calistir(temizle4, "", false, true);
            }
        }

        /// <summary>
        /// Fills the six static rate strings at most once per day. If the newest kurlar row is not
        /// from today and fixed rates are off, it fetches rates from the web service, sets the
        /// fields and inserts a new row. Otherwise it copies the stored row. Without a network it
        /// only shows a notice and leaves the rates as they were.
        /// </summary>
        public static void dovizVerileriniCek()
        {
            try
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    string kurlarSql = "select * from kurlar order by id desc limit 1";
                    DataSet kurlarDs = VeriServisleri.goster(kurlarSql,false);

                    // An empty table gets a row with an old date, so the date test below sees a
                    // mismatch and fetches.
                    if (kurlarDs.Tables[0].Rows.Count < 1)
                    {
                        kurlarDs.Tables[0].Rows.Add();
                        kurlarDs.Tables[0].Rows[0]["tarih"] = "01.01.2000";
                    }

                    // Compares the first ten characters of the stored tarih with today's short
                    // date in the current culture. The insert below writes
                    // DateTime.Now.ToString(), so a second call on the same day reuses that row.
                    // With dovizSabitKur set, the stored row is always used, and an empty table
                    // then yields empty rate strings.
                    if (kurlarDs.Tables[0].Rows[0]["tarih"].ToString().Substring(0,10) != DateTime.Now.ToShortDateString() && Csharp_Elnovan_Muhasebe.Properties.Settings.Default.dovizSabitKur == false)
                    {
                        XmlDocument xmlDocument = new XmlDocument();
                        // Clearing the resolver stops the parser from fetching external resources
                        // referenced by the returned XML.
                        xmlDocument.XmlResolver = null;
                        EFaturaApiWS.AutHeader autHeaderValue = null;
                        if (veritabaniTuru == VeritabaniTuru.Mysql)
                        {
                            autHeaderValue = AutHeaderDondur();
                        }

                        // The stored credentials are converted from the EFaturaApiWS type to this
                        // service's Authentication type; empty credentials get built-in values.
                        ElnovanDovizWS.Authentication authentication = EnumCeviri.NesneDonustur<ElnovanDovizWS.Authentication, EFaturaApiWS.Authentication>(VeriServisleri.AuthenticationDondur(EntegrasyonTur.ElnovanDoviz));
                        if (string.IsNullOrEmpty(authentication.Kullanici))
                        {
                            authentication.Kullanici = "<DOVIZ_API_KULLANICI>";
                            authentication.Sifre = "<DOVIZ_API_SIFRE>";
                            authentication.ApiTur = "Doviz";
                        }
                        ElnovanDovizApi elnovanDovizApi = new ElnovanDovizApi();
                        elnovanDovizApi.AuthenticationValue = authentication;

                        // A failed result shows the error and returns before any rate field
                        // changes.
                        ElnovanDovizWS.SonucOfString sonuc = elnovanDovizApi.KurCek(System.DateTime.Now);
                        if (sonuc.basariliMi==false)
                        {
                            System.Windows.Forms.MessageBox.Show("Döviz verileri çekerken hata oluştu. Hata Kodu : XK00004561", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return;
                        }

                        xmlDocument.LoadXml(sonuc.Tveri);
                        DateTime date = Convert.ToDateTime(xmlDocument.SelectSingleNode("//Tarih_Date").Attributes["Tarih"].Value);
                        // The setting's text is prefixed to Selling and Buying to pick the node;
                        // for example, a value of Banknote reads BanknoteSelling.
                        string kurTipi = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.DovizForexBanknote;
                        string dolarSatisStr = xmlDocument.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/" + kurTipi + "Selling").InnerXml;
                        // Decimal points become commas, so these fields hold the comma form,
                        // unlike the list from dovizVerileriniCekKayitsiz.
                        VeriServisleri.dolarSatis = dolarSatisStr.Replace(".", ",");
                        string dolarAlisStr = xmlDocument.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/" + kurTipi + "Buying").InnerXml;
                        VeriServisleri.dolarAlis = dolarAlisStr.Replace(".", ",");

                        string euroSatisStr = xmlDocument.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/" + kurTipi + "Selling").InnerXml;
                        VeriServisleri.euroSatis = euroSatisStr.Replace(".", ",");
                        string euroAlisStr = xmlDocument.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/" + kurTipi + "Buying").InnerXml;
                        VeriServisleri.euroAlis = euroAlisStr.Replace(".", ",");

                        string poundSatisStr = xmlDocument.SelectSingleNode("Tarih_Date/Currency[@Kod='GBP']/" + kurTipi + "Selling").InnerXml;
                        VeriServisleri.poundSatis = poundSatisStr.Replace(".", ",");
                        string poundAlisStr = xmlDocument.SelectSingleNode("Tarih_Date/Currency[@Kod='GBP']/" + kurTipi + "Buying").InnerXml;
                        VeriServisleri.poundAlis = poundAlisStr.Replace(".", ",");



                        // The row is inserted only after all six rates are read. A missing node
                        // throws earlier and lands in the catch, and fields already assigned keep
                        // their new values.
                        string sql2 = "insert into kurlar (tarih,dolarAlis,dolarSatis,euroAlis,euroSatis,poundAlis,poundSatis) values ('" + DateTime.Now.ToString() + "','" + SqlMetinKacis(dolarAlis) + "','" + SqlMetinKacis(dolarSatis) + "','" + SqlMetinKacis(euroAlis) + "','" + SqlMetinKacis(euroSatis) + "', '" + SqlMetinKacis(poundAlis) + "','" + SqlMetinKacis(poundSatis) + "')";
                        VeriServisleri.calistir(sql2, "",false,true);
                    }
                    else
                    {
                        // Fixed-rate mode and same-day calls take all six values from the newest
                        // stored row.
                        dolarAlis = kurlarDs.Tables[0].Rows[0]["dolarAlis"].ToString();
                        dolarSatis = kurlarDs.Tables[0].Rows[0]["dolarSatis"].ToString();
                        euroAlis = kurlarDs.Tables[0].Rows[0]["euroAlis"].ToString();
                        euroSatis = kurlarDs.Tables[0].Rows[0]["euroSatis"].ToString();
                        poundAlis = kurlarDs.Tables[0].Rows[0]["poundAlis"].ToString();
                        poundSatis = kurlarDs.Tables[0].Rows[0]["poundSatis"].ToString();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("İnternet bağlantınız olmadığından kur bilgisi alınamadı. Lütfen Manuel olarak giriş yapınız.", "Döviz Bilgisi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Döviz verileri çekerken hata oluştu. Hata Kodu : XK00004561", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            
        }

        /// <summary>
        /// Writes s into a new MemoryStream with the StreamWriter's default UTF-8 encoding, then
        /// rewinds to position 0 so the caller reads from the start. Disposing the writer would
        /// also close the stream, so it is left open; the caller owns and disposes the returned
        /// stream.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Builds the machine serial that TekSipelnovankontrol checks: a hardware string, an ASCII
        /// checksum of it in TekSipascikodtoplami, and its Base64 form in TekSipseriNo.
        /// </summary>
        public static void TekSipseriNoUret()
        {
            TekSipascikodtoplami = 0;
            // Path.GetPathRoot("C:") returns "C:", so this check passes and the hardware block
            // runs.
            string strSurucu = Path.GetPathRoot("C:");

            #region Harddisk Serial Number
            if (strSurucu.StartsWith("C"))
            {
                try
                {
                    // The WMI queries run only when no serial is cached yet, or the cached one is
                    // empty or shorter than five characters.
                    if (TekSiphddserino==""||TekSipserinoalindimi == 0 || TekSiphddserino.Length < 5)
                    {
                        ManagementObjectSearcher query = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_NetworkAdapter");
                        foreach (ManagementObject mo in query.Get())
                        {
                            // Only the first adapter that reports a MAC address is used, with its
                            // colons removed. If no adapter reports one, TekSipserinoalindimi
                            // stays 0 and the warning below appears.
                            if (mo.GetPropertyValue("MACAddress") != null)
                            {
                                if (TekSipserinoalindimi == 0)
                                {
                                    TekSiphddserino = mo.GetPropertyValue("MACAddress").ToString();
                                    TekSiphddserino = TekSiphddserino.Replace(":", "");
                                    TekSipserinoalindimi = 1;
                                    break;
                                }
                            }
                        }

                        ManagementObjectSearcher moSearcher2 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BaseBoard");

                        ManagementObjectCollection moCollection2 = moSearcher2.Get();

                        // Every baseboard Product and every ProcessorId found is appended after
                        // the MAC text.
                        foreach (ManagementObject mo in moCollection2)
                        {
                            if (mo["Product"] != null)
                            {
                                TekSiphddserino += mo["Product"].ToString();
                            }
                        }

                        ManagementObjectSearcher moSearcher3 = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
                        ManagementObjectCollection moCollection3 = moSearcher3.Get();
                        foreach (ManagementObject mo in moCollection3)
                        {
                            if (mo["ProcessorId"] != null)
                            {
                                TekSiphddserino += mo["ProcessorId"].ToString();
                            }
                        }
                    }
                    
                    TekSiphddserino = "teklifsiparis" + TekSiphddserino;
                    // ToUpper follows the current culture, so under Turkish rules the i letters of
                    // the prefix become İ. TRSiz then turns them back into I, which keeps the
                    // string ASCII for the Base64 step.
                    TekSiphddserino = TekSiphddserino.ToUpper();
                    TekSiphddserino = TekSiphddserino.Replace(" ", "");
                    TekSiphddserino = TRSiz(TekSiphddserino);
                    TekSipelnovanNo = TekSiphddserino;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Hata: " + EnumCeviri.HataCek(ex,VeriServisleri.logNesnesi).Message);
                }

            }

            if (TekSiphddserino=="" || TekSipserinoalindimi == 0 || TekSiphddserino.Length < 5)
            {
                System.Windows.Forms.MessageBox.Show("Seri Numara alınamıyor. Müşteri hizmetlerimizi arayınız.");

            }
#endregion

            // Sums the character codes; for example, "AB" gives 65 + 66 = 131.
            for (int i = 0; i <= TekSiphddserino.Length - 1; i++)
            {
                TekSipascikodtoplami += Convert.ToChar(TekSiphddserino.Substring(i, 1));
            }

            // Five-digit sums are kept, and three-, four-, six- and seven-digit sums are scaled to
            // five digits. For example, 131 becomes 13100 and 123456 becomes 12345. Sums of other
            // lengths are left as they are.
            if (TekSipascikodtoplami.ToString().Length == 3)
                TekSipascikodtoplami = TekSipascikodtoplami * 100;
            if (TekSipascikodtoplami.ToString().Length == 4)
                TekSipascikodtoplami = TekSipascikodtoplami * 10;
            if (TekSipascikodtoplami.ToString().Length == 6)
                TekSipascikodtoplami = (int)(TekSipascikodtoplami / 10);
            if (TekSipascikodtoplami.ToString().Length == 7)
                TekSipascikodtoplami = (int)(TekSipascikodtoplami / 100);

            // TekSiphddserino itself now holds the Base64 text, and a later call treats it as the
            // cached value.
            TekSiphddserino = Sifrele(TekSiphddserino);
            TekSipseriNo = TekSiphddserino;
        }

        /// <summary>
        /// Returns the USD and then the EUR selling rate as strings. They are cached in listeKurlar
        /// until a call passes Temizle as true.
        /// </summary>
        public static List<string> dovizVerileriniCekKayitsiz(bool Temizle = false)
        {
            if (Temizle)
            {
                listeKurlar.Clear();
            }
            try
            {
                if (listeKurlar.Count == 0)
                {


                    // When the HizliSatisYapfrmKurProgramCek setting is false, the rates are read
                    // from the central bank's daily XML. When it is true, they are the program's
                    // own dolarSatis and euroSatis. A missing setting makes FirstOrDefault return
                    // null, and the access throws into the catch.
                    if (!Convert.ToBoolean(ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek").FirstOrDefault().AyarDeger))
                    {
                        if (NetworkInterface.GetIsNetworkAvailable())
                        {
                            XmlDocument xmlDocument = new XmlDocument();
                            // Banknote selling rates are taken as they are, keeping the XML's
                            // decimal point.
                            xmlDocument.Load("http://www.tcmb.gov.tr/kurlar/today.xml");
                            DateTime date = Convert.ToDateTime(xmlDocument.SelectSingleNode("//Tarih_Date").Attributes["Tarih"].Value);

                            string dolarSatisStr = xmlDocument.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/BanknoteSelling").InnerXml;
                            string euroSatisStr = xmlDocument.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/BanknoteSelling").InnerXml;
                            listeKurlar.Add(dolarSatisStr);
                            listeKurlar.Add(euroSatisStr);
                            return listeKurlar;
                        }
                        else
                        {
                            // Without a network both rates are "0", and that list stays cached
                            // until a call with Temizle.
                            string dolarSatisStr = "0";
                            string euroSatisStr = "0";
                            listeKurlar.Add(dolarSatisStr);
                            listeKurlar.Add(euroSatisStr);

                            return listeKurlar;
                        }




                    }
                    else
                    {
                        listeKurlar.Add(VeriServisleri.dolarSatis);
                        listeKurlar.Add(VeriServisleri.euroSatis);
                        return listeKurlar;
                    }
                }
                else
                {
                    // A filled list is returned untouched, including one that holds an earlier
                    // error message.
                    return listeKurlar;
                }
            }
            catch (Exception hata)
            {
                // A one-item list is the caller's message: the error is shown, not used as a rate.
                listeKurlar.Add(EnumCeviri.HataCek(hata, VeriServisleri.logNesnesi).Message);
                return listeKurlar;
            }

        }

        /// <summary>
        /// Checks the stored license against the serial from TekSipseriNoUret. That method must
        /// have run first so TekSipelnovanNo and TekSipascikodtoplami are filled. Returns false
        /// when teklif_lisans has no row.
        /// </summary>
        public static bool TekSipelnovankontrol()
        {
            // The license text is read once, from the lowest-id row, and then kept in
            // TekSipLisans.
            if (TekSipLisans == null || TekSipLisans.Length < 1)
            {
                IDataReader reader = VeriServisleri.DataReaderDondur("select * from teklif_lisans order by id asc limit 1");
                if (reader.Read())
                {
                    TekSipLisans = reader["Lisans"].ToString();
                    reader.Close();
                }
                else
                {
                    return false;
                }
            }

            TekSipelnovandogrumu = false;
            // Licenses shorter than 23 characters are rejected without decoding.
            if (TekSipLisans.Length >= 23)
            {
                // Coz throws on text that is not valid Base64, and the exception leaves this
                // method.
                VeriServisleri.TekSipelnovan1 = VeriServisleri.Coz(TekSipLisans).ToUpper();

                // Three comparisons must all hold. The decoded characters at Length-21, Length-15
                // and Length-9 must equal the serial's characters at Length-8, Length-3 and
                // Length-6. The "teklifsiparis" prefix keeps the serial long enough for those
                // positions.
                if (VeriServisleri.TekSipelnovan1.Substring(VeriServisleri.TekSipelnovan1.Length - 21, 1) == VeriServisleri.TekSipelnovanNo.Substring(VeriServisleri.TekSipelnovanNo.Length - 8, 1))
                {
                    if (VeriServisleri.TekSipelnovan1.Substring(VeriServisleri.TekSipelnovan1.Length - 15, 1) == VeriServisleri.TekSipelnovanNo.Substring(VeriServisleri.TekSipelnovanNo.Length - 3, 1))
                    {

                        if (VeriServisleri.TekSipelnovan1.Substring(VeriServisleri.TekSipelnovan1.Length - 9, 1) == VeriServisleri.TekSipelnovanNo.Substring(VeriServisleri.TekSipelnovanNo.Length - 6, 1))
                        {
                            // The last five decoded characters must parse to the checksum;
                            // Convert.ToInt32 throws if they are not digits.
                            if (Convert.ToInt32(VeriServisleri.TekSipelnovan1.Substring(VeriServisleri.TekSipelnovan1.Length - 5, 5)) == TekSipascikodtoplami)
                            {
                                TekSipelnovandogrumu = true;
                            }
                            else
                            {
                                TekSipelnovandogrumu = false;
                            }
                        }
                        else
                        {
                            TekSipelnovandogrumu = false;
                        }

                    }
                    else
                    {
                        TekSipelnovandogrumu = false;
                    }

                }
                else
                {
                    TekSipelnovandogrumu = false;
                }
            }
            // TekSipelnovandogrumu is reset to false on each call, so a short license never
            // returns an earlier true.
            return TekSipelnovandogrumu;
        }

        /// <summary>
        /// Encoding.ASCII turns every non-ASCII character into '?', so text should pass through
        /// TRSiz first, as TekSipseriNoUret does.
        /// </summary>
        public static string Sifrele(string veri) //Gönderilen string değeri Base64 olarak kodlar..Return ile geri dönderir.
        {
            byte[] encbuff = System.Text.Encoding.ASCII.GetBytes(veri);
            string sifreli = Convert.ToBase64String(encbuff);
            return sifreli;
        }

        /// <summary>
        /// The decoded bytes are read as ASCII, matching Sifrele.
        /// </summary>
        public static string Coz(string cozVeri) //Base64 olarak kodlanmış stringi çözer.Return ile geri dönderir.
        {
            byte[] decbuff = Convert.FromBase64String(cozVeri);
            string cozuluctek = System.Text.Encoding.ASCII.GetString(decbuff);
            return cozuluctek;
        }
        /// <summary>
        /// Maps the listed Turkish letters to ASCII ones; for example, "ÇİĞ" becomes "CIG".
        /// </summary>
        public static string TRSiz(string anahtar)
        {
            string anahtarsz = anahtar;
            anahtarsz = anahtarsz.Replace("İ", "I");
            anahtarsz = anahtarsz.Replace("İ", "I");
            anahtarsz = anahtarsz.Replace("ı", "i");
            anahtarsz = anahtarsz.Replace("Ğ", "G");
            anahtarsz = anahtarsz.Replace("ğ", "g");
            anahtarsz = anahtarsz.Replace("Ş", "S");
            anahtarsz = anahtarsz.Replace("ş", "s");
            anahtarsz = anahtarsz.Replace("Ç", "C");
            anahtarsz = anahtarsz.Replace("ç", "c");
            anahtarsz = anahtarsz.Replace("Ü", "U");
            anahtarsz = anahtarsz.Replace("ü", "u");
            return anahtarsz;
        }

        /// <summary>
        /// Removes single quotes, double quotes and percent signs; for example, "%50'li" becomes
        /// "50li".
        /// </summary>
        public static string JokerKarakterSil(string kelime)
        {

            kelime = kelime.Replace("'", "");
            kelime = kelime.Replace("\"", "");
            kelime = kelime.Replace("%", "");

            return kelime;
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling quotes. For MySQL, backslashes
        /// are doubled first, so a\b'c becomes a\\b''c. Null is returned unchanged.
        /// </summary>
        private static string SqlMetinKacis(string deger)
        {
            if (deger == null)
            {
                return deger;
            }

            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                deger = deger.Replace("\\", "\\\\");
            }

            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Reports logout for kullanici_kullanici and Vno by trying ServerYolu, then ServerYolu3,
        /// then ServerYolu2, stopping at the first non-empty reply. Each download error is ignored.
        /// With no reply it shows an error and returns false.
        /// </summary>
        public static bool KullaniciOturumKapat(string kullanici)
        {
            try
            {
                bool yayinKontrol = false;
                XmlTextReader reader;
                string str = "";
                using (WebClient client = new WebClient())
                {
                    try
                    {
                        str = client.DownloadString(Csharp_Elnovan_Muhasebe.Properties.Settings.Default.ServerYolu + "CikisIslemleri.aspx?kulad=" + VeriServisleri.kullanici_kullanici + "&vno=" + VeriServisleri.Vno);
                    }
                    catch (Exception)
                    {

                    }


                    try
                    {
                        if (string.IsNullOrEmpty(str))
                            str = client.DownloadString(Csharp_Elnovan_Muhasebe.Properties.Settings.Default.ServerYolu3 + "CikisIslemleri.aspx?kulad=" + VeriServisleri.kullanici_kullanici + "&vno=" + VeriServisleri.Vno);
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        if (string.IsNullOrEmpty(str))
                            str = client.DownloadString(Csharp_Elnovan_Muhasebe.Properties.Settings.Default.ServerYolu2 + "CikisIslemleri.aspx?kulad=" + VeriServisleri.kullanici_kullanici + "&vno=" + VeriServisleri.Vno);


                    }
                    catch (Exception)
                    {

                    }

                    if (string.IsNullOrEmpty(str))
                    {
                        MessageBox.Show("İşlemi başarısız oldu. Lütfen müşteri hizmetlerimizi arayınızı.", "Sistem Hatası", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }


                }
                // The text of the last Cevap element read is kept in WebServisCevap; true is
                // returned only when the whole reply parses.
                using (reader = new XmlTextReader((TextReader)new StringReader(str)))
                {
                    reader.XmlResolver = null;
                    try
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                switch (reader.Name)
                                {
                                    case "Cevap":
                                        WebServisCevap = reader.ReadString().ToString();
                                        break;
                                }
                            }

                        }
                        reader.Close();
                        yayinKontrol = true;
                    }
                    catch (Exception ex)
                    {
                        VeriServisleri.trTR();
                        System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex,VeriServisleri.logNesnesi).Message);
                    }
                }

                // The login form is closed even after a parse error. If that form is not open, the
                // null access lands in the outer catch and the method returns false.
                Application.OpenForms["KullaniciGirisifrm"].Close();

                return yayinKontrol;
            }
            catch
            {
                return false;
            }
         
        }

        /// <summary>
        /// Returns one more than the fisno of the first row ordered by fisno descending; for
        /// example, 41 gives 42. It returns 1 when the table is empty or that value is empty.
        /// Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        public static int FisNoAl()
        {
            int result = 1;
            DataSet ds2 = new DataSet();
            ds2 = VeriServisleri.goster("select ID,fisno from fatura order by fisno desc", false);
            if (ds2.Tables[0].Rows.Count.ToString() == "0")
            {
                result = 1;
            }
            else
            {
                if (ds2.Tables[0].Rows[0]["fisno"].ToString() != "")
                {
                    result = 1 + Convert.ToInt32(ds2.Tables[0].Rows[0]["fisno"].ToString());
                }
                else
                {
                    result = 1;
                }
            }
            return result;
        }

        /// <summary>
        /// True only for a null reference or a Nullable with no value; for any other value type it
        /// is always false.
        /// </summary>
        public static bool isnull<T>(T Ti)
        {
            if (Ti == null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Clears this machine's temporary invoice for the user's branch, matching rows by machine
        /// id and IP together, or by COM port. Lines go before headers. Nothing runs when both id
        /// and IP are blank, even if a COM port is given.
        /// </summary>
        public static void TEMPfaturaSil(string MakineId , string MakineIp , string comPort)
        {
            if (!String.IsNullOrWhiteSpace(MakineId) || !String.IsNullOrWhiteSpace(MakineIp))
            {
                string temizle2 = "delete  from TMP_FAT_ISL where ((Makine_Id = '" + SqlMetinKacis(MakineId) + "' and Makine_Ip = '" + SqlMetinKacis(MakineIp) + "') or ComPort = '" + SqlMetinKacis(comPort) +"') and subeAdi = '" + SqlMetinKacis(kullanici_subeAdi) +"'";
                VeriServisleri.calistir(temizle2, "", false, true);

                string temizle1 = "delete  from TMP_FATURA where ((Makine_Id = '" + SqlMetinKacis(MakineId) + "' and Makine_Ip = '" + SqlMetinKacis(MakineIp) + "') or ComPort = '" + SqlMetinKacis(comPort) + "') and subeAdi = '" + SqlMetinKacis(kullanici_subeAdi) + "'";
                VeriServisleri.calistir(temizle1, "", false, true);
            }
        }

        public static bool mailKontrolu(string email)
        {
            bool sonuc = true;

            Regex r = new Regex(@"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$");
            if (!r.IsMatch(email))
                sonuc = false;

            return sonuc;
        }

        /// <summary>
        /// Posts xmlData as a UTF-8 body with a form-urlencoded header and returns the reply
        /// decoded as UTF-8. Network errors are not caught here.
        /// </summary>
        public static string SmsGonder(string PostAddress, string xmlData)
        {
            using (WebClient wUpload = new WebClient())
            {
                wUpload.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                Byte[] bPostArray = Encoding.UTF8.GetBytes(xmlData);
                Byte[] bResponse = wUpload.UploadData(PostAddress, "POST", bPostArray);
                Char[] sReturnChars = Encoding.UTF8.GetChars(bResponse);
                string sWebPage = new string(sReturnChars);
                return sWebPage;
            }

        }

        /// <summary>
        /// Eleven-digit numbers must start with "05" and ten-digit ones with "5". For example,
        /// "05321234567" and "5321234567" pass, while "4321234567" fails. Any other length returns
        /// true. The "0" added to a ten-digit number changes only the local copy.
        /// </summary>
        public static bool smsKontrol(string sms)
        {
            bool telKontrol = true;
            if (sms.Length == 11 && sms.ToString().Substring(0, 2) != "05")
                telKontrol = false;

            if (sms.Length == 11 && sms.Substring(0, 2) == "05")
                telKontrol = true;


            if (sms.Length == 10 && sms.Substring(0, 1) == "5")
            {
                sms = "0" + sms;
                telKontrol = true;
            }
            else if (sms.Length == 10 && sms.Substring(0, 1) != "5")
            {
                telKontrol = false;
            }

            return telKontrol;
        }


        /// <summary>
        /// Joins seven SatisBilgiler fields in a fixed order, each wrapped in # and separated by
        /// commas. Values 1 and 3 for the first two fields give a string starting "#1#,#3#,". Any
        /// exception is shown and an empty string is returned.
        /// </summary>
        public static string Kodla()
        {
            string Kod = string.Empty;
            try
            {
                Kod = "#" + SatisBilgiler.SatisMod + "#,#" + SatisBilgiler.TaksitSayisi + "#,#" + SatisBilgiler.DokumanTip + "#,#" + SatisBilgiler.KasiyerMod + "#,#" + SatisBilgiler.IrsaliyeTip
                    + "#,#" + SatisBilgiler.KurIndex + "#,#" + SatisBilgiler.IslemTip + "#";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


            return Kod;

        }

        /// <summary>
        /// Unlike TRSiz, it also maps ö and Ö and replaces apostrophes with spaces; for example,
        /// "Gül'ün" becomes "Gul un".
        /// </summary>
        public static string Turkcelestir(string message) //Türk karakterlerini ingilizce karakterlere çeviri
        {
            message = message.Replace("ı", "i");
            message = message.Replace("ü", "u");
            message = message.Replace("ç", "c");
            message = message.Replace("ğ", "g");
            message = message.Replace("ö", "o");
            message = message.Replace("ş", "s");
            message = message.Replace("İ", "I");
            message = message.Replace("Ğ", "G");
            message = message.Replace("Ü", "U");
            message = message.Replace("Ö", "O");
            message = message.Replace("Ş", "S");
            message = message.Replace("Ç", "C");
            message = message.Replace("'", " ");
            return message;
        }

        /// <summary>
        /// Returns null when there is one screen; otherwise it returns the first non-primary screen
        /// in Screen.AllScreens order.
        /// </summary>
        public static Screen GetSecondaryScreen()
        {
            if (Screen.AllScreens.Length == 1)
            {
                return null;
            }
            else
            {

                foreach (Screen item in Screen.AllScreens)
                {
                    if (!item.Primary)
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The column is returned unattached, for the caller to add to a grid.
        /// </summary>
        public static DataGridViewCheckBoxColumn dgvChecboxEkle(string name,string headerText)
        {
            DataGridViewCheckBoxColumn dgvCheckBox = new DataGridViewCheckBoxColumn();
            dgvCheckBox.Name = name;
            dgvCheckBox.HeaderText = headerText;
            return dgvCheckBox;
        }

        /// <summary>
        /// Returns every row of users as the first table of the result.
        /// </summary>
        public static DataTable kullanicileriGetir()
        {
            DataTable kullanicilar = goster("select * from users", false).Tables[0];
            return kullanicilar;
        }
    }
}
