/*
 * A small form that collects a date range and a user name and hands them to
 * RaporServisleri.kullaniciSatisRaporu. On load, the user list is filled from the users table, and
 * the logged-in user is preselected when present.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Seçilen kullanıcının tarih aralığındaki satış faturalarının raporu.
    /// </summary>
    public class SatisKullaniciRaporufrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "SatisKullaniciRaporufrm.cs" };

        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public Label lblKullanici;
        public ComboBox cbKullanici;
        public Button btnRaporla;

        public SatisKullaniciRaporufrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
            this.lblKullanici = new Label();
            this.cbKullanici = new ComboBox();
            this.btnRaporla = new Button();
            this.SuspendLayout();
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Location = new Point(12, 15);
            this.lblIlkTarih.AutoSize = true;
            this.lblIlkTarih.Text = "İlk Tarih";
            this.Controls.Add(this.lblIlkTarih);
            this.dtpilkTarih.Name = "dtpilkTarih";
            this.dtpilkTarih.Location = new Point(110, 12);
            this.dtpilkTarih.Size = new Size(200, 20);
            this.dtpilkTarih.Format = DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpilkTarih);
            this.lblSonTarih.Name = "lblSonTarih";
            this.lblSonTarih.Location = new Point(12, 41);
            this.lblSonTarih.AutoSize = true;
            this.lblSonTarih.Text = "Son Tarih";
            this.Controls.Add(this.lblSonTarih);
            this.dtpsonTarih.Name = "dtpsonTarih";
            this.dtpsonTarih.Location = new Point(110, 38);
            this.dtpsonTarih.Size = new Size(200, 20);
            this.dtpsonTarih.Format = DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpsonTarih);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.Location = new Point(12, 67);
            this.lblKullanici.AutoSize = true;
            this.lblKullanici.Text = "Kullanıcı";
            this.Controls.Add(this.lblKullanici);
            this.cbKullanici.Name = "cbKullanici";
            this.cbKullanici.Location = new Point(110, 64);
            this.cbKullanici.Size = new Size(200, 21);
            this.cbKullanici.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbKullanici);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Location = new Point(190, 95);
            this.btnRaporla.Size = new Size(120, 28);
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            this.Controls.Add(this.btnRaporla);
            this.ClientSize = new Size(322, 135);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SatisKullaniciRaporufrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Satış Raporu";
            this.Load += new EventHandler(this.SatisKullaniciRaporufrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SatisKullaniciRaporufrm_Load(object sender, EventArgs e)
        {
            try
            {
                cbKullanici.Items.Clear();
                // Includes users whose subeAdi matches the logged-in user's branch pattern, plus
                // rows whose subeAdi is literally '%'; a null branch becomes an empty string so
                // the parameter is never null.
                foreach (string kullanici in VeriServisleri.goster<string>("select kullanici from users where subeAdi like @subeAdi or subeAdi = '%'", new { subeAdi = VeriServisleri.kullanici_subeAdi ?? "" }))
                    cbKullanici.Items.Add(kullanici);
                // IndexOf returns -1 when the logged-in user is not in the list, or is null and so
                // mapped to an empty string; the first entry is then chosen, and an empty list
                // leaves nothing selected.
                int sira = cbKullanici.Items.IndexOf(VeriServisleri.kullanici_kullanici ?? "");
                if (sira >= 0) cbKullanici.SelectedIndex = sira;
                else if (cbKullanici.Items.Count > 0) cbKullanici.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // The pickers themselves are passed rather than their values; cbKullanici.Text is
                // an empty string when no user was selected.
                RaporServisleri.kullaniciSatisRaporu(dtpilkTarih, dtpsonTarih, cbKullanici.Text);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
