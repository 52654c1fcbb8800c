/*
 * Asks for a date range and runs the e-document report. The WHERE text handed in by the opening
 * form is kept as it is, and a FAT_TARIH between clause for the picked days is appended to it. The
 * combined text goes to RaporServisleri.EFaturaRapor together with both pickers. The parameterless
 * constructor only builds the controls, so the form is always opened through the constructor that
 * takes the condition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// E-belge listesinin raporu. Açan form sorgunun WHERE kısmını (şube, tür ve arama
    /// süzgeçleri) verir; burada seçilen tarih aralığı ona eklenir.
    /// </summary>
    public class EFaturaRaporufrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "EFaturaRaporufrm.cs" };

        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public Button btnRaporla;

        private EFaturaRaporufrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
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
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Location = new Point(190, 68);
            this.btnRaporla.Size = new Size(120, 28);
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            this.Controls.Add(this.btnRaporla);
            this.ClientSize = new Size(322, 108);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EFaturaRaporufrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-Belge Raporu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private readonly string sorguSarti;

        public EFaturaRaporufrm(string sorguSarti) : this()
        {
            this.sorguSarti = sorguSarti ?? "";
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                string ilk = VeriServisleri.tarihFormatla(dtpilkTarih.Value, "bas", false);
                string son = VeriServisleri.tarihFormatla(dtpsonTarih.Value, "bit", false);
                // An empty or blank condition becomes " where 1=1", so the appended "and (...)"
                // still follows a WHERE. A non-empty condition must already start with its own
                // where.
                string sart = sorguSarti.Trim() == "" ? " where 1=1" : sorguSarti;
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.EFaturaRapor(sart + " and (FAT_TARIH between '" + ilk + "' and '" + son + "')", dtpilkTarih, dtpsonTarih);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
