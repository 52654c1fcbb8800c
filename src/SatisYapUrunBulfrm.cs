/*
 * A stock search dialog that refilters its list on every keystroke and copies the chosen row into
 * SatisYapfrm's static satisStok_ fields. On load, the search box takes the barcode text from an
 * open SatisYapfrm, so the list starts already filtered by it. Enter, double-click and the Seç
 * button all run btnSec_Click. That method rereads the full stock row by id, fills the fields and
 * closes with OK. Escape closes with Cancel and Satışa Dön with Abort, and the fields are written
 * only on the OK path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Ürün ekleme ekranından açılan stok arama penceresi. Seçilen stok kartı SatisYapfrm'in
    /// satisStok_ alanlarına aktarılır ve pencere OK ile kapanır. Satış ekranına geri dönmek
    /// için "Satışa Dön" Abort ile kapanır.
    /// </summary>
    public class SatisYapUrunBulfrm : Form
    {
        /// <summary>
        /// Shared by every instance of the dialog and passed to EnumCeviri.HataCek in each catch
        /// block.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "SatisYapUrunBulfrm.cs" };
        public TextBox txtAra;
        public DataGridView dgvStoklar;
        public Button btnSec, btnSatisaDon;

        public SatisYapUrunBulfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtAra = new TextBox { Name = "txtAra", Location = new Point(80, 10), Width = 400 };
            dgvStoklar = new DataGridView
            {
                Name = "dgvStoklar", Location = new Point(10, 40), Size = new Size(760, 380),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            btnSec = new Button { Name = "btnSec", Text = "Seç (Enter)", Location = new Point(560, 428), Size = new Size(100, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnSatisaDon = new Button { Name = "btnSatisaDon", Text = "Satışa Dön", Location = new Point(670, 428), Size = new Size(100, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.Add(new Label { Text = "Ara", Location = new Point(10, 13), AutoSize = true });
            Controls.Add(txtAra);
            Controls.Add(dgvStoklar);
            Controls.Add(btnSec);
            Controls.Add(btnSatisaDon);
            Name = "SatisYapUrunBulfrm";
            Text = "Ürün Bul";
            ClientSize = new Size(780, 465);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            Load += (s, e) => { if (Application.OpenForms["SatisYapfrm"] != null) txtAra.Text = ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).txtBarkod.Text; dgvGuncelle(); txtAra.Focus(); };
            txtAra.TextChanged += (s, e) => dgvGuncelle();
            KeyDown += SatisYapUrunBulfrm_KeyDown;
            dgvStoklar.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSec_Click(s, e); };
            btnSec.Click += btnSec_Click;
            btnSatisaDon.Click += (s, e) => { DialogResult = DialogResult.Abort; Close(); };
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while txtAra or the grid has focus.
        /// </summary>
        private void SatisYapUrunBulfrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press stops the focused control from also handling the Enter
                // after the selection is taken.
                e.SuppressKeyPress = true;
                btnSec.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && txtAra.Focused && dgvStoklar.Rows.Count > 0)
            {
                // With no current row, the first row is chosen; otherwise the target is one row
                // down or up, so current index 4 with Down gives 5.
                int satir = dgvStoklar.CurrentRow == null ? 0 : dgvStoklar.CurrentRow.Index + (e.KeyCode == Keys.Down ? 1 : -1);
                // Clamped to the range 0 through Count-1, so Up on row 0 stays on row 0 and Down
                // on the last row stays on the last row.
                satir = Math.Max(0, Math.Min(dgvStoklar.Rows.Count - 1, satir));
                // Moves the grid selection while focus stays in txtAra; this needs the ad column,
                // which dgvGuncelle's query always returns.
                dgvStoklar.CurrentCell = dgvStoklar.Rows[satir].Cells["ad"];
                e.Handled = true;
            }
        }

        /// <summary>
        /// Şubenin stok kartlarını ad, barkod ya da koda göre süzerek listeler.
        /// </summary>
        public void dgvGuncelle()
        {
            try
            {
                // The search text is wrapped in % so it matches anywhere in a value; an empty box
                // gives %%, which matches every non-null value.
                var parametreler = new List<VeriServisleri.SQLParametre>
                {
                    new VeriServisleri.SQLParametre { ParametreAdi = "@ara", ParametreDeger = "%" + txtAra.Text + "%" },
                    new VeriServisleri.SQLParametre { ParametreAdi = "@subeadi", ParametreDeger = VeriServisleri.kullanici_subeAdi ?? "" }
                };
                // Results are limited to the user's branch, ordered by name and capped at 200
                // rows, so a broad search shows only the first 200 names alphabetically.
                DataTable tablo = VeriServisleri.ParametreliGoster("select id, kod, ad, BARKOD, birim, s_fiyat, a_fiyat, kdv_oran from stok where subeAdi like @subeadi and (ad like @ara or BARKOD like @ara or kod like @ara) order by ad limit 200", parametreler);
                dgvStoklar.DataSource = tablo;
                // Columns exist only after DataSource is bound; the id column stays in the grid,
                // hidden, because btnSec_Click reads it.
                if (dgvStoklar.Columns.Contains("id")) dgvStoklar.Columns["id"].Visible = false;
                if (dgvStoklar.Columns.Contains("ad")) dgvStoklar.Columns["ad"].Width = 300;
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Returns the column's text, or the default when the column is absent from the row's table
        /// or holds DBNull, so reading optional stok columns never throws for those cases.
        /// </summary>
        private static string Alan(DataRow satir, string sutun, string varsayilan = "")
        {
            if (!satir.Table.Columns.Contains(sutun) || satir[sutun] == DBNull.Value) return varsayilan;
            return satir[sutun].ToString();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvStoklar.CurrentRow == null)
                    return;
                // Only the hidden id is taken from the grid; the full row is reread with select *,
                // because the grid query lacks columns such as kdv_dahil and resimYolu.
                int stokId = Convert.ToInt32(dgvStoklar.CurrentRow.Cells["id"].Value);
                var parametre = new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@id", ParametreDeger = stokId } };
                DataTable tablo = VeriServisleri.ParametreliGoster("select * from stok where id = @id", parametre);
                // If no row has that id any more, nothing is copied and the dialog stays open.
                if (tablo.Rows.Count == 0)
                    return;
                DataRow r = tablo.Rows[0];
                SatisYapfrm.satisStok_id = stokId;
                // The lot id is always reset to 0 on this path.
                SatisYapfrm.satisStok_lot_id = 0;
                SatisYapfrm.satisStok_adi = Alan(r, "ad");
                SatisYapfrm.satisStok_barkod = Alan(r, "BARKOD");
                SatisYapfrm.satisStok_kodu = Alan(r, "kod");
                // Defaults apply when a column is missing or null: a null birim becomes Adet, and
                // a null kdv_oran becomes 0.
                SatisYapfrm.satisStok_birim = Alan(r, "birim", "Adet");
                SatisYapfrm.satisStok_kdvOran = Alan(r, "kdv_oran", "0");
                SatisYapfrm.satisStok_kdvDahil = Alan(r, "kdv_dahil", "Kdv Haric");
                SatisYapfrm.satisStok_otvOran = Alan(r, "otv_oran", "0");
                SatisYapfrm.satisStok_otvDahil = Alan(r, "otv_dahil", "Ötv Haric");
                SatisYapfrm.satisStok_oivOran = Alan(r, "oiv_oran", "0");
                SatisYapfrm.satisStok_oivDahil = Alan(r, "oiv_dahil", "Öiv Haric");
                SatisYapfrm.satisStok_satisFiyat = Alan(r, "s_fiyat", "0");
                // Both the purchase unit price and the purchase price are filled from a_fiyat.
                SatisYapfrm.satisStok_alisBirimFiyat = Alan(r, "a_fiyat", "0");
                SatisYapfrm.satisStok_alisFiyat = Alan(r, "a_fiyat", "0");
                SatisYapfrm.satisStok_resimYolu = Alan(r, "resimYolu");
                SatisYapfrm.satisStok_stokRafi = Alan(r, "stokRafi");
                SatisYapfrm.satisStok_stokOzelKod1 = Alan(r, "stokOzelKod1");
                SatisYapfrm.satisStok_stokOzelKod2 = Alan(r, "stokOzelKod2");
                SatisYapfrm.satisStok_stokOzelKod3 = Alan(r, "stokOzelKod3");
                SatisYapfrm.satisStok_stokOzelKod4 = Alan(r, "stokOzelKod4");
                SatisYapfrm.satisStok_AliciUrunKodu = Alan(r, "AliciUrunKodu");
                SatisYapfrm.satisStok_SaticiUrunKodu = Alan(r, "SaticiUrunKodu");
                SatisYapfrm.satisStok_SeriNo = Alan(r, "SeriNo");
                SatisYapfrm.satisStok_KunyeNo = Alan(r, "KunyeNo");
                SatisYapfrm.satisStok_MalSahibi = Alan(r, "MalSahibi");
                SatisYapfrm.satisStok_MalSahibiVknTckn = Alan(r, "MalSahibiVknTckn");
                // OK is set only after every field has been written; an exception earlier shows an
                // error box and leaves the dialog open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
    }
}
