/*
 * Shows installment plans in the upper grid and the installments of the selected plan in the lower
 * one, and handles plan deletion, collection and refunds. Entering a plan row stores the plan,
 * account and account-line ids in shared VeriServisleri fields. Delete, collect and refund read
 * those fields rather than the grid, so a plan row must have been entered first. Collecting writes
 * an account line and a cash line tied by taksit_isl_id and lowers the plan's kalan_tutar;
 * refunding deletes those lines and adds the amount back. After each change both grids are
 * requeried and any open account and cash forms are refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Taksit planları (taksit) ve seçili planın taksitleri (taksit_isl). Hızlı taksitlendirme,
    /// plan düzenleme (TaksitTakipDuzenlemefrm), plan silme, taksit tahsili ve tahsilatın iadesi.
    /// dgvTaksit'te tahsilat (ödenmiş taksit sayısı) ve tahsilat_edilen (toplanan tutar) hesaplanır.
    /// </summary>
    public class TaksitTakipfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "TaksitTakipfrm.cs" };

        /// <summary>Taksit raporlarının taksit_isl süzgeci (RaporServisleri doldurur).</summary>
        public static string taksitRaporTuru = "";

        /// <summary>Dışarıdan verilen ek koşul, "id = 5 and " biçiminde.</summary>
        public string sqlAramaID = "";

        public DataGridView dgvTaksit;
        public DataGridView dgvTaksitIsl;
        public GroupBox grpTaksitler;
        public GroupBox grbTaksitIsl;
        public Button btnHizliTaksitlendir;
        public Button btnTaksitDuzenle;
        public Button btnTaksitSil;
        public Button btnTaksitIslTahsilEt;
        public Button btnTaksitIslIadeEt;
        public Button btnTumunuGoster;
        public Button btnCikis;
        public CheckBox chkBekleyenler;
        private IContainer components = null;

        public TaksitTakipfrm()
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
        /// Adds two computed columns per plan. tahsilat counts installments whose durum is anything
        /// but Bekliyor. tahsilat_edilen sums taksit_tutari − kalan, or 0 when the plan has none; a
        /// 3×33.33 plan with one installment paid shows 1 and 33.33. The text ends at "where " so
        /// that conditions ending in "and " can be appended.
        /// </summary>
        private const string TaksitSql = "select taksit.*,"
            + "(select count(*) from taksit_isl where taksit_isl.taksit_id = taksit.id and taksit_isl.durum <> 'Bekliyor') as tahsilat,"
            + "(select ifnull(sum(taksit_isl.taksit_tutari - taksit_isl.kalan),0) from taksit_isl where taksit_isl.taksit_id = taksit.id) as tahsilat_edilen "
            + "from taksit where ";

        private void TaksitTakipfrm_Load(object sender, EventArgs e)
        {
            try
            {
                dgvTaksitArama();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Entry point that other forms call after changing installment data.
        /// </summary>
        public void dgvTaksitGuncelle()
        {
            dgvTaksitArama();
        }

        /// <summary>
        /// Planları şubeye ve sqlAramaID koşuluna göre listeler; işaretliyse yalnız kalanı olanlar.
        /// </summary>
        public void dgvTaksitArama()
        {
            // Conditions build up as "x and " pieces, and the branch clause closes the where.
            // Example: taksit.id = 5 and taksit.kalan_tutar > 0 and taksit.subeAdi like @subeAdi.
            string kosul = sqlAramaID ?? "";
            if (chkBekleyenler.Checked) kosul += "taksit.kalan_tutar > 0 and ";
            // Remembers the row position so a refresh stays on it. It falls back to the first row
            // when the list has become shorter.
            int secili = dgvTaksit.CurrentRow != null ? dgvTaksit.CurrentRow.Index : 0;
            // like lets a "%" branch value match every branch. Newest plans are listed first.
            dgvTaksit.DataSource = VeriServisleri.ParametreliGoster(TaksitSql + kosul + "taksit.subeAdi like @subeAdi order by taksit.id desc", P("@subeAdi", VeriServisleri.kullanici_subeAdi));
            TaksitSutunAyarla();
            if (dgvTaksit.Rows.Count > 0)
            {
                if (secili >= dgvTaksit.Rows.Count) secili = 0;
                // cari_unvan is the target cell because hidden columns such as id cannot be made
                // current. The lower grid is reloaded from VeriServisleri.taksit_id afterwards.
                dgvTaksit.CurrentCell = dgvTaksit.Rows[secili].Cells["cari_unvan"];
                dgvTaksitIslGuncelle();
            }
            else
            {
                // With no plans the shared id becomes 0, so the lower grid is queried for plan 0
                // rather than the last plan shown.
                VeriServisleri.taksit_id = 0;
                dgvTaksitIslGuncelle();
            }
        }

        public void dgvTaksitIslGuncelle()
        {
            // Sorted by due date, with id keeping same-date installments in insertion order.
            dgvTaksitIsl.DataSource = VeriServisleri.ParametreliGoster("select * from taksit_isl where taksit_id = @taksit_id order by vade_tarihi, id", P("@taksit_id", VeriServisleri.taksit_id));
            // Columns are checked with Contains, so a result without one of them does not throw.
            foreach (string s in new[] { "id", "taksit_id", "cari_id", "kullaniciAdi", "subeAdi" })
                if (dgvTaksitIsl.Columns.Contains(s)) dgvTaksitIsl.Columns[s].Visible = false;
            foreach (string s in new[] { "taksit_tutari", "kalan" })
                if (dgvTaksitIsl.Columns.Contains(s)) dgvTaksitIsl.Columns[s].DefaultCellStyle.Format = "N";
        }

        private void TaksitSutunAyarla()
        {
            // taksitTuru is hidden but still read by TaksitTuruAlisMi, so it must stay in the
            // select.
            foreach (string s in new[] { "id", "cari_id", "cari_isl_id", "kullaniciAdi", "subeAdi", "taksitTuru" })
                if (dgvTaksit.Columns.Contains(s)) dgvTaksit.Columns[s].Visible = false;
            foreach (string s in new[] { "islem_tutari", "kalan_tutar", "tahsilat_edilen" })
                if (dgvTaksit.Columns.Contains(s)) dgvTaksit.Columns[s].DefaultCellStyle.Format = "N";
        }

        /// <summary>Yalnız verilen planı gösterir.</summary>
        public void TaksitGoster(int taksit_id)
        {
            // Replaces any earlier filter. The trailing "and " is required by dgvTaksitArama.
            sqlAramaID = "taksit.id = " + taksit_id.ToString() + " and ";
            dgvTaksitArama();
            BringToFront();
        }

        /// <summary>Verilen planı ve içindeki taksiti seçili getirir.</summary>
        public void TaksitIslemGoster(int taksit_id, int taksit_isl_id)
        {
            TaksitGoster(taksit_id);
            // TaksitGoster has already reloaded the lower grid for this plan. If the id is not
            // found, the cursor stays where the reload left it.
            foreach (DataGridViewRow satir in dgvTaksitIsl.Rows)
            {
                if (Convert.ToInt32(satir.Cells["id"].Value) == taksit_isl_id)
                {
                    dgvTaksitIsl.CurrentCell = satir.Cells["vade_tarihi"];
                    break;
                }
            }
        }

        private void dgvTaksit_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow satir = dgvTaksit.Rows[e.RowIndex];
                // Delete, collect and refund act on these three shared fields. Editing reads the
                // grid row directly.
                VeriServisleri.taksit_id = Convert.ToInt32(satir.Cells["id"].Value);
                VeriServisleri.taksit_cari_id = Convert.ToInt32(satir.Cells["cari_id"].Value);
                VeriServisleri.taksit_cari_isl_id = Convert.ToInt32(satir.Cells["cari_isl_id"].Value);
                dgvTaksitIslGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private bool TaksitTuruAlisMi()
        {
            // true means a purchase plan, as written by the quick installment form. With no
            // current plan row, the plan counts as a sale.
            return dgvTaksit.CurrentRow != null && Convert.ToBoolean(dgvTaksit.CurrentRow.Cells["taksitTuru"].Value);
        }

        private void btnHizliTaksitlendir_Click(object sender, EventArgs e)
        {
            // Opened with no account, amount or invoice. The list is requeried afterwards whatever
            // the dialog returns.
            TaksitTakipHizliTaksitlendirmefrm frm = new TaksitTakipHizliTaksitlendirmefrm(this, null, "TaksitTakipfrm", 0, "", 0);
            frm.ShowDialog();
            dgvTaksitArama();
        }

        private void btnTaksitDuzenle_Click(object sender, EventArgs e)
        {
            // Only prefills the edit dialog from the current plan row; the amount is shown in the
            // N format of the current culture.
            if (dgvTaksit.CurrentRow == null) return;
            DataGridViewRow satir = dgvTaksit.CurrentRow;
            TaksitTakipDuzenlemefrm frm = new TaksitTakipDuzenlemefrm(this);
            frm.txtTaksitOdenecekTutar.Text = Convert.ToDouble(satir.Cells["islem_tutari"].Value).ToString("N");
            frm.txtTaksitSayisi.Text = satir.Cells["taksit_sayisi"].Value.ToString();
            frm.txtAciklama.Text = satir.Cells["aciklama"].Value.ToString();
            if (satir.Cells["islem_tarihi"].Value != DBNull.Value) frm.dtpIslemTarihi.Value = Convert.ToDateTime(satir.Cells["islem_tarihi"].Value);
            if (satir.Cells["ilk_odeme_tarihi"].Value != DBNull.Value) frm.dtpIlkTarih.Value = Convert.ToDateTime(satir.Cells["ilk_odeme_tarihi"].Value);
            frm.ShowDialog();
        }

        private void btnTaksitSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaksit.CurrentRow == null) return;
                int taksitId = VeriServisleri.taksit_id;
                // A non-zero fat_id on the plan's account line marks an invoice plan, which is
                // refused here. A missing line or a fat_id of 0 lets deletion continue.
                DataTable fat = VeriServisleri.ParametreliGoster("select fat_id from cari_isl where id = @id", P("@id", VeriServisleri.taksit_cari_isl_id));
                if (fat.Rows.Count > 0 && Convert.ToInt32(fat.Rows[0]["fat_id"]) != 0)
                {
                    MessageBox.Show("Faturaya bağlı taksit fatura bölümünden silinmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Taksit planı, tahsilatları ve cari işlemiyle birlikte silinecektir. Onaylıyor musunuz?", "Taksit Silme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // Rows are removed in this order: cash lines, then account lines, then
                // installments, then the plan itself.
                VeriServisleri.ParametreliCalistir("delete from kasalar_isl where taksit_id = @id", P("@id", taksitId.ToString()));
                // The or-clause removes the plan's own debit or credit line (by its id) as well as
                // the collection lines carrying the plan's taksit_id.
                VeriServisleri.ParametreliCalistir("delete from cari_isl where taksit_id = @id or id = @cari_isl_id", P("@id", taksitId, "@cari_isl_id", VeriServisleri.taksit_cari_isl_id));
                VeriServisleri.ParametreliCalistir("delete from taksit_isl where taksit_id = @id", P("@id", taksitId));
                VeriServisleri.ParametreliCalistir("delete from taksit where id = @id", P("@id", taksitId));
                Bildirimfrm.Goster("Taksit silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                dgvTaksitArama();
                CariYenile();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Seçili taksitin kalanını seçilen kasaya tahsil eder (alış taksidinde kasadan ödeme):
        /// cari_isl ve kasalar_isl satırları taksit_isl_id ile bağlanır, taksit ödendi sayılır.
        /// </summary>
        private void btnTaksitIslTahsilEt_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaksitIsl.CurrentRow == null) return;
                DataGridViewRow satir = dgvTaksitIsl.CurrentRow;
                int taksitIslId = Convert.ToInt32(satir.Cells["id"].Value);
                // The whole remaining amount is collected in one step.
                double kalan = Convert.ToDouble(satir.Cells["kalan"].Value);
                if (kalan <= 0)
                {
                    MessageBox.Show("Bu taksit tahsil edilmiş.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                KasaSecfrm kasaSec = new KasaSecfrm();
                // Set before KasaSecfrm is shown. The chosen cash box is then read from
                // VeriServisleri.kasalar_id.
                VeriServisleri.kasayaNeredenGeldin = "Taksit";
                // Anything but OK returns before any row is written.
                if (kasaSec.ShowDialog() != DialogResult.OK) return;

                // For a sale the account is credited (alacak, tip 0) and cash goes in. For a
                // purchase the account is debited (borc, tip 1) and cash goes out.
                bool alis = TaksitTuruAlisMi();
                string aciklama = Convert.ToString(satir.Cells["aciklama"].Value) + (alis ? " ödemesi" : " tahsilatı");
                string unvan = Convert.ToString(dgvTaksit.CurrentRow.Cells["cari_unvan"].Value);
                // Both lines share one timestamp, and the account line also uses it as its due
                // date.
                DateTime bugun = DateTime.Now;
                VeriServisleri.ParametreliCalistir("insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,taksit_id,taksit_isl_id,kullaniciAdi,subeAdi) "
                    + "values (@cari_id,@tarih,@tarih,'Nakit',@aciklama,@borc,@alacak,@tip,@taksit_id,@taksit_isl_id,@kullaniciAdi,@subeAdi)",
                    P("@cari_id", VeriServisleri.taksit_cari_id, "@tarih", bugun, "@aciklama", aciklama, "@borc", alis ? kalan : 0, "@alacak", alis ? 0 : kalan, "@tip", alis ? 1 : 0,
                      "@taksit_id", VeriServisleri.taksit_id, "@taksit_isl_id", taksitIslId, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                // Read before the cash insert overwrites sonKayitId.
                int cariIslId = VeriServisleri.sonKayitId;
                VeriServisleri.ParametreliCalistir("insert into kasalar_isl (kasalar_id,tip,tarih,tutar,aciklama,cari_isl_id,taksit_id,taksit_isl_id,cari_id,unvan,kullaniciAdi,subeAdi) "
                    + "values (@kasalar_id,@tip,@tarih,@tutar,@aciklama,@cari_isl_id,@taksit_id,@taksit_isl_id,@cari_id,@unvan,@kullaniciAdi,@subeAdi)",
                    P("@kasalar_id", VeriServisleri.kasalar_id, "@tip", alis ? "ÇIKIŞ(-)" : "GİRİŞ(+)", "@tarih", bugun, "@tutar", kalan, "@aciklama", aciklama,
                      "@cari_isl_id", cariIslId.ToString(), "@taksit_id", VeriServisleri.taksit_id.ToString(), "@taksit_isl_id", taksitIslId.ToString(),
                      "@cari_id", VeriServisleri.taksit_cari_id.ToString(), "@unvan", unvan, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@subeAdi", VeriServisleri.kullanici_subeAdi));
                // sonKayitId now holds the cash line id, so the account and cash rows point at
                // each other.
                VeriServisleri.ParametreliCalistir("update cari_isl set kasa_id = @kasa_id where id = @id", P("@kasa_id", VeriServisleri.sonKayitId.ToString(), "@id", cariIslId));
                // Marks the installment fully paid, so it counts in tahsilat and its whole amount
                // in tahsilat_edilen.
                VeriServisleri.ParametreliCalistir("update taksit_isl set kalan = 0, durum = 'Ödendi' where id = @id", P("@id", taksitIslId));
                // Example: a plan with kalan_tutar 100, collecting 33.33, is left with 66.67.
                VeriServisleri.ParametreliCalistir("update taksit set kalan_tutar = kalan_tutar - @tutar where id = @id", P("@tutar", kalan, "@id", VeriServisleri.taksit_id));
                Bildirimfrm.Goster("Taksit tahsil işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                dgvTaksitArama();
                CariYenile();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Seçili taksitin tahsilatını geri alır: bağlı cari_isl ve kasalar_isl satırları silinir,
        /// taksit yeniden bekler duruma döner.
        /// </summary>
        private void btnTaksitIslIadeEt_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTaksitIsl.CurrentRow == null) return;
                DataGridViewRow satir = dgvTaksitIsl.CurrentRow;
                int taksitIslId = Convert.ToInt32(satir.Cells["id"].Value);
                double tutar = Convert.ToDouble(satir.Cells["taksit_tutari"].Value);
                double kalan = Convert.ToDouble(satir.Cells["kalan"].Value);
                // If kalan still equals the amount, nothing was collected. With amount 33.33 and
                // kalan 0, the refund is 33.33.
                if (kalan >= tutar)
                {
                    MessageBox.Show("Bu taksitin tahsilatı bulunmamaktadır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Taksit tahsilatı iade edilecektir. Onaylıyor musunuz?", "Taksit İade", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // Matches only lines tied to this installment by taksit_isl_id, so the plan's own
                // account line and other installments' payments stay.
                VeriServisleri.ParametreliCalistir("delete from kasalar_isl where taksit_isl_id = @id", P("@id", taksitIslId.ToString()));
                VeriServisleri.ParametreliCalistir("delete from cari_isl where taksit_isl_id = @id", P("@id", taksitIslId));
                VeriServisleri.ParametreliCalistir("update taksit_isl set kalan = taksit_tutari, durum = 'Bekliyor' where id = @id", P("@id", taksitIslId));
                // Adds back tutar − kalan, reversing the subtraction made when the installment was
                // collected.
                VeriServisleri.ParametreliCalistir("update taksit set kalan_tutar = kalan_tutar + @tutar where id = @id", P("@tutar", tutar - kalan, "@id", VeriServisleri.taksit_id));
                Bildirimfrm.Goster("Taksit iade işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                dgvTaksitArama();
                CariYenile();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Called after delete, collect and refund. It refreshes account lines and the balance, and
        /// the cash list, in whichever of those forms is open.
        /// </summary>
        private static void CariYenile()
        {
            if (Application.OpenForms["CariHesaplarfrm"] != null)
            {
                ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).dgvCariIslGuncelle();
                ((CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"]).cariBakiyeHesapla();
            }
            if (Application.OpenForms["Kasalarfrm"] != null)
                ((Kasalarfrm)Application.OpenForms["Kasalarfrm"]).dgvKasaArama();
        }

        private void btnTumunuGoster_Click(object sender, EventArgs e)
        {
            // Drops a plan filter set by TaksitGoster. The pending-only checkbox still applies.
            sqlAramaID = "";
            dgvTaksitArama();
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static DataGridView Izgara(string ad, int x, int y, int g, int h)
        {
            // Read-only with single full-row selection, so CurrentRow is the row every action
            // works on.
            return new DataGridView
            {
                Name = ad, Location = new Point(x, y), Size = new Size(g, h), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                ReadOnly = true, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
        }

        private static Button Dugme(string ad, string yazi, int y)
        {
            return new Button { Name = ad, Text = yazi, Location = new Point(10, y), Size = new Size(150, 30) };
        }

        /// <summary>
        /// The checkbox requeries on every toggle, and Load runs the first query.
        /// </summary>
        private void InitializeComponent()
        {
            dgvTaksit = Izgara("dgvTaksit", 10, 35, 800, 250);
            dgvTaksitIsl = Izgara("dgvTaksitIsl", 10, 295, 800, 250);
            // CariHesaplarfrm düğmelere Controls["grpTaksitler"].Controls[ad] ile ulaşır; gruplar doğrudan forma eklenir.
            grpTaksitler = new GroupBox { Name = "grpTaksitler", Text = "Taksitler", Location = new Point(820, 35), Size = new Size(170, 130) };
            grbTaksitIsl = new GroupBox { Name = "grbTaksitIsl", Text = "Taksit İşlemleri", Location = new Point(820, 295), Size = new Size(170, 95) };
            btnHizliTaksitlendir = Dugme("btnHizliTaksitlendir", "Hızlı Taksitlendir", 20);
            btnTaksitDuzenle = Dugme("btnTaksitDuzenle", "Taksit Düzenle", 55);
            btnTaksitSil = Dugme("btnTaksitSil", "Taksit Sil", 90);
            btnTaksitIslTahsilEt = Dugme("btnTaksitIslTahsilEt", "Tahsil Et", 20);
            btnTaksitIslIadeEt = Dugme("btnTaksitIslIadeEt", "İade Et", 55);
            btnTumunuGoster = new Button { Name = "btnTumunuGoster", Text = "Tümünü Göster", Location = new Point(10, 5), Size = new Size(120, 25) };
            chkBekleyenler = new CheckBox { Name = "chkBekleyenler", Text = "Yalnız kalanı olanlar", Location = new Point(145, 8), Size = new Size(200, 20) };
            btnCikis = new Button { Name = "btnCikis", Text = "ÇIKIŞ", Location = new Point(870, 515), Size = new Size(120, 30) };
            ((ISupportInitialize)dgvTaksit).BeginInit();
            ((ISupportInitialize)dgvTaksitIsl).BeginInit();
            SuspendLayout();
            grpTaksitler.Controls.AddRange(new Control[] { btnHizliTaksitlendir, btnTaksitDuzenle, btnTaksitSil });
            grbTaksitIsl.Controls.AddRange(new Control[] { btnTaksitIslTahsilEt, btnTaksitIslIadeEt });
            dgvTaksit.RowEnter += dgvTaksit_RowEnter;
            btnHizliTaksitlendir.Click += btnHizliTaksitlendir_Click;
            btnTaksitDuzenle.Click += btnTaksitDuzenle_Click;
            btnTaksitSil.Click += btnTaksitSil_Click;
            btnTaksitIslTahsilEt.Click += btnTaksitIslTahsilEt_Click;
            btnTaksitIslIadeEt.Click += btnTaksitIslIadeEt_Click;
            btnTumunuGoster.Click += btnTumunuGoster_Click;
            chkBekleyenler.CheckedChanged += (s, e) => dgvTaksitArama();
            btnCikis.Click += btnCikis_Click;
            ClientSize = new Size(1000, 555);
            Controls.AddRange(new Control[] { btnTumunuGoster, chkBekleyenler, dgvTaksit, dgvTaksitIsl, grpTaksitler, grbTaksitIsl, btnCikis });
            Name = "TaksitTakipfrm";
            Text = "Taksit Takip";
            StartPosition = FormStartPosition.CenterScreen;
            Load += TaksitTakipfrm_Load;
            ((ISupportInitialize)dgvTaksit).EndInit();
            ((ISupportInitialize)dgvTaksitIsl).EndInit();
            ResumeLayout(false);
        }
    }
}
