namespace Csharp_Elnovan_Muhasebe
{
    partial class Odaklanmafrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlOdakNoktasi = new System.Windows.Forms.Panel();
            this.btnIlerle = new System.Windows.Forms.Button();
            this.btnGeri = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlOdakNoktasi
            // 
            this.pnlOdakNoktasi.BackColor = System.Drawing.Color.Lime;
            this.pnlOdakNoktasi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOdakNoktasi.Location = new System.Drawing.Point(157, 130);
            this.pnlOdakNoktasi.Name = "pnlOdakNoktasi";
            this.pnlOdakNoktasi.Size = new System.Drawing.Size(116, 79);
            this.pnlOdakNoktasi.TabIndex = 0;
            this.pnlOdakNoktasi.Move += new System.EventHandler(this.pnlOdakNoktasi_Move);
            // 
            // btnIlerle
            // 
            this.btnIlerle.Location = new System.Drawing.Point(0, 0);
            this.btnIlerle.Name = "btnIlerle";
            this.btnIlerle.Size = new System.Drawing.Size(75, 23);
            this.btnIlerle.TabIndex = 0;
            // 
            // btnGeri
            // 
            this.btnGeri.Location = new System.Drawing.Point(0, 0);
            this.btnGeri.Name = "btnGeri";
            this.btnGeri.Size = new System.Drawing.Size(75, 23);
            this.btnGeri.TabIndex = 0;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(0, 0);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 0;
            // 
            // Odaklanmafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(438, 351);
            this.Controls.Add(this.pnlOdakNoktasi);
            this.Name = "Odaklanmafrm";
            this.Opacity = 0.75D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TransparencyKey = System.Drawing.Color.Lime;
            this.Activated += new System.EventHandler(this.Odaklanmafrm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Odaklanmafrm_FormClosing);
            this.Load += new System.EventHandler(this.Odaklanmafrm_Load);
            this.Move += new System.EventHandler(this.Odaklanmafrm_Move);
            this.Resize += new System.EventHandler(this.Odaklanmafrm_Resize);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.RichTextBox txtAciklama;
        public System.Windows.Forms.Panel pnlOdakNoktasi;
        private System.Windows.Forms.Button btnIlerle;
        private System.Windows.Forms.Button btnGeri;
        private System.Windows.Forms.Button btnKapat;
    }
}
