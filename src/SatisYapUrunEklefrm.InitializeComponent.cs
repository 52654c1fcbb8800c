/*
 * Lays out the product entry form and wires its events to handlers defined elsewhere in the class.
 * Etiket places a label and Yerlestir names, positions, sizes and adds a control, so the main
 * fields sit directly on the form while tax, export, stock-code and hal fields sit on four tab
 * pages. Optional price, lot and cost fields start hidden, and numeric boxes start at "0".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "SatisYapUrunEklefrm.cs" };

        /// <summary>
        /// Kod listelerinin (tevkifat, ÖTV, ÖİV, muafiyet, birim, teslim şartı …) bir öğesi.
        /// Listede Adi görünür.
        /// </summary>
        public class ComboboxItem
        {
            public string Adi { get; set; }
            public string Kodu { get; set; }
            /// <summary>
            /// Typed object because one constructor stores a string rate and the other an int.
            /// </summary>
            public object Oran { get; set; }

            public ComboboxItem(string Adi, string Kodu, string Oran)
            {
                this.Adi = Adi;
                this.Kodu = Kodu;
                this.Oran = Oran;
            }

            public ComboboxItem(string Adi, string Kodu, int Oran)
            {
                this.Adi = Adi;
                this.Kodu = Kodu;
                this.Oran = Oran;
            }

            /// <summary>
            /// Combo boxes show this text, so the list displays Adi.
            /// </summary>
            public override string ToString()
            {
                return Adi;
            }
        }

        private Label Etiket(Control ebeveyn, Label etiket, string metin, int x, int y)
        {
            etiket.Text = metin;
            // Shifted 3 pixels down so the label lines up with a control placed at the same y.
            etiket.Location = new Point(x, y + 3);
            etiket.AutoSize = true;
            ebeveyn.Controls.Add(etiket);
            return etiket;
        }

        private void Yerlestir(Control ebeveyn, Control nesne, string ad, int x, int y, int gen)
        {
            nesne.Name = ad;
            nesne.Location = new Point(x, y);
            nesne.Width = gen;
            ebeveyn.Controls.Add(nesne);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnVazgec = new Button(); cbOtvDurumu = new ComboBox(); txtOtv = new TextBox(); lblOtvDurumu = new Label(); lblOtv = new Label();
            rbIskontoYuzde = new RadioButton(); rbIskontoTL = new RadioButton(); tabControl1 = new TabControl(); tpVergiler = new TabPage();
            tpIhracat = new TabPage(); tpStokKodlari = new TabPage(); tpHalTipiEkAlanlar = new TabPage(); label12 = new Label(); cbOivDurumu = new ComboBox();
            label11 = new Label(); txtOiv = new TextBox(); txtTevkifatUrunOran = new TextBox(); label16 = new Label(); txtBaskiFiyat = new TextBox();
            label17 = new Label(); txtMaliyet = new TextBox(); label18 = new Label(); label7 = new Label(); txtIskontoTL = new TextBox(); groupBox1 = new GroupBox();
            txtAliciStokKodu = new TextBox(); label23 = new Label(); cbKdvMuafiyetSebebi = new ComboBox(); cbTevkifatTuru = new ComboBox(); label15 = new Label();
            label14 = new Label(); label13 = new Label(); cbOtvTuru = new ComboBox(); txtKapAdedi = new TextBox(); label26 = new Label(); txtKapNumarasi = new TextBox();
            label25 = new Label(); cbKapCinsi = new ComboBox(); label24 = new Label(); txtGtipNo = new TextBox(); cbGonderilmeSekli = new ComboBox(); cbTeslimSarti = new ComboBox();
            label22 = new Label(); label21 = new Label(); label20 = new Label(); txtMalSahibiVknTckn = new TextBox(); txtMalSahibi = new TextBox(); txtKunyeNo = new TextBox();
            label29 = new Label(); label28 = new Label(); label27 = new Label(); txtBarkod = new TextBox(); txtSaticiStokKodu = new TextBox(); label31 = new Label();
            label30 = new Label(); txtStokKodu = new TextBox(); label32 = new Label(); label33 = new Label(); label36 = new Label(); label35 = new Label(); label34 = new Label();
            txtOzelKod4 = new TextBox(); txtOzelKod3 = new TextBox(); txtOzelKod2 = new TextBox(); txtOzelKod1 = new TextBox(); label37 = new Label(); cbOivTuru = new ComboBox();
            txtGumrukTakipNo = new TextBox(); label38 = new Label(); btnStokBul = new Button(); label1 = new Label(); txtUrunAdi = new TextBox(); label2 = new Label();
            txtKdv = new TextBox(); label3 = new Label(); cbKdvDurumu = new ComboBox(); label4 = new Label(); txtBirimFiyati = new TextBox(); label5 = new Label();
            txtMiktar = new TextBox(); label6 = new Label(); txtIskontoYuzde = new TextBox(); label8 = new Label(); txtToplam = new TextBox(); label9 = new Label();
            txtGenelToplam = new TextBox(); btnKaydet = new Button(); cbBirim = new ComboBox(); label10 = new Label(); cbIskontoHangiToplamdan = new ComboBox();
            label19 = new Label(); cbFiyatlar = new ComboBox(); lblcbFiyatlar = new Label(); cbLot = new ComboBox(); lbllot = new Label(); lblSonFiyat = new Label();
            txtIskontoYuzde3 = new TextBox(); txtIskontoYuzde2 = new TextBox(); cbSonFiyat = new ComboBox(); rdbOiv = new RadioButton(); rdbOtv = new RadioButton();
            pnlOtv = new Panel(); pnlOiv = new Panel();

            SuspendLayout();

            // Ana alanlar formun doğrudan çocuklarıdır (Controls["txtUrunAdi"] ile aranır).
            Etiket(this, label1, "Ürün Adı", 8, 8);
            Yerlestir(this, txtUrunAdi, "txtUrunAdi", 110, 8, 250);
            Yerlestir(this, btnStokBul, "btnStokBul", 365, 6, 45);
            btnStokBul.Text = "F1";
            Etiket(this, label5, "Miktar", 8, 32);
            Yerlestir(this, txtMiktar, "txtMiktar", 110, 32, 90);
            Etiket(this, label10, "Birim", 210, 32);
            Yerlestir(this, cbBirim, "cbBirim", 260, 32, 100);
            cbBirim.Items.Add("Adet");
            Etiket(this, label4, "Birim Fiyatı", 8, 56);
            Yerlestir(this, txtBirimFiyati, "txtBirimFiyati", 110, 56, 90);
            Etiket(this, label17, "Maliyet", 210, 56);
            Yerlestir(this, txtMaliyet, "txtMaliyet", 260, 56, 100);
            label17.Visible = false; txtMaliyet.Visible = false;
            Etiket(this, label2, "KDV %", 8, 80);
            Yerlestir(this, txtKdv, "txtKdv", 110, 80, 90);
            Yerlestir(this, cbKdvDurumu, "cbKdvDurumu", 210, 80, 150);
            cbKdvDurumu.Items.AddRange(new object[] { "Kdv Dahil", "Kdv Haric" });
            Etiket(this, label3, "İskonto", 8, 104);
            Yerlestir(this, cbIskontoHangiToplamdan, "cbIskontoHangiToplamdan", 110, 104, 250);
            cbIskontoHangiToplamdan.DropDownStyle = ComboBoxStyle.DropDownList;
            cbIskontoHangiToplamdan.Items.AddRange(new object[] { "Tutar (Kdv Hariç Toplamdan)", "Tutar (Kdv Dahil Toplamdan)", "Yüzde (Kdv Hariç)", "Yüzde (Kdv Dahil)", "Birim Başına Tutar" });
            Etiket(this, label6, "İskonto % 1/2/3", 8, 128);
            Yerlestir(this, txtIskontoYuzde, "txtIskontoYuzde", 110, 128, 80);
            Yerlestir(this, txtIskontoYuzde2, "txtIskontoYuzde2", 195, 128, 80);
            Yerlestir(this, txtIskontoYuzde3, "txtIskontoYuzde3", 280, 128, 80);
            Yerlestir(this, rbIskontoYuzde, "rbIskontoYuzde", 365, 128, 40);
            rbIskontoYuzde.Text = "%";
            Etiket(this, label7, "İskonto TL", 8, 152);
            Yerlestir(this, txtIskontoTL, "txtIskontoTL", 110, 152, 90);
            Yerlestir(this, rbIskontoTL, "rbIskontoTL", 210, 152, 50);
            rbIskontoTL.Text = "TL";
            Etiket(this, label8, "Toplam", 8, 176);
            Yerlestir(this, txtToplam, "txtToplam", 110, 176, 90);
            txtToplam.ReadOnly = true;
            Etiket(this, label9, "Genel Toplam", 210, 176);
            Yerlestir(this, txtGenelToplam, "txtGenelToplam", 290, 176, 90);
            txtGenelToplam.ReadOnly = true;
            Etiket(this, lblcbFiyatlar, "Fiyatlar", 8, 200);
            Yerlestir(this, cbFiyatlar, "cbFiyatlar", 110, 200, 250);
            cbFiyatlar.DropDownStyle = ComboBoxStyle.DropDownList;
            Etiket(this, lbllot, "Lot", 8, 224);
            Yerlestir(this, cbLot, "cbLot", 110, 224, 250);
            cbLot.DropDownStyle = ComboBoxStyle.DropDownList;
            Etiket(this, lblSonFiyat, "Son Fiyatlar", 8, 248);
            Yerlestir(this, cbSonFiyat, "cbSonFiyat", 110, 248, 250);
            cbSonFiyat.DropDownStyle = ComboBoxStyle.DropDownList;
            Etiket(this, label18, "Baskı Fiyatı", 210, 152);
            label18.Visible = false;
            Yerlestir(this, txtBaskiFiyat, "txtBaskiFiyat", 290, 152, 70);
            txtBaskiFiyat.Visible = false;
            lblcbFiyatlar.Visible = false; cbFiyatlar.Visible = false;
            lbllot.Visible = false; cbLot.Visible = false;
            lblSonFiyat.Visible = false; cbSonFiyat.Visible = false;

            // Vergiler, ihracat, stok kodları ve hal alanları sekmelerde.
            tabControl1.Name = "tabControl1";
            tabControl1.Location = new Point(420, 8);
            tabControl1.Size = new Size(470, 226);
            tpVergiler.Name = "tpVergiler"; tpVergiler.Text = "Vergiler";
            tpIhracat.Name = "tpIhracat"; tpIhracat.Text = "İhracat";
            tpStokKodlari.Name = "tpStokKodlari"; tpStokKodlari.Text = "Stok Kodları";
            tpHalTipiEkAlanlar.Name = "tpHalTipiEkAlanlar"; tpHalTipiEkAlanlar.Text = "Hal Tipi";
            tabControl1.TabPages.AddRange(new[] { tpVergiler, tpIhracat, tpStokKodlari, tpHalTipiEkAlanlar });

            Yerlestir(tpVergiler, rdbOtv, "rdbOtv", 6, 6, 60); rdbOtv.Text = "ÖTV"; rdbOtv.Checked = true;
            Yerlestir(tpVergiler, rdbOiv, "rdbOiv", 70, 6, 60); rdbOiv.Text = "ÖİV";
            pnlOtv.Name = "pnlOtv"; pnlOtv.Location = new Point(6, 30); pnlOtv.Size = new Size(450, 56);
            pnlOiv.Name = "pnlOiv"; pnlOiv.Location = new Point(6, 30); pnlOiv.Size = new Size(450, 56);
            Etiket(pnlOtv, lblOtv, "ÖTV %", 0, 2);
            Yerlestir(pnlOtv, txtOtv, "txtOtv", 60, 2, 60);
            Etiket(pnlOtv, lblOtvDurumu, "Durum", 130, 2);
            Yerlestir(pnlOtv, cbOtvDurumu, "cbOtvDurumu", 180, 2, 120);
            cbOtvDurumu.Items.AddRange(new object[] { "Ötv Dahil", "Ötv Haric" });
            Etiket(pnlOtv, label13, "ÖTV Türü", 0, 28);
            Yerlestir(pnlOtv, cbOtvTuru, "cbOtvTuru", 60, 28, 380);
            cbOtvTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            Etiket(pnlOiv, label11, "ÖİV %", 0, 2);
            Yerlestir(pnlOiv, txtOiv, "txtOiv", 60, 2, 60);
            Etiket(pnlOiv, label12, "Durum", 130, 2);
            Yerlestir(pnlOiv, cbOivDurumu, "cbOivDurumu", 180, 2, 120);
            cbOivDurumu.Items.AddRange(new object[] { "Öiv Dahil", "Öiv Haric" });
            Etiket(pnlOiv, label37, "ÖİV Türü", 0, 28);
            Yerlestir(pnlOiv, cbOivTuru, "cbOivTuru", 60, 28, 380);
            cbOivTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            tpVergiler.Controls.Add(pnlOtv);
            tpVergiler.Controls.Add(pnlOiv);
            groupBox1.Name = "groupBox1"; groupBox1.Text = "Tevkifat / Muafiyet"; groupBox1.Location = new Point(6, 90); groupBox1.Size = new Size(450, 105);
            tpVergiler.Controls.Add(groupBox1);
            Etiket(groupBox1, label14, "Tevkifat", 6, 18);
            Yerlestir(groupBox1, cbTevkifatTuru, "cbTevkifatTuru", 80, 18, 360);
            cbTevkifatTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            Etiket(groupBox1, label16, "Tevkifat Oranı", 6, 46);
            Yerlestir(groupBox1, txtTevkifatUrunOran, "txtTevkifatUrunOran", 100, 46, 60);
            txtTevkifatUrunOran.Text = "0";
            Etiket(groupBox1, label15, "Kdv Muafiyet", 6, 74);
            Yerlestir(groupBox1, cbKdvMuafiyetSebebi, "cbKdvMuafiyetSebebi", 100, 74, 340);
            cbKdvMuafiyetSebebi.DropDownStyle = ComboBoxStyle.DropDownList;

            Etiket(tpIhracat, label20, "Teslim Şartı", 6, 8);
            Yerlestir(tpIhracat, cbTeslimSarti, "cbTeslimSarti", 120, 8, 330);
            cbTeslimSarti.DropDownStyle = ComboBoxStyle.DropDownList;
            Etiket(tpIhracat, label21, "Gönderilme Şekli", 6, 34);
            Yerlestir(tpIhracat, cbGonderilmeSekli, "cbGonderilmeSekli", 120, 34, 330);
            cbGonderilmeSekli.DropDownStyle = ComboBoxStyle.DropDownList;
            Etiket(tpIhracat, label22, "GTİP No", 6, 60);
            Yerlestir(tpIhracat, txtGtipNo, "txtGtipNo", 120, 60, 150);
            Etiket(tpIhracat, label24, "Kap Cinsi", 6, 86);
            Yerlestir(tpIhracat, cbKapCinsi, "cbKapCinsi", 120, 86, 330);
            cbKapCinsi.DropDownStyle = ComboBoxStyle.DropDownList;
            Etiket(tpIhracat, label25, "Kap Numarası", 6, 112);
            Yerlestir(tpIhracat, txtKapNumarasi, "txtKapNumarasi", 120, 112, 150);
            Etiket(tpIhracat, label26, "Kap Adedi", 6, 138);
            Yerlestir(tpIhracat, txtKapAdedi, "txtKapAdedi", 120, 138, 150);
            Etiket(tpIhracat, label38, "Gümrük Takip No", 6, 164);
            Yerlestir(tpIhracat, txtGumrukTakipNo, "txtGumrukTakipNo", 120, 164, 150);

            Etiket(tpStokKodlari, label30, "Stok Kodu", 6, 8);
            Yerlestir(tpStokKodlari, txtStokKodu, "txtStokKodu", 120, 8, 150);
            Etiket(tpStokKodlari, label31, "Barkod", 6, 32);
            Yerlestir(tpStokKodlari, txtBarkod, "txtBarkod", 120, 32, 150);
            Etiket(tpStokKodlari, label23, "Alıcı Stok Kodu", 6, 56);
            Yerlestir(tpStokKodlari, txtAliciStokKodu, "txtAliciStokKodu", 120, 56, 150);
            Etiket(tpStokKodlari, label32, "Satıcı Stok Kodu", 6, 80);
            Yerlestir(tpStokKodlari, txtSaticiStokKodu, "txtSaticiStokKodu", 120, 80, 150);
            Etiket(tpStokKodlari, label33, "Özel Kod 1", 6, 104);
            Yerlestir(tpStokKodlari, txtOzelKod1, "txtOzelKod1", 120, 104, 150);
            Etiket(tpStokKodlari, label34, "Özel Kod 2", 6, 128);
            Yerlestir(tpStokKodlari, txtOzelKod2, "txtOzelKod2", 120, 128, 150);
            Etiket(tpStokKodlari, label35, "Özel Kod 3", 6, 152);
            Yerlestir(tpStokKodlari, txtOzelKod3, "txtOzelKod3", 120, 152, 150);
            Etiket(tpStokKodlari, label36, "Özel Kod 4", 6, 176);
            Yerlestir(tpStokKodlari, txtOzelKod4, "txtOzelKod4", 120, 176, 150);

            Etiket(tpHalTipiEkAlanlar, label27, "Künye No", 6, 8);
            Yerlestir(tpHalTipiEkAlanlar, txtKunyeNo, "txtKunyeNo", 150, 8, 200);
            Etiket(tpHalTipiEkAlanlar, label28, "Mal Sahibi", 6, 34);
            Yerlestir(tpHalTipiEkAlanlar, txtMalSahibi, "txtMalSahibi", 150, 34, 200);
            Etiket(tpHalTipiEkAlanlar, label29, "Mal Sahibi VKN/TCKN", 6, 60);
            Yerlestir(tpHalTipiEkAlanlar, txtMalSahibiVknTckn, "txtMalSahibiVknTckn", 150, 60, 200);
            label19.Name = "label19";

            Controls.Add(tabControl1);
            Yerlestir(this, btnKaydet, "btnKaydet", 700, 240, 90);
            btnKaydet.Text = "Kaydet (F4)";
            btnKaydet.Height = 28;
            Yerlestir(this, btnVazgec, "btnVazgec", 800, 240, 90);
            btnVazgec.Text = "Vazgeç";
            btnVazgec.Height = 28;

            txtKdv.Text = "0"; txtMiktar.Text = "1"; txtBirimFiyati.Text = "0"; txtIskontoYuzde.Text = "0"; txtIskontoYuzde2.Text = "0"; txtIskontoYuzde3.Text = "0";
            txtIskontoTL.Text = "0"; txtToplam.Text = "0"; txtGenelToplam.Text = "0"; txtOtv.Text = "0"; txtOiv.Text = "0"; txtMaliyet.Text = "0";

            Name = "SatisYapUrunEklefrm";
            Text = "Ürün Ekle";
            ClientSize = new Size(900, 278);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            AcceptButton = btnKaydet;
            CancelButton = btnVazgec;

            // Olaylar
            Load += SatisYapUrunEklefrm_Load;
            KeyDown += SatisYapUrunEklefrm_KeyDown;
            btnKaydet.Click += btnKaydet_Click;
            btnVazgec.Click += btnVazgec_Click;
            btnStokBul.Click += btnStokBul_Click;
            txtKdv.KeyPress += txtKdv_KeyPress;
            txtKdv.TextChanged += txtKdv_TextChanged;
            txtBirimFiyati.KeyPress += txtBirimFiyati_KeyPress;
            txtBirimFiyati.TextChanged += txtBirimFiyati_TextChanged;
            txtBirimFiyati.Leave += txtBirimFiyati_Leave;
            txtMiktar.KeyPress += txtMiktar_KeyPress;
            txtMiktar.TextChanged += txtMiktar_TextChanged;
            txtIskontoYuzde.KeyPress += txtIskontoYuzde_KeyPress;
            txtIskontoYuzde.Leave += txtIskontoYuzde_Leave;
            txtIskontoYuzde.TextChanged += txtIskontoYuzde_TextChanged;
            txtIskontoYuzde2.KeyPress += txtIskontoYuzde2_KeyPress;
            txtIskontoYuzde2.Leave += txtIskontoYuzde2_Leave;
            txtIskontoYuzde3.KeyPress += txtIskontoYuzde3_KeyPress;
            txtIskontoYuzde3.Leave += txtIskontoYuzde3_Leave;
            txtIskontoTL.KeyPress += txtIskontoTL_KeyPress;
            txtIskontoTL.Leave += txtIskontoTL_Leave;
            rbIskontoYuzde.CheckedChanged += rbIskontoYuzde_CheckedChanged;
            rbIskontoTL.CheckedChanged += rbIskontoTL_CheckedChanged;
            cbKdvDurumu.SelectedIndexChanged += cbKdvDurumu_SelectedIndexChanged;
            cbOtvDurumu.SelectedIndexChanged += cbOtvDurumu_SelectedIndexChanged;
            cbOivDurumu.SelectedIndexChanged += cbOivDurumu_SelectedIndexChanged;
            txtOtv.KeyPress += txtOtv_KeyPress;
            txtOtv.TextChanged += txtOtv_TextChanged;
            txtOiv.TextChanged += txtOiv_TextChanged;
            cbTevkifatTuru.SelectedIndexChanged += cbTevkifatTuru_SelectedIndexChanged;
            txtTevkifatUrunOran.TextChanged += txtTevkifatUrunOran_TextChanged;
            txtMaliyet.KeyPress += txtMaliyet_KeyPress;
            txtMaliyet.Leave += txtMaliyet_Leave;
            cbIskontoHangiToplamdan.SelectedIndexChanged += cbIskontoHangiToplamdan_SelectedIndexChanged;
            cbFiyatlar.SelectionChangeCommitted += cbFiyatlar_SelectionChangeCommitted;
            cbLot.SelectionChangeCommitted += cbLot_SelectionChangeCommitted;
            txtKapAdedi.KeyPress += txtKapAdedi_KeyPress;
            txtGtipNo.KeyPress += txtGtipNo_KeyPress;
            rdbOiv.CheckedChanged += rdbOiv_CheckedChanged;
            rdbOtv.CheckedChanged += rdbOtv_CheckedChanged;

            ResumeLayout(false);
            PerformLayout();
        }
    }
}
