/*
 * Event handlers for the main window's menus, its timer and its closing, plus two SQL text
 * helpers. The timer refreshes two ad areas and, for server-backed installs, polls the server for
 * the account status. It stores the reply in the shared static fields of VeriServisleri.
 * FormClosing reads those same fields: programDirekKapat set to "Evet" skips the exit prompt, and
 * WebServisCevap decides whether the server session is closed. Each module menu handler checks a
 * permission key, then opens its form or reuses the one already open. It then enables or disables
 * that form's buttons from the single permission row in VeriServisleri.kullaniciIzni.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Net;
using System.Xml.Linq;
using PCPOSOKC;
using System.Management;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using FirmaBilgileri = Csharp_Elnovan_Muhasebe.FirmaFormlari.FirmaBilgileri;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Turns an INSERT statement into "column =&gt; value" pairs. Example: "insert into t (a,b)
        /// values ('x',5)" gives "a =&gt; 'x' , b =&gt; 5". The column list comes from the first
        /// parenthesised group. The values come from everything after the text "values ", split on
        /// commas, with one leading "(" and one trailing ")" stripped from each piece.
        /// </summary>
        private string sqlStringToReadableString(string str)
            {
                string text = "";

                // An empty input skips all parsing and returns an empty string.
                if (str != "")
                {
                    // "(-)" and "(+)" are turned into bare signs so the lazy regex below cannot
                    // take them as the first parenthesised group. Newlines become spaces so the
                    // match and the "values " search see a single line.
                    string query = str.Replace("(-)", "-")
                                      .Replace("(+)", "+")
                                      .Replace("\n", " ");
                    // The lazy pattern captures the shortest text between a "(" and the next ")".
                    // Table[0] is therefore the first such group, expected to be the column list.
                    // With no parentheses at all, table is empty and indexing it throws.
                    string[] table = (from Match s in Regex.Matches(query, @"\((.+?)\)") select s.Groups[1].Value).ToArray();
                    // Any "-" left in the column list is removed before splitting on commas, so a
                    // column written as "-a" prints as "a".
                    string[] tableAttributes = table[0].Replace("-", string.Empty).Split(',');
                    string values = "values ";
                    // Only the text after "values " is split on commas. The loop below indexes
                    // queryValues by the column count, so there must be at least as many value
                    // pieces as columns.
                    string[] queryValues = query.Substring(query.IndexOf(values) + values.Length).Split(',');
                    for (int i = 0; i < tableAttributes.Length; i++)
                    {
                        string tableAttribute = tableAttributes[i];
                        string queryValue = queryValues[i];

                        // Only the first value has a leading "(" and only the last a trailing ")"
                        // after the split. Each check removes a single character, so "(5)" on a
                        // lone value becomes "5".
                        if (queryValue.StartsWith("("))
                        {
                            queryValue = queryValue.Remove(0, 1);
                        }
                        if (queryValue.EndsWith(")"))
                        {
                            queryValue = queryValue.Remove(queryValue.Length - 1, 1);
                        }
                        text += $"{tableAttribute} => {queryValue}";
                        // " , " goes between pairs but not after the last one.
                        if (tableAttributes.Length - 1 != i)
                        {
                            text += " , ";
                        }
                    }
                }

                return text;
            }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, e.g. a'b
        /// becomes a''b. A null value returns null rather than an empty string.
        /// </summary>
        private static string sqlMetniKacir(object deger)
        {
            return deger == null ? null : deger.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Timer tick that first refreshes both ad areas and then, only for server-backed installs,
        /// asks the server whether this user may keep working. A reply of "hata" or
        /// "kullanici_kapali" shows the server's message and closes the window without the usual
        /// exit prompt.
        /// </summary>
        private void tmrReklamSuresi_Tick(object sender, EventArgs e)
        {
            
            // The ad areas are refreshed on every tick, before the local/Access check, so they
            // update in every install type.
            reklamAlaniBilgilendirCalistir(wb300x250, "300x250");
            reklamAlaniBilgilendirCalistir(wbAlt, "720x90");

            // Local installs and Access databases have no server account to check, so the tick
            // ends here.
            if (Properties.Settings.Default.LocalMi || VeriServisleri.veritabaniTuru == VeritabaniTuru.Access) return;

            XmlTextReader reader;
            string htmlPage = null;
            // The same Guncelleme.aspx request goes to ServerYolu, then ServerYolu3, then
            // ServerYolu2. A failed download is swallowed and leaves htmlPage null, and each later
            // attempt runs only while htmlPage is still null. The first server that answers wins.
            using (WebClient WC = new WebClient())
            {
                try { htmlPage = WC.DownloadString(Properties.Settings.Default.ServerYolu + "Guncelleme.aspx?kulad=" + VeriServisleri.kullanici_kullanici + "&vno=" + VeriServisleri.Vno + "&mac_adres=" + VeriServisleri.MacAdresi); }
                catch (Exception exc) { }
                try { if (htmlPage == null) { htmlPage = WC.DownloadString(Properties.Settings.Default.ServerYolu3 + "Guncelleme.aspx?kulad=" + VeriServisleri.kullanici_kullanici + "&vno=" + VeriServisleri.Vno + "&mac_adres=" + VeriServisleri.MacAdresi); } }
                catch (Exception exc) { }
                try { if (htmlPage == null) { htmlPage = WC.DownloadString(Properties.Settings.Default.ServerYolu2 + "Guncelleme.aspx?kulad=" + VeriServisleri.kullanici_kullanici + "&vno=" + VeriServisleri.Vno + "&mac_adres=" + VeriServisleri.MacAdresi); } }
                catch (Exception exc) { }
                // When all three servers fail, an error box is shown and the tick ends without
                // touching the stored reply.
                if (htmlPage == null)
                {
                    MessageBox.Show("İşlemi başarısız oldu. Lütfen müşteri hizmetlerimizi arayınızı.", "Sistem Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The reply is read as XML. DtdProcessing.Ignore skips any DTD in it, and a null
            // XmlResolver stops external resources from being fetched.
            reader = new XmlTextReader(new StringReader(htmlPage));
            reader.DtdProcessing = DtdProcessing.Ignore;
            reader.XmlResolver = null;
            try
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Only Cevap and Mesaj elements are read, into shared static fields. If a
                        // reply lacks one of them, the value from an earlier tick stays in place.
                        switch (reader.Name)
                        {
                            case "Cevap":
                                VeriServisleri.WebServisCevap = reader.ReadString().ToString();
                                break;
                            case "Mesaj":
                                VeriServisleri.WebServisMesaj = reader.ReadString().ToString();
                                break;
                        }
                    }
                }
                // These two reply codes end the program. Setting programDirekKapat to "Evet"
                // before Close makes AnaForm_FormClosing skip the confirmation and the exit log
                // row.
                if (VeriServisleri.WebServisCevap == "hata" || VeriServisleri.WebServisCevap == "kullanici_kapali")
                {
                    MessageBox.Show(VeriServisleri.WebServisMesaj);
                    VeriServisleri.programDirekKapat = "Evet";
                    this.Close();
                }
                reader.Close();
            }
            catch (Exception thrownException)
            {
                // A malformed reply lands here. The exception goes through HataCek with
                // logNesnesi, and the Message of the result is shown after VeriServisleri.trTR is
                // called.
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Decides whether the main window may close and, on a confirmed exit, writes an exit row
        /// to kullanici_islemler, ends the server session and closes the login form. Any exception
        /// is shown to the user, and since e.Cancel is not set on that path the window still
        /// closes.
        /// </summary>
        private void AnaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // With OturumuKapat set, the window closes at once with no prompt, no log row and
                // no session handling.
                if (OturumuKapat)
                    return;
                // "Evet" is set by the timer when the server ends the account. In that case the
                // prompt and log row are skipped and only the login forms are closed.
                if (VeriServisleri.programDirekKapat != "Evet")
                {
                    DialogResult download = MessageBox.Show("Programdan çıkmak istediğinizden emin misiniz ?", "Programı Kapat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (download == DialogResult.OK)
                    {
                        VeriServisleri.enGB();
                        // Converting today's short date string back to a DateTime gives today at
                        // midnight. Both steps and ToShortTimeString use the current culture, so
                        // the log text is built after VeriServisleri.enGB and before trTR.
                        DateTime okumatarihi = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                        string okunan = VeriServisleri.tarihFormatla(okumatarihi, "", false);
                        string sql = "";
                        // Access databases get a row without the Modem and Local columns. Other
                        // databases also store ModemIp and IpAdresi. Every text value passes
                        // through sqlMetniKacir so quotes inside it keep the literal intact.
                        if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                            sql = "insert into kullanici_islemler (kullanici,tarih,saat,bolum,islem,sorgu,sube,islemId,kriterNo,MacAdres) values ('" + sqlMetniKacir(VeriServisleri.kullanici_kullanici) + "','" + okunan + "','" + DateTime.Now.ToShortTimeString() + "','Masaüstü Muhasebe','Çıkış','Kullanıcı: " + sqlMetniKacir(VeriServisleri.kullanici_kullanici) + " Dönem:" + sqlMetniKacir(VeriServisleri.Donem) + "','" + sqlMetniKacir(VeriServisleri.Donem) + "','0','0','" + sqlMetniKacir(VeriServisleri.MacAdresi) + "')";
                        else
                            sql = "insert into kullanici_islemler (kullanici,tarih,saat,bolum,islem,sorgu,sube,islemId,kriterNo,Modem,Local,MacAdres) values ('" + sqlMetniKacir(VeriServisleri.kullanici_kullanici) + "','" + okunan + "','" + DateTime.Now.ToShortTimeString() + "','Masaüstü Muhasebe','Çıkış','Kullanıcı: " + sqlMetniKacir(VeriServisleri.kullanici_kullanici) + " Dönem:" + sqlMetniKacir(VeriServisleri.Donem) + "','" + sqlMetniKacir(VeriServisleri.Donem) + "','0','0','" + sqlMetniKacir(VeriServisleri.ModemIp) + "','" + sqlMetniKacir(VeriServisleri.IpAdresi) + "','" + sqlMetniKacir(VeriServisleri.MacAdresi) + "')";

                        // The exit row is written only when InternetKontrol reports a connection;
                        // otherwise the exit goes unlogged.
                        if (InternetKontrol())
                        {
                            VeriServisleri.calistir(sql, "", false, true);
                        }
                        
                        VeriServisleri.trTR();
                        // Marking local and Access installs as "kullanici_kapali" makes the check
                        // below skip the server session close for a local server-type install.
                        if (Properties.Settings.Default.LocalMi || VeriServisleri.veritabaniTuru==VeritabaniTuru.Access) VeriServisleri.WebServisCevap = "kullanici_kapali";
                        // Server session close runs only if the last server reply did not already
                        // end the account. The server login form is closed only if it is open.
                        if (VeriServisleri.veritabaniTuru != VeritabaniTuru.Access)
                        {
                            if (VeriServisleri.WebServisCevap != "hata" && VeriServisleri.WebServisCevap != "kullanici_kapali")
                            {
                                // Closes the user's session on the server side.
                                VeriServisleri.KullaniciOturumKapat(VeriServisleri.kullanici_kullanici);
                            }
                            // Then closes the login form if it is still open.
                            if (Application.OpenForms["KullaniciGirisifrm"] != null)
                            {
                                Application.OpenForms["KullaniciGirisifrm"].Close();
                            }
                        }
                        else
                        {
                            // The Access login form is closed without a null check. If it is not
                            // open, the exception goes to the catch below and closing still
                            // proceeds.
                            Application.OpenForms["KullaniciGirisiAccessfrm"].Close();
                        }
                    }
                    else
                    {
                        // Choosing Cancel on the prompt keeps the main window open.
                        e.Cancel = true;
                    }
                }
                else
                {
                    // On a server-forced exit, whichever login forms are still open are closed.
                    if (Application.OpenForms["KullaniciGirisifrm"] != null)
                        Application.OpenForms["KullaniciGirisifrm"].Close();
                    if (Application.OpenForms["KullaniciGirisiAccessfrm"] != null)
                        Application.OpenForms["KullaniciGirisiAccessfrm"].Close();
                }
            }
            catch (Exception thrownException)
            {
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the current-account (cari) form and sets each of its buttons from the permission
        /// row. A permission value must be the exact text "True" to enable a button.
        /// </summary>
        private void cariHesaplarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the "cari_kart" permission, nothing opens.
                if (!VeriServisleri.yetkiKontrol("cari_kart")) { return; }
                // Forms are found in Application.OpenForms by their Name. A second click reuses
                // and raises the existing instance instead of creating another.
                if (Application.OpenForms["CariHesaplarfrm"] == null)
                {
                    CariHesaplarfrm frm = new CariHesaplarfrm();
                    frm.Show();
                    // After Show the new form is registered in Application.OpenForms, so the
                    // lookup by name finds it here.
                    Application.OpenForms["CariHesaplarfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["CariHesaplarfrm"].Show();
                    Application.OpenForms["CariHesaplarfrm"].BringToFront();
                }
                // Permissions are applied on every click, even to a form that was already open, so
                // it reflects the current permission row.
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                {
                    // Controls are found by string name through Controls. A button inside a group
                    // box is reached through that box (groupBox2, groupBox3 or groupBox5).
                    // Renaming a control or moving it to another container makes the lookup return
                    // null, and the error reaches the catch.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnYeniCari"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnYeniCari"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnYeniCari"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariDuzenle"].ToString() == "True")
                    {
                        // The control is named btnCariDüzenle while its permission column is
                        // cari_btnCariDuzenle.
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCariDüzenle"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCariDüzenle"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCarisil"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCarisil"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["btnCarisil"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnStoksuzSatis"].ToString() == "True")
                    {
                        // From here on, buttons are looked up inside group boxes instead of
                        // directly on the form.
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnStoksuzSatis"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnStoksuzSatis"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnStokluSatis"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnStokluSatis"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnStokluSatis"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTahsilatYap"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnTahsilatYap"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnTahsilatYap"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnOdemeYap"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnOdemeYap"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnOdemeYap"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnAlacaklandir"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnAlacaklandir"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnAlacaklandir"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnBorclandir"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnBorclandir"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnBorclandir"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTaksitliSatis"].ToString() == "True")
                    {
                        // btnTaksitliSatis is the one button found in groupBox2.
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox2"].Controls["btnTaksitliSatis"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox2"].Controls["btnTaksitliSatis"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTahsilatMakbuzuKes"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnTahsilatMakbuzuKes"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnTahsilatMakbuzuKes"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnOdemeMakbuzuKes"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnOdemeMakbuzuKes"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnOdemeMakbuzuKes"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnDuzelt"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnDuzelt"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnDuzelt"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnSil"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnSil"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnSil"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariIslRapor"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariIslRapor"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariIslRapor"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariHesapEksRapor"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariHesapEksRapor"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariHesapEksRapor"].Enabled = false;
                    }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariRapor"].ToString() == "True")
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariRapor"].Enabled = true;
                    }
                    else
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariRapor"].Enabled = false;
                    }
                }
            }
            catch (Exception thrownException)
            {
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the stock card form and sets its controls through typed fields on StokKartlarifrm.
        /// Each permission value is read with EnumCeviri.ToBoolean rather than a text comparison.
        /// </summary>
        private void stokKartlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!VeriServisleri.yetkiKontrol("stok")) { return; }
                if (Application.OpenForms["StokKartlarifrm"] == null)
                {
                    StokKartlarifrm frm = new StokKartlarifrm();
                    frm.Show();
                    Application.OpenForms["StokKartlarifrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["StokKartlarifrm"].Show();
                    Application.OpenForms["StokKartlarifrm"].BringToFront();
                }
                // The cast assumes the form registered under "StokKartlarifrm" is that type, so
                // the fields below can be set directly.
                var f = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];


                f.btnYeniStok.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"]);
                f.btnStokKaydet.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokKaydet"]);
                f.btnStokDüzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"]);
                f.btnStoksil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStoksil"]);
                f.btnStokGirisi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokGirisi"]);
                f.btnStokCikisi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokCikisi"]);
                // The stok_btnDuzelt and stok_btnSil permissions drive menu items, not buttons.
                f.düzeltF3ToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnDuzelt"]);
                f.silToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnSil"]);
                f.btnEtiketBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnEtiketBas"]);
                f.btnStokHareket.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokHareket"]);
                f.btnTopluStokRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnTopluStokRapor"]);
            }
            catch (Exception thrownException)
            {
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the instalment tracking form behind the "taksit" permission and then enables its
        /// five action buttons from the permission row.
        /// </summary>
        private void taksitTakibiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!VeriServisleri.yetkiKontrol("taksit")) { return; }
                if (Application.OpenForms["TaksitTakipfrm"] == null)
                {
                    TaksitTakipfrm frm = new TaksitTakipfrm();
                    frm.Show();
                    Application.OpenForms["TaksitTakipfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["TaksitTakipfrm"].Show();
                    Application.OpenForms["TaksitTakipfrm"].BringToFront();
                }
                // The typed form reference is taken after the open-or-reuse step, so it is never
                // the closed instance.
                var f = (TaksitTakipfrm)Application.OpenForms["TaksitTakipfrm"];
                f.btnHizliTaksitlendir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnHizliTaksitlendir"]);
                f.btnTaksitDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitDuzenle"]);
                f.btnTaksitSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitSil"]);
                f.btnTaksitIslTahsilEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitIslTahsilEt"]);
                f.btnTaksitIslIadeEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitIslIadeEt"]);
            }
            catch (Exception thrownException)
            {
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the cash box form behind the "kasa" permission and then sets its entry, exit,
        /// edit, delete and print buttons from the permission row.
        /// </summary>
        private void kasaHaraketleriToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (!VeriServisleri.yetkiKontrol("kasa")) { return; }
                if (Application.OpenForms["Kasalarfrm"] == null)
                {
                    Kasalarfrm frm = new Kasalarfrm();
                    frm.Show();
                    Application.OpenForms["Kasalarfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["Kasalarfrm"].Show();
                    Application.OpenForms["Kasalarfrm"].BringToFront();
                }
                var f = (Kasalarfrm)Application.OpenForms["Kasalarfrm"];
                f.btnGirisYap.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnGirisYap"]);
                f.btnCikisYap.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnCikisYap"]);
                f.btnDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnDuzelt"]);
                f.btnSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnSil"]);
                f.btnYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnYazdir"]);
            }
            catch (Exception thrownException)
            {
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the bank form behind the "banka" permission and then applies the bank permissions
        /// to its controls.
        /// </summary>
        private void bankaİşlemleriToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (!VeriServisleri.yetkiKontrol("banka")) { return; }
                if (Application.OpenForms["Bankafrm"] == null)
                {
                    Bankafrm frm = new Bankafrm();
                    frm.Show();
                    // Unlike the other handlers, the new form is raised through its own variable
                    // rather than by looking it up in OpenForms.
                    frm.BringToFront();
                }
                else
                {
                    Application.OpenForms["Bankafrm"].Show();
                    Application.OpenForms["Bankafrm"].BringToFront();
                }
                var f = (Bankafrm)Application.OpenForms["Bankafrm"];
                // banka_btnRaporla enables or disables the whole grbRaporlama group, so every
                // control in it follows that one permission.
                f.grbRaporlama.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnRaporla"]);
                f.btnBankaSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnBankaSil"]);
                f.btnEkle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnEkle"]);
                f.btnParaYatir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnParaYatir"]);
                f.btnParaCekmeOdeme.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnParaCekmeOdeme"]);
                // The permission column banka_btnDuzelt drives the button named btnDuzenle.
                f.btnDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnDuzelt"]);
                f.btnSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnSil"]);
            }
            catch (Exception thrownException)
            {
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the cheque form behind the "cek" permission and then applies the cheque
        /// permissions to its controls.
        /// </summary>
        private void çekTakipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!VeriServisleri.yetkiKontrol("cek")) { return; }
                if (Application.OpenForms["Cekfrm"] == null)
                {
                    Cekfrm frm = new Cekfrm();
                    frm.Show();
                    Application.OpenForms["Cekfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["Cekfrm"].Show();
                    Application.OpenForms["Cekfrm"].BringToFront();
                }
                var f = (Cekfrm)Application.OpenForms["Cekfrm"];
                // cek_btnAra turns the whole grbArama search group on or off.
                f.grbArama.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnAra"]);
                f.btnYeniVerilenCek.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnYeniVerilenCek"]);
                f.btnYeniAlinanCek.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnYeniAlinanCek"]);
                f.btnDüzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnDuzelt"]);
                f.btnTahsilEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnTahsilEt"]);
                f.btnOdemeYap.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnOdemeYap"]);
                f.btnSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnSil"]);

            }
            catch (Exception thrownException)
            {
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the user settings form with no permission check and no button permissions applied.
        /// </summary>
        private void kullanıcıAyarlarıToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["KullaniciAyarlarifrm"] == null)
                {
                    KullaniciAyarlarifrm frm = new KullaniciAyarlarifrm();
                    frm.Show();
                    Application.OpenForms["KullaniciAyarlarifrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["KullaniciAyarlarifrm"].Show();
                    Application.OpenForms["KullaniciAyarlarifrm"].BringToFront();
                }

            }
            catch (Exception thrownException)
            {
                VeriServisleri.trTR();
                MessageBox.Show(thrownException.HataCek(logNesnesi).Message);
            }
        }
        /// <summary>
        /// Opens the company information form, the FirmaBilgileri class from the FirmaFormlari
        /// namespace. It has no permission check and no try/catch, so an exception here is not
        /// routed through HataCek.
        /// </summary>
        private void şirketBilgilerimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["FirmaBilgileri"] == null)
            {
                FirmaBilgileri frm = new FirmaBilgileri();
                frm.Show();
                Application.OpenForms["FirmaBilgileri"].BringToFront();
            }
            else
            {
                Application.OpenForms["FirmaBilgileri"].Show();
                Application.OpenForms["FirmaBilgileri"].BringToFront();
            }
        }

        private void AnaForm_SizeChanged(object sender, EventArgs e)
        {
            
        }
    }
}
