/*
 * Adds a branch row to the subeler table or renames an existing one, depending on the mode string
 * in VeriServisleri.SubeEkleDuzenleMi. The caller sets that mode, and in edit mode also sets
 * subeler_id and subeler_Adi, before the dialog opens. On load the form fills the name box and
 * title from that shared state. On OK it validates, writes through parameterised SQL, refreshes
 * the grid of an open SubeTanimlafrm and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Adds a branch (SubeEkleDuzenleMi == "Ekle") or renames the branch chosen in SubeTanimlafrm
    /// ("Düzenle"). The list in SubeTanimlafrm is reloaded after saving.
    /// </summary>
    public class SubeEklefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "SubeEklefrm.cs" };

        private Label label1;
        private TextBox txtSubeAdi;
        private Button btnTamam;
        private Button btnIptal;

        public SubeEklefrm()
        {
            InitializeComponent();
        }

        private void SubeEklefrm_Load(object sender, EventArgs e)
        {
            // Only the exact string "Düzenle" selects edit mode; any other mode value gives an
            // empty box and the add title.
            txtSubeAdi.Text = VeriServisleri.SubeEkleDuzenleMi == "Düzenle" ? VeriServisleri.subeler_Adi : "";
            Text = VeriServisleri.SubeEkleDuzenleMi == "Düzenle" ? "Şube Düzenle" : "Şube Ekle";
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming makes a whitespace-only entry count as empty, so "   " becomes "" and
                // is rejected before any database call.
                string subeAdi = txtSubeAdi.Text.Trim();
                if (subeAdi == "")
                {
                    MessageBox.Show("Şube adını boş bırakmayınız.");
                    return;
                }

                if (VeriServisleri.SubeEkleDuzenleMi == "Düzenle")
                {
                    // The check uses the name stored when editing began, not the typed one, so the
                    // "Merkez" row is refused whatever new name is entered.
                    if (VeriServisleri.subeler_Adi == "Merkez")
                    {
                        MessageBox.Show("Merkez şubesi düzenlenemez.");
                        return;
                    }
                    VeriServisleri.ParametreliCalistir("update subeler set subeAdi = @subeAdi where id = @id",
                        new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@subeAdi", subeAdi), VeriServisleri.Parametre("@id", VeriServisleri.subeler_id) });
                    // Writes the new name back to shared state, so later reads of subeler_Adi in
                    // this session see the renamed value rather than the old one.
                    VeriServisleri.subeler_Adi = subeAdi;
                    Bildirimfrm.Goster("Şube düzenleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                else
                {
                    VeriServisleri.ParametreliCalistir("insert into subeler (subeAdi) values (@subeAdi)",
                        new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@subeAdi", subeAdi) });
                    Bildirimfrm.Goster("Şube ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }

                // The refresh runs only when the list form is open, and it looks only among that
                // form's top-level controls; if "dgvSube" is not found there, the grid is left as
                // it was.
                if (Application.OpenForms["SubeTanimlafrm"] != null)
                {
                    DataGridView dgvSube = Application.OpenForms["SubeTanimlafrm"].Controls["dgvSube"] as DataGridView;
                    if (dgvSube != null)
                        dgvSube.DataSource = VeriServisleri.goster("select * from subeler", false).Tables["tablo"];
                }
                // Close is reached only on success; after an exception the dialog stays open with
                // the typed name, so the user can retry.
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
            this.txtSubeAdi = new TextBox();
            this.btnTamam = new Button();
            this.btnIptal = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Şube Adı";
            this.txtSubeAdi.Location = new System.Drawing.Point(90, 12);
            this.txtSubeAdi.Name = "txtSubeAdi";
            this.txtSubeAdi.Size = new System.Drawing.Size(190, 20);
            this.txtSubeAdi.TabIndex = 0;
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
            this.Controls.Add(this.txtSubeAdi);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubeEklefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Şube Ekle";
            this.Load += new EventHandler(this.SubeEklefrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
