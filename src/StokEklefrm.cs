/*
 * Builds a two-column entry form for a new stock card and fills its group, unit and depot lists
 * from the user's branch on Load. On Kaydet it validates the input, inserts the stok row through
 * StokKaydet, and then records any opening balance against the new id. The static helpers SayiOku,
 * StokKaydet, BarkodVarMi and AcilisBakiyesiKaydet hold no form state, so any form can call them.
 * cbGrupCbBirimGuncelle is public so that group and unit editors can rebind the combos while this
 * form stays open. After a successful save, the open stock card list is refreshed and this form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// New stock card. StokBarkodOlusturfrm writes into txtBarkod; StokGruplarfrm calls
    /// cbGrupCbBirimGuncelle after a group change. The save itself (StokKaydet) is shared with
    /// StokKartlarifrm.
    /// </summary>
    public class StokEklefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "StokEklefrm.cs" };

        public TextBox txtBarkod;
        public TextBox txtStokKodu;
        public TextBox txtStokAdi;
        public ComboBox cbGrup;
        public ComboBox cbBirim;
        public TextBox txtAlis;
        public TextBox txtSatis;
        public TextBox txtKdvOrani;
        public ComboBox cbKdvDahilMi;
        public TextBox txtOtvOrani;
        public ComboBox cbOtvDahilMi;
        public TextBox txtOivOran;
        public ComboBox cbOivDahil;
        public TextBox txtStokRafi;
        public TextBox txtOzelKod1;
        public TextBox txtOzelKod2;
        public TextBox txtOzelKod3;
        public TextBox txtOzelKod4;
        public TextBox txtAliciUrunKodu;
        public TextBox txtSaticiUrunKodu;
        public TextBox txtSeriNo;
        public TextBox txtStokAcilisBakiyesi;
        public ComboBox cbAcilisDepo;
        private Button btnBarkodOlustur;
        private Button btnKaydet;
        private Button btnIptal;

        public StokEklefrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads a number typed in the current culture ("1.234,50" under tr-TR) or with a dot as
        /// decimal mark. Empty text is 0; text that is no number gives null.
        /// </summary>
        public static decimal? SayiOku(string metin)
        {
            // Null becomes empty and surrounding spaces are dropped, so "  " and a lone "-" both
            // count as 0.
            metin = (metin ?? "").Trim();
            if (metin == "" || metin == "-") return 0;
            decimal sonuc;
            // The current culture is tried first, so under tr-TR "1.234,50" gives 1234.50; the
            // invariant attempt runs only when that fails, and text such as "abc" fails both and
            // yields null.
            if (decimal.TryParse(metin, NumberStyles.Number, CultureInfo.CurrentCulture, out sonuc)) return sonuc;
            if (decimal.TryParse(metin, NumberStyles.Number, CultureInfo.InvariantCulture, out sonuc)) return sonuc;
            return null;
        }

        /// <summary>
        /// Inserts (id == 0) or updates one stok row from column/value pairs; the column names are
        /// fixed by the callers, the values go in as parameters. Returns the row id.
        /// </summary>
        public static int StokKaydet(int id, Dictionary<string, object> alanlar)
        {
            // Each dictionary key serves as both the column name and the parameter name, while its
            // value goes only into the parameter; a null value is stored as an empty string.
            List<VeriServisleri.SQLParametre> p = new List<VeriServisleri.SQLParametre>();
            List<string> sutunlar = new List<string>();
            List<string> atamalar = new List<string>();
            foreach (KeyValuePair<string, object> alan in alanlar)
            {
                sutunlar.Add(alan.Key);
                atamalar.Add(alan.Key + " = @" + alan.Key);
                p.Add(VeriServisleri.Parametre("@" + alan.Key, alan.Value ?? ""));
            }
            // For example, id 0 with keys ad and grup builds "insert into stok (ad,grup) values
            // (@ad,@grup)", while id 5 builds "update stok set ad = @ad, grup = @grup where id =
            // @id".
            if (id == 0)
            {
                VeriServisleri.ParametreliCalistir("insert into stok (" + string.Join(",", sutunlar) + ") values (@" + string.Join(",@", sutunlar) + ")", p);
                // The new id is read from VeriServisleri.sonKayitId as it stands right after the
                // insert call.
                return VeriServisleri.sonKayitId;
            }
            p.Add(VeriServisleri.Parametre("@id", id));
            VeriServisleri.ParametreliCalistir("update stok set " + string.Join(", ", atamalar) + " where id = @id", p);
            return id;
        }

        /// <summary>True when another card of the branch already has this barcode.</summary>
        public static bool BarkodVarMi(string barkod, string subeAdi, int haricId)
        {
            // An empty or null barcode never counts as taken, so any number of cards may be saved
            // without one.
            if (string.IsNullOrEmpty(barkod)) return false;
            // The match is limited to the given branch, and haricId excludes the card being
            // edited.
            DataTable dt = VeriServisleri.ParametreliGoster("select id from stok where BARKOD = @barkod and subeAdi = @subeAdi and id <> @id",
                new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@barkod", barkod), VeriServisleri.Parametre("@subeAdi", subeAdi ?? ""), VeriServisleri.Parametre("@id", haricId) });
            return dt.Rows.Count > 0;
        }

        /// <summary>Writes the opening balance of a new card as a GİRİŞ movement.</summary>
        public static void AcilisBakiyesiKaydet(int stokId, decimal miktar, int depoId, string subeAdi)
        {
            // A zero or negative amount writes no movement row.
            if (miktar <= 0) return;
            // The amount is sent as invariant text, so 12.5 becomes "12.5" rather than "12,5", and
            // the date is today's local date as yyyy-MM-dd.
            VeriServisleri.ParametreliCalistir("insert into stok_isl (stok_id,tur,adet,tarih,aciklama,depo_id,kullaniciAdi,subeAdi) values (@stok_id,@tur,@adet,@tarih,@aciklama,@depo_id,@kullaniciAdi,@subeAdi)",
                new List<VeriServisleri.SQLParametre>
                {
                    VeriServisleri.Parametre("@stok_id", stokId),
                    VeriServisleri.Parametre("@tur", "GİRİŞ"),
                    VeriServisleri.Parametre("@adet", miktar.ToString(CultureInfo.InvariantCulture)),
                    VeriServisleri.Parametre("@tarih", DateTime.Now.ToString("yyyy-MM-dd")),
                    VeriServisleri.Parametre("@aciklama", "Açılış Bakiyesi"),
                    VeriServisleri.Parametre("@depo_id", depoId),
                    VeriServisleri.Parametre("@kullaniciAdi", VeriServisleri.kullanici_kullanici ?? ""),
                    VeriServisleri.Parametre("@subeAdi", subeAdi ?? "")
                });
        }

        public void cbGrupCbBirimGuncelle()
        {
            // One parameter list serves both queries, and group by returns each name once.
            List<VeriServisleri.SQLParametre> p = new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@subeAdi", VeriServisleri.kullanici_subeAdi ?? "") };
            // The current texts are saved first because assigning a new DataSource replaces the
            // combo's selection; each is put back only when it is not empty.
            string grup = cbGrup.Text, birim = cbBirim.Text;
            cbGrup.DataSource = VeriServisleri.ParametreliGoster("select grup from stok_grup where subeAdi like @subeAdi group by grup", p);
            cbGrup.DisplayMember = "grup";
            cbBirim.DataSource = VeriServisleri.ParametreliGoster("select birim from stok_birim where subeAdi like @subeAdi group by birim", p);
            cbBirim.DisplayMember = "birim";
            if (grup != "") cbGrup.Text = grup;
            if (birim != "") cbBirim.Text = birim;
        }

        private void StokEklefrm_Load(object sender, EventArgs e)
        {
            try
            {
                cbGrupCbBirimGuncelle();
                // The depot combo binds id as the value and depo as the text, so SelectedValue
                // later yields the depot id used for the opening balance.
                cbAcilisDepo.DataSource = VeriServisleri.ParametreliGoster("select id,depo from stok_depo where subeAdi like @subeAdi",
                    new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@subeAdi", VeriServisleri.kullanici_subeAdi ?? "") });
                cbAcilisDepo.DisplayMember = "depo";
                cbAcilisDepo.ValueMember = "id";
                txtStokKodu.Text = "-";
                // N formats with the current culture, e.g. "0,00" under tr-TR, which SayiOku reads
                // back as 0.
                txtAlis.Text = 0m.ToString("N");
                txtSatis.Text = 0m.ToString("N");
                txtKdvOrani.Text = "0";
                txtOtvOrani.Text = "0";
                txtOivOran.Text = "0";
                txtStokAcilisBakiyesi.Text = "0";
                // Index 1 is the second item of each list, the "Haric" choice.
                cbKdvDahilMi.SelectedIndex = 1;
                cbOtvDahilMi.SelectedIndex = 1;
                cbOivDahil.SelectedIndex = 1;
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: required texts, then the six numeric fields, then the
                // barcode. The first failure shows a warning and returns before anything is
                // written.
                if (txtStokAdi.Text.Trim() == "" || cbGrup.Text == "" || cbBirim.Text == "")
                {
                    MessageBox.Show("Stok adı, grup ve birim boş geçilemez.", "Boş Alan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                decimal? alis = SayiOku(txtAlis.Text), satis = SayiOku(txtSatis.Text), kdv = SayiOku(txtKdvOrani.Text),
                    otv = SayiOku(txtOtvOrani.Text), oiv = SayiOku(txtOivOran.Text), acilis = SayiOku(txtStokAcilisBakiyesi.Text);
                // All six values must parse, and an empty field is accepted as 0.
                if (alis == null || satis == null || kdv == null || otv == null || oiv == null || acilis == null)
                {
                    MessageBox.Show("Fiyat, oran ve açılış bakiyesi alanlarına sayı giriniz.", "Hatalı Değer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // haricId is 0 because the card has no id yet, so every existing card of the
                // branch is compared.
                if (BarkodVarMi(txtBarkod.Text.Trim(), VeriServisleri.kullanici_subeAdi, 0))
                {
                    MessageBox.Show("Kaydetmek istediğiniz barkod daha önce kullanılmıştır, lütfen farklı barkod yazınız.", "Barkod Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarkod.Focus();
                    return;
                }

                // The keys must be stok column names because StokKaydet places them into the SQL
                // text; the dahil fields store the combo's visible text.
                Dictionary<string, object> alanlar = new Dictionary<string, object>
                {
                    { "BARKOD", txtBarkod.Text.Trim() },
                    { "kod", txtStokKodu.Text },
                    { "ad", txtStokAdi.Text.Trim() },
                    { "grup", cbGrup.Text },
                    { "birim", cbBirim.Text },
                    { "a_fiyat", alis.Value },
                    { "s_fiyat", satis.Value },
                    { "kdv_oran", kdv.Value },
                    { "kdv_dahil", cbKdvDahilMi.Text },
                    { "otv_oran", otv.Value },
                    { "otv_dahil", cbOtvDahilMi.Text },
                    { "oiv_oran", oiv.Value },
                    { "oiv_dahil", cbOivDahil.Text },
                    { "stokRafi", txtStokRafi.Text },
                    { "stokOzelKod1", txtOzelKod1.Text },
                    { "stokOzelKod2", txtOzelKod2.Text },
                    { "stokOzelKod3", txtOzelKod3.Text },
                    { "stokOzelKod4", txtOzelKod4.Text },
                    { "AliciUrunKodu", txtAliciUrunKodu.Text },
                    { "SaticiUrunKodu", txtSaticiUrunKodu.Text },
                    { "SeriNo", txtSeriNo.Text },
                    { "resimYolu", "-" },
                    { "subeAdi", VeriServisleri.kullanici_subeAdi ?? "" },
                    { "kullaniciAdi", VeriServisleri.kullanici_kullanici ?? "" }
                };
                // The card is inserted before the opening balance because the movement row needs
                // its new id.
                int yeniId = StokKaydet(0, alanlar);
                int depoId = 0;
                // A null SelectedValue, or a DataRowView when the value member is not applied,
                // leaves the depot id at 0.
                if (cbAcilisDepo.SelectedValue != null && !(cbAcilisDepo.SelectedValue is DataRowView))
                    depoId = Convert.ToInt32(cbAcilisDepo.SelectedValue);
                AcilisBakiyesiKaydet(yeniId, acilis.Value, depoId, VeriServisleri.kullanici_subeAdi);

                Bildirimfrm.Goster("Stok kaydetme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                // The open stock card list, if there is one, is found by form name and reloaded so
                // that the new card shows up.
                if (Application.OpenForms["StokKartlarifrm"] != null)
                    ((StokKartlarifrm)Application.OpenForms["StokKartlarifrm"]).dgvStokGuncelle();
                Close();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void btnBarkodOlustur_Click(object sender, EventArgs e)
        {
            // Only one barcode window is kept: an open one is shown and brought to the front
            // instead of a second being created.
            if (Application.OpenForms["StokBarkodOlusturfrm"] == null)
            {
                StokBarkodOlusturfrm frm = new StokBarkodOlusturfrm();
                frm.Show();
            }
            else
            {
                Application.OpenForms["StokBarkodOlusturfrm"].Show();
                Application.OpenForms["StokBarkodOlusturfrm"].BringToFront();
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Lays out one "label + editor" row in the given column.
        private int[] satir = new int[2];
        /// <summary>
        /// Column 0 starts at x 10 and column 1 at x 340, and row n of a column sits at y 12 + 28n,
        /// with the editor 110 px to the right of its label. For example, the third control of
        /// column 1 lands at (450, 68) with TabIndex 22, since the tab order is column × 20 + row.
        /// The ten rows of column 1 end at y 284, just above the buttons at y 300.
        /// </summary>
        private T Ekle<T>(T kontrol, string ad, string etiket, int sutun) where T : Control
        {
            int x = 10 + sutun * 330, y = 12 + satir[sutun] * 28;
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new System.Drawing.Point(x, y + 3);
            lbl.Text = etiket;
            kontrol.Name = ad;
            kontrol.Location = new System.Drawing.Point(x + 110, y);
            kontrol.Size = new System.Drawing.Size(200, 20);
            kontrol.TabIndex = sutun * 20 + satir[sutun];
            Controls.Add(lbl);
            Controls.Add(kontrol);
            satir[sutun]++;
            return kontrol;
        }

        /// <summary>
        /// DropDownList lets the user pick only listed items; called with no items, it gives an
        /// empty combo, as for the depot list that is filled on Load.
        /// </summary>
        private static ComboBox Secim(params object[] ogeler)
        {
            ComboBox cb = new ComboBox();
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Items.AddRange(ogeler);
            return cb;
        }

        /// <summary>
        /// The Ekle calls place the fields top to bottom within each column, so reordering them
        /// changes both layout and tab order; the four stokOzelKod labels come from application
        /// settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtBarkod = Ekle(new TextBox(), "txtBarkod", "Barkod", 0);
            this.txtStokKodu = Ekle(new TextBox(), "txtStokKodu", "Stok Kodu", 0);
            this.txtStokAdi = Ekle(new TextBox(), "txtStokAdi", "Stok Adı", 0);
            this.cbGrup = Ekle(new ComboBox(), "cbGrup", "Grup", 0);
            this.cbBirim = Ekle(new ComboBox(), "cbBirim", "Birim", 0);
            this.txtAlis = Ekle(new TextBox(), "txtAlis", "Alış Fiyatı", 0);
            this.txtSatis = Ekle(new TextBox(), "txtSatis", "Satış Fiyatı", 0);
            this.txtKdvOrani = Ekle(new TextBox(), "txtKdvOrani", "Kdv Oranı", 0);
            this.cbKdvDahilMi = Ekle(Secim("Kdv Dahil", "Kdv Haric"), "cbKdvDahilMi", "Kdv Durumu", 0);
            this.txtOtvOrani = Ekle(new TextBox(), "txtOtvOrani", "Ötv Oranı", 0);
            this.cbOtvDahilMi = Ekle(Secim("Ötv Dahil", "Ötv Haric"), "cbOtvDahilMi", "Ötv Durumu", 0);
            this.txtOivOran = Ekle(new TextBox(), "txtOivOran", "Öiv Oranı", 0);
            this.cbOivDahil = Ekle(Secim("Öiv Dahil", "Öiv Haric"), "cbOivDahil", "Öiv Durumu", 0);
            this.txtStokRafi = Ekle(new TextBox(), "txtStokRafi", "Stok Rafı", 1);
            this.txtOzelKod1 = Ekle(new TextBox(), "txtOzelKod1", Properties.Settings.Default.stokOzelKod1, 1);
            this.txtOzelKod2 = Ekle(new TextBox(), "txtOzelKod2", Properties.Settings.Default.stokOzelKod2, 1);
            this.txtOzelKod3 = Ekle(new TextBox(), "txtOzelKod3", Properties.Settings.Default.stokOzelKod3, 1);
            this.txtOzelKod4 = Ekle(new TextBox(), "txtOzelKod4", Properties.Settings.Default.stokOzelKod4, 1);
            this.txtAliciUrunKodu = Ekle(new TextBox(), "txtAliciUrunKodu", "Alıcı Ürün Kodu", 1);
            this.txtSaticiUrunKodu = Ekle(new TextBox(), "txtSaticiUrunKodu", "Satıcı Ürün Kodu", 1);
            this.txtSeriNo = Ekle(new TextBox(), "txtSeriNo", "Seri No", 1);
            this.txtStokAcilisBakiyesi = Ekle(new TextBox(), "txtStokAcilisBakiyesi", "Açılış Bakiyesi", 1);
            this.cbAcilisDepo = Ekle(Secim(), "cbAcilisDepo", "Açılış Deposu", 1);

            this.btnBarkodOlustur = new Button();
            this.btnBarkodOlustur.Name = "btnBarkodOlustur";
            this.btnBarkodOlustur.Text = "Barkod Oluştur";
            this.btnBarkodOlustur.Location = new System.Drawing.Point(340, 300);
            this.btnBarkodOlustur.Size = new System.Drawing.Size(110, 30);
            this.btnBarkodOlustur.Click += new EventHandler(this.btnBarkodOlustur_Click);
            this.btnIptal = new Button();
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Text = "İptal";
            this.btnIptal.Location = new System.Drawing.Point(460, 300);
            this.btnIptal.Size = new System.Drawing.Size(80, 30);
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
            this.btnKaydet = new Button();
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Location = new System.Drawing.Point(550, 300);
            this.btnKaydet.Size = new System.Drawing.Size(80, 30);
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.Controls.Add(this.btnBarkodOlustur);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.btnKaydet);

            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(660, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "StokEklefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stok Ekle";
            this.Load += new EventHandler(this.StokEklefrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
