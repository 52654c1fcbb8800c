namespace Csharp_Elnovan_Muhasebe
{
    partial class StokDepoEklefrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StokDepoEklefrm));
            this.btnStokBirimEkleIptal = new System.Windows.Forms.Button();
            this.btnStokDepoEkleOK = new System.Windows.Forms.Button();
            this.txtDepo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnStokBirimEkleIptal
            // 
            this.btnStokBirimEkleIptal.BackColor = System.Drawing.Color.SteelBlue;
            this.btnStokBirimEkleIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStokBirimEkleIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStokBirimEkleIptal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokBirimEkleIptal.ForeColor = System.Drawing.Color.White;
            this.btnStokBirimEkleIptal.Location = new System.Drawing.Point(117, 49);
            this.btnStokBirimEkleIptal.Name = "btnStokBirimEkleIptal";
            this.btnStokBirimEkleIptal.Size = new System.Drawing.Size(75, 32);
            this.btnStokBirimEkleIptal.TabIndex = 11;
            this.btnStokBirimEkleIptal.Tag = "btnStokDepoEklefrmbtnStokBirimEkleIptal";
            this.btnStokBirimEkleIptal.Text = "İptal";
            this.btnStokBirimEkleIptal.UseVisualStyleBackColor = false;
            this.btnStokBirimEkleIptal.Click += new System.EventHandler(this.btnStokBirimEkleIptal_Click);
            // 
            // btnStokDepoEkleOK
            // 
            this.btnStokDepoEkleOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnStokDepoEkleOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStokDepoEkleOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokDepoEkleOK.ForeColor = System.Drawing.Color.White;
            this.btnStokDepoEkleOK.Location = new System.Drawing.Point(205, 48);
            this.btnStokDepoEkleOK.Name = "btnStokDepoEkleOK";
            this.btnStokDepoEkleOK.Size = new System.Drawing.Size(75, 32);
            this.btnStokDepoEkleOK.TabIndex = 10;
            this.btnStokDepoEkleOK.Tag = "btnStokDepoEklefrmbtnStokDepoEkleOK";
            this.btnStokDepoEkleOK.Text = "Tamam";
            this.btnStokDepoEkleOK.UseVisualStyleBackColor = false;
            this.btnStokDepoEkleOK.Click += new System.EventHandler(this.btnStokDepoEkleOK_Click);
            // 
            // txtDepo
            // 
            this.txtDepo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDepo.Location = new System.Drawing.Point(117, 12);
            this.txtDepo.Name = "txtDepo";
            this.txtDepo.Size = new System.Drawing.Size(166, 22);
            this.txtDepo.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 16);
            this.label1.TabIndex = 12;
            this.label1.Tag = "lblStokDepoEklefrmlabel1";
            this.label1.Text = "Depo Adı Giriniz";
            // 
            // StokDepoEklefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(292, 93);
            this.Controls.Add(this.btnStokBirimEkleIptal);
            this.Controls.Add(this.btnStokDepoEkleOK);
            this.Controls.Add(this.txtDepo);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StokDepoEklefrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "StokDepoEklefrm";
            this.Text = "Stok Depo Ekle";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StokDepoEkle_FormClosing);
            this.Load += new System.EventHandler(this.StokDepoEklefrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnStokBirimEkleIptal;
        private System.Windows.Forms.Button btnStokDepoEkleOK;
        private System.Windows.Forms.TextBox txtDepo;
        private System.Windows.Forms.Label label1;
    }
}
