/*
 * Lists the banks of the user's branch with balances summed from their banka_isl movements, and
 * below them the selected bank's movements within the chosen date range. Moving through the bank
 * grid writes banka_id and banka_adi into static VeriServisleri fields, and dgvBankaIslemGuncelle
 * reads the id from there. Moving through the movement grid copies that row's cells into the
 * banka_isl_* fields for other windows to read. Each button sets shared mode flags, opens a modal
 * dialog and reloads the grids after it closes. Deleting a movement first removes its linked cari,
 * kasa and gider rows and any twin row with the same satirKodu.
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
    /// Firma bankaları ve seçili bankanın hareketleri. Banka ekleme/düzenleme BankaEklefrm,
    /// para yatırma/çekme/düzeltme ve kasaya virman BankaIslemfrm üzerinden yapılır.
    /// </summary>
    public class Bankafrm : Form
    {
        /// <summary>
        /// Static, so every instance shares it; every catch block passes it to EnumCeviri.HataCek
        /// with ClassAdi naming this class.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "Bankafrm.cs" };

        public DataGridView dgvBankalar;
        public DataGridView dgvBankaIsl;
        public Button btnEkle;
        public Button btnBankaDuzenle;
        public Button btnBankaSil;
        public Button btnParaYatir;
        public Button btnParaCekmeOdeme;
        public Button btnDuzenle;
        public Button btnSil;
        public Button btnKasayaVirman;
        public Button btnBankadanBankayaVirman;
        public Button btnCikis;
        public GroupBox grbBanka;
        public GroupBox grbIslemler;
        public GroupBox grbRaporlama;
        public Button btnBakiyeRaporu;
        public Button btnIslemRaporu;
        public DateTimePicker dtpIlkTarih;
        public DateTimePicker dtpSonTarih;
        private Label lblIlkTarih;
        private Label lblSonTarih;
        private Label lblBakiye;
        private IContainer components = null;

        public Bankafrm()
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

        private void Bankafrm_Load(object sender, EventArgs e)
        {
            try
            {
                dgvBankaGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Kullanıcının şubesindeki bankaları, banka_isl hareketlerinden hesaplanan bakiyeleriyle listeler.
        /// </summary>
        public void dgvBankaGuncelle()
        {
            // Setting DataSource resets the selection, so the current bank id is saved first; it
            // is empty when no row is current.
            string secili = dgvBankalar.CurrentRow == null ? "" : Hucre(dgvBankalar.CurrentRow, "id");
            // Balance adds 'GİRİŞ' amounts and subtracts every other type, e.g. GİRİŞ 500 and
            // ÇIKIŞ 200 give 300; ifnull shows 0 for a bank with no movements.
            string sql = "select banka.*,ifnull((select sum(IF(tip = 'GİRİŞ',tutar,tutar*-1)) from banka_isl where banka_isl.banka_id = banka.id),0) as bakiye from banka where subeAdi like @subeAdi order by id desc";
            dgvBankalar.DataSource = VeriServisleri.ParametreliGoster(sql, P("@subeAdi", VeriServisleri.kullanici_subeAdi));
            // Each Contains check keeps a missing column from throwing when the query returns
            // different columns.
            if (dgvBankalar.Columns.Contains("id")) dgvBankalar.Columns["id"].Visible = false;
            if (dgvBankalar.Columns.Contains("kullaniciAdi")) dgvBankalar.Columns["kullaniciAdi"].Visible = false;
            if (dgvBankalar.Columns.Contains("subeAdi")) dgvBankalar.Columns["subeAdi"].Visible = false;
            if (dgvBankalar.Columns.Contains("banka_adi")) dgvBankalar.Columns["banka_adi"].HeaderText = "Banka Adı";
            if (dgvBankalar.Columns.Contains("banka_sube")) dgvBankalar.Columns["banka_sube"].HeaderText = "Banka Şubesi";
            if (dgvBankalar.Columns.Contains("hesap_no")) dgvBankalar.Columns["hesap_no"].HeaderText = "Hesap Numarası";
            if (dgvBankalar.Columns.Contains("bakiye"))
            {
                dgvBankalar.Columns["bakiye"].HeaderText = "Bakiye";
                dgvBankalar.Columns["bakiye"].DefaultCellStyle.Format = "N";
            }
            // With no bank rows RowEnter never fires, so the id is reset to 0 and the movement
            // grid is reloaded to empty with a balance of 0.
            if (dgvBankalar.Rows.Count == 0)
            {
                VeriServisleri.banka_id = 0;
                dgvBankaIslemGuncelle();
            }
            // Yeniden bağlama ilk bankaya atlar; kullanıcının bulunduğu banka (hareketleri ve bakiyesiyle) yeniden seçilir.
            foreach (DataGridViewRow satir in dgvBankalar.Rows)
                if (Hucre(satir, "id") == secili)
                {
                    // After rebinding, the first row is current; clearing the cell first makes
                    // RowEnter fire even when the saved bank is that same row. The row must have a
                    // banka_adi column or the indexer throws.
                    dgvBankalar.CurrentCell = null;
                    dgvBankalar.CurrentCell = satir.Cells["banka_adi"];
                }
        }

        /// <summary>
        /// Seçili bankanın tarih aralığındaki hareketlerini listeler.
        /// </summary>
        public void dgvBankaIslemGuncelle()
        {
            // Filters on the shared banka_id, the user's branch and the dates, newest first.
            string sql = "select * from banka_isl where banka_id = @banka_id and subeAdi like @subeAdi and tarih between @ilk and @son order by tarih desc, id desc";
            DataTable dt = VeriServisleri.ParametreliGoster(sql, P("@banka_id", VeriServisleri.banka_id, "@subeAdi", VeriServisleri.kullanici_subeAdi,
                "@ilk", dtpIlkTarih.Value.Date, "@son", dtpSonTarih.Value.Date.AddDays(1).AddSeconds(-1)));
            dgvBankaIsl.DataSource = dt;
            IslemSutunAyarla();

            // The label balance covers all of the bank's movements, with no date or branch filter.
            // SUM over no rows returns NULL, which comes back as DBNull, so b stays 0.
            DataTable bakiye = VeriServisleri.ParametreliGoster("select sum(IF(tip = 'GİRİŞ',tutar,tutar*-1)) as bakiye from banka_isl where banka_id = @banka_id", P("@banka_id", VeriServisleri.banka_id));
            double b = 0;
            if (bakiye.Rows.Count > 0 && bakiye.Rows[0][0] != DBNull.Value) b = Convert.ToDouble(bakiye.Rows[0][0]);
            // "N" gives thousands separators and two decimals in the current culture.
            lblBakiye.Text = "Bakiye : " + b.ToString("N");
        }

        private void IslemSutunAyarla()
        {
            // Hides ids and link keys. The same list serves this form's own reload and
            // BankaIslemGoster.
            foreach (string s in new[] { "id", "banka_id", "cari_id", "kullaniciAdi", "subeAdi", "moka_id", "satirKodu", "cek_id", "fat_id" })
                if (dgvBankaIsl.Columns.Contains(s)) dgvBankaIsl.Columns[s].Visible = false;
            if (dgvBankaIsl.Columns.Contains("tutar")) dgvBankaIsl.Columns["tutar"].DefaultCellStyle.Format = "N";
        }

        /// <summary>
        /// Cari hesaptaki bir hareketten gelindiğinde yalnız o bankayı ve o hareketi gösterir.
        /// </summary>
        public void BankaIslemGoster(int banka_id, int banka_isl_id)
        {
            // Shows one bank and one movement, ignoring the branch and date filters. The bank grid
            // is bound first, so any reload its RowEnter triggers happens before the movement grid
            // is set to the single requested row.
            dgvBankalar.DataSource = VeriServisleri.ParametreliGoster("select banka.*,(select sum(IF(tip = 'GİRİŞ',tutar,tutar*-1)) from banka_isl where banka_isl.banka_id = banka.id) as bakiye from banka where id = @id", P("@id", banka_id));
            dgvBankaIsl.DataSource = VeriServisleri.ParametreliGoster("select * from banka_isl where id = @id", P("@id", banka_isl_id));
            IslemSutunAyarla();
            BringToFront();
        }

        /// <summary>
        /// Returns "" when the column is absent or the cell is null. A DBNull cell also becomes ""
        /// through ToString, so callers compare strings only.
        /// </summary>
        private static string Hucre(DataGridViewRow satir, string sutun)
        {
            if (!satir.DataGridView.Columns.Contains(sutun) || satir.Cells[sutun].Value == null) return "";
            return satir.Cells[sutun].Value.ToString();
        }

        /// <summary>
        /// Also fires when a rebind moves the current row. That keeps the shared id and the
        /// movement grid in step with the highlighted bank.
        /// </summary>
        private void dgvBankalar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow satir = dgvBankalar.Rows[e.RowIndex];
                VeriServisleri.banka_id = EnumCeviri.TryToInt(Hucre(satir, "id"));
                VeriServisleri.banka_adi = Hucre(satir, "banka_adi");
                dgvBankaIslemGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Copies the entered movement into shared static fields so other windows can read it.
        /// </summary>
        private void dgvBankaIsl_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow satir = dgvBankaIsl.Rows[e.RowIndex];
                VeriServisleri.banka_isl_id = EnumCeviri.TryToInt(Hucre(satir, "id"));
                VeriServisleri.banka_isl_tarih = Hucre(satir, "tarih");
                VeriServisleri.banka_isl_tip = Hucre(satir, "tip");
                VeriServisleri.banka_isl_odeme_sekli = Hucre(satir, "odeme_sekli");
                VeriServisleri.banka_isl_aciklama = Hucre(satir, "aciklama");
                string tutar = Hucre(satir, "tutar");
                // The amount is stored as display text, e.g. 1234.5 becomes "1,234.50" under en-US
                // or "1.234,50" under tr-TR.
                VeriServisleri.banka_isl_tutar = tutar == "" ? "" : Convert.ToDouble(satir.Cells["tutar"].Value).ToString("N");
                VeriServisleri.banka_isl_unvan = Hucre(satir, "unvan");
                VeriServisleri.banka_isl_evrak_no = Hucre(satir, "evrak_no");
                VeriServisleri.banka_isl_satirKodu = Hucre(satir, "satirKodu");
                VeriServisleri.banka_isl_cari_id = Hucre(satir, "cari_id");
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Başka pencerelerdeki banka seçimi (BankaSecfrm) ortak banka_id/banka_adi'yi değiştirir;
        /// bu pencerenin işlemleri ve listesi için burada seçili banka yeniden atanır.
        /// </summary>
        private void SeciliBankayiAta()
        {
            // With no current row, the shared values keep whatever they held before.
            if (dgvBankalar.CurrentRow == null) return;
            VeriServisleri.banka_id = EnumCeviri.TryToInt(Hucre(dgvBankalar.CurrentRow, "id"));
            VeriServisleri.banka_adi = Hucre(dgvBankalar.CurrentRow, "banka_adi");
        }

        /// <summary>
        /// nereden and girisCikis go into shared flags, and the bank is re-assigned, before the
        /// dialog is created. ShowDialog is modal, so the reload runs only after the dialog closes,
        /// which lets the new balance appear.
        /// </summary>
        private void BankaIslemAc(string nereden, string girisCikis)
        {
            // Stops here when there is no bank to operate on.
            if (dgvBankalar.Rows.Count == 0)
            {
                MessageBox.Show("Banka ekleyiniz!", "Banka Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SeciliBankayiAta();
            VeriServisleri.cari_islden_BankaIslemeMi = "hayır";
            VeriServisleri.bankadanGeliyorMu = nereden;
            VeriServisleri.bankaGirisCikisMi = girisCikis;
            BankaIslemfrm frm = new BankaIslemfrm(this);
            frm.ShowDialog();
            dgvBankaGuncelle();
        }

        private void btnParaYatir_Click(object sender, EventArgs e)
        {
            BankaIslemAc("evet", "Giriş");
        }

        private void btnParaCekmeOdeme_Click(object sender, EventArgs e)
        {
            BankaIslemAc("evet", "Çıkış");
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            if (dgvBankaIsl.CurrentRow == null) return;
            // Rows with a nonzero cek_id or fat_id belong to the check or invoice sections, so
            // they are refused here.
            if (EnumCeviri.TryToInt(Hucre(dgvBankaIsl.CurrentRow, "cek_id")) != 0)
            {
                MessageBox.Show("Çek işlemi çek bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (EnumCeviri.TryToInt(Hucre(dgvBankaIsl.CurrentRow, "fat_id")) != 0)
            {
                MessageBox.Show("Fatura işlemi fatura bölümünden düzenlenmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Başka pencerelerin kayıtları ortak banka_isl_id'yi değiştirir; düzeltilecek hareket bu pencerenin seçili satırından yeniden okunur.
            dgvBankaIsl_RowEnter(dgvBankaIsl, new DataGridViewCellEventArgs(0, dgvBankaIsl.CurrentRow.Index));
            BankaIslemAc("evet", "Düzelt");
        }

        private void btnKasayaVirman_Click(object sender, EventArgs e)
        {
            // The same dialog opens in withdrawal mode, with a variant nereden value that marks a
            // transfer to the kasa.
            BankaIslemAc("evet/KasayaVirman", "Çıkış");
        }

        private void btnBankadanBankayaVirman_Click(object sender, EventArgs e)
        {
            // Only one transfer window is kept. If one is already open it is brought to the front
            // instead, and the bank list is reloaded in both cases.
            if (Application.OpenForms["BankadanBankayaVirmanfrm"] == null)
            {
                BankadanBankayaVirmanfrm frm = new BankadanBankayaVirmanfrm();
                frm.ShowDialog();
            }
            else
            {
                Application.OpenForms["BankadanBankayaVirmanfrm"].BringToFront();
            }
            dgvBankaGuncelle();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBankaIsl.CurrentRow == null) return;
                DataGridViewRow satir = dgvBankaIsl.CurrentRow;
                // The same row's cek_id and fat_id are checked before any deletion, as in
                // btnDuzenle_Click.
                int id = EnumCeviri.TryToInt(Hucre(satir, "id"));
                if (EnumCeviri.TryToInt(Hucre(satir, "cek_id")) != 0)
                {
                    MessageBox.Show("Çek işlemi çek bölümünden silinmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (EnumCeviri.TryToInt(Hucre(satir, "fat_id")) != 0)
                {
                    MessageBox.Show("Fatura işlemi fatura bölümünden silinmelidir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("İşlemi silmek istediğinizden emin misiniz? Bağlantılı cari ve kasa işlemleri de silinecektir.", "Banka İşlem Silme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;

                string satirKodu = Hucre(satir, "satirKodu");
                // Dependent rows that point to this movement through banka_isl_id are removed
                // before the movement itself.
                VeriServisleri.ParametreliCalistir("delete from cari_isl where banka_isl_id = @id", P("@id", id));
                VeriServisleri.ParametreliCalistir("delete from kasalar_isl where banka_isl_id = @id", P("@id", id.ToString()));
                VeriServisleri.ParametreliCalistir("delete from gider_isl where banka_isl_id = @id", P("@id", id));
                // Virman kayıtları aynı satır koduyla çift yazılır; eşi de silinir.
                if (satirKodu != "" && satirKodu != "0" && satirKodu != "-")
                    VeriServisleri.ParametreliCalistir("delete from banka_isl where satirKodu = @satirKodu", P("@satirKodu", satirKodu));
                // Covers movements without a usable satirKodu. Skipping "", "0" and "-" above
                // keeps the twin delete from removing every row that carries such a placeholder
                // code.
                VeriServisleri.ParametreliCalistir("delete from banka_isl where id = @id", P("@id", id));

                Bildirimfrm.Goster("Banka işlem silme başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                // Balances and the movement list change after a delete. An open Kasalarfrm is
                // refreshed as well, since kasa rows may have been removed.
                dgvBankaGuncelle();
                dgvBankaIslemGuncelle();
                if (Application.OpenForms["Kasalarfrm"] != null)
                    ((Kasalarfrm)Application.OpenForms["Kasalarfrm"]).dgvKasaArama();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Tells BankaEklefrm to insert rather than update.
            VeriServisleri.BankaEkleDuzenleMi = "Ekle";
            BankaEklefrm frm = new BankaEklefrm();
            frm.ShowDialog();
            dgvBankaGuncelle();
        }

        private void btnBankaDuzenle_Click(object sender, EventArgs e)
        {
            if (dgvBankalar.CurrentRow == null) return;
            DataGridViewRow satir = dgvBankalar.CurrentRow;
            VeriServisleri.BankaEkleDuzenleMi = "Düzenle";
            // In edit mode the shared banka_id names the bank being edited, and the dialog fields
            // are filled from the row before it is shown.
            VeriServisleri.banka_id = EnumCeviri.TryToInt(Hucre(satir, "id"));
            BankaEklefrm frm = new BankaEklefrm();
            frm.txtBankaAdi.Text = Hucre(satir, "banka_adi");
            frm.txtSube.Text = Hucre(satir, "banka_sube");
            frm.txtHesapNo.Text = Hucre(satir, "hesap_no");
            frm.txtSubeNo.Text = Hucre(satir, "sube_no");
            frm.txtIban.Text = Hucre(satir, "iban");
            frm.ShowDialog();
            dgvBankaGuncelle();
        }

        private void btnBankaSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBankalar.CurrentRow == null) return;
                int id = EnumCeviri.TryToInt(Hucre(dgvBankalar.CurrentRow, "id"));
                // An existence check with limit 1. A bank with any movement cannot be deleted,
                // whatever its branch or dates.
                DataTable dt = VeriServisleri.ParametreliGoster("select id from banka_isl where banka_id = @id limit 1", P("@id", id));
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Silmek istediğiniz bankanın işlemleri bulunmaktadır. İşlemleri sildikten sonra bankanızı siliniz.!", "Banka Silme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Seçilen banka silinecektir onaylıyor musunuz?", "Banka Silme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    VeriServisleri.ParametreliCalistir("delete from banka where id = @id", P("@id", id));
                    Bildirimfrm.Goster("Banka silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    dgvBankaGuncelle();
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnBakiyeRaporu_Click(object sender, EventArgs e)
        {
            // The report flags and the branch table are set before the report call, which runs
            // after them.
            RaporServisleri.DizaynMi = "Hayir";
            VeriServisleri.RaporSubeHangiTablo = "banka_isl";
            RaporTarihSec.SubeSartlariHazirla(null);
            RaporServisleri.BankaRaporu(false);
        }

        private void btnIslemRaporu_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.SecilenMi = "Seçilen";
            // Re-assigns the selected bank before the call, since another window may have changed
            // the shared id; the report gets this form's date pickers.
            SeciliBankayiAta();
            VeriServisleri.RaporSubeHangiTablo = "banka_isl";
            RaporTarihSec.SubeSartlariHazirla(null);
            RaporServisleri.BankaRapor(dtpIlkTarih, dtpSonTarih);
        }

        /// <summary>
        /// Both pickers share this handler, so changing either date reloads the selected bank's
        /// movements.
        /// </summary>
        private void dtpTarih_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SeciliBankayiAta();
                dgvBankaIslemGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every button is 30 pixels high; only the position and width vary.
        /// </summary>
        private static Button Dugme(string ad, string yazi, int x, int y, int gen)
        {
            return new Button { Name = ad, Text = yazi, Location = new Point(x, y), Size = new Size(gen, 30) };
        }

        /// <summary>
        /// Builds the layout in code. The pickers get their values before ValueChanged is wired, so
        /// the defaults (one month ago to today) trigger no reload; the grids are loaded on Load
        /// instead.
        /// </summary>
        private void InitializeComponent()
        {
            dgvBankalar = new DataGridView();
            dgvBankaIsl = new DataGridView();
            grbBanka = new GroupBox();
            grbIslemler = new GroupBox();
            grbRaporlama = new GroupBox();
            btnEkle = Dugme("btnEkle", "Banka Ekle", 10, 20, 120);
            btnBankaDuzenle = Dugme("btnBankaDuzenle", "Banka Düzenle", 10, 55, 120);
            btnBankaSil = Dugme("btnBankaSil", "Banka Sil", 10, 90, 120);
            btnParaYatir = Dugme("btnParaYatir", "Para Yatır (F1)", 10, 20, 150);
            btnParaCekmeOdeme = Dugme("btnParaCekmeOdeme", "Para Çek / Ödeme (F2)", 10, 55, 150);
            btnDuzenle = Dugme("btnDuzenle", "Düzelt (F3)", 10, 90, 150);
            btnSil = Dugme("btnSil", "Sil", 10, 125, 150);
            btnKasayaVirman = Dugme("btnKasayaVirman", "Kasaya Virman", 10, 160, 150);
            btnBankadanBankayaVirman = Dugme("btnBankadanBankayaVirman", "Bankaya Virman", 10, 195, 150);
            btnBakiyeRaporu = Dugme("btnBakiyeRaporu", "Bakiye Raporu", 10, 20, 150);
            btnIslemRaporu = Dugme("btnIslemRaporu", "İşlem Raporu", 10, 55, 150);
            btnCikis = Dugme("btnCikis", "ÇIKIŞ", 860, 560, 120);
            dtpIlkTarih = new DateTimePicker();
            dtpSonTarih = new DateTimePicker();
            lblIlkTarih = new Label();
            lblSonTarih = new Label();
            lblBakiye = new Label();
            ((ISupportInitialize)dgvBankalar).BeginInit();
            ((ISupportInitialize)dgvBankaIsl).BeginInit();
            SuspendLayout();

            dgvBankalar.Name = "dgvBankalar";
            dgvBankalar.Location = new Point(10, 10);
            dgvBankalar.Size = new Size(800, 200);
            dgvBankalar.AllowUserToAddRows = false;
            dgvBankalar.AllowUserToDeleteRows = false;
            dgvBankalar.ReadOnly = true;
            dgvBankalar.MultiSelect = false;
            dgvBankalar.RowHeadersVisible = false;
            dgvBankalar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBankalar.RowEnter += dgvBankalar_RowEnter;

            lblIlkTarih.Text = "İlk Tarih";
            lblIlkTarih.Location = new Point(10, 222);
            lblIlkTarih.AutoSize = true;
            dtpIlkTarih.Name = "dtpIlkTarih";
            dtpIlkTarih.Format = DateTimePickerFormat.Short;
            dtpIlkTarih.Location = new Point(70, 218);
            dtpIlkTarih.Size = new Size(110, 20);
            dtpIlkTarih.Value = DateTime.Today.AddMonths(-1);
            lblSonTarih.Text = "Son Tarih";
            lblSonTarih.Location = new Point(195, 222);
            lblSonTarih.AutoSize = true;
            dtpSonTarih.Name = "dtpSonTarih";
            dtpSonTarih.Format = DateTimePickerFormat.Short;
            dtpSonTarih.Location = new Point(260, 218);
            dtpSonTarih.Size = new Size(110, 20);
            dtpSonTarih.Value = DateTime.Today;
            lblBakiye.Name = "lblBakiye";
            lblBakiye.Location = new Point(400, 222);
            lblBakiye.Size = new Size(300, 20);
            lblBakiye.Text = "Bakiye : 0,00";

            dgvBankaIsl.Name = "dgvBankaIsl";
            dgvBankaIsl.Location = new Point(10, 245);
            dgvBankaIsl.Size = new Size(800, 350);
            dgvBankaIsl.AllowUserToAddRows = false;
            dgvBankaIsl.AllowUserToDeleteRows = false;
            dgvBankaIsl.ReadOnly = true;
            dgvBankaIsl.MultiSelect = false;
            dgvBankaIsl.RowHeadersVisible = false;
            dgvBankaIsl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBankaIsl.RowEnter += dgvBankaIsl_RowEnter;

            grbBanka.Name = "grbBanka";
            grbBanka.Text = "Banka";
            grbBanka.Location = new Point(820, 10);
            grbBanka.Size = new Size(170, 130);
            grbBanka.Controls.AddRange(new Control[] { btnEkle, btnBankaDuzenle, btnBankaSil });

            grbIslemler.Name = "grbIslemler";
            grbIslemler.Text = "İşlemler";
            grbIslemler.Location = new Point(820, 145);
            grbIslemler.Size = new Size(170, 235);
            grbIslemler.Controls.AddRange(new Control[] { btnParaYatir, btnParaCekmeOdeme, btnDuzenle, btnSil, btnKasayaVirman, btnBankadanBankayaVirman });

            grbRaporlama.Name = "grbRaporlama";
            grbRaporlama.Text = "Raporlama";
            grbRaporlama.Location = new Point(820, 385);
            grbRaporlama.Size = new Size(170, 95);
            grbRaporlama.Controls.AddRange(new Control[] { btnBakiyeRaporu, btnIslemRaporu });

            btnEkle.Click += btnEkle_Click;
            btnBankaDuzenle.Click += btnBankaDuzenle_Click;
            btnBankaSil.Click += btnBankaSil_Click;
            btnParaYatir.Click += btnParaYatir_Click;
            btnParaCekmeOdeme.Click += btnParaCekmeOdeme_Click;
            btnDuzenle.Click += btnDuzenle_Click;
            btnSil.Click += btnSil_Click;
            btnKasayaVirman.Click += btnKasayaVirman_Click;
            btnBankadanBankayaVirman.Click += btnBankadanBankayaVirman_Click;
            btnBakiyeRaporu.Click += btnBakiyeRaporu_Click;
            btnIslemRaporu.Click += btnIslemRaporu_Click;
            btnCikis.Click += btnCikis_Click;
            dtpIlkTarih.ValueChanged += dtpTarih_ValueChanged;
            dtpSonTarih.ValueChanged += dtpTarih_ValueChanged;

            ClientSize = new Size(1000, 605);
            Controls.AddRange(new Control[] { dgvBankalar, lblIlkTarih, dtpIlkTarih, lblSonTarih, dtpSonTarih, lblBakiye, dgvBankaIsl, grbBanka, grbIslemler, grbRaporlama, btnCikis });
            KeyPreview = true;
            KeyDown += Bankafrm_KeyDown;
            Name = "Bankafrm";
            Text = "Banka İşlemleri";
            StartPosition = FormStartPosition.CenterScreen;
            Load += Bankafrm_Load;
            ((ISupportInitialize)dgvBankalar).EndInit();
            ((ISupportInitialize)dgvBankaIsl).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees F1 to F3 before the focused control. A key only
        /// clicks its button when that button is enabled.
        /// </summary>
        private void Bankafrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    if (btnParaYatir.Enabled) btnParaYatir.PerformClick();
                    break;
                case Keys.F2:
                    if (btnParaCekmeOdeme.Enabled) btnParaCekmeOdeme.PerformClick();
                    break;
                case Keys.F3:
                    if (btnDuzenle.Enabled) btnDuzenle.PerformClick();
                    break;
            }
        }
    }
}
