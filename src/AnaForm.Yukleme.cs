/*
 * Sets up the main form when it opens. On load it applies the user's permission row and saved
 * settings to menus and buttons, settles the working branch, fills the debtor and creditor
 * customer grids, and points the banner browsers at ad pages built from the firma record. Shared
 * state sits on VeriServisleri: the permission table kullaniciIzni, the branch name
 * kullanici_subeAdi, the program type and the general settings list. The two balance grids are
 * filled first, and dgvGosterilecekler then relabels and hides their columns, so it must run after
 * the DataSource is bound. KullaniciIslemleri runs on its own thread and turns a user's recent
 * logged queries into readable text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Properties;
using Newtonsoft.Json;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
       
        #region Müşteri Bakiyeleri
        /// <summary>
        /// Fills the debtor grid with customers whose movements in the current branch sum to a
        /// positive balance, largest first. The derived table sums borc minus alacak per cari_id,
        /// so borc 500 and alacak 200 give Bakiye 300. Customers with no movement get a null Bakiye
        /// from the left join, and the outer Bakiye&gt;0 test drops them.
        /// </summary>
        public void dgvCariBorcluGuncelle()
        {
            // Rows whose personelMi is not 0 are left out unless the permission row allows
            // personel_Takip. The fragment starts with "and" so it can follow the branch
            // condition, and the empty string removes the filter.
            string pers = "and personelMi=0 ";
            if (Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["personel_Takip"]))
                pers = "";

            DataSet ds = new DataSet();
            // Both branch tests use like, so a branch value of '%' matches every branch. The
            // branch text goes through SqlMetin before being spliced into the literal.
            ds = VeriServisleri.goster("select cari_kart.grup,cari_kart.yetkili,cari_kart.cep,cari_kart.vergi_dairesi,cari_kart.fatura_unvan,cari_kart.cari_kod,tBakiye.Bakiye " +
                                        "from cari_kart left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye from cari_isl " +
                                                                    "where cari_isl.subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' group by cari_id) " +
                                        "as tBakiye on cari_kart.id = tBakiye.cari_id " +
                                        "where tBakiye.Bakiye>0 and cari_kart.subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' " + pers + " order by tBakiye.Bakiye desc", false);
            // goster's result is read by the table name "tablo".
            dgvBorcluCariListele.DataSource = ds.Tables["tablo"];
        }

        /// <summary>
        /// Mirrors the debtor grid for negative balances, that is, customers the firm owes. It
        /// sorts ascending, so the largest credit comes first: -900 is listed before -100.
        /// </summary>
        public void dgvCariAlacakliGuncelle()
        {
            string pers = "and personelMi=0 ";
            if (Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["personel_Takip"]))
                pers = "";

            DataSet ds = new DataSet();
            ds = VeriServisleri.goster("select cari_kart.grup,cari_kart.yetkili,cari_kart.cep,cari_kart.vergi_dairesi,cari_kart.fatura_unvan,cari_kart.cari_kod,tBakiye.Bakiye " +
                                        "from cari_kart " +
                                        "left join (select cari_id,(sum(borc) - sum(alacak)) as Bakiye " +
                                                    "from cari_isl where cari_isl.subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' group by cari_id) as tBakiye " +
                                        "on cari_kart.id = tBakiye.cari_id "+ 
                                        "where tBakiye.Bakiye<0 and cari_kart.subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' " + pers + " order by tBakiye.Bakiye", false);
            dgvAlacakCariListele.DataSource = ds.Tables["tablo"];
        }

        /// <summary>
        /// Relabels the balance-grid columns by their query column names, so the grid must already
        /// be bound to a result that has all seven columns. If a name is missing, the Columns
        /// lookup yields null and the next property access throws.
        /// </summary>
        private void dgvGosterilecekler(DataGridView dgv)
        {
            dgv.Columns["fatura_unvan"].HeaderText = "UNVAN";
            dgv.Columns["grup"].HeaderText = "GRUP";
            dgv.Columns["yetkili"].HeaderText = "YETKİLİ";
            dgv.Columns["cep"].HeaderText = "CEP";
            dgv.Columns["cari_kod"].HeaderText = "Cari Kod";
            dgv.Columns["Bakiye"].HeaderText = "Bakiye";
            dgv.Columns["vergi_dairesi"].HeaderText = "VERGİ DAİRESİ";



            // When the update-check menu item is not available (load hides it for local installs),
            // every column is hidden first and then only the title and the balance are shown
            // again.
            if (!güncellemeKontrolEtToolStripMenuItem.Available)
            {
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    dgv.Columns[i].Visible = false;
                }
                dgv.Columns["fatura_unvan"].Visible = true;
                dgv.Columns["Bakiye"].Visible = true;

            }

            // Moves the title to display position 2 whatever its place in the select. The "N"
            // format shows the balance with group separators under the current culture's number
            // format.
            dgv.Columns["fatura_unvan"].DisplayIndex = 2;
            dgv.Columns["Bakiye"].DefaultCellStyle.Format = "N";
            dgv.Columns["Bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
        }
        #endregion

        #region Reklam Alani
        /// <summary>
        /// Builds an ad page address from the first row of the firma table and opens it in the
        /// given browser. The page is picked by the browser's Name: wbAlt, wb300x250 or wbs300x250,
        /// and for wbAlt also by reklamBoyut. Firm fields, the program version, the numeric program
        /// type and the size are appended as query parameters. Any exception, such as an empty
        /// firma table, is swallowed by the empty catch and the browser keeps its current page. A
        /// name other than these three leaves url empty.
        /// </summary>
        public void reklamAlaniBilgilendirCalistir(WebBrowser wb = null, string reklamBoyut="")
        {
            #region alt reklam alanına düşen firma bilgileri
            try
            {
                DataSet ds = new DataSet();
                string sql = "select * from firma";
                // Only row 0 of firma is read, and every parameter below comes from it.
                ds = VeriServisleri.goster(sql, false);

                string url = "";
                // wbAlt is the bottom banner, and its two page variants are chosen by the size
                // text.
                if (wb.Name.ToString() == "wbAlt")
                {
                    // Only the exact text "720x90" picks the small bottom page; any other size
                    // gets the 970x250 page.
                    if (reklamBoyut == "720x90")
                    {
                        url = "http://www.ads-portal.example/reklam_720x90.asp?firma="
                            + ds.Tables[0].Rows[0]["sirket_unvan"]
                            + "&sektor=" + ds.Tables[0].Rows[0]["sektor"]
                            + "&vergi_daire=" + ds.Tables[0].Rows[0]["vergi_dairesi"]
                            + "&vergi_no=" + ds.Tables[0].Rows[0]["vergi_no"]
                            + "&adi=" + ds.Tables[0].Rows[0]["ad_soyad"]
                            + "&tel=" + ds.Tables[0].Rows[0]["sabit_tel"]
                            + "&faks=" + ds.Tables[0].Rows[0]["fax"]
                            + "&cep_tel=" + ds.Tables[0].Rows[0]["cep"]
                            + "&adres=" + ds.Tables[0].Rows[0]["sirket_adres"]
                            + "&sehir=" + ds.Tables[0].Rows[0]["sehir"]
                            + "&ilce=" + ds.Tables[0].Rows[0]["ilce"]
                            + "&email=" + ds.Tables[0].Rows[0]["email"]
                            + "&site=" + ds.Tables[0].Rows[0]["web_sitesi"]
                            + "&version=" + Settings.Default.Versiyon
                            + "&ProgramTipi=" + ((int)VeriServisleri.ProgramTuru).ToString()
                            + "&kullanici_tipi=" + ds.Tables[0].Rows[0]["kullanici_tipi"]
                            + "&reklamBoyut=" + reklamBoyut;
                        #region bayi kodu
                        
                        // Non-free program types add a fixed bayi_kodu parameter, and free
                        // installs send none. The same rule repeats in each branch below.
                        if(VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                            url += "&bayi_kodu=1000";
                        #endregion

                    }
                    else
                    {
                        // Any size text other than "720x90", such as "970x250" or an empty string,
                        // ends up here.
                        url = "http://www.ads-portal.example/reklam_970x250.asp?firma="
                            + ds.Tables[0].Rows[0]["sirket_unvan"]
                            + "&sektor=" + ds.Tables[0].Rows[0]["sektor"]
                            + "&vergi_daire=" + ds.Tables[0].Rows[0]["vergi_dairesi"]
                            + "&vergi_no=" + ds.Tables[0].Rows[0]["vergi_no"]
                            + "&adi=" + ds.Tables[0].Rows[0]["ad_soyad"]
                            + "&tel=" + ds.Tables[0].Rows[0]["sabit_tel"]
                            + "&faks=" + ds.Tables[0].Rows[0]["fax"]
                            + "&cep_tel=" + ds.Tables[0].Rows[0]["cep"]
                            + "&adres=" + ds.Tables[0].Rows[0]["sirket_adres"]
                            + "&sehir=" + ds.Tables[0].Rows[0]["sehir"]
                            + "&ilce=" + ds.Tables[0].Rows[0]["ilce"]
                            + "&email=" + ds.Tables[0].Rows[0]["email"]
                            + "&site=" + ds.Tables[0].Rows[0]["web_sitesi"]
                            + "&version=" + Settings.Default.Versiyon
                            + "&ProgramTipi=" + ((int)VeriServisleri.ProgramTuru).ToString()
                            + "&kullanici_tipi=" + ds.Tables[0].Rows[0]["kullanici_tipi"]
                            + "&reklamBoyut=" + reklamBoyut;
                        #region bayi kodu

                        if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                          url += "&bayi_kodu=1000";
                        #endregion
                    }
                }

                #endregion

                #region 300x250 reklam alanına düşen firma bilgileri
                else if(wb.Name.ToString() == "wb300x250")
                {
                    // The side banner has its own page. reklamBoyut is passed through unchanged,
                    // for example "300x250" from load.
                    url = "http://www.ads-portal.example/reklam.asp?firma="
                        + ds.Tables[0].Rows[0]["sirket_unvan"]
                        + "&sektor=" + ds.Tables[0].Rows[0]["sektor"]
                        + "&vergi_daire=" + ds.Tables[0].Rows[0]["vergi_dairesi"]
                        + "&vergi_no=" + ds.Tables[0].Rows[0]["vergi_no"]
                        + "&adi=" + ds.Tables[0].Rows[0]["ad_soyad"]
                        + "&tel=" + ds.Tables[0].Rows[0]["sabit_tel"]
                        + "&faks=" + ds.Tables[0].Rows[0]["fax"]
                        + "&cep_tel=" + ds.Tables[0].Rows[0]["cep"]
                        + "&adres=" + ds.Tables[0].Rows[0]["sirket_adres"]
                        + "&sehir=" + ds.Tables[0].Rows[0]["sehir"]
                        + "&ilce=" + ds.Tables[0].Rows[0]["ilce"]
                        + "&email=" + ds.Tables[0].Rows[0]["email"]
                        + "&site=" + ds.Tables[0].Rows[0]["web_sitesi"]
                        + "&version=" + Settings.Default.Versiyon
                        + "&ProgramTipi=" + ((int)VeriServisleri.ProgramTuru).ToString()
                        + "&kullanici_tipi=" + ds.Tables[0].Rows[0]["kullanici_tipi"]
                        + "&reklamBoyut=" + reklamBoyut;

                    #region bayi kodu

                    if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                       url += "&bayi_kodu=1000";
                    #endregion
                }
                #endregion
                #region 300x250 satış reklam alanına düşen firma bilgileri

                else if (wb.Name.ToString() == "wbs300x250")
                {
                    // The "wbs300x250" browser gets the sales page with the same parameter set.
                    url = "http://www.ads-portal.example/reklamsatis.asp?firma="
                        + ds.Tables[0].Rows[0]["sirket_unvan"]
                        + "&sektor=" + ds.Tables[0].Rows[0]["sektor"]
                        + "&vergi_daire=" + ds.Tables[0].Rows[0]["vergi_dairesi"]
                        + "&vergi_no=" + ds.Tables[0].Rows[0]["vergi_no"]
                        + "&adi=" + ds.Tables[0].Rows[0]["ad_soyad"]
                        + "&tel=" + ds.Tables[0].Rows[0]["sabit_tel"]
                        + "&faks=" + ds.Tables[0].Rows[0]["fax"]
                        + "&cep_tel=" + ds.Tables[0].Rows[0]["cep"]
                        + "&adres=" + ds.Tables[0].Rows[0]["sirket_adres"]
                        + "&sehir=" + ds.Tables[0].Rows[0]["sehir"]
                        + "&ilce=" + ds.Tables[0].Rows[0]["ilce"]
                        + "&email=" + ds.Tables[0].Rows[0]["email"]
                        + "&site=" + ds.Tables[0].Rows[0]["web_sitesi"]
                        + "&version=" + Settings.Default.Versiyon
                        + "&ProgramTipi=" + ((int)VeriServisleri.ProgramTuru).ToString()
                        + "&kullanici_tipi=" + ds.Tables[0].Rows[0]["kullanici_tipi"]
                        + "&reklamBoyut=" + reklamBoyut;

                    #region bayi kodu

                    if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                      url += "&bayi_kodu=1000";
                    #endregion
                }
                #endregion

                #region reklam veren banner alanlarına banner adreslerini gönderdik, reklam banneri açılıyor.
                if (wb != null)
                {
                    // Navigate runs once, after the whole address is built, so each call loads one
                    // page per browser.
                    wb.Navigate(url);
                }
                else
                {
                    MessageBox.Show("Reklam Hatası");
                }
                #endregion
            }
            catch
            {
            }
        }
        #endregion

        #region Reklam Paneli Pozisyon Ayarla
        /// <summary>
        /// reklam alanındaki formunun pozisyonlarını ayarla
        /// </summary>
        /// <returns></returns>
        private string webBrowserPozisyonAyarla()
        {
            // Three layouts are tested in this order: height at least 934; otherwise width at
            // least 1265 with height at least 824; otherwise the small fallback. The returned text
            // names the banner variant that was laid out.
            string reklamBoyut = "";
            if (this.Height >= 934) // yanları tuş takımıyla beraber en alttakisi bakiye hesapla bölümündedir
            {
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz) // ücretsiz kullanıcılara gösterilen banner
                {
                    wbAlt.Width = 970;
                    wbAlt.Height = 250;
                    // Right-aligns the banner with the side browser's right edge and places it 20
                    // px below that browser. For example, side Left 1000 and Width 300 give
                    // wbAlt.Left 1300 - 970 = 330.
                    wbAlt.Left = wb300x250.Left + wb300x250.Width - wbAlt.Width;
                    wbAlt.Top = wb300x250.Top + wb300x250.Height + 20;
                    reklamBoyut = "970x250";
                }
                else
                {
                    wbAlt.Width = 728;
                    wbAlt.Height = 90;
                    wbAlt.Left = wb300x250.Left + wb300x250.Width - wbAlt.Width;
                    // Paid types get the 728x90 strip 135 px above the form's bottom edge. The
                    // returned text is "720x90", the exact value the page chooser tests for, not
                    // the pixel width.
                    wbAlt.Top = this.Height - 135;
                    reklamBoyut = "720x90";
                }

            }
                //Ana formun genişliği 1320, yüksekliği 934  olduğu için, ekranı daha da geniş olanlar için formun sağ alt köşesine yerleştiriliyor reklam paneli
            else if (this.Width >= 1265 && this.Height >= 824)
            {
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                {
                    wbAlt.Width = 970;
                    wbAlt.Height = 250;
                    // Anchors the 970x250 banner near the lower right corner. A 1280x900 form
                    // reaches this branch (height under 934, width at least 1265) and gets Left
                    // 1280 - 990 = 290 and Top 900 - 295 = 605.
                    wbAlt.Left = this.Width - 990;
                    wbAlt.Top = this.Height - 295;
                    reklamBoyut = "970x250";
                }
                //ücretsiz dısındaki lisanslarda formun altına yerleşiyor
                else
                {
                    wbAlt.Width = 728;
                    wbAlt.Height = 90;
                    // Paid types keep the strip aligned to the side browser, just as in the
                    // tallest layout.
                    wbAlt.Left = wb300x250.Left + wb300x250.Width - wbAlt.Width;
                    wbAlt.Top = this.Height - 135;
                    reklamBoyut = "720x90";
                }

            }
            else //Bilgisayarın ekranını büyütecek kadar büyük olmayan ekranlarda yukarıda duracak reklam paneli
            {
                // Forms below both thresholds always get the 728x90 strip, whatever the program
                // type.
                wbAlt.Width = 728;
                wbAlt.Height = 90;
                wbAlt.Left = wb300x250.Left + wb300x250.Width - wbAlt.Width;
                wbAlt.Top = this.Height - 135;
                reklamBoyut = "720x90";

            }
            return reklamBoyut;

        }
        #endregion



        /// <summary>
        /// Uppercases the text under the current culture, then maps six Turkish capitals with marks
        /// to plain letters. For example, "Muğla" becomes "MUĞLA" and then "MUGLA". Under a Turkish
        /// culture, "i" first becomes "İ" and the replace then turns it into "I". A null argument
        /// throws.
        /// </summary>
        public string sehirformatla(string sehir)
        {
            return sehir.ToUpper()
                .Replace("Ü", "U")
                .Replace("Ğ", "G")
                .Replace("İ", "I")
                .Replace("Ç", "C")
                .Replace("Ş", "S")
                .Replace("Ö", "O");
        }

        private void formloadcalisthread()
        {
            // Reloads service settings, fills the summary and both balance grids, and checks for
            // the technical-service table. Firm, e-invoice, SMS and API details are loaded only
            // when Settings.eFaturaAktif is on.
            VeriServisleri.mokaayarlariyenile();

            VeriServisleri.emailBilgileriAl();
            if (Settings.Default.eFaturaAktif)
            {
                VeriServisleri.firmaBilgileriAl();
                VeriServisleri.eFaturaAyarBilgileriAl();
                VeriServisleri.smsBilgileriAl();
                VeriServisleri.apiBilgileriAl();


            }

            GenelAnalizBilgiGoster();

            VerifoneCalistir();

            //grid carileri dolduruyoruz
            dgvCariBorcluGuncelle();
            // The second grid is filled before any column setup, because dgvGosterilecekler works
            // on bound columns.
            dgvCariAlacakliGuncelle();
            dgvGosterilecekler(dgvBorcluCariListele);
            dgvGosterilecekler(dgvAlacakCariListele);

            // Only success or failure of the ts_users query matters. Any exception, such as a
            // missing table, turns teknikServisAktifMi off.
            try
            {
                DataSet ds = new DataSet();
                string sqlTeknikServis = "select * from ts_users";
                ds = VeriServisleri.goster(sqlTeknikServis, false);
                VeriServisleri.teknikServisAktifMi = true;
            }
            catch
            {
                VeriServisleri.teknikServisAktifMi = false;
            }
        }


        #region AnaForm yüklenme event'ı
        /// <summary>
        /// Runs the setup steps in a fixed order: button settings, free-tier defaults, date
        /// pickers, menu visibility, default branch, quick-sale settings, permission-based
        /// enabling, currency data, report permissions, banners and timers, and finally service
        /// settings and the balance grids. The branch has to be settled before the quick-sale and
        /// grid queries, because both filter on kullanici_subeAdi. Inside the try, the first
        /// exception stops all later steps and shows "1000" followed by the text from
        /// EnumCeviri.HataCek.
        /// </summary>
        public void AnaForm_Load(object sender, EventArgs e)
        {
            ButonAyarOku();

            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {

                // Access databases hide the per-branch balance query group.
                gbSubelerdeBakiyeSorgula.Visible = false;
            }

            #region Reklam Alanı açılsın mı.
            if (ProgramTuru.Ucretsiz == VeriServisleri.ProgramTuru)
            {
                // Free installs bring the bottom banner forward and switch the
                // SatisYapUrunHucreDuzenle user setting off, saving it on every load.
                wbAlt.BringToFront();
                VeriServisleri.AyarGetir("SatisYapUrunHucreDuzenle").AyarDeger = "False";
                VeriServisleri.KullaniciAyarKaydet();
            }
            #endregion
            cmbForexMi.SelectedIndex = 0;
            DateTime simdi = DateTime.Now;
            // MaxDate is set to the same instant before Value, so the picker accepts no future
            // date and the assignment stays within range.
            dtpDovizTarihi.MaxDate = simdi;
            dtpDovizTarihi.Value = simdi;
            SiraDegistir(gbHizliFiyatSorgula, btnFiyatSorgula);
            flpIcerik.AutoScroll = false;

            try
            {
                Console.WriteLine("anaform load giriş.");
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                {
                    tslisansIslemleri.Visible = true;
                    yedeklemeToolStripMenuItem.Visible = true;
                    hesapBilgilerimToolStripMenuItem.Visible = false;
                    şubeTanımlamaToolStripMenuItem.Enabled = true;
                    genelRaporToolStripMenuItem.Visible = false;
                }
                wbAlt.ScriptErrorsSuppressed = true;
                wb300x250.ScriptErrorsSuppressed = true;
                if (Settings.Default.LocalMi)
                {
                    güncellemeKontrolEtToolStripMenuItem.Visible = false;
                    VeriServisleri.HizliSatisLisans = Settings.Default.LocalHizliSatis.ToString();
                }

                #region varsayılan şube
                // The saved default branch applies only to users whose permission row allows every
                // branch ('%'), and only when the sender's ToString() lacks "Onayla". A Button's
                // ToString() includes its Text.
                if (!sender.ToString().Contains("Onayla") && VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["subeAdi"].ToString() == "%")
                {
                    if (Settings.Default.VarsayilanSube.ToString() != "")
                    {
                        // The saved name is used only if it exactly matches a row in subeler.
                        // Otherwise the current branch stays as it is.
                        bool subeVar = false;
                        DataTable dtSubeler = VeriServisleri.goster("select subeAdi from subeler", false).Tables[0];
                        for (int i = 0; i < dtSubeler.Rows.Count; i++)
                        {
                            if (dtSubeler.Rows[i]["subeAdi"].ToString() == Settings.Default.VarsayilanSube.ToString())
                            {
                                subeVar = true;
                                break;
                            }
                        }
                        if (subeVar)
                        {
                            VeriServisleri.kullanici_subeAdi = Settings.Default.VarsayilanSube;
                            lblSube.Text = VeriServisleri.kullanici_subeAdi;
                            AnaBasligiDuzenle();
                        }
                    }
                }
                #endregion

                // Caches the first quick-sale settings row for this user and branch on
                // VeriServisleri, or null when there is none.
                DataTable dtHizliAyar = VeriServisleri.goster("select * from HizliSatisAyar where user_id = " + VeriServisleri.kullanici_id.ToString() + " and subeAdi = '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'", false).Tables[0];
                if (dtHizliAyar.Rows.Count > 0)
                    VeriServisleri.drPublicHizliAyar = dtHizliAyar.Rows[0];
                else
                    VeriServisleri.drPublicHizliAyar = null;

                if (Settings.Default.PersonelPrimSatis)
                    btnPrimTanimla.Visible = true;

                // Widens the date range by seven days on each side of the pickers' current values,
                // so day D to day D becomes D-7 to D+7.
                DateTime sonTarih = Convert.ToDateTime(dtpSonTarih.Value);
                sonTarih = sonTarih.AddDays(7);
                dtpSonTarih.Value = sonTarih;
                DateTime ilkTarih = Convert.ToDateTime(dtpIlkTarih.Value);
                ilkTarih = ilkTarih.AddDays(-7);
                dtpIlkTarih.Value = ilkTarih;
                AnaBasligiDuzenle();

                #region kullanıcı yetkileri
                // izin is row 0 of the permission table. Each permission is compared to the text
                // "False", so DBNull or any other text leaves the item enabled.
                DataRow izin = VeriServisleri.kullaniciIzni.Tables[0].Rows[0];
                if (izin["cari_kart"].ToString() == "False")
                {
                    cariToolStripMenuItem.Enabled = false;
                    cariToolStripMenuItem1.Enabled = false;
                    btnBorcluCariler.Visible = false;
                    btnAlacakliCariler.Visible = false;
                }
                // These two buttons are enabled from user settings apart from the cari_kart
                // permission, which only hides them. Convert.ToBoolean throws on text other than
                // True or False, which ends the load in the catch.
                btnBorcluCariler.Enabled = Convert.ToBoolean(VeriServisleri.AyarGetir("AnaFormbtnBorcluCariler").AyarDeger);
                btnAlacakliCariler.Enabled = Convert.ToBoolean(VeriServisleri.AyarGetir("AnaFormbtnAlacakliCariler").AyarDeger);
                if (izin["stok"].ToString() == "False")
                {
                    stokToolStripMenuItem.Enabled = false;
                    stokToolStripMenuItem1.Enabled = false;
                }
                if (izin["taksit"].ToString() == "False")
                {
                    taksitToolStripMenuItem.Enabled = false;
                    taksitToolStripMenuItem1.Enabled = false;
                }
                // A missing sales permission or a missing invoice permission is enough to disable
                // the invoice item and the sales report items.
                if (izin["satis"].ToString() == "False" || izin["fatura"].ToString() == "False")
                {
                    faturaVeİrsaliyeToolStripMenuItem.Enabled = false;
                    satışToolStripMenuItem.Enabled = false;
                    karZararAnaliziToolStripMenuItem.Enabled = false;
                    günSonuRaporuToolStripMenuItem.Enabled = false;
                }
                if (!Convert.ToBoolean(VeriServisleri.AyarGetir("AnaFormGunlukSatisAnalizi").AyarDeger))
                    tcEklentiler.TabPages.Remove(tpSatisAnaliz);
                if (!Convert.ToBoolean(VeriServisleri.AyarGetir("ToplamPara").AyarDeger))
                    btnToplamPara.Visible = false;
                if (izin["kasa"].ToString() == "False")
                {
                    kasaToolStripMenuItem.Enabled = false;
                    kasaToolStripMenuItem1.Enabled = false;
                }
                if (izin["banka"].ToString() == "False")
                {
                    bankaToolStripMenuItem.Enabled = false;
                    bankaToolStripMenuItem1.Enabled = false;
                }
                if (izin["gider"].ToString() == "False")
                {
                    giderlerToolStripMenuItem1.Enabled = false;
                    gelirGiderToolStripMenuItem1.Enabled = false;
                    gelirGiderToolStripMenuItem.Enabled = false;
                }
                if (izin["cek"].ToString() == "False")
                {
                    çekToolStripMenuItem.Enabled = false;
                    çekSenetToolStripMenuItem.Enabled = false;
                }
                if (izin["yonetim"].ToString() == "False")
                {
                    raporTasarımıToolStripMenuItem1.Enabled = false;
                }
                // Without management permission, the setup and configuration items are disabled,
                // including the bonus definition button that may have been shown above.
                if (izin["yonetim"].ToString() == "False")
                {
                    şirketBilgilerimToolStripMenuItem.Enabled = false;
                    kullanıcıAyarlarıToolStripMenuItem.Enabled = false;
                    şubeTanımlamaToolStripMenuItem.Enabled = false;
                    kurBilgisiAyarlarıToolStripMenuItem.Enabled = false;
                    hızlıSatışPanelAyarlarıToolStripMenuItem.Enabled = false;
                    verifoneMX915AyarlarıToolStripMenuItem.Enabled = false;
                    aPIAyarlarıToolStripMenuItem.Enabled = false;
                    btnPrimTanimla.Enabled = false;
                    genelRaporToolStripMenuItem.Enabled = false;
                }
                // All-branch users see the branch selection menu, and the warning appears on every
                // load.
                if (izin["subeAdi"].ToString() == "%")
                {
                    şubeSeçimiToolStripMenuItem.Visible = true;
                    MessageBox.Show("Yönetici olarak kayıt yaparsanız diğer şubeler işlemleri göremezler. Bundan dolayı rapor bakiyeleri yönetici ile şube arasında farklılık oluşur. Lütfen yönetici olarak kayıt yapmayınız", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (izin["teklif_btnTeklifSiparis"].ToString() == "False")
                {
                    btnTeklifSiparis.Enabled = false;
                    teklifVeSiparişToolStripMenuItem.Enabled = false;
                }
                if (izin["teklif_btnRaporAl"].ToString() == "False")
                {
                    raporAlToolStripMenuItem.Enabled = false;
                    telifVeSiparişToolStripMenuItem.Enabled = false;
                }
                if (izin["efatura_btnEFatura"].ToString() == "False")
                {
                    btnEFatura.Enabled = false;
                    btnEIrsaliye.Enabled = false;
                    btnMustahsil.Enabled = false;
                }
                // izin[11] is read by column position rather than by name, so the column order of
                // the permission query decides which permission fills the installment grid.
                if (izin[11].ToString() == "True")
                    TaksitIslDgvDoldur();
                #endregion

                #region döviz
                // The settings list is filled from the permission row only when it is still empty.
                // A missing "HizliSatisYapfrmKurProgramCek" counts as off.
                if (!(VeriServisleri.ProgramGenelAyarlarListe.Count > 0))
                {
                    string ayarListe = izin["programAyarListe"].ToString();
                    VeriServisleri.ProgramGenelAyarlarListe = JsonConvert.DeserializeObject<List<VeriServisleri.ProgramGenelAyarlar>>(ayarListe);
                }
                if (Settings.Default.DovizAktif || Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek").FirstOrDefault()?.AyarDeger))
                {
                    // Makes sure an api_kullanici row exists for the currency integration before
                    // rates are fetched. The insert runs only when no row is found.
                    DataTable dtApi = VeriServisleri.goster("select * from api_kullanici where ixviviasyontur = '" + VeriServisleri.EntegrasyonTur.ElnovanDoviz.ToString() + "'", false).Tables[0];
                    if (dtApi.Rows.Count < 1)
                        VeriServisleri.calistir("insert into api_kullanici (kullanici, sifre, apitur, ixviviasyontur) values ('elnovanDoviz','1234','Doviz','ElnovanDoviz')", "", false, true);
                    VeriServisleri.dovizVerileriniCek();
                    kurBilgisiAyarlarıToolStripMenuItem.Visible = true;
                }
                #endregion

                #region rapor yetkileri
                // Report permissions can disable items that were left enabled above. For example,
                // fatura_btnRaporAl alone turns off the sales report even when satis and fatura
                // are allowed.
                if (izin["banka_btnRaporla"].ToString() == "False")
                    bankaToolStripMenuItem1.Enabled = false;
                if (izin["cari_btnCariIslRapor"].ToString() == "False")
                    cariİşlemRaporuToolStripMenuItem.Enabled = false;
                if (izin["cari_btnCariHesapEksRapor"].ToString() == "False")
                    cariHesapEkstreRaporuToolStripMenuItem.Enabled = false;
                if (izin["cari_btnCariRapor"].ToString() == "False")
                    cariBakiyeRaporuToolStripMenuItem1.Enabled = false;
                if (izin["fatura_btnRaporAl"].ToString() == "False")
                {
                    satışToolStripMenuItem.Enabled = false;
                    karZararAnaliziToolStripMenuItem.Enabled = false;
                    günSonuRaporuToolStripMenuItem.Enabled = false;
                }
                if (izin["kasa_btnYazdir"].ToString() == "False")
                    kasaToolStripMenuItem1.Enabled = false;
                if (izin["stok_btnStokHareket"].ToString() == "False")
                    stokHareketlerRaporuToolStripMenuItem.Enabled = false;
                if (izin["stok_btnTopluStokRapor"].ToString() == "False")
                {
                    topluStokRaporuToolStripMenuItem.Enabled = false;
                    stokFiyatListesiToolStripMenuItem.Enabled = false;
                }
                #endregion

                // On load the bottom banner always gets the small "720x90" page, and the side
                // banner gets the 300x250 page.
                reklamAlaniBilgilendirCalistir(wbAlt, "720x90");
                reklamAlaniBilgilendirCalistir(wb300x250, "300x250");
                tmrReklamSuresi.Start();
                // Free installs also start timer1 and disable the stock package, merge, purchase
                // return and invoice note items.
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                {
                    timer1.Start();
                    stokPaketGrupToolStripMenuItem.Enabled = false;
                    stokBirleştirToolStripMenuItem.Enabled = false;
                    alışİadesiToolStripMenuItem.Enabled = false;
                    faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem.Enabled = false;
                }
                VeriServisleri.FormYetkilendirme(this);

                // Here the service settings are refreshed unconditionally, unlike
                // formloadcalisthread, which gates part of them on eFaturaAktif.
                VeriServisleri.mokaayarlariyenile();
                VeriServisleri.emailBilgileriAl();
                VeriServisleri.firmaBilgileriAl();
                VeriServisleri.eFaturaAyarBilgileriAl();
                VeriServisleri.smsBilgileriAl();
                VeriServisleri.apiBilgileriAl();
                GenelAnalizBilgiGoster();
                VerifoneCalistir();

                //grid carileri dolduruyoruz
                dgvCariBorcluGuncelle();
                dgvCariAlacakliGuncelle();
                dgvGosterilecekler(dgvBorcluCariListele);
                dgvGosterilecekler(dgvAlacakCariListele);

                // As in formloadcalisthread, a ts_users query that succeeds turns the
                // technical-service feature on, and any exception turns it off.
                try
                {
                    DataSet ds = new DataSet();
                    string sqlTeknikServis = "select * from ts_users";
                    ds = VeriServisleri.goster(sqlTeknikServis, false);
                    VeriServisleri.teknikServisAktifMi = true;
                }
                catch
                {
                    VeriServisleri.teknikServisAktifMi = false;
                }

                // ProgramAcildi is set only when every step above has run without an exception.
                ProgramAcildi = true;
                btnCariHesaplar.Focus();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show("1000" + EnumCeviri.HataCek(ex, logNesnesi).ToString());
            }
        }
        #endregion

        #region Kullanıcı İşlemlerini Kreate veya Update Eden Metodlar
        /// <summary>
        /// Starts KullaniciIslemleri for the given user name on a new thread, kept in
        /// threadKullaniciIslemleri. DoEvents first lets pending UI messages run. The work runs off
        /// the UI thread, so anything it does must not touch controls.
        /// </summary>
        public void ThreadKullaniciIslemleri(string kullanici)
        {
            Application.DoEvents();
            threadKullaniciIslemleri = new Thread(() => KullaniciIslemleri(kullanici));
            threadKullaniciIslemleri.Start();
        }

        /// <summary>
        /// Reads the user's latest 50 logged operations, newest first, and rewrites islem as a
        /// Turkish label and sorgu as readable text. Inserts go through sqlStringToReadableString,
        /// deletes use the insert logged for the deleted id, and updates are kept as they are.
        /// Access databases are skipped, and so is the text "System.Data.DataRowView", which is
        /// what a DataRowView returns from ToString when a bound list item is passed instead of its
        /// value.
        /// </summary>
        private void KullaniciIslemleri(string kullaniciAd)
        {
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                return;
            if (kullaniciAd == "System.Data.DataRowView")
                return;
            DataTable dt = VeriServisleri.goster("select * from kullanici_islemler where kullanici like '" + SqlMetin(kullaniciAd) + "' order by id desc limit 50", false).Tables[0];
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                string islem = dt.Rows[i]["islem"].ToString();
                string sorgu = dt.Rows[i]["sorgu"].ToString();
                string yazilecek = "";
                if (islem == "insert")
                {
                    string tabloMu = dt.Rows[i]["bolum"].ToString();
                    if (tabloMu == "stok_grup") tabloMu = dt.Rows[i]["bolum"].ToString();
                    yazilecek = sqlStringToReadableString(sorgu);
                    dt.Rows[i]["islem"] = "Ekleme";
                }
                else if (islem == "delete")
                {
                    // Takes the first run of digits in the delete query as the id, so "delete from
                    // stok where id=42" gives "42". A query with no digits gives an empty string.
                    string id = Regex.Match(sorgu, @"\d+").Value;
                    yazilecek = getInsertedSqlForDeletedIndex(id);
                    dt.Rows[i]["islem"] = "Silme";
                }
                else if (islem == "update")
                {
                    yazilecek = sorgu;
                    dt.Rows[i]["islem"] = "Düzeltme";
                }

                // Any islem other than insert, delete or update leaves yazilecek empty, so its
                // sorgu is cleared.
                dt.Rows[i]["sorgu"] = yazilecek.ToString();
            }

        }

        /// <summary>
        /// Finds the logged operation whose islemId equals the deleted id, skipping rows with
        /// kriterNo 'Mobil', and returns its query as readable text. An id of "0", or a lookup with
        /// no match, gives an empty string.
        /// </summary>
        private string getInsertedSqlForDeletedIndex(string id)
        {
            if (id == "0")
            {
                return "";
            }
            DataTable dt = VeriServisleri.goster("select * from kullanici_islemler where islemId = '" + id + "' and kriterNo != 'Mobil' limit 1", false).Tables[0];
            string sql = "";
            if (dt.Rows.Count == 1)
            {
                string insertSqlString = dt.Rows[0]["sorgu"].ToString();
                sql = sqlStringToReadableString(insertSqlString);
            }
            return sql;
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal. Quotes are doubled for every database,
        /// and backslashes are doubled too except on Access, so a'b\c becomes a''b\\c outside
        /// Access. Null is returned unchanged.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            if (deger == null)
                return deger;
            if (VeriServisleri.veritabaniTuru != VeritabaniTuru.Access)
                deger = deger.Replace("\\", "\\\\");
            return deger.Replace("'", "''");
        }
        #endregion
    }
}
