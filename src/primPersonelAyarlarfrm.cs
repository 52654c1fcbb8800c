/*
 * Shows a form with a read-only personnel field and a button that opens SatisYapCariArafrm
 * modally. VeriServisleri.primIslemMi is "evet" only while that dialog is open, which is how the
 * dialog tells a prim selection from an ordinary customer search.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Satış primi verilecek personel carisinin seçimi. Cari arama penceresi (SatisYapCariArafrm) primIslemMi "evet" iken seçilen carinin ünvanını bu formun txtUnvan kutusuna yazar ve id'yi VeriServisleri.secilencari'ye koyar.
    /// </summary>
    public class primPersonelAyarlarfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "primPersonelAyarlarfrm.cs" };
        public Label label1;
        /// <summary>
        /// Public and read-only, so the search dialog can write the chosen name here while the user
        /// cannot type into it.
        /// </summary>
        public TextBox txtUnvan;
        public Button btnCariSec;
        public Button btnKapat;

        public primPersonelAyarlarfrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnKapat = new Button();
            this.SuspendLayout();
            this.label1 = new Label();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Text = "Personel (Cari) :";
            this.Controls.Add(this.label1);
            this.txtUnvan = new TextBox();
            this.txtUnvan.Location = new System.Drawing.Point(140, 20);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.ReadOnly = true;
            this.txtUnvan.Size = new System.Drawing.Size(220, 22);
            this.Controls.Add(this.txtUnvan);
            this.btnCariSec = new Button();
            this.btnCariSec.Location = new System.Drawing.Point(366, 18);
            this.btnCariSec.Name = "btnCariSec";
            this.btnCariSec.Size = new System.Drawing.Size(40, 26);
            this.btnCariSec.Text = "...";
            this.btnCariSec.UseVisualStyleBackColor = true;
            this.btnCariSec.Click += new EventHandler(this.btnCariSec_Click);
            this.Controls.Add(this.btnCariSec);
            this.btnKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnKapat.Location = new System.Drawing.Point(320, 156);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(88, 32);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.Controls.Add(this.btnKapat);
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "primPersonelAyarlarfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Prim Tanımla";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            VeriServisleri.primIslemMi = "evet";
            using (SatisYapCariArafrm frm = new SatisYapCariArafrm())
                frm.ShowDialog();
            // Set back to "-" once the modal dialog has closed, so the flag does not outlive this
            // one selection.
            VeriServisleri.primIslemMi = "-";
        }
    }
}
