/*
 * Saves the waybill settings and handles the menu actions of the e-waybill form. Integration
 * credentials, company details, mail settings, custom codes and API users are written to the
 * database, then reloaded into the shared settings on VeriServisleri so later calls see the new
 * values. Saves build SQL either with ?name? placeholders sent along with an efaturaayari object,
 * or by joining text passed through SqlMetin. Other handlers switch tabs, refresh lists, export
 * grids to Excel, open the report dialog and fetch GB labels for the sender's tax number from the
 * waybill web service. A BackgroundWorker converts drafts one per second, running each conversion
 * on the form's thread.
 */
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : Form
    {
        /// <summary>
        /// Saves the EIrsaliye integration credentials of the current branch. It updates the
        /// branch's existing row, deletes it when both user and password are cleared, or inserts
        /// one when none exists.
        /// </summary>
        private void btnEfaturaKullaniciAyarlariKaydet_Click(object sender, EventArgs e)
        {
            // The free edition stops here, before any database read or write.
            if(VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
            {
                Bildirimfrm.Goster("E-İrsaliye kullanabilmeniz için lütfen lisanslı sürüme geçiniz.", Bildirimfrm.BildirimTip.Uyari, 5000);
                return;
            }
            int etIndex;
            DataTable dtIxviviatorlar = new DataTable();
            // Reads every integration row of the current branch; only the EIrsaliye one is used
            // below.
            dtIxviviatorlar = VeriServisleri.goster("select * from efaturaayari where subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'", false).Tables[0];
            // IndexOf gives -1 when the column is absent, and the ItemArray index below would then
            // throw, so the table must have the ixviviasyonTur column.
            etIndex = dtIxviviatorlar.Columns.IndexOf("ixviviasyonTur");
            // Keeping only rows typed EIrsaliye means the branch's rows of other integration types
            // decide nothing here and are never changed.
            List<DataRow> liste = dtIxviviatorlar.Rows.Cast<DataRow>().Where(x => x.ItemArray[etIndex].ToString() == "EIrsaliye").ToList();
            // The property names of ayar match the ?name? placeholders in the commands below. The
            // object is passed with each command so the placeholders can be filled from it.
            efaturaayari ayar = new efaturaayari
            {
                kullanici = txtEfaturaKullanıcı.Text,
                sifre = txtEfaturaSifre.Text,
                Servisurl = txtIrsaliyeServisUrl.Text,
                EFaturaSeriBaslik = txtEFaturaSeri.Text,
                EArsivSeriBaslik = txtEArsivSeri.Text,
                GelenStokKaydet = cbGelenEfaturaStokIsle.Checked,
                SeciliGBEtiketi = cbGBEtiketleri.Text,
                subeAdi = VeriServisleri.kullanici_subeAdi,
                ixviviasyonTur = VeriServisleri.EntegrasyonTur.EIrsaliye.ToString(),
            };
            // A matching row exists, so the choice is between update and delete.
            if (liste.Count > 0)
            {
                string cmd = "update eFaturaAyari set kullanici=?kullanici?, sifre=?sifre?, ServisUrl=?Servisurl?, EFaturaSeriBaslik=?EFaturaSeriBaslik?, EArsivSeriBaslik = ?EArsivSeriBaslik?, GelenStokKaydet = ?GelenStokKaydet?, SeciliGBEtiketi=?SeciliGBEtiketi?, ixviviasyonTur=?ixviviasyonTur?, subeAdi=?subeAdi? where subeAdi=?subeAdi? and ixviviasyonTur = ?ixviviasyonTur?";

                // Clearing both user and password removes the row. If only one is cleared, the
                // update still runs and writes that blank value.
                if (txtEfaturaKullanıcı.Text.Length == 0 && txtEfaturaSifre.Text.Length == 0)
                {
                    cmd = "delete from eFaturaAyari where subeAdi = ?subeAdi? and ixviviasyonTur = ?ixviviasyonTur?";
                }
                VeriServisleri.calistir(cmd, ayar);
                MessageBox.Show("Ayarlarınız kaydedildi!", "Bilgi", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
            {
                string cmd = "insert into eFaturaAyari(kullanici,sifre,ServisUrl,EFaturaSeriBaslik,EArsivSeriBaslik,GelenStokKaydet,SeciliGBEtiketi,subeAdi,ixviviasyonTur) values(?kullanici?,?sifre?,?Servisurl?,?EFaturaSeriBaslik?,?EArsivSeriBaslik?,?GelenStokKaydet?,?SeciliGBEtiketi?,?subeAdi?,?ixviviasyonTur?)";
                // With no row yet, an insert needs both user and password. If either is blank,
                // nothing is written and an error message is shown.
                if (txtEfaturaKullanıcı.Text.Length > 0 && txtEfaturaSifre.Text.Length > 0)
                {
                    VeriServisleri.calistir(cmd, ayar);
                    MessageBox.Show("Ayarlarınız kaydedildi!", "Bilgi", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                 else
                {
                    MessageBox.Show("Kullanıcı adı ve şifre boş bırakılamaz!", "Uyarı", MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                }
            }
            // Runs on every path, including the refused insert, so the cached settings always
            // follow what the table now holds.
            VeriServisleri.eFaturaAyarBilgileriAl();
        }
        /// <summary>
        /// Saves the sender company record; the name and the title are the only fields that must be
        /// filled.
        /// </summary>
        private void btnEfaturaFirmaBilgileriKaydet_Click(object sender, EventArgs e)
        {
            if (txtGondericiAdSoyad.Text == "" || txtGondericiUnvan.Text == "")
            {
                MessageBox.Show("Bilgileri kontrol ediniz", "Bilgi", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // The row count only chooses between update and insert.
            int kayitsayisi = VeriServisleri.goster("select * from firma", false).Tables[0].Rows.Count;
            if (kayitsayisi>0)
            {
                // The UPDATE has no WHERE clause, so every row of firma receives these values; the
                // table is used as a single record.
                string ekle = "update firma set ad_soyad = '" + SqlMetin(txtGondericiAdSoyad.Text) + "',sirket_unvan = '" +
                                  SqlMetin(txtGondericiUnvan.Text) + "',vergi_no = '" + SqlMetin(txtGondericiVkn.Text) + "',mersisNo = '" + SqlMetin(txtGondericiMersisNo.Text) + "',ticaretSicilNo = '" + SqlMetin(txtGondericiTicaretSicilNo.Text) + "',vergi_dairesi = '" + SqlMetin(txtGondericiVergiDairesi.Text) + "',caddeSokakBulvar = '" +
                                  SqlMetin(txtGondericiCaddeSokak.Text) + "',kapiNo = '" + SqlMetin(txtGondericiKapiNo.Text) + "',binaNo = '" +
                                  SqlMetin(txtGondericiBinaNo.Text) + "',email = '" + SqlMetin(txtGondericiMail.Text) + "',cep = '" +
                                  SqlMetin(txtGondericiTelefon.Text) + "',web_sitesi = '" + SqlMetin(txtGondericiWebSite.Text) + "',ilce = '" + SqlMetin(txtGondericiIlce.Text) + "',sehir = '" + SqlMetin(txtGondericiIl.Text) + "',ulke = '" + SqlMetin(txtGondericiUlke.Text) + "'";
                VeriServisleri.calistir(ekle,"",false,true);
            }
            else
            {
                // The column list here is in a different order from the update, and the values
                // follow the order of this list.
                VeriServisleri.calistir("insert into firma (sirket_unvan,ad_soyad,vergi_no,mersisNo,ticaretSicilNo,vergi_dairesi,caddeSokakBulvar,kapiNo,binaNo,email,cep,ilce,sehir,ulke,web_sitesi) values ('" + SqlMetin(txtGondericiUnvan.Text) + "','" +
                                        SqlMetin(txtGondericiAdSoyad.Text) + "','" + SqlMetin(txtGondericiVkn.Text) + "','" +
                                        SqlMetin(txtGondericiMersisNo.Text) + "','" + SqlMetin(txtGondericiTicaretSicilNo.Text) + "','" +
                                        SqlMetin(txtGondericiVergiDairesi.Text) + "','" + SqlMetin(txtGondericiCaddeSokak.Text) +
                                        "','" + SqlMetin(txtGondericiKapiNo.Text) + "','" + SqlMetin(txtGondericiBinaNo.Text) + "','" +
                                        SqlMetin(txtGondericiMail.Text) + "','" + SqlMetin(txtGondericiTelefon.Text) + "','" + SqlMetin(txtGondericiIlce.Text) + "','" + SqlMetin(txtGondericiIl.Text) + "','" + SqlMetin(txtGondericiUlke.Text) + "','" + SqlMetin(txtGondericiWebSite.Text) + "')","",false,true);
            }
            // The shared company info is reloaded first, then the form's own firmaBilgileriAl
            // runs.
            VeriServisleri.firmaBilgileriAl();
            firmaBilgileriAl();
            MessageBox.Show("Ayarlarınız kaydedildi!", "Bilgi", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);

        }
        /// <summary>
        /// Saves the mail account settings; all six text fields must be filled, and the port is
        /// stored as text with no numeric check.
        /// </summary>
        private void btnEmailOnayla_Click(object sender, EventArgs e)
        {
            if (txtEmailGorunenAd.Text == "" || txtEmailEmailAdresi.Text == "" || txtEmailEmailSunucusu.Text == "" ||
                txtEmailKullaniciAdi.Text == "" || txtEmailPort.Text == "" || txtEmailSifre.Text == "")
            {
                MessageBox.Show("Bilgileri boş bırakmayınız!");
                return;
            }

            // The UPDATE has no WHERE clause, so every mail row takes the current branch name. The
            // SSL and auto-send flags are written as the texts True or False, as they are read.
            int kayitsayisi = VeriServisleri.goster("select * from mailAyari", false).Tables[0].Rows.Count;
            if (kayitsayisi>0)
            { string ekle = "update mailAyari set gorunenAd = '" + SqlMetin(txtEmailGorunenAd.Text) + "',emailAdresi = '" +
                                  SqlMetin(txtEmailEmailAdresi.Text) + "',kullaniciAdi = '" + SqlMetin(txtEmailKullaniciAdi.Text) + "',sifre = '" +
                                  SqlMetin(txtEmailSifre.Text) + "',emailSunucusu = '" + SqlMetin(txtEmailEmailSunucusu.Text) + "',port = '" +
                                  SqlMetin(txtEmailPort.Text) + "',SSLaktifMi = '" + chbSSL.Checked.ToString() + "',otomatikGonder = '" + chbOnaylananFaturalariGonder.Checked.ToString() + "', subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'";
                VeriServisleri.calistir(ekle, "", false, true);
            }
            else
            {
                // The insert path runs only while mailAyari is empty, and writes the same fields
                // as the update plus the branch name.
                VeriServisleri.calistir("insert into mailAyari (gorunenAd,emailAdresi,kullaniciAdi,sifre,emailSunucusu,port,SSLaktifMi,otomatikGonder,subeAdi) values ('" + SqlMetin(txtEmailGorunenAd.Text) + "','" +
                                        SqlMetin(txtEmailEmailAdresi.Text) + "','" + SqlMetin(txtEmailKullaniciAdi.Text) + "','" +
                                        SqlMetin(txtEmailSifre.Text) + "','" + SqlMetin(txtEmailEmailSunucusu.Text) + "','" +
                                        SqlMetin(txtEmailPort.Text) + "','" + chbSSL.Checked.ToString() + "','" + chbOnaylananFaturalariGonder.Checked.ToString() + "','" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "')", "", false, true);
            }
            // Reloads the shared mail settings so later sends use the saved values.
            VeriServisleri.emailBilgileriAl();
            MessageBox.Show("Ayarlarınız kaydedildi!");
        }
        /// <summary>
        /// Replaces the whole firma_kodlar table with the rows of the grid.
        /// </summary>
        private void btnOzelKodKaydet_Click(object sender, EventArgs e)
        {
            // Every existing code is deleted in a separate command before any insert, so after a
            // save the table holds only what the grid had.
            VeriServisleri.calistir("delete from firma_kodlar where 1=1", "", false, true);
            for (int i = 0; i < dgvOzelKodlar.Rows.Count; i++)
            {
                // Rows whose kod cell is null are skipped, which includes the grid's empty new-row
                // line. An empty but non-null kod is still saved, and duplicate codes are inserted
                // as they are.
                if (dgvOzelKodlar.Rows[i].Cells["kod"].Value != null)
                {
                    string kod = dgvOzelKodlar.Rows[i].Cells["kod"].Value.ToString();
                    // Convert.ToString turns a null value cell into an empty string, so a code
                    // with no value is stored with an empty value.
                    string deger = Convert.ToString(dgvOzelKodlar.Rows[i].Cells["deger"].Value);

                    #region kaydet

                    string cmd = "insert into firma_kodlar(kod,deger) values('" + SqlMetin(kod) + "','" + SqlMetin(deger) + "')";

                    VeriServisleri.calistir(cmd, "", false, true);

                    #endregion
                }
            }
            MessageBox.Show("Kaydedildi!");
        }
        /// <summary>
        /// Opens the incoming-waybill report as a modal dialog, or brings back the instance that is
        /// already open.
        /// </summary>
        private void btnGelenRapor_Click(object sender, EventArgs e)
        {

            if (Application.OpenForms["EFaturaRaporufrm"] == null)
            {
                // The outgoing controls are set with true before the dialog and with false after
                // it closes.
                GidenObjeKitleCoz(true, false);
                // Lets pending UI messages run before the modal dialog blocks this thread.
                Application.DoEvents();

                // Lists purchase waybills ending in 'ALIŞ İRSALİYESİ' for this branch, excludes
                // drafts, and appends the incoming-list filter.
                var frm = new Csharp_Elnovan_Muhasebe.EFaturaRaporufrm(" where FATURA_TURU like '%ALIŞ İRSALİYESİ' and subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' and eFaturaDurum <> 'Taslak' " + GelenAraCumlesiHazirla(false));
                // ShowDialog blocks until the report closes, so the lines after it run only once
                // it is closed.
                frm.ShowDialog();
                frm.BringToFront();
                GidenObjeKitleCoz(false, false);
            }
            else
            {
                // The open instance is restored from a minimized state and then shown modally
                // again.
                Application.OpenForms["EFaturaRaporufrm"].WindowState = FormWindowState.Normal;
                Application.OpenForms["EFaturaRaporufrm"].ShowDialog();
                Application.OpenForms["EFaturaRaporufrm"].BringToFront();
            }
        }
        /// <summary>
        /// Exports the outgoing grid only when it has rows, calling GidenObjeKitleCoz with true
        /// before and false after.
        /// </summary>
        private void btnGidenExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvGidenIrsaliyeler.Rows.Count > 0)
            {
                GidenObjeKitleCoz(true, false);
                ExceleAktar(dgvGidenIrsaliyeler, "Giden E-İrsaliye", pbGiden);
                GidenObjeKitleCoz(false, false);
            }
        }
        /// <summary>
        /// Tab index 2 is the incoming list; it is filled from the server with the "Onay
        /// Bekleyenler" filter.
        /// </summary>
        private void btnGelenOnayBekleyen_Click(object sender, EventArgs e)
        {
            try
            {
                tbcEfatura.SelectedIndex = 2;
                lblGelenIrsaliyeListesi.Text = "Gelen - Onay Bekleyen İrsaliye Listesi";
                DgvGelenFaturalarGuncelleServer("Onay Bekleyenler");
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows the outgoing list on tab 1 with status index 5 chosen before the grid is
        /// refreshed, then adjusts its cells.
        /// </summary>
        private void btnGidenOnayBekleyen_Click(object sender, EventArgs e)
        {
            try
            {
                // comboboxSelectedIndexDuzenle runs before the status index is set.
                comboboxSelectedIndexDuzenle();
                tbcEfatura.SelectedIndex = 1;
                lblGidenFaturaListesi.Text = "Giden - Onay Bekleyen İrsaliye Listesi";
                cbGidenIrsaliyeDurumu.SelectedIndex = 5;
                DgvGidenFaturalarGuncelle();
                DgvGidenFaturalarHucreDuzenle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reloads the GB labels for the sender's tax number, whatever label is saved.
        /// </summary>
        private void btnGBGuncelle_Click(object sender, EventArgs e)
        {
            gbAdresiSunucudanYenile(VeriServisleri.FirmaBilgileri.gondericiVkn);
        }
        /// <summary>
        /// One handler serves both cbIxviviator and cbApiTur and mirrors the selected index to the
        /// other box. Setting the other box raises this handler once more. In that second pass the
        /// index is already equal, so ComboBox raises no further event and the chain stops.
        /// </summary>
        private void cbApiTur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(((ComboBox)sender).Name == "cbIxviviator")
                cbApiTur.SelectedIndex = cbIxviviator.SelectedIndex;
            if (((ComboBox)sender).Name == "cbApiTur")
                cbIxviviator.SelectedIndex = cbApiTur.SelectedIndex;
            // The series panel is enabled for one API type only and disabled for every other
            // choice.
            if (cbApiTur.SelectedItem.ToString() == "Hizlibilisim")
            {
                pnlSeriAyarlari.Enabled = true;
            }
            else
            {
                pnlSeriAyarlari.Enabled = false;
            }
            // Runs in both passes of the mirroring described above.
            gbAdresiSec(VeriServisleri.FirmaBilgileri.gondericiVkn);
        }
        /// <summary>
        /// Asks the server for GB labels only when no label is saved for EIrsaliye. Any exception,
        /// from the settings lookup or the query, is only written to the console.
        /// </summary>
        public void gbAdresiSec(string vergino)
        {
            try
            {
                if (VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EIrsaliye].SeciliGBEtiketi.Length == 0)
                {
                    gbAdresiSunucudanYenile(vergino);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Fetches the GB labels for the tax number and fills cbGBEtiketleri. An error is shown as
        /// a tooltip on pbHata, and any previously saved label is selected again.
        /// </summary>
        public void gbAdresiSunucudanYenile(string vergino)
        {
            try
            {
                // The auth header is set only for a MySQL database and stays null for any other.
                AutHeader autHeader = null;
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    autHeader = EnumCeviri.NesneDonustur<AutHeader, EFaturaApiWS.AutHeader>(VeriServisleri.AutHeaderDondur());
                }
                // NesneDonustur converts the objects returned by VeriServisleri from the
                // EFaturaApiWS types into this namespace's types of the same names.
                Authentication authentication = EnumCeviri.NesneDonustur<Authentication, EFaturaApiWS.Authentication>(VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EIrsaliye));
                ElnovanEirsaliyeApi elnovanEirsaliyeApi = new ElnovanEirsaliyeApi();
                elnovanEirsaliyeApi.AutHeaderValue = autHeader;
                elnovanEirsaliyeApi.AuthenticationValue = authentication;
                elnovanEirsaliyeApi.KullaniciBilgileriValue = EnumCeviri.NesneDonustur<KullaniciBilgileri, EFaturaApiWS.KullaniciBilgileri>(VeriServisleri.kullaniciBilgileriDondur(VeriServisleri.EntegrasyonTur.EIrsaliye));
                Console.WriteLine("GB etiketi kontrol ediliyor...");
                Sonuc result = elnovanEirsaliyeApi.eIrsaliyeEtiketSorgula(vergino, "GB");
                Console.WriteLine(result.basariliMi.ToString() + " " + result.mesaj);
                if (!result.basariliMi)
                {
                    tooltiple(pbHata, result.mesaj);
                }
                else
                    pbHata.Visible = false;

                // The list is cleared in both outcomes, so a failed query leaves it empty.
                cbGBEtiketleri.Items.Clear();
                if (result.basariliMi)
                {
                    // On success, veri is cast to a string array; a payload of any other type
                    // throws and lands in the catch.
                    cbGBEtiketleri.Items.AddRange((string[])result.veri);
                }
                // The saved label is selected only if it appears among the new labels; otherwise
                // nothing is selected.
                if (cbGBEtiketleri.Items.Contains(VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EIrsaliye].SeciliGBEtiketi))
                    cbGBEtiketleri.SelectedItem = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EIrsaliye].SeciliGBEtiketi;
            }
            catch (Exception ex)
            {
                tooltiple(pbHata, ex.Message);
            }
        }
        /// <summary>
        /// Shows one error tooltip on the control and makes the control visible, which pairs with
        /// hiding pbHata on success.
        /// </summary>
        public void tooltiple(Control control, string mesaj)
        {
            // RemoveAll drops earlier tooltips so only the latest message remains.
            ttGBHatasi.RemoveAll();
            ttGBHatasi.ToolTipIcon = ToolTipIcon.Error;
            ttGBHatasi.BackColor = System.Drawing.Color.Red;
            ttGBHatasi.ForeColor = System.Drawing.Color.White;
            ttGBHatasi.ToolTipTitle = "Hata Oluştu";
            ttGBHatasi.SetToolTip(control, mesaj);
            control.Visible = true;
        }
        /// <summary>
        /// Exports the incoming grid. A grid with an eFaturaNo column goes through ExceleAktar; any
        /// other grid is exported from its bound DataTable with column headers renamed.
        /// </summary>
        private void btnGelenExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvGelenIrsaliyeler.Rows.Count > 0)
            {
                if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaNo"))
                {
                    GelenObjeKitleCoz(true, false);
                    ExceleAktar(dgvGelenIrsaliyeler, "GelenE-İrsaliye", pbGelen);
                    GelenObjeKitleCoz(false, false);
                }
                else
                {
                    // The result of ShowDialog is not checked. SelectedPath starts at the desktop,
                    // so closing the dialog still leaves a path and the export goes on.
                    FolderBrowserDialog exeldth = new FolderBrowserDialog();
                    exeldth.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    exeldth.Description = "Excel olarak tabloyu kaydedileceği klasörü seçiniz";
                    exeldth.ShowDialog();
                    if (exeldth.SelectedPath.Length > 1)
                    {
                        string pth = exeldth.SelectedPath;
                        if (dgvGelenIrsaliyeler.DataSource != null)
                        {
                            DataTable dt = dgvGelenIrsaliyeler.DataSource as DataTable;
                            // The dictionary maps the DataTable's column names to the headers
                            // written in the Excel file.
                            VeriServisleri.ExceleCikartDataTable(pth, "Eİrsaliye", "", dt,
                                new Dictionary<string, string>
                                {
                                    {"InvoiceId", "FATURA NO"},
                                    {"ExecutionDate", "TARIH"},
                                    {"TargetTitle", "ÜNVAN"},
                                    {"PayableAmount", "G.TOPLAM"},
                                    {"TaxTotal", "KDV"},
                                    {"invoidceStatusName", "DURUM"},
                                    {"TypeName", "TİP"},
                                    {"LineExtensionAmount", "TOPLAM"}
                                });
                        }
                    }
                    MessageBox.Show("Veriler Excel Aktarıldı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Tab 2 and the label change every time, but the unread list is fetched only when
        /// eFaturaAktif is true.
        /// </summary>
        private void onayBekliyorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                tbcEfatura.SelectedIndex = 2;
                lblGelenIrsaliyeListesi.Text = "Gelen - Okunmayan İrsaliye Listesi";
                if(eFaturaAktif)
                {
                    DgvGelenFaturalarGuncelleServer("Okunmayanlar");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same as the unread handler, but fetches the "Onay Bekleyenler" list.
        /// </summary>
        private void onayBekleyenlerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                tbcEfatura.SelectedIndex = 2;
                lblGelenIrsaliyeListesi.Text = "Gelen - Onay Bekleyen İrsaliye Listesi";
                if (eFaturaAktif)
                {
                    DgvGelenFaturalarGuncelleServer("Onay Bekleyenler");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Tab index 5 is the main page.
        /// </summary>
        private void aNASAYFAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 5;
        }
        /// <summary>
        /// Tab index 3 is the taxpayer list.
        /// </summary>
        private void tsmiMukellefListesi_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 3;
        }
        /// <summary>
        /// Converts the drafts whose ids come in the ArrayList argument, one per second. Each id
        /// goes through ToString and Convert.ToInt32, so the items must hold whole numbers.
        /// </summary>
        private void bwTaslak_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ArrayList taslaklar = (ArrayList)e.Argument;
                BackgroundWorker worker = sender as BackgroundWorker;
                // The progress bar, the draft grid and the program's one connection belong to the
                // form's thread; only the wait runs here.
                Invoke((MethodInvoker)(() => pbTaslak.Maximum = taslaklar.Count));
                for (int i = 0; i < taslaklar.Count; i++)
                {
                    // Once cancellation is requested, every remaining pass only sets e.Cancel, so
                    // no further drafts are converted.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // The one-second wait per draft means three drafts take at least three
                        // seconds.
                        Thread.Sleep(1000);
                        // Reports the count done, not a percentage. For 3 drafts, i = 0 yields 1
                        // and the text " / 3 tamamlandı".
                        bwTaslak.ReportProgress(i + 1, " / " + taslaklar.Count.ToString() + " tamamlandı");
                        Application.DoEvents();
                        // Invoke waits until TaslagiFaturalandir finishes on the form's thread, so
                        // the lambda reads i before the loop moves on.
                        Invoke((MethodInvoker)(() => TaslagiFaturalandir(Convert.ToInt32(taslaklar[i].ToString()), false)));
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught here, so RunWorkerCompleted sees no Error for them and
                // goes on to refresh.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows progress as, for example, "2 / 5 tamamlandı". The bar reaches full at the last
        /// draft because its Maximum was set to the draft count.
        /// </summary>
        private void bwTaslak_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                lblTaslakOnayla.Text = e.ProgressPercentage.ToString() + e.UserState.ToString();
                pbTaslak.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// A cancelled or failed run returns early, skipping the taslakObjeKitleCoz(false, true)
        /// call and the refresh of the draft grid.
        /// </summary>
        private void bwTaslak_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    return;
                }
                else if (e.Error != null)
                {
                    return;
                }
                taslakObjeKitleCoz(false, true);
                // An empty filter reloads the full draft list.
                DgvTaslakGuncelle("");
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the design form without blocking, titled for e-waybills and with file type index 2
        /// chosen.
        /// </summary>
        private void btnEFaturaAyarlari_Click(object sender, EventArgs e)
        {
            var frm = new EFaturaTasarimifrm();
            frm.Text = "E-Irsaliye Tasarımı Ayarları";
            frm.cbIceAktarDosyaTuru.SelectedIndex = 2;
            frm.Show();
        }
        /// <summary>
        /// Saves the API user for EIrsaliye, updating the row that exists or inserting the first
        /// one, and then reloads the shared API settings.
        /// </summary>
        private void btnApiAyarlariKaydet_Click(object sender, EventArgs e)
        {
            int kayitsayisi = VeriServisleri.goster("select * from api_kullanici where ixviviasyontur = 'EIrsaliye'", false).Tables[0].Rows.Count;
            if (kayitsayisi>0)
            {
                // Every row with ixviviasyontur 'EIrsaliye' is updated, so the API user and type
                // are kept as one setting.
                VeriServisleri.calistir("update api_kullanici set kullanici = '" + SqlMetin(txtApiKullanici.Text) + "', sifre = '" + SqlMetin(txtApiSifre.Text) + "', apitur = '" + SqlMetin(cbApiTur.SelectedItem.ToString()) + "' where ixviviasyontur = 'EIrsaliye'", "", false,true);
            }
            else
            {
                VeriServisleri.calistir("insert into api_kullanici(kullanici, sifre, apitur, ixviviasyontur) values('" + SqlMetin(txtApiKullanici.Text) + "','" + SqlMetin(txtApiSifre.Text) + "','" + SqlMetin(cbApiTur.SelectedItem.ToString()) + "', 'EIrsaliye')", "", false,true);
            }

            VeriServisleri.apiBilgileriAl();
            MessageBox.Show("Ayarlarınız başarılı bir şekilde kaydedildi");
        }
        /// <summary>
        /// Prepares text for a single-quoted SQL literal. Null becomes an empty string, single
        /// quotes are doubled, and on MySQL backslashes are doubled as well. For example, O'Ne\
        /// becomes O''Ne\\ on MySQL and O''Ne\ on other databases.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            if (deger == null)
                return "";
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                deger = deger.Replace("\\", "\\\\");
            return deger.Replace("'", "''");
        }
        /// <summary>
        /// Disposes the designer's components container when called with disposing set to true,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
