namespace Csharp_Elnovan_Muhasebe
{
    partial class TeklifDurumTanimlafrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeklifDurumTanimlafrm));
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnDurumSil = new System.Windows.Forms.Button();
            this.btnDurumDuzenle = new System.Windows.Forms.Button();
            this.btnYeniDurum = new System.Windows.Forms.Button();
            this.dgvTeklifDurum = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeklifDurum)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCikis
            // 
            this.btnCikis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCikis.Location = new System.Drawing.Point(59, 285);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(75, 32);
            this.btnCikis.TabIndex = 12;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Visible = false;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnDurumSil
            // 
            this.btnDurumSil.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDurumSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDurumSil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDurumSil.ForeColor = System.Drawing.Color.White;
            this.btnDurumSil.Location = new System.Drawing.Point(218, 254);
            this.btnDurumSil.Name = "btnDurumSil";
            this.btnDurumSil.Size = new System.Drawing.Size(75, 32);
            this.btnDurumSil.TabIndex = 11;
            this.btnDurumSil.Tag = "btnTeklifDurumTanimlafrmbtnDurumSil";
            this.btnDurumSil.Text = "Sil";
            this.btnDurumSil.UseVisualStyleBackColor = false;
            this.btnDurumSil.Click += new System.EventHandler(this.btnDurumSil_Click);
            // 
            // btnDurumDuzenle
            // 
            this.btnDurumDuzenle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDurumDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDurumDuzenle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDurumDuzenle.ForeColor = System.Drawing.Color.White;
            this.btnDurumDuzenle.Location = new System.Drawing.Point(115, 254);
            this.btnDurumDuzenle.Name = "btnDurumDuzenle";
            this.btnDurumDuzenle.Size = new System.Drawing.Size(75, 32);
            this.btnDurumDuzenle.TabIndex = 10;
            this.btnDurumDuzenle.Tag = "btnTeklifDurumTanimlafrmbtnDurumDuzenle";
            this.btnDurumDuzenle.Text = "Düzenle";
            this.btnDurumDuzenle.UseVisualStyleBackColor = false;
            this.btnDurumDuzenle.Click += new System.EventHandler(this.btnDurumDuzenle_Click);
            // 
            // btnYeniDurum
            // 
            this.btnYeniDurum.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYeniDurum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYeniDurum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniDurum.ForeColor = System.Drawing.Color.White;
            this.btnYeniDurum.Location = new System.Drawing.Point(12, 254);
            this.btnYeniDurum.Name = "btnYeniDurum";
            this.btnYeniDurum.Size = new System.Drawing.Size(75, 32);
            this.btnYeniDurum.TabIndex = 9;
            this.btnYeniDurum.Tag = "btnTeklifDurumTanimlafrmbtnYeniDurum";
            this.btnYeniDurum.Text = "Yeni Ekle";
            this.btnYeniDurum.UseVisualStyleBackColor = false;
            this.btnYeniDurum.Click += new System.EventHandler(this.btnYeniDurum_Click);
            // 
            // dgvTeklifDurum
            // 
            this.dgvTeklifDurum.AllowUserToAddRows = false;
            this.dgvTeklifDurum.AllowUserToDeleteRows = false;
            this.dgvTeklifDurum.AllowUserToOrderColumns = true;
            this.dgvTeklifDurum.AllowUserToResizeColumns = false;
            this.dgvTeklifDurum.AllowUserToResizeRows = false;
            this.dgvTeklifDurum.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvTeklifDurum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTeklifDurum.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTeklifDurum.Location = new System.Drawing.Point(12, 12);
            this.dgvTeklifDurum.MultiSelect = false;
            this.dgvTeklifDurum.Name = "dgvTeklifDurum";
            this.dgvTeklifDurum.ReadOnly = true;
            this.dgvTeklifDurum.Size = new System.Drawing.Size(282, 236);
            this.dgvTeklifDurum.TabIndex = 13;
            this.dgvTeklifDurum.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTeklifDurum_RowEnter);
            // 
            // TeklifDurumTanimlafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(306, 300);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnDurumSil);
            this.Controls.Add(this.btnDurumDuzenle);
            this.Controls.Add(this.btnYeniDurum);
            this.Controls.Add(this.dgvTeklifDurum);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(322, 339);
            this.Name = "TeklifDurumTanimlafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "TeklifDurumTanimlafrm";
            this.Text = "Teklif Durum Tanımlama";
            this.Load += new System.EventHandler(this.TeklifDurumTanimlafrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeklifDurum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Button btnDurumSil;
        private System.Windows.Forms.Button btnDurumDuzenle;
        private System.Windows.Forms.Button btnYeniDurum;
        private System.Windows.Forms.DataGridView dgvTeklifDurum;
    }
}
