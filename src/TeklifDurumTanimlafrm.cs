/*
 * Lists the current branch's rows of teklifsiparis_durum in a grid and opens TeklifDurumEklefrm to
 * add or edit them. Entering a row copies its id and durum into VeriServisleri, where the edit
 * form and the delete query read them. After saving, the edit form calls dgvTeklifDurumGuncelle
 * back. Load clears the edit flag, fills the grid, and then hides or resizes columns by name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class TeklifDurumTanimlafrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TeklifDurumTanimlafrm.cs" };

        public TeklifDurumTanimlafrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public because TeklifDurumEklefrm calls it after saving; it rebinds the grid to the
        /// "tablo" table that goster returns, filtered to the user's branch with quotes doubled.
        /// </summary>
        public void dgvTeklifDurumGuncelle()
        {
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster("select * from teklifsiparis_durum where subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", false);
            dgvTeklifDurum.DataSource = ds.Tables["tablo"];
        }

        private void btnYeniDurum_Click(object sender, EventArgs e)
        {
            // Only one edit form at a time: an open one is shown and raised instead of creating
            // another, and the flag is left as it is.
            if (Application.OpenForms["TeklifDurumEklefrm"] == null)
            {
                TeklifDurumEklefrm tdekle = new TeklifDurumEklefrm();
                tdekle.Show();
                Application.OpenForms["TeklifDurumEklefrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifDurumEklefrm"].Show();
                Application.OpenForms["TeklifDurumEklefrm"].BringToFront();
            }
        }

        private void btnDurumDuzenle_Click(object sender, EventArgs e)
        {
            // An empty grid has no row to edit, so the click does nothing.
            if (dgvTeklifDurum.Rows.Count > 0)
            {
                if (Application.OpenForms["TeklifDurumEklefrm"] == null)
                {
                    // The flag must be set before the form is created so that its Load sees edit
                    // mode; in the else branch it is not set, so an already open add form stays in
                    // add mode.
                    VeriServisleri.teklifDurumDuzenlemi = "evet";
                    TeklifDurumEklefrm tdekle = new TeklifDurumEklefrm();
                    tdekle.Show();
                    Application.OpenForms["TeklifDurumEklefrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["TeklifDurumEklefrm"].Show();
                    Application.OpenForms["TeklifDurumEklefrm"].BringToFront();
                }
            }
        }

        private void btnDurumSil_Click(object sender, EventArgs e)
        {
            try
            {
                // The row deleted is the one whose id RowEnter stored last, not necessarily a row
                // chosen after the grid was refreshed.
                if (dgvTeklifDurum.Rows.Count > 0)
                {
                    DialogResult dialog = MessageBox.Show("Durumu silmek istediğinizden emin misiniz?", "Durum Silme", MessageBoxButtons.OKCancel);
                    if (dialog == DialogResult.OK)
                    {
                        // The branch condition keeps the delete to rows of the user's own branch.
                        string sil = "delete from teklifsiparis_durum where id = " + VeriServisleri.teklif_Durum_id + " and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'";
                        VeriServisleri.calistir(sil, "", false, true);

                        Bildirimfrm.Goster("Teklif durumu silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        // Reloads the grid so the deleted row disappears.
                        dgvTeklifDurumGuncelle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void dgvTeklifDurum_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A null cell value throws here; the catch shows the error, and the stored id and
                // text keep their previous values.
                int id = Convert.ToInt32(dgvTeklifDurum.Rows[e.RowIndex].Cells["id"].Value.ToString());
                VeriServisleri.teklif_Durum_id = id;
                VeriServisleri.teklif_Durum = dgvTeklifDurum.Rows[e.RowIndex].Cells["durum"].Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void TeklifDurumTanimlafrm_Load(object sender, EventArgs e)
        {
            // Reset before loading, so a stale "evet" cannot make the next add open in edit mode.
            VeriServisleri.teklifDurumDuzenlemi = "hayır";

            try
            {

                dgvTeklifDurumGuncelle();
                // Columns are looked up by name, so these lines depend on the query returning id,
                // durum, kullaniciAdi and subeAdi; a missing one throws and ends up in the catch.
                dgvTeklifDurum.Columns["id"].Visible = false;
                dgvTeklifDurum.RowHeadersVisible = false;
                // A width of 262 fits the single visible column inside the 282-wide grid once the
                // row headers are hidden.
                dgvTeklifDurum.Columns["durum"].Width = 262;
                dgvTeklifDurum.Columns["durum"].HeaderText = "Durum";
                dgvTeklifDurum.Columns["kullaniciAdi"].Visible = false;
                dgvTeklifDurum.Columns["subeAdi"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
