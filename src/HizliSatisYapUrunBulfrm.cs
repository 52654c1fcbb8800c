/*
 * Searches the branch's stok rows as the user types and hands one product's barcode back through a
 * modal dialog. UrunSec creates and disposes the form. Load authorises it, fills the grid and
 * focuses the search box, and every text change reruns the same query. Enter in the box or the
 * grid, a double click, or Seç stores the barcode and closes with OK. Kapat and Esc close with
 * Cancel, so UrunSec returns an empty string. The add and edit buttons open the stock form modally
 * and then requery, so changes show at once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Product search for the quick-sale screen (F2, and defining a hot button): stok rows of the
    /// branch whose name, code or barcode contains the text. Seç (Enter / double click) returns the
    /// barcode; Yeni / Düzenle open HizliSatisStokEklefrm.
    /// </summary>
    public class HizliSatisYapUrunBulfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "HizliSatisYapUrunBulfrm.cs" };
        public string secilenBarkod = "";

        TextBox txtAra;
        DataGridView dgvUrunler;
        Button btnSec, btnStokKaydet, btnStokDuzenle, btnKapat;

        /// <summary>Opens the search modally; the picked barcode or "" when cancelled.</summary>
        public static string UrunSec()
        {
            // ShowDialog returns only after the form closes, and secilenBarkod is read before the
            // using block disposes the form.
            using (HizliSatisYapUrunBulfrm f = new HizliSatisYapUrunBulfrm())
                return f.ShowDialog() == DialogResult.OK ? f.secilenBarkod : "";
        }

        public HizliSatisYapUrunBulfrm()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            txtAra = new TextBox();
            dgvUrunler = new DataGridView();
            btnSec = new Button();
            btnStokKaydet = new Button();
            btnStokDuzenle = new Button();
            btnKapat = new Button();
            Label l = new Label();
            l.Text = "Ara"; l.Location = new Point(12, 15); l.Size = new Size(40, 20);
            txtAra.Name = "txtAra"; txtAra.Location = new Point(55, 12); txtAra.Size = new Size(400, 26);
            txtAra.Font = new Font("Microsoft Sans Serif", 12F);
            txtAra.TextChanged += new EventHandler(txtAra_TextChanged);
            txtAra.KeyDown += new KeyEventHandler(txtAra_KeyDown);
            dgvUrunler.Name = "dgvUrunler"; dgvUrunler.Location = new Point(12, 48); dgvUrunler.Size = new Size(660, 340);
            dgvUrunler.ReadOnly = true; dgvUrunler.AllowUserToAddRows = false; dgvUrunler.RowHeadersVisible = false;
            dgvUrunler.SelectionMode = DataGridViewSelectionMode.FullRowSelect; dgvUrunler.MultiSelect = false;
            dgvUrunler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvUrunler.DoubleClick += new EventHandler(btnSec_Click);
            dgvUrunler.KeyDown += new KeyEventHandler(txtAra_KeyDown);
            btnSec.Name = "btnSec"; btnSec.Text = "Seç"; btnSec.Location = new Point(12, 398); btnSec.Size = new Size(100, 32);
            btnSec.Click += new EventHandler(btnSec_Click);
            btnStokKaydet.Name = "btnStokKaydet"; btnStokKaydet.Text = "Yeni Ürün"; btnStokKaydet.Location = new Point(122, 398); btnStokKaydet.Size = new Size(100, 32);
            btnStokKaydet.Click += new EventHandler(btnStokKaydet_Click);
            btnStokDuzenle.Name = "btnStokDuzenle"; btnStokDuzenle.Text = "Ürün Düzenle"; btnStokDuzenle.Location = new Point(232, 398); btnStokDuzenle.Size = new Size(100, 32);
            btnStokDuzenle.Click += new EventHandler(btnStokDuzenle_Click);
            btnKapat.Name = "btnKapat"; btnKapat.Text = "Kapat"; btnKapat.Location = new Point(572, 398); btnKapat.Size = new Size(100, 32);
            btnKapat.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { l, txtAra, dgvUrunler, btnSec, btnStokKaydet, btnStokDuzenle, btnKapat });
            Name = "HizliSatisYapUrunBulfrm";
            Text = "Ürün Bul";
            ClientSize = new Size(685, 440);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnKapat;
            Load += new EventHandler(HizliSatisYapUrunBulfrm_Load);
        }

        private void HizliSatisYapUrunBulfrm_Load(object sender, EventArgs e)
        {
            VeriServisleri.FormYetkilendirme(this);
            dgvGuncelle();
            txtAra.Focus();
        }

        public void dgvGuncelle()
        {
            try
            {
                // The text is wrapped in % for a contains match on name, code and barcode. An
                // empty box gives "%%", which lists the branch's products up to 500 ordered by
                // name.
                string ara = "%" + txtAra.Text + "%";
                DataTable dt = HizliSatisVeri.Tablo("select id, BARKOD as barkod, kod, ad, grup, birim, s_fiyat, a_fiyat, kdv_oran, kdv_dahil, otv_oran, otv_dahil from stok where subeAdi = @subeAdi and (ad like @ara or kod like @ara or BARKOD like @ara) order by ad limit 500", new { subeAdi = VeriServisleri.kullanici_subeAdi ?? "", ara });
                dgvUrunler.DataSource = dt;
                // These columns are hidden again after every bind, because rebinding rebuilds the
                // grid's columns.
                foreach (string gizli in new[] { "id", "a_fiyat", "kdv_dahil", "otv_oran", "otv_dahil" })
                    if (dgvUrunler.Columns[gizli] != null) dgvUrunler.Columns[gizli].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void txtAra_TextChanged(object sender, EventArgs e)
        {
            dgvGuncelle();
        }

        private void txtAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Handled stops the grid or the box from also processing the Enter key once the
                // row has been chosen.
                e.Handled = true;
                btnSec_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Down && sender == txtAra)
                dgvUrunler.Focus();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            if (dgvUrunler.CurrentRow == null) return;
            // The value is read through the query's alias barkod. A DBNull value converts to an
            // empty string, which keeps the dialog open with a warning.
            secilenBarkod = Convert.ToString(dgvUrunler.CurrentRow.Cells["barkod"].Value);
            if (String.IsNullOrEmpty(secilenBarkod))
            {
                MessageBox.Show("Seçilen ürünün barkodu yok.", "Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnStokKaydet_Click(object sender, EventArgs e)
        {
            using (HizliSatisStokEklefrm f = new HizliSatisStokEklefrm())
                f.ShowDialog();
            dgvGuncelle();
        }

        private void btnStokDuzenle_Click(object sender, EventArgs e)
        {
            if (dgvUrunler.CurrentRow == null) return;
            using (HizliSatisStokEklefrm f = new HizliSatisStokEklefrm())
            {
                f.row = dgvUrunler.CurrentRow;
                f.ShowDialog();
            }
            dgvGuncelle();
        }
    }
}
