namespace Csharp_Elnovan_Muhasebe
{
    partial class HizliSatisStokEklefrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HizliSatisStokEklefrm));
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnBirimEkle = new System.Windows.Forms.Button();
            this.btnGrupEkle = new System.Windows.Forms.Button();
            this.btnBarkodOlustur = new System.Windows.Forms.Button();
            this.cbOtvDahilMi = new System.Windows.Forms.ComboBox();
            this.cbKdvDahilMi = new System.Windows.Forms.ComboBox();
            this.txtOtvOrani = new System.Windows.Forms.TextBox();
            this.txtKdvOrani = new System.Windows.Forms.TextBox();
            this.txtSatis = new System.Windows.Forms.TextBox();
            this.txtAlis = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbBirim = new System.Windows.Forms.ComboBox();
            this.cbGrup = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnDuzenle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = System.Drawing.Color.White;
            this.btnKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnKaydet.Location = new System.Drawing.Point(389, 359);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(156, 68);
            this.btnKaydet.TabIndex = 65;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnBirimEkle
            // 
            this.btnBirimEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnBirimEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBirimEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnBirimEkle.ForeColor = System.Drawing.Color.White;
            this.btnBirimEkle.Location = new System.Drawing.Point(445, 175);
            this.btnBirimEkle.Name = "btnBirimEkle";
            this.btnBirimEkle.Size = new System.Drawing.Size(100, 53);
            this.btnBirimEkle.TabIndex = 64;
            this.btnBirimEkle.Tag = "btnHizliSatisStokEklefrmbtnBirimEkle";
            this.btnBirimEkle.Text = "Birim Ekle";
            this.btnBirimEkle.UseVisualStyleBackColor = false;
            this.btnBirimEkle.Click += new System.EventHandler(this.btnBirimEkle_Click);
            // 
            // btnGrupEkle
            // 
            this.btnGrupEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnGrupEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrupEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnGrupEkle.ForeColor = System.Drawing.Color.White;
            this.btnGrupEkle.Location = new System.Drawing.Point(445, 114);
            this.btnGrupEkle.Name = "btnGrupEkle";
            this.btnGrupEkle.Size = new System.Drawing.Size(100, 53);
            this.btnGrupEkle.TabIndex = 63;
            this.btnGrupEkle.Tag = "btnHizliSatisStokEklefrmbtnGrupEkle";
            this.btnGrupEkle.Text = "Grup Ekle";
            this.btnGrupEkle.UseVisualStyleBackColor = false;
            this.btnGrupEkle.Click += new System.EventHandler(this.btnGrupEkle_Click);
            // 
            // btnBarkodOlustur
            // 
            this.btnBarkodOlustur.BackColor = System.Drawing.Color.SteelBlue;
            this.btnBarkodOlustur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBarkodOlustur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnBarkodOlustur.ForeColor = System.Drawing.Color.White;
            this.btnBarkodOlustur.Location = new System.Drawing.Point(445, 15);
            this.btnBarkodOlustur.Name = "btnBarkodOlustur";
            this.btnBarkodOlustur.Size = new System.Drawing.Size(100, 50);
            this.btnBarkodOlustur.TabIndex = 62;
            this.btnBarkodOlustur.Tag = "btnHizliSatisStokEklefrmbtnBarkodOlustur";
            this.btnBarkodOlustur.Text = "Barkod Oluştur";
            this.btnBarkodOlustur.UseVisualStyleBackColor = false;
            this.btnBarkodOlustur.Click += new System.EventHandler(this.btnBarkodOlustur_Click);
            // 
            // cbOtvDahilMi
            // 
            this.cbOtvDahilMi.BackColor = System.Drawing.Color.White;
            this.cbOtvDahilMi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtvDahilMi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOtvDahilMi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbOtvDahilMi.FormattingEnabled = true;
            this.cbOtvDahilMi.Items.AddRange(new object[] {
            "Ötv Dahil",
            "Ötv Haric"});
            this.cbOtvDahilMi.Location = new System.Drawing.Point(445, 316);
            this.cbOtvDahilMi.Name = "cbOtvDahilMi";
            this.cbOtvDahilMi.Size = new System.Drawing.Size(100, 28);
            this.cbOtvDahilMi.TabIndex = 61;
            // 
            // cbKdvDahilMi
            // 
            this.cbKdvDahilMi.BackColor = System.Drawing.Color.White;
            this.cbKdvDahilMi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKdvDahilMi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbKdvDahilMi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbKdvDahilMi.FormattingEnabled = true;
            this.cbKdvDahilMi.Items.AddRange(new object[] {
            "Kdv Dahil",
            "Kdv Haric"});
            this.cbKdvDahilMi.Location = new System.Drawing.Point(445, 280);
            this.cbKdvDahilMi.Name = "cbKdvDahilMi";
            this.cbKdvDahilMi.Size = new System.Drawing.Size(100, 28);
            this.cbKdvDahilMi.TabIndex = 57;
            // 
            // txtOtvOrani
            // 
            this.txtOtvOrani.BackColor = System.Drawing.Color.White;
            this.txtOtvOrani.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtOtvOrani.Location = new System.Drawing.Point(110, 316);
            this.txtOtvOrani.Name = "txtOtvOrani";
            this.txtOtvOrani.Size = new System.Drawing.Size(100, 26);
            this.txtOtvOrani.TabIndex = 60;
            this.txtOtvOrani.Text = "0";
            this.txtOtvOrani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtvOrani_KeyPress);
            // 
            // txtKdvOrani
            // 
            this.txtKdvOrani.BackColor = System.Drawing.Color.White;
            this.txtKdvOrani.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtKdvOrani.Location = new System.Drawing.Point(110, 280);
            this.txtKdvOrani.Name = "txtKdvOrani";
            this.txtKdvOrani.Size = new System.Drawing.Size(99, 26);
            this.txtKdvOrani.TabIndex = 54;
            this.txtKdvOrani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKdvOrani_KeyPress);
            // 
            // txtSatis
            // 
            this.txtSatis.BackColor = System.Drawing.Color.White;
            this.txtSatis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtSatis.Location = new System.Drawing.Point(445, 242);
            this.txtSatis.Name = "txtSatis";
            this.txtSatis.Size = new System.Drawing.Size(100, 26);
            this.txtSatis.TabIndex = 53;
            this.txtSatis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSatis_KeyPress);
            // 
            // txtAlis
            // 
            this.txtAlis.BackColor = System.Drawing.Color.White;
            this.txtAlis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtAlis.Location = new System.Drawing.Point(111, 242);
            this.txtAlis.Name = "txtAlis";
            this.txtAlis.Size = new System.Drawing.Size(99, 26);
            this.txtAlis.TabIndex = 50;
            this.txtAlis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAlis_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label12.Location = new System.Drawing.Point(267, 319);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(174, 20);
            this.label12.TabIndex = 55;
            this.label12.Tag = "lblHizliSatisStokEklefrmlabel12";
            this.label12.Text = "Fiyatlara ÖTV Dahil mi?";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label11.Location = new System.Drawing.Point(10, 319);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 20);
            this.label11.TabIndex = 52;
            this.label11.Tag = "lblHizliSatisStokEklefrmlabel11";
            this.label11.Text = "ÖTV Oranı%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label8.Location = new System.Drawing.Point(267, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(175, 20);
            this.label8.TabIndex = 56;
            this.label8.Tag = "lblHizliSatisStokEklefrmlabel8";
            this.label8.Text = "Fiyatlara KDV Dahil mi?";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label7.Location = new System.Drawing.Point(9, 283);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 20);
            this.label7.TabIndex = 51;
            this.label7.Tag = "lblHizliSatisStokEklefrmlabel7";
            this.label7.Text = "KDV Oranı%";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label10.Location = new System.Drawing.Point(11, 245);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 20);
            this.label10.TabIndex = 59;
            this.label10.Tag = "lblHizliSatisStokEklefrmlabel10";
            this.label10.Text = "Aliş Fiyatı";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label9.Location = new System.Drawing.Point(267, 245);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 20);
            this.label9.TabIndex = 58;
            this.label9.Tag = "lblHizliSatisStokEklefrmlabel9";
            this.label9.Text = "Satış Fiyatı";
            // 
            // cbBirim
            // 
            this.cbBirim.BackColor = System.Drawing.Color.White;
            this.cbBirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBirim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbBirim.FormattingEnabled = true;
            this.cbBirim.Location = new System.Drawing.Point(111, 188);
            this.cbBirim.Name = "cbBirim";
            this.cbBirim.Size = new System.Drawing.Size(328, 28);
            this.cbBirim.TabIndex = 49;
            // 
            // cbGrup
            // 
            this.cbGrup.BackColor = System.Drawing.Color.White;
            this.cbGrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbGrup.FormattingEnabled = true;
            this.cbGrup.Location = new System.Drawing.Point(111, 127);
            this.cbGrup.Name = "cbGrup";
            this.cbGrup.Size = new System.Drawing.Size(328, 28);
            this.cbGrup.TabIndex = 46;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label6.Location = new System.Drawing.Point(12, 191);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 20);
            this.label6.TabIndex = 48;
            this.label6.Tag = "lblHizliSatisStokEklefrmlabel6";
            this.label6.Text = "Birimi";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label5.Location = new System.Drawing.Point(11, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.TabIndex = 47;
            this.label5.Tag = "lblHizliSatisStokEklefrmlabel5";
            this.label5.Text = "Grubu";
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.White;
            this.txtStokAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtStokAdi.Location = new System.Drawing.Point(111, 91);
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(328, 26);
            this.txtStokAdi.TabIndex = 44;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.White;
            this.txtStokKodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtStokKodu.Location = new System.Drawing.Point(111, 55);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(328, 26);
            this.txtStokKodu.TabIndex = 42;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label4.Location = new System.Drawing.Point(11, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 20);
            this.label4.TabIndex = 45;
            this.label4.Tag = "lblHizliSatisStokEklefrmlabel4";
            this.label4.Text = "Stok Adı";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label2.Location = new System.Drawing.Point(12, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 20);
            this.label2.TabIndex = 40;
            this.label2.Tag = "lblHizliSatisStokEklefrmlabel2";
            this.label2.Text = "Barkod No";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label3.Location = new System.Drawing.Point(11, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 20);
            this.label3.TabIndex = 43;
            this.label3.Tag = "lblHizliSatisStokEklefrmlabel3";
            this.label3.Text = "Stok Kodu";
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.White;
            this.txtBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBarkod.Location = new System.Drawing.Point(111, 18);
            this.txtBarkod.MaxLength = 13;
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(328, 26);
            this.txtBarkod.TabIndex = 41;
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDuzenle.ForeColor = System.Drawing.Color.White;
            this.btnDuzenle.Location = new System.Drawing.Point(389, 359);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(156, 68);
            this.btnDuzenle.TabIndex = 66;
            this.btnDuzenle.Tag = "btnHizliSatisStokEklefrmbtnDuzenle";
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.UseVisualStyleBackColor = false;
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // HizliSatisStokEklefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(555, 436);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnBirimEkle);
            this.Controls.Add(this.btnGrupEkle);
            this.Controls.Add(this.btnBarkodOlustur);
            this.Controls.Add(this.cbOtvDahilMi);
            this.Controls.Add(this.cbKdvDahilMi);
            this.Controls.Add(this.txtOtvOrani);
            this.Controls.Add(this.txtKdvOrani);
            this.Controls.Add(this.txtSatis);
            this.Controls.Add(this.txtAlis);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbBirim);
            this.Controls.Add(this.cbGrup);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtStokAdi);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBarkod);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HizliSatisStokEklefrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "HizliSatisStokEklefrm";
            this.Text = "Hızlı Satış Stok Ekleme";
            this.Load += new System.EventHandler(this.HizliSatisStokEklefrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnBirimEkle;
        private System.Windows.Forms.Button btnGrupEkle;
        private System.Windows.Forms.Button btnBarkodOlustur;
        public System.Windows.Forms.ComboBox cbOtvDahilMi;
        public System.Windows.Forms.ComboBox cbKdvDahilMi;
        private System.Windows.Forms.TextBox txtOtvOrani;
        private System.Windows.Forms.TextBox txtKdvOrani;
        private System.Windows.Forms.TextBox txtSatis;
        private System.Windows.Forms.TextBox txtAlis;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cbBirim;
        public System.Windows.Forms.ComboBox cbGrup;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btnDuzenle;
    }
}
