/*
 * A fixed-size window that lists report design names and runs one of four actions on the selected
 * name. On load, the built-in names are merged with the .frx files found in the Rapor folder
 * beside the executable. Duplicates are dropped, and the sorted list box puts the names in order.
 * Each button first calls SeciliRapor, which shows a notice and returns null when nothing is
 * selected, so the handler stops there. Tasarla opens the file in the FastReport designer; the
 * other three buttons pass the name to RaporServisleri, two with the .frx extension added and one
 * without.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Rapor tasarımları: seçilen raporun tasarımını açar, tasarımı veritabanına (raporlar)
    /// aktarır, oradan geri indirir ya da orijinal tasarımı indirir.
    /// </summary>
    public class RaporTasarimfrm : Form
    {
        /// <summary>
        /// Shared by every instance of the form; each catch block passes it to EnumCeviri.HataCek
        /// with ClassAdi set to this file's name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "RaporTasarimfrm.cs" };

        public Label lblRaporlar;
        public ListBox lstRaporlar;
        public Button btnTasarla;
        public Button btnMobileAktar;
        public Button btnMobildenIndir;
        public Button btnOrjinalIndir;

        public RaporTasarimfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblRaporlar = new Label();
            this.lstRaporlar = new ListBox();
            this.btnTasarla = new Button();
            this.btnMobileAktar = new Button();
            this.btnMobildenIndir = new Button();
            this.btnOrjinalIndir = new Button();
            this.SuspendLayout();
            this.lblRaporlar.Name = "lblRaporlar";
            this.lblRaporlar.Location = new Point(12, 9);
            this.lblRaporlar.AutoSize = true;
            this.lblRaporlar.Text = "Rapor Tasarımları";
            this.Controls.Add(this.lblRaporlar);
            this.lstRaporlar.Name = "lstRaporlar";
            this.lstRaporlar.Location = new Point(12, 30);
            this.lstRaporlar.Size = new Size(260, 320);
            this.lstRaporlar.Sorted = true;
            this.Controls.Add(this.lstRaporlar);
            this.btnTasarla.Name = "btnTasarla";
            this.btnTasarla.Location = new Point(285, 30);
            this.btnTasarla.Size = new Size(150, 28);
            this.btnTasarla.Text = "Tasarla";
            this.btnTasarla.Click += new EventHandler(this.btnTasarla_Click);
            this.Controls.Add(this.btnTasarla);
            this.btnMobileAktar.Name = "btnMobileAktar";
            this.btnMobileAktar.Location = new Point(285, 66);
            this.btnMobileAktar.Size = new Size(150, 28);
            this.btnMobileAktar.Text = "Tasarımı Aktar";
            this.btnMobileAktar.Click += new EventHandler(this.btnMobileAktar_Click);
            this.Controls.Add(this.btnMobileAktar);
            this.btnMobildenIndir.Name = "btnMobildenIndir";
            this.btnMobildenIndir.Location = new Point(285, 102);
            this.btnMobildenIndir.Size = new Size(150, 28);
            this.btnMobildenIndir.Text = "Aktarılan Tasarımı İndir";
            this.btnMobildenIndir.Click += new EventHandler(this.btnMobildenIndir_Click);
            this.Controls.Add(this.btnMobildenIndir);
            this.btnOrjinalIndir.Name = "btnOrjinalIndir";
            this.btnOrjinalIndir.Location = new Point(285, 138);
            this.btnOrjinalIndir.Size = new Size(150, 28);
            this.btnOrjinalIndir.Text = "Orijinal Tasarımı İndir";
            this.btnOrjinalIndir.Click += new EventHandler(this.btnOrjinalIndir_Click);
            this.Controls.Add(this.btnOrjinalIndir);
            this.ClientSize = new Size(447, 362);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RaporTasarimfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Rapor Tasarımı";
            this.Load += new EventHandler(this.RaporTasarimfrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>Programın yüklediği rapor tasarımları (Rapor klasöründeki .frx adları).</summary>
        static readonly string[] RaporAdlari = { "BankaBakiyeRapor", "BankaRapor", "BilgiFisi", "CariBaBsFormu", "CariGenelMutabakatFormu", "CekBordro", "CekRaporu", "CekYazdir", "DepoAktarimRapor", "DepoStokSatis_Hareketleri", "DepoStok_Hareketleri", "EFatura_Rapor", "Fatura", "FaturaDolar", "FaturaEuro", "Fatura_Rapor", "GiderDetayliRapor", "GenelBakiyeRapor", "GiderRapor", "GunSonu", "Irsaliye", "KarZarar", "KargoFisi", "KasaBakiyeRaporu", "KasaIslemRaporu", "KasaRaporu", "KullaniciSatisRaporu", "Lot_Hareketleri", "Mustahsil", "SatisGrafikRaporu", "SatisGrafikRaporuStokGruplu", "SatisMakbuzu", "StokEtiket", "StokFiyatListesiRaporu", "StokTopluGrupRapor", "StokTopluRapor", "StokTopluStokSatisRapor", "Stok_Hareketleri", "Stok_HareketleriSatisRapor", "TahsilatOdemeMakbuz", "TaksitRaporu", "TeklifSiparis", "TeklifSiparisRapor", "UretimRaporFormu", "cariRaporu", "cari_Ekstre", "cari_islem_raporu" };

        private void RaporTasarimfrm_Load(object sender, EventArgs e)
        {
            try
            {
                lstRaporlar.Items.Clear();
                // Copied into a list so file names from the folder can be appended without
                // changing the static array.
                List<string> adlar = RaporAdlari.ToList();
                // Application.StartupPath is the executable's folder, so the Rapor folder is
                // looked up beside it; if that folder is missing, only the built-in names are
                // listed.
                string klasor = System.IO.Path.Combine(Application.StartupPath, "Rapor");
                if (System.IO.Directory.Exists(klasor))
                    adlar.AddRange(System.IO.Directory.GetFiles(klasor, "*.frx").Select(x => System.IO.Path.GetFileNameWithoutExtension(x)));
                // Distinct keeps one entry for a name that is both in the array and on disk, such
                // as Fatura and Fatura.frx. The comparison is case-sensitive, so cari_Ekstre and
                // Cari_Ekstre would both be listed.
                foreach (string ad in adlar.Distinct())
                    lstRaporlar.Items.Add(ad);
                // Because the list is sorted, this selects the alphabetically first name so the
                // buttons work without a click; an empty list leaves nothing selected and
                // SeciliRapor prompts instead.
                if (lstRaporlar.Items.Count > 0) lstRaporlar.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Returns the text of the selected item, or shows an information box and returns null;
        /// every button handler checks for null before acting.
        /// </summary>
        private string SeciliRapor()
        {
            if (lstRaporlar.SelectedItem == null)
            {
                MessageBox.Show("Lütfen bir rapor seçiniz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return lstRaporlar.SelectedItem.ToString();
        }

        private void btnTasarla_Click(object sender, EventArgs e)
        {
            try
            {
                string ad = SeciliRapor();
                if (ad == null) return;
                FastReport.Report rapor = new FastReport.Report();
                // The path is built by plain concatenation with a backslash, always giving
                // Rapor\<name>.frx under the startup folder.
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\" + ad + ".frx", ad);
                rapor.Design();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnMobileAktar_Click(object sender, EventArgs e)
        {
            try
            {
                string ad = SeciliRapor();
                // The .frx extension is appended here, unlike btnOrjinalIndir_Click, which passes
                // the bare name.
                if (ad != null) RaporServisleri.raporOnlineAktar(ad + ".frx");
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnMobildenIndir_Click(object sender, EventArgs e)
        {
            try
            {
                string ad = SeciliRapor();
                if (ad != null) RaporServisleri.raporOnlineIndir(ad + ".frx");
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnOrjinalIndir_Click(object sender, EventArgs e)
        {
            try
            {
                string ad = SeciliRapor();
                // This is the only action that receives the name without the .frx extension.
                if (ad != null) RaporServisleri.raporOrjinalIndir(ad);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
