namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Faturafrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewRow dataGridViewRow1 = new System.Windows.Forms.DataGridViewRow();
            btnYeniSatisFaturasi = new System.Windows.Forms.Button();
            btnYeniAlisFaturasi = new System.Windows.Forms.Button();
            btnFaturaSil = new System.Windows.Forms.Button();
            btnFaturaBas = new System.Windows.Forms.Button();
            btnMakbuzBas = new System.Windows.Forms.Button();
            btnRaporAl = new System.Windows.Forms.Button();
            btnYeniIrsaliye = new System.Windows.Forms.Button();
            btnIrsaliyeFaturalandir = new System.Windows.Forms.Button();
            btnCikis = new System.Windows.Forms.Button();
            btnIrsaliyeYazdir = new System.Windows.Forms.Button();
            btnFaturaDuzelt = new System.Windows.Forms.Button();
            lblFaturaSayisi = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnFaturaIptalEt = new System.Windows.Forms.Button();
            grbDoviz = new System.Windows.Forms.GroupBox();
            rdbEURO = new System.Windows.Forms.RadioButton();
            rdbDOLAR = new System.Windows.Forms.RadioButton();
            rdbTL = new System.Windows.Forms.RadioButton();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            evrağıGösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evrakYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            linkYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evrağıSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bilgiFişiBasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            txtAraFaturaTuru = new System.Windows.Forms.TextBox();
            txtAraFaturaAciklama = new System.Windows.Forms.TextBox();
            txtAraFaturaNo = new System.Windows.Forms.TextBox();
            txtAraFaturaOdemeSekli = new System.Windows.Forms.TextBox();
            txtAraFaturaGenelToplam = new System.Windows.Forms.TextBox();
            txtAraFaturaUnvan = new System.Windows.Forms.TextBox();
            btnFaturaKopyala = new System.Windows.Forms.Button();
            txtAraFaturaAraToplam = new System.Windows.Forms.TextBox();
            txtAraFaturaKdv = new System.Windows.Forms.TextBox();
            btnFaturaBirlestir = new System.Windows.Forms.Button();
            txtBasitArama = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            gbYazdir = new System.Windows.Forms.GroupBox();
            btnMustahsilBas = new System.Windows.Forms.Button();
            btnBilgiFisiBas = new System.Windows.Forms.Button();
            btnAlisIrsaliyesi = new System.Windows.Forms.Button();
            txtAraFaturaTarih = new System.Windows.Forms.TextBox();
            btnFaturaDgvAyarla = new System.Windows.Forms.PictureBox();
            btnGiderIsle = new System.Windows.Forms.Button();
            dgvFaturalar = new ucFiltreliDataGridView();
            grbDoviz.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            gbYazdir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnFaturaDgvAyarla).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvFaturalar).BeginInit();
            SuspendLayout();
            // 
            // btnYeniSatisFaturasi
            // 
            btnYeniSatisFaturasi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnYeniSatisFaturasi.BackColor = System.Drawing.Color.SteelBlue;
            btnYeniSatisFaturasi.FlatAppearance.BorderSize = 0;
            btnYeniSatisFaturasi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnYeniSatisFaturasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnYeniSatisFaturasi.ForeColor = System.Drawing.Color.White;
            btnYeniSatisFaturasi.Location = new System.Drawing.Point(831, 72);
            btnYeniSatisFaturasi.Name = "btnYeniSatisFaturasi";
            btnYeniSatisFaturasi.Size = new System.Drawing.Size(176, 35);
            btnYeniSatisFaturasi.TabIndex = 3;
            btnYeniSatisFaturasi.Tag = "btnFaturafrmbtnYeniSatisFaturasi";
            btnYeniSatisFaturasi.Text = "YENİ SATIŞ FATURASI (F1)";
            btnYeniSatisFaturasi.UseVisualStyleBackColor = false;
            btnYeniSatisFaturasi.Click += btnYeniSatisFaturasi_Click;
            // 
            // btnYeniAlisFaturasi
            // 
            btnYeniAlisFaturasi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnYeniAlisFaturasi.BackColor = System.Drawing.Color.SteelBlue;
            btnYeniAlisFaturasi.FlatAppearance.BorderSize = 0;
            btnYeniAlisFaturasi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnYeniAlisFaturasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnYeniAlisFaturasi.ForeColor = System.Drawing.Color.White;
            btnYeniAlisFaturasi.Location = new System.Drawing.Point(831, 113);
            btnYeniAlisFaturasi.Name = "btnYeniAlisFaturasi";
            btnYeniAlisFaturasi.Size = new System.Drawing.Size(176, 35);
            btnYeniAlisFaturasi.TabIndex = 4;
            btnYeniAlisFaturasi.Tag = "btnFaturafrmbtnYeniAlisFaturasi";
            btnYeniAlisFaturasi.Text = "YENİ ALIŞ FATURASI (F2)";
            btnYeniAlisFaturasi.UseVisualStyleBackColor = false;
            btnYeniAlisFaturasi.Click += btnYeniAlisFaturasi_Click;
            // 
            // btnFaturaSil
            // 
            btnFaturaSil.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFaturaSil.BackColor = System.Drawing.Color.SteelBlue;
            btnFaturaSil.FlatAppearance.BorderSize = 0;
            btnFaturaSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFaturaSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnFaturaSil.ForeColor = System.Drawing.Color.White;
            btnFaturaSil.Location = new System.Drawing.Point(831, 236);
            btnFaturaSil.Name = "btnFaturaSil";
            btnFaturaSil.Size = new System.Drawing.Size(176, 35);
            btnFaturaSil.TabIndex = 7;
            btnFaturaSil.Tag = "btnFaturafrmbtnFaturaSil";
            btnFaturaSil.Text = "FATURA SİL";
            btnFaturaSil.UseVisualStyleBackColor = false;
            btnFaturaSil.Click += btnFaturaSil_Click;
            // 
            // btnFaturaBas
            // 
            btnFaturaBas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFaturaBas.BackColor = System.Drawing.Color.SteelBlue;
            btnFaturaBas.FlatAppearance.BorderSize = 0;
            btnFaturaBas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFaturaBas.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnFaturaBas.ForeColor = System.Drawing.Color.White;
            btnFaturaBas.Location = new System.Drawing.Point(3, 16);
            btnFaturaBas.Name = "btnFaturaBas";
            btnFaturaBas.Size = new System.Drawing.Size(84, 35);
            btnFaturaBas.TabIndex = 3;
            btnFaturaBas.Tag = "btnFaturafrmbtnFaturaBas";
            btnFaturaBas.Text = "FATURA (F4)";
            btnFaturaBas.UseVisualStyleBackColor = false;
            btnFaturaBas.Click += btnFaturaBas_Click;
            // 
            // btnMakbuzBas
            // 
            btnMakbuzBas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnMakbuzBas.BackColor = System.Drawing.Color.SteelBlue;
            btnMakbuzBas.FlatAppearance.BorderSize = 0;
            btnMakbuzBas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMakbuzBas.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnMakbuzBas.ForeColor = System.Drawing.Color.White;
            btnMakbuzBas.Location = new System.Drawing.Point(3, 57);
            btnMakbuzBas.Name = "btnMakbuzBas";
            btnMakbuzBas.Size = new System.Drawing.Size(84, 35);
            btnMakbuzBas.TabIndex = 4;
            btnMakbuzBas.Tag = "btnFaturafrmbtnMakbuzBas";
            btnMakbuzBas.Text = "MAKBUZ (F5)";
            btnMakbuzBas.UseVisualStyleBackColor = false;
            btnMakbuzBas.Click += btnMakbuzBas_Click;
            // 
            // btnRaporAl
            // 
            btnRaporAl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnRaporAl.BackColor = System.Drawing.Color.SteelBlue;
            btnRaporAl.FlatAppearance.BorderSize = 0;
            btnRaporAl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRaporAl.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnRaporAl.ForeColor = System.Drawing.Color.White;
            btnRaporAl.Location = new System.Drawing.Point(89, 57);
            btnRaporAl.Name = "btnRaporAl";
            btnRaporAl.Size = new System.Drawing.Size(84, 35);
            btnRaporAl.TabIndex = 5;
            btnRaporAl.Tag = "btnFaturafrmbtnRaporAl";
            btnRaporAl.Text = "RAPOR (F6)";
            btnRaporAl.UseVisualStyleBackColor = false;
            btnRaporAl.Click += btnRaporAl_Click;
            // 
            // btnYeniIrsaliye
            // 
            btnYeniIrsaliye.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnYeniIrsaliye.BackColor = System.Drawing.Color.SteelBlue;
            btnYeniIrsaliye.FlatAppearance.BorderSize = 0;
            btnYeniIrsaliye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnYeniIrsaliye.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnYeniIrsaliye.ForeColor = System.Drawing.Color.White;
            btnYeniIrsaliye.Location = new System.Drawing.Point(831, 318);
            btnYeniIrsaliye.Name = "btnYeniIrsaliye";
            btnYeniIrsaliye.Size = new System.Drawing.Size(87, 35);
            btnYeniIrsaliye.TabIndex = 9;
            btnYeniIrsaliye.Tag = "btnFaturafrmbtnYeniIrsaliye";
            btnYeniIrsaliye.Text = "SATIŞ İRSALİYESİ";
            btnYeniIrsaliye.UseVisualStyleBackColor = false;
            btnYeniIrsaliye.Click += btnYeniIrsaliye_Click;
            // 
            // btnIrsaliyeFaturalandir
            // 
            btnIrsaliyeFaturalandir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnIrsaliyeFaturalandir.BackColor = System.Drawing.Color.SteelBlue;
            btnIrsaliyeFaturalandir.FlatAppearance.BorderSize = 0;
            btnIrsaliyeFaturalandir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIrsaliyeFaturalandir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnIrsaliyeFaturalandir.ForeColor = System.Drawing.Color.White;
            btnIrsaliyeFaturalandir.Location = new System.Drawing.Point(831, 359);
            btnIrsaliyeFaturalandir.Name = "btnIrsaliyeFaturalandir";
            btnIrsaliyeFaturalandir.Size = new System.Drawing.Size(176, 35);
            btnIrsaliyeFaturalandir.TabIndex = 11;
            btnIrsaliyeFaturalandir.Tag = "btnFaturafrmbtnIrsaliyeFaturalandir";
            btnIrsaliyeFaturalandir.Text = "İRSALİYE FATURALANDIR";
            btnIrsaliyeFaturalandir.UseVisualStyleBackColor = false;
            btnIrsaliyeFaturalandir.Click += btnIrsaliyeFaturalandir_Click;
            // 
            // btnCikis
            // 
            btnCikis.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCikis.BackColor = System.Drawing.Color.SteelBlue;
            btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCikis.FlatAppearance.BorderSize = 0;
            btnCikis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnCikis.ForeColor = System.Drawing.Color.White;
            btnCikis.Location = new System.Drawing.Point(831, 652);
            btnCikis.Name = "btnCikis";
            btnCikis.Size = new System.Drawing.Size(176, 34);
            btnCikis.TabIndex = 14;
            btnCikis.Tag = "btnFaturafrmbtnCikis";
            btnCikis.Text = "ÇIKIŞ";
            btnCikis.UseVisualStyleBackColor = false;
            btnCikis.Click += btnCikis_Click;
            // 
            // btnIrsaliyeYazdir
            // 
            btnIrsaliyeYazdir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnIrsaliyeYazdir.BackColor = System.Drawing.Color.SteelBlue;
            btnIrsaliyeYazdir.FlatAppearance.BorderSize = 0;
            btnIrsaliyeYazdir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIrsaliyeYazdir.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnIrsaliyeYazdir.ForeColor = System.Drawing.Color.White;
            btnIrsaliyeYazdir.Location = new System.Drawing.Point(4, 96);
            btnIrsaliyeYazdir.Name = "btnIrsaliyeYazdir";
            btnIrsaliyeYazdir.Size = new System.Drawing.Size(84, 35);
            btnIrsaliyeYazdir.TabIndex = 8;
            btnIrsaliyeYazdir.Tag = "btnFaturafrmbtnIrsaliyeYazdir";
            btnIrsaliyeYazdir.Text = "İRSALİYE";
            btnIrsaliyeYazdir.UseVisualStyleBackColor = false;
            btnIrsaliyeYazdir.Click += btnIrsaliyeYazdir_Click;
            // 
            // btnFaturaDuzelt
            // 
            btnFaturaDuzelt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFaturaDuzelt.BackColor = System.Drawing.Color.SteelBlue;
            btnFaturaDuzelt.FlatAppearance.BorderSize = 0;
            btnFaturaDuzelt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFaturaDuzelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            btnFaturaDuzelt.ForeColor = System.Drawing.Color.White;
            btnFaturaDuzelt.Location = new System.Drawing.Point(831, 154);
            btnFaturaDuzelt.Name = "btnFaturaDuzelt";
            btnFaturaDuzelt.Size = new System.Drawing.Size(176, 35);
            btnFaturaDuzelt.TabIndex = 5;
            btnFaturaDuzelt.Tag = "fatura_btnFaturaDuzelt";
            btnFaturaDuzelt.Text = "FATURA DÜZELT (F3)";
            btnFaturaDuzelt.UseVisualStyleBackColor = false;
            btnFaturaDuzelt.Click += btnFaturaDuzelt_Click;
            // 
            // lblFaturaSayisi
            // 
            lblFaturaSayisi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblFaturaSayisi.AutoSize = true;
            lblFaturaSayisi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblFaturaSayisi.Location = new System.Drawing.Point(899, 9);
            lblFaturaSayisi.Name = "lblFaturaSayisi";
            lblFaturaSayisi.Size = new System.Drawing.Size(13, 13);
            lblFaturaSayisi.TabIndex = 15;
            lblFaturaSayisi.Text = "0";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            label2.Location = new System.Drawing.Point(828, 6);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(73, 13);
            label2.TabIndex = 14;
            label2.Tag = "lblFaturafrmlabel2";
            label2.Text = "Fatura Sayısı :";
            // 
            // btnFaturaIptalEt
            // 
            btnFaturaIptalEt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFaturaIptalEt.BackColor = System.Drawing.Color.SteelBlue;
            btnFaturaIptalEt.FlatAppearance.BorderSize = 0;
            btnFaturaIptalEt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFaturaIptalEt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            btnFaturaIptalEt.ForeColor = System.Drawing.Color.White;
            btnFaturaIptalEt.Location = new System.Drawing.Point(831, 277);
            btnFaturaIptalEt.Name = "btnFaturaIptalEt";
            btnFaturaIptalEt.Size = new System.Drawing.Size(176, 35);
            btnFaturaIptalEt.TabIndex = 8;
            btnFaturaIptalEt.Tag = "btnFaturafrmbtnFaturaIptalEt";
            btnFaturaIptalEt.Text = "FATURA İPTAL ET";
            btnFaturaIptalEt.UseVisualStyleBackColor = false;
            btnFaturaIptalEt.Click += btnFaturaIptalEt_Click;
            // 
            // grbDoviz
            // 
            grbDoviz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grbDoviz.Controls.Add(rdbEURO);
            grbDoviz.Controls.Add(rdbDOLAR);
            grbDoviz.Controls.Add(rdbTL);
            grbDoviz.Location = new System.Drawing.Point(835, 462);
            grbDoviz.Name = "grbDoviz";
            grbDoviz.Size = new System.Drawing.Size(175, 41);
            grbDoviz.TabIndex = 12;
            grbDoviz.TabStop = false;
            grbDoviz.Tag = "gbFaturafrmgrbDoviz";
            grbDoviz.Text = "Kur Seçimi";
            grbDoviz.Visible = false;
            // 
            // rdbEURO
            // 
            rdbEURO.AutoSize = true;
            rdbEURO.Location = new System.Drawing.Point(118, 18);
            rdbEURO.Name = "rdbEURO";
            rdbEURO.Size = new System.Drawing.Size(56, 17);
            rdbEURO.TabIndex = 2;
            rdbEURO.Tag = "rdFaturafrmrdbEURO";
            rdbEURO.Text = "EURO";
            rdbEURO.UseVisualStyleBackColor = true;
            rdbEURO.CheckedChanged += rdbEURO_CheckedChanged;
            // 
            // rdbDOLAR
            // 
            rdbDOLAR.AutoSize = true;
            rdbDOLAR.Location = new System.Drawing.Point(50, 18);
            rdbDOLAR.Name = "rdbDOLAR";
            rdbDOLAR.Size = new System.Drawing.Size(62, 17);
            rdbDOLAR.TabIndex = 1;
            rdbDOLAR.Tag = "rdFaturafrmrdbDOLAR";
            rdbDOLAR.Text = "DOLAR";
            rdbDOLAR.UseVisualStyleBackColor = true;
            rdbDOLAR.CheckedChanged += rdbDOLAR_CheckedChanged;
            // 
            // rdbTL
            // 
            rdbTL.AutoSize = true;
            rdbTL.Checked = true;
            rdbTL.Location = new System.Drawing.Point(6, 18);
            rdbTL.Name = "rdbTL";
            rdbTL.Size = new System.Drawing.Size(38, 17);
            rdbTL.TabIndex = 0;
            rdbTL.TabStop = true;
            rdbTL.Tag = "rdFaturafrmrdbTL";
            rdbTL.Text = "TL";
            rdbTL.UseVisualStyleBackColor = true;
            rdbTL.CheckedChanged += rdbTL_CheckedChanged;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { evrağıGösterToolStripMenuItem, evrakYükleToolStripMenuItem, linkYükleToolStripMenuItem, evrağıSilToolStripMenuItem, bilgiFişiBasToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(177, 114);
            // 
            // evrağıGösterToolStripMenuItem
            // 
            evrağıGösterToolStripMenuItem.Name = "evrağıGösterToolStripMenuItem";
            evrağıGösterToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            evrağıGösterToolStripMenuItem.Text = "Evrağı - Link Göster";
            evrağıGösterToolStripMenuItem.Click += evrağıGösterToolStripMenuItem_Click;
            // 
            // evrakYükleToolStripMenuItem
            // 
            evrakYükleToolStripMenuItem.Name = "evrakYükleToolStripMenuItem";
            evrakYükleToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            evrakYükleToolStripMenuItem.Text = "Evrak Yükle";
            evrakYükleToolStripMenuItem.Click += evrakYükleToolStripMenuItem_Click;
            // 
            // linkYükleToolStripMenuItem
            // 
            linkYükleToolStripMenuItem.Name = "linkYükleToolStripMenuItem";
            linkYükleToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            linkYükleToolStripMenuItem.Text = "Link Yükle";
            linkYükleToolStripMenuItem.Click += linkYükleToolStripMenuItem_Click;
            // 
            // evrağıSilToolStripMenuItem
            // 
            evrağıSilToolStripMenuItem.Name = "evrağıSilToolStripMenuItem";
            evrağıSilToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            evrağıSilToolStripMenuItem.Text = "Evrağı - Link Sil";
            evrağıSilToolStripMenuItem.Click += evrağıSilToolStripMenuItem_Click;
            // 
            // bilgiFişiBasToolStripMenuItem
            // 
            bilgiFişiBasToolStripMenuItem.Name = "bilgiFişiBasToolStripMenuItem";
            bilgiFişiBasToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            bilgiFişiBasToolStripMenuItem.Text = "Bilgi Fişi Bas";
            bilgiFişiBasToolStripMenuItem.Click += bilgiFişiBasToolStripMenuItem_Click;
            // 
            // txtAraFaturaTuru
            // 
            txtAraFaturaTuru.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaTuru.Location = new System.Drawing.Point(588, 30);
            txtAraFaturaTuru.Name = "txtAraFaturaTuru";
            txtAraFaturaTuru.Size = new System.Drawing.Size(100, 20);
            txtAraFaturaTuru.TabIndex = 62;
            txtAraFaturaTuru.Visible = false;
            txtAraFaturaTuru.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // txtAraFaturaAciklama
            // 
            txtAraFaturaAciklama.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaAciklama.Location = new System.Drawing.Point(747, 30);
            txtAraFaturaAciklama.Name = "txtAraFaturaAciklama";
            txtAraFaturaAciklama.Size = new System.Drawing.Size(61, 20);
            txtAraFaturaAciklama.TabIndex = 61;
            txtAraFaturaAciklama.Visible = false;
            txtAraFaturaAciklama.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // txtAraFaturaNo
            // 
            txtAraFaturaNo.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaNo.Location = new System.Drawing.Point(683, 30);
            txtAraFaturaNo.Name = "txtAraFaturaNo";
            txtAraFaturaNo.Size = new System.Drawing.Size(65, 20);
            txtAraFaturaNo.TabIndex = 60;
            txtAraFaturaNo.Visible = false;
            txtAraFaturaNo.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // txtAraFaturaOdemeSekli
            // 
            txtAraFaturaOdemeSekli.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaOdemeSekli.Location = new System.Drawing.Point(523, 30);
            txtAraFaturaOdemeSekli.Name = "txtAraFaturaOdemeSekli";
            txtAraFaturaOdemeSekli.Size = new System.Drawing.Size(66, 20);
            txtAraFaturaOdemeSekli.TabIndex = 58;
            txtAraFaturaOdemeSekli.Visible = false;
            txtAraFaturaOdemeSekli.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // txtAraFaturaGenelToplam
            // 
            txtAraFaturaGenelToplam.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaGenelToplam.Location = new System.Drawing.Point(443, 30);
            txtAraFaturaGenelToplam.Name = "txtAraFaturaGenelToplam";
            txtAraFaturaGenelToplam.Size = new System.Drawing.Size(81, 20);
            txtAraFaturaGenelToplam.TabIndex = 57;
            txtAraFaturaGenelToplam.Visible = false;
            txtAraFaturaGenelToplam.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // txtAraFaturaUnvan
            // 
            txtAraFaturaUnvan.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaUnvan.Location = new System.Drawing.Point(5, 30);
            txtAraFaturaUnvan.Name = "txtAraFaturaUnvan";
            txtAraFaturaUnvan.Size = new System.Drawing.Size(174, 20);
            txtAraFaturaUnvan.TabIndex = 56;
            txtAraFaturaUnvan.Visible = false;
            txtAraFaturaUnvan.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // btnFaturaKopyala
            // 
            btnFaturaKopyala.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFaturaKopyala.BackColor = System.Drawing.Color.SteelBlue;
            btnFaturaKopyala.FlatAppearance.BorderSize = 0;
            btnFaturaKopyala.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFaturaKopyala.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            btnFaturaKopyala.ForeColor = System.Drawing.Color.White;
            btnFaturaKopyala.Location = new System.Drawing.Point(831, 195);
            btnFaturaKopyala.Name = "btnFaturaKopyala";
            btnFaturaKopyala.Size = new System.Drawing.Size(176, 35);
            btnFaturaKopyala.TabIndex = 6;
            btnFaturaKopyala.Tag = "btnFaturafrmbtnFaturaKopyala";
            btnFaturaKopyala.Text = "FATURA KOPYALA (F7)";
            btnFaturaKopyala.UseVisualStyleBackColor = false;
            btnFaturaKopyala.Click += btnFaturaKopyala_Click;
            // 
            // txtAraFaturaAraToplam
            // 
            txtAraFaturaAraToplam.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaAraToplam.Location = new System.Drawing.Point(283, 30);
            txtAraFaturaAraToplam.Name = "txtAraFaturaAraToplam";
            txtAraFaturaAraToplam.Size = new System.Drawing.Size(81, 20);
            txtAraFaturaAraToplam.TabIndex = 63;
            txtAraFaturaAraToplam.Visible = false;
            txtAraFaturaAraToplam.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // txtAraFaturaKdv
            // 
            txtAraFaturaKdv.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaKdv.Location = new System.Drawing.Point(363, 30);
            txtAraFaturaKdv.Name = "txtAraFaturaKdv";
            txtAraFaturaKdv.Size = new System.Drawing.Size(81, 20);
            txtAraFaturaKdv.TabIndex = 64;
            txtAraFaturaKdv.Visible = false;
            txtAraFaturaKdv.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // btnFaturaBirlestir
            // 
            btnFaturaBirlestir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFaturaBirlestir.BackColor = System.Drawing.Color.SteelBlue;
            btnFaturaBirlestir.FlatAppearance.BorderSize = 0;
            btnFaturaBirlestir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFaturaBirlestir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnFaturaBirlestir.ForeColor = System.Drawing.Color.White;
            btnFaturaBirlestir.Location = new System.Drawing.Point(831, 37);
            btnFaturaBirlestir.Name = "btnFaturaBirlestir";
            btnFaturaBirlestir.Size = new System.Drawing.Size(176, 31);
            btnFaturaBirlestir.TabIndex = 2;
            btnFaturaBirlestir.Text = "FATURA BİRLEŞTİR";
            btnFaturaBirlestir.UseVisualStyleBackColor = false;
            btnFaturaBirlestir.Visible = false;
            btnFaturaBirlestir.Click += btnFaturaBirlestir_Click;
            // 
            // txtBasitArama
            // 
            txtBasitArama.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBasitArama.BackColor = System.Drawing.Color.LemonChiffon;
            txtBasitArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            txtBasitArama.Location = new System.Drawing.Point(105, 6);
            txtBasitArama.Name = "txtBasitArama";
            txtBasitArama.Size = new System.Drawing.Size(703, 20);
            txtBasitArama.TabIndex = 0;
            txtBasitArama.KeyDown += txtBasitArama_KeyDown;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label19.Location = new System.Drawing.Point(2, 9);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(97, 13);
            label19.TabIndex = 67;
            label19.Tag = "lblCariHesaplarfrmlabel14";
            label19.Text = "Tüm Alanda Arama";
            // 
            // gbYazdir
            // 
            gbYazdir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            gbYazdir.Controls.Add(btnBilgiFisiBas);
            gbYazdir.Controls.Add(btnMustahsilBas);
            gbYazdir.Controls.Add(btnFaturaBas);
            gbYazdir.Controls.Add(btnMakbuzBas);
            gbYazdir.Controls.Add(btnIrsaliyeYazdir);
            gbYazdir.Controls.Add(btnRaporAl);
            gbYazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            gbYazdir.Location = new System.Drawing.Point(831, 509);
            gbYazdir.Name = "gbYazdir";
            gbYazdir.Size = new System.Drawing.Size(176, 137);
            gbYazdir.TabIndex = 13;
            gbYazdir.TabStop = false;
            gbYazdir.Text = "YAZDIR";
            // 
            // btnMustahsilBas
            // 
            btnMustahsilBas.BackColor = System.Drawing.Color.SteelBlue;
            btnMustahsilBas.FlatAppearance.BorderSize = 0;
            btnMustahsilBas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMustahsilBas.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnMustahsilBas.ForeColor = System.Drawing.Color.White;
            btnMustahsilBas.Location = new System.Drawing.Point(89, 98);
            btnMustahsilBas.Name = "btnMustahsilBas";
            btnMustahsilBas.Size = new System.Drawing.Size(84, 35);
            btnMustahsilBas.TabIndex = 76;
            btnMustahsilBas.Text = "MÜSTAHSİL";
            btnMustahsilBas.UseVisualStyleBackColor = false;
            btnMustahsilBas.Visible = false;
            btnMustahsilBas.Click += btnMustahsilBas_Click;
            // 
            // btnBilgiFisiBas
            // 
            btnBilgiFisiBas.BackColor = System.Drawing.Color.SteelBlue;
            btnBilgiFisiBas.FlatAppearance.BorderSize = 0;
            btnBilgiFisiBas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBilgiFisiBas.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnBilgiFisiBas.ForeColor = System.Drawing.Color.White;
            btnBilgiFisiBas.Location = new System.Drawing.Point(89, 16);
            btnBilgiFisiBas.Name = "btnBilgiFisiBas";
            btnBilgiFisiBas.Size = new System.Drawing.Size(84, 35);
            btnBilgiFisiBas.TabIndex = 75;
            btnBilgiFisiBas.Text = "BİLGİ FİŞİ";
            btnBilgiFisiBas.UseVisualStyleBackColor = false;
            btnBilgiFisiBas.Click += btnBilgiFisiBas_Click;
            // 
            // btnAlisIrsaliyesi
            // 
            btnAlisIrsaliyesi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAlisIrsaliyesi.BackColor = System.Drawing.Color.SteelBlue;
            btnAlisIrsaliyesi.FlatAppearance.BorderSize = 0;
            btnAlisIrsaliyesi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAlisIrsaliyesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnAlisIrsaliyesi.ForeColor = System.Drawing.Color.White;
            btnAlisIrsaliyesi.Location = new System.Drawing.Point(920, 318);
            btnAlisIrsaliyesi.Name = "btnAlisIrsaliyesi";
            btnAlisIrsaliyesi.Size = new System.Drawing.Size(87, 35);
            btnAlisIrsaliyesi.TabIndex = 10;
            btnAlisIrsaliyesi.Tag = "btnFaturafrmbtnYeniIrsaliye";
            btnAlisIrsaliyesi.Text = "ALIŞ İRSALİYESİ";
            btnAlisIrsaliyesi.UseVisualStyleBackColor = false;
            btnAlisIrsaliyesi.Click += btnAlisIrsaliyesi_Click;
            // 
            // txtAraFaturaTarih
            // 
            txtAraFaturaTarih.BackColor = System.Drawing.Color.LemonChiffon;
            txtAraFaturaTarih.Location = new System.Drawing.Point(178, 30);
            txtAraFaturaTarih.Name = "txtAraFaturaTarih";
            txtAraFaturaTarih.Size = new System.Drawing.Size(107, 20);
            txtAraFaturaTarih.TabIndex = 63;
            txtAraFaturaTarih.Visible = false;
            txtAraFaturaTarih.KeyDown += txtAraFaturaUnvan_KeyDown;
            // 
            // btnFaturaDgvAyarla
            // 
            btnFaturaDgvAyarla.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFaturaDgvAyarla.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnFaturaDgvAyarla.BackgroundImage");
            btnFaturaDgvAyarla.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnFaturaDgvAyarla.Cursor = System.Windows.Forms.Cursors.Hand;
            btnFaturaDgvAyarla.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnFaturaDgvAyarla.Location = new System.Drawing.Point(809, 9);
            btnFaturaDgvAyarla.Name = "btnFaturaDgvAyarla";
            btnFaturaDgvAyarla.Size = new System.Drawing.Size(16, 16);
            btnFaturaDgvAyarla.TabIndex = 69;
            btnFaturaDgvAyarla.TabStop = false;
            btnFaturaDgvAyarla.Tag = "DgvAyarlaBtn";
            btnFaturaDgvAyarla.Click += btnFaturaDgvAyarla_Click;
            // 
            // btnGiderIsle
            // 
            btnGiderIsle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnGiderIsle.BackColor = System.Drawing.Color.SteelBlue;
            btnGiderIsle.FlatAppearance.BorderSize = 0;
            btnGiderIsle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnGiderIsle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnGiderIsle.ForeColor = System.Drawing.Color.White;
            btnGiderIsle.Location = new System.Drawing.Point(831, 400);
            btnGiderIsle.Name = "btnGiderIsle";
            btnGiderIsle.Size = new System.Drawing.Size(176, 35);
            btnGiderIsle.TabIndex = 11;
            btnGiderIsle.Tag = "btnFaturafrmbtnIrsaliyeFaturalandir";
            btnGiderIsle.Text = "GELİR/GİDER İŞLE";
            btnGiderIsle.UseVisualStyleBackColor = false;
            btnGiderIsle.Click += btnGiderIsle_Click;
            // 
            // dgvFaturalar
            // 
            dgvFaturalar.AllowUserToAddRows = false;
            dgvFaturalar.AllowUserToDeleteRows = false;
            dgvFaturalar.AllowUserToOrderColumns = true;
            dgvFaturalar.AllowUserToResizeColumns = true;
            dgvFaturalar.AllowUserToResizeRows = false;
            dgvFaturalar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvFaturalar.AramaKutulariBackColor = System.Drawing.Color.LemonChiffon;
            dgvFaturalar.AramaKutulariVisible = true;
            dgvFaturalar.AramaKutusuHizalama = ucFiltreliDataGridView.Hizalama.Yukari;
            dgvFaturalar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            dgvFaturalar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            dgvFaturalar.BackgroundColor = System.Drawing.Color.MintCream;
            dgvFaturalar.ColumnCount = 0;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvFaturalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvFaturalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFaturalar.CurrentCell = null;
            dgvFaturalar.DataGridViewBackColor = System.Drawing.Color.MintCream;
            dgvFaturalar.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 214, 170);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvFaturalar.DefaultCellStyle = dataGridViewCellStyle2;
            dgvFaturalar.EnableHeadersVisualStyles = true;
            dgvFaturalar.Location = new System.Drawing.Point(4, 30);
            dgvFaturalar.MultiSelect = false;
            dgvFaturalar.Name = "dgvFaturalar";
            dgvFaturalar.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvFaturalar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvFaturalar.RowHeadersVisible = false;
            dgvFaturalar.RowTemplate = dataGridViewRow1;
            dgvFaturalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvFaturalar.Size = new System.Drawing.Size(825, 656);
            dgvFaturalar.TabIndex = 1;
            dgvFaturalar.Yuzdeler = null;
            dgvFaturalar.AramaKutulariKeyDown += dgvFaturalar_AramaKutulariKeyDown;
            dgvFaturalar.TarihKutulariValueChanged += dgvFaturalar_TarihKutulariValueChanged;
            dgvFaturalar.RowEnter += dgvFaturalar_RowEnter;
            dgvFaturalar.CellMouseDown += dgvFaturalar_CellMouseDown;
            dgvFaturalar.SutunOlustu += dgvFaturalar_SutunOlustu;
            dgvFaturalar.SizeChanged += dgvFaturalar_SizeChanged;
            // 
            // Faturafrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Linen;
            CancelButton = btnCikis;
            ClientSize = new System.Drawing.Size(1008, 697);
            Controls.Add(dgvFaturalar);
            Controls.Add(btnFaturaDgvAyarla);
            Controls.Add(gbYazdir);
            Controls.Add(txtBasitArama);
            Controls.Add(label19);
            Controls.Add(btnFaturaBirlestir);
            Controls.Add(txtAraFaturaKdv);
            Controls.Add(txtAraFaturaTarih);
            Controls.Add(txtAraFaturaAraToplam);
            Controls.Add(txtAraFaturaTuru);
            Controls.Add(txtAraFaturaAciklama);
            Controls.Add(txtAraFaturaNo);
            Controls.Add(txtAraFaturaOdemeSekli);
            Controls.Add(txtAraFaturaGenelToplam);
            Controls.Add(txtAraFaturaUnvan);
            Controls.Add(grbDoviz);
            Controls.Add(btnFaturaIptalEt);
            Controls.Add(lblFaturaSayisi);
            Controls.Add(label2);
            Controls.Add(btnFaturaKopyala);
            Controls.Add(btnFaturaDuzelt);
            Controls.Add(btnCikis);
            Controls.Add(btnGiderIsle);
            Controls.Add(btnIrsaliyeFaturalandir);
            Controls.Add(btnAlisIrsaliyesi);
            Controls.Add(btnYeniIrsaliye);
            Controls.Add(btnFaturaSil);
            Controls.Add(btnYeniAlisFaturasi);
            Controls.Add(btnYeniSatisFaturasi);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(1024, 674);
            Name = "Faturafrm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "Faturafrm";
            Text = "Faturalar";
            Load += Faturafrm_Load;
            KeyDown += Faturafrm_KeyDown;
            grbDoviz.ResumeLayout(false);
            grbDoviz.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            gbYazdir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnFaturaDgvAyarla).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvFaturalar).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
