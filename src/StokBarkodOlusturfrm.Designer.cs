namespace Csharp_Elnovan_Muhasebe
{
    partial class StokBarkodOlusturfrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StokBarkodOlusturfrm));
            this.btnIptal = new System.Windows.Forms.Button();
            this.btnTamam = new System.Windows.Forms.Button();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.lblBilgi = new System.Windows.Forms.Label();
            this.btnBarkodVer = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbBarkodSeri = new System.Windows.Forms.RadioButton();
            this.txtBarkodBundanBasla = new System.Windows.Forms.TextBox();
            this.rbSonEklenenUrun = new System.Windows.Forms.RadioButton();
            this.rbGramajliUrun = new System.Windows.Forms.RadioButton();
            this.rbStandartUrun = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnIptal
            // 
            this.btnIptal.BackColor = System.Drawing.Color.SteelBlue;
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIptal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIptal.ForeColor = System.Drawing.Color.White;
            this.btnIptal.Location = new System.Drawing.Point(331, 91);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(94, 31);
            this.btnIptal.TabIndex = 14;
            this.btnIptal.Tag = "btnStokBarkodOlusturfrmbtnIptal";
            this.btnIptal.Text = "İptal";
            this.btnIptal.UseVisualStyleBackColor = false;
            this.btnIptal.Visible = false;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnTamam.FlatAppearance.BorderSize = 0;
            this.btnTamam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTamam.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTamam.ForeColor = System.Drawing.Color.White;
            this.btnTamam.Location = new System.Drawing.Point(429, 91);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(94, 31);
            this.btnTamam.TabIndex = 13;
            this.btnTamam.Tag = "btnStokBarkodOlusturfrmbtnTamam";
            this.btnTamam.Text = "Tamam";
            this.btnTamam.UseVisualStyleBackColor = false;
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // txtBarkod
            // 
            this.txtBarkod.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBarkod.Location = new System.Drawing.Point(331, 66);
            this.txtBarkod.MaxLength = 12;
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(192, 22);
            this.txtBarkod.TabIndex = 12;
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            this.txtBarkod.Leave += new System.EventHandler(this.txtBarkod_Leave);
            // 
            // lblBilgi
            // 
            this.lblBilgi.AutoSize = true;
            this.lblBilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBilgi.Location = new System.Drawing.Point(329, 47);
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.Size = new System.Drawing.Size(194, 16);
            this.lblBilgi.TabIndex = 11;
            this.lblBilgi.Tag = "lblStokBarkodOlusturfrmlblBilgi";
            this.lblBilgi.Text = "12 haneye kadar barkod giriniz.";
            // 
            // btnBarkodVer
            // 
            this.btnBarkodVer.BackColor = System.Drawing.Color.SteelBlue;
            this.btnBarkodVer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBarkodVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBarkodVer.ForeColor = System.Drawing.Color.White;
            this.btnBarkodVer.Location = new System.Drawing.Point(529, 65);
            this.btnBarkodVer.Name = "btnBarkodVer";
            this.btnBarkodVer.Size = new System.Drawing.Size(21, 23);
            this.btnBarkodVer.TabIndex = 16;
            this.btnBarkodVer.Text = "+";
            this.btnBarkodVer.UseVisualStyleBackColor = false;
            this.btnBarkodVer.Click += new System.EventHandler(this.btnBarkodVer_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbBarkodSeri);
            this.groupBox1.Controls.Add(this.txtBarkodBundanBasla);
            this.groupBox1.Controls.Add(this.rbSonEklenenUrun);
            this.groupBox1.Controls.Add(this.rbGramajliUrun);
            this.groupBox1.Controls.Add(this.rbStandartUrun);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(303, 139);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Barkod Türü";
            // 
            // rbBarkodSeri
            // 
            this.rbBarkodSeri.AutoSize = true;
            this.rbBarkodSeri.Location = new System.Drawing.Point(10, 98);
            this.rbBarkodSeri.Name = "rbBarkodSeri";
            this.rbBarkodSeri.Size = new System.Drawing.Size(107, 20);
            this.rbBarkodSeri.TabIndex = 20;
            this.rbBarkodSeri.TabStop = true;
            this.rbBarkodSeri.Text = "Barkod Serisi";
            this.rbBarkodSeri.UseVisualStyleBackColor = true;
            // 
            // txtBarkodBundanBasla
            // 
            this.txtBarkodBundanBasla.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBarkodBundanBasla.Location = new System.Drawing.Point(137, 97);
            this.txtBarkodBundanBasla.Name = "txtBarkodBundanBasla";
            this.txtBarkodBundanBasla.Size = new System.Drawing.Size(157, 22);
            this.txtBarkodBundanBasla.TabIndex = 19;
            this.txtBarkodBundanBasla.Leave += new System.EventHandler(this.txtBarkodBundanBasla_Leave);
            // 
            // rbSonEklenenUrun
            // 
            this.rbSonEklenenUrun.AutoSize = true;
            this.rbSonEklenenUrun.Location = new System.Drawing.Point(10, 72);
            this.rbSonEklenenUrun.Name = "rbSonEklenenUrun";
            this.rbSonEklenenUrun.Size = new System.Drawing.Size(102, 20);
            this.rbSonEklenenUrun.TabIndex = 1;
            this.rbSonEklenenUrun.TabStop = true;
            this.rbSonEklenenUrun.Text = "Son Eklenen";
            this.rbSonEklenenUrun.UseVisualStyleBackColor = true;
            // 
            // rbGramajliUrun
            // 
            this.rbGramajliUrun.AutoSize = true;
            this.rbGramajliUrun.Location = new System.Drawing.Point(10, 47);
            this.rbGramajliUrun.Name = "rbGramajliUrun";
            this.rbGramajliUrun.Size = new System.Drawing.Size(107, 20);
            this.rbGramajliUrun.TabIndex = 1;
            this.rbGramajliUrun.TabStop = true;
            this.rbGramajliUrun.Text = "Gramajlı Ürün";
            this.rbGramajliUrun.UseVisualStyleBackColor = true;
            this.rbGramajliUrun.CheckedChanged += new System.EventHandler(this.rbGramajliUrun_CheckedChanged);
            // 
            // rbStandartUrun
            // 
            this.rbStandartUrun.AutoSize = true;
            this.rbStandartUrun.Location = new System.Drawing.Point(10, 21);
            this.rbStandartUrun.Name = "rbStandartUrun";
            this.rbStandartUrun.Size = new System.Drawing.Size(107, 20);
            this.rbStandartUrun.TabIndex = 0;
            this.rbStandartUrun.TabStop = true;
            this.rbStandartUrun.Text = "Standart Ürün";
            this.rbStandartUrun.UseVisualStyleBackColor = true;
            this.rbStandartUrun.CheckedChanged += new System.EventHandler(this.rbStandartUrun_CheckedChanged);
            // 
            // StokBarkodOlusturfrm
            // 
            this.AcceptButton = this.btnTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Linen;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(562, 163);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnBarkodVer);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.txtBarkod);
            this.Controls.Add(this.lblBilgi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(578, 202);
            this.Name = "StokBarkodOlusturfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "StokBarkodOlusturfrm";
            this.Text = "Barkod Oluştur";
            this.Load += new System.EventHandler(this.StokBarkodOlusturfrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnIptal;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label lblBilgi;
        private System.Windows.Forms.Button btnBarkodVer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbBarkodSeri;
        private System.Windows.Forms.TextBox txtBarkodBundanBasla;
        private System.Windows.Forms.RadioButton rbSonEklenenUrun;
        private System.Windows.Forms.RadioButton rbGramajliUrun;
        private System.Windows.Forms.RadioButton rbStandartUrun;
    }
}
