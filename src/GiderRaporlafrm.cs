/*
 * Collects a date range and three list choices (which cards, payment method, payment status) and
 * passes them to RaporServisleri.GiderDetayliRapor. Any exception is logged through
 * EnumCeviri.HataCek and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Gider detaylı raporu. Açan form gider kartı (kosul) ve gider işlemi (kosulIsl)
    /// süzgeçlerini bırakır; RaporServisleri.GiderDetayliRapor bunları bu formdan okur.
    /// </summary>
    public class GiderRaporlafrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "GiderRaporlafrm.cs" };
        /// <summary>
        /// Both filters start as empty strings, so an opener that sets neither leaves empty text
        /// rather than null.
        /// </summary>
        public string kosul = "";
        public string kosulIsl = "";
        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public Label lblKartListeleme;
        public ComboBox cmbKartListelemeSekli;
        public Label lblOdemeSekli;
        public ComboBox cmbOdemeListeSekli;
        public Label lblOdemeDurum;
        public ComboBox cmbOdemeDurum;
        public Button btnRaporla;

        public GiderRaporlafrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
            this.lblKartListeleme = new Label();
            this.cmbKartListelemeSekli = new ComboBox();
            this.lblOdemeSekli = new Label();
            this.cmbOdemeListeSekli = new ComboBox();
            this.lblOdemeDurum = new Label();
            this.cmbOdemeDurum = new ComboBox();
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
            this.lblKartListeleme.Name = "lblKartListeleme";
            this.lblKartListeleme.Location = new Point(12, 67);
            this.lblKartListeleme.AutoSize = true;
            this.lblKartListeleme.Text = "Kartlar";
            this.Controls.Add(this.lblKartListeleme);
            this.cmbKartListelemeSekli.Name = "cmbKartListelemeSekli";
            this.cmbKartListelemeSekli.Location = new Point(110, 64);
            this.cmbKartListelemeSekli.Size = new Size(200, 21);
            this.cmbKartListelemeSekli.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKartListelemeSekli.Items.AddRange(new object[] { "Tüm kartları listele", "Sadece seçili kartı listele" });
            this.cmbKartListelemeSekli.SelectedIndex = 0;
            this.Controls.Add(this.cmbKartListelemeSekli);
            this.lblOdemeSekli.Name = "lblOdemeSekli";
            this.lblOdemeSekli.Location = new Point(12, 94);
            this.lblOdemeSekli.AutoSize = true;
            this.lblOdemeSekli.Text = "Ödeme Şekli";
            this.Controls.Add(this.lblOdemeSekli);
            this.cmbOdemeListeSekli.Name = "cmbOdemeListeSekli";
            this.cmbOdemeListeSekli.Location = new Point(110, 91);
            this.cmbOdemeListeSekli.Size = new Size(200, 21);
            this.cmbOdemeListeSekli.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOdemeListeSekli.Items.AddRange(new object[] { "Hepsi", "Nakit", "Havale", "Kredi Kartı" });
            this.cmbOdemeListeSekli.SelectedIndex = 0;
            this.Controls.Add(this.cmbOdemeListeSekli);
            this.lblOdemeDurum.Name = "lblOdemeDurum";
            this.lblOdemeDurum.Location = new Point(12, 121);
            this.lblOdemeDurum.AutoSize = true;
            this.lblOdemeDurum.Text = "Ödeme Durumu";
            this.Controls.Add(this.lblOdemeDurum);
            this.cmbOdemeDurum.Name = "cmbOdemeDurum";
            this.cmbOdemeDurum.Location = new Point(110, 118);
            this.cmbOdemeDurum.Size = new Size(200, 21);
            this.cmbOdemeDurum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOdemeDurum.Items.AddRange(new object[] { "Hepsi", "Ödendi", "Ödenmedi" });
            this.cmbOdemeDurum.SelectedIndex = 0;
            this.Controls.Add(this.cmbOdemeDurum);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Location = new Point(190, 149);
            this.btnRaporla.Size = new Size(120, 28);
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            this.Controls.Add(this.btnRaporla);
            this.ClientSize = new Size(322, 189);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GiderRaporlafrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gider Raporu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo boxes pass their displayed Turkish text, not an index, so renaming an
                // item in InitializeComponent changes what the report receives. Because
                // SelectedIndex is set to 0 there, each combo has text on the first click.
                RaporServisleri.GiderDetayliRapor(dtpilkTarih.Value, dtpsonTarih.Value, cmbOdemeDurum.Text, cmbKartListelemeSekli.Text, cmbOdemeListeSekli.Text);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
