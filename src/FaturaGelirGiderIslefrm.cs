/*
 * Loads the user's branch gelir/gider items into a dropdown and pre-fills amount, document number
 * and description from the FATURA row whose ID is VeriServisleri.fatura_id. On button click it
 * validates the inputs and inserts one gider_isl row linking the chosen item to that invoice. The
 * caller must set the public tip and odemeSekli fields before showing the form, because they are
 * written into the row unchanged. Closing the form in any way resets
 * VeriServisleri.faturaGelirGiderMi to false, and a successful insert ends the dialog with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe.Gider
{
    /// <summary>
    /// Seçili faturayı (VeriServisleri.fatura_id) bir gelir/gider kalemine işler: gider_isl'e
    /// fatura id'si, tip ("GİRİŞ" gelir, "ÇIKIŞ" gider), faturanın genel toplamı, evrak numarası ve ödeme şekli yazılır.
    /// </summary>
    public class FaturaGelirGiderIslefrm : Form
    {
        /// <summary>
        /// Passed to EnumCeviri.HataCek in both catch blocks, so logged errors carry this class
        /// name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "FaturaGelirGiderIslefrm.cs" };
        /// <summary>
        /// Written into gider_isl.tip exactly as the caller set it; the form never changes it
        /// itself.
        /// </summary>
        public string tip = "";
        public string odemeSekli = "";
        public ComboBox cbGider;
        public TextBox txtTutar, txtEvrakNo, txtAciklama;
        public DateTimePicker dtpTarih;
        public Button btnGiderIsle;

        public FaturaGelirGiderIslefrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls in code. Label i sits at y = 15 + i*28, so the fifth label (i = 4, y
        /// = 127) lines up with txtAciklama at y = 124. The FormClosed handler clears the shared
        /// flag whether the user saved or cancelled.
        /// </summary>
        private void InitializeComponent()
        {
            cbGider = new ComboBox { Name = "cbGider", Location = new Point(110, 12), Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            txtTutar = new TextBox { Name = "txtTutar", Location = new Point(110, 40), Width = 120 };
            txtEvrakNo = new TextBox { Name = "txtEvrakNo", Location = new Point(110, 68), Width = 120 };
            dtpTarih = new DateTimePicker { Name = "dtpTarih", Location = new Point(110, 96), Width = 120, Format = DateTimePickerFormat.Short };
            txtAciklama = new TextBox { Name = "txtAciklama", Location = new Point(110, 124), Width = 220 };
            btnGiderIsle = new Button { Name = "btnGiderIsle", Text = "Gider İşle", Location = new Point(230, 156), Size = new Size(100, 28) };
            string[] etiketler = { "Gelir/Gider", "Tutar", "Evrak No", "Tarih", "Açıklama" };
            for (int i = 0; i < etiketler.Length; i++)
                Controls.Add(new Label { Text = etiketler[i], Location = new Point(10, 15 + i * 28), AutoSize = true });
            Controls.Add(cbGider);
            Controls.Add(txtTutar);
            Controls.Add(txtEvrakNo);
            Controls.Add(dtpTarih);
            Controls.Add(txtAciklama);
            Controls.Add(btnGiderIsle);
            Name = "FaturaGelirGiderIslefrm";
            Text = "Fatura Gelir/Gider İşle";
            ClientSize = new Size(345, 195);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += FaturaGelirGiderIslefrm_Load;
            FormClosed += (s, e) => VeriServisleri.faturaGelirGiderMi = false;
            btnGiderIsle.Click += btnGiderIsle_Click;
        }

        private void FaturaGelirGiderIslefrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The branch name goes in as a parameter rather than being concatenated, and a
                // null branch name is sent as "".
                var sube = new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@subeadi", ParametreDeger = VeriServisleri.kullanici_subeAdi ?? "" } };
                DataTable giderler = VeriServisleri.ParametreliGoster("select id, giderAdi from gider where subeAdi like @subeadi order by giderAdi", sube);
                cbGider.DisplayMember = "giderAdi";
                cbGider.ValueMember = "id";
                // DisplayMember and ValueMember are set before DataSource, so the list shows
                // giderAdi and SelectedValue returns the id column.
                cbGider.DataSource = giderler;

                var fatura = new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@id", ParametreDeger = VeriServisleri.fatura_id } };
                DataTable ft = VeriServisleri.ParametreliGoster("select GTOPLAM, EVRAK_NO, FATURA_TURU, UNVAN from FATURA where ID = @id", fatura);
                // If no invoice row is found, all three boxes stay blank and the user must type
                // the amount.
                if (ft.Rows.Count > 0)
                {
                    // A DBNull total becomes 0. The "N" format uses the current culture, so in
                    // tr-TR 1234.5 is shown as "1.234,50", which the click handler parses back
                    // with the same culture.
                    txtTutar.Text = Convert.ToDecimal(ft.Rows[0]["GTOPLAM"] == DBNull.Value ? 0 : ft.Rows[0]["GTOPLAM"]).ToString("N");
                    txtEvrakNo.Text = ft.Rows[0]["EVRAK_NO"].ToString();
                    txtAciklama.Text = ft.Rows[0]["FATURA_TURU"] + " - " + ft.Rows[0]["UNVAN"];
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void btnGiderIsle_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when the branch has no items, which leaves the list empty.
                if (cbGider.SelectedValue == null)
                {
                    MessageBox.Show("Gelir/gider kalemi seçiniz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                double tutar;
                // NumberStyles.Any accepts the group separators added on load, so "1.234,50" reads
                // as 1234.5. Text that cannot be parsed, zero and negative amounts all stop here.
                if (!double.TryParse(txtTutar.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out tutar) || tutar <= 0)
                {
                    MessageBox.Show("Geçerli bir tutar giriniz.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The anonymous object's property names match the @ placeholders. The date is
                // stored as yyyy-MM-dd text, and odeme_durumu is always "Ödendi".
                VeriServisleri.calistir("insert into gider_isl (gider_id,fat_id,tip,tutar,aciklama,tarih,evrak_no,odeme_sekli,odeme_durumu,kullaniciAdi,subeAdi) values (@giderId,@fatId,@tip,@tutar,@aciklama,@tarih,@evrakNo,@odemeSekli,@odemeDurumu,@kullanici,@subeAdi)",
                    new
                    {
                        giderId = Convert.ToInt32(cbGider.SelectedValue),
                        fatId = VeriServisleri.fatura_id,
                        tip = tip,
                        tutar = tutar,
                        aciklama = txtAciklama.Text,
                        tarih = dtpTarih.Value.ToString("yyyy-MM-dd"),
                        evrakNo = txtEvrakNo.Text,
                        odemeSekli = odemeSekli ?? "",
                        odemeDurumu = "Ödendi",
                        kullanici = VeriServisleri.kullanici_kullanici ?? "",
                        subeAdi = VeriServisleri.kullanici_subeAdi ?? ""
                    });
                // DialogResult is set before Close so that a caller using ShowDialog sees OK only
                // after the insert has succeeded.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
    }
}
