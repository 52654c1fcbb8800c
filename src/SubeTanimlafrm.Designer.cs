namespace Csharp_Elnovan_Muhasebe
{
    partial class SubeTanimlafrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubeTanimlafrm));
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnSubeSil = new System.Windows.Forms.Button();
            this.btnSubeDuzenle = new System.Windows.Forms.Button();
            this.btnYeniSube = new System.Windows.Forms.Button();
            this.dgvSube = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSube)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCikis
            // 
            this.btnCikis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.Location = new System.Drawing.Point(134, 356);
            this.btnCikis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(87, 38);
            this.btnCikis.TabIndex = 8;
            this.btnCikis.Text = "çıkış";
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnSubeSil
            // 
            this.btnSubeSil.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSubeSil.FlatAppearance.BorderSize = 0;
            this.btnSubeSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubeSil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSubeSil.ForeColor = System.Drawing.Color.White;
            this.btnSubeSil.Location = new System.Drawing.Point(254, 313);
            this.btnSubeSil.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSubeSil.Name = "btnSubeSil";
            this.btnSubeSil.Size = new System.Drawing.Size(87, 37);
            this.btnSubeSil.TabIndex = 7;
            this.btnSubeSil.Tag = "btnSubeTanimlafrmbtnSubeSil";
            this.btnSubeSil.Text = "Sil";
            this.btnSubeSil.UseVisualStyleBackColor = false;
            this.btnSubeSil.Click += new System.EventHandler(this.btnSubeSil_Click);
            // 
            // btnSubeDuzenle
            // 
            this.btnSubeDuzenle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSubeDuzenle.FlatAppearance.BorderSize = 0;
            this.btnSubeDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubeDuzenle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSubeDuzenle.ForeColor = System.Drawing.Color.White;
            this.btnSubeDuzenle.Location = new System.Drawing.Point(134, 313);
            this.btnSubeDuzenle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSubeDuzenle.Name = "btnSubeDuzenle";
            this.btnSubeDuzenle.Size = new System.Drawing.Size(87, 37);
            this.btnSubeDuzenle.TabIndex = 6;
            this.btnSubeDuzenle.Tag = "btnSubeTanimlafrmbtnSubeDuzenle";
            this.btnSubeDuzenle.Text = "Düzenle";
            this.btnSubeDuzenle.UseVisualStyleBackColor = false;
            this.btnSubeDuzenle.Click += new System.EventHandler(this.btnSubeDuzenle_Click);
            // 
            // btnYeniSube
            // 
            this.btnYeniSube.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYeniSube.FlatAppearance.BorderSize = 0;
            this.btnYeniSube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYeniSube.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniSube.ForeColor = System.Drawing.Color.White;
            this.btnYeniSube.Location = new System.Drawing.Point(14, 313);
            this.btnYeniSube.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnYeniSube.Name = "btnYeniSube";
            this.btnYeniSube.Size = new System.Drawing.Size(87, 37);
            this.btnYeniSube.TabIndex = 5;
            this.btnYeniSube.Tag = "btnSubeTanimlafrmbtnYeniSube";
            this.btnYeniSube.Text = "Yeni Ekle";
            this.btnYeniSube.UseVisualStyleBackColor = false;
            this.btnYeniSube.Click += new System.EventHandler(this.btnYeniSube_Click);
            // 
            // dgvSube
            // 
            this.dgvSube.AllowUserToAddRows = false;
            this.dgvSube.AllowUserToDeleteRows = false;
            this.dgvSube.AllowUserToOrderColumns = true;
            this.dgvSube.AllowUserToResizeColumns = false;
            this.dgvSube.AllowUserToResizeRows = false;
            this.dgvSube.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvSube.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSube.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSube.Location = new System.Drawing.Point(14, 15);
            this.dgvSube.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSube.MultiSelect = false;
            this.dgvSube.Name = "dgvSube";
            this.dgvSube.Size = new System.Drawing.Size(329, 290);
            this.dgvSube.TabIndex = 9;
            this.dgvSube.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSube_RowEnter);
            // 
            // SubeTanimlafrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new System.Drawing.Size(357, 356);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnSubeSil);
            this.Controls.Add(this.btnSubeDuzenle);
            this.Controls.Add(this.btnYeniSube);
            this.Controls.Add(this.dgvSube);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(373, 395);
            this.Name = "SubeTanimlafrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "SubeTanimlafrm";
            this.Text = "Şube Tanımla";
            this.Load += new System.EventHandler(this.SubeTanimlafrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSube)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Button btnSubeSil;
        private System.Windows.Forms.Button btnSubeDuzenle;
        private System.Windows.Forms.Button btnYeniSube;
        private System.Windows.Forms.DataGridView dgvSube;
    }
}
