/*
 * Collects the report filters (date range, record type, status, sort field and direction, and
 * branches) and runs the quote/order report. The filters reach RaporServisleri.TeklifSiparisRapor
 * through static fields of VeriServisleri and RaporServisleri, so every field must be set before
 * that call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Teklif/sipariş raporu: tarih aralığı, tür, durum (teklifsiparis_durum) ve sıralama.
    /// </summary>
    public class TeklifSiparisRaporfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "TeklifSiparisRaporfrm.cs" };

        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public Label lblTur;
        public ComboBox cbTur;
        public Label lblDurum;
        public ComboBox cbDurum;
        public Label lblSiralama;
        public ComboBox cbSiralama;
        public RadioButton rbAZ;
        public RadioButton rbZA;
        public Button btnRaporla;
        public Label lblSubeler;
        public CheckedListBox lstSubeler;

        public TeklifSiparisRaporfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
            this.lblTur = new Label();
            this.cbTur = new ComboBox();
            this.lblDurum = new Label();
            this.cbDurum = new ComboBox();
            this.lblSiralama = new Label();
            this.cbSiralama = new ComboBox();
            this.rbAZ = new RadioButton();
            this.rbZA = new RadioButton();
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
            this.lblTur.Name = "lblTur";
            this.lblTur.Location = new Point(12, 67);
            this.lblTur.AutoSize = true;
            this.lblTur.Text = "Tür";
            this.Controls.Add(this.lblTur);
            this.cbTur.Name = "cbTur";
            this.cbTur.Location = new Point(110, 64);
            this.cbTur.Size = new Size(200, 21);
            this.cbTur.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTur.Items.AddRange(new object[] { "Hepsi", "Verilen Teklif", "Alınan Teklif", "Verilen Sipariş", "Alınan Sipariş" });
            this.cbTur.SelectedIndex = 0;
            this.Controls.Add(this.cbTur);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Location = new Point(12, 94);
            this.lblDurum.AutoSize = true;
            this.lblDurum.Text = "Durum";
            this.Controls.Add(this.lblDurum);
            this.cbDurum.Name = "cbDurum";
            this.cbDurum.Location = new Point(110, 91);
            this.cbDurum.Size = new Size(200, 21);
            this.cbDurum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Controls.Add(this.cbDurum);
            this.lblSiralama.Name = "lblSiralama";
            this.lblSiralama.Location = new Point(12, 121);
            this.lblSiralama.AutoSize = true;
            this.lblSiralama.Text = "Sıralama";
            this.Controls.Add(this.lblSiralama);
            this.cbSiralama.Name = "cbSiralama";
            this.cbSiralama.Location = new Point(110, 118);
            this.cbSiralama.Size = new Size(200, 21);
            this.cbSiralama.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSiralama.Items.AddRange(new object[] { "Tarihe Göre", "Unvana Göre" });
            this.cbSiralama.SelectedIndex = 0;
            this.Controls.Add(this.cbSiralama);
            this.rbAZ.Name = "rbAZ";
            this.rbAZ.Location = new Point(110, 145);
            this.rbAZ.AutoSize = true;
            this.rbAZ.Text = "A-Z";
            this.rbAZ.Checked = true;
            this.Controls.Add(this.rbAZ);
            this.rbZA.Name = "rbZA";
            this.rbZA.Location = new Point(170, 145);
            this.rbZA.AutoSize = true;
            this.rbZA.Text = "Z-A";
            this.Controls.Add(this.rbZA);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Location = new Point(190, 172);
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
            this.lstSubeler.Size = new Size(150, 168);
            this.lstSubeler.CheckOnClick = true;
            this.Controls.Add(this.lstSubeler);
            this.ClientSize = new Size(487, 212);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TeklifSiparisRaporfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Teklif / Sipariş Raporu";
            this.Load += new EventHandler(this.TeklifSiparisRaporfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void TeklifSiparisRaporfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The branch list is filled before the status combo; if filling it throws, cbDurum
                // is left without items.
                RaporTarihSec.SubeListesiDoldur(lstSubeler);
                cbDurum.Items.Clear();
                // Hepsi is always index 0 and is selected by default, ahead of the branch's status
                // rows.
                cbDurum.Items.Add("Hepsi");
                // The ?? "" keeps the query parameter non-null.
                foreach (string durum in VeriServisleri.goster<string>("select durum from teklifsiparis_durum where subeAdi like @subeAdi", new { subeAdi = VeriServisleri.kullanici_subeAdi ?? "" }))
                    cbDurum.Items.Add(durum);
                cbDurum.SelectedIndex = 0;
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
                // Names the table for the branch conditions, so it must be set before
                // SubeSartlariHazirla builds them from the checked branches.
                VeriServisleri.RaporSubeHangiTablo = "teklifsiparis";
                RaporTarihSec.SubeSartlariHazirla(lstSubeler);
                RaporServisleri.TeklifSiparisTuru = cbTur.Text;
                RaporServisleri.TeklifSiparisDurumu = cbDurum.Text;
                // Both values are SQL fragments: index 1 (Unvana Göre) sorts by UNVAN, any other
                // index by TEKSIP_TARIH, and rbZA makes the order descending.
                VeriServisleri.siralamaTuru = cbSiralama.SelectedIndex == 1 ? " order by teklifsiparis.UNVAN" : " order by teklifsiparis.TEKSIP_TARIH";
                VeriServisleri.siralamaSekli = rbZA.Checked ? " desc" : " asc";
                // The pickers are passed as controls, not as dates.
                RaporServisleri.TeklifSiparisRapor(dtpilkTarih, dtpsonTarih);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
