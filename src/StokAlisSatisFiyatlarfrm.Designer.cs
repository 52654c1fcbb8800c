using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    partial class StokAlisSatisFiyatlarfrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StokAlisSatisFiyatlarfrm));
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox1 = new GroupBox();
            this.cbGrup = new ComboBox();
            this.txtAciklama = new TextBox();
            this.txtSiraNo = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtSatis = new TextBox();
            this.txtAlis = new TextBox();
            this.label10 = new Label();
            this.label3 = new Label();
            this.label9 = new Label();
            this.btnStokKaydet = new Button();
            this.btnDuzenle = new Button();
            this.btnVazgec = new Button();
            this.btnStoksil = new Button();
            this.dgvStoklar = new DataGridView();
            this.toolTip2 = new ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvStoklar)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 60000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Bilgilendirme";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbGrup);
            this.groupBox1.Controls.Add(this.txtAciklama);
            this.groupBox1.Controls.Add(this.txtSiraNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSatis);
            this.groupBox1.Controls.Add(this.txtAlis);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnStokKaydet);
            this.groupBox1.Controls.Add(this.btnDuzenle);
            this.groupBox1.Controls.Add(this.btnVazgec);
            this.groupBox1.Controls.Add(this.btnStoksil);
            this.groupBox1.Controls.Add(this.dgvStoklar);
            this.groupBox1.Font = new Font("Arial", 10F);
            this.groupBox1.Location = new Point(6, 2);
            this.groupBox1.Margin = new Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 4, 3, 4);
            this.groupBox1.Size = new Size(413, 380);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stok Fiyat Ekle";
            // 
            // cbGrup
            // 
            this.cbGrup.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.cbGrup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGrup.FlatStyle = FlatStyle.Flat;
            this.cbGrup.Font = new Font("Arial", 10F);
            this.cbGrup.FormattingEnabled = true;
            this.cbGrup.Items.AddRange(new object[] {
            "Müşteri",
            "Satıcı",
            "Alıcı"});
            this.cbGrup.Location = new Point(104, 57);
            this.cbGrup.Margin = new Padding(3, 4, 3, 4);
            this.cbGrup.Name = "cbGrup";
            this.cbGrup.Size = new Size(302, 24);
            this.cbGrup.TabIndex = 56;
            this.toolTip2.SetToolTip(this.cbGrup, "\"Varsayılan\"  seçilirse Stok kartlarınızdaki fiyat otomatik olarak seçili gelecektir" +
        "\r\n");
            // 
            // txtAciklama
            // 
            this.txtAciklama.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtAciklama.BackColor = Color.White;
            this.txtAciklama.Font = new Font("Arial", 10F);
            this.txtAciklama.Location = new Point(104, 89);
            this.txtAciklama.Margin = new Padding(3, 4, 3, 4);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new Size(302, 23);
            this.txtAciklama.TabIndex = 53;
            this.toolTip2.SetToolTip(this.txtAciklama, "Satış veya Alış fiyatınız için ekranda gözükecektir");
            // 
            // txtSiraNo
            // 
            this.txtSiraNo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSiraNo.BackColor = Color.White;
            this.txtSiraNo.Font = new Font("Arial", 10F);
            this.txtSiraNo.Location = new Point(104, 26);
            this.txtSiraNo.Margin = new Padding(3, 4, 3, 4);
            this.txtSiraNo.Name = "txtSiraNo";
            this.txtSiraNo.Size = new Size(302, 23);
            this.txtSiraNo.TabIndex = 52;
            this.toolTip2.SetToolTip(this.txtSiraNo, "Sıra numarası daha önceden verilmemiş olmalıdır aksi halde kaydedilmeyecektir");
            this.txtSiraNo.KeyPress += new KeyPressEventHandler(this.txtSiraNo_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 10F);
            this.label1.Location = new Point(7, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 16);
            this.label1.TabIndex = 55;
            this.label1.Tag = "lblStokKartlarifrmlabel10";
            this.label1.Text = "Sıra Numarası";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 10F);
            this.label2.Location = new Point(7, 92);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 16);
            this.label2.TabIndex = 54;
            this.label2.Tag = "lblStokKartlarifrmlabel9";
            this.label2.Text = "Açıklama";
            // 
            // txtSatis
            // 
            this.txtSatis.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSatis.BackColor = Color.White;
            this.txtSatis.Font = new Font("Arial", 10F);
            this.txtSatis.Location = new Point(104, 151);
            this.txtSatis.Margin = new Padding(3, 4, 3, 4);
            this.txtSatis.Name = "txtSatis";
            this.txtSatis.Size = new Size(302, 23);
            this.txtSatis.TabIndex = 46;
            this.txtSatis.KeyPress += new KeyPressEventHandler(this.txtSatis_KeyPress);
            // 
            // txtAlis
            // 
            this.txtAlis.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtAlis.BackColor = Color.White;
            this.txtAlis.Font = new Font("Arial", 10F);
            this.txtAlis.Location = new Point(104, 120);
            this.txtAlis.Margin = new Padding(3, 4, 3, 4);
            this.txtAlis.Name = "txtAlis";
            this.txtAlis.Size = new Size(302, 23);
            this.txtAlis.TabIndex = 45;
            this.txtAlis.KeyPress += new KeyPressEventHandler(this.txtAlis_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Arial", 10F);
            this.label10.Location = new Point(7, 123);
            this.label10.Name = "label10";
            this.label10.Size = new Size(68, 16);
            this.label10.TabIndex = 48;
            this.label10.Tag = "lblStokKartlarifrmlabel10";
            this.label10.Text = "Alış Fiyatı";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 10F);
            this.label3.Location = new Point(7, 60);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 16);
            this.label3.TabIndex = 47;
            this.label3.Tag = "lblStokKartlarifrmlabel9";
            this.label3.Text = "Grup";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Arial", 10F);
            this.label9.Location = new Point(7, 154);
            this.label9.Name = "label9";
            this.label9.Size = new Size(77, 16);
            this.label9.TabIndex = 47;
            this.label9.Tag = "lblStokKartlarifrmlabel9";
            this.label9.Text = "Satış Fiyatı";
            // 
            // btnStokKaydet
            // 
            this.btnStokKaydet.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnStokKaydet.BackColor = Color.SteelBlue;
            this.btnStokKaydet.FlatAppearance.BorderSize = 0;
            this.btnStokKaydet.FlatStyle = FlatStyle.Flat;
            this.btnStokKaydet.Font = new Font("Arial", 10F);
            this.btnStokKaydet.ForeColor = Color.White;
            this.btnStokKaydet.Location = new Point(5, 182);
            this.btnStokKaydet.Margin = new Padding(3, 4, 3, 4);
            this.btnStokKaydet.Name = "btnStokKaydet";
            this.btnStokKaydet.Size = new Size(101, 46);
            this.btnStokKaydet.TabIndex = 49;
            this.btnStokKaydet.Tag = "btnStokKartlarifrmbtnStokKaydet";
            this.btnStokKaydet.Text = "Kaydet";
            this.btnStokKaydet.UseVisualStyleBackColor = false;
            this.btnStokKaydet.Click += new EventHandler(this.btnStokKaydet_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDuzenle.BackColor = Color.SteelBlue;
            this.btnDuzenle.FlatAppearance.BorderSize = 0;
            this.btnDuzenle.FlatStyle = FlatStyle.Flat;
            this.btnDuzenle.Font = new Font("Arial", 10F);
            this.btnDuzenle.ForeColor = Color.White;
            this.btnDuzenle.Location = new Point(212, 182);
            this.btnDuzenle.Margin = new Padding(3, 4, 3, 4);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new Size(94, 46);
            this.btnDuzenle.TabIndex = 51;
            this.btnDuzenle.Tag = "";
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.UseVisualStyleBackColor = false;
            this.btnDuzenle.Click += new EventHandler(this.btnDuzenle_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnVazgec.BackColor = Color.SteelBlue;
            this.btnVazgec.FlatAppearance.BorderSize = 0;
            this.btnVazgec.FlatStyle = FlatStyle.Flat;
            this.btnVazgec.Font = new Font("Arial", 10F);
            this.btnVazgec.ForeColor = Color.White;
            this.btnVazgec.Location = new Point(312, 182);
            this.btnVazgec.Margin = new Padding(3, 4, 3, 4);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new Size(94, 46);
            this.btnVazgec.TabIndex = 51;
            this.btnVazgec.Tag = "btnStokKartlarifrmbtnStoksil";
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.UseVisualStyleBackColor = false;
            this.btnVazgec.Click += new EventHandler(this.btnVazgec_Click);
            // 
            // btnStoksil
            // 
            this.btnStoksil.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnStoksil.BackColor = Color.SteelBlue;
            this.btnStoksil.FlatAppearance.BorderSize = 0;
            this.btnStoksil.FlatStyle = FlatStyle.Flat;
            this.btnStoksil.Font = new Font("Arial", 10F);
            this.btnStoksil.ForeColor = Color.White;
            this.btnStoksil.Location = new Point(112, 182);
            this.btnStoksil.Margin = new Padding(3, 4, 3, 4);
            this.btnStoksil.Name = "btnStoksil";
            this.btnStoksil.Size = new Size(94, 46);
            this.btnStoksil.TabIndex = 51;
            this.btnStoksil.Tag = "btnStokKartlarifrmbtnStoksil";
            this.btnStoksil.Text = "Sil";
            this.toolTip2.SetToolTip(this.btnStoksil, "Silmek istediğiniz fiyat çift tıklamanız gerekmektedir");
            this.btnStoksil.UseVisualStyleBackColor = false;
            this.btnStoksil.Click += new EventHandler(this.btnStoksil_Click);
            // 
            // dgvStoklar
            // 
            this.dgvStoklar.AllowUserToAddRows = false;
            this.dgvStoklar.AllowUserToDeleteRows = false;
            this.dgvStoklar.AllowUserToOrderColumns = true;
            this.dgvStoklar.AllowUserToResizeRows = false;
            this.dgvStoklar.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgvStoklar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStoklar.BackgroundColor = Color.MintCream;
            this.dgvStoklar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStoklar.Location = new Point(3, 238);
            this.dgvStoklar.Margin = new Padding(3, 4, 3, 4);
            this.dgvStoklar.MultiSelect = false;
            this.dgvStoklar.Name = "dgvStoklar";
            this.dgvStoklar.ReadOnly = true;
            this.dgvStoklar.RowHeadersVisible = false;
            this.dgvStoklar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStoklar.Size = new Size(407, 138);
            this.dgvStoklar.TabIndex = 6;
            this.toolTip2.SetToolTip(this.dgvStoklar, "Düzeltmek veya Silmek için çift tıklamanız gerekmektedir");
            this.dgvStoklar.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvStoklar_CellDoubleClick);
            this.dgvStoklar.RowEnter += new DataGridViewCellEventHandler(this.dgvStoklar_RowEnter);
            // 
            // toolTip2
            // 
            this.toolTip2.AutoPopDelay = 60000;
            this.toolTip2.InitialDelay = 100;
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ReshowDelay = 100;
            this.toolTip2.ShowAlways = true;
            this.toolTip2.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip2.ToolTipTitle = "Bilgilendirme";
            // 
            // StokAlisSatisFiyatlarfrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.ClientSize = new Size(424, 384);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Arial Narrow", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(440, 423);
            this.Name = "StokAlisSatisFiyatlarfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stok Fiyatlar";
            this.Load += new System.EventHandler(this.StokAlisSatisFiyatlarfrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dgvStoklar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
