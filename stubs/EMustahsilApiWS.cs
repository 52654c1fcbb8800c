// Stand-in for the EMustahsilApiWS web reference: the proxy ElnovanEmustahsilApi of the
// e-producer-receipt middle service and its types (only members the program uses). It works
// in-process on the local store of stubs/EBelgeDeposu.cs (EBelgeDeposu/EMustahsil/Giden):
// a draft is made from the program's own FATURA/FAT_ISL rows (found by their eFaturaNo) when
// it is first approved or printed, gets a number, a status and a plain PDF.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Csharp_Elnovan_Muhasebe.EBelgeServisi;

namespace Csharp_Elnovan_Muhasebe.EMustahsilApiWS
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

    public enum ProducerReceiptStatus { Draft, Queued, Processing, Signed, Error, Canceled, PReceiptCanceled, Deleted }

    public partial class Sonuc
    {
        public bool basariliMi { get; set; }
        public string mesaj { get; set; }
        public object veri { get; set; }
        public string evrakNo { get; set; }
        public string efaturaNo { get; set; }
        public string efaturaId { get; set; }
    }

    public partial class ProducerReceiptData
    {
        public string DocumentId { get; set; }
        public byte[] FileData { get; set; }
    }

    public partial class SonucOfProducerReceiptData : Sonuc
    {
        public ProducerReceiptData Tveri { get; set; }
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

    public partial class SonucOfResponseOfListOfProducerReceiptStatusInfo : Sonuc
    {
        public ResponseOfListOfProducerReceiptStatusInfo Tveri { get; set; }
    }

    public partial class ElnovanEmustahsilApi
    {
        const string Servis = EMustahsilDeposu.Servis;

        /// <summary>
        /// AutHeaderValue and KullaniciBilgileriValue are never read in this stub. Of
        /// AuthenticationValue, only a non-empty Kullanici is checked. A generated web-service
        /// proxy, by contrast, sends the header objects it holds with each call.
        /// </summary>
        public AutHeader AutHeaderValue { get; set; }
        public Authentication AuthenticationValue { get; set; }
        public KullaniciBilgileri KullaniciBilgileriValue { get; set; }
        /// <summary>
        /// Url is never read here, and every call works on the local store in this process. A
        /// generated web-service proxy sends each request to this address.
        /// </summary>
        public string Url { get; set; }

        string KimlikHatasi()
        {
            if (AuthenticationValue == null || string.IsNullOrEmpty(AuthenticationValue.Kullanici))
                return "Entegrasyon kullanıcı bilgileri bulunamadı.";
            return null;
        }

        public SonucOfProducerReceiptData EmustahsilPDF(string belgeId)
        {
            string h = KimlikHatasi();
            if (h != null) return new SonucOfProducerReceiptData { basariliMi = false, mesaj = h };
            BelgeKaydi k = EMustahsilDeposu.Getir(belgeId);
            if (k == null) return new SonucOfProducerReceiptData { basariliMi = false, mesaj = belgeId + " numaralı müstahsil makbuzu bulunamadı." };
            byte[] pdf = EBelgeDeposu.Pdf("E-Müstahsil Makbuzu " + (k.Numara ?? k.Id) + " - " + k.Durum, EBelgeDeposu.XmlOku(Servis, EBelgeDeposu.Giden, k.Id));
            return new SonucOfProducerReceiptData { basariliMi = true, mesaj = "İşlem başarılı.", veri = pdf, efaturaNo = k.Id, Tveri = new ProducerReceiptData { DocumentId = k.Id, FileData = pdf } };
        }

        public SonucOfResponseOfListOfProducerReceiptStatusInfo eMustahsilDurumSorgula(string[] belgeler)
        {
            string h = KimlikHatasi();
            if (h != null) return new SonucOfResponseOfListOfProducerReceiptStatusInfo { basariliMi = false, mesaj = h };
            var liste = new List<ProducerReceiptStatusInfo>();
            foreach (var id in belgeler ?? new string[0])
            {
                var k = EMustahsilDeposu.DurumIlerlet(id);
                if (k == null) continue;
                ProducerReceiptStatus d; Enum.TryParse(k.Durum, out d);
                liste.Add(new ProducerReceiptStatusInfo { DocumentId = k.Id, ReceiptNumber = k.Numara, Status = d, StatusCode = (int)d });
            }
            return new SonucOfResponseOfListOfProducerReceiptStatusInfo { basariliMi = true, mesaj = "İşlem başarılı.", Tveri = new ResponseOfListOfProducerReceiptStatusInfo { IsSucceded = true, Message = "İşlem başarılı.", Value = liste.ToArray() } };
        }

        public Sonuc eMustahsilTaslakOnayla(string belgeId)
        {
            string h = KimlikHatasi();
            if (h != null) return new Sonuc { basariliMi = false, mesaj = h, efaturaNo = belgeId };
            BelgeKaydi k = EMustahsilDeposu.Getir(belgeId);
            if (k == null) return new Sonuc { basariliMi = false, mesaj = "Müstahsil makbuzu bilgileri okunamadı.", efaturaNo = belgeId };
            if (k.Durum != ProducerReceiptStatus.Draft.ToString()) return new Sonuc { basariliMi = false, mesaj = "Belge taslak durumunda değil.", efaturaNo = k.Id };
            k.Durum = ProducerReceiptStatus.Queued.ToString();
            if (string.IsNullOrEmpty(k.Numara)) k.Numara = EBelgeDeposu.YeniNumara(Servis, "EMM");
            EBelgeDeposu.LogEkle(k, "Onaya gönderildi. Makbuz no: " + k.Numara);
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, k, null);
            return new Sonuc { basariliMi = true, mesaj = "Makbuz kuyruğa alındı.", veri = true, efaturaNo = k.Id, evrakNo = k.Numara };
        }

        public Sonuc eMustahsilTaslakIptalEt(string belgeId)
        {
            string h = KimlikHatasi();
            if (h != null) return new Sonuc { basariliMi = false, mesaj = h, efaturaNo = belgeId, veri = false };
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, belgeId);
            if (k != null && k.Durum != ProducerReceiptStatus.Draft.ToString())
                return new Sonuc { basariliMi = false, mesaj = "Belge taslak durumunda değil.", efaturaNo = belgeId, veri = false };
            if (k != null) EBelgeDeposu.Sil(Servis, EBelgeDeposu.Giden, k.Id);
            return new Sonuc { basariliMi = true, mesaj = "Taslak silindi.", veri = true, efaturaNo = belgeId };
        }

        public Sonuc eMustahsilIptalEt(string belgeId)
        {
            string h = KimlikHatasi();
            if (h != null) return new Sonuc { basariliMi = false, mesaj = h, efaturaNo = belgeId, veri = false };
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, belgeId);
            if (k == null) return new Sonuc { basariliMi = false, mesaj = belgeId + " numaralı müstahsil makbuzu bulunamadı.", efaturaNo = belgeId, veri = false };
            if (k.Durum == ProducerReceiptStatus.PReceiptCanceled.ToString())
                return new Sonuc { basariliMi = false, mesaj = "Makbuz zaten iptal edilmiş.", efaturaNo = belgeId, veri = false };
            k.Durum = ProducerReceiptStatus.PReceiptCanceled.ToString();
            EBelgeDeposu.LogEkle(k, "Makbuz iptal edildi.");
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, k, null);
            return new Sonuc { basariliMi = true, mesaj = "Makbuz iptal edildi.", veri = true, efaturaNo = k.Id, evrakNo = k.Numara };
        }
    }
}

namespace Csharp_Elnovan_Muhasebe.EBelgeServisi
{
    /// <summary>Shared by the two producer-receipt stand-ins.</summary>
    internal static class EMustahsilDeposu
    {
        internal const string Servis = "EMustahsil";

        /// <summary>Stored receipt; a draft not yet stored is made from the program's own rows (found by eFaturaNo) and kept.</summary>
        internal static BelgeKaydi Getir(string belgeId)
        {
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, belgeId);
            if (k != null || string.IsNullOrEmpty(belgeId)) return k;
            DataSet ds = YerelVeri.FaturaOku(0, belgeId);
            if (ds == null) return null;
            var f = VeriServisleri.faturaDondur(ds);
            if (f == null) return null;
            k = new BelgeKaydi { Id = belgeId, Durum = "Draft", Senaryo = "EMUSTAHSIL", Unvan = f.UNVAN, Vkn = f.VN, Tarih = f.FAT_TARIH, FaturaId = f.ID, Tip = f.FATURA_TURU };
            string xml = EBelgeDeposu.Serilestir(f);
            EBelgeDeposu.LogEkle(k, "Taslak alındı.");
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, k, xml);
            return k;
        }

        /// <summary>A queued receipt is taken as signed at the first status query.</summary>
        internal static BelgeKaydi DurumIlerlet(string belgeId)
        {
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, belgeId);
            if (k == null) return null;
            if (k.Durum == "Queued")
            {
                k.Durum = "Signed";
                EBelgeDeposu.LogEkle(k, "İmzalandı.");
                EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, k, null);
            }
            return k;
        }
    }
}
