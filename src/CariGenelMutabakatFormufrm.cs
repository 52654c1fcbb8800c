/*
 * Builds a general reconciliation report for the account in VeriServisleri.secilencari, up to a
 * chosen date. The click handler reads the account's movements up to the end of that day and sums
 * the balance itself. It then hands both the rows and the total to
 * RaporServisleri.CariGenelMutabakatFormu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Seçili cari için genel mutabakat formu: seçilen tarihe kadarki cari_isl hareketleri ve
    /// bakiye (borç - alacak) RaporServisleri.CariGenelMutabakatFormu'na verilir.
    /// </summary>
    public class CariGenelMutabakatFormufrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CariGenelMutabakatFormufrm.cs" };

        public DateTimePicker dtpSonTarih;
        public Button btnRaporla;
        public Button btnIptal;
        private IContainer components = null;

        public CariGenelMutabakatFormufrm()
        {
            InitializeComponent();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves the bound to the last second of the chosen day, so that with <= a movement
                // at 17:30 on that date is still included.
                DateTime son = dtpSonTarih.Value.Date.AddDays(1).AddSeconds(-1);
                var parametreler = new List<VeriServisleri.SQLParametre>
                {
                    new VeriServisleri.SQLParametre { ParametreAdi = "@cari_id", ParametreDeger = VeriServisleri.secilencari },
                    new VeriServisleri.SQLParametre { ParametreAdi = "@son", ParametreDeger = son }
                };
                // Ordering by date and then id keeps movements on the same day in entry order.
                DataTable hareketler = VeriServisleri.ParametreliGoster("select * from cari_isl where cari_id = @cari_id and tarih <= @son order by tarih, id", parametreler);
                decimal bakiye = 0;
                // The balance is debit minus credit over all rows: rows of 100/0 and 0/40 give 60,
                // and no rows give 0.
                foreach (DataRow r in hareketler.Rows)
                    bakiye += Convert.ToDecimal(r["borc"]) - Convert.ToDecimal(r["alacak"]);
                RaporServisleri.DizaynMi = "Hayir";
                RaporServisleri.CariGenelMutabakatFormu(dtpSonTarih.Value, VeriServisleri.secilencari, VeriServisleri.fatura_unvan, bakiye, hareketler);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Label lblTarih = new Label { Text = "Mutabakat Tarihi", Location = new Point(12, 15), Size = new Size(100, 20) };
            dtpSonTarih = new DateTimePicker { Name = "dtpSonTarih", Format = DateTimePickerFormat.Short, Location = new Point(120, 12), Size = new Size(260, 20) };
            btnRaporla = new Button { Name = "btnRaporla", Text = "Raporla", Location = new Point(180, 47), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 47), Size = new Size(95, 30) };
            SuspendLayout();
            btnRaporla.Click += btnRaporla_Click;
            btnIptal.Click += (s, e) => Close();
            ClientSize = new Size(395, 87);
            Controls.AddRange(new Control[] { lblTarih, dtpSonTarih, btnRaporla, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CariGenelMutabakatFormufrm";
            Text = "Cari Genel Mutabakat Formu";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
