/*
 * Adds a warehouse row to stok_depo or renames an existing one, tagged with the current user and
 * branch. The mode comes from the shared flag VeriServisleri.depoDuzenlemi and the row from
 * VeriServisleri.stok_Depo_id, so both must be set before the form loads. Load copies them, the OK
 * handler writes the row and refreshes the warehouse grid on StokDepoTanimlafrm when that form is
 * open, and FormClosing sets the flag back to hayır.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokDepoEklefrm : Form
    {
        /// <summary>
        /// Shared log object passed to EnumCeviri.HataCek when the OK handler fails.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "StokDepoEklefrm.cs" };

        /// <summary>
        /// Id captured at Load and appended unquoted to the update's where clause, so later changes
        /// to the shared id do not affect this form.
        /// </summary>
        private string duzenlenenDepoId;

        public StokDepoEklefrm()
        {
            InitializeComponent();
        }

        private static string SqlMetni(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }

        private void btnStokBirimEkleIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnStokDepoEkleOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name shows a message and keeps the form open; a name made only of
                // spaces is accepted.
                if (txtDepo.Text != "")
                {

                    string sql;

                    // Any flag value other than hayır, not only evet, takes the update path.
                    if (VeriServisleri.depoDuzenlemi == "hayır")
                    {
                        sql = "insert into stok_depo (depo,kullaniciAdi,subeAdi) values ('"
                            + txtDepo.Text.Replace("'", "''") + "','"
                            + SqlMetni(VeriServisleri.kullanici_kullanici) + "','"
                            + SqlMetni(VeriServisleri.kullanici_subeAdi) + "')";
                        VeriServisleri.calistir(sql, "", false, true);

                        Bildirimfrm.Goster("Depo ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                    }
                    else
                    {
                        // The update also moves the row to the current user and branch.
                        sql = "update stok_depo set depo = '" + txtDepo.Text.Replace("'", "''") + "', kullaniciAdi = '"
                            + SqlMetni(VeriServisleri.kullanici_kullanici) + "',subeAdi = '"
                            + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' where id = "
                            + duzenlenenDepoId;
                        VeriServisleri.calistir(sql, "", false, true);

                        Bildirimfrm.Goster("Depo ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    }

                    // The row is already written by this point. The reload is skipped when
                    // StokDepoTanimlafrm or its grid dgvStokDepo is not open.
                    System.Data.DataSet dt = new System.Data.DataSet();
                    dt = VeriServisleri.goster("select * from stok_depo where subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "'", false);

                    DataGridView dgvStokDepo = new DataGridView();
                    Form listeForm = Application.OpenForms["StokDepoTanimlafrm"];
                    // Controls with a name searches only the form's direct children, so a grid
                    // placed inside a panel is not found.
                    dgvStokDepo = listeForm == null ? null : listeForm.Controls["dgvStokDepo"] as DataGridView;
                    if (dgvStokDepo != null)
                        dgvStokDepo.DataSource = dt.Tables["tablo"];

                    // Closing raises FormClosing, which resets the edit flag.
                    Close();
                }
                else
                {
                    MessageBox.Show("Depo alanını boş bırakmayınız.");
                }

            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void StokDepoEkle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Cancel and the title-bar X, so the next opening adds
            // a new row unless the caller sets the flag again.
            VeriServisleri.depoDuzenlemi = "hayır";
        }
        private void StokDepoEklefrm_Load(object sender, EventArgs e)
        {
            duzenlenenDepoId = VeriServisleri.stok_Depo_id.ToString();
            // In add mode the box stays empty; the id is still copied, but only the update uses
            // it.
            if (VeriServisleri.depoDuzenlemi == "evet")
            {
                txtDepo.Text = VeriServisleri.stok_Depo_depo;
            }
        }
    }
}
