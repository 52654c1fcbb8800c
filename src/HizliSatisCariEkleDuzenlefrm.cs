/*
 * Shows a fixed-size dialog for adding or editing one customer card in `cari_kart`. The rows are
 * stacked top to bottom by a running `y` offset. On load it fills the group list from `cari_grup`
 * for the user's branch. In edit mode it also copies the selected card's columns into the boxes.
 * Save requires a title, then runs an insert or an update through `HizliSatisVeri.Calistir`,
 * refreshes an open `HizliSatisCariSec` list, shows a notice and closes. `DuzenleMi` rereads
 * `VeriServisleri.cariKaydetDuzenleMi` on every use, so the mode must be set before the form is
 * shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Short customer card for the quick-sale customer picker. VeriServisleri.cariKaydetDuzenleMi
    /// is "Ekle" (new cari_kart row) or "Düzenle" (the row VeriServisleri.secilencari). After
    /// saving, an open HizliSatisCariSec list is refreshed.
    /// </summary>
    public class HizliSatisCariEkleDuzenlefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "HizliSatisCariEkleDuzenlefrm.cs" };

        TextBox txtUnvan, txtYetkili, txtCariKod, txtTel, txtCep, txtMail, txtAdres, txtIl, txtIlce, txtVergiDairesi, txtVergiNo;
        ComboBox cbGrup;
        Button btnKaydet, btnKapat;
        /// <summary>
        /// Top of the next row. `Kutu` and the group row each add 30. Traced: starting at 12, two
        /// boxes reach 72, the group row 102, nine more boxes 372, plus 8 gives 380 for the buttons
        /// and a client height of 425.
        /// </summary>
        int y = 12;

        public HizliSatisCariEkleDuzenlefrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls are placed in call order from the shared `y`, so reordering these calls moves
        /// the rows.
        /// </summary>
        void InitializeComponent()
        {
            txtUnvan = Kutu("Ünvan", "txtUnvan");
            txtYetkili = Kutu("Yetkili", "txtYetkili");
            Label lg = new Label();
            lg.Text = "Grup"; lg.Location = new Point(12, y + 3); lg.Size = new Size(110, 20);
            cbGrup = new ComboBox();
            cbGrup.Name = "cbGrup"; cbGrup.Location = new Point(125, y); cbGrup.Size = new Size(300, 24);
            Controls.Add(lg);
            Controls.Add(cbGrup);
            y += 30;
            txtCariKod = Kutu("Cari Kodu", "txtCariKod");
            txtTel = Kutu("Telefon", "txtTel");
            txtCep = Kutu("Cep", "txtCep");
            txtMail = Kutu("E-Posta", "txtMail");
            txtAdres = Kutu("Adres", "txtAdres");
            txtIl = Kutu("İl", "txtIl");
            txtIlce = Kutu("İlçe", "txtIlce");
            txtVergiDairesi = Kutu("Vergi Dairesi", "txtVergiDairesi");
            txtVergiNo = Kutu("Vergi / TC No", "txtVergiNo");
            y += 8;
            btnKaydet = new Button();
            btnKaydet.Name = "btnKaydet"; btnKaydet.Text = "Kaydet";
            btnKaydet.Location = new Point(215, y); btnKaydet.Size = new Size(100, 32);
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnKapat = new Button();
            btnKapat.Name = "btnKapat"; btnKapat.Text = "Kapat";
            btnKapat.Location = new Point(325, y); btnKapat.Size = new Size(100, 32);
            btnKapat.Click += new EventHandler(btnKapat_Click);
            Controls.Add(btnKaydet);
            Controls.Add(btnKapat);
            Name = "HizliSatisCariEkleDuzenlefrm";
            Text = "Cari Ekle / Düzenle";
            ClientSize = new Size(440, y + 45);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            Load += new EventHandler(HizliSatisCariEkleDuzenlefrm_Load);
        }

        /// <summary>
        /// Adds a label at x 12, set 3 pixels lower so it lines up with the box at x 125, then
        /// advances `y` by one row.
        /// </summary>
        TextBox Kutu(string baslik, string ad)
        {
            Label l = new Label();
            l.Text = baslik; l.Location = new Point(12, y + 3); l.Size = new Size(110, 20);
            TextBox t = new TextBox();
            t.Name = ad; t.Location = new Point(125, y); t.Size = new Size(300, 24);
            Controls.Add(l);
            Controls.Add(t);
            y += 30;
            return t;
        }

        /// <summary>
        /// Only the exact string "Düzenle" selects edit mode. Any other value, null included, means
        /// a new card.
        /// </summary>
        bool DuzenleMi
        {
            get { return VeriServisleri.cariKaydetDuzenleMi == "Düzenle"; }
        }

        private void HizliSatisCariEkleDuzenlefrm_Load(object sender, EventArgs e)
        {
            try
            {
                // A null branch becomes an empty string, so the parameter is never null.
                string sube = VeriServisleri.kullanici_subeAdi ?? "";
                foreach (DataRow r in HizliSatisVeri.Tablo("select grup from cari_grup where subeAdi like @subeAdi order by grup", new { subeAdi = sube }).Rows)
                    cbGrup.Items.Add(r["grup"].ToString());
                // The title is set before the early return so add mode gets it too.
                Text = DuzenleMi ? "Cari Düzenle" : "Cari Ekle";
                if (!DuzenleMi) return;

                DataTable dt = HizliSatisVeri.Tablo("select * from cari_kart where id = @id", new { id = VeriServisleri.secilencari });
                // If the selected id has no row, the boxes stay empty and a later save still runs
                // the update against that id.
                if (dt.Rows.Count == 0) return;
                DataRow c = dt.Rows[0];
                txtUnvan.Text = c["fatura_unvan"].ToString();
                txtYetkili.Text = c["yetkili"].ToString();
                // Setting `Text` rather than selecting an item lets a stored group show even when
                // it is not in the loaded list.
                cbGrup.Text = c["grup"].ToString();
                txtCariKod.Text = c["cari_kod"].ToString();
                txtTel.Text = c["tel"].ToString();
                txtCep.Text = c["cep"].ToString();
                txtMail.Text = c["mail"].ToString();
                txtAdres.Text = c["adres"].ToString();
                txtIl.Text = c["fatura_il"].ToString();
                txtIlce.Text = c["fatura_ilce"].ToString();
                txtVergiDairesi.Text = c["vergi_dairesi"].ToString();
                txtVergiNo.Text = c["vergi_no"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is the only required field. Every other box may be saved empty.
                if (String.IsNullOrWhiteSpace(txtUnvan.Text))
                {
                    MessageBox.Show("Ünvan boş olamaz.", "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtUnvan.Focus();
                    return;
                }
                // One parameter object serves both statements. The update never touches `subeAdi`,
                // so an edited card keeps its branch. The insert takes `subeAdi` from the current
                // user.
                var prm = new
                {
                    id = VeriServisleri.secilencari,
                    fatura_unvan = txtUnvan.Text,
                    yetkili = txtYetkili.Text,
                    grup = cbGrup.Text,
                    cari_kod = txtCariKod.Text,
                    tel = txtTel.Text,
                    cep = txtCep.Text,
                    mail = txtMail.Text,
                    adres = txtAdres.Text,
                    fatura_il = txtIl.Text,
                    fatura_ilce = txtIlce.Text,
                    vergi_dairesi = txtVergiDairesi.Text,
                    vergi_no = txtVergiNo.Text,
                    kullaniciAdi = VeriServisleri.kullanici_kullanici ?? "",
                    subeAdi = VeriServisleri.kullanici_subeAdi ?? ""
                };
                if (DuzenleMi)
                    HizliSatisVeri.Calistir("update cari_kart set fatura_unvan = @fatura_unvan, yetkili = @yetkili, grup = @grup, cari_kod = @cari_kod, tel = @tel, cep = @cep, mail = @mail, adres = @adres, fatura_adres = @adres, fatura_il = @fatura_il, fatura_ilce = @fatura_ilce, vergi_dairesi = @vergi_dairesi, vergi_no = @vergi_no, kullaniciAdi = @kullaniciAdi where id = @id", prm);
                else
                    HizliSatisVeri.Calistir("insert into cari_kart (fatura_unvan, yetkili, grup, cari_kod, tel, cep, mail, adres, fatura_adres, fatura_il, fatura_ilce, vergi_dairesi, vergi_no, kullaniciAdi, subeAdi) values (@fatura_unvan, @yetkili, @grup, @cari_kod, @tel, @cep, @mail, @adres, @adres, @fatura_il, @fatura_ilce, @vergi_dairesi, @vergi_no, @kullaniciAdi, @subeAdi)", prm);

                // The list is refreshed so the new or changed card appears without reopening it.
                HizliSatisCariSec liste = (HizliSatisCariSec)Application.OpenForms["HizliSatisCariSec"];
                if (liste != null) liste.dgvGuncelle();
                Bildirimfrm.Goster(DuzenleMi ? "Cari güncellendi" : "Cari eklendi", Bildirimfrm.BildirimTip.Basari, 3000);
                Close();
            }
            catch (Exception ex)
            {
                // On any failure the dialog stays open with the entered values.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
