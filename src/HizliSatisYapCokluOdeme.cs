/*
 * Splits an amount due across several payment lines and returns them in `gelenCokluOdeme`, which
 * the grid displays directly. The caller sets `odenecekGelenTutar` before showing the form and
 * reads the table after an OK result. Load replaces the table, so any rows put in beforehand are
 * lost. Each added line picks cash with a till or card with a bank. `Kalan` recomputes the
 * remainder from the rows every time, and Tamam accepts only when rows exist and the remainder is
 * exactly zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Split payment without the register: the total is shared between cash lines (to a till)
    /// and card lines (to a bank). OK only when the lines add up to the amount due.
    /// gelenCokluOdeme columns: OdemeTipi, Tutar, BankaId, Aciklama, KasaId (index 4).
    /// </summary>
    public class HizliSatisYapCokluOdeme : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "HizliSatisYapCokluOdeme.cs" };
        /// <summary>
        /// The amount due is a float but is always converted to decimal before any arithmetic or
        /// display.
        /// </summary>
        public float odenecekGelenTutar = 0;
        public DataTable gelenCokluOdeme = new DataTable();

        ComboBox cbOdemeTipi;
        ComboBox cbHesap;
        TextBox txtTutar;
        Label lblKalan;
        DataGridView dgvOdemeler;
        Button btnEkle, btnSil, btnTamam, btnIptal;
        DataTable dtKasa, dtBanka;

        public HizliSatisYapCokluOdeme()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            cbOdemeTipi = new ComboBox();
            cbHesap = new ComboBox();
            txtTutar = new TextBox();
            lblKalan = new Label();
            dgvOdemeler = new DataGridView();
            btnEkle = new Button();
            btnSil = new Button();
            btnTamam = new Button();
            btnIptal = new Button();
            Label l1 = new Label(), l2 = new Label(), l3 = new Label();

            l1.Text = "Ödeme Tipi"; l1.Location = new Point(10, 12); l1.Size = new Size(80, 20);
            cbOdemeTipi.Name = "cbOdemeTipi"; cbOdemeTipi.Location = new Point(95, 10); cbOdemeTipi.Size = new Size(150, 24);
            cbOdemeTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOdemeTipi.Items.AddRange(new object[] { "Nakit", "Kredi Kartı" });
            cbOdemeTipi.SelectedIndexChanged += new EventHandler(cbOdemeTipi_SelectedIndexChanged);
            l2.Text = "Kasa / Banka"; l2.Location = new Point(10, 42); l2.Size = new Size(80, 20);
            cbHesap.Name = "cbHesap"; cbHesap.Location = new Point(95, 40); cbHesap.Size = new Size(150, 24);
            cbHesap.DropDownStyle = ComboBoxStyle.DropDownList;
            l3.Text = "Tutar"; l3.Location = new Point(10, 72); l3.Size = new Size(80, 20);
            txtTutar.Name = "txtTutar"; txtTutar.Location = new Point(95, 70); txtTutar.Size = new Size(150, 24);
            btnEkle.Name = "btnEkle"; btnEkle.Text = "Ekle"; btnEkle.Location = new Point(255, 68); btnEkle.Size = new Size(80, 28);
            btnEkle.Click += new EventHandler(btnEkle_Click);
            lblKalan.Name = "lblKalan"; lblKalan.Location = new Point(255, 12); lblKalan.Size = new Size(200, 45);
            lblKalan.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            dgvOdemeler.Name = "dgvOdemeler"; dgvOdemeler.Location = new Point(10, 105); dgvOdemeler.Size = new Size(445, 180);
            dgvOdemeler.AllowUserToAddRows = false; dgvOdemeler.ReadOnly = true; dgvOdemeler.RowHeadersVisible = false;
            dgvOdemeler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnSil.Name = "btnSil"; btnSil.Text = "Satırı Sil"; btnSil.Location = new Point(10, 295); btnSil.Size = new Size(90, 30);
            btnSil.Click += new EventHandler(btnSil_Click);
            btnTamam.Name = "btnTamam"; btnTamam.Text = "Tamam"; btnTamam.Location = new Point(275, 295); btnTamam.Size = new Size(85, 30);
            btnTamam.Click += new EventHandler(btnTamam_Click);
            btnIptal.Name = "btnIptal"; btnIptal.Text = "İptal"; btnIptal.Location = new Point(370, 295); btnIptal.Size = new Size(85, 30);
            btnIptal.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { l1, cbOdemeTipi, l2, cbHesap, l3, txtTutar, btnEkle, lblKalan, dgvOdemeler, btnSil, btnTamam, btnIptal });
            Name = "HizliSatisYapCokluOdeme";
            Text = "Çoklu Ödeme";
            ClientSize = new Size(465, 335);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = btnEkle;
            CancelButton = btnIptal;
            Load += new EventHandler(HizliSatisYapCokluOdeme_Load);
        }

        private void HizliSatisYapCokluOdeme_Load(object sender, EventArgs e)
        {
            try
            {
                gelenCokluOdeme = new DataTable();
                gelenCokluOdeme.Columns.Add("OdemeTipi");
                gelenCokluOdeme.Columns.Add("Tutar", typeof(decimal));
                gelenCokluOdeme.Columns.Add("BankaId", typeof(int));
                gelenCokluOdeme.Columns.Add("Aciklama");
                // Column order must match the positional `Rows.Add` call in `btnEkle_Click`.
                gelenCokluOdeme.Columns.Add("KasaId", typeof(int));
                dgvOdemeler.DataSource = gelenCokluOdeme;
                dgvOdemeler.Columns["BankaId"].Visible = false;
                dgvOdemeler.Columns["KasaId"].Visible = false;

                string sube = VeriServisleri.kullanici_subeAdi ?? "";
                dtKasa = HizliSatisVeri.Tablo("select id, kasaAdi from kasalar where subeAdi like @subeAdi order by id", new { subeAdi = sube });
                dtBanka = HizliSatisVeri.Tablo("select id, banka_adi from banka where subeAdi like @subeAdi order by id", new { subeAdi = sube });
                // Setting the index raises `SelectedIndexChanged`, which binds the till list. It
                // must therefore come after `dtKasa` and `dtBanka` are loaded.
                cbOdemeTipi.SelectedIndex = 0;
                // Pre-fills the full amount so a single-payment case takes one click.
                txtTutar.Text = Convert.ToDecimal(odenecekGelenTutar).ToString("N");
                KalanGoster();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void cbOdemeTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool nakit = cbOdemeTipi.Text == "Nakit";
            cbHesap.DataSource = nakit ? dtKasa : dtBanka;
            cbHesap.DisplayMember = nakit ? "kasaAdi" : "banka_adi";
            cbHesap.ValueMember = "id";
            // the quick-sale default till / bank first
            if (VeriServisleri.drPublicHizliAyar != null)
            {
                // Uses the default-till column for cash and the default-bank column for card.
                object varsayilan = VeriServisleri.drPublicHizliAyar[nakit ? "VarsayilanKasa_id" : "VarsayilanBanka_id"];
                int id = EnumCeviri.TryToInt(Convert.ToString(varsayilan));
                // A zero id from the conversion leaves the binding's own selection in place.
                if (id != 0) cbHesap.SelectedValue = id;
            }
        }

        decimal Kalan()
        {
            decimal odenen = 0;
            foreach (DataRow r in gelenCokluOdeme.Rows) odenen += Convert.ToDecimal(r["Tutar"]);
            return Math.Round(Convert.ToDecimal(odenecekGelenTutar) - odenen, 2);
        }

        void KalanGoster()
        {
            lblKalan.Text = "Toplam: " + Convert.ToDecimal(odenecekGelenTutar).ToString("N") + "\nKalan: " + Kalan().ToString("N");
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            decimal tutar;
            // Parses with the current culture, the same one "N" formatting uses, so pre-filled
            // amounts parse back.
            if (!decimal.TryParse(txtTutar.Text, out tutar) || tutar <= 0)
            {
                MessageBox.Show("Geçerli bir tutar giriniz.", "Tutar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Keeps the lines' total from ever exceeding the amount due. Example: due 150 with 100
            // entered leaves 50, so 60 is refused.
            if (tutar > Kalan())
            {
                MessageBox.Show("Tutar kalan tutardan büyük olamaz.", "Tutar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cbHesap.SelectedValue == null)
            {
                MessageBox.Show((cbOdemeTipi.Text == "Nakit" ? "Kasa" : "Banka") + " seçiniz.", "Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int hesapId = Convert.ToInt32(cbHesap.SelectedValue);
            bool nakit = cbOdemeTipi.Text == "Nakit";
            // A cash line stores the till in `KasaId` and 0 in `BankaId`, and a card line does the
            // reverse. The account name goes into `Aciklama`.
            gelenCokluOdeme.Rows.Add(cbOdemeTipi.Text, tutar, nakit ? 0 : hesapId, cbHesap.Text, nakit ? hesapId : 0);
            KalanGoster();
            // Re-fills the box with what remains, so the next line defaults to the rest.
            txtTutar.Text = Kalan().ToString("N");
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (dgvOdemeler.CurrentRow == null) return;
            gelenCokluOdeme.Rows.RemoveAt(dgvOdemeler.CurrentRow.Index);
            KalanGoster();
            txtTutar.Text = Kalan().ToString("N");
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // An empty list is refused even when the amount due is zero.
            if (gelenCokluOdeme.Rows.Count == 0 || Kalan() != 0)
            {
                MessageBox.Show("Ödemelerin toplamı satış tutarına eşit olmalıdır. Kalan: " + Kalan().ToString("N"), "Çoklu Ödeme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
