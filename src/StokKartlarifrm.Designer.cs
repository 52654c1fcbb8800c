using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    partial class StokKartlarifrm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Places a control in its parent; a caption, when given, goes in a label on its left.
        private static T Yerlestir<T>(Control ust, T kontrol, string ad, string etiket, int x, int y, int genislik, int yukseklik) where T : Control
        {
            if (etiket != null)
            {
                Label lbl = new Label();
                lbl.AutoSize = true;
                lbl.Location = new Point(x, y + 3);
                lbl.Text = etiket;
                ust.Controls.Add(lbl);
                x += 100;
            }
            kontrol.Name = ad;
            kontrol.Location = new Point(x, y);
            kontrol.Size = new Size(genislik, yukseklik);
            ust.Controls.Add(kontrol);
            return kontrol;
        }

        private static Button Dugme(Control ust, string ad, string metin, int x, int y, int genislik, EventHandler tikla)
        {
            Button b = Yerlestir(ust, new Button(), ad, null, x, y, genislik, 28);
            b.Text = metin;
            if (tikla != null) b.Click += tikla;
            return b;
        }

        private static ComboBox Secim(params object[] ogeler)
        {
            ComboBox cb = new ComboBox();
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Items.AddRange(ogeler);
            return cb;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // Stock card fields
            this.grbStokKartIsl = Yerlestir(this, new GroupBox(), "grbStokKartIsl", null, 5, 5, 555, 330);
            this.grbStokKartIsl.Text = "Stok Kartı";
            this.tabControl1 = Yerlestir(this.grbStokKartIsl, new TabControl(), "tabControl1", null, 5, 18, 545, 305);
            this.tabPage1 = new TabPage("Genel");
            this.tabPage1.Name = "tabPage1";
            this.tabPage2 = new TabPage("Diğer Bilgiler");
            this.tabPage2.Name = "tabPage2";
            this.tabControl1.TabPages.Add(this.tabPage1);
            this.tabControl1.TabPages.Add(this.tabPage2);

            this.txtBarkod = Yerlestir(this.tabPage1, new TextBox(), "txtBarkod", "Barkod", 5, 8, 200, 20);
            this.btnBarkodOlustur = Dugme(this.tabPage1, "btnBarkodOlustur", "Barkod Oluştur", 310, 5, 110, this.btnBarkodOlustur_Click);
            this.txtStokKodu = Yerlestir(this.tabPage1, new TextBox(), "txtStokKodu", "Stok Kodu", 5, 36, 200, 20);
            this.txtStokAdi = Yerlestir(this.tabPage1, new TextBox(), "txtStokAdi", "Stok Adı", 5, 64, 310, 20);
            this.cbGrup = Yerlestir(this.tabPage1, new ComboBox(), "cbGrup", "Grup", 5, 92, 200, 21);
            this.btnGrupEkle = Dugme(this.tabPage1, "btnGrupEkle", "+", 310, 90, 30, this.btnGrupEkle_Click);
            this.cbBirim = Yerlestir(this.tabPage1, new ComboBox(), "cbBirim", "Birim", 5, 120, 200, 21);
            this.btnBirimEkle = Dugme(this.tabPage1, "btnBirimEkle", "+", 310, 118, 30, this.btnBirimEkle_Click);
            this.txtAlis = Yerlestir(this.tabPage1, new TextBox(), "txtAlis", "Alış Fiyatı", 5, 148, 120, 20);
            this.txtSatis = Yerlestir(this.tabPage1, new TextBox(), "txtSatis", "Satış Fiyatı", 5, 176, 120, 20);
            this.btnYeniFiyatEkle = Dugme(this.tabPage1, "btnYeniFiyatEkle", "Fiyatlar", 230, 173, 80, this.btnYeniFiyatEkle_Click);
            this.txtKdvOrani = Yerlestir(this.tabPage1, new TextBox(), "txtKdvOrani", "Kdv Oranı", 5, 204, 60, 20);
            this.cbKdvDahilMi = Yerlestir(this.tabPage1, Secim("Kdv Dahil", "Kdv Haric"), "cbKdvDahilMi", null, 175, 204, 100, 21);
            this.txtOtvOrani = Yerlestir(this.tabPage1, new TextBox(), "txtOtvOrani", "Ötv Oranı", 5, 232, 60, 20);
            this.cbOtvDahilMi = Yerlestir(this.tabPage1, Secim("Ötv Dahil", "Ötv Haric"), "cbOtvDahilMi", null, 175, 232, 100, 21);
            this.txtOivOran = Yerlestir(this.tabPage1, new TextBox(), "txtOivOran", "Öiv Oranı", 5, 260, 60, 20);
            this.cbOivDahil = Yerlestir(this.tabPage1, Secim("Öiv Dahil", "Öiv Haric"), "cbOivDahil", null, 175, 260, 100, 21);

            this.txtStokRafi = Yerlestir(this.tabPage2, new TextBox(), "txtStokRafi", "Stok Rafı", 5, 8, 200, 20);
            this.lblozelKod1 = Yerlestir(this.tabPage2, new Label(), "lblozelKod1", null, 5, 39, 95, 18);
            this.txtOzelKod1 = Yerlestir(this.tabPage2, new TextBox(), "txtOzelKod1", null, 105, 36, 200, 20);
            this.lblozelKod2 = Yerlestir(this.tabPage2, new Label(), "lblozelKod2", null, 5, 67, 95, 18);
            this.txtOzelKod2 = Yerlestir(this.tabPage2, new TextBox(), "txtOzelKod2", null, 105, 64, 200, 20);
            this.lblozelKod3 = Yerlestir(this.tabPage2, new Label(), "lblozelKod3", null, 5, 95, 95, 18);
            this.txtOzelKod3 = Yerlestir(this.tabPage2, new TextBox(), "txtOzelKod3", null, 105, 92, 200, 20);
            this.lblozelKod4 = Yerlestir(this.tabPage2, new Label(), "lblozelKod4", null, 5, 123, 95, 18);
            this.txtOzelKod4 = Yerlestir(this.tabPage2, new TextBox(), "txtOzelKod4", null, 105, 120, 200, 20);
            this.txtAliciUrunKodu = Yerlestir(this.tabPage2, new TextBox(), "txtAliciUrunKodu", "Alıcı Ürün Kodu", 5, 148, 200, 20);
            this.txtSaticiUrunKodu = Yerlestir(this.tabPage2, new TextBox(), "txtSaticiUrunKodu", "Satıcı Ürün Kodu", 5, 176, 200, 20);
            this.txtSeriNo = Yerlestir(this.tabPage2, new TextBox(), "txtSeriNo", "Seri No", 5, 204, 200, 20);
            this.txtStokAcilisBakiyesi = Yerlestir(this.tabPage2, new TextBox(), "txtStokAcilisBakiyesi", "Açılış Bakiyesi", 5, 232, 100, 20);
            this.cbAcilisDepo = Yerlestir(this.tabPage2, Secim(), "cbAcilisDepo", null, 210, 232, 120, 21);
            this.chkbTumSubeyeKaydet = Yerlestir(this.tabPage2, new CheckBox(), "chkbTumSubeyeKaydet", null, 5, 258, 250, 20);
            this.chkbTumSubeyeKaydet.Text = "Tüm şubelere kaydet";
            this.chkbTumSubeyeKaydet.Visible = false;

            // Card buttons
            this.btnYeniStok = Dugme(this, "btnYeniStok", "Yeni", 5, 340, 105, this.btnYeniStk_Click);
            this.btnStokKaydet = Dugme(this, "btnStokKaydet", "Kaydet", 115, 340, 105, this.btnStokKaydet_Click);
            this.btnStokDüzenle = Dugme(this, "btnStokDüzenle", "Düzenle", 225, 340, 105, this.btnStokDüzenle_Click);
            this.btnStoksil = Dugme(this, "btnStoksil", "Sil", 335, 340, 105, this.btnStoksil_Click);
            this.btnStokVazgec = Dugme(this, "btnStokVazgec", "Vazgeç", 445, 340, 110, this.btnStokVazgec_Click);

            // Picture
            this.grbResim = Yerlestir(this, new GroupBox(), "grbResim", null, 5, 375, 200, 215);
            this.grbResim.Text = "Resim";
            this.picbStokResim = Yerlestir(this.grbResim, new PictureBox(), "picbStokResim", null, 5, 18, 190, 155);
            this.picbStokResim.BorderStyle = BorderStyle.FixedSingle;
            this.btnResimEkle = Dugme(this.grbResim, "btnResimEkle", "Ekle", 5, 180, 90, this.btnResimEkle_Click);
            this.btnResimSil = Dugme(this.grbResim, "btnResimSil", "Sil", 105, 180, 90, this.btnResimSil_Click);

            // Stock movements and labels
            this.grpStokIsl = Yerlestir(this, new GroupBox(), "grpStokIsl", null, 210, 375, 350, 215);
            this.grpStokIsl.Text = "Stok İşlemleri";
            this.btnStokGirisi = Dugme(this.grpStokIsl, "btnStokGirisi", "Stok Girişi", 10, 20, 160, this.btnStokGirisi_Click);
            this.btnStokCikisi = Dugme(this.grpStokIsl, "btnStokCikisi", "Stok Çıkışı", 180, 20, 160, this.btnStokCikisi_Click);
            this.btnDigerIslemler = Dugme(this.grpStokIsl, "btnDigerIslemler", "Diğer İşlemler", 10, 55, 330, this.btnDigerIslemler_Click);
            this.grbEtiketBas = Yerlestir(this.grpStokIsl, new GroupBox(), "grbEtiketBas", null, 10, 90, 330, 60);
            this.grbEtiketBas.Text = "Etiket";
            this.cbEtiketBas = Yerlestir(this.grbEtiketBas, Secim("Tümünü Bas", "Seçileni Bas"), "cbEtiketBas", null, 10, 22, 180, 21);
            this.btnEtiketBas = Dugme(this.grbEtiketBas, "btnEtiketBas", "Etiket Bas", 200, 19, 120, this.btnEtiketBas_Click);

            this.ctmsStokDigerIslemler = new ContextMenuStrip(this.components);
            this.ctmsStokDigerIslemler.Name = "ctmsStokDigerIslemler";
            this.depoAktarToolStripMenuItem1 = new ToolStripMenuItem("Depo Aktar", null, this.depoAktarToolStripMenuItem1_Click);
            this.depoAktarToolStripMenuItem1.Name = "depoAktarToolStripMenuItem1";
            this.şubedenAktarToolStripMenuItem = new ToolStripMenuItem("Şubeden Aktar");
            this.şubedenAktarToolStripMenuItem.Name = "şubedenAktarToolStripMenuItem";
            this.şubedenAktarToolStripMenuItem.Enabled = false;
            this.lotEkleToolStripMenuItem = new ToolStripMenuItem("Lot Ekle");
            this.lotEkleToolStripMenuItem.Name = "lotEkleToolStripMenuItem";
            this.lotEkleToolStripMenuItem.Enabled = false;
            this.ctmsStokDigerIslemler.Items.AddRange(new ToolStripItem[] { this.depoAktarToolStripMenuItem1, this.şubedenAktarToolStripMenuItem, this.lotEkleToolStripMenuItem });

            // Branch balances of the selected barcode
            this.dgvSubeBakiyeSorgula = Yerlestir(this, new DataGridView(), "dgvSubeBakiyeSorgula", null, 5, 595, 555, 120);
            this.dgvSubeBakiyeSorgula.AllowUserToAddRows = false;
            this.dgvSubeBakiyeSorgula.ReadOnly = true;

            // Search and list
            this.grparama = Yerlestir(this, new GroupBox(), "grparama", null, 565, 5, 705, 45);
            this.txtBasitArama = Yerlestir(this.grparama, new TextBox(), "txtBasitArama", "Ara (Enter)", 10, 15, 400, 20);
            this.txtBasitArama.KeyDown += new KeyEventHandler(this.txtBasitArama_KeyDown);
            this.label13 = Yerlestir(this.grparama, new Label(), "label13", null, 530, 18, 80, 18);
            this.label13.Text = "Stok Sayısı:";
            this.lblStokSayisi = Yerlestir(this.grparama, new Label(), "lblStokSayisi", null, 615, 18, 80, 18);

            this.dgvStoklar = Yerlestir(this, new ucFiltreliDataGridView(), "dgvStoklar", null, 565, 55, 705, 330);
            this.dgvStoklar.AllowUserToAddRows = false;
            this.dgvStoklar.ReadOnly = true;
            this.dgvStoklar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStoklar.MultiSelect = false;
            this.dgvStoklar.RowEnter += new DataGridViewCellEventHandler(this.dgvStoklar_RowEnter);
            this.dgvStoklar.RowEnter += new DataGridViewCellEventHandler(this.dgvStoklar_SubeBakiyeleri);
            this.dgvStoklar.AramaKutulariKeyDown += new KeyEventHandler(this.dgvStoklar_AramaKutulariKeyDown);
            this.dgvStoklar.SizeChanged += new EventHandler(this.dgvStoklar_SizeChanged);

            // Movements of the selected card
            this.grpRapor = Yerlestir(this, new GroupBox(), "grpRapor", null, 565, 390, 705, 325);
            this.grpRapor.Text = "Stok Hareketleri";
            this.cbDepo = Yerlestir(this.grpRapor, Secim(), "cbDepo", "Depo", 10, 18, 150, 21);
            this.cbDepo.SelectedIndexChanged += new EventHandler(this.cbDepo_SelectedIndexChanged);
            this.lbGiren = Yerlestir(this.grpRapor, new Label(), "lbGiren", null, 275, 21, 45, 18);
            this.lbGiren.Text = "Giren:";
            this.lblGiren = Yerlestir(this.grpRapor, new Label(), "lblGiren", null, 320, 21, 70, 18);
            this.IbCıkan = Yerlestir(this.grpRapor, new Label(), "IbCıkan", null, 395, 21, 45, 18);
            this.IbCıkan.Text = "Çıkan:";
            this.lblCikan = Yerlestir(this.grpRapor, new Label(), "lblCikan", null, 440, 21, 70, 18);
            this.IbKalan = Yerlestir(this.grpRapor, new Label(), "IbKalan", null, 515, 21, 45, 18);
            this.IbKalan.Text = "Kalan:";
            this.lblKalan = Yerlestir(this.grpRapor, new Label(), "lblKalan", null, 560, 21, 70, 18);
            this.lblStokIslemSayisi = Yerlestir(this.grpRapor, new Label(), "lblStokIslemSayisi", null, 635, 21, 60, 18);
            this.dgvStokIslem = Yerlestir(this.grpRapor, new ucFiltreliDataGridView(), "dgvStokIslem", null, 10, 45, 685, 235);
            this.dgvStokIslem.AllowUserToAddRows = false;
            this.dgvStokIslem.ReadOnly = true;
            this.dgvStokIslem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStokIslem.MultiSelect = false;
            this.dgvStokIslem.RowEnter += new DataGridViewCellEventHandler(this.dgvStokIslem_RowEnter);
            this.dgvStokIslem.AramaKutulariKeyDown += new KeyEventHandler(this.dgvStokIslem_AramaKutulariKeyDown);
            this.btnStokHareket = Dugme(this.grpRapor, "btnStokHareket", "Stok Hareket Raporu", 10, 288, 160, this.btnStokHareket_Click);
            this.btnTopluStokRapor = Dugme(this.grpRapor, "btnTopluStokRapor", "Toplu Stok Raporu", 180, 288, 160, this.btnTopluStokRapor_Click);
            this.btnCikis = Dugme(this.grpRapor, "btnCikis", "Çıkış", 595, 288, 100, this.btnCikis_Click);

            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.düzeltF3ToolStripMenuItem = new ToolStripMenuItem("Düzelt (F3)", null, this.btnDuzelt_Click);
            this.düzeltF3ToolStripMenuItem.Name = "düzeltF3ToolStripMenuItem";
            this.silToolStripMenuItem = new ToolStripMenuItem("Sil", null, this.btnSil_Click);
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.düzeltF3ToolStripMenuItem, this.silToolStripMenuItem });
            this.dgvStokIslem.ContextMenuStrip = this.contextMenuStrip1;

            // The card fields open only for a new or edited card.
            foreach (Control c in new Control[] { this.txtBarkod, this.btnBarkodOlustur, this.txtStokKodu, this.txtStokAdi, this.cbGrup, this.cbBirim,
                this.txtAlis, this.txtSatis, this.txtKdvOrani, this.cbKdvDahilMi, this.txtOtvOrani, this.cbOtvDahilMi, this.txtOivOran, this.cbOivDahil,
                this.btnStokKaydet, this.btnStokVazgec })
            {
                c.Enabled = false;
            }

            this.ClientSize = new Size(1280, 720);
            this.Name = "StokKartlarifrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stok Kartları";
            this.Load += new EventHandler(this.StokKartlari_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
