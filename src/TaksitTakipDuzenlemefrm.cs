/*
 * Edits an existing installment plan chosen in the calling TaksitTakipfrm grid: the user enters a
 * new total, count, dates, period and note, and the button or F4 rewrites the plan.
 * btnTaksitlendir_Click reads the already collected count and amount from the grid's current row
 * and checks the remainder. It then updates the cari_isl and taksit rows, deletes still-pending
 * installment rows, relinks cari_isl records, and inserts fresh installments for the remaining
 * amount. The ids it writes to come from static VeriServisleri fields (taksit_id,
 * taksit_cari_isl_id, taksit_cari_id), so they and the grid's current row must refer to the same
 * plan before the form opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class TaksitTakipDuzenlemefrm : Form
    {
        private string kasa_id;
        /// <summary>
        /// Number of installments already collected, read from the grid's tahsilat cell on each
        /// click; it offsets both the new count and the installment numbering.
        /// </summary>
        private string tahsilat;
        /// <summary>
        /// Amount already collected, read from the grid's tahsilat_edilen cell; it is subtracted
        /// from the new total to get the amount to spread.
        /// </summary>
        private string tahsilat_edilen;
        /// <summary>
        /// Parent form whose dgvTaksit current row is both read and updated; it stays null when the
        /// calling form is of another type.
        /// </summary>
        private TaksitTakipfrm mainForm = null;
        /// <summary>
        /// Picks the cari_isl column for the new total: false writes borc, true writes alacak.
        /// </summary>
        private bool taksitTuru = false;
        Label label10;
        public ComboBox cbTaksitPeriyodu;
        Label label9;
        public DateTimePicker dtpIlkTarih;
        Label label8;
        Button btnCikis;
        public DateTimePicker dtpIslemTarihi;
        Button btnTaksitlendir;
        Label label7;
        public TextBox txtAciklama;
        public TextBox txtTaksitSayisi;
        Label label6;
        public TextBox txtTaksitOdenecekTutar;
        Label label1;
        /// <summary>
        /// Stores the caller before building controls so the click handler can reach its grid.
        /// </summary>
        public TaksitTakipDuzenlemefrm(Form callingForm)
        {
            mainForm = callingForm as TaksitTakipfrm;
            InitializeComponent();
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Worked example: total 1000 entered with count 5, where 2 installments worth 300 are
        /// already collected, gives veri = 700 and yeniTaksitSayisi = 3.
        /// </summary>
        private void btnTaksitlendir_Click(object sender, EventArgs e)
        {
            double toplamTutar = 0;
            // Strips the group dots that the Leave handler's N format inserts, so '1.250,50'
            // becomes '1250,50' before conversion.
            toplamTutar = Convert.ToDouble(txtTaksitOdenecekTutar.Text.Replace(".", ""));
            DateTime dt = dtpIslemTarihi.Value;
            string islemTarihi = string.Format("{0:yyyy-MM-dd}", dt).Replace(".", "/");

            dt = dtpIlkTarih.Value;
            string ilkTaksitTarihi = string.Format("{0:yyyy-MM-dd}", dt).Replace(".", "/");

            tahsilat = mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["tahsilat"].Value.ToString();
            tahsilat_edilen = mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["tahsilat_edilen"].Value.ToString();

            // The cell text must parse as a boolean, such as True or False.
            taksitTuru = Convert.ToBoolean(mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["taksitTuru"].Value.ToString());

            // Tahsil edilmiş taksitler planda kalır; yeni taksitler kalan tutara ve kalan sayıya göre kurulur.
            double veri = Math.Round(Convert.ToDouble(toplamTutar) - Convert.ToDouble(tahsilat_edilen), 2);
            int yeniTaksitSayisi = Convert.ToInt32(txtTaksitSayisi.Text) - Convert.ToInt32(tahsilat);
            // Rejects a count that does not exceed the collected count or a total below the
            // collected amount; veri of exactly 0 passes and yields zero-amount installments.
            if (yeniTaksitSayisi < 1 || veri < 0)
            {
                MessageBox.Show("Taksit sayısı ve tutarı tahsil edilmiş " + tahsilat + " taksitten (" + Convert.ToDouble(tahsilat_edilen).ToString("N") + ") fazla olmalıdır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                string tur = "borc";

                if (taksitTuru == false)
                {
                    tur = "borc";
                }
                else if (taksitTuru == true)
                {
                    tur = "alacak";
                }

                VeriServisleri.enGB();
                string query = "update cari_isl set " + tur + " = '" + toplamTutar.ToString() + "', kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "',subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' where id = " + VeriServisleri.taksit_cari_isl_id.ToString() + " ";
                VeriServisleri.calistir(query, "", false, true);
                VeriServisleri.trTR();


                VeriServisleri.enGB();
                // The plan row stores the full total and full count, but kalan_tutar holds only
                // the uncollected part.
                string query1 = "update taksit set islem_tarihi = '" + islemTarihi + "', islem_tutari = '" + toplamTutar.ToString() + "', ilk_odeme_tarihi = '" + ilkTaksitTarihi + "', taksit_sayisi = '" + txtTaksitSayisi.Text.Replace("'", "''") + "', taksit_periyodu = '" + cbTaksitPeriyodu.Text + "', aciklama = '" + txtAciklama.Text.Replace("'", "''") + "', kalan_tutar = '" + veri.ToString() + "', kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "',subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' where id = " + VeriServisleri.taksit_id.ToString() + " ";
                VeriServisleri.calistir(query1, "", false, true);
                VeriServisleri.trTR();

                // Mirrors the saved values into the parent grid's current row before the database
                // work below continues.
                mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["islem_tarihi"].Value = dtpIslemTarihi.Text.ToString();
                mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["islem_tutari"].Value = toplamTutar.ToString();
                mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["ilk_odeme_tarihi"].Value = dtpIlkTarih.Text.ToString();
                mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["taksit_sayisi"].Value = txtTaksitSayisi.Text.ToString();
                mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["taksit_periyodu"].Value = cbTaksitPeriyodu.Text.ToString();
                mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["aciklama"].Value = txtAciklama.Text.Replace("'", "''").ToString();
                mainForm.dgvTaksit.Rows[mainForm.dgvTaksit.CurrentRow.Index].Cells["kalan_tutar"].Value = veri.ToString();

                // Only installments still marked Bekliyor are removed; collected ones stay, which
                // is why the numbering below continues from tahsilat.
                string query2 = "delete from taksit_isl where durum = 'Bekliyor' and taksit_id = " + VeriServisleri.taksit_id.ToString();
                VeriServisleri.calistir(query2, "", false, true);

                VeriServisleri.enGB();
                // Clears plan links on cari_isl rows whose installment row was just deleted, so no
                // record keeps a taksit_isl id that no longer exists.
                string query3 = "update cari_isl set taksit_id = '0', taksit_isl_id = '0', kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "',subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' where taksit_id=" + VeriServisleri.taksit_id.ToString() + " and taksit_isl_id not in (select id from taksit_isl where taksit_id = " + VeriServisleri.taksit_id.ToString() + ")";
                VeriServisleri.calistir(query3, "", false, true);

                // Relinks the plan's own cari_isl record to the plan after the clearing step,
                // which may also have matched it.
                string query4 = "update cari_isl set taksit_id = '" + VeriServisleri.taksit_id.ToString() + "', kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "',subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' where id = " + VeriServisleri.taksit_cari_isl_id.ToString();
                VeriServisleri.calistir(query4, "", false, true);

                // Stamps the current user and branch on this plan's kasalar_isl rows; amounts
                // there are not touched.
                string query5 = "update kasalar_isl set kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "',subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' where taksit_id='" + VeriServisleri.taksit_id.ToString() + "'";
                VeriServisleri.calistir(query5, "", false, true);
                VeriServisleri.trTR();

                // Every installment but the last gets veri divided by the count, rounded to two
                // places.
                double taksitTutari = Math.Round(veri / yeniTaksitSayisi, 2);

                dt = dtpIlkTarih.Value;
                ilkTaksitTarihi = string.Format("{0:yyyy-MM-dd}", dt).Replace(".", "/");

                // Example: veri 100 over 3 gives 33,33 and 33,33, then a last installment of 100 −
                // 66,66 = 33,34.
                for (int i = 0; i < yeniTaksitSayisi; i++)
                {
                    // Son taksit kuruş farkını alır, taksitlerin toplamı kalan tutara eşit olur.
                    if (i == yeniTaksitSayisi - 1) taksitTutari = Math.Round(veri - Math.Round(veri / yeniTaksitSayisi, 2) * (yeniTaksitSayisi - 1), 2);
                    VeriServisleri.enGB();
                    // Descriptions continue after the collected ones, so with 2 collected the new
                    // rows are 3.Taksit, 4.Taksit and so on; kalan starts equal to the installment
                    // amount.
                    string query7 = "insert into taksit_isl(taksit_id,cari_id,vade_tarihi,aciklama,taksit_tutari,kalan,kullaniciAdi,subeAdi) values (" + VeriServisleri.taksit_id.ToString() + ",'" + VeriServisleri.taksit_cari_id.ToString() + "','" + ilkTaksitTarihi + "','" + (Convert.ToInt32(tahsilat) + i + 1).ToString() + ".Taksit','" + taksitTutari.ToString() + "','" + taksitTutari.ToString() + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";
                    VeriServisleri.calistir(query7, "", false, true);
                    VeriServisleri.trTR();

                    // The date advances after each insert by the selected period, with indexes in
                    // the combo item order. AddMonths clamps to month end and the result carries
                    // forward, so 31 Jan becomes 28 or 29 Feb and the next one lands on that same
                    // day in March.
                    if (cbTaksitPeriyodu.SelectedIndex == 0)
                    {
                        dt = dt.AddDays(7); //  (7 GÜN) Haftalık
                    }

                    if (cbTaksitPeriyodu.SelectedIndex == 1)
                    {
                        dt = dt.AddDays(15); // (15 GÜN) 2 Haftalık 
                    }

                    if (cbTaksitPeriyodu.SelectedIndex == 2)
                    {
                        dt = dt.AddMonths(1); // (30 GÜN) Aylık 
                    }

                    if (cbTaksitPeriyodu.SelectedIndex == 3)
                    {
                        dt = dt.AddMonths(2); // (60 GÜN) 2 Aylık 
                    }

                    if (cbTaksitPeriyodu.SelectedIndex == 4)
                    {
                        dt = dt.AddMonths(3); // (90 GÜN) 3 Aylık 
                    }

                    ilkTaksitTarihi = string.Format("{0:yyyy-MM-dd}", dt).Replace(".", "/");
                }

                // Reloads the parent grid so the newly inserted installment rows appear.
                mainForm.dgvTaksitGuncelle();

                Bildirimfrm.Goster("Taksit düzenleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                // Expects an open form named AnaForm and refreshes its summary figures after the
                // change.
                AnaForm anaForm = (AnaForm)System.Windows.Forms.Application.OpenForms["AnaForm"];
                anaForm.GenelAnalizBilgiGoster();
                Close();
            }
            catch (Exception hata)
            {
                // Any failure after the checks lands here; statements that already ran before the
                // failure are not undone. The error goes through EnumCeviri.HataCek with this
                // class's logNesnesi before being shown.
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message + "kayıtta sorun oluştu");
                VeriServisleri.bankaOdemeTahsilatMi = "";
            }
        }

        /// <summary>
        /// Defaults the period to monthly (index 2). When the TarihDuzenlemeHepsi setting is off,
        /// both date pickers are locked, so the dates present at opening are the ones saved.
        /// </summary>
        private void TaksitTakipDuzenlemefrm_Load(object sender, EventArgs e)
        {
            cbTaksitPeriyodu.SelectedIndex = 2;

            if (Csharp_Elnovan_Muhasebe.Properties.Settings.Default.TarihDuzenlemeHepsi == false)
            {
                dtpIlkTarih.Enabled = false;
                dtpIslemTarihi.Enabled = false;
            }
        }

        /// <summary>
        /// Allows digits, backspace (08) and a single comma as the decimal mark; once a comma is
        /// present, further commas are blocked. Dots cannot be typed and appear only through the
        /// Leave formatting.
        /// </summary>
        private void txtTaksitOdenecekTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtTaksitOdenecekTutar.Text.Contains(","))
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 08) e.Handled = true;
            }
            else
            {
                if (!Char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != 08) e.Handled = true;
            }
        }

        private void txtTaksitSayisi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits and control keys such as backspace; every other key is swallowed.
            e.Handled = !char.IsDigit(e.KeyChar) & !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// On leaving, an empty box is set to 0 and focus returns to it. Otherwise the value is
        /// reformatted with group separators and two decimals, for example 1250,5 becomes 1.250,50
        /// under a culture that uses dot grouping and comma decimals.
        /// </summary>
        private void txtTaksitOdenecekTutar_Leave(object sender, EventArgs e)
        {
            if (txtTaksitOdenecekTutar.Text == "")
            {
                MessageBox.Show("Boş Bırakamazsınız.");
                txtTaksitOdenecekTutar.Text = "0";
                txtTaksitOdenecekTutar.Focus();
            }
            else
            {
                double tutar = double.Parse(txtTaksitOdenecekTutar.Text);
                txtTaksitOdenecekTutar.Text = tutar.ToString("N");
            }
        }

        /// <summary>
        /// An empty or zero count is replaced by 1, since a plan needs at least one installment.
        /// </summary>
        private void txtTaksitSayisi_Leave(object sender, EventArgs e)
        {
            if (txtTaksitSayisi.Text == "" || txtTaksitSayisi.Text == "0")
            {
                MessageBox.Show("Boş Bırakamazsınız. En az \"1\" yazmalısınız.");
                txtTaksitSayisi.Text = "1";
                txtTaksitSayisi.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is on, so F4 pressed anywhere in the form runs the same save path as the
        /// button.
        /// </summary>
        private void TaksitTakipDuzenlemefrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btnTaksitlendir.PerformClick();
                    break;
            }
        }

        #region Designer Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Builds the layout: btnTaksitlendir is the AcceptButton, and the hidden btnCikis is the
        /// CancelButton. The period combo is a drop-down list, so its text is always one of the
        /// five listed items.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TaksitTakipDuzenlemefrm));
            this.label10 = new Label();
            this.cbTaksitPeriyodu = new ComboBox();
            this.label9 = new Label();
            this.dtpIlkTarih = new DateTimePicker();
            this.label8 = new Label();
            this.btnCikis = new Button();
            this.dtpIslemTarihi = new DateTimePicker();
            this.btnTaksitlendir = new Button();
            this.label7 = new Label();
            this.txtAciklama = new TextBox();
            this.txtTaksitSayisi = new TextBox();
            this.label6 = new Label();
            this.txtTaksitOdenecekTutar = new TextBox();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label10.Location = new Point(11, 166);
            this.label10.Name = "label10";
            this.label10.Size = new Size(62, 16);
            this.label10.TabIndex = 60;
            this.label10.Tag = "lblTaksitTakipDuzenlemefrmlabel10";
            this.label10.Text = "Açıklama";
            // 
            // cbTaksitPeriyodu
            // 
            this.cbTaksitPeriyodu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTaksitPeriyodu.FlatStyle = FlatStyle.Flat;
            this.cbTaksitPeriyodu.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.cbTaksitPeriyodu.FormattingEnabled = true;
            this.cbTaksitPeriyodu.Items.AddRange(new object[] {
            "(7 GÜN) Haftalık",
            "(15 GÜN) 2 Haftalık",
            "(30 GÜN) Aylık",
            "(60 GÜN) 2 Aylık",
            "(90 GÜN) 3 Aylık"});
            this.cbTaksitPeriyodu.Location = new Point(117, 131);
            this.cbTaksitPeriyodu.Name = "cbTaksitPeriyodu";
            this.cbTaksitPeriyodu.Size = new Size(139, 24);
            this.cbTaksitPeriyodu.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new Point(11, 134);
            this.label9.Name = "label9";
            this.label9.Size = new Size(97, 16);
            this.label9.TabIndex = 59;
            this.label9.Tag = "lblTaksitTakipDuzenlemefrmlabel9";
            this.label9.Text = "Taksit Periyodu";
            // 
            // dtpIlkTarih
            // 
            this.dtpIlkTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dtpIlkTarih.Format = DateTimePickerFormat.Short;
            this.dtpIlkTarih.Location = new Point(117, 69);
            this.dtpIlkTarih.Name = "dtpIlkTarih";
            this.dtpIlkTarih.Size = new Size(139, 22);
            this.dtpIlkTarih.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new Point(11, 72);
            this.label8.Name = "label8";
            this.label8.Size = new Size(93, 16);
            this.label8.TabIndex = 58;
            this.label8.Tag = "lblTaksitTakipDuzenlemefrmlabel8";
            this.label8.Text = "İlk Taksit Tarihi";
            // 
            // btnCikis
            // 
            this.btnCikis.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCikis.BackColor = Color.SteelBlue;
            this.btnCikis.DialogResult = DialogResult.Cancel;
            this.btnCikis.FlatStyle = FlatStyle.Flat;
            this.btnCikis.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnCikis.ForeColor = Color.White;
            this.btnCikis.Location = new Point(18, 240);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new Size(75, 32);
            this.btnCikis.TabIndex = 7;
            this.btnCikis.Tag = "btnTaksitTakipDuzenlemefrmbtnCikis";
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.UseVisualStyleBackColor = false;
            this.btnCikis.Visible = false;
            this.btnCikis.Click += new EventHandler(this.btnCikis_Click);
            // 
            // dtpIslemTarihi
            // 
            this.dtpIslemTarihi.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dtpIslemTarihi.Format = DateTimePickerFormat.Short;
            this.dtpIslemTarihi.Location = new Point(117, 12);
            this.dtpIslemTarihi.Name = "dtpIslemTarihi";
            this.dtpIslemTarihi.Size = new Size(139, 22);
            this.dtpIslemTarihi.TabIndex = 0;
            // 
            // btnTaksitlendir
            // 
            this.btnTaksitlendir.BackColor = Color.FromArgb(39, 174, 96);
            this.btnTaksitlendir.FlatAppearance.BorderSize = 0;
            this.btnTaksitlendir.FlatStyle = FlatStyle.Flat;
            this.btnTaksitlendir.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnTaksitlendir.ForeColor = Color.White;
            this.btnTaksitlendir.Location = new Point(117, 240);
            this.btnTaksitlendir.Name = "btnTaksitlendir";
            this.btnTaksitlendir.Size = new Size(139, 32);
            this.btnTaksitlendir.TabIndex = 6;
            this.btnTaksitlendir.Tag = "btnTaksitTakipDuzenlemefrmbtnTaksitlendir";
            this.btnTaksitlendir.Text = "Taksitlendir (F4)";
            this.btnTaksitlendir.UseVisualStyleBackColor = false;
            this.btnTaksitlendir.Click += new EventHandler(this.btnTaksitlendir_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new Point(11, 15);
            this.label7.Name = "label7";
            this.label7.Size = new Size(73, 16);
            this.label7.TabIndex = 55;
            this.label7.Tag = "lblTaksitTakipDuzenlemefrmlabel7";
            this.label7.Text = "İşlem Tarihi";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtAciklama.Location = new Point(117, 163);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new Size(139, 61);
            this.txtAciklama.TabIndex = 5;
            // 
            // txtTaksitSayisi
            // 
            this.txtTaksitSayisi.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtTaksitSayisi.Location = new Point(117, 100);
            this.txtTaksitSayisi.Name = "txtTaksitSayisi";
            this.txtTaksitSayisi.Size = new Size(139, 22);
            this.txtTaksitSayisi.TabIndex = 3;
            this.txtTaksitSayisi.Text = "2";
            this.txtTaksitSayisi.KeyPress += new KeyPressEventHandler(this.txtTaksitSayisi_KeyPress);
            this.txtTaksitSayisi.Leave += new EventHandler(this.txtTaksitSayisi_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label6.Location = new Point(11, 103);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 16);
            this.label6.TabIndex = 52;
            this.label6.Tag = "lblTaksitTakipDuzenlemefrmlabel6";
            this.label6.Text = "Taksit Sayısı";
            // 
            // txtTaksitOdenecekTutar
            // 
            this.txtTaksitOdenecekTutar.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtTaksitOdenecekTutar.Location = new Point(117, 41);
            this.txtTaksitOdenecekTutar.Name = "txtTaksitOdenecekTutar";
            this.txtTaksitOdenecekTutar.Size = new Size(139, 22);
            this.txtTaksitOdenecekTutar.TabIndex = 1;
            this.txtTaksitOdenecekTutar.Text = "0,00";
            this.txtTaksitOdenecekTutar.KeyPress += new KeyPressEventHandler(this.txtTaksitOdenecekTutar_KeyPress);
            this.txtTaksitOdenecekTutar.Leave += new EventHandler(this.txtTaksitOdenecekTutar_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new Point(11, 44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 16);
            this.label1.TabIndex = 42;
            this.label1.Tag = "lblTaksitTakipDuzenlemefrmlabel1";
            this.label1.Text = "Toplam Tutar";
            // 
            // TaksitTakipDuzenlemefrm
            // 
            this.AcceptButton = this.btnTaksitlendir;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Linen;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new Size(270, 284);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbTaksitPeriyodu);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtpIlkTarih);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.dtpIslemTarihi);
            this.Controls.Add(this.btnTaksitlendir);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.txtTaksitSayisi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTaksitOdenecekTutar);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TaksitTakipDuzenlemefrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "TaksitTakipDuzenlemefrm";
            this.Text = "Taksit Takip Düzenle";
            this.Load += new EventHandler(this.TaksitTakipDuzenlemefrm_Load);
            this.KeyDown += new KeyEventHandler(this.TaksitTakipDuzenlemefrm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Shared by all instances; it is handed to EnumCeviri.HataCek in the click handler's error
        /// path.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "TaksitTakipDuzenlemefrm.cs" };
    }
}
