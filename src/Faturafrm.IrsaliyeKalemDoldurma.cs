/*
 * Turns the lines of an e-despatch note into rows of a sales form's product grid. Each row takes
 * its name, codes, unit and lot data from the despatch line and its quantity from the accepted
 * amount in the approval/rejection record, while price, tax and discount cells are set to zero.
 * When the E-Irsaliye setting asks for it, each line is matched to a stock record and the row is
 * coloured by the result, and lot data goes into the form's lot list. The same form part also
 * holds a branch-filtered query helper, function-key shortcuts and the invoice edit handler, which
 * loads the invoice header and lines for the user's branch and passes them to
 * FaturaSatisYapDoldur.
 */
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {

        /// <summary>
        /// Despatch line i is written to grid row i, so the grid must have no rows left over before
        /// the first Rows.Add. yeniformadi must be supplied whenever despatch is non-null, because
        /// it is used without a check. A null despatch leaves the form untouched.
        /// </summary>
        public static void dgvSatisUrunDoldur(DespatchAdviceType despatch, EIrsaliyeOnayRed eIrsaliyeOnayRed,  SatisYapfrm yeniformadi = null)
        {
            if (despatch != null)
            {
                yeniformadi.datagridviewduzenle();
                DataGridView dgvAlinanFatIsl = yeniformadi.dgvSatisUrun;
                for (int i = 0; i < despatch.DespatchLine.Length; i++)
                {
                    DespatchLineType item = despatch.DespatchLine[i];
                    dgvAlinanFatIsl.Rows.Add();

                    // These defaults stay in place when the despatch line has no item instance.
                    // The dates then fall back to the current time and the lot fields to empty
                    // strings.
                    string expdate = "";
                    DateTime BestBeforeDate = DateTime.Now;
                    DateTime ProductionDate = DateTime.Now;
                    DateTime ProductionTime = DateTime.Now;
                    string ProductTraceID = "";
                    string RegistrationID = "";
                    string SerialID = "";

                    string Name = "Ürün Adı Yok";
                    // Each field is read in its own try block, so a missing element at any depth
                    // leaves only that field at its default. Apostrophes are stripped from every
                    // text value read from the note.
                    try { Name = item.Item.Name.Value.ToString().Replace("'", ""); } catch (Exception) { }
                    string Miktar = "0";
                    // The quantity is the accepted amount of the approval row whose SatirId equals
                    // the line ID. For example, line ID "2" with a KabulEdilenMiktar of 4 gives
                    // "4". If no row matches, FirstOrDefault returns null, the call throws and the
                    // quantity stays "0".
                    try {Miktar = eIrsaliyeOnayRed.Satirlar.Where(x=> x.SatirId == item.ID.Value).FirstOrDefault().KabulEdilenMiktar.ToString(); } catch (Exception) { }
                    // VAT, special consumption tax, total and both discounts are set to zero, so
                    // every imported row starts with no pricing.
                    double StokKdv = 0;
                    try {StokKdv = 0; }
                    catch (Exception) { }
                    string Otv = "0";
                    try { Otv = "0"; } catch (Exception) { }
                    double Toplam = 0;
                    try { Toplam = 0; } catch (Exception) { }
                    double IskontoN = 0;
                    try {IskontoN = 0;} catch (Exception){ }
                    double IskontoY = 0;
                    try { IskontoY = 0; } catch (Exception){ }

                    string Barkod = "Ürün Barkod Yok";
                    try { Barkod = item.Item.ManufacturersItemIdentification.ID.Value.ToString().Replace("'", ""); } catch (Exception) { }
                    string Kdvli = "Kdv Haric";
                    double Kdv = 0;
                    try { Kdv = 0; } catch (Exception) { }
                    // Kod is not reassigned below, so the product-code cell always gets this
                    // placeholder text.
                    string Kod = "Ürün Kodu Yok";
                    string SaticiKod = "Satici Ürün Kodu Yok", AliciKod = "Alici Ürün Kodu Yok";
                    try { SaticiKod = item.Item.SellersItemIdentification.ID.Value.ToString().Replace("'", ""); } catch (Exception) { }
                    try { AliciKod = item.Item.BuyersItemIdentification.ID.Value.ToString().Replace("'", ""); } catch (Exception) { }
                    string Kdv_id = "0";
                    string Birimi = "Ürün Birim Yok";
                    // The unit code of the delivered quantity is mapped through
                    // SatisYapfrm.BirimTipi with KeyGetir. If the lookup returns null, the check
                    // further down changes it to "Adet".
                    try { Birimi = EnumCeviri.KeyGetir<string, string>(SatisYapfrm.BirimTipi, item.DeliveredQuantity.unitCode.ToString().Replace("'", "")); } catch (Exception){}
                    // Only the first item instance is read. expdate holds the lot number, and a
                    // non-empty value is what creates a lot entry later.
                    try { expdate = item.Item.ItemInstance[0].LotIdentification.LotNumberID.Value; } catch (Exception) { }
                    try { BestBeforeDate = item.Item.ItemInstance[0].BestBeforeDate.Value; } catch (Exception) { }
                    try { ProductionDate = item.Item.ItemInstance[0].ManufactureDate.Value; } catch (Exception) { }
                    try { ProductionTime = item.Item.ItemInstance[0].ManufactureTime.Value; } catch (Exception) { }
                    try { ProductTraceID = item.Item.ItemInstance[0].ProductTraceID.Value; } catch (Exception) { }
                    try { RegistrationID = item.Item.ItemInstance[0].RegistrationID.Value; } catch (Exception) { }
                    try { SerialID = item.Item.ItemInstance[0].SerialID.Value; } catch (Exception) { }

                    if (Birimi == null) Birimi = "Adet";
                    string OtvHesapla = "0";
                    double OtvToplam = 0;
                    string OtvAdi = "";
                    string OtvKodu = "";
                    string oivHesapla = "0", OivAdi = "", OivKodu = "";
                    double OivToplam = 0, KdvTutari = 0;
                    double IndirimliToplamTutar;

                    // All three parts are zero here, so the discounted total written to cell 7 is
                    // 0.
                    IndirimliToplamTutar = Toplam + KdvTutari + OtvToplam;

                    int depoID = 0;
                    if (depoID == 0)
                    {
                        // Takes the lowest id in stok_depo. If the table is empty, depoID stays 0.
                        DataTable tbl = VeriServisleri.goster("SELECT id FROM stok_depo ORDER BY id LIMIT 1", false).Tables[0];
                        if (tbl.Rows.Count > 0) depoID = Convert.ToInt32(tbl.Rows[0]["id"].ToString());
                    }

                    // GelenStokKaydet from the E-Irsaliye integration settings decides whether
                    // each line is matched against the stok table and its row coloured.
                    bool KaydetVt = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EIrsaliye].GelenStokKaydet;
                    if (KaydetVt)
                    {
                        int stok_id = 0;
                        string parametre = "";
                        List<VeriServisleri.SQLParametre> SQLParametre = new List<VeriServisleri.SQLParametre>();
                        // Only the first usable key is used, in this order: barcode, product code,
                        // name, seller code, buyer code. A value counts as missing when it
                        // contains its placeholder text, and a barcode of "0" also counts as
                        // missing.
                        if (!Barkod.Contains("Ürün Barkod Yok") && Barkod != "0")
                        {
                            parametre = "BARKOD = @barkod";
                            SQLParametre.Add(new VeriServisleri.SQLParametre {ParametreAdi = "@barkod", ParametreDeger = Barkod });
                        }
                        else if (!Kod.Contains("Ürün Kodu Yok"))
                        {
                            parametre = "URUN_KODU = @urunkodu";
                            SQLParametre.Add(new VeriServisleri.SQLParametre { ParametreAdi = "@urunkodu", ParametreDeger = Kod});
                        }
                        else if (!Name.Contains("Ürün Adı Yok"))
                        {
                            parametre = "AD = @ad";
                            SQLParametre.Add(new VeriServisleri.SQLParametre { ParametreAdi = "@ad", ParametreDeger = Name});
                        }
                        else if (!SaticiKod.Contains("Satici Ürün Kodu Yok"))
                        {
                            parametre = "SaticiUrunKodu = @saticikodu";
                            SQLParametre.Add(new VeriServisleri.SQLParametre { ParametreAdi = "@saticikodu", ParametreDeger = SaticiKod});
                        }
                        else if (!AliciKod.Contains("Alici Ürün Kodu Yok"))
                        {
                            parametre = "AliciUrunKodu = @alicikodu";
                            SQLParametre.Add(new VeriServisleri.SQLParametre { ParametreAdi = "@alicikodu", ParametreDeger = AliciKod});
                        }
                        else
                        {
                            // With no usable key, the query asks for stock id 0 with no
                            // parameters.
                            parametre = "id = 0";
                        }

                        // Only the fixed column condition is concatenated into the SQL. The value
                        // itself travels as a parameter.
                        DataTable stableFatura = VeriServisleri.ParametreliGoster("Select id from stok where " + parametre, SQLParametre);
                        if (stableFatura.Rows.Count > 0)
                        {
                            // The first matching stock id goes into Kdv_id, which is written to
                            // cell 12 and used as the lot's stok_id. A matched row turns light
                            // green and an unmatched one light yellow.
                            stok_id = Convert.ToInt32(stableFatura.Rows[0]["id"].ToString());
                            Kdv_id = stok_id.ToString();
                            dgvAlinanFatIsl.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            dgvAlinanFatIsl.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                        }

                    }

                    // Cells 0 to 13 are set by position, so they depend on the column order of
                    // dgvSatisUrun. Later cells are set by column name.
                    dgvAlinanFatIsl.Rows[i].Cells[0].Value = Name;
                    dgvAlinanFatIsl.Rows[i].Cells[1].Value = Miktar;
                    dgvAlinanFatIsl.Rows[i].Cells[2].Value = StokKdv;
                    dgvAlinanFatIsl.Rows[i].Cells[3].Value = Otv;
                    dgvAlinanFatIsl.Rows[i].Cells[4].Value = Toplam;
                    dgvAlinanFatIsl.Rows[i].Cells[5].Value = IskontoN;
                    dgvAlinanFatIsl.Rows[i].Cells[6].Value = IskontoY;
                    dgvAlinanFatIsl.Rows[i].Cells[7].Value = IndirimliToplamTutar;
                    dgvAlinanFatIsl.Rows[i].Cells[8].Value = Barkod;
                    dgvAlinanFatIsl.Rows[i].Cells[9].Value = Kdvli;
                    // Cell 10 is always set to 0 for imported lines.
                    dgvAlinanFatIsl.Rows[i].Cells[10].Value = 0;
                    dgvAlinanFatIsl.Rows[i].Cells[11].Value = Kod;
                    dgvAlinanFatIsl.Rows[i].Cells[12].Value = Kdv_id;
                    dgvAlinanFatIsl.Rows[i].Cells[13].Value = Birimi;
                    dgvAlinanFatIsl.Rows[i].Cells["Otv"].Value = OtvHesapla;
                    dgvAlinanFatIsl.Rows[i].Cells["OtvDurumu"].Value = "Otv Haric";
                    dgvAlinanFatIsl.Rows[i].Cells["OtvToplam"].Value = OtvToplam;
                    dgvAlinanFatIsl.Rows[i].Cells["OtvAdi"].Value = OtvAdi;
                    dgvAlinanFatIsl.Rows[i].Cells["OtvKodu"].Value = OtvKodu;
                    dgvAlinanFatIsl.Rows[i].Cells["KdvToplam"].Value = KdvTutari;
                    dgvAlinanFatIsl.Rows[i].Cells["Oiv"].Value = oivHesapla;
                    dgvAlinanFatIsl.Rows[i].Cells["OivDurumu"].Value = "Oiv Haric";
                    dgvAlinanFatIsl.Rows[i].Cells["OivToplam"].Value = OivToplam;
                    dgvAlinanFatIsl.Rows[i].Cells["OivAdi"].Value = OivAdi;
                    dgvAlinanFatIsl.Rows[i].Cells["OivKodu"].Value = OivKodu;

                    if (!String.IsNullOrEmpty(expdate))
                    {
                        // The form's lot list is created on first use and then collects the lots
                        // of every line.
                        if (yeniformadi.stokLotListesi == null)
                        {
                            yeniformadi.stokLotListesi = new List<stoklot>();
                        }
                        int id = 0;
                        List<VeriServisleri.SQLParametre> lotParametre = new List<VeriServisleri.SQLParametre>();
                        lotParametre.Add(new VeriServisleri.SQLParametre { ParametreAdi = "@lotnumarasi", ParametreDeger = expdate });
                        // A lot number already in stoklot reuses that row's first column as the
                        // lot id.
                        DataTable tableLot = VeriServisleri.ParametreliGoster("select * from stoklot where LotNumarasi = @lotnumarasi", lotParametre);
                        if (tableLot.Rows.Count > 0)
                        {
                            id = EnumCeviri.ToInt(tableLot.Rows[0][0]);
                            dgvAlinanFatIsl.Rows[i].Cells["lot_id"].Value = id;
                        }
                        else
                        {
                            // Every lot that is not found in stoklot gets a placeholder id one
                            // below the lowest id already in the list, so unknown lots in one
                            // note never share an id.
                            // A negative value keeps the placeholder apart from stored lot ids.
                            id = Math.Min(0, yeniformadi.stokLotListesi.Select(x => (int)x.id).DefaultIfEmpty(0).Min()) - 1;
                            // With list ids 4 and -2, the expression gives Math.Min(0, -2) - 1 =
                            // -3. With an empty list it gives -1. Positive stored ids do not lower
                            // the result, because Math.Min caps it at 0.
                            dgvAlinanFatIsl.Rows[i].Cells["lot_id"].Value = id;
                        }
                        // An entry is added for found and new lots alike. stok_id comes from
                        // Kdv_id, which is 0 when no stock matched or when stock matching is off.
                        yeniformadi.stokLotListesi.Add(new stoklot()
                        {
                            id = id,
                            stok_id = EnumCeviri.ToInt(Kdv_id),
                            aciklama = "Efaturadan gelen lot",
                            LotNumarasi = expdate,
                            SonKullanmaTarihi = BestBeforeDate,
                            UretimTarihi = ProductionDate,
                            UretimZamani = ProductionTime,
                            IzNumarasi = ProductTraceID,
                            KayitNumarasi = RegistrationID,
                            SeriNumarasi = SerialID,
                            subeAdi = VeriServisleri.kullanici_subeAdi,
                            tarih = DateTime.Now
                        });
                    }

                    // The second and third discount levels start at zero, the buyer and seller
                    // codes are copied to their own columns, and the serial number is left empty.
                    dgvAlinanFatIsl.Rows[i].Cells["iskonto_oran2"].Value = 0;
                    dgvAlinanFatIsl.Rows[i].Cells["iskonto_tutar2"].Value = 0;
                    dgvAlinanFatIsl.Rows[i].Cells["iskonto_oran3"].Value = 0;
                    dgvAlinanFatIsl.Rows[i].Cells["iskonto_tutar3"].Value = 0;
                    dgvAlinanFatIsl.Rows[i].Cells["AliciUrunKodu"].Value = AliciKod;
                    dgvAlinanFatIsl.Rows[i].Cells["SaticiUrunKodu"].Value = SaticiKod;
                    dgvAlinanFatIsl.Rows[i].Cells["SeriNo"].Value = "";
                }


            }
        }

        private static DataSet SubeParametreliGoster(string sql)
        {
            List<VeriServisleri.SQLParametre> subeParametre = new List<VeriServisleri.SQLParametre>();
            subeParametre.Add(new VeriServisleri.SQLParametre { ParametreAdi = "@subeadi", ParametreDeger = VeriServisleri.kullanici_subeAdi });
            DataTable tablo = VeriServisleri.ParametreliGoster(sql, subeParametre);
            if (tablo.DataSet != null) return tablo.DataSet;
            DataSet ds = new DataSet();
            ds.Tables.Add(tablo);
            return ds;
        }

        private void Faturafrm_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 to F7 trigger the matching buttons through PerformClick, so they follow the same
            // path as a mouse click, and Escape closes the form.
            switch(e.KeyCode)
            {
                case Keys.F1:
                    btnYeniSatisFaturasi.PerformClick();
                    break;
                case Keys.F2:
                    btnYeniAlisFaturasi.PerformClick();
                    break;
                case Keys.F3:
                    btnFaturaDuzelt.PerformClick();
                    break;
                case Keys.F4:
                    btnFaturaBas.PerformClick();
                    break;
                case Keys.F5:
                    btnMakbuzBas.PerformClick();
                    break;
                case Keys.F6:
                    btnRaporAl.PerformClick();
                    break;
                case Keys.F7:
                    btnFaturaKopyala.PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;

            }
        }

        /// <summary>
        /// The invoice is edited only when several checks pass in order. The selected row must have
        /// an empty e-invoice number, it must not be a cancelled invoice, and no SatisYapfrm may
        /// already be open. The user must then confirm before the data is loaded.
        /// </summary>
        private void btnFaturaDuzelt_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty eFaturaNo marks an e-invoice, and those get the refusal message at
                // the end of this method instead.
                if (dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == null || dgvFaturalar.Rows[satirNo].Cells["eFaturaNo"].Value.ToString() == "")
                {
                    if (dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() == "İPTAL")
                    {
                        MessageBox.Show("İptal faturaları düzenlenemez.", "Fatura Düzenleme İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    bool formAcik = false;
                    // Application.OpenForms is looked up by form name, so any open SatisYapfrm
                    // blocks editing.
                    if (Application.OpenForms["SatisYapfrm"] != null)
                        formAcik = true;

                    if (!formAcik)
                    {
                        DialogResult result = MessageBox.Show(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " düzenlemek istediğinizden emin misiniz?.", dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString() + " Düzelt ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.OK)
                        {
                            // The invoice id comes from VeriServisleri.fatura_id, not from the
                            // grid row. The branch is filtered through the @subeadi parameter with
                            // LIKE.
                            string sSQLFatura = "select * from FATURA where ID = " + VeriServisleri.fatura_id.ToString()
                      + " and subeAdi like @subeadi";
                            DSFatura = SubeParametreliGoster(sSQLFatura);
                            string sSQLFatIsl = "select * from FAT_ISL where FAT_ID = " + VeriServisleri.fatura_id.ToString() +
                                 " and subeAdi like @subeadi order by ID asc";
                            // The lines are read in ascending ID order, so they reach the edit
                            // form in the order they were stored.
                            DSFatIsl = SubeParametreliGoster(sSQLFatIsl);
                            // The invoice type from the selected row, the two "hayır" flags, the
                            // "FATURA DÜZELT" mode and both DataSets are handed to
                            // FaturaSatisYapDoldur, which fills the edit form.
                            FaturaSatisYapDoldur(dgvFaturalar.Rows[satirNo].Cells["FATURA_TURU"].Value.ToString(), "hayır", "hayır", "FATURA DÜZELT", DSFatura, DSFatIsl, null, "");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kaydetmediğiniz faturanız vardır. Faturayı kaydettikten sonra düzenleme işlemini kullanabilirsiniz.", "Düzeltme işlemi kullanamazsınız.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("E-Fatura bu bölümden düzenlenemez.", "Fatura Düzeltme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // trTR runs before the error text is built. HataCek receives logNesnesi along with
                // the exception, and its result is shown to the user.
                VeriServisleri.trTR();
                MessageBox.Show("Fatura Düzelt \n\n" + EnumCeviri.HataCek(ex, logNesnesi).ToString());
            }
        }
    }
}
