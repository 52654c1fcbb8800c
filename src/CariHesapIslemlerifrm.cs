/*
 * Records one stoksuz satış, tahsilat, ödeme, alacak or borç entry for the cari currently selected
 * in VeriServisleri, then refreshes whichever related forms are open. On load, the form reads the
 * type index and fills the payment methods allowed for it. AlanlariAyarla then shows only the
 * kasa, banka and tahsil edilen fields that the chosen method uses. On save, the amount becomes
 * borc/alacak by type. For card or transfer payments, BankaIslemfrm must finish first and return a
 * banka_isl_id through static VeriServisleri fields. After that the cari_isl row is inserted and,
 * for cash, a kasalar_isl row is inserted and its id is written back onto the cari_isl row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Seçili cariye stoksuz satış, tahsilat, ödeme, alacak ve borç kaydı. Tür, açan düğmenin
    /// doldurduğu VeriServisleri.cariIslemHangisi / bankaOdemeTahsilatMiint değerinden gelir
    /// (0 tahsilat, 1 ödeme, 2 alacaklandır, 3 borçlandır, 4 stoksuz satış; cari_isl.tip ile aynı).
    /// Nakitte kasalar_isl satırı da yazılır; kredi kartı/havalede banka tarafını BankaIslemfrm yazar.
    /// </summary>
    public class CariHesapIslemlerifrm : Form
    {
        /// <summary>
        /// Shared by every instance; EnumCeviri.HataCek receives it in each catch block so errors
        /// are logged under this class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CariHesapIslemlerifrm.cs" };
        /// <summary>
        /// Amounts are always parsed and formatted with this culture, whatever the thread culture
        /// is, so ',' is the decimal mark and '.' groups thousands.
        /// </summary>
        private static readonly CultureInfo tr = new CultureInfo("tr-TR");

        public GroupBox grbIslem;
        public Label lblUnvan;
        public ComboBox cbIslemTipi;
        public DateTimePicker dtpTarih;
        public DateTimePicker dtpVade;
        public ComboBox cbOdemeSekli;
        public ComboBox cbKasa;
        public ComboBox cbBanka;
        public TextBox txtTutar;
        public TextBox txtTahsilEdilen;
        public TextBox txtAciklama;
        public TextBox txtEvrakNo;
        public Button btnKaydet;
        public Button btnIptal;
        private Label lblTahsilEdilen;
        private Label lblKasa;
        private Label lblBanka;
        private IContainer components = null;

        public CariHesapIslemlerifrm()
        {
            InitializeComponent();
        }

        private static List<VeriServisleri.SQLParametre> P(params object[] adDeger)
        {
            var liste = new List<VeriServisleri.SQLParametre>();
            for (int i = 0; i + 1 < adDeger.Length; i += 2)
                liste.Add(new VeriServisleri.SQLParametre { ParametreAdi = (string)adDeger[i], ParametreDeger = adDeger[i + 1] });
            return liste;
        }

        /// <summary>
        /// Falls back to 0 (tahsilat) while nothing is selected, so code reading the type before
        /// Load has set the index still gets a valid code.
        /// </summary>
        private int IslemTipi
        {
            get { return cbIslemTipi.SelectedIndex < 0 ? 0 : cbIslemTipi.SelectedIndex; }
        }

        private void CariHesapIslemlerifrm_Load(object sender, EventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
                    dtpTarih.Enabled = false;

                lblUnvan.Text = VeriServisleri.fatura_unvan;
                int tip = VeriServisleri.bankaOdemeTahsilatMiint;
                // Any index outside 0–4 becomes tahsilat, because cbIslemTipi has exactly five
                // items and an out-of-range SelectedIndex would throw.
                if (tip < 0 || tip > 4) tip = 0;
                cbIslemTipi.SelectedIndex = tip;
                Text = cbIslemTipi.Text;
                grbIslem.Text = cbIslemTipi.Text;

                cbOdemeSekli.Items.Clear();
                if (tip == 4) cbOdemeSekli.Items.Add("Açık Hesap");
                // Resulting lists: stoksuz satış gets Açık Hesap, Nakit, Kredi Kartı, Havale;
                // tahsilat/ödeme get Nakit, Kredi Kartı, Havale; alacaklandır/borçlandır get only
                // Açık Hesap.
                if (tip <= 1 || tip == 4)
                    cbOdemeSekli.Items.AddRange(new object[] { "Nakit", "Kredi Kartı", "Havale" });
                else
                    cbOdemeSekli.Items.Add("Açık Hesap");
                // Setting the index raises SelectedIndexChanged, which runs AlanlariAyarla. A sale
                // therefore starts on Açık Hesap with the kasa and banka fields hidden.
                cbOdemeSekli.SelectedIndex = 0;

                dtpVade.Value = DateTime.Today.AddDays(VeriServisleri.CarivarsayilanVadeGunu);

                // With LIKE, a kullanici_subeAdi of "%" matches every branch's kasalar. Saving is
                // blocked in that case anyway.
                cbKasa.DataSource = VeriServisleri.ParametreliGoster("select id,kasaAdi from kasalar where subeAdi like @subeAdi order by id", P("@subeAdi", VeriServisleri.kullanici_subeAdi));
                cbKasa.DisplayMember = "kasaAdi";
                cbKasa.ValueMember = "id";
                // The default kasa is applied only when its display name matches an item exactly;
                // otherwise the first kasa returned stays selected.
                if (!string.IsNullOrEmpty(VeriServisleri.CarivarsayilanKasa) && cbKasa.FindStringExact(VeriServisleri.CarivarsayilanKasa) >= 0)
                    cbKasa.SelectedIndex = cbKasa.FindStringExact(VeriServisleri.CarivarsayilanKasa);

                cbBanka.DataSource = VeriServisleri.ParametreliGoster("select id,banka_adi from banka where subeAdi like @subeAdi order by id", P("@subeAdi", VeriServisleri.kullanici_subeAdi));
                cbBanka.DisplayMember = "banka_adi";
                cbBanka.ValueMember = "id";

                txtTutar.Text = "0,00";
                txtTahsilEdilen.Text = "0,00";
                AlanlariAyarla();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void AlanlariAyarla()
        {
            string odeme = cbOdemeSekli.Text;
            bool satis = IslemTipi == 4;
            bool nakit = odeme == "Nakit";
            bool banka = odeme == "Kredi Kartı" || odeme == "Havale";
            lblKasa.Visible = cbKasa.Visible = nakit;
            lblBanka.Visible = cbBanka.Visible = banka;
            // Tahsil edilen is needed only for a sale paid in cash or through a bank. In the other
            // types the collected amount is the whole transaction amount.
            lblTahsilEdilen.Visible = txtTahsilEdilen.Visible = satis && (nakit || banka);
        }

        private void cbOdemeSekli_SelectedIndexChanged(object sender, EventArgs e)
        {
            AlanlariAyarla();
        }

        private static double Tutar(string metin)
        {
            double d;
            // Returns -1 for unparseable text (including empty), which callers treat like a
            // non-positive amount.
            if (!double.TryParse(metin, NumberStyles.Number, tr, out d)) return -1;
            return d;
        }

        private void txtTutar_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            // This handler serves both txtTutar and txtTahsilEdilen. Valid text is reformatted,
            // e.g. "1234,5" becomes "1.234,50"; invalid text is left unchanged.
            double d = Tutar(t.Text);
            if (d >= 0)
            {
                t.Text = d.ToString("N", tr);
                // On a sale, leaving txtTutar copies the amount into an empty, zero or invalid
                // tahsil edilen box, so by default the sale is fully collected.
                if (t == txtTutar && IslemTipi == 4 && Tutar(txtTahsilEdilen.Text) <= 0)
                    txtTahsilEdilen.Text = t.Text;
            }
        }

        private void txtTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // Only digits, control keys and a single comma get through. '.' is rejected as typed,
            // but Leave adds grouping dots that TryParse with NumberStyles.Number still accepts.
            if (e.KeyChar == ',' && !t.Text.Contains(",")) return;
            e.Handled = true;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.kullanici_subeAdi == "%")//Eğer admin şubesi seçiliyse
            {
                MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            double tutar = Tutar(txtTutar.Text);
            if (tutar <= 0)
            {
                MessageBox.Show("Tutarı boş bıraktınız.", "Tutar Boş", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtTutar.Focus();
                return;
            }
            int tip = IslemTipi;
            string odeme = cbOdemeSekli.Text;
            bool nakit = odeme == "Nakit";
            bool banka = odeme == "Kredi Kartı" || odeme == "Havale";
            // Tahsil/ödeme tutarı: satışta ayrı kutudan, diğerlerinde işlem tutarının kendisi.
            double odenen = tip == 4 ? (nakit || banka ? Tutar(txtTahsilEdilen.Text) : 0) : tutar;
            // Invalid tahsil edilen text parses as -1 and is treated as nothing collected.
            if (odenen < 0) odenen = 0;
            if (nakit && cbKasa.SelectedValue == null)
            {
                MessageBox.Show("Kasa seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (banka && cbBanka.SelectedValue == null)
            {
                MessageBox.Show("Banka ekleyiniz!", "Banka Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Example: a sale of 1.000,00 with 400,00 collected gives borc 1000 and alacak 400,
            // which leaves 600 open on the cari.
            double borc = 0, alacak = 0;
            switch (tip)
            {
                case 0: alacak = tutar; break;            // tahsilat
                case 1: borc = tutar; break;              // ödeme
                case 2: alacak = tutar; break;            // alacaklandır
                case 3: borc = tutar; break;              // borçlandır
                case 4: borc = tutar; alacak = odenen; break; // stoksuz satış
            }
            // Only ödeme counts as money going out. A collected sale amount and a tahsilat are
            // both treated as incoming for the kasa and bank entries.
            bool cikis = tip == 1;

            try
            {
                int banka_isl_id = 0;
                string bankaAdi = "";
                // A sale with nothing collected skips the bank dialog even when card or transfer
                // is chosen. Tahsilat and ödeme always reach it, because their amount is already
                // checked to be above zero.
                if (banka && odenen > 0)
                {
                    // Banka tarafını BankaIslemfrm yazar; kayıt olursa banka_isl_id döner.
                    bankaAdi = cbBanka.Text;
                    // BankaIslemfrm reads these static fields as its input. banka_isl_id is reset
                    // to 0 so that an id left over from an earlier operation cannot count as
                    // success.
                    VeriServisleri.cari_islden_BankaIslemeMi = "evet";
                    VeriServisleri.bankadanGeliyorMu = "hayır";
                    VeriServisleri.banka_cari_id = VeriServisleri.secilencari;
                    VeriServisleri.cari_isl_tip = cikis ? "ÇIKIŞ" : "GİRİŞ";
                    VeriServisleri.cari_isl_tahsilEdilen = odenen.ToString("N", tr);
                    VeriServisleri.cari_isl_odeme_sekli = odeme;
                    VeriServisleri.cari_isl_aciklama = txtAciklama.Text;
                    VeriServisleri.cari_isl_tarih = dtpTarih.Text;
                    VeriServisleri.cari_isl_evrak_no = txtEvrakNo.Text;
                    VeriServisleri.cari_isl_banka = bankaAdi;
                    VeriServisleri.banka_isl_id = 0;
                    BankaIslemfrm bankaIslem = new BankaIslemfrm(this);
                    DialogResult sonuc = bankaIslem.ShowDialog();
                    VeriServisleri.trTR(); // BankaIslemfrm leaves the en-GB number format on
                    // The flag is cleared right after the dialog so later bank forms opened
                    // elsewhere do not behave as if called from here.
                    VeriServisleri.cari_islden_BankaIslemeMi = "hayır";
                    // If the bank dialog is cancelled or no bank row was created, the method
                    // returns before any cari_isl row is written, so no half-recorded payment
                    // remains.
                    if (sonuc != DialogResult.OK || VeriServisleri.banka_isl_id < 1)
                        return;
                    banka_isl_id = VeriServisleri.banka_isl_id;
                }

                string sql = "insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,evrak_no,banka,banka_isl_id,kullaniciAdi,subeAdi) "
                    + "values (@cari_id,@tarih,@vade,@odeme_sekli,@aciklama,@borc,@alacak,@tip,@evrak_no,@banka,@banka_isl_id,@kullaniciAdi,@subeAdi)";
                // Vade comes from dtpVade only for a sale; every other type is due on its
                // transaction date. banka_isl_id stays 0 when no bank entry was made.
                VeriServisleri.ParametreliCalistir(sql, P("@cari_id", VeriServisleri.secilencari, "@tarih", dtpTarih.Value, "@vade", tip == 4 ? dtpVade.Value : dtpTarih.Value,
                    "@odeme_sekli", odeme, "@aciklama", txtAciklama.Text, "@borc", borc, "@alacak", alacak, "@tip", tip, "@evrak_no", txtEvrakNo.Text,
                    "@banka", bankaAdi, "@banka_isl_id", banka_isl_id, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                // The code takes sonKayitId as the id of the cari_isl row just inserted, so it
                // must be read before the next ParametreliCalistir call.
                int cari_isl_id = VeriServisleri.sonKayitId;

                if (nakit && odenen > 0)
                {
                    string kasaSql = "insert into kasalar_isl (kasalar_id,tip,tarih,tutar,aciklama,evrak_no,cari_isl_id,cari_id,unvan,kullaniciAdi,subeAdi) "
                        + "values (@kasalar_id,@tip,@tarih,@tutar,@aciklama,@evrak_no,@cari_isl_id,@cari_id,@unvan,@kullaniciAdi,@subeAdi)";
                    // The kasa movement uses the collected amount, not the transaction total, and
                    // its tip carries the sign: ÇIKIŞ(-) for ödeme, GİRİŞ(+) otherwise.
                    VeriServisleri.ParametreliCalistir(kasaSql, P("@kasalar_id", Convert.ToInt32(cbKasa.SelectedValue), "@tip", cikis ? "ÇIKIŞ(-)" : "GİRİŞ(+)",
                        "@tarih", dtpTarih.Value, "@tutar", odenen, "@aciklama", txtAciklama.Text, "@evrak_no", txtEvrakNo.Text,
                        "@cari_isl_id", cari_isl_id.ToString(), "@cari_id", VeriServisleri.secilencari.ToString(), "@unvan", VeriServisleri.fatura_unvan,
                        "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                    int kasa_isl_id = VeriServisleri.sonKayitId;
                    // This back-link from the cari_isl row to its kasalar_isl row can only be
                    // written after both inserts, because each needs the other's id.
                    VeriServisleri.ParametreliCalistir("update cari_isl set kasa_id = @kasa_id where id = @id", P("@kasa_id", kasa_isl_id.ToString(), "@id", cari_isl_id));
                }

                Bildirimfrm.Goster(cbIslemTipi.Text + " işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                // Open forms are looked up by Name and refreshed so that lists, balances and the
                // dashboard show the new entry without reopening.
                if (Application.OpenForms["CariHesaplarfrm"] != null)
                {
                    CariHesaplarfrm cari = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
                    cari.dgvCariIslGuncelle();
                    cari.cariBakiyeHesapla();
                }
                if (Application.OpenForms["Kasalarfrm"] != null)
                    ((Kasalarfrm)Application.OpenForms["Kasalarfrm"]).dgvKasaArama();
                if (Application.OpenForms["Bankafrm"] != null)
                    ((Bankafrm)Application.OpenForms["Bankafrm"]).dgvBankaIslemGuncelle();
                if (Application.OpenForms["AnaForm"] != null)
                    ((AnaForm)Application.OpenForms["AnaForm"]).GenelAnalizBilgiGoster();

                // OK tells a caller that used ShowDialog that a record was saved.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CariHesapIslemlerifrm_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form before the focused control because InitializeComponent
            // sets KeyPreview.
            if (e.KeyCode == Keys.F4) btnKaydet.PerformClick();
            if (e.KeyCode == Keys.Escape) Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is offset 3 pixels down from the row's y so its text lines up with the input
        /// placed at that y.
        /// </summary>
        private static Label Etiket(string yazi, int y)
        {
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(110, 20) };
        }

        /// <summary>
        /// cbIslemTipi is disabled, so the opener's type index cannot be changed, and its item
        /// order must stay aligned with the tip codes 0–4. lblKasa/cbKasa and lblBanka/cbBanka
        /// share the same row because AlanlariAyarla never shows both.
        /// </summary>
        private void InitializeComponent()
        {
            grbIslem = new GroupBox();
            lblUnvan = new Label();
            cbIslemTipi = new ComboBox();
            dtpTarih = new DateTimePicker();
            dtpVade = new DateTimePicker();
            cbOdemeSekli = new ComboBox();
            cbKasa = new ComboBox();
            cbBanka = new ComboBox();
            txtTutar = new TextBox();
            txtTahsilEdilen = new TextBox();
            txtAciklama = new TextBox();
            txtEvrakNo = new TextBox();
            btnKaydet = new Button();
            btnIptal = new Button();
            lblTahsilEdilen = Etiket("Tahsil Edilen", 255);
            lblKasa = Etiket("Kasa", 195);
            lblBanka = Etiket("Banka", 195);
            SuspendLayout();

            lblUnvan.Name = "lblUnvan";
            lblUnvan.Location = new Point(12, 20);
            lblUnvan.Size = new Size(400, 20);
            lblUnvan.Font = new Font(Font, FontStyle.Bold);

            cbIslemTipi.Name = "cbIslemTipi";
            cbIslemTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            cbIslemTipi.Items.AddRange(new object[] { "Tahsilat", "Ödeme", "Alacaklandır", "Borçlandır", "Stoksuz Satış" });
            cbIslemTipi.Location = new Point(130, 45);
            cbIslemTipi.Size = new Size(270, 21);
            cbIslemTipi.Enabled = false;

            dtpTarih.Name = "dtpTarih";
            dtpTarih.Format = DateTimePickerFormat.Short;
            dtpTarih.Location = new Point(130, 75);
            dtpTarih.Size = new Size(270, 20);
            dtpVade.Name = "dtpVade";
            dtpVade.Format = DateTimePickerFormat.Short;
            dtpVade.Location = new Point(130, 105);
            dtpVade.Size = new Size(270, 20);

            cbOdemeSekli.Name = "cbOdemeSekli";
            cbOdemeSekli.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOdemeSekli.Location = new Point(130, 135);
            cbOdemeSekli.Size = new Size(270, 21);
            cbOdemeSekli.SelectedIndexChanged += cbOdemeSekli_SelectedIndexChanged;

            txtTutar.Name = "txtTutar";
            txtTutar.Location = new Point(130, 165);
            txtTutar.Size = new Size(270, 20);
            txtTutar.TextAlign = HorizontalAlignment.Right;
            txtTutar.KeyPress += txtTutar_KeyPress;
            txtTutar.Leave += txtTutar_Leave;

            cbKasa.Name = "cbKasa";
            cbKasa.DropDownStyle = ComboBoxStyle.DropDownList;
            cbKasa.Location = new Point(130, 195);
            cbKasa.Size = new Size(270, 21);
            cbBanka.Name = "cbBanka";
            cbBanka.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBanka.Location = new Point(130, 195);
            cbBanka.Size = new Size(270, 21);

            txtEvrakNo.Name = "txtEvrakNo";
            txtEvrakNo.Location = new Point(130, 225);
            txtEvrakNo.Size = new Size(270, 20);

            txtTahsilEdilen.Name = "txtTahsilEdilen";
            txtTahsilEdilen.Location = new Point(130, 255);
            txtTahsilEdilen.Size = new Size(270, 20);
            txtTahsilEdilen.TextAlign = HorizontalAlignment.Right;
            txtTahsilEdilen.KeyPress += txtTutar_KeyPress;
            txtTahsilEdilen.Leave += txtTutar_Leave;

            txtAciklama.Name = "txtAciklama";
            txtAciklama.Location = new Point(130, 285);
            txtAciklama.Size = new Size(270, 50);
            txtAciklama.Multiline = true;

            grbIslem.Name = "grbIslem";
            grbIslem.Location = new Point(10, 5);
            grbIslem.Size = new Size(415, 345);
            grbIslem.Controls.AddRange(new Control[] {
                lblUnvan, Etiket("İşlem", 45), cbIslemTipi, Etiket("Tarih", 75), dtpTarih, Etiket("Vade", 105), dtpVade,
                Etiket("Ödeme Şekli", 135), cbOdemeSekli, Etiket("Tutar", 165), txtTutar, lblKasa, cbKasa, lblBanka, cbBanka,
                Etiket("Evrak No", 225), txtEvrakNo, lblTahsilEdilen, txtTahsilEdilen, Etiket("Açıklama", 285), txtAciklama });

            btnKaydet.Name = "btnKaydet";
            btnKaydet.Text = "KAYDET (F4)";
            btnKaydet.Location = new Point(195, 358);
            btnKaydet.Size = new Size(110, 32);
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Name = "btnIptal";
            btnIptal.Text = "İPTAL";
            btnIptal.Location = new Point(315, 358);
            btnIptal.Size = new Size(110, 32);
            btnIptal.Click += btnIptal_Click;

            ClientSize = new Size(437, 400);
            Controls.AddRange(new Control[] { grbIslem, btnKaydet, btnIptal });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            KeyDown += CariHesapIslemlerifrm_KeyDown;
            Name = "CariHesapIslemlerifrm";
            Text = "Cari Hesap İşlemleri";
            StartPosition = FormStartPosition.CenterScreen;
            Load += CariHesapIslemlerifrm_Load;
            ResumeLayout(false);
        }
    }
}
