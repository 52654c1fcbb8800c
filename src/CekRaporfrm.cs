/*
 * Collects a due-date range, a cheque type, a cheque status and a set of checked branches, then
 * runs the cheque report. Loading fills the branch list, and the button turns the choices into
 * shared filter settings before the report is called. The type and status filters go into static
 * fields of Cekfrm, and the report works from those settings, so every click resets them first.
 * Errors from loading or reporting are shown in a message box and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Vade tarihi aralığındaki çek/senetlerin raporu; tür ve durum listelerinden seçilir.
    /// </summary>
    public class CekRaporfrm : Form
    {
        /// <summary>
        /// Passed to EnumCeviri.HataCek so errors from this form are tagged with its class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "CekRaporfrm.cs" };

        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public Label lblCekTuru;
        public ComboBox cmbCekTuru;
        public Label lblCekDurumu;
        public ComboBox cmbCekDurumu;
        public Button btnRaporla;
        public Label lblSubeler;
        public CheckedListBox lstSubeler;

        public CekRaporfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
            this.lblCekTuru = new Label();
            this.cmbCekTuru = new ComboBox();
            this.lblCekDurumu = new Label();
            this.cmbCekDurumu = new ComboBox();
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
            this.dtpilkTarih.Location = new Point(135, 12);
            this.dtpilkTarih.Size = new Size(175, 20);
            this.dtpilkTarih.Format = DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpilkTarih);
            this.lblSonTarih.Name = "lblSonTarih";
            this.lblSonTarih.Location = new Point(12, 41);
            this.lblSonTarih.AutoSize = true;
            this.lblSonTarih.Text = "Son Tarih";
            this.Controls.Add(this.lblSonTarih);
            this.dtpsonTarih.Name = "dtpsonTarih";
            this.dtpsonTarih.Location = new Point(135, 38);
            this.dtpsonTarih.Size = new Size(175, 20);
            this.dtpsonTarih.Format = DateTimePickerFormat.Short;
            this.Controls.Add(this.dtpsonTarih);
            this.lblCekTuru.Name = "lblCekTuru";
            this.lblCekTuru.Location = new Point(12, 67);
            this.lblCekTuru.AutoSize = true;
            this.lblCekTuru.Text = "Çek / Senet Türü";
            this.Controls.Add(this.lblCekTuru);
            this.cmbCekTuru.Name = "cmbCekTuru";
            this.cmbCekTuru.Location = new Point(135, 64);
            this.cmbCekTuru.Size = new Size(175, 21);
            this.cmbCekTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCekTuru.Items.AddRange(new object[] { "HEPSİ", "KENDİ EVRAĞIMIZ", "MÜŞTERİ EVRAĞI" });
            this.cmbCekTuru.SelectedIndex = 0;
            this.Controls.Add(this.cmbCekTuru);
            this.lblCekDurumu.Name = "lblCekDurumu";
            this.lblCekDurumu.Location = new Point(12, 94);
            this.lblCekDurumu.AutoSize = true;
            this.lblCekDurumu.Text = "Çek / Senet Durumu";
            this.Controls.Add(this.lblCekDurumu);
            this.cmbCekDurumu.Name = "cmbCekDurumu";
            this.cmbCekDurumu.Location = new Point(135, 91);
            this.cmbCekDurumu.Size = new Size(175, 21);
            this.cmbCekDurumu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCekDurumu.Items.AddRange(new object[] { "HEPSİ", "BEKLEMEDE", "ÖDENDİ", "BANKADA", "CİROLU", "İADE" });
            this.cmbCekDurumu.SelectedIndex = 0;
            this.Controls.Add(this.cmbCekDurumu);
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
            this.Name = "CekRaporfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Çek / Senet Raporu";
            this.Load += new EventHandler(this.CekRaporfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CekRaporfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the checked list with branches; no branch is checked by this form.
                RaporTarihSec.SubeListesiDoldur(lstSubeler);
            }
            catch (Exception ex)
            {
                // Switches back to Turkish culture settings before the error text is shown.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // The report table name and the branch conditions are set before the report runs,
                // in this order.
                VeriServisleri.RaporSubeHangiTablo = "cek";
                RaporTarihSec.SubeSartlariHazirla(lstSubeler);
                // Values come from the fixed lists above.
                Cekfrm.cekAra = "";
                // "HEPSİ" yields an empty fragment, meaning no filter; otherwise, for example,
                // "BANKADA" in the status list yields " and cek.cek_durumu = 'BANKADA'".
                Cekfrm.cekTuru = cmbCekTuru.Text == "HEPSİ" ? "" : " and cek.cek_turu = '" + cmbCekTuru.Text + "'";
                Cekfrm.cekDurumu = cmbCekDurumu.Text == "HEPSİ" ? "" : " and cek.cek_durumu = '" + cmbCekDurumu.Text + "'";
                RaporServisleri.CekRapor("", dtpilkTarih, dtpsonTarih);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
