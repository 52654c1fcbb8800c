/*
 * When the form loads, it reads the company title and tax number from the first row of the firma
 * table. It joins them with the server, port, database, period, user and branch from
 * VeriServisleri into one multi-line label.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Açık hesabın (firma, vergi no, veritabanı, kullanıcı) bilgileri; firma satırı firma tablosundan okunur.
    /// </summary>
    public class HesapBilgilerimfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "HesapBilgilerimfrm.cs" };
        public Label lblBilgiler;
        public Button btnKapat;

        public HesapBilgilerimfrm()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.HesapBilgilerimfrm_Load);
        }

        private void InitializeComponent()
        {
            this.btnKapat = new Button();
            this.SuspendLayout();
            this.lblBilgiler = new Label();
            this.lblBilgiler.AutoSize = true;
            this.lblBilgiler.Location = new System.Drawing.Point(20, 20);
            this.lblBilgiler.Name = "lblBilgiler";
            this.lblBilgiler.Text = "";
            this.Controls.Add(this.lblBilgiler);
            this.btnKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnKapat.Location = new System.Drawing.Point(360, 196);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(88, 32);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.Controls.Add(this.btnKapat);
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(460, 240);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "HesapBilgilerimfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hesap Bilgilerim";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HesapBilgilerimfrm_Load(object sender, EventArgs e)
        {
            // Both values start empty, so the label is still filled if the table has no rows or
            // the query throws.
            string unvan = "", vergiNo = "";
            try
            {
                DataTable dt = VeriServisleri.goster("select sirket_unvan, vergi_no from firma", false).Tables[0];
                // Only the first row is used; any further firma rows are ignored.
                if (dt.Rows.Count > 0) { unvan = dt.Rows[0]["sirket_unvan"].ToString(); vergiNo = dt.Rows[0]["vergi_no"].ToString(); }
            }
            catch (Exception ex)
            {
                // The error is only logged, not shown, so the form still opens with the company
                // fields blank.
                EnumCeviri.HataCek(ex, logNesnesi);
            }
            // The connection and session lines come from static fields, so they appear even when
            // the query failed.
            lblBilgiler.Text = "Firma: " + unvan
                + "\nVergi No: " + vergiNo
                + "\nSunucu: " + VeriServisleri.Server + ":" + VeriServisleri.Port
                + "\nVeritabanı: " + VeriServisleri.Database + "  Dönem: " + (VeriServisleri.Donem ?? "").Replace("_", "")
                + "\nKullanıcı: " + VeriServisleri.kullanici_kullanici
                + "\nŞube: " + VeriServisleri.kullanici_subeAdi;
        }
    }
}
