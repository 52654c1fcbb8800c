/*
 * Creates or edits one cash box row, choosing the mode from the shared static
 * VeriServisleri.KasaEkleDuzenleMi, where any value other than "Düzenle" means add. Load only sets
 * the title and button text for that mode. Saving checks the name, then runs a parameterised
 * insert or update through ParametreliCalistir. After either write it refreshes an open Kasalarfrm
 * grid and closes with DialogResult.OK. Any exception is shown through EnumCeviri.HataCek and
 * leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kasa ekleme ve düzenleme. VeriServisleri.KasaEkleDuzenleMi "Ekle" ise yeni kasalar satırı
    /// yazar, "Düzenle" ise VeriServisleri.kasalar_id satırını günceller; sonra Kasalarfrm listesini yeniler.
    /// </summary>
    public class KasaEklefrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "KasaEklefrm.cs" };

        public TextBox txtKasaAdi;
        public TextBox txtAciklama;
        public Button btnKaydet;
        public Button btnIptal;
        private Label lblKasaAdi;
        private Label lblAciklama;
        private IContainer components = null;

        public KasaEklefrm()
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

        private void KasaEklefrm_Load(object sender, EventArgs e)
        {
            if (VeriServisleri.KasaEkleDuzenleMi == "Düzenle")
            {
                Text = "Kasa Düzenle";
                btnKaydet.Text = "Düzenle";
            }
            else
            {
                Text = "Kasa Ekle";
                btnKaydet.Text = "Kaydet";
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim makes a name of only spaces count as empty, but the description may be
                // blank.
                if (txtKasaAdi.Text.Trim() == "")
                {
                    MessageBox.Show("Kasa adını boş bırakmayınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtKasaAdi.Focus();
                    return;
                }
                if (VeriServisleri.KasaEkleDuzenleMi == "Düzenle")
                {
                    // Only name, description and user change on edit, and the row is chosen by the
                    // shared kasalar_id; subeAdi is written only on insert, from the user's
                    // branch.
                    VeriServisleri.ParametreliCalistir("update kasalar set kasaAdi = @kasaAdi, aciklama = @aciklama, kullaniciAdi = @kullaniciAdi where id = @id",
                        P("@kasaAdi", txtKasaAdi.Text, "@aciklama", txtAciklama.Text, "@kullaniciAdi", VeriServisleri.kullanici_kullanici, "@id", VeriServisleri.kasalar_id));
                    // Copies the saved values back into the shared fields so code reading
                    // kasalar_adi or kasalar_aciklama after the dialog sees the edit.
                    VeriServisleri.kasalar_adi = txtKasaAdi.Text;
                    VeriServisleri.kasalar_aciklama = txtAciklama.Text;
                    Bildirimfrm.Goster("Kasa güncelleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                else
                {
                    VeriServisleri.ParametreliCalistir("insert into kasalar (kasaAdi,aciklama,subeAdi,kullaniciAdi) values (@kasaAdi,@aciklama,@subeAdi,@kullaniciAdi)",
                        P("@kasaAdi", txtKasaAdi.Text, "@aciklama", txtAciklama.Text, "@subeAdi", VeriServisleri.kullanici_subeAdi, "@kullaniciAdi", VeriServisleri.kullanici_kullanici));
                    Bildirimfrm.Goster("Kasa ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                // Kasalarfrm is looked up by form Name, and the refresh is skipped when it is not
                // open.
                if (Application.OpenForms["Kasalarfrm"] != null)
                    ((Kasalarfrm)Application.OpenForms["Kasalarfrm"]).dgvKasaArama();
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblKasaAdi = new Label { Text = "Kasa Adı", Location = new Point(12, 15), Size = new Size(80, 20) };
            lblAciklama = new Label { Text = "Açıklama", Location = new Point(12, 45), Size = new Size(80, 20) };
            txtKasaAdi = new TextBox { Name = "txtKasaAdi", Location = new Point(100, 12), Size = new Size(260, 20), MaxLength = 100 };
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(100, 42), Size = new Size(260, 60), Multiline = true };
            btnKaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Location = new Point(160, 112), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(265, 112), Size = new Size(95, 30) };
            SuspendLayout();
            btnKaydet.Click += btnKaydet_Click;
            btnIptal.Click += btnIptal_Click;
            ClientSize = new Size(375, 152);
            Controls.AddRange(new Control[] { lblKasaAdi, txtKasaAdi, lblAciklama, txtAciklama, btnKaydet, btnIptal });
            AcceptButton = btnKaydet;
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KasaEklefrm";
            Text = "Kasa Ekle";
            StartPosition = FormStartPosition.CenterScreen;
            Load += KasaEklefrm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
