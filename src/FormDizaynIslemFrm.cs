/*
 * A dialog that lists the controls in objeler and shows the chosen one's grid columns in display
 * order, with their visibility, width and position. On save it writes the edited values back to
 * that grid and stores the control through NesneOkuYaz.NesneYaz.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// objeler listesindeki tabloların sütunlarını (görünür, genişlik, sıra) düzenleyip kaydeder;
    /// kayıt NesneOkuYaz ile form her açıldığında yeniden uygulanır.
    /// </summary>
    public class FormDizaynIslemFrm : Form
    {
        /// <summary>
        /// Must be filled before the form loads. Load copies the names into the combo in the same
        /// order, and the combo index is used to index this list.
        /// </summary>
        public List<Control> objeler = new List<Control>();

        private ComboBox cbNesne;
        private DataGridView dgvSutunlar;
        private Button btnKaydet;
        private Button btnIptal;

        public FormDizaynIslemFrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.cbNesne = new ComboBox();
            this.dgvSutunlar = new DataGridView();
            this.btnKaydet = new Button();
            this.btnIptal = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSutunlar)).BeginInit();
            this.SuspendLayout();
            this.cbNesne.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbNesne.Location = new Point(12, 12);
            this.cbNesne.Name = "cbNesne";
            this.cbNesne.Size = new Size(360, 21);
            this.cbNesne.SelectedIndexChanged += new EventHandler(this.cbNesne_SelectedIndexChanged);
            this.dgvSutunlar.AllowUserToAddRows = false;
            this.dgvSutunlar.AllowUserToDeleteRows = false;
            this.dgvSutunlar.Location = new Point(12, 40);
            this.dgvSutunlar.Name = "dgvSutunlar";
            this.dgvSutunlar.RowHeadersVisible = false;
            this.dgvSutunlar.Size = new Size(360, 330);
            this.dgvSutunlar.Columns.Add(new DataGridViewTextBoxColumn { Name = "Sutun", HeaderText = "Sütun", ReadOnly = true, Width = 140 });
            this.dgvSutunlar.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Gorunur", HeaderText = "Görünür", Width = 60 });
            this.dgvSutunlar.Columns.Add(new DataGridViewTextBoxColumn { Name = "Genislik", HeaderText = "Genişlik", Width = 70 });
            this.dgvSutunlar.Columns.Add(new DataGridViewTextBoxColumn { Name = "Sira", HeaderText = "Sıra", Width = 60 });
            this.btnKaydet.Location = new Point(216, 378);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 25);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.btnIptal.Location = new Point(297, 378);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new Size(75, 25);
            this.btnIptal.Text = "İptal";
            this.btnIptal.Click += (s, e) => this.Close();
            this.ClientSize = new Size(384, 415);
            this.Controls.Add(this.cbNesne);
            this.Controls.Add(this.dgvSutunlar);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormDizaynIslemFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tablo Düzeni";
            this.Load += new EventHandler(this.FormDizaynIslemFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSutunlar)).EndInit();
            this.ResumeLayout(false);
        }

        private void FormDizaynIslemFrm_Load(object sender, EventArgs e)
        {
            cbNesne.Items.Clear();
            foreach (Control nesne in objeler)
                cbNesne.Items.Add(nesne.Name);
            if (cbNesne.Items.Count > 0) cbNesne.SelectedIndex = 0;
        }

        private void cbNesne_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvSutunlar.Rows.Clear();
            DataGridView dgv = NesneOkuYaz.TabloBul(objeler[cbNesne.SelectedIndex]);
            if (dgv == null) return;
            foreach (DataGridViewColumn sutun in dgv.Columns.Cast<DataGridViewColumn>().OrderBy(x => x.DisplayIndex))
                dgvSutunlar.Rows.Add(sutun.Name, sutun.Visible, sutun.Width, sutun.DisplayIndex);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (cbNesne.SelectedIndex < 0) return;
            Control nesne = objeler[cbNesne.SelectedIndex];
            DataGridView dgv = NesneOkuYaz.TabloBul(nesne);
            if (dgv == null) return;
            // Commits a pending cell edit so the last change is saved too.
            dgvSutunlar.EndEdit();
            foreach (DataGridViewRow satir in dgvSutunlar.Rows)
            {
                // Rows are matched to grid columns by Name.
                DataGridViewColumn sutun = dgv.Columns[satir.Cells["Sutun"].Value.ToString()];
                sutun.Visible = EnumCeviri.ToBoolean(satir.Cells["Gorunur"].Value);
                int genislik = EnumCeviri.TryToInt(satir.Cells["Genislik"].Value);
                // Non-positive widths and positions outside 0 to column count minus one are
                // ignored; position 7 in a five-column grid leaves the column where it is.
                if (genislik > 0) sutun.Width = genislik;
                int sira = EnumCeviri.TryToInt(satir.Cells["Sira"].Value);
                if (sira >= 0 && sira < dgv.Columns.Count) sutun.DisplayIndex = sira;
            }
            // Only the selected control is stored.
            NesneOkuYaz.NesneYaz(new List<Control> { nesne });
            Bildirimfrm.Goster("Tablo düzeni kaydedildi", Bildirimfrm.BildirimTip.Basari, 3000);
        }
    }
}
