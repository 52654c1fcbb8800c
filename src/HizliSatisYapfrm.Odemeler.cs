/*
 * Handles the payment and input side of the quick-sale form. The cash, open-account and
 * multi-payment buttons each check the licence, the selected customer and the grid. They then
 * either go through the Verifone MX915 terminal (when VrfnYazarKasaAktif is set) or post directly,
 * in this order: invoice/stock, customer ledger, then cash box or bank, followed by the slip, the
 * AnaForm refresh and clearing the sale. Function keys press these buttons, and an on-screen
 * keypad writes into whichever textbox seciliTextbox points at. Quantity edits flow from the +/−
 * buttons and txtMiktar into dgvBilgiGuncelle, and the miktarYukleniyor flag stops row selection
 * from writing back into the grid.
 */
#region Using Directives

using FastReport.Data;
using Ionic.Zip;
using Microsoft.CSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PCPOSOKC;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using DialogResult = System.Windows.Forms.DialogResult;

#endregion

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Waits on the UI thread without freezing it. It pumps messages for about 0.9 s, then
        /// keeps pumping until frm.islemTamamlandiMi turns true. It therefore never returns false
        /// and waits indefinitely if that flag is never set.
        /// </summary>
        bool IslemBekle2()
        {
            Stopwatch sure = new Stopwatch();
            sure.Start();
            // The baseline is read right after Start, so the following loop runs while less than
            // 0.9 s has passed; Application.DoEvents keeps the form painting and handling input
            // meanwhile.
            double Mbaslangic = sure.Elapsed.TotalSeconds;
            while (Mbaslangic + 0.9 >= sure.Elapsed.TotalSeconds) Application.DoEvents();
            sure.Stop();
            Application.DoEvents();

            while (frm.islemTamamlandiMi == false) Application.DoEvents();

            return true;
        }

        /// <summary>
        /// Cash payment. It needs at least one grid row and a selected customer (cariId non-zero),
        /// otherwise a warning is shown. With the register terminal enabled, the sale is recorded
        /// only after the terminal reports success; without it, the three postings run straight
        /// away.
        /// </summary>
        private void btnNakitOdeme_Click(object sender, EventArgs e)
        {
            try
            {
                if (!lisansli)
                {
                    MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (dgvSatisUrun.Rows.Count > 0 && cariId != 0)
                {

                    // A cash box is required only when no terminal is in use. Without one, the
                    // settings form is opened modally (unless it is already open), kasa_id is
                    // reloaded from the default-settings row and the handler returns, so the user
                    // must press the button again to pay.
                    if (kasa_id.ToString() == "0" && !Properties.Settings.Default.VrfnYazarKasaAktif)
                    {
                        MessageBox.Show("Nakit ödemesi için gerekli kasa tanımlamanız bulunmamaktadır. Kasa tanımlanması için sizi ayarlar bölümüne aktarıyorum.  Ayarları yaptıktan sonra tekrar Hızlı Satış modülünü açınız.", "Ayarlar Eksik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (Application.OpenForms["HizliSatisAyarfrm"] == null)
                        {
                            HizliSatisAyarfrm hzliAyar = new HizliSatisAyarfrm();
                            hzliAyar.ShowDialog();
                        }
                        kasa_id = Convert.ToInt32(VeriServisleri.drPublicHizliAyar["VarsayilanKasa_id"].ToString());
                        return;
                    }

                    double verilinParaTutari;
                    // Throws on an empty or non-numeric entry; the exception lands in the outer
                    // catch and is shown as a message.
                    verilinParaTutari = Convert.ToDouble(txtVerilenPara.Text);

                    // A given amount of zero means exact payment, so the given amount is set to
                    // the grand total.
                    if (verilinParaTutari == 0) txtVerilenPara.Text = txtGenelToplamTL.Text;

                    OdemeSekli = "Nakit";

                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    {
                        // A new terminal request is allowed only when the IslemBittiMi stopwatch
                        // shows more than 6 in its Seconds field or reads exactly zero. Otherwise
                        // the user is told the slip is still printing, and the handler returns
                        // without refreshing the second screen.
                        if (IslemBittiMi.Elapsed.Seconds > 6 || IslemBittiMi.Elapsed.ToString() == "00:00:00")
                        {
                            IslemBittiMi.Stop();

                            // The same method is called with "03" by the open-account handler and
                            // "02" by the multi-payment handler; when it returns false nothing is
                            // recorded.
                            bool IslemSonucu = VerifoneMx915BilgiGonder("00");

                            // hata holds the name of the step that is running, so the log entry
                            // and message in the catch below say which of the three postings
                            // failed. Steps that already completed are not undone here.
                            string hata = "";
                            if (IslemSonucu)
                            {
                                #region Fatura ve Cari ve Kasa Kayıt

                                try
                                {
                                    hata = "Fatura ve Stok İşlem";
                                    FaturaFatura_islStok_isl_IslemleriYap();
                                    hata = "";
                                    hata = "Cari İşlem";
                                    // The amount paid is the given amount minus change. With
                                    // lblVTutar 100,00 and lblPUstu 15,00, 85 is passed as paid
                                    // against the grand total.
                                    Cari_isl_IslemleriYap(OdemeSekli, Convert.ToDouble(lblVTutar.Text) - Convert.ToDouble(lblPUstu.Text), Convert.ToDouble(txtGenelToplamTL.Text));
                                    hata = "";
                                    hata = "Kasa İşlem";
                                    KasaKaydetCari_islUpdate_IslemleriYap(kasa_id, OdemeSekli, Convert.ToDouble(lblVTutar.Text) - Convert.ToDouble(lblPUstu.Text));
                                    hata = "";
                                    Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                                    // The slip, the AnaForm refresh and SatisTemizle run only
                                    // after all three postings succeed, since any exception jumps
                                    // to the catch and skips them.
                                    BilgiFisiAl(cariId, faturaId);

                                    // OpenForms returns null when AnaForm is not open, in which
                                    // case the call below throws into the catch after the sale is
                                    // already posted.
                                    AnaForm ac = (AnaForm)Application.OpenForms["AnaForm"];
                                    ac.GenelAnalizBilgiGoster();
                                    SatisTemizle();
                                }
                                catch (Exception ex)
                                {

                                    VeriServisleri.LogKaydet(hata + " kaydedilirken hata oluştu.Ex = " + ex.ToString() + " FaturaId = " + faturaId.ToString() + " Ödeme Şekli = " + OdemeSekli + " Saat = " + DateTime.Now.ToString(), "", true);

                                    MessageBox.Show(hata + " Kaydedilirken Hata Oluştu.");
                                }
                                #endregion
                                txtBarkod.Focus();
                            }
                            else
                            {
                                // When the terminal reports failure, its progress form is closed
                                // if open and splitContainer1 is enabled again so the cashier can
                                // continue.
                                if (Application.OpenForms["SatisYapYazarKasaIslemde"] != null)
                                {
                                    Application.OpenForms["SatisYapYazarKasaIslemde"].Close();
                                    splitContainer1.Enabled = true;
                                }

                                txtBarkod.Focus();
                            }
                        }

                        else
                        {
                            MessageBox.Show("Fiş Basma Bekleniyor.");
                            return;
                        }

                    }

                    else
                    {
                        #region Fatura ve Cari ve Kasa Kayıt
                        // Same order as the terminal path, but without the per-step try; an
                        // exception here goes to the outer catch and the sale stays on screen.
                        FaturaFatura_islStok_isl_IslemleriYap();
                        Cari_isl_IslemleriYap(OdemeSekli, Convert.ToDouble(lblVTutar.Text) - Convert.ToDouble(lblPUstu.Text), Convert.ToDouble(txtGenelToplamTL.Text));
                        KasaKaydetCari_islUpdate_IslemleriYap(kasa_id, OdemeSekli, Convert.ToDouble(lblVTutar.Text) - Convert.ToDouble(lblPUstu.Text));
                        Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        BilgiFisiAl(cariId, faturaId);

                        AnaForm ac = (AnaForm)Application.OpenForms["AnaForm"];
                        ac.GenelAnalizBilgiGoster();
                        SatisTemizle();
                        #endregion
                        txtBarkod.Focus();
                    }
                }
                else MessageBox.Show("Müşteri ve ürün eklemeden kayıt yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Runs after every path that does not return early, including the validation
                // warning.
                IkinciEkranDoldur();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                // HataCek's result is checked for an exception raised inside TcpClient, which is
                // reported as a lost register connection; any other error shows its own message.
                if (EnumCeviri.HataCek(ex, logNesnesi).TargetSite.DeclaringType.FullName == "System.Net.Sockets.TcpClient")
                    MessageBox.Show("Yazarkasa bağlantısı koptu lütfen yazarkasa bağlantısını tekrar yapınız. İşleme başlamadan önce satışı kapatınız.", "Bağlantı Koptu.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Open-account (credit) sale. It records the invoice and a customer charge with nothing
        /// paid, after checking the customer's risk limit. No cash-box posting is made because no
        /// money is received.
        /// </summary>
        private void btnVeresiyeAcikOdeme_Click(object sender, EventArgs e)
        {
            try
            {
                if (!lisansli)
                {
                    MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                double VeresiyeBakiye = 0;
                if (dgvSatisUrun.Rows.Count > 0 && cariId != 0)
                {
                    float verilinParaTutari = float.Parse("0");
                    // The given amount is shown as zero, formatted with the current culture's N
                    // format.
                    txtVerilenPara.Text = verilinParaTutari.ToString("N");

                    OdemeSekli = "Açık Hesap";
                    // The risk fields come back as strings from cari_kart, and an empty limit is
                    // treated as "0".
                    satisRiskIslemi = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "risk_islemi", cariId.ToString());
                    satisRiskLimiti = VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "risk_limiti", cariId.ToString());
                    if (String.IsNullOrWhiteSpace(satisRiskLimiti)) satisRiskLimiti = "0";

                    VeriServisleri.cariBakiyeHesapla(cariId);
                    VeresiyeBakiye = Convert.ToDouble(VeriServisleri.fatura_son_bakiye);
                    // the balance comes unsigned; a customer in credit owes nothing
                    if (VeriServisleri.faturaCariAlacakBorc == "Cari Alacaklı") VeresiyeBakiye = -VeresiyeBakiye;

                    // The sale goes through when the limit is at least the balance plus this
                    // total. Example: limit 1000, debt 700 and total 400 give 1100, which exceeds
                    // it; a customer 700 in credit gives -300 and passes. A limit of exactly "0"
                    // skips both branches below, so zero means no limit.
                    if (Convert.ToDouble(satisRiskLimiti) >= VeresiyeBakiye + Convert.ToDouble(txtGenelToplamTL.Text))
                    {
                        //işlem devam.
                    }
                    else if (satisRiskLimiti != "0")
                    {
                        // With "onayal" the cashier may confirm and continue; any other value
                        // blocks the sale with a warning.
                        if (satisRiskIslemi == "onayal")
                        {
                            DialogResult dialogResult = MessageBox.Show("İşlem yaptığınız carinin risk limiti " + satisRiskLimiti + "' dir. Satış faturası toplamı risk limitini aşmaktadır. Yinede işlem yapmak istiyor musunuz?", "Risk Limiti Aşıldı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.OK)
                            {
                                //Tamam Devam et.
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("İşlem yaptığınız carinin risk limiti " + satisRiskLimiti + "' dir. Satış faturası toplamı risk limitini aşmaktadır.", "Risk Limiti Aşıldı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }                   

                    // When due-date selection is on, the due date defaults to today and
                    // SatisYapVadeSecfrm is shown non-modally with its remaining amount set to the
                    // grand total. The loop below pumps messages until that form closes, so it
                    // acts like a modal dialog while the form sets VadeTarihi.
                    if (Properties.Settings.Default.HizliSatisVadeTarihDurum)
                    {
                        if (Application.OpenForms["SatisYapVadeSecfrm"] == null)
                        {
                            VeriServisleri.VadeTarihi = string.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
                            SatisYapVadeSecfrm sa = new SatisYapVadeSecfrm();
                            sa.Show();
                            // Reaches the child form's control by name, so SatisYapVadeSecfrm must
                            // contain a control named txtKalanTutar or this throws.
                            Application.OpenForms["SatisYapVadeSecfrm"].Controls["txtKalanTutar"].Text = Convert.ToDouble(txtGenelToplamTL.Text).ToString("N");
                            Application.OpenForms["SatisYapVadeSecfrm"].BringToFront();
                        }
                        else
                        {
                            // An already open selector is reused; the due date is still reset to
                            // today before it is brought forward.
                            VeriServisleri.VadeTarihi = string.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
                            Application.OpenForms["SatisYapVadeSecfrm"].Show();
                            Application.OpenForms["SatisYapVadeSecfrm"].BringToFront();
                        }
                        while (Application.OpenForms["SatisYapVadeSecfrm"] != null)
                        {
                            Application.DoEvents();
                            Thread.Sleep(1);
                        }
                    }

                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    {
                        // Same busy check as the cash handler, but with an 8-second gap.
                        if (IslemBittiMi.Elapsed.Seconds > 8 || IslemBittiMi.Elapsed.ToString() == "00:00:00")
                        {
                            IslemBittiMi.Stop();

                            bool result = false;

                            result = VerifoneMx915BilgiGonder("03");


                            if (result)
                            {
                                #region Fatura ve Cari ve Kasa Kayıt
                                FaturaFatura_islStok_isl_IslemleriYap();
                            // The paid amount is 0 and the grand total is charged, which leaves
                            // the whole sum on the customer's account.
                            Cari_isl_IslemleriYap(OdemeSekli, 0, Convert.ToDouble(txtGenelToplamTL.Text));
                            BilgiFisiAl(cariId, faturaId);

                            AnaForm acx = (AnaForm)Application.OpenForms["AnaForm"];
                            acx.GenelAnalizBilgiGoster();
                            SatisTemizle();
                            #endregion
                                txtBarkod.Focus();
                            }
                            else
                            {
                                // On terminal failure only the progress form is closed; focus is
                                // not moved back to the barcode box.
                                if (Application.OpenForms["SatisYapYazarKasaIslemde"] != null)
                                {
                                    Application.OpenForms["SatisYapYazarKasaIslemde"].Close();
                                    splitContainer1.Enabled = true;
                                }
                            }
                        }

                        else
                        {
                            MessageBox.Show("Fiş Basma Bekleniyor.");
                            return;
                        }
                        
                    }

                    else
                    {
                        #region Fatura ve Cari ve Kasa Kayıt
                        FaturaFatura_islStok_isl_IslemleriYap();
                    Cari_isl_IslemleriYap(OdemeSekli, 0, Convert.ToDouble(txtGenelToplamTL.Text));
                    BilgiFisiAl(cariId, faturaId);

                    AnaForm acx = (AnaForm)Application.OpenForms["AnaForm"];
                    acx.GenelAnalizBilgiGoster();
                    SatisTemizle();
                    #endregion
                    txtBarkod.Focus();
                    }
                }
                else MessageBox.Show("Müşteri ve ürün eklemeden kayıt yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                IkinciEkranDoldur();
            }
            catch (Exception ex)
            {
                // Errors are shown through HataCek's message only, with no separate
                // connection-lost text as in the cash handler.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Split payment across cash, card and open account. The licence check sits outside the
        /// try, and a zero grand total is rejected too. The invoice is first charged fully to the
        /// customer's account, then each payment part is posted as a credit against it: cash to a
        /// cash box and card to a bank.
        /// </summary>
        private void btnCokluOdeme_Click(object sender, EventArgs e)
        {
            if (!lisansli)
            {
                MessageBox.Show("Hızlı satış modülü için lisansınız bulunmamaktadır.", "Lisans Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {

                if (dgvSatisUrun.Rows.Count > 0 && Convert.ToDecimal(txtGenelToplamTL.Text) > 0 && cariId != 0)
                {

                    if (Properties.Settings.Default.VrfnYazarKasaAktif)
                    {
                        if (VerifoneMx915BilgiGonder("02"))
                        {
                            #region Çoklu Ödeme İşlemleri.

                            DataTable dt = new DataTable();
                            // gelenId must be a comma-separated list of integers before it is
                            // placed into the IN clause. Otherwise dt stays empty, the paid total
                            // becomes 0, and only the invoice and account charge are recorded. The
                            // branch name has its quotes doubled for the SQL string.
                            if (gelenId.Length > 0 && Regex.IsMatch(gelenId, @"^\s*\d+(\s*,\s*\d+)*\s*$"))
                            {
                                dt = VeriServisleri.goster("select * from PosIslemDetay where Id in (" + gelenId + ")  and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", false).Tables[0];
                            }

                            decimal toplamTutar = 0;
                            decimal dtTutar = 0;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Amonth is stored in hundredths, so 12550 becomes 125,50.
                                dtTutar = Convert.ToDecimal(dt.Rows[i]["Amonth"].ToString()) / 100;
                                toplamTutar += dtTutar;
                            }
                            lblVTutar.Text = toplamTutar.ToString("N");
                            decimal pusula = 0;
                            // Change is shown only when the parts exceed the total; for example,
                            // parts of 200 against a total of 185,50 give 14,50. When they fall
                            // short, lblPUstu keeps its previous value.
                            pusula = Convert.ToDecimal(lblVTutar.Text) - Convert.ToDecimal(txtGenelToplamTL.Text);
                            if (pusula > 0) lblPUstu.Text = pusula.ToString();

                            //fatura-cari
                            FaturaFatura_islStok_isl_IslemleriYap();
                            // Charges the full total with nothing paid. The loop below then posts
                            // each received part, so anything left unpaid, including "Açık Hesap"
                            // parts, stays on the account.
                            Cari_isl_IslemleriYap("Açık Hesap", 0, Convert.ToDouble(txtGenelToplamTL.Text));

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow dr = dt.Rows[i];
                                // Rows without a TerminalId are non-card parts, and of these only
                                // "Nakit" rows are posted, to the form's kasa_id.
                                if (string.IsNullOrWhiteSpace(dr["TerminalId"].ToString()))
                                {
                                    double pusulaTutari = 0;
                                    string tip = "Nakit";

                                    int secilenKasaId = EnumCeviri.ToInt(dt.Rows[i][4]);

                                    if (dr["OdemeTuru"].ToString().Equals("Nakit"))
                                    {
                                        // Cash parts are converted from hundredths the same way as
                                        // the total above.
                                        pusulaTutari = Convert.ToDouble(dr["Amonth"].ToString()) / 100;
                                        tip = "Nakit";
                                        Cari_isl_IslemleriYap(tip, pusulaTutari, 0);
                                        KasaKaydetCari_islUpdate_IslemleriYap(kasa_id, tip, pusulaTutari);
                                    }
                                    else if (dr["OdemeTuru"].ToString().Equals("Açık Hesap"))
                                    {
                                        //hiç bir işlem yok.
                                    }



                                }
                                else
                                {
                                    double pusulaTutari = Convert.ToDouble(dr["Amonth"].ToString()) / 100;
                                    string tip = "Kredi Kartı";

                                    int bankaid = 0;
                                    try
                                    {
                                        // Card rows look up the bank by AcquirerId. If the lookup
                                        // throws, a message is shown and bankaid stays 0 for the
                                        // posting below.
                                        bankaid = VeriServisleri.IstenilenSonBilgiVerInt("banka", "AcquirerId", "id", dr["AcquirerId"].ToString());
                                    }
                                    catch
                                    {
                                        MessageBox.Show("Geçerli kayıtlı banka bulunamadı. Banka kaydınız askıda kalmıştır. Lütfen müşteri hizmetlerinizi arayınız. Not: AcquirerId bulunamıyor.", "Hata AcquirerId", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }

                                    // Card parts credit the customer's account and go to the bank
                                    // rather than a cash box.
                                    Cari_isl_IslemleriYap(tip, pusulaTutari, 0);
                                    BankaKaydetCari_islUpdate_IslemleriYap(bankaid, tip, pusulaTutari);
                                }
                            }

                            // The success notice, slip and clearing happen after all parts are
                            // posted; if the terminal call returns false, none of this runs.
                            Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                            BilgiFisiAl(cariId, faturaId);

                            AnaForm ac = (AnaForm)Application.OpenForms["AnaForm"];
                            ac.GenelAnalizBilgiGoster();
                            SatisTemizle();
                            #endregion
                            txtBarkod.Focus();
                        }
                    }

                    else
                    {
                        // Without the terminal, the split is entered in HizliSatisYapCokluOdeme,
                        // which is opened modally only if not already open; only an OK result
                        // records anything.
                        if (Application.OpenForms["HizliSatisYapCokluOdeme"] == null)
                        {
                            HizliSatisYapCokluOdeme frmCoklu = new HizliSatisYapCokluOdeme();
                            // float.Parse uses the current culture, so the total text must be in
                            // that format.
                            frmCoklu.odenecekGelenTutar = float.Parse(txtGenelToplamTL.Text);
                            frmCoklu.ShowDialog();
                            if (frmCoklu.DialogResult == DialogResult.OK)
                            {
                                // The returned table needs Tutar, OdemeTipi and BankaId columns,
                                // with the cash-box id at index 4. Amounts here are in currency
                                // units, not hundredths.
                                DataTable dt = frmCoklu.gelenCokluOdeme;
                                decimal toplamTutar = 0;
                                decimal dtTutar = 0;
                                foreach (DataRow satir in dt.Rows) { dtTutar = Convert.ToDecimal(satir["Tutar"]); toplamTutar += dtTutar; }
                                // The paid total is the sum of the Tutar values and feeds the
                                // change calculation as in the terminal path.
                                lblVTutar.Text = toplamTutar.ToString("N");
                                decimal pusula = 0;
                                pusula = Convert.ToDecimal(lblVTutar.Text) - Convert.ToDecimal(txtGenelToplamTL.Text);
                                if (pusula > 0) lblPUstu.Text = pusula.ToString();

                                //fatura-cari
                                FaturaFatura_islStok_isl_IslemleriYap();
                                Cari_isl_IslemleriYap("Açık Hesap", 0, Convert.ToDouble(txtGenelToplamTL.Text));
                                //şimdi yapılan nakitleri fatura ve kasa kayıt eksiksiz yapılması gerekli.

                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    DataRow dr = dt.Rows[i];
                                    // Any type other than "Nakit" is treated as card and posted to
                                    // the row's BankaId.
                                    if (dr["OdemeTipi"].ToString().Equals("Nakit"))
                                    {
                                        double pusulaTutari = Convert.ToDouble(dr["Tutar"].ToString());
                                        string tip = "Nakit";
                                        int secilenKasaId = EnumCeviri.ToInt(dt.Rows[i][4]);

                                        Cari_isl_IslemleriYap(tip, pusulaTutari, 0);
                                        // Unlike the terminal path, cash goes to the box chosen
                                        // for each row.
                                        KasaKaydetCari_islUpdate_IslemleriYap(secilenKasaId, tip, pusulaTutari);
                                    }
                                    else
                                    {
                                        double pusulaTutari = Convert.ToDouble(dr["Tutar"].ToString());
                                        string tip = "Kredi Kartı";
                                        int banka_id = Convert.ToInt32(dr["BankaId"].ToString());

                                        Cari_isl_IslemleriYap(tip, pusulaTutari, 0);
                                        BankaKaydetCari_islUpdate_IslemleriYap(banka_id, tip, pusulaTutari);
                                    }
                                }

                                Bildirimfrm.Goster("Fatura ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                                BilgiFisiAl(cariId, faturaId);

                                AnaForm ac = (AnaForm)Application.OpenForms["AnaForm"];
                                ac.GenelAnalizBilgiGoster();
                                SatisTemizle();
                                txtBarkod.Focus();
                            }
                        }
                    }
                }
                else MessageBox.Show("Müşteri, ürün eklemeden ve genel toplamı sıfır tutarlı satışlarınızı çoklu ödeme yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                IkinciEkranDoldur();
            }
            catch (Exception ex)
            {
                // Any error, including from the terminal call, is shown through HataCek's message.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }
       

        /// <summary>
        /// Resets the given, paid and change fields to zero in comma-decimal text and returns focus
        /// to the barcode box.
        /// </summary>
        private void btnParaSil_Click_1(object sender, EventArgs e)
        {
            try
            {                


                txtVerilenPara.Text = "0,00";
                lblVTutar.Text = "0,00";
                lblPUstu.Text = "0,00";
                txtBarkod.Focus();
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Shortcut map: F1–F5 and F7–F10 press the matching buttons, F6 only sets temTeraziOkuma,
        /// F11 and F12 move focus, and Escape clears the sale and refreshes the second screen.
        /// PerformClick runs each button's full handler, including its own checks.
        /// </summary>
        private void HizliSatisYapfrm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region KeyCodes
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        btnCariSec.PerformClick();
                        break;
                    case Keys.F2:
                        btnStokBul.PerformClick();
                        break;
                    case Keys.F3:
                        btnUrunDuzenle.PerformClick();
                        break;
                    case Keys.F4:
                        btnNakitOdeme.PerformClick();
                        break;
                    case Keys.F5:
                        btnCokluOdeme.PerformClick();
                        break;
                    case Keys.F6:
                        temTeraziOkuma = true;
                        break;
                    case Keys.F7:
                        btnTaksitdeme.PerformClick();
                        break;
                    case Keys.F8:
                        btnYeniSayfa.PerformClick();
                        break;
                    case Keys.F9:
                        btnTekCekimOdeme.PerformClick();
                        break;
                    case Keys.F10:
                        btnVeresiyeAcikOdeme.PerformClick();
                        break;
                    case Keys.F11:
                        txtVerilenPara.Focus();
                        break;
                    case Keys.F12:
                        txtBarkod.Focus();
                        break;
                    case Keys.Escape:
                        SatisTemizle();
                        IkinciEkranDoldur();
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On-screen keypad. Each button's Tag selects the action: "S" deletes the last character,
        /// "E" sends Enter to the barcode handler, "C" clears, and anything else is appended as
        /// text. The target is seciliTextbox, and a button with no Tag would throw here.
        /// </summary>
        private void btnSayiBasma_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Tag.Equals("S") == true)
            {
                if (seciliTextbox != null)
                {
                        if (seciliTextbox.Text.Length > 0)
                        {
                            seciliTextbox.Text = seciliTextbox.Text.Substring(0, seciliTextbox.Text.Length - 1);
                        }
                    
                }
            }
            else if (btn.Tag.Equals("E") == true)
            {
                // Enter is simulated only when the barcode box is the target; for other boxes "E"
                // does nothing.
                if (seciliTextbox == txtBarkod)
                {
                    
                        KeyEventArgs ee = new KeyEventArgs(Keys.Enter);
                        txtBarkod_KeyDown(sender, ee);
                    
                }
            }
            else if (btn.Tag.Equals("C") == true)
            {
                if (seciliTextbox != null)
                    seciliTextbox.Text = string.Empty;
            }
            else
            {
                if (btn.Tag.Equals("S") == false && btn.Tag.Equals("E") == false && btn.Tag.Equals("C") == false)
                {
                    if (seciliTextbox != null)
                    {
                            seciliTextbox.Text += btn.Tag.ToString();                        
                    }
                }
            }
            // Focus always returns to the barcode box with the caret at the end, whichever box was
            // edited.
            this.ActiveControl = txtBarkod;
            txtBarkod.SelectionStart = txtBarkod.Text.Length;
        }

        private void txtBarkod_Click(object sender, EventArgs e)
        {
            seciliTextbox = txtBarkod;
        }

        /// <summary>
        /// Any change to the barcode text, typed or scanned, makes it the keypad target again.
        /// </summary>
        private void txtBarkod_TextChanged(object sender, EventArgs e)
        {
            seciliTextbox = txtBarkod;
            
        }

        /// <summary>
        /// Clicking this box, like the other boxes below, makes it the keypad target.
        /// </summary>
        private void txtYetkili_Click(object sender, EventArgs e)
        {
            seciliTextbox = txtYetkili;
        }

        private void txtUnvan_Click(object sender, EventArgs e)
        {
            seciliTextbox = txtUnvan;
        }

        private void txtVerilenPara_Click(object sender, EventArgs e)
        {
            seciliTextbox = txtVerilenPara;
        }

        /// <summary>
        /// Double-clicking the tab strip opens the tab-name settings dialog modally.
        /// </summary>
        private void tabHizli_DoubleClick(object sender, EventArgs e)
        {
            TabControl ta = (TabControl)sender;
            HizliSatisTabIsimAyarfrm hzliSatis = new HizliSatisTabIsimAyarfrm();

            hzliSatis.ShowDialog();
        }

        private void tabHizli_TabIndexChanged(object sender, EventArgs e)
        {
            TabPage ta = (TabPage)sender;
        }

        private void txtVerilenPara_Leave(object sender, EventArgs e)
        {
            #region Veriilen Para
            if (string.IsNullOrWhiteSpace(txtVerilenPara.Text))
            {
                float verilinParaTutari = float.Parse("0");
            }
            #endregion
        }

        private void tabHizli_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens product editing only when a row is selected.
        /// </summary>
        private void dgvSatisUrun_DoubleClick_1(object sender, EventArgs e)
        {
            if (dgvSatisUrun.CurrentRow != null)
            {
                btnUrunDuzenle.PerformClick();
            }
        }

        /// <summary>
        /// Allows digits, backspace (char 8) and one comma; once the text holds a comma, further
        /// commas are rejected. For example, "2," accepts "5" but not ",".
        /// </summary>
        private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtMiktar.Text.Contains(','))
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Lowers the quantity by one, clamping at 0 (0,5 becomes 0). Assigning txtMiktar.Text
        /// raises txtMiktar_TextChanged, which removes the row at zero, so the zero branch here is
        /// empty.
        /// </summary>
        private void btnAzalt_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(txtMiktar.Text) - 1 < 0)
                    txtMiktar.Text = "0";
                else
                    txtMiktar.Text = (Convert.ToDecimal(txtMiktar.Text) - 1).ToString();

                if (Convert.ToDecimal(txtMiktar.Text) == 0)
                {
                }

                else
                {
                    // For a non-zero result the TextChanged handler has already updated the grid.
                    // This call writes the same quantity to the current row again before totals
                    // and the given-amount display are refreshed.
                    dgvBilgiGuncelle(dgvSatisUrun.CurrentRow.Index, Convert.ToDouble(txtMiktar.Text), false);

                    txtBilgiGirisleri();
                    txtVerilenPara_TextChanged(sender, e);
                    txtBarkod.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Raises the quantity by one; if no row is current, CurrentRow.Index throws and the
        /// message box shows the error.
        /// </summary>
        private void btnArttir_Click(object sender, EventArgs e)
        {
            #region Arttır

            try
            {
                txtMiktar.Text = (Convert.ToDecimal(txtMiktar.Text) + 1).ToString();

                dgvBilgiGuncelle(dgvSatisUrun.CurrentRow.Index, Convert.ToDouble(txtMiktar.Text), false);

                txtBilgiGirisleri();
                txtVerilenPara_TextChanged(sender, e);
                txtBarkod.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// True while RowEnter copies a row's quantity into txtMiktar, so that
        /// txtMiktar_TextChanged returns at once.
        /// </summary>
        private bool miktarYukleniyor;

        private void dgvSatisUrun_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            #region Rowenter Miktar kısmı

            try
            {
                if (dgvSatisUrun.Rows.Count > 0)
                {
                    if (dgvSatisUrun.Rows[e.RowIndex].Cells["MIKTAR"].Value != null)
                    {
                        // TextChanged is skipped while the quantity is loaded, so no grid row is
                        // written or deleted here.
                        rowIndex = e.RowIndex;
                        miktarYukleniyor = true;
                        try
                        {
                            txtMiktar.Text = dgvSatisUrun.Rows[e.RowIndex].Cells["MIKTAR"].Value.ToString();
                        }
                        finally
                        {
                            miktarYukleniyor = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Quantity controls are enabled only while the grid has rows; RowsRemoved applies the same
        /// rule when the last row goes.
        /// </summary>
        private void dgvSatisUrun_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            #region RowAdded miktar artır azalt durumu
            try
            {
                if (dgvSatisUrun.Rows.Count == 0)
                {
                    btnAzalt.Enabled = false;
                    btnArttir.Enabled = false;
                    txtMiktar.Enabled = false;
                }
                else
                {
                    btnAzalt.Enabled = true;
                    txtMiktar.Enabled = true;
                    btnArttir.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion

        }

        private void dgvSatisUrun_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            #region Artır Azalt Durumu
            try
            {
                if (dgvSatisUrun.Rows.Count == 0)
                {
                    btnAzalt.Enabled = false;
                    txtMiktar.Enabled = false;
                    btnArttir.Enabled = false;
                }
                else
                {
                    btnAzalt.Enabled = true;
                    txtMiktar.Enabled = true;
                    btnArttir.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
                #endregion

        }

        /// <summary>
        /// Applies a typed quantity to the grid. Empty text and loads from RowEnter are ignored,
        /// and a zero quantity deletes the product via btnUrunSil_Click. Text that is not a number,
        /// such as a lone comma, throws and is shown in a message box.
        /// </summary>
        private void txtMiktar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtMiktar.Text) || miktarYukleniyor) return;

                if (dgvSatisUrun.Rows.Count > 0)
                {
                    if (Convert.ToDecimal(txtMiktar.Text) == 0)
                    {
                        btnUrunSil_Click(sender, e);
                    }
                    else
                    {
                        int hangiherif = 0;
                        // Returns silently when no row is current.
                        if (dgvSatisUrun.CurrentRow == null)
                        {
                            return;
                        }
                        // With several rows the current row is updated; with a single row, index 0
                        // is used.
                        if (dgvSatisUrun.Rows.Count > 1)
                        {
                            hangiherif = dgvSatisUrun.CurrentRow.Index;
                        }  else
                        {
                            hangiherif = dgvSatisUrun.Rows.Count-1;
                        }
                        dgvBilgiGuncelle(hangiherif, Convert.ToDouble(txtMiktar.Text), false);

                        // After the grid change, the totals and the given-amount and change
                        // displays are recalculated.
                        txtBilgiGirisleri();

                        txtVerilenPara_TextChanged(sender, e);
                    }
                   
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
