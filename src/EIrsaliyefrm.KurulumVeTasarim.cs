/*
 * Builds and runs the e-waybill window in code. InitializeComponent lays out the menu, six tab
 * pages and the settings sub-tabs using small static placement helpers. Load then fills the
 * settings and company tabs from the database and stored settings, and shows drafts only when
 * settings exist. ayarBilgileriAl is the only place shown that sets eFaturaAktif, so Load must
 * call it before testing that flag. The waybill grids share IrsaliyeKolonlari for their columns
 * and ExceleAktar for export, and a static factory builds the service client from stored
 * credentials.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// E-waybill screen: drafts, outgoing and incoming e-waybills, settings. This piece holds the
    /// controls, the constructor, Load and the helpers the other pieces call.
    /// </summary>
    public partial class EIrsaliyefrm : Form
    {
        /// <summary>Details of an outgoing waybill that go with its mail.</summary>
        public class MailGonderEIrsaliyeBilgileri
        {
            /// <summary>
            /// FAT_TARIH and GTOPLAM are held as strings like the other fields, so this type does
            /// no date or number parsing of its own.
            /// </summary>
            public string EVRAK_NO { get; set; }
            public string eFaturaSenaryoTipi { get; set; }
            public string UNVAN { get; set; }
            public string eFaturaNo { get; set; }
            public string FAT_TARIH { get; set; }
            public string eFaturaTipi { get; set; }
            public string GTOPLAM { get; set; }
        }

        /// <summary>One waybill of a batch PDF download.</summary>
        public class PdfEfaturaCokluIndirme
        {
            /// <summary>
            /// GelenMi and TaslakMi are independent flags, and Senaryo uses the same SenaryoEnum
            /// that the row-enter handler fills for incoming waybills.
            /// </summary>
            public string eFaturaID { get; set; }
            public bool GelenMi { get; set; }
            public bool TaslakMi { get; set; }
            public SenaryoEnum Senaryo { get; set; }
        }

        /// <summary>
        /// Holds the components made in InitializeComponent; the context menu for re-sending
        /// outgoing waybills is registered in it.
        /// </summary>
        private IContainer components = null;

        /// <summary>Set when the e-waybill settings of the branch are loaded.</summary>
        private bool eFaturaAktif = false;
        /// <summary>
        /// True only while EIrsaliyefrm_Load runs. It is cleared even when setup throws, because
        /// the reset comes after the catch.
        /// </summary>
        private bool loaddayim = false;
        public string[] taslakGuid;
        private SenaryoEnum eFaturaTaslakSenaryo;
        /// <summary>
        /// Updated by dgvGelenIrsaliyeler_RowEnter each time a row of the incoming grid is entered.
        /// </summary>
        private SenaryoEnum eFaturaGelenSenaryo;
        private ToolTip ttGBHatasi = new ToolTip();
        private DataTable EFaturaAlisFaturalariAktarilan = new DataTable();

        /// <summary>Turkish display text for each e-waybill status.</summary>
        public Dictionary<DespatchStatus, string> faturaDurum = new Dictionary<DespatchStatus, string>()
        {
            { DespatchStatus.UNDEFINED, "Tanımsız" },
            { DespatchStatus.Draft, "Taslak" },
            { DespatchStatus.Queued, "Kuyrukta" },
            { DespatchStatus.Processing, "İşlemde" },
            { DespatchStatus.SentToGib, "GİBe Gönderildi" },
            { DespatchStatus.Approved, "Onaylandı" },
            { DespatchStatus.PartialApproved, "Kısmi Onaylandı" },
            { DespatchStatus.WaitingForAprovement, "Onay Bekliyor" },
            { DespatchStatus.Declined, "Reddedildi" },
            { DespatchStatus.Canceled, "İptal Edildi" },
            { DespatchStatus.Error, "Hata" }
        };

        /// <summary>Display code for each e-waybill profile.</summary>
        public Dictionary<DespatchProfileType, string> faturaTipi = new Dictionary<DespatchProfileType, string>()
        {
            { DespatchProfileType.TEMELIRSALIYE, "TEMELIRSALIYE" },
            { DespatchProfileType.HKSIRSALIYE, "HKSIRSALIYE" },
            { DespatchProfileType.IDISIRSALIYE, "IDISIRSALIYE" }
        };

        public EIrsaliyefrm()
        {
            // The log object is created before InitializeComponent, so it already exists for any
            // error path that passes it to EnumCeviri.HataCek.
            logNesnesi = new LogNesnesi { ClassAdi = "EIrsaliyefrm" };
            InitializeComponent();
        }

        /// <summary>
        /// Each stored credential object is converted from the EFaturaApiWS types into this
        /// namespace's types with EnumCeviri.NesneDonustur before it is set on the client.
        /// </summary>
        public static ElnovanEirsaliyeApi CreateElnovanApiClient()
        {
            AutHeader autHeader = null;
            // The AutHeader is filled only for a MySQL database; with any other database type it
            // stays null on the client.
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                autHeader = EnumCeviri.NesneDonustur<AutHeader, EFaturaApiWS.AutHeader>(VeriServisleri.AutHeaderDondur());
            return new ElnovanEirsaliyeApi
            {
                AutHeaderValue = autHeader,
                AuthenticationValue = EnumCeviri.NesneDonustur<Authentication, EFaturaApiWS.Authentication>(VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EIrsaliye)),
                KullaniciBilgileriValue = EnumCeviri.NesneDonustur<KullaniciBilgileri, EFaturaApiWS.KullaniciBilgileri>(VeriServisleri.kullaniciBilgileriDondur(VeriServisleri.EntegrasyonTur.EIrsaliye))
            };
        }

        private void EIrsaliyefrm_Load(object sender, EventArgs e)
        {
            // Order matters here. ayarBilgileriAl sets eFaturaAktif, and the draft list and GB
            // label lookup run only after it. Without stored settings the form opens on page 5,
            // the dashboard, with empty lists.
            loaddayim = true;
            try
            {
                // Setting these indices raises the shared cbApiTur_SelectedIndexChanged handler
                // for both combos while loaddayim is already true.
                cbIxviviator.SelectedIndex = 0;
                cbApiTur.SelectedIndex = 0;
                // Each firma_kodlar row holds id, kod and deger in the same order as the
                // dgvOzelKodlar columns (hidden id, Kod, Değer), so ItemArray maps straight onto
                // them.
                DataTable kodlar = VeriServisleri.ParametreliGoster("select id, kod, deger from firma_kodlar", new List<VeriServisleri.SQLParametre>());
                foreach (DataRow satir in kodlar.Rows)
                    dgvOzelKodlar.Rows.Add(satir.ItemArray);
                // Picks the first item of each filter combo that has items; as built in
                // InitializeComponent, that item is Hepsi for all six.
                comboboxSelectedIndexDuzenle();
                firmaBilgileriAl();
                ayarBilgileriAl();
                tbcEfatura.SelectedIndex = 5;
                if (eFaturaAktif)
                {
                    DgvTaslakGuncelle("");
                    gbAdresiSec(VeriServisleri.FirmaBilgileri.gondericiVkn);
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the remaining setup steps and is shown once. Steps already
                // done, such as filled text boxes, stay as they are.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            loaddayim = false;
        }

        /// <summary>Fills the settings tabs from the stored e-waybill, API and mail settings.</summary>
        private void ayarBilgileriAl()
        {
            // eFaturaAktif becomes true only when an EIrsaliye entry exists in EFaturaAyariDic.
            // The API and mail lookups below run either way.
            if (VeriServisleri.EFaturaAyariDic != null && VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EIrsaliye))
            {
                var ayar = VeriServisleri.EFaturaAyariDic[VeriServisleri.EntegrasyonTur.EIrsaliye];
                txtEfaturaKullanıcı.Text = ayar.kullanici;
                txtEfaturaSifre.Text = ayar.sifre;
                txtIrsaliyeServisUrl.Text = ayar.servisUrl;
                txtEFaturaSeri.Text = ayar.EFaturaSeriBaslik;
                txtEArsivSeri.Text = ayar.EArsivSeriBaslik;
                cbGelenEfaturaStokIsle.Checked = ayar.GelenStokKaydet;
                // cbGBEtiketleri is a DropDownList, so the stored label must first be in Items
                // before it can be selected. An empty stored label leaves the combo empty.
                if (!string.IsNullOrEmpty(ayar.SeciliGBEtiketi))
                {
                    cbGBEtiketleri.Items.Add(ayar.SeciliGBEtiketi);
                    cbGBEtiketleri.SelectedItem = ayar.SeciliGBEtiketi;
                }
                eFaturaAktif = true;
            }
            DataTable api = VeriServisleri.ParametreliGoster("select * from api_kullanici where ixviviasyontur = @p0",
                new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@p0", ParametreDeger = "EIrsaliye" } });
            if (api.Rows.Count > 0)
            {
                txtApiKullanici.Text = api.Rows[0]["kullanici"].ToString();
                txtApiSifre.Text = api.Rows[0]["sifre"].ToString();
                // Only an apitur value already in the list is selected. Any other value leaves the
                // index 0 set in Load.
                if (cbApiTur.Items.Contains(api.Rows[0]["apitur"].ToString()))
                    cbApiTur.SelectedItem = api.Rows[0]["apitur"].ToString();
            }
            // As with the API table, only the first row is read, and an empty table leaves the
            // e-mail fields blank.
            DataTable mail = VeriServisleri.ParametreliGoster("select * from mailAyari", new List<VeriServisleri.SQLParametre>());
            if (mail.Rows.Count > 0)
            {
                txtEmailGorunenAd.Text = mail.Rows[0]["gorunenAd"].ToString();
                txtEmailEmailAdresi.Text = mail.Rows[0]["emailAdresi"].ToString();
                txtEmailKullaniciAdi.Text = mail.Rows[0]["kullaniciAdi"].ToString();
                txtEmailSifre.Text = mail.Rows[0]["sifre"].ToString();
                txtEmailEmailSunucusu.Text = mail.Rows[0]["emailSunucusu"].ToString();
                txtEmailPort.Text = mail.Rows[0]["port"].ToString();
                chbSSL.Checked = EnumCeviri.ToBoolean(mail.Rows[0]["SSLaktifMi"]);
                chbOnaylananFaturalariGonder.Checked = EnumCeviri.ToBoolean(mail.Rows[0]["otomatikGonder"]);
            }
        }

        /// <summary>Loads the sender company of the branch into the company tab.</summary>
        private void firmaBilgileriAl()
        {
            // Looks for the firm row of the user's branch, sending a null branch name as empty
            // text. If none matches, it falls back to the first row of the whole table. Only when
            // the table is empty does it take the title and tax number from
            // VeriServisleri.FirmaBilgileri.
            DataTable veri = VeriServisleri.ParametreliGoster("select * from firma where subeAdi = @p0",
                new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@p0", ParametreDeger = VeriServisleri.kullanici_subeAdi ?? "" } });
            if (veri.Rows.Count == 0)
                veri = VeriServisleri.ParametreliGoster("select * from firma", new List<VeriServisleri.SQLParametre>());
            if (veri.Rows.Count > 0)
            {
                DataRow r = veri.Rows[0];
                txtGondericiUnvan.Text = r["sirket_unvan"].ToString();
                txtGondericiVkn.Text = r["vergi_no"].ToString();
                txtGondericiMersisNo.Text = r["mersisNo"].ToString();
                txtGondericiTicaretSicilNo.Text = r["ticaretSicilNo"].ToString();
                txtGondericiVergiDairesi.Text = r["vergi_dairesi"].ToString();
                txtGondericiCaddeSokak.Text = r["caddeSokakBulvar"].ToString();
                txtGondericiKapiNo.Text = r["kapiNo"].ToString();
                txtGondericiBinaNo.Text = r["binaNo"].ToString();
                txtGondericiMail.Text = r["email"].ToString();
                txtGondericiTelefon.Text = r["cep"].ToString();
                txtGondericiIlce.Text = r["ilce"].ToString();
                txtGondericiIl.Text = r["sehir"].ToString();
                txtGondericiUlke.Text = r["ulke"].ToString();
                txtGondericiAdSoyad.Text = r["ad_soyad"].ToString();
                txtGondericiWebSite.Text = r["web_sitesi"].ToString();
            }
            else
            {
                txtGondericiUnvan.Text = VeriServisleri.FirmaBilgileri.gondericiUnvan;
                txtGondericiVkn.Text = VeriServisleri.FirmaBilgileri.gondericiVkn;
            }
        }

        private void comboboxSelectedIndexDuzenle()
        {
            foreach (var cb in new[] { cbTaslakFaturaDurumu, cbTaslakSenaryaTuru, cbTaslakFaturaTipi, cbGidenIrsaliyeDurumu, cbGelenIrsaliyeDurumu, cbGelenIrsaliyeTipi })
                if (cb.Items.Count > 0) cb.SelectedIndex = 0;
        }

        /// <summary>Drafts of this branch; aramaCumlesi is the filter made by TaslakAraCumlesiHazirla.</summary>
        public void DgvTaslakGuncelle(string aramaCumlesi)
        {
            try
            {
                // aramaCumlesi is inlined between the branch condition and ORDER BY, so it must be
                // empty, as Load passes it, or begin with "and ". The branch name itself goes in
                // as the @p0 parameter.
                dgvTaslaklar.DataSource = VeriServisleri.ParametreliGoster("select * from FATURA where eFaturaDurum = 'Taslak' and FATURA_TURU like '%İRSALİYE%' and subeAdi = @p0 " + aramaCumlesi + " order by EVRAK_NO desc",
                    new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@p0", ParametreDeger = VeriServisleri.kullanici_subeAdi ?? "" } });
                IrsaliyeKolonlari(dgvTaslaklar);
                // AllowUserToAddRows is false on this grid, so Rows.Count equals the number of
                // drafts returned.
                lblTaslakOnayla.Text = "Taslak İrsaliye Sayısı : " + dgvTaslaklar.Rows.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Filter of the outgoing list (status, dates, receiver), as text for the list and the report.</summary>
        private string GidenAraCumlesiHazirla(bool tarihli)
        {
            // Every clause starts with "and " and ends with a space, so the result can follow a
            // WHERE that already has conditions. For example, receiver ABC with tarihli true and
            // status Onaylandı yields three clauses in that order. Status Hepsi or empty adds no
            // status clause.
            string aramaCumlesi = "";
            if (txtGidenAliciUnvan.Text != "")
                aramaCumlesi += "and (UNVAN LIKE '%" + SqlMetniKacisla(txtGidenAliciUnvan.Text) + "%') ";
            // The range runs from the "bas" form of the first picker's date to the "bit" form of
            // the second; tarihFormatla decides the exact text.
            if (tarihli)
                aramaCumlesi += "and FAT_TARIH between '" + VeriServisleri.tarihFormatla(dtpGidenilkFaturaTarihi.Value, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(dtpGidensonFaturaTarihi.Value, "bit", false) + "' ";
            if (cbGidenIrsaliyeDurumu.Text != "Hepsi" && cbGidenIrsaliyeDurumu.Text != "")
                aramaCumlesi += "and (eFaturaDurum = '" + SqlMetniKacisla(cbGidenIrsaliyeDurumu.Text) + "') ";
            return aramaCumlesi;
        }

        private void DgvGidenFaturalarHucreDuzenle()
        {
            IrsaliyeKolonlari(dgvGidenIrsaliyeler);
        }

        /// <summary>Shows the waybill columns of a FATURA grid with Turkish headers and a Seç column first.</summary>
        private static void IrsaliyeKolonlari(DataGridView dgv)
        {
            dgv.RowHeadersVisible = false;
            // Sec is added only when missing, so repeated refreshes of the same grid keep a single
            // checkbox column.
            if (dgv.Columns["Sec"] == null) dgv.Columns.Add(VeriServisleri.dgvChecboxEkle("Sec", "Seç"));
            // Every column is hidden first. Only keys of basliklar that exist in the grid become
            // visible, in the dictionary's order.
            foreach (DataGridViewColumn kolon in dgv.Columns) kolon.Visible = false;
            var basliklar = new Dictionary<string, string>
            {
                { "Sec", "Seç" }, { "EVRAK_NO", "İRSALİYE NO" }, { "FAT_TARIH", "TARIH" }, { "UNVAN", "ÜNVAN" }, { "VN", "VKN/TCKN" },
                { "GTOPLAM", "G.TOPLAM" }, { "eFaturaDurum", "DURUM" }, { "eFaturaSenaryoTipi", "TİP" }, { "eFaturaSenaryo", "SENARYO" }, { "eFaturaTipi", "İRSALİYE TİP" }
            };
            // sira counts only columns that exist, so a missing one leaves no gap. Without VN, for
            // example, GTOPLAM gets display index 4 right after UNVAN at 3.
            int sira = 0;
            foreach (var b in basliklar)
            {
                if (!dgv.Columns.Contains(b.Key)) continue;
                dgv.Columns[b.Key].Visible = true;
                dgv.Columns[b.Key].HeaderText = b.Value;
                // Only Sec stays editable, so rows can be ticked but data cells cannot be typed
                // into.
                dgv.Columns[b.Key].ReadOnly = b.Key != "Sec";
                dgv.Columns[b.Key].DisplayIndex = sira++;
            }
            // The "N" format shows totals with group separators and the current culture's decimal
            // digits.
            if (dgv.Columns.Contains("GTOPLAM")) dgv.Columns["GTOPLAM"].DefaultCellStyle.Format = "N";
            if (dgv.Columns.Contains("Sec")) dgv.Columns["Sec"].Width = 30;
            // Mono shares the Fill width among hidden columns too: only the shown ones fill
            foreach (DataGridViewColumn kolon in dgv.Columns) kolon.AutoSizeMode = kolon.Visible ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
        }

        private void dgvGelenIrsaliyeler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Rows filled from the service carry an InboxDespatchListItem in Tag, and its
                // profile type gives the scenario. Otherwise the eFaturaSenaryoTipi cell is used.
                // A null cell or an unknown name ends in the error message instead of a crash.
                if (dgvGelenIrsaliyeler.Rows[e.RowIndex].Tag is InboxDespatchListItem)
                    eFaturaGelenSenaryo = EnumCeviri.ToEnum<SenaryoEnum>(((InboxDespatchListItem)dgvGelenIrsaliyeler.Rows[e.RowIndex].Tag).ProfileTypeEnum.ToString());
                else if (dgvGelenIrsaliyeler.Columns.Contains("eFaturaSenaryoTipi"))
                    eFaturaGelenSenaryo = EnumCeviri.ToEnum<SenaryoEnum>(dgvGelenIrsaliyeler.Rows[e.RowIndex].Cells["eFaturaSenaryoTipi"].Value.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                // Returns without writing anything when the dialog is cancelled or the chosen path
                // is shorter than two characters.
                if (klasorSec.ShowDialog() != DialogResult.OK || klasorSec.SelectedPath.Length < 2) return;
                // Export columns follow the on-screen order; hidden columns and the Sec checkbox
                // are left out.
                var kolonlar = dgv.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible && k.Name != "Sec").OrderBy(k => k.DisplayIndex).ToList();
                var tablo = new DataTable();
                foreach (var k in kolonlar) tablo.Columns.Add(k.Name);
                // Maximum is at least 1, so an empty grid still gives a valid bar. Each row sets
                // Value to its index plus one, capped at Maximum.
                pb.Maximum = Math.Max(1, dgv.Rows.Count);
                pb.Value = 0;
                pb.Visible = true;
                foreach (DataGridViewRow satir in dgv.Rows)
                {
                    if (satir.IsNewRow) continue;
                    // FormattedValue is taken, so the exported text matches what the grid shows,
                    // for example GTOPLAM in N format.
                    tablo.Rows.Add(kolonlar.Select(k => (object)Convert.ToString(satir.Cells[k.Name].FormattedValue)).ToArray());
                    pb.Value = Math.Min(pb.Maximum, satir.Index + 1);
                }
                // The name-to-header map lets the file use the Turkish column headers instead of
                // the database column names.
                VeriServisleri.ExceleCikartDataTable(klasorSec.SelectedPath, dosyaAdi, "", tablo, kolonlar.ToDictionary(k => k.Name, k => k.HeaderText));
                pb.Visible = false;
                MessageBox.Show("Veriler Excel Aktarıldı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tASLAKLArToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 0 is the drafts page, the first page added in InitializeComponent.
            tbcEfatura.SelectedIndex = 0;
        }

        private void gELENIRSALIYELERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 2 is the incoming page. The heading is reset because the incoming sub-menus
            // can set it to another title.
            tbcEfatura.SelectedIndex = 2;
            lblGelenIrsaliyeListesi.Text = "Gelen - İrsaliye Listesi";
        }

        #region Controls

        private TabControl tbcEfatura, tbcAyarlar;
        private TabPage tpTaslaklar, tpGiden, tpGelen, tpMukellef, tpAyarlar, tpAnaSayfa, tpFirma, tpGenel, tpEmail;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem aNASAYFAToolStripMenuItem, tASLAKLArToolStripMenuItem, gİDENIRSALIYELERToolStripMenuItem, irsaliyeListesiToolStripMenuItem,
            gELENIRSALIYELERToolStripMenuItem, onayBekliyorToolStripMenuItem, onayBekleyenlerToolStripMenuItem1, tsmiMukellefListesi,
            aYARLARToolStripMenuItem, firmaBilgileriToolStripMenuItem, genelAyarlarToolStripMenuItem, emailAyarlarıToolStripMenuItem,
            aynıIDİleTaslakaKoplamaToolStripMenuItem, yeniIDİleTaslakaKopyalamaToolStripMenuItem, tekrarGönderToolStripMenuItem;
        private BackgroundWorker bwTaslak;

        private DataGridView dgvTaslaklar, dgvGelenIrsaliyeler, dgvOzelKodlar;
        private DateTimePicker dtpTaslakilkFaturaTarihi, dtpTaslaksonFaturaTarihi, dtpGidenilkFaturaTarihi, dtpGidensonFaturaTarihi, dtpGelenilkFaturaTarihi, dtpGelensonFaturaTarihi;
        private TextBox txtTaslakETTN, txtTaslakAliciUnvan, txtTaslakAliciVKNTCKO, txtTaslakGIBFaturaNo, txtGidenAliciUnvan,
            txtGelenETTN, txtGelenAliciUnvan, txtGelenAliciVKNTCKO, txtGelenGIBIrsaliyeNo;
        private ComboBox cbTaslakFaturaDurumu, cbTaslakSenaryaTuru, cbTaslakFaturaTipi, cbGidenIrsaliyeDurumu, cbGelenIrsaliyeDurumu, cbGelenIrsaliyeTipi;
        private CheckBox chbkIsNew, chbkPortalAra;
        private ProgressBar pbTaslak, pbGelen;
        private PictureBox pctbTaslak, pctbGiden, pctbGelen, pbHata;
        private Label lblTaslakOnayla, lblGidenFaturaListesi, lblGidenIrsaliyeSayisi, lblGelenIrsaliyeListesi, lblGelenIrsaliyeSayisi;
        private Button btnTaslakAra, btnTaslakIrsaliyelendir, btnTaslakYazdir, btnTaslakDuzenle, btnTaslakSil, btnTaslakRapor, btnTaslakPDFIndir, btnTaslakXmlIndir, btnTaslakExceleAktar,
            btnGidenAra, btnGidenYazdir, btnGidenIrsaliyeDurumKontrol, btnGidenEmailGonder, btnGidenLogKayitlari, btnGidenRapor, btnGidenPDFIndir, btnGidenXmlIndir, btnGidenExceleAktar, btnGidenIptalEt,
            btnGelenAra, btnGelenOkunduIsaretle, btnGelenIrsaliyeIceriKaydet, btnGelenOnayla, btnGelenReddet, btnGelenLogKayitlari, btnGelenPDFIndir, btnGelenXmlIndir, btnGelenYazdir, btnGelenRapor, btnGelenExceleAktar,
            btnGelenOnayBekleyen, btnGidenOnayBekleyen,
            btnEfaturaFirmaBilgileriKaydet, btnEfaturaKullaniciAyarlariKaydet, btnGBGuncelle, btnApiAyarlariKaydet, btnEFaturaAyarlari, btnOzelKodKaydet, btnEmailOnayla;
        public TextBox txtGondericiUnvan, txtGondericiVkn, txtGondericiMersisNo, txtGondericiTicaretSicilNo, txtGondericiVergiDairesi, txtGondericiCaddeSokak, txtGondericiKapiNo,
            txtGondericiBinaNo, txtGondericiMail, txtGondericiTelefon, txtGondericiIlce, txtGondericiIl, txtGondericiUlke, txtGondericiAdSoyad, txtGondericiWebSite;
        public TextBox txtEfaturaKullanıcı, txtEfaturaSifre, txtIrsaliyeServisUrl, txtEFaturaSeri, txtEArsivSeri, txtApiKullanici, txtApiSifre;
        private TextBox txtEmailGorunenAd, txtEmailEmailAdresi, txtEmailKullaniciAdi, txtEmailSifre, txtEmailEmailSunucusu, txtEmailPort;
        private CheckBox chbSSL, chbOnaylananFaturalariGonder, cbGelenEfaturaStokIsle;
        private ComboBox cbGBEtiketleri, cbIxviviator, cbApiTur;
        private Panel pnlSeriAyarlari;
        private DataGridViewTextBoxColumn kod, deger;

        #endregion

        #region Layout

        /// <summary>
        /// Background colour of every button made by Buton; the dashboard buttons use it too.
        /// </summary>
        private static readonly Color Mavi = Color.FromArgb(60, 141, 188);

        /// <summary>
        /// Names, places, sizes and adds a control to its parent, then returns it with its own type
        /// so callers can keep setting properties. A null text leaves the control's default text.
        /// </summary>
        private static T Koy<T>(Control ebeveyn, T kontrol, string ad, string metin, int x, int y, int g, int y2) where T : Control
        {
            kontrol.Name = ad;
            if (metin != null) kontrol.Text = metin;
            kontrol.Location = new Point(x, y);
            kontrol.Size = new Size(g, y2);
            ebeveyn.Controls.Add(kontrol);
            return kontrol;
        }

        private static Button Buton(Control ebeveyn, string ad, string metin, int x, int y, EventHandler tik, int genislik = 147)
        {
            // Every button is 32 px high and anchored bottom-left, so buttons placed near the top
            // have their Anchor reset to Top|Left by the caller.
            var b = Koy(ebeveyn, new Button(), ad, metin, x, y, genislik, 32);
            b.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            b.BackColor = Mavi;
            b.FlatStyle = FlatStyle.Popup;
            b.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            b.ForeColor = Color.White;
            b.UseVisualStyleBackColor = false;
            b.Click += tik;
            return b;
        }

        private static Label Etiket(Control ebeveyn, string metin, int x, int y, int g = 110)
        {
            // The label's name is built from its position, so x 634 and y 36 give lbl634_36. The
            // label sits 3 px lower to line up with a 22 px input.
            var l = Koy(ebeveyn, new Label(), "lbl" + x + "_" + y, metin, x, y + 3, g, 18);
            return l;
        }

        private static TextBox Metin(Control ebeveyn, string ad, string etiket, int x, int y, int g = 180)
        {
            if (etiket != null) Etiket(ebeveyn, etiket, x, y);
            // With a label, the input starts 115 px right of x, just past the 110 px label; with a
            // null label it sits at x itself.
            return Koy(ebeveyn, new TextBox(), ad, null, x + (etiket != null ? 115 : 0), y, g, 22);
        }

        private static ComboBox Secim(Control ebeveyn, string ad, string etiket, int x, int y, params object[] ogeler)
        {
            if (etiket != null) Etiket(ebeveyn, etiket, x, y);
            var c = Koy(ebeveyn, new ComboBox(), ad, null, x + (etiket != null ? 115 : 0), y, 180, 22);
            // DropDownList allows only listed items to be chosen, which is why loaded values must
            // be in Items before they are selected.
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Items.AddRange(ogeler);
            return c;
        }

        private static DateTimePicker Tarih(Control ebeveyn, string ad, int x, int y, DateTime deger)
        {
            var d = Koy(ebeveyn, new DateTimePicker(), ad, null, x, y, 120, 22);
            d.Format = DateTimePickerFormat.Short;
            d.Value = deger;
            return d;
        }

        private static DataGridView Tablo(Control ebeveyn, string ad, int y, int yukseklik)
        {
            // Grids start at x 3 with width 986 and are anchored on all sides, so they grow with
            // the page while the buttons below stay on the bottom edge.
            var d = Koy(ebeveyn, new DataGridView(), ad, null, 3, y, 986, yukseklik);
            d.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            d.AllowUserToAddRows = false;
            d.AllowUserToDeleteRows = false;
            d.BackgroundColor = Color.White;
            d.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            d.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            return d;
        }

        private static PictureBox Bekleme(Control ebeveyn, string ad)
        {
            // The wait image starts hidden at a fixed spot over the grid; callers bring it to the
            // front so it draws above the grid when shown.
            var p = Koy(ebeveyn, new PictureBox(), ad, null, 440, 200, 120, 120);
            p.Image = Properties.Resources.IslemYapiliyor;
            p.SizeMode = PictureBoxSizeMode.CenterImage;
            p.Visible = false;
            return p;
        }

        private static TabPage Sayfa(TabControl tc, string ad, string metin)
        {
            var s = new TabPage { Name = ad, Text = metin, BackColor = Color.Linen };
            tc.TabPages.Add(s);
            // Mono: the page gets its size only once shown, so the controls anchored to its bottom
            // and right are placed against its final size here, before they are added.
            s.Size = new Size(tc.Width - 8, tc.Height - 26);
            return s;
        }

        private static ToolStripMenuItem Menu(string ad, string metin, EventHandler tik)
        {
            var m = new ToolStripMenuItem { Name = ad, Text = metin };
            // A null handler leaves the item with no Click, as for parent menus that only open
            // their drop-downs.
            if (tik != null) m.Click += tik;
            return m;
        }

        /// <summary>
        /// The order of the Sayfa calls fixes the tab indices used elsewhere: 0 drafts, 1 outgoing,
        /// 2 incoming, 3 taxpayers, 4 settings, 5 dashboard. cbIxviviator and cbApiTur share one
        /// SelectedIndexChanged handler. Date pickers open on the range from one month ago to
        /// today, and layout stays suspended until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DateTime bugun = DateTime.Today;
            string[] durumlar = { "Hepsi", "Kuyrukta", "İşlemde", "GİBe Gönderildi", "Onaylandı", "Onay Bekliyor", "Reddedildi", "Hata", "Kısmi Onaylandı" };
            this.SuspendLayout();

            // menu
            this.menuStrip1 = new MenuStrip { Name = "menuStrip1", Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold) };
            this.aNASAYFAToolStripMenuItem = Menu("aNASAYFAToolStripMenuItem", "ANA SAYFA", this.aNASAYFAToolStripMenuItem_Click);
            this.tASLAKLArToolStripMenuItem = Menu("tASLAKLArToolStripMenuItem", "TASLAKLAR", this.tASLAKLArToolStripMenuItem_Click);
            this.gİDENIRSALIYELERToolStripMenuItem = Menu("gİDENIRSALIYELERToolStripMenuItem", "GİDEN İRSALİYELER", null);
            this.irsaliyeListesiToolStripMenuItem = Menu("irsaliyeListesiToolStripMenuItem", "İrsaliye Listesi", this.irsaliyeListesiToolStripMenuItem_Click);
            this.gİDENIRSALIYELERToolStripMenuItem.DropDownItems.Add(this.irsaliyeListesiToolStripMenuItem);
            this.gELENIRSALIYELERToolStripMenuItem = Menu("gELENIRSALIYELERToolStripMenuItem", "GELEN İRSALİYELER", this.gELENIRSALIYELERToolStripMenuItem_Click);
            this.onayBekliyorToolStripMenuItem = Menu("onayBekliyorToolStripMenuItem", "Okunmayanlar", this.onayBekliyorToolStripMenuItem_Click);
            this.onayBekleyenlerToolStripMenuItem1 = Menu("onayBekleyenlerToolStripMenuItem1", "Onay Bekleyenler", this.onayBekleyenlerToolStripMenuItem1_Click);
            this.gELENIRSALIYELERToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.onayBekliyorToolStripMenuItem, this.onayBekleyenlerToolStripMenuItem1 });
            this.tsmiMukellefListesi = Menu("tsmiMukellefListesi", "MÜKELLEF LİSTESİ", this.tsmiMukellefListesi_Click);
            this.aYARLARToolStripMenuItem = Menu("aYARLARToolStripMenuItem", "AYARLAR", null);
            this.firmaBilgileriToolStripMenuItem = Menu("firmaBilgileriToolStripMenuItem", "Firma Bilgileri", this.firmaBilgileriToolStripMenuItem_Click);
            this.genelAyarlarToolStripMenuItem = Menu("genelAyarlarToolStripMenuItem", "Genel Ayarlar", this.genelAyarlarToolStripMenuItem_Click);
            this.emailAyarlarıToolStripMenuItem = Menu("emailAyarlarıToolStripMenuItem", "E-mail Ayarları", this.emailAyarlarıToolStripMenuItem_Click);
            this.aYARLARToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.firmaBilgileriToolStripMenuItem, this.genelAyarlarToolStripMenuItem, this.emailAyarlarıToolStripMenuItem });
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.aNASAYFAToolStripMenuItem, this.tASLAKLArToolStripMenuItem, this.gİDENIRSALIYELERToolStripMenuItem,
                this.gELENIRSALIYELERToolStripMenuItem, this.tsmiMukellefListesi, this.aYARLARToolStripMenuItem });

            // tabs
            this.tbcEfatura = new TabControl { Name = "tbcEfatura", Location = new Point(0, 27), Size = new Size(1008, 603) };
            this.tbcEfatura.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tpTaslaklar = Sayfa(tbcEfatura, "tpTaslaklar", "Taslaklar");
            this.tpGiden = Sayfa(tbcEfatura, "tpGiden", "Giden İrsaliyeler");
            this.tpGelen = Sayfa(tbcEfatura, "tpGelen", "Gelen İrsaliyeler");
            this.tpMukellef = Sayfa(tbcEfatura, "tpMukellef", "Mükellef Listesi");
            this.tpAyarlar = Sayfa(tbcEfatura, "tpAyarlar", "Ayarlar");
            this.tpAnaSayfa = Sayfa(tbcEfatura, "tpAnaSayfa", "Ana Sayfa");

            // drafts
            var p = tpTaslaklar;
            this.txtTaslakETTN = Metin(p, "txtTaslakETTN", "ETTN", 6, 8);
            this.txtTaslakAliciUnvan = Metin(p, "txtTaslakAliciUnvan", "Alıcı Ünvan", 6, 36);
            this.txtTaslakAliciVKNTCKO = Metin(p, "txtTaslakAliciVKNTCKO", "Alıcı VKN/TCKN", 6, 64);
            this.txtTaslakGIBFaturaNo = Metin(p, "txtTaslakGIBFaturaNo", "İrsaliye No", 320, 8);
            this.cbTaslakFaturaDurumu = Secim(p, "cbTaslakFaturaDurumu", "Durum", 320, 36, "Hepsi", "Taslak");
            this.cbTaslakSenaryaTuru = Secim(p, "cbTaslakSenaryaTuru", "Senaryo", 320, 64, "Hepsi", "E-Irsaliye");
            this.cbTaslakFaturaTipi = Secim(p, "cbTaslakFaturaTipi", "İrsaliye Tipi", 634, 8, "Hepsi", "SEVK", "MATBUDAN");
            Etiket(p, "Tarih", 634, 36);
            this.dtpTaslakilkFaturaTarihi = Tarih(p, "dtpTaslakilkFaturaTarihi", 749, 36, bugun.AddMonths(-1));
            this.dtpTaslaksonFaturaTarihi = Tarih(p, "dtpTaslaksonFaturaTarihi", 749, 64, bugun);
            this.btnTaslakAra = Buton(p, "btnTaslakAra", "Ara", 880, 36, this.btnTaslakAra_Click, 100);
            this.btnTaslakAra.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.dgvTaslaklar = Tablo(p, "dgvTaslaklar", 96, 410);
            this.dgvTaslaklar.RowEnter += new DataGridViewCellEventHandler(this.dgvTaslaklar_RowEnter);
            this.lblTaslakOnayla = Koy(p, new Label(), "lblTaslakOnayla", "", 6, 510, 400, 18);
            this.lblTaslakOnayla.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pbTaslak = Koy(p, new ProgressBar(), "pbTaslak", null, 420, 510, 560, 18);
            this.pbTaslak.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbTaslak.Visible = false;
            this.pctbTaslak = Bekleme(p, "pctbTaslak");
            this.btnTaslakIrsaliyelendir = Buton(p, "btnTaslakIrsaliyelendir", "İrsaliyelendir", 0, 535, this.btnTaslakIrsaliyelendir_Click, 120);
            this.btnTaslakDuzenle = Buton(p, "btnTaslakDuzenle", "Düzenle", 122, 535, this.btnTaslakDuzenle_Click, 105);
            this.btnTaslakSil = Buton(p, "btnTaslakSil", "Sil", 229, 535, this.btnTaslakSil_Click, 105);
            this.btnTaslakYazdir = Buton(p, "btnTaslakYazdir", "Görüntüle", 336, 535, this.btnTaslakYazdir_Click, 105);
            this.btnTaslakPDFIndir = Buton(p, "btnTaslakPDFIndir", "PDF İndir", 443, 535, this.btnTaslakPDFIndir_Click, 105);
            this.btnTaslakXmlIndir = Buton(p, "btnTaslakXmlIndir", "XML İndir", 550, 535, this.btnTaslakXmlIndir_Click, 105);
            this.btnTaslakRapor = Buton(p, "btnTaslakRapor", "Rapor", 657, 535, this.btnTaslakRapor_Click, 105);
            this.btnTaslakExceleAktar = Buton(p, "btnTaslakExceleAktar", "Excel'e Aktar", 764, 535, this.btnTaslakExceleAktar_Click, 120);
            this.pctbTaslak.BringToFront();

            // outgoing
            p = tpGiden;
            this.lblGidenFaturaListesi = Koy(p, new Label(), "lblGidenFaturaListesi", "Giden - İrsaliye Listesi", 6, 6, 400, 20);
            this.lblGidenFaturaListesi.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.txtGidenAliciUnvan = Metin(p, "txtGidenAliciUnvan", "Alıcı Ünvan", 6, 34);
            this.cbGidenIrsaliyeDurumu = Secim(p, "cbGidenIrsaliyeDurumu", "Durum", 320, 34, durumlar);
            Etiket(p, "Tarih", 634, 34, 40);
            this.dtpGidenilkFaturaTarihi = Tarih(p, "dtpGidenilkFaturaTarihi", 676, 34, bugun.AddMonths(-1));
            this.dtpGidensonFaturaTarihi = Tarih(p, "dtpGidensonFaturaTarihi", 676, 62, bugun);
            this.btnGidenAra = Buton(p, "btnGidenAra", "Ara", 880, 34, this.btnGidenAra_Click, 100);
            this.btnGidenAra.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.dgvGidenIrsaliyeler = Tablo(p, "dgvGidenIrsaliyeler", 92, 400);
            this.dgvGidenIrsaliyeler.RowEnter += new DataGridViewCellEventHandler(this.dgvGidenIrsaliyeler_RowEnter);
            this.lblGidenIrsaliyeSayisi = Koy(p, new Label(), "lblGidenIrsaliyeSayisi", "", 6, 496, 300, 18);
            this.lblGidenIrsaliyeSayisi.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblGidenMail = Koy(p, new Label(), "lblGidenMail", "", 310, 496, 300, 18);
            this.lblGidenMail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblGidenMail.Visible = false;
            this.pbGiden = Koy(p, new ProgressBar(), "pbGiden", null, 620, 496, 360, 18);
            this.pbGiden.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbGiden.Visible = false;
            this.pctbGiden = Bekleme(p, "pctbGiden");
            this.btnGidenYazdir = Buton(p, "btnGidenYazdir", "Görüntüle", 0, 518, this.btnGidenYazdir_Click, 120);
            this.btnGidenPDFIndir = Buton(p, "btnGidenPDFIndir", "PDF İndir", 122, 518, this.btnGidenPDFIndir_Click, 120);
            this.btnGidenXmlIndir = Buton(p, "btnGidenXmlIndir", "XML İndir", 244, 518, this.btnGidenXmlIndir_Click, 120);
            this.btnGidenEmailGonder = Buton(p, "btnGidenEmailGonder", "E-mail Gönder", 366, 518, this.btnGidenEmailGonder_Click, 120);
            this.btnGidenLogKayitlari = Buton(p, "btnGidenLogKayitlari", "Log Kayıtları", 488, 518, this.btnGidenLogKayitlari_Click, 120);
            this.btnGidenIrsaliyeDurumKontrol = Buton(p, "btnGidenIrsaliyeDurumKontrol", "Durum Güncelle", 610, 518, this.btnGidenIrsaliyeDurumKontrol_Click, 130);
            this.btnGidenTekrarGonder = Buton(p, "btnGidenTekrarGonder", "Tekrar Gönder", 742, 518, this.btnGidenTekrarGonder_Click, 120);
            this.btnGidenIptalEt = Buton(p, "btnGidenIptalEt", "İptal Et", 864, 518, this.btnGidenIptalEt_Click, 120);
            this.btnGidenRapor = Buton(p, "btnGidenRapor", "Rapor", 742, 482, this.btnGidenRapor_Click, 120);
            this.btnGidenExceleAktar = Buton(p, "btnGidenExceleAktar", "Excel'e Aktar", 864, 482, this.btnGidenExceleAktar_Click, 120);
            this.pbGiden.Width = 110;
            this.pctbGiden.BringToFront();
            this.cmsGidenTekrarGonder = new ContextMenuStrip(this.components) { Name = "cmsGidenTekrarGonder" };
            this.tekrarGönderToolStripMenuItem = Menu("tekrarGönderToolStripMenuItem", "Tekrar Gönder", this.tekrarGönderToolStripMenuItem_Click);
            this.aynıIDİleTaslakaKoplamaToolStripMenuItem = Menu("aynıIDİleTaslakaKoplamaToolStripMenuItem", "Aynı ID İle Taslağa Kopyala", this.aynıIDİleTaslakaKoplamaToolStripMenuItem_Click);
            this.yeniIDİleTaslakaKopyalamaToolStripMenuItem = Menu("yeniIDİleTaslakaKopyalamaToolStripMenuItem", "Yeni ID İle Taslağa Kopyala", this.yeniIDİleTaslakaKopyalamaToolStripMenuItem_Click);
            this.cmsGidenTekrarGonder.Items.AddRange(new ToolStripItem[] { this.tekrarGönderToolStripMenuItem, this.aynıIDİleTaslakaKoplamaToolStripMenuItem, this.yeniIDİleTaslakaKopyalamaToolStripMenuItem });

            // incoming
            p = tpGelen;
            this.lblGelenIrsaliyeListesi = Koy(p, new Label(), "lblGelenIrsaliyeListesi", "Gelen - İrsaliye Listesi", 6, 6, 400, 20);
            this.lblGelenIrsaliyeListesi.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.txtGelenETTN = Metin(p, "txtGelenETTN", "ETTN", 6, 30);
            this.txtGelenAliciUnvan = Metin(p, "txtGelenAliciUnvan", "Gönderici Ünvan", 6, 58);
            this.txtGelenAliciVKNTCKO = Metin(p, "txtGelenAliciVKNTCKO", "Gönderici VKN", 320, 58);
            this.txtGelenGIBIrsaliyeNo = Metin(p, "txtGelenGIBIrsaliyeNo", "İrsaliye No", 320, 30);
            this.cbGelenIrsaliyeDurumu = Secim(p, "cbGelenIrsaliyeDurumu", "Durum", 634, 30, durumlar);
            this.cbGelenIrsaliyeTipi = Secim(p, "cbGelenIrsaliyeTipi", "İrsaliye Tipi", 634, 58, "Hepsi", "SEVK", "MATBUDAN");
            this.dtpGelenilkFaturaTarihi = Tarih(p, "dtpGelenilkFaturaTarihi", 6, 86, bugun.AddMonths(-1));
            this.dtpGelensonFaturaTarihi = Tarih(p, "dtpGelensonFaturaTarihi", 130, 86, bugun);
            this.chbkIsNew = Koy(p, new CheckBox(), "chbkIsNew", "Okunmayanlar (sunucu)", 320, 86, 180, 22);
            this.chbkPortalAra = Koy(p, new CheckBox(), "chbkPortalAra", "Tümü (sunucu)", 510, 86, 150, 22);
            this.btnGelenAra = Buton(p, "btnGelenAra", "Ara", 880, 84, this.btnGelenAra_Click, 100);
            this.btnGelenAra.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.dgvGelenIrsaliyeler = Tablo(p, "dgvGelenIrsaliyeler", 116, 376);
            this.dgvGelenIrsaliyeler.RowEnter += new DataGridViewCellEventHandler(this.dgvGelenIrsaliyeler_RowEnter);
            this.lblGelenIrsaliyeSayisi = Koy(p, new Label(), "lblGelenIrsaliyeSayisi", "", 6, 496, 300, 18);
            this.lblGelenIrsaliyeSayisi.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pbGelen = Koy(p, new ProgressBar(), "pbGelen", null, 310, 496, 300, 18);
            this.pbGelen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pbGelen.Visible = false;
            this.pctbGelen = Bekleme(p, "pctbGelen");
            this.btnGelenYazdir = Buton(p, "btnGelenYazdir", "Görüntüle", 0, 518, this.btnGelenYazdir_Click, 110);
            this.btnGelenPDFIndir = Buton(p, "btnGelenPDFIndir", "PDF İndir", 112, 518, this.btnGelenPDFIndir_Click, 110);
            this.btnGelenXmlIndir = Buton(p, "btnGelenXmlIndir", "XML İndir", 224, 518, this.btnGelenXmlIndir_Click, 110);
            this.btnGelenLogKayitlari = Buton(p, "btnGelenLogKayitlari", "Log Kayıtları", 336, 518, this.btnGelenLogKayitlari_Click, 110);
            this.btnGelenOkunduIsaretle = Buton(p, "btnGelenOkunduIsaretle", "Okundu", 448, 518, this.btnGelenOkunduIsaretle_Click, 110);
            this.btnGelenIrsaliyeIceriKaydet = Buton(p, "btnGelenIrsaliyeIceriKaydet", "Onayla ve Kaydet", 560, 518, this.btnGelenIrsaliyeIceriKaydet_Click, 140);
            this.btnGelenOnayla = Buton(p, "btnGelenOnayla", "Onayla", 702, 518, this.btnGelenOnayla_Click, 90);
            this.btnGelenReddet = Buton(p, "btnGelenReddet", "Reddet", 794, 518, this.btnGelenReddet_Click, 90);
            this.btnGelenRapor = Buton(p, "btnGelenRapor", "Rapor", 886, 518, this.btnGelenRapor_Click, 100);
            this.btnGelenExceleAktar = Buton(p, "btnGelenExceleAktar", "Excel'e Aktar", 864, 482, this.btnGelenExceleAktar_Click, 120);
            this.pctbGelen.BringToFront();

            // taxpayer list
            Koy(tpMukellef, new Label(), "lblMukellef", "Mükellef sorgusu için E-Fatura ekranındaki Mükellef Listesi sayfasını kullanınız.", 10, 10, 700, 20);

            // settings
            this.tbcAyarlar = new TabControl { Name = "tbcAyarlar", Location = new Point(3, 3), Size = new Size(986, 570) };
            this.tbcAyarlar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tpAyarlar.Controls.Add(this.tbcAyarlar);
            this.tpFirma = Sayfa(tbcAyarlar, "tpFirma", "Firma Bilgileri");
            this.tpGenel = Sayfa(tbcAyarlar, "tpGenel", "Genel Ayarlar");
            this.tpEmail = Sayfa(tbcAyarlar, "tpEmail", "E-mail Ayarları");
            p = tpFirma;
            this.txtGondericiUnvan = Metin(p, "txtGondericiUnvan", "Ünvan", 10, 10, 300);
            this.txtGondericiAdSoyad = Metin(p, "txtGondericiAdSoyad", "Ad Soyad", 10, 38, 300);
            this.txtGondericiVkn = Metin(p, "txtGondericiVkn", "VKN/TCKN", 10, 66);
            this.txtGondericiVergiDairesi = Metin(p, "txtGondericiVergiDairesi", "Vergi Dairesi", 10, 94);
            this.txtGondericiMersisNo = Metin(p, "txtGondericiMersisNo", "Mersis No", 10, 122);
            this.txtGondericiTicaretSicilNo = Metin(p, "txtGondericiTicaretSicilNo", "Ticaret Sicil No", 10, 150);
            this.txtGondericiMail = Metin(p, "txtGondericiMail", "E-mail", 10, 178);
            this.txtGondericiTelefon = Metin(p, "txtGondericiTelefon", "Telefon", 10, 206);
            this.txtGondericiWebSite = Metin(p, "txtGondericiWebSite", "Web Sitesi", 10, 234);
            this.txtGondericiCaddeSokak = Metin(p, "txtGondericiCaddeSokak", "Cadde/Sokak", 480, 10, 300);
            this.txtGondericiKapiNo = Metin(p, "txtGondericiKapiNo", "Kapı No", 480, 38);
            this.txtGondericiBinaNo = Metin(p, "txtGondericiBinaNo", "Bina No", 480, 66);
            this.txtGondericiIlce = Metin(p, "txtGondericiIlce", "İlçe", 480, 94);
            this.txtGondericiIl = Metin(p, "txtGondericiIl", "İl", 480, 122);
            this.txtGondericiUlke = Metin(p, "txtGondericiUlke", "Ülke", 480, 150);
            this.btnEfaturaFirmaBilgileriKaydet = Buton(p, "btnEfaturaFirmaBilgileriKaydet", "Kaydet", 10, 280, this.btnEfaturaFirmaBilgileriKaydet_Click);
            this.btnEfaturaFirmaBilgileriKaydet.Anchor = AnchorStyles.Top | AnchorStyles.Left;

            p = tpGenel;
            this.txtEfaturaKullanıcı = Metin(p, "txtEfaturaKullanıcı", "Kullanıcı", 10, 10);
            this.txtEfaturaSifre = Metin(p, "txtEfaturaSifre", "Şifre", 10, 38);
            this.txtEfaturaSifre.UseSystemPasswordChar = true;
            this.txtIrsaliyeServisUrl = Metin(p, "txtIrsaliyeServisUrl", "Servis Adresi", 10, 66, 300);
            this.pnlSeriAyarlari = Koy(p, new Panel(), "pnlSeriAyarlari", null, 10, 94, 320, 60);
            this.txtEFaturaSeri = Metin(pnlSeriAyarlari, "txtEFaturaSeri", "İrsaliye Seri", 0, 2, 60);
            this.txtEArsivSeri = Metin(pnlSeriAyarlari, "txtEArsivSeri", "Diğer Seri", 0, 30, 60);
            this.pnlSeriAyarlari.Enabled = false;
            this.cbGelenEfaturaStokIsle = Koy(p, new CheckBox(), "cbGelenEfaturaStokIsle", "Gelen irsaliyeleri stoğa işle", 10, 160, 300, 22);
            this.cbGBEtiketleri = Secim(p, "cbGBEtiketleri", "GB Etiketi", 10, 188);
            this.cbGBEtiketleri.Width = 240;
            this.btnGBGuncelle = Koy(p, new Button(), "btnGBGuncelle", "Yenile", 372, 187, 70, 24);
            this.btnGBGuncelle.Click += new EventHandler(this.btnGBGuncelle_Click);
            this.pbHata = Koy(p, new PictureBox(), "pbHata", null, 446, 190, 18, 18);
            this.pbHata.Image = Properties.Resources.unlem;
            this.pbHata.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbHata.Visible = false;
            this.btnEfaturaKullaniciAyarlariKaydet = Buton(p, "btnEfaturaKullaniciAyarlariKaydet", "Kaydet", 10, 222, this.btnEfaturaKullaniciAyarlariKaydet_Click);
            this.btnEfaturaKullaniciAyarlariKaydet.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.cbIxviviator = Secim(p, "cbIxviviator", "Entegratör", 500, 10, "Uyumsoft", "Hizlibilisim");
            this.cbApiTur = Secim(p, "cbApiTur", "Api Türü", 500, 38, "Uyumsoft", "Hizlibilisim");
            this.cbIxviviator.SelectedIndexChanged += new EventHandler(this.cbApiTur_SelectedIndexChanged);
            this.cbApiTur.SelectedIndexChanged += new EventHandler(this.cbApiTur_SelectedIndexChanged);
            this.txtApiKullanici = Metin(p, "txtApiKullanici", "Api Kullanıcı", 500, 66);
            this.txtApiSifre = Metin(p, "txtApiSifre", "Api Şifre", 500, 94);
            this.txtApiSifre.UseSystemPasswordChar = true;
            this.btnApiAyarlariKaydet = Buton(p, "btnApiAyarlariKaydet", "Api Kaydet", 500, 124, this.btnApiAyarlariKaydet_Click);
            this.btnApiAyarlariKaydet.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btnEFaturaAyarlari = Buton(p, "btnEFaturaAyarlari", "Tasarım Ayarları", 660, 124, this.btnEFaturaAyarlari_Click);
            this.btnEFaturaAyarlari.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.dgvOzelKodlar = Koy(p, new DataGridView(), "dgvOzelKodlar", null, 10, 270, 600, 230);
            this.dgvOzelKodlar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dgvOzelKodlar.BackgroundColor = Color.White;
            this.id = new DataGridViewTextBoxColumn { Name = "id", HeaderText = "id", Visible = false };
            this.kod = new DataGridViewTextBoxColumn { Name = "kod", HeaderText = "Kod", Width = 200 };
            this.deger = new DataGridViewTextBoxColumn { Name = "deger", HeaderText = "Değer", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            this.dgvOzelKodlar.Columns.AddRange(new DataGridViewColumn[] { this.id, this.kod, this.deger });
            this.btnOzelKodKaydet = Buton(p, "btnOzelKodKaydet", "Özel Kod Kaydet", 620, 468, this.btnOzelKodKaydet_Click);

            p = tpEmail;
            this.txtEmailGorunenAd = Metin(p, "txtEmailGorunenAd", "Görünen Ad", 10, 10, 250);
            this.txtEmailEmailAdresi = Metin(p, "txtEmailEmailAdresi", "E-mail Adresi", 10, 38, 250);
            this.txtEmailKullaniciAdi = Metin(p, "txtEmailKullaniciAdi", "Kullanıcı Adı", 10, 66, 250);
            this.txtEmailSifre = Metin(p, "txtEmailSifre", "Şifre", 10, 94, 250);
            this.txtEmailSifre.UseSystemPasswordChar = true;
            this.txtEmailEmailSunucusu = Metin(p, "txtEmailEmailSunucusu", "Sunucu", 10, 122, 250);
            this.txtEmailPort = Metin(p, "txtEmailPort", "Port", 10, 150, 80);
            this.chbSSL = Koy(p, new CheckBox(), "chbSSL", "SSL", 10, 178, 120, 22);
            this.chbOnaylananFaturalariGonder = Koy(p, new CheckBox(), "chbOnaylananFaturalariGonder", "Onaylanan irsaliyeleri otomatik gönder", 10, 204, 320, 22);
            this.btnEmailOnayla = Buton(p, "btnEmailOnayla", "Kaydet", 10, 236, this.btnEmailOnayla_Click);
            this.btnEmailOnayla.Anchor = AnchorStyles.Top | AnchorStyles.Left;

            // dashboard
            this.btnGelenOnayBekleyen = Buton(tpAnaSayfa, "btnGelenOnayBekleyen", "Gelen - Onay Bekleyen İrsaliyeler", 20, 20, this.btnGelenOnayBekleyen_Click, 300);
            this.btnGidenOnayBekleyen = Buton(tpAnaSayfa, "btnGidenOnayBekleyen", "Giden - Onay Bekleyen İrsaliyeler", 340, 20, this.btnGidenOnayBekleyen_Click, 300);
            this.btnGelenOnayBekleyen.Anchor = this.btnGidenOnayBekleyen.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btnGelenOnayBekleyen.Height = this.btnGidenOnayBekleyen.Height = 80;

            // worker
            this.bwTaslak = new BackgroundWorker { WorkerReportsProgress = true };
            this.bwTaslak.DoWork += new DoWorkEventHandler(this.bwTaslak_DoWork);
            this.bwTaslak.ProgressChanged += new ProgressChangedEventHandler(this.bwTaslak_ProgressChanged);
            this.bwTaslak.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwTaslak_RunWorkerCompleted);

            // form
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.ClientSize = new Size(1008, 631);
            this.Controls.Add(this.tbcEfatura);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new Size(1024, 670);
            this.Name = "EIrsaliyefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-İrsaliye";
            this.Load += new EventHandler(this.EIrsaliyefrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
