/*
 * Finishes building the e-invoice form: the last two dashboard cards, the chart, the menu bar,
 * three grid context menus plus a resend menu, and the draft background worker. Each dashboard
 * card is built by the same static helpers, so its panel, two-column table, count label, title,
 * caption and "show" button share fixed geometry. Every property is set before the closing
 * ResumeLayout and EndInit calls, so the containers lay out once with final values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {
        /// <summary>
        /// Last part of the layout: the remaining dashboard panels and the chart, the menu bar,
        /// the four context menus, the draft worker and the form itself.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // label22 / label3 (incoming, not yet viewed)
            //
            AnaSayfaEtiketi(label3, "Görüntülenmeyen", 15.75F, new Point(72, 0), new Size(165, 25), 0);
            AnaSayfaEtiketi(label22, "Son 7 gün içinde gelen faturalar", 9.75F, new Point(72, 32), new Size(165, 31), 1);
            AnaSayfaEtiketi(lblAnaGelenGoruntulenmeyen, "0", 15.75F, new Point(3, 0), new Size(62, 25), 0);
            lblAnaGelenGoruntulenmeyen.TextAlign = ContentAlignment.TopRight;
            //
            // panel2 (incoming awaiting approval)
            //
            AnaSayfaPaneli(panel2, tblPanelGelenOnayBekleyen, Color.SteelBlue, 2);
            AnaSayfaTablosu(tblPanelGelenOnayBekleyen, lblAnaGelenOnayBekleyen, label24, label32, "tblPanelGelenOnayBekleyen");
            AnaSayfaEtiketi(lblAnaGelenOnayBekleyen, "0", 15.75F, new Point(3, 0), new Size(62, 25), 0);
            lblAnaGelenOnayBekleyen.TextAlign = ContentAlignment.TopRight;
            AnaSayfaEtiketi(label24, "Onay Bekleyen", 15.75F, new Point(72, 0), new Size(165, 25), 0);
            AnaSayfaEtiketi(label32, "Yanıt bekleyen gelen ticari faturalar", 9.75F, new Point(72, 32), new Size(165, 31), 1);
            AnaSayfaButonu(btnGelenOnayBekleyen, pictureBox2, panel2, "btnGelenOnayBekleyen", this.btnGelenOnayBekleyen_Click);
            //
            // panel3 (outgoing awaiting approval)
            //
            AnaSayfaPaneli(panel3, tblPanelGidenOnayBekleyen, Color.DarkOrange, 3);
            AnaSayfaTablosu(tblPanelGidenOnayBekleyen, lblAnaGidenOnayBekleyen, label25, label18, "tblPanelGidenOnayBekleyen");
            AnaSayfaEtiketi(lblAnaGidenOnayBekleyen, "0", 15.75F, new Point(3, 0), new Size(62, 25), 0);
            lblAnaGidenOnayBekleyen.TextAlign = ContentAlignment.TopRight;
            AnaSayfaEtiketi(label25, "Onay Bekleyen", 15.75F, new Point(72, 0), new Size(165, 25), 0);
            AnaSayfaEtiketi(label18, "Alıcının yanıtını bekleyen faturalar", 9.75F, new Point(72, 32), new Size(165, 31), 1);
            AnaSayfaButonu(btnGidenOnayBekleyen, pictureBox1, panel3, "btnGidenOnayBekleyen", this.btnGidenOnayBekleyen_Click);
            //
            // chartAnaSayfaEfatura
            //
            this.chartAnaSayfaEfatura.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chartAnaSayfaEfatura.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea("ChartArea1"));
            this.chartAnaSayfaEfatura.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1"));
            this.chartAnaSayfaEfatura.Location = new Point(3, 103);
            this.chartAnaSayfaEfatura.Name = "chartAnaSayfaEfatura";
            this.chartAnaSayfaEfatura.Size = new Size(994, 479);
            this.chartAnaSayfaEfatura.TabIndex = 5;
            this.chartAnaSayfaEfatura.Text = "Son 7 Gün";
            //
            // menuStrip1
            //
            this.menuStrip1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.aNASAYFAToolStripMenuItem,
                this.tASLAKLArToolStripMenuItem,
                this.gİDENFATURALARToolStripMenuItem,
                this.gELENFATURALARToolStripMenuItem,
                this.mÜKELLEFLİSTESİToolStripMenuItem,
                this.aYARLARToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1008, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            MenuOgesi(this.aNASAYFAToolStripMenuItem, "aNASAYFAToolStripMenuItem", "ANA SAYFA", this.aNASAYFAToolStripMenuItem_Click);
            MenuOgesi(this.tASLAKLArToolStripMenuItem, "tASLAKLArToolStripMenuItem", "TASLAKLAR", this.tASLAKLArToolStripMenuItem_Click);
            MenuOgesi(this.gİDENFATURALARToolStripMenuItem, "gİDENFATURALARToolStripMenuItem", "GİDEN FATURALAR", this.gİDENFATURALARToolStripMenuItem_Click);
            this.gİDENFATURALARToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.onayBekleyenlerToolStripMenuItem,
                this.faturaListesiToolStripMenuItem});
            MenuOgesi(this.onayBekleyenlerToolStripMenuItem, "onayBekleyenlerToolStripMenuItem", "Onay Bekleyenler", this.onayBekleyenlerToolStripMenuItem_Click);
            MenuOgesi(this.faturaListesiToolStripMenuItem, "faturaListesiToolStripMenuItem", "Fatura Listesi", this.faturaListesiToolStripMenuItem_Click);
            MenuOgesi(this.gELENFATURALARToolStripMenuItem, "gELENFATURALARToolStripMenuItem", "GELEN FATURALAR", this.gELENFATURALARToolStripMenuItem_Click);
            this.gELENFATURALARToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.onayBekliyorToolStripMenuItem,
                this.onayBekleyenlerToolStripMenuItem1,
                this.faturaListesiToolStripMenuItem1});
            MenuOgesi(this.onayBekliyorToolStripMenuItem, "onayBekliyorToolStripMenuItem", "Okunmayanlar", this.onayBekliyorToolStripMenuItem_Click);
            MenuOgesi(this.onayBekleyenlerToolStripMenuItem1, "onayBekleyenlerToolStripMenuItem1", "Onay Bekleyenler", this.onayBekleyenlerToolStripMenuItem1_Click);
            MenuOgesi(this.faturaListesiToolStripMenuItem1, "faturaListesiToolStripMenuItem1", "Fatura Listesi", this.faturaListesiToolStripMenuItem1_Click);
            MenuOgesi(this.mÜKELLEFLİSTESİToolStripMenuItem, "mÜKELLEFLİSTESİToolStripMenuItem", "MÜKELLEF LİSTESİ", this.mÜKELLEFLİSTESİToolStripMenuItem_Click);
            MenuOgesi(this.aYARLARToolStripMenuItem, "aYARLARToolStripMenuItem", "AYARLAR", this.aYARLARToolStripMenuItem_Click);
            this.aYARLARToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.firmaBilgileriToolStripMenuItem,
                this.genelAyarlarToolStripMenuItem,
                this.emailAyarlarıToolStripMenuItem});
            MenuOgesi(this.firmaBilgileriToolStripMenuItem, "firmaBilgileriToolStripMenuItem", "Firma Bilgileri", this.firmaBilgileriToolStripMenuItem_Click);
            MenuOgesi(this.genelAyarlarToolStripMenuItem, "genelAyarlarToolStripMenuItem", "Genel Ayarlar", this.genelAyarlarToolStripMenuItem_Click);
            MenuOgesi(this.emailAyarlarıToolStripMenuItem, "emailAyarlarıToolStripMenuItem", "E-mail Ayarları", this.emailAyarlarıToolStripMenuItem_Click);
            //
            // cmsGidenTekrarGonder
            //
            this.cmsGidenTekrarGonder.Items.AddRange(new ToolStripItem[] {
                this.tekrarGönderToolStripMenuItem,
                this.aynıIDİleTaslakaKoplamaToolStripMenuItem,
                this.yeniIDİleTaslakaKopyalamaToolStripMenuItem});
            this.cmsGidenTekrarGonder.Name = "cmsGidenTekrarGonder";
            MenuOgesi(this.tekrarGönderToolStripMenuItem, "tekrarGönderToolStripMenuItem", "Tekrar Gönder", this.tekrarGönderToolStripMenuItem_Click);
            MenuOgesi(this.aynıIDİleTaslakaKoplamaToolStripMenuItem, "aynıIDİleTaslakaKoplamaToolStripMenuItem", "Aynı ID İle Taslağa Kopyala", this.aynıIDİleTaslakaKoplamaToolStripMenuItem_Click);
            MenuOgesi(this.yeniIDİleTaslakaKopyalamaToolStripMenuItem, "yeniIDİleTaslakaKopyalamaToolStripMenuItem", "Yeni ID İle Taslağa Kopyala", this.yeniIDİleTaslakaKopyalamaToolStripMenuItem_Click);
            //
            // cmsDgvGidenSagTik
            //
            this.cmsDgvGidenSagTik.Items.AddRange(new ToolStripItem[] {
                this.logKayıtlarıToolStripMenuItem,
                this.pdfİndirToolStripMenuItem,
                this.yazdırToolStripMenuItem,
                this.emailGönderToolStripMenuItem,
                this.xmlİndirToolStripMenuItem2,
                this.tümünüSeçToolStripMenuItem,
                this.seçimleriİptalEtToolStripMenuItem});
            this.cmsDgvGidenSagTik.Name = "cmsDgvGidenSagTik";
            MenuOgesi(this.logKayıtlarıToolStripMenuItem, "logKayıtlarıToolStripMenuItem", "Log Kayıtları", this.btnGidenLogKayitlari_Click);
            MenuOgesi(this.pdfİndirToolStripMenuItem, "pdfİndirToolStripMenuItem", "PDF İndir", this.btnGidenPDFIndir_Click);
            MenuOgesi(this.yazdırToolStripMenuItem, "yazdırToolStripMenuItem", "Yazdır", this.btnGidenYazdir_Click);
            MenuOgesi(this.emailGönderToolStripMenuItem, "emailGönderToolStripMenuItem", "E-mail Gönder", this.btnGidenEmailGonder_Click);
            MenuOgesi(this.xmlİndirToolStripMenuItem2, "xmlİndirToolStripMenuItem2", "XML İndir", this.btnGidenXmlIndir_Click);
            MenuOgesi(this.tümünüSeçToolStripMenuItem, "tümünüSeçToolStripMenuItem", "Tümünü Seç", this.tümünüSeçToolStripMenuItem_Click);
            MenuOgesi(this.seçimleriİptalEtToolStripMenuItem, "seçimleriİptalEtToolStripMenuItem", "Seçimleri İptal Et", this.seçimleriİptalEtToolStripMenuItem_Click);
            this.dgvGidenFaturalar.ContextMenuStrip = this.cmsDgvGidenSagTik;
            //
            // cmsDgvGelenSagTik
            //
            this.cmsDgvGelenSagTik.Items.AddRange(new ToolStripItem[] {
                this.logKayıtlarıToolStripMenuItem1,
                this.pdfİndirToolStripMenuItem1,
                this.onaylaToolStripMenuItem,
                this.reddetToolStripMenuItem,
                this.yazdırToolStripMenuItem1,
                this.okunduİşaretleToolStripMenuItem,
                this.xmlİndirToolStripMenuItem1,
                this.tümünüSeçToolStripMenuItem1,
                this.seçimleriİptalEtToolStripMenuItem1});
            this.cmsDgvGelenSagTik.Name = "cmsDgvGelenSagTik";
            MenuOgesi(this.logKayıtlarıToolStripMenuItem1, "logKayıtlarıToolStripMenuItem1", "Log Kayıtları", this.btnGelenLogKayitlari_Click);
            MenuOgesi(this.pdfİndirToolStripMenuItem1, "pdfİndirToolStripMenuItem1", "PDF İndir", this.btnGelenPDFIndir_Click);
            MenuOgesi(this.onaylaToolStripMenuItem, "onaylaToolStripMenuItem", "Onayla", this.btnGelenOnayla_Click);
            MenuOgesi(this.reddetToolStripMenuItem, "reddetToolStripMenuItem", "Reddet", this.btnGelenReddet_Click);
            MenuOgesi(this.yazdırToolStripMenuItem1, "yazdırToolStripMenuItem1", "Yazdır", this.btnGelenYazdir_Click);
            MenuOgesi(this.okunduİşaretleToolStripMenuItem, "okunduİşaretleToolStripMenuItem", "Okundu İşaretle", this.btnGelenOkunduIsaretle_Click);
            MenuOgesi(this.xmlİndirToolStripMenuItem1, "xmlİndirToolStripMenuItem1", "XML İndir", this.btnGelenXmlIndir_Click);
            MenuOgesi(this.tümünüSeçToolStripMenuItem1, "tümünüSeçToolStripMenuItem1", "Tümünü Seç", this.tümünüSeçToolStripMenuItem1_Click);
            MenuOgesi(this.seçimleriİptalEtToolStripMenuItem1, "seçimleriİptalEtToolStripMenuItem1", "Seçimleri İptal Et", this.seçimleriİptalEtToolStripMenuItem1_Click);
            this.dgvGelenFaturalar.ContextMenuStrip = this.cmsDgvGelenSagTik;
            //
            // cmsDgvTaslakSagTik
            //
            this.cmsDgvTaslakSagTik.Items.AddRange(new ToolStripItem[] {
                this.faturalandırToolStripMenuItem,
                this.düzenleToolStripMenuItem,
                this.silToolStripMenuItem,
                this.xmlİndirToolStripMenuItem,
                this.pDFİndirToolStripMenuItem2,
                this.yazdırToolStripMenuItem2,
                this.tümünüSeçToolStripMenuItem2,
                this.seçimleriİptalEtToolStripMenuItem2});
            this.cmsDgvTaslakSagTik.Name = "cmsDgvTaslakSagTik";
            MenuOgesi(this.faturalandırToolStripMenuItem, "faturalandırToolStripMenuItem", "Faturalandır", this.faturalandırToolStripMenuItem_Click);
            MenuOgesi(this.düzenleToolStripMenuItem, "düzenleToolStripMenuItem", "Düzenle", this.düzenleToolStripMenuItem_Click);
            MenuOgesi(this.silToolStripMenuItem, "silToolStripMenuItem", "Sil", this.silToolStripMenuItem_Click);
            MenuOgesi(this.xmlİndirToolStripMenuItem, "xmlİndirToolStripMenuItem", "XML İndir", this.xmlİndirToolStripMenuItem_Click);
            MenuOgesi(this.pDFİndirToolStripMenuItem2, "pDFİndirToolStripMenuItem2", "PDF İndir", this.pDFİndirToolStripMenuItem2_Click);
            MenuOgesi(this.yazdırToolStripMenuItem2, "yazdırToolStripMenuItem2", "Yazdır", this.yazdırToolStripMenuItem2_Click);
            MenuOgesi(this.tümünüSeçToolStripMenuItem2, "tümünüSeçToolStripMenuItem2", "Tümünü Seç", this.tümünüSeçToolStripMenuItem2_Click);
            MenuOgesi(this.seçimleriİptalEtToolStripMenuItem2, "seçimleriİptalEtToolStripMenuItem2", "Seçimleri İptal Et", this.seçimleriİptalEtToolStripMenuItem2_Click);
            this.dgvTaslaklar.ContextMenuStrip = this.cmsDgvTaslakSagTik;
            //
            // bwTaslak
            //
            this.bwTaslak.WorkerReportsProgress = true;
            this.bwTaslak.DoWork += new DoWorkEventHandler(this.bwTaslak_DoWork);
            this.bwTaslak.ProgressChanged += new ProgressChangedEventHandler(this.bwTaslak_ProgressChanged);
            this.bwTaslak.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwTaslak_RunWorkerCompleted);
            //
            // EFaturafrm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.ClientSize = new Size(1008, 612);
            this.Controls.Add(this.tbcEfatura);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new Size(1024, 670);
            this.Name = "EFaturafrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-Fatura";
            this.Load += new EventHandler(this.EFaturafrm_Load);
            this.Shown += new EventHandler(this.EFaturafrm_Shown);

            this.tbcEfatura.ResumeLayout(false);
            this.tpTaslaklar.ResumeLayout(false);
            this.tpTaslaklar.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tpGidenFaturalar.ResumeLayout(false);
            this.tpGidenFaturalar.PerformLayout();
            this.grpbGidenFaturaDetayliArama.ResumeLayout(false);
            this.grpbGidenFaturaDetayliArama.PerformLayout();
            this.tpGelenFaturalar.ResumeLayout(false);
            this.tpGelenFaturalar.PerformLayout();
            this.grpbGelenFaturaDetayliArama.ResumeLayout(false);
            this.grpbGelenFaturaDetayliArama.PerformLayout();
            this.tpMukellefListesi.ResumeLayout(false);
            this.tpMukellefListesi.PerformLayout();
            this.tpAyarlar.ResumeLayout(false);
            this.tbcAyarlar.ResumeLayout(false);
            this.tbcFirmaBilgileri.ResumeLayout(false);
            this.grbGondericiBilgileri.ResumeLayout(false);
            this.grbGondericiBilgileri.PerformLayout();
            this.tbcGenelAyarlar.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbBaslikAyar.ResumeLayout(false);
            this.gbBaslikAyar.PerformLayout();
            this.pnlSeriAyarlari.ResumeLayout(false);
            this.pnlSeriAyarlari.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tpAnaSayfa.ResumeLayout(false);
            this.tblPanelAnaSayfa.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tblPanelGidenHatayaDusen.ResumeLayout(false);
            this.tblPanelGidenHatayaDusen.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tblPanelGelenGoruntulenmeyen.ResumeLayout(false);
            this.tblPanelGelenGoruntulenmeyen.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tblPanelGelenOnayBekleyen.ResumeLayout(false);
            this.tblPanelGelenOnayBekleyen.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tblPanelGidenOnayBekleyen.ResumeLayout(false);
            this.tblPanelGidenOnayBekleyen.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.chartAnaSayfaEfatura)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.cmsGidenTekrarGonder.ResumeLayout(false);
            this.cmsDgvGidenSagTik.ResumeLayout(false);
            this.cmsDgvGelenSagTik.ResumeLayout(false);
            this.cmsDgvTaslakSagTik.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Styles one white dashboard label; because AutoSize is true, the given size is only a
        /// starting value that the measured text can replace.
        /// </summary>
        private static void AnaSayfaEtiketi(Label etiket, string metin, float punto, Point konum, Size boyut, int sira)
        {
            etiket.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            etiket.AutoSize = true;
            etiket.Font = new Font("Microsoft Sans Serif", punto, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            etiket.ForeColor = Color.White;
            etiket.Location = konum;
            etiket.Size = boyut;
            etiket.TabIndex = sira;
            etiket.Text = metin;
        }

        /// <summary>
        /// Every card gets the same location and size; only the color and tab order differ between
        /// cards.
        /// </summary>
        private static void AnaSayfaPaneli(Panel panel, TableLayoutPanel tablo, Color renk, int sira)
        {
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel.BackColor = renk;
            panel.Controls.Add(tablo);
            panel.Location = new Point(3, 3);
            panel.Size = new Size(242, 83);
            panel.TabIndex = sira;
        }

        private static void AnaSayfaTablosu(TableLayoutPanel tablo, Label sayi, Label baslik, Label aciklama, string ad)
        {
            tablo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tablo.ColumnCount = 2;
            // The 28.57/71.43 split is a 2:5 ratio, so of the 240 pixel width about 69 go to the
            // count column and about 171 to the title and caption column.
            tablo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.57143F));
            tablo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 71.42857F));
            // The count sits in row 0 of the left column, while the title and caption stack in the
            // two rows of the right column.
            tablo.Controls.Add(sayi, 0, 0);
            tablo.Controls.Add(baslik, 1, 0);
            tablo.Controls.Add(aciklama, 1, 1);
            tablo.Location = new Point(1, 15);
            tablo.Name = ad;
            tablo.RowCount = 2;
            tablo.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tablo.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tablo.Size = new Size(240, 63);
            tablo.TabIndex = 0;
        }

        /// <summary>A flat "show" button with an arrow picture in the top right corner of a dashboard panel.</summary>
        private static void AnaSayfaButonu(Button buton, PictureBox resim, Panel panel, string ad, EventHandler tik)
        {
            buton.FlatStyle = FlatStyle.Flat;
            buton.FlatAppearance.BorderSize = 0;
            buton.ForeColor = Color.White;
            buton.BackColor = Color.Transparent;
            buton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            buton.Location = new Point(160, 0);
            buton.Name = ad;
            buton.Size = new Size(82, 16);
            buton.Text = "Göster >";
            buton.Click += tik;
            resim.Location = new Point(142, 0);
            resim.Size = new Size(16, 16);
            resim.SizeMode = PictureBoxSizeMode.StretchImage;
            resim.BackColor = Color.Transparent;
            panel.Controls.Add(buton);
            panel.Controls.Add(resim);
            // The button spans y 0 to 16 and the table starts at y 15, so bringing the button to
            // the front keeps that overlapping strip clickable above the table.
            buton.BringToFront();
        }

        private static void MenuOgesi(ToolStripMenuItem oge, string ad, string metin, EventHandler tik)
        {
            oge.Name = ad;
            oge.Text = metin;
            // The handler is added, not replaced, so calling this twice for one item makes a click
            // run the handler twice.
            oge.Click += tik;
        }
    }
}
