/*
 * Lists current accounts (cari_kart) with a balance summed from their transactions (cari_isl), and
 * shows the transactions of the selected account in a second grid. Entering a row in either grid
 * copies that row's fields into static VeriServisleri members; the sale, payment, edit, delete,
 * receipt, report and document handlers read these members, so they always act on the last row the
 * user entered. Buttons mostly set static mode flags on VeriServisleri or RaporServisleri and then
 * open or reuse another form, which reads those flags. Load fills the account grid before setting
 * ProgramAcildi, so the row entries raised while binding do not reload transactions; Load then
 * loads them once itself. Nearly every query is limited to the user's branch with "subeAdi like
 * kullanici_subeAdi".
 */
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class CariHesaplarfrm : Form
    {
        /// <summary>
        /// Only builds the controls here. Grid columns are looked up by name in Load, and they
        /// exist only after a data source is bound, so all column setup waits for dgvCariGuncelle
        /// and dgvCariIslGuncelle.
        /// </summary>
        public CariHesaplarfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Id of the account whose row was entered last. RowEnter and the double-click handler set
        /// it; cariBakiyeHesapla sums transactions for this id, and dgvCariGuncelle uses it to
        /// reselect the same account after a reload.
        /// </summary>
        private int cari_id;
        /// <summary>
        /// Result of the last dgvCariGuncelle load. Load and btnCarisil_Click check its row count
        /// to disable the action group boxes. dgvCariKartArama declares a local of the same name,
        /// so searches never change this field.
        /// </summary>
        DataSet dgvcari = new DataSet();
        /// <summary>
        /// Stays false until Load has finished. While it is false, dgvCariler_RowEnter does not
        /// reload the transaction grid, so binding the account list during Load does not query
        /// cari_isl once per entered row.
        /// </summary>
        bool ProgramAcildi = false;
        /// <summary>
        /// Row index that dgvCariGuncelle reselects after its default reload. It starts from
        /// cariRowIndex and is replaced by the row that holds the saved account id when that
        /// account is still listed.
        /// </summary>
        int CariRowIndexTemp = 0;
        /// <summary>
        /// When true, adding or removing a document or link writes to every cari_isl row that
        /// shares the selected row's satirKodu, but only if that code contains a space; otherwise
        /// only the row with the selected id changes.
        /// </summary>
        public bool mahsupSatirKodu = true;

        /// <summary>
        /// Only dgvCariKartArama assigns the ara* strings, and it always sets them to empty. The
        /// report and BABS handlers still join them in front of the grid filter, so here they add
        /// nothing to the condition text.
        /// </summary>
        string araGrup = "";
        string araUnvan = "";
        string araYetkili = "";
        string araCep = "";
        string araCariKod = "";
        string araBakiye = "";
        /// <summary>
        /// Built by DgvCarilerArama as a run of " and column like '%text%'" clauses;
        /// btnCariRapor_Click copies it into VeriServisleri.aramaBilgisiAktarici before overwriting
        /// that value.
        /// </summary>
        string kosulCariKartArama = "";
        /// <summary>
        /// Built by DgvCarilerIslemArama in the same clause form for the transaction table; the
        /// ekstre and account report handlers hand it to RaporServisleri.AramaBilgisiAlt.
        /// </summary>
        string kosulCariKartIslemArama = "";
        /// <summary>
        /// Win32 edit-control message that sets a text box's grey placeholder text. Load sends it
        /// through SendMessage with wParam 0 and the placeholder string.
        /// </summary>
        private const int EM_SETCUEBANNER = 0x1501;
        /// <summary>
        /// True until the first dgvCariKartArama run. While it is true, the report handlers leave
        /// out the grid's own filter condition and pass only the ara* text.
        /// </summary>
        Boolean raporHepsiIlkAcilis = true;
        /// <summary>
        /// Passed to EnumCeviri.HataCek in every catch block, so every logged error carries this
        /// class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CariHesaplarfrm.cs" };
        /// <summary>
        /// Static holders for the invoice header and its lines. btnDuzelt_Click fills both and
        /// passes them to Faturafrm.FaturaSatisYapDoldur; being static, they are shared by every
        /// instance of this form.
        /// </summary>
        private static DataSet DSFatura = new DataSet();
        private static DataSet DSFatIsl = new DataSet();

        
        /// <summary>
        /// Reloads the account grid and keeps the selected account selected. When the
        /// CariEkranYenileme setting is on and any search box has text, it repeats the same search;
        /// otherwise it loads the newest accounts, up to a limit.
        /// </summary>
        public void dgvCariGuncelle()
        {
            // Saved first because rebinding the grid raises RowEnter for other rows, and that
            // overwrites cari_id before it can be used to find the old selection again.
            int seciliCari = cari_id;
            // Fatura veya bir işlem yapıldığında önceden açık olan arama paremetereleri boş değilse aynı aramayı tekrar getirir.
            if (Convert.ToBoolean(VeriServisleri.AyarGetir("CariEkranYenileme").AyarDeger))
            {
                // A search counts as active when the grid's own filter boxes hold text or any
                // TextBox in groupBox1 is not empty; the loop stops at the first such box.
                bool aramaVarmi = dgvCariler.GetDoluTextBoxList().Count > 0;
                foreach (Control item in groupBox1.Controls)
                {
                    if (item.GetType().Name == "TextBox")
                    {
                        if (((TextBox)item).Text != "")
                        {
                            aramaVarmi = true;
                            break;
                        }
                    }
                }
                // The search is repeated only when a row is selected as well. With no selected
                // row, control falls through to the default reload below even though a search is
                // active.
                if (aramaVarmi)
                {
                    if (dgvCariler.SelectedRows.Count>0)
                    {
                        int index = dgvCariler.SelectedRows[0].Index;
                        // If the simple search box has text, the repeated search is the
                        // all-columns search; otherwise it is the grid filter search.
                        if (txtBasitArama.Text!="")
                        {
                            dgvCariKartArama(true);
                        }
                        else
                        {
                            dgvCariKartArama();
                        }
                        // Finds the saved account in the new results. For example, if it sat at
                        // row 3 and the new search lists it at row 5, index becomes 5; if it is no
                        // longer listed, index stays 3.
                        index = CariSatiri(seciliCari, index);
                        // Skips reselection when the kept index is past the end of the shorter
                        // result list; the grid then keeps whatever row binding selected.
                        if (index < dgvCariler.RowCount)
                        {
                            // CurrentCell cannot be set to a hidden cell, and Load hides the id
                            // column, so the first visible column is used. Setting CurrentCell
                            // raises RowEnter, which refreshes the shared account fields and
                            // balances.
                            for (int i = 0; i < dgvCariler.Columns.Count; i++)
                            {
                                if (dgvCariler.Columns[i].Visible == true)
                                {
                                    dgvCariler.CurrentCell = dgvCariler.Rows[index].Cells[i];
                                    break;
                                }
                            }
                        }
                        // Returns so the default reload below does not replace the search results.
                        return;
                    }

                }
            }

            // Leaves out staff accounts (personelMi=0) unless the user's permission row has
            // personel_Takip set, in which case the extra condition is dropped.
            string b = "and personelMi=0 ";
            if (Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["personel_Takip"])) b = "";

            
            // Starts from the last entered row. The value is only a fallback when the saved
            // account is not found again.
            CariRowIndexTemp = cariRowIndex;
            int limit = 100;
            // The row limit comes from a general setting. The label text is built before the clamp
            // below, so a setting of 0 shows "0" in the label while 100 rows are loaded.
            limit = Convert.ToInt32(VeriServisleri.genelAyarGetir("CariHesaplarfrmdgvCarilerIlkAcilisLimit"));
            this.label4.Text = "Tabloda " + limit + " cari görünecektir. Boş arama yaptığınızda, Tüm cariler gözükecektir.";
            if (limit <= 0) limit = 100;
            // Balance per account is sum(borc) minus sum(alacak), so a positive value means the
            // account owes. The left join keeps accounts with no transactions, whose Bakiye is
            // null. The newest ids come first, cut to the limit.
            string sql = "select cari_kart.*,tBakiye.Bakiye from cari_kart left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye from cari_isl where cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by cari_id) as tBakiye on cari_kart.id = tBakiye.cari_id where cari_kart.subeAdi like '" + VeriServisleri.kullanici_subeAdi+ "' "+b+" order by id desc limit "+ limit;
            // Access has no LIMIT clause, so the same query is rewritten with TOP n at the start
            // of the select.
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                sql = "select top " + limit + " cari_kart.*,tBakiye.Bakiye from cari_kart left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye from cari_isl where cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by cari_id) as tBakiye on cari_kart.id = tBakiye.cari_id where cari_kart.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' " + b + " order by id desc";
            }
            dgvcari = VeriServisleri.goster(sql, false);
            // Seçili cari ilk satırlarda değilse de listede kalır (silinmediyse); yoksa yenileme başka bir cariyi seçerdi.
            if (seciliCari > 0 && dgvcari.Tables[0].Select("id = " + seciliCari).Length == 0)
                dgvcari.Tables[0].Merge(VeriServisleri.ParametreliGoster("select cari_kart.*,tBakiye.Bakiye from cari_kart left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye from cari_isl where cari_isl.subeAdi like @subeAdi group by cari_id) as tBakiye on cari_kart.id = tBakiye.cari_id where cari_kart.id = @id", new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@subeAdi", VeriServisleri.kullanici_subeAdi), VeriServisleri.Parametre("@id", seciliCari) }));
            // Binding raises RowEnter for the first row, which overwrites cari_id; this is why
            // seciliCari was saved at the top.
            dgvCariler.DataSource = dgvcari.Tables[0];
            if (dgvCariler.Rows.Count > 0)
            {
                // Same lookup as in the search path: the saved account's row if it is listed,
                // otherwise the old index.
                CariRowIndexTemp = CariSatiri(seciliCari, CariRowIndexTemp);
                // Clamps to the last row. For example, with 10 rows and a kept index of 15, row 9
                // is used.
                if (CariRowIndexTemp >= dgvCariler.Rows.Count) CariRowIndexTemp = dgvCariler.Rows.Count - 1;
                // Calls the RowEnter handler directly with that row, so the shared VeriServisleri
                // fields and the balance labels match the reselected account even when binding
                // entered a different row. The handler ignores the column index 0.
                var args = new DataGridViewCellEventArgs(0, CariRowIndexTemp);
                dgvCariler_RowEnter(dgvCariler, args);
                // Only highlights the row; CurrentCell is not moved here.
                dgvCariler.Rows[CariRowIndexTemp].Selected = true;

            }
        }

        // Yenilenen listede seçili carinin satırı; cari listede yoksa verilen satır.
        int CariSatiri(int id, int satir)
        {
            // Linear scan that returns the first row whose id cell converts to the given id. The
            // id column must exist in the bound table.
            DataGridViewRow bulunan = dgvCariler.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt32(r.Cells["id"].Value) == id);
            return bulunan == null ? satir : bulunan.Index;
        }

        /// <summary>
        /// Reloads the transaction grid for VeriServisleri.secilencari, newest first. With the
        /// balance checkbox ticked, the query adds a running balance column; then the count label
        /// and the balance labels are refreshed.
        /// </summary>
        public void dgvCariIslGuncelle()
        {
            DataSet dgvcariIslem = new DataSet();
            if (chkbBakiyeGoster.Checked == true)
            {
                // The subquery gives each row the running balance of borc minus alacak over every
                // row of the same account dated earlier, or on the same date with an id up to its
                // own. Example: (day 1, id 5, borc 100) and (day 1, id 7, alacak 40) get 100 and
                // 60. Unlike the other branch, this one has no subeAdi filter.
                dgvcariIslem = VeriServisleri.goster("SELECT t1.*,(SELECT SUM(borc-alacak) FROM cari_isl WHERE ((tarih<t1.tarih) or (id<=t1.id and tarih=t1.tarih)) and cari_id = " + VeriServisleri.secilencari + ") as bakiye FROM cari_isl t1 WHERE cari_id = " + VeriServisleri.secilencari + " order by tarih desc, id desc", false);
            }
            else
            {
                dgvcariIslem = VeriServisleri.goster("SELECT * from cari_isl where cari_id = " + VeriServisleri.secilencari + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by cari_isl.tarih desc, cari_isl.id desc", false);
            }

            // Static flag shared with DgvPanelTxt. It is set before the new source is bound and
            // cleared after the balance labels are updated.
            DgvPanelTxt.vericekiliyor = true;
            dgvCariIslem.DataSource = dgvcariIslem.Tables[0];
            // Counts every row the query returned.
            lblislemSayisi.Text = dgvcariIslem.Tables[0].Rows.Count.ToString();
            // cariBakiyeHesapla sums by cari_id, not secilencari. RowEnter sets both to the same
            // value, so they match whenever an account row has been entered.
            cariBakiyeHesapla();
            DgvPanelTxt.vericekiliyor = false;
        }

        /// <summary>
        /// Sums borc and alacak for the account in cari_id, writes both totals and the absolute
        /// difference to the labels, sets the debtor/creditor text and colour, and stores the
        /// difference for invoices.
        /// </summary>
        public void cariBakiyeHesapla()
        {
            double borc = 0;
            double alacak = 0;
            double bakiye = 0;



            // An aggregate with no GROUP BY always returns one row. When the account has no
            // transactions both sums are NULL and print as "", which the checks below handle.
            string sql = "SELECT sum(borc) as toplamBorc,sum(alacak) as toplamAlacak from cari_isl where cari_id = " + cari_id + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            DataTable dt = VeriServisleri.goster(sql, false).Tables[0];
            if (dt.Rows[0]["toplamBorc"].ToString() != "")
            {
                borc = Convert.ToDouble(dt.Rows[0]["toplamBorc"].ToString());
                lblBorcToplam.Text = borc.ToString("N");
            }
            else
            {
                lblBorcToplam.Text = borc.ToString("N");
            }
            if (dt.Rows[0]["toplamAlacak"].ToString() != "")
            {
                alacak = Convert.ToDouble(dt.Rows[0]["toplamAlacak"].ToString());
                lblAlacakToplam.Text = alacak.ToString("N");
            }
            else
            {
                lblAlacakToplam.Text = alacak.ToString("N");
            }

            if (alacak == 0 && borc == 0)
            {
                double eskiLblBorcToplam = Convert.ToDouble(lblBorcToplam.Text);
                lblBorcToplam.Text = eskiLblBorcToplam.ToString("N");

                eskiLblBorcToplam = Convert.ToDouble(lblAlacakToplam.Text);
                lblAlacakToplam.Text = eskiLblBorcToplam.ToString("N");
                eskiLblBorcToplam = Convert.ToDouble(lblBakiye.Text);
                lblBakiye.Text = eskiLblBorcToplam.ToString("N");
                lblCariAlacakBorcMu.Text = "";


                eskiLblBorcToplam = Convert.ToDouble(lblSatirBorcToplam.Text);
                lblSatirBorcToplam.Text = eskiLblBorcToplam.ToString("N");
                eskiLblBorcToplam = Convert.ToDouble(lblSatirAlacakToplam.Text);
                lblSatirAlacakToplam.Text = eskiLblBorcToplam.ToString("N");
                eskiLblBorcToplam = Convert.ToDouble(lblSatirBakiye.Text);
                lblSatirBakiye.Text = eskiLblBorcToplam.ToString("N");
                lblSatirCariAlacakBorcMu.Text = " ";
            }
            // Account owes. Example: borc 500 and alacak 200 give 300, the text "Cari Borçlu" and
            // the green background on three labels.
            if (borc > alacak)
            {
                bakiye = borc - alacak;
                lblBakiye.Text = bakiye.ToString("N");
                lblCariAlacakBorcMu.Text = "Cari Borçlu";
                lblBakiye.BackColor = Color.FromArgb(37, 195, 76);
                lblCariAlacakBorcMu.BackColor = Color.FromArgb(37, 195, 76);
                label23.BackColor = Color.FromArgb(37, 195, 76);
            }
            // Account is owed. Example: borc 200 and alacak 500 give 300, the text "Cari Alacaklı"
            // and a red background.
            if (alacak > borc)
            {
                bakiye = alacak - borc;
                lblBakiye.Text = bakiye.ToString("N");
                lblCariAlacakBorcMu.Text = "Cari Alacaklı";

                lblBakiye.BackColor = Color.FromArgb(247, 77, 80);
                lblCariAlacakBorcMu.BackColor = Color.FromArgb(247, 77, 80);
                label23.BackColor = Color.FromArgb(247, 77, 80);

            }
            // Equal totals show 0 on grey. The debtor/creditor text is cleared only in the
            // both-zero case above, so for equal non-zero totals it keeps its previous value.
            if (alacak == borc)
            {
                double deger = 0;
                lblBakiye.Text = deger.ToString("N");
                lblBakiye.BackColor = Color.DarkGray;
                lblCariAlacakBorcMu.BackColor = Color.DarkGray;
                label23.BackColor = Color.DarkGray;
            }
            // Stores the unsigned difference, which stays 0 when the totals are equal; the
            // direction is only in lblCariAlacakBorcMu.
            VeriServisleri.fatura_son_bakiye = bakiye;
        }
        /// <summary>
        /// Public key handler for text boxes that DgvPanelTxt keeps in Kutular, keyed by the name
        /// of the box's grandparent. On Enter it turns their non-empty texts into LIKE clauses and
        /// reloads the account grid.
        /// </summary>
        public void DgvCarilerArama(object sender, KeyEventArgs e)
        {
            if (sender.GetType().Name == "TextBox")
            {
                TextBox txt = (TextBox)sender;

                if (e.KeyCode == Keys.Return)
                {
                    kosulCariKartArama = "";

                    // Returns when DgvPanelTxt has no box list under the grandparent's name.
                    if (!DgvPanelTxt.Kutular.ContainsKey(txt.Parent.Parent.Name)) return;

                    List<TextBox> kutular = DgvPanelTxt.Kutular[txt.Parent.Parent.Name];
                    // Removes empty boxes from the shared list while walking it, and steps i back
                    // so no element is skipped. Example: with [a empty, b "x"], a is removed at i
                    // 0, i drops to -1, and the next pass reads b at index 0.
                    for (int i = 0; i < kutular.Count; i++)
                    {

                        var item= kutular[i];
                        if ((item.Text != null) && (item.Text != ""))
                        {
                            // The column name is the box name without "txt", and single quotes in
                            // the text are doubled. Example: box "txtgrup" with text ab adds " and
                            // grup like '%ab%'".
                            kosulCariKartArama = kosulCariKartArama + " and " + item.Name.Replace("txt", "") + " like '%" + item.Text.Replace("'", "''") + "%'";
                        }
                        else
                        {
                            kutular.Remove(item);
                            i--;
                        }
                    }

                    // Unlike dgvCariKartArama, this query has no personelMi condition and no row
                    // limit.
                    string sql = "select cari_kart.*,tBakiye.Bakiye from cari_kart left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye from cari_isl where cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by cari_id) as tBakiye on cari_kart.id = tBakiye.cari_id where (1=1 " + kosulCariKartArama + ") and cari_kart.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by id desc";
                    DgvPanelTxt.vericekiliyor = true;
                    dgvCariler.DataSource = VeriServisleri.goster(sql, false).Tables[0];
                    DgvPanelTxt.vericekiliyor = false;
                }
            }
        }

        /// <summary>
        /// Same clause building as DgvCarilerArama, applied to the selected account's transactions
        /// and stored in kosulCariKartIslemArama for the reports.
        /// </summary>
        public void DgvCarilerIslemArama(object sender, KeyEventArgs e)
        {
            if (sender.GetType().Name == "TextBox")
            {
                TextBox txt = (TextBox)sender;

                if (e.KeyCode == Keys.Return)
                {
                    kosulCariKartIslemArama = "";

                    if (!DgvPanelTxt.Kutular.ContainsKey(txt.Parent.Parent.Name)) return;

                    List<TextBox> kutular = DgvPanelTxt.Kutular[txt.Parent.Parent.Name];
                    for (int i = 0; i < kutular.Count; i++)
                    {

                        var item= kutular[i];
                        if ((item.Text != null) && (item.Text != ""))
                        {
                            kosulCariKartIslemArama = kosulCariKartIslemArama + " and " + item.Name.Replace("txt", "") + " like '%" + item.Text.Replace("'", "''") + "%'";
                        }
                        else
                        {
                            kutular.Remove(item);
                            i--;
                        }
                    }

                    // This query has no ORDER BY, unlike the newest-first order of
                    // dgvCariIslGuncelle.
                    string sql = "select * from cari_isl where cari_id = " + VeriServisleri.secilencari + " AND (1=1 " + kosulCariKartIslemArama + ") and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
                    DgvPanelTxt.vericekiliyor = true;
                    dgvCariIslem.DataSource = VeriServisleri.goster(sql, false).Tables[0];
                    DgvPanelTxt.vericekiliyor = false;
                }
            }
        }

        /// <summary>
        /// Reloads the account grid from a search. With basitArama false the filter comes from the
        /// grid's own search boxes; with true, the simple text is matched against seventeen columns
        /// with OR.
        /// </summary>
        private void dgvCariKartArama(bool basitArama = false)
        {
            // From now on the report handlers add the grid's filter condition.
            raporHepsiIlkAcilis = false;

            // Same staff-account rule as in dgvCariGuncelle.
            string personel = "and personelMi=0 ";
            if (Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["personel_Takip"])) personel = "";
            string sql = "";
            if (!basitArama)
            {
                araGrup = "";
                araUnvan = "";
                araYetkili = "";
                araCep = "";
                araCariKod = "";
                araBakiye = "";

                 // Each filled grid box gives "cari_kart.<box name> like '%TEXT%'" with the text
                 // upper-cased and quotes doubled. Example: grup "ab" and cep "5" give " and
                 // cari_kart.grup like '%AB%' and cari_kart.cep like '%5%'".
                 var komut0 =  " and " + String.Join(" and ", dgvCariler.GetDoluTextBoxList().Select(x => "cari_kart." + x.Name + " like '%" + x.Text.ToUpper().Replace("'", "''") + "%'"));

                    // With no filled boxes String.Join returns "", leaving " and ", which trims to
                    // "and" and is cleared so the WHERE clause stays valid.
                    if(komut0.Trim()=="and") komut0="";

                 sql = "select cari_kart.*,tBakiye.Bakiye from cari_kart left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye from cari_isl where cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by cari_id) as tBakiye on cari_kart.id = tBakiye.cari_id where (1=1 " + komut0 +") and cari_kart.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' "+personel+" order by id desc";
                // The Access text is the same query; there is no row limit to rewrite in the
                // search path.
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                {
                    sql = "select cari_kart.*,tBakiye.Bakiye from cari_kart left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye from cari_isl where cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by cari_id) as tBakiye on cari_kart.id = tBakiye.cari_id where (1=1 " + komut0 + ") and cari_kart.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' " + personel + " order by id desc";
                }
            }
            else
            {
                // The text is passed through EnumCeviri.ToStringToLower and quotes are doubled,
                // then matched with LIKE '%...%' on every listed column; a row matches if any one
                // column contains it.
                string aranan = EnumCeviri.ToStringToLower(txtBasitArama.Text).Replace("'", "''");
                sql = "select cari_kart.*,tBakiye.Bakiye from cari_kart left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye from cari_isl where cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by cari_id) as tBakiye on cari_kart.id = tBakiye.cari_id where ((yetkili LIKE '%" + aranan + "%') Or (fatura_unvan LIKE '%" + aranan + "%') Or (grup LIKE '%" + aranan + "%') Or (fatura_il LIKE '%" + aranan + "%') Or (cep LIKE '%" + aranan + "%') Or (mail LIKE '%" + aranan + "%') Or (cari_kod LIKE '%" + aranan + "%') Or (tel LIKE '%" + aranan + "%') Or (adres LIKE '%" + aranan + "%') Or (fatura_ilce LIKE '%" + aranan + "%') Or (fatura_adres LIKE '%" + aranan + "%') Or (vergi_dairesi LIKE '%" + aranan + "%') Or (vergi_no LIKE '%" + aranan + "%') Or (web_adresi LIKE '%" + aranan + "%') Or (postakodu LIKE '%" + aranan + "%') Or (sevk_adresi LIKE '%" + aranan + "%') Or (ticaretsicilno LIKE '%" + aranan + "%')) and cari_kart.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' "+personel+" order by id desc";
            }

            // Local variable: the field of the same name, used for the empty-list checks, is not
            // changed by searches.
            DataSet dgvcari = new DataSet();
            dgvcari = VeriServisleri.goster(sql, false);
            dgvCariler.DataSource = dgvcari.Tables[0];
        }

        /// <summary>
        /// The araIsl* strings are cleared at each dgvCariIslArama run. Only the date and due-date
        /// ranges are filled there; btnCariIslRapor_Click joins all seven for the report.
        /// </summary>
        private string araIslTarih = "";
        private string araIslVade = "";
        private bool vadeSecildi = false; // Vade aralığı yalnız kullanıcı değiştirdiyse süzer.
        private string araIslEvrakNo = "";
        private string araIslOdemeSekli = "";
        private string araIslAciklama = "";
        private string araIslBorc = "";
        private string araIslAlacak = "";


        /// <summary>
        /// Index of the last entered account row. dgvCariGuncelle starts its reselection from it.
        /// </summary>
        public int cariRowIndex = 0;

        /// <summary>
        /// Rebuilds the transaction query for the selected account from the grid's date range boxes
        /// and text filter boxes, stores the text filter for other code, and rebinds the grid.
        /// </summary>
        private void dgvCariIslArama()
        {
            araIslTarih = "";
            araIslVade = "";
            araIslEvrakNo = "";
            araIslOdemeSekli = "";
            araIslAciklama = "";
            araIslBorc = "";
            araIslAlacak = "";
            // SutunVarmi guards the case where the grid has no tarih column yet, before the first
            // binding.
            if (dgvCariIslem.SutunVarmi("tarih"))
            {
                var basTarih = dgvCariIslem.GetTarihHucreDeger("tarih", true);
                var bitTarih = dgvCariIslem.GetTarihHucreDeger("tarih", false);
                // The range is used only when both ends are set. tarihFormatla gets "bas" for the
                // start and "bit" for the end of the range.
                if (basTarih != null && bitTarih != null)
                {
                    DateTime ilkTarih = DateTime.Now;
                    DateTime sonTarih = DateTime.Now;
                    ilkTarih = basTarih.Value;
                    sonTarih = bitTarih.Value;
                    araIslTarih = "and (tarih  between '" + VeriServisleri.tarihFormatla(ilkTarih, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(sonTarih, "bit", false) + "') ";
                }
            }


            if (dgvCariIslem.SutunVarmi("vade"))
            {
                var basVade = dgvCariIslem.GetTarihHucreDeger("vade", true);
                var bitVade = dgvCariIslem.GetTarihHucreDeger("vade", false);

                // The due-date range is added only after the user has changed a vade date box.
                // vadeSecildi is never reset, so from then on every later search in this form
                // includes it.
                if (vadeSecildi && basVade != null && bitVade != null)
                {
                    DateTime ilkVade = DateTime.Now;
                    DateTime sonVade = DateTime.Now;
                    ilkVade = basVade.Value;
                    sonVade = bitVade.Value;
                    araIslVade = "and (vade  between '" + VeriServisleri.tarihFormatla(ilkVade, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(sonVade, "bit", false) + "') ";
                }
            }

            // Same clause pattern as the account search, prefixed with cari_isl. The text is not
            // upper-cased here; quotes are doubled.
            var komut =  " and " + String.Join(" and ", dgvCariIslem.GetDoluTextBoxList().Select(x => "cari_isl." + x.Name + " like '%" + x.Text.Replace("'", "''") + "%'"));

                    // Clears the lone " and " left when no box is filled.
                    if(komut.Trim()=="and") komut="";

            // Shares the text filter through VeriServisleri.cariislKosul; the date ranges are not
            // part of it.
            VeriServisleri.cariislKosul = komut;

            // Branch filter and account id are always applied; the date, due-date and text filters
            // go inside the "1=1" group.
            string sql = "select * from cari_isl where cari_id = " + VeriServisleri.secilencari + " AND (1=1 " + araIslTarih + araIslVade  + komut + ") and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(sql, false);
            dgvCariIslem.DataSource = ds.Tables[0];
        }



        //Form ilk açıldığında yapılan işlemler
        private void CariHesaplar_Load(object sender, EventArgs e)
        {
            // Any exception in setup jumps to the catch, which leaves the rest of the column setup
            // undone and ProgramAcildi false.
            try
            {
                // In the free edition, LoadFormU is applied and the instalment and document menu
                // items are disabled.
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                {
                    VeriServisleri.LoadFormU(this);
                    taksitDetayınıGösterToolStripMenuItem.Enabled = false;
                    evrağıGösterToolStripMenuItem.Enabled = false;
                    evrakYükleToolStripMenuItem.Enabled = false;
                    linkYükleToolStripMenuItem.Enabled = false;
                    evrağıSilToolStripMenuItem.Enabled = false;
                }
                //*Textboxlara ipucu yazısı yazıyor (user32.dll yalnız Windows'ta var; başka yerde ipucusuz kalır)
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    SendMessage(txtAraCariGrup.Handle, EM_SETCUEBANNER, 0, "Grup");
                    SendMessage(txtAraCariUnvan.Handle, EM_SETCUEBANNER, 0, "Unvan");
                    SendMessage(txtAraCariCep.Handle, EM_SETCUEBANNER, 0, "Cep");
                    SendMessage(txtAraCariYetkili.Handle, EM_SETCUEBANNER, 0, "Yetkili");
                    SendMessage(txtAraCariBakiye.Handle, EM_SETCUEBANNER, 0, "Bakiye");
                    SendMessage(txtAraCariKodu.Handle, EM_SETCUEBANNER, 0, "Cari Kod");
                    SendMessage(txtBasitArama.Handle, EM_SETCUEBANNER, 0, "Tüm Alanlarda Arama");
                }

                // Loads the account list while ProgramAcildi is still false, so RowEnter during
                // binding fills the shared fields and balances but does not load transactions.
                dgvCariGuncelle();
                // Assigning a different value raises CheckedChanged, which reloads transactions
                // and formats the bakiye column before the explicit reload below.
                chkbBakiyeGoster.Checked = Properties.Settings.Default.CariIslBakiyeGoster;
                // Hiç görüntü yoksa sağ üst köşedeki İŞLEMLER paneli enable false oluyor.
                if (dgvcari.Tables[0].Rows.Count < 1)
                {
                    groupBox3.Enabled = false;
                    groupBox5.Enabled = false;
                }



                // DataGridView cari okuma için kolonlar ayarlanıyor.
                dgvCariler.Columns["id"].Visible = false;
                // These columns come from cari_kart.* and the join. If one is missing, the name
                // lookup throws and the outer catch shows the error, skipping the rest of Load.
                dgvCariler.Columns["tel"].Visible = false;
                dgvCariler.Columns["adres"].Visible = false;
                dgvCariler.Columns["fax"].Visible = false;
                dgvCariler.Columns["fatura_il"].Visible = false;
                dgvCariler.Columns["fatura_ilce"].Visible = false;
                dgvCariler.Columns["fatura_adres"].Visible = false;
                dgvCariler.Columns["vergi_dairesi"].Visible = false;
                dgvCariler.Columns["vergi_no"].Visible = false;
                dgvCariler.Columns["web_adresi"].Visible = false;
                dgvCariler.Columns["postakodu"].Visible = false;
                dgvCariler.Columns["risk_limiti"].Visible = false;
                dgvCariler.Columns["risk_islemi"].Visible = false;
                dgvCariler.Columns["sevk_adresi"].Visible = false;
                // Shows who entered the record only when the KullaniciDetay user setting is on.
                dgvCariler.Columns["kullaniciAdi"].Visible = Properties.Settings.Default.KullaniciDetay;
                dgvCariler.Columns["ticaretsicilno"].Visible = false;
                dgvCariler.Columns["mail"].Visible = false;
                dgvCariler.Columns["cari_n11ID"].Visible = false;
                dgvCariler.Columns["resimYolu"].Visible = false;
                dgvCariler.Columns["personelMi"].Visible = false;
                dgvCariler.Columns["SeciliPKEtiketi"].Visible = false;
                dgvCariler.Columns["cariaciklama"].Visible = false;
                dgvCariler.Columns["varsayilanKasa"].Visible = false;
                dgvCariler.Columns["varsayilanVadeGunu"].Visible = false;
                dgvCariler.RowHeadersVisible = false;
                dgvCariler.Columns["fatura_unvan"].HeaderText = "UNVAN";
                dgvCariler.Columns["grup"].HeaderText = "GRUP";
                dgvCariler.Columns["yetkili"].HeaderText = "YETKİLİ";
                dgvCariler.Columns["cep"].HeaderText = "CEP";
                dgvCariler.Columns["cari_kod"].HeaderText = "Cari Kod";
                dgvCariler.Columns["cariaciklama"].HeaderText = "Açıklama";
                dgvCariler.Columns["Bakiye"].HeaderText = "Bakiye";
                // DisplayIndex changes only the visible order. RowEnter reads cells by their
                // position in the underlying row, which is not affected.
                dgvCariler.Columns["fatura_unvan"].DisplayIndex = 2;
                dgvCariler.Columns["kullaniciAdi"].DisplayIndex = 27;

                // "N" formats with thousand separators and two decimals in the current culture.
                dgvCariler.Columns["Bakiye"].DefaultCellStyle.Format= "N";
                dgvCariler.Columns["Bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                // A branch value of "%" matches every branch in the LIKE filters, so only then is
                // the branch column shown, moved to the first position.
                if (VeriServisleri.kullanici_subeAdi!="%")
                {
                    dgvCariler.Columns["subeAdi"].Visible = false;

                }
                else
                {
                    dgvCariler.Columns["subeAdi"].HeaderText = "Şube";
                    dgvCariler.Columns["subeAdi"].DisplayIndex = 0;
                }


                // First transaction load; the columns set up below exist only after it.
                dgvCariIslGuncelle();
                hucreDuzenle(); // Genişliği ayarlamak için olan metod çağırılıyor.

                // DataGridView cari işlemler okuma için kolonlar ayarlanıyor.
                dgvCariIslem.Columns["borc"].DefaultCellStyle.Format = "N";
                // Both amount columns use the same "N" format and right alignment as Bakiye.
                dgvCariIslem.Columns["alacak"].DefaultCellStyle.Format = "N";

                dgvCariIslem.Columns["borc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvCariIslem.Columns["alacak"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

                dgvCariIslem.Columns["tarih"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvCariIslem.Columns["vade"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvCariIslem.Columns["evrak_no"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

                // Key and link columns are hidden, but RowEnter still reads them by name.
                dgvCariIslem.Columns["id"].Visible = false;
                dgvCariIslem.Columns["cari_id"].Visible = false;
                dgvCariIslem.Columns["tip"].Visible = false;
                dgvCariIslem.Columns["taksit_id"].Visible = false;
                dgvCariIslem.Columns["taksit_isl_id"].Visible = false;
                dgvCariIslem.Columns["fat_id"].Visible = false;
                dgvCariIslem.Columns["cek_id"].Visible = false;
                dgvCariIslem.Columns["banka_isl_id"].Visible = false;
                dgvCariIslem.Columns["banka"].Visible = false;
                dgvCariIslem.Columns["kasa_id"].Visible = false;
                dgvCariIslem.Columns["cariIslemResimYolu"].Visible = false;
                dgvCariIslem.Columns["satirKodu"].Visible = false;
                dgvCariIslem.Columns["subeAdi"].Visible = false;
                dgvCariIslem.Columns["kullaniciAdi"].Visible = Properties.Settings.Default.KullaniciDetay;
                // Applies the fixed widths before the headers are renamed.
                cariIslguncelleGrid();


                dgvCariIslem.Columns["tarih"].HeaderText = "Tarih";
                dgvCariIslem.Columns["vade"].HeaderText = "Vade";
                dgvCariIslem.Columns["odeme_sekli"].HeaderText = "Ödeme Şekli";
                dgvCariIslem.Columns["aciklama"].HeaderText = "Açıklama";
                dgvCariIslem.Columns["borc"].HeaderText = "Borç";
                dgvCariIslem.Columns["alacak"].HeaderText = "Alacak";
                dgvCariIslem.Columns["evrak_no"].HeaderText = "Evrak No";
                dgvCariIslem.Columns["evrak_no"].DisplayIndex = 4;
                dgvCariIslem.Columns["kullaniciAdi"].DisplayIndex = 20;
                dgvCariIslem.RowHeadersVisible = false;

                // The bakiye column exists only when the running balance query was used.
                if (chkbBakiyeGoster.Checked == true)
                {
                    dgvCariIslem.Columns["bakiye"].DefaultCellStyle.Format = "N";
                    dgvCariIslem.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                    dgvCariIslem.Columns["bakiye"].FillWeight = 80;
                    dgvCariIslem.Columns["aciklama"].FillWeight = 254;
                    dgvCariIslem.Columns["bakiye"].HeaderText = "Bakiye"; // Mono: column names are case-sensitive
                }

                //Nesne özellikleri kaydedildiikten sonra çalışıyor
                NesneOkuYaz.NesneOku(new List<Control> { dgvCariler, dgvCariIslem });
                // Called directly with the Load arguments; it is the empty size-change handler.
                dgvCariler_SizeChanged(sender, e);

                // From here on, entering an account row reloads its transactions.
                ProgramAcildi = true;
                txtBasitArama.Focus();

            }
            catch (Exception ex)
            {
                // VeriServisleri.trTR is called before the message is shown.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Sets fixed starting widths for the main account columns, then lets the grid scale them
        /// proportionally.
        /// </summary>
        public void hucreDuzenle()
        {
            dgvCariler.Columns["grup"].Width = 130;
            dgvCariler.Columns["yetkili"].Width = 168;
            dgvCariler.Columns["fatura_unvan"].Width = 213;
            dgvCariler.Columns["cep"].Width = 80;
            dgvCariler.Columns["Bakiye"].Width = 120;
            dgvCariler.Columns["cari_kod"].Width = 100;
            dgvCariler.Columns["fatura_unvan"].DisplayIndex = 2;

            // HucreBoyutlandir works from the widths set just above.
            dgvCariler.HucreBoyutlandir(); // Oransal olarak sütun genişliklerini ayarlayacak metod çağırılıyor.
        }

        /// <summary>
        /// Same as hucreDuzenle, for the transaction grid's columns.
        /// </summary>
        private void cariIslguncelleGrid()
        {
            dgvCariIslem.Columns["tarih"].Width = 80;
            dgvCariIslem.Columns["vade"].Width = 80;
            dgvCariIslem.Columns["odeme_sekli"].Width = 100;
            dgvCariIslem.Columns["aciklama"].Width = 304;
            dgvCariIslem.Columns["borc"].Width = 80;
            dgvCariIslem.Columns["alacak"].Width = 80;
            dgvCariIslem.Columns["evrak_no"].Width = 100;
            dgvCariIslem.Columns["kullaniciAdi"].Width = 50;

            dgvCariIslem.HucreBoyutlandir(); // Oransal olarak sütun genişliklerini ayarlayacak metod çağırılıyor.
        }

        //Form kapanırken yapılan işlemler
        private void CariHesaplar_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        //Stoksuz satış yapmak için tıklanıyor.
        private void btnStoksuzSatis_Click(object sender, EventArgs e)
        {
            // The three static values tell CariHesapIslemlerifrm which operation to prepare: the
            // mode name, the group box variant and the combo box index (4 for sale without stock).
            // ShowDialog blocks, so BringToFront runs only after the dialog closes.
            if (Application.OpenForms["CariHesapIslemlerifrm"] == null)
            {
                //İşlem hangisi değeri hangi taraftan açıldığını öğrenip ona göre işlem yapmak için atanıyor.
                VeriServisleri.cariIslemHangisi = "StoksuzSatış";
                //Formun içindeki groupbox değerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMi = "StoksuzSatış";
                //Formun içindeki comboboxların index değerlerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMiint = 4;
                CariHesapIslemlerifrm cari = new CariHesapIslemlerifrm();
                cari.ShowDialog();
                cari.BringToFront();

            }
            else
            {
                VeriServisleri.cariIslemHangisi = "StoksuzSatış";
                VeriServisleri.bankaOdemeTahsilatMi = "StoksuzSatış";
                VeriServisleri.bankaOdemeTahsilatMiint = 4;
                // An already open instance gets the same mode values before it is brought forward.
                Application.OpenForms["CariHesapIslemlerifrm"].Show();
                Application.OpenForms["CariHesapIslemlerifrm"].BringToFront(); ;
            }
        }

        //Stoklu satış yapmak için açılıyor.
        private void btnStokluSatis_Click(object sender, EventArgs e)
        {
            // The sale form takes the customer from satisSecilenCariId, copied from the account
            // selected in this form.
            VeriServisleri.satisSecilenCariId = VeriServisleri.secilencari;
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                //İşlem hangisi değeri hangi taraftan açıldığını öğrenip ona göre işlem yapmak için atanıyor.
                VeriServisleri.cariIslemHangisi = "StokluSatış";
                //Formun içindeki groupbox değerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMi = "StokluSatış";
                //Formun içindeki comboboxların index değerlerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMiint = 4;
                // Sets a sales invoice that is not an invoiced dispatch. FaturaDuzeltMi is cleared
                // only when a new form is created.
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                // The form opens without blocking, and focus goes to its barcode box so scanning
                // can start.
                SatisYapfrm stoklu = new SatisYapfrm();
                stoklu.Show();
                stoklu.txtBarkod.Focus();
                stoklu.BringToFront();

            }
            else
            {
                VeriServisleri.cariIslemHangisi = "StokluSatış";
                VeriServisleri.bankaOdemeTahsilatMi = "StokluSatış";
                VeriServisleri.bankaOdemeTahsilatMiint = 4;
                VeriServisleri.faturaTuru = "SATIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront(); ;
            }
            // These static contact fields come from the VeriServisleri values that RowEnter filled
            // for the selected account; they are set after the form is shown.
            SatisYapfrm.satisTel = VeriServisleri.tel;
            SatisYapfrm.satisCep = VeriServisleri.cep;
            SatisYapfrm.satisMail = VeriServisleri.mail;
            SatisYapfrm.satisPostaKodu = VeriServisleri.postakodu;
            SatisYapfrm.satisCariGrup = VeriServisleri.grup;
        }

        //Tahsilat yapmak için açılıyor.
        private void btnTahsilatYap_Click(object sender, EventArgs e)
        {
            // Collection mode: combo index 0, which also matches transaction type 0 used in
            // btnDuzelt_Click.
            if (Application.OpenForms["CariHesapIslemlerifrm"] == null)
            {
                //İşlem hangisi değeri hangi taraftan açıldığını öğrenip ona göre işlem yapmak için atanıyor.
                VeriServisleri.cariIslemHangisi = "TahsilatYap";
                //Formun içindeki groupbox değerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMi = "Tahsilat";
                //Formun içindeki comboboxların index değerlerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMiint = 0;
                CariHesapIslemlerifrm cari = new CariHesapIslemlerifrm();
                cari.ShowDialog();
                cari.BringToFront();
            }
            else
            {
                VeriServisleri.cariIslemHangisi = "TahsilatYap";
                VeriServisleri.bankaOdemeTahsilatMi = "Tahsilat";
                VeriServisleri.bankaOdemeTahsilatMiint = 0;
                Application.OpenForms["CariHesapIslemlerifrm"].Show();
                Application.OpenForms["CariHesapIslemlerifrm"].BringToFront();
            }
        }

        //Ödeme yapmak için açılıyor.
        private void btnOdemeYap_Click(object sender, EventArgs e)
        {
            // Payment mode, combo index 1, matching transaction type 1.
            if (Application.OpenForms["CariHesapIslemlerifrm"] == null)
            {
                //İşlem hangisi değeri hangi taraftan açıldığını öğrenip ona göre işlem yapmak için atanıyor.
                VeriServisleri.cariIslemHangisi = "ÖdemeYap";
                //Formun içindeki groupbox değerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMi = "Ödeme";
                //Formun içindeki comboboxların index değerlerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMiint = 1;
                CariHesapIslemlerifrm cari = new CariHesapIslemlerifrm();
                cari.ShowDialog();
                cari.BringToFront();
            }
            else
            {
                VeriServisleri.cariIslemHangisi = "ÖdemeYap";
                VeriServisleri.bankaOdemeTahsilatMi = "Ödeme";
                VeriServisleri.bankaOdemeTahsilatMiint = 1;
                Application.OpenForms["CariHesapIslemlerifrm"].Show();
                Application.OpenForms["CariHesapIslemlerifrm"].BringToFront(); ;
            }
        }

        //Alacaklandırmak için açılıyor.
        private void btnAlacaklandir_Click(object sender, EventArgs e)
        {
            // Credit entry mode, combo index 2, matching transaction type 2 in btnDuzelt_Click.
            if (Application.OpenForms["CariHesapIslemlerifrm"] == null)
            {
                //İşlem hangisi değeri hangi taraftan açıldığını öğrenip ona göre işlem yapmak için atanıyor.
                VeriServisleri.cariIslemHangisi = "Alacaklandır";
                //Formun içindeki groupbox değerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMi = "Alacaklandır";
                //Formun içindeki comboboxların index değerlerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMiint = 2;
                CariHesapIslemlerifrm cari = new CariHesapIslemlerifrm();
                cari.ShowDialog();
                cari.BringToFront();
            }
            else
            {
                VeriServisleri.cariIslemHangisi = "Alacaklandır";
                VeriServisleri.bankaOdemeTahsilatMi = "Alacaklandır";
                VeriServisleri.bankaOdemeTahsilatMiint = 2;
                Application.OpenForms["CariHesapIslemlerifrm"].Show();
                Application.OpenForms["CariHesapIslemlerifrm"].BringToFront(); ;
            }
        }

        //Borçlandırmak için açılıyor.
        private void btnBorclandir_Click(object sender, EventArgs e)
        {
            // Debit entry mode, combo index 3, matching transaction type 3.
            if (Application.OpenForms["CariHesapIslemlerifrm"] == null)
            {
                //İşlem hangisi değeri hangi taraftan açıldığını öğrenip ona göre işlem yapmak için atanıyor.
                VeriServisleri.cariIslemHangisi = "Borçlandır";
                //Formun içindeki groupbox değerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMi = "Borçlandır";
                //Formun içindeki comboboxların index değerlerini değiştirmek için atanıyor.
                VeriServisleri.bankaOdemeTahsilatMiint = 3;
                CariHesapIslemlerifrm cari = new CariHesapIslemlerifrm();
                cari.ShowDialog();
                cari.BringToFront();
            }
            else
            {
                VeriServisleri.cariIslemHangisi = "Borçlandır";
                VeriServisleri.bankaOdemeTahsilatMi = "Borçlandır";
                VeriServisleri.bankaOdemeTahsilatMiint = 3;
                Application.OpenForms["CariHesapIslemlerifrm"].Show();
                Application.OpenForms["CariHesapIslemlerifrm"].BringToFront(); ;
            }
        }

        //Taksitli satış yapmak için tıklanıyor.
        private void btnTaksitliSatis_Click(object sender, EventArgs e)
        {

            // Opens the quick instalment dialog with this form as the caller, the name
            // "CariHesaplarfrm" and zero or empty values for the other arguments.
            TaksitTakipHizliTaksitlendirmefrm taksit = new TaksitTakipHizliTaksitlendirmefrm(this, null, "CariHesaplarfrm", 0, "", 0);
            taksit.ShowDialog();
        }

        //Eklenmiş işlemi silmek için tıklanıyor.
        private void btnSil_Click(object sender, EventArgs e)
        {
            // Deletes the selected transaction only when nothing else links to it. A linked
            // invoice can be deleted with its invoice; other links only produce a message.
            try
            {
                if (dgvCariIslem.Rows.Count > 0)
                {
                    // Reads the row again from the database by the id RowEnter stored. If no row
                    // comes back, Rows[0] throws and the catch shows the error.
                    string sql = "select * from cari_isl where id = " + VeriServisleri.cari_isl_id + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
                    DataTable dt = new DataTable();
                    dt = VeriServisleri.goster(sql, false).Tables[0];
                    // Link ids are compared as text, so both "0" and an empty (NULL) value mean
                    // "not linked".
                    string taksit_id = dt.Rows[0]["taksit_id"].ToString();
                    string fat_id = dt.Rows[0]["fat_id"].ToString();
                    string cek_id = dt.Rows[0]["cek_id"].ToString();
                    string banka_isl_id = dt.Rows[0]["banka_isl_id"].ToString();
                    string kasa_id = dt.Rows[0]["kasa_id"].ToString();
                    //Cari işlemin herhangi bir bölümde bağlantısı yoksa siliyor.
                    if ((taksit_id == "0" || taksit_id == "") && (fat_id == "0" || fat_id == "") && (cek_id == "0" || cek_id == "") && (banka_isl_id == "0" || banka_isl_id == "") && (kasa_id == "0" || kasa_id == ""))
                    {
                        //Silme işlemini onaylamak için mesaj kutusu açılıyor.
                        DialogResult mesaj = MessageBox.Show("İşlemi silmek istediğinizden emin misiniz?", "İşlem Silme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        // Only OK deletes; Cancel leaves everything unchanged.
                        if (mesaj == DialogResult.OK)
                        {
                            //İşlem siliniyor.
                            string sql2 = "delete from cari_isl where id = " + VeriServisleri.cari_isl_id + "";
                            // Deletes by id without a branch condition, then every row sharing the
                            // same satirKodu, so both sides of a paired entry go.
                            VeriServisleri.calistir(sql2, "", false, true);

                            // Skipped when the selected row had no satirKodu.
                            if (VeriServisleri.cari_isl_satirKodu.ToString() != "")
                            {
                                VeriServisleri.calistir("delete from cari_isl where satirKodu = '" + VeriServisleri.cari_isl_satirKodu + "'", "", false, true);
                            }

                            Bildirimfrm.Goster("Cari işlem silme başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                            // The account list is reloaded first, and it reselects the same
                            // account, then the balance labels are refreshed.
                            dgvCariGuncelle(); // Tabloyu yeniliyor.
                            cariBakiyeHesapla(); // Bakiyeyi yeniliyor.
                            //Buradaki form diğer taraftan da açıp bakiyenin güncelleneceği için bu kod eklendi.
                            CariHesaplarfrm cariform = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
                            // Looks up the open form by name, which finds the first instance named
                            // CariHesaplarfrm, and refreshes its balance as well.
                            cariform.cariBakiyeHesapla();
                        }
                    }
                    else
                    {
                        // Builds the list of places that still hold linked records, for the
                        // warning below.
                        string bagli = "";
                        if (taksit_id != "0" && taksit_id != "")
                            bagli += "Taksit bölümünde ,";
                        if (cek_id != "0" && cek_id != "")
                            bagli += "Çek bölümünde ,";
                        if (banka_isl_id != "0" && banka_isl_id != "")
                            bagli += "Banka bölümünde ,";
                        if (kasa_id != "0" && kasa_id != "")
                            bagli += "Kasa bölümünde ,";
                        // Invoice links are handled here and the method returns; the warning about
                        // other links is not shown in this case.
                        if (fat_id != "0" && fat_id != "")
                        {
                            DataTable dti = VeriServisleri.goster("select * from FATURA where ID = " + VeriServisleri.cari_isl_fatura_id + "", false).Tables[0];
                            // An empty eFaturaNo marks a paper invoice, which may be deleted with
                            // all its records after confirmation.
                            if (dti.Rows[0]["eFaturaNo"] == null || dti.Rows[0]["eFaturaNo"].ToString() == "")
                            {
                                DialogResult mesaj = MessageBox.Show("Faturayı silmek istediğinizden emin misiniz?. Faturayla ilgili tüm işlemler de silinecektir.", "Fatura Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                if (mesaj == DialogResult.OK)
                                {
                                    if (VeriServisleri.cari_isl_fatura_id != 0)
                                    {
                                        VeriServisleri.faturaSil(VeriServisleri.cari_isl_fatura_id, dti.Rows[0]["fatura_turu"].ToString());
                                    }
                                }

                                // The main form's summary is refreshed whether or not the user
                                // confirmed.
                                AnaForm AnaForm = (AnaForm)Application.OpenForms["AnaForm"];
                                AnaForm.GenelAnalizBilgiGoster();
                            }
                            else if (dti.Rows[0]["eFaturaNo"] != null && dti.Rows[0]["FATURA_TURU"].ToString() == "ALIŞ FATURASI")
                            {
                                // Incoming e-invoices, marked as purchase invoices, may be
                                // deleted; the deletion is logged under the invoice's EVRAK_NO.
                                DialogResult mesaj = MessageBox.Show(VeriServisleri.cari_isl_evrak_no + "  E-Faturayı silmek istediğinizden emin misiniz?. Faturayla ilgili tüm işlemler de silinecektir. Efatura bölümündeki portalda arama işlemi yaparak tekrar faturayı içeri aktarmak için görüntüle yapabilirsiniz.", "E-Fatura Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                if (mesaj == DialogResult.OK)
                                {
                                    VeriServisleri.faturaSil(VeriServisleri.cari_isl_fatura_id, dti.Rows[0]["fatura_turu"].ToString());
                                    VeriServisleri.EfaturaLogKaydet(dti.Rows[0]["EVRAK_NO"].ToString(), "Gelen-Silme", "Gelen Fatura Silindi.", "E-Fatura", "");
                                }
                            }
                            else
                            {
                                // Any other e-invoice, including sales, is refused with an error
                                // message.
                                MessageBox.Show("Giden E-Faturayı silemezsiniz!", "Giden E-Fatura Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                            }

                            return;
                        }
                        //Bağlı olan kayıtlar varsa kullanıcıyı uyarıyor.
                        MessageBox.Show(bagli + "işlemleriniz bulunmaktadır. O bölümdeki işlemleri sildiğiniz taktirde buradaki işlemde silinmiş olacaktır.", "Bağlantılı işlem", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        //Form kapatmak için tıklanıyor.
        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Yeni cari açmak için tıklanıyor.
        private void btnYeniCari_Click(object sender, EventArgs e)
        {
            // The same account form serves add, edit, show and cargo slip; the "Ekle" mode makes
            // it open empty.
            if (Application.OpenForms["CariHesapCariEklefrm"] == null)
            {
                //Totalde eklemek ve düzenlemek işlemleri aynı formu kullandığı için işlemin hangisi olduğunu öğrenip ona göre ilerlemesi için değişken atanıyor.
                VeriServisleri.cariKaydetDuzenleMi = "Ekle";
                CariHesapCariEklefrm cari = new CariHesapCariEklefrm();
                cari.ShowDialog();
                cari.BringToFront();
            }
            else
            {
                VeriServisleri.cariKaydetDuzenleMi = "Ekle";
                Application.OpenForms["CariHesapCariEklefrm"].Show();
                Application.OpenForms["CariHesapCariEklefrm"].BringToFront();
            }
        }

        //Seçili cariyi düzenlemek için tıklanıyor.
        private void btnCariDüzenle_Click(object sender, EventArgs e)
        {
            // "Düzenle" mode; the account form takes its data from the VeriServisleri fields that
            // RowEnter filled.
            if (Application.OpenForms["CariHesapCariEklefrm"] == null)
            {
                //Totalde eklemek ve düzenlemek işlemleri aynı formu kullandığı için işlemin hangisi olduğunu öğrenip ona göre ilerlemesi için değişken atanıyor.
                VeriServisleri.cariKaydetDuzenleMi = "Düzenle";
                CariHesapCariEklefrm cari = new CariHesapCariEklefrm();
                cari.ShowDialog();
                cari.BringToFront();
            }
            else
            {
                VeriServisleri.cariKaydetDuzenleMi = "Düzenle";
                Application.OpenForms["CariHesapCariEklefrm"].Show();
                Application.OpenForms["CariHesapCariEklefrm"].BringToFront();
            }
        }

        //Seçili cariyi silmek için tıklanıyor.
        private void btnCarisil_Click(object sender, EventArgs e)
        {
            // silmek istediğimiz carinin işlemi yoksa cariyi siliyor.
            string sql = "select * from cari_isl where cari_id = " + VeriServisleri.secilencari + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            // Counts the selected account's transactions in the user's branch; any row at all
            // blocks deletion.
            DataTable dt = VeriServisleri.goster(sql, false).Tables[0];
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Silmek istediğiniz carinin işlemleri bulunmaktadır. İşlemleri sildikten sonra carinizi siliniz.!", "Cari Silme", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult mesaj = MessageBox.Show("Cariyi silmek istediğinizden emin misiniz?", "Cari Silme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (mesaj == DialogResult.OK)
                {
                    // Deletes the account card by id, without a branch condition.
                    string sql2 = "delete from cari_kart where id = " + VeriServisleri.secilencari + "";
                    VeriServisleri.calistir(sql2, "", false, true);
                    Bildirimfrm.Goster("Cari kart silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    dgvCariGuncelle();
                }
                // Runs whether or not the user confirmed, so the list is reloaded after a cancel
                // too.
                dgvCariGuncelle();
                // Hiç görüntü yoksa sağ üst köşedeki İŞLEMLER paneli enable false oluyor.
                if (dgvcari.Tables[0].Rows.Count < 1)
                {
                    groupBox3.Enabled = false;
                    groupBox5.Enabled = false;
                }

            }
        }

        //Seçili işlemi düzeltmek için açılıyor yapılan işlem cins bakılıyor frmlerden hangisi bu işlemi yaptıysa ona göre işlem ilgili frmye gidiyor.
        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            // Opens the right editor for the selected transaction, chosen by its invoice link,
            // type and payment method, or explains which section must edit it.
            if (dgvCariIslem.Rows.Count > 0)
            {
                //fatura_id buna göre seçili olduğunu anlıyor.Hiç değiştirme
                if (VeriServisleri.cari_isl_fatura_id == 0)
                {

                    // Editable here when the type is 2, 3 or 5, or when it is 4 with "Açık Hesap".
                    // Example: type 4 with any other payment method goes to the switch below and
                    // only shows a message.
                    if (!(Convert.ToInt32(VeriServisleri.cari_isl_tip) != 2 && Convert.ToInt32(VeriServisleri.cari_isl_tip) != 3 && Convert.ToInt32(VeriServisleri.cari_isl_tip) != 5) || (VeriServisleri.cari_isl_odeme_sekli == "Açık Hesap" && Convert.ToInt32(VeriServisleri.cari_isl_tip) == 4))
                    {
                        // Type 5 rows are transfers between accounts; they open the transfer form
                        // for their satirKodu.
                        if (Convert.ToInt32(VeriServisleri.cari_isl_tip) == 5)
                        {
                            CaridenCariyeVirmanfrm mah = new CaridenCariyeVirmanfrm(VeriServisleri.cari_isl_satirKodu);
                            mah.ShowDialog();
                        }
                        else
                        {
                            if (Application.OpenForms["CariHesapIslemDuzenlemefrm"] == null)
                            {
                                CariHesapIslemDuzenlemefrm cari = new CariHesapIslemDuzenlemefrm();
                                // The editor's mode is set after it is constructed but before it
                                // is shown; type 4 leaves the last mode value unchanged.
                                if (Convert.ToInt32(VeriServisleri.cari_isl_tip) == 2)
                                {
                                    VeriServisleri.cariIslemHangisi = "Alacaklandır";
                                }
                                if (Convert.ToInt32(VeriServisleri.cari_isl_tip) == 3)
                                {
                                    VeriServisleri.cariIslemHangisi = "Borçlandır";
                                }
                                cari.ShowDialog();
                                cari.BringToFront();

                            }
                            else
                            {

                                Application.OpenForms["CariHesapIslemDuzenlemefrm"].ShowDialog();
                                Application.OpenForms["CariHesapIslemDuzenlemefrm"].BringToFront();


                            }
                        }
                    }
                    else
                    {
                        // Only types 0, 1 and 4 reach here; the messages check links in the order
                        // cheque, invoice, cash, instalment, bank, and a row with no link shows
                        // nothing.
                        switch (Convert.ToInt32(VeriServisleri.cari_isl_tip))
                        {
                            //tahsilatım
                            case 0:
                                if (VeriServisleri.cari_isl_cek_id != 0)
                                {
                                    MessageBox.Show("Çek işlemi çek bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (VeriServisleri.cari_isl_fatura_id != 0)
                                {
                                    MessageBox.Show("Fatura işlemi fatura bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (VeriServisleri.cari_isl_kasa_id != 0)
                                {
                                    MessageBox.Show("Tahsilat işlemi Kasa bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (VeriServisleri.cari_isl_taksit_id != 0)
                                {
                                    MessageBox.Show("Taksit işlemi taksit bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (VeriServisleri.cari_isl_banka_isl_id != 0)
                                {
                                    MessageBox.Show("Banka işlemi banka bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                break;
                            //Ödemem
                            case 1:
                                // Type 1 always gets the same message, whatever it is linked to.
                                MessageBox.Show("Ödeme işlemi kasadan düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;

                            //StoksuzSatış
                            case 4:
                                if (VeriServisleri.cari_isl_cek_id != 0)
                                {
                                    MessageBox.Show("Çek işlemi çek bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (VeriServisleri.cari_isl_fatura_id != 0)
                                {
                                    MessageBox.Show("Fatura işlemi fatura bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (VeriServisleri.cari_isl_kasa_id != 0)
                                {
                                    MessageBox.Show("Tahsilat işlemi Kasa bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (VeriServisleri.cari_isl_taksit_id != 0)
                                {
                                    MessageBox.Show("Taksit işlemi taksit bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else if (VeriServisleri.cari_isl_banka_isl_id != 0)
                                {
                                    MessageBox.Show("Banka işlemi banka bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // Invoice-linked path: the header and lines are loaded into the static data
                    // sets before the user is asked.
                    VeriServisleri.fatura_id = VeriServisleri.cari_isl_fatura_id;
                    string sql = "select * from FATURA where ID = " + VeriServisleri.fatura_id + "";
                    DSFatura = VeriServisleri.goster(sql, false);

                    string sql2 = "select * from FAT_ISL where FAT_ID = " + VeriServisleri.fatura_id + " order by ID asc";
                    DSFatIsl = VeriServisleri.goster(sql2, false);

                    // An empty eFaturaNo marks a paper invoice, which can be reopened for editing.
                    if (DSFatura.Tables[0].Rows[0]["eFaturaNo"].ToString() == null || DSFatura.Tables[0].Rows[0]["eFaturaNo"].ToString() == "")
                    {
                        DialogResult mesaj2 = MessageBox.Show(VeriServisleri.cari_isl_fat_turu + " düzenlemek istediğinizden emin misiniz?.", VeriServisleri.cari_isl_fat_turu + " Düzelt", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (mesaj2 == DialogResult.OK)
                        {
                            VeriServisleri.fatura_id = VeriServisleri.cari_isl_fatura_id;
                           
                            // cari_isl_fat_turu was read from the invoice in RowEnter, so it gives
                            // the invoice type shown in the prompt and passed here.
                            Faturafrm.FaturaSatisYapDoldur(VeriServisleri.cari_isl_fat_turu, "hayır", "hayır", "FATURA DÜZELT", DSFatura, DSFatIsl, null,"");
                        }
                    }
                    else
                    {
                        // Invoices with an e-invoice number are not edited from this form.
                        MessageBox.Show("E-Fatura bu bölümden düzenlenemez.", "Fatura Düzeltme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                    }
                }
            }
        }

        //Seçilen cari kart bilgilerini labela yazıyor.
        private void dgvCariler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the entered account row into static VeriServisleri fields for other forms,
            // clears the per-row balance labels, reloads transactions once Load has finished, and
            // recalculates the account balance.
            try
            {
                // Cells 0 to 17 are read by position, so they rely on the column order of
                // cari_kart.*: id first, then grup, yetkili, tel and so on. If the table's column
                // order changes, these fields get the wrong values; the later fields are read by
                // name.
                cari_id = (Convert.ToInt32(dgvCariler.Rows[e.RowIndex].Cells[0].Value.ToString()));
                VeriServisleri.secilencari = cari_id;
                cariRowIndex = e.RowIndex;
                VeriServisleri.grup = dgvCariler.Rows[e.RowIndex].Cells[1].Value.ToString();
                VeriServisleri.yetkili = dgvCariler.Rows[e.RowIndex].Cells[2].Value.ToString();
                VeriServisleri.tel = dgvCariler.Rows[e.RowIndex].Cells[3].Value.ToString();
                VeriServisleri.cep = dgvCariler.Rows[e.RowIndex].Cells[4].Value.ToString();
                VeriServisleri.adres = dgvCariler.Rows[e.RowIndex].Cells[5].Value.ToString();
                VeriServisleri.mail = dgvCariler.Rows[e.RowIndex].Cells[6].Value.ToString();
                VeriServisleri.fax = dgvCariler.Rows[e.RowIndex].Cells[7].Value.ToString();
                VeriServisleri.fatura_il = dgvCariler.Rows[e.RowIndex].Cells[8].Value.ToString();
                VeriServisleri.fatura_ilce = dgvCariler.Rows[e.RowIndex].Cells[9].Value.ToString();
                // Both cell 5 and cell 10 are written to VeriServisleri.adres; the value from cell
                // 10 is the one kept.
                VeriServisleri.adres = dgvCariler.Rows[e.RowIndex].Cells[10].Value.ToString();
                VeriServisleri.vergi_dairesi = dgvCariler.Rows[e.RowIndex].Cells[11].Value.ToString();
                VeriServisleri.vergi_no = dgvCariler.Rows[e.RowIndex].Cells[12].Value.ToString();
                VeriServisleri.fatura_unvan = dgvCariler.Rows[e.RowIndex].Cells[13].Value.ToString();
                VeriServisleri.web_adresi = dgvCariler.Rows[e.RowIndex].Cells[14].Value.ToString();
                VeriServisleri.postakodu = dgvCariler.Rows[e.RowIndex].Cells[15].Value.ToString();
                VeriServisleri.risk_limiti = dgvCariler.Rows[e.RowIndex].Cells[16].Value.ToString();
                VeriServisleri.risk_islemi = dgvCariler.Rows[e.RowIndex].Cells[17].Value.ToString();
                VeriServisleri.sevk_adresi = dgvCariler.Rows[e.RowIndex].Cells["sevk_adresi"].Value.ToString();
                VeriServisleri.ticaretsicilno = dgvCariler.Rows[e.RowIndex].Cells["ticaretsicilno"].Value.ToString();
                VeriServisleri.cari_kod = dgvCariler.Rows[e.RowIndex].Cells["cari_kod"].Value.ToString();
                VeriServisleri.cari_resimYolu = dgvCariler.Rows[e.RowIndex].Cells["resimYolu"].Value.ToString();
                // Only this handler copies SeciliPKEtiketi; the double-click handler does not.
                VeriServisleri.SeciliPKEtiketi = dgvCariler.Rows[e.RowIndex].Cells["SeciliPKEtiketi"].Value.ToString();
                VeriServisleri.cari_aciklama = dgvCariler.Rows[e.RowIndex].Cells["cariaciklama"].Value.ToString();
                VeriServisleri.CarivarsayilanKasa = dgvCariler.Rows[e.RowIndex].Cells["varsayilanKasa"].Value.ToString();
                // TryToInt is used here because the due-day cell may hold a non-number.
                VeriServisleri.CarivarsayilanVadeGunu = EnumCeviri.TryToInt(dgvCariler.Rows[e.RowIndex].Cells["varsayilanVadeGunu"].Value);
                // Per-transaction labels start at zero until a transaction row is entered.
                double gelen = 0;
                lblSatirBorcToplam.Text = gelen.ToString("N");
                lblSatirAlacakToplam.Text = gelen.ToString("N");
                lblSatirBakiye.Text = gelen.ToString("N");
                lblSatirCariAlacakBorcMu.Text = "";
                //Diğer rowenter ile kaçmasın diye eklendi.
                if (ProgramAcildi)
                {
                    // Load sets ProgramAcildi only after its own explicit reload, so this runs
                    // only for rows entered afterwards.
                    dgvCariIslGuncelle();
                    
                }
                cariBakiyeHesapla(); // Cariyi seçince bakiyeyi hesaplıyor. Yanlış gözüküyordu önceden.
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
            // id, grup, yetkili, tel, cep, adres, mail, fax, adres, ilçe, il, vergidaire, verginoTC, unvanAdsoyad, webadresi, postakodu
        }

        //Seçili cari işlemini labela yazıyor.
        private void dgvCariIslem_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the entered transaction into static VeriServisleri fields for the edit,
            // delete, receipt and document handlers, shows that row's own debtor/creditor figures,
            // and rebuilds the linked-records submenu.
            try
            {
                double deger1 = 0;
                double deger2 = 0;
                double deger3 = 0;
                // ToString on a DBNull cell gives "", so Convert.ToInt32 here needs id and cari_id
                // to hold values.
                VeriServisleri.cari_isl_id = Convert.ToInt32(dgvCariIslem.Rows[e.RowIndex].Cells["id"].Value.ToString());
                VeriServisleri.cari_isl_cari_id = Convert.ToInt32(dgvCariIslem.Rows[e.RowIndex].Cells["cari_id"].Value.ToString());
                VeriServisleri.cari_isl_tarih = dgvCariIslem.Rows[e.RowIndex].Cells["tarih"].Value.ToString();
                VeriServisleri.cari_isl_vade = dgvCariIslem.Rows[e.RowIndex].Cells["vade"].Value.ToString();
                VeriServisleri.cari_isl_evrak_no = dgvCariIslem.Rows[e.RowIndex].Cells["evrak_no"].Value.ToString();
                VeriServisleri.cari_isl_odeme_sekli = dgvCariIslem.Rows[e.RowIndex].Cells["odeme_sekli"].Value.ToString();
                VeriServisleri.cari_isl_aciklama = dgvCariIslem.Rows[e.RowIndex].Cells["aciklama"].Value.ToString();
                // Borc is stored as the transaction amount and alacak as the collected amount; the
                // payment and collection receipts read these two.
                VeriServisleri.cari_isl_islemTutari = dgvCariIslem.Rows[e.RowIndex].Cells["borc"].Value.ToString();
                VeriServisleri.cari_isl_tahsilEdilen = dgvCariIslem.Rows[e.RowIndex].Cells["alacak"].Value.ToString();
                VeriServisleri.cari_isl_tip = dgvCariIslem.Rows[e.RowIndex].Cells["tip"].Value.ToString();
                VeriServisleri.cariIslem_ResimYolu = dgvCariIslem.Rows[e.RowIndex].Cells["cariIslemResimYolu"].Value.ToString();
                // Looked up as "satirkodu", while Load hides "satirKodu"; both name the same
                // column.
                VeriServisleri.cari_isl_satirKodu = dgvCariIslem.Rows[e.RowIndex].Cells["satirkodu"].Value.ToString();
                //Bunların tamamı null gelmemesi için ayrı ayrı yazılmış olup toString ile null olursa boş diğer türlü kendi verdiği değeri gösteriyor.
                if (dgvCariIslem.Rows[e.RowIndex].Cells["banka_isl_id"].Value.ToString() == "")
                {
                    // Empty link cells are set to 0 in the grid itself, so this conversion and the
                    // submenu checks below read 0 instead of DBNull.
                    dgvCariIslem.Rows[e.RowIndex].Cells["banka_isl_id"].Value = 0;
                }
                VeriServisleri.cari_isl_banka_isl_id = Convert.ToInt32(dgvCariIslem.Rows[e.RowIndex].Cells["banka_isl_id"].Value.ToString());
                if (dgvCariIslem.Rows[e.RowIndex].Cells["kasa_id"].Value.ToString() == "")
                {
                    dgvCariIslem.Rows[e.RowIndex].Cells["kasa_id"].Value = 0;
                }
                VeriServisleri.cari_isl_kasa_id = Convert.ToInt32(dgvCariIslem.Rows[e.RowIndex].Cells["kasa_id"].Value.ToString());
                if (dgvCariIslem.Rows[e.RowIndex].Cells["fat_id"].Value.ToString() == "")
                {
                    dgvCariIslem.Rows[e.RowIndex].Cells["fat_id"].Value = 0;
                }
                VeriServisleri.cari_isl_fatura_id = Convert.ToInt32(dgvCariIslem.Rows[e.RowIndex].Cells["fat_id"].Value.ToString());
                if (dgvCariIslem.Rows[e.RowIndex].Cells["cek_id"].Value.ToString() == "")
                {
                    dgvCariIslem.Rows[e.RowIndex].Cells["cek_id"].Value = 0;
                }
                VeriServisleri.cari_isl_cek_id = Convert.ToInt32(dgvCariIslem.Rows[e.RowIndex].Cells["cek_id"].Value.ToString());
                if (dgvCariIslem.Rows[e.RowIndex].Cells["taksit_id"].Value.ToString() == "")
                {
                    dgvCariIslem.Rows[e.RowIndex].Cells["taksit_id"].Value = 0;
                }
                VeriServisleri.cari_isl_taksit_id = Convert.ToInt32(dgvCariIslem.Rows[e.RowIndex].Cells["taksit_id"].Value.ToString());
                // The invoice type is read only when there is an invoice link, so for other rows
                // cari_isl_fat_turu keeps the value from an earlier row.
                if (VeriServisleri.cari_isl_fatura_id != 0)
                {
                    string sql = "select * from FATURA where ID = " + VeriServisleri.cari_isl_fatura_id + "";
                    // Faturanın türü başlığa yazılıyor
                    DataTable dtt = VeriServisleri.goster(sql, false).Tables[0];
                    if (dtt.Rows.Count > 0)
                    {
                        VeriServisleri.cari_isl_fat_turu = dtt.Rows[0]["FATURA_TURU"].ToString();
                    }

                }

                // Borc and alacak are read again from the database rather than from the grid. A
                // row outside the user's branch returns nothing and shows zeros.
                string sql2 = "select * from cari_isl where id = " + VeriServisleri.cari_isl_id + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
                DataTable dt = VeriServisleri.goster(sql2, false).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    deger1 = Convert.ToDouble(dt.Rows[0]["borc"].ToString());
                    deger2 = Convert.ToDouble(dt.Rows[0]["alacak"].ToString());
                }
                else
                {
                    deger1 = 0;
                    deger2 = 0;
                }
                lblSatirBorcToplam.Text = deger1.ToString("N");
                lblSatirAlacakToplam.Text = deger2.ToString("N");
                // Example: borc 150 and alacak 0 show 150 and "Cari Borçlu"; borc 0 and alacak 150
                // show 150 and "Cari Alacaklı".
                if (deger1 > deger2)
                {
                    deger3 = deger1 - deger2;
                    lblSatirBakiye.Text = deger3.ToString("N");
                    lblSatirCariAlacakBorcMu.Text = "Cari Borçlu";
                }
                if (deger2 > deger1)
                {
                    deger3 = deger2 - deger1;
                    lblSatirBakiye.Text = deger3.ToString("N");
                    lblSatirCariAlacakBorcMu.Text = "Cari Alacaklı";
                }
                // Equal values show 0 and an empty status.
                if (deger2 == deger1)
                {
                    deger3 = deger2 - deger1;
                    lblSatirBakiye.Text = deger3.ToString("N");
                    lblSatirCariAlacakBorcMu.Text = "";
                }

                try
                {
                    // The submenu is rebuilt on every row entry, so it only ever lists the links
                    // of the current row.
                    bagliIslemlerToolStripMenuItem.DropDownItems.Clear();
                    if (EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["banka_isl_id"].Value) != 0)
                    {
                        ToolStripItem item = new ToolStripMenuItem("Banka İşlem");
                        bagliIslemlerToolStripMenuItem.DropDownItems.Add(item);
                        // The handler reads the link id from the cell when it is clicked, using
                        // the row index captured at the moment the item was built.
                        item.Click += (p1, p2) =>
                        {
                            IslemeGit("banka", EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["banka_isl_id"].Value));
                        };
                    }
                    if (EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["kasa_id"].Value) != 0)
                    {
                        ToolStripItem item = new ToolStripMenuItem("Kasa İşlem");
                        bagliIslemlerToolStripMenuItem.DropDownItems.Add(item);
                        item.Click += (p1, p2) =>
                        {
                            IslemeGit("kasa", EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["kasa_id"].Value));
                        };
                    }
                    if (EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["fat_id"].Value) != 0)
                    {
                        ToolStripItem item = new ToolStripMenuItem("Fatura");
                        bagliIslemlerToolStripMenuItem.DropDownItems.Add(item);
                        item.Click += (p1, p2) =>
                        {
                            IslemeGit("fatura", EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["fat_id"].Value));
                        };
                    }
                    if (EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["cek_id"].Value) != 0)
                    {
                        ToolStripItem item = new ToolStripMenuItem("Çek");
                        bagliIslemlerToolStripMenuItem.DropDownItems.Add(item);
                        item.Click += (p1, p2) =>
                        {
                            IslemeGit("cek", EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["cek_id"].Value));
                        };
                    }
                    if (EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["taksit_id"].Value) != 0)
                    {
                        ToolStripItem item = new ToolStripMenuItem("Taksit");
                        bagliIslemlerToolStripMenuItem.DropDownItems.Add(item);
                        item.Click += (p1, p2) =>
                        {
                            IslemeGit("taksit", EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["taksit_id"].Value));
                        };
                    }
                    // Only this link is passed through NullsamTuret before conversion; the checks
                    // above rely on the zeros written into the cells earlier.
                    if (EnumCeviri.ToInt(EnumCeviri.NullsamTuret(dgvCariIslem.Rows[e.RowIndex].Cells["taksit_isl_id"].Value)) != 0)
                    {
                        ToolStripItem item = new ToolStripMenuItem("Taksit İşlem");
                        bagliIslemlerToolStripMenuItem.DropDownItems.Add(item);
                        item.Click += (p1, p2) =>
                        {
                            IslemeGit("taksitislem", EnumCeviri.ToInt(dgvCariIslem.Rows[e.RowIndex].Cells["taksit_isl_id"].Value));
                        };
                    }
                    // Hides the submenu when the row has no links.
                    if (bagliIslemlerToolStripMenuItem.DropDownItems.Count == 0)
                    {
                        bagliIslemlerToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        bagliIslemlerToolStripMenuItem.Visible = true;

                    }


                }
                catch (Exception ex)
                {
                    // Errors while building the submenu are only logged, so they do not show a
                    // message on every row change.
                    EnumCeviri.HataCek(ex, logNesnesi);
                }

            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Opens the form that owns a linked record, reusing an open instance by name or creating
        /// one, shows it, and asks it to display the record with the given id.
        /// </summary>
        public void IslemeGit(string islemTur, int islemid)
        {
            switch (islemTur)
            {
                case "banka":
                    {
                        // The form lookup is by Name, so only the first open instance is reused.
                        var frm = Application.OpenForms["Bankafrm"];
                        if (frm == null)
                        {
                            frm = new Bankafrm();
                        }
                        frm.Show();
                        // For bank, cash and instalment-line records, IstenilenSonBilgiVerInt is
                        // called with the table, its id column, the parent column and the record
                        // id, and the result is passed with the id.
                        var ekid = VeriServisleri.IstenilenSonBilgiVerInt("banka_isl", "id", "banka_id", islemid);
                        ((Bankafrm)frm).BankaIslemGoster(ekid, islemid);
                    }
                    break;
                case "kasa":
                    {
                        var frm = Application.OpenForms["Kasalarfrm"];
                        if (frm == null)
                        {
                            frm = new Kasalarfrm();
                        }
                        frm.Show();
                        var kasaTeyit = VeriServisleri.IstenilenSonBilgiVerInt("kasalar_isl", "id", "kasalar_id", islemid);
                        ((Kasalarfrm)frm).KasaIslemGoster(kasaTeyit, islemid);
                    }
                    break;
                case "fatura":
                    {
                        var frm = Application.OpenForms["Faturafrm"];
                        if (frm == null)
                        {
                            frm = new Faturafrm();
                        }
                        // Invoices and cheques need only the id.
                        frm.Show();
                        ((Faturafrm)frm).FaturaGoster(islemid);
                    }
                    break;
                case "cek":
                    {
                        var frm = Application.OpenForms["Cekfrm"];
                        if (frm == null)
                        {
                            frm = new Cekfrm();
                        }
                        frm.Show();
                        ((Cekfrm)frm).CekGoster(islemid);
                    }
                    break;
                case "taksit":
                    {
                        var frm = Application.OpenForms["TaksitTakipfrm"];
                        if (frm == null)
                        {
                            frm = new TaksitTakipfrm();
                        }
                        frm.Show();
                        ((TaksitTakipfrm)frm).TaksitGoster(islemid);
                    }
                    break;
                case "taksitislem":
                    {
                        var frm = Application.OpenForms["TaksitTakipfrm"];
                        if (frm == null)
                        {
                            frm = new TaksitTakipfrm();
                        }
                        frm.Show();
                        var ekid = VeriServisleri.IstenilenSonBilgiVerInt("taksit_isl", "id", "taksit_id", islemid);
                        ((TaksitTakipfrm)frm).TaksitIslemGoster(ekid, islemid);
                    }
                    break;

            }


        }

        private void txtHesapAraTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) // Mono: Keys.Return.ToString() is "Enter"
            {

            }
        }

        //Cari işlem raporu almak için tıklanıyor.
        private void btnCariIslRapor_Click(object sender, EventArgs e)
        {
            // The account condition passed to the report is the ara* text, plus the grid's filter
            // condition for cari_kart.id once a search has run. The report date form reads it from
            // VeriServisleri.
            if (raporHepsiIlkAcilis == false)
                VeriServisleri.aramaBilgisiAktarici = araGrup + araUnvan + araYetkili + araCep + araCariKod + araBakiye + " and " + dgvCariler.KosulCumlesiAl("cari_kart", "id");
            else
                VeriServisleri.aramaBilgisiAktarici = araGrup + araUnvan + araYetkili + araCep + araCariKod + araBakiye ;


            // The same text is copied into aramaBilgisi, which the report code reads.
            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;
            // Only the date and due-date parts can be non-empty here, because dgvCariIslArama
            // fills no other araIsl* field.
            RaporServisleri.AramaBilgisiAlt = araIslTarih + araIslVade + araIslEvrakNo + araIslOdemeSekli + araIslAciklama + araIslBorc + araIslAlacak;
            VeriServisleri.RaporSubeHangiTablo = "cari_isl";
            // Report type and design flag are set only when the date form is created; an already
            // open instance is just brought forward with its earlier settings.
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                RaporServisleri.RaporTuru = "CariIslRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec tarihSecim = new RaporTarihSec();
                tarihSecim.Show();
                tarihSecim.BringToFront();
                // The balance filter group is shown for this report.
                tarihSecim.grbBakiyeDurumunaGore.Visible = true;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        //Cari Ekstresi almak için tıklanıyor.
        private void btnCariHesapEksRapor_Click(object sender, EventArgs e)
        {
            // The final value of aramaBilgisiAktarici is set by the if/else below; the transaction
            // filter from the key-handler search goes to AramaBilgisiAlt.
            VeriServisleri.aramaBilgisiAktarici = txtAraCariislAciklama.Text;
            RaporServisleri.AramaBilgisiAlt = kosulCariKartIslemArama;
            // Same account condition as the transaction report, with the cari_kart table prefix.
            if (raporHepsiIlkAcilis == false)
                VeriServisleri.aramaBilgisiAktarici = araGrup + araUnvan + araYetkili + araCep + araCariKod + araBakiye + " and " + dgvCariler.KosulCumlesiAl("cari_kart", "id");
            else
                VeriServisleri.aramaBilgisiAktarici = araGrup + araUnvan + araYetkili + araCep + araCariKod + araBakiye ;

            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;
            VeriServisleri.RaporSubeHangiTablo = "cari_isl";
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                RaporServisleri.RaporTuru = "CariEkstreRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec tarihSecim = new RaporTarihSec();
                tarihSecim.Show();
                tarihSecim.BringToFront();
                tarihSecim.grbBakiyeDurumunaGore.Visible = true;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        //Cari rapor almak için tıklanıyor.
        private void btnCariRapor_Click(object sender, EventArgs e)
        {
            // Here KosulCumlesiAl gets an empty table name, unlike the other reports, which pass
            // "cari_kart".
            VeriServisleri.aramaBilgisiAktarici = kosulCariKartArama;
            RaporServisleri.AramaBilgisiAlt = kosulCariKartIslemArama;
            if (raporHepsiIlkAcilis == false)
                VeriServisleri.aramaBilgisiAktarici = araGrup + araUnvan + araYetkili + araCep + araCariKod + araBakiye + " and " + dgvCariler.KosulCumlesiAl("","id");
            else
                VeriServisleri.aramaBilgisiAktarici = araGrup + araUnvan + araYetkili + araCep + araCariKod + araBakiye ;

            VeriServisleri.aramaBilgisi = VeriServisleri.aramaBilgisiAktarici;
            VeriServisleri.RaporSubeHangiTablo = "cari_isl";
            // This report uses the report selection form instead of the date form.
            if (Application.OpenForms["RaporSecimfrm"] == null)
            {
                RaporServisleri.RaporTuru = "CariRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporSecimfrm secim = new RaporSecimfrm();
                // The start date is set to the year 2000 so the default range covers all earlier
                // records.
                secim.dtpilkTarih.Value = Convert.ToDateTime("2000-01-01");
                secim.Show();
                secim.BringToFront();

            }
            else
            {
                Application.OpenForms["RaporSecimfrm"].Show();
                Application.OpenForms["RaporSecimfrm"].BringToFront();
            }

        }

        //Tahsilat makbuzu kesmek için tıklanıyor.
        private void btnTahsilatMakbuzuKes_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the transaction that RowEnter stored last.
                if (dgvCariIslem.Rows.Count > 0)
                {
                    // Only type 0 (collection) and type 4 rows can get a collection receipt.
                    if (Convert.ToInt32(VeriServisleri.cari_isl_tip) != 0 && Convert.ToInt32(VeriServisleri.cari_isl_tip) != 4)
                    {
                        MessageBox.Show("Seçtiğiniz işlem tahsilat değildir. Lütfen listeden tahsilat işlemi seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // A receipt is printed only when the row is linked to a cash or bank
                        // record.
                        if (VeriServisleri.cari_isl_kasa_id != 0 || VeriServisleri.cari_isl_banka_isl_id != 0)
                        {
                            // The collected amount (the alacak cell) is turned into words with
                            // "TL" and "Krş." as unit names.
                            string yazi = VeriServisleri.yaziyaCevir(VeriServisleri.cari_isl_tahsilEdilen, "TL", "Krş.");
                            // The account's current total balance and its debtor/creditor text are
                            // printed on the receipt.
                            string bak = lblBakiye.Text;
                            string durum = lblCariAlacakBorcMu.Text;
                            RaporServisleri.DizaynMi = "Hayir";
                            RaporServisleri.TahsilatOdemeMakbuz("Tahsilat", yazi, bak, durum);
                        }
                        else
                        {
                            MessageBox.Show("Bu işlemde tahsilat yapılmamıştır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        //Ödeme makbuzu kesmek için tıklanıyor.
        private void btnOdemeMakbuzuKes_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvCariIslem.Rows.Count > 0)
                {
                    // Only type 1 rows qualify, and again only with a cash or bank link.
                    if (Convert.ToInt32(VeriServisleri.cari_isl_tip) != 1)
                    {
                        MessageBox.Show("Seçtiğiniz işlem ödeme değildir. Lütfen listeden ödeme işlemi seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (VeriServisleri.cari_isl_kasa_id != 0 || VeriServisleri.cari_isl_banka_isl_id != 0)
                    {
                        // For payments the amount in words comes from the borc cell.
                        string yazi = VeriServisleri.yaziyaCevir(VeriServisleri.cari_isl_islemTutari, "TL", "Krş.");
                        string bak = lblBakiye.Text;
                        string durum = lblCariAlacakBorcMu.Text;
                        RaporServisleri.DizaynMi = "Hayir";
                        RaporServisleri.TahsilatOdemeMakbuz("Odeme", yazi, bak, durum);
                    }
                    else
                    {
                        MessageBox.Show("Bu işlemde ödeme yapılmamıştır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        //Kısayol tuşlarının atanması.
        private void CariHesaplarfrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview on, so these keys reach it before the focused control. Each
            // key clicks a button in code, which runs its normal Click handler.
            switch (e.KeyCode)
            {

                case Keys.F1:
                    btnStoksuzSatis.PerformClick();
                    break;
                case Keys.F2:
                    btnStokluSatis.PerformClick();
                    break;
                case Keys.F3:
                    btnTahsilatYap.PerformClick();
                    break;
                case Keys.F4:
                    btnOdemeYap.PerformClick();
                    break;
                case Keys.F5:
                    btnAlacaklandir.PerformClick();
                    break;
                case Keys.F6:
                    btnBorclandir.PerformClick();
                    break;
                case Keys.F7:
                    btnTaksitliSatis.PerformClick();
                    break;
                case Keys.F8:
                    btnDuzelt.PerformClick();
                    break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Builds a report of accounts with no unlinked collection after a fixed date and opens
            // the report designer on it.
            FastReport.Report frx = new FastReport.Report();
            // The parsed short time gives today's date at that time; one month is subtracted and
            // the result is passed as the Tarih parameter.
            DateTime date = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
            date = date.AddMonths(-1);
            string myDate = String.Format("{0:MM/dd/yyyy}", date).Replace(".", "/");

            DataSet ds = new DataSet();
            // Here the balance is alacak minus borc, the reverse sign of the grid. The #...# date
            // literal and TOP 1 are Access SQL.
            string sql =
            "select cari_kart.id,cari_kart.yetkili, cari_kart.fatura_unvan, cari_kart.cep, "
            + "(select (sum(alacak)-sum(borc)) as bakiye from cari_isl where cari_isl.cari_id = cari_kart.id ) as bakiye,"
            + "(select top 1 tarih from cari_isl where cari_id = cari_kart.id and alacak > 0 and (cari_isl.fat_id = 0 and cari_isl.taksit_id = 0 and cari_isl.taksit_isl_id = 0) order by tarih desc ) as tarih "
            + "from cari_kart where cari_kart.id not in "
            + "(select tarihli.cari_id from (select cari_id, alacak  from cari_isl where  (cari_isl.tarih > #04/07/2014#) and (cari_isl.fat_id = 0 and cari_isl.taksit_id = 0 and cari_isl.taksit_isl_id = 0)) as tarihli group by cari_id having  sum(tarihli.alacak)>0)";
            ds = VeriServisleri.goster(sql, false);

            DataSet ds2 = new DataSet();
            string sql2 = "select * from firma";
            ds2 = VeriServisleri.goster(sql2, false);

            // The report file is loaded from the Rapor folder next to the executable.
            frx.Load(Application.StartupPath + "\\Rapor\\SatisGrafikRaporu - Kopya.frx");
            frx.RegisterData(ds.Tables[0], "SatisGrafik");
            frx.RegisterData(ds2.Tables[0], "Firma");
            frx.SetParameterValue("Tarih", date.ToShortDateString());
            // Opens the designer instead of previewing the report.
            frx.Design();
        }

        private void txtHesapAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) // Mono: Keys.Return.ToString() is "Enter"
            {

            }
        }

        private void faturayıGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only type 4 rows with an invoice link have an invoice to show.
                if (VeriServisleri.cari_isl_tip == "4" && VeriServisleri.cari_isl_fatura_id != 0)
                {
                    // The table is copied, so the rows read below do not depend on the data set
                    // returned by goster.
                    DataTable dt = VeriServisleri.goster("select * from FATURA where ID = " + VeriServisleri.cari_isl_fatura_id + "", false).Tables[0].Copy();


                    // A "Normal" or empty scenario is a paper invoice, printed through
                    // RaporServisleri.Fatura with the printer named in the settings.
                    if (dt.Rows[0]["eFaturaSenaryo"].ToString() == "Normal" || dt.Rows[0]["eFaturaSenaryo"].ToString() == "")
                    {
                        VeriServisleri.fatura_cari_id = VeriServisleri.cari_isl_cari_id;
                        cariBakiyeHesapla();
                        VeriServisleri.fatura_id = VeriServisleri.cari_isl_fatura_id;
                        // The invoice's GTOPLAM is written to both the dollar and the euro text
                        // fields before printing.
                        VeriServisleri.dolarTLYaziIle = dt.Rows[0]["GTOPLAM"].ToString();
                        VeriServisleri.euroTLYaziIle = dt.Rows[0]["GTOPLAM"].ToString();
                        RaporServisleri.DizaynMi = "Hayir";
                        RaporServisleri.Fatura(VeriServisleri.cari_isl_fatura_id, "TL", Properties.Settings.Default.TanimlananFaturaYazici, 1);


                    }
                    else
                    {
                        // The flag starts true and is set false for sales invoices, and for
                        // dispatch notes whose type contains "SATIŞ"; it is passed to the print
                        // call together with the draft flag.
                        bool giden=true;
                        if(dt.Rows[0]["FATURA_TURU"].ToString() == "SATIŞ FATURASI")
                        {
                            giden=false;
                        }
                        // A row whose eFaturaDurum is "Taslak" is printed as a draft.
                        bool taslakMi = false;
                        if (dt.Rows[0]["eFaturaDurum"].ToString() == "Taslak")
                        {
                            taslakMi = true;
                        }

                        if (dt.Rows[0]["eFaturaSenaryo"].ToString() == "E-MÜSTAHSİL")
                        {
                            Mustahsilfrm msl = new Mustahsilfrm();
                            msl.EMustahsilYazdir(dt.Rows[0]["eFaturaNo"].ToString());
                        }
                        else if (dt.Rows[0]["eFaturaSenaryo"].ToString() == "E-Irsaliye")
                        {
                            if (dt.Rows[0]["FATURA_TURU"].ToString().Contains("SATIŞ"))
                            {
                                giden = false;
                            }
                            EIrsaliyefrm ei = new EIrsaliyefrm();
                            // The scenario type text is converted to the dispatch service's
                            // SenaryoEnum; the e-invoice branch below uses that service's own
                            // enum.
                            ei.EFaturaYazdir(dt.Rows[0]["eFaturaNo"].ToString(), EnumCeviri.ToEnum<EIrsaliyeApiWS.SenaryoEnum>(dt.Rows[0]["eFaturaSenaryoTipi"].ToString()), true,giden,taslakMi);

                        }
                        else if (dt.Rows[0]["eFaturaSenaryo"].ToString() == "E-Arşiv" || dt.Rows[0]["eFaturaSenaryo"].ToString() == "E-Fatura")
                        {
                            EFaturafrm ef = new EFaturafrm();
                            ef.EFaturaYazdir(dt.Rows[0]["eFaturaNo"].ToString(), EnumCeviri.ToEnum<EFaturaApiWS.SenaryoEnum>(dt.Rows[0]["eFaturaSenaryoTipi"].ToString()), true,giden,taslakMi);
                        }
                    }
                }
                else
                {
                    // Shown for every row that is not type 4 or has no invoice link.
                    MessageBox.Show("Bu işleme ait fatura kaydı bulunmamaktadır.", "Fatura Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (IOException)
            {
                // An IOException is taken to mean the downloaded file is open elsewhere.
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).ToString());
            }

        }

        private void dgvCariIslem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // Right click only; header cells have index -1 and are skipped.
                    var currentMouseOverRow = (sender as DataGridView).Rows[e.RowIndex];

                    // Moving CurrentCell to the clicked row raises RowEnter, so the menu actions
                    // use that row's stored fields. A row that is already selected is not moved.
                    if (!currentMouseOverRow.Selected)
                        dgvCariIslem.CurrentCell = currentMouseOverRow.Cells[e.ColumnIndex];

                    // The cursor position is turned into grid coordinates because the menu is
                    // shown relative to the grid.
                    Point ClickPoint = dgvCariIslem.PointToClient(Cursor.Position);
                    contextMenuStrip1.Show(dgvCariIslem, ClickPoint);
                }
            }
        }

        private void btnCariBanka_Click(object sender, EventArgs e)
        {

            // The bank account form is opened without blocking, or brought forward if already
            // open.
            if (Application.OpenForms["CariBankafrm"] == null)
            {
                CariBankafrm cariBankafrm = new CariBankafrm();
                cariBankafrm.Show();
                cariBankafrm.BringToFront();//Tabdaki cariye geçmek için görünür ediliyor

            }
            else
            {
                Application.OpenForms["CariBankafrm"].Show();
                Application.OpenForms["CariBankafrm"].BringToFront();
            }
        }

        private void btnKargoFisiCikart_Click(object sender, EventArgs e)
        {
            // Opens the account form in cargo slip mode, blocking until it closes.
            if (Application.OpenForms["CariHesapCariEklefrm"] == null)
            {
                //Totalde eklemek ve düzenlemek işlemleri aynı formu kullandığı için işlemin hangisi olduğunu öğrenip ona göre ilerlemesi için değişken atanıyor.
                VeriServisleri.cariKaydetDuzenleMi = "KargoFisi";
                CariHesapCariEklefrm cari = new CariHesapCariEklefrm();
                cari.ShowDialog();
            }
            else
            {
                VeriServisleri.cariKaydetDuzenleMi = "KargoFisi";
                Application.OpenForms["CariHesapCariEklefrm"].ShowDialog();
            }
        }

        private void txtAraCariGrup_KeyDown(object sender, KeyEventArgs e)
        {
            // Attached to all six account search boxes. It runs dgvCariKartArama without the
            // simple flag, which builds the filter from the grid's own search boxes.
            if (e.KeyData == Keys.Return) // Mono: Keys.Return.ToString() is "Enter"
            {
                dgvCariKartArama();
            }
        }

        private void txtAraCariIslOdemeSekli_KeyDown(object sender, KeyEventArgs e)
        {
            // Attached to the transaction search boxes in groupBox2; Enter runs the grid-based
            // transaction search.
            if (e.KeyData == Keys.Return) // Mono: Keys.Return.ToString() is "Enter"
            {
                dgvCariIslArama();
            }
        }

        private void dgvCariler_SizeChanged(object sender, EventArgs e)
        {

        }

        private void chkbBakiyeGoster_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads first, so the bakiye column exists before it is formatted below.
            dgvCariIslGuncelle();

            // The choice is saved to user settings, and Load applies it the next time the form
            // opens.
            if (chkbBakiyeGoster.Checked == true)
            {
                Properties.Settings.Default.CariIslBakiyeGoster = true;
                Properties.Settings.Default.Save();

                dgvCariIslem.Columns["bakiye"].DefaultCellStyle.Format = "N";
                dgvCariIslem.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvCariIslem.Columns["bakiye"].Width = 80;
                dgvCariIslem.Columns["aciklama"].Width = 254;
                dgvCariIslem.Columns["bakiye"].HeaderText = "Bakiye"; // Mono: column names are case-sensitive

            }
            if (chkbBakiyeGoster.Checked == false)
            {
                Properties.Settings.Default.CariIslBakiyeGoster = false;
                Properties.Settings.Default.Save();

                // 334 is the 254 of the ticked layout plus the 80 of the removed bakiye column, so
                // the description column takes the freed width.
                dgvCariIslem.Columns["aciklama"].Width = 334;
            }
            // Calls the empty size-change handler.
            dgvCariler_SizeChanged(sender, e);

        }


        private void btnCariyeMesajGonder_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Win32 SendMessage with the string marshalled as UTF-16, as the cue banner message
        /// expects.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)]string lParam);

        private void taksitDetayınıGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Works only when the selected transaction has an instalment link.
                if (VeriServisleri.cari_isl_taksit_id != 0)
                {
                    // A new instalment form is filtered to the linked instalment before its search
                    // runs; an open one is only brought forward, with no filter change.
                    if (Application.OpenForms["TaksitTakipfrm"] == null)
                    {

                        TaksitTakipfrm taksittk = new TaksitTakipfrm();

                        // The text ends with "and" so the instalment form can put the rest of its
                        // own condition after it.
                        taksittk.sqlAramaID = "id = " + VeriServisleri.cari_isl_taksit_id + " and ";

                        //Taksitlerin açıldığı frm
                        taksittk.Show();
                        KeyEventArgs args = new System.Windows.Forms.KeyEventArgs(Keys.Return);
                        taksittk.dgvTaksitArama();
                        taksittk.BringToFront();

                    }
                    else
                    {
                        Application.OpenForms["TaksitTakipfrm"].Show();
                        Application.OpenForms["TaksitTakipfrm"].BringToFront();


                    }
                    //Kullanıcı izinlerini kontrol ediyor: i + 7. izin sütunu "taksit_" ve butonun adıdır.
                    for (int i = 62; i < 67; i++) VeriServisleri.butonlar[i] = VeriServisleri.kullaniciIzni.Tables[0].Columns[i + 7].ColumnName.Replace("taksit_", "");
                    // Permission columns are offset by 7 from the button slots. Example: slot 62
                    // reads column 69. The first three slots switch buttons in grpTaksitler, the
                    // last two in grbTaksitIsl; only the text "True" enables a button.
                    for (int i = 62; i < 65; i++)
                    {
                        if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0][i + 7].ToString() == "True")
                        {
                            Application.OpenForms["TaksitTakipfrm"].Controls["grpTaksitler"].Controls[VeriServisleri.butonlar[i]].Enabled = true;
                        }
                        else
                        {
                            Application.OpenForms["TaksitTakipfrm"].Controls["grpTaksitler"].Controls[VeriServisleri.butonlar[i]].Enabled = false;
                        }
                    }
                    for (int i = 65; i < 67; i++)
                    {
                        if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0][i + 7].ToString() == "True")
                        {
                            Application.OpenForms["TaksitTakipfrm"].Controls["grbTaksitIsl"].Controls[VeriServisleri.butonlar[i]].Enabled = true;
                        }
                        else
                        {
                            Application.OpenForms["TaksitTakipfrm"].Controls["grbTaksitIsl"].Controls[VeriServisleri.butonlar[i]].Enabled = false;
                        }
                    }
                }
                else
                {
                    // Shown when the row has no instalment link.
                    MessageBox.Show("Bu işleme ait taksit kaydı bulunmamaktadır.", "Taksit Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).ToString());
            }
        }

        private void btnBABSFormu_Click(object sender, EventArgs e)
        {
            // Needs at least one account in the grid.
            if (dgvCariler.Rows.Count > 0)
            {
                VeriServisleri.aramaBilgisiAktarici = kosulCariKartArama;
                // The BABS form reads the account filter text from aramaBilgisiAktarici, which
                // here is only the ara* text.
                VeriServisleri.aramaBilgisiAktarici = araGrup + araUnvan + araYetkili + araCep + araCariKod + araBakiye;
                if (Application.OpenForms["CariBABSFormufrm"] == null)
                {
                    RaporServisleri.DizaynMi = "Hayir";
                    Csharp_Elnovan_Muhasebe.CariBABSFormufrm frmBABS = new CariBABSFormufrm();
                    frmBABS.ShowDialog();
                    frmBABS.BringToFront();
                }
                else
                {
                    Application.OpenForms["CariBABSFormufrm"].ShowDialog();
                    Application.OpenForms["CariBABSFormufrm"].BringToFront();
                }
            }
        }

        private void btnMubakatFormu_Click(object sender, EventArgs e)
        {
            if (dgvCariler.Rows.Count > 0)
            {
                // Same open-or-reuse pattern as the other report forms, with the design flag
                // cleared.
                if (Application.OpenForms["CariGenelMutabakatFormufrm"] == null)
                {
                    RaporServisleri.DizaynMi = "Hayir";
                    CariGenelMutabakatFormufrm cariMubakatFormu = new CariGenelMutabakatFormufrm();
                    cariMubakatFormu.ShowDialog();
                    cariMubakatFormu.BringToFront();
                }
                else
                {
                    Application.OpenForms["CariGenelMutabakatFormufrm"].ShowDialog();
                    Application.OpenForms["CariGenelMutabakatFormufrm"].BringToFront();
                }
            }
        }

        private void txtBasitArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) // Mono: Keys.Return.ToString() is "Enter"
            {
                // Enter in the simple search box runs the all-columns search.
                dgvCariKartArama(true);
            }
        }

        private void evrağıGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stored paths use "=" in place of backslashes; they are turned back before opening.
            if (dgvCariIslem.Rows.Count > 0)
            {
                try
                {
                    //Görüntülenmek istenen dosyanın açılmasını sağlıyor.

                    string evrakYolu = VeriServisleri.cariIslem_ResimYolu.Replace("=", "\\");
                    // The test runs on the stored text: values with a separator, ".com" or "http"
                    // are treated as a link or a full path; bare names are looked up in the Resim
                    // folder.
                    if ((VeriServisleri.cariIslem_ResimYolu.Contains("\\") || VeriServisleri.cariIslem_ResimYolu.Contains("/") || VeriServisleri.cariIslem_ResimYolu.Contains(".com")) || VeriServisleri.cariIslem_ResimYolu.Contains("http"))
                    {
                        Uri link;
                        // Only absolute http or https addresses open as links; anything else is
                        // treated as a file path and must exist.
                        if (Uri.TryCreate(evrakYolu, UriKind.Absolute, out link) && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                        {
                            VeriServisleri.DosyaAc(link.AbsoluteUri);
                        }
                        else
                        {
                            VeriServisleri.DosyaAc(VarolanDosyaYolu(Path.GetFullPath(evrakYolu)));
                        }
                    }
                    else
                    {
                        // A bare name is resolved inside the Resim folder. Example: "a.pdf"
                        // becomes StartupPath\Resim\a.pdf; "..=x", which has no separator in
                        // stored form, becomes "..\x", resolves outside the folder and is refused.
                        string resimKlasoru = Path.GetFullPath(Path.Combine(Application.StartupPath, "Resim"));
                        string tamYol = Path.GetFullPath(Path.Combine(resimKlasoru, evrakYolu));
                        // The folder path ends with a separator before the prefix test, so a
                        // sibling folder such as "Resim2" does not pass it.
                        if (!tamYol.StartsWith(resimKlasoru.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new FileNotFoundException("Evrak bulunamadı.", evrakYolu);
                        }
                        VeriServisleri.DosyaAc(VarolanDosyaYolu(tamYol));
                    }

                }
                catch (Exception ex)
                {
                    //Hata verirse böyle bir dosya yok diyesi bir mesaj veriyor.
                    MessageBox.Show("Bu işleme evrak eklenmemiştir.\n" + EnumCeviri.HataCek(ex, logNesnesi).Message, "Resim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        private static string VarolanDosyaYolu(string tamYol)
        {
            // Turns a missing file into FileNotFoundException, which the caller's catch reports as
            // "no document attached".
            if (!File.Exists(tamYol))
            {
                throw new FileNotFoundException("Evrak bulunamadı.", tamYol);
            }
            return tamYol;
        }

        private void evrakYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvCariIslem.Rows.Count > 0)
            {
                string pfAdresi = "";
                try
                {

                    // Remembers the current row so the grid cell can be updated after the dialog
                    // closes.
                    int aktifSatir = dgvCariIslem.CurrentRow == null ? 0 : dgvCariIslem.CurrentRow.Index;
                    //Resim eklemek için resmin konumu bulan bir filedialog oluşturuyor.
                    OpenFileDialog ac = new OpenFileDialog();
                    ac.Title = "İşlem resmi seçiniz.";
                    // The dialog result is ignored; a cancel leaves FileName empty, and the length
                    // check below stops there.
                    ac.ShowDialog();
                    //Eklenen resmin konumunu string değişkene aktarıyor
                    if (ac.FileName.Length > 1)
                    {
                        pfAdresi = ac.FileName;
                        // ResimKlasorundeYeniAd picks the name the copy gets in the Resim folder.
                        string dosyaAdi = VeriServisleri.ResimKlasorundeYeniAd(ac.SafeFileName);

                        //Resim ekleniyor.
                        if (File.Exists(Application.StartupPath + "\\Resim\\" + dosyaAdi) == false)
                        {
                            // The copy is skipped when a file with that name already exists.
                            File.Copy(pfAdresi, Application.StartupPath + "\\Resim\\" + dosyaAdi);
                            // The copy's write time is set to now.
                            File.SetLastWriteTime(Application.StartupPath + "\\Resim\\" + dosyaAdi, DateTime.Now);
                        }

                        // Only the file name, not the full path, is stored in the grid and the
                        // database.
                        dgvCariIslem.Rows[aktifSatir].Cells["cariIslemResimYolu"].Value = dosyaAdi;
                        string sql = "update cari_isl set cariIslemResimYolu ='" + dosyaAdi.Replace("'", "''") + "' where id = " + VeriServisleri.cari_isl_id + "";
                        // With mahsupSatirKodu on and a satirKodu containing a space, every row
                        // sharing that code gets the same document; otherwise only the selected id
                        // does.
                        if (mahsupSatirKodu)
                        {
                            if (VeriServisleri.cari_isl_satirKodu != null)
                                if (VeriServisleri.cari_isl_satirKodu.Contains(" "))
                                    if (VeriServisleri.cari_isl_satirKodu != null && VeriServisleri.cari_isl_satirKodu != "")
                                    {
                                        sql = "update cari_isl set cariIslemResimYolu ='" + dosyaAdi.Replace("'", "''") + "' where satirKodu = '" + VeriServisleri.cari_isl_satirKodu + "'";
                                    }
                        }
                        pfAdresi = dosyaAdi;
                        // Every backslash in the whole statement becomes "="; this is the stored
                        // form that the viewer turns back.
                        sql = sql.Replace("\\", "=");
                        VeriServisleri.calistir(sql, "", false, true);


                        // Keeps the shared field in step, so "show document" works without
                        // re-entering the row.
                        VeriServisleri.cariIslem_ResimYolu = pfAdresi;


                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }


            }


        }

        private void evrağıSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvCariIslem.Rows.Count > 0)
            {
                try
                {
                    //Emin misiniz diye soran bir mesaj kutusu açılıyor.
                    DialogResult mesaj = MessageBox.Show("Evrak görüntüsünü silmek istediğinizden emin misiniz?. Evrak ilgili tüm işlemler de silinecektir.", "Cari İşlem Evrak Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    // Only OK removes anything.
                    if (mesaj == DialogResult.OK)
                    {
                        string eksilt = VeriServisleri.cariIslem_ResimYolu;

                        // Stored values containing "htt" are links: no file is deleted and only
                        // the database reference is cleared.
                        if (!eksilt.Contains("htt"))
                        {
                            // "=" is turned into "//" and the path is tried as it is, then under
                            // the Resim folder.
                            eksilt = VeriServisleri.cariIslem_ResimYolu.Replace("=", "//");
                            if (!File.Exists(eksilt))
                                eksilt = Application.StartupPath + "\\Resim\\" + eksilt;
                            if (File.Exists(eksilt))
                            {
                                // The file is deleted and only the selected id is updated to "-".
                                // When no file is found, nothing changes and no message is shown.
                                File.Delete(eksilt);
                                string sql = "update cari_isl set cariIslemResimYolu ='-' where id = " + VeriServisleri.cari_isl_id + "";
                                VeriServisleri.calistir(sql, "", false, true);
                                dgvCariIslGuncelle();
                            }
                        }
                        else
                        {
                            // For links, the reference is cleared for the selected id, or for the
                            // whole satirKodu group under the same rule as when adding.
                            string sql = "update cari_isl set cariIslemResimYolu ='-' where id = " + VeriServisleri.cari_isl_id + "";
                            if (mahsupSatirKodu)
                            {
                                if (VeriServisleri.cari_isl_satirKodu.Contains(" "))
                                    if (VeriServisleri.cari_isl_satirKodu != null && VeriServisleri.cari_isl_satirKodu != "")
                                    {
                                        sql = "update cari_isl set cariIslemResimYolu ='-' where satirKodu = '" + VeriServisleri.cari_isl_satirKodu + "'";
                                    }
                            }
                            VeriServisleri.calistir(sql, "", false, true);
                            dgvCariIslGuncelle();
                        }

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }

        }

        private void btnDigerIslemler_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Button bnt = (Button)sender;
                // The point (0, height) is the button's bottom-left corner, turned into screen
                // coordinates so the menu opens just below the button.
                Point point = new System.Drawing.Point(0, bnt.Height);
                point = bnt.PointToScreen(point);

                ctmsCariDigerIslemler.Show(point);

            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void kargoFişiÇıkartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as btnKargoFisiCikart_Click: opens the account form in "KargoFisi" mode as a
            // dialog.
            if (Application.OpenForms["CariHesapCariEklefrm"] == null)
            {
                //Totalde eklemek ve düzenlemek işlemleri aynı formu kullandığı için işlemin hangisi olduğunu öğrenip ona göre ilerlemesi için değişken atanıyor.
                VeriServisleri.cariKaydetDuzenleMi = "KargoFisi";
                CariHesapCariEklefrm cari = new CariHesapCariEklefrm();
                cari.ShowDialog();
            }
            else
            {
                VeriServisleri.cariKaydetDuzenleMi = "KargoFisi";
                Application.OpenForms["CariHesapCariEklefrm"].ShowDialog();
            }
        }

        private void cariyeMesajGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the zip exists next to the executable, every entry is extracted into the program
            // folder with the password given in the call; any extraction error is ignored, and the
            // program start is tried anyway.
            try
            {
                //Zip ayıklama işlemi
                try
                {
                    // This instance is only created; the zip is read through zip1 below.
                    ZipFile zipFileToExtract = new ZipFile();

                    if (File.Exists(Application.StartupPath + "\\Elnovan_Toplu_Sms.zip"))
                    {
                        using (ZipFile zip1 = ZipFile.Read(Application.StartupPath + "\\Elnovan_Toplu_Sms.zip"))
                        {
                            foreach (ZipEntry e1 in zip1)
                            {
                                e1.ExtractWithPassword(Application.StartupPath, "ZIP_PASSWORD_PLACEHOLDER"); // Zip içindeki dosyaları program klasörüne çıkartıyor.
                            }
                        }
                    }
                }
                catch
                {

                }
                // Zip ayıklama işlemi bitti


                // Mesaj programının exe dosyası açılıyor.
                ProcessStartInfo psi = new ProcessStartInfo();
                // The SMS program is started directly by file name, without the shell.
                psi.CreateNoWindow = false;
                psi.UseShellExecute = false;
                psi.FileName = "Elnovan_Toplu_Sms.exe";
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                // An empty phone number is sent as "-" so the argument count stays the same.
                if (VeriServisleri.cep == "")
                {
                    VeriServisleri.cep = "-";
                }
                // Arguments are separated by spaces: phone without spaces, balance text, status
                // text with spaces turned into "-" and followed by "-", then Server, Port,
                // Database joined with Donem, VKullanici and VSifre.
                psi.Arguments = VeriServisleri.cep.Replace(" ", "") + " " + lblBakiye.Text + " " + lblCariAlacakBorcMu.Text.Replace(" ", "-") + "- " + VeriServisleri.Server + " " + VeriServisleri.Port + " " + VeriServisleri.Database + VeriServisleri.Donem + " " + VeriServisleri.VKullanici + " " + VeriServisleri.VSifre;
                // Start failures, such as a missing executable, are caught below and shown with
                // the error message.
                Process mailProgram = Process.Start(psi);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Destek programı bir hatadan dolayı açılamıyor. Lütfen Müşteri Hizmetlerimizi Arayınız.0212 555 00 00 \n" + EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnMahsupFisi_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CaridenCariyeVirmanfrm"] == null)
            {
                // An empty satirKodu opens the transfer form for a new entry, while
                // btnDuzelt_Click passes an existing code.
                CaridenCariyeVirmanfrm mahsup = new CaridenCariyeVirmanfrm("");
                mahsup.Show();
                mahsup.BringToFront();//Tabdaki cariye geçmek için görünür ediliyor

            }
            else
            {
                Application.OpenForms["CaridenCariyeVirmanfrm"].Show();
                Application.OpenForms["CaridenCariyeVirmanfrm"].BringToFront();
            }
        }

        private void dgvCariler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same field copying as RowEnter (without SeciliPKEtiketi), but transactions are
            // always reloaded, then the account form opens in "Goster" mode as a dialog.
            try
            {
                // The same fixed cell positions as in RowEnter are used, so the same column-order
                // rule applies.
                cari_id = (Convert.ToInt32(dgvCariler.Rows[e.RowIndex].Cells[0].Value.ToString()));
                VeriServisleri.secilencari = cari_id;
                cariRowIndex = e.RowIndex;
                VeriServisleri.grup = dgvCariler.Rows[e.RowIndex].Cells[1].Value.ToString();
                VeriServisleri.yetkili = dgvCariler.Rows[e.RowIndex].Cells[2].Value.ToString();
                VeriServisleri.tel = dgvCariler.Rows[e.RowIndex].Cells[3].Value.ToString();
                VeriServisleri.cep = dgvCariler.Rows[e.RowIndex].Cells[4].Value.ToString();
                VeriServisleri.adres = dgvCariler.Rows[e.RowIndex].Cells[5].Value.ToString();
                VeriServisleri.mail = dgvCariler.Rows[e.RowIndex].Cells[6].Value.ToString();
                VeriServisleri.fax = dgvCariler.Rows[e.RowIndex].Cells[7].Value.ToString();
                VeriServisleri.fatura_il = dgvCariler.Rows[e.RowIndex].Cells[8].Value.ToString();
                VeriServisleri.fatura_ilce = dgvCariler.Rows[e.RowIndex].Cells[9].Value.ToString();
                VeriServisleri.adres = dgvCariler.Rows[e.RowIndex].Cells[10].Value.ToString();
                VeriServisleri.vergi_dairesi = dgvCariler.Rows[e.RowIndex].Cells[11].Value.ToString();
                VeriServisleri.vergi_no = dgvCariler.Rows[e.RowIndex].Cells[12].Value.ToString();
                VeriServisleri.fatura_unvan = dgvCariler.Rows[e.RowIndex].Cells[13].Value.ToString();
                VeriServisleri.web_adresi = dgvCariler.Rows[e.RowIndex].Cells[14].Value.ToString();
                VeriServisleri.postakodu = dgvCariler.Rows[e.RowIndex].Cells[15].Value.ToString();
                VeriServisleri.risk_limiti = dgvCariler.Rows[e.RowIndex].Cells[16].Value.ToString();
                VeriServisleri.risk_islemi = dgvCariler.Rows[e.RowIndex].Cells[17].Value.ToString();
                VeriServisleri.sevk_adresi = dgvCariler.Rows[e.RowIndex].Cells["sevk_adresi"].Value.ToString();
                VeriServisleri.ticaretsicilno = dgvCariler.Rows[e.RowIndex].Cells["ticaretsicilno"].Value.ToString();
                VeriServisleri.cari_kod = dgvCariler.Rows[e.RowIndex].Cells["cari_kod"].Value.ToString();
                VeriServisleri.cari_resimYolu = dgvCariler.Rows[e.RowIndex].Cells["resimYolu"].Value.ToString();
                VeriServisleri.cari_aciklama = dgvCariler.Rows[e.RowIndex].Cells["cariaciklama"].Value.ToString();
                VeriServisleri.CarivarsayilanKasa = dgvCariler.Rows[e.RowIndex].Cells["varsayilanKasa"].Value.ToString();
                VeriServisleri.CarivarsayilanVadeGunu = EnumCeviri.TryToInt(dgvCariler.Rows[e.RowIndex].Cells["varsayilanVadeGunu"].Value);
                double gelen = 0;
                lblSatirBorcToplam.Text = gelen.ToString("N");
                lblSatirAlacakToplam.Text = gelen.ToString("N");
                lblSatirBakiye.Text = gelen.ToString("N");
                lblSatirCariAlacakBorcMu.Text = "";
                // Reloads even before ProgramAcildi is set, unlike RowEnter.
                dgvCariIslGuncelle();
                cariBakiyeHesapla(); // Cariyi seçince bakiyeyi hesaplıyor. Yanlış gözüküyordu önceden.
                //Totalde eklemek ve düzenlemek işlemleri aynı formu kullandığı için işlemin hangisi olduğunu öğrenip ona göre ilerlemesi için değişken atanıyor.
                if (Application.OpenForms["CariHesapCariEklefrm"] == null)
                {
                    // "Goster" mode makes the shared account form show the selected account.
                    VeriServisleri.cariKaydetDuzenleMi = "Goster";
                    CariHesapCariEklefrm cari = new CariHesapCariEklefrm();
                    cari.ShowDialog();
                    cari.BringToFront();
                }
                else
                {
                    VeriServisleri.cariKaydetDuzenleMi = "Goster";
                    Application.OpenForms["CariHesapCariEklefrm"].Show();
                    Application.OpenForms["CariHesapCariEklefrm"].BringToFront();
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void linkYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvCariIslem.Rows.Count > 0)
            {
                string pfAdresi = "";
                try
                {

                    // The current row is remembered before the input dialog opens.
                    int aktifSatir = dgvCariIslem.CurrentRow == null ? 0 : dgvCariIslem.CurrentRow.Index;
                    // Asks for the link in the program's input box; only OK continues.
                    MesajKutusu mesajKutusu = new MesajKutusu("Link", "", "Cari İşlem Link", "Tamam", "İptal", true);
                    DialogResult dresult = mesajKutusu.ShowDialog();
                    if (dresult == DialogResult.OK)
                    {
                        pfAdresi = mesajKutusu.txtOut.Text;


                        // Any text longer than one character that contains "htt" is accepted as a
                        // link.
                        if (pfAdresi.Length > 1 && pfAdresi.Contains("htt"))
                        {
                            // The link is written to the grid cell and then stored in the database
                            // with single quotes doubled.
                            dgvCariIslem.Rows[aktifSatir].Cells["cariIslemResimYolu"].Value = pfAdresi; //Link ekleniyor.
                            string sql = "update cari_isl set cariIslemResimYolu ='" + pfAdresi.Replace("'", "''") + "' where id = " + VeriServisleri.cari_isl_id + "";
                            // Same satirKodu group rule as when a document file is added.
                            if (mahsupSatirKodu)
                            {
                                if (VeriServisleri.cari_isl_satirKodu.Contains(" "))
                                    if (VeriServisleri.cari_isl_satirKodu != null && VeriServisleri.cari_isl_satirKodu != "")
                                    {
                                        sql = "update cari_isl set cariIslemResimYolu ='" + pfAdresi.Replace("'", "''") + "' where satirKodu = '" + VeriServisleri.cari_isl_satirKodu + "'";
                                    }

                            }
                            VeriServisleri.calistir(sql, "", false, true);

                            // Keeps the shared field in step so "show document" opens the new link
                            // at once.
                            VeriServisleri.cariIslem_ResimYolu = pfAdresi;
                        }
                        else
                            MessageBox.Show("Link yolunu lütfen kontrol ediniz ve http veya https ile başladığından emin olunuz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }


            }
        }

        private void btnCarHesaplarDgvCariAyarla_Click(object sender, EventArgs e)
        {
            // Opens the layout editor for the account grid; saved layouts are applied in Load
            // through NesneOkuYaz.
            FormDizaynIslemFrm frm = new FormDizaynIslemFrm();
            frm.objeler = new List<Control>() { dgvCariler };
            frm.Show();
        }

        private void btnCarHesaplarDgvCariIslemAyarla_Click(object sender, EventArgs e)
        {
            FormDizaynIslemFrm frm = new FormDizaynIslemFrm();
            frm.objeler = new List<Control>() { dgvCariIslem };
            frm.Show();
        }

        private void txtAraCariislVade_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAraCariislTarih_ValueChanged(object sender, EventArgs e)
        {
            // Every change of the date picker runs a new transaction search.
            dgvCariIslArama();
        }

        private void dgvCariler_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in one of the grid's own search boxes runs the grid filter search.
            if (e.KeyCode == Keys.Return)
            {
                dgvCariKartArama();
            }
        }

        private void dgvCariIslem_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvCariIslArama();
            }
        }

        private void dgvCariIslem_TarihKutulariValueChanged(object sender, EventArgs e)
        {
            // A change from a date box whose parent is named "vade" turns the due-date range on
            // for this and every later search.
            if (((Control)sender).Parent.Name == "vade") vadeSecildi = true;
            dgvCariIslArama();
        }

        private void dgvCariler_DataSourceDegisti(object sender, EventArgs e)
        {
            // Updates the count after every change of data source, whether it came from a reload
            // or from a search.
            lblCariSayisi.Text = dgvCariler.RowCount.ToString();
        }

        private void dgvCariIslem_SutunBoyutDegisti(object sender, EventArgs e)
        {

        }
    }
}
