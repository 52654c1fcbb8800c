/*
 * A fixed-size dialog: the constructor fills the title, message, starting text and button
 * captions, and the caller reads txtOut after ShowDialog returns. Enter and Escape press the
 * buttons through AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Mesaj gösterip isteğe bağlı bir metin kutusundan (txtOut) değer alan onay penceresi.
    /// Tamam DialogResult.OK, İptal DialogResult.Cancel döner.
    /// </summary>
    public class MesajKutusu : Form
    {
        public Label lblMesaj;
        public TextBox txtOut;
        public Button btnTamam;
        public Button btnIptal;

        public MesajKutusu(string mesaj, string metin, string baslik, string tamamYazisi, string iptalYazisi, bool metinKutusuGoster)
        {
            InitializeComponent();
            this.Text = baslik;
            lblMesaj.Text = mesaj;
            txtOut.Text = metin;
            // Hiding txtOut leaves an empty gap, because the layout is fixed and the buttons stay
            // in place.
            txtOut.Visible = metinKutusuGoster;
            btnTamam.Text = tamamYazisi;
            btnIptal.Text = iptalYazisi;
        }

        private void InitializeComponent()
        {
            this.lblMesaj = new Label();
            this.txtOut = new TextBox();
            this.btnTamam = new Button();
            this.btnIptal = new Button();
            this.SuspendLayout();
            this.lblMesaj.Location = new Point(12, 9);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new Size(410, 60);
            this.txtOut.Location = new Point(12, 75);
            this.txtOut.Name = "txtOut";
            this.txtOut.Size = new Size(410, 20);
            this.btnTamam.DialogResult = DialogResult.OK;
            this.btnTamam.Location = new Point(266, 105);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new Size(75, 25);
            this.btnIptal.DialogResult = DialogResult.Cancel;
            this.btnIptal.Location = new Point(347, 105);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new Size(75, 25);
            this.AcceptButton = this.btnTamam;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new Size(434, 142);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.txtOut);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MesajKutusu";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
