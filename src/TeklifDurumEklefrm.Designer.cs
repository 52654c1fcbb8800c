namespace Csharp_Elnovan_Muhasebe
{
    partial class TeklifDurumEklefrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeklifDurumEklefrm));
            this.btnTeklifDurumEkleIptal = new System.Windows.Forms.Button();
            this.btnTeklifDurumEkleOK = new System.Windows.Forms.Button();
            this.txtDurum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnTeklifDurumEkleIptal
            // 
            this.btnTeklifDurumEkleIptal.BackColor = System.Drawing.Color.SteelBlue;
            this.btnTeklifDurumEkleIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTeklifDurumEkleIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeklifDurumEkleIptal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTeklifDurumEkleIptal.ForeColor = System.Drawing.Color.White;
            this.btnTeklifDurumEkleIptal.Location = new System.Drawing.Point(117, 48);
            this.btnTeklifDurumEkleIptal.Name = "btnTeklifDurumEkleIptal";
            this.btnTeklifDurumEkleIptal.Size = new System.Drawing.Size(75, 32);
            this.btnTeklifDurumEkleIptal.TabIndex = 11;
            this.btnTeklifDurumEkleIptal.Tag = "btnTeklifDurumEklefrmbtnTeklifDurumEkleIptal";
            this.btnTeklifDurumEkleIptal.Text = "İptal";
            this.btnTeklifDurumEkleIptal.UseVisualStyleBackColor = false;
            this.btnTeklifDurumEkleIptal.Click += new System.EventHandler(this.btnTeklifDurumEkleIptal_Click);
            // 
            // btnTeklifDurumEkleOK
            // 
            this.btnTeklifDurumEkleOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnTeklifDurumEkleOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeklifDurumEkleOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTeklifDurumEkleOK.ForeColor = System.Drawing.Color.White;
            this.btnTeklifDurumEkleOK.Location = new System.Drawing.Point(205, 48);
            this.btnTeklifDurumEkleOK.Name = "btnTeklifDurumEkleOK";
            this.btnTeklifDurumEkleOK.Size = new System.Drawing.Size(75, 32);
            this.btnTeklifDurumEkleOK.TabIndex = 10;
            this.btnTeklifDurumEkleOK.Tag = "btnTeklifDurumEklefrmbtnTeklifDurumEkleOK";
            this.btnTeklifDurumEkleOK.Text = "Tamam";
            this.btnTeklifDurumEkleOK.UseVisualStyleBackColor = false;
            this.btnTeklifDurumEkleOK.Click += new System.EventHandler(this.btnTeklifDurumEkleOK_Click);
            // 
            // txtDurum
            // 
            this.txtDurum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDurum.Location = new System.Drawing.Point(117, 12);
            this.txtDurum.Name = "txtDurum";
            this.txtDurum.Size = new System.Drawing.Size(166, 22);
            this.txtDurum.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 16);
            this.label1.TabIndex = 12;
            this.label1.Tag = "lblTeklifDurumEklefrmlabel1";
            this.label1.Text = "Durum Giriniz";
            // 
            // TeklifDurumEklefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(292, 93);
            this.Controls.Add(this.btnTeklifDurumEkleIptal);
            this.Controls.Add(this.btnTeklifDurumEkleOK);
            this.Controls.Add(this.txtDurum);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(308, 132);
            this.Name = "TeklifDurumEklefrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "TeklifDurumEklefrm";
            this.Text = "Durum Ekle";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TeklifDurumEklefrm_FormClosing);
            this.Load += new System.EventHandler(this.TeklifDurumEklefrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnTeklifDurumEkleIptal;
        private System.Windows.Forms.Button btnTeklifDurumEkleOK;
        private System.Windows.Forms.TextBox txtDurum;
        private System.Windows.Forms.Label label1;
    }
}
