/*
 * Moves user permission values between a settings form's tagged controls and storage, where each
 * permission is a CheckBox or ucAyar control identified by its Tag. FormYetkilendirme reads the
 * static KullaniciYetki DataSet, which must be filled before it is called, and sets each tagged
 * CheckBox whose Tag has a matching row. FormYetkilendirmeKaydet walks the same control tree and,
 * for one user id, updates that user's users_yetki row for each tag or inserts one if none exists.
 * Both gather controls through the recursive GetAllControls, so check boxes nested in tab pages,
 * group boxes or flow panels are reached as well as top-level ones. Both methods are static and
 * take the container as a parameter, so they work on any form, not only this one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm : Form
    {
        string jsonVeri;
        Button btnKaydet;
        CheckBox chbYonetim;
        GroupBox grbKullaniciBilgileri;
        Label label3;
        ComboBox cbSubeler;
        TextBox txtSifre;
        TextBox txtKullaniciAdi;
        Label label2;
        Label label1;
        TabControl tabControl1;
        TabPage tabPage1;
        GroupBox grbCari;
        CheckBox chbCariSil;
        CheckBox chbCariHesapEksRapor;
        CheckBox chbCariIslRapor;
        CheckBox chbCariIslemSil;
        CheckBox chbCariIslemDuzelt;
        CheckBox chbOdemeMakbuzuKes;
        CheckBox chbTahsilatMakbuzuKes;
        CheckBox chbTaksitliSatis;
        CheckBox chbBorclandir;
        CheckBox chbAlacaklandir;
        CheckBox chbOdemeYap;
        CheckBox chbTahsilatYap;
        CheckBox chbStokluSatis;
        CheckBox chbStoksuzSatis;
        CheckBox chbCariDuzenle;
        CheckBox chbYeniCari;
        CheckBox chbCariKartaGirebilir;
        TabPage tabPage2;
        GroupBox grbStok;
        CheckBox chbTopluStokRapor;
        CheckBox chbStokHareket;
        CheckBox chbStokEtiketBas;
        CheckBox chbStokIslemSil;
        CheckBox chbStokIslemDuzelt;
        CheckBox chbStokCikisi;
        CheckBox chbStokGirisi;
        CheckBox chbStoksil;
        CheckBox chbStokDuzenle;
        CheckBox chbStokKaydet;
        CheckBox chbYeniStok;
        CheckBox chbStokKartaGirebilir;
        TabPage tabPage3;
        GroupBox grbTaksit;
        CheckBox chbTaksitIslIadeEt;
        CheckBox chbTaksitIslTahsilEt;
        CheckBox chbTaksitSil;
        CheckBox chbTaksitDuzenle;
        CheckBox chbHizliTaksitlendir;
        CheckBox chbTaksitTakibeGirebilir;
        TabPage tabPage4;
        GroupBox grbFatura;
        CheckBox chbStoksuzUrunEkleme;
        CheckBox chbIrsaliyeYazdir;
        CheckBox chbIrsaliyeFaturalandir;
        CheckBox chbYeniIrsaliye;
        CheckBox chbRaporAl;
        CheckBox chbMakbuzBas;
        CheckBox chbFaturaBas;
        CheckBox chbFaturaSil;
        CheckBox chbYeniSatisFaturasi;
        CheckBox chbFaturayaGirebilir;
        CheckBox chbSatisYapGirebilir;
        CheckBox chbSatisFiyatUpdate;
        TabPage tabPage5;
        GroupBox grbKasa;
        CheckBox chbYazdir;
        CheckBox chbKasaSil;
        CheckBox chbKasaDuzelt;
        CheckBox chbCikisYap;
        CheckBox chbGirisYap;
        CheckBox chbKasayaGirebilir;
        TabPage tabPage6;
        GroupBox grbBanka;
        CheckBox chbBankaIslemSil;
        CheckBox chbBankaIslemDuzelt;
        CheckBox chbParaCekmeOdeme;
        CheckBox chbParaYatir;
        CheckBox chbBankaEkle;
        CheckBox chbBankaSil;
        CheckBox chbBankaRaporla;
        CheckBox chbBankayaGirebilir;
        TabPage tabPage7;
        GroupBox grbCek;
        CheckBox chbCekSil;
        CheckBox chbCekOdemeYap;
        CheckBox chbCekTahsilEt;
        CheckBox chbCekDuzelt;
        CheckBox chbYeniAlinanCek;
        CheckBox chbYeniVerilenCek;
        CheckBox chbAra;
        CheckBox chbCeklereGirebilir;
        TabPage tabPage8;
        GroupBox grbSiparis;
        CheckBox chbTeklifGirebilir;
        CheckBox chbAlSipIrsDon;
        CheckBox chbVerSipFatDon;
        CheckBox chbVerTekAlSipDon;
        CheckBox chbBasTeklifSiparis;
        CheckBox chbAlTekVerSipDon;
        CheckBox chbIptalTeklifSiparis;
        CheckBox chbTeklifRaporAl;
        CheckBox chbSilTeklifSiparis;
        CheckBox chbDuzeltTeklifSiparis;
        CheckBox chbYeniAlinanSiparis;
        CheckBox chbYeniVerilenSiparis;
        CheckBox chbYeniAlinanTeklif;
        CheckBox chbYeniVerilenTeklif;
        TabPage tabPage9;
        GroupBox grbEfatura2;
        CheckBox chbefaturagoruntule;
        CheckBox chbefaturapdfindir;
        CheckBox chbefaturaonaygonder;
        CheckBox chbefaturaexcelaktar;
        CheckBox chbefaturafaolustur;
        CheckBox chbefaturaxmlindir;
        CheckBox chbefaturaduzenle;
        CheckBox chbefaturarapor;
        CheckBox chbefaturasil;
        GroupBox grbEfatura4;
        CheckBox chbefaturagelogka;
        CheckBox chbefaturagereddet;
        CheckBox chbefaturageexcel;
        CheckBox chbefaturagepdf;
        CheckBox chbefaturagexmlindir;
        CheckBox chbefaturagerapor;
        CheckBox chbefaturageonayla;
        CheckBox chbefaturageyazdir;
        CheckBox chbefaturagegoruntule;
        GroupBox grbEfatura3;
        CheckBox chbefaturagilog;
        CheckBox chbefaturagidurum;
        CheckBox chbefaturagitekrar;
        CheckBox chbefaturagiexcel;
        CheckBox chbefaturagipdf;
        CheckBox chbefaturagixml;
        CheckBox chbefaturagirapo;
        CheckBox chbefaturagiemail;
        CheckBox chbefaturagiiptal;
        CheckBox chbefaturagigoruntule;
        GroupBox grbEfatura1;
        CheckBox chbefaturamukellef;
        CheckBox chbefaturagefali;
        CheckBox chbefaturageonbe;
        CheckBox chbefaturaayarlar;
        CheckBox chbefaturageokfa;
        CheckBox chbefaturagifali;
        CheckBox chbefaturagionbe;
        CheckBox chbefaturataslak;
        CheckBox chbefaturagireblir;
        CheckBox chbCariRapor;
        CheckBox chbYeniAlisFaturasi;
        TabPage tabPage10;
        GroupBox groupBox2;
        GroupBox groupBox1;
        CheckBox checkBox2;
        CheckBox checkBox1;
        CheckBox checkBox3;
        CheckBox checkBox13;
        CheckBox checkBox12;
        CheckBox checkBox11;
        CheckBox checkBox10;
        CheckBox checkBox9;
        CheckBox checkBox8;
        CheckBox checkBox7;
        CheckBox checkBox6;
        CheckBox checkBox5;
        CheckBox checkBox4;
        CheckBox checkBox14;
        CheckBox checkBox15;
        CheckBox chnSubedenSubeyeStokAktar;
        CheckBox chkPersonelTakip;
        TextBox txtFaturaIlkAcilisLimit;
        Label label4;
        private CheckBox chkSatisMustahsilStopajGenelToplamDus;
        private CheckBox chkSatisSonFiyatGoster;
        private CheckBox chkHizliSatisProgramKurCek;
        private TextBox txtSatisFrmMaxIskonto;
        private Label label5;
        private Button btnEkAyarlar;
        private FlowLayoutPanel flpYetkiler;
        private ucAyar ucAyar1;
        private ucAyar ucAyar11;
        private ucAyar ucAyar12;
        private ucAyar ucAyar13;
        private ucAyar ucAyar14;
        private ucAyar ucAyar15;
        private ucAyar ucAyar16;
        private ucAyar ucAyar17;
        private ucAyar ucAyar18;
        private ucAyar ucAyar19;
        private ucAyar ucAyar20;
        private ucAyar ucAyar21;
        private ucAyar ucAyar22;
        private ucAyar ucAyar23;
        private ucAyar ucAyar24;
        private ucAyar ucAyar25;
        private ucAyar ucAyar26;
        private ucAyar ucAyar27;
        private ucAyar ucAyar28;
        private ucAyar ucAyar29;
        private ucAyar ucAyar30;
        private ucAyar ucAyar31;
        private ucAyar ucAyar32;
        private ucAyar ucAyar33;
        private ucAyar ucAyar34;
        private ucAyar ucAyar35;
        private ucAyar ucAyar36;
        private ucAyar ucAyar37;
        private ucAyar ucAyar38;
        private ucAyar ucAyar39;
        private ucAyar ucAyar40;
        private ucAyar ucAyar41;
        private ucAyar ucAyar42;
        private ucAyar ucAyar43;
        private ucAyar ucAyar44;
        private ucAyar ucAyar45;
        private ucAyar ucAyar46;
        private ucAyar ucAyar47;
        private ucAyar ucAyar48;
        private ucAyar ucAyar49;
        private ucAyar ucAyar50;
        private ucAyar ucAyar51;
        private ucAyar ucAyar52;
        private ucAyar ucAyar53;
        private ucAyar ucAyar54;
        private ucAyar ucAyar55;
        private ucAyar ucAyar56;
        private ucAyar ucAyar57;
        private ucAyar ucAyar58;
        private ucAyar ucAyar59;
        private ucAyar ucAyar60;
        private ucAyar ucAyar61;
        private ucAyar ucAyar62;
        private ucAyar ucAyar63;
        private ucAyar ucAyar64;
        private ucAyar ucAyar65;
        private ucAyar ucAyar66;
        private ucAyar ucAyar67;
        private ucAyar ucAyar68;
        private ucAyar ucAyar69;
        private ucAyar ucAyar70;
        private ucAyar ucAyar71;
        private ucAyar ucAyar76;
        private ucAyar ucAyar77;
        private ucAyar ucAyar78;
        private ucAyar ucAyar79;
        private ucAyar ucAyar80;
        private ucAyar ucAyar81;
        private ucAyar ucAyar82;
        private ucAyar ucAyar83;
        private ucAyar ucAyar84;
        private ucAyar ucAyar85;
        private ucAyar ucAyar86;
        private ucAyar ucAyar87;
        private ucAyar ucAyar88;
        private ucAyar ucAyar89;
        private ucAyar ucAyar90;
        private ucAyar ucAyar91;
        private ucAyar ucAyar92;
        private ucAyar ucAyar93;
        private ucAyar ucAyar94;
        private ucAyar ucAyar95;
        private ucAyar ucAyar96;
        private ucAyar ucAyar97;
        private ucAyar ucAyar98;
        private ucAyar ucAyar99;
        private ucAyar ucAyar100;
        private ucAyar ucAyar101;
        private ucAyar ucAyar102;
        private ucAyar ucAyar103;
        private ucAyar ucAyar104;
        private ucAyar ucAyar105;
        private ucAyar ucAyar106;
        private ucAyar ucAyar107;
        private ucAyar ucAyar108;
        private ucAyar ucAyar109;
        private ucAyar ucAyar110;
        private ucAyar ucAyar111;
        private ucAyar ucAyar112;
        private ucAyar ucAyar113;
        private ucAyar ucAyar114;
        private ucAyar ucAyar115;
        private ucAyar ucAyar116;
        private ucAyar ucAyar117;
        private ucAyar ucAyar118;
        private ucAyar ucAyar119;
        private ucAyar ucAyar120;
        private ucAyar ucAyar121;
        private ucAyar ucAyar122;
        private ucAyar ucAyar123;
        private ucAyar ucAyar124;
        private ucAyar ucAyar125;
        private ucAyar ucAyar126;
        private FlowLayoutPanel flpStokYetkiler;
        private FlowLayoutPanel flpTaksitYetkiler;
        private FlowLayoutPanel flpFaturaYetkiler;
        private FlowLayoutPanel flpKasaYetkiler;
        private FlowLayoutPanel flpBankaYetkiler;
        private FlowLayoutPanel flpCekYetkiler;
        private FlowLayoutPanel flpTeklifYetkiler;
        private FlowLayoutPanel flpEFaturaYetkiler;
        private ucAyar ucAyar2;
        private ucAyar ucAyar3;
        private ucAyar ucAyar4;
        private ucAyar ucAyar5;
        private ucAyar ucAyar6;
        private ucAyar ucAyar7;
        private ucAyar ucAyar8;
        private ucAyar ucAyar128;
        private ucAyar ucAyar10;
        private ucAyar ucAyar75;
        private ucAyar ucAyar9;
        private TabPage tabPage11;
        private FlowLayoutPanel flpGelirGider;
        private ucAyar ucAyar72;
        private ucAyar ucAyar73;
        private ucAyar ucAyar74;
        private ucAyar ucAyar127;
        private ucAyar ucAyar129;
        private ucAyar ucAyar130;
        private ucAyar ucAyar131;
        private ucAyar ucAyar132;
        private ucAyar ucAyar133;
        private ucAyar ucAyar134;
        private ucAyar ucAyar135;
        private ucAyar ucAyar136;
        private ucAyar ucAyar137;
        private ucAyar ucAyar138;
        private ucAyar ucAyar139;
        private Panel pnlPbIslemIlerleme;
        private Label label6;
        public ProgressBar pbKullaniciIslemIlerle;
        private ucAyar ucAyar140;
        private ucAyar ucAyar141;
        private Panel panel1;


        /// <summary>
        /// Static and never assigned in this class, so it is shared by every instance and must be
        /// loaded before FormYetkilendirme runs; that method reads Tables[0] and expects Tag and
        /// Deger columns there, and a null DataSet makes it throw NullReferenceException.
        /// </summary>
        public static DataSet KullaniciYetki;

        private string KullaniciSubeAdiGiris = "";
        private string kullaniciAdi = "";
        private bool durBakalim = false;
        private int kul_id = 0;
        private IContainer components = null;
        /// <summary>
        /// Static log descriptor shared by all instances, labelled with this file's name through
        /// ClassAdi.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "KullaniciAyarlariIslemlerifrm.cs" };


        #region [KullanıcıİşlemleriFormu]
        /// <summary>
        /// Only builds the designer controls; stored permissions are not loaded here, so showing
        /// saved values takes a separate FormYetkilendirme call after construction.
        /// </summary>
        public KullaniciAyarlariIslemlerifrm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Starts the recursive walk with an empty list and returns every collected descendant of
        /// container in depth-first order, each parent before its children. For example, for a
        /// container holding a group box with two check boxes, the result is the group box, then
        /// the first check box, then the second.
        /// </summary>
        private static List<Control> GetAllControls(Control container)
        {
            return GetAllControls(container, new List<Control>());
        }

        /// <summary>
        /// Adds each child, then recurses into it when it has children, passing the same list along
        /// so all levels accumulate into one result that is returned to the caller. Controls with a
        /// null Tag are still collected; the callers filter those out themselves.
        /// </summary>
        private static List<Control> GetAllControls(Control container, List<Control> list)
        {
            foreach (Control c in container.Controls)
            {
                // Both sides of != are typed object, so this is a reference comparison with the ""
                // literal, not a comparison of string content.
                if (c != null && c.Tag != (object)"")
                    list.Add(c);
                // The same Tag test guards the recursion, so a child excluded above is also not
                // descended into and its whole subtree is left out.
                if (c.Controls.Count > 0 && c.Tag != (object)"")
                    list = GetAllControls(c, list);
            }

            return list;
        }

        /// <summary>
        /// Copies stored values onto check boxes only; ucAyar and every other control type are left
        /// unchanged. Reads the in-memory KullaniciYetki table and does not query the database.
        /// </summary>
        public static void FormYetkilendirme(Control form)
        {
            foreach (Control c in GetAllControls(form))
            {
                if (c is CheckBox)
                {
                    // Check boxes without a Tag carry no permission and are skipped.
                    if (((CheckBox)c).Tag != null)
                    {
                        // The Tag text passes through SqlMetin and is quoted into a
                        // DataTable.Select filter on the Tag column, which is evaluated in memory
                        // against the first table of KullaniciYetki.
                        DataRow[] bul = KullaniciYetki.Tables[0].Select("Tag='" + SqlMetin(((CheckBox)c).Tag.ToString()) + "'");

                        // With no matching row the check box keeps whatever state it already had,
                        // and with several matches only the first row counts. Deger is parsed with
                        // Convert.ToBoolean, which accepts "True" or "False" in any letter case,
                        // the same form FormYetkilendirmeKaydet writes for check boxes; any other
                        // text throws FormatException, and this method does not catch it.
                        if (bul.Length > 0)
                        {
                            ((CheckBox)c).Checked = Convert.ToBoolean(bul[0]["Deger"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Persists every tagged CheckBox and ucAyar on the form for kullanici_id, running one
        /// select plus one update or insert per control. Because the select runs before the write,
        /// an existing row is updated rather than a second row being added. Each control has its
        /// own try block with an empty catch, so a failure on one control does not stop the rest,
        /// and the caller gets no sign that anything failed.
        /// </summary>
        public static void FormYetkilendirmeKaydet(Form form, int kullanici_id)
        {
            foreach (Control c in GetAllControls(form))
            {
                if (c is CheckBox)
                {
                    try
                    {
                        // Untagged check boxes are not stored.
                        if (((CheckBox)c).Tag != null)
                        {
                            // Looks up this user's existing row for the tag. kullanici_id is an
                            // int and is concatenated as a number, while the tag passes through
                            // SqlMetin and is wrapped in single quotes.
                            DataTable kontrol = VeriServisleri.goster("select * from users_yetki where Tag='" + SqlMetin(((CheckBox)c).Tag.ToString()) + "' and kullanici_id = " + kullanici_id, false).Tables[0];

                            // When a row exists only Deger changes. Checked.ToString() yields
                            // "True" or "False", which FormYetkilendirme later turns back into a
                            // checked state with Convert.ToBoolean.
                            if (kontrol.Rows.Count > 0)
                            {
                                string komut = "update users_yetki set Deger = '" + (((CheckBox)c).Checked).ToString() + "' where Tag='" + SqlMetin(((CheckBox)c).Tag.ToString()) + "' and kullanici_id = " + kullanici_id;
                                VeriServisleri.calistir(komut, "", false, true);
                            }
                            else
                            {
                                // When no row exists one is created with the user id, tag and
                                // current checked state, so the first save for a user adds a row
                                // for every tagged check box on the form.
                                string komut = "insert into users_yetki(kullanici_id,Tag,Deger) values(" + kullanici_id + ",'" + SqlMetin(((CheckBox)c).Tag.ToString()) + "','" + ((CheckBox)c).Checked.ToString() + "')";
                                VeriServisleri.calistir(komut, "", false, true);
                            }
                        }

                    }
                    catch { }
                }
                // A separate if rather than an else. ucAyar controls are handled in the same pass
                // with the same select-then-update-or-insert pattern, and FormYetkilendirme does
                // not read these values back onto ucAyar controls.
                if (c is ucAyar)
                {
                    try
                    {
                        if (((ucAyar)c).Tag != null)
                        {
                            // Same lookup as for check boxes: one query per control, keyed on the
                            // tag and the user id.
                            DataTable kontrol = VeriServisleri.goster("select * from users_yetki where Tag='" + SqlMetin(((ucAyar)c).Tag.ToString()) + "' and kullanici_id = " + kullanici_id, false).Tables[0];

                            if (kontrol.Rows.Count > 0)
                            {
                                // The stored value is AyarDeger converted to text and passed
                                // through SqlMetin, unlike the check box branch, which writes the
                                // bool text directly.
                                string komut = "update users_yetki set Deger = '" + SqlMetin((((ucAyar)c).AyarDeger).ToString()) + "' where Tag='" + SqlMetin(((ucAyar)c).Tag.ToString()) + "' and kullanici_id = " + kullanici_id;
                                VeriServisleri.calistir(komut, "", false, true);
                            }
                            else
                            {
                                // Creates the missing row for this user and tag from the current
                                // AyarDeger text, using the same column order as the check box
                                // insert.
                                string komut = "insert into users_yetki(kullanici_id,Tag,Deger) values(" + kullanici_id + ",'" + SqlMetin(((ucAyar)c).Tag.ToString()) + "','" + SqlMetin(((ucAyar)c).AyarDeger.ToString()) + "')";
                                VeriServisleri.calistir(komut, "", false, true);
                            }
                        }
                    }
                    catch { }
                }
            }
        }

        #endregion
    }
}
