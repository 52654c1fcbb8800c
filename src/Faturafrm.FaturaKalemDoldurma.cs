/*
 * Fills the product grid of a SatisYapfrm sales form with line items, either from an incoming
 * e-invoice or from invoice rows already held in DSFatIsl. With an InvoiceType, every invoice line
 * is read into local values that start as placeholders, optionally matched against the stok table
 * so the row can be colored, has its lot data added to the form's stokLotListesi, and is written
 * into the grid row of the same index. After the loop, the invoice-level total for tax type code
 * "0015" is compared with two totals rebuilt from the lines, and a mismatch disables
 * btnUrunDuzelt. Without an invoice, each row of DSFatIsl.Tables[0] is copied into the grid of the
 * open SatisYapfrm, with empty columns filled with defaults in the DataTable itself before
 * copying. Shared state includes the form found through Application.OpenForms, the static DSFatIsl
 * data set and the VeriServisleri settings and fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        /// <summary>
        /// Works in one of two modes, chosen only by whether invoice is null. When invoice is
        /// given, yeniformadi must also be given, because its grid and lot list are used directly
        /// and it is dereferenced at once. When invoice is null, yeniformadi is ignored for filling
        /// and the grid is taken from the SatisYapfrm currently open in Application.OpenForms.
        /// </summary>
        public static void dgvSatisUrunDoldur(InvoiceType invoice = null, SatisYapfrm yeniformadi = null)
        {
            if (invoice != null)
            {
                // Runs before any row is added. Rows are later addressed by the loop index n, so
                // row n is the row just added only when the grid is empty at this point.
                yeniformadi.datagridviewduzenle();
                var resultDataGridView = yeniformadi.dgvSatisUrun;

                // One grid row per invoice line, in invoice order. Row n of the grid always
                // corresponds to InvoiceLine[n].
                for (int n = 0; n < invoice.InvoiceLine.Length; n++)
                {
                    // Every field below follows one pattern: it starts with a placeholder or zero,
                    // and a try block overwrites it. Any exception in the property chain, such as
                    // a missing element giving a null reference, is swallowed, so the placeholder
                    // stays. The placeholders that contain "Yok" also act as markers in the stock
                    // search further down.
                    var dr = invoice.InvoiceLine[n];
                    resultDataGridView.Rows.Add();
                    #region Degiskenler
                    var urunAdi = "Ürün Adı Yok";
                    try
                    {
                        // Both straight and typographic apostrophes are stripped here. The grid
                        // cell later strips "#" and "_" as well, but the stock search uses this
                        // version of the name, so a name containing "#" or "_" is searched with
                        // those characters still in it.
                        urunAdi = dr.Item.Name.Value.ToString().Replace("'", "").Replace("’", "");
                    }
                    catch { }

                    var miktar = "0";
                    try
                    {
                        // Kept as a string. A line with no InvoicedQuantity shows "0" in the
                        // quantity cell.
                        miktar = dr.InvoicedQuantity.Value.ToString();
                    }
                    catch { }
                    var birimFiyat = 0.0;
                    try
                    {
                        birimFiyat = Convert.ToDouble(dr.Price.PriceAmount.Value.ToString());
                    }
                    catch { }
                    var kdvOran = "0";
                    try
                    {
                        // Takes the first tax subtotal whose tax type code is "0015" and converts
                        // its percent through EnumCeviri to a double and then to an integer
                        // string. For example, 18.00 gives "18". When there is no such subtotal,
                        // FirstOrDefault returns null, the exception is caught, and the rate stays
                        // "0".
                        kdvOran = EnumCeviri.ToInt(EnumCeviri.ToDouble(dr.TaxTotal.TaxSubtotal.Where(x => x.TaxCategory.TaxScheme.TaxTypeCode.Value == "0015").FirstOrDefault().Percent.Value.ToString())).ToString();
                    }
                    catch { }
                    var toplamFiyat = 0.0;
                    try
                    {
                        toplamFiyat = Convert.ToDouble(dr.LineExtensionAmount.Value.ToString("N"));
                    }
                    catch { }
                    var iskontoOran = 0.0;
                    try
                    {
                        // Only the first AllowanceCharge entry is read. Its multiplier factor is
                        // turned into a percentage, so 0.15 becomes 15.
                        iskontoOran = Convert.ToDouble(dr.AllowanceCharge[0].MultiplierFactorNumeric.Value.ToString()) * 100;
                    }
                    catch { }
                    var iskontoTutar = 0.0;
                    try
                    {
                        // This amount comes from the same first AllowanceCharge entry as the rate
                        // above. Both stay 0 when the line has no allowance entries.
                        iskontoTutar = Convert.ToDouble(dr.AllowanceCharge[0].Amount.Value.ToString());
                    }
                    catch { }
                    var barkod = "Ürün Barkod Yok";
                    try
                    {
                        // The manufacturer's item ID is used as the barcode. The stock search
                        // later also treats the value "0" as having no barcode.
                        barkod = dr.Item.ManufacturersItemIdentification.ID.Value.ToString().Replace("'", "");
                    }
                    catch { }
                    // Lines from an e-invoice are always marked as VAT-exclusive. The price and
                    // total taken from the invoice are amounts before tax.
                    var durum = "Kdv Haric";
                    var kdvTutar = 0.0;
                    try
                    {
						kdvTutar = Convert.ToDouble(dr.LineExtensionAmount.Value.ToString("N"));
                    }
                    catch { }
                    var urunKodu = "Ürün Kodu Yok";
                    var saticiUrunKodu = "Satici Ürün Kodu Yok";
                    var aliciUrunKodu = "Alici Ürün Kodu Yok";
                    try
                    {
                        // The seller and buyer item codes are read separately, so one can be found
                        // while the other keeps its placeholder.
                        saticiUrunKodu = dr.Item.SellersItemIdentification.ID.Value.ToString().Replace("'", "");
                    }
                    catch { }
                    try
                    {
                        aliciUrunKodu = dr.Item.BuyersItemIdentification.ID.Value.ToString().Replace("'", "");
                    }
                    catch { }

                    var urunId = "0";
                    var urunBirim = "Ürün Birim Yok";
                    string PartiKodu = "";
                    // Missing lot dates default to the moment this line is processed. A lot whose
                    // invoice gives no dates is still recorded with the current time for expiry,
                    // production date and production time.
                    DateTime SonKullanmaTarihi = DateTime.Now;
                    DateTime UretimTarihi = DateTime.Now;
                    DateTime UretimZamani = DateTime.Now;
                    string IzNumarasi = "";
                    string KayitNumarasi = "";
                    string SeriNumarasi = "";

                    try
                    {
                        // Maps the invoice unit code to a unit name through the
                        // SatisYapfrm.BirimTipi table. If the lookup throws, the "Ürün Birim Yok"
                        // placeholder stays. Only a null result is replaced by "Adet" further
                        // down.
                        urunBirim = EnumCeviri.KeyGetir(SatisYapfrm.BirimTipi, dr.InvoicedQuantity.unitCode.ToString().Replace("'", ""));
                    }
                    catch { }
                    try
                    {
                        // Only the first ItemInstance is read, for the lot number and for every
                        // lot field below. Any further instances on the line are not shown in the
                        // grid.
                        PartiKodu = dr.Item.ItemInstance[0].LotIdentification.LotNumberID.Value;
                    }
                    catch { }
                    try
                    {
                        SonKullanmaTarihi = dr.Item.ItemInstance[0].BestBeforeDate.Value;
                    }
                    catch { }
                    try
                    {
                        UretimTarihi = dr.Item.ItemInstance[0].ManufactureDate.Value;
                    }
                    catch { }
                    try
                    {
                        UretimZamani = dr.Item.ItemInstance[0].ManufactureTime.Value;
                    }
                    catch { }
                    try
                    {
                        IzNumarasi = dr.Item.ItemInstance[0].ProductTraceID.Value;
                    }
                    catch { }
                    try
                    {
                        KayitNumarasi = dr.Item.ItemInstance[0].RegistrationID.Value;
                    }
                    catch { }
                    try
                    {
                        SeriNumarasi = dr.Item.ItemInstance[0].SerialID.Value;
                    }
                    catch { }
                    // Handles only a null result from KeyGetir. A thrown lookup leaves the
                    // placeholder text in place instead.
                    if (urunBirim == null)
                    {
                        urunBirim = "Adet";
                    }
                    #endregion
                    var otvOran = "0";
                    var otvTutar = 0.0;
                    string otvToplamTutar = "";
                    string otvKodu = "";
                    // The rate, amount, name and code all come from the first subtotal whose tax
                    // type code is in the otvler collection. A line with no such subtotal keeps
                    // rate "0", amount 0 and empty name and code.
                    if (dr.TaxTotal != null)
                    {
                        // FirstOrDefault means that when several subtotals match, only the first
                        // one counts. Each later read then stays independent, so a failing name
                        // read does not discard the rate already read.
                        var otvSatiri = dr.TaxTotal.TaxSubtotal.Where(x => otvler.Contains(x.TaxCategory.TaxScheme.TaxTypeCode.Value)).FirstOrDefault();
                        if (otvSatiri != null)
                        {
                            try
                            {
                                otvOran = EnumCeviri.ToInt(otvSatiri.Percent.Value).ToString();
                            }
                            catch { }
                            try
                            {
                                otvTutar = EnumCeviri.ToDouble(otvSatiri.TaxAmount.Value);
                            }
                            catch { }
                            try
                            {
                                otvToplamTutar = otvSatiri.TaxCategory.TaxScheme.Name.Value;
                            }
                            catch { }
                            try
                            {
                                otvKodu = otvSatiri.TaxCategory.TaxScheme.TaxTypeCode.Value;
                            }
                            catch { }
                        }
                    }
                    var oivOran = "0";
                    var oivTutar = 0.0;
                    string oivToplamTutar = "";
                    string oivKodu = "";
                    if (dr.TaxTotal != null)
                    {
                        // Same selection as the otvler block above, but with codes from oivler.
                        // The results go only into the Oiv cells and are not added into the line
                        // total.
                        var oivSatiri = dr.TaxTotal.TaxSubtotal.Where(x => oivler.Contains(x.TaxCategory.TaxScheme.TaxTypeCode.Value)).FirstOrDefault();
                        if (oivSatiri != null)
                        {
                            try
                            {
                                oivOran = EnumCeviri.ToInt(oivSatiri.Percent.Value).ToString();
                            }
                            catch { }
                            try
                            {
                                oivTutar = EnumCeviri.ToDouble(oivSatiri.TaxAmount.Value);
                            }
                            catch { }
                            try
                            {
                                oivToplamTutar = oivSatiri.TaxCategory.TaxScheme.Name.Value;
                            }
                            catch { }
                            try
                            {
                                oivKodu = oivSatiri.TaxCategory.TaxScheme.TaxTypeCode.Value;
                            }
                            catch { }
                        }
                    }
                    double KdvToplam = 0.0;
                    try
                    {
                        // Takes the tax amount of the first "0015" subtotal on the line, the same
                        // subtotal that supplies the rate shown in column 3. It stays 0 when the
                        // line has none.
                        KdvToplam = Convert.ToDouble(dr.TaxTotal.TaxSubtotal.Where(x => x.TaxCategory.TaxScheme.TaxTypeCode.Value == "0015").FirstOrDefault().TaxAmount.Value.ToString());
                    }
                    catch { }
                    // Example: a net amount of 100, "0015" tax of 18 and otvler tax of 5 give 123.
                    // This value is shown in column 7, formatted with "N".
                    double GenelToplamVir = (toplamFiyat + KdvToplam + otvTutar); //oivTutar ve oiv yok
                    int catid = 0;
                    if (catid == 0)
                    {
                        DataTable dt1 = VeriServisleri.goster("SELECT id FROM stok_depo ORDER BY id LIMIT 1").Tables[0];
                        if (dt1.Rows.Count > 0)
                        {
                            catid = Convert.ToInt32(dt1.Rows[0]["id"].ToString());
                        }
                    }
                    // The stock match and the row coloring run only when the e-invoice setting
                    // GelenStokKaydet is true. Otherwise urunId stays "0" and the row keeps its
                    // default color.
                    if (VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].GelenStokKaydet == true)
                    {
                        var stokId = 0;
                        var sorgu = "";
                        // Collects candidate lookups in a fixed order: barcode, name, product
                        // code, seller code, buyer code. Each candidate is added only when its
                        // value is not the placeholder, so the loop below tries them in that
                        // order.
                        List<VeriServisleri.SQLParametre> parametreler = new List<VeriServisleri.SQLParametre>();
                        #region URUN ARAMA
                        // A barcode of "0" counts as no barcode here, in addition to the
                        // placeholder.
                        if (!barkod.Contains("Ürün Barkod Yok") && barkod != "0")
                        {
                            sorgu = "BARKOD = @barkod";
                            parametreler.Add(new VeriServisleri.SQLParametre { ParametreAdi = "BARKOD", ParametreDeger = barkod });
                        }
                        if (!urunAdi.Contains("Ürün Adı Yok"))
                        {
                            sorgu = "AD = @ad";
                            parametreler.Add(new VeriServisleri.SQLParametre { ParametreAdi = "AD", ParametreDeger = urunAdi });
                        }
                        
                        if (!urunKodu.Contains("Ürün Kodu Yok"))
                        {
                            sorgu = "URUN_KODU = @urunkodu";
                            parametreler.Add(new VeriServisleri.SQLParametre { ParametreAdi = "URUN_KODU", ParametreDeger = urunKodu });
                        }
                        if (!saticiUrunKodu.Contains("Satici Ürün Kodu Yok"))
                        {
                            sorgu = "SaticiUrunKodu = @saticikodu";
                            parametreler.Add(new VeriServisleri.SQLParametre { ParametreAdi = "SaticiUrunKodu", ParametreDeger = saticiUrunKodu });
                        }
                        if (!aliciUrunKodu.Contains("Alici Ürün Kodu Yok"))
                        {
                            sorgu = "AliciUrunKodu = @alicikodu";
                            parametreler.Add(new VeriServisleri.SQLParametre { ParametreAdi = "AliciUrunKodu", ParametreDeger = aliciUrunKodu });
                        }
                        else
                        {
                            sorgu = "id = 0";
                        }

                        int sonuc = 0;
                        // For each collected parameter, the stok id is looked up by the column
                        // named in ParametreAdi. The search stops at the first id above zero, so
                        // an earlier candidate such as the barcode takes priority over a later
                        // one. When nothing matches, sonuc stays 0.
                        foreach (VeriServisleri.SQLParametre geciciParametre in parametreler)
                        {
                            // Skips any value that contains "Yok" anywhere or is empty. This
                            // catches the placeholders, but also a real name or code that happens
                            // to contain that text.
                            if (!(geciciParametre.ParametreDeger.ToString().Contains("Yok") || String.IsNullOrEmpty(geciciParametre.ParametreDeger.ToString())))
                            {
                                sonuc = VeriServisleri.IstenilenSonBilgiVerInt("stok", geciciParametre.ParametreAdi.ToString(), "id", geciciParametre.ParametreDeger.ToString());
                                if (sonuc > 0)
                                {
                                    break; //Sonuc 0 degilse dongu kirilir.
                                }
                            }
                        }
                        // A match stores the stok id in column 12 and colors the row light green.
                        // No match leaves urunId at "0" and colors the row pale yellow.
                        if (sonuc > 0)
                        {
                            urunId = sonuc.ToString();
                            resultDataGridView.Rows[n].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        #endregion
                        else
                        {
                            resultDataGridView.Rows[n].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 128); //#ffff80;
                        }
                    }
                    // Removes "#", "_" and "'" for display only. The name used in the stock search
                    // and in the lot record keeps "#" and "_".
                    resultDataGridView.Rows[n].Cells[0].Value = urunAdi.Replace("#", "").Replace("_", "").Replace("'", "");
                    // Columns 0 through 13 are addressed by position. The grid's column order must
                    // therefore match this layout: name, quantity, unit price, rate, net total,
                    // discount rate, discount amount, line total, barcode, VAT status, cost,
                    // product code, stock id and unit.
                    resultDataGridView.Rows[n].Cells[1].Value = miktar;
                    resultDataGridView.Rows[n].Cells[2].Value = birimFiyat;
                    resultDataGridView.Rows[n].Cells[3].Value = kdvOran;
                    resultDataGridView.Rows[n].Cells[4].Value = toplamFiyat;

                    resultDataGridView.Rows[n].Cells[5].Value = iskontoOran;
                    resultDataGridView.Rows[n].Cells[6].Value = iskontoTutar;
                    // Unlike the neighboring numeric cells, which hold doubles, this cell holds a
                    // string formatted with "N".
                    resultDataGridView.Rows[n].Cells[7].Value = GenelToplamVir.ToString("N");
                    resultDataGridView.Rows[n].Cells[8].Value = barkod;
                    resultDataGridView.Rows[n].Cells[9].Value = durum;
                    // Cost is always 0 for lines that come from an e-invoice.
                    resultDataGridView.Rows[n].Cells[10].Value = 0; //maliyet
                    resultDataGridView.Rows[n].Cells[11].Value = urunKodu;
                    resultDataGridView.Rows[n].Cells[12].Value = urunId;
                    resultDataGridView.Rows[n].Cells[13].Value = urunBirim;

                    // From here on, cells are addressed by column name, so these columns must
                    // exist in the grid set up by datagridviewduzenle or by the form's designer.
                    resultDataGridView.Rows[n].Cells["Otv"].Value = otvOran;
                    resultDataGridView.Rows[n].Cells["OtvDurumu"].Value = "Otv Haric"; //FATURADAN GELEN KDVLER ÖTV DURUMUYLA BIRLIKTE GELMEKTE ( KDV TUTARI OTVLI FİYATLA FATURADAKI KDV TUTARIYLA UYUSUYOR. )
                    resultDataGridView.Rows[n].Cells["OtvToplam"].Value = otvTutar;
                    resultDataGridView.Rows[n].Cells["OtvAdi"].Value = otvToplamTutar;
                    resultDataGridView.Rows[n].Cells["OtvKodu"].Value = otvKodu;
                    resultDataGridView.Rows[n].Cells["KdvToplam"].Value = KdvToplam;

                    resultDataGridView.Rows[n].Cells["Oiv"].Value = oivOran;
                    resultDataGridView.Rows[n].Cells["OivDurumu"].Value = "Oiv Haric";
                    resultDataGridView.Rows[n].Cells["OivToplam"].Value = oivTutar;
                    resultDataGridView.Rows[n].Cells["OivAdi"].Value = oivToplamTutar;
                    resultDataGridView.Rows[n].Cells["OivKodu"].Value = oivKodu;
                    #region Lot Bilgileri
                    // Lot handling runs only when the line has a lot number. The form's
                    // stokLotListesi is created on first use and then gets one entry per lot line.
                    if (!String.IsNullOrEmpty(PartiKodu))
                    {
                        if (yeniformadi.stokLotListesi == null)
                        {
                            yeniformadi.stokLotListesi = new List<stoklot>();
                        }
                        int maxId = 0;
                        // Backslashes and single quotes are stripped from the lot number before it
                        // is placed in the query text. When a stoklot row matches, the first
                        // column of the first match is taken as the existing lot id.
                        DataTable dtLotBul = VeriServisleri.goster("select * from stoklot where LotNumarasi = '" + PartiKodu.Replace("\\", "").Replace("'", "") + "'").Tables[0];
                        if (dtLotBul.Rows.Count > 0)
                        {
                            // A lot that already exists keeps its stored, positive id. The list
                            // entry added below then refers to that row.
                            maxId = EnumCeviri.ToInt(dtLotBul.Rows[0][0]);
                            resultDataGridView.Rows[n].Cells["lot_id"].Value = maxId;
                        }
                        else
                        {
                            // Next(999) returns 0 to 998, so a lot not found in stoklot gets an id
                            // from -1 to -999. With the seed fixed at 5, the draws repeat from
                            // call to call, and an id already in stokLotListesi is drawn again.
                            Random rastgele = new Random(5);
                            do
                            {
                                maxId = rastgele.Next(999) + 1;
                                maxId = maxId * -1;
                            } while (yeniformadi.stokLotListesi.Any(x => x.id == maxId));
                            resultDataGridView.Rows[n].Cells["lot_id"].Value = maxId;
                        }
                        // Links the lot to the matched stock id, or to 0 when no product was
                        // found. It also records the first ItemInstance's fields, the user's
                        // branch name and the current time.
                        yeniformadi.stokLotListesi.Add(new stoklot
                        {
                            id = maxId,
                            stok_id = EnumCeviri.ToInt(urunId),
                            aciklama = "Efaturadan gelen lot",
                            LotNumarasi = PartiKodu,
                            SonKullanmaTarihi = SonKullanmaTarihi,
                            UretimTarihi = UretimTarihi,
                            UretimZamani = UretimZamani,
                            IzNumarasi = IzNumarasi,
                            KayitNumarasi = KayitNumarasi,
                            SeriNumarasi = SeriNumarasi,
                            subeAdi = VeriServisleri.kullanici_subeAdi,
                            tarih = DateTime.Now,
                        });
                    }
                    #endregion

                    // The second and third discount levels are never present on e-invoice lines
                    // here, so they are set to 0. The serial number cell is left empty.
                    resultDataGridView.Rows[n].Cells["iskonto_oran2"].Value = 0;
                    resultDataGridView.Rows[n].Cells["iskonto_tutar2"].Value = 0;
                    resultDataGridView.Rows[n].Cells["iskonto_oran3"].Value = 0;
                    resultDataGridView.Rows[n].Cells["iskonto_tutar3"].Value = 0;
                    resultDataGridView.Rows[n].Cells["AliciUrunKodu"].Value = aliciUrunKodu;
                    resultDataGridView.Rows[n].Cells["SaticiUrunKodu"].Value = saticiUrunKodu;
                    resultDataGridView.Rows[n].Cells["SeriNo"].Value = "";
                }
                //Toplamların eşitlenip eşitlenmediği kontrol ediliyor.
                var KDVToplami = EnumCeviri.NullsamTuret<TaxTotalType>(EnumCeviri.NullsamTuret<InvoiceType>(invoice).TaxTotal)
                    .Sum(x => EnumCeviri.NullsamTuret<TaxSubtotalType>(x.TaxSubtotal)
                        .Where(y => EnumCeviri.NullsamTuret<TaxTypeCodeType>(EnumCeviri.NullsamTuret<TaxSchemeType>(EnumCeviri.NullsamTuret<TaxCategoryType>(y.TaxCategory).TaxScheme).TaxTypeCode).Value == "0015")
                        .Sum(y => Math.Round(EnumCeviri.NullsamTuret<TaxAmountType>(EnumCeviri.NullsamTuret<TaxSubtotalType>(y).TaxAmount).Value, 2)));
                // Rebuilds the "0015" tax from every line that has a TaxTotal, as taxable amount
                // times percent over 100, and rounds the sum to two places. Example: lines of 100
                // at 18% and 250 at 8% give 18 + 20 = 38.00.
                var ToptanToplam = Math.Round(invoice.InvoiceLine.Where(x => x.TaxTotal != null).Sum(z =>
                    EnumCeviri.NullsamTuret<TaxableAmountType>(EnumCeviri.NullsamTuret<TaxSubtotalType>(z.TaxTotal.TaxSubtotal
                        .Where(x => EnumCeviri.NullsamTuret<TaxTypeCodeType>(EnumCeviri.NullsamTuret<TaxSchemeType>(EnumCeviri.NullsamTuret<TaxCategoryType>(x.TaxCategory).TaxScheme).TaxTypeCode).Value == "0015")
                        .FirstOrDefault()).TaxableAmount).Value
                    * (EnumCeviri.NullsamTuret<PercentType1>(EnumCeviri.NullsamTuret<TaxSubtotalType>(EnumCeviri.NullsamTuret<TaxSubtotalType>(EnumCeviri.NullsamTuret<TaxTotalType>(z.TaxTotal).TaxSubtotal)
                        .Where(x => EnumCeviri.NullsamTuret<TaxTypeCodeType>(EnumCeviri.NullsamTuret<TaxSchemeType>(EnumCeviri.NullsamTuret<TaxCategoryType>(x.TaxCategory).TaxScheme).TaxTypeCode).Value == "0015")
                        .FirstOrDefault()).Percent).Value / 100)), 2);
                // Adds up the "0015" tax amounts stated on each line that has a TaxTotal, and
                // rounds only the final sum to two places.
                var KDVhesaplama = Math.Round(invoice.InvoiceLine.Where(x => x.TaxTotal != null).Sum(z =>
                    EnumCeviri.NullsamTuret<TaxAmountType>(EnumCeviri.NullsamTuret<TaxSubtotalType>(EnumCeviri.NullsamTuret<TaxSubtotalType>(EnumCeviri.NullsamTuret<TaxTotalType>(z.TaxTotal).TaxSubtotal)
                        .Where(x => EnumCeviri.NullsamTuret<TaxTypeCodeType>(EnumCeviri.NullsamTuret<TaxSchemeType>(EnumCeviri.NullsamTuret<TaxCategoryType>(x.TaxCategory).TaxScheme).TaxTypeCode).Value == "0015")
                        .FirstOrDefault()).TaxAmount).Value), 2);
                // The correction button is disabled only when the invoice-level total differs from
                // both rebuilt totals. For example, an invoice total of 38.00 with a rebuilt total
                // of 38.00 and a stated sum of 37.99 keeps the button enabled.
                if (KDVToplami != ToptanToplam && KDVToplami != KDVhesaplama)
                {
                    yeniformadi.btnUrunDuzelt.Enabled = false;
                }
            }
            else
            {
                // The grid is found by name in the open SatisYapfrm's Controls collection. That
                // form must be open and must hold dgvSatisUrun as a direct child control.
                DataGridView dgv = (DataGridView)Application.OpenForms["SatisYapfrm"].Controls["dgvSatisUrun"];

                // Copies the stored invoice rows from DSFatIsl.Tables[0]. The grid row index
                // returned by Rows.Add() is used as the row index into the DataTable.
                for (int i = 0; i < DSFatIsl.Tables[0].Rows.Count; i++)
                {
                    i = dgv.Rows.Add();


                    dgv.Rows[i].Cells[0].Value = DSFatIsl.Tables[0].Rows[i]["AD"].ToString();
                    dgv.Rows[i].Cells[1].Value = DSFatIsl.Tables[0].Rows[i]["MIKTAR"].ToString();
                    // Amount columns are converted to decimal and shown with format "N", so the
                    // grid holds culture-formatted text such as thousand separators with two
                    // decimals.
                    dgv.Rows[i].Cells[2].Value = Convert.ToDecimal(DSFatIsl.Tables[0].Rows[i]["BRFIYAT"]).ToString("N");
                    dgv.Rows[i].Cells[3].Value = DSFatIsl.Tables[0].Rows[i]["kdv_oran"].ToString();
                    dgv.Rows[i].Cells[4].Value = Convert.ToDecimal(DSFatIsl.Tables[0].Rows[i]["TOPFIYAT"]).ToString("N");
                    dgv.Rows[i].Cells[5].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_oran"].ToString();
                    dgv.Rows[i].Cells[6].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_tutar"].ToString();
                    dgv.Rows[i].Cells[7].Value = Convert.ToDecimal(DSFatIsl.Tables[0].Rows[i]["gtopfiyat"]).ToString("N");
                    dgv.Rows[i].Cells[8].Value = DSFatIsl.Tables[0].Rows[i]["BARKOD"].ToString();
                    // A DBNull value turns into an empty string through ToString, so this check
                    // catches both null and empty database values. The default is written back
                    // into the DataTable row before it is copied to the grid, so DSFatIsl itself
                    // is changed. Every similar block below follows the same pattern, with "0", an
                    // empty string or a status text as the default.
                    if (DSFatIsl.Tables[0].Rows[i]["kdv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["kdv_dahil"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["kdv_dahil"] = "Kdv Haric";
                    }
                    dgv.Rows[i].Cells[9].Value = DSFatIsl.Tables[0].Rows[i]["kdv_dahil"].ToString();
                    dgv.Rows[i].Cells[10].Value = DSFatIsl.Tables[0].Rows[i]["maliyet"].ToString();
                    dgv.Rows[i].Cells[11].Value = DSFatIsl.Tables[0].Rows[i]["URUN_KODU"].ToString();
                    dgv.Rows[i].Cells[12].Value = DSFatIsl.Tables[0].Rows[i]["STOK_ID"].ToString();
                    dgv.Rows[i].Cells[13].Value = DSFatIsl.Tables[0].Rows[i]["birim"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["otv_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_oran"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_oran"] = "0";
                    }
                    dgv.Rows[i].Cells["Otv"].Value = DSFatIsl.Tables[0].Rows[i]["otv_oran"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["otv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_dahil"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_dahil"] = "Ötv Haric";
                    }
                    dgv.Rows[i].Cells["OtvDurumu"].Value = DSFatIsl.Tables[0].Rows[i]["otv_dahil"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["otv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_tutar"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_tutar"] = "0";
                    }
                    dgv.Rows[i].Cells["OtvToplam"].Value = DSFatIsl.Tables[0].Rows[i]["otv_tutar"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["kdv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["kdv_tutar"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["kdv_tutar"] = "0";
                    }
                    // The VAT amount is first defaulted to "0" in the DataTable, then converted
                    // through EnumCeviri.ToDecimal and shown with format "N".
                    dgv.Rows[i].Cells["KdvToplam"].Value = EnumCeviri.ToDecimal(DSFatIsl.Tables[0].Rows[i]["kdv_tutar"]).ToString("N");
                    if (DSFatIsl.Tables[0].Rows[i]["otv_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_kodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_kodu"] = "0";
                    }
                    dgv.Rows[i].Cells["OtvKodu"].Value = DSFatIsl.Tables[0].Rows[i]["otv_kodu"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["otv_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["otv_adi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["otv_adi"] = "0";
                    }
                    dgv.Rows[i].Cells["OtvAdi"].Value = DSFatIsl.Tables[0].Rows[i]["otv_adi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["oiv_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_oran"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_oran"] = "0";
                    }
                    dgv.Rows[i].Cells["Oiv"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_oran"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["oiv_dahil"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_dahil"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_dahil"] = "Öiv Haric";
                    }
                    dgv.Rows[i].Cells["OivDurumu"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_dahil"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["oiv_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_tutar"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_tutar"] = "0";
                    }
                    dgv.Rows[i].Cells["OivToplam"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_tutar"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["oiv_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_kodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_kodu"] = "0";
                    }
                    dgv.Rows[i].Cells["OivKodu"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_kodu"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["oiv_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["oiv_adi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["oiv_adi"] = "0";
                    }
                    dgv.Rows[i].Cells["OivAdi"].Value = DSFatIsl.Tables[0].Rows[i]["oiv_adi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["tevkifat_oran"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["tevkifat_oran"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["tevkifat_oran"] = "0";
                    }
                    dgv.Rows[i].Cells["TevkifatOrani"].Value = DSFatIsl.Tables[0].Rows[i]["tevkifat_oran"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["tevkifat_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["tevkifat_kodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["tevkifat_kodu"] = "0";
                    }
                    dgv.Rows[i].Cells["TevkifatKodu"].Value = DSFatIsl.Tables[0].Rows[i]["tevkifat_kodu"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["tevkifat_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["tevkifat_adi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["tevkifat_adi"] = "0";
                    }
                    dgv.Rows[i].Cells["TevkifatAdi"].Value = DSFatIsl.Tables[0].Rows[i]["tevkifat_adi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["tevkifat_tutar"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["tevkifat_tutar"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["tevkifat_tutar"] = "0";
                    }
                    dgv.Rows[i].Cells["TevkifatToplam"].Value = DSFatIsl.Tables[0].Rows[i]["tevkifat_tutar"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_adi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_adi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_adi"] = "0";
                    }
                    dgv.Rows[i].Cells["KdvMuafiyetAdi"].Value = DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_adi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_kodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_kodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_kodu"] = "0";
                    }
                    dgv.Rows[i].Cells["KdvMuafiyetKodu"].Value = DSFatIsl.Tables[0].Rows[i]["kdv_muafiyet_kodu"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["stokRafi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokRafi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokRafi"] = "0";
                    }
                    dgv.Rows[i].Cells["StokRafi"].Value = DSFatIsl.Tables[0].Rows[i]["stokRafi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["stokOzelKod1"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokOzelKod1"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokOzelKod1"] = "";
                    }
                    dgv.Rows[i].Cells["stokOzelKod1"].Value = DSFatIsl.Tables[0].Rows[i]["stokOzelKod1"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["stokOzelKod2"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokOzelKod2"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokOzelKod2"] = "";
                    }
                    dgv.Rows[i].Cells["stokOzelKod2"].Value = DSFatIsl.Tables[0].Rows[i]["stokOzelKod2"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["stokOzelKod3"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokOzelKod3"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokOzelKod3"] = "";
                    }
                    dgv.Rows[i].Cells["stokOzelKod3"].Value = DSFatIsl.Tables[0].Rows[i]["stokOzelKod3"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["stokOzelKod4"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["stokOzelKod4"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["stokOzelKod4"] = "";
                    }
                    dgv.Rows[i].Cells["stokOzelKod4"].Value = DSFatIsl.Tables[0].Rows[i]["stokOzelKod4"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["lot_id"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["lot_id"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["lot_id"] = "0";
                    }
                    dgv.Rows[i].Cells["lot_id"].Value = DSFatIsl.Tables[0].Rows[i]["lot_id"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["resimYolu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["resimYolu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["resimYolu"] = "";
                    }
                    dgv.Rows[i].Cells["resimYolu"].Value = DSFatIsl.Tables[0].Rows[i]["resimYolu"].ToString();
                    // Stores the unit purchase cost as cost divided by quantity, for example 50 /
                    // 5 = 10. Each row overwrites it, so the last row's value remains. With double
                    // division, a quantity of 0 gives infinity, or NaN when the cost is also 0,
                    // rather than an exception.
                    VeriServisleri.satisYapUrun_AlisFiyati = Convert.ToDouble(DSFatIsl.Tables[0].Rows[i]["maliyet"].ToString()) / Convert.ToDouble(DSFatIsl.Tables[0].Rows[i]["MIKTAR"].ToString());
                    // Sets the sales depot combo box to the depot name looked up from this row's
                    // depo_id. Like the cost above, each row overwrites it, so the last row
                    // decides what is shown.
                    Application.OpenForms["SatisYapfrm"].Controls["groupBox1"].Controls["cbSatisDepo"].Text = VeriServisleri.IstenilenBilgiVer("stok_depo", "id", "depo", DSFatIsl.Tables[0].Rows[i]["depo_id"].ToString());
                    if (DSFatIsl.Tables[0].Rows[i]["TeslimSartiAdi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["TeslimSartiAdi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["TeslimSartiAdi"] = "0";
                    }
                    dgv.Rows[i].Cells["TeslimSartiAdi"].Value = DSFatIsl.Tables[0].Rows[i]["TeslimSartiAdi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["TeslimSartiKodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["TeslimSartiKodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["TeslimSartiKodu"] = "0";
                    }
                    dgv.Rows[i].Cells["TeslimSartiKodu"].Value = DSFatIsl.Tables[0].Rows[i]["TeslimSartiKodu"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliAdi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliAdi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliAdi"] = "0";
                    }
                    dgv.Rows[i].Cells["GonderilmeSekliAdi"].Value = DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliAdi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliKodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliKodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliKodu"] = "0";
                    }
                    dgv.Rows[i].Cells["GonderilmeSekliKodu"].Value = DSFatIsl.Tables[0].Rows[i]["GonderilmeSekliKodu"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["GtipNo"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["GtipNo"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["GtipNo"] = "0";
                    }
                    dgv.Rows[i].Cells["GtipNo"].Value = DSFatIsl.Tables[0].Rows[i]["GtipNo"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["KapCinsiKodu"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["KapCinsiKodu"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["KapCinsiKodu"] = "0";
                    }
                    dgv.Rows[i].Cells["KapCinsiKodu"].Value = DSFatIsl.Tables[0].Rows[i]["KapCinsiKodu"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["KapCinsiAdi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["KapCinsiAdi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["KapCinsiAdi"] = "0";
                    }
                    dgv.Rows[i].Cells["KapCinsiAdi"].Value = DSFatIsl.Tables[0].Rows[i]["KapCinsiAdi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["KapNumarasi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["KapNumarasi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["KapNumarasi"] = "0";
                    }
                    dgv.Rows[i].Cells["KapNumarasi"].Value = DSFatIsl.Tables[0].Rows[i]["KapNumarasi"].ToString();
                    if (DSFatIsl.Tables[0].Rows[i]["KapAdedi"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["KapAdedi"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["KapAdedi"] = "0";
                    }
                    dgv.Rows[i].Cells["KapAdedi"].Value = DSFatIsl.Tables[0].Rows[i]["KapAdedi"].ToString();
                    // The second and third discount columns are all defaulted before any of them
                    // is copied into the grid below.
                    if (DSFatIsl.Tables[0].Rows[i]["iskonto_oran2"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["iskonto_oran2"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["iskonto_oran2"] = "0";
                    }
                    if (DSFatIsl.Tables[0].Rows[i]["iskonto_tutar2"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["iskonto_tutar2"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["iskonto_tutar2"] = "0";
                    }
                    if (DSFatIsl.Tables[0].Rows[i]["iskonto_oran3"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["iskonto_oran3"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["iskonto_oran3"] = "0";
                    }
                    if (DSFatIsl.Tables[0].Rows[i]["iskonto_tutar3"].ToString() == null || DSFatIsl.Tables[0].Rows[i]["iskonto_tutar3"].ToString() == "")
                    {
                        DSFatIsl.Tables[0].Rows[i]["iskonto_tutar3"] = "0";
                    }
                    dgv.Rows[i].Cells["iskonto_oran2"].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_oran2"].ToString();
                    dgv.Rows[i].Cells["iskonto_tutar2"].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_tutar2"].ToString();
                    dgv.Rows[i].Cells["iskonto_oran3"].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_oran3"].ToString();
                    dgv.Rows[i].Cells["iskonto_tutar3"].Value = DSFatIsl.Tables[0].Rows[i]["iskonto_tutar3"].ToString();
                    dgv.Rows[i].Cells["AliciUrunKodu"].Value = DSFatIsl.Tables[0].Rows[i]["AliciUrunKodu"].ToString();
                    dgv.Rows[i].Cells["SaticiUrunKodu"].Value = DSFatIsl.Tables[0].Rows[i]["SaticiUrunKodu"].ToString();
                    dgv.Rows[i].Cells["SeriNo"].Value = DSFatIsl.Tables[0].Rows[i]["SeriNo"].ToString();

                    ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).txtBilgiGirisleri();
                }
                // When no form was passed in, the open SatisYapfrm is looked up by name, so that
                // the button check below has a form to act on.
                if (yeniformadi == null)
                {
                    yeniformadi = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                }
                if (invoice != null && EnumCeviri.ToDecimal(DSFatura.Tables[0].Rows[0]["KDV"]) != DSFatIsl.Tables[0].Rows.Cast<DataRow>().Select(x => EnumCeviri.ToDecimal(EnumCeviri.ToDecimal(x["kdv_tutar"]).ToString("N"))).Sum())
                {
                    yeniformadi.btnUrunDuzelt.Enabled = false;
                }
            }            
        }
    }
}
