/*
 * Lets the user pick a stock item and edit one invoice line (quantity, unit price, up to three
 * discounts, and the KDV, ÖTV, ÖİV and withholding rates), and keeps the line totals current as
 * values change. btnStokBul_Click opens the product finder. On OK it copies the chosen stock's
 * data from static SatisYapfrm fields into the controls, fills the price-list, lot and
 * recent-price combos, and resets quantity and discounts. The TextChanged handlers call hesapla.
 * It parses the boxes, applies the discounts and then the taxes, writes the discount, net and
 * grand totals back into the form, and stores the line's tax totals and purchase cost in static
 * SatisYapfrm fields. Both paths reach the parent through Application.OpenForms["SatisYapfrm"], so
 * that form must be open while this one is in use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using static Csharp_Elnovan_Muhasebe.VeriServisleri;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        public string barkod;
        private Button btnVazgec;
        private ComboBox cbOtvDurumu;
        private TextBox txtOtv;
        private Label lblOtvDurumu;
        private Label lblOtv;
        private RadioButton rbIskontoYuzde;
        private RadioButton rbIskontoTL;
        private TabControl tabControl1;
        private TabPage tpVergiler;
        private TabPage tpIhracat;
        private TabPage tpStokKodlari;
        private TabPage tpHalTipiEkAlanlar;
        private Label label12;
        private ComboBox cbOivDurumu;
        private Label label11;
        private TextBox txtOiv;
        public TextBox txtTevkifatUrunOran;
        public Label label16;
        public TextBox txtBaskiFiyat;
        public Label label17;
        public TextBox txtMaliyet;
        public Label label18;
        public Label label7;
        public TextBox txtIskontoTL;
        public GroupBox groupBox1;
        public TextBox txtAliciStokKodu;
        public Label label23;
        public ComboBox cbKdvMuafiyetSebebi;
        public ComboBox cbTevkifatTuru;
        public Label label15;
        public Label label14;
        public Label label13;
        public ComboBox cbOtvTuru;
        public TextBox txtKapAdedi;
        public Label label26;
        public TextBox txtKapNumarasi;
        public Label label25;
        public ComboBox cbKapCinsi;
        public Label label24;
        public TextBox txtGtipNo;
        public ComboBox cbGonderilmeSekli;
        public ComboBox cbTeslimSarti;
        public Label label22;
        public Label label21;
        public Label label20;
        public TextBox txtMalSahibiVknTckn;
        public TextBox txtMalSahibi;
        public TextBox txtKunyeNo;
        public Label label29;
        public Label label28;
        public Label label27;
        public TextBox txtBarkod;
        public TextBox txtSaticiStokKodu;
        public Label label31;
        public Label label30;
        public TextBox txtStokKodu;
        public Label label32;
        public Label label33;
        public Label label36;
        public Label label35;
        public Label label34;
        public TextBox txtOzelKod4;
        public TextBox txtOzelKod3;
        public TextBox txtOzelKod2;
        public TextBox txtOzelKod1;
        public Label label37;
        public ComboBox cbOivTuru;
        public TextBox txtGumrukTakipNo;
        public Label label38;
        public Button btnStokBul;
        public Label label1;
        public TextBox txtUrunAdi;
        public Label label2;
        public TextBox txtKdv;
        public Label label3;
        public ComboBox cbKdvDurumu;
        public Label label4;
        public TextBox txtBirimFiyati;
        public Label label5;
        public TextBox txtMiktar;
        public Label label6;
        public TextBox txtIskontoYuzde;
        public Label label8;
        public TextBox txtToplam;
        public Label label9;
        public TextBox txtGenelToplam;
        public Button btnKaydet;
        public ComboBox cbBirim;
        public Label label10;
        public ComboBox cbIskontoHangiToplamdan;
        public Label label19;
        public ComboBox cbFiyatlar;
        public Label lblcbFiyatlar;
        public ComboBox cbLot;
        public Label lbllot;
        public Label lblSonFiyat;
        public TextBox txtIskontoYuzde3;
        public TextBox txtIskontoYuzde2;
        public ComboBox cbSonFiyat;
        public RadioButton rdbOiv;
        public RadioButton rdbOtv;
        public Panel pnlOtv;
        public Panel pnlOiv;
        /// <summary>
        /// Re-entry guard for hesapla. While it is true, any call returns at once, including one
        /// started by an event raised while a calculation is still writing to the boxes.
        /// </summary>
        bool IslemDevamEdiyorMu = false;
        /// <summary>
        /// Results of the last hesapla for other code to read. iskontoYuzdeP is the first stage's
        /// rate, and iskTutarP1, iskTutarP2 and iskTutarP3 are the per-unit amounts of the three
        /// discount stages, before multiplying by quantity.
        /// </summary>
        public double iskontoYuzdeP = 0;
        public double iskTutarP2 = 0;
        public double iskTutarP1 = 0;
        public double iskTutarP3 = 0;
        public double iskontoYuzdeP3=0;
        public int hataOldugundaHataVer = 0;
        private IContainer components = null;
        public SatisYapUrunEklefrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Recalculates the whole line from the current box contents. It works on a single unit
        /// price, which goes through three cascaded discounts and then the taxes, and multiplies by
        /// quantity only at the end. The caller's argument is not read.
        /// </summary>
        public void hesapla(bool yuzdeMi)
        {
            if (!IslemDevamEdiyorMu)
            {
                
                IslemDevamEdiyorMu = true;
                // The finally at the end clears the flag also when a box holds text that does not
                // parse (e.g. a lone ","), so the next edit recalculates again.
                try {
                double kdv, birimf, stoksat, miktar, iskontoyuzde, iskontoyuzde2, iskontoyuzde3, iskonto, ftutar, kdvsizbirim, kdvligenel;
                double iskTutar = 0;
                double iskTutar2 = 0;
                double iskTutar3 = 0;
                kdv = Convert.ToDouble(txtKdv.Text);
                birimf = Convert.ToDouble(txtBirimFiyati.Text);
                miktar = Convert.ToDouble(txtMiktar.Text);
                iskontoyuzde = Convert.ToDouble(txtIskontoYuzde.Text);
                iskontoyuzde2 = Convert.ToDouble(txtIskontoYuzde2.Text);
                iskontoyuzde3 = Convert.ToDouble(txtIskontoYuzde3.Text);
                iskonto = Convert.ToDouble(txtIskontoTL.Text);
                iskTutar = Convert.ToDouble(txtIskontoTL.Text);
                ftutar = Convert.ToDouble(txtToplam.Text);
                kdvligenel = Convert.ToDouble(txtGenelToplam.Text);
                double otvTutari = 0;
                double oivTutari = 0;
                double kdvTutarı = 0;
                double otvVeOivDahilTutar = 0;
                double kdvVeOtvDahilTutar = 0;
                double oivVeOivDahilTutar = 0;
                double birimFiyatGenelToplamiIcınKullanilan = 0;
                double alisBilgisindekiBirFiyat = Convert.ToDouble(Convert.ToDouble(birimf).ToString("N"));
                // Purchase unit price of the selected stock. Below, it is stripped of included
                // taxes and written out as the line's purchase cost.
                stoksat = Convert.ToDouble(SatisYapfrm.satisStok_alisBirimFiyat);
                // otvVeOivDahilTutar takes the percent typed in txtOtv, kdvVeOtvDahilTutar the one
                // in txtKdv and oivVeOivDahilTutar the one in txtOiv. All three are used as rates
                // in the formulas below.
                otvVeOivDahilTutar = Convert.ToDouble(txtOtv.Text);
                kdvVeOtvDahilTutar = Convert.ToDouble(txtKdv.Text);
                oivVeOivDahilTutar = Convert.ToDouble(txtOiv.Text);
                // If SatisYapfrm is not open, the cast yields null and the next access throws.
                SatisYapfrm sf = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                if ((sf.fatura_turu == "ALIŞ FATURASI" || sf.fatura_turu == "MÜSTAHSİL") && SatisYapfrm.satisStok_id != 0)
                {
                    alisBilgisindekiBirFiyat = Convert.ToDouble(Convert.ToDouble(SatisYapfrm.satisStok_alisBirimFiyat).ToString("N"));
                    if (VeriServisleri.satisYapEkleDuzenleMi == "duzelt")
                    {
                        alisBilgisindekiBirFiyat = Convert.ToDouble(Convert.ToDouble(txtBirimFiyati.Text).ToString("N"));
                    }
                }
                else
                {
                    alisBilgisindekiBirFiyat = Convert.ToDouble(Convert.ToDouble(txtBirimFiyati.Text).ToString("N"));
                }
                // Two bases for the discount modes. kdvsizbirim is the price with included taxes
                // removed, and birimFiyatGenelToplamiIcınKullanilan is the price with excluded
                // taxes added. Example: 118 with 18% KDV "Kdv Dahil" gives kdvi = 118 - 118/1.18 =
                // 18, so kdvsizbirim = 100 while the gross base stays 118.
                birimFiyatGenelToplamiIcınKullanilan = birimf;
                kdvsizbirim = birimf;
                /////////////////////
                if (cbKdvDurumu.Text == "Kdv Dahil")
                {
                    double kdvi = Convert.ToDouble(kdvsizbirim - (kdvsizbirim / (1 + (kdvVeOtvDahilTutar / 100))));
                    kdvsizbirim = Convert.ToDouble(kdvsizbirim - kdvi);
                }
                else
                {
                    double kdvi = (birimFiyatGenelToplamiIcınKullanilan * (kdvVeOtvDahilTutar / 100));
                    birimFiyatGenelToplamiIcınKullanilan = birimFiyatGenelToplamiIcınKullanilan + kdvi;

                }
                // ÖTV is handled after KDV. When excluded, it is computed on a base that already
                // holds any excluded KDV added just above.
                if (cbOtvDurumu.Text == "Ötv Dahil")
                {
                    double otvi = Convert.ToDouble(kdvsizbirim - (kdvsizbirim / (1 + (otvVeOivDahilTutar / 100))));
                    kdvsizbirim = Convert.ToDouble(kdvsizbirim - otvi);
                }
                else
                {
                    double otvi = (birimFiyatGenelToplamiIcınKullanilan * (otvVeOivDahilTutar / 100));
                    birimFiyatGenelToplamiIcınKullanilan = birimFiyatGenelToplamiIcınKullanilan + otvi;
                }
                /////////////////////
                // iskonto yüzde/miktar
                if (cbIskontoHangiToplamdan.SelectedIndex == 0)
                {
                    
                    // Mode 0: the value typed in txtIskontoYuzde is an amount off the net line
                    // total and is turned into a rate. Example: amount 10, kdvsizbirim 100,
                    // quantity 2 gives 10*100/200 = 5%, so iskonto = 5 per unit. If the product is
                    // zero, the raw value stays in use as a percent and iskonto keeps the
                    // txtIskontoTL value.
                    if ((kdvsizbirim * miktar) > 0)
                    {
                        iskontoyuzde = Convert.ToDouble((Convert.ToDouble(txtIskontoYuzde.Text)*100) / (kdvsizbirim * miktar));
                        iskonto = (kdvsizbirim * iskontoyuzde) / 100;
                    }
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 1)
                {
                    // Mode 1: the same conversion against the gross line total built above.
                    if ((birimFiyatGenelToplamiIcınKullanilan * miktar) > 0)
                    {
                        iskontoyuzde = Convert.ToDouble((Convert.ToDouble(txtIskontoYuzde.Text)*100) / (birimFiyatGenelToplamiIcınKullanilan * miktar));
                        iskonto = (birimFiyatGenelToplamiIcınKullanilan * iskontoyuzde) / 100;
                    }
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 2)
                {
                    // Modes 2 and 3 take the typed value as a percent directly, and the per-unit
                    // amount is taken from the net base.
                    iskontoyuzde = Convert.ToDouble(txtIskontoYuzde.Text);
                    iskonto = (kdvsizbirim * iskontoyuzde) / 100;
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 3)
                {
                    iskontoyuzde = Convert.ToDouble(txtIskontoYuzde.Text);
                    iskonto = (kdvsizbirim * iskontoyuzde) / 100;
                }
                else if (cbIskontoHangiToplamdan.SelectedIndex == 4)
                {
                    if ((birimFiyatGenelToplamiIcınKullanilan * miktar) > 0)  
                    {
                        // Mode 4: the typed value is a per-unit amount relative to the raw price.
                        // So the rate is amount*100/birimf and iskonto comes back equal to the
                        // amount. Example: 5 off 50 gives 10%.
                        iskontoyuzde = Convert.ToDouble(Convert.ToDouble(txtIskontoYuzde.Text)*100) / birimf;
                        iskonto = (birimf * iskontoyuzde) / 100;
                    }
                }
                ////////////////////
                iskontoYuzdeP = iskontoyuzde;
                // The largest of the three stage rates is tracked here, because the permission
                // limit below is checked against it.
                double enBuyukIskontoYuzde = iskontoyuzde;
                iskTutarP1 = iskonto;
                // The reduction uses the raw unit price, which may include taxes, while iskonto
                // was computed on the base the mode chose, so the two can differ. Example: 118
                // "Kdv Dahil" in mode 2 at 10% gives iskonto = 10, but birimf becomes 118 - 11.8 =
                // 106.2.
                birimf = birimf - ((birimf * iskontoyuzde) / 100);
                //////////////////
                if (Convert.ToDouble(txtIskontoYuzde2.Text)>=0)
                {
                    // The second stage runs for any value of zero or more, and a negative value
                    // skips it. When a guard below fails, iskontoyuzde keeps the previous stage's
                    // rate.
                    if (cbIskontoHangiToplamdan.SelectedIndex == 0)
                    {
                        if ((kdvsizbirim * miktar) > 0)  
                        {
                            iskontoyuzde = Convert.ToDouble((Convert.ToDouble(txtIskontoYuzde2.Text)*100) / (kdvsizbirim * miktar));
                        }
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 1)
                    {
                        if ((birimFiyatGenelToplamiIcınKullanilan * miktar) > 0)  
                        {
                            iskontoyuzde = Convert.ToDouble((Convert.ToDouble(txtIskontoYuzde2.Text)*100) / (birimFiyatGenelToplamiIcınKullanilan * miktar));
                        }
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 2 || cbIskontoHangiToplamdan.SelectedIndex == 3)
                    {
                        iskontoyuzde = Convert.ToDouble(txtIskontoYuzde2.Text);
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 4)
                    {
                        if ((birimFiyatGenelToplamiIcınKullanilan * miktar) > 0)  
                        {
                            iskontoyuzde = Convert.ToDouble(Convert.ToDouble(txtIskontoYuzde2.Text)*100) / birimf;
                        }
                    }

                    ////////////////////
                    iskTutar2 = (birimf * iskontoyuzde) / 100;
                    
                    // The stages cascade, so this amount comes from the already reduced price.
                    // Example: 100 with 10% and then 10% gives 90, then iskTutar2 = 9 and 81. In
                    // mode 4 the rate is derived from the current birimf, so the amount equals the
                    // typed value.
                    iskTutarP2 = iskTutar2;
                    birimf = birimf - iskTutar2;
                    enBuyukIskontoYuzde = Math.Max(enBuyukIskontoYuzde, iskontoyuzde);
                }
                //////////////////
                if (Convert.ToDouble(txtIskontoYuzde3.Text) >= 0)
                {
                    // The third stage follows the same rules, applied to the twice-reduced price.
                    if (cbIskontoHangiToplamdan.SelectedIndex == 0)
                    {
                        if ((kdvsizbirim * miktar) > 0)  
                        {
                            iskontoyuzde = Convert.ToDouble((Convert.ToDouble(txtIskontoYuzde3.Text)*100) / (kdvsizbirim * miktar));
                        }
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 1)
                    {
                        if ((birimFiyatGenelToplamiIcınKullanilan * miktar )> 0)  
                        {
                            iskontoyuzde = Convert.ToDouble((Convert.ToDouble(txtIskontoYuzde3.Text)*100) / (birimFiyatGenelToplamiIcınKullanilan * miktar));
                        }
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 2 || cbIskontoHangiToplamdan.SelectedIndex == 3)
                    {
                        iskontoyuzde = Convert.ToDouble(txtIskontoYuzde3.Text);
                    }
                    else if (cbIskontoHangiToplamdan.SelectedIndex == 4)
                    {
                        if ((birimFiyatGenelToplamiIcınKullanilan * miktar )> 0)  
                        {
                            iskontoyuzde = Convert.ToDouble(Convert.ToDouble(txtIskontoYuzde3.Text)*100) /birimf ;
                        }
                    }
                    ////////////////////
                    iskTutar3 = (birimf * iskontoyuzde) / 100;
                    
                    iskTutarP3 = iskTutar3;
                    birimf = birimf - iskTutar3;
                    enBuyukIskontoYuzde = Math.Max(enBuyukIskontoYuzde, iskontoyuzde);
                }
                //////////////////
                VeriServisleri.KullaniciJsonAyarYenile(VeriServisleri.kullanici_kullanici);
                // A maximum of zero means no limit. The highest of the three rates is checked,
                // so a first or second discount over the limit is refused too.
                if (Convert.ToDecimal(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger) != 0)
                {
                    // The setting must exist. If it is missing, FirstOrDefault returns null and
                    // reading AyarDeger throws, which ends the calculation.
                    if (enBuyukIskontoYuzde > Convert.ToDouble(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger))
                    {
                        MessageBox.Show("Bu miktarda iskonto uygulama yetkiniz yoktur. Lütfen yöneticinize başvurunuz.", "İskonto Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The flag is cleared first, so the recursive call runs a full pass with
                        // all three discounts set to zero. The return then skips the rest of this
                        // pass, and the finally clears the flag again on the way out.
                        IslemDevamEdiyorMu = false;
                        txtIskontoYuzde.Text = "0";
                        txtIskontoYuzde2.Text = "0";
                        txtIskontoYuzde3.Text = "0";
                        hesapla(rbIskontoYuzde.Checked);
                        return;
                    }
                }
                /////////////////////
                // toplamlar
                iskonto = (iskonto + iskTutar2+iskTutar3) * miktar;
                // iskonto, set just above, now holds the three stages' per-unit amounts times
                // quantity. From here on, the taxes are derived from the discounted unit price.
                birimFiyatGenelToplamiIcınKullanilan = birimf;
                // birim fiyata kdv ekleme
                if (cbKdvDurumu.Text == "Kdv Haric" & cbOtvDurumu.Text == "Ötv Haric")
                {
                    // Both taxes excluded: ÖTV is taken on the net price and KDV on net plus ÖTV.
                    // Example: net 100, ÖTV 10% and KDV 20% give ÖTV 10 and KDV 110*20/100 = 22.
                    // The branch texts must match the combo items exactly, otherwise both taxes
                    // stay 0.
                    otvTutari = Convert.ToDouble((birimFiyatGenelToplamiIcınKullanilan) * otvVeOivDahilTutar / 100);
                    kdvTutarı = Convert.ToDouble(((birimFiyatGenelToplamiIcınKullanilan + otvTutari) * kdvVeOtvDahilTutar) / 100);
                }
                else if (cbKdvDurumu.Text == "Kdv Haric" & cbOtvDurumu.Text == "Ötv Dahil")
                {
                    // ÖTV included, KDV excluded: ÖTV is stripped out of the price, and KDV is
                    // then taken on the stripped price plus ÖTV, which is the price before
                    // stripping.
                    otvTutari = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - (birimFiyatGenelToplamiIcınKullanilan / (1 + (otvVeOivDahilTutar / 100))));
                    birimFiyatGenelToplamiIcınKullanilan = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan- otvTutari);
                    kdvTutarı = Convert.ToDouble(((birimFiyatGenelToplamiIcınKullanilan + otvTutari) * (kdvVeOtvDahilTutar / 100)));

                }
                else if (cbKdvDurumu.Text == "Kdv Dahil" & cbOtvDurumu.Text == "Ötv Dahil")
                {
                    // Both included: KDV is stripped first, then ÖTV is stripped from what
                    // remains, leaving the net unit price.
                    kdvTutarı = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - (birimFiyatGenelToplamiIcınKullanilan / (1 + (kdvVeOtvDahilTutar / 100))));
                    birimFiyatGenelToplamiIcınKullanilan = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - kdvTutarı);
                    otvTutari = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - (birimFiyatGenelToplamiIcınKullanilan / (1 + (otvVeOivDahilTutar / 100))));
                    birimFiyatGenelToplamiIcınKullanilan = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - otvTutari);
                }
                else if (cbKdvDurumu.Text == "Kdv Dahil" & cbOtvDurumu.Text == "Ötv Haric")
                {
                    // KDV included, ÖTV excluded: KDV is stripped, ÖTV is added on the remainder,
                    // and the KDV on that ÖTV is added to kdvTutarı.
                    kdvTutarı = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - (birimFiyatGenelToplamiIcınKullanilan / (1 + (kdvVeOtvDahilTutar / 100))));
                    birimFiyatGenelToplamiIcınKullanilan = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - kdvTutarı);
                    otvTutari = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan * (otvVeOivDahilTutar / 100));
                    kdvTutarı += Convert.ToDouble((otvTutari * (kdvVeOtvDahilTutar / 100)));
                }
                // ÖİV works on the net price left by the KDV/ÖTV step: it is added on top when
                // excluded and stripped out otherwise.
                if (cbOivDurumu.Text == "Öiv Haric")
                {
                    oivTutari = Convert.ToDouble((birimFiyatGenelToplamiIcınKullanilan) * oivVeOivDahilTutar / 100);
                }
                else
                {
                    oivTutari = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - birimFiyatGenelToplamiIcınKullanilan / (1 + (oivVeOivDahilTutar / 100)));
                    birimFiyatGenelToplamiIcınKullanilan = Convert.ToDouble(birimFiyatGenelToplamiIcınKullanilan - oivTutari);
                }
                // Only when adding a line, not when editing ("duzelt"), is the stock's purchase
                // price stripped of taxes. This uses the stock's own inclusion flags with the
                // rates currently typed in this form.
                if (VeriServisleri.satisYapEkleDuzenleMi != "duzelt")
                {
                    if (SatisYapfrm.satisStok_kdvDahil == "Kdv Dahil")
                    {
                        double kdvi = Convert.ToDouble(stoksat - (stoksat / (1 + (kdvVeOtvDahilTutar / 100))));
                        stoksat = Convert.ToDouble(stoksat - kdvi);
                    }

                    if (SatisYapfrm.satisStok_otvDahil == "Ötv Dahil")
                    {
                        double otvi = Convert.ToDouble(stoksat - (stoksat / (1 + (otvVeOivDahilTutar / 100))));
                        stoksat = Convert.ToDouble(stoksat - otvi);
                    }
                }
                    // birimf is now the net unit price, with all discounts applied and all
                    // included taxes removed.
                    birimf = birimFiyatGenelToplamiIcınKullanilan;
                SatisYapfrm.satisStok_KdvToplam = Convert.ToDouble(kdvTutarı * miktar);
                SatisYapfrm.satisStok_OtvToplam = Convert.ToDouble(otvTutari * miktar);
                SatisYapfrm.satisStok_OivToplam = Convert.ToDouble(oivTutari * miktar);
                // Withholding is a share of the line's KDV. Example: KDV 18 per unit, quantity 2
                // and rate 50 give 36*0.5 = 18.
                SatisYapfrm.satisStok_TevkifatToplam = Convert.ToDouble(kdvTutarı * miktar) * (Convert.ToDouble(txtTevkifatUrunOran.Text) / 100);
                // The grand total is net plus all three taxes per unit, times quantity, minus the
                // withholding amount.
                kdvligenel = Convert.ToDouble((birimf + otvTutari + kdvTutarı + oivTutari) * miktar);
                kdvligenel -= SatisYapfrm.satisStok_TevkifatToplam;
                // Default line cost is the tax-stripped purchase price times quantity, in default
                // ToString formatting.
                SatisYapfrm.satisStok_alisFiyat = (stoksat * miktar).ToString();
                birimFiyatGenelToplamiIcınKullanilan = birimf * miktar;
                // On purchase invoices with a selected stock and the parent's checkbox ticked, the
                // cost becomes the net line total instead, in "N" format.
                if ((sf.fatura_turu == "ALIŞ FATURASI" || sf.fatura_turu == "MÜSTAHSİL") && SatisYapfrm.satisStok_id != 0)
                {
                    if (sf.chkbAlisFiyatlariStoklaraIsle.Checked)
                    {
                        SatisYapfrm.satisStok_alisFiyat = birimFiyatGenelToplamiIcınKullanilan.ToString("N");
                    }
                }
                // Outputs use "N" formatting, so the next pass can parse them back from these
                // boxes.
                txtIskontoTL.Text = iskonto.ToString("N");
                txtToplam.Text = birimFiyatGenelToplamiIcınKullanilan.ToString("N");
                // For IHRACKAYITLI, all taxes are removed again, so the shown total is net times
                // quantity minus withholding. Example: net 100, KDV 18, quantity 1 and no
                // withholding give 100.
                if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaTipi.SelectedItem.ToString() == "IHRACKAYITLI")
                {
                    txtGenelToplam.Text = (kdvligenel- ((otvTutari + kdvTutarı + oivTutari) * miktar)).ToString("N");
                }
                else
                    txtGenelToplam.Text = kdvligenel.ToString("N");
                // The finally also clears the flag, so it is reset when a parse throws as well.
                IslemDevamEdiyorMu = false;
                } finally { IslemDevamEdiyorMu = false; }
            }
        }
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Fills cbSonFiyat with up to ten past lines for this stock and invoice type, newest
        /// FAT_ISL.ID first. Each line reads as date - price, and the stored KDV per unit is added
        /// to the price unless the line was "Kdv Haric".
        /// </summary>
        void SonFiyatlarGetir(int stokId, string FaturaTuru, int SeciliCariId)
        {
            System.Data.DataSet dsSonFiyatlar = new System.Data.DataSet();
            string cariSecili = "";
            // When this setting is true, only invoices of the currently selected customer are
            // listed. The setting must exist, or the null from FirstOrDefault throws.
            if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyatSeciliCari").FirstOrDefault().AyarDeger) == true)
            {
                cariSecili = " and FATURA.CARI_ID=" + SeciliCariId.ToString();
            }
            if (VeritabaniTuru.Mysql == VeriServisleri.veritabaniTuru)
            {
                // The invoice type is embedded as a quoted literal, so single quotes are doubled,
                // and for MySQL backslashes are doubled too.
                string faturaTuruSql = (FaturaTuru ?? "").Replace("\\", "\\\\").Replace("'", "''");
                dsSonFiyatlar = VeriServisleri.goster("select CONCAT(DATE_FORMAT(FATURA.SEVK_TARIH, '%d-%m-%Y') , ' - ' , FORMAT(IF(FAT_ISL.kdv_durum='Kdv Haric',FAT_ISL.BRFIYAT,FAT_ISL.BRFIYAT+(FAT_ISL.kdv_tutar/FAT_ISL.MIKTAR)),2)) as Txt from FATURA inner join FAT_ISL ON FAT_ISL.FAT_ID = FATURA.ID where STOK_ID = "+SatisYapfrm.satisStok_id+" and FATURA.FATURA_TURU = '"+faturaTuruSql+"'"+cariSecili+" ORDER BY FAT_ISL.ID DESC LIMIT 10", false);
            }
            else
            {
                string faturaTuruSql = (FaturaTuru ?? "").Replace("'", "''");
                // This branch uses Access-style SQL (TOP, IIF, & concatenation), and the date is
                // concatenated without the formatting used in the MySQL branch.
                dsSonFiyatlar = VeriServisleri.goster("select top 10 (FATURA.SEVK_TARIH& ' - '&FORMAT(IIF(FAT_ISL.kdv_durum='Kdv Haric',FAT_ISL.BRFIYAT,FAT_ISL.BRFIYAT+(FAT_ISL.kdv_tutar/FAT_ISL.MIKTAR)),'#,##0.00')) as Txt from FATURA inner join FAT_ISL ON FAT_ISL.FAT_ID = FATURA.ID where STOK_ID = " + stokId+ " and FATURA.FATURA_TURU = '" + faturaTuruSql + "'" + cariSecili+" ORDER BY FAT_ISL.ID DESC", true);
            }
            // The whole result table is bound to the combo, and DisplayMember picks the Txt
            // column.
            cbSonFiyat.DataSource = dsSonFiyatlar.Tables[0];
            cbSonFiyat.DisplayMember = "Txt";
        }
        /// <summary>
        /// Opens the product finder modally. On OK it loads the chosen stock's static values into
        /// this form. On Abort it closes this form with Abort. Any other result leaves the line
        /// unchanged.
        /// </summary>
        private void btnStokBul_Click(object sender, EventArgs e)
        {
            SatisYapUrunBulfrm satisYapUrunBulfrm = new SatisYapUrunBulfrm();
            DialogResult Drresult = satisYapUrunBulfrm.ShowDialog();
            if (Drresult == DialogResult.OK)
            {
                // The first three fields are written through the open form's Controls collection
                // by name, and the tax rate and inclusion fields through the form's own
                // references.
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtUrunAdi"].Text = SatisYapfrm.satisStok_adi;
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtKdv"].Text = SatisYapfrm.satisStok_kdvOran;
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["cbKdvDurumu"].Text = SatisYapfrm.satisStok_kdvDahil;
                txtOtv.Text = SatisYapfrm.satisStok_otvOran;
                cbOtvDurumu.Text = SatisYapfrm.satisStok_otvDahil;
                txtOiv.Text = SatisYapfrm.satisStok_oivOran;
                cbOivDurumu.Text = SatisYapfrm.satisStok_oivDahil;
                SatisYapUrunEklefrm FrmSatisYapUrunEkle = (SatisYapUrunEklefrm)Application.OpenForms["SatisYapUrunEklefrm"];
                FrmSatisYapUrunEkle.hataOldugundaHataVer = 1;
                // For ISTISNA and IHRACKAYITLI invoice types, when the tax number equals the
                // literal compared here and the KDV rate is "0", a fixed entry of
                // cbKdvMuafiyetSebebi is preselected.
                if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaTipi.Text=="ISTISNA" && VeriServisleri.vergi_no=="1234567890" && txtKdv.Text=="0")
                {
                    cbKdvMuafiyetSebebi.SelectedIndex = 29;
                }
                if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaTipi.Text=="IHRACKAYITLI" && VeriServisleri.vergi_no=="1234567890" && txtKdv.Text=="0")
                {
                    cbKdvMuafiyetSebebi.SelectedIndex = 1;
                }
                SatisYapfrm fcs = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                // Sales types start from the stock's sales price and purchase types from its
                // purchase price. Other types leave txtBirimFiyati as it was.
                if (fcs.fatura_turu == "SATIŞ FATURASI" || fcs.fatura_turu == "SATIŞ FATURASI İADESİ" || fcs.fatura_turu == "SATIŞ İRSALİYESİ")
                {
                    Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtBirimFiyati"].Text = VeriServisleri.parabirimicevir(SatisYapfrm.satisStok_satisFiyat);
                }
                if (fcs.fatura_turu == "ALIŞ FATURASI" || fcs.fatura_turu == "ALIŞ FATURASI İADESİ" || fcs.fatura_turu == "MÜSTAHSİL" || fcs.fatura_turu == "ALIŞ İRSALİYESİ")
                {
                    Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtBirimFiyati"].Text = VeriServisleri.parabirimicevir(SatisYapfrm.satisStok_alisBirimFiyat);
                }
                // This check reads the shared VeriServisleri.faturaTuru, not the parent form's
                // fatura_turu.
                if (VeriServisleri.faturaTuru == "MÜSTAHSİL")
                    txtKdv.Text = "0";
                // birimfiyatlar
                cbFiyatlar.Items.Clear();
                // Items returned by the helper are copied one by one into the form's own combo.
                // Each item exposes Aciklama for display and Fiyat as its value.
                ComboBox cbFiyatlarr = VeriServisleri.comboboxFiyatGetir(cbFiyatlar, "", "", SatisYapfrm.satisStok_id, fcs.fatura_turu);
                for (int i = 0; i < cbFiyatlarr.Items.Count; i++)
                {
                    cbFiyatlar.Items.Add(cbFiyatlarr.Items[i]);
                }
                cbFiyatlar.DisplayMember = "Aciklama";
                cbFiyatlar.ValueMember = "Fiyat";

                // The price-list picker is shown only when there is more than one price to choose
                // from.
                if (cbFiyatlar.Items.Count > 1)
                {
                    lblcbFiyatlar.Show();
                    cbFiyatlar.Show();
                    cbFiyatlar.SelectedIndex = 0;
                }
                else
                {
                    lblcbFiyatlar.Hide();
                    cbFiyatlar.Hide();
                }

                // The customer group is replaced by "" when null, before it is passed to the
                // lookup.
                if (SatisYapfrm.satisCariGrup == null) SatisYapfrm.satisCariGrup = "";
                string[] fiyatlar = VeriServisleri.FindByValueAciklamaFiyat(cbFiyatlar, SatisYapfrm.satisCariGrup, 0);
                // The pair returned by the lookup sets the combo text and writes txtBirimFiyati
                // again, after the invoice-type price set above.
                cbFiyatlar.Text = fiyatlar[0];
                txtBirimFiyati.Text = fiyatlar[1];
                cbLot.Items.Clear();
                // Lots are loaded the same way as prices, with LotId as the value member.
                ComboBox cbLotlarr = VeriServisleri.comboboxLotGetir(cbLot, "", "", SatisYapfrm.satisStok_id, false);
                for (int i = 0; i < cbLotlarr.Items.Count; i++)
                {
                    cbLot.Items.Add(cbLotlarr.Items[i]);
                }
                cbLot.DisplayMember = "Aciklama";
                cbLot.ValueMember = "LotId";
                // The first lot is selected. Then the lookup by the stock's current lot id sets
                // the combo text and stores the returned id back into the static field.
                if (cbLot.Items.Count > 0)
                {
                    cbLot.SelectedIndex = 0;
                    lbllot.Show();
                    cbLot.Show();
                    string[] lotlar = VeriServisleri.FindByValueAciklamaLotId(cbLot, SatisYapfrm.satisStok_lot_id.ToString());
                    cbLot.Text = lotlar[0];
                    SatisYapfrm.satisStok_lot_id = Convert.ToInt32(lotlar[1]);
                }
                else
                {
                    // With no lots, the lot id is reset to 0 and the lot picker is hidden.
                    SatisYapfrm.satisStok_lot_id = 0;
                    lbllot.Hide();
                    cbLot.Hide();
                }
                // Recent prices are loaded only when this setting is true. The setting must exist.
                if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger)==true)
                {
                    SonFiyatlarGetir(SatisYapfrm.satisStok_id, fcs.fatura_turu, VeriServisleri.satisSecilenCariId);
                }
                if (txtMaliyet.Visible)
                    Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtMaliyet"].Text = VeriServisleri.parabirimicevir(SatisYapfrm.satisStok_alisBirimFiyat);
                if (txtMaliyet.Visible)
                    Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtMaliyet"].Text = VeriServisleri.parabirimicevir(SatisYapfrm.satisStok_alisBirimFiyat);
                // An IHRACAT scenario forces the KDV rate to "0", overriding the stock's rate set
                // earlier.
                if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaSenaryoTipi.Text=="IHRACAT")
                    txtKdv.Text = "0";
                VeriServisleri.satisYapUrun_Barkod = SatisYapfrm.satisStok_barkod;
                // Quantity is reset to "1" and the discounts to "0,00". These and the earlier
                // writes change the text boxes, and the TextChanged handlers below recalculate
                // once their required boxes are non-empty.
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["cbBirim"].Text = SatisYapfrm.satisStok_birim;
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtMiktar"].Text = "1";
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtIskontoYuzde"].Text = "0,00";
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtIskontoYuzde2"].Text = "0,00";
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtIskontoYuzde3"].Text = "0,00";
                Application.OpenForms["SatisYapUrunEklefrm"].Controls["txtIskontoTL"].Text = "0,00";
                txtStokKodu.Text = SatisYapfrm.satisStok_kodu;
                txtAliciStokKodu.Text = SatisYapfrm.satisStok_AliciUrunKodu;
                txtSaticiStokKodu.Text = SatisYapfrm.satisStok_SaticiUrunKodu;
                txtBarkod.Text = SatisYapfrm.satisStok_barkod;
                txtOzelKod1.Text = SatisYapfrm.satisStok_stokOzelKod1;
                txtOzelKod2.Text = SatisYapfrm.satisStok_stokOzelKod2;
                txtOzelKod3.Text = SatisYapfrm.satisStok_stokOzelKod3;
                txtOzelKod4.Text = SatisYapfrm.satisStok_stokOzelKod4;
                txtKunyeNo.Text = SatisYapfrm.satisStok_KunyeNo;
                txtMalSahibi.Text = SatisYapfrm.satisStok_MalSahibi;
                txtMalSahibiVknTckn.Text = SatisYapfrm.satisStok_MalSahibiVknTckn;
            }
            else if (Drresult == DialogResult.Abort)
            {
                ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).txtBilgiGirisleri();
                // The parent's entry refresh runs first. Then this form closes with Abort, so its
                // caller sees the abort.
                DialogResult = DialogResult.Abort;
                Close();
                return;
            }
            // Setting None keeps this form open after a finder result other than Abort, so the
            // user stays on the line being edited.
            DialogResult = DialogResult.None;
            satisYapUrunBulfrm.BringToFront();
        }
        private int i = -1;
        private string barkodVar = "hayır";
        /// <summary>
        /// Recalculates only when all six checked boxes are non-empty. txtIskontoYuzde2,
        /// txtIskontoYuzde3 and txtOiv are not checked, so empty or half-typed values make hesapla
        /// throw, and the empty catch leaves the previous totals on screen.
        /// </summary>
        private void txtMiktar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same trigger as txtMiktar_TextChanged, raised by edits to the KDV rate.
        /// </summary>
        private void txtKdv_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same trigger again, raised by edits to the unit price, including the writes made by
        /// btnStokBul_Click.
        /// </summary>
        private void txtBirimFiyati_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch { }

        }
    }
}
