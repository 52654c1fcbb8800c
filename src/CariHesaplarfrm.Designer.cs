namespace Csharp_Elnovan_Muhasebe
{
    partial class CariHesaplarfrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CariHesaplarfrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewRow dataGridViewRow1 = new System.Windows.Forms.DataGridViewRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewRow dataGridViewRow2 = new System.Windows.Forms.DataGridViewRow();
            this.btnStoksuzSatis = new System.Windows.Forms.Button();
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnDuzelt = new System.Windows.Forms.Button();
            this.btnOdemeMakbuzuKes = new System.Windows.Forms.Button();
            this.btnTahsilatMakbuzuKes = new System.Windows.Forms.Button();
            this.btnTaksitliSatis = new System.Windows.Forms.Button();
            this.btnBorclandir = new System.Windows.Forms.Button();
            this.btnAlacaklandir = new System.Windows.Forms.Button();
            this.btnOdemeYap = new System.Windows.Forms.Button();
            this.btnTahsilatYap = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.faturayıGösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taksitDetayınıGösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evrağıGösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evrakYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evrağıSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bagliIslemlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnStokluSatis = new System.Windows.Forms.Button();
            this.lblSatirBakiye = new System.Windows.Forms.Label();
            this.lblSatirAlacakToplam = new System.Windows.Forms.Label();
            this.lblSatirBorcToplam = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnCariRapor = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblBakiye = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnCariHesapEksRapor = new System.Windows.Forms.Button();
            this.btnCariIslRapor = new System.Windows.Forms.Button();
            this.lblAlacakToplam = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblCariAlacakBorcMu = new System.Windows.Forms.Label();
            this.lblBorcToplam = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnCarisil = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBasitArama = new System.Windows.Forms.TextBox();
            this.txtAraCariGrup = new System.Windows.Forms.TextBox();
            this.txtAraCariBakiye = new System.Windows.Forms.TextBox();
            this.txtAraCariKodu = new System.Windows.Forms.TextBox();
            this.txtAraCariCep = new System.Windows.Forms.TextBox();
            this.txtAraCariYetkili = new System.Windows.Forms.TextBox();
            this.txtAraCariUnvan = new System.Windows.Forms.TextBox();
            this.btnCarHesaplarDgvCariAyarla = new System.Windows.Forms.PictureBox();
            this.btnCariDüzenle = new System.Windows.Forms.Button();
            this.btnYeniCari = new System.Windows.Forms.Button();
            this.lblSatirCariAlacakBorcMu = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtAraCariislTarih = new System.Windows.Forms.DateTimePicker();
            this.txtAraCariIslOdemeSekli = new System.Windows.Forms.TextBox();
            this.txtAraCariislAlacak = new System.Windows.Forms.TextBox();
            this.txtAraCariislBorc = new System.Windows.Forms.TextBox();
            this.txtAraCariislAciklama = new System.Windows.Forms.TextBox();
            this.txtAraCariislEvrakNo = new System.Windows.Forms.TextBox();
            this.txtAraCariislVade = new System.Windows.Forms.TextBox();
            this.btnCariBanka = new System.Windows.Forms.Button();
            this.lblislemSayisi = new System.Windows.Forms.Label();
            this.lblCariSayisi = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkbBakiyeGoster = new System.Windows.Forms.CheckBox();
            this.btnMubakatFormu = new System.Windows.Forms.Button();
            this.btnBABSFormu = new System.Windows.Forms.Button();
            this.btnDigerIslemler = new System.Windows.Forms.Button();
            this.ctmsCariDigerIslemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kargoFişiÇıkartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariyeMesajGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cariBirleştirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMahsupFisi = new System.Windows.Forms.Button();
            this.btnCarHesaplarDgvCariIslemAyarla = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvCariIslem = new ucFiltreliDataGridView();
            this.dgvCariler = new ucFiltreliDataGridView();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCarHesaplarDgvCariAyarla)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ctmsCariDigerIslemler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCarHesaplarDgvCariIslemAyarla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCariIslem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCariler)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStoksuzSatis
            // 
            this.btnStoksuzSatis.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnStoksuzSatis, "btnStoksuzSatis");
            this.btnStoksuzSatis.ForeColor = System.Drawing.Color.White;
            this.btnStoksuzSatis.Name = "btnStoksuzSatis";
            this.btnStoksuzSatis.Tag = "btnCariHesaplarfrmbtnStoksuzSatis";
            this.btnStoksuzSatis.UseVisualStyleBackColor = false;
            this.btnStoksuzSatis.Click += new System.EventHandler(this.btnStoksuzSatis_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCikis, "btnCikis");
            this.btnCikis.ForeColor = System.Drawing.Color.White;
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Tag = "btnCariHesaplarfrm";
            this.btnCikis.UseVisualStyleBackColor = false;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnSil
            // 
            this.btnSil.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnSil, "btnSil");
            this.btnSil.ForeColor = System.Drawing.Color.White;
            this.btnSil.Name = "btnSil";
            this.btnSil.Tag = "btnCariHesaplarfrmbtnSil";
            this.btnSil.UseVisualStyleBackColor = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnDuzelt
            // 
            this.btnDuzelt.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnDuzelt, "btnDuzelt");
            this.btnDuzelt.ForeColor = System.Drawing.Color.White;
            this.btnDuzelt.Name = "btnDuzelt";
            this.btnDuzelt.Tag = "btnCariHesaplarfrmbtnDuzelt";
            this.btnDuzelt.UseVisualStyleBackColor = false;
            this.btnDuzelt.Click += new System.EventHandler(this.btnDuzelt_Click);
            // 
            // btnOdemeMakbuzuKes
            // 
            this.btnOdemeMakbuzuKes.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnOdemeMakbuzuKes, "btnOdemeMakbuzuKes");
            this.btnOdemeMakbuzuKes.ForeColor = System.Drawing.Color.White;
            this.btnOdemeMakbuzuKes.Name = "btnOdemeMakbuzuKes";
            this.btnOdemeMakbuzuKes.Tag = "btnCariHesaplarfrmbtnOdemeMakbuzuKes";
            this.btnOdemeMakbuzuKes.UseVisualStyleBackColor = false;
            this.btnOdemeMakbuzuKes.Click += new System.EventHandler(this.btnOdemeMakbuzuKes_Click);
            // 
            // btnTahsilatMakbuzuKes
            // 
            this.btnTahsilatMakbuzuKes.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnTahsilatMakbuzuKes, "btnTahsilatMakbuzuKes");
            this.btnTahsilatMakbuzuKes.ForeColor = System.Drawing.Color.White;
            this.btnTahsilatMakbuzuKes.Name = "btnTahsilatMakbuzuKes";
            this.btnTahsilatMakbuzuKes.Tag = "btnCariHesaplarfrmbtnTahsilatMakbuzuKes";
            this.btnTahsilatMakbuzuKes.UseVisualStyleBackColor = false;
            this.btnTahsilatMakbuzuKes.Click += new System.EventHandler(this.btnTahsilatMakbuzuKes_Click);
            // 
            // btnTaksitliSatis
            // 
            this.btnTaksitliSatis.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnTaksitliSatis, "btnTaksitliSatis");
            this.btnTaksitliSatis.ForeColor = System.Drawing.Color.White;
            this.btnTaksitliSatis.Name = "btnTaksitliSatis";
            this.btnTaksitliSatis.Tag = "btnCariHesaplarfrmbtnTaksitliSatis";
            this.btnTaksitliSatis.UseVisualStyleBackColor = false;
            this.btnTaksitliSatis.Click += new System.EventHandler(this.btnTaksitliSatis_Click);
            // 
            // btnBorclandir
            // 
            this.btnBorclandir.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnBorclandir, "btnBorclandir");
            this.btnBorclandir.ForeColor = System.Drawing.Color.White;
            this.btnBorclandir.Name = "btnBorclandir";
            this.btnBorclandir.Tag = "btnCariHesaplarfrmbtnBorclandir";
            this.btnBorclandir.UseVisualStyleBackColor = false;
            this.btnBorclandir.Click += new System.EventHandler(this.btnBorclandir_Click);
            // 
            // btnAlacaklandir
            // 
            this.btnAlacaklandir.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnAlacaklandir, "btnAlacaklandir");
            this.btnAlacaklandir.ForeColor = System.Drawing.Color.White;
            this.btnAlacaklandir.Name = "btnAlacaklandir";
            this.btnAlacaklandir.Tag = "btnCariHesaplarfrmbtnAlacaklandir";
            this.btnAlacaklandir.UseVisualStyleBackColor = false;
            this.btnAlacaklandir.Click += new System.EventHandler(this.btnAlacaklandir_Click);
            // 
            // btnOdemeYap
            // 
            this.btnOdemeYap.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnOdemeYap, "btnOdemeYap");
            this.btnOdemeYap.ForeColor = System.Drawing.Color.White;
            this.btnOdemeYap.Name = "btnOdemeYap";
            this.btnOdemeYap.Tag = "btnCariHesaplarfrmbtnOdemeYap";
            this.btnOdemeYap.UseVisualStyleBackColor = false;
            this.btnOdemeYap.Click += new System.EventHandler(this.btnOdemeYap_Click);
            // 
            // btnTahsilatYap
            // 
            this.btnTahsilatYap.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnTahsilatYap, "btnTahsilatYap");
            this.btnTahsilatYap.ForeColor = System.Drawing.Color.White;
            this.btnTahsilatYap.Name = "btnTahsilatYap";
            this.btnTahsilatYap.Tag = "btnCariHesaplarfrmbtnTahsilatYap";
            this.btnTahsilatYap.UseVisualStyleBackColor = false;
            this.btnTahsilatYap.Click += new System.EventHandler(this.btnTahsilatYap_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faturayıGösterToolStripMenuItem,
            this.taksitDetayınıGösterToolStripMenuItem,
            this.evrağıGösterToolStripMenuItem,
            this.evrakYükleToolStripMenuItem,
            this.linkYükleToolStripMenuItem,
            this.evrağıSilToolStripMenuItem,
            this.bagliIslemlerToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // faturayıGösterToolStripMenuItem
            // 
            this.faturayıGösterToolStripMenuItem.Name = "faturayıGösterToolStripMenuItem";
            resources.ApplyResources(this.faturayıGösterToolStripMenuItem, "faturayıGösterToolStripMenuItem");
            this.faturayıGösterToolStripMenuItem.Click += new System.EventHandler(this.faturayıGösterToolStripMenuItem_Click);
            // 
            // taksitDetayınıGösterToolStripMenuItem
            // 
            this.taksitDetayınıGösterToolStripMenuItem.Name = "taksitDetayınıGösterToolStripMenuItem";
            resources.ApplyResources(this.taksitDetayınıGösterToolStripMenuItem, "taksitDetayınıGösterToolStripMenuItem");
            this.taksitDetayınıGösterToolStripMenuItem.Click += new System.EventHandler(this.taksitDetayınıGösterToolStripMenuItem_Click);
            // 
            // evrağıGösterToolStripMenuItem
            // 
            this.evrağıGösterToolStripMenuItem.Name = "evrağıGösterToolStripMenuItem";
            resources.ApplyResources(this.evrağıGösterToolStripMenuItem, "evrağıGösterToolStripMenuItem");
            this.evrağıGösterToolStripMenuItem.Click += new System.EventHandler(this.evrağıGösterToolStripMenuItem_Click);
            // 
            // evrakYükleToolStripMenuItem
            // 
            this.evrakYükleToolStripMenuItem.Name = "evrakYükleToolStripMenuItem";
            resources.ApplyResources(this.evrakYükleToolStripMenuItem, "evrakYükleToolStripMenuItem");
            this.evrakYükleToolStripMenuItem.Click += new System.EventHandler(this.evrakYükleToolStripMenuItem_Click);
            // 
            // linkYükleToolStripMenuItem
            // 
            this.linkYükleToolStripMenuItem.Name = "linkYükleToolStripMenuItem";
            resources.ApplyResources(this.linkYükleToolStripMenuItem, "linkYükleToolStripMenuItem");
            this.linkYükleToolStripMenuItem.Click += new System.EventHandler(this.linkYükleToolStripMenuItem_Click);
            // 
            // evrağıSilToolStripMenuItem
            // 
            this.evrağıSilToolStripMenuItem.Name = "evrağıSilToolStripMenuItem";
            resources.ApplyResources(this.evrağıSilToolStripMenuItem, "evrağıSilToolStripMenuItem");
            this.evrağıSilToolStripMenuItem.Click += new System.EventHandler(this.evrağıSilToolStripMenuItem_Click);
            // 
            // bagliIslemlerToolStripMenuItem
            // 
            this.bagliIslemlerToolStripMenuItem.Name = "bagliIslemlerToolStripMenuItem";
            resources.ApplyResources(this.bagliIslemlerToolStripMenuItem, "bagliIslemlerToolStripMenuItem");
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.btnStoksuzSatis);
            this.groupBox3.Controls.Add(this.btnCikis);
            this.groupBox3.Controls.Add(this.btnSil);
            this.groupBox3.Controls.Add(this.btnDuzelt);
            this.groupBox3.Controls.Add(this.btnOdemeMakbuzuKes);
            this.groupBox3.Controls.Add(this.btnTahsilatMakbuzuKes);
            this.groupBox3.Controls.Add(this.btnBorclandir);
            this.groupBox3.Controls.Add(this.btnAlacaklandir);
            this.groupBox3.Controls.Add(this.btnOdemeYap);
            this.groupBox3.Controls.Add(this.btnTahsilatYap);
            this.groupBox3.Controls.Add(this.btnStokluSatis);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.Tag = "gbCariHesaplarfrmgroupBox3";
            // 
            // btnStokluSatis
            // 
            this.btnStokluSatis.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnStokluSatis, "btnStokluSatis");
            this.btnStokluSatis.ForeColor = System.Drawing.Color.White;
            this.btnStokluSatis.Name = "btnStokluSatis";
            this.btnStokluSatis.Tag = "btnCariHesaplarfrmbtnStokluSatis";
            this.btnStokluSatis.UseVisualStyleBackColor = false;
            this.btnStokluSatis.Click += new System.EventHandler(this.btnStokluSatis_Click);
            // 
            // lblSatirBakiye
            // 
            resources.ApplyResources(this.lblSatirBakiye, "lblSatirBakiye");
            this.lblSatirBakiye.Name = "lblSatirBakiye";
            // 
            // lblSatirAlacakToplam
            // 
            resources.ApplyResources(this.lblSatirAlacakToplam, "lblSatirAlacakToplam");
            this.lblSatirAlacakToplam.Name = "lblSatirAlacakToplam";
            // 
            // lblSatirBorcToplam
            // 
            resources.ApplyResources(this.lblSatirBorcToplam, "lblSatirBorcToplam");
            this.lblSatirBorcToplam.Name = "lblSatirBorcToplam";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.label17.Tag = "lblCariHesaplarfrmlabel17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.label16.Tag = "lblCariHesaplarfrmlabel16";
            // 
            // btnCariRapor
            // 
            this.btnCariRapor.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnCariRapor, "btnCariRapor");
            this.btnCariRapor.ForeColor = System.Drawing.Color.White;
            this.btnCariRapor.Name = "btnCariRapor";
            this.btnCariRapor.UseVisualStyleBackColor = false;
            this.btnCariRapor.Click += new System.EventHandler(this.btnCariRapor_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.label14.Tag = "lblCariHesaplarfrmlabel14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.label13.Tag = "lblCariHesaplarfrmlabel13";
            // 
            // lblBakiye
            // 
            resources.ApplyResources(this.lblBakiye, "lblBakiye");
            this.lblBakiye.BackColor = System.Drawing.Color.FromArgb(37, 195, 76);
            this.lblBakiye.ForeColor = System.Drawing.Color.White;
            this.lblBakiye.Name = "lblBakiye";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.btnCariRapor);
            this.groupBox5.Controls.Add(this.btnCariHesapEksRapor);
            this.groupBox5.Controls.Add(this.btnCariIslRapor);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.groupBox5.Tag = "gbCariHesaplarfrmgroupBox5";
            // 
            // btnCariHesapEksRapor
            // 
            this.btnCariHesapEksRapor.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnCariHesapEksRapor, "btnCariHesapEksRapor");
            this.btnCariHesapEksRapor.ForeColor = System.Drawing.Color.White;
            this.btnCariHesapEksRapor.Name = "btnCariHesapEksRapor";
            this.btnCariHesapEksRapor.UseVisualStyleBackColor = false;
            this.btnCariHesapEksRapor.Click += new System.EventHandler(this.btnCariHesapEksRapor_Click);
            // 
            // btnCariIslRapor
            // 
            this.btnCariIslRapor.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnCariIslRapor, "btnCariIslRapor");
            this.btnCariIslRapor.ForeColor = System.Drawing.Color.White;
            this.btnCariIslRapor.Name = "btnCariIslRapor";
            this.btnCariIslRapor.UseVisualStyleBackColor = false;
            this.btnCariIslRapor.Click += new System.EventHandler(this.btnCariIslRapor_Click);
            // 
            // lblAlacakToplam
            // 
            resources.ApplyResources(this.lblAlacakToplam, "lblAlacakToplam");
            this.lblAlacakToplam.Name = "lblAlacakToplam";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.lblCariAlacakBorcMu);
            this.groupBox4.Controls.Add(this.lblBakiye);
            this.groupBox4.Controls.Add(this.lblAlacakToplam);
            this.groupBox4.Controls.Add(this.lblBorcToplam);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "gbCariHesaplarfrmgroupBox4";
            // 
            // lblCariAlacakBorcMu
            // 
            resources.ApplyResources(this.lblCariAlacakBorcMu, "lblCariAlacakBorcMu");
            this.lblCariAlacakBorcMu.BackColor = System.Drawing.Color.FromArgb(37, 195, 76);
            this.lblCariAlacakBorcMu.ForeColor = System.Drawing.Color.White;
            this.lblCariAlacakBorcMu.Name = "lblCariAlacakBorcMu";
            // 
            // lblBorcToplam
            // 
            resources.ApplyResources(this.lblBorcToplam, "lblBorcToplam");
            this.lblBorcToplam.Name = "lblBorcToplam";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(37, 195, 76);
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Name = "label23";
            this.label23.Tag = "lblCariHesaplarfrmlabel23";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.label22.Tag = "lblCariHesaplarfrmlabel22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.label21.Tag = "lblCariHesaplarfrmlabel21";
            // 
            // btnCarisil
            // 
            resources.ApplyResources(this.btnCarisil, "btnCarisil");
            this.btnCarisil.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCarisil.ForeColor = System.Drawing.Color.White;
            this.btnCarisil.Name = "btnCarisil";
            this.btnCarisil.Tag = "btnCariHesaplarfrmbtnCarisil";
            this.btnCarisil.UseVisualStyleBackColor = false;
            this.btnCarisil.Click += new System.EventHandler(this.btnCarisil_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBasitArama);
            this.groupBox1.Controls.Add(this.txtAraCariGrup);
            this.groupBox1.Controls.Add(this.txtAraCariBakiye);
            this.groupBox1.Controls.Add(this.txtAraCariKodu);
            this.groupBox1.Controls.Add(this.txtAraCariCep);
            this.groupBox1.Controls.Add(this.txtAraCariYetkili);
            this.groupBox1.Controls.Add(this.txtAraCariUnvan);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "gbCariHesaplarfrmgroupBox1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Tag = "lblStokKartlarifrmlabel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Tag = "lblCariHesaplarfrmlabel14";
            // 
            // txtBasitArama
            // 
            resources.ApplyResources(this.txtBasitArama, "txtBasitArama");
            this.txtBasitArama.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBasitArama.Name = "txtBasitArama";
            this.txtBasitArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBasitArama_KeyDown);
            // 
            // txtAraCariGrup
            // 
            this.txtAraCariGrup.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariGrup, "txtAraCariGrup");
            this.txtAraCariGrup.Name = "txtAraCariGrup";
            this.txtAraCariGrup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariGrup_KeyDown);
            // 
            // txtAraCariBakiye
            // 
            this.txtAraCariBakiye.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariBakiye, "txtAraCariBakiye");
            this.txtAraCariBakiye.Name = "txtAraCariBakiye";
            this.txtAraCariBakiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariGrup_KeyDown);
            // 
            // txtAraCariKodu
            // 
            this.txtAraCariKodu.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariKodu, "txtAraCariKodu");
            this.txtAraCariKodu.Name = "txtAraCariKodu";
            this.txtAraCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariGrup_KeyDown);
            // 
            // txtAraCariCep
            // 
            this.txtAraCariCep.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariCep, "txtAraCariCep");
            this.txtAraCariCep.Name = "txtAraCariCep";
            this.txtAraCariCep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariGrup_KeyDown);
            // 
            // txtAraCariYetkili
            // 
            this.txtAraCariYetkili.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariYetkili, "txtAraCariYetkili");
            this.txtAraCariYetkili.Name = "txtAraCariYetkili";
            this.txtAraCariYetkili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariGrup_KeyDown);
            // 
            // txtAraCariUnvan
            // 
            this.txtAraCariUnvan.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariUnvan, "txtAraCariUnvan");
            this.txtAraCariUnvan.Name = "txtAraCariUnvan";
            this.txtAraCariUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariGrup_KeyDown);
            // 
            // btnCarHesaplarDgvCariAyarla
            // 
            resources.ApplyResources(this.btnCarHesaplarDgvCariAyarla, "btnCarHesaplarDgvCariAyarla");
            this.btnCarHesaplarDgvCariAyarla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCarHesaplarDgvCariAyarla.Name = "btnCarHesaplarDgvCariAyarla";
            this.btnCarHesaplarDgvCariAyarla.TabStop = false;
            this.btnCarHesaplarDgvCariAyarla.Tag = "DgvAyarlaBtn";
            this.btnCarHesaplarDgvCariAyarla.Click += new System.EventHandler(this.btnCarHesaplarDgvCariAyarla_Click);
            // 
            // btnCariDüzenle
            // 
            resources.ApplyResources(this.btnCariDüzenle, "btnCariDüzenle");
            this.btnCariDüzenle.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCariDüzenle.ForeColor = System.Drawing.Color.White;
            this.btnCariDüzenle.Name = "btnCariDüzenle";
            this.btnCariDüzenle.Tag = "btnCariHesaplarfrmbtnCariDüzenle";
            this.btnCariDüzenle.UseVisualStyleBackColor = false;
            this.btnCariDüzenle.Click += new System.EventHandler(this.btnCariDüzenle_Click);
            // 
            // btnYeniCari
            // 
            resources.ApplyResources(this.btnYeniCari, "btnYeniCari");
            this.btnYeniCari.BackColor = System.Drawing.Color.SteelBlue;
            this.btnYeniCari.ForeColor = System.Drawing.Color.White;
            this.btnYeniCari.Name = "btnYeniCari";
            this.btnYeniCari.Tag = "btnCariHesaplarfrmbtnYeniCari";
            this.btnYeniCari.UseVisualStyleBackColor = false;
            this.btnYeniCari.Click += new System.EventHandler(this.btnYeniCari_Click);
            // 
            // lblSatirCariAlacakBorcMu
            // 
            resources.ApplyResources(this.lblSatirCariAlacakBorcMu, "lblSatirCariAlacakBorcMu");
            this.lblSatirCariAlacakBorcMu.Name = "lblSatirCariAlacakBorcMu";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtAraCariislTarih);
            this.groupBox2.Controls.Add(this.txtAraCariIslOdemeSekli);
            this.groupBox2.Controls.Add(this.txtAraCariislAlacak);
            this.groupBox2.Controls.Add(this.txtAraCariislBorc);
            this.groupBox2.Controls.Add(this.txtAraCariislAciklama);
            this.groupBox2.Controls.Add(this.txtAraCariislEvrakNo);
            this.groupBox2.Controls.Add(this.btnTaksitliSatis);
            this.groupBox2.Controls.Add(this.txtAraCariislVade);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "gbCariHesaplarfrmgroupBox2";
            // 
            // txtAraCariislTarih
            // 
            resources.ApplyResources(this.txtAraCariislTarih, "txtAraCariislTarih");
            this.txtAraCariislTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtAraCariislTarih.Name = "txtAraCariislTarih";
            this.txtAraCariislTarih.ValueChanged += new System.EventHandler(this.txtAraCariislTarih_ValueChanged);
            // 
            // txtAraCariIslOdemeSekli
            // 
            this.txtAraCariIslOdemeSekli.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariIslOdemeSekli, "txtAraCariIslOdemeSekli");
            this.txtAraCariIslOdemeSekli.Name = "txtAraCariIslOdemeSekli";
            this.txtAraCariIslOdemeSekli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariIslOdemeSekli_KeyDown);
            // 
            // txtAraCariislAlacak
            // 
            this.txtAraCariislAlacak.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariislAlacak, "txtAraCariislAlacak");
            this.txtAraCariislAlacak.Name = "txtAraCariislAlacak";
            this.txtAraCariislAlacak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariIslOdemeSekli_KeyDown);
            // 
            // txtAraCariislBorc
            // 
            this.txtAraCariislBorc.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariislBorc, "txtAraCariislBorc");
            this.txtAraCariislBorc.Name = "txtAraCariislBorc";
            this.txtAraCariislBorc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariIslOdemeSekli_KeyDown);
            // 
            // txtAraCariislAciklama
            // 
            this.txtAraCariislAciklama.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariislAciklama, "txtAraCariislAciklama");
            this.txtAraCariislAciklama.Name = "txtAraCariislAciklama";
            this.txtAraCariislAciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariIslOdemeSekli_KeyDown);
            // 
            // txtAraCariislEvrakNo
            // 
            this.txtAraCariislEvrakNo.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariislEvrakNo, "txtAraCariislEvrakNo");
            this.txtAraCariislEvrakNo.Name = "txtAraCariislEvrakNo";
            this.txtAraCariislEvrakNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariIslOdemeSekli_KeyDown);
            // 
            // txtAraCariislVade
            // 
            this.txtAraCariislVade.BackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.txtAraCariislVade, "txtAraCariislVade");
            this.txtAraCariislVade.Name = "txtAraCariislVade";
            this.txtAraCariislVade.TextChanged += new System.EventHandler(this.txtAraCariislVade_TextChanged);
            this.txtAraCariislVade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAraCariIslOdemeSekli_KeyDown);
            // 
            // btnCariBanka
            // 
            resources.ApplyResources(this.btnCariBanka, "btnCariBanka");
            this.btnCariBanka.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCariBanka.ForeColor = System.Drawing.Color.White;
            this.btnCariBanka.Name = "btnCariBanka";
            this.btnCariBanka.Tag = "btnCariHesaplarfrmbtnCariBanka";
            this.btnCariBanka.UseVisualStyleBackColor = false;
            this.btnCariBanka.Click += new System.EventHandler(this.btnCariBanka_Click);
            // 
            // lblislemSayisi
            // 
            resources.ApplyResources(this.lblislemSayisi, "lblislemSayisi");
            this.lblislemSayisi.Name = "lblislemSayisi";
            // 
            // lblCariSayisi
            // 
            resources.ApplyResources(this.lblCariSayisi, "lblCariSayisi");
            this.lblCariSayisi.Name = "lblCariSayisi";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Tag = "lblCariHesaplarfrmlabel3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chkbBakiyeGoster
            // 
            resources.ApplyResources(this.chkbBakiyeGoster, "chkbBakiyeGoster");
            this.chkbBakiyeGoster.Name = "chkbBakiyeGoster";
            this.chkbBakiyeGoster.Tag = "chbCariHesaplarfrmchkbBakiyeGoster";
            this.chkbBakiyeGoster.UseVisualStyleBackColor = true;
            this.chkbBakiyeGoster.CheckedChanged += new System.EventHandler(this.chkbBakiyeGoster_CheckedChanged);
            // 
            // btnMubakatFormu
            // 
            resources.ApplyResources(this.btnMubakatFormu, "btnMubakatFormu");
            this.btnMubakatFormu.BackColor = System.Drawing.Color.SteelBlue;
            this.btnMubakatFormu.ForeColor = System.Drawing.Color.White;
            this.btnMubakatFormu.Name = "btnMubakatFormu";
            this.btnMubakatFormu.Tag = "btnCariHesaplarfrmbtnMubakatFormu";
            this.btnMubakatFormu.UseVisualStyleBackColor = false;
            this.btnMubakatFormu.Click += new System.EventHandler(this.btnMubakatFormu_Click);
            // 
            // btnBABSFormu
            // 
            resources.ApplyResources(this.btnBABSFormu, "btnBABSFormu");
            this.btnBABSFormu.BackColor = System.Drawing.Color.SteelBlue;
            this.btnBABSFormu.ForeColor = System.Drawing.Color.White;
            this.btnBABSFormu.Name = "btnBABSFormu";
            this.btnBABSFormu.Tag = "btnCariHesaplarfrmbtnBABSFormu";
            this.btnBABSFormu.UseVisualStyleBackColor = false;
            this.btnBABSFormu.Click += new System.EventHandler(this.btnBABSFormu_Click);
            // 
            // btnDigerIslemler
            // 
            resources.ApplyResources(this.btnDigerIslemler, "btnDigerIslemler");
            this.btnDigerIslemler.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDigerIslemler.ForeColor = System.Drawing.Color.White;
            this.btnDigerIslemler.Name = "btnDigerIslemler";
            this.btnDigerIslemler.Tag = "btnCariHesaplarfrmbtnKargoFisiCikart";
            this.btnDigerIslemler.UseVisualStyleBackColor = false;
            this.btnDigerIslemler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDigerIslemler_MouseDown);
            // 
            // ctmsCariDigerIslemler
            // 
            this.ctmsCariDigerIslemler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kargoFişiÇıkartToolStripMenuItem,
            this.cariyeMesajGönderToolStripMenuItem,
            this.cariBirleştirToolStripMenuItem});
            this.ctmsCariDigerIslemler.Name = "ctmsCariDigerIslemler";
            resources.ApplyResources(this.ctmsCariDigerIslemler, "ctmsCariDigerIslemler");
            // 
            // kargoFişiÇıkartToolStripMenuItem
            // 
            this.kargoFişiÇıkartToolStripMenuItem.Name = "kargoFişiÇıkartToolStripMenuItem";
            resources.ApplyResources(this.kargoFişiÇıkartToolStripMenuItem, "kargoFişiÇıkartToolStripMenuItem");
            this.kargoFişiÇıkartToolStripMenuItem.Click += new System.EventHandler(this.kargoFişiÇıkartToolStripMenuItem_Click);
            // 
            // cariyeMesajGönderToolStripMenuItem
            // 
            this.cariyeMesajGönderToolStripMenuItem.Name = "cariyeMesajGönderToolStripMenuItem";
            resources.ApplyResources(this.cariyeMesajGönderToolStripMenuItem, "cariyeMesajGönderToolStripMenuItem");
            this.cariyeMesajGönderToolStripMenuItem.Click += new System.EventHandler(this.cariyeMesajGönderToolStripMenuItem_Click);
            // 
            // cariBirleştirToolStripMenuItem
            // 
            this.cariBirleştirToolStripMenuItem.Name = "cariBirleştirToolStripMenuItem";
            resources.ApplyResources(this.cariBirleştirToolStripMenuItem, "cariBirleştirToolStripMenuItem");
            // 
            // btnMahsupFisi
            // 
            resources.ApplyResources(this.btnMahsupFisi, "btnMahsupFisi");
            this.btnMahsupFisi.BackColor = System.Drawing.Color.SteelBlue;
            this.btnMahsupFisi.ForeColor = System.Drawing.Color.White;
            this.btnMahsupFisi.Name = "btnMahsupFisi";
            this.btnMahsupFisi.Tag = "";
            this.btnMahsupFisi.UseVisualStyleBackColor = false;
            this.btnMahsupFisi.Click += new System.EventHandler(this.btnMahsupFisi_Click);
            // 
            // btnCarHesaplarDgvCariIslemAyarla
            // 
            resources.ApplyResources(this.btnCarHesaplarDgvCariIslemAyarla, "btnCarHesaplarDgvCariIslemAyarla");
            this.btnCarHesaplarDgvCariIslemAyarla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCarHesaplarDgvCariIslemAyarla.Name = "btnCarHesaplarDgvCariIslemAyarla";
            this.btnCarHesaplarDgvCariIslemAyarla.TabStop = false;
            this.btnCarHesaplarDgvCariIslemAyarla.Tag = "DgvAyarlaBtn";
            this.btnCarHesaplarDgvCariIslemAyarla.Click += new System.EventHandler(this.btnCarHesaplarDgvCariIslemAyarla_Click);
            // 
            // dgvCariIslem
            // 
            this.dgvCariIslem.AllowUserToAddRows = false;
            this.dgvCariIslem.AllowUserToDeleteRows = false;
            this.dgvCariIslem.AllowUserToOrderColumns = true;
            this.dgvCariIslem.AllowUserToResizeColumns = false;
            this.dgvCariIslem.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvCariIslem, "dgvCariIslem");
            this.dgvCariIslem.AramaKutulariBackColor = System.Drawing.Color.Empty;
            this.dgvCariIslem.AramaKutulariVisible = true;
            this.dgvCariIslem.AramaKutusuHizalama = ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvCariIslem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvCariIslem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.dgvCariIslem.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvCariIslem.ColumnCount = 0;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCariIslem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCariIslem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCariIslem.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvCariIslem.CurrentCell = null;
            this.dgvCariIslem.DataGridViewBackColor = System.Drawing.Color.MintCream;
            this.dgvCariIslem.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 214, 170);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCariIslem.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCariIslem.EnableHeadersVisualStyles = true;
            this.dgvCariIslem.MultiSelect = false;
            this.dgvCariIslem.Name = "dgvCariIslem";
            this.dgvCariIslem.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCariIslem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCariIslem.RowHeadersVisible = false;
            this.dgvCariIslem.RowTemplate = dataGridViewRow1;
            this.dgvCariIslem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCariIslem.Yuzdeler = ((System.Collections.Generic.Dictionary<string, decimal>)(resources.GetObject("dgvCariIslem.Yuzdeler")));
            this.dgvCariIslem.AramaKutulariKeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCariIslem_AramaKutulariKeyDown);
            this.dgvCariIslem.TarihKutulariValueChanged += new System.EventHandler(this.dgvCariIslem_TarihKutulariValueChanged);
            this.dgvCariIslem.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCariIslem_RowEnter);
            this.dgvCariIslem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCariIslem_CellMouseDown);
            this.dgvCariIslem.SutunBoyutDegisti += new System.EventHandler(this.dgvCariIslem_SutunBoyutDegisti);
            // 
            // dgvCariler
            // 
            this.dgvCariler.AllowUserToAddRows = false;
            this.dgvCariler.AllowUserToDeleteRows = false;
            this.dgvCariler.AllowUserToOrderColumns = true;
            this.dgvCariler.AllowUserToResizeColumns = false;
            this.dgvCariler.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvCariler, "dgvCariler");
            this.dgvCariler.AramaKutulariBackColor = System.Drawing.Color.Empty;
            this.dgvCariler.AramaKutulariVisible = true;
            this.dgvCariler.AramaKutusuHizalama = ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvCariler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgvCariler.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.dgvCariler.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvCariler.ColumnCount = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCariler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCariler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCariler.CurrentCell = null;
            this.dgvCariler.DataGridViewBackColor = System.Drawing.Color.MintCream;
            this.dgvCariler.DataSource = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(255, 214, 170);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCariler.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCariler.EnableHeadersVisualStyles = true;
            this.dgvCariler.MultiSelect = false;
            this.dgvCariler.Name = "dgvCariler";
            this.dgvCariler.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCariler.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCariler.RowHeadersVisible = false;
            dataGridViewRow2.ReadOnly = true;
            this.dgvCariler.RowTemplate = dataGridViewRow2;
            this.dgvCariler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCariler.Yuzdeler = ((System.Collections.Generic.Dictionary<string, decimal>)(resources.GetObject("dgvCariler.Yuzdeler")));
            this.dgvCariler.AramaKutulariKeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCariler_AramaKutulariKeyDown);
            this.dgvCariler.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCariler_RowEnter);
            this.dgvCariler.DataSourceDegisti += new System.EventHandler(this.dgvCariler_DataSourceDegisti);
            this.dgvCariler.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCariler_CellDoubleClick);
            this.dgvCariler.SizeChanged += new System.EventHandler(this.dgvCariler_SizeChanged);
            // 
            // CariHesaplarfrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.CancelButton = this.btnCikis;
            this.Controls.Add(this.btnCarHesaplarDgvCariAyarla);
            this.Controls.Add(this.dgvCariIslem);
            this.Controls.Add(this.dgvCariler);
            this.Controls.Add(this.btnCarHesaplarDgvCariIslemAyarla);
            this.Controls.Add(this.btnMubakatFormu);
            this.Controls.Add(this.btnBABSFormu);
            this.Controls.Add(this.chkbBakiyeGoster);
            this.Controls.Add(this.btnDigerIslemler);
            this.Controls.Add(this.lblislemSayisi);
            this.Controls.Add(this.lblCariSayisi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnMahsupFisi);
            this.Controls.Add(this.btnCariBanka);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblSatirCariAlacakBorcMu);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblSatirBakiye);
            this.Controls.Add(this.lblSatirAlacakToplam);
            this.Controls.Add(this.lblSatirBorcToplam);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCarisil);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCariDüzenle);
            this.Controls.Add(this.btnYeniCari);
            this.KeyPreview = true;
            this.Name = "CariHesaplarfrm";
            this.Tag = "CariHesaplarfrm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CariHesaplar_FormClosing);
            this.Load += new System.EventHandler(this.CariHesaplar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CariHesaplarfrm_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCarHesaplarDgvCariAyarla)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ctmsCariDigerIslemler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCarHesaplarDgvCariIslemAyarla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCariIslem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCariler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ucFiltreliDataGridView dgvCariIslem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblSatirBakiye;
        private System.Windows.Forms.Label lblSatirAlacakToplam;
        private System.Windows.Forms.Label lblSatirBorcToplam;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblAlacakToplam;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblBorcToplam;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox1;
        public ucFiltreliDataGridView dgvCariler;
        private System.Windows.Forms.Label lblCariAlacakBorcMu;
        private System.Windows.Forms.Label lblSatirCariAlacakBorcMu;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem faturayıGösterToolStripMenuItem;
        private System.Windows.Forms.Label lblislemSayisi;
        private System.Windows.Forms.Label lblCariSayisi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAraCariGrup;
        private System.Windows.Forms.TextBox txtAraCariBakiye;
        private System.Windows.Forms.TextBox txtAraCariKodu;
        private System.Windows.Forms.TextBox txtAraCariCep;
        private System.Windows.Forms.TextBox txtAraCariYetkili;
        private System.Windows.Forms.TextBox txtAraCariUnvan;
        private System.Windows.Forms.TextBox txtAraCariislAlacak;
        private System.Windows.Forms.TextBox txtAraCariislBorc;
        private System.Windows.Forms.TextBox txtAraCariislAciklama;
        private System.Windows.Forms.TextBox txtAraCariislEvrakNo;
        private System.Windows.Forms.TextBox txtAraCariislVade;
        private System.Windows.Forms.TextBox txtAraCariIslOdemeSekli;
        public System.Windows.Forms.Label lblBakiye;
        private System.Windows.Forms.ToolStripMenuItem taksitDetayınıGösterToolStripMenuItem;
        private System.Windows.Forms.TextBox txtBasitArama;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem evrağıGösterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evrakYükleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evrağıSilToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmsCariDigerIslemler;
        private System.Windows.Forms.ToolStripMenuItem kargoFişiÇıkartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cariyeMesajGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linkYükleToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.DateTimePicker txtAraCariislTarih;
        private System.Windows.Forms.ToolStripMenuItem bagliIslemlerToolStripMenuItem;
        public System.Windows.Forms.Button btnStoksuzSatis;
        public System.Windows.Forms.Button btnCikis;
        public System.Windows.Forms.Button btnSil;
        public System.Windows.Forms.Button btnDuzelt;
        public System.Windows.Forms.Button btnOdemeMakbuzuKes;
        public System.Windows.Forms.Button btnTahsilatMakbuzuKes;
        public System.Windows.Forms.Button btnTaksitliSatis;
        public System.Windows.Forms.Button btnBorclandir;
        public System.Windows.Forms.Button btnAlacaklandir;
        public System.Windows.Forms.Button btnOdemeYap;
        public System.Windows.Forms.Button btnTahsilatYap;
        public System.Windows.Forms.Button btnStokluSatis;
        public System.Windows.Forms.Button btnCariRapor;
        public System.Windows.Forms.Button btnCariHesapEksRapor;
        public System.Windows.Forms.Button btnCariIslRapor;
        public System.Windows.Forms.Button btnCarisil;
        public System.Windows.Forms.Button btnCariDüzenle;
        public System.Windows.Forms.Button btnYeniCari;
        public System.Windows.Forms.Button btnCariBanka;
        public System.Windows.Forms.Button btnMubakatFormu;
        public System.Windows.Forms.Button btnBABSFormu;
        public System.Windows.Forms.Button btnDigerIslemler;
        public System.Windows.Forms.Button btnMahsupFisi;
        public System.Windows.Forms.CheckBox chkbBakiyeGoster;
        public System.Windows.Forms.PictureBox btnCarHesaplarDgvCariAyarla;
        public System.Windows.Forms.PictureBox btnCarHesaplarDgvCariIslemAyarla;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem cariBirleştirToolStripMenuItem;
    }
}
