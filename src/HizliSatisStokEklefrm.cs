/*
 * Backs a quick-sale stock card dialog that either inserts a new stock row or updates an existing
 * one in the stok table, limited to the current user's branch. The Load handler picks the mode
 * from row: with no cells it fills defaults and shows Kaydet, otherwise it copies the row's named
 * columns into the controls and shows Düzenle. Both save handlers check that the required fields
 * are filled, look the barcode up in the branch to reject reuse, build SQL from SqlDeger-escaped
 * text, run it, refresh an open SatisYapUrunBulfrm grid and close. cbGrupCbBirimGuncelle binds the
 * group and unit lists before either mode sets their selection, and the KeyPress handlers limit
 * the four numeric boxes to digits with at most one comma.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisStokEklefrm : Form
    {
        /// <summary>
        /// Callers set this to the grid row of the stock to edit before the form loads. Left as
        /// this fresh row it has no cells, which Load reads as new-stock mode. The edit path reads
        /// the cells barkod, kod, ad, s_fiyat, a_fiyat, otv_oran, kdv_oran, birim, grup, kdv_dahil,
        /// otv_dahil and id by name.
        /// </summary>
        public DataGridViewRow row = new DataGridViewRow();
        public HizliSatisStokEklefrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlDeger(string deger)
        {
            return deger == null ? deger : deger.Replace("'", "''");
        }

        private void HizliSatisStokEklefrm_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty cell collection means new stock; any cells mean an existing row is
                // being edited.
                if (row.Cells.Count == 0) // YENİ STOK İÇİN
                {
                    cbGrupCbBirimGuncelle();
                    // SelectedIndex = 0 throws if the branch has no groups or units. The catch
                    // below shows that message, and the remaining defaults are not set.
                    cbGrup.SelectedIndex = 0;
                    cbBirim.SelectedIndex = 0;
                    // Defaults use a comma decimal, the form that the key filters allow and the
                    // save parsing expects.
                    txtAlis.Text = "0,00";
                    txtSatis.Text = "0,00";
                    txtKdvOrani.Text = "0";
                    // Index 1 is the second designer item, Kdv Haric (and Ötv Haric for the ÖTV
                    // box below).
                    cbKdvDahilMi.SelectedIndex = 1;
                    txtOtvOrani.Text = "0";
                    cbOtvDahilMi.SelectedIndex = 1;
                    btnDuzenle.Visible = false; ;
                    btnKaydet.Visible = true;
                }
                else // DÜZENLENECEK STOK
                {
                    // The lists must be bound before SelectedValue is set below, or there would be
                    // nothing for the stored names to match.
                    cbGrupCbBirimGuncelle();
                    this.Text = "Hızlı Satış Stok Düzenle";
                    txtBarkod.Text = row.Cells["barkod"].Value.ToString();
                    txtStokKodu.Text = row.Cells["kod"].Value.ToString();
                    txtStokAdi.Text = row.Cells["ad"].Value.ToString();
                    // The N format adds the current culture's group and decimal separators. The
                    // save handlers strip dots before parsing the value back.
                    txtSatis.Text = Convert.ToDecimal(row.Cells["s_fiyat"].Value).ToString("N");
                    txtOtvOrani.Text = row.Cells["otv_oran"].Value.ToString();
                    txtKdvOrani.Text = row.Cells["kdv_oran"].Value.ToString();
                    txtAlis.Text = Convert.ToDecimal(row.Cells["a_fiyat"].Value).ToString("N");
                    // SelectedValue is matched against the ValueMember column bound by
                    // cbGrupCbBirimGuncelle, so a unit or group name that is no longer listed is
                    // not selected.
                    cbBirim.SelectedValue = row.Cells["birim"].Value.ToString();
                    cbGrup.SelectedValue = row.Cells["grup"].Value.ToString();
                    // SelectedItem must equal one of the designer strings exactly (Kdv Dahil or
                    // Kdv Haric); any other stored text selects nothing.
                    cbKdvDahilMi.SelectedItem = row.Cells["kdv_dahil"].Value.ToString();
                    cbOtvDahilMi.SelectedItem = row.Cells["otv_dahil"].Value.ToString();
                    btnKaydet.Visible = false; ;
                    btnDuzenle.Visible = true;

                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }

        }

        public void cbGrupCbBirimGuncelle()
        {
            // GROUP BY lists each group name once, even if it is stored several times for the
            // branch. The chosen group and unit stay chosen across a reload; one no longer listed
            // (deleted) leaves its box empty.
            object grup = cbGrup.SelectedValue, birim = cbBirim.SelectedValue;
            // Reads only the current user's branch. The branch name is escaped by SqlDeger and
            // compared with LIKE.
            cbGrup.DataSource = VeriServisleri.goster("select grup from stok_grup where subeAdi like '" + SqlDeger(VeriServisleri.kullanici_subeAdi) + "' group by grup", false).Tables[0];
            cbGrup.DisplayMember = "grup"; cbGrup.ValueMember = "grup";

            cbBirim.DataSource = VeriServisleri.goster("select birim from stok_birim where subeAdi like '" + SqlDeger(VeriServisleri.kullanici_subeAdi) + "' group by birim", false).Tables[0];
            cbBirim.DisplayMember = "birim"; cbBirim.ValueMember = "birim";
            if (grup != null) cbGrup.SelectedValue = grup;
            if (birim != null) cbBirim.SelectedValue = birim;
        }

        private void btnBarkodOlustur_Click(object sender, EventArgs e)
        {
            // Application.OpenForms is looked up by form Name. An existing StokBarkodOlusturfrm is
            // shown and raised rather than opening a second one.
            if (Application.OpenForms["StokBarkodOlusturfrm"] == null)
            {
                StokBarkodOlusturfrm frm = new StokBarkodOlusturfrm();
                frm.Show();
            }
            else
            {
                Application.OpenForms["StokBarkodOlusturfrm"].Show();
                Application.OpenForms["StokBarkodOlusturfrm"].BringToFront();
            }
        }

        private void btnGrupEkle_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern as the barcode button, here for the group list form.
            if (Application.OpenForms["StokGruplarfrm"] == null)
            {
                StokGruplarfrm frm = new StokGruplarfrm();
                frm.Show();
                Application.OpenForms["StokGruplarfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokGruplarfrm"].Show();
                Application.OpenForms["StokGruplarfrm"].BringToFront();
            }
        }

        private void btnBirimEkle_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern, here for the unit list form.
            if (Application.OpenForms["StokBirimlerfrm"] == null)
            {
                StokBirimlerfrm frm = new StokBirimlerfrm();
                frm.Show();
                Application.OpenForms["StokBirimlerfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["StokBirimlerfrm"].Show();
                Application.OpenForms["StokBirimlerfrm"].BringToFront();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // All nine listed fields must be non-empty. The barcode and the stock code are not
            // among them.
            if (txtStokAdi.Text != "" && cbGrup.Text != "" && cbBirim.Text != "" && txtAlis.Text != "" && txtSatis.Text != ""
                && txtKdvOrani.Text != "" && cbKdvDahilMi.Text != "" && txtOtvOrani.Text != "" && cbOtvDahilMi.Text != "")
            {
                string sql;
                DataSet dsBarkod = new DataSet();
                string durum = "yok";
                // An empty barcode skips the lookup, so any number of stocks can be saved without
                // a barcode.
                if (txtBarkod.Text == "")
                {
                    durum = "yok";
                }
                else
                {
                    // A barcode already present in the user's branch sets durum to var and blocks
                    // the insert. Rows in other branches are not counted.
                    sql = "select * from stok where BARKOD = '" + SqlDeger(txtBarkod.Text) + "' and subeAdi = '" + SqlDeger(VeriServisleri.kullanici_subeAdi) + "'";
                    dsBarkod = VeriServisleri.goster(sql, false);
                    if (dsBarkod.Tables[0].Rows.Count > 0)
                    {
                        durum = "var";
                    }
                }
                if (durum == "yok")
                {
                    double aAlis = 0;
                    double aSatis = 0;
                    aAlis = Convert.ToDouble(txtAlis.Text.Replace(".", ""));
                    aSatis = Convert.ToDouble(txtSatis.Text.Replace(".", ""));
                    // The prices are turned back into text by ToString between enGB() and trTR(),
                    // so they take whatever number format those calls put in place.
                    VeriServisleri.enGB();

                    string ekle = "insert into stok(kod,ad,grup,a_fiyat,s_fiyat,kdv_oran,kdv_dahil,otv_oran,otv_dahil,birim,BARKOD,subeAdi) "
                        + "values ('" + SqlDeger(txtStokKodu.Text) + "','" + SqlDeger(txtStokAdi.Text) + "','" + SqlDeger(cbGrup.Text) + "','" + aAlis.ToString() + "','" + aSatis.ToString()
                        + "','" + SqlDeger(txtKdvOrani.Text) + "','" + SqlDeger(cbKdvDahilMi.Text) + "','" + SqlDeger(txtOtvOrani.Text) + "','" + SqlDeger(cbOtvDahilMi.Text) + "','" + SqlDeger(cbBirim.Text) + "','" + SqlDeger(txtBarkod.Text) + "','" + SqlDeger(VeriServisleri.kullanici_subeAdi) + "')";
                    VeriServisleri.calistir(ekle, "", false, true);
                    VeriServisleri.trTR();
                    // Refreshes an open product search form's grid so the new stock appears there
                    // without reopening it.
                    if (Application.OpenForms["SatisYapUrunBulfrm"] != null)
                    {
                        SatisYapUrunBulfrm frm = (SatisYapUrunBulfrm)Application.OpenForms["SatisYapUrunBulfrm"];
                        frm.dgvGuncelle();
                    }
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Kaydetmek istediğiniz barkod daha önce kullanılmıştır, lütfen farklı barkod yazınız.", "Barkod Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarkod.Focus();
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("Boş alan bırakamazsınız.", "Boş Alan Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtStokAdi.Text != "" && cbGrup.Text != "" && cbBirim.Text != "" && txtAlis.Text != "" && txtSatis.Text != ""
                                             && txtKdvOrani.Text != "" && cbKdvDahilMi.Text != "" && txtOtvOrani.Text != "" && cbOtvDahilMi.Text != "")
                {
                    string sql;
                    DataSet dsBarkod = new DataSet();
                    string durum = "yok";
                    if (txtBarkod.Text == "")
                    {
                        durum = "yok";
                    }
                    else
                    {
                        sql = "select * from stok where BARKOD = '" + SqlDeger(txtBarkod.Text) + "' and subeAdi = '" + SqlDeger(VeriServisleri.kullanici_subeAdi) + "'";
                        dsBarkod = VeriServisleri.goster(sql, false);
                        // A clash counts only when exactly one row has this barcode and that row's
                        // id differs from the edited stock's id. Keeping the stock's own barcode
                        // matches its own id and passes. With two or more matching rows the count
                        // test fails and durum stays yok.
                        if (dsBarkod.Tables[0].Rows.Count == 1 && txtBarkod.Text != "")
                        {
                            if (Convert.ToInt32(dsBarkod.Tables[0].Rows[0]["id"].ToString()) != Convert.ToInt32(row.Cells["id"].Value))
                            {
                                durum = "var";
                            }
                        }
                    }
                    if (durum == "yok")
                    {
                        double aAlis = 0;
                        double aSatis = 0;
                        // Same dot stripping as in the insert path: 12.500,00 becomes 12500,00
                        // before parsing.
                        aAlis = Convert.ToDouble(txtAlis.Text.Replace(".", ""));
                        aSatis = Convert.ToDouble(txtSatis.Text.Replace(".", ""));
                        VeriServisleri.enGB();

                        // The update targets only the edited stock through its id cell. subeAdi is
                        // not in the SET list, so the stock keeps its branch.
                        string ekle = "update stok set kod='" + SqlDeger(txtStokKodu.Text) + "',ad='" + SqlDeger(txtStokAdi.Text) + "',grup='" + SqlDeger(cbGrup.Text) + "',a_fiyat='" + aAlis.ToString() + "'" +
                                      ",s_fiyat='" + aSatis.ToString() + "',kdv_oran='" + SqlDeger(txtKdvOrani.Text) + "',kdv_dahil='" + SqlDeger(cbKdvDahilMi.Text) + "'" +
                                      ",otv_oran='" + SqlDeger(txtOtvOrani.Text) + "',otv_dahil='" + SqlDeger(cbOtvDahilMi.Text) + "',birim='" + SqlDeger(cbBirim.Text) + "',BARKOD='" + SqlDeger(txtBarkod.Text) + "' where id=" + row.Cells["id"].Value?.ToString();
                        VeriServisleri.calistir(ekle, "", false, true);
                        VeriServisleri.trTR();
                        // The success notice appears only after the update call returns; an
                        // exception skips it and lands in the catch below.
                        Bildirimfrm.Goster("Stok kartı düzenleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                        // Keeps an open product search grid in step with the edited values.
                        if (Application.OpenForms["SatisYapUrunBulfrm"] != null)
                        {
                            SatisYapUrunBulfrm frm = (SatisYapUrunBulfrm)Application.OpenForms["SatisYapUrunBulfrm"];
                            frm.dgvGuncelle();
                        }
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Kaydetmek istediğiniz barkod daha önce kullanılmıştır, lütfen farklı barkod yazınız.","Barkod Hatası",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        txtBarkod.Focus();
                        return;
                    }

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Boş alan bırakamazsınız.", "Boş Alan Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.Message);
            }
        }

        /// <summary>
        /// Allows digits, backspace (char 8), and a comma only while the box does not yet contain
        /// one. For example, with 12 typed a comma is accepted and gives 12,; a second comma is
        /// then swallowed by setting Handled.
        /// </summary>
        private void txtOtvOrani_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtOtvOrani.Text.Contains(","))
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != ',') && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter as the ÖTV box, applied to the KDV rate.
        /// </summary>
        private void txtKdvOrani_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtKdvOrani.Text.Contains(","))
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != ',') && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter, applied to the purchase price.
        /// </summary>
        private void txtAlis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtAlis.Text.Contains(","))
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != ',') && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter, applied to the sale price.
        /// </summary>
        private void txtSatis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtSatis.Text.Contains(","))
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != ',') && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
        }
    }
}
