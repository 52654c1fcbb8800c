/*
 * Backs the main form's price lookup, menus, shortcut keys and website links. The quick price box
 * turns a scanned or typed code into a stock code through the package-group table, then fills the
 * price grid from a stock query joined with the extra price lists. Most menu handlers keep each
 * child form to a single instance. Before a new one is created they write report and invoice
 * settings into static fields on VeriServisleri and RaporServisleri; when a form is already open
 * they only show it again. Report menus reuse one RaporTarihSec form and reshape its controls by
 * name to suit each report.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien. A null input comes back as null.
        /// </summary>
        private static string TirnakKacis(string deger)
        {
            return deger == null ? deger : deger.Replace("'", "''");
        }

        /// <summary>
        /// Runs the quick price search. The code is first mapped through the package-group table
        /// for the user's branch, then stock rows and extra price rows are merged into
        /// dgvFiyatSorgulama. Any exception anywhere in the search is reported as "product not
        /// found".
        /// </summary>
        private void txtHizliFiyatSorgula_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter runs the search. Every other key just edits the box. (Compared as a
                // key value: under Mono Keys.Return.ToString() is "Enter".)
                if (e.KeyData == Keys.Return)
                {
                    // Starts from the raw box text. When a package group matches, this value is
                    // replaced by the stock barcode.
                    string okunanBarkod = txtHizliFiyatSorgula.Text;

                    // When the text contains a CR/LF pair, the first two characters are dropped.
                    // This removes the line break only when it sits at the start of the text.
                    if (txtHizliFiyatSorgula.Text.Contains("\r\n"))
                    {
                        okunanBarkod = txtHizliFiyatSorgula.Text.Substring(2);
                    }

                    // The branch name is escaped once here and reused in every query below.
                    string subeAdi = TirnakKacis(VeriServisleri.kullanici_subeAdi);

                    // Looks for a package group whose Barkod equals the scanned code within the
                    // user's branch. The branch is compared with LIKE and no wildcards are added.
                    string paketGrupSorgu = "select * from StokPaketGrup where Barkod = '" + TirnakKacis(okunanBarkod) + "' and subeAdi like '" + subeAdi + "'";
                    DataSet paketGrupCon = new DataSet();
                    paketGrupCon = VeriServisleri.goster(paketGrupSorgu, false);

                    if (paketGrupCon.Tables[0].Rows.Count > 0)
                    {
                        // With several matching rows, each pass overwrites okunanBarkod, so the
                        // StokBarkod of the last row is the one searched. With no rows the scanned
                        // code is kept.
                        for (int i = 0; i < paketGrupCon.Tables[0].Rows.Count; i++)
                        {
                            okunanBarkod = paketGrupCon.Tables[0].Rows[i]["StokBarkod"].ToString();
                        }
                    }

                    // arananBarkod holds the code after package mapping. arananMetin holds the raw
                    // box text, which the Access query uses for its substring matches.
                    string arananBarkod = TirnakKacis(okunanBarkod);
                    string arananMetin = TirnakKacis(txtHizliFiyatSorgula.Text);

                    string sorgu = "";
                    // The first SELECT returns the card's own sale price and a NULL fourth column.
                    // The second adds one row per stokfiyatlar entry, with its sirano. A row
                    // matches on exact barcode or on the term appearing anywhere in the code or
                    // name. Only the first SELECT also checks SaticiUrunkodu and AliciUrunkodu.
                    sorgu = "select ad,kod,s_fiyat,NULL from stok where (barkod = '" + arananBarkod + "' or kod like '%" + arananBarkod + "%' or ad like '%" + arananBarkod + "%' or SaticiUrunkodu like '%" + arananBarkod + "%' or AliciUrunkodu like '%" + arananBarkod + "%') and  subeAdi like '" + subeAdi + "'" +
                        "union all " +
                        "SELECT stok.ad,stok.kod,stokfiyatlar.s_fiyat,stokfiyatlar.sirano FROM stokfiyatlar INNER JOIN stok ON stok.id=stokfiyatlar.stok_id WHERE (barkod = '" + arananBarkod + "' or kod like '%" + arananBarkod + "%' or ad like '%" + arananBarkod + "%') and  stok.subeAdi like '" + subeAdi + "'";

                    // The enum name is compared as text here, while the MySQL check below compares
                    // enum values.
                    if (VeriServisleri.veritabaniTuru.ToString() == "Access")
                    {
                        sorgu = "";
                        // Access variant: the barcode test still uses the mapped code, but the
                        // LIKE tests use the raw text. Both halves of the union search the
                        // supplier and customer product codes.
                        sorgu = "SELECT ad,kod,s_fiyat,NULL FROM stok WHERE (barkod = '" + arananBarkod + "' or kod like '%" + arananMetin + "%' or ad like '%" + arananMetin + "%' or SaticiUrunkodu like '%" + arananMetin + "%' or AliciUrunkodu like '%" + arananMetin + "%') and subeAdi like '" + subeAdi + "' UNION ALL " +
                        "SELECT stok.ad,stok.kod,stokfiyatlar.s_fiyat,stokfiyatlar.sirano FROM stokfiyatlar INNER JOIN stok ON stok.id = stokfiyatlar.stok_id WHERE (barkod = '" + arananBarkod + "' or kod like '%" + arananMetin + "%' or ad like '%" + arananMetin + "%' or SaticiUrunkodu like '%" + arananMetin + "%' or AliciUrunkodu like '%" + arananMetin + "%') and stok.subeAdi like '" + subeAdi + "'";
                    }

                    DataSet con = new DataSet();
                    // goster returns a DataSet, and the grid is bound to the table named "tablo"
                    // inside it.
                    con = VeriServisleri.goster(sorgu, true);

                    // The grid takes its columns from this table. The column setup below finds
                    // them by the field names used in the query.
                    dgvFiyatSorgulama.DataSource = con.Tables["tablo"]; ;

                    // On MySQL the columns also get widths and the row headers are hidden. Other
                    // databases only get headers and the number format.
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        dgvFiyatSorgulama.Columns["kod"].HeaderText = "Ürün Kodu";
                        dgvFiyatSorgulama.Columns["kod"].Width = 60;
                        dgvFiyatSorgulama.Columns["ad"].HeaderText = "Ürün Adı";
                        dgvFiyatSorgulama.Columns["ad"].Width = 250;
                        dgvFiyatSorgulama.Columns["s_fiyat"].HeaderText = "Satış Fiyatı";
                        // "N" shows the price with group separators and the current culture's
                        // number of decimal places.
                        dgvFiyatSorgulama.Columns["s_fiyat"].DefaultCellStyle.Format = "N";
                        // The fourth column comes from a bare NULL in the query and has no field
                        // name, so it is reached by position.
                        dgvFiyatSorgulama.Columns[3].HeaderText = "Sıra No";
                        dgvFiyatSorgulama.Columns[3].Width = 60;
                        dgvFiyatSorgulama.RowHeadersVisible = false;


                    }
                    else
                    {
                        dgvFiyatSorgulama.Columns["ad"].HeaderText = "Ad";
                        dgvFiyatSorgulama.Columns["kod"].HeaderText = "Kod";
                        dgvFiyatSorgulama.Columns["s_fiyat"].HeaderText = "Satış Fiyatı";
                        dgvFiyatSorgulama.Columns["s_fiyat"].DefaultCellStyle.Format = "N";
                        dgvFiyatSorgulama.Columns[3].HeaderText = "Sıra No";
                        dgvFiyatSorgulama.Columns[3].Width = 60;

                    }
                }


            }
            catch 
            {

                // Reached on any exception in the search, including database errors and a missing
                // grid column, not only an empty result. The box is cleared so the next scan
                // starts fresh.
                MessageBox.Show("Ürün bulunamadı!","Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtHizliFiyatSorgula.Text = string.Empty;
            }

        }

        /// <summary>
        /// Does nothing with key presses. The search runs from KeyDown.
        /// </summary>
        private void txtHizliFiyatSorgula_KeyPress(object sender, KeyPressEventArgs e)
        {
        }     

        /// <summary>
        /// Opens the sales/invoice form for a purchase invoice. The form type is read from static
        /// fields on VeriServisleri, not passed to the form.
        /// </summary>
        private void yeniAlışFaturasıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                // These fields are set before the form is constructed and shown, so anything the
                // form reads from them while opening already holds the purchase settings.
                // FaturaDuzeltMi is emptied and IrsaliyeFaturalandırMi set to "hayır".
                VeriServisleri.faturaTuru = "ALIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                SatisYapfrm fr = new SatisYapfrm();
                fr.Show();
                fr.txtBarkod.Focus();
                
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                // An open SatisYapfrm is not recreated. It sees the new invoice type only if it
                // reads these fields again after this point.
                VeriServisleri.faturaTuru = "ALIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();

            }
        }
        /// <summary>
        /// Same flow as the purchase invoice menu, but for a sales invoice return. Here the form is
        /// constructed before the shared fields are set, though still before it is shown.
        /// </summary>
        private void iadeGirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                SatisYapfrm fr = new SatisYapfrm();
                VeriServisleri.faturaTuru = "SATIŞ FATURASI İADESİ";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                fr.Show();
                fr.txtBarkod.Focus();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                VeriServisleri.faturaTuru = "SATIŞ FATURASI İADESİ";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }

        }

        /// <summary>
        /// Reloads the installment grid when the start date changes, but only after ProgramAcildi
        /// is true. Changes made earlier, such as during form setup, do not run a query.
        /// </summary>
        private void dtpIlkTarih_ValueChanged(object sender, EventArgs e)
        {
            if (ProgramAcildi)
            {
                try
                {
                    TaksitIslDgvDoldur();
                }
                catch (Exception Ex)
                {
                    // The same error path is used across this form: call trTR, then show the
                    // message from the exception returned by HataCek, which also receives the
                    // form's log object.
                    VeriServisleri.trTR();
                    MessageBox.Show((EnumCeviri.HataCek(Ex, logNesnesi)).Message);
                }
            }
        }

        private void dtpSonTarih_ValueChanged(object sender, EventArgs e)
        {
            if (ProgramAcildi)
            {
                try
                {
                    TaksitIslDgvDoldur();
                }
                catch (Exception Ex)
                {
                    VeriServisleri.trTR();
                    MessageBox.Show((EnumCeviri.HataCek(Ex, logNesnesi)).Message);
                }
            }
        }

        /// <summary>
        /// Opens the report selection form for the current-account balance report. Search text and
        /// the branch table are reset even when the form is already open. The report type, sort
        /// order and balance filter are set only when a new form is created.
        /// </summary>
        private void cariBakiyeRaporuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                if (Application.OpenForms["RaporSecimfrm"] == null)
                {
                    RaporServisleri.RaporTuru = "CariRapor";
                    RaporServisleri.DizaynMi = "Hayir";
                    VeriServisleri.aramaBilgisi = "";
                    // Both sort values begin with a space, so they can be appended to a query text
                    // as they are.
                    VeriServisleri.siralamaTuru = " order by fatura_unvan";
                    VeriServisleri.siralamaSekli = " asc";
                    VeriServisleri.bakiyeDurumuBorcAlacak = "";
                    RaporSecimfrm rp = new RaporSecimfrm();
                    rp.Show();
                    rp.BringToFront();
                }
                else
                {
                    Application.OpenForms["RaporSecimfrm"].Show();
                    Application.OpenForms["RaporSecimfrm"].BringToFront();
                }
            }
            catch (Exception Ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show((EnumCeviri.HataCek(Ex, logNesnesi)).Message);
            }
        }

        /// <summary>
        /// Opens the report designer as a single instance, or brings the open one forward.
        /// </summary>
        private void raporTasarımıToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTasarimfrm"] == null)
            {
                RaporTasarimfrm rp = new RaporTasarimfrm();
                rp.Show();
                Application.OpenForms["RaporTasarimfrm"].BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTasarimfrm"].Show();
                Application.OpenForms["RaporTasarimfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Prepares the date selection form for the account statement. Card selection is hidden,
        /// the button and balance-state group are moved, and that group is made visible.
        /// </summary>
        private void cariHesapEkstreRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                VeriServisleri.aramaBilgisi = "";
                RaporServisleri.RaporTuru = "CariEkstreRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                // Controls["name"] searches only the form's direct children. A name that is
                // missing, or nested inside another container, returns null and throws here.
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new System.Drawing.Point(152, 170); 
                Application.OpenForms["RaporTarihSec"].Controls["grbBakiyeDurumunaGore"].Location = new System.Drawing.Point(12, 165);
                rp.BringToFront();
                // The balance group is reached both through the Controls collection and through
                // the form's own field, and the two calls refer to the same control.
                rp.grbBakiyeDurumunaGore.Visible = true;
            }
            else
            {
                // An open RaporTarihSec keeps the report type and layout it was opened with. This
                // menu does not change them.
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }

        }

        /// <summary>
        /// Account transactions report with the same layout as the statement menu above.
        /// aramaBilgisi is cleared before the open-form check, so it is reset in both branches.
        /// </summary>
        private void cariİşlemRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VeriServisleri.aramaBilgisi = "";
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                RaporServisleri.RaporTuru = "CariIslRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new System.Drawing.Point(152, 170);
                Application.OpenForms["RaporTarihSec"].Controls["grbBakiyeDurumunaGore"].Location = new System.Drawing.Point(12, 165);
                rp.BringToFront();
                rp.grbBakiyeDurumunaGore.Visible = true;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }

        }

        /// <summary>
        /// Stock movements report. Card selection and all sorting controls are hidden, and the
        /// button moves up to (97, 100) to close the gap.
        /// </summary>
        private void stokHareketlerRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {


            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru = "StokHareketleriRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new System.Drawing.Point(97, 100);
                Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbZA"].Visible = false;
                rp.BringToFront();

            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }

        }

        /// <summary>
        /// Bulk stock report. The date form's sorting combo is reused as a zero-balance switch, and
        /// the card combo is reused as a by-product or by-group choice.
        /// </summary>
        private void topluStokRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "stok_isl";
                RaporServisleri.RaporTuru = "TopluStokRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                rp.BringToFront();

                ComboBox item = new ComboBox();
                // The cast needs cbSiralama to be a direct child ComboBox of the form. There is no
                // try block in this handler, so a failure here is not reported by the form's usual
                // message.
                item = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"];
                item.Items.Clear();
                item.Items.Add("0 Bakiye Göster");
                item.Items.Add("0 Bakiye Gösterme");
                // Index 0 selects showing zero balances by default.
                item.SelectedIndex = 0;

                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbZA"].Visible = false;

                ComboBox kart = new ComboBox();
                kart = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"];
                kart.Items.Clear();
                kart.Items.Add("Ürüne Göre");
                kart.Items.Add("Gruba Göre");
                // Index 0 groups the report by product by default.
                kart.SelectedIndex = 0;
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }

        }

        /// <summary>
        /// Cash register report, reading from kasalar_isl. It uses the same reduced layout as the
        /// stock movements report.
        /// </summary>
        private void kasaRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "kasalar_isl";
                RaporServisleri.RaporTuru = "KasaRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new System.Drawing.Point(97, 100);
                Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbZA"].Visible = false;
                rp.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Profit and loss report, reading from FATURA, with the reduced layout. Unlike the menus
        /// around it, this one does not clear aramaBilgisi, so any value left from earlier remains.
        /// </summary>
        private void karZararAnaliziToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "KarZararRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new System.Drawing.Point(97, 100);
                Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbZA"].Visible = false;
                rp.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }


        }

        /// <summary>
        /// End-of-day report: a single day is chosen, so the end date picker and its label are
        /// hidden and the prompt is reworded.
        /// </summary>
        private void günSonuRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "GunSonuRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSontarih"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["dtpsonTarih"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekTarih"].Text = "Gün sonu raporu almak istediğiniz günü seçiniz.";
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new System.Drawing.Point(97, 70);
                Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaTuru"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSiralamaSekli"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbAZ"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["rbZA"].Visible = false;
                rp.BringToFront();
            }
            else
            {
                // On an already open form the single-day layout is applied again, but the sorting
                // controls are not hidden again. RaporTuru and RaporSubeHangiTablo are also left
                // as they were.
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblSontarih"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["dtpsonTarih"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekTarih"].Text = "Gün sonu raporu almak istediğiniz günü seçiniz.";
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new System.Drawing.Point(97, 70);
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }



        /// <summary>
        /// Opens the sales chart form with report type "normal".
        /// </summary>
        private void satışGrafiğiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapRaporfrm"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                RaporServisleri.RaporTuru = "normal";
                RaporServisleri.DizaynMi = "Hayir";
                SatisYapRaporfrm rp = new SatisYapRaporfrm();
                rp.Show();
                rp.BringToFront();
            }
            else
            {
                Application.OpenForms["SatisYapRaporfrm"].Show();
                Application.OpenForms["SatisYapRaporfrm"].BringToFront();
            }
        }

        /// <summary>
        /// Sales invoice report. The card row is turned into an invoice-type row by relabelling it,
        /// hiding cbKartSeciniz and showing cbFaturaTuru.
        /// </summary>
        private void satışRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporServisleri.RaporTuru = "FaturaRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Text = "Fatura Türü";
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbFaturaTuru"].Visible = true;
                ComboBox item = new ComboBox();
                item = (ComboBox)Application.OpenForms["RaporTarihSec"].Controls["cbSiralama"];
                // The sorting combo gets two choices, by invoice title or by invoice date, with
                // the title choice selected by default.
                item.Items.Clear();
                item.Items.Add("Fatura Unvanına Göre");
                item.Items.Add("Fatura Tarihine Göre");
                item.SelectedIndex = 0;
                rp.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Maps F1 to F10 to the main buttons through PerformClick, so each key runs the same
        /// handler as a click. Keys pressed while a child control has focus reach this handler only
        /// if the form's KeyPreview is set.
        /// </summary>
        private void AnaForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnCariHesaplar.PerformClick();
                    break;
                case Keys.F2:
                    btnStokKartlari.PerformClick();
                    break;
                case Keys.F3:
                    btnTaksitTakip.PerformClick();
                    break;
                case Keys.F4:
                    btnSatisYap.PerformClick();
                    break;
                case Keys.F5:
                    btnFaturalar.PerformClick();
                    break;
                case Keys.F6:
                    btnKasalar.PerformClick();
                    break;
                case Keys.F7:
                    btnTeklifSiparis.PerformClick();
                    break;
                case Keys.F8:
                    btnEFatura.PerformClick();
                    break;
                case Keys.F9:
                    btnHizliSatisYap.PerformClick();
                    break;
                case Keys.F10:
                    btnAlisYap.PerformClick();
                    break;                             

            }
        }
        /// <summary>
        /// Clicks the button assigned to a key in the tuslar map, matching the button by name in
        /// butonlar. Keys not in the map are ignored. If several buttons share the name, the first
        /// in butonlar wins. If none has it, indexing the empty list throws.
        /// </summary>
        public void tusbak(Keys basilan)
        {
            if (tuslar.ContainsKey(basilan))
            {
                butonlar.Where(eleman => eleman.Name == tuslar[basilan]).ToList()[0].PerformClick();
            }
        }

        /// <summary>
        /// Runs the balance report directly, without a date form, over a range wide enough to take
        /// in every record.
        /// </summary>
        private void cariBakiyeRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The pickers are never shown; they only carry the range to CariRapor. ISO-style
                // date strings parse under any culture, and both dates fall within a picker's
                // allowed range.
                DateTimePicker ilkTarih = new DateTimePicker();
                ilkTarih.Value= Convert.ToDateTime("2000-01-01");
                DateTimePicker sonTarih = new DateTimePicker();
                sonTarih.Value = Convert.ToDateTime("2999-01-01");
                VeriServisleri.aramaBilgisi = "";
                // The branch table and condition and the balance, zero-balance and active-accounts
                // filters are cleared, so the report is not narrowed by earlier choices.
                VeriServisleri.RaporSubeHangiTablo = "";
                VeriServisleri.RaporSubeSartlari = "";
                VeriServisleri.bakiyeDurumuBorcAlacak = "";
                RaporServisleri.sıfırBakiyeGoster = "";
                RaporServisleri.islemYapanCarileriGoster = false;
                RaporServisleri.DizaynMi = "Hayir";
                // RaporTuru is not set here. CariRapor is called directly with the dates.
                RaporServisleri.CariRapor(ilkTarih, sonTarih);
            }
            catch (Exception Ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show((EnumCeviri.HataCek(Ex, logNesnesi)).Message);
            }
        }

        /// <summary>
        /// Account statement through the date form, with the button at (97, 170). Unlike the other
        /// statement menu, the balance-state group is neither moved nor shown.
        /// </summary>
        private void cariHesapEkstresiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                RaporServisleri.RaporTuru = "CariEkstreRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new Point(97, 170); 
                rp.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }


        }

        /// <summary>
        /// Account transactions report through the date form, with the same layout as the statement
        /// menu above.
        /// </summary>
        private void cariİşlemRaporuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["RaporTarihSec"] == null)
            {
                VeriServisleri.aramaBilgisi = "";
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                RaporServisleri.RaporTuru = "CariIslRapor";
                RaporServisleri.DizaynMi = "Hayir";
                RaporTarihSec rp = new RaporTarihSec();
                rp.Show();
                Application.OpenForms["RaporTarihSec"].Controls["lblListelemekKart"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["cbKartSeciniz"].Visible = false;
                Application.OpenForms["RaporTarihSec"].Controls["btnRaporla"].Location = new Point(97, 170);
                rp.BringToFront();
            }
            else
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
            }
        }

        /// <summary>
        /// Opens the update check form as a single instance.
        /// </summary>
        private void güncellemeKontrolEtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["GuncellemeKontrolEtfrm"] == null)
            {
                // The main form is passed in, together with false as the second argument.
                GuncellemeKontrolEtfrm frm = new GuncellemeKontrolEtfrm(this, false);
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["GuncellemeKontrolEtfrm"].Show();
                Application.OpenForms["GuncellemeKontrolEtfrm"].BringToFront();
            }

        }

        /// <summary>
        /// Opens the vendor website in the browser registered for http, and falls back to DosyaAc
        /// when no such registration exists. Any failure is shown through the form's error path.
        /// </summary>
        private void lblSiteyeYönlen_Click(object sender, EventArgs e)
        {
            try
            {
                // The default command for the http protocol in HKEY_CLASSES_ROOT names the browser
                // executable. Opening it with writable set to false only reads it. Where no browser
                // is registered, the address goes to the desktop's opener.
                string keyName = @"http\shell\open\command", adres = "http://www.vendor.example";

                RegistryKey Key = Registry.ClassesRoot.OpenSubKey(keyName, false);
                if (Key == null) { VeriServisleri.DosyaAc(adres); return; }

                // The command usually looks like "C:\path\browser.exe" -- "%1". Splitting on
                // quotes makes element 1 the executable path. An unquoted command throws, and the
                // catch below reports it.
                string test = ((string)Key.GetValue(null, null)).Split('"')[1];

                // Starts the browser with the address as its only argument.
                Process.Start(test, adres);
            }
            catch (Exception Ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show((EnumCeviri.HataCek(Ex, logNesnesi)).Message);
            }

        }

        /// <summary>
        /// Opens the second vendor website by the same registry lookup as the link label.
        /// </summary>
        private void pcbElnovan_Click(object sender, EventArgs e)
        {
            try
            {
                string keyName = @"http\shell\open\command", adres = "http://www.vendor-software.example";

                RegistryKey Key = Registry.ClassesRoot.OpenSubKey(keyName, false);
                if (Key == null) { VeriServisleri.DosyaAc(adres); return; }

                // With no default value under the key, the cast gives null and Split throws. The
                // catch below then reports it.
                string test = ((string)Key.GetValue(null, null)).Split('"')[1];

                Process.Start(test, adres);
            }
            catch (Exception Ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show((EnumCeviri.HataCek(Ex, logNesnesi)).Message);
            }

        }

        /// <summary>
        /// Refreshes the general analysis for the new start date. There is no ProgramAcildi guard
        /// here, so changes made during setup also trigger it.
        /// </summary>
        private void dtpIlkTarih2_ValueChanged(object sender, EventArgs e)
        {
            GenelAnalizBilgiGoster();
        }

        /// <summary>
        /// Refreshes the general analysis for the new end date, with the same behaviour as the
        /// start date handler.
        /// </summary>
        private void dtpSonTarih2_ValueChanged(object sender, EventArgs e)
        {
            GenelAnalizBilgiGoster();
        }
    }
}
