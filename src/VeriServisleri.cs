/*
 * Works out the money amounts of one invoice line held in a fat_isl object. The unit price is
 * first restored from an earlier discount. Up to three discount rates are then applied one after
 * another, and the largest rate is checked against the SatisYapfrmIskontoOranMax setting. KDV, ÖTV
 * and ÖİV are then split off according to each tax's included or excluded flag. Inputs also come
 * from static satisStok_* fields of SatisYapfrm, from satisYapEkleDuzenleMi and from the open
 * SatisYapfrm form, so these must be set and the form open before the call; results go back into
 * fatIslem and into SatisYapfrm's static tax totals.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>
        /// iskontoMu decides whether BRFIYAT is overwritten with the discounted net unit price, and
        /// oncekiIskonto is a percent already contained in BRFIYAT. If the discount limit is
        /// exceeded, the method zeroes the three rates and returns early, leaving every total from
        /// the previous call in place.
        /// </summary>
        public static void SatisYapUrunHesapla(fat_isl fatIslem, bool iskontoMu, double oncekiIskonto)
        {
            bool devamMI = true;
            double eskiFiyat, kdvOran, brutFiyat, miktar, iskOranYuz, iskOranYuz2, iskOranYuz3, iskOranTutar, iskOranTutar2, topFiyat, gToplamFiyat, kdvTutar=0, kdvSiz,kdvDahil,kdvIcTutar,otvIcTutar,iskToplam2=0,iskToplam3=0;
            double iskOncekiYuz, sonIskYuz;
            bool faturaKDVsiz = false;
            kdvOran = EnumCeviri.ToDouble(fatIslem.kdv_oran);
            brutFiyat = fatIslem.BRFIYAT;
            miktar = EnumCeviri.ToDouble(fatIslem.MIKTAR);
            iskOranYuz = fatIslem.iskonto_oran;
            iskOranYuz2 = fatIslem.iskonto_oran2;
            iskOranYuz3 = fatIslem.iskonto_oran3;
            iskOranTutar = fatIslem.iskonto_tutar;
            iskOranTutar2 = fatIslem.iskonto_tutar;
            topFiyat = fatIslem.TOPFIYAT;
            gToplamFiyat = fatIslem.gtopfiyat;


            iskOncekiYuz = Convert.ToDouble(oncekiIskonto);
            // Undoes the earlier discount: a stored price of 90 with oncekiIskonto 10 gives 100 /
            // 90 * 90 = 100, while 0 leaves the price unchanged.
            brutFiyat = (100 / (100 - Convert.ToDouble(iskOncekiYuz))) * brutFiyat;

            double otvTutar=0, oivTutar=0, brfyt =0, otvOran =0  , kdvOranl = 0, oivOran=0, brfyt2 = Convert.ToDouble(Convert.ToDouble(brutFiyat).ToString("N"));
            // This is the stock's purchase unit price. In add mode its included taxes are stripped
            // later, and it is then multiplied by the quantity into satisStok_alisFiyat.
            eskiFiyat = Convert.ToDouble(SatisYapfrm.satisStok_alisBirimFiyat);
            otvOran = fatIslem.otv_oran;
            kdvOranl = EnumCeviri.ToDouble(fatIslem.kdv_oran);
            oivOran = EnumCeviri.ToDouble(fatIslem.oiv_oran);

            SatisYapfrm fatformm;
            // The form is looked up by name; its fatura_turu and the purchase price checkbox are
            // read further down.
            fatformm = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];

            if ((fatformm.fatura_turu=="ALIŞ FATURASI" || fatformm.fatura_turu == "MÜSTAHSİL")&& SatisYapfrm.satisStok_id!=0)
            {
                brfyt2 = Convert.ToDouble(Convert.ToDouble(SatisYapfrm.satisStok_alisBirimFiyat).ToString("N"));
                if (satisYapEkleDuzenleMi == "duzelt")
                {
                    brfyt2 = Convert.ToDouble(Convert.ToDouble(fatIslem.BRFIYAT).ToString("N"));
                }
            }
            else
            {
                brfyt2 = Convert.ToDouble(Convert.ToDouble(fatIslem.BRFIYAT).ToString("N"));
            }

            // Both values start from the restored price: brfyt2Kdv ends as the price with included
            // taxes removed, and brfyt2Otv as the price with excluded taxes added. With KDV at 18
            // percent, an included price of 118 gives brfyt2Kdv 100, and an excluded price of 100
            // gives brfyt2Otv 118.
            double brfyt2Kdv=brutFiyat,brfyt2Otv = brutFiyat;
            // Only the exact text "Kdv Dahil" counts as included here; any other value is treated
            // as excluded.
            if (fatIslem.kdv_dahil == "Kdv Dahil")
            {
                kdvIcTutar = Convert.ToDouble(brfyt2Kdv - (brfyt2Kdv / (1+(kdvOranl/100))));
                brfyt2Kdv = Convert.ToDouble(brfyt2Kdv - kdvIcTutar);
            }
            else
            {
                kdvSiz = brfyt2Otv * (kdvOranl / 100);
                brfyt2Otv = brfyt2Otv + kdvSiz;
            }

            // Only the exact text "Ötv Dahil" counts as included; anything else adds ÖTV onto
            // brfyt2Otv.
            if (fatIslem.otv_dahil == "Ötv Dahil")
            {
                otvIcTutar = Convert.ToDouble(brfyt2Kdv - (brfyt2Kdv / (1+(otvOran/100))));
                brfyt2Kdv = Convert.ToDouble(brfyt2Kdv - otvIcTutar);
            }
            else
            {
                kdvDahil = brfyt2Otv * (otvOran / 100);
                brfyt2Otv = brfyt2Otv + kdvDahil;
            }

            // The type is fixed at index 3, so the first rate and each later rate are taken as
            // plain percentages.
            dynamic iskontoTuru = new { SelectedIndex = 3 };

            if (iskontoTuru.SelectedIndex == 0)
            {
                //Miktar ile kdvli brüt fiyatların çarptırılması
                if (brfyt2Kdv * miktar > 0)
                {
                    // Converts a discount amount for the whole line into a percent of the
                    // tax-excluded line total: 10 off 2 units at 100 gives 5.
                    iskOranYuz = Convert.ToDouble((fatIslem.iskonto_oran * 100) / (brfyt2Kdv * miktar));
                    iskOranTutar = brfyt2Kdv * iskOranYuz / 100;
                }

                //Miktar ile kdvli brüt fiyatların çarptırılması
            }
            else
            {
                if (iskontoTuru.SelectedIndex == 1)
                {
                    if (brfyt2Otv * miktar > 0)
                    {
                        iskOranYuz = Convert.ToDouble((fatIslem.iskonto_oran * 100) / (brfyt2Otv * miktar));
                        iskOranTutar = brfyt2Otv * iskOranYuz / 100;
                    }
                }
                else
                {
                    if (iskontoTuru.SelectedIndex == 2)
                    {
                        iskOranYuz = fatIslem.iskonto_oran;
                        iskOranTutar = brfyt2Kdv * iskOranYuz / 100;
                    }
                    else
                    {
                        if (iskontoTuru.SelectedIndex == 3)
                        {
                            iskOranYuz = fatIslem.iskonto_oran;
                            // The per-unit amount of the first discount is taken from the
                            // tax-excluded price brfyt2Kdv, while the price itself is reduced from
                            // brutFiyat below.
                            iskOranTutar = brfyt2Kdv * iskOranYuz / 100;
                        }else
                        if (iskontoTuru.SelectedIndex == 4)
                        {
                            if (brfyt2Otv * miktar > 0)
                            {
                                iskOranYuz = (fatIslem.iskonto_oran * 100) / brutFiyat;
                                iskOranTutar = brutFiyat * iskOranYuz / 100;
                            }
                        }
                    }
                }
            }


            // A price of 100 with a 10 percent first rate becomes 90.
            double sonuc = brutFiyat - ((brutFiyat * iskOranYuz) / 100);
            brutFiyat = sonuc;
            // The highest of the three rates is what the discount cap below is checked against.
            double enBuyukIskOranYuz = iskOranYuz;

            // A second rate of zero still passes this test and removes nothing, while a negative
            // rate skips the step. Each rate applies to the price already reduced by the ones
            // before it: 90 with 5 percent loses 4.5 and becomes 85.5.
            if (fatIslem.iskonto_oran2 >= 0)
            {
                if (iskontoTuru.SelectedIndex == 0)
                {
                    //Miktar ile kdvli brüt fiyatların çarptırılması
                    if (brfyt2Kdv * miktar > 0)
                    {
                        iskOranYuz = Convert.ToDouble((fatIslem.iskonto_oran2 * 100) / (brfyt2Kdv * miktar));
                    }
                    //Miktar ile kdvli brüt fiyatların çarptırılması
                }
                else
                {
                    if (iskontoTuru.SelectedIndex == 1)
                    {
                        if (brfyt2Otv * miktar > 0)
                        {
                            iskOranYuz = Convert.ToDouble((fatIslem.iskonto_oran2 * 100) / (brfyt2Otv * miktar));
                        }
                    }
                    else if (iskontoTuru.SelectedIndex == 2 || iskontoTuru.SelectedIndex == 3)
                    {
                        iskOranYuz = fatIslem.iskonto_oran2;
                    }
                }
                // iskToplam2 is a per-unit amount, like the first discount amount.
                iskToplam2 = brutFiyat * iskOranYuz / 100;
                brutFiyat = brutFiyat - iskToplam2;
                enBuyukIskOranYuz = Math.Max(enBuyukIskOranYuz, iskOranYuz);
            }
            if (fatIslem.iskonto_oran3 >= 0)
            {
                if (iskontoTuru.SelectedIndex == 0)
                {
                    //Miktar ile kdvli brüt fiyatların çarptırılması
                    if (brfyt2Kdv * miktar > 0)
                    {
                        iskOranYuz = Convert.ToDouble((fatIslem.iskonto_oran3 * 100) / (brfyt2Kdv * miktar));
                    }
                    //Miktar ile kdvli brüt fiyatların çarptırılması
                }
                else
                {
                    if (iskontoTuru.SelectedIndex == 1)
                    {
                        if (brfyt2Otv * miktar > 0)
                        {
                            iskOranYuz = Convert.ToDouble((fatIslem.iskonto_oran3 * 100) / (brfyt2Otv * miktar));
                        }
                    }
                    else if (iskontoTuru.SelectedIndex == 2 || iskontoTuru.SelectedIndex == 3)
                    {
                        iskOranYuz = fatIslem.iskonto_oran3;
                    }
                }

                iskToplam3 = brutFiyat * iskOranYuz / 100;
                brutFiyat = brutFiyat - iskToplam3;
                enBuyukIskOranYuz = Math.Max(enBuyukIskOranYuz, iskOranYuz);
            }

            KullaniciJsonAyarYenile(kullanici_kullanici);
            // A limit of zero disables the check. The setting must exist in the list, because the
            // value of FirstOrDefault is dereferenced directly. The highest of the three rates is
            // compared, so a first or second discount over the limit is refused too.
            if(Convert.ToDecimal(ProgramGenelAyarlarListe.Where(x=>x.AyarAdi == "SatisYapfrmIskontoOranMax" ).FirstOrDefault().AyarDeger) != 0)
            {
                // With a limit of 20, rates of 10 and 25 give a maximum of 25, so the line is
                // refused.
                if (enBuyukIskOranYuz > Convert.ToDouble(ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger))
                {
                    MessageBox.Show("Bu miktarda iskonto uygulama yetkiniz yoktur. Lütfen yöneticinize başvurunuz.", "İskonto Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Zeroing the rates in fatIslem means the next call starts without them.
                    // Nothing else in fatIslem or on SatisYapfrm is written before the return.
                    fatIslem.iskonto_oran = 0;
                    fatIslem.iskonto_oran2 = 0;
                    fatIslem.iskonto_oran3 = 0;
                    return;
                }
            }
          


            // Sums the three per-unit discount amounts and scales them to the line: a first amount
            // of 10, a second of 4.5, a third of 0 and 2 units give 29.
            iskOranTutar = (iskOranTutar + iskToplam2 + iskToplam3) * miktar;

            // From here brutFiyat is the discounted unit price. The four branches need exact flag
            // texts, and a pair matching none of them leaves both kdvTutar and otvTutar at zero.
            // When ÖTV is excluded, KDV is charged on the price plus ÖTV: 85.5 with ÖTV at 0 and
            // KDV at 20 gives KDV 17.1.
            if (fatIslem.kdv_dahil == "Kdv Haric" & fatIslem.otv_dahil == "Ötv Haric")
            {
                otvTutar = Convert.ToDouble(brutFiyat * otvOran / 100);
                kdvTutar = Convert.ToDouble((brutFiyat + otvTutar) * kdvOranl / 100);
            }
            else if (fatIslem.kdv_dahil == "Kdv Haric" & fatIslem.otv_dahil == "Ötv Dahil")
            {
                otvTutar = Convert.ToDouble(brutFiyat - (brutFiyat / (1+(otvOran/100))));
                brutFiyat = Convert.ToDouble(brutFiyat - otvTutar);
                kdvTutar = Convert.ToDouble((brutFiyat + otvTutar) * (kdvOranl / 100));
            }
            else if (fatIslem.kdv_dahil == "Kdv Dahil" & fatIslem.otv_dahil == "Ötv Dahil")
            {
                // With both taxes included, KDV is removed first, then ÖTV from what remains,
                // leaving the net price.
                kdvTutar = Convert.ToDouble(brutFiyat - (brutFiyat / (1 + (kdvOranl / 100))));
                brutFiyat = Convert.ToDouble(brutFiyat - kdvTutar);
                otvTutar = Convert.ToDouble(brutFiyat - (brutFiyat / (1 + (otvOran / 100))));
                brutFiyat = Convert.ToDouble(brutFiyat - otvTutar);

            }
            else if (fatIslem.kdv_dahil == "Kdv Dahil" & fatIslem.otv_dahil == "Ötv Haric")
            {
                kdvTutar = Convert.ToDouble(brutFiyat - (brutFiyat / (1 + (kdvOranl / 100))));
                brutFiyat = Convert.ToDouble(brutFiyat - kdvTutar);
                // ÖTV is added on the KDV-free price, and KDV is charged on that ÖTV too, so
                // kdvTutar grows by otvTutar times the KDV rate.
                otvTutar = Convert.ToDouble(brutFiyat *(otvOran / 100));
                kdvTutar += Convert.ToDouble(otvTutar * (kdvOranl / 100));
            }

            // Only the exact text "Öiv Haric" adds ÖİV on top. Any other value treats ÖİV as
            // included and removes it from the price after KDV and ÖTV have been taken out.
            if (fatIslem.oiv_dahil == "Öiv Haric")
            {
                oivTutar = Convert.ToDouble(brutFiyat * oivOran / 100);
            }
            else
            {
                oivTutar = Convert.ToDouble(brutFiyat - (brutFiyat / (1 + (oivOran / 100))));
                brutFiyat = Convert.ToDouble(brutFiyat - oivTutar);
            }

            // In add mode the stock's purchase price is reduced to its net value using the stock's
            // own stored flags but this line's KDV and ÖTV rates. In edit mode it is used as read.
            if (satisYapEkleDuzenleMi != "duzelt")
            {
                if (SatisYapfrm.satisStok_kdvDahil == "Kdv Dahil")
                {
                    double aa = Convert.ToDouble(eskiFiyat - (eskiFiyat / (1 + (kdvOranl / 100))));
                    eskiFiyat = Convert.ToDouble(eskiFiyat - aa);
                }
                if (SatisYapfrm.satisStok_otvDahil == "Ötv Dahil")
                {
                    double aa = Convert.ToDouble(eskiFiyat - (eskiFiyat / (1 + (otvOran / 100))));
                    eskiFiyat = Convert.ToDouble(eskiFiyat - aa);
                }
            }

            brfyt = brutFiyat;
            // These tax totals cover the whole line, while kdv_tutar written at the end stays per
            // unit.
            SatisYapfrm.satisStok_KdvToplam = Convert.ToDouble(kdvTutar * miktar);
            SatisYapfrm.satisStok_OtvToplam = Convert.ToDouble(otvTutar * miktar);
            SatisYapfrm.satisStok_OivToplam = Convert.ToDouble(oivTutar * miktar);
            // Withholding is a share of the line's KDV and is taken off the grand total. A net
            // price of 85.5, KDV of 17.1, no ÖTV or ÖİV, 2 units and a 50 percent rate give 205.2
            // minus 17.1, so 188.1.
            SatisYapfrm.satisStok_TevkifatToplam = (Convert.ToDouble(kdvTutar * miktar)) * (EnumCeviri.ToDouble(fatIslem.tevkifat_oran) / 100);
            gToplamFiyat = Convert.ToDouble((brfyt + otvTutar + kdvTutar + oivTutar) * miktar);
            gToplamFiyat -= SatisYapfrm.satisStok_TevkifatToplam;
            // This uses the default number conversion. On purchase invoices with a stock chosen
            // and the checkbox ticked, it is replaced below by the discounted net line total
            // formatted with "N".
            SatisYapfrm.satisStok_alisFiyat = (eskiFiyat * miktar).ToString();
            topFiyat = brfyt * miktar;
            if ((fatformm.fatura_turu == "ALIŞ FATURASI" || fatformm.fatura_turu == "MÜSTAHSİL") && SatisYapfrm.satisStok_id != 0)
            {
                if (fatformm.chkbAlisFiyatlariStoklaraIsle.Checked)
                    SatisYapfrm.satisStok_alisFiyat = topFiyat.ToString("N");
            }

                // Without iskontoMu, BRFIYAT keeps the price as entered, so only TOPFIYAT,
                // gtopfiyat and the amounts reflect the discounts.
                if (iskontoMu == true)
            {
                fatIslem.BRFIYAT = brfyt;
            }

            // TOPFIYAT is the net line total before taxes, and gtopfiyat is the total with taxes
            // minus withholding.
            fatIslem.iskonto_tutar = iskOranTutar;
            fatIslem.TOPFIYAT = topFiyat;
            fatIslem.gtopfiyat = gToplamFiyat;
            fatIslem.kdv_tutar = kdvTutar;

        }
    }
}
