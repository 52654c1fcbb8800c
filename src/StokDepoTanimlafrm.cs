/*
 * Lists the warehouses of the current user's branch in a grid and lets the user add, edit or
 * delete them. Selecting a row stores its id and name in shared static fields on VeriServisleri,
 * and the edit and delete handlers read those fields, so a row must have been entered before
 * either button acts on it. Add and edit both open the single StokDepoEklefrm window, and edit
 * mode is signalled through VeriServisleri.depoDuzenlemi. The warehouse named "Merkez" cannot be
 * edited or deleted.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokDepoTanimlafrm : Form
    {
        /// <summary>
        /// Passed to EnumCeviri.HataCek in every catch block so that logged errors carry this class
        /// name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "StokDepoTanimlafrm.cs" };

        #region Constructor
        public StokDepoTanimlafrm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Prepares a value for embedding inside a single-quoted SQL literal by doubling
        /// backslashes and single quotes, e.g. O'Ne\l becomes O''Ne\\l; null becomes an empty
        /// string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return (deger ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        #region Yeni Depo


        private void btnYeniDepo_Click(object sender, EventArgs e)
        {

            // Only one StokDepoEklefrm is kept open; an existing one is just brought forward.
            if (Application.OpenForms["StokDepoEklefrm"] == null)
            {
                StokDepoEklefrm depoekle = new StokDepoEklefrm();
                depoekle.Show();
                Application.OpenForms["StokDepoEklefrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokDepoEklefrm"].Show();
                Application.OpenForms["StokDepoEklefrm"].BringToFront();
            }
        }
        #endregion

        #region Depo Düzenle
        private void btnDepoDuzenle_Click(object sender, EventArgs e)
        {
            // The check uses the name stored by the last RowEnter, not the grid's current cell.
            if (VeriServisleri.stok_Depo_depo != "Merkez")
            {
                if (Application.OpenForms["StokDepoEklefrm"] == null)
                {
                    // Set before the form is constructed so the new window opens in edit mode;
                    // when the window is already open the flag is left unchanged and it keeps its
                    // current mode.
                    VeriServisleri.depoDuzenlemi = "evet";
                    StokDepoEklefrm depoekle = new StokDepoEklefrm();
                    depoekle.Show();
                    Application.OpenForms["StokDepoEklefrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["StokDepoEklefrm"].Show();
                    Application.OpenForms["StokDepoEklefrm"].BringToFront();
                }
            }
            else
            {
                MessageBox.Show("Merkez depoyu düzeltemezsiniz.", "Depo Silme", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Depo Sil
        private void btnDepoSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.stok_Depo_depo != "Merkez")
                {
                    DialogResult secim = MessageBox.Show("Depoyu silmek istediğinizden emin misiniz?", "Depo Silme", MessageBoxButtons.OKCancel);

                    if (secim == DialogResult.OK)
                    {
                        // The id is an int, so it is concatenated as a number with no quoting.
                        string sorgu = "delete from stok_depo where id = " + VeriServisleri.stok_Depo_id.ToString();
                        VeriServisleri.calistir(sorgu, "", false, true);

                        DataSet ds = new DataSet();

                        // Reloads with the same branch filter as the Load handler so the deleted
                        // row disappears from the grid.
                        ds = VeriServisleri.goster("select * from stok_depo where subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "'", false);

                        dgvStokDepo.DataSource = ds.Tables["tablo"];

                        Bildirimfrm.Goster("Depo silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    }
                }
                else
                {
                    MessageBox.Show("Merkez depoyu silemezsiniz", "Depo Silme", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message);
            }           
        }
        #endregion

        #region dgvStokDepo_RowEnter
        private void dgvStokDepo_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A null cell value throws here; the catch shows the error and the previously
                // stored id and name stay in effect.
                int id = Convert.ToInt32(dgvStokDepo.Rows[e.RowIndex].Cells["id"].Value.ToString());
                VeriServisleri.stok_Depo_id = id;

                VeriServisleri.stok_Depo_depo = dgvStokDepo.Rows[e.RowIndex].Cells["depo"].Value.ToString();

            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message);
            }
           
        }
        #endregion

       

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void StokDepoTanimlafrm_Load(object sender, EventArgs e)
        {
            // Resets the shared flag so StokDepoEklefrm windows opened from the add button start
            // in add mode.
            VeriServisleri.depoDuzenlemi = "hayır";
            try
            {
                DataSet ds = new DataSet();


                ds = VeriServisleri.goster("select * from stok_depo where subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "'", false);

                dgvStokDepo.DataSource = ds.Tables["tablo"];

                // These column names must be in the query result; a missing one makes the indexer
                // return null and the exception ends up in the catch.
                dgvStokDepo.Columns["id"].Visible = false;
                dgvStokDepo.Columns["kullaniciAdi"].Visible = false;
                dgvStokDepo.Columns["subeAdi"].Visible = false;
                dgvStokDepo.RowHeadersVisible = false;

                dgvStokDepo.Columns["depo"].Width = 262;
                dgvStokDepo.Columns["depo"].HeaderText = "Depo";

            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message);
            }
          

        }
    }
}
