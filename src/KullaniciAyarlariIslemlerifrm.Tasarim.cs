/*
 * Builds the user settings form: login fields, save button and tabbed permission toggles, then
 * hands off to three further setup parts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    // DESIGNER CLASS
    public partial class KullaniciAyarlariIslemlerifrm
    {
        private void InitializeComponent()
        {
            this.btnKaydet = new System.Windows.Forms.Button();
            this.chbYonetim = new System.Windows.Forms.CheckBox();
            this.grbKullaniciBilgileri = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbSubeler = new System.Windows.Forms.ComboBox();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.txtKullaniciAdi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flpYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar1 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar18 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar19 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar20 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar21 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar22 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar23 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar24 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar25 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar26 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar27 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar28 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar29 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar30 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar31 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar32 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar33 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar34 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar9 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbCari = new System.Windows.Forms.GroupBox();
            this.chkPersonelTakip = new System.Windows.Forms.CheckBox();
            this.chbCariSil = new System.Windows.Forms.CheckBox();
            this.chbCariRapor = new System.Windows.Forms.CheckBox();
            this.chbCariHesapEksRapor = new System.Windows.Forms.CheckBox();
            this.chbCariIslRapor = new System.Windows.Forms.CheckBox();
            this.chbCariIslemSil = new System.Windows.Forms.CheckBox();
            this.chbCariIslemDuzelt = new System.Windows.Forms.CheckBox();
            this.chbOdemeMakbuzuKes = new System.Windows.Forms.CheckBox();
            this.chbTahsilatMakbuzuKes = new System.Windows.Forms.CheckBox();
            this.chbTaksitliSatis = new System.Windows.Forms.CheckBox();
            this.chbBorclandir = new System.Windows.Forms.CheckBox();
            this.chbAlacaklandir = new System.Windows.Forms.CheckBox();
            this.chbOdemeYap = new System.Windows.Forms.CheckBox();
            this.chbTahsilatYap = new System.Windows.Forms.CheckBox();
            this.chbStokluSatis = new System.Windows.Forms.CheckBox();
            this.chbStoksuzSatis = new System.Windows.Forms.CheckBox();
            this.chbCariDuzenle = new System.Windows.Forms.CheckBox();
            this.chbYeniCari = new System.Windows.Forms.CheckBox();
            this.chbCariKartaGirebilir = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flpStokYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar2 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar56 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar57 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar58 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar59 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar60 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar61 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar62 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar63 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar64 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar65 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar66 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar128 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar141 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbStok = new System.Windows.Forms.GroupBox();
            this.chbTopluStokRapor = new System.Windows.Forms.CheckBox();
            this.chbStokHareket = new System.Windows.Forms.CheckBox();
            this.chbStokEtiketBas = new System.Windows.Forms.CheckBox();
            this.chbStokIslemSil = new System.Windows.Forms.CheckBox();
            this.chbStokIslemDuzelt = new System.Windows.Forms.CheckBox();
            this.chbStokCikisi = new System.Windows.Forms.CheckBox();
            this.chbStokGirisi = new System.Windows.Forms.CheckBox();
            this.chnSubedenSubeyeStokAktar = new System.Windows.Forms.CheckBox();
            this.chbStoksil = new System.Windows.Forms.CheckBox();
            this.chbStokDuzenle = new System.Windows.Forms.CheckBox();
            this.chbStokKaydet = new System.Windows.Forms.CheckBox();
            this.chbYeniStok = new System.Windows.Forms.CheckBox();
            this.chbStokKartaGirebilir = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flpTaksitYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar3 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar67 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar68 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar69 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar70 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar71 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbTaksit = new System.Windows.Forms.GroupBox();
            this.chbTaksitIslIadeEt = new System.Windows.Forms.CheckBox();
            this.chbTaksitIslTahsilEt = new System.Windows.Forms.CheckBox();
            this.chbTaksitSil = new System.Windows.Forms.CheckBox();
            this.chbTaksitDuzenle = new System.Windows.Forms.CheckBox();
            this.chbHizliTaksitlendir = new System.Windows.Forms.CheckBox();
            this.chbTaksitTakibeGirebilir = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flpFaturaYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar5 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar4 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar42 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar43 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar44 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar45 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar46 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar47 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar48 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar49 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar50 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar10 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar75 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar140 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.txtSatisFrmMaxIskonto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFaturaIlkAcilisLimit = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grbFatura = new System.Windows.Forms.GroupBox();
            this.chkSatisMustahsilStopajGenelToplamDus = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.chkSatisSonFiyatGoster = new System.Windows.Forms.CheckBox();
            this.chbStoksuzUrunEkleme = new System.Windows.Forms.CheckBox();
            this.chbIrsaliyeYazdir = new System.Windows.Forms.CheckBox();
            this.chbIrsaliyeFaturalandir = new System.Windows.Forms.CheckBox();
            this.chbYeniIrsaliye = new System.Windows.Forms.CheckBox();
            this.chbRaporAl = new System.Windows.Forms.CheckBox();
            this.chbMakbuzBas = new System.Windows.Forms.CheckBox();
            this.chbFaturaBas = new System.Windows.Forms.CheckBox();
            this.chbFaturaSil = new System.Windows.Forms.CheckBox();
            this.chbYeniAlisFaturasi = new System.Windows.Forms.CheckBox();
            this.chbYeniSatisFaturasi = new System.Windows.Forms.CheckBox();
            this.chbFaturayaGirebilir = new System.Windows.Forms.CheckBox();
            this.chbSatisYapGirebilir = new System.Windows.Forms.CheckBox();
            this.chbSatisFiyatUpdate = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.flpKasaYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar6 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar134 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar135 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar136 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar55 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar51 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar52 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar53 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar54 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar137 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar138 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbKasa = new System.Windows.Forms.GroupBox();
            this.chbYazdir = new System.Windows.Forms.CheckBox();
            this.chbKasaSil = new System.Windows.Forms.CheckBox();
            this.chbKasaDuzelt = new System.Windows.Forms.CheckBox();
            this.chbCikisYap = new System.Windows.Forms.CheckBox();
            this.chbGirisYap = new System.Windows.Forms.CheckBox();
            this.chbKasayaGirebilir = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.flpBankaYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar7 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar11 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar12 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar13 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar14 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar15 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar16 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar17 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbBanka = new System.Windows.Forms.GroupBox();
            this.chbBankaIslemSil = new System.Windows.Forms.CheckBox();
            this.chbBankaIslemDuzelt = new System.Windows.Forms.CheckBox();
            this.chbParaCekmeOdeme = new System.Windows.Forms.CheckBox();
            this.chbParaYatir = new System.Windows.Forms.CheckBox();
            this.chbBankaEkle = new System.Windows.Forms.CheckBox();
            this.chbBankaSil = new System.Windows.Forms.CheckBox();
            this.chbBankaRaporla = new System.Windows.Forms.CheckBox();
            this.chbBankayaGirebilir = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.flpCekYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar8 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar35 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar36 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar37 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar38 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar39 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar40 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar41 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbCek = new System.Windows.Forms.GroupBox();
            this.chbCekSil = new System.Windows.Forms.CheckBox();
            this.chbCekOdemeYap = new System.Windows.Forms.CheckBox();
            this.chbCekTahsilEt = new System.Windows.Forms.CheckBox();
            this.chbCekDuzelt = new System.Windows.Forms.CheckBox();
            this.chbYeniAlinanCek = new System.Windows.Forms.CheckBox();
            this.chbYeniVerilenCek = new System.Windows.Forms.CheckBox();
            this.chbAra = new System.Windows.Forms.CheckBox();
            this.chbCeklereGirebilir = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.flpTeklifYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar76 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar77 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar78 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar79 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar80 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar81 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar82 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar83 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar84 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar85 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar86 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar87 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar88 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar89 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbSiparis = new System.Windows.Forms.GroupBox();
            this.chbTeklifGirebilir = new System.Windows.Forms.CheckBox();
            this.chbAlSipIrsDon = new System.Windows.Forms.CheckBox();
            this.chbVerSipFatDon = new System.Windows.Forms.CheckBox();
            this.chbVerTekAlSipDon = new System.Windows.Forms.CheckBox();
            this.chbBasTeklifSiparis = new System.Windows.Forms.CheckBox();
            this.chbAlTekVerSipDon = new System.Windows.Forms.CheckBox();
            this.chbIptalTeklifSiparis = new System.Windows.Forms.CheckBox();
            this.chbTeklifRaporAl = new System.Windows.Forms.CheckBox();
            this.chbSilTeklifSiparis = new System.Windows.Forms.CheckBox();
            this.chbDuzeltTeklifSiparis = new System.Windows.Forms.CheckBox();
            this.chbYeniAlinanSiparis = new System.Windows.Forms.CheckBox();
            this.chbYeniVerilenSiparis = new System.Windows.Forms.CheckBox();
            this.chbYeniAlinanTeklif = new System.Windows.Forms.CheckBox();
            this.chbYeniVerilenTeklif = new System.Windows.Forms.CheckBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.flpEFaturaYetkiler = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar90 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar91 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar92 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar93 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar94 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar95 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar96 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar97 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar98 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar99 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar100 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar101 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar102 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar103 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar104 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar105 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar106 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar107 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar108 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar109 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar110 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar111 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar112 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar113 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar114 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar115 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar116 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar117 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar118 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar119 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar120 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar121 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar122 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar123 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar124 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar125 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar126 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.grbEfatura2 = new System.Windows.Forms.GroupBox();
            this.chbefaturagoruntule = new System.Windows.Forms.CheckBox();
            this.chbefaturapdfindir = new System.Windows.Forms.CheckBox();
            this.chbefaturaonaygonder = new System.Windows.Forms.CheckBox();
            this.chbefaturaexcelaktar = new System.Windows.Forms.CheckBox();
            this.chbefaturafaolustur = new System.Windows.Forms.CheckBox();
            this.chbefaturaxmlindir = new System.Windows.Forms.CheckBox();
            this.chbefaturaduzenle = new System.Windows.Forms.CheckBox();
            this.chbefaturarapor = new System.Windows.Forms.CheckBox();
            this.chbefaturasil = new System.Windows.Forms.CheckBox();
            this.grbEfatura4 = new System.Windows.Forms.GroupBox();
            this.chbefaturagelogka = new System.Windows.Forms.CheckBox();
            this.chbefaturagereddet = new System.Windows.Forms.CheckBox();
            this.chbefaturageexcel = new System.Windows.Forms.CheckBox();
            this.chbefaturagepdf = new System.Windows.Forms.CheckBox();
            this.chbefaturagexmlindir = new System.Windows.Forms.CheckBox();
            this.chbefaturagerapor = new System.Windows.Forms.CheckBox();
            this.chbefaturageonayla = new System.Windows.Forms.CheckBox();
            this.chbefaturageyazdir = new System.Windows.Forms.CheckBox();
            this.chbefaturagegoruntule = new System.Windows.Forms.CheckBox();
            this.grbEfatura3 = new System.Windows.Forms.GroupBox();
            this.chbefaturagilog = new System.Windows.Forms.CheckBox();
            this.chbefaturagidurum = new System.Windows.Forms.CheckBox();
            this.chbefaturagitekrar = new System.Windows.Forms.CheckBox();
            this.chbefaturagiexcel = new System.Windows.Forms.CheckBox();
            this.chbefaturagipdf = new System.Windows.Forms.CheckBox();
            this.chbefaturagixml = new System.Windows.Forms.CheckBox();
            this.chbefaturagirapo = new System.Windows.Forms.CheckBox();
            this.chbefaturagiemail = new System.Windows.Forms.CheckBox();
            this.chbefaturagiiptal = new System.Windows.Forms.CheckBox();
            this.chbefaturagigoruntule = new System.Windows.Forms.CheckBox();
            this.grbEfatura1 = new System.Windows.Forms.GroupBox();
            this.chbefaturamukellef = new System.Windows.Forms.CheckBox();
            this.chbefaturagefali = new System.Windows.Forms.CheckBox();
            this.chbefaturageonbe = new System.Windows.Forms.CheckBox();
            this.chbefaturaayarlar = new System.Windows.Forms.CheckBox();
            this.chbefaturageokfa = new System.Windows.Forms.CheckBox();
            this.chbefaturagifali = new System.Windows.Forms.CheckBox();
            this.chbefaturagionbe = new System.Windows.Forms.CheckBox();
            this.chbefaturataslak = new System.Windows.Forms.CheckBox();
            this.chbefaturagireblir = new System.Windows.Forms.CheckBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkHizliSatisProgramKurCek = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.flpGelirGider = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar139 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar72 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar73 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar74 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar127 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar129 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar130 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar131 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar132 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar133 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.btnEkAyarlar = new System.Windows.Forms.Button();
            this.pnlPbIslemIlerleme = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pbKullaniciIslemIlerle = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grbKullaniciBilgileri.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flpYetkiler.SuspendLayout();
            this.grbCari.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.flpStokYetkiler.SuspendLayout();
            this.grbStok.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.flpTaksitYetkiler.SuspendLayout();
            this.grbTaksit.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.flpFaturaYetkiler.SuspendLayout();
            this.grbFatura.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.flpKasaYetkiler.SuspendLayout();
            this.grbKasa.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.flpBankaYetkiler.SuspendLayout();
            this.grbBanka.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.flpCekYetkiler.SuspendLayout();
            this.grbCek.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.flpTeklifYetkiler.SuspendLayout();
            this.grbSiparis.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.flpEFaturaYetkiler.SuspendLayout();
            this.grbEfatura2.SuspendLayout();
            this.grbEfatura4.SuspendLayout();
            this.grbEfatura3.SuspendLayout();
            this.grbEfatura1.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.flpGelirGider.SuspendLayout();
            this.pnlPbIslemIlerleme.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKaydet.ForeColor = System.Drawing.Color.White;
            this.btnKaydet.Location = new System.Drawing.Point(872, 12);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(103, 51);
            this.btnKaydet.TabIndex = 20;
            this.btnKaydet.Tag = "btnKullaniciAyarlariIslemlerifrmbtnKaydet";
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // chbYonetim
            // 
            this.chbYonetim.AutoSize = true;
            this.chbYonetim.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbYonetim.Location = new System.Drawing.Point(683, 25);
            this.chbYonetim.Name = "chbYonetim";
            this.chbYonetim.Size = new System.Drawing.Size(179, 21);
            this.chbYonetim.TabIndex = 23;
            this.chbYonetim.Tag = "chKullaniciAyarlariIslemlerifrmchbYonetim";
            this.chbYonetim.Text = "Kullanıcı Ayar Yetkisi";
            this.chbYonetim.UseVisualStyleBackColor = true;
            // 
            // grbKullaniciBilgileri
            // 
            this.grbKullaniciBilgileri.Controls.Add(this.label3);
            this.grbKullaniciBilgileri.Controls.Add(this.cbSubeler);
            this.grbKullaniciBilgileri.Controls.Add(this.txtSifre);
            this.grbKullaniciBilgileri.Controls.Add(this.txtKullaniciAdi);
            this.grbKullaniciBilgileri.Controls.Add(this.label2);
            this.grbKullaniciBilgileri.Controls.Add(this.label1);
            this.grbKullaniciBilgileri.Location = new System.Drawing.Point(12, 7);
            this.grbKullaniciBilgileri.Name = "grbKullaniciBilgileri";
            this.grbKullaniciBilgileri.Size = new System.Drawing.Size(653, 51);
            this.grbKullaniciBilgileri.TabIndex = 21;
            this.grbKullaniciBilgileri.TabStop = false;
            this.grbKullaniciBilgileri.Tag = "gbKullaniciAyarlariIslemlerifrmgrbKullaniciBilgileri";
            this.grbKullaniciBilgileri.Text = "Kullanıcı Bilgileri";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(420, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 17);
            this.label3.TabIndex = 5;
            this.label3.Tag = "lblKullaniciAyarlariIslemlerifrmlabel3";
            this.label3.Text = "Şube :";
            // 
            // cbSubeler
            // 
            this.cbSubeler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubeler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSubeler.FormattingEnabled = true;
            this.cbSubeler.Location = new System.Drawing.Point(478, 19);
            this.cbSubeler.Name = "cbSubeler";
            this.cbSubeler.Size = new System.Drawing.Size(166, 21);
            this.cbSubeler.TabIndex = 4;
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(293, 21);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new System.Drawing.Size(121, 20);
            this.txtSifre.TabIndex = 3;
            this.txtSifre.UseSystemPasswordChar = true;
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new System.Drawing.Point(111, 21);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(121, 20);
            this.txtKullaniciAdi.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(235, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 17);
            this.label2.TabIndex = 1;
            this.label2.Tag = "lblKullaniciAyarlariIslemlerifrmlabel2";
            this.label2.Text = "Şifre :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 17);
            this.label1.TabIndex = 0;
            this.label1.Tag = "lblKullaniciAyarlariIslemlerifrmlabel1";
            this.label1.Text = "Kullanıcı Adı :";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl1.ItemSize = new System.Drawing.Size(57, 35);
            this.tabControl1.Location = new System.Drawing.Point(0, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(987, 370);
            this.tabControl1.TabIndex = 32;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Linen;
            this.tabPage1.Controls.Add(this.flpYetkiler);
            this.tabPage1.Controls.Add(this.grbCari);
            this.tabPage1.Location = new System.Drawing.Point(4, 39);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(979, 327);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "";
            this.tabPage1.Text = "Cari İşlem";
            // 
            // flpYetkiler
            // 
            this.flpYetkiler.AutoScroll = true;
            this.flpYetkiler.Controls.Add(this.ucAyar1);
            this.flpYetkiler.Controls.Add(this.ucAyar18);
            this.flpYetkiler.Controls.Add(this.ucAyar19);
            this.flpYetkiler.Controls.Add(this.ucAyar20);
            this.flpYetkiler.Controls.Add(this.ucAyar21);
            this.flpYetkiler.Controls.Add(this.ucAyar22);
            this.flpYetkiler.Controls.Add(this.ucAyar23);
            this.flpYetkiler.Controls.Add(this.ucAyar24);
            this.flpYetkiler.Controls.Add(this.ucAyar25);
            this.flpYetkiler.Controls.Add(this.ucAyar26);
            this.flpYetkiler.Controls.Add(this.ucAyar27);
            this.flpYetkiler.Controls.Add(this.ucAyar28);
            this.flpYetkiler.Controls.Add(this.ucAyar29);
            this.flpYetkiler.Controls.Add(this.ucAyar30);
            this.flpYetkiler.Controls.Add(this.ucAyar31);
            this.flpYetkiler.Controls.Add(this.ucAyar32);
            this.flpYetkiler.Controls.Add(this.ucAyar33);
            this.flpYetkiler.Controls.Add(this.ucAyar34);
            this.flpYetkiler.Controls.Add(this.ucAyar9);
            this.flpYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpYetkiler.Name = "flpYetkiler";
            this.flpYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpYetkiler.TabIndex = 2;
            // 
            // ucAyar1
            // 
            this.ucAyar1.AyarAdi = "cari_kart";
            this.ucAyar1.AyarDeger = "False";
            this.ucAyar1.AyarIlkDeger = "False";
            this.ucAyar1.AyarText = "Cari Görüntüleme Yetkisi";
            this.ucAyar1.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar1.Location = new System.Drawing.Point(3, 3);
            this.ucAyar1.Name = "ucAyar1";
            this.ucAyar1.Size = new System.Drawing.Size(203, 42);
            this.ucAyar1.TabIndex = 0;
            this.ucAyar1.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar18
            // 
            this.ucAyar18.AyarAdi = "cari_btnYeniCari";
            this.ucAyar18.AyarDeger = "False";
            this.ucAyar18.AyarIlkDeger = "False";
            this.ucAyar18.AyarText = "Yeni Cari";
            this.ucAyar18.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar18.Location = new System.Drawing.Point(212, 3);
            this.ucAyar18.Name = "ucAyar18";
            this.ucAyar18.Size = new System.Drawing.Size(203, 42);
            this.ucAyar18.TabIndex = 17;
            // 
            // ucAyar19
            // 
            this.ucAyar19.AyarAdi = "cari_btnCariDuzenle";
            this.ucAyar19.AyarDeger = "False";
            this.ucAyar19.AyarIlkDeger = "False";
            this.ucAyar19.AyarText = "Cari Düzenle";
            this.ucAyar19.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar19.Location = new System.Drawing.Point(421, 3);
            this.ucAyar19.Name = "ucAyar19";
            this.ucAyar19.Size = new System.Drawing.Size(203, 42);
            this.ucAyar19.TabIndex = 18;
            // 
            // ucAyar20
            // 
            this.ucAyar20.AyarAdi = "cari_btnCarisil";
            this.ucAyar20.AyarDeger = "False";
            this.ucAyar20.AyarIlkDeger = "False";
            this.ucAyar20.AyarText = "Cari Sil";
            this.ucAyar20.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar20.Location = new System.Drawing.Point(630, 3);
            this.ucAyar20.Name = "ucAyar20";
            this.ucAyar20.Size = new System.Drawing.Size(203, 42);
            this.ucAyar20.TabIndex = 19;
            // 
            // ucAyar21
            // 
            this.ucAyar21.AyarAdi = "cari_btnStoksuzSatis";
            this.ucAyar21.AyarDeger = "False";
            this.ucAyar21.AyarIlkDeger = "False";
            this.ucAyar21.AyarText = "Cari Stoksuz Satış Yap";
            this.ucAyar21.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar21.Location = new System.Drawing.Point(3, 51);
            this.ucAyar21.Name = "ucAyar21";
            this.ucAyar21.Size = new System.Drawing.Size(203, 42);
            this.ucAyar21.TabIndex = 20;
            // 
            // ucAyar22
            // 
            this.ucAyar22.AyarAdi = "cari_btnStokluSatis";
            this.ucAyar22.AyarDeger = "False";
            this.ucAyar22.AyarIlkDeger = "False";
            this.ucAyar22.AyarText = "Cari Stoklu Satış Yap";
            this.ucAyar22.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar22.Location = new System.Drawing.Point(212, 51);
            this.ucAyar22.Name = "ucAyar22";
            this.ucAyar22.Size = new System.Drawing.Size(203, 42);
            this.ucAyar22.TabIndex = 21;
            // 
            // ucAyar23
            // 
            this.ucAyar23.AyarAdi = "cari_btnTahsilatYap";
            this.ucAyar23.AyarDeger = "False";
            this.ucAyar23.AyarIlkDeger = "False";
            this.ucAyar23.AyarText = "Tahsilat Yap";
            this.ucAyar23.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar23.Location = new System.Drawing.Point(421, 51);
            this.ucAyar23.Name = "ucAyar23";
            this.ucAyar23.Size = new System.Drawing.Size(203, 42);
            this.ucAyar23.TabIndex = 22;
            // 
            // ucAyar24
            // 
            this.ucAyar24.AyarAdi = "cari_btnOdemeYap";
            this.ucAyar24.AyarDeger = "False";
            this.ucAyar24.AyarIlkDeger = "False";
            this.ucAyar24.AyarText = "Ödeme Yap";
            this.ucAyar24.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar24.Location = new System.Drawing.Point(630, 51);
            this.ucAyar24.Name = "ucAyar24";
            this.ucAyar24.Size = new System.Drawing.Size(203, 42);
            this.ucAyar24.TabIndex = 23;
            // 
            // ucAyar25
            // 
            this.ucAyar25.AyarAdi = "cari_btnAlacaklandir";
            this.ucAyar25.AyarDeger = "False";
            this.ucAyar25.AyarIlkDeger = "False";
            this.ucAyar25.AyarText = "Alacaklandır";
            this.ucAyar25.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar25.Location = new System.Drawing.Point(3, 99);
            this.ucAyar25.Name = "ucAyar25";
            this.ucAyar25.Size = new System.Drawing.Size(203, 42);
            this.ucAyar25.TabIndex = 24;
            // 
            // ucAyar26
            // 
            this.ucAyar26.AyarAdi = "cari_btnBorclandir";
            this.ucAyar26.AyarDeger = "False";
            this.ucAyar26.AyarIlkDeger = "False";
            this.ucAyar26.AyarText = "Borçlandır";
            this.ucAyar26.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar26.Location = new System.Drawing.Point(212, 99);
            this.ucAyar26.Name = "ucAyar26";
            this.ucAyar26.Size = new System.Drawing.Size(203, 42);
            this.ucAyar26.TabIndex = 25;
            // 
            // ucAyar27
            // 
            this.ucAyar27.AyarAdi = "cari_btnTaksitliSatis";
            this.ucAyar27.AyarDeger = "False";
            this.ucAyar27.AyarIlkDeger = "False";
            this.ucAyar27.AyarText = "Taksitli Satış Yap";
            this.ucAyar27.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar27.Location = new System.Drawing.Point(421, 99);
            this.ucAyar27.Name = "ucAyar27";
            this.ucAyar27.Size = new System.Drawing.Size(203, 42);
            this.ucAyar27.TabIndex = 26;
            // 
            // ucAyar28
            // 
            this.ucAyar28.AyarAdi = "cari_btnTahsilatMakbuzuKes";
            this.ucAyar28.AyarDeger = "False";
            this.ucAyar28.AyarIlkDeger = "False";
            this.ucAyar28.AyarText = "Tahsilat Makbuzu Kes";
            this.ucAyar28.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar28.Location = new System.Drawing.Point(630, 99);
            this.ucAyar28.Name = "ucAyar28";
            this.ucAyar28.Size = new System.Drawing.Size(203, 42);
            this.ucAyar28.TabIndex = 27;
            // 
            // ucAyar29
            // 
            this.ucAyar29.AyarAdi = "cari_btnOdemeMakbuzuKes";
            this.ucAyar29.AyarDeger = "False";
            this.ucAyar29.AyarIlkDeger = "False";
            this.ucAyar29.AyarText = "Ödeme Makbuzu Kes";
            this.ucAyar29.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar29.Location = new System.Drawing.Point(3, 147);
            this.ucAyar29.Name = "ucAyar29";
            this.ucAyar29.Size = new System.Drawing.Size(203, 42);
            this.ucAyar29.TabIndex = 28;
            // 
            // ucAyar30
            // 
            this.ucAyar30.AyarAdi = "cari_btnDuzelt";
            this.ucAyar30.AyarDeger = "False";
            this.ucAyar30.AyarIlkDeger = "False";
            this.ucAyar30.AyarText = "İşlem Düzenle";
            this.ucAyar30.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar30.Location = new System.Drawing.Point(212, 147);
            this.ucAyar30.Name = "ucAyar30";
            this.ucAyar30.Size = new System.Drawing.Size(203, 42);
            this.ucAyar30.TabIndex = 29;
            // 
            // ucAyar31
            // 
            this.ucAyar31.AyarAdi = "cari_btnSil";
            this.ucAyar31.AyarDeger = "False";
            this.ucAyar31.AyarIlkDeger = "False";
            this.ucAyar31.AyarText = "İşlem Sil";
            this.ucAyar31.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar31.Location = new System.Drawing.Point(421, 147);
            this.ucAyar31.Name = "ucAyar31";
            this.ucAyar31.Size = new System.Drawing.Size(203, 42);
            this.ucAyar31.TabIndex = 30;
            // 
            // ucAyar32
            // 
            this.ucAyar32.AyarAdi = "cari_btnCariIslRapor";
            this.ucAyar32.AyarDeger = "False";
            this.ucAyar32.AyarIlkDeger = "False";
            this.ucAyar32.AyarText = "Cari İşlem Raporu";
            this.ucAyar32.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar32.Location = new System.Drawing.Point(630, 147);
            this.ucAyar32.Name = "ucAyar32";
            this.ucAyar32.Size = new System.Drawing.Size(203, 42);
            this.ucAyar32.TabIndex = 31;
            // 
            // ucAyar33
            // 
            this.ucAyar33.AyarAdi = "cari_btnCariHesapEksRapor";
            this.ucAyar33.AyarDeger = "False";
            this.ucAyar33.AyarIlkDeger = "False";
            this.ucAyar33.AyarText = "Cari Hesap Ekstresi Raporu";
            this.ucAyar33.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar33.Location = new System.Drawing.Point(3, 195);
            this.ucAyar33.Name = "ucAyar33";
            this.ucAyar33.Size = new System.Drawing.Size(203, 42);
            this.ucAyar33.TabIndex = 32;
            // 
            // ucAyar34
            // 
            this.ucAyar34.AyarAdi = "cari_btnCariRapor";
            this.ucAyar34.AyarDeger = "False";
            this.ucAyar34.AyarIlkDeger = "False";
            this.ucAyar34.AyarText = "Cari Rapor";
            this.ucAyar34.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar34.Location = new System.Drawing.Point(212, 195);
            this.ucAyar34.Name = "ucAyar34";
            this.ucAyar34.Size = new System.Drawing.Size(203, 42);
            this.ucAyar34.TabIndex = 33;
            // 
            // ucAyar9
            // 
            this.ucAyar9.AyarAdi = "personel_Takip";
            this.ucAyar9.AyarDeger = "False";
            this.ucAyar9.AyarIlkDeger = "False";
            this.ucAyar9.AyarText = "Personel Göster";
            this.ucAyar9.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar9.Location = new System.Drawing.Point(421, 195);
            this.ucAyar9.Name = "ucAyar9";
            this.ucAyar9.Size = new System.Drawing.Size(203, 42);
            this.ucAyar9.TabIndex = 33;
            // 
            // grbCari
            // 
            this.grbCari.Controls.Add(this.chkPersonelTakip);
            this.grbCari.Controls.Add(this.chbCariSil);
            this.grbCari.Controls.Add(this.chbCariRapor);
            this.grbCari.Controls.Add(this.chbCariHesapEksRapor);
            this.grbCari.Controls.Add(this.chbCariIslRapor);
            this.grbCari.Controls.Add(this.chbCariIslemSil);
            this.grbCari.Controls.Add(this.chbCariIslemDuzelt);
            this.grbCari.Controls.Add(this.chbOdemeMakbuzuKes);
            this.grbCari.Controls.Add(this.chbTahsilatMakbuzuKes);
            this.grbCari.Controls.Add(this.chbTaksitliSatis);
            this.grbCari.Controls.Add(this.chbBorclandir);
            this.grbCari.Controls.Add(this.chbAlacaklandir);
            this.grbCari.Controls.Add(this.chbOdemeYap);
            this.grbCari.Controls.Add(this.chbTahsilatYap);
            this.grbCari.Controls.Add(this.chbStokluSatis);
            this.grbCari.Controls.Add(this.chbStoksuzSatis);
            this.grbCari.Controls.Add(this.chbCariDuzenle);
            this.grbCari.Controls.Add(this.chbYeniCari);
            this.grbCari.Controls.Add(this.chbCariKartaGirebilir);
            this.grbCari.Location = new System.Drawing.Point(6, 18);
            this.grbCari.Name = "grbCari";
            this.grbCari.Size = new System.Drawing.Size(969, 124);
            this.grbCari.TabIndex = 1;
            this.grbCari.TabStop = false;
            this.grbCari.Tag = "gbKullaniciAyarlariIslemlerifrmgrbCari";
            this.grbCari.Text = "Cari İşlem İzinleri";
            // 
            // chkPersonelTakip
            // 
            this.chkPersonelTakip.AutoSize = true;
            this.chkPersonelTakip.Location = new System.Drawing.Point(255, 91);
            this.chkPersonelTakip.Name = "chkPersonelTakip";
            this.chkPersonelTakip.Size = new System.Drawing.Size(119, 19);
            this.chkPersonelTakip.TabIndex = 18;
            this.chkPersonelTakip.Tag = "chKullaniciAyarlariIslemlerifrmchkPersonelTakip";
            this.chkPersonelTakip.Text = "Personel Bilgileri";
            this.chkPersonelTakip.UseVisualStyleBackColor = true;
            // 
            // chbCariSil
            // 
            this.chbCariSil.AutoSize = true;
            this.chbCariSil.Location = new System.Drawing.Point(255, 66);
            this.chbCariSil.Name = "chbCariSil";
            this.chbCariSil.Size = new System.Drawing.Size(65, 19);
            this.chbCariSil.TabIndex = 17;
            this.chbCariSil.Tag = "chKullaniciAyarlariIslemlerifrmchbCariSil";
            this.chbCariSil.Text = "Cari Sil";
            this.chbCariSil.UseVisualStyleBackColor = true;
            // 
            // chbCariRapor
            // 
            this.chbCariRapor.AutoSize = true;
            this.chbCariRapor.Location = new System.Drawing.Point(822, 40);
            this.chbCariRapor.Name = "chbCariRapor";
            this.chbCariRapor.Size = new System.Drawing.Size(85, 19);
            this.chbCariRapor.TabIndex = 16;
            this.chbCariRapor.Tag = "chKullaniciAyarlariIslemlerifrmchbCariRapor";
            this.chbCariRapor.Text = "Cari Rapor";
            this.chbCariRapor.UseVisualStyleBackColor = true;
            // 
            // chbCariHesapEksRapor
            // 
            this.chbCariHesapEksRapor.AutoSize = true;
            this.chbCariHesapEksRapor.Location = new System.Drawing.Point(822, 14);
            this.chbCariHesapEksRapor.Name = "chbCariHesapEksRapor";
            this.chbCariHesapEksRapor.Size = new System.Drawing.Size(144, 19);
            this.chbCariHesapEksRapor.TabIndex = 15;
            this.chbCariHesapEksRapor.Tag = "chKullaniciAyarlariIslemlerifrmchbCariHesapEksRapor";
            this.chbCariHesapEksRapor.Text = "CariHesap Eks Rapor";
            this.chbCariHesapEksRapor.UseVisualStyleBackColor = true;
            // 
            // chbCariIslRapor
            // 
            this.chbCariIslRapor.AutoSize = true;
            this.chbCariIslRapor.Location = new System.Drawing.Point(713, 66);
            this.chbCariIslRapor.Name = "chbCariIslRapor";
            this.chbCariIslRapor.Size = new System.Drawing.Size(100, 19);
            this.chbCariIslRapor.TabIndex = 14;
            this.chbCariIslRapor.Tag = "chKullaniciAyarlariIslemlerifrmchbCariIslRapor";
            this.chbCariIslRapor.Text = "Cari Isl Rapor";
            this.chbCariIslRapor.UseVisualStyleBackColor = true;
            // 
            // chbCariIslemSil
            // 
            this.chbCariIslemSil.AutoSize = true;
            this.chbCariIslemSil.Location = new System.Drawing.Point(713, 40);
            this.chbCariIslemSil.Name = "chbCariIslemSil";
            this.chbCariIslemSil.Size = new System.Drawing.Size(73, 19);
            this.chbCariIslemSil.TabIndex = 13;
            this.chbCariIslemSil.Tag = "chKullaniciAyarlariIslemlerifrmchbCariIslemSil";
            this.chbCariIslemSil.Text = "İşlem Sil";
            this.chbCariIslemSil.UseVisualStyleBackColor = true;
            // 
            // chbCariIslemDuzelt
            // 
            this.chbCariIslemDuzelt.AutoSize = true;
            this.chbCariIslemDuzelt.Location = new System.Drawing.Point(713, 14);
            this.chbCariIslemDuzelt.Name = "chbCariIslemDuzelt";
            this.chbCariIslemDuzelt.Size = new System.Drawing.Size(105, 19);
            this.chbCariIslemDuzelt.TabIndex = 12;
            this.chbCariIslemDuzelt.Tag = "chKullaniciAyarlariIslemlerifrmchbCariIslemDuzelt";
            this.chbCariIslemDuzelt.Text = "İşlem Düzenle";
            this.chbCariIslemDuzelt.UseVisualStyleBackColor = true;
            // 
            // chbOdemeMakbuzuKes
            // 
            this.chbOdemeMakbuzuKes.AutoSize = true;
            this.chbOdemeMakbuzuKes.Location = new System.Drawing.Point(565, 66);
            this.chbOdemeMakbuzuKes.Name = "chbOdemeMakbuzuKes";
            this.chbOdemeMakbuzuKes.Size = new System.Drawing.Size(145, 19);
            this.chbOdemeMakbuzuKes.TabIndex = 11;
            this.chbOdemeMakbuzuKes.Tag = "chKullaniciAyarlariIslemlerifrmchbOdemeMakbuzuKes";
            this.chbOdemeMakbuzuKes.Text = "Ödeme Makbuzu Kes";
            this.chbOdemeMakbuzuKes.UseVisualStyleBackColor = true;
            // 
            // chbTahsilatMakbuzuKes
            // 
            this.chbTahsilatMakbuzuKes.AutoSize = true;
            this.chbTahsilatMakbuzuKes.Location = new System.Drawing.Point(565, 40);
            this.chbTahsilatMakbuzuKes.Name = "chbTahsilatMakbuzuKes";
            this.chbTahsilatMakbuzuKes.Size = new System.Drawing.Size(147, 19);
            this.chbTahsilatMakbuzuKes.TabIndex = 10;
            this.chbTahsilatMakbuzuKes.Tag = "chKullaniciAyarlariIslemlerifrmchbTahsilatMakbuzuKes";
            this.chbTahsilatMakbuzuKes.Text = "Tahsilat Makbuzu Kes";
            this.chbTahsilatMakbuzuKes.UseVisualStyleBackColor = true;
            // 
            // chbTaksitliSatis
            // 
            this.chbTaksitliSatis.AutoSize = true;
            this.chbTaksitliSatis.Location = new System.Drawing.Point(565, 14);
            this.chbTaksitliSatis.Name = "chbTaksitliSatis";
            this.chbTaksitliSatis.Size = new System.Drawing.Size(94, 19);
            this.chbTaksitliSatis.TabIndex = 9;
            this.chbTaksitliSatis.Tag = "chKullaniciAyarlariIslemlerifrmchbTaksitliSatis";
            this.chbTaksitliSatis.Text = "Taksitli Satış";
            this.chbTaksitliSatis.UseVisualStyleBackColor = true;
            // 
            // chbBorclandir
            // 
            this.chbBorclandir.AutoSize = true;
            this.chbBorclandir.Location = new System.Drawing.Point(475, 66);
            this.chbBorclandir.Name = "chbBorclandir";
            this.chbBorclandir.Size = new System.Drawing.Size(82, 19);
            this.chbBorclandir.TabIndex = 8;
            this.chbBorclandir.Tag = "chKullaniciAyarlariIslemlerifrmchbBorclandir";
            this.chbBorclandir.Text = "Borçlandır";
            this.chbBorclandir.UseVisualStyleBackColor = true;
            // 
            // chbAlacaklandir
            // 
            this.chbAlacaklandir.AutoSize = true;
            this.chbAlacaklandir.Location = new System.Drawing.Point(475, 40);
            this.chbAlacaklandir.Name = "chbAlacaklandir";
            this.chbAlacaklandir.Size = new System.Drawing.Size(93, 19);
            this.chbAlacaklandir.TabIndex = 7;
            this.chbAlacaklandir.Tag = "chKullaniciAyarlariIslemlerifrmchbAlacaklandir";
            this.chbAlacaklandir.Text = "Alacaklandır";
            this.chbAlacaklandir.UseVisualStyleBackColor = true;
            // 
            // chbOdemeYap
            // 
            this.chbOdemeYap.AutoSize = true;
            this.chbOdemeYap.Location = new System.Drawing.Point(475, 14);
            this.chbOdemeYap.Name = "chbOdemeYap";
            this.chbOdemeYap.Size = new System.Drawing.Size(91, 19);
            this.chbOdemeYap.TabIndex = 6;
            this.chbOdemeYap.Tag = "chKullaniciAyarlariIslemlerifrmchbOdemeYap";
            this.chbOdemeYap.Text = "Ödeme Yap";
            this.chbOdemeYap.UseVisualStyleBackColor = true;
            // 
            // chbTahsilatYap
            // 
            this.chbTahsilatYap.AutoSize = true;
            this.chbTahsilatYap.Location = new System.Drawing.Point(374, 66);
            this.chbTahsilatYap.Name = "chbTahsilatYap";
            this.chbTahsilatYap.Size = new System.Drawing.Size(93, 19);
            this.chbTahsilatYap.TabIndex = 5;
            this.chbTahsilatYap.Tag = "chKullaniciAyarlariIslemlerifrmchbTahsilatYap";
            this.chbTahsilatYap.Text = "Tahsilat Yap";
            this.chbTahsilatYap.UseVisualStyleBackColor = true;
            // 
            // chbStokluSatis
            // 
            this.chbStokluSatis.AutoSize = true;
            this.chbStokluSatis.Location = new System.Drawing.Point(374, 40);
            this.chbStokluSatis.Name = "chbStokluSatis";
            this.chbStokluSatis.Size = new System.Drawing.Size(90, 19);
            this.chbStokluSatis.TabIndex = 4;
            this.chbStokluSatis.Tag = "chKullaniciAyarlariIslemlerifrmchbStokluSatis";
            this.chbStokluSatis.Text = "Stoklu Satış";
            this.chbStokluSatis.UseVisualStyleBackColor = true;
            // 
            // chbStoksuzSatis
            // 
            this.chbStoksuzSatis.AutoSize = true;
            this.chbStoksuzSatis.Location = new System.Drawing.Point(374, 14);
            this.chbStoksuzSatis.Name = "chbStoksuzSatis";
            this.chbStoksuzSatis.Size = new System.Drawing.Size(99, 19);
            this.chbStoksuzSatis.TabIndex = 3;
            this.chbStoksuzSatis.Tag = "chKullaniciAyarlariIslemlerifrmchbStoksuzSatis";
            this.chbStoksuzSatis.Text = "Stoksuz Satış";
            this.chbStoksuzSatis.UseVisualStyleBackColor = true;
            // 
            // chbCariDuzenle
            // 
            this.chbCariDuzenle.AutoSize = true;
            this.chbCariDuzenle.Location = new System.Drawing.Point(255, 40);
            this.chbCariDuzenle.Name = "chbCariDuzenle";
            this.chbCariDuzenle.Size = new System.Drawing.Size(97, 19);
            this.chbCariDuzenle.TabIndex = 2;
            this.chbCariDuzenle.Tag = "chKullaniciAyarlariIslemlerifrmchbCariDuzenle";
            this.chbCariDuzenle.Text = "Cari Düzenle";
            this.chbCariDuzenle.UseVisualStyleBackColor = true;
            // 
            // chbYeniCari
            // 
            this.chbYeniCari.AutoSize = true;
            this.chbYeniCari.Location = new System.Drawing.Point(255, 14);
            this.chbYeniCari.Name = "chbYeniCari";
            this.chbYeniCari.Size = new System.Drawing.Size(75, 19);
            this.chbYeniCari.TabIndex = 1;
            this.chbYeniCari.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniCari";
            this.chbYeniCari.Text = "Yeni Cari";
            this.chbYeniCari.UseVisualStyleBackColor = true;
            // 
            // chbCariKartaGirebilir
            // 
            this.chbCariKartaGirebilir.AutoSize = true;
            this.chbCariKartaGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbCariKartaGirebilir.Location = new System.Drawing.Point(9, 22);
            this.chbCariKartaGirebilir.Name = "chbCariKartaGirebilir";
            this.chbCariKartaGirebilir.Size = new System.Drawing.Size(207, 21);
            this.chbCariKartaGirebilir.TabIndex = 0;
            this.chbCariKartaGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbCariKartaGirebilir";
            this.chbCariKartaGirebilir.Text = "Cari Görüntüleme Yetkisi";
            this.chbCariKartaGirebilir.UseVisualStyleBackColor = true;
            this.chbCariKartaGirebilir.CheckedChanged += new System.EventHandler(this.chbCariKartaGirebilir_CheckedChanged_1);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Linen;
            this.tabPage2.Controls.Add(this.flpStokYetkiler);
            this.tabPage2.Controls.Add(this.grbStok);
            this.tabPage2.Location = new System.Drawing.Point(4, 39);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(979, 327);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "";
            this.tabPage2.Text = "Stok İşlem";
            // 
            // flpStokYetkiler
            // 
            this.flpStokYetkiler.AutoScroll = true;
            this.flpStokYetkiler.Controls.Add(this.ucAyar2);
            this.flpStokYetkiler.Controls.Add(this.ucAyar56);
            this.flpStokYetkiler.Controls.Add(this.ucAyar57);
            this.flpStokYetkiler.Controls.Add(this.ucAyar58);
            this.flpStokYetkiler.Controls.Add(this.ucAyar59);
            this.flpStokYetkiler.Controls.Add(this.ucAyar60);
            this.flpStokYetkiler.Controls.Add(this.ucAyar61);
            this.flpStokYetkiler.Controls.Add(this.ucAyar62);
            this.flpStokYetkiler.Controls.Add(this.ucAyar63);
            this.flpStokYetkiler.Controls.Add(this.ucAyar64);
            this.flpStokYetkiler.Controls.Add(this.ucAyar65);
            this.flpStokYetkiler.Controls.Add(this.ucAyar66);
            this.flpStokYetkiler.Controls.Add(this.ucAyar128);
            this.flpStokYetkiler.Controls.Add(this.ucAyar141);
            this.flpStokYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpStokYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpStokYetkiler.Name = "flpStokYetkiler";
            this.flpStokYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpStokYetkiler.TabIndex = 3;
            // 
            // ucAyar2
            // 
            this.ucAyar2.AyarAdi = "stok";
            this.ucAyar2.AyarDeger = "False";
            this.ucAyar2.AyarIlkDeger = "False";
            this.ucAyar2.AyarText = "Stok Kartları Görüntüleme";
            this.ucAyar2.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar2.Location = new System.Drawing.Point(3, 3);
            this.ucAyar2.Name = "ucAyar2";
            this.ucAyar2.Size = new System.Drawing.Size(203, 42);
            this.ucAyar2.TabIndex = 2;
            this.ucAyar2.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar56
            // 
            this.ucAyar56.AyarAdi = "stok_btnYeniStok";
            this.ucAyar56.AyarDeger = "False";
            this.ucAyar56.AyarIlkDeger = "False";
            this.ucAyar56.AyarText = "Stok Ekleme";
            this.ucAyar56.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar56.Location = new System.Drawing.Point(212, 3);
            this.ucAyar56.Name = "ucAyar56";
            this.ucAyar56.Size = new System.Drawing.Size(203, 42);
            this.ucAyar56.TabIndex = 55;
            // 
            // ucAyar57
            // 
            this.ucAyar57.AyarAdi = "stok_btnStokKaydet";
            this.ucAyar57.AyarDeger = "False";
            this.ucAyar57.AyarIlkDeger = "False";
            this.ucAyar57.AyarText = "Stok Kaydet";
            this.ucAyar57.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar57.Location = new System.Drawing.Point(421, 3);
            this.ucAyar57.Name = "ucAyar57";
            this.ucAyar57.Size = new System.Drawing.Size(203, 42);
            this.ucAyar57.TabIndex = 56;
            // 
            // ucAyar58
            // 
            this.ucAyar58.AyarAdi = "stok_btnStokDuzenle";
            this.ucAyar58.AyarDeger = "False";
            this.ucAyar58.AyarIlkDeger = "False";
            this.ucAyar58.AyarText = "Stok Düzenleme";
            this.ucAyar58.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar58.Location = new System.Drawing.Point(630, 3);
            this.ucAyar58.Name = "ucAyar58";
            this.ucAyar58.Size = new System.Drawing.Size(203, 42);
            this.ucAyar58.TabIndex = 57;
            // 
            // ucAyar59
            // 
            this.ucAyar59.AyarAdi = "stok_btnStoksil";
            this.ucAyar59.AyarDeger = "False";
            this.ucAyar59.AyarIlkDeger = "False";
            this.ucAyar59.AyarText = "Stok Sil";
            this.ucAyar59.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar59.Location = new System.Drawing.Point(3, 51);
            this.ucAyar59.Name = "ucAyar59";
            this.ucAyar59.Size = new System.Drawing.Size(203, 42);
            this.ucAyar59.TabIndex = 58;
            // 
            // ucAyar60
            // 
            this.ucAyar60.AyarAdi = "stok_btnStokGirisi";
            this.ucAyar60.AyarDeger = "False";
            this.ucAyar60.AyarIlkDeger = "False";
            this.ucAyar60.AyarText = "Giriş Yap";
            this.ucAyar60.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar60.Location = new System.Drawing.Point(212, 51);
            this.ucAyar60.Name = "ucAyar60";
            this.ucAyar60.Size = new System.Drawing.Size(203, 42);
            this.ucAyar60.TabIndex = 59;
            // 
            // ucAyar61
            // 
            this.ucAyar61.AyarAdi = "stok_btnStokCikisi";
            this.ucAyar61.AyarDeger = "False";
            this.ucAyar61.AyarIlkDeger = "False";
            this.ucAyar61.AyarText = "Çıkış Yap";
            this.ucAyar61.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar61.Location = new System.Drawing.Point(421, 51);
            this.ucAyar61.Name = "ucAyar61";
            this.ucAyar61.Size = new System.Drawing.Size(203, 42);
            this.ucAyar61.TabIndex = 60;
            // 
            // ucAyar62
            // 
            this.ucAyar62.AyarAdi = "stok_btnDuzelt";
            this.ucAyar62.AyarDeger = "False";
            this.ucAyar62.AyarIlkDeger = "False";
            this.ucAyar62.AyarText = "İşlem Düzenleme Yap";
            this.ucAyar62.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar62.Location = new System.Drawing.Point(630, 51);
            this.ucAyar62.Name = "ucAyar62";
            this.ucAyar62.Size = new System.Drawing.Size(203, 42);
            this.ucAyar62.TabIndex = 61;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
