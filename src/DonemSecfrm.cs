/*
 * Switches the working period to another year database while the same user stays logged in. The
 * list of periods comes from the open login form and is shown without underscores. DonemSec adds
 * the underscore back, signs the stored user in again against the chosen period, and on success
 * refreshes the main form's labels, title and data. Any failure comes back as text and is shown in
 * a dialog, and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Çalışılan dönemi (yıl veritabanını) değiştirir. Aynı kullanıcı seçilen dönemin users
    /// tablosunda yeniden doğrulanır, bağlantılar o döneme kurulur ve ana form "Onayla"
    /// göndericisiyle yeniden yüklenir.
    /// </summary>
    public class DonemSecfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "DonemSecfrm.cs" };

        public Label label1;
        public ComboBox cmbDonem;
        public Button btnOnayla;
        public Button btnIptal;

        public DonemSecfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cmbDonem = new ComboBox();
            this.btnOnayla = new Button();
            this.btnIptal = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Dönem :";
            this.cmbDonem.Location = new System.Drawing.Point(90, 18);
            this.cmbDonem.Name = "cmbDonem";
            this.cmbDonem.Size = new System.Drawing.Size(210, 24);
            this.cmbDonem.TabIndex = 0;
            this.btnOnayla.BackColor = System.Drawing.Color.SteelBlue;
            this.btnOnayla.FlatAppearance.BorderSize = 0;
            this.btnOnayla.FlatStyle = FlatStyle.Flat;
            this.btnOnayla.ForeColor = System.Drawing.Color.White;
            this.btnOnayla.Location = new System.Drawing.Point(90, 56);
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(100, 34);
            this.btnOnayla.TabIndex = 1;
            this.btnOnayla.Text = "Onayla";
            this.btnOnayla.UseVisualStyleBackColor = false;
            this.btnOnayla.Click += new EventHandler(this.btnOnayla_Click);
            this.btnIptal.Location = new System.Drawing.Point(200, 56);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(100, 34);
            this.btnIptal.TabIndex = 2;
            this.btnIptal.Text = "İptal";
            this.btnIptal.UseVisualStyleBackColor = true;
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
            this.AcceptButton = this.btnOnayla;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(320, 106);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDonem);
            this.Controls.Add(this.btnOnayla);
            this.Controls.Add(this.btnIptal);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DonemSecfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dönem Seç";
            this.Load += new EventHandler(this.DonemSecfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>Programı açan giriş formu (MySQL ya da Access).</summary>
        private static KullaniciGirisifrm GirisFormu()
        {
            // Tries the MySQL login form first, then the Access one. The cast gives null when the
            // open form is not a KullaniciGirisifrm.
            Form frm = Application.OpenForms["KullaniciGirisifrm"] ?? Application.OpenForms["KullaniciGirisiAccessfrm"];
            return frm as KullaniciGirisifrm;
        }

        private void DonemSecfrm_Load(object sender, EventArgs e)
        {
            cmbDonem.Items.Clear();
            KullaniciGirisifrm giris = GirisFormu();
            // With no login form found, the list stays empty, but the current period is still
            // shown as the text.
            List<string> donemler = giris != null ? giris.DonemleriGetir() : new List<string>();
            foreach (string donem in donemler)
                cmbDonem.Items.Add(donem.Replace("_", ""));
            cmbDonem.Text = VeriServisleri.Donem.Replace("_", "");
        }

        /// <summary>
        /// Dönemi değiştirir; başarısızsa nedenini döner, başarılıysa boş metin.
        /// </summary>
        public string DonemSec(string donem)
        {
            // Normalises the input to a single leading underscore, so " X_1 " becomes "_X1".
            donem = "_" + donem.Trim().Replace("_", "");
            // With no login form open, a new instance is used only to carry out the sign-in.
            KullaniciGirisifrm giris = GirisFormu() ?? new KullaniciGirisifrm();
            // Signs in again with the stored user name and password. On failure, the main form is
            // left unchanged and the login form's message is returned.
            if (!giris.GirisYap(VeriServisleri.kullanici_kullanici, VeriServisleri.kullanici_sifre, donem))
                return giris.HataMesaji;
            AnaForm anaForm = (AnaForm)Application.OpenForms["AnaForm"];
            // The main form is updated only if it is open, and the period change still counts as
            // successful without it.
            if (anaForm != null)
            {
                anaForm.lblDonem.Text = VeriServisleri.Donem.Replace("_", "");
                anaForm.Controls["lblSube"].Text = VeriServisleri.kullanici_subeAdi;
                anaForm.AnaBasligiDuzenle();
                // Gönderici metni "Onayla" içerdiği için yükleme yeniden yükleme sayılır.
                anaForm.AnaForm_Load(btnOnayla, EventArgs.Empty);
            }
            // An empty string is the success signal that btnOnayla_Click checks for.
            return "";
        }

        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // A blank selection is ignored and the form stays open.
            if (cmbDonem.Text.Trim() == "") return;
            try
            {
                string hata = DonemSec(cmbDonem.Text);
                if (hata != "")
                {
                    MessageBox.Show(hata, "Dönem Değiştirilemedi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
