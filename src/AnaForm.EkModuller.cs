/*
 * Handlers for the main form's add-on menu items and buttons, mostly doing one of two things. Some
 * check a module key in VeriServisleri.elnovanEkModulLisans and then start a separate executable,
 * or show a license message. Others open a child form once, found again by name in
 * Application.OpenForms. The e-invoice button also applies per-user permission flags from
 * VeriServisleri.kullaniciIzni, and the picture handlers open web pages in the browser registered
 * for http. The quick-sale path reads VeriServisleri and Properties.Settings.Default flags to
 * choose between a terminal-connection dialog, the sale form and an optional second-screen form. A
 * BackgroundWorker sends one request to the payment terminal, and its completion publishes the
 * reply through gelenIslem and islemTamamlandiMi.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Net.NetworkInformation;
using System.Diagnostics;
using Ionic.Zip;

using System.Net.Mail;
using System.Drawing.Drawing2D;
using System.Management;
using Csharp_Elnovan_Muhasebe.Verifone;
using Parametre = Csharp_Elnovan_Muhasebe.Verifone.Parametre;
using PCPOSOKC;
using System.ComponentModel;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        #region Ek Modüller

        /// <summary>
        /// Unpacks the SMS tool's archive if one is present, then starts the tool with placeholder
        /// credentials and the current database connection values as command-line arguments. No
        /// license key is checked here, unlike the other add-on launchers.
        /// </summary>
        private void smsGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                #region Sms Gönderim

                #region Var olan zip 'i aç

                // This inner try has an empty catch, so any failure while reading or extracting
                // the archive is dropped and the launch below is still attempted with whatever
                // files are already on disk.
                try
                {
                    ZipFile zip = new ZipFile();

                    // With no archive in the startup folder, the extraction step is skipped
                    // entirely.
                    if (File.Exists(Application.StartupPath + "\\Elnovan_Toplu_Sms.zip"))
                    {
                        using (ZipFile zipFile = ZipFile.Read(Application.StartupPath + "\\Elnovan_Toplu_Sms.zip"))
                        {
                            foreach (ZipEntry entry in zipFile)
                            {
                                // Every entry in the archive is extracted with its password into
                                // Application.StartupPath. The executable below is started by bare
                                // name, with no path and no working directory set.
                                entry.ExtractWithPassword(Application.StartupPath, "ZIP_PASSWORD_PLACEHOLDER");
                            }
                        }
                    }
                }
                catch { }

                #endregion

                // These three values are fixed dashes and become the first three arguments of the
                // tool.
                string Kullanici_adi = "-";
                string Sifre = "-";
                string Gonderen_Header = "-";

                // UseShellExecute false makes Process.Start launch the file directly rather than
                // through the shell.
                ProcessStartInfo info = new ProcessStartInfo();
                info.CreateNoWindow = false;
                info.UseShellExecute = false;
                info.FileName = "Elnovan_Toplu_Sms.exe";
                info.WindowStyle = ProcessWindowStyle.Hidden;
                // The arguments are joined with single spaces and no quotes, so each value must be
                // free of spaces to reach the tool as one argument. Database and Donem go in as
                // one argument, their values run together.
                info.Arguments = Kullanici_adi + " " + Sifre + " " + Gonderen_Header + " " + VeriServisleri.Server + " " + VeriServisleri.Port + " " + VeriServisleri.Database + VeriServisleri.Donem + " " + VeriServisleri.VKullanici + " " + VeriServisleri.VSifre;

                // The process handle is not kept or waited on, so the main form goes on at once.
                Process process = Process.Start(info);         
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure outside the inner try, such as a missing executable, ends here. The
                // text shown is the Message of what EnumCeviri.HataCek returns for the exception
                // and logNesnesi.
                MessageBox.Show("Destek programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız.0000 000 00 00 \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// License-gated launcher for the Excel transfer tool, using module key 004.
        /// </summary>
        private void excelAktarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag stays false unless the first condition holds. The else-if branch only
                // sets it to false again, so it changes nothing.
                bool eski_lisans_script = false;
                // The tool starts only when the add-on license string holds "004=1" and
                // elnovandogrumu is true. "004=0", an absent key, or "004=1" with elnovandogrumu
                // false all lead to the license message. A null license string throws and ends in
                // the catch.
                if (VeriServisleri.elnovanEkModulLisans.Contains("004=1") && VeriServisleri.elnovandogrumu == true)
                {
                    eski_lisans_script = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("004=0"))
                {
                    eski_lisans_script = false;
                }

                // The tool is started by bare file name without a path, as a separate process that
                // is not waited on.
                if (eski_lisans_script == true)
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.CreateNoWindow = false;
                    info.UseShellExecute = false;
                    info.FileName = "Elnovan Excel Aktarım.exe";

                    Process process = Process.Start(info);

                }
                else
                {
                    // This one message covers three cases: a missing license, key 004 set to 0,
                    // and elnovandogrumu being false.
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Elnovan Excel Aktarim programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Same gate and launch pattern as the Excel item, keyed on module 002, starting the
        /// stock-count tool.
        /// </summary>
        private void stokSayımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool eski_lisans_script = false;
                // "002=1" passes only together with elnovandogrumu true. A string holding "002=0"
                // or no 002 entry at all leads to the license message.
                if (VeriServisleri.elnovanEkModulLisans.Contains("002=1") && VeriServisleri.elnovandogrumu == true)
                {
                    eski_lisans_script = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("002=0"))
                {
                    eski_lisans_script = false;
                }

                if (eski_lisans_script == true)
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.CreateNoWindow = false;
                    info.UseShellExecute = false;
                    info.FileName = "Elnovan Stok Sayım.exe";

                    Process process = Process.Start(info);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Elnovan Stok Sayım programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Same gate and launch pattern, keyed on module 003, starting the stock risk-limit tool.
        /// </summary>
        private void stokRiskLimitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool eski_lisans_script = false;
                // Contains is a plain substring test. "003=1" anywhere in the license string
                // satisfies it, whatever comes before or after.
                if (VeriServisleri.elnovanEkModulLisans.Contains("003=1") && VeriServisleri.elnovandogrumu == true)
                {
                    eski_lisans_script = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("003=0"))
                {
                    eski_lisans_script = false;
                }

                if (eski_lisans_script == true)
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.CreateNoWindow = false;
                    info.UseShellExecute = false;
                    info.FileName = "Elnovan Stok Risk Limiti Takip.exe";

                    Process process = Process.Start(info);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Elnovan Stok Risk Limiti Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        #endregion
        /// <summary>
        /// Opens or re-shows the e-invoice form, then sets the Enabled state of its menu items and
        /// buttons from the current user's permission row. The handler has no try, so a failure in
        /// lookup, cast or conversion propagates out of the click.
        /// </summary>
        private void btnEFatura_Click(object sender, EventArgs e)
        {
            // A single instance is kept by looking the form up by its name in
            // Application.OpenForms. A second click reuses the open form instead of creating
            // another.
            if (Application.OpenForms["EFaturafrm"] == null)
            {
                EFaturafrm frm = new EFaturafrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                // An already open form is shown again in case it was hidden, then raised.
                Application.OpenForms["EFaturafrm"].Show();
                Application.OpenForms["EFaturafrm"].BringToFront();
            }

            // This fetches the form by name again, so the permissions below reach the same
            // instance in both branches. They are applied on every click, not only when the form
            // is first created.
            EFaturafrm frmm = (EFaturafrm)Application.OpenForms["EFaturafrm"];
            // Each control takes its Enabled state from one column of the first row of the first
            // table in kullaniciIzni, converted by EnumCeviri.ToBoolean. For example, if
            // efatura_btnTaslakSil converts to false, btnTaslakSil is disabled. A missing column
            // or an empty table throws here.
            frmm.tASLAKLArToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_tASLAKLArToolStripMenuItem"]);
            frmm.onayBekleyenlerToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekleyenlerToolStripMenuItem"]);
            frmm.faturaListesiToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_faturaListesiToolStripMenuItem"]);
            frmm.onayBekliyorToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekliyorToolStripMenuItem"]);
            frmm.onayBekleyenlerToolStripMenuItem1.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_onayBekleyenlerToolStripMenuItem1"]);
            frmm.faturaListesiToolStripMenuItem1.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_faturaListesiToolStripMenuItem1"]);
            frmm.mÜKELLEFLİSTESİToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_muKELLEFLiSTESiToolStripMenuItem"]);
            frmm.aYARLARToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_aYARLARToolStripMenuItem"]);

            // Draft-invoice buttons, each bound to the column with its own name prefixed by
            // efatura_.
            frmm.btnTaslakYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakYazdir"]);
            frmm.btnTaslakFaturaOlustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakFaturaOlustur"]);
            frmm.btnTaslakFaturalandir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakFaturalandir"]);
            frmm.btnTaslakSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakSil"]);
            frmm.btnTaslakDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakDuzenle"]);
            frmm.btnTaslakRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakRapor"]);
            frmm.btnTaslakPDFIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakPDFIndir"]);
            frmm.btnTaslakXmlIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakXmlIndir"]);
            frmm.btnTaslakExceleAktar.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnTaslakExceleAktar"]);

            //GİDEN EFATURALAR
            frmm.btnGidenYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenYazdir"]);
            // The outgoing-invoice group follows the same column-per-control rule.
            frmm.btnGidenIptalEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenIptalEt"]);
            frmm.btnGidenEmailGonder.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenEmailGonder"]);
            frmm.btnGidenTekrarGonder.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenTekrarGonder"]);
            frmm.btnGidenLogKayitlari.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenLogKayitlari"]);
            frmm.btnGidenRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenRapor"]);
            frmm.btnGidenPDFIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenPDFIndir"]);
            frmm.btnGidenXmlIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenXmlIndir"]);
            frmm.btnGidenExceleAktar.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenExceleAktar"]);
            frmm.btnGidenFaturaDurumKontrol.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGidenFaturaDurumKontrol"]);

            //GELEN EFATURALAR
            frmm.okunduİşaretleToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenOkunduIsaretle"]);

            // Incoming-invoice buttons. The read-mark menu item above takes its value from the
            // column efatura_btnGelenOkunduIsaretle, which does not match the item's own name.
            frmm.btnGelenYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenYazdir"]);
            frmm.btnGelenOnayla.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenOnayla"]);
            frmm.btnGelenReddet.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenReddet"]);
            frmm.btnGelenLogKayitlari.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenLogKayitlari"]);
            frmm.btnGelenRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenRapor"]);
            frmm.btnGelenPDFIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenPDFIndir"]);
            frmm.btnGelenXmlIndir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenXmlIndir"]);
            frmm.btnGelenExceleAktar.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["efatura_btnGelenExceleAktar"]);

        }

        #region Pic
        /// <summary>
        /// Opens a fixed social-media page in the browser registered under
        /// HKEY_CLASSES_ROOT\http\shell\open\command. Without that key it falls back to
        /// VeriServisleri.DosyaAc.
        /// </summary>
        private void pctbFace_Click(object sender, EventArgs e)
        {
            try
            {
                // The key is opened read-only, since false is passed for writable.
                string key = "http\\shell\\open\\command", adres = "https://www.facebook.com/examplecompany/";
                Microsoft.Win32.RegistryKey subkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key, false);
                // Where no browser is registered (no key), the address goes to the desktop's opener.
                if (subkey == null) { VeriServisleri.DosyaAc(adres); return; }
                // The default value looks like "C:\B\b.exe" "%1"; splitting on quotes and taking
                // item 1 gives C:\B\b.exe. An unquoted value makes index 1 out of range, which
                // ends in the catch below.
                string tarayici = subkey.GetValue(null, null).ToString().Split('"')[1];
                // The browser executable gets the address as its only argument. The rest of the
                // registry command, such as "%1", is not used.
                Process.Start(tarayici, adres);
            }
            catch (Exception ex)
            {
                // VeriServisleri.trTR is called before the error text is built and shown.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Same registry lookup and fallback as the first picture handler, with a different fixed
        /// address.
        /// </summary>
        private void pctbTwitter_Click(object sender, EventArgs e)
        {
            try
            {
                // The lookup string is a path under ClassesRoot, and the address is passed to the
                // browser unchanged.
                string key = "http\\shell\\open\\command", adres = "https://twitter.com/examplecompany";
                Microsoft.Win32.RegistryKey subkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key, false);
                if (subkey == null) { VeriServisleri.DosyaAc(adres); return; }
                string tarayici = subkey.GetValue(null, null).ToString().Split('"')[1];
                Process.Start(tarayici, adres);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Third copy of the browser-open pattern, differing only in the address.
        /// </summary>
        private void pctbInstagram_Click(object sender, EventArgs e)
        {
            try
            {
                // An unquoted registry default value makes the Split index fail here too. That
                // ends in the catch, which shows the message.
                string key = "http\\shell\\open\\command", adres = "https://www.instagram.com/examplecompany/";
                Microsoft.Win32.RegistryKey subkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key, false);
                if (subkey == null) { VeriServisleri.DosyaAc(adres); return; }
                string tarayici = subkey.GetValue(null, null).ToString().Split('"')[1];
                Process.Start(tarayici, adres);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Empty handler: entering the group box has no effect.
        /// </summary>
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Opens the withholding-rate settings form once, re-showing and raising it if a form with
        /// that name is already open.
        /// </summary>
        private void tevkifatOranAyarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The name lookup works only if the form's Name equals "TevkifatOranAyarifrm".
                // Otherwise a new instance is created on each click.
                if (Application.OpenForms["TevkifatOranAyarifrm"] == null)
                {
                    TevkifatOranAyarifrm frm = new TevkifatOranAyarifrm();
                    frm.Show();
                    frm.BringToFront();
                }
                else
                {
                    Application.OpenForms["TevkifatOranAyarifrm"].Show();
                    Application.OpenForms["TevkifatOranAyarifrm"].BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        #region Vade Takip - Ajanda

        /// <summary>
        /// License-gated launcher for the due-date tracking tool, using module key 009.
        /// </summary>
        private void vadeTakipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool eski_lisans_script = false;
                // Same rule as the other launchers: "009=1" plus elnovandogrumu true. Everything
                // else shows the license message.
                if (VeriServisleri.elnovanEkModulLisans.Contains("009=1") && VeriServisleri.elnovandogrumu == true)
                {
                    eski_lisans_script = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("009=0"))
                {
                    eski_lisans_script = false;
                }
                if (eski_lisans_script == true)
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.CreateNoWindow = false;
                    info.UseShellExecute = false;
                    info.FileName = "Vade Takip.exe";
                    // The hidden window style is set along with CreateNoWindow false. The process
                    // is started and not tracked.
                    info.WindowStyle = ProcessWindowStyle.Hidden;

                    Process process = Process.Start(info);

                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Vade Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// License-gated launcher for the agenda tool, using module key 005.
        /// </summary>
        private void ajandaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool eski_lisans_script = false;
                // A null license string throws on Contains and is reported through the catch below
                // as a launch failure.
                if (VeriServisleri.elnovanEkModulLisans.Contains("005=1") && VeriServisleri.elnovandogrumu == true)
                {
                    eski_lisans_script = true;
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("005=0"))
                {
                    eski_lisans_script = false;
                }
                if (eski_lisans_script == true)
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.CreateNoWindow = false;
                    info.UseShellExecute = false;
                    info.FileName = "Ajanda.exe";
                    info.WindowStyle = ProcessWindowStyle.Hidden;

                    Process process = Process.Start(info);

                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ajanda programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        #endregion

        #region Hızlı Satış

        /// <summary>
        /// Opens the quick-sale form and, when enabled, a second customer-facing form. Without
        /// quick-sale settings it redirects to the settings form. With the cash-register option on
        /// and satisYapabilirMi false, the sale form opens only after the terminal-connection
        /// dialog reports success.
        /// </summary>
        private void btnHizliSatisYap_Click(object sender, EventArgs e)
        {
            // drPublicHizliAyar being null means no quick-sale settings are loaded. That case
            // shows a warning and opens the settings form instead.
            if (VeriServisleri.drPublicHizliAyar != null)
            {
                // With the register option off, the last else branch opens the sale form straight
                // away, with no connection step.
                if (Properties.Settings.Default.VrfnYazarKasaAktif == true)
                {
                    // satisYapabilirMi true skips the connection dialog. False forces it to run
                    // first.
                    if (satisYapabilirMi == false)
                    {
                        // No connection form is open, so a new one is created and shown modally.
                        if (Application.OpenForms["VerifoneOtomatikBaglanti"] == null)
                        {
                            VerifoneOtomatikBaglanti frmm = new VerifoneOtomatikBaglanti();
                            // The sale form opens only when the modal dialog closes with Cancel
                            // and tumIslemlerBasarili is true. Any other result, or a failed
                            // connection, leaves no sale form open.
                            if (frmm.ShowDialog() == DialogResult.Cancel)
                            {
                                if (frmm.tumIslemlerBasarili == true)
                                {
                                    HizliSatisYapfrm frm2 = new HizliSatisYapfrm();
                                    // These shared static flags are set before Show, because Show
                                    // raises the form's Load. Any Load code that reads them sees
                                    // "hayır" and an empty string.
                                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                                    VeriServisleri.FaturaDuzeltMi = "";
                                    frm2.Show();

                                    #region ikinci ekran

                                    // The second form is considered only when IkinciEkranAktifMi
                                    // is set and no such form is open yet.
                                    if (Properties.Settings.Default.IkinciEkranAktifMi)
                                    {
                                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                                        {
                                            HizliSatisYapIkinciEkran ikinciEkran = new HizliSatisYapIkinciEkran();
                                            Screen[] sc;
                                            sc = Screen.AllScreens;
                                            // With a single monitor the second form is created but
                                            // never shown. With two or more, it is placed on the
                                            // screen from GetSecondaryScreen.
                                            if (Screen.AllScreens.Length > 1)
                                            {
                                                ikinciEkran.StartPosition = FormStartPosition.Manual;
                                                // The form fills that screen's working area: its
                                                // location becomes the area's top-left corner, and
                                                // its size becomes the area's width and height.
                                                Screen secScreen = VeriServisleri.GetSecondaryScreen();
                                                ikinciEkran.Location = secScreen.WorkingArea.Location;
                                                ikinciEkran.Size = new Size(secScreen.WorkingArea.Width, secScreen.WorkingArea.Height);
                                                // Show(this) makes the main form the owner of the
                                                // second form.
                                                ikinciEkran.Show(this);
                                            }

                                        }
                                    }

                                    #endregion

                                    frm2.BringToFront();
                                }
                            }
                        }
                        else
                        {
                            // This branch reuses the connection form that is already open.
                            VerifoneOtomatikBaglanti frmm = (VerifoneOtomatikBaglanti)Application.OpenForms["VerifoneOtomatikBaglanti"];
                            // The form is hidden first because ShowDialog throws on a form that is
                            // already visible.
                            frmm.Hide();
                            if (frmm.ShowDialog() == DialogResult.Cancel)
                            {
                                if (frmm.tumIslemlerBasarili == true)
                                {
                                    HizliSatisYapfrm frm2 = new HizliSatisYapfrm();
                                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                                    VeriServisleri.FaturaDuzeltMi = "";
                                    frm2.Show();

                                    #region ikinci ekran

                                    if (Properties.Settings.Default.IkinciEkranAktifMi)
                                    {
                                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                                        {
                                            HizliSatisYapIkinciEkran ikinciEkran = new HizliSatisYapIkinciEkran();
                                            Screen[] sc;
                                            sc = Screen.AllScreens;
                                            if (Screen.AllScreens.Length > 1)
                                            {
                                                ikinciEkran.StartPosition = FormStartPosition.Manual;
                                                Screen secScreen = VeriServisleri.GetSecondaryScreen();
                                                ikinciEkran.Location = secScreen.WorkingArea.Location;
                                                ikinciEkran.Size = new Size(secScreen.WorkingArea.Width, secScreen.WorkingArea.Height);
                                                ikinciEkran.Show(this);
                                            }

                                        }
                                    }

                                    #endregion

                                    frm2.BringToFront();
                                }
                            }
                        }
                    }

                    else
                    {
                        // The sale is allowed without a connection step. A new sale form is built,
                        // but it is shown only when none is open by that name.
                        HizliSatisYapfrm frm2 = new HizliSatisYapfrm();
                        // When a sale form is already open, the flags are left unchanged and the
                        // new instance is not shown.
                        if (Application.OpenForms["HizliSatisYapfrm"] == null)
                        {
                            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                            VeriServisleri.FaturaDuzeltMi = "";
                            frm2.Show();
                        }

                        #region ikinci ekran

                        if (Properties.Settings.Default.IkinciEkranAktifMi)
                        {
                            if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                            {
                                HizliSatisYapIkinciEkran ikinciEkran = new HizliSatisYapIkinciEkran();
                                Screen[] sc;
                                sc = Screen.AllScreens;
                                if (Screen.AllScreens.Length > 1)
                                {
                                    ikinciEkran.StartPosition = FormStartPosition.Manual;
                                    Screen secScreen = VeriServisleri.GetSecondaryScreen();
                                    ikinciEkran.Location = secScreen.WorkingArea.Location;
                                    ikinciEkran.Size = new Size(secScreen.WorkingArea.Width, secScreen.WorkingArea.Height);
                                    ikinciEkran.Show(this);
                                }

                            }
                        }

                        #endregion

                        frm2.BringToFront();
                    }
                }
                else
                {
                    // With the register option off, the sale form is opened at once with the same
                    // flag setup and second-screen logic.
                    HizliSatisYapfrm frm2 = new HizliSatisYapfrm();
                    VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                    VeriServisleri.FaturaDuzeltMi = "";
                    frm2.Show();

                    #region ikinci ekran

                    if (Properties.Settings.Default.IkinciEkranAktifMi)
                    {
                        if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                        {
                            HizliSatisYapIkinciEkran ikinciEkran = new HizliSatisYapIkinciEkran();
                            Screen[] sc;
                            sc = Screen.AllScreens;
                            if (Screen.AllScreens.Length > 1)
                            {
                                ikinciEkran.StartPosition = FormStartPosition.Manual;
                                Screen secScreen = VeriServisleri.GetSecondaryScreen();
                                ikinciEkran.Location = secScreen.WorkingArea.Location;
                                ikinciEkran.Size = new Size(secScreen.WorkingArea.Width, secScreen.WorkingArea.Height);
                                ikinciEkran.Show(this);
                            }

                        }
                    }

                    #endregion

                    frm2.BringToFront();
                }
            }
            else
            {
                // The warning comes first. Then the settings form is opened, or raised if it is
                // already open.
                MessageBox.Show("Hızlı Satış için gerekli ayarları yapmanız gerekmektedir. Ayarları yaptıktan sonra tekrar Hızlı Satış modülünü açınız. Ayar sayfasına yönlendiriliyorsunuz.", "Ayarlar Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // After frm.Show the new form is listed in Application.OpenForms, so the lookup by
                // name on the next line finds it.
                if (Application.OpenForms["HizliSatisAyarfrm"] == null)
                {
                    HizliSatisAyarfrm frm = new HizliSatisAyarfrm();
                    frm.Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["HizliSatisAyarfrm"].Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
            }
        }
        /// <summary>
        /// Opens the quick-sale settings form when the module is licensed or enabled locally.
        /// Otherwise it shows a not-active message.
        /// </summary>
        private void hızlıSatışPanelAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so "011=1" in the license string alone is enough.
            // Otherwise HizliSatisAktif and LocalMi must both be true. For example, with no 011
            // key, HizliSatisAktif true and LocalMi false, the message is shown.
            if (VeriServisleri.elnovanEkModulLisans.Contains("011=1") ||
               Properties.Settings.Default.HizliSatisAktif == true && Properties.Settings.Default.LocalMi == true)
            {

                if (Application.OpenForms["HizliSatisAyarfrm"] == null)
                {
                    HizliSatisAyarfrm frm = new HizliSatisAyarfrm();
                    frm.Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["HizliSatisAyarfrm"].Show();
                    Application.OpenForms["HizliSatisAyarfrm"].BringToFront();
                }
            }

            else
            {
                MessageBox.Show("Hızlı Satış modülü aktif değil. Aktif etmek için lütfen müşteri hizmetlerimizi arayınız.", "Hızlı Satış Modülü Aktif Değil", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Opens the cash-register terminal settings form only while VrfnYazarKasaAktif is set.
        /// </summary>
        private void verifoneMX915AyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.VrfnYazarKasaAktif == true)
            {
                // There is no single-instance check, so each click creates and shows another
                // settings form.
                VerifoneMx915frm frm = new VerifoneMx915frm();
                frm.Show();
            }
            else
            {
                MessageBox.Show("Hızlı Satış modülü için Verifone Mx915 yazar kasa aktif değil. Aktif etmek için lütfen müşteri hizmetlerimizi arayınız.", "Verifone Mx915 Yazarkasa Modülü Aktif Değil", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Ixviviasyonlar
        /// <summary>
        /// Starts the marketplace connector executable by bare name, with no license check. A
        /// failure to start ends in the message below.
        /// </summary>
        private void n11IxviviatörToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.CreateNoWindow = false;
                info.UseShellExecute = false;
                info.FileName = "Elnovan N11 Ixviviasyon.exe";
                info.WindowStyle = ProcessWindowStyle.Hidden;
                Process process = Process.Start(info);
            }
            catch (Exception ex)
            {
                MessageBox.Show("N11 programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message, "N11 Hata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        /// <summary>
        /// This item only shows an informational message and starts nothing.
        /// </summary>
        private void hepsiburadaIxviviatörToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hepsiburada ixviviasyonu için müşteri hizmetlerimizi arayınız.", "Hepsiburada Ixviviasyon", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// This item also only shows an informational message.
        /// </summary>
        private void gittigidiyorIxviviatörToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Gittigidiyor ixviviasyonu için müşteri hizmetlerimizi arayınız.", "Gittigidiyor Ixviviasyon", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

        /// <summary>
        /// Runs on the worker thread and sends the prepared request in Parametre.TranParams to the
        /// terminal through EI.SendCmd2ECR.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The flag is cleared in RunWorkAsync before the worker starts, and again here on the
            // worker thread. The terminal call blocks this thread until it returns, and its answer lands
            // in rspMem through the ref.
            islemTamamlandiMi = false;
            EI.SendCmd2ECR(Parametre.TranParams.ReqTag, Parametre.TranParams.reqMem, ref Parametre.TranParams.rspMem);
        }
        /// <summary>
        /// Publishes the terminal's answer and then marks the operation done. When the worker was
        /// started from the UI thread, this handler runs on that thread.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // gelenIslem is written before islemTamamlandiMi becomes true, so code waiting on the
            // flag finds the response tag already stored as text.
            gelenIslem = Parametre.TranParams.rspMem.ResponsedTag.ToString();
            islemTamamlandiMi = true;
            this.backgroundWorker1.Dispose();
        }
        /// <summary>
        /// Starts the terminal request in the background unless one is already running.
        /// </summary>
        public void RunWorkAsync()
        {
            PCPOSOKC.Tags reqTag = Parametre.TranParams.ReqTag;
            // A call made while the worker is busy returns at once, so a second request is dropped
            // rather than queued.
            if (this.backgroundWorker1.IsBusy)
            {
                return;
            }
            // The flag is cleared before the worker starts, so a caller polling islemTamamlandiMi
            // cannot see the previous run's true value.
            islemTamamlandiMi = false;
            this.backgroundWorker1.RunWorkerAsync();
        }
    }
}
