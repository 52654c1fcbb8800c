/*
 * Refreshes outgoing despatch statuses and handles the incoming despatch grid on the e-despatch
 * form. It talks to the web service client from CreateElnovanApiClient and reads and writes the
 * FATURA table through VeriServisleri. Incoming handlers pick their source from the grid's
 * columns. An InvoiceId column means rows listed by the service, each carrying an
 * InboxDespatchListItem in Tag. An eFaturaNo column means rows loaded from FATURA, identified by
 * their ETTN. Long actions call GelenObjeKitleCoz or GidenObjeKitleCoz with true before work and
 * false after, and the outer catch of every button handler makes the false call too. Queries are
 * built by string concatenation, with grid, service and branch values passed through SqlMetin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Drawing;
using System.IO;
using Csharp_Elnovan_Muhasebe;
using System.ServiceModel;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe;
        /// null gives an empty string. Example: O'Ner becomes O''Ner, so the literal still closes
        /// at the intended quote.
        /// </summary>
        private static string SqlMetin(object deger)
        {
            return deger == null ? "" : deger.ToString().Replace("'", "''");
        }
        #region Buton Tıklamalar
        /// <summary>
        /// Refreshes outgoing despatch statuses. It collects the ETTNs of grid rows that are
        /// neither approved nor draft and asks the service for their state in one call. Each
        /// returned state is written back to FATURA for the user's branch. Rejected or failed
        /// documents are then cancelled, and approved ones are mailed when the checkbox is ticked.
        /// </summary>
        private void btnGidenIrsaliyeDurumKontrol_Click(object sender, EventArgs e)
        {
            try // eLogger
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true, false);
                    List<OutboxDespatchListItem> guncellenenFaturalar = new List<OutboxDespatchListItem>();

                    EIrsaliyeApiWS.DurumSorgulaListe durumSorgulaListe = new EIrsaliyeApiWS.DurumSorgulaListe();

                    DataSet dsapilerdengidenfaturalar = new DataSet();
                    dsapilerdengidenfaturalar = VeriServisleri.goster("select * from FATURA where eFaturaSenaryo <> 'Normal' and eFaturaDurum <> 'Onaylandı' and " +
                        "(EfaturaDurum <> '' and EfaturaDurum <> 'Taslak') and FATURA_TURU like '%SATIŞ İRSALİYESİ' and " +
                        "subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'", false);
                    // Every grid row's eFaturaDurum and eFaturaNo are read as text, and a null
                    // cell throws into the outer catch. Example: rows in Taslak, Onaylandı and any
                    // other status yield one ETTN, from the last row.
                    var guncellenecekIrsaliyeler = dgvGidenIrsaliyeler.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["eFaturaDurum"].Value.ToString() != "Onaylandı" && x.Cells["eFaturaDurum"].Value.ToString() != "Taslak").Select(x => new EIrsaliyeApiWS.Ettn()
                    {
                        ettn = x.Cells["eFaturaNo"].Value.ToString()
                    }).ToList();
                    durumSorgulaListe.ettns = guncellenecekIrsaliyeler.ToArray();
                    // With nothing to query, the lock is released and no service call is made.
                    if (durumSorgulaListe.ettns.Count() < 1)
                    {
                        GidenObjeKitleCoz(false, false);
                        return;
                    }
                    try
                    {
                        ElnovanEirsaliyeApi elnovanapi = CreateElnovanApiClient();
                        EIrsaliyeApiWS.SonucOfListOfOutboxDespatchListItem gidentumfaturalar = elnovanapi.durumGidenEirsaliyeSorgula(durumSorgulaListe, false);
                        // Rows are updated only when the reply is successful and carries data.
                        // Otherwise the service message is shown, and the release after the inner
                        // try unlocks the form.
                        if (gidentumfaturalar.basariliMi && gidentumfaturalar.Tveri != null)
                        {
                            foreach (EIrsaliyeApiWS.OutboxDespatchListItem item in gidentumfaturalar.Tveri)
                            {
                                // Draft is mapped to UNDEFINED before the faturaDurum lookup, so a
                                // draft reported by the service is stored with the text
                                // faturaDurum holds for UNDEFINED.
                                string Durum = faturaDurum[item.StatusEnum == DespatchStatus.Draft ? DespatchStatus.UNDEFINED : item.StatusEnum].ToString();
                                // The update matches both ETTN and branch, so a row with the same
                                // ETTN under another branch is left as it is.
                                VeriServisleri.calistir("update FATURA set eFaturaDurum = '" + Durum + "' where eFaturaNo = '" + SqlMetin(item.DespatchId) + "' and subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'", "", false, true);
                                if (Durum == "Reddedildi" || Durum == "Hata")
                                {
                                    // When the service reports rejection or error, the local
                                    // FATURA ID found through IstenilenSonBilgiVerInt for this
                                    // eFaturaNo is cancelled as a sales despatch.
                                    VeriServisleri.faturaIptalEt(VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "eFaturaNo", "ID", item.DespatchId.ToString()), "SATIŞ İRSALİYESİ");
                                }
                                else if (Durum == "Onaylandı" && chbOnaylananFaturalariGonder.Checked)
                                {
                                    // Mail errors are caught per item, so one failed mail does not
                                    // stop the remaining status updates; the error is shown and
                                    // passed through HataCek.
                                    try
                                    {
                                        DataTable dt = new DataTable();
                                        dt = VeriServisleri.goster("select * from FATURA where efaturaNo = '" + SqlMetin(item.DespatchId) + "'", false).Tables[0];
                                        if (dt.Rows.Count > 0)
                                        {
                                            string MailBody = mailBodyDuzenle(dt.Rows[0]["UNVAN"].ToString(), dt.Rows[0]["FAT_TARIH"].ToString(), dt.Rows[0]["EVRAK_NO"].ToString(), dt.Rows[0]["GTOPLAM"].ToString(), dt.Rows[0]["eFaturaSenaryo"].ToString(), dt.Rows[0]["eFaturaTipi"].ToString(), dt.Rows[0]["eFaturaSenaryoTipi"].ToString());
                                            // The attachment comes from EFaturaYazdir with all
                                            // three flags false. eFaturaMailGonderildiMi is set
                                            // only when GidenFaturaMailGonder returns true, so a
                                            // failed send leaves the flag unchanged.
                                            if (GidenFaturaMailGonder(dt.Rows[0]["CARI_MAIL"].ToString(), "E-Fatura / E-Arşiv. Fatura No: " + dt.Rows[0]["EVRAK_NO"].ToString(), MailBody, EFaturaYazdir(item.DespatchId.ToString(), eFaturaGidenSenaryo, false, false, false)))
                                            {
                                                VeriServisleri.calistir("update FATURA set eFaturaMailGonderildiMi = true where eFaturaNo = '" + SqlMetin(item.DespatchId) + "'", "", false, true);
                                            }
                                        }
                                    }
                                    catch (Exception hata)
                                    {
                                        MessageBox.Show("Mail otomatik olarak gönderilemedi.\n" + hata.HataCek(logNesnesi).Message);
                                    }
                                }
                            }
                            // After all items are processed, the grid is reloaded and recoloured
                            // by eFaturaDurum before the lock is released.
                            DgvGidenFaturalarGuncelle();
                            EFaturafrm.DgvRenklendir(dgvGidenIrsaliyeler, "eFaturaDurum");
                            GidenObjeKitleCoz(false, false);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(gidentumfaturalar.mesaj);
                        }
                    }
                    catch (Exception hata)
                    {
                        // Errors from the service call or the loop are shown here without going
                        // through HataCek.
                        System.Windows.Forms.MessageBox.Show(hata.Message);
                    }
                }
                // Releases the lock on every path that did not throw, including the empty-grid and
                // failure-message paths. On success it repeats the release made above.
                GidenObjeKitleCoz(false, false);

            }
            catch (Exception hata)
            {
                GidenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the selected incoming despatch for viewing through EFaturaYazdir with the incoming
        /// scenario. On service rows the detail is fetched first to confirm the document; on local
        /// rows the stored ETTN is printed directly. A log entry is written before the action and
        /// another after it.
        /// </summary>
        private void btnGelenOkunduIsaretle_Click(object sender, EventArgs e)
        {
            try // eLogger
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        #region E-İrsaliye API eIrsaliye Okundu
                        // With no current row, the first row is used; the other handlers follow
                        // the same rule.
                        int secilisatir = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        GelenObjeKitleCoz(true, false);
                        // DoEvents lets the form repaint its locked state before the blocking
                        // service call.
                        Application.DoEvents();
                        ElnovanEirsaliyeApi elnovanapi = CreateElnovanApiClient();
                        EIrsaliyeApiWS.DespatchAdviceType cevapIrsaliyen = new EIrsaliyeApiWS.DespatchAdviceType();
                        // The direct cast requires Tag to hold an InboxDespatchListItem; anything
                        // else throws into the outer catch, which also releases the lock.
                        var inboxDespatchListItem = (EIrsaliyeApiWS.InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[secilisatir].Tag;
                        EIrsaliyeApiWS.SonucOfListOfDespatchAdviceType cevapDetay = elnovanapi.gelenGidenIrsaliyelerDetay(inboxDespatchListItem.DespatchId, EIrsaliyeApiWS.GidenGelenEnum.GelenFatura);

                        VeriServisleri.EfaturaLogKaydet(inboxDespatchListItem.DespatchId.ToString(), "Gelen-Görüntüle", "", "E-Fatura", "");
                        if (cevapDetay.basariliMi)
                        {
                            cevapIrsaliyen = cevapDetay.Tveri[0];
                            EFaturaYazdir(inboxDespatchListItem.DespatchId, eFaturaGelenSenaryo, true, true, false);
                            VeriServisleri.EfaturaLogKaydet(inboxDespatchListItem.DespatchId.ToString(), "Gelen-Görüntüle", "İşlem Başarılı", "E-Fatura", "");
                            if (dgvGelenIrsaliyeler.Rows[secilisatir].Cells["invoidceStatusName"].Value.ToString() == "Onaylandı")
                            {
                                DataSet dsirsaliyeler = new DataSet();
                                dsirsaliyeler = VeriServisleri.goster("select * from FATURA where EVRAK_NO = '" + SqlMetin(dgvGelenIrsaliyeler.Rows[secilisatir].Cells["InvoiceId"].Value) + "' and eFaturaDurum = 'Onaylandı'", false);
                            }
                        }
                        else
                        {
                            // A failed detail call is logged as unsuccessful, its message is
                            // shown, and nothing is printed.
                            VeriServisleri.EfaturaLogKaydet(inboxDespatchListItem.DespatchId.ToString(), "Gelen-Görüntüle", "İşlem Başarısız", "E-Fatura", "");
                            MessageBox.Show(cevapDetay.mesaj);
                        }
                        GelenObjeKitleCoz(false, false);
                        #endregion
                    }
                    else if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                    {
                        #region Muhasebe İndirilmiş Irsaliyelerden
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        int satirIndex = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        string seciliEttn = dgvGelenIrsaliyeler.Rows[satirIndex].Cells["eFaturaNo"].Value.ToString();
                        VeriServisleri.EfaturaLogKaydet(seciliEttn, "Gelen-Görüntüle", "", "E-Fatura", "");
                        EFaturaYazdir(seciliEttn, eFaturaGelenSenaryo, true, true, false);
                        VeriServisleri.EfaturaLogKaydet(seciliEttn, "Gelen-Görüntüle", "Localden Görüntülenme Başarılı", "E-Fatura", "");
                        GelenObjeKitleCoz(false, false);
                        #endregion
                    }
                }
                ;

            }
            catch (Exception hata)
            {
                GelenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves an incoming service-listed despatch into FATURA as a purchase despatch. The steps
        /// run in a fixed order: fetch the detail, show EIrsaliyeOnaylafrm, send the partial
        /// approval, mark the document read, then create the local record. A failure at any service
        /// step returns before the local insert. Grids without an InvoiceId column, or a failed
        /// detail call, only release the lock.
        /// </summary>
        private void btnGelenIrsaliyeIceriKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        #region E-Irsaliye API API eIrsaliye incele ve kaydet
                        int secilisatir = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;

                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        ElnovanEirsaliyeApi elnovanapi = CreateElnovanApiClient();
                        EIrsaliyeApiWS.DespatchAdviceType cevapIrsaliyen = new EIrsaliyeApiWS.DespatchAdviceType();
                        var inboxDespatchListItem = (EIrsaliyeApiWS.InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[secilisatir].Tag;
                        EIrsaliyeApiWS.SonucOfListOfDespatchAdviceType cevapDetay = elnovanapi.gelenGidenIrsaliyelerDetay(inboxDespatchListItem.DespatchId, EIrsaliyeApiWS.GidenGelenEnum.GelenFatura);
                        if (cevapDetay.basariliMi)
                        {
                            cevapIrsaliyen = cevapDetay.Tveri[0];
                            // Each despatch line becomes an entry with its delivered quantity,
                            // line ID and item name. Accepted and rejected quantities are not set
                            // here; they are read from this same object after the dialog closes.
                            EIrsaliyeOnayRed eIrsaliyeOnayRed = new EIrsaliyeOnayRed
                            {
                                eIrsaliyeNo = inboxDespatchListItem.DespatchId,
                                Evrak_No = inboxDespatchListItem.DespatchNumber,
                                Satirlar = cevapIrsaliyen.DespatchLine.Select(x => new EIrsaliyeOnayRedSatir
                                {
                                    GonderilenMiktar = x.DeliveredQuantity.Value,
                                    SatirId = x.ID.Value,
                                    UrunAdi = x.Item.Name.Value
                                }).ToArray()
                            };
                            EIrsaliyeOnaylafrm eIrsaliyeOnaylafrm = new EIrsaliyeOnaylafrm(eIrsaliyeOnayRed);
                            // Any dialog result other than OK abandons the save before anything is
                            // sent to the service.
                            if (eIrsaliyeOnaylafrm.ShowDialog() != DialogResult.OK)
                            {
                                GelenObjeKitleCoz(false, false);
                                return;
                            }
                            Sonuc KismiOnaySonuc = elnovanapi.gelenEirsaliyeKismiOnayla(eIrsaliyeOnayRed, false);
                            if (!KismiOnaySonuc.basariliMi)
                            {
                                MessageBox.Show(KismiOnaySonuc.mesaj);
                                GelenObjeKitleCoz(false, false);
                                return;
                            }
                            // Read-marking runs only after the approval succeeded. If it fails,
                            // the approval already sent remains, but no local record is created.
                            Sonuc OkunduSonuc = elnovanapi.gelenIrsaliyeOkunduIsaretle(inboxDespatchListItem.DespatchId);
                            if (!OkunduSonuc.basariliMi)
                            {
                                MessageBox.Show("Okundu olarak işaretlenirken bir hata oluştu. İrsaliye kaydedilmeyecektir. Hata detay: " + OkunduSonuc.mesaj, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                GelenObjeKitleCoz(false, false);
                                return;
                            }
                            // The status is Onaylandı only when every line's accepted quantity
                            // equals its delivered quantity, otherwise Kısmi Onaylandı. Example:
                            // delivered 10 and 5 with accepted 10 and 5 gives Onaylandı; accepted
                            // 10 and 3 gives Kısmi Onaylandı.
                            string dhKartDurumu = eIrsaliyeOnayRed.Satirlar.Where(x => x.GonderilenMiktar == x.KabulEdilenMiktar).ToList().Count == eIrsaliyeOnayRed.Satirlar.Length ? "Onaylandı" : "Kısmi Onaylandı";

                            // When every line's rejected quantity equals its delivered quantity,
                            // the status is set to Kısmi Onaylandı. With no lines, both counts are
                            // 0 and equal the length 0, so an empty document also ends up Kısmi
                            // Onaylandı.
                            if (eIrsaliyeOnayRed.Satirlar.Where(x => x.GonderilenMiktar == x.KabulEdilmeyenMiktar).ToList().Count == eIrsaliyeOnayRed.Satirlar.Length)
                            {
                                dhKartDurumu = "Kısmi Onaylandı";
                            }
                            // The duplicate check on purchase despatches with the same document
                            // number runs after approval and read-marking were sent, so a repeated
                            // save only shows the warning below.
                            if (VeriServisleri.goster("select * from fatura where fatura_turu = 'ALIŞ İRSALİYESİ' and EVRAK_NO = '" + SqlMetin(cevapIrsaliyen.ID.Value) + "'", false).Tables[0].Rows.Count == 0)
                            {
                                Faturafrm.IrsaliyeSatisYapDoldur(cevapIrsaliyen, eIrsaliyeOnayRed);
                                // A nonzero Faturafrm.sonfaturaid is used as the new record's ID.
                                // Only then are the e-despatch fields written and the row tinted
                                // light green.
                                if (Faturafrm.sonfaturaid != 0)
                                {
                                    VeriServisleri.calistir("update FATURA set eFaturaNo = '" + SqlMetin(cevapIrsaliyen.UUID.Value) + "', eFaturaSenaryo = 'E-Irsaliye', eFaturaTipi = '" + SqlMetin(cevapIrsaliyen.DespatchAdviceTypeCode.Value) + "', eFaturaDurum = '" + dhKartDurumu + "', eFaturaSenaryoTipi = '" + SqlMetin(cevapIrsaliyen.ProfileID.Value) + "' where ID = " + Faturafrm.sonfaturaid.ToString(), "", false, true);
                                    dgvGelenIrsaliyeler.Rows[secilisatir].DefaultCellStyle.BackColor = Color.FromArgb(198, 255, 193);
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(cevapIrsaliyen.ID.Value + " evrak numaralı fatura daha önce kayıt edildi!");
                            }
                        }
                        #endregion
                    }
                    GelenObjeKitleCoz(false, false);
                }
            }
            catch (Exception hata)
            {
                GelenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnGelenOnayla_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// After an OK/Cancel confirmation, writes a Gelen-Reddet log entry for the selected
        /// service row. It is keyed by DespatchNumber, while the other log calls in this form use
        /// DespatchId.
        /// </summary>
        private void btnGelenReddet_Click(object sender, EventArgs e)
        {
            try // eLogger
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    DialogResult mesajDialog = System.Windows.Forms.MessageBox.Show("İrsaliyeyi reddetmek istiyor musunuz", "E-İrsaliye Reddetme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (mesajDialog == DialogResult.OK)
                    {
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        ElnovanEirsaliyeApi elnovanapi = CreateElnovanApiClient();
                        int secilisatir = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        // Tag must hold an InboxDespatchListItem; a wrong type or null throws, and
                        // the outer catch releases the lock and reports the error.
                        var inboxDespatchListItem = (InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[secilisatir].Tag;
                        VeriServisleri.EfaturaLogKaydet(inboxDespatchListItem.DespatchNumber.ToString(), "Gelen-Reddet", "", "E-İrsaliye", "");
                        GelenObjeKitleCoz(false, false);
                    }
                }
            }
            catch (Exception hata)
            {
                GelenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fetches the service's log document for an incoming ETTN by calling eIrsaliyeYazdir with
        /// DosyaTuruEnum.Log, then shows the string form of veri. Service errors are shown under
        /// the status-failure title without HataCek. The outer catch covers client creation and
        /// does log.
        /// </summary>
        private void GelenFaturalarLog(string eFaturaID)
        {
            try // eLogger
            {
                ElnovanEirsaliyeApi elnovanapi = CreateElnovanApiClient();
                try
                {
                    EIrsaliyeApiWS.SonucOfDespatchesDataResponse cevapDosya =
                    elnovanapi.eIrsaliyeYazdir(eFaturaID, eFaturaGelenSenaryo, GidenGelenEnum.GelenFatura, DosyaTuruEnum.Log, false);
                    System.Windows.Forms.MessageBox.Show(cevapDosya.veri.ToString());
                }
                catch (Exception hata)
                {
                    System.Windows.Forms.MessageBox.Show(hata.Message, "Hata, Durum bilgisi alınamadı");
                }
            }
            catch (Exception hata)
            {
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows the service log for the current row, taking the ETTN from eFaturaNo on local rows
        /// or from the Tag item on service rows. The two column checks are separate ifs, so a grid
        /// with both columns runs both branches; only the eFaturaNo branch locks the form.
        /// </summary>
        private void btnGelenLogKayitlari_Click(object sender, EventArgs e)
        {
            try // eLogger
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                    {
                        #region GIB 
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        string ettn = dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString();
                        GelenFaturalarLog(ettn);
                        GelenObjeKitleCoz(false, false);
                        #endregion
                    }
                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        #region Kendi Muhasebe
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        InboxDespatchListItem data = (InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[secilen].Tag;
                        GelenFaturalarLog(data.DespatchId);
                        #endregion
                    }
                }
                ;

            }
            catch (Exception hata)
            {
                GelenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Downloads PDFs of incoming documents. When more than one row is ticked in Sec, all
        /// ticked rows go to PdfEfaturaCokluIndir in one call and the method returns. Otherwise
        /// only the current row is downloaded, whether or not a single row is ticked. Example:
        /// three ticks download three documents; one tick or none downloads the current row.
        /// </summary>
        private void btnGelenPDFIndir_Click(object sender, EventArgs e)
        {
            try // eLogger
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    // Local rows keep the scenario in eFaturaSenaryoTipi and service rows keep it
                    // in TypeName; the chosen column supplies each bulk entry's scenario.
                    string eFaturaSenaryoTipiSutun = dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo") ? "eFaturaSenaryoTipi" : "TypeName";
                    // Rows whose Sec box is ticked are collected, with the ETTN from eFaturaNo on
                    // local rows and from the service item in Tag otherwise. An empty scenario cell
                    // gives scenario 0.
                    PdfEfaturaCokluIndirme[] benimcokluPDf = dgvGelenIrsaliyeler.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["Sec"].Value != null ? (bool)x.Cells["Sec"].Value : false).
                   Select(x => new PdfEfaturaCokluIndirme
                   { eFaturaID = dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo") ? x.Cells["eFaturaNo"].Value.ToString() : ((InboxDespatchListItem)x.Tag).DespatchId, GelenMi = true, TaslakMi = false, Senaryo = x.Cells[eFaturaSenaryoTipiSutun].Value != null ? EnumCeviri.ToEnum<SenaryoEnum>(x.Cells[eFaturaSenaryoTipiSutun].Value.ToString()) : 0 }).ToArray();

                    if (benimcokluPDf.Length > 1)
                    {
                        // The bulk path is bracketed by GidenObjeKitleCoz calls, while the
                        // single-row path below uses GelenObjeKitleCoz.
                        GidenObjeKitleCoz(true, false);
                        PdfEfaturaCokluIndir(benimcokluPDf);
                        GidenObjeKitleCoz(false, false);
                        return;
                    }
                    if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                    {
                        #region GIB 
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        string ettn = dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString();
                        PdfEfaturaIndir(ettn, eFaturaGelenSenaryo, true, false);
                        GelenObjeKitleCoz(false, false);
                        #endregion
                    }
                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        #region Kendi Muhasebe
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        InboxDespatchListItem data = (InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[secilen].Tag;
                        PdfEfaturaIndir(data.DespatchId, eFaturaGelenSenaryo, true, false);
                        #endregion
                    }
                }

            }
            catch (Exception hata)
            {
                GelenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Uses the same two-source selection as the PDF handler, downloading the current row's
        /// XML; only the eFaturaNo branch locks the form.
        /// </summary>
        private void btnGelenXmlIndir_Click(object sender, EventArgs e)
        {
            try // eLogger
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                    {
                        #region GIB 
                        GelenObjeKitleCoz(true, false);
                        Application.DoEvents();
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        string ettn = dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString();
                        XmlEfaturaIndir(ettn, eFaturaGelenSenaryo, true, false);
                        GelenObjeKitleCoz(false, false);
                        #endregion
                    }
                    if (dgvGelenIrsaliyeler.Columns.Contains("InvoiceId"))
                    {
                        #region Kendi Muhasebe
                        int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                        InboxDespatchListItem data = (InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[secilen].Tag;
                        XmlEfaturaIndir(data.DespatchId, eFaturaGelenSenaryo, true, false);
                        #endregion
                    }
                }

            }
            catch (Exception hata)
            {
                GelenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Prints the current row from either source. The ETTN comes from the Tag item when Tag
        /// holds one, otherwise from the eFaturaNo cell.
        /// </summary>
        private void btnGelenYazdir_Click(object sender, EventArgs e)
        {
            try // eLogger
            {
                if (dgvGelenIrsaliyeler.Rows.Count > 0)
                {
                    GelenObjeKitleCoz(true, false);
                    Application.DoEvents();
                    int secilen = dgvGelenIrsaliyeler.CurrentRow == null ? 0 : dgvGelenIrsaliyeler.CurrentRow.Index;
                    // a server list row carries its document in Tag and has no eFaturaNo column
                    var sunucuSatiri = dgvGelenIrsaliyeler.Rows[secilen].Tag as EIrsaliyeApiWS.InboxDespatchListItem;
                    string ettn = sunucuSatiri != null ? sunucuSatiri.DespatchId : dgvGelenIrsaliyeler.Rows[secilen].Cells["eFaturaNo"].Value.ToString();
                    EFaturaYazdir(ettn, eFaturaGelenSenaryo, true, true, false);
                    GelenObjeKitleCoz(false, false);
                }
            }
            catch (IOException)
            {
                // An IOException is reported as the output file being open elsewhere; the message
                // is informational and is not logged.
                GelenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception hata)
            {
                GelenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(hata.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnSematronKontrol_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Switches tbcEfatura to page 4 and tbcAyarlar to page 0; the next two menu items select
        /// pages 1 and 2 of tbcAyarlar the same way.
        /// </summary>
        private void firmaBilgileriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 0;

        }
        private void genelAyarlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 1;
        }
        private void emailAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 2;
        }
    }
}
