/*
 * Finds or creates the supplier's cari card for an incoming e-invoice or e-despatch and stores its
 * id in VeriServisleri.satisSecilenCariId. The same file also cancels a non-e-invoice along with
 * all its linked records, tracks the selected currency, and attaches a document file to an invoice
 * or opens that file. The document and cancel handlers act on the invoice in
 * VeriServisleri.fatura_id and the grid row in satirNo. They rely on whatever grid selection logic
 * set those shared values beforehand.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using FastReport.Data;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {

        /// <summary>
        /// Returns true only when satisSecilenCariId ends up holding a card id. Every false path
        /// leaves it at 0.
        /// </summary>
        public static bool cariKaydet(DespatchAdviceType despatch)
        {
            var cariVergiNo = "";

            //Vergi no almak için
            foreach (var cari in EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PartyIdentification))
            {
                // Each VKN or TCKN entry overwrites cariVergiNo, so the last matching
                // identification wins. For example, a VKN followed by a TCKN leaves the TCKN.
                if (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).schemeID == "VKN")
                {
                    cariVergiNo = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).Value != null ? EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).Value.ToString() : ""; //VergiNo dan bulmaya çalış
                }

                if (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).schemeID == "TCKN")
                {
                    cariVergiNo = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).Value != null ? EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).Value.ToString() : ""; //Vergi no yoksa TC den ara
                }
            }

            //Sonrasında sorgularız cari var mi 
            VeriServisleri.satisSecilenCariId = 0;
            // The id is reset first so that a cancelled prompt or dialog leaves 0 behind. The
            // lookup then matches the exact vergi_no within the user's branch, with apostrophes
            // removed from the number.
            DataSet gelen = new DataSet();
            gelen = VeriServisleri.goster("select * from cari_kart where vergi_no = '" + cariVergiNo.Replace("'", "") + "' and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false);
            // There are three cases. No match offers to create a card, exactly one match is used
            // directly, and several matches open a picker limited to those cards.
            if (gelen.Tables[0].Rows.Count < 1)
            {
                DialogResult cevap1 = MessageBox.Show("Cari kartlarınızda vergi numarası '" + cariVergiNo + "' olan cari bulunmamaktadır. Cariyi kaydetmek ister misiniz ?", "Cari Bulunamadı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (cevap1 == DialogResult.OK)
                {
                    //Sayfa açık mı
                    if (Application.OpenForms["CariHesapCariEklefrm"] == null)
                    {
                        //Sonra değerleri yollarız
                        VeriServisleri.cariKaydetDuzenleMi = "Efaturadan";
                        // The "Efaturadan" flag is set before the add form is constructed, so the
                        // form sees that mode from the start.
                        CariHesapCariEklefrm cariHesapCariEklefrm = new CariHesapCariEklefrm();
                        // The card fields are filled from the supplier party. Apostrophes are
                        // removed from the title, the contact name and the address, and missing
                        // values become "" through TryToString.
                        cariHesapCariEklefrm.txtUnvan.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PartyName).Name).Value, "").Replace("'", "");
                        cariHesapCariEklefrm.txtYetkili.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).Person).FirstName).Value, "").Replace("'", "");
                        // The tax office comes from PartyTaxScheme.TaxScheme.Name, and the phone
                        // box below takes Contact.Telefax.
                        cariHesapCariEklefrm.txtVergiDairesi.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PartyTaxScheme).TaxScheme).Name).Value, "");
                        cariHesapCariEklefrm.txtVergiNo.Text = cariVergiNo;
                        cariHesapCariEklefrm.txtTelefon.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).Contact).Telefax).Value, "");
                        cariHesapCariEklefrm.txtIlce.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).CitySubdivisionName).Value, "");
                        cariHesapCariEklefrm.txtIl.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).CityName).Value, "");
                        cariHesapCariEklefrm.txtAdres.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).StreetName).Value, "").Replace("'", "");
                        // With no title-bar box, the user can only end the dialog through the
                        // form's own buttons, which decide the DialogResult checked next.
                        cariHesapCariEklefrm.ControlBox = false;

                        //Açarız
                        if (cariHesapCariEklefrm.ShowDialog() == DialogResult.OK)
                        {
                            //Kaydedilen cari id ye eşitlememiz lazım
                            VeriServisleri.satisSecilenCariId = cariHesapCariEklefrm.eklenenId;
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        // An already open add form gets the flag cleared and receives none of the
                        // supplier data. It is hidden first because WinForms refuses ShowDialog on
                        // a form that is already visible.
                        VeriServisleri.cariKaydetDuzenleMi = "";
                        Application.OpenForms["CariHesapCariEklefrm"].Hide();
                        if (Application.OpenForms["CariHesapCariEklefrm"].ShowDialog() == DialogResult.OK)
                        {
                            // The new id is read from that same open instance after its dialog
                            // returns OK.
                            VeriServisleri.satisSecilenCariId = ((CariHesapCariEklefrm)Application.OpenForms["CariHesapCariEklefrm"]).eklenenId;
                            return true;
                        }
                        else
                            return false;
                    }
                }
                else
                    return false;
            }
            else if (gelen.Tables[0].Rows.Count == 1)
            {
                // Exactly one card matched, so its id is used without asking the user.
                VeriServisleri.satisSecilenCariId = EnumCeviri.TryToInt(gelen.Tables[0].Rows[0]["id"]);
                return true;
            }
            else
            {
                SatisYapCariArafrm cari_Ara_Sec = new SatisYapCariArafrm();
                // Joins the matching ids with commas; ids 4 and 9 give "4,9", and the query below
                // becomes "where id in (4,9)".
                var vergiler = string.Join(",", gelen.Tables[0].Rows.Cast<DataRow>().Select(x => x["id"].ToString()).ToArray());
                // The picker lists only those cards. Each shows bakiye = sum(borc) - sum(alacak)
                // over the branch's cari_isl rows, and the left join keeps cards with no
                // movements, whose bakiye is null.
                cari_Ara_Sec.disaridansql = "select cari_kart.*,cari_isl1.bakiye from cari_kart left join (select (sum(borc) - sum(alacak)) as bakiye, cari_id from cari_isl where cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by cari_id) cari_isl1 on cari_kart.id = cari_isl1.cari_id where id in (" + vergiler + ")";
                if (cari_Ara_Sec.ShowDialog() == DialogResult.OK)
                {
                    // The id picked in SatisYapCariArafrm becomes the selected card.
                    VeriServisleri.satisSecilenCariId = cari_Ara_Sec.id;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same flow as the despatch overload, except the supplier comes from the invoice's
        /// AccountingSupplierParty.
        /// </summary>
        public static bool cariKaydet(InvoiceType invoice)
        {
            var cariVergiNo = "";

            //Vergi no almak için
            foreach (var cari in EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).AccountingSupplierParty).Party).PartyIdentification))
            {
                if (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).schemeID == "VKN")
                {
                    cariVergiNo = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).Value != null ? EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).Value.ToString() : ""; //VergiNo dan bulmaya çalış
                }

                if (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).schemeID == "TCKN")
                {
                    cariVergiNo = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).Value != null ? EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(cari).ID).Value.ToString() : ""; //Vergi no yoksa TC den ara
                }
            }

            //Sonrasında sorgularız cari var mi 
            VeriServisleri.satisSecilenCariId = 0;
            DataSet gelen = new DataSet();
            gelen = VeriServisleri.goster("select * from cari_kart where vergi_no = '" + cariVergiNo.Replace("'", "") + "' and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false);
            if (gelen.Tables[0].Rows.Count < 1)
            {
                DialogResult cevap1 = MessageBox.Show("Cari kartlarınızda vergi numarası '" + cariVergiNo + "' olan cari bulunmamaktadır. Cariyi kaydetmek ister misiniz ?", "Cari Bulunamadı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (cevap1 == DialogResult.OK)
                {
                    //Sayfa açık mı
                    if (Application.OpenForms["CariHesapCariEklefrm"] == null)
                    {
                        //Sonra değerleri yollarız
                        VeriServisleri.cariKaydetDuzenleMi = "Efaturadan";
                        CariHesapCariEklefrm cariHesapCariEklefrm = new CariHesapCariEklefrm();
                        cariHesapCariEklefrm.txtUnvan.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).AccountingSupplierParty).Party).PartyName).Name).Value, "").Replace("'", "");
                        cariHesapCariEklefrm.txtYetkili.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).AccountingSupplierParty).Party).Person).FirstName).Value, "").Replace("'", "");
                        cariHesapCariEklefrm.txtVergiDairesi.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).AccountingSupplierParty).Party).PartyTaxScheme).TaxScheme).Name).Value, "");
                        cariHesapCariEklefrm.txtVergiNo.Text = cariVergiNo;
                        cariHesapCariEklefrm.txtTelefon.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).AccountingSupplierParty).Party).Contact).Telefax).Value, "");
                        cariHesapCariEklefrm.txtIlce.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).AccountingSupplierParty).Party).PostalAddress).CitySubdivisionName).Value, "");
                        cariHesapCariEklefrm.txtIl.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).AccountingSupplierParty).Party).PostalAddress).CityName).Value, "");
                        cariHesapCariEklefrm.txtAdres.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(invoice).AccountingSupplierParty).Party).PostalAddress).StreetName).Value, "").Replace("'", "");
                        cariHesapCariEklefrm.ControlBox = false;

                        //Açarız
                        if (cariHesapCariEklefrm.ShowDialog() == DialogResult.OK)
                        {
                            //Kaydedilen cari id ye eşitlememiz lazım
                            VeriServisleri.satisSecilenCariId = cariHesapCariEklefrm.eklenenId;
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        VeriServisleri.cariKaydetDuzenleMi = "";
                        Application.OpenForms["CariHesapCariEklefrm"].Hide();
                        if (Application.OpenForms["CariHesapCariEklefrm"].ShowDialog() == DialogResult.OK)
                        {
                            VeriServisleri.satisSecilenCariId = ((CariHesapCariEklefrm)Application.OpenForms["CariHesapCariEklefrm"]).eklenenId;
                            return true;
                        }
                        else
                            return false;
                    }
                }
                else
                    return false;
            }
            else if (gelen.Tables[0].Rows.Count == 1)
            {
                VeriServisleri.satisSecilenCariId = EnumCeviri.TryToInt(gelen.Tables[0].Rows[0]["id"]);
                return true;
            }
            else
            {
                SatisYapCariArafrm cari_Ara_Sec = new SatisYapCariArafrm();
                var vergiler = string.Join(",", gelen.Tables[0].Rows.Cast<DataRow>().Select(x => x["id"].ToString()).ToArray());
                cari_Ara_Sec.disaridansql = "select cari_kart.*,cari_isl1.bakiye from cari_kart left join (select (sum(borc) - sum(alacak)) as bakiye, cari_id from cari_isl where cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by cari_id) cari_isl1 on cari_kart.id = cari_isl1.cari_id where id in (" + vergiler + ")";
                if (cari_Ara_Sec.ShowDialog() == DialogResult.OK)
                {
                    VeriServisleri.satisSecilenCariId = cari_Ara_Sec.id;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Only invoices with an empty eFaturaNo are cancelled here. The invoice row itself is kept
        /// with FATURA_TURU set to 'İPTAL', while its instalment, bank, cari, cash and stock
        /// records are deleted.
        /// </summary>
        private void btnFaturaIptalEt_Click(object sender, EventArgs e)
        {
            try
            {
                //Eğer fatura e fatura ise efaturadan değil listeden iptal ettir
                if (dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == null || dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == "")
                {
                    // Nothing is deleted unless the user answers OK.
                    DialogResult cevap1 = MessageBox.Show("Faturayı iptal etmek istediğinizden emin misiniz?. Faturalar haricinde ilgili tüm işlemler de silinecektir.", "Fatura İptal İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (cevap1 == DialogResult.OK)
                    {
                        //Faturanın taksit id si alınır
                        if (!VeriServisleri.faturaTuru.Contains("İRSALİYESİ"))
                        {
                            // Instalment cleanup is skipped for despatch notes, whose faturaTuru
                            // contains "İRSALİYESİ".
                            DataSet datasetTaksitIdBul = new DataSet();
                            string sqlTaksitIdBul = "select * from cari_isl where fat_id = " + VeriServisleri.fatura_id;
                            datasetTaksitIdBul = VeriServisleri.goster(sqlTaksitIdBul, false);
                            int cariIslId = 0;
                            int taksitId = 0;
                            // Only the first cari_isl row for the invoice supplies the ids. When
                            // there is no row both stay 0.
                            if (datasetTaksitIdBul.Tables[0].Rows.Count > 0)
                            {
                                if (datasetTaksitIdBul.Tables[0].Rows[0]["id"] == DBNull.Value) cariIslId = 0; else cariIslId = Convert.ToInt32(datasetTaksitIdBul.Tables[0].Rows[0]["id"]);
                                if (datasetTaksitIdBul.Tables[0].Rows[0]["taksit_id"] == DBNull.Value) taksitId = 0; else taksitId = Convert.ToInt32(datasetTaksitIdBul.Tables[0].Rows[0]["taksit_id"]);
                            }

                            //Taksitlerini silinir önce cari sonra taksitlerden
                            string sqlTaksitSil = "delete from taksit where cari_isl_id = " + cariIslId;
                            // These ids must be read before cari_isl is deleted further down,
                            // because after that the rows they come from are gone.
                            VeriServisleri.calistir(sqlTaksitSil, "", false, true);

                            // Removes the instalment movement rows by the taksit_id read from that
                            // first cari_isl row.
                            string sqlTaksitIslSil = "delete from taksit_isl where taksit_id = " + taksitId;
                            VeriServisleri.calistir(sqlTaksitIslSil, "", false, true);
                        }


                        // fat_id is quoted here and kasalar_isl.fatura_id is quoted below, while
                        // cari_isl and stok_isl compare it unquoted.
                        string sqlBankaSil = "delete from banka_isl where fat_id = '" + VeriServisleri.fatura_id + "'";//fatura_id
                        VeriServisleri.calistir(sqlBankaSil, "", false, true);

                        // Removes every cari movement of the invoice, not just the first row read
                        // above.
                        string sqlCariSil = "delete from cari_isl where fat_id = " + VeriServisleri.fatura_id;//fatura_id
                        VeriServisleri.calistir(sqlCariSil, "", false, true);

                        // Removes the cash movements, matched on this table's fatura_id column.
                        string sqlKasaIslSil = "delete from kasalar_isl where fatura_id = '" + VeriServisleri.fatura_id + "'";//fatura_id
                        VeriServisleri.calistir(sqlKasaIslSil, "", false, true);

                        // Removes the stock movements tied to the invoice.
                        string sqlStokSil = "delete from stok_isl where fat_id = " + VeriServisleri.fatura_id;//fatura_id
                        VeriServisleri.calistir(sqlStokSil, "", false, true);

                        // The invoice is marked rather than deleted, so it stays in the list under
                        // the 'İPTAL' type.
                        string sqlFaturaSil = "update FATURA set FATURA_TURU = 'İPTAL' where ID = " + VeriServisleri.fatura_id;//fatura_id
                        VeriServisleri.calistir(sqlFaturaSil, "", false, true);

                        // Reloads the grid so that it shows the new 'İPTAL' type.
                        DgvGuncelle();
                    }
                    // Refreshes the main form's analysis after the prompt, whether or not the user
                    // confirmed.
                    AnaForm _frm_anaform = (AnaForm)Application.OpenForms["AnaForm"];
                    _frm_anaform.GenelAnalizBilgiGoster();
                }
                else //E fatura veya irsaliye ise
                {
                    MessageBox.Show("E-Fatura bu bölümden iptal edilemez.", "Fatura İptal İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                }

            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        #region kurlar

        /// <summary>
        /// Each currency handler runs on every CheckedChanged, both when its button becomes checked
        /// and when it becomes unchecked, and sets kurTuru to its own currency.
        /// </summary>
        private void rdbTL_CheckedChanged(object sender, EventArgs e)
        {
            kurTuru = "TL";
        }

        private void rdbDOLAR_CheckedChanged(object sender, EventArgs e)
        {
            kurTuru = "DOLAR";
        }

        private void rdbEURO_CheckedChanged(object sender, EventArgs e)
        {
            kurTuru = "EURO";
        }

        #endregion

        #region contextmenü

        /// <summary>
        /// Fatura Evrağını Göster
        /// </summary>
        private void evrağıGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty.
            if (dgvFaturalar.Rows.Count > 0)
            {
                try
                {
                    if (VeriServisleri.fatura_ResimYolu != "")
                    {
                        if (VeriServisleri.fatura_ResimYolu.Contains("\\") || VeriServisleri.fatura_ResimYolu.Contains("/") || VeriServisleri.fatura_ResimYolu.Contains(".com") || VeriServisleri.fatura_ResimYolu.Contains("http"))
                        {

                            // Stored paths use "=" in place of backslashes (see the upload
                            // handler), so the replace restores them before opening; for example,
                            // C:=App=Resim=a.jpg becomes C:\App\Resim\a.jpg.
                            VeriServisleri.DosyaAc(VeriServisleri.fatura_ResimYolu.Replace("=", "\\"));
                        }
                        else
                        {
                            VeriServisleri.DosyaAc(VeriServisleri.fatura_ResimYolu.Replace("=", "\\"));
                        }
                    }
                    else
                        MessageBox.Show("Bu faturaya resim veya dosya eklenmemiştir.", "Resim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    // Any failure to open is reported as a missing file, followed by the error
                    // text.
                    MessageBox.Show("Bu faturaya resim veya dosya eklenmemiştir.\n" + EnumCeviri.HataCek(ex, logNesnesi).Message, "Resim Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Fatura Evrağı Yükle
        /// </summary>
        private void evrakYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty.
            if (dgvFaturalar.Rows.Count > 0)
            {
                string filename = "";
                try
                {
                    // With no current row, the path is written to row 0.
                    int selectedrowindex = dgvFaturalar.CurrentRow == null ? 0 : dgvFaturalar.CurrentRow.Index;
                    OpenFileDialog open_file = new OpenFileDialog();
                    open_file.Title = "Fatura resmi seçiniz.";
                    // The dialog result is not checked. A cancelled dialog leaves FileName empty,
                    // which the length test below skips.
                    open_file.ShowDialog();
                    if (open_file.FileName.Length > 1)
                    {
                        filename = open_file.FileName;
                        // The chosen file is copied into the Resim folder under the startup path
                        // with a name from ResimKlasorundeYeniAd. If that target already exists,
                        // no copy is made and the existing file is linked.
                        var ResimKlasorPath = Application.StartupPath + "\\Resim\\" + VeriServisleri.ResimKlasorundeYeniAd(open_file.SafeFileName);
                        if (!File.Exists(ResimKlasorPath))
                        {
                            File.Copy(filename, ResimKlasorPath);
                            // The copy's last-write time is set to now.
                            File.SetLastWriteTime(ResimKlasorPath, DateTime.Now);
                        }

                        // The grid cell receives the path with real backslashes.
                        dgvFaturalar.Rows[selectedrowindex].Cells["faturaResimYolu"].Value = ResimKlasorPath;
                        // Apostrophes in the path are doubled so they survive inside the quoted
                        // SQL literal.
                        string sql = "update FATURA set faturaResimYolu ='" + ResimKlasorPath.Replace("'", "''") + "' where ID = " + VeriServisleri.fatura_id;
                        // Every backslash in the statement becomes "=", so C:\App\Resim\a.jpg is
                        // stored as C:=App=Resim=a.jpg; the view handler reverses this.
                        sql = sql.Replace("\\", "=");
                        VeriServisleri.calistir(sql, "", false, true);
                        // The shared path keeps its backslashes, so viewing the document right
                        // after uploading works without reloading the row.
                        VeriServisleri.fatura_ResimYolu = ResimKlasorPath;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                }
            }
        }
        #endregion
    }
}
