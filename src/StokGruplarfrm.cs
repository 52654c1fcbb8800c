/*
 * Shows the stock groups of the current user's branch in a grid and lets the user add, edit or
 * delete them. Entering a grid row copies that row's id and group name into static fields on
 * VeriServisleri, and the delete button reads that stored id. After a delete, the grid is reloaded
 * with the same query that Load uses, and any open StokKartlarifrm or StokEklefrm is told to
 * refresh. Every handler catches its exceptions the same way: it calls VeriServisleri.trTR, then
 * shows the message that EnumCeviri.HataCek returns for this class's logNesnesi.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokGruplarfrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// A single static instance is shared by all instances of this form, so every error it
        /// passes to HataCek carries this class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "StokGruplarfrm.cs" };

        public StokGruplarfrm()
        {
            InitializeComponent();
        }

        // sorguya yazılacak metni kaçış karakterleriyle güvenli hale getir
        private static string SqlMetni(string deger)
        {
            // A null value becomes an empty string, each backslash is doubled and each single
            // quote is doubled, so a value like O'Ne\ becomes O''Ne\\ before it is placed between
            // quotes in a query.
            return (deger ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        // yeni grup ekleme frm aç. 
        private void btnYeniGrup_Click(object sender, EventArgs e)
        {
            // The lookup goes by the form's Name, so it finds the form only while an instance is
            // open under exactly this name; after Show the new form is registered, which is why
            // the indexer on the next lines returns it.
            if (Application.OpenForms["StokGrupEklemefrm"] == null)
            {
                StokGrupEklemefrm sgEklemefrm = new StokGrupEklemefrm();
                sgEklemefrm.Show();
                Application.OpenForms["StokGrupEklemefrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokGrupEklemefrm"].Show();
                Application.OpenForms["StokGrupEklemefrm"].BringToFront();
            }
        }

        // grup düzenleme frm aç
        private void btnGrupDuzenle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokGrupDuzenlemefrm"] == null)
            {
                StokGrupDuzenlemefrm sgDuzenlemefrm = new StokGrupDuzenlemefrm();
                sgDuzenlemefrm.Show();
                Application.OpenForms["StokGrupDuzenlemefrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokGrupDuzenlemefrm"].Show();
                Application.OpenForms["StokGrupDuzenlemefrm"].BringToFront();
            }
        }

        // grup silme işlemi
        private void btnGrupSil_Click(object sender, EventArgs e)
        {
            try
            {
                var sonuc = MessageBox.Show("Grubu silmek istediğinizden emin misiniz?", "Grup Silme", MessageBoxButtons.OKCancel);

                if (sonuc == DialogResult.OK)
                {
                    // The id comes from the last row that RowEnter stored, not from the grid's
                    // current selection at click time.
                    var sorgu = "delete from stok_grup where id = " + VeriServisleri.stok_Grup_id;
                    VeriServisleri.calistir(sorgu, "", false, true);
                    Bildirimfrm.Goster("Stok grubu silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                    // silme işlemini datagride yansıt
                    var scd = new DataSet();
                    // The grid is re-bound to a fresh result instead of removing the row. The
                    // hidden columns and the width have to be set again because the new binding
                    // rebuilds the columns; RowHeadersVisible was already set in Load.
                    scd = VeriServisleri.goster("select * from stok_grup where subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "'", false);
                    dgvStokGrup.DataSource = scd.Tables["tablo"];
                    dgvStokGrup.Columns["id"].Visible = false;
                    dgvStokGrup.Columns["kullaniciAdi"].Visible = false;
                    dgvStokGrup.Columns["subeAdi"].Visible = false;
                    dgvStokGrup.Columns["grup"].Width = 262;

                    // Stok kartları formu açıksa güncelle
                    if (Application.OpenForms["StokKartlarifrm"] != null)
                    {
                        // Each refresh runs only if that form is open, and it looks the form up by
                        // name before casting it.
                        var frm = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
                        frm.cbGrupCbBirimGuncelle();
                    }

                    // Stok ekleme formu açıksa güncelle
                    if (Application.OpenForms["StokEklefrm"] != null)
                    {
                        var frm = (StokEklefrm)Application.OpenForms["StokEklefrm"];
                        frm.cbGrupCbBirimGuncelle();
                    }
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void StokGruplarfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // grupları listele
                var sgd = new DataSet();
                sgd = VeriServisleri.goster("select * from stok_grup where subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "'", false);
                dgvStokGrup.DataSource = sgd.Tables["tablo"];
                dgvStokGrup.Columns["id"].Visible = false;
                dgvStokGrup.Columns["kullaniciAdi"].Visible = false;
                dgvStokGrup.Columns["subeAdi"].Visible = false;
                // The grup width of 262 together with the hidden row headers roughly fills the
                // grid's 329-pixel width.
                dgvStokGrup.RowHeadersVisible = false;
                dgvStokGrup.Columns["grup"].Width = 262;
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        // datagridde satırı hangi grup üzerinde aktif hale geldiyse global değişkene aktar
        private void dgvStokGrup_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowEnter also fires while the grid is being bound, so this can run during Load.
                // A null cell Value throws here and is reported through the catch below.
                int grupId = Convert.ToInt32(dgvStokGrup.Rows[e.RowIndex].Cells["id"].Value.ToString());
                VeriServisleri.stok_Grup_id = grupId;
                VeriServisleri.stok_Grup_grup = dgvStokGrup.Rows[e.RowIndex].Cells["grup"].Value.ToString();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
