/*
 * When the form loads, it compares the installed version from application settings with the newest
 * No in the versiyon table. The outcome goes into two labels. If the table cannot be read, the
 * error is logged and the label reports the failure; no dialog is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kurulu sürümü versiyon tablosundaki en son sürümle karşılaştırır. Dosya indirmez.
    /// </summary>
    public class GuncellemeKontrolEtfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "GuncellemeKontrolEtfrm.cs" };
        public Label lblKurulu;
        public Label lblSonuc;
        private AnaForm anaForm;
        private bool otomatik;
        public Button btnKapat;

        public GuncellemeKontrolEtfrm(AnaForm anaForm, bool otomatik)
        {
            InitializeComponent();
            this.anaForm = anaForm;
            this.otomatik = otomatik;
            // The check is hooked to Load, so it runs once, just before the form is first shown.
            this.Load += new EventHandler(this.GuncellemeKontrolEtfrm_Load);
        }

        private void InitializeComponent()
        {
            this.btnKapat = new Button();
            this.SuspendLayout();
            this.lblKurulu = new Label();
            this.lblKurulu.AutoSize = true;
            this.lblKurulu.Location = new System.Drawing.Point(20, 20);
            this.lblKurulu.Name = "lblKurulu";
            this.lblKurulu.Text = "";
            this.Controls.Add(this.lblKurulu);
            this.lblSonuc = new Label();
            this.lblSonuc.AutoSize = true;
            this.lblSonuc.Location = new System.Drawing.Point(20, 50);
            this.lblSonuc.Name = "lblSonuc";
            this.lblSonuc.Text = "";
            this.lblSonuc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Controls.Add(this.lblSonuc);
            this.btnKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnKapat.Location = new System.Drawing.Point(320, 156);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(88, 32);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.Controls.Add(this.btnKapat);
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "GuncellemeKontrolEtfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Güncelleme Kontrol Et";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// En son sürümün numarası; versiyon tablosu boşsa ya da okunamazsa boş.
        /// </summary>
        public static string SonSurum()
        {
            // Ordering by versiyonSira descending puts the newest release in row 0, which is the
            // only row read.
            DataTable dt = VeriServisleri.goster("select No from versiyon order by versiyonSira desc", false).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0]["No"].ToString() : "";
        }

        private void GuncellemeKontrolEtfrm_Load(object sender, EventArgs e)
        {
            string kurulu = Properties.Settings.Default.Versiyon;
            lblKurulu.Text = "Kurulu sürüm: " + kurulu;
            try
            {
                string son = SonSurum();
                // This is a plain string comparison, so "1.10" and "1.1" count as different. An
                // empty result is treated as up to date, not as an error.
                if (son == "" || son == kurulu)
                    lblSonuc.Text = "Programınız güncel.";
                else
                    lblSonuc.Text = "Yeni sürüm var: " + son;
            }
            catch (Exception ex)
            {
                // The failure is reported in the label instead of a dialog. The exception is still
                // passed to HataCek for logging.
                lblSonuc.Text = "Güncelleme bilgisi alınamadı.";
                EnumCeviri.HataCek(ex, logNesnesi);
            }
        }
    }
}
