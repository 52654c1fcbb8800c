/*
 * Lists and processes e-dispatch notes (irsaliye) for a Windows Forms screen, reading either the
 * local FATURA table or a remote service through the client that CreateElnovanApiClient returns.
 * Incoming notes are loaded from the database with a filter clause built from the search controls,
 * or from the service into unbound grid columns, and each source has its own column layout
 * routine. Drafts are confirmed one at a time on the UI thread or in a batch handed to bwTaslak,
 * and each success writes the new status and document number back to FATURA and cari_isl. The
 * *ObjeKitleCoz helpers disable the tab control and menu around long work and must be called with
 * matching flags to undo what they showed.
 */
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : Form
    {
        /// <summary>
        /// Doubles every backslash and every single quote so a user value stays inside a quoted SQL
        /// literal; for example a\b'c becomes a\\b''c. Null and empty both return an empty string.
        /// Backslashes are replaced first so the quotes' added characters are not doubled again.
        /// </summary>
        private static string SqlMetniKacisla(string deger)
        {
            if (string.IsNullOrEmpty(deger))
            {
                return "";
            }

            return deger.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the optional part of the incoming-notes WHERE clause; each fragment starts with
        /// "and" because it is appended after fixed conditions in DgvGelenFaturalarGuncelle. With
        /// document number "abc" and title "A'B", the result is "and (eFaturaNo = 'abc') and (UNVAN
        /// LIKE '%A''B%') ". Empty text boxes and the "Hepsi" choice add nothing, so with every
        /// filter empty and tarihli false the result is "".
        /// </summary>
        private string GelenAraCumlesiHazirla(bool tarihli)
        {
            DateTime value = dtpGelenilkFaturaTarihi.Value;
            DateTime value2 = dtpGelensonFaturaTarihi.Value;
            // Both picker dates are formatted once here; they are only used when tarihli is true.
            string tarihiString = VeriServisleri.tarihFormatla(value, "", false);
            string tarihiString2 = VeriServisleri.tarihFormatla(value2, "", false);
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            string text6 = "";
            // text7 is never assigned, so it always contributes an empty string to the result.
            string text7 = "";
            string text8 = "";
            if (txtGelenETTN.Text != "")
            {
                text = "and (eFaturaNo = '" + SqlMetniKacisla(txtGelenETTN.Text) + "') ";
            }

            // Title and tax-number filters use LIKE with wildcards on both sides, so a partial
            // value matches; document number, ETTN, status and type need an exact match.
            if (txtGelenAliciUnvan.Text != "")
            {
                text2 = "and (UNVAN LIKE '%" + SqlMetniKacisla(txtGelenAliciUnvan.Text) + "%') ";
            }

            if (txtGelenAliciVKNTCKO.Text != "")
            {
                text3 = "and (VN LIKE '%" + SqlMetniKacisla(txtGelenAliciVKNTCKO.Text) + "%') ";
            }

            if (txtGelenGIBIrsaliyeNo.Text != "")
            {
                text4 = "and (EVRAK_NO = '" + SqlMetniKacisla(txtGelenGIBIrsaliyeNo.Text) + "') ";
            }

            if (tarihli)
            {
                // The date range is inclusive at both ends, since SQL BETWEEN includes its bounds.
                text5 = "and FAT_TARIH between '" + tarihiString + "' and '" + tarihiString2 + "'";
            }

            if (cbGelenIrsaliyeDurumu.Text != "Hepsi")
            {
                text6 = "and (eFaturaDurum = '" + SqlMetniKacisla(cbGelenIrsaliyeDurumu.Text) + "') ";
            }

            if (cbGelenIrsaliyeTipi.Text != "Hepsi")
            {
                text8 = "and (eFaturaTipi = '" + SqlMetniKacisla(cbGelenIrsaliyeTipi.Text) + "') ";
            }

            return text + text2 + text3 + text4 + text5 + text6 + text7 + text8;
        }

        /// <summary>
        /// Reloads incoming notes from the local database: only non-draft rows of type ALIŞ
        /// İRSALİYESİ for the user's branch, narrowed by GelenAraCumlesiHazirla, newest ID first.
        /// It then applies the column layout and row colouring for the eFaturaDurum column.
        /// </summary>
        public void DgvGelenFaturalarGuncelle()
        {
            try
            {
                // The inner catch takes every exception raised by the load, so the outer catch
                // only runs if showing that first message fails.
                try
                {
                    // DataSource, rows and columns are cleared before binding so the unbound
                    // columns of the server layout do not remain beside the bound table columns.
                    dgvGelenIrsaliyeler.DataSource = null;
                    dgvGelenIrsaliyeler.Rows.Clear();
                    dgvGelenIrsaliyeler.Columns.Clear();
                    dgvGelenIrsaliyeler.DataSource = VeriServisleri.goster("select * from FATURA where eFaturaDurum <> 'Taslak' and FATURA_TURU = 'ALIŞ İRSALİYESİ' and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' " + GelenAraCumlesiHazirla(tarihli: true) + " order by ID desc", false).Tables["tablo"];
                    lblGelenIrsaliyeSayisi.Text = "Gelen İrsaliye Sayısı : " + dgvGelenIrsaliyeler.Rows.Count;
                    DgvGelenFaturalarHucreDuzenle();
                    EFaturafrm.DgvRenklendir(dgvGelenIrsaliyeler, "eFaturaDurum");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex2, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads incoming notes from the remote service instead of the database. FaturaTuru selects
        /// the service's list ("Okunmayanlar", "Hepsi" or "Onay Bekleyenler" from
        /// btnGelenAra_Click), and the From and To dates come from the same pickers as the local
        /// search. On success the grid is rebuilt with the server layout and one row is added per
        /// returned item. On failure the service's mesaj is shown.
        /// </summary>
        public void DgvGelenFaturalarGuncelleServer(string FaturaTuru)
        {
            try
            {
                // The picker values go through tarihFormatla with "bas" and "bit" and are parsed
                // back with Convert.ToDateTime, so the string it returns must be readable as a
                // date in the current culture or the outer catch reports the error.
                DateTime fromDate = Convert.ToDateTime(VeriServisleri.tarihFormatla(dtpGelenilkFaturaTarihi.Value, "bas", true));
                DateTime toDate = Convert.ToDateTime(VeriServisleri.tarihFormatla(dtpGelensonFaturaTarihi.Value, "bit", true));
                ElnovanEirsaliyeApi elnovanEirsaliyeApi = CreateElnovanApiClient();
                SonucOfListOfInboxDespatchListItem sonucOfListOfInboxDespatchListItem = elnovanEirsaliyeApi.gelenIrsaliyeler(FaturaTuru, fromDate, toDate);
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    try
                    {
                        // A failure while clearing rows is ignored; on success
                        // DgvGelenFaturalarHucreDuzenleServer detaches the data source and clears
                        // rows and columns again anyway.
                        dgvGelenIrsaliyeler.Rows.Clear();
                    }
                    catch
                    {
                    }
                }

                if (sonucOfListOfInboxDespatchListItem.basariliMi)
                {
                    // The layout must be created before rows are built, because CreateCells copies
                    // the grid's current columns into each new row.
                    DgvGelenFaturalarHucreDuzenleServer();
                    List<InboxDespatchListItem> list = new List<InboxDespatchListItem>();
                    try
                    {
                        // ToList forces the deferred Select to run, and each lambda call is what
                        // actually adds a row to the grid, so removing ToList would add no rows.
                        list.AddRange(sonucOfListOfInboxDespatchListItem.Tveri.Select((InboxDespatchListItem x) => {
                            DataGridViewRow dataGridViewRow = new DataGridViewRow();
                            dataGridViewRow.CreateCells(dgvGelenIrsaliyeler);
                            // Cell indexes follow the order of Columns.Add in
                            // DgvGelenFaturalarHucreDuzenleServer (InvoiceId, IssueDate,
                            // TargetTitle, invoidceStatusName, TypeName), not DisplayIndex; the
                            // Sec checkbox is added last, at index 5.
                            dataGridViewRow.Cells[0].Value = x.DespatchNumber;
                            dataGridViewRow.Cells[1].Value = x.IssueDate;
                            // A null or empty title is shown as "#UNVAN BULUNAMADI#" so the cell
                            // is never blank.
                            dataGridViewRow.Cells[2].Value = ((!string.IsNullOrEmpty(x.TargetTitle)) ? x.TargetTitle.ToString() : "#UNVAN BULUNAMADI#");
                            dataGridViewRow.Cells[3].Value = faturaDurum[x.StatusEnum];
                            dataGridViewRow.Cells[4].Value = faturaTipi[x.ProfileTypeEnum];
                            // The row keeps the whole service item in Tag, so later handlers can
                            // reach fields that have no column.
                            dataGridViewRow.Tag = x;
                            dgvGelenIrsaliyeler.Rows.Add(dataGridViewRow);
                            return x;
                        }).ToList());
                        lblGelenIrsaliyeSayisi.Text = "Gelen İrsaliye Sayısı : " + dgvGelenIrsaliyeler.RowCount;
                        dgvGelenIrsaliyeler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        if (dgvGelenIrsaliyeler.RowCount > 0)
                        {
                            dgvGelenIrsaliyeler.Rows[0].Selected = true;
                        }

                        // Colouring uses the invoidceStatusName column, the name this layout gives
                        // the status column.
                        EFaturafrm.DgvRenklendir(dgvGelenIrsaliyeler, "invoidceStatusName");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show(sonucOfListOfInboxDespatchListItem.mesaj);
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex2, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Applies the layout for rows bound from the FATURA table: hides every column, shows the
        /// listed ones, then sets widths, headers, number formats, alignment, order and read-only
        /// flags. Only Sec stays editable. The Sec checkbox is added only when missing, so repeated
        /// calls do not add it twice.
        /// </summary>
        private void DgvGelenFaturalarHucreDuzenle()
        {
            try
            {
                dgvGelenIrsaliyeler.RowHeadersVisible = false;
                if (dgvGelenIrsaliyeler.Columns["Sec"] == null)
                {
                    dgvGelenIrsaliyeler.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
                }

                // Each column is hidden in its own try so one failing column does not stop the
                // rest from being hidden.
                for (int i = 0; i < dgvGelenIrsaliyeler.Columns.Count; i++)
                {
                    try
                    {
                        dgvGelenIrsaliyeler.Columns[i].Visible = false;
                    }
                    catch (Exception)
                    {
                    }
                }

                string[] array = new string[11]
                {
                "EVRAK_NO",
                "FAT_TARIH",
                "UNVAN",
                "TOPLAM",
                "KDV",
                "GTOPLAM",
                "eFaturaDurum",
                "eFaturaSenaryoTipi",
                "eFaturaSenaryo",
                "eFaturaTipi",
                "Sec"
                };
                string[] array2 = array;
                // Contains is checked here, but the statements below index the columns directly;
                // if the bound table lacks one of these columns the indexer returns null, the
                // access throws, the catch shows the error and the remaining settings are not
                // applied.
                foreach (string text in array2)
                {
                    if (dgvGelenIrsaliyeler.Columns.Contains(text))
                    {
                        dgvGelenIrsaliyeler.Columns[text].Visible = true;
                    }
                }

                dgvGelenIrsaliyeler.Columns["EVRAK_NO"].Width = 110;
                dgvGelenIrsaliyeler.Columns["FAT_TARIH"].Width = 100;
                dgvGelenIrsaliyeler.Columns["UNVAN"].Width = 150;
                dgvGelenIrsaliyeler.Columns["TOPLAM"].Width = 90;
                dgvGelenIrsaliyeler.Columns["KDV"].Width = 90;
                dgvGelenIrsaliyeler.Columns["GTOPLAM"].Width = 90;
                dgvGelenIrsaliyeler.Columns["eFaturaDurum"].Width = 110;
                dgvGelenIrsaliyeler.Columns["eFaturaSenaryoTipi"].Width = 90;
                dgvGelenIrsaliyeler.Columns["eFaturaSenaryo"].Width = 90;
                dgvGelenIrsaliyeler.Columns["eFaturaTipi"].Width = 60;
                dgvGelenIrsaliyeler.Columns["Sec"].Width = 30;
                dgvGelenIrsaliyeler.Columns["UNVAN"].HeaderText = "ÜNVAN";
                dgvGelenIrsaliyeler.Columns["FAT_TARIH"].HeaderText = "TARIH";
                dgvGelenIrsaliyeler.Columns["TOPLAM"].HeaderText = "TOPLAM";
                dgvGelenIrsaliyeler.Columns["KDV"].HeaderText = "KDV";
                dgvGelenIrsaliyeler.Columns["GTOPLAM"].HeaderText = "G.TOPLAM";
                dgvGelenIrsaliyeler.Columns["EVRAK_NO"].HeaderText = "FATURA NO";
                dgvGelenIrsaliyeler.Columns["eFaturaSenaryo"].HeaderText = "SENARYO";
                dgvGelenIrsaliyeler.Columns["eFaturaDurum"].HeaderText = "DURUM";
                dgvGelenIrsaliyeler.Columns["eFaturaSenaryoTipi"].HeaderText = "TİP";
                dgvGelenIrsaliyeler.Columns["eFaturaTipi"].HeaderText = "FATURA TİP";
                // Format "N" shows the amounts as numbers with group separators and the culture's
                // default decimal places.
                dgvGelenIrsaliyeler.Columns["TOPLAM"].DefaultCellStyle.Format = "N";
                dgvGelenIrsaliyeler.Columns["KDV"].DefaultCellStyle.Format = "N";
                dgvGelenIrsaliyeler.Columns["GTOPLAM"].DefaultCellStyle.Format = "N";
                dgvGelenIrsaliyeler.Columns["FAT_TARIH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGelenIrsaliyeler.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGelenIrsaliyeler.Columns["KDV"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGelenIrsaliyeler.Columns["GTOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGelenIrsaliyeler.Columns["EVRAK_NO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                // Sec is placed first on screen even though it is the last column added to the
                // grid.
                dgvGelenIrsaliyeler.Columns["Sec"].DisplayIndex = 0;
                dgvGelenIrsaliyeler.Columns["EVRAK_NO"].DisplayIndex = 1;
                dgvGelenIrsaliyeler.Columns["FAT_TARIH"].DisplayIndex = 2;
                dgvGelenIrsaliyeler.Columns["UNVAN"].DisplayIndex = 3;
                dgvGelenIrsaliyeler.Columns["TOPLAM"].DisplayIndex = 4;
                dgvGelenIrsaliyeler.Columns["KDV"].DisplayIndex = 5;
                dgvGelenIrsaliyeler.Columns["GTOPLAM"].DisplayIndex = 6;
                dgvGelenIrsaliyeler.Columns["eFaturaDurum"].DisplayIndex = 7;
                dgvGelenIrsaliyeler.Columns["eFaturaSenaryoTipi"].DisplayIndex = 8;
                dgvGelenIrsaliyeler.Columns["eFaturaSenaryo"].DisplayIndex = 9;
                dgvGelenIrsaliyeler.Columns["eFaturaTipi"].DisplayIndex = 10;
                dgvGelenIrsaliyeler.Columns["Sec"].ReadOnly = false;
                dgvGelenIrsaliyeler.Columns["EVRAK_NO"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["FAT_TARIH"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["UNVAN"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["TOPLAM"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["KDV"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["GTOPLAM"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["eFaturaDurum"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["eFaturaSenaryoTipi"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["eFaturaSenaryo"].ReadOnly = true;
                dgvGelenIrsaliyeler.Columns["eFaturaTipi"].ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds the unbound five-column layout used for service results and appends the Sec
        /// checkbox. Binding is detached first because columns cannot be added by hand while a data
        /// source supplies them. Because Columns.Clear runs first, the Sec check always finds it
        /// missing here and adds it.
        /// </summary>
        private void DgvGelenFaturalarHucreDuzenleServer()
        {
            try
            {
                dgvGelenIrsaliyeler.DataSource = null;
                dgvGelenIrsaliyeler.Rows.Clear();
                dgvGelenIrsaliyeler.Columns.Clear();
                dgvGelenIrsaliyeler.Columns.Add("InvoiceId", "FATURA NO");
                dgvGelenIrsaliyeler.Columns.Add("IssueDate", "TARIH");
                dgvGelenIrsaliyeler.Columns.Add("TargetTitle", "ÜNVAN");
                dgvGelenIrsaliyeler.Columns.Add("invoidceStatusName", "DURUM");
                dgvGelenIrsaliyeler.Columns.Add("TypeName", "TİP");
                dgvGelenIrsaliyeler.Rows.Clear();
                dgvGelenIrsaliyeler.RowHeadersVisible = false;
                if (dgvGelenIrsaliyeler.Columns["Sec"] == null)
                {
                    dgvGelenIrsaliyeler.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
                }

                dgvGelenIrsaliyeler.Columns["InvoiceId"].Width = 110;
                dgvGelenIrsaliyeler.Columns["TypeName"].Width = 90;
                dgvGelenIrsaliyeler.Columns["TargetTitle"].Width = 270;
                dgvGelenIrsaliyeler.Columns["invoidceStatusName"].Width = 100;
                dgvGelenIrsaliyeler.Columns["IssueDate"].Width = 110;
                dgvGelenIrsaliyeler.Columns["Sec"].Width = 30;
                dgvGelenIrsaliyeler.Columns["InvoiceId"].HeaderText = "FATURA NO";
                dgvGelenIrsaliyeler.Columns["TypeName"].HeaderText = "TİP";
                dgvGelenIrsaliyeler.Columns["TargetTitle"].HeaderText = "ÜNVAN";
                dgvGelenIrsaliyeler.Columns["invoidceStatusName"].HeaderText = "DURUM";
                dgvGelenIrsaliyeler.Columns["IssueDate"].HeaderText = "TARIH";
                dgvGelenIrsaliyeler.Columns["IssueDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvGelenIrsaliyeler.Columns["Sec"].DisplayIndex = 0;
                dgvGelenIrsaliyeler.Columns["InvoiceId"].DisplayIndex = 1;
                dgvGelenIrsaliyeler.Columns["IssueDate"].DisplayIndex = 2;
                dgvGelenIrsaliyeler.Columns["TargetTitle"].DisplayIndex = 3;
                dgvGelenIrsaliyeler.Columns["invoidceStatusName"].DisplayIndex = 4;
                dgvGelenIrsaliyeler.Columns["TypeName"].DisplayIndex = 5;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Search button for incoming notes. The remote service is used when the status filter is
        /// "Onay Bekliyor" or either checkbox is ticked, and the local database is used otherwise.
        /// The first matching case wins: with both checkboxes ticked the service is asked for
        /// "Okunmayanlar". The screen is locked during the search and unlocked afterwards,
        /// including when an exception reaches the catch.
        /// </summary>
        private void btnGelenAra_Click(object sender, EventArgs e)
        {
            try
            {
                // The previous table is cleared and then replaced with a fresh copy of the whole
                // fatura table, taken from Tables[0] of the result.
                EFaturaAlisFaturalariAktarilan.Clear();
                EFaturaAlisFaturalariAktarilan = VeriServisleri.goster("Select * from fatura", false).Tables[0];
                if (cbGelenIrsaliyeDurumu.Text == "Onay Bekliyor" || chbkIsNew.Checked || chbkPortalAra.Checked)
                {
                    GelenObjeKitleCoz(Kitle: true, cokluIslem: false);
                    if (chbkIsNew.Checked)
                        DgvGelenFaturalarGuncelleServer("Okunmayanlar");
                    else if (chbkPortalAra.Checked)
                        DgvGelenFaturalarGuncelleServer("Hepsi");
                    else if (cbGelenIrsaliyeDurumu.Text == "Onay Bekliyor")
                        DgvGelenFaturalarGuncelleServer("Onay Bekleyenler");
                }
                else
                {
                    GelenObjeKitleCoz(Kitle: true, cokluIslem: false);
                    DgvGelenFaturalarGuncelle();
                    // DgvGelenFaturalarGuncelle already applies this layout; running it again has
                    // no extra effect because the Sec column is only added when missing.
                    DgvGelenFaturalarHucreDuzenle();
                }

                GelenObjeKitleCoz(Kitle: false, cokluIslem: false);
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Locks or unlocks the tab control and menu around an incoming-notes operation. For single
        /// operations it also shows or hides the white pctbGelen overlay. With cokluIslem true only
        /// the tab control and menu change.
        /// </summary>
        private void GelenObjeKitleCoz(bool Kitle, bool cokluIslem)
        {
            try
            {
                if (Kitle)
                {
                    tbcEfatura.Enabled = false;
                    menuStrip1.Enabled = false;
                    if (cokluIslem)
                    {
                    }
                    else
                    {
                        pctbGelen.Visible = true;
                        pctbGelen.BackColor = Color.White;
                    }
                }
                else
                {
                    tbcEfatura.Enabled = true;
                    menuStrip1.Enabled = true;
                    if (cokluIslem)
                    {
                    }
                    else
                    {
                        pctbGelen.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reloads outgoing notes of type SATIŞ İRSALİYESİ for the user's branch, excluding the
        /// Taslak and Normal statuses, narrowed by GidenAraCumlesiHazirla and sorted by EVRAK_NO
        /// descending. Unlike the incoming list it binds without clearing the grid's columns first.
        /// </summary>
        public void DgvGidenFaturalarGuncelle()
        {
            try
            {
                try
                {
                    dgvGidenIrsaliyeler.DataSource = VeriServisleri.goster("select * from FATURA where FATURA_TURU like 'SATIŞ İRSALİYESİ' and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' and eFaturaDurum <> 'Taslak' and eFaturaDurum <> 'Normal' " + GidenAraCumlesiHazirla(tarihli: true) + " order by EVRAK_NO desc", false).Tables["tablo"];
                    lblGidenIrsaliyeSayisi.Text = "Giden Fatura Sayısı : " + dgvGidenIrsaliyeler.Rows.Count;
                    EFaturafrm.DgvRenklendir(dgvGidenIrsaliyeler, "eFaturaDurum");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex2, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Switches to the second tab, relabels it as the dispatch-note list, then loads and lays
        /// out outgoing notes. The order matters because the layout routine works on the columns
        /// that binding creates.
        /// </summary>
        private void irsaliyeListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                comboboxSelectedIndexDuzenle();
                tbcEfatura.SelectedIndex = 1;
                lblGidenFaturaListesi.Text = "Giden - İrsaliye Listesi";
                DgvGidenFaturalarGuncelle();
                DgvGidenFaturalarHucreDuzenle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Confirms one draft through the service and records the outcome locally. The draft's
        /// number, ID and customer come from the grid row at rowIndex. The customer's
        /// SeciliPKEtiketi is read from cari_kart. On success FATURA gets status "Kuyrukta" and the
        /// final document number, and the matching cari_isl rows get the same number, both limited
        /// to the user's branch. With tekliMi true the user is told and the row is removed.
        /// </summary>
        public void TaslagiFaturalandir(int rowIndex, bool tekliMi)
        {
            try
            {
                Console.WriteLine("TaslagiFaturalandir başladı...");
                if (rowIndex >= 0)
                {
                    // A null cell makes ToString throw, and the catch at the end reports it;
                    // nothing is written in that case.
                    string eFatura = dgvTaslaklar.Rows[rowIndex].Cells["eFaturaNo"].Value.ToString();
                    string taslakLocalFaturaId = dgvTaslaklar.Rows[rowIndex].Cells["ID"].Value.ToString();
                    string taslakLocalFaturaUnvan = dgvTaslaklar.Rows[rowIndex].Cells["UNVAN"].Value.ToString();
                    string taslakLocalFaturaTarih = dgvTaslaklar.Rows[rowIndex].Cells["FAT_TARIH"].Value.ToString();
                    string taslakLocalFaturaGtoplam = dgvTaslaklar.Rows[rowIndex].Cells["GTOPLAM"].Value.ToString();
                    string cari_id = dgvTaslaklar.Rows[rowIndex].Cells["CARI_ID"].Value.ToString();
                    // If cari_kart has no row for this CARI_ID, Rows[0] throws before the service
                    // is called.
                    string seciliPKEtiketi = VeriServisleri.goster("select SeciliPKEtiketi from cari_kart where id = " + cari_id, false).Tables[0].Rows[0][0].ToString();
                    Console.WriteLine("eFatura: " + eFatura);
                    Console.WriteLine("taslakLocalFaturaId: " + taslakLocalFaturaId);
                    Console.WriteLine("taslakLocalFaturaUnvan: " + taslakLocalFaturaUnvan);
                    Console.WriteLine("taslakLocalFaturaTarih: " + taslakLocalFaturaTarih);
                    Console.WriteLine("taslakLocalFaturaGtoplam: " + taslakLocalFaturaGtoplam);
                    ElnovanEirsaliyeApi elnovanEirsaliyeApi = CreateElnovanApiClient();
                    Console.WriteLine("taslakOnayla başladı...");
                    // eFaturaTaslakSenaryo is the value dgvTaslaklar_RowEnter stored for the most
                    // recently entered row; it is not read from the row at rowIndex.
                    Sonuc sonuc = elnovanEirsaliyeApi.taslakOnayla(eFatura, eFaturaTaslakSenaryo, false, seciliPKEtiketi, Convert.ToInt32(dgvTaslaklar.Rows[rowIndex].Cells["ID"].Value));
                    Console.WriteLine(sonuc.basariliMi + " " + sonuc.mesaj);
                    if (sonuc.basariliMi)
                    {
                        string evrak_no = dgvTaslaklar.Rows[rowIndex].Cells["EVRAK_NO"].Value.ToString();
                        Console.WriteLine("evrak_no:" + evrak_no);
                        // The grid's EVRAK_NO is kept unless the service returns a document
                        // number, which then takes its place.
                        if (sonuc.evrakNo != null)
                        {
                            evrak_no = sonuc.evrakNo;
                        }

                        Console.WriteLine("fatura güncelleniyor...");
                        VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Kuyrukta' , EVRAK_NO = '" + SqlMetniKacisla(evrak_no) + "' where ID = " + taslakLocalFaturaId + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", "", false, true);
                        VeriServisleri.calistir("update cari_isl set evrak_no = '" + SqlMetniKacisla(evrak_no) + "' where fat_id = " + taslakLocalFaturaId + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", "", false, true);
                        // Rows are removed only in single mode; in batch mode removing a row would
                        // shift the indexes the batch still holds for later rows.
                        if (tekliMi)
                        {
                            MessageBox.Show("İrsaliyelendirme işlemi tamamlandı.\n İrsaliye NO: " + eFatura + "\n İrsaliye Tarih: " + taslakLocalFaturaTarih + "\n İrsaliye Ünvan: " + taslakLocalFaturaUnvan);
                            EFaturafrm.SatiriKaldir(dgvTaslaklar, rowIndex);
                        }
                    }
                    else
                    {
                        MessageBox.Show("İrsaliyelendirme işlemi tamamlanmadı. Başarısız. \n Hata Nedeni : " + sonuc.mesaj);
                    }
                }
                else
                {
                    MessageBox.Show("Onaylama işleminde bir sorun oluştu kayıtlarınızı kontrol ediniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Confirms drafts after asking the user. The indexes of rows whose Sec box is ticked are
        /// collected, and a null Sec value counts as unticked. With none ticked, only the current
        /// row (row 0 if there is none) is processed on the UI thread. With some ticked, the index
        /// list is handed to bwTaslak. With three ticked rows the prompt begins "Toplam 3 adet
        /// fatura seçili. ".
        /// </summary>
        private void btnTaslakIrsaliyelendir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count <= 0)
                {
                    return;
                }

                ArrayList arrayList = new ArrayList();
                foreach (DataGridViewRow item in (IEnumerable)dgvTaslaklar.Rows)
                {
                    // The cast expects the cell to hold a bool once it is not null.
                    if (item.Cells["Sec"].Value != null && (bool)item.Cells["Sec"].Value)
                    {
                        arrayList.Add(item.Index);
                    }
                }

                string text = "";
                if (arrayList != null && arrayList.Count > 0)
                {
                    text = "Toplam " + arrayList.Count + " adet fatura seçili. ";
                }
                else
                {
                    // Setting the list to null marks single-row mode for the branch below.
                    arrayList = null;
                }

                DialogResult dialogResult = MessageBox.Show(text + "İrsaliyelendirmeye devam etmek istiyor musunuz", "E-İrsaliye İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.OK)
                {
                    if (arrayList == null)
                    {
                        taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                        // DoEvents lets the overlay shown by the lock draw before the synchronous
                        // service call blocks the UI thread.
                        Application.DoEvents();
                        int rowIndex = ((dgvTaslaklar.CurrentRow != null) ? dgvTaslaklar.CurrentRow.Index : 0);
                        TaslagiFaturalandir(rowIndex, tekliMi: true);
                        taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                    }
                    else if (arrayList.Count > 0 && !bwTaslak.IsBusy)
                    {
                        Application.DoEvents();
                        // The form stays locked after this handler returns, because the batch runs
                        // in the background worker.
                        taslakObjeKitleCoz(Kitle: true, cokluIslem: true);
                        Control.CheckForIllegalCrossThreadCalls = false;
                        bwTaslak.RunWorkerAsync(arrayList);
                    }
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Locks or unlocks the screen for draft confirmation. Batch mode shows or hides the
        /// pbTaslak progress bar and the lblTaslakOnayla label, and single mode shows or hides the
        /// pctbTaslak overlay. The unlock call must pass the same cokluIslem value as the lock,
        /// otherwise the controls that were shown stay visible.
        /// </summary>
        public void taslakObjeKitleCoz(bool Kitle, bool cokluIslem = false)
        {
            try
            {
                if (Kitle)
                {
                    tbcEfatura.Enabled = false;
                    menuStrip1.Enabled = false;
                    if (cokluIslem)
                    {
                        pbTaslak.Visible = true;
                        lblTaslakOnayla.Visible = true;
                        // Returning early keeps the single-mode overlay hidden while the batch
                        // progress bar is showing.
                        return;
                    }

                    pctbTaslak.Visible = true;
                    pctbTaslak.BackColor = Color.White;
                    Application.DoEvents();
                }
                else
                {
                    tbcEfatura.Enabled = true;
                    menuStrip1.Enabled = true;
                    if (cokluIslem)
                    {
                        pbTaslak.Visible = false;
                        lblTaslakOnayla.Visible = false;
                    }
                    else
                    {
                        pctbTaslak.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies the entered draft's number, local ID, scenario type, type, scenario and status
        /// into shared fields of VeriServisleri. It also parses the scenario type into SenaryoEnum
        /// for TaslagiFaturalandir to use. A null cell or a value that does not parse to the enum
        /// throws, and the previously stored values stay in place from the point of failure.
        /// </summary>
        private void dgvTaslaklar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                VeriServisleri.eIrsaliyeTaslakID = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaNo"].Value.ToString();
                VeriServisleri.eIrsaliyeTaslakIcınLocalID = Convert.ToInt32(dgvTaslaklar.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                VeriServisleri.eIrsaliyeTaslakSenaryoTipi = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString();
                VeriServisleri.eIrsaliyeTaslakTipi = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaTipi"].Value.ToString();
                VeriServisleri.eIrsaliyeTaslakSenaryo = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaSenaryo"].Value.ToString();
                VeriServisleri.eIrsaliyeTaslakDurum = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaDurum"].Value.ToString();
                eFaturaTaslakSenaryo = EnumCeviri.ToEnum<SenaryoEnum>(VeriServisleri.eIrsaliyeTaslakSenaryoTipi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same locking pattern for outgoing notes. Batch mode toggles pbGiden and lblGidenMail and
        /// single mode toggles the white pctbGiden overlay. As with the draft lock, the unlock call
        /// needs the same cokluIslem value that was used to lock.
        /// </summary>
        private void GidenObjeKitleCoz(bool Kitle, bool cokluIslem = false)
        {
            try
            {
                if (Kitle)
                {
                    tbcEfatura.Enabled = false;
                    menuStrip1.Enabled = false;
                    if (cokluIslem)
                    {
                        pbGiden.Visible = true;
                        lblGidenMail.Visible = true;
                        return;
                    }

                    pctbGiden.Visible = true;
                    pctbGiden.BackColor = Color.White;
                }
                else
                {
                    tbcEfatura.Enabled = true;
                    menuStrip1.Enabled = true;
                    if (cokluIslem)
                    {
                        pbGiden.Visible = false;
                        lblGidenMail.Visible = false;
                    }
                    else
                    {
                        pctbGiden.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
