/*
 * Drives the Verifone register through a fixed chain on the main AnaForm. It connects by Ethernet
 * or USB from settings, then runs pairing, cashier login and sales-mode steps. Each step is
 * prepared by a Verifone_MX915 call, run by AnaForm's worker and checked against
 * TranParams.rspMem. Every step blocks in a DoEvents loop until AnaForm.islemTamamlandiMi is true.
 * The chain stops at the first failure and leaves the dialog open, so Tekrar Dene can run it
 * again.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PCPOSOKC;
using Csharp_Elnovan_Muhasebe.Verifone;
using Csharp_Elnovan_Muhasebe.Verifone.Parametre;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Runs the register start-up chain of VerifoneMx915frm on its own: connect (Ethernet "01" /
    /// USB "10"), pair, cashier login, sales mode "02". tumIslemlerBasarili is true only when every
    /// step answered "0"; then AnaForm.satisYapabilirMi is set. The dialog closes by itself after
    /// success (DialogResult.Cancel, as the callers expect).
    /// </summary>
    public class VerifoneOtomatikBaglanti : Form
    {
        /// <summary>
        /// Read by the caller after the dialog returns; it is reset at the start of every attempt,
        /// so a failed retry never keeps an earlier success.
        /// </summary>
        public bool tumIslemlerBasarili = false;

        ListBox lstMesajlar;
        Button btnTekrarDene, btnKapat;
        Verifone_MX915 vrfn = new Verifone_MX915();
        AnaForm frm;
        double beklemeSuresi = 0;

        public VerifoneOtomatikBaglanti()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            lstMesajlar = new ListBox();
            lstMesajlar.Name = "lstMesajlar";
            lstMesajlar.Location = new Point(12, 12);
            lstMesajlar.Size = new Size(420, 180);
            btnTekrarDene = new Button();
            btnTekrarDene.Name = "btnTekrarDene"; btnTekrarDene.Text = "Tekrar Dene";
            btnTekrarDene.Location = new Point(222, 200); btnTekrarDene.Size = new Size(100, 30);
            btnTekrarDene.Click += new EventHandler(btnTekrarDene_Click);
            btnKapat = new Button();
            btnKapat.Name = "btnKapat"; btnKapat.Text = "Kapat";
            btnKapat.Location = new Point(332, 200); btnKapat.Size = new Size(100, 30);
            btnKapat.DialogResult = DialogResult.Cancel;
            Controls.Add(lstMesajlar);
            Controls.Add(btnTekrarDene);
            Controls.Add(btnKapat);
            Name = "VerifoneOtomatikBaglanti";
            Text = "Yazarkasa Bağlantısı";
            ClientSize = new Size(445, 240);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = btnKapat;
            Shown += new EventHandler(VerifoneOtomatikBaglanti_Shown);
        }

        private void VerifoneOtomatikBaglanti_Shown(object sender, EventArgs e)
        {
            // The form is looked up by name; if AnaForm is not open, frm stays null and Baglan
            // only reports that the interface is not started.
            frm = (AnaForm)Application.OpenForms["AnaForm"];
            beklemeSuresi = EnumCeviri.TryToInt(VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "OtomatikBaglantiFormBekleme", VeriServisleri.kullanici_id.ToString()));
            Baglan();
        }

        private void btnTekrarDene_Click(object sender, EventArgs e)
        {
            Baglan();
        }

        void Yaz(string mesaj)
        {
            lstMesajlar.Items.Add(mesaj);
            lstMesajlar.TopIndex = lstMesajlar.Items.Count - 1;
            // DoEvents lets the list repaint while the calling step is still blocking the UI
            // thread.
            Application.DoEvents();
        }

        /// <summary>Same wait as VerifoneMx915frm.IslemBekle: the set pause, then until the worker is done.</summary>
        void Bekle()
        {
            // Values under 100 are hundredths of a second, so 50 gives 0.5 s, and exactly 100
            // gives 0.1 s; half a second is always added, so 50 waits at least 1.0 s before
            // polling the worker flag.
            double sure = beklemeSuresi < 100 ? Math.Round(beklemeSuresi / 100, 3) : beklemeSuresi == 100 ? 0.1 : beklemeSuresi;
            Stopwatch sayac = Stopwatch.StartNew();
            while (sayac.Elapsed.TotalSeconds <= sure + 0.5) Application.DoEvents();
            while (!frm.islemTamamlandiMi) Application.DoEvents();
        }

        bool Adim(string ad, bool hazir, Tags beklenen)
        {
            // When the preparation call returns false, the step counts as failed without running
            // the worker or writing a message.
            if (!hazir) return false;
            frm.RunWorkAsync();
            Bekle();
            // A response with any other tag counts as failure even when its error number is "0".
            if (TranParams.rspMem.ResponsedTag == beklenen && TranParams.rspMem.InternalErrNum == "0")
            {
                Yaz(ad + ": başarılı.");
                return true;
            }
            Yaz(ad + ": başarısız. " + EcrInterface.GetErrorExplain(EnumCeviri.TryToInt(TranParams.rspMem.InternalErrNum)));
            return false;
        }

        void Baglan()
        {
            btnTekrarDene.Enabled = false;
            tumIslemlerBasarili = false;
            try
            {
                if (frm == null || frm.EI == null)
                {
                    Yaz("Yazarkasa arayüzü başlatılmamış.");
                    return;
                }
                // Cleared before any attempt, so sales stay blocked unless this run reaches the
                // end.
                frm.satisYapabilirMi = false;
                bool baglandi;
                if (Properties.Settings.Default.VrfnBaglantiTip == "01")
                {
                    CihazBilgiler.Baslat();
                    baglandi = frm.EthernetBaglanti();
                }
                else
                    baglandi = frm.UsbBaglanti();
                Yaz(baglandi ? "Uygulama açıldı." : "Uygulama açılamadı.");
                if (!baglandi) return;

                // Each step returns on failure, so login runs only after pairing succeeds, and
                // sales mode only after login.
                if (!Adim("Eşleşme", vrfn.EslestirmeIslemleri_MX915(), Tags.Tg_Login)) return;
                if (!Adim("Kasiyer girişi", vrfn.KasiyerGiris_MX915(), Tags.Tg_TerminalReports)) return;
                if (!Adim("Satış moduna geçiş", vrfn.ModSatisDegis_MX915("02"), Tags.Tg_SetTransMode)) return;

                tumIslemlerBasarili = true;
                frm.satisYapabilirMi = true;
                Yaz("Yazarkasa satışa hazır.");
                // Close runs only on full success; on any failure the dialog stays open and the
                // finally block re-enables retry.
                Close();
            }
            catch (Exception ex)
            {
                Yaz("Hata: " + ex.Message);
            }
            finally
            {
                btnTekrarDene.Enabled = true;
            }
        }
    }
}
