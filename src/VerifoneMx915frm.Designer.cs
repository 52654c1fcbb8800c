namespace Csharp_Elnovan_Muhasebe
{
    partial class VerifoneMx915frm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifoneMx915frm));
            this.btnEslesmeYap = new System.Windows.Forms.Button();
            this.btnModDegis = new System.Windows.Forms.Button();
            this.btnUygulamaBaslat = new System.Windows.Forms.Button();
            this.lblUygulamayiBaslat = new System.Windows.Forms.Label();
            this.lblEslesmeYap = new System.Windows.Forms.Label();
            this.lblModDegis = new System.Windows.Forms.Label();
            this.btnKasiyerGiris = new System.Windows.Forms.Button();
            this.lblKasiyerGiris = new System.Windows.Forms.Label();
            this.btnZRaporAl = new System.Windows.Forms.Button();
            this.lblZRaporAl = new System.Windows.Forms.Label();
            this.btnIptal = new System.Windows.Forms.Button();
            this.lblIptal = new System.Windows.Forms.Label();
            this.btnAdminModGec = new System.Windows.Forms.Button();
            this.lblAdminModGec = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.txtKasiyerSifre = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbKasiyerAd = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPortNo = new System.Windows.Forms.TextBox();
            this.txtIpAdres = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTumMesajlar = new System.Windows.Forms.RichTextBox();
            this.btnAyarlarKaydet = new System.Windows.Forms.Button();
            this.grpCihazBilgiler = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlUsb = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbUsbPort = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sdfsa = new System.Windows.Forms.Label();
            this.numOtomarikfrm = new System.Windows.Forms.NumericUpDown();
            this.numVerifonefrm = new System.Windows.Forms.NumericUpDown();
            this.radioUsb = new System.Windows.Forms.RadioButton();
            this.radioEthernet = new System.Windows.Forms.RadioButton();
            this.numHizliSatisfrm = new System.Windows.Forms.NumericUpDown();
            this.pnlEthernet = new System.Windows.Forms.Panel();
            this.numAnafrm = new System.Windows.Forms.NumericUpDown();
            this.picIslemler = new System.Windows.Forms.PictureBox();
            this.lblSayac = new System.Windows.Forms.Label();
            this.grpCihazBilgiler.SuspendLayout();
            this.pnlUsb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOtomarikfrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVerifonefrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHizliSatisfrm)).BeginInit();
            this.pnlEthernet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAnafrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIslemler)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEslesmeYap
            // 
            this.btnEslesmeYap.BackColor = System.Drawing.Color.White;
            this.btnEslesmeYap.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnEslesmeYap.Location = new System.Drawing.Point(12, 99);
            this.btnEslesmeYap.Name = "btnEslesmeYap";
            this.btnEslesmeYap.Size = new System.Drawing.Size(180, 50);
            this.btnEslesmeYap.TabIndex = 11;
            this.btnEslesmeYap.Tag = "btnVerifoneMx915frmbtnEslesmeYap";
            this.btnEslesmeYap.Text = "Eşleşme Yap";
            this.btnEslesmeYap.UseVisualStyleBackColor = false;
            this.btnEslesmeYap.Click += new System.EventHandler(this.btnEslesmeYap_Click);
            // 
            // btnModDegis
            // 
            this.btnModDegis.BackColor = System.Drawing.Color.White;
            this.btnModDegis.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnModDegis.Location = new System.Drawing.Point(12, 239);
            this.btnModDegis.Name = "btnModDegis";
            this.btnModDegis.Size = new System.Drawing.Size(180, 50);
            this.btnModDegis.TabIndex = 11;
            this.btnModDegis.Tag = "btnVerifoneMx915frmbtnModDegis";
            this.btnModDegis.Text = "Satış Moduna Geç";
            this.btnModDegis.UseVisualStyleBackColor = false;
            this.btnModDegis.Click += new System.EventHandler(this.btnModDegis_Click);
            // 
            // btnUygulamaBaslat
            // 
            this.btnUygulamaBaslat.BackColor = System.Drawing.Color.White;
            this.btnUygulamaBaslat.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnUygulamaBaslat.Location = new System.Drawing.Point(12, 34);
            this.btnUygulamaBaslat.Name = "btnUygulamaBaslat";
            this.btnUygulamaBaslat.Size = new System.Drawing.Size(180, 50);
            this.btnUygulamaBaslat.TabIndex = 11;
            this.btnUygulamaBaslat.Tag = "btnVerifoneMx915frmbtnUygulamaBaslat";
            this.btnUygulamaBaslat.Text = "Uygulamayı Başlat";
            this.btnUygulamaBaslat.UseVisualStyleBackColor = false;
            this.btnUygulamaBaslat.Click += new System.EventHandler(this.btnUygulamaBaslat_Click);
            // 
            // lblUygulamayiBaslat
            // 
            this.lblUygulamayiBaslat.AutoSize = true;
            this.lblUygulamayiBaslat.BackColor = System.Drawing.Color.Maroon;
            this.lblUygulamayiBaslat.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUygulamayiBaslat.ForeColor = System.Drawing.Color.White;
            this.lblUygulamayiBaslat.Location = new System.Drawing.Point(215, 52);
            this.lblUygulamayiBaslat.Name = "lblUygulamayiBaslat";
            this.lblUygulamayiBaslat.Size = new System.Drawing.Size(11, 15);
            this.lblUygulamayiBaslat.TabIndex = 13;
            this.lblUygulamayiBaslat.Text = "-";
            // 
            // lblEslesmeYap
            // 
            this.lblEslesmeYap.AutoSize = true;
            this.lblEslesmeYap.BackColor = System.Drawing.Color.Maroon;
            this.lblEslesmeYap.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEslesmeYap.ForeColor = System.Drawing.Color.White;
            this.lblEslesmeYap.Location = new System.Drawing.Point(215, 117);
            this.lblEslesmeYap.Name = "lblEslesmeYap";
            this.lblEslesmeYap.Size = new System.Drawing.Size(11, 15);
            this.lblEslesmeYap.TabIndex = 13;
            this.lblEslesmeYap.Text = "-";
            // 
            // lblModDegis
            // 
            this.lblModDegis.AutoSize = true;
            this.lblModDegis.BackColor = System.Drawing.Color.Maroon;
            this.lblModDegis.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblModDegis.ForeColor = System.Drawing.Color.White;
            this.lblModDegis.Location = new System.Drawing.Point(215, 257);
            this.lblModDegis.Name = "lblModDegis";
            this.lblModDegis.Size = new System.Drawing.Size(11, 15);
            this.lblModDegis.TabIndex = 13;
            this.lblModDegis.Text = "-";
            // 
            // btnKasiyerGiris
            // 
            this.btnKasiyerGiris.BackColor = System.Drawing.Color.White;
            this.btnKasiyerGiris.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnKasiyerGiris.Location = new System.Drawing.Point(12, 169);
            this.btnKasiyerGiris.Name = "btnKasiyerGiris";
            this.btnKasiyerGiris.Size = new System.Drawing.Size(180, 50);
            this.btnKasiyerGiris.TabIndex = 14;
            this.btnKasiyerGiris.Tag = "btnVerifoneMx915frmbtnKasiyerGiris";
            this.btnKasiyerGiris.Text = "Kasiyer Girişi";
            this.btnKasiyerGiris.UseVisualStyleBackColor = false;
            this.btnKasiyerGiris.Click += new System.EventHandler(this.btnKasiyerGiris_Click);
            // 
            // lblKasiyerGiris
            // 
            this.lblKasiyerGiris.AutoSize = true;
            this.lblKasiyerGiris.BackColor = System.Drawing.Color.Maroon;
            this.lblKasiyerGiris.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblKasiyerGiris.ForeColor = System.Drawing.Color.White;
            this.lblKasiyerGiris.Location = new System.Drawing.Point(215, 187);
            this.lblKasiyerGiris.Name = "lblKasiyerGiris";
            this.lblKasiyerGiris.Size = new System.Drawing.Size(11, 15);
            this.lblKasiyerGiris.TabIndex = 15;
            this.lblKasiyerGiris.Text = "-";
            // 
            // btnZRaporAl
            // 
            this.btnZRaporAl.BackColor = System.Drawing.Color.White;
            this.btnZRaporAl.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnZRaporAl.Location = new System.Drawing.Point(12, 379);
            this.btnZRaporAl.Name = "btnZRaporAl";
            this.btnZRaporAl.Size = new System.Drawing.Size(180, 50);
            this.btnZRaporAl.TabIndex = 11;
            this.btnZRaporAl.Tag = "btnVerifoneMx915frmbtnZRaporAl";
            this.btnZRaporAl.Text = "Z Rapor Al";
            this.btnZRaporAl.UseVisualStyleBackColor = false;
            this.btnZRaporAl.Click += new System.EventHandler(this.btnZRaporAl_Click);
            // 
            // lblZRaporAl
            // 
            this.lblZRaporAl.AutoSize = true;
            this.lblZRaporAl.BackColor = System.Drawing.Color.Maroon;
            this.lblZRaporAl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblZRaporAl.ForeColor = System.Drawing.Color.White;
            this.lblZRaporAl.Location = new System.Drawing.Point(215, 397);
            this.lblZRaporAl.Name = "lblZRaporAl";
            this.lblZRaporAl.Size = new System.Drawing.Size(11, 15);
            this.lblZRaporAl.TabIndex = 13;
            this.lblZRaporAl.Text = "-";
            // 
            // btnIptal
            // 
            this.btnIptal.BackColor = System.Drawing.Color.White;
            this.btnIptal.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnIptal.Location = new System.Drawing.Point(12, 449);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(180, 50);
            this.btnIptal.TabIndex = 16;
            this.btnIptal.Tag = "btnVerifoneMx915frmbtnIptal";
            this.btnIptal.Text = "İptal Et";
            this.btnIptal.UseVisualStyleBackColor = false;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // lblIptal
            // 
            this.lblIptal.AutoSize = true;
            this.lblIptal.BackColor = System.Drawing.Color.Maroon;
            this.lblIptal.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIptal.ForeColor = System.Drawing.Color.White;
            this.lblIptal.Location = new System.Drawing.Point(215, 467);
            this.lblIptal.Name = "lblIptal";
            this.lblIptal.Size = new System.Drawing.Size(11, 15);
            this.lblIptal.TabIndex = 17;
            this.lblIptal.Text = "-";
            // 
            // btnAdminModGec
            // 
            this.btnAdminModGec.BackColor = System.Drawing.Color.White;
            this.btnAdminModGec.Font = new System.Drawing.Font("Calibri", 10F);
            this.btnAdminModGec.Location = new System.Drawing.Point(12, 309);
            this.btnAdminModGec.Name = "btnAdminModGec";
            this.btnAdminModGec.Size = new System.Drawing.Size(180, 50);
            this.btnAdminModGec.TabIndex = 18;
            this.btnAdminModGec.Tag = "btnVerifoneMx915frmbtnAdminModGec";
            this.btnAdminModGec.Text = "Admin Moduna Geç";
            this.btnAdminModGec.UseVisualStyleBackColor = false;
            this.btnAdminModGec.Click += new System.EventHandler(this.btnAdminModGec_Click);
            // 
            // lblAdminModGec
            // 
            this.lblAdminModGec.AutoSize = true;
            this.lblAdminModGec.BackColor = System.Drawing.Color.Maroon;
            this.lblAdminModGec.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAdminModGec.ForeColor = System.Drawing.Color.White;
            this.lblAdminModGec.Location = new System.Drawing.Point(215, 327);
            this.lblAdminModGec.Name = "lblAdminModGec";
            this.lblAdminModGec.Size = new System.Drawing.Size(11, 15);
            this.lblAdminModGec.TabIndex = 19;
            this.lblAdminModGec.Text = "-";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // txtKasiyerSifre
            // 
            this.txtKasiyerSifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtKasiyerSifre.Location = new System.Drawing.Point(145, 208);
            this.txtKasiyerSifre.MaxLength = 4;
            this.txtKasiyerSifre.Multiline = true;
            this.txtKasiyerSifre.Name = "txtKasiyerSifre";
            this.txtKasiyerSifre.Size = new System.Drawing.Size(298, 24);
            this.txtKasiyerSifre.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label13.Location = new System.Drawing.Point(20, 211);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 20);
            this.label13.TabIndex = 27;
            this.label13.Tag = "lblVerifoneMx915frmlabel13";
            this.label13.Text = "Kasiyer Şifre :";
            // 
            // cbKasiyerAd
            // 
            this.cbKasiyerAd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKasiyerAd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbKasiyerAd.FormattingEnabled = true;
            this.cbKasiyerAd.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03"});
            this.cbKasiyerAd.Location = new System.Drawing.Point(145, 174);
            this.cbKasiyerAd.Name = "cbKasiyerAd";
            this.cbKasiyerAd.Size = new System.Drawing.Size(298, 28);
            this.cbKasiyerAd.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label12.Location = new System.Drawing.Point(20, 177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 20);
            this.label12.TabIndex = 25;
            this.label12.Tag = "lblVerifoneMx915frmlabel12";
            this.label12.Text = "Kasiyer :";
            // 
            // txtPortNo
            // 
            this.txtPortNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtPortNo.Location = new System.Drawing.Point(104, 66);
            this.txtPortNo.Multiline = true;
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Size = new System.Drawing.Size(167, 24);
            this.txtPortNo.TabIndex = 24;
            // 
            // txtIpAdres
            // 
            this.txtIpAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtIpAdres.Location = new System.Drawing.Point(104, 24);
            this.txtIpAdres.Multiline = true;
            this.txtIpAdres.Name = "txtIpAdres";
            this.txtIpAdres.Size = new System.Drawing.Size(167, 24);
            this.txtIpAdres.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label11.Location = new System.Drawing.Point(14, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 20);
            this.label11.TabIndex = 22;
            this.label11.Tag = "lblVerifoneMx915frmlabel11";
            this.label11.Text = "Port No :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label10.Location = new System.Drawing.Point(14, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 20);
            this.label10.TabIndex = 21;
            this.label10.Tag = "lblVerifoneMx915frmlabel10";
            this.label10.Text = "İp Adres :";
            // 
            // txtTumMesajlar
            // 
            this.txtTumMesajlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtTumMesajlar.Location = new System.Drawing.Point(537, 357);
            this.txtTumMesajlar.Name = "txtTumMesajlar";
            this.txtTumMesajlar.Size = new System.Drawing.Size(652, 210);
            this.txtTumMesajlar.TabIndex = 29;
            this.txtTumMesajlar.Text = "";
            // 
            // btnAyarlarKaydet
            // 
            this.btnAyarlarKaydet.BackColor = System.Drawing.Color.White;
            this.btnAyarlarKaydet.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnAyarlarKaydet.Location = new System.Drawing.Point(452, 284);
            this.btnAyarlarKaydet.Name = "btnAyarlarKaydet";
            this.btnAyarlarKaydet.Size = new System.Drawing.Size(184, 65);
            this.btnAyarlarKaydet.TabIndex = 30;
            this.btnAyarlarKaydet.Tag = "btnVerifoneMx915frmbtnAyarlarKaydet";
            this.btnAyarlarKaydet.Text = "Ayarları Kaydet";
            this.btnAyarlarKaydet.UseVisualStyleBackColor = false;
            this.btnAyarlarKaydet.Click += new System.EventHandler(this.btnAyarlarKaydet_Click);
            // 
            // grpCihazBilgiler
            // 
            this.grpCihazBilgiler.Controls.Add(this.label5);
            this.grpCihazBilgiler.Controls.Add(this.label12);
            this.grpCihazBilgiler.Controls.Add(this.cbKasiyerAd);
            this.grpCihazBilgiler.Controls.Add(this.label4);
            this.grpCihazBilgiler.Controls.Add(this.pnlUsb);
            this.grpCihazBilgiler.Controls.Add(this.label3);
            this.grpCihazBilgiler.Controls.Add(this.sdfsa);
            this.grpCihazBilgiler.Controls.Add(this.numOtomarikfrm);
            this.grpCihazBilgiler.Controls.Add(this.numVerifonefrm);
            this.grpCihazBilgiler.Controls.Add(this.label13);
            this.grpCihazBilgiler.Controls.Add(this.radioUsb);
            this.grpCihazBilgiler.Controls.Add(this.radioEthernet);
            this.grpCihazBilgiler.Controls.Add(this.numHizliSatisfrm);
            this.grpCihazBilgiler.Controls.Add(this.txtKasiyerSifre);
            this.grpCihazBilgiler.Controls.Add(this.pnlEthernet);
            this.grpCihazBilgiler.Controls.Add(this.numAnafrm);
            this.grpCihazBilgiler.Controls.Add(this.btnAyarlarKaydet);
            this.grpCihazBilgiler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.grpCihazBilgiler.Location = new System.Drawing.Point(537, 2);
            this.grpCihazBilgiler.Name = "grpCihazBilgiler";
            this.grpCihazBilgiler.Size = new System.Drawing.Size(652, 349);
            this.grpCihazBilgiler.TabIndex = 31;
            this.grpCihazBilgiler.TabStop = false;
            this.grpCihazBilgiler.Tag = "gbVerifoneMx915frmgrpCihazBilgiler";
            this.grpCihazBilgiler.Text = "Cihaz Bilgileri";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.label5.Location = new System.Drawing.Point(21, 324);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 18);
            this.label5.TabIndex = 43;
            this.label5.Tag = "lblVerifoneMx915frmlabel5";
            this.label5.Text = "Otomatik bekleme süresi";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.label4.Location = new System.Drawing.Point(21, 296);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 18);
            this.label4.TabIndex = 42;
            this.label4.Tag = "lblVerifoneMx915frmlabel4";
            this.label4.Text = "Verifone bekleme süresi";
            // 
            // pnlUsb
            // 
            this.pnlUsb.Controls.Add(this.label2);
            this.pnlUsb.Controls.Add(this.cbUsbPort);
            this.pnlUsb.Location = new System.Drawing.Point(333, 40);
            this.pnlUsb.Name = "pnlUsb";
            this.pnlUsb.Size = new System.Drawing.Size(287, 123);
            this.pnlUsb.TabIndex = 33;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label2.Location = new System.Drawing.Point(13, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 25;
            this.label2.Tag = "lblVerifoneMx915frmlabel2";
            this.label2.Text = "Usb Port :";
            // 
            // cbUsbPort
            // 
            this.cbUsbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsbPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cbUsbPort.FormattingEnabled = true;
            this.cbUsbPort.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03"});
            this.cbUsbPort.Location = new System.Drawing.Point(94, 51);
            this.cbUsbPort.Name = "cbUsbPort";
            this.cbUsbPort.Size = new System.Drawing.Size(167, 28);
            this.cbUsbPort.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.label3.Location = new System.Drawing.Point(21, 268);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 18);
            this.label3.TabIndex = 41;
            this.label3.Tag = "lblVerifoneMx915frmlabel3";
            this.label3.Text = "Hızlı satış bekleme süresi";
            // 
            // sdfsa
            // 
            this.sdfsa.AutoSize = true;
            this.sdfsa.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.sdfsa.Location = new System.Drawing.Point(21, 240);
            this.sdfsa.Name = "sdfsa";
            this.sdfsa.Size = new System.Drawing.Size(160, 18);
            this.sdfsa.TabIndex = 40;
            this.sdfsa.Tag = "lblVerifoneMx915frmsdfsa";
            this.sdfsa.Text = "Anaform bekleme süresi";
            // 
            // numOtomarikfrm
            // 
            this.numOtomarikfrm.Location = new System.Drawing.Point(190, 323);
            this.numOtomarikfrm.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numOtomarikfrm.Name = "numOtomarikfrm";
            this.numOtomarikfrm.Size = new System.Drawing.Size(51, 22);
            this.numOtomarikfrm.TabIndex = 39;
            // 
            // numVerifonefrm
            // 
            this.numVerifonefrm.Location = new System.Drawing.Point(189, 295);
            this.numVerifonefrm.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numVerifonefrm.Name = "numVerifonefrm";
            this.numVerifonefrm.Size = new System.Drawing.Size(51, 22);
            this.numVerifonefrm.TabIndex = 38;
            // 
            // radioUsb
            // 
            this.radioUsb.AutoSize = true;
            this.radioUsb.Location = new System.Drawing.Point(333, 18);
            this.radioUsb.Name = "radioUsb";
            this.radioUsb.Size = new System.Drawing.Size(51, 20);
            this.radioUsb.TabIndex = 35;
            this.radioUsb.TabStop = true;
            this.radioUsb.Tag = "rbVerifoneMx915frmradioUsb";
            this.radioUsb.Text = "Usb";
            this.radioUsb.UseVisualStyleBackColor = true;
            this.radioUsb.CheckedChanged += new System.EventHandler(this.radioUsb_CheckedChanged);
            // 
            // radioEthernet
            // 
            this.radioEthernet.AutoSize = true;
            this.radioEthernet.Location = new System.Drawing.Point(24, 18);
            this.radioEthernet.Name = "radioEthernet";
            this.radioEthernet.Size = new System.Drawing.Size(75, 20);
            this.radioEthernet.TabIndex = 34;
            this.radioEthernet.TabStop = true;
            this.radioEthernet.Tag = "rbVerifoneMx915frmradioEthernet";
            this.radioEthernet.Text = "Ethernet";
            this.radioEthernet.UseVisualStyleBackColor = true;
            this.radioEthernet.CheckedChanged += new System.EventHandler(this.radioEthernet_CheckedChanged);
            // 
            // numHizliSatisfrm
            // 
            this.numHizliSatisfrm.Location = new System.Drawing.Point(189, 267);
            this.numHizliSatisfrm.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numHizliSatisfrm.Name = "numHizliSatisfrm";
            this.numHizliSatisfrm.Size = new System.Drawing.Size(51, 22);
            this.numHizliSatisfrm.TabIndex = 37;
            // 
            // pnlEthernet
            // 
            this.pnlEthernet.Controls.Add(this.label10);
            this.pnlEthernet.Controls.Add(this.txtPortNo);
            this.pnlEthernet.Controls.Add(this.label11);
            this.pnlEthernet.Controls.Add(this.txtIpAdres);
            this.pnlEthernet.Location = new System.Drawing.Point(24, 40);
            this.pnlEthernet.Name = "pnlEthernet";
            this.pnlEthernet.Size = new System.Drawing.Size(303, 123);
            this.pnlEthernet.TabIndex = 32;
            // 
            // numAnafrm
            // 
            this.numAnafrm.Location = new System.Drawing.Point(189, 239);
            this.numAnafrm.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numAnafrm.Name = "numAnafrm";
            this.numAnafrm.Size = new System.Drawing.Size(51, 22);
            this.numAnafrm.TabIndex = 36;
            // 
            // picIslemler
            // 
            this.picIslemler.BackColor = System.Drawing.Color.Transparent;
            this.picIslemler.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.Loading_icon;
            this.picIslemler.Location = new System.Drawing.Point(417, 213);
            this.picIslemler.Name = "picIslemler";
            this.picIslemler.Size = new System.Drawing.Size(114, 108);
            this.picIslemler.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIslemler.TabIndex = 32;
            this.picIslemler.TabStop = false;
            this.picIslemler.Visible = false;
            // 
            // lblSayac
            // 
            this.lblSayac.AutoSize = true;
            this.lblSayac.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblSayac.Location = new System.Drawing.Point(66, -8);
            this.lblSayac.Name = "lblSayac";
            this.lblSayac.Size = new System.Drawing.Size(0, 29);
            this.lblSayac.TabIndex = 33;
            // 
            // VerifoneMx915frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(1191, 579);
            this.Controls.Add(this.grpCihazBilgiler);
            this.Controls.Add(this.txtTumMesajlar);
            this.Controls.Add(this.lblAdminModGec);
            this.Controls.Add(this.btnAdminModGec);
            this.Controls.Add(this.lblIptal);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.lblKasiyerGiris);
            this.Controls.Add(this.btnKasiyerGiris);
            this.Controls.Add(this.lblZRaporAl);
            this.Controls.Add(this.lblModDegis);
            this.Controls.Add(this.lblEslesmeYap);
            this.Controls.Add(this.lblUygulamayiBaslat);
            this.Controls.Add(this.picIslemler);
            this.Controls.Add(this.btnZRaporAl);
            this.Controls.Add(this.lblSayac);
            this.Controls.Add(this.btnModDegis);
            this.Controls.Add(this.btnEslesmeYap);
            this.Controls.Add(this.btnUygulamaBaslat);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VerifoneMx915frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "VerifoneMx915frm";
            this.Text = "Verifone Mx915 Sihirbaz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VerifoneMx915frm_FormClosing);
            this.Load += new System.EventHandler(this.VerifoneMx915frm_Load);
            this.grpCihazBilgiler.ResumeLayout(false);
            this.grpCihazBilgiler.PerformLayout();
            this.pnlUsb.ResumeLayout(false);
            this.pnlUsb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOtomarikfrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVerifonefrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHizliSatisfrm)).EndInit();
            this.pnlEthernet.ResumeLayout(false);
            this.pnlEthernet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAnafrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIslemler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnEslesmeYap;
        private System.Windows.Forms.Button btnModDegis;
        private System.Windows.Forms.Button btnUygulamaBaslat;
        private System.Windows.Forms.Label lblUygulamayiBaslat;
        private System.Windows.Forms.Label lblEslesmeYap;
        private System.Windows.Forms.Label lblModDegis;
        private System.Windows.Forms.Button btnKasiyerGiris;
        private System.Windows.Forms.Label lblKasiyerGiris;
        private System.Windows.Forms.Button btnZRaporAl;
        private System.Windows.Forms.Label lblZRaporAl;
        private System.Windows.Forms.Button btnIptal;
        private System.Windows.Forms.Label lblIptal;
        private System.Windows.Forms.Button btnAdminModGec;
        private System.Windows.Forms.Label lblAdminModGec;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TextBox txtKasiyerSifre;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbKasiyerAd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPortNo;
        private System.Windows.Forms.TextBox txtIpAdres;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox txtTumMesajlar;
        private System.Windows.Forms.Button btnAyarlarKaydet;
        private System.Windows.Forms.GroupBox grpCihazBilgiler;
        private System.Windows.Forms.PictureBox picIslemler;
        private System.Windows.Forms.Label lblSayac;
        private System.Windows.Forms.RadioButton radioUsb;
        private System.Windows.Forms.RadioButton radioEthernet;
        private System.Windows.Forms.Panel pnlEthernet;
        private System.Windows.Forms.Panel pnlUsb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbUsbPort;
        private System.Windows.Forms.NumericUpDown numAnafrm;
        private System.Windows.Forms.NumericUpDown numOtomarikfrm;
        private System.Windows.Forms.NumericUpDown numVerifonefrm;
        private System.Windows.Forms.NumericUpDown numHizliSatisfrm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label sdfsa;
    }
}
