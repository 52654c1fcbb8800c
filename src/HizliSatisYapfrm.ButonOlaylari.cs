/*
 * Handles the quick-sale form's button and text events: removing lines, the money given and the
 * change, product search, hot-button setup and card payment. Every path that changes the lines or
 * totals ends in IkinciEkranDoldur, which copies the grid and totals to the customer display if
 * that window is open. With the register setting off, a card payment writes the invoice, customer
 * and bank records directly for the default bank. With the setting on, it hands over to
 * btnCokluOdeme_Click. VerifoneMx915BilgiGonder pings the register, stages the sale and sends it,
 * leaving split-payment line ids in gelenId. State such as cariId, banka_id, gelenId and frm is
 * shared across the partial class.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PCPOSOKC;
using Csharp_Elnovan_Muhasebe.Verifone;
using Csharp_Elnovan_Muhasebe.Verifone.Parametre;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Parses with the current culture and returns 0 for empty or unreadable text, so the
        /// change arithmetic never throws. For example, "12,50" under Turkish settings gives 12.50,
        /// while "abc" gives 0.
        /// </summary>
        static decimal Sayi(string metin)
        {
            decimal d;
            return decimal.TryParse(metin, out d) ? d : 0;
        }

        /// <summary>Given money and change: change is given minus the grand total, never below zero.</summary>
        private void txtVerilenPara_TextChanged(object sender, EventArgs e)
        {
            decimal verilen = Sayi(txtVerilenPara.Text);
            // Example: a total of 87,50 and 100 given leaves 12,50. Giving 50 would leave -37,50,
            // which the next line clamps to 0.
            decimal paraUstu = verilen - Sayi(txtGenelToplamTL.Text);
            if (paraUstu < 0) paraUstu = 0;
            lblVTutar.Text = verilen.ToString("N");
            lblPUstu.Text = paraUstu.ToString("N");
            // The large labels copy the small ones, and IkinciEkranDoldur reads lblParaUstu and
            // lblVerilenTutar, so both pairs must stay in step.
            lblVerilenTutar.Text = lblVTutar.Text;
            lblParaUstu.Text = lblPUstu.Text;
        }

        /// <summary>Removes the current line, renumbers the rest and recomputes the totals.</summary>
        private void btnUrunSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSatisUrun.CurrentRow == null) return;
                dgvSatisUrun.Rows.RemoveAt(dgvSatisUrun.CurrentRow.Index);
                foreach (DataGridViewRow item in dgvSatisUrun.Rows)
                {
                    item.Cells["SIRA"].Value = (item.Index + 1).ToString();
                    item.HeaderCell.Value = (item.Index + 1).ToString();
                }
                txtBilgiGirisleri();
                // With no rows left, the total is written as 0 explicitly, and the change below is
                // then worked out against it.
                if (dgvSatisUrun.Rows.Count == 0)
                {
                    txtGenelToplamTL.Text = (0).ToString("N");
                    lblTTutar.Text = txtGenelToplamTL.Text;
                }
                // This is called directly so the change follows the new total even though
                // txtVerilenPara itself did not change.
                txtVerilenPara_TextChanged(sender, e);
                IkinciEkranDoldur();
                txtBarkod.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnSatisTemizle_Click(object sender, EventArgs e)
        {
            SatisTemizle();
            IkinciEkranDoldur();
            txtBarkod.Focus();
        }

        /// <summary>F2: product search; the picked barcode is added like a scanned one.</summary>
        private void btnStokBul_Click(object sender, EventArgs e)
        {
            // An empty string means the search was cancelled, and the sale is left as it is.
            string barkod = HizliSatisYapUrunBulfrm.UrunSec();
            if (!String.IsNullOrEmpty(barkod))
            {
                txtBarkod.Text += barkod;
                // A synthetic Return key sends the picked barcode through the same handler that a
                // typed or scanned barcode uses.
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
            txtBarkod.Focus();
        }

        /// <summary>F3 / double click: the current line's quantity is edited in txtMiktar.</summary>
        private void btnUrunDuzenle_Click(object sender, EventArgs e)
        {
            if (dgvSatisUrun.CurrentRow == null) return;
            // seciliTextbox records txtMiktar as the active input box, and SelectAll lets the next
            // typing replace the old quantity.
            seciliTextbox = txtMiktar;
            txtMiktar.Focus();
            txtMiktar.SelectAll();
        }

        /// <summary>F8: a second quick-sale window for a parallel sale.</summary>
        private void btnYeniSayfa_Click(object sender, EventArgs e)
        {
            // Each window is a separate instance with its own lines, customer and totals, since
            // all of these are instance fields.
            HizliSatisYapfrm yeni = new HizliSatisYapfrm();
            yeni.Show();
            yeni.BringToFront();
        }

        /// <summary>F9: the whole sale paid by card to the default bank (with the register: through the terminal).</summary>
        private void btnTekCekimOdeme_Click(object sender, EventArgs e)
        {
            KartlaOde();
        }

        /// <summary>F7: card payment in txtTaksitTutar instalments.</summary>
        private void btnTaksitdeme_Click(object sender, EventArgs e)
        {
            // Empty or blank instalment text falls back to "1", a single payment. Any other text
            // is passed on as typed.
            SatisBilgiler.TaksitSayisi = String.IsNullOrWhiteSpace(txtTaksitTutar.Text) ? "1" : txtTaksitTutar.Text;
            KartlaOde();
        }

        void KartlaOde()
        {
            if (!lisansli)
            {
                MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Both a customer and at least one line are required. Otherwise only the warning
                // is shown, and the customer display is still refreshed below.
                if (dgvSatisUrun.Rows.Count > 0 && cariId != 0)
                {
                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    {
                        // the terminal reports the card lines back as PosIslemDetay rows
                        btnCokluOdeme_Click(btnCokluOdeme, EventArgs.Empty);
                        // Returning here keeps the direct invoice, customer and bank records below
                        // from also being written.
                        return;
                    }
                    if (banka_id == 0)
                    {
                        MessageBox.Show("Kredi kartı ödemesi için varsayılan banka tanımlanmamış.", "Ayarlar Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    OdemeSekli = "Kredi Kartı";
                    // The whole total counts as given, so txtVerilenPara_TextChanged shows a
                    // change of 0.
                    txtVerilenPara.Text = txtGenelToplamTL.Text;
                    double toplam = Convert.ToDouble(txtGenelToplamTL.Text);
                    banka_adi = VeriServisleri.IstenilenBilgiVer("banka", "id", "banka_adi", banka_id.ToString());
                    // These three calls run in this order. The full total goes in as both amounts
                    // of the customer record and as the bank amount, and faturaId is read only
                    // afterwards for the receipt.
                    FaturaFatura_islStok_isl_IslemleriYap();
                    Cari_isl_IslemleriYap(OdemeSekli, toplam, toplam);
                    BankaKaydetCari_islUpdate_IslemleriYap(banka_id, OdemeSekli, toplam);
                    Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                    BilgiFisiAl(cariId, faturaId);
                    AnaForm ac = (AnaForm)Application.OpenForms["AnaForm"];
                    if (ac != null) ac.GenelAnalizBilgiGoster();
                    // The sale is cleared before the display refresh below, so the customer
                    // display returns to an empty sale.
                    SatisTemizle();
                    txtBarkod.Focus();
                }
                else MessageBox.Show("Müşteri ve ürün eklemeden kayıt yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                IkinciEkranDoldur();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Right click → define a product on an empty hot button (HizliSatisButonAyarlari).</summary>
        private void ürünİsmiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SagTikButton is the hot button the menu was opened for; with none, there is
                // nothing to define.
                if (SagTikButton == null) return;
                string barkod = HizliSatisYapUrunBulfrm.UrunSec();
                if (String.IsNullOrEmpty(barkod)) return;
                string sube = VeriServisleri.kullanici_subeAdi ?? "";
                DataTable stok = HizliSatisVeri.Tablo("select ad, s_fiyat, resimYolu from stok where BARKOD = @barkod and subeAdi = @sube", new { barkod, sube });
                if (stok.Rows.Count == 0) return;
                var prm = new
                {
                    sube,
                    ad = SagTikButton.Name,
                    stokAdi = stok.Rows[0]["ad"].ToString(),
                    barkod,
                    fiyat = stok.Rows[0]["s_fiyat"].ToString(),
                    resim = stok.Rows[0]["resimYolu"].ToString()
                };
                // Deleting before inserting keeps at most one row per branch and button name, so
                // redefining a button replaces its product instead of adding a second row.
                HizliSatisVeri.Calistir("delete from HizliSatisButonAyarlari where subeAdi = @sube and buton_name = @ad", prm);
                HizliSatisVeri.Calistir("insert into HizliSatisButonAyarlari (subeAdi, buton_name, stok_adi, stok_barkod, stok_fiyat, stok_resim) values (@sube, @ad, @stokAdi, @barkod, @fiyat, @resim)", prm);
                ButonlariAyarla();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>Hot-button price labels show the current sale price of their product.</summary>
        void stok_GrupGuncelle()
        {
            // The tab control is found by name in the top panel, and then each page's buttons are
            // visited. A button with no Tag has no product and is skipped.
            Control tab = splitContainer5.Panel1.Controls["tabHizli"];
            foreach (Control sayfa in tab.Controls)
            {
                foreach (Control c in sayfa.Controls)
                {
                    Button btn = c as Button;
                    if (btn == null || btn.Tag == null) continue;
                    // This runs one query per defined button, with its Tag as the barcode. With
                    // all 100 hot buttons defined, that is 100 queries.
                    DataTable dt = HizliSatisVeri.Tablo("select s_fiyat from stok where BARKOD = @barkod and subeAdi = @sube", new { barkod = btn.Tag.ToString(), sube = VeriServisleri.kullanici_subeAdi ?? "" });
                    // Each price label is named lbl plus its button's name, for example
                    // lblbtnHizli7 for btnHizli7, and sits on the same page.
                    Control lbl = sayfa.Controls["lbl" + btn.Name];
                    if (lbl != null && dt.Rows.Count > 0)
                        lbl.Text = VeriServisleri.parabirimicevir(dt.Rows[0]["s_fiyat"].ToString());
                }
            }
        }

        /// <summary>The visible sale lines for the customer display.</summary>
        DataTable listem(DataGridView dgv)
        {
            // The columns hold plain strings, so the display shows values exactly as taken here.
            // The unit price uses FormattedValue to keep the grid's formatting, while the other
            // columns use raw cell values.
            DataTable dt = new DataTable();
            dt.Columns.Add("Ürün");
            dt.Columns.Add("Miktar");
            dt.Columns.Add("Fiyat");
            dt.Columns.Add("Tutar");
            foreach (DataGridViewRow r in dgv.Rows)
                dt.Rows.Add(Convert.ToString(r.Cells["AD"].Value), Convert.ToString(r.Cells["MIKTAR"].Value), Convert.ToString(r.Cells["BR.FIYAT"].FormattedValue), Convert.ToString(r.Cells["G.TOPLAM"].Value));
            return dt;
        }

        /// <summary>Refreshes the customer display when it is open.</summary>
        void IkinciEkranDoldur()
        {
            // The display is found by the form name set in its InitializeComponent, so that name
            // must not change.
            HizliSatisYapIkinciEkran ekran = (HizliSatisYapIkinciEkran)Application.OpenForms["HizliSatisYapIkinciEkran"];
            if (ekran == null) return;
            ekran.gelenVeri = listem(dgvSatisUrun);
            ekran.GenelToplamTL = txtGenelToplamTL.Text;
            ekran.GenelToplamDolar = txtGenelToplamDolar.Text;
            ekran.GenelToplamEuro = txtGenelToplamEuro.Text;
            ekran.ParaUstu = lblParaUstu.Text;
            ekran.VerilenTutar = lblVerilenTutar.Text;
            ekran.Doldur();
        }

        /// <summary>
        /// Sends the sale to the register: "00" cash, "02" split payment, "03" on account. The
        /// register must answer the ping in sales mode "02"; the sale is staged in TMP_fatura /
        /// TMP_FAT_ISL and then sent. For "02" the payment lines the terminal wrote into
        /// PosIslemDetay (not yet linked to an invoice) are collected in gelenId.
        /// </summary>
        bool VerifoneMx915BilgiGonder(string islemKodu)
        {
            gelenId = "";
            if (frm == null || frm.EI == null)
            {
                MessageBox.Show("Yazarkasa bağlantısı kurulmamış. Lütfen Verifone ayarlarından bağlantıyı yapınız.", "Yazarkasa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Verifone_MX915 vrfn = new Verifone_MX915();

            // The ping and the sale follow the same order: request, frm.RunWorkAsync, then
            // IslemBekle2, and only then is TranParams.rspMem read.
            vrfn.PingAt();
            frm.RunWorkAsync();
            IslemBekle2();
            // The reply must be to the ping itself and carry internal error "0". A reply tag left
            // from another request also fails this check.
            if (!(TranParams.rspMem.ResponsedTag == Tags.Tg_Ping && TranParams.rspMem.InternalErrNum == "0" && TranParams.rspMem.EcrMode == "02"))
            {
                MessageBox.Show("Yazarkasa satış modunda değil. " + EcrInterface.GetErrorExplain(EnumCeviri.TryToInt(TranParams.rspMem.InternalErrNum)), "Yazarkasa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!TEMPFaturaFatura_islStok_isl_IslemleriYap())
                return false;

            vrfn.Satis_MX915(islemKodu);
            frm.RunWorkAsync();
            IslemBekle2();
            IslemBittiMi.Restart();
            if (TranParams.rspMem.ResponsedTag == Tags.Tg_Sale && TranParams.rspMem.InternalErrNum == "0")
            {
                if (islemKodu == "02")
                {
                    // Ids are taken in ascending order and joined with commas; for example, Ids 41
                    // and 42 give "41,42".
                    DataTable dt = HizliSatisVeri.Tablo("select Id from PosIslemDetay where (fat_Id is null or fat_Id = 0) and subeAdi = @sube order by Id", new { sube = VeriServisleri.kullanici_subeAdi ?? "" });
                    foreach (DataRow r in dt.Rows)
                        gelenId += (gelenId.Length > 0 ? "," : "") + r["Id"].ToString();
                }
                return true;
            }
            MessageBox.Show("Yazarkasa satışı tamamlanamadı. " + EcrInterface.GetErrorExplain(EnumCeviri.TryToInt(TranParams.rspMem.InternalErrNum)), "Yazarkasa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
