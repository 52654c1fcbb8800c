/*
 * Moves a quantity of the current stock item, VeriServisleri.stok_id, between two depots of the
 * user's branch. On load, both combo boxes are filled from stok_depo and the selection handlers
 * are run so the cached depot ids match the visible choices. Saving writes two stok_isl rows that
 * share one satirkodu: a 'GİRİŞ' row for the entering depot and a 'ÇIKIŞ' row for the leaving
 * depot that also stores the target depot. It then refreshes an open StokKartlarifrm and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class StokDepoAktarmafrm : Form
    {

        public StokDepoAktarmafrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the combo handlers. The ids stay 0 until a combo reports a numeric SelectedValue,
        /// so a branch with no depots saves rows with depot 0.
        /// </summary>
        string girenDepoAdi = "", cikanDepoAdi = "";
        int girenDepoId = 0, cikanDepoId = 0;

        //girilen şubenin depo isimlerini alır
        private void DepoAktarmafrm_Load(object sender, EventArgs e)
        {
            DataSet dset = new DataSet();
            // The combos get separate DataSets because binding both to one DataTable would share
            // the binding position, so choosing a depot in one combo would move the other.
            dset = VeriServisleri.goster("select id,depo from stok_depo where subeAdi like '" + VeriServisleri.kullanici_subeAdi.Replace("'", "''") + "'", false);
            cbGirenDepo.DataSource = dset.Tables["tablo"];
            cbGirenDepo.DisplayMember = ("depo");
            cbGirenDepo.ValueMember = ("id");

            DataSet dset2 = new DataSet();
            dset2 = VeriServisleri.goster("select id,depo from stok_depo where subeAdi like '" + VeriServisleri.kullanici_subeAdi.Replace("'", "''") + "'", false);
            cbCikanDepo.DataSource = dset2.Tables["tablo"];
            cbCikanDepo.DisplayMember = ("depo");
            cbCikanDepo.ValueMember = ("id");

            // Setting DataSource can fire SelectedIndexChanged before ValueMember is set. These
            // explicit calls record the ids once binding is complete.
            cbGirenDepo_SelectedIndexChanged(cbGirenDepo, e);
            cbCikanDepo_SelectedIndexChanged(cbCikanDepo, e);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // An empty quantity only shows a warning, and no row is written.
            if (txtMiktar.Text != "")
            {
                string tarih = "";
                DateTime cDate = Convert.ToDateTime(dtpTarih.Text);
                // The picked date is formatted as year-month-day, for example 2 March becomes
                // yyyy-03-02.
                tarih = String.Format("{0:yyyy-MM-dd}", cDate).Replace(".", "/");

                // The same satirkodu goes into both inserts, which links the entry and exit rows
                // of one transfer.
                string satirkodu = DateTime.Now.ToString() + " " + DateTime.Now.Millisecond.ToString();


                VeriServisleri.enGB();
                string ekle = "insert into stok_isl(stok_id,tur,adet,tarih,aciklama,depo_id,satirkodu,kullaniciAdi,subeAdi) values (" + VeriServisleri.stok_id.ToString() + ",'GİRİŞ','" + txtMiktar.Text.Replace("'", "''") + "','" + tarih + "','" + txtAciklama.Text.Replace("'", "''") + "', " + girenDepoId.ToString() + ", '" + satirkodu + "','" + VeriServisleri.kullanici_kullanici.Replace("'", "''") + "','" + VeriServisleri.kullanici_subeAdi.Replace("'", "''") + "')";
                VeriServisleri.calistir(ekle, "", false, true);

                VeriServisleri.trTR();
                // depo_id holds the source depot and hedefdepo_id the receiving depot, which is
                // the same id the GİRİŞ row used.
                ekle = "insert into stok_isl(stok_id,tur,adet,tarih,aciklama,depo_id,hedefdepo_id,satirkodu,kullaniciAdi,subeAdi) values (" + VeriServisleri.stok_id.ToString() + ",'ÇIKIŞ','" + txtMiktar.Text.Replace("'", "''") + "','" + tarih + "','" + txtAciklama.Text.Replace("'", "''") + "', " + cikanDepoId.ToString() + ", " + girenDepoId.ToString() + ", '" + satirkodu + "','" + VeriServisleri.kullanici_kullanici.Replace("'", "''") + "','" + VeriServisleri.kullanici_subeAdi.Replace("'", "''") + "')";
                VeriServisleri.calistir(ekle, "", false, true);

                Bildirimfrm.Goster("Stok depo aktarım işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                // The stock card form is refreshed only if it is already open, so its figures show
                // the new movements.
                if (Application.OpenForms["StokKartlarifrm"] != null)
                {
                    StokKartlarifrm Frm = (StokKartlarifrm)Application.OpenForms["StokKartlarifrm"];
                    Frm.lblBilgileriHesapla();
                }

                Close();
            }
            else
            {
                MessageBox.Show("Miktarı boş bırakmayınız.", "Miktar Boş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void cbCikanDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cikanDepoAdi = cbCikanDepo.Text;
            // Skips the DataRowView value that SelectedValue returns before ValueMember takes
            // effect. Without this check, Convert.ToInt32 would throw.
            if (cbCikanDepo.SelectedValue != null && cbCikanDepo.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                cikanDepoId = Convert.ToInt32(cbCikanDepo.SelectedValue.ToString());
            }
        }

        private void cbGirenDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            girenDepoAdi = cbGirenDepo.Text;
            if (cbGirenDepo.SelectedValue != null && cbGirenDepo.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                girenDepoId = Convert.ToInt32(cbGirenDepo.SelectedValue.ToString());
            }
        }


        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        // IDispose metot
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter trigger btnKaydet, and CancelButton makes Esc trigger btnIptal.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StokDepoAktarmafrm));
            this.lblGirenDepo = new Label();
            this.dtpTarih = new DateTimePicker();
            this.btnIptal = new Button();
            this.btnKaydet = new Button();
            this.lblTarih = new Label();
            this.lblCikanDepo = new Label();
            this.lblAciklama = new Label();
            this.txtAciklama = new TextBox();
            this.lblMiktar = new Label();
            this.txtMiktar = new TextBox();
            this.cbCikanDepo = new ComboBox();
            this.cbGirenDepo = new ComboBox();
            this.SuspendLayout();
            // 
            // lblGirenDepo
            // 
            this.lblGirenDepo.AutoSize = true;
            this.lblGirenDepo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblGirenDepo.Location = new Point(12, 89);
            this.lblGirenDepo.Name = "lblGirenDepo";
            this.lblGirenDepo.Size = new Size(73, 16);
            this.lblGirenDepo.TabIndex = 69;
            this.lblGirenDepo.Tag = "lblStokDepoAktarmafrmlblGirenDepo";
            this.lblGirenDepo.Text = "Giren Depo";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dtpTarih.Format = DateTimePickerFormat.Short;
            this.dtpTarih.Location = new Point(115, 11);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new Size(190, 22);
            this.dtpTarih.TabIndex = 56;
            // 
            // btnIptal
            // 
            this.btnIptal.BackColor = Color.SteelBlue;
            this.btnIptal.DialogResult = DialogResult.Cancel;
            this.btnIptal.FlatStyle = FlatStyle.Flat;
            this.btnIptal.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnIptal.ForeColor = Color.White;
            this.btnIptal.Location = new Point(12, 232);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new Size(118, 41);
            this.btnIptal.TabIndex = 62;
            this.btnIptal.Tag = "btnStokDepoAktarmafrmbtnIptal";
            this.btnIptal.Text = "İptal (ESC)";
            this.btnIptal.UseVisualStyleBackColor = false;
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnKaydet.FlatAppearance.BorderSize = 0;
            this.btnKaydet.FlatStyle = FlatStyle.Flat;
            this.btnKaydet.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.ForeColor = Color.White;
            this.btnKaydet.Location = new Point(187, 232);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(118, 41);
            this.btnKaydet.TabIndex = 61;
            this.btnKaydet.Tag = "btnStokDepoAktarmafrmbtnKaydet";
            this.btnKaydet.Text = "KAYDET (F4)";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblTarih.Location = new Point(12, 16);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new Size(35, 16);
            this.lblTarih.TabIndex = 67;
            this.lblTarih.Tag = "lblStokDepoAktarmafrmlblTarih";
            this.lblTarih.Text = "Tarih";
            // 
            // lblCikanDepo
            // 
            this.lblCikanDepo.AutoSize = true;
            this.lblCikanDepo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblCikanDepo.Location = new Point(12, 51);
            this.lblCikanDepo.Name = "lblCikanDepo";
            this.lblCikanDepo.Size = new Size(75, 16);
            this.lblCikanDepo.TabIndex = 66;
            this.lblCikanDepo.Tag = "lblStokDepoAktarmafrmlblCikanDepo";
            this.lblCikanDepo.Text = "Çıkan Depo";
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.Location = new Point(12, 128);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new Size(62, 16);
            this.lblAciklama.TabIndex = 65;
            this.lblAciklama.Tag = "lblStokDepoAktarmafrmlblAciklama";
            this.lblAciklama.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtAciklama.Location = new Point(115, 125);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new Size(190, 46);
            this.txtAciklama.TabIndex = 59;
            this.txtAciklama.Text = "Depolar Arası Değişim";
            // 
            // lblMiktar
            // 
            this.lblMiktar.AutoSize = true;
            this.lblMiktar.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblMiktar.Location = new Point(12, 190);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new Size(44, 16);
            this.lblMiktar.TabIndex = 64;
            this.lblMiktar.Tag = "lblStokDepoAktarmafrmlblMiktar";
            this.lblMiktar.Text = "Miktar";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.txtMiktar.ForeColor = Color.Maroon;
            this.txtMiktar.Location = new Point(115, 187);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.ShortcutsEnabled = false;
            this.txtMiktar.Size = new Size(190, 22);
            this.txtMiktar.TabIndex = 60;
            this.txtMiktar.Text = "0";
            // 
            // cbCikanDepo
            // 
            this.cbCikanDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCikanDepo.FlatStyle = FlatStyle.Flat;
            this.cbCikanDepo.FormattingEnabled = true;
            this.cbCikanDepo.Location = new Point(115, 50);
            this.cbCikanDepo.Name = "cbCikanDepo";
            this.cbCikanDepo.Size = new Size(190, 21);
            this.cbCikanDepo.TabIndex = 70;
            this.cbCikanDepo.SelectedIndexChanged += new EventHandler(this.cbCikanDepo_SelectedIndexChanged);
            // 
            // cbGirenDepo
            // 
            this.cbGirenDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGirenDepo.FlatStyle = FlatStyle.Flat;
            this.cbGirenDepo.FormattingEnabled = true;
            this.cbGirenDepo.Location = new Point(115, 88);
            this.cbGirenDepo.Name = "cbGirenDepo";
            this.cbGirenDepo.Size = new Size(190, 21);
            this.cbGirenDepo.TabIndex = 71;
            this.cbGirenDepo.SelectedIndexChanged += new EventHandler(this.cbGirenDepo_SelectedIndexChanged);
            // 
            // StokDepoAktarmafrm
            // 
            this.AcceptButton = this.btnKaydet;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new Size(319, 285);
            this.Controls.Add(this.cbGirenDepo);
            this.Controls.Add(this.cbCikanDepo);
            this.Controls.Add(this.lblGirenDepo);
            this.Controls.Add(this.dtpTarih);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.lblTarih);
            this.Controls.Add(this.lblCikanDepo);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.lblMiktar);
            this.Controls.Add(this.txtMiktar);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "StokDepoAktarmafrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "StokDepoAktarmafrm";
            this.Text = "Depo Aktarma";
            this.Load += new EventHandler(this.DepoAktarmafrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblGirenDepo;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Button btnIptal;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Label lblTarih;
        private System.Windows.Forms.Label lblCikanDepo;
        private System.Windows.Forms.Label lblAciklama;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Label lblMiktar;
        private System.Windows.Forms.TextBox txtMiktar;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cbCikanDepo;
        private System.Windows.Forms.ComboBox cbGirenDepo;
    }
}
