namespace Csharp_Elnovan_Muhasebe
{
    partial class StokDepoTanimlafrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StokDepoTanimlafrm));
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnDepoSil = new System.Windows.Forms.Button();
            this.btnDepoDuzenle = new System.Windows.Forms.Button();
            this.btnYeniDepo = new System.Windows.Forms.Button();
            this.dgvStokDepo = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStokDepo)).BeginInit();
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
            // btnDepoSil
            // 
            this.btnDepoSil.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDepoSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDepoSil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDepoSil.ForeColor = System.Drawing.Color.White;
            this.btnDepoSil.Location = new System.Drawing.Point(219, 255);
            this.btnDepoSil.Name = "btnDepoSil";
            this.btnDepoSil.Size = new System.Drawing.Size(75, 32);
            this.btnDepoSil.TabIndex = 11;
            this.btnDepoSil.Tag = "btnStokDepoTanimlafrmbtnDepoSil";
            this.btnDepoSil.Text = "Sil";
            this.btnDepoSil.UseVisualStyleBackColor = false;
            this.btnDepoSil.Click += new System.EventHandler(this.btnDepoSil_Click);
            // 
            // btnDepoDuzenle
            // 
            this.btnDepoDuzenle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDepoDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDepoDuzenle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDepoDuzenle.ForeColor = System.Drawing.Color.White;
            this.btnDepoDuzenle.Location = new System.Drawing.Point(115, 254);
            this.btnDepoDuzenle.Name = "btnDepoDuzenle";
            this.btnDepoDuzenle.Size = new System.Drawing.Size(75, 32);
            this.btnDepoDuzenle.TabIndex = 10;
            this.btnDepoDuzenle.Tag = "btnStokDepoTanimlafrmbtnDepoDuzenle";
            this.btnDepoDuzenle.Text = "Düzenle";
            this.btnDepoDuzenle.UseVisualStyleBackColor = false;
            this.btnDepoDuzenle.Click += new System.EventHandler(this.btnDepoDuzenle_Click);
            // 
            // btnYeniDepo
            // 
            this.btnYeniDepo.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYeniDepo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYeniDepo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniDepo.ForeColor = System.Drawing.Color.White;
            this.btnYeniDepo.Location = new System.Drawing.Point(12, 254);
            this.btnYeniDepo.Name = "btnYeniDepo";
            this.btnYeniDepo.Size = new System.Drawing.Size(75, 32);
            this.btnYeniDepo.TabIndex = 9;
            this.btnYeniDepo.Tag = "btnStokDepoTanimlafrmbtnYeniDepo";
            this.btnYeniDepo.Text = "Yeni Ekle";
            this.btnYeniDepo.UseVisualStyleBackColor = false;
            this.btnYeniDepo.Click += new System.EventHandler(this.btnYeniDepo_Click);
            // 
            // dgvStokDepo
            // 
            this.dgvStokDepo.AllowUserToAddRows = false;
            this.dgvStokDepo.AllowUserToDeleteRows = false;
            this.dgvStokDepo.AllowUserToOrderColumns = true;
            this.dgvStokDepo.AllowUserToResizeColumns = false;
            this.dgvStokDepo.AllowUserToResizeRows = false;
            this.dgvStokDepo.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvStokDepo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStokDepo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStokDepo.Location = new System.Drawing.Point(12, 12);
            this.dgvStokDepo.MultiSelect = false;
            this.dgvStokDepo.Name = "dgvStokDepo";
            this.dgvStokDepo.ReadOnly = true;
            this.dgvStokDepo.Size = new System.Drawing.Size(282, 236);
            this.dgvStokDepo.TabIndex = 13;
            this.dgvStokDepo.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStokDepo_RowEnter);
            // 
            // StokDepoTanimlafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(306, 299);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnDepoSil);
            this.Controls.Add(this.btnDepoDuzenle);
            this.Controls.Add(this.btnYeniDepo);
            this.Controls.Add(this.dgvStokDepo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StokDepoTanimlafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "StokDepoTanimlafrm";
            this.Text = "Depo Tanımlama";
            this.Load += new System.EventHandler(this.StokDepoTanimlafrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStokDepo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Button btnDepoSil;
        private System.Windows.Forms.Button btnDepoDuzenle;
        private System.Windows.Forms.Button btnYeniDepo;
        private System.Windows.Forms.DataGridView dgvStokDepo;
    }
}
