/*
 * Shared base for the small definition and settings windows. The subclass constructor passes a
 * table name and field specs, and controls are built from those specs. In list mode, Load fills a
 * read-only grid with Yenile, and Ekle or Sil change rows and reload it. In single-row mode, the
 * first row by id is copied into the boxes, and Kaydet updates that row or inserts one when none
 * exists. Every successful change calls the virtual Kaydedildi hook, so subclasses can refresh
 * dependent state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Ana formun açtığı küçük tanım/ayar pencerelerinin ortak gövdesi. İki biçimi vardır:
    /// liste (tablonun satırları ızgarada; Ekle ve Sil) ve tek satır (ayar tablosunun ilk
    /// satırı kutularda; Kaydet). Alanlar "kolon|Başlık" biçiminde verilir; başında "*" olan
    /// alan şifre kutusu, "?" olan alan True/False onay kutusudur. Şubeli tablolarda satırlar
    /// kullanıcının şubesine göre süzülür ve yeni satıra şube (ve istenirse kullanıcı) yazılır.
    /// Değerler her zaman parametreyle gönderilir.
    /// </summary>
    public class TabloFormu : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "TabloFormu.cs" };

        /// <summary>
        /// Concatenated into the SQL text of every query, so it must be a real table name that has
        /// an integer id column.
        /// </summary>
        protected readonly string Tablo;
        protected readonly bool TekSatir;
        protected readonly bool Subeli;
        protected readonly bool KullaniciAdiYaz;
        /// <summary>
        /// Column names in the order the specs were given; they name the columns in the SQL text
        /// and the @-parameters alike, so each must match a real column.
        /// </summary>
        protected readonly List<string> Kolonlar = new List<string>();
        /// <summary>
        /// Maps a column name to its TextBox or CheckBox; DegerYaz and DegerOku reach the controls
        /// only through this map.
        /// </summary>
        public readonly Dictionary<string, Control> Kutular = new Dictionary<string, Control>();
        public DataGridView dgvKayitlar;
        public Button btnEkle;
        public Button btnSil;
        public Button btnKaydet;
        public Button btnKapat;
        /// <summary>Tek satır biçiminde düzenlenen satırın id'si; 0 ise henüz satır yok.</summary>
        protected int seciliId = 0;

        /// <summary>Kaydet/Ekle/Sil başarıyla bitince çalışır (ör. VeriServisleri ayarlarını yenilemek için).</summary>
        protected virtual void Kaydedildi() { }

        /// <summary>
        /// Each field spec must contain "|" followed by a caption, or parca[1] throws. Rows are
        /// laid out 30 px apart from y = 16. With three fields y ends at 106, so the buttons sit at
        /// 112; a single-row form is then 158 px high, and a list form puts its grid at 154 with a
        /// height of 426.
        /// </summary>
        protected TabloFormu(string tablo, string baslik, bool tekSatir, bool subeli, bool kullaniciAdiYaz, params string[] alanlar)
        {
            Tablo = tablo;
            TekSatir = tekSatir;
            Subeli = subeli;
            KullaniciAdiYaz = kullaniciAdiYaz;
            SuspendLayout();
            int y = 16;
            foreach (string alan in alanlar)
            {
                string[] parca = alan.Split('|');
                bool sifre = parca[0].StartsWith("*");
                bool onay = parca[0].StartsWith("?");
                // TrimStart strips every leading '*' and '?', so "*sifre" gives column "sifre" in
                // a password box, and "?aktif" gives "aktif" in a check box.
                string kolon = parca[0].TrimStart('*', '?');
                Kolonlar.Add(kolon);
                Label lbl = new Label() { AutoSize = true, Location = new System.Drawing.Point(12, y + 4), Name = "lbl" + kolon, Text = parca[1] + " :" };
                Control kutu;
                if (onay)
                    kutu = new CheckBox() { AutoSize = true, Text = "" };
                else
                    kutu = new TextBox() { Size = new System.Drawing.Size(260, 22), PasswordChar = sifre ? '*' : '\0' };
                kutu.Name = (onay ? "chb" : "txt") + kolon;
                kutu.Location = new System.Drawing.Point(180, y);
                Controls.Add(lbl);
                Controls.Add(kutu);
                // The indexer overwrites an earlier entry, so a repeated column name keeps only
                // the last box in the map.
                Kutular[kolon] = kutu;
                y += 30;
            }
            btnKapat = new Button() { Name = "btnKapat", Text = "Kapat", Size = new System.Drawing.Size(85, 32), UseVisualStyleBackColor = true };
            btnKapat.Click += (s, e) => Close();
            if (TekSatir)
            {
                btnKaydet = new Button() { Name = "btnKaydet", Text = "Kaydet", Size = new System.Drawing.Size(85, 32), Location = new System.Drawing.Point(180, y + 6) };
                btnKaydet.Click += btnKaydet_Click;
                btnKapat.Location = new System.Drawing.Point(275, y + 6);
                Controls.Add(btnKaydet);
                ClientSize = new System.Drawing.Size(460, y + 52);
                AcceptButton = btnKaydet;
            }
            else
            {
                btnEkle = new Button() { Name = "btnEkle", Text = "Ekle", Size = new System.Drawing.Size(85, 32), Location = new System.Drawing.Point(180, y + 6) };
                btnEkle.Click += btnEkle_Click;
                btnSil = new Button() { Name = "btnSil", Text = "Sil", Size = new System.Drawing.Size(85, 32), Location = new System.Drawing.Point(275, y + 6) };
                btnSil.Click += btnSil_Click;
                btnKapat.Location = new System.Drawing.Point(370, y + 6);
                dgvKayitlar = new DataGridView()
                {
                    Name = "dgvKayitlar",
                    Location = new System.Drawing.Point(12, y + 48),
                    Size = new System.Drawing.Size(536, 260),
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    ReadOnly = true,
                    RowHeadersVisible = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    MultiSelect = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
                };
                Controls.Add(btnEkle);
                Controls.Add(btnSil);
                Controls.Add(dgvKayitlar);
                ClientSize = new System.Drawing.Size(560, y + 320);
                AcceptButton = btnEkle;
            }
            Controls.Add(btnKapat);
            CancelButton = btnKapat;
            Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            StartPosition = FormStartPosition.CenterScreen;
            Text = baslik;
            // Naming the form after the subclass lets Application.OpenForms find each derived
            // window by its own type name.
            Name = GetType().Name;
            Load += TabloFormu_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private string SubeKosulu()
        {
            // With "%" as the user's branch, LIKE matches every row; with a branch name, it
            // matches the rows of that branch.
            return Subeli ? " where subeAdi like @subeAdi" : "";
        }

        /// <summary>Tablonun (şubeli ise kullanıcının şubesindeki) satırları.</summary>
        public DataTable Listele()
        {
            DataTable dt = new DataTable();
            // Dapper passes the subeAdi value even when no filter is added, and it goes unused
            // then; ordering by id makes single-row mode always take the lowest id.
            using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader("select * from " + Tablo + SubeKosulu() + " order by id", new { subeAdi = VeriServisleri.kullanici_subeAdi }))
                dt.Load(dr);
            return dt;
        }

        private void TabloFormu_Load(object sender, EventArgs e)
        {
            try
            {
                Yenile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        public void Yenile()
        {
            DataTable dt = Listele();
            if (TekSatir)
            {
                // Resetting to 0 on every reload means that if the row has gone, the next Kaydet
                // inserts a row; the boxes keep their old text in that case.
                seciliId = 0;
                if (dt.Rows.Count > 0)
                {
                    seciliId = Convert.ToInt32(dt.Rows[0]["id"]);
                    foreach (string kolon in Kolonlar)
                        DegerYaz(kolon, dt.Rows[0][kolon].ToString());
                }
            }
            else
            {
                dgvKayitlar.DataSource = dt;
                // These columns stay in the DataSource and are only hidden, so btnSil_Click can
                // still read the id cell of the current row.
                foreach (string gizli in new[] { "id", "subeAdi", "kullaniciAdi" })
                    if (dgvKayitlar.Columns.Contains(gizli)) dgvKayitlar.Columns[gizli].Visible = false;
            }
        }

        protected void DegerYaz(string kolon, string deger)
        {
            Control kutu = Kutular[kolon];
            if (kutu is CheckBox)
                ((CheckBox)kutu).Checked = deger.Trim().Equals("True", StringComparison.OrdinalIgnoreCase);
            else
                kutu.Text = deger;
        }

        protected string DegerOku(string kolon)
        {
            Control kutu = Kutular[kolon];
            // Returns "True" or "False" from bool.ToString(), which DegerYaz reads back as checked
            // or unchecked; text box values are trimmed.
            return kutu is CheckBox ? ((CheckBox)kutu).Checked.ToString() : kutu.Text.Trim();
        }

        private DynamicParameters Parametreler()
        {
            DynamicParameters p = new DynamicParameters();
            foreach (string kolon in Kolonlar)
                p.Add("@" + kolon, DegerOku(kolon));
            return p;
        }

        /// <summary>Kutulardaki değerlerle yeni satır ekler.</summary>
        public void KayitEkle()
        {
            List<string> kolonlar = new List<string>(Kolonlar);
            DynamicParameters p = Parametreler();
            // The branch and user columns are added after the field columns, and only on insert;
            // updates leave them unchanged.
            if (Subeli) { kolonlar.Add("subeAdi"); p.Add("@subeAdi", VeriServisleri.kullanici_subeAdi); }
            if (KullaniciAdiYaz) { kolonlar.Add("kullaniciAdi"); p.Add("@kullaniciAdi", VeriServisleri.kullanici_kullanici); }
            // With fields ad and tel on a branch table, this runs "insert into T (ad,tel,subeAdi)
            // values (@ad,@tel,@subeAdi)".
            VeriServisleri.baglanti.Execute("insert into " + Tablo + " (" + string.Join(",", kolonlar) + ") values (" + string.Join(",", kolonlar.Select(x => "@" + x)) + ")", p);
        }

        /// <summary>Tek satır biçiminde: satır varsa günceller, yoksa ekler.</summary>
        public void Kaydet()
        {
            if (seciliId > 0)
            {
                DynamicParameters p = Parametreler();
                p.Add("@id", seciliId);
                // For fields ad and tel this runs "update T set ad = @ad,tel = @tel where id =
                // @id".
                VeriServisleri.baglanti.Execute("update " + Tablo + " set " + string.Join(",", Kolonlar.Select(x => x + " = @" + x)) + " where id = @id", p);
            }
            else
            {
                KayitEkle();
            }
        }

        public void KayitSil(int id)
        {
            VeriServisleri.baglanti.Execute("delete from " + Tablo + " where id = @id", new { id = id });
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Kaydet();
                // Reloading after the first insert picks up the new row's id, so a second Kaydet
                // updates that row instead of inserting another.
                Yenile();
                // The hook runs only after the write and the reload both succeed; an exception
                // skips it and the success message.
                Kaydedildi();
                MessageBox.Show("Kayıt edildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Only text boxes are checked, so a row is refused when every text box is blank, even
            // if a check box is ticked.
            if (Kutular.Values.OfType<TextBox>().All(x => x.Text.Trim() == ""))
            {
                MessageBox.Show("Lütfen bilgileri giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                KayitEkle();
                // Only text boxes are cleared after a successful insert; check boxes keep their
                // state for the next entry.
                foreach (TextBox kutu in Kutular.Values.OfType<TextBox>()) kutu.Text = "";
                Yenile();
                Kaydedildi();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (dgvKayitlar.CurrentRow == null) return;
            if (MessageBox.Show("Seçili kayıt silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Reads the hidden id column of the selected row; the confirmation above must be
                // answered Yes before this runs.
                KayitSil(Convert.ToInt32(dgvKayitlar.CurrentRow.Cells["id"].Value));
                Yenile();
                Kaydedildi();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
