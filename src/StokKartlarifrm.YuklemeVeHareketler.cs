/*
 * Drives the stock card form: loading it, picking rows in its two grids, deleting stock movements,
 * and starting a new stock entry. On load it applies the user's permission row, the program
 * edition and the saved settings to the controls, then lays out the stock grid and the movement
 * grid. Entering a stock row copies that row's cells into static `VeriServisleri` fields and into
 * the edit controls, then refreshes the movement list. Entering a movement row copies its values
 * the same way, and the delete handler reads them back, so a movement row must have been entered
 * before deleting. Other buttons open or reuse the movement and barcode forms, or query per-branch
 * balances for one barcode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{                
      public partial class StokKartlarifrm : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares it; each catch block here passes it to
        /// `EnumCeviri.HataCek` along with the exception.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "StokKartlarifrm.cs" };

        void StokKartlari_Load(object sender, EventArgs e)
        {
            try
            {

                // The flag stays true for most of the load and is cleared in the finally block, so
                // it ends false even when a step throws.
                stokCekiliyor = true;

                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                {
                    VeriServisleri.LoadFormU(this);
                    lotEkleToolStripMenuItem.Enabled = false;
                }

                cbGrupCbBirimGuncelle();

                depoGetirStok();
                // Calls the warehouse handler directly, so the current `cbDepo` selection is
                // applied once without the user changing it.
                cbDepo_SelectedIndexChanged(cbDepo, e);
                lblozelKod1.Text = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.stokOzelKod1;
                lblozelKod2.Text = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.stokOzelKod2;
                lblozelKod3.Text = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.stokOzelKod3;
                lblozelKod4.Text = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.stokOzelKod4;

                // Permission values are compared as the string "True", so any other text,
                // including an empty cell, counts as denied. The purchase price box is hidden when
                // the user may neither add nor edit stock.
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"].ToString() != "True" && VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"].ToString() != "True")
                {
                    txtAlis.Visible = false;
                }
                // A separate check: lacking the purchase-price permission hides the box even when
                // add or edit is allowed.
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_txtAlisFiyati"].ToString() != "True")
                {
                    txtAlis.Visible = false;
                }
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"].ToString() != "True") btnYeniStok.Enabled = false;
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"].ToString() != "True") btnStokDüzenle.Enabled = false;
                // These three permissions are read by column position rather than by name, so they
                // depend on the column order of the permission table.
                düzeltF3ToolStripMenuItem.Enabled = Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0][64]);
                silToolStripMenuItem.Enabled = Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0][65]);
                btnEtiketBas.Enabled = Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0][66]);

                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnSubedenAktar"].ToString() != "True")
                {
                    şubedenAktarToolStripMenuItem.Enabled = false;
                }

                // Columns exist only after this call binds the grid, so all formatting below must
                // come after it.
                dgvStokGuncelle();
                dgvStoklar.Columns["s_fiyat"].DefaultCellStyle.Format = "N";
                dgvStoklar.Columns["s_fiyat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvStoklar.Columns["BARKOD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvStoklar.Columns["kod"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvStoklar.Columns["Bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;


          
                // Every column is hidden first, then only the listed ones are shown. `Contains`
                // skips list names the data lacks, but later lines that name a column directly
                // throw if it is missing and end the load in the catch block.
                for (int i = 0; i < dgvStoklar.Columns.Count; i++)
                {
                    dgvStoklar.Columns[i].Visible = false;
                }
               string[] gorunurSutunlar;
gorunurSutunlar = new string[] { "BARKOD", "stokRafi", "kod", "grup", "ad", "s_fiyat", "Bakiye" };
                foreach (string ayar in gorunurSutunlar)
                {
                    if (dgvStoklar.Columns.Contains(ayar))
                    {
                        dgvStoklar.Columns[ayar].Visible = true;
                    }
                }
                // The user-name column follows the `KullaniciDetay` setting instead of the fixed
                // list.
                dgvStoklar.Columns["kullaniciAdi"].Visible = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.KullaniciDetay;
                dgvStoklar.RowHeadersVisible = false;
                sutunDuzenleStokKart();

                dgvStoklar.Columns["s_fiyat"].HeaderText = "SATIŞ F.";
                dgvStoklar.Columns["kod"].HeaderText = "KOD";
                dgvStoklar.Columns["grup"].HeaderText = "GRUP";
                dgvStoklar.Columns["BARKOD"].HeaderText = "BARKOD";
                dgvStoklar.Columns["ad"].HeaderText = "STOK ADI";
                dgvStoklar.Columns["stokRafi"].HeaderText = "RAF";
                dgvStoklar.Columns["Bakiye"].HeaderText = "BAKIYE";
                dgvStoklar.Columns["kullaniciAdi"].HeaderText = "Kullanıcı Adı";
                dgvStoklar.Columns["BARKOD"].DisplayIndex = 1;
                dgvStoklar.Columns["grup"].DisplayIndex = 3;
                dgvStoklar.Columns["stokRafi"].DisplayIndex = 2;
                // Setting the index to the column count minus one moves this column to the far
                // right.
                dgvStoklar.Columns["kullaniciAdi"].DisplayIndex = dgvStoklar.ColumnCount - 1;


                // When the user's branch value is "%", the branch column is shown first. Barcode
                // drops from 95 to 65 and the name grows from 165 to 185, making room for the
                // 50-wide branch column.
                if (VeriServisleri.kullanici_subeAdi != "%")
                {
                    dgvStoklar.Columns["subeAdi"].Visible = false;
                }
                else
                {
                    dgvStoklar.Columns["subeAdi"].Visible = true;
                    dgvStoklar.Columns["subeAdi"].HeaderText = "Şube";
                    dgvStoklar.Columns["subeAdi"].DisplayIndex = 0;
                    dgvStoklar.Columns["BARKOD"].Width = 65;
                    dgvStoklar.Columns["subeAdi"].Width = 50;
                    dgvStoklar.Columns["ad"].Width = 185;
                }



                // The flag is cleared only around this call, so the movement grid loads with it
                // false. It is then set again for the rest of the load.
                stokCekiliyor = false;
                dgvStokIslemGuncelle();
                stokCekiliyor = true;


                stokDepo(e);

                dgvStokIslem.Columns["tarih"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvStokIslem.Columns["adet"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

                dgvStokIslem.Columns["id"].Visible = false;
                dgvStokIslem.Columns["stok_id"].Visible = false;
                dgvStokIslem.Columns["fat_id"].Visible = false;
                dgvStokIslem.Columns["kullaniciAdi"].Visible = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.KullaniciDetay;
                dgvStokIslem.Columns["subeAdi"].Visible = false;
                dgvStokIslem.Columns["depo_id"].Visible = false;
                dgvStokIslem.Columns["hedefdepo_id"].Visible = false;
                dgvStokIslem.Columns["satirkodu"].Visible = false;
                dgvStokIslem.Columns["lot_id"].Visible = false;
                // These two columns are hidden inside their own try, so data without them does not
                // stop the load; the failure is ignored.
                try
                {
                    dgvStokIslem.Columns["ts_isemri_id"].Visible = false;
                    dgvStokIslem.Columns["ts_isemri_isl_id"].Visible = false;
                }
                catch
                {

                }

                dgvStokIslem.RowHeadersVisible = false;
                dgvStokIslem.Columns["tarih"].DisplayIndex = 1;
                dgvStokIslem.Columns["tarih"].Width = 75;
                dgvStokIslem.Columns["adet"].Width = 60;
                dgvStokIslem.Columns["aciklama"].Width = 170;
                dgvStokIslem.Columns["depo"].Width = 89;
                dgvStokIslem.Columns["UNVAN"].Width = 140;
                dgvStokIslem.Columns["kullaniciAdi"].Width = 50;
                dgvStokIslem.Columns["tarih"].HeaderText = "TARİH";
                dgvStokIslem.Columns["tur"].HeaderText = "İŞLEM TÜRÜ";
                dgvStokIslem.Columns["adet"].HeaderText = "MİKTAR";
                dgvStokIslem.Columns["aciklama"].HeaderText = "AÇIKLAMA";
                dgvStokIslem.Columns["depo"].HeaderText = "Depo";
                dgvStokIslem.Columns["kullaniciAdi"].HeaderText = "Kullanıcı Adı";
                // Fixed index 10 places the user-name column after the other movement columns.
                dgvStokIslem.Columns["kullaniciAdi"].DisplayIndex = 10;




                // Index 1 selects the second item, so each of these combo boxes needs at least two
                // items or the line throws.
                cbEtiketBas.SelectedIndex = 1;


                cbOivDahil.SelectedIndex = 1;

                txtStokAdi.Focus();




                NesneOkuYaz.NesneOku(new List<Control> { dgvStoklar });
                NesneOkuYaz.NesneOku(new List<Control> { dgvStokIslem });
                // Calls the resize handler once by hand so the grid layout matches the form's size
                // after loading.
                dgvStoklar_SizeChanged(sender, e);
                stokCekiliyor = false;

            }
            catch (Exception EE)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(EE, logNesnesi).Message);
            }
            finally
            {
                stokCekiliyor = false;
            }
        }
    
        /// <summary>
        /// Fixed widths come first; `HucreBoyutlandir` runs after they are set.
        /// </summary>
        void sutunDuzenleStokKart()
        {
            dgvStoklar.Columns["s_fiyat"].Width = 75;
            dgvStoklar.Columns["kod"].Width = 65;
            dgvStoklar.Columns["grup"].Width = 75;
            dgvStoklar.Columns["Bakiye"].Width = 75;
            dgvStoklar.Columns["BARKOD"].Width = 95;
            dgvStoklar.Columns["ad"].Width = 165;
            dgvStoklar.Columns["stokRafi"].Width = 73;

            dgvStoklar.HucreBoyutlandir();

        }
        
        /// <summary>
        /// Does nothing until the movement grid is bound, since its columns exist only then. The
        /// date column gets 80 and the description 165 here, against 75 and 170 on load.
        /// </summary>
        void stokislduzenle()
        {

            if (dgvStokIslem.DataSource != null)
            {
                dgvStokIslem.Columns["tarih"].DisplayIndex = 1;
                dgvStokIslem.Columns["tarih"].Width = 80;
                dgvStokIslem.Columns["adet"].Width = 60;
                dgvStokIslem.Columns["aciklama"].Width = 165;
                dgvStokIslem.Columns["depo"].Width = 89;
                dgvStokIslem.Columns["UNVAN"].Width = 140;
                dgvStokIslem.Columns["kullaniciAdi"].Width = 50;
                dgvStokIslem.HucreBoyutlandir();
            }

        }
        /// <summary>
        /// Works only when the stock grid has rows. The direction flag "Giriş" is set before the
        /// movement form is created or brought forward, and an open instance is reused rather than
        /// opened twice.
        /// </summary>
        private void btnStokGirisi_Click(object sender, EventArgs e)
        {
            if (dgvStoklar.Rows.Count > 0)
            {
                if ( Application.OpenForms["StokKartIslemlerifrm"]==null)
                {
                    VeriServisleri.stokGirisCikisMi = "Giriş";
                    StokKartIslemlerifrm yeniSil = new StokKartIslemlerifrm();
                    yeniSil.Show();
       
                }
                else
                {
                    VeriServisleri.stokGirisCikisMi = "Giriş";
                    Application.OpenForms["StokKartIslemlerifrm"].Show();
                    Application.OpenForms["StokKartIslemlerifrm"].BringToFront();
                }
            }
            
        }

        /// <summary>
        /// Mirrors the entry button, but sets the direction to "Çıkış" before showing the movement
        /// form.
        /// </summary>
        private void btnStokCikisi_Click(object sender, EventArgs e)
        {
            if (dgvStoklar.Rows.Count > 0)
            {
                if (Application.OpenForms["StokKartIslemlerifrm"] == null)
                {
                    VeriServisleri.stokGirisCikisMi = "Çıkış";
                    StokKartIslemlerifrm yeniSil = new StokKartIslemlerifrm();
                    yeniSil.Show();
                }
                else
                {
                    VeriServisleri.stokGirisCikisMi = "Çıkış";
                    Application.OpenForms["StokKartIslemlerifrm"].Show();
                    Application.OpenForms["StokKartIslemlerifrm"].BringToFront();
                }
            }
            
        }

        private void btnDuzelt_Click(object sender, EventArgs e)
        {
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uses the movement values stored by `dgvStokIslem_RowEnter`, so it acts on the last
        /// entered movement row.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (dgvStokIslem.Rows.Count > 0)
                {
                    // The row-enter handler turns an empty `fat_id` into "0", so any other value
                    // means the movement belongs to an invoice, and deletion is refused.
                    if (VeriServisleri.stok_isl_fatId != "0")
                    {
                        MessageBox.Show("Fatura işlemi olduğundan silme işlemi yapılamaz.", "Fatura İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    DialogResult soru = MessageBox.Show("İşlemi silmek istediğinizden emin misiniz?", "İşlemi Silme", MessageBoxButtons.OKCancel);
                    if (soru == DialogResult.OK)
                    {
                        // Without a row code, only the single row with the stored id is deleted.
                        // With a row code, every `stok_isl` row sharing that code is deleted
                        // together.
                        if (VeriServisleri.stok_isl_satirkodu == "" || VeriServisleri.stok_isl_satirkodu == "0")
                        {
                            string komutStr = "delete from stok_isl where id = " + VeriServisleri.stok_isl_id;
                            VeriServisleri.calistir(komutStr, "", false, true);
                        }
                        else
                        {
                            // Doubling single quotes keeps the code inside the SQL string literal;
                            // for example `A'1` becomes `'A''1'`.
                            string komutStr = "delete from stok_isl where satirkodu = '" + VeriServisleri.stok_isl_satirkodu.Replace("'", "''") + "'";
                            VeriServisleri.calistir(komutStr, "", false, true);
                        }

                        // Reloads the movement grid so the deleted rows disappear from view.
                        dgvStokIslemGuncelle();
                    }
                }

            }
            catch (Exception EE)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(EE, logNesnesi).Message);
            }

        }
        /// <summary>
        /// Opens the barcode form once and brings an already open instance forward instead of
        /// creating another.
        /// </summary>
        private void btnBarkodOlustur_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["StokBarkodOlusturfrm"] == null)
            {
                StokBarkodOlusturfrm frmYeniBarkod = new StokBarkodOlusturfrm();
                frmYeniBarkod.Show();
            }
            else
            {
                Application.OpenForms["StokBarkodOlusturfrm"].Show();
                Application.OpenForms["StokBarkodOlusturfrm"].BringToFront();
            }

        }

        /// <summary>
        /// Fills the branch balance grid for the stock with barcode `gelen`. A null barcode is
        /// treated as empty, and single quotes are doubled for the literal.
        /// </summary>
        void stokkartlargostersubeler(string gelen)
        {
            // Entries are summed per stock and branch, exits are summed and negated, and the two
            // halves are added per stock and branch. `REPLACE` turns decimal commas into dots
            // before summing. Example: entries 10 and "2,5" give 12.5, an exit of 4 gives -4, so
            // the balance is 8.5. `UNION` drops nothing here because the halves differ in `tur`.
            // The right join keeps a matching stock with no movements, with empty branch and
            // balance.
            string sorguStr = "select T2.* from (" +
                                "select T1.subeAdi, T1.stok_id, sum(adet) as bakiye from (" +
                                          "select subeAdi, stok_id, tur, SUM(REPLACE(adet, ',', '.')) as adet from stok_isl where  tur = 'GİRİŞ' group by stok_id, subeAdi " +
                                    "union " +
                                          "select subeAdi, stok_id, tur,  (0-SUM(REPLACE(adet, ',', '.'))) as adet from stok_isl where  tur = 'ÇIKIŞ' group by  stok_id, subeAdi" +
                                          ") T1" +
                                            " group by stok_id, subeAdi)" +
                                            " T2 right join stok on T2.stok_id = stok.id" +
                                            " where stok.barkod ='" + (gelen ?? "").Replace("'", "''") + "'";

            // `goster` returns the result in a table named "tabloAl"; the grid binds to that
            // table, and `stok_id` is hidden.
            DataSet tabloAl = new DataSet();
            tabloAl = VeriServisleri.goster(sorguStr, false);
            dgvSubeBakiyeSorgula.DataSource = tabloAl.Tables["tablo"];
            dgvSubeBakiyeSorgula.Columns["stok_id"].Visible = false;
            dgvSubeBakiyeSorgula.RowHeadersVisible = false;
            dgvSubeBakiyeSorgula.Columns["bakiye"].Width = 50;
            dgvSubeBakiyeSorgula.Columns["subeAdi"].Width = 80;
            dgvSubeBakiyeSorgula.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvSubeBakiyeSorgula.Columns["subeAdi"].HeaderText = "Şube";
            dgvSubeBakiyeSorgula.Columns["bakiye"].HeaderText = "Bakiye";
         
        }


        /// <summary>
        /// Copies the entered stock row into static `VeriServisleri` fields that other handlers
        /// read, then shows the values in the edit controls. A null cell makes `ToString` throw,
        /// and the catch shows the message.
        /// </summary>
        private void dgvStoklar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               VeriServisleri.stok_id = Convert.ToInt32(dgvStoklar.Rows[e.RowIndex].Cells["id"].Value.ToString());
               VeriServisleri.stok_barkod = dgvStoklar.Rows[e.RowIndex].Cells["BARKOD"].Value.ToString();
               VeriServisleri.stok_kodu = dgvStoklar.Rows[e.RowIndex].Cells["kod"].Value.ToString();
               VeriServisleri.stok_adi = dgvStoklar.Rows[e.RowIndex].Cells["ad"].Value.ToString();
               VeriServisleri.stok_grup = dgvStoklar.Rows[e.RowIndex].Cells["grup"].Value.ToString();
               VeriServisleri.stok_birim = dgvStoklar.Rows[e.RowIndex].Cells["birim"].Value.ToString();
               VeriServisleri.stok_alisFiyat = dgvStoklar.Rows[e.RowIndex].Cells["a_fiyat"].Value.ToString();
               VeriServisleri.stok_satisFiyat = dgvStoklar.Rows[e.RowIndex].Cells["s_fiyat"].Value.ToString();
               VeriServisleri.stok_kdvOran = dgvStoklar.Rows[e.RowIndex].Cells["kdv_oran"].Value.ToString();
               VeriServisleri.stok_stokRafi = dgvStoklar.Rows[e.RowIndex].Cells["stokRafi"].Value.ToString();
               VeriServisleri.stok_kdvDahil = dgvStoklar.Rows[e.RowIndex].Cells["kdv_dahil"].Value.ToString();
               // An empty ÖTV rate or ÖTV-included cell is written back into the grid as "-", so
               // both the cell and the stored value hold "-".
               if (dgvStoklar.Rows[e.RowIndex].Cells["otv_oran"].Value.ToString() == "")
               {
                   dgvStoklar.Rows[e.RowIndex].Cells["otv_oran"].Value = "-";
               }
               VeriServisleri.stok_otvOran = dgvStoklar.Rows[e.RowIndex].Cells["otv_oran"].Value.ToString();
               if (dgvStoklar.Rows[e.RowIndex].Cells["otv_dahil"].Value.ToString() == "")
               {
                   dgvStoklar.Rows[e.RowIndex].Cells["otv_dahil"].Value = "-";
               }
               VeriServisleri.stok_otvDahil = dgvStoklar.Rows[e.RowIndex].Cells["otv_dahil"].Value.ToString();
               VeriServisleri.stok_subeAdi = dgvStoklar.Rows[e.RowIndex].Cells["subeAdi"].Value.ToString();
               VeriServisleri.stok_resimYolu = dgvStoklar.Rows[e.RowIndex].Cells["resimYolu"].Value.ToString();
               VeriServisleri.stok_stokOzelKod1 = dgvStoklar.Rows[e.RowIndex].Cells["stokOzelKod1"].Value.ToString();
               VeriServisleri.stok_stokOzelKod2 = dgvStoklar.Rows[e.RowIndex].Cells["stokOzelKod2"].Value.ToString();
               VeriServisleri.stok_stokOzelKod3 = dgvStoklar.Rows[e.RowIndex].Cells["stokOzelKod3"].Value.ToString();
               VeriServisleri.stok_stokOzelKod4 = dgvStoklar.Rows[e.RowIndex].Cells["stokOzelKod4"].Value.ToString();    
               VeriServisleri.stok_AliciUrunKodu = dgvStoklar.Rows[e.RowIndex].Cells["AliciUrunKodu"].Value.ToString();
               VeriServisleri.stok_SaticiUrunKodu = dgvStoklar.Rows[e.RowIndex].Cells["SaticiUrunKodu"].Value.ToString();
               VeriServisleri.stok_SeriNo = dgvStoklar.Rows[e.RowIndex].Cells["SeriNo"].Value.ToString();
               VeriServisleri.stok_OivOran = dgvStoklar.Rows[e.RowIndex].Cells["oiv_oran"].Value.ToString();
               VeriServisleri.stok_OivDahil = dgvStoklar.Rows[e.RowIndex].Cells["oiv_dahil"].Value.ToString();

               // Empty ÖİV values default to "0" and "Öiv Haric", matching the defaults a new
               // stock gets.
               if (VeriServisleri.stok_OivOran == "") VeriServisleri.stok_OivOran = "0";
               if (VeriServisleri.stok_OivDahil == "") VeriServisleri.stok_OivDahil = "Öiv Haric";



               // Values of "-" or empty show the placeholder `resimyok.jpg` with Zoom. Otherwise
               // the image is stretched.
               if (VeriServisleri.stok_resimYolu != "-" && VeriServisleri.stok_resimYolu != "")
               {
                   // A value containing a slash, a backslash, ".com" or "http" is used as given,
                   // as a file path or a web address.
                   if ((VeriServisleri.stok_resimYolu.Contains("\\") || VeriServisleri.stok_resimYolu.Contains("/") || VeriServisleri.stok_resimYolu.Contains(".com")) || VeriServisleri.stok_resimYolu.Contains("http"))
                   {
                       picbStokResim.ImageLocation = VeriServisleri.stok_resimYolu;
                       picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                   }
                   else
                   {

                       // Here the value holds no slash or backslash, so it is looked up as a file
                       // name in the `Resim` folder under the startup path.
                       int index = 0;
                       index = VeriServisleri.stok_resimYolu.LastIndexOf('\\');
                       if (index > 0)
                       {
                          
                           string resimAdi = VeriServisleri.stok_resimYolu.Substring(index + 1, SatisYapfrm.satisStok_resimYolu.Length - index - 1);
                           picbStokResim.ImageLocation = Application.StartupPath + "\\Resim\\" + resimAdi;
                       }
                       else
                       {
                           picbStokResim.ImageLocation = Application.StartupPath + "\\Resim\\" + VeriServisleri.stok_resimYolu;
                       }
                     picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;

                   }
                 
               }
               else
               {
                   picbStokResim.ImageLocation = Application.StartupPath + "\\Resim\\resimyok.jpg";
                   picbStokResim.SizeMode = PictureBoxSizeMode.Zoom;
               }

               
               txtBarkod.Text = VeriServisleri.stok_barkod;
               txtStokKodu.Text = VeriServisleri.stok_kodu;
               txtStokAdi.Text = VeriServisleri.stok_adi;
               cbGrup.Text = VeriServisleri.stok_grup;
               cbBirim.Text = VeriServisleri.stok_birim;
               txtKdvOrani.Text = VeriServisleri.stok_kdvOran;
               cbKdvDahilMi.Text = VeriServisleri.stok_kdvDahil;
               txtOtvOrani.Text = VeriServisleri.stok_otvOran;
               cbOtvDahilMi.Text = VeriServisleri.stok_otvDahil;
               txtStokRafi.Text = VeriServisleri.stok_stokRafi;
               txtOzelKod1.Text = VeriServisleri.stok_stokOzelKod1;
               txtOzelKod2.Text = VeriServisleri.stok_stokOzelKod2;
               txtOzelKod3.Text = VeriServisleri.stok_stokOzelKod3;
               txtOzelKod4.Text = VeriServisleri.stok_stokOzelKod4;
               txtAliciUrunKodu.Text = VeriServisleri.stok_AliciUrunKodu;
               txtSaticiUrunKodu.Text = VeriServisleri.stok_SaticiUrunKodu;
               txtSeriNo.Text = VeriServisleri.stok_SeriNo;
               txtOivOran.Text = VeriServisleri.stok_OivOran;
               cbOivDahil.Text = VeriServisleri.stok_OivDahil;

               // `double.Parse` follows the current culture, so an empty or badly formatted price
               // throws here and the catch reports it. "N" keeps two decimals with group
               // separators; for example, 1234.5 shows as 1,234.50 under a culture that uses dots
               // for decimals.
               double dFiyat = double.Parse(VeriServisleri.stok_satisFiyat);
               txtSatis.Text = dFiyat.ToString("N");
           
               dFiyat = double.Parse(VeriServisleri.stok_alisFiyat);
               txtAlis.Text = dFiyat.ToString("N");

               // Runs after the controls are filled, then the movement list for the stock is
               // searched.
               lblBilgileriHesapla();

               dgvStokIslArama();
               

            }
            catch (Exception EE)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(EE, logNesnesi).Message);
            }
        }

        /// <summary>
        /// The id and stock id are read from the first two cells by position, so the movement
        /// grid's column order must keep them first.
        /// </summary>
        private void dgvStokIslem_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                VeriServisleri.stok_isl_id = Convert.ToInt32(dgvStokIslem.Rows[e.RowIndex].Cells[0].Value.ToString());
                VeriServisleri.stok_isl_stok_id = Convert.ToInt32(dgvStokIslem.Rows[e.RowIndex].Cells[1].Value.ToString());
                VeriServisleri.stok_isl_tur = dgvStokIslem.Rows[e.RowIndex].Cells["tur"].Value.ToString();
                VeriServisleri.stok_isl_adet = dgvStokIslem.Rows[e.RowIndex].Cells["adet"].Value.ToString();
                VeriServisleri.stok_isl_tarih = dgvStokIslem.Rows[e.RowIndex].Cells["tarih"].Value.ToString();
                VeriServisleri.stok_isl_aciklama = dgvStokIslem.Rows[e.RowIndex].Cells["aciklama"].Value.ToString();
                // Empty invoice, warehouse and target-warehouse cells are written back as "0".
                // `btnSil_Click` depends on this, because it treats only "0" as having no invoice.
                if (dgvStokIslem.Rows[e.RowIndex].Cells["fat_id"].Value.ToString() == "")
                {
                    dgvStokIslem.Rows[e.RowIndex].Cells["fat_id"].Value = "0";
                }
                VeriServisleri.stok_isl_fatId = dgvStokIslem.Rows[e.RowIndex].Cells["fat_id"].Value.ToString();
                if (dgvStokIslem.Rows[e.RowIndex].Cells["depo_id"].Value.ToString() == "")
                {
                    dgvStokIslem.Rows[e.RowIndex].Cells["depo_id"].Value = "0";

                }
                VeriServisleri.stok_isl_depo_id = dgvStokIslem.Rows[e.RowIndex].Cells["depo_id"].Value.ToString();
                if (dgvStokIslem.Rows[e.RowIndex].Cells["hedefdepo_id"].Value.ToString() == "")
                {
                    dgvStokIslem.Rows[e.RowIndex].Cells["hedefdepo_id"].Value = "0";

                }
                VeriServisleri.stok_isl_hedefdepo_id = dgvStokIslem.Rows[e.RowIndex].Cells["hedefdepo_id"].Value.ToString();
                // The row code is copied as it stands, and may be empty; `btnSil_Click` treats
                // empty and "0" the same.
                VeriServisleri.stok_isl_satirkodu = dgvStokIslem.Rows[e.RowIndex].Cells["satirkodu"].Value.ToString();
            }
            catch (Exception EE)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(EE, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Marks the record as new and clears the edit fields. It then locks the stock grid, so a
        /// row change cannot overwrite the fields, and unlocks only the input controls.
        /// </summary>
        private void btnYeniStk_Click(object sender, EventArgs e)
        {
            kayitYeniDuzenleMi = "yeni";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            cbGrup.Text = "";
            cbBirim.Text = "";

            txtAlis.Text = "";
            txtSatis.Text = "";
            txtKdvOrani.Text = "";
            cbKdvDahilMi.Text = "";
            txtOtvOrani.Text = "";
            cbOtvDahilMi.Text = "";
            txtStokRafi.Text = "";
            txtStokAcilisBakiyesi.Text = "";
            txtOzelKod1.Text = "";
            txtOzelKod2.Text = "";
            txtOzelKod3.Text = "";
            txtOzelKod4.Text = "";
            txtOivOran.Text = "0";
            cbOivDahil.SelectedIndex = 1;
            txtSaticiUrunKodu.Text = "";
            txtAliciUrunKodu.Text = "";
            txtSeriNo.Text = "";



            dgvStoklar.Enabled = false;
            txtBarkod.Enabled = true;
            btnBarkodOlustur.Enabled = true;
            txtStokKodu.Enabled = true;
            txtStokAdi.Enabled = true;
            cbGrup.Enabled = true;
            cbBirim.Enabled = true;
            txtAlis.Enabled = true;
            txtSatis.Enabled = true;
            txtKdvOrani.Enabled = true;
          
     
            cbKdvDahilMi.Enabled = true;
            txtOtvOrani.Enabled = true;
            cbOtvDahilMi.Enabled = true;


            // Only save and cancel stay usable while entering. The edit, delete, new-price,
            // report, image and movement areas are disabled until the entry ends.
            btnStokKaydet.Enabled = true;
            btnStokDüzenle.Enabled = true;
            btnStokVazgec.Enabled = true;
            btnYeniStok.Enabled = false;
            btnStoksil.Enabled = false;
            btnStokDüzenle.Enabled = false;
            btnYeniFiyatEkle.Enabled = false;
            grpStokIsl.Enabled = false;
            grpRapor.Enabled = false;
            grbResim.Enabled = false;
            txtOivOran.Enabled = true;
            cbOivDahil.Enabled = true;
            // In the free edition, opening balance, warehouse, shelf, special code, serial and
            // product code fields are also unlocked.
            if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
            {
                txtStokAcilisBakiyesi.Enabled = true;
                cbAcilisDepo.Enabled = true;
                txtStokRafi.Enabled = true;
                txtOzelKod1.Enabled = true;
                txtOzelKod2.Enabled = true;
                txtOzelKod3.Enabled = true;
                txtOzelKod4.Enabled = true;
                txtSeriNo.Enabled = true;
                txtAliciUrunKodu.Enabled = true;
                txtSaticiUrunKodu.Enabled = true;
            }
            // The all-branches checkbox appears only when the user's permission row has "%" as its
            // branch value.
            if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["subeAdi"].ToString() == "%")
            {
                chkbTumSubeyeKaydet.Visible = true;
                chkbTumSubeyeKaydet.Enabled = true;
            }

            // Defaults are set after clearing: empty barcode, "-" for code and name.
            txtBarkod.Text = "";
            txtStokKodu.Text = "-";
            txtStokAdi.Text = "-";

            // The first item is the default, picked only when the list has items. Its text is set,
            // because the first item stays selected after the text was cleared above.
            if (cbGrup.Items.Count > 0)
            {
                cbGrup.Text = cbGrup.GetItemText(cbGrup.Items[0]);
            }
            if (cbBirim.Items.Count > 0)
            {
                cbBirim.Text = cbBirim.GetItemText(cbBirim.Items[0]);
            }
            // Prices start at 0 shown in "N" format. Rates and the opening balance start at "0",
            // and the included-tax combos take their second item. Focus goes to the barcode box.
            Double dFiyat = 0;
            txtAlis.Text = dFiyat.ToString("N");

            txtSatis.Text = dFiyat.ToString("N");
            txtKdvOrani.Text = "0";
            cbKdvDahilMi.SelectedIndex = 1;
            txtOtvOrani.Text = "0";
            cbOtvDahilMi.SelectedIndex = 1;
            txtStokAcilisBakiyesi.Text = "0";
            txtBarkod.Focus();

        }
    }
}
