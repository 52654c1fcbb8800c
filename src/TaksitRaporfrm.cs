/*
 * Collects a due-date range, a listing filter, an installment type and a set of checked branches,
 * then hands them to the report service when the button is pressed. The branch list is filled on
 * load, and the branch conditions are prepared from that same list on each click, so the items
 * checked at click time decide the branch filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Taksit raporu: vade aralığı, listelenecek taksitler ve taksit türü (0 alınacak,
    /// 1 ödenecek, diğeri hepsi).
    /// </summary>
    public class TaksitRaporfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TaksitRaporfrm.cs" };

        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public Label lblListelenecekTaksitTuru;
        public ComboBox cbListelenecekTaksitTuru;
        public Label lblTaksitTuru;
        public ComboBox cbTaksitTuru;
        public Button btnRaporla;
        public Label lblSubeler;
        public CheckedListBox lstSubeler;

        public TaksitRaporfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
            this.lblListelenecekTaksitTuru = new Label();
            this.cbListelenecekTaksitTuru = new ComboBox();
            this.lblTaksitTuru = new Label();
            this.cbTaksitTuru = new ComboBox();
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
            this.lblListelenecekTaksitTuru.Name = "lblListelenecekTaksitTuru";
            this.lblListelenecekTaksitTuru.Location = new Point(12, 67);
            this.lblListelenecekTaksitTuru.AutoSize = true;
            this.lblListelenecekTaksitTuru.Text = "Listelenecek";
            this.Controls.Add(this.lblListelenecekTaksitTuru);
            this.cbListelenecekTaksitTuru.Name = "cbListelenecekTaksitTuru";
            this.cbListelenecekTaksitTuru.Location = new Point(110, 64);
            this.cbListelenecekTaksitTuru.Size = new Size(200, 21);
            this.cbListelenecekTaksitTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbListelenecekTaksitTuru.Items.AddRange(new object[] { "HEPSİ", "VADESİ GEÇEN TAKSİTLER", "VADESİ GEÇMEYEN TAKSİTLER" });
            this.cbListelenecekTaksitTuru.SelectedIndex = 0;
            this.Controls.Add(this.cbListelenecekTaksitTuru);
            this.lblTaksitTuru.Name = "lblTaksitTuru";
            this.lblTaksitTuru.Location = new Point(12, 94);
            this.lblTaksitTuru.AutoSize = true;
            this.lblTaksitTuru.Text = "Taksit Türü";
            this.Controls.Add(this.lblTaksitTuru);
            this.cbTaksitTuru.Name = "cbTaksitTuru";
            this.cbTaksitTuru.Location = new Point(110, 91);
            this.cbTaksitTuru.Size = new Size(200, 21);
            this.cbTaksitTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTaksitTuru.Items.AddRange(new object[] { "Alınacak Taksitler", "Ödenecek Taksitler", "Hepsi" });
            this.cbTaksitTuru.SelectedIndex = 2;
            this.Controls.Add(this.cbTaksitTuru);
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
            this.Name = "TaksitRaporfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Taksit Raporu";
            this.Load += new EventHandler(this.TaksitRaporfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void TaksitRaporfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills lstSubeler. Any failure is shown as a message and the form stays open.
                RaporTarihSec.SubeListesiDoldur(lstSubeler);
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
                // These three assignments are made before the report call, so the report runs with
                // the installment table and the branch conditions already set.
                VeriServisleri.RaporSubeHangiTablo = "taksit";
                RaporTarihSec.SubeSartlariHazirla(lstSubeler);
                RaporServisleri.SecilenMi = "Hepsi";
                // The listing filter is passed as its display text. The installment type is passed
                // as an index: 0 receivable, 1 payable, 2 (the default) all.
                RaporServisleri.TaksitGelenGecenRapor(cbListelenecekTaksitTuru.Text, dtpilkTarih, dtpsonTarih, cbTaksitTuru.SelectedIndex);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
