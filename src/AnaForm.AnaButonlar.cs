/*
 * Click handlers for the main form's menu and toolbar, which open the program's other windows,
 * mostly as single instances. The handlers that open a form look it up in Application.OpenForms by
 * its form name. They create and show it when it is absent, or show and raise the one already
 * open. Handlers for invoices, accounts, stock, instalments and sales first call
 * VeriServisleri.yetkiKontrol for their module and return when it refuses. Several then copy
 * per-button permission flags from the first row of the first table in
 * VeriServisleri.kullaniciIzni onto the window's controls. The sales and cash handlers write mode
 * strings into shared static fields of VeriServisleri before showing their window, and two help
 * items open a web address through the registered browser.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Opens the invoice list once the fatura module is allowed, then sets each of its buttons
        /// from the user's permission row. The flags are applied on every click, also when the
        /// window was already open, so a change in kullaniciIzni takes effect the next time this
        /// item is chosen.
        /// </summary>
        private void faturaKayıtlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // A false result ends the handler before any window is created or raised, so no
                // permission flags are read either.
                if (!VeriServisleri.yetkiKontrol("fatura"))
                {
                    return;
                }
                // Application.OpenForms is indexed by each form's Name, and null means no such
                // window is open. A new instance joins that collection once Show has created its
                // window, which is why the lookup right after Show finds it.
                if (Application.OpenForms["Faturafrm"] == null)
                {
                    Faturafrm f = new Faturafrm();
                    f.Show();
                    Application.OpenForms["Faturafrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["Faturafrm"].Show();
                    Application.OpenForms["Faturafrm"].BringToFront();
                }


                // Both branches leave one Faturafrm reachable by this name, so the lookup returns
                // the instance just shown. The cast needs that named form to be a Faturafrm, and
                // the button fields below must be accessible from this class.
                Faturafrm frm = (Faturafrm)Application.OpenForms["Faturafrm"];
                //Yetki Kontrolü ******************************************************
                frm.btnYeniSatisFaturasi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniSatisFaturasi"]);
                // Each flag is read from Tables[0].Rows[0] by a column named module_button. With
                // no row in the table, or a missing column, the indexer throws and the catch shows
                // the message; buttons assigned before that point keep their new state and the
                // rest keep their old one.
                frm.btnFaturaDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaDuzelt"]);
                frm.btnYeniAlisFaturasi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniAlisFaturasi"]);
                frm.btnFaturaSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaSil"]);
                frm.btnFaturaBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaBas"]);
                frm.btnMakbuzBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnMakbuzBas"]);
                frm.btnRaporAl.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnRaporAl"]);
                frm.btnYeniIrsaliye.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniIrsaliye"]);
                frm.btnIrsaliyeFaturalandir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnIrsaliyeFaturalandir"]);
                frm.btnIrsaliyeYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnIrsaliyeYazdir"]);
                //Yetki Kontrolü ******************************************************

            }
            catch (System.Exception Ex)
            {
                // trTR is called before HataCek builds the message. The exception and this form's
                // logNesnesi both go to HataCek, and only the Message of the exception it returns
                // is shown.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(Ex,logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the sale window in invoice mode after the satis permission passes. Here the three
        /// shared fields are written before the window is constructed, so they are already set
        /// while the new instance is built and loaded. When the window is already open they are
        /// rewritten and the existing instance is raised, not rebuilt.
        /// </summary>
        private void yeniSatışFaturasıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler has no try block, so an exception from yetkiKontrol or from building
            // the window is not turned into a message box here.
            if (!VeriServisleri.yetkiKontrol("satis"))
            {
                return;
            }
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                // FaturaDuzeltMi is reset to an empty string on every call, so no value left by an
                // earlier caller remains when the sale window opens.
                VeriServisleri.FaturaDuzeltMi = "";
                SatisYapfrm f = new SatisYapfrm();
                f.Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Shows the about window without any permission check and reuses an instance that is
        /// already open.
        /// </summary>
        private void programHakkındaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Application.OpenForms["Hakkindafrm"] == null)
            {
                Hakkindafrm f = new Hakkindafrm();
                f.Show();
                Application.OpenForms["Hakkindafrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["Hakkindafrm"].Show();
                Application.OpenForms["Hakkindafrm"].BringToFront();
            }

        }

        /// <summary>
        /// The group, unit and depot definition windows, here and in the next three handlers, open
        /// without a yetkiKontrol call and without button-level flags; they only follow the
        /// single-instance pattern.
        /// </summary>
        private void cariGrupTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CariGruplarfrm"] == null)
            {
                CariGruplarfrm f = new CariGruplarfrm();
                f.Show();
                Application.OpenForms["CariGruplarfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["CariGruplarfrm"].Show();
                Application.OpenForms["CariGruplarfrm"].BringToFront();
            }
        }

        private void stokGruplarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokGruplarfrm"] == null)
            {
                StokGruplarfrm f = new StokGruplarfrm();
                f.Show();
                Application.OpenForms["StokGruplarfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokGruplarfrm"].Show();
                Application.OpenForms["StokGruplarfrm"].BringToFront();
            }
        }

        private void stokBirimleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokBirimlerfrm"] == null)
            {
                StokBirimlerfrm f = new StokBirimlerfrm();
                f.Show();
                Application.OpenForms["StokBirimlerfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokBirimlerfrm"].Show();
                Application.OpenForms["StokBirimlerfrm"].BringToFront();
            }
        }

        private void stokDepolarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokDepoTanimlafrm"] == null)
            {
                StokDepoTanimlafrm f = new StokDepoTanimlafrm();
                f.Show();
                Application.OpenForms["StokDepoTanimlafrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokDepoTanimlafrm"].Show();
                Application.OpenForms["StokDepoTanimlafrm"].BringToFront();
            }

        }

        /// <summary>
        /// Opens the cash movement window for a new entry. When none is open, a new one is built
        /// with this main form passed to its constructor and shown with ShowDialog, which blocks
        /// this handler until the window closes and keeps the main form unusable in the meantime.
        /// </summary>
        private void yeniKasaGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Application.OpenForms["KasaHareketlerifrm"] == null)
            {
                // The three shared strings are set before construction, so the new window already
                // finds the origin, new-or-edit and direction values. The exit handler below
                // differs only in writing Çıkış instead of Giriş.
                VeriServisleri.KasadanMiAnaSayfadanMi = "Anasayfadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Giriş";
                KasaHareketlerifrm f = new KasaHareketlerifrm(this);
                f.ShowDialog();

            }
            else
            {
                // When a window of that name is already open, only the shared strings change, and
                // the existing instance is shown and raised rather than rebuilt.
                VeriServisleri.KasadanMiAnaSayfadanMi = "Anasayfadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Giriş";
                Application.OpenForms["KasaHareketlerifrm"].Show();
                Application.OpenForms["KasaHareketlerifrm"].BringToFront();
            }


        }

        /// <summary>
        /// Same as the cash entry handler, except that kasaGirisCikisMi is set to Çıkış in both
        /// branches.
        /// </summary>
        private void yeniKasaÇıkışıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["KasaHareketlerifrm"] == null)
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Anasayfadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Çıkış";
                KasaHareketlerifrm f = new KasaHareketlerifrm(this);
                f.ShowDialog();

            }
            else
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Anasayfadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Çıkış";
                Application.OpenForms["KasaHareketlerifrm"].Show();
                Application.OpenForms["KasaHareketlerifrm"].BringToFront();
            }
        }

        /// <summary>
        /// Any exception from the registry read, the split or Process.Start goes to the catch,
        /// which shows a message instead of opening the page.
        /// </summary>
        private void sıkSorulanSorularToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the shell "open" command registered for the http scheme under
                // HKEY_CLASSES_ROOT and launches that executable directly with the page address as
                // its only argument. Where no browser is registered (no such key, as under Mono),
                // the address goes to the desktop's opener.
                string path = @"http\shell\open\command", browserPath, url = "http://www.vendor-support.example/sss.asp";
                Microsoft.Win32.RegistryKey Rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(path, false);
                if (Rk == null) { VeriServisleri.DosyaAc(url); return; }
                // Splitting on the double quote and taking index 1 assumes the command starts with
                // a quoted executable path, as in "C:\path\browser.exe" -- "%1". An unquoted
                // command yields one piece, so [1] throws IndexOutOfRangeException, which lands in
                // the catch and shows a message instead of opening the page.
                browserPath = ((string)Rk.GetValue(null, null)).Split('"')[1];
                // The address contains no spaces, so the browser receives it as a single argument.
                System.Diagnostics.Process.Start(browserPath, url);
            }
            catch (System.Exception Ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(Ex,logNesnesi).Message);
            }
        }

        /// <summary>
        /// Uses the same registry lookup as the handler above with a different address, including
        /// the DosyaAc fallback when the http key is absent and the same rule that the registered
        /// command must begin with a quoted path.
        /// </summary>
        private void bizeYazınToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string path = @"http\shell\open\command", browserPath, url = "https://www.vendor-support.example/iletisim_destek.html";
                Microsoft.Win32.RegistryKey Rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(path, false);
                if (Rk == null) { VeriServisleri.DosyaAc(url); return; }
                browserPath = ((string)Rk.GetValue(null, null)).Split('"')[1];
                System.Diagnostics.Process.Start(browserPath, url);

            }
            catch (System.Exception Ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(Ex,logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the account cards window after the cari_kart permission passes, then enables or
        /// disables its buttons one at a time. Unlike the other handlers, it reaches the buttons by
        /// name through Controls instead of typed fields. Any failure is shown with a
        /// Code:Online1000 prefix.
        /// </summary>
        private void btnCariHesaplar_Click(object sender, EventArgs e)
        {
            try
            {

                if (!VeriServisleri.yetkiKontrol("cari_kart"))
                {
                    return;
                }
                if (Application.OpenForms["CariHesaplarfrm"] == null)
                {
                    CariHesaplarfrm f = new CariHesaplarfrm();
                    f.Show();
                    f.BringToFront();
                }
                else
                {
                    Application.OpenForms["CariHesaplarfrm"].Show();
                    Application.OpenForms["CariHesaplarfrm"].BringToFront();
                }

                //Yetki Kontrolü *****************************************
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                {
                    // A button is enabled only when its flag's ToString is exactly True, which a
                    // boolean true gives. False, DBNull (empty text) or any other text disables
                    // it. Controls[name] returns null for an unknown name, so a renamed button
                    // throws NullReferenceException into the catch, and the buttons after it keep
                    // their previous state.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnYeniCari"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["btnYeniCari"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["btnYeniCari"].Enabled = false; }
                    // The column is cari_btnCariDuzenle while the control is named btnCariDüzenle,
                    // so renaming either side means changing the matching string here.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariDuzenle"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["btnCariDüzenle"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["btnCariDüzenle"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCarisil"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["btnCarisil"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["btnCarisil"].Enabled = false; }//sistem islemleri

                    // The string indexer on Controls searches only direct children, so each of
                    // these buttons must sit directly inside the named group box. If a button is
                    // moved to another container, the lookup returns null.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnStoksuzSatis"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnStoksuzSatis"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnStoksuzSatis"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnStokluSatis"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnStokluSatis"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnStokluSatis"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTahsilatYap"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnTahsilatYap"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnTahsilatYap"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnOdemeYap"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnOdemeYap"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnOdemeYap"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnAlacaklandir"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnAlacaklandir"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnAlacaklandir"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnBorclandir"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnBorclandir"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnBorclandir"].Enabled = false; }//cari islemler
                    // btnTaksitliSatis is looked up in groupBox2, while the neighbouring operation
                    // buttons are looked up in groupBox3.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTaksitliSatis"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox2"].Controls["btnTaksitliSatis"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox2"].Controls["btnTaksitliSatis"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnTahsilatMakbuzuKes"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnTahsilatMakbuzuKes"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnTahsilatMakbuzuKes"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnOdemeMakbuzuKes"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnOdemeMakbuzuKes"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnOdemeMakbuzuKes"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnDuzelt"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnDuzelt"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnDuzelt"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnSil"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnSil"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Controls["btnSil"].Enabled = false; }//duzenle islemleri
                    // The three report buttons are looked up in groupBox5.
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariIslRapor"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariIslRapor"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariIslRapor"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariHesapEksRapor"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariHesapEksRapor"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariHesapEksRapor"].Enabled = false; }
                    if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariRapor"].ToString() == "True") { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariRapor"].Enabled = true; } else { Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Controls["btnCariRapor"].Enabled = false; }//rapor islemleri
                }
                //Yetki Kontrolü *****************************************
            }
            catch (Exception Ex)
            {
                // Same error path as the other handlers, with the code prefix put in front of the
                // text returned by HataCek.
                VeriServisleri.trTR();
                MessageBox.Show("Code:Online1000 " + EnumCeviri.HataCek(Ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the stock cards window after the stok permission passes, then copies eleven stok_
        /// flags onto nine buttons and two menu items, again on every click, including when the
        /// window was already open.
        /// </summary>
        private void btnStokKartlari_Click(object sender, EventArgs e)
        {
            try
            {
                if (!VeriServisleri.yetkiKontrol("stok"))
                {
                    return;
                }
                // Trace text goes to the console; the second line is written only when a new
                // window is created.
                Console.WriteLine("stok kart load 1.");
                if (Application.OpenForms["StokKartlarifrm"] == null)
                {
                    Console.WriteLine("stok kart load 2.");
                    StokKartlarifrm f = new StokKartlarifrm();
                    f.Show();
                    f.BringToFront();
                }
                else
                {
                    Application.OpenForms["StokKartlarifrm"].Show();
                    Application.OpenForms["StokKartlarifrm"].BringToFront();
                }
                // If no window of that name is in OpenForms, frm is null, and the first assignment
                // below throws into the catch.
                StokKartlarifrm frm = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];  //Yetki Kontrolü ******************************************************
                frm.btnYeniStok.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"]);
                frm.btnStokKaydet.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokKaydet"]);
                // The field name has the dotted ü, while the column is spelled
                // stok_btnStokDuzenle.
                frm.btnStokDüzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"]);
                frm.btnStoksil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStoksil"]);
                frm.btnStokGirisi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokGirisi"]);
                frm.btnStokCikisi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokCikisi"]);
                // The stok_btnDuzelt and stok_btnSil flags are applied to menu items, not to
                // buttons.
                frm.düzeltF3ToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnDuzelt"]);
                frm.silToolStripMenuItem.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnSil"]);
                frm.btnEtiketBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnEtiketBas"]);
                frm.btnStokHareket.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokHareket"]);
                frm.btnTopluStokRapor.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnTopluStokRapor"]);
            }
            catch (System.Exception Ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(Ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the instalment tracking window after the taksit permission passes, then sets its
        /// five action buttons from the taksit_ columns on every click.
        /// </summary>
        private void btnTaksitTakip_Click(object sender, EventArgs e)
        {
            try
            {
                if (!VeriServisleri.yetkiKontrol("taksit"))
                {
                    return;
                }
                if (Application.OpenForms["TaksitTakipfrm"] == null)
                {
                    TaksitTakipfrm f = new TaksitTakipfrm();
                    f.Show();
                    f.BringToFront();
                }
                else
                {
                    Application.OpenForms["TaksitTakipfrm"].Show();
                    Application.OpenForms["TaksitTakipfrm"].BringToFront();
                }
                // If no window of that name is open, frm is null and the first assignment below
                // throws into the catch.
                TaksitTakipfrm frm = (TaksitTakipfrm)Application.OpenForms["TaksitTakipfrm"]; //Yetki Kontrolü *****************************************
                frm.btnHizliTaksitlendir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnHizliTaksitlendir"]);
                frm.btnTaksitDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitDuzenle"]);
                frm.btnTaksitSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitSil"]);
                frm.btnTaksitIslTahsilEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitIslTahsilEt"]);
                frm.btnTaksitIslIadeEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["taksit_btnTaksitIslIadeEt"]);
                //Yetki Kontrolü *****************************************

            }catch(System.Exception Ex) { 
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(Ex,logNesnesi).Message);
            }
        }

        /// <summary>
        /// Toolbar counterpart of the sales menu item. Here the window is constructed before the
        /// three shared fields are written, so only code that runs from Show onward sees this
        /// call's values, while the menu handler writes them first. There is no try block, so
        /// failures are not turned into a message here.
        /// </summary>
        private void btnSatisYap_Click(object sender, EventArgs e)
        {
            //Yetki Kontrolü *****************************************
            if (!VeriServisleri.yetkiKontrol("satis"))
            {
                return;
            }
            // Yetki Kontrolü *****************************************
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                SatisYapfrm f = new SatisYapfrm();
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                f.Show();
                f.BringToFront();
                // Focus moves to the barcode box only after Show, because a control on a hidden
                // form cannot take focus. In the else branch, focus stays wherever it was in the
                // existing window.
                f.txtBarkod.Focus();
            }
            else
            {
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Toolbar counterpart of the invoice menu item. It applies the same permission columns to
        /// the same buttons and shows any failure through the catch below.
        /// </summary>
        private void btnFaturalar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!VeriServisleri.yetkiKontrol("fatura"))
                {
                    return;
                }
                if (Application.OpenForms["Faturafrm"] == null)
                {
                    Faturafrm f = new Faturafrm();
                    f.Show();
                    f.BringToFront();
                }
                else
                {
                    Application.OpenForms["Faturafrm"].Show();
                    Application.OpenForms["Faturafrm"].BringToFront();
                }

                //Yetki Kontrolü *****************************************
                Faturafrm frm = (Faturafrm)Application.OpenForms["Faturafrm"];
                frm.btnYeniSatisFaturasi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniSatisFaturasi"]);
                frm.btnYeniAlisFaturasi.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniAlisFaturasi"]);
                frm.btnFaturaDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaSil"]);
                frm.btnFaturaSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaSil"]);
                frm.btnFaturaBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaBas"]);
                frm.btnMakbuzBas.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnMakbuzBas"]);
                frm.btnRaporAl.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnRaporAl"]);
                frm.btnYeniIrsaliye.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniIrsaliye"]);
                frm.btnIrsaliyeFaturalandir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnIrsaliyeFaturalandir"]);
                frm.btnIrsaliyeYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnIrsaliyeYazdir"]);
                // This assignment runs after the one above that uses fatura_btnFaturaSil and
                // replaces it, so btnFaturaDuzelt ends up following fatura_btnFaturaDuzelt, as in
                // the menu handler.
                frm.btnFaturaDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnFaturaDuzelt"]);
                //Yetki Kontrolü *****************************************

            }
            catch (System.Exception Ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(Ex,logNesnesi).Message);
            }

        }

        private void btnKasa_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toolbar counterpart of the about menu item, with no permission check and the same
        /// single-instance reuse.
        /// </summary>
        private void btnYardim_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["Hakkindafrm"] == null)
            {
                Hakkindafrm f = new Hakkindafrm();
                f.Show();
                f.BringToFront();
            }
            else
            {
                Application.OpenForms["Hakkindafrm"].Show();
                Application.OpenForms["Hakkindafrm"].BringToFront();
            }
        }

        private void uzakMasaüstüToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
