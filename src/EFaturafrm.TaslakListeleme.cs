/*
 * Serves the e-invoice form's sender-company settings, account settings, mailing of sent invoices
 * and the list of draft invoices. Drafts are listed in three steps: TaslakAraCumlesiHazirla builds
 * a string of "and" clauses from the search controls, DgvTaslakGuncelle appends that string to a
 * fixed query over FATURA, and DgvTaslakHucreDuzenle lays out the bound columns. Entering a grid
 * row copies that row's invoice fields into shared VeriServisleri fields and into
 * eFaturaTaslakSenaryo, which TaslagiDurumu and TaslagiLog then read. TaslagiFaturalandir sends
 * one draft row for approval through the API client, stores the returned document number and the
 * 'Kuyrukta' status locally, and drops the row with SatiriKaldir. If the service reports that a
 * non-draft invoice already exists, it queries the invoice's status instead and copies that status
 * into FATURA. Text typed into search and company fields passes through SqlKacis before it is
 * joined into SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using System.ServiceModel;
using Csharp_Elnovan_Muhasebe.DaldatiaSmtp;
using IndikatorCozumleyici;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : Form
    {
        /// <summary>
        /// Returns whether the mail counts as sent. The path depends on
        /// VeriServisleri.MailAyari.MailSunucuDegeri. When it is false, the address, subject, body
        /// and PDF path go to the four-argument MailGonder, and its result is returned. When it is
        /// true, an EmailGonderimBilgi is built from the company and invoice data with the PDF
        /// embedded, and it is sent through the other overload.
        /// </summary>
        private bool GidenFaturaMailGonder(string gonderilecekMailAdresi, string konu, string icerik, string pdfEfaturaYolu, MailGonderEfaturaBilgileri Faturabilgiler)
        {
            #region MAİLGÖNDER

            if (!VeriServisleri.MailAyari.MailSunucuDegeri)
                return VeriServisleri.MailGonder(gonderilecekMailAdresi, konu, icerik, pdfEfaturaYolu);
            else
            {
                var Ek = "";

                // File.ReadAllBytes throws if the PDF path does not exist. Nothing here catches
                // it, so the exception reaches the caller.
                var dosya = File.ReadAllBytes(pdfEfaturaYolu);
                // Base64 turns every 3 bytes into 4 characters, so a 300 KB PDF travels as about
                // 400 KB of text.
                Ek = Convert.ToBase64String(dosya).ToString();

                // The attachment is named after EVRAK_NO: "A001" becomes "A001.pdf". The scenario
                // type fills RaporAdi, RaporAdiBaslik and Senaryo. FAT_TARIH fills both
                // Faturatarih and Tarih.
                EmailGonderimBilgi emailgonderimbilgileri = new EmailGonderimBilgi
                {
                    AliciMail = gonderilecekMailAdresi,
                    Ek = Ek,
                    GondericiMailTuru = "E-Fatura",
                    ElnovanMusFirmaAdi = VeriServisleri.FirmaBilgileri.gondericiUnvan,
                    ElnovanMusFirmaAdres = VeriServisleri.FirmaBilgileri.gondericiSirketAdres,
                    ElnovanMusFirmaEmail = VeriServisleri.FirmaBilgileri.gondericiMail,
                    ElnovanMusFirmaTelefon = VeriServisleri.FirmaBilgileri.gondericiTelefon,
                    ElnovanMusFirmaYetkili = VeriServisleri.FirmaBilgileri.gondericiAdSoyad,
                    EkAd = Faturabilgiler.EVRAK_NO + ".pdf",
                    RaporAdi = Faturabilgiler.eFaturaSenaryoTipi,
                    RaporAdiBaslik = Faturabilgiler.eFaturaSenaryoTipi,
                    CariYetkili = Faturabilgiler.UNVAN,
                    Faturano = Faturabilgiler.eFaturaNo,
                    Faturatarih = Faturabilgiler.FAT_TARIH,
                    Faturatipi = Faturabilgiler.eFaturaTipi,
                    OzellestirmeNo = "",
                    Senaryo = Faturabilgiler.eFaturaSenaryoTipi,
                    Serino = Faturabilgiler.EVRAK_NO,
                    Tarih = Faturabilgiler.FAT_TARIH,
                    Tutar = Faturabilgiler.GTOPLAM
                };
                // The reply is a string, and success is judged only by whether it contains
                // "Hatali". Any other reply, including an empty one, counts as sent.
                string mailDonus = Csharp_Elnovan_Muhasebe.VeriServisleri.MailGonder(emailgonderimbilgileri);
                if (!mailDonus.Contains("Hatali"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Doubles each backslash and each single quote so the text can sit between quotes in a SQL
        /// literal: A'B\C becomes A''B\\C. A null input becomes an empty string.
        /// </summary>
        private static string SqlKacis(string metin)
        {
            return metin == null ? "" : metin.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Saves the sender company. Both the contact name and the title must be filled in. The
        /// firma table is treated as holding one record: if any row exists it is updated, otherwise
        /// one row is inserted.
        /// </summary>
        private void btnEfaturaFirmaBilgileriKaydet_Click(object sender, EventArgs e)
        {
            if (txtGondericiAdSoyad.Text == "" || txtGondericiUnvan.Text == "")
            {
                MessageBox.Show("Bilgileri kontrol ediniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Only the count matters here. Any count above zero chooses the update branch.
                int rowCount = VeriServisleri.goster("select * from firma", false).Tables[0].Rows.Count;
                if (rowCount > 0)
                {
                    // The update has no WHERE clause, so every row in firma receives these values.
                    string sorgu = "update firma set ad_soyad = '" + SqlKacis(txtGondericiAdSoyad.Text) + "',sirket_unvan = '" + SqlKacis(txtGondericiUnvan.Text) +
                        "',vergi_no = '" + SqlKacis(txtGondericiVkn.Text) + "',mersisNo = '" + SqlKacis(txtGondericiMersisNo.Text) + "',ticaretSicilNo = '" + SqlKacis(txtGondericiTicaretSicilNo.Text) +
                        "',vergi_dairesi = '" + SqlKacis(txtGondericiVergiDairesi.Text) + "',caddeSokakBulvar = '" + SqlKacis(txtGondericiCaddeSokak.Text) + "',kapiNo = '" + SqlKacis(txtGondericiKapiNo.Text)
                        + "',binaNo = '" + SqlKacis(txtGondericiBinaNo.Text) + "',email = '" + SqlKacis(txtGondericiMail.Text) + "',cep = '" + SqlKacis(txtGondericiTelefon.Text) + "',web_sitesi = '" + SqlKacis(txtGondericiWebSite.Text)
                        + "',ilce = '" + SqlKacis(txtGondericiIlce.Text) + "',sehir = '" + SqlKacis(txtGondericiIl.Text) + "',sirket_adres = '" + SqlKacis(richTextBox1.Text) + "',ulke = '" + SqlKacis(txtGondericiUlke.Text) + "'";

                    VeriServisleri.calistir(sorgu, "");
                }
                else
                {
                    VeriServisleri.calistir("insert into firma (sirket_unvan,ad_soyad,vergi_no,mersisNo,ticaretSicilNo,vergi_dairesi," +
                         "caddeSokakBulvar,kapiNo,binaNo,email,cep,ilce,sehir,ulke,web_sitesi,sirket_adres) values ('" + SqlKacis(txtGondericiUnvan.Text) + "','"
                             + SqlKacis(txtGondericiAdSoyad.Text) + "','" + SqlKacis(txtGondericiVkn.Text) + "','" + SqlKacis(txtGondericiMersisNo.Text) + "','" + SqlKacis(txtGondericiTicaretSicilNo.Text) + "','"
                             + SqlKacis(txtGondericiVergiDairesi.Text) + "','" + SqlKacis(txtGondericiCaddeSokak.Text) + "','" + SqlKacis(txtGondericiKapiNo.Text) + "','"
                             + SqlKacis(txtGondericiBinaNo.Text) + "','" + SqlKacis(txtGondericiMail.Text) + "','" + SqlKacis(txtGondericiTelefon.Text) + "','"
                             + SqlKacis(txtGondericiIlce.Text) + "','" + SqlKacis(txtGondericiIl.Text) + "','" + SqlKacis(txtGondericiUlke.Text) + "','"
                             + SqlKacis(txtGondericiWebSite.Text) + "','" + SqlKacis(richTextBox1.Text) + "')"
                         , "");
                }
                // Both reloads run after the write, so they read the values just saved.
                VeriServisleri.firmaBilgileriAl();
                firmaBilgileriAl();
                MessageBox.Show("Ayarlarınız kaydedildi!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Saves the e-invoice account for the user's branch and the EFatura integration type. If a
        /// matching row exists, it is updated, or deleted when both user and password are empty. If
        /// none exists, a row is inserted only when both are filled. The settings are reloaded at
        /// the end on every path.
        /// </summary>
        private void btnEfaturaKullaniciAyarlariKaydet_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = VeriServisleri.goster("select * from efaturaayari where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false).Tables[0];

            int columnIndex = dt.Columns.IndexOf("ixviviasyonTur");
            // Rows are filtered in memory to the EFatura integration type. Other integration types
            // of the same branch therefore do not count as an existing setting.
            List<DataRow> dtl = dt.Rows.Cast<DataRow>().Where(x => x.ItemArray[columnIndex].ToString() == VeriServisleri.EntegrasyonTur.EFatura.ToString()).ToList();

            // The property names of ef match the ?name? placeholders in the queries below, and ef
            // is passed with each query.
            efaturaayari ef = new efaturaayari
            {
                kullanici = txtEfaturaKullanıcı.Text,
                sifre = txtEfaturaSifre.Text,
                Servisurl = txtEfaturaServisURL.Text,
                EFaturaSeriBaslik = txtEFaturaSeri.Text,
                EArsivSeriBaslik = txtEArsivSeri.Text,
                GelenStokKaydet = cbGelenEfaturaStokIsle.Checked,
                SeciliGBEtiketi = cbGBEtiketleri.Text,
                subeAdi = VeriServisleri.kullanici_subeAdi,
                ixviviasyonTur = VeriServisleri.EntegrasyonTur.EFatura.ToString()
            };

            if (dtl.Count > 0)
            {
                // The WHERE clause uses the same subeAdi and ixviviasyonTur that SET writes, so
                // only the account fields actually change.
                string sorgu = "update eFaturaAyari set kullanici=?kullanici?, sifre=?sifre?, ServisUrl=?Servisurl?, EFaturaSeriBaslik=?EFaturaSeriBaslik?" +
                    ", EArsivSeriBaslik = ?EArsivSeriBaslik?, GelenStokKaydet = ?GelenStokKaydet?, SeciliGBEtiketi=?SeciliGBEtiketi?, ixviviasyonTur=?ixviviasyonTur?"
                    + ", subeAdi=?subeAdi? where subeAdi=?subeAdi? and ixviviasyonTur = ?ixviviasyonTur?";

                // Clearing both user and password turns a save into removal of the branch's
                // EFatura row.
                if (txtEfaturaKullanıcı.Text.Length == 0 && txtEfaturaSifre.Text.Length == 0)
                {
                    sorgu = "delete from eFaturaAyari where subeAdi = ?subeAdi? and ixviviasyonTur = ?ixviviasyonTur?";
                }
                VeriServisleri.calistir(sorgu, ef);
                MessageBox.Show("Ayarlarınız kaydedildi!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string sorgu = "insert into eFaturaAyari(kullanici,sifre,ServisUrl,EFaturaSeriBaslik,EArsivSeriBaslik,GelenStokKaydet,SeciliGBEtiketi,subeAdi,ixviviasyonTur) values" +
                     "(?kullanici?,?sifre?,?Servisurl?,?EFaturaSeriBaslik?,?EArsivSeriBaslik?,?GelenStokKaydet?,?SeciliGBEtiketi?,?subeAdi?,?ixviviasyonTur?)";

                // An insert needs both user and password. If either is empty, a warning is shown
                // and nothing is written.
                if (txtEfaturaKullanıcı.Text.Length != 0 && txtEfaturaSifre.Text.Length != 0 && dtl.Count == 0)
                {
                    VeriServisleri.calistir(sorgu, ef);
                    MessageBox.Show("Ayarlarınız kaydedildi!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                else
                {
                    MessageBox.Show("Kullanıcı adı ve şifre boş bırakılamaz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // This runs after every branch, including the warning.
            VeriServisleri.eFaturaAyarBilgileriAl();
        }

        /// <summary>
        /// Replaces _Invoices with a new list holding each element's Invoice, in input order. An
        /// empty array yields an empty list.
        /// </summary>
        private void LoadInvoices(InvoiceInfo[] invoices)
        {
            _Invoices = new List<InvoiceType>();

            foreach (var invoiceInfo in invoices)
            {
                _Invoices.Add(invoiceInfo.Invoice);
            }
        }

        #region DGV TASLAK-GELENLER

        /// <summary>
        /// Returns clauses that each begin with "and", to be appended after the fixed WHERE in
        /// DgvTaslakGuncelle. Empty text boxes and "Hepsi" choices add nothing, so with no filters
        /// set the result is "". For example, with only title "abc" and tarihli true the result is
        /// "and (UNVAN LIKE '%abc%') and FAT_TARIH between '…' and '…'".
        /// </summary>
        private string TaslakAraCumlesiHazirla(bool tarihli)
        {
            DateTime ilkFatura = dtpTaslakilkFaturaTarihi.Value;
            DateTime sonFatura = dtpTaslaksonFaturaTarihi.Value;

            // The start and end pickers pass through tarihFormatla with "bas" and "bit". The
            // results are used only when tarihli is true.
            string ilkFaturaFormatli = VeriServisleri.tarihFormatla(ilkFatura, "bas", false);
            string sonFaturaFormatli = VeriServisleri.tarihFormatla(sonFatura, "bit", false);

            string efaturaNo = "";
            string aliciUnvan = "";
            string aliciVKNTC = "";
            string faturaNo = "";
            string raporTarihi = "";
            string FaturaDurum = "";
            string faturasenaryo = "";
            string faturatipi = "";

            if (txtTaslakETTN.Text != "")
            {
                // ETTN and document number must match exactly. Title and tax number match as
                // substrings through LIKE with % on both sides.
                efaturaNo = "and (eFaturaNo = '" + SqlKacis(txtTaslakETTN.Text) + "') ";
            }

            if (txtTaslakAliciUnvan.Text != "")
            {
                aliciUnvan = "and (UNVAN LIKE '%" + SqlKacis(txtTaslakAliciUnvan.Text) + "%') ";
            }

            if (txtTaslakAliciVKNTCKO.Text != "")
            {
                aliciVKNTC = "and (VN LIKE '%" + SqlKacis(txtTaslakAliciVKNTCKO.Text) + "%') ";
            }

            if (txtTaslakGIBFaturaNo.Text != "")
            {
                faturaNo = "and (EVRAK_NO = '" + SqlKacis(txtTaslakGIBFaturaNo.Text) + "') ";
            }

            if (tarihli == true)
            {
                raporTarihi = "and FAT_TARIH between '" + ilkFaturaFormatli + "' and '" + sonFaturaFormatli + "'";
            }

            // "Hepsi" means no filter on that field.
            if (cbTaslakFaturaDurumu.Text != "Hepsi")
            {
                FaturaDurum = "and (eFaturaDurum = '" + SqlKacis(cbTaslakFaturaDurumu.Text) + "') ";
            }

            if (cbTaslakSenaryaTuru.Text != "Hepsi")
            {
                faturasenaryo = "and (eFaturaSenaryo = '" + SqlKacis(cbTaslakSenaryaTuru.Text) + "') ";
            }

            if (cbTaslakFaturaTipi.Text != "Hepsi")
            {
                faturatipi = "and (eFaturaTipi = '" + SqlKacis(cbTaslakFaturaTipi.Text) + "') ";
            }

            // All clauses are joined with AND, so their order does not change the result.
            string aramaCumlesi = efaturaNo + aliciUnvan + aliciVKNTC + faturaNo + raporTarihi + FaturaDurum + faturasenaryo + faturatipi;

            return aramaCumlesi;
        }


        /// <summary>
        /// taslakObjeKitleCoz is called with Kitle true before the query and with false after it.
        /// The catch makes the same false call, so a failed search does not leave the controls in
        /// the first state.
        /// </summary>
        private void btnTaslakAra_Click(object sender, EventArgs e)
        {
            try
            {
                taslakObjeKitleCoz(Kitle: true, cokluIslem: false);
                DgvTaslakGuncelle(TaslakAraCumlesiHazirla(tarihli: true));
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                // Layout comes after binding, because the grid's columns come from the bound
                // table.
                DgvTaslakHucreDuzenle();

            }
            catch (Exception ex)
            {
                taslakObjeKitleCoz(Kitle: false, cokluIslem: false);
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides every column, then shows a fixed set and sets its widths, headers, formats, screen
        /// order and read-only flags. Columns are indexed by name, so a column missing from the
        /// query result throws, and the catch shows the error.
        /// </summary>
        private void DgvTaslakHucreDuzenle()
        {
            try
            {
                this.dgvTaslaklar.RowHeadersVisible = false;
                // The Sec checkbox column is added only when absent, so repeated searches do not
                // add it again.
                if (dgvTaslaklar.Columns["Sec"] == null) dgvTaslaklar.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));

                // Hidden columns such as ID, eFaturaNo and CARI_ID stay readable by code, as in
                // dgvTaslaklar_RowEnter and TaslagiFaturalandir.
                for (int i = 0; i < this.dgvTaslaklar.Columns.Count; i++)
                {
                    try
                    {
                        this.dgvTaslaklar.Columns[i].Visible = false;
                    }
                    catch (Exception) { }
                }
                string[] dgvKolon = { "EVRAK_NO", "FAT_TARIH", "UNVAN", "TOPLAM", "KDV", "GTOPLAM", "eFaturaDurum", "eFaturaSenaryoTipi", "eFaturaSenaryo", "eFaturaTipi", "Sec","VN" };
                foreach (var kolon in dgvKolon)
                {
                    // Only visibility is guarded by Contains. The lines below index columns
                    // directly.
                    if (this.dgvTaslaklar.Columns.Contains(kolon)) dgvTaslaklar.Columns[kolon].Visible = true;
                }

                dgvTaslaklar.Columns["EVRAK_NO"].Width = 120;
                dgvTaslaklar.Columns["FAT_TARIH"].Width = 100;
                dgvTaslaklar.Columns["UNVAN"].Width = 120;
                dgvTaslaklar.Columns["VN"].Width = 90;
                dgvTaslaklar.Columns["TOPLAM"].Width = 90;
                dgvTaslaklar.Columns["KDV"].Width = 90;
                dgvTaslaklar.Columns["GTOPLAM"].Width = 90;
                dgvTaslaklar.Columns["eFaturaDurum"].Width = 110;
                dgvTaslaklar.Columns["eFaturaSenaryoTipi"].Width = 90;
                dgvTaslaklar.Columns["eFaturaSenaryo"].Width = 90;
                dgvTaslaklar.Columns["eFaturaTipi"].Width = 60;
                dgvTaslaklar.Columns["Sec"].Width = 30;

                dgvTaslaklar.Columns["UNVAN"].HeaderText = "ÜNVAN";
                dgvTaslaklar.Columns["FAT_TARIH"].HeaderText = "TARIH";
                dgvTaslaklar.Columns["TOPLAM"].HeaderText = "TOPLAM";
                dgvTaslaklar.Columns["KDV"].HeaderText = "KDV";
                dgvTaslaklar.Columns["GTOPLAM"].HeaderText = "G.TOPLAM";
                dgvTaslaklar.Columns["EVRAK_NO"].HeaderText = "FATURA NO";
                dgvTaslaklar.Columns["eFaturaSenaryo"].HeaderText = "SENARYO";
                dgvTaslaklar.Columns["eFaturaDurum"].HeaderText = "DURUM";
                dgvTaslaklar.Columns["eFaturaSenaryoTipi"].HeaderText = "TİP";
                dgvTaslaklar.Columns["eFaturaTipi"].HeaderText = "FATURA TİP";
                dgvTaslaklar.Columns["VN"].HeaderText = "VERGİ NO";

                // "N" shows group separators and the culture's decimal digits: 1234.5 appears as
                // 1.234,50 under Turkish culture.
                dgvTaslaklar.Columns["TOPLAM"].DefaultCellStyle.Format = "N";
                dgvTaslaklar.Columns["KDV"].DefaultCellStyle.Format = "N";
                dgvTaslaklar.Columns["GTOPLAM"].DefaultCellStyle.Format = "N";
                dgvTaslaklar.Columns["FAT_TARIH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvTaslaklar.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvTaslaklar.Columns["KDV"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvTaslaklar.Columns["GTOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvTaslaklar.Columns["EVRAK_NO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

                // DisplayIndex sets the on-screen order only, with the checkbox first. The
                // underlying column indexes do not change.
                dgvTaslaklar.Columns["Sec"].DisplayIndex = 0;
                dgvTaslaklar.Columns["EVRAK_NO"].DisplayIndex = 1;
                dgvTaslaklar.Columns["FAT_TARIH"].DisplayIndex = 2;
                dgvTaslaklar.Columns["UNVAN"].DisplayIndex = 3;
                dgvTaslaklar.Columns["VN"].DisplayIndex = 4;
                dgvTaslaklar.Columns["TOPLAM"].DisplayIndex = 5;
                dgvTaslaklar.Columns["KDV"].DisplayIndex = 6;
                dgvTaslaklar.Columns["GTOPLAM"].DisplayIndex = 7;
                dgvTaslaklar.Columns["eFaturaDurum"].DisplayIndex = 8;
                dgvTaslaklar.Columns["eFaturaSenaryoTipi"].DisplayIndex = 9;
                dgvTaslaklar.Columns["eFaturaSenaryo"].DisplayIndex = 10;
                dgvTaslaklar.Columns["eFaturaTipi"].DisplayIndex = 11;

                // Only Sec is editable, so the user can tick rows but not change invoice data.
                dgvTaslaklar.Columns["Sec"].ReadOnly = false;
                dgvTaslaklar.Columns["EVRAK_NO"].ReadOnly = true;
                dgvTaslaklar.Columns["FAT_TARIH"].ReadOnly = true;
                dgvTaslaklar.Columns["UNVAN"].ReadOnly = true;
                dgvTaslaklar.Columns["TOPLAM"].ReadOnly = true;
                dgvTaslaklar.Columns["KDV"].ReadOnly = true;
                dgvTaslaklar.Columns["GTOPLAM"].ReadOnly = true;
                dgvTaslaklar.Columns["eFaturaDurum"].ReadOnly = true;
                dgvTaslaklar.Columns["eFaturaSenaryoTipi"].ReadOnly = true;
                dgvTaslaklar.Columns["eFaturaSenaryo"].ReadOnly = true;
                dgvTaslaklar.Columns["eFaturaTipi"].ReadOnly = true;
                dgvTaslaklar.Columns["VN"].ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The fixed part keeps only 'Taslak' invoices of the user's branch whose FATURA_TURU
        /// contains neither MÜSTAHSİL nor İRSALİYE. The aramaCumlesi clauses narrow the result
        /// further, and rows come newest EVRAK_NO first.
        /// </summary>
        public void DgvTaslakGuncelle(string aramaCumlesi)
        {
            try
            {
                string sorgu = "select * from FATURA where eFaturaDurum = 'Taslak' and FATURA_TURU not like '%MÜSTAHSİL%' and FATURA_TURU not like '%İRSALİYE%' and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' " + aramaCumlesi + " order by EVRAK_NO desc";
                // The DataSet indexer returns null when no table is named "tablo", and binding
                // null leaves the grid empty.
                dgvTaslaklar.DataSource = VeriServisleri.goster(sorgu).Tables["tablo"];

                // The count is read after binding, so it reflects the rows the query returned.
                lblTaslakFaturaSayisi.Text = "Taslak Fatura Sayısı : " + dgvTaslaklar.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops a row of a grid bound to a table through its data row (Mono's Rows.RemoveAt on a bound
        /// grid drops the last row and keeps the data). The grid leaves its current cell while the data
        /// goes, then enters the row now in that place: under Mono it would otherwise move on, after the
        /// data has moved up, into a row whose cells are empty or belong to the row below.
        /// </summary>
        public static void SatiriKaldir(DataGridView dgv, int rowIndex)
        {
            int sutun = dgv.CurrentCell == null ? -1 : dgv.CurrentCell.ColumnIndex;
            dgv.CurrentCell = null;
            ((DataRowView)dgv.Rows[rowIndex].DataBoundItem).Row.Delete();
            // Worked example with five rows and the current cell in column 2: deleting row 4
            // leaves 4 rows, and Math.Min(4, 3) re-enters row 3. Deleting row 1 re-enters index 1,
            // which now shows what was row 2.
            if (sutun >= 0 && dgv.Rows.Count > 0)
                dgv.CurrentCell = dgv.Rows[Math.Min(rowIndex, dgv.Rows.Count - 1)].Cells[sutun];
        }

        /// <summary>
        /// Makes the entered row the current draft by copying its ETTN, local ID, scenario type,
        /// type, scenario and status into shared VeriServisleri fields. TaslagiDurumu, TaslagiLog
        /// and the fallback in TaslagiFaturalandir read eFaturaTaslakSenaryo. A non-numeric ID
        /// throws in Convert.ToInt32, and the catch shows the message.
        /// </summary>
        private void dgvTaslaklar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                VeriServisleri.taslakPdfOnayaGonder = e.RowIndex;
                VeriServisleri.eFaturaTaslakID = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaNo"].Value.ToString();
                VeriServisleri.eFaturaTaslakIcınLocalID =Convert.ToInt32( dgvTaslaklar.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                VeriServisleri.eFaturaTaslakSenaryoTipi = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString();
                VeriServisleri.eFaturaTaslakTipi = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaTipi"].Value.ToString();
                VeriServisleri.eFaturaTaslakSenaryo = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaSenaryo"].Value.ToString();
                VeriServisleri.eFaturaTaslakDurum = dgvTaslaklar.Rows[e.RowIndex].Cells["eFaturaDurum"].Value.ToString();
                // The enum is parsed from eFaturaSenaryoTipi, not from the eFaturaSenaryo column.
                eFaturaTaslakSenaryo = EnumCeviri.ToEnum<SenaryoEnum>(VeriServisleri.eFaturaTaslakSenaryoTipi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Approves the draft at rowIndex through the API. A negative index only shows a message.
        /// The customer's SeciliPKEtiketi is read from cari_kart by CARI_ID; if no such customer
        /// exists, Rows[0] throws and the catch reports it. tekliMi true means a single approval:
        /// the user gets a message and the row is removed here.
        /// </summary>
        public void TaslagiFaturalandir(int rowIndex, bool tekliMi)
        {
            try
            {
                Console.WriteLine("TaslagiFaturalandir başladı...");
                if (rowIndex >= 0)
                {
                    string eFatura = dgvTaslaklar.Rows[rowIndex].Cells["eFaturaNo"].Value.ToString();
                    string taslakLocalFaturaId = dgvTaslaklar.Rows[rowIndex].Cells["ID"].Value.ToString();
                    string taslakLocalFaturaUnvan = dgvTaslaklar.Rows[rowIndex].Cells["UNVAN"].Value.ToString();
                    string taslakLocalFaturaTarih = dgvTaslaklar.Rows[rowIndex].Cells["FAT_TARIH"].Value.ToString();
                    string taslakLocalFaturaGtoplam = dgvTaslaklar.Rows[rowIndex].Cells["GTOPLAM"].Value.ToString();
                    string earsividvaretiket = dgvTaslaklar.Rows[rowIndex].Cells["CARI_ID"].Value.ToString();                    
                    string earsivSeciliPostaKutusuEtiket = VeriServisleri.goster("select SeciliPKEtiketi from cari_kart where id = " + earsividvaretiket).Tables[0].Rows[0][0].ToString();

                    Console.WriteLine("eFatura: " + eFatura);
                    Console.WriteLine("taslakLocalFaturaId: " + taslakLocalFaturaId);
                    Console.WriteLine("taslakLocalFaturaUnvan: " + taslakLocalFaturaUnvan);
                    Console.WriteLine("taslakLocalFaturaTarih: " + taslakLocalFaturaTarih);
                    Console.WriteLine("taslakLocalFaturaGtoplam: " + taslakLocalFaturaGtoplam);

                    // A new client is created for each call.
                    ElnovanEfaturaApi client = CreateElnovanApiClient();
                    Console.WriteLine("taslakOnayla başladı...");
                    // each row is sent with its own scenario (the batch passes rows that are not current)
                    Sonuc sonuc = client.taslakOnayla(eFatura, EnumCeviri.ToEnum<SenaryoEnum>(dgvTaslaklar.Rows[rowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString()), false, earsivSeciliPostaKutusuEtiket,Convert.ToInt32( dgvTaslaklar.Rows[rowIndex].Cells["ID"].Value));
                    Console.WriteLine(sonuc.basariliMi.ToString() + " " + sonuc.mesaj);

                    if (sonuc.basariliMi == true)
                    {
                        // The local EVRAK_NO is kept unless the service returns its own number, in
                        // which case the returned number replaces it.
                        string faturaNo = dgvTaslaklar.Rows[rowIndex].Cells["EVRAK_NO"].Value.ToString();
                        Console.WriteLine("evrak_no:" + faturaNo);

                        if (sonuc.evrakNo != null)
                        {
                            faturaNo = sonuc.evrakNo;
                        }

                        Console.WriteLine("fatura güncelleniyor...");
                        // FATURA and the customer's cari_isl lines both get the same number, so
                        // the two tables stay in step. Both updates are keyed by the local ID and
                        // the branch.
                        VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Kuyrukta' , EVRAK_NO = '" + SqlKacis(faturaNo) + "' where ID = " + taslakLocalFaturaId + " and subeAdi = '"+VeriServisleri.kullanici_subeAdi+"'", "");
                        VeriServisleri.calistir("update cari_isl set evrak_no = '" + SqlKacis(faturaNo) + "' where fat_id = " + taslakLocalFaturaId + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", "");
                        // When tekliMi is false, no message is shown and the row stays in the grid
                        // here.
                        if (tekliMi)
                        {
                            MessageBox.Show("Faturalandırma işlemi tamamlandı.\n Fatura NO: " + eFatura + "\n Fatura Tarih: " + taslakLocalFaturaTarih + "\n Fatura Ünvan: " + taslakLocalFaturaUnvan);
                            SatiriKaldir(dgvTaslaklar, rowIndex);
                        }
                    }
                    else
                    {
                        // This branch depends on the service's message containing this exact
                        // Turkish phrase.
                        if (sonuc.mesaj.Contains("taslak durumunda olmayan bir fatura zaten sistemde mevcut"))
                        {
                            DurumSorgulaListe dsl = new DurumSorgulaListe();

                            List<Ettn> ettlst = new List<Ettn>();
                            // The scenario comes from eFaturaTaslakSenaryo, the value last set by
                            // dgvTaslaklar_RowEnter, not from this row's cell.
                            Ettn ett = new Ettn
                            {
                                ettn = eFatura,
                                senaryo = EnumCeviri.ToEnum<SenaryoEnum>(eFaturaTaslakSenaryo.ToString())
                            };
                            ettlst.Add(ett);
                            dsl.ettns = ettlst.ToArray();

                            ElnovanEfaturaApi client2 = CreateElnovanApiClient();
                            SonucOfListOfOutboxInvoiceListItem sonuc2 = client2.durumGideneEfaturaSorgula(dsl, false);

                            // Statuses are applied only when the query succeeded and returned a
                            // list.
                            if (sonuc2.basariliMi == true && sonuc2.Tveri != null)
                            {
                                foreach (var FaturaNesne in sonuc2.Tveri)
                                {
                                    // A Draft status is looked up as NotPrepared, so a
                                    // service-side draft gets NotPrepared's local text.
                                    string fatDurum = faturaDurum[(FaturaNesne.Status == Csharp_Elnovan_Muhasebe.EFaturaApiWS.InvoiceStatus.Draft) ? Csharp_Elnovan_Muhasebe.EFaturaApiWS.InvoiceStatus.NotPrepared : FaturaNesne.Status].ToString();
                                    VeriServisleri.calistir("update FATURA set eFaturaDurum = '" + SqlKacis(fatDurum) + "' where eFaturaNo = '" + SqlKacis(Convert.ToString(FaturaNesne.DocumentId)) + "' and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", "");
                                    // On "Reddedildi" or "Hata", the local invoice whose eFaturaNo
                                    // matches is cancelled as a sales invoice and the row is
                                    // removed. On "Onaylandı", the row is only removed. Any other
                                    // status leaves the row in place.
                                    if (fatDurum == "Reddedildi" || fatDurum == "Hata")
                                    {
                                        VeriServisleri.faturaIptalEt(VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "eFaturaNo", "ID", FaturaNesne.DocumentId.ToString()), "SATIŞ FATURASI");
                                        SatiriKaldir(dgvTaslaklar, rowIndex);
                                    }
                                    else if (fatDurum == "Onaylandı")
                                    {
                                        SatiriKaldir(dgvTaslaklar, rowIndex);
                                    }

                                    // One message is shown for each returned invoice.
                                    MessageBox.Show(FaturaNesne.DocumentId + " durum güncellendi yeni durumu " + fatDurum, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                        else MessageBox.Show("Faturalandırma işlemi tamamlanmadı. Başarısız. \n Hata Nedeni : " + sonuc.mesaj);
                    }
                }
                else
                {
                    MessageBox.Show("Onaylama işleminde bir sorun oluştu kayıtlarınızı kontrol ediniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Asks eFaturaYazdir for the outgoing invoice's Log output, using the scenario from
        /// dgvTaslaklar_RowEnter and true as the last argument, and shows veri as text. The inner
        /// catch shows the raw message of a failed call. The outer catch covers failure while
        /// creating the client.
        /// </summary>
        private void TaslagiDurumu(string eFaturaID)
        {
            try
            {
                var client = CreateElnovanApiClient();
                try
                {
                    SonucOfInvoiceDataResponse dt = client.eFaturaYazdir(eFaturaID, eFaturaTaslakSenaryo, GidenGelenEnum.GidenFatura, DosyaTuruEnum.Log, true);
                    if (dt.basariliMi)
                    {
                        MessageBox.Show(dt.veri.ToString());
                    }
                    else
                    {
                        MessageBox.Show("Hata Oluştu: " + dt.mesaj);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Hata Durum bilgisi alınamadı");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same request as TaslagiDurumu, but with false as the last argument and with error icons
        /// on the failure messages.
        /// </summary>
        private void TaslagiLog(string eFaturaID)
        {
            try
            {
                var client = CreateElnovanApiClient();

                try
                {
                    SonucOfInvoiceDataResponse dt = client.eFaturaYazdir(eFaturaID, eFaturaTaslakSenaryo, GidenGelenEnum.GidenFatura, DosyaTuruEnum.Log, false);
                    if (dt.basariliMi)
                    {
                    MessageBox.Show(dt.veri.ToString());
                    }
                    else
                    {
                        MessageBox.Show("Hata Oluştu: " + dt.mesaj, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Hata, Durum bilgisi alınamadı",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
