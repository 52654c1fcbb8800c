/*
 * Edits the five quick-sale tab names held in settings `TabHizli1` to `TabHizli5`. Load copies the
 * settings into five boxes, and save writes them back and persists them. Save also renames the
 * matching tab pages on an open `HizliSatisYapfrm`, then closes with OK. Cancel closes through the
 * button's `DialogResult`.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Renames the five hot-button tabs of the quick-sale screen (Settings.TabHizli1..5) and
    /// applies the names to an open HizliSatisYapfrm.
    /// </summary>
    public class HizliSatisTabIsimAyarfrm : Form
    {
        /// <summary>
        /// Box i maps to setting `TabHizli(i+1)` and to the tab page named `tabHizli(i+1)`.
        /// </summary>
        TextBox[] kutular = new TextBox[5];
        Button btnKaydet, btnIptal;

        public HizliSatisTabIsimAyarfrm()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            for (int i = 0; i < 5; i++)
            {
                Label l = new Label();
                l.Text = (i + 1).ToString() + ". Sekme";
                l.Location = new Point(10, 15 + i * 32);
                l.Size = new Size(70, 20);
                kutular[i] = new TextBox();
                kutular[i].Name = "txtTabHizli" + (i + 1).ToString();
                kutular[i].Location = new Point(85, 12 + i * 32);
                kutular[i].Size = new Size(200, 24);
                Controls.Add(l);
                Controls.Add(kutular[i]);
            }
            btnKaydet = new Button();
            btnKaydet.Name = "btnKaydet"; btnKaydet.Text = "Kaydet";
            btnKaydet.Location = new Point(115, 175); btnKaydet.Size = new Size(80, 30);
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnIptal = new Button();
            btnIptal.Name = "btnIptal"; btnIptal.Text = "İptal";
            btnIptal.Location = new Point(205, 175); btnIptal.Size = new Size(80, 30);
            btnIptal.DialogResult = DialogResult.Cancel;
            Controls.Add(btnKaydet);
            Controls.Add(btnIptal);
            Name = "HizliSatisTabIsimAyarfrm";
            Text = "Sekme İsimleri";
            ClientSize = new Size(300, 215);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = btnKaydet;
            CancelButton = btnIptal;
            Load += new EventHandler(HizliSatisTabIsimAyarfrm_Load);
        }

        private void HizliSatisTabIsimAyarfrm_Load(object sender, EventArgs e)
        {
            kutular[0].Text = Properties.Settings.Default.TabHizli1;
            kutular[1].Text = Properties.Settings.Default.TabHizli2;
            kutular[2].Text = Properties.Settings.Default.TabHizli3;
            kutular[3].Text = Properties.Settings.Default.TabHizli4;
            kutular[4].Text = Properties.Settings.Default.TabHizli5;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.TabHizli1 = kutular[0].Text;
            Properties.Settings.Default.TabHizli2 = kutular[1].Text;
            Properties.Settings.Default.TabHizli3 = kutular[2].Text;
            Properties.Settings.Default.TabHizli4 = kutular[3].Text;
            Properties.Settings.Default.TabHizli5 = kutular[4].Text;
            Properties.Settings.Default.Save();

            Form hizli = Application.OpenForms["HizliSatisYapfrm"];
            if (hizli != null)
            {
                // Searches all nested controls for one named "tabHizli" and uses the first match.
                // Pages missing from it are skipped.
                Control[] tab = hizli.Controls.Find("tabHizli", true);
                if (tab.Length > 0)
                    for (int i = 0; i < 5; i++)
                        if (tab[0].Controls["tabHizli" + (i + 1).ToString()] != null)
                            tab[0].Controls["tabHizli" + (i + 1).ToString()].Text = kutular[i].Text;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
