/*
 * Shows a borderless window with no taskbar entry: a read-only grid of sale lines above a black
 * footer of large labels for the totals, the money given and the change. The public fields are
 * plain inputs that nothing reads until Doldur runs. Doldur runs once on Load and again each time
 * the caller has set new values, so setting a field alone changes nothing on screen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Customer display on the second monitor: the sale lines and the totals, given money and
    /// change. HizliSatisYapfrm sets the values and calls Doldur.
    /// </summary>
    public class HizliSatisYapIkinciEkran : Form
    {
        public DataTable gelenVeri;
        public string GenelToplamTL = "";
        public string GenelToplamDolar = "";
        public string GenelToplamEuro = "";
        public string ParaUstu = "";
        public string VerilenTutar = "";

        DataGridView dgvUrunler;
        Label lblToplamTL, lblDovizler, lblVerilen, lblParaUstu;

        public HizliSatisYapIkinciEkran()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            dgvUrunler = new DataGridView();
            lblToplamTL = new Label();
            lblDovizler = new Label();
            lblVerilen = new Label();
            lblParaUstu = new Label();
            Panel pnlAlt = new Panel();

            dgvUrunler.Name = "dgvUrunler";
            dgvUrunler.Dock = DockStyle.Fill;
            dgvUrunler.ReadOnly = true;
            dgvUrunler.AllowUserToAddRows = false;
            dgvUrunler.RowHeadersVisible = false;
            dgvUrunler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvUrunler.Font = new Font("Microsoft Sans Serif", 16F);
            dgvUrunler.RowTemplate.Height = 36;
            dgvUrunler.BackgroundColor = Color.White;

            pnlAlt.Dock = DockStyle.Bottom;
            pnlAlt.Height = 150;
            pnlAlt.BackColor = Color.Black;
            lblToplamTL.Name = "lblToplamTL"; lblToplamTL.Location = new Point(10, 5); lblToplamTL.Size = new Size(700, 60);
            lblToplamTL.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold); lblToplamTL.ForeColor = Color.Lime;
            lblDovizler.Name = "lblDovizler"; lblDovizler.Location = new Point(10, 70); lblDovizler.Size = new Size(700, 30);
            lblDovizler.Font = new Font("Microsoft Sans Serif", 16F); lblDovizler.ForeColor = Color.White;
            lblVerilen.Name = "lblVerilen"; lblVerilen.Location = new Point(10, 105); lblVerilen.Size = new Size(340, 35);
            lblVerilen.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold); lblVerilen.ForeColor = Color.White;
            lblParaUstu.Name = "lblParaUstu"; lblParaUstu.Location = new Point(360, 105); lblParaUstu.Size = new Size(350, 35);
            lblParaUstu.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold); lblParaUstu.ForeColor = Color.Orange;
            pnlAlt.Controls.AddRange(new Control[] { lblToplamTL, lblDovizler, lblVerilen, lblParaUstu });

            Controls.Add(dgvUrunler);
            Controls.Add(pnlAlt);
            Name = "HizliSatisYapIkinciEkran";
            Text = "Müşteri Ekranı";
            ClientSize = new Size(800, 600);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            Load += new EventHandler(HizliSatisYapIkinciEkran_Load);
        }

        private void HizliSatisYapIkinciEkran_Load(object sender, EventArgs e)
        {
            Doldur();
        }

        public void Doldur()
        {
            dgvUrunler.DataSource = gelenVeri;
            lblToplamTL.Text = "TOPLAM: " + GenelToplamTL + " TL";
            // Empty fields still show both currency signs, so an empty total reads as the signs
            // alone with the spacing between them.
            lblDovizler.Text = "$ " + GenelToplamDolar + "    € " + GenelToplamEuro;
            lblVerilen.Text = "Verilen: " + VerilenTutar;
            lblParaUstu.Text = "Para Üstü: " + ParaUstu;
        }
    }
}
