namespace Csharp_Elnovan_Muhasebe
{
    partial class KullaniciAyarlarifrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KullaniciAyarlarifrm));
            this.btnKullaniciSil = new System.Windows.Forms.Button();
            this.btnYeniKullanici = new System.Windows.Forms.Button();
            this.dgvKullaniciler = new System.Windows.Forms.DataGridView();
            this.btnKullaniciDuzenle = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKullaniciler)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKullaniciSil
            // 
            this.btnKullaniciSil.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnKullaniciSil.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKullaniciSil.FlatAppearance.BorderSize = 0;
            this.btnKullaniciSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKullaniciSil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKullaniciSil.ForeColor = System.Drawing.Color.White;
            this.btnKullaniciSil.Location = new System.Drawing.Point(352, 303);
            this.btnKullaniciSil.Name = "btnKullaniciSil";
            this.btnKullaniciSil.Size = new System.Drawing.Size(122, 40);
            this.btnKullaniciSil.TabIndex = 15;
            this.btnKullaniciSil.Tag = "btnKullaniciAyarlarifrmbtnKullaniciSil";
            this.btnKullaniciSil.Text = "Kullanıcı Sil";
            this.btnKullaniciSil.UseVisualStyleBackColor = false;
            this.btnKullaniciSil.Click += new System.EventHandler(this.btnKullaniciSil_Click);
            // 
            // btnYeniKullanici
            // 
            this.btnYeniKullanici.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnYeniKullanici.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYeniKullanici.FlatAppearance.BorderSize = 0;
            this.btnYeniKullanici.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYeniKullanici.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniKullanici.ForeColor = System.Drawing.Color.White;
            this.btnYeniKullanici.Location = new System.Drawing.Point(47, 303);
            this.btnYeniKullanici.Name = "btnYeniKullanici";
            this.btnYeniKullanici.Size = new System.Drawing.Size(129, 40);
            this.btnYeniKullanici.TabIndex = 0;
            this.btnYeniKullanici.Tag = "btnKullaniciAyarlarifrmbtnYeniKullanici";
            this.btnYeniKullanici.Text = "Yeni Kullanıcı";
            this.btnYeniKullanici.UseVisualStyleBackColor = false;
            this.btnYeniKullanici.Click += new System.EventHandler(this.btnYeniKullanici_Click);
            // 
            // dgvKullaniciler
            // 
            this.dgvKullaniciler.AllowUserToAddRows = false;
            this.dgvKullaniciler.AllowUserToDeleteRows = false;
            this.dgvKullaniciler.AllowUserToOrderColumns = true;
            this.dgvKullaniciler.AllowUserToResizeColumns = false;
            this.dgvKullaniciler.AllowUserToResizeRows = false;
            this.dgvKullaniciler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKullaniciler.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvKullaniciler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvKullaniciler.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvKullaniciler.Location = new System.Drawing.Point(12, 23);
            this.dgvKullaniciler.MultiSelect = false;
            this.dgvKullaniciler.Name = "dgvKullaniciler";
            this.dgvKullaniciler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKullaniciler.Size = new System.Drawing.Size(542, 274);
            this.dgvKullaniciler.TabIndex = 19;
            this.dgvKullaniciler.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKullaniciler_RowEnter);
            // 
            // btnKullaniciDuzenle
            // 
            this.btnKullaniciDuzenle.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnKullaniciDuzenle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKullaniciDuzenle.FlatAppearance.BorderSize = 0;
            this.btnKullaniciDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKullaniciDuzenle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKullaniciDuzenle.ForeColor = System.Drawing.Color.White;
            this.btnKullaniciDuzenle.Location = new System.Drawing.Point(198, 303);
            this.btnKullaniciDuzenle.Name = "btnKullaniciDuzenle";
            this.btnKullaniciDuzenle.Size = new System.Drawing.Size(128, 40);
            this.btnKullaniciDuzenle.TabIndex = 20;
            this.btnKullaniciDuzenle.Tag = "btnKullaniciAyarlarifrmbtnKullaniciDuzenle";
            this.btnKullaniciDuzenle.Text = "Kullanıcı Düzenle";
            this.btnKullaniciDuzenle.UseVisualStyleBackColor = false;
            this.btnKullaniciDuzenle.Click += new System.EventHandler(this.btnKullaniciDuzenle_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 21;
            // 
            // KullaniciAyarlarifrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(566, 356);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnKullaniciDuzenle);
            this.Controls.Add(this.btnKullaniciSil);
            this.Controls.Add(this.btnYeniKullanici);
            this.Controls.Add(this.dgvKullaniciler);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KullaniciAyarlarifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "KullaniciAyarlarifrm";
            this.Text = "Kullanıcı Ayarları";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KullaniciAyarlarifrm_FormClosing);
            this.Load += new System.EventHandler(this.KullaniciAyarlarifrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKullaniciler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnKullaniciSil;
        private System.Windows.Forms.Button btnYeniKullanici;
        private System.Windows.Forms.DataGridView dgvKullaniciler;
        private System.Windows.Forms.Button btnKullaniciDuzenle;
        public System.Windows.Forms.Label label1;
    }
}
