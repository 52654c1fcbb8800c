/*
 * Collects the criteria for the cash transaction report and hands them to
 * RaporServisleri.KasaIslemRaporu1: the date range, whether all cards or only the selected one are
 * listed, and the transaction type. Both combo boxes open on their first item. A failing report is
 * caught and shown through EnumCeviri.HataCek.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kasa işlem raporu. Açan form kasa (kosul), kasa işlemi (kosulIsl) ve ek (kosul2)
    /// süzgeçlerini bırakır; RaporServisleri.KasaIslemRaporu1 bunları bu formdan okur.
    /// </summary>
    public class KasaRaporlafrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "KasaRaporlafrm.cs" };
        public string kosul = "";
        public string kosulIsl = "";
        public string kosul2 = "";
        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public Label lblKartListeleme;
        public ComboBox cmbKartListelemeSekli;
        public Label lblTip;
        public ComboBox cmbTip;
        public Button btnRaporla;

        public KasaRaporlafrm()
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
            this.lblTip = new Label();
            this.cmbTip = new ComboBox();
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
            this.lblTip.Name = "lblTip";
            this.lblTip.Location = new Point(12, 94);
            this.lblTip.AutoSize = true;
            this.lblTip.Text = "İşlem Tipi";
            this.Controls.Add(this.lblTip);
            this.cmbTip.Name = "cmbTip";
            this.cmbTip.Location = new Point(110, 91);
            this.cmbTip.Size = new Size(200, 21);
            this.cmbTip.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTip.Items.AddRange(new object[] { "Hepsi", "GİRİŞ(+)", "ÇIKIŞ(-)" });
            this.cmbTip.SelectedIndex = 0;
            this.Controls.Add(this.cmbTip);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Location = new Point(190, 122);
            this.btnRaporla.Size = new Size(120, 28);
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            this.Controls.Add(this.btnRaporla);
            this.ClientSize = new Size(322, 162);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "KasaRaporlafrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kasa İşlem Raporu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo boxes pass their visible item text, not an index, so editing the item
                // strings changes the values the report receives.
                RaporServisleri.KasaIslemRaporu1(dtpilkTarih.Value, dtpsonTarih.Value, cmbKartListelemeSekli.Text, cmbTip.Text);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
