/*
 * Runs the drafts tab of the e-invoice form: its right-click menu, and finalising, resending,
 * deleting, editing, printing, exporting and downloading the draft invoices listed in
 * dgvTaslaklar. Most actions read the grid's current row, or row 0 when none is current. They lock
 * the tab and menu through taslakObjeKitleCoz, call the API client or VeriServisleri, then unlock.
 * Rows ticked in the Sec column drive the batch paths: finalising several drafts runs bwTaslak,
 * which hands each row index back to the form's thread, and downloading several PDFs goes through
 * PdfEfaturaCokluIndir. Most handlers catch errors and show them through EnumCeviri.HataCek
 * together with logNesnesi.
 */
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {
        /// <summary>
        /// Opens the draft context menu on a right-click over a data cell; header clicks carry -1
        /// as row or column index and are ignored. If the clicked row is not already selected it
        /// becomes the current row, so the menu actions, which read CurrentRow, act on it; a row
        /// that is already part of a selection leaves that selection as it is.
        /// </summary>
        private void dgvTaslaklar_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    if (e.RowIndex != -1 && e.ColumnIndex != -1)
                    {
                        if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        {
                            DataGridViewRow clickedRow = (sender as DataGridView).Rows[e.RowIndex];
                            if (!clickedRow.Selected)
                                dgvTaslaklar.CurrentCell = clickedRow.Cells[e.ColumnIndex];

                            // Cursor.Position is in screen coordinates while Show expects a point
                            // relative to the grid, hence the conversion.
                            System.Drawing.Point p = dgvTaslaklar.PointToClient(System.Windows.Forms.Cursor.Position);

                            cmsDgvTaslakSagTik.Show(dgvTaslaklar, p);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resends the invoice in the current row of the drafts grid, or row 0 when no row is
        /// current. The grid must contain at least one row.
        /// </summary>
        public void TaslaktanTekrarGonder()
        {
            int selectedindex = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
            string eFaturaGuid = dgvTaslaklar.Rows[selectedindex].Cells["eFaturaNo"].Value.ToString();
            // The resend attempt is logged before any network call, so it is recorded even when
            // the call later fails; this method has no catch, so exceptions go to the caller.
            VeriServisleri.EfaturaLogKaydet(eFaturaGuid, "Tekrar", "", "eFatura-Giden");

            Console.WriteLine("efaturaNo: " + eFaturaGuid);
            var api = CreateElnovanApiClient();
            var efaturaGuid = eFaturaGuid;
            int faturaId = EnumCeviri.ToInt(dgvTaslaklar.Rows[selectedindex].Cells["ID"].Value.ToString());
            Console.WriteLine("id: " + faturaId.ToString());
            Sonuc sonuc = null;
            // Each table is copied because a DataTable that already belongs to the DataSet
            // returned by goster cannot be added to another DataSet; the copies are named FATURA
            // and FAT_ISL and handed to faturaDondur together in one DataSet.
            var FaturaDt = VeriServisleri.goster("select * from FATURA where ID = "
                + faturaId, false).Tables[0].Copy();
            FaturaDt.TableName = "FATURA";
            var FatIslDt = VeriServisleri.goster("select * from FAT_ISL where FAT_ID = "
                + faturaId, false).Tables[0].Copy();
            FatIslDt.TableName = "FAT_ISL";
            // The firm table goes to firmaDondur on its own, so it is copied but neither renamed
            // nor added to the DataSet.
            var firmaDt = VeriServisleri.goster("select * from firma", false).Tables[0].Copy();

            var faturaBilgiler = new DataSet();

            faturaBilgiler.Tables.Add(FaturaDt);
            faturaBilgiler.Tables.Add(FatIslDt);
            Fatura fatura = VeriServisleri.faturaDondur(faturaBilgiler);
            FirmaBilgileri firmaBilgi = VeriServisleri.firmaDondur(firmaDt);
            fatura.eFaturaMi = true;
            Console.WriteLine("gidenEfaturaYenidenGonder başlıyor...");
            sonuc = api.gidenEfaturaYenidenGonder(fatura, firmaBilgi, false);

            if (sonuc.basariliMi)
            {
                Console.WriteLine(sonuc.basariliMi.ToString() + " " + sonuc.mesaj);
                VeriServisleri.EfaturaLogKaydet(efaturaGuid, "Tekrar-Başarılı", "", "eFatura-Giden");
                // On success the local invoice takes the number the service returned and the
                // status Kuyrukta. The row is matched by its old number and the user's branch, so
                // the same number in another branch is not touched. Single quotes are doubled
                // inside the SQL literals, e.g. AB'C becomes AB''C.
                VeriServisleri.calistir("update FATURA set eFaturaNo = '" + sonuc.efaturaNo?.Replace("'", "''") + "', eFaturaDurum = 'Kuyrukta'"
                + " where eFaturaNo = '" + eFaturaGuid.Replace("'", "''") + "' and subeAdi = '" + VeriServisleri.kullanici_subeAdi?.Replace("'", "''") + "'", "", false, true);
                MessageBox.Show(sonuc.mesaj);
            }
            else
            {
                // On failure the database is left as it was and only the service message is shown.
                MessageBox.Show("Hata Oluştu: " + sonuc.mesaj);
            }
        }

        /// <summary>
        /// Finalises drafts. With no row ticked in Sec it handles the current row on the form's
        /// thread; otherwise it hands the ticked row indexes to bwTaslak. The question shown first
        /// carries the ticked count, e.g. "Toplam 3 adet fatura seçili." for three rows, and
        /// nothing runs unless the user answers OK.
        /// </summary>
        private void btnTaslakFaturalandir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    ArrayList SecilenSatirlar = new ArrayList();
                    string ekMesaj = "";

                    var rows = dgvTaslaklar.Rows.Cast<DataGridViewRow>();

                    if (VeriServisleri.ApiBilgileri.apitur == "Hizlibilisim")
                    {
                        // Only for the Hizlibilisim provider, rows are ordered by invoice date
                        // plus the time of day in SAAT, so batch items are finalised in that
                        // order: on the same date the 09:50 row comes before the 14:45 one.
                        rows = rows.OrderBy(x => (
                        EnumCeviri.ToDatetime((EnumCeviri.ToDatetime(x.Cells["FAT_TARIH"].Value))
                            .Add(EnumCeviri.ToDatetime(x.Cells["SAAT"].Value).TimeOfDay))));
                    }

                    // Only row indexes are collected, in the order of rows. With the Hizlibilisim
                    // ordering, index 7 at 09:50 is queued before index 2 at 14:45 on the same
                    // date.
                    foreach (DataGridViewRow row in rows)
                    {
                        // A checkbox cell that was never set holds null, which counts as not
                        // ticked.
                        if (row.Cells["Sec"].Value != null && ((bool)row.Cells["Sec"].Value) == true)
                        {
                            SecilenSatirlar.Add(row.Index);
                        }
                    }
                    if (SecilenSatirlar != null && SecilenSatirlar.Count > 0)
                    {
                        ekMesaj = "Toplam " + SecilenSatirlar.Count.ToString() + " adet fatura seçili. ";
                    }
                    else
                    {
                        // Null rather than an empty list is what selects the single-row path
                        // below.
                        SecilenSatirlar = null;
                    }

                    DialogResult dr = MessageBox.Show(ekMesaj + "Faturalandırmaya devam etmek istiyor musunuz", "E-Fatura İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        if (SecilenSatirlar == null)
                        {
                            // The single path locks with the picture box instead of the progress
                            // bar; DoEvents lets it paint before the blocking calls.
                            taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                            Application.DoEvents();
                            int selectedindex = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                            // Looks up local invoices with this row's document number and
                            // e-invoice number. More than one match under the Hizlibilisim
                            // provider sends the draft through TaslaktanTekrarGonder, which reads
                            // the same current row, instead of TaslagiFaturalandir.
                            DataTable dtFatura = VeriServisleri.goster("select * from FATURA where EVRAK_NO = '"
                                + dgvTaslaklar.Rows[selectedindex].Cells["EVRAK_NO"].Value?.ToString().Replace("'", "''")
                                + "' and eFaturaNo = '"
                                + dgvTaslaklar.Rows[selectedindex].Cells["eFaturaNo"].Value?.ToString().Replace("'", "''") + "'", false).Tables[0];

                            if (dtFatura.Rows.Count > 1 && VeriServisleri.ApiBilgileri.apitur == "Hizlibilisim")
                            {
                                TaslaktanTekrarGonder();
                            }
                            else
                            {
                                TaslagiFaturalandir(selectedindex, true);
                            }

                            taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                        }
                        else if (SecilenSatirlar.Count > 0)
                        {
                            // A second click while bwTaslak is still running does nothing.
                            if (!bwTaslak.IsBusy)
                            {
                                Application.DoEvents();
                                taslakObjeKitleCoz(Kitle: true, cokluIslem: true);
                                // This static setting turns off the WinForms cross-thread check
                                // for the whole application, not only for this form.
                                Control.CheckForIllegalCrossThreadCalls = false;
                                // The ArrayList of row indexes arrives as e.Argument in
                                // bwTaslak_DoWork.
                                bwTaslak.RunWorkerAsync(SecilenSatirlar);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlocks on any error so the tab and menu do not stay disabled.
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on a worker thread. For each index it waits one second, reports progress, then
        /// finalises that row through Invoke. Invoke blocks until the form's thread has run the
        /// call, so the lambda reads SelectedRows[i] with the i of the current pass, and rows are
        /// finished one after another.
        /// </summary>
        private void bwTaslak_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ArrayList SelectedRows = (ArrayList)(e).Argument;
                BackgroundWorker worker = sender as BackgroundWorker;
                // The progress bar counts invoices, not percent. With 5 selected rows, Maximum is
                // 5 and the reported values go 1, 2, 3, 4, 5.
                // The progress bar, the draft grid and the program's one connection belong to the
                // form's thread; only the wait runs here.
                Invoke((MethodInvoker)(() => pbTaslak.Maximum = SelectedRows.Count));
                for (int i = 0; i < SelectedRows.Count; i++)
                {
                    // Cancellation does not leave the loop: each remaining pass only sets e.Cancel
                    // and skips its invoice.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1000);
                        // The first argument is the number of rows done so far; ProgressChanged
                        // uses it as both the label number and the bar value.
                        bwTaslak.ReportProgress(i + 1, " / " + SelectedRows.Count.ToString() + " tamamlandı");
                        Application.DoEvents();
                        // The indexes sit boxed in the ArrayList, so they are turned back into int
                        // through their text.
                        Invoke((MethodInvoker)(() => TaslagiFaturalandir(Convert.ToInt32(SelectedRows[i].ToString()), false)));
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the error is caught here, the worker ends normally and
                // RunWorkerCompleted takes its success branch. Rows after the failing one are not
                // processed.
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the form's thread. With 5 rows, the third report sets the label to "3 / 5
        /// tamamlandı" and the bar to 3 of 5.
        /// </summary>
        private void bwTaslak_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                lblTaslakOnayla.Text = e.ProgressPercentage.ToString() + e.UserState.ToString();
                pbTaslak.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only a normal finish unlocks the controls and reloads the draft grid with an empty
        /// argument. On cancel, or on an error raised out of DoWork, both branches are empty, so
        /// the tab and menu stay disabled.
        /// </summary>
        private void bwTaslak_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                }
                else if (e.Error != null)
                {
                }
                else
                {
                    taslakObjeKitleCoz(Kitle: false, cokluIslem: true);
                    DgvTaslakGuncelle("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Locks (Kitle true) or unlocks the e-invoice tab control and the main menu, and
        /// cokluIslem picks the busy indicator: the progress bar and its label for batches, the
        /// picture box for single actions. The unlock must pass the same cokluIslem as the lock,
        /// because each call shows or hides only its own indicator.
        /// </summary>
        public void taslakObjeKitleCoz(Boolean Kitle, Boolean cokluIslem)
        {
            try
            {
                if (Kitle == true)
                {
                    tbcEfatura.Enabled = false;
                    menuStrip1.Enabled = false;
                    if (cokluIslem)
                    {
                        pbTaslak.Visible = true;
                        lblTaslakOnayla.Visible = true;
                    }
                    else
                    {
                        pctbTaslak.Visible = true;
                        pctbTaslak.BackColor = System.Drawing.Color.White;
                        // DoEvents paints the picture box at once, since the caller goes on to
                        // block the form's thread.
                        Application.DoEvents();
                    }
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
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The context-menu items forward to the matching buttons, so both entry points run the
        /// same handler.
        /// </summary>
        private void faturalandırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnTaslakFaturalandir.PerformClick();
        }
        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnTaslakDuzenle.PerformClick();
        }
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnTaslakSil.PerformClick();
        }
        private void xmlİndirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnTaslakXmlIndir.PerformClick();
        }
        private void pDFİndirToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            btnTaslakPDFIndir.PerformClick();
        }
        private void yazdırToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            btnTaslakYazdir.PerformClick();
        }
        /// <summary>
        /// Downloads the current draft's XML using the form-level scenario eFaturaTaslakSenaryo,
        /// not the row's own scenario column.
        /// </summary>
        private void btnTaslakXmlIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                    Application.DoEvents();
                    int selectedindex = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                    string eFaturaGuid = dgvTaslaklar.Rows[selectedindex].Cells["eFaturaNo"].Value.ToString();

                    XmlEfaturaIndir(eFaturaGuid, eFaturaTaslakSenaryo, false, true);

                    taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// More than one ticked row goes to the bulk PDF download, and each entry takes its
        /// scenario from the row's eFaturaSenaryoTipi text. With zero or one ticked row, the
        /// current row is downloaded alone with eFaturaTaslakSenaryo, whether or not it is the
        /// ticked one.
        /// </summary>
        private void btnTaslakPDFIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {

                    var select = dgvTaslaklar.Rows.Cast<DataGridViewRow>()
                        .Where(x => EnumCeviri.ToBoolean(x.Cells["Sec"].Value))
                        .Select(x => new PdfEfaturaCokluIndirme
                        {
                            eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                            GelenMi = false,
                            TaslakMi = true,
                            Senaryo = (SenaryoEnum)EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString())
                        }).ToArray();

                    if (select.Length > 1)
                    {
                        // The bulk path locks and unlocks through GidenObjeKitleCoz instead of
                        // taslakObjeKitleCoz.
                        GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);

                        PdfEfaturaCokluIndir(select);

                        GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                        return;
                    }


                    taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                    Application.DoEvents();
                    int selectedindex = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                    string eFaturaGuid = dgvTaslaklar.Rows[selectedindex].Cells["eFaturaNo"].Value.ToString();

                    PdfEfaturaIndir(eFaturaGuid, eFaturaTaslakSenaryo, false, true);

                    taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the service for the document as an XML file and returns its bytes decoded as UTF-8
        /// text; a failed call yields an empty string instead of an exception. gelenMi selects the
        /// incoming or the outgoing direction.
        /// </summary>
        public string TaslakXmlDataGetir(string eFaturaID, SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            var api = CreateElnovanApiClient();
            var sonuc = api.eFaturaYazdir(eFaturaID, senaryo, gelenMi == true ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden,
                DosyaTuruEnum.Xml, taslakMi);

            if (sonuc.basariliMi)
            {
                string tv = Encoding.UTF8.GetString(sonuc.Tveri.Value.Data);
                return tv;
            }
            else return "";
        }
        /// <summary>
        /// Previews the current draft: it fetches the draft's XML, takes the XSLT from the EFatura
        /// settings entry (the e-archive template for EARSIVFATURA, the e-invoice one otherwise)
        /// and passes both to EFaturaTaslakGoruntule. If a form named EFaturaPdfGosterfrm is
        /// already open, that form is shown again instead.
        /// </summary>
        private void btnTaslakYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count == 0) return;
                if (Application.OpenForms["EFaturaPdfGosterfrm"] == null)
                {
                    taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                    Application.DoEvents();

                    int selectedindex = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                    VeriServisleri.EfaturaLogKaydet(dgvTaslaklar.Rows[selectedindex].Cells["eFaturaNo"].Value.ToString(), "Yazdır", "", "eFatura-Taslak");
                    string data = TaslakXmlDataGetir(dgvTaslaklar.Rows[selectedindex].Cells["eFaturaNo"].Value.ToString(), eFaturaTaslakSenaryo, false, true);

                    //Xslt templateini almak için
                    var template = eFaturaTaslakSenaryo == SenaryoEnum.EARSIVFATURA
                        ? VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].xsltEarsiv
                        : VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].xsltEfatura;


                    VeriServisleri.EFaturaTaslakGoruntule(data, template, true);
                    taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                }
                else
                {
                    Application.OpenForms["EFaturaPdfGosterfrm"].ShowDialog();
                    Application.OpenForms["EFaturaPdfGosterfrm"].BringToFront();
                }
            }
            catch (System.IO.IOException)
            {
                // An IOException is reported to the user as a file that is still open elsewhere.
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes a draft in two steps. The service cancels it first, and only when that succeeds
        /// is the local sales invoice deleted, the deletion logged and the grid row removed. The
        /// warning names the number because removing the draft leaves that number unused until the
        /// user enters it by hand in the sales screen.
        /// </summary>
        private void btnTaslakSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    // The number for the warning is read before the dialog; after OK the same
                    // current-row rule picks the row again.
                    string efaturaNo = dgvTaslaklar.Rows[dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index].Cells["eFaturaNo"].Value.ToString();
                    DialogResult dr = MessageBox.Show("Dikkat! Taslak faturayı silerseniz, verilmiş olan " + efaturaNo + " numarasını kendi tarafınızdan satış ekranındaki ilgili kısıma yazmanız gerekmektedir. Aksi taktirde fatura numarası atlamış olacaktır.\nSilme işlemini onaylıyor musunuz?", "Taslak Fatura Sil", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                    if (dr == DialogResult.OK)
                    {
                        taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                        Application.DoEvents();

                        var api = CreateElnovanApiClient();
                        int selectedindex = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                        var eFaturaGuid = dgvTaslaklar.Rows[selectedindex].Cells["eFaturaNo"].Value.ToString();
                        var faturaId = Convert.ToInt32(dgvTaslaklar.Rows[selectedindex].Cells["ID"].Value.ToString());
                        VeriServisleri.EfaturaLogKaydet(eFaturaGuid, "Sil", "", "eFatura-Taslak");
                        string[] ttGuidleri = new string[] { eFaturaGuid };
                        var sonuc = api.iptalEtGidenEfatura(eFaturaGuid, "", false, taslak: true);

                        if (sonuc.basariliMi)
                        {
                            VeriServisleri.faturaSil(faturaId, "SATIŞ FATURASI");
                            VeriServisleri.EfaturaLogKaydet(eFaturaGuid, "Sil-Başarılı", "", "eFatura-Taslak");
                            // Removes only this grid row; the grid is not reloaded.
                            SatiriKaldir(dgvTaslaklar, selectedindex);
                            MessageBox.Show("Taslak fatura başarıyla silindi.");
                        }
                        else
                        {
                            MessageBox.Show("Taslak fatura silinemedi: " + sonuc.mesaj);
                        }
                        taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                    }
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reopens a draft in the sales form in FATURA DÜZELT mode, with the header read from
        /// FATURA and its lines from FAT_ISL. Before the sales form is filled, the draft's number
        /// is stored in the field taslakGuid and the invoice ID in VeriServisleri.fatura_id, so
        /// both outlast this handler.
        /// </summary>
        private void btnTaslakDuzenle_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {

                    var dr = MessageBox.Show("Taslak faturayı düzenlemek istiyor musunuz.\n\nDikkat! Fatura senaryonuzu tekrar seçmeniz gerekmektedir.", "Taslak Düzelt", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                        Application.DoEvents();
                        int selectedindex = dgvTaslaklar.CurrentRow == null ? 0 : dgvTaslaklar.CurrentRow.Index;
                        var eFaturaGuid = dgvTaslaklar.Rows[selectedindex].Cells["eFaturaNo"].Value.ToString();
                        var faturaId = dgvTaslaklar.Rows[selectedindex].Cells["ID"].Value.ToString();
                        var faturaTuru = dgvTaslaklar.Rows[selectedindex].Cells["FATURA_TURU"].Value.ToString();
                        VeriServisleri.EfaturaLogKaydet(eFaturaGuid, "Düzenle", "", "eFatura-Taslak");

                        taslakGuid = new string[] { eFaturaGuid };

                        DataSet dsFaturaInfo = new DataSet();
                        DataSet dsGetir = new DataSet();

                        // Convert.ToInt32 parses the ID text; a non-numeric value throws
                        // FormatException, which the catch below shows.
                        string sorguCumlesi = "select * from FATURA where ID = " + Convert.ToInt32(faturaId);
                        dsFaturaInfo = VeriServisleri.goster(sorguCumlesi, false);

                        var sorguCumlesi2 = "select * from FAT_ISL where FAT_ID = " + Convert.ToInt32(faturaId);
                        dsGetir = VeriServisleri.goster(sorguCumlesi2, false);

                        VeriServisleri.fatura_id = Convert.ToInt32(faturaId);
                        Faturafrm.FaturaSatisYapDoldur(faturaTuru, "hayır", "hayır", "FATURA DÜZELT", dsFaturaInfo, dsGetir, null, "");
                        taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                    }
                }
            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ticks Sec on every draft row, which sends finalising and PDF download down their batch
        /// paths over all rows.
        /// </summary>
        private void tümünüSeçToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow itemrow in dgvTaslaklar.Rows)
                {
                    DataGridViewCheckBoxCell chkcell = itemrow.Cells["Sec"] as DataGridViewCheckBoxCell;
                    chkcell.Value = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears Sec on every row, so finalising and PDF download fall back to the current row.
        /// </summary>
        private void seçimleriİptalEtToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow itemrow in dgvTaslaklar.Rows)
                {
                    DataGridViewCheckBoxCell chkcell = itemrow.Cells["Sec"] as DataGridViewCheckBoxCell;
                    chkcell.Value = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Starts a new invoice by clicking the sales button of the open AnaForm; if no form of
        /// that name is open, fr is null and the resulting exception is shown by the catch.
        /// </summary>
        private void btnTaslakFaturaOlustur_Click(object sender, EventArgs e)
        {
            try
            {
                AnaForm fr = (AnaForm)Application.OpenForms["AnaForm"];
                fr.btnSatisYap.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the report on drafts of the user's branch, followed by the text from
        /// TaslakAraCumlesiHazirla(false); for branch Merkez the clause starts " where eFaturaDurum
        /// = 'Taslak' and subeAdi = 'Merkez' ". This handler has no try/catch.
        /// </summary>
        private void btnTaslakRapor_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["EFaturaRaporufrm"] == null)
            {
                taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                Application.DoEvents();
                EFaturaRaporufrm fr = new EFaturaRaporufrm(" where eFaturaDurum = 'Taslak' and subeAdi = '" + VeriServisleri.kullanici_subeAdi?.Replace("'", "''") + "' " + TaslakAraCumlesiHazirla(false));
                // ShowDialog blocks until the report closes, so the unlock below runs only after
                // that.
                fr.ShowDialog();
                fr.BringToFront();
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
            }
            else
            {
                Application.OpenForms["EFaturaRaporufrm"].WindowState = FormWindowState.Normal;
                Application.OpenForms["EFaturaRaporufrm"].ShowDialog();
                Application.OpenForms["EFaturaRaporufrm"].BringToFront();
            }
        }

        /// <summary>
        /// Exports the draft grid to Excel, passing pbTaslak to ExceleAktar while the tab is locked
        /// with the single-action indicator.
        /// </summary>
        private void btnTaslakExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvTaslaklar.Rows.Count > 0)
            {
                taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                ExceleAktar(dgvTaslaklar, "TaslakE-Fatura", pbTaslak);
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
            }
        }

        /// <summary>
        /// Works on the sent-invoices grid dgvGidenFaturalar, not on drafts: it shows the log of
        /// the current row's invoice and locks through GidenObjeKitleCoz.
        /// </summary>
        private void btnGidenLogKayitlari_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                    Application.DoEvents();
                    int selectedindex = dgvGidenFaturalar.CurrentRow == null ? 0 : dgvGidenFaturalar.CurrentRow.Index;
                    string eFaturaGuid = dgvGidenFaturalar.Rows[selectedindex].Cells["eFaturaNo"].Value.ToString();

                    GidenFaturalarLog(eFaturaGuid);

                    GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
