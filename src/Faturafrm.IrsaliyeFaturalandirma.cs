/*
 * Handles the invoice list grid. Entering a row copies that row's id, type, account, document
 * number and billed flag into static VeriServisleri fields and stores the row index in satirNo.
 * The button handlers read those values later, so RowEnter must have run for the current row
 * before any button acts on it. The print handlers send records with an empty or "Normal"
 * eFaturaSenaryo to RaporServisleri reports and all other records to the EFaturafrm or
 * EIrsaliyefrm print, optionally covering every row ticked in the Sec column. Invoicing waybills
 * reads the header of the first chosen waybill and the lines of all chosen ones with two queries,
 * then opens a single prefilled SatisYapfrm.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Media;
using System.Net.Mail;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {



        #region Metodlar
        /// <summary>
        /// Runs whenever the grid's current row changes. It copies the row's values into static
        /// VeriServisleri fields so the handlers below can act on this row without rereading the
        /// grid. A missing column, a null cell value or a failed conversion throws inside the try
        /// and is reported in a message box instead of leaving the handler.
        /// </summary>
        private void dgvFaturalar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Convert.ToInt32 on the cell text throws for a blank or non-numeric ID. The catch
                // then reports it, and the fields below this point keep the values of the
                // previously visited row.
                VeriServisleri.fatura_id = Convert.ToInt32(dgvFaturalar.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                VeriServisleri.faturaGelirGiderOdemeSekli = dgvFaturalar.Rows[e.RowIndex].Cells["odeme_sekli"].Value.ToString();

                VeriServisleri.faturaTuru = dgvFaturalar.Rows[e.RowIndex].Cells["FATURA_TURU"].Value.ToString();
                VeriServisleri.fatura_cari_id = Convert.ToInt32(dgvFaturalar.Rows[e.RowIndex].Cells["CARI_ID"].Value.ToString());
                VeriServisleri.fatura_EvrakNo = dgvFaturalar.Rows[e.RowIndex].Cells["EVRAK_NO"].Value.ToString();
                VeriServisleri.fatura_ResimYolu = dgvFaturalar.Rows[e.RowIndex].Cells["faturaResimYolu"].Value.ToString();
                // The dollar and euro fields both receive the row's raw GTOPLAM text; no currency
                // conversion happens here.
                VeriServisleri.dolarTLYaziIle = dgvFaturalar.Rows[e.RowIndex].Cells["GTOPLAM"].Value.ToString();
                VeriServisleri.euroTLYaziIle = dgvFaturalar.Rows[e.RowIndex].Cells["GTOPLAM"].Value.ToString();

                // The senaryo field is only updated for rows with a non-empty eFaturaSenaryoTipi
                // whose type does not contain "İRSALİYE". For waybill rows or blank scenarios it
                // keeps whatever an earlier row set, and btnFaturaBas_Click passes that value to
                // the e-invoice print.
                if (dgvFaturalar.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value != null)
                {
                    if (dgvFaturalar.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString() != "")
                    {
                        if (!dgvFaturalar.Rows[e.RowIndex].Cells["FATURA_TURU"].Value.ToString().Contains("İRSALİYE"))
                        {
                            /*verilen string değere karşılık gelen enum değerine dönüştür*/
                            senaryo = EnumCeviri.ToEnum<Csharp_Elnovan_Muhasebe.EFaturaApiWS.SenaryoEnum>(dgvFaturalar.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString());
                        }
                    }
                }

                // Reduces the IrsaliyeFaturalandi cell to a number. A boolean column renders as
                // "True" or "False", giving 1 or 0, while any other non-empty text is parsed as an
                // integer, so "1" gives 1. An empty cell yields 0, and non-numeric text makes
                // Convert.ToInt32 throw into the catch.
                if (!string.IsNullOrEmpty(dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString()) && dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() != "")
                {
                    if (dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() == "True")
                        VeriServisleri.fatura_faturalandimi_id = 1;
                    else if (dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() == "False")
                        VeriServisleri.fatura_faturalandimi_id = 0;
                    else if (dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() != "False"
                        || dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString() != "True")
                        VeriServisleri.fatura_faturalandimi_id = System.Convert.ToInt32(dgvFaturalar.Rows[e.RowIndex].Cells["IrsaliyeFaturalandi"].Value.ToString());
                }
                else
                    VeriServisleri.fatura_faturalandimi_id = 0;

                // A record flagged 1, meaning already invoiced, can neither be edited nor invoiced
                // again from this row. Any other flag value enables both buttons.
                if (VeriServisleri.fatura_faturalandimi_id == 1)
                {
                    btnFaturaDuzelt.Enabled = false;
                    btnIrsaliyeFaturalandir.Enabled = false;
                }
                else
                {
                    btnFaturaDuzelt.Enabled = true;
                    btnIrsaliyeFaturalandir.Enabled = true;
                }

                // satirNo is only assigned after every copy above succeeds, so a conversion
                // failure leaves it pointing at the earlier row. FormYetkilendirme receives the
                // form after the button states are set here.
                satirNo = e.RowIndex;
                VeriServisleri.FormYetkilendirme(this);
            }
            catch (Exception hata)
            {
                // The exception and logNesnesi are passed to EnumCeviri.HataCek, and only the
                // Message of its result is shown.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }


        /// <summary>
        /// Faturanın basımından sorumlu olan metoddur.
        /// </summary>
        private void btnFaturaBas_Click(object sender, EventArgs e)
        {
            // Chooses a report print or an e-invoice print from the eFaturaSenaryo cell of the row
            // at satirNo. Rows ticked in the Sec column are only gathered when the
            // CokluFaturaBasma setting converts to true.
            try
            {
                ArrayList Arr = null;
                Arr = new ArrayList();

                // When the setting converts to false, Arr stays empty and only the current record
                // prints, even if rows are ticked.
                if (System.Convert.ToBoolean(VeriServisleri.AyarGetir("CokluFaturaBasma").AyarDeger))
                {
                    foreach (DataGridViewRow Row in dgvFaturalar.Rows)
                    {
                        // A row counts as ticked only when its Sec cell is non-null and unboxes to
                        // true. The (bool) cast throws if the cell holds some other type of value.
                        if (Row.Cells["Sec"].Value != null && (bool)Row.Cells["Sec"].Value)
                        {
                            Arr.Add(Row.Index);
                        }
                    }
                }

                // Only the row at satirNo is inspected here, not the ticked rows, so that single
                // row decides the print path for the whole selection.
                if (dgvFaturalar.Rows[satirNo].Cells["eFaturaSenaryo"].Value.ToString() == "Normal" || dgvFaturalar.Rows[satirNo].Cells["eFaturaSenaryo"].Value.ToString() == "")
                {
                    /*Eğer fatura senaryo ise yazdırılacak görünümde normal fatura görüntüleneceği için normal faturanın yazdırma işlemi yapılır.*/

                    if (Arr.Count == 0)
                    {
                        // With nothing ticked, the account balance of the RowEnter record is
                        // recomputed first, and then that single invoice is sent to the configured
                        // invoice printer.
                        VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);
                        RaporServisleri.DizaynMi = "Hayir";
                        RaporServisleri.Fatura(VeriServisleri.fatura_id, kurTuru, Properties.Settings.Default.TanimlananFaturaYazici, 1);
                    }
                    else if (Arr.Count > 0)
                    {
                        // The ticked rows' IDs are joined with commas and the trailing comma is
                        // cut off, so IDs 12 and 15 give "12,15". cokluFatura receives this list
                        // instead of a single id.
                        String fatura_id = "";
                        for (int i = 0; i < Arr.Count; i++)
                        {
                            fatura_id = fatura_id + dgvFaturalar.Rows[System.Convert.ToInt32(Arr[i].ToString())].Cells["ID"].Value.ToString() + ",";
                        }
                        fatura_id = fatura_id.Substring(0, (fatura_id.Length - 1));
                        RaporServisleri.DizaynMi = "Hayir";
                        RaporServisleri.cokluFatura(fatura_id, kurTuru, Properties.Settings.Default.TanimlananFaturaYazici, 1);
                    }

                }
                else
                {
                    /*Eğer presentation ise yazdırılacak görünümde E- Fatura görüntülenecek bu yüzden E-fatura form basım işlemi yapılır.*/
                    
                    if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString().Contains("İRSALİYE"))
                    {
                        // Waybill types are refused in e-document mode because they print through
                        // btnIrsaliyeYazdir_Click and EIrsaliyefrm.
                        MessageBox.Show("E-İrsaliye yazdırmak için İrsaliye yazdır seçeneğini kullanın!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    /*Faturanın alış fatura olup olmadığını kontrol et*/
                    bool isIncoming = true;
                    // Only the exact type "SATIŞ FATURASI" is printed as outgoing; every other
                    // non-waybill type passes isIncoming as true. A record counts as a draft only
                    // when eFaturaDurum is exactly "Taslak".
                    bool isDraft = false;

                    if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "SATIŞ FATURASI")
                    {
                                
                        isIncoming = false;
                    }

                    if (dgvFaturalar.Rows[satirNo].Cells["eFaturaDurum"].Value.ToString() == "Taslak")
                    {
                        isDraft = true;
                    }

                    // The e-invoice number comes from the eFaturaNo cell, and the scenario is the
                    // senaryo value last parsed in RowEnter.
                    EFaturafrm eFaturaForm = new EFaturafrm();

                    eFaturaForm.EFaturaYazdir(dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString(),/*Bununla e-fatura numarasını alıyor*/
                                            senaryo,
                                            true,
                                            isIncoming,
                                            isDraft
                                            );
                    
                }
            }
            catch (IOException)
            {
                // An IOException gets an informational message. Every other failure shows the
                // ToString form of HataCek's result, not just its Message as RowEnter does.
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!","Bilgi",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
            catch (Exception hata)
            {
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).ToString());
            }
        }

        /// <summary>
        /// Irsaliyanın yazdırılmasından sorumlu olan metoddur.
        /// </summary>
        private void btnIrsaliyeYazdir_Click(object sender, EventArgs e)
        {
            // Uses the same scenario split as the invoice print: an empty or "Normal" scenario
            // goes to RaporServisleri.Irsaliye, and anything else goes to the e-waybill form. This
            // handler has no try block.
            if (dgvFaturalar.Rows[satirNo].Cells["eFaturaSenaryo"].Value.ToString() == "Normal" || dgvFaturalar.Rows[satirNo].Cells["eFaturaSenaryo"].Value.ToString() == "")
            {
                /*Eğer fatura senaryo ise yazdırılacak görünümde normal fatura görüntüleneceği için normal faturanın yazdırma işlemi yapılır.*/

                ArrayList Arr = null;
                string fatura_id = "";
                // By default only the RowEnter record is printed. The TopluIrsaliye setting
                // switches this to every ticked row.
                fatura_id = VeriServisleri.fatura_id.ToString();

                // The balance is recomputed only for the RowEnter record's account, even when
                // several ticked records are printed.
                VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);

                if(Properties.Settings.Default.TopluIrsaliye)
                {
                    Arr = new ArrayList();

                    foreach (DataGridViewRow Row in dgvFaturalar.Rows)
                    {
                        if (Row.Cells["Sec"].Value != null && (bool)Row.Cells["Sec"].Value)
                        {
                            Arr.Add(Row.Index);
                        }
                    }

                    // With no ticked rows the single id is kept. Otherwise the ticked IDs are
                    // joined as "12,15", the same way as in the invoice print.
                    if (Arr == null || Arr.Count == 0)
                    {
                        fatura_id = VeriServisleri.fatura_id.ToString();
                    }
                    else if (Arr.Count > 0)
                    {
                        fatura_id = "";
                        for (int index = 0; index < Arr.Count; index++)
                        {
                            fatura_id = fatura_id + dgvFaturalar.Rows[System.Convert.ToInt32(Arr[index].ToString())].Cells["ID"].Value.ToString() + ",";
                        }
                        fatura_id = fatura_id.Substring(0, (fatura_id.Length - 1));
                    }
                }

                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.Irsaliye(fatura_id);

            }
            else
            {
                /*Eğer presentation ise yazdırılacak görünümde E- Fatura görüntülenecek bu yüzden E-fatura form basım işlemi yapılır.*/

                if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString().Contains("FATURA"))
                {
                    //Eğer seçili zaten e-fatura olarak listelenmişse burada gerek yok.
                    MessageBox.Show("E-Fatura yazdırmak için Fatura yazdır seçeneğini kullanın!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    /*Faturanın alış fatura olup olmadığını kontrol et*/
                    bool isIncoming = true;
                    // Only the exact type "SATIŞ İRSALİYESİ" counts as outgoing, and a "Taslak"
                    // status marks a draft. This branch is only reached for types that do not
                    // contain "FATURA".
                    bool isDraft = false;

                    if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "SATIŞ İRSALİYESİ")
                    {

                        isIncoming = false;
                    }

                    if (dgvFaturalar.Rows[satirNo].Cells["eFaturaDurum"].Value.ToString() == "Taslak")
                    {
                        isDraft = true;
                    }

                    EIrsaliyefrm eFaturaForm = new EIrsaliyefrm();

                    // The scenario passed is always TEMELFATURA from the e-waybill service enum,
                    // not the senaryo field set in RowEnter.
                    eFaturaForm.EFaturaYazdir(dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString(),
                                            Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum.TEMELFATURA,
                                            true,
                                            isIncoming,
                                            isDraft
                                            );
                }
            }
        }

        /// <summary>
        /// İşlem makbuzu çıktısı almayı sağlayan metoddur.
        /// </summary>
        private void btnMakbuzBas_Click(object sender, EventArgs e)
        {

            // Performs no selection checks, so it prints a receipt for whatever fatura_id and
            // fatura_cari_id RowEnter last stored, on the configured receipt printer.
            VeriServisleri.cariBakiyeHesapla(VeriServisleri.fatura_cari_id);
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.SatisMakbuzu(VeriServisleri.fatura_id, Properties.Settings.Default.TanimlananMakbuzYazici, 1);
        }

        /// <summary>
        /// Yeni irsaliye kaydetmeyi sağlayan metoddur.
        /// </summary>
        private void btnYeniIrsaliye_Click(object sender, EventArgs e)
        {
            // faturaTuru is set before the open-form check, so it changes even when an open
            // SatisYapfrm blocks the new form; the next RowEnter overwrites it.
            VeriServisleri.faturaTuru = "SATIŞ İRSALİYESİ";

            // Only one SatisYapfrm may be open at a time, found by name in Application.OpenForms.
            // If one exists, the user must first save that document.
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                SatisYapfrm satisfrm = new SatisYapfrm();

                satisfrm.Show();
                satisfrm.txtBarkod.Focus();
                // Show adds the new form to OpenForms, so looking it up by name finds the instance
                // just created.
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
            else
            {
                MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra yeni irsaliye kaydedebilirsiniz.", "Yeni irsaliye eklenemez. ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// İrsaliyeden fatura oluşturmayı sağlayan metoddur.
        /// </summary>
        private void btnIrsaliyeFaturalandir_Click(object sender, EventArgs e)
        {
            /*Eğer satış yap ekranı açık değilse satış yap ekranı açılır.*/
            try
            {
                // Arr stays null unless TopluIrsaliye is on and at least one row is ticked. Null
                // later means the single RowEnter record is invoiced; non-null means all ticked
                // waybills are merged into one invoice.
                ArrayList Arr = null;
                if (Application.OpenForms["SatisYapfrm"] == null)
                {

                    if(Properties.Settings.Default.TopluIrsaliye)
                    {
                        Arr = new ArrayList();

                        string fatura_id = "";
                        string cariId = "";
                        string secilenFatura = "";
                        bool isBilled = false;
                        // Every ticked row must share the first ticked row's CARI_ID and have a
                        // type containing "İRSALİYESİ". The first mismatch shows a message and
                        // stops before anything is opened.
                        foreach (DataGridViewRow Row in dgvFaturalar.Rows)
                        {
                            if (Row.Cells["Sec"].Value != null && (bool)Row.Cells["Sec"].Value)
                            {
                                if(cariId == "")
                                {
                                    cariId = Row.Cells["CARI_ID"].Value.ToString();
                                }
                                else if(cariId != Row.Cells["CARI_ID"].Value.ToString())
                                {
                                    MessageBox.Show("Farklı cari seçimi yapılmıştır. Lütfen çoklu irsaliyelendirme işleminde aynı carileri seçiniz.","Hatalı Cari Seçimi",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                    return;
                                }

                                if(!Row.Cells["FATURA_TURU"].Value.ToString().Contains("İRSALİYESİ"))
                                {
                                    MessageBox.Show("İrsaliye olmayan seçimi yapılmıştır. Lütfen çoklu irsaliyelendirme işlemi için sadece irsaliye olan kayıtları seçiniz.","Hatalı Kayıt Seçimi",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                    return;
                                }

                                // Any flag other than "0" or "False" counts as billed, as in
                                // RowEnter.
                                if (Row.Cells["IrsaliyeFaturalandi"].Value.ToString() != "0" && Row.Cells["IrsaliyeFaturalandi"].Value.ToString() != "False")
                                {
                                    // Document numbers of already-billed rows are collected as
                                    // "A1,B2," for the confirmation below, which cuts the trailing
                                    // comma.
                                    secilenFatura = secilenFatura + Row.Cells["EVRAK_NO"].Value.ToString() + ",";
                                    isBilled = true;
                                }
                                Arr.Add(Row.Index);
                            }
                        }

                        // With ticked rows only a count text is built. With none, Arr is reset to
                        // null so the single-record path below is used, and the RowEnter record
                        // must itself be a waybill.
                        if(Arr != null && Arr.Count > 0)
                        {
                            fatura_id = "Toplam " + Arr.Count.ToString() + " adet fatura seçili. ";
                        }
                        else
                        {
                            Arr = null;
                            // On this path secilenFatura is filled but isBilled stays false, so
                            // the re-billing question below is not asked.
                            secilenFatura = VeriServisleri.fatura_EvrakNo.ToString() + ",";
                            if(!VeriServisleri.faturaTuru.Contains("İRSALİYESİ"))
                            {
                                MessageBox.Show("Seçtiğiniz kayıt irsaliye değildir.","Yanlış Fatura",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                return;
                            } 
                        }

                        // The non-short-circuit & still requires both sides to be true for the
                        // question to appear. Choosing Cancel ends the handler with nothing
                        // opened.
                        if(secilenFatura != "" & isBilled)
                        {
                            /* 
                                Daha önceden faturalandırılmış irsaliyeleri tekrar irsaliye faturalandırma işlemine soruyoruz
                            */
                            secilenFatura = secilenFatura.Substring(0,secilenFatura.Length-1);
                            DialogResult result = MessageBox.Show(secilenFatura + " numaralı irsaliye/ler daha önceden faturalandırılmıştır. Tekrar faturalandırmak istiyor musunuz?", "Faturalandırma işlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            
                            if(result == DialogResult.Cancel)
                            return;
                        }
                    }

                    //satışyap açık değilse sadece zaten irsaliyeyse sorar;
                    if (VeriServisleri.faturaTuru.Contains("İRSALİYESİ")||Properties.Settings.Default.TopluIrsaliye)
                    {
                        DialogResult res = MessageBox.Show("İrsaliyeyi faturalandırmak istediğinizden emin misiniz?.", "İrsaliye ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (res== DialogResult.OK)
                        {
                            // irsaliyeId is either the single RowEnter id or the ticked IDs joined
                            // by commas. irsaliyeEvrakNo is built in the same order, e.g. "12,15"
                            // paired with "A1,A2".
                            string irsaliyeId = "";
                            string irsaliyeEvrakNo = "";
                            if (Arr == null)
                            {
                                irsaliyeId = VeriServisleri.fatura_id.ToString();
                                irsaliyeEvrakNo = VeriServisleri.fatura_EvrakNo;
                            }
                            else if (Arr != null)
                            {
                                for (int index = 0; index < Arr.Count; index++)
                                {
                                    irsaliyeId = irsaliyeId + dgvFaturalar.Rows[System.Convert.ToInt32(Arr[index].ToString())].Cells["ID"].Value.ToString() + ",";
                                    irsaliyeEvrakNo = irsaliyeEvrakNo + dgvFaturalar.Rows[System.Convert.ToInt32(Arr[index].ToString())].Cells["EVRAK_NO"].Value.ToString() + ",";
                                }
                                irsaliyeId = irsaliyeId.Substring(0, (irsaliyeId.Length - 1));
                                irsaliyeEvrakNo = irsaliyeEvrakNo.Substring(0, (irsaliyeEvrakNo.Length - 1));
                            }

                            // Single quotes in the branch name are doubled so the value stays one
                            // SQL string literal inside the LIKE clauses of both queries below.
                            string subeAdi = (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''");

                            /*Fatura bilgilerinin tekrar gelmesi için dataset oluşturuyoruz.*/
                            String sorgu = "select * from FATURA "
                                    + "where ID = " + irsaliyeId.Split(',')[0] + " and subeAdi like '" + subeAdi + "'";

                            // The header comes only from the first id in the list, so a merged
                            // invoice takes its customer, dates and totals from the first ticked
                            // waybill. The FAT_ISL query below brings the lines of all listed
                            // waybills, ordered by line ID.
                            DSFatura = VeriServisleri.goster(sorgu, false);

                            /*Faturanın irsaliye bilgilerinin tekrar gelmesi için dataset oluşturuyoruz.*/
                            String sorgu2 = "select * from FAT_ISL where FAT_ID in ("+ irsaliyeId +") and subeAdi like '" + subeAdi + "' order by ID asc";
                            DSFatIsl = VeriServisleri.goster(sorgu2, false);

                            // Both this flag and faturaTuru are set before SatisYapfrm is created
                            // below.
                            VeriServisleri.IrsaliyeFaturalandırMi = "Evet";

                            // The source type is the RowEnter record's type in the single case, or
                            // the first ticked row's type in the merged case. It maps to "SATIŞ
                            // FATURASI" only when it is exactly "SATIŞ İRSALİYESİ"; any other
                            // waybill type becomes "ALIŞ FATURASI".
                            VeriServisleri.faturaTuru = (Arr == null ? VeriServisleri.faturaTuru : dgvFaturalar.Rows[System.Convert.ToInt32(Arr[0].ToString())].Cells["FATURA_TURU"].Value.ToString()) == "SATIŞ İRSALİYESİ" ? "SATIŞ FATURASI" : "ALIŞ FATURASI";

                            if (Application.OpenForms["SatisYapfrm"] == null)
                            {
                                SatisYapfrm sf = new SatisYapfrm();
                                
                                // silinecekDuzenlenenfaturaID gets the RowEnter record's id, while
                                // secilenIrsaliyeID gets the full comma-separated list. In the
                                // merged case the RowEnter record need not be one of the ticked
                                // rows.
                                sf.silinecekDuzenlenenfaturaID = VeriServisleri.fatura_id;
                                sf.secilenIrsaliyeID = irsaliyeId;

                                // The form is shown before any of its fields are filled, so the
                                // boxes below are populated on a form that is already visible.
                                sf.Show();
                                sf.txtBarkod.Focus();
                                Application.OpenForms["SatisYapfrm"].BringToFront();

                                sf.txtUnvan.Text = DSFatura.Tables[0].Rows[0]["UNVAN"].ToString();
                                sf.txtYetkili.Text = DSFatura.Tables[0].Rows[0]["YETKILI"].ToString();
                                sf.txtAdres.Text = DSFatura.Tables[0].Rows[0]["ADRES"].ToString();
                                sf.txtVD.Text = DSFatura.Tables[0].Rows[0]["VD"].ToString();
                                sf.txtVN.Text = DSFatura.Tables[0].Rows[0]["VN"].ToString();
                                sf.txtIL.Text = DSFatura.Tables[0].Rows[0]["IL"].ToString();
                                sf.txtIlce.Text = DSFatura.Tables[0].Rows[0]["ILCE"].ToString();
                                sf.txtEmail.Text = DSFatura.Tables[0].Rows[0]["CARI_MAIL"].ToString();
                                // In the merged case the joined document numbers stay here. In the
                                // single case they are replaced further down by the header's own
                                // EVRAK_NO.
                                sf.txtIrsaliyeNo.Text = irsaliyeEvrakNo;
                                // The description has its single quotes doubled and the list of
                                // document numbers appended after a newline.
                                sf.txtAciklama.Text = DSFatura.Tables[0].Rows[0]["aciklama"].ToString().Replace("'", "''")+"\n Evrak Numaraları : "+irsaliyeEvrakNo;
                                // An empty or DBNull date converts to "", which Convert.ToDateTime
                                // rejects. The catch is then reached with the form already open
                                // and only partly filled.
                                sf.dtpIrsaliyeTarihi.Value = Convert.ToDateTime(DSFatura.Tables[0].Rows[0]["FAT_TARIH"].ToString());
                                sf.txtFaturaSevkTarih.Value = Convert.ToDateTime(DSFatura.Tables[0].Rows[0]["SEVK_TARIH"].ToString());
                                sf.txtFaturaSaat.Text = DSFatura.Tables[0].Rows[0]["SAAT"].ToString();

                                if(Arr == null)
                                {
                                   sf.txtIrsaliyeNo.Text = DSFatura.Tables[0].Rows[0]["EVRAK_NO"].ToString();
                                } 
                                
                                sf.txtSiparisNo.Text = DSFatura.Tables[0].Rows[0]["SiparisNo"].ToString();
                                sf.dtpSiparisTarihi.Value = Convert.ToDateTime(DSFatura.Tables[0].Rows[0]["SiparisTarihi"].ToString());
                                sf.txtGenelToplam.Text = DSFatura.Tables[0].Rows[0]["GTOPLAM"].ToString();
                                sf.txtOdenen.Text = DSFatura.Tables[0].Rows[0]["odenen"].ToString();
                                sf.cbOdemeSekli.Text = DSFatura.Tables[0].Rows[0]["odeme_sekli"].ToString();
                                sf.txtAraToplam.Text = DSFatura.Tables[0].Rows[0]["TOPLAM"].ToString();
                                sf.txtIskontoo.Text = DSFatura.Tables[0].Rows[0]["ISKONTO"].ToString();
                                sf.txtKdvTutar.Text = DSFatura.Tables[0].Rows[0]["KDV"].ToString();
                                sf.txtGenelToplam2.Text = DSFatura.Tables[0].Rows[0]["GTOPLAM"].ToString();

                                // An empty tevkifat_tutar is replaced by "0" in the DataSet row.
                                // The value is then copied into txtTevkifatTutar, reached by name
                                // through tabControl1 and tabPage1 of the open SatisYapfrm.
                                if (DSFatura.Tables[0].Rows[0]["tevkifat_tutar"].ToString() == null || DSFatura.Tables[0].Rows[0]["tevkifat_tutar"].ToString() == "")
                                {
                                    DSFatura.Tables[0].Rows[0]["tevkifat_tutar"] = "0";
                                }
                                Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage1"].Controls["txtTevkifatTutar"].Text = DSFatura.Tables[0].Rows[0]["tevkifat_tutar"].ToString();
                                sf.cbTevkifatOran.Text = DSFatura.Tables[0].Rows[0]["tevkifat_oran"].ToString();
                                if (DSFatura.Tables[0].Rows[0]["otv_tutar"].ToString() == null || DSFatura.Tables[0].Rows[0]["otv_tutar"].ToString() == "")
                                {
                                    DSFatura.Tables[0].Rows[0]["otv_tutar"] = "0";
                                }
                                // txtOivTutar is first set from oiv_tutar as read, through the
                                // tabPage2 lookup. It is set again directly after an empty
                                // oiv_tutar is replaced by "0".
                                Application.OpenForms["SatisYapfrm"].Controls["tabControl1"].Controls["tabPage2"].Controls["txtOivTutar"].Text = DSFatura.Tables[0].Rows[0]["oiv_tutar"].ToString();
                                if (DSFatura.Tables[0].Rows[0]["oiv_tutar"].ToString() == null || DSFatura.Tables[0].Rows[0]["oiv_tutar"].ToString() == "")
                                {
                                    DSFatura.Tables[0].Rows[0]["oiv_tutar"] = "0";
                                }
                                sf.txtOivTutar.Text = DSFatura.Tables[0].Rows[0]["oiv_tutar"].ToString();

                                // The customer's id, title, address and tax fields are also
                                // published to static VeriServisleri fields, alongside the text
                                // boxes filled above.
                                VeriServisleri.satisSecilenCariId = Convert.ToInt32(DSFatura.Tables[0].Rows[0]["CARI_ID"].ToString());
                                VeriServisleri.fatura_unvan = DSFatura.Tables[0].Rows[0]["UNVAN"].ToString();
                                VeriServisleri.adres = DSFatura.Tables[0].Rows[0]["ADREs"].ToString();
                                VeriServisleri.vergi_dairesi = DSFatura.Tables[0].Rows[0]["VD"].ToString();
                                VeriServisleri.vergi_no = DSFatura.Tables[0].Rows[0]["VN"].ToString();

                                // dgvSatisUrunDoldur is called with null arguments before the
                                // form's txtBilgiGirisleri and MukellefKontrolu run, so the lines
                                // are loaded before those two calls.
                                dgvSatisUrunDoldur(null,null);
                                sf.txtBilgiGirisleri();
                                sf.MukellefKontrolu();
                            }
                            else
                            {
                                // An existing SatisYapfrm is only brought forward; no data is
                                // copied into it.
                                Application.OpenForms["SatisYapfrm"].Show();
                                Application.OpenForms["SatisYapfrm"].BringToFront();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Seçtiğiniz kayıt irsaliye değildir.", "Yanlış Fatura", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Reached when a SatisYapfrm is already open at click time; nothing is queried
                    // or loaded.
                    MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra düzenleme işlemini kullanabilirsiniz.", "İrsaliye faturalandır işlemi kullanamazsınız.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception hata)
            {
                // As in RowEnter, the exception and logNesnesi go to EnumCeviri.HataCek and only
                // its Message is shown. Anything already filled into the new form stays as it is.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
        #endregion Metodlar
    }
}
