/*
 * Handles the main form's menu items and a few buttons for cash, invoice, report, branch,
 * quote/order, period and remote-support actions. Most handlers follow one pattern: they look up a
 * form by name in Application.OpenForms, create and show it when it is absent, and otherwise show
 * the existing one again and bring it to front, so each such window exists once. Report handlers
 * first write shared static settings on VeriServisleri and RaporServisleri, such as the table
 * name, report type and the DizaynMi flag, and only then create the report form and hide or move
 * its controls. Permission checks read named columns of the first row of the first table in
 * VeriServisleri.kullaniciIzni, either comparing the text with "False" or converting it with
 * EnumCeviri.ToBoolean. A stock balance search builds a per-branch, per-depot balance query, and
 * the support entries start external executables by relative file name.
 */
using Dapper;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Runs each time the cash menu opens and disables the new-entry and new-exit items when
        /// the matching permission column of the user's first permission row reads "False". Only
        /// that exact text disables an item, and these handlers never set Enabled back to true, so
        /// an item disabled once stays disabled for the life of the form.
        /// </summary>
        private void kasaToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnGirisyap"].ToString() == "False")
            {
                this.yeniKasaGirişiToolStripMenuItem.Enabled = false;
            }

            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnCikisyap"].ToString() == "False")
            {
                this.yeniKasaÇıkışıToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Same check for the invoice menu on each opening. The sales and purchase invoice items
        /// each follow their own column, while the return item (iadeGir) is driven by
        /// fatura_btnYeniAlisFaturasi, the same column read for the purchase invoice item.
        /// </summary>
        private void faturaVeİrsaliyeToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniSatisFaturasi"].ToString() == "False")
            {
                this.yeniSatışFaturasıToolStripMenuItem.Enabled = false;
            }

            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniAlisFaturasi"].ToString() == "False")
            {
                this.yeniAlışFaturasıToolStripMenuItem.Enabled = false;
            }


            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["fatura_btnYeniAlisFaturasi"].ToString() == "False")
            {
                this.iadeGirToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// DizaynMi is static shared state, so it is set before the call; otherwise the value left
        /// by whichever report ran last would still be in place when StokFiyatListesi runs.
        /// </summary>
        private void stokFiyatListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.StokFiyatListesi();
        }

        /// <summary>
        /// Opens the date-range report form for depot stock movements. If a RaporTarihSec window is
        /// already open, whatever report configured it, it is only shown and brought to front, and
        /// none of the settings below are applied.
        /// </summary>
        private void depoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                // The search text, table name, report type and design flag are static and shared
                // with the other report handlers; they are written before the form is constructed
                // so that anything reading them while the form loads sees this report's values
                // rather than those of the previous report.
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru = "DepoStokHareketleriRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec depostokraporfrm = new RaporTarihSec();
                depostokraporfrm.Show();
                depostokraporfrm.BringToFront();
                // Application.OpenForms lists only forms that have been shown, so this lookup by
                // name works only after the Show call above. Controls["..."] searches the form's
                // direct child controls by Name; a name not found returns null and the property
                // access throws.
                Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbZA"].Visible = false;



                // The freshly created ComboBox is replaced at once by the form's cbKartSeciniz,
                // which is cleared and then bound to the depots of the user's branch.
                ComboBox gelenCb = new ComboBox();
                gelenCb = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"];
                gelenCb.Items.Clear();
                DataSet ds = new DataSet();
                // The branch name is escaped with MySqlHelper.EscapeString, a null name becomes an
                // empty string, and it is compared with LIKE without added wildcards. goster
                // returns a DataSet whose result table is named "tablo", which is what gets bound
                // below.
                ds = VeriServisleri.goster("select id,depo from stok_depo where subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "' order by id asc", false);
                gelenCb.DataSource = ds.Tables["tablo"];
                gelenCb.DisplayMember = "depo";
                // Selects the first depot in id order. If the branch has no depot rows the bound
                // list is empty and setting index 0 throws ArgumentOutOfRangeException, which this
                // handler does not catch.
                gelenCb.SelectedIndex = 0;
                // Reuses the form's card prompt label to ask for a depot instead.
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Text = "Listelemek istediğiniz depoyu seçiniz";
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// The depot transfer report uses the same date-range form without a card choice: the card
        /// label and combo box are hidden, the Raporla button is moved to (97, 100), and the
        /// sorting controls are hidden as in the depot movement report.
        /// </summary>
        private void depoAktarımRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru = "DepoAktarimStokRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec depostokraporfrm = new RaporTarihSec();
                depostokraporfrm.Show();
                depostokraporfrm.BringToFront();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new Point(97, 100);
                Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbZA"].Visible = false;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }

        }

        /// <summary>
        /// Bank report on table banka_isl with report type BankaRapor. Unlike the depot handlers,
        /// it leaves VeriServisleri.aramaBilgisi as it was, so any search text set earlier is still
        /// present when the form opens.
        /// </summary>
        private void bankaRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "banka_isl";
                RaporServisleri.RaporTuru = "BankaRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec bankaRaporufrm = new RaporTarihSec();
                bankaRaporufrm.Show();
                bankaRaporufrm.BringToFront();
                Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbZA"].Visible = false;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// The cheque and note report has its own form; only the search text and design flag are
        /// reset before it is created, and the table and report type settings are left untouched.
        /// </summary>
        private void çekSenetRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CekRaporfrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                RaporServisleri.DizaynMi = "Hayir";
                CekRaporfrm CekRaporFrm = new CekRaporfrm();
                CekRaporFrm.Show();
                CekRaporFrm.BringToFront();
            }
            else
            {
                Application.OpenForms["CekRaporfrm"].Show();
                Application.OpenForms["CekRaporfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Open-or-focus for the branch definition window. After the first Show, BringToFront goes
        /// through the OpenForms lookup, which finds the instance just shown.
        /// </summary>
        private void şubeTanımlamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SubeTanimlafrm"] == null)
            {
                SubeTanimlafrm subetanimlafrm = new SubeTanimlafrm();
                subetanimlafrm.Show();
                Application.OpenForms["SubeTanimlafrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["SubeTanimlafrm"].Show();
                Application.OpenForms["SubeTanimlafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Same open-or-focus pattern for the account information window.
        /// </summary>
        private void hesapBilgilerimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["HesapBilgilerimfrm"] == null)
            {
                HesapBilgilerimfrm hesapbilgilerimfrm = new HesapBilgilerimfrm();
                hesapbilgilerimfrm.Show();
                Application.OpenForms["HesapBilgilerimfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["HesapBilgilerimfrm"].Show();
                Application.OpenForms["HesapBilgilerimfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Same pattern for the branch selection window.
        /// </summary>
        private void şubeSeçimiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SubeSecimfrm"] == null)
            {
                SubeSecimfrm subesecimfrm = new SubeSecimfrm();
                subesecimfrm.Show();
                Application.OpenForms["SubeSecimfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["SubeSecimfrm"].Show();
                Application.OpenForms["SubeSecimfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Acts only on Return; every other key passes through unchanged. The text is stripped of
        /// CR LF pairs, escaped, and then matched three ways in the query: exact barcode, exact
        /// stock code, or a substring of the stock name.
        /// </summary>
        private void txtSubeBakiyeSorgula_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    this.txtSubeBakiyeSorgula.Text = this.txtSubeBakiyeSorgula.Text.Replace("\r\n", "");
                    string aranan = MySqlHelper.EscapeString(txtSubeBakiyeSorgula.Text);


                    // T1 sums quantities per stock, branch and depot twice, GİRİŞ rows as positive
                    // and ÇIKIŞ rows negated; REPLACE turns a comma decimal separator into a dot
                    // so the stored text sums as a number. The tur column stays in each row so
                    // that UNION, which drops duplicate rows, cannot merge an entry row with an
                    // exit row. T2 adds each pair into a balance and joins the depot name, e.g. 10
                    // in and 3 out for one stock in one depot give rows 10 and -3 and a balance of
                    // 7. The right join to stok keeps matching items with no movements, with null
                    // branch, depot and balance, and rows are ordered by branch descending.
                    string selectsorgu = "select stok.ad,T2.* from (select T1.subeAdi, T1.stok_id, sum(adet) as bakiye, depo from (select subeAdi, depo_id, stok_id, tur, SUM(REPLACE(adet, ',', '.')) as adet from stok_isl where  tur = 'GİRİŞ' group by stok_id, subeAdi,depo_id union select subeAdi, depo_id, stok_id, tur, (0 -SUM(REPLACE(adet, ',', '.'))) as adet from stok_isl where tur = 'ÇIKIŞ' group by stok_id, subeAdi, depo_id) T1 left join stok_depo on stok_depo.id = T1.depo_id group by T1.stok_id, T1.subeAdi, T1.depo_id) T2 right join stok on T2.stok_id = stok.id where stok.BARKOD = '"+ aranan + "' or stok.kod='" + aranan + "' or stok.ad like '%" + aranan + "%' order by subeAdi desc";
                    DataSet ds = new DataSet();
                    ds = VeriServisleri.goster(selectsorgu, false);
                    dgvSubeBakiyeSorgula.DataSource = ds.Tables["tablo"];
                    // Grid setup depends on the column names the query produces: stok_id is
                    // hidden, the rest get widths and Turkish headers, and the balance is right
                    // aligned with format "N", a number with group separators. A column missing
                    // from the result throws and lands in the catch below.
                    this.dgvSubeBakiyeSorgula.Columns["stok_id"].Visible = false;

                    this.dgvSubeBakiyeSorgula.RowHeadersVisible = false;

                    dgvSubeBakiyeSorgula.Columns["ad"].Width = 200;
                    dgvSubeBakiyeSorgula.Columns["bakiye"].Width = 70;
                    dgvSubeBakiyeSorgula.Columns["subeAdi"].Width = 70;
                    dgvSubeBakiyeSorgula.Columns["depo"].Width = 70;

                    dgvSubeBakiyeSorgula.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvSubeBakiyeSorgula.Columns["bakiye"].DefaultCellStyle.Format = "N";

                    dgvSubeBakiyeSorgula.Columns["ad"].HeaderText = "Stok Adı";
                    dgvSubeBakiyeSorgula.Columns["subeAdi"].HeaderText = "Şube";
                    dgvSubeBakiyeSorgula.Columns["bakiye"].HeaderText = "Bakiye";
                    dgvSubeBakiyeSorgula.Columns["depo"].HeaderText = "Depo";
                    // Leaves the key unhandled and calls the form's own OnKeyDown with the text
                    // box's arguments, which raises the form's KeyDown event with them.
                    e.Handled = false;
                    base.OnKeyDown(e);
                }
                catch
                {
                    // Any exception from the query or the grid setup ends here with the same
                    // "product not found" message, whatever its actual cause.
                    MessageBox.Show("Ürün bulunamadı!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The box is cleared after both success and failure, ready for the next search.
                this.txtSubeBakiyeSorgula.Clear();
            }
        }



        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads every row of rapordosyalari and writes its Filee blob, sized by FileSize, to one
        /// fixed path, so each row overwrites the file written for the previous row, and a success
        /// message is shown once per row.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            uint myFileSize;
            Byte[] MyDataArray;
            FileStream fs;

            string sorgu = "SELECT FileName, FileSize, Filee FROM rapordosyalari";

            IDataReader dr = VeriServisleri.DataReaderDondur(sorgu);
            while (dr.Read())
            {
                // FileSize is read as Int32 and cast to uint for the array size, then cast back to
                // Int32 for GetBytes and Write; GetBytes copies up to that many bytes starting at
                // offset 0 of the blob.
                myFileSize = (uint)dr.GetInt32(dr.GetOrdinal("FileSize"));
                MyDataArray = new Byte[myFileSize];
                dr.GetBytes(dr.GetOrdinal("Filee"), 0, MyDataArray, 0, (Int32)myFileSize);
                fs = new FileStream("C:\\newfile.png", FileMode.Create, FileAccess.Write);
                fs.Write(MyDataArray, 0, (Int32)myFileSize);
                fs.Close();
                MessageBox.Show("File successfully written to disk!", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Installment report on table taksit. The installment-type combo box is disabled before
        /// Show, and RaporTuru is not set here, so it keeps whatever value an earlier report gave
        /// it.
        /// </summary>
        private void taksitRaporGelişmişToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["TaksitRaporfrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "taksit";
                RaporServisleri.DizaynMi = "Hayir";
                TaksitRaporfrm taksitRaporFrm = new TaksitRaporfrm();
                taksitRaporFrm.cbListelenecekTaksitTuru.Enabled = false;
                taksitRaporFrm.Show();
                taksitRaporFrm.BringToFront();
            }
            else
            {
                Application.OpenForms["TaksitRaporfrm"].Show();
                Application.OpenForms["TaksitRaporfrm"].BringToFront();
            }
        }


        /// <summary>
        /// Open-or-focus inside a try; any exception is passed with logNesnesi to
        /// EnumCeviri.HataCek, and the Message of the exception it returns is what the user sees.
        /// </summary>
        private void kurBilgisiAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["KurBilgilerifrm"] == null)
                {
                    KurBilgilerifrm kurBilgileriFrm = new KurBilgilerifrm();
                    kurBilgileriFrm.Show();
                    kurBilgileriFrm.BringToFront();
                }
                else
                {
                    Application.OpenForms["KurBilgilerifrm"].Show();
                    Application.OpenForms["KurBilgilerifrm"].BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// ShowDialog makes the window modal, so this handler blocks until the user closes it and
        /// BringToFront runs only afterwards.
        /// </summary>
        private void kullanıcıSatışRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisKullaniciRaporufrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "KullaniciSatisRaporu";
                RaporServisleri.DizaynMi = "Hayir";
                SatisKullaniciRaporufrm kullaniciRaporufrm = new SatisKullaniciRaporufrm();
                kullaniciRaporufrm.ShowDialog();
                kullaniciRaporufrm.BringToFront();
            }
            else
            {
                Application.OpenForms["SatisKullaniciRaporufrm"].ShowDialog();
                Application.OpenForms["SatisKullaniciRaporufrm"].BringToFront();
            }
        }

        private void btnTeklifSiparis_Click(object sender, EventArgs e)
        {
            // When yetkiKontrol returns false for this permission name, the handler returns before
            // any window is opened or changed.
            if(!VeriServisleri.yetkiKontrol("teklif_btnTeklifSiparis")) return;

            if (Application.OpenForms["TeklifSiparisfrm"] == null)
            {
                TeklifSiparisfrm teklifsiparisfrm = new TeklifSiparisfrm();
                teklifsiparisfrm.Show();
                teklifsiparisfrm.BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifSiparisfrm"].Show();
                Application.OpenForms["TeklifSiparisfrm"].BringToFront();
            }
            // The cast reads back whichever instance is now open, new or existing. Buttons are set
            // from permissions only while the grid holds fewer rows than
            // VeriServisleri.TekSipHakDosya: with a limit of 50, 49 rows enable them by
            // permission, while 50 or more leave them in whatever state the window already had.
            // Inside this branch the copy button is always enabled, regardless of permissions.
            TeklifSiparisfrm destekFrm = (TeklifSiparisfrm)Application.OpenForms["TeklifSiparisfrm"];
            if(destekFrm.dgvTeklifSiparis.RowCount < VeriServisleri.TekSipHakDosya) {
                destekFrm.btnYeniVerilenSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniVerilenSiparis"]);
                destekFrm.btnYeniAlinanTeklif.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniAlinanTeklif"]);
                destekFrm.btnYeniVerilenTeklif.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniVerilenTeklif"]);
                destekFrm.btnYeniAlinanSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniAlinanSiparis"]);
                destekFrm.btnDuzeltTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnDuzeltTeklifSiparis"]);
                destekFrm.btnSilTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnSilTeklifSiparis"]);
                destekFrm.btnIptalEtTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnIptalEtTeklifSiparis"]);
                destekFrm.btnRaporAl.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnRaporAl"]);
                destekFrm.btnBasTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnBasTeklifSiparis"]);
                destekFrm.btnAlinanTeklifVerilenSipariseDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnAlinanTeklifVerilenSipariseDonustur"]);
                destekFrm.btnVerilenTeklifAlinanSipariseDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnVerilenTeklifAlinanSipariseDonustur"]);
                destekFrm.btnAlinanSiparisIrsaliyeDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnAlinanSiparisIrsaliyeDonustur"]);
                destekFrm.btnVerilenSiparisFaturaDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnVerilenSiparisFaturaDonustur"]);
                destekFrm.btnTeklifSiparisKopyala.Enabled = true;
            }
        }

        /// <summary>
        /// Same gate and open-or-focus as btnTeklifSiparis_Click, but permissions are applied
        /// without the row-count limit and the copy button is not touched.
        /// </summary>
        private void teklifSiparişKayıtlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!VeriServisleri.yetkiKontrol("teklif_btnTeklifSiparis")) return;
            if (Application.OpenForms["TeklifSiparisfrm"] == null)
            {
                TeklifSiparisfrm teklifsiparisfrm = new TeklifSiparisfrm();
                teklifsiparisfrm.Show();
                teklifsiparisfrm.BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifSiparisfrm"].Show();
                Application.OpenForms["TeklifSiparisfrm"].BringToFront();
            }

            TeklifSiparisfrm destekFrm = (TeklifSiparisfrm)Application.OpenForms["TeklifSiparisfrm"];
            // Each button's Enabled comes from its own teklif_ permission column through
            // EnumCeviri.ToBoolean; because this runs after Show, it replaces any state the window
            // set while loading.
            destekFrm.btnYeniVerilenSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniVerilenSiparis"]);
            destekFrm.btnYeniAlinanTeklif.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniAlinanTeklif"]);
            destekFrm.btnYeniVerilenTeklif.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniVerilenTeklif"]);
            destekFrm.btnYeniAlinanSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnYeniAlinanSiparis"]);
            destekFrm.btnDuzeltTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnDuzeltTeklifSiparis"]);
            destekFrm.btnSilTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnSilTeklifSiparis"]);
            destekFrm.btnIptalEtTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnIptalEtTeklifSiparis"]);
            destekFrm.btnRaporAl.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnRaporAl"]);
            destekFrm.btnBasTeklifSiparis.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnBasTeklifSiparis"]);
            destekFrm.btnAlinanTeklifVerilenSipariseDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnAlinanTeklifVerilenSipariseDonustur"]);
            destekFrm.btnVerilenTeklifAlinanSipariseDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnVerilenTeklifAlinanSipariseDonustur"]);
            destekFrm.btnAlinanSiparisIrsaliyeDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnAlinanSiparisIrsaliyeDonustur"]);
            destekFrm.btnVerilenSiparisFaturaDonustur.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["teklif_btnVerilenSiparisFaturaDonustur"]);
        }



        /// <summary>
        /// Opens the quote and order report; only the design flag is reset, and the search text
        /// keeps its current value.
        /// </summary>
        private void raporAlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["TeklifSiparisRaporfrm"] == null)
            {
                RaporServisleri.DizaynMi = "Hayir";
                TeklifSiparisRaporfrm teklifsiparisraporfrm = new TeklifSiparisRaporfrm();
                teklifsiparisraporfrm.Show();
                teklifsiparisraporfrm.BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifSiparisRaporfrm"].Show();
                Application.OpenForms["TeklifSiparisRaporfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Open-or-focus for the quote and order description definitions window.
        /// </summary>
        private void teklifSiparişAçıklamaTanımlamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["TeklifSiparisAciklamaTanimlamafrm"] == null)
            {
                TeklifSiparisAciklamaTanimlamafrm TekSipAciklamaTanimlamafrm = new TeklifSiparisAciklamaTanimlamafrm();
                TekSipAciklamaTanimlamafrm.Show();
                TekSipAciklamaTanimlamafrm.BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifSiparisAciklamaTanimlamafrm"].Show();
                Application.OpenForms["TeklifSiparisAciklamaTanimlamafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Open-or-focus for the quote status definitions window, using the OpenForms lookup for
        /// BringToFront after the first Show.
        /// </summary>
        private void teklifSiparişDurumuTanımlamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["TeklifDurumTanimlafrm"] == null)
            {
                TeklifDurumTanimlafrm teklifdurumtanimlafrm = new TeklifDurumTanimlafrm();
                teklifdurumtanimlafrm.Show();
                Application.OpenForms["TeklifDurumTanimlafrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["TeklifDurumTanimlafrm"].Show();
                Application.OpenForms["TeklifDurumTanimlafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Sales chart report: the search text is cleared and RaporTuru is set to "grup" before the
        /// form is created.
        /// </summary>
        private void satışGrafiğiOrtalamaFiyatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapRaporfrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.RaporTuru = "grup";
                SatisYapRaporfrm SatisYapRapor = new SatisYapRaporfrm();
                SatisYapRapor.Show();
                SatisYapRapor.BringToFront();
            }
            else
            {
                Application.OpenForms["SatisYapRaporfrm"].Show();
                Application.OpenForms["SatisYapRaporfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Clicking the top-level Raporlar item clears the shared search text, so a report opened
        /// from its submenu does not inherit text left by an earlier search.
        /// </summary>
        private void RaporlarStripMenuItem1_Click(object sender, EventArgs e)
        {
            VeriServisleri.aramaBilgisi = "";
        }

        /// <summary>
        /// Opens the same quote and order report window as raporAlToolStripMenuItem_Click, but also
        /// clears the search text and routes any exception through EnumCeviri.HataCek.
        /// </summary>
        private void teklifVeSiparişRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["TeklifSiparisRaporfrm"] == null)
                {
                    VeriServisleri.aramaBilgisi = "";
                    RaporServisleri.DizaynMi = "Hayir";
                    TeklifSiparisRaporfrm TSrapor = new TeklifSiparisRaporfrm();
                    TSrapor.Show();
                    TSrapor.BringToFront();
                }
                else
                {
                    Application.OpenForms["TeklifSiparisRaporfrm"].Show();
                    Application.OpenForms["TeklifSiparisRaporfrm"].BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }


        /// <summary>
        /// Starts destekAlpemix.exe by relative name with UseShellExecute false, so the name is
        /// resolved by the process-creation search, which looks first in the application's
        /// directory, rather than through the shell. Any failure, such as a missing file, shows the
        /// error text with a hint to try the other support programs; the returned Process is not
        /// used.
        /// </summary>
        private void alpemixDestekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo pi = new ProcessStartInfo();
                pi.CreateNoWindow = false;
                pi.UseShellExecute = false;
                pi.FileName = "destekAlpemix.exe";
                pi.WindowStyle = ProcessWindowStyle.Hidden;
                Process proc = Process.Start(pi);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Alpemix destek programı bir hatadan dolayı açılamıyor. Diğer destek programlarını deneyiniz. \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);

            }
        }

        /// <summary>
        /// Same launch pattern for destekTeamviewer.exe, with its own error message.
        /// </summary>
        private void teamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo pi = new ProcessStartInfo();
                pi.CreateNoWindow = false;
                pi.UseShellExecute = false;
                pi.FileName = "destekTeamviewer.exe";
                pi.WindowStyle = ProcessWindowStyle.Hidden;
                Process proc = Process.Start(pi);
            }
            catch (Exception ex)
            {
                MessageBox.Show("TeamViewer destek programı bir hatadan dolayı açılamıyor. Diğer destek programlarını deneyiniz. \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);

            }
        }

        /// <summary>
        /// Same launch pattern for destekAnydesk.exe.
        /// </summary>
        private void anyDeskDestekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo pi = new ProcessStartInfo();
                pi.CreateNoWindow = false;
                pi.UseShellExecute = false;
                pi.FileName = "destekAnydesk.exe";
                pi.WindowStyle = ProcessWindowStyle.Hidden;
                Process proc = Process.Start(pi);
            }
            catch (Exception ex)
            {
                MessageBox.Show("AnyDesk destek programı bir hatadan dolayı açılamıyor. Diğer destek programlarını deneyiniz. \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);

            }
        }

        /// <summary>
        /// Before launching, extracts destekAmmyy.zip from the startup folder, if present, into
        /// that folder with the given password. Any extraction error is swallowed by the inner
        /// catch, so the launch is attempted anyway, and only a failure to start the program
        /// reaches the outer message.
        /// </summary>
        private void ammyyDestekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ZipFile zip = new ZipFile();
                    if (File.Exists(Application.StartupPath + "\\destekAmmyy.zip"))
                    {
                        using (ZipFile zip1 = ZipFile.Read(Application.StartupPath + "\\destekAmmyy.zip"))
                        {
                            foreach (ZipEntry zipDosyasi in zip1)
                            {
                                zipDosyasi.ExtractWithPassword(Application.StartupPath, "ZIP_PASSWORD_PLACEHOLDER");
                            }
                        }
                    }
                }
                catch
                {

                }

                // Launch follows the same pattern as the other support entries, relying on the
                // executable being present next to the application.
                ProcessStartInfo pi = new ProcessStartInfo();
                pi.CreateNoWindow = false;
                pi.UseShellExecute = false;
                pi.FileName = "destekAmmyy.exe";
                pi.WindowStyle = ProcessWindowStyle.Hidden;
                Process proc = Process.Start(pi);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ammyy destek programı bir hatadan dolayı açılamıyor. Diğer destek programlarını deneyiniz. \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);

            }
        }

        /// <summary>
        /// Open-or-focus for the accounting period selection window.
        /// </summary>
        private void dönemSeçToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["DonemSecfrm"] == null)
            {
                DonemSecfrm donemsecfrm = new DonemSecfrm();
                donemsecfrm.Show();
                donemsecfrm.BringToFront();
            }
            else
            {
                Application.OpenForms["DonemSecfrm"].Show();
                Application.OpenForms["DonemSecfrm"].BringToFront();
            }
        }
    }
}
