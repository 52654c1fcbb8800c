/*
 * Lists, filters and acts on the rows of the `cek` table for the user's `subeAdi`, and hands the
 * chosen row's data to other forms and to `RaporServisleri`. When a grid row is entered,
 * `dgvCekler_RowEnter` copies its cells into static `VeriServisleri.cek_*` fields and enables
 * buttons by `cek_turu` and `cek_durumu`. Almost every button handler reads those static fields
 * rather than the grid, so a row must have been entered first. Mode strings such as
 * `cekVerilenAlinanMi` and `cekCiroBankadaMi`, and the static fields of `cekCiroEtfrm`, are set
 * before the target form is created or shown so that form can read them. The `sqlarama` field
 * keeps the last query that filled the grid so the report prints the same rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Cekfrm : Form
    {
        public static string cekTuru;
        public static string cekDurumu;
        public static string cekAra;

        /// <summary>
        /// Passed to `EnumCeviri.HataCek` in every catch block so that errors are tagged with this
        /// class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi{ClassAdi = "Cekfrm.cs"};

        /// <summary>
        /// Holds the query behind the current grid contents and is sent to
        /// `RaporServisleri.CekRapor`. `dgvCekGuncelle` and `btnAra_Click` overwrite it.
        /// `CekGoster` does not, so after it runs a report still uses the earlier query.
        /// </summary>
        private String sqlarama = "select * from cek";

        public Cekfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads every row for the logged-in `subeAdi`, newest `vade_tarihi` first with `id`
        /// descending as the tie-break, and sets `lblCekSayisi` to the row count. It also resets
        /// `sqlarama` to this unfiltered query, so any search filter is dropped for both the grid
        /// and the report.
        /// </summary>
        public void dgvCekGuncelle()
        {
            var dc = new DataSet();
            dc = VeriServisleri.goster("select * from cek where subeAdi like '" + VeriServisleri.kullanici_subeAdi +  "' order by vade_tarihi desc,id desc");

            sqlarama = "select * from cek where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by vade_tarihi desc,id desc";

            ucFiltreliDataGridView dgvCekler = new ucFiltreliDataGridView();
            // Looks the grid up through `Application.OpenForms["Cekfrm"]`, so a form registered
            // under that name must be open when this runs, or the cast result is null and the next
            // line throws.
            dgvCekler = (ucFiltreliDataGridView)Application.OpenForms["Cekfrm"].Controls["dgvCekler"];
            dgvCekler.DataSource = dc.Tables["tablo"];
            lblCekSayisi.Text = dc.Tables[0].Rows.Count.ToString(); 
            
        }

        private void Cekfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void CekGoster(int islem_id)
        { 
            // Shows only the row whose `id` equals `islem_id` and brings the form forward. The row
            // count label and `sqlarama` are left as they were.
            dgvCekler.DataSource = VeriServisleri.goster("select * from cek where id = " + islem_id).Tables[0];
            BringToFront();
        }

        /// <summary>
        /// Applies user permissions, loads the grid, then sets column visibility, widths, headers
        /// and order. The column setup must come after `dgvCekGuncelle`, because the columns exist
        /// only once the table is bound. If any named column is missing, the catch takes over and
        /// the combo boxes below keep no selection.
        /// </summary>
        private void Cekfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Each permission flag is read from the first row of
                // `VeriServisleri.kullaniciIzni`, so that dataset must hold at least one row.
                // `dgvCekler_RowEnter` later sets `Enabled` again on `btnDüzelt`, `btnTahsilEt`
                // and `btnOdemeYap`, replacing these values.
                grbArama.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnAra"]);
                btnYeniVerilenCek.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnYeniVerilenCek"]);
                btnYeniAlinanCek.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnYeniAlinanCek"]);
                btnDüzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnDuzelt"]);
                btnTahsilEt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnTahsilEt"]);
                btnOdemeYap.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnOdemeYap"]);
                btnSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cek_btnSil"]);

                // With `ProgramTuru.Ucretsiz`, all three document menu items (show, upload,
                // delete) are turned off.
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                {
                    evrağıGösterToolStripMenuItem.Enabled = false;
                    evrakYükleToolStripMenuItem.Enabled = false;
                    evrağıSilToolStripMenuItem.Enabled = false;
                }

                dgvCekGuncelle();

                // Hides the key, user, branch, bank-link and image-path columns.
                // `dgvCekler_RowEnter` still reads their cell values.
                dgvCekler.Columns["cari_id"].Visible = false;
                dgvCekler.Columns["kullaniciAdi"].Visible = false;
                dgvCekler.Columns["subeAdi"].Visible = false;
                dgvCekler.Columns["banka_isl_id"].Visible = false;
                dgvCekler.Columns["cekResimYolu"].Visible = false;
                dgvCekler.RowHeadersVisible = false;
                dgvCekler.Columns["id"].Width = 35;
                dgvCekler.Columns["tarih"].Width = 100;
                dgvCekler.Columns["tutar"].Width = 100;
                dgvCekler.Columns["vade_tarihi"].Width = 100;
                dgvCekler.Columns["banka_adi"].Width = 100;
                dgvCekler.Columns["banka_sube"].Width = 100;
                dgvCekler.Columns["hesap_no"].Width = 100;
                dgvCekler.Columns["cek_no"].Width = 100;
                dgvCekler.Columns["ceki_alan"].Width = 150;
                dgvCekler.Columns["cek_durumu"].Width = 110;
                dgvCekler.Columns["cek_turu"].Width = 110;
                dgvCekler.Columns["evrak_turu"].Width = 100;
                dgvCekler.Columns["asil_borclu"].Width = 150;
                dgvCekler.Columns["aciklama"].Width = 150;

                dgvCekler.Columns["id"].HeaderText = "SIRA";
                dgvCekler.Columns["tarih"].HeaderText = "İŞL.TARİHİ";
                dgvCekler.Columns["tutar"].HeaderText = "TUTAR";
                dgvCekler.Columns["vade_tarihi"].HeaderText = "VADE TARİHİ";
                dgvCekler.Columns["banka_adi"].HeaderText = "BANKA ADI";
                dgvCekler.Columns["banka_sube"].HeaderText = "BANKA ŞUBE";
                dgvCekler.Columns["hesap_no"].HeaderText = "HESAP NO";
                dgvCekler.Columns["cek_no"].HeaderText = "ÇEK/SENET NO";
                dgvCekler.Columns["ceki_alan"].HeaderText = "CARİ HESAP";
                dgvCekler.Columns["cek_durumu"].HeaderText = "ÇEK/SENET DURUMU";
                dgvCekler.Columns["cek_turu"].HeaderText = "ÇEK/SENET TÜRÜ";
                dgvCekler.Columns["aciklama"].HeaderText = "AÇIKLAMA";
                dgvCekler.Columns["evrak_turu"].HeaderText = "EVRAK TÜRÜ";
                dgvCekler.Columns["asil_borclu"].HeaderText = "ASIL BORÇLU";

                // Moves `cek_turu` and `tarih` to the front and `kullaniciAdi` to position 18.
                // `kullaniciAdi` is hidden above, so the last move changes only its order.
                dgvCekler.Columns["cek_turu"].DisplayIndex = 1;
                dgvCekler.Columns["tarih"].DisplayIndex = 2;

                dgvCekler.Columns["kullaniciAdi"].DisplayIndex = 18;
                // Uses the "N" numeric format so `tutar` is shown with group separators and two
                // decimals in the current culture.
                dgvCekler.Columns["tutar"].DefaultCellStyle.Format = "N";
                cmbCekDurumu.SelectedIndex = 0;
                cmbCekTuru.SelectedIndex = 0;
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Sets the mode string to "Verilen" in both branches before the form is shown. An already
        /// open `CekIslemlerfrm` is reused and brought forward rather than opened a second time.
        /// </summary>
        private void btnYeniVerilenCek_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CekIslemlerfrm"] == null)
            {
                VeriServisleri.cekVerilenAlinanMi = "Verilen";
                var c = new CekIslemlerfrm();
                c.Show();
                c.BringToFront();
            }
            else
            {
                VeriServisleri.cekVerilenAlinanMi = "Verilen";
                Application.OpenForms["CekIslemlerfrm"].Show();
                Application.OpenForms["CekIslemlerfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Same as the "Verilen" handler, but sets the mode string to "Alınan".
        /// </summary>
        private void btnYeniAlinanCek_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CekIslemlerfrm"] == null)
            {
                VeriServisleri.cekVerilenAlinanMi = "Alınan";
                var c = new CekIslemlerfrm();
                c.Show();
                c.BringToFront();
            }
            else
            {
                VeriServisleri.cekVerilenAlinanMi = "Alınan";
                Application.OpenForms["CekIslemlerfrm"].Show();
                Application.OpenForms["CekIslemlerfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Copies every cell of the entered row into `VeriServisleri` fields, which the other
        /// handlers read as the current selection. A database NULL gives an empty string, but a
        /// null cell value throws and goes to the catch, leaving the earlier fields partly
        /// overwritten.
        /// </summary>
        private void dgvCekler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                VeriServisleri.cek_id = dgvCekler.Rows[e.RowIndex].Cells["id"].Value.ToString();
                VeriServisleri.cek_vade_tarihi = dgvCekler.Rows[e.RowIndex].Cells["vade_tarihi"].Value.ToString();
                VeriServisleri.cek_tutar = dgvCekler.Rows[e.RowIndex].Cells["tutar"].Value.ToString();
                VeriServisleri.cek_banka_adi = dgvCekler.Rows[e.RowIndex].Cells["banka_adi"].Value.ToString();
                VeriServisleri.cek_banka_sube = dgvCekler.Rows[e.RowIndex].Cells["banka_sube"].Value.ToString();
                VeriServisleri.cek_hesap_no = dgvCekler.Rows[e.RowIndex].Cells["hesap_no"].Value.ToString();
                VeriServisleri.cek_cek_no = dgvCekler.Rows[e.RowIndex].Cells["cek_no"].Value.ToString();
                VeriServisleri.cek_ceki_alan = dgvCekler.Rows[e.RowIndex].Cells["ceki_alan"].Value.ToString();
                VeriServisleri.cek_cek_durumu = dgvCekler.Rows[e.RowIndex].Cells["cek_durumu"].Value.ToString();
                VeriServisleri.cek_aciklama = dgvCekler.Rows[e.RowIndex].Cells["aciklama"].Value.ToString();
                VeriServisleri.cek_evrak_turu = dgvCekler.Rows[e.RowIndex].Cells["evrak_turu"].Value.ToString();
                VeriServisleri.cek_asil_borclu = dgvCekler.Rows[e.RowIndex].Cells["asil_borclu"].Value.ToString();
                VeriServisleri.cek_cek_turu = dgvCekler.Rows[e.RowIndex].Cells["cek_turu"].Value.ToString();
                VeriServisleri.cek_cari_id = dgvCekler.Rows[e.RowIndex].Cells["cari_id"].Value.ToString();
                VeriServisleri.cek_tarih = dgvCekler.Rows[e.RowIndex].Cells["tarih"].Value.ToString();
                VeriServisleri.cek_banka_isl_id = dgvCekler.Rows[e.RowIndex].Cells["banka_isl_id"].Value.ToString();
                VeriServisleri.cek_ResimYolu = dgvCekler.Rows[e.RowIndex].Cells["cekResimYolu"].Value.ToString();
                
                // The type rules run first, and the status rules below overwrite some of their
                // results, so the order of these blocks decides the final state. Example:
                // `cek_turu` "ALINAN ÇEK" with `cek_durumu` "CİROLU" enables collect, endorse,
                // bank and return here. The "CİROLU" block then disables them and enables
                // `btnVerilenCekBordrosu`, and the last block turns `btnCekIade` back on.
                if (VeriServisleri.cek_cek_turu == "MÜŞTERİ EVRAĞI" || VeriServisleri.cek_cek_turu == "ALINAN ÇEK")
                {
                    btnOdemeYap.Enabled = false;
                    btnTahsilEt.Enabled = true;
                    btnVerilenCekBordrosu.Enabled = false;
                    btnAlinanCekBordrosu.Enabled = true;
                    btnCiroEt.Enabled = true;
                    btnCekBankayaVer.Enabled = true;
                    btnDüzelt.Enabled = true;
                    btnCekIade.Enabled = true;
                }

                if (VeriServisleri.cek_cek_turu == "KENDİ EVRAĞIMIZ" || VeriServisleri.cek_cek_turu == "VERİLEN ÇEK")
                {
                    btnTahsilEt.Enabled = false;
                    btnOdemeYap.Enabled = true;
                    btnAlinanCekBordrosu.Enabled = false;
                    btnVerilenCekBordrosu.Enabled = true;
                    btnCiroEt.Enabled = false;
                    btnCekBankayaVer.Enabled = false;
                    btnDüzelt.Enabled = true;
                    btnCekIade.Enabled = false;
                }

                // For "CİROLU" this is later reversed, because the "CİROLU" block disables
                // `btnDüzelt` again.
                if (VeriServisleri.cek_cek_durumu == "BEKLEMEDE" || VeriServisleri.cek_cek_durumu == "CİROLU" || VeriServisleri.cek_cek_durumu == "BANKADA")
                {
                    btnDüzelt.Enabled = true;
                }

                if (VeriServisleri.cek_cek_durumu == "BANKADA")
                {
                    btnCiroEt.Enabled = false;
                    btnCekBankayaVer.Enabled = false;
                }

                if (VeriServisleri.cek_cek_durumu == "ÖDENDİ")
                {
                    btnDüzelt.Enabled = false;
                    btnTahsilEt.Enabled = false;
                    btnOdemeYap.Enabled = false;
                    btnCiroEt.Enabled = false;
                    btnCekBankayaVer.Enabled = false;
                    btnCekIade.Enabled = false;
                }

                if (VeriServisleri.cek_cek_durumu == "CİROLU")
                {
                    btnTahsilEt.Enabled = false;
                    btnOdemeYap.Enabled = false;
                    btnCiroEt.Enabled = false;
                    btnCekBankayaVer.Enabled = false;
                    btnDüzelt.Enabled = false;
                    btnCekIade.Enabled = false;
                    btnVerilenCekBordrosu.Enabled = true;
                    btnAlinanCekBordrosu.Enabled = false;
                }

                // Rows marked with this status by `btnCekIade_Click` get every action button
                // disabled except `btnSil` and the buttons these rules never touch.
                if (VeriServisleri.cek_cek_durumu == "SATIŞ FATURASI İADESİ")
                {
                    btnTahsilEt.Enabled = false;
                    btnOdemeYap.Enabled = false;
                    btnVerilenCekBordrosu.Enabled = false;
                    btnAlinanCekBordrosu.Enabled = false;
                    btnCiroEt.Enabled = false;
                    btnCekBankayaVer.Enabled = false;
                    btnDüzelt.Enabled = false;
                    btnCekIade.Enabled = false;
                }

                // Runs last so that a received row in "CİROLU" can still be returned, even though
                // the status block above disabled `btnCekIade`.
                if (VeriServisleri.cek_cek_turu == "MÜŞTERİ EVRAĞI" || VeriServisleri.cek_cek_turu == "ALINAN ÇEK")
                {
                    if (VeriServisleri.cek_cek_durumu == "CİROLU")
                    {
                        btnCekIade.Enabled = true;
                    }
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Sets the mode to "Düzenle". A new `CekIslemlerfrm` is opened modally with its two party
        /// fields disabled. An already open instance is only shown, without those fields changed.
        /// `BringToFront` after `ShowDialog` runs only once the dialog has closed.
        /// </summary>
        private void btnDüzelt_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CekIslemlerfrm"] == null)
            {
                VeriServisleri.cekVerilenAlinanMi = "Düzenle";
                var c = new CekIslemlerfrm();
                c.txtCariSec.Enabled = false;
                c.txtCekiAlan.Enabled = false;
                c.ShowDialog();
                c.BringToFront();
            }
            else
            {
                VeriServisleri.cekVerilenAlinanMi = "Düzenle";
                Application.OpenForms["CekIslemlerfrm"].Show();
                Application.OpenForms["CekIslemlerfrm"].BringToFront();
            }
        }

        /// <summary>
        /// After an OK on the confirmation, deletes every row linked to `cek_id` in `banka_isl`,
        /// `kasalar_isl`, `cek` and `cari_isl`, then reloads the grid. Each delete is a separate
        /// `calistir` call, so an exception part-way leaves the earlier deletions in place and
        /// skips the refresh.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                var mesaj = "";
                mesaj += "Cari işlemi ve ";

                var cevap = MessageBox.Show(mesaj + "Çek işlemini silmek istediğinizden emin misiniz? Çeki sildiğinizde bağlantılı tüm bölümlerden de silinecektir. ", 
                    "Çek Silme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (cevap == DialogResult.OK)
                {
                    // `cek_id` is inserted unquoted for three tables and quoted for `kasalar_isl`.
                    // An empty `cek_id` therefore gives invalid SQL here, and the exception goes
                    // to the catch.
                    var sqlstr = "delete from banka_isl where cek_id = " + VeriServisleri.cek_id;
                    VeriServisleri.calistir(sqlstr);

                    sqlstr = "delete from kasalar_isl where cek_id = '" + VeriServisleri.cek_id + "'";
                    VeriServisleri.calistir(sqlstr);

                    sqlstr = "delete from cek where id = " + VeriServisleri.cek_id;
                    VeriServisleri.calistir(sqlstr);

                    sqlstr = "delete from cari_isl where cek_id = " + VeriServisleri.cek_id;
                    VeriServisleri.calistir(sqlstr);

                    Bildirimfrm.Goster("Çek silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    dgvCekGuncelle();
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// A row in "BANKADA" is collected through `cekCiroEtfrm` in "BankadanTahsil" mode, with
        /// its labels changed for a bank. Any other status opens `CekTahsilOdemefrm` in "Tahsil"
        /// mode with party, number, note and amount filled in. This handler has no try/catch, so a
        /// non-numeric `cek_id` or `cek_tutar` throws to the caller.
        /// </summary>
        private void btnTahsilEt_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.cek_cek_durumu == "BANKADA")
            {
                // The static fields are set before the form exists so the new or reused instance
                // can read them.
                cekCiroEtfrm.CekCiroCekId = Convert.ToInt32(VeriServisleri.cek_id);
                cekCiroEtfrm.CekCiroBankaIslId = VeriServisleri.cek_banka_isl_id;
                cekCiroEtfrm.CekCiroVadeTarihi = VeriServisleri.cek_vade_tarihi;
                cekCiroEtfrm.CekCiroEvrakNo = VeriServisleri.cek_cek_no;
                cekCiroEtfrm.CekCiroTutar = VeriServisleri.cek_tutar;
                VeriServisleri.cekCiroBankadaMi = "BankadanTahsil";

                if (Application.OpenForms["cekCiroEtfrm"] == null)
                {
                    var c = new cekCiroEtfrm();
                    c.Text = @"Bankadan Tahsil Et";
                    c.lblVerilenHesap.Text = @"Tahsil Eden";
                    c.lblFirmaId.Text = @"Banka ID";
                    c.btnCariSec.Text = @"Banka Seç";
                    c.ShowDialog();
                    c.BringToFront();
                }
                else
                {
                    Application.OpenForms["cekCiroEtfrm"].ShowDialog();
                    Application.OpenForms["cekCiroEtfrm"].BringToFront();
                }
            }
            else
            {
                if (Application.OpenForms["CekTahsilOdemefrm"] == null)
                {
                    VeriServisleri.cekVerilenAlinanMi = "Tahsil";
                    var c = new CekTahsilOdemefrm();
                    c.btnKasadan.Text = @"Kasadan Tahsil Yap";
                    c.btnBankadan.Text = @"Bankadan Tahsil Yap";
                    c.txtCekiAlan.Text = VeriServisleri.cek_ceki_alan;
                    c.txtCekNo.Text = VeriServisleri.cek_cek_no;
                    c.txtAciklama.Text = VeriServisleri.cek_aciklama;
                    // Parses the amount in the current culture and formats it with "N". For
                    // example, 1500 becomes "1,500.00" under en-US.
                    c.txtTutar.Text = Convert.ToDouble(VeriServisleri.cek_tutar).ToString("N");
                    c.ShowDialog();
                    c.BringToFront();
                }
                else
                {
                    VeriServisleri.cekVerilenAlinanMi = "Tahsil";
                    Application.OpenForms["CekTahsilOdemefrm"].ShowDialog();
                    Application.OpenForms["CekTahsilOdemefrm"].BringToFront();
                }
            }
        }

        /// <summary>
        /// Mirrors the non-bank branch of `btnTahsilEt_Click`, with mode "Ödeme" and payment
        /// captions.
        /// </summary>
        private void btnOdemeYap_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CekTahsilOdemefrm"] == null)
            {
                VeriServisleri.cekVerilenAlinanMi = "Ödeme";
                var c = new CekTahsilOdemefrm();
                c.btnKasadan.Text = @"Kasadan Ödeme Yap";
                c.btnBankadan.Text = @"Bankadan Ödeme Yap";
                c.txtCekiAlan.Text = VeriServisleri.cek_ceki_alan;
                c.txtCekNo.Text = VeriServisleri.cek_cek_no;
                c.txtAciklama.Text = VeriServisleri.cek_aciklama;
                c.txtTutar.Text = Convert.ToDouble(VeriServisleri.cek_tutar).ToString("N");
                c.ShowDialog();
                c.BringToFront();
            }
            else
            {
                VeriServisleri.cekVerilenAlinanMi = "Ödeme";
                Application.OpenForms["CekTahsilOdemefrm"].ShowDialog();
                Application.OpenForms["CekTahsilOdemefrm"].BringToFront();
            }
        }

        /// <summary>
        /// Rebuilds `sqlarama` from the search box, the type and status combos, the date-column
        /// choice and the date range, then binds the result. `lblCekSayisi` is not updated here.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            try
            {
                var cek_durum = "";
                var CekTur = "";

                // "HEPSİ" becomes an empty string, so `LIKE '%%'` matches any non-NULL value. For
                // example, type "HEPSİ" with status "BANKADA" filters on status alone.
                if (cmbCekTuru.Text == @"HEPSİ") { CekTur = ""; }
                else { CekTur = cmbCekTuru.Text; }

                if (cmbCekDurumu.Text == @"HEPSİ") { cek_durum = ""; }
                else { cek_durum = cmbCekDurumu.Text; }

                // Starts as `tarih`, so when neither radio button is checked the range applies to
                // the transaction date.
                string islem = "tarih";
                if (rdbIslemTarih.Checked)
                {
                    islem = "tarih";
                }
                else if (rdbVadeTarihi.Checked)
                {
                    islem = "vade_tarihi";
                }
                
                DateTime tarih1 = Convert.ToDateTime(dtpIlkTarih.Value);
                // The start and end dates are formatted by `tarihFormatla` with "bas" and "bit"
                // before being used as the two ends of `BETWEEN`, which includes both ends.
                var t1 = VeriServisleri.tarihFormatla(tarih1, "bas", false);

                DateTime tarih2 = Convert.ToDateTime(dtpSonTarih.Value);
                var t2 = VeriServisleri.tarihFormatla(tarih2, "bit", false);

                // Escaped once and used for all nine `LIKE` columns through `{0}`. The OR group
                // and the AND conditions are kept apart by parentheses.
                var aranan = MySqlHelper.EscapeString(txtAra.Text);

                // `kullanici_subeAdi` is joined into the format string itself, not passed as an
                // argument, so a brace in it would make `string.Format` throw.
                sqlarama = string.Format("select * from cek where (tutar LIKE '%{0}%' or banka_adi LIKE '%{0}%' or banka_sube LIKE '%{0}%' or hesap_no LIKE '%{0}%' or cek_no LIKE '%{0}%' or ceki_alan LIKE '%{0}%' or cek_durumu LIKE '%{0}%' or aciklama LIKE '%{0}%' or evrak_turu LIKE '%{0}%') AND ((cek_turu LIKE '%{1}%') and (cek_durumu LIKE '%{2}%') and subeAdi like '" +
                                         VeriServisleri.kullanici_subeAdi + "' and " + islem + " between '" + t1 + "' and '" + t2 + "')",
                                         aranan, CekTur, cek_durum);

                var dc = new DataSet();
                dc = VeriServisleri.goster(sqlarama);

                dgvCekler.DataSource = dc.Tables["tablo"];
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Prints the rows behind the current `sqlarama` and passes the date pickers for the range.
        /// `DizaynMi` is set to "Hayir" before each report call.
        /// </summary>
        private void btnCekRaporla_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.CekRapor(sqlarama, dtpIlkTarih, dtpSonTarih);
        }

        /// <summary>
        /// Opens `cekCiroEtfrm` in "Ciro" mode only for a received type ("MÜŞTERİ EVRAĞI" or
        /// "ALINAN ÇEK") whose status is "BEKLEMEDE". Each failed check shows its own message. The
        /// second message appears for any non-"BEKLEMEDE" status, such as "BANKADA".
        /// </summary>
        private void btnCiroEt_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.cek_cek_durumu != "CİROLU")
                {
                    if (VeriServisleri.cek_cek_turu == "MÜŞTERİ EVRAĞI" || VeriServisleri.cek_cek_turu == "ALINAN ÇEK")
                    {
                        if (VeriServisleri.cek_cek_durumu == "BEKLEMEDE")
                        {
                            cekCiroEtfrm.CekCiroCekId = Convert.ToInt32(VeriServisleri.cek_id);
                            cekCiroEtfrm.CekCiroVadeTarihi = VeriServisleri.cek_vade_tarihi;
                            cekCiroEtfrm.CekCiroEvrakNo = VeriServisleri.cek_cek_no;
                            cekCiroEtfrm.CekCiroTutar = VeriServisleri.cek_tutar;
                            cekCiroEtfrm.CekCiro_ceki_alan = VeriServisleri.cek_ceki_alan;
                            VeriServisleri.cekCiroBankadaMi = "Ciro";

                            if (Application.OpenForms["cekCiroEtfrm"] == null)
                            {
                                var c = new cekCiroEtfrm();
                                c.ShowDialog();
                                c.BringToFront();
                            }
                            else
                            {
                                Application.OpenForms["cekCiroEtfrm"].ShowDialog();
                                Application.OpenForms["cekCiroEtfrm"].BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Seçtiğiniz çek/senet ödenmiş durumdadır. Lütfen beklemede olan çek/senet seçiniz.",
                                "Yanlış Çek/Senet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Seçtiğiniz çek/senet müşteri evrağı değildir. Lütfen müşteri evrağı seçiniz.", 
                            "Yanlış Çek/Senet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Seçtiğiniz çek/senet zaten ciroludur. ", "Yanlış Çek/Senet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Uses the same checks as endorsing, plus a refusal for "BANKADA". It also passes the
        /// row's party name and `cari_id`, sets mode "Bankada" and relabels the form for a bank.
        /// This handler has no try/catch.
        /// </summary>
        private void btnCekBankayaVer_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.cek_cek_durumu != "BANKADA")
            {
                if (VeriServisleri.cek_cek_durumu != "CİROLU")
                {
                    if (VeriServisleri.cek_cek_turu == "MÜŞTERİ EVRAĞI" || VeriServisleri.cek_cek_turu == "ALINAN ÇEK")
                    {
                        if (VeriServisleri.cek_cek_durumu == "BEKLEMEDE")
                        {
                            cekCiroEtfrm.CekCiroCekId = Convert.ToInt32(VeriServisleri.cek_id);
                            cekCiroEtfrm.CekCiroVadeTarihi = VeriServisleri.cek_vade_tarihi;
                            cekCiroEtfrm.CekCiroEvrakNo = VeriServisleri.cek_cek_no;
                            cekCiroEtfrm.CekCiroTutar = VeriServisleri.cek_tutar;
                            cekCiroEtfrm.CekCiroCekSahibi = VeriServisleri.cek_ceki_alan;
                            cekCiroEtfrm.CekCiroCekCariId = VeriServisleri.cek_cari_id;
                            VeriServisleri.cekCiroBankadaMi = "Bankada";

                            if (Application.OpenForms["cekCiroEtfrm"] == null)
                            {
                                var c = new cekCiroEtfrm();
                                c.Text = @"Çeki Bankaya Ver";
                                c.lblVerilenHesap.Text = @"Verilen Banka";
                                c.lblFirmaId.Text = @"Banka ID";
                                c.btnCariSec.Text = @"Banka Seç";
                                c.ShowDialog();
                                c.BringToFront();
                            }
                            else
                            {
                                Application.OpenForms["cekCiroEtfrm"].ShowDialog();
                                Application.OpenForms["cekCiroEtfrm"].BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Seçtiğiniz çek/senet ödenmiş durumdadır. Lütfen beklemede olan çek/senet seçiniz.", "Yanlış Çek/Senet",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Seçtiğiniz çek/senet müşteri evrağı değildir. Lütfen müşteri evrağı seçiniz.",
                            "Yanlış Çek/Senet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Seçtiğiniz çek/senet ciroludur. Bankaya verilemez. ", "Yanlış Çek/Senet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Seçtiğiniz çek/senet zaten bankadadır. ", "Yanlış Çek/Senet", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds a slip for the selected row with "ÇIKIŞ"/"BORÇ". `cek_cari_id` and `cek_id` must
        /// parse as integers, or `Convert.ToInt32` throws, because there is no catch here.
        /// </summary>
        private void btnVerilenCekBordrosu_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.CekBordro("ÇIKIŞ", "BORÇ", VeriServisleri.cek_tutar, Convert.ToInt32(VeriServisleri.cek_cari_id),
                Convert.ToInt32(VeriServisleri.cek_id));
        }

        /// <summary>
        /// Same slip call with "GİRİŞ"/"ALACAK", which the row rules enable for received types.
        /// </summary>
        private void btnAlinanCekBordrosu_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.CekBordro("GİRİŞ", "ALACAK", VeriServisleri.cek_tutar, Convert.ToInt32(VeriServisleri.cek_cari_id), Convert.ToInt32(VeriServisleri.cek_id));
        }

        /// <summary>
        /// After confirmation, reads the `cari_isl` rows for `cek_id` in id order and posts
        /// reversing entries. With no rows, nothing happens. With exactly two rows, the row's own
        /// party gets a reversing entry and the row is reassigned to the other party. With any
        /// other count, only the first row is used: its party, bank and cash entries are reversed,
        /// and the status becomes "SATIŞ FATURASI İADESİ".
        /// </summary>
        private void btnCekIade_Click(object sender, EventArgs e)
        {
            try
            {
                var borc = 0.00;
                DateTime bugun1 = DateTime.Now;
                // Gives today's date as yyyy-MM-dd. It is used for both `tarih` and `vade` of each
                // new ledger row.
                var nbugun1 = String.Format("{0:yyyy-MM-dd}", bugun1).Replace(".", "/");

                var cevap = MessageBox.Show("Çeki iade etmek istediğinizden emin misiniz? Çeki iade ettiğinizde bağlantılı tüm bölümlerde işlem yapılacaktır. ", 
                    "Çek iade", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (cevap == DialogResult.OK)
                {
                    var sorgu2 = "select id, cari_id, cek_id, banka_isl_id, kasa_id, borc, alacak from cari_isl where cek_id = " + VeriServisleri.cek_id + " order by id asc";
                    var cekNo = MySqlHelper.EscapeString(VeriServisleri.cek_cek_no);
                    var subeAdi = MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi);

                    var gt = new DataSet();
                    gt = VeriServisleri.goster(sorgu2);
                    if (gt.Tables[0].Rows.Count > 0)
                    {
                        // Drops "." group separators before parsing in the current culture. For
                        // example, "1.500,50" becomes "1500,50", which is 1500.5 where the comma
                        // is the decimal separator. The amount is then written with
                        // `InvariantCulture` as "1500.5".
                        borc = Convert.ToDouble(VeriServisleri.cek_tutar.Replace(".", ""));
                        if (gt.Tables[0].Rows.Count == 2)
                        {
                            for (int x = 0; x < gt.Tables[0].Rows.Count; x++)
                            {
                                // In the two-row case, the row matching the selected `cari_id`
                                // gets the opposite column filled: a positive `alacak` adds a
                                // `borc` row, and a positive `borc` adds an `alacak` row. If both
                                // are positive, both inserts run.
                                if (gt.Tables[0].Rows[x]["cari_id"].ToString() == VeriServisleri.cek_cari_id)
                                {
                                    if (Convert.ToDecimal(gt.Tables[0].Rows[x]["alacak"].ToString()) > 0)
                                    {
                                        var sorgu6 = "insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,tip,evrak_no,cek_id,subeAdi) values (" +
                                                     gt.Tables[0].Rows[x]["cari_id"] + ",'" + nbugun1 + "','" + nbugun1 + "','Çek','" + cekNo +
                                                     " nolu çekin iadesi','" + borc.ToString(System.Globalization.CultureInfo.InvariantCulture) + "','0','" + cekNo + "'," +
                                                     VeriServisleri.cek_id + ",'" + subeAdi + "')";
                                        VeriServisleri.calistir(sorgu6);
                                    }

                                    if (Convert.ToDecimal(gt.Tables[0].Rows[x]["borc"].ToString()) > 0)
                                    {
                                        var sorgu7 = "insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,alacak,tip,evrak_no,cek_id,subeAdi) values ('" +
                                                     gt.Tables[0].Rows[x]["cari_id"] + "','" + nbugun1 + "','" + nbugun1 + "','Çek','" + cekNo +
                                                     " nolu çekin iadesi','" + borc.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',0,'" + cekNo + "'," +
                                                     VeriServisleri.cek_id + ",'" + subeAdi + "')";
                                        VeriServisleri.calistir(sorgu7);
                                    }
                                }
                                else
                                {
                                    // The other party's row points the `cek` row at that party. It
                                    // takes `ceki_alan` from `cari_kart.fatura_unvan`, sets
                                    // `asil_borclu` to '-' and sets the status back to
                                    // "BEKLEMEDE". `gt9` must return a row, or `Rows[0]` throws.
                                    var cariId = Convert.ToInt32(gt.Tables[0].Rows[x]["cari_id"].ToString());
                                    var sorgu9 = "select * from cari_kart where id = " + cariId;
                                    var gt9 = new DataSet();
                                    gt9 = VeriServisleri.goster(sorgu9);

                                    var sorgu8 = "update cek set cari_id=" + cariId + ",asil_borclu='-',ceki_alan='" +
                                                 MySqlHelper.EscapeString(gt9.Tables[0].Rows[0]["fatura_unvan"].ToString()) + "',cek_durumu = 'BEKLEMEDE' where id = " + VeriServisleri.cek_id;
                                    VeriServisleri.calistir(sorgu8);
                                }
                            }
                            dgvCekGuncelle();
                        }
                        else
                        {
                            // Chooses the opposite column to the first row's positive side. If
                            // neither `borc` nor `alacak` is positive, `tip` stays empty, the
                            // column list gets two adjacent commas, and the insert throws into the
                            // catch before anything else in this branch runs.
                            var tip = "";
                            if (Convert.ToDecimal(gt.Tables[0].Rows[0]["borc"].ToString()) > 0)
                            {
                                tip = "alacak";
                            }
                            else if (Convert.ToDecimal(gt.Tables[0].Rows[0]["alacak"].ToString()) > 0)
                            {
                                tip = "borc";
                            }

                            var query1 = "insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama," + tip + ",tip,evrak_no,cek_id,subeAdi) values ('" +
                                         gt.Tables[0].Rows[0]["cari_id"] + "','" + nbugun1 + "','" + nbugun1 + "','Çek','" + cekNo +
                                         " nolu çekin iadesi','" + borc.ToString(System.Globalization.CultureInfo.InvariantCulture) + "',0,'" + cekNo + "'," + VeriServisleri.cek_id + ",'" +
                                         subeAdi + "')";
                            VeriServisleri.calistir(query1);

                            // If any `banka_isl` row is linked to `cek_id`, the first one's amount
                            // is reposted as "ÇIKIŞ" against the same bank and party, whatever
                            // that row's own `tip` was.
                            var sorgu1 = "select id,cek_id,banka_id,tutar,cari_id,unvan,tip from banka_isl where cek_id = " + VeriServisleri.cek_id + " order by id asc";
                            var gt1 = new DataSet();
                            gt1 = VeriServisleri.goster(sorgu1);
                            if (gt1.Tables[0].Rows.Count > 0)
                            {
                                borc = Convert.ToDouble(gt1.Tables[0].Rows[0]["tutar"].ToString().Replace(".", ""));
                                var tip1 = "";
                                tip1 = "ÇIKIŞ";

                                var q1 = "insert into banka_isl(banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,cek_id,subeAdi) values ('" +
                                         gt1.Tables[0].Rows[0]["banka_id"] + "','" + tip1 + "','" + borc.ToString(System.Globalization.CultureInfo.InvariantCulture) + "','" + cekNo +
                                         " nolu çekin iade işlemi','" + gt1.Tables[0].Rows[0]["cari_id"] + "','" + MySqlHelper.EscapeString(gt1.Tables[0].Rows[0]["unvan"].ToString()) + "','" +
                                         nbugun1 + "','" + cekNo + "','Çek/Senet'," + VeriServisleri.cek_id + ",'" +
                                         subeAdi + "')";
                                VeriServisleri.calistir(q1);
                            }

                            // Follows `banka_isl_id` from the first `cari_isl` row and posts that
                            // bank row's opposite direction. A `tip` other than "GİRİŞ" or "ÇIKIŞ"
                            // leaves `tip2` empty in the insert.
                            var sorgu3 = "select id,cek_id,banka_id,tutar,cari_id,unvan,tip from banka_isl where id = " + gt.Tables[0].Rows[0]["banka_isl_id"] + " order by id asc";
                            var gt3 = new DataSet();
                            gt3 = VeriServisleri.goster(sorgu3);
                            if (gt3.Tables[0].Rows.Count > 0)
                            {
                                borc = Convert.ToDouble(gt3.Tables[0].Rows[0]["tutar"].ToString().Replace(".", ""));
                                var tip2 = "";
                                if (gt3.Tables[0].Rows[0]["tip"].ToString() == "GİRİŞ")
                                {
                                    tip2 = "ÇIKIŞ";
                                }
                                else if (gt3.Tables[0].Rows[0]["tip"].ToString() == "ÇIKIŞ")
                                {
                                    tip2 = "GİRİŞ";
                                }

                                var q2 = "insert into banka_isl(banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,cek_id,subeAdi) values ('" +
                                         gt3.Tables[0].Rows[0]["banka_id"] + "','" + tip2 + "','" + borc.ToString(System.Globalization.CultureInfo.InvariantCulture) + "','" + cekNo +
                                         " nolu çekin iade işlemi','" + gt3.Tables[0].Rows[0]["cari_id"] + "','" + MySqlHelper.EscapeString(gt3.Tables[0].Rows[0]["unvan"].ToString()) + "','" +
                                         nbugun1 + "','" + cekNo + "','Çek/Senet'," + VeriServisleri.cek_id + ",'" +
                                         subeAdi + "')";
                                VeriServisleri.calistir(q2);
                            }

                            // Follows `kasa_id` to the cash entry and posts its opposite, using
                            // the "(+)"/"(-)" labels this table stores. The original `cari_isl_id`
                            // is kept on the new row.
                            var sorgu4 = "select id,tip,tarih,tutar,cari_isl_id,aciklama,evrak_no,cek_id,kasalar_id from kasalar_isl where id = '" + gt.Tables[0].Rows[0]["kasa_id"] + "' order by id asc";
                            var gt4 = new DataSet();
                            gt4 = VeriServisleri.goster(sorgu4);
                            if (gt4.Tables[0].Rows.Count > 0)
                            {
                                borc = Convert.ToDouble(gt4.Tables[0].Rows[0]["tutar"].ToString().Replace(".", ""));
                                var tip3 = "";
                                if (gt4.Tables[0].Rows[0]["tip"].ToString() == "GİRİŞ(+)")
                                {
                                    tip3 = "ÇIKIŞ(-)";
                                }
                                else if (gt4.Tables[0].Rows[0]["tip"].ToString() == "ÇIKIŞ(-)")
                                {
                                    tip3 = "GİRİŞ(+)";
                                }

                                var q3 = "insert into kasalar_isl(kasalar_id,tip,tarih,tutar,cari_isl_id,aciklama,evrak_no,cek_id,subeAdi) values (" +
                                         gt4.Tables[0].Rows[0]["kasalar_id"] + ",'" + tip3 + "','" + nbugun1 + "','" + borc.ToString(System.Globalization.CultureInfo.InvariantCulture) + "','" +
                                         gt4.Tables[0].Rows[0]["cari_isl_id"] + "','" + cekNo + " nolu çekin iade işlemi','" +
                                         cekNo + "','" + VeriServisleri.cek_id + "','" + subeAdi + "')";
                                VeriServisleri.calistir(q3);
                            }

                            // Set last so the status changes only after every reversing insert
                            // succeeds. `dgvCekler_RowEnter` then disables the action buttons for
                            // this row.
                            var query8 = "update cek set cek_durumu = 'SATIŞ FATURASI İADESİ' where id = " + VeriServisleri.cek_id;
                            VeriServisleri.calistir(query8);

                            dgvCekGuncelle();
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Right-click on a data cell only; header cells have index -1 and are ignored. Setting
        /// `CurrentCell` on an unselected row fires `RowEnter`, so the `VeriServisleri` fields
        /// match the clicked row before a menu item acts on them.
        /// </summary>
        private void dgvCekler_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex != -1)
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        var currentMouseOverRow = (sender as DataGridView).Rows[e.RowIndex];

                        if (!currentMouseOverRow.Selected) dgvCekler.CurrentCell = currentMouseOverRow.Cells[e.ColumnIndex];

                        // Converts the screen cursor position to grid coordinates so the menu
                        // opens under the pointer.
                        var pos = dgvCekler.PointToClient(Cursor.Position);
                        contextMenuStrip1.Show(dgvCekler, pos);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the stored "=" markers back into backslashes before opening the path. A failure to
        /// open, including a missing image, is shown as an information message with the logged
        /// error text.
        /// </summary>
        private void evrağıGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvCekler.Rows.Count > 0)
            {
                try
                {
                    VeriServisleri.DosyaAc(VeriServisleri.cek_ResimYolu.Replace("=", "\\"));
                }
                catch (Exception hata)
                {
                    MessageBox.Show(@"Bu çek/senet resim eklenmemiştir." + "\n" + EnumCeviri.HataCek(hata, logNesnesi).Message, "Resim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Copies the chosen file into the `Resim` folder under the startup path, using the name
        /// returned by `ResimKlasorundeYeniAd`. The path is saved in the grid, the database and
        /// `cek_ResimYolu`. If the dialog is cancelled, `FileName` is empty and nothing is changed.
        /// </summary>
        private void evrakYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvCekler.Rows.Count > 0)
            {
                string path = "";
                try
                {
                    // Falls back to row 0 when there is no current row, so the grid cell written
                    // below may belong to a row other than `cek_id`.
                    var index = dgvCekler.CurrentRow == null ? 0 : dgvCekler.CurrentRow.Index;

                    OpenFileDialog ofd1 = new OpenFileDialog();

                    ofd1.Title = @"Çek/senet resmi seçiniz.";

                    ofd1.ShowDialog();

                    if (ofd1.FileName.Length > 1)
                    {
                        path = ofd1.FileName;

                        var providedSaveLocation = Application.StartupPath + "\\Resim\\" + VeriServisleri.ResimKlasorundeYeniAd(ofd1.SafeFileName);

                        // An existing file with the target name is not overwritten. The path is
                        // still saved, so the row then points at the file already there.
                        if (!System.IO.File.Exists(providedSaveLocation))
                        {
                            System.IO.File.Copy(path, providedSaveLocation);
                            System.IO.File.SetLastWriteTime(providedSaveLocation, DateTime.Now);
                        }

                        dgvCekler.Rows[index].Cells["cekResimYolu"].Value = providedSaveLocation;

                        var sqlstr = "update cek set cekResimYolu ='" + providedSaveLocation + "' where id = " + VeriServisleri.cek_id;
                        // Replaces every backslash in the statement with "=". Inside a MySQL
                        // string literal a backslash starts an escape sequence, so the stored path
                        // keeps "=" in their place and the viewer reverses this.
                        sqlstr = sqlstr.Replace("\\", "=");

                        VeriServisleri.calistir(sqlstr);

                        // Holds the path with real backslashes, while the database holds the "="
                        // form. Until the grid is reloaded, show and delete read this unconverted
                        // value.
                        VeriServisleri.cek_ResimYolu = providedSaveLocation;
                    }
                }
                catch (Exception hata)
                {
                    MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                }
            }
        }

        /// <summary>
        /// After confirmation, rebuilds the path with "//" in place of each "=". The file is
        /// deleted and `cekResimYolu` set to '-' only if a file exists at that path; otherwise
        /// nothing changes. The grid is not reloaded.
        /// </summary>
        private void evrağıSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvCekler.Rows.Count > 0)
            {
                try
                {
                    var cvp = MessageBox.Show("Evrak görüntüsünü silmek istediğinizden emin misiniz?. Evrak ilgili tüm işlemler de silinecektir.",
                        "Çek Evrak Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (cvp == DialogResult.OK)
                    {
                        var path = VeriServisleri.cek_ResimYolu.Replace("=", "//");
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                            var sorguCmd = "update cek set cekResimYolu ='-' where id = " + VeriServisleri.cek_id;
                            VeriServisleri.calistir(sorguCmd);
                        }
                    }
                }
                catch (Exception hata)
                {
                    MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                }
            }
        }

        /// <summary>
        /// Sends the same arguments as the issued-slip button to `CekYazdir`. A non-numeric
        /// `cek_cari_id` or `cek_id` throws here too.
        /// </summary>
        private void btnCekSenetYazdir_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.CekYazdir("ÇIKIŞ", "BORÇ", VeriServisleri.cek_tutar, Convert.ToInt32(VeriServisleri.cek_cari_id), Convert.ToInt32(VeriServisleri.cek_id));
        }

        /// <summary>
        /// Enter in a search box runs the search. `btnAra_Click` does not use its sender or event
        /// arguments, so passing nulls is enough.
        /// </summary>
        private void dgvCekler_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAra_Click(null, null);
            }
        }

        /// <summary>
        /// Any date change reloads the full branch list through `dgvCekGuncelle` instead of
        /// re-running the filter, so the text, type and status filters and the filtered `sqlarama`
        /// are dropped.
        /// </summary>
        private void dgvCekler_TarihKutulariValueChanged(object sender, EventArgs e)
        {
            dgvCekGuncelle();
        }
    }
}
