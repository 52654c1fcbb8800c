/*
 * Shows a single licence-key box whose check button accepts no key; Kapat or Esc closes the
 * window.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Yerel (Access) kurulumun lisans anahtarı girişi. Lisans sunucusu yoktur; anahtar doğrulanamaz ve hiçbir lisans verilmez.
    /// </summary>
    public class elnovanKontrolfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "elnovanKontrolfrm.cs" };
        public Label label1;
        public TextBox txtLisansAnahtari;
        public Button btnKontrolEt;
        public Button btnKapat;

        public elnovanKontrolfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnKapat = new Button();
            this.SuspendLayout();
            this.label1 = new Label();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Text = "Lisans Anahtarı :";
            this.Controls.Add(this.label1);
            this.txtLisansAnahtari = new TextBox();
            this.txtLisansAnahtari.Location = new System.Drawing.Point(140, 20);
            this.txtLisansAnahtari.Name = "txtLisansAnahtari";
            this.txtLisansAnahtari.Size = new System.Drawing.Size(260, 22);
            this.Controls.Add(this.txtLisansAnahtari);
            this.btnKontrolEt = new Button();
            this.btnKontrolEt.Location = new System.Drawing.Point(140, 56);
            this.btnKontrolEt.Name = "btnKontrolEt";
            this.btnKontrolEt.Size = new System.Drawing.Size(120, 32);
            this.btnKontrolEt.Text = "Kontrol Et";
            this.btnKontrolEt.UseVisualStyleBackColor = true;
            this.btnKontrolEt.Click += new EventHandler(this.btnKontrolEt_Click);
            this.Controls.Add(this.btnKontrolEt);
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
            this.Name = "elnovanKontrolfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lisans İşlemleri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnKontrolEt_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the message whatever was typed in txtLisansAnahtari, so
            // anything that reads it later sees an unlicensed state.
            VeriServisleri.elnovandogrumu = false;
            MessageBox.Show("Lisans sunucusuna ulaşılamadı. Lisans doğrulanamadı.", "Lisans", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
