/*
 * Declares fifteen classes made only of public auto-properties, with no constructors, methods or
 * validation, so an unset property keeps its type's default: 0 for int and double, null for
 * string, false for bool and DateTime.MinValue for DateTime. Every class except yetki has a
 * subeAdi string, and most also have kullaniciAdi. Several classes hold ids of other records in
 * int or string fields, and the same kind of id can have a different type in different classes, so
 * copying values between them may need conversions.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Every field except id is a string, so this type checks no format or length on account
    /// numbers, IBAN or AcquirerId, and it keeps leading zeros exactly as given.
    /// </summary>
    public class banka
    {
        public int id { get; set; }
        public string banka_adi { get; set; }
        public string banka_sube { get; set; }
        public string hesap_no { get; set; }
        public string sube_no { get; set; }
        public string iban { get; set; }

        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
        public string AcquirerId { get; set; }

    }

    /// <summary>
    /// fat_id is a string, while banka_id, cari_id, cek_id, moka_id and both taksit ids are ints,
    /// so an unset fat_id reads null and every other unset id reads 0.
    /// </summary>
    public class banka_isl
    {
        public int id { get; set; }
        public int banka_id { get; set; }
        public string tip { get; set; }
        public double tutar { get; set; }
        public string aciklama { get; set; }
        public int cari_id { get; set; }
        public string unvan { get; set; }
        public DateTime tarih { get; set; }
        public string evrak_no { get; set; }
        public string odeme_sekli { get; set; }
        public string fat_id { get; set; }
        public int cek_id { get; set; }

        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
        public int moka_id { get; set; }
        public int taksit_id { get; set; }
        public int taksit_isl_id { get; set; }
        public string satirKodu { get; set; }
    }

    /// <summary>
    /// Holds settings rather than a transaction: credentials, two service URLs, two XSLT strings,
    /// two series prefixes and one label. GelenStokKaydet is the file's only bool and reads false
    /// when it is not set.
    /// </summary>
    public class efaturaayari
    {
        public int id { get; set; }
        public string kullanici { get; set; }
        public string sifre { get; set; }
        public string Servisurl { get; set; }
        public string xsltEfatura { get; set; }
        public string xsltEarsiv { get; set; }
        public bool GelenStokKaydet { get; set; }
        public string EFaturaSeriBaslik { get; set; }
        public string EArsivSeriBaslik { get; set; }
        public string SeciliGBEtiketi { get; set; }
        public string subeAdi { get; set; }
        public string ixviviasyonTur { get; set; }
        public string IrsaliyeServisurl { get; set; }
    }

    /// <summary>
    /// MIKTAR, STOK_ID, kdv_oran, tevkifat_oran and oiv_oran are strings, and any arithmetic on
    /// them needs a parse first; prices, amounts and otv_oran are doubles. Because stok declares
    /// otv_oran as a string, copying that field from a stok into a fat_isl needs a conversion.
    /// </summary>
    public class fat_isl
    {
        public int ID { get; set; }
        public int FAT_ID { get; set; }
        public string URUN_KODU { get; set; }
        public string BARKOD { get; set; }
        public string AD { get; set; }
        public string MIKTAR { get; set; }
        public double BRFIYAT { get; set; }
        public double TOPFIYAT { get; set; }
        public double gtopfiyat { get; set; }
        public double kdv_tutar { get; set; }
        public string kdv_oran { get; set; }
        public string STOK_ID { get; set; }
        public double maliyet { get; set; }
        /// <summary>
        /// There are three discount levels, each a rate and amount pair (this one, then the 2 and 3
        /// variants below); nothing in the type ties a rate to its amount, so the code that fills
        /// them must keep each pair consistent.
        /// </summary>
        public double iskonto_oran { get; set; }
        public double iskonto_tutar { get; set; }


        public string birim { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
        public int depo_id { get; set; }

        public double otv_oran { get; set; }
        public double otv_tutar { get; set; }
        public string otv_kodu { get; set; }
        public string otv_adi { get; set; }
        public string tevkifat_oran { get; set; }
        public string tevkifat_kodu { get; set; }
        public string tevkifat_adi { get; set; }
        public double tevkifat_tutar { get; set; }
        public string kdv_muafiyet_adi { get; set; }
        public string kdv_muafiyet_kodu { get; set; }
        /// <summary>
        /// The dahil flags here and for otv and oiv are strings rather than bools, so an unset flag
        /// reads null, not false.
        /// </summary>
        public string kdv_dahil { get; set; }
        public string otv_dahil { get; set; }
        public string kdv_durum { get; set; }
        public string resimYolu { get; set; }
        public string stokRafi { get; set; }

        public string stokOzelKod1 { get; set; }
        public string stokOzelKod2 { get; set; }
        public string stokOzelKod3 { get; set; }
        public string stokOzelKod4 { get; set; }
        public int lot_id { get; set; }

        public string TeslimSartiAdi { get; set; }
        public string TeslimSartiKodu { get; set; }
        public string GonderilmeSekliAdi { get; set; }
        public string GonderilmeSekliKodu { get; set; }

        public string GtipNo { get; set; }
        public double iskonto_oran2 { get; set; }
        public double iskonto_tutar2 { get; set; }
        public double iskonto_oran3 { get; set; }
        public double iskonto_tutar3 { get; set; }

        public string AliciUrunKodu { get; set; }
        public string SaticiUrunKodu { get; set; }

        public string SeriNo { get; set; }

        public string KapNumarasi { get; set; }
        public double KapAdedi { get; set; }
        public string KapCinsiKodu { get; set; }
        public string KapCinsiAdi { get; set; }
        public string KunyeNo { get; set; }
        public string MalSahibi { get; set; }
        public string MalSahibiVknTckn { get; set; }

        public string oiv_oran { get; set; }
        public string oiv_dahil { get; set; }
        public double oiv_tutar { get; set; }
        public string oiv_kodu { get; set; }
        public string oiv_adi { get; set; }

    }

    /// <summary>
    /// gider_isl below holds an int gider_id, which has the same type as this id.
    /// </summary>
    public class gider
    {
        public int id { get; set; }
        public string giderAdi { get; set; }
        public string giderKategori { get; set; }
        public string giderKodu { get; set; }
        public string giderAciklama { get; set; }
        public string giderTuru { get; set; }

        public string AboneNo { get; set; }





        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }
    /// <summary>
    /// kasa_id and banka_isl_id are ints, so an entry that is not linked to either reads 0 there,
    /// not null.
    /// </summary>
    public class gider_isl
    {
        public int id { get; set; }
        public int gider_id { get; set; }
        public string tip { get; set; }
        public double tutar { get; set; }
        public string aciklama { get; set; }
        public DateTime tarih { get; set; }
        public string evrak_no { get; set; }
        public string odeme_sekli { get; set; }
        public string odeme_durumu { get; set; }
        public int kasa_id { get; set; }
        public int banka_isl_id { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }

    /// <summary>
    /// Apart from id, tarih and tutar, every field is a string, and that includes the links
    /// cari_isl_id, fatura_id, cek_id, both taksit ids and banka_isl_id. An unset link here
    /// therefore reads null, where the int links in banka_isl read 0.
    /// </summary>
    public class kasa
    {
        public int id { get; set; }
        public string tip { get; set; }
        public DateTime tarih { get; set; }
        public double tutar { get; set; }
        public string cari_isl_id { get; set; }
        public string aciklama { get; set; }
        public string fatura_id { get; set; }
        public string cek_id { get; set; }
        public string taksit_id { get; set; }
        public string taksit_isl_id { get; set; }
        public string evrak_no { get; set; }
        public string banka_isl_id { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
        public string satirKodu { get; set; }
        public string kasaIslemResimYolu { get; set; }
    }

    /// <summary>
    /// Has subeAdi but no kullaniciAdi, unlike kasa and kasalar_isl.
    /// </summary>
    public class kasalar
    {
        public int id { get; set; }
        public string kasaAdi { get; set; }
        public string aciklama { get; set; }

        public string subeAdi { get; set; }
    }

    /// <summary>
    /// kasalar_id is an int, but every other link, including cari_id and kasa_isl_id, is a string
    /// like the links in kasa.
    /// </summary>
    public class kasalar_isl
    {
        public int id { get; set; }
        public int kasalar_id { get; set; }
        public string tip { get; set; }
        public DateTime tarih { get; set; }
        public double tutar { get; set; }
        public string cari_id { get; set; }
        public string cari_isl_id { get; set; }
        public string unvan { get; set; }
        public string aciklama { get; set; }
        public string fatura_id { get; set; }
        public string cek_id { get; set; }
        public string taksit_id { get; set; }
        public string taksit_isl_id { get; set; }
        public string evrak_no { get; set; }
        public string banka_isl_id { get; set; }
        public string subeAdi { get; set; }
        public string kullaniciAdi { get; set; }
        public string kasaIslemResimYolu { get; set; }

        public string kasa_isl_id { get; set; }

    }

    /// <summary>
    /// sofor_bilgileri and tasima_uniteleri below use the same int fat_id field, and nothing in
    /// these types keeps a fat_id value unique, so several objects of each can share it.
    /// </summary>
    public class sevk_bilgileri //irsaliye
    {
        public int id { get; set; }
        public int fat_id { get; set; }
        public string teslim_eden_ad_soyad { get; set; }
        public string teslim_eden_telefon { get; set; }
        public string teslim_eden_fax { get; set; }
        public string teslim_eden_email { get; set; }
        public string tasiyici_firma_vkn_tckn { get; set; }
        public string tasiyici_firma_ad { get; set; }
        public string tasiyici_firma_soyad { get; set; }
        public string tasiyici_firma_ulke { get; set; }
        public string tasiyici_firma_il { get; set; }
        public string tasiyici_firma_ilce { get; set; }

        public string tasima_uniteleri_dorse_plaka_no { get; set; }
        public string plaka { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }

    public class sofor_bilgileri
    {
        public int id { get; set; }
        public int fat_id { get; set; }

        public string tckn { get; set; }

        public string sofor_ad { get; set; }
        public string sofor_soyad { get; set; }

        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }

    /// <summary>
    /// The prices a_fiyat and s_fiyat are doubles, while kdv_oran, otv_oran and both dahil flags
    /// are strings. fat_isl repeats birim, BARKOD, resimYolu, stokRafi, the four stokOzelKod
    /// fields, AliciUrunKodu, SaticiUrunKodu and SeriNo under the same names.
    /// </summary>
    public class stok
    {
        public int id { get; set; }
        public string kod { get; set; }
        public string ad { get; set; }
        public string grup { get; set; }
        public double a_fiyat { get; set; }
        public double s_fiyat { get; set; }
        public string kdv_oran { get; set; }
        public string kdv_dahil { get; set; }
        public string otv_oran { get; set; }
        public string otv_dahil { get; set; }
        public string birim { get; set; }
        public string BARKOD { get; set; }
        public string resimYolu { get; set; }
        public string stokRafi { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }

        public string stok_n11ID { get; set; }
        public string stokOzelKod1 { get; set; }
        public string stokOzelKod2 { get; set; }
        public string stokOzelKod3 { get; set; }
        public string stokOzelKod4 { get; set; }

        public string AliciUrunKodu { get; set; }
        public string SaticiUrunKodu { get; set; }
        public string SeriNo { get; set; }
    }
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly, unlike the public
    /// classes around it; sayfa_ad is an int.
    /// </summary>
    class yetki
    {
        public int id { get; set; }
        public string yetki_ad { get; set; }
        public int sayfa_ad { get; set; }
    }
    /// <summary>
    /// Its four DateTime fields read DateTime.MinValue until they are set, so an unset date cannot
    /// be told apart from that minimum value; fat_isl refers to lots through its int lot_id.
    /// </summary>
    public class stoklot
    {
        public int id { get; set; }
        public int stok_id { get; set; }
        public string aciklama { get; set; }
        public string subeAdi { get; set; }
        public string LotNumarasi { get; set; }
        public DateTime SonKullanmaTarihi { get; set; }
        public DateTime UretimTarihi { get; set; }
        public DateTime UretimZamani { get; set; }
        public string IzNumarasi { get; set; }
        public string KayitNumarasi { get; set; }
        public string SeriNumarasi { get; set; }
        public DateTime tarih { get; set; }
    }

    /// <summary>
    /// Each object holds one dorse_plaka_no, so several plates for one fat_id need several objects;
    /// sevk_bilgileri keeps tasima_uniteleri_dorse_plaka_no as a single string field.
    /// </summary>
    public class tasima_uniteleri
    {
        public int id { get; set; }
        public int fat_id { get; set; }

        public string dorse_plaka_no { get; set; }
        public string kullaniciAdi { get; set; }
        public string subeAdi { get; set; }
    }
}
