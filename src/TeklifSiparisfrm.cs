/*
 * Shows the offer and order rows of the signed-in user's branch in a read-only grid, and drives
 * every action on the selected row from a strip of buttons. Listele fills the grid on Load and
 * again after each delete or cancel. The row actions read the current row through SeciliID and
 * SeciliTur. New, edit, copy and offer-to-order conversion all go through OlusturAc, which allows
 * only one entry window at a time. Order-to-invoice conversion instead loads the record and its
 * lines into two DataSets and passes them to the invoice screen's filler.
 */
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
        /// <summary>
        /// Passed to EnumCeviri.HataCek in every catch block of this form.
        /// </summary>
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
        }

        /// <summary>
        /// Buttons go into the flow panel in creation order, which is also their display order. The
        /// conversion buttons pass fixed type strings that must match the TEKSIP_TURU values
        /// exactly. The Fill grid is added before the Top panel, so the panel is docked first and
        /// the grid takes the remaining area.
        /// </summary>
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
            this.flpButonlar.Size = new System.Drawing.Size(960, 130);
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
            this.btnYeniVerilenTeklif.Click += (s, e) => OlusturAc("VERİLEN TEKLİF");
            this.btnYeniAlinanTeklif.Click += (s, e) => OlusturAc("ALINAN TEKLİF");
            this.btnYeniVerilenSiparis.Click += (s, e) => OlusturAc("VERİLEN SİPARİŞ");
            this.btnYeniAlinanSiparis.Click += (s, e) => OlusturAc("ALINAN SİPARİŞ");
            this.btnDuzeltTeklifSiparis.Click += new EventHandler(this.btnDuzeltTeklifSiparis_Click);
            this.btnSilTeklifSiparis.Click += new EventHandler(this.btnSilTeklifSiparis_Click);
            this.btnIptalEtTeklifSiparis.Click += new EventHandler(this.btnIptalEtTeklifSiparis_Click);
            this.btnRaporAl.Click += new EventHandler(this.btnRaporAl_Click);
            this.btnBasTeklifSiparis.Click += new EventHandler(this.btnBasTeklifSiparis_Click);
            this.btnTeklifSiparisKopyala.Click += new EventHandler(this.btnTeklifSiparisKopyala_Click);
            this.btnAlinanTeklifVerilenSipariseDonustur.Click += (s, e) => SipariseDonustur("ALINAN TEKLİF", "VERİLEN SİPARİŞ");
            this.btnVerilenTeklifAlinanSipariseDonustur.Click += (s, e) => SipariseDonustur("VERİLEN TEKLİF", "ALINAN SİPARİŞ");
            this.btnVerilenSiparisFaturaDonustur.Click += (s, e) => FaturayaDonustur("VERİLEN SİPARİŞ", "ALIŞ FATURASI");
            this.btnAlinanSiparisIrsaliyeDonustur.Click += (s, e) => FaturayaDonustur("ALINAN SİPARİŞ", "SATIŞ İRSALİYESİ");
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
            // Satırlar Load'da yüklenir: Show Load'u hemen çalıştırır, ana form Show'dan sonra RowCount'a bakar.
            this.Load += (s, e) => Listele();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeklifSiparis)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>Kullanıcının şubesindeki teklif ve siparişler, yeniden eskiye.</summary>
        public void Listele()
        {
            // If the query throws, the grid keeps its previous rows. Every error is shown as a
            // message and is not rethrown.
            try
            {
                DataTable dt = new DataTable();
                // The branch name is passed as a parameter. Ordering by ID descending puts the
                // newest records first.
                using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader("select ID, CARI_ID, TEKSIP_TURU, teksip_durum, TEKSIP_TARIH, UNVAN, GTOPLAM, kullaniciAdi from teklifsiparis where subeAdi like @subeAdi order by ID desc", new { subeAdi = VeriServisleri.kullanici_subeAdi }))
                    dt.Load(dr);
                // Binding replaces the whole data source, so the column settings below have to be
                // reapplied on every call. They find columns by the names in the select, so
                // renaming a selected column breaks them.
                dgvTeklifSiparis.DataSource = dt;
                // ID and CARI_ID stay in the bound table but are hidden, because SeciliID and the
                // print action read them from the current row.
                dgvTeklifSiparis.Columns["ID"].Visible = false;
                dgvTeklifSiparis.Columns["CARI_ID"].Visible = false;
                dgvTeklifSiparis.Columns["TEKSIP_TURU"].HeaderText = "Tür";
                dgvTeklifSiparis.Columns["teksip_durum"].HeaderText = "Durum";
                dgvTeklifSiparis.Columns["TEKSIP_TARIH"].HeaderText = "Tarih";
                dgvTeklifSiparis.Columns["UNVAN"].HeaderText = "Ünvan";
                dgvTeklifSiparis.Columns["GTOPLAM"].HeaderText = "Genel Toplam";
                // "N" shows the grand total with group separators and the culture's default number
                // of decimals.
                dgvTeklifSiparis.Columns["GTOPLAM"].DefaultCellStyle.Format = "N";
                dgvTeklifSiparis.Columns["kullaniciAdi"].HeaderText = "Kullanıcı";
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// After a Yes confirmation, deletes the record's lines and then its header through
        /// teklifSiparisSil, then reloads the list so the removed row disappears.
        /// </summary>
        private void btnSilTeklifSiparis_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, and SeciliID would throw without this check.
            if (dgvTeklifSiparis.CurrentRow == null) return;
            if (MessageBox.Show("Seçili kayıt silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                VeriServisleri.teklifSiparisSil(SeciliID);
                Listele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Reads the hidden ID cell of the current row. Callers must check CurrentRow for null
        /// first, because this getter does not.
        /// </summary>
        private int SeciliID
        {
            get { return Convert.ToInt32(dgvTeklifSiparis.CurrentRow.Cells["ID"].Value); }
        }

        /// <summary>
        /// Holds type text such as "VERİLEN TEKLİF". The conversion actions compare it to their
        /// source type as an exact string.
        /// </summary>
        private string SeciliTur
        {
            get { return dgvTeklifSiparis.CurrentRow.Cells["TEKSIP_TURU"].Value.ToString(); }
        }

        /// <summary>
        /// Giriş penceresini açar. Cari seçme pencereleri pencereyi adıyla bulduğu için aynı anda
        /// yalnızca bir tane açık olabilir.
        /// </summary>
        private void OlusturAc(string tur, int kaynakID = 0, bool kopyaMi = false)
        {
            // Application.OpenForms is looked up by form Name. If an entry window with that name
            // exists, it is brought to the front and no second one is opened.
            if (Application.OpenForms["TeklifSiparisOlustur"] != null)
            {
                MessageBox.Show("Kaydetmediğiniz teklif/siparişiniz vardır. Kaydettikten ya da kapattıktan sonra yeni işlem yapabilirsiniz.", "Teklif Sipariş", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.OpenForms["TeklifSiparisOlustur"].BringToFront();
                return;
            }
            // Callers pass: new = (type, 0, false), edit = (type, ID, false), copy = (type, ID,
            // true), conversion = (target type, ID, true).
            new TeklifSiparisOlustur(tur, kaynakID, kopyaMi).Show();
        }

        private void btnDuzeltTeklifSiparis_Click(object sender, EventArgs e)
        {
            if (dgvTeklifSiparis.CurrentRow == null) return;
            // Opens the selected record in its own type, without the copy flag.
            OlusturAc(SeciliTur, SeciliID);
        }

        private void btnTeklifSiparisKopyala_Click(object sender, EventArgs e)
        {
            if (dgvTeklifSiparis.CurrentRow == null) return;
            // Same call as edit, but with the copy flag set.
            OlusturAc(SeciliTur, SeciliID, true);
        }

        private void btnIptalEtTeklifSiparis_Click(object sender, EventArgs e)
        {
            if (dgvTeklifSiparis.CurrentRow == null) return;
            if (MessageBox.Show("Seçili kayıt iptal edilsin mi?", "İptal Et", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Only the status changes to 'İPTAL'. The header and lines stay, and the row is
                // still listed after the reload, now showing the new status.
                VeriServisleri.baglanti.Execute("update teklifsiparis set teksip_durum = 'İPTAL' where ID = @id", new { id = SeciliID });
                Listele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnRaporAl_Click(object sender, EventArgs e)
        {
            // RaporServisleri.DizaynMi is shared static state. Both report paths on this form set
            // it to "Hayir" before reporting.
            RaporServisleri.DizaynMi = "Hayir";
            new TeklifSiparisRaporfrm().Show();
        }

        private void btnBasTeklifSiparis_Click(object sender, EventArgs e)
        {
            if (dgvTeklifSiparis.CurrentRow == null) return;
            try
            {
                // The type and account ID go into shared static fields of VeriServisleri, and the
                // account balance is computed, before TeklifSiparis is called. Keep this order
                // when changing the print path.
                VeriServisleri.teklifSiparisTuru = SeciliTur;
                VeriServisleri.teklifSiparis_cari_id = Convert.ToInt32(dgvTeklifSiparis.CurrentRow.Cells["CARI_ID"].Value);
                VeriServisleri.cariBakiyeHesapla(VeriServisleri.teklifSiparis_cari_id);
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.TeklifSiparis(SeciliID);
            }
            catch (Exception ex)
            {
                // On failure, trTR runs before the message is shown, as in the conversion path.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>Seçili kayıt kaynak türündeyse, bilgileriyle hedef türde yeni kayıt penceresini açar.</summary>
        private void SipariseDonustur(string kaynakTur, string hedefTur)
        {
            // Example: the "Alınan Teklif → Verilen Sipariş" button on a VERİLEN TEKLİF row only
            // shows the message. On an ALINAN TEKLİF row with ID 42, it calls OlusturAc("VERİLEN
            // SİPARİŞ", 42, true).
            if (dgvTeklifSiparis.CurrentRow == null) return;
            if (SeciliTur != kaynakTur)
            {
                MessageBox.Show("Yalnızca " + kaynakTur + " " + hedefTur + " kaydına dönüştürülebilir.", "Dönüştür", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OlusturAc(hedefTur, SeciliID, true);
        }

        /// <summary>Seçili siparişi satış ekranında fatura/irsaliye olarak açar (Faturafrm.FaturaSatisYapDoldur).</summary>
        private void FaturayaDonustur(string kaynakTur, string faturaTuru)
        {
            if (dgvTeklifSiparis.CurrentRow == null) return;
            if (SeciliTur != kaynakTur)
            {
                MessageBox.Show("Yalnızca " + kaynakTur + " " + faturaTuru + " olarak dönüştürülebilir.", "Dönüştür", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only one sales screen may be open. Unlike OlusturAc, this check does not bring the
            // existing screen to the front.
            if (Application.OpenForms["SatisYapfrm"] != null)
            {
                MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra dönüştürme işlemini kullanabilirsiniz.", "Dönüştür", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Each DataSet gets one empty table that Load fills. baslik receives the single
                // teklifsiparis row; satirlar receives its teklifsiparis_isl lines in ID order.
                DataSet baslik = new DataSet(), satirlar = new DataSet();
                baslik.Tables.Add(new DataTable());
                satirlar.Tables.Add(new DataTable());
                using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader("select * from teklifsiparis where ID = @id", new { id = SeciliID }))
                    baslik.Tables[0].Load(dr);
                using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader("select * from teklifsiparis_isl where TEKSIP_ID = @id order by ID", new { id = SeciliID }))
                    satirlar.Tables[0].Load(dr);
                VeriServisleri.fatura_id = 0;
                // faturaTuru comes from the click handlers: a VERİLEN SİPARİŞ row opens as "ALIŞ
                // FATURASI", and an ALINAN SİPARİŞ row opens as "SATIŞ İRSALİYESİ".
                Faturafrm.FaturaSatisYapDoldur(faturaTuru, "hayır", "Evet", "", baslik, satirlar);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
