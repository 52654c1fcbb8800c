/*
 * Shows the program name, the installed version from application settings, and the current
 * session's database, period, user and branch. All of these are filled once in the constructor
 * from static VeriServisleri fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Program adı, sürümü ve açık oturumun bilgileri.
    /// </summary>
    public class Hakkindafrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "Hakkindafrm.cs" };
        public Label lblProgram;
        public Label lblVersiyon;
        public Label lblOturum;
        public Button btnKapat;

        public Hakkindafrm()
        {
            InitializeComponent();
            lblVersiyon.Text = "Versiyon: " + Properties.Settings.Default.Versiyon;
            // A null Donem becomes empty before Replace runs, and underscores are removed, so
            // "x_y" is shown as "xy".
            lblOturum.Text = "Veritabanı: " + VeriServisleri.Database + "  Dönem: " + (VeriServisleri.Donem ?? "").Replace("_", "") + "\nKullanıcı: " + VeriServisleri.kullanici_kullanici + "  Şube: " + VeriServisleri.kullanici_subeAdi;
        }

        private void InitializeComponent()
        {
            this.btnKapat = new Button();
            this.SuspendLayout();
            this.lblProgram = new Label();
            this.lblProgram.AutoSize = true;
            this.lblProgram.Location = new System.Drawing.Point(20, 20);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Text = "Ön Muhasebe Programı";
            this.lblProgram.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Controls.Add(this.lblProgram);
            this.lblVersiyon = new Label();
            this.lblVersiyon.AutoSize = true;
            this.lblVersiyon.Location = new System.Drawing.Point(20, 52);
            this.lblVersiyon.Name = "lblVersiyon";
            this.lblVersiyon.Text = "";
            this.Controls.Add(this.lblVersiyon);
            this.lblOturum = new Label();
            this.lblOturum.AutoSize = true;
            this.lblOturum.Location = new System.Drawing.Point(20, 80);
            this.lblOturum.Name = "lblOturum";
            this.lblOturum.Text = "";
            this.Controls.Add(this.lblOturum);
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
            this.Name = "Hakkindafrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Program Hakkında";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
