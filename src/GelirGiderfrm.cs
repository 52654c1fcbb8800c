/*
 * Manages income and expense items and their movements for the user's branch. Items live in table
 * gider and movements in gider_isl. A movement is settled by inserting a cash row (kasalar_isl) or
 * a bank row (banka_isl) and storing that row's id on the movement. After each change the lists
 * are reloaded from the database, and SeciliGiderId ties the movement grid to the selected item.
 * Editing or deleting a movement, or deleting an item, first applies the change to the linked cash
 * and bank rows through BagliSatirlaraUygula and only then to gider_isl.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Gelir/gider kalemleri (gider tablosu) ve seçili kalemin hareketleri (gider_isl), ikisi de
    /// kullanıcının şubesine göre. Ana form düğmelerin Enabled durumunu gider_* yetkilerine göre
    /// ayarlar.
    /// </summary>
    public class GelirGiderfrm : Form
    {
        /// <summary>
        /// Passed to EnumCeviri.HataCek together with every caught exception.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "GelirGiderfrm.cs" };
        /// <summary>
        /// Stored as gider_isl.tip; settlement maps GİRİŞ to the cash type GİRİŞ(+) and anything
        /// else to ÇIKIŞ(-).
        /// </summary>
        public const string TipGelir = "GİRİŞ";
        public const string TipGider = "ÇIKIŞ";

        public Label label1;
        public TextBox txtGider;
        public Label label2;
        public TextBox txtAciklama;
        public Button btnEkle;
        public Button btnDuzenle;
        public Button btnGelirGiderSil;
        public DataGridView dgvGiderler;
        public Label label3;
        public TextBox txtTutar;
        public Label label4;
        public DateTimePicker dtpTarih;
        public Label label5;
        public TextBox txtIslemAciklama;
        public Button btnGelirIsle;
        public Button btnGiderIsle;
        public Button btnOdemeTahsilat;
        public Button btnDuzelt;
        public Button btnSil;
        public GroupBox grbRaporlama;
        public DateTimePicker dtpIlkTarih;
        public DateTimePicker dtpSonTarih;
        public Button btnRaporla;
        public DataGridView dgvHareketler;
        public Button btnKapat;

        public GelirGiderfrm()
        {
            InitializeComponent();
        }

        private static Label Etiket(string ad, string metin, int x, int y)
        {
            return new Label() { AutoSize = true, Location = new System.Drawing.Point(x, y), Name = ad, Text = metin };
        }

        private static Button Dugme(string ad, string metin, int x, int y)
        {
            return new Button() { Location = new System.Drawing.Point(x, y), Name = ad, Size = new System.Drawing.Size(110, 30), Text = metin, UseVisualStyleBackColor = true };
        }

        /// <summary>
        /// The last two numbers are width and height; the grids are read-only and select one whole
        /// row at a time.
        /// </summary>
        private static DataGridView Izgara(string ad, int x, int y, int g, int y2)
        {
            return new DataGridView()
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                Location = new System.Drawing.Point(x, y),
                MultiSelect = false,
                Name = ad,
                ReadOnly = true,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                Size = new System.Drawing.Size(g, y2)
            };
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.label1 = Etiket("label1", "Kalem :", 12, 16);
            this.txtGider = new TextBox() { Location = new System.Drawing.Point(90, 12), Name = "txtGider", Size = new System.Drawing.Size(200, 22) };
            this.label2 = Etiket("label2", "Açıklama :", 300, 16);
            this.txtAciklama = new TextBox() { Location = new System.Drawing.Point(380, 12), Name = "txtAciklama", Size = new System.Drawing.Size(220, 22) };
            this.btnEkle = Dugme("btnEkle", "Kalem Ekle", 12, 44);
            this.btnDuzenle = Dugme("btnDuzenle", "Kalem Düzenle", 128, 44);
            this.btnGelirGiderSil = Dugme("btnGelirGiderSil", "Kalem Sil", 244, 44);
            this.dgvGiderler = Izgara("dgvGiderler", 12, 80, 900, 170);
            this.label3 = Etiket("label3", "Tutar :", 12, 266);
            this.txtTutar = new TextBox() { Location = new System.Drawing.Point(90, 262), Name = "txtTutar", Size = new System.Drawing.Size(110, 22) };
            this.label4 = Etiket("label4", "Tarih :", 210, 266);
            this.dtpTarih = new DateTimePicker() { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(260, 262), Name = "dtpTarih", Size = new System.Drawing.Size(110, 22) };
            this.label5 = Etiket("label5", "Açıklama :", 380, 266);
            this.txtIslemAciklama = new TextBox() { Location = new System.Drawing.Point(460, 262), Name = "txtIslemAciklama", Size = new System.Drawing.Size(220, 22) };
            this.btnGelirIsle = Dugme("btnGelirIsle", "Gelir İşle", 12, 294);
            this.btnGiderIsle = Dugme("btnGiderIsle", "Gider İşle", 128, 294);
            this.btnOdemeTahsilat = Dugme("btnOdemeTahsilat", "Ödeme/Tahsilat", 244, 294);
            this.btnDuzelt = Dugme("btnDuzelt", "Düzelt", 360, 294);
            this.btnSil = Dugme("btnSil", "Hareket Sil", 476, 294);
            this.grbRaporlama = new GroupBox() { Location = new System.Drawing.Point(600, 256), Name = "grbRaporlama", Size = new System.Drawing.Size(312, 72), Text = "Raporlama" };
            this.dtpIlkTarih = new DateTimePicker() { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(8, 30), Name = "dtpIlkTarih", Size = new System.Drawing.Size(100, 22) };
            this.dtpSonTarih = new DateTimePicker() { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(114, 30), Name = "dtpSonTarih", Size = new System.Drawing.Size(100, 22) };
            this.btnRaporla = new Button() { Location = new System.Drawing.Point(220, 26), Name = "btnRaporla", Size = new System.Drawing.Size(84, 30), Text = "Listele", UseVisualStyleBackColor = true };
            this.grbRaporlama.Controls.Add(this.dtpIlkTarih);
            this.grbRaporlama.Controls.Add(this.dtpSonTarih);
            this.grbRaporlama.Controls.Add(this.btnRaporla);
            this.dgvHareketler = Izgara("dgvHareketler", 12, 336, 900, 200);
            this.btnKapat = Dugme("btnKapat", "Kapat", 802, 546);
            this.txtIslemAciklama.Size = new System.Drawing.Size(130, 22);
            this.dtpIlkTarih.Value = DateTime.Today.AddMonths(-1);
            this.btnEkle.Click += new EventHandler(this.btnEkle_Click);
            this.btnDuzenle.Click += new EventHandler(this.btnDuzenle_Click);
            this.btnGelirGiderSil.Click += new EventHandler(this.btnGelirGiderSil_Click);
            this.dgvGiderler.SelectionChanged += new EventHandler(this.dgvGiderler_SelectionChanged);
            this.dgvHareketler.RowEnter += new DataGridViewCellEventHandler(this.dgvHareketler_RowEnter);
            this.btnGelirIsle.Click += new EventHandler(this.btnGelirIsle_Click);
            this.btnGiderIsle.Click += new EventHandler(this.btnGiderIsle_Click);
            this.btnOdemeTahsilat.Click += new EventHandler(this.btnOdemeTahsilat_Click);
            this.btnDuzelt.Click += new EventHandler(this.btnDuzelt_Click);
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.Controls.AddRange(new Control[] { label1, txtGider, label2, txtAciklama, btnEkle, btnDuzenle, btnGelirGiderSil, dgvGiderler,
                label3, txtTutar, label4, dtpTarih, label5, txtIslemAciklama, btnGelirIsle, btnGiderIsle, btnOdemeTahsilat, btnDuzelt, btnSil,
                grbRaporlama, dgvHareketler, btnKapat });
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(924, 586);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "GelirGiderfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gelir Gider";
            this.Load += new EventHandler(this.GelirGiderfrm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Buffers the whole reader into a DataTable for binding; the using block closes the reader
        /// before the next command runs on the shared connection.
        /// </summary>
        private static DataTable Tablo(string sql, object parametre)
        {
            DataTable dt = new DataTable();
            using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader(sql, parametre))
                dt.Load(dr);
            return dt;
        }

        /// <summary>komut'u ({0}: tablo) kosul'a uyan gider_isl satırlarının bağlı kasa (kasa_id) ve banka (banka_isl_id) satırlarına uygular.</summary>
        private static void BagliSatirlaraUygula(string komut, string kosul, object parametre)
        {
            // komut is formatted with the table name and the subquery reads the link ids from
            // gider_isl. For example, "delete from {0}" with "gider_id = @id" becomes delete from
            // kasalar_isl where id in (select kasa_id from gider_isl where gider_id = @id), and
            // then the same for banka_isl with banka_isl_id. The method must run while those
            // gider_isl rows still exist.
            VeriServisleri.baglanti.Execute(string.Format(komut, "kasalar_isl") + " where id in (select kasa_id from gider_isl where " + kosul + ")", parametre);
            VeriServisleri.baglanti.Execute(string.Format(komut, "banka_isl") + " where id in (select banka_isl_id from gider_isl where " + kosul + ")", parametre);
        }

        private int SeciliGiderId()
        {
            // 0 stands for no selected item; the handlers that change data stop on it.
            return dgvGiderler.CurrentRow == null ? 0 : Convert.ToInt32(dgvGiderler.CurrentRow.Cells["id"].Value);
        }

        private void GelirGiderfrm_Load(object sender, EventArgs e)
        {
            try
            {
                GiderleriListele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        public void GiderleriListele()
        {
            // LIKE without wildcards matches the branch name exactly, unless the name itself
            // contains % or _.
            dgvGiderler.DataSource = Tablo("select id, giderAdi, giderAciklama from gider where subeAdi like @subeAdi order by giderAdi", new { subeAdi = VeriServisleri.kullanici_subeAdi });
            dgvGiderler.Columns["id"].Visible = false;
            dgvGiderler.Columns["giderAdi"].HeaderText = "Kalem";
            dgvGiderler.Columns["giderAciklama"].HeaderText = "Açıklama";
            // Reloads the movements so the movement grid follows the reloaded item list.
            HareketleriListele();
        }

        /// <summary>Seçili kalemin hareketleri; raporla true ise yalnız seçili tarih aralığı.</summary>
        public void HareketleriListele(bool raporla = false)
        {
            string sql = "select id, tarih, tip, tutar, aciklama, odeme_sekli, odeme_durumu, kullaniciAdi from gider_isl where gider_id = @giderId and subeAdi like @subeAdi";
            // The upper bound is the day after the end date, so movements at any time on the last
            // day are included. A range of 1 to 31 March gives tarih >= 1 March 00:00 and < 1
            // April 00:00.
            if (raporla) sql += " and tarih >= @ilk and tarih < @son";
            dgvHareketler.DataSource = Tablo(sql + " order by tarih desc, id desc", new { giderId = SeciliGiderId(), subeAdi = VeriServisleri.kullanici_subeAdi, ilk = dtpIlkTarih.Value.Date, son = dtpSonTarih.Value.Date.AddDays(1) });
            dgvHareketler.Columns["id"].Visible = false;
            dgvHareketler.Columns["tutar"].DefaultCellStyle.Format = "N";
        }

        private void dgvGiderler_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvGiderler.CurrentRow != null)
                {
                    // Copies the selected item into the edit boxes, where Kalem Düzenle reads it.
                    txtGider.Text = Convert.ToString(dgvGiderler.CurrentRow.Cells["giderAdi"].Value);
                    txtAciklama.Text = Convert.ToString(dgvGiderler.CurrentRow.Cells["giderAciklama"].Value);
                }
                HareketleriListele();
            }
            catch (Exception ex)
            {
                EnumCeviri.HataCek(ex, logNesnesi);
            }
        }

        private void dgvHareketler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow satir = dgvHareketler.Rows[e.RowIndex];
            // Loads the entered movement into the edit boxes for Düzelt; the N-formatted amount
            // can be parsed back with the current culture.
            txtTutar.Text = Convert.ToDouble(satir.Cells["tutar"].Value).ToString("N");
            dtpTarih.Value = Convert.ToDateTime(satir.Cells["tarih"].Value);
            txtIslemAciklama.Text = Convert.ToString(satir.Cells["aciklama"].Value);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Blank names are ignored; the name is stored trimmed and the description as typed.
            if (txtGider.Text.Trim() == "") return;
            try
            {
                VeriServisleri.baglanti.Execute("insert into gider (giderAdi, giderAciklama, kullaniciAdi, subeAdi) values (@gider, @aciklama, @kullaniciAdi, @subeAdi)",
                    new { gider = txtGider.Text.Trim(), aciklama = txtAciklama.Text, kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
                txtGider.Text = "";
                txtAciklama.Text = "";
                GiderleriListele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            int id = SeciliGiderId();
            if (id == 0 || txtGider.Text.Trim() == "") return;
            try
            {
                VeriServisleri.baglanti.Execute("update gider set giderAdi = @gider, giderAciklama = @aciklama where id = @id", new { gider = txtGider.Text.Trim(), aciklama = txtAciklama.Text, id = id });
                GiderleriListele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnGelirGiderSil_Click(object sender, EventArgs e)
        {
            int id = SeciliGiderId();
            if (id == 0) return;
            if (MessageBox.Show("Seçili kalem ve hareketleri silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Linked cash and bank rows go first because their ids are found through
                // gider_isl; then the movements are deleted, and finally the item.
                BagliSatirlaraUygula("delete from {0}", "gider_id = @id", new { id = id });
                VeriServisleri.baglanti.Execute("delete from gider_isl where gider_id = @id", new { id = id });
                VeriServisleri.baglanti.Execute("delete from gider where id = @id", new { id = id });
                GiderleriListele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>Seçili kaleme gelir ya da gider hareketi yazar.</summary>
        public void HareketIsle(string tip)
        {
            int id = SeciliGiderId();
            double tutar;
            // NumberStyles.Any with the current culture accepts thousands separators and a
            // currency symbol, so "1.250,50" under Turkish settings reads as 1250.5. Zero,
            // negative amounts and a missing selection are refused.
            if (id == 0 || !double.TryParse(txtTutar.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out tutar) || tutar <= 0)
            {
                MessageBox.Show("Kalem seçip geçerli bir tutar giriniz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // New movements start as Ödenmedi so that Ödeme/Tahsilat can settle them later; errors
            // propagate to the button handlers, which show them.
            VeriServisleri.baglanti.Execute("insert into gider_isl (gider_id, tip, tutar, aciklama, tarih, odeme_durumu, kullaniciAdi, subeAdi) values (@giderId, @tip, @tutar, @aciklama, @tarih, 'Ödenmedi', @kullaniciAdi, @subeAdi)",
                new { giderId = id, tip = tip, tutar = tutar, aciklama = txtIslemAciklama.Text, tarih = dtpTarih.Value.Date, kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
            txtTutar.Text = "";
            txtIslemAciklama.Text = "";
            HareketleriListele();
        }

        private void btnGelirIsle_Click(object sender, EventArgs e)
        {
            try { HareketIsle(TipGelir); }
            catch (Exception ex) { MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message); }
        }

        private void btnGiderIsle_Click(object sender, EventArgs e)
        {
            try { HareketIsle(TipGider); }
            catch (Exception ex) { MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message); }
        }

        /// <summary>
        /// Seçili hareketi kasadan (KasaSecfrm) ya da bankadan (BankaSecfrm, gelirgider kipi) öder/tahsil eder:
        /// kasalar_isl ya da banka_isl satırı yazılır, gider_isl'e kasa_id/banka_isl_id, ödeme şekli ve "Ödendi" işlenir.
        /// </summary>
        private void btnOdemeTahsilat_Click(object sender, EventArgs e)
        {
            if (dgvHareketler.CurrentRow == null) return;
            DataGridViewRow satir = dgvHareketler.CurrentRow;
            // An already settled movement is refused, so it never gets a second cash or bank row.
            if (Convert.ToString(satir.Cells["odeme_durumu"].Value) == "Ödendi")
            {
                MessageBox.Show("Bu hareketin ödemesi/tahsilatı yapılmış.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Yes chooses a cash box, No chooses a bank, and Cancel stops without any change.
            DialogResult nereden = MessageBox.Show("Ödeme/tahsilat kasadan mı yapılsın?\nEvet: Kasa, Hayır: Banka", "Ödeme/Tahsilat", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (nereden == DialogResult.Cancel) return;
            try
            {
                if (nereden == DialogResult.Yes && new KasaSecfrm().ShowDialog() != DialogResult.OK) return;
                if (nereden == DialogResult.No)
                {
                    // The flag holds gelirgider only while the bank dialog is open and is cleared
                    // as soon as the dialog returns.
                    VeriServisleri.bankayaNeredenGeldin = "gelirgider";
                    DialogResult secim = new BankaSecfrm().ShowDialog();
                    VeriServisleri.bankayaNeredenGeldin = "";
                    if (secim != DialogResult.OK) return;
                }
                string tip = Convert.ToString(satir.Cells["tip"].Value);
                // The chosen cash box and bank are read from VeriServisleri after the dialogs
                // close. The bank row takes the movement type as it is, while the cash row gets
                // GİRİŞ(+) for income and ÇIKIŞ(-) otherwise.
                var hareket = new { id = Convert.ToInt32(satir.Cells["id"].Value), tutar = satir.Cells["tutar"].Value, tarih = satir.Cells["tarih"].Value, aciklama = Convert.ToString(satir.Cells["aciklama"].Value), tip = tip,
                    kasaTip = tip == TipGelir ? "GİRİŞ(+)" : "ÇIKIŞ(-)", kasaId = VeriServisleri.kasalar_id, bankaId = VeriServisleri.giderSeciliBankaId, kullaniciAdi = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi };
                // Both statements go in one command, so the database's last_insert_id() returns
                // the id of the row inserted just before on the same connection, and that id is
                // stored on the movement.
                if (nereden == DialogResult.Yes)
                    VeriServisleri.baglanti.Execute("insert into kasalar_isl (kasalar_id, tip, tarih, tutar, aciklama, kullaniciAdi, subeAdi) values (@kasaId, @kasaTip, @tarih, @tutar, @aciklama, @kullaniciAdi, @subeAdi); "
                        + "update gider_isl set kasa_id = last_insert_id(), odeme_sekli = 'Nakit', odeme_durumu = 'Ödendi' where id = @id", hareket);
                else
                    VeriServisleri.baglanti.Execute("insert into banka_isl (banka_id, tip, tutar, aciklama, tarih, odeme_sekli, kullaniciAdi, subeAdi) values (@bankaId, @tip, @tutar, @aciklama, @tarih, 'Havale', @kullaniciAdi, @subeAdi); "
                        + "update gider_isl set banka_isl_id = last_insert_id(), odeme_sekli = 'Havale', odeme_durumu = 'Ödendi' where id = @id", hareket);
                HareketleriListele();
                // An open cash form is reloaded so that it lists the new cash row.
                if (nereden == DialogResult.Yes && Application.OpenForms["Kasalarfrm"] != null)
                    ((Kasalarfrm)Application.OpenForms["Kasalarfrm"]).dgvKasaArama();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>Seçili hareketin tutarını, tarihini ve açıklamasını düzeltir; bağlı kasa/banka satırı da aynı değerleri alır.</summary>
        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            double tutar;
            if (dgvHareketler.CurrentRow == null || !double.TryParse(txtTutar.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out tutar) || tutar <= 0)
            {
                MessageBox.Show("Hareket seçip geçerli bir tutar giriniz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Only the amount, the date without its time and the description change; the item
                // and the type stay as they are.
                var hareket = new { id = Convert.ToInt32(dgvHareketler.CurrentRow.Cells["id"].Value), tutar = tutar, tarih = dtpTarih.Value.Date, aciklama = txtIslemAciklama.Text };
                // The linked rows are found through this movement's id, so the cash or bank row
                // gets the same amount, date and description as the movement.
                BagliSatirlaraUygula("update {0} set tutar = @tutar, tarih = @tarih, aciklama = @aciklama", "id = @id", hareket);
                VeriServisleri.baglanti.Execute("update gider_isl set tutar = @tutar, tarih = @tarih, aciklama = @aciklama where id = @id", hareket);
                HareketleriListele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (dgvHareketler.CurrentRow == null) return;
            if (MessageBox.Show("Seçili hareket silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                var hareket = new { id = Convert.ToInt32(dgvHareketler.CurrentRow.Cells["id"].Value) };
                // The linked cash or bank row is deleted first, while its id can still be read
                // from gider_isl.
                BagliSatirlaraUygula("delete from {0}", "id = @id", hareket);
                VeriServisleri.baglanti.Execute("delete from gider_isl where id = @id", hareket);
                HareketleriListele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // Only this button filters by date; any other reload lists all of the item's movements
            // again.
            try { HareketleriListele(true); }
            catch (Exception ex) { MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message); }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
