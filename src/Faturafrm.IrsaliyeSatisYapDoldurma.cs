/*
 * Turns an incoming e-despatch advice into a prefilled purchase-despatch entry form. The supplier
 * account is saved first through cariKaydet, and the method stops if that save fails. It then sets
 * static flags in VeriServisleri and builds a SatisYapfrm. When a despatch is present and the save
 * succeeded, it fills the form with supplier data, numbers, dates and zeroed totals. It then hands
 * the line items to dgvSatisUrunDoldur, shows the form modally and keeps the form's sonid in
 * sonfaturaid.
 */
using System;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Net.WebSockets;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;


using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using FastReport;
using FastReport.Design;
using FastReport.Export.Image;
using FastReport.Export.PdfSimple;
using FastReport.Export.RichText;
using FastReport.Utils;


namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        //------------------------------İRSALİYE SATIŞ YAP METODU---------------------------------//
        public static void IrsaliyeSatisYapDoldur(DespatchAdviceType despatch, EIrsaliyeOnayRed eIrsaliyeOnayRed)
        {
            bool cariStatus = false;
            if (despatch != null)
            {
                // A null despatch skips the account save entirely and leaves cariStatus false, so
                // the filling block below never runs for it.
                cariStatus = cariKaydet(despatch);
                if (cariStatus == false)
                {
                    return;
                }
            }



            // These values are static and shared, so they stay in effect for any later code that
            // reads VeriServisleri after this call.
            VeriServisleri.faturaTuru = "ALIŞ İRSALİYESİ";
            VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
            VeriServisleri.teklifSiparisFaturalandırMi = "hayır";
            VeriServisleri.FaturaDuzeltMi = "";
            // This first instance is set up with the current fatura_id, but it is shown only if
            // the block below replaces it and reaches ShowDialog.
            SatisYapfrm g = new SatisYapfrm();
            g.txtBarkod.Focus();
            g.silinecekDuzenlenenfaturaID = VeriServisleri.fatura_id; //Yeni oluşturulan fatura id'sini geçiyoruz
            g.fatura_kodlarFaturaID = VeriServisleri.fatura_id; //Yeni oluşturulan fatura id'sini geçiyoruz

            // Both operands are plain booleans, so this is true only when a despatch was passed
            // and cariKaydet returned true.
            if (despatch != null & cariStatus == true)
            {
                try
                {
                    // The form is rebuilt through the bool constructor, so both invoice IDs must
                    // be assigned again on the new instance.
                    g = new SatisYapfrm(true);
                    g.silinecekDuzenlenenfaturaID = VeriServisleri.fatura_id; //Yeni oluşturulan fatura id'sini geçiyoruz
                    g.fatura_kodlarFaturaID = VeriServisleri.fatura_id;

                    string VKN = "";
                    string TicSicilNo = "";
                    string MersisNo = "";
                    // Each link of the path to the supplier's identifiers goes through
                    // EnumCeviri.NullsamTuret. The loop keeps the last value seen for each scheme
                    // it recognises, and other schemes are ignored.
                    foreach (PartyIdentificationType item in EnumCeviri.NullsamTuret<PartyIdentificationType>(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PartyIdentification))
                    {
                        string id = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).schemeID;
                        if (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).schemeID == "VKN")
                        {
                            // VKN and TCKN both write to VKN, so whichever comes later in the list
                            // wins. For example, a VKN entry followed by a TCKN entry leaves the
                            // TCKN value. A null Value gives an empty string.
                            VKN = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).Value != null ? EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).Value.ToString() : "";
                        }
                        if (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).schemeID == "TCKN")
                        {
                            VKN = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).Value != null ? EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).Value.ToString() : "";
                        }
                        if (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).schemeID == "TICARETSICILNO")
                        {
                            TicSicilNo = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).Value != null ? EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).Value.ToString() : "";
                        }
                        if (EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).schemeID == "MERSISNO")
                        {
                            MersisNo = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).Value != null ? EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(item).ID).Value.ToString() : "";
                        }
                    }
                    // Apostrophes are stripped from the title, contact name and address parts, but
                    // not from tax office, city, district or e-mail.
                    g.txtUnvan.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PartyName).Name).Value, "").Replace("'", "");
                    g.txtYetkili.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty.Party.Person).FirstName).Value, "").Replace("'", "");
                    // Street, room and building number are joined with no separator. For example,
                    // "Cumhuriyet Cd", "5" and "12" become "Cumhuriyet Cd512".
                    g.txtAdres.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).StreetName).Value, "").Replace("'", "");
                    g.txtAdres.Text += EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).Room).Value, "").Replace("'", "");
                    g.txtAdres.Text += EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).BuildingNumber).Value, "").Replace("'", "");
                    g.txtVD.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PartyTaxScheme).TaxScheme).Name).Value, "");
                    g.txtVN.Text = VKN;
                    g.txtIL.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).CityName).Value, "");
                    g.txtIlce.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).CitySubdivisionName).Value, "");
                    g.txtEmail.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).Contact).ElectronicMail).Value, "");
                    // If reading the issue date throws, the exception is swallowed and the date
                    // control keeps whatever value it already had.
                    try
                    {
                        g.txtFaturaTarih.Value = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).IssueDate).Value;
                    }
                    catch (Exception ex)
                    {
                    }
                    // The despatch profile and type code are copied as text into the invoice
                    // scenario and invoice type boxes.
                    g.cbeFaturaSenaryoTipi.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).ProfileID).Value, "");
                    g.cbeFaturaTipi.Text = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchAdviceTypeCode).Value, "");
                    try
                    {
                        // A missing despatch ID leaves the number field unchanged instead of
                        // aborting the whole fill.
                        g.txtFaturaNo.Text = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).ID).Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    // Both dates start at the current time. The despatch date is never changed
                    // afterwards, so it always shows now rather than a value from the document.
                    DateTime siparisTarihi = DateTime.Now;
                    DateTime irsaliyeTarihi = DateTime.Now;

                    // Only the first order reference is used. If the note carries no order
                    // reference, the field keeps its current text.
                    try
                    {
                        g.txtSiparisNo.Text = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret<OrderReferenceType>(EnumCeviri.NullsamTuret(despatch).OrderReference)[0].ID).Value;
                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // The order date is formatted as yyyy-MM-dd and parsed back. A failed
                        // parse falls back to now. If reading the first order reference throws,
                        // the value from the line above is kept.
                        if (DateTime.TryParse(string.Format("{0:yyyy-MM-dd}", EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret<OrderReferenceType>(EnumCeviri.NullsamTuret(despatch).OrderReference)[0].IssueDate).Value), out siparisTarihi) == false) siparisTarihi = DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                    }
                    // Assignment errors on the two pickers, such as a date outside the control's
                    // allowed range, are ignored.
                    try { g.dtpSiparisTarihi.Value = siparisTarihi; } catch (Exception ex) { }
                    try { g.dtpIrsaliyeTarihi.Value = irsaliyeTarihi; } catch (Exception ex) { }

                    // Unlike the issue date above, this read is not wrapped. A failure here or in
                    // the issue time leaves the outer handler, and the exception reaches the
                    // caller.
                    g.txtFaturaSevkTarih.Value = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).IssueDate).Value;
                    g.txtFaturaSaat.Text = EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).IssueTime).Value.ToShortTimeString();
                    // Every total and tax field is reset to "0" and payment is set to open account
                    // before the line items are loaded.
                    g.txtGenelToplam.Text = "0";
                    g.txtOdenen.Text = "0";
                    g.cbOdemeSekli.Text = "Açık Hesap";
                    g.txtAraToplam.Text = "0";
                    g.txtIskontoo.Text = "0";
                    g.txtKdvTutar.Text = "0";
                    g.txtOtvTutar.Text = "0";
                    g.txtOivTutar.Text = "0";
                    g.txtGenelToplam2.Text = "0";
                    g.txtAraToplamMustahsil.Text = "0";
                    g.txtGenelToplamMustahsil.Text = "0";
                    g.txtTevkifatTutar.Text = "0";
                    g.cbTevkifatOran.Text = "0";

                    // These shared copies use only the street name for the address, whereas
                    // txtAdres also appends room and building number.
                    VeriServisleri.fatura_unvan = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PartyName).Name).Value, "").Replace("'", "");
                    VeriServisleri.adres = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PostalAddress).StreetName).Value, "").Replace("'", "");
                    VeriServisleri.vergi_dairesi = EnumCeviri.TryToString(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(EnumCeviri.NullsamTuret(despatch).DespatchSupplierParty).Party).PartyTaxScheme).TaxScheme).Name).Value, "");
                    VeriServisleri.vergi_no = VKN;

                    // The form instance is passed along so the line items land in this same form
                    // before it is displayed.
                    dgvSatisUrunDoldur(despatch, eIrsaliyeOnayRed, g);
                    // ShowDialog blocks until the user closes the form, so sonid is read only
                    // after the form has finished its work.
                    g.ShowDialog();
                    sonfaturaid = g.sonid;

                }
                catch (Exception)
                {
                    // The bare rethrow keeps the original stack trace, so exceptions not absorbed
                    // by the inner handlers surface unchanged to the caller.
                    throw;
                }
            }
        }
    }
}
