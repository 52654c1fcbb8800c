/*
 * Extends the main form with handlers that connect a cash-register device over serial or UDP,
 * start companion executables with settings passed on the command line, open or reuse child forms,
 * switch the dashboard's content panels and refresh currency rates. Most menu handlers follow one
 * pattern: look a form up in Application.OpenForms by its name, create and show it when absent,
 * otherwise show it again and bring it to front. Device setup has an order: VerifoneCalistir
 * assigns EI when the device setting is on, and UsbBaglanti or EthernetBaglanti then call
 * COMM_Open on it, so EI must already be set. The content area keeps its state in seciliButon and
 * seciliIcerik, which SiraDegistir writes and flpIcerik_SizeChanged reads. Currency handlers call
 * InternetKontrol first and swallow any error, so without a connection the shown rates stay as
 * they were.
 */
namespace Csharp_Elnovan_Muhasebe
{
    using MySql.Data.MySqlClient;
    using PCPOSOKC;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Verifone;

    public partial class AnaForm : Form
    {
        /// <summary>
        /// Creates a new EcrInterface into EI only when VrfnYazarKasaAktif is set; with the setting
        /// off EI keeps whatever it held before. The method returns true on every path, including
        /// after the error box below is shown.
        /// </summary>
        public bool VerifoneCalistir()
        {
            try
            {
                if (Properties.Settings.Default.VrfnYazarKasaAktif)
                { 
                    EI = new EcrInterface();
                    EI.SetDeviceInfo("VERIFONE", "EXTDEVICEDLL", "000201"); //Set Ecr Type, extDevice Dll, and extDevice version 
                    try
                    {
                        // Logging goes to a "Logs" folder; any error from switching it on is
                        // swallowed so that setup still completes.
                        EI.SetLogStat(true, "Logs");//Open Logging for debug process//
                        
                    }
                    catch
                    {

                    }
                    
                }
            }
            catch (Exception ex)
            {
                // The exception is passed through EnumCeviri.HataCek with logNesnesi and only the
                // resulting message is shown; execution then falls through to return true.
                MessageBox.Show("Elnovan Verifone programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
            return true;
        }

        public bool UsbBaglanti()
        {
            try
            {
                // Sale defaults are written only while SatisMod is still null, so values set
                // earlier in the session survive repeated connection attempts.
                if (SatisBilgiler.SatisMod == null)
                {
                    SatisBilgiler.SatisMod = "02"; //02: Satış(Normal Satış)
                    SatisBilgiler.DokumanTip = "00"; //00: Belge Yazılmıyor.(Z Raporunda Fatura Toplamlarına Dahil Edilemez.)
                    SatisBilgiler.KasiyerMod = "02";
                    SatisBilgiler.KurIndex = "00";
                    SatisBilgiler.TaksitSayisi = "2";
                    SatisBilgiler.IslemTip = null;
                }

                // Baslat runs before ComPort is read, in the same way EthernetBaglanti calls it
                // before reading the address and port.
                Verifone.CihazBilgiler.Baslat();

                string t = DateTime.Now.ToShortDateString();
                CommMedia comMd = new CommMedia();
                comMd.strSerialPort = CihazBilgiler.ComPort;
                // The method returns false when COMM_Open returns an error code or an
                // exception is thrown.
                int ret = EI.COMM_Open(COMMTYPE.SERIALPORT, comMd);
                // DoEvents lets queued window messages run after the open call returns and before
                // the result is reported.
                Application.DoEvents();
                return ret == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a UDP media from CihazBilgiler.IpAdres and ServerPort, closes EI's channel and
        /// opens it again. Returns true only when COMM_Open gives 0; an exception from either call
        /// inside the try gives false.
        /// </summary>
        public bool EthernetBaglanti()
        {
            int ret = 0;
            CihazBilgiler.Baslat();
            PCPOSOKC.CommMedia comMd = new PCPOSOKC.CommMedia();
            comMd.strServerAddr = CihazBilgiler.IpAdres;
            comMd.iServerPort = Convert.ToInt32(CihazBilgiler.ServerPort);

            try
            {

                EI.COMM_Close();
                ret = EI.COMM_Open(COMMTYPE.UDPSOCKET, comMd);

                return ret == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Shows the API settings form, creating it if no form with that name is open. The virtual
        /// POS handler below reaches this handler through PerformClick when its settings are
        /// incomplete.
        /// </summary>
        private void aPIAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["MokaAyarlar"] == null)
            {
                MokaAyarlar asd = new MokaAyarlar();
                asd.Show();
                // The name lookup can find the new form only after Show has added it to OpenForms,
                // so Show must come first.
                Application.OpenForms["MokaAyarlar"].BringToFront();
            }
            else
            {
                Application.OpenForms["MokaAyarlar"].Show();
                Application.OpenForms["MokaAyarlar"].BringToFront();
            }
        }
        /// <summary>
        /// Starts the virtual POS executable with settings passed as space-separated tokens.
        /// Position carries meaning here: adding or removing a token shifts every token after it.
        /// </summary>
        private void mokaSanalPosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.CreateNoWindow = false;
                startInfo.UseShellExecute = false;
                startInfo.FileName = "Elnovan Moka Sanal Pos.exe";

                // All five settings must be non-null and non-empty. If any is missing the user is
                // asked; OK clicks the API settings item, and in either case the handler returns
                // without starting a process.
                if (VeriServisleri.mokaapianahtar != null && VeriServisleri.mokaapianahtar != "" && VeriServisleri.mokaapisifre != null && VeriServisleri.mokaapisifre != ""
                    && VeriServisleri.mokadealercode != null && VeriServisleri.mokadealercode != "" && VeriServisleri.mokaelnovanapiid != null && VeriServisleri.mokaelnovanapiid != ""
                    && VeriServisleri.mokaelnovanapisifre != null && VeriServisleri.mokaelnovanapisifre != "")
                {

                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        // MySQL branch. A connection string is built here and its spaces are
                        // replaced by '^' so it stays one token; Donem loses every underscore;
                        // banka_cari_id and a literal 0 follow; the branch label from AnaForm's
                        // lblSube is wrapped in quotes because it can contain spaces. Example:
                        // Database "firma" with Donem "_2020" gives the token "2020" and the
                        // database name "firma_2020".
                        startInfo.Arguments = VeriServisleri.mokaapianahtar + " " + VeriServisleri.mokaapisifre + " " + VeriServisleri.mokadealercode + " " + VeriServisleri.mokaelnovanapiid + " " + VeriServisleri.mokaelnovanapisifre + " " + VeriServisleri.Donem.Replace("_", "") + " " + VeriServisleri.banka_cari_id.ToString() + " 0" + " " + ("Server = " + VeriServisleri.Server+ "; Port = " + VeriServisleri.Port + "; Database = " + VeriServisleri.Database + "_" + VeriServisleri.Donem.Replace("_", "") + "; Uid = " + VeriServisleri.VKullanici +
                                                    "; Pwd = " + VeriServisleri.VSifre + "; Encrypt = false; AllowUserVariables = True; UseCompression = True; Character Set = latin5; Convert Zero Datetime = True").Replace(' ', '^') + " " + VeriServisleri.kullanici_kullanici + " " + VeriServisleri.Vno + " \"" + Application.OpenForms["AnaForm"].Controls["lblSube"].Text +"\" MokaAnaForm";
                    }
                    else
                    {
                        // Vno falls back to vergi_no when null; the value stays in VeriServisleri
                        // for later calls.
                        if(VeriServisleri.Vno == null)
                        {
                            VeriServisleri.Vno = VeriServisleri.vergi_no;
                        }
                        // Here Donem loses only its first character, so "_2020" gives "2020" while
                        // underscores elsewhere remain; an empty Donem makes Substring's length
                        // -1, and the exception reaches the catch below. This branch sends
                        // satisSecilenCariId, the existing connection's string with spaces as '^',
                        // and mokaelnovanapiid a second time before the marker instead of the
                        // branch label.
                        startInfo.Arguments = VeriServisleri.mokaapianahtar + " " + VeriServisleri.mokaapisifre + " " + VeriServisleri.mokadealercode + " " + VeriServisleri.mokaelnovanapiid + " " + VeriServisleri.mokaelnovanapisifre + " " + VeriServisleri.Donem.Substring(1, VeriServisleri.Donem.Length - 1) + " " + VeriServisleri.satisSecilenCariId.ToString() + " 0" + " " + VeriServisleri.baglanti.ConnectionString.Replace(" ", "^") + " " + VeriServisleri.kullanici_kullanici + " " + VeriServisleri.Vno + " " + VeriServisleri.mokaelnovanapiid +" MokaAnaForm";
                    }
                    
                }
                else
                {
                    if (MessageBox.Show("Moka için gerekli ayarları yapmanız gerekmektedir. Ayarları yaptıktan sonra tekrar Moka modülünü açınız. Ayar sayfasına yönlendirilmek ister misiniz ?", "Ayarlar Eksik", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        aPIAyarlarıToolStripMenuItem.PerformClick();
                    return;
                }
                // Reached only after one branch has filled Arguments; if the executable cannot be
                // started, the exception is shown by the catch below.
                Process process = Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("MOKA programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Starts the staff tracking executable when the license check passes; otherwise only a
        /// no-license message is shown.
        /// </summary>
        private void personelTakpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool lisansVarMi = false;
                // The staff module is allowed only when the add-on license string contains "005=1"
                // and elnovandogrumu is true. Every other case, including the code being absent,
                // leaves it unlicensed.
                if (VeriServisleri.elnovanEkModulLisans.Contains("005=1") && VeriServisleri.elnovandogrumu)
                {
                    lisansVarMi = true; // personel modülü lisansex verdimi
                }
                else if (VeriServisleri.elnovanEkModulLisans.Contains("005=0"))
                {
                    lisansVarMi = false; // personel modülü lisansex verdimi
                }
                if (lisansVarMi)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.CreateNoWindow = false;
                    startInfo.UseShellExecute = false;
                    startInfo.FileName = "Elnovan Personel Takip.exe";
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // All values go as one '|'-separated argument: Donem without underscores, Vno,
                    // user name and password. Example: Donem "_2020" makes the first field "2020".
                    startInfo.Arguments = VeriServisleri.Donem.Replace("_", "") + "|" + VeriServisleri.Vno + "|" + VeriServisleri.kullanici_kullanici + "|" + VeriServisleri.kullanici_sifre;
                    Process process = Process.Start(startInfo);
                }
                else
                {
                    MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Personel Takip programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Shows the bonus settings form modally, and only when none is open; if one is already
        /// open the click does nothing.
        /// </summary>
        private void btnPrimTanimla_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["primPersonelAyarlarfrm"] == null)
            {
                primPersonelAyarlarfrm f = new primPersonelAyarlarfrm();
                f.ShowDialog();
            }
        }
        private void cbKullaniciIslem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvKullaniciIslemleri_DoubleClick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Same open-or-reuse pattern for the stock package group form.
        /// </summary>
        private void stokPaketGrupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokPaketGrup"] == null)
            {
                StokPaketGrup asd = new StokPaketGrup();
                asd.Show();
                Application.OpenForms["StokPaketGrup"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokPaketGrup"].Show();
                Application.OpenForms["StokPaketGrup"].BringToFront();
            }
        }

        private void cbKullaniciIslem_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new settings form is created on every click and shown modally, so the handler waits
        /// until it closes.
        /// </summary>
        private void aLIŞSATIŞPANELAYARLARIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SatisyapAyarFrm satisAyarFrmAc = new SatisyapAyarFrm();
            satisAyarFrmAc.ShowDialog();
        }

        /// <summary>
        /// Totals sales invoices per year across the databases the server lists, and picks up a
        /// mobile number and company title from them.
        /// </summary>
        private void EfaturaMukellefiMisiniz_Click(object sender, EventArgs e)
        {
         
            try
            {
                DataSet bakiyeDS = new DataSet();
                // With an empty database name the "show databases" query runs at server level; the
                // first column of each row is a database name.
                bakiyeDS = VeriServisleri.gosterFirmaOlustur("show databases", VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, "");
                string ad = "";
                string tarih = "";
                string sube = "";
                decimal topla = 0;
                decimal topla1 = 0;
                decimal topla2 = 0;
                decimal topla3 = 0;
                string telno = "YOK";
                string firmaad = "YOK";


                // The loop begins at row index 1, so the first listed database is not queried.
                for (int i = 1; i < bakiyeDS.Tables[0].Rows.Count; i++)
                {
                    string dbName = bakiyeDS.Tables[0].Rows[i][0].ToString();
                    // Each database has its own try with an empty catch. A database lacking FATURA
                    // or firma is skipped, and sums added before the failing query stay in the
                    // totals.
                    try
                    {
                        // FAT_TARIH is matched with LIKE, so any value containing the year text
                        // counts. SUM over no rows yields NULL, which ToString gives as "", so
                        // such a database adds nothing. Example: 2017 sums of 100 and 250 in two
                        // databases give topla 350.
                        string bakiyeSorgu = "select sum(GTOPLAM) as ToplamBakiye from FATURA where FATURA_TURU = 'SATIŞ FATURASI' and FAT_TARIH like '%2017%'";
                        DataTable bakiyeTbl = VeriServisleri.gosterFirmaOlustur(bakiyeSorgu, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbName).Tables[0];
                        if (bakiyeTbl.Rows[0]["ToplamBakiye"].ToString() != "")
                            topla = topla + Convert.ToDecimal(bakiyeTbl.Rows[0]["ToplamBakiye"].ToString());


                        bakiyeSorgu = "select sum(GTOPLAM) as ToplamBakiye from FATURA where FATURA_TURU = 'SATIŞ FATURASI' and FAT_TARIH like '%2018%'";
                        bakiyeTbl = VeriServisleri.gosterFirmaOlustur(bakiyeSorgu, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbName).Tables[0];
                        if (bakiyeTbl.Rows[0]["ToplamBakiye"].ToString() != "")
                            topla1 = topla1 + Convert.ToDecimal(bakiyeTbl.Rows[0]["ToplamBakiye"].ToString());

                        bakiyeSorgu = "select sum(GTOPLAM) as ToplamBakiye from FATURA where FATURA_TURU = 'SATIŞ FATURASI' and FAT_TARIH like '%2019%'";
                        bakiyeTbl = VeriServisleri.gosterFirmaOlustur(bakiyeSorgu, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbName).Tables[0];
                        if (bakiyeTbl.Rows[0]["ToplamBakiye"].ToString() != "")
                            topla2 = topla2 + Convert.ToDecimal(bakiyeTbl.Rows[0]["ToplamBakiye"].ToString());

                        bakiyeSorgu = "select sum(GTOPLAM) as ToplamBakiye from FATURA where FATURA_TURU = 'SATIŞ FATURASI' and FAT_TARIH like '%2020%'";
                        bakiyeTbl = VeriServisleri.gosterFirmaOlustur(bakiyeSorgu, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbName).Tables[0];
                        if (bakiyeTbl.Rows[0]["ToplamBakiye"].ToString() != "")
                            topla3 = topla3 + Convert.ToDecimal(bakiyeTbl.Rows[0]["ToplamBakiye"].ToString());


                        bakiyeSorgu = "select cep from firma";
                        bakiyeTbl = VeriServisleri.gosterFirmaOlustur(bakiyeSorgu, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbName).Tables[0];
                        // A later database with a non-empty value overwrites the earlier one, so
                        // the last value found wins; "YOK" remains when no database has one.
                        if (bakiyeTbl.Rows.Count > 0)
                            if (bakiyeTbl.Rows[0]["cep"].ToString() != "")
                                telno = bakiyeTbl.Rows[0]["cep"].ToString();

                        bakiyeSorgu = "select sirket_unvan from firma";
                        bakiyeTbl = VeriServisleri.gosterFirmaOlustur(bakiyeSorgu, VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.VKullanici, VeriServisleri.VSifre, dbName).Tables[0];
                        if (bakiyeTbl.Rows.Count > 0)
                            if (bakiyeTbl.Rows[0]["sirket_unvan"].ToString() != "")
                                firmaad = bakiyeTbl.Rows[0]["sirket_unvan"].ToString();


                    }
                    catch
                    {

                    }
                }

                // The first three year totals, phone and title are joined with '|' and then split
                // again into direk.
                string msjlar = topla.ToString() + "|" + topla1.ToString() + "|" + topla2.ToString() + "|" + telno + "|" + firmaad;
                string[] direk = msjlar.Split('|');

            }
            catch (Exception ex)
            {
                MessageBox.Show("E-Fatura kontrolü bir hatadan dolayı yapılamıyor.\n Lütfen Müşteri Hizmetlerimizi Arayınız.0212 000 00 00 \n\n" + EnumCeviri.HataCek(ex, logNesnesi).Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void eğitimVideolarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the training videos page through DosyaAc; any error is passed through
                // HataCek and its message shown.
                VeriServisleri.DosyaAc("https://www.yardim.example/egitimVideolari.aspx");
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Places btnEFatura and btnHizliSatisYap by form width. The blocks run in order and later
        /// ones override. At 1400 both buttons follow btnTeklifSiparis with 10 px gaps. At 1200
        /// btnEFatura follows btnTeklifSiparis and btnHizliSatisYap goes to (437, 81). At exactly
        /// 1169 the third block wins, placing btnEFatura at (581, 81). At exactly 1324 the first
        /// and fourth blocks both run, so btnHizliSatisYap ends at (437, 81).
        /// </summary>
        private void AnaForm_ClientSizeChanged(object sender, EventArgs e)
        {
            if (this.Width >= 1324)
            {
                btnEFatura.Location = new Point(btnTeklifSiparis.Width + btnTeklifSiparis.Left + 10, btnTeklifSiparis.Top);
                btnHizliSatisYap.Location = new Point(btnEFatura.Width + btnEFatura.Left + 10, btnEFatura.Top);

            }
            if (this.Width >= 1169)
            {
                btnEFatura.Location = new Point(btnTeklifSiparis.Width + btnTeklifSiparis.Left + 10, btnTeklifSiparis.Top);
            }
            if (this.Width <= 1169)
            {
                btnEFatura.Location = new Point(581, 81);
            }

            if (this.Width <= 1324)
            {
                btnHizliSatisYap.Location = new Point(437, 81);
            }
        }

        /// <summary>
        /// For the API type matched here only an information message is shown; any other type opens
        /// or reuses the producer receipt form.
        /// </summary>
        private void müstahsilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.ApiBilgileri.apitur == "Hizlibilisim")
            {
                MessageBox.Show("Hızlı bilişimde henüz müstahsil tamamlanmamıştır. En yakın zamanda güncelleme yapılacaktır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (Application.OpenForms["Mustahsilfrm"] == null)
                {
                    Mustahsilfrm mustahsilform = new Mustahsilfrm();
                    mustahsilform.Show();
                    mustahsilform.BringToFront();

                }
                else
                {
                    Application.OpenForms["Mustahsilfrm"].Show();
                    Application.OpenForms["Mustahsilfrm"].BringToFront();
                }
            }
        }

        /// <summary>
        /// Acts only when WindowState differs from LastWindowState, so a resize that keeps the same
        /// state does nothing. LastWindowState is updated first. A change to Minimized is recorded
        /// but refreshes nothing. Maximized and Normal both rerun reklamAlaniBilgilendirCalistir on
        /// wbAlt with the position from webBrowserPozisyonAyarla.
        /// </summary>
        private void AnaForm_Resize(object sender, EventArgs e)
        {

            if (this.WindowState != LastWindowState)
            {
                LastWindowState = this.WindowState;
                if (WindowState == FormWindowState.Maximized)
                {
                    reklamAlaniBilgilendirCalistir(wbAlt, webBrowserPozisyonAyarla());
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    reklamAlaniBilgilendirCalistir(wbAlt, webBrowserPozisyonAyarla());
                }
            }

        }

        /// <summary>
        /// Collects every control nested in container, depth first, each parent before its
        /// children; the container itself is not included. Example: a panel holding two buttons,
        /// followed by a label, yields panel, button, button, label.
        /// </summary>
        static List<Control> GetAllControls(Control container)
        {
            return GetAllControls(container, new List<Control>());
        }

        /// <summary>
        /// The same list instance is passed down and returned, so the recursion only appends to it.
        /// </summary>
        static List<Control> GetAllControls(Control container, List<Control> list)
        {
            foreach (Control c in container.Controls)
            {
                if (c != null) list.Add(c);
                if (c.Controls.Count > 0)
                    list = GetAllControls(c, list);
            }

            return list;
        }
        /// <summary>
        /// Tries a TCP connection to a public web host on port 80. Success closes it and returns
        /// true; any exception returns false. The call is synchronous, so the caller waits until
        /// the connection succeeds or fails.
        /// </summary>
        public static bool InternetKontrol()
        {
            try
            {
                TcpClient client = new TcpClient("www.google.com.tr", 80);
                client.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Starts the backup executable after moving an older-named copy to the current name.
        /// </summary>
        private void yedeklemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool dosyaVarmi = false; // 02.08.2019 cs miktarını 2 inden 3 e arttırlınca eski kullanıcıların dosyasını 3 e şekilde otomatik olarak değiştir amacıyla oluşturuldu.
                // When the older-named file exists it is renamed, unless the new name already
                // exists; in that case it is deleted. Example: with both files present, the old
                // one is deleted and the new one kept.
                if (File.Exists(Application.StartupPath + "\\Ön Muhasebe Yedekleme.exe")) dosyaVarmi = true;
                if (dosyaVarmi)
                {
                    if (!File.Exists(Application.StartupPath + "\\Elnovan Yedekleme.exe")) File.Move(Application.StartupPath + "\\Ön Muhasebe Yedekleme.exe", Application.StartupPath + "\\Elnovan Yedekleme.exe");
                    if (File.Exists(Application.StartupPath + "\\Ön Muhasebe Yedekleme.exe")) File.Delete(Application.StartupPath + "\\Ön Muhasebe Yedekleme.exe");
                }
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.CreateNoWindow = false;
                startInfo.UseShellExecute = false;
                startInfo.FileName = "Elnovan Yedekleme.exe";
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Process process = Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Elnovan Yedekleme programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız\n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same open-or-reuse pattern for the license form.
        /// </summary>
        private void tslisansIslemleri_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["elnovanKontrolfrm"] == null)
            {
                Csharp_Elnovan_Muhasebe.elnovanKontrolfrm regform = new elnovanKontrolfrm();
                regform.Show();
                regform.BringToFront();
            }
            else
            {
                Application.OpenForms["elnovanKontrolfrm"].Show();
                Application.OpenForms["elnovanKontrolfrm"].BringToFront();
            }

        }

        /// <summary>
        /// A new stock merge form is created on every click, with no check for an open one.
        /// </summary>
        private void stokBirleştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StokBirlestirfrm sbf = new StokBirlestirfrm();
            sbf.Show();
        }

        /// <summary>
        /// Both branches write the same three shared values for a purchase return. The new-form
        /// branch writes them before Show and then focuses the barcode box.
        /// </summary>
        private void alışİadesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                SatisYapfrm f = new SatisYapfrm();
                VeriServisleri.faturaTuru = "ALIŞ FATURASI İADESİ";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                f.Show();
                f.txtBarkod.Focus();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }   
            else
            {
                VeriServisleri.faturaTuru = "ALIŞ FATURASI İADESİ";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Keeps the selected content 5 px smaller than the panel in each direction, e.g. 800x600
        /// gives 795x595. Nothing happens before a first selection.
        /// </summary>
        private void flpIcerik_SizeChanged(object sender, EventArgs e)
        {
            if (seciliIcerik != null)
            {
                seciliIcerik.Width = flpIcerik.Width - 5;
                seciliIcerik.Height = flpIcerik.Height - 5;
            }
        }
        /// <summary>
        /// Makes ctrl the visible content and btn the highlighted button. The selection is kept in
        /// seciliButon and seciliIcerik.
        /// </summary>
        public void SiraDegistir(Control ctrl, Button btn)
        {
            // Clicking the button that is already selected changes nothing.
            if (seciliButon == btn)
            {

            }
            else
            {
                // The new button gets a white background with slate gray text and border. The
                // previous button goes back to slate gray with white text and a border size of 0.
                btn.BackColor = Color.White;
                btn.ForeColor = Color.SlateGray;
                btn.FlatAppearance.BorderColor = Color.SlateGray;

                if (seciliButon != null)
                {
                    seciliButon.BackColor = Color.SlateGray;
                    seciliButon.ForeColor = Color.White;
                    seciliButon.FlatAppearance.BorderSize = 0;
                }

                seciliButon = btn;
                seciliIcerik = ctrl;

                // Child index 0 puts the content first in flpIcerik's layout order. It is then
                // sized the same way flpIcerik_SizeChanged sizes it.
                flpIcerik.Controls.SetChildIndex(seciliIcerik, 0);
                if (seciliIcerik != null)
                {
                    seciliIcerik.Width = flpIcerik.Width - 5;
                    seciliIcerik.Height = flpIcerik.Height - 5;
                }
            }
        }

        private void btnFiyatSorgula_Click(object sender, EventArgs e)
        {
            SiraDegistir(this.gbHizliFiyatSorgula, btnFiyatSorgula);
        }

        private void btnVadeliIslemler_Click(object sender, EventArgs e)
        {
            SiraDegistir(this.gbVadeliIslemler, btnVadeliIslemler);
        }

        /// <summary>
        /// Switches to the debtor accounts panel and reloads its grid.
        /// </summary>
        private void btnBorcluCariler_Click(object sender, EventArgs e)
        {
            SiraDegistir(gbBorcluCariler, btnBorcluCariler);
            dgvCariBorcluGuncelle();
        }

        /// <summary>
        /// Switches to the creditor accounts panel and reloads its grid.
        /// </summary>
        private void btnAlacakliCariler_Click(object sender, EventArgs e)
        {
            SiraDegistir(gbAlacakliCariler, btnAlacakliCariler);
            dgvCariAlacakliGuncelle();
        }
        /// <summary>
        /// Rebinds the currency list for the chosen date and keeps the previous selection by
        /// position.
        /// </summary>
        public void dovizListeYenile()
        {
            // No selection (-1) and the first item (0) both give 0.
            int index = cmbDovizCinsi.SelectedIndex > 0 ? cmbDovizCinsi.SelectedIndex : 0;
            cmbDovizCinsi.DataSource = DovizKurlari.DovizListeGetir(dtpDovizTarihi.Value);
            cmbDovizCinsi.DisplayMember = "Isim";
            // If the new list is shorter, e.g. a saved index of 3 with only 2 items, the selection
            // is left as binding set it.
            if (cmbDovizCinsi.Items.Count > index) cmbDovizCinsi.SelectedIndex = index;
        }
        /// <summary>
        /// Fills the buy and sell labels for the selected currency, using cmbForexMi's text to
        /// choose the rate kind. The name label shows Isim, or empty when nothing is selected.
        /// </summary>
        public void dovizSeciliYenile()
        {
            lblDovizAlisFiyati.Text = DovizKurlari.GetAlisFiyati((DovizKurlari.Doviz)cmbDovizCinsi.SelectedItem, cmbForexMi.Text).ToString();
            lblDovizSatisFiyati.Text = DovizKurlari.GetSatisFiyati((DovizKurlari.Doviz)cmbDovizCinsi.SelectedItem, cmbForexMi.Text).ToString();
            lblSeciliParaBirimi.Text = cmbDovizCinsi.SelectedItem != null ? ((DovizKurlari.Doviz)cmbDovizCinsi.SelectedItem).Isim : "";
        }

        /// <summary>
        /// Each timer tick reloads the list only when the connection check passes. Exceptions are
        /// ignored so later ticks keep running.
        /// </summary>
        private void tDovizGetir_Tick(object sender, EventArgs e)
        {
            try
            {
                if (InternetKontrol()) { dovizListeYenile();  }
            }
            catch
            {

            }
        }

        /// <summary>
        /// A currency change reloads the rate labels when the connection check passes.
        /// </summary>
        private void cmbDovizCinsi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (InternetKontrol()) { dovizSeciliYenile(); }
            }
            catch
            {

            }
        }

        /// <summary>
        /// A rate kind change reloads the rate labels when the connection check passes.
        /// </summary>
        private void cmbForexMi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (InternetKontrol()) { dovizSeciliYenile();  }
            }
            catch
            {

            }
        }
        /// <summary>
        /// A date change rebinds the currency list for the new date when the connection check
        /// passes.
        /// </summary>
        private void dtpDovizTarihi_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (InternetKontrol()) { dovizListeYenile(); }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same open-or-reuse pattern for the invoice and dispatch note description form.
        /// </summary>
        private void faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["FaturaIrsaliyeAciklamaTanimlamafrm"] == null)
            {
                FaturaIrsaliyeAciklamaTanimlamafrm fiatFrmFocus = new FaturaIrsaliyeAciklamaTanimlamafrm();
                fiatFrmFocus.Show();
                fiatFrmFocus.BringToFront();
            }
            else
            {
                Application.OpenForms["FaturaIrsaliyeAciklamaTanimlamafrm"].Show();
                Application.OpenForms["FaturaIrsaliyeAciklamaTanimlamafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Reruns GenelAnalizBilgiGoster every time the sales end date changes.
        /// </summary>
        private void dtpSonTarihSatis_ValueChanged(object sender, EventArgs e)
        {
            GenelAnalizBilgiGoster();
        }
    }
}
