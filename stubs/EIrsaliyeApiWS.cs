// Stand-in for the EIrsaliyeApiWS web reference: the proxy class ElnovanEirsaliyeApi of the
// e-waybill middle service. It works in-process on the local document store of
// stubs/EBelgeDeposu.cs (EBelgeDeposu/EIrsaliye/Giden and /Gelen). Outgoing waybills are
// made from the program's own FATURA/FAT_ISL/firma rows, numbered and kept as XML; incoming
// waybills are the DespatchAdviceType XML files placed in the Gelen folder (with an optional
// <id>.json status file, written by this stand-in on first read).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Csharp_Elnovan_Muhasebe.EBelgeServisi;

namespace Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS
{
    public partial class ElnovanEirsaliyeApi
    {
        const string Servis = "EIrsaliye";

        /// <summary>
        /// AutHeaderValue and KullaniciBilgileriValue are never read in this stub, and
        /// AuthenticationValue only has its Kullanici checked for being non-empty; a generated web
        /// reference proxy instead writes its header values into the SOAP header of each request it
        /// sends.
        /// </summary>
        public AutHeader AutHeaderValue { get; set; }
        public Authentication AuthenticationValue { get; set; }
        public KullaniciBilgileri KullaniciBilgileriValue { get; set; }
        /// <summary>
        /// Url is never read in this stub: every method here works on the local EBelgeDeposu store
        /// in-process. A generated web reference proxy instead sends each call as a SOAP request
        /// over HTTP to this address.
        /// </summary>
        public string Url { get; set; }

        string KimlikHatasi()
        {
            if (AuthenticationValue == null || string.IsNullOrEmpty(AuthenticationValue.Kullanici))
                return "Entegrasyon kullanıcı bilgileri bulunamadı.";
            return null;
        }

        static T Hata<T>(string mesaj) where T : Sonuc, new()
        {
            return new T { basariliMi = false, mesaj = mesaj };
        }

        static string Yon(GidenGelenEnum g)
        {
            return (g == GidenGelenEnum.Gelen || g == GidenGelenEnum.GelenFatura) ? EBelgeDeposu.Gelen : EBelgeDeposu.Giden;
        }

        public Sonuc eIrsaliyeEtiketSorgula(string vergiNo, string etiketTuru)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            string[] etiketler = EBelgeDeposu.Etiketler(vergiNo, etiketTuru);
            if (etiketler == null || etiketler.Length == 0)
                return new Sonuc { basariliMi = false, mesaj = vergiNo + " vergi numaralı e-irsaliye mükellefi için " + etiketTuru + " etiketi bulunamadı." };
            return new Sonuc { basariliMi = true, mesaj = "İşlem başarılı.", veri = etiketler };
        }

        public SonucOfListOfInboxDespatchListItem gelenIrsaliyeler(string tur, DateTime baslangic, DateTime bitis)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfListOfInboxDespatchListItem>(h);
            var liste = new List<InboxDespatchListItem>();
            foreach (var k in GelenKayitlari())
            {
                if (k.Tarih < baslangic || k.Tarih > bitis) continue;
                if (tur == "Okunmayanlar" && k.Okundu) continue;
                if (tur == "Onay Bekleyenler" && k.Durum != DespatchStatus.WaitingForAprovement.ToString()) continue;
                DespatchStatus durum; Enum.TryParse(k.Durum, out durum);
                DespatchProfileType profil; Enum.TryParse(k.Senaryo, out profil);
                liste.Add(new InboxDespatchListItem { DespatchId = k.Id, DespatchNumber = k.Numara, IssueDate = k.Tarih, TargetTitle = k.Unvan, TargetTcknVkn = k.Vkn, StatusEnum = durum, ProfileTypeEnum = profil });
            }
            return new SonucOfListOfInboxDespatchListItem { basariliMi = true, mesaj = "İşlem başarılı.", Tveri = liste.OrderBy(x => x.IssueDate).ToArray() };
        }

        /// <summary>Incoming waybills of the store; a file without status gets one from its XML.</summary>
        static List<BelgeKaydi> GelenKayitlari()
        {
            var sonuc = new List<BelgeKaydi>();
            foreach (var k in EBelgeDeposu.Liste(Servis, EBelgeDeposu.Gelen))
            {
                if (string.IsNullOrEmpty(k.Unvan))
                {
                    var d = EBelgeDeposu.Coz<DespatchAdviceType>(EBelgeDeposu.XmlOku(Servis, EBelgeDeposu.Gelen, k.Id));
                    if (d != null)
                    {
                        if (d.ID != null) k.Numara = d.ID.Value;
                        if (d.IssueDate != null) k.Tarih = d.IssueDate.Value;
                        if (d.ProfileID != null) k.Senaryo = d.ProfileID.Value;
                        var p = d.DespatchSupplierParty != null ? d.DespatchSupplierParty.Party : null;
                        if (p != null && p.PartyName != null && p.PartyName.Name != null) k.Unvan = p.PartyName.Name.Value;
                        if (p != null && p.PartyIdentification != null && p.PartyIdentification.Length > 0 && p.PartyIdentification[0].ID != null) k.Vkn = p.PartyIdentification[0].ID.Value;
                        EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Gelen, k, null);
                    }
                }
                sonuc.Add(k);
            }
            return sonuc;
        }

        public SonucOfListOfDespatchAdviceType gelenGidenIrsaliyelerDetay(string irsaliyeId, GidenGelenEnum gidenGelen)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfListOfDespatchAdviceType>(h);
            string xml = EBelgeDeposu.XmlOku(Servis, Yon(gidenGelen), irsaliyeId);
            DespatchAdviceType d = null;
            try { d = EBelgeDeposu.Coz<DespatchAdviceType>(xml); } catch (Exception ex) { return Hata<SonucOfListOfDespatchAdviceType>("İrsaliye okunamadı: " + ex.Message); }
            if (d == null) return Hata<SonucOfListOfDespatchAdviceType>(irsaliyeId + " numaralı irsaliye bulunamadı.");
            return new SonucOfListOfDespatchAdviceType { basariliMi = true, mesaj = "İşlem başarılı.", Tveri = new[] { d } };
        }

        public Sonuc gelenEirsaliyeKismiOnayla(EIrsaliyeOnayRed onayRed, bool testMi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            if (onayRed == null) return Hata<Sonuc>("Onay bilgisi boş.");
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Gelen, onayRed.eIrsaliyeNo);
            if (k == null) return Hata<Sonuc>(onayRed.eIrsaliyeNo + " numaralı irsaliye bulunamadı.");
            if (k.Durum == DespatchStatus.Approved.ToString() || k.Durum == DespatchStatus.PartialApproved.ToString() || k.Durum == DespatchStatus.Declined.ToString())
                return Hata<Sonuc>("Bu irsaliyeye daha önce yanıt verilmiş.");
            var satirlar = onayRed.Satirlar ?? new EIrsaliyeOnayRedSatir[0];
            if (satirlar.Any(s => s.KabulEdilenMiktar < 0 || s.KabulEdilenMiktar + s.KabulEdilmeyenMiktar > s.GonderilenMiktar))
                return Hata<Sonuc>("Kabul edilen ve reddedilen miktarların toplamı gönderilen miktarı aşamaz.");
            bool tamami = satirlar.All(s => s.KabulEdilmeyenMiktar == 0);
            bool hicbiri = satirlar.All(s => s.KabulEdilenMiktar == 0);
            k.Durum = (tamami ? DespatchStatus.Approved : hicbiri ? DespatchStatus.Declined : DespatchStatus.PartialApproved).ToString();
            foreach (var s in satirlar)
                EBelgeDeposu.LogEkle(k, "Yanıt satır " + s.SatirId + " " + s.UrunAdi + ": kabul " + s.KabulEdilenMiktar + ", red " + s.KabulEdilmeyenMiktar);
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Gelen, k, null);
            return new Sonuc { basariliMi = true, mesaj = "İrsaliye yanıtı gönderildi.", veri = true, efaturaNo = k.Id, evrakNo = k.Numara };
        }

        public Sonuc gelenIrsaliyeOkunduIsaretle(string irsaliyeId)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Gelen, irsaliyeId);
            if (k == null) return Hata<Sonuc>(irsaliyeId + " numaralı irsaliye bulunamadı.");
            k.Okundu = true;
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Gelen, k, null);
            return new Sonuc { basariliMi = true, mesaj = "Okundu olarak işaretlendi.", veri = true, efaturaNo = k.Id };
        }

        public SonucOfDespatchesDataResponse eIrsaliyeYazdir(string irsaliyeId, SenaryoEnum senaryo, GidenGelenEnum gidenGelen, DosyaTuruEnum dosyaTuru, bool taslakMi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfDespatchesDataResponse>(h);
            string yon = Yon(gidenGelen);
            BelgeKaydi kayit = EBelgeDeposu.Oku(Servis, yon, irsaliyeId);
            string xml = kayit != null ? EBelgeDeposu.XmlOku(Servis, yon, kayit.Id) : null;
            if (xml == null && taslakMi && yon == EBelgeDeposu.Giden)
            {
                var taslak = TaslakOlustur(irsaliyeId, 0, senaryo);
                if (taslak != null) { kayit = taslak.Item1; xml = EBelgeDeposu.Serilestir(taslak.Item2); }
            }
            if (kayit == null || xml == null)
                return Hata<SonucOfDespatchesDataResponse>(irsaliyeId + " numaralı irsaliye bulunamadı.");
            if (dosyaTuru == DosyaTuruEnum.Log)
            {
                string log = string.Join(Environment.NewLine, kayit.Log);
                return new SonucOfDespatchesDataResponse { basariliMi = true, mesaj = "İşlem başarılı.", veri = log.Length == 0 ? "Kayıt yok." : log };
            }
            byte[] veri = dosyaTuru == DosyaTuruEnum.Xml ? Encoding.UTF8.GetBytes(xml) : EBelgeDeposu.Pdf("E-İrsaliye " + (kayit.Numara ?? kayit.Id) + " - " + kayit.Durum, xml);
            return new SonucOfDespatchesDataResponse
            {
                basariliMi = true,
                mesaj = "İşlem başarılı.",
                veri = veri,
                Tveri = new DespatchesDataResponse { Value = new DespatchesData { Items = new[] { new DespatchData { Data = veri, FileName = kayit.Id + (dosyaTuru == DosyaTuruEnum.Xml ? ".xml" : ".pdf") } } } }
            };
        }

        public Sonuc taslakOnayla(string irsaliyeId, SenaryoEnum senaryo, bool testMi, string pkEtiketi, int yerelFaturaId)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            BelgeKaydi kayit = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, irsaliyeId);
            if (kayit != null && kayit.Durum != DespatchStatus.Draft.ToString())
                return new Sonuc { basariliMi = false, mesaj = irsaliyeId + " ETTN ile taslak durumunda olmayan bir irsaliye zaten sistemde mevcut." };
            var taslak = TaslakOlustur(irsaliyeId, yerelFaturaId, senaryo);
            if (taslak == null)
                return Hata<Sonuc>("İrsaliye bilgileri okunamadı (ID: " + yerelFaturaId + ").");
            return Gonder(taslak.Item1, taslak.Item2, pkEtiketi);
        }

        public SonucOfListOfOutboxDespatchListItem durumGidenEirsaliyeSorgula(DurumSorgulaListe liste, bool testMi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfListOfOutboxDespatchListItem>(h);
            var sonuc = new List<OutboxDespatchListItem>();
            foreach (var e in (liste == null ? null : liste.ettns) ?? new Ettn[0])
            {
                BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, e.ettn);
                if (k == null) continue;
                // a queued waybill is taken as delivered at the first query and then waits for
                // the receiver's answer
                if (k.Durum == DespatchStatus.Queued.ToString())
                {
                    k.Durum = DespatchStatus.WaitingForAprovement.ToString();
                    EBelgeDeposu.LogEkle(k, "Alıcıya iletildi.");
                    EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, k, null);
                }
                DespatchStatus durum; Enum.TryParse(k.Durum, out durum);
                sonuc.Add(new OutboxDespatchListItem { DespatchId = k.Id, DespatchNumber = k.Numara, StatusEnum = durum });
            }
            return new SonucOfListOfOutboxDespatchListItem { basariliMi = true, mesaj = "İşlem başarılı.", Tveri = sonuc.ToArray() };
        }

        public Sonuc gidenEirsaliyeYenidenGonder(Fatura fatura, FirmaBilgileri firma, bool testMi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            if (fatura == null) return Hata<Sonuc>("İrsaliye bilgisi boş.");
            BelgeKaydi eski = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, fatura.eFaturaNo);
            if (eski != null && eski.Durum != DespatchStatus.Error.ToString() && eski.Durum != DespatchStatus.Declined.ToString() && eski.Durum != DespatchStatus.Draft.ToString())
                return Hata<Sonuc>(fatura.eFaturaNo + " ETTN ile gönderilmiş irsaliye " + eski.Durum + " durumunda; yeniden gönderilemez.");
            var kayit = YeniKayit(fatura, Guid.NewGuid().ToString().ToUpperInvariant());
            if (eski != null) EBelgeDeposu.LogEkle(kayit, "Yeniden gönderim, önceki ETTN: " + eski.Id);
            return Gonder(kayit, UblYapici.Irsaliye(fatura, firma, kayit.Id, kayit.Senaryo), fatura.SeciliPKEtiketi);
        }

        public Sonuc gidenEirsaliyeTekrarGonder(string irsaliyeId, string aciklama, bool testMi, int yerelFaturaId, string pkEtiketi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            BelgeKaydi eski = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, irsaliyeId);
            if (eski != null && eski.Durum != DespatchStatus.Error.ToString() && eski.Durum != DespatchStatus.Declined.ToString())
                return Hata<Sonuc>(irsaliyeId + " ETTN ile gönderilmiş irsaliye " + eski.Durum + " durumunda; tekrar gönderilemez.");
            var taslak = TaslakOlustur(Guid.NewGuid().ToString().ToUpperInvariant(), yerelFaturaId, SenaryoEnum.TEMELIRSALIYE);
            if (taslak == null) return Hata<Sonuc>("İrsaliye bilgileri okunamadı (ID: " + yerelFaturaId + ").");
            if (eski != null) EBelgeDeposu.LogEkle(taslak.Item1, "Tekrar gönderim, önceki ETTN: " + eski.Id + " " + aciklama);
            return Gonder(taslak.Item1, taslak.Item2, pkEtiketi);
        }

        // ---- in-process helpers ----

        static BelgeKaydi YeniKayit(Fatura f, string ettn)
        {
            string senaryo = f.eFaturaSenaryoTipi;
            DespatchProfileType p;
            if (!Enum.TryParse(senaryo, out p)) senaryo = DespatchProfileType.TEMELIRSALIYE.ToString();
            return new BelgeKaydi { Id = ettn, Durum = DespatchStatus.Draft.ToString(), Senaryo = senaryo, Tip = f.eFaturaTipi, Unvan = f.UNVAN, Vkn = f.VN, Tarih = f.FAT_TARIH, FaturaId = f.ID };
        }

        Sonuc Gonder(BelgeKaydi kayit, DespatchAdviceType irsaliye, string etiket)
        {
            var pk = EBelgeDeposu.Etiketler(kayit.Vkn, "PK");
            if (pk == null || pk.Length == 0)
                return new Sonuc { basariliMi = false, mesaj = kayit.Vkn + " vergi numaralı alıcı e-irsaliye mükellefi değil." };
            kayit.Numara = EBelgeDeposu.YeniNumara(Servis, "IRS");
            kayit.Durum = DespatchStatus.Queued.ToString();
            irsaliye.ID = new IDType { Value = kayit.Numara };
            EBelgeDeposu.LogEkle(kayit, "Kuyruğa alındı. İrsaliye no: " + kayit.Numara + (string.IsNullOrEmpty(etiket) ? "" : ", alıcı etiketi: " + etiket));
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, kayit, EBelgeDeposu.Serilestir(irsaliye));
            return new Sonuc { basariliMi = true, mesaj = "İrsaliye kuyruğa alındı. İrsaliye No: " + kayit.Numara, veri = true, evrakNo = kayit.Numara, efaturaNo = kayit.Id, efaturaId = kayit.Id };
        }

        static Tuple<BelgeKaydi, DespatchAdviceType> TaslakOlustur(string ettn, int yerelFaturaId, SenaryoEnum senaryo)
        {
            DataSet ds = YerelVeri.FaturaOku(yerelFaturaId, ettn);
            if (ds == null) return null;
            Fatura fatura = EnumCeviri.NesneDonustur<Fatura, EFaturaApiWS.Fatura>(VeriServisleri.faturaDondur(ds));
            if (fatura == null) return null;
            FirmaBilgileri firma;
            try { firma = EnumCeviri.NesneDonustur<FirmaBilgileri, EFaturaApiWS.FirmaBilgileri>(VeriServisleri.firmaDondur(ds.Tables["firma"])); } catch (Exception) { firma = new FirmaBilgileri(); }
            var kayit = YeniKayit(fatura, string.IsNullOrEmpty(ettn) ? Guid.NewGuid().ToString().ToUpperInvariant() : ettn);
            return Tuple.Create(kayit, UblYapici.Irsaliye(fatura, firma, kayit.Id, kayit.Senaryo));
        }
    }

    /// <summary>Turns the program's waybill objects into the UBL-shaped document kept in the store.</summary>
    internal static class UblYapici
    {
        internal static DespatchAdviceType Irsaliye(Fatura f, FirmaBilgileri firma, string ettn, string senaryo)
        {
            firma = firma ?? new FirmaBilgileri();
            var satirlar = f.faturaIslems ?? new FaturaIslem[0];
            DateTime saat;
            DateTime.TryParse(f.FAT_TARIH.ToString("yyyy-MM-dd") + " " + (f.SAAT ?? "00:00"), out saat);
            return new DespatchAdviceType
            {
                UBLVersionID = new UBLVersionIDType { Value = "2.1" },
                CustomizationID = new CustomizationIDType { Value = "TR1.2.1" },
                ProfileID = new ProfileIDType { Value = senaryo },
                ID = new IDType { Value = f.EVRAK_NO },
                CopyIndicator = new CopyIndicatorType { Value = false },
                UUID = new UUIDType { Value = ettn },
                IssueDate = new IssueDateType { Value = f.FAT_TARIH },
                IssueTime = new IssueTimeType { Value = saat },
                DespatchAdviceTypeCode = new DespatchAdviceTypeCodeType { Value = string.IsNullOrEmpty(f.eFaturaTipi) ? "SEVK" : f.eFaturaTipi },
                Note = new[] { f.aciklama }.Where(x => !string.IsNullOrEmpty(x)).Select(x => new NoteType { Value = x }).ToArray(),
                OrderReference = string.IsNullOrEmpty(f.SiparisNo) ? null : new[] { new OrderReferenceType { ID = new IDType { Value = f.SiparisNo }, IssueDate = new IssueDateType { Value = f.SiparisTarihi } } },
                DespatchSupplierParty = new SupplierPartyType { Party = Taraf(firma.gondericiVkn, firma.gondericiUnvan, firma.gondericiVergiDairesi, firma.gondericiCaddeSokak, firma.gondericiIlce, firma.gondericiIl, firma.gondericiUlke, firma.gondericiTelefon, firma.gondericiMail, firma.gondericiAdSoyad) },
                DeliveryCustomerParty = new CustomerPartyType { Party = Taraf(f.VN, f.UNVAN, f.VD, string.IsNullOrEmpty(f.sevk_adresi) ? f.ADRES : f.sevk_adresi, f.ILCE, f.IL, f.ULKE, f.tel, f.CARI_MAIL, f.YETKILI) },
                DespatchLine = satirlar.Select((s, i) => new DespatchLineType
                {
                    ID = new IDType { Value = (i + 1).ToString() },
                    DeliveredQuantity = new DeliveredQuantityType { Value = s.MIKTAR, unitCode = s.birim },
                    Item = new ItemType
                    {
                        Name = new NameType1 { Value = s.AD },
                        SellersItemIdentification = new ItemIdentificationType { ID = new IDType { Value = s.URUN_KODU } },
                        ManufacturersItemIdentification = new ItemIdentificationType { ID = new IDType { Value = s.BARKOD } }
                    }
                }).ToArray()
            };
        }

        static PartyType Taraf(string vkn, string unvan, string vd, string adres, string ilce, string il, string ulke, string tel, string mail, string yetkili)
        {
            vkn = vkn ?? "";
            return new PartyType
            {
                PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = vkn.Length == 11 ? "TCKN" : "VKN", Value = vkn } } },
                PartyName = new PartyNameType { Name = new NameType1 { Value = unvan } },
                PostalAddress = new AddressType { StreetName = new StreetNameType { Value = adres }, CitySubdivisionName = new CitySubdivisionNameType { Value = ilce }, CityName = new CityNameType { Value = il }, Country = new CountryType { Name = new NameType1 { Value = string.IsNullOrEmpty(ulke) ? "Türkiye" : ulke } } },
                PartyTaxScheme = new PartyTaxSchemeType { TaxScheme = new TaxSchemeType { Name = new NameType1 { Value = vd } } },
                Contact = new ContactType { Telephone = new TelephoneType { Value = tel }, ElectronicMail = new ElectronicMailType { Value = mail } },
                Person = string.IsNullOrEmpty(yetkili) ? null : new PersonType { FirstName = new FirstNameType { Value = yetkili } }
            };
        }
    }
}
