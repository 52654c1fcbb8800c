/*
 * Shows a fixed-size window whose only control is a Kapat button. Clicking it closes the form, and
 * so does Esc, because the button is the form's CancelButton.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Tevkifat oranlarının ayar penceresi.
    /// </summary>
    public class TevkifatOranAyarifrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "TevkifatOranAyarifrm.cs" };
        public Button btnKapat;

        public TevkifatOranAyarifrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnKapat = new Button();
            this.SuspendLayout();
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
            this.Name = "TevkifatOranAyarifrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tevkifat Oran Ayarı";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
