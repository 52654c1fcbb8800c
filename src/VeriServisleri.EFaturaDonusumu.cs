/*
 * Converts rows from the accounting database into objects of the EFaturaApiWS service types. It
 * also loads sender, API, mail and SMS settings into static members of VeriServisleri.
 * faturaDondur takes a DataSet holding an invoice header table and a line table and copies each
 * column, one guarded field at a time, into a Fatura and its FaturaIslem array; it also adds a
 * customer balance, code rows and stock-lot details found by extra queries through goster.
 * firmaDondur maps a company row passed in by the caller into a new FirmaBilgileri, while
 * firmaBilgileriAl, apiBilgileriAl, emailBilgileriAl and smsBilgileriAl run their own queries and
 * overwrite shared static fields or lists that other code reads later. The mail and SMS loaders
 * filter by kullanici_subeAdi as it stands when they run, treating null as an empty branch name.
 */
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    partial class VeriServisleri
    {
        /// <summary>
        /// Builds one Fatura from the first row of the FATURA table and one FaturaIslem for each
        /// row of FAT_ISL, and returns null when FATURA has no rows. Each column is copied in its
        /// own try block, so a missing column or a value that does not convert affects only that
        /// property, leaving it at its default or at the fallback shown. The remaining properties
        /// still fill. Failures outside those blocks still leave the method as exceptions, such as
        /// an absent FATURA or FAT_ISL table or a setting text that is not True or False.
        /// </summary>
        public static Csharp_Elnovan_Muhasebe.EFaturaApiWS.Fatura faturaDondur(System.Data.DataSet bilgiler)
        {
            // The outer catch only rethrows with throw;, which keeps the original stack trace, so
            // callers see every exception that the per-field blocks do not absorb.
            try
            {
                // Created before the row check but returned only when FATURA has a row; otherwise
                // it is dropped and null is returned.
                Csharp_Elnovan_Muhasebe.EFaturaApiWS.Fatura FaturaAl = new Csharp_Elnovan_Muhasebe.EFaturaApiWS.Fatura();

                // Tables["FATURA"] yields null when the DataSet has no table of that name, and
                // reading Rows on it raises a NullReferenceException that the outer catch passes
                // on. Only row 0 is used, even if more header rows exist.
                if (bilgiler.Tables["FATURA"].Rows.Count > 0)
                {
                    System.Data.DataRow drFatura = bilgiler.Tables["FATURA"].Rows[0];
                    // FAT_ISL is not checked here. If the table is absent the variable is null,
                    // and the foreach over its rows later throws after all header fields have
                    // already been filled.
                    System.Data.DataTable dtFaturaIslem = bilgiler.Tables["FAT_ISL"];

                    #region Fatura Bilgileri
                    // Stays 0 unless the FaturadaCariSonBakiye setting is on, and is only turned
                    // into the CariSonBakiye text near the end of the header section.
                    double musteriBakiye = 0;
                    // The setting text is parsed with Convert.ToBoolean, which accepts only True
                    // or False in any letter case. Any other text throws a FormatException outside
                    // the per-field blocks, so the whole conversion fails.
                    if (Convert.ToBoolean(AyarGetir("FaturadaCariSonBakiye").AyarDeger))
                        musteriBakiye = EnumCeviri.TryToDouble(goster("select (ROUND(SUM(borc), 4)-ROUND(SUM(alacak), 4)) from cari_isl where cari_id = " + drFatura["CARI_ID"].ToString(), false).Tables[0].Rows[0][0]);

                    #region ANA FATURA
                    #region

                    try
                    {
                        // Numeric fields follow one pattern. Convert throws InvalidCastException
                        // on DBNull and FormatException on non-numeric text, and the catch then
                        // sets 0, so a null ID yields 0 instead of stopping the conversion.
                        FaturaAl.ID = Convert.ToInt32(drFatura["ID"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.ID = 0;
                    }


                    try
                    {
                        // CARI_ID also falls back to 0. The balance query above has already used
                        // the raw column text, so it runs with whatever CARI_ID held before this
                        // fallback applies.
                        FaturaAl.CARI_ID = Convert.ToInt32(drFatura["CARI_ID"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.CARI_ID = 0;
                    }


                    try
                    {
                        // For text fields, DBNull.ToString() returns an empty string, so null
                        // cells give "" without an exception. The empty catch is reached only when
                        // the column itself is absent from the table, and the property is then
                        // left unset.
                        FaturaAl.UNVAN = drFatura["UNVAN"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.ADRES = drFatura["ADRES"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.VD = drFatura["VD"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.VN = drFatura["VN"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        // Convert.ToDateTime throws on DBNull, so a null FAT_TARIH leaves the date
                        // at its default value instead of a fallback. Text values are parsed with
                        // the current culture.
                        FaturaAl.FAT_TARIH = Convert.ToDateTime(drFatura["FAT_TARIH"]);
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.SEVK_TARIH = Convert.ToDateTime(drFatura["SEVK_TARIH"]);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // Unlike the fields around it, VADE_TARIH is not read from the invoice row
                        // but from the VadeTarihi member, so the due date is whatever that member
                        // holds when this method runs.
                        FaturaAl.VADE_TARIH = Convert.ToDateTime(VadeTarihi);
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        // The "00:00" fallback applies only when the SAAT column is absent. A null
                        // SAAT comes through as an empty string, because DBNull.ToString() does
                        // not throw.
                        FaturaAl.SAAT = drFatura["SAAT"].ToString();
                    }
                    catch (Exception)
                    {
                        FaturaAl.SAAT = "00:00";
                    }


                    try
                    {
                        // TOPLAM, KDV and GTOPLAM are copied as stored; nothing here recomputes
                        // them or checks that they add up.
                        FaturaAl.TOPLAM = Convert.ToDecimal(drFatura["TOPLAM"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.TOPLAM = 0;
                    }


                    try
                    {
                        FaturaAl.KDV = Convert.ToDecimal(drFatura["KDV"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.KDV = 0;
                    }


                    try
                    {
                        FaturaAl.GTOPLAM = Convert.ToDecimal(drFatura["GTOPLAM"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.GTOPLAM = 0;
                    }


                    try
                    {
                        FaturaAl.YAZI = drFatura["YAZI"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.IL = drFatura["IL"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.ILCE = drFatura["ILCE"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        FaturaAl.tel = drFatura["tel"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        FaturaAl.odeme_sekli = drFatura["odeme_sekli"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.FATURA_TURU = drFatura["FATURA_TURU"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.YETKILI = drFatura["YETKILI"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.odenen = Convert.ToDecimal(drFatura["odenen"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.odenen = 0;
                    }


                    try
                    {
                        // EVRAK_NO stays text, so leading zeros and mixed characters pass through
                        // unchanged.
                        FaturaAl.EVRAK_NO = drFatura["EVRAK_NO"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.ALINAN = Convert.ToDecimal(drFatura["ALINAN"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.ALINAN = 0;
                    }


                    try
                    {
                        // MALIYET and ISKONTO are header amounts copied as stored, each falling
                        // back to 0.
                        FaturaAl.MALIYET = Convert.ToDecimal(drFatura["MALIYET"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.MALIYET = 0;
                    }


                    try
                    {
                        FaturaAl.ISKONTO = Convert.ToDecimal(drFatura["ISKONTO"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.ISKONTO = 0;
                    }


                    try
                    {
                        // fisno has no fallback, so a null or non-numeric value leaves it at its
                        // default.
                        FaturaAl.fisno = Convert.ToInt32(drFatura["fisno"]);
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.cep = drFatura["cep"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.postakodu = drFatura["postakodu"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.CARI_MAIL = drFatura["CARI_MAIL"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.sevk_adresi = drFatura["sevk_adresi"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.aciklama = drFatura["aciklama"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    #region TİCARET SİCİL NO
                    try
                    {
                        // Like VADE_TARIH, this value comes from the ticaretsicilno member rather
                        // than the invoice row, so there is no column lookup here that could fail.
                        FaturaAl.ticaretsicilno = ticaretsicilno;

                    }
                    catch (Exception)
                    {
                    }



                    #endregion


                    try
                    {
                        // "Yok" is used only when the tevkifat_oran column is absent. A null cell
                        // gives an empty string instead, so the header rate can arrive as either
                        // "Yok" or "" when no value is stored.
                        FaturaAl.tevkifat_oran = drFatura["tevkifat_oran"].ToString();
                    }
                    catch (Exception)
                    {
                        FaturaAl.tevkifat_oran = "Yok";
                    }


                    try
                    {
                        FaturaAl.tevkifat_tutar = Convert.ToDecimal(drFatura["tevkifat_tutar"]);
                    }
                    catch (Exception)
                    {
                        FaturaAl.tevkifat_tutar = 0;
                    }


                    try
                    {
                        // otv_tutar and oiv_tutar have no fallback, unlike tevkifat_tutar, so a
                        // null value leaves them at their defaults.
                        FaturaAl.otv_tutar = Convert.ToDecimal(drFatura["otv_tutar"]);
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.oiv_tutar = Convert.ToDecimal(drFatura["oiv_tutar"]);
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        // cari_kod is copied as text next to the numeric CARI_ID; the two are not
                        // checked against each other.
                        FaturaAl.cari_kod = drFatura["cari_kod"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                    #endregion

                    #region Denge Api
                    try
                    {
                        // Copied as text; a null cell gives an empty path string rather than null.
                        FaturaAl.faturaResimYolu = drFatura["faturaResimYolu"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    #endregion

                    #region Uyumsoft Api

                    try
                    {
                        // The e-invoice fields from here to kullaniciAdi are copied as text,
                        // except eFaturaMailGonderildiMi, which is parsed as a boolean.
                        FaturaAl.eFaturaNo = drFatura["eFaturaNo"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.eFaturaSenaryo = drFatura["eFaturaSenaryo"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.eFaturaTipi = drFatura["eFaturaTipi"].ToString();
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        FaturaAl.eFaturaDurum = drFatura["eFaturaDurum"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        FaturaAl.eFaturaSenaryoTipi = drFatura["eFaturaSenaryoTipi"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // Convert.ToBoolean gives true for any non-zero number and needs True or
                        // False for text. It throws on DBNull, which leaves the flag at its
                        // default.
                        FaturaAl.eFaturaMailGonderildiMi = Convert.ToBoolean(drFatura["eFaturaMailGonderildiMi"]);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        FaturaAl.kullaniciAdi = drFatura["kullaniciAdi"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    #endregion

                    #region Elnovan Ekstra Alanlar
                    try
                    {
                        // Parsed the same way as eFaturaMailGonderildiMi, so a null cell leaves
                        // the flag at its default.
                        FaturaAl.IrsaliyeFaturalandi = Convert.ToBoolean(drFatura["IrsaliyeFaturalandi"]);
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        FaturaAl.ozelAlan1 = drFatura["ozelAlan1"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        FaturaAl.ozelAlan2 = drFatura["ozelAlan2"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        FaturaAl.ULKE = drFatura["ULKE"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        FaturaAl.SiparisNo = drFatura["SiparisNo"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // SiparisTarihi and IrsaliyeTarihi use Convert.ToDateTime, so null dates
                        // are left at their defaults rather than set to a fallback.
                        FaturaAl.SiparisTarihi = Convert.ToDateTime(drFatura["SiparisTarihi"]);
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        FaturaAl.IrsaliyeNo = drFatura["IrsaliyeNo"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        FaturaAl.IrsaliyeTarihi = Convert.ToDateTime(drFatura["IrsaliyeTarihi"]);
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        FaturaAl.SeciliPKEtiketi = drFatura["SeciliPKEtiketi"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        FaturaAl.DokumanNo = drFatura["DokumanNo"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    #endregion

                    #region Yeni Eklenenn

                    try
                    {
                        // The period dates go through EnumCeviri.ToDatetime instead of
                        // Convert.ToDateTime, so that helper decides what a null or unusual value
                        // produces. The try block still keeps a thrown exception from stopping the
                        // conversion.
                        FaturaAl.PeriyotBaslangic = EnumCeviri.ToDatetime(drFatura["PeriyotBaslangic"]);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        FaturaAl.PeriyotBitis = EnumCeviri.ToDatetime(drFatura["PeriyotBitis"]);
                    }
                    catch (Exception)
                    {
                    }
                    #endregion

                    #region Stoplananlar
                    try
                    {
                        // The four withholding rates and four amounts are kept as text and are not
                        // parsed into numbers.
                        FaturaAl.stopajOran1 = drFatura["stopajOran1"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        FaturaAl.stopajOran2 = drFatura["stopajOran2"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        FaturaAl.stopajOran3 = drFatura["stopajOran3"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        FaturaAl.stopajOran4 = drFatura["stopajOran4"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // The column is spelled stopajtutar1 in lower case while the property is
                        // stopajTutar1. DataRow lookup by name tries an exact match and then a
                        // case-insensitive one, so a column spelled either way is found.
                        FaturaAl.stopajTutar1 = drFatura["stopajtutar1"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        FaturaAl.stopajTutar2 = drFatura["stopajtutar2"].ToString();
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        FaturaAl.stopajTutar3 = drFatura["stopajtutar3"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        FaturaAl.stopajTutar4 = drFatura["stopajtutar4"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                    #region Fatura Ekstrası
                    // When the setting is off, CariSonBakiye is set to an empty string, so this
                    // field is never left null by this method. The setting is read and parsed
                    // again here with the same rules as above.
                    if (Convert.ToBoolean(AyarGetir("FaturadaCariSonBakiye").AyarDeger))
                    {
                        try
                        {
                            // The double balance is converted to decimal, keeping at most 15
                            // significant digits, and then formatted with the current culture. For
                            // example, 500.25 becomes "500.25" under a culture with a dot
                            // separator and "500,25" under one with a comma. A double outside the
                            // decimal range makes Convert throw, and the text becomes empty.
                            FaturaAl.CariSonBakiye = Convert.ToDecimal(musteriBakiye).ToString();
                        }
                        catch
                        {
                            FaturaAl.CariSonBakiye = "";
                        }

                    }
                    else
                    {
                        FaturaAl.CariSonBakiye = "";
                    }

                    try
                    {
                        // fatura_kodlar is optional. If the DataSet lacks the table, Tables
                        // returns null, the resulting exception is caught and faturaKodlar keeps
                        // its default. Because ToArray runs inside the same block, a failure in
                        // any one row, such as a missing column, drops the whole array and not
                        // just that row.
                        FaturaAl.faturaKodlar = bilgiler.Tables["fatura_kodlar"].Rows.Cast<DataRow>().Select(x => new FaturaKodlar
                        {
                            id = x["id"].ToInt(),
                            fat_id = x["fat_id"].ToInt(),
                            kod = x["kod"].ToString(),
                            deger = x["deger"].ToString(),
                            tablo_adi = x["tablo_adi"].ToString(),
                            tablo_id = x["tablo_id"].ToInt()

                        }).ToArray();
                    }
                    catch { }
                    #endregion
                    #endregion

                    #region Fatura Isleme Bilgileri
                    // Items are collected in a list and turned into an array only after the loop,
                    // because faturaIslems is assigned an array.
                    List<FaturaIslem> FaturaIslemListMain = new List<FaturaIslem>();
                    // Rows is enumerated as object, hence the cast below. An empty FAT_ISL table
                    // gives an invoice with a zero-length item array, not null.
                    foreach (var dr in dtFaturaIslem.Rows)
                    {
                        Csharp_Elnovan_Muhasebe.EFaturaApiWS.FaturaIslem FaturaIslemListe = new Csharp_Elnovan_Muhasebe.EFaturaApiWS.FaturaIslem();
                        System.Data.DataRow drFatIslem = (System.Data.DataRow)dr;

                        #region
                        try
                        {
                            // The item ID and FAT_ID have no fallback; a null value leaves each at
                            // its default.
                            FaturaIslemListe.ID = Convert.ToInt32(drFatIslem["ID"]);
                        }
                        catch (Exception)
                        {
                        }


                        try
                        {
                            FaturaIslemListe.FAT_ID = Convert.ToInt32(drFatIslem["FAT_ID"]);
                        }
                        catch (Exception)
                        {
                        }


                        try
                        {
                            FaturaIslemListe.URUN_KODU = drFatIslem["URUN_KODU"].ToString();
                        }
                        catch (Exception)
                        {
                        }


                        try
                        {
                            FaturaIslemListe.BARKOD = drFatIslem["BARKOD"].ToString();
                        }
                        catch (Exception)
                        {
                        }


                        try
                        {
                            FaturaIslemListe.AD = drFatIslem["AD"].ToString();
                        }
                        catch (Exception)
                        {
                        }


                        try
                        {
                            // MIKTAR and the price and total fields fall back to 0, so a line with
                            // a bad quantity still appears, with zero amounts, instead of being
                            // left out.
                            FaturaIslemListe.MIKTAR = Convert.ToDecimal(drFatIslem["MIKTAR"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.MIKTAR = 0;
                        }


                        try
                        {
                            FaturaIslemListe.BRFIYAT = Convert.ToDecimal(drFatIslem["BRFIYAT"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.BRFIYAT = 0;
                        }


                        try
                        {
                            FaturaIslemListe.TOPFIYAT = Convert.ToDecimal(drFatIslem["TOPFIYAT"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.TOPFIYAT = 0;
                        }


                        try
                        {
                            FaturaIslemListe.gtopfiyat = Convert.ToDecimal(drFatIslem["gtopfiyat"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.gtopfiyat = 0;
                        }


                        try
                        {
                            FaturaIslemListe.kdv_tutar = Convert.ToDecimal(drFatIslem["kdv_tutar"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.kdv_tutar = 0;
                        }


                        try
                        {
                            // Rates are stored as whole numbers. When the column holds a
                            // fractional number, Convert.ToInt32 rounds half to even, so 8.5
                            // becomes 8, 9.5 becomes 10 and 17.6 becomes 18. Text such as "18.5"
                            // throws instead, and the rate falls back to 0.
                            FaturaIslemListe.kdv_oran = Convert.ToInt32(drFatIslem["kdv_oran"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.kdv_oran = 0;
                        }


                        try
                        {
                            // The three discount rate and amount pairs are copied independently;
                            // nothing here derives an amount from its rate or checks the pairs
                            // against each other.
                            FaturaIslemListe.iskonto_oran = Convert.ToDecimal(drFatIslem["iskonto_oran"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.iskonto_oran = 0;
                        }


                        try
                        {
                            FaturaIslemListe.iskonto_tutar = Convert.ToDecimal(drFatIslem["iskonto_tutar"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.iskonto_tutar = 0;
                        }


                        try
                        {
                            FaturaIslemListe.iskonto_oran2 = Convert.ToDecimal(drFatIslem["iskonto_oran2"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.iskonto_oran2 = 0;
                        }


                        try
                        {
                            FaturaIslemListe.iskonto_tutar2 = Convert.ToDecimal(drFatIslem["iskonto_tutar2"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.iskonto_tutar2 = 0;
                        }


                        try
                        {
                            FaturaIslemListe.iskonto_oran3 = Convert.ToDecimal(drFatIslem["iskonto_oran3"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.iskonto_oran3 = 0;
                        }


                        try
                        {
                            FaturaIslemListe.iskonto_tutar3 = Convert.ToDecimal(drFatIslem["iskonto_tutar3"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.iskonto_tutar3 = 0;
                        }


                        try
                        {
                            // This catch has no exception type but behaves the same as the others,
                            // falling back to 0 for any failure.
                            FaturaIslemListe.STOK_ID = Convert.ToInt32(drFatIslem["STOK_ID"]);
                        }
                        catch
                        {
                            FaturaIslemListe.STOK_ID = 0;
                        }


                        try
                        {
                            FaturaIslemListe.maliyet = Convert.ToDecimal(drFatIslem["maliyet"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.maliyet = 0;
                        }


                        try
                        {
                            // birim has no fallback. A missing column leaves the unit unset, while
                            // a null cell gives an empty string.
                            FaturaIslemListe.birim = drFatIslem["birim"].ToString();
                        }
                        catch (Exception)
                        {
                        }


                        try
                        {
                            // depo_id falls back to 0 when the value is null or not numeric.
                            FaturaIslemListe.depo_id = Convert.ToInt32(drFatIslem["depo_id"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.depo_id = 0;
                        }


                        try
                        {
                            FaturaIslemListe.otv_tutar = Convert.ToDecimal(drFatIslem["otv_tutar"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.otv_tutar = 0;
                        }


                        try
                        {
                            // otv_oran and oiv_oran go through the same Convert.ToInt32 rounding
                            // as kdv_oran, with half values going to the even neighbour.
                            FaturaIslemListe.otv_oran = Convert.ToInt32(drFatIslem["otv_oran"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.otv_oran = 0;
                        }
                        try
                        {
                            FaturaIslemListe.otv_kodu = drFatIslem["otv_kodu"].ToString();
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            FaturaIslemListe.otv_adi = drFatIslem["otv_adi"].ToString();
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            FaturaIslemListe.oiv_tutar = Convert.ToDecimal(drFatIslem["oiv_tutar"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.oiv_tutar = 0;
                        }


                        try
                        {
                            FaturaIslemListe.oiv_oran = Convert.ToInt32(drFatIslem["oiv_oran"]);
                        }
                        catch (Exception)
                        {
                            FaturaIslemListe.oiv_oran = 0;
                        }
                        try
                        {
                            FaturaIslemListe.oiv_kodu = drFatIslem["oiv_kodu"].ToString();
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            FaturaIslemListe.oiv_adi = drFatIslem["oiv_adi"].ToString();
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            // The line-level tevkifat_oran is an int, unlike the header's text
                            // field, and has no fallback. A null value or fractional text leaves
                            // it at its default.
                            FaturaIslemListe.tevkifat_oran = Convert.ToInt32(drFatIslem["tevkifat_oran"]);
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.tevkifat_kodu = drFatIslem["tevkifat_kodu"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.tevkifat_adi = drFatIslem["tevkifat_adi"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.tevkifat_tutar = Convert.ToDecimal(drFatIslem["tevkifat_tutar"]);
                        }
                        catch (Exception)
                        {

                        }

                        try
                        {
                            // The exemption name and code are copied separately as text; nothing
                            // here checks that they belong together.
                            FaturaIslemListe.kdv_muafiyet_adi = drFatIslem["kdv_muafiyet_adi"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.kdv_muafiyet_kodu = drFatIslem["kdv_muafiyet_kodu"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.stokRafi = drFatIslem["stokRafi"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.kdv_durum = drFatIslem["kdv_durum"].ToString();
                        }
                        catch (Exception)
                        {

                        }

                        try
                        {
                            FaturaIslemListe.stokOzelKod1 = drFatIslem["stokOzelKod1"].ToString();
                        }
                        catch (Exception)
                        {

                        }

                        try
                        {
                            FaturaIslemListe.stokOzelKod2 = drFatIslem["stokOzelKod2"].ToString();
                        }
                        catch (Exception)
                        {

                        }

                        try
                        {
                            FaturaIslemListe.stokOzelKod3 = drFatIslem["stokOzelKod3"].ToString();
                        }
                        catch (Exception)
                        {

                        }

                        try
                        {
                            FaturaIslemListe.stokOzelKod4 = drFatIslem["stokOzelKod4"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            // lot_id is set here from the raw column. It is set again in the lot
                            // lookup below when exactly one matching lot row exists.
                            FaturaIslemListe.lot_id = Convert.ToInt32(drFatIslem["lot_id"]);
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            // The shipping-method, delivery-term, product-code, package, customs
                            // and owner fields that follow are all text copies with empty catches,
                            // apart from KapAdet.
                            FaturaIslemListe.GonderilmeSekliAdi = drFatIslem["GonderilmeSekliAdi"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.GonderilmeSekliKodu = drFatIslem["GonderilmeSekliKodu"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.GtipNo = drFatIslem["GtipNo"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.TeslimSartiAdi = drFatIslem["TeslimSartiAdi"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.TeslimSartiKodu = drFatIslem["TeslimSartiKodu"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.AliciUrunKodu = drFatIslem["AliciUrunKodu"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.SaticiUrunKodu = drFatIslem["SaticiUrunKodu"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.SeriNo = drFatIslem["SeriNo"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.KapCinsiKodu = drFatIslem["KapCinsiKodu"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.KapCinsiAdi = drFatIslem["KapCinsiAdi"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            // The property KapNo is filled from the column KapNumarasi, so a
                            // rename on either side must keep this mapping.
                            FaturaIslemListe.KapNo = drFatIslem["KapNumarasi"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.KapAdet = EnumCeviri.ToDouble(drFatIslem["KapAdedi"]);
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.GumrukTakipNo = drFatIslem["GumrukTakipNo"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.KunyeNo = drFatIslem["KunyeNo"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.MalSahibi = drFatIslem["MalSahibi"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            FaturaIslemListe.MalSahibiVknTckn = drFatIslem["MalSahibiVknTckn"].ToString();
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            // The row indexer returns DBNull.Value, not null, for an empty cell,
                            // so this test passes whenever the column exists; the real filter is
                            // the lotid > 0 check. A missing lot_id column throws here, and the
                            // catch at the end skips the whole lot block.
                            if (drFatIslem["lot_id"] != null)
                            {
                                // Only a positive result from ToInt leads to the lot query; zero
                                // or a negative value skips the lookup.
                                var lotid = drFatIslem["lot_id"].ToInt();
                                if (lotid > 0)
                                {
                                    // One stoklot query runs for each line item with a positive
                                    // lot id, so an invoice with many lotted items makes that many
                                    // database calls. Copy gives a table detached from the
                                    // returned DataSet.
                                    DataTable dtLot = goster("select * from stoklot where id = " + lotid.ToString(), false).Tables[0].Copy();
                                    // Lot details are filled only when exactly one stoklot row
                                    // matches. Zero rows leave lot_id as set earlier and the lot
                                    // fields unset.
                                    if (dtLot.Rows.Count == 1)
                                    {
                                        FaturaIslemListe.lot_id = lotid;
                                        // LotNumarasi and the three numbers at the end of this
                                        // block pass through NullsamTuret before ToString. They
                                        // are not in their own try blocks, so an exception from
                                        // any of them ends the lot block and leaves the later lot
                                        // fields unset.
                                        FaturaIslemListe.LotNumarasi = dtLot.Rows[0]["LotNumarasi"].NullsamTuret().ToString();
                                        try
                                        {
                                            // Each lot date has its own try block, so a null
                                            // expiry date does not stop the production dates or
                                            // the remaining numbers from being read.
                                            FaturaIslemListe.SonKullanmaTarihi = Convert.ToDateTime(dtLot.Rows[0]["SonKullanmaTarihi"]);
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            FaturaIslemListe.UretimTarihi = Convert.ToDateTime(dtLot.Rows[0]["UretimTarihi"]);
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            FaturaIslemListe.UretimZamani = Convert.ToDateTime(dtLot.Rows[0]["UretimZamani"]);
                                        }
                                        catch
                                        {
                                        }
                                        FaturaIslemListe.IzNumarasi = dtLot.Rows[0]["IzNumarasi"].NullsamTuret().ToString();
                                        FaturaIslemListe.KayitNumarasi = dtLot.Rows[0]["KayitNumarasi"].NullsamTuret().ToString();
                                        FaturaIslemListe.SeriNumarasi = dtLot.Rows[0]["SeriNumarasi"].NullsamTuret().ToString();
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }

                        #endregion
                        // Every row is added even when many of its fields failed to convert, so
                        // the item array has one entry for each FAT_ISL row, in table order.
                        FaturaIslemListMain.Add(FaturaIslemListe);
                    }
                    #endregion

                    // Set once the loop finishes; an empty FAT_ISL table yields a zero-length
                    // array here.
                    FaturaAl.faturaIslems = FaturaIslemListMain.ToArray();



                    return FaturaAl;

                }
                else
                {
                    // Null marks an empty FATURA table, so callers must check for it before using
                    // the result.
                    return null;

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps the first row of a company table into a new FirmaBilgileri holding the sender
        /// details. There are no per-field guards: an empty table makes Rows[0] throw, and any
        /// missing column throws an ArgumentException to the caller. Null cells become empty
        /// strings.
        /// </summary>
        public static Csharp_Elnovan_Muhasebe.EFaturaApiWS.FirmaBilgileri firmaDondur(System.Data.DataTable bilgiler)
        {
            Csharp_Elnovan_Muhasebe.EFaturaApiWS.FirmaBilgileri FirmaAl = new Csharp_Elnovan_Muhasebe.EFaturaApiWS.FirmaBilgileri();

            System.Data.DataRow drFirma = bilgiler.Rows[0];


            FirmaAl.gondericiVkn = drFirma["vergi_no"].ToString();
            FirmaAl.gondericiUnvan = drFirma["sirket_unvan"].ToString();
            FirmaAl.gondericimersisNo = drFirma["mersisNo"].ToString();
            FirmaAl.gondericiticaretSicilNo = drFirma["ticaretSicilNo"].ToString();
            FirmaAl.gondericiIl = drFirma["sehir"].ToString();
            // Here the street field takes the whole sirket_adres column. firmaBilgileriAl fills it
            // from caddeSokakBulvar and keeps sirket_adres in a separate field, so the two methods
            // give different sender data for the same row.
            FirmaAl.gondericiCaddeSokak = drFirma["sirket_adres"].ToString();
            FirmaAl.gondericiUlke = drFirma["ulke"].ToString();
            FirmaAl.gondericiKapiNo = drFirma["kapiNo"].ToString();
            FirmaAl.gondericiIlce = drFirma["ilce"].ToString();
            FirmaAl.gondericiMail = drFirma["email"].ToString();
            // The phone comes from sabit_tel here but from cep in firmaBilgileriAl, and
            // gondericiBinaNo is not filled by this method.
            FirmaAl.gondericiTelefon = drFirma["sabit_tel"].ToString();
            FirmaAl.gondericiAdSoyad = drFirma["ad_soyad"].ToString();
            FirmaAl.gondericiVergiDairesi = drFirma["vergi_dairesi"].ToString();
            FirmaAl.gondericiWebSite = drFirma["web_sitesi"].ToString();

            return FirmaAl;
        }


        /// <summary>
        /// Rebuilds the shared ApiBilgileriList from the rows of api_kullanici, one entry per row
        /// in query order, each holding apitur, kullanici, sifre and ixviviasyontur.
        /// </summary>
        public static void apiBilgileriAl()
        {
            // Clearing first means repeated calls replace the list instead of appending
            // duplicates. If the query then fails with an exception, the list stays empty.
            ApiBilgileriList.Clear();
            DataTable dtApiKullaniciBilgileri = new DataTable();
            // The empty DataTable created above is replaced at once by the first table of the
            // query result.
            dtApiKullaniciBilgileri = goster("select * from api_kullanici", false).Tables[0];
            for (int i = 0; i < dtApiKullaniciBilgileri.Rows.Count; i++)
            {
                // ixviviasyontur becomes "EFatura" when the column does not exist or its value is
                // empty. Older tables without the column therefore still load.
                ApiBilgileriList.Add(new ApiBilgileri1()
                {
                    apitur = dtApiKullaniciBilgileri.Rows[i]["apitur"].ToString()
                    ,
                    kullanici = dtApiKullaniciBilgileri.Rows[i]["kullanici"].ToString()
                    ,
                    sifre = dtApiKullaniciBilgileri.Rows[i]["sifre"].ToString()
                    ,
                    ixviviasyontur = dtApiKullaniciBilgileri.Columns.Contains("ixviviasyontur") ? string.IsNullOrEmpty(dtApiKullaniciBilgileri.Rows[i]["ixviviasyontur"].ToString()) ? "EFatura" : dtApiKullaniciBilgileri.Rows[i]["ixviviasyontur"].ToString() : "EFatura"
                });
            }
        }

        /// <summary>
        /// Overwrites fields of the static FirmaBilgileri from the first firma row. When the table
        /// is empty nothing is changed, so values from an earlier load remain.
        /// </summary>
        public static void firmaBilgileriAl()
        {
            DataTable dtFirmaBilgileri = new DataTable();
            dtFirmaBilgileri = goster("select * from firma limit 1", false).Tables[0];

            if (dtFirmaBilgileri.Rows.Count > 0)
            {
                FirmaBilgileri.gondericiUnvan = dtFirmaBilgileri.Rows[0]["sirket_unvan"].ToString();
                FirmaBilgileri.gondericiVkn = dtFirmaBilgileri.Rows[0]["vergi_no"].ToString();
                FirmaBilgileri.gondericimersisNo = dtFirmaBilgileri.Rows[0]["mersisNo"].ToString();
                FirmaBilgileri.gondericiticaretSicilNo = dtFirmaBilgileri.Rows[0]["ticaretSicilNo"].ToString();
                FirmaBilgileri.gondericiVergiDairesi = dtFirmaBilgileri.Rows[0]["vergi_dairesi"].ToString();
                // The street comes from caddeSokakBulvar, the full address goes into
                // gondericiSirketAdres, and the phone comes from cep, which differs from the
                // mapping in firmaDondur.
                FirmaBilgileri.gondericiCaddeSokak = dtFirmaBilgileri.Rows[0]["caddeSokakBulvar"].ToString();
                FirmaBilgileri.gondericiKapiNo = dtFirmaBilgileri.Rows[0]["kapiNo"].ToString();
                FirmaBilgileri.gondericiBinaNo = dtFirmaBilgileri.Rows[0]["binaNo"].ToString();
                FirmaBilgileri.gondericiMail = dtFirmaBilgileri.Rows[0]["email"].ToString();
                FirmaBilgileri.gondericiTelefon = dtFirmaBilgileri.Rows[0]["cep"].ToString();
                FirmaBilgileri.gondericiIlce = dtFirmaBilgileri.Rows[0]["ilce"].ToString();
                FirmaBilgileri.gondericiIl = dtFirmaBilgileri.Rows[0]["sehir"].ToString();
                FirmaBilgileri.gondericiUlke = dtFirmaBilgileri.Rows[0]["ulke"].ToString();
                FirmaBilgileri.gondericiAdSoyad = dtFirmaBilgileri.Rows[0]["ad_soyad"].ToString();
                FirmaBilgileri.gondericiWebSite = dtFirmaBilgileri.Rows[0]["web_sitesi"].ToString();
                FirmaBilgileri.gondericiSirketAdres = dtFirmaBilgileri.Rows[0]["sirket_adres"].ToString();

            }
        }
        /// <summary>
        /// Loads the mail settings for the current branch into the static MailAyari and mirrors the
        /// infrastructure flag into mailAyarElnovananGonder. With no matching row nothing changes,
        /// so earlier settings stay.
        /// </summary>
        public static void emailBilgileriAl()
        {
            DataTable dtMailBilgileri = new DataTable();
            // The branch name is escaped with MySqlHelper.EscapeString before it goes inside the
            // quotes, and a null name is searched as an empty string; limit 1 keeps only the first
            // match.
            dtMailBilgileri = goster("select * from mailAyari where subeAdi = '" + MySqlHelper.EscapeString(kullanici_subeAdi ?? "") + "' limit 1", false).Tables[0];
            if (dtMailBilgileri.Rows.Count > 0)
            {
                MailAyari.gorunenAd = dtMailBilgileri.Rows[0]["gorunenAd"].ToString();
                MailAyari.emailAdresi = dtMailBilgileri.Rows[0]["emailAdresi"].ToString();
                MailAyari.kullaniciAdi = dtMailBilgileri.Rows[0]["kullaniciAdi"].ToString();
                MailAyari.sifre = dtMailBilgileri.Rows[0]["sifre"].ToString();
                MailAyari.emailSunucusu = dtMailBilgileri.Rows[0]["emailSunucusu"].ToString();
                MailAyari.port = dtMailBilgileri.Rows[0]["port"].ToString();
                // The three flags are parsed from text with Convert.ToBoolean, which accepts only
                // True or False. A stored 1, 0 or empty value throws FormatException, and with no
                // try block the fields assigned above are already changed while the rest keep
                // their old values.
                MailAyari.SSLaktifMi = Convert.ToBoolean(dtMailBilgileri.Rows[0]["SSLaktifMi"].ToString());
                MailAyari.otomatikGonder = Convert.ToBoolean(dtMailBilgileri.Rows[0]["otomatikGonder"].ToString());
                MailAyari.MailSunucuDegeri = Convert.ToBoolean(dtMailBilgileri.Rows[0]["altyapi"].ToString());
                // Copied after MailAyari is filled, so it changes only when all three flags
                // parsed; MailSunucuDegeri itself comes from the altyapi column.
                mailAyarElnovananGonder = MailAyari.MailSunucuDegeri;
            }
        }
        /// <summary>
        /// Sms servisleri kullanıcı bilgileri
        /// </summary>
        public static void smsBilgileriAl()
        {
            // The whole load sits inside an empty catch. A failed query or missing column leaves
            // the SMS fields partly set or unchanged, and the caller gets no exception.
            try
            {
                DataTable dtKullaniciBilgileri = new DataTable();
                // Uses the same escaping, null-as-empty branch name and limit 1 as the mail
                // settings query.
                dtKullaniciBilgileri = goster("select * from smsAyar where subeAdi = '" + MySqlHelper.EscapeString(kullanici_subeAdi ?? "") + "' limit 1", false).Tables[0];
                if (dtKullaniciBilgileri.Rows.Count > 0)
                {
                    VeriServisleri.oztekcellKullaniciNo = dtKullaniciBilgileri.Rows[0]["kullaniciNo"].ToString();
                    VeriServisleri.oztekcellKullaniciAdi = dtKullaniciBilgileri.Rows[0]["kullaniciAdi"].ToString();
                    VeriServisleri.oztekcellKullaniciSifre = dtKullaniciBilgileri.Rows[0]["kullaniciSifre"].ToString();
                    VeriServisleri.oztekcellSmsLink = dtKullaniciBilgileri.Rows[0]["smsLink"].ToString();
                    VeriServisleri.oztekcellSmsBaslik = dtKullaniciBilgileri.Rows[0]["smsBaslik"].ToString();
                }
                else
                {
                    // Unlike the mail loader, a missing branch row clears all five SMS fields to
                    // empty strings, so settings from a previously loaded branch do not linger.
                    VeriServisleri.oztekcellKullaniciNo = "";
                    VeriServisleri.oztekcellKullaniciAdi = "";
                    VeriServisleri.oztekcellKullaniciSifre = "";
                    VeriServisleri.oztekcellSmsLink = "";
                    VeriServisleri.oztekcellSmsBaslik = "";
                }
            }
            catch
            {
            }
        }


    }

}
