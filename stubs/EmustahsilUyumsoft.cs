// Stand-in for the EmustahsilUyumsoft service reference (the integrator's WCF producer-receipt
// service): the client ProducerReceiptIntegrationClient and the UBL CreditNote types the
// program builds. Only members the program uses are here. The client works in-process on the
// local store of stubs/EBelgeDeposu.cs (EBelgeDeposu/EMustahsil/Giden), the same store the
// EMustahsilApiWS stand-in uses; nothing is sent over the network.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Description;
using Csharp_Elnovan_Muhasebe.EBelgeServisi;

namespace Csharp_Elnovan_Muhasebe.EmustahsilUyumsoft
{
    public enum ProducerReceiptStatus { Draft, Queued, Processing, Signed, Error, Canceled, PReceiptCanceled, Deleted }

    public partial class ProducerReceiptInfo
    {
        public CreditNoteType Receipt { get; set; }
    }

    public partial class ProducerReceiptIdentity
    {
        public string DocumentId { get; set; }
        public string ReceiptNumber { get; set; }
    }

    public partial class ProducerReceiptIdentityResponse
    {
        public bool IsSucceded { get; set; }
        public string Message { get; set; }
        public ProducerReceiptIdentity[] Value { get; set; }
    }

    public partial class FlagResponse
    {
        public bool IsSucceded { get; set; }
        public string Message { get; set; }
        public bool Value { get; set; }
    }

    public partial class ProducerReceiptCancellationContext
    {
        public string DocumentId { get; set; }
        public DateTime CancelDate { get; set; }
    }

    public partial class ProducerReceiptStatusInfo
    {
        public string DocumentId { get; set; }
        public string ReceiptNumber { get; set; }
        public int StatusCode { get; set; }
        public ProducerReceiptStatus Status { get; set; }
    }

    public partial class ResponseOfListOfProducerReceiptStatusInfo
    {
        public bool IsSucceded { get; set; }
        public string Message { get; set; }
        public ProducerReceiptStatusInfo[] Value { get; set; }
    }

    public partial class ProducerReceiptIntegrationClient
    {
        const string Servis = "EMustahsil";

        public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

        string KimlikHatasi()
        {
            if (string.IsNullOrEmpty(ClientCredentials.UserName.UserName))
                return "Kullanıcı bilgileri eksik.";
            return null;
        }

        public ProducerReceiptIdentityResponse SaveAsDraft(ProducerReceiptInfo[] makbuzlar)
        {
            string h = KimlikHatasi();
            if (h != null) return new ProducerReceiptIdentityResponse { IsSucceded = false, Message = h };
            var kimlikler = new List<ProducerReceiptIdentity>();
            foreach (var m in makbuzlar ?? new ProducerReceiptInfo[0])
            {
                var r = m.Receipt ?? new CreditNoteType();
                string id = r.UUID != null && !string.IsNullOrEmpty(r.UUID.Value) ? r.UUID.Value : Guid.NewGuid().ToString();
                var musteri = r.AccountingCustomerParty != null ? r.AccountingCustomerParty.Party : null;
                var kayit = new BelgeKaydi
                {
                    Id = id,
                    Numara = r.ID != null ? r.ID.Value : null,
                    Durum = ProducerReceiptStatus.Draft.ToString(),
                    Senaryo = "EMUSTAHSIL",
                    Tarih = r.IssueDate != null ? r.IssueDate.Value : DateTime.Now,
                    Unvan = musteri != null && musteri.PartyName != null && musteri.PartyName.Name != null ? musteri.PartyName.Name.Value : null,
                    Vkn = musteri != null && musteri.PartyIdentification != null && musteri.PartyIdentification.Length > 0 && musteri.PartyIdentification[0].ID != null ? musteri.PartyIdentification[0].ID.Value : null
                };
                EBelgeDeposu.LogEkle(kayit, "Taslak kaydedildi.");
                EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, kayit, EBelgeDeposu.Serilestir(r));
                kimlikler.Add(new ProducerReceiptIdentity { DocumentId = id, ReceiptNumber = kayit.Numara });
            }
            return new ProducerReceiptIdentityResponse { IsSucceded = true, Message = "İşlem başarılı.", Value = kimlikler.ToArray() };
        }

        public FlagResponse SendDraft(string[] belgeler)
        {
            return DurumDegistir(belgeler, ProducerReceiptStatus.Draft, ProducerReceiptStatus.Queued, "Taslak onaya gönderildi.", "Belge taslak durumunda değil.");
        }

        public FlagResponse CancelDraft(string[] belgeler)
        {
            return DurumDegistir(belgeler, ProducerReceiptStatus.Draft, ProducerReceiptStatus.Deleted, "Taslak silindi.", "Belge taslak durumunda değil.");
        }

        public FlagResponse CancelProducerReceipt(ProducerReceiptCancellationContext iptal)
        {
            if (iptal == null) return new FlagResponse { IsSucceded = false, Message = "İptal bilgisi boş." };
            var k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, iptal.DocumentId);
            if (k != null && k.Durum == ProducerReceiptStatus.PReceiptCanceled.ToString())
                return new FlagResponse { IsSucceded = false, Message = "Makbuz zaten iptal edilmiş." };
            return DurumDegistir(new[] { iptal.DocumentId }, null, ProducerReceiptStatus.PReceiptCanceled, "Makbuz iptal edildi.", "");
        }

        public ResponseOfListOfProducerReceiptStatusInfo QueryProducerReceiptStatus(string[] belgeler)
        {
            string h = KimlikHatasi();
            if (h != null) return new ResponseOfListOfProducerReceiptStatusInfo { IsSucceded = false, Message = h, Value = new ProducerReceiptStatusInfo[0] };
            var liste = new List<ProducerReceiptStatusInfo>();
            foreach (var id in belgeler ?? new string[0])
            {
                var k = EMustahsilDeposu.DurumIlerlet(id);
                if (k == null) continue;
                ProducerReceiptStatus d; Enum.TryParse(k.Durum, out d);
                liste.Add(new ProducerReceiptStatusInfo { DocumentId = k.Id, ReceiptNumber = k.Numara, Status = d, StatusCode = (int)d });
            }
            if (liste.Count == 0)
                return new ResponseOfListOfProducerReceiptStatusInfo { IsSucceded = false, Message = "Belge bulunamadı.", Value = new[] { new ProducerReceiptStatusInfo() } };
            return new ResponseOfListOfProducerReceiptStatusInfo { IsSucceded = true, Message = "İşlem başarılı.", Value = liste.ToArray() };
        }

        FlagResponse DurumDegistir(string[] belgeler, ProducerReceiptStatus? gerekenDurum, ProducerReceiptStatus yeniDurum, string basariMesaji, string durumHatasi)
        {
            string h = KimlikHatasi();
            if (h != null) return new FlagResponse { IsSucceded = false, Message = h };
            foreach (var id in belgeler ?? new string[0])
            {
                var k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, id);
                if (k == null) return new FlagResponse { IsSucceded = false, Message = id + " numaralı belge bulunamadı." };
                if (gerekenDurum.HasValue && k.Durum != gerekenDurum.Value.ToString()) return new FlagResponse { IsSucceded = false, Message = durumHatasi };
            }
            foreach (var id in belgeler ?? new string[0])
            {
                var k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, id);
                k.Durum = yeniDurum.ToString();
                if (yeniDurum == ProducerReceiptStatus.Queued && string.IsNullOrEmpty(k.Numara))
                    k.Numara = EBelgeDeposu.YeniNumara(Servis, "EMM");
                EBelgeDeposu.LogEkle(k, basariMesaji);
                EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, k, null);
            }
            return new FlagResponse { IsSucceded = true, Message = basariMesaji, Value = true };
        }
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
    public partial class ProfileIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class IDType
    {
        [System.Xml.Serialization.XmlAttribute] public string schemeID { get; set; }
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class CopyIndicatorType
    {
        [System.Xml.Serialization.XmlText] public bool Value { get; set; }
    }
    [System.Serializable]
    public partial class UUIDType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class IssueDateType
    {
        [System.Xml.Serialization.XmlText] public DateTime Value { get; set; }
    }
    [System.Serializable]
    public partial class IssueTimeType
    {
        [System.Xml.Serialization.XmlText] public DateTime Value { get; set; }
    }
    [System.Serializable]
    public partial class LineCountNumericType
    {
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class NoteType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class NameType1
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
    public partial class StreetNameType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class ActualDeliveryDateType
    {
        [System.Xml.Serialization.XmlText] public DateTime Value { get; set; }
    }
    [System.Serializable]
    public partial class LineExtensionAmountType
    {
        [System.Xml.Serialization.XmlAttribute] public string currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class TaxExclusiveAmountType
    {
        [System.Xml.Serialization.XmlAttribute] public string currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class TaxInclusiveAmountType
    {
        [System.Xml.Serialization.XmlAttribute] public string currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class AllowanceTotalAmountType
    {
        [System.Xml.Serialization.XmlAttribute] public string currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class PayableAmountType
    {
        [System.Xml.Serialization.XmlAttribute] public string currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class TaxAmountType
    {
        [System.Xml.Serialization.XmlAttribute] public string currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class TaxableAmountType
    {
        [System.Xml.Serialization.XmlAttribute] public string currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class PercentType1
    {
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class TaxTypeCodeType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class CreditedQuantityType
    {
        [System.Xml.Serialization.XmlAttribute] public string unitCode { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
    }
    [System.Serializable]
    public partial class DescriptionType
    {
        [System.Xml.Serialization.XmlText] public string Value { get; set; }
    }
    [System.Serializable]
    public partial class PriceAmountType
    {
        [System.Xml.Serialization.XmlAttribute] public string currencyID { get; set; }
        [System.Xml.Serialization.XmlText] public decimal Value { get; set; }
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
    public partial class CountryType
    {
        public NameType1 Name { get; set; }
    }
    [System.Serializable]
    public partial class AddressType
    {
        public CountryType Country { get; set; }
        public CityNameType CityName { get; set; }
        public CitySubdivisionNameType CitySubdivisionName { get; set; }
        public StreetNameType StreetName { get; set; }
    }
    [System.Serializable]
    public partial class PartyType
    {
        public PartyIdentificationType[] PartyIdentification { get; set; }
        public PartyNameType PartyName { get; set; }
        public AddressType PostalAddress { get; set; }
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
    public partial class DeliveryType
    {
        public ActualDeliveryDateType ActualDeliveryDate { get; set; }
    }
    [System.Serializable]
    public partial class MonetaryTotalType
    {
        public LineExtensionAmountType LineExtensionAmount { get; set; }
        public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
        public TaxInclusiveAmountType TaxInclusiveAmount { get; set; }
        public AllowanceTotalAmountType AllowanceTotalAmount { get; set; }
        public PayableAmountType PayableAmount { get; set; }
    }
    [System.Serializable]
    public partial class TaxSchemeType
    {
        public NameType1 Name { get; set; }
        public TaxTypeCodeType TaxTypeCode { get; set; }
    }
    [System.Serializable]
    public partial class TaxCategoryType
    {
        public TaxSchemeType TaxScheme { get; set; }
    }
    [System.Serializable]
    public partial class TaxSubtotalType
    {
        public TaxAmountType TaxAmount { get; set; }
        public PercentType1 Percent { get; set; }
        public TaxableAmountType TaxableAmount { get; set; }
        public TaxCategoryType TaxCategory { get; set; }
    }
    [System.Serializable]
    public partial class TaxTotalType
    {
        public TaxAmountType TaxAmount { get; set; }
        public TaxSubtotalType[] TaxSubtotal { get; set; }
    }
    [System.Serializable]
    public partial class ItemType
    {
        public NameType1 Name { get; set; }
        public DescriptionType Description { get; set; }
    }
    [System.Serializable]
    public partial class PriceType
    {
        public PriceAmountType PriceAmount { get; set; }
    }
    [System.Serializable]
    public partial class CreditNoteLineType
    {
        public IDType ID { get; set; }
        public CreditedQuantityType CreditedQuantity { get; set; }
        public ItemType Item { get; set; }
        public PriceType Price { get; set; }
        public LineExtensionAmountType LineExtensionAmount { get; set; }
        public TaxTotalType[] TaxTotal { get; set; }
    }
    [System.Serializable]
    public partial class CreditNoteType
    {
        public UBLVersionIDType UBLVersionID { get; set; }
        public CustomizationIDType CustomizationID { get; set; }
        public ProfileIDType ProfileID { get; set; }
        public IDType ID { get; set; }
        public CopyIndicatorType CopyIndicator { get; set; }
        public UUIDType UUID { get; set; }
        public IssueDateType IssueDate { get; set; }
        public IssueTimeType IssueTime { get; set; }
        public LineCountNumericType LineCountNumeric { get; set; }
        public NoteType[] Note { get; set; }
        public SupplierPartyType AccountingSupplierParty { get; set; }
        public CustomerPartyType AccountingCustomerParty { get; set; }
        public DeliveryType[] Delivery { get; set; }
        public MonetaryTotalType LegalMonetaryTotal { get; set; }
        public TaxTotalType[] TaxTotal { get; set; }
        public CreditNoteLineType[] CreditNoteLine { get; set; }
    }
}
