namespace Csharp_Elnovan_Muhasebe
{
    partial class StokGruplarfrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StokGruplarfrm));
            this.btnGrupSil = new System.Windows.Forms.Button();
            this.btnGrupDuzenle = new System.Windows.Forms.Button();
            this.btnYeniGrup = new System.Windows.Forms.Button();
            this.dgvStokGrup = new System.Windows.Forms.DataGridView();
            this.btnCikis = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStokGrup)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGrupSil
            // 
            this.btnGrupSil.BackColor = System.Drawing.Color.SteelBlue;
            this.btnGrupSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrupSil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGrupSil.ForeColor = System.Drawing.Color.White;
            this.btnGrupSil.Location = new System.Drawing.Point(254, 313);
            this.btnGrupSil.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGrupSil.Name = "btnGrupSil";
            this.btnGrupSil.Size = new System.Drawing.Size(87, 37);
            this.btnGrupSil.TabIndex = 2;
            this.btnGrupSil.Tag = "btnStokGruplarfrmbtnGrupSil";
            this.btnGrupSil.Text = "Sil";
            this.btnGrupSil.UseVisualStyleBackColor = false;
            this.btnGrupSil.Click += new System.EventHandler(this.btnGrupSil_Click);
            // 
            // btnGrupDuzenle
            // 
            this.btnGrupDuzenle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnGrupDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrupDuzenle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGrupDuzenle.ForeColor = System.Drawing.Color.White;
            this.btnGrupDuzenle.Location = new System.Drawing.Point(134, 313);
            this.btnGrupDuzenle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGrupDuzenle.Name = "btnGrupDuzenle";
            this.btnGrupDuzenle.Size = new System.Drawing.Size(87, 37);
            this.btnGrupDuzenle.TabIndex = 1;
            this.btnGrupDuzenle.Tag = "btnStokGruplarfrmbtnGrupDuzenle";
            this.btnGrupDuzenle.Text = "Düzenle";
            this.btnGrupDuzenle.UseVisualStyleBackColor = false;
            this.btnGrupDuzenle.Click += new System.EventHandler(this.btnGrupDuzenle_Click);
            // 
            // btnYeniGrup
            // 
            this.btnYeniGrup.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYeniGrup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYeniGrup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniGrup.ForeColor = System.Drawing.Color.White;
            this.btnYeniGrup.Location = new System.Drawing.Point(14, 313);
            this.btnYeniGrup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnYeniGrup.Name = "btnYeniGrup";
            this.btnYeniGrup.Size = new System.Drawing.Size(87, 37);
            this.btnYeniGrup.TabIndex = 0;
            this.btnYeniGrup.Tag = "btnStokGruplarfrmbtnYeniGrup";
            this.btnYeniGrup.Text = "Yeni Ekle";
            this.btnYeniGrup.UseVisualStyleBackColor = false;
            this.btnYeniGrup.Click += new System.EventHandler(this.btnYeniGrup_Click);
            // 
            // dgvStokGrup
            // 
            this.dgvStokGrup.AllowUserToAddRows = false;
            this.dgvStokGrup.AllowUserToDeleteRows = false;
            this.dgvStokGrup.AllowUserToOrderColumns = true;
            this.dgvStokGrup.AllowUserToResizeColumns = false;
            this.dgvStokGrup.AllowUserToResizeRows = false;
            this.dgvStokGrup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStokGrup.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvStokGrup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStokGrup.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStokGrup.Location = new System.Drawing.Point(14, 15);
            this.dgvStokGrup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvStokGrup.MultiSelect = false;
            this.dgvStokGrup.Name = "dgvStokGrup";
            this.dgvStokGrup.Size = new System.Drawing.Size(329, 290);
            this.dgvStokGrup.TabIndex = 4;
            this.dgvStokGrup.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStokGrup_RowEnter);
            // 
            // btnCikis
            // 
            this.btnCikis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.Location = new System.Drawing.Point(134, 358);
            this.btnCikis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(87, 38);
            this.btnCikis.TabIndex = 3;
            this.btnCikis.Text = "çıkış";
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Visible = false;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // StokGruplarfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Linen;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new System.Drawing.Size(357, 357);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnGrupSil);
            this.Controls.Add(this.btnGrupDuzenle);
            this.Controls.Add(this.btnYeniGrup);
            this.Controls.Add(this.dgvStokGrup);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximumSize = new System.Drawing.Size(373, 447);
            this.Name = "StokGruplarfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "StokGruplarfrm";
            this.Text = "Stok Gruplar";
            this.Load += new System.EventHandler(this.StokGruplarfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStokGrup)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnGrupSil;
        private System.Windows.Forms.Button btnGrupDuzenle;
        private System.Windows.Forms.Button btnYeniGrup;
        private System.Windows.Forms.DataGridView dgvStokGrup;
        private System.Windows.Forms.Button btnCikis;
    }
}
