/*
 * Adds a scanned or typed item to the quick-sale grid and keeps the totals boxes in step with it.
 * dgvUrunEkle turns the entered text into a barcode and a quantity. The quantity comes from a
 * "qty*barcode" prefix, the weight digits of a 13-digit barcode starting with 27, 28 or 29, or a
 * live scale reading. It then looks the stock up in the user's branch and works out the unit net
 * price, VAT and ÖTV from the stock's inclusive/exclusive flags. After that it either merges the
 * quantity into an existing row or fills a new one. txtBilgiGirisleri re-sums the grid columns
 * into the total and currency boxes after every change. hizliSatisAyarlariTanimla loads the
 * quick-sale settings row into form fields, among them AyniStokAyniSatirEkleHizli and
 * HizliSatisCariGrup, which dgvUrunEkle reads, so it has to run before items are added for those
 * settings to apply.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using PCPOSOKC;
using System.Threading;
using System.IO.Ports;
using System.Management;
using System.Linq;
namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// When PaketGrupGeliyorsa is set, the text is used as the barcode without parsing and the
        /// barkodMiktar field keeps its current value. The barkodmiktar parameter is copied into
        /// that field only for a plain barcode that is not weighed.
        /// </summary>
        private void dgvUrunEkle(double barkodmiktar, string barkodTemiz)
        {
            string barkod = barkodTemiz;
            if (!PaketGrupGeliyorsa)
            {
                if (barkodTemiz.Contains("*"))
                {
                    if (barkodTemiz.IndexOf("*") != 0)
                    {
                        barkodMiktar = Convert.ToDouble(barkodTemiz.Substring(0, barkodTemiz.IndexOf("*")));
                        barkod = barkodTemiz.Substring(barkodTemiz.IndexOf("*") + 1);
                    }
                    else
                    {
                        // A "*" in the first position leaves no quantity to multiply, so nothing
                        // is added.
                        MessageBox.Show("Çarpılacak miktar bulunamadı.", "Hatalı Miktar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    barkod = barkodTemiz;//13 hane değilse ve 27,28,29 ile başlıyorsa terazi aktif ise teraziye gider.
                    // Weighed-item check: the barcode has 3 to 13 characters, starts with 27, 28
                    // or 29, and the GramajPasif setting is off. Longer barcodes and other
                    // prefixes take the plain path with the passed quantity.
                    if (barkod.Length > 2 && (barkod.Substring(0, 2) == "27" || barkod.Substring(0, 2) == "28" || barkod.Substring(0, 2) == "29") && !Properties.Settings.Default.GramajPasif && !(barkod.Length > 13))
                    {
                        // A shorter weighed barcode needs a reading from the connected scale. An
                        // exact 13-digit one carries its own weight.
                        if (barkod.Length != 13)//13 Hane Değilse
                        {
                            if (Properties.Settings.Default.temTeraziAktif && temTeraziBaglanti && VeriServisleri.agirlikTem != "")
                            {
                                // The form is disabled while waiting, and DoEvents keeps messages
                                // flowing so the scale reading or the temTeraziOkuma flag can
                                // change. Each pass parses agirlikTem with Convert.ToDecimal, so
                                // non-numeric text throws here, outside the try block.
                                this.Enabled = false;//sayicilar agirlik dondurmuyorsa forms aktif olacak

                                while (Convert.ToDecimal(VeriServisleri.agirlikTem) == 0)
                                {
                                    // lets the scale's BeginInvoke (and F6) through while waiting
                                    Application.DoEvents();
                                    if (temTeraziOkuma)
                                    {
                                        break;
                                    }
                                }
                                // When temTeraziOkuma ended the wait, the form is re-enabled and
                                // no item is added.
                                if (temTeraziOkuma)
                                {
                                    this.Enabled = true;
                                    return;
                                }
                                // After a nonzero reading the form stays disabled for one more
                                // second. agirlikTem is read again after that pause and used as
                                // the quantity.
                                System.Threading.Thread.Sleep(1000);
                                this.Enabled = true;
                                barkodMiktar = Convert.ToDouble(VeriServisleri.agirlikTem);

                            }

                            else
                            {
                                // No active scale connection, or an empty reading, means a short
                                // weighed barcode cannot be priced, so the user is told and
                                // nothing is added.
                                barkod = barkodTemiz;//13 hane değilse ve 27,28,29 ile başlıyorsa terazi aktif değilse gramaj pasif değilse hata fırlatacak..
                                MessageBox.Show("Seçtiginiz ürün gramajlı bir üründür. Barkod 13 hane olmadığı için işlem yapamasınız. ", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                        }
                        else
                        {
                            // Five characters from index 7 are divided by 1000 to give the
                            // quantity, and the first seven characters become the barcode.
                            // Example: "2712345012507" gives "01250", so 1250 / 1000 = 1.25, and
                            // the barcode becomes "2712345".
                            barkodMiktar = Convert.ToDouble(barkod.Substring(7, 5)) / 1000;
                            barkod = barkod.Substring(0, 7);
                        }

                    }
                    else
                    {
                        barkodMiktar = barkodmiktar;
                        barkod = barkodTemiz;
                    }
                }
            }
            else
                barkod = barkodTemiz;
            // Holds the index of a new row only while it is being filled, so the catch block knows
            // whether there is a partial row to remove.
            int eklenenSatir = -1;
            try
            {


                // Looks the item up by barcode and the logged-in user's branch. Backslashes are
                // doubled and single quotes are doubled before the values go into the literals.
                // Only the first returned row is used.
                string sorgu = "select * from stok where BARKOD = '" + barkod.Replace("\\", "\\\\").Replace("'", "''") + "' and subeAdi = '" + Convert.ToString(VeriServisleri.kullanici_subeAdi).Replace("\\", "\\\\").Replace("'", "''") + "'";
                DataSet ds = new DataSet();
                ds = VeriServisleri.goster(sorgu, false);
                double fiyat = 0;
                // If the query returns no row, Rows[0] throws and control goes to the catch below,
                // which is how an unknown barcode is reported. Any other failure before a new row
                // is added, such as a bad number in a price column, also shows up as "not found".
                fiyat = Convert.ToDouble(ds.Tables[0].Rows[0]["s_fiyat"].ToString());

                double aFiyat = Convert.ToDouble(ds.Tables[0].Rows[0]["a_fiyat"].ToString());
                double kdv = Convert.ToDouble(ds.Tables[0].Rows[0]["kdv_oran"].ToString());
                string kd = ds.Tables[0].Rows[0]["kdv_dahil"].ToString();
                string bkod = ds.Tables[0].Rows[0]["BARKOD"].ToString();
                string stokid = ds.Tables[0].Rows[0]["id"].ToString();
                string stokkodu = ds.Tables[0].Rows[0]["kod"].ToString();
                string br = ds.Tables[0].Rows[0]["birim"].ToString();
                string resimyolu = ds.Tables[0].Rows[0]["resimYolu"].ToString();
                string rafi = ds.Tables[0].Rows[0]["stokRafi"].ToString();
                string stokOzelKod1 = ds.Tables[0].Rows[0]["stokOzelKod1"].ToString();
                string stokOzelKod2 = ds.Tables[0].Rows[0]["stokOzelKod2"].ToString();
                string stokOzelKod3 = ds.Tables[0].Rows[0]["stokOzelKod3"].ToString();
                string stokOzelKod4 = ds.Tables[0].Rows[0]["stokOzelKod4"].ToString();
                double otv;
                // An empty or "-" ÖTV rate counts as 0.
                if (ds.Tables[0].Rows[0]["otv_oran"].ToString() != "" && ds.Tables[0].Rows[0]["otv_oran"].ToString() != "-")
                {
                    otv = Convert.ToDouble(ds.Tables[0].Rows[0]["otv_oran"].ToString());
                }
                else
                {
                    otv = 0;
                }
                // A missing ÖTV flag is written back into the fetched row as "Ötv Haric", so the
                // tax branches below treat the price as ÖTV-exclusive.
                if (ds.Tables[0].Rows[0]["otv_dahil"].ToString() == "" || ds.Tables[0].Rows[0]["otv_dahil"].ToString() == "-")
                {
                    ds.Tables[0].Rows[0]["otv_dahil"] = "Ötv Haric";
                }
                string otv_dahil = ds.Tables[0].Rows[0]["otv_dahil"].ToString();
                // When merging is enabled, the first grid row with the same stok_id gets the
                // quantity through dgvBilgiGuncelle. Setting g past Count ends the loop, so ix
                // receives that out-of-range value and not the row index. A null stok_id cell
                // throws, and the catch then reports "not found".
                if (AyniStokAyniSatirEkleHizli)
                {
                    for (int g = 0; g < dgvSatisUrun.Rows.Count; g++)
                    {

                        if (dgvSatisUrun.Rows[g].Cells["stok_id"].Value.ToString() == stokid)
                        {
                            dgvBilgiGuncelle(g, barkodMiktar, true);
                            g = dgvSatisUrun.Rows.Count + 1000;
                            ix = g;
                            barkodVar = "evet";
                        }
                    }
                }
                // A new row is added only while barkodVar is "hayır". The merge above sets it to
                // "evet".
                if (barkodVar == "hayır")
                {
                    i = 1 + dgvSatisUrun.Rows.Count;
                    // Rows.Add returns the index of the new row. Storing it in eklenenSatir lets
                    // the catch remove a row that fails half-way through being filled.
                    i = dgvSatisUrun.Rows.Add();
                    eklenenSatir = i;
                    double ototv = 0;
                    double okdv = 0;
                    double odurumokdv = 0;
                    double odurumootv = 0;
                    double miktar = barkodMiktar;
                    dgvSatisUrun.Rows[i].Cells["AD"].Value = ds.Tables[0].Rows[0]["ad"].ToString();
                    //Miktar yazımı
                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                        dgvSatisUrun.Rows[i].Cells["MIKTAR"].Value = barkodMiktar.ToString("###0.000");
                    else
                        //Miktar yazımı
                        dgvSatisUrun.Rows[i].Cells["MIKTAR"].Value = barkodMiktar.ToString();
                    dgvSatisUrun.Rows[i].Cells["KDV"].Value = kdv;
                    dgvSatisUrun.Rows[i].Cells["İSK.%"].Value = "0,00";
                    dgvSatisUrun.Rows[i].Cells["İSK.TL"].Value = "0,00";




                    // Splits the stock price into unit net price (fiyat), ÖTV (ototv) and VAT
                    // (okdv). VAT is charged on net plus ÖTV in every case. Example with both
                    // exclusive, fiyat 100, otv 10, kdv 18: ototv = 10 and okdv = (100 + 10) ×
                    // 0.18 = 19.8. Any other flag text leaves both taxes at 0 and fiyat unchanged.
                    if (kd == "Kdv Haric" & otv_dahil == "Ötv Haric")
                    {
                        ototv = Convert.ToDouble(fiyat * otv / 100);
                        okdv = Convert.ToDouble((fiyat + ototv) * kdv / 100);

                    }

                    else if (kd == "Kdv Haric" & otv_dahil == "Ötv Dahil")
                    {
                        // ÖTV is backed out of the price. Example: fiyat 110, otv 10 gives ototv
                        // 10 and fiyat 100, then okdv = 110 × 0.18 = 19.8.
                        ototv = Convert.ToDouble(fiyat - (fiyat / (1 + (otv / 100))));
                        fiyat = Convert.ToDouble(fiyat - ototv);
                        okdv = Convert.ToDouble((fiyat + ototv) * (kdv / 100));

                    }
                    else if (kd == "Kdv Dahil" & otv_dahil == "Ötv Dahil")
                    {
                        // VAT is removed first, then ÖTV. Example: 129.8 / 1.18 = 110, so okdv is
                        // 19.8. Then 110 / 1.1 = 100, so ototv is 10 and fiyat is 100.
                        okdv = Convert.ToDouble(fiyat - (fiyat / (1 + (kdv / 100))));
                        fiyat = Convert.ToDouble(fiyat - okdv);
                        ototv = Convert.ToDouble(fiyat - (fiyat / (1 + (otv / 100))));
                        fiyat = Convert.ToDouble(fiyat - ototv);

                    }
                    else if (kd == "Kdv Dahil" & otv_dahil == "Ötv Haric")
                    {
                        // VAT is backed out, ÖTV is added on the net, and then VAT on that ÖTV is
                        // added. Example: fiyat 118, kdv 18 gives okdv 18 and fiyat 100. With otv
                        // 10, ototv is 10 and okdv becomes 18 + 1.8 = 19.8.
                        okdv = Convert.ToDouble(fiyat - (fiyat / (1 + (kdv / 100))));
                        fiyat = Convert.ToDouble(fiyat - okdv);
                        ototv = Convert.ToDouble(fiyat * (otv / 100));
                        okdv += Convert.ToDouble(ototv * (kdv / 100));

                    }

                    ComboBox myCMB;
                    double sonuc;
                    double gTOPLAM;
                    double toplam;
                    // The purchase price is reduced to net the same way: VAT first, then ÖTV.
                    // Example: 129.8 becomes 110, then 100.
                    if (kd == "Kdv Dahil")
                    {
                        double x = Convert.ToDouble(aFiyat - (aFiyat / (1 + (kdv / 100))));
                        aFiyat = Convert.ToDouble(aFiyat - x);
                    }
                    if (otv_dahil == "Ötv Dahil")
                    {
                        double x1 = Convert.ToDouble(aFiyat - (aFiyat / (1 + (otv / 100))));
                        aFiyat = Convert.ToDouble(aFiyat - x1);

                    }

                    myCMB = new ComboBox();
                    // Fetches the price entries for this stock id for the "SATIŞ FATURASI"
                    // document type into a new combo box. The entry count is checked next.
                    ComboBox fiyatCMB = VeriServisleri.comboboxFiyatGetir(myCMB, "", "", Convert.ToInt32(ds.Tables[0].Rows[0]["id"].ToString()), "SATIŞ FATURASI");

                    sonuc = 0;
                    // If a price list exists for this item, the price for the current customer
                    // group replaces the computed net price. The taxes already worked out from the
                    // stock price are kept. The first entry is the stock's own price (already in
                    // fiyat above), so a price list means more than one entry.
                    if (fiyatCMB.Items.Count > 1)
                    {
                        if (HizliSatisCariGrup == null)
                            HizliSatisCariGrup = "";
                        // A null customer group is turned into "" before the lookup. Element [1]
                        // of the result becomes the unit price. The taxes computed above are not
                        // recalculated.
                        string[] aciklamayiBol = VeriServisleri.FindByValueAciklamaFiyat(fiyatCMB, HizliSatisCariGrup, 0);

                        string secidigiise = aciklamayiBol[0];
                        fiyat = Convert.ToDouble(aciklamayiBol[1]);
                    }

                    // Line totals: gross = (net + ÖTV + VAT) × quantity, and TOPLAM = net ×
                    // quantity. Example: (100 + 10 + 19.8) × 2 = 259.6. The tax totals pass
                    // through static fields on SatisYapfrm before being written to the cells.
                    gTOPLAM = Convert.ToDouble((fiyat + ototv + okdv) * miktar);
                    SatisYapfrm.satisStok_KdvToplam = okdv * miktar;
                    SatisYapfrm.satisStok_OtvToplam = ototv * miktar;
                    SatisYapfrm.satisStok_alisFiyat = Convert.ToString(aFiyat * miktar);
                    toplam = Convert.ToDouble(fiyat * miktar);
                    dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value = SatisYapfrm.satisStok_alisFiyat;
                    dgvSatisUrun.Rows[i].Cells["G.TOPLAM"].Value = gTOPLAM.ToString("N");
                    dgvSatisUrun.Rows[i].Cells["BR.FIYAT"].Value = fiyat;
                    dgvSatisUrun.Rows[i].Cells["TOPLAM"].Value = toplam.ToString("N");
                    if (bkod == null)
                    {
                        bkod = "0";
                    }
                    dgvSatisUrun.Rows[i].Cells["BARKOD"].Value = bkod;
                    dgvSatisUrun.Rows[i].Cells["KdvDurumu"].Value = kd;
                    dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value = SatisYapfrm.satisStok_KdvToplam.ToString("N");
                    if (stokkodu == null)
                    {
                        stokkodu = "-";
                    }
                    dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value = stokkodu;
                    dgvSatisUrun.Rows[i].Cells["stok_id"].Value = stokid;
                    dgvSatisUrun.Rows[i].Cells["birim"].Value = br;
                    dgvSatisUrun.Rows[i].Cells["resimYolu"].Value = resimyolu;
                    dgvSatisUrun.Rows[i].Cells["Otv"].Value = otv;
                    dgvSatisUrun.Rows[i].Cells["OtvDurumu"].Value = otv_dahil;
                    dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value = SatisYapfrm.satisStok_OtvToplam.ToString("N");
                    dgvSatisUrun.Rows[i].Cells["StokRafi"].Value = rafi;

                    dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value = stokOzelKod1;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value = stokOzelKod2;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value = stokOzelKod3;
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value = stokOzelKod4;
                    dgvSatisUrun.Rows[i].Cells["lot_id"].Value = 0;
                    // Once the row is fully filled it is no longer removed on failure. Any later
                    // exception, for example while summing totals, goes down the "not found" path
                    // with the row kept.
                    eklenenSatir = -1;

                }
                // Recomputes every total, because a merge or a new row both change the sums.
                txtBilgiGirisleri();

                // Scrolls to the last row and selects its first cell. Whether the item was merged
                // or appended, the grid has at least one row at this point.
                dgvSatisUrun.FirstDisplayedScrollingRowIndex = dgvSatisUrun.RowCount - 1;
                dgvSatisUrun[0, (dgvSatisUrun.RowCount - 1)].Selected = true;


                if (dgvSatisUrun != null)//en alta ekledigi satirin sira numarasi
                {
                    // Renumbers every row 1..n in both the SIRA column and the row header.
                    foreach (DataGridViewRow item in dgvSatisUrun.Rows)//Datagridviewdaki sayaç kısmına kaçıncı bettlikse onu getiriyor
                    {
                        dgvSatisUrun.Rows[item.Index].Cells["SIRA"].Value = (item.Index + 1).ToString();//datagridviewde görünecek kısım
                        dgvSatisUrun.Rows[item.Index].HeaderCell.Value = (item.Index + 1).ToString();//datagridiviewdeki sayaç kısmı
                    }
                }
                // Shows the current row's quantity in the quantity box, but only when the quantity
                // is positive.
                if (barkodMiktar > 0)
                {
                    txtMiktar.Text = dgvSatisUrun.CurrentRow.Cells["MIKTAR"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                // A partly filled new row is removed and the real exception message is shown,
                // rather than "not found".
                if (eklenenSatir >= 0)
                {
                    dgvSatisUrun.Rows.RemoveAt(eklenenSatir);
                    MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // With the quick-add setting off, the user hears a beep and sees a warning. With
                // it on, the user can open the stock entry form modally, unless a form named
                // "StokEklefrm" is already open.
                if (!Convert.ToBoolean(VeriServisleri.AyarGetir("HizliSatisfrmBulunamayanUrunHizliEkle").AyarDeger))
                {
                    VeriServisleri.beeple();
                    MessageBox.Show("Ürün bulunamadı", "Barkod", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                VeriServisleri.beeple();
                DialogResult MesajUyari = MessageBox.Show("Ürün bulunamadı. Ürünü 'Hızlı Ürün Ekleme' modülünden eklemek ister misiniz.\nBu mesajı görmek istemiyoranız 'EK PROGRAM AYARLARI' panelinden 'Hızlı Satış Bulunamayan Ürünü Hızlı Ekle' özelliğini kapatabilirsiniz.", "Ürün Hızlı Ekle", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (MesajUyari == DialogResult.OK)
                {
                    if (Application.OpenForms["StokEklefrm"] == null)
                    {
                        StokEklefrm aT = new StokEklefrm();

                        aT.ShowDialog();
                    }
                }

                return;

            }

        }
        public void txtBilgiGirisleri()
        {

            KdvTopla = 0;
            toplamiTopla = 0;
            OtvTopla = 0;
            TevkifatTopla = 0;
            İskontoTopla = 0;
            geneltoplamiTopla = 0;
            anaToplam = 0;


            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
            {

                anaToplam += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["TOPLAM"].Value);


                OtvTopla += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value);



                KdvTopla += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value);
                if (dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value == null) dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value = 0;
                TevkifatTopla += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["TevkifatToplam"].Value);

                İskontoTopla += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["İSK.TL"].Value);
                toplamiTopla += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["TOPLAM"].Value);
                geneltoplamiTopla += Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["G.TOPLAM"].Value);
            }

            // The TL and currency boxes are updated only when lisansli is true.
            if (lisansli == true)
            {
                txtGenelToplamTL.Text = geneltoplamiTopla.ToString("N");
                lblTTutar.Text = geneltoplamiTopla.ToString("N");
                List<string> dovizler = VeriServisleri.dovizVerileriniCekKayitsiz(false);

                // A one-element list is shown as a message, and the dollar and euro boxes get the
                // TL total unchanged.
                if (dovizler.Count == 1)
                {
                    MessageBox.Show(dovizler[0]);


                    txtGenelToplamTL.Text = geneltoplamiTopla.ToString("N");
                    txtGenelToplamDolar.Text = (geneltoplamiTopla * 1).ToString("N");
                    txtGenelToplamEuro.Text = (geneltoplamiTopla * 1).ToString("N");


                    return;
                }
                else if (dovizler.Count == 2)
                {
                    // A null first rate replaces both rates with "0". Dividing a double by zero
                    // gives infinity instead of throwing. Dots are changed to commas before
                    // parsing. Lists of any other length leave the currency boxes as they were.
                    if (dovizler[0] == null)
                    {
                        dovizler.Clear();
                        dovizler.Add("0");
                        dovizler.Add("0");
                    }
                    txtGenelToplamDolar.Text = (Convert.ToDouble(geneltoplamiTopla) / (Convert.ToDouble(dovizler[0].Replace(".", ",")))).ToString("N");
                    txtGenelToplamEuro.Text = (Convert.ToDouble(geneltoplamiTopla) / (Convert.ToDouble(dovizler[1].Replace(".", ",")))).ToString("N");

                }


            }
        }

        /// <summary>
        /// Copies the quick-sale settings row into form fields. Convert.ToInt32 and
        /// Convert.ToBoolean throw on empty or non-numeric values in those columns.
        /// </summary>
        private void hizliSatisAyarlariTanimla()
        {

            depoId = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["Depo_id"].ToString());

            banka_id = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["VarsayilanBanka_id"].ToString());

            kasa_id = EnumCeviri.TryToInt(VeriServisleri.drPublicHizliAyar["VarsayilanKasa_id"].ToString());

            // Single-payment card checkout is disabled when there is no default bank and the cash
            // register integration is off.
            if (banka_id.ToString() == "0" && !Properties.Settings.Default.VrfnYazarKasaAktif)
            {
                btnTekCekimOdeme.Enabled = false;
            }

            cariId = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["VarsayilanCari_id"].ToString());
            // A default customer fills the title, contact and group fields. The group later picks
            // prices from the item price list in dgvUrunEkle. With no customer, all three are
            // cleared.
            if (cariId.ToString() != "0")
            {
                txtUnvan.Text = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "fatura_unvan", cariId.ToString());
                txtYetkili.Text = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "yetkili", cariId.ToString());
                HizliSatisCariGrup = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "grup", cariId.ToString());
            }
            else
            {
                txtUnvan.Text = "";
                txtYetkili.Text = "";
                HizliSatisCariGrup = "";
            }
            FaturaYaziciAdi = VeriServisleri.drPublicHizliAyar["FaturaYaziciAdi"].ToString();
            FaturaYaziciSayisi = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["FaturaYaziciSayisi"].ToString());//Öndeğeri 1
            FaturaCiktiAl = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["FaturaCiktiAl"].ToString());

            MakbuzYaziciAdi = VeriServisleri.drPublicHizliAyar["MakbuzYaziciAdi"].ToString();
            MakbuzYaziciSayisi = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["MakbuzYaziciSayisi"].ToString());//Öndeğeri 1
            MakbuzCiktiAl = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["MakbuzCiktiAl"].ToString());

            BilgiFisiYaziciAdi = VeriServisleri.drPublicHizliAyar["BilgiFisiYaziciAdi"].ToString();
            BilgiFisiYaziciSayisi = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["BilgiFisiYaziciSayisi"].ToString());//Öndeğeri 1
            BilgiFisiCiktiAl = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["BilgiFisiCiktiAl"].ToString());
            // The checkbox can only switch receipt printing on. When it is unchecked, the stored
            // setting stays as it is.
            if (chkBilgiFisiYazdir.Checked)
            {
                BilgiFisiCiktiAl = chkBilgiFisiYazdir.Checked;
            }
            AyniStokAyniSatirEkleHizli = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["AyniStokAyniSatirEkleHizli"].ToString());


            //butonların sekme isimlerini ayarla başı
            tabHizli1.Text = Properties.Settings.Default.TabHizli1;
            // The tab captions come from the user-scoped application settings, not from the
            // settings row.
            tabHizli2.Text = Properties.Settings.Default.TabHizli2;
            tabHizli3.Text = Properties.Settings.Default.TabHizli3;
            tabHizli4.Text = Properties.Settings.Default.TabHizli4;
            tabHizli5.Text = Properties.Settings.Default.TabHizli5;

            //butonların sekme isimlerini ayarla sonu
            KlavyeAktifMi = Convert.ToBoolean(VeriServisleri.drPublicHizliAyar["EkranKlavyesiAktifMi"]);
            // Puts focus back on the barcode box so scanning can continue straight away.
            txtBarkod.Focus();
        }

        /// <summary>
        /// The sender is cast to Button, so the cast throws if any other control raises this event.
        /// For "btn1" the local argument is replaced with a D1 key event.
        /// </summary>
        private void tusTakimiBasildi(object sender, KeyEventArgs e)
        {
            var btn = (Button)sender;

            if (btn.Name == "btn1")
            {
                KeyEventArgs ekstra = new KeyEventArgs(Keys.D1);
                e = ekstra;
            }
        }
    }
}
