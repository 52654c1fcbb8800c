/*
 * Builds UBL credit-note documents from FaturaCs and FirmaBilgileriCs data and uses a
 * ProducerReceiptIntegrationClient to save them as drafts, send or cancel drafts, cancel receipts
 * and query their status. CreateCreditNote assembles the header, both parties, the monetary totals
 * and four fixed deduction subtotals, and calls GetCreditNoteLine for the lines, which looks up
 * unit codes in BirimTipi. Each method that talks to the service first gets a new client from
 * CreateClient, makes exactly one call and copies the response into a Sonuc or Sonuc<T>. After
 * EMustahsilKaydet creates a draft, the other operations refer to that document only by a string
 * identifier.
 */
using Csharp_Elnovan_Muhasebe.Class;
using Csharp_Elnovan_Muhasebe.EmustahsilUyumsoft;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Keeps no state between calls apart from the two lookup dictionaries, so calls on one
    /// instance do not affect each other; each service call uses its own client.
    /// </summary>
    public class EMustahsil
    {
        /// <summary>
        /// Builds the whole credit note from the invoice and company data, saves it on the service
        /// as a single draft, and returns the receipt number in efaturaNo and the document id in
        /// efaturaId. Unlike the two status queries, there is no try/catch here, so exceptions from
        /// building the document or from the service call reach the caller.
        /// </summary>
        public Sonuc EMustahsilKaydet(FaturaCs faturaCs, FirmaBilgileriCs firmaBilgileriCs)
        {
            ProducerReceiptIntegrationClient produserReceiptIntegrationClient = CreateClient();

            // The document is fully built before any network call. A conversion or lookup failure
            // inside CreateCreditNote or GetCreditNoteLine therefore stops the operation before
            // anything is sent.
            Csharp_Elnovan_Muhasebe.EmustahsilUyumsoft.CreditNoteType creditNote = CreateCreditNote(faturaCs, firmaBilgileriCs);

            // The service accepts documents wrapped in ProducerReceiptInfo, with the credit note
            // in its Receipt property.
            ProducerReceiptInfo item = new ProducerReceiptInfo
            {
                Receipt = creditNote
            };

            // SaveAsDraft takes an array, but this method always sends a one-element array. That
            // is why the branches below look only at the first response entry.
            ProducerReceiptInfo[] taslaklar = new ProducerReceiptInfo[] { item };
            ProducerReceiptIdentityResponse response = produserReceiptIntegrationClient.SaveAsDraft(taslaklar);
            if (response.IsSucceded)
            {
                // On success, Value[0] is indexed directly, so the response is expected to hold
                // one entry for the single draft sent.
                Sonuc sonuc = new Sonuc
                {
                    basariliMi = response.IsSucceded,
                    efaturaNo = response.Value[0].ReceiptNumber,
                    efaturaId = response.Value[0].DocumentId,
                    mesaj = response.Message
                };

                return sonuc;
            }
            else
            {
                // On failure, DocumentId and ReceiptNumber are assigned to the same fields as in
                // the success branch above. They are read from the first element of Value when
                // there is one, and left null otherwise.
                Sonuc sonuc = new Sonuc
                {
                    basariliMi = response.IsSucceded,
                    efaturaNo = response.Value?.FirstOrDefault()?.ReceiptNumber,
                    efaturaId = response.Value?.FirstOrDefault()?.DocumentId,
                    mesaj = response.Message
                };
                return sonuc;
            }
        }

        /// <summary>
        /// Sends the draft identified by eFaturaNo through SendDraft. The same string is echoed
        /// into both efaturaNo and efaturaId, and the service's Value is stored as text in veri.
        /// </summary>
        public Sonuc EMustahsilTaslakOnayla(string eFaturaNo)
        {
            ProducerReceiptIntegrationClient produserReceiptIntegrationClient = CreateClient();
            // SendDraft takes an array of identifiers; here it always gets exactly one.
            FlagResponse response = produserReceiptIntegrationClient.SendDraft(new String[] { eFaturaNo });
            // Both branches build identical results, so basariliMi is the only field that tells
            // the caller whether the call succeeded.
            if (response.IsSucceded)
            {
                Sonuc sonuc = new Sonuc
                {
                    basariliMi = response.IsSucceded,
                    efaturaNo = eFaturaNo,
                    efaturaId = eFaturaNo,
                    mesaj = response.Message,
                    veri = response.Value.ToString()
                };

                return sonuc;
            }
            else
            {
                Sonuc sonuc = new Sonuc
                {
                    basariliMi = response.IsSucceded,
                    efaturaNo = eFaturaNo,
                    efaturaId = eFaturaNo,
                    mesaj = response.Message,
                    veri = response.Value.ToString()
                };

                return sonuc;
            }
        }

        /// <summary>
        /// Cancels an existing receipt. The eFaturaNo argument is passed to the service as the
        /// DocumentId, so callers must supply the document id rather than the receipt number. The
        /// result has the same shape as the draft operations.
        /// </summary>
        public Sonuc EMustahsilIptalEt(string eFaturaNo)
        {
            ProducerReceiptIntegrationClient produserReceiptIntegrationClient = CreateClient();
            // The cancellation context carries the document id and the moment of cancellation.
            ProducerReceiptCancellationContext cancel = new ProducerReceiptCancellationContext();
            // DateTime.Now is the local clock of the machine running this code, not a UTC value.
            cancel.CancelDate = DateTime.Now;
            cancel.DocumentId = eFaturaNo;
            // Both branches below are identical; only basariliMi distinguishes success from
            // failure.
            FlagResponse response = produserReceiptIntegrationClient.CancelProducerReceipt(cancel);
            if (response.IsSucceded)
            {
                Sonuc sonuc = new Sonuc
                {
                    basariliMi = response.IsSucceded,
                    efaturaNo = eFaturaNo,
                    efaturaId = eFaturaNo,
                    mesaj = response.Message,
                    veri = response.Value.ToString()
                };

                return sonuc;
            }
            else
            {
                Sonuc sonuc = new Sonuc
                {
                    basariliMi = response.IsSucceded,
                    efaturaNo = eFaturaNo,
                    efaturaId = eFaturaNo,
                    mesaj = response.Message,
                    veri = response.Value.ToString()
                };

                return sonuc;
            }
        }

        /// <summary>
        /// Cancels a draft that has not been sent, by passing the single identifier to CancelDraft.
        /// It reports the outcome in the same way as the send and cancel methods.
        /// </summary>
        public Sonuc EMustahsilTaslakIptalEt(string eFaturaNo)
        {
            ProducerReceiptIntegrationClient produserReceiptIntegrationClient = CreateClient();
            // CancelDraft works on an array; a one-element array limits the call to this one
            // draft.
            FlagResponse response = produserReceiptIntegrationClient.CancelDraft(new String[] { eFaturaNo });
            // The success and failure branches fill the result in the same way.
            if (response.IsSucceded)
            {
                Sonuc sonuc = new Sonuc
                {
                    basariliMi = response.IsSucceded,
                    efaturaNo = eFaturaNo,
                    efaturaId = eFaturaNo,
                    mesaj = response.Message,
                    veri = response.Value.ToString()
                };

                return sonuc;
            }
            else
            {
                Sonuc sonuc = new Sonuc
                {
                    basariliMi = response.IsSucceded,
                    efaturaNo = eFaturaNo,
                    efaturaId = eFaturaNo,
                    mesaj = response.Message,
                    veri = response.Value.ToString()
                };

                return sonuc;
            }
        }

        /// <summary>
        /// Queries one document's status and flattens the first response entry into the result.
        /// Here efaturaNo receives DocumentId and efaturaId receives ReceiptNumber, the opposite
        /// pairing from EMustahsilKaydet. fisNo holds StatusCode, and Tveri holds the status enum.
        /// </summary>
        public Sonuc<ProducerReceiptStatus> EMustahsilDurumSorgulaKullanmaBunu(string eFaturaNo)
        {
            ProducerReceiptIntegrationClient produserReceiptIntegrationClient = CreateClient();
            try
            {
                // The single identifier is wrapped in an array because QueryProducerReceiptStatus
                // accepts a list.
                ResponseOfListOfProducerReceiptStatusInfo response = produserReceiptIntegrationClient.QueryProducerReceiptStatus(new string[] { eFaturaNo });
                if (response.IsSucceded)
                {
                    Sonuc<ProducerReceiptStatus> sonuc = new Sonuc<ProducerReceiptStatus>
                    {
                        basariliMi = response.IsSucceded,
                        efaturaNo = response.Value[0].DocumentId,
                        efaturaId = response.Value[0].ReceiptNumber,
                        mesaj = response.Message,
                        fisNo = response.Value[0].StatusCode,
                        Tveri = response.Value[0].Status
                    };
                    return sonuc;
                }
                else
                {
                    // Tveri is left at its default on failure. Because Value[0] is still read
                    // here, an empty or null Value throws, and the catch below turns that into a
                    // failed result.
                    Sonuc<ProducerReceiptStatus> sonuc = new Sonuc<ProducerReceiptStatus>
                    {
                        basariliMi = response.IsSucceded,
                        efaturaNo = response.Value[0].DocumentId,
                        efaturaId = response.Value[0].ReceiptNumber,
                        mesaj = response.Message,
                        fisNo = response.Value[0].StatusCode
                    };
                    return sonuc;
                }
            }
            catch (Exception x)
            {
                // The catch turns any exception, whether from the transport or from indexing the
                // response, into basariliMi = false. mesaj then holds the message followed by the
                // full exception text, including the stack trace.
                Sonuc<ProducerReceiptStatus> sonuc = new Sonuc<ProducerReceiptStatus>
                {
                    basariliMi = false,
                    mesaj = x.Message + "\n" + x.ToString()
                };
                return sonuc;
            }
        }
        /// <summary>
        /// Maps FaturaCs and FirmaBilgileriCs onto a UBL 2.1 CreditNoteType. Monetary fields use
        /// paraBirimiEfatura for currency, while the deduction subtotals are fixed to TRY.
        /// LineExtensionAmount (TOPLAM + ISKONTO), TaxInclusiveAmount (GTOPLAM + tevkifat_tutar)
        /// and AllowanceTotalAmount (ISKONTO) are formatted with "N" and parsed back, which rounds
        /// them to two decimals. With en-US culture, 1234.567 becomes "1,234.57" and then 1234.57.
        /// TaxExclusiveAmount (TOPLAM) and PayableAmount (GTOPLAM) are converted without rounding.
        /// A new UUID is generated on every call, so building the same invoice twice gives two
        /// different UUIDs.
        /// </summary>
        public EmustahsilUyumsoft.CreditNoteType CreateCreditNote(FaturaCs faturaCs, FirmaBilgileriCs firmaBilgileriCs)
        {
            // Joins the short date of FAT_TARIH with the SAAT text and parses the result, for
            // example "15.03.2024" + " " + "14:30". Both formatting and parsing use the current
            // culture, so SAAT must be in a form that culture can read; otherwise
            // Convert.ToDateTime throws FormatException. Only this combined value feeds IssueTime;
            // IssueDate takes FAT_TARIH as it is.
            DateTime faturaTarihi = Convert.ToDateTime(faturaCs.FAT_TARIH.ToShortDateString() + " " + faturaCs.SAAT);
            EmustahsilUyumsoft.CreditNoteType creditNote = new CreditNoteType
            {
                UBLVersionID = new UBLVersionIDType
                {
                    Value = "2.1"
                },
                CustomizationID = new CustomizationIDType
                {
                    Value = "TR1.2"
                },
                ProfileID = new ProfileIDType
                {
                    Value = "e-Arşiv Belge"
                },
                ID = new IDType
                {
                    Value = faturaCs.EVRAK_NO
                },
                CopyIndicator = new CopyIndicatorType
                {
                    Value = false
                },
                UUID = new UUIDType
                {
                    Value = Guid.NewGuid().ToString()
                },
                IssueDate = new IssueDateType
                {
                    Value = faturaCs.FAT_TARIH
                },
                IssueTime = new IssueTimeType
                {
                    Value = faturaTarihi
                },
                LineCountNumeric = new LineCountNumericType
                {
                    Value = Convert.ToDecimal(faturaCs.faturaIslems.Count()),
                },
                Note = new NoteType[]
                {
                    new NoteType
                    {
                        // The invoice description goes into a single free-text Note.
                        Value = faturaCs.aciklama
                    },
                },
                AccountingSupplierParty = new SupplierPartyType
                {
                    Party = new PartyType
                    {
                        PartyIdentification = new PartyIdentificationType[]
                        {
                            new PartyIdentificationType
                            {
                                // The sender's tax number also decides its scheme: exactly 10
                                // characters gives "VKN", and any other length, 11 included, gives
                                // "TCKN". Because .Length is read, a null gondericiVkn throws
                                // here. MERSIS and trade-registry numbers are always added as two
                                // more identifications, whatever their values.
                                ID = new IDType
                                {
                                    Value = firmaBilgileriCs.gondericiVkn,
                                    schemeID = firmaBilgileriCs.gondericiVkn.Length == 10 ? "VKN" : "TCKN",
                                }
                            },
                            new PartyIdentificationType
                            {
                                ID = new IDType
                                {
                                    Value = firmaBilgileriCs.gondericimersisNo,
                                    schemeID = "MERSISNO"
                                }
                            },
                            new PartyIdentificationType
                            {
                                ID = new IDType
                                {
                                    Value = firmaBilgileriCs.gondericiticaretSicilNo,
                                    schemeID= "TICARETSICILNO"
                                },
                            },
                        },
                        PartyName = new PartyNameType
                        {
                            Name = new NameType1
                            {
                                Value = firmaBilgileriCs.gondericiUnvan
                            },
                        },
                        PostalAddress = new AddressType
                        {
                            Country = new CountryType
                            {
                                Name = new NameType1
                                {
                                    Value = "Türkiye"
                                }
                            },
                            CityName = new CityNameType
                            {
                                Value = firmaBilgileriCs.gondericiIl
                            },
                            CitySubdivisionName = new CitySubdivisionNameType
                            {
                                Value = firmaBilgileriCs.gondericiIlce
                            },
                            StreetName = new StreetNameType
                            {
                                Value = firmaBilgileriCs.gondericiCaddeSokak
                            }
                        }
                    }
                },
                AccountingCustomerParty = new CustomerPartyType
                {
                    Party = new PartyType
                    {
                        PartyIdentification = new PartyIdentificationType[]
                        {
                            new PartyIdentificationType
                            {
                                // The customer's VN uses the same length rule as the sender (10
                                // characters gives "VKN", otherwise "TCKN"), and a null VN throws
                                // at .Length.
                                ID = new IDType
                                {
                                    Value = faturaCs.VN,
                                    schemeID = faturaCs.VN.Length == 10 ? "VKN" : "TCKN",
                                }
                            }
                        },
                        PartyName = new PartyNameType
                        {
                            Name = new NameType1
                            {
                                Value = faturaCs.UNVAN
                            },
                        },
                        PostalAddress = new AddressType
                        {
                            CityName = new CityNameType
                            {
                                Value = faturaCs.IL
                            },
                            StreetName = new StreetNameType
                            {
                                Value = faturaCs.ADRES
                            },
                            Country = new CountryType
                            {
                                Name = new NameType1
                                {
                                    Value = "Türkiye"
                                }
                            },
                            CitySubdivisionName = new CitySubdivisionNameType
                            {
                                Value = faturaCs.ILCE
                            }
                        }
                    }
                },
                Delivery = new DeliveryType[]
                {
                    new DeliveryType
                    {
                        // The delivery date is the invoice date FAT_TARIH; no separate delivery
                        // date is read.
                        ActualDeliveryDate = new ActualDeliveryDateType
                        {
                            Value = faturaCs.FAT_TARIH
                        }
                    }
                },
                LegalMonetaryTotal = new MonetaryTotalType
                {
                    LineExtensionAmount = new LineExtensionAmountType
                    {
                        Value = Convert.ToDecimal(((faturaCs.TOPLAM + faturaCs.ISKONTO)).ToString("N")),
                        currencyID = faturaCs.paraBirimiEfatura,
                    },
                    TaxExclusiveAmount = new TaxExclusiveAmountType
                    {
                        Value = Convert.ToDecimal(faturaCs.TOPLAM),
                        currencyID = faturaCs.paraBirimiEfatura,
                    },
                    TaxInclusiveAmount = new TaxInclusiveAmountType
                    {
                        Value = Convert.ToDecimal(((faturaCs.GTOPLAM + faturaCs.tevkifat_tutar)).ToString("N")),
                        currencyID = faturaCs.paraBirimiEfatura,
                    },
                    AllowanceTotalAmount = new AllowanceTotalAmountType
                    {
                        Value = Convert.ToDecimal((faturaCs.ISKONTO).ToString("N")),
                        currencyID = faturaCs.paraBirimiEfatura,
                    },
                    PayableAmount = new PayableAmountType
                    {
                        Value = Convert.ToDecimal(faturaCs.GTOPLAM),
                        currencyID = faturaCs.paraBirimiEfatura,
                    }
                },
                TaxTotal = new TaxTotalType[]
                {
                    new TaxTotalType
                    {
                        // The document-level tax amount is KDV + otv_tutar rounded to two
                        // decimals, for example 18.005 + 2.1 = 20.105, which becomes 20.1 under
                        // the default banker's rounding of Math.Round. This total is computed
                        // independently of the four subtotals listed under it.
                        TaxAmount = new TaxAmountType
                        {
                            currencyID = faturaCs.paraBirimiEfatura,
                            Value = Convert.ToDecimal(Math.Round((faturaCs.KDV + faturaCs.otv_tutar),2))
                        },
                        TaxSubtotal = new TaxSubtotalType[]
                        {
                            new TaxSubtotalType
                            {
                                // The same four deduction subtotals follow in a fixed order, and
                                // each takes its amount and rate from the matching stopajTutarN
                                // and stopajOranN. All four use GTOPLAM as the taxable amount and
                                // TRY as currency. A subtotal is emitted even when its rate and
                                // amount are zero. GetCreditNoteLine repeats these four categories
                                // at line level with the same names and codes, so changing one
                                // here means changing it there as well.
                                TaxAmount = new TaxAmountType
                                {
                                    currencyID = "TRY",
                                    Value = Convert.ToDecimal(faturaCs.stopajTutar1),
                                },
                                Percent = new PercentType1
                                {
                                    Value = Convert.ToDecimal(faturaCs.stopajOran1),
                                },
                                TaxableAmount = new TaxableAmountType
                                {
                                    currencyID = "TRY",
                                    Value = Convert.ToDecimal(faturaCs.GTOPLAM),
                                },
                                TaxCategory = new TaxCategoryType
                                {
                                    TaxScheme = new TaxSchemeType
                                    {
                                        Name = new NameType1
                                        {
                                            Value = "G.V.Stopaj",
                                        },
                                        TaxTypeCode = new TaxTypeCodeType
                                        {
                                            Value = "0003",
                                        },
                                    },
                                },
                            },
                            new TaxSubtotalType
                            {
                                TaxAmount = new TaxAmountType
                                {
                                    currencyID = "TRY",
                                    Value = Convert.ToDecimal(faturaCs.stopajTutar2),
                                },
                                Percent = new PercentType1
                                {
                                    Value = Convert.ToDecimal(faturaCs.stopajOran2),
                                },
                                TaxableAmount = new TaxableAmountType
                                {
                                    currencyID = "TRY",
                                    Value = Convert.ToDecimal(faturaCs.GTOPLAM),
                                },
                                TaxCategory = new TaxCategoryType
                                {
                                    TaxScheme = new TaxSchemeType
                                    {
                                        Name = new NameType1
                                        {
                                            Value = "Mera Fonu",
                                        },
                                        TaxTypeCode = new TaxTypeCodeType
                                        {
                                            Value = "9040",
                                        },
                                    },
                                },
                            },
                            new TaxSubtotalType
                            {
                                TaxAmount = new TaxAmountType
                                {
                                    currencyID = "TRY",
                                    Value = Convert.ToDecimal(faturaCs.stopajTutar3),
                                },
                                Percent = new PercentType1
                                {
                                    Value = Convert.ToDecimal(faturaCs.stopajOran3),
                                },
                                TaxableAmount = new TaxableAmountType
                                {
                                    currencyID = "TRY",
                                    Value = Convert.ToDecimal(faturaCs.GTOPLAM),
                                },
                                TaxCategory = new TaxCategoryType
                                {
                                    TaxScheme = new TaxSchemeType
                                    {
                                        Name = new NameType1
                                        {
                                            Value = "Borsa Tescil Ücreti",
                                        },
                                        TaxTypeCode = new TaxTypeCodeType
                                        {
                                            Value = "8001",
                                        },
                                    },
                                },
                            },
                            new TaxSubtotalType
                            {
                                TaxAmount = new TaxAmountType
                                {
                                    currencyID = "TRY",
                                    Value = Convert.ToDecimal(faturaCs.stopajTutar4),
                                },
                                Percent = new PercentType1
                                {
                                    Value = Convert.ToDecimal(faturaCs.stopajOran4),
                                },
                                TaxableAmount = new TaxableAmountType
                                {
                                    currencyID = "TRY",
                                    Value = Convert.ToDecimal(faturaCs.GTOPLAM),
                                },
                                TaxCategory = new TaxCategoryType
                                {
                                    TaxScheme = new TaxSchemeType
                                    {
                                        Name = new NameType1
                                        {
                                            Value = "SGK Prim Kesintisi",
                                        },
                                        TaxTypeCode = new TaxTypeCodeType
                                        {
                                            Value = "SGK_PRIM",
                                        },
                                    },
                                },
                            }
                        }
                    }
                },
                CreditNoteLine = GetCreditNoteLine(faturaCs)
            };
            return creditNote;
        }
        /// <summary>
        /// Builds one CreditNoteLineType per entry of faturaIslems, in list order. For each line it
        /// works out the unit price, the four line-level deductions on gtopfiyat and the unit code.
        /// The array length matches the LineCountNumeric that CreateCreditNote writes in the
        /// header.
        /// </summary>
        public EmustahsilUyumsoft.CreditNoteLineType[] GetCreditNoteLine(FaturaCs faturaCs)
        {
            // The array is sized from Count up front and filled through the running index, so the
            // list must not change while this loop runs.
            EmustahsilUyumsoft.CreditNoteLineType[] CreditNoteLines = new CreditNoteLineType[faturaCs.faturaIslems.Count];
            // Index is both the array slot and the 1-based line ID written below (slot 0 gets ID
            // "1").
            int index = 0;
            // This is the sum of the four receipt-level deduction amounts. Each line's TaxTotal
            // below holds the sum of that line's own four subtotals instead.
            decimal stopaj = Convert.ToDecimal(faturaCs.stopajTutar1) + Convert.ToDecimal(faturaCs.stopajTutar2) + Convert.ToDecimal(faturaCs.stopajTutar3) + Convert.ToDecimal(faturaCs.stopajTutar4);
            // Every line uses the receipt-level rates stopajOran1 to stopajOran4; no per-line rate
            // exists.
            foreach (FaturaIslemCs item in faturaCs.faturaIslems)
            {
                // Division happens before addition, so the per-unit share of the line discount is
                // added back to BRFIYAT. For example, BRFIYAT 9, iskonto_tutar 10 and MIKTAR 10
                // give 9 + 1 = 10. A MIKTAR of zero makes this decimal division throw
                // DivideByZeroException.
                decimal birimFiyati = item.BRFIYAT + item.iskonto_tutar / item.MIKTAR;
                // Each deduction is gtopfiyat divided by 100 and then multiplied by the rate, for
                // example 1000 / 100 * 2 = 20. The values are not rounded, so they can carry more
                // than two decimals into the subtotals and the line TaxTotal.
                decimal stopaj1 = item.gtopfiyat / 100 * Convert.ToDecimal(faturaCs.stopajOran1);
                decimal stopaj2 = item.gtopfiyat / 100 * Convert.ToDecimal(faturaCs.stopajOran2);
                decimal stopaj3 = item.gtopfiyat / 100 * Convert.ToDecimal(faturaCs.stopajOran3);
                decimal stopaj4 = item.gtopfiyat / 100 * Convert.ToDecimal(faturaCs.stopajOran4);
                // Quantity, unit price and LineExtensionAmount are rounded to two decimals, while
                // the tax amounts are left as computed. The item Description is always an empty
                // string.
                CreditNoteLines[index] = new CreditNoteLineType
                {
                    ID = new IDType
                    {
                        Value = (index + 1).ToString()
                    },
                    CreditedQuantity = new CreditedQuantityType
                    {
                        unitCode = BirimTipi[item.birim],
                        Value = Math.Round(item.MIKTAR, 2)
                    },
                    Item = new ItemType
                    {
                        Name = new NameType1
                        {
                            Value = item.AD
                        },
                        Description = new DescriptionType
                        {
                            Value = ""
                        },
                    },
                    Price = new PriceType
                    {
                        PriceAmount = new PriceAmountType
                        {
                            currencyID = item.paraBirimiEfatura,
                            Value = Math.Round(birimFiyati, 2)
                        }
                    },
                    LineExtensionAmount = new LineExtensionAmountType
                    {
                        Value = Math.Round(Convert.ToDecimal(item.TOPFIYAT), 2),
                        currencyID = item.paraBirimiEfatura
                    },
                    TaxTotal = new TaxTotalType[]
                    {
                        new TaxTotalType
                        {
                            // The amount here is the sum of this line's own four deduction
                            // subtotals.
                            TaxAmount=new TaxAmountType
                            {
                                currencyID = "TRY",
                                Value = stopaj1 + stopaj2 + stopaj3 + stopaj4
                            },
                            TaxSubtotal = new TaxSubtotalType[]
                            {
                                new TaxSubtotalType
                                {
                                    // Each subtotal pairs its own computed amount with the
                                    // receipt-level rate and uses this line's gtopfiyat as the
                                    // taxable amount. This mirrors the document-level subtotals,
                                    // which use GTOPLAM instead.
                                    TaxAmount = new TaxAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = Convert.ToDecimal(stopaj1),
                                    },
                                    Percent = new PercentType1
                                    {
                                        Value = Convert.ToDecimal(faturaCs.stopajOran1),
                                    },
                                    TaxableAmount = new TaxableAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = Convert.ToDecimal(item.gtopfiyat),
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {
                                        TaxScheme = new TaxSchemeType
                                        {
                                            Name = new NameType1
                                            {
                                                Value = "G.V.Stopaj",
                                            },
                                            TaxTypeCode = new TaxTypeCodeType
                                            {
                                                Value = "0003",
                                            },
                                        },
                                    },
                                },
                                new TaxSubtotalType
                                {
                                    TaxAmount = new TaxAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = Convert.ToDecimal(stopaj2),
                                    },
                                    Percent = new PercentType1
                                    {
                                        Value = Convert.ToDecimal(faturaCs.stopajOran2),
                                    },
                                    TaxableAmount = new TaxableAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = Convert.ToDecimal(item.gtopfiyat),
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {
                                        TaxScheme = new TaxSchemeType
                                        {
                                            Name = new NameType1
                                            {
                                                Value = "Mera Fonu",
                                            },
                                            TaxTypeCode = new TaxTypeCodeType
                                            {
                                                Value = "9040",
                                            },
                                        },
                                    },
                                },
                                new TaxSubtotalType
                                {
                                    TaxAmount = new TaxAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = Convert.ToDecimal(stopaj3),
                                    },
                                    Percent = new PercentType1
                                    {
                                        Value = Convert.ToDecimal(faturaCs.stopajOran3),
                                    },
                                    TaxableAmount = new TaxableAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = Convert.ToDecimal(item.gtopfiyat),
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {
                                        TaxScheme = new TaxSchemeType
                                        {
                                            Name = new NameType1
                                            {
                                                Value = "Borsa Tescil Ücreti",
                                            },
                                            TaxTypeCode = new TaxTypeCodeType
                                            {
                                                Value = "8001",
                                            },
                                        },
                                    },
                                },
                                new TaxSubtotalType
                                {
                                    TaxAmount = new TaxAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = Convert.ToDecimal(stopaj4),
                                    },
                                    Percent = new PercentType1
                                    {
                                        Value = Convert.ToDecimal(faturaCs.stopajOran4),
                                    },
                                    TaxableAmount = new TaxableAmountType
                                    {
                                        currencyID = "TRY",
                                        Value = Convert.ToDecimal(item.gtopfiyat),
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {
                                        TaxScheme = new TaxSchemeType
                                        {
                                            Name = new NameType1
                                            {
                                                Value = "SGK Prim Kesintisi",
                                            },
                                            TaxTypeCode = new TaxTypeCodeType
                                            {
                                                Value = "SGK_PRIM",
                                            },
                                        },
                                    },
                                },
                            }
                        }
                    }
                };
                // The index moves forward only after the line is stored, so IDs stay consecutive
                // and never skip a number.
                index++;
            }
            // For an empty faturaIslems the result is an empty array, not null.
            return CreditNoteLines;
        }
        /// <summary>
        /// Returns a new, configured client on each call, so no client or connection is shared
        /// between operations. The parameterless constructor of a generated client takes its
        /// binding and endpoint from the application's configuration.
        /// </summary>
        public ProducerReceiptIntegrationClient CreateClient()
        {
            // Callers get a client instance that they alone use.
            ProducerReceiptIntegrationClient produserReceiptIntegrationClient = new ProducerReceiptIntegrationClient();
            // The service authenticates with user-name credentials, which must be set before the
            // first call on the client.
            produserReceiptIntegrationClient.ClientCredentials.UserName.UserName = "USERNAME_PLACEHOLDER";
            produserReceiptIntegrationClient.ClientCredentials.UserName.Password  = "PASSWORD_PLACEHOLDER";
            // Callers do not close or dispose the client.
            return produserReceiptIntegrationClient;
        }

        /// <summary>
        /// Queries the status of any number of identifiers in one call and returns the raw service
        /// response in Tveri. The caller reads per-document entries from the response itself. mesaj
        /// is set only when an exception is caught.
        /// </summary>
        public Sonuc<ResponseOfListOfProducerReceiptStatusInfo> EMustahsilDurumSorgula(String[] eFaturaNo)
        {
            ProducerReceiptIntegrationClient produserReceiptIntegrationClient = CreateClient();
            try
            {
                // The caller's array is passed straight to the service, so its order and contents,
                // empty or null included, are whatever the caller sends.
                ResponseOfListOfProducerReceiptStatusInfo response = produserReceiptIntegrationClient.QueryProducerReceiptStatus(eFaturaNo);
                if (response.IsSucceded)
                {
                    // Both branches store the whole response, so callers can read Message and
                    // Value from Tveri even when IsSucceded is false.
                    Sonuc<ResponseOfListOfProducerReceiptStatusInfo> sonuc = new Sonuc<ResponseOfListOfProducerReceiptStatusInfo>
                    {
                        basariliMi = response.IsSucceded,
                        Tveri = response
                    };
                    return sonuc;
                }
                else
                {
                    Sonuc<ResponseOfListOfProducerReceiptStatusInfo> sonuc = new Sonuc<ResponseOfListOfProducerReceiptStatusInfo>
                    {
                        basariliMi = response.IsSucceded,
                        Tveri = response
                    };
                    return sonuc;
                }
            }
            catch (Exception x)
            {
                // Exceptions are returned as a failed result with Tveri left null. mesaj holds the
                // message followed by the full exception text.
                Sonuc<ResponseOfListOfProducerReceiptStatusInfo> sonuc = new Sonuc<ResponseOfListOfProducerReceiptStatusInfo>
                {
                    basariliMi = false,
                    mesaj = x.Message + "\n" + x.ToString()
                };
                return sonuc;
            }
        }

        /// <summary>
        /// Maps the unit names stored in item.birim to the unit codes written into
        /// CreditedQuantity.unitCode. Lookup uses the default comparer, so it is exact and
        /// case-sensitive: "kg" does not match "Kg", and any unit not listed makes
        /// GetCreditNoteLine throw KeyNotFoundException. Adding a duplicate key here would throw
        /// when an EMustahsil is constructed.
        /// </summary>
        public Dictionary<string, string> BirimTipi = new Dictionary<string, string>()
           {
               { "Ton", "26" },
               { "Kutu", "BX" },
               { "lt", "LTR" },
               { "Adet", "C62" },
               { "Kg", "KGM" },
               { "Kj", "KJO" },
               { "G", "GRM" },
               { "mg", "MGM" },
               { "Net Ton", "NT" },
               { "Gross Ton", "GT" },
               { "M", "MTR" },
               { "MM", "T" },
               { "Km", "KTM" },
               { "Ml", "MLT" },
               { "Mm3", "MMQ" },
               { "Cl", "CLT" },
               { "Cm2", "CMK" },
               { "Cm3", "CMQ" },
               { "Cm", "CMT" },
               { "M2", "MTK" },
               { "M3", "MTQ" },
               { "Gün", "DAY" },
               { "Ay", "MON" },
               { "Paket", "PA" },
               { "KWH", "KWH" },
               { "Yıl", "ANN" },
               { "Saat", "HUR" },
               { "Dakika", "D61" },
               { "Saniye", "D62" },
               { "Ton Baş.Taşıma Kap.", "CCT" },
               { "Brüt Kalori", "D30" },
               { "1000 Lt", "D40" },
               { "Saf Alkol Lt", "LPA" },
               { "Kg.M2", "B32" },
               { "Hücre Adet", "NCL" },
               { "Çift", "PR" },
               { "1000 M3", "R9" },
               { "Set", "SET" },
               { "1000 Adet", "T3" },
           };

        /// <summary>
        /// Gives a display label for each ProducerReceiptStatus listed. Indexing with a status that
        /// is not in the table throws KeyNotFoundException, so a new enum member needs an entry
        /// here before it is looked up.
        /// </summary>
        public Dictionary<ProducerReceiptStatus, string> faturaDurum = new Dictionary<ProducerReceiptStatus, string>()
        {
            { ProducerReceiptStatus.Canceled, "İptal" },
            { ProducerReceiptStatus.Deleted, "Silindi" },
            { ProducerReceiptStatus.Draft, "Taslak" },
            { ProducerReceiptStatus.Error, "Hata" },
            { ProducerReceiptStatus.PReceiptCanceled, "e-MM İptal" },
            { ProducerReceiptStatus.Processing, "İşleniyor" },
            { ProducerReceiptStatus.Queued, "Kuyrukta" },
            { ProducerReceiptStatus.Signed, "İmzalandı" },
        };
    }
}

namespace Csharp_Elnovan_Muhasebe.Class
{
    /// <summary>
    /// Result of an e-document operation: success flag, message, document number/identifier and
    /// the returned value.
    /// </summary>
    public class Sonuc
    {
        /// <summary>
        /// Copied from the service's IsSucceded, and forced to false when an exception is caught in
        /// the query methods.
        /// </summary>
        public bool basariliMi { get; set; }
        /// <summary>
        /// Holds the service message, or the exception message plus the full exception text in the
        /// query methods' catch blocks.
        /// </summary>
        public string mesaj { get; set; }
        /// <summary>
        /// EMustahsilKaydet fills this with ReceiptNumber, the per-document query fills it with
        /// DocumentId, and the flag-returning methods echo their input here.
        /// </summary>
        public string efaturaNo { get; set; }
        /// <summary>
        /// EMustahsilKaydet fills this with DocumentId, the per-document query fills it with
        /// ReceiptNumber, and the flag-returning methods echo their input here.
        /// </summary>
        public string efaturaId { get; set; }
        /// <summary>
        /// In the shown methods, this is filled only by the draft-send and cancel methods, as the
        /// text of the service's Value.
        /// </summary>
        public object veri { get; set; }
        /// <summary>
        /// In the shown methods, only the per-document status query fills this, with the entry's
        /// StatusCode.
        /// </summary>
        public int fisNo { get; set; }
    }

    /// <summary>Result carrying a typed value in Tveri.</summary>
    public class Sonuc<T> : Sonuc
    {
        /// <summary>
        /// Holds the typed payload: the status enum in the per-document query, or the whole
        /// response in EMustahsilDurumSorgula. It stays at default on failure or exception.
        /// </summary>
        public T Tveri { get; set; }
    }
}
