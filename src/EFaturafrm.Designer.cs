using Csharp_Elnovan_Muhasebe.Properties;

namespace Csharp_Elnovan_Muhasebe
{
    partial class EFaturafrm
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnGidenXmlIndir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGidenXmlIndir.ForeColor = System.Drawing.Color.White;
            this.btnGidenXmlIndir.Location = new System.Drawing.Point(459, 516);
            this.btnGidenXmlIndir.Name = "btnGidenXmlIndir";
            this.btnGidenXmlIndir.Size = new System.Drawing.Size(147, 32);
            this.btnGidenXmlIndir.TabIndex = 36;
            this.btnGidenXmlIndir.Text = "Xml İndir";
            this.btnGidenXmlIndir.UseVisualStyleBackColor = false;
            this.btnGidenXmlIndir.Click += new System.EventHandler(this.btnGidenXmlIndir_Click);
            // 
            // btnGidenTekrarGonder
            // 
            this.btnGidenTekrarGonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGidenTekrarGonder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGidenTekrarGonder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGidenTekrarGonder.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGidenTekrarGonder.ForeColor = System.Drawing.Color.White;
            this.btnGidenTekrarGonder.Location = new System.Drawing.Point(153, 516);
            this.btnGidenTekrarGonder.Name = "btnGidenTekrarGonder";
            this.btnGidenTekrarGonder.Size = new System.Drawing.Size(147, 32);
            this.btnGidenTekrarGonder.TabIndex = 27;
            this.btnGidenTekrarGonder.Text = "Tekrar Gönder";
            this.btnGidenTekrarGonder.UseVisualStyleBackColor = false;
            this.btnGidenTekrarGonder.Click += new System.EventHandler(this.btnGidenTekrarGonder_Click);
            // 
            // btnGidenEmailGonder
            // 
            this.btnGidenEmailGonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGidenEmailGonder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGidenEmailGonder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGidenEmailGonder.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGidenEmailGonder.ForeColor = System.Drawing.Color.White;
            this.btnGidenEmailGonder.Location = new System.Drawing.Point(153, 478);
            this.btnGidenEmailGonder.Name = "btnGidenEmailGonder";
            this.btnGidenEmailGonder.Size = new System.Drawing.Size(147, 32);
            this.btnGidenEmailGonder.TabIndex = 26;
            this.btnGidenEmailGonder.Text = "Email Gönder";
            this.btnGidenEmailGonder.UseVisualStyleBackColor = false;
            this.btnGidenEmailGonder.Click += new System.EventHandler(this.btnGidenEmailGonder_Click);
            // 
            // btnGidenYazdir
            // 
            this.btnGidenYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGidenYazdir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGidenYazdir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGidenYazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGidenYazdir.ForeColor = System.Drawing.Color.White;
            this.btnGidenYazdir.Location = new System.Drawing.Point(0, 478);
            this.btnGidenYazdir.Name = "btnGidenYazdir";
            this.btnGidenYazdir.Size = new System.Drawing.Size(147, 32);
            this.btnGidenYazdir.TabIndex = 23;
            this.btnGidenYazdir.Text = "Görüntüle";
            this.btnGidenYazdir.UseVisualStyleBackColor = false;
            this.btnGidenYazdir.Click += new System.EventHandler(this.btnGidenYazdir_Click);
            // 
            // btnGidenPDFIndir
            // 
            this.btnGidenPDFIndir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGidenPDFIndir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGidenPDFIndir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGidenPDFIndir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGidenPDFIndir.ForeColor = System.Drawing.Color.White;
            this.btnGidenPDFIndir.Location = new System.Drawing.Point(459, 478);
            this.btnGidenPDFIndir.Name = "btnGidenPDFIndir";
            this.btnGidenPDFIndir.Size = new System.Drawing.Size(147, 32);
            this.btnGidenPDFIndir.TabIndex = 18;
            this.btnGidenPDFIndir.Text = "Pdf İndir";
            this.btnGidenPDFIndir.UseVisualStyleBackColor = false;
            this.btnGidenPDFIndir.Click += new System.EventHandler(this.btnGidenPDFIndir_Click);
            // 
            // btnGidenLogKayitlari
            // 
            this.btnGidenLogKayitlari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGidenLogKayitlari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGidenLogKayitlari.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGidenLogKayitlari.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGidenLogKayitlari.ForeColor = System.Drawing.Color.White;
            this.btnGidenLogKayitlari.Location = new System.Drawing.Point(306, 478);
            this.btnGidenLogKayitlari.Name = "btnGidenLogKayitlari";
            this.btnGidenLogKayitlari.Size = new System.Drawing.Size(147, 32);
            this.btnGidenLogKayitlari.TabIndex = 17;
            this.btnGidenLogKayitlari.Text = "Log Kayıtları";
            this.btnGidenLogKayitlari.UseVisualStyleBackColor = false;
            this.btnGidenLogKayitlari.Click += new System.EventHandler(this.btnGidenLogKayitlari_Click);
            // 
            // lblGidenFaturaListesi
            // 
            this.lblGidenFaturaListesi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGidenFaturaListesi.AutoSize = true;
            this.lblGidenFaturaListesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGidenFaturaListesi.Location = new System.Drawing.Point(410, 1);
            this.lblGidenFaturaListesi.Name = "lblGidenFaturaListesi";
            this.lblGidenFaturaListesi.Size = new System.Drawing.Size(180, 16);
            this.lblGidenFaturaListesi.TabIndex = 16;
            this.lblGidenFaturaListesi.Text = "GİDEN FATURA LİSTESİ";
            // 
            // grpbGidenFaturaDetayliArama
            // 
            this.grpbGidenFaturaDetayliArama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.dtpGidensonFaturaTarihi);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.dtpGidenilkFaturaTarihi);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.cbGidenSenaryaTuru);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.cbGidenFaturaTipi);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.cbGidenFaturaDurumu);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.btnGidenAra);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.txtGidenGIBFaturaNo);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.txtGidenAliciVKNTCKO);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.txtGidenAliciUnvan);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.txtGidenETTN);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.label29);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.label30);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.label31);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.label33);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.label34);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.label36);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.label37);
            this.grpbGidenFaturaDetayliArama.Controls.Add(this.label38);
            this.grpbGidenFaturaDetayliArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpbGidenFaturaDetayliArama.Location = new System.Drawing.Point(3, 19);
            this.grpbGidenFaturaDetayliArama.Name = "grpbGidenFaturaDetayliArama";
            this.grpbGidenFaturaDetayliArama.Size = new System.Drawing.Size(994, 100);
            this.grpbGidenFaturaDetayliArama.TabIndex = 15;
            this.grpbGidenFaturaDetayliArama.TabStop = false;
            this.grpbGidenFaturaDetayliArama.Text = "Detaylı Arama";
            // 
            // dtpGidensonFaturaTarihi
            // 
            this.dtpGidensonFaturaTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpGidensonFaturaTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGidensonFaturaTarihi.Location = new System.Drawing.Point(536, 47);
            this.dtpGidensonFaturaTarihi.Name = "dtpGidensonFaturaTarihi";
            this.dtpGidensonFaturaTarihi.Size = new System.Drawing.Size(92, 21);
            this.dtpGidensonFaturaTarihi.TabIndex = 22;
            // 
            // dtpGidenilkFaturaTarihi
            // 
            this.dtpGidenilkFaturaTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpGidenilkFaturaTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGidenilkFaturaTarihi.Location = new System.Drawing.Point(438, 47);
            this.dtpGidenilkFaturaTarihi.Name = "dtpGidenilkFaturaTarihi";
            this.dtpGidenilkFaturaTarihi.Size = new System.Drawing.Size(92, 21);
            this.dtpGidenilkFaturaTarihi.TabIndex = 21;
            // 
            // cbGidenSenaryaTuru
            // 
            this.cbGidenSenaryaTuru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGidenSenaryaTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGidenSenaryaTuru.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGidenSenaryaTuru.FormattingEnabled = true;
            this.cbGidenSenaryaTuru.Items.AddRange(new object[] {
            "Hepsi",
            "e-Fatura",
            "e-Arşiv"});
            this.cbGidenSenaryaTuru.Location = new System.Drawing.Point(732, 44);
            this.cbGidenSenaryaTuru.Name = "cbGidenSenaryaTuru";
            this.cbGidenSenaryaTuru.Size = new System.Drawing.Size(200, 23);
            this.cbGidenSenaryaTuru.TabIndex = 20;
            // 
            // cbGidenFaturaTipi
            // 
            this.cbGidenFaturaTipi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGidenFaturaTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGidenFaturaTipi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGidenFaturaTipi.FormattingEnabled = true;
            this.cbGidenFaturaTipi.Items.AddRange(new object[] {
            "Hepsi",
            "SATIS",
            "ISTISNA",
            "TEVKIFAT"});
            this.cbGidenFaturaTipi.Location = new System.Drawing.Point(732, 70);
            this.cbGidenFaturaTipi.Name = "cbGidenFaturaTipi";
            this.cbGidenFaturaTipi.Size = new System.Drawing.Size(200, 23);
            this.cbGidenFaturaTipi.TabIndex = 19;
            // 
            // cbGidenFaturaDurumu
            // 
            this.cbGidenFaturaDurumu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGidenFaturaDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGidenFaturaDurumu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGidenFaturaDurumu.FormattingEnabled = true;
            this.cbGidenFaturaDurumu.Items.AddRange(new object[] {
            "Hepsi",
            "Kuyrukta",
            "İşleniyor",
            "GİB\'e İletildi",
            "Onaylandı",
            "Onay Bekliyor",
            "Reddedildi",
            "İade",
            "e-Arşiv iptal",
            "Hata",
            "İptal Edildi"});
            this.cbGidenFaturaDurumu.Location = new System.Drawing.Point(732, 18);
            this.cbGidenFaturaDurumu.Name = "cbGidenFaturaDurumu";
            this.cbGidenFaturaDurumu.Size = new System.Drawing.Size(200, 23);
            this.cbGidenFaturaDurumu.TabIndex = 18;
            // 
            // btnGidenAra
            // 
            this.btnGidenAra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGidenAra.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnGidenAra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGidenAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGidenAra.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnGidenAra.Location = new System.Drawing.Point(942, 17);
            this.btnGidenAra.Name = "btnGidenAra";
            this.btnGidenAra.Size = new System.Drawing.Size(46, 77);
            this.btnGidenAra.TabIndex = 14;
            this.btnGidenAra.Text = "ARA";
            this.btnGidenAra.UseVisualStyleBackColor = false;
            this.btnGidenAra.Click += new System.EventHandler(this.btnGidenAra_Click);
            // 
            // txtGidenGIBFaturaNo
            // 
            this.txtGidenGIBFaturaNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGidenGIBFaturaNo.Location = new System.Drawing.Point(438, 19);
            this.txtGidenGIBFaturaNo.Name = "txtGidenGIBFaturaNo";
            this.txtGidenGIBFaturaNo.Size = new System.Drawing.Size(190, 21);
            this.txtGidenGIBFaturaNo.TabIndex = 4;
            // 
            // txtGidenAliciVKNTCKO
            // 
            this.txtGidenAliciVKNTCKO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGidenAliciVKNTCKO.Location = new System.Drawing.Point(98, 71);
            this.txtGidenAliciVKNTCKO.Name = "txtGidenAliciVKNTCKO";
            this.txtGidenAliciVKNTCKO.Size = new System.Drawing.Size(200, 21);
            this.txtGidenAliciVKNTCKO.TabIndex = 3;
            // 
            // txtGidenAliciUnvan
            // 
            this.txtGidenAliciUnvan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGidenAliciUnvan.Location = new System.Drawing.Point(98, 45);
            this.txtGidenAliciUnvan.Name = "txtGidenAliciUnvan";
            this.txtGidenAliciUnvan.Size = new System.Drawing.Size(200, 21);
            this.txtGidenAliciUnvan.TabIndex = 2;
            // 
            // txtGidenETTN
            // 
            this.txtGidenETTN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGidenETTN.Location = new System.Drawing.Point(98, 19);
            this.txtGidenETTN.Name = "txtGidenETTN";
            this.txtGidenETTN.Size = new System.Drawing.Size(200, 21);
            this.txtGidenETTN.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(306, 48);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(79, 15);
            this.label29.TabIndex = 0;
            this.label29.Text = "Fatura Tarihi:";
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(638, 73);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(68, 15);
            this.label30.TabIndex = 0;
            this.label30.Text = "Fatura Tipi:";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(638, 47);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(83, 15);
            this.label31.TabIndex = 0;
            this.label31.Text = "Senaryo Türü:";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(638, 22);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(93, 15);
            this.label33.TabIndex = 0;
            this.label33.Text = "Fatura Durumu:";
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(306, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(134, 15);
            this.label34.TabIndex = 0;
            this.label34.Text = "GİB(RESMİ) Fatura No:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(7, 74);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(94, 15);
            this.label36.TabIndex = 0;
            this.label36.Text = "Alıcı VKN/TCKN:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(7, 48);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(70, 15);
            this.label37.TabIndex = 0;
            this.label37.Text = "Alıcı Ünvan:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(7, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 15);
            this.label38.TabIndex = 0;
            this.label38.Text = "ETTN:";
            // 
            // lblGidenFaturaSayisi
            // 
            this.lblGidenFaturaSayisi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblGidenFaturaSayisi.AutoSize = true;
            this.lblGidenFaturaSayisi.Location = new System.Drawing.Point(863, 475);
            this.lblGidenFaturaSayisi.Name = "lblGidenFaturaSayisi";
            this.lblGidenFaturaSayisi.Size = new System.Drawing.Size(107, 13);
            this.lblGidenFaturaSayisi.TabIndex = 14;
            this.lblGidenFaturaSayisi.Text = "Giden Fatura Sayısı : ";
            // 
            // dgvGidenFaturalar
            // 
            this.dgvGidenFaturalar.AllowDrop = true;
            this.dgvGidenFaturalar.AllowUserToAddRows = false;
            this.dgvGidenFaturalar.AllowUserToDeleteRows = false;
            this.dgvGidenFaturalar.AllowUserToOrderColumns = true;
            this.dgvGidenFaturalar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGidenFaturalar.BackgroundColor = System.Drawing.Color.Linen;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGidenFaturalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGidenFaturalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGidenFaturalar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGidenFaturalar.Location = new System.Drawing.Point(0, 125);
            this.dgvGidenFaturalar.MultiSelect = false;
            this.dgvGidenFaturalar.Name = "dgvGidenFaturalar";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGidenFaturalar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGidenFaturalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGidenFaturalar.Size = new System.Drawing.Size(1000, 347);
            this.dgvGidenFaturalar.TabIndex = 12;
            this.dgvGidenFaturalar.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGidenFaturalar_CellMouseDown);
            this.dgvGidenFaturalar.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGidenFaturalar_RowEnter);
            // 
            // tpGelenFaturalar
            // 
            this.tpGelenFaturalar.BackColor = System.Drawing.Color.Linen;
            this.tpGelenFaturalar.Controls.Add(this.btnGelenFaturaIceriKaydet);
            this.tpGelenFaturalar.Controls.Add(this.pbGelen);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenRapor);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenExceleAktar);
            this.tpGelenFaturalar.Controls.Add(this.pctbGelen);
            this.tpGelenFaturalar.Controls.Add(this.label15);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenXmlIndir);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenOkunduIsaretle);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenYazdir);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenReddet);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenOnayla);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenPDFIndir);
            this.tpGelenFaturalar.Controls.Add(this.btnGelenLogKayitlari);
            this.tpGelenFaturalar.Controls.Add(this.lblGelenFaturaListesi);
            this.tpGelenFaturalar.Controls.Add(this.grpbGelenFaturaDetayliArama);
            this.tpGelenFaturalar.Controls.Add(this.lblGelenFaturaSayisi);
            this.tpGelenFaturalar.Controls.Add(this.dgvGelenFaturalar);
            this.tpGelenFaturalar.Location = new System.Drawing.Point(4, 14);
            this.tpGelenFaturalar.Name = "tpGelenFaturalar";
            this.tpGelenFaturalar.Size = new System.Drawing.Size(1000, 585);
            this.tpGelenFaturalar.TabIndex = 2;
            this.tpGelenFaturalar.Text = "GELEN FATURALAR";
            // 
            // btnGelenFaturaIceriKaydet
            // 
            this.btnGelenFaturaIceriKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenFaturaIceriKaydet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenFaturaIceriKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenFaturaIceriKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenFaturaIceriKaydet.ForeColor = System.Drawing.Color.White;
            this.btnGelenFaturaIceriKaydet.Location = new System.Drawing.Point(0, 516);
            this.btnGelenFaturaIceriKaydet.Name = "btnGelenFaturaIceriKaydet";
            this.btnGelenFaturaIceriKaydet.Size = new System.Drawing.Size(147, 32);
            this.btnGelenFaturaIceriKaydet.TabIndex = 69;
            this.btnGelenFaturaIceriKaydet.Text = "Kaydet";
            this.btnGelenFaturaIceriKaydet.UseVisualStyleBackColor = false;
            this.btnGelenFaturaIceriKaydet.Click += new System.EventHandler(this.btnGelenFaturaIceriKaydet_Click);
            // 
            // pbGelen
            // 
            this.pbGelen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbGelen.Location = new System.Drawing.Point(0, 552);
            this.pbGelen.Name = "pbGelen";
            this.pbGelen.Size = new System.Drawing.Size(1000, 23);
            this.pbGelen.TabIndex = 68;
            this.pbGelen.Visible = false;
            // 
            // btnGelenRapor
            // 
            this.btnGelenRapor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenRapor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenRapor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenRapor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenRapor.ForeColor = System.Drawing.Color.White;
            this.btnGelenRapor.Location = new System.Drawing.Point(306, 516);
            this.btnGelenRapor.Name = "btnGelenRapor";
            this.btnGelenRapor.Size = new System.Drawing.Size(147, 32);
            this.btnGelenRapor.TabIndex = 67;
            this.btnGelenRapor.Text = "Rapor";
            this.btnGelenRapor.UseVisualStyleBackColor = false;
            this.btnGelenRapor.Click += new System.EventHandler(this.btnGelenRapor_Click);
            // 
            // btnGelenExceleAktar
            // 
            this.btnGelenExceleAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenExceleAktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenExceleAktar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenExceleAktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenExceleAktar.ForeColor = System.Drawing.Color.White;
            this.btnGelenExceleAktar.Location = new System.Drawing.Point(612, 478);
            this.btnGelenExceleAktar.Name = "btnGelenExceleAktar";
            this.btnGelenExceleAktar.Size = new System.Drawing.Size(147, 32);
            this.btnGelenExceleAktar.TabIndex = 66;
            this.btnGelenExceleAktar.Text = "Excel\'e Aktar";
            this.btnGelenExceleAktar.UseVisualStyleBackColor = false;
            this.btnGelenExceleAktar.Click += new System.EventHandler(this.btnGelenExceleAktar_Click);
            // 
            // pctbGelen
            // 
            this.pctbGelen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pctbGelen.BackColor = System.Drawing.Color.White;
            this.pctbGelen.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.IslemYapiliyor1;
            this.pctbGelen.Location = new System.Drawing.Point(475, 262);
            this.pctbGelen.Name = "pctbGelen";
            this.pctbGelen.Size = new System.Drawing.Size(50, 50);
            this.pctbGelen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctbGelen.TabIndex = 64;
            this.pctbGelen.TabStop = false;
            this.pctbGelen.Visible = false;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 552);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(695, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "Not: Serverden arama yapılacağı zaman sadece okunmayanlar ve onay bekleyenleri çe" +
    "kebilirsiniz. Ünvana ve diğerlerine göre arama yapamazsınız";
            // 
            // btnGelenXmlIndir
            // 
            this.btnGelenXmlIndir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenXmlIndir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenXmlIndir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenXmlIndir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenXmlIndir.ForeColor = System.Drawing.Color.White;
            this.btnGelenXmlIndir.Location = new System.Drawing.Point(459, 516);
            this.btnGelenXmlIndir.Name = "btnGelenXmlIndir";
            this.btnGelenXmlIndir.Size = new System.Drawing.Size(147, 32);
            this.btnGelenXmlIndir.TabIndex = 35;
            this.btnGelenXmlIndir.Text = "Xml İndir";
            this.btnGelenXmlIndir.UseVisualStyleBackColor = false;
            this.btnGelenXmlIndir.Click += new System.EventHandler(this.btnGelenXmlIndir_Click);
            // 
            // btnGelenOkunduIsaretle
            // 
            this.btnGelenOkunduIsaretle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenOkunduIsaretle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenOkunduIsaretle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenOkunduIsaretle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenOkunduIsaretle.ForeColor = System.Drawing.Color.White;
            this.btnGelenOkunduIsaretle.Location = new System.Drawing.Point(0, 478);
            this.btnGelenOkunduIsaretle.Name = "btnGelenOkunduIsaretle";
            this.btnGelenOkunduIsaretle.Size = new System.Drawing.Size(147, 32);
            this.btnGelenOkunduIsaretle.TabIndex = 34;
            this.btnGelenOkunduIsaretle.Text = "Görüntüle";
            this.btnGelenOkunduIsaretle.UseVisualStyleBackColor = false;
            this.btnGelenOkunduIsaretle.Click += new System.EventHandler(this.btnGelenOkunduIsaretle_Click);
            // 
            // btnGelenYazdir
            // 
            this.btnGelenYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenYazdir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenYazdir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenYazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenYazdir.ForeColor = System.Drawing.Color.White;
            this.btnGelenYazdir.Location = new System.Drawing.Point(612, 516);
            this.btnGelenYazdir.Name = "btnGelenYazdir";
            this.btnGelenYazdir.Size = new System.Drawing.Size(147, 32);
            this.btnGelenYazdir.TabIndex = 33;
            this.btnGelenYazdir.Text = "Yazdır";
            this.btnGelenYazdir.UseVisualStyleBackColor = false;
            this.btnGelenYazdir.Visible = false;
            this.btnGelenYazdir.Click += new System.EventHandler(this.btnGelenYazdir_Click);
            // 
            // btnGelenReddet
            // 
            this.btnGelenReddet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenReddet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenReddet.Enabled = false;
            this.btnGelenReddet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenReddet.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenReddet.ForeColor = System.Drawing.Color.White;
            this.btnGelenReddet.Location = new System.Drawing.Point(153, 516);
            this.btnGelenReddet.Name = "btnGelenReddet";
            this.btnGelenReddet.Size = new System.Drawing.Size(147, 32);
            this.btnGelenReddet.TabIndex = 32;
            this.btnGelenReddet.Text = "Reddet";
            this.btnGelenReddet.UseVisualStyleBackColor = false;
            this.btnGelenReddet.Click += new System.EventHandler(this.btnGelenReddet_Click);
            // 
            // btnGelenOnayla
            // 
            this.btnGelenOnayla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenOnayla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenOnayla.Enabled = false;
            this.btnGelenOnayla.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenOnayla.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenOnayla.ForeColor = System.Drawing.Color.White;
            this.btnGelenOnayla.Location = new System.Drawing.Point(153, 478);
            this.btnGelenOnayla.Name = "btnGelenOnayla";
            this.btnGelenOnayla.Size = new System.Drawing.Size(147, 32);
            this.btnGelenOnayla.TabIndex = 31;
            this.btnGelenOnayla.Text = "Onayla";
            this.btnGelenOnayla.UseVisualStyleBackColor = false;
            this.btnGelenOnayla.Click += new System.EventHandler(this.btnGelenOnayla_Click);
            // 
            // btnGelenPDFIndir
            // 
            this.btnGelenPDFIndir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenPDFIndir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenPDFIndir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenPDFIndir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGelenPDFIndir.ForeColor = System.Drawing.Color.White;
            this.btnGelenPDFIndir.Location = new System.Drawing.Point(459, 478);
            this.btnGelenPDFIndir.Name = "btnGelenPDFIndir";
            this.btnGelenPDFIndir.Size = new System.Drawing.Size(147, 32);
            this.btnGelenPDFIndir.TabIndex = 28;
            this.btnGelenPDFIndir.Text = "Pdf İndir";
            this.btnGelenPDFIndir.UseVisualStyleBackColor = false;
            this.btnGelenPDFIndir.Click += new System.EventHandler(this.btnGelenPDFIndir_Click);
            // 
            // btnGelenLogKayitlari
            // 
            this.btnGelenLogKayitlari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGelenLogKayitlari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(141)))), ((int)(((byte)(188)))));
            this.btnGelenLogKayitlari.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGelenLogKayitlari.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGelenLogKayitlari.ForeColor = System.Drawing.Color.White;
            this.btnGelenLogKayitlari.Location = new System.Drawing.Point(306, 478);
            this.btnGelenLogKayitlari.Name = "btnGelenLogKayitlari";
            this.btnGelenLogKayitlari.Size = new System.Drawing.Size(147, 32);
            this.btnGelenLogKayitlari.TabIndex = 27;
            this.btnGelenLogKayitlari.Text = "Log Kayıtları";
            this.btnGelenLogKayitlari.UseVisualStyleBackColor = false;
            this.btnGelenLogKayitlari.Click += new System.EventHandler(this.btnGelenLogKayitlari_Click);
            // 
            // lblGelenFaturaListesi
            // 
            this.lblGelenFaturaListesi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGelenFaturaListesi.AutoSize = true;
            this.lblGelenFaturaListesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGelenFaturaListesi.Location = new System.Drawing.Point(409, 1);
            this.lblGelenFaturaListesi.Name = "lblGelenFaturaListesi";
            this.lblGelenFaturaListesi.Size = new System.Drawing.Size(183, 16);
            this.lblGelenFaturaListesi.TabIndex = 12;
            this.lblGelenFaturaListesi.Text = "GELEN FATURA LİSTESİ";
            // 
            // grpbGelenFaturaDetayliArama
            // 
            this.grpbGelenFaturaDetayliArama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.chbkPortalAra);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.dtpGelensonFaturaTarihi);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.dtpGelenilkFaturaTarihi);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.chbkIsNew);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.cbGelenFaturaTipi);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.cbGelenFaturaDurumu);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.btnGelenAra);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.txtGelenGIBFaturaNo);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.txtGelenAliciVKNTCKO);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.txtGelenAliciUnvan);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.txtGelenETTN);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.label20);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.label26);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.label23);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.label19);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.label14);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.label13);
            this.grpbGelenFaturaDetayliArama.Controls.Add(this.lblETTN);
            this.grpbGelenFaturaDetayliArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpbGelenFaturaDetayliArama.Location = new System.Drawing.Point(3, 19);
            this.grpbGelenFaturaDetayliArama.Name = "grpbGelenFaturaDetayliArama";
            this.grpbGelenFaturaDetayliArama.Size = new System.Drawing.Size(994, 100);
            this.grpbGelenFaturaDetayliArama.TabIndex = 11;
            this.grpbGelenFaturaDetayliArama.TabStop = false;
            this.grpbGelenFaturaDetayliArama.Text = "Detaylı Arama";
            // 
            // chbkPortalAra
            // 
            this.chbkPortalAra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbkPortalAra.AutoSize = true;
            this.chbkPortalAra.Location = new System.Drawing.Point(832, 75);
            this.chbkPortalAra.Name = "chbkPortalAra";
            this.chbkPortalAra.Size = new System.Drawing.Size(100, 19);
            this.chbkPortalAra.TabIndex = 21;
            this.chbkPortalAra.Text = "Portaldan Ara";
            this.chbkPortalAra.UseVisualStyleBackColor = true;
            this.chbkPortalAra.CheckedChanged += new System.EventHandler(this.chbkPortalAra_CheckedChanged);
            // 
            // dtpGelensonFaturaTarihi
            // 
            this.dtpGelensonFaturaTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpGelensonFaturaTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGelensonFaturaTarihi.Location = new System.Drawing.Point(536, 47);
            this.dtpGelensonFaturaTarihi.Name = "dtpGelensonFaturaTarihi";
            this.dtpGelensonFaturaTarihi.Size = new System.Drawing.Size(92, 21);
            this.dtpGelensonFaturaTarihi.TabIndex = 20;
            // 
            // dtpGelenilkFaturaTarihi
            // 
            this.dtpGelenilkFaturaTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpGelenilkFaturaTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGelenilkFaturaTarihi.Location = new System.Drawing.Point(438, 47);
            this.dtpGelenilkFaturaTarihi.Name = "dtpGelenilkFaturaTarihi";
            this.dtpGelenilkFaturaTarihi.Size = new System.Drawing.Size(92, 21);
            this.dtpGelenilkFaturaTarihi.TabIndex = 19;
            // 
            // chbkIsNew
            // 
            this.chbkIsNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbkIsNew.AutoSize = true;
            this.chbkIsNew.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbkIsNew.ForeColor = System.Drawing.Color.Black;
            this.chbkIsNew.Location = new System.Drawing.Point(641, 75);
            this.chbkIsNew.Name = "chbkIsNew";
            this.chbkIsNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbkIsNew.Size = new System.Drawing.Size(148, 19);
            this.chbkIsNew.TabIndex = 18;
            this.chbkIsNew.Text = "Okunmayanları Göster";
            this.chbkIsNew.UseVisualStyleBackColor = true;
            this.chbkIsNew.CheckedChanged += new System.EventHandler(this.chbkIsNew_CheckedChanged);
            // 
            // cbGelenFaturaTipi
            // 
            this.cbGelenFaturaTipi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGelenFaturaTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGelenFaturaTipi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGelenFaturaTipi.FormattingEnabled = true;
            this.cbGelenFaturaTipi.Items.AddRange(new object[] {
            "Hepsi",
            "SATIS",
            "IADE",
            "TEVKIFAT",
            "ISTISNA",
            "OZEL MATRAH",
            "IHRAC KAYITLI"});
            this.cbGelenFaturaTipi.Location = new System.Drawing.Point(732, 44);
            this.cbGelenFaturaTipi.Name = "cbGelenFaturaTipi";
            this.cbGelenFaturaTipi.Size = new System.Drawing.Size(200, 23);
            this.cbGelenFaturaTipi.TabIndex = 17;
            // 
            // cbGelenFaturaDurumu
            // 
            this.cbGelenFaturaDurumu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGelenFaturaDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGelenFaturaDurumu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbGelenFaturaDurumu.FormattingEnabled = true;
            this.cbGelenFaturaDurumu.Items.AddRange(new object[] {
            "Hepsi",
            "Kuyrukta",
            "İşleniyor",
            "GİB\'e Gönderildi",
            "Onay Bekliyor",
            "Onaylandı",
            "Reddedildi",
            "İade",
            "e-Arşiv İptal",
            "Hata"});
            this.cbGelenFaturaDurumu.Location = new System.Drawing.Point(732, 18);
            this.cbGelenFaturaDurumu.Name = "cbGelenFaturaDurumu";
            this.cbGelenFaturaDurumu.Size = new System.Drawing.Size(200, 23);
            this.cbGelenFaturaDurumu.TabIndex = 16;
            // 
            // btnGelenAra
            // 
            this.btnGelenAra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGelenAra.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnGelenAra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGelenAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGelenAra.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnGelenAra.Location = new System.Drawing.Point(942, 17);
            this.btnGelenAra.Name = "btnGelenAra";
            this.btnGelenAra.Size = new System.Drawing.Size(46, 77);
            this.btnGelenAra.TabIndex = 14;
            this.btnGelenAra.Text = "ARA";
            this.btnGelenAra.UseVisualStyleBackColor = false;
            this.btnGelenAra.Click += new System.EventHandler(this.btnGelenAra_Click);
            // 
            // txtGelenGIBFaturaNo
            // 
            this.txtGelenGIBFaturaNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGelenGIBFaturaNo.Location = new System.Drawing.Point(438, 19);
            this.txtGelenGIBFaturaNo.Name = "txtGelenGIBFaturaNo";
            this.txtGelenGIBFaturaNo.Size = new System.Drawing.Size(190, 21);
            this.txtGelenGIBFaturaNo.TabIndex = 4;
            // 
            // txtGelenAliciVKNTCKO
            // 
            this.txtGelenAliciVKNTCKO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGelenAliciVKNTCKO.Location = new System.Drawing.Point(98, 71);
            this.txtGelenAliciVKNTCKO.Name = "txtGelenAliciVKNTCKO";
            this.txtGelenAliciVKNTCKO.Size = new System.Drawing.Size(200, 21);
            this.txtGelenAliciVKNTCKO.TabIndex = 3;
            // 
            // txtGelenAliciUnvan
            // 
            this.txtGelenAliciUnvan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGelenAliciUnvan.Location = new System.Drawing.Point(98, 45);
            this.txtGelenAliciUnvan.Name = "txtGelenAliciUnvan";
            this.txtGelenAliciUnvan.Size = new System.Drawing.Size(200, 21);
            this.txtGelenAliciUnvan.TabIndex = 2;
            // 
            // txtGelenETTN
            // 
            this.txtGelenETTN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGelenETTN.Location = new System.Drawing.Point(98, 19);
            this.txtGelenETTN.Name = "txtGelenETTN";
            this.txtGelenETTN.Size = new System.Drawing.Size(200, 21);
            this.txtGelenETTN.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(306, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 15);
            this.label20.TabIndex = 0;
            this.label20.Text = "Fatura Tarihi:";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(638, 48);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 15);
            this.label26.TabIndex = 0;
            this.label26.Text = "Fatura Tipi:";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(638, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 15);
            this.label23.TabIndex = 0;
            this.label23.Text = "Fatura Durumu:";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(306, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(134, 15);
            this.label19.TabIndex = 0;
            this.label19.Text = "GİB(RESMİ) Fatura No:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.TabIndex = 0;
            this.label14.Text = "Alıcı VKN/TCKN:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "Alıcı Ünvan:";
            // 
            // lblETTN
            // 
            this.lblETTN.AutoSize = true;
            this.lblETTN.ForeColor = System.Drawing.Color.Black;
            this.lblETTN.Location = new System.Drawing.Point(7, 22);
            this.lblETTN.Name = "lblETTN";
            this.lblETTN.Size = new System.Drawing.Size(41, 15);
            this.lblETTN.TabIndex = 0;
            this.lblETTN.Text = "ETTN:";
            // 
            // lblGelenFaturaSayisi
            // 
            this.lblGelenFaturaSayisi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblGelenFaturaSayisi.AutoSize = true;
            this.lblGelenFaturaSayisi.Location = new System.Drawing.Point(832, 475);
            this.lblGelenFaturaSayisi.Name = "lblGelenFaturaSayisi";
            this.lblGelenFaturaSayisi.Size = new System.Drawing.Size(107, 13);
            this.lblGelenFaturaSayisi.TabIndex = 10;
            this.lblGelenFaturaSayisi.Text = "Gelen Fatura Sayısı : ";
            // 
            // dgvGelenFaturalar
            // 
            this.dgvGelenFaturalar.AllowDrop = true;
            this.dgvGelenFaturalar.AllowUserToAddRows = false;
            this.dgvGelenFaturalar.AllowUserToDeleteRows = false;
            this.dgvGelenFaturalar.AllowUserToOrderColumns = true;
            this.dgvGelenFaturalar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGelenFaturalar.BackgroundColor = System.Drawing.Color.Linen;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGelenFaturalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGelenFaturalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGelenFaturalar.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGelenFaturalar.Location = new System.Drawing.Point(0, 125);
            this.dgvGelenFaturalar.MultiSelect = false;
            this.dgvGelenFaturalar.Name = "dgvGelenFaturalar";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGelenFaturalar.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGelenFaturalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGelenFaturalar.Size = new System.Drawing.Size(1000, 347);
            this.dgvGelenFaturalar.TabIndex = 8;
            this.dgvGelenFaturalar.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGelenFaturalar_CellMouseDown);
            this.dgvGelenFaturalar.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGelenFaturalar_RowEnter);
            // 
            // tpMukellefListesi
            // 
            this.tpMukellefListesi.BackColor = System.Drawing.Color.Linen;
            this.tpMukellefListesi.Controls.Add(this.label52);
            this.tpMukellefListesi.Controls.Add(this.btnMukellefListele);
            this.tpMukellefListesi.Controls.Add(this.lblMukellefKontrolu);
            this.tpMukellefListesi.Controls.Add(this.btnMukellefSorgula);
            this.tpMukellefListesi.Controls.Add(this.txtVKN);
            this.tpMukellefListesi.Controls.Add(this.label17);
            this.tpMukellefListesi.Controls.Add(this.dgvMükellefListesi);
            this.tpMukellefListesi.Location = new System.Drawing.Point(4, 14);
            this.tpMukellefListesi.Name = "tpMukellefListesi";
            this.tpMukellefListesi.Size = new System.Drawing.Size(1000, 585);
            this.tpMukellefListesi.TabIndex = 3;
            this.tpMukellefListesi.Text = "MÜKELLEF LİSTESİ";
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label52.Location = new System.Drawing.Point(428, 1);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(145, 16);
            this.label52.TabIndex = 9;
            this.label52.Text = "MÜKELLEF LİSTESİ";
            // 
            // btnMukellefListele
            // 
            this.btnMukellefListele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMukellefListele.Location = new System.Drawing.Point(859, 538);
            this.btnMukellefListele.Name = "btnMukellefListele";
            this.btnMukellefListele.Size = new System.Drawing.Size(133, 23);
            this.btnMukellefListele.TabIndex = 8;
            this.btnMukellefListele.Text = "Mükellef listele";
            this.btnMukellefListele.UseVisualStyleBackColor = true;
            this.btnMukellefListele.Click += new System.EventHandler(this.btnMukellefListele_Click);
            // 
            // lblMukellefKontrolu
            // 
            this.lblMukellefKontrolu.AutoSize = true;
            this.lblMukellefKontrolu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMukellefKontrolu.Location = new System.Drawing.Point(526, 22);
            this.lblMukellefKontrolu.Name = "lblMukellefKontrolu";
            this.lblMukellefKontrolu.Size = new System.Drawing.Size(47, 16);
            this.lblMukellefKontrolu.TabIndex = 7;
            this.lblMukellefKontrolu.Text = "Durum";
            // 
            // btnMukellefSorgula
            // 
            this.btnMukellefSorgula.Location = new System.Drawing.Point(418, 19);
            this.btnMukellefSorgula.Name = "btnMukellefSorgula";
            this.btnMukellefSorgula.Size = new System.Drawing.Size(102, 23);
            this.btnMukellefSorgula.TabIndex = 6;
            this.btnMukellefSorgula.Text = "Mükellef Kontrolü";
            this.btnMukellefSorgula.UseVisualStyleBackColor = true;
            this.btnMukellefSorgula.Click += new System.EventHandler(this.btnMukellefSorgula_Click);
            // 
            // txtVKN
            // 
            this.txtVKN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtVKN.Location = new System.Drawing.Point(228, 19);
            this.txtVKN.Name = "txtVKN";
            this.txtVKN.Size = new System.Drawing.Size(184, 22);
            this.txtVKN.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label17.Location = new System.Drawing.Point(3, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(219, 16);
            this.label17.TabIndex = 4;
            this.label17.Text = "Mükellef Sorgula (Vergi Kimlik No) : ";
            // 
            // dgvMükellefListesi
            // 
            this.dgvMükellefListesi.AllowDrop = true;
            this.dgvMükellefListesi.AllowUserToAddRows = false;
            this.dgvMükellefListesi.AllowUserToDeleteRows = false;
            this.dgvMükellefListesi.AllowUserToOrderColumns = true;
            this.dgvMükellefListesi.AllowUserToResizeColumns = false;
            this.dgvMükellefListesi.AllowUserToResizeRows = false;
            this.dgvMükellefListesi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMükellefListesi.BackgroundColor = System.Drawing.Color.Linen;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMükellefListesi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvMükellefListesi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMükellefListesi.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvMükellefListesi.Location = new System.Drawing.Point(0, 47);
            this.dgvMükellefListesi.Name = "dgvMükellefListesi";
            this.dgvMükellefListesi.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMükellefListesi.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvMükellefListesi.Size = new System.Drawing.Size(1000, 485);
            this.dgvMükellefListesi.TabIndex = 0;
            // 
            // tpAyarlar
            // 
            this.tpAyarlar.BackColor = System.Drawing.Color.Linen;
            this.tpAyarlar.Controls.Add(this.tbcAyarlar);
            this.tpAyarlar.Location = new System.Drawing.Point(4, 14);
            this.tpAyarlar.Name = "tpAyarlar";
            this.tpAyarlar.Size = new System.Drawing.Size(1000, 585);
            this.tpAyarlar.TabIndex = 4;
            this.tpAyarlar.Text = "AYARLAR";
            // 
            // tbcAyarlar
            // 
            this.tbcAyarlar.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbcAyarlar.Controls.Add(this.tbcFirmaBilgileri);
            this.tbcAyarlar.Controls.Add(this.tbcGenelAyarlar);
            this.tbcAyarlar.Controls.Add(this.tabPage1);
            this.tbcAyarlar.Controls.Add(this.tabPage2);
            this.tbcAyarlar.Location = new System.Drawing.Point(2, 3);
            this.tbcAyarlar.Name = "tbcAyarlar";
            this.tbcAyarlar.SelectedIndex = 0;
            this.tbcAyarlar.Size = new System.Drawing.Size(998, 579);
            this.tbcAyarlar.TabIndex = 0;
            // 
            // tbcFirmaBilgileri
            // 
            this.tbcFirmaBilgileri.BackColor = System.Drawing.Color.Linen;
            this.tbcFirmaBilgileri.Controls.Add(this.grbGondericiBilgileri);
            this.tbcFirmaBilgileri.Location = new System.Drawing.Point(4, 25);
            this.tbcFirmaBilgileri.Name = "tbcFirmaBilgileri";
            this.tbcFirmaBilgileri.Padding = new System.Windows.Forms.Padding(3);
            this.tbcFirmaBilgileri.Size = new System.Drawing.Size(990, 550);
            this.tbcFirmaBilgileri.TabIndex = 0;
            this.tbcFirmaBilgileri.Text = "Firma Bilgileri";
            // 
            // grbGondericiBilgileri
            // 
            this.grbGondericiBilgileri.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
