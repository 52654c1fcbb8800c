/*
 * Runs the quick-sale till screen. Load prepares the sale grid, the configured quick buttons and
 * an optional serial scale, then each scanned or button-fed barcode goes through
 * txtBarkod_KeyDown. That handler reads an optional "quantity*" prefix, expands package barcodes
 * into their member items and passes each item to dgvUrunEkle, which fills the grid that
 * dgvBilgiGuncelle later rescales by quantity. Quick-cash buttons add to the amount given, and
 * BilgiFisiAl prints the receipt, slip or invoice once a sale is saved. The scale reports weight
 * through VeriServisleri.agirlikTem, and the fields timeStamp, barkodMiktar, PaketGrupGeliyorsa
 * and temTeraziOkuma carry state between these handlers and dgvUrunEkle.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Management;
using IndikatorCozumleyici;
using Csharp_Elnovan_Muhasebe;
namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Order matters here: settings are loaded before the grid is built, and the grid is built
        /// before buttons and stock groups are filled. The scale is only opened when its setting is
        /// on, and the result of opening it is kept in temTeraziBaglanti.
        /// </summary>
        private void HizliSatisYapfrm_Load(object sender, EventArgs e)
        {
            VeriServisleri.FormYetkilendirme(this);
            txtTaksitTutar.Text = "1";
            // Turns off WinForms cross-thread access checks for every control, so the checks no
            // longer raise exceptions for access from non-UI threads.
            CheckForIllegalCrossThreadCalls = false;
            if (Properties.Settings.Default.temTeraziAktif)
            {
                temTeraziBaglanti = SerialReader(Properties.Settings.Default.temTeraziPort);
            }
            if (((HizliSatisYapfrm)Application.OpenForms["HizliSatisYapfrm"]).temTeraziBaglanti)
            {
                temTeraziBaglanti = true;
            }
            // The feature counts as licensed if the add-on licence string holds the "011=1" entry
            // anywhere or the local quick-sale setting is on.
            if (((VeriServisleri.elnovanEkModulLisans.Contains("011=1")) || (Properties.Settings.Default.HizliSatisAktif)))
            {
                lisansli = true;
            }
            hizliSatisAyarlariTanimla();
            dgvHazirla();
            ButonlariAyarla();
            stok_GrupGuncelle();

            // Index 0 requires the combo box to already hold at least one item, or this line
            // throws.
            cbIskontoHangiToplamdan.SelectedIndex = 0;
            this.Size = new Size(1011, 701);
            // Parsing "0" and formatting with "N" gives a culture-formatted zero with two
            // decimals, such as "0,00" under a comma-decimal culture, which HizliParaBasildi
            // compares against.
            float yak = float.Parse("0");
            lblPUstu.Text = yak.ToString("N");
            lblVTutar.Text = yak.ToString("N");
            txtVerilenPara.Text = yak.ToString("N");
            txtBarkod.Focus();
            // The fixed size is set first so the form has a restore size when the user leaves the
            // maximized state.
            this.WindowState = FormWindowState.Maximized;
            lblbtnHizli1.BringToFront();
            this.BringToFront();
            chkBilgiFisiYazdir.Checked = BilgiFisiCiktiAl;
            // Verifone instalment controls are only unlocked when the cash register integration
            // setting is on; otherwise the panel keeps its designer state.
            if (Properties.Settings.Default.VrfnYazarKasaAktif)
            {
                pnlVerifoneTaksit.Enabled = true;
            }
        }
        //EŞ ZAMANLI AYNI ŞEYLERİ OLUŞTURMAMASI İÇİN!!!
        bool EklemeKontrol()
        {
            if ((DateTime.Now - timeStamp).Ticks < 1000000)
            {
                return false;
            }
            else
            {
                timeStamp = DateTime.Now;
                return true;
            }
        }

        //HIZLI SATIŞ İŞLEMLERİ
        public void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset before every key so dgvUrunEkle starts each lookup with no barcode found.
            barkodVar = "hayır";

            try
            {
                // Only Enter triggers a lookup; every other key just types into the box.
                if (e.KeyCode == Keys.Return)
                {
                    //Barkod content clipboard'dan çekiliyor ise barkodun başındaki gereksiz ASCII Charlarından kurtulunuyor.
                    string satirkontrol = (txtBarkod.Text.Contains("\r\n")) ? txtBarkod.Text.Substring(2) : txtBarkod.Text;

                    // Default quantity is one; a prefix such as "3*8690001" gives quantity 3 and
                    // barcode "8690001".
                    double urun_miktar = 1;
                    //ENTER TUŞUNA BASILINCA ÇALIŞIYOR

                    if (satirkontrol.Contains("*"))
                    {
                        if (satirkontrol.IndexOf("*") != 0)
                        {
                            urun_miktar = Convert.ToDouble(satirkontrol.Substring(0, satirkontrol.IndexOf("*")));
                            satirkontrol = satirkontrol.Substring(satirkontrol.IndexOf("*") + 1);
                        }
                    }

                    //BURADA URUN PAKET GRUP İÇİNDEKİ BARKOD MU KONTROLÜ YAPIYORUM.O YÜZDEN, PAKET GRUP BARKODU BAĞLANTISI OLARAK KULLANDIĞIM tablo StokPaketGrup'u kullandım.Sadece BARKODLAR burda karşılaştırılıyor...
                    string aramaSozlesmesi = "select * from StokPaketGrup where Barkod = '" + satirkontrol.Replace("'", "''") + "' and subeAdi like '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'";
                    // Single quotes are doubled before the value is put into the SQL text, and a
                    // null branch name becomes an empty string, which LIKE then matches only
                    // against empty branch names.
                    DataSet ds = new DataSet();
                    ds = VeriServisleri.goster(aramaSozlesmesi, false);
                    // A match means the barcode is a package, and each returned row is one member
                    // item with its per-package count.
                    if (ds.Tables[0].Rows.Count > 0)//Kayıt var
                    {
                        //Eğer ürün paketli ise, otomatik olarak paketin içindeki bütün ürünlerin bilgilerini alıyorum.Ve yukarda
                        //paketli ve paketli olan ürünün stoklarını düzeltmek için ona uygun miktarlar ile gönderiyorum.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            barkodVar = "hayır";
                            // The member quantity is scan quantity times package count, for
                            // example "2*PKT" with Miktar 6 gives barkodMiktar 12, while
                            // dgvUrunEkle still receives the scan quantity of 2.
                            barkodMiktar = urun_miktar * Convert.ToDouble(ds.Tables[0].Rows[i]["Miktar"].ToString());
                            // Tells dgvUrunEkle this item came from a package so it uses
                            // barkodMiktar rather than the plain quantity.
                            PaketGrupGeliyorsa = true;
                            dgvUrunEkle(urun_miktar, ds.Tables[0].Rows[i]["StokBarkod"].ToString());
                        }
                    }
                    else
                    {
                        // Plain barcode path: package mode and scale reading flags are cleared
                        // before adding, so a scale weight from an earlier item is not reused
                        // here.
                        PaketGrupGeliyorsa = false;
                        temTeraziOkuma = false;
                        dgvUrunEkle(urun_miktar, satirkontrol);


                        //2. Ekran
                        if (Properties.Settings.Default.IkinciEkranAktifMi)
                        {
                            // Determines whether there are multiple displays for output.
                            if (Screen.AllScreens.Length > 1)
                            {
                                // Creates the customer display on first use; on later scans the
                                // existing open form is found by name and refilled, so only one
                                // instance exists.
                                if (Application.OpenForms["HizliSatisYapIkinciEkran"] == null)
                                {
                                    HizliSatisYapIkinciEkran gir = new HizliSatisYapIkinciEkran();
                                    if (dgvSatisUrun.RowCount > 0)
                                    {
                                        gir.gelenVeri = null;
                                        // The rows are only copied when the grid has rows, so an
                                        // empty sale leaves gelenVeri at its previous value.
                                        gir.gelenVeri = listem(dgvSatisUrun);
                                    }
                                    gir.GenelToplamTL = txtGenelToplamTL.Text;
                                    gir.GenelToplamEuro = txtGenelToplamEuro.Text;
                                    gir.GenelToplamDolar = txtGenelToplamDolar.Text;
                                    gir.ParaUstu = lblParaUstu.Text;
                                    gir.VerilenTutar = lblVerilenTutar.Text;
                                    gir.Doldur();
                                    gir.StartPosition = FormStartPosition.Manual;
                                    // Places the display on the secondary monitor's working area;
                                    // StartPosition must be Manual beforehand or Windows would
                                    // ignore Bounds.
                                    gir.Bounds = VeriServisleri.GetSecondaryScreen().WorkingArea;
                                    gir.Show();
                                }
                                else
                                {
                                    HizliSatisYapIkinciEkran doldur = (HizliSatisYapIkinciEkran)Application.OpenForms["HizliSatisYapIkinciEkran"];
                                    if (dgvSatisUrun.RowCount > 0)
                                    {
                                        doldur.gelenVeri = null;
                                        doldur.gelenVeri = listem(dgvSatisUrun);
                                    }
                                    doldur.GenelToplamTL = txtGenelToplamTL.Text;
                                    doldur.GenelToplamEuro = txtGenelToplamEuro.Text;
                                    doldur.GenelToplamDolar = txtGenelToplamDolar.Text;
                                    doldur.ParaUstu = lblParaUstu.Text;
                                    doldur.VerilenTutar = lblVerilenTutar.Text;
                                    doldur.Doldur();
                                }
                            }
                        }
                    }
                    // Cleared only after an Enter press, so partial typing is kept between keys.
                    txtBarkod.Clear();
                }
            }
            catch (Exception hata)
            {
                // Any failure in lookup or adding, such as a bad quantity or a database error,
                // goes through HataCek with the form's log object and is shown without clearing
                // the box.
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Shrinks the total's font as the text grows: 8 or 9 characters use 27pt, 10 or 11 use
        /// 23pt, 12 or more use 19pt, 6 or fewer use 36pt, and exactly 7 keeps the current font.
        /// </summary>
        private void txtGenelToplamTL_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(txtGenelToplamTL.Text))
            {
                if (txtGenelToplamTL.Text.Length >= 8)
                {
                    txtGenelToplamTL.Font = new Font("Microsoft Sans Serif", 27, FontStyle.Bold);
                    if (txtGenelToplamTL.Text.Length >= 10)
                    {
                        txtGenelToplamTL.Font = new Font("Microsoft Sans Serif", 23, FontStyle.Bold);
                        if (txtGenelToplamTL.Text.Length >= 12)
                        {
                            txtGenelToplamTL.Font = new Font("Microsoft Sans Serif", 19, FontStyle.Bold);
                        }
                    }
                }
                else if (txtGenelToplamTL.Text.Length <= 6)
                {
                    txtGenelToplamTL.Font = new Font("Microsoft Sans Serif", 36, FontStyle.Bold);
                }
                // A box wider than 350 pixels overrides the length rules and always gets the 36pt
                // font.
                if (txtGenelToplamTL.Size.Width > 350)
                {
                    txtGenelToplamTL.Font = new Font("Microsoft Sans Serif", 36, FontStyle.Bold);
                }
            }
        }//TEXTCHANGED - genelToplam Label Küçült-Büyüt
        private void txtGenelToplamDolar_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtGenelToplamEuro_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Picks the customer for the sale and stores its id, title, contact and group in the form.
        /// </summary>
        private void btnCariSec_Click(object sender, EventArgs e)
        {
            try
            {
                //sateYapCariArama formu açık ise bu butonun yeniden açılmasına gerek yok
                if (Application.OpenForms["SatisYapCariArafrm"] == null)
                {
                    HizliSatisCariSec cs = new HizliSatisCariSec();
                    if (cs.ShowDialog() == DialogResult.OK)
                    {
                        // With no current row the first row is taken; if the picker grid is empty,
                        // Rows[0] throws and the catch below reports it.
                        if (cs.dgvCarilerSec.CurrentRow == null)
                        {
                            cariId = Convert.ToInt32(cs.dgvCarilerSec.Rows[0].Cells["id"].Value);
                            txtUnvan.Text = cs.dgvCarilerSec.Rows[0].Cells["fatura_unvan"].Value.ToString();
                            txtYetkili.Text = cs.dgvCarilerSec.Rows[0].Cells["yetkili"].Value.ToString();
                            HizliSatisCariGrup = cs.dgvCarilerSec.Rows[0].Cells["grup"].Value.ToString();
                        }
                        else
                        {
                            cariId = Convert.ToInt32(cs.dgvCarilerSec.CurrentRow.Cells["id"].Value);
                            txtUnvan.Text = cs.dgvCarilerSec.CurrentRow.Cells["fatura_unvan"].Value.ToString();
                            txtYetkili.Text = cs.dgvCarilerSec.CurrentRow.Cells["yetkili"].Value.ToString();
                            HizliSatisCariGrup = cs.dgvCarilerSec.CurrentRow.Cells["grup"].Value.ToString();
                        }
                    }
                    cs.BringToFront();
                }
                // Focus always returns to the barcode box so scanning can continue, whether or not
                // a customer was picked.
                txtBarkod.Focus();
            }
            catch (Exception hata)
            {
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Prints whichever documents are switched on (information slip, receipt, invoice), each
        /// using its own printer name and copy count, and recalculates the customer balance before
        /// each one.
        /// </summary>
        private void BilgiFisiAl(int _cariId, int _faturaId)
        {
            try
            {
                if (BilgiFisiCiktiAl)
                {
                    VeriServisleri.cariBakiyeHesapla(_cariId);
                    RaporServisleri.DizaynMi = "Hayir";
                    RaporServisleri.BilgiFisi(_faturaId, BilgiFisiYaziciAdi, BilgiFisiYaziciSayisi, true);
                }
                // Receipt and invoice printing both set FaturaBasDirek to "Evet" before printing;
                // the information slip does not touch it.
                if (MakbuzCiktiAl)
                {
                    VeriServisleri.cariBakiyeHesapla(_cariId);
                    VeriServisleri.FaturaBasDirek = "Evet";
                    RaporServisleri.DizaynMi = "Hayir";
                    RaporServisleri.SatisMakbuzu(_faturaId, MakbuzYaziciAdi, MakbuzYaziciSayisi);
                }
                if (FaturaCiktiAl)
                {
                    VeriServisleri.cariBakiyeHesapla(_cariId);
                    VeriServisleri.FaturaBasDirek = "Evet";
                    RaporServisleri.DizaynMi = "Hayir";
                    RaporServisleri.Fatura(_faturaId, "TL", FaturaYaziciAdi, FaturaYaziciSayisi);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Code1240H \n\nFaturanız kaydedildi, otomatik çıktı alınamadı! \n\nYazıcı ayarlarınızda sorun oluştu, lütfen ayarlarınızı kontrol ediniz.", "Hızlı Satış Yazdırma", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Resets the form for the next sale: amounts back to zero, grid emptied, settings
        /// reloaded, entry boxes reset and the instalment count back to 1.
        /// </summary>
        public void SatisTemizle()
        {
            var yak = float.Parse("0");
            txtVerilenPara.Text = yak.ToString("N");
            dgvSatisUrun.Rows.Clear();
            hizliSatisAyarlariTanimla();
            txtBilgiGirisleri();
            txtMiktar.Text = "0";
            lblPUstu.Text = yak.ToString("N");
            lblVTutar.Text = yak.ToString("N");
            txtTaksitTutar.Text = "1";
        }//SATIŞ sıfırlamak için...
        /// <summary>
        /// Adds the clicked button's Tag value to the cash given, for example "50,00" plus a Tag of
        /// 20 gives "70,00", then recalculates change and updates the customer display.
        /// </summary>
        private void HizliParaBasildi(object sender, EventArgs e)
        {
            float yak = float.Parse("0");
            if (String.IsNullOrEmpty(txtVerilenPara.Text))
            {
                // An empty box is first set to a formatted zero so Convert.ToDecimal below has a
                // number to parse.
                txtVerilenPara.Text = yak.ToString("N");
            }
            // Comparing with "0,00" relies on the comma-decimal format produced by "N"; both
            // branches end up adding the Tag to the current value.
            if (txtVerilenPara.Text != "0,00")
            {
                Button hizBtn = (Button)sender;
                decimal para = Convert.ToDecimal(hizBtn.Tag) + Convert.ToDecimal(txtVerilenPara.Text);
                txtVerilenPara.Text = para.ToString("N");
            }
            else
            {
                txtVerilenPara.Text = yak.ToString("N");
                Button hizBtn = (Button)sender;
                decimal para = Convert.ToDecimal(hizBtn.Tag) + Convert.ToDecimal(txtVerilenPara.Text);
                txtVerilenPara.Text = para.ToString("N");
            }
            // Called directly because the change-calculation logic lives in the TextChanged
            // handler.
            txtVerilenPara_TextChanged(sender, e);
            IkinciEkranDoldur();
            txtBarkod.Focus();
        }
        /// <summary>
        /// Fills the designer's quick buttons from this branch's rows in HizliSatisButonAyarla,
        /// using each row's button name to find the button, its price label and its image.
        /// </summary>
        private void ButonlariAyarla()
        {
            DataSet ds = VeriServisleri.goster("select * from HizliSatisButonAyarlari where subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", false);

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow satirim = ds.Tables[0].Rows[i];

                Button btn = new Button();
                Label btnFiyat = new Label();
                // Tab pages are searched as tabHizli1, tabHizli2 and so on, up to the number of
                // child controls of tabHizli, so page names must follow this pattern with no gaps.
                for (int j = 1; j <= Convert.ToInt32(splitContainer5.Panel1.Controls["tabHizli"].Controls.Count); j++)
                {
                    if (splitContainer5.Panel1.Controls["tabHizli"].Controls["tabHizli" + j.ToString()].Controls[satirim["buton_name"].ToString()] != null)
                    {
                        btn = (Button)splitContainer5.Panel1.Controls["tabHizli"].Controls["tabHizli" + j.ToString()].Controls[satirim["buton_name"].ToString()];
                        // The price label must be named "lbl" plus the button name on the same
                        // page, or btnFiyat is null and the next lines throw.
                        btnFiyat = (Label)splitContainer5.Panel1.Controls["tabHizli"].Controls["tabHizli" + j.ToString()].Controls["lbl" + satirim["buton_name"].ToString()];
                        btn.Text = satirim["stok_adi"].ToString();
                        // The barcode goes in Tag, which HizliButonBasildi later feeds into the
                        // barcode box.
                        btn.Tag = satirim["stok_barkod"].ToString();
                        btnFiyat.Text = VeriServisleri.parabirimicevir(satirim["stok_fiyat"].ToString());
                        string Yol = Application.StartupPath + "\\Resim\\TabResim\\" + satirim["stok_resim"].ToString();

                        try
                        {
                            // Images are only loaded if the file exists in the Resim\TabResim
                            // folder under the program folder, and are scaled to 58x58; a file
                            // that fails to load leaves the button without an image.
                            if (File.Exists(Yol)) btn.Image = resimBoyutlandir(Image.FromFile(Yol), 58, 58);
                        }
                        catch { }

                        // Stops at the first page that holds the button name, so a duplicate name
                        // on a later page is never filled.
                        break;
                    }
                }
            }
            txtBarkod.Focus();
        }
        /// <summary>
        /// Opens the button's context menu on right-click and remembers the button in SagTikButton
        /// for the menu actions.
        /// </summary>
        private void Buton_SagTik_Olay(object sender, MouseEventArgs e)
        {
            if (e.X != -1 && e.Y != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    SagTikButton = (Button)sender;
                    // A button with a product (text not "Tanımsız" and a non-null Tag) has the
                    // product-name item disabled; an empty button has it enabled.
                    if (SagTikButton.Text != "Tanımsız" && SagTikButton.Tag != null)
                    {
                        ürünİsmiToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        ürünİsmiToolStripMenuItem.Enabled = true;
                    }
                    // The cursor position is converted to button coordinates because Show with a
                    // control expects a point relative to that control.
                    Point _Location = SagTikButton.PointToClient(Cursor.Position);
                    contextMenuStrip1.Show(SagTikButton, _Location);
                }
            }
        }
        /// <summary>
        /// Returns a new bitmap of exactly x by y pixels; the aspect ratio is not kept, so a 100x50
        /// image becomes 58x58 when called with 58, 58.
        /// </summary>
        public static Image resimBoyutlandir(Image imgToResize, int x, int y)
        {
            Size size = new Size(x, y);
            return (Image)(new Bitmap(imgToResize, size));
        }
        /// <summary>
        /// Builds the 40 sale-grid columns; other methods read cells by these names, so renaming
        /// one breaks every lookup by that string.
        /// </summary>
        private void dgvHazirla()
        {
            dgvSatisUrun.ColumnCount = 40;
            dgvSatisUrun.ColumnHeadersVisible = true;
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            columnHeaderStyle.BackColor = Color.MintCream;
            dgvSatisUrun.RowHeadersVisible = false;

            dgvSatisUrun.AllowUserToAddRows = false;
            dgvSatisUrun.AllowUserToDeleteRows = false;
            dgvSatisUrun.AllowUserToOrderColumns = true;
            dgvSatisUrun.AllowUserToResizeColumns = false;
            dgvSatisUrun.AllowUserToResizeRows = false;
            dgvSatisUrun.ReadOnly = true;
            dgvSatisUrun.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvSatisUrun.Columns[0].Name = "SIRA";
            dgvSatisUrun.Columns[1].Name = "AD";
            dgvSatisUrun.Columns[2].Name = "MIKTAR";
            dgvSatisUrun.Columns[3].Name = "BR.FIYAT";
            dgvSatisUrun.Columns[4].Name = "KDV";
            dgvSatisUrun.Columns[5].Name = "TOPLAM";
            dgvSatisUrun.Columns[6].Name = "İSK.%";
            dgvSatisUrun.Columns[7].Name = "İSK.TL";
            dgvSatisUrun.Columns[8].Name = "G.TOPLAM";
            dgvSatisUrun.Columns[9].Name = "BARKOD";
            dgvSatisUrun.Columns[10].Name = "KdvDurumu";
            dgvSatisUrun.Columns[11].Name = "AlisFiyati";
            dgvSatisUrun.Columns[12].Name = "urun_kodu";
            dgvSatisUrun.Columns[13].Name = "stok_id";
            dgvSatisUrun.Columns[14].Name = "birim";
            dgvSatisUrun.Columns[15].Name = "resimYolu";
            dgvSatisUrun.Columns[16].Name = "Otv";
            dgvSatisUrun.Columns[17].Name = "OtvDurumu";
            dgvSatisUrun.Columns[18].Name = "OtvToplam";
            dgvSatisUrun.Columns[19].Name = "KdvToplam";
            dgvSatisUrun.Columns[20].Name = "OtvKodu";
            dgvSatisUrun.Columns[21].Name = "OtvAdi";
            dgvSatisUrun.Columns[22].Name = "TevkifatOrani";
            dgvSatisUrun.Columns[23].Name = "TevkifatKodu";
            dgvSatisUrun.Columns[24].Name = "TevkifatAdi";
            dgvSatisUrun.Columns[25].Name = "TevkifatToplam";
            dgvSatisUrun.Columns[26].Name = "KdvMuafiyetAdi";
            dgvSatisUrun.Columns[27].Name = "KdvMuafiyetKodu";
            dgvSatisUrun.Columns[28].Name = "StokRafi";
            dgvSatisUrun.Columns[29].Name = "stokOzelKod1";
            dgvSatisUrun.Columns[30].Name = "stokOzelKod2";
            dgvSatisUrun.Columns[31].Name = "stokOzelKod3";
            dgvSatisUrun.Columns[32].Name = "stokOzelKod4";
            dgvSatisUrun.Columns[33].Name = "lot_id";
            dgvSatisUrun.Columns[34].Name = "iskonto_oran";
            dgvSatisUrun.Columns[35].Name = "iskonto_tutar";
            dgvSatisUrun.Columns[36].Name = "iskonto_oran2";
            dgvSatisUrun.Columns[37].Name = "iskonto_tutar2";
            dgvSatisUrun.Columns[38].Name = "iskonto_oran3";
            dgvSatisUrun.Columns[39].Name = "iskonto_tutar3";

            dgvSatisUrun.Columns["BARKOD"].Visible = false;
            dgvSatisUrun.Columns["KdvDurumu"].Visible = false;
            dgvSatisUrun.Columns["AlisFiyati"].Visible = false;
            dgvSatisUrun.Columns["urun_kodu"].Visible = false;
            dgvSatisUrun.Columns["stok_id"].Visible = false;
            dgvSatisUrun.Columns["resimYolu"].Visible = false;
            dgvSatisUrun.Columns["birim"].Visible = false;
            dgvSatisUrun.Columns["resimYolu"].Visible = false;
            dgvSatisUrun.Columns["Otv"].Visible = false;
            dgvSatisUrun.Columns["OtvDurumu"].Visible = false;
            dgvSatisUrun.Columns["KdvToplam"].Visible = false;
            dgvSatisUrun.Columns["OtvToplam"].Visible = false;
            dgvSatisUrun.Columns["OtvKodu"].Visible = false;
            dgvSatisUrun.Columns["OtvAdi"].Visible = false;
            dgvSatisUrun.Columns["TevkifatOrani"].Visible = false;
            dgvSatisUrun.Columns["TevkifatKodu"].Visible = false;
            dgvSatisUrun.Columns["TevkifatAdi"].Visible = false;
            dgvSatisUrun.Columns["TevkifatToplam"].Visible = false;
            dgvSatisUrun.Columns["KdvMuafiyetAdi"].Visible = false;
            dgvSatisUrun.Columns["KdvMuafiyetKodu"].Visible = false;

            dgvSatisUrun.Columns["İSK.%"].Visible = false;
            dgvSatisUrun.Columns["İSK.TL"].Visible = false;

            dgvSatisUrun.Columns["StokRafi"].Visible = false;
            dgvSatisUrun.Columns["stokOzelKod1"].Visible = false;
            dgvSatisUrun.Columns["stokOzelKod2"].Visible = false;
            dgvSatisUrun.Columns["stokOzelKod3"].Visible = false;
            dgvSatisUrun.Columns["stokOzelKod4"].Visible = false;

            dgvSatisUrun.Columns["lot_id"].Visible = false;
            dgvSatisUrun.Columns["iskonto_oran"].Visible = false;
            dgvSatisUrun.Columns["iskonto_tutar"].Visible = false;
            dgvSatisUrun.Columns["iskonto_oran2"].Visible = false;
            dgvSatisUrun.Columns["iskonto_tutar2"].Visible = false;
            dgvSatisUrun.Columns["iskonto_oran3"].Visible = false;
            dgvSatisUrun.Columns["iskonto_tutar3"].Visible = false;

            dgvSatisUrun.Columns["SIRA"].Width = 30;
            dgvSatisUrun.Columns["AD"].Width = 267;
            dgvSatisUrun.Columns["MIKTAR"].Width = 65;
            dgvSatisUrun.Columns["TOPLAM"].Width = 185;
            dgvSatisUrun.Columns["İSK.%"].Width = 45;
            dgvSatisUrun.Columns["İSK.TL"].Width = 55;
            dgvSatisUrun.Columns["G.TOPLAM"].Width = 120;

            dgvSatisUrun.Columns["SIRA"].HeaderText = "#";

            dgvSatisUrun.Columns["BR.FIYAT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            dgvSatisUrun.Columns["KDV"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            dgvSatisUrun.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            dgvSatisUrun.Columns["İSK.%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            dgvSatisUrun.Columns["İSK.TL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            dgvSatisUrun.Columns["G.TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            dgvSatisUrun.Columns["Otv"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

            // With the Verifone register active, unit prices show three decimals without grouping,
            // such as 1234.500; otherwise the culture number format with two decimals is used.
            if (Properties.Settings.Default.VrfnYazarKasaAktif)
                dgvSatisUrun.Columns["BR.FIYAT"].DefaultCellStyle.Format = "###0.000";
            else
                dgvSatisUrun.Columns["BR.FIYAT"].DefaultCellStyle.Format = "N";
            dgvSatisUrun.Columns["TOPLAM"].DefaultCellStyle.Format = "N";
            dgvSatisUrun.Columns["G.TOPLAM"].DefaultCellStyle.Format = "N";
            dgvSatisUrun.Columns["İSK.TL"].DefaultCellStyle.Format = "N";

            // Adding and removing a row leaves the grid empty before saved layout settings are
            // applied.
            int index = dgvSatisUrun.Rows.Add();
            index = 0;
            dgvSatisUrun.Rows.RemoveAt(index);
            txtBarkod.Focus();

            //kaydettiğimiz değerleri build ediyoruz
            NesneOkuYaz.NesneOku(new List<Control>() { dgvSatisUrun });
        }
        /// <summary>
        /// Handles a quick product button by appending its barcode to whatever is already typed and
        /// simulating Enter, so typing "3*" first and then pressing a button sells 3 of that item.
        /// </summary>
        private void HizliButonBasildi(object sender, EventArgs e)
        {
            Button hizBtnSatir = (Button)sender;
            if (hizBtnSatir.Tag != null)
            {
                txtBarkod.Text += hizBtnSatir.Tag.ToString();
                KeyEventArgs g = new KeyEventArgs(Keys.Return);
                txtBarkod_KeyDown(sender, g);
                txtBarkod.Focus();
            }
            else
            {
                // Buttons left undefined have a null Tag and only show a warning; nothing is
                // added.
                MessageBox.Show("Bastığınız butonda tanımlı ürün yoktur. Ürün tanımlamak için butona sağ tıklayıp ekleme yapabilirsiniz.", "Ürün Yok", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Sets a grid row's quantity, either adding gelenMiktar when miktarEkle is true or
        /// replacing the quantity, and rescales the row's money columns to match.
        /// </summary>
        private void dgvBilgiGuncelle(int index, double gelenMiktar, bool miktarEkle)
        {
            // Each total is divided by the current quantity to get a per-unit value, so the
            // current quantity must be non-zero. For example, MIKTAR 2 with TOPLAM 20 gives 10 per
            // unit.
            double eskiMiktar = Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value.ToString());
            double toplam = Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["TOPLAM"].Value.ToString()) / eskiMiktar;
            double gToplam = Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["G.TOPLAM"].Value.ToString()) / eskiMiktar;
            double alisFiyati_ = Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["AlisFiyati"].Value.ToString()) / eskiMiktar;
            double IskontoTutarıTL = Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["İSK.TL"].Value.ToString()) / eskiMiktar;
            double kdvToplam = Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["KdvToplam"].Value.ToString()) / eskiMiktar;
            double otvToplam = Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["OtvToplam"].Value.ToString()) / eskiMiktar;
            double alisFiyat_ = Convert.ToDouble(Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["AlisFiyati"].Value) / Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value));
            if (miktarEkle)
            {
                // The Verifone register gets quantities with three decimals, such as "5.000", and
                // otherwise the default double text is used.
                if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value = (Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value) + Convert.ToDouble(gelenMiktar)).ToString("##0.000");
                else
                    dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value = (Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value) + Convert.ToDouble(gelenMiktar)).ToString();
            }
            else
            {
                if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value = Convert.ToDouble(gelenMiktar).ToString("##0.000");
                else
                    dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value = Convert.ToDouble(gelenMiktar).ToString();
            }

            // The new quantity is read back from the cell just written. Continuing the example,
            // adding 3 to 2 gives 5, so TOPLAM becomes 10 × 5 = 50.
            eskiMiktar = Convert.ToDouble(dgvSatisUrun.Rows[index].Cells["MIKTAR"].Value.ToString());

            dgvSatisUrun.Rows[index].Cells["TOPLAM"].Value = toplam * eskiMiktar;
            dgvSatisUrun.Rows[index].Cells["G.TOPLAM"].Value = gToplam * eskiMiktar;
            // Purchase price, discount, VAT and ÖTV totals are scaled the same way, so every money
            // column stays proportional to the quantity.
            dgvSatisUrun.Rows[index].Cells["AlisFiyati"].Value = alisFiyat_ * eskiMiktar;
            dgvSatisUrun.Rows[index].Cells["İSK.TL"].Value = IskontoTutarıTL * eskiMiktar;
            dgvSatisUrun.Rows[index].Cells["KdvToplam"].Value = kdvToplam * eskiMiktar;
            dgvSatisUrun.Rows[index].Cells["OtvToplam"].Value = otvToplam * eskiMiktar;
        }
        /// <summary>
        /// Opens the scale with the given port and protocol file and subscribes to its packet
        /// event; returns true if setup succeeds and false if setup throws.
        /// </summary>
        public bool SerialReader(string portName)
        {
            try
            {
                icozumle = new Cozumleyici(portName, "protokol(MEB_yeni).xml");
                icozumle.Protokol.onPaketGrupGeldi += serialPort_DataReceived;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Raised by the protocol parser, with the packet group as sender; the work is passed to
        /// the UI thread with BeginInvoke so this handler returns at once.
        /// </summary>
        private void serialPort_DataReceived(object sender, EventArgs e)
        {
            cProtokol.PaketGrup _paket = (cProtokol.PaketGrup)sender;
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // The third packet holds the sign in its first variable and the weight in its
                // third.
                string ico = _paket.Paketler[2].Degiskenler[0].SimdikiDeger.ToString();
                string Agirlik = _paket.Paketler[2].Degiskenler[2].SimdikiDeger.ToString();
                // Only a "+" sign publishes the weight to the shared agirlikTem; any other sign
                // stores "0".
                VeriServisleri.agirlikTem = ico == "+" ? Agirlik : "0";
            }));
        }
    }
}
