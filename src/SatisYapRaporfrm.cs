/*
 * Collects a date range, an invoice type, an optional stock group and a set of checked branches,
 * then passes them to RaporServisleri.SatisGrafigiRapor. The group selector is shown and filled
 * only when RaporServisleri.RaporTuru equals "grup". That value is read once during Load, so it
 * must be set before the form loads. Branch choices go through RaporTarihSec: it fills the
 * checklist on load and prepares the branch conditions on each click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Satış grafiği raporu: RaporServisleri.RaporTuru "normal" ise ürün bazında, "grup" ise
    /// seçilen stok grubunun ortalama fiyatıyla alınır.
    /// </summary>
    public class SatisYapRaporfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "SatisYapRaporfrm.cs" };

        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public Label lblFaturaTuru;
        public ComboBox cbFaturaTuru;
        public Label lblGrup;
        public ComboBox cbGrup;
        public Button btnRaporla;
        public Label lblSubeler;
        public CheckedListBox lstSubeler;

        public SatisYapRaporfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
            this.lblFaturaTuru = new Label();
            this.cbFaturaTuru = new ComboBox();
            this.lblGrup = new Label();
            this.cbGrup = new ComboBox();
            this.btnRaporla = new Button();
            this.lblSubeler = new Label();
            this.lstSubeler = new CheckedListBox();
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
            this.lblFaturaTuru.Name = "lblFaturaTuru";
            this.lblFaturaTuru.Location = new Point(12, 67);
            this.lblFaturaTuru.AutoSize = true;
            this.lblFaturaTuru.Text = "Fatura Türü";
            this.Controls.Add(this.lblFaturaTuru);
            this.cbFaturaTuru.Name = "cbFaturaTuru";
            this.cbFaturaTuru.Location = new Point(110, 64);
            this.cbFaturaTuru.Size = new Size(200, 21);
            this.cbFaturaTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFaturaTuru.Items.AddRange(new object[] { "HEPSİ", "SATIŞ FATURASI", "ALIŞ FATURASI", "İRSALİYE", "İADE", "MÜSTAHSİL" });
            this.cbFaturaTuru.SelectedIndex = 1;
            this.Controls.Add(this.cbFaturaTuru);
            this.lblGrup.Name = "lblGrup";
            this.lblGrup.Location = new Point(12, 94);
            this.lblGrup.AutoSize = true;
            this.lblGrup.Text = "Stok Grubu";
            this.Controls.Add(this.lblGrup);
            this.cbGrup.Name = "cbGrup";
            this.cbGrup.Location = new Point(110, 91);
            this.cbGrup.Size = new Size(200, 21);
            this.cbGrup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbGrup);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Location = new Point(190, 122);
            this.btnRaporla.Size = new Size(120, 28);
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            this.Controls.Add(this.btnRaporla);
            this.lblSubeler.Name = "lblSubeler";
            this.lblSubeler.Location = new Point(325, 9);
            this.lblSubeler.AutoSize = true;
            this.lblSubeler.Text = "Şubeler";
            this.Controls.Add(this.lblSubeler);
            this.lstSubeler.Name = "lstSubeler";
            this.lstSubeler.Location = new Point(325, 32);
            this.lstSubeler.Size = new Size(150, 118);
            this.lstSubeler.CheckOnClick = true;
            this.Controls.Add(this.lstSubeler);
            this.ClientSize = new Size(487, 162);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SatisYapRaporfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Satış Grafiği";
            this.Load += new EventHandler(this.SatisYapRaporfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SatisYapRaporfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the branch checklist; btnRaporla_Click reads the checked items back.
                RaporTarihSec.SubeListesiDoldur(lstSubeler);
                bool grupMu = RaporServisleri.RaporTuru == "grup";
                lblGrup.Visible = grupMu;
                cbGrup.Visible = grupMu;
                if (grupMu)
                {
                    cbGrup.Items.Clear();
                    // group by grup returns each group name of the user's branch only once.
                    foreach (string grup in VeriServisleri.goster<string>("select grup from stok_grup where subeAdi like @subeAdi group by grup", new { subeAdi = VeriServisleri.kullanici_subeAdi ?? "" }))
                        cbGrup.Items.Add(grup);
                    // When grupMu is false, cbGrup stays hidden and empty, so the cbGrup.Text
                    // passed later is an empty string.
                    if (cbGrup.Items.Count > 0) cbGrup.SelectedIndex = 0;
                }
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
                // Runs on every click, so RaporSubeHangiTablo and the branch conditions reflect
                // this form's current checks before SatisGrafigiRapor is called.
                VeriServisleri.RaporSubeHangiTablo = "FATURA";
                RaporTarihSec.SubeSartlariHazirla(lstSubeler);
                // RaporTuru is passed back unchanged; cbFaturaTuru starts on its second item,
                // SATIŞ FATURASI, unless the user changes it.
                RaporServisleri.SatisGrafigiRapor(dtpilkTarih, dtpsonTarih, RaporServisleri.RaporTuru, cbFaturaTuru.Text, cbGrup.Text);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
