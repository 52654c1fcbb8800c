/*
 * Lists the settings whose names start with "SatisYap" from
 * VeriServisleri.ProgramGenelAyarlarListe in a two-column grid where only the value column can be
 * edited. On Kaydet, each edited value is written back onto the matching setting object, and then
 * VeriServisleri.KullaniciAyarKaydet is called once to persist them all.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Alış/satış panelinin (SatisYap* adlı) kullanıcı ayarları. Ayarlar kullanıcının
    /// ProgramGenelAyarlarListe'sindedir; Kaydet users.programAyarListe'ye yazar.
    /// </summary>
    public class SatisyapAyarFrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "SatisyapAyarFrm.cs" };

        public DataGridView dgvAyarlar;
        public Button btnKaydet;
        public Button btnKapat;

        public SatisyapAyarFrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvAyarlar = new DataGridView();
            this.btnKaydet = new Button();
            this.btnKapat = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAyarlar)).BeginInit();
            this.SuspendLayout();
            this.dgvAyarlar.AllowUserToAddRows = false;
            this.dgvAyarlar.AllowUserToDeleteRows = false;
            this.dgvAyarlar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvAyarlar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAyarlar.Location = new System.Drawing.Point(12, 12);
            this.dgvAyarlar.Name = "dgvAyarlar";
            this.dgvAyarlar.RowHeadersVisible = false;
            this.dgvAyarlar.Size = new System.Drawing.Size(536, 330);
            this.dgvAyarlar.Columns.Add("AyarAdi", "Ayar");
            this.dgvAyarlar.Columns.Add("AyarDeger", "Değer");
            this.dgvAyarlar.Columns["AyarAdi"].ReadOnly = true;
            this.btnKaydet.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnKaydet.Location = new System.Drawing.Point(366, 352);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(88, 32);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.btnKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnKapat.Location = new System.Drawing.Point(460, 352);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(88, 32);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(560, 396);
            this.Controls.Add(this.dgvAyarlar);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "SatisyapAyarFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Alış Satış Panel Ayarları";
            this.Load += new EventHandler(this.SatisyapAyarFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAyarlar)).EndInit();
            this.ResumeLayout(false);
        }

        private void SatisyapAyarFrm_Load(object sender, EventArgs e)
        {
            dgvAyarlar.Rows.Clear();
            // Rows are added in list order, and the grid holds copies of each name and value, so
            // edits reach the settings only through Kaydet.
            foreach (VeriServisleri.ProgramGenelAyarlar ayar in VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi.StartsWith("SatisYap")))
                dgvAyarlar.Rows.Add(ayar.AyarAdi, ayar.AyarDeger);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits a cell that is still being typed in; without it that cell's new
                // value would be missed.
                dgvAyarlar.EndEdit();
                foreach (DataGridViewRow satir in dgvAyarlar.Rows)
                {
                    // Each row is matched back to its setting by name, and a name that AyarGetir
                    // no longer finds is skipped.
                    VeriServisleri.ProgramGenelAyarlar ayar = VeriServisleri.AyarGetir(satir.Cells["AyarAdi"].Value.ToString());
                    if (ayar != null)
                        ayar.AyarDeger = Convert.ToString(satir.Cells["AyarDeger"].Value) ?? "";
                }
                VeriServisleri.KullaniciAyarKaydet();
                MessageBox.Show("Ayarlarınız kayıt edildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
