using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Teklif/sipariş oluşturma penceresinin müşteri bölümü: cari seçme pencereleri
    /// (HizliSatisCariSec, SatisYapCariArafrm) seçilen carinin bilgilerini bu formun
    /// gbxMusteriBilgileri kutusuna ve aşağıdaki alanlara yazar.
    /// </summary>
    public class TeklifSiparisOlustur : Form
    {
        public static string teklifSiparisFatura_unvan, teklifSiparisYetkili, teklifSiparisFatura_adres, teklifSiparisFatura_il,
            teklifSiparisFatura_ilce, teklifSiparisVergi_dairesi, teklifSiparisVergi_no, teklifSiparisTel, teklifSiparisCep,
            teklifSiparisMail, teklifSiparisWebAdresi, teklifSiparisPostaKodu, teklifSiparisRiskLimiti, teklifSiparisRiskIslemi,
            teklifSiparisSevkAdresi, teklifSiparisTicaretsicilno, teklifCariKod;

        public GroupBox gbxMusteriBilgileri;
        public TextBox txtUnvan, txtYetkili, txtAdres, txtIL, txtIlce, txtVD, txtVN;
        public Button btnCariSec;

        public TeklifSiparisOlustur()
        {
            gbxMusteriBilgileri = new GroupBox { Name = "gbxMusteriBilgileri", Text = "Müşteri Bilgileri", Location = new Point(12, 12), Size = new Size(460, 250) };
            string[,] alanlar = { { "txtUnvan", "Ünvan" }, { "txtYetkili", "Yetkili" }, { "txtAdres", "Adres" }, { "txtIL", "İl" }, { "txtIlce", "İlçe" }, { "txtVD", "Vergi Dairesi" }, { "txtVN", "Vergi No" } };
            TextBox[] kutular = new TextBox[7];
            for (int i = 0; i < 7; i++)
            {
                gbxMusteriBilgileri.Controls.Add(new Label { Text = alanlar[i, 1], Location = new Point(10, 25 + i * 30), AutoSize = true });
                kutular[i] = new TextBox { Name = alanlar[i, 0], Location = new Point(110, 22 + i * 30), Width = 330 };
                gbxMusteriBilgileri.Controls.Add(kutular[i]);
            }
            txtUnvan = kutular[0]; txtYetkili = kutular[1]; txtAdres = kutular[2]; txtIL = kutular[3]; txtIlce = kutular[4]; txtVD = kutular[5]; txtVN = kutular[6];
            btnCariSec = new Button { Name = "btnCariSec", Text = "Cari Seç", Location = new Point(12, 270), Size = new Size(100, 30) };
            btnCariSec.Click += btnCariSec_Click;
            Controls.Add(gbxMusteriBilgileri);
            Controls.Add(btnCariSec);
            Name = "TeklifSiparisOlustur";
            Text = "Teklif / Sipariş Oluştur";
            ClientSize = new Size(484, 312);
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            VeriServisleri.teklifSiparisYapMi = "evet";
            new HizliSatisCariSec().ShowDialog(this);
        }
    }
}
