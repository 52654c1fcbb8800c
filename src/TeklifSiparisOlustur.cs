/*
 * Builds a quote/order entry window in code, loads the branch's stock cards and status values, and
 * can fill itself from an existing record. The chosen cari's id travels through the static
 * VeriServisleri.teklifSiparisSecilenCariId: the constructor resets it, KayitYukle sets it and
 * btnKaydet requires it. Stock lines are added to dgvUrunler from cbStok, whose item order mirrors
 * the stoklar table, and every add or remove recomputes the three total boxes. Saving inserts a
 * header, then one line per grid row that copies extra fields from the stock card, and only
 * afterwards deletes the record being edited.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Teklif/sipariş oluşturma penceresi. Cari seçme pencereleri (HizliSatisCariSec,
    /// SatisYapCariArafrm) seçilen carinin bilgilerini bu formun gbxMusteriBilgileri kutusuna ve
    /// aşağıdaki alanlara yazar. Kayıt teklifsiparis ve teklifsiparis_isl tablolarına yazılır;
    /// düzeltilen kaydın eskisi kaydettikten sonra silinir.
    /// </summary>
    public class TeklifSiparisOlustur : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "TeklifSiparisOlustur.cs" };

        public static string teklifSiparisFatura_unvan, teklifSiparisYetkili, teklifSiparisFatura_adres, teklifSiparisFatura_il,
            teklifSiparisFatura_ilce, teklifSiparisVergi_dairesi, teklifSiparisVergi_no, teklifSiparisTel, teklifSiparisCep,
            teklifSiparisMail, teklifSiparisWebAdresi, teklifSiparisPostaKodu, teklifSiparisRiskLimiti, teklifSiparisRiskIslemi,
            teklifSiparisSevkAdresi, teklifSiparisTicaretsicilno, teklifCariKod;

        /// <summary>Düzeltilen kaydın ID'si; yeni, kopya ve dönüştürülen kayıtta 0.</summary>
        public int teklifSiparisID;
        /// <summary>
        /// Record type text; it appears in the title, is stored as TEKSIP_TURU and starts the
        /// confirmation message.
        /// </summary>
        public string teklifSiparisTuru;
        /// <summary>
        /// Stock cards in the same order as the cbStok items, so cbStok.SelectedIndex is also the
        /// row index here; adding, removing or sorting combo items separately would pair a name
        /// with the wrong card's price, VAT and id.
        /// </summary>
        DataTable stoklar = new DataTable();

        public GroupBox gbxMusteriBilgileri;
        public TextBox txtUnvan, txtYetkili, txtAdres, txtIL, txtIlce, txtVD, txtVN;
        public Button btnCariSec, btnUrunEkle, btnUrunSil, btnKaydet;
        public DateTimePicker dtpTarih;
        public ComboBox cbDurum, cbStok;
        public TextBox txtMiktar, txtFiyat, txtKdv, txtToplam, txtKdvToplam, txtGenelToplam;
        public DataGridView dgvUrunler;

        /// <summary>kaynakID verilirse o kaydın bilgileri yüklenir; kopyaMi ise kayıt yeni kayıt olarak yazılır.</summary>
        public TeklifSiparisOlustur(string tur, int kaynakID = 0, bool kopyaMi = false)
        {
            gbxMusteriBilgileri = new GroupBox { Name = "gbxMusteriBilgileri", Text = "Müşteri Bilgileri", Location = new Point(12, 12), Size = new Size(460, 250) };
            // Each row pairs a control name with its label text; the loop places item i at y = 22
            // + i * 30, so txtIL (index 3) sits at y 112, and the field assignments after the loop
            // rely on this index order.
            string[,] alanlar = { { "txtUnvan", "Ünvan" }, { "txtYetkili", "Yetkili" }, { "txtAdres", "Adres" }, { "txtIL", "İl" }, { "txtIlce", "İlçe" }, { "txtVD", "Vergi Dairesi" }, { "txtVN", "Vergi No" } };
            TextBox[] kutular = new TextBox[7];
            for (int i = 0; i < 7; i++)
            {
                gbxMusteriBilgileri.Controls.Add(new Label { Text = alanlar[i, 1], Location = new Point(10, 25 + i * 30), AutoSize = true });
                kutular[i] = new TextBox { Name = alanlar[i, 0], Location = new Point(110, 22 + i * 30), Width = 330 };
                gbxMusteriBilgileri.Controls.Add(kutular[i]);
            }
            txtUnvan = kutular[0]; txtYetkili = kutular[1]; txtAdres = kutular[2]; txtIL = kutular[3]; txtIlce = kutular[4]; txtVD = kutular[5]; txtVN = kutular[6];
            btnCariSec = new Button { Name = "btnCariSec", Text = "Cari Seç", Location = new Point(12, 270), Size = new Size(100, 30) };
            btnCariSec.Click += btnCariSec_Click;
            Controls.Add(gbxMusteriBilgileri);
            Controls.Add(btnCariSec);

            Controls.Add(new Label { Text = "Tarih", Location = new Point(490, 25), AutoSize = true });
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Location = new Point(560, 22), Width = 200, Format = DateTimePickerFormat.Short };
            Controls.Add(new Label { Text = "Durum", Location = new Point(490, 55), AutoSize = true });
            cbDurum = new ComboBox { Name = "cbDurum", Location = new Point(560, 52), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(dtpTarih);
            Controls.Add(cbDurum);

            // The second row holds each label's x position as text, matching the x of the input
            // placed under it (280 for txtMiktar, 350 for txtFiyat).
            string[,] satirAlanlari = { { "Stok", "Miktar", "Fiyat", "Kdv %" }, { "12", "280", "350", "450" } };
            for (int i = 0; i < 4; i++)
                Controls.Add(new Label { Text = satirAlanlari[0, i], Location = new Point(Convert.ToInt32(satirAlanlari[1, i]), 312), AutoSize = true });
            cbStok = new ComboBox { Name = "cbStok", Location = new Point(12, 330), Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
            cbStok.SelectedIndexChanged += cbStok_SelectedIndexChanged;
            txtMiktar = new TextBox { Name = "txtMiktar", Location = new Point(280, 330), Width = 60, Text = "1" };
            txtFiyat = new TextBox { Name = "txtFiyat", Location = new Point(350, 330), Width = 90, Text = "0" };
            txtKdv = new TextBox { Name = "txtKdv", Location = new Point(450, 330), Width = 50, Text = "0" };
            btnUrunEkle = new Button { Name = "btnUrunEkle", Text = "Ekle", Location = new Point(510, 328), Size = new Size(80, 26) };
            btnUrunEkle.Click += btnUrunEkle_Click;
            btnUrunSil = new Button { Name = "btnUrunSil", Text = "Satırı Sil", Location = new Point(596, 328), Size = new Size(80, 26) };
            btnUrunSil.Click += btnUrunSil_Click;
            Controls.AddRange(new Control[] { cbStok, txtMiktar, txtFiyat, txtKdv, btnUrunEkle, btnUrunSil });

            dgvUrunler = new DataGridView { Name = "dgvUrunler", Location = new Point(12, 362), Size = new Size(760, 180), AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            // Column names and order equal the select list in KayitYukle, because loaded rows are
            // added by position through ItemArray; btnKaydet also reads cells by these names.
            string[,] sutunlar = { { "STOK_ID", "AD", "MIKTAR", "BRFIYAT", "kdv_oran", "TOPFIYAT", "kdv_tutar", "gtopfiyat" }, { "", "Stok", "Miktar", "Birim Fiyat", "Kdv %", "Toplam", "Kdv", "Genel Toplam" } };
            for (int i = 0; i < 8; i++)
                dgvUrunler.Columns.Add(sutunlar[0, i], sutunlar[1, i]);
            // STOK_ID is hidden but kept, since saving uses it to pull barcode, unit and cost from
            // the stock card.
            dgvUrunler.Columns["STOK_ID"].Visible = false;
            // Tutarlar satış formundaki gibi iki haneli gösterilir; hücrelerde hesaplanan değer kalır.
            foreach (string sutun in new[] { "BRFIYAT", "TOPFIYAT", "kdv_tutar", "gtopfiyat" })
                dgvUrunler.Columns[sutun].DefaultCellStyle.Format = "N";
            Controls.Add(dgvUrunler);

            // Label x positions as text; each read-only box sits 85 pixels further right, so Kdv
            // at 200 gets its box at 285.
            string[,] toplamlar = { { "Toplam", "Kdv", "Genel Toplam" }, { "12", "200", "390" } };
            TextBox[] toplamKutulari = new TextBox[3];
            for (int i = 0; i < 3; i++)
            {
                Controls.Add(new Label { Text = toplamlar[0, i], Location = new Point(Convert.ToInt32(toplamlar[1, i]), 556), AutoSize = true });
                toplamKutulari[i] = new TextBox { Location = new Point(Convert.ToInt32(toplamlar[1, i]) + 85, 553), Width = 95, ReadOnly = true, Text = "0" };
                Controls.Add(toplamKutulari[i]);
            }
            txtToplam = toplamKutulari[0]; txtKdvToplam = toplamKutulari[1]; txtGenelToplam = toplamKutulari[2];
            txtToplam.Name = "txtToplam"; txtKdvToplam.Name = "txtKdvToplam"; txtGenelToplam.Name = "txtGenelToplam";
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(672, 548), Size = new Size(100, 32) };
            btnKaydet.Click += btnKaydet_Click;
            Controls.Add(btnKaydet);

            Name = "TeklifSiparisOlustur";
            Text = "Teklif / Sipariş Oluştur - " + tur;
            ClientSize = new Size(784, 592);
            StartPosition = FormStartPosition.CenterScreen;
            teklifSiparisTuru = tur;

            try
            {
                // Filtered by the user's branch through like and sorted by name; this is the order
                // the combo shows and that SelectedIndex indexes.
                using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader("select id, ad, s_fiyat, kdv_oran, kdv_dahil from stok where subeAdi like @subeAdi order by ad", new { subeAdi = VeriServisleri.kullanici_subeAdi }))
                    stoklar.Load(dr);
                foreach (DataRow r in stoklar.Rows)
                    cbStok.Items.Add(r["ad"].ToString());
                foreach (string durum in VeriServisleri.goster<string>("select durum from teklifsiparis_durum where subeAdi like @subeAdi", new { subeAdi = VeriServisleri.kullanici_subeAdi }))
                    cbDurum.Items.Add(durum);
                // With no status rows nothing is selected, and the record is saved with an empty
                // status text.
                if (cbDurum.Items.Count > 0) cbDurum.SelectedIndex = 0;
                // The selected cari id is static and shared, so it is cleared here to keep a
                // choice made in an earlier window from passing the check in btnKaydet.
                VeriServisleri.teklifSiparisSecilenCariId = 0;
                if (kaynakID != 0) KayitYukle(kaynakID);
                // A copy gets 0, so saving inserts without deleting the source; otherwise the
                // source id is kept and replaced on save. If KayitYukle throws, this line is
                // skipped and the id stays 0.
                teklifSiparisID = kopyaMi ? 0 : kaynakID;
            }
            catch (Exception ex)
            {
                // A load failure is only shown; the form still opens with whatever was filled
                // before the error.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>Kaydın başlığını müşteri kutusuna, satırlarını tabloya yükler.</summary>
        private void KayitYukle(int id)
        {
            DataTable baslik = new DataTable(), satirlar = new DataTable();
            using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader("select * from teklifsiparis where ID = @id", new { id = id }))
                baslik.Load(dr);
            // Throws when no record has this id; the constructor's catch reports it.
            DataRow b = baslik.Rows[0];
            txtUnvan.Text = b["UNVAN"].ToString(); txtYetkili.Text = b["YETKILI"].ToString(); txtAdres.Text = b["ADRES"].ToString();
            txtIL.Text = b["IL"].ToString(); txtIlce.Text = b["ILCE"].ToString(); txtVD.Text = b["VD"].ToString(); txtVN.Text = b["VN"].ToString();
            // Sets the shared selected cari, so an unchanged loaded record passes the cari check
            // when saved.
            VeriServisleri.teklifSiparisSecilenCariId = Convert.ToInt32(b["CARI_ID"]);
            // A null date leaves the picker at its default value.
            if (b["TEKSIP_TARIH"] != DBNull.Value) dtpTarih.Value = Convert.ToDateTime(b["TEKSIP_TARIH"]);
            // Because cbDurum is a DropDownList, SelectedItem only takes values present in Items,
            // so a stored status missing from this branch's list is added first.
            if (!cbDurum.Items.Contains(b["teksip_durum"].ToString())) cbDurum.Items.Add(b["teksip_durum"].ToString());
            cbDurum.SelectedItem = b["teksip_durum"].ToString();
            using (IDataReader dr = VeriServisleri.baglanti.ExecuteReader("select STOK_ID, AD, MIKTAR, BRFIYAT, kdv_oran, TOPFIYAT, kdv_tutar, gtopfiyat from teklifsiparis_isl where TEKSIP_ID = @id order by ID", new { id = id }))
                satirlar.Load(dr);
            foreach (DataRow r in satirlar.Rows)
                dgvUrunler.Rows.Add(r.ItemArray);
            // Header totals are recomputed from the loaded lines rather than taken from the stored
            // TOPLAM, KDV and GTOPLAM.
            ToplamlariHesapla();
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            // The flag is "evet" only while the modal dialog is open, since ShowDialog returns
            // after the dialog closes and the flag is then reset to "-".
            VeriServisleri.teklifSiparisYapMi = "evet";
            new HizliSatisCariSec().ShowDialog(this);
            VeriServisleri.teklifSiparisYapMi = "-";
        }

        private void cbStok_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen; indexing stoklar with it would throw.
            if (cbStok.SelectedIndex < 0) return;
            // Shows the card's sale price to two decimals and its VAT rate; both can be edited
            // before the line is added.
            txtFiyat.Text = Convert.ToDecimal(stoklar.Rows[cbStok.SelectedIndex]["s_fiyat"]).ToString("0.00");
            txtKdv.Text = stoklar.Rows[cbStok.SelectedIndex]["kdv_oran"].ToString();
        }

        /// <summary>Seçili stoğu miktar, fiyat ve kdv oranı ile satır olarak ekler (fiyat, stok kartı kdv dahilse kdv dahil; satıra kdv hariç yazılır).</summary>
        private void btnUrunEkle_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbStok.SelectedIndex < 0)
                {
                    MessageBox.Show("Stok seçiniz.", "Stok Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Convert.ToDecimal parses with the current culture; empty or non-numeric text
                // throws and is reported by the catch.
                decimal miktar = Convert.ToDecimal(txtMiktar.Text), fiyat = Convert.ToDecimal(txtFiyat.Text), kdv = Convert.ToDecimal(txtKdv.Text);
                // Turns a VAT-inclusive card price into a net price: fiyat 118 with kdv 18 becomes
                // 118 / 1.18 = 100. The check uses the card's setting even when txtFiyat was typed
                // by hand.
                if (stoklar.Rows[cbStok.SelectedIndex]["kdv_dahil"].ToString() == "Kdv Dahil") fiyat = fiyat / (1 + kdv / 100);
                // With miktar 2 this gives toplam 200, kdvTutar 36 and a line total of 236; the
                // values stay unrounded in the cells.
                decimal toplam = miktar * fiyat, kdvTutar = toplam * kdv / 100;
                // Values go in the column order set in the constructor; cbStok.Text is the name
                // shown in the combo.
                dgvUrunler.Rows.Add(stoklar.Rows[cbStok.SelectedIndex]["id"], cbStok.Text, miktar, fiyat, kdv, toplam, kdvTutar, toplam + kdvTutar);
                ToplamlariHesapla();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnUrunSil_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty.
            if (dgvUrunler.CurrentRow == null) return;
            dgvUrunler.Rows.Remove(dgvUrunler.CurrentRow);
            ToplamlariHesapla();
        }

        /// <summary>
        /// Sums the unrounded cell values and shows them in the culture's "N" format; btnKaydet
        /// parses these texts back, so header totals are stored rounded as displayed here.
        /// </summary>
        private void ToplamlariHesapla()
        {
            decimal toplam = 0, kdv = 0;
            foreach (DataGridViewRow r in dgvUrunler.Rows)
            {
                toplam += Convert.ToDecimal(r.Cells["TOPFIYAT"].Value);
                kdv += Convert.ToDecimal(r.Cells["kdv_tutar"].Value);
            }
            txtToplam.Text = toplam.ToString("N");
            txtKdvToplam.Text = kdv.ToString("N");
            txtGenelToplam.Text = (toplam + kdv).ToString("N");
        }

        /// <summary>
        /// Başlığı ve satırları yeni kayıt olarak yazar; satırların adı, barkodu, birimi ve
        /// maliyeti stok kartından alınır. Düzeltmede eski kayıt sonra silinir.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires both a cari id above zero and a non-blank title.
                if (VeriServisleri.teklifSiparisSecilenCariId <= 0 || txtUnvan.Text.Trim() == "")
                {
                    MessageBox.Show("Cari seçiniz.", "Cari Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // AllowUserToAddRows is false, so Count holds only real lines.
                if (dgvUrunler.Rows.Count == 0)
                {
                    MessageBox.Show("Ürün ekleyiniz.", "Ürün Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int cariId = VeriServisleri.teklifSiparisSecilenCariId;
                // The header insert and last_insert_id run in one command, so the new ID comes
                // from this insert. CARI_MAIL is read from cari_kart and becomes empty when
                // missing. tarih carries the picker's full value, time included.
                int yeniID = VeriServisleri.baglanti.ExecuteScalar<int>("insert into teklifsiparis (CARI_ID, UNVAN, YETKILI, ADRES, VD, VN, IL, ILCE, CARI_MAIL, TEKSIP_TURU, teksip_durum, TEKSIP_TARIH, TOPLAM, KDV, GTOPLAM, kullaniciAdi, subeAdi) " +
                    "values (@cariId, @unvan, @yetkili, @adres, @vd, @vn, @il, @ilce, ifnull((select mail from cari_kart where id = @cariId), ''), @tur, @durum, @tarih, @toplam, @kdv, @gtoplam, @kullanici, @subeAdi); select last_insert_id();",
                    new { cariId = cariId, unvan = txtUnvan.Text, yetkili = txtYetkili.Text, adres = txtAdres.Text, vd = txtVD.Text, vn = txtVN.Text, il = txtIL.Text, ilce = txtIlce.Text, tur = teklifSiparisTuru, durum = cbDurum.Text, tarih = dtpTarih.Value,
                        toplam = Convert.ToDecimal(txtToplam.Text), kdv = Convert.ToDecimal(txtKdvToplam.Text), gtoplam = Convert.ToDecimal(txtGenelToplam.Text), kullanici = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
                foreach (DataGridViewRow r in dgvUrunler.Rows)
                {
                    // Each line copies BARKOD, URUN_KODU, birim and kdv_dahil from the stock card.
                    // maliyet is a_fiyat times the quantity (a_fiyat 40 with miktar 2.5 gives
                    // 100), and depo_id is the branch's lowest stok_depo id, or 0. When no stock
                    // card has the id, the select returns no row and that line is not written.
                    VeriServisleri.baglanti.Execute("insert into teklifsiparis_isl (TEKSIP_ID, STOK_ID, AD, BARKOD, URUN_KODU, birim, MIKTAR, BRFIYAT, kdv_oran, kdv_dahil, TOPFIYAT, kdv_tutar, gtopfiyat, maliyet, depo_id, kullaniciAdi, subeAdi) " +
                        "select @id, id, @ad, BARKOD, URUN_KODU, birim, @miktar, @fiyat, @kdvOran, kdv_dahil, @toplam, @kdvTutar, @gtoplam, a_fiyat * @miktarSayi, ifnull((select min(id) from stok_depo where subeAdi like @subeAdi), 0), @kullanici, @subeAdi from stok where id = @stokId",
                        new { id = yeniID, stokId = Convert.ToInt32(r.Cells["STOK_ID"].Value), ad = r.Cells["AD"].Value.ToString(), miktar = r.Cells["MIKTAR"].Value.ToString(), miktarSayi = Convert.ToDecimal(r.Cells["MIKTAR"].Value), fiyat = Convert.ToDecimal(r.Cells["BRFIYAT"].Value), kdvOran = r.Cells["kdv_oran"].Value.ToString(),
                            toplam = Convert.ToDecimal(r.Cells["TOPFIYAT"].Value), kdvTutar = Convert.ToDecimal(r.Cells["kdv_tutar"].Value), gtoplam = Convert.ToDecimal(r.Cells["gtopfiyat"].Value), kullanici = VeriServisleri.kullanici_kullanici, subeAdi = VeriServisleri.kullanici_subeAdi });
                }
                // The old record is deleted only after the new header and lines are written; if
                // any insert throws, this is skipped and the old record remains.
                if (teklifSiparisID != 0)
                    VeriServisleri.teklifSiparisSil(teklifSiparisID);
                teklifSiparisID = yeniID;
                Bildirimfrm.Goster(teklifSiparisTuru + " kaydedildi", Bildirimfrm.BildirimTip.Basari, 3000);
                // Refreshes the list window, found by its form name, when it is open.
                if (Application.OpenForms["TeklifSiparisfrm"] != null)
                    ((TeklifSiparisfrm)Application.OpenForms["TeklifSiparisfrm"]).Listele();
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
