/*
 * Runs the outgoing and incoming e-invoice lists of the e-invoice screen, plus its settings tab
 * and dashboard. Filter boxes become an AramaKosulu whose parameter numbers continue after values
 * the caller already placed, such as the branch name at @p0; SorguOku and SorguCalistir bind those
 * values by position. Each action locks the tab control and menu, calls the web service client,
 * writes the returned state back to FATURA and reloads the grid, and every path, catch blocks
 * included, unlocks again. The RowEnter handlers keep the current row's scenario in
 * eFaturaGidenSenaryo and eFaturaGelenSenaryo, and the print, PDF and XML actions read it from
 * there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>Details of an outgoing invoice that go with its mail.</summary>
    public class MailGonderEfaturaBilgileri
    {
        public string EVRAK_NO { get; set; }
        public string eFaturaSenaryoTipi { get; set; }
        public string UNVAN { get; set; }
        public string eFaturaNo { get; set; }
        public string FAT_TARIH { get; set; }
        public string eFaturaTipi { get; set; }
        public string GTOPLAM { get; set; }
    }

    public partial class EFaturafrm : Form
    {
        static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "EFaturafrm" };

        /// <summary>One invoice of a batch PDF download.</summary>
        public class PdfEfaturaCokluIndirme
        {
            public string eFaturaID { get; set; }
            /// <summary>
            /// GelenMi and TaslakMi tell the batch download which list the ETTN belongs to.
            /// Outgoing rows set both false, and incoming rows set only GelenMi true.
            /// </summary>
            public bool GelenMi { get; set; }
            public bool TaslakMi { get; set; }
            public SenaryoEnum Senaryo { get; set; }
        }

        #region Sorgu yardımcıları

        /// <summary>Parameter list for @p0, @p1, ... in the order of the values.</summary>
        private static List<VeriServisleri.SQLParametre> Parametreler(IList<object> degerler)
        {
            // Position i becomes @p{i}, so the first value binds to @p0, and a null value is sent
            // as an empty string. For SorguOku(sql, "X", null) the parameters are @p0 = "X" and
            // @p1 = "".
            return degerler.Select((d, i) => new VeriServisleri.SQLParametre { ParametreAdi = "@p" + i, ParametreDeger = d ?? "" }).ToList();
        }

        private static DataTable SorguOku(string sql, params object[] degerler)
        {
            return VeriServisleri.ParametreliGoster(sql, Parametreler(degerler));
        }

        private static void SorguCalistir(string sql, params object[] degerler)
        {
            // Runs an update, insert or delete with the same positional binding as SorguOku.
            VeriServisleri.ParametreliCalistir(sql, Parametreler(degerler));
        }

        /// <summary>
        /// Search conditions built from the filter boxes: as parameters (@pN, following the
        /// values already in the list) for the grids, and as escaped text for the report form,
        /// which takes its WHERE clause as text.
        /// </summary>
        private class AramaKosulu
        {
            /// <summary>
            /// Each piece added starts with "and" and ends with a space. Both strings can therefore
            /// be appended straight after a condition that ends in a space, and an empty string
            /// adds nothing.
            /// </summary>
            public string Sql = "";
            public string Metin = "";
            /// <summary>
            /// Holds every value bound so far, including ones the caller placed first; its count is
            /// always the next free parameter number.
            /// </summary>
            public List<object> Degerler = new List<object>();

            /// <summary>
            /// kolon and islec go into the SQL text as given and only deger is bound, so every
            /// caller passes fixed column names and operators here.
            /// </summary>
            public void Ekle(string kolon, string islec, string deger)
            {
                // The placeholder number is taken before the value is added. With the branch name
                // already in Degerler, the first filter becomes @p1 and its value lands at index
                // 1.
                Sql += "and (" + kolon + " " + islec + " @p" + Degerler.Count + ") ";
                // Metin gets the same condition with deger passed through SqlKacis and wrapped in
                // single quotes.
                Metin += "and (" + kolon + " " + islec + " '" + SqlKacis(deger) + "') ";
                Degerler.Add(deger);
            }

            public void Tarih(DateTime ilk, DateTime son)
            {
                // Both ends go through tarihFormatla, "bas" for the first day and "bit" for the
                // last, and the pair takes the next two numbers. With one value already present
                // the clause reads between @p1 and @p2.
                string bas = VeriServisleri.tarihFormatla(ilk, "bas", false), bit = VeriServisleri.tarihFormatla(son, "bit", false);
                Sql += "and FAT_TARIH between @p" + Degerler.Count + " and @p" + (Degerler.Count + 1) + " ";
                Metin += "and FAT_TARIH between '" + bas + "' and '" + bit + "' ";
                Degerler.Add(bas);
                Degerler.Add(bit);
            }
        }

        #endregion

        #region Giden

        /// <summary>
        /// Values passed in oncekiDegerler take the first parameter numbers, so the filters start
        /// after them. Empty boxes add no condition, and neither does a combo box showing "Hepsi"
        /// or nothing. ETTN and invoice number are compared exactly, while title and tax number use
        /// a contains match.
        /// </summary>
        private AramaKosulu GidenAraCumlesiHazirla(bool tarihli, params object[] oncekiDegerler)
        {
            var k = new AramaKosulu();
            k.Degerler.AddRange(oncekiDegerler);
            if (txtGidenETTN.Text != "") k.Ekle("eFaturaNo", "=", txtGidenETTN.Text);
            // The % signs are part of the bound value, so typing abc searches for %abc%.
            if (txtGidenAliciUnvan.Text != "") k.Ekle("UNVAN", "LIKE", "%" + txtGidenAliciUnvan.Text + "%");
            if (txtGidenAliciVKNTCKO.Text != "") k.Ekle("VN", "LIKE", "%" + txtGidenAliciVKNTCKO.Text + "%");
            if (txtGidenGIBFaturaNo.Text != "") k.Ekle("EVRAK_NO", "=", txtGidenGIBFaturaNo.Text);
            // The report form appends its own date range, so it asks for the conditions without
            // this one.
            if (tarihli) k.Tarih(dtpGidenilkFaturaTarihi.Value, dtpGidensonFaturaTarihi.Value);
            // The status, scenario and type filters come after the date. When the date is
            // included, their placeholder numbers follow the two date parameters.
            if (cbGidenFaturaDurumu.Text != "Hepsi" && cbGidenFaturaDurumu.Text != "") k.Ekle("eFaturaDurum", "=", cbGidenFaturaDurumu.Text);
            if (cbGidenSenaryaTuru.Text != "Hepsi" && cbGidenSenaryaTuru.Text != "") k.Ekle("eFaturaSenaryo", "=", cbGidenSenaryaTuru.Text);
            if (cbGidenFaturaTipi.Text != "Hepsi" && cbGidenFaturaTipi.Text != "") k.Ekle("eFaturaTipi", "=", cbGidenFaturaTipi.Text);
            return k;
        }

        /// <summary>
        /// Outgoing rows are those whose FATURA_TURU contains none of MÜSTAHSİL, İRSALİYE or ALIŞ
        /// and whose eFaturaDurum is set and is neither Taslak nor Normal. The trailing space lets
        /// "and subeAdi" follow directly.
        /// </summary>
        const string GidenFaturaKosulu = "FATURA_TURU not like '%MÜSTAHSİL%' and FATURA_TURU not like '%İRSALİYE%' and FATURA_TURU not like '%ALIŞ%' and eFaturaDurum <> 'Taslak' and eFaturaDurum <> 'Normal' and eFaturaDurum <> '' ";

        public void DgvGidenFaturalarGuncelle()
        {
            try
            {
                // The branch name is passed first so it binds to @p0, which the query refers to
                // directly. For branch X, ETTN box E, status Onaylandı and the dates, k.Sql is
                // "and (eFaturaNo = @p1) and FAT_TARIH between @p2 and @p3 and (eFaturaDurum =
                // @p4) ". The values are then [X, E, bas, bit, Onaylandı].
                var k = GidenAraCumlesiHazirla(true, VeriServisleri.kullanici_subeAdi);
                // Newest invoice numbers come first. The column layout and row colours are applied
                // after every load, because each load binds a new table.
                dgvGidenFaturalar.DataSource = SorguOku("select * from FATURA where " + GidenFaturaKosulu + "and subeAdi = @p0 " + k.Sql + "order by EVRAK_NO desc", k.Degerler.ToArray());
                lblGidenFaturaSayisi.Text = "Giden Fatura Sayısı : " + dgvGidenFaturalar.Rows.Count;
                DgvGidenFaturalarHucreDuzenle();
                DgvRenklendir(dgvGidenFaturalar, "eFaturaDurum");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DgvGidenFaturalarHucreDuzenle()
        {
            DgvKolonDuzenle(dgvGidenFaturalar, "ALICI ÜNVAN");
        }

        /// <summary>Shows the invoice columns of a FATURA grid with Turkish headers and a Seç column first.</summary>
        private static void DgvKolonDuzenle(DataGridView dgv, string unvanBaslik)
        {
            // The Seç checkbox column is added only once and survives reloads. Every other column
            // starts hidden and only the names in the header table are shown. Extra FATURA fields
            // such as ID, CARI_ID or CARI_MAIL stay in the grid for the handlers to read but are
            // never displayed.
            dgv.RowHeadersVisible = false;
            if (dgv.Columns["Sec"] == null) dgv.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
            foreach (DataGridViewColumn kolon in dgv.Columns) kolon.Visible = false;
            var basliklar = new Dictionary<string, string>
            {
                { "Sec", "Seç" }, { "EVRAK_NO", "FATURA NO" }, { "FAT_TARIH", "TARIH" }, { "UNVAN", unvanBaslik }, { "VN", "VKN/TCKN" },
                { "TOPLAM", "TOPLAM" }, { "KDV", "KDV" }, { "GTOPLAM", "G.TOPLAM" }, { "eFaturaDurum", "DURUM" },
                { "eFaturaSenaryoTipi", "TİP" }, { "eFaturaSenaryo", "SENARYO" }, { "eFaturaTipi", "FATURA TİP" }
            };
            // sira counts only columns that exist, so the shown columns get DisplayIndex 0, 1, 2
            // and so on without gaps, with Seç first.
            int sira = 0;
            foreach (var b in basliklar)
            {
                if (!dgv.Columns.Contains(b.Key)) continue;
                dgv.Columns[b.Key].Visible = true;
                dgv.Columns[b.Key].HeaderText = b.Value;
                // Only the checkbox column can be edited; all data cells are read-only.
                dgv.Columns[b.Key].ReadOnly = b.Key != "Sec";
                dgv.Columns[b.Key].DisplayIndex = sira++;
            }
            // The "N" format shows amounts with group separators and the current culture's decimal
            // places, aligned to the right.
            foreach (var k in new[] { "TOPLAM", "KDV", "GTOPLAM" })
                if (dgv.Columns.Contains(k)) { dgv.Columns[k].DefaultCellStyle.Format = "N"; dgv.Columns[k].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight; }
            if (dgv.Columns.Contains("Sec")) dgv.Columns["Sec"].Width = 30;
            // Mono shares the Fill width among hidden columns too: only the shown ones fill
            foreach (DataGridViewColumn kolon in dgv.Columns) kolon.AutoSizeMode = kolon.Visible ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
        }

        private void btnGidenAra_Click(object sender, EventArgs e)
        {
            try
            {
                // The lock is released on both the normal and the error path; without the release
                // in the catch, the tab control and menu would stay disabled.
                GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                DgvGidenFaturalarGuncelle();
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(ex.HataCek(logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// kitleDurum true locks and false unlocks. A lock must be matched by an unlock with the
        /// same cokluIslem value, because that value decides which indicator is shown or hidden:
        /// the progress bar with its label for batch work, or the picture box otherwise.
        /// </summary>
        private void GidenObjeKitleCoz(bool kitleDurum, bool cokluIslem)
        {
            try
            {
                // Disabling tbcEfatura and menuStrip1 keeps the user from starting a second action
                // while one is running.
                tbcEfatura.Enabled = !kitleDurum;
                menuStrip1.Enabled = !kitleDurum;
                if (cokluIslem)
                {
                    pbGiden.Visible = kitleDurum;
                    lblGidenMail.Visible = kitleDurum;
                }
                else
                {
                    pctbGiden.Visible = kitleDurum;
                    if (kitleDurum)
                    {
                        pctbGiden.BackColor = Color.White;
                        // DoEvents lets the disabled controls and the white picture box paint
                        // before the long work that follows holds the UI thread.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works the same lock for the incoming tab as GidenObjeKitleCoz does for the outgoing one,
        /// but has no batch mode and no catch of its own.
        /// </summary>
        private void GelenObjeKitleCoz(bool kitleDurum)
        {
            tbcEfatura.Enabled = !kitleDurum;
            menuStrip1.Enabled = !kitleDurum;
            pctbGelen.Visible = kitleDurum;
            if (kitleDurum)
            {
                pctbGelen.BackColor = Color.White;
                Application.DoEvents();
            }
        }

        private void dgvGidenFaturalar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Before the grid has been loaded it has no such column, and the stored scenario
                // is left unchanged.
                if (!dgvGidenFaturalar.Columns.Contains("eFaturaSenaryoTipi")) return;
                // eFaturaGidenSenaryo is what the print, single PDF and XML buttons pass to the
                // service, so they act with the scenario of the row last entered.
                eFaturaGidenSenaryo = EnumCeviri.ToEnum<SenaryoEnum>(dgvGidenFaturalar.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString());
                string senaryo = dgvGidenFaturalar.Rows[e.RowIndex].Cells["eFaturaSenaryo"].Value.ToString();
                string durum = dgvGidenFaturalar.Rows[e.RowIndex].Cells["eFaturaDurum"].Value.ToString();
                // Only e-archive invoices can be cancelled; approved ones are not resent.
                btnGidenIptalEt.Enabled = senaryo == "E-Arşiv";
                btnGidenTekrarGonder.Enabled = durum != "Onaylandı";
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvGidenFaturalar_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click selects the row under the mouse before the context menu opens.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dgvGidenFaturalar.CurrentCell = dgvGidenFaturalar.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        private int GidenSeciliSatir()
        {
            // With no current row the first row is used. Callers check Rows.Count first, so index
            // 0 exists.
            return dgvGidenFaturalar.CurrentRow == null ? 0 : dgvGidenFaturalar.CurrentRow.Index;
        }

        private List<int> SeciliSatirlar(DataGridView dgv)
        {
            var liste = new List<int>();
            // Returns the indexes of rows whose Seç cell is true; a null cell counts as not
            // selected, and a grid without Seç gives an empty list.
            if (!dgv.Columns.Contains("Sec")) return liste;
            foreach (DataGridViewRow satir in dgv.Rows)
                if (satir.Cells["Sec"].Value != null && Convert.ToBoolean(satir.Cells["Sec"].Value)) liste.Add(satir.Index);
            return liste;
        }

        private void btnGidenYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                    // The ETTN in eFaturaNo identifies the invoice to the service. The action is
                    // logged before printing, so a failed print still leaves a log entry.
                    string eFaturaID = dgvGidenFaturalar.Rows[GidenSeciliSatir()].Cells["eFaturaNo"].Value.ToString();
                    VeriServisleri.EfaturaLogKaydet(eFaturaID, "Yazdır", "", "eFatura-Giden");
                    EFaturaYazdir(eFaturaID, eFaturaGidenSenaryo, true, false, false);
                    GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                }
            }
            catch (IOException)
            {
                // An IOException means the downloaded file could not be written, so the user is
                // asked to close the open file instead of seeing the general error.
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenPDFIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count == 0) return;
                // With more than one checked row, each goes to the batch download with the
                // scenario parsed from its own row. With none or one checked, the current row is
                // downloaded with the stored scenario.
                var secililer = SeciliSatirlar(dgvGidenFaturalar);
                GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                if (secililer.Count > 1)
                {
                    PdfEfaturaCokluIndir(secililer.Select(i => new PdfEfaturaCokluIndirme
                    {
                        eFaturaID = dgvGidenFaturalar.Rows[i].Cells["eFaturaNo"].Value.ToString(),
                        GelenMi = false,
                        TaslakMi = false,
                        Senaryo = EnumCeviri.ToEnum<SenaryoEnum>(dgvGidenFaturalar.Rows[i].Cells["eFaturaSenaryoTipi"].Value.ToString())
                    }).ToArray());
                }
                else
                {
                    string eFaturaID = dgvGidenFaturalar.Rows[GidenSeciliSatir()].Cells["eFaturaNo"].Value.ToString();
                    // Only the single download is logged here under the ETTN; the batch path
                    // writes no log in this handler.
                    VeriServisleri.EfaturaLogKaydet(eFaturaID, "PDF İndir", "", "eFatura-Giden");
                    PdfEfaturaIndir(eFaturaID, eFaturaGidenSenaryo, false, false);
                }
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
            }
            catch (IOException)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenXmlIndir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count == 0) return;
                GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                string eFaturaID = dgvGidenFaturalar.Rows[GidenSeciliSatir()].Cells["eFaturaNo"].Value.ToString();
                VeriServisleri.EfaturaLogKaydet(eFaturaID, "XML İndir", "", "eFatura-Giden");
                XmlEfaturaIndir(eFaturaID, eFaturaGidenSenaryo, false, false);
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GidenFaturalarLog(string eFaturaID)
        {
            try
            {
                ElnovanEfaturaApi client = CreateElnovanApiClient();
                // The same print call with DosyaTuruEnum.Log returns the service's log text for
                // the invoice instead of a document.
                SonucOfInvoiceDataResponse sonuc = client.eFaturaYazdir(eFaturaID, eFaturaGidenSenaryo, GidenGelenEnum.GidenFatura, DosyaTuruEnum.Log, false);
                MessageBox.Show(sonuc.basariliMi ? sonuc.veri.ToString() : sonuc.mesaj);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata, Durum bilgisi alınamadı");
            }
        }

        private void btnGidenFaturaDurumKontrol_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is asked when the grid is empty or e-invoicing is not active.
                if (dgvGidenFaturalar.Rows.Count == 0 || !eFaturaAktif) return;
                GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                // Only rows not yet final are asked about.
                var sorgulanacaklar = dgvGidenFaturalar.Rows.Cast<DataGridViewRow>()
                    .Where(x => x.Cells["eFaturaDurum"].Value.ToString() != "Onaylandı" && x.Cells["eFaturaDurum"].Value.ToString() != "Taslak")
                    .Select(x => new Ettn { ettn = x.Cells["eFaturaNo"].Value.ToString(), senaryo = EnumCeviri.ToEnum<SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString()) })
                    .ToArray();
                if (sorgulanacaklar.Length > 0)
                {
                    // All rows still pending go in one request, each ETTN paired with the scenario
                    // parsed from its own eFaturaSenaryoTipi cell.
                    SonucOfListOfOutboxInvoiceListItem sonuc = CreateElnovanApiClient().durumGideneEfaturaSorgula(new DurumSorgulaListe { ettns = sorgulanacaklar }, false);
                    // Only statuses that faturaDurum knows are written; any other status leaves
                    // the local row unchanged. The update is keyed on ETTN and branch, so rows of
                    // other branches are not touched.
                    if (sonuc.basariliMi && sonuc.Tveri != null)
                    {
                        foreach (var fatura in sonuc.Tveri)
                        {
                            if (!faturaDurum.ContainsKey(fatura.Status)) continue;
                            string durum = faturaDurum[fatura.Status];
                            SorguCalistir("update FATURA set eFaturaDurum = @p0 where eFaturaNo = @p1 and subeAdi = @p2", durum, fatura.DocumentId, VeriServisleri.kullanici_subeAdi);
                            // A rejected or failed invoice is also cancelled locally, after its
                            // ETTN is looked up to get the FATURA ID.
                            if (durum == "Reddedildi" || durum == "Hata")
                                VeriServisleri.faturaIptalEt(VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "eFaturaNo", "ID", fatura.DocumentId), "SATIŞ FATURASI");
                        }
                    }
                    else
                    {
                        MessageBox.Show(sonuc.mesaj);
                    }
                }
                // The grid is reloaded even when nothing needed asking, so the list always shows
                // the table after the check.
                DgvGidenFaturalarGuncelle();
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenIptalEt_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count == 0) return;
                int satir = GidenSeciliSatir();
                string eFaturaID = dgvGidenFaturalar.Rows[satir].Cells["eFaturaNo"].Value.ToString();
                // The scenario is read again from the row itself, independent of the button state
                // set on RowEnter.
                if (dgvGidenFaturalar.Rows[satir].Cells["eFaturaSenaryo"].Value.ToString() != "E-Arşiv")
                {
                    MessageBox.Show("Yalnızca e-arşiv faturalar iptal edilebilir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Nothing is locked or logged until the user confirms.
                if (MessageBox.Show(dgvGidenFaturalar.Rows[satir].Cells["EVRAK_NO"].Value + " numaralı e-arşiv fatura iptal edilsin mi?", "Fatura İptal", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;
                GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                VeriServisleri.EfaturaLogKaydet(eFaturaID, "İptal", "", "eFatura-Giden");
                // The service cancels first. The local status and the local cancellation follow
                // only on success, and the service's message is shown either way.
                Sonuc sonuc = CreateElnovanApiClient().iptalEtGidenEfatura(eFaturaID, "", false, false);
                if (sonuc.basariliMi)
                {
                    // The stored text is faturaDurum's name for EArchivedCanceled, the same
                    // mapping the status check uses.
                    SorguCalistir("update FATURA set eFaturaDurum = @p0 where eFaturaNo = @p1 and subeAdi = @p2", faturaDurum[InvoiceStatus.EArchivedCanceled], eFaturaID, VeriServisleri.kullanici_subeAdi);
                    VeriServisleri.faturaIptalEt(VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "eFaturaNo", "ID", eFaturaID), "SATIŞ FATURASI");
                    DgvGidenFaturalarGuncelle();
                }
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(sonuc.mesaj);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenTekrarGonder_Click(object sender, EventArgs e)
        {
            // The button opens its menu: same ID, new ID or plain resend.
            Control buton = (Control)sender;
            // The menu opens directly below the button's left edge.
            cmsGidenTekrarGonder.Show(buton, new Point(0, buton.Height));
        }

        private void tekrarGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count == 0) return;
                GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                int satir = GidenSeciliSatir();
                string eFaturaGuid = dgvGidenFaturalar.Rows[satir].Cells["eFaturaNo"].Value.ToString();
                // The local ID, not the ETTN, is used to read the invoice, because a successful
                // resend can replace the ETTN.
                int faturaId = EnumCeviri.ToInt(dgvGidenFaturalar.Rows[satir].Cells["ID"].Value.ToString());
                VeriServisleri.EfaturaLogKaydet(eFaturaGuid, "Tekrar", "", "eFatura-Giden");
                var faturaDt = SorguOku("select * from FATURA where ID = @p0", faturaId);
                // Each table is named before it goes into the DataSet given to faturaDondur; the
                // firma table is converted separately by firmaDondur.
                faturaDt.TableName = "FATURA";
                var fatIslDt = SorguOku("select * from FAT_ISL where FAT_ID = @p0", faturaId);
                fatIslDt.TableName = "FAT_ISL";
                var firmaDt = SorguOku("select * from firma");
                var ds = new DataSet();
                ds.Tables.Add(faturaDt);
                ds.Tables.Add(fatIslDt);
                Fatura fatura = VeriServisleri.faturaDondur(ds);
                fatura.eFaturaMi = true;
                // eFaturaMi is set on the rebuilt invoice before it is sent together with the
                // company details.
                Sonuc sonuc = CreateElnovanApiClient().gidenEfaturaYenidenGonder(fatura, VeriServisleri.firmaDondur(firmaDt), false);
                if (sonuc.basariliMi)
                {
                    VeriServisleri.EfaturaLogKaydet(eFaturaGuid, "Tekrar-Başarılı", "", "eFatura-Giden");
                    // The service may hand out a new ETTN and invoice number; a null number keeps
                    // the old one. The status goes back to Kuyrukta, which keeps the row in the
                    // outgoing list.
                    SorguCalistir("update FATURA set eFaturaNo = @p0, eFaturaDurum = 'Kuyrukta', EVRAK_NO = @p1 where ID = @p2", sonuc.efaturaNo, sonuc.evrakNo ?? fatura.EVRAK_NO, faturaId);
                    DgvGidenFaturalarGuncelle();
                }
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                // A failed resend leaves the row untouched and shows the service's message with a
                // "Hata Oluştu" prefix.
                MessageBox.Show(sonuc.basariliMi ? sonuc.mesaj : "Hata Oluştu: " + sonuc.mesaj);
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the outgoing invoice back into the drafts, either with the same ETTN or with a
        /// new one, so that it can be corrected and finalised again.
        /// </summary>
        private void TaslagaKopyala(bool yeniId)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count == 0) return;
                int satir = GidenSeciliSatir();
                string eFaturaGuid = dgvGidenFaturalar.Rows[satir].Cells["eFaturaNo"].Value.ToString();
                int faturaId = EnumCeviri.ToInt(dgvGidenFaturalar.Rows[satir].Cells["ID"].Value.ToString());
                string durum = dgvGidenFaturalar.Rows[satir].Cells["eFaturaDurum"].Value.ToString();
                if (durum != "Hata" && durum != "Reddedildi")
                {
                    MessageBox.Show("Yalnızca hataya düşen veya reddedilen faturalar taslağa kopyalanabilir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A new ID is a fresh GUID in upper case; otherwise the current ETTN is kept.
                string yeniGuid = yeniId ? Guid.NewGuid().ToString().ToUpperInvariant() : eFaturaGuid;
                VeriServisleri.EfaturaLogKaydet(eFaturaGuid, yeniId ? "Yeni ID ile taslağa" : "Aynı ID ile taslağa", "", "eFatura-Giden");
                // Setting eFaturaDurum to Taslak drops the row from the outgoing list, whose
                // condition excludes Taslak, and the draft list is reloaded to show it there.
                SorguCalistir("update FATURA set eFaturaNo = @p0, eFaturaDurum = 'Taslak' where ID = @p1", yeniGuid, faturaId);
                DgvGidenFaturalarGuncelle();
                // An empty filter reloads the whole draft list before its layout is applied again.
                DgvTaslakGuncelle("");
                DgvTaslakHucreDuzenle();
                MessageBox.Show("Fatura taslaklara kopyalandı.\nETTN: " + yeniGuid);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void aynıIDİleTaslakaKoplamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TaslagaKopyala(false);
        }

        private void yeniIDİleTaslakaKopyalamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TaslagaKopyala(true);
        }

        private void btnGidenEmailGonder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count == 0) return;
                var secililer = SeciliSatirlar(dgvGidenFaturalar);
                // With nothing checked the current row is mailed, so a list of one always leads to
                // the single-invoice dialog.
                if (secililer.Count == 0) secililer.Add(GidenSeciliSatir());
                bool tekli = secililer.Count == 1;
                if (tekli)
                {
                    int satir = secililer[0];
                    string mail = dgvGidenFaturalar.Rows[satir].Cells["CARI_MAIL"].Value.ToString();
                    // eFaturaMailGonderildiMi is compared as text, so only the exact "True" counts
                    // as already mailed.
                    string mesaj = dgvGidenFaturalar.Rows[satir].Cells["eFaturaMailGonderildiMi"].Value.ToString() == "True"
                        ? "Seçilen fatura daha önce mail olarak gönderilmiş. Tekrar göndermek istiyor musunuz.\nGönderilecek mail adresi: " + mail
                        : "Faturayı mail olarak göndermek istiyor musunuz.\nGönderilecek mail adresi: " + mail;
                    // The dialog shows the stored address in an editable box. The address typed
                    // there is the one that is checked and used.
                    var kutu = new MesajKutusu(mesaj, mail, "E-Fatura Mail Gönder", "Tamam", "İptal", true);
                    if (kutu.ShowDialog() != DialogResult.OK) return;
                    mail = kutu.txtOut.Text;
                    if (!VeriServisleri.mailKontrolu(mail))
                    {
                        MessageBox.Show("Geçerli bir mail adresi bulunamadı. Mail gönderilemedi.", "Yanlış Mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                    SatirMailGonder(satir, mail);
                    GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                }
                else
                {
                    if (MessageBox.Show("Faturaları mail olarak göndermek istiyor musunuz.\nToplam gönderilecek mail sayısı: " + secililer.Count, "E-Fatura Mail Gönder", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                        return;
                    // The progress bar counts rows, so while row i is handled the bar shows i + 1
                    // of the total, and DoEvents repaints it between mails.
                    pbGiden.Maximum = secililer.Count;
                    GidenObjeKitleCoz(kitleDurum: true, cokluIslem: true);
                    for (int i = 0; i < secililer.Count; i++)
                    {
                        int satir = secililer[i];
                        pbGiden.Value = i + 1;
                        lblGidenMail.Text = "Toplam İşlem :" + secililer.Count + " , İşlem Sırası :" + (i + 1);
                        Application.DoEvents();
                        // Already mailed invoices are skipped unless the bulk resend setting is on.
                        if (dgvGidenFaturalar.Rows[satir].Cells["eFaturaMailGonderildiMi"].Value.ToString() == "True" && !Convert.ToBoolean(VeriServisleri.AyarGetir("EfaturaMailGonderimToplu").AyarDeger))
                            continue;
                        // The bulk resend setting is read again for every row, and a skipped row
                        // still advances the progress bar.
                        string mail = dgvGidenFaturalar.Rows[satir].Cells["CARI_MAIL"].Value.ToString();
                        // Rows without a valid address are skipped without a message, unlike in
                        // the single case.
                        if (VeriServisleri.mailKontrolu(mail))
                            SatirMailGonder(satir, mail);
                    }
                    GidenObjeKitleCoz(kitleDurum: false, cokluIslem: true);
                }
            }
            catch (Exception ex)
            {
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Mail gönderiminde hata oluştu.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Mails the PDF of one outgoing row and marks it as mailed.</summary>
        private void SatirMailGonder(int satir, string mail)
        {
            // Everything is read from the grid row, so the row must still hold the FATURA columns.
            // The subject carries the invoice number.
            DataGridViewRow r = dgvGidenFaturalar.Rows[satir];
            var bilgi = new MailGonderEfaturaBilgileri
            {
                eFaturaNo = r.Cells["eFaturaNo"].Value.ToString(),
                eFaturaSenaryoTipi = r.Cells["eFaturaSenaryoTipi"].Value.ToString(),
                eFaturaTipi = r.Cells["eFaturaTipi"].Value.ToString(),
                EVRAK_NO = r.Cells["EVRAK_NO"].Value.ToString(),
                FAT_TARIH = r.Cells["FAT_TARIH"].Value.ToString(),
                GTOPLAM = r.Cells["GTOPLAM"].Value.ToString(),
                UNVAN = r.Cells["UNVAN"].Value.ToString()
            };
            string govde = mailBodyDuzenle(bilgi.UNVAN, bilgi.FAT_TARIH, bilgi.EVRAK_NO, bilgi.GTOPLAM, r.Cells["eFaturaSenaryo"].Value.ToString(), bilgi.eFaturaTipi, bilgi.eFaturaSenaryoTipi);
            SenaryoEnum senaryo = EnumCeviri.ToEnum<SenaryoEnum>(bilgi.eFaturaSenaryoTipi);
            // The result of EFaturaYazdir, called with all flags false, is passed to
            // GidenFaturaMailGonder with the subject and body. A false result leaves the mailed
            // flag unset and shows a warning.
            if (GidenFaturaMailGonder(mail, "E-Fatura / E-Arşiv. Fatura No: " + bilgi.EVRAK_NO, govde, EFaturaYazdir(bilgi.eFaturaNo, senaryo, false, false, false), bilgi))
            {
                SorguCalistir("update FATURA set eFaturaMailGonderildiMi = true where eFaturaNo = @p0 and subeAdi = @p1", bilgi.eFaturaNo, VeriServisleri.kullanici_subeAdi);
                // The cell is updated too, so a later pass over the same grid sees the invoice as
                // mailed without reloading.
                r.Cells["eFaturaMailGonderildiMi"].Value = true;
            }
            else
            {
                MessageBox.Show(bilgi.EVRAK_NO + " numaralı fatura mail olarak gönderilemedi.", "Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnGidenSmsGonder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGidenFaturalar.Rows.Count == 0) return;
                int satir = GidenSeciliSatir();
                int cariId = EnumCeviri.ToInt(dgvGidenFaturalar.Rows[satir].Cells["CARI_ID"].Value.ToString());
                DataTable cari = SorguOku("select * from cari_kart where id = @p0", cariId);
                // The number comes from the cep column of the customer card. With no card or no
                // such column, the box starts empty for the user to fill.
                string cep = cari.Rows.Count > 0 && cari.Columns.Contains("cep") ? cari.Rows[0]["cep"].ToString() : "";
                var kutu = new MesajKutusu("Fatura bilgisi SMS ile gönderilsin mi?\nGönderilecek numara:", cep, "E-Fatura SMS Gönder", "Tamam", "İptal", true);
                if (kutu.ShowDialog() != DialogResult.OK) return;
                // The text joins the date, invoice number and grand total as the grid holds them,
                // followed by the stored link.
                string metin = dgvGidenFaturalar.Rows[satir].Cells["FAT_TARIH"].Value + " tarihli " + dgvGidenFaturalar.Rows[satir].Cells["EVRAK_NO"].Value
                    + " numaralı " + dgvGidenFaturalar.Rows[satir].Cells["GTOPLAM"].Value + " TL tutarlı faturanız düzenlenmiştir. " + VeriServisleri.oztekcellSmsLink;
                string cevap = VeriServisleri.OztekcellWebServis.SmsGonder(VeriServisleri.oztekcellKullaniciNo, VeriServisleri.oztekcellKullaniciAdi, VeriServisleri.oztekcellKullaniciSifre, VeriServisleri.oztekcellSmsBaslik, kutu.txtOut.Text, metin);
                // The SMS service signals failure with a reply starting with HATA; any other reply
                // counts as sent.
                MessageBox.Show(cevap.StartsWith("HATA") ? "SMS gönderilemedi.\n" + cevap : "SMS gönderildi.", "SMS", MessageBoxButtons.OK, cevap.StartsWith("HATA") ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGidenRapor_Click(object sender, EventArgs e)
        {
            GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
            // The report form takes its WHERE clause as text, so the branch is written in escaped
            // and the filters come from Metin. No date filter is added because the report form
            // appends the picked range. With only the title box set to abc, Metin is "and (UNVAN
            // LIKE '%abc%') ".
            var frm = new EFaturaRaporufrm(" where " + GidenFaturaKosulu + "and subeAdi = '" + SqlKacis(VeriServisleri.kullanici_subeAdi) + "' " + GidenAraCumlesiHazirla(false).Metin);
            frm.ShowDialog();
            GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
        }

        private void btnGidenExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvGidenFaturalar.Rows.Count > 0)
            {
                GidenObjeKitleCoz(kitleDurum: true, cokluIslem: false);
                ExceleAktar(dgvGidenFaturalar, "GidenE-Fatura", pbGiden);
                GidenObjeKitleCoz(kitleDurum: false, cokluIslem: false);
            }
        }

        /// <summary>
        /// Writes the visible columns of the grid to a tab-separated .xls file in a folder the user
        /// picks. The progress bar shows the rows written.
        /// </summary>
        private void ExceleAktar(DataGridView dgv, string dosyaAdi, ProgressBar pb)
        {
            using (var klasorSec = new FolderBrowserDialog())
            {
                klasorSec.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                klasorSec.Description = "Excel olarak tabloyu kaydedileceği klasörü seçiniz";
                // A cancelled dialog or a path shorter than two characters ends the export before
                // anything is written.
                if (klasorSec.ShowDialog() != DialogResult.OK || klasorSec.SelectedPath.Length < 2) return;
                // The export follows what the user sees: visible columns except Seç, in display
                // order, with formatted cell values, so amounts appear as shown.
                var kolonlar = dgv.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible && k.Name != "Sec").OrderBy(k => k.DisplayIndex).ToList();
                var tablo = new DataTable();
                foreach (var k in kolonlar) tablo.Columns.Add(k.Name);
                // Math.Max keeps the maximum at least 1 for an empty grid, and Math.Min keeps the
                // value within it.
                pb.Maximum = Math.Max(1, dgv.Rows.Count);
                pb.Value = 0;
                pb.Visible = true;
                foreach (DataGridViewRow satir in dgv.Rows)
                {
                    if (satir.IsNewRow) continue;
                    tablo.Rows.Add(kolonlar.Select(k => (object)Convert.ToString(satir.Cells[k.Name].FormattedValue)).ToArray());
                    pb.Value = Math.Min(pb.Maximum, satir.Index + 1);
                }
                // The name-to-header dictionary lets ExceleCikartDataTable title the columns with
                // the grid's header texts.
                VeriServisleri.ExceleCikartDataTable(klasorSec.SelectedPath, dosyaAdi, "", tablo, kolonlar.ToDictionary(k => k.Name, k => k.HeaderText));
                pb.Visible = false;
                MessageBox.Show("Veriler Excel Aktarıldı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Gelen

        /// <summary>
        /// Same rules as GidenAraCumlesiHazirla, without a scenario filter.
        /// </summary>
        private AramaKosulu GelenAraCumlesiHazirla(bool tarihli, params object[] oncekiDegerler)
        {
            var k = new AramaKosulu();
            k.Degerler.AddRange(oncekiDegerler);
            if (txtGelenETTN.Text != "") k.Ekle("eFaturaNo", "=", txtGelenETTN.Text);
            if (txtGelenAliciUnvan.Text != "") k.Ekle("UNVAN", "LIKE", "%" + txtGelenAliciUnvan.Text + "%");
            if (txtGelenAliciVKNTCKO.Text != "") k.Ekle("VN", "LIKE", "%" + txtGelenAliciVKNTCKO.Text + "%");
            if (txtGelenGIBFaturaNo.Text != "") k.Ekle("EVRAK_NO", "=", txtGelenGIBFaturaNo.Text);
            if (tarihli) k.Tarih(dtpGelenilkFaturaTarihi.Value, dtpGelensonFaturaTarihi.Value);
            if (cbGelenFaturaDurumu.Text != "Hepsi" && cbGelenFaturaDurumu.Text != "") k.Ekle("eFaturaDurum", "=", cbGelenFaturaDurumu.Text);
            if (cbGelenFaturaTipi.Text != "Hepsi" && cbGelenFaturaTipi.Text != "") k.Ekle("eFaturaTipi", "=", cbGelenFaturaTipi.Text);
            return k;
        }

        /// <summary>
        /// Incoming rows are purchase invoices that carry an ETTN and are not drafts.
        /// </summary>
        const string GelenFaturaKosulu = "FATURA_TURU like '%ALIŞ FATURASI%' and eFaturaNo <> '' and eFaturaDurum <> 'Taslak' ";

        /// <summary>Incoming e-invoices already saved as purchase invoices.</summary>
        public void DgvGelenFaturalarGuncelle()
        {
            // DataSource, rows and columns are all cleared because DgvGelenFaturalarGuncelleServer
            // fills the same grid with unbound columns; without this the two layouts would mix.
            dgvGelenFaturalar.DataSource = null;
            dgvGelenFaturalar.Rows.Clear();
            dgvGelenFaturalar.Columns.Clear();
            var k = GelenAraCumlesiHazirla(true, VeriServisleri.kullanici_subeAdi);
            dgvGelenFaturalar.DataSource = SorguOku("select * from FATURA where " + GelenFaturaKosulu + "and subeAdi = @p0 " + k.Sql + "order by ID desc", k.Degerler.ToArray());
            DgvKolonDuzenle(dgvGelenFaturalar, "GÖNDERİCİ ÜNVAN");
            lblGelenFaturaSayisi.Text = "Gelen Fatura Sayısı : " + dgvGelenFaturalar.Rows.Count;
            DgvRenklendir(dgvGelenFaturalar, "eFaturaDurum");
        }

        /// <summary>Incoming e-invoices listed by the service: "Okunmayanlar", "Onay Bekleyenler" or "Hepsi".</summary>
        public void DgvGelenFaturalarGuncelleServer(string tur)
        {
            // The picked days are formatted with "bas" and "bit" and parsed back into DateTime for
            // the service call.
            DateTime ilk = Convert.ToDateTime(VeriServisleri.tarihFormatla(dtpGelenilkFaturaTarihi.Value, "bas", true));
            DateTime son = Convert.ToDateTime(VeriServisleri.tarihFormatla(dtpGelensonFaturaTarihi.Value, "bit", true));
            SonucOfListOfInboxInvoiceListItem sonuc = CreateElnovanApiClient().gelenFaturalar(tur, ilk, son);
            dgvGelenFaturalar.DataSource = null;
            dgvGelenFaturalar.Rows.Clear();
            dgvGelenFaturalar.Columns.Clear();
            dgvGelenFaturalar.RowHeadersVisible = false;
            dgvGelenFaturalar.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
            dgvGelenFaturalar.Columns.Add("InvoiceId", "FATURA NO");
            dgvGelenFaturalar.Columns.Add("ExecutionDate", "TARIH");
            dgvGelenFaturalar.Columns.Add("TargetTitle", "ÜNVAN");
            dgvGelenFaturalar.Columns.Add("PayableAmount", "G.TOPLAM");
            dgvGelenFaturalar.Columns.Add("invoidceStatusName", "DURUM");
            dgvGelenFaturalar.Columns.Add("TypeName", "TİP");
            // On failure the columns added above stay, so the grid shows headers without rows, and
            // the service's message is shown.
            if (!sonuc.basariliMi)
            {
                MessageBox.Show(sonuc.mesaj);
                return;
            }
            foreach (var x in sonuc.Tveri)
            {
                // Each row keeps its list item in Tag, and the ETTN and scenario are read from
                // there later. A missing title shows as #UNVAN BULUNAMADI#, and a status
                // faturaDurum does not map shows its enum name.
                int i = dgvGelenFaturalar.Rows.Add(false, x.InvoiceId, x.ExecutionDate, string.IsNullOrEmpty(x.TargetTitle) ? "#UNVAN BULUNAMADI#" : x.TargetTitle, x.PayableAmount.ToString("N"), faturaDurum.ContainsKey(x.Status) ? faturaDurum[x.Status] : x.Status.ToString(), x.TypeName);
                dgvGelenFaturalar.Rows[i].Tag = x;
            }
            lblGelenFaturaSayisi.Text = "Gelen Fatura Sayısı : " + dgvGelenFaturalar.RowCount;
            DgvRenklendir(dgvGelenFaturalar, "invoidceStatusName");
        }

        private void btnGelenAra_Click(object sender, EventArgs e)
        {
            try
            {
                GelenObjeKitleCoz(true);
                // The unread list comes first, then the whole portal list, then the
                // awaiting-approval status; only when none applies is the local saved list loaded.
                if (chbkIsNew.Checked)
                    DgvGelenFaturalarGuncelleServer("Okunmayanlar");
                else if (chbkPortalAra.Checked)
                    DgvGelenFaturalarGuncelleServer("Hepsi");
                else if (cbGelenFaturaDurumu.Text == "Onay Bekliyor")
                    DgvGelenFaturalarGuncelleServer("Onay Bekleyenler");
                else
                    DgvGelenFaturalarGuncelle();
                GelenObjeKitleCoz(false);
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chbkIsNew_CheckedChanged(object sender, EventArgs e)
        {
            // The two server searches exclude each other.
            if (chbkIsNew.Checked) chbkPortalAra.Checked = false;
        }

        private void chbkPortalAra_CheckedChanged(object sender, EventArgs e)
        {
            if (chbkPortalAra.Checked) chbkIsNew.Checked = false;
        }

        private void dgvGelenFaturalar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Saved rows carry the scenario in a column; service rows carry it as TypeName on
                // the Tag item.
                if (dgvGelenFaturalar.Columns.Contains("eFaturaSenaryoTipi"))
                    eFaturaGelenSenaryo = EnumCeviri.ToEnum<SenaryoEnum>(dgvGelenFaturalar.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString());
                else if (dgvGelenFaturalar.Rows[e.RowIndex].Tag is InboxInvoiceListItem)
                    eFaturaGelenSenaryo = EnumCeviri.ToEnum<SenaryoEnum>(((InboxInvoiceListItem)dgvGelenFaturalar.Rows[e.RowIndex].Tag).TypeName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvGelenFaturalar_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dgvGelenFaturalar.CurrentCell = dgvGelenFaturalar.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        /// <summary>ETTN of the current incoming row, from the service list or from the saved invoices.</summary>
        private string GelenSeciliEttn()
        {
            // The current row is used, or the first row when there is none, as in
            // GidenSeciliSatir.
            int satir = dgvGelenFaturalar.CurrentRow == null ? 0 : dgvGelenFaturalar.CurrentRow.Index;
            if (dgvGelenFaturalar.Rows[satir].Tag is InboxInvoiceListItem)
                return ((InboxInvoiceListItem)dgvGelenFaturalar.Rows[satir].Tag).DocumentId;
            // Saved rows have no Tag item, so their ETTN comes from the eFaturaNo column.
            return dgvGelenFaturalar.Rows[satir].Cells["eFaturaNo"].Value.ToString();
        }

        /// <summary>
        /// Shared wrapper for incoming actions. It checks that the grid is not empty, locks, logs
        /// the action under the current ETTN, runs it and unlocks, with the same IOException hint
        /// as the outgoing buttons. The log entry is written before the action runs, so it is
        /// recorded even when the user cancels inside the action.
        /// </summary>
        private void GelenIslem(string islem, Action<string> yap)
        {
            try
            {
                if (dgvGelenFaturalar.Rows.Count == 0) return;
                GelenObjeKitleCoz(true);
                string ettn = GelenSeciliEttn();
                VeriServisleri.EfaturaLogKaydet(ettn, islem, "", "eFatura-Gelen");
                yap(ettn);
                GelenObjeKitleCoz(false);
            }
            catch (IOException)
            {
                GelenObjeKitleCoz(false);
                MessageBox.Show("Dosya şuanda açık olduğu için tekrar indirilemiyor. Açık olan dosyayı kapatınız!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                GelenObjeKitleCoz(false);
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGelenYazdir_Click(object sender, EventArgs e)
        {
            GelenIslem("Gelen-Görüntüle", ettn => EFaturaYazdir(ettn, eFaturaGelenSenaryo, true, true, false));
        }

        private void btnGelenPDFIndir_Click(object sender, EventArgs e)
        {
            var secililer = SeciliSatirlar(dgvGelenFaturalar);
            if (secililer.Count > 1)
            {
                // The ettn argument is not used here: every checked row is listed, and all of them
                // take the scenario of the current row.
                GelenIslem("Gelen-PDF", ettn => PdfEfaturaCokluIndir(secililer.Select(i => new PdfEfaturaCokluIndirme
                {
                    eFaturaID = dgvGelenFaturalar.Rows[i].Tag is InboxInvoiceListItem ? ((InboxInvoiceListItem)dgvGelenFaturalar.Rows[i].Tag).DocumentId : dgvGelenFaturalar.Rows[i].Cells["eFaturaNo"].Value.ToString(),
                    GelenMi = true,
                    TaslakMi = false,
                    Senaryo = eFaturaGelenSenaryo
                }).ToArray()));
            }
            else
            {
                // With none or one checked, the current row's ETTN is used.
                GelenIslem("Gelen-PDF", ettn => PdfEfaturaIndir(ettn, eFaturaGelenSenaryo, true, false));
            }
        }

        private void btnGelenXmlIndir_Click(object sender, EventArgs e)
        {
            GelenIslem("Gelen-XML", ettn => XmlEfaturaIndir(ettn, eFaturaGelenSenaryo, true, false));
        }

        private void btnGelenLogKayitlari_Click(object sender, EventArgs e)
        {
            GelenIslem("Gelen-Log", ettn =>
            {
                // Same log call as on the outgoing side, with GidenGelenEnum.GelenFatura.
                SonucOfInvoiceDataResponse sonuc = CreateElnovanApiClient().eFaturaYazdir(ettn, eFaturaGelenSenaryo, GidenGelenEnum.GelenFatura, DosyaTuruEnum.Log, false);
                MessageBox.Show(sonuc.basariliMi ? sonuc.veri.ToString() : sonuc.mesaj);
            });
        }

        private void btnGelenOkunduIsaretle_Click(object sender, EventArgs e)
        {
            GelenIslem("Gelen-Okundu", ettn =>
            {
                // Only the service is told; nothing changes in the local table.
                Sonuc sonuc = CreateElnovanApiClient().gelenFaturaOkunduIsaretle(ettn);
                MessageBox.Show(sonuc.mesaj);
            });
        }

        private void GelenYanitla(bool kabul)
        {
            GelenIslem(kabul ? "Gelen-Onayla" : "Gelen-Reddet", ettn =>
            {
                string aciklama = "";
                // Returning from the lambda skips the service call, and GelenIslem still unlocks
                // afterwards.
                if (!kabul)
                {
                    var kutu = new MesajKutusu("Red açıklamasını yazınız:", "", "Fatura Reddet", "Tamam", "İptal", true);
                    if (kutu.ShowDialog() != DialogResult.OK) return;
                    aciklama = kutu.txtOut.Text;
                }
                else if (MessageBox.Show("Fatura kabul edilsin mi?", "Fatura Onayla", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                Sonuc sonuc = CreateElnovanApiClient().gelenFaturaYanitla(ettn, kabul, aciklama);
                // The local status changes only where a saved copy of the invoice exists in this
                // branch; rows known only to the service have nothing to update.
                if (sonuc.basariliMi)
                    SorguCalistir("update FATURA set eFaturaDurum = @p0 where eFaturaNo = @p1 and subeAdi = @p2", faturaDurum[kabul ? InvoiceStatus.Approved : InvoiceStatus.Declined], ettn, VeriServisleri.kullanici_subeAdi);
                MessageBox.Show(sonuc.mesaj);
            });
        }

        private void btnGelenOnayla_Click(object sender, EventArgs e)
        {
            GelenYanitla(true);
        }

        private void btnGelenReddet_Click(object sender, EventArgs e)
        {
            GelenYanitla(false);
        }

        /// <summary>
        /// Saves the current incoming e-invoice as a purchase invoice: the supplier is looked up
        /// (or added) by its tax number, then the sales screen opens filled from the invoice.
        /// </summary>
        private void btnGelenFaturaIceriKaydet_Click(object sender, EventArgs e)
        {
            GelenIslem("Gelen-İçeri Kaydet", ettn =>
            {
                // An ETTN already present on a purchase invoice stops the import, so each incoming
                // invoice is saved only once.
                if (SorguOku("select ID from FATURA where eFaturaNo = @p0 and FATURA_TURU like '%ALIŞ%'", ettn).Rows.Count > 0)
                {
                    MessageBox.Show("Bu fatura daha önce içeri kaydedilmiş.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SonucOfInvoiceType sonuc = CreateElnovanApiClient().gelenFaturaDetay(ettn);
                if (!sonuc.basariliMi)
                {
                    MessageBox.Show(sonuc.mesaj);
                    return;
                }
                InvoiceType fatura = sonuc.Tveri;
                // A false return ends the import; otherwise CARI_ID is taken from
                // VeriServisleri.satisSecilenCariId.
                if (!Faturafrm.cariKaydet(fatura)) return;
                var dsFatura = new DataSet();
                DataTable baslik = dsFatura.Tables.Add("FATURA");
                // Only the header columns handed to the sales screen are created, all as text.
                foreach (var k in new[] { "CARI_ID", "UNVAN", "VN", "ADRES", "IL", "ILCE", "FAT_TARIH", "SEVK_TARIH", "EVRAK_NO", "eFaturaSenaryoTipi", "eFaturaTipi", "KDV" }) baslik.Columns.Add(k);
                // taraf is null when the invoice has no supplier party, and every supplier field
                // then becomes an empty string.
                var taraf = fatura.AccountingSupplierParty != null ? fatura.AccountingSupplierParty.Party : null;
                // FAT_TARIH and SEVK_TARIH both take the issue date, or the current time when it
                // is missing. KDV is the sum of all header TaxTotal amounts that have a value; for
                // example, 18 and 1.8 give 19.8.
                baslik.Rows.Add(
                    VeriServisleri.satisSecilenCariId.ToString(),
                    taraf != null && taraf.PartyName != null && taraf.PartyName.Name != null ? taraf.PartyName.Name.Value : "",
                    taraf != null && taraf.PartyIdentification != null && taraf.PartyIdentification.Length > 0 && taraf.PartyIdentification[0].ID != null ? taraf.PartyIdentification[0].ID.Value : "",
                    taraf != null && taraf.PostalAddress != null && taraf.PostalAddress.StreetName != null ? taraf.PostalAddress.StreetName.Value : "",
                    taraf != null && taraf.PostalAddress != null && taraf.PostalAddress.CityName != null ? taraf.PostalAddress.CityName.Value : "",
                    taraf != null && taraf.PostalAddress != null && taraf.PostalAddress.CitySubdivisionName != null ? taraf.PostalAddress.CitySubdivisionName.Value : "",
                    fatura.IssueDate != null ? fatura.IssueDate.Value.ToString() : DateTime.Now.ToString(),
                    fatura.IssueDate != null ? fatura.IssueDate.Value.ToString() : DateTime.Now.ToString(),
                    fatura.ID != null ? fatura.ID.Value : "",
                    fatura.ProfileID != null ? fatura.ProfileID.Value : "",
                    fatura.InvoiceTypeCode != null ? fatura.InvoiceTypeCode.Value : "",
                    (fatura.TaxTotal ?? new TaxTotalType[0]).Where(x => x.TaxAmount != null).Sum(x => x.TaxAmount.Value).ToString());
                // The line VAT amounts are compared with the header VAT by the sales screen.
                var dsFatIsl = new DataSet();
                // Only the VAT amount of each line is passed, and a line without a tax total
                // counts as 0.
                DataTable satirlar = dsFatIsl.Tables.Add("FAT_ISL");
                satirlar.Columns.Add("kdv_tutar");
                foreach (var satir in fatura.InvoiceLine ?? new InvoiceLineType[0])
                    satirlar.Rows.Add(satir.TaxTotal != null && satir.TaxTotal.TaxAmount != null ? satir.TaxTotal.TaxAmount.Value.ToString() : "0");
                // This call fills the sales screen, which the next lines then find among the open
                // forms by name.
                Faturafrm.FaturaSatisYapDoldur("ALIŞ FATURASI", "hayır", "hayır", "hayır", dsFatura, dsFatIsl, fatura, fatura.ID != null ? fatura.ID.Value : "");
                // The saved purchase invoice gets the e-invoice fields, as the e-waybill import does.
                var satis = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                var gelen = dgvGelenFaturalar.CurrentRow == null ? null : dgvGelenFaturalar.CurrentRow.Tag as InboxInvoiceListItem;
                // The status comes from the service list item when the row has one; a row from the
                // saved list gives an empty status.
                string durum = gelen != null && faturaDurum.ContainsKey(gelen.Status) ? faturaDurum[gelen.Status] : "";
                // The handler captures ettn, fatura and durum, so this import's values are written
                // even though it runs long after the lambda has returned.
                satis.FormClosed += (s, a) =>
                {
                    // A sonid of 0 means there is nothing to update. Otherwise the saved row gets
                    // the ETTN, type, status and profile, with the scenario fixed to E-Fatura.
                    if (satis.sonid != 0)
                        SorguCalistir("update FATURA set eFaturaNo = @p0, eFaturaSenaryo = 'E-Fatura', eFaturaTipi = @p1, eFaturaDurum = @p2, eFaturaSenaryoTipi = @p3 where ID = @p4",
                            ettn, fatura.InvoiceTypeCode != null ? fatura.InvoiceTypeCode.Value : "", durum, fatura.ProfileID != null ? fatura.ProfileID.Value : "", satis.sonid);
                };
                // The invoice is marked as read right after the screen is opened, before it is
                // saved or closed.
                CreateElnovanApiClient().gelenFaturaOkunduIsaretle(ettn);
            });
        }

        private void btnGelenRapor_Click(object sender, EventArgs e)
        {
            GelenObjeKitleCoz(true);
            // As in the outgoing report, the branch is escaped into the text and no date filter is
            // added.
            var frm = new EFaturaRaporufrm(" where " + GelenFaturaKosulu + "and subeAdi = '" + SqlKacis(VeriServisleri.kullanici_subeAdi) + "' " + GelenAraCumlesiHazirla(false).Metin);
            frm.ShowDialog();
            GelenObjeKitleCoz(false);
        }

        private void btnGelenExceleAktar_Click(object sender, EventArgs e)
        {
            if (dgvGelenFaturalar.Rows.Count > 0)
            {
                GelenObjeKitleCoz(true);
                ExceleAktar(dgvGelenFaturalar, "GelenE-Fatura", pbGelen);
                GelenObjeKitleCoz(false);
            }
        }

        #endregion

        #region Ayarlar

        private void btnApiKullaniciAyarlariKaydet_Click(object sender, EventArgs e)
        {
            // One api_kullanici row per 'EFatura' type is kept.
            int kayitsayisi = SorguOku("select * from api_kullanici where ixviviasyontur = 'EFatura'").Rows.Count;
            // The row is updated when it exists and inserted otherwise; apiBilgileriAl then
            // reloads the stored API details.
            if (kayitsayisi > 0)
                SorguCalistir("update api_kullanici set kullanici = @p0, sifre = @p1, apitur = @p2 where ixviviasyontur = 'EFatura'", txtApiKullanici.Text, txtApiSifre.Text, cbApiTur.Text);
            else
                SorguCalistir("insert into api_kullanici(kullanici, sifre, apitur, ixviviasyontur) values(@p0, @p1, @p2, 'EFatura')", txtApiKullanici.Text, txtApiSifre.Text, cbApiTur.Text);
            VeriServisleri.apiBilgileriAl();
            MessageBox.Show("Ayarlarınız başarılı bir şekilde kaydedildi");
        }

        private void btnEFaturaAyarlari_Click(object sender, EventArgs e)
        {
            // The design form opens non-modal, so this screen stays usable while it is open.
            var frm = new EFaturaTasarimifrm();
            frm.Text = "E-Fatura Tasarımı Ayarları";
            frm.cbIceAktarDosyaTuru.SelectedIndex = 0;
            frm.Show();
        }

        private void btnGBGuncelle_Click(object sender, EventArgs e)
        {
            gbAdresiSunucudanYenile(VeriServisleri.FirmaBilgileri.gondericiVkn);
        }

        /// <summary>
        /// Serves both cbIxviviator and cbApiTur and mirrors the selected index to the other box.
        /// The series panel is enabled only for the Hizlibilisim provider.
        /// </summary>
        private void cbApiTur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Items.Count checks keep the mirrored index inside the other box. Assigning an
            // index the box already has raises no new change, so the two handlers stop after one
            // round.
            if (((ComboBox)sender).Name == "cbIxviviator" && cbApiTur.Items.Count > cbIxviviator.SelectedIndex)
                cbApiTur.SelectedIndex = cbIxviviator.SelectedIndex;
            if (((ComboBox)sender).Name == "cbApiTur" && cbIxviviator.Items.Count > cbApiTur.SelectedIndex)
                cbIxviviator.SelectedIndex = cbApiTur.SelectedIndex;
            pnlSeriAyarlari.Enabled = cbApiTur.SelectedItem != null && cbApiTur.SelectedItem.ToString() == "Hizlibilisim";
            // While loaddayim is set, no server address is chosen, so filling the boxes during
            // loading does not trigger it.
            if (!loaddayim)
                gbAdresiSec(VeriServisleri.FirmaBilgileri.gondericiVkn);
        }

        private void cbTopluMailGonder_CheckedChanged(object sender, EventArgs e)
        {
            // loaddayim is set while the stored value is being shown, which keeps that assignment
            // from being saved straight back.
            if (loaddayim) return;
            // The bulk resend choice is kept in the program settings.
            var ayar = VeriServisleri.AyarGetir("EfaturaMailGonderimToplu");
            if (ayar == null) return;
            // The value is stored as the boolean's text and saved at once with
            // KullaniciAyarKaydet.
            ayar.AyarDeger = cbTopluMailGonder.Checked.ToString();
            VeriServisleri.KullaniciAyarKaydet();
        }

        /// <summary>Shows the stored bulk-resend choice once the form is on screen.</summary>
        private void EFaturafrm_Shown(object sender, EventArgs e)
        {
            loaddayim = true;
            // A missing setting or a value that is not a boolean leaves the box as it is, and the
            // error is ignored.
            try { cbTopluMailGonder.Checked = Convert.ToBoolean(VeriServisleri.AyarGetir("EfaturaMailGonderimToplu").AyarDeger); } catch (Exception) { }
            loaddayim = false;
        }

        private void btnOzelKodKaydet_Click(object sender, EventArgs e)
        {
            // All codes are deleted first and then rewritten from the grid.
            SorguCalistir("delete from firma_kodlar where 1=1");
            // The new row has a null kod and is skipped, like any row without a code. A row with a
            // code but no value stores an empty string.
            for (int i = 0; i < dgvOzelKodlar.Rows.Count; i++)
            {
                if (dgvOzelKodlar.Rows[i].Cells["kod"].Value != null)
                {
                    string kod = dgvOzelKodlar.Rows[i].Cells["kod"].Value.ToString();
                    string deger = Convert.ToString(dgvOzelKodlar.Rows[i].Cells["deger"].Value);
                    SorguCalistir("insert into firma_kodlar(kod,deger) values(@p0, @p1)", kod, deger);
                }
            }
            MessageBox.Show("Kaydedildi!");
        }

        private void dgvOzelKodlar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The delete column removes the row (the empty new row stays).
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvOzelKodlar.Columns[e.ColumnIndex].Name == "btnSatirSil" && !dgvOzelKodlar.Rows[e.RowIndex].IsNewRow)
                dgvOzelKodlar.Rows.RemoveAt(e.RowIndex);
        }

        private void dgvOzelKodlar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The delete column shows the iptal image in every row; the paint handler below blanks
            // it on the new row.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvOzelKodlar.Columns[e.ColumnIndex].Name == "btnSatirSil")
                e.Value = Properties.Resources.iptal;
        }

        private void dgvOzelKodlar_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The new row shows no delete image.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgvOzelKodlar.Columns[e.ColumnIndex].Name == "btnSatirSil" && dgvOzelKodlar.Rows[e.RowIndex].IsNewRow)
            {
                // Only the background is painted, and Handled stops the default painting, so the
                // cell stays empty.
                e.PaintBackground(e.ClipBounds, true);
                e.Handled = true;
            }
        }

        private void btnSmsBaslikDoldur_Click(object sender, EventArgs e)
        {
            // Asks the SMS provider for the approved sender names of the typed account.
            try
            {
                // The typed credentials are used rather than the saved ones, so names can be
                // fetched before saving.
                string cevap = VeriServisleri.OztekcellWebServis.OrjinatorSorgula(txtSmsKullaniciNo.Text, txtSmsKullaniciAdi.Text, txtSmsKullaniciSifre.Text, "");
                // The list is cleared before the reply is checked, so an error leaves it empty.
                cmbSmsBaslik.Items.Clear();
                if (cevap.StartsWith("HATA"))
                {
                    MessageBox.Show(cevap, "SMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The reply lists one name per <br>-separated line in colon-separated fields. Only
                // lines with Onaylandi in the second field add their third field; for example,
                // "1:Onaylandi:ABC" adds ABC.
                foreach (var satir in cevap.Split(new[] { "<br>" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var parca = satir.Split(':');
                    if (parca.Length >= 3 && parca[1] == "Onaylandi") cmbSmsBaslik.Items.Add(parca[2]);
                }
                if (cmbSmsBaslik.Items.Count > 0) cmbSmsBaslik.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSmsBilgileriKaydet_Click(object sender, EventArgs e)
        {
            // One smsAyar row per branch.
            string sube = VeriServisleri.kullanici_subeAdi;
            // The row is updated when the branch has one and inserted otherwise; smsBilgileriAl is
            // then called to reload the values.
            if (SorguOku("select * from smsAyar where subeAdi = @p0", sube).Rows.Count > 0)
                SorguCalistir("update smsAyar set kullaniciNo = @p0, kullaniciAdi = @p1, kullaniciSifre = @p2, smsBaslik = @p3, smsLink = @p4 where subeAdi = @p5", txtSmsKullaniciNo.Text, txtSmsKullaniciAdi.Text, txtSmsKullaniciSifre.Text, cmbSmsBaslik.Text, rtxtSmsLink.Text, sube);
            else
                SorguCalistir("insert into smsAyar(kullaniciNo, kullaniciAdi, kullaniciSifre, smsBaslik, smsLink, subeAdi) values(@p0, @p1, @p2, @p3, @p4, @p5)", txtSmsKullaniciNo.Text, txtSmsKullaniciAdi.Text, txtSmsKullaniciSifre.Text, cmbSmsBaslik.Text, rtxtSmsLink.Text, sube);
            smsBilgileriAl();
            MessageBox.Show("Ayarlarınız kaydedildi!");
        }

        #endregion

        #region Ana sayfa ve menüler

        /// <summary>Daily outgoing/incoming e-invoice counts of the last 7 days.</summary>
        private void chartAnaSayfa()
        {
            try
            {
                chartAnaSayfaEfatura.Series.Clear();
                var giden = new System.Windows.Forms.DataVisualization.Charting.Series("Giden");
                var gelen = new System.Windows.Forms.DataVisualization.Charting.Series("Gelen");
                chartAnaSayfaEfatura.Series.Add(giden);
                chartAnaSayfaEfatura.Series.Add(gelen);
                string sube = VeriServisleri.kullanici_subeAdi;
                // i runs from 6 down to 0, so the seven points go from six days ago to today, left
                // to right, labelled day.month.
                for (int i = 6; i >= 0; i--)
                {
                    DateTime gun = DateTime.Today.AddDays(-i);
                    string bas = VeriServisleri.tarihFormatla(gun, "bas", false), bit = VeriServisleri.tarihFormatla(gun, "bit", false);
                    // Each day costs one query per list, using the same outgoing and incoming
                    // conditions as the grids and counting rows between the day's bas and bit
                    // limits.
                    int gidenSayi = SorguOku("select ID from FATURA where FAT_TARIH between @p0 and @p1 and subeAdi = @p2 and " + GidenFaturaKosulu, bas, bit, sube).Rows.Count;
                    int gelenSayi = SorguOku("select ID from FATURA where FAT_TARIH between @p0 and @p1 and subeAdi = @p2 and " + GelenFaturaKosulu, bas, bit, sube).Rows.Count;
                    giden.Points.AddXY(gun.ToString("dd.MM"), gidenSayi);
                    gelen.Points.AddXY(gun.ToString("dd.MM"), gelenSayi);
                }
            }
            catch (Exception ex)
            {
                // Chart errors go only to the console, so the dashboard still opens when counting
                // fails.
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the four dashboard counters (outgoing in error, incoming unread, incoming and
        /// outgoing awaiting approval). Runs on a worker thread, which only asks the service; the
        /// outgoing counts are read and the labels written on the form's thread, which owns them
        /// and shares the program's one connection.
        /// </summary>
        private void tblPanelleriGuncelleGelenGiden()
        {
            try
            {
                int gelenYeni = 0, gelenOnay = 0;
                var api = CreateElnovanApiClient();
                // Both service lists cover the last year up to now, and a failed call leaves its
                // count at 0.
                var yeni = api.gelenFaturalar("Okunmayanlar", DateTime.Today.AddYears(-1), DateTime.Now);
                if (yeni.basariliMi) gelenYeni = yeni.Tveri.Length;
                var onay = api.gelenFaturalar("Onay Bekleyenler", DateTime.Today.AddYears(-1), DateTime.Now);
                if (onay.basariliMi) gelenOnay = onay.Tveri.Length;
                // BeginInvoke returns at once; the queued delegate runs later on the form's
                // thread.
                BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        string sube = VeriServisleri.kullanici_subeAdi;
                        // The error count leaves out only rows whose type contains İRSALİYE, while
                        // the approval count also leaves out ALIŞ.
                        lblAnaGidenHatayaDusen.Text = SorguOku("select ID from FATURA where subeAdi = @p0 and eFaturaDurum = 'Hata' and FATURA_TURU not like '%İRSALİYE%'", sube).Rows.Count.ToString();
                        lblAnaGidenOnayBekleyen.Text = SorguOku("select ID from FATURA where subeAdi = @p0 and eFaturaDurum = 'Onay Bekliyor' and FATURA_TURU not like '%ALIŞ%' and FATURA_TURU not like '%İRSALİYE%'", sube).Rows.Count.ToString();
                        lblAnaGelenGoruntulenmeyen.Text = gelenYeni.ToString();
                        lblAnaGelenOnayBekleyen.Text = gelenOnay.ToString();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void aNASAYFAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab 5 is the dashboard, 4 the settings, 1 the outgoing list and 2 the incoming list,
            // as the menu handlers below use them.
            tbcEfatura.SelectedIndex = 5;
        }

        private void aYARLARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 4;
        }

        private void GidenListesiAc(string baslik, string durum)
        {
            try
            {
                // The combo boxes are set up first, so the status given afterwards is the one the
                // list filters on; a null status leaves the box as it was set up.
                comboboxSelectedIndexDuzenle();
                tbcEfatura.SelectedIndex = 1;
                lblGidenFaturaListesi.Text = baslik;
                if (durum != null) cbGidenFaturaDurumu.Text = durum;
                if (eFaturaAktif) DgvGidenFaturalarGuncelle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GelenListesiAc(string baslik, string tur)
        {
            try
            {
                tbcEfatura.SelectedIndex = 2;
                lblGelenFaturaListesi.Text = baslik;
                // The tab is switched even when e-invoicing is inactive, but no list is loaded
                // then. A null type loads the saved list, and any other type loads the named
                // service list.
                if (!eFaturaAktif) return;
                if (tur == null) DgvGelenFaturalarGuncelle();
                else DgvGelenFaturalarGuncelleServer(tur);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gİDENFATURALARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 1;
        }

        private void gELENFATURALARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbcEfatura.SelectedIndex = 2;
        }

        private void onayBekleyenlerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GidenListesiAc("Giden - Onay Bekleyen Fatura Listesi", "Onay Bekliyor");
        }

        private void faturaListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GidenListesiAc("Giden - Fatura Listesi", null);
        }

        private void btnGidenOnayBekleyen_Click(object sender, EventArgs e)
        {
            GidenListesiAc("Giden - Onay Bekleyen Fatura Listesi", "Onay Bekliyor");
        }

        /// <summary>
        /// Opens the unread incoming list from the service.
        /// </summary>
        private void onayBekliyorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GelenListesiAc("Gelen - Okunmayan Fatura Listesi", "Okunmayanlar");
        }

        private void onayBekleyenlerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GelenListesiAc("Gelen - Onay Bekleyen Fatura Listesi", "Onay Bekleyenler");
        }

        private void btnGelenOnayBekleyen_Click(object sender, EventArgs e)
        {
            GelenListesiAc("Gelen - Onay Bekleyen Fatura Listesi", "Onay Bekleyenler");
        }

        private void faturaListesiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GelenListesiAc("Gelen - Fatura Listesi", null);
        }

        private void TumunuSec(DataGridView dgv, bool secili)
        {
            if (!dgv.Columns.Contains("Sec")) return;
            foreach (DataGridViewRow satir in dgv.Rows) satir.Cells["Sec"].Value = secili;
            // EndEdit commits a checkbox still in edit mode, so the cell being edited does not
            // keep its old value.
            dgv.EndEdit();
        }

        private void tümünüSeçToolStripMenuItem_Click(object sender, EventArgs e) { TumunuSec(dgvGidenFaturalar, true); }
        private void seçimleriİptalEtToolStripMenuItem_Click(object sender, EventArgs e) { TumunuSec(dgvGidenFaturalar, false); }
        private void tümünüSeçToolStripMenuItem1_Click(object sender, EventArgs e) { TumunuSec(dgvGelenFaturalar, true); }
        private void seçimleriİptalEtToolStripMenuItem1_Click(object sender, EventArgs e) { TumunuSec(dgvGelenFaturalar, false); }

        #endregion
    }
}
