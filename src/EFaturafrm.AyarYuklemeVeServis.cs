/*
 * Fills the e-invoice form's settings controls from the database and from static settings held on
 * VeriServisleri, and provides the helpers the rest of the form uses to reach the e-invoice
 * services. Sender company, SMS and e-invoice settings are read into text boxes, and some values
 * are written back to VeriServisleri (tax number, API type) for other code to read.
 * MukellefCreateClient reads the credential text boxes, so eFaturaAyarBilgileriAl must fill them
 * first, while CreateElnovanApiClient builds its client purely from VeriServisleri. The download
 * and print methods fetch a rendered invoice through that client and write its bytes to disk.
 * GetXsltDocument builds the document references attached to an invoice, DgvRenklendir colors
 * invoice grids by status, and mailBodyDuzenle fills the mail template.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using Csharp_Elnovan_Muhasebe.EfaturaUyumsoft;
using System.Linq;
using FastReport.Export.Pdf;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {

        #region EFatura

        #region Firma Bilgileri

        /// <summary>
        /// Loads the sender company record for the current user's branch into the sender fields. On
        /// any failure every field is filled from the cached VeriServisleri.FirmaBilgileri instead,
        /// and this includes a query that returns no rows, because Rows[0] then throws.
        /// </summary>
        void firmaBilgileriAl()
        {
            try
            {
                DataTable veri = new DataTable();

                // The branch name is turned into an empty string when null, and its single quotes
                // are doubled, so a name like Su'lu becomes Su''lu inside the SQL literal.
                veri = VeriServisleri.goster("select * from firma where subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", false).Tables[0];

                txtGondericiUnvan.Text = veri.Rows[0]["sirket_unvan"].ToString();
                txtGondericiVkn.Text = veri.Rows[0]["vergi_no"].ToString();
                txtGondericiMersisNo.Text = veri.Rows[0]["mersisNo"].ToString();
                txtGondericiTicaretSicilNo.Text = veri.Rows[0]["ticaretSicilNo"].ToString();
                txtGondericiVergiDairesi.Text = veri.Rows[0]["vergi_dairesi"].ToString();
                txtGondericiCaddeSokak.Text = veri.Rows[0]["caddeSokakBulvar"].ToString();
                txtGondericiKapiNo.Text = veri.Rows[0]["kapiNo"].ToString();
                txtGondericiBinaNo.Text = veri.Rows[0]["binaNo"].ToString();
                txtGondericiMail.Text = veri.Rows[0]["email"].ToString();
                txtGondericiTelefon.Text = veri.Rows[0]["cep"].ToString();
                txtGondericiIlce.Text = veri.Rows[0]["ilce"].ToString();
                txtGondericiIl.Text = veri.Rows[0]["sehir"].ToString();
                txtGondericiUlke.Text = veri.Rows[0]["ulke"].ToString();
                richTextBox1.Text = veri.Rows[0]["sirket_adres"].ToString();
                txtGondericiAdSoyad.Text = veri.Rows[0]["ad_soyad"].ToString();
                txtGondericiWebSite.Text = veri.Rows[0]["web_sitesi"].ToString();

                // Only the successful database path updates the shared tax number; the fallback
                // branch leaves VeriServisleri.vergi_no as it was.
                VeriServisleri.vergi_no = veri.Rows[0]["vergi_no"].ToString();
            }
            catch
            {
                txtGondericiUnvan.Text = VeriServisleri.FirmaBilgileri.gondericiUnvan;
                txtGondericiVkn.Text = VeriServisleri.FirmaBilgileri.gondericiVkn;
                txtGondericiMersisNo.Text = VeriServisleri.FirmaBilgileri.gondericimersisNo;
                txtGondericiTicaretSicilNo.Text = VeriServisleri.FirmaBilgileri.gondericiticaretSicilNo;
                txtGondericiVergiDairesi.Text = VeriServisleri.FirmaBilgileri.gondericiVergiDairesi;
                txtGondericiCaddeSokak.Text = VeriServisleri.FirmaBilgileri.gondericiCaddeSokak;
                txtGondericiKapiNo.Text = VeriServisleri.FirmaBilgileri.gondericiKapiNo;
                txtGondericiBinaNo.Text = VeriServisleri.FirmaBilgileri.gondericiBinaNo;
                txtGondericiMail.Text = VeriServisleri.FirmaBilgileri.gondericiMail;
                txtGondericiTelefon.Text = VeriServisleri.FirmaBilgileri.gondericiTelefon;
                txtGondericiIlce.Text = VeriServisleri.FirmaBilgileri.gondericiIlce;

                txtGondericiIl.Text = VeriServisleri.FirmaBilgileri.gondericiIl;
                txtGondericiUlke.Text = VeriServisleri.FirmaBilgileri.gondericiUlke;
                richTextBox1.Text = VeriServisleri.FirmaBilgileri.gondericiSirketAdres;
                txtGondericiAdSoyad.Text = VeriServisleri.FirmaBilgileri.gondericiAdSoyad;
                txtGondericiWebSite.Text = VeriServisleri.FirmaBilgileri.gondericiWebSite;
            }


        }

        #endregion

        #region Sms Bilgileri
        /// <summary>
        /// Shows the stored SMS credentials and, when enough of them are present, asks the SMS
        /// service for its sender titles and fills cmbSmsBaslik with the approved ones.
        /// </summary>
        void smsBilgileriAl()
        {
            txtSmsKullaniciNo.Text = VeriServisleri.oztekcellKullaniciNo;
            txtSmsKullaniciAdi.Text = VeriServisleri.oztekcellKullaniciAdi;
            txtSmsKullaniciSifre.Text = VeriServisleri.oztekcellKullaniciSifre;
            rtxtSmsLink.Text = VeriServisleri.oztekcellSmsLink;

            // The query runs when user number and user name are not both blank, or when the
            // password is not blank; with all three blank nothing is sent.
            if (!(string.IsNullOrWhiteSpace(VeriServisleri.oztekcellKullaniciNo) && string.IsNullOrWhiteSpace(VeriServisleri.oztekcellKullaniciAdi)) || !string.IsNullOrWhiteSpace(VeriServisleri.oztekcellKullaniciSifre))
            {
                var gelenCevap = VeriServisleri.OztekcellWebServis.OrjinatorSorgula(VeriServisleri.oztekcellKullaniciNo, VeriServisleri.oztekcellKullaniciAdi, VeriServisleri.oztekcellKullaniciSifre, "");
                // On this exact reply nothing is added to the combo box and no message is shown.
                if (gelenCevap == "HATA:Kullanici bulunamadi")
                {
                }
                else
                {

                    string[] ayirici = { "<br>" };
                    var metin = gelenCevap;
                    metin = "br>" + metin; //'<br' kaldirilirken hata olusmamasi icin (index 0 da oldugu icin)  
                    string[] kod = metin.Split(ayirici, StringSplitOptions.None);
                    string[] algelen;
                    // The last split piece is skipped; when the reply ends in "<br>" that piece is
                    // the empty tail. Worked example: "1:Onaylandi:ABC<br>" is prefixed to
                    // "br>1:Onaylandi:ABC<br>" and splits into "br>1:Onaylandi:ABC" and "", so
                    // only the first piece is examined.
                    for (var srmk = 0; srmk < kod.Length - 1; srmk++)
                    {
                        if (kod[srmk].IndexOf("1:Onaylandi:") >= 0)
                        {
                            // Splitting "br>1:Onaylandi:ABC" on ':' gives "br>1", "Onaylandi" and
                            // "ABC", so index 2 holds the title; a title containing ':' would be
                            // cut at that colon.
                            algelen = kod[srmk].Split(':');
                            cmbSmsBaslik.Items.Add(algelen[2]);
                            
                        }
                    }
                    // The saved title is preselected only when one is stored and at least one
                    // approved title was found; when the saved title is empty the user is prompted
                    // to choose one instead.
                    if (VeriServisleri.oztekcellSmsBaslik != "" && cmbSmsBaslik.Items.Count > 0)
                        cmbSmsBaslik.Text = VeriServisleri.oztekcellSmsBaslik;
                    if (VeriServisleri.oztekcellSmsBaslik == "")
                        MessageBox.Show(" Bağlantı Kuruldu \n Orjinator Seçiniz", "Sms Bilgileri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region Ayarlar
        /// <summary>
        /// Copies the e-invoice integration settings into the settings tab and returns the
        /// configured user name. It returns null when no EFatura entry exists and leaves the
        /// controls untouched in that case.
        /// </summary>
        string eFaturaAyarBilgileriAl()
        {
            if (VeriServisleri.EFaturaAyariDic.NullsamTuret().ContainsKey(VeriServisleri.EntegrasyonTur.EFatura))
            {
                var filo = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura];

                txtEfaturaKullanıcı.Text = filo.kullanici;
                txtEfaturaSifre.Text = filo.sifre;
                txtEfaturaServisURL.Text = filo.servisUrl;
                cbGelenEfaturaStokIsle.Checked = filo.GelenStokKaydet;

                txtEFaturaSeri.Text = filo.EFaturaSeriBaslik;
                txtEArsivSeri.Text = filo.EArsivSeriBaslik;
                // Convert.ToBoolean accepts "True" or "False" text in any letter case and returns
                // false for null; any other stored text throws FormatException, which this method
                // does not catch.
                cbTopluMailGonder.Checked = Convert.ToBoolean(
                    VeriServisleri.AyarGetir("EfaturaMailGonderimToplu").AyarDeger);
                // Nothing is added when no tag was saved, so the combo box keeps whatever items
                // and selection it already had.
                if (filo.SeciliGBEtiketi != null)
                {
                    cbGBEtiketleri.Items.Add(filo.SeciliGBEtiketi);
                    cbGBEtiketleri.SelectedIndex = 0;
                }

                return filo.kullanici;
            }
            else
                return null;


        }

        /// <summary>
        /// Takes the first API credential entry whose type field is "EFatura" and shows it. The API
        /// type is also copied into the shared VeriServisleri.ApiBilgileri so other code sees the
        /// same selection; with no such entry, both the controls and the shared state stay
        /// unchanged.
        /// </summary>
        public void elnovanApiBilgileriAl()
        {
            var filo = VeriServisleri.ApiBilgileriList.Where(x => x.ixviviasyontur == "EFatura").FirstOrDefault();
            if (filo != null)
            {
                txtApiKullanici.Text = filo.kullanici;
                txtApiSifre.Text = filo.sifre;
                cbApiTur.SelectedItem = filo.apitur;
                VeriServisleri.ApiBilgileri.apitur = filo.apitur;

            }

        }
        #endregion


        /// <summary>
        /// Builds the document references for an invoice: one reference always carries the XSLT
        /// stylesheet, and SGK invoices get three more, tagged MUKELLEF_KODU, MUKELLEF_ADI and
        /// DOSYA_NO. For faturaTipi "SGK", dtt must hold at least three values, because elements 0
        /// to 2 are read directly.
        /// </summary>
        public static DocumentReferenceType[] GetXsltDocument(bool eFaturaMi, string faturaTipi = "", string ilaveFaturaTipi = "", string[] dtt = null, string FaturaSenaryoTipi = "")
        {
            // Worked example: faturaTipi "SGK" gives four slots, the stylesheet plus three SGK
            // references; any other value gives one.
            var refs = new DocumentReferenceType[faturaTipi == "SGK" ? 4 : 1];

            var xsltIdType = new IDType() //Xslt ID
            {
                Value = new Guid().ToString()
            };
            var issueDateType = new IssueDateType()
            {
                Value = DateTime.Now
            };
            string xsltDocument = "";

            // Export (IHRACAT) invoices use the e-invoice stylesheet even when eFaturaMi is false,
            // and all other non-e-invoice documents get the e-archive one. The dictionary indexer
            // throws KeyNotFoundException when there is no EFatura settings entry.
            if (eFaturaMi || FaturaSenaryoTipi == "IHRACAT")
            {
                xsltDocument = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].xsltEfatura;
            }
            else
            {
                xsltDocument = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EFatura].xsltEarsiv;
            }
             
            // The stylesheet text is stored as its UTF-8 bytes, matching the declared
            // characterSetCode.
            refs[0] = new DocumentReferenceType()
            {
                ID = xsltIdType,
                IssueDate = issueDateType,
                
                DocumentType = new DocumentTypeType() { Value = "xls" }, //Xslt için xml de yazıldı. olması gereken : "xslt".
                Attachment = new AttachmentType()
                {
                    EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType()
                    {
                        filename = "customxslt.xslt",
                        encodingCode = "Base64",
                        mimeCode = "application/xml",
                         format= "",
                        characterSetCode = "UTF-8",
                        Value = System.Text.Encoding.UTF8.GetBytes(xsltDocument)
                    }
                }
            };
            if (faturaTipi == "SGK")
            {
                DocumentDescriptionType[] desc = new DocumentDescriptionType[1] { new DocumentDescriptionType() };
                DocumentDescriptionType firstDesc = new DocumentDescriptionType();
                DocumentDescriptionType secDesc = new DocumentDescriptionType();
                DocumentDescriptionType thirdDesc = new DocumentDescriptionType();
                DocumentTypeType firstDocumentType = new DocumentTypeType() { Value = dtt[0] };
                DocumentTypeType secondDocumentType = new DocumentTypeType() { Value = dtt[1] };
                DocumentTypeType thirdDocumentType = new DocumentTypeType() { Value = dtt[2] };

                // The labels for the three SGK values depend on the additional invoice type. For
                // an unmatched type none of the three is set, and "DIGER" sets only the first one,
                // to an empty string.
                switch (ilaveFaturaTipi)
                {
                    case "SAGLIK_ECZ":
                        firstDesc.Value = "Eczane Sicil Numarası";
                        secDesc.Value = "Eczane Adı";
                        thirdDesc.Value = "Döküman No";
                        break;

                    case "SAGLIK_HAS":
                        firstDesc.Value = "Sağlık Tesisi Kodu";
                        secDesc.Value = "Sağlık Tesisi Adı";
                        thirdDesc.Value = "Kapatma No";
                        break;

                    case "SAGLIK_OPT":
                        firstDesc.Value = "Optisyenlik Müessesesi Tesis Kodu";
                        secDesc.Value = "Optisyenlik Müessesesi Adı";
                        thirdDesc.Value = "Evrak No (evrakId)";
                        break;

                    case "SAGLIK_MED":
                        firstDesc.Value = "Satış Merkezi Kodu";
                        secDesc.Value = "Satış Merkezi Adı";
                        thirdDesc.Value = "Evrak No (evrakId)";
                        break;

                    case "ABONELİK":
                        firstDesc.Value = "";
                        secDesc.Value = "";
                        thirdDesc.Value = "Abone No";
                        break;

                    case "MAL_HIZMET":
                        firstDesc.Value = "";
                        secDesc.Value = "";
                        thirdDesc.Value = "Harcama Referans No (harcamaId)";
                        break;

                    case "DIGER":
                        firstDesc.Value = "";
                        break;
                }
                // The initial placeholder element is replaced by firstDesc, and each later
                // reference gets a fresh one-element array, so the three references hold separate
                // descriptions.
                desc[0] = firstDesc;
                // All SGK references share the same ID and IssueDate objects as the stylesheet
                // reference.
                refs[1] = new DocumentReferenceType()
                {
                    ID = xsltIdType,
                    IssueDate = issueDateType,
                    DocumentTypeCode = new DocumentTypeCodeType() { Value = "MUKELLEF_KODU" },
                    DocumentType = firstDocumentType,
                    DocumentDescription = desc
                };
                desc = new DocumentDescriptionType[1] { secDesc };

                refs[2] = new DocumentReferenceType()
                {
                    ID = xsltIdType,
                    IssueDate = issueDateType,
                    DocumentTypeCode = new DocumentTypeCodeType() { Value = "MUKELLEF_ADI" },
                    DocumentType = secondDocumentType,
                    DocumentDescription = desc
                };
                desc = new DocumentDescriptionType[1] { thirdDesc };

                refs[3] = new DocumentReferenceType()
                {
                    ID = xsltIdType,
                    IssueDate = issueDateType,
                    DocumentTypeCode = new DocumentTypeCodeType() { Value = "DOSYA_NO" },
                    DocumentType = thirdDocumentType,
                    DocumentDescription = desc
                };
            }
           
            return refs;
        }

        #region WebServiceBaglanti

        /// <summary>
        /// Builds the SOAP integration client from the "BasicHttpBinding_IIntegration" endpoint
        /// configuration. The address, user name and password are read from the settings text boxes
        /// at call time, so values typed there take effect on the next client created.
        /// </summary>
        public IntegrationClient MukellefCreateClient()
        {
            IntegrationClient efaturaClient = new IntegrationClient("BasicHttpBinding_IIntegration", txtEfaturaServisURL.Text);
            efaturaClient.ClientCredentials.UserName.UserName = txtEfaturaKullanıcı.Text;
            efaturaClient.ClientCredentials.UserName.Password = txtEfaturaSifre.Text;
            return efaturaClient;
        }
        /// <summary>
        /// Creates the API client with authentication and user headers that VeriServisleri produces
        /// for the EFatura integration. Being static, it uses no form state, and each call makes a
        /// new client.
        /// </summary>
        public static ElnovanEfaturaApi CreateElnovanApiClient()
        {
            AutHeader autHeaderValue = VeriServisleri.AutHeaderDondur();

            Authentication authenticationValue = VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EFatura);
            ElnovanEfaturaApi elnovan = new ElnovanEfaturaApi
            {
                AutHeaderValue = autHeaderValue,
                AuthenticationValue = authenticationValue,
                KullaniciBilgileriValue = VeriServisleri.kullaniciBilgileriDondur(VeriServisleri.EntegrasyonTur.EFatura)
            };
            return elnovan;
        }
        #endregion

        #region KullanimDisi
        /// <summary>
        /// Downloads the invoice as XML and saves it as &lt;eFaturaID&gt;.xml in a folder the user
        /// picks, starting at the desktop. Nothing is written if the service reports failure or the
        /// dialog is cancelled, and an existing file with that name is overwritten because
        /// File.Create truncates it.
        /// </summary>
        public void XmlEfaturaIndir(string eFaturaID, SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            ElnovanEfaturaApi elnovan = CreateElnovanApiClient();
            SonucOfInvoiceDataResponse sonuc = elnovan.eFaturaYazdir(eFaturaID, senaryo, gelenMi ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden, DosyaTuruEnum.Xml, taslakMi);
            if (sonuc.basariliMi)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fbd.Description = "Xml olarak fatura dosyasının kaydedileceği klasörü seçiniz";
                // A selected path of one character or less is treated the same as a cancel.
                if (fbd.ShowDialog() == DialogResult.OK && fbd.SelectedPath.Length > 1)
                {
                    string ftpAdresi = fbd.SelectedPath;

                    using (FileStream fs = File.Create(ftpAdresi + @"\" + eFaturaID + ".xml"))
                    {
                        fs.Write(sonuc.Tveri.Value.Data, 0, sonuc.Tveri.Value.Data.Length);
                        fs.Flush();

                    }
                }



            }
        }

        /// <summary>
        /// Same flow as XmlEfaturaIndir, but it requests PDF and saves &lt;eFaturaID&gt;.pdf.
        /// </summary>
        public void PdfEfaturaIndir(string eFaturaID, SenaryoEnum senaryo, bool gelenMi, bool taslakMi)
        {
            ElnovanEfaturaApi elnovan = CreateElnovanApiClient();
            SonucOfInvoiceDataResponse sonuc = elnovan.eFaturaYazdir(eFaturaID, senaryo, gelenMi ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden, DosyaTuruEnum.Pdf, taslakMi);
            if (sonuc.basariliMi)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fbd.Description = "Pdf olarak fatura dosyasının kaydedileceği klasörü seçiniz";
                if (fbd.ShowDialog() == DialogResult.OK && fbd.SelectedPath.Length > 1)
                {
                    string ftpAdresi = fbd.SelectedPath;

                    using (FileStream fs = File.Create(ftpAdresi + @"\" + eFaturaID + ".pdf"))
                    {
                        fs.Write(sonuc.Tveri.Value.Data, 0, sonuc.Tveri.Value.Data.Length);
                        fs.Flush();

                    }
                }



            }
        }

        /// <summary>
        /// Asks once for a target folder, then downloads each listed invoice as PDF into it under
        /// its own ID. Invoices whose request reports failure are skipped without a message, and a
        /// thrown exception stops the loop while keeping the files already written.
        /// </summary>
        public void PdfEfaturaCokluIndir(PdfEfaturaCokluIndirme[] hangilerini)
        {
            ElnovanEfaturaApi elnovan = CreateElnovanApiClient();
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            fbd.Description = "Pdf olarak fatura dosyasının kaydedileceği klasörü seçiniz";
            if (fbd.ShowDialog() == DialogResult.OK && fbd.SelectedPath.Length > 1)
            {
                string ftpAdresi = fbd.SelectedPath;
                foreach (PdfEfaturaCokluIndirme veri in hangilerini)
                {
                    // Lets the message loop run between service calls so the window keeps
                    // repainting during a long batch.
                    Application.DoEvents();
                    SonucOfInvoiceDataResponse sonuc = elnovan.eFaturaYazdir(veri.eFaturaID, veri.Senaryo, veri.GelenMi ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden, DosyaTuruEnum.Pdf, veri.TaslakMi);
                    if (sonuc.basariliMi)
                    {
                        using (FileStream fs = File.Create(ftpAdresi + @"\" + veri.eFaturaID + ".pdf"))
                        {
                            fs.Write(sonuc.Tveri.Value.Data, 0, sonuc.Tveri.Value.Data.Length);
                            fs.Flush();

                        }
                    }

                }

            }

        }

        /// <summary>
        /// Downloads one invoice PDF into a hidden temporary folder, optionally opens it, and
        /// returns the file path. The path is returned even when the service fails; in that case
        /// the service message is shown and no new file is written.
        /// </summary>
        public string EFaturaYazdir(string eFaturaID, SenaryoEnum senaryo, bool Goruntule, bool gelenMi, bool taslakMi)
        {
            string tempKlasorYol = System.IO.Path.GetTempPath() + "ElnovanEFatura";
            string tempDosyaYol = tempKlasorYol + @"\" + eFaturaID + ".pdf";

            // Each call deletes and recreates the temp folder, so only the most recently printed
            // PDF remains; ReadOnly is cleared first so the delete can go ahead. Any error here,
            // such as a file still open in a viewer, is ignored and the method continues.
            try
            {
                if (!Directory.Exists(tempKlasorYol))
                {
                    DirectoryInfo di = Directory.CreateDirectory(tempKlasorYol);
                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
                else
                {
                    DirectoryInfo di = new DirectoryInfo(tempKlasorYol);
                    di.Attributes &= ~FileAttributes.ReadOnly;
                    di.Delete(true);
                    DirectoryInfo di2 = Directory.CreateDirectory(tempKlasorYol);
                    di2.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                }
            }
            catch (Exception)
            {

            }

            ElnovanEfaturaApi elnovan = CreateElnovanApiClient();

            SonucOfInvoiceDataResponse sonuc = elnovan.eFaturaYazdir(eFaturaID, senaryo, gelenMi ? GidenGelenEnum.Gelen : GidenGelenEnum.Giden, DosyaTuruEnum.Pdf, taslakMi);
            if (sonuc.basariliMi)
            {
                using (FileStream fs = File.Create(tempDosyaYol))
                {
                    // Unlike the download methods, this one reads the bytes from sonuc.veri rather
                    // than from Tveri.
                    fs.Write((byte[])sonuc.veri, 0, ((byte[])sonuc.veri).Length);
                    fs.Flush();
                }
                if (Goruntule)
                {
                    VeriServisleri.DosyaAc(tempDosyaYol);
                }

            }
            else
            {
                MessageBox.Show(sonuc.mesaj);
            }

            return tempDosyaYol;

        }
        #endregion

        #endregion

        /// <summary>
        /// Puts every filter combo box on the draft, sent and received tabs back to its first item.
        /// Each one must already contain items, because setting SelectedIndex to 0 on an empty list
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void comboboxSelectedIndexDuzenle()
        {
            cbTaslakFaturaDurumu.SelectedIndex = 0;
            cbTaslakSenaryaTuru.SelectedIndex = 0;
            cbTaslakFaturaTipi.SelectedIndex = 0;

            cbGidenFaturaDurumu.SelectedIndex = 0;
            cbGidenSenaryaTuru.SelectedIndex = 0;
            cbGidenFaturaTipi.SelectedIndex = 0;

            cbGelenFaturaDurumu.SelectedIndex = 0;
            cbGelenFaturaTipi.SelectedIndex = 0;
        }

        #region MenuClickler
        /// <summary>
        /// These handlers jump to fixed tab positions, so reordering the tabs in tbcEfatura or
        /// tbcAyarlar changes where each menu item leads.
        /// </summary>
        private void tASLAKLArToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 0;
        }
        private void mÜKELLEFLİSTESİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 3;
        }
        private void firmaBilgileriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 0;
        }
        private void genelAyarlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 1;
        }
        private void emailAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
            tbcAyarlar.SelectedIndex = 2;
        }
        #endregion

       


        /// <summary>
        /// Asks the API whether the entered tax number belongs to a registered e-invoice user and
        /// shows the answer in green or red. It runs only when the VKN is not empty and e-invoicing
        /// is active. The label is cleared first, so a request that reports failure leaves it
        /// empty, and exceptions are shown in a message box.
        /// </summary>
        private void btnMukellefSorgula_Click(object sender, EventArgs e)
        {
            if (txtVKN.Text != string.Empty && eFaturaAktif)
            {
                lblMukellefKontrolu.Text = string.Empty;
                ElnovanEfaturaApi elnovan = CreateElnovanApiClient();
                
                    try
                    {
                        SonucOfUserAliassesResponse sonuc = elnovan.eFaturaMukellefKontrolEt(txtVKN.Text, false);
                    if (sonuc.basariliMi)
                    {
                        // veri is cast to bool, so a successful response must carry a boolean
                        // here.
                        if ((bool)sonuc.veri)
                        {
                            lblMukellefKontrolu.Text = "Giridğiniz VKN kayıtlı mükelleftir.";
                            lblMukellefKontrolu.ForeColor = Color.Green;
                        }
                        else
                        {
                            lblMukellefKontrolu.Text = "Giridğiniz VKN kayıtlı mükellef değildir.";
                            lblMukellefKontrolu.ForeColor = Color.Red;
                        }
                    }
                }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                
            }
        }

        private void btnMukellefListele_Click(object sender, EventArgs e)
        {
        }

        #region DGV renklendirme





        /// <summary>
        /// Colors a DataGridView's status cells by their status text and marks rows already
        /// recorded locally. Each call first reads all eFaturaNo values from FATURA. Then, for
        /// every row, it colors the status cell, colors the mail-sent cell green or red, and paints
        /// the whole row light green when its DocumentId matches a stored invoice number.
        /// </summary>
        public static void DgvRenklendir(DataGridView DgvIsmi, string kolonIsmi)
        {
            Color renk = new Color();
            DataTable veri = VeriServisleri.goster("select eFaturaNo,EVRAK_NO from FATURA", false).Tables[0];
            string[] eFaturaNolar = (from DataRow dr in veri.Rows select dr[0].ToString()).ToArray();
            for (int i = 0; i < DgvIsmi.Rows.Count; i++)
            {
                // Status text must match exactly, including Turkish characters and letter case;
                // "Onaylandı" and "Kısmi Onaylandı" share the same green.
                if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "Kuyrukta")
                {
                    renk = Color.FromArgb(253, 255, 212);
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "İşlemde")
                {
                    renk = Color.Orange;
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "GİBe Gönderildi")
                {
                    renk = Color.WhiteSmoke;
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "Onaylandı")
                {
                    renk = Color.FromArgb(198, 255, 193);
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "Kısmi Onaylandı")
                {
                    renk = Color.FromArgb(198, 255, 193);
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "Onay Bekliyor")
                {
                    renk = Color.LightSeaGreen;
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "Reddedildi")
                {
                    renk = Color.RoyalBlue;
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "İade Edildi")
                {
                    renk = Color.Teal;
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "e-Arşiv İptal")
                {
                    renk = Color.IndianRed;
                }
                else if (Convert.ToString(DgvIsmi.Rows[i].Cells[kolonIsmi].Value) == "Hata")
                {
                    renk = Color.FromArgb(238, 201, 201);
                }

                // The mail-sent column is colored for every grid except those whose status column
                // is named "InvoidceStatusName" or "invoidceStatusName", so any other grid passed
                // in must have an "eFaturaMailGonderildiMi" column.
                if (kolonIsmi != "InvoidceStatusName" && kolonIsmi != "invoidceStatusName" )
                {
                    if (Convert.ToString(DgvIsmi.Rows[i].Cells["eFaturaMailGonderildiMi"].Value) == "True")
                    {
                        DgvIsmi.Rows[i].Cells["eFaturaMailGonderildiMi"].Style.BackColor = Color.FromArgb(102, 204, 0);
                    }
                    else
                    {
                        DgvIsmi.Rows[i].Cells["eFaturaMailGonderildiMi"].Style.BackColor = Color.Red;
                    }
                }
                DgvIsmi.Rows[i].Cells[kolonIsmi].Style.BackColor = renk;
                // renk is reset to White after each row, so a later row whose status matches none
                // of the texts gets a white cell instead of the previous row's color; the first
                // row starts from the default Color value.
                renk = Color.White;

                if (DgvIsmi.Columns.Contains("DocumentId"))
                {
                    // The check is exact string equality against the eFaturaNo texts read at the
                    // start of the call.
                    if (eFaturaNolar.Contains(DgvIsmi.Rows[i].Cells["DocumentId"].Value.ToString()))
                    {
                        DgvIsmi.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(198, 255, 193);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills the mail body template with the invoice's values and returns the result. The
        /// template is MailBody.txt in the application folder; when it is missing, it is created
        /// from the embedded resource, and from then on edits to the file are used instead of the
        /// resource.
        /// </summary>
        private string mailBodyDuzenle(string firmaAdi, string faturaTarihi, string evrakNo, string tutar, string eFaturaSenaryo, string eFaturaTipi, string eFaturaSenaryoTipi) 
        {
            
            string path = Application.StartupPath + "\\MailBody.txt";
            if (!File.Exists(path))
            {
                File.WriteAllText(path, Properties.Resources.MailBody);
            }

            string data = File.ReadAllText(path);
            // Each #name# placeholder is replaced everywhere it appears, and a placeholder absent
            // from the template is simply not filled. A null argument removes its placeholder,
            // because string.Replace treats a null replacement as empty.
            data = data.Replace("#firmaAdi#", firmaAdi);
            data = data.Replace("#faturaTarihi#", faturaTarihi);
            data = data.Replace("#evrakNo#", evrakNo);
            data = data.Replace("#tutar#", tutar);
            data = data.Replace("#eFaturaSenaryo#", eFaturaSenaryo);
            data = data.Replace("#eFaturaTipi#", eFaturaTipi);
            data = data.Replace("#eFaturaSenaryoTipi#", eFaturaSenaryoTipi);
            return data;
        }

    }

}
