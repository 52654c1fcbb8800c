/*
 * Sets up the product-line dialog of a sales document when it opens. It decides which controls are
 * shown. Under e-invoicing it fills fixed code lists for tevkifat, ÖTV and ÖİV types, KDV
 * exemption reasons, delivery terms, shipping modes and package kinds; otherwise it loads units
 * from the database. It then either applies the stored default settings for a new line or, when
 * editing, rebuilds the unit price before taxes and discounts from the line's stored totals and
 * copies every stored field into the controls. Values come in through static fields of
 * VeriServisleri and go out through static fields of SatisYapfrm, and every path reads the open
 * SatisYapfrm window, so that window must be open. Everything runs in one try block, so the first
 * failure skips the rest and only shows a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {

  

        /// <summary>
        /// Load handler of the dialog. The order of steps matters. The lists and visibility are set
        /// up first because the add and edit branches below set Text on those combos, and a combo's
        /// Text only selects an entry that is already in its Items. hesapla runs last so it sees
        /// every field in its final state.
        /// </summary>
        private void SatisYapUrunEklefrm_Load(object sender, EventArgs e)
        {
            // Any exception below, whether from a missing setting, a number that cannot be parsed,
            // an empty list or an absent parent window, jumps straight to the catch block. The
            // dialog stays open with whatever had been set up before the failure.
            try
            {
                // Form load işlemleri exception a giricekse set edecek
                hataOldugundaHataVer = 0;

                // Picks the fourth entry of the discount-base combo. The combo must already hold
                // at least four items from the designer, or this throws before anything else is
                // set up.
                cbIskontoHangiToplamdan.SelectedIndex = 3;

                //Ücretsiz haricindeki diğer firmalar son fiyat seenekleriyle birarada kullanılamayacak
                if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                {
                    // The last sale price option is switched by a general setting looked up by
                    // name. If no setting has that name, FirstOrDefault yields null and reading
                    // AyarDeger throws into the catch. Its value must also convert to a Boolean.
                    if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger))
                    {
                        // Shows the label and combo for last sale prices. The edit branch below
                        // only fills that combo when the same setting is on.
                        lblSonFiyat.Visible = true; cbSonFiyat.Visible = true;
                    }
                }
                else
                {
                    // The free edition always shows the lot, price list and last price controls.
                    // In other editions the edit branch hides the lot and price combos again when
                    // the product has nothing to choose from.
                    lbllot.Visible = true;
                    cbLot.Visible = true;
                    cbFiyatlar.Visible = true;
                    lblcbFiyatlar.Visible = true;

                    lblSonFiyat.Visible = true; cbSonFiyat.Visible = true;
                }



                // Chooses the e-invoice layout in two cases: when e-invoicing is on in the
                // settings and the document is a SATIŞ FATURASI or SATIŞ İRSALİYESİ, or when the
                // open SatisYapfrm flags a new e-invoice record. Because || short-circuits, the
                // SatisYapfrm lookup runs only when the first part is false. If that window is not
                // open, the indexer gives null and reading its flag throws into the catch.
                if ((Properties.Settings.Default.eFaturaAktif && ((VeriServisleri.faturaTuru== "SATIŞ FATURASI")|| (VeriServisleri.faturaTuru == "SATIŞ İRSALİYESİ"))) || ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).efaturayenikaydetmi == true)
                {
                    // The taller fixed height makes room for the e-invoice fields. The export case
                    // below sets the same height again.
                    this.Height = 309;

                    // Each ComboboxItem carries the text shown through DisplayMember "adi", a
                    // code, and a third value. For tevkifat the third value is the withheld share
                    // in percent, as the 650 entries show, where "2/10" pairs with "20". The first
                    // entry is a placeholder whose code and rate are "0".
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Tevkifat Seçiniz", "0", "0"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("601 601 YAPIM İŞLERİ İLE BU İŞLERLE BİRLİKTE İFA EDİLEN MÜHENDİSLİK-MİMARLIK VE ETÜT-PROJE HİZMETLERİ *GT 117-Bölüm (3.2.1)", "601", "40"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("602 602 ETÜT, PLAN-PROJE, DANIŞMANLIK, DENETİM VE BENZERİ HİZMETLER *GT117-Bölüm (3.2.2)", "602", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("603 603 MAKİNE, TEÇHİZAT, DEMİRBAŞ VE TAŞITLARA AİT TADİL, BAKIM VE ONARIM HİZMETLERİ *GT 117-Bölüm (3.2.3)", "603", "70"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("604 604 YEMEK SERVİS HİZMETİ *GT 117-Bölüm (3.2.4)", "604", "50"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("605 605 ORGANİZASYON HİZMETİ *GT 117-Bölüm (3.2.4)", "605", "50"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("606 606 İŞGÜCÜ TEMİN HİZMETLERİ *GT 117-Bölüm (3.2.5)", "606", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("607 607 ÖZEL GÜVENLİK HİZMETİ *GT 117-Bölüm (3.2.5)", "607", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("608 608 YAPI DENETİM HİZMETLERİ *GT 117-Bölüm (3.2.6)", "608", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("609 609 FASON OLARAK YAPTIRILAN TEKSTİL VE KONFEKSİYON İŞLERİ, ÇANTA VE AYAKKABI DİKİM İŞLERİ VE BU İŞLERE ARACILIK HİZMETLERİ *GT 117-Bölüm (3.2.7)", "609", "70"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("610 610 TURİSTİK MAĞAZALARA VERİLEN MÜŞTERİ BULMA / GÖTÜRME HİZMETLERİ *GT 117-Bölüm (3.2.8)", "610", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("611 611 NUSPOR KULÜPLERİNİN YAYIN, REKLÂM VE İSİM HAKKI GELİRLERİNE KONU İŞLEMLERİ *GT 117-Bölüm (3.2.9)", "611", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("612 612 TEMİZLİK HİZMETİ *GT 117-Bölüm (3.2.10)", "612", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("613 613 ÇEVRE VE BAHÇE BAKIM HİZMETLERİ *GT 117-Bölüm (3.2.10)", "613", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("614 614 NULLSERVİS TAŞIMACILIĞI HİZMETİ *GT 117-Bölüm (3.2.11)", "614", "50"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("615 615 HER TÜRLÜ BASKI VE BASIM HİZMETLERİ *GT 117-Bölüm (3.2.12)", "615", "70"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("616 616 5018 SAYILI KANUNA EKLİ CETVELLERDEKİ İDARE, KURUM VE KURUŞLARA YAPILAN DİĞER HİZMETLER *GT 117-Bölüm (3.2.13)", "616", "50"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("617 617 HURDA METALDEN ELDE EDİLEN KÜLÇE TESLİMLERİ *GT 117-Bölüm (3.3.1)", "617", "50"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("618 618 HURDA METALDEN ELDE EDİLENLER DIŞINDAKİ BAKIR, ÇİNKO VE ALÜMİNYUM KÜLÇE TESLİMLERİ *GT 117-Bölüm (3.3.1)", "618", "70"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("619 619 BAKIR, ÇİNKO VE ALÜMİNYUM ÜRÜNLERİNİN TESLİMİ *GT 117-Bölüm (3.3.2)", "619", "70"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("620 620 İSTİSNADAN VAZGEÇENLERİN HURDA VE ATIK TESLİMİ *GT 117-Bölüm (3.3.3)", "620", "70"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("621 621 METAL, PLASTİK, LASTİK, KAUÇUK, KÂĞIT VE CAM HURDA VE ATIKLARDAN ELDE EDİLEN HAMMADDE TESLİMİ *GT 117-Bölüm (3.3.4)", "621", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("622 622 PAMUK, TİFTİK, YÜN VE YAPAĞI İLE HAM POST VE DERİ TESLİMLERİ *GT 117-Bölüm (3.3.5)", "622", "90"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("623 623 AĞAÇ VE ORMAN ÜRÜNLERİ TESLİMİ *GT 117-Bölüm (3.3.6)", "623", "50"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("624 624 YÜK TAŞIMACILIĞI HİZMETİ", "624", "20"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("625 625 TİCARİ REKLAM HİZMETLERİ", "625", "30"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("626 626 DİĞER TESLİMLER", "626", "20"));
                    // Code 650 appears five times, told apart only by its rate from 20 to 90, so
                    // finding an entry by code alone would always reach the first of them. The
                    // edit branch restores cbTevkifatTuru by its full display text instead.
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("650 - 20 650 DİĞERLERİ-2/10", "650", "20"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("650 - 30 650 DİĞERLERİ-3/10", "650", "30"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("650 - 50 650 DİĞERLERİ-5/10", "650", "50"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("650 - 70 650 DİĞERLERİ-7/10", "650", "70"));
                    cbTevkifatTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("650 - 90 650 DİĞERLERİ-9/10", "650", "90"));

                    // DisplayMember must name a public property of ComboboxItem. If it names none,
                    // the combo falls back to each item's ToString for the text it shows.
                    cbTevkifatTuru.DisplayMember = "adi";
                    // Starts on the placeholder, so the selected withholding code and rate are "0"
                    // until the user picks another entry.
                    cbTevkifatTuru.SelectedIndex = 0;

                    // ÖTV entries carry a list label as their second value and "0" as the third.
                    // When editing, the stored ÖTV code is matched against these items through
                    // FindByValueAdOtv.
                    cbOtvTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Ötv Seçiniz", "0", "0"));
                    cbOtvTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("0071 PETROL VE DOĞALGAZ ÜRÜNLERİNE İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 1.LİSTE", "0"));
                    cbOtvTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("0073 KOLALI GAZOZ, ALKOLLÜ İÇEÇEKLER VE TÜTÜN MAMÜLLERİNE İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 3.LİSTE", "0"));
                    cbOtvTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("0074 DAYANIKLI TÜKETİM VE DİĞER MALLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 4.LİSTE", "0"));
                    cbOtvTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("0075 ALKOLLÜ İÇEÇEKLERE İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 3A LİSTE", "0"));
                    cbOtvTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("0076 TÜTÜN MAMÜLLERİNE İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 3B LİSTE", "0"));
                    cbOtvTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("0077 KOLALI GAZOZLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ", "ÖTV 3C LİSTE", "0"));
                    cbOtvTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("9077 MOTORLU TAŞIT ARAÇLARINA İLİŞKİN ÖZEL TÜKETİM VERGİSİ (TESCİLE TABİ OLANLAR)", "ÖTV 2.LİSTE", "0"));

                    cbOtvTuru.DisplayMember = "adi";
                    cbOtvTuru.SelectedIndex = 0;

                    // ÖİV entries follow the same shape. When editing, the stored ÖİV code is
                    // matched through FindByValueAdOtvKodu.
                    cbOivTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Öiv Seçiniz", "0", "0"));
                    cbOivTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("4080 ÖZEL İLETİŞİM VERGİSİ", "Ö.İLETİŞİM V", "0"));
                    cbOivTuru.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("4081 5035 SAYILI KANUNA GÖRE ÖZEL İLETİŞİM VERGİSİ", "5035ÖZİLETV.", "0"));

                    cbOivTuru.DisplayMember = "adi";
                    cbOivTuru.SelectedIndex = 0;

                    // KDV exemption reasons are grouped by code range (1xx, 2xx, 3xx, 351, 7xx and
                    // 8xx), and every third value is "0". Setting the combo's Text must match an
                    // entry's display text exactly, as the export case does with the 301 entry.
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kdv Muafiyet Seçiniz", "0", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("101 İhracat İstisnası", "101", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("102 Diplomatik İstisna", "102", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("103 Askeri Amaçlı İstisna", "103", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("104 Petrol Arama Faaliyetlerinde Bulunanlara Yapıl", "104", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("105 Uluslararası Anlaşmadan Doğan İstisna", "105", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("106 Diğer İstisnalar", "106", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("107 7/a Maddesi Kapsamında Yapılan Teslimler", "107", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("108 Geçici 5. Madde Kapsamında Yapılan Teslimler", "108", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("151 ÖTV - İstisna Olmayan Diğer", "151", "0"));

                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("201 17/1 Kültür ve eğitim amacı taşıyan işlemler", "201", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("202 17/2-a Sağlık, çevre ve sosyal yardım amaçlı i", "202", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("204 17/2-c Yabancı diplomatik organ ve hayır kurum", "204", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("205 17/2-d Taşınmaz kültür varlıklarına ilişkin te", "205", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("206 17/2-e Mesleki kuruluşların işlemleri", "206", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("207 17/3 Askeri Fabrika, Tersane ve Atölyelerin İş", "207", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("208 17/4-c Birleşme, devir, dönüşüm ve bölünme işl", "208", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("209 17/4-e Banka ve sigorta muameleleri vergisi ka", "209", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("211 17/4-h Zirai Amaçlı Su Teslimleri İle Köy Tüze", "211", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("212 17/4-ı Serbest bölgelerde verilen hizmetler", "212", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("213 17/4-j Boru hattı ile yapılan petrol ve gaz ta", "213", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("214 17/4-k Sanayi bölgelerindeki arsa ve işyeri te", "214", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("215 17/4-l Varlık yönetim şirketlerinin işlemleri ", "215", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("216 17/4- m Tasarruf mevduatı sigorta fonunun işle", "216", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("217 17/4- n Basın - Yayın ve Enformasyon Genel Müd", "217", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("218 17/4-0 Gümrük antrepoları, geçici depolama yer", "218", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("219 17/4-p Hazine ve Arsa Ofisi Genel Müdürlüğünün", "219", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("220 17/4-r İki Tam Yıl Süreyle Sahip Olunan Taşınm", "220", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("221 Geçici 15 Konut yapı kooperatifleri, belediyel", "221", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("223 Geçici 20/1 Teknoloji geliştirme bölgelerinde ", "223", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("225 Geçici 23 Milli Eğitim Bakanlığına yapılan bil", "225", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("226 17/2-b Özel Okulları, Üniversite ve Yüksekokul", "226", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("227 17/2-b Kanunların Gösterdiği Gerek Üzerine Bed", "227", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("228 17/2-b Kanunun (17/1) Maddesinde Sayılan Kurum", "228", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("229 17/2-b Gıda Bankacılığı Faaliyetinde Bulunan D", "229", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("230 17/4-g Külçe Altın, Külçe Gümüş Ve Kiymetli Ta", "230", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("231 17/4-g Metal Plastik, Lastik, Kauçuk, Kağit, C", "231", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("232 17/4-g Döviz, Para, Damga Pulu, Değerli Kâğıtl", "232", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("234 17/4-ş Konut Finansmanı Amacıyla Teminat Göste", "234", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("235 16/1-c Transit ve Gümrük Antrepo Rejimleri İle", "235", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("236 19/2 Usulüne Göre Yürürlüğe Girmiş Uluslararas", "236", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("237 17/4-t 5300 Sayılı Kanuna Göre Düzenlenen Ürün", "237", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("238 17/4-u Varlıkların Varlık Kiralama Şirketlerin", "238", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("239 17/4-y Taşınmazların Finansal Kiralama Şirketl", "239", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("240 17/4-z Patentli Veya Faydalı Model Belgeli Bul", "240", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("250 Diğerleri", "250", "0"));

                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("301 11/1 - a Mal ihracatı", "301", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("302 11 /1 - a Hizmet ihracatı", "302", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("303 11/1 - a Roaming hizmetleri", "303", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("304 13/a Deniz hava ve demiryolu taşıma araçlarını", "304", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("305 13/b Deniz ve hava taşıma araçları için liman ", "305", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("306 13/c Petrol Aramaları ve Petrol Boru Hatlarını", "306", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("307 13/c Maden Arama, Altın, Gümüş ve Platin Maden", "307", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("308 13/d Teşvikli yatırım mallarının teslimi", "308", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("309 13/e Liman ve hava meydanlarının inşası, yenil", "309", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("310 13/f Ulusal güvenlik amaçlı teslim ve hizmetle", "310", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("311 14 Uluslararası taşımacılık", "311", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("312 15/a Diplomatik organ ve misyonlara yapılan te", "312", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("313 15/b Uluslararası kuruluşlara yapılan teslim v", "313", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("314 19/2 Usulüne Göre Yürürlüğe Girmiş Uluslar Ara", "314", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("315 14/3 İhraç Konusu Eşyayı Taşıyan Kamyon, Çekic", "315", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("316 11/1-a Serbest Bölgelerdeki Müşteriler İçin Ya", "316", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("317 17/4-s Engellilerin Eğitimleri, Meslekleri ve ", "317", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("318 Geçici 29 3996 Sayılı Kanuna Göre Yap-İşlet-De", "318", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("319 13/g Başbakanlık Merkez Teşkilatına Yapılan Ar", "319", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("320 Geçici 16 (6111 sayılı K.) İSMEP Kapsamında İs", "320", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("321 Geçici 26 Birleşmiş Milletler (BM) ile Kuzey A", "321", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("322 11/1-a Türkiye'de İkamet Etmeyenlere Özel Fatu", "322", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("323 13/ğ 5300 Sayılı Kanuna Göre Düzenlenen Ürün S", "323", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("324 13h Türk. Kızılay Dern. Yapılan Tesl. ve Hizm.", "324", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("325 13/ı Yem Teslimleri", "325", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("326 13ı Gıda.Tar.Hayv.Bakn. Gübre Teslimi", "326", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("327 13ı Gıda.Tar.Hayv.Bakn. Gübre Hammadde", "327", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("330 13/j Organize Sanayi Bölgeleri ile Küçük Sanayi Sitelerinin İnşasına İlişkin Teslim ve Hizmetler", "330", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("335 Basılı Kitap ve Süreli Yayınların Teslimleri", "335", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("336 UEFA Müsabakaları Kapsamında Yapılacak Teslim ve Hizmetler", "336", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("350 Diğerleri", "350", "0"));

                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("351 İstisna Olmayan Diğer", "351", "0"));

                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("701 İhraç Kayıtlı Satışlar", "701", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("702 DİİB ve Geçici Kabul Rejimi Kapsamındaki Satış", "702", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("703 4760 s. ÖTV Kanununun 8/2 Md. Kapsamındaki İhr", "703", "0"));

                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("801 Milli piyango, spor-toto ve benzeri Devletçe o", "801", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("802 At yarışları ve diğer müşterek bahis ve talih ", "802", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("803 Profesyonel sanatçıların yer aldığı gösteriler", "803", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("804 Gümrük depolarında ve müzayede salonlarında", "804", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("805 Altından mamül veya altın ihtiva eden ziynet e", "805", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("806 Tütün mamülleri ve bazı alkollü içkiler", "806", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("807 Gazete, dergi ve benzeri periyodik yayınlar", "807", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("808 Külçe gümüş ve gümüşten mamül eşya teslimleri", "808", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("809 Belediyeler tarafından yapılan şehiriçi yolcu", "809", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("810 Telefon kartı ve jeton satışları", "810", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("811 Türkiye Şoförler ve Otomobilciler Federasyonu ", "811", "0"));
                    cbKdvMuafiyetSebebi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("812 İkinci el motorlu kara taşıtı veya taşınmaz ticaretiyle iştigal eden mükelleflerce, KDV mükellefi olmayanlardan(mükellef olanlardan istisna kapsamında yapılan alımlar dâhil) alınarak vasfında esaslı değişiklik yapılmaksızın ikinci el motorlu kara taşıtı veya taşınmaz teslimi", "812", "0"));

                    cbKdvMuafiyetSebebi.DisplayMember = "adi";
                    cbKdvMuafiyetSebebi.SelectedIndex = 0;


                    // Clearing first leaves only the e-invoice units in the list, whatever the
                    // designer put there. The new items are ComboboxItem objects from
                    // VeriServisleri.EFaturaStokBirimleri, shown through "adi".
                    cbBirim.Items.Clear();
                    cbBirim.Items.AddRange(VeriServisleri.EFaturaStokBirimleri.GetComboBoxItemList().ToArray());
                    cbBirim.DisplayMember = "adi";
                    // SelectedIndex 0 needs at least one unit in the list, otherwise it throws.
                    // SelectedText then replaces the highlighted text in the combo's edit portion;
                    // it does not pick an item by name. In add mode cbBirim.Text is set again from
                    // the default unit setting.
                    cbBirim.SelectedIndex = 0;
                    cbBirim.SelectedText = "Adet";



                    // These tax combos are enabled here, so only the export case below needs to
                    // turn any of them off. The product's withholding rate box starts at "0".
                    cbTevkifatTuru.Enabled = true;
                    cbOtvTuru.Enabled = true;
                    cbKdvMuafiyetSebebi.Enabled = true;
                    txtTevkifatUrunOran.Text = "0";


                    // Delivery term entries carry the three-letter term code as their value, after
                    // a placeholder with code "0". These fields stay enabled only in the export
                    // scenario.
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Teslim Şartı Seçiniz", "0", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("CFR Maliyet ve Navlun", "CFR", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("CIF Maliyet, Sigorta ve Navlun", "CIF", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("CIP Taşıma ve Sigorta Ücreti", "CIP", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("CPT Ödenen Taşıma Ücreti", "CPT", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("DAF Sınırdan Teslim", "DAF", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("DAP Belirlenen Yerde Teslim", "DAP", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("DAT Terminalde Teslim", "DAT", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("DDP Ödenen Gümrük Ücreti", "DDP", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("DDU Ödenmeyen Gümrük Ücreti", "DDU", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("DEQ Rıhtımdan Teslim", "DEQ", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("DES Gemiden Teslim", "DES", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("EXW Fabrikadan Teslim", "EXW", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("FAS Gemide  Ücretsiz", "FAS", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("FCA Ücretsiz Taşıma", "FCA", "0"));
                    cbTeslimSarti.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("FOB Güvertede Teslim", "FOB", "0"));

                    cbTeslimSarti.DisplayMember = "adi";
                    cbTeslimSarti.SelectedIndex = 0;

                    // Shipping mode entries are numbered 1 to 9, with that number as their code,
                    // after a placeholder whose code is "0".
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Teslim Şartı Seçiniz", "0", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("1 Deniz Taşımacılığı", "1", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("2 Demiryolu Taşımacılığı", "2", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("3 Karayolu Taşımacılığı", "3", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("4 Hava Taşımacılığı", "4", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("5 Posta", "5", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("6 Kombine Taşımacılık", "6", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("7 Sabit Nakliyat", "7", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("8 Ülke İçi Su Taşımacılığı", "8", "0"));
                    cbGonderilmeSekli.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("9 Uygun Olmayan Taşıma Şekli", "9", "0"));

                    cbGonderilmeSekli.DisplayMember = "adi";
                    cbGonderilmeSekli.SelectedIndex = 0;


                    // Package kinds pass the third value as the integer 0 rather than the string
                    // "0", so the ComboboxItem constructor takes more than a string for that
                    // argument. There is no placeholder here, so SelectedIndex 0 below starts on
                    // the first real package kind.
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Açılır Kapanır Tüp / Portatif Tüp","TD",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Aerosol","AE",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Ağ","NT",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Ahşap Varil","CK",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Ambalaj","PK",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Balık Sepeti","CE",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Bavul","SU",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Bira Kasası","CB",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Bobin","BB",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Bohça","BE",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Boru","PI",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Büyük Eşya Sandığı","TR",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Büyük Fıçı","BU",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Büyük Fıçı (250 Galonluk)","TO",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Büyük Fıçı (250 Lt lik)","HG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Cam Şişe","VI",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Civata","BT",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çatır Bezi","CZ",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çanta","BG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çay Sandığı","TC",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çekme - Sarma","SW",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çerçeve","FR",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çerçeveli Kasa","FD",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çok Gözlü Çanta","MB",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çömlek","PT",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çubuk","BR",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Çuval","SA",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Dar Boyunlu Küçük Şişe","FL",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Dar Kasa","SC",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Davul","DR",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Dikdörtgen Bidon (20Lt lik)","JC",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Dikdörtgen Madeni Kap","CA",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Dikdörtgen Tank","TK",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Fincan","CU",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Fotoğraf Filmleri Paketi","FP",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Gaz Şişesi","GB",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Gemici Sandığı","GE",0));
                    // Some display texts appear twice with different codes: Gemici Sandığı,
                    // Gerdel, Kiriş and Sandık. Setting cbKapCinsi.Text to such a name, as the
                    // edit branch does, selects the first item with that text, so the second code
                    // of a pair cannot be restored by name.
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Gemici Sandığı","SE",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Gerdel","TB",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Gerdel","PL",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Hacim, Gaz (1031 M Bar Ve 15C)","VG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Hacim, Katı, Granül Parçacıkları (Taneler)","VR",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Hacim, Katı, İnce Parçacıkları (Toz)","VY",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Hacim, Sıvı Hale Getirilmiş Gaz (Anormal Isı/Basınç)","VQ",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Halka (Çember)","RG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Hasır","MT",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("İbrik","PH",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("İğ","SD",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("İskelet Kasa","SK",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Jüt (Kenevir) Torba","JT",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kafes","CG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kalas","PN",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kangal","CL",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kap","BI",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kapaklı Sepet","HR",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kapalı","CV",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kasa","CR",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kavanoz","JR",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kese","PO",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kibrit Kutusu","MX",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kiriş","GI",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kiriş","TS",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Koku Yastığı","SH",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Koli","PC",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Konteyner","KN",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumalı, Hasır Büyük Şişe","DJ",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumalı, Soğan Şeklinde Şişe","BV",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumalı Ampül","AM",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumalı Balon","BP",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumalı Damacana","CP",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumalı Silindirik Şişe","BQ",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumasız, Hasırlı Büyük Şişe","DP",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumasız, Soğan Şeklinde Şişe","BS",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumasız Ampül","AP",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumasız Balon","BF",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumasız Damacana","CO",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Korumasız Silindirik Şişe","BO",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kova","BJ",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kutu","BX",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Küçük Fıçı","KG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Küçük Sandık","FO",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Kütük","LG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Makara","RL",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Meyve Kasası","FC",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Mukavva Kutu","CT",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Paket","PA",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Paketlenmemiş Veya Ambalajlanmamış","NE",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Püskürgeç","AT",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Rulo","RO",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sac","SM",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sandık","CH",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sandık","CF",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sepet","BK",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sepet Şişe","WB",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sıkıştırılmamış Balya","BN",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sıkıştırılmış Balya","BL",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Silindirik","CY",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Silindirik Bidon (20Lt lik)","JY",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Silindirik Tank","TY",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Silindirik Teneke Kutu","CX",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sopa","RD",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Sürahi","JG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Şişe Kasası","BC",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Tabaka","ST",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Tabla","PG",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Tabla Paketi / Tabla","PU",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Tabut","CJ",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Tahta","BD",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Tekne","VA",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Teneke Kutu","TN",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Küp","TU",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Ufak Yağ Fıçısı","FI",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Vakumlu Paket","VP",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Varil","BA",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Yayık","CC",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Yuva","NS",0));
                    cbKapCinsi.Items.Add(new SatisYapUrunEklefrm.ComboboxItem("Zarf","EN",0));
                    
                    cbKapCinsi.DisplayMember = "adi";
                    cbKapCinsi.SelectedIndex = 0;

                    // Reads the scenario chosen on the open SatisYapfrm. For an export invoice,
                    // KDV is forced to 0, the exemption reason is fixed to the 301 entry and the
                    // tax fields are locked. The delivery, shipping and customs fields stay
                    // enabled.
                    if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaSenaryoTipi.Text == "IHRACAT")
                    {
                        //sadece ihracat kayıtlı çıkış faturaları
                        this.Height = 309;
                        txtKdv.Text = "0";
                        // This string must equal the 301 entry's display text character for
                        // character, including the spaces around the dash, or that entry is not
                        // selected.
                        cbKdvMuafiyetSebebi.Text = "301 11/1 - a Mal ihracatı";
                        cbKdvMuafiyetSebebi.Enabled = false;
                        cbTevkifatTuru.Enabled = false;
                        cbOtvTuru.Enabled = false;
                        txtKdv.Enabled = false;
                    }    
                    else
                    {
                        // Outside the export scenario the delivery term, shipping mode and GTİP
                        // fields are locked. Disabled controls still accept text set in code, so
                        // the edit branch can still write stored values into them.
                        cbTeslimSarti.Enabled = false;
                        cbGonderilmeSekli.Enabled = false;
                        txtGtipNo.Enabled = false;
                    }
                }
                else
                {

                      // Without e-invoicing, units come from the stok_birim table for the user's
                      // branch, one row per distinct birim through group by. The branch name is
                      // placed inside quotes with single quotes doubled, and a null branch becomes
                      // an empty string. LIKE with no wildcard in the pattern matches the name as
                      // given, except for any % or _ it contains.
                      DataSet stokBirimDS = new DataSet();
                      stokBirimDS = VeriServisleri.goster("select birim from stok_birim where subeAdi like '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "' group by birim", false);
                      // The combo is bound to the table named "tablo" in the returned DataSet and
                      // shows the birim column of each row. Because it is data-bound, its Items
                      // cannot be edited directly afterwards, and the add branch's SelectedIndex 0
                      // needs at least one row.
                      cbBirim.DataSource = stokBirimDS.Tables["tablo"];
                      cbBirim.DisplayMember = "birim";
                }

                // For MÜSTAHSİL documents the KDV rate box is locked, whatever value it received
                // above.
                if (VeriServisleri.faturaTuru == "MÜSTAHSİL")
                {
                    txtKdv.Enabled = false;
                }

                //Kullanıcının fiyat görme yetkisi yoksa fiyat alanları değiştirilemez
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0][12].ToString() != "True")
                {
                    // The permission is read from column 12 of the first row of the user's
                    // permission table and compared as text. Only the exact string "True" leaves
                    // the price and discount boxes editable, and an empty permission table throws
                    // into the catch.
                    txtBirimFiyati.ReadOnly = true;
                    txtIskontoTL.ReadOnly = true;
                    txtIskontoYuzde.ReadOnly = true;
                }

                // satisStok_id is a static field shared with SatisYapfrm. Resetting it to 0 means
                // a new line starts with no product. The edit branch sets it from the stored line
                // before loading prices and lots.
                SatisYapfrm.satisStok_id = 0;
                // Discounts start in percent mode.
                rbIskontoYuzde.Checked = true;


                // Add mode. The three tax status combos start on their second entry and cbBirim on
                // its first. Named settings fetched through AyarGetir then overwrite the KDV
                // status, quantity, price and unit, and either the ÖTV or the ÖİV rate and status.
                if (VeriServisleri.satisYapEkleDuzenleMi == "ekle")
                {
                    //Eklerken default varsayılan ayarları alır
                    cbOivDurumu.SelectedIndex = 1;
                    cbOtvDurumu.SelectedIndex = 1;
                    cbKdvDurumu.SelectedIndex = 1;
                    cbBirim.SelectedIndex = 0;

                    // Export lines keep the KDV rate of 0 set in the export case instead of the
                    // default rate. The parent window is read again here, so in add mode
                    // SatisYapfrm must be open even when e-invoicing is off.
                    if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbeFaturaSenaryoTipi.Text != "IHRACAT")
                    {
                        txtKdv.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmKdvOranVarsayilan").AyarDeger;
                    }

                    // These defaults are applied as stored text. The unit text selects an entry of
                    // cbBirim only when one matches. Which entries exist depends on whether the
                    // e-invoice list or the database list was loaded.
                    cbKdvDurumu.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmKdvDurumVarsayilan").AyarDeger;
                    txtMiktar.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmMiktarVarsayilan").AyarDeger;
                    txtBirimFiyati.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmBirimFiyatVarsayilan").AyarDeger;
                    cbBirim.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmBirimVarsayilan").AyarDeger;
                    // Only the exact text "ÖTV" selects the ÖTV defaults. Any other stored value,
                    // including an empty one, falls through to the ÖİV defaults.
                    if (VeriServisleri.AyarGetir("SatisYapUrunEklefrmOtvOivSeciliVarsayilan").AyarDeger == "ÖTV")
                    {
                        rdbOtv.Checked = true;
                        txtOtv.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmOtvOranVarsayilan").AyarDeger;
                        cbOtvDurumu.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmOtvDurumVarsayilan").AyarDeger;
                    }
                    else
                    {
                        rdbOiv.Checked = true;
                        txtOiv.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmOivOranVarsayilan").AyarDeger;
                        cbOivDurumu.Text = VeriServisleri.AyarGetir("SatisYapUrunEklefrmOivDurumVarsayilan").AyarDeger;
                    }
                }
                else if (VeriServisleri.satisYapEkleDuzenleMi == "duzelt")
                {
                    //Varsaylanları geçerek 
                    //Formu kullanarak bu formu çağıran seçmiş olduğu satıdaki bilgileri bu forma aktarır.
                    cbOivDurumu.SelectedIndex = 1;
                    // Edit mode. The selected line's stored values, held in
                    // VeriServisleri.satisYapUrun_* fields, are copied into the controls. Setting
                    // a combo's Text selects the entry with that text. The status texts are
                    // compared to exact strings such as "Kdv Dahil" below, so they must match
                    // those spellings.
                    cbOtvDurumu.SelectedIndex = 1;
                    cbKdvDurumu.SelectedIndex = 1;
                    txtUrunAdi.Text = VeriServisleri.satisYapUrun_Ad;
                    txtMiktar.Text = VeriServisleri.satisYapUrun_Miktar;
                    cbKdvDurumu.Text = VeriServisleri.satisYapUrun_KdvDurumu;
                    txtKdv.Text= VeriServisleri.satisYapUrun_Kdv;
                    cbOtvDurumu.Text = VeriServisleri.satisYapUrun_OtvDurumu;
                    txtOtv.Text= VeriServisleri.satisYapUrun_Otv;
                    cbOivDurumu.Text= VeriServisleri.satisYapUrun_OivDurumu;
                    txtOiv.Text= VeriServisleri.satisYapUrun_Oiv;
                    // A positive stored ÖİV value switches the tax option to ÖİV. Otherwise the
                    // radio buttons keep the state they already had.
                    if (EnumCeviri.TryToDouble(VeriServisleri.satisYapUrun_Oiv) > 0)
                    {
                        rdbOiv.Checked = true;
                    }
                    if (VeriServisleri.satisYapUrun_TevkifatToplam == "") VeriServisleri.satisYapUrun_TevkifatToplam = "0";

                    //birim Fiyatını hesaplar
                    double toplam_hepsi = 0;
                    double oivBedeli = Convert.ToDouble(txtOiv.Text);
                    double kdv = 0;
                    double otv = 0;
                    double otvOran = Convert.ToDouble(txtOtv.Text);
                    double kdvOran = Convert.ToDouble(txtKdv.Text);
                    double toplam_hepsi_tmp = Convert.ToDouble(VeriServisleri.satisYapUrun_GenelToplam);
                    double toplam_ihat_dahil = 0;
                    double toplam_tevkifat = Convert.ToDouble(VeriServisleri.satisYapUrun_TevkifatToplam);

                    // Works out one unit's amount including taxes: the stored grand total plus the
                    // withheld amount, divided by the stored quantity. Example: a total of 264,
                    // withholding 0 and quantity 2 give 132. A quantity of 0 does not throw with
                    // doubles; it yields Infinity or NaN, which then flows through every later
                    // step.
                    toplam_hepsi_tmp = (toplam_hepsi_tmp + toplam_tevkifat) / Convert.ToDouble(VeriServisleri.satisYapUrun_Miktar);

                    // Removes KDV first and ÖTV second, each as an included share, using kdv = t -
                    // t/(1 + rate/100). Continuing with KDV 20 and ÖTV 10: kdv = 132 - 110 = 22,
                    // leaving 110; then otv = 110 - 100 = 10, leaving a net 100. ÖTV is therefore
                    // taken as part of the KDV base.
                    kdv = toplam_hepsi_tmp - (toplam_hepsi_tmp / (1 + kdvOran / 100));
                    toplam_hepsi_tmp = toplam_hepsi_tmp - kdv;
                    otv = toplam_hepsi_tmp - (toplam_hepsi_tmp / (1 + otvOran / 100));
                    toplam_hepsi_tmp = toplam_hepsi_tmp - otv;

                    // Rebuilds the unit price in the way the line's status combos say it was
                    // entered. With the example, both excluded gives 100; KDV excluded and ÖTV
                    // included gives 110; both included gives 132. The texts must match exactly;
                    // for any other pair of texts toplam_ihat_dahil stays 0.
                    if (cbKdvDurumu.Text == "Kdv Haric" & cbOtvDurumu.Text == "Ötv Haric")
                    {
                        toplam_ihat_dahil = toplam_hepsi_tmp;
                    }
                    else if (cbKdvDurumu.Text == "Kdv Haric" & cbOtvDurumu.Text == "Ötv Dahil")
                    {
                        toplam_ihat_dahil = toplam_hepsi_tmp + otv;
                    }
                    else if (cbKdvDurumu.Text == "Kdv Dahil" & cbOtvDurumu.Text == "Ötv Dahil")
                    {
                        toplam_ihat_dahil = toplam_hepsi_tmp + otv + kdv;
                    }
                    else if (cbKdvDurumu.Text == "Kdv Dahil" & cbOtvDurumu.Text == "Ötv Haric")
                    {
                        // In this case KDV is recomputed on the net amount alone, without ÖTV.
                        // With the example figures, 100 * 0.20 = 20, giving 120.
                        kdv = toplam_hepsi_tmp * (kdvOran / 100);
                        toplam_ihat_dahil = toplam_hepsi_tmp + kdv;
                    }

                    // The withholding type is restored by its full display text, which also tells
                    // the five 650 entries apart.
                    cbTevkifatTuru.Text = VeriServisleri.satisYapUrun_TevkifatAdi;
                    // These hold the combos returned by the VeriServisleri lookups. Their items
                    // are copied into this form's own price and lot combos.
                    ComboBox fiyatCombo, lotCombo;
                    //OtvKodu üzerinden Combobox Text i belirlenir.
                    if ((cbOtvTuru.Items.Count > 0) && (VeriServisleri.satisYapUrun_OtvKodu != null))
                    {
                        // The stored ÖTV code is looked up among the combo's items, and the first
                        // element of the returned array is used as the display text to select. The
                        // lookup is skipped when the combo has no items or no code is stored.
                        object[] comboList = FindByValueAdOtv(cbOtvTuru, VeriServisleri.satisYapUrun_OtvKodu);
                        cbOtvTuru.Text = comboList[0].ToString();
                    }
                    // OivKodu üzerinden comboBox Text i belirlenir.
                    if ((cbOivTuru.Items.Count > 0)&&(VeriServisleri.satisYapUrun_OivKodu !=null))
                    {
                        // Same restore for the ÖİV type, using its stored code.
                        object[] comboList = FindByValueAdOtvKodu(cbOivTuru, VeriServisleri.satisYapUrun_OivKodu);
                        cbOivTuru.Text = comboList[0].ToString();
                    }

                    // Undoes the three stacked percentage discounts by multiplying by 100/(100 -
                    // p) for each: the third rate, then the second, then the main one. The factors
                    // multiply, so their order does not change the result. Example: a net 81 with
                    // rates 0, 10 and 10 becomes 81, then 90, then 100. A rate of 100 divides by
                    // zero and gives Infinity, and an empty rate text throws into the catch.
                    toplam_ihat_dahil = ((100/(100 - Convert.ToDouble(VeriServisleri.satisYapUrun_iskonto_oran3) ))) * toplam_ihat_dahil;
                    toplam_ihat_dahil = ((100 / (100 - Convert.ToDouble(VeriServisleri.satisYapUrun_iskonto_oran2) ))) * toplam_ihat_dahil;
                    toplam_ihat_dahil = ((100 / (100 - Convert.ToDouble(VeriServisleri.satisYapUrun_IskontoYuzde))))*toplam_ihat_dahil;
                   

                    // ÖİV is handled last, on the price before discounts. oivBedeli enters holding
                    // the ÖİV rate from the text box and leaves holding an amount. When ÖİV is
                    // excluded, the amount is that percent of the price and the price is
                    // unchanged. When it is included, the share is taken out: a price of 110 with
                    // ÖİV 10 gives oivBedeli = 10 and a price of 100.
                    if (cbOivDurumu.Text == "Öiv Haric")
                    {
                        oivBedeli = Convert.ToDouble((toplam_ihat_dahil * oivBedeli)/100);
                    }
                    else
                    {
                        oivBedeli = Convert.ToDouble(toplam_ihat_dahil - (toplam_ihat_dahil / (1 + oivBedeli / 100)));
                        toplam_ihat_dahil = Convert.ToDouble(toplam_ihat_dahil - oivBedeli);
                    }

                    // The product id must be on the shared static before the price and lot lookups
                    // below, which take it as an argument. A non-numeric stored id throws.
                    SatisYapfrm.satisStok_id =Convert.ToInt32( VeriServisleri.satisYapUrun_Stok_id);

     
                    // The price combo is emptied, then filled with the items of the combo returned
                    // by comboboxFiyatGetir for this product and document type. Each item is shown
                    // by its Aciklama, with Fiyat as its value.
                    cbFiyatlar.Items.Clear();

                    #region cbxFiyatları İnitialize
                    fiyatCombo = VeriServisleri.comboboxFiyatGetir(cbFiyatlar, "", "", SatisYapfrm.satisStok_id, VeriServisleri.faturaTuru);
                    for (int i = 0; i < fiyatCombo.Items.Count; i++)
                    {
                        cbFiyatlar.Items.Add(fiyatCombo.Items[i]);
                    }
                    cbFiyatlar.DisplayMember = "Aciklama";
                    cbFiyatlar.ValueMember = "Fiyat";
                    #endregion

                    // With more than one price entry the choice is shown. The rebuilt unit price
                    // is formatted with "N" (two decimals plus group separators in the current
                    // culture, so 1234.5 becomes 1,234.50 in en-US) and matched against the list.
                    // The first returned string becomes the combo text and the second goes into
                    // the unit price box, which is set again from toplam_ihat_dahil further down.
                    if (cbFiyatlar.Items.Count > 1)
                    {
                        cbFiyatlar.SelectedIndex = 0;
                        if (SatisYapfrm.satisCariGrup == null) SatisYapfrm.satisCariGrup = "";
                        lblcbFiyatlar.Show();
                        cbFiyatlar.Show();

                        string[] fiyatlar = VeriServisleri.FindByValueAciklamaFiyat(cbFiyatlar, toplam_ihat_dahil.ToString("N"), 1);
                        cbFiyatlar.Text = fiyatlar[0];
                        txtBirimFiyati.Text = fiyatlar[1];
                    }
                    else
                    {
                        // With one price entry or none, paid editions hide the price choice. The
                        // free edition keeps it visible, as set at the start.
                        if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                        {
                            lblcbFiyatlar.Hide();
                            cbFiyatlar.Hide();
                        }
                    }

                    // Lots are loaded in the same way as prices, from comboboxLotGetir for the
                    // product, shown by Aciklama with LotId as the value.
                    cbLot.Items.Clear();
                    #region cbxLotları initialize Et
                    lotCombo = VeriServisleri.comboboxLotGetir(cbLot, "", "", SatisYapfrm.satisStok_id, false);
                    for (int j = 0; j < lotCombo.Items.Count; j++)
                    {
                        cbLot.Items.Add(lotCombo.Items[j]);
                    }
                    cbLot.DisplayMember = "Aciklama";
                    cbLot.ValueMember = "LotId";
                    #endregion
                    // When the product has any lot, the lot combo is shown. The line's stored lot
                    // id is looked up, and the returned pair sets the combo text and the shared
                    // satisStok_lot_id. The second element must parse as an integer.
                    if (cbLot.Items.Count>0)
                    {
                        cbLot.SelectedIndex = 0;
                        lbllot.Show();
                        cbLot.Show();

                        string[] lotlar = VeriServisleri.FindByValueAciklamaLotId(cbLot, VeriServisleri.satisYapUrun_stok_lot_id);
                        cbLot.Text = lotlar[0];
                        SatisYapfrm.satisStok_lot_id = Convert.ToInt32(lotlar[1]);

                    }
                    else
                    {
                        // With no lots, the shared lot id is cleared to 0 so a lot id left from an
                        // earlier line does not stay set. Paid editions also hide the lot
                        // controls.
                        SatisYapfrm.satisStok_lot_id = 0;
                        
                        if (VeriServisleri.ProgramTuru != ProgramTuru.Ucretsiz)
                        {
                            lbllot.Hide();
                            cbLot.Hide();
                        }
                    }

                    //son fiyat getir ayarı actif e alınmışsa SonFiyat comboboxı Doldurur.
                    if (Convert.ToBoolean(VeriServisleri.ProgramGenelAyarlarListe.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger))
                    {
                        // Loads recent sale prices for this product, document type and the
                        // customer chosen on the sales form. This runs only when the named setting
                        // checked at the start is on; a missing setting throws here just as it
                        // does there.
                        SonFiyatlarGetir(SatisYapfrm.satisStok_id, VeriServisleri.faturaTuru, VeriServisleri.satisSecilenCariId);
                    }

                    // The unit price box ends up holding the rebuilt price in "N" format,
                    // replacing whatever the price list match wrote into it above.
                    txtBirimFiyati.Text = toplam_ihat_dahil.ToString("N");
                    // From here the stored line is copied field by field, both into the controls
                    // and into SatisYapfrm's static satisStok_* fields. Each combo Text assignment
                    // selects the entry whose text matches.
                    cbBirim.Text = VeriServisleri.satisYapUrun_Birim;
                    txtToplam.Text= VeriServisleri.satisYapUrun_Toplam;
                    txtIskontoYuzde.Text= VeriServisleri.satisYapUrun_IskontoYuzde;
                    txtIskontoTL.Text= VeriServisleri.satisYapUrun_IskontoTL;
                    // The totals are shown as stored text. hesapla runs only once every field is
                    // in place.
                    txtGenelToplam.Text=VeriServisleri.satisYapUrun_GenelToplam;
                    // barkod is a field of this form. It receives the stored barcode, which is
                    // also shown in txtBarkod below.
                    barkod = VeriServisleri.satisYapUrun_Barkod;
                    // The cost box is filled only when it is visible, but the purchase price is
                    // always copied into both shared purchase price fields.
                    if (txtMaliyet.Visible==true)
                    {
                        txtMaliyet.Text= VeriServisleri.satisYapUrun_AlisFiyati.ToString();
                    }
                    SatisYapfrm.satisStok_alisBirimFiyat= VeriServisleri.satisYapUrun_AlisFiyati.ToString();
                    SatisYapfrm.satisStok_alisFiyat= VeriServisleri.satisYapUrun_AlisFiyati.ToString();
                    SatisYapfrm.satisStok_stokRafi= VeriServisleri.satisYapUrun_StokRafi;
                    SatisYapfrm.satisStok_stokOzelKod1= VeriServisleri.satisYapUrun_stokOzelKod1;
                    SatisYapfrm.satisStok_stokOzelKod2= VeriServisleri.satisYapUrun_stokOzelKod2;
                    SatisYapfrm.satisStok_stokOzelKod3= VeriServisleri.satisYapUrun_stokOzelKod3;
                    SatisYapfrm.satisStok_stokOzelKod4= VeriServisleri.satisYapUrun_stokOzelKod4;
                    txtOzelKod1.Text= VeriServisleri.satisYapUrun_stokOzelKod1; 
                    txtOzelKod2.Text= VeriServisleri.satisYapUrun_stokOzelKod2;
                    txtOzelKod3.Text= VeriServisleri.satisYapUrun_stokOzelKod3;
                    txtOzelKod4.Text= VeriServisleri.satisYapUrun_stokOzelKod4;
                    txtIskontoYuzde2.Text= VeriServisleri.satisYapUrun_iskonto_oran2;
                    txtIskontoYuzde3.Text= VeriServisleri.satisYapUrun_iskonto_oran3;
                    SatisYapfrm.satisStok_TeslimSartiAdi=VeriServisleri.satisYapUrun_TeslimSartiAdi;
                    SatisYapfrm.satisStok_TeslimSartiKodu= VeriServisleri.satisYapUrun_TeslimSartiKodu;
                    SatisYapfrm.satisStok_GonderilmeSekliAdi= VeriServisleri.satisYapUrun_GonderilmeSekliAdi;
                    SatisYapfrm.satisStok_GonderilmeSekliKodu= VeriServisleri.satisYapUrun_GonderilmeSekliKodu;
                    SatisYapfrm.satisStok_GtipNo= VeriServisleri.satisYapUrun_GtipNo;
                    // Delivery term and shipping mode are restored by name. In non-export
                    // e-invoices these combos are disabled but still take the text.
                    cbTeslimSarti.Text= SatisYapfrm.satisStok_TeslimSartiAdi; 
                    cbGonderilmeSekli.Text= SatisYapfrm.satisStok_GonderilmeSekliAdi; 
                    txtGtipNo.Text= SatisYapfrm.satisStok_GtipNo;
                    txtBarkod.Text= VeriServisleri.satisYapUrun_Barkod; 
                    txtStokKodu.Text= VeriServisleri.satisYapUrun_Urun_Kodu; 
                    txtSaticiStokKodu.Text= VeriServisleri.satisYapUrun_SaticiUrunKodu; 
                    txtAliciStokKodu.Text= VeriServisleri.satisYapUrun_AliciUrunKodu;
                    SatisYapfrm.satisStok_KapCinsiKodu = VeriServisleri.satisYapUrun_KapCinsiKodu;
                    SatisYapfrm.satisStok_KapCinsiAdi= VeriServisleri.satisYapUrun_KapCinsiAdi;
                    SatisYapfrm.satisStok_KapAdedi=  VeriServisleri.satisYapUrun_KapAdedi;
                    SatisYapfrm.satisStok_KapNumarasi= VeriServisleri.satisYapUrun_KapNumarasi;
                    // Package kind, count and number go into both the shared fields and the
                    // controls. The kind is matched by its name.
                    cbKapCinsi.Text = SatisYapfrm.satisStok_KapCinsiAdi;
                    txtKapAdedi.Text = SatisYapfrm.satisStok_KapAdedi;
                    txtKapNumarasi.Text= SatisYapfrm.satisStok_KapNumarasi;
                    SatisYapfrm.satisStok_GumrukTakipNo = VeriServisleri.satisYapUrun_GumrukTakipNo;
                    txtGumrukTakipNo.Text = SatisYapfrm.satisStok_GumrukTakipNo;

                }


                // Runs hesapla with false once, for both add and edit, after every quantity, rate,
                // price and discount box holds its final value.
                hesapla(false);


                // Only the free edition passes the form to VeriServisleri.LoadFormU, as the last
                // step of loading.
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                    VeriServisleri.LoadFormU(this);
            }

            catch (Exception a)
            {

                // On any failure VeriServisleri.trTR runs first. The exception and logNesnesi then
                // go through EnumCeviri.HataCek, and the Message of the exception it returns is
                // shown. Nothing is rethrown, so the dialog stays open.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(a, logNesnesi).Message);
            }
        }

    }
}
