namespace Csharp_Elnovan_Muhasebe
{
    partial class CariHesapCariEklefrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CariHesapCariEklefrm));
            this.grbCariBilgileri = new System.Windows.Forms.GroupBox();
            this.txtSatisVadeGunu = new System.Windows.Forms.NumericUpDown();
            this.cbSatisKasa = new System.Windows.Forms.ComboBox();
            this.txtCariAciklama = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnCariGrupEkle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbGrup = new System.Windows.Forms.ComboBox();
            this.txtYetkili = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.rdbOnayAl = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.rdbYaptir = new System.Windows.Forms.RadioButton();
            this.txtRiskLimiti = new System.Windows.Forms.TextBox();
            this.rdbYaptirma = new System.Windows.Forms.RadioButton();
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnDuzenle = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnKargoFisiCikart = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnFaturaNoVer = new System.Windows.Forms.Button();
            this.btnCariSevkAdresEkle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCariKod = new System.Windows.Forms.TextBox();
            this.txtIl = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtVergiDairesi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTicaretSicilNo = new System.Windows.Forms.TextBox();
            this.txtIlce = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtVergiNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSevkAdres = new System.Windows.Forms.TextBox();
            this.txtCep = new System.Windows.Forms.TextBox();
            this.txtPostaKodu = new System.Windows.Forms.TextBox();
            this.txtAdres = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtWebAdres = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTelefon = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CariHesapCariEklefrmbtnResimSil = new System.Windows.Forms.Button();
            this.CariHesapCariEklefrmbtnResimEkle = new System.Windows.Forms.Button();
            this.picbCariResim = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnPKYenile = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSeciliPKEtiketi = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.flpPKEtiketleri = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvOzelKodlar = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cari_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kod = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.deger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSatirSil = new System.Windows.Forms.DataGridViewImageColumn();
            this.grbCariBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisVadeGunu)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbCariResim)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPKYenile)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOzelKodlar)).BeginInit();
            this.SuspendLayout();
            // 
            // grbCariBilgileri
            // 
            this.grbCariBilgileri.Controls.Add(this.txtSatisVadeGunu);
            this.grbCariBilgileri.Controls.Add(this.cbSatisKasa);
            this.grbCariBilgileri.Controls.Add(this.txtCariAciklama);
            this.grbCariBilgileri.Controls.Add(this.label24);
            this.grbCariBilgileri.Controls.Add(this.label22);
            this.grbCariBilgileri.Controls.Add(this.label23);
            this.grbCariBilgileri.Controls.Add(this.btnCariGrupEkle);
            this.grbCariBilgileri.Controls.Add(this.label2);
            this.grbCariBilgileri.Controls.Add(this.cbGrup);
            this.grbCariBilgileri.Controls.Add(this.txtYetkili);
            this.grbCariBilgileri.Controls.Add(this.label3);
            this.grbCariBilgileri.Controls.Add(this.label4);
            this.grbCariBilgileri.Controls.Add(this.txtUnvan);
            this.grbCariBilgileri.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grbCariBilgileri.Location = new System.Drawing.Point(12, 12);
            this.grbCariBilgileri.Name = "grbCariBilgileri";
            this.grbCariBilgileri.Size = new System.Drawing.Size(422, 386);
            this.grbCariBilgileri.TabIndex = 0;
            this.grbCariBilgileri.TabStop = false;
            this.grbCariBilgileri.Tag = "gbCariHesapCariEklefrmgrbCariBilgileri";
            this.grbCariBilgileri.Text = "Cari Bilgileri";
            // 
            // txtSatisVadeGunu
            // 
            this.txtSatisVadeGunu.Location = new System.Drawing.Point(116, 138);
            this.txtSatisVadeGunu.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtSatisVadeGunu.Name = "txtSatisVadeGunu";
            this.txtSatisVadeGunu.Size = new System.Drawing.Size(300, 22);
            this.txtSatisVadeGunu.TabIndex = 53;
            // 
            // cbSatisKasa
            // 
            this.cbSatisKasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSatisKasa.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cbSatisKasa.FormattingEnabled = true;
            this.cbSatisKasa.Location = new System.Drawing.Point(116, 169);
            this.cbSatisKasa.Name = "cbSatisKasa";
            this.cbSatisKasa.Size = new System.Drawing.Size(300, 24);
            this.cbSatisKasa.TabIndex = 52;
            this.cbSatisKasa.SelectedIndexChanged += new System.EventHandler(this.cbSatisKasa_SelectedIndexChanged);
            // 
            // txtCariAciklama
            // 
            this.txtCariAciklama.Location = new System.Drawing.Point(9, 223);
            this.txtCariAciklama.MaxLength = 4999;
            this.txtCariAciklama.Multiline = true;
            this.txtCariAciklama.Name = "txtCariAciklama";
            this.txtCariAciklama.Size = new System.Drawing.Size(407, 153);
            this.txtCariAciklama.TabIndex = 6;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(7, 172);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(102, 16);
            this.label24.TabIndex = 40;
            this.label24.Tag = "lblCariHesapCariEklefrmlabel14";
            this.label24.Text = "Varsayılan Kasa";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 202);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(126, 16);
            this.label22.TabIndex = 5;
            this.label22.Text = "Cari Kart Açıklaması";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(8, 140);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(72, 16);
            this.label23.TabIndex = 40;
            this.label23.Tag = "lblCariHesapCariEklefrmlabel14";
            this.label23.Text = "Vade Günü";
            // 
            // btnCariGrupEkle
            // 
            this.btnCariGrupEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCariGrupEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCariGrupEkle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCariGrupEkle.ForeColor = System.Drawing.Color.White;
            this.btnCariGrupEkle.Location = new System.Drawing.Point(328, 20);
            this.btnCariGrupEkle.Name = "btnCariGrupEkle";
            this.btnCariGrupEkle.Size = new System.Drawing.Size(88, 25);
            this.btnCariGrupEkle.TabIndex = 1;
            this.btnCariGrupEkle.Tag = "btnCariHesapCariEklefrmbtnCariGrupEkle";
            this.btnCariGrupEkle.Text = "Cari Grup Ekle";
            this.btnCariGrupEkle.UseVisualStyleBackColor = false;
            this.btnCariGrupEkle.Click += new System.EventHandler(this.btnCariGrupEkle_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 16);
            this.label2.TabIndex = 0;
            this.label2.Tag = "lblCariHesapCariEklefrmlabel2";
            this.label2.Text = "Grup";
            // 
            // cbGrup
            // 
            this.cbGrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGrup.FormattingEnabled = true;
            this.cbGrup.Items.AddRange(new object[] {
            "Müşteri",
            "Satıcı",
            "Alıcı"});
            this.cbGrup.Location = new System.Drawing.Point(116, 21);
            this.cbGrup.Name = "cbGrup";
            this.cbGrup.Size = new System.Drawing.Size(206, 24);
            this.cbGrup.TabIndex = 0;
            // 
            // txtYetkili
            // 
            this.txtYetkili.BackColor = System.Drawing.Color.White;
            this.txtYetkili.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtYetkili.Location = new System.Drawing.Point(116, 103);
            this.txtYetkili.Name = "txtYetkili";
            this.txtYetkili.Size = new System.Drawing.Size(300, 22);
            this.txtYetkili.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(6, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 2;
            this.label3.Tag = "lblCariHesapCariEklefrmlabel3";
            this.label3.Text = "Hesap/Firma Adı";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(6, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 16);
            this.label4.TabIndex = 4;
            this.label4.Tag = "lblCariHesapCariEklefrmlabel4";
            this.label4.Text = "Yetkili";
            // 
            // txtUnvan
            // 
            this.txtUnvan.BackColor = System.Drawing.Color.White;
            this.txtUnvan.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUnvan.Location = new System.Drawing.Point(116, 65);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(300, 25);
            this.txtUnvan.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.rdbOnayAl);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.rdbYaptir);
            this.groupBox1.Controls.Add(this.txtRiskLimiti);
            this.groupBox1.Controls.Add(this.rdbYaptirma);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(6, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(422, 165);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "gbCariHesapCariEklefrmgroupBox1";
            this.groupBox1.Text = "Risk Limiti Tanımlama";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(6, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 16);
            this.label15.TabIndex = 2;
            this.label15.Tag = "lblCariHesapCariEklefrmlabel15";
            this.label15.Text = "Risk Limiti";
            // 
            // rdbOnayAl
            // 
            this.rdbOnayAl.AutoSize = true;
            this.rdbOnayAl.Location = new System.Drawing.Point(140, 105);
            this.rdbOnayAl.Name = "rdbOnayAl";
            this.rdbOnayAl.Size = new System.Drawing.Size(172, 20);
            this.rdbOnayAl.TabIndex = 3;
            this.rdbOnayAl.TabStop = true;
            this.rdbOnayAl.Tag = "rbCariHesapCariEklefrmrdbOnayAl";
            this.rdbOnayAl.Text = "İşlem Esnasında Onay Al";
            this.rdbOnayAl.UseVisualStyleBackColor = true;
            this.rdbOnayAl.CheckedChanged += new System.EventHandler(this.rdOnayAl_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(6, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 32);
            this.label16.TabIndex = 2;
            this.label16.Tag = "lblCariHesapCariEklefrmlabel16";
            this.label16.Text = "Risk Limiti\r\nAşıldığında";
            // 
            // rdbYaptir
            // 
            this.rdbYaptir.AutoSize = true;
            this.rdbYaptir.Location = new System.Drawing.Point(140, 82);
            this.rdbYaptir.Name = "rdbYaptir";
            this.rdbYaptir.Size = new System.Drawing.Size(94, 20);
            this.rdbYaptir.TabIndex = 2;
            this.rdbYaptir.TabStop = true;
            this.rdbYaptir.Tag = "rbCariHesapCariEklefrmrdbYaptir";
            this.rdbYaptir.Text = "İşlem Yaptır";
            this.rdbYaptir.UseVisualStyleBackColor = true;
            this.rdbYaptir.CheckedChanged += new System.EventHandler(this.rdYaptir_CheckedChanged);
            // 
            // txtRiskLimiti
            // 
            this.txtRiskLimiti.BackColor = System.Drawing.Color.White;
            this.txtRiskLimiti.Location = new System.Drawing.Point(140, 22);
            this.txtRiskLimiti.Name = "txtRiskLimiti";
            this.txtRiskLimiti.Size = new System.Drawing.Size(92, 22);
            this.txtRiskLimiti.TabIndex = 0;
            this.txtRiskLimiti.Text = "0";
            this.txtRiskLimiti.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRiskLimiti_KeyPress);
            // 
            // rdbYaptirma
            // 
            this.rdbYaptirma.AutoSize = true;
            this.rdbYaptirma.Location = new System.Drawing.Point(140, 59);
            this.rdbYaptirma.Name = "rdbYaptirma";
            this.rdbYaptirma.Size = new System.Drawing.Size(112, 20);
            this.rdbYaptirma.TabIndex = 1;
            this.rdbYaptirma.TabStop = true;
            this.rdbYaptirma.Tag = "rbCariHesapCariEklefrmrdbYaptirma";
            this.rdbYaptirma.Text = "İşlem Yaptırma";
            this.rdbYaptirma.UseVisualStyleBackColor = true;
            this.rdbYaptirma.CheckedChanged += new System.EventHandler(this.rbYaptirma_CheckedChanged);
            // 
            // btnCikis
            // 
            this.btnCikis.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCikis.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCikis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCikis.ForeColor = System.Drawing.Color.White;
            this.btnCikis.Location = new System.Drawing.Point(17, 408);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(75, 32);
            this.btnCikis.TabIndex = 6;
            this.btnCikis.Tag = "btnCariHesapCariEklefrmbtnCikis";
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.UseVisualStyleBackColor = false;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuzenle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDuzenle.ForeColor = System.Drawing.Color.White;
            this.btnDuzenle.Location = new System.Drawing.Point(876, 407);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(115, 32);
            this.btnDuzenle.TabIndex = 4;
            this.btnDuzenle.Text = "GÜNCELLE";
            this.btnDuzenle.UseVisualStyleBackColor = false;
            this.btnDuzenle.Visible = false;
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnKaydet.FlatAppearance.BorderSize = 0;
            this.btnKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKaydet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.ForeColor = System.Drawing.Color.White;
            this.btnKaydet.Location = new System.Drawing.Point(876, 407);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(115, 32);
            this.btnKaydet.TabIndex = 3;
            this.btnKaydet.Tag = "btnCariHesapCariEklefrmbtnKaydet";
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Visible = false;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKargoFisiCikart
            // 
            this.btnKargoFisiCikart.BackColor = System.Drawing.Color.SteelBlue;
            this.btnKargoFisiCikart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKargoFisiCikart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnKargoFisiCikart.ForeColor = System.Drawing.Color.White;
            this.btnKargoFisiCikart.Location = new System.Drawing.Point(793, 407);
            this.btnKargoFisiCikart.Name = "btnKargoFisiCikart";
            this.btnKargoFisiCikart.Size = new System.Drawing.Size(77, 32);
            this.btnKargoFisiCikart.TabIndex = 5;
            this.btnKargoFisiCikart.Tag = "btnCariHesapCariEklefrmbtnKargoFisiCikart";
            this.btnKargoFisiCikart.Text = "Fiş Çıkart";
            this.btnKargoFisiCikart.UseVisualStyleBackColor = false;
            this.btnKargoFisiCikart.Visible = false;
            this.btnKargoFisiCikart.Click += new System.EventHandler(this.btnKargoFisiCikart_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.tabControl1.ItemSize = new System.Drawing.Size(80, 23);
            this.tabControl1.Location = new System.Drawing.Point(437, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(554, 395);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Linen;
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(546, 364);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "İletişim Bilgilleri";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Linen;
            this.groupBox2.Controls.Add(this.btnFaturaNoVer);
            this.groupBox2.Controls.Add(this.btnCariSevkAdresEkle);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtCariKod);
            this.groupBox2.Controls.Add(this.txtIl);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtVergiDairesi);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtTicaretSicilNo);
            this.groupBox2.Controls.Add(this.txtIlce);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtVergiNo);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtSevkAdres);
            this.groupBox2.Controls.Add(this.txtCep);
            this.groupBox2.Controls.Add(this.txtPostaKodu);
            this.groupBox2.Controls.Add(this.txtAdres);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtFax);
            this.groupBox2.Controls.Add(this.txtEmail);
            this.groupBox2.Controls.Add(this.txtWebAdres);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtTelefon);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(3, -3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(538, 361);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "gbCariHesapCariEklefrmgroupBox2";
            // 
            // btnFaturaNoVer
            // 
            this.btnFaturaNoVer.BackColor = System.Drawing.Color.SteelBlue;
            this.btnFaturaNoVer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaturaNoVer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFaturaNoVer.ForeColor = System.Drawing.Color.White;
            this.btnFaturaNoVer.Location = new System.Drawing.Point(515, 248);
            this.btnFaturaNoVer.Name = "btnFaturaNoVer";
            this.btnFaturaNoVer.Size = new System.Drawing.Size(17, 24);
            this.btnFaturaNoVer.TabIndex = 38;
            this.btnFaturaNoVer.Text = "+";
            this.btnFaturaNoVer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFaturaNoVer.UseVisualStyleBackColor = false;
            this.btnFaturaNoVer.Click += new System.EventHandler(this.btnFaturaNoVer_Click);
            // 
            // btnCariSevkAdresEkle
            // 
            this.btnCariSevkAdresEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCariSevkAdresEkle.Enabled = false;
            this.btnCariSevkAdresEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCariSevkAdresEkle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCariSevkAdresEkle.ForeColor = System.Drawing.Color.White;
            this.btnCariSevkAdresEkle.Location = new System.Drawing.Point(345, 210);
            this.btnCariSevkAdresEkle.Name = "btnCariSevkAdresEkle";
            this.btnCariSevkAdresEkle.Size = new System.Drawing.Size(187, 25);
            this.btnCariSevkAdresEkle.TabIndex = 37;
            this.btnCariSevkAdresEkle.Tag = "btnCariHesapCariEklefrmbtnCariSevkAdresEkle";
            this.btnCariSevkAdresEkle.Text = "Ek Sevk Adres ve Bilgi Ekle";
            this.btnCariSevkAdresEkle.UseVisualStyleBackColor = false;
            this.btnCariSevkAdresEkle.Click += new System.EventHandler(this.btnCariSevkAdresEkle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(6, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 16);
            this.label6.TabIndex = 14;
            this.label6.Tag = "lblCariHesapCariEklefrmlabel6";
            this.label6.Text = "Telefon";
            // 
            // txtCariKod
            // 
            this.txtCariKod.Location = new System.Drawing.Point(345, 254);
            this.txtCariKod.Name = "txtCariKod";
            this.txtCariKod.Size = new System.Drawing.Size(163, 22);
            this.txtCariKod.TabIndex = 13;
            // 
            // txtIl
            // 
            this.txtIl.BackColor = System.Drawing.Color.White;
            this.txtIl.Location = new System.Drawing.Point(345, 16);
            this.txtIl.Name = "txtIl";
            this.txtIl.Size = new System.Drawing.Size(187, 22);
            this.txtIl.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(6, 257);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 16);
            this.label14.TabIndex = 22;
            this.label14.Tag = "lblCariHesapCariEklefrmlabel14";
            this.label14.Text = "Vergi No";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(259, 257);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 16);
            this.label19.TabIndex = 36;
            this.label19.Tag = "lblCariHesapCariEklefrmlabel19";
            this.label19.Text = "Cari Kod :";
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.BackColor = System.Drawing.Color.White;
            this.txtVergiDairesi.Location = new System.Drawing.Point(108, 220);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.Size = new System.Drawing.Size(144, 22);
            this.txtVergiDairesi.TabIndex = 6;
            this.txtVergiDairesi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVergiDairesi_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(259, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 16);
            this.label1.TabIndex = 22;
            this.label1.Tag = "lblCariHesapCariEklefrmlabel1";
            this.label1.Text = "İlçe";
            // 
            // txtTicaretSicilNo
            // 
            this.txtTicaretSicilNo.Location = new System.Drawing.Point(108, 289);
            this.txtTicaretSicilNo.Name = "txtTicaretSicilNo";
            this.txtTicaretSicilNo.Size = new System.Drawing.Size(144, 22);
            this.txtTicaretSicilNo.TabIndex = 8;
            // 
            // txtIlce
            // 
            this.txtIlce.BackColor = System.Drawing.Color.White;
            this.txtIlce.Location = new System.Drawing.Point(345, 50);
            this.txtIlce.Name = "txtIlce";
            this.txtIlce.Size = new System.Drawing.Size(187, 22);
            this.txtIlce.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(6, 223);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 16);
            this.label13.TabIndex = 22;
            this.label13.Tag = "lblCariHesapCariEklefrmlabel13";
            this.label13.Text = "Vergi Dairesi";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(6, 292);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 16);
            this.label18.TabIndex = 33;
            this.label18.Tag = "lblCariHesapCariEklefrmlabel18";
            this.label18.Text = "Ticaret Sicil No";
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.BackColor = System.Drawing.Color.White;
            this.txtVergiNo.Location = new System.Drawing.Point(108, 254);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Size = new System.Drawing.Size(144, 22);
            this.txtVergiNo.TabIndex = 7;
            this.txtVergiNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVergiNo_KeyPress);
            this.txtVergiNo.Leave += new System.EventHandler(this.txtVergiNo_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(259, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 16);
            this.label5.TabIndex = 22;
            this.label5.Tag = "lblCariHesapCariEklefrmlabel5";
            this.label5.Text = "İl";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(258, 155);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 16);
            this.label17.TabIndex = 32;
            this.label17.Tag = "lblCariHesapCariEklefrmlabel17";
            this.label17.Text = "Sevk Adresi";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(6, 189);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 16);
            this.label9.TabIndex = 24;
            this.label9.Tag = "lblCariHesapCariEklefrmlabel9";
            this.label9.Text = "Posta Kodu";
            // 
            // txtSevkAdres
            // 
            this.txtSevkAdres.Location = new System.Drawing.Point(345, 152);
            this.txtSevkAdres.Multiline = true;
            this.txtSevkAdres.Name = "txtSevkAdres";
            this.txtSevkAdres.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSevkAdres.Size = new System.Drawing.Size(187, 56);
            this.txtSevkAdres.TabIndex = 12;
            // 
            // txtCep
            // 
            this.txtCep.BackColor = System.Drawing.Color.White;
            this.txtCep.Location = new System.Drawing.Point(108, 84);
            this.txtCep.Name = "txtCep";
            this.txtCep.Size = new System.Drawing.Size(144, 22);
            this.txtCep.TabIndex = 2;
            this.txtCep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCep_KeyPress);
            // 
            // txtPostaKodu
            // 
            this.txtPostaKodu.BackColor = System.Drawing.Color.White;
            this.txtPostaKodu.Location = new System.Drawing.Point(108, 186);
            this.txtPostaKodu.Name = "txtPostaKodu";
            this.txtPostaKodu.Size = new System.Drawing.Size(144, 22);
            this.txtPostaKodu.TabIndex = 5;
            // 
            // txtAdres
            // 
            this.txtAdres.BackColor = System.Drawing.Color.White;
            this.txtAdres.Location = new System.Drawing.Point(345, 84);
            this.txtAdres.Multiline = true;
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAdres.Size = new System.Drawing.Size(187, 56);
            this.txtAdres.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(6, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 16);
            this.label8.TabIndex = 18;
            this.label8.Tag = "lblCariHesapCariEklefrmlabel8";
            this.label8.Text = "Cep Telefonu";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(6, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 16);
            this.label10.TabIndex = 26;
            this.label10.Tag = "lblCariHesapCariEklefrmlabel10";
            this.label10.Text = "E-Mail";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(259, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 16);
            this.label12.TabIndex = 30;
            this.label12.Tag = "lblCariHesapCariEklefrmlabel12";
            this.label12.Text = "Adres";
            // 
            // txtFax
            // 
            this.txtFax.BackColor = System.Drawing.Color.White;
            this.txtFax.Location = new System.Drawing.Point(108, 50);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(144, 22);
            this.txtFax.TabIndex = 1;
            this.txtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFax_KeyPress);
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.White;
            this.txtEmail.Location = new System.Drawing.Point(108, 118);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(144, 22);
            this.txtEmail.TabIndex = 3;
            // 
            // txtWebAdres
            // 
            this.txtWebAdres.BackColor = System.Drawing.Color.White;
            this.txtWebAdres.Location = new System.Drawing.Point(108, 152);
            this.txtWebAdres.Name = "txtWebAdres";
            this.txtWebAdres.Size = new System.Drawing.Size(144, 22);
            this.txtWebAdres.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(6, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 16);
            this.label7.TabIndex = 16;
            this.label7.Tag = "lblCariHesapCariEklefrmlabel7";
            this.label7.Text = "Fax";
            // 
            // txtTelefon
            // 
            this.txtTelefon.BackColor = System.Drawing.Color.White;
            this.txtTelefon.Location = new System.Drawing.Point(108, 16);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(144, 22);
            this.txtTelefon.TabIndex = 0;
            this.txtTelefon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelefon_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(6, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 16);
            this.label11.TabIndex = 28;
            this.label11.Tag = "lblCariHesapCariEklefrmlabel11";
            this.label11.Text = "Web Adresi";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Linen;
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(546, 364);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Risk Limit";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Linen;
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(546, 364);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Resim";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CariHesapCariEklefrmbtnResimSil);
            this.groupBox3.Controls.Add(this.CariHesapCariEklefrmbtnResimEkle);
            this.groupBox3.Controls.Add(this.picbCariResim);
            this.groupBox3.Location = new System.Drawing.Point(6, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(422, 298);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Resim";
            // 
            // CariHesapCariEklefrmbtnResimSil
            // 
            this.CariHesapCariEklefrmbtnResimSil.BackColor = System.Drawing.Color.SteelBlue;
            this.CariHesapCariEklefrmbtnResimSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CariHesapCariEklefrmbtnResimSil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.CariHesapCariEklefrmbtnResimSil.ForeColor = System.Drawing.Color.White;
            this.CariHesapCariEklefrmbtnResimSil.Location = new System.Drawing.Point(299, 262);
            this.CariHesapCariEklefrmbtnResimSil.Name = "CariHesapCariEklefrmbtnResimSil";
            this.CariHesapCariEklefrmbtnResimSil.Size = new System.Drawing.Size(119, 30);
            this.CariHesapCariEklefrmbtnResimSil.TabIndex = 12;
            this.CariHesapCariEklefrmbtnResimSil.Tag = "btnStokKartlarifrmbtnResimSil";
            this.CariHesapCariEklefrmbtnResimSil.Text = "Resim Sil";
            this.CariHesapCariEklefrmbtnResimSil.UseVisualStyleBackColor = false;
            this.CariHesapCariEklefrmbtnResimSil.Click += new System.EventHandler(this.CariHesapCariEklefrmbtnResimSil_Click);
            // 
            // CariHesapCariEklefrmbtnResimEkle
            // 
            this.CariHesapCariEklefrmbtnResimEkle.BackColor = System.Drawing.Color.SteelBlue;
            this.CariHesapCariEklefrmbtnResimEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CariHesapCariEklefrmbtnResimEkle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.CariHesapCariEklefrmbtnResimEkle.ForeColor = System.Drawing.Color.White;
            this.CariHesapCariEklefrmbtnResimEkle.Location = new System.Drawing.Point(168, 262);
            this.CariHesapCariEklefrmbtnResimEkle.Name = "CariHesapCariEklefrmbtnResimEkle";
            this.CariHesapCariEklefrmbtnResimEkle.Size = new System.Drawing.Size(119, 30);
            this.CariHesapCariEklefrmbtnResimEkle.TabIndex = 11;
            this.CariHesapCariEklefrmbtnResimEkle.Tag = "btnStokKartlarifrmbtnResimEkle";
            this.CariHesapCariEklefrmbtnResimEkle.Text = "Resim Ekle";
            this.CariHesapCariEklefrmbtnResimEkle.UseVisualStyleBackColor = false;
            this.CariHesapCariEklefrmbtnResimEkle.Click += new System.EventHandler(this.CariHesapCariEklefrmbtnResimEkle_Click);
            // 
            // picbCariResim
            // 
            this.picbCariResim.Location = new System.Drawing.Point(6, 19);
            this.picbCariResim.Name = "picbCariResim";
            this.picbCariResim.Size = new System.Drawing.Size(410, 237);
            this.picbCariResim.TabIndex = 10;
            this.picbCariResim.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Linen;
            this.tabPage4.Controls.Add(this.btnPKYenile);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.txtSeciliPKEtiketi);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.flpPKEtiketleri);
            this.tabPage4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(546, 364);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "E-Fatura Etiket Seçimi";
            // 
            // btnPKYenile
            // 
            this.btnPKYenile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPKYenile.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.Guncelle;
            this.btnPKYenile.Location = new System.Drawing.Point(513, 91);
            this.btnPKYenile.Name = "btnPKYenile";
            this.btnPKYenile.Size = new System.Drawing.Size(20, 20);
            this.btnPKYenile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnPKYenile.TabIndex = 5;
            this.btnPKYenile.TabStop = false;
            this.btnPKYenile.Click += new System.EventHandler(this.btnPKYenile_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 16);
            this.label21.TabIndex = 4;
            this.label21.Text = "Secili alıcı etiketi";
            // 
            // txtSeciliPKEtiketi
            // 
            this.txtSeciliPKEtiketi.Location = new System.Drawing.Point(13, 39);
            this.txtSeciliPKEtiketi.Name = "txtSeciliPKEtiketi";
            this.txtSeciliPKEtiketi.ReadOnly = true;
            this.txtSeciliPKEtiketi.Size = new System.Drawing.Size(520, 22);
            this.txtSeciliPKEtiketi.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label20.Location = new System.Drawing.Point(10, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(197, 16);
            this.label20.TabIndex = 1;
            this.label20.Text = "Vergi numarasına ait pk adresleri";
            // 
            // flpPKEtiketleri
            // 
            this.flpPKEtiketleri.AutoScroll = true;
            this.flpPKEtiketleri.BackColor = System.Drawing.Color.White;
            this.flpPKEtiketleri.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPKEtiketleri.Location = new System.Drawing.Point(13, 114);
            this.flpPKEtiketleri.Name = "flpPKEtiketleri";
            this.flpPKEtiketleri.Size = new System.Drawing.Size(520, 119);
            this.flpPKEtiketleri.TabIndex = 0;
            this.flpPKEtiketleri.WrapContents = false;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Linen;
            this.tabPage5.Controls.Add(this.dgvOzelKodlar);
            this.tabPage5.Location = new System.Drawing.Point(4, 27);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(546, 364);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Özel Kodlar";
            // 
            // dgvOzelKodlar
            // 
            this.dgvOzelKodlar.AllowUserToResizeColumns = false;
            this.dgvOzelKodlar.AllowUserToResizeRows = false;
            this.dgvOzelKodlar.BackgroundColor = System.Drawing.Color.Linen;
            this.dgvOzelKodlar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOzelKodlar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOzelKodlar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOzelKodlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOzelKodlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.cari_id,
            this.kod,
            this.deger,
            this.btnSatirSil});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOzelKodlar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOzelKodlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOzelKodlar.EnableHeadersVisualStyles = false;
            this.dgvOzelKodlar.GridColor = System.Drawing.Color.Linen;
            this.dgvOzelKodlar.Location = new System.Drawing.Point(0, 0);
            this.dgvOzelKodlar.Name = "dgvOzelKodlar";
            this.dgvOzelKodlar.RowHeadersVisible = false;
            this.dgvOzelKodlar.Size = new System.Drawing.Size(546, 364);
            this.dgvOzelKodlar.TabIndex = 2;
            this.dgvOzelKodlar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOzelKodlar_CellClick);
            this.dgvOzelKodlar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvOzelKodlar_CellFormatting);
            this.dgvOzelKodlar.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvOzelKodlar_CellPainting);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // cari_id
            // 
            this.cari_id.DataPropertyName = "cari_id";
            this.cari_id.HeaderText = "cari_id";
            this.cari_id.Name = "cari_id";
            this.cari_id.Visible = false;
            // 
            // kod
            // 
            this.kod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kod.DataPropertyName = "kod";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.kod.DefaultCellStyle = dataGridViewCellStyle3;
            this.kod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kod.HeaderText = "Kod";
            this.kod.Items.AddRange(new object[] {
            "HIZMETNO",
            "MUSTERINO",
            "TESISATNO",
            "TELEFONNO",
            "DISTRIBUTORNO",
            "TAPDKNO",
            "BAYINO",
            "ABONENO",
            "SAYACNO",
            "EPDKNO",
            "SUBENO",
            "PASAPORTNO",
            "URETICINO",
            "CIFTCINO",
            "IMALATCINO",
            "DOSYANO",
            "HASTANO",
            "MERSISNO",
            "ARACIKURUMVKN",
            "ARACIKURUMETIKET",
            "GTB_REFNO",
            "GCB_TESCILNO",
            "GTB_FIILI_IHRACAT_TARIHI"});
            this.kod.Name = "kod";
            this.kod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // deger
            // 
            this.deger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.deger.DataPropertyName = "deger";
            this.deger.HeaderText = "Değer";
            this.deger.Name = "deger";
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.btnSatirSil.FillWeight = 25F;
            this.btnSatirSil.HeaderText = "";
            this.btnSatirSil.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.iptal;
            this.btnSatirSil.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CariHesapCariEklefrm
            // 
            this.AcceptButton = this.btnKaydet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Linen;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new System.Drawing.Size(1004, 455);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grbCariBilgileri);
            this.Controls.Add(this.btnKargoFisiCikart);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnDuzenle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CariHesapCariEklefrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "CariHesapCariEklefrm";
            this.Text = "Cari Ekle";
            this.Load += new System.EventHandler(this.CariHesapCariEklefrm_Load);
            this.grbCariBilgileri.ResumeLayout(false);
            this.grbCariBilgileri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisVadeGunu)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbCariResim)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPKYenile)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOzelKodlar)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TextBox txtYetkili;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtUnvan;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cbGrup;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.RadioButton rdbOnayAl;
        public System.Windows.Forms.RadioButton rdbYaptir;
        public System.Windows.Forms.RadioButton rdbYaptirma;
        public System.Windows.Forms.TextBox txtRiskLimiti;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.GroupBox grbCariBilgileri;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button btnDuzenle;
        public System.Windows.Forms.Button btnKaydet;
        public System.Windows.Forms.Button btnCikis;
        public System.Windows.Forms.Button btnCariGrupEkle;
        public System.Windows.Forms.Button btnKargoFisiCikart;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox picbCariResim;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button CariHesapCariEklefrmbtnResimSil;
        private System.Windows.Forms.Button CariHesapCariEklefrmbtnResimEkle;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FlowLayoutPanel flpPKEtiketleri;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSeciliPKEtiketi;
        private System.Windows.Forms.PictureBox btnPKYenile;
        public System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnFaturaNoVer;
        private System.Windows.Forms.Button btnCariSevkAdresEkle;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtCariKod;
        public System.Windows.Forms.TextBox txtIl;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtVergiDairesi;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtTicaretSicilNo;
        public System.Windows.Forms.TextBox txtIlce;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtVergiNo;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtSevkAdres;
        public System.Windows.Forms.TextBox txtCep;
        public System.Windows.Forms.TextBox txtPostaKodu;
        public System.Windows.Forms.TextBox txtAdres;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtFax;
        public System.Windows.Forms.TextBox txtEmail;
        public System.Windows.Forms.TextBox txtWebAdres;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtTelefon;
        public System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.DataGridView dgvOzelKodlar;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtCariAciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cari_id;
        private System.Windows.Forms.DataGridViewComboBoxColumn kod;
        private System.Windows.Forms.DataGridViewTextBoxColumn deger;
        private System.Windows.Forms.DataGridViewImageColumn btnSatirSil;
        public System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbSatisKasa;
        public System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown txtSatisVadeGunu;
    }
}
