/*
 * Lets the user pick a date range for the report named by RaporServisleri.RaporTuru and runs that
 * report. The load handler shows or hides options depending on the report type and fills the
 * branch list. The click handler first builds the branch SQL conditions into VeriServisleri, then
 * sets the shared selection, sorting and filter fields. It then dispatches on the report type to
 * the matching RaporServisleri method. The two static branch helpers are also called by
 * RaporSecimfrm.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Tarih aralığı seçilip RaporServisleri.RaporTuru'nun adını verdiği raporun alındığı ortak
    /// pencere. Açan menüler kontrolleri adlarıyla bulup gizler, taşır ya da listelerini değiştirir.
    /// </summary>
    public class RaporTarihSec : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "RaporTarihSec.cs" };

        public Label lblListelemekTarih;
        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSontarih;
        public DateTimePicker dtpsonTarih;
        public Label lblListelemekKart;
        public ComboBox cbKartSeciniz;
        public ComboBox cbFaturaTuru;
        public Label lblSiralamaTuru;
        public ComboBox cbSiralama;
        public Label lblSiralamaSekli;
        public RadioButton rbAZ;
        public RadioButton rbZA;
        public GroupBox grbBakiyeDurumunaGore;
        public RadioButton rbBakiyeHepsi;
        public RadioButton rbBakiyeBorclu;
        public RadioButton rbBakiyeAlacakli;
        public CheckBox chkSatistanCek;
        public CheckBox chkHareketGorenStok;
        public Label lblSubeler;
        public CheckedListBox lstSubeler;
        public Button btnRaporla;

        public RaporTarihSec()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblListelemekTarih = new Label();
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSontarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
            this.lblListelemekKart = new Label();
            this.cbKartSeciniz = new ComboBox();
            this.cbFaturaTuru = new ComboBox();
            this.lblSiralamaTuru = new Label();
            this.cbSiralama = new ComboBox();
            this.lblSiralamaSekli = new Label();
            this.rbAZ = new RadioButton();
            this.rbZA = new RadioButton();
            this.grbBakiyeDurumunaGore = new GroupBox();
            this.rbBakiyeHepsi = new RadioButton();
            this.rbBakiyeBorclu = new RadioButton();
            this.rbBakiyeAlacakli = new RadioButton();
            this.chkSatistanCek = new CheckBox();
            this.chkHareketGorenStok = new CheckBox();
            this.lblSubeler = new Label();
            this.lstSubeler = new CheckedListBox();
            this.btnRaporla = new Button();
            this.grbBakiyeDurumunaGore.SuspendLayout();
            this.SuspendLayout();
            // lblListelemekTarih
            this.lblListelemekTarih.AutoSize = true;
            this.lblListelemekTarih.Location = new Point(12, 9);
            this.lblListelemekTarih.Name = "lblListelemekTarih";
            this.lblListelemekTarih.Text = "Listelemek istediğiniz tarih aralığını seçiniz.";
            // lblIlkTarih
            this.lblIlkTarih.AutoSize = true;
            this.lblIlkTarih.Location = new Point(12, 35);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Text = "İlk Tarih";
            // dtpilkTarih
            this.dtpilkTarih.Format = DateTimePickerFormat.Short;
            this.dtpilkTarih.Location = new Point(110, 32);
            this.dtpilkTarih.Name = "dtpilkTarih";
            this.dtpilkTarih.Size = new Size(200, 20);
            // lblSontarih
            this.lblSontarih.AutoSize = true;
            this.lblSontarih.Location = new Point(12, 61);
            this.lblSontarih.Name = "lblSontarih";
            this.lblSontarih.Text = "Son Tarih";
            // dtpsonTarih
            this.dtpsonTarih.Format = DateTimePickerFormat.Short;
            this.dtpsonTarih.Location = new Point(110, 58);
            this.dtpsonTarih.Name = "dtpsonTarih";
            this.dtpsonTarih.Size = new Size(200, 20);
            // lblListelemekKart
            this.lblListelemekKart.AutoSize = true;
            this.lblListelemekKart.Location = new Point(12, 88);
            this.lblListelemekKart.Name = "lblListelemekKart";
            this.lblListelemekKart.Text = "Listelenecek Kart";
            // cbKartSeciniz
            this.cbKartSeciniz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbKartSeciniz.Items.AddRange(new object[] { "Tüm kartları listele", "Sadece seçili kartı listele" });
            this.cbKartSeciniz.Location = new Point(110, 85);
            this.cbKartSeciniz.Name = "cbKartSeciniz";
            this.cbKartSeciniz.Size = new Size(200, 21);
            this.cbKartSeciniz.SelectedIndex = 0;
            // cbFaturaTuru
            this.cbFaturaTuru.Items.AddRange(new object[] { "Hepsi", "Satış", "Alış", "Satış İrsaliyesi", "Alış İrsaliyesi", "Satış Faturası İadesi", "Alış Faturası İadesi", "Müstahsil" });
            this.cbFaturaTuru.Location = new Point(110, 85);
            this.cbFaturaTuru.Name = "cbFaturaTuru";
            this.cbFaturaTuru.Size = new Size(200, 21);
            this.cbFaturaTuru.SelectedIndex = 0;
            this.cbFaturaTuru.Visible = false;
            // lblSiralamaTuru
            this.lblSiralamaTuru.AutoSize = true;
            this.lblSiralamaTuru.Location = new Point(12, 115);
            this.lblSiralamaTuru.Name = "lblSiralamaTuru";
            this.lblSiralamaTuru.Text = "Sıralama Türü";
            // cbSiralama
            this.cbSiralama.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSiralama.Items.AddRange(new object[] { "Unvana Göre", "Kayıt Sırasına Göre" });
            this.cbSiralama.Location = new Point(110, 112);
            this.cbSiralama.Name = "cbSiralama";
            this.cbSiralama.Size = new Size(200, 21);
            this.cbSiralama.SelectedIndex = 0;
            // lblSiralamaSekli
            this.lblSiralamaSekli.AutoSize = true;
            this.lblSiralamaSekli.Location = new Point(12, 141);
            this.lblSiralamaSekli.Name = "lblSiralamaSekli";
            this.lblSiralamaSekli.Text = "Sıralama Şekli";
            // rbAZ
            this.rbAZ.AutoSize = true;
            this.rbAZ.Checked = true;
            this.rbAZ.Location = new Point(110, 139);
            this.rbAZ.Size = new Size(55, 24);
            this.rbAZ.Name = "rbAZ";
            this.rbAZ.Text = "A-Z";
            // rbZA
            this.rbZA.AutoSize = true;
            this.rbZA.Location = new Point(170, 139);
            this.rbZA.Name = "rbZA";
            this.rbZA.Text = "Z-A";
            // grbBakiyeDurumunaGore
            this.grbBakiyeDurumunaGore.Controls.Add(this.rbBakiyeHepsi);
            this.grbBakiyeDurumunaGore.Controls.Add(this.rbBakiyeBorclu);
            this.grbBakiyeDurumunaGore.Controls.Add(this.rbBakiyeAlacakli);
            this.grbBakiyeDurumunaGore.Location = new Point(12, 200);
            this.grbBakiyeDurumunaGore.Name = "grbBakiyeDurumunaGore";
            this.grbBakiyeDurumunaGore.Size = new Size(130, 88);
            this.grbBakiyeDurumunaGore.Text = "Bakiye Durumu";
            this.grbBakiyeDurumunaGore.Visible = false;
            this.rbBakiyeHepsi.AutoSize = true;
            this.rbBakiyeHepsi.Checked = true;
            this.rbBakiyeHepsi.Location = new Point(8, 18);
            this.rbBakiyeHepsi.Name = "rbBakiyeHepsi";
            this.rbBakiyeHepsi.Text = "Hepsi";
            this.rbBakiyeBorclu.AutoSize = true;
            this.rbBakiyeBorclu.Location = new Point(8, 40);
            this.rbBakiyeBorclu.Name = "rbBakiyeBorclu";
            this.rbBakiyeBorclu.Text = "Borçlu";
            this.rbBakiyeAlacakli.AutoSize = true;
            this.rbBakiyeAlacakli.Location = new Point(8, 62);
            this.rbBakiyeAlacakli.Name = "rbBakiyeAlacakli";
            this.rbBakiyeAlacakli.Text = "Alacaklı";
            // chkSatistanCek
            this.chkSatistanCek.AutoSize = true;
            this.chkSatistanCek.Location = new Point(12, 300);
            this.chkSatistanCek.Name = "chkSatistanCek";
            this.chkSatistanCek.Text = "Faturalardan çek";
            this.chkSatistanCek.Visible = false;
            // chkHareketGorenStok
            this.chkHareketGorenStok.AutoSize = true;
            this.chkHareketGorenStok.Location = new Point(160, 300);
            this.chkHareketGorenStok.Name = "chkHareketGorenStok";
            this.chkHareketGorenStok.Text = "Hareket gören stoklar";
            this.chkHareketGorenStok.Visible = false;
            // lblSubeler
            this.lblSubeler.AutoSize = true;
            this.lblSubeler.Location = new Point(325, 9);
            this.lblSubeler.Name = "lblSubeler";
            this.lblSubeler.Text = "Şubeler";
            // lstSubeler
            this.lstSubeler.CheckOnClick = true;
            this.lstSubeler.Location = new Point(325, 32);
            this.lstSubeler.Name = "lstSubeler";
            this.lstSubeler.Size = new Size(150, 260);
            // btnRaporla
            this.btnRaporla.Location = new Point(152, 170);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new Size(120, 28);
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            // RaporTarihSec
            this.ClientSize = new Size(487, 330);
            this.Controls.Add(this.lblListelemekTarih);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.dtpilkTarih);
            this.Controls.Add(this.lblSontarih);
            this.Controls.Add(this.dtpsonTarih);
            this.Controls.Add(this.lblListelemekKart);
            this.Controls.Add(this.cbKartSeciniz);
            this.Controls.Add(this.cbFaturaTuru);
            this.Controls.Add(this.lblSiralamaTuru);
            this.Controls.Add(this.cbSiralama);
            this.Controls.Add(this.lblSiralamaSekli);
            this.Controls.Add(this.rbAZ);
            this.Controls.Add(this.rbZA);
            this.Controls.Add(this.grbBakiyeDurumunaGore);
            this.Controls.Add(this.chkSatistanCek);
            this.Controls.Add(this.chkHareketGorenStok);
            this.Controls.Add(this.lblSubeler);
            this.Controls.Add(this.lstSubeler);
            this.Controls.Add(this.btnRaporla);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RaporTarihSec";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Rapor Tarih Seçimi";
            this.Load += new EventHandler(this.RaporTarihSec_Load);
            this.grbBakiyeDurumunaGore.ResumeLayout(false);
            this.grbBakiyeDurumunaGore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void RaporTarihSec_Load(object sender, EventArgs e)
        {
            // Stok raporları faturalardan da alınabilir; toplu stok raporunda hareket gören
            // stoklarla sınırlanabilir.
            string tur = RaporServisleri.RaporTuru;
            // "Faturalardan çek" is shown only for the three stock movement reports. Its value is
            // passed only in those switch branches.
            chkSatistanCek.Visible = tur == "StokHareketleriRapor" || tur == "TopluStokRapor" || tur == "DepoStokHareketleriRapor";
            chkHareketGorenStok.Visible = tur == "TopluStokRapor";
            try
            {
                SubeListesiDoldur(lstSubeler);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Şube listesini doldurur: tüm şubeleri görebilen kullanıcıya (%) bütün şubeler,
        /// diğerlerine yalnız kendi şubesi gelir. Kullanıcının şubesi işaretli başlar.
        /// </summary>
        public static void SubeListesiDoldur(CheckedListBox lstSubeler)
        {
            // The list is cleared first, so calling the method again does not add duplicate
            // branches.
            lstSubeler.Items.Clear();
            string sube = VeriServisleri.kullanici_subeAdi ?? "";
            if (sube == "%")
            {
                foreach (string ad in VeriServisleri.goster<string>("select subeAdi from subeler order by subeAdi"))
                    lstSubeler.Items.Add(ad, false);
            }
            else
            {
                // A user limited to one branch gets only that branch, already checked. The list is
                // disabled so it cannot be unchecked, and SubeSartlariHazirla then takes its
                // checked-items path.
                lstSubeler.Items.Add(sube, true);
                lstSubeler.Enabled = false;
            }
        }

        /// <summary>
        /// Raporların kullandığı şube koşullarını işaretli şubelere ve raporun tablosuna
        /// (VeriServisleri.RaporSubeHangiTablo) göre hazırlar. Hiç şube işaretlenmezse koşul
        /// kullanıcının kendi şube yetkisidir.
        /// </summary>
        public static void SubeSartlariHazirla(CheckedListBox lstSubeler)
        {
            // A null table or branch name is treated as an empty string, so the comparisons below
            // never see null.
            string tablo = VeriServisleri.RaporSubeHangiTablo ?? "";
            string sube = VeriServisleri.kullanici_subeAdi ?? "";
            VeriServisleri.SubeAdilari = "";
            // With no table set, both conditions are cleared, so the report is not filtered by
            // branch.
            if (tablo == "")
            {
                VeriServisleri.RaporSubeSartlari = "";
                VeriServisleri.RaporSubeSartlariAltTablo = "";
            }
            else if (lstSubeler != null && lstSubeler.CheckedItems.Count > 0)
            {
                VeriServisleri.RaporSubeSartlariAltTablo = VeriServisleri.SubeSecimSqlHazirla(tablo + "_isl", lstSubeler);
                // SubeAdilari is cleared again before the second call. Anything it holds
                // afterwards therefore comes from that call; if it is still empty, the fallback
                // below fills it.
                VeriServisleri.SubeAdilari = "";
                VeriServisleri.RaporSubeSartlari = VeriServisleri.SubeSecimSqlHazirla(tablo, lstSubeler);
            }
            else
            {
                // The branch name is escaped for the active database: MySqlHelper for MySQL,
                // otherwise single quotes are doubled. For table T and branch "%", the conditions
                // become " and T.subeAdi like '%'" and " and T_isl.subeAdi like '%'", which match
                // every branch.
                string kacisli = VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql ? MySqlHelper.EscapeString(sube) : sube.Replace("'", "''");
                VeriServisleri.RaporSubeSartlari = " and " + tablo + ".subeAdi like '" + kacisli + "'";
                VeriServisleri.RaporSubeSartlariAltTablo = " and " + tablo + "_isl.subeAdi like '" + kacisli + "'";
            }
            // This is the label fallback. "%" becomes "Tüm Şubeler"; any other branch, such as
            // "Merkez", is shown as it is.
            if (VeriServisleri.SubeAdilari == "")
                VeriServisleri.SubeAdilari = sube == "%" ? "Tüm Şubeler" : sube;
        }

        private string SiralamaSekli()
        {
            // The leading space lets the result be appended directly after an ORDER BY column. Any
            // state other than Z-A gives ascending order.
            return rbZA.Checked ? " desc" : " asc";
        }

        /// <summary>Serbest yazılan fatura türünü (ör. "MÜSTAHSİL") listedeki karşılığına çevirir.</summary>
        private string FaturaTuruBul()
        {
            // Turkish casing is needed here: with tr-TR, "müstahsil" and "Müstahsil" both become
            // "MÜSTAHSİL", so typed text matches the list item. Text that matches no item gives
            // "Hepsi".
            CultureInfo tr = new CultureInfo("tr-TR");
            string yazi = cbFaturaTuru.Text.Trim();
            foreach (object item in cbFaturaTuru.Items)
                if (item.ToString().ToUpper(tr) == yazi.ToUpper(tr))
                    return item.ToString();
            return "Hepsi";
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // This runs for every report type and uses whatever RaporSubeHangiTablo holds at
                // click time. This method never sets it.
                SubeSartlariHazirla(lstSubeler);
                // "Seçilen" is produced only when the card combo is visible and its second item is
                // chosen. A hidden combo always gives "Hepsi".
                RaporServisleri.SecilenMi = cbKartSeciniz.Visible && cbKartSeciniz.SelectedIndex == 1 ? "Seçilen" : "Hepsi";
                VeriServisleri.siralamaSekli = SiralamaSekli();
                switch (RaporServisleri.RaporTuru)
                {
                    case "CariEkstreRapor":
                    case "CariIslRapor":
                        // Index 1 sorts by card id (record order); anything else sorts by invoice
                        // title.
                        VeriServisleri.siralamaTuru = cbSiralama.SelectedIndex == 1 ? " order by cari_kart.id" : " order by cari_kart.fatura_unvan";
                        // Bakiye koşulu yalnız tüm kartlar listelenirken sorgudaki Tbakiye
                        // tablosuna uygulanır.
                        VeriServisleri.bakiyeDurumuBorcAlacak = "";
                        if (grbBakiyeDurumunaGore.Visible && RaporServisleri.SecilenMi == "Hepsi")
                        {
                            // A positive balance counts as borçlu and a negative one as alacaklı.
                            // With "Hepsi" selected, the field stays empty and no balance filter
                            // is added.
                            if (rbBakiyeBorclu.Checked) VeriServisleri.bakiyeDurumuBorcAlacak = " and Tbakiye.bakiye > 0";
                            else if (rbBakiyeAlacakli.Checked) VeriServisleri.bakiyeDurumuBorcAlacak = " and Tbakiye.bakiye < 0";
                        }
                        if (RaporServisleri.RaporTuru == "CariEkstreRapor")
                            RaporServisleri.CariEkstreRapor(dtpilkTarih, dtpsonTarih);
                        else
                            RaporServisleri.CariIslemRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    case "StokHareketleriRapor":
                        RaporServisleri.StokHareketleriRapor(dtpilkTarih, dtpsonTarih, chkSatistanCek.Checked);
                        break;
                    case "TopluStokRapor":
                        // cbSiralama bu raporda sıfır bakiyeli stokları gösterme seçimidir;
                        // cbKartSeciniz ürüne (Hepsi) ya da gruba (Seçilen) göre raporu seçer.
                        VeriServisleri.siralamaTuru = cbSiralama.SelectedIndex == 1 ? " WHERE IFNULL(fult1.sonBakiye,0) <> 0" : "";
                        RaporServisleri.TopluStokRapor(dtpilkTarih, dtpsonTarih, 0, "", chkSatistanCek.Checked, chkHareketGorenStok.Checked);
                        break;
                    case "DepoStokHareketleriRapor":
                        // This overrides the value set above, so this report always runs as
                        // "Hepsi". The combo's text is passed as a separate argument.
                        RaporServisleri.SecilenMi = "Hepsi";
                        RaporServisleri.DepoStokHareketleriRapor(dtpilkTarih, dtpsonTarih, cbKartSeciniz.Text, chkSatistanCek.Checked);
                        break;
                    case "DepoAktarimStokRapor":
                        RaporServisleri.DepoAktarimStokRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    case "KasaRapor":
                        RaporServisleri.KasaRapor("", dtpilkTarih, dtpsonTarih);
                        break;
                    case "KarZararRapor":
                        RaporServisleri.KarZararRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    case "GunSonuRapor":
                        // Only the start date is passed; the end date plays no part in this
                        // report.
                        RaporServisleri.GunSonuRapor(dtpilkTarih);
                        break;
                    case "FaturaRapor":
                        // The invoice type comes from the combo's typed text. Index 1 sorts by
                        // invoice date; anything else sorts by title.
                        RaporServisleri.FaturaTuru = FaturaTuruBul();
                        VeriServisleri.siralamaTuru = cbSiralama.SelectedIndex == 1 ? " order by FATURA.FAT_TARIH" : " order by FATURA.UNVAN";
                        RaporServisleri.FaturaRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    case "BankaRapor":
                        RaporServisleri.BankaRapor(dtpilkTarih, dtpsonTarih);
                        break;
                    default:
                        // An unrecognised report type only shows a message. No report runs and no
                        // exception is raised.
                        MessageBox.Show("Rapor türü bulunamadı: " + RaporServisleri.RaporTuru, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
