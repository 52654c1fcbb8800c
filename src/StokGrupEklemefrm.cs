/*
 * Inserts a new stok_grup row with the trimmed name, the current user and the branch when Tamam is
 * pressed, rejecting an empty name. GruplariYenile then reloads the grid on an open
 * StokGruplarfrm. Through StokFormlariniYenile it also rebinds the group and unit combos of every
 * open stock entry form, so open windows reflect the change without being reopened.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Adds a stock group for the user's branch, then refreshes StokGruplarfrm and the group lists
    /// of the open stock forms.
    /// </summary>
    public class StokGrupEklemefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "StokGrupEklemefrm.cs" };

        private Label label1;
        private TextBox txtGrup;
        private Button btnTamam;
        private Button btnIptal;

        public StokGrupEklemefrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the group list of StokGruplarfrm and the group combos of the open stock forms.
        /// Shared with StokGrupDuzenlemefrm.
        /// </summary>
        public static void GruplariYenile()
        {
            if (Application.OpenForms["StokGruplarfrm"] != null)
            {
                // The lookup by key searches only the form's direct child controls, so the grid is
                // reloaded only when it sits directly on that form under that name.
                DataGridView dgvStokGrup = Application.OpenForms["StokGruplarfrm"].Controls["dgvStokGrup"] as DataGridView;
                if (dgvStokGrup != null)
                {
                    // All columns of the branch's groups are bound again, replacing the previous
                    // data source.
                    dgvStokGrup.DataSource = VeriServisleri.ParametreliGoster("select * from stok_grup where subeAdi like @subeAdi",
                        new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@subeAdi", VeriServisleri.kullanici_subeAdi ?? "") });
                }
            }
            StokFormlariniYenile();
        }

        /// <summary>Reloads the group and unit combos of the open stock forms. Shared with StokBirimlerfrm.</summary>
        public static void StokFormlariniYenile()
        {
            // Each form is found by its Name and cast to its class, so a form's Name must match
            // its type or the cast throws; forms that are not open are skipped.
            if (Application.OpenForms["StokKartlarifrm"] != null)
                ((StokKartlarifrm)Application.OpenForms["StokKartlarifrm"]).cbGrupCbBirimGuncelle();
            if (Application.OpenForms["StokEklefrm"] != null)
                ((StokEklefrm)Application.OpenForms["StokEklefrm"]).cbGrupCbBirimGuncelle();
            if (Application.OpenForms["HizliSatisStokEklefrm"] != null)
                ((HizliSatisStokEklefrm)Application.OpenForms["HizliSatisStokEklefrm"]).cbGrupCbBirimGuncelle();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or blank name stops before any database call.
                if (txtGrup.Text.Trim() == "")
                {
                    MessageBox.Show("Grup adını boş bırakmayınız.");
                    return;
                }
                VeriServisleri.ParametreliCalistir("insert into stok_grup (grup,kullaniciAdi,subeAdi) values (@grup,@kullaniciAdi,@subeAdi)",
                    new List<VeriServisleri.SQLParametre>
                    {
                        VeriServisleri.Parametre("@grup", txtGrup.Text.Trim()),
                        VeriServisleri.Parametre("@kullaniciAdi", VeriServisleri.kullanici_kullanici ?? ""),
                        VeriServisleri.Parametre("@subeAdi", VeriServisleri.kullanici_subeAdi ?? "")
                    });
                Bildirimfrm.Goster("Stok grubu ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                // Refreshing after the insert lets the open forms list the new group right away.
                GruplariYenile();
                Close();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtGrup = new TextBox();
            this.btnTamam = new Button();
            this.btnIptal = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Grup Adı";
            this.txtGrup.Location = new System.Drawing.Point(90, 12);
            this.txtGrup.Name = "txtGrup";
            this.txtGrup.Size = new System.Drawing.Size(190, 20);
            this.txtGrup.TabIndex = 0;
            this.btnIptal.Location = new System.Drawing.Point(124, 48);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(75, 30);
            this.btnIptal.TabIndex = 2;
            this.btnIptal.Text = "İptal";
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
            this.btnTamam.Location = new System.Drawing.Point(205, 48);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(75, 30);
            this.btnTamam.TabIndex = 1;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new EventHandler(this.btnTamam_Click);
            this.AcceptButton = this.btnTamam;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(292, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGrup);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StokGrupEklemefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stok Grubu Ekle";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
