/*
 * Lists invoice rows from the FATURA table for the user's branch, excluding any type containing
 * MÜSTAHSİL, and lets the user open new purchase or sales entry, search, delete and start a
 * report. DgvGuncelle loads a capped set of recent rows, and dgvFaturaArama runs either a detailed
 * or a simple search. Both bind the grid and then call gridrenklendirme to colour the rows. The
 * detailed search stores its SQL fragments in the ara* fields, and btnRaporAl_Click reuses them.
 * Information passes to other forms through static members of VeriServisleri and RaporServisleri,
 * which are always assigned before the target form is created.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        /// <summary>
        /// Index of the grid row whose cells btnFaturaSil_Click reads (eFaturaNo, FATURA_TURU,
        /// EVRAK_NO).
        /// </summary>
        int satirNo;
        EFaturaApiWS.SenaryoEnum senaryo;
        /// <summary>
        /// Each ara* field holds one SQL condition fragment that begins with "and", or "" when that
        /// column is not filtered. dgvFaturaArama fills them in its detailed mode and
        /// btnRaporAl_Click concatenates them, so they keep the last detailed search between calls.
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
        /// <summary>
        /// Stays true until dgvFaturaArama runs in either mode. While true, the report condition
        /// leaves out the grid's own KosulCumlesiAl clause.
        /// </summary>
        bool raporHepsiIlkAcilis = true;
        private string odemeSekli;
        private string kurTuru;
        private ucFiltreliDataGridView dgvFaturalar;
        private Button btnCikis;
        private Label lblFaturaSayisi;
        private Label label2;
        private GroupBox grbDoviz;
        private RadioButton rdbEURO;
        private RadioButton rdbDOLAR;
        private RadioButton rdbTL;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem evrağıGösterToolStripMenuItem;
        private ToolStripMenuItem evrakYükleToolStripMenuItem;
        private ToolStripMenuItem evrağıSilToolStripMenuItem;
        private TextBox txtAraFaturaTuru;
        private TextBox txtAraFaturaAciklama;
        private TextBox txtAraFaturaNo;
        private TextBox txtAraFaturaOdemeSekli;
        private TextBox txtAraFaturaGenelToplam;
        private TextBox txtAraFaturaUnvan;
        private TextBox txtAraFaturaAraToplam;
        private TextBox txtAraFaturaKdv;
        private TextBox txtBasitArama;
        private Label label19;
        private ToolStripMenuItem bilgiFişiBasToolStripMenuItem;
        private GroupBox gbYazdir;
        public Button btnFaturaBas;
        private TextBox txtAraFaturaTarih;
        private ToolStripMenuItem linkYükleToolStripMenuItem;
        private PictureBox btnFaturaDgvAyarla;
        public Button btnYeniSatisFaturasi;
        public Button btnYeniAlisFaturasi;
        public Button btnFaturaSil;
        public Button btnMakbuzBas;
        public Button btnRaporAl;
        public Button btnYeniIrsaliye;
        public Button btnIrsaliyeFaturalandir;
        public Button btnIrsaliyeYazdir;
        public Button btnFaturaDuzelt;
        public Button btnFaturaIptalEt;
        public Button btnFaturaKopyala;
        public Button btnFaturaBirlestir;
        public Button btnBilgiFisiBas;
        public Button btnMustahsilBas;
        public Button btnAlisIrsaliyesi;
        public Button btnGiderIsle;
        /// <summary>
        /// Designer container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Faturafrm()
        {
            // Creates all controls. Every handler and method below assumes this has already run.
            InitializeComponent();
        }
        private void btnCikis_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the entry form in purchase-invoice mode, allowing only one entry form at a time.
        /// </summary>
        private void btnYeniAlisFaturasi_Click(object sender, System.EventArgs e)
        {
            // Application.OpenForms is looked up by form name, so any open SatisYapfrm, unsaved or
            // not, blocks a second one.
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                // The shared statics are written before SatisYapfrm is constructed, so they are in
                // place for its constructor and Load. Setting the waybill flag to "hayır" and the
                // edit flag to "" overwrites any value left by an earlier edit or waybill flow.
                VeriServisleri.faturaTuru = "ALIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                SatisYapfrm fatura = new SatisYapfrm();
                fatura.Show();

                // Focus is called after Show because a control can only take focus once its form
                // is visible.
                fatura.txtBarkod.Focus();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra yeni alış faturası girebilirsiniz.", "Yeni alış fatura işlemi kullanamazsınız.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as the purchase button, except the invoice type written to the shared state is
        /// "SATIŞ FATURASI".
        /// </summary>
        private void btnYeniSatisFaturasi_Click(object sender, System.EventArgs e)
        {
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                SatisYapfrm fatura = new SatisYapfrm();
                fatura.Show();

                fatura.txtBarkod.Focus();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra yeni satış faturası girebilirsiniz.", "Yeni satış fatura işlemi kullanamazsınız.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the newest invoices for the user's branch, capped by a general setting. For
        /// example, a setting of "250" returns at most 250 rows, while "0" or a negative value
        /// falls back to 100. A non-numeric value makes Convert.ToInt32 throw, which goes to the
        /// catch and shows an error instead of loading.
        /// </summary>
        public void DgvGuncelle()
        {
            try
            {
                int faturaLimit = 100;
                faturaLimit = Convert.ToInt32(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarIlkAcilisLimit"));
                if (!(faturaLimit > 0))
                    faturaLimit = 100;
                DataSet dsAlisFaturalari = new DataSet();
                // MySQL takes the cap as LIMIT at the end of the query, SQL Server as TOP after
                // select. Only the MySQL date-ordered query adds ID desc as a tiebreak for rows
                // with the same date.
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    if (Properties.Settings.Default.FaturaTarihGoreSirala)
                        dsAlisFaturalari = VeriServisleri.goster("select * from FATURA where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA_TURU not like '%MÜSTAHSİL%' order by FAT_TARIH desc,ID desc LIMIT " + faturaLimit, false);
                    else
                        dsAlisFaturalari = VeriServisleri.goster("select * from FATURA where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA_TURU not like '%MÜSTAHSİL%' order by ID desc LIMIT " + faturaLimit, false);
                }
                else
                {
                    if (Properties.Settings.Default.FaturaTarihGoreSirala)
                        dsAlisFaturalari = VeriServisleri.goster("select top " + faturaLimit + " * from FATURA where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA_TURU not like '%MÜSTAHSİL%' order by FAT_TARIH  desc", false);
                    else
                        dsAlisFaturalari = VeriServisleri.goster("select top " + faturaLimit + " * from FATURA where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA_TURU not like '%MÜSTAHSİL%' order by ID desc", false);
                }
                // The grid binds to the table named "tablo", while the count label reads the first
                // table. Both refer to the same result only if "tablo" is the first table in the
                // set.
                dgvFaturalar.DataSource = dsAlisFaturalari.Tables["tablo"];
                lblFaturaSayisi.Text = dsAlisFaturalari.Tables[0].Rows.Count.ToString();
                // Colouring runs after binding because the grid rows exist only once the
                // DataSource is set.
                gridrenklendirme();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Queries FATURA in one of two modes. The detailed mode (basitArama false) builds AND
        /// conditions from the individual search boxes. The simple mode matches txtBasitArama
        /// against several text columns at once. Either way the result is limited to the user's
        /// branch with MÜSTAHSİL types excluded, and it has no row cap, unlike DgvGuncelle.
        /// </summary>
        void dgvFaturaArama(bool basitArama = false)
        {
            // After any search, the report condition in btnRaporAl_Click also includes the grid's
            // own filter clause.
            raporHepsiIlkAcilis = false;
            string SqlCumlesi = "";
            DataSet dsAlisFaturalari;
            if (basitArama == false)
            {
                // All fragments are cleared first, so a box the user has emptied no longer
                // restricts the next query.
                araUnvan = "";
                araTarih = "";
                araToplam = "";
                araKdv = "";
                araGenelToplam = "";
                araOdemeSekli = "";
                araFaturaTuru = "";
                araEvrakNo = "";
                araAciklama = "";
                if (txtAraFaturaUnvan.Text != "")
                {
                    // Single quotes are doubled so the text stays inside the SQL literal. For
                    // example, O'Neil becomes O''Neil, giving LIKE '%O''Neil%'.
                    araUnvan = "and (UNVAN LIKE '%" + txtAraFaturaUnvan.Text.Replace("'", "''") + "%') ";
                }
                if (txtAraFaturaTarih.Text != "")
                {
                    // A date that does not parse is ignored without a message, which leaves
                    // araTarih empty at this point.
                    try
                    {
                        DateTime yeniTarih = Convert.ToDateTime(txtAraFaturaTarih.Text);
                        // Filters one calendar date between the "bas" and "bit" formatted forms of
                        // the same DateTime.
                        araTarih = "and (FAT_TARIH between '" + VeriServisleri.tarihFormatla(yeniTarih, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(yeniTarih, "bit", false) + "') ";
                    }
                    catch (Exception)
                    {

                    }
                }
                DateTime ilkTarih = new DateTime(), sonTarih = new DateTime();
                // If the grid has a FAT_TARIH column and both of its date pickers are returned,
                // their range replaces any date typed in the box. If the column is missing and no
                // date was typed, the search defaults to today's date.
                if (dgvFaturalar.SutunVarmi("FAT_TARIH"))
                {
                    DateTimePicker dtpBir = dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", true);
                    DateTimePicker dtpIki = dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", false);
                    if (dtpBir != null && dtpIki != null)
                    {
                        DateTime dtBir = DateTime.Now, dtIki = DateTime.Now;
                        ilkTarih = dtBir;
                        sonTarih = dtIki;
                        dtBir = dtpBir.Value;
                        dtIki = dtpIki.Value;
                        // Only the picker values dtBir and dtIki reach the condition; the earlier
                        // DateTime.Now assignments are overwritten.
                        araTarih = "and (FAT_TARIH  between '" + VeriServisleri.tarihFormatla(dtBir, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(dtIki, "bit", false) + "') ";
                    }
                }
                else if (araTarih == "")
                {
                    araTarih = "and (FAT_TARIH  between '" + VeriServisleri.tarihFormatla(DateTime.Now, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(DateTime.Now, "bit", false) + "') ";
                }
                // Amount boxes compare for equality as quoted literals, so the text must match the
                // stored value's form, for example "100" versus "100.00".
                if (txtAraFaturaAraToplam.Text != "")
                {
                    araToplam = "and (TOPLAM = '" + txtAraFaturaAraToplam.Text.Replace("'", "''") + "') ";
                }
                if (txtAraFaturaKdv.Text != "")
                {
                    araKdv = "and (KDV = '" + txtAraFaturaKdv.Text.Replace("'", "''") + "') ";
                }
                if (txtAraFaturaGenelToplam.Text != "")
                {
                    araGenelToplam = "and (GTOPLAM = '" + txtAraFaturaGenelToplam.Text.Replace("'", "''") + "') ";
                }
                if (txtAraFaturaOdemeSekli.Text != "")
                {
                    araOdemeSekli = "and (odeme_sekli LIKE '%" + txtAraFaturaOdemeSekli.Text.Replace("'", "''") + "%') ";
                }
                if (txtAraFaturaTuru.Text != "")
                {
                    araFaturaTuru = "and (FATURA_TURU LIKE '%" + txtAraFaturaTuru.Text.Replace("'", "''") + "%') ";
                }
                if (txtAraFaturaNo.Text != "")
                {
                    araEvrakNo = "and (EVRAK_NO LIKE '%" + txtAraFaturaNo.Text.Replace("'", "''") + "%') ";
                }
                if (txtAraFaturaAciklama.Text != "")
                {
                    araAciklama = "and (aciklama LIKE '%" + txtAraFaturaAciklama.Text.Replace("'", "''") + "%') ";
                }
                // "ID > 0" is an always-true first term inside the parentheses, so every fragment
                // can start with "and". The branch and type filters sit outside the parentheses
                // and apply to every row.
                SqlCumlesi = "select * from FATURA where (ID > 0 "
                + araUnvan
                + araTarih
                + araToplam
                + araKdv
                + araGenelToplam
                + araOdemeSekli
                + araFaturaTuru
                + araEvrakNo
                + araAciklama + ") and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA_TURU not like '%MÜSTAHSİL%' ";
            }
            else
            {
                // Simple search uses one text for every column, with quotes doubled as in the
                // detailed mode.
                string aranan = txtBasitArama.Text.Replace("'", "''");
                // By AND-before-OR precedence, "ID > 0" pairs only with the UNVAN term. A row
                // matches when any one of the eight listed columns contains the text, and it still
                // has to pass the branch and type filters after the parentheses.
                SqlCumlesi = "select * from FATURA where (ID > 0 " +
            " and (UNVAN LIKE '%" + aranan + "%')" +
            " Or (YETKILI LIKE '%" + aranan + "%')" +
            " Or (EVRAK_NO LIKE '%" + aranan + "%')" +
            " OR (odeme_sekli LIKE '%" + aranan + "%')" +
            " OR (FATURA_TURU LIKE '%" + aranan + "%')" +
            " OR (aciklama LIKE '%" + aranan + "%')" +
            " OR (OzelAlan2 LIKE '%" + aranan + "%')" +
            " OR (OzelAlan1 LIKE '%" + aranan + "%')" +
            ") and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA_TURU not like '%MÜSTAHSİL%' ";
            }
            // The result is bound, counted and coloured the same way as in DgvGuncelle.
            dsAlisFaturalari = new DataSet();
            dsAlisFaturalari = VeriServisleri.goster(SqlCumlesi, false);
            dgvFaturalar.DataSource = dsAlisFaturalari.Tables["tablo"];
            lblFaturaSayisi.Text = dsAlisFaturalari.Tables[0].Rows.Count.ToString();
            gridrenklendirme();
        }
        /// <summary>
        /// Applies fixed pixel widths by column name and moves kullaniciAdi to the last display
        /// position, then calls the grid's own HucreBoyutlandir. Each named column must exist, or
        /// the indexer returns null and setting Width throws.
        /// </summary>
        void dgvHucreBoyutlandir()
        {
            dgvFaturalar.Columns["UNVAN"].Width = 153;
            dgvFaturalar.Columns["FAT_TARIH"].Width = 80;
            dgvFaturalar.Columns["TOPLAM"].Width = 80;
            dgvFaturalar.Columns["KDV"].Width = 80;
            dgvFaturalar.Columns["GTOPLAM"].Width = 80;
            dgvFaturalar.Columns["odeme_sekli"].Width = 70;
            dgvFaturalar.Columns["SAAT"].Width = 40;
            dgvFaturalar.Columns["FATURA_TURU"].Width = 90;
            dgvFaturalar.Columns["aciklama"].Width = 75;
            dgvFaturalar.Columns["subeAdi"].Width = 50;
            dgvFaturalar.Columns["kullaniciAdi"].Width = 50;
            dgvFaturalar.Columns["kullaniciAdi"].DisplayIndex = dgvFaturalar.ColumnCount - 1;
            dgvFaturalar.Columns["EVRAK_NO"].Width = 175;
            dgvFaturalar.HucreBoyutlandir();
        }
        /// <summary>
        /// Colours each row by its FATURA_TURU, but only when the general setting is true. Colours
        /// come from settings as HTML strings, for example "#FFC0C0". Types that match no branch
        /// stay white.
        /// </summary>
        void gridrenklendirme()
        {
            if (Convert.ToBoolean(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarRenk")))
            {
                Color renk = ColorTranslator.FromHtml("#FFFFFF");
                foreach (DataGridViewRow row in dgvFaturalar.Rows)
                {
                    // A new style object is made for each row, so changing one row's colour does
                    // not affect others.
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.BackColor = Color.White;
                    renk = ColorTranslator.FromHtml("#FFFFFF");
                    if (row.Cells["FATURA_TURU"].Value.ToString() == "İPTAL")
                    {
                        renk = ColorTranslator.FromHtml(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarRenkIptal"));
                    }
                    else if (row.Cells["FATURA_TURU"].Value.ToString() == "SATIŞ FATURASI İADESİ")
                    {
                        renk = ColorTranslator.FromHtml(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarRenkIade"));
                    }
                    else if (row.Cells["FATURA_TURU"].Value.ToString().Contains("İRSALİYE"))
                    {
                        renk = ColorTranslator.FromHtml(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarRenkIrsaliye"));
                        // The row is treated as already invoiced unless the value is "", "0" or
                        // "False". For example, "1" or "True" selects the invoiced-waybill colour.
                        if (row.Cells["IrsaliyeFaturalandi"].Value != null)
                        {
                            if (row.Cells["IrsaliyeFaturalandi"].Value.ToString() != "" && row.Cells["IrsaliyeFaturalandi"].Value.ToString() != "0" && row.Cells["IrsaliyeFaturalandi"].Value.ToString() != "False")
                                renk = ColorTranslator.FromHtml(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarRenkIrsaliyeFaturalandi"));
                        }
                    }
                    else if (row.Cells["FATURA_TURU"].Value.ToString() == "SATIŞ FATURASI")
                    {
                        renk = ColorTranslator.FromHtml(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarRenkSatısFatura"));
                    }
                    else if (row.Cells["FATURA_TURU"].Value.ToString() == "ALIŞ FATURASI")
                    {
                        renk = ColorTranslator.FromHtml(VeriServisleri.genelAyarGetir("FaturafrmdgvFaturalarRenkAlısFatura"));
                    }
                    style.BackColor = renk;
                    dgvFaturalar.Rows[row.Index].DefaultCellStyle = style;
                }
            }
        }

        /// <summary>
        /// Replaces the grid contents with the single invoice whose ID is islem_id and brings the
        /// form forward. It does not recolour rows or update the count label.
        /// </summary>
        public void FaturaGoster(int islem_id)
        {
            dgvFaturalar.DataSource = VeriServisleri.goster("select * from FATURA where ID = " + islem_id, false).Tables[0];
            this.BringToFront();
        }

        /// <summary>
        /// Loads the data first, then sets up columns. The column steps depend on the columns that
        /// the loaded result created.
        /// </summary>
        private void Faturafrm_Load(object sender, System.EventArgs e)
        {
            try
            {
                VeriServisleri.LoadFormU(this);
                if (Properties.Settings.Default.DovizAktif)
                {
                    grbDoviz.Visible = true;
                }
                // The grid's columns come from the query result, so the code below can only refer
                // to them after this call.
                DgvGuncelle();
                // Hides every column, then shows only the listed ones that exist. The Contains
                // check skips missing names, unlike the direct indexers further down.
                for (int i = 0; i < dgvFaturalar.Columns.Count; i++)
                {
                    dgvFaturalar.Columns[i].Visible = false;
                }

                string[] bulunanBasliklar = new string[] { "UNVAN", "FAT_TARIH", "SAAT", "TOPLAM", "KDV", "GTOPLAM", "odeme_sekli", "FATURA_TURU", "EVRAK_NO", "aciklama" };
                for (int i = 0; i < bulunanBasliklar.Length; i++)
                {
                    if (dgvFaturalar.Columns.Contains(bulunanBasliklar[i]))
                    {
                        dgvFaturalar.Columns[bulunanBasliklar[i]].Visible = true;
                    }
                }
                dgvFaturalar.Columns["kullaniciAdi"].Visible = Properties.Settings.Default.KullaniciDetay;
                dgvFaturalar.Columns["subeAdi"].Visible = Properties.Settings.Default.KullaniciDetay;
                dgvFaturalar.RowHeadersVisible = false;

                // A checkbox column "Sec" is added when multi-print is enabled. Its null check,
                // and the one in the TopluIrsaliye block, stop the column from being added twice
                // when both settings are on.
                if (Convert.ToBoolean(VeriServisleri.AyarGetir("CokluFaturaBasma").AyarDeger) == true)
                {
                    if (dgvFaturalar.Columns["Sec"] == null)
                    {
                        dgvFaturalar.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
                    }

                    dgvFaturalar.Columns["Sec"].Width = 25;
                    dgvFaturalar.Columns["Sec"].DisplayIndex = 0;
                    dgvFaturalar.Columns["Sec"].ReadOnly = false;
                    // The whole grid is made editable so the checkbox can be ticked; the "Sec"
                    // column itself is also set not read-only.
                    dgvFaturalar.ReadOnly = false;
                }

                // Bulk waybill mode also shows the IrsaliyeFaturalandi column and the merge
                // button.
                if (Properties.Settings.Default.TopluIrsaliye == true)
                {
                    if (dgvFaturalar.Columns["Sec"] == null)
                    {
                        dgvFaturalar.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
                    }
                    dgvFaturalar.Columns["Sec"].Width = 25;
                    dgvFaturalar.Columns["Sec"].DisplayIndex = 0;
                    dgvFaturalar.Columns["Sec"].ReadOnly = false;
                    dgvFaturalar.Columns["IrsaliyeFaturalandi"].Visible = true;
                    btnFaturaBirlestir.Visible = true;
                    dgvFaturalar.ReadOnly = false;
                }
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
                dgvFaturalar.Columns["fisno"].HeaderText = "FİŞ NO";
                // Format "N" shows amounts with group separators and the current culture's number
                // of decimals.
                dgvFaturalar.Columns["TOPLAM"].DefaultCellStyle.Format = "N";
                dgvFaturalar.Columns["KDV"].DefaultCellStyle.Format = "N";
                dgvFaturalar.Columns["GTOPLAM"].DefaultCellStyle.Format = "N";
                dgvFaturalar.Columns["FAT_TARIH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvFaturalar.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvFaturalar.Columns["KDV"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvFaturalar.Columns["GTOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvFaturalar.Columns["EVRAK_NO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                // Widths are set after the headers and visibility; the persisted grid settings are
                // read afterwards.
                dgvHucreBoyutlandir();
                NesneOkuYaz.NesneOku(new List<Control>() { dgvFaturalar });
                // The size-changed handler is run once directly, using the Load event's arguments.
                dgvFaturalar_SizeChanged(sender, e);
                VeriServisleri.FormYetkilendirme(this);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Removes the invoice selected in VeriServisleri.fatura_id, after confirmation. Invoices
        /// with no eFaturaNo are deleted directly. Among e-invoices, ALIŞ İRSALİYESİ rows are
        /// refused, ALIŞ FATURASI rows can be deleted with a log entry, and every other type is
        /// refused. The row at satirNo is used only for its type, number and label; the ID to
        /// delete comes from shared state.
        /// </summary>
        private void btnFaturaSil_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == null || dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == "")
                {
                    DialogResult sonuc = MessageBox.Show("Faturayı silmek istediğinizden emin misiniz?. Faturayla ilgili tüm işlemler de silinecektir.", "Fatura Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (sonuc == System.Windows.Forms.DialogResult.OK)
                    {
                        // With fatura_id 0 nothing is deleted, but the grid is still reloaded.
                        if (VeriServisleri.fatura_id != 0)
                        {
                            VeriServisleri.faturaSil(VeriServisleri.fatura_id, dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString());
                            // When the licence string contains the marker "012=1", rows in
                            // fat_hammadde_isl with this fat_id are also deleted.
                            if (VeriServisleri.elnovanEkModulLisans.Contains("012=1"))
                            {
                                string sql = "delete from fat_hammadde_isl where fat_id = " + VeriServisleri.fatura_id;
                                VeriServisleri.calistir(sql, "", false, true);
                            }
                            Bildirimfrm.Goster("Fatura silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        }
                        DgvGuncelle();
                    }
                    // The main form's summary is refreshed whether the user pressed OK or Cancel.
                    // The cast assumes a form named "AnaForm" is open.
                    AnaForm AnaFormum = (AnaForm)Application.OpenForms["AnaForm"];
                    AnaFormum.GenelAnalizBilgiGoster();
                }
                else
                {
                    if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "ALIŞ İRSALİYESİ")
                    {
                        MessageBox.Show("Eİrsaliye alışları silinemez!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "ALIŞ FATURASI")
                    {
                        DialogResult sonuc = MessageBox.Show(dgvFaturalar.Rows[satirNo].Cells["EVRAK_NO"].Value.ToString() + "  E-Faturayı silmek istediğinizden emin misiniz?. Faturayla ilgili tüm işlemler de silinecektir. Efatura bölümündeki portalda arama işlemi yaparak tekrar faturayı içeri aktarmak için görüntüle yapabilirsiniz.", "E-Fatura Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (sonuc == System.Windows.Forms.DialogResult.OK)
                        {
                            if (VeriServisleri.fatura_id != 0)
                            {
                                VeriServisleri.faturaSil(VeriServisleri.fatura_id, dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString());
                                // The deleted incoming invoice is logged under its EVRAK_NO, read
                                // from the grid before the reload replaces the rows.
                                VeriServisleri.EfaturaLogKaydet(dgvFaturalar.Rows[satirNo].Cells["EVRAK_NO"].Value.ToString(), "Gelen-Silme", "Gelen Fatura Silindi.", "E-Fatura", "");
                                Bildirimfrm.Goster("E-Fatura silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                            }
                            DgvGuncelle();
                        }
                        AnaForm AnaFormum = (AnaForm)Application.OpenForms["AnaForm"];
                        AnaFormum.GenelAnalizBilgiGoster();
                    }
                    else
                        MessageBox.Show("Giden E-Fatura silinemez.", "Fatura Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);

                }
            }
            catch (Exception satirHata)
            {
                // On any exception, a notification and an error dialog are both shown.
                Bildirimfrm.Goster("Silme işlemi sırasında hata oluştu!", Bildirimfrm.BildirimTip.Hata, 5000);
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(satirHata, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Opens a single RaporTarihSec form and passes it the current filter through static
        /// members. If the form is already open, it is only shown again, without updating any
        /// conditions.
        /// </summary>
        private void btnRaporAl_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Application.OpenForms["RaporTarihSec"] == null)
                {
                    // The combined ara* text starts with "and" whenever any fragment is set, and
                    // is empty when none is. After a search, " and " plus the grid's clause for
                    // table "fatura" keyed on "ID" is appended.
                    if (!raporHepsiIlkAcilis)
                        VeriServisleri.aramaBilgisiAktarici = araUnvan + araTarih + araToplam + araKdv + araGenelToplam + araOdemeSekli +
                        araFaturaTuru + araEvrakNo + araAciklama + " and " + dgvFaturalar.KosulCumlesiAl("fatura", "ID");
                    else
                        VeriServisleri.aramaBilgisiAktarici = araUnvan + araTarih + araToplam + araKdv + araGenelToplam + araOdemeSekli +
                        araFaturaTuru + araEvrakNo + araAciklama;
                    VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;
                    VeriServisleri.RaporSubeHangiTablo = "FATURA";
                    RaporServisleri.RaporTuru = "FaturaRapor";
                    RaporServisleri.DizaynMi = "Hayir";
                    RaporTarihSec RaporSecFrm = new RaporTarihSec();
                    RaporSecFrm.Show();
                    // Controls are found by name only after Show, because OpenForms lists the form
                    // only from then on. Controls[...] only finds direct children of the form.
                    Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Text = "Fatura Türü";
                    Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                    Application.OpenForms["RaporTarihSec"].Controls["cbFaturaTuru"].Visible = true;
                    // The new ComboBox is replaced at once by the one on the report form, so the
                    // two sort options go into that form's combo.
                    ComboBox cbSiralama = new ComboBox();
                    cbSiralama = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"];
                    cbSiralama.Items.Clear();
                    cbSiralama.Items.Add("Fatura Unvanına Göre");
                    cbSiralama.Items.Add("Fatura Tarihine Göre");
                    cbSiralama.SelectedIndex = 0;
                    string faturaKosul = "";
                    string faturaKosul2 = "";
                    // Each filled filter text box in the grid becomes "Name like '%Text%'", using
                    // the box's Name as the column name. For example, UNVAN="abc" and
                    // EVRAK_NO="12" give " and fatura.UNVAN like '%abc%' and EVRAK_NO like
                    // '%12%'", where only the first term has the "fatura." prefix.
                    List<string> kosulCumleleri = dgvFaturalar.GetDoluTextBoxList().Select(x =>
                    {
                        return x.Name + " like '%" + x.Text.Replace("'", "''") + "%'";
                    }).ToList();
                    if (kosulCumleleri.Count > 0)
                    {
                        faturaKosul = " and fatura." + string.Join(" and ", kosulCumleleri);
                    }
                    else
                    {
                        // With no filled boxes, " and 1=1" keeps the condition non-empty while
                        // leaving the result unchanged.
                        faturaKosul = " and 1=1";
                    }
                    RaporServisleri.faturaKosul = faturaKosul;

                    RaporSecFrm.BringToFront();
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
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
    }
}
