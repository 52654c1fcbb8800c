/*
 * Collects the cari balance report options and passes them to the report services through shared
 * static fields on VeriServisleri and RaporServisleri. On load it fills the branch list through
 * RaporTarihSec's shared helper. On a click it sets the branch table name, builds the branch
 * conditions, sets the balance and filter options, and then calls CariRapor with both date
 * pickers. Those fields must all be set before CariRapor runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Cari bakiye raporunun seçimleri: tarih aralığı, bakiye durumu (borçlu/alacaklı), sıfır
    /// bakiyelilerin gizlenmesi ve yalnız işlem yapan kartlar.
    /// </summary>
    public class RaporSecimfrm : Form
    {
        /// <summary>
        /// Passed to HataCek so that errors raised on this form are reported under this file name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "RaporSecimfrm.cs" };

        public Label lblIlkTarih;
        public DateTimePicker dtpilkTarih;
        public Label lblSonTarih;
        public DateTimePicker dtpsonTarih;
        public GroupBox grbBakiyeDurumu;
        public RadioButton rbHepsi;
        public RadioButton rbBorclu;
        public RadioButton rbAlacakli;
        public CheckBox chkSifirBakiyeGosterme;
        public CheckBox chkIslemYapanCariler;
        public Button btnRaporla;
        public Label lblSubeler;
        public CheckedListBox lstSubeler;

        public RaporSecimfrm()
        {
            InitializeComponent();
            // The range starts on 1 January 2000, so older records fall outside it unless the user
            // moves the date back. The end date keeps the picker's default.
            dtpilkTarih.Value = new DateTime(2000, 1, 1);
        }

        private void InitializeComponent()
        {
            this.lblIlkTarih = new Label();
            this.dtpilkTarih = new DateTimePicker();
            this.lblSonTarih = new Label();
            this.dtpsonTarih = new DateTimePicker();
            this.grbBakiyeDurumu = new GroupBox();
            this.rbHepsi = new RadioButton();
            this.rbBorclu = new RadioButton();
            this.rbAlacakli = new RadioButton();
            this.chkSifirBakiyeGosterme = new CheckBox();
            this.chkIslemYapanCariler = new CheckBox();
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
            this.grbBakiyeDurumu.Name = "grbBakiyeDurumu";
            this.grbBakiyeDurumu.Location = new Point(12, 70);
            this.grbBakiyeDurumu.Size = new Size(298, 50);
            this.grbBakiyeDurumu.Text = "Bakiye Durumu";
            this.Controls.Add(this.grbBakiyeDurumu);
            this.rbHepsi.Name = "rbHepsi";
            this.rbHepsi.Location = new Point(20, 90);
            this.rbHepsi.AutoSize = true;
            this.rbHepsi.Size = new Size(85, 24);
            this.rbHepsi.Text = "Hepsi";
            this.rbHepsi.Checked = true;
            this.Controls.Add(this.rbHepsi);
            this.rbBorclu.Name = "rbBorclu";
            this.rbBorclu.Location = new Point(110, 90);
            this.rbBorclu.AutoSize = true;
            this.rbBorclu.Size = new Size(85, 24);
            this.rbBorclu.Text = "Borçlu";
            this.Controls.Add(this.rbBorclu);
            this.rbAlacakli.Name = "rbAlacakli";
            this.rbAlacakli.Location = new Point(200, 90);
            this.rbAlacakli.AutoSize = true;
            this.rbAlacakli.Text = "Alacaklı";
            this.Controls.Add(this.rbAlacakli);
            this.chkSifirBakiyeGosterme.Name = "chkSifirBakiyeGosterme";
            this.chkSifirBakiyeGosterme.Location = new Point(12, 130);
            this.chkSifirBakiyeGosterme.AutoSize = true;
            this.chkSifirBakiyeGosterme.Text = "Sıfır bakiyeli kartları gösterme";
            this.Controls.Add(this.chkSifirBakiyeGosterme);
            this.chkIslemYapanCariler.Name = "chkIslemYapanCariler";
            this.chkIslemYapanCariler.Location = new Point(12, 153);
            this.chkIslemYapanCariler.AutoSize = true;
            this.chkIslemYapanCariler.Text = "Yalnız tarih aralığında işlem yapan kartlar";
            this.Controls.Add(this.chkIslemYapanCariler);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Location = new Point(190, 180);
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
            this.lstSubeler.Size = new Size(150, 176);
            this.lstSubeler.CheckOnClick = true;
            this.Controls.Add(this.lstSubeler);
            this.ClientSize = new Size(487, 220);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RaporSecimfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cari Bakiye Raporu";
            this.Load += new EventHandler(this.RaporSecimfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void RaporSecimfrm_Load(object sender, EventArgs e)
        {
            // Çerçeve, üzerine konan seçeneklerin arkasında kalsın.
            grbBakiyeDurumu.SendToBack();
            try
            {
                // A failed branch query is caught below, so the form still opens with an empty
                // branch list.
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
                // This must be set before SubeSartlariHazirla, because that method reads it to
                // choose the table. If the value were empty, the method would clear the branch
                // conditions.
                VeriServisleri.RaporSubeHangiTablo = "cari_isl";
                RaporTarihSec.SubeSartlariHazirla(lstSubeler);
                // Here the field gets a keyword ("borc", "alacak" or empty). RaporTarihSec stores
                // an SQL fragment in the same field.
                if (rbBorclu.Checked) VeriServisleri.bakiyeDurumuBorcAlacak = "borc";
                else if (rbAlacakli.Checked) VeriServisleri.bakiyeDurumuBorcAlacak = "alacak";
                else VeriServisleri.bakiyeDurumuBorcAlacak = "";
                // When checked, this SQL fragment drops rows whose tson.BAKIYE is 0. When
                // unchecked, the empty string adds no condition.
                RaporServisleri.sıfırBakiyeGoster = chkSifirBakiyeGosterme.Checked ? " and (tson.BAKIYE <> 0)" : "";
                RaporServisleri.islemYapanCarileriGoster = chkIslemYapanCariler.Checked;
                RaporServisleri.CariRapor(dtpilkTarih, dtpsonTarih);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
