/*
 * A Windows Forms dialog that takes a bank name, branch, account number, branch number and IBAN,
 * and saves them to MySQL. The static mode string VeriServisleri.BankaEkleDuzenleMi picks one of
 * four paths. "Ekle" and "Düzenle" insert into or update the banka table, and "CariEkle" and
 * "CariDuzenle" do the same on cari_banka for the account in VeriServisleri.secilencari. Row ids
 * for updates also come from VeriServisleri statics, so the caller must set them before it shows
 * the form. After a write, any open listing form is refreshed and the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    public class BankaEklefrm : Form
    {
        /// <summary>
        /// Passed to EnumCeviri.HataCek in the catch block, so reported errors carry this class
        /// name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "BankaEklefrm.cs" };
        #region Fields
        private Button btnIptal;
        private Button btnKaydet;
        private Label lblBankaAdi;
        private Label lblSube;
        private Label lblHesapNo;
        public TextBox txtBankaAdi;
        public TextBox txtSube;
        public TextBox txtHesapNo;
        public TextBox txtIban;
        public TextBox txtSubeNo;
        private Label label2;
        private Label label1;
        private IContainer components = null;
        #endregion

        public BankaEklefrm()
        {
            InitializeComponent();
        }
        #region Methods
        #region Class Functions
        /// <summary>
        /// Escapes a value before it is placed inside a quoted MySQL literal. A null input is
        /// returned as null, and concatenation then turns it into empty text.
        /// </summary>
        private static string SqlKacis(string deger)
        {
            return deger == null ? null : MySqlHelper.EscapeString(deger);
        }
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Only bank name, account number and branch are required; branch number and IBAN
                // may be saved empty.
                if (txtBankaAdi.Text != "" && txtHesapNo.Text != "" && txtSube.Text != "")
                {
                    // A mode other than these four (or the two Cari modes below) writes nothing,
                    // but the form still reaches Close.
                    if (VeriServisleri.BankaEkleDuzenleMi == "Ekle" || VeriServisleri.BankaEkleDuzenleMi == "Düzenle")
                    {
                        if (VeriServisleri.BankaEkleDuzenleMi == "Ekle")
                        {
                            // Each write sits between enGB and trTR. The catch block also calls
                            // trTR, so the enGB state is undone if the statement throws.
                            VeriServisleri.enGB();
                            // Only this insert strips spaces from the IBAN, so "TR12 34" is stored
                            // as "TR1234". The three other statements store the IBAN as typed.
                            string ekle = "insert into banka (banka_adi,banka_sube,hesap_no,kullaniciAdi,subeAdi,sube_no,iban) values ('" + SqlKacis(txtBankaAdi.Text) + "','" + SqlKacis(txtSube.Text) + "','" + SqlKacis(txtHesapNo.Text) + "','" + SqlKacis(VeriServisleri.kullanici_kullanici) + "','" + SqlKacis(VeriServisleri.kullanici_subeAdi) + "','" + SqlKacis(txtSubeNo.Text) + "','" + SqlKacis(txtIban.Text.Replace(" ", "")) + "')";
                            VeriServisleri.calistir(ekle, "", false, true);
                            VeriServisleri.trTR();
                            Bildirimfrm.Goster("Banka ekleme işleminiz başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        }
                        else if (VeriServisleri.BankaEkleDuzenleMi == "Düzenle")
                        {
                            VeriServisleri.enGB();
                            // Updates the row whose id is VeriServisleri.banka_id. kullaniciAdi
                            // and subeAdi are overwritten with the current login's values.
                            string duzenle = "update banka set banka_adi = '" + SqlKacis(txtBankaAdi.Text) + "', banka_sube = '" + SqlKacis(txtSube.Text) + "',hesap_no = '" + SqlKacis(txtHesapNo.Text) + "', kullaniciAdi = '" + SqlKacis(VeriServisleri.kullanici_kullanici) + "',subeAdi = '" + SqlKacis(VeriServisleri.kullanici_subeAdi) + "', sube_no = '" + SqlKacis(txtSubeNo.Text) + "',iban = '" + SqlKacis(txtIban.Text) + "' where id = " + VeriServisleri.banka_id.ToString();
                            VeriServisleri.calistir(duzenle, "", false, true);
                            VeriServisleri.trTR();
                            Bildirimfrm.Goster("Banka güncelleme işleminiz başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        }
                        // Both bank listing forms are found by name and reloaded only if they are
                        // open.
                        if (Application.OpenForms["Bankafrm"] != null)
                        {
                            ((Bankafrm)Application.OpenForms["Bankafrm"]).dgvBankaGuncelle();
                        }
                        if (Application.OpenForms["BankaSecfrm"] != null)
                        {
                            ((BankaSecfrm)Application.OpenForms["BankaSecfrm"]).dgvBankaGuncelle();
                        }
                    }
                    if (VeriServisleri.BankaEkleDuzenleMi == "CariEkle" || VeriServisleri.BankaEkleDuzenleMi == "CariDuzenle")
                    {
                        if (VeriServisleri.BankaEkleDuzenleMi == "CariEkle")
                        {
                            VeriServisleri.enGB();
                            // cari_id is numeric and written unquoted from secilencari.
                            string ekle = "insert into cari_banka (cari_id,banka_adi,banka_sube,hesap_no,sube_no,iban,kullaniciAdi,subeAdi) values (" + VeriServisleri.secilencari.ToString() + ",'" + SqlKacis(txtBankaAdi.Text) + "','" + SqlKacis(txtSube.Text) + "','" + SqlKacis(txtHesapNo.Text) + "','" + SqlKacis(txtSubeNo.Text) + "','" + SqlKacis(txtIban.Text) + "','" + SqlKacis(VeriServisleri.kullanici_kullanici) + "','" + SqlKacis(VeriServisleri.kullanici_subeAdi) + "')";
                            VeriServisleri.calistir(ekle, "", false, true);
                            VeriServisleri.trTR();
                            Bildirimfrm.Goster("Cari Banka ekleme işleminiz başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        }
                        else if (VeriServisleri.BankaEkleDuzenleMi == "CariDuzenle")
                        {
                            VeriServisleri.enGB();
                            // The row is chosen by VeriServisleri.cari_banka_id, and cari_id is
                            // rewritten from secilencari.
                            string duzenle = "update cari_banka set cari_id = " + VeriServisleri.secilencari.ToString() + ", banka_adi = '" + SqlKacis(txtBankaAdi.Text) + "', banka_sube = '" + SqlKacis(txtSube.Text) + "',hesap_no = '" + SqlKacis(txtHesapNo.Text) + "',sube_no = '" + SqlKacis(txtSubeNo.Text) + "',iban = '" + SqlKacis(txtIban.Text) + "', kullaniciAdi = '" + SqlKacis(VeriServisleri.kullanici_kullanici) + "',subeAdi = '" + SqlKacis(VeriServisleri.kullanici_subeAdi) + "' where id = " + VeriServisleri.cari_banka_id.ToString();
                            VeriServisleri.calistir(duzenle, "", false, true);
                            VeriServisleri.trTR();
                            Bildirimfrm.Goster("Cari Banka güncelleme işleminiz başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        }
                        // The account's rows for the current branch are reloaded here and bound to
                        // a control named dgvBankalar on CariBankafrm. That grid must be a direct
                        // child of the form, or the DataSource assignment throws and the catch
                        // block reports it.
                        if (Application.OpenForms["CariBankafrm"] != null)
                        {
                            DataSet ds = new DataSet();
                            ds = VeriServisleri.goster("select * from cari_banka where cari_id = " + VeriServisleri.secilencari.ToString() + " and subeAdi like '" + SqlKacis(VeriServisleri.kullanici_subeAdi) + "'", false);
                            DataGridView dgv = new DataGridView();
                            dgv = (DataGridView)Application.OpenForms["CariBankafrm"].Controls["dgvBankalar"];
                            dgv.DataSource = ds.Tables["tablo"];
                        }
                    }
                    // Closes after every mode once the required fields are filled.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Boş alan bırakmayınız.");
                }

            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
        private void BankaEkle_Load(object sender, EventArgs e)
        {
            // Only "Düzenle" relabels the button; "CariDuzenle" keeps the designer text.
            if (VeriServisleri.BankaEkleDuzenleMi == "Düzenle")
            {
                this.btnKaydet.Text = "Düzenle";
            }
        }
        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Lets through digits and control keys such as Backspace and blocks everything else. This
        /// field also has ShortcutsEnabled off.
        /// </summary>
        private void txtHesapNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        private void txtSubeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        /// <summary>
        /// Only digits can be typed, so the designer's "TR" prefix is never retyped.
        /// </summary>
        private void txtIban_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
        private void txtIban_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace removes the character before the caret. Blocking it at positions 0–2 keeps
            // "TR"; at 3 it removes the first digit.
            if(e.KeyCode == Keys.Back)
            {
                if(txtIban.SelectionStart <= 2)
                {
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the character after the caret, so positions 0 and 1 would remove
                // a prefix letter. At 2 it removes the first digit.
                if (txtIban.SelectionStart <= 1)
                {
                    e.SuppressKeyPress = true;
                }
            }
            else if(e.Control && e.KeyCode == Keys.V)
            {
                // KeyPress does not filter pastes. The clipboard is therefore rewritten with every
                // case of "TR" removed, and the paste goes on with that text. Example: "TR1200"
                // becomes "1200" after the existing prefix. If nothing is left, the paste is
                // cancelled.
                string temiz = Clipboard.GetText().Replace("TR", "").Replace("tr", "").Replace("Tr", "").Replace("tR", "");
                if (temiz != "")
                {
                    Clipboard.SetText(temiz);
                }
                else
                {
                    e.SuppressKeyPress = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txtIban starts as "TR" with MaxLength 26. Enter triggers btnKaydet and
        /// Esc triggers btnIptal.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BankaEklefrm));
            this.btnIptal = new Button();
            this.btnKaydet = new Button();
            this.lblBankaAdi = new Label();
            this.txtBankaAdi = new TextBox();
            this.lblSube = new Label();
            this.txtSube = new TextBox();
            this.lblHesapNo = new Label();
            this.txtHesapNo = new TextBox();
            this.txtIban = new TextBox();
            this.txtSubeNo = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // btnIptal
            // 
            this.btnIptal.BackColor = Color.SteelBlue;
            this.btnIptal.DialogResult = DialogResult.Cancel;
            this.btnIptal.FlatStyle = FlatStyle.Flat;
            this.btnIptal.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnIptal.ForeColor = Color.White;
            this.btnIptal.Location = new Point(12, 169);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new Size(118, 33);
            this.btnIptal.TabIndex = 4;
            this.btnIptal.Tag = "btnBankaEklefrmbtnIptal";
            this.btnIptal.Text = "İptal";
            this.btnIptal.UseVisualStyleBackColor = false;
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = Color.FromArgb(39, 174, 96);
            this.btnKaydet.FlatAppearance.BorderSize = 0;
            this.btnKaydet.FlatStyle = FlatStyle.Flat;
            this.btnKaydet.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.ForeColor = Color.White;
            this.btnKaydet.Location = new Point(284, 169);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(118, 33);
            this.btnKaydet.TabIndex = 5;
            this.btnKaydet.Tag = "btnBankaEklefrmbtnKaydet";
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // lblBankaAdi
            // 
            this.lblBankaAdi.AutoSize = true;
            this.lblBankaAdi.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblBankaAdi.Location = new Point(12, 14);
            this.lblBankaAdi.Name = "lblBankaAdi";
            this.lblBankaAdi.Size = new Size(75, 16);
            this.lblBankaAdi.TabIndex = 51;
            this.lblBankaAdi.Tag = "lblBankaEklefrmlblBankaAdi";
            this.lblBankaAdi.Text = "Banka Adı :";
            // 
            // txtBankaAdi
            // 
            this.txtBankaAdi.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtBankaAdi.Location = new Point(115, 11);
            this.txtBankaAdi.Name = "txtBankaAdi";
            this.txtBankaAdi.Size = new Size(287, 22);
            this.txtBankaAdi.TabIndex = 0;
            // 
            // lblSube
            // 
            this.lblSube.AutoSize = true;
            this.lblSube.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblSube.Location = new Point(12, 44);
            this.lblSube.Name = "lblSube";
            this.lblSube.Size = new Size(46, 16);
            this.lblSube.TabIndex = 48;
            this.lblSube.Tag = "lblBankaEklefrmlblSube";
            this.lblSube.Text = "Şube :";
            // 
            // txtSube
            // 
            this.txtSube.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtSube.Location = new Point(115, 41);
            this.txtSube.Name = "txtSube";
            this.txtSube.Size = new Size(287, 22);
            this.txtSube.TabIndex = 1;
            // 
            // lblHesapNo
            // 
            this.lblHesapNo.AutoSize = true;
            this.lblHesapNo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblHesapNo.Location = new Point(12, 74);
            this.lblHesapNo.Name = "lblHesapNo";
            this.lblHesapNo.Size = new Size(73, 16);
            this.lblHesapNo.TabIndex = 47;
            this.lblHesapNo.Tag = "lblBankaEklefrmlblHesapNo";
            this.lblHesapNo.Text = "Hesap No :";
            // 
            // txtHesapNo
            // 
            this.txtHesapNo.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.txtHesapNo.ForeColor = Color.Maroon;
            this.txtHesapNo.Location = new Point(115, 71);
            this.txtHesapNo.Name = "txtHesapNo";
            this.txtHesapNo.ShortcutsEnabled = false;
            this.txtHesapNo.Size = new Size(287, 22);
            this.txtHesapNo.TabIndex = 2;
            this.txtHesapNo.KeyPress += new KeyPressEventHandler(this.txtHesapNo_KeyPress);
            // 
            // txtIban
            // 
            this.txtIban.Location = new Point(115, 131);
            this.txtIban.MaxLength = 26;
            this.txtIban.Multiline = true;
            this.txtIban.Name = "txtIban";
            this.txtIban.Size = new Size(287, 22);
            this.txtIban.TabIndex = 4;
            this.txtIban.Text = "TR";
            this.txtIban.KeyDown += new KeyEventHandler(this.txtIban_KeyDown);
            this.txtIban.KeyPress += new KeyPressEventHandler(this.txtIban_KeyPress);
            // 
            // txtSubeNo
            // 
            this.txtSubeNo.Location = new Point(115, 101);
            this.txtSubeNo.Multiline = true;
            this.txtSubeNo.Name = "txtSubeNo";
            this.txtSubeNo.Size = new Size(287, 22);
            this.txtSubeNo.TabIndex = 3;
            this.txtSubeNo.KeyPress += new KeyPressEventHandler(this.txtSubeNo_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new Point(12, 132);
            this.label2.Name = "label2";
            this.label2.Size = new Size(46, 16);
            this.label2.TabIndex = 54;
            this.label2.Tag = "lblBankaEklefrmlabel2";
            this.label2.Text = "IBAN :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new Point(12, 102);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 16);
            this.label1.TabIndex = 55;
            this.label1.Tag = "lblBankaEklefrmlabel1";
            this.label1.Text = "Şube No :";
            // 
            // BankaEklefrm
            // 
            this.AcceptButton = this.btnKaydet;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new Size(414, 214);
            this.Controls.Add(this.txtIban);
            this.Controls.Add(this.txtSubeNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.lblBankaAdi);
            this.Controls.Add(this.txtBankaAdi);
            this.Controls.Add(this.lblSube);
            this.Controls.Add(this.txtSube);
            this.Controls.Add(this.lblHesapNo);
            this.Controls.Add(this.txtHesapNo);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BankaEklefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "BankaEklefrm";
            this.Text = "BankaEkle";
            this.Load += new EventHandler(this.BankaEkle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
