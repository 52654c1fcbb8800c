/*
 * A price-adjustment form that lists each stock item's old and new purchase price, old margin, old
 * sale price and an editable new sale price, and writes the new sale prices back to the stock
 * table. The grid is bound on Load, and the user selects rows to work on them. For the selected
 * rows, buttons either derive new sale prices that keep the old markup or zero those prices. Typed
 * prices are filtered per key, validated per cell, and trigger a new margin calculation. Saving
 * builds one update per row whose new sale price is non-zero, asks for confirmation, runs the
 * updates and closes. The key filter and the validator both use the editor control that
 * EditingControlShowing stores in ctrlEdit, so that handler must fire before either of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public class FiyatAyarlamafrm : Form
    {
        /// <summary>
        /// Editor control of the cell being edited, captured in EditingControlShowing; it is null
        /// until the first edit starts.
        /// </summary>
        private Control ctrlEdit;
        private DataGridView dgvUrunFiyatlar;
        private Button btnKarMarjiKoru;
        private Button btnTumunuSec;
        private Button btnSatisFiyatlariniSifirla;
        private Button btnKaydet;
        private Label label1;
        private Label label2;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Ad;
        private DataGridViewTextBoxColumn AlisFiyat;
        private DataGridViewTextBoxColumn YeniAlisFiyat;
        private DataGridViewTextBoxColumn KarMarji;
        private DataGridViewTextBoxColumn SatisFiyat;
        private DataGridViewTextBoxColumn YeniKarMarji;
        private DataGridViewTextBoxColumn YeniSatisFiyat;
        private IContainer components = null;

        public FiyatAyarlamafrm()
        {
            InitializeComponent();
        }
        private void FiyatAyarlamafrm_Load(object sender, EventArgs e)
        {
            dgvUrunFiyatlar.DataSource = VeriServisleri.StokOncekiFiyatlar;

        }

        /// <summary>
        /// Only selected rows are changed. The markup is measured on the old purchase price and
        /// then applied to the new one, so a row with purchase 10, sale 15 and new purchase 12 gets
        /// markup (15-10)*100/10 = 50 and a new sale price of 12*(50/100+1) = 18.
        /// </summary>
        private void KarMarjiKoru()
        { 
            for (int i = 0; i < dgvUrunFiyatlar.SelectedRows.Count; i++)
            {
                DataGridViewCellCollection db = dgvUrunFiyatlar.SelectedRows[i].Cells;
                // A zero purchase price would make the markup divide by zero, so the row's new
                // sale price is set to 0 instead, which also leaves it out of the save.
                if (db["AlisFiyat"].Value.ToDecimal() == 0)
                {
                    dgvUrunFiyatlar.SelectedRows[i].Cells["YeniSatisFiyat"].Value = 0.ToDecimal();
                    continue;
                }
                decimal KarYuzde = ((db["SatisFiyat"].Value.ToDecimal() - db["AlisFiyat"].Value.ToDecimal()) * 100) / db["AlisFiyat"].Value.ToDecimal();
                dgvUrunFiyatlar.SelectedRows[i].Cells["YeniSatisFiyat"].Value = db["YeniAlisFiyat"].Value.ToDecimal() * (KarYuzde / 100 + 1);
            }
        }

        /// <summary>
        /// Lets through digits, backspace and at most one comma, the decimal separator of the typed
        /// price; any other key is marked handled and never reaches the editor.
        /// </summary>
        private void kontrol_KeyPress(object sender, KeyPressEventArgs e)
        {
            var dp = dgvUrunFiyatlar.SelectedCells[dgvUrunFiyatlar.Columns["YeniSatisFiyat"].Index];
            if (ctrlEdit.Text == null)
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != (char)(Keys.Back))
                {
                    // ^ nondigits MEANING NOT 0**9 like ASCII Number check:
                    e.Handled = true;

                }
            }

            // Virgül zaten varsa ikinci bir virgül girilmesini engelliyor.
            if (ctrlEdit.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)(Keys.Back))
                {
                    // ^ nondigits MEANING NOT 0**9 like ASCII Number check:
                    e.Handled = true;

                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != (char)(Keys.Back))
                {
                    // ^ nondigits MEANING NOT 0**9 like ASCII Number check:
                    e.Handled = true;

                }
            }
        }

        /// <summary>
        /// Runs each time a cell editor appears, storing it for the key filter and validator and
        /// attaching the key filter to it.
        /// </summary>
        private void dgvUrunFiyatlar_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ctrlEdit = e.Control;
            e.Control.KeyPress += kontrol_KeyPress;
        }

        private void Control_Leave(object sender, EventArgs e)
        {
            ((Control)sender).Text = ((Control)sender).Text.TryToDecimal().ToString();
        }
        private void btnKarMarjiKoru_Click(object sender, EventArgs e)
        {
            KarMarjiKoru();
        }

        /// <summary>
        /// Zeroing a row's new sale price also keeps that row out of what btnKaydet_Click saves.
        /// </summary>
        private void btnSatisFiyatlariniSifirla_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvUrunFiyatlar.SelectedRows.Count; i++)
            {
                dgvUrunFiyatlar.SelectedRows[i].Cells["YeniSatisFiyat"].Value = 0.ToDecimal();
            }
        }

        /// <summary>
        /// The grid uses full-row selection, so selecting every row lets the selection-based
        /// buttons act on the whole list.
        /// </summary>
        private void btnTumunuSec_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvUrunFiyatlar.Rows.Count; i++)
            {
                dgvUrunFiyatlar.Rows[i].Selected = true;
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {

            VeriServisleri.enGB();
            // Rows whose new sale price is zero are skipped, so the count shown in the
            // confirmation equals the number of updates that will run.
            List<string> sqlTumu = dgvUrunFiyatlar.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["YeniSatisFiyat"].Value.ToDecimal() != 0).Select(x => $"update stok set s_fiyat = '{x.Cells["YeniSatisFiyat"].Value.ToDouble()}' where id = {x.Cells["Id"].Value.ToInt()}").ToList();
            VeriServisleri.trTR();
            if (MessageBox.Show($"{sqlTumu.Count} adet kayıt güncellenecektir emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (string item in sqlTumu)
                {
                    // Each update runs as its own call, one per row.
                    VeriServisleri.calistir(item, "", false, true);
                }
                Bildirimfrm.Goster($"Satış fiyatları güncelleme başarılı",Bildirimfrm.BildirimTip.Basari,5000);
                Close();
            }

        }

        private void dgvUrunFiyatlar_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvUrunFiyatlar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// The margin is taken on the new sale price: sale 20 and purchase 15 give (20-15)/20*100 =
        /// 25, rounded to the current culture's currency decimal digits. A zero sale price divides
        /// by zero and throws, and the callers catch that.
        /// </summary>
        public void YeniKarMarjiHesapla(int rowIndex)
        { 
            DataGridViewCellCollection db = dgvUrunFiyatlar.Rows[rowIndex].Cells;
            db["YeniKarMarji"].Value = Math.Round((db["YeniSatisFiyat"].Value.ToDecimal() - db["YeniAlisFiyat"].Value.ToDecimal()) / db["YeniSatisFiyat"].Value.ToDecimal() * 100, (int)CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits);
        }
        public void KarMarjindanFiyatHesapla(int rowIndex)
        {
        }
        /// <summary>
        /// Only checks the new sale price column while its cell is being edited. A value that fails
        /// TryToDecimal turns the editor red, cancels the commit so focus stays in the cell, and
        /// beeps.
        /// </summary>
        private void dgvUrunFiyatlar_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (dgvUrunFiyatlar.Columns[e.ColumnIndex].Name == "YeniSatisFiyat" && dgvUrunFiyatlar.CurrentCell.IsInEditMode)
                {
                    _ = e.FormattedValue.TryToDecimal(out bool mydouble);
                    if (!mydouble)
                    {
                        if (ctrlEdit != null)
                        {
                            ctrlEdit.BackColor = Color.Red;
                            ctrlEdit.ForeColor = Color.White;
                            if (ctrlEdit.Parent != null)
                            {
                                ctrlEdit.Parent.BackColor = Color.Red;
                                ctrlEdit.Parent.ForeColor = Color.White;
                            }
                        }

                        e.Cancel = true;
                        SystemSounds.Hand.Play();
                        return;
                    }
                    if (dgvUrunFiyatlar.CurrentCell != null)
                    {
                        // A valid value resets the cell to the column's green styling, undoing any
                        // red set by an earlier failed attempt.
                        dgvUrunFiyatlar.CurrentCell.Style.BackColor = Color.FromArgb(128, 255, 128);
                        dgvUrunFiyatlar.CurrentCell.Style.ForeColor = Color.Black;
                    }
                }

            }
            catch (Exception)
            {

                // Any exception is swallowed, so the cell is not cancelled and the edit is
                // accepted.
                return;
            }
        }

        private void dgvUrunFiyatlar_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (dgvUrunFiyatlar.Columns[e.ColumnIndex].Name == "YeniSatisFiyat")
                {
                    YeniKarMarjiHesapla(e.RowIndex);
                }
            }
            catch (Exception)
            {

                return;
            }
        }

        /// <summary>
        /// The row turns yellow when its new sale price is positive and grey otherwise, and the
        /// margin is recalculated. If that calculation throws, for example on a zero price, the
        /// margin is shown as 0.
        /// </summary>
        private void dgvUrunFiyatlar_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvUrunFiyatlar.Columns[e.ColumnIndex].Name == "YeniSatisFiyat")
                {
                    if (dgvUrunFiyatlar.Rows[e.RowIndex].Cells["YeniSatisFiyat"].Value.ToDecimal() > 0)
                    {
                        dgvUrunFiyatlar.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 128);
                        dgvUrunFiyatlar.Columns["YeniSatisFiyat"].DefaultCellStyle.BackColor = Color.FromArgb(128, 255, 128);
                    }

                    else
                    {
                        dgvUrunFiyatlar.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                        dgvUrunFiyatlar.Columns["YeniSatisFiyat"].DefaultCellStyle.BackColor = Color.FromArgb(128, 255, 128);
                    }

                    YeniKarMarjiHesapla(e.RowIndex);
                }
            }
            catch (Exception)
            {
                dgvUrunFiyatlar.Rows[e.RowIndex].Cells["YeniKarMarji"].Value = 0.ToDecimal();
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers find columns by the Name strings set here. Each DataPropertyName must match a
        /// field of the bound source, and YeniSatisFiyat is the only column that is not read-only.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle adStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle alisFiyatStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle yeniAlisFiyatStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle karMarjiStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle satisFiyatStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle yeniKarMarjiStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle yeniSatisFiyatStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FiyatAyarlamafrm));
            this.dgvUrunFiyatlar = new DataGridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.Ad = new DataGridViewTextBoxColumn();
            this.AlisFiyat = new DataGridViewTextBoxColumn();
            this.YeniAlisFiyat = new DataGridViewTextBoxColumn();
            this.KarMarji = new DataGridViewTextBoxColumn();
            this.SatisFiyat = new DataGridViewTextBoxColumn();
            this.YeniKarMarji = new DataGridViewTextBoxColumn();
            this.YeniSatisFiyat = new DataGridViewTextBoxColumn();
            this.btnKarMarjiKoru = new Button();
            this.btnTumunuSec = new Button();
            this.btnSatisFiyatlariniSifirla = new Button();
            this.btnKaydet = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)this.dgvUrunFiyatlar).BeginInit();
            this.SuspendLayout();
            // 
            // dgvUrunFiyatlar
            // 
            this.dgvUrunFiyatlar.AllowUserToAddRows = false;
            this.dgvUrunFiyatlar.AllowUserToDeleteRows = false;
            this.dgvUrunFiyatlar.AllowUserToResizeColumns = false;
            this.dgvUrunFiyatlar.AllowUserToResizeRows = false;
            this.dgvUrunFiyatlar.BackgroundColor = Color.Linen;
            this.dgvUrunFiyatlar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUrunFiyatlar.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.Ad,
            this.AlisFiyat,
            this.YeniAlisFiyat,
            this.KarMarji,
            this.SatisFiyat,
            this.YeniKarMarji,
            this.YeniSatisFiyat});
            gridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridStyle.BackColor = SystemColors.Window;
            gridStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            gridStyle.ForeColor = SystemColors.ControlText;
            gridStyle.SelectionBackColor = Color.FromArgb(255, 214, 170);
            gridStyle.SelectionForeColor = SystemColors.ControlText;
            gridStyle.WrapMode = DataGridViewTriState.False;
            this.dgvUrunFiyatlar.DefaultCellStyle = gridStyle;
            this.dgvUrunFiyatlar.Location = new Point(12, 42);
            this.dgvUrunFiyatlar.Name = "dgvUrunFiyatlar";
            this.dgvUrunFiyatlar.RowHeadersVisible = false;
            this.dgvUrunFiyatlar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUrunFiyatlar.Size = new Size(768, 450);
            this.dgvUrunFiyatlar.TabIndex = 1;
            this.dgvUrunFiyatlar.CellEndEdit += new DataGridViewCellEventHandler(this.dgvUrunFiyatlar_CellEndEdit);
            this.dgvUrunFiyatlar.CellLeave += new DataGridViewCellEventHandler(this.dgvUrunFiyatlar_CellLeave);
            this.dgvUrunFiyatlar.CellValidated += new DataGridViewCellEventHandler(this.dgvUrunFiyatlar_CellValidated);
            this.dgvUrunFiyatlar.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvUrunFiyatlar_CellValidating);
            this.dgvUrunFiyatlar.CellValueChanged += new DataGridViewCellEventHandler(this.dgvUrunFiyatlar_CellValueChanged);
            this.dgvUrunFiyatlar.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvUrunFiyatlar_EditingControlShowing);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // Ad
            // 
            this.Ad.DataPropertyName = "Ad";
            adStyle.BackColor = Color.WhiteSmoke;
            this.Ad.DefaultCellStyle = adStyle;
            this.Ad.HeaderText = "Stok Adı";
            this.Ad.Name = "Ad";
            this.Ad.ReadOnly = true;
            this.Ad.Width = 250;
            // 
            // AlisFiyat
            // 
            this.AlisFiyat.DataPropertyName = "AlisFiyat";
            alisFiyatStyle.BackColor = Color.WhiteSmoke;
            this.AlisFiyat.DefaultCellStyle = alisFiyatStyle;
            this.AlisFiyat.HeaderText = "Eski Alış Fiyatı";
            this.AlisFiyat.Name = "AlisFiyat";
            this.AlisFiyat.ReadOnly = true;
            this.AlisFiyat.Width = 85;
            // 
            // YeniAlisFiyat
            // 
            this.YeniAlisFiyat.DataPropertyName = "YeniAlisFiyat";
            yeniAlisFiyatStyle.BackColor = Color.WhiteSmoke;
            this.YeniAlisFiyat.DefaultCellStyle = yeniAlisFiyatStyle;
            this.YeniAlisFiyat.HeaderText = "Yeni Alış Fiyatı";
            this.YeniAlisFiyat.Name = "YeniAlisFiyat";
            this.YeniAlisFiyat.ReadOnly = true;
            this.YeniAlisFiyat.Width = 85;
            // 
            // KarMarji
            // 
            this.KarMarji.DataPropertyName = "KarMarji";
            karMarjiStyle.BackColor = Color.WhiteSmoke;
            this.KarMarji.DefaultCellStyle = karMarjiStyle;
            this.KarMarji.HeaderText = "Eski Kar Marjı";
            this.KarMarji.Name = "KarMarji";
            this.KarMarji.ReadOnly = true;
            this.KarMarji.Width = 85;
            // 
            // SatisFiyat
            // 
            this.SatisFiyat.DataPropertyName = "SatisFiyat";
            satisFiyatStyle.BackColor = Color.WhiteSmoke;
            this.SatisFiyat.DefaultCellStyle = satisFiyatStyle;
            this.SatisFiyat.HeaderText = "Eski Satış Fiyatı";
            this.SatisFiyat.Name = "SatisFiyat";
            this.SatisFiyat.ReadOnly = true;
            this.SatisFiyat.Width = 85;
            // 
            // YeniKarMarji
            // 
            this.YeniKarMarji.DataPropertyName = "YeniKarMarji";
            yeniKarMarjiStyle.BackColor = Color.WhiteSmoke;
            this.YeniKarMarji.DefaultCellStyle = yeniKarMarjiStyle;
            this.YeniKarMarji.HeaderText = "Yeni Kar Marjı";
            this.YeniKarMarji.Name = "YeniKarMarji";
            this.YeniKarMarji.ReadOnly = true;
            this.YeniKarMarji.Width = 85;
            // 
            // YeniSatisFiyat
            // 
            this.YeniSatisFiyat.DataPropertyName = "YeniSatisFiyat";
            yeniSatisFiyatStyle.BackColor = Color.FromArgb(128, 255, 128);
            yeniSatisFiyatStyle.SelectionBackColor = Color.FromArgb(128, 255, 128);
            yeniSatisFiyatStyle.SelectionForeColor = Color.Black;
            this.YeniSatisFiyat.DefaultCellStyle = yeniSatisFiyatStyle;
            this.YeniSatisFiyat.HeaderText = "Yeni Satış Fiyatı";
            this.YeniSatisFiyat.Name = "YeniSatisFiyat";
            this.YeniSatisFiyat.Width = 85;
            // 
            // btnKarMarjiKoru
            // 
            this.btnKarMarjiKoru.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnKarMarjiKoru.BackColor = Color.SteelBlue;
            this.btnKarMarjiKoru.FlatAppearance.BorderSize = 0;
            this.btnKarMarjiKoru.FlatStyle = FlatStyle.Flat;
            this.btnKarMarjiKoru.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnKarMarjiKoru.ForeColor = Color.White;
            this.btnKarMarjiKoru.Location = new Point(786, 66);
            this.btnKarMarjiKoru.Name = "btnKarMarjiKoru";
            this.btnKarMarjiKoru.Size = new Size(115, 40);
            this.btnKarMarjiKoru.TabIndex = 2;
            this.btnKarMarjiKoru.Text = "Kar Marjını Koru";
            this.btnKarMarjiKoru.UseVisualStyleBackColor = false;
            this.btnKarMarjiKoru.Click += new EventHandler(this.btnKarMarjiKoru_Click);
            // 
            // btnTumunuSec
            // 
            this.btnTumunuSec.BackColor = Color.SteelBlue;
            this.btnTumunuSec.FlatAppearance.BorderSize = 0;
            this.btnTumunuSec.FlatStyle = FlatStyle.Flat;
            this.btnTumunuSec.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnTumunuSec.ForeColor = Color.White;
            this.btnTumunuSec.Location = new Point(786, 158);
            this.btnTumunuSec.Name = "btnTumunuSec";
            this.btnTumunuSec.Size = new Size(115, 24);
            this.btnTumunuSec.TabIndex = 3;
            this.btnTumunuSec.Text = "Tümünü Seç";
            this.btnTumunuSec.UseVisualStyleBackColor = false;
            this.btnTumunuSec.Click += new EventHandler(this.btnTumunuSec_Click);
            // 
            // btnSatisFiyatlariniSifirla
            // 
            this.btnSatisFiyatlariniSifirla.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSatisFiyatlariniSifirla.BackColor = Color.SteelBlue;
            this.btnSatisFiyatlariniSifirla.FlatAppearance.BorderSize = 0;
            this.btnSatisFiyatlariniSifirla.FlatStyle = FlatStyle.Flat;
            this.btnSatisFiyatlariniSifirla.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnSatisFiyatlariniSifirla.ForeColor = Color.White;
            this.btnSatisFiyatlariniSifirla.Location = new Point(786, 112);
            this.btnSatisFiyatlariniSifirla.Name = "btnSatisFiyatlariniSifirla";
            this.btnSatisFiyatlariniSifirla.Size = new Size(115, 40);
            this.btnSatisFiyatlariniSifirla.TabIndex = 2;
            this.btnSatisFiyatlariniSifirla.Text = "Satış Fiyatını Sıfırla";
            this.btnSatisFiyatlariniSifirla.UseVisualStyleBackColor = false;
            this.btnSatisFiyatlariniSifirla.Click += new EventHandler(this.btnSatisFiyatlariniSifirla_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = Color.FromArgb(39, 174, 96);
            this.btnKaydet.FlatAppearance.BorderSize = 0;
            this.btnKaydet.FlatStyle = FlatStyle.Flat;
            this.btnKaydet.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.ForeColor = Color.White;
            this.btnKaydet.Location = new Point(786, 473);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(115, 37);
            this.btnKaydet.TabIndex = 5;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.BackColor = Color.Linen;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(786, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "Secilen Ürünler";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(519, 495);
            this.label2.Name = "label2";
            this.label2.Size = new Size(261, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Yeni satış fiyatı sıfır olmayanlar kayıt edilecektir.";
            // 
            // FiyatAyarlamafrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.ClientSize = new Size(909, 522);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnKarMarjiKoru);
            this.Controls.Add(this.btnSatisFiyatlariniSifirla);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnTumunuSec);
            this.Controls.Add(this.dgvUrunFiyatlar);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FiyatAyarlamafrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fiyat Ayarlama";
            this.Load += new EventHandler(this.FiyatAyarlamafrm_Load);
            ((ISupportInitialize)this.dgvUrunFiyatlar).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
