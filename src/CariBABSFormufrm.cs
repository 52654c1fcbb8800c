/*
 * Collects the month, year, BA or BS form type and card scope for a reconciliation report. It
 * passes them, with the account held in VeriServisleri.secilencari, to
 * RaporServisleri.CariBABSFormu. The load handler fills and preselects the lists, defaulting to
 * the previous month.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// BA/BS bildirim mutabakat formu seçimi: ay, yıl, form türü ve hangi cari kartların
    /// listeleneceği seçilip RaporServisleri.CariBABSFormu çağrılır.
    /// </summary>
    public class CariBABSFormufrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CariBABSFormufrm.cs" };

        public ComboBox cbBaBs;
        public ComboBox cbAy;
        public ComboBox cbYil;
        public ComboBox cbCariKartSec;
        public Button btnRaporla;
        public Button btnIptal;
        private IContainer components = null;

        public CariBABSFormufrm()
        {
            InitializeComponent();
        }

        private void CariBABSFormufrm_Load(object sender, EventArgs e)
        {
            cbAy.Items.Clear();
            // MonthNames has thirteen entries, and removing index 12 leaves the twelve months, so
            // a list index equals the month minus one.
            cbAy.Items.AddRange(new CultureInfo("tr-TR").DateTimeFormat.MonthNames);
            cbAy.Items.RemoveAt(12);
            // The default is last month; in January this gives December of the previous year,
            // which is why the year below is also taken from gecenAy.
            DateTime gecenAy = DateTime.Today.AddMonths(-1);
            cbAy.SelectedIndex = gecenAy.Month - 1;
            cbYil.Items.Clear();
            // Lists the current year and the ten before it, newest first, so the previous month's
            // year is always present.
            for (int y = DateTime.Today.Year; y >= DateTime.Today.Year - 10; y--) cbYil.Items.Add(y.ToString());
            cbYil.SelectedItem = gecenAy.Year.ToString();
            cbBaBs.SelectedIndex = 0;
            cbCariKartSec.SelectedIndex = 0;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                RaporServisleri.DizaynMi = "Hayir";
                // The month goes both as a zero-based index (January is 0) and as its displayed
                // name. The form type and scope go as their displayed texts, so renaming a list
                // item changes what the report receives.
                RaporServisleri.CariBABSFormu(cbAy.SelectedIndex, cbBaBs.Text, VeriServisleri.secilencari, cbAy.Text, cbYil.Text, cbCariKartSec.Text);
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

        private static Label Etiket(string yazi, int y)
        {
            return new Label { Text = yazi, Location = new Point(12, y + 3), Size = new Size(100, 20) };
        }

        private static ComboBox Kutu(string ad, int y)
        {
            return new ComboBox { Name = ad, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, y), Size = new Size(260, 21) };
        }

        private void InitializeComponent()
        {
            cbBaBs = Kutu("cbBaBs", 12);
            cbBaBs.Items.AddRange(new object[] { "BA Bildirim Mutabakat Formu", "BS Bildirim Mutabakat Formu" });
            cbAy = Kutu("cbAy", 42);
            cbYil = Kutu("cbYil", 72);
            cbCariKartSec = Kutu("cbCariKartSec", 102);
            cbCariKartSec.Items.AddRange(new object[] { "Seçili cari kartı listele", "Şuan listede olan kartları listele", "Hepsini listele" });
            btnRaporla = new Button { Name = "btnRaporla", Text = "Raporla", Location = new Point(180, 137), Size = new Size(95, 30) };
            btnIptal = new Button { Name = "btnIptal", Text = "İptal", Location = new Point(285, 137), Size = new Size(95, 30) };
            SuspendLayout();
            btnRaporla.Click += btnRaporla_Click;
            btnIptal.Click += (s, e) => Close();
            ClientSize = new Size(395, 177);
            Controls.AddRange(new Control[] { Etiket("Form Türü", 12), cbBaBs, Etiket("Ay", 42), cbAy, Etiket("Yıl", 72), cbYil, Etiket("Cari Kartlar", 102), cbCariKartSec, btnRaporla, btnIptal });
            CancelButton = btnIptal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CariBABSFormufrm";
            Text = "BA/BS Mutabakat Formu";
            StartPosition = FormStartPosition.CenterScreen;
            Load += CariBABSFormufrm_Load;
            ResumeLayout(false);
        }
    }
}
