/*
 * A Windows Forms screen that lists producer receipts and acts on them. The receipts are FATURA
 * rows of the user's branch whose type contains MÜSTAHSİL, and the screen can edit, copy, delete,
 * cancel, print, report on and send them through the e-müstahsil web service. Entering a grid row
 * copies its ID, type and customer into shared VeriServisleri fields and into satirNo, and most
 * button handlers act on those values. Edit and copy load the header and line rows into the static
 * DSFatura and DSFatIsl sets, open SatisYapfrm and fill its controls by name. The e-müstahsil
 * buttons build a client with CreateElnovanApiClient and write the service's answer into the
 * eFaturaDurum column, using the labels held in faturaDurum.
 */
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using Csharp_Elnovan_Muhasebe.EMustahsilApiWS;
using Dapper;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class Mustahsilfrm : Form
    {
        /// <summary>
        /// Grid index of the row last entered, set as the final step of dgvFaturalar_RowEnter.
        /// Edit, copy, delete, local cancel and print read FATURA_TURU, eFaturaNo and
        /// eFaturaSenaryo through it, while the e-müstahsil approve and cancel buttons read
        /// CurrentRow instead.
        /// </summary>
        private int satirNo;
        private ToolStripMenuItem evrağıGösterToolStripMenuItem;
        private GroupBox gbYazdir;
        private Button btnMustahsilBas;
        private Button btnMakbuzBas;
        private Button btnRaporAl;
        private TextBox txtBasitArama;
        private Label label19;
        private TextBox txtAraFaturaKdv;
        private TextBox txtAraFaturaAraToplam;
        private ToolStripMenuItem evrağıSilToolStripMenuItem;
        private ToolStripMenuItem bilgiFişiBasToolStripMenuItem;
        private TextBox txtAraFaturaTuru;
        private TextBox txtAraFaturaAciklama;
        private TextBox txtAraFaturaNo;
        private TextBox txtAraFaturaOdemeSekli;
        private TextBox txtAraFaturaGenelToplam;
        private TextBox txtAraFaturaUnvan;
        private TextBox txtAraFaturaTarih;
        private Button btnFaturaKopyala;
        private ToolStripMenuItem evrakYükleToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private Button btnFaturaIptalEt;
        private Label lblFaturaSayisi;
        private Label label2;
        private Button btnFaturaDuzelt;
        private Button btnCikis;
        private Button btnFaturaSil;
        private Button btnYeniMustahsil;
        private ucFiltreliDataGridView dgvFaturalar;
        private GroupBox grbEMustahsilIslem;
        private Button btnEMustahsilTaslakOnayGonder;
        private Button btnEMustahsilDurumSorgula;
        private Button btnIptalEt;
        private Button btnAyarlar;
        #region sorgu degiskenleri

        /// <summary>
        /// Search fragments for the report. btnRaporAl concatenates them in a fixed order into
        /// VeriServisleri.aramaBilgisi, so each one must be either empty or a complete clause that
        /// starts with "and", as araTarih does.
        /// </summary>
        string araUnvan = "";
        string araTarih = "";
        string araToplam = "";
        string araKdv = "";
        string araGenelToplam = "";
        string araOdemeSekli = "";
        string araFaturaTuru = "";
        string araEvrakNo = "";
        string araAciklama = "";

        #endregion

        /// <summary>
        /// Maps each service status to the Turkish label stored in FATURA.eFaturaDurum. The same
        /// literals ("Taslak", "İmzalandı", "Kuyrukta", "e-MM İptal") are compared and written
        /// elsewhere in this class, so changing a label here also changes which rows the status
        /// query and the approve and cancel buttons accept.
        /// </summary>
        public Dictionary<ProducerReceiptStatus, string> faturaDurum = new Dictionary<ProducerReceiptStatus, string>()
        {
            { ProducerReceiptStatus.Canceled, "İptal" }, { ProducerReceiptStatus.Deleted, "Silindi" }, { ProducerReceiptStatus.Draft, "Taslak" }
            , { ProducerReceiptStatus.Error,"Hata" }, { ProducerReceiptStatus.PReceiptCanceled,"e-MM İptal" }, { ProducerReceiptStatus.Processing, "İşleniyor" }
            , { ProducerReceiptStatus.Queued , "Kuyrukta" }, { ProducerReceiptStatus.Signed, "İmzalandı" }
        };

        /// <summary>
        /// Holds designer components such as contextMenuStrip1, which are released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Passed to HataCek in the catch blocks so that reported errors carry this class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "Mustahsilfrm.cs" };
        /// <summary>
        /// Static so that the static fill methods can share them with the button handlers.
        /// FaturaSatisYapDoldur overwrites both with its arguments, and dgvSatisUrunDoldur reads
        /// DSFatIsl, so the line grid can only be filled after that assignment.
        /// </summary>
        private static DataSet DSFatura = new DataSet();
        private static DataSet DSFatIsl = new DataSet();

        public Mustahsilfrm()
        {
            InitializeComponent();
        }

        #region Methodlar
        /// <summary>
        /// Rebinds the grid to a fresh query. In column mode, the date range and the grid's own
        /// filter boxes are ANDed together. In basic mode (basitArama true), the single
        /// txtBasitArama text is matched against eight columns. Both modes keep the branch and the
        /// MÜSTAHSİL type restriction.
        /// </summary>
        private void dgvFaturaArama(bool basitArama = false)
        {
            string sorgu = "";

            // Column-filter mode, reached from the grid's search boxes, its date boxes, the hidden
            // txtAra boxes and the status refresh.
            if (!basitArama)
            {
                // The date clause is built only when the grid has a FAT_TARIH column and both of
                // its bounds are set. Otherwise araTarih keeps whatever it held from the last
                // search.
                if (dgvFaturalar.SutunVarmi("FAT_TARIH"))
                {
                    var ilkTarih = dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", true);
                    var sonTarih = dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", false);
                    if (ilkTarih != null && sonTarih != null)
                    {
                        DateTime ilkTarihTemp = DateTime.Now;
                        DateTime sonTarihTemp = DateTime.Now;

                        ilkTarihTemp = ilkTarih.Value;
                        sonTarihTemp = sonTarih.Value;

                        // The bounds are formatted by VeriServisleri.tarihFormatla with "bas" for
                        // the lower end and "bit" for the upper end, and the clause is kept in the
                        // field so that btnRaporAl can reuse it.
                        araTarih = "and (FAT_TARIH  between '" + VeriServisleri.tarihFormatla(ilkTarihTemp, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(sonTarihTemp, "bit", false) + "') ";
                    }
                }

                // Each filled search box becomes "<box name> like '%text%'", with the text escaped
                // by MySqlHelper. The box's Name is used as the column name. For example, a box
                // named UNVAN holding ali yields " and UNVAN like '%ali%'".
                var whereIfadeleri = " and " + (string.Join(" and ", dgvFaturalar.GetDoluTextBoxList().Select(x => (x.Name + " like " + "'%" + MySqlHelper.EscapeString(x.Text) + "%'"))));
                // When no box is filled, Join returns an empty string and the result is just " and
                // ", which trims to "and". That dangling conjunction is dropped here so the SQL
                // stays valid.
                if (whereIfadeleri.Trim() == "and") whereIfadeleri = "";
                // "ID > 0" is always true and gives the optional fragments, each starting with
                // "and", something to attach to.
                sorgu = "select * from FATURA where (ID > 0 " + araTarih + whereIfadeleri + ") and subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "' and FATURA_TURU like '%MÜSTAHSİL%'";
            }
            else
            {
                // The search text is escaped once and then placed into eight LIKE '%…%' tests. The
                // branch and the MÜSTAHSİL type filters sit outside the parenthesised group.
                string arama = MySqlHelper.EscapeString(txtBasitArama.Text);
                sorgu = "select * from FATURA where (ID > 0 " +
                              " and (UNVAN LIKE '%" + arama + "%') Or (YETKILI LIKE '%" + arama + "%') Or (EVRAK_NO LIKE '%" + arama + "%') OR (odeme_sekli LIKE '%" + arama + "%') OR (FATURA_TURU LIKE '%" + arama + "%') OR (aciklama LIKE '%" + arama + "%') OR (OzelAlan2 LIKE '%" + arama + "%') OR (OzelAlan1 LIKE '%" + arama + "%')) " +
                             "and subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "' and FATURA_TURU like '%MÜSTAHSİL%'";
            }

            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(sorgu);

            // The grid binds to the table named "tablo" in the DataSet from goster, while the
            // count label reads the first table.
            dgvFaturalar.DataSource = ds.Tables["tablo"];
            lblFaturaSayisi.Text = ds.Tables[0].Rows.Count.ToString();

            // Column widths are reapplied after every rebind.
            dgvHucreBoyutlandir();
        }

        /// <summary>
        /// Sets fixed widths for twelve named columns and then calls the grid's own
        /// HucreBoyutlandir. Every named column must exist in the bound table, because a missing
        /// name gives a null column and the Width access fails.
        /// </summary>
        private void dgvHucreBoyutlandir()
        {
            dgvFaturalar.Columns["UNVAN"].Width = 153;
            dgvFaturalar.Columns["FAT_TARIH"].Width = 70;
            dgvFaturalar.Columns["TOPLAM"].Width = 80;
            dgvFaturalar.Columns["GTOPLAM"].Width = 80;
            dgvFaturalar.Columns["odeme_sekli"].Width = 65;
            dgvFaturalar.Columns["EVRAK_NO"].Width = 65;
            dgvFaturalar.Columns["SAAT"].Width = 40;
            dgvFaturalar.Columns["FATURA_TURU"].Width = 90;
            dgvFaturalar.Columns["aciklama"].Width = 70;
            dgvFaturalar.Columns["subeAdi"].Width = 50;
            dgvFaturalar.Columns["kullaniciAdi"].Width = 50;
            dgvFaturalar.Columns["eFaturaDurum"].Width = 70;
            dgvFaturalar.HucreBoyutlandir();
        }

        #endregion
        #region Buttons
        /// <summary>
        /// Opens a blank producer-receipt entry form. Only one SatisYapfrm may be open at a time,
        /// so an unsaved one blocks this.
        /// </summary>
        private void btnYeniMustahsil_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                // The shared VeriServisleri flags are set before SatisYapfrm is constructed: the
                // type is MÜSTAHSİL, it is not created from a waybill, and it is not an edit.
                VeriServisleri.faturaTuru = "MÜSTAHSİL";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                SatisYapfrm sy = new SatisYapfrm();
                sy.Show();

                sy.txtBarkod.Focus();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra yeni satış faturası girebilirsiniz.", "Yeni satış fatura işlemi kullanamazsınız.",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the selected receipt in SatisYapfrm for editing. Cancelled receipts are refused,
        /// and so is any attempt while another SatisYapfrm is open.
        /// </summary>
        private void btnFaturaDuzelt_Click(object sender, EventArgs e)
        {
            try
            {
                // A cancelled receipt keeps its FATURA row but has its type renamed to "MÜSTAHSİL
                // İPTAL" by btnFaturaIptalEt_Click. It therefore still appears in the list and has
                // to be rejected by name here.
                if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "MÜSTAHSİL İPTAL")
                {
                    MessageBox.Show("İptal müstahsilleri düzenlenemez.", "Müstahsil Düzenleme İşlemi",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Application.OpenForms["SatisYapfrm"] == null)
                {
                    DialogResult cevap;
                    cevap = MessageBox.Show(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " düzenlemek istediğinizden emin misiniz?.", dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " Düzelt ",
                                         MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (cevap == DialogResult.OK)
                    {
                        // The header row is fetched by VeriServisleri.fatura_id, which RowEnter
                        // set from the same row that satirNo points to. Both queries also filter
                        // by the user's branch.
                        string sqlsorguFat = "select * from FATURA where ID = " + VeriServisleri.fatura_id.ToString() + " and subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "'";
                        DSFatura = VeriServisleri.goster(sqlsorguFat);

                        // Line items are ordered by ID so the grid in SatisYapfrm shows them in
                        // their entry order.
                        string sqlsorgu = "select * from FAT_ISL where FAT_ID = " + VeriServisleri.fatura_id.ToString() + " and subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "' order by ID asc";
                        DSFatIsl = VeriServisleri.goster(sqlsorgu);
                        // "MÜSTAHSİL DÜZELT" marks the opened form as an edit, whereas the copy
                        // path passes an empty string.
                        FaturaSatisYapDoldur(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString(), "hayır", "hayır", "MÜSTAHSİL DÜZELT", DSFatura, DSFatIsl);
                    }
                }
                else
                {
                    MessageBox.Show("Kaydetmediğiniz faturanız vardır. Müstahsili kaydettikten sonra düzenleme işlemini kullanabilirsiniz.", "Düzeltme işlemi kullanamazsınız.",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception hata)
            {
                // On any failure (for example no row entered yet, or a null cell),
                // VeriServisleri.trTR is called before the error message is shown.
                VeriServisleri.trTR();
                MessageBox.Show("Müstahsil Düzelt \n\n" + hata.HataCek(logNesnesi));
            }
        }
        /// <summary>
        /// Opens SatisYapfrm and loads one receipt into it: header fields, customer data in
        /// VeriServisleri, then the line grid. Only row 0 of DSFatura1 is read, so an empty header
        /// result throws. Most controls are found by walking named containers of the open form, so
        /// renaming a control or group in SatisYapfrm breaks the matching line.
        /// </summary>
        public static void FaturaSatisYapDoldur(string fatura_turu, string irsaliyefaturalandirmi, string teklifsiparisfaturalandirmi, string faturaduzeltmi, DataSet DSFatura1, DataSet DSFatIsl1)
        {
            DSFatura = DSFatura1;
            DSFatIsl = DSFatIsl1;
            VeriServisleri.faturaTuru = fatura_turu;
            VeriServisleri.IrsaliyeFaturalandırMi = irsaliyefaturalandirmi;
            VeriServisleri.teklifSiparisFaturalandırMi = teklifsiparisfaturalandirmi;
            VeriServisleri.FaturaDuzeltMi = faturaduzeltmi;

            // sy.Show must run before the Application.OpenForms["SatisYapfrm"] lookups below,
            // because a form is listed in OpenForms only after it has been shown.
            SatisYapfrm sy = new SatisYapfrm();
            sy.txtBarkod.Focus();
            // Records the receipt ID on the new form as the one being edited or replaced.
            sy.silinecekDuzenlenenfaturaID = VeriServisleri.fatura_id;
            sy.Show();
            Application.OpenForms["SatisYapfrm"].BringToFront();

            #region Fatura Verileri İşleniyor
            Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = DSFatura.Tables[0].Rows[0]["UNVAN"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = DSFatura.Tables[0].Rows[0]["YETKILI"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = DSFatura.Tables[0].Rows[0]["ADRES"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = DSFatura.Tables[0].Rows[0]["VD"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = DSFatura.Tables[0].Rows[0]["VN"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIl"].Text = DSFatura.Tables[0].Rows[0]["IL"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = DSFatura.Tables[0].Rows[0]["ILCE"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtEmail"].Text = DSFatura.Tables[0].Rows[0]["CARI_MAIL"].ToString();

            // A quote or order being invoiced ("Evet") takes its date from TEKSIP_TARIH and skips
            // the e-invoice, order and waybill fields. Both callers in this class pass "hayır", so
            // they take the else branch.
            if (teklifsiparisfaturalandirmi == "Evet")
            {
                Application.OpenForms["SatisYapfrm"].Controls["groupBox4"].Controls["txtFaturaTarih"].Text = Convert.ToDateTime(DSFatura.Tables[0].Rows[0]["TEKSIP_TARIH"].ToString()).ToString("dd/MM/yyyy");
            }
            else
            {
                // Dates are written as dd/MM/yyyy text. Convert.ToDateTime throws on an empty or
                // unparsable FAT_TARIH, and the same applies to SEVK_TARIH below.
                sy.txtFaturaTarih.Text = Convert.ToDateTime(DSFatura.Tables[0].Rows[0]["FAT_TARIH"].ToString()).ToString("dd/MM/yyyy");

                Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["cbeFaturaSenaryoTipi"].Text = DSFatura.Tables[0].Rows[0]["eFaturaSenaryoTipi"].ToString();
                Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["cbeFaturaTipi"].Text = DSFatura.Tables[0].Rows[0]["eFaturaTipi"].ToString();
                Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["cbUlke"].Text = DSFatura.Tables[0].Rows[0]["ULKE"].ToString();
                sy.txtFaturaNo.Text = DSFatura.Tables[0].Rows[0]["EVRAK_NO"].ToString();

                DateTime dtpSiparisTarihiLocalDateTimeVariable = DateTime.Now;
                DateTime dtpIrsaliyeTarihiLocalDateTimeVariable = DateTime.Now;

                sy.txtSiparisNo.Text = DSFatura.Tables[0].Rows[0]["SiparisNo"].ToString();
                // An empty or unparsable order date falls back to the current time, so the date
                // picker always receives a valid value. The waybill date below is handled the same
                // way.
                if (DateTime.TryParse(DSFatura.Tables[0].Rows[0]["SiparisTarihi"].ToString(), out dtpSiparisTarihiLocalDateTimeVariable) == false)
                    dtpSiparisTarihiLocalDateTimeVariable = DateTime.Now;
                sy.dtpSiparisTarihi.Value = dtpSiparisTarihiLocalDateTimeVariable;

                sy.txtIrsaliyeNo.Text = DSFatura.Tables[0].Rows[0]["IrsaliyeNo"].ToString();
                if (DateTime.TryParse(DSFatura.Tables[0].Rows[0]["IrsaliyeTarihi"].ToString(), out dtpIrsaliyeTarihiLocalDateTimeVariable) == false)
                    dtpIrsaliyeTarihiLocalDateTimeVariable = DateTime.Now;
                sy.dtpIrsaliyeTarihi.Value = dtpIrsaliyeTarihiLocalDateTimeVariable;
            }

            sy.txtFaturaSevkTarih.Text = Convert.ToDateTime(DSFatura.Tables[0].Rows[0]["SEVK_TARIH"].ToString()).ToString("dd/MM/yyyy");
            sy.txtFaturaSaat.Text = DSFatura.Tables[0].Rows[0]["SAAT"].ToString();
            sy.txtFtraOzelAlan1.Text = DSFatura.Tables[0].Rows[0]["OzelAlan1"].ToString();
            sy.txtFtraOzelAlan2.Text = DSFatura.Tables[0].Rows[0]["OzelAlan2"].ToString();

            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage1"].Controls["txtGenelToplam"].Text = DSFatura.Tables[0].Rows[0]["GTOPLAM"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage1"].Controls["txtOdenen"].Text = DSFatura.Tables[0].Rows[0]["odenen"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage1"].Controls["cbOdemeSekli"].Text = DSFatura.Tables[0].Rows[0]["odeme_sekli"].ToString();

            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtAraToplam"].Text = DSFatura.Tables[0].Rows[0]["TOPLAM"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtIskontoo"].Text = DSFatura.Tables[0].Rows[0]["ISKONTO"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtKdvTutar"].Text = DSFatura.Tables[0].Rows[0]["KDV"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtGenelToplam2"].Text = DSFatura.Tables[0].Rows[0]["GTOPLAM"].ToString();

            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtAraToplamMustahsil"].Text = DSFatura.Tables[0].Rows[0]["TOPLAM"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtGenelToplamMustahsil"].Text = DSFatura.Tables[0].Rows[0]["GTOPLAM"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtVergiStopajOran1"].Text = DSFatura.Tables[0].Rows[0]["stopajOran1"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtVergiStopajTutar1"].Text = DSFatura.Tables[0].Rows[0]["stopajTutar1"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtVergiStopajOran2"].Text = DSFatura.Tables[0].Rows[0]["stopajOran2"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtVergiStopajTutar2"].Text = DSFatura.Tables[0].Rows[0]["stopajTutar2"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtVergiStopajOran3"].Text = DSFatura.Tables[0].Rows[0]["stopajOran3"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtVergiStopajTutar3"].Text = DSFatura.Tables[0].Rows[0]["stopajTutar3"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtVergiStopajOran4"].Text = DSFatura.Tables[0].Rows[0]["stopajOran4"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage3"].Controls["txtVergiStopajTutar4"].Text = DSFatura.Tables[0].Rows[0]["stopajTutar4"].ToString();

            sy.txtAciklama.Text = DSFatura.Tables[0].Rows[0]["aciklama"].ToString();

            //Tevkifat
            if (DSFatura.Tables[0].Rows[0]["tevkifat_tutar"].ToString() == null || DSFatura.Tables[0].Rows[0]["tevkifat_tutar"].ToString() == "")
            { DSFatura.Tables[0].Rows[0]["tevkifat_tutar"] = "0"; }
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage1"].Controls["txtTevkifatTutar"].Text = DSFatura.Tables[0].Rows[0]["tevkifat_tutar"].ToString();
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["cbTevkifatOran"].Text = DSFatura.Tables[0].Rows[0]["tevkifat_oran"].ToString();
            //Tevkifat

            if (DSFatura.Tables[0].Rows[0]["otv_tutar"].ToString() == null || DSFatura.Tables[0].Rows[0]["otv_tutar"].ToString() == "")
            { DSFatura.Tables[0].Rows[0]["otv_tutar"] = "0"; }
            Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtOtvTutar"].Text = DSFatura.Tables[0].Rows[0]["otv_tutar"].ToString();

            #endregion

            #region Cari Bilgileri

            // CARI_ID is converted with Convert.ToInt32, so an empty value throws a
            // FormatException and leaves the form only partly filled.
            VeriServisleri.satisSecilenCariId = Convert.ToInt32(DSFatura.Tables[0].Rows[0]["CARI_ID"].ToString());
            VeriServisleri.fatura_unvan = DSFatura.Tables[0].Rows[0]["UNVAN"].ToString();
            VeriServisleri.adres = DSFatura.Tables[0].Rows[0]["ADREs"].ToString();
            VeriServisleri.vergi_dairesi = DSFatura.Tables[0].Rows[0]["VD"].ToString();
            VeriServisleri.vergi_no = DSFatura.Tables[0].Rows[0]["VN"].ToString();

            #endregion

            #region Fatura Stok Bilgiler Geliyor

            // The line grid is filled from the static DSFatIsl that was assigned at the top of
            // this method.
            dgvSatisUrunDoldur();

            // The taxpayer check on SatisYapfrm is started only after the header and the lines are
            // in place.
            sy.ThreadMukellefKontrolu();

            #endregion
        }
        /// <summary>
        /// Copies every DSFatIsl line into SatisYapfrm's dgvSatisUrun. Columns 0 to 13 are filled
        /// by position and the rest by column name. Blank fields are first replaced in DSFatIsl
        /// with defaults: "Kdv Haric", "Ötv Haric" and "Öiv Haric" for the inclusion flags, an
        /// empty string for stokOzelKod1–4 and resimYolu, and "0" for the rest.
        /// </summary>
        public static void dgvSatisUrunDoldur()
        {
            DataGridView dgv = new DataGridView();
            dgv = (DataGridView)Application.OpenForms["SatisYapfrm"].Controls["dgvSatisUrun"];

            for (int a = 0; a < DSFatIsl.Tables[0].Rows.Count; a++)
            {
                // Rows.Add returns the index of the new grid row. That index is stored in a and
                // then used for both the grid row and the DSFatIsl row.
                a = dgv.Rows.Add();
                dgv.Rows[a].Cells[0].Value = DSFatIsl.Tables[0].Rows[a]["AD"].ToString();
                dgv.Rows[a].Cells[1].Value = DSFatIsl.Tables[0].Rows[a]["MIKTAR"].ToString();
                dgv.Rows[a].Cells[2].Value = DSFatIsl.Tables[0].Rows[a]["BRFIYAT"].ToString();
                dgv.Rows[a].Cells[3].Value = DSFatIsl.Tables[0].Rows[a]["kdv_oran"].ToString();
                dgv.Rows[a].Cells[4].Value = DSFatIsl.Tables[0].Rows[a]["TOPFIYAT"].ToString();
                dgv.Rows[a].Cells[5].Value = DSFatIsl.Tables[0].Rows[a]["iskonto_oran"].ToString();
                dgv.Rows[a].Cells[6].Value = DSFatIsl.Tables[0].Rows[a]["iskonto_tutar"].ToString();
                dgv.Rows[a].Cells[7].Value = DSFatIsl.Tables[0].Rows[a]["gtopfiyat"].ToString();
                dgv.Rows[a].Cells[8].Value = DSFatIsl.Tables[0].Rows[a]["BARKOD"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["kdv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["kdv_dahil"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["kdv_dahil"] = "Kdv Haric"; }
                dgv.Rows[a].Cells[9].Value = DSFatIsl.Tables[0].Rows[a]["kdv_dahil"].ToString();
                dgv.Rows[a].Cells[10].Value = DSFatIsl.Tables[0].Rows[a]["maliyet"].ToString();
                dgv.Rows[a].Cells[11].Value = DSFatIsl.Tables[0].Rows[a]["URUN_KODU"].ToString();
                dgv.Rows[a].Cells[12].Value = DSFatIsl.Tables[0].Rows[a]["STOK_ID"].ToString();
                dgv.Rows[a].Cells[13].Value = DSFatIsl.Tables[0].Rows[a]["birim"].ToString();

                if (DSFatIsl.Tables[0].Rows[a]["otv_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["otv_oran"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["otv_oran"] = "0"; }
                dgv.Rows[a].Cells["Otv"].Value = DSFatIsl.Tables[0].Rows[a]["otv_oran"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["otv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["otv_dahil"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["otv_dahil"] = "Ötv Haric"; }
                dgv.Rows[a].Cells["OtvDurumu"].Value = DSFatIsl.Tables[0].Rows[a]["otv_dahil"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["otv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["otv_tutar"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["otv_tutar"] = "0"; }
                dgv.Rows[a].Cells["OtvToplam"].Value = DSFatIsl.Tables[0].Rows[a]["otv_tutar"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["kdv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["kdv_tutar"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["kdv_tutar"] = "0"; }
                dgv.Rows[a].Cells["KdvToplam"].Value = DSFatIsl.Tables[0].Rows[a]["kdv_tutar"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["otv_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["otv_kodu"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["otv_kodu"] = "0"; }
                dgv.Rows[a].Cells["OtvKodu"].Value = DSFatIsl.Tables[0].Rows[a]["otv_kodu"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["otv_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["otv_adi"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["otv_adi"] = "0"; }
                dgv.Rows[a].Cells["OtvAdi"].Value = DSFatIsl.Tables[0].Rows[a]["otv_adi"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["tevkifat_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["tevkifat_oran"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["tevkifat_oran"] = "0"; }
                dgv.Rows[a].Cells["TevkifatOrani"].Value = DSFatIsl.Tables[0].Rows[a]["tevkifat_oran"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["tevkifat_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["tevkifat_kodu"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["tevkifat_kodu"] = "0"; }
                dgv.Rows[a].Cells["TevkifatKodu"].Value = DSFatIsl.Tables[0].Rows[a]["tevkifat_kodu"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["tevkifat_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["tevkifat_adi"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["tevkifat_adi"] = "0"; }
                dgv.Rows[a].Cells["TevkifatAdi"].Value = DSFatIsl.Tables[0].Rows[a]["tevkifat_adi"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["tevkifat_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["tevkifat_tutar"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["tevkifat_tutar"] = "0"; }
                dgv.Rows[a].Cells["TevkifatToplam"].Value = DSFatIsl.Tables[0].Rows[a]["tevkifat_tutar"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["kdv_muafiyet_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["kdv_muafiyet_adi"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["kdv_muafiyet_adi"] = "0"; }
                dgv.Rows[a].Cells["KdvMuafiyetAdi"].Value = DSFatIsl.Tables[0].Rows[a]["kdv_muafiyet_adi"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["kdv_muafiyet_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["kdv_muafiyet_kodu"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["kdv_muafiyet_kodu"] = "0"; }
                dgv.Rows[a].Cells["KdvMuafiyetKodu"].Value = DSFatIsl.Tables[0].Rows[a]["kdv_muafiyet_kodu"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["stokRafi"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["stokRafi"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["stokRafi"] = "0"; }
                dgv.Rows[a].Cells["StokRafi"].Value = DSFatIsl.Tables[0].Rows[a]["stokRafi"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["stokOzelKod1"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["stokOzelKod1"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["stokOzelKod1"] = ""; }
                dgv.Rows[a].Cells["stokOzelKod1"].Value = DSFatIsl.Tables[0].Rows[a]["stokOzelKod1"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["stokOzelKod2"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["stokOzelKod2"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["stokOzelKod2"] = ""; }
                dgv.Rows[a].Cells["stokOzelKod2"].Value = DSFatIsl.Tables[0].Rows[a]["stokOzelKod2"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["stokOzelKod3"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["stokOzelKod3"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["stokOzelKod3"] = ""; }
                dgv.Rows[a].Cells["stokOzelKod3"].Value = DSFatIsl.Tables[0].Rows[a]["stokOzelKod3"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["stokOzelKod4"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["stokOzelKod4"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["stokOzelKod4"] = ""; }
                dgv.Rows[a].Cells["stokOzelKod4"].Value = DSFatIsl.Tables[0].Rows[a]["stokOzelKod4"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["lot_id"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["lot_id"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["lot_id"] = "0"; }
                dgv.Rows[a].Cells["lot_id"].Value = DSFatIsl.Tables[0].Rows[a]["lot_id"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["resimYolu"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["resimYolu"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["resimYolu"] = ""; }
                dgv.Rows[a].Cells["resimYolu"].Value = DSFatIsl.Tables[0].Rows[a]["resimYolu"].ToString();
                // The unit purchase price is maliyet divided by MIKTAR. For example, 50 / 4 gives
                // 12.5. A MIKTAR of 0 gives infinity or NaN instead of an exception, and each row
                // overwrites the value, so the last line's price remains.
                VeriServisleri.satisYapUrun_AlisFiyati = Convert.ToDouble(DSFatIsl.Tables[0].Rows[a]["maliyet"].ToString()) / Convert.ToDouble(DSFatIsl.Tables[0].Rows[a]["MIKTAR"].ToString());
                // The depot name is looked up from stok_depo by the line's depo_id and written to
                // the form's single depot box. With several lines, the last line's depot is the
                // one shown.
                Application.OpenForms["SatisYapfrm"].Controls["groupBox1"].Controls["cbSatisDepo"].Text = VeriServisleri.IstenilenBilgiVer("stok_depo", "id", "depo", DSFatIsl.Tables[0].Rows[a]["depo_id"].ToString());

                if (DSFatIsl.Tables[0].Rows[a]["TeslimSartiAdi"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["TeslimSartiAdi"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["TeslimSartiAdi"] = "0"; }
                dgv.Rows[a].Cells["TeslimSartiAdi"].Value = DSFatIsl.Tables[0].Rows[a]["TeslimSartiAdi"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["TeslimSartiKodu"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["TeslimSartiKodu"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["TeslimSartiKodu"] = "0"; }
                dgv.Rows[a].Cells["TeslimSartiKodu"].Value = DSFatIsl.Tables[0].Rows[a]["TeslimSartiKodu"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["GonderilmeSekliAdi"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["GonderilmeSekliAdi"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["GonderilmeSekliAdi"] = "0"; }
                dgv.Rows[a].Cells["GonderilmeSekliAdi"].Value = DSFatIsl.Tables[0].Rows[a]["GonderilmeSekliAdi"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["GonderilmeSekliKodu"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["GonderilmeSekliKodu"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["GonderilmeSekliKodu"] = "0"; }
                dgv.Rows[a].Cells["GonderilmeSekliKodu"].Value = DSFatIsl.Tables[0].Rows[a]["GonderilmeSekliKodu"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["GtipNo"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["GtipNo"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["GtipNo"] = "0"; }
                dgv.Rows[a].Cells["GtipNo"].Value = DSFatIsl.Tables[0].Rows[a]["GtipNo"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["iskonto_oran2"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["iskonto_oran2"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["iskonto_oran2"] = "0"; }
                if (DSFatIsl.Tables[0].Rows[a]["iskonto_tutar2"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["iskonto_tutar2"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["iskonto_tutar2"] = "0"; }
                if (DSFatIsl.Tables[0].Rows[a]["iskonto_oran3"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["iskonto_oran3"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["iskonto_oran3"] = "0"; }
                if (DSFatIsl.Tables[0].Rows[a]["iskonto_tutar3"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["iskonto_tutar3"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["iskonto_tutar3"] = "0"; }
                //Otv
                if (DSFatIsl.Tables[0].Rows[a]["otv_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["otv_kodu"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["otv_kodu"] = "0"; }
                dgv.Rows[a].Cells["OtvKodu"].Value = DSFatIsl.Tables[0].Rows[a]["otv_kodu"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["otv_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["otv_adi"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["otv_adi"] = "0"; }
                dgv.Rows[a].Cells["OtvAdi"].Value = DSFatIsl.Tables[0].Rows[a]["otv_adi"].ToString();
                //Oiv
                if (DSFatIsl.Tables[0].Rows[a]["oiv_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["oiv_oran"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["oiv_oran"] = "0"; }
                dgv.Rows[a].Cells["Oiv"].Value = DSFatIsl.Tables[0].Rows[a]["oiv_oran"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["oiv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["oiv_dahil"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["oiv_dahil"] = "Öiv Haric"; }
                dgv.Rows[a].Cells["OivDurumu"].Value = DSFatIsl.Tables[0].Rows[a]["oiv_dahil"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["oiv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["oiv_tutar"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["oiv_tutar"] = "0"; }
                dgv.Rows[a].Cells["OivToplam"].Value = DSFatIsl.Tables[0].Rows[a]["oiv_tutar"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["oiv_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["oiv_kodu"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["oiv_kodu"] = "0"; }
                dgv.Rows[a].Cells["OivKodu"].Value = DSFatIsl.Tables[0].Rows[a]["oiv_kodu"].ToString();
                if (DSFatIsl.Tables[0].Rows[a]["oiv_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[a]["oiv_adi"].ToString() == "")
                { DSFatIsl.Tables[0].Rows[a]["oiv_adi"] = "0"; }
                dgv.Rows[a].Cells["OivAdi"].Value = DSFatIsl.Tables[0].Rows[a]["oiv_adi"].ToString();

                dgv.Rows[a].Cells["iskonto_oran2"].Value = DSFatIsl.Tables[0].Rows[a]["iskonto_oran2"].ToString();
                dgv.Rows[a].Cells["iskonto_tutar2"].Value = DSFatIsl.Tables[0].Rows[a]["iskonto_tutar2"].ToString();
                dgv.Rows[a].Cells["iskonto_oran3"].Value = DSFatIsl.Tables[0].Rows[a]["iskonto_oran3"].ToString();
                dgv.Rows[a].Cells["iskonto_tutar3"].Value = DSFatIsl.Tables[0].Rows[a]["iskonto_tutar3"].ToString();
                ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).txtBilgiGirisleri();
            }
        }
        /// <summary>
        /// Loads the selected receipt into SatisYapfrm as a new, unsaved receipt. It follows the
        /// same checks and queries as edit, but the FAT_ISL query has no order clause and the edit
        /// marker is empty.
        /// </summary>
        private void btnFaturaKopyala_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "MÜSTAHSİL İPTAL")
                {
                    MessageBox.Show("İptal müstahsilleri kopyalanamaz.", "Müstahsil Kopyalama İşlemi",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Application.OpenForms["SatisYapfrm"] == null)
                {
                    DialogResult cevap;
                    cevap = MessageBox.Show(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " kopyalamak istediğinizden emin misiniz?.", dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " Kopyala ",
                                         MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (cevap == DialogResult.OK)
                    {
                        string sqlsorguFat = "select * from FATURA where ID = " + VeriServisleri.fatura_id.ToString() + " and subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "'";
                        DSFatura = VeriServisleri.goster(sqlsorguFat);

                        string sqlsorgu = "select * from FAT_ISL where FAT_ID = " + VeriServisleri.fatura_id.ToString() + " and subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "'";
                        DSFatIsl = VeriServisleri.goster(sqlsorgu);
                        // An empty faturaduzeltmi makes the opened form a new receipt rather than
                        // an edit of the source.
                        FaturaSatisYapDoldur(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString(), "hayır", "hayır", "", DSFatura, DSFatIsl);
                        // The receipt number that FaturaSatisYapDoldur copied is cleared
                        // afterwards, so the copy does not reuse the source number.
                        Application.OpenForms["SatisYapfrm"].Controls["tcEkAlanlar"].Controls["tabPage4"].Controls["txtFaturaNo"].Text = "";
                    }
                }
                else
                {
                    MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra kopyalama işlemini kullanabilirsiniz.", "Kopalama işlemi kullanamazsınız.",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(hata.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Deletes a receipt that has no e-müstahsil number, after confirmation. A receipt with an
        /// eFaturaNo is refused with a message.
        /// </summary>
        private void btnFaturaSil_Click(object sender, EventArgs e)
        {
            try
            {
                // A DBNull cell's ToString is empty, so rows that never went to the service pass
                // this test.
                if (dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == null || dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == "")
                {
                    DialogResult cevap;
                    cevap = MessageBox.Show("Müstahsil silmek istediğinizden emin misiniz?. Müstahsil ile ilgili tüm işlemler de silinecektir.", "Müstahsil Silme İşlemi",
                                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (cevap == DialogResult.OK)
                    {
                        // A fatura_id of 0 means no row has been entered, so only the grid is
                        // refreshed.
                        if (VeriServisleri.fatura_id != 0)
                        {
                            VeriServisleri.faturaSil(VeriServisleri.fatura_id, dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString());
                            Bildirimfrm.Goster("Müstahsil silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        }
                        DgvGuncelle();
                    }

                    // otomatik ana form güncelleme
                    AnaForm frm = (AnaForm)Application.OpenForms["AnaForm"];
                    // The AnaForm summary is refreshed whether the user confirmed or cancelled,
                    // because this call sits outside the OK branch.
                    frm.GenelAnalizBilgiGoster();
                }
                else
                {
                    MessageBox.Show("E-Fatura bu bölümden silinemez.", "Müstahsil Silme İşlemi",
                                           MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(hata.HataCek(logNesnesi).Message);
            }
        }
        /// <summary>
        /// Reloads the newest receipts of the user's branch, without search filters.
        /// </summary>
        public void DgvGuncelle()
        {
            try
            {
                int ilkAcilisFatura = 100;
                // The row limit comes from the general setting FaturafrmdgvFaturalarIlkAcilisLimit
                // and replaces the default of 100.
                ilkAcilisFatura = Convert.ToInt32(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarIlkAcilisLimit"));
                DataSet ds = new DataSet();
                // With FaturaTarihGoreSirala, rows are sorted by receipt date and then ID, newest
                // first. Otherwise they are sorted by ID alone, newest first.
                if (Properties.Settings.Default.FaturaTarihGoreSirala)
                    ds = VeriServisleri.goster("select * from FATURA where subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "' and FATURA_TURU like '%MÜSTAHSİL%' order by FAT_TARIH desc,ID desc LIMIT " + ilkAcilisFatura.ToString());
                else
                    ds = VeriServisleri.goster("select * from FATURA where subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "' and FATURA_TURU like '%MÜSTAHSİL%' order by ID desc LIMIT " + ilkAcilisFatura.ToString());
                dgvFaturalar.DataSource = ds.Tables["tablo"];
                lblFaturaSayisi.Text = ds.Tables[0].Rows.Count.ToString();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(hata.HataCek(logNesnesi).Message);
            }
        }
        /// <summary>
        /// Cancels a receipt locally. Its bank, customer, cash and stock movements are deleted, and
        /// the FATURA row is kept with its type changed to "MÜSTAHSİL İPTAL". A receipt that has an
        /// eFaturaNo is sent to the e-müstahsil cancel button instead.
        /// </summary>
        private void btnFaturaIptalEt_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == null || dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == "") //e-Fatura durumunda buton kullanılmayacak
                {
                    DialogResult cevap;
                    cevap = MessageBox.Show("Müstahsil iptal etmek istediğinizden emin misiniz?. Müstahsiller haricinde ilgili tüm işlemler de silinecektir.", "Müstahsil İptal İşlemi",
                                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (cevap == DialogResult.OK)
                    {
                        // The four deletes and the type update are separate calls that run in this
                        // order. banka_isl and kasalar_isl are matched on a quoted ID, while
                        // cari_isl and stok_isl are matched on a bare number.
                        string sqlsorgu = "delete from banka_isl where fat_id = '" + VeriServisleri.fatura_id.ToString() + "'";
                        VeriServisleri.calistir(sqlsorgu);

                        sqlsorgu = "delete from cari_isl where fat_id = " + VeriServisleri.fatura_id.ToString();
                        VeriServisleri.calistir(sqlsorgu);

                        sqlsorgu = "delete from kasalar_isl where fatura_id = '" + VeriServisleri.fatura_id.ToString() + "'";
                        VeriServisleri.calistir(sqlsorgu);

                        sqlsorgu = "delete from stok_isl where fat_id = " + VeriServisleri.fatura_id.ToString();
                        VeriServisleri.calistir(sqlsorgu);

                        // The renamed type still contains "MÜSTAHSİL", so the row stays in the
                        // LIKE-filtered list. Edit and copy refuse it by this exact name.
                        sqlsorgu = "update FATURA set FATURA_TURU = 'MÜSTAHSİL İPTAL' where ID = " + VeriServisleri.fatura_id.ToString();
                        VeriServisleri.calistir(sqlsorgu);

                        Bildirimfrm.Goster("Müstahsil iptal etme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        DgvGuncelle();
                    }

                    // otomatik ana form güncelleme
                    AnaForm frm = (AnaForm)Application.OpenForms["AnaForm"];
                    frm.GenelAnalizBilgiGoster();
                }
                else
                {
                    // For e-müstahsil receipts the cancel is done by btnIptalEt_Click, which talks
                    // to the service.
                    btnIptalEt.PerformClick();
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(hata.HataCek(logNesnesi).Message);
            }
        }
        #endregion
        #region Form ve Datagridview
        /// <summary>
        /// Loads the list and then shapes the grid. All columns are hidden, a fixed set is shown
        /// again, optional and e-müstahsil columns are added or revealed, and headers, formats and
        /// alignment are applied. Permissions are applied last.
        /// </summary>
        private void Mustahsilfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The free edition loads its form restrictions and shows a warning, and then the
                // rest of the setup still runs.
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                {
                    VeriServisleri.LoadFormU(this);
                    Bildirimfrm.Goster("Müstahsil bölümünü kullanabilmeniz için lütfen lisanslı sürüme geçiniz.", Bildirimfrm.BildirimTip.Uyari, 5000);
                }
                DgvGuncelle();

                // Everything is hidden first, so any new column in FATURA stays invisible unless
                // it is added to gorunenSutunlar.
                for (int i = 0; i < dgvFaturalar.Columns.Count; i++)
                {
                    dgvFaturalar.Columns[i].Visible = false;
                }
                string[] gorunenSutunlar = { "UNVAN", "FAT_TARIH", "SAAT", "TOPLAM", "GTOPLAM", "odeme_sekli", "FATURA_TURU", "EVRAK_NO", "aciklama" };
                for (int i = 0; i < gorunenSutunlar.Length; i++)
                {
                    if (dgvFaturalar.Columns.Contains(gorunenSutunlar[i]))
                        dgvFaturalar.Columns[gorunenSutunlar[i]].Visible = true;
                }
                // The user and branch columns are shown only when the KullaniciDetay setting is
                // on.
                dgvFaturalar.Columns["kullaniciAdi"].Visible = Properties.Settings.Default.KullaniciDetay;
                dgvFaturalar.Columns["subeAdi"].Visible = Properties.Settings.Default.KullaniciDetay;
                dgvFaturalar.RowHeadersVisible = false;

                // With TopluIrsaliye on, an editable checkbox column "Sec" is added once as the
                // first displayed column, and the IrsaliyeFaturalandi flag is shown.
                if (Properties.Settings.Default.TopluIrsaliye)
                {
                    if (dgvFaturalar.Columns["Sec"] == null)
                        dgvFaturalar.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
                    dgvFaturalar.Columns["Sec"].Width = 25;
                    dgvFaturalar.Columns["Sec"].DisplayIndex = 0;
                    dgvFaturalar.Columns["Sec"].ReadOnly = false;
                    dgvFaturalar.Columns["IrsaliyeFaturalandi"].Visible = true;
                }

                // e-invoice columns are hidden by default. Only the status column can be turned
                // back on, and only under the condition below.
                dgvFaturalar.Columns["eFaturaNo"].Visible = false;
                dgvFaturalar.Columns["eFaturaSenaryoTipi"].Visible = false;
                dgvFaturalar.Columns["eFaturaTipi"].Visible = false;
                dgvFaturalar.Columns["eFaturaDurum"].Visible = false;
                dgvFaturalar.Columns["eFaturaMailGonderildiMi"].Visible = false;
                dgvFaturalar.Columns["eFaturaSenaryo"].Visible = false;

                // The status column and the e-müstahsil button group appear only when e-invoicing
                // is enabled and an EMustahsil integration entry exists in EFaturaAyariDic.
                if (Properties.Settings.Default.eFaturaAktif && VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EMustahsil))
                {
                    dgvFaturalar.Columns["eFaturaDurum"].Visible = true;
                    dgvFaturalar.Columns["eFaturaDurum"].HeaderText = "DURUM";
                    // Giving both columns the last display index moves the user and branch columns
                    // behind the status column.
                    dgvFaturalar.Columns["kullaniciAdi"].DisplayIndex = dgvFaturalar.Columns.Count - 1;
                    dgvFaturalar.Columns["subeAdi"].DisplayIndex = dgvFaturalar.Columns.Count - 1;
                    grbEMustahsilIslem.Visible = true;
                }

                dgvHucreBoyutlandir();

                dgvFaturalar.Columns["UNVAN"].HeaderText = "ÜNVAN";
                dgvFaturalar.Columns["FAT_TARIH"].HeaderText = "TARIH";
                dgvFaturalar.Columns["TOPLAM"].HeaderText = "ARA TOPLAM";
                dgvFaturalar.Columns["GTOPLAM"].HeaderText = "GENEL TOPLAM";
                dgvFaturalar.Columns["odeme_sekli"].HeaderText = "ÖDEME ŞEKLİ";
                dgvFaturalar.Columns["EVRAK_NO"].HeaderText = "FATURA NO";
                dgvFaturalar.Columns["aciklama"].HeaderText = "AÇIKLAMA";
                dgvFaturalar.Columns["subeAdi"].HeaderText = "ŞUBE ADI";
                dgvFaturalar.Columns["kullaniciAdi"].HeaderText = "KULLANICI ADI";
                dgvFaturalar.Columns["FATURA_TURU"].HeaderText = "FATURA TÜRÜ";

                // The "N" format displays the totals with thousands separators and two decimals in
                // the current culture.
                dgvFaturalar.Columns["TOPLAM"].DefaultCellStyle.Format = "N";
                dgvFaturalar.Columns["GTOPLAM"].DefaultCellStyle.Format = "N";

                dgvFaturalar.Columns["FAT_TARIH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvFaturalar.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvFaturalar.Columns["GTOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvFaturalar.Columns["EVRAK_NO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

                // The size handler is run once by hand so that its setting-dependent layout also
                // applies at load.
                dgvFaturalar_SizeChanged(sender, e);
                // Permissions run after all visibility changes, so their results are not
                // overwritten by the code above.
                VeriServisleri.FormYetkilendirme(this);
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(hata.HataCek(logNesnesi).Message);
            }
        }

        private void dgvFaturalar_SizeChanged(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.FormGenislet)
            {
            }
        }

        /// <summary>
        /// On a right click over a data cell, that row is made current and the context menu opens
        /// at the pointer. Header clicks (index -1) are ignored.
        /// </summary>
        private void dgvFaturalar_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex != -1) && (!(e.ColumnIndex == -1))) //cell seçili durumda ve boş değilse.. sütun adlarını göstermek için
            {
                //Sadece sağ tuşu popup menü göster
                if (e.Button == MouseButtons.Right) //SAĞ TIK TUŞU BUTTONU
                {
                    // Setting CurrentCell moves the current row, which raises RowEnter. The shared
                    // fatura_id and satirNo therefore refer to the clicked row before the menu
                    // shows.
                    DataGridViewRow dgvr = (sender as DataGridView).Rows[e.RowIndex];
                    if (!dgvr.Selected)
                        dgvFaturalar.CurrentCell = dgvr.Cells[e.ColumnIndex]; //dgv de sağ tıklamada popmenu için
                    // Cursor.Position is in screen coordinates. PointToClient converts it to grid
                    // coordinates, which is what ContextMenuStrip.Show(control, point) expects.
                    Point Konum = dgvFaturalar.PointToClient(Cursor.Position); //contextmenu dgvnin tam bulunduğu yerden açılmasını gösterir.
                    contextMenuStrip1.Show(dgvFaturalar, Konum);
                }
            }
        }

        /// <summary>
        /// Publishes the entered row to the rest of the program through VeriServisleri fields and
        /// updates satirNo. If any cell read or conversion fails, the error is shown and satirNo
        /// keeps the previous row.
        /// </summary>
        private void dgvFaturalar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // ID and CARI_ID must convert to integers. A blank cell throws a FormatException
                // and lands in the catch.
                VeriServisleri.fatura_id = Convert.ToInt32(dgvFaturalar.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                VeriServisleri.faturaTuru = dgvFaturalar.Rows[e.RowIndex].Cells["FATURA_TURU"].Value.ToString();
                VeriServisleri.fatura_cari_id = Convert.ToInt32(dgvFaturalar.Rows[e.RowIndex].Cells["CARI_ID"].Value.ToString());
                VeriServisleri.fatura_EvrakNo = dgvFaturalar.Rows[e.RowIndex].Cells["EVRAK_NO"].Value.ToString();
                VeriServisleri.fatura_ResimYolu = dgvFaturalar.Rows[e.RowIndex].Cells["faturaResimYolu"].Value.ToString();
                // The grand total is stored in both the dollar and the euro amount-in-words
                // fields.
                VeriServisleri.dolarTLYaziIle = dgvFaturalar.Rows[e.RowIndex].Cells["GTOPLAM"].Value.ToString();
                VeriServisleri.euroTLYaziIle = dgvFaturalar.Rows[e.RowIndex].Cells["GTOPLAM"].Value.ToString();

                // IrsaliyeFaturalandi is read as text. "True" gives 1, "False" gives 0, any other
                // text is converted as a number (for example "3" gives 3), and blank gives 0.
                if (!string.IsNullOrEmpty(dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString()) && dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() != "")
                {
                    if (dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() == "True") //true fatura tablosunda id'ye kaydediliyor
                        VeriServisleri.fatura_faturalandimi_id = 1;
                    else if (dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() == "False") //false fatura tablosunda id'ye kaydediliyor
                        VeriServisleri.fatura_faturalandimi_id = 0;
                    else if (dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() != "False" || dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() != "True") //false fatura tablosunda id'ye kaydediliyor
                        VeriServisleri.fatura_faturalandimi_id = Convert.ToInt32(dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString());
                }
                else VeriServisleri.fatura_faturalandimi_id = 0;
                // A flag value of exactly 1 disables editing. Mustahsilfrm_KeyDown uses
                // PerformClick, which does nothing on a disabled button, so F3 is blocked too.
                if (VeriServisleri.fatura_faturalandimi_id == 1) //Düzeltme iptal işlemleri buton düzenlemeleri
                {
                    btnFaturaDuzelt.Enabled = false;
                }
                else
                {
                    btnFaturaDuzelt.Enabled = true;
                }

                satirNo = e.RowIndex;
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(hata.HataCek(logNesnesi).Message);
            }
        }
        /// <summary>
        /// Prints the selected receipt. Non-electronic scenarios go through the local report, and
        /// others open the PDF from the e-müstahsil service. Errors are shown with the
        /// "Premium:F1001" prefix.
        /// </summary>
        private void btnMustahsilBas_Click(object sender, EventArgs e)
        {
            try
            {
                // An eFaturaSenaryo of "Normal" or blank means a locally printed receipt.
                if (dgvFaturalar.Rows[satirNo].Cells["eFaturaSenaryo"].Value.ToString() == "Normal" || dgvFaturalar.Rows[satirNo].Cells["eFaturaSenaryo"].Value.ToString() == "")
                {
                    // The customer balance is recalculated before the report is built, and
                    // DizaynMi "Hayir" requests printing rather than the designer.
                    VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);
                    RaporServisleri.DizaynMi = "Hayir";
                    RaporServisleri.Mustahsil(VeriServisleri.fatura_id, "TL", "", 1);
                }
                else
                {
                    // e-müstahsil
                    EMustahsilYazdir(dgvFaturalar.CurrentRow.Cells["eFaturaNo"].Value.ToString());
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show("Premium:F1001 " + hata.HataCek(logNesnesi).ToString());
            }
        }

        /// <summary>
        /// Downloads a receipt PDF from the service into a hidden temp folder and opens it. The
        /// returned path is the intended file location and is returned even when the service
        /// reports failure. For example, eFaturaID "123" gives "%TEMP%\ElnovanEMustahsil\123.pdf".
        /// </summary>
        public string EMustahsilYazdir(string eFaturaID)
        {
            // GetTempPath already ends with a directory separator, so plain concatenation forms a
            // valid path.
            string tempYol = Path.GetTempPath() + "ElnovanEMustahsil";
            string eFaturaYol = tempYol + "\\" + eFaturaID + ".pdf";
            #region temp klasörü hazırlama
            try
            {
                // The folder is created hidden on first use.
                if (!Directory.Exists(tempYol))
                {
                    DirectoryInfo di = Directory.CreateDirectory(tempYol);
                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
                else
                {
                    // On later calls, the folder's read-only flag is cleared and the folder is
                    // deleted with its contents and then recreated. As a result, only the most
                    // recent PDF remains. Any error during this step is swallowed and the download
                    // is still attempted.
                    DirectoryInfo di = new DirectoryInfo(tempYol);
                    di.Attributes &= ~FileAttributes.ReadOnly;
                    di.Delete(true);
                    DirectoryInfo di2 = Directory.CreateDirectory(tempYol);
                    di2.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
            }
            catch (Exception)
            {
            }
            #endregion
            Csharp_Elnovan_Muhasebe.EMustahsilApiWS.ElnovanEmustahsilApi eApi = CreateElnovanApiClient();
            SonucOfProducerReceiptData sonuc = eApi.EmustahsilPDF(eFaturaID);

            // On success the returned bytes are written and flushed, the stream is closed by the
            // using block, and then the file is opened. On failure only the service message is
            // shown.
            if (sonuc.basariliMi)
            {
                using (FileStream stream = File.Create(eFaturaYol))
                {
                    stream.Write(sonuc.Tveri.FileData, 0, sonuc.Tveri.FileData.Length);
                    stream.Flush();
                }
                VeriServisleri.DosyaAc(eFaturaYol);
            }
            else
            {
                MessageBox.Show(sonuc.mesaj);
            }

            return eFaturaYol;
        }

        /// <summary>
        /// Prints a sales receipt for the entered row on the printer named in the
        /// TanimlananMakbuzYazici setting, after refreshing the customer balance.
        /// </summary>
        private void btnMakbuzBas_Click(object sender, EventArgs e)
        {
            VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.SatisMakbuzu(VeriServisleri.fatura_id, Properties.Settings.Default.TanimlananMakbuzYazici, 1);
        }
        /// <summary>
        /// Opens RaporTarihSec preset for producer receipts. If it is already open, it is just
        /// brought forward.
        /// </summary>
        private void btnRaporAl_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["RaporTarihSec"] == null)
                {
                    // The search fragments are joined in a fixed order and handed to the report,
                    // which applies them to the FATURA table named in RaporSubeHangiTablo.
                    VeriServisleri.aramaBilgisiAktarici = araUnvan + araTarih + araGenelToplam + araOdemeSekli + araFaturaTuru + araEvrakNo + araAciklama;
                    VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;

                    VeriServisleri.RaporSubeHangiTablo = "FATURA";

                    RaporServisleri.RaporTuru = "FaturaRapor";
                    RaporServisleri.DizaynMi = "Hayir";

                    // The report form is shown before its controls are changed, because the
                    // OpenForms lookups that follow need the form to be shown. Its sort list is
                    // then replaced with two options, and the first one is selected.
                    RaporTarihSec rts = new RaporTarihSec();
                    rts.Show();

                    rts.cbFaturaTuru.Text = "MÜSTAHSİL";
                    Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Text = "Fatura Türü";
                    Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                    Application.OpenForms["RaporTarihSec"].Controls["cbFaturaTuru"].Visible = true;
                    ComboBox coms = new ComboBox();
                    coms = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"];
                    coms.Items.Clear();
                    coms.Items.Add("Fatura Unvanına Göre");
                    coms.Items.Add("Fatura Tarihine Göre");
                    coms.SelectedIndex = 0;
                    rts.BringToFront();
                }
                else
                {
                    Application.OpenForms["RaporTarihSec"].Show();
                    Application.OpenForms["RaporTarihSec"].BringToFront();
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(hata.HataCek(logNesnesi).Message);
            }
        }
        #endregion
        #region Filtreleme
        private void txtBasitArama_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equal to Keys.Return matches only Enter with no modifier. Shift+Enter or
            // Ctrl+Enter does not search.
            if (e.KeyData == Keys.Return)
            {
                dgvFaturaArama(true);
            }
        }

        private void txtAraFaturaKdv_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by all eight hidden txtAra boxes. Enter runs the column-filter search.
            if (e.KeyData == Keys.Return)
            {
                dgvFaturaArama();
            }
        }
        #endregion

        /// <summary>
        /// Brings local status in line with the service for submitted receipts. It collects
        /// eFaturaNo values of plain MÜSTAHSİL rows in the branch whose status is neither blank,
        /// draft nor signed, queries their current status in one call, writes the mapped labels
        /// back, and reruns the search.
        /// </summary>
        private void btnEMustahsilDurumSorgula_Click(object sender, EventArgs e)
        {
            #region Durumu Beklemedeki Müstahsilleri Getir
            List<string> onayBekleyenFaturalar = new List<string>();
            DataSet BeklemedekilerDS = new DataSet();
            // FATURA_TURU must equal MÜSTAHSİL exactly, so locally cancelled "MÜSTAHSİL İPTAL"
            // rows are skipped. The branch is also compared with = here, rather than LIKE.
            BeklemedekilerDS = VeriServisleri.goster("select * from FATURA where eFaturaDurum <> 'İmzalandı' and (EfaturaDurum <> '' and EfaturaDurum <> 'Taslak') and FATURA_TURU = 'MÜSTAHSİL' and subeAdi = '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "'", false);
            for (int i = 0; i < BeklemedekilerDS.Tables[0].Rows.Count; i++)
            {
                onayBekleyenFaturalar.Add(BeklemedekilerDS.Tables[0].Rows[i]["eFaturaNo"].ToString());
            }

            #endregion
            #region Müstahsil Durumları Güncelleme
            // With nothing pending, the service is not called and the grid is left as it is.
            if (onayBekleyenFaturalar.Count == 0)
            {
            }
            else
            {
                ElnovanEmustahsilApi emustahsilApi = CreateElnovanApiClient();
                SonucOfResponseOfListOfProducerReceiptStatusInfo sonuc = emustahsilApi.eMustahsilDurumSorgula(onayBekleyenFaturalar.ToArray());
                if (sonuc.basariliMi)
                {
                    foreach (EMustahsilApiWS.ProducerReceiptStatusInfo belgeDurum in sonuc.Tveri.Value)
                    {
                        // The dictionary indexer throws KeyNotFoundException for any status not
                        // listed in faturaDurum, and this handler has no catch.
                        var belgeEFaturaDurum = faturaDurum[belgeDurum.Status].ToString();
                        // Rows are matched by the service's DocumentId against eFaturaNo within
                        // the user's branch.
                        VeriServisleri.calistir("update FATURA set eFaturaDurum = '" + MySqlHelper.EscapeString(belgeEFaturaDurum) + "' where eFaturaNo = '" + MySqlHelper.EscapeString(Convert.ToString(belgeDurum.DocumentId)) + "' and subeAdi = '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "'");
                    }

                    // The grid is reloaded through the column-filter search so that it shows the
                    // new status labels.
                    dgvFaturaArama();
                }
            }
            #endregion
        }

        /// <summary>
        /// Submits the current row's draft e-müstahsil for approval. Only rows whose status is
        /// exactly "Taslak" are accepted.
        /// </summary>
        private void btnEMustahsilTaslakOnayGonder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvFaturalar.CurrentRow == null)
                {
                    return;
                }
                if (dgvFaturalar.CurrentRow.Cells["eFaturaDurum"].Value.ToString() != "Taslak")
                {
                    MessageBox.Show("Durumu 'Taslak' olmayan müstahsil belgeyi onaylayamazsınız.");
                    return;
                }

                ElnovanEmustahsilApi emustahsilApi = CreateElnovanApiClient();
                EMustahsilApiWS.Sonuc sonuc = emustahsilApi.eMustahsilTaslakOnayla(dgvFaturalar.CurrentRow.Cells["eFaturaNo"].Value.ToString());
                if (sonuc.basariliMi)
                {
                    // Only a veri of "True" counts as approved. The row is then set to "Kuyrukta"
                    // in the database and in the visible cell, so no reload is needed. A
                    // successful call with any other veri changes nothing and shows nothing.
                    if (sonuc.veri.ToString() == "True")
                    {
                        VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Kuyrukta' where eFaturaNo = '" + MySqlHelper.EscapeString(Convert.ToString(sonuc.efaturaNo)) + "' and subeAdi = '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "'");
                        MessageBox.Show("Müstahsil onaylama işlemi tamamlandı.\n Müstahsil No: " + sonuc.efaturaNo, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dgvFaturalar.CurrentRow.Cells["eFaturaDurum"].Value = "Kuyrukta";
                    }
                }
                else
                {
                    MessageBox.Show("Müstahsil onaylama işlemi başarısız oldu.\nHata: " + sonuc.mesaj + "\nMüstahsil No: " + sonuc.efaturaNo, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.HataCek(logNesnesi).Message);
            }
        }

        /// <summary>
        /// Cancels the current row's e-müstahsil at the service, using the draft cancel for
        /// "Taslak" rows and the regular cancel for all others. On success the local status becomes
        /// "e-MM İptal".
        /// </summary>
        private void btnIptalEt_Click(object sender, EventArgs e)
        {
            Csharp_Elnovan_Muhasebe.EMustahsilApiWS.Sonuc bilSonuc = new EMustahsilApiWS.Sonuc() { basariliMi = false };
            ElnovanEmustahsilApi emustahsilApi = CreateElnovanApiClient();
            if (dgvFaturalar.CurrentRow.Cells["eFaturaDurum"].Value.ToString() == "Taslak")
            {
                bilSonuc = emustahsilApi.eMustahsilTaslakIptalEt(dgvFaturalar.CurrentRow.Cells["eFaturaNo"].Value.ToString());
            }
            else
            {
                bilSonuc = emustahsilApi.eMustahsilIptalEt(dgvFaturalar.CurrentRow.Cells["eFaturaNo"].Value.ToString());
            }

            // A service reply saying the receipt is already cancelled is treated as success, so
            // the local status can still be brought to "e-MM İptal".
            if (bilSonuc.basariliMi || bilSonuc.mesaj.ToString().Contains("Makbuz zaten iptal edilmiş"))
            {
                if (bilSonuc.veri.ToString() == "True" || bilSonuc.mesaj.ToString().Contains("Makbuz zaten iptal edilmiş"))
                {
                    // The row to update is chosen by the efaturaNo in the service reply, not by
                    // the grid row. The visible cell is then updated directly.
                    VeriServisleri.calistir("update FATURA set eFaturaDurum = 'e-MM İptal' where eFaturaNo = '" + MySqlHelper.EscapeString(Convert.ToString(bilSonuc.efaturaNo)) + "' and subeAdi = '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi) + "'");
                    MessageBox.Show("Müstahsil iptal işlemi tamamlandı.\n Müstahsil No: " + bilSonuc.efaturaNo);
                    dgvFaturalar.CurrentRow.Cells["eFaturaDurum"].Value = "e-MM İptal";
                }
            }
            else
            {
                MessageBox.Show("Müstahsil iptal işlemi başarısız oldu.\n Müstahsil No: " + bilSonuc.efaturaNo);
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form receives these keys before the
        /// focused control. F1 creates, F3 edits, F7 copies, F4 and F5 print and F6 reports.
        /// PerformClick keeps each button's enabled state and click logic.
        /// </summary>
        private void Mustahsilfrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnYeniMustahsil.PerformClick();
                    break;
                case Keys.F3:
                    btnFaturaDuzelt.PerformClick();
                    break;
                case Keys.F7:
                    btnFaturaKopyala.PerformClick();
                    break;
                case Keys.F4:
                    btnMustahsilBas.PerformClick();
                    break;
                case Keys.F5:
                    btnMakbuzBas.PerformClick();
                    break;
                case Keys.F6:
                    btnRaporAl.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Builds a new service client on every call. The header, authentication and user data come
        /// from VeriServisleri as e-invoice service types and are converted to their e-müstahsil
        /// counterparts by EnumCeviri.NesneDonustur.
        /// </summary>
        public static ElnovanEmustahsilApi CreateElnovanApiClient()
        {
            EMustahsilApiWS.AutHeader autHeader = EnumCeviri.NesneDonustur<EMustahsilApiWS.AutHeader, EFaturaApiWS.AutHeader>(VeriServisleri.AutHeaderDondur());
            // Authentication is taken from the EFatura integration entry, while the user details
            // below come from the EMustahsil entry.
            EMustahsilApiWS.Authentication authentication = EnumCeviri.NesneDonustur<EMustahsilApiWS.Authentication, EFaturaApiWS.Authentication>(VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EFatura));
            ElnovanEmustahsilApi emustahsilApi = new ElnovanEmustahsilApi();
            emustahsilApi.AutHeaderValue = autHeader;
            emustahsilApi.AuthenticationValue = authentication;
            emustahsilApi.KullaniciBilgileriValue = EnumCeviri.NesneDonustur<EMustahsilApiWS.KullaniciBilgileri, EFaturaApiWS.KullaniciBilgileri>(VeriServisleri.kullaniciBilgileriDondur(VeriServisleri.EntegrasyonTur.EMustahsil));

            return emustahsilApi;
        }

        private void dgvFaturalar_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifiers, so Enter with Shift or Ctrl also searches from the grid's
            // filter boxes.
            if (e.KeyCode == Keys.Enter)
            {
                dgvFaturaArama();
            }
        }

        private void dgvFaturalar_TarihKutulariValueChanged(object sender, EventArgs e)
        {
            // Every change to a grid date box reruns the search at once, so the date clause
            // follows each edit of either bound.
            dgvFaturaArama();
        }

        /// <summary>
        /// Opens the producer-receipt settings form as a separate, non-modal window on each click.
        /// </summary>
        private void btnAyarlar_Click(object sender, EventArgs e)
        {
            MustahsilAyarfrm mAyar = new MustahsilAyarfrm();
            mAyar.Show();
        }

        /// <summary>
        /// Releases designer components held in components, for example contextMenuStrip1, and then
        /// disposes the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls and wires their events. btnCikis is the form's
        /// CancelButton, so Escape closes the form. The txtAra boxes and the e-müstahsil group
        /// start hidden, and Mustahsilfrm_Load reveals the group only when e-müstahsil is
        /// configured. The grid is read-only, single-select and full-row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewRow dataGridViewRow1 = new DataGridViewRow();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Mustahsilfrm));
            this.evrağıGösterToolStripMenuItem = new ToolStripMenuItem();
            this.gbYazdir = new GroupBox();
            this.btnMustahsilBas = new Button();
            this.btnMakbuzBas = new Button();
            this.btnRaporAl = new Button();
            this.txtBasitArama = new TextBox();
            this.label19 = new Label();
            this.txtAraFaturaKdv = new TextBox();
            this.txtAraFaturaAraToplam = new TextBox();
            this.evrağıSilToolStripMenuItem = new ToolStripMenuItem();
            this.bilgiFişiBasToolStripMenuItem = new ToolStripMenuItem();
            this.txtAraFaturaTuru = new TextBox();
            this.txtAraFaturaAciklama = new TextBox();
            this.txtAraFaturaNo = new TextBox();
            this.txtAraFaturaOdemeSekli = new TextBox();
            this.txtAraFaturaGenelToplam = new TextBox();
            this.txtAraFaturaUnvan = new TextBox();
            this.txtAraFaturaTarih = new TextBox();
            this.btnFaturaKopyala = new Button();
            this.evrakYükleToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.btnFaturaIptalEt = new Button();
            this.lblFaturaSayisi = new Label();
            this.label2 = new Label();
            this.btnFaturaDuzelt = new Button();
            this.btnCikis = new Button();
            this.btnFaturaSil = new Button();
            this.btnYeniMustahsil = new Button();
            this.dgvFaturalar = new ucFiltreliDataGridView();
            this.grbEMustahsilIslem = new GroupBox();
            this.btnIptalEt = new Button();
            this.btnEMustahsilDurumSorgula = new Button();
            this.btnEMustahsilTaslakOnayGonder = new Button();
            this.btnAyarlar = new Button();
            this.gbYazdir.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgvFaturalar)).BeginInit();
            this.grbEMustahsilIslem.SuspendLayout();
            this.SuspendLayout();
            // 
            // evrağıGösterToolStripMenuItem
            // 
            this.evrağıGösterToolStripMenuItem.Name = "evrağıGösterToolStripMenuItem";
            this.evrağıGösterToolStripMenuItem.Size = new Size(143, 22);
            this.evrağıGösterToolStripMenuItem.Text = "Evrağı Göster";
            // 
            // gbYazdir
            // 
            this.gbYazdir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gbYazdir.Controls.Add(this.btnMustahsilBas);
            this.gbYazdir.Controls.Add(this.btnMakbuzBas);
            this.gbYazdir.Controls.Add(this.btnRaporAl);
            this.gbYazdir.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.gbYazdir.Location = new Point(832, 242);
            this.gbYazdir.Name = "gbYazdir";
            this.gbYazdir.Size = new Size(173, 103);
            this.gbYazdir.TabIndex = 6;
            this.gbYazdir.TabStop = false;
            this.gbYazdir.Text = "Yazdır";
            // 
            // btnMustahsilBas
            // 
            this.btnMustahsilBas.BackColor = Color.SteelBlue;
            this.btnMustahsilBas.FlatAppearance.BorderSize = 0;
            this.btnMustahsilBas.FlatStyle = FlatStyle.Flat;
            this.btnMustahsilBas.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.btnMustahsilBas.ForeColor = Color.White;
            this.btnMustahsilBas.Location = new Point(2, 20);
            this.btnMustahsilBas.Name = "btnMustahsilBas";
            this.btnMustahsilBas.Size = new Size(170, 35);
            this.btnMustahsilBas.TabIndex = 76;
            this.btnMustahsilBas.Text = "MÜSTAHSİL BAS (F4)";
            this.btnMustahsilBas.UseVisualStyleBackColor = false;
            this.btnMustahsilBas.Click += new EventHandler(this.btnMustahsilBas_Click);
            // 
            // btnMakbuzBas
            // 
            this.btnMakbuzBas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMakbuzBas.BackColor = Color.SteelBlue;
            this.btnMakbuzBas.FlatAppearance.BorderSize = 0;
            this.btnMakbuzBas.FlatStyle = FlatStyle.Flat;
            this.btnMakbuzBas.Font = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnMakbuzBas.ForeColor = Color.White;
            this.btnMakbuzBas.Location = new Point(1, 61);
            this.btnMakbuzBas.Name = "btnMakbuzBas";
            this.btnMakbuzBas.Size = new Size(84, 35);
            this.btnMakbuzBas.TabIndex = 4;
            this.btnMakbuzBas.Tag = "btnFaturafrmbtnMakbuzBas";
            this.btnMakbuzBas.Text = "MAKBUZ (F5)";
            this.btnMakbuzBas.UseVisualStyleBackColor = false;
            this.btnMakbuzBas.Click += new EventHandler(this.btnMakbuzBas_Click);
            // 
            // btnRaporAl
            // 
            this.btnRaporAl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRaporAl.BackColor = Color.SteelBlue;
            this.btnRaporAl.FlatAppearance.BorderSize = 0;
            this.btnRaporAl.FlatStyle = FlatStyle.Flat;
            this.btnRaporAl.Font = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporAl.ForeColor = Color.White;
            this.btnRaporAl.Location = new Point(88, 61);
            this.btnRaporAl.Name = "btnRaporAl";
            this.btnRaporAl.Size = new Size(84, 35);
            this.btnRaporAl.TabIndex = 5;
            this.btnRaporAl.Tag = "btnFaturafrmbtnRaporAl";
            this.btnRaporAl.Text = "RAPOR (F6)";
            this.btnRaporAl.UseVisualStyleBackColor = false;
            this.btnRaporAl.Click += new EventHandler(this.btnRaporAl_Click);
            // 
            // txtBasitArama
            // 
            this.txtBasitArama.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBasitArama.BackColor = Color.LemonChiffon;
            this.txtBasitArama.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.txtBasitArama.Location = new Point(105, 6);
            this.txtBasitArama.Name = "txtBasitArama";
            this.txtBasitArama.Size = new Size(703, 20);
            this.txtBasitArama.TabIndex = 0;
            this.txtBasitArama.KeyDown += new KeyEventHandler(this.txtBasitArama_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            this.label19.ImeMode = ImeMode.NoControl;
            this.label19.Location = new Point(2, 9);
            this.label19.Name = "label19";
            this.label19.Size = new Size(97, 13);
            this.label19.TabIndex = 93;
            this.label19.Tag = "lblCariHesaplarfrmlabel14";
            this.label19.Text = "Tüm Alanda Arama";
            // 
            // txtAraFaturaKdv
            // 
            this.txtAraFaturaKdv.BackColor = Color.LemonChiffon;
            this.txtAraFaturaKdv.Location = new Point(363, 30);
            this.txtAraFaturaKdv.Name = "txtAraFaturaKdv";
            this.txtAraFaturaKdv.Size = new Size(81, 20);
            this.txtAraFaturaKdv.TabIndex = 90;
            this.txtAraFaturaKdv.Visible = false;
            this.txtAraFaturaKdv.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // txtAraFaturaAraToplam
            // 
            this.txtAraFaturaAraToplam.BackColor = Color.LemonChiffon;
            this.txtAraFaturaAraToplam.Location = new Point(283, 30);
            this.txtAraFaturaAraToplam.Name = "txtAraFaturaAraToplam";
            this.txtAraFaturaAraToplam.Size = new Size(81, 20);
            this.txtAraFaturaAraToplam.TabIndex = 89;
            this.txtAraFaturaAraToplam.Visible = false;
            this.txtAraFaturaAraToplam.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // evrağıSilToolStripMenuItem
            // 
            this.evrağıSilToolStripMenuItem.Name = "evrağıSilToolStripMenuItem";
            this.evrağıSilToolStripMenuItem.Size = new Size(143, 22);
            this.evrağıSilToolStripMenuItem.Text = "Evrağı Sil";
            // 
            // bilgiFişiBasToolStripMenuItem
            // 
            this.bilgiFişiBasToolStripMenuItem.Name = "bilgiFişiBasToolStripMenuItem";
            this.bilgiFişiBasToolStripMenuItem.Size = new Size(143, 22);
            this.bilgiFişiBasToolStripMenuItem.Text = "Bilgi Fişi Bas";
            // 
            // txtAraFaturaTuru
            // 
            this.txtAraFaturaTuru.BackColor = Color.LemonChiffon;
            this.txtAraFaturaTuru.Location = new Point(588, 30);
            this.txtAraFaturaTuru.Name = "txtAraFaturaTuru";
            this.txtAraFaturaTuru.Size = new Size(100, 20);
            this.txtAraFaturaTuru.TabIndex = 88;
            this.txtAraFaturaTuru.Visible = false;
            this.txtAraFaturaTuru.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // txtAraFaturaAciklama
            // 
            this.txtAraFaturaAciklama.BackColor = Color.LemonChiffon;
            this.txtAraFaturaAciklama.Location = new Point(747, 30);
            this.txtAraFaturaAciklama.Name = "txtAraFaturaAciklama";
            this.txtAraFaturaAciklama.Size = new Size(61, 20);
            this.txtAraFaturaAciklama.TabIndex = 87;
            this.txtAraFaturaAciklama.Visible = false;
            this.txtAraFaturaAciklama.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // txtAraFaturaNo
            // 
            this.txtAraFaturaNo.BackColor = Color.LemonChiffon;
            this.txtAraFaturaNo.Location = new Point(683, 30);
            this.txtAraFaturaNo.Name = "txtAraFaturaNo";
            this.txtAraFaturaNo.Size = new Size(65, 20);
            this.txtAraFaturaNo.TabIndex = 86;
            this.txtAraFaturaNo.Visible = false;
            this.txtAraFaturaNo.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // txtAraFaturaOdemeSekli
            // 
            this.txtAraFaturaOdemeSekli.BackColor = Color.LemonChiffon;
            this.txtAraFaturaOdemeSekli.Location = new Point(523, 30);
            this.txtAraFaturaOdemeSekli.Name = "txtAraFaturaOdemeSekli";
            this.txtAraFaturaOdemeSekli.Size = new Size(66, 20);
            this.txtAraFaturaOdemeSekli.TabIndex = 85;
            this.txtAraFaturaOdemeSekli.Visible = false;
            this.txtAraFaturaOdemeSekli.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // txtAraFaturaGenelToplam
            // 
            this.txtAraFaturaGenelToplam.BackColor = Color.LemonChiffon;
            this.txtAraFaturaGenelToplam.Location = new Point(443, 30);
            this.txtAraFaturaGenelToplam.Name = "txtAraFaturaGenelToplam";
            this.txtAraFaturaGenelToplam.Size = new Size(81, 20);
            this.txtAraFaturaGenelToplam.TabIndex = 84;
            this.txtAraFaturaGenelToplam.Visible = false;
            this.txtAraFaturaGenelToplam.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // txtAraFaturaUnvan
            // 
            this.txtAraFaturaUnvan.BackColor = Color.LemonChiffon;
            this.txtAraFaturaUnvan.Location = new Point(5, 30);
            this.txtAraFaturaUnvan.Name = "txtAraFaturaUnvan";
            this.txtAraFaturaUnvan.Size = new Size(174, 20);
            this.txtAraFaturaUnvan.TabIndex = 83;
            this.txtAraFaturaUnvan.Visible = false;
            this.txtAraFaturaUnvan.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // txtAraFaturaTarih
            // 
            this.txtAraFaturaTarih.BackColor = Color.LemonChiffon;
            this.txtAraFaturaTarih.Location = new Point(178, 30);
            this.txtAraFaturaTarih.Name = "txtAraFaturaTarih";
            this.txtAraFaturaTarih.Size = new Size(106, 20);
            this.txtAraFaturaTarih.TabIndex = 82;
            this.txtAraFaturaTarih.Visible = false;
            this.txtAraFaturaTarih.KeyDown += new KeyEventHandler(this.txtAraFaturaKdv_KeyDown);
            // 
            // btnFaturaKopyala
            // 
            this.btnFaturaKopyala.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFaturaKopyala.BackColor = Color.SteelBlue;
            this.btnFaturaKopyala.FlatAppearance.BorderSize = 0;
            this.btnFaturaKopyala.FlatStyle = FlatStyle.Flat;
            this.btnFaturaKopyala.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.btnFaturaKopyala.ForeColor = Color.White;
            this.btnFaturaKopyala.Location = new Point(831, 119);
            this.btnFaturaKopyala.Name = "btnFaturaKopyala";
            this.btnFaturaKopyala.Size = new Size(176, 35);
            this.btnFaturaKopyala.TabIndex = 3;
            this.btnFaturaKopyala.Tag = "btnFaturafrmbtnFaturaKopyala";
            this.btnFaturaKopyala.Text = "MÜSTAHSİL KOPYALA (F7)";
            this.btnFaturaKopyala.UseVisualStyleBackColor = false;
            this.btnFaturaKopyala.Click += new EventHandler(this.btnFaturaKopyala_Click);
            // 
            // evrakYükleToolStripMenuItem
            // 
            this.evrakYükleToolStripMenuItem.Name = "evrakYükleToolStripMenuItem";
            this.evrakYükleToolStripMenuItem.Size = new Size(143, 22);
            this.evrakYükleToolStripMenuItem.Text = "Evrak Yükle";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.evrağıGösterToolStripMenuItem,
            this.evrakYükleToolStripMenuItem,
            this.evrağıSilToolStripMenuItem,
            this.bilgiFişiBasToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(144, 92);
            // 
            // btnFaturaIptalEt
            // 
            this.btnFaturaIptalEt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFaturaIptalEt.BackColor = Color.SteelBlue;
            this.btnFaturaIptalEt.FlatAppearance.BorderSize = 0;
            this.btnFaturaIptalEt.FlatStyle = FlatStyle.Flat;
            this.btnFaturaIptalEt.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.btnFaturaIptalEt.ForeColor = Color.White;
            this.btnFaturaIptalEt.Location = new Point(831, 201);
            this.btnFaturaIptalEt.Name = "btnFaturaIptalEt";
            this.btnFaturaIptalEt.Size = new Size(176, 35);
            this.btnFaturaIptalEt.TabIndex = 5;
            this.btnFaturaIptalEt.Tag = "btnFaturafrmbtnFaturaIptalEt";
            this.btnFaturaIptalEt.Text = "MÜSTAHSİL İPTAL ET";
            this.btnFaturaIptalEt.UseVisualStyleBackColor = false;
            this.btnFaturaIptalEt.Click += new EventHandler(this.btnFaturaIptalEt_Click);
            // 
            // lblFaturaSayisi
            // 
            this.lblFaturaSayisi.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblFaturaSayisi.AutoSize = true;
            this.lblFaturaSayisi.Location = new Point(899, 9);
            this.lblFaturaSayisi.Name = "lblFaturaSayisi";
            this.lblFaturaSayisi.Size = new Size(13, 13);
            this.lblFaturaSayisi.TabIndex = 79;
            this.lblFaturaSayisi.Text = "0";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(829, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(87, 13);
            this.label2.TabIndex = 78;
            this.label2.Tag = "lblFaturafrmlabel2";
            this.label2.Text = "Müstahsil Sayısı :";
            // 
            // btnFaturaDuzelt
            // 
            this.btnFaturaDuzelt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFaturaDuzelt.BackColor = Color.SteelBlue;
            this.btnFaturaDuzelt.FlatAppearance.BorderSize = 0;
            this.btnFaturaDuzelt.FlatStyle = FlatStyle.Flat;
            this.btnFaturaDuzelt.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.btnFaturaDuzelt.ForeColor = Color.White;
            this.btnFaturaDuzelt.Location = new Point(831, 78);
            this.btnFaturaDuzelt.Name = "btnFaturaDuzelt";
            this.btnFaturaDuzelt.Size = new Size(176, 35);
            this.btnFaturaDuzelt.TabIndex = 2;
            this.btnFaturaDuzelt.Tag = "btnFaturafrmbtnFaturaDuzelt";
            this.btnFaturaDuzelt.Text = "MÜSTAHSİL DÜZELT (F3)";
            this.btnFaturaDuzelt.UseVisualStyleBackColor = false;
            this.btnFaturaDuzelt.Click += new EventHandler(this.btnFaturaDuzelt_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCikis.BackColor = Color.SteelBlue;
            this.btnCikis.DialogResult = DialogResult.Cancel;
            this.btnCikis.FlatAppearance.BorderSize = 0;
            this.btnCikis.FlatStyle = FlatStyle.Flat;
            this.btnCikis.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnCikis.ForeColor = Color.White;
            this.btnCikis.Location = new Point(831, 590);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new Size(176, 35);
            this.btnCikis.TabIndex = 75;
            this.btnCikis.Tag = "btnFaturafrmbtnCikis";
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.UseVisualStyleBackColor = false;
            this.btnCikis.Click += (s, ev) => Close();
            // 
            // btnFaturaSil
            // 
            this.btnFaturaSil.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFaturaSil.BackColor = Color.SteelBlue;
            this.btnFaturaSil.FlatAppearance.BorderSize = 0;
            this.btnFaturaSil.FlatStyle = FlatStyle.Flat;
            this.btnFaturaSil.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnFaturaSil.ForeColor = Color.White;
            this.btnFaturaSil.Location = new Point(831, 160);
            this.btnFaturaSil.Name = "btnFaturaSil";
            this.btnFaturaSil.Size = new Size(176, 35);
            this.btnFaturaSil.TabIndex = 4;
            this.btnFaturaSil.Tag = "btnFaturafrmbtnFaturaSil";
            this.btnFaturaSil.Text = "MÜSTAHSİL SİL";
            this.btnFaturaSil.UseVisualStyleBackColor = false;
            this.btnFaturaSil.Click += new EventHandler(this.btnFaturaSil_Click);
            // 
            // btnYeniMustahsil
            // 
            this.btnYeniMustahsil.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnYeniMustahsil.BackColor = Color.SteelBlue;
            this.btnYeniMustahsil.FlatAppearance.BorderSize = 0;
            this.btnYeniMustahsil.FlatStyle = FlatStyle.Flat;
            this.btnYeniMustahsil.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniMustahsil.ForeColor = Color.White;
            this.btnYeniMustahsil.Location = new Point(831, 38);
            this.btnYeniMustahsil.Name = "btnYeniMustahsil";
            this.btnYeniMustahsil.Size = new Size(176, 35);
            this.btnYeniMustahsil.TabIndex = 1;
            this.btnYeniMustahsil.Tag = "btnFaturafrmbtnYeniSatisFaturasi";
            this.btnYeniMustahsil.Text = "YENİ MÜSTAHSİL MAKBUZU (F1)";
            this.btnYeniMustahsil.UseVisualStyleBackColor = false;
            this.btnYeniMustahsil.Click += new EventHandler(this.btnYeniMustahsil_Click);
            // 
            // dgvFaturalar
            // 
            this.dgvFaturalar.AllowUserToAddRows = false;
            this.dgvFaturalar.AllowUserToDeleteRows = false;
            this.dgvFaturalar.AllowUserToOrderColumns = true;
            this.dgvFaturalar.AllowUserToResizeColumns = false;
            this.dgvFaturalar.AllowUserToResizeRows = false;
            this.dgvFaturalar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvFaturalar.AramaKutulariBackColor = Color.Empty;
            this.dgvFaturalar.AramaKutulariVisible = true;
            this.dgvFaturalar.AramaKutusuHizalama = ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvFaturalar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.dgvFaturalar.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.dgvFaturalar.BackgroundColor = Color.MintCream;
            this.dgvFaturalar.ColumnCount = 0;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvFaturalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFaturalar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFaturalar.CurrentCell = null;
            this.dgvFaturalar.DataGridViewBackColor = Color.MintCream;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 214, 170);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvFaturalar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFaturalar.EnableHeadersVisualStyles = true;
            this.dgvFaturalar.Location = new Point(4, 30);
            this.dgvFaturalar.MultiSelect = false;
            this.dgvFaturalar.Name = "dgvFaturalar";
            this.dgvFaturalar.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvFaturalar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFaturalar.RowHeadersVisible = false;
            this.dgvFaturalar.RowTemplate = dataGridViewRow1;
            this.dgvFaturalar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFaturalar.Size = new Size(825, 594);
            this.dgvFaturalar.TabIndex = 71;
            this.dgvFaturalar.Yuzdeler = null;
            this.dgvFaturalar.AramaKutulariKeyDown += new KeyEventHandler(this.dgvFaturalar_AramaKutulariKeyDown);
            this.dgvFaturalar.TarihKutulariValueChanged += new EventHandler(this.dgvFaturalar_TarihKutulariValueChanged);
            this.dgvFaturalar.RowEnter += new DataGridViewCellEventHandler(this.dgvFaturalar_RowEnter);
            this.dgvFaturalar.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvFaturalar_CellMouseDown);
            this.dgvFaturalar.SizeChanged += new EventHandler(this.dgvFaturalar_SizeChanged);
            // 
            // grbEMustahsilIslem
            // 
            this.grbEMustahsilIslem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grbEMustahsilIslem.Controls.Add(this.btnIptalEt);
            this.grbEMustahsilIslem.Controls.Add(this.btnEMustahsilDurumSorgula);
            this.grbEMustahsilIslem.Controls.Add(this.btnEMustahsilTaslakOnayGonder);
            this.grbEMustahsilIslem.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.grbEMustahsilIslem.Location = new Point(832, 351);
            this.grbEMustahsilIslem.Name = "grbEMustahsilIslem";
            this.grbEMustahsilIslem.Size = new Size(173, 140);
            this.grbEMustahsilIslem.TabIndex = 7;
            this.grbEMustahsilIslem.TabStop = false;
            this.grbEMustahsilIslem.Text = "E-Müstahsil İşlemleri";
            this.grbEMustahsilIslem.Visible = false;
            // 
            // btnIptalEt
            // 
            this.btnIptalEt.BackColor = Color.SteelBlue;
            this.btnIptalEt.FlatAppearance.BorderSize = 0;
            this.btnIptalEt.FlatStyle = FlatStyle.Flat;
            this.btnIptalEt.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.btnIptalEt.ForeColor = Color.White;
            this.btnIptalEt.Location = new Point(2, 102);
            this.btnIptalEt.Name = "btnIptalEt";
            this.btnIptalEt.Size = new Size(170, 35);
            this.btnIptalEt.TabIndex = 76;
            this.btnIptalEt.Text = "İPTAL ET";
            this.btnIptalEt.UseVisualStyleBackColor = false;
            this.btnIptalEt.Click += new EventHandler(this.btnIptalEt_Click);
            // 
            // btnEMustahsilDurumSorgula
            // 
            this.btnEMustahsilDurumSorgula.BackColor = Color.SteelBlue;
            this.btnEMustahsilDurumSorgula.FlatAppearance.BorderSize = 0;
            this.btnEMustahsilDurumSorgula.FlatStyle = FlatStyle.Flat;
            this.btnEMustahsilDurumSorgula.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.btnEMustahsilDurumSorgula.ForeColor = Color.White;
            this.btnEMustahsilDurumSorgula.Location = new Point(2, 61);
            this.btnEMustahsilDurumSorgula.Name = "btnEMustahsilDurumSorgula";
            this.btnEMustahsilDurumSorgula.Size = new Size(170, 35);
            this.btnEMustahsilDurumSorgula.TabIndex = 76;
            this.btnEMustahsilDurumSorgula.Text = "DURUM KONTROL ET";
            this.btnEMustahsilDurumSorgula.UseVisualStyleBackColor = false;
            this.btnEMustahsilDurumSorgula.Click += new EventHandler(this.btnEMustahsilDurumSorgula_Click);
            // 
            // btnEMustahsilTaslakOnayGonder
            // 
            this.btnEMustahsilTaslakOnayGonder.BackColor = Color.SteelBlue;
            this.btnEMustahsilTaslakOnayGonder.FlatAppearance.BorderSize = 0;
            this.btnEMustahsilTaslakOnayGonder.FlatStyle = FlatStyle.Flat;
            this.btnEMustahsilTaslakOnayGonder.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.btnEMustahsilTaslakOnayGonder.ForeColor = Color.White;
            this.btnEMustahsilTaslakOnayGonder.Location = new Point(2, 20);
            this.btnEMustahsilTaslakOnayGonder.Name = "btnEMustahsilTaslakOnayGonder";
            this.btnEMustahsilTaslakOnayGonder.Size = new Size(170, 35);
            this.btnEMustahsilTaslakOnayGonder.TabIndex = 76;
            this.btnEMustahsilTaslakOnayGonder.Text = "ONAYA GÖNDER";
            this.btnEMustahsilTaslakOnayGonder.UseVisualStyleBackColor = false;
            this.btnEMustahsilTaslakOnayGonder.Click += new EventHandler(this.btnEMustahsilTaslakOnayGonder_Click);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.BackColor = Color.SteelBlue;
            this.btnAyarlar.FlatAppearance.BorderSize = 0;
            this.btnAyarlar.FlatStyle = FlatStyle.Flat;
            this.btnAyarlar.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.btnAyarlar.ForeColor = Color.White;
            this.btnAyarlar.Location = new Point(831, 549);
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.Size = new Size(176, 35);
            this.btnAyarlar.TabIndex = 94;
            this.btnAyarlar.Text = "AYARLAR";
            this.btnAyarlar.UseVisualStyleBackColor = false;
            this.btnAyarlar.Click += new EventHandler(this.btnAyarlar_Click);
            // 
            // Mustahsilfrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new Size(1008, 635);
            this.Controls.Add(this.btnAyarlar);
            this.Controls.Add(this.grbEMustahsilIslem);
            this.Controls.Add(this.gbYazdir);
            this.Controls.Add(this.txtBasitArama);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtAraFaturaKdv);
            this.Controls.Add(this.txtAraFaturaAraToplam);
            this.Controls.Add(this.txtAraFaturaTuru);
            this.Controls.Add(this.txtAraFaturaAciklama);
            this.Controls.Add(this.txtAraFaturaNo);
            this.Controls.Add(this.txtAraFaturaOdemeSekli);
            this.Controls.Add(this.txtAraFaturaGenelToplam);
            this.Controls.Add(this.txtAraFaturaUnvan);
            this.Controls.Add(this.txtAraFaturaTarih);
            this.Controls.Add(this.btnFaturaKopyala);
            this.Controls.Add(this.btnFaturaIptalEt);
            this.Controls.Add(this.lblFaturaSayisi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnFaturaDuzelt);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnFaturaSil);
            this.Controls.Add(this.btnYeniMustahsil);
            this.Controls.Add(this.dgvFaturalar);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new Size(1024, 674);
            this.Name = "Mustahsilfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "Mustahsilfrm";
            this.Text = "Müstahsil";
            this.Load += new EventHandler(this.Mustahsilfrm_Load);
            this.KeyDown += new KeyEventHandler(this.Mustahsilfrm_KeyDown);
            this.gbYazdir.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvFaturalar)).EndInit();
            this.grbEMustahsilIslem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
