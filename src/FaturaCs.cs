/*
 * Plain data holders for one invoice with its lines and for the sending company, with no behavior
 * of their own. Every member is a public auto-property and each class has a parameterless
 * constructor, so EnumCeviri.ToDataTable can build columns from them and NesneDonustur can copy
 * them by matching names. Unset numbers are 0, booleans false and dates DateTime.MinValue, the
 * same values the EnumCeviri To methods return for empty input.
 */
using System;
using System.Collections.Generic;

namespace Csharp_Elnovan_Muhasebe.Class
{
    /// <summary>
    /// One invoice (FATURA row) with its lines, as filled by VeriServisleri.FaturaCsDondur.
    /// </summary>
    public class FaturaCs
    {
        /// <summary>
        /// These start at 0, the value ToInt also returns for an empty cell, so 0 here cannot tell
        /// an unassigned value from an empty one.
        /// </summary>
        public int ID { get; set; }
        public int CARI_ID { get; set; }
        public string UNVAN { get; set; }
        public string ADRES { get; set; }
        public string VD { get; set; }
        public string VN { get; set; }
        /// <summary>
        /// A date never assigned stays DateTime.MinValue, the value ToDatetime gives for an empty
        /// cell, so the two cases look the same to anyone reading this object.
        /// </summary>
        public DateTime FAT_TARIH { get; set; }
        public DateTime SEVK_TARIH { get; set; }
        public string SAAT { get; set; }
        public decimal TOPLAM { get; set; }
        public decimal KDV { get; set; }
        public decimal GTOPLAM { get; set; }
        public string YAZI { get; set; }
        public string IL { get; set; }
        public string ILCE { get; set; }
        public string ULKE { get; set; }
        public string odeme_sekli { get; set; }
        public string FATURA_TURU { get; set; }
        public string YETKILI { get; set; }
        public decimal odenen { get; set; }
        public string EVRAK_NO { get; set; }
        public decimal ALINAN { get; set; }
        public decimal MALIYET { get; set; }
        public decimal ISKONTO { get; set; }
        public int fisno { get; set; }
        public string tel { get; set; }
        public string cep { get; set; }
        public string postakodu { get; set; }
        public string CARI_MAIL { get; set; }
        public string sevk_adresi { get; set; }
        public string aciklama { get; set; }
        public string ticaretsicilno { get; set; }
        /// <summary>
        /// Here tevkifat_oran is text, while FaturaIslemCs holds it as an int; copying into a
        /// same-named int member through NesneDonustur goes via Convert.ChangeType, so "5" becomes
        /// 5 and non-numeric text throws.
        /// </summary>
        public string tevkifat_oran { get; set; }
        public decimal tevkifat_tutar { get; set; }
        public decimal otv_tutar { get; set; }
        public string cari_kod { get; set; }
        public string faturaResimYolu { get; set; }
        public string eFaturaNo { get; set; }
        public string eFaturaSenaryo { get; set; }
        public string eFaturaTipi { get; set; }
        public string eFaturaDurum { get; set; }
        public string eFaturaSenaryoTipi { get; set; }
        /// <summary>
        /// eFaturaMailGonderildiMi and IrsaliyeFaturalandi start false, the same value ToBoolean
        /// returns for an empty value.
        /// </summary>
        public bool eFaturaMailGonderildiMi { get; set; }
        public string kullaniciAdi { get; set; }
        public bool IrsaliyeFaturalandi { get; set; }
        public string ozelAlan1 { get; set; }
        public string ozelAlan2 { get; set; }
        /// <summary>
        /// The four stopaj rates and amounts are all held as text, so arithmetic on them needs a
        /// conversion such as TryToDecimal first, which returns 0 for null or unparsable text.
        /// </summary>
        public string stopajOran1 { get; set; }
        public string stopajOran2 { get; set; }
        public string stopajOran3 { get; set; }
        public string stopajOran4 { get; set; }
        public string stopajTutar1 { get; set; }
        public string stopajTutar2 { get; set; }
        public string stopajTutar3 { get; set; }
        public string stopajTutar4 { get; set; }
        /// <summary>
        /// Currency code written to the e-document amounts.
        /// </summary>
        public string paraBirimiEfatura { get; set; } = "TRY";
        /// <summary>
        /// Starts as an empty list rather than null, so lines can be added and enumerated without a
        /// null check; ToDataTable would put the list itself into one column of the list type
        /// rather than expanding its lines.
        /// </summary>
        public List<FaturaIslemCs> faturaIslems { get; set; } = new List<FaturaIslemCs>();
    }

    /// <summary>
    /// One invoice line (FAT_ISL row).
    /// </summary>
    public class FaturaIslemCs
    {
        public int ID { get; set; }
        public int FAT_ID { get; set; }
        public int STOK_ID { get; set; }
        public string URUN_KODU { get; set; }
        public string BARKOD { get; set; }
        public string AD { get; set; }
        public decimal MIKTAR { get; set; }
        public string birim { get; set; }
        public decimal BRFIYAT { get; set; }
        public decimal TOPFIYAT { get; set; }
        public decimal gtopfiyat { get; set; }
        /// <summary>
        /// Rates on the line are whole numbers while the amounts are decimal, so a fractional rate
        /// cannot be held here.
        /// </summary>
        public int kdv_oran { get; set; }
        public decimal kdv_tutar { get; set; }
        public string kdv_durum { get; set; }
        public string kdv_muafiyet_adi { get; set; }
        public string kdv_muafiyet_kodu { get; set; }
        public int iskonto_oran { get; set; }
        public decimal iskonto_tutar { get; set; }
        public decimal maliyet { get; set; }
        /// <summary>
        /// depo_id and lot_id stay 0 when they are not set.
        /// </summary>
        public int depo_id { get; set; }
        public int otv_oran { get; set; }
        public decimal otv_tutar { get; set; }
        public string otv_kodu { get; set; }
        public string otv_adi { get; set; }
        public int tevkifat_oran { get; set; }
        public string tevkifat_kodu { get; set; }
        public string tevkifat_adi { get; set; }
        public decimal tevkifat_tutar { get; set; }
        public string stokRafi { get; set; }
        public string stokOzelKod1 { get; set; }
        public string stokOzelKod2 { get; set; }
        public string stokOzelKod3 { get; set; }
        public string stokOzelKod4 { get; set; }
        public int lot_id { get; set; }
        public string GonderilmeSekliAdi { get; set; }
        public string GonderilmeSekliKodu { get; set; }
        public string GtipNo { get; set; }
        public string TeslimSartiAdi { get; set; }
        public string TeslimSartiKodu { get; set; }
        /// <summary>
        /// Currency code written to the e-document line amounts.
        /// </summary>
        public string paraBirimiEfatura { get; set; } = "TRY";
    }

    /// <summary>
    /// The sending company (firma row), as filled by VeriServisleri.FirmaBilgileriCsDondur.
    /// </summary>
    public class FirmaBilgileriCs
    {
        /// <summary>
        /// Every company field is text, including the tax number and door number, so leading zeros
        /// and mixed characters are kept as given.
        /// </summary>
        public string gondericiVkn { get; set; }
        public string gondericiUnvan { get; set; }
        public string gondericimersisNo { get; set; }
        public string gondericiticaretSicilNo { get; set; }
        public string gondericiIl { get; set; }
        public string gondericiIlce { get; set; }
        public string gondericiUlke { get; set; }
        public string gondericiCaddeSokak { get; set; }
        public string gondericiKapiNo { get; set; }
        public string gondericiMail { get; set; }
        public string gondericiTelefon { get; set; }
        public string gondericiAdSoyad { get; set; }
        public string gondericiVergiDairesi { get; set; }
    }
}
