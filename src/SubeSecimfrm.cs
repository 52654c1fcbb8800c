/*
 * Lets a user choose which branch to work in, or choose all branches. The choice is stored in
 * VeriServisleri.kullanici_subeAdi, where all branches is held as "%". When the user asks for it,
 * the choice is also saved as the default branch in application settings. The main form's branch
 * label and title are then updated, and the form is reloaded through AnaForm_Load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.Properties;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Tüm şubelere yetkili ("%") kullanıcının çalışacağı şubeyi seçtiği form. Onaylanınca
    /// VeriServisleri.kullanici_subeAdi değişir ve ana form "Onayla" göndericisiyle yeniden
    /// yüklenir (AnaForm_Load bu durumda varsayılan şubeye dönmez).
    /// </summary>
    public class SubeSecimfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "SubeSecimfrm.cs" };
        /// <summary>
        /// Display text only; SubeSec turns it into "%", which TabloFormu uses as a LIKE pattern
        /// that matches every branch.
        /// </summary>
        public const string TumSubeler = "Tüm Şubeler";

        public Label label1;
        public ComboBox cmbSubeler;
        public CheckBox chbVarsayilan;
        public Button btnOnayla;
        public Button btnIptal;

        public SubeSecimfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cmbSubeler = new ComboBox();
            this.chbVarsayilan = new CheckBox();
            this.btnOnayla = new Button();
            this.btnIptal = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Şube :";
            this.cmbSubeler.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSubeler.Location = new System.Drawing.Point(80, 18);
            this.cmbSubeler.Name = "cmbSubeler";
            this.cmbSubeler.Size = new System.Drawing.Size(220, 24);
            this.cmbSubeler.TabIndex = 0;
            this.chbVarsayilan.AutoSize = true;
            this.chbVarsayilan.Location = new System.Drawing.Point(80, 52);
            this.chbVarsayilan.Name = "chbVarsayilan";
            this.chbVarsayilan.Text = "Varsayılan şube yap";
            this.chbVarsayilan.TabIndex = 1;
            this.btnOnayla.BackColor = System.Drawing.Color.SteelBlue;
            this.btnOnayla.FlatAppearance.BorderSize = 0;
            this.btnOnayla.FlatStyle = FlatStyle.Flat;
            this.btnOnayla.ForeColor = System.Drawing.Color.White;
            this.btnOnayla.Location = new System.Drawing.Point(80, 84);
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(105, 34);
            this.btnOnayla.TabIndex = 2;
            this.btnOnayla.Text = "Onayla";
            this.btnOnayla.UseVisualStyleBackColor = false;
            this.btnOnayla.Click += new EventHandler(this.btnOnayla_Click);
            this.btnIptal.Location = new System.Drawing.Point(195, 84);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(105, 34);
            this.btnIptal.TabIndex = 3;
            this.btnIptal.Text = "İptal";
            this.btnIptal.UseVisualStyleBackColor = true;
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
            this.AcceptButton = this.btnOnayla;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(320, 134);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSubeler);
            this.Controls.Add(this.chbVarsayilan);
            this.Controls.Add(this.btnOnayla);
            this.Controls.Add(this.btnIptal);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SubeSecimfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Şube Seçimi";
            this.Load += new EventHandler(this.SubeSecimfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SubeSecimfrm_Load(object sender, EventArgs e)
        {
            try
            {
                cmbSubeler.Items.Clear();
                // Adding the all-branches entry first makes index 0 the fallback selection used on
                // the line below.
                cmbSubeler.Items.Add(TumSubeler);
                DataTable dtSubeler = VeriServisleri.goster("select subeAdi from subeler order by subeAdi", false).Tables[0];
                foreach (DataRow dr in dtSubeler.Rows)
                    cmbSubeler.Items.Add(dr["subeAdi"].ToString());
                string secili = VeriServisleri.kullanici_subeAdi == "%" ? TumSubeler : VeriServisleri.kullanici_subeAdi;
                // IndexOf returns -1 when the current branch is not in the list, for example after
                // it was removed; Math.Max turns that into 0, so "Tüm Şubeler" is selected.
                cmbSubeler.SelectedIndex = Math.Max(0, cmbSubeler.Items.IndexOf(secili));
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Seçilen şubeyi etkin yapar ve ana formu yeniden yükler.
        /// </summary>
        public void SubeSec(string subeAdi)
        {
            // Maps the display entry back to the "%" wildcard; any other item is stored as the
            // branch name unchanged.
            VeriServisleri.kullanici_subeAdi = subeAdi == TumSubeler ? "%" : subeAdi;
            if (chbVarsayilan.Checked)
            {
                // The default is stored as "" for all branches and as the name otherwise; settings
                // change only when the box is checked, so an unchecked choice lasts only for this
                // session.
                Settings.Default.VarsayilanSube = VeriServisleri.kullanici_subeAdi == "%" ? "" : VeriServisleri.kullanici_subeAdi;
                Settings.Default.Save();
            }
            // If the main form is not open, the lookup gives null and only the shared branch value
            // (and the setting, if checked) changes.
            AnaForm anaForm = (AnaForm)Application.OpenForms["AnaForm"];
            if (anaForm != null)
            {
                anaForm.Controls["lblSube"].Text = VeriServisleri.kullanici_subeAdi;
                anaForm.AnaBasligiDuzenle();
                // Gönderici metni "Onayla" içerdiği için yükleme varsayılan şubeye dönmez.
                anaForm.AnaForm_Load(btnOnayla, EventArgs.Empty);
            }
        }

        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the dialog stays open.
            if (cmbSubeler.SelectedItem == null) return;
            try
            {
                SubeSec(cmbSubeler.SelectedItem.ToString());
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
