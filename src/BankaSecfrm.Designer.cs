namespace Csharp_Elnovan_Muhasebe
{
    partial class BankaSecfrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankaSecfrm));
            this.dgvBankaSec = new System.Windows.Forms.DataGridView();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnIptal = new System.Windows.Forms.Button();
            this.btnBankaEkle = new System.Windows.Forms.Button();
            this.chkSanalPos = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankaSec)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBankaSec
            // 
            this.dgvBankaSec.AllowDrop = true;
            this.dgvBankaSec.AllowUserToAddRows = false;
            this.dgvBankaSec.AllowUserToDeleteRows = false;
            this.dgvBankaSec.AllowUserToOrderColumns = true;
            this.dgvBankaSec.AllowUserToResizeColumns = false;
            this.dgvBankaSec.AllowUserToResizeRows = false;
            this.dgvBankaSec.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvBankaSec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 214, 170);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBankaSec.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBankaSec.Location = new System.Drawing.Point(6, 5);
            this.dgvBankaSec.MultiSelect = false;
            this.dgvBankaSec.Name = "dgvBankaSec";
            this.dgvBankaSec.ReadOnly = true;
            this.dgvBankaSec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBankaSec.Size = new System.Drawing.Size(459, 134);
            this.dgvBankaSec.TabIndex = 0;
            this.dgvBankaSec.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBankaSec_RowEnter);
            this.dgvBankaSec.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvBankaSec_MouseDoubleClick);
            // 
            // btnTamam
            // 
            this.btnTamam.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.btnTamam.FlatAppearance.BorderSize = 0;
            this.btnTamam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTamam.ForeColor = System.Drawing.Color.White;
            this.btnTamam.Location = new System.Drawing.Point(372, 145);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(93, 40);
            this.btnTamam.TabIndex = 4;
            this.btnTamam.Tag = "btnBankaSecfrmbtnTamam";
            this.btnTamam.Text = "Tamam";
            this.btnTamam.UseVisualStyleBackColor = false;
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.BackColor = System.Drawing.Color.SteelBlue;
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIptal.ForeColor = System.Drawing.Color.White;
            this.btnIptal.Location = new System.Drawing.Point(6, 145);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(93, 40);
            this.btnIptal.TabIndex = 5;
            this.btnIptal.Tag = "btnBankaSecfrmbtnIptal";
            this.btnIptal.Text = "İptal";
            this.btnIptal.UseVisualStyleBackColor = false;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // btnBankaEkle
            // 
            this.btnBankaEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnBankaEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBankaEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnBankaEkle.ForeColor = System.Drawing.Color.White;
            this.btnBankaEkle.Location = new System.Drawing.Point(189, 145);
            this.btnBankaEkle.Name = "btnBankaEkle";
            this.btnBankaEkle.Size = new System.Drawing.Size(93, 40);
            this.btnBankaEkle.TabIndex = 7;
            this.btnBankaEkle.Tag = "btnBankaSecfrmbtnBankaEkle";
            this.btnBankaEkle.Text = "Banka Ekle";
            this.btnBankaEkle.UseVisualStyleBackColor = false;
            this.btnBankaEkle.Click += new System.EventHandler(this.btnBankaEkle_Click);
            // 
            // chkSanalPos
            // 
            this.chkSanalPos.AutoSize = true;
            this.chkSanalPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSanalPos.Location = new System.Drawing.Point(358, 198);
            this.chkSanalPos.Name = "chkSanalPos";
            this.chkSanalPos.Size = new System.Drawing.Size(100, 24);
            this.chkSanalPos.TabIndex = 9;
            this.chkSanalPos.Tag = "chbBankaSecfrmchkSanalPos";
            this.chkSanalPos.Text = "Sanal Pos";
            this.chkSanalPos.UseVisualStyleBackColor = true;
            this.chkSanalPos.Visible = false;
            // 
            // BankaSecfrm
            // 
            this.AcceptButton = this.btnTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(470, 234);
            this.Controls.Add(this.chkSanalPos);
            this.Controls.Add(this.btnBankaEkle);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.dgvBankaSec);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BankaSecfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "BankaSecfrm";
            this.Text = "Banka Seçim";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BankaSecfrm_FormClosing);
            this.Load += new System.EventHandler(this.BankaSecfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankaSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvBankaSec;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnIptal;
        private System.Windows.Forms.Button btnBankaEkle;
        private System.Windows.Forms.CheckBox chkSanalPos;
    }
}
