/*
 * Records one stock movement, either an entry or an exit, for the card chosen on the stock list.
 * Load fills the depot list with the user's branch depots and shows the mode; Activated shows the
 * mode again each time the window comes to the front. Saving checks the quantity, inserts one
 * stok_isl row and asks an open stock list to recount its totals. The window then closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Stock entry or exit for the item selected in StokKartlarifrm (VeriServisleri.stok_id).
    /// VeriServisleri.stokGirisCikisMi ("Giriş" / "Çıkış") picks the direction; it is read again each
    /// time the window is activated, since StokKartlarifrm reuses an open window for both.
    /// </summary>
    public class StokKartIslemlerifrm : Form
    {
        /// <summary>
        /// Passed to EnumCeviri.HataCek in both catch blocks, so errors from this window are logged
        /// under this class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "StokKartIslemlerifrm.cs" };

        private Label lblStok;
        private Label lblMiktar;
        private TextBox txtMiktar;
        private Label lblTarih;
        private DateTimePicker dtpTarih;
        private Label lblDepo;
        private ComboBox cbDepo;
        private Label lblAciklama;
        private TextBox txtAciklama;
        private Button btnKaydet;
        private Button btnIptal;

        public StokKartIslemlerifrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Anything but exactly "Çıkış" counts as an entry, so a null or empty mode gives "Stok
        /// Girişi".
        /// </summary>
        private bool GirisMi
        {
            get { return VeriServisleri.stokGirisCikisMi != "Çıkış"; }
        }

        private void StokKartIslemlerifrm_Load(object sender, EventArgs e)
        {
            try
            {
                // A null branch name is sent as an empty string.
                cbDepo.DataSource = VeriServisleri.ParametreliGoster("select id,depo from stok_depo where subeAdi like @subeAdi",
                    new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@subeAdi", VeriServisleri.kullanici_subeAdi ?? "") });
                cbDepo.DisplayMember = "depo";
                cbDepo.ValueMember = "id";
                // The default depot is picked by its display text, not by id.
                if (Properties.Settings.Default.VarsayilanDepoStok != "")
                    cbDepo.Text = Properties.Settings.Default.VarsayilanDepoStok;
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
            // Runs outside the try, so the title and card label are set even when loading the
            // depots fails.
            ModuGoster();
        }

        private void ModuGoster()
        {
            Text = GirisMi ? "Stok Girişi" : "Stok Çıkışı";
            btnKaydet.Text = GirisMi ? "Giriş Yap" : "Çıkış Yap";
            lblStok.Text = (VeriServisleri.stok_kodu ?? "") + " - " + (VeriServisleri.stok_adi ?? "");
        }

        private void StokKartIslemlerifrm_Activated(object sender, EventArgs e)
        {
            ModuGoster();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                decimal miktar;
                // The quantity is trimmed and a comma becomes a dot before an invariant parse, so
                // "2,5" gives 2.5. Zero, negative and unreadable text are all rejected.
                if (!decimal.TryParse(txtMiktar.Text.Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out miktar) || miktar <= 0)
                {
                    MessageBox.Show("Geçerli bir miktar giriniz.", "Miktar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Stays 0 when no depot is chosen. During binding, SelectedValue can briefly be
                // the DataRowView itself, and that case is skipped.
                int depoId = 0;
                if (cbDepo.SelectedValue != null && !(cbDepo.SelectedValue is DataRowView))
                    depoId = Convert.ToInt32(cbDepo.SelectedValue);

                // The type is stored as upper-case "GİRİŞ"/"ÇIKIŞ", not as the mode text. The
                // amount is written in invariant form (2.5 becomes "2.5"), and the date is written
                // as yyyy-MM-dd, so the time part is dropped.
                VeriServisleri.ParametreliCalistir("insert into stok_isl (stok_id,tur,adet,tarih,aciklama,depo_id,kullaniciAdi,subeAdi) values (@stok_id,@tur,@adet,@tarih,@aciklama,@depo_id,@kullaniciAdi,@subeAdi)",
                    new List<VeriServisleri.SQLParametre>
                    {
                        VeriServisleri.Parametre("@stok_id", VeriServisleri.stok_id),
                        VeriServisleri.Parametre("@tur", GirisMi ? "GİRİŞ" : "ÇIKIŞ"),
                        VeriServisleri.Parametre("@adet", miktar.ToString(CultureInfo.InvariantCulture)),
                        VeriServisleri.Parametre("@tarih", dtpTarih.Value.ToString("yyyy-MM-dd")),
                        VeriServisleri.Parametre("@aciklama", txtAciklama.Text),
                        VeriServisleri.Parametre("@depo_id", depoId),
                        VeriServisleri.Parametre("@kullaniciAdi", VeriServisleri.kullanici_kullanici ?? ""),
                        VeriServisleri.Parametre("@subeAdi", VeriServisleri.kullanici_subeAdi ?? "")
                    });
                Bildirimfrm.Goster(GirisMi ? "Stok giriş işlemi başarılı" : "Stok çıkış işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                // Asks an open stock list to recount its entry, exit and remaining totals so the
                // new movement shows there.
                if (Application.OpenForms["StokKartlarifrm"] != null)
                    ((StokKartlarifrm)Application.OpenForms["StokKartlarifrm"]).lblBilgileriHesapla();
                // Reached only on success. After an exception the window stays open with the input
                // intact.
                Close();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblStok = new Label();
            this.lblMiktar = new Label();
            this.txtMiktar = new TextBox();
            this.lblTarih = new Label();
            this.dtpTarih = new DateTimePicker();
            this.lblDepo = new Label();
            this.cbDepo = new ComboBox();
            this.lblAciklama = new Label();
            this.txtAciklama = new TextBox();
            this.btnKaydet = new Button();
            this.btnIptal = new Button();
            this.SuspendLayout();
            this.lblStok.Location = new System.Drawing.Point(10, 10);
            this.lblStok.Name = "lblStok";
            this.lblStok.Size = new System.Drawing.Size(300, 18);
            this.lblMiktar.AutoSize = true;
            this.lblMiktar.Location = new System.Drawing.Point(10, 40);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Text = "Miktar";
            this.txtMiktar.Location = new System.Drawing.Point(90, 37);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(220, 20);
            this.txtMiktar.TabIndex = 0;
            this.txtMiktar.Text = "1";
            this.lblTarih.AutoSize = true;
            this.lblTarih.Location = new System.Drawing.Point(10, 68);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Text = "Tarih";
            this.dtpTarih.Format = DateTimePickerFormat.Short;
            this.dtpTarih.Location = new System.Drawing.Point(90, 65);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(220, 20);
            this.dtpTarih.TabIndex = 1;
            this.lblDepo.AutoSize = true;
            this.lblDepo.Location = new System.Drawing.Point(10, 96);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Text = "Depo";
            this.cbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDepo.Location = new System.Drawing.Point(90, 93);
            this.cbDepo.Name = "cbDepo";
            this.cbDepo.Size = new System.Drawing.Size(220, 21);
            this.cbDepo.TabIndex = 2;
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Location = new System.Drawing.Point(10, 124);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Text = "Açıklama";
            this.txtAciklama.Location = new System.Drawing.Point(90, 121);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(220, 20);
            this.txtAciklama.TabIndex = 3;
            this.btnIptal.Location = new System.Drawing.Point(154, 155);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(75, 30);
            this.btnIptal.TabIndex = 5;
            this.btnIptal.Text = "İptal";
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
            this.btnKaydet.Location = new System.Drawing.Point(235, 155);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 30);
            this.btnKaydet.TabIndex = 4;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.AcceptButton = this.btnKaydet;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(322, 197);
            this.Controls.Add(this.lblStok);
            this.Controls.Add(this.lblMiktar);
            this.Controls.Add(this.txtMiktar);
            this.Controls.Add(this.lblTarih);
            this.Controls.Add(this.dtpTarih);
            this.Controls.Add(this.lblDepo);
            this.Controls.Add(this.cbDepo);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StokKartIslemlerifrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stok Girişi";
            this.Load += new EventHandler(this.StokKartIslemlerifrm_Load);
            this.Activated += new EventHandler(this.StokKartIslemlerifrm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
