/*
 * Adds or edits one row of teklifsiparis_durum from a single text box, choosing insert or update
 * by the shared flag VeriServisleri.teklifDurumDuzenlemi. TeklifDurumTanimlafrm sets that flag,
 * the selected id and the selected text before opening this form. Load prefills the box in edit
 * mode, and OK writes the row, refreshes the open list form's grid and closes. Closing always
 * resets the flag to "hayır", so the next opening defaults to adding.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class TeklifDurumEklefrm : Form
    {
        /// <summary>
        /// Static, so every instance shares it; it is passed to EnumCeviri.HataCek so errors are
        /// reported under this class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TeklifDurumEklefrm.cs" };

        public TeklifDurumEklefrm()
        {
            InitializeComponent();
        }

        private void btnTeklifDurumEkleIptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnTeklifDurumEkleOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box shows a message and keeps the form open; text made only of spaces
                // is not rejected.
                if (txtDurum.Text != "")
                {
                    // Null user or branch values become empty strings, and single quotes are
                    // doubled so the value stays inside its SQL literal, e.g. O'Neil becomes
                    // O''Neil.
                    string kullanici = (VeriServisleri.kullanici_kullanici ?? "").Replace("'", "''");
                    string sube = (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''");

                    // Any flag value other than "hayır" takes the update branch.
                    if (VeriServisleri.teklifDurumDuzenlemi == "hayır")
                    {
                        string ekle = "insert into teklifsiparis_durum (durum,kullaniciAdi,subeAdi) values ('" + txtDurum.Text.Replace("'", "''") + "','" + kullanici + "','" + sube + "')";
                        VeriServisleri.calistir(ekle, "", false, true);

                        Bildirimfrm.Goster("Teklif sipariş durumu ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    }
                    else
                    {
                        // The id comes from the list form's RowEnter, and the extra branch
                        // condition means a matching id from another branch is left unchanged.
                        string duzenle = "update teklifsiparis_durum set durum = '" + txtDurum.Text.Replace("'", "''") + "', kullaniciAdi = '" + kullanici + "', subeAdi = '" + sube + "' where id = " + VeriServisleri.teklif_Durum_id + " and subeAdi = '" + sube + "'";
                        VeriServisleri.calistir(duzenle, "", false, true);

                        Bildirimfrm.Goster("Teklif sipariş durumu düzenleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    }

                    // The list form is found by name; if it is closed the grid refresh is skipped.
                    TeklifDurumTanimlafrm dgv = ((TeklifDurumTanimlafrm)Application.OpenForms["TeklifDurumTanimlafrm"]);
                    if (dgv != null)
                        dgv.dgvTeklifDurumGuncelle();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Durum alanını boş bırakmayınız.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// This runs on OK, Cancel and the window's close box alike, so edit mode never outlives
        /// the form.
        /// </summary>
        private void TeklifDurumEklefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            VeriServisleri.teklifDurumDuzenlemi = "hayır";
        }

        private void TeklifDurumEklefrm_Load(object sender, EventArgs e)
        {
            // Only "evet" prefills; the text is the durum of the grid row entered last.
            if (VeriServisleri.teklifDurumDuzenlemi == "evet")
            {
                txtDurum.Text = VeriServisleri.teklif_Durum;
            }
        }
    }
}
