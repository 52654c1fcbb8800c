/*
 * Drives a step-by-step setup wizard for the MX915 payment terminal and stores its connection
 * settings. Load fills the fields from the PosMakineBilgileri row for the current user and from
 * Settings.Default.VrfnBaglantiTip. Each device button follows the same pattern: it asks
 * Verifone_MX915 to prepare a request, starts the main form's worker with frm.RunWorkAsync, blocks
 * in IslemBekle until frm.islemTamamlandiMi is true, then reads the reply from TranParams.rspMem.
 * The shared string VeriServisleri.verifoneMesajlar carries the latest status message, which is
 * appended to txtTumMesajlar. That text is written back to the string when the form closes, so the
 * log survives reopening. The buttons are meant to be used in order: start, pair, cashier login,
 * then sales mode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PCPOSOKC;
using Csharp_Elnovan_Muhasebe.Properties;
using Csharp_Elnovan_Muhasebe.Verifone.Parametre;
using Csharp_Elnovan_Muhasebe.Verifone;
using System.IO.Ports;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class VerifoneMx915frm : Form
    {
        public VerifoneMx915frm()
        {
            // Must run before any handler, since every control the handlers touch is created
            // there.
            InitializeComponent();
        }

        /// <summary>
        /// Field initializers run before the constructor body. Each form instance gets its own
        /// terminal helper, and frm is looked up once by the open-form name "AnaForm"; if that form
        /// is not open, frm is null and every handler that uses it will throw.
        /// </summary>
        Verifone_MX915 vrfn = new Verifone_MX915();
        AnaForm frm = (AnaForm)Application.OpenForms["AnaForm"];

        /// <summary>
        /// Loads saved state in this order: the message log, the COM port list, per-user device
        /// values, the connection type, then network address and port.
        /// </summary>
        private void VerifoneMx915frm_Load(object sender, EventArgs e)
        {
            // Appends rather than assigns, so the log kept from a previous opening (saved in
            // FormClosing) is shown again.
            txtTumMesajlar.Text += VeriServisleri.verifoneMesajlar;
            cbKasiyerAd.SelectedIndex = 0;
            // Clears cbUsbPort's designer items and fills it with the machine's real COM ports,
            // possibly showing an error box before the form appears.
            SetPortNameValues(cbUsbPort);

            // The KasiyerAd column doubles as a test for whether this user already has a
            // PosMakineBilgileri row; if it is blank, every number field keeps its default of 0.
            if (!String.IsNullOrWhiteSpace(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "KasiyerAd", VeriServisleri.kullanici_id.ToString())))
            {
                cbKasiyerAd.Text = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "KasiyerAd", VeriServisleri.kullanici_id.ToString());
                txtKasiyerSifre.Text = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "KasiyerSifre", VeriServisleri.kullanici_id.ToString());
                // Convert.ToInt32 throws if the stored text is not an integer, and assigning a
                // NumericUpDown value outside 0..10000 throws as well.
                numAnafrm.Value = Convert.ToInt32(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "AnaFormBekleme", VeriServisleri.kullanici_id.ToString()));
                numHizliSatisfrm.Value = Convert.ToInt32(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "HizliSatisFormBekleme", VeriServisleri.kullanici_id.ToString()));
                numOtomarikfrm.Value = Convert.ToInt32(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "OtomatikBaglantiFormBekleme", VeriServisleri.kullanici_id.ToString()));
                numVerifonefrm.Value = Convert.ToInt32(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "VerifoneFormBekleme", VeriServisleri.kullanici_id.ToString()));
                // The only place the wait time used by IslemBekle is set; if no row exists it
                // stays 0, so the wait is 0.5 seconds before polling starts.
                ayarBeklemeSuresi = Convert.ToInt32(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "VerifoneFormBekleme", VeriServisleri.kullanici_id.ToString()));
            }

            // "01" selects Ethernet and "10" selects USB; any other stored value leaves both
            // radios unchecked and both panels in their designer state.
            if (Settings.Default.VrfnBaglantiTip.Equals("01"))
            {
                radioEthernet.Checked = true;
            }
            else if (Settings.Default.VrfnBaglantiTip.Equals("10"))
            {
                // Checking the radio fires radioUsb_CheckedChanged, which enables pnlUsb and
                // disables pnlEthernet.
                radioUsb.Checked = true;
                // Re-selects the stored port. This only takes effect if that exact name was among
                // the ports SetPortNameValues found.
                cbUsbPort.SelectedItem = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "ComPort", VeriServisleri.kullanici_id.ToString());
            }

            if (!String.IsNullOrWhiteSpace(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "IpAdres", VeriServisleri.kullanici_id.ToString())))
            {
                txtIpAdres.Text = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "IpAdres", VeriServisleri.kullanici_id.ToString());
                txtPortNo.Text = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "ServerPort", VeriServisleri.kullanici_id.ToString());
            }
        }

        /// <summary>
        /// Opens the terminal link through the main form using the saved connection type, not the
        /// radio currently checked, so a changed radio only counts after Ayarları Kaydet.
        /// </summary>
        private void btnUygulamaBaslat_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            // Sales are blocked on the main form while setup runs; only btnModDegis_Click sets
            // this back to true.
            frm.satisYapabilirMi = false;
            if (Settings.Default.VrfnBaglantiTip.Equals("01"))
            {
                if (frm.EthernetBaglanti())
                {
                    Application.DoEvents();
                    lblUygulamayiBaslat.Text = "Uygulama Açıldı.";
                    VeriServisleri.verifoneMesajlar = " -----> Uygulamanız Açılmıştır.\nLütfen 'Cihazı Bağla' butonuna basınız.\n";
                    lblUygulamayiBaslat.BackColor = Color.LimeGreen;
                    // Success unlocks the next wizard step, pairing.
                    btnEslesmeYap.Enabled = true;
                }
                else
                {
                    Application.DoEvents();
                    lblUygulamayiBaslat.Text = "Uygulama Açılamadı.";
                    VeriServisleri.verifoneMesajlar = " -----> (Hata) Uygulamanız Açılamamıştır.\nLütfen 'Uygulama Başlat' butonuna tekrar basınız.\n";
                    lblUygulamayiBaslat.BackColor = Color.Maroon;
                    btnUygulamaBaslat.Enabled = true;
                    // Failure keeps the start button usable and locks pairing until a start
                    // succeeds.
                    btnEslesmeYap.Enabled = false;
                }
            }
            else if (Settings.Default.VrfnBaglantiTip.Equals("10"))
            {
                if (frm.UsbBaglanti())
                {
                    Application.DoEvents();
                    lblUygulamayiBaslat.Text = "Uygulama Açıldı.";
                    VeriServisleri.verifoneMesajlar = " -----> Uygulamanız Açılmıştır.\nLütfen 'Cihazı Bağla' butonuna basınız.\n";
                    lblUygulamayiBaslat.BackColor = Color.LimeGreen;
                    btnEslesmeYap.Enabled = true;
                }
                else
                {
                    Application.DoEvents();
                    lblUygulamayiBaslat.Text = "Uygulama Açılamadı.";
                    VeriServisleri.verifoneMesajlar = " -----> (Hata) Uygulamanız Açılamamıştır.\nLütfen 'Uygulama Başlat' butonuna tekrar basınız.\n";
                    lblUygulamayiBaslat.BackColor = Color.Maroon;
                    btnUygulamaBaslat.Enabled = true;
                    btnEslesmeYap.Enabled = false;
                }
            }

            // If the setting is neither "01" nor "10", no branch ran and whatever message was
            // already in verifoneMesajlar is appended again.
            txtTumMesajlar.Text += VeriServisleri.verifoneMesajlar;
            timer.Stop();
            picIslemler.Visible = false;
        }

        /// <summary>
        /// Pairing step. It succeeds only when the reply carries the Tg_Login tag with
        /// InternalErrNum "0".
        /// </summary>
        private void btnEslesmeYap_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            frm.satisYapabilirMi = false;
            picIslemler.Visible = true;
            // If preparing the request returns false, no worker runs, the labels stay as they
            // were, and the old message is appended again below.
            if (vrfn.EslestirmeIslemleri_MX915())
            {
                // The worker must be started before IslemBekle, because IslemBekle spins until the
                // worker sets frm.islemTamamlandiMi.
                frm.RunWorkAsync();
                if (IslemBekle())
                {
                    // "0" means success and "1" a plain failure for this tag. Any other tag or
                    // error number falls to the last branch, which asks EcrInterface for a
                    // description.
                    if (TranParams.rspMem.ResponsedTag == Tags.Tg_Login && TranParams.rspMem.InternalErrNum.Equals("0"))
                    {
                        Application.DoEvents();
                        lblEslesmeYap.Text = "Eşleşme Yapıldı.";
                        VeriServisleri.verifoneMesajlar = " -----> Eşleşme Yapıldı.\nLütfen 'Kasiyer Girişi' butonuna tekrar basınız.\n";
                        lblEslesmeYap.BackColor = Color.LimeGreen;
                        btnKasiyerGiris.Enabled = true;
                    }
                    else if (TranParams.rspMem.ResponsedTag == Tags.Tg_Login && TranParams.rspMem.InternalErrNum.Equals("1"))
                    {
                        Application.DoEvents();
                        lblEslesmeYap.Text = "Eşleşme Başarısız.";
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Eşleşme Başarısız.\nLütfen 'Eşleşme Yap' butonuna tekrar basınız.\n";
                        lblEslesmeYap.BackColor = Color.Maroon;
                        btnEslesmeYap.Enabled = true;
                        btnKasiyerGiris.Enabled = false;
                    }
                    else
                    {
                        Application.DoEvents();
                        // Convert.ToInt32 throws here if InternalErrNum is not numeric, for
                        // example empty.
                        lblEslesmeYap.Text = "Eşleşme Başarısız. - " + EcrInterface.GetErrorExplain(Convert.ToInt32(TranParams.rspMem.InternalErrNum));
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Eşleşme Başarısız.\nLütfen 'Eşleşme Yap' butonuna tekrar basınız.\n";
                        lblEslesmeYap.BackColor = Color.Maroon;
                        btnEslesmeYap.Enabled = true;
                        btnKasiyerGiris.Enabled = false;
                    }
                }
            }
            txtTumMesajlar.Text += VeriServisleri.verifoneMesajlar;
            picIslemler.Visible = false;
            // Clears the counter label; nothing else shown in this form writes to it.
            lblSayac.Text = "";
        }

        /// <summary>
        /// Cashier login step. The reply is judged by the Tg_TerminalReports tag, not a login tag,
        /// and only success unlocks btnModDegis.
        /// </summary>
        private void btnKasiyerGiris_Click(object sender, EventArgs e)
        {
            picIslemler.Visible = true;
            Application.DoEvents();
            frm.satisYapabilirMi = false;
            if (vrfn.KasiyerGiris_MX915())
            {
                frm.RunWorkAsync();
                if (IslemBekle())
                {
                    if (TranParams.rspMem.ResponsedTag == Tags.Tg_TerminalReports && TranParams.rspMem.InternalErrNum.Equals("0"))
                    {
                        Application.DoEvents();
                        lblKasiyerGiris.Text = "Kasiyer Giriş Başarılı.";
                        VeriServisleri.verifoneMesajlar = " -----> Kasiyer Giriş Başarılı.\nLütfen 'Satış Moduna Geç' butonuna basınız.\n";
                        lblKasiyerGiris.BackColor = Color.LimeGreen;
                        btnModDegis.Enabled = true;
                    }
                    else if (TranParams.rspMem.ResponsedTag == Tags.Tg_TerminalReports && TranParams.rspMem.InternalErrNum.Equals("1"))
                    {
                        Application.DoEvents();
                        lblKasiyerGiris.Text = "Kasiyer Giriş Başarısız.";
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Kasiyer Giriş Başarısız.\nLütfen 'Kasiyer Giriş' butonuna tekrar basınız.\n";
                        lblKasiyerGiris.BackColor = Color.Maroon;
                    }
                    else
                    {
                        Application.DoEvents();
                        lblKasiyerGiris.Text = "Kasiyer Giriş Başarısız. - " + EcrInterface.GetErrorExplain(Convert.ToInt32(TranParams.rspMem.InternalErrNum));
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Kasiyer Giriş Başarısız.\nLütfen 'Kasiyer Giriş' butonuna tekrar basınız.\n";
                        lblKasiyerGiris.BackColor = Color.Maroon;
                    }
                }
            }
            txtTumMesajlar.Text += VeriServisleri.verifoneMesajlar;
            picIslemler.Visible = false;
        }

        /// <summary>
        /// Switches the terminal to sales mode by passing "02". satisYapabilirMi is set to true
        /// before the device answers and stays true even if the switch fails.
        /// </summary>
        private void btnModDegis_Click(object sender, EventArgs e)
        {
            picIslemler.Visible = true;
            Application.DoEvents();
            frm.satisYapabilirMi = true;
            if (vrfn.ModSatisDegis_MX915("02"))
            {
                frm.RunWorkAsync();
                if (IslemBekle())
                {
                    if (TranParams.rspMem.ResponsedTag == Tags.Tg_SetTransMode && TranParams.rspMem.InternalErrNum.Equals("0"))
                    {
                        Application.DoEvents();
                        lblModDegis.Text = "Satış Moduna Geçildi.";
                        VeriServisleri.verifoneMesajlar = " -----> Satış Moduna Geçildi.\nBundan sonra hızlı satış kısmından işlem yapabilirisniz.\n\t\t İyi Günler\n";
                        lblModDegis.BackColor = Color.LimeGreen;

                        // Tells the main form that card sales may now go through the terminal;
                        // both failure branches reset it to false.
                        frm.verifoneSatisYaptiMi = true;
                    }
                    else if (TranParams.rspMem.ResponsedTag == Tags.Tg_SetTransMode && TranParams.rspMem.InternalErrNum.Equals("1"))
                    {
                        Application.DoEvents();
                        lblModDegis.Text = "Satış Moduna Geçilemedi.";
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Satış Moduna Geçilemedi.\nLütfen 'Mod Değiş' butonuna tekrar basınız.\n";
                        lblModDegis.BackColor = Color.Maroon;

                        frm.verifoneSatisYaptiMi = false;
                    }
                    else
                    {
                        Application.DoEvents();
                        lblModDegis.Text = "Satış Moduna Geçilemedi. - " + EcrInterface.GetErrorExplain(Convert.ToInt32(TranParams.rspMem.InternalErrNum));
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Satış Moduna Geçilemedi.\nLütfen 'Mod Değiş' butonuna tekrar basınız.\n";
                        lblModDegis.BackColor = Color.Maroon;

                        frm.verifoneSatisYaptiMi = false;
                    }

                }
            }
            picIslemler.Visible = false;
            txtTumMesajlar.Text += VeriServisleri.verifoneMesajlar;
        }

        /// <summary>
        /// Takes the end-of-day Z report. If the terminal reports it is in mode "02", it first
        /// sends the same "03" switch the admin button uses, and ignores that reply.
        /// </summary>
        private void btnZRaporAl_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            // PingAt runs a full request/wait cycle of its own, so this adds another IslemBekle
            // wait before the report request.
            if (PingAt().Equals("02"))
            {
                if (vrfn.ModSatisDegis_MX915("03"))
                {
                    frm.RunWorkAsync();
                    // IslemBekle always returns true, so this block is reached whenever the
                    // request was prepared; the mode-switch result is not checked.
                    if (IslemBekle())
                    {
                    }
                }
            }

            picIslemler.Visible = true;
            frm.satisYapabilirMi = false;
            if (vrfn.ZraporAl_MX915())
            {
                frm.RunWorkAsync();
                if (IslemBekle())
                {
                    // The Z report reply is matched against the Tg_SetTransMode tag, the same tag
                    // as the mode-change replies.
                    if (TranParams.rspMem.ResponsedTag == Tags.Tg_SetTransMode && TranParams.rspMem.InternalErrNum.Equals("0"))
                    {
                        Application.DoEvents();
                        lblZRaporAl.Text = "Z Rapor Alındı.";
                        VeriServisleri.verifoneMesajlar = " -----> Z Rapor Alındı.\nLütfen 'Uygulama Başlat' butonundan tekrar sırası ile işlemlerinizi yapınız.\n";
                        lblZRaporAl.BackColor = Color.LimeGreen;

                        // Whatever the outcome, the automatic-connection dialog is shown modally,
                        // unless one is already open. Control returns here only after it closes.
                        if (System.Windows.Forms.Application.OpenForms["VerifoneOtomatikBaglanti"] == null)
                        {
                            VerifoneOtomatikBaglanti y = new VerifoneOtomatikBaglanti();
                            y.ShowDialog();
                        }
                    }
                    else if (TranParams.rspMem.ResponsedTag == Tags.Tg_SetTransMode && TranParams.rspMem.InternalErrNum.Equals("1"))
                    {
                        Application.DoEvents();
                        lblZRaporAl.Text = "Z Rapor Alınamadı.";
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Z Rapor Alınamadı.\nLütfen 'Z Raporu Al' butonuna tekrar basınız.";
                        lblZRaporAl.BackColor = Color.Maroon;

                        if (System.Windows.Forms.Application.OpenForms["VerifoneOtomatikBaglanti"] == null)
                        {
                            VerifoneOtomatikBaglanti y = new VerifoneOtomatikBaglanti();
                            y.ShowDialog();
                        }
                    }
                    else
                    {
                        Application.DoEvents();
                        lblZRaporAl.Text = "Z Rapor Alınamadı. - " + EcrInterface.GetErrorExplain(Convert.ToInt32(TranParams.rspMem.InternalErrNum));
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Z Rapor Alınamadı.\nLütfen 'Z Raporu Al' butonuna tekrar basınız.";
                        lblZRaporAl.BackColor = Color.Maroon;

                        if (System.Windows.Forms.Application.OpenForms["VerifoneOtomatikBaglanti"] == null)
                        {
                            VerifoneOtomatikBaglanti y = new VerifoneOtomatikBaglanti();
                            y.ShowDialog();
                        }
                    }
                }
            }

            txtTumMesajlar.Text += VeriServisleri.verifoneMesajlar;
            picIslemler.Visible = false;
        }

        /// <summary>
        /// Cancels the current receipt. Success disables the cancel button and failure keeps it
        /// enabled, so it stays disabled until something else re-enables it.
        /// </summary>
        private void btnIptal_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            picIslemler.Visible = true;
            frm.satisYapabilirMi = false;
            if (vrfn.FisIptal_MX915())
            {
                frm.RunWorkAsync();
                if (IslemBekle())
                {
                    if (TranParams.rspMem.ResponsedTag == Tags.Tg_Cancel && TranParams.rspMem.InternalErrNum.Equals("0"))
                    {
                        Application.DoEvents();
                        lblIptal.Text = "İptal İşlemi Başarılı.";
                        VeriServisleri.verifoneMesajlar = " -----> İptal İşlemi Başarılı.\n";
                        lblIptal.BackColor = Color.LimeGreen;
                        btnIptal.Enabled = false;
                    }
                    else if (TranParams.rspMem.ResponsedTag == Tags.Tg_Cancel && TranParams.rspMem.InternalErrNum.Equals("1"))
                    {
                        Application.DoEvents();
                        lblIptal.Text = "İptal İşlemi Başarısız.";
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Iptal İşlemi Başarısız.\nLütfen 'Iptal Et' butonuna tekrar basınız.\n";
                        lblIptal.BackColor = Color.Maroon;
                        btnIptal.Enabled = true;
                    }
                    else
                    {
                        Application.DoEvents();
                        lblIptal.Text = "İptal İşlemi Başarısız. - " + EcrInterface.GetErrorExplain(Convert.ToInt32(TranParams.rspMem.InternalErrNum));
                        VeriServisleri.verifoneMesajlar = " -----> (Hata) Iptal İşlemi Başarısız.\nLütfen 'Iptal Et' butonuna tekrar basınız.\n";
                        lblIptal.BackColor = Color.Maroon;
                        btnIptal.Enabled = true;
                    }
                }
            }
            picIslemler.Visible = false;
            txtTumMesajlar.Text += VeriServisleri.verifoneMesajlar;
        }

        /// <summary>
        /// Switches the terminal to mode "03", the same code Z report uses before reporting.
        /// verifoneSatisYaptiMi ends up false on every reply, so terminal sales stay off
        /// afterwards.
        /// </summary>
        private void btnAdminModGec_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            picIslemler.Visible = true;
            frm.satisYapabilirMi = false;
            if (vrfn.ModSatisDegis_MX915("03"))
            {
                frm.RunWorkAsync();
                if (IslemBekle())
                {
                    if (TranParams.rspMem.ResponsedTag == Tags.Tg_SetTransMode && TranParams.rspMem.InternalErrNum.Equals("0"))
                    {
                        Application.DoEvents();
                        lblAdminModGec.Text = "Admin Moduna Geçiş Başarılı.";
                        VeriServisleri.verifoneMesajlar = " -----> Uygulama açılışında bilinmeyen hata.HataCek(logNesnesi).Admin Moduna Geçiş Başarılı.\n";
                        lblAdminModGec.BackColor = Color.LimeGreen;

                        frm.verifoneSatisYaptiMi = false;
                    }
                    else if (TranParams.rspMem.ResponsedTag == Tags.Tg_SetTransMode && TranParams.rspMem.InternalErrNum.Equals("1"))
                    {
                        Application.DoEvents();
                        lblAdminModGec.Text = "Admin Moduna Geçiş Başarısız.";
                        VeriServisleri.verifoneMesajlar = " -----> Uygulama açılışında bilinmeyen hata.HataCek(logNesnesi).(Hata) Admin Moduna Geçiş Başarısız.\n";
                        lblAdminModGec.BackColor = Color.Maroon;
                        btnAdminModGec.Enabled = true;

                        frm.verifoneSatisYaptiMi = false;
                    }
                    else
                    {
                        Application.DoEvents();
                        lblAdminModGec.Text = "Admin Moduna Geçiş Başarısız. - " + EcrInterface.GetErrorExplain(Convert.ToInt32(TranParams.rspMem.InternalErrNum));
                        VeriServisleri.verifoneMesajlar = " -----> Uygulama açılışında bilinmeyen hata.HataCek(logNesnesi).(Hata) Admin Moduna Geçiş Başarısız.\n";
                        lblAdminModGec.BackColor = Color.Maroon;
                        btnAdminModGec.Enabled = true;

                        frm.verifoneSatisYaptiMi = false;
                    }
                }
            }
            picIslemler.Visible = false;
            txtTumMesajlar.Text += VeriServisleri.verifoneMesajlar;
        }

        private void btnOdemeYap_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes text usable inside a single-quoted SQL literal by doubling each apostrophe, for
        /// example O'Neil becomes O''Neil. Null becomes an empty string, so the quoted value is ''.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Saves the connection type to application settings, then updates or inserts this user's
        /// PosMakineBilgileri row with every field on the form, whichever radio is checked.
        /// </summary>
        private void btnAyarlarKaydet_Click(object sender, EventArgs e)
        {
            if (radioUsb.Checked)
            {
                // The codes written here are the same two that Load and btnUygulamaBaslat_Click
                // compare against.
                Settings.Default.VrfnBaglantiTip = "10";
            }
            else
            {
                Settings.Default.VrfnBaglantiTip = "01";
            }

            Settings.Default.Save();

            // The row count decides between UPDATE and INSERT; kullanici_id is inserted as a
            // number, not quoted.
            DataTable dtBilgileri = VeriServisleri.goster("select * from PosMakineBilgileri where kullaniciId = " + VeriServisleri.kullanici_id.ToString(), false).Tables[0];

            if (dtBilgileri.Rows.Count != 0)
            {
                // Text fields go through SqlMetni inside quotes. The four wait times come from
                // NumericUpDown values limited to 0..10000 and are written unquoted.
                string sorgu = "update PosMakineBilgileri set IpAdres= '" + SqlMetni(txtIpAdres.Text) + "',ServerPort='" + SqlMetni(txtPortNo.Text) + "',KasiyerAd='" + SqlMetni(cbKasiyerAd.Text) + "',KasiyerSifre='" + SqlMetni(txtKasiyerSifre.Text) + "',ComPort='" + SqlMetni(cbUsbPort.Text) + "',AnaFormBekleme =" + numAnafrm.Value.ToString() + ",HizliSatisFormBekleme =" + numHizliSatisfrm.Value.ToString() + ",VerifoneFormBekleme=" + numVerifonefrm.Value.ToString() + ",OtomatikBaglantiFormBekleme=" + numOtomarikfrm.Value.ToString() + " where kullaniciId=" + VeriServisleri.kullanici_id.ToString();
                VeriServisleri.calistir(sorgu, "", false, true);
            }
            else
            {
                // The insert also records the user's branch name, which the update leaves
                // unchanged.
                string sorgu_1 = "insert into PosMakineBilgileri (IpAdres,ServerPort,KasiyerAd,KasiyerSifre,ComPort,kullaniciId,subeAdi,AnaFormBekleme,HizliSatisFormBekleme,VerifoneFormBekleme,OtomatikBaglantiFormBekleme) values ( '" + SqlMetni(txtIpAdres.Text) + "','" + SqlMetni(txtPortNo.Text) + "','" + SqlMetni(cbKasiyerAd.Text) + "','" + SqlMetni(txtKasiyerSifre.Text) + "','" + SqlMetni(cbUsbPort.Text) + "'," + VeriServisleri.kullanici_id.ToString() + ",'" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "'," + numAnafrm.Value.ToString() + "," + numHizliSatisfrm.Value.ToString() + "," + numVerifonefrm.Value.ToString() + "," + numOtomarikfrm.Value.ToString() + ")";
                VeriServisleri.calistir(sorgu_1, "", false, true);
            }

            Settings.Default.Save();
            // Appends to the shared log, then replaces the text box with it, so lines shown on
            // screen but not yet copied back to verifoneMesajlar are dropped.
            VeriServisleri.verifoneMesajlar += "Ayarlar Kaydedildi.\n";
            txtTumMesajlar.Text = VeriServisleri.verifoneMesajlar;
        }

        /// <summary>
        /// Copies the visible log back to the shared string so Load can show it next time; the
        /// pairing and mode handlers otherwise only assign to that string.
        /// </summary>
        private void VerifoneMx915frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            VeriServisleri.verifoneMesajlar = txtTumMesajlar.Text;
        }

        /// <summary>
        /// Refresh forces an immediate repaint, so the loading image appears even while the UI
        /// thread is busy.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            picIslemler.Visible = true;
            picIslemler.Refresh();
        }

        // COM PORT İ COMBOBOXA DOLDURUYOR
        public void SetPortNameValues(object obj)
        {
            ((ComboBox)obj).Items.Clear();
            
            // Replaces the designer's placeholder items with the real COM port names.
            foreach (string PortName in SerialPort.GetPortNames())
                ((ComboBox)obj).Items.Add(PortName);

            if (((ComboBox)obj).Items.Count > 0)
            {
                // With no stored port the first detected port is chosen; otherwise the stored name
                // is selected by text.
                if (String.IsNullOrWhiteSpace(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId","ComPort" ,VeriServisleri.kullanici_id.ToString())))
                {
                    ((ComboBox)obj).SelectedIndex = 0;
                }
                else
                {
                    ((ComboBox)obj).Text = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "ComPort",VeriServisleri.kullanici_id.ToString());
                }
            }
            else
            {
                // With no COM ports the save button is disabled. Choosing Ethernet later
                // re-enables it in radioEthernet_CheckedChanged, so Ethernet settings can still be
                // saved.
                btnAyarlarKaydet.Enabled = false;
                MessageBox.Show(this, "Bilgisayarınızda Herhangi bir COM port bulunamadı\nLütfen COM port yükleyin ve uygulamayı yeniden başlatın.", "COM Port yüklü değil", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each radio's handler enables only its own panel. Only the Ethernet path re-enables the
        /// save button, since USB needs a detected COM port.
        /// </summary>
        private void radioEthernet_CheckedChanged(object sender, EventArgs e)
        {
            if (radioEthernet.Checked)
            {
                pnlEthernet.Enabled = true;
                pnlUsb.Enabled = false;

                btnAyarlarKaydet.Enabled = true;
            }
            else if (radioUsb.Checked)
            {
                pnlEthernet.Enabled = false;
                pnlUsb.Enabled = true;
            }
        }

        private void radioUsb_CheckedChanged(object sender, EventArgs e)
        {
            if (radioEthernet.Checked)
            {
                pnlEthernet.Enabled = true;
                pnlUsb.Enabled = false;
            }
            else if (radioUsb.Checked)
            {
                pnlEthernet.Enabled = false;
                pnlUsb.Enabled = true;
            }
        }

        /// <summary>
        /// Wait setting read from the VerifoneFormBekleme column in Load. IslemBekle scales it only
        /// when it is at most 100.
        /// </summary>
        double ayarBeklemeSuresi = 0;
        /// <summary>
        /// Blocks the UI thread without freezing the window, using DoEvents loops. It first waits a
        /// fixed delay, then spins until the worker reports completion. It always returns true, so
        /// callers' checks on its result always pass.
        /// </summary>
        public bool IslemBekle()
        {
            double beklemeSuresi = ayarBeklemeSuresi;
            // Values under 100 are divided by 100 and rounded to three decimals; exactly 100
            // becomes 0.1; values above 100 are used unchanged as seconds. For example, 50 becomes
            // 0.5, so the loop runs about 1.0 s; 100 gives 0.6 s; 250 gives 250.5 s.
            if (beklemeSuresi < 100)
            {
                beklemeSuresi = Math.Round((beklemeSuresi / 100),3);
            }
            else if(beklemeSuresi == 100)
            {
                beklemeSuresi = 0.1;
            }
            Stopwatch myStopwatch = new Stopwatch();
            myStopwatch.Start();
            double BasinacSuresi = myStopwatch.Elapsed.TotalSeconds;
            // The extra 0.5 s means the wait is never shorter than half a second, even when the
            // setting is 0.
            while (BasinacSuresi + beklemeSuresi+0.5 >= myStopwatch.Elapsed.TotalSeconds)
            {
               Application.DoEvents();
            }
            myStopwatch.Stop();
            Application.DoEvents();
            // No timeout: if the worker never sets islemTamamlandiMi, this loop never ends and the
            // calling handler never returns.
            while (!frm.islemTamamlandiMi)
            {
                Application.DoEvents();
            }
            return true;
        }

        /// <summary>
        /// Pings the terminal and returns its reported mode code ("EcrMode") on a clean Tg_Ping
        /// reply. Every other outcome gives "00", and an exception gives "00-" followed by its
        /// message, so callers comparing with "02" treat all failures as "not in that mode".
        /// </summary>
        public string PingAt()
        {
            try
            {
                Application.DoEvents();
                if (vrfn.PingAt())
                {
                    frm.RunWorkAsync();
                    if (IslemBekle())
                    {
                        if (TranParams.rspMem.ResponsedTag == Tags.Tg_Ping && TranParams.rspMem.InternalErrNum.Equals("0"))
                        {
                            Application.DoEvents();
                            // The mode string comes straight from the device reply;
                            // btnZRaporAl_Click compares it with "02".
                            return TranParams.rspMem.EcrMode;

                        }
                        else if (TranParams.rspMem.ResponsedTag == Tags.Tg_Ping && TranParams.rspMem.InternalErrNum.Equals("1"))
                        {
                            Application.DoEvents();
                            return "00";
                        }
                        else
                        {
                            Application.DoEvents();
                            return "00";
                        }
                    }
                }

                // Reached when the ping request could not be prepared, since IslemBekle itself
                // always returns true.
                return "00";
            }
            catch (Exception ex)
            {
                return "00-" + ex.Message;
            }
        }
    }
}
