/*
 * Saves the product entered in this dialog into the sale form's product grid. A single click first
 * runs the checks for invoice type, user permission and e-invoice rules, returning early with a
 * message on the first failure. It then copies the e-invoice combo selections into SatisYapfrm's
 * static satisStok_ fields. Depending on VeriServisleri.satisYapEkleDuzenleMi, it merges into an
 * existing row, appends a new row ("ekle"), or overwrites the row at satisYapUrun_Index
 * ("duzelt"). Afterwards it clears most of those shared statics, returns DialogResult.OK and
 * closes, while two KeyPress handlers keep the VAT and unit-price boxes to digits, one comma and
 * backspace.
 */
using System;

using System.Windows.Forms;
using Ionic.Zip;
// ReSharper disable StringIndexOfIsCultureSpecific.1

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        /// <summary>
        /// Reads and writes static state shared with SatisYapfrm and VeriServisleri, so the sale
        /// form must be open and the satisStok_ fields filled before the click. Every early return
        /// leaves the dialog open without touching the grid, and any exception thrown anywhere in
        /// the body is reported through the catch block at the end.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // The sale form is found by name among the open forms and cast. If it is not open,
                // the first member access below throws and ends in the catch block.
                var satisYapform = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                // A producer receipt may carry only one product. Adding is refused once the grid
                // has any row, but "duzelt" mode passes because it replaces an existing row
                // instead of adding one.
                if (VeriServisleri.faturaTuru == "MÜSTAHSİL")
                {
                    if (satisYapform.dgvSatisUrun.Rows.Count > 0 && VeriServisleri.satisYapEkleDuzenleMi != "duzelt")
                    {
                        MessageBox.Show("Müstahsil makbuzu kesebilmek için bir(1) adet ürün ekleyebilirsiniz.","Bilgi",
                            MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // The user's permission comes from row 0 of the first permission table, compared
                // with the text "True". When stockless sales are not allowed and
                // hataOldugundaHataVer is 0, a product without a stock card (id 0 or negative) is
                // rejected.
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stoksuzUrunEkleme"].ToString() != "True" && hataOldugundaHataVer == 0)
                {
                    if (SatisYapfrm.satisStok_id <= 0)
                    {
                        MessageBox.Show("Stoksuz ürün satış yetkiniz bulunmamaktadır. Lütfen kullanıcı ayarlarınızı kontrol ediniz.", "Bilgi",
                            MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // With hataOldugundaHataVer at 1 and the matching setting on, a stockless product
                // only shows a notice and returns. The row is therefore not written on this click.
                if (SatisYapfrm.satisStok_id <= 0 && hataOldugundaHataVer == 1 && Properties.Settings.Default.stoktanDusmeyecek)
                {
                    MessageBox.Show("Stoksuz ürün olarak işlenecektir. Stoksuz istemiyorsanız ürünü satış ekranından silip tekrar ekleyiniz.");
                    return;
                }
                // The purchase price is kept as a string in the static field and parsed here with
                // the current culture. A zero or negative cost shows the notice and returns under
                // the same flag-and-setting condition.
                if (Convert.ToDouble(SatisYapfrm.satisStok_alisFiyat) <= 0 && hataOldugundaHataVer == 1 && Properties.Settings.Default.stokMaliyetSifir)
                {
                    MessageBox.Show("Stoğun maliyeti '0' olarak işlenecektir. Eğer ürünün maliyeti(alış fiyatı) varsa ürünü satış ekranından silip tekrar ekleyiniz.");
                    return;
                }
                // The e-invoice checks and field copying run only when e-invoicing is enabled, the
                // invoice type is a sales invoice, and an EFatura entry exists in the settings
                // dictionary. Otherwise, the OTV, OIV, withholding and exemption statics keep
                // whatever values they already had.
                if (Properties.Settings.Default.eFaturaAktif &&
                    VeriServisleri.faturaTuru == "SATIŞ FATURASI" && VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EFatura))
                {
                    // A VAT rate typed exactly as "0" needs an exemption reason, and combo index 0
                    // counts as none chosen. This applies only when the e-invoice box is ticked
                    // and the invoice type is not IHRACKAYITLI.
                    if (txtKdv.Text == "0" && cbKdvMuafiyetSebebi.SelectedIndex  == 0&&satisYapform.cbeFaturaTipi.SelectedItem.ToString() !=
                        "IHRACKAYITLI" &&
                        satisYapform.chbEFaturaOlarakIsle.Checked)
                    {
                        MessageBox.Show("Kdv muafiyet sebebi seçmeniz gerekmektedir.", "Kdv Muafiyet Seçilmedi",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // For the export scenario, the selected exemption code must match one of 301,
                    // 302 or 303, where Veya means any single match is enough.
                    if (((SatisYapfrm) Application.OpenForms["SatisYapfrm"]).cbeFaturaSenaryoTipi.SelectedItem.ToString() == "IHRACAT")
                    {
                        if (!EnumCeviri.Contains(((ComboboxItem) cbKdvMuafiyetSebebi.SelectedItem).Kodu.ToString(),ContainsVeVeya.Veya,
                            new []{"301","302","303"}))
                        {
                            MessageBox.Show("İhracat faturalarında kdv muafiyeti 301, 302 veya 303 olmalıdır!");
                            return;
                        }
                        // Export rows also need a delivery term, a shipping method and a GTIP
                        // number. Each combo counts as empty when its text equals the given prompt
                        // text. The check applies when either the e-invoice or the commercial
                        // e-invoice box is ticked.
                        if ((cbTeslimSarti.SelectedItem.ToString() == "Teslim Şartı Seçiniz" || cbGonderilmeSekli.SelectedItem.ToString() == "Teslim Şartı Seçiniz" || string.IsNullOrEmpty(txtGtipNo.Text)) && (((SatisYapfrm) Application.OpenForms[
                                "SatisYapfrm"]).chbEFaturaOlarakIsle.Checked || ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).chbEFaturaTicariIsle.Checked))
                        {
                            MessageBox.Show("İhracat faturalarında 'Teslim Şartı', 'Gönderilme Şekli' ve 'Gtip No' kısımları boş geçilemez!");
                            return;
                        }
                    }
                    // For the special-base invoice type, the exemption code must be one of 801 to
                    // 812.
                    if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaTipi.SelectedItem.ToString() == "OZELMATRAH")
                    {
                        if (!EnumCeviri.Contains(((ComboboxItem) cbKdvMuafiyetSebebi.SelectedItem).Kodu.ToString(), ContainsVeVeya.Veya,
                            new[] {"801","802","803","804","805","806","807","808","809","810","811","812"}))
                        {
                            MessageBox.Show("Özel matrah seçilen faturalarda kdv muafiyeti 801, 802, 803, 804, 805, 806, 807, 808, 809, 810, 811 veya 812 olmalıdır!");
                            return;
                        }
                    }
                    // For the HKS scenario, an empty tag number switches to the extra-fields tab
                    // and focuses the box before returning, so the user lands on the missing
                    // field.
                    if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaSenaryoTipi.SelectedItem.ToString() == "HKS")
                    {
                        if (string.IsNullOrEmpty(txtKunyeNo.Text))
                        {
                            tabControl1.SelectedTab = tpHalTipiEkAlanlar;
                            MessageBox.Show("Hal tipi faturalarda künye no zorunludur!");
                            txtKunyeNo.Focus();
                            return;
                        }
                    }

                    // The selected code and name of each combo are copied into the statics here,
                    // so the add and edit branches below can write them into the grid. Each combo
                    // must have a ComboboxItem selected, or the cast or ToString throws.
                    SatisYapfrm.satisStok_OtvKodu = ((ComboboxItem)cbOtvTuru.SelectedItem).Kodu.ToString();
                    SatisYapfrm.satisStok_OtvAdi = ((ComboboxItem)cbOtvTuru.SelectedItem).Adi.ToString();

                    SatisYapfrm.satisStok_OivKodu = ((ComboboxItem)cbOivTuru.SelectedItem).Kodu.ToString();
                    SatisYapfrm.satisStok_OivAdi = ((ComboboxItem)cbOivTuru.SelectedItem).Adi.ToString();

                    //Tevkifat
                    SatisYapfrm.satisStok_TevkifatOrani =
                        Convert.ToDouble(((ComboboxItem)cbTevkifatTuru.SelectedItem).Oran.ToString());
                    SatisYapfrm.satisStok_TevkifatKodu = ((ComboboxItem)cbTevkifatTuru.SelectedItem).Kodu.ToString();
                    SatisYapfrm.satisStok_TevkifatAdi = ((ComboboxItem)cbTevkifatTuru.SelectedItem).Adi.ToString();

                    //Kdvmuafiyet
                    SatisYapfrm.satisStok_KdvMuafiyetKodu = ((ComboboxItem)cbKdvMuafiyetSebebi.SelectedItem).Kodu.ToString();
                    SatisYapfrm.satisStok_KdvMuafiyetAdi = ((ComboboxItem)cbKdvMuafiyetSebebi.SelectedItem).Adi.ToString();


                    SatisYapfrm.satisStok_TeslimSartiKodu = ((ComboboxItem)cbTeslimSarti.SelectedItem).Kodu.ToString();
                    SatisYapfrm.satisStok_TeslimSartiAdi = ((ComboboxItem)cbTeslimSarti.SelectedItem).Adi.ToString();

                    SatisYapfrm.satisStok_GonderilmeSekliKodu = ((ComboboxItem)cbGonderilmeSekli.SelectedItem).Kodu.ToString();
                    SatisYapfrm.satisStok_GonderilmeSekliAdi = ((ComboboxItem)cbGonderilmeSekli.SelectedItem).Adi.ToString();

                    // The GTIP and customs tracking numbers are taken as typed, with no format
                    // check beyond the export emptiness test above.
                    SatisYapfrm.satisStok_GtipNo = txtGtipNo.Text;


                    SatisYapfrm.satisStok_KapCinsiKodu = ((ComboboxItem)cbKapCinsi.SelectedItem).Kodu.ToString();
                    SatisYapfrm.satisStok_KapCinsiAdi = ((ComboboxItem)cbKapCinsi.SelectedItem).Adi.ToString();

                    SatisYapfrm.satisStok_GumrukTakipNo = txtGumrukTakipNo.Text;
                }
                
                
                // The discount box's Leave handler runs here so that the discount values written
                // below (iskontoYuzdeP and the iskTutarP amounts) are recalculated from the
                // current inputs.
                txtIskontoYuzde_Leave(sender,e);
                
                // A product without a stock card gets a random negative id from -1 to -4999, since
                // Next(1, 5000) excludes 5000. Row matching by cell 12 and the permission checks
                // treat any id of 0 or below as stockless.
                if (SatisYapfrm.satisStok_id == 0)
                {
                    var k = new Random(); 
                    SatisYapfrm.satisStok_id = k.Next(1, 5000) * (-1);
                }
                // Only in add mode is the barcode taken from the static field. In edit mode the
                // field barkod keeps its earlier value.
                if (VeriServisleri.satisYapEkleDuzenleMi != "duzelt")
                {
                    barkod = SatisYapfrm.satisStok_barkod;
               }
                // The new grid object is discarded right away and replaced by the sale form's
                // dgvSatisUrun. That control is looked up by name among the form's direct child
                // controls.
                var nesne = new DataGridView();
                nesne =
                    (DataGridView)
                        Application.OpenForms["SatisYapfrm"].Controls["dgvSatisUrun"];
                if (VeriServisleri.satisYapEkleDuzenleMi == "ekle")
                {
                    // Merging into an existing row happens only when e-invoicing is off and the
                    // same-stock-same-row setting is on. Rows are matched by comparing cell 12
                    // (stock id) as text, and the loop does not stop at the first match.
                    if (!Properties.Settings.Default.eFaturaAktif)
                    {
                        if (Properties.Settings.Default.AyniStokAyniSatirEkle)
                            for (var p = 0; p < nesne.Rows.Count; p++)
                            {
                                if (nesne.Rows[p].Cells[12].Value.ToString() == SatisYapfrm.satisStok_id.ToString())
                                {
                                    // The average unit cost is taken before the quantity changes,
                                    // so the cost can be rescaled afterwards. For example, cost 30
                                    // for quantity 3 gives 10; adding 2 makes the quantity 5 and
                                    // the cost 50.
                                    double ortBirimFiyat = Convert.ToDouble(nesne.Rows[p].Cells["AlisFiyati"].Value) /
                                                           Convert.ToDouble(nesne.Rows[p].Cells["MIKTAR"].Value);

                                    // Cell 1 (quantity) grows by the newly entered quantity, so
                                    // every total below is recomputed from the merged quantity.
                                    nesne.Rows[p].Cells[1].Value = Convert.ToDouble(nesne.Rows[p].Cells[1].Value) +
                                                                   Convert.ToDouble(txtMiktar.Text);
                                    //toplam
                                    var cc = (Convert.ToDouble(nesne.Rows[p].Cells[2].Value)*
                                              Convert.ToDouble(nesne.Rows[p].Cells[1].Value))
                                        .ToString("N");
                                    nesne.Rows[p].Cells[4].Value =
                                        (Convert.ToDouble(cc) -
                                         Convert.ToDouble(cc)*
                                         Convert.ToDouble(nesne.Rows[p].Cells[5].Value)/100).ToString("N");
                                    //genel toplam
                                    var c =
                                        ((Convert.ToDouble(nesne.Rows[p].Cells[2].Value) +
                                          Convert.ToDouble(nesne.Rows[p].Cells[2].Value)*
                                          Convert.ToDouble(nesne.Rows[p].Cells[3].Value)/100)*
                                         Convert.ToDouble(nesne.Rows[p].Cells[1].Value)).ToString("N");
                                    nesne.Rows[p].Cells[7].Value =
                                        (Convert.ToDouble(c) -
                                         Convert.ToDouble(c)*
                                         Convert.ToDouble(nesne.Rows[p].Cells[5].Value)/100).ToString("N");

                                    nesne.Rows[p].Cells[10].Value =
                                        (ortBirimFiyat*Convert.ToDouble(nesne.Rows[p].Cells[1].Value)).ToString("N");

                                    // The discount amount is stored as a number, not as "N" text:
                                    // price × percentage/100 × quantity. For example, 10 × 0.10 ×
                                    // 5 = 5.
                                    nesne.Rows[p].Cells[6].Value =
                                        Convert.ToDouble(nesne.Rows[p].Cells[2].Value)*
                                        (Convert.ToDouble(nesne.Rows[p].Cells[5].Value)/100)*
                                        Convert.ToDouble(nesne.Rows[p].Cells[1].Value);
                                    // Setting barkodVar to "evet" keeps the new-row branch below
                                    // from running. The field i is pushed past the row count, but
                                    // the loop counter is p, so scanning continues.
                                    i = nesne.Rows.Count + 100;
                                    barkodVar = "evet";
                                }
                            }
                    }
                    // A fresh row is appended only while barkodVar is "hayır". This is the case
                    // when merging was skipped or no row matched.
                    if (barkodVar == "hayır")
                    {
                        // The value assigned first is replaced immediately, because Rows.Add
                        // returns the index of the newly created row, which all the writes below
                        // use.
                        i = 1 + nesne.Rows.Count;
                        i = nesne.Rows.Add();
                        nesne.Rows[i].Cells[0].Value = VeriServisleri.JokerKarakterSil(txtUrunAdi.Text);
                        nesne.Rows[i].Cells[1].Value = txtMiktar.Text;
                        // The unit price is worked out as total divided by quantity. Because this
                        // is double division, a quantity of 0 yields infinity or NaN instead of
                        // throwing.
                        nesne.Rows[i].Cells[2].Value = Convert.ToDouble(txtToplam.Text)/Convert.ToDouble(txtMiktar.Text);
                        nesne.Rows[i].Cells[3].Value = txtKdv.Text;
                        nesne.Rows[i].Cells[4].Value = txtToplam.Text;
                        nesne.Rows[i].Cells[5].Value = iskontoYuzdeP;
                        nesne.Rows[i].Cells[6].Value = iskTutarP1*Convert.ToDouble(txtMiktar.Text);
                        nesne.Rows[i].Cells[7].Value = txtGenelToplam.Text;
                        // The field barkod gets "0" when null, but the barcode cell itself is
                        // filled from txtBarkod.Text.
                        if (barkod == null)
                        {
                            barkod = "0";
                        }
                        nesne.Rows[i].Cells[8].Value = txtBarkod.Text;
                        nesne.Rows[i].Cells[9].Value = cbKdvDurumu.Text;
                        // When the cost box is visible, the typed unit cost is saved back into the
                        // static field and the cost cell holds cost × quantity (for example, 10 ×
                        // 3 = 30). When it is hidden, the static value is written unchanged.
                        if (txtMaliyet.Visible)
                        {
                            SatisYapfrm.satisStok_alisFiyat = txtMaliyet.Text;
                            nesne.Rows[i].Cells[10].Value =
                                Convert.ToDouble(SatisYapfrm.satisStok_alisFiyat)*Convert.ToDouble(txtMiktar.Text);
                        }
                        else
                            nesne.Rows[i].Cells[10].Value = Convert.ToDouble(SatisYapfrm.satisStok_alisFiyat);
                        // The static stock code defaults to empty text when null, while cell 11 is
                        // filled from the stock code text box.
                        if (SatisYapfrm.satisStok_kodu == null)
                        {
                            SatisYapfrm.satisStok_kodu = "";
                        }
                        nesne.Rows[i].Cells[11].Value = txtStokKodu.Text;
                        nesne.Rows[i].Cells[12].Value = SatisYapfrm.satisStok_id;
                        nesne.Rows[i].Cells[13].Value = cbBirim.Text;
                        nesne.Rows[i].Cells[14].Value = SatisYapfrm.satisStok_resimYolu;
                        // The VAT, OTV, OIV and withholding totals come from statics filled
                        // outside this method. Apart from KdvToplam, which uses plain ToString,
                        // they are written as "N"-formatted text.
                        nesne.Rows[i].Cells["KdvToplam"].Value = SatisYapfrm.satisStok_KdvToplam.ToString();
                        nesne.Rows[i].Cells["Otv"].Value = txtOtv.Text;
                        nesne.Rows[i].Cells["OtvDurumu"].Value = cbOtvDurumu.Text;
                        nesne.Rows[i].Cells["OtvToplam"].Value = SatisYapfrm.satisStok_OtvToplam.ToString("N");
                        nesne.Rows[i].Cells["OtvKodu"].Value = SatisYapfrm.satisStok_OtvKodu;
                        nesne.Rows[i].Cells["OtvAdi"].Value = SatisYapfrm.satisStok_OtvAdi;
                        nesne.Rows[i].Cells["Oiv"].Value = txtOiv.Text;
                        nesne.Rows[i].Cells["OivDurumu"].Value = cbOivDurumu.Text;
                        nesne.Rows[i].Cells["OivToplam"].Value = SatisYapfrm.satisStok_OivToplam.ToString("N");
                        nesne.Rows[i].Cells["OivKodu"].Value = SatisYapfrm.satisStok_OivKodu;
                        nesne.Rows[i].Cells["OivAdi"].Value = SatisYapfrm.satisStok_OivAdi;
                        nesne.Rows[i].Cells["TevkifatOrani"].Value = SatisYapfrm.satisStok_TevkifatOrani;
                        nesne.Rows[i].Cells["TevkifatKodu"].Value = SatisYapfrm.satisStok_TevkifatKodu;
                        nesne.Rows[i].Cells["TevkifatAdi"].Value = SatisYapfrm.satisStok_TevkifatAdi;
                        nesne.Rows[i].Cells["TevkifatToplam"].Value = SatisYapfrm.satisStok_TevkifatToplam.ToString("N");
                        nesne.Rows[i].Cells["KdvMuafiyetAdi"].Value = SatisYapfrm.satisStok_KdvMuafiyetAdi;
                        nesne.Rows[i].Cells["KdvMuafiyetKodu"].Value = SatisYapfrm.satisStok_KdvMuafiyetKodu;

                        //StokKarti ilave alanler
                        nesne.Rows[i].Cells["StokRafi"].Value = SatisYapfrm.satisStok_stokRafi;
                        nesne.Rows[i].Cells["stokOzelKod1"].Value = txtOzelKod1.Text;
                        nesne.Rows[i].Cells["stokOzelKod2"].Value = txtOzelKod2.Text;
                        nesne.Rows[i].Cells["stokOzelKod3"].Value = txtOzelKod3.Text;
                        nesne.Rows[i].Cells["stokOzelKod4"].Value = txtOzelKod4.Text;
                        nesne.Rows[i].Cells["lot_id"].Value = SatisYapfrm.satisStok_lot_id.ToString();

                        nesne.Rows[i].Cells["iskonto_oran2"].Value = txtIskontoYuzde2.Text;
                        // The second and third discount amounts are per-unit values multiplied by
                        // the entered quantity, in the same way as the first discount in cell 6.
                        nesne.Rows[i].Cells["iskonto_tutar2"].Value = iskTutarP2 * Convert.ToDouble(txtMiktar.Text);

                        nesne.Rows[i].Cells["iskonto_oran3"].Value = txtIskontoYuzde3.Text;
                        nesne.Rows[i].Cells["iskonto_tutar3"].Value = iskTutarP3 * Convert.ToDouble(txtMiktar.Text);

                        nesne.Rows[i].Cells["TeslimSartiAdi"].Value = SatisYapfrm.satisStok_TeslimSartiAdi;
                        nesne.Rows[i].Cells["TeslimSartiKodu"].Value = SatisYapfrm.satisStok_TeslimSartiKodu;

                        nesne.Rows[i].Cells["GonderilmeSekliAdi"].Value = SatisYapfrm.satisStok_GonderilmeSekliAdi;
                        nesne.Rows[i].Cells["GonderilmeSekliKodu"].Value = SatisYapfrm.satisStok_GonderilmeSekliKodu;

                        nesne.Rows[i].Cells["GtipNo"].Value = SatisYapfrm.satisStok_GtipNo;

                        nesne.Rows[i].Cells["AliciUrunKodu"].Value = txtAliciStokKodu.Text;
                        nesne.Rows[i].Cells["SaticiUrunKodu"].Value = txtSaticiStokKodu.Text;
                        nesne.Rows[i].Cells["SeriNo"].Value = SatisYapfrm.satisStok_SeriNo;

                        nesne.Rows[i].Cells["KapCinsiKodu"].Value = SatisYapfrm.satisStok_KapCinsiKodu;
                        nesne.Rows[i].Cells["KapCinsiAdi"].Value = SatisYapfrm.satisStok_KapCinsiAdi;
                        nesne.Rows[i].Cells["KapNumarasi"].Value = txtKapNumarasi.Text;
                        nesne.Rows[i].Cells["KapAdedi"].Value = txtKapAdedi.Text;

                        nesne.Rows[i].Cells["KunyeNo"].Value = txtKunyeNo.Text;
                        nesne.Rows[i].Cells["MalSahibi"].Value = txtMalSahibi.Text;
                        nesne.Rows[i].Cells["MalSahibiVknTckn"].Value = txtMalSahibiVknTckn.Text;

                        nesne.Rows[i].Cells["GumrukTakipNo"].Value = txtGumrukTakipNo.Text;


                    }
                }
                // Edit mode overwrites the row at satisYapUrun_Index, which must be a valid index
                // in the grid. Here the barcode comes from VeriServisleri, the stock code and
                // seller code come from statics, and the cost goes in unmultiplied. The totals are
                // stored as raw numbers, not as "N" text.
                if (VeriServisleri.satisYapEkleDuzenleMi == "duzelt")
                {
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[0].Value = VeriServisleri.JokerKarakterSil(txtUrunAdi.Text);
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[1].Value = txtMiktar.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[2].Value = Convert.ToDouble(txtToplam.Text) / Convert.ToDouble(txtMiktar.Text);
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[3].Value = txtKdv.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[4].Value = txtToplam.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[5].Value = iskontoYuzdeP;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[6].Value = iskTutarP1 * Convert.ToDouble(txtMiktar.Text);

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[7].Value = txtGenelToplam.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[8].Value = VeriServisleri.satisYapUrun_Barkod;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[9].Value = cbKdvDurumu.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[10].Value = Convert.ToDouble(SatisYapfrm.satisStok_alisFiyat);
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[11].Value = SatisYapfrm.satisStok_kodu;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[12].Value = SatisYapfrm.satisStok_id;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[13].Value = cbBirim.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells[14].Value = SatisYapfrm.satisStok_resimYolu;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["KdvToplam"].Value = SatisYapfrm.satisStok_KdvToplam;
                    // The static unit defaults to "Adet" when null, while the unit cell itself is
                    // filled from cbBirim.Text.
                    if (SatisYapfrm.satisStok_birim == null)
                    {
                        SatisYapfrm.satisStok_birim = "Adet"; ;
                    }
                  
                    // OTV and OIV totals are written as numbers here, whereas the add branch
                    // stores them as formatted text.
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["OtvToplam"].Value = (SatisYapfrm.satisStok_OtvToplam);
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["Otv"].Value = txtOtv.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["OtvDurumu"].Value = cbOtvDurumu.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["OtvKodu"].Value = SatisYapfrm.satisStok_OtvKodu;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["OtvAdi"].Value = SatisYapfrm.satisStok_OtvAdi;


                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["OivToplam"].Value = (SatisYapfrm.satisStok_OivToplam);
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["Oiv"].Value = txtOiv.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["OivDurumu"].Value = cbOivDurumu.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["OivKodu"].Value = SatisYapfrm.satisStok_OivKodu;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["OivAdi"].Value = SatisYapfrm.satisStok_OivAdi;

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["TevkifatOrani"].Value = SatisYapfrm.satisStok_TevkifatOrani;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["TevkifatKodu"].Value = SatisYapfrm.satisStok_TevkifatKodu;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["TevkifatAdi"].Value = SatisYapfrm.satisStok_TevkifatAdi;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["TevkifatToplam"].Value = SatisYapfrm.satisStok_TevkifatToplam;

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["KdvMuafiyetAdi"].Value = SatisYapfrm.satisStok_KdvMuafiyetAdi;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["KdvMuafiyetKodu"].Value = SatisYapfrm.satisStok_KdvMuafiyetKodu;

                    //StokKarti ilave alanlar
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["StokRafi"].Value = SatisYapfrm.satisStok_stokRafi;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["stokOzelKod1"].Value = txtOzelKod1.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["stokOzelKod2"].Value = txtOzelKod2.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["stokOzelKod3"].Value = txtOzelKod3.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["stokOzelKod4"].Value = txtOzelKod4.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["lot_id"].Value = SatisYapfrm.satisStok_lot_id.ToString();

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["TeslimSartiAdi"].Value = SatisYapfrm.satisStok_TeslimSartiAdi;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["TeslimSartiKodu"].Value = SatisYapfrm.satisStok_TeslimSartiKodu;

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["GonderilmeSekliAdi"].Value = SatisYapfrm.satisStok_GonderilmeSekliAdi;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["GonderilmeSekliKodu"].Value = SatisYapfrm.satisStok_GonderilmeSekliKodu;

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["GtipNo"].Value = SatisYapfrm.satisStok_GtipNo;

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["iskonto_oran2"].Value = txtIskontoYuzde2.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["iskonto_tutar2"].Value = iskTutarP2 * Convert.ToDouble(txtMiktar.Text);

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["iskonto_oran3"].Value = txtIskontoYuzde3.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["iskonto_tutar3"].Value = iskTutarP3 * Convert.ToDouble(txtMiktar.Text);

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["AliciUrunKodu"].Value = txtAliciStokKodu.Text;
                    // In edit mode the seller product code comes from the static field, whereas
                    // the add branch takes it from the text box.
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["SaticiUrunKodu"].Value = SatisYapfrm.satisStok_SaticiUrunKodu;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["SeriNo"].Value = SatisYapfrm.satisStok_SeriNo;

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["KapCinsiKodu"].Value = SatisYapfrm.satisStok_KapCinsiKodu;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["KapCinsiAdi"].Value = SatisYapfrm.satisStok_KapCinsiAdi;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["KapNumarasi"].Value = txtKapNumarasi.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["KapAdedi"].Value = txtKapAdedi.Text;

                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["KunyeNo"].Value = txtKunyeNo.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["MalSahibi"].Value = txtMalSahibi.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["MalSahibiVknTckn"].Value = txtMalSahibiVknTckn.Text;
                    nesne.Rows[VeriServisleri.satisYapUrun_Index].Cells["GumrukTakipNo"].Value = txtGumrukTakipNo.Text;
                }
                // The shared statics are cleared so the next product starts empty. Setting the id
                // back to 0 makes a later stockless save draw a fresh negative id. Lot id, serial
                // number, unit and package type are not reset here.
                SatisYapfrm.satisStok_barkod = null;
                SatisYapfrm.satisStok_id = 0;
                // The grid scrolls to its last row and selects that row's first cell, in both add
                // and edit mode.
                nesne.FirstDisplayedScrollingRowIndex = nesne.RowCount - 1;
                nesne[0, (nesne.RowCount - 1)].Selected = true;
                SatisYapfrm.satisStok_alisFiyat = "0";
                SatisYapfrm.satisStok_kodu = "";
                SatisYapfrm.satisStok_resimYolu = "";
                SatisYapfrm.satisStok_KdvToplam = 0;
                SatisYapfrm.satisStok_OtvToplam = 0;
                SatisYapfrm.satisStok_OtvKodu = "";
                SatisYapfrm.satisStok_OtvAdi = "";
                SatisYapfrm.satisStok_OivToplam = 0;
                SatisYapfrm.satisStok_OivKodu = "";
                SatisYapfrm.satisStok_OivAdi = "";
                SatisYapfrm.satisStok_TevkifatOrani = 0;
                SatisYapfrm.satisStok_TevkifatKodu = "";
                SatisYapfrm.satisStok_TevkifatAdi = "";
                SatisYapfrm.satisStok_TevkifatToplam = 0;
                SatisYapfrm.satisStok_KdvMuafiyetAdi = "";
                SatisYapfrm.satisStok_KdvMuafiyetKodu = "";
                SatisYapfrm.satisStok_stokRafi = "";
                SatisYapfrm.satisStok_stokOzelKod1 = "";
                SatisYapfrm.satisStok_stokOzelKod2 = "";
                SatisYapfrm.satisStok_stokOzelKod3 = "";
                SatisYapfrm.satisStok_stokOzelKod4 = "";

                SatisYapfrm.satisStok_TeslimSartiAdi = "";
                SatisYapfrm.satisStok_TeslimSartiKodu = "";
                SatisYapfrm.satisStok_GonderilmeSekliAdi = "";
                SatisYapfrm.satisStok_GonderilmeSekliKodu = "";
                SatisYapfrm.satisStok_GtipNo = "";
                SatisYapfrm.satisStok_GumrukTakipNo = "";

                // DialogResult is set before Close so the caller sees OK. The sale form's
                // txtBilgiGirisleri runs while this dialog is still open.
                DialogResult = DialogResult.OK;
                ((SatisYapfrm) Application.OpenForms["SatisYapfrm"]).txtBilgiGirisleri();
                Close();
            }
            catch (Exception hata)
            {
                // On any exception, trTR is called first, and then the message returned by HataCek
                // (given the exception and logNesnesi) is shown. Grid edits made before the
                // failure stay in place.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message);
            }
        }

        /// <summary>
        /// Allows digits, backspace (code 8) and a single comma, refusing the comma once the text
        /// already has one. char.IsNumber also accepts Unicode numerals other than 0-9, and dots
        /// and minus signs are blocked.
        /// </summary>
        private void txtKdv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtKdv.Text.Contains(","))
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if ((!char.IsNumber(e.KeyChar)) && ((char) e.KeyChar != ',') && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Uses the same key rules as the VAT box for the unit price: digits, backspace, and at
        /// most one comma at any position.
        /// </summary>
        private void txtBirimFiyati_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtBirimFiyati.Text.Contains(","))
            {
                if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if ((!char.IsNumber(e.KeyChar)) && ((char) e.KeyChar != ',') && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
        }
    }
}
