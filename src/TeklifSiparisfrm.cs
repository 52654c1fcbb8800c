using System;
using System.Data;
using System.Windows.Forms;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Teklif ve sipariş kayıtları (teklifsiparis tablosu, kullanıcının şubesi). Ana form
    /// düğmelerin Enabled durumunu kullanıcının teklif_* yetkilerine göre ayarlar ve satır
    /// sayısını TekSipHakDosya ile karşılaştırır.
    /// </summary>
    public class TeklifSiparisfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "TeklifSiparisfrm.cs" };

        public FlowLayoutPanel flpButonlar;
        public DataGridView dgvTeklifSiparis;
        public Button btnYeniVerilenTeklif;
        public Button btnYeniAlinanTeklif;
        public Button btnYeniVerilenSiparis;
        public Button btnYeniAlinanSiparis;
        public Button btnDuzeltTeklifSiparis;
        public Button btnSilTeklifSiparis;
        public Button btnIptalEtTeklifSiparis;
        public Button btnRaporAl;
        public Button btnBasTeklifSiparis;
        public Button btnTeklifSiparisKopyala;
        public Button btnAlinanTeklifVerilenSipariseDonustur;
        public Button btnVerilenTeklifAlinanSipariseDonustur;
        public Button btnAlinanSiparisIrsaliyeDonustur;
        public Button btnVerilenSiparisFaturaDonustur;

        public TeklifSiparisfrm()
        {
            InitializeComponent();
            // Satırlar kurucuda yüklenir: ana form Show'dan hemen sonra RowCount'a bakar.
            Listele();
        }

        private void InitializeComponent()
        {
            this.flpButonlar = new FlowLayoutPanel();
            this.dgvTeklifSiparis = new DataGridView();
            this.btnYeniVerilenTeklif = new Button();
            this.btnYeniAlinanTeklif = new Button();
            this.btnYeniVerilenSiparis = new Button();
            this.btnYeniAlinanSiparis = new Button();
            this.btnDuzeltTeklifSiparis = new Button();
            this.btnSilTeklifSiparis = new Button();
            this.btnIptalEtTeklifSiparis = new Button();
            this.btnRaporAl = new Button();
            this.btnBasTeklifSiparis = new Button();
            this.btnTeklifSiparisKopyala = new Button();
            this.btnAlinanTeklifVerilenSipariseDonustur = new Button();
            this.btnVerilenTeklifAlinanSipariseDonustur = new Button();
            this.btnAlinanSiparisIrsaliyeDonustur = new Button();
            this.btnVerilenSiparisFaturaDonustur = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeklifSiparis)).BeginInit();
            this.SuspendLayout();
            this.flpButonlar.Dock = DockStyle.Top;
            this.flpButonlar.Name = "flpButonlar";
            this.flpButonlar.Size = new System.Drawing.Size(960, 90);
            this.btnYeniVerilenTeklif.Name = "btnYeniVerilenTeklif";
            this.btnYeniVerilenTeklif.Size = new System.Drawing.Size(150, 36);
            this.btnYeniVerilenTeklif.Text = "Yeni Verilen Teklif";
            this.btnYeniVerilenTeklif.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnYeniVerilenTeklif);
            this.btnYeniAlinanTeklif.Name = "btnYeniAlinanTeklif";
            this.btnYeniAlinanTeklif.Size = new System.Drawing.Size(150, 36);
            this.btnYeniAlinanTeklif.Text = "Yeni Alınan Teklif";
            this.btnYeniAlinanTeklif.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnYeniAlinanTeklif);
            this.btnYeniVerilenSiparis.Name = "btnYeniVerilenSiparis";
            this.btnYeniVerilenSiparis.Size = new System.Drawing.Size(150, 36);
            this.btnYeniVerilenSiparis.Text = "Yeni Verilen Sipariş";
            this.btnYeniVerilenSiparis.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnYeniVerilenSiparis);
            this.btnYeniAlinanSiparis.Name = "btnYeniAlinanSiparis";
            this.btnYeniAlinanSiparis.Size = new System.Drawing.Size(150, 36);
            this.btnYeniAlinanSiparis.Text = "Yeni Alınan Sipariş";
            this.btnYeniAlinanSiparis.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnYeniAlinanSiparis);
            this.btnDuzeltTeklifSiparis.Name = "btnDuzeltTeklifSiparis";
            this.btnDuzeltTeklifSiparis.Size = new System.Drawing.Size(150, 36);
            this.btnDuzeltTeklifSiparis.Text = "Düzelt";
            this.btnDuzeltTeklifSiparis.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnDuzeltTeklifSiparis);
            this.btnSilTeklifSiparis.Name = "btnSilTeklifSiparis";
            this.btnSilTeklifSiparis.Size = new System.Drawing.Size(150, 36);
            this.btnSilTeklifSiparis.Text = "Sil";
            this.btnSilTeklifSiparis.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnSilTeklifSiparis);
            this.btnIptalEtTeklifSiparis.Name = "btnIptalEtTeklifSiparis";
            this.btnIptalEtTeklifSiparis.Size = new System.Drawing.Size(150, 36);
            this.btnIptalEtTeklifSiparis.Text = "İptal Et";
            this.btnIptalEtTeklifSiparis.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnIptalEtTeklifSiparis);
            this.btnRaporAl.Name = "btnRaporAl";
            this.btnRaporAl.Size = new System.Drawing.Size(150, 36);
            this.btnRaporAl.Text = "Rapor Al";
            this.btnRaporAl.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnRaporAl);
            this.btnBasTeklifSiparis.Name = "btnBasTeklifSiparis";
            this.btnBasTeklifSiparis.Size = new System.Drawing.Size(150, 36);
            this.btnBasTeklifSiparis.Text = "Bas";
            this.btnBasTeklifSiparis.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnBasTeklifSiparis);
            this.btnTeklifSiparisKopyala.Name = "btnTeklifSiparisKopyala";
            this.btnTeklifSiparisKopyala.Size = new System.Drawing.Size(150, 36);
            this.btnTeklifSiparisKopyala.Text = "Kopyala";
            this.btnTeklifSiparisKopyala.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnTeklifSiparisKopyala);
            this.btnAlinanTeklifVerilenSipariseDonustur.Name = "btnAlinanTeklifVerilenSipariseDonustur";
            this.btnAlinanTeklifVerilenSipariseDonustur.Size = new System.Drawing.Size(150, 36);
            this.btnAlinanTeklifVerilenSipariseDonustur.Text = "Alınan Teklif → Verilen Sipariş";
            this.btnAlinanTeklifVerilenSipariseDonustur.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnAlinanTeklifVerilenSipariseDonustur);
            this.btnVerilenTeklifAlinanSipariseDonustur.Name = "btnVerilenTeklifAlinanSipariseDonustur";
            this.btnVerilenTeklifAlinanSipariseDonustur.Size = new System.Drawing.Size(150, 36);
            this.btnVerilenTeklifAlinanSipariseDonustur.Text = "Verilen Teklif → Alınan Sipariş";
            this.btnVerilenTeklifAlinanSipariseDonustur.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnVerilenTeklifAlinanSipariseDonustur);
            this.btnAlinanSiparisIrsaliyeDonustur.Name = "btnAlinanSiparisIrsaliyeDonustur";
            this.btnAlinanSiparisIrsaliyeDonustur.Size = new System.Drawing.Size(150, 36);
            this.btnAlinanSiparisIrsaliyeDonustur.Text = "Alınan Sipariş → İrsaliye";
            this.btnAlinanSiparisIrsaliyeDonustur.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnAlinanSiparisIrsaliyeDonustur);
            this.btnVerilenSiparisFaturaDonustur.Name = "btnVerilenSiparisFaturaDonustur";
            this.btnVerilenSiparisFaturaDonustur.Size = new System.Drawing.Size(150, 36);
            this.btnVerilenSiparisFaturaDonustur.Text = "Verilen Sipariş → Fatura";
            this.btnVerilenSiparisFaturaDonustur.UseVisualStyleBackColor = true;
            this.flpButonlar.Controls.Add(this.btnVerilenSiparisFaturaDonustur);
            this.btnSilTeklifSiparis.Click += new EventHandler(this.btnSilTeklifSiparis_Click);
            this.dgvTeklifSiparis.AllowUserToAddRows = false;
            this.dgvTeklifSiparis.AllowUserToDeleteRows = false;
            this.dgvTeklifSiparis.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTeklifSiparis.Dock = DockStyle.Fill;
            this.dgvTeklifSiparis.MultiSelect = false;
            this.dgvTeklifSiparis.Name = "dgvTeklifSiparis";
            this.dgvTeklifSiparis.ReadOnly = true;
            this.dgvTeklifSiparis.RowHeadersVisible = false;
            this.dgvTeklifSiparis.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.Controls.Add(this.dgvTeklifSiparis);
            this.Controls.Add(this.flpButonlar);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "TeklifSiparisfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Teklif Sipariş Kayıtları";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeklifSiparis)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>Kullanıcının şubesindeki teklif ve siparişler, yeniden eskiye.</summary>
        public void Listele()
        {
            try
            {
                DataTable dt = new DataTable();
                using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader("select ID, TEKSIP_TURU, teksip_durum, TEKSIP_TARIH, UNVAN, GTOPLAM, kullaniciAdi from teklifsiparis where subeAdi like @subeAdi order by ID desc", new { subeAdi = VeriServisleri.kullanici_subeAdi }))
                    dt.Load(dr);
                dgvTeklifSiparis.DataSource = dt;
                dgvTeklifSiparis.Columns["ID"].Visible = false;
                dgvTeklifSiparis.Columns["TEKSIP_TURU"].HeaderText = "Tür";
                dgvTeklifSiparis.Columns["teksip_durum"].HeaderText = "Durum";
                dgvTeklifSiparis.Columns["TEKSIP_TARIH"].HeaderText = "Tarih";
                dgvTeklifSiparis.Columns["UNVAN"].HeaderText = "Ünvan";
                dgvTeklifSiparis.Columns["GTOPLAM"].HeaderText = "Genel Toplam";
                dgvTeklifSiparis.Columns["GTOPLAM"].DefaultCellStyle.Format = "N";
                dgvTeklifSiparis.Columns["kullaniciAdi"].HeaderText = "Kullanıcı";
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>Teklif/siparişi satırlarıyla birlikte siler.</summary>
        public void TeklifSiparisSil(int id)
        {
            VeriServisleri.baglanti.Execute("delete from teklifsiparis_isl where TEKSIP_ID = @id", new { id = id });
            VeriServisleri.baglanti.Execute("delete from teklifsiparis where ID = @id", new { id = id });
        }

        private void btnSilTeklifSiparis_Click(object sender, EventArgs e)
        {
            if (dgvTeklifSiparis.CurrentRow == null) return;
            if (MessageBox.Show("Seçili kayıt silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                TeklifSiparisSil(Convert.ToInt32(dgvTeklifSiparis.CurrentRow.Cells["ID"].Value));
                Listele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
