/*
 * Lets the user add, edit and delete the price rows in stokfiyatlar for the stock item whose id is
 * in VeriServisleri.stok_id. Load fills the group combo and the grid. While Düzenle is enabled,
 * RowEnter caches the entered row into the string fields, seciliId and OncekiSiraNo. Clicking
 * Düzenle copies that cache into the boxes and disables itself, which freezes the cache. Kaydet
 * then inserts when Düzenle is enabled and otherwise updates seciliId, so the button's Enabled
 * state is the add/edit mode flag. Sil deletes by seciliId, and both save and delete refresh the
 * grid and clear the boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokAlisSatisFiyatlarfrm : Form
    {
        #region Degiskenler
        /// <summary>
        /// Cached text of the last row entered in the grid while Düzenle was enabled;
        /// btnDuzenle_Click copies these into the boxes.
        /// </summary>
        string aciklama;
        string sirano;
        string alis;
        string satis;
        string grup;
        private ToolTip toolTip1;
        private GroupBox groupBox1;
        public ComboBox cbGrup;
        private ToolTip toolTip2;
        private TextBox txtAciklama;
        private TextBox txtSiraNo;
        private Label label1;
        private Label label2;
        private TextBox txtSatis;
        private TextBox txtAlis;
        private Label label10;
        private Label label3;
        private Label label9;
        private Button btnStokKaydet;
        private Button btnStoksil;
        public DataGridView dgvStoklar;
        private Button btnDuzenle;
        private Button btnVazgec;
        /// <summary>
        /// Id of the targeted stokfiyatlar row; 0 means none, which makes Kaydet insert and Sil do
        /// nothing.
        /// </summary>
        int seciliId = 0;
        DataSet stokds = new DataSet();
        bool ProgramAcildi = false;
        /// <summary>
        /// The sirano of the cached row; Kaydet skips the duplicate check when an edit keeps this
        /// number.
        /// </summary>
        private int OncekiSiraNo=0;
        #endregion

        public StokAlisSatisFiyatlarfrm()
        {
            InitializeComponent();
        }

        private void btnStokKaydet_Click(object sender, EventArgs e)
        {
            string sqlstr = "";
            int SiraNo = 0;
            if (!String.IsNullOrEmpty(txtSiraNo.Text))
                SiraNo = Convert.ToInt32(txtSiraNo.Text);
            if (SiraNo > 0)
            {
                // The duplicate check runs when the save adds a row (Düzenle enabled or no row
                // targeted), and for an edit whose number differs from the one loaded from the grid.
                if (OncekiSiraNo != SiraNo || btnDuzenle.Enabled || seciliId == 0)
                {
                    // Example: editing a row whose sirano is 3 and saving it with 4 runs this
                    // query for 4 on the same stok_id and stops the save if a row exists.
                    DataSet gecici = new DataSet();
                    gecici = VeriServisleri.goster("select * from stokfiyatlar  where stok_id=" + VeriServisleri.stok_id.ToString() + " and  sirano=" + SiraNo.ToString() + "", false);
                    if (gecici.Tables["tablo"].Rows.Count > 0)
                    {
                        MessageBox.Show("Bu sıra numarası mevcuttur lütfen farklı bir sıra numarası veriniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                if (txtAlis.Text == "")
                {
                    MessageBox.Show("Alış Fiyat Boş Olmamalıdır", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (txtSatis.Text == "")
                {
                    MessageBox.Show("Satış Fiyat Boş Olmamalıdır", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    double alis = 0, satis = 0;
                    // Dots are stripped before parsing, and the KeyPress handlers allow a comma as
                    // the only separator. Parsing runs before enGB(), under the culture current at
                    // this point; under a comma-decimal culture, "1.250,5" becomes "1250,5" and
                    // then 1250.5.
                    alis = Convert.ToDouble(txtAlis.Text.Replace(".", ""));
                    satis = Convert.ToDouble(txtSatis.Text.Replace(".", ""));
                    string grup = cbGrup.Text.Replace("'", "''");
                    // With Düzenle still enabled, nothing was loaded into the boxes, so a row
                    // merely highlighted in the grid must not be overwritten; forcing 0 turns the
                    // save into an insert.
                    if (btnDuzenle.Enabled)
                        seciliId = 0;
                    // The SQL text, including alis.ToString() and satis.ToString(), is built
                    // between enGB() and trTR(), so the prices are formatted under the state enGB
                    // sets up.
                    VeriServisleri.enGB();
                    if (seciliId == 0)
                        sqlstr = "insert into stokfiyatlar (sirano,aciklama,stok_id,a_fiyat,s_fiyat,grup) values (" + SiraNo.ToString() + ",'" + txtAciklama.Text.Replace("'", "''") + "'," + VeriServisleri.stok_id.ToString() + ",'" + alis.ToString() + "','" + satis.ToString() + "','" + grup + "')";
                    else
                        sqlstr = "update stokfiyatlar set  sirano=" + SiraNo.ToString() + ",aciklama='" + txtAciklama.Text.Replace("'", "''") + "',a_fiyat='" + alis.ToString() + "',s_fiyat='" + satis.ToString() + "',grup='" + grup + "'  where id=" + seciliId.ToString();
                    VeriServisleri.calistir(sqlstr, "", false, true);
                    VeriServisleri.trTR();
                    Bildirimfrm.Goster("Fiyat ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    // After the write, the grid is reloaded, clearAllText resets seciliId and the
                    // boxes, and Düzenle is re-enabled, returning to add mode.
                    dgvStokGuncelle();
                    clearAllText();
                    btnDuzenle.Enabled = true;
                }
            }
            else
                MessageBox.Show("Bu sıra numarası boş olmamalıdır lütfen sıra numarası veriniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
        /// <summary>
        /// Reloads all price rows for the current stok_id, ordered by sirano, and rebinds the grid
        /// to the "tablo" table.
        /// </summary>
        public void dgvStokGuncelle()
        {
            DataSet gecici = new DataSet();
            gecici = VeriServisleri.goster("select * from stokfiyatlar  where stok_id=" + VeriServisleri.stok_id.ToString() + " order by sirano", false);
            dgvStoklar.DataSource = gecici.Tables["tablo"];
        }

        /// <summary>
        /// Empties only the TextBoxes placed directly in groupBox1, resets seciliId and selects the
        /// last combo item, which after Load is the appended "Varsayılan" row.
        /// </summary>
        private void clearAllText()
        {
            seciliId = 0;
            foreach (Control c in groupBox1.Controls)
            {
                if (c is TextBox)
                {
                    c.Text = "";
                }
            }
            cbGrup.SelectedIndex = cbGrup.Items.Count - 1;
        }
        /// <summary>
        /// A negative stok_id closes the form at once; zero and positive ids load normally.
        /// ProgramAcildi is set in both cases.
        /// </summary>
        private void StokAlisSatisFiyatlarfrm_Load(object sender, EventArgs e)
        {
            if (VeriServisleri.stok_id < 0)
            {
                MessageBox.Show("Stok numarası çekilemedi lütfen stok kartlarından stok seçerek yen fiyat ekleyeniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                DataSet gecici = new DataSet();
                // Distinct group names for the user's branch; a null branch name is matched as an
                // empty string and quotes are doubled.
                gecici = VeriServisleri.goster("select grup from cari_grup where subeAdi like '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "' group by grup", false);
                // Added after the query so it is the last item, which each SelectedIndex = Count -
                // 1 assignment picks as the default.
                gecici.Tables[0].Rows.Add(new object[] { "Varsayılan" });
                cbGrup.DataSource = gecici.Tables["tablo"];
                cbGrup.DisplayMember = "grup";
                cbGrup.SelectedIndex = cbGrup.Items.Count - 1;
                dgvStokGuncelle();
                // These column names must exist in stokfiyatlar; the grid indexer throws if one is
                // absent.
                dgvStoklar.Columns["aciklama"].Width = 100;
                dgvStoklar.Columns["grup"].Width = 55;
                dgvStoklar.Columns["a_fiyat"].Width = 45;
                dgvStoklar.Columns["s_fiyat"].Width = 50;
                dgvStoklar.Columns["sirano"].Width = 35;
                dgvStoklar.Columns["a_fiyat"].HeaderText = "Alış Fi.";
                dgvStoklar.Columns["s_fiyat"].HeaderText = "Satış Fi.";
                dgvStoklar.Columns["sirano"].HeaderText = "Numara";
                dgvStoklar.Columns["grup"].HeaderText = "Grup";
                dgvStoklar.Columns["aciklama"].HeaderText = "Açıklama";
                dgvStoklar.RowHeadersVisible = false;
                dgvStoklar.Columns["id"].Visible = false;
                dgvStoklar.Columns["stok_id"].Visible = false;
            }
            ProgramAcildi = true;
        }

        /// <summary>
        /// Runs only when seciliId is non-zero, either from a row entered in add mode or from a row
        /// loaded by Düzenle, and asks for confirmation first.
        /// </summary>
        private void btnStoksil_Click(object sender, EventArgs e)
        {
            if (seciliId != 0)
            {
                if (MessageBox.Show("Seçili işlemi silmek istediğinize emin misiniz ?", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    string sqlstr = "Delete from stokfiyatlar where id=" + seciliId.ToString();
                    VeriServisleri.calistir(sqlstr, "", false, true);
                    Bildirimfrm.Goster("Fiyat silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    dgvStokGuncelle();
                    btnDuzenle.Enabled = true;
                    clearAllText();
                }
            }
        }

        /// <summary>
        /// Empties the boxes and resets the cached sirano and OncekiSiraNo, then re-enables Düzenle
        /// and Sil, which puts the form back in add mode.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            txtAciklama.Text = "";
            txtSiraNo.Text = "";
            txtAlis.Text = "";
            txtSatis.Text = "";
            if (cbGrup.Items.Count > 0)
                cbGrup.SelectedIndex = cbGrup.Items.Count - 1;
            OncekiSiraNo =0;
            sirano = "0";
            btnDuzenle.Enabled = true;
            btnStoksil.Enabled = true;
        }

        /// <summary>
        /// Accepts digits and backspace, and a comma only while the text has none. For example,
        /// after "12,5" a second comma is rejected, and a dot is always rejected.
        /// </summary>
        private void txtAlis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(txtAlis.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) &&e.KeyChar!=(char)','&& !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as txtAlis_KeyPress: digits, backspace and at most one comma.
        /// </summary>
        private void txtSatis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtSatis.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)',' && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Disabling the button stops RowEnter from updating the cache, so clicking other rows
        /// keeps seciliId on the loaded row and Kaydet performs an update.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            txtAciklama.Text = aciklama;
            txtSiraNo.Text = sirano;
            txtAlis.Text = alis;
            txtSatis.Text = satis;
            cbGrup.Text=grup;
            btnDuzenle.Enabled=false;
        }

        /// <summary>
        /// Caches the entered row only in add mode and only when its id cell is non-null. sirano is
        /// stored both as text for the box and as an int for the duplicate check.
        /// </summary>
        private void dgvStoklar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStoklar.Rows[e.RowIndex].Cells["id"].Value != null && btnDuzenle.Enabled)
            {
                seciliId = Convert.ToInt32(dgvStoklar.Rows[e.RowIndex].Cells["id"].Value);
                aciklama = dgvStoklar.Rows[e.RowIndex].Cells["aciklama"].Value.ToString();
                sirano = dgvStoklar.Rows[e.RowIndex].Cells["sirano"].Value.ToString();
                OncekiSiraNo = Convert.ToInt32(dgvStoklar.Rows[e.RowIndex].Cells["sirano"].Value.ToString());
                alis = dgvStoklar.Rows[e.RowIndex].Cells["a_fiyat"].Value.ToString();
                satis = dgvStoklar.Rows[e.RowIndex].Cells["s_fiyat"].Value.ToString();
                grup = dgvStoklar.Rows[e.RowIndex].Cells["grup"].Value.ToString();
            }
        }

        private void dgvStoklar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Only digits and backspace are accepted, so the sequence number typed here contains no
        /// sign or separator.
        /// </summary>
        private void txtSiraNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
    }
}
