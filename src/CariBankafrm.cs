/*
 * Lists the bank accounts of the account held in VeriServisleri.secilencari, limited to the user's
 * branch, and deletes rows directly. Adding and editing happen in BankaEklefrm, which this form
 * drives through shared static fields. It sets a mode string, plus the row id for edits, before
 * the dialog opens. After each dialog closes the grid is rebuilt here, so changes show either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Seçili carinin banka hesapları (cari_banka). Ekleme ve düzenleme BankaEklefrm'in
    /// "CariEkle"/"CariDuzenle" kipleriyle yapılır; o form kayıttan sonra dgvBankalar'ı yeniler.
    /// </summary>
    public class CariBankafrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CariBankafrm.cs" };

        public DataGridView dgvBankalar;
        public Button btnEkle;
        public Button btnDuzenle;
        public Button btnSil;
        public Button btnKapat;
        private IContainer components = null;

        public CariBankafrm()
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

        private void CariBankafrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The title comes from the shared fatura_unvan field, so it names whichever
                // account was last selected when the form loads.
                Text = VeriServisleri.fatura_unvan + " - Banka Hesapları";
                dgvBankaGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        public void dgvBankaGuncelle()
        {
            // subeAdi is matched with LIKE against the user's branch value, so any pattern
            // characters in that value widen the match.
            dgvBankalar.DataSource = VeriServisleri.ParametreliGoster("select * from cari_banka where cari_id = @cari_id and subeAdi like @subeAdi",
                P("@cari_id", VeriServisleri.secilencari, "@subeAdi", VeriServisleri.kullanici_subeAdi));
            // The key and bookkeeping columns are hidden after every rebind, since a new data
            // source regenerates the columns; id stays readable in the cells for edit and delete.
            foreach (string s in new[] { "id", "cari_id", "kullaniciAdi", "subeAdi" })
                if (dgvBankalar.Columns.Contains(s)) dgvBankalar.Columns[s].Visible = false;
            if (dgvBankalar.Columns.Contains("banka_adi")) dgvBankalar.Columns["banka_adi"].HeaderText = "Banka Adı";
            if (dgvBankalar.Columns.Contains("banka_sube")) dgvBankalar.Columns["banka_sube"].HeaderText = "Banka Şubesi";
            if (dgvBankalar.Columns.Contains("hesap_no")) dgvBankalar.Columns["hesap_no"].HeaderText = "Hesap Numarası";
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // The mode is set before the dialog is created, since this shared string is how
            // BankaEklefrm tells adding for an account from editing.
            VeriServisleri.BankaEkleDuzenleMi = "CariEkle";
            BankaEklefrm frm = new BankaEklefrm();
            // ShowDialog blocks until the dialog closes, so the refresh on the next line sees what
            // was saved.
            frm.ShowDialog();
            dgvBankaGuncelle();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            if (dgvBankalar.CurrentRow == null) return;
            DataGridViewRow r = dgvBankalar.CurrentRow;
            VeriServisleri.BankaEkleDuzenleMi = "CariDuzenle";
            // Stores the row id in the shared field for the dialog's update; it stays set after
            // the dialog closes.
            VeriServisleri.cari_banka_id = Convert.ToInt32(r.Cells["id"].Value);
            BankaEklefrm frm = new BankaEklefrm();
            // The dialog's public boxes are filled before ShowDialog, because ShowDialog does not
            // return until the dialog is closed.
            frm.txtBankaAdi.Text = Convert.ToString(r.Cells["banka_adi"].Value);
            frm.txtSube.Text = Convert.ToString(r.Cells["banka_sube"].Value);
            frm.txtHesapNo.Text = Convert.ToString(r.Cells["hesap_no"].Value);
            frm.txtSubeNo.Text = Convert.ToString(r.Cells["sube_no"].Value);
            frm.txtIban.Text = Convert.ToString(r.Cells["iban"].Value);
            frm.ShowDialog();
            dgvBankaGuncelle();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row, for example on an empty grid, the click does nothing.
                if (dgvBankalar.CurrentRow == null) return;
                if (MessageBox.Show("Seçili banka hesabı silinecektir onaylıyor musunuz?", "Banka Silme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                VeriServisleri.ParametreliCalistir("delete from cari_banka where id = @id", P("@id", Convert.ToInt32(dgvBankalar.CurrentRow.Cells["id"].Value)));
                Bildirimfrm.Goster("Cari banka silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                dgvBankaGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            // BankaEklefrm ızgaraya Controls["dgvBankalar"] ile ulaşır; doğrudan forma eklenir.
            dgvBankalar = new DataGridView
            {
                Name = "dgvBankalar", Location = new Point(10, 10), Size = new Size(600, 250), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                ReadOnly = true, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            btnEkle = new Button { Name = "btnEkle", Text = "Ekle", Location = new Point(190, 270), Size = new Size(95, 30) };
            btnDuzenle = new Button { Name = "btnDuzenle", Text = "Düzenle", Location = new Point(295, 270), Size = new Size(95, 30) };
            btnSil = new Button { Name = "btnSil", Text = "Sil", Location = new Point(400, 270), Size = new Size(95, 30) };
            btnKapat = new Button { Name = "btnKapat", Text = "Kapat", Location = new Point(515, 270), Size = new Size(95, 30) };
            ((ISupportInitialize)dgvBankalar).BeginInit();
            SuspendLayout();
            btnEkle.Click += btnEkle_Click;
            btnDuzenle.Click += btnDuzenle_Click;
            btnSil.Click += btnSil_Click;
            btnKapat.Click += (s, e) => Close();
            ClientSize = new Size(620, 310);
            Controls.AddRange(new Control[] { dgvBankalar, btnEkle, btnDuzenle, btnSil, btnKapat });
            Name = "CariBankafrm";
            Text = "Cari Banka Hesapları";
            StartPosition = FormStartPosition.CenterScreen;
            Load += CariBankafrm_Load;
            ((ISupportInitialize)dgvBankalar).EndInit();
            ResumeLayout(false);
        }
    }
}
