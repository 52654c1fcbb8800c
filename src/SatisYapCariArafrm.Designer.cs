namespace Csharp_Elnovan_Muhasebe
{
    partial class SatisYapCariArafrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SatisYapCariArafrm));
            this.dgvCarilerSec = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCariAra = new System.Windows.Forms.TextBox();
            this.btnSec = new System.Windows.Forms.Button();
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnSatisYeniCariEkle = new System.Windows.Forms.Button();
            this.btnSatisDuzenleCariEkle = new System.Windows.Forms.Button();
            this.chbkSevkAdresiniAl = new System.Windows.Forms.CheckBox();
            this.dgvAdresler = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCarilerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdresler)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCarilerSec
            // 
            this.dgvCarilerSec.AllowUserToAddRows = false;
            this.dgvCarilerSec.AllowUserToDeleteRows = false;
            this.dgvCarilerSec.AllowUserToOrderColumns = true;
            this.dgvCarilerSec.AllowUserToResizeColumns = false;
            this.dgvCarilerSec.AllowUserToResizeRows = false;
            this.dgvCarilerSec.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvCarilerSec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCarilerSec.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCarilerSec.Location = new System.Drawing.Point(12, 47);
            this.dgvCarilerSec.MultiSelect = false;
            this.dgvCarilerSec.Name = "dgvCarilerSec";
            this.dgvCarilerSec.ReadOnly = true;
            this.dgvCarilerSec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCarilerSec.Size = new System.Drawing.Size(796, 300);
            this.dgvCarilerSec.TabIndex = 1;
            this.dgvCarilerSec.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCarilerSec_RowEnter);
            this.dgvCarilerSec.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvCarilerSec_MouseDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(571, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(237, 13);
            this.label1.TabIndex = 1;
            this.label1.Tag = "lblSatisYapCariArafrmlabel1";
            this.label1.Text = "Kutucuğa girdiğiniz ifadeye göre tüm alanları tarar";
            // 
            // txtCariAra
            // 
            this.txtCariAra.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtCariAra.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCariAra.ForeColor = System.Drawing.Color.Maroon;
            this.txtCariAra.Location = new System.Drawing.Point(12, 12);
            this.txtCariAra.Name = "txtCariAra";
            this.txtCariAra.Size = new System.Drawing.Size(553, 25);
            this.txtCariAra.TabIndex = 0;
            this.txtCariAra.TextChanged += new System.EventHandler(this.txtCariAra_TextChanged);
            // 
            // btnSec
            // 
            this.btnSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnSec.FlatAppearance.BorderSize = 0;
            this.btnSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSec.ForeColor = System.Drawing.Color.White;
            this.btnSec.Location = new System.Drawing.Point(345, 353);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(130, 37);
            this.btnSec.TabIndex = 2;
            this.btnSec.Tag = "btnSatisYapCariArafrmbtnSec";
            this.btnSec.Text = "SEÇ (F1)";
            this.btnSec.UseVisualStyleBackColor = false;
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.Location = new System.Drawing.Point(713, 395);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(10, 10);
            this.btnCikis.TabIndex = 4;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSatisYeniCariEkle
            // 
            this.btnSatisYeniCariEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSatisYeniCariEkle.FlatAppearance.BorderSize = 0;
            this.btnSatisYeniCariEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSatisYeniCariEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnSatisYeniCariEkle.ForeColor = System.Drawing.Color.White;
            this.btnSatisYeniCariEkle.Location = new System.Drawing.Point(12, 359);
            this.btnSatisYeniCariEkle.Name = "btnSatisYeniCariEkle";
            this.btnSatisYeniCariEkle.Size = new System.Drawing.Size(136, 28);
            this.btnSatisYeniCariEkle.TabIndex = 6;
            this.btnSatisYeniCariEkle.Tag = "btnSatisYapCariArafrmbtnSatisYeniCariEkle";
            this.btnSatisYeniCariEkle.Text = "Yeni Cari Ekle";
            this.btnSatisYeniCariEkle.UseVisualStyleBackColor = false;
            this.btnSatisYeniCariEkle.Click += new System.EventHandler(this.btnSatisYeniCariEkle_Click);
            // 
            // btnSatisDuzenleCariEkle
            // 
            this.btnSatisDuzenleCariEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSatisDuzenleCariEkle.FlatAppearance.BorderSize = 0;
            this.btnSatisDuzenleCariEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSatisDuzenleCariEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnSatisDuzenleCariEkle.ForeColor = System.Drawing.Color.White;
            this.btnSatisDuzenleCariEkle.Location = new System.Drawing.Point(154, 359);
            this.btnSatisDuzenleCariEkle.Name = "btnSatisDuzenleCariEkle";
            this.btnSatisDuzenleCariEkle.Size = new System.Drawing.Size(136, 28);
            this.btnSatisDuzenleCariEkle.TabIndex = 7;
            this.btnSatisDuzenleCariEkle.Tag = "btnSatisYapCariArafrmbtnSatisDuzenleCariEkle";
            this.btnSatisDuzenleCariEkle.Text = "Cari Düzenle";
            this.btnSatisDuzenleCariEkle.UseVisualStyleBackColor = false;
            this.btnSatisDuzenleCariEkle.Click += new System.EventHandler(this.btnSatisDuzenleCariEkle_Click);
            // 
            // chbkSevkAdresiniAl
            // 
            this.chbkSevkAdresiniAl.AutoSize = true;
            this.chbkSevkAdresiniAl.Location = new System.Drawing.Point(814, 353);
            this.chbkSevkAdresiniAl.Name = "chbkSevkAdresiniAl";
            this.chbkSevkAdresiniAl.Size = new System.Drawing.Size(146, 17);
            this.chbkSevkAdresiniAl.TabIndex = 11;
            this.chbkSevkAdresiniAl.Tag = "chSatisYapCariArafrmchbkSevkAdresiniAl";
            this.chbkSevkAdresiniAl.Text = "Sevk Adresini Buradan Al";
            this.chbkSevkAdresiniAl.UseVisualStyleBackColor = true;
            // 
            // dgvAdresler
            // 
            this.dgvAdresler.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvAdresler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdresler.Location = new System.Drawing.Point(814, 47);
            this.dgvAdresler.Name = "dgvAdresler";
            this.dgvAdresler.Size = new System.Drawing.Size(284, 300);
            this.dgvAdresler.TabIndex = 10;
            // 
            // SatisYapCariArafrm
            // 
            this.AcceptButton = this.btnSec;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Linen;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new System.Drawing.Size(1108, 396);
            this.Controls.Add(this.dgvCarilerSec);
            this.Controls.Add(this.chbkSevkAdresiniAl);
            this.Controls.Add(this.dgvAdresler);
            this.Controls.Add(this.btnSatisDuzenleCariEkle);
            this.Controls.Add(this.btnSatisYeniCariEkle);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnSec);
            this.Controls.Add(this.txtCariAra);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SatisYapCariArafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "SatisYapCariArafrm";
            this.Text = "Cari Seç";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SatisYapCariArafrm_FormClosing);
            this.Load += new System.EventHandler(this.SatisYapCariArafrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SatisYapCariArafrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCarilerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdresler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvCarilerSec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCariAra;
        private System.Windows.Forms.Button btnSec;
        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Button btnSatisYeniCariEkle;
        private System.Windows.Forms.Button btnSatisDuzenleCariEkle;
        private System.Windows.Forms.CheckBox chbkSevkAdresiniAl;
        private System.Windows.Forms.DataGridView dgvAdresler;
    }
}
