// Stand-in for the EFaturaApiWS web reference: the proxy class ElnovanEfaturaApi of the
// e-invoice middle service. It works in-process on the local document store of
// stubs/EBelgeDeposu.cs (folder EBelgeDeposu/EFatura/Giden and /Gelen): drafts are read from
// the program's own FATURA/FAT_ISL/firma rows when they are first approved, numbered, kept as
// XML, and returned as XML, as a plain PDF or as their log. Taxpayer and label queries are
// answered from stubs/mukellefler.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Csharp_Elnovan_Muhasebe.EBelgeServisi;

namespace Csharp_Elnovan_Muhasebe.EFaturaApiWS
{
    public partial class ElnovanEfaturaApi
    {
        const string Servis = "EFatura";

        public AutHeader AutHeaderValue { get; set; }
        public Authentication AuthenticationValue { get; set; }
        public KullaniciBilgileri KullaniciBilgileriValue { get; set; }
        /// <summary>
        /// Url is stored but no method here reads it. Every call is answered in-process from the
        /// local document store. A generated web reference proxy would instead post each call to
        /// this address, and network failures would surface as exceptions.
        /// </summary>
        public string Url { get; set; }

        string KimlikHatasi()
        {
            // Only the presence of the user name in AuthenticationValue is checked. The password,
            // AutHeaderValue and KullaniciBilgileriValue are never compared against anything. A
            // generated proxy, by contrast, sends these headers with each request and leaves the
            // judging to the service.
            if (AuthenticationValue == null || string.IsNullOrEmpty(AuthenticationValue.Kullanici))
                return "Entegrasyon kullanıcı bilgileri bulunamadı.";
            return null;
        }

        static T Hata<T>(string mesaj) where T : Sonuc, new()
        {
            return new T { basariliMi = false, mesaj = mesaj };
        }

        public Sonuc eFaturaEtiketSorgula(string vergiNo, string etiketTuru)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            string[] etiketler = EBelgeDeposu.Etiketler(vergiNo, etiketTuru);
            if (etiketler == null || etiketler.Length == 0)
                return new Sonuc { basariliMi = false, mesaj = vergiNo + " vergi numaralı e-fatura mükellefi için " + etiketTuru + " etiketi bulunamadı." };
            return new Sonuc { basariliMi = true, mesaj = "İşlem başarılı.", veri = etiketler };
        }

        /// <summary>
        /// testMi is ignored here and in every other method of this class that takes it, so test
        /// and live calls read and write the same store. A generated proxy passes every argument on
        /// to the service.
        /// </summary>
        public SonucOfUserAliassesResponse eFaturaMukellefKontrolEt(string vergiNo, bool testMi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfUserAliassesResponse>(h);
            string[] pk = EBelgeDeposu.Etiketler(vergiNo, "PK") ?? new string[0];
            return new SonucOfUserAliassesResponse
            {
                basariliMi = true,
                mesaj = pk.Length > 0 ? "E-fatura mükellefi." : "E-fatura mükellefi değil.",
                veri = pk.Length > 0,
                Tveri = new UserAliassesResponse { Value = pk }
            };
        }

        public SonucOfInvoiceDataResponse eFaturaYazdir(string faturaId, SenaryoEnum senaryo, GidenGelenEnum gidenGelen, DosyaTuruEnum dosyaTuru, bool taslakMi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfInvoiceDataResponse>(h);
            string yon = (gidenGelen == GidenGelenEnum.Gelen || gidenGelen == GidenGelenEnum.GelenFatura) ? EBelgeDeposu.Gelen : EBelgeDeposu.Giden;
            BelgeKaydi kayit = EBelgeDeposu.Oku(Servis, yon, faturaId);
            string xml = kayit != null ? EBelgeDeposu.XmlOku(Servis, yon, kayit.Id) : null;
            if (xml == null && taslakMi && yon == EBelgeDeposu.Giden)
            {
                // a draft not yet sent is made up from the program's own invoice row
                var taslak = TaslakOlustur(faturaId, 0, senaryo, null);
                if (taslak != null) { kayit = taslak.Item1; xml = taslak.Item2; }
            }
            if (kayit == null || xml == null)
                return Hata<SonucOfInvoiceDataResponse>(faturaId + " numaralı belge bulunamadı.");

            byte[] veri;
            switch (dosyaTuru)
            {
                case DosyaTuruEnum.Xml:
                    veri = Encoding.UTF8.GetBytes(xml);
                    break;
                case DosyaTuruEnum.Log:
                    string log = string.Join(Environment.NewLine, kayit.Log);
                    return new SonucOfInvoiceDataResponse { basariliMi = true, mesaj = "İşlem başarılı.", veri = log.Length == 0 ? "Kayıt yok." : log, Tveri = new InvoiceDataResponse { Value = new DocumentData { Data = Encoding.UTF8.GetBytes(log), FileName = kayit.Id + ".txt" } } };
                default:
                    veri = EBelgeDeposu.Pdf("E-Fatura " + (kayit.Numara ?? kayit.Id) + " - " + DurumMetni(kayit.Durum), xml);
                    break;
            }
            return new SonucOfInvoiceDataResponse
            {
                basariliMi = true,
                mesaj = "İşlem başarılı.",
                veri = veri,
                Tveri = new InvoiceDataResponse { Value = new DocumentData { Data = veri, FileName = kayit.Id + (dosyaTuru == DosyaTuruEnum.Xml ? ".xml" : ".pdf") } }
            };
        }

        public Sonuc taslakOnayla(string faturaId, SenaryoEnum senaryo, bool testMi, string pkEtiketi, int yerelFaturaId)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            BelgeKaydi kayit = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, faturaId);
            if (kayit != null && kayit.Durum != InvoiceStatus.Draft.ToString())
                return new Sonuc { basariliMi = false, mesaj = faturaId + " ETTN ile taslak durumunda olmayan bir fatura zaten sistemde mevcut." };
            var taslak = TaslakOlustur(faturaId, yerelFaturaId, senaryo, pkEtiketi);
            if (taslak == null)
                return new Sonuc { basariliMi = false, mesaj = "Fatura bilgileri okunamadı (ID: " + yerelFaturaId + ")." };
            return Gonder(taslak.Item1, taslak.Item3, senaryo, pkEtiketi);
        }

        public SonucOfListOfOutboxInvoiceListItem durumGideneEfaturaSorgula(DurumSorgulaListe liste, bool testMi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfListOfOutboxInvoiceListItem>(h);
            var sonuc = new List<OutboxInvoiceListItem>();
            foreach (var e in (liste == null ? null : liste.ettns) ?? new Ettn[0])
            {
                BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, e.ettn);
                if (k == null) continue;
                // a queued document is taken as processed at the first query: a commercial
                // invoice then waits for the receiver's answer, the others are approved
                if (k.Durum == InvoiceStatus.Queued.ToString())
                {
                    k.Durum = (k.Senaryo == SenaryoEnum.TICARIFATURA.ToString() ? InvoiceStatus.WaitingForAprovement : InvoiceStatus.Approved).ToString();
                    EBelgeDeposu.LogEkle(k, "Durum: " + DurumMetni(k.Durum));
                    EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, k, null);
                }
                InvoiceStatus durum;
                Enum.TryParse(k.Durum, out durum);
                sonuc.Add(new OutboxInvoiceListItem { DocumentId = k.Id, InvoiceId = k.Numara, Status = durum });
            }
            return new SonucOfListOfOutboxInvoiceListItem { basariliMi = true, mesaj = "İşlem başarılı.", Tveri = sonuc.ToArray() };
        }

        public Sonuc gidenEfaturaYenidenGonder(Fatura fatura, FirmaBilgileri firma, bool testMi)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            if (fatura == null) return Hata<Sonuc>("Fatura bilgisi boş.");
            BelgeKaydi eski = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, fatura.eFaturaNo);
            if (eski != null && eski.Durum != InvoiceStatus.Error.ToString() && eski.Durum != InvoiceStatus.Declined.ToString() && eski.Durum != InvoiceStatus.Draft.ToString())
                return Hata<Sonuc>(fatura.eFaturaNo + " ETTN ile gönderilmiş fatura " + DurumMetni(eski.Durum) + " durumunda; yeniden gönderilemez.");
            SenaryoEnum senaryo;
            if (!Enum.TryParse(fatura.eFaturaSenaryoTipi, out senaryo)) senaryo = SenaryoEnum.TEMELFATURA;
            // a new ETTN is given to the resent invoice
            var kayit = new BelgeKaydi { Id = Guid.NewGuid().ToString().ToUpperInvariant(), Durum = InvoiceStatus.Draft.ToString(), Senaryo = senaryo.ToString(), Tip = fatura.eFaturaTipi, Unvan = fatura.UNVAN, Vkn = fatura.VN, Tarih = fatura.FAT_TARIH, FaturaId = fatura.ID };
            if (eski != null) EBelgeDeposu.LogEkle(kayit, "Yeniden gönderim, önceki ETTN: " + eski.Id);
            var sonuc = Gonder(kayit, UblYapici.Fatura(fatura, firma, kayit.Id, senaryo.ToString()), senaryo, fatura.SeciliPKEtiketi);
            if (sonuc.basariliMi) sonuc.efaturaNo = kayit.Id;
            return sonuc;
        }

        public Sonuc iptalEtGidenEfatura(string faturaId, string aciklama, bool testMi, bool taslak)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Giden, faturaId);
            if (taslak)
            {
                if (k != null && k.Durum != InvoiceStatus.Draft.ToString())
                    return Hata<Sonuc>("Belge taslak durumunda değil; taslak olarak silinemez.");
                if (k != null) EBelgeDeposu.Sil(Servis, EBelgeDeposu.Giden, k.Id);
                return new Sonuc { basariliMi = true, mesaj = "Taslak silindi.", veri = true, efaturaNo = faturaId };
            }
            if (k == null) return Hata<Sonuc>(faturaId + " numaralı belge bulunamadı.");
            if (k.Senaryo != SenaryoEnum.EARSIVFATURA.ToString())
                return Hata<Sonuc>("Yalnızca e-arşiv faturalar iptal edilebilir.");
            k.Durum = InvoiceStatus.EArchivedCanceled.ToString();
            EBelgeDeposu.LogEkle(k, "İptal edildi. " + aciklama);
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, k, null);
            return new Sonuc { basariliMi = true, mesaj = "Fatura iptal edildi.", veri = true, efaturaNo = k.Id, evrakNo = k.Numara };
        }

        public SonucOfListOfInboxInvoiceListItem gelenFaturalar(string tur, DateTime baslangic, DateTime bitis)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfListOfInboxInvoiceListItem>(h);
            var liste = new List<InboxInvoiceListItem>();
            foreach (var k in EBelgeDeposu.Liste(Servis, EBelgeDeposu.Gelen))
            {
                InvoiceType f = null;
                try { f = EBelgeDeposu.Coz<InvoiceType>(EBelgeDeposu.XmlOku(Servis, EBelgeDeposu.Gelen, k.Id)); } catch (Exception) { }
                if (f != null && string.IsNullOrEmpty(k.Unvan))
                {
                    // an incoming invoice placed in the store without status gets one from its XML
                    var p = f.AccountingSupplierParty != null ? f.AccountingSupplierParty.Party : null;
                    if (f.ID != null) k.Numara = f.ID.Value;
                    if (f.IssueDate != null) k.Tarih = f.IssueDate.Value;
                    if (f.ProfileID != null) k.Senaryo = f.ProfileID.Value;
                    if (p != null && p.PartyName != null && p.PartyName.Name != null) k.Unvan = p.PartyName.Name.Value;
                    if (p != null && p.PartyIdentification != null && p.PartyIdentification.Length > 0 && p.PartyIdentification[0].ID != null) k.Vkn = p.PartyIdentification[0].ID.Value;
                    k.Durum = (k.Senaryo == SenaryoEnum.TICARIFATURA.ToString() ? InvoiceStatus.WaitingForAprovement : InvoiceStatus.Approved).ToString();
                    EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Gelen, k, null);
                }
                if (k.Tarih < baslangic || k.Tarih > bitis) continue;
                if (tur == "Okunmayanlar" && k.Okundu) continue;
                if (tur == "Onay Bekleyenler" && k.Durum != InvoiceStatus.WaitingForAprovement.ToString()) continue;
                InvoiceStatus durum; Enum.TryParse(k.Durum, out durum);
                decimal tutar = 0;
                if (f != null && f.TaxTotal != null && f.InvoiceLine != null)
                    tutar = f.InvoiceLine.Where(x => x.LineExtensionAmount != null).Sum(x => x.LineExtensionAmount.Value) + f.TaxTotal.Where(x => x.TaxAmount != null).Sum(x => x.TaxAmount.Value);
                liste.Add(new InboxInvoiceListItem { DocumentId = k.Id, InvoiceId = k.Numara, ExecutionDate = k.Tarih, TargetTitle = k.Unvan, TargetTcknVkn = k.Vkn, TypeName = k.Senaryo, PayableAmount = tutar, IsNew = !k.Okundu, Status = durum });
            }
            return new SonucOfListOfInboxInvoiceListItem { basariliMi = true, mesaj = "İşlem başarılı.", Tveri = liste.OrderBy(x => x.ExecutionDate).ToArray() };
        }

        public SonucOfInvoiceType gelenFaturaDetay(string faturaId)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<SonucOfInvoiceType>(h);
            InvoiceType f = null;
            try { f = EBelgeDeposu.Coz<InvoiceType>(EBelgeDeposu.XmlOku(Servis, EBelgeDeposu.Gelen, faturaId)); } catch (Exception ex) { return Hata<SonucOfInvoiceType>("Fatura okunamadı: " + ex.Message); }
            if (f == null) return Hata<SonucOfInvoiceType>(faturaId + " numaralı gelen fatura bulunamadı.");
            return new SonucOfInvoiceType { basariliMi = true, mesaj = "İşlem başarılı.", Tveri = f };
        }

        public Sonuc gelenFaturaOkunduIsaretle(string faturaId)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Gelen, faturaId);
            if (k == null) return Hata<Sonuc>(faturaId + " numaralı gelen fatura bulunamadı.");
            k.Okundu = true;
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Gelen, k, null);
            return new Sonuc { basariliMi = true, mesaj = "Okundu olarak işaretlendi.", veri = true, efaturaNo = k.Id };
        }

        /// <summary>Answer to an incoming commercial invoice: kabul = approve, otherwise decline.</summary>
        public Sonuc gelenFaturaYanitla(string faturaId, bool kabul, string aciklama)
        {
            string h = KimlikHatasi();
            if (h != null) return Hata<Sonuc>(h);
            BelgeKaydi k = EBelgeDeposu.Oku(Servis, EBelgeDeposu.Gelen, faturaId);
            if (k == null) return Hata<Sonuc>(faturaId + " numaralı gelen fatura bulunamadı.");
            if (k.Durum != InvoiceStatus.WaitingForAprovement.ToString())
                return Hata<Sonuc>("Yalnızca onay bekleyen ticari faturalara yanıt verilebilir.");
            k.Durum = (kabul ? InvoiceStatus.Approved : InvoiceStatus.Declined).ToString();
            EBelgeDeposu.LogEkle(k, (kabul ? "Kabul edildi. " : "Reddedildi. ") + aciklama);
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Gelen, k, null);
            return new Sonuc { basariliMi = true, mesaj = kabul ? "Fatura kabul edildi." : "Fatura reddedildi.", veri = true, efaturaNo = k.Id, evrakNo = k.Numara };
        }

        // ---- in-process helpers ----

        Sonuc Gonder(BelgeKaydi kayit, InvoiceType fatura, SenaryoEnum senaryo, string pkEtiketi)
        {
            if (senaryo != SenaryoEnum.EARSIVFATURA)
            {
                string vkn = kayit.Vkn;
                var pk = EBelgeDeposu.Etiketler(vkn, "PK");
                if (pk == null || pk.Length == 0)
                    return new Sonuc { basariliMi = false, mesaj = vkn + " vergi numaralı alıcı e-fatura mükellefi değil." };
            }
            kayit.Numara = EBelgeDeposu.YeniNumara(Servis, senaryo == SenaryoEnum.EARSIVFATURA ? "ARS" : "EFT");
            kayit.Durum = InvoiceStatus.Queued.ToString();
            kayit.Senaryo = senaryo.ToString();
            fatura.ID = new IDType { Value = kayit.Numara };
            EBelgeDeposu.LogEkle(kayit, "Kuyruğa alındı. Fatura no: " + kayit.Numara + (string.IsNullOrEmpty(pkEtiketi) ? "" : ", alıcı etiketi: " + pkEtiketi));
            EBelgeDeposu.Yaz(Servis, EBelgeDeposu.Giden, kayit, EBelgeDeposu.Serilestir(fatura));
            return new Sonuc { basariliMi = true, mesaj = "Fatura kuyruğa alındı. Fatura No: " + kayit.Numara, veri = true, evrakNo = kayit.Numara, efaturaNo = kayit.Id, efaturaId = kayit.Id };
        }

        /// <summary>Builds the document of a draft from the program's own rows (by local ID, or by ETTN).</summary>
        static Tuple<BelgeKaydi, string, InvoiceType> TaslakOlustur(string ettn, int yerelFaturaId, SenaryoEnum senaryo, string pkEtiketi)
        {
            DataSet ds = YerelVeri.FaturaOku(yerelFaturaId, ettn);
            if (ds == null) return null;
            Fatura fatura = VeriServisleri.faturaDondur(ds);
            if (fatura == null) return null;
            FirmaBilgileri firma = null;
            try { firma = VeriServisleri.firmaDondur(ds.Tables["firma"]); } catch (Exception) { firma = new FirmaBilgileri(); }
            var kayit = new BelgeKaydi { Id = string.IsNullOrEmpty(ettn) ? Guid.NewGuid().ToString().ToUpperInvariant() : ettn, Durum = InvoiceStatus.Draft.ToString(), Senaryo = senaryo.ToString(), Tip = fatura.eFaturaTipi, Unvan = fatura.UNVAN, Vkn = fatura.VN, Tarih = fatura.FAT_TARIH, FaturaId = fatura.ID };
            InvoiceType ubl = UblYapici.Fatura(fatura, firma, kayit.Id, senaryo.ToString());
            return Tuple.Create(kayit, EBelgeDeposu.Serilestir(ubl), ubl);
        }

        internal static string DurumMetni(string durum)
        {
            InvoiceStatus d;
            if (!Enum.TryParse(durum, out d)) return durum;
            switch (d)
            {
                case InvoiceStatus.Draft: return "Taslak";
                case InvoiceStatus.Queued: return "Kuyrukta";
                case InvoiceStatus.Approved: return "Onaylandı";
                case InvoiceStatus.WaitingForAprovement: return "Onay Bekliyor";
                case InvoiceStatus.Declined: return "Reddedildi";
                case InvoiceStatus.EArchivedCanceled: return "e-Arşiv İptal";
                case InvoiceStatus.Error: return "Hata";
                default: return d.ToString();
            }
        }
    }

    /// <summary>Turns the program's invoice objects into the UBL-shaped document kept in the store.</summary>
    internal static class UblYapici
    {
        internal static InvoiceType Fatura(Fatura f, FirmaBilgileri firma, string ettn, string senaryo)
        {
            firma = firma ?? new FirmaBilgileri();
            var satirlar = f.faturaIslems ?? new FaturaIslem[0];
            DateTime saat;
            DateTime.TryParse(f.FAT_TARIH.ToString("yyyy-MM-dd") + " " + (f.SAAT ?? "00:00"), out saat);
            var fatura = new InvoiceType
            {
                UBLVersionID = new UBLVersionIDType { Value = "2.1" },
                CustomizationID = new CustomizationIDType { Value = "TR1.2" },
                ProfileID = new ProfileIDType { Value = senaryo },
                ID = new IDType { Value = f.EVRAK_NO },
                CopyIndicator = new CopyIndicatorType { Value = false },
                UUID = new UUIDType { Value = ettn },
                IssueDate = new IssueDateType { Value = f.FAT_TARIH },
                IssueTime = new IssueTimeType { Value = saat },
                InvoiceTypeCode = new InvoiceTypeCodeType { Value = string.IsNullOrEmpty(f.eFaturaTipi) ? "SATIS" : f.eFaturaTipi },
                Note = new[] { f.aciklama, f.YAZI }.Where(x => !string.IsNullOrEmpty(x)).Select(x => new NoteType { Value = x }).ToArray(),
                AccountingSupplierParty = new SupplierPartyType { Party = Taraf(firma.gondericiVkn, firma.gondericiUnvan, firma.gondericiVergiDairesi, firma.gondericiCaddeSokak, firma.gondericiIlce, firma.gondericiIl, firma.gondericiUlke, firma.gondericiTelefon, firma.gondericiMail, firma.gondericiAdSoyad) },
                AccountingCustomerParty = new CustomerPartyType { Party = Taraf(f.VN, f.UNVAN, f.VD, f.ADRES, f.ILCE, f.IL, f.ULKE, f.tel, f.CARI_MAIL, f.YETKILI) },
                TaxTotal = new[] { Vergi(f.KDV, satirlar.GroupBy(x => x.kdv_oran).Select(g => Tuple.Create(g.Sum(x => x.TOPFIYAT), g.Sum(x => x.kdv_tutar), (decimal)g.Key)).ToArray()) },
                InvoiceLine = satirlar.Select((s, i) => new InvoiceLineType
                {
                    ID = new IDType { Value = (i + 1).ToString() },
                    InvoicedQuantity = new InvoicedQuantityType { Value = s.MIKTAR, unitCode = s.birim },
                    LineExtensionAmount = new LineExtensionAmountType { Value = s.TOPFIYAT, currencyID = "TRY" },
                    Price = new PriceType { PriceAmount = new PriceAmountType { Value = s.BRFIYAT, currencyID = "TRY" } },
                    AllowanceCharge = s.iskonto_tutar != 0 ? new[] { new AllowanceChargeType { MultiplierFactorNumeric = new MultiplierFactorNumericType { Value = s.iskonto_oran / 100 }, Amount = new AmountType2 { Value = s.iskonto_tutar, currencyID = "TRY" } } } : null,
                    TaxTotal = Vergi(s.kdv_tutar, new[] { Tuple.Create(s.TOPFIYAT, s.kdv_tutar, (decimal)s.kdv_oran) }),
                    Item = new ItemType
                    {
                        Name = new NameType1 { Value = s.AD },
                        SellersItemIdentification = new ItemIdentificationType { ID = new IDType { Value = s.URUN_KODU } },
                        ManufacturersItemIdentification = new ItemIdentificationType { ID = new IDType { Value = s.BARKOD } },
                        BuyersItemIdentification = string.IsNullOrEmpty(s.AliciUrunKodu) ? null : new ItemIdentificationType { ID = new IDType { Value = s.AliciUrunKodu } }
                    }
                }).ToArray()
            };
            return fatura;
        }

        static TaxTotalType Vergi(decimal toplam, Tuple<decimal, decimal, decimal>[] kirilimlar)
        {
            return new TaxTotalType
            {
                TaxAmount = new TaxAmountType { Value = toplam, currencyID = "TRY" },
                TaxSubtotal = kirilimlar.Select(k => new TaxSubtotalType
                {
                    TaxableAmount = new TaxableAmountType { Value = k.Item1, currencyID = "TRY" },
                    TaxAmount = new TaxAmountType { Value = k.Item2, currencyID = "TRY" },
                    Percent = new PercentType1 { Value = k.Item3 },
                    TaxCategory = new TaxCategoryType { TaxScheme = new TaxSchemeType { Name = new NameType1 { Value = "KDV" }, TaxTypeCode = new TaxTypeCodeType { Value = "0015" } } }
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

namespace Csharp_Elnovan_Muhasebe.EBelgeServisi
{
    /// <summary>Reads the program's own invoice rows (FATURA, FAT_ISL, fatura_kodlar, firma) with parameters.</summary>
    internal static class YerelVeri
    {
        internal static DataSet FaturaOku(int faturaId, string ettn)
        {
            try
            {
                var baglanti = (IDbConnection)VeriServisleri.baglanti;
                var ds = new DataSet();
                var fatura = Tablo(baglanti, "FATURA", faturaId != 0 ? "select * from FATURA where ID = @id" : "select * from FATURA where eFaturaNo = @ettn", new { id = faturaId, ettn = ettn ?? "" });
                if (fatura.Rows.Count == 0) return null;
                int id = Convert.ToInt32(fatura.Rows[0]["ID"]);
                ds.Tables.Add(fatura);
                ds.Tables.Add(Tablo(baglanti, "FAT_ISL", "select * from FAT_ISL where FAT_ID = @id", new { id }));
                try { ds.Tables.Add(Tablo(baglanti, "fatura_kodlar", "select * from fatura_kodlar where fat_id = @id", new { id })); } catch (Exception) { }
                ds.Tables.Add(Tablo(baglanti, "firma", "select * from firma", null));
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }

        static DataTable Tablo(IDbConnection baglanti, string ad, string sql, object parametre)
        {
            var dt = new DataTable(ad);
            using (var okuyucu = Dapper.SqlMapper.ExecuteReader(baglanti, sql, parametre))
                dt.Load(okuyucu);
            return dt;
        }
    }
}
