/*
 * Static helpers on VeriServisleri that load e-invoice settings for the current branch, build and
 * verify a machine-bound license string, and run SQL against either MySQL or an Access file
 * depending on veritabaniTuru. Settings rows are read with goster, legacy rows are split into one
 * row per integration type, and the result is cached in EFaturaAyariDic keyed by type. seriNoUret
 * fills hddserino, ascikodtoplami and seriNo, and elnovankontrol then compares the license in
 * elnovan against those values, so seriNoUret must run first. SifreleLisans and CozLisans are the
 * shared cipher pair for both. Most query helpers share the static connections baglanti,
 * vtBaglanti or baglantiFirmaOlustur, closing and reopening them around each call.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Management;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>
        /// Loads the eFaturaAyari rows whose subeAdi equals kullanici_subeAdi, migrates any row
        /// without an ixviviasyonTur, and caches one EfaturaAyari per integration type. It also
        /// stores whether e-invoicing is enabled in the eFaturaAktif user setting, which is saved
        /// on every path, including when the branch has no rows.
        /// </summary>
        public static void eFaturaAyarBilgileriAl()
        {
            DataTable dt = new DataTable();

            // The branch name is spliced into a quoted SQL literal, so each single quote is
            // doubled, for example O'Brien becomes O''Brien. A null branch name becomes the empty
            // string and matches only rows whose subeAdi is empty.
            string subeAdi = (kullanici_subeAdi ?? "").Replace("'", "''");
            // MySQL also reads backslash as an escape inside string literals, so it is doubled
            // there. Access does not, so the Access path keeps it as is.
            if (veritabaniTuru == VeritabaniTuru.Mysql) subeAdi = subeAdi.Replace("\\", "\\\\");

            DataSet dsGelenEFaturaAyari = goster("select * from eFaturaAyari where subeAdi = '" + subeAdi + "'");

            if (dsGelenEFaturaAyari.Tables[0].Rows.Count > 0)
            {
                dt = dsGelenEFaturaAyari.Tables[0];

                // A row with an empty ixviviasyonTur holds the e-fatura, e-irsaliye and
                // e-müstahsil service URLs side by side in one row. Each such row is replaced
                // below by up to three typed rows.
                if (dt.Rows.Cast<DataRow>().Where(x => string.IsNullOrEmpty(x["ixviviasyonTur"].ToString())).ToList().Count > 0)
                {
                    foreach (DataRow drAyar in dt.Rows.Cast<DataRow>().Where(x => string.IsNullOrEmpty(x["ixviviasyonTur"].ToString())).ToList())
                    {
#pragma warning disable IDE0039 // Yerel işlev kullanıma hazır olana kadar örtük olarak 'Action<DataRow>' temsilci oluşturuluyor
                        Action<DataRow> array = dr =>
#pragma warning restore IDE0039 // Yerel işlev kullanıma hazır olana kadar örtük olarak 'Action<DataRow>' temsilci oluşturuluyor
                        {

                            // The combined row is deleted before any insert runs. If an insert
                            // then fails, the original row is already gone and is not duplicated.
                            calistir("delete from efaturaayari where id = " + dr["id"].ToString(), "", false, true);

                            /* EFatura */

                            if (!string.IsNullOrEmpty(dr["Servisurl"].ToString()))
                            {
                                // Only the e-fatura row carries both XSLT texts and both series
                                // headers. subeAdi is taken from kullanici_subeAdi unescaped,
                                // because it travels as a value on the object rather than inside
                                // the SQL text.
                                var eFatura = new efaturaayari()
                                {
                                    kullanici = dr["kullanici"].ToString(),
                                    sifre = dr["sifre"].ToString(),
                                    Servisurl = dr["ServisUrl"].ToString(),
                                    xsltEfatura = dr["xsltEfatura"].ToString(),
                                    xsltEarsiv = dr["xsltEarsiv"].ToString(),
                                    EFaturaSeriBaslik = dr["EFaturaSeriBaslik"].ToString(),
                                    EArsivSeriBaslik = dr["EArsivSeriBaslik"].ToString(),
                                    GelenStokKaydet = EnumCeviri.ToBoolean(dr["GelenStokKaydet"]),
                                    SeciliGBEtiketi = dr["SeciliGBEtiketi"].ToString(),
                                    subeAdi = kullanici_subeAdi,
                                    ixviviasyonTur = VeriServisleri.EntegrasyonTur.EFatura.ToString()
                                };

                                // The ?name? markers match the property names of eFatura, which
                                // calistir receives together with the statement text.
                                calistir("insert into eFaturaAyari(kullanici,sifre,ServisUrl,xsltEfatura,xsltEarsiv,EFaturaSeriBaslik,EArsivSeriBaslik,GelenStokKaydet,SeciliGBEtiketi,subeAdi,ixviviasyonTur) values(?kullanici?,?sifre?,?Servisurl?,?xsltEfatura?,?xsltEarsiv?,?EFaturaSeriBaslik?,?EArsivSeriBaslik?,?GelenStokKaydet?,?SeciliGBEtiketi?,?subeAdi?,?ixviviasyonTur?)", eFatura);

                            }

                            /* EIrsaliye */

                            if (!string.IsNullOrEmpty(dr["IrsaliyeServisurl"].ToString()))
                            {
                                // The e-irsaliye row stores its XSLT text in the xsltEfatura
                                // column and leaves the e-arşiv fields unset.
                                var eIrsaliye = new efaturaayari()
                                {
                                    kullanici = dr["kullanici"].ToString(),
                                    sifre = dr["sifre"].ToString(),
                                    Servisurl = dr["IrsaliyeServisurl"].ToString(),
                                    xsltEfatura = dr["xsltEirsaliye"].ToString(),
                                    EFaturaSeriBaslik = dr["EFaturaSeriBaslik"].ToString(),
                                    GelenStokKaydet = EnumCeviri.ToBoolean(dr["GelenStokKaydet"]),
                                    SeciliGBEtiketi = dr["SeciliGBEtiketi"].ToString(),
                                    subeAdi = kullanici_subeAdi,
                                    ixviviasyonTur = VeriServisleri.EntegrasyonTur.EIrsaliye.ToString()
                                };

                                calistir("insert into eFaturaAyari(kullanici,sifre,ServisUrl,xsltEfatura,EFaturaSeriBaslik,GelenStokKaydet,SeciliGBEtiketi,subeAdi,ixviviasyonTur) values(?kullanici?,?sifre?,?Servisurl?,?xsltEfatura?,?EFaturaSeriBaslik?,?GelenStokKaydet?,?SeciliGBEtiketi?,?subeAdi?,?ixviviasyonTur?)", eIrsaliye);

                            }

                            /* EMustahsil */

                            if (!string.IsNullOrEmpty(dr["MustahsilServisurl"].ToString()))
                            {
                                // The e-müstahsil row follows the same layout as e-irsaliye, with
                                // its XSLT text in xsltEfatura. A combined row whose three URLs
                                // are all empty is deleted and gets no replacement.
                                var eMustahsil = new efaturaayari()
                                {
                                    kullanici = dr["kullanici"].ToString(),
                                    sifre = dr["sifre"].ToString(),
                                    Servisurl = dr["MustahsilServisurl"].ToString(),
                                    xsltEfatura = dr["xsltEmustahsil"].ToString(),
                                    EFaturaSeriBaslik = dr["EFaturaSeriBaslik"].ToString(),
                                    GelenStokKaydet = EnumCeviri.ToBoolean(dr["GelenStokKaydet"]),
                                    SeciliGBEtiketi = dr["SeciliGBEtiketi"].ToString(),
                                    subeAdi = kullanici_subeAdi,
                                    ixviviasyonTur = VeriServisleri.EntegrasyonTur.EMustahsil.ToString()
                                };

                                calistir("insert into eFaturaAyari(kullanici,sifre,ServisUrl,xsltEfatura,EFaturaSeriBaslik,GelenStokKaydet,SeciliGBEtiketi,subeAdi,ixviviasyonTur) values(?kullanici?,?sifre?,?Servisurl?,?xsltEfatura?,?EFaturaSeriBaslik?,?GelenStokKaydet?,?SeciliGBEtiketi?,?subeAdi?,?ixviviasyonTur?)", eMustahsil);

                            }
                        };
                        array.Invoke(drAyar);
                    }
                    // The table is re-read so the dictionary below is built from the newly
                    // inserted typed rows, not from the deleted combined ones.
                    dt = goster("select * from eFaturaAyari where subeAdi = '" + subeAdi + "'").Tables[0];
                }

                // ToDictionary throws ArgumentException if two rows for the branch share the same
                // ixviviasyonTur. At most one settings row per type may therefore exist for each
                // branch.
                EFaturaAyariDic = (from x in dt.Rows.Cast<DataRow>()
                                   select new EfaturaAyari
                                   {
                                       kullanici = x["kullanici"].ToString(),
                                       sifre = x["sifre"].ToString(),
                                       servisUrl = x["ServisUrl"].ToString(),
                                       xsltEfatura = x["xsltEfatura"].ToString(),
                                       xsltEarsiv = x["xsltEarsiv"].ToString(),
                                       GelenStokKaydet = EnumCeviri.ToBoolean(x["GelenStokKaydet"]),
                                       EFaturaSeriBaslik = x["EFaturaSeriBaslik"].ToString(),
                                       EArsivSeriBaslik = x["EArsivSeriBaslik"].ToString(),
                                       SeciliGBEtiketi = x["SeciliGBEtiketi"].ToString(),
                                       ixviviasyonTur = EnumCeviri.ToEnum<EntegrasyonTur>(x["ixviviasyonTur"].ToString()),
                                   }).ToDictionary(x => x.ixviviasyonTur);

                //Replace Xslt Files
                if (veritabaniTuru == VeritabaniTuru.Access)
                {
                    // With Access, the XSLT texts come from files in the working directory and
                    // replace whatever the database held. The e-fatura entry and both of its files
                    // are required here, so a missing key or file throws out of the method.
                    EFaturaAyariDic[EntegrasyonTur.EFatura].xsltEfatura = File.ReadAllText("Efatura.xslt", System.Text.Encoding.UTF8);
                    EFaturaAyariDic[EntegrasyonTur.EFatura].xsltEarsiv = File.ReadAllText("Earsiv.xslt", System.Text.Encoding.UTF8);

                    // The optional types are wrapped in empty catches. A missing file or a missing
                    // dictionary key leaves their loaded values unchanged. The müstahsil text is
                    // written to xsltEarsiv.
                    try { EFaturaAyariDic[EntegrasyonTur.EIrsaliye].xsltEfatura = File.ReadAllText("Eirsaliye.xslt", System.Text.Encoding.UTF8); } catch { }
                    try { EFaturaAyariDic[EntegrasyonTur.EMustahsil].xsltEarsiv = File.ReadAllText("Emustahsil.xslt", System.Text.Encoding.UTF8); } catch { }
                }


                // eFaturaAktif is set from EnumCeviri.Contains over the loaded keys, called in
                // Veya mode with the three integration types.
                if (EnumCeviri.Contains(EFaturaAyariDic.Keys, ContainsVeVeya.Veya, EntegrasyonTur.EFatura, EntegrasyonTur.EIrsaliye, EntegrasyonTur.EMustahsil))
                {
                    Properties.Settings.Default.eFaturaAktif = true;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    Properties.Settings.Default.eFaturaAktif = false;
                    Properties.Settings.Default.Save();
                }
            }
            else
            {
                // No settings row for this branch means e-invoicing is switched off.
                Properties.Settings.Default.eFaturaAktif = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Builds one line per Ethernet or Wi-Fi adapter and puts the text on the clipboard.
        /// MACAddress keeps growing across the loop, so with adapters A then B the second line
        /// shows the addresses of both A and B.
        /// </summary>
        public static void GetMacAddress()
        {
            string MACAddress = string.Empty;
            string text = "";
            NetworkInterface[] nice = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface nic in nice)
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet || nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                {
                    MACAddress += nic.GetPhysicalAddress().ToString();
                    text = text + nic.Name.ToString() + "  " + MACAddress.ToString() + Environment.NewLine;
                }
            }
            // Clipboard.SetText throws on an empty string, which happens when no adapter matched.
            // It also needs an STA thread.
            Clipboard.SetText(text);
        }

        /// <summary>
        /// Runs one statement on the given Access connection, then reads the last autonumber into
        /// sonKayitId and logs the SQL. The connection must not be null despite its default value,
        /// because its State is read first.
        /// </summary>
        public static void calistirLisans(string sql, string kriterNo = "", OleDbConnection baglnti = null)
        {
            if (baglnti.State.ToString() == "Open")//sql bağlantı varsa açık olanı kapatıyorum.
            {
                baglnti.Close();
            }
            OleDbCommand komut = new OleDbCommand(sql, baglnti);
            // Reopening on a fresh, known state matters because @@Identity is scoped to the
            // connection. It must run on the same open session as the insert to return that
            // insert's key.
            komut.Connection.Open();
            komut.ExecuteNonQuery();
            komut.CommandText = "Select @@Identity";
            // The cast requires ExecuteScalar to return a boxed Int32. A null result, or one of
            // another numeric type, throws here after the statement has already run.
            VeriServisleri.sonKayitId = (int)komut.ExecuteScalar();
            baglnti.Close();
            VeriServisleri.LogKaydet(sql, kriterNo, true);
        }
        /// <summary>
        /// Builds the machine serial seriNo from bayiKodu, the company tax number, the given type
        /// and the processor ID, then encrypts it. On the way it fills ascikodtoplami, a five-digit
        /// checksum of the processor ID that elnovankontrol later compares against.
        /// </summary>
        public static void seriNoUret(string tur)
        {
            VeriServisleri.ascikodtoplami = 0;
            string root = Path.GetPathRoot("C:");

            if (root.StartsWith("C"))
            {
                try
                {
                    
                    // The processor ID is read through WMI only once. hddserino and serinoalindimi
                    // cache it, and a cached value shorter than five characters triggers a
                    // re-read.
                    if (VeriServisleri.hddserino == "" || VeriServisleri.serinoalindimi == 0 || VeriServisleri.hddserino.Length < 5)
                    {
                        ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
                        foreach (ManagementObject mObj in searcher.Get())
                        {
                            
                            // Only the first processor that reports a ProcessorId is used. Colons
                            // are stripped, and its length is stored in seriNoUzunluk for the
                            // length test in elnovankontrol.
                            if(mObj.GetPropertyValue("ProcessorId") != null && VeriServisleri.serinoalindimi == 0)
                            {
                                VeriServisleri.hddserino = mObj.GetPropertyValue("ProcessorId").ToString();

                                VeriServisleri.hddserino = VeriServisleri.hddserino.Replace(":", "");
                                VeriServisleri.seriNoUzunluk = VeriServisleri.hddserino.Length;
                                VeriServisleri.serinoalindimi = 1;
                                break;
                            }
                            
                        }
                    }
                    elnovanNo = VeriServisleri.hddserino;

                }
                catch (Exception ex) {
                    // A WMI failure only shows a message. The method continues, and the later
                    // check reports the missing serial.
                    MessageBox.Show("Hata: " + EnumCeviri.HataCek(ex, logNesnesi).Message);
                    
                }

            }
            // This check only warns the user. Processing continues with whatever hddserino holds.
            if (VeriServisleri.hddserino == "" || VeriServisleri.serinoalindimi == 0 || VeriServisleri.hddserino.Length < 5)
            {
                MessageBox.Show("Seri Numara alınamıyor. Müşteri hizmetlerimizi arayınız.");
            }
            // Sums the character codes of the processor ID. For example, "ABCDE" gives
            // 65+66+67+68+69 = 335.
            for (int i = 0; i <= VeriServisleri.hddserino.Length - 1; i++)
            {
                VeriServisleri.ascikodtoplami += Convert.ToChar(VeriServisleri.hddserino.Substring(i, 1));
            }
            // These steps scale the sum toward five digits: 3 digits ×100, 4 digits ×10, 6 digits
            // ÷10, 7 digits ÷100. So 335 becomes 33500 and 1234 becomes 12340. After one step the
            // length is 5, so later steps do not fire. Sums of 1, 2 or 8+ digits are left
            // unchanged.
            if (VeriServisleri.ascikodtoplami.ToString().Length == 3)
            {
                VeriServisleri.ascikodtoplami *= 100;
            }
            if (VeriServisleri.ascikodtoplami.ToString().Length == 4)
            {
                VeriServisleri.ascikodtoplami *= 10;
            }
            if (VeriServisleri.ascikodtoplami.ToString().Length == 6)
            {
                VeriServisleri.ascikodtoplami /= 10;
            }
            if (VeriServisleri.ascikodtoplami.ToString().Length == 7)
            {
                VeriServisleri.ascikodtoplami /= 100;
            }
            string query = "select top 1, * from ayar";
            IDataReader reader = VeriServisleri.DataReaderDondur(query);
            // The tax number comes from the first ayar row. If ayar is empty it comes from the
            // first firma row, and if both are empty vergi_no keeps its previous value. elnovanTur
            // is set to tur in both branches.
            if (reader.Read())
            {
                VeriServisleri.vergi_no = reader["vergi_no"].ToString();
                VeriServisleri.elnovanTur = tur;
            }
            else
            {
                string query2 = "select top 1, * from firma";
                IDataReader reader2 = VeriServisleri.DataReaderDondur(query2);
                if (reader2.Read())
                {
                    VeriServisleri.vergi_no = reader2["vergi_no"].ToString();
                }
                reader2.Close();
                VeriServisleri.elnovanTur = tur;
            }
            reader.Close();
            // The plaintext has the form bayiKodu-vergi_no-tur-processorId. Its encrypted Base64
            // form is what elnovankontrol recognises by length.
            VeriServisleri.seriNo = VeriServisleri.bayiKodu;
            VeriServisleri.seriNo = VeriServisleri.seriNo + "-" + VeriServisleri.vergi_no;
            VeriServisleri.seriNo = VeriServisleri.seriNo + "-" + VeriServisleri.elnovanTur;
            VeriServisleri.seriNo = VeriServisleri.seriNo + "-" + VeriServisleri.hddserino;
            VeriServisleri.seriNo = VeriServisleri.SifreleLisans(VeriServisleri.seriNo);
        }

        /// <summary>
        /// Encrypts UTF-8 text and returns it as Base64. A 32-byte key is derived from passPhrase,
        /// saltValue and hashAlgorithm with three iterations, and the IV is the ASCII bytes of
        /// initVector.
        /// </summary>
        public static string SifreleLisans(string veri)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(initVector);
            byte[] bytes2 = Encoding.ASCII.GetBytes(saltValue);
            byte[] bytes3 = Encoding.UTF8.GetBytes(veri);
            PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(passPhrase, bytes2, hashAlgorithm, 3);
            byte[] bytes4 = passwordDeriveBytes.GetBytes(32);
            // RijndaelManaged keeps its default 128-bit block and PKCS7 padding here, so the IV
            // must be 16 bytes. The output is always a whole number of 16-byte blocks.
            RijndaelManaged rijndaelManaged = new RijndaelManaged();
            rijndaelManaged.Mode = CipherMode.CBC;
            ICryptoTransform transform = rijndaelManaged.CreateEncryptor(bytes4, bytes);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
            cryptoStream.Write(bytes3, 0, bytes3.Length);
            cryptoStream.FlushFinalBlock();
            byte[] array = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(array);
        }

        /// <summary>
        /// Reverses SifreleLisans using the same derived key and IV. Input that is not valid Base64
        /// throws FormatException, and data with wrong padding or from another key throws
        /// CryptographicException.
        /// </summary>
        public static string CozLisans(string cozVeri)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(initVector);
            byte[] bytes2 = Encoding.ASCII.GetBytes(saltValue);
            byte[] array = Convert.FromBase64String(cozVeri);
            PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(passPhrase, bytes2, hashAlgorithm, 3);
            byte[] bytes3 = passwordDeriveBytes.GetBytes(32);
            RijndaelManaged rijndaelManaged = new RijndaelManaged();
            rijndaelManaged.Mode = CipherMode.CBC;
            ICryptoTransform transform = rijndaelManaged.CreateDecryptor(bytes3, bytes);
            MemoryStream memoryStream = new MemoryStream(array);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read);
            // The plaintext is never longer than the ciphertext, so a buffer of the ciphertext
            // length is enough. Only the count actually read is decoded.
            byte[] array2 = new byte[array.Length];
            int count = cryptoStream.Read(array2, 0, array2.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return Encoding.UTF8.GetString(array2, 0, count);
        }

        /// <summary>
        /// Checks the license text in elnovan against the machine serial and the checksum from
        /// seriNoUret, and stores the result in elnovandogrumu. As a side effect, elnovan is
        /// rewritten to its first 23 characters, and any trailing add-on module part moves to
        /// elnovanEkModulLisans.
        /// </summary>
        public static bool elnovankontrol()
        {
            // A seriNo longer than the processor ID plus 20 characters is taken to be the
            // encrypted form from seriNoUret, so it is decrypted. Shorter values are used as plain
            // text.
            if (VeriServisleri.seriNo.Length > 20 + VeriServisleri.seriNoUzunluk)
            {
                VeriServisleri.elnovanNo = VeriServisleri.CozLisans(VeriServisleri.seriNo);
                Console.WriteLine("SeriNo = " + VeriServisleri.elnovanNo);
            }
            else
            {

                VeriServisleri.elnovanNo = VeriServisleri.seriNo;

                Console.WriteLine("SeriNo = " + VeriServisleri.elnovanNo);

            }
            // A license over 95 characters is encrypted as a whole. After decryption, characters
            // 0–22 are the base key, index 23 is dropped, and everything from index 24 is the
            // add-on module license. Plain licenses of exactly 89 or 95 characters are split the
            // same way without decryption.
            if (VeriServisleri.elnovan.Length > 95)
            {
                VeriServisleri.elnovan1 = VeriServisleri.CozLisans(VeriServisleri.elnovan);
                VeriServisleri.elnovanEkModulLisans = VeriServisleri.elnovan1.Substring(24, VeriServisleri.elnovan1.Length - 24);
                VeriServisleri.elnovan1 = VeriServisleri.elnovan1.Substring(0, 23);
                VeriServisleri.elnovan = VeriServisleri.elnovan1;
            }
            else if (VeriServisleri.elnovan.Length == 89 || VeriServisleri.elnovan.Length == 95)
            {
                VeriServisleri.elnovanEkModulLisans = VeriServisleri.elnovan.Substring(24, VeriServisleri.elnovan.Length - 24);
                VeriServisleri.elnovan = VeriServisleri.elnovan.Substring(0, 23);
            }
            // Any base key still longer than 23 characters is treated as ciphertext. A key shorter
            // than 23 characters never passes, because the checks below require at least 23.
            if (VeriServisleri.elnovan.Length > 23)
            {
                VeriServisleri.elnovan1 = VeriServisleri.CozLisans(VeriServisleri.elnovan);
            }
            else
            {
                VeriServisleri.elnovan1 = VeriServisleri.elnovan;
            }
            VeriServisleri.elnovandogrumu = false;
            if (VeriServisleri.elnovan1.Length >= 23)
            {
                VeriServisleri.elnovan1 = VeriServisleri.elnovan1.Substring(0, 23);

                // Positions counted from the end of the 23-character key are indices 2, 8 and 14.
                // These must equal the last, fifth-from-last and second-from-last characters of
                // elnovanNo. elnovanNo needs at least five characters, or Substring throws.
                if (VeriServisleri.elnovan1.Substring(VeriServisleri.elnovan1.Length - 21, 1) == VeriServisleri.elnovanNo.Substring(VeriServisleri.elnovanNo.Length - 1, 1))
                {
                    if (VeriServisleri.elnovan1.Substring(VeriServisleri.elnovan1.Length - 15, 1) == VeriServisleri.elnovanNo.Substring(VeriServisleri.elnovanNo.Length - 5, 1))
                    {
                        if (VeriServisleri.elnovan1.Substring(VeriServisleri.elnovan1.Length - 9, 1) == VeriServisleri.elnovanNo.Substring(VeriServisleri.elnovanNo.Length - 2, 1))
                        {
                            // The last five characters must parse as an integer equal to
                            // ascikodtoplami + 1. For example, a checksum of 33500 requires the
                            // key to end in "33501". Non-digits there throw FormatException.
                            if (Convert.ToInt32(VeriServisleri.elnovan1.Substring(VeriServisleri.elnovan1.Length - 5, 5)) == VeriServisleri.ascikodtoplami + 1)
                            {
                                VeriServisleri.elnovandogrumu = true;

                            }
                            else
                            {
                                VeriServisleri.elnovandogrumu = false;
                            }

                        }
                        else
                        {

                            VeriServisleri.elnovandogrumu = false;

                        }
                    }
                    else
                    {

                        VeriServisleri.elnovandogrumu = false;

                    }
                }
                else
                {

                    VeriServisleri.elnovandogrumu = false;

                }
            }
            return VeriServisleri.elnovandogrumu;
        }
        /// <summary>
        /// Decodes a string of '0'/'1' characters, eight per byte and most significant bit first.
        /// For example, "01000001" becomes 65. Leftover characters fewer than eight are ignored,
        /// and any other character makes Convert.ToByte throw.
        /// </summary>
        public static MemoryStream resimGonder(string resimBinary)
        {
            int num = resimBinary.Length / 8;
            byte[] array = new byte[num];
            for (int i = 0; i < num; i++)
            {
                array[i] = Convert.ToByte(resimBinary.Substring(8 * i, 8), 2);
            }
            // The returned stream's position is left at its end. A reader must seek to 0 before
            // reading the image bytes.
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(array, 0, array.Length);
            return memoryStream;
        }
        /// <summary>
        /// Builds a new ComboBox with one ComboboxItem3 per row, taken from the versiyonOzellik, No
        /// and VersiyonYol columns. An error such as a missing column shows a message and returns
        /// the items added so far.
        /// </summary>
        public static ComboBox comboboxVersion(ComboBox cbVersiyonGuncelleme, DataTable dtbGelen)
        {
            ComboBox combobox = new ComboBox();

            try
            {

                for (int i = 0; i < dtbGelen.Rows.Count; i++)
                {
            
                    VeriServisleri.ComboboxItem3 comboboxItem = new VeriServisleri.ComboboxItem3();
            
                    comboboxItem.Aciklama = dtbGelen.Rows[i]["versiyonOzellik"].ToString();
            
                    comboboxItem.No = dtbGelen.Rows[i]["No"].ToString();
            
                    comboboxItem.VersiyonYol = dtbGelen.Rows[i]["VersiyonYol"].ToString();
            
                    combobox.Items.Add(comboboxItem);
            
                }

            }
            catch (Exception ex)
            {
            
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }

            return combobox;

        }
        /// <summary>
        /// Counts the machine as online only if some interface that is up, not a tunnel and not
        /// loopback has both sent and received IPv4 bytes. Interfaces that are up but idle do not
        /// count.
        /// </summary>
        public static bool InternetKontrol()
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                NetworkInterface[] faces = NetworkInterface.GetAllNetworkInterfaces();
                return faces
                    .Where(face => face.OperationalStatus == OperationalStatus.Up)
                    .Where(face => face.NetworkInterfaceType != NetworkInterfaceType.Tunnel &&
                                   face.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(face => face.GetIPv4Statistics())
                    .Any(statistics => statistics.BytesReceived > 0 &&
                                       statistics.BytesSent > 0);
            }
            return false;
        }

        /// <summary>
        /// Copies the first MokaAyarlar row into the static moka fields. With an empty table, the
        /// fields keep their earlier values.
        /// </summary>
        public static void mokaayarlariyenile()
        {
            DataTable dt = goster("select * from MokaAyarlar").Tables[0];
            if (dt.Rows.Count > 0)
            {
                mokaapianahtar = dt.Rows[0]["api_anahtar"].ToString();
                mokaapisifre = dt.Rows[0]["api_sifre"].ToString();
                mokadealercode = dt.Rows[0]["dealer_code"].ToString();
                mokaelnovanapiid = dt.Rows[0]["elnovan_api_id"].ToString();
                mokaelnovanapisifre = dt.Rows[0]["elnovan_api_sifre"].ToString();
            }
        }
        /// <summary>
        /// Runs a query on its own connection built from cnStr, not the shared baglanti. For
        /// Access, the SQL first passes through sqlDuzeltAccess.
        /// </summary>
        public static DataSet DataSetDondur(string sql, string cnStr)
        {
            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                MySqlConnection baglnti = new MySqlConnection(cnStr);
                DataSet ds = new DataSet();
                baglnti.Open();
                MySqlDataAdapter adptr = new MySqlDataAdapter(sql, baglnti);
                adptr.Fill(ds);
                baglnti.Close();
                return ds;
            }
            else
            {
                sql = sqlDuzeltAccess(sql);
                OleDbConnection baglnti = new OleDbConnection(cnStr);
                DataSet ds = new DataSet();
                baglnti.Open();
                OleDbDataAdapter adptr = new OleDbDataAdapter(sql, baglnti);
                adptr.Fill(ds);
                baglnti.Close();
                return ds;
            }
        }
        //🌟 MySql - Access🌟
        public static void ExceleCikartV2(string txtExcelAdresi, string cbExceleTablolar, string sqlCumlesi)
        {
            // Writes tab-separated text under a fixed .xls file name in the given folder,
            // overwriting any existing file, using Windows code page 1254. Columns whose name
            // contains the lowercase substring "id", such as stok_id, are left out of both the
            // header and the rows.
            FileStream dosya = new FileStream(txtExcelAdresi + "\\Elnovan Stok Fiyat Listesi.xls", FileMode.Create);
            StreamWriter sw = new StreamWriter(dosya, Encoding.GetEncoding(1254));
            DataTable dt = new DataTable();
            dt = goster(sqlCumlesi).Tables[0];
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (!dt.Columns[i].ColumnName.Contains("id"))
                {

                    sw.Write(dt.Columns[i].ColumnName.ToString() + "\t");
                }
            }
            sw.WriteLine();

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    // DataRow returns DBNull.Value rather than null for empty cells, so they take
                    // the first branch and are written as an empty value followed by a tab.
                    if (dt.Rows[j][k] != null)
                    {
                        if (!dt.Columns[k].ColumnName.Contains("id"))
                        {

                            sw.Write(Convert.ToString(dt.Rows[j][k].ToString() + "\t"));
                        }
                    }
                    else
                    {
                        sw.Write("\t");
                    }
                }

                sw.WriteLine();
            }

            sw.Close();
        }
        /// <summary>
        /// Reads through MySQL only. The shared baglanti is opened and closed here, but the adapter
        /// runs on vtBaglanti, which Fill opens and closes by itself. Without a network it closes
        /// AnaForm and returns an empty DataSet. The command timeout is 5000 seconds.
        /// </summary>
        public static DataSet VtGoster(string sql)
        {
            DataSet dt = new DataSet();
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.");
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                if (baglanti.State.ToString() == "Open")
                {
                    baglanti.Close();
                }
                baglanti.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(sql, vtBaglanti);
                da.SelectCommand.CommandTimeout = 5000;

                da.Fill(dt, "tablo");
                baglanti.Close();

            }

            return dt;
        }
        /// <summary>
        /// Logs the statement to kullanici_islemler, then runs it on vtBaglanti and returns its
        /// LastInsertedId. islem is the first six characters, so SQL shorter than six throws.
        /// </summary>
        public static long vtCalistir(string sql)
        {
            int islemYeri = 0;
            int spaceYeri = 0;
            long sonEklenenId = 0;
            string islem = sql.Substring(0, 6);
            // The table name for the audit row starts after the keyword and stops at the first
            // space or "(", whichever comes first. For "insert into stok(ad) values …", "(" is at
            // 16 and the space at 20, so bolum is "stok". SQL with any other prefix logs its first
            // word.
            if (sql.IndexOf("delete from ") == 0)
            {
                islemYeri = 12;
            }
            else if (sql.IndexOf("insert into ") == 0)
            {
                islemYeri = 12;
            }
            else if (sql.IndexOf("update ") == 0)
            {
                islemYeri = 7;
            }

            if (sql.IndexOf("(", islemYeri) == -1)
            {
                spaceYeri = sql.IndexOf(" ", islemYeri);
            }
            else
            {
                if (sql.IndexOf(" ", islemYeri) < sql.IndexOf("(", islemYeri))
                {
                    spaceYeri = sql.IndexOf(" ", islemYeri);
                }
                else
                {
                    spaceYeri = sql.IndexOf("(", islemYeri);
                }
            }

            string bolum = sql.Substring(islemYeri, spaceYeri - islemYeri);

            DateTime kdt = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            string kfDateTime = string.Format("{0:yyyy-MM-dd}", kdt).Replace(".", "/");

            // The audit row is written before the statement runs, so a failing statement is still
            // logged. Single quotes are stripped from the logged SQL.
            string sql2 = "insert into kullanici_islemler (kullanici,tarih,saat,bolum,islem,sorgu) values (@kullanici,@tarih,@saat,@bolum,@islem,@sorgu)";

            MySqlCommand cmd2 = new MySqlCommand(sql2, vtBaglanti);
            cmd2.Parameters.AddWithValue("@kullanici", kullanici_kullanici ?? "");
            cmd2.Parameters.AddWithValue("@tarih", kfDateTime);
            cmd2.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            cmd2.Parameters.AddWithValue("@bolum", bolum);
            cmd2.Parameters.AddWithValue("@islem", islem);
            cmd2.Parameters.AddWithValue("@sorgu", sql.Replace("'", ""));
            if (cmd2.Connection.State.ToString() == "Open")
            {
                cmd2.Connection.Close();
            }
            cmd2.Connection.Open(); cmd2.ExecuteNonQuery();
            cmd2.Connection.Close();

            MySqlCommand cmd = new MySqlCommand(sql, vtBaglanti);
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.");
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                if (cmd.Connection.State.ToString() == "Open")
                {
                    cmd.Connection.Close();
                }
                cmd.Connection.Open(); cmd.ExecuteNonQuery();
                // Convert.ToInt32 throws OverflowException once an id exceeds Int32.MaxValue, and
                // this happens after the statement has already run.
                sonKayitId = Convert.ToInt32(cmd.LastInsertedId);

                sonEklenenId = cmd.LastInsertedId;
                cmd.Connection.Close();
            }
            return sonEklenenId;
        }
        /// <summary>
        /// Runs one statement against a database chosen by the caller's server, port, credentials
        /// and database name, and returns LastInsertedId. It returns 0 when no network is
        /// available.
        /// </summary>
        public static long calistirVeritabanaOzel(string sql, string veritabani, string server, string port, string kullanici, string sifre)
        {
            long sonEklenenId = 0;
            int islemYeri = 0;
            int spaceYeri = 0;
            string islem = sql.Substring(0, 6);
            if (sql.IndexOf("delete from ") == 0)
            {
                islemYeri = 12;
            }
            else if (sql.IndexOf("insert into ") == 0)
            {
                islemYeri = 12;
            }
            else if (sql.IndexOf("update ") == 0)
            {
                islemYeri = 7;
            }
            if (sql.IndexOf("(", islemYeri) == -1)
            {
                spaceYeri = sql.IndexOf(" ", islemYeri);
            }
            else
            {
                if (sql.IndexOf(" ", islemYeri) < sql.IndexOf("(", islemYeri))
                {
                    spaceYeri = sql.IndexOf(" ", islemYeri);
                }
                else
                {
                    spaceYeri = sql.IndexOf("(", islemYeri);
                }
            }
            // The connection is closed before ConnectionString is replaced, because ADO.NET
            // connections reject a new connection string while open. It is then left open after
            // the statement runs.
            if (baglantiFirmaOlustur.State == ConnectionState.Open)
            {
                baglantiFirmaOlustur.Close();
            }
            baglantiFirmaOlustur.ConnectionString = "Server=" + server + ";Port=" + port + ";Uid=" + kullanici + "; Pwd=" + sifre + ";Database=" + veritabani + ";SslMode=Preferred; AllowUserVariables=True; UseCompression=True; Character Set=latin5;Convert Zero Datetime=True";
            MySqlCommand cmd = new MySqlCommand(sql, baglantiFirmaOlustur);
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.");
                Application.OpenForms["AnaForm"].Close();
            }
            else
            {
                if (!(cmd.Connection.State.ToString() == "Open"))
                {
                    cmd.Connection.Open();
                }
                cmd.ExecuteNonQuery();
                sonEklenenId = cmd.LastInsertedId;
            }
            return sonEklenenId;
        }
        //MySql 🌐 - Access
        public static DataSet goster(string sql, bool DuzenlesinMiSql = false)
        {
            // Returns the result table named "tablo". baglanti holds a MySqlConnection or an
            // OleDbConnection depending on veritabaniTuru, and each branch casts it to match.
            if (veritabaniTuru == VeritabaniTuru.Mysql)
            {
                DataSet dt = new DataSet();
                // The no-network exit is skipped when the LocalMi setting says the MySQL server is
                // local.
                if (!NetworkInterface.GetIsNetworkAvailable() && !Properties.Settings.Default.LocalMi)
                {
                    MessageBox.Show("İnternet bağlantınız yok, Lütfen internet bağlantınızı kontrol ediniz. Program kapanacaktır.","Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.OpenForms["AnaForm"].Close();
                }
                else
                {
                    // Any state other than Closed is closed first, so Open always starts from
                    // Closed. Otherwise Open would throw on an already open connection.
                    if (baglanti.State != ConnectionState.Closed)
                    {
                        baglanti.Close();
                    }
                    baglanti.Open();
                    MySqlDataAdapter da = new MySqlDataAdapter(sql, (MySqlConnection)baglanti);
                    da.SelectCommand.CommandTimeout = 5000;
                    da.Fill(dt, "tablo");
                    baglanti.Close();
                }
                return dt;
            }
            else
            {
                // Callers whose SQL is already in Access syntax pass DuzenlesinMiSql = true to
                // skip the sqlDuzeltAccess rewrite.
                if (!DuzenlesinMiSql) sql = sqlDuzeltAccess(sql);
                if (baglanti != null && baglanti.State != ConnectionState.Closed)
                {
                    baglanti.Close();
                }
                // The Access connection is created lazily on first use. It points at data plus
                // Donem plus ".bll" in the startup folder, so it stays bound to the Donem value
                // current at that first call.
                if(baglanti is null)
                    baglanti = new OleDbConnection("Provider=Microsoft.Jet.oledb.4.0;Data Source=" + Application.StartupPath + "\\data" + VeriServisleri.Donem + ".bll;Jet       OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;");
                // Fill opens the closed connection itself and closes it again, so no explicit Open
                // is needed on this path.
                OleDbDataAdapter da = new OleDbDataAdapter(sql, (OleDbConnection)baglanti);
                DataSet dt = new DataSet();
                da.Fill(dt, "tablo");
                baglanti.Close();
                return dt;
            }
        }
        /// <summary>
        /// Rewrites a SELECT so it returns only the id column. "select * from stok where x" becomes
        /// "select id from stok where x", and "select s.*, b.ad from stok s …" becomes "select s.id
        /// from stok s …".
        /// </summary>
        public static string SQLTumIdGetir(string sql)
        {
            // Positions are found on a lowercased copy but applied to the original text. ToLower
            // keeps ASCII lengths, so "SELECT … FROM" works too. The first "from" anywhere in the
            // text ends the select list.
            int start = sql.ToLower().IndexOf("select") + 6;
            int lenght = (sql.ToLower().IndexOf("from") - start);
            string selectField = sql.Substring(start, lenght);
            string idField = "id";

            if (selectField.Contains(".*"))
            {
                // For an alias list such as " s.*, b.ad ", the alias is the text between the last
                // comma or space before ".*" and ".*" itself. Here index is 0, so idField is
                // "s.id".
                string aliasName = selectField.Substring(0, selectField.IndexOf(".*"));
                int index = aliasName.Substring(0, selectField.IndexOf(".*")).LastIndexOf(",");
                if (index == -1) index = aliasName.Substring(0, selectField.IndexOf(".*")).LastIndexOf(" ");
                idField = selectField.Substring(index + 1, selectField.IndexOf(".*") - index - 1) + ".id";
            }
            string sql2 = "";
            if (selectField.Trim() == "*")
            {
                sql2 = sql;
                // Inserting idField before "*" and then removing the first "*" replaces the star
                // in place, keeping the surrounding spaces.
                sql2 = sql2.Insert(sql2.IndexOf("*"), idField);
                sql2 = sql2.Remove(sql2.IndexOf("*"), 1);
            }
            else
            {
                // Every occurrence of the original select-list text in the SQL is replaced, not
                // only the one between select and from.
                sql2 = sql.Replace(selectField, " " + idField + " ");
            }
            return sql2;
        }
    }
}
