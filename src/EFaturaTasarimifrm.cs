/*
 * Moves an XSLT display design between a file and the stored e-document settings for the type
 * chosen in the combo box. Tur maps the box index to the settings key; E-Arşiv (index 1) falls to
 * the E-Fatura key and differs only in the column ArsivMi picks. Ayar fetches the loaded settings
 * object for that key and stops both actions when there is none. Import updates both the database
 * row for the user's branch and the in-memory object, so later reads see the new design without
 * reloading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// E-belge görüntü tasarımları (XSLT): seçilen türün tasarımını dosyadan içe aktarır
    /// (eFaturaAyari tablosuna ve yüklü ayarlara yazar) ya da dosyaya dışa aktarır.
    /// </summary>
    public class EFaturaTasarimifrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "EFaturaTasarimifrm.cs" };

        public Label lblIceAktarDosyaTuru;
        public ComboBox cbIceAktarDosyaTuru;
        public Button btnIceAktar;
        public Button btnDisaAktar;

        public EFaturaTasarimifrm()
        {
            InitializeComponent();
            cbIceAktarDosyaTuru.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.lblIceAktarDosyaTuru = new Label();
            this.cbIceAktarDosyaTuru = new ComboBox();
            this.btnIceAktar = new Button();
            this.btnDisaAktar = new Button();
            this.SuspendLayout();
            this.lblIceAktarDosyaTuru.Name = "lblIceAktarDosyaTuru";
            this.lblIceAktarDosyaTuru.Location = new Point(12, 15);
            this.lblIceAktarDosyaTuru.AutoSize = true;
            this.lblIceAktarDosyaTuru.Text = "Tasarım Türü";
            this.Controls.Add(this.lblIceAktarDosyaTuru);
            this.cbIceAktarDosyaTuru.Name = "cbIceAktarDosyaTuru";
            this.cbIceAktarDosyaTuru.Location = new Point(110, 12);
            this.cbIceAktarDosyaTuru.Size = new Size(200, 21);
            this.cbIceAktarDosyaTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbIceAktarDosyaTuru.Items.AddRange(new object[] { "E-Fatura", "E-Arşiv", "E-İrsaliye", "E-Müstahsil" });
            this.Controls.Add(this.cbIceAktarDosyaTuru);
            this.btnIceAktar.Name = "btnIceAktar";
            this.btnIceAktar.Location = new Point(12, 45);
            this.btnIceAktar.Size = new Size(145, 28);
            this.btnIceAktar.Text = "İçe Aktar";
            this.btnIceAktar.Click += new EventHandler(this.btnIceAktar_Click);
            this.Controls.Add(this.btnIceAktar);
            this.btnDisaAktar.Name = "btnDisaAktar";
            this.btnDisaAktar.Location = new Point(165, 45);
            this.btnDisaAktar.Size = new Size(145, 28);
            this.btnDisaAktar.Text = "Dışa Aktar";
            this.btnDisaAktar.Click += new EventHandler(this.btnDisaAktar_Click);
            this.Controls.Add(this.btnDisaAktar);
            this.ClientSize = new Size(322, 85);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EFaturaTasarimifrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-Fatura Tasarımı Ayarları";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>Seçilen türün ayar satırı ve sütunu.</summary>
        private VeriServisleri.EntegrasyonTur Tur()
        {
            switch (cbIceAktarDosyaTuru.SelectedIndex)
            {
                case 2: return VeriServisleri.EntegrasyonTur.EIrsaliye;
                case 3: return VeriServisleri.EntegrasyonTur.EMustahsil;
                default: return VeriServisleri.EntegrasyonTur.EFatura;
            }
        }

        private bool ArsivMi()
        {
            return cbIceAktarDosyaTuru.SelectedIndex == 1;
        }

        private VeriServisleri.EfaturaAyari Ayar()
        {
            // A null dictionary is treated like a missing key, and the null returned makes both
            // click handlers stop quietly after the message.
            if (VeriServisleri.EFaturaAyariDic == null || !VeriServisleri.EFaturaAyariDic.ContainsKey(Tur()))
            {
                MessageBox.Show("Bu tür için e-belge ayarı bulunamadı. Önce e-belge ayarlarını kaydediniz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return VeriServisleri.EFaturaAyariDic[Tur()];
        }

        private void btnIceAktar_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbIceAktarDosyaTuru.SelectedIndex < 0) return;
                VeriServisleri.EfaturaAyari ayar = Ayar();
                if (ayar == null) return;
                OpenFileDialog ofd = new OpenFileDialog { Filter = "Tasarım (*.xslt)|*.xslt|Tüm dosyalar (*.*)|*.*" };
                if (ofd.ShowDialog() != DialogResult.OK) return;
                string xslt = System.IO.File.ReadAllText(ofd.FileName, System.Text.Encoding.UTF8);
                // E-Arşiv keeps its design in xsltEarsiv of the E-Fatura row. Every other choice
                // writes xsltEfatura, so E-İrsaliye and E-Müstahsil each use the xsltEfatura
                // column of their own row.
                string sutun = ArsivMi() ? "xsltEarsiv" : "xsltEfatura";
                VeriServisleri.calistir("update eFaturaAyari set " + sutun + " = @xslt where subeAdi = @subeAdi and ixviviasyonTur = @tur",
                    new { xslt = xslt, subeAdi = VeriServisleri.kullanici_subeAdi ?? "", tur = Tur().ToString() });
                // The loaded object is updated as well, so an export right after an import writes
                // the new text without a reload.
                if (ArsivMi()) ayar.xsltEarsiv = xslt;
                else ayar.xsltEfatura = xslt;
                Bildirimfrm.Goster(cbIceAktarDosyaTuru.Text + " tasarımı içe aktarıldı", Bildirimfrm.BildirimTip.Basari, 5000);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnDisaAktar_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbIceAktarDosyaTuru.SelectedIndex < 0) return;
                VeriServisleri.EfaturaAyari ayar = Ayar();
                if (ayar == null) return;
                SaveFileDialog sfd = new SaveFileDialog { Filter = "Tasarım (*.xslt)|*.xslt", FileName = cbIceAktarDosyaTuru.Text + ".xslt" };
                if (sfd.ShowDialog() != DialogResult.OK) return;
                // A design that was never set is exported as an empty file rather than failing.
                System.IO.File.WriteAllText(sfd.FileName, (ArsivMi() ? ayar.xsltEarsiv : ayar.xsltEfatura) ?? "", System.Text.Encoding.UTF8);
                Bildirimfrm.Goster(cbIceAktarDosyaTuru.Text + " tasarımı dışa aktarıldı", Bildirimfrm.BildirimTip.Basari, 5000);
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
    }
}
