namespace Csharp_Elnovan_Muhasebe
{
    partial class HizliSatisCariSec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HizliSatisCariSec));
            this.btnSatisDuzenleCariEkle = new System.Windows.Forms.Button();
            this.btnSatisYeniCariEkle = new System.Windows.Forms.Button();
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnSec = new System.Windows.Forms.Button();
            this.txtCariAra = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvCarilerSec = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCarilerSec)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSatisDuzenleCariEkle
            // 
            this.btnSatisDuzenleCariEkle.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSatisDuzenleCariEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSatisDuzenleCariEkle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnSatisDuzenleCariEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSatisDuzenleCariEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSatisDuzenleCariEkle.ForeColor = System.Drawing.Color.White;
            this.btnSatisDuzenleCariEkle.Location = new System.Drawing.Point(432, 502);
            this.btnSatisDuzenleCariEkle.Name = "btnSatisDuzenleCariEkle";
            this.btnSatisDuzenleCariEkle.Size = new System.Drawing.Size(135, 55);
            this.btnSatisDuzenleCariEkle.TabIndex = 14;
            this.btnSatisDuzenleCariEkle.Tag = "btnHizliSatisCariSecbtnSatisDuzenleCariEkle";
            this.btnSatisDuzenleCariEkle.Text = "Cari Düzenle";
            this.btnSatisDuzenleCariEkle.UseVisualStyleBackColor = false;
            this.btnSatisDuzenleCariEkle.Click += new System.EventHandler(this.btnSatisDuzenleCariEkle_Click);
            // 
            // btnSatisYeniCariEkle
            // 
            this.btnSatisYeniCariEkle.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSatisYeniCariEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSatisYeniCariEkle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnSatisYeniCariEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSatisYeniCariEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSatisYeniCariEkle.ForeColor = System.Drawing.Color.White;
            this.btnSatisYeniCariEkle.Location = new System.Drawing.Point(221, 502);
            this.btnSatisYeniCariEkle.Name = "btnSatisYeniCariEkle";
            this.btnSatisYeniCariEkle.Size = new System.Drawing.Size(135, 55);
            this.btnSatisYeniCariEkle.TabIndex = 13;
            this.btnSatisYeniCariEkle.Tag = "btnHizliSatisCariSecbtnSatisYeniCariEkle";
            this.btnSatisYeniCariEkle.Text = "Yeni Cari Ekle";
            this.btnSatisYeniCariEkle.UseVisualStyleBackColor = false;
            this.btnSatisYeniCariEkle.Click += new System.EventHandler(this.btnSatisYeniCariEkle_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCikis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCikis.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCikis.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCikis.ForeColor = System.Drawing.Color.White;
            this.btnCikis.Location = new System.Drawing.Point(10, 502);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(135, 55);
            this.btnCikis.TabIndex = 12;
            this.btnCikis.Tag = "btnHizliSatisCariSecbtnCikis";
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.UseVisualStyleBackColor = false;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnSec
            // 
            this.btnSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSec.ForeColor = System.Drawing.Color.White;
            this.btnSec.Location = new System.Drawing.Point(643, 502);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(135, 55);
            this.btnSec.TabIndex = 11;
            this.btnSec.Tag = "btnHizliSatisCariSecbtnSec";
            this.btnSec.Text = "SEÇ (F1)";
            this.btnSec.UseVisualStyleBackColor = false;
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // txtCariAra
            // 
            this.txtCariAra.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtCariAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCariAra.ForeColor = System.Drawing.Color.Maroon;
            this.txtCariAra.Location = new System.Drawing.Point(10, 31);
            this.txtCariAra.Name = "txtCariAra";
            this.txtCariAra.Size = new System.Drawing.Size(447, 26);
            this.txtCariAra.TabIndex = 8;
            this.txtCariAra.TextChanged += new System.EventHandler(this.txtCariAra_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(355, 20);
            this.label1.TabIndex = 9;
            this.label1.Tag = "lblHizliSatisCariSeclabel1";
            this.label1.Text = "Kutucuğa girdiğiniz ifadeye göre tüm alanları tarar";
            // 
            // dgvCarilerSec
            // 
            this.dgvCarilerSec.AllowUserToAddRows = false;
            this.dgvCarilerSec.AllowUserToDeleteRows = false;
            this.dgvCarilerSec.AllowUserToOrderColumns = true;
            this.dgvCarilerSec.AllowUserToResizeColumns = false;
            this.dgvCarilerSec.AllowUserToResizeRows = false;
            this.dgvCarilerSec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCarilerSec.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.dgvCarilerSec.Location = new System.Drawing.Point(10, 62);
            this.dgvCarilerSec.MultiSelect = false;
            this.dgvCarilerSec.Name = "dgvCarilerSec";
            this.dgvCarilerSec.ReadOnly = true;
            this.dgvCarilerSec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCarilerSec.Size = new System.Drawing.Size(767, 434);
            this.dgvCarilerSec.TabIndex = 10;
            this.dgvCarilerSec.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCarilerSec_RowEnter);
            this.dgvCarilerSec.SizeChanged += new System.EventHandler(this.dgvCarilerSec_SizeChanged);
            this.dgvCarilerSec.DoubleClick += new System.EventHandler(this.dgvCarilerSec_DoubleClick);
            // 
            // HizliSatisCariSec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(789, 569);
            this.Controls.Add(this.btnSatisDuzenleCariEkle);
            this.Controls.Add(this.btnSatisYeniCariEkle);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnSec);
            this.Controls.Add(this.txtCariAra);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvCarilerSec);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(805, 608);
            this.Name = "HizliSatisCariSec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "HizliSatisCariSec";
            this.Text = "Hızlı Satış Cari Seç";
            this.Load += new System.EventHandler(this.HizliSatisCariSec_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HizliSatisCariSec_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCarilerSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnSatisDuzenleCariEkle;
        private System.Windows.Forms.Button btnSatisYeniCariEkle;
        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Button btnSec;
        private System.Windows.Forms.TextBox txtCariAra;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView dgvCarilerSec;
    }
}
