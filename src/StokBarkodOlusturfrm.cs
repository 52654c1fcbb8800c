/*
 * Lets the user pick a barcode type, type or suggest a barcode, and on OK passes the result to
 * whichever stock entry forms are open. The radio buttons drive the flow: their CheckedChanged
 * handlers reset the label, text and length limit. btnBarkodVer reads one matching barcode from
 * the stok table and proposes the next one. btnTamam appends a check digit for standard and series
 * barcodes before copying the text out. The series prefix is kept in application settings, written
 * when its box loses focus and read back on Load.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokBarkodOlusturfrm : Form
    {
        /// <summary>
        /// Shared by every instance and passed to EnumCeviri.HataCek in both catch blocks, so
        /// errors are logged under this file's name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "StokBarkodOlusturfrm.cs" };

        public StokBarkodOlusturfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so O'Neil
        /// becomes O''Neil; a null value gives an empty string through Convert.ToString.
        /// </summary>
        private static string SqlMetni(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the final barcode in a scratch TextBox and writes it into the barcode box of each
        /// listed stock form that is open, then closes; nothing is saved to the database here.
        /// </summary>
        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                TextBox txtBarkodGec = new TextBox();


                // Only standard and series barcodes get a thirteenth check digit; weighed and
                // last-added values are passed on exactly as typed.
                if (rbStandartUrun.Checked || rbBarkodSeri.Checked)
                {

                    TextBox txtBkodGec = new TextBox();

                    int sonRakam, toplam;
                    double okunanBkodTek = 0, okunanBkodCift = 0, okunanBKod = 0;

                    txtBarkodGec.Text = txtBarkod.Text;//Barkod takdim edilen textbox içine ekleniyor.

                    int barkodUz = txtBarkodGec.Text.Length;

                    // Shorter input is padded on the right, not the left, so 123 becomes
                    // 123000000000, and that padded value is what gets passed on.
                    if (txtBarkodGec.Text.Length < 12)
                    {
                        for (int j = 0; j < (12 - barkodUz); j++)
                        {
                            txtBarkodGec.Text = txtBarkodGec.Text + "0"; //Barkod 12 den küçükse indexOutOfrange hatası veriyor. Önlem alınıyor.
                        }
                    }



                    okunanBkodTek += Convert.ToDouble(txtBarkodGec.Text.Substring(0, 1));
                    okunanBkodTek += Convert.ToDouble(txtBarkodGec.Text.Substring(2, 1));
                    okunanBkodTek += Convert.ToDouble(txtBarkodGec.Text.Substring(4, 1));
                    okunanBkodTek += Convert.ToDouble(txtBarkodGec.Text.Substring(6, 1));
                    okunanBkodTek += Convert.ToDouble(txtBarkodGec.Text.Substring(8, 1));
                    okunanBkodTek += Convert.ToDouble(txtBarkodGec.Text.Substring(10, 1));

                    okunanBkodCift += Convert.ToDouble(txtBarkodGec.Text.Substring(1, 1));
                    okunanBkodCift += Convert.ToDouble(txtBarkodGec.Text.Substring(3, 1));
                    okunanBkodCift += Convert.ToDouble(txtBarkodGec.Text.Substring(5, 1));
                    okunanBkodCift += Convert.ToDouble(txtBarkodGec.Text.Substring(7, 1));
                    okunanBkodCift += Convert.ToDouble(txtBarkodGec.Text.Substring(9, 1));
                    okunanBkodCift += Convert.ToDouble(txtBarkodGec.Text.Substring(11, 1));

                    // Worked example: 400638133393 gives 20 + 23 * 3 = 89; 89 % 10 = 9, so the
                    // check digit is 10 - 9 = 1 and the result is 4006381333931.
                    okunanBKod = okunanBkodTek + (okunanBkodCift * 3);

                    sonRakam = Convert.ToInt32(okunanBKod % 10);

                    // A sum already ending in 0 keeps 0 as the check digit instead of 10:
                    // 123000000000 gives 4 + 2 * 3 = 10, so the result is 1230000000000.
                    if (sonRakam != 0)
                    {
                        sonRakam = 10 - sonRakam;
                    }
                    txtBkodGec.Text = txtBarkodGec.Text + sonRakam;
                    txtBarkodGec.Text = txtBkodGec.Text;

                }
                else
                {
                    txtBarkodGec.Text = txtBarkod.Text;
                }

                // Each open form is checked separately, so if several of these forms are open they
                // all receive the same barcode.
                if (Application.OpenForms["StokKartlarifrm"] != null)
                {
                    ((StokKartlarifrm)Application.OpenForms["StokKartlarifrm"]).txtBarkod.Text = txtBarkodGec.Text;
                }
                if (Application.OpenForms["StokEklefrm"] != null)
                {
                    ((StokEklefrm)Application.OpenForms["StokEklefrm"]).txtBarkod.Text = txtBarkodGec.Text;
                }
                if (Application.OpenForms["HizliSatisStokEklefrm"] != null)
                {
                    ((HizliSatisStokEklefrm)Application.OpenForms["HizliSatisStokEklefrm"]).txtBarkod.Text = txtBarkodGec.Text;
                }

                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                // The form stays open on error so the user can correct the input and try again.
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are accepted from the keyboard.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtBarkod_Leave(object sender, EventArgs e)
        {
        }
        private void StokBarkodOlusturfrm_Load(object sender, EventArgs e)
        {
            txtBarkodBundanBasla.Text = Properties.Settings.Default.barkodSerisi;
            // Checking this radio raises rbStandartUrun_CheckedChanged, which sets the label,
            // clears the box and sets the 12-character limit, so the form always opens in standard
            // mode.
            rbStandartUrun.Checked = true;
        }

        /// <summary>
        /// Only the standard and weighed radios have handlers; choosing Son Eklenen or Barkod
        /// Serisi keeps the label, text and MaxLength left by the previous choice.
        /// </summary>
        private void rbStandartUrun_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStandartUrun.Checked)
            {
                lblBilgi.Text = "12 Haneli Barkod Numaranız";
                txtBarkod.Text = "";
                txtBarkod.MaxLength = 12;
                btnBarkodVer.Enabled = true;
            }
        }

        private void rbGramajliUrun_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGramajliUrun.Checked)
            {
                // Weighed mode prefills 28 and limits typing to 7 characters; the + button is
                // disabled, so no suggestion can be requested in this mode.
                lblBilgi.Text = "Barkod terazinizden aldığınız barkod\nnumarasının ilk 7 hanesini yazınız.";
                txtBarkod.Text = "28";
                txtBarkod.MaxLength = 7;
                btnBarkodVer.Enabled = false;
            }
        }

        /// <summary>
        /// Suggests a next barcode by reading one BARKOD from stok, chosen by the selected radio
        /// and the database type, and incrementing it.
        /// </summary>
        private void btnBarkodVer_Click(object sender, EventArgs e)
        {
            try
            {

                string numarasi = "";
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    // On MySQL, concat('',BARKOD*1) = BARKOD keeps only values that read back
                    // unchanged as numbers. Each query is limited to the user's branch. Standard
                    // and series exclude barcodes starting with 2, the weighed query keeps only
                    // those, and the series query also requires the saved prefix.
                    if (rbStandartUrun.Checked) { numarasi = "select BARKOD from stok where concat('',BARKOD * 1) = BARKOD and BARKOD not like '2%' and subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' order by BARKOD desc limit 1"; }
                    if (rbGramajliUrun.Checked) { numarasi = "select BARKOD from stok where concat('',BARKOD * 1) = BARKOD and BARKOD like '2%' and subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' order by BARKOD desc limit 1"; }
                    if (rbBarkodSeri.Checked) { numarasi = "select BARKOD from stok where BARKOD like '"+txtBarkodBundanBasla.Text.Replace("'", "''")+"%' and concat('',BARKOD * 1) = BARKOD and BARKOD not like '2%' and subeAdi like '" + SqlMetni(VeriServisleri.kullanici_subeAdi) + "' order by BARKOD desc limit 1"; }
                    if (rbSonEklenenUrun.Checked) { numarasi = "select BARKOD from stok order by id desc  limit 1"; }
                }
                else
                {
                    // These queries use ISNUMERIC instead of the concat test and carry no branch
                    // filter.
                    if (rbStandartUrun.Checked) { numarasi = "select top 1 BARKOD from stok where (ISNUMERIC(BARKOD) = -1) and (BARKOD not like '2%') order by BARKOD desc"; }
                    if (rbGramajliUrun.Checked) { numarasi = "select top 1 BARKOD from stok where (ISNUMERIC(BARKOD) = -1) and (BARKOD like '2%') order by BARKOD desc"; }
                    if (rbBarkodSeri.Checked) { numarasi = "select top 1 BARKOD from stok where BARKOD like '"+txtBarkodBundanBasla.Text.Replace("'", "''")+"%' and (ISNUMERIC(BARKOD) = -1) and (BARKOD not like '2%') order by BARKOD desc"; }
                    if (rbSonEklenenUrun.Checked) { numarasi = "select top 1 BARKOD from stok where (ISNUMERIC(BARKOD) = -1) order by id desc"; }
                }
                System.Data.IDataReader readerNumarasi = VeriServisleri.DataReaderDondur(numarasi);
                string barkod = "";

                bool kayitVar = readerNumarasi.Read();
                if (kayitVar)
                {
                    // For standard and series the last character, where btnTamam puts the check
                    // digit, is dropped before incrementing: 1230000000000 becomes 123000000000
                    // and the box shows 123000000001. A one-character value is kept whole.
                    if (rbStandartUrun.Checked || rbBarkodSeri.Checked)
                    {
                        if (readerNumarasi["BARKOD"].ToString() == "" || readerNumarasi["BARKOD"].ToString() == "0")
                            barkod = "0";
                        else
                        {
                            if (readerNumarasi["BARKOD"].ToString().Length == 1)
                                barkod = readerNumarasi["BARKOD"].ToString();
                            else
                                barkod = readerNumarasi["BARKOD"].ToString().Substring(0, readerNumarasi["BARKOD"].ToString().Length - 1);
                        }
                    }
                }
                else { barkod = "0"; }
                // A stripped value of 1 is raised to 2, so the box then shows 3.
                if (rbStandartUrun.Checked && barkod == "1") { barkod = "2"; }

                // Last-added mode keeps the whole stored value, letters included, and increments
                // every run of digits while keeping its zero padding: AB0099 becomes AB0100, and
                // A1-B9 becomes A2-B10. With no row it falls back to 0, and the box shows 0.
                if(rbSonEklenenUrun.Checked == true)
                {
                    if (kayitVar && readerNumarasi["BARKOD"].ToString() != "")
                        barkod = System.Text.RegularExpressions.Regex.Replace(readerNumarasi["BARKOD"].ToString(), @"\d+", m => (Convert.ToInt64(m.Value) + 1).ToString(new string('0', m.Value.Length)));
                    else
                        barkod = "0";
                }

                // Weighed mode never takes barkod from the row, so it arrives here empty and the
                // box shows 1. Standard or series mode with no matching row also shows 1.
                if (barkod == "") barkod = "0";

                if(rbSonEklenenUrun.Checked == true)
                    txtBarkod.Text = barkod.ToString();
                else
                txtBarkod.Text = (Convert.ToInt64(barkod) + 1).ToString();

                readerNumarasi.Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Saves the series prefix each time focus leaves the box, so Load restores it the next
        /// time the form opens, even after a restart.
        /// </summary>
        private void txtBarkodBundanBasla_Leave(object sender, EventArgs e)
        {
            Properties.Settings.Default.barkodSerisi = txtBarkodBundanBasla.Text;
            Properties.Settings.Default.Save();
        }
    } 
} 
