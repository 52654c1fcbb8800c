/*
 * Lists the current branch's cash boxes in a read-only grid that selects one full row, loaded once
 * on Load. Tamam, or a double-click on a data row, copies that row's id and name into shared
 * static fields and closes with OK. Cancel closes without touching those fields, and the result is
 * then not OK. A failed load is reported and leaves an empty grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Şubenin kasalarından birini seçtirir; Tamam'da VeriServisleri.kasalar_id ve kasalar_adi
    /// atanır ve form DialogResult.OK ile kapanır.
    /// </summary>
    public class KasaSecfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "KasaSecfrm.cs" };

        public DataGridView dgvKasaSec;
        public Button btnTamam;
        public Button btnIptal;
        private IContainer components = null;

        public KasaSecfrm()
        {
            InitializeComponent();
        }

        private void KasaSecfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The branch is matched with LIKE, so a kullanici_subeAdi of "%" matches every
                // branch's cash boxes.
                var parametre = new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@subeAdi", ParametreDeger = VeriServisleri.kullanici_subeAdi } };
                dgvKasaSec.DataSource = VeriServisleri.ParametreliGoster("select id,kasaAdi,aciklama from kasalar where subeAdi like @subeAdi order by id", parametre);
                // The id column is hidden but kept, because btnTamam_Click reads the id from this
                // cell.
                dgvKasaSec.Columns["id"].Visible = false;
                dgvKasaSec.Columns["kasaAdi"].HeaderText = "Kasa Adı";
                dgvKasaSec.Columns["aciklama"].HeaderText = "Açıklama";
                dgvKasaSec.Columns["kasaAdi"].Width = 180;
                dgvKasaSec.Columns["aciklama"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example when the branch has no
            // cash boxes or the load failed.
            if (dgvKasaSec.CurrentRow == null)
            {
                MessageBox.Show("Kasa seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The id is read from the hidden cell, not from the row position, so sorting the grid
            // does not change which cash box is chosen.
            VeriServisleri.kasalar_id = Convert.ToInt32(dgvKasaSec.CurrentRow.Cells["id"].Value);
            VeriServisleri.kasalar_adi = Convert.ToString(dgvKasaSec.CurrentRow.Cells["kasaAdi"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dgvKasaSec = new DataGridView();
            btnTamam = new Button { Name = "btnTamam", Text = "Tamam", Location = new Point(230, 262), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(335, 262), Size = new Size(95, 30) };
            ((ISupportInitialize)dgvKasaSec).BeginInit();
            SuspendLayout();
            dgvKasaSec.Name = "dgvKasaSec";
            dgvKasaSec.Location = new Point(10, 10);
            dgvKasaSec.Size = new Size(420, 245);
            dgvKasaSec.AllowUserToAddRows = false;
            dgvKasaSec.AllowUserToDeleteRows = false;
            dgvKasaSec.ReadOnly = true;
            dgvKasaSec.MultiSelect = false;
            dgvKasaSec.RowHeadersVisible = false;
            dgvKasaSec.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvKasaSec.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnTamam.PerformClick(); };
            btnTamam.Click += btnTamam_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(440, 300);
            Controls.AddRange(new Control[] { dgvKasaSec, btnTamam, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KasaSecfrm";
            Text = "Kasa Seç";
            StartPosition = FormStartPosition.CenterScreen;
            Load += KasaSecfrm_Load;
            ((ISupportInitialize)dgvKasaSec).EndInit();
            ResumeLayout(false);
        }
    }
}
