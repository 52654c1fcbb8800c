/*
 * Drives the add/edit/view form for a cari (account) card, with the mode chosen at load from the
 * shared VeriServisleri.cariKaydetDuzenleMi value: "Ekle", "Düzenle", "KargoFisi", "Efaturadan" or
 * "Goster". In the modes that load a card, the card's values are read from static VeriServisleri
 * fields. Saving builds SQL text with each value passed through Kacis, then rewrites the custom
 * code rows through kodDuzenleEkle using the saved card's id. The risk radio buttons feed the
 * shared VeriServisleri.risk_islemi, which the insert, the update and the cargo slip read back.
 * Leaving the tax number box starts a background e-invoice label lookup; it marshals its UI
 * changes back with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Data.SqlClient;
using System.Threading;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using Csharp_Elnovan_Muhasebe;
using System.Drawing.Drawing2D;
using Csharp_Elnovan_Muhasebe.Properties;



namespace Csharp_Elnovan_Muhasebe
{
    public partial class CariHesapCariEklefrm : Form
    {
        /// <summary>
        /// Holds the value returned by the insert in btnKaydet_Click, and kodDuzenleEkle uses it as
        /// cari_id for the new card's code rows; it stays 0 until a successful insert.
        /// </summary>
        public int eklenenId = 0;
        /// <summary>
        /// Full path of the file last picked in the image dialog; it is set only after a file name
        /// was returned.
        /// </summary>
        string resimYolu = "";
        /// <summary>
        /// One tooltip reused for every status message from the PK lookup; tooltiple clears it
        /// before each new message so only one tip shows at a time.
        /// </summary>
        ToolTip ttGBHatasi = new ToolTip();


        public CariHesapCariEklefrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes a value for embedding between single quotes in the SQL strings built here: null
        /// becomes "", each ' is doubled, and under MySQL each backslash is doubled too. For
        /// example, O'Brien becomes O''Brien, and under MySQL a\b becomes a\\b.
        /// </summary>
        private static string Kacis(string deger)
        {
            string sonuc = (deger ?? "").Replace("'", "''");
            // Only MySQL gets the backslash doubling; other database types keep backslashes as
            // typed.
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                sonuc = sonuc.Replace("\\", "\\\\");
            }
            return sonuc;
        }

        /// <summary>
        /// Static, so every instance of the form passes the same log object to EnumCeviri.HataCek
        /// in its catch blocks.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "CariHesapCariEklefrm.cs" };
        private void CariHesapCariEklefrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the group list only with groups whose subeAdi matches the user's branch
                // through LIKE, so a branch value of "%" matches every branch.
                cbGrup.DataSource = VeriServisleri.goster("select grup from cari_grup where subeAdi like '" + Kacis(VeriServisleri.kullanici_subeAdi) + "'", false).Tables[0];
                cbGrup.DisplayMember = "grup";

                DataSet ds = new DataSet();
                // Cash boxes are bound with id as the value and kasaAdi as the text; the save
                // queries later store the displayed name (cbSatisKasa.Text), not the id.
                ds = VeriServisleri.goster("select id,kasaAdi from kasalar where subeAdi like '" + Kacis(VeriServisleri.kullanici_subeAdi) + "'", false);
                cbSatisKasa.DataSource = ds.Tables[0];
                cbSatisKasa.DisplayMember = "kasaAdi";
                cbSatisKasa.ValueMember = "id";
                // An empty list only triggers a message; loading carries on, and a save would then
                // store an empty cash box name.
                if (!(cbSatisKasa.Items.Count > 0))
                {
                    MessageBox.Show("Kasa tanımalanız gerekmektedir");
                }

                // The mode string is compared exactly, so any other value leaves every button in
                // its designer state, where Kaydet, Güncelle and Fiş Çıkart are hidden.
                if (VeriServisleri.cariKaydetDuzenleMi == "Ekle")
                {
                    btnKaydet.Visible = true;
                    CariHesapCariEklefrmbtnResimEkle.Visible = false;
                    CariHesapCariEklefrmbtnResimSil.Visible = false;
                    // A new card starts with the general default term taken from the
                    // "CariVarsayilanVadeGunu" setting instead of the designer's 0.
                    txtSatisVadeGunu.Text = VeriServisleri.AyarGetir("CariVarsayilanVadeGunu").AyarDeger;
                    rdbYaptir.Select();
                }
                else if (VeriServisleri.cariKaydetDuzenleMi == "KargoFisi" || VeriServisleri.cariKaydetDuzenleMi == "Düzenle")
                {
                    // Cargo-slip mode shows only the print button, so the loaded card can be
                    // printed but not saved from this form.
                    if (VeriServisleri.cariKaydetDuzenleMi == "KargoFisi")
                    {
                        btnKaydet.Visible = false;
                        btnDuzenle.Visible = false;
                        btnKargoFisiCikart.Visible = true;
                    }
                    else
                    {
                        btnDuzenle.Visible = true;
                        // The extra shipping address button opens CariAdreslerfrm with
                        // VeriServisleri.secilencari, so it is enabled only in edit mode, where
                        // that id names an existing card.
                        btnCariSevkAdresEkle.Enabled = true;
                    }

                    cbGrup.Text = VeriServisleri.grup;
                    txtYetkili.Text = VeriServisleri.yetkili;
                    txtTelefon.Text = VeriServisleri.tel;
                    txtCep.Text = VeriServisleri.cep;
                    txtAdres.Text = VeriServisleri.adres;
                    txtEmail.Text = VeriServisleri.mail;
                    txtFax.Text = VeriServisleri.fax;
                    txtIl.Text = VeriServisleri.fatura_il;
                    txtIlce.Text = VeriServisleri.fatura_ilce;
                    txtAdres.Text = VeriServisleri.adres;
                    txtVergiDairesi.Text = VeriServisleri.vergi_dairesi;
                    txtVergiNo.Text = VeriServisleri.vergi_no;
                    txtUnvan.Text = VeriServisleri.fatura_unvan;
                    txtWebAdres.Text = VeriServisleri.web_adresi;
                    txtPostaKodu.Text = VeriServisleri.postakodu;
                    txtRiskLimiti.Text = VeriServisleri.risk_limiti;
                    txtSeciliPKEtiketi.Text = VeriServisleri.SeciliPKEtiketi;
                    txtCariAciklama.Text = VeriServisleri.cari_aciklama;
                    // On this drop-down-list combo, setting Text selects the item whose display
                    // name equals the stored cash box name.
                    cbSatisKasa.Text = VeriServisleri.CarivarsayilanKasa;
                    txtSatisVadeGunu.Text = VeriServisleri.CarivarsayilanVadeGunu.ToString();

                    // Stored image paths use "=" in place of "\" (see the image add handler), so
                    // they are turned back into a file path here; null, "" and "-" mean no image.
                    if (VeriServisleri.cari_resimYolu != null && VeriServisleri.cari_resimYolu != "-" && VeriServisleri.cari_resimYolu != "")
                    {
                        picbCariResim.ImageLocation = VeriServisleri.cari_resimYolu.Replace("=", "\\"); ;
                        picbCariResim.SizeMode = PictureBoxSizeMode.StretchImage;
                    }

                    // Setting Checked raises that button's CheckedChanged handler, which writes
                    // the same value back into VeriServisleri.risk_islemi; an unknown value leaves
                    // every button unchecked.
                    if (VeriServisleri.risk_islemi == "yaptır")
                    {
                        rdbYaptir.Checked = true;
                    }
                    else if (VeriServisleri.risk_islemi == "yaptırma")
                    {
                        rdbYaptirma.Checked = true;
                    }
                    else if (VeriServisleri.risk_islemi == "onayal")
                    {
                        rdbOnayAl.Checked = true;
                    }

                    txtSevkAdres.Text = VeriServisleri.sevk_adresi;
                    txtTicaretSicilNo.Text = VeriServisleri.ticaretsicilno;
                    txtCariKod.Text = VeriServisleri.cari_kod;

                    // Rows.Add puts each ItemArray value into the grid columns by position, so the
                    // column order of cari_kodlar decides which value lands in id, cari_id, kod
                    // and deger.
                    DataTable dt = VeriServisleri.goster("select * from cari_kodlar where cari_id = " + VeriServisleri.secilencari, false).Tables[0];
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        dgvOzelKodlar.Rows.Add(dt.Rows[x].ItemArray);
                    }
                }
                else if (VeriServisleri.cariKaydetDuzenleMi == "Efaturadan")
                {
                    // A card created from the e-invoice screen starts with "İşlem Yaptırma" and
                    // hides Çıkış; after a save, btnKaydet_Click clears the mode and closes the
                    // form.
                    rdbYaptirma.Select();
                    btnKaydet.Visible = true;
                    btnCikis.Visible = false;
                }
                else if (VeriServisleri.cariKaydetDuzenleMi == "Goster")
                {
                    // View mode fills the same fields as edit mode but shows no save or update
                    // button (they stay hidden from the designer) and hides the image buttons.
                    CariHesapCariEklefrmbtnResimEkle.Visible = false;
                    CariHesapCariEklefrmbtnResimSil.Visible = false;

                    cbGrup.Text = VeriServisleri.grup;
                    txtYetkili.Text = VeriServisleri.yetkili;
                    txtTelefon.Text = VeriServisleri.tel;
                    txtCep.Text = VeriServisleri.cep;
                    txtAdres.Text = VeriServisleri.adres;
                    txtEmail.Text = VeriServisleri.mail;
                    txtFax.Text = VeriServisleri.fax;
                    txtIl.Text = VeriServisleri.fatura_il;
                    txtIlce.Text = VeriServisleri.fatura_ilce;
                    txtAdres.Text = VeriServisleri.adres;
                    txtVergiDairesi.Text = VeriServisleri.vergi_dairesi;
                    txtVergiNo.Text = VeriServisleri.vergi_no;
                    txtUnvan.Text = VeriServisleri.fatura_unvan;
                    txtWebAdres.Text = VeriServisleri.web_adresi;
                    txtPostaKodu.Text = VeriServisleri.postakodu;
                    txtRiskLimiti.Text = VeriServisleri.risk_limiti;
                    txtCariAciklama.Text = VeriServisleri.cari_aciklama;

                    if (VeriServisleri.cari_resimYolu != null && VeriServisleri.cari_resimYolu != "-" && VeriServisleri.cari_resimYolu != "")
                    {
                        picbCariResim.ImageLocation = VeriServisleri.cari_resimYolu.Replace("=", "\\"); ;
                        picbCariResim.SizeMode = PictureBoxSizeMode.StretchImage;
                    }

                    if (VeriServisleri.risk_islemi == "yaptır")
                    {
                        rdbYaptir.Checked = true;
                    }
                    else if (VeriServisleri.risk_islemi == "yaptırma")
                    {
                        rdbYaptirma.Checked = true;
                    }
                    else if (VeriServisleri.risk_islemi == "onayal")
                    {
                        rdbOnayAl.Checked = true;
                    }

                    txtSevkAdres.Text = VeriServisleri.sevk_adresi;
                    txtTicaretSicilNo.Text = VeriServisleri.ticaretsicilno;
                    txtCariKod.Text = VeriServisleri.cari_kod;
                    cbSatisKasa.Text = VeriServisleri.CarivarsayilanKasa;
                    txtSatisVadeGunu.Text = VeriServisleri.CarivarsayilanVadeGunu.ToString();

                    DataTable dt = VeriServisleri.goster("select * from cari_kodlar where cari_id = " + VeriServisleri.secilencari, false).Tables[0];
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        dgvOzelKodlar.Rows.Add(dt.Rows[x].ItemArray);
                    }


                }
            }
            catch (Exception eX)
            {
                // Each catch in this form calls VeriServisleri.trTR and then shows the message
                // EnumCeviri.HataCek returns for the exception and logNesnesi.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(eX, logNesnesi).Message);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // A branch value of "%" is the match-all pattern used in the LIKE filters, so
                // saving is refused until a single branch is chosen.
                if (VeriServisleri.kullanici_subeAdi == "%")
                {
                    MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Grup and ünvan are the only required fields; the non-short-circuit & still needs
                // both to be non-empty.
                if (txtUnvan.Text != "" & cbGrup.Text != "")
                {
                    // The list form's groupBox3 and groupBox5 are turned back on as soon as
                    // validation passes, before the duplicate checks that follow.
                    if (Application.OpenForms["CariHesaplarfrm"] != null)
                    {
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox3"].Enabled = true;
                        Application.OpenForms["CariHesaplarfrm"].Controls["groupBox5"].Enabled = true;
                    }

                    // The tax number duplicate check is limited to the user's branch, but the cari
                    // kod check on the next query searches every branch.
                    string sorgu = "select * from cari_kart where vergi_no = '" + Kacis(txtVergiNo.Text) + "' and subeAdi like '" + Kacis(VeriServisleri.kullanici_subeAdi) + "'";
                    DataSet ds = VeriServisleri.goster(sorgu, false);
                    string sorgu2 = "select cari_kod from cari_kart where cari_kod = '" + Kacis(txtCariKod.Text) + "'";
                    DataSet ds2 = VeriServisleri.goster(sorgu2, false);

                    // A duplicate tax number blocks the insert unless the tax number is "" or "-"
                    // or the "AyniVNCariEkle" setting is true. For example, a tax number already
                    // on a card in this branch with the setting false leads to the warning in the
                    // else branch.
                    if ((ds.Tables[0].Rows.Count < 1 || txtVergiNo.Text == "" || txtVergiNo.Text == "-") || Convert.ToBoolean(VeriServisleri.genelAyarGetir("AyniVNCariEkle")))
                    {
                        // The same rule applies to the cari kod, controlled by the
                        // "AyniCariKodEkle" setting.
                        if ((ds2.Tables[0].Rows.Count < 1 || txtCariKod.Text == "" || txtCariKod.Text == "-") || Convert.ToBoolean(VeriServisleri.genelAyarGetir("AyniCariKodEkle")))
                        {
                            string sorgu3 = "select * from cari_kart where fatura_unvan = '" + Kacis(txtUnvan.Text) + "' and subeAdi like '" + Kacis(VeriServisleri.kullanici_subeAdi) + "'";
                            DataSet ds3 = new DataSet();
                            ds3 = VeriServisleri.goster(sorgu3, false);

                            // A matching title in the same branch only asks for confirmation;
                            // Cancel stops before anything is written.
                            if (ds3.Tables[0].Rows.Count > 0)
                            {
                                DialogResult sonuc = MessageBox.Show(txtUnvan.Text + " , adında firma kayıtlıdır. Yinede kayıt işlemine devam etmek istiyor musunuz?.", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                if (sonuc == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }

                            // This prompt can only appear when "AyniCariKodEkle" is true, because
                            // otherwise a non-empty duplicate code was already rejected by the
                            // condition above.
                            if (ds2.Tables[0].Rows.Count > 0 && txtCariKod.Text != "" && txtCariKod.Text != "-")
                            {
                                DialogResult sonuc = MessageBox.Show(txtCariKod.Text + " , cari kodlu firma kayıtlıdır. Yinede kayıt işlemine devam etmek istiyor musunuz?.", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                if (sonuc == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }

                            // The address box fills both adres and fatura_Adres. Quotes are
                            // removed from the description and cash box name before Kacis, and the
                            // term days are inserted unquoted through EnumCeviri.TryToInt.
                            string sorgu4 = "insert into cari_kart (grup,yetkili,tel,cep,adres,mail,fax,fatura_il,fatura_ilce,fatura_Adres,vergi_dairesi,vergi_no,fatura_unvan,web_adresi,postakodu,risk_limiti,risk_islemi,sevk_adresi,kullaniciAdi,subeAdi,ticaretsicilno,cari_kod,SeciliPKEtiketi,cariaciklama,varsayilanKasa,varsayilanVadeGunu) values ('" + Kacis(cbGrup.Text) + "','" + Kacis(txtYetkili.Text) + "','" + Kacis(txtTelefon.Text) + "','" + Kacis(txtCep.Text) + "','" + Kacis(txtAdres.Text) + "','" + Kacis(txtEmail.Text) + "','" + Kacis(txtFax.Text) + "','" + Kacis(txtIl.Text) + "','" + Kacis(txtIlce.Text) + "','" + Kacis(txtAdres.Text) + "','" + Kacis(txtVergiDairesi.Text) + "','" + Kacis(txtVergiNo.Text) + "','" + Kacis(txtUnvan.Text) + "','" + Kacis(txtWebAdres.Text) + "','" + Kacis(txtPostaKodu.Text) + "','" + Kacis(txtRiskLimiti.Text) + "','" + Kacis(VeriServisleri.risk_islemi) + "','" + Kacis(txtSevkAdres.Text) + "','" + Kacis(VeriServisleri.kullanici_kullanici) + "','" + Kacis(VeriServisleri.kullanici_subeAdi) + "','" + Kacis(txtTicaretSicilNo.Text) + "','" + Kacis(txtCariKod.Text) + "','" + Kacis(txtSeciliPKEtiketi.Text) + "','" + Kacis(txtCariAciklama.Text.Replace("'", "")) + "','" + Kacis(cbSatisKasa.Text.Replace("'", "")) + "'," + EnumCeviri.TryToInt(txtSatisVadeGunu.Text) + ")";

                            // The cast to int assumes calistir returns a boxed int for this call;
                            // that value becomes the new card's id for its code rows below.
                            eklenenId = (int)VeriServisleri.calistir(sorgu4, "", false, true);

                            // If the form was opened with ShowDialog, setting DialogResult makes
                            // it close once this handler returns, while the rest of the handler
                            // still runs first.
                            DialogResult = DialogResult.OK;

                            // The code rows are inserted only after the card row exists, since
                            // they need its id; with duzenlemi false nothing is deleted first.
                            kodDuzenleEkle(eklenenId, false);

                            if (Application.OpenForms["CariHesaplarfrm"] != null)
                            {
                                CariHesaplarfrm cariHesaplarfrm = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
                                cariHesaplarfrm.dgvCariGuncelle();
                            }

                            // Clears the main fields so another card can be typed. The
                            // description, cash box, term days and code grid keep their values,
                            // and SelectedIndex 0 throws if the group list is empty.
                            cbGrup.SelectedIndex = 0;
                            txtYetkili.Text = "";
                            txtTelefon.Text = "";
                            txtCep.Text = "";
                            txtAdres.Text = "";
                            txtEmail.Text = "";
                            txtFax.Text = "";
                            txtIl.Text = "";
                            txtIlce.Text = "";
                            txtVergiDairesi.Text = "";
                            txtVergiNo.Text = "";
                            txtUnvan.Text = "";
                            txtWebAdres.Text = "";
                            txtPostaKodu.Text = "";
                            txtRiskLimiti.Text = "0";
                            txtSevkAdres.Text = "";
                            txtTicaretSicilNo.Text = "";
                            txtCariKod.Text = "";
                            rdbYaptir.Select();

                            Bildirimfrm.Goster("Cari kart ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                            // When the sale customer search form is open, its grid is refreshed
                            // and this form closes so the new card can be picked there.
                            if (Application.OpenForms["SatisYapCariArafrm"] != null)
                            {
                                SatisYapCariArafrm satisYapCariArafrm = (SatisYapCariArafrm)Application.OpenForms["SatisYapCariArafrm"];
                                satisYapCariArafrm.dgvGuncelle();
                                Close();
                            }
                            // The e-invoice mode is cleared before closing so the next time this
                            // form opens it does not start in that mode.
                            if (VeriServisleri.cariKaydetDuzenleMi == "Efaturadan")
                            {
                                VeriServisleri.cariKaydetDuzenleMi = "";
                                Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show(txtCariKod.Text + " , cari kodlu firma kayıtlıdır. Lütfen farklı bir cari kod numarası yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(txtVergiNo.Text + " , vergi numaralı firma kayıtlıdır. Lütfen farklı bir vergi numarası yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Lütfen Grup ve Firma Ünvanını giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception eX)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(eX, logNesnesi).Message);
            }
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            bool uyariCikti = false;
            try
            {
                // This code lookup is not limited to a branch, and only the first matching row is
                // compared against the card being edited.
                string sorgu = "select * from cari_kart where cari_kod = '" + Kacis(txtCariKod.Text) + "'";
                DataSet dataSet = new DataSet();
                dataSet = VeriServisleri.goster(sorgu, false);

                // The update goes ahead when the code is unused, empty or "-", duplicates are
                // allowed, or the first match is the card itself. Rows[0] is reached only when
                // rows exist, because the || chain stops at the first true part.
                if ((dataSet.Tables[0].Rows.Count < 1 || txtCariKod.Text == "" || txtCariKod.Text == "-" || Convert.ToBoolean(VeriServisleri.genelAyarGetir("AyniCariKodEkle"))) || dataSet.Tables[0].Rows[0]["id"].ToString() == VeriServisleri.secilencari.ToString())
                {
                    // Confirmation is asked only when the first match is a different card, which
                    // is possible here only when "AyniCariKodEkle" is true.
                    if (dataSet.Tables[0].Rows.Count > 0 && dataSet.Tables[0].Rows[0]["id"].ToString() != VeriServisleri.secilencari.ToString() && txtCariKod.Text != "" && txtCariKod.Text != "-")
                    {
                        DialogResult sonuc = MessageBox.Show(txtCariKod.Text + " , cari kodlu firma kayıtlıdır. Yinede kayıt işlemine devam etmek istiyor musunuz?.", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (sonuc == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    // Updates the card whose id is VeriServisleri.secilencari, using the same
                    // field mapping and escaping as the insert, including the single address box
                    // written to both address columns.
                    string sorgu5 = "update cari_kart set grup = '" + Kacis(cbGrup.Text) + "', yetkili = '" + Kacis(txtYetkili.Text) + "', tel = '" + Kacis(txtTelefon.Text) + "', cep = '" + Kacis(txtCep.Text) + "', adres = '" + Kacis(txtAdres.Text) + "', mail = '" + Kacis(txtEmail.Text) + "', fax = '" + Kacis(txtFax.Text) + "', fatura_il = '" + Kacis(txtIl.Text) + "', fatura_ilce = '" + Kacis(txtIlce.Text) + "', fatura_adres = '" + Kacis(txtAdres.Text) + "', vergi_dairesi = '" + Kacis(txtVergiDairesi.Text) + "', vergi_no = '" + Kacis(txtVergiNo.Text) + "', fatura_unvan = '" + Kacis(txtUnvan.Text) + "', web_adresi = '" + Kacis(txtWebAdres.Text) + "', postakodu = '" + Kacis(txtPostaKodu.Text) + "', risk_limiti = '" + Kacis(txtRiskLimiti.Text) + "', risk_islemi = '" + Kacis(VeriServisleri.risk_islemi) + "', sevk_adresi = '" + Kacis(txtSevkAdres.Text) + "', kullaniciAdi = '" + Kacis(VeriServisleri.kullanici_kullanici) + "',subeAdi = '" + Kacis(VeriServisleri.kullanici_subeAdi) + "',cari_kod = '" + Kacis(txtCariKod.Text) + "',ticaretsicilno='" + Kacis(txtTicaretSicilNo.Text) + "',SeciliPKEtiketi = '" + Kacis(txtSeciliPKEtiketi.Text) + "', cariaciklama = '" + Kacis(txtCariAciklama.Text.Replace("'", "")) + "',varsayilanKasa='" + Kacis(cbSatisKasa.Text.Replace("'", "")) + "',varsayilanVadeGunu=" + EnumCeviri.TryToInt(txtSatisVadeGunu.Text) + " where id = " + VeriServisleri.secilencari;

                    VeriServisleri.calistir(sorgu5, "", false, true);

                    // Edit mode deletes every stored code row of the card and writes the grid
                    // contents back, so the grid becomes the full list.
                    kodDuzenleEkle(VeriServisleri.secilencari, true);

                    // Resetting the shared id here means later actions in this form that use
                    // secilencari, such as the image buttons, no longer point at this card.
                    VeriServisleri.secilencari = 0;
                    Bildirimfrm.Goster("Cari kart güncelleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                }
                else
                {
                    MessageBox.Show(txtCariKod.Text + " , cari kodlu firma kayıtlıdır. Lütfen farklı bir cari kod numarası yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    uyariCikti = true;
                }


                // This refresh and close run even after the duplicate warning, so with the sale
                // search form open the form closes without saving.
                if (Application.OpenForms["SatisYapCariArafrm"] != null)
                {
                    SatisYapCariArafrm satisYapCariArafrm = (SatisYapCariArafrm)Application.OpenForms["SatisYapCariArafrm"];
                    satisYapCariArafrm.dgvGuncelle();
                    Close();
                }
                // The account list is refreshed and the form closed only when no warning was
                // shown, so the user can change the code and try again.
                if (Application.OpenForms["CariHesaplarfrm"] != null && uyariCikti == false)
                {
                    CariHesaplarfrm cariHesaplarfrm = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
                    cariHesaplarfrm.dgvCariGuncelle();
                    Close();
                }
            }
            catch (Exception eX)
            {

                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(eX, logNesnesi).Message);
            }

        }
        /// <summary>
        /// Writes the custom code grid for cariid: with duzenlemi true it first deletes all of that
        /// card's rows, then inserts one row for each grid row whose kod cell has a value.
        /// </summary>
        public void kodDuzenleEkle(int cariid, bool duzenlemi)
        {
            if (duzenlemi)
            {
                // Deleting everything and re-inserting gives the re-inserted rows new ids,
                // whatever ids the grid rows carried.
                VeriServisleri.calistir("delete from cari_kodlar where cari_id = " + cariid, "", false, true);
            }

            for (int i = 0; i < dgvOzelKodlar.Rows.Count; i++)
            {
                // The grid's empty new-row placeholder has a null kod, so it is skipped along with
                // any row where no code was picked.
                if (dgvOzelKodlar.Rows[i].Cells["kod"].Value != null)
                {
                    string kod = dgvOzelKodlar.Rows[i].Cells["kod"].Value.ToString();
                    // Convert.ToString turns a null value cell into "", so a code without a value
                    // is still saved with an empty value.
                    string deger = Convert.ToString(dgvOzelKodlar.Rows[i].Cells["deger"].Value);

                    string sorgu = "insert into cari_kodlar(cari_id,kod,deger) values(" + cariid + ",'" + Kacis(kod) + "','" + Kacis(deger) + "')";
                    VeriServisleri.calistir(sorgu, "", false, true);
                }
            }
        }

        /// <summary>
        /// The three risk handlers each write a fixed value on every CheckedChanged, whether the
        /// button was checked or unchecked. The insert, the update and the cargo slip read
        /// VeriServisleri.risk_islemi, not the buttons.
        /// </summary>
        private void rbYaptirma_CheckedChanged(object sender, EventArgs e)
        {
            VeriServisleri.risk_islemi = "yaptırma";
        }

        private void rdYaptir_CheckedChanged(object sender, EventArgs e)
        {
            VeriServisleri.risk_islemi = "yaptır";
        }

        private void rdOnayAl_CheckedChanged(object sender, EventArgs e)
        {
            VeriServisleri.risk_islemi = "onayal";
        }


        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Blocks any typed character that is not a digit or a control key, so backspace still
        /// works.
        /// </summary>
        private void txtRiskLimiti_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        private void btnCariGrupEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CariGruplarfrm"] == null)
            {
                // The "Evet" flag is set before the group form is shown or brought back, whether
                // it was already open or not.
                VeriServisleri.CariEkledenMi = "Evet";
                CariGruplarfrm cariGruplarfrm = new CariGruplarfrm();
                cariGruplarfrm.Show();
                Application.OpenForms["CariGruplarfrm"].BringToFront();
            }
            else
            {
                VeriServisleri.CariEkledenMi = "Evet";
                Application.OpenForms["CariGruplarfrm"].Show();
                Application.OpenForms["CariGruplarfrm"].BringToFront();
            }
        }

        private void btnKargoFisiCikart_Click(object sender, EventArgs e)
        {
            // DizaynMi is set to "Hayir" before the slip is produced. The slip takes the on-screen
            // values and the shared risk_islemi rather than a stored row.
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.KargoFisiCikart(cbGrup.Text, txtYetkili.Text, txtTelefon.Text, txtCep.Text, txtAdres.Text, txtEmail.Text, txtFax.Text, txtIl.Text, txtIlce.Text, txtVergiDairesi.Text, txtVergiNo.Text, txtUnvan.Text, txtWebAdres.Text, txtPostaKodu.Text, txtRiskLimiti.Text, VeriServisleri.risk_islemi, txtSevkAdres.Text, txtTicaretSicilNo.Text, txtCariKod.Text);
            Close();
        }
        Thread threadMukellefBilgiKontrolu;
        private void txtVergiNo_Leave(object sender, EventArgs e)
        {
            // The lookup starts only when e-invoicing is on in the settings and an EFatura
            // integration entry exists.
            if (Settings.Default.eFaturaAktif)
            {
                if (VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EFatura))
                {
                    // PKYenile runs on a new thread each time the box loses focus; the field keeps
                    // only the most recently started thread.
                    threadMukellefBilgiKontrolu = new Thread(PKYenile);
                    threadMukellefBilgiKontrolu.Start();
                }
            }
        }

        /// <summary>
        /// Asks the API client from EFaturafrm whether the tax number is an e-invoice taxpayer;
        /// only an exception produces visible output, as a message box.
        /// </summary>
        public void MukellefBilgiKontrolu()
        {
            Application.DoEvents();
            var apiClient = EFaturafrm.CreateElnovanApiClient();

            try
            {
                var result = apiClient.eFaturaMukellefKontrolEt(txtVergiNo.Text, false);
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message);
            }

        }
        /// <summary>
        /// Runs MukellefBilgiKontrolu on a new thread, reusing the same thread field as the PK
        /// lookup.
        /// </summary>
        public void ThreadMukellefBilgiKontrolu()
        {
            Application.DoEvents();
            threadMukellefBilgiKontrolu = new Thread(MukellefBilgiKontrolu);
            threadMukellefBilgiKontrolu.Start();
        }

        private void chbkEfaturadanBilgiCek_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void btnCariSevkAdresEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CariAdreslerfrm"] == null)
            {
                // The address form is opened modally for the shared card id, and only when no
                // CariAdreslerfrm is already open.
                CariAdreslerfrm cariAdreslerfrm = new CariAdreslerfrm(VeriServisleri.secilencari);
                cariAdreslerfrm.ShowDialog();
            }
        }

        private void CariHesapCariEklefrmbtnResimEkle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Title = "Cari resmi seçiniz.";
                // The dialog result is not checked; a cancelled dialog leaves FileName empty,
                // which the length test below skips.
                openFileDialog1.ShowDialog();

                //açtıgımız dosyanın ismini set ediliyor
                if (openFileDialog1.FileName.Length > 1)
                {
                    // The picture shows the picked original file, while the database gets the path
                    // of the copy under the Resim folder.
                    resimYolu = openFileDialog1.FileName;
                    picbCariResim.ImageLocation = resimYolu;
                    picbCariResim.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The copy keeps only the file name, so pictures from different folders with
                    // the same name share one file.
                    string dosyaler = Application.StartupPath + "\\Resim\\" + openFileDialog1.SafeFileName;

                    // An existing file of that name is neither overwritten nor re-stamped, and the
                    // card is pointed at the file already there.
                    if (!File.Exists(dosyaler))
                    {
                        File.Copy(resimYolu, Application.StartupPath + "\\Resim\\" + openFileDialog1.SafeFileName);

                        File.SetLastWriteTime(Application.StartupPath + "\\Resim\\" + openFileDialog1.SafeFileName, DateTime.Now);
                    }
                    //atanan resmi path e atıyor.
                    string sorgu4 = "update cari_kart set resimYolu ='" + Kacis((Application.StartupPath + "\\Resim\\" + openFileDialog1.SafeFileName).Replace("\\", "=")) + "' where id = " + VeriServisleri.secilencari;
                    // Every backslash in the query becomes "=", matching the stored format. For
                    // example, C:\App\Resim\a.jpg is stored as C:=App=Resim=a.jpg.
                    sorgu4 = sorgu4.Replace("\\", "=");
                    VeriServisleri.calistir(sorgu4, "", false, true);
                    if (Application.OpenForms["CariHesaplarfrm"] != null)
                    {
                        CariHesaplarfrm cariHesaplarfrm = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
                        cariHesaplarfrm.dgvCariGuncelle();
                    }

                }
            }
            catch (Exception eX)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(eX, logNesnesi).Message);
            }
        }

        private void CariHesapCariEklefrmbtnResimSil_Click(object sender, EventArgs e)
        {

            try
            {

                // Turns the stored "=" form back into a file path before checking whether the file
                // exists.
                string hedef = VeriServisleri.cari_resimYolu.Replace("=", "\\");
                // The database entry is reset to "-" only when the file was found. The file is
                // deleted only when no other account uses it. A missing file leaves the row as it is.
                if (File.Exists(hedef))
                {
                    picbCariResim.ImageLocation = Application.StartupPath + "\\Resim\\resimyok.jpg";
                    picbCariResim.SizeMode = PictureBoxSizeMode.StretchImage;

                    // Other cards are searched using the stored "=" form, because that is how
                    // resimYolu appears in cari_kart.
                    DataTable digerleri = VeriServisleri.ParametreliGoster("select id from cari_kart where resimYolu = @resimYolu and id <> @id",
                        new List<VeriServisleri.SQLParametre> { VeriServisleri.Parametre("@resimYolu", VeriServisleri.cari_resimYolu), VeriServisleri.Parametre("@id", VeriServisleri.secilencari) });
                    if (digerleri.Rows.Count < 1)
                    {
                        File.Delete(hedef);
                    }


                    // The reset to "-" runs only inside the File.Exists branch, after the file
                    // check.
                    string sorgu = "update cari_kart set resimYolu ='-' where id = " + VeriServisleri.secilencari;

                    VeriServisleri.calistir(sorgu, "", false, true);
                }



            }
            catch (Exception eX)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(eX, logNesnesi).Message);
            }

        }

        private void btnFaturaNoVer_Click(object sender, EventArgs e)
        {
            try
            {
                // Any setting value other than "True" takes the largest numeric code; "True" takes
                // the code of the card with the highest id.
                if (VeriServisleri.genelAyarGetir("CariKodIdyeGore") != "True")
                {
                    // Only codes made entirely of digits are considered, ordered by their numeric
                    // value, so "100" ranks above "99" even though it sorts lower as text.
                    string sorgu = "select cari_kod from cari_kart where cari_kod REGEXP '^[0-9]+$' order by ABS(cari_kod) desc limit 1";

                    IDataReader reader = VeriServisleri.DataReaderDondur(sorgu);

                    string DigerKodlar = "0";
                    // With no numeric code found, DigerKodlar stays "0" and the new code becomes
                    // "1".
                    if (reader.Read())
                    {
                        if (reader["cari_kod"].ToString() == "")
                        {
                            DigerKodlar = "0";
                        }
                        else
                        {
                            DigerKodlar = reader["cari_kod"].ToString();
                        }

                    }

                    // Sadece sayı karakterlerini al
                    string sayılar = new string(DigerKodlar.Where(c => char.IsDigit(c)).ToArray());
                    // Stringi integer'a dönüştür
                    int dönüştürülmüşSayı = Convert.ToInt32(sayılar);

                    txtCariKod.Text = (dönüştürülmüşSayı + 1).ToString();
                    // Each digit run is increased by one and zero-padded to its old length, so the
                    // result can grow longer. For example, "009" becomes "010" and "99" becomes
                    // "100".
                    txtCariKod.Text = DigerKodlar != "" ? Regex.Replace(DigerKodlar, @"\d+", m => (Convert.ToInt64(m.Value) + 1).ToString(new string('0', m.Value.Length))) : "0";

                    reader.Close();
                }
                else
                {
                    // In id mode the last card's code keeps its letters and only its digit runs
                    // are increased, so "CR009" becomes "CR010"; with no cards the box is left as
                    // it was.
                    DataTable dataTable = VeriServisleri.goster("SELECT * FROM cari_kart ORDER BY id DESC LIMIT 1", false).Tables[0];

                    // Eğer sonuç varsa cari_kod'u al ve +1 ekleyerek txtCariKod'a ata
                    if (dataTable.Rows.Count > 0)
                    {
                        // An empty code on the last card gives "0" rather than an increased value.
                        txtCariKod.Text = dataTable.Rows[0]["cari_kod"].ToString() != "" ? Regex.Replace(dataTable.Rows[0]["cari_kod"].ToString(), @"\d+", m => (Convert.ToInt64(m.Value) + 1).ToString(new string('0', m.Value.Length))) : "0";
                    }

                }

            }
            catch (Exception eX)
            {

                MessageBox.Show(EnumCeviri.HataCek(eX, logNesnesi).Message);
            }
        }

        public void tooltiple(Control control, string mesaj, string baslik, ToolTipIcon icon)
        {
            // RemoveAll clears every earlier tip before the new one is set. The target control is
            // also made visible.
            ttGBHatasi.RemoveAll();
            ttGBHatasi.ToolTipIcon = icon;
            ttGBHatasi.BackColor = Color.Red;
            ttGBHatasi.ForeColor = Color.White;
            ttGBHatasi.ToolTipTitle = baslik;
            ttGBHatasi.SetToolTip(control, mesaj);
            control.Visible = true;
        }
        public void PKYenile()
        {
            // Only tax numbers of 10 or 11 characters are looked up; any other length returns at
            // once with no change to the icon.
            if (txtVergiNo.Text.Length >= 10 && txtVergiNo.Text.Length <= 11)
            {
                try
                {
                    // An AutHeader is sent only for MySQL; for other database types the client
                    // gets null.
                    AutHeader auth = null;
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        auth = VeriServisleri.AutHeaderDondur();
                    }
                    Authentication authenstication = VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.EFatura);

                    var client = new ElnovanEfaturaApi();
                    client.AutHeaderValue = auth;
                    client.AuthenticationValue = authenstication;
                    client.KullaniciBilgileriValue = VeriServisleri.kullaniciBilgileriDondur(VeriServisleri.EntegrasyonTur.EFatura);

                    var sonuc = client.eFaturaEtiketSorgula(txtVergiNo.Text, "PK");
                    // The icon and tooltip are updated in both cases; when this runs on the
                    // background thread, each change goes through Invoke to the UI thread.
                    if (!sonuc.basariliMi)
                    {
                        // InvokeRequired is true when PKYenile runs on the thread from the Leave
                        // handler and false when it runs from the refresh icon's Click.
                        if (InvokeRequired)
                        {
                            Invoke(new delegateFonk(() =>
                            {
                                btnPKYenile.Image = Properties.Resources.unlem;
                                tooltiple(btnPKYenile, sonuc.mesaj, "Hata Oluştu", ToolTipIcon.Error);
                            }));
                        }
                        else
                        {
                            btnPKYenile.Image = Properties.Resources.unlem;
                            tooltiple(btnPKYenile, sonuc.mesaj, "Hata Oluştu", ToolTipIcon.Error);
                        }

                    }
                    else
                    {
                        if (InvokeRequired)
                        {
                            Invoke(new delegateFonk(() =>
                            {
                                btnPKYenile.Image = Properties.Resources.Guncelle;
                                tooltiple(btnPKYenile, "İşlem Başarı ile gerçekleştirildi.", "Başarılı.", ToolTipIcon.Info);
                            }));
                        }
                        else
                        {
                            btnPKYenile.Image = Properties.Resources.Guncelle;
                            tooltiple(btnPKYenile, "İşlem Başarı ile gerçekleştirildi.", "Başarılı.", ToolTipIcon.Info);
                        }

                    }
                    // On success the returned data is cast to a string array and turned into one
                    // radio button for each label.
                    if (sonuc.basariliMi)
                    {
                        if (InvokeRequired)
                        {
                            Invoke(new delegateFonk(() =>
                            {
                                RadioButtonEkle((string[])sonuc.veri);
                            }));
                        }
                        else
                        {
                            RadioButtonEkle((string[])sonuc.veri);
                        }
                        
                    }

                }
                catch (Exception ez)
                {
                    // If the form was closed or its handle destroyed while the lookup was running,
                    // Invoke throws one of the two exceptions caught below, and they are ignored.
                    try
                    {
                        if (InvokeRequired)
                        {
                            Invoke(new delegateFonk(() =>
                            {
                                btnPKYenile.Image = Properties.Resources.unlem;
                                tooltiple(btnPKYenile, ez.Message, "Hata Oluştu", ToolTipIcon.Error);
                            }));
                        }
                        else
                        {
                            btnPKYenile.Image = Properties.Resources.unlem;
                            tooltiple(btnPKYenile, ez.Message, "Hata Oluştu", ToolTipIcon.Error);
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }

        private void RadioButtonEkle(string[] degerler)
        {
            // Earlier labels are cleared so the panel shows only the latest lookup's results.
            flpPKEtiketleri.Controls.Clear();
            foreach (string deger in degerler)
            {
                RadioButton rdbtn = new RadioButton();
                rdbtn.Text = deger;
                // Each button is nearly as wide as the panel, so in the top-down, non-wrapping
                // flow every label gets its own row.
                rdbtn.Width = flpPKEtiketleri.Width - 10;
                flpPKEtiketleri.Controls.Add(rdbtn);
                // The handler copies the button's text into the read-only box whenever its checked
                // state changes; that box's value is what the save queries store as
                // SeciliPKEtiketi.
                rdbtn.CheckedChanged += (p1, p2) =>
                {
                    txtSeciliPKEtiketi.Text = rdbtn.Text;
                };
            }
        }

        private void btnPKYenile_Click(object sender, EventArgs e)
        {
            PKYenile();

        }
        delegate void delegateFonk();
        private void dgvOzelKodlar_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (dgvOzelKodlar.Columns[e.ColumnIndex].Name == "btnSatirSil")
            {
                // The last row is the grid's new-row placeholder, so only its background is
                // painted and no delete icon shows there.
                if (e.RowIndex == dgvOzelKodlar.RowCount - 1)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Background);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Receives the id of each stored code row removed from the grid; rows that never had an id
        /// are not added.
        /// </summary>
        public List<string> SilinenIdler = new List<string>();
        private void dgvOzelKodlar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, the last (placeholder) row and a grid with only one row are ignored,
            // matching the rows that show no delete icon.
            if (e.RowIndex >= 0 && e.RowIndex < dgvOzelKodlar.Rows.Count - 1 && dgvOzelKodlar.RowCount != 1)
            {
                if (dgvOzelKodlar.Columns[e.ColumnIndex].Name == "btnSatirSil")
                {
                    // Rows loaded from the database carry an id, so that id is recorded before the
                    // row is removed; new rows have a null id and are only removed.
                    if (dgvOzelKodlar.Rows[e.RowIndex].Cells["id"].Value != null)
                        SilinenIdler.Add(dgvOzelKodlar.Rows[e.RowIndex].Cells["id"].Value.ToString());
                    dgvOzelKodlar.Rows.Remove(dgvOzelKodlar.Rows[e.RowIndex]);
                }
            }
        }

        private void dgvOzelKodlar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Eğer e.RowIndex geçerli bir satıra işaret etmiyorsa veya e.RowIndex sayısı DataGridView'daki satır sayısından küçük değilse, işlemi atla.
            if (e.RowIndex < 0 || e.RowIndex >= dgvOzelKodlar.Rows.Count)
                return;

            // Every row in the delete column shows the same icon, including rows added at run time
            // through Rows.Add.
            if (dgvOzelKodlar.Columns[e.ColumnIndex].Name == "btnSatirSil")
            {
                e.Value = Properties.Resources.iptal;
            }
        }

        private void txtVergiDairesi_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The phone, fax, mobile and tax number boxes use the same filter as the risk limit: only
        /// digits and control keys get through.
        /// </summary>
        private void txtTelefon_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        private void txtFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        private void txtCep_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        private void txtVergiNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        private void cbSatisKasa_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }

}
