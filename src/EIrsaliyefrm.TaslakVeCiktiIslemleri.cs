/*
 * Runs the print, download, edit, report, search and mail actions for the draft and outgoing
 * waybill grids of the form. Filters typed on the draft tab become a string of SQL "and" clauses
 * in TaslakAraCumlesiHazirla, which both the draft search and the draft report consume. Every
 * print and download path calls eIrsaliyeYazdir on a client from the form's client factory. They
 * differ in file type (Pdf or Xml), direction (Gelen or Giden), the draft flag, and whether the
 * bytes go to a temp folder, a user-chosen folder or an XSLT preview. Most button handlers call
 * taslakObjeKitleCoz or GidenObjeKitleCoz with true before the work and with false after it and
 * again in each catch. Entering a row of the outgoing grid copies that row into static
 * VeriServisleri fields and sets eFaturaGidenSenaryo, which the outgoing print button reads later.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using System.Data.SqlClient;
using PCPOSOKC;
using System.IO;
using IndikatorCozumleyici;
using FastReport;
using FastReport.Export.Pdf;
using Csharp_Elnovan_Muhasebe.VargonenSmtp;
using Dapper;
using System.Net.Mail;
using System.Xml.Serialization;
using Csharp_Elnovan_Muhasebe;
using System.Data.Odbc;
using Csharp_Elnovan_Muhasebe.Properties;
using System.Web;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : Form
    {
        /// <summary>
        /// Prints the current outgoing row as a PDF and opens it. The scenario passed is
        /// eFaturaGidenSenaryo, which dgvGidenIrsaliyeler_RowEnter set from the row's
        /// eFaturaSenaryoTipi cell, not a value read here.
        /// </summary>
        private void btnGidenYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true);
                    // Lets pending window messages run so the grid and controls repaint before the
                    // blocking web call.
                    Application.DoEvents();
                    // With no current row the first row is used; the Count check above guarantees
                    // row 0 exists.
                    int index = (dgvGidenIrsaliyeler.CurrentRow == null) ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;

                    string eFaturaID =
                        dgvGidenIrsaliyeler.Rows[index].Cells["eFaturaNo"]
                            .Value.ToString();

                    // Goruntule is true so the saved PDF is opened; gelenMi and taslakMi are
                    // false, so the request is for a sent, non-draft document.
                    EFaturaYazdir(eFaturaID, eFaturaGidenSenaryo, true, false, false);
                    GidenObjeKitleCoz(false);
                }
            }
            catch (IOException)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(exc, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves the PDF of one document into a hidden folder under the user's temp path and
        /// returns its full path. For ID "A1" the result is the temp path, the fixed folder name,
        /// then "\A1.pdf". The path is returned even when the service reports failure, in which
        /// case no file has been written by this call.
        /// </summary>
        public string EFaturaYazdir(
            string eFaturaID,
            EIrsaliyeApiWS.SenaryoEnum senaryo, bool Goruntule, bool gelenMi, bool taslakMi)
        {
            string adress = Path.GetTempPath() + "ElnovanEFatura";
            string adres = adress + "\\" + eFaturaID + ".pdf";

            // An existing folder is deleted with its contents and recreated, so after each call
            // the folder holds only the PDF just written. Any exception while preparing the folder
            // is swallowed and the method carries on.
            try
            {
                if (!Directory.Exists(adress))
                {
                    var di = Directory.CreateDirectory(adress);
                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
                else
                {
                    var dir = new DirectoryInfo(@adress);

                    // Clears only the ReadOnly bit and keeps the other attributes, so that Delete
                    // is not refused on a read-only folder.
                    dir.Attributes &= ~FileAttributes.ReadOnly;
                    dir.Delete(true);
                    var di = Directory.CreateDirectory(adress);
                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
            }
            catch (System.Exception)
            {

            }

            var client = CreateElnovanApiClient();

            // The boolean gelenMi picks the Gelen or Giden direction, and DosyaTuruEnum.Pdf asks
            // for the printable form.
            var efaturaResponse = client.eIrsaliyeYazdir(eFaturaID, senaryo,
                    (gelenMi) ? EIrsaliyeApiWS.GidenGelenEnum.Gelen : EIrsaliyeApiWS.GidenGelenEnum.Giden,
                    EIrsaliyeApiWS.DosyaTuruEnum.Pdf, taslakMi);

            if (efaturaResponse.basariliMi)
            {
                // File.Create overwrites any file of the same name. This path writes the
                // response's veri field cast to byte[], while the folder-download methods below
                // write Tveri.Value.Items[0].Data.
                using (var fs = File.Create(adres))
                {
                    fs.Write((byte[])efaturaResponse.veri, 0, ((byte[])efaturaResponse.veri).Length);
                    fs.Flush();
                }



                  if (Goruntule)
                  {
                      VeriServisleri.DosyaAc(adres);
                  }
               
            }
            else
            {
                // On failure the service's own message is shown, and the caller still receives the
                // path.
                MessageBox.Show(efaturaResponse.mesaj);
            }

            return adres;

        }

        /// <summary>
        /// Each time a row of the outgoing grid is entered, its values are copied into static
        /// VeriServisleri fields so other code can act on the selected document. A non-numeric ID
        /// cell makes Convert.ToInt32 throw, and the message box in the catch shows it.
        /// </summary>
        private void dgvGidenIrsaliyeler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                VeriServisleri.eIrsaliyeGidenID = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaNo"].Value.ToString();
                VeriServisleri.eIrsaliyeGidenIcınLocalID = Convert.ToInt32(dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                VeriServisleri.eIrsaliyeGidenSenaryoTipi =
                    dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString();
                VeriServisleri.eIrsaliyeGidenTipi = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaTipi"].Value.ToString();
                VeriServisleri.eIrsaliyeGidenSenaryo = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaSenaryo"].Value.ToString();
                VeriServisleri.eIrsaliyeGidenDurum = dgvGidenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaDurum"].Value.ToString();
                // The enum comes from the eFaturaSenaryoTipi column, while the button states below
                // come from the eFaturaSenaryo and eFaturaDurum columns.
                eFaturaGidenSenaryo = EnumCeviri.ToEnum<EIrsaliyeApiWS.SenaryoEnum>(VeriServisleri.eIrsaliyeGidenSenaryoTipi);

                // The cancel button is enabled only when the eFaturaSenaryo text is exactly
                // "E-Arşiv"; any other text, including an empty one, disables it.
                if (VeriServisleri.eIrsaliyeGidenSenaryo == "E-Arşiv")
                    btnGidenIptalEt.Enabled = true;
                else
                    btnGidenIptalEt.Enabled = false;
                    
                // Resend is allowed for every status except the exact text "Onaylandı".
                if (VeriServisleri.eIrsaliyeGidenDurum != "Onaylandı")
                    btnGidenTekrarGonder.Enabled = true;
                else
                    btnGidenTekrarGonder.Enabled = false;

            }
            catch (Exception exc)
            {
                MessageBox.Show(EnumCeviri.HataCek(exc, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Doubles each single quote so typed text stays inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger.Replace("'", "''");
        }
        /// <summary>
        /// Builds the filter tail for draft queries. Each non-empty text box and each combo not set
        /// to "Hepsi" adds one "and (...)" clause, so the result always starts with "and" or is
        /// empty. The caller must therefore append it after a WHERE that already has a condition.
        /// With ETTN "X1" and title "ab" and nothing else set, the result is "and (eFaturaNo =
        /// 'X1') and (UNVAN LIKE '%ab%') ".
        /// </summary>
        private string TaslakAraCumlesiHazirla(bool tarihli)
        {
            DateTime baslangic = dtpTaslakilkFaturaTarihi.Value;
            DateTime bitis = dtpTaslaksonFaturaTarihi.Value;
            string fatIlkTar = VeriServisleri.tarihFormatla(baslangic, "bas");
            string fatSonTar = VeriServisleri.tarihFormatla(bitis, "bit");
            string ETTNKosulu = "";
            string AliciUnvanKosulu = "";
            string AliciVKNTCKNKosulu = "";
            string GIBFaturaNo = "";
            string tarihliKosul = "";
            string faturaDurumu = "";
            string senaryaTuru = "";
            string faturaTuru = "";
            if (txtTaslakETTN.Text != "")
            {
                // ETTN and the document number match exactly, while the title and tax number below
                // match any value that contains the typed text.
                ETTNKosulu = "and (eFaturaNo = '" + SqlMetni(txtTaslakETTN.Text) + "') ";
            }
            if (txtTaslakAliciUnvan.Text != "")
            {
                AliciUnvanKosulu = "and (UNVAN LIKE '%" + SqlMetni(txtTaslakAliciUnvan.Text) + "%') ";
            }
            if (txtTaslakAliciVKNTCKO.Text != "")
            {
                AliciVKNTCKNKosulu = "and (VN LIKE '%" + SqlMetni(txtTaslakAliciVKNTCKO.Text) + "%') ";
            }
            if (txtTaslakGIBFaturaNo.Text != "")
            {
                GIBFaturaNo = "and (EVRAK_NO = '" + SqlMetni(txtTaslakGIBFaturaNo.Text) + "') ";
            }
            // The date clause uses the two strings from tarihFormatla as they are, without
            // SqlMetni, and BETWEEN includes both ends.
            if (tarihli)
            {
                tarihliKosul = "and FAT_TARIH between '" + fatIlkTar + "' and '" + fatSonTar + "'";
            }
            // Choosing "Hepsi" in a combo drops that filter entirely rather than matching a
            // literal value.
            if (cbTaslakFaturaDurumu.Text != "Hepsi")
            {
                faturaDurumu = "and (eFaturaDurum = '" + SqlMetni(cbTaslakFaturaDurumu.Text) + "') ";
            }
            if (cbTaslakSenaryaTuru.Text != "Hepsi")
            {
                senaryaTuru = "and (eFaturaSenaryo = '" + SqlMetni(cbTaslakSenaryaTuru.Text) + "') ";
            }
            if (cbTaslakFaturaTipi.Text != "Hepsi")
            {
                faturaTuru = "and (eFaturaTipi = '" + SqlMetni(cbTaslakFaturaTipi.Text) + "') ";
            }

            string kosullar = ETTNKosulu + AliciUnvanKosulu + AliciVKNTCKNKosulu + GIBFaturaNo + tarihliKosul +
                              faturaDurumu + senaryaTuru + faturaTuru;

            return kosullar;
        }

        /// <summary>
        /// Searching on the draft tab always applies the date range, unlike the draft report below.
        /// </summary>
        private void btnTaslakAra_Click(object sender, EventArgs e)
        {
            try
            {
                taslakObjeKitleCoz(true);
                // DgvTaslakGuncelle receives only the "and" tail built from the current filter
                // controls.
                DgvTaslakGuncelle(TaslakAraCumlesiHazirla(true));
                taslakObjeKitleCoz(false);
            }
            catch (Exception exc)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(exc, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The outgoing search takes no filter string from this file; the grid reload uses its own
        /// criteria.
        /// </summary>
        private void btnGidenAra_Click(object sender, EventArgs e)
        {
            try
            {
                GidenObjeKitleCoz(true);
                DgvGidenFaturalarGuncelle();
                DgvGidenFaturalarHucreDuzenle(); // the new data source brings every FATURA column back
                GidenObjeKitleCoz(false);
            }
            catch (Exception exc)
            {
                GidenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(exc, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks for the XML form of a document and decodes the bytes of the first returned item as
        /// UTF-8. On a failed response it returns an empty string without showing any message.
        /// </summary>
        public string TaslakXmlDataGetir(
            string eFaturaID,
            EIrsaliyeApiWS.SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            var client = CreateElnovanApiClient();

            var efaturaResponse = client.eIrsaliyeYazdir(eFaturaID, senaryo,
                    (gelenMi) ? EIrsaliyeApiWS.GidenGelenEnum.Gelen : EIrsaliyeApiWS.GidenGelenEnum.Giden,
                    EIrsaliyeApiWS.DosyaTuruEnum.Xml, taslakMi);

            if (efaturaResponse.basariliMi)
            {
                string XMLStr = System.Text.Encoding.UTF8.GetString(efaturaResponse.Tveri.Value.Items[0].Data);
                return XMLStr;
            }
            return "";
        }
        /// <summary>
        /// Shows an XSLT preview of the current draft. If a form named EFaturaPdfGosterfrm is
        /// already open, that form is shown again instead of fetching and rendering the draft a
        /// second time.
        /// </summary>
        private void btnTaslakYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count == 0)
                    return;
                if (Application.OpenForms["EFaturaPdfGosterfrm"] == null)
                {
                    taslakObjeKitleCoz(true);
                    Application.DoEvents();

                    int index = (dgvTaslaklar.CurrentRow == null) ? 0 : dgvTaslaklar.CurrentRow.Index;

                    string eFaturaID =
                        dgvTaslaklar.Rows[index].Cells["eFaturaNo"]
                            .Value.ToString();
                    // The action log entry is written before the fetch, so it is recorded even if
                    // the download or preview then fails.
                    VeriServisleri.EfaturaLogKaydet(eFaturaID, "Yazdır", "", "eFatura-Taslak","");
                    // gelenMi false and taslakMi true request the draft copy of an outgoing
                    // document, using the form's eFaturaTaslakSenaryo value.
                    string eFaturaString = TaslakXmlDataGetir(eFaturaID, eFaturaTaslakSenaryo, false, true);

                    // The stylesheet comes from the settings entry for the EIrsaliye integration
                    // type and is passed with the XML to the preview routine.
                    string XSLT = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EIrsaliye].xsltEfatura;
                    VeriServisleri.EFaturaTaslakGoruntule(eFaturaString, XSLT, true);
                    taslakObjeKitleCoz(false);
                }
                else
                {
                    Application.OpenForms["EFaturaPdfGosterfrm"].ShowDialog();
                    Application.OpenForms["EFaturaPdfGosterfrm"].BringToFront();
                }
            }
            catch (IOException)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(exc, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// After the user confirms, opens the selected draft in the invoice form for correction. It
        /// loads the FATURA header row and its FAT_ISL lines by the grid's local ID and hands both
        /// data sets to Faturafrm.FaturaSatisYapDoldur in "FATURA DÜZELT" mode.
        /// </summary>
        private void btnTaslakDuzenle_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    var senmi = MessageBox.Show(
                        "Taslak irsaliyeyi düzenlemek istiyor musunuz.\n\nDikkat! İrsaliye senaryonuzu tekrar seçmeniz gerekmektedir.",
                        "Taslak Düzelt", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (senmi == DialogResult.OK)
                    {
                        taslakObjeKitleCoz(true);
                        Application.DoEvents();

                        int index = (dgvTaslaklar.CurrentRow == null) ? 0 : dgvTaslaklar.CurrentRow.Index;

                        string eFaturaID =
                            dgvTaslaklar.Rows[index].Cells["eFaturaNo"]
                                .Value.ToString();


                        string ID =
                            dgvTaslaklar.Rows[index].Cells["ID"]
                                .Value.ToString();

                        string faturatipi =
                            dgvTaslaklar.Rows[index].Cells["FATURA_TURU"]
                                .Value.ToString();

                        VeriServisleri.EfaturaLogKaydet(eFaturaID, "Düzenle", "", "eIrsaliye-Taslak","");
                        // Keeps the draft's ETTN in the form field taslakGuid as a one-element
                        // array, so the draft being edited can still be identified after the
                        // invoice form takes over.
                        taslakGuid = new string[] { eFaturaID };

                        DataSet ds = new DataSet();
                        DataSet ds2 = new DataSet();
                        string veri = "select * from FATURA where ID = " + ID;
                        ds = VeriServisleri.goster(veri);
                        string veri2 = "select * from FAT_ISL where FAT_ID = " + ID;
                        ds2 = VeriServisleri.goster(veri2);
                        // VeriServisleri.fatura_id is set before the invoice form is filled, so
                        // that the form works with this local record.
                        VeriServisleri.fatura_id = Convert.ToInt32(ID);
                        Faturafrm.FaturaSatisYapDoldur(faturatipi, "hayır", "hayır", "FATURA DÜZELT", ds, ds2,null,"");

                        taslakObjeKitleCoz(false);
                    }
                }
            }
            catch (Exception exc)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(exc, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTaslakSil_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the report form for drafts, or brings the already-open report form back if one
        /// exists.
        /// </summary>
        private void btnTaslakRapor_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["EFaturaRaporufrm"] == null)
            {
                taslakObjeKitleCoz(true);
                Application.DoEvents();
                // The fixed part limits rows to drafts of one invoice type in the user's branch.
                // The draft filters are appended with tarihli false, so the report ignores the
                // date pickers, for example "... subeAdi = 'X' and (UNVAN LIKE '%ab%') ".
                EFaturaRaporufrm ch =
                    new EFaturaRaporufrm(
                        " where eFaturaDurum = 'Taslak' and fatura_turu = 'SATIŞ İRSALİYESİ' and subeAdi = '" +
                        VeriServisleri.kullanici_subeAdi + "' " + TaslakAraCumlesiHazirla(false));
                ch.ShowDialog();
                ch.BringToFront();
                taslakObjeKitleCoz(false);
            }
            else
            {
                Application.OpenForms["EFaturaRaporufrm"].WindowState = FormWindowState.Normal;
                Application.OpenForms["EFaturaRaporufrm"].ShowDialog();
                Application.OpenForms["EFaturaRaporufrm"].BringToFront();
            }
        }
        /// <summary>
        /// Downloads several PDFs into one folder that the user picks once, with the Desktop as the
        /// default. Each item is requested in turn, and an item whose response is not successful is
        /// skipped without a message. A file of the same name already in the folder is overwritten.
        /// With an empty array the dialog is still shown but nothing is written.
        /// </summary>
        public void PdfEfaturaCokluIndir(PdfEfaturaCokluIndirme[] hangilerini)
        {
            var client = CreateElnovanApiClient();
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            fbd.Description = "Pdf olarak fatura dosyasının kaydedileceği klasörü seçiniz";
            // The length check rejects an empty path even when the user pressed OK.
            if (fbd.ShowDialog() == DialogResult.OK && fbd.SelectedPath.Length > 1)
            {
                string girilenpath = fbd.SelectedPath;

                foreach (PdfEfaturaCokluIndirme pdfEfaturaCokluIndirme in hangilerini)
                {
                    // Pumps messages between items so the window stays responsive during a long
                    // run of web calls.
                    Application.DoEvents();
                    var efaturaResponse = client.eIrsaliyeYazdir(pdfEfaturaCokluIndirme.eFaturaID, pdfEfaturaCokluIndirme.Senaryo,
                        (pdfEfaturaCokluIndirme.GelenMi) ? EIrsaliyeApiWS.GidenGelenEnum.Gelen : EIrsaliyeApiWS.GidenGelenEnum.Giden,
                        EIrsaliyeApiWS.DosyaTuruEnum.Pdf, pdfEfaturaCokluIndirme.TaslakMi);

                    if (efaturaResponse.basariliMi)
                    {
                        using (var fs = File.Create(girilenpath + "\\" + pdfEfaturaCokluIndirme.eFaturaID + ".pdf"))
                        {
                            fs.Write(efaturaResponse.Tveri.Value.Items[0].Data, 0, efaturaResponse.Tveri.Value.Items[0].Data.Length);
                            fs.Flush();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Downloads one PDF to a user-chosen folder. The service is called first, so the folder
        /// dialog appears only when the response is successful; a failed response ends the method
        /// silently.
        /// </summary>
        public void PdfEfaturaIndir(string eFaturaID,
            EIrsaliyeApiWS.SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            var client = CreateElnovanApiClient();
            var efaturaResponse = client.eIrsaliyeYazdir(eFaturaID, senaryo,
                (gelenMi) ? EIrsaliyeApiWS.GidenGelenEnum.Gelen : EIrsaliyeApiWS.GidenGelenEnum.Giden,
                EIrsaliyeApiWS.DosyaTuruEnum.Pdf, taslakMi);

            if (efaturaResponse.basariliMi)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fbd.Description = "Pdf olarak fatura dosyasının kaydedileceği klasörü seçiniz";
                if (fbd.ShowDialog() == DialogResult.OK && fbd.SelectedPath.Length > 1)
                {
                    string girilenpath = fbd.SelectedPath;
                    using (var fs = File.Create(girilenpath + "\\" + eFaturaID + ".pdf"))
                    {
                        fs.Write(efaturaResponse.Tveri.Value.Items[0].Data, 0, efaturaResponse.Tveri.Value.Items[0].Data.Length);
                        fs.Flush();
                    }
                }
            }
        }
        /// <summary>
        /// Downloads draft PDFs. Rows with the Sec cell checked are gathered, each with its own
        /// scenario parsed from the eFaturaSenaryoTipi cell, as draft and non-incoming requests.
        /// </summary>
        private void btnTaslakPDFIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    var eFaturaID = dgvTaslaklar.Rows.Cast<DataGridViewRow>()
                        .Where(x => (bool)x.Cells["Sec"].Value)
                        .Select(x => new PdfEfaturaCokluIndirme()
                        {
                            eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                            GelenMi = false,
                            TaslakMi = true,
                            Senaryo = x.Cells["eFaturaSenaryoTipi"].Value.ToString().ToEnum<EIrsaliyeApiWS.SenaryoEnum>()
                        })
                        .ToArray();

                    // Only two or more checked rows take the bulk path. With zero or one checked
                    // row the code falls through to the current row and eFaturaTaslakSenaryo, so
                    // with 1 checked row the file saved is the current row's document, which need
                    // not be the checked one.
                    if (eFaturaID.Length > 1)
                    {
                        GidenObjeKitleCoz(true);
                        PdfEfaturaCokluIndir(eFaturaID);
                        GidenObjeKitleCoz(false);
                        // The return keeps the single-row download below from also running after a
                        // bulk download.
                        return;
                    }
                    taslakObjeKitleCoz(true);
                    Application.DoEvents();

                    int index = (dgvTaslaklar.CurrentRow == null) ? 0 : dgvTaslaklar.CurrentRow.Index;

                    string eFaturaID2 =
                        dgvTaslaklar.Rows[index].Cells["eFaturaNo"]
                            .Value.ToString();

                    PdfEfaturaIndir(eFaturaID2, eFaturaTaslakSenaryo, false, true);
                    taslakObjeKitleCoz(false);
                }
            }
            catch (Exception exc)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(exc, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as PdfEfaturaIndir but requests DosyaTuruEnum.Xml and saves the bytes with an
        /// .xml extension.
        /// </summary>
        public void XmlEfaturaIndir(string eFaturaID,
            EIrsaliyeApiWS.SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            var client = CreateElnovanApiClient();
            var efaturaResponse = client.eIrsaliyeYazdir(eFaturaID, senaryo,
                (gelenMi) ? EIrsaliyeApiWS.GidenGelenEnum.Gelen : EIrsaliyeApiWS.GidenGelenEnum.Giden,
                EIrsaliyeApiWS.DosyaTuruEnum.Xml, taslakMi);

            if (efaturaResponse.basariliMi)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fbd.Description = "Xml olarak fatura dosyasının kaydedileceği klasörü seçiniz";
                if (fbd.ShowDialog() == DialogResult.OK && fbd.SelectedPath.Length > 1)
                {
                    string girilenpath = fbd.SelectedPath;
                    using (var fs = File.Create(girilenpath + "\\" + eFaturaID + ".xml"))
                    {
                        fs.Write(efaturaResponse.Tveri.Value.Items[0].Data, 0, efaturaResponse.Tveri.Value.Items[0].Data.Length);
                        fs.Flush();
                    }
                }
            }
        }
        /// <summary>
        /// Saves the XML of the current draft row only; checked rows play no part here.
        /// </summary>
        private void btnTaslakXmlIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaslaklar.Rows.Count > 0)
                {
                    taslakObjeKitleCoz(true);
                    Application.DoEvents();

                    int index = (dgvTaslaklar.CurrentRow == null) ? 0 : dgvTaslaklar.CurrentRow.Index;

                    string eFaturaID =
                        dgvTaslaklar.Rows[index].Cells["eFaturaNo"]
                            .Value.ToString();

                    XmlEfaturaIndir(eFaturaID, eFaturaTaslakSenaryo, false, true);
                    taslakObjeKitleCoz(false);
                }
            }
            catch (Exception exc)
            {
                taslakObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(exc, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the draft grid to Excel under the "TaslakE-İrsaliye" name, using pbTaslak as the
        /// progress bar.
        /// </summary>
        private void btnTaslakExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvTaslaklar.Rows.Count > 0)
            {
                taslakObjeKitleCoz(true);
                ExceleAktar(dgvTaslaklar, "TaslakE-İrsaliye", pbTaslak);
                taslakObjeKitleCoz(false);
            }
        }

        private void btnGidenIptalEt_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Sends a document's PDF by mail in one of two ways, chosen by MailAyari.MailSunucuDegeri.
        /// When it is false, the four-argument VeriServisleri.MailGonder result is returned
        /// directly. When it is true, the file is read and sent as Base64 together with the
        /// sender's company details and the document's fields in an EmailGonderimBilgi object.
        /// </summary>
        private bool GidenFaturaMailGonder(string gonderilecekMailAdresi, string konu, string icerik, string pdfEfaturaYolu, MailGonderEIrsaliyeBilgileri Faturabilgiler)
        {
            if (!VeriServisleri.MailAyari.MailSunucuDegeri)
                return VeriServisleri.MailGonder(gonderilecekMailAdresi, konu, icerik, pdfEfaturaYolu);
            else
            {
                string base64String = "";
                // ReadAllBytes throws if the PDF path does not exist, and nothing here catches it,
                // so the exception reaches the caller.
                byte[] array2 = File.ReadAllBytes(pdfEfaturaYolu);
                base64String = Convert.ToBase64String(array2).ToString();

                EmailGonderimBilgi gonderim = new EmailGonderimBilgi
                {
                    AliciMail = gonderilecekMailAdresi,
                    Ek = base64String,
                    GondericiMailTuru = "E-Irsaliye",
                    ElnovanMusFirmaAdi = VeriServisleri.FirmaBilgileri.gondericiUnvan,
                    ElnovanMusFirmaAdres = VeriServisleri.FirmaBilgileri.gondericiSirketAdres,
                    ElnovanMusFirmaEmail = VeriServisleri.FirmaBilgileri.gondericiMail,
                    ElnovanMusFirmaTelefon = VeriServisleri.FirmaBilgileri.gondericiTelefon,
                    ElnovanMusFirmaYetkili = VeriServisleri.FirmaBilgileri.gondericiAdSoyad,
                    EkAd = Faturabilgiler.EVRAK_NO + ".pdf",
                    RaporAdi = Faturabilgiler.eFaturaSenaryoTipi,
                    RaporAdiBaslik = Faturabilgiler.eFaturaSenaryoTipi,
                    CariYetkili = Faturabilgiler.UNVAN,
                    Faturano = Faturabilgiler.eFaturaNo,
                    Faturatarih = Faturabilgiler.FAT_TARIH,
                    Faturatipi = Faturabilgiler.eFaturaTipi,
                    OzellestirmeNo = "",
                    Senaryo = Faturabilgiler.eFaturaSenaryoTipi,
                    Serino = Faturabilgiler.EVRAK_NO,
                    Tarih = Faturabilgiler.FAT_TARIH,
                    Tutar = Faturabilgiler.GTOPLAM
                };

                string sonucmail = VeriServisleri.MailGonder(gonderim);
                // The result is a plain substring test: any text containing "Hatali" counts as
                // failure and every other text, including an empty one, counts as success.
                if (!sonucmail.Contains("Hatali"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Sends the mail directly over SMTP using the server, port, account, password and SSL
        /// settings typed on the form. An empty recipient returns false without trying to send.
        /// Only SmtpException is caught and shown; a non-numeric port or a malformed address makes
        /// Convert.ToInt32 or MailAddress throw FormatException to the caller.
        /// </summary>
        private bool GidenFaturaMailGonder(string gonderilecekMailAdresi, string konu, string icerik, string pdfEfaturaYolu)
        {
            bool sonuc = true;
            try
            {
                if (gonderilecekMailAdresi != "")
                {
                    MailMessage mesaj = new MailMessage();
                    mesaj.From = new MailAddress(txtEmailKullaniciAdi.Text, txtEmailGorunenAd.Text);
                    mesaj.To.Add(gonderilecekMailAdresi);
                    mesaj.Subject = konu;
                    mesaj.Body = icerik;
                    // The body is sent as UTF-8 HTML, which matches the template text that
                    // mailBodyDuzenle produces.
                    mesaj.IsBodyHtml = true;
                    mesaj.BodyEncoding = Encoding.UTF8;
                    // The attachment is read from the given PDF path, such as the temp file
                    // returned by EFaturaYazdir.
                    mesaj.Attachments.Add(new Attachment(@pdfEfaturaYolu));
                    SmtpClient smtpGmail = new SmtpClient();
                    smtpGmail.Credentials = new NetworkCredential(txtEmailKullaniciAdi.Text, txtEmailSifre.Text);
                    smtpGmail.Port = Convert.ToInt32(txtEmailPort.Text);
                    smtpGmail.Host = txtEmailEmailSunucusu.Text;
                    smtpGmail.EnableSsl = chbSSL.Checked;
                    smtpGmail.Send(mesaj);
                }
                else
                {
                    sonuc = false;
                }
            }
            catch (SmtpException exc)
            {
                sonuc = false;
                MessageBox.Show(exc.Message, "Mail Gönderme Hatasi");
            }
            return sonuc;
        }
        /// <summary>
        /// Fills the mail template that sits next to the executable. The file is created from the
        /// MailBody resource only when it is missing, so edits made to the file are kept and the
        /// resource serves only as the default. Each #name# placeholder is replaced by an ordinal,
        /// case-sensitive String.Replace, for example "#tutar#" with "150,00". Values are inserted
        /// as given, without HTML encoding.
        /// </summary>
        private string mailBodyDuzenle(string firmaAdi, string faturaTarihi, string evrakNo, string tutar, string eFaturaSenaryo, string eFaturaTipi, string eFaturaSenaryoTipi)
        {
            string dosyaYolu = Application.StartupPath + "\\MailBody.txt";
            if (!File.Exists(dosyaYolu))
            {
                File.WriteAllText(dosyaYolu, Resources.MailBody);
            }

            string icerik = File.ReadAllText(dosyaYolu);

            var rawText = HttpUtility.HtmlEncode(icerik);

            icerik = icerik.Replace("#firmaAdi#", firmaAdi);
            icerik = icerik.Replace("#faturaTarihi#", faturaTarihi);
            icerik = icerik.Replace("#evrakNo#", evrakNo);
            icerik = icerik.Replace("#tutar#", tutar);
            icerik = icerik.Replace("#eFaturaSenaryo#", eFaturaSenaryo);
            icerik = icerik.Replace("#eFaturaTipi#", eFaturaTipi);
            icerik = icerik.Replace("#eFaturaSenaryoTipi#", eFaturaSenaryoTipi);

            return icerik;
        }
    }
}
