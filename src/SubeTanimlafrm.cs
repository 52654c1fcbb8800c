/*
 * Lists the rows of the subeler table in a grid and lets the user add, edit or delete them.
 * Entering a grid row copies that row's id and subeAdi into static fields on VeriServisleri, and
 * the edit and delete handlers read those fields rather than the grid, so they act on whichever
 * row was entered last. Edit and delete refuse the row named Merkez. Add and edit both set
 * VeriServisleri.SubeEkleDuzenleMi before showing one shared SubeEklefrm window, which is how that
 * window tells the two modes apart.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SubeTanimlafrm : Form
    {
        public SubeTanimlafrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so every instance of this form shares one log object, whose ClassAdi names this
        /// file; each catch block passes it to EnumCeviri.HataCek.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "SubeTanimlafrm.cs" };
        private void SubeTanimlafrm_Load(object sender, EventArgs e)
        {
            try
            {

                System.Data.DataSet ds = new System.Data.DataSet();

                // The empty DataSet made above is replaced by the one goster returns, and the grid
                // binds to its table named tablo; if that table lacks an id or subeAdi column, the
                // column setup below throws and the catch shows the message.
                ds = VeriServisleri.goster("select * from subeler", false);

                dgvSube.DataSource = ds.Tables["tablo"];

                dgvSube.Columns["id"].Visible = false;
                dgvSube.RowHeadersVisible = false;
                dgvSube.Columns["subeAdi"].Width = 308;
                dgvSube.Columns["subeAdi"].HeaderText = "Şube Adı";
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }

        }

        private void btnYeniSube_Click(object sender, EventArgs e)
        {
            VeriServisleri.SubeEkleDuzenleMi = "Ekle";

            // The lookup is by form name, so clicks here open at most one SubeEklefrm; a later
            // click raises the existing window instead of creating another.
            if (Application.OpenForms["SubeEklefrm"] == null)
            {
                SubeEklefrm frm = new SubeEklefrm();
                frm.Show();
                Application.OpenForms["SubeEklefrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["SubeEklefrm"].Show();
                Application.OpenForms["SubeEklefrm"].BringToFront();
            }

        }

        private void btnSubeDuzenle_Click(object sender, EventArgs e)
        {
            // Compares the name last stored by dgvSube_RowEnter with an exact, case-sensitive
            // match, so only a branch named exactly Merkez is protected.
            if (VeriServisleri.subeler_Adi != "Merkez")
            {
                VeriServisleri.SubeEkleDuzenleMi = "Düzenle";

                if (Application.OpenForms["SubeEklefrm"] == null)
                {
                    SubeEklefrm frm = new SubeEklefrm();
                    frm.Show();
                    Application.OpenForms["SubeEklefrm"].BringToFront();
                }
                else
                {
                    Application.OpenForms["SubeEklefrm"].Show();
                    Application.OpenForms["SubeEklefrm"].BringToFront();
                }
            }
            else
            {
                MessageBox.Show("Merkez şubesi düzenlenemez.");
            }
        }

        private void btnSubeSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.subeler_Adi != "Merkez")
                {
                    DialogResult dialogResult = MessageBox.Show("Şubeyi silmek istediğinizden emin misiniz?", "Şube Silme", MessageBoxButtons.OKCancel);
                    if (dialogResult == DialogResult.OK)
                    {
                        // The id is the integer stored by dgvSube_RowEnter, turned into text and
                        // appended to the statement.
                        string cmd = "delete from subeler where id = " + VeriServisleri.subeler_id.ToString();
                        VeriServisleri.calistir(cmd, "", false, true);
                        Bildirimfrm.Goster("Şube silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                        System.Data.DataSet ds = new System.Data.DataSet();

                        ds = VeriServisleri.goster("select * from subeler", false);

                        dgvSube.DataSource = ds.Tables["tablo"];
                    }
                }
                else
                {
                    MessageBox.Show("Merkez şubesi silinemez.");
                }



            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);

            }

        }

        private void dgvSube_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A DBNull cell turns into an empty string, and Convert.ToInt32 then throws a
                // FormatException; the catch shows the error, and both shared fields keep the
                // values from the previous row.
                VeriServisleri.subeler_id = Convert.ToInt32(dgvSube.Rows[e.RowIndex].Cells["id"].Value.ToString());
                VeriServisleri.subeler_Adi = dgvSube.Rows[e.RowIndex].Cells["subeAdi"].Value.ToString();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);

            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
