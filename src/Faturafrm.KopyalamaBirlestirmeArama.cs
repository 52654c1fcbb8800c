/*
 * Event handlers of the invoice list form, which act on the current invoice through shared static
 * fields in VeriServisleri such as fatura_id, faturaTuru and fatura_ResimYolu. They delete or link
 * the invoice's document image, open a context menu on right-click and rebuild the grid from the
 * search boxes. They also copy an invoice, or merge several checked ones, into a new SatisYapfrm,
 * print info slips and producer receipts, and open income or expense entry. Copy and merge go
 * ahead only while no SatisYapfrm is open: they load the header into DSFatura and the lines into
 * DSFatIsl, then call fill methods that populate the new form. Queries are built as strings, with
 * SqlMetin doubling single quotes and SqlSayi turning numeric text into an invariant decimal or
 * NULL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        /// <summary>
        /// Runs only when the grid has rows, and only after the user confirms. The path and the
        /// record it clears come from VeriServisleri.fatura_ResimYolu and fatura_id, not from the
        /// clicked row.
        /// </summary>
        private void evrağıSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvFaturalar.Rows.Count > 0)
            {
                try
                {
                    DialogResult result = MessageBox.Show("Evrak görüntüsünü silmek istediğinizden emin misiniz?. Evrak ilgili tüm işlemler de silinecektir.", "Fatura Evrak Silme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.OK)
                    {
                        // Each '=' in the stored path is turned into '//' before the path is
                        // checked on disk.
                        string deger2 = VeriServisleri.fatura_ResimYolu.Replace("=", "//");
                        // A local file is deleted when it exists; the database column is reset to '-'
                        // in every case, so a link or a missing file is removed too.
                        if (System.IO.File.Exists(deger2))
                        {
                            System.IO.File.Delete(deger2);
                        }
                        //evraklar kolonu boşaltılacak.
                        string updateEvrak = "update FATURA set faturaResimYolu ='-' where id = " + VeriServisleri.fatura_id;
                        VeriServisleri.calistir(updateEvrak, "", false, true); //evrak kolonu komple boşalt.
                    }
                }
                catch (Exception ex)
                {
                    // HataCek takes the exception and logNesnesi and returns an exception whose
                    // Message is what the user sees.
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }
        }
        /// <summary>
        /// Right-click handler for data cells; clicks on the header row or header column (index -1)
        /// return at once.
        /// </summary>
        private void dgvFaturalar_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (e.Button == MouseButtons.Right)
            {
                DataGridViewRow clickedRow = (sender as DataGridView).Rows[e.RowIndex];
                // The current cell is moved only when the clicked row is not already selected, so
                // an existing selection that includes this row is kept and the menu then acts on
                // the clicked row.
                if (!clickedRow.Selected)
                    dgvFaturalar.CurrentCell = clickedRow.Cells[e.ColumnIndex];
                // The cursor's screen position is converted to grid coordinates, because Show with
                // a control as its first argument expects a point relative to that control.
                Point position = dgvFaturalar.PointToClient(Cursor.Position);
                contextMenuStrip1.Show(dgvFaturalar, position);
            }
        }
        private void txtAraFaturaUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equals Keys.Return only for Enter with no modifiers. Shift+Enter
            // adds the Shift flag and does not search.
            if (e.KeyData == Keys.Return)
            {
                // Passes false, while the simple search box below passes true to the same method.
                dgvFaturaArama(false);
            }
        }
        /// <summary>
        /// When the FormGenislet setting is on, this lays the search text boxes out in one row
        /// above the grid columns. Each box starts at the right edge of the previous box and takes
        /// the width of its column. For example, with txtAraFaturaUnvan at X 10 and UNVAN 200 wide,
        /// the date box starts at X 210.
        /// </summary>
        private void dgvFaturalar_SizeChanged(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.FormGenislet)
            {
                // Only the width of the first box changes; its X stays put and anchors the row.
                // The steps must keep this order, because each Location reads the width that the
                // step before it has just set.
                txtAraFaturaUnvan.Width = dgvFaturalar.Columns["UNVAN"].Width;
                txtAraFaturaTarih.Location = new Point(txtAraFaturaUnvan.Location.X + txtAraFaturaUnvan.Width, txtAraFaturaTarih.Location.Y);
                // The date box covers two columns, FAT_TARIH plus SAAT.
                txtAraFaturaTarih.Width = dgvFaturalar.Columns["FAT_TARIH"].Width + dgvFaturalar.Columns["SAAT"].Width;
                txtAraFaturaAraToplam.Location = new Point(txtAraFaturaTarih.Location.X + txtAraFaturaTarih.Width, txtAraFaturaAraToplam.Location.Y);
                txtAraFaturaAraToplam.Width = dgvFaturalar.Columns["TOPLAM"].Width;
                txtAraFaturaKdv.Location = new Point(txtAraFaturaAraToplam.Location.X + txtAraFaturaAraToplam.Width, txtAraFaturaKdv.Location.Y);
                txtAraFaturaKdv.Width = dgvFaturalar.Columns["KDV"].Width;
                txtAraFaturaGenelToplam.Location = new Point(txtAraFaturaKdv.Location.X + txtAraFaturaKdv.Width, txtAraFaturaGenelToplam.Location.Y);
                txtAraFaturaGenelToplam.Width = dgvFaturalar.Columns["GTOPLAM"].Width;
                txtAraFaturaOdemeSekli.Location = new Point(txtAraFaturaGenelToplam.Location.X + txtAraFaturaGenelToplam.Width, txtAraFaturaOdemeSekli.Location.Y);
                txtAraFaturaOdemeSekli.Width = dgvFaturalar.Columns["odeme_sekli"].Width;
                txtAraFaturaTuru.Location = new Point(txtAraFaturaOdemeSekli.Location.X + txtAraFaturaOdemeSekli.Width, txtAraFaturaTuru.Location.Y);
                txtAraFaturaTuru.Width = dgvFaturalar.Columns["FATURA_TURU"].Width;
                txtAraFaturaNo.Location = new Point(txtAraFaturaTuru.Location.X + txtAraFaturaTuru.Width, txtAraFaturaNo.Location.Y);
                txtAraFaturaNo.Width = dgvFaturalar.Columns["EVRAK_NO"].Width;
                txtAraFaturaAciklama.Location = new Point(txtAraFaturaNo.Location.X + txtAraFaturaNo.Width, txtAraFaturaAciklama.Location.Y);
                txtAraFaturaAciklama.Width = dgvFaturalar.Columns["aciklama"].Width;
            }
        }
        /// <summary>
        /// Copies the invoice at grid row satirNo into a new sales form; cancelled invoices (type
        /// İPTAL) are refused.
        /// </summary>
        private void btnFaturaKopyala_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the FATURA_TURU cell as text; a null cell throws here and ends in the
                // catch below.
                if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "İPTAL")
                {
                    System.Windows.Forms.MessageBox.Show("İptal faturaları kopyalanamaz.", "Fatura Kopyalama İşlemi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }


                // Copying is allowed only while no SatisYapfrm is open, so an unsaved entry form
                // is never overwritten.
                if (System.Windows.Forms.Application.OpenForms["SatisYapfrm"] == null)
                {
                    DialogResult result = MessageBox.Show(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " kopyalamak istediğinizden emin misiniz?.",
                        dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " Kopyala ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.OK)
                    {
                        // The header and its lines are both limited to the user's branch through
                        // subeAdi, with the branch name quote-escaped by SqlMetin. The lines are
                        // matched by FAT_ID to the same invoice id.
                        string sql2 = "select * from FATURA where ID = " + VeriServisleri.fatura_id + " and subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'";
                        DSFatura = VeriServisleri.goster(sql2, false);
                        string sql = "select * from FAT_ISL where FAT_ID = " + VeriServisleri.fatura_id + " and subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'";
                        DSFatIsl = VeriServisleri.goster(sql, false);
                        // The next line looks the form up in OpenForms and uses it directly, so it
                        // relies on this call leaving a SatisYapfrm open.
                        FaturaSatisYapDoldur(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString(), "hayır", "hayır", "", DSFatura, DSFatIsl, null, "");
                        // Clears the invoice number in the opened form, so the copy does not show
                        // the source invoice's number.
                        System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["tcEkAlanlar"].Controls["tabPage4"].Controls["txtFaturaNo"].Text = "";
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra kopyalama işlemini kullanabilirsiniz.",
                            "Kopalama işlemi kullanamazsınız.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Merges invoices into one new sales form. The checked rows must all share one CARI_ID and
        /// one FATURA_TURU; their ids go into VeriServisleri.faturaBirlestirIdler and their row
        /// indexes into checkedItems. After confirmation, the header of the current invoice and the
        /// lines of all chosen ids are loaded and shown in a new SatisYapfrm.
        /// </summary>
        private void btnFaturaBirlestir_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList checkedItems = null;

                if (System.Windows.Forms.Application.OpenForms["SatisYapfrm"] == null)
                {
                    checkedItems = new ArrayList();
                    // The shared id list is recreated on each call, so ids from an earlier merge
                    // never carry over. An early return leaves it holding the ids added up to that
                    // point.
                    VeriServisleri.faturaBirlestirIdler = new ArrayList();
                    string mesaj = "", son = "", sonevrak = "", faturaTuru = "";
                    foreach (DataGridViewRow item in dgvFaturalar.Rows)
                    {
                        // The Sec cell is null for a row whose checkbox was never touched;
                        // otherwise it is cast to bool.
                        if (item.Cells["Sec"].Value != null)
                        {
                            if ((bool)item.Cells["Sec"].Value)
                            {
                                // The first checked row sets the reference type and customer, and
                                // every later row is compared with them. For example, with checked
                                // rows of customers 5, 5 and 7, the third row shows the message
                                // and nothing is merged.
                                if(faturaTuru == "")
                                {
                                    faturaTuru = item.Cells["FATURA_TURU"].Value.ToString();
                                }

                                if (son == "")
                                {
                                    son = item.Cells["CARI_ID"].Value.ToString();
                                }
                                else
                                {
                                    if (son != item.Cells["CARI_ID"].Value.ToString())
                                    {
                                        System.Windows.Forms.MessageBox.Show("Farklı cari seçimi yapılmıştır. Lütfen fatura birleştirme işleminde aynı carileri seçiniz.",
                                            "Hatalı Cari Seçimi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                        return;
                                    }
                                }
                                if(item.Cells["FATURA_TURU"].Value.ToString() != faturaTuru)
                                {
                                    System.Windows.Forms.MessageBox.Show("Farklı türde fatura kaydı seçimi yapılmıştır. Lütfen fatura birleştirme işlemi için sadece aynı türde olan kayıtları seçiniz.",
                                            "Hatalı Kayıt Seçimi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                    return;
                                }
                                // Ids are stored as text, in grid row order.
                                VeriServisleri.faturaBirlestirIdler.Add(item.Cells["ID"].Value.ToString());                        
                                checkedItems.Add(item.Index);
                            }
                        }
                    }

                    // With no row checked, the merge falls back to the current invoice alone. That
                    // record's type must contain İRSALİYESİ, and like a checked record it is
                    // replaced by the saved invoice.
                    if (checkedItems != null && checkedItems.Count > 0)
                    {
                        mesaj = "Toplam " + checkedItems.Count.ToString() + " adet fatura seçili. ";
                    } 
                    else
                    {
                        checkedItems = null;
                        sonevrak =  VeriServisleri.fatura_EvrakNo.ToString() + ",";
                        VeriServisleri.faturaBirlestirIdler.Add(VeriServisleri.fatura_id.ToString());

                        if (!VeriServisleri.faturaTuru.Contains("İRSALİYESİ"))
                        {
                            System.Windows.Forms.MessageBox.Show("Seçtiğiniz kayıt irsaliye değildir.","Yanlış Fatura", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // With checked rows, the current record's type must be exactly SATIŞ FATURASI
                    // or ALIŞ FATURASI; the checked rows' own types were compared only with each
                    // other. The current-record fallback has already passed its İRSALİYESİ check.
                    if (checkedItems == null || VeriServisleri.faturaTuru == "SATIŞ FATURASI" || VeriServisleri.faturaTuru == "ALIŞ FATURASI")
                    {
                        DialogResult result = MessageBox.Show("SATIŞ/ALIŞ faturaları birleştirmek istediğinizden emin misiniz?.",
                            "Fatura Birleştir ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.OK)
                        {
                            // Sets the shared merge flag to "Evet" before the form is filled.
                            VeriServisleri.FaturaBirleştirmeMi = "Evet";
                            string id = "";
                            string sql3x = "", sql3, sql;
                            // In the fallback, the merge covers only the current invoice: its id,
                            // and its document number for the description.
                            if (checkedItems == null)
                            {
                                id = VeriServisleri.fatura_id.ToString();
                                sql3x = VeriServisleri.fatura_EvrakNo;
                            }
                            else if (checkedItems.Count > 0)
                            {
                                // Builds comma lists from the checked rows. For example, IDs 12
                                // and 15 with document numbers A1 and A2 give id "12,15" once the
                                // trailing comma is cut, and sql3x "A1,A2," with its trailing
                                // comma kept. SqlSayi turns any non-numeric ID into NULL.
                                for (int i = 0; i < checkedItems.Count; i++)
                                {
                                    id = id + SqlSayi(dgvFaturalar.Rows[Convert.ToInt32(checkedItems[i].ToString())].Cells["ID"].Value.ToString()) + ",";
                                    sql3x = sql3x + dgvFaturalar.Rows[Convert.ToInt32(checkedItems[i].ToString())].Cells["EVRAK_NO"].Value.ToString() + ",";
                                }
                                id = id.Substring(0, id.Length - 1);
                            }
                            // The header, and with it the customer details, always comes from the
                            // current invoice fatura_id, whichever rows are checked.
                            sql3 = "select * from FATURA where ID = " + VeriServisleri.fatura_id.ToString();
                            DSFatura = VeriServisleri.goster(sql3, false);
                            // The lines of every chosen invoice are loaded in ascending ID order,
                            // so the merged lines keep the order in which they were saved.
                            sql = "select * from FAT_ISL where FAT_ID in (" + id + ") order by ID asc";
                            DSFatIsl = VeriServisleri.goster(sql, false);
                            // The merged document opens with the type of the checked records, so
                            // merged purchase invoices stay purchase invoices.
                            VeriServisleri.faturaTuru = checkedItems == null ? "SATIŞ FATURASI" : faturaTuru;


                            // When no sales form is open, a new one is filled with the header and
                            // then the product lines; otherwise the open form is only brought to
                            // the front.
                            if (System.Windows.Forms.Application.OpenForms["SatisYapfrm"] == null)
                            {
                                satisBilgileriDoldur(DSFatura, sql3x);
                                dgvSatisUrunDoldur(null, null);

                            }
                            else
                            {
                                System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Show();
                                System.Windows.Forms.Application.OpenForms["SatisYapfrm"].BringToFront();
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Seçtiğiniz kayıt irsaliye değildir.", "Yanlış Fatura", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }                    
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra düzenleme işlemini kullanabilirsiniz.", "İrsaliye faturalandır işlemi kullanamazsınız.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Creates and shows a new SatisYapfrm, then copies row 0 of DSFatura into its controls.
        /// Some controls are reached through the form's fields and others by name through
        /// OpenForms. The lookup by name returns the first open form named SatisYapfrm, which is
        /// the new one only when no other is open. DSFatura must hold at least one row. The method
        /// also sets the shared customer fields in VeriServisleri and loads the invoice's special
        /// codes.
        /// </summary>
        public static void satisBilgileriDoldur(DataSet DSFatura, string evrakNolar)
        {
            SatisYapfrm frm = new SatisYapfrm();
            frm.Show();
            frm.txtBarkod.Focus();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].BringToFront();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = DSFatura.Tables[0].Rows[0]["UNVAN"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = DSFatura.Tables[0].Rows[0]["YETKILI"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = DSFatura.Tables[0].Rows[0]["ADRES"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = DSFatura.Tables[0].Rows[0]["VD"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = DSFatura.Tables[0].Rows[0]["VN"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIl"].Text = DSFatura.Tables[0].Rows[0]["IL"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = DSFatura.Tables[0].Rows[0]["ILCE"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtEmail"].Text = DSFatura.Tables[0].Rows[0]["CARI_MAIL"].ToString();
            // Single quotes in the source description are doubled, and the document numbers are
            // added after a newline. With two merged invoices this ends in "Evrak Numaraları :
            // A1,A2,".
            frm.txtAciklama.Text = DSFatura.Tables[0].Rows[0]["aciklama"].ToString().Replace("'", "''") + "\n Evrak Numaraları : " + evrakNolar;

            // Convert.ToDateTime parses the stored text in the current culture, and the result is
            // written back as dd/MM/yyyy; text it cannot parse throws.
            frm.txtFaturaSevkTarih.Text = Convert.ToDateTime(DSFatura.Tables[0].Rows[0]["SEVK_TARIH"].ToString()).ToString("dd/MM/yyyy");
            frm.txtFaturaSaat.Text = DSFatura.Tables[0].Rows[0]["SAAT"].ToString();
            frm.txtFtraOzelAlan1.Text = DSFatura.Tables[0].Rows[0]["OzelAlan1"].ToString();
            frm.txtFtraOzelAlan2.Text = DSFatura.Tables[0].Rows[0]["OzelAlan2"].ToString();
            frm.txtFaturaTarih.Text = Convert.ToDateTime(DSFatura.Tables[0].Rows[0]["FAT_TARIH"].ToString()).ToString("dd/MM/yyyy");
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["cbUlke"].Text = DSFatura.Tables[0].Rows[0]["ULKE"].ToString();
            frm.txtFaturaNo.Text = DSFatura.Tables[0].Rows[0]["EVRAK_NO"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage1"].Controls["txtGenelToplam"].Text = DSFatura.Tables[0].Rows[0]["GTOPLAM"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage1"].Controls["txtOdenen"].Text = DSFatura.Tables[0].Rows[0]["odenen"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage1"].Controls["cbOdemeSekli"].Text = DSFatura.Tables[0].Rows[0]["odeme_sekli"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtAraToplam"].Text = DSFatura.Tables[0].Rows[0]["TOPLAM"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtIskontoo"].Text = DSFatura.Tables[0].Rows[0]["ISKONTO"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtKdvTutar"].Text = DSFatura.Tables[0].Rows[0]["KDV"].ToString();
            System.Windows.Forms.Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtGenelToplam2"].Text = DSFatura.Tables[0].Rows[0]["GTOPLAM"].ToString();
            // CARI_ID must parse as an int, or the fill stops here with an exception.
            VeriServisleri.satisSecilenCariId = Convert.ToInt32(DSFatura.Tables[0].Rows[0]["CARI_ID"].ToString());
            VeriServisleri.fatura_unvan = DSFatura.Tables[0].Rows[0]["UNVAN"].ToString();
            VeriServisleri.adres = DSFatura.Tables[0].Rows[0]["ADREs"].ToString();
            VeriServisleri.vergi_dairesi = DSFatura.Tables[0].Rows[0]["VD"].ToString();
            VeriServisleri.vergi_no = DSFatura.Tables[0].Rows[0]["VN"].ToString();
            frm.txtDokumanNo.Text = DSFatura.Tables[0].Rows[0]["DokumanNo"].ToString();
            // The period pickers are set only when the stored text is not empty; otherwise they
            // keep the value they already had.
            if (DSFatura.Tables[0].Rows[0]["PeriyotBaslangic"].ToString() != "")
                frm.dtpPeriyotBas.Value = EnumCeviri.ToDatetime(DSFatura.Tables[0].Rows[0]["PeriyotBaslangic"]).Date;
            if (DSFatura.Tables[0].Rows[0]["PeriyotBitis"].ToString() != "")
                frm.dtpPeriyotBit.Value = EnumCeviri.ToDatetime(DSFatura.Tables[0].Rows[0]["PeriyotBitis"]).Date;

            // The special codes are read by VeriServisleri.fatura_id, not from DSFatura. The table
            // is copied and each row is added to the grid as six values in column order.
            System.Data.DataTable dtOzelKod = VeriServisleri.goster("select * from fatura_kodlar where fat_id = " + VeriServisleri.fatura_id, false).Tables[0].Copy();
            for (int i = 0; i < dtOzelKod.Rows.Count; i++)
            {
                frm.dgvOzelKodlar.Rows.Add(dtOzelKod.Rows[i]["id"], dtOzelKod.Rows[i]["fat_id"],
                    dtOzelKod.Rows[i]["tablo_adi"], dtOzelKod.Rows[i]["tablo_id"],
                    dtOzelKod.Rows[i]["kod"], dtOzelKod.Rows[i]["deger"]);

            }
        }
        private void txtBasitArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter with no modifiers in the simple search box runs the same search as the
                // title box, but with true.
                dgvFaturaArama(true);
            }
        }
        /// <summary>
        /// The balance of the invoice's customer is recalculated before the slip is printed with
        /// the configured info-slip printer. DizaynMi is set to "Hayir" before every print call in
        /// this form.
        /// </summary>
        private void bilgiFişiBasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.BilgiFisi(VeriServisleri.fatura_id, Csharp_Elnovan_Muhasebe.Properties.Settings.Default.TanımlananBilgiFisiYazici, 1, false);
        }
        /// <summary>
        /// Prints a producer receipt for the checked rows, or for the current invoice when none is
        /// checked. The ids go to RaporServisleri.Mustahsil as one comma-separated string.
        /// </summary>
        private void btnMustahsilBas_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList checkedItems = null;
                string satirevrak = "";
                satirevrak = VeriServisleri.fatura_id.ToString();
                VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);
                checkedItems = new ArrayList();
                foreach (DataGridViewRow item in dgvFaturalar.Rows)
                {
                    if (item.Cells["Sec"].Value != null)
                    {
                        if ((bool)item.Cells["Sec"].Value)
                        {
                            checkedItems.Add(item.Index);
                        }
                    }
                }
                // No checked rows gives just the current id; otherwise the IDs are joined, for
                // example rows with IDs 8, 9 and 14 give "8,9,14" once the trailing comma is cut.
                if (checkedItems == null || checkedItems.Count == 0)
                {
                    satirevrak = VeriServisleri.fatura_id.ToString();
                }
                else if (checkedItems.Count > 0)
                {
                    satirevrak = "";
                    for (int i = 0; i < checkedItems.Count; i++)
                    {
                        satirevrak = satirevrak + dgvFaturalar.Rows[Convert.ToInt32(checkedItems[i].ToString())].Cells["ID"].Value.ToString() + ",";
                    }
                    satirevrak = satirevrak.Substring(0, satirevrak.Length - 1);
                }
                RaporServisleri.DizaynMi = "Hayir";
                // kurTuru is a field of this form and is passed through to the report unchanged.
                RaporServisleri.Mustahsil(satirevrak, kurTuru, "", 1);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this shows the whole exception text through ToString,
                // with a fixed prefix.
                MessageBox.Show("Premium:F1001 " + EnumCeviri.HataCek(ex, logNesnesi).ToString());
            }
        }
        /// <summary>
        /// Does the same as the context-menu item: recalculates the balance, then prints the info
        /// slip.
        /// </summary>
        private void btnBilgiFisiBas_Click(object sender, EventArgs e)
        {
            VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.BilgiFisi(VeriServisleri.fatura_id, Csharp_Elnovan_Muhasebe.Properties.Settings.Default.TanımlananBilgiFisiYazici, 1, false);

        }
        private void txtAraFaturaTarih_ValueChanged(object sender, EventArgs e)
        {
            // Every change of the date value runs the search at once, with no Enter needed.
            dgvFaturaArama(false);
        }
        /// <summary>
        /// Stores a web link as the invoice's document image. The text entered must be longer than
        /// one character and contain "htt"; because the test is Contains, "htt" anywhere in the
        /// text passes.
        /// </summary>
        private void linkYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvFaturalar.Rows.Count > 0)
            {
                string link = "";

                try
                {
                    // With no current row, the cell update below goes to row 0.
                    int satir = dgvFaturalar.CurrentRow == null ? 0 : dgvFaturalar.CurrentRow.Index;
                    MesajKutusu mesaj = new MesajKutusu("Link", "", "Fatura Link", "Tamam", "İptal", true);
                    DialogResult result = mesaj.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        link = mesaj.txtOut.Text;
                        if (link.Length > 1 && link.Contains("htt"))
                        {
                            #region resimYol ekle
                            // The grid cell, the database column and the shared fatura_ResimYolu
                            // are all updated. The list then shows the link without a reload, and
                            // the delete handler later reads the new value.
                            dgvFaturalar.Rows[satir].Cells["faturaResimYolu"].Value = link;
                            string updateEvrak = "update FATURA set faturaResimYolu ='" + SqlMetin(link) + "' where ID = " + VeriServisleri.fatura_id;
                            VeriServisleri.calistir(updateEvrak, "", false, true);
                            VeriServisleri.fatura_ResimYolu = link;
                            #endregion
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
        /// <summary>
        /// Starts a new purchase waybill. faturaTuru is set before the open-form check, so it
        /// changes even when an unsaved form blocks the new one.
        /// </summary>
        private void btnAlisIrsaliyesi_Click(object sender, EventArgs e)
        {
            VeriServisleri.faturaTuru = "ALIŞ İRSALİYESİ";
            if (System.Windows.Forms.Application.OpenForms["SatisYapfrm"] == null)
            {
                SatisYapfrm frm = new SatisYapfrm();
                frm.Show();
                frm.txtBarkod.Focus();
                System.Windows.Forms.Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra yeni irsaliye kaydedebilirsiniz.",
                        "Yeni irsaliye eklenemez. ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes text usable inside a quoted SQL literal by doubling single quotes, for example
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }
        /// <summary>
        /// Parses with the invariant culture, allowing only a leading sign and a decimal point,
        /// with no spaces and no thousands separators. For example "-12.50" gives "-12.50" (decimal
        /// keeps its scale), while "12,5" or "abc" gives the literal NULL.
        /// </summary>
        static string SqlSayi(string deger)
        {
            decimal sayi;
            if (decimal.TryParse(deger, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out sayi))
                return sayi.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }

        #region DGV ARAÇLARI
        /// <summary>
        /// Rebuilds the grid from the column search boxes. Each non-empty box adds an "and (...)"
        /// clause: text columns use LIKE '%value%' with SqlMetin, and amount columns use equality
        /// with SqlSayi. The query always limits results to the user's branch and leaves out
        /// MÜSTAHSİL types, then binds the result, sorts it, updates the count label and recolours
        /// the rows.
        /// </summary>
        public void AramaYap()
        {
            string unvan = "";
            string tarih = "";
            string gtoplam = "";
            string odeme_sekli = "";
            string fatura_turu = "";
            string evrak_no = "";
            string toplam = "";
            string kdv = "";
            string FisNo = "";
            string sql = "";
            #region Arama
            if (dgvFaturalar.GetAramaKutusu("UNVAN").Text != "")
            {
                unvan = "and (UNVAN LIKE '%" + SqlMetin(dgvFaturalar.GetAramaKutusu("UNVAN").Text) + "%') ";
            }
            // A date typed in txtAraFaturaTarih filters to that whole day; text that does not
            // parse is ignored by the empty catch and adds no date clause.
            if (txtAraFaturaTarih.Text != "")
            {
                try
                {
                    DateTime bas5 = Convert.ToDateTime(txtAraFaturaTarih.Text);
                    tarih = "and (FAT_TARIH between '" + VeriServisleri.tarihFormatla(bas5, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(bas5, "bit", false) + "') ";
                }
                catch
                {
                }
            }
            DateTime bas = new DateTime();
            DateTime bit = new DateTime();
            // When the grid has a FAT_TARIH column with both pickers, their range replaces the
            // one-day filter above. If either picker is null, the earlier clause stays.
            if (dgvFaturalar.SutunVarmi("FAT_TARIH"))
            {
                DateTimePicker aBas = dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", true);
                DateTimePicker aBit = dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", false);
                if (aBas != null && aBit != null)
                {
                    DateTime asBas = DateTime.Now;
                    DateTime asBit = DateTime.Now;
                    bas = asBas;
                    bit = asBit;
                    // Only the picker values reach the query; bas and bit are not used in it.
                    asBas = aBas.Value;
                    asBit = aBit.Value;
                    tarih = "and (FAT_TARIH between '" + VeriServisleri.tarihFormatla(asBas, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(asBit, "bit", false) + "') ";
                }
            }
            else
            {
                // Without a FAT_TARIH column, the search always covers today only.
                tarih = "and (FAT_TARIH between '" + VeriServisleri.tarihFormatla(DateTime.Now, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(DateTime.Now, "bit", false) + "') ";
            }



            if (dgvFaturalar.GetAramaKutusu("TOPLAM").Text != "")
            {
                toplam = "and (TOPLAM = " + SqlSayi(dgvFaturalar.GetAramaKutusu("TOPLAM").Text) + ") ";
            }
            if (dgvFaturalar.GetAramaKutusu("KDV").Text != "")
            {
                kdv = "and (KDV = " + SqlSayi(dgvFaturalar.GetAramaKutusu("KDV").Text) + ") ";
            }

            if (dgvFaturalar.GetAramaKutusu("GTOPLAM").Text != "")
            {
                gtoplam = "and (GTOPLAM = " + SqlSayi(dgvFaturalar.GetAramaKutusu("GTOPLAM").Text) + ") ";
            }
            if (dgvFaturalar.GetAramaKutusu("odeme_sekli").Text != "")
            {
                odeme_sekli = "and (odeme_sekli LIKE '%" + SqlMetin(dgvFaturalar.GetAramaKutusu("odeme_sekli").Text) + "%') ";
            }
            if (dgvFaturalar.GetAramaKutusu("FATURA_TURU").Text != "")
            {
                fatura_turu = "and (FATURA_TURU LIKE '%" + SqlMetin(dgvFaturalar.GetAramaKutusu("FATURA_TURU").Text) + "%') ";
            }
            if (dgvFaturalar.GetAramaKutusu("EVRAK_NO").Text != "")
            {
                evrak_no = "and (EVRAK_NO LIKE '%" + SqlMetin(dgvFaturalar.GetAramaKutusu("EVRAK_NO").Text) + "%') ";
            }
            if (dgvFaturalar.GetAramaKutusu("aciklama").Text != "")
            {
                // The aciklama, fisno and SAAT clauses all build up in the one variable FisNo, so
                // any of them can apply together.
                FisNo = "and (aciklama LIKE '%" + SqlMetin(dgvFaturalar.GetAramaKutusu("aciklama").Text) + "%') ";
            }

            if (dgvFaturalar.GetAramaKutusu("fisno").Text != "")
            {
                FisNo += "and (fisno LIKE '%" + SqlMetin(dgvFaturalar.GetAramaKutusu("fisno").Text) + "%') ";
            }
            if (dgvFaturalar.GetAramaKutusu("SAAT").Text != "")
            {
                FisNo += "and (SAAT LIKE '%" + SqlMetin(dgvFaturalar.GetAramaKutusu("SAAT").Text) + "%') ";
            }
            // ID > 0 gives a base condition, so each optional clause can begin with "and". For
            // example, with UNVAN set to ab: "where (ID > 0 and (UNVAN LIKE '%ab%') and (FAT_TARIH
            // between ...)) and subeAdi like ...". The parentheses keep the user filters apart
            // from the branch and type limits.
            sql = "select * from FATURA where (ID > 0 " + unvan + tarih + toplam + kdv + gtoplam + odeme_sekli + fatura_turu + evrak_no + FisNo + ") and subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' and FATURA_TURU not like '%MÜSTAHSİL%' ";
            System.Data.DataSet DSAramaGetir = new System.Data.DataSet();
            DSAramaGetir = VeriServisleri.goster(sql, false);
            dgvFaturalar.DataSource = DSAramaGetir.Tables["tablo"];
            // Highest ID first, so the most recent records appear at the top.
            dgvFaturalar.Sort("ID", "desc");
            lblFaturaSayisi.Text = DSAramaGetir.Tables[0].Rows.Count.ToString();
            gridrenklendirme();
            #endregion
        }
        private void dgvFaturalar_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifier keys, so Enter in a column search box searches even with
            // Shift or Ctrl held.
            if (e.KeyCode == Keys.Return)
            {
                AramaYap();
            }
        }
        /// <summary>
        /// Opens the layout form non-modally, with this grid as the only control it edits.
        /// </summary>
        private void btnFaturaDgvAyarla_Click(object sender, EventArgs e)
        {
            FormDizaynIslemFrm dizaynFrm = new FormDizaynIslemFrm();
            dizaynFrm.objeler = new List<Control>()
            {
               dgvFaturalar
            };
            dizaynFrm.Show();
        }
        #endregion
        /// <summary>
        /// Searches only when either picker differs from today's date, compared as short date
        /// strings. The start picker is set to today when the column is created, so that first
        /// change does not search; moving either date to yesterday does.
        /// </summary>
        private void dgvFaturalar_TarihKutulariValueChanged(object sender, EventArgs e)
        {
            if (dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", true).Value.ToShortDateString() != DateTime.Now.ToShortDateString() || dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", false).Value.ToShortDateString() != DateTime.Now.ToShortDateString())
                AramaYap();
        }
        /// <summary>
        /// When the FAT_TARIH column is created, only its start picker is set to now.
        /// </summary>
        private void dgvFaturalar_SutunOlustu(object sender, ucFiltreliDataGridView.SutunOlustuEventArgs e)
        {
            if (e.OlusanSutunAdi == "FAT_TARIH")
            {
                if (dgvFaturalar.SutunVarmi("FAT_TARIH"))
                {
                    dgvFaturalar.GetTarihHucreDeger("FAT_TARIH", true).Value = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Opens income or expense entry for the current invoice. Payment "Açık Hesap" is refused
        /// first. Types containing SATIŞ open it as GİRİŞ with "Gelir İşle", types containing ALIŞ
        /// as ÇIKIŞ with "Gider İşle", and any other type does nothing. faturaGelirGiderMi is set
        /// to true before the form is created.
        /// </summary>
        private void btnGiderIsle_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.faturaGelirGiderOdemeSekli == "Açık Hesap")
                System.Windows.Forms.MessageBox.Show("Ödeme açık hesap olduğu için şuanda gelir/gider işlemi ekleyemezsiniz!");
            else if (VeriServisleri.faturaTuru.Contains("SATIŞ"))
            {
                VeriServisleri.faturaGelirGiderMi = true;
                Csharp_Elnovan_Muhasebe.Gider.FaturaGelirGiderIslefrm frm = new Csharp_Elnovan_Muhasebe.Gider.FaturaGelirGiderIslefrm();
                frm.tip = "GİRİŞ";
                frm.btnGiderIsle.Text = "Gelir İşle";
                frm.odemeSekli = VeriServisleri.faturaGelirGiderOdemeSekli;
                frm.Show();
            }
            else if (VeriServisleri.faturaTuru.Contains("ALIŞ"))
            {
                VeriServisleri.faturaGelirGiderMi = true;
                Csharp_Elnovan_Muhasebe.Gider.FaturaGelirGiderIslefrm frm = new Csharp_Elnovan_Muhasebe.Gider.FaturaGelirGiderIslefrm();
                frm.tip = "ÇIKIŞ";
                frm.btnGiderIsle.Text = "Gider İşle";
                frm.odemeSekli = VeriServisleri.faturaGelirGiderOdemeSekli;
                frm.Show();
            }
           
           
        }
        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
