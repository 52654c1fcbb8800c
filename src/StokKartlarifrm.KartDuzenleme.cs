/*
 * Handles card editing and the side actions of the stock cards form, working on the card whose id
 * is held in VeriServisleri.stok_id. The mode string kayitYeniDuzenleMi ("yeni", "duzenle" or
 * empty) and KartAlanlariAc decide whether the card fields or the rest of the form can be used.
 * Saving a new card may write one card per branch, and saving an edit rewrites the selected card.
 * Deleting is refused when a movement of the card is tied to an invoice. Helper windows open
 * through FormAc, which keeps a single instance of each, and the report buttons set up the shared
 * date picker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokKartlarifrm : Form
    {
        /// <summary>
        /// Rebuilds the two depot filter fragments that other queries append. For example, DepoId 3
        /// gives " and depo_id = 3" and " and stok_isl.depo_id = 3"; the second form is for queries
        /// where the column has to be qualified. While stokCekiliyor is set, the totals are not
        /// recounted.
        /// </summary>
        private void cbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DepoId = 0;
            if (cbDepo.SelectedValue != null && !(cbDepo.SelectedValue is DataRowView))
                DepoId = Convert.ToInt32(cbDepo.SelectedValue);
            // 0 is the added "Hepsi" row: no depot filter.
            depoSorgu = DepoId == 0 ? "" : " and depo_id = " + DepoId.ToString();
            depoSorguStokIslem = DepoId == 0 ? "" : " and stok_isl.depo_id = " + DepoId.ToString();
            if (!stokCekiliyor)
                lblBilgileriHesapla();
        }

        /// <summary>Fills the opening-balance depot list with the branch's depots.</summary>
        void stokDepo(EventArgs e)
        {
            // Uses the same branch depot query as the movement window, so both lists offer the
            // same depots.
            cbAcilisDepo.DataSource = VeriServisleri.ParametreliGoster("select id,depo from stok_depo where subeAdi like @subeAdi",
                new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@subeAdi", VeriServisleri.kullanici_subeAdi ?? "") });
            cbAcilisDepo.DisplayMember = "depo";
            cbAcilisDepo.ValueMember = "id";
            if (Properties.Settings.Default.VarsayilanDepoStok != "")
                cbAcilisDepo.Text = Properties.Settings.Default.VarsayilanDepoStok;
        }

        // Runs after dgvStoklar_RowEnter: shows the branch balances of the entered card's barcode.
        private void dgvStoklar_SubeBakiyeleri(object sender, DataGridViewCellEventArgs e)
        {
            // Skips row indexes outside the current rows. A null barcode cell becomes an empty
            // string through Convert.ToString.
            if (e.RowIndex >= 0 && e.RowIndex < dgvStoklar.Rows.Count)
                stokkartlargostersubeler(Convert.ToString(dgvStoklar.Rows[e.RowIndex].Cells["BARKOD"].Value));
        }

        private void dgvStoklar_SizeChanged(object sender, EventArgs e)
        {
            // Resizing only matters once the grid has data bound.
            if (dgvStoklar.DataSource != null)
                dgvStoklar.YenidenBoyutlandir();
        }

        private void dgvStoklar_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a column filter box of the list runs the stock search.
            if (e.KeyCode == Keys.Return)
                dgvStokArama();
        }

        private void dgvStokIslem_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a filter box of the movement grid runs the movement search.
            if (e.KeyCode == Keys.Return)
                dgvStokIslArama();
        }

        private void txtBasitArama_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the plain search box runs the stock search with true, unlike the column
            // filter boxes.
            if (e.KeyCode == Keys.Return)
                dgvStokArama(true);
        }

        /// <summary>Opens (acik) or closes the card fields for a new or edited card.</summary>
        private void KartAlanlariAc(bool acik)
        {
            // This must list the same controls that InitializeComponent disables at start, so
            // opening and closing stay symmetric.
            foreach (Control c in new Control[] { txtBarkod, btnBarkodOlustur, txtStokKodu, txtStokAdi, cbGrup, cbBirim, txtAlis, txtSatis,
                txtKdvOrani, cbKdvDahilMi, txtOtvOrani, cbOtvDahilMi, txtOivOran, cbOivDahil, btnStokKaydet, btnStokVazgec })
            {
                c.Enabled = acik;
            }
            // While the fields are open, the list, movements, picture and prices are locked, so
            // the selected card cannot change during an edit.
            dgvStoklar.Enabled = !acik;
            grpStokIsl.Enabled = !acik;
            grpRapor.Enabled = !acik;
            grbResim.Enabled = !acik;
            btnYeniFiyatEkle.Enabled = !acik;
            // Each button also needs its permission column in the first row of kullaniciIzni to
            // read exactly "True".
            btnYeniStok.Enabled = !acik && VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnYeniStok"].ToString() == "True";
            btnStokDüzenle.Enabled = !acik && VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStokDuzenle"].ToString() == "True";
            btnStoksil.Enabled = !acik && VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["stok_btnStoksil"].ToString() == "True";
            // Closing the fields clears the mode, so a later save returns at once until Yeni or
            // Düzenle sets it again.
            if (!acik)
            {
                chkbTumSubeyeKaydet.Checked = false;
                chkbTumSubeyeKaydet.Visible = false;
                kayitYeniDuzenleMi = "";
            }
        }

        private void btnStokDüzenle_Click(object sender, EventArgs e)
        {
            // Editing needs a selected card with a positive id.
            if (dgvStoklar.Rows.Count == 0 || VeriServisleri.stok_id <= 0)
                return;
            // btnStokKaydet reads this to take the edit path.
            kayitYeniDuzenleMi = "duzenle";
            KartAlanlariAc(true);
            txtStokAdi.Focus();
        }

        private void btnStokVazgec_Click(object sender, EventArgs e)
        {
            KartAlanlariAc(false);
            dgvStokGuncelle();
        }

        private void btnStokKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // With no mode set (fields closed), saving does nothing.
                if (kayitYeniDuzenleMi != "yeni" && kayitYeniDuzenleMi != "duzenle")
                    return;
                if (txtStokAdi.Text.Trim() == "" || cbGrup.Text == "" || cbBirim.Text == "")
                {
                    MessageBox.Show("Stok adı, grup ve birim boş geçilemez.", "Boş Alan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // SayiOku gives null for text it cannot read. All six numbers must parse, and the
                // opening balance is checked in edit mode too.
                decimal? alis = StokEklefrm.SayiOku(txtAlis.Text), satis = StokEklefrm.SayiOku(txtSatis.Text), kdv = StokEklefrm.SayiOku(txtKdvOrani.Text),
                    otv = StokEklefrm.SayiOku(txtOtvOrani.Text), oiv = StokEklefrm.SayiOku(txtOivOran.Text), acilis = StokEklefrm.SayiOku(txtStokAcilisBakiyesi.Text);
                if (alis == null || satis == null || kdv == null || otv == null || oiv == null || acilis == null)
                {
                    MessageBox.Show("Fiyat, oran ve açılış bakiyesi alanlarına sayı giriniz.", "Hatalı Değer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Maps column names to values for StokKaydet. The keys subeAdi and resimYolu are
                // added only on the new-card path below.
                Dictionary<string, object> alanlar = new Dictionary<string, object>
                {
                    { "BARKOD", txtBarkod.Text.Trim() },
                    { "kod", txtStokKodu.Text },
                    { "ad", txtStokAdi.Text.Trim() },
                    { "grup", cbGrup.Text },
                    { "birim", cbBirim.Text },
                    { "a_fiyat", alis.Value },
                    { "s_fiyat", satis.Value },
                    { "kdv_oran", kdv.Value },
                    { "kdv_dahil", cbKdvDahilMi.Text },
                    { "otv_oran", otv.Value },
                    { "otv_dahil", cbOtvDahilMi.Text },
                    { "oiv_oran", oiv.Value },
                    { "oiv_dahil", cbOivDahil.Text },
                    { "stokRafi", txtStokRafi.Text },
                    { "stokOzelKod1", txtOzelKod1.Text },
                    { "stokOzelKod2", txtOzelKod2.Text },
                    { "stokOzelKod3", txtOzelKod3.Text },
                    { "stokOzelKod4", txtOzelKod4.Text },
                    { "AliciUrunKodu", txtAliciUrunKodu.Text },
                    { "SaticiUrunKodu", txtSaticiUrunKodu.Text },
                    { "SeriNo", txtSeriNo.Text },
                    { "kullaniciAdi", VeriServisleri.kullanici_kullanici ?? "" }
                };

                if (kayitYeniDuzenleMi == "yeni")
                {
                    // With "all branches" ticked the card is written once per branch.
                    List<string> subeler = new List<string>();
                    // Both Visible and Checked are needed, so a hidden but ticked box counts as
                    // the current branch only.
                    if (chkbTumSubeyeKaydet.Visible && chkbTumSubeyeKaydet.Checked)
                    {
                        foreach (DataRow satir in VeriServisleri.goster("select subeAdi from subeler", false).Tables[0].Rows)
                            subeler.Add(satir["subeAdi"].ToString());
                    }
                    else
                    {
                        subeler.Add(VeriServisleri.kullanici_subeAdi);
                    }
                    // Every target branch is checked before anything is written. A barcode clash
                    // in any branch writes no card at all. New cards pass 0 as the last argument,
                    // whereas the edit path passes the card's own id.
                    foreach (string sube in subeler)
                    {
                        if (StokEklefrm.BarkodVarMi(txtBarkod.Text.Trim(), sube, 0))
                        {
                            MessageBox.Show("Kaydetmek istediğiniz barkod daha önce kullanılmıştır (" + sube + "), lütfen farklı barkod yazınız.", "Barkod Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtBarkod.Focus();
                            return;
                        }
                    }
                    // The opening-balance depot is 0 when none is chosen, following the same
                    // DataRowView rule as elsewhere.
                    int depoId = 0;
                    if (cbAcilisDepo.SelectedValue != null && !(cbAcilisDepo.SelectedValue is DataRowView))
                        depoId = Convert.ToInt32(cbAcilisDepo.SelectedValue);
                    foreach (string sube in subeler)
                    {
                        // The same dictionary is reused; only the branch changes on each pass.
                        alanlar["subeAdi"] = sube;
                        alanlar["resimYolu"] = "-";
                        // An id of 0 saves a new card, and the returned id is the one the opening
                        // balance is written to.
                        int yeniId = StokEklefrm.StokKaydet(0, alanlar);
                        // Only one card receives the opening balance. For example, with branches
                        // A, B and C and the user in B, three cards are saved but only B's gets
                        // it.
                        if (sube == VeriServisleri.kullanici_subeAdi || subeler.Count == 1)
                            StokEklefrm.AcilisBakiyesiKaydet(yeniId, acilis.Value, depoId, sube);
                    }
                    Bildirimfrm.Goster("Stok kaydetme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                else
                {
                    // For an edit, the barcode is checked within the card's own branch
                    // (stok_subeAdi), not the user's branch.
                    if (StokEklefrm.BarkodVarMi(txtBarkod.Text.Trim(), VeriServisleri.stok_subeAdi, VeriServisleri.stok_id))
                    {
                        MessageBox.Show("Kaydetmek istediğiniz barkod daha önce kullanılmıştır, lütfen farklı barkod yazınız.", "Barkod Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBarkod.Focus();
                        return;
                    }
                    StokEklefrm.StokKaydet(VeriServisleri.stok_id, alanlar);
                    Bildirimfrm.Goster("Stok düzenleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                // Reached only after a successful save. After an exception the fields stay open
                // with what was typed.
                KartAlanlariAc(false);
                dgvStokGuncelle();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void btnStoksil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvStoklar.Rows.Count == 0 || VeriServisleri.stok_id <= 0)
                    return;
                List<VeriServisleri.SQLParametre> p = new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@stok_id", VeriServisleri.stok_id) };
                // Any movement of the card with a non-zero fat_id blocks deletion before the
                // confirmation is asked.
                DataTable faturali = VeriServisleri.ParametreliGoster("select id from stok_isl where stok_id = @stok_id and fat_id is not null and fat_id <> 0", p);
                if (faturali.Rows.Count > 0)
                {
                    MessageBox.Show("Stokun fatura işlemi olduğundan silme işlemi yapılamaz.", "Fatura İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (MessageBox.Show("Stok kartını ve hareketlerini silmek istediğinizden emin misiniz?", "Stok Silme", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
                // Movements and prices are deleted before the card row itself, all using the same
                // @stok_id parameter list.
                VeriServisleri.ParametreliCalistir("delete from stok_isl where stok_id = @stok_id", p);
                VeriServisleri.ParametreliCalistir("delete from stokfiyatlar where stok_id = @stok_id", p);
                VeriServisleri.ParametreliCalistir("delete from stok where id = @stok_id", p);
                Bildirimfrm.Goster("Stok silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                dgvStokGuncelle();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>Copies the chosen picture into the Resim folder and stores its file name.</summary>
        private void btnResimEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // A picture needs a selected card.
                if (VeriServisleri.stok_id <= 0) return;
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Resim Dosyaları|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                    if (ofd.ShowDialog() != DialogResult.OK) return;
                    // Pictures are stored in a Resim folder next to the program. CreateDirectory
                    // does nothing if the folder already exists.
                    string klasor = Path.Combine(Application.StartupPath, "Resim");
                    Directory.CreateDirectory(klasor);
                    // The card id is prefixed to the file name. Card 42 with "a.png" becomes
                    // "42_a.png", and overwrite is true, so choosing the same file again replaces
                    // the copy.
                    string ad = VeriServisleri.stok_id.ToString() + "_" + Path.GetFileName(ofd.FileName);
                    File.Copy(ofd.FileName, Path.Combine(klasor, ad), true);
                    // Only the file name is stored; the full path is rebuilt from the startup
                    // folder when shown.
                    VeriServisleri.ParametreliCalistir("update stok set resimYolu = @resimYolu where id = @id",
                        new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@resimYolu", ad), VeriServisleri.Parametre("@id", VeriServisleri.stok_id) });
                    VeriServisleri.stok_resimYolu = ad;
                    picbStokResim.ImageLocation = Path.Combine(klasor, ad);
                    picbStokResim.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void btnResimSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (VeriServisleri.stok_id <= 0) return;
                // "-" is the same value that new cards get as resimYolu.
                VeriServisleri.ParametreliCalistir("update stok set resimYolu = '-' where id = @id",
                    new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@id", VeriServisleri.stok_id) });
                VeriServisleri.stok_resimYolu = "-";
                picbStokResim.ImageLocation = null;
                // Both are cleared so that neither the loaded image nor its location stays in the
                // box.
                picbStokResim.Image = null;
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Keeps one instance per form name. The factory runs only when no form with that name is
        /// open, and after Show the window is found in OpenForms by its Name and brought forward.
        /// </summary>
        private static void FormAc(string ad, Func<Form> yeni)
        {
            if (Application.OpenForms[ad] == null)
            {
                yeni().Show();
            }
            else
            {
                Application.OpenForms[ad].Show();
            }
            Application.OpenForms[ad].BringToFront();
        }

        private void btnGrupEkle_Click(object sender, EventArgs e)
        {
            FormAc("StokGruplarfrm", () => new StokGruplarfrm());
        }

        private void btnBirimEkle_Click(object sender, EventArgs e)
        {
            FormAc("StokBirimlerfrm", () => new StokBirimlerfrm());
        }

        private void btnYeniFiyatEkle_Click(object sender, EventArgs e)
        {
            // The price window works on the selected card, so it needs one.
            if (VeriServisleri.stok_id <= 0) return;
            FormAc("StokAlisSatisFiyatlarfrm", () => new StokAlisSatisFiyatlarfrm());
        }

        private void depoAktarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Depot transfer also needs a selected card.
            if (VeriServisleri.stok_id <= 0) return;
            FormAc("StokDepoAktarmafrm", () => new StokDepoAktarmafrm());
        }

        private void btnDigerIslemler_Click(object sender, EventArgs e)
        {
            // Drops the menu just below the button.
            ctmsStokDigerIslemler.Show(btnDigerIslemler, 0, btnDigerIslemler.Height);
        }

        private void btnEtiketBas_Click(object sender, EventArgs e)
        {
            try
            {
                RaporServisleri.StokEtiketi();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        // Opens the shared date picker for a stock report, set up as the main menu does.
        private Form StokRaporuAc(string raporTuru)
        {
            // If the picker is already open, it is brought forward and null is returned, so
            // callers skip their setup and its current layout stays as it is.
            if (Application.OpenForms["RaporTarihSec"] != null)
            {
                Application.OpenForms["RaporTarihSec"].Show();
                Application.OpenForms["RaporTarihSec"].BringToFront();
                return null;
            }
            // These shared report settings are set before the picker is created.
            VeriServisleri.aramaBilgisi = "";
            VeriServisleri.RaporSubeHangiTablo = "stok_isl";
            RaporServisleri.RaporTuru = raporTuru;
            RaporServisleri.DizaynMi = "Hayir";
            RaporTarihSec rp = new RaporTarihSec();
            rp.Show();
            rp.BringToFront();
            // Controls[name] looks up the picker's direct children by Name. Sorting is hidden for
            // both stock reports.
            rp.Controls["lblSiralamaTuru"].Visible = false;
            rp.Controls["lblSiralamaSekli"].Visible = false;
            rp.Controls["rbAZ"].Visible = false;
            rp.Controls["rbZA"].Visible = false;
            return rp;
        }

        private void btnStokHareket_Click(object sender, EventArgs e)
        {
            Form rp = StokRaporuAc("StokHareketleriRapor");
            if (rp == null) return;
            // The movement report has no card choice, so that row is hidden and the report button
            // is moved up.
            rp.Controls["lblListelemekKart"].Visible = false;
            rp.Controls["cbKartSeciniz"].Visible = false;
            rp.Controls["btnRaporla"].Location = new System.Drawing.Point(97, 100);
            rp.Controls["cbSiralama"].Visible = false;
        }

        private void btnTopluStokRapor_Click(object sender, EventArgs e)
        {
            Form rp = StokRaporuAc("TopluStokRapor");
            if (rp == null) return;
            // The bulk report reuses the sort and card lists with its own choices (zero balances,
            // product or group) and selects the first of each.
            ComboBox siralama = (ComboBox)rp.Controls["cbSiralama"];
            siralama.Items.Clear();
            siralama.Items.Add("0 Bakiye Göster");
            siralama.Items.Add("0 Bakiye Gösterme");
            siralama.SelectedIndex = 0;
            ComboBox kart = (ComboBox)rp.Controls["cbKartSeciniz"];
            kart.Items.Clear();
            kart.Items.Add("Ürüne Göre");
            kart.Items.Add("Gruba Göre");
            kart.SelectedIndex = 0;
        }
    }
}
