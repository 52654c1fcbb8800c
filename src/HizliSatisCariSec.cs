/*
 * Shows a searchable grid of customer accounts, each cari_kart row with its balance, and hands the
 * chosen account to whichever other open form asked for it. Entering a row copies its fields into
 * this form's id and fatura_unvan and into static fields of VeriServisleri, SatisYapfrm and
 * TeklifSiparisOlustur. Selecting, by button, F1 or double-click, reads those fields back and
 * writes them into text boxes of the requesting form, found by name through Application.OpenForms.
 * String flags in VeriServisleri, set by the caller before this form opens, decide which target is
 * filled, so a flag must be set before the row is entered for its values to be copied. Typing in
 * the search box reloads the grid from the database on every keystroke.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisCariSec : Form
    {
        /// <summary>
        /// Database id of the most recently entered grid row. It stays 0 until RowEnter runs;
        /// btnSec_Click and the edit button hand this value on.
        /// </summary>
        public int id = 0;
        /// <summary>
        /// Title of the last entered row, kept alongside id. This form only writes it; target forms
        /// receive the title through VeriServisleri.fatura_unvan instead.
        /// </summary>
        public string fatura_unvan = "";
        /// <summary>
        /// Shared by every instance and passed with each caught exception to EnumCeviri.HataCek.
        /// The Message of the exception it returns is what the user sees.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "HizliSatisCariSec.cs" };
        public HizliSatisCariSec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends the selected account to every target whose flag is set. The checks are separate
        /// ifs, not else-ifs, so one click can fill more than one target. The values come from
        /// fields filled by dgvCarilerSec_RowEnter, so the row entered last is the one that gets
        /// sent.
        /// </summary>
        private void btnSec_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before any branch runs, so a caller that opened this form with ShowDialog
                // receives OK. It stays set even if a later branch throws, although the Close at
                // the end is then skipped.
                this.DialogResult = DialogResult.OK;

                //-- Varsayılan cari seçiliyorsa --//
                if (VeriServisleri.VarsayilanCariSec == "evet")
                {
                    // Storing the id in user settings and calling Save keeps it as the default
                    // account across restarts; without Save the value would last only for this
                    // run.
                    Properties.Settings.Default.TanimlananCariId = id;
                    Properties.Settings.Default.Save();
                    // Resetting the flag to "-" keeps the next selection from overwriting the
                    // default account again.
                    VeriServisleri.VarsayilanCariSec = "-";

                    if (Application.OpenForms["SatisYapfrm"] != null) //-- Projede aynı anda satış ve hızlı satış ekranı açılamayacağı için kontrol -- 
                    {
                        // Text boxes are reached by name inside the gbxMusteriBilgileri group box.
                        // A name that does not match makes the indexer return null, and the
                        // exception lands in the catch block below.
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = VeriServisleri.yetkili;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = VeriServisleri.adres;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIL"].Text = VeriServisleri.fatura_il;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = VeriServisleri.fatura_ilce;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = VeriServisleri.vergi_dairesi;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = VeriServisleri.vergi_no;

                        SatisYapfrm f = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                        // Called only once all seven boxes hold the new account's values, on the
                        // SatisYapfrm instance found above.
                        f.MukellefKontrolu();

                    }
                    else if (Application.OpenForms["TeklifSiparisOlustur"] != null)
                    {
                        // Fills the same seven boxes, reached the same way, on the quote/order
                        // form. No follow-up call is made for this form.
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = VeriServisleri.yetkili;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = VeriServisleri.adres;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtIL"].Text = VeriServisleri.fatura_il;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = VeriServisleri.fatura_ilce;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = VeriServisleri.vergi_dairesi;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = VeriServisleri.vergi_no;
                    }
                }

                //--Taksit-Takip Sayfasında Hızlı taksitlendirmeden geliyorsa--//
                if (VeriServisleri.taksitManuelHizliMi == "hizliTaksit")
                {
                    // The quick instalment screen keeps the id in VeriServisleri.secilencari and
                    // only displays the title. If TaksitTakipHizliTaksitlendirmefrm is not open,
                    // the lookup yields null, the exception goes to the catch, and Close is
                    // skipped.
                    VeriServisleri.secilencari = id;
                    Application.OpenForms["TaksitTakipHizliTaksitlendirmefrm"].Controls["txtCariAdi"].Text = VeriServisleri.fatura_unvan;
                    VeriServisleri.taksitManuelHizliMi = "-";
                }

                //--BankaIslemfrm sayfasında Banka Bilgileri kısmından Cari Seçme yapılıyorsa--//
                if (VeriServisleri.bankadanGeliyorMu == "evet")
                {
                    // Unlike the other branches, this one does not reset its flag. While the flag
                    // stays "evet", later selections also write into BankaIslemfrm.
                    VeriServisleri.secilencari = id;
                    Application.OpenForms["BankaIslemfrm"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                }

                //--KasaHareketlerifrm sayfasında Kasa Hareket Bilgileri kısmından Cari Seçme yapılıyorsa--//
                if (VeriServisleri.kasadanGeliyorMu == "evet")
                {
                    // The cash record keeps the account id as a string, so 42 is stored as "42".
                    // The flag is reset to "" rather than "-", which also fails the "evet" check.
                    VeriServisleri.kasalarIsl.cari_id = id.ToString();
                    Application.OpenForms["KasaHareketlerifrm"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                    VeriServisleri.kasadanGeliyorMu = "";
                }

                //--Hızlı Satış performmanceında satış yapılıyorsa--//
                if (VeriServisleri.satisYapMi == "evet")
                {
                    // Uses SatisYapfrm's static satis* fields, which RowEnter fills only while
                    // satisYapMi is "evet". If the flag was set after the row was entered, these
                    // fields still hold the values of an earlier row.
                    VeriServisleri.satisSecilenCariId = id;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = SatisYapfrm.satisFatura_unvan;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = SatisYapfrm.satisYetkili;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = SatisYapfrm.satisFatura_adres;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIL"].Text = SatisYapfrm.satisFatura_il;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = SatisYapfrm.satisFatura_ilce;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = SatisYapfrm.satisVergi_dairesi;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = SatisYapfrm.satisVergi_no;

                    SatisYapfrm f = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                    // Runs after all seven boxes on the sales form are filled, on the instance
                    // looked up just above.
                    f.ThreadMukellefKontrolu();

                    VeriServisleri.satisYapMi = "-";
                }

                //--Teklif/Sipariş Oluştur Satış performmanceında Teklif/Sipariş oluşturuluyorsa--//
                if (VeriServisleri.teklifSiparisYapMi == "evet")
                {
                    // Mirrors the sales branch for TeklifSiparisOlustur, reading its static
                    // teklifSiparis* fields, which RowEnter fills under the teklifSiparisYapMi
                    // flag.
                    VeriServisleri.teklifSiparisSecilenCariId = id;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = TeklifSiparisOlustur.teklifSiparisFatura_unvan;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = TeklifSiparisOlustur.teklifSiparisYetkili;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = TeklifSiparisOlustur.teklifSiparisFatura_adres;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtIL"].Text = TeklifSiparisOlustur.teklifSiparisFatura_il;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = TeklifSiparisOlustur.teklifSiparisFatura_ilce;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = TeklifSiparisOlustur.teklifSiparisVergi_dairesi;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = TeklifSiparisOlustur.teklifSiparisVergi_no;

                    VeriServisleri.teklifSiparisYapMi = "-";
                }

                //--Çek İşlemlerfrm sayfasında Cari Seçme yapılıyorsa--//
                if (VeriServisleri.cekIslemMi == "evet")
                {
                    VeriServisleri.secilencari = id;
                    // The cheque screen displays the title in txtCekiAlan, while the id goes to
                    // secilencari.
                    Application.OpenForms["CekIslemlerfrm"].Controls["txtCekiAlan"].Text = VeriServisleri.fatura_unvan;
                    VeriServisleri.cekIslemMi = "-";
                }
                //--Çek Ciro İşlemlerfrm sayfasında Cari Seçme yapılıyorsa--//
                if (VeriServisleri.cekCiroYapMi == "evet")
                {
                    VeriServisleri.secilencari = id;
                    Application.OpenForms["cekCiroEtfrm"].Controls["txtCariHesapAdi"].Text = VeriServisleri.fatura_unvan;
                    // The endorsement screen also receives the id as text in txtFirmaID, so id 42
                    // appears there as "42".
                    Application.OpenForms["cekCiroEtfrm"].Controls["txtFirmaID"].Text = id.ToString();
                    VeriServisleri.cekCiroYapMi = "-";
                }

                // Reached only when no branch threw. It also runs when no flag was set and nothing
                // was written anywhere.
                Close();
            }
            catch (Exception ex)
            {
                // Any failure above, including a target form that is not open, is passed to
                // HataCek, and its message is shown to the user.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Loads the grid first, then applies permissions read from the first row of the first
        /// table in VeriServisleri.kullaniciIzni. Each flag is compared with the text "False", so
        /// any other text, such as "0" or an empty cell, leaves the button enabled.
        /// </summary>
        private void HizliSatisCariSec_Load(object sender, EventArgs e)
        {
            try
            {
                dgvGuncelle();

                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnYeniCari"].ToString() == "False")
                {
                    btnSatisYeniCariEkle.Enabled = false;
                }

                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariDuzenle"].ToString() == "False")
                {
                    btnSatisDuzenleCariEkle.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the database on load and on every keystroke in the search box.
        /// Fonts, hidden columns, widths and headers are applied again after each rebind, because
        /// assigning a new DataSource rebuilds the grid's columns.
        /// </summary>
        public void dgvGuncelle()
        {
            // Without the personel_Takip permission, only accounts with personelMi = 0 are listed.
            // With it, the extra condition is dropped and all accounts appear.
            string kosul = "and personelMi=0 ";
            if (Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["personel_Takip"])) kosul = "";
            // Both texts go through MySqlHelper.EscapeString before being pasted into the SQL
            // string. A null Text or null branch name becomes an empty string first.
            string ara = MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtCariAra.Text ?? "");
            string sube = MySql.Data.MySqlClient.MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "");
            // The inner query sums borc minus alacak per cari_id for the user's branch; borc 500
            // and 200 with alacak 150 gives bakiye 550. The left join keeps accounts with no
            // movements, and their bakiye is NULL. The search text may appear anywhere in yetkili,
            // fatura_unvan, fatura_il or cari_kod, so an empty box yields '%%' and lists every
            // account where at least one of these four is not NULL. Newest ids come first.
            string sql = @"select cari_kart.*,cari_isl1.bakiye from cari_kart left join (select (sum(borc) - sum(alacak)) as bakiye, cari_id from cari_isl where cari_isl.subeAdi like '" + sube + @"' group by cari_id) cari_isl1 on cari_kart.id = cari_isl1.cari_id where ((cari_kart.yetkili LIKE '%" + ara + "%') Or (cari_kart.fatura_unvan LIKE '%" + ara + "%') Or (cari_kart.fatura_il LIKE '%" + ara + "%') Or (cari_kart.cari_kod LIKE '%" + ara + "%')) and cari_kart.subeAdi like '" + sube + "' " + kosul + " order by id desc";

            DataSet ds = new DataSet();
            // The result is read below from a table named "tablo". The empty DataSet created on
            // the line above is simply replaced.
            ds = VeriServisleri.goster(sql, false);
            dgvCarilerSec.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            dgvCarilerSec.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            dgvCarilerSec.RowTemplate.Height = 40;
            // This gives DefaultCellStyle a 13-pixel font rather than 13 points.
            // RowsDefaultCellStyle, set above, takes precedence for row cells, so rows still show
            // 13 points.
            dgvCarilerSec.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.GraphicsUnit.Pixel);

            dgvCarilerSec.DataSource = ds.Tables["tablo"];

            // Every name here must exist as a column in the result. A missing one makes
            // Columns[...] return null and the method throw; during load that ends in the catch of
            // HizliSatisCariSec_Load. Hidden columns still hold their values, and RowEnter reads
            // them from there.
            dgvCarilerSec.Columns["id"].Visible = false;
            dgvCarilerSec.Columns["cep"].Visible = false;
            dgvCarilerSec.Columns["tel"].Visible = false;
            dgvCarilerSec.Columns["adres"].Visible = false;
            dgvCarilerSec.Columns["mail"].Visible = false;
            dgvCarilerSec.Columns["fax"].Visible = false;
            dgvCarilerSec.Columns["fatura_il"].Visible = false;
            dgvCarilerSec.Columns["fatura_ilce"].Visible = false;
            dgvCarilerSec.Columns["fatura_adres"].Visible = false;
            dgvCarilerSec.Columns["vergi_dairesi"].Visible = false;
            dgvCarilerSec.Columns["vergi_no"].Visible = false;
            dgvCarilerSec.Columns["web_adresi"].Visible = false;
            dgvCarilerSec.Columns["postakodu"].Visible = false;
            dgvCarilerSec.Columns["risk_limiti"].Visible = false;
            dgvCarilerSec.Columns["sevk_adresi"].Visible = false;
            dgvCarilerSec.Columns["ticaretsicilno"].Visible = false;
            dgvCarilerSec.Columns["risk_islemi"].Visible = false;
            dgvCarilerSec.Columns["cari_kod"].Visible = false;
            dgvCarilerSec.Columns["subeAdi"].Visible = false;
            dgvCarilerSec.Columns["kullaniciAdi"].Visible = false;
            dgvCarilerSec.Columns["cari_n11ID"].Visible = false;
            dgvCarilerSec.Columns["resimYolu"].Visible = false;
            dgvCarilerSec.Columns["personelMi"].Visible = false;
            dgvCarilerSec.Columns["cariaciklama"].Visible = false;
            dgvCarilerSec.Columns["SeciliPKEtiketi"].Visible = false;
            dgvCarilerSec.RowHeadersVisible = false;

            // Only grup, yetkili, fatura_unvan and bakiye get fixed widths. Other visible columns
            // keep whatever width the grid gives them.
            dgvCarilerSec.Columns["grup"].Width = 120;
            dgvCarilerSec.Columns["yetkili"].Width = 188;
            dgvCarilerSec.Columns["fatura_unvan"].Width = 310;
            dgvCarilerSec.Columns["bakiye"].Width = 100;

            dgvCarilerSec.Columns["fatura_unvan"].HeaderText = "UNVAN";
            dgvCarilerSec.Columns["grup"].HeaderText = "GRUP";
            dgvCarilerSec.Columns["yetkili"].HeaderText = "YETKİLİ";
            dgvCarilerSec.Columns["bakiye"].HeaderText = "BAKİYE";

            // "N" shows the balance with group separators and two decimals in the current culture,
            // so 1234.5 appears as 1,234.50 in an English culture. NULL balances show as empty
            // cells.
            dgvCarilerSec.Columns["bakiye"].DefaultCellStyle.Format = "N";
            dgvCarilerSec.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
        }

        /// <summary>
        /// Both paths set the shared mode to "Ekle" before showing the form, whether a new instance
        /// is created or an open one is reused. The form is shown without blocking this one.
        /// </summary>
        private void btnSatisYeniCariEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["HizliSatisCariEkleDuzenlefrm"] == null)
            {
                VeriServisleri.cariKaydetDuzenleMi = "Ekle";
                HizliSatisCariEkleDuzenlefrm frm = new HizliSatisCariEkleDuzenlefrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                VeriServisleri.cariKaydetDuzenleMi = "Ekle";
                Application.OpenForms["HizliSatisCariEkleDuzenlefrm"].Show();
                Application.OpenForms["HizliSatisCariEkleDuzenlefrm"].BringToFront();
            }
        }

        /// <summary>
        /// A new edit form opens modally for the account in id, which is put into secilencari
        /// first; if no row was entered, that id is 0. When an edit form is already open, only the
        /// mode changes and that instance is brought forward. BringToFront after ShowDialog runs
        /// only once the dialog has closed.
        /// </summary>
        private void btnSatisDuzenleCariEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["HizliSatisCariEkleDuzenlefrm"] == null)
            {
                VeriServisleri.secilencari = this.id;
                VeriServisleri.cariKaydetDuzenleMi = "Düzenle";
                HizliSatisCariEkleDuzenlefrm frm = new HizliSatisCariEkleDuzenlefrm();
                frm.ShowDialog();
                frm.BringToFront();
            }
            else
            {
                VeriServisleri.cariKaydetDuzenleMi = "Düzenle";
                Application.OpenForms["HizliSatisCariEkleDuzenlefrm"].Show();
                Application.OpenForms["HizliSatisCariEkleDuzenlefrm"].BringToFront();
            }
        }

        /// <summary>
        /// Closing here leaves every VeriServisleri flag as it was. The designer also gives this
        /// button the Cancel dialog result.
        /// </summary>
        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each keystroke runs a full database query through dgvGuncelle.
        /// </summary>
        private void txtCariAra_TextChanged(object sender, EventArgs e)
        {
            dgvGuncelle();
        }

        /// <summary>
        /// Chooses the grid font from the form's width, not the grid's. A width of 1280 gives 12
        /// pt, 1600 gives 15 pt, 2000 gives 18 pt, and 900 gives 13 pt with the pixel cell font and
        /// 40-pixel rows used in dgvGuncelle. Widths of exactly 1111, 1500, 1501 or 1900 match no
        /// branch, so the fonts are left as they were.
        /// </summary>
        private void dgvCarilerSec_SizeChanged(object sender, EventArgs e)
        {
            if (this.Size.Width > 1111 && this.Size.Width < 1500)
            {
                dgvCarilerSec.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
                dgvCarilerSec.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
                dgvCarilerSec.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            }
            else if (this.Size.Width > 1501 && this.Size.Width < 1900)
            {
                dgvCarilerSec.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
                dgvCarilerSec.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
                dgvCarilerSec.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            }
            else if (this.Size.Width > 1900)
            {
                dgvCarilerSec.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
                dgvCarilerSec.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
                dgvCarilerSec.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            }
            else if (this.Size.Width < 1111)
            {
                dgvCarilerSec.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
                dgvCarilerSec.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
                dgvCarilerSec.RowTemplate.Height = 40;
                dgvCarilerSec.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even while the search box
        /// or the grid has focus. PerformClick sends them through the same handlers as the buttons.
        /// </summary>
        private void HizliSatisCariSec_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnSec.PerformClick();
                    break;

                case Keys.Escape:
                    btnCikis.PerformClick();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// A double-click on the grid does the same as the select button, sending whatever row was
        /// entered last.
        /// </summary>
        private void dgvCarilerSec_DoubleClick(object sender, EventArgs e)
        {
            btnSec.PerformClick();
        }

        /// <summary>
        /// Only this method in this form sets id and the shared customer fields. Each cell goes
        /// through Value.ToString(), so a DBNull cell becomes an empty string. A cell whose Value
        /// is null throws and is reported by the catch, leaving the fields only partly updated.
        /// </summary>
        private void dgvCarilerSec_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // id is parsed from the cell text. A non-numeric value throws before any other
                // field changes.
                id = Convert.ToInt32(dgvCarilerSec.Rows[e.RowIndex].Cells["id"].Value.ToString());
                fatura_unvan = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_unvan"].Value.ToString();
                // btnSec_Click and other forms read these static fields. The balance column is not
                // copied.
                VeriServisleri.grup = dgvCarilerSec.Rows[e.RowIndex].Cells["grup"].Value.ToString();
                VeriServisleri.fatura_unvan = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_unvan"].Value.ToString();
                VeriServisleri.yetkili = dgvCarilerSec.Rows[e.RowIndex].Cells["yetkili"].Value.ToString();
                VeriServisleri.adres = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_adres"].Value.ToString();
                VeriServisleri.fatura_il = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_il"].Value.ToString();
                VeriServisleri.fatura_ilce = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_ilce"].Value.ToString();
                VeriServisleri.vergi_dairesi = dgvCarilerSec.Rows[e.RowIndex].Cells["vergi_dairesi"].Value.ToString();
                VeriServisleri.vergi_no = dgvCarilerSec.Rows[e.RowIndex].Cells["vergi_no"].Value.ToString();
                VeriServisleri.tel = dgvCarilerSec.Rows[e.RowIndex].Cells["tel"].Value.ToString();
                VeriServisleri.cep = dgvCarilerSec.Rows[e.RowIndex].Cells["cep"].Value.ToString();
                VeriServisleri.mail = dgvCarilerSec.Rows[e.RowIndex].Cells["mail"].Value.ToString();
                VeriServisleri.web_adresi = dgvCarilerSec.Rows[e.RowIndex].Cells["web_adresi"].Value.ToString();
                VeriServisleri.postakodu = dgvCarilerSec.Rows[e.RowIndex].Cells["postakodu"].Value.ToString();
                VeriServisleri.sevk_adresi = dgvCarilerSec.Rows[e.RowIndex].Cells["sevk_adresi"].Value.ToString();
                VeriServisleri.ticaretsicilno = dgvCarilerSec.Rows[e.RowIndex].Cells["ticaretsicilno"].Value.ToString();
                VeriServisleri.risk_islemi = dgvCarilerSec.Rows[e.RowIndex].Cells["risk_islemi"].Value.ToString();
                VeriServisleri.risk_limiti = dgvCarilerSec.Rows[e.RowIndex].Cells["risk_limiti"].Value.ToString();
                VeriServisleri.mail = dgvCarilerSec.Rows[e.RowIndex].Cells["mail"].Value.ToString();
                VeriServisleri.fax = dgvCarilerSec.Rows[e.RowIndex].Cells["fax"].Value.ToString();
                VeriServisleri.web_adresi = dgvCarilerSec.Rows[e.RowIndex].Cells["web_adresi"].Value.ToString();

                //--Satış performmanceında satış yapılıyorsa--//
                if (VeriServisleri.satisYapMi == "evet")
                {
                    // This block is filled only while satisYapMi is "evet", so the sales flag must
                    // be set before the row is entered for btnSec_Click to send these values.
                    SatisYapfrm.satisFatura_unvan = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_unvan"].Value.ToString();
                    SatisYapfrm.satisYetkili = dgvCarilerSec.Rows[e.RowIndex].Cells["yetkili"].Value.ToString();
                    SatisYapfrm.satisFatura_adres = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_adres"].Value.ToString();
                    SatisYapfrm.satisFatura_il = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_il"].Value.ToString();
                    SatisYapfrm.satisFatura_ilce = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_ilce"].Value.ToString();
                    SatisYapfrm.satisVergi_dairesi = dgvCarilerSec.Rows[e.RowIndex].Cells["vergi_dairesi"].Value.ToString();
                    SatisYapfrm.satisVergi_no = dgvCarilerSec.Rows[e.RowIndex].Cells["vergi_no"].Value.ToString();
                    SatisYapfrm.satisRiskIslemi = dgvCarilerSec.Rows[e.RowIndex].Cells["risk_islemi"].Value.ToString();
                    SatisYapfrm.satisRiskLimiti = dgvCarilerSec.Rows[e.RowIndex].Cells["risk_limiti"].Value.ToString();

                    //-- Nullpointer hatası için değişkenlere atanması gerekli --//
                    SatisYapfrm.satisTel = VeriServisleri.tel;
                    // The remaining contact values come from VeriServisleri, which the lines above
                    // have just set for this row. The exception is cari_kod, which this method
                    // does not set.
                    SatisYapfrm.satisCep = VeriServisleri.cep;
                    SatisYapfrm.satisMail = VeriServisleri.mail;
                    SatisYapfrm.satisPostaKodu = VeriServisleri.postakodu;
                    SatisYapfrm.satisWebAdresi = VeriServisleri.web_adresi;
                    SatisYapfrm.satisSevkAdresi = VeriServisleri.sevk_adresi;
                    SatisYapfrm.satisTicaretsicilno = VeriServisleri.ticaretsicilno;
                    SatisYapfrm.satisCariKod = VeriServisleri.cari_kod;
                }

                //--Teklif/Sipariş ekranında açıldıysa satış performmanceında açılsın--//
                if (VeriServisleri.teklifSiparisYapMi == "evet")
                {
                    // Same as the sales block, but for TeklifSiparisOlustur and its
                    // teklifSiparisYapMi flag.
                    TeklifSiparisOlustur.teklifSiparisFatura_unvan = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_unvan"].Value.ToString();
                    TeklifSiparisOlustur.teklifSiparisYetkili = dgvCarilerSec.Rows[e.RowIndex].Cells["yetkili"].Value.ToString();
                    TeklifSiparisOlustur.teklifSiparisFatura_adres = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_adres"].Value.ToString();
                    TeklifSiparisOlustur.teklifSiparisFatura_il = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_il"].Value.ToString();
                    TeklifSiparisOlustur.teklifSiparisFatura_ilce = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_ilce"].Value.ToString();
                    TeklifSiparisOlustur.teklifSiparisVergi_dairesi = dgvCarilerSec.Rows[e.RowIndex].Cells["vergi_dairesi"].Value.ToString();
                    TeklifSiparisOlustur.teklifSiparisVergi_no = dgvCarilerSec.Rows[e.RowIndex].Cells["vergi_no"].Value.ToString();
                    TeklifSiparisOlustur.teklifSiparisRiskIslemi = dgvCarilerSec.Rows[e.RowIndex].Cells["risk_islemi"].Value.ToString();
                    TeklifSiparisOlustur.teklifSiparisRiskLimiti = dgvCarilerSec.Rows[e.RowIndex].Cells["risk_limiti"].Value.ToString();

                    //-- Nullpointer hatası için değişkenlere atanması gerekli --//
                    TeklifSiparisOlustur.teklifSiparisTel = VeriServisleri.tel;
                    // Same rule as in the sales block: values come from VeriServisleri as set
                    // above for this row, except cari_kod.
                    TeklifSiparisOlustur.teklifSiparisCep = VeriServisleri.cep;
                    TeklifSiparisOlustur.teklifSiparisMail = VeriServisleri.mail;
                    TeklifSiparisOlustur.teklifSiparisPostaKodu = VeriServisleri.postakodu;
                    TeklifSiparisOlustur.teklifSiparisWebAdresi = VeriServisleri.web_adresi;
                    TeklifSiparisOlustur.teklifSiparisSevkAdresi = VeriServisleri.sevk_adresi;
                    TeklifSiparisOlustur.teklifSiparisTicaretsicilno = VeriServisleri.ticaretsicilno;
                    TeklifSiparisOlustur.teklifCariKod = VeriServisleri.cari_kod;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
