/*
 * Collects the accepted quantity for each line of an EIrsaliyeOnayRed. The constructor fills one
 * grid row per line, starting each row as fully accepted with 0 refused. Editing the accepted cell
 * clamps the value into 0..sent and recomputes the refused amount. OK copies both values back into
 * the matching lines by SatirId and closes with DialogResult.OK. Cancel closes with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Answer to an incoming e-waybill: one row per line with the sent quantity; the user types
    /// the accepted quantity, the refused quantity is the rest. OK writes both into the lines of
    /// the given EIrsaliyeOnayRed.
    /// </summary>
    public class EIrsaliyeOnaylafrm : Form
    {
        /// <summary>
        /// This is the caller's object. OK writes into its lines in place, so the results are read
        /// from it after the dialog closes.
        /// </summary>
        private readonly EIrsaliyeOnayRed onayRed;
        private DataGridView dgvSatirlar;
        private Label lblBaslik;
        private Button btnTamaminiKabulEt;
        private Button btnTamam;
        private Button btnIptal;

        public EIrsaliyeOnaylafrm(EIrsaliyeOnayRed eIrsaliyeOnayRed)
        {
            onayRed = eIrsaliyeOnayRed;
            InitializeComponent();
            lblBaslik.Text = "İrsaliye No: " + onayRed.Evrak_No + "   ETTN: " + onayRed.eIrsaliyeNo;
            // A null Satirlar gives an empty grid.
            foreach (var satir in onayRed.Satirlar ?? new EIrsaliyeOnayRedSatir[0])
                dgvSatirlar.Rows.Add(satir.SatirId, satir.UrunAdi, satir.GonderilenMiktar, satir.GonderilenMiktar, 0m);
        }

        private void dgvSatirlar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgvSatirlar.Columns[e.ColumnIndex].Name != "KabulEdilenMiktar") return;
            DataGridViewRow satir = dgvSatirlar.Rows[e.RowIndex];
            decimal gonderilen = Convert.ToDecimal(satir.Cells["GonderilenMiktar"].Value);
            decimal kabul;
            // Example with 10 sent: typing 4 gives 6 refused, typing 12 is cut to 10 with 0
            // refused, and "abc" or -3 becomes 0 with 10 refused. Parsing uses the current
            // culture.
            if (!decimal.TryParse(Convert.ToString(satir.Cells["KabulEdilenMiktar"].Value), out kabul) || kabul < 0)
                kabul = 0;
            if (kabul > gonderilen)
                kabul = gonderilen;
            satir.Cells["KabulEdilenMiktar"].Value = kabul;
            satir.Cells["KabulEdilmeyenMiktar"].Value = gonderilen - kabul;
        }

        private void btnTamaminiKabulEt_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow satir in dgvSatirlar.Rows)
            {
                // Copies the sent value directly, without going through the clamping in
                // CellEndEdit.
                satir.Cells["KabulEdilenMiktar"].Value = satir.Cells["GonderilenMiktar"].Value;
                satir.Cells["KabulEdilmeyenMiktar"].Value = 0m;
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being typed, so its clamped value is the one read
            // below.
            dgvSatirlar.EndEdit();
            foreach (DataGridViewRow satir in dgvSatirlar.Rows)
            {
                var onaySatiri = onayRed.Satirlar.FirstOrDefault(x => x.SatirId == Convert.ToString(satir.Cells["SatirId"].Value));
                // Grid rows with no line of the same SatirId are skipped.
                if (onaySatiri == null) continue;
                onaySatiri.KabulEdilenMiktar = Convert.ToDecimal(satir.Cells["KabulEdilenMiktar"].Value);
                onaySatiri.KabulEdilmeyenMiktar = Convert.ToDecimal(satir.Cells["KabulEdilmeyenMiktar"].Value);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblBaslik = new Label();
            this.dgvSatirlar = new DataGridView();
            this.btnTamaminiKabulEt = new Button();
            this.btnTamam = new Button();
            this.btnIptal = new Button();
            this.SuspendLayout();
            //
            // lblBaslik
            //
            this.lblBaslik.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblBaslik.Location = new Point(12, 9);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new Size(660, 20);
            //
            // dgvSatirlar
            //
            this.dgvSatirlar.AllowUserToAddRows = false;
            this.dgvSatirlar.AllowUserToDeleteRows = false;
            this.dgvSatirlar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvSatirlar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSatirlar.BackgroundColor = Color.White;
            this.dgvSatirlar.Location = new Point(12, 35);
            this.dgvSatirlar.Name = "dgvSatirlar";
            this.dgvSatirlar.RowHeadersVisible = false;
            this.dgvSatirlar.Size = new Size(660, 300);
            this.dgvSatirlar.Columns.Add("SatirId", "SATIR");
            this.dgvSatirlar.Columns.Add("UrunAdi", "ÜRÜN");
            this.dgvSatirlar.Columns.Add("GonderilenMiktar", "GÖNDERİLEN");
            this.dgvSatirlar.Columns.Add("KabulEdilenMiktar", "KABUL EDİLEN");
            this.dgvSatirlar.Columns.Add("KabulEdilmeyenMiktar", "KABUL EDİLMEYEN");
            foreach (DataGridViewColumn kolon in this.dgvSatirlar.Columns)
                kolon.ReadOnly = kolon.Name != "KabulEdilenMiktar";
            this.dgvSatirlar.Columns["SatirId"].FillWeight = 30;
            this.dgvSatirlar.Columns["UrunAdi"].FillWeight = 150;
            this.dgvSatirlar.CellEndEdit += new DataGridViewCellEventHandler(this.dgvSatirlar_CellEndEdit);
            //
            // btnTamaminiKabulEt
            //
            this.btnTamaminiKabulEt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnTamaminiKabulEt.Location = new Point(12, 345);
            this.btnTamaminiKabulEt.Name = "btnTamaminiKabulEt";
            this.btnTamaminiKabulEt.Size = new Size(150, 30);
            this.btnTamaminiKabulEt.Text = "Tamamını Kabul Et";
            this.btnTamaminiKabulEt.Click += new EventHandler(this.btnTamaminiKabulEt_Click);
            //
            // btnTamam
            //
            this.btnTamam.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnTamam.Location = new Point(466, 345);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new Size(100, 30);
            this.btnTamam.Text = "Onayla";
            this.btnTamam.Click += new EventHandler(this.btnTamam_Click);
            //
            // btnIptal
            //
            this.btnIptal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnIptal.Location = new Point(572, 345);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new Size(100, 30);
            this.btnIptal.Text = "İptal";
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);
            //
            // EIrsaliyeOnaylafrm
            //
            this.AcceptButton = this.btnTamam;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new Size(684, 387);
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.dgvSatirlar);
            this.Controls.Add(this.btnTamaminiKabulEt);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnIptal);
            this.Name = "EIrsaliyeOnaylafrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "E-İrsaliye Yanıtı";
            this.ResumeLayout(false);
        }
    }
}
