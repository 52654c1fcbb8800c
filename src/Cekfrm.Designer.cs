namespace Csharp_Elnovan_Muhasebe
{
    partial class Cekfrm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewRow dataGridViewRow1 = new System.Windows.Forms.DataGridViewRow();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cekfrm));
            this.btnDüzelt = new System.Windows.Forms.Button();
            this.btnYeniAlinanCek = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnYeniVerilenCek = new System.Windows.Forms.Button();
            this.dgvCekler = new ucFiltreliDataGridView();
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnTahsilEt = new System.Windows.Forms.Button();
            this.btnOdemeYap = new System.Windows.Forms.Button();
            this.cmbCekTuru = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCekDurumu = new System.Windows.Forms.ComboBox();
            this.dtpSonTarih = new System.Windows.Forms.DateTimePicker();
            this.lnlSonTarih = new System.Windows.Forms.Label();
            this.dtpIlkTarih = new System.Windows.Forms.DateTimePicker();
            this.lblIlkTarih = new System.Windows.Forms.Label();
            this.grbArama = new System.Windows.Forms.GroupBox();
            this.rdbVadeTarihi = new System.Windows.Forms.RadioButton();
            this.txtAra = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rdbIslemTarih = new System.Windows.Forms.RadioButton();
            this.btnAra = new System.Windows.Forms.Button();
            this.lblCekSayisi = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCekRaporla = new System.Windows.Forms.Button();
            this.btnCiroEt = new System.Windows.Forms.Button();
            this.btnCekIade = new System.Windows.Forms.Button();
            this.btnCekBankayaVer = new System.Windows.Forms.Button();
            this.btnAlinanCekBordrosu = new System.Windows.Forms.Button();
            this.btnVerilenCekBordrosu = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.evrağıGösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evrakYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evrağıSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCekSenetYazdir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCekler)).BeginInit();
            this.grbArama.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDüzelt
            // 
            this.btnDüzelt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDüzelt.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDüzelt.Enabled = false;
            this.btnDüzelt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDüzelt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDüzelt.ForeColor = System.Drawing.Color.White;
            this.btnDüzelt.Location = new System.Drawing.Point(182, 545);
            this.btnDüzelt.Name = "btnDüzelt";
            this.btnDüzelt.Size = new System.Drawing.Size(138, 40);
            this.btnDüzelt.TabIndex = 2;
            this.btnDüzelt.Tag = "btnCekfrmbtnDüzelt";
            this.btnDüzelt.Text = "ÇEK / SENET DÜZELT";
            this.btnDüzelt.UseVisualStyleBackColor = false;
            this.btnDüzelt.Click += new System.EventHandler(this.btnDüzelt_Click);
            // 
            // btnYeniAlinanCek
            // 
            this.btnYeniAlinanCek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnYeniAlinanCek.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYeniAlinanCek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYeniAlinanCek.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniAlinanCek.ForeColor = System.Drawing.Color.White;
            this.btnYeniAlinanCek.Location = new System.Drawing.Point(13, 590);
            this.btnYeniAlinanCek.Name = "btnYeniAlinanCek";
            this.btnYeniAlinanCek.Size = new System.Drawing.Size(164, 37);
            this.btnYeniAlinanCek.TabIndex = 1;
            this.btnYeniAlinanCek.Tag = "btnCekfrmbtnYeniAlinanCek";
            this.btnYeniAlinanCek.Text = "YENİ ALINAN ÇEK / SENET";
            this.btnYeniAlinanCek.UseVisualStyleBackColor = false;
            this.btnYeniAlinanCek.Click += new System.EventHandler(this.btnYeniAlinanCek_Click);
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSil.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSil.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.ForeColor = System.Drawing.Color.White;
            this.btnSil.Location = new System.Drawing.Point(720, 590);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(75, 38);
            this.btnSil.TabIndex = 5;
            this.btnSil.Tag = "btnCekfrmbtnSil";
            this.btnSil.Text = "SİL";
            this.btnSil.UseVisualStyleBackColor = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnYeniVerilenCek
            // 
            this.btnYeniVerilenCek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnYeniVerilenCek.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYeniVerilenCek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYeniVerilenCek.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniVerilenCek.ForeColor = System.Drawing.Color.White;
            this.btnYeniVerilenCek.Location = new System.Drawing.Point(13, 545);
            this.btnYeniVerilenCek.Name = "btnYeniVerilenCek";
            this.btnYeniVerilenCek.Size = new System.Drawing.Size(163, 40);
            this.btnYeniVerilenCek.TabIndex = 0;
            this.btnYeniVerilenCek.Tag = "btnCekfrmbtnYeniVerilenCek";
            this.btnYeniVerilenCek.Text = "YENİ VERİLEN ÇEK / SENET";
            this.btnYeniVerilenCek.UseVisualStyleBackColor = false;
            this.btnYeniVerilenCek.Click += new System.EventHandler(this.btnYeniVerilenCek_Click);
            // 
            // dgvCekler
            // 
            this.dgvCekler.AllowUserToAddRows = false;
            this.dgvCekler.AllowUserToDeleteRows = false;
            this.dgvCekler.AllowUserToOrderColumns = true;
            this.dgvCekler.AllowUserToResizeColumns = false;
            this.dgvCekler.AllowUserToResizeRows = false;
            this.dgvCekler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCekler.AramaKutulariBackColor = System.Drawing.Color.Empty;
            this.dgvCekler.AramaKutulariVisible = false;
            this.dgvCekler.AramaKutusuHizalama = ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvCekler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvCekler.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.dgvCekler.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvCekler.ColumnCount = 0;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCekler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCekler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCekler.CurrentCell = null;
            this.dgvCekler.DataGridViewBackColor = System.Drawing.Color.MintCream;
            this.dgvCekler.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCekler.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCekler.EnableHeadersVisualStyles = true;
            this.dgvCekler.Location = new System.Drawing.Point(13, 80);
            this.dgvCekler.MultiSelect = false;
            this.dgvCekler.Name = "dgvCekler";
            this.dgvCekler.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCekler.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCekler.RowHeadersVisible = false;
            this.dgvCekler.RowTemplate = dataGridViewRow1;
            this.dgvCekler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCekler.Size = new System.Drawing.Size(962, 459);
            this.dgvCekler.TabIndex = 1;
            this.dgvCekler.Yuzdeler = null;
            this.dgvCekler.AramaKutulariKeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCekler_AramaKutulariKeyDown);
            this.dgvCekler.TarihKutulariValueChanged += new System.EventHandler(this.dgvCekler_TarihKutulariValueChanged);
            this.dgvCekler.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCekler_RowEnter);
            this.dgvCekler.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCekler_CellMouseDown);
            // 
            // btnCikis
            // 
            this.btnCikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCikis.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCikis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCikis.ForeColor = System.Drawing.Color.White;
            this.btnCikis.Location = new System.Drawing.Point(900, 590);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(75, 37);
            this.btnCikis.TabIndex = 13;
            this.btnCikis.Tag = "btnCekfrmbtnCikis";
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.UseVisualStyleBackColor = false;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnTahsilEt
            // 
            this.btnTahsilEt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTahsilEt.BackColor = System.Drawing.Color.SteelBlue;
            this.btnTahsilEt.Enabled = false;
            this.btnTahsilEt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTahsilEt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTahsilEt.ForeColor = System.Drawing.Color.White;
            this.btnTahsilEt.Location = new System.Drawing.Point(325, 545);
            this.btnTahsilEt.Name = "btnTahsilEt";
            this.btnTahsilEt.Size = new System.Drawing.Size(94, 40);
            this.btnTahsilEt.TabIndex = 3;
            this.btnTahsilEt.Tag = "btnCekfrmbtnTahsilEt";
            this.btnTahsilEt.Text = "TAHSİLAT YAP";
            this.btnTahsilEt.UseVisualStyleBackColor = false;
            this.btnTahsilEt.Click += new System.EventHandler(this.btnTahsilEt_Click);
            // 
            // btnOdemeYap
            // 
            this.btnOdemeYap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOdemeYap.BackColor = System.Drawing.Color.SteelBlue;
            this.btnOdemeYap.Enabled = false;
            this.btnOdemeYap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdemeYap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOdemeYap.ForeColor = System.Drawing.Color.White;
            this.btnOdemeYap.Location = new System.Drawing.Point(325, 590);
            this.btnOdemeYap.Name = "btnOdemeYap";
            this.btnOdemeYap.Size = new System.Drawing.Size(94, 38);
            this.btnOdemeYap.TabIndex = 4;
            this.btnOdemeYap.Tag = "btnCekfrmbtnOdemeYap";
            this.btnOdemeYap.Text = "ÖDEME YAP";
            this.btnOdemeYap.UseVisualStyleBackColor = false;
            this.btnOdemeYap.Click += new System.EventHandler(this.btnOdemeYap_Click);
            // 
            // cmbCekTuru
            // 
            this.cmbCekTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCekTuru.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCekTuru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbCekTuru.FormattingEnabled = true;
            this.cmbCekTuru.Items.AddRange(new object[] {
            "HEPSİ",
            "KENDİ EVRAĞIMIZ",
            "MÜŞTERİ EVRAĞI"});
            this.cmbCekTuru.Location = new System.Drawing.Point(118, 17);
            this.cmbCekTuru.Name = "cmbCekTuru";
            this.cmbCekTuru.Size = new System.Drawing.Size(156, 21);
            this.cmbCekTuru.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 16);
            this.label1.TabIndex = 17;
            this.label1.Tag = "lblCekfrmlabel1";
            this.label1.Text = "Çek / Senet Türü";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 16);
            this.label2.TabIndex = 17;
            this.label2.Tag = "lblCekfrmlabel2";
            this.label2.Text = "Çek / Senet Durumu";
            // 
            // cmbCekDurumu
            // 
            this.cmbCekDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCekDurumu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCekDurumu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbCekDurumu.FormattingEnabled = true;
            this.cmbCekDurumu.Items.AddRange(new object[] {
            "HEPSİ",
            "BEKLEMEDE",
            "ÖDENDİ",
            "BANKADA",
            "CİROLU",
            "İADE"});
            this.cmbCekDurumu.Location = new System.Drawing.Point(412, 18);
            this.cmbCekDurumu.Name = "cmbCekDurumu";
            this.cmbCekDurumu.Size = new System.Drawing.Size(132, 21);
            this.cmbCekDurumu.TabIndex = 2;
            // 
            // dtpSonTarih
            // 
            this.dtpSonTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpSonTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSonTarih.Location = new System.Drawing.Point(623, 45);
            this.dtpSonTarih.Name = "dtpSonTarih";
            this.dtpSonTarih.Size = new System.Drawing.Size(93, 22);
            this.dtpSonTarih.TabIndex = 4;
            // 
            // lnlSonTarih
            // 
            this.lnlSonTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnlSonTarih.AutoSize = true;
            this.lnlSonTarih.Location = new System.Drawing.Point(555, 47);
            this.lnlSonTarih.Name = "lnlSonTarih";
            this.lnlSonTarih.Size = new System.Drawing.Size(62, 16);
            this.lnlSonTarih.TabIndex = 39;
            this.lnlSonTarih.Tag = "lblCekfrmlnlSonTarih";
            this.lnlSonTarih.Text = "Son Tarih";
            // 
            // dtpIlkTarih
            // 
            this.dtpIlkTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpIlkTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIlkTarih.Location = new System.Drawing.Point(623, 16);
            this.dtpIlkTarih.Name = "dtpIlkTarih";
            this.dtpIlkTarih.Size = new System.Drawing.Size(93, 22);
            this.dtpIlkTarih.TabIndex = 3;
            // 
            // lblIlkTarih
            // 
            this.lblIlkTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIlkTarih.AutoSize = true;
            this.lblIlkTarih.Location = new System.Drawing.Point(555, 18);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Size = new System.Drawing.Size(52, 16);
            this.lblIlkTarih.TabIndex = 37;
            this.lblIlkTarih.Tag = "lblCekfrmlblIlkTarih";
            this.lblIlkTarih.Text = "İlk Tarih";
            // 
            // grbArama
            // 
            this.grbArama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbArama.Controls.Add(this.rdbVadeTarihi);
            this.grbArama.Controls.Add(this.txtAra);
            this.grbArama.Controls.Add(this.label3);
            this.grbArama.Controls.Add(this.rdbIslemTarih);
            this.grbArama.Controls.Add(this.btnAra);
            this.grbArama.Controls.Add(this.cmbCekTuru);
            this.grbArama.Controls.Add(this.dtpSonTarih);
            this.grbArama.Controls.Add(this.label1);
            this.grbArama.Controls.Add(this.lnlSonTarih);
            this.grbArama.Controls.Add(this.label2);
            this.grbArama.Controls.Add(this.dtpIlkTarih);
            this.grbArama.Controls.Add(this.cmbCekDurumu);
            this.grbArama.Controls.Add(this.lblIlkTarih);
            this.grbArama.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grbArama.Location = new System.Drawing.Point(13, 2);
            this.grbArama.Name = "grbArama";
            this.grbArama.Size = new System.Drawing.Size(962, 72);
            this.grbArama.TabIndex = 0;
            this.grbArama.TabStop = false;
            this.grbArama.Tag = "gbCekfrmgrbArama";
            this.grbArama.Text = "Arama Alanı";
            // 
            // rdbVadeTarihi
            // 
            this.rdbVadeTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbVadeTarihi.AutoSize = true;
            this.rdbVadeTarihi.Location = new System.Drawing.Point(738, 45);
            this.rdbVadeTarihi.Name = "rdbVadeTarihi";
            this.rdbVadeTarihi.Size = new System.Drawing.Size(135, 20);
            this.rdbVadeTarihi.TabIndex = 44;
            this.rdbVadeTarihi.Tag = "rbCekfrmrdbVadeTarihi";
            this.rdbVadeTarihi.Text = "Vade Tarihine Göre";
            this.rdbVadeTarihi.UseVisualStyleBackColor = true;
            // 
            // txtAra
            // 
            this.txtAra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAra.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAra.Location = new System.Drawing.Point(118, 44);
            this.txtAra.Name = "txtAra";
            this.txtAra.Size = new System.Drawing.Size(426, 22);
            this.txtAra.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 16);
            this.label3.TabIndex = 42;
            this.label3.Tag = "lblCekfrmlabel3";
            this.label3.Text = "Arama ";
            // 
            // rdbIslemTarih
            // 
            this.rdbIslemTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbIslemTarih.AutoSize = true;
            this.rdbIslemTarih.Checked = true;
            this.rdbIslemTarih.Location = new System.Drawing.Point(738, 17);
            this.rdbIslemTarih.Name = "rdbIslemTarih";
            this.rdbIslemTarih.Size = new System.Drawing.Size(137, 20);
            this.rdbIslemTarih.TabIndex = 43;
            this.rdbIslemTarih.TabStop = true;
            this.rdbIslemTarih.Tag = "rbCekfrmrdbIslemTarih";
            this.rdbIslemTarih.Text = "İşlem Tarihine Göre";
            this.rdbIslemTarih.UseVisualStyleBackColor = true;
            // 
            // btnAra
            // 
            this.btnAra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAra.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAra.FlatAppearance.BorderSize = 0;
            this.btnAra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAra.ForeColor = System.Drawing.Color.White;
            this.btnAra.Location = new System.Drawing.Point(887, 16);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(69, 50);
            this.btnAra.TabIndex = 5;
            this.btnAra.Tag = "btnCekfrmbtnAra";
            this.btnAra.Text = "ARA";
            this.btnAra.UseVisualStyleBackColor = false;
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // lblCekSayisi
            // 
            this.lblCekSayisi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCekSayisi.AutoSize = true;
            this.lblCekSayisi.Location = new System.Drawing.Point(869, 545);
            this.lblCekSayisi.Name = "lblCekSayisi";
            this.lblCekSayisi.Size = new System.Drawing.Size(13, 13);
            this.lblCekSayisi.TabIndex = 49;
            this.lblCekSayisi.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(801, 545);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 48;
            this.label4.Tag = "lblCekfrmlabel4";
            this.label4.Text = "Çek Sayısı :";
            // 
            // btnCekRaporla
            // 
            this.btnCekRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCekRaporla.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCekRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCekRaporla.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCekRaporla.ForeColor = System.Drawing.Color.White;
            this.btnCekRaporla.Location = new System.Drawing.Point(720, 545);
            this.btnCekRaporla.Name = "btnCekRaporla";
            this.btnCekRaporla.Size = new System.Drawing.Size(75, 38);
            this.btnCekRaporla.TabIndex = 6;
            this.btnCekRaporla.Tag = "btnCekfrmbtnCekRaporla";
            this.btnCekRaporla.Text = "RAPORLA";
            this.btnCekRaporla.UseVisualStyleBackColor = false;
            this.btnCekRaporla.Click += new System.EventHandler(this.btnCekRaporla_Click);
            // 
            // btnCiroEt
            // 
            this.btnCiroEt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCiroEt.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCiroEt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCiroEt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCiroEt.ForeColor = System.Drawing.Color.White;
            this.btnCiroEt.Location = new System.Drawing.Point(425, 545);
            this.btnCiroEt.Name = "btnCiroEt";
            this.btnCiroEt.Size = new System.Drawing.Size(132, 40);
            this.btnCiroEt.TabIndex = 43;
            this.btnCiroEt.Tag = "btnCekfrmbtnCiroEt";
            this.btnCiroEt.Text = "ÇEK / SENET CİRO ET";
            this.btnCiroEt.UseVisualStyleBackColor = false;
            this.btnCiroEt.Click += new System.EventHandler(this.btnCiroEt_Click);
            // 
            // btnCekIade
            // 
            this.btnCekIade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCekIade.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCekIade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCekIade.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnCekIade.ForeColor = System.Drawing.Color.White;
            this.btnCekIade.Location = new System.Drawing.Point(182, 590);
            this.btnCekIade.Name = "btnCekIade";
            this.btnCekIade.Size = new System.Drawing.Size(138, 37);
            this.btnCekIade.TabIndex = 44;
            this.btnCekIade.Tag = "btnCekfrmbtnCekIade";
            this.btnCekIade.Text = "ÇEK / SENET İADE YAP";
            this.btnCekIade.UseVisualStyleBackColor = false;
            this.btnCekIade.Click += new System.EventHandler(this.btnCekIade_Click);
            // 
            // btnCekBankayaVer
            // 
            this.btnCekBankayaVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCekBankayaVer.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCekBankayaVer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCekBankayaVer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnCekBankayaVer.ForeColor = System.Drawing.Color.White;
            this.btnCekBankayaVer.Location = new System.Drawing.Point(425, 590);
            this.btnCekBankayaVer.Name = "btnCekBankayaVer";
            this.btnCekBankayaVer.Size = new System.Drawing.Size(132, 38);
            this.btnCekBankayaVer.TabIndex = 45;
            this.btnCekBankayaVer.Tag = "btnCekfrmbtnCekBankayaVer";
            this.btnCekBankayaVer.Text = "ÇEK / SENET BANKAYA VER";
            this.btnCekBankayaVer.UseVisualStyleBackColor = false;
            this.btnCekBankayaVer.Click += new System.EventHandler(this.btnCekBankayaVer_Click);
            // 
            // btnAlinanCekBordrosu
            // 
            this.btnAlinanCekBordrosu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAlinanCekBordrosu.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAlinanCekBordrosu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlinanCekBordrosu.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnAlinanCekBordrosu.ForeColor = System.Drawing.Color.White;
            this.btnAlinanCekBordrosu.Location = new System.Drawing.Point(563, 590);
            this.btnAlinanCekBordrosu.Name = "btnAlinanCekBordrosu";
            this.btnAlinanCekBordrosu.Size = new System.Drawing.Size(151, 38);
            this.btnAlinanCekBordrosu.TabIndex = 47;
            this.btnAlinanCekBordrosu.Tag = "btnCekfrmbtnAlinanCekBordrosu";
            this.btnAlinanCekBordrosu.Text = "ALINAN ÇEK / SENET BORDROSU";
            this.btnAlinanCekBordrosu.UseVisualStyleBackColor = false;
            this.btnAlinanCekBordrosu.Click += new System.EventHandler(this.btnAlinanCekBordrosu_Click);
            // 
            // btnVerilenCekBordrosu
            // 
            this.btnVerilenCekBordrosu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerilenCekBordrosu.BackColor = System.Drawing.Color.SteelBlue;
            this.btnVerilenCekBordrosu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerilenCekBordrosu.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnVerilenCekBordrosu.ForeColor = System.Drawing.Color.White;
            this.btnVerilenCekBordrosu.Location = new System.Drawing.Point(563, 545);
            this.btnVerilenCekBordrosu.Name = "btnVerilenCekBordrosu";
            this.btnVerilenCekBordrosu.Size = new System.Drawing.Size(151, 40);
            this.btnVerilenCekBordrosu.TabIndex = 46;
            this.btnVerilenCekBordrosu.Tag = "btnCekfrmbtnVerilenCekBordrosu";
            this.btnVerilenCekBordrosu.Text = "VERİLEN ÇEK / SENET BORDROSU";
            this.btnVerilenCekBordrosu.UseVisualStyleBackColor = false;
            this.btnVerilenCekBordrosu.Click += new System.EventHandler(this.btnVerilenCekBordrosu_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.evrağıGösterToolStripMenuItem,
            this.evrakYükleToolStripMenuItem,
            this.evrağıSilToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 70);
            // 
            // evrağıGösterToolStripMenuItem
            // 
            this.evrağıGösterToolStripMenuItem.Name = "evrağıGösterToolStripMenuItem";
            this.evrağıGösterToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.evrağıGösterToolStripMenuItem.Text = "Evrağı Göster";
            this.evrağıGösterToolStripMenuItem.Click += new System.EventHandler(this.evrağıGösterToolStripMenuItem_Click);
            // 
            // evrakYükleToolStripMenuItem
            // 
            this.evrakYükleToolStripMenuItem.Name = "evrakYükleToolStripMenuItem";
            this.evrakYükleToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.evrakYükleToolStripMenuItem.Text = "Evrak Yükle";
            this.evrakYükleToolStripMenuItem.Click += new System.EventHandler(this.evrakYükleToolStripMenuItem_Click);
            // 
            // evrağıSilToolStripMenuItem
            // 
            this.evrağıSilToolStripMenuItem.Name = "evrağıSilToolStripMenuItem";
            this.evrağıSilToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.evrağıSilToolStripMenuItem.Text = "Evrağı Sil";
            this.evrağıSilToolStripMenuItem.Click += new System.EventHandler(this.evrağıSilToolStripMenuItem_Click);
            // 
            // btnCekSenetYazdir
            // 
            this.btnCekSenetYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCekSenetYazdir.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCekSenetYazdir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCekSenetYazdir.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnCekSenetYazdir.ForeColor = System.Drawing.Color.White;
            this.btnCekSenetYazdir.Location = new System.Drawing.Point(797, 590);
            this.btnCekSenetYazdir.Name = "btnCekSenetYazdir";
            this.btnCekSenetYazdir.Size = new System.Drawing.Size(101, 38);
            this.btnCekSenetYazdir.TabIndex = 48;
            this.btnCekSenetYazdir.Text = "ÇEK/SENET YAZDIR";
            this.btnCekSenetYazdir.UseVisualStyleBackColor = false;
            this.btnCekSenetYazdir.Click += new System.EventHandler(this.btnCekSenetYazdir_Click);
            // 
            // Cekfrm
            // 
            this.AcceptButton = this.btnAra;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new System.Drawing.Size(987, 635);
            this.Controls.Add(this.lblCekSayisi);
            this.Controls.Add(this.btnCekSenetYazdir);
            this.Controls.Add(this.btnAlinanCekBordrosu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnVerilenCekBordrosu);
            this.Controls.Add(this.btnCekBankayaVer);
            this.Controls.Add(this.btnCekIade);
            this.Controls.Add(this.btnCiroEt);
            this.Controls.Add(this.btnCekRaporla);
            this.Controls.Add(this.grbArama);
            this.Controls.Add(this.btnOdemeYap);
            this.Controls.Add(this.btnTahsilEt);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnDüzelt);
            this.Controls.Add(this.btnYeniAlinanCek);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnYeniVerilenCek);
            this.Controls.Add(this.dgvCekler);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1003, 674);
            this.Name = "Cekfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Cekfrm";
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Cekfrm_FormClosing);
            this.Load += new System.EventHandler(this.Cekfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCekler)).EndInit();
            this.grbArama.ResumeLayout(false);
            this.grbArama.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.ComboBox cmbCekTuru;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCekDurumu;
        public System.Windows.Forms.DateTimePicker dtpSonTarih;
        public System.Windows.Forms.Label lnlSonTarih;
        public System.Windows.Forms.DateTimePicker dtpIlkTarih;
        public System.Windows.Forms.Label lblIlkTarih;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.TextBox txtAra;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCekSayisi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem evrağıGösterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evrakYükleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evrağıSilToolStripMenuItem;
        private System.Windows.Forms.RadioButton rdbVadeTarihi;
        private System.Windows.Forms.RadioButton rdbIslemTarih;
        public System.Windows.Forms.Button btnDüzelt;
        public System.Windows.Forms.Button btnYeniAlinanCek;
        public System.Windows.Forms.Button btnSil;
        public System.Windows.Forms.Button btnYeniVerilenCek;
        public System.Windows.Forms.Button btnTahsilEt;
        public System.Windows.Forms.Button btnOdemeYap;
        public System.Windows.Forms.Button btnCekRaporla;
        public System.Windows.Forms.Button btnCiroEt;
        public System.Windows.Forms.Button btnCekIade;
        public System.Windows.Forms.Button btnCekBankayaVer;
        public System.Windows.Forms.Button btnAlinanCekBordrosu;
        public System.Windows.Forms.Button btnVerilenCekBordrosu;
        public System.Windows.Forms.Button btnCekSenetYazdir;
        public System.Windows.Forms.GroupBox grbArama;
        public ucFiltreliDataGridView dgvCekler;
    }
}
