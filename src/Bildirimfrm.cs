/*
 * Shows a borderless, topmost notice in the bottom-right corner of the primary screen's working
 * area, colored by its type. Goster creates a new instance on each call and starts a timer that
 * disposes it; clicking the text closes it sooner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Ekranın sağ altında birkaç saniye görünüp kendiliğinden kapanan bildirim penceresi.
    /// </summary>
    public class Bildirimfrm : Form
    {
        /// <summary>
        /// Only Basari and Hata have their own colors; Uyari and any other value fall to the orange
        /// default.
        /// </summary>
        public enum BildirimTip
        {
            Basari,
            Hata,
            Uyari
        }

        private Label lblMesaj;
        private Timer tmrKapat;

        public Bildirimfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMesaj = new Label();
            this.tmrKapat = new Timer();
            this.SuspendLayout();
            this.lblMesaj.Dock = DockStyle.Fill;
            this.lblMesaj.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.lblMesaj.ForeColor = Color.White;
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Padding = new Padding(10);
            this.lblMesaj.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMesaj.Click += (s, e) => this.Close();
            // Mono'da sonradan açılan modal pencerenin devre dışı bıraktığı form Close ile kapanmaz; Dispose kapatır.
            this.tmrKapat.Tick += (s, e) => { tmrKapat.Stop(); this.Dispose(); };
            this.ClientSize = new Size(350, 80);
            this.Controls.Add(this.lblMesaj);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Bildirimfrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Mesajı verilen türün rengiyle sure milisaniye boyunca gösterir.
        /// </summary>
        public static void Goster(string mesaj, BildirimTip tip, int sure)
        {
            // Notices shown at the same time all take the same corner position and overlap.
            Bildirimfrm frm = new Bildirimfrm();
            frm.lblMesaj.Text = mesaj;
            switch (tip)
            {
                case BildirimTip.Basari: frm.BackColor = Color.SeaGreen; break;
                case BildirimTip.Hata: frm.BackColor = Color.Firebrick; break;
                default: frm.BackColor = Color.DarkOrange; break;
            }
            Rectangle alan = Screen.PrimaryScreen.WorkingArea;
            frm.Location = new Point(alan.Right - frm.Width - 10, alan.Bottom - frm.Height - 10);
            // A duration of zero or less falls back to 3000 ms; 5000 keeps the notice for about
            // five seconds.
            frm.tmrKapat.Interval = sure > 0 ? sure : 3000;
            frm.Show();
            frm.tmrKapat.Start();
        }
    }
}
