// Stand-in for the EIrsaliyeApiWS web reference (the e-waybill middle service): its own
// copies of the header/result/data types and the UBL DespatchAdvice types the program reads.
// Only the members the program uses are here. See stubs/EIrsaliyeApiWS.cs for the proxy.
using System;

namespace Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS
{
    public partial class AutHeader
    {
        public string VergiNo { get; set; }
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; }
    }

    public partial class Authentication
    {
        public string Kullanici { get; set; }
        public string Sifre { get; set; }
        public string ApiTur { get; set; }
    }

    public partial class KullaniciBilgileri
    {
        public string kullanici { get; set; }
        public string sifre { get; set; }
        public string servisUrl { get; set; }
    }

    public enum SenaryoEnum { TEMELIRSALIYE, HKSIRSALIYE, IDISIRSALIYE, TEMELFATURA, TICARIFATURA, EARSIVFATURA, IHRACAT, YOLCUBERABERFATURA, KAMU, HKS, ENERJI, ILAC_TIBBICIHAZ, OZELFATURA, SGK }
    public enum GidenGelenEnum { Gelen, Giden, GelenFatura, GidenFatura }
    public enum DosyaTuruEnum { Pdf, Xml, Log }
    public enum DespatchStatus { UNDEFINED, Draft, Queued, Processing, SentToGib, Approved, PartialApproved, WaitingForAprovement, Declined, Canceled, Error }
    public enum DespatchProfileType { TEMELIRSALIYE, HKSIRSALIYE, IDISIRSALIYE }

    public partial class Sonuc
    {
        public bool basariliMi { get; set; }
        public string mesaj { get; set; }
        public object veri { get; set; }
        public string evrakNo { get; set; }
        public string efaturaNo { get; set; }
        public string efaturaId { get; set; }
    }

    public partial class DespatchData
    {
        public byte[] Data { get; set; }
        public string FileName { get; set; }
    }

    public partial class DespatchesData
    {
        public DespatchData[] Items { get; set; }
    }

    public partial class DespatchesDataResponse
    {
        public DespatchesData Value { get; set; }
    }

    public partial class SonucOfDespatchesDataResponse : Sonuc
    {
        public DespatchesDataResponse Tveri { get; set; }
    }

    public partial class DespatchStatusWithLogResponse
    {
        public DespatchStatus StatusEnum { get; set; }
        public string[] Logs { get; set; }
    }

    public partial class InboxDespatchListItem
    {
        public string DespatchId { get; set; }
        public string DespatchNumber { get; set; }
        public DateTime IssueDate { get; set; }
        public string TargetTitle { get; set; }
        public string TargetTcknVkn { get; set; }
        public DespatchStatus StatusEnum { get; set; }
        public DespatchProfileType ProfileTypeEnum { get; set; }
    }

    public partial class SonucOfListOfInboxDespatchListItem : Sonuc
    {
        public InboxDespatchListItem[] Tveri { get; set; }
    }

    public partial class OutboxDespatchListItem
    {
        public string DespatchId { get; set; }
        public string DespatchNumber { get; set; }
        public DespatchStatus StatusEnum { get; set; }
    }

    public partial class SonucOfListOfOutboxDespatchListItem : Sonuc
    {
        public OutboxDespatchListItem[] Tveri { get; set; }
    }

    public partial class SonucOfListOfDespatchAdviceType : Sonuc
    {
        public DespatchAdviceType[] Tveri { get; set; }
    }

    public partial class Ettn
    {
        public string ettn { get; set; }
        public SenaryoEnum senaryo { get; set; }
    }

    public partial class DurumSorgulaListe
    {
        public Ettn[] ettns { get; set; }
    }

    /// <summary>Partial acceptance of an incoming e-waybill: accepted/refused quantity per line.</summary>
    public partial class EIrsaliyeOnayRed
    {
        public string eIrsaliyeNo { get; set; }
        public string Evrak_No { get; set; }
        public EIrsaliyeOnayRedSatir[] Satirlar { get; set; }
    }

    public partial class EIrsaliyeOnayRedSatir
    {
        public string SatirId { get; set; }
        public string UrunAdi { get; set; }
        public decimal GonderilenMiktar { get; set; }
        public decimal KabulEdilenMiktar { get; set; }
        public decimal KabulEdilmeyenMiktar { get; set; }
    }
    public partial class FaturaKodlar
    {
        public int id { get; set; }
        public int fat_id { get; set; }
        public string kod { get; set; }
        public string deger { get; set; }
        public string tablo_adi { get; set; }
        public int tablo_id { get; set; }
    }

    public partial class FirmaBilgileri
    {
        public string gondericiUnvan { get; set; }
        public string gondericiVkn { get; set; }
        public string gondericimersisNo { get; set; }
        public string gondericiticaretSicilNo { get; set; }
        public string gondericiVergiDairesi { get; set; }
        public string gondericiCaddeSokak { get; set; }
        public string gondericiKapiNo { get; set; }
        public string gondericiBinaNo { get; set; }
        public string gondericiMail { get; set; }
        public string gondericiTelefon { get; set; }
        public string gondericiIlce { get; set; }
        public string gondericiIl { get; set; }
        public string gondericiUlke { get; set; }
        public string gondericiAdSoyad { get; set; }
        public string gondericiWebSite { get; set; }
        public string gondericiSirketAdres { get; set; }
    }

    public partial class Fatura
    {
        public int ID { get; set; }
        public int CARI_ID { get; set; }
        public string cari_kod { get; set; }
        public string UNVAN { get; set; }
        public string YETKILI { get; set; }
        public string ADRES { get; set; }
        public string IL { get; set; }
        public string ILCE { get; set; }
        public string ULKE { get; set; }
        public string postakodu { get; set; }
        public string VD { get; set; }
        public string VN { get; set; }
        public string tel { get; set; }
        public string cep { get; set; }
        public string CARI_MAIL { get; set; }
        public string ticaretsicilno { get; set; }
        public string EVRAK_NO { get; set; }
        public string DokumanNo { get; set; }
        public int fisno { get; set; }
        public string FATURA_TURU { get; set; }
        public DateTime FAT_TARIH { get; set; }
        public DateTime SEVK_TARIH { get; set; }
        public DateTime VADE_TARIH { get; set; }
        public string SAAT { get; set; }
        public decimal TOPLAM { get; set; }
        public decimal KDV { get; set; }
        public decimal ISKONTO { get; set; }
        public decimal GTOPLAM { get; set; }
        public decimal MALIYET { get; set; }
        public decimal ALINAN { get; set; }
        public decimal odenen { get; set; }
        public decimal oiv_tutar { get; set; }
        public decimal otv_tutar { get; set; }
        public string tevkifat_oran { get; set; }
        public decimal tevkifat_tutar { get; set; }
        public string stopajOran1 { get; set; }
        public string stopajOran2 { get; set; }
        public string stopajOran3 { get; set; }
        public string stopajOran4 { get; set; }
        public string stopajTutar1 { get; set; }
        public string stopajTutar2 { get; set; }
        public string stopajTutar3 { get; set; }
        public string stopajTutar4 { get; set; }
        public string YAZI { get; set; }
        public string aciklama { get; set; }
        public string odeme_sekli { get; set; }
        public string sevk_adresi { get; set; }
        public string kullaniciAdi { get; set; }
        public string ozelAlan1 { get; set; }
        public string ozelAlan2 { get; set; }
        public string faturaResimYolu { get; set; }
        public string CariSonBakiye { get; set; }
        public string SeciliPKEtiketi { get; set; }
        public string IrsaliyeNo { get; set; }
        public DateTime IrsaliyeTarihi { get; set; }
        public bool IrsaliyeFaturalandi { get; set; }
        public string SiparisNo { get; set; }
        public DateTime SiparisTarihi { get; set; }
        public DateTime PeriyotBaslangic { get; set; }
        public DateTime PeriyotBitis { get; set; }
        public string eFaturaNo { get; set; }
        public string eFaturaDurum { get; set; }
        public string eFaturaSenaryo { get; set; }
        public string eFaturaSenaryoTipi { get; set; }
        public string eFaturaTipi { get; set; }
        public bool eFaturaMailGonderildiMi { get; set; }
        public bool eFaturaMi { get; set; }
        public FaturaKodlar[] faturaKodlar { get; set; }
        public FaturaIslem[] faturaIslems { get; set; }
    }

    public partial class FaturaIslem
    {
        public int ID { get; set; }
        public int FAT_ID { get; set; }
        public int STOK_ID { get; set; }
        public int depo_id { get; set; }
        public int lot_id { get; set; }
        public string URUN_KODU { get; set; }
        public string BARKOD { get; set; }
        public string AD { get; set; }
        public string birim { get; set; }
        public decimal MIKTAR { get; set; }
        public decimal BRFIYAT { get; set; }
        public decimal TOPFIYAT { get; set; }
        public decimal gtopfiyat { get; set; }
        public decimal maliyet { get; set; }
        public int kdv_oran { get; set; }
        public decimal kdv_tutar { get; set; }
        public string kdv_durum { get; set; }
        public string kdv_muafiyet_kodu { get; set; }
        public string kdv_muafiyet_adi { get; set; }
        public decimal iskonto_oran { get; set; }
        public decimal iskonto_oran2 { get; set; }
        public decimal iskonto_oran3 { get; set; }
        public decimal iskonto_tutar { get; set; }
        public decimal iskonto_tutar2 { get; set; }
        public decimal iskonto_tutar3 { get; set; }
        public string otv_kodu { get; set; }
        public string otv_adi { get; set; }
        public int otv_oran { get; set; }
        public decimal otv_tutar { get; set; }
        public string oiv_kodu { get; set; }
        public string oiv_adi { get; set; }
        public int oiv_oran { get; set; }
        public decimal oiv_tutar { get; set; }
        public string tevkifat_kodu { get; set; }
        public string tevkifat_adi { get; set; }
        public int tevkifat_oran { get; set; }
        public decimal tevkifat_tutar { get; set; }
        public string stokOzelKod1 { get; set; }
        public string stokOzelKod2 { get; set; }
        public string stokOzelKod3 { get; set; }
        public string stokOzelKod4 { get; set; }
        public string stokRafi { get; set; }
        public string SaticiUrunKodu { get; set; }
        public string AliciUrunKodu { get; set; }
        public string GtipNo { get; set; }
        public string GumrukTakipNo { get; set; }
        public string KunyeNo { get; set; }
        public string MalSahibi { get; set; }
        public string MalSahibiVknTckn { get; set; }
        public string SeriNo { get; set; }
        public string TeslimSartiKodu { get; set; }
        public string TeslimSartiAdi { get; set; }
        public string GonderilmeSekliKodu { get; set; }
        public string GonderilmeSekliAdi { get; set; }
        public double KapAdet { get; set; }
        public string KapCinsiKodu { get; set; }
        public string KapCinsiAdi { get; set; }
        public string KapNo { get; set; }
        public string LotNumarasi { get; set; }
        public string IzNumarasi { get; set; }
        public string KayitNumarasi { get; set; }
        public string SeriNumarasi { get; set; }
        public DateTime SonKullanmaTarihi { get; set; }
        public DateTime UretimTarihi { get; set; }
        public DateTime UretimZamani { get; set; }
    }
    [System.Serializable]
    public partial class IDType
    {
        [System.Xml.Serialization.XmlAttribute] public string schemeID { get; set; }
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class IssueDateType
    {
        /// <summary>
        /// XmlText carries no DataType here, so XmlSerializer writes and expects a full date-time
        /// value. Classes generated from the UBL schema mark this text as DataType "date", which
        /// holds the day only.
        /// </summary>
        [System.Xml.Serialization.XmlText] public DateTime Value { get; set; }
    }
    [System.Serializable]
    public partial class IssueTimeType
    {
        /// <summary>
        /// XmlText has no DataType here either, so the value is written with its date part.
        /// Generated UBL classes mark IssueTime as DataType "time", which holds the time of day
        /// only.
        /// </summary>
        [System.Xml.Serialization.XmlText] public DateTime Value { get; set; }
    }
    [System.Serializable]
    public partial class NameType1
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class NoteType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class ProfileIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class UUIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class DespatchAdviceTypeCodeType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class UBLVersionIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class CustomizationIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class CopyIndicatorType
    {
        [System.Xml.Serialization.XmlText] public bool Value { get; set; }
    }
    [System.Serializable]
    public partial class TaxTypeCodeType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class DeliveredQuantityType
    {
        [System.Xml.Serialization.XmlAttribute] public string unitCode { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class StreetNameType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class BuildingNumberType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class RoomType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class CityNameType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class CitySubdivisionNameType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class ElectronicMailType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class TelefaxType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class TelephoneType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class FirstNameType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class FamilyNameType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class LotNumberIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class BestBeforeDateType
    {
        /// <summary>
        /// BestBeforeDate, ManufactureDate and ManufactureTime below behave the same way: they lack
        /// the "date" and "time" DataType that generated UBL classes give them, so the full
        /// date-time is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlText] public DateTime Value { get; set; }
    }
    [System.Serializable]
    public partial class ManufactureDateType
    {
        [System.Xml.Serialization.XmlText] public DateTime Value { get; set; }
    }
    [System.Serializable]
    public partial class ManufactureTimeType
    {
        [System.Xml.Serialization.XmlText] public DateTime Value { get; set; }
    }
    [System.Serializable]
    public partial class ProductTraceIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class RegistrationIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class SerialIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class OrderReferenceType
    {
        public IDType ID { get; set; }
        public IssueDateType IssueDate { get; set; }
    }
    [System.Serializable]
    public partial class PartyIdentificationType
    {
        public IDType ID { get; set; }
    }
    [System.Serializable]
    public partial class PartyNameType
    {
        public NameType1 Name { get; set; }
    }
    [System.Serializable]
    public partial class TaxSchemeType
    {
        public NameType1 Name { get; set; }
        public TaxTypeCodeType TaxTypeCode { get; set; }
    }
    [System.Serializable]
    public partial class PartyTaxSchemeType
    {
        public TaxSchemeType TaxScheme { get; set; }
    }
    [System.Serializable]
    public partial class CountryType
    {
        public NameType1 Name { get; set; }
    }
    [System.Serializable]
    public partial class AddressType
    {
        public StreetNameType StreetName { get; set; }
        public RoomType Room { get; set; }
        public BuildingNumberType BuildingNumber { get; set; }
        public CitySubdivisionNameType CitySubdivisionName { get; set; }
        public CityNameType CityName { get; set; }
        public CountryType Country { get; set; }
    }
    [System.Serializable]
    public partial class ContactType
    {
        public TelephoneType Telephone { get; set; }
        public TelefaxType Telefax { get; set; }
        public ElectronicMailType ElectronicMail { get; set; }
    }
    [System.Serializable]
    public partial class PersonType
    {
        public FirstNameType FirstName { get; set; }
        public FamilyNameType FamilyName { get; set; }
    }
    [System.Serializable]
    public partial class PartyType
    {
        public PartyIdentificationType[] PartyIdentification { get; set; }
        public PartyNameType PartyName { get; set; }
        public AddressType PostalAddress { get; set; }
        public PartyTaxSchemeType PartyTaxScheme { get; set; }
        public ContactType Contact { get; set; }
        public PersonType Person { get; set; }
    }
    [System.Serializable]
    public partial class SupplierPartyType
    {
        public PartyType Party { get; set; }
    }
    [System.Serializable]
    public partial class CustomerPartyType
    {
        public PartyType Party { get; set; }
    }
    [System.Serializable]
    public partial class ItemIdentificationType
    {
        public IDType ID { get; set; }
    }
    [System.Serializable]
    public partial class LotIdentificationType
    {
        public LotNumberIDType LotNumberID { get; set; }
    }
    [System.Serializable]
    public partial class ItemInstanceType
    {
        public ProductTraceIDType ProductTraceID { get; set; }
        public ManufactureDateType ManufactureDate { get; set; }
        public ManufactureTimeType ManufactureTime { get; set; }
        public BestBeforeDateType BestBeforeDate { get; set; }
        public RegistrationIDType RegistrationID { get; set; }
        public SerialIDType SerialID { get; set; }
        public LotIdentificationType LotIdentification { get; set; }
    }
    [System.Serializable]
    public partial class ItemType
    {
        public NameType1 Name { get; set; }
        public ItemIdentificationType BuyersItemIdentification { get; set; }
        public ItemIdentificationType SellersItemIdentification { get; set; }
        public ItemIdentificationType ManufacturersItemIdentification { get; set; }
        public ItemInstanceType[] ItemInstance { get; set; }
    }
    [System.Serializable]
    public partial class DespatchLineType
    {
        public IDType ID { get; set; }
        public DeliveredQuantityType DeliveredQuantity { get; set; }
        public ItemType Item { get; set; }
    }
    [System.Serializable]
    public partial class DespatchAdviceType
    {
        /// <summary>
        /// None of these types declares an XmlType or XmlRoot namespace, so XmlSerializer writes
        /// and reads their elements with no namespace. Classes generated for UBL place them in the
        /// UBL namespaces. A document read in those namespaces therefore does not bind to these
        /// types.
        /// </summary>
        public UBLVersionIDType UBLVersionID { get; set; }
        public CustomizationIDType CustomizationID { get; set; }
        public ProfileIDType ProfileID { get; set; }
        public IDType ID { get; set; }
        public CopyIndicatorType CopyIndicator { get; set; }
        public UUIDType UUID { get; set; }
        public IssueDateType IssueDate { get; set; }
        public IssueTimeType IssueTime { get; set; }
        public DespatchAdviceTypeCodeType DespatchAdviceTypeCode { get; set; }
        /// <summary>
        /// Array properties such as Note, OrderReference and DespatchLine have no XmlElement
        /// attribute. XmlSerializer therefore wraps them in one element named after the property,
        /// holding one child per item named after the item type. Generated UBL classes mark such
        /// arrays with XmlElement, which writes the items as repeated elements with no wrapper.
        /// </summary>
        public NoteType[] Note { get; set; }
        public OrderReferenceType[] OrderReference { get; set; }
        public SupplierPartyType DespatchSupplierParty { get; set; }
        public CustomerPartyType DeliveryCustomerParty { get; set; }
        public DespatchLineType[] DespatchLine { get; set; }
    }
}
