/*
 * Lets the user search customer accounts and pick one, then hands the pick to whichever calling
 * form is open. dgvGuncelle loads the customers, filtered by the user's branch and search text,
 * together with a balance computed from cari_isl. Each time a row is entered,
 * dgvCarilerSec_RowEnter stores its id and copies its fields into static members of
 * VeriServisleri. It also reloads that customer's shipping addresses. On Select, btnSec_Click
 * reads those statics and string flags set by the caller ("evet"), writes into the open caller's
 * controls or statics, resets each flag it handles, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapCariArafrm : Form
    {
        /// <summary>
        /// Shared by every instance. It is passed to EnumCeviri.HataCek in each catch block, so
        /// logged errors carry this class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi()
        {
            ClassAdi = "SatisYapCariArafrm.cs"
        };
        /// <summary>
        /// Optional SQL supplied by the caller. When it is non-empty, dgvGuncelle runs it instead
        /// of the search query and hides the search box and the add and edit buttons.
        /// </summary>
        public string disaridansql;
        /// <summary>
        /// Id of the customer row entered last. It stays 0 until RowEnter fires, and it is the
        /// value btnSec_Click hands to callers.
        /// </summary>
        public int id = 0;
        /// <summary>
        /// Title of the row entered last, set in RowEnter alongside the static copy in
        /// VeriServisleri.
        /// </summary>
        public string fatura_unvan="";

        public SatisYapCariArafrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler for btnCikis. That button is also the form's CancelButton with DialogResult
        /// Cancel, so Esc closes the form the same way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds the customer grid from the database. It runs once on load and again on every
        /// change to the search text. It then hides, sizes and renames columns by name. Any query
        /// it runs, including disaridansql, must return every column named below: a name missing
        /// from the result gives a null column, and setting its properties throws.
        /// </summary>
        public void dgvGuncelle()
        {
            // By default, staff accounts (personelMi = 1) are left out of the list.
            string personelYetkile=$"and personelMi=0 ";
            // Users whose permission row has personel_Takip true get an empty filter, so staff
            // accounts are listed too.
            if (Convert.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["personel_Takip"])) personelYetkile = "";
            // The search text is escaped before it goes inside the quoted LIKE patterns, so a
            // quote typed by the user cannot end the string literal.
            string aranan = MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtCariAra.Text);
            // The balance is sum(borc) - sum(alacak) per cari_id, counting only movements of the
            // user's branch. For example, borc 500 and 200 with alacak 300 gives 400. The left
            // join keeps customers with no movements; their balance is NULL and shows blank. The
            // search text is matched anywhere in yetkili, fatura_unvan, fatura_il or cari_kod.
            // Newest ids are listed first.
            string sql = $"select cari_kart.*,cari_isl1.bakiye from cari_kart left join (select (sum(borc) - sum(alacak)) as bakiye, cari_id from cari_isl where cari_isl.subeAdi like '{VeriServisleri.kullanici_subeAdi}' group by cari_id) cari_isl1 on cari_kart.id = cari_isl1.cari_id where ((cari_kart.yetkili LIKE '%{aranan}%') Or (cari_kart.fatura_unvan LIKE '%{aranan}%') Or (cari_kart.fatura_il LIKE '%{aranan}%') Or (cari_kart.cari_kod LIKE '%{aranan}%')) and cari_kart.subeAdi like '{VeriServisleri.kullanici_subeAdi}' "+ personelYetkile + " order by id desc";
            // The search query above is always built, but an external query replaces it here.
            if (!string.IsNullOrEmpty(disaridansql))
            {
                sql = disaridansql;
                txtCariAra.Visible=false;
                btnSatisDuzenleCariEkle.Visible=false;
                btnSatisYeniCariEkle.Visible=false;
            }
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(sql, false);
            // The table is read by the name "tablo". Binding fires RowEnter for the first row,
            // which fills id and the VeriServisleri statics before the user clicks anything.
            dgvCarilerSec.DataSource = ds.Tables["tablo"];
            // These columns stay in the grid, hidden. RowEnter still reads their cell values, so
            // removing one from the query breaks both this method and RowEnter.
            dgvCarilerSec.Columns["id"].Visible = false;
            dgvCarilerSec.Columns["cep"].Visible = false;
            dgvCarilerSec.Columns["tel"].Visible = false;
            dgvCarilerSec.Columns["adres"].Visible = false;
            dgvCarilerSec.Columns["mail"].Visible = false;
            dgvCarilerSec.Columns["fax"].Visible = false;
            dgvCarilerSec.Columns["fatura_il"].Visible = false;
            dgvCarilerSec.Columns["fatura_ilce"].Visible = false;
            dgvCarilerSec.Columns["fatura_adres"].Visible = false;
            dgvCarilerSec.Columns["vergi_dairesi"].Visible = false;
            dgvCarilerSec.Columns["vergi_no"].Visible = false;
            dgvCarilerSec.Columns["web_adresi"].Visible = false;
            dgvCarilerSec.Columns["postakodu"].Visible = false;
            dgvCarilerSec.Columns["risk_limiti"].Visible = false;
            dgvCarilerSec.Columns["sevk_adresi"].Visible = false;
            dgvCarilerSec.Columns["ticaretsicilno"].Visible = false;
            dgvCarilerSec.Columns["risk_islemi"].Visible = false;
            dgvCarilerSec.Columns["cari_kod"].Visible = false;
            dgvCarilerSec.Columns["kullaniciAdi"].Visible = false;
            dgvCarilerSec.Columns["subeAdi"].Visible = false;
            dgvCarilerSec.Columns["cari_n11ID"].Visible = false;
            dgvCarilerSec.Columns["resimYolu"].Visible = false;
            dgvCarilerSec.Columns["personelMi"].Visible = false;
            dgvCarilerSec.Columns["cariaciklama"].Visible = false;
            dgvCarilerSec.Columns["varsayilanKasa"].Visible = false;
            dgvCarilerSec.Columns["varsayilanVadeGunu"].Visible = false;
            // The e-invoice label column is shown only when e-invoicing is enabled in the
            // settings. Either way the column must exist in the result.
            if (Properties.Settings.Default.eFaturaAktif)
                dgvCarilerSec.Columns["SeciliPKEtiketi"].Visible = true;
            else
                dgvCarilerSec.Columns["SeciliPKEtiketi"].Visible = false;
            dgvCarilerSec.RowHeadersVisible = false;

            // These widths fill the 796-pixel grid when no address grid layout change applies.
            // dgvAdresGuncelle overrides them when e-invoicing is active.
            dgvCarilerSec.Columns["grup"].Width = 150;
            dgvCarilerSec.Columns["yetkili"].Width = 198;
            dgvCarilerSec.Columns["fatura_unvan"].Width = 320;
            dgvCarilerSec.Columns["bakiye"].Width = 100;
            dgvCarilerSec.Columns["fatura_unvan"].HeaderText = "UNVAN";
            dgvCarilerSec.Columns["grup"].HeaderText = "GRUP";
            dgvCarilerSec.Columns["yetkili"].HeaderText = "YETKİLİ";
            dgvCarilerSec.Columns["bakiye"].HeaderText = "BAKİYE";

            // "N" shows the balance in the current culture's number format with two decimals by
            // default. The values sit right-aligned.
            dgvCarilerSec.Columns["bakiye"].DefaultCellStyle.Format = "N";
            dgvCarilerSec.Columns["bakiye"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            // Moves the label column toward the end of the displayed order. A DisplayIndex must be
            // lower than the column count, which the columns named above already exceed.
            dgvCarilerSec.Columns["SeciliPKEtiketi"].DisplayIndex = 27;
        }

        /// <summary>
        /// Loads the shipping addresses of one customer into dgvAdresler and adjusts the customer
        /// grid's layout around it. It is called from RowEnter, so it runs on every row change.
        /// </summary>
        public void dgvAdresGuncelle(int cariId)
        {
            DataSet ds = new DataSet();
            // cariId is an int, so the concatenation can only add digits to the query.
            ds = VeriServisleri.goster("select * from cari_adresler where cari_id = " + cariId, false);
            dgvAdresler.DataSource = ds.Tables["tablo"];
            // The layout switch happens only with e-invoicing. Otherwise the customer grid keeps
            // its designer width of 796 and the widths set in dgvGuncelle.
            if (Properties.Settings.Default.eFaturaAktif)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // With addresses present, the grid ends at 12 + 796 = 808, left of the address
                    // grid at x 814. The five column widths shrink to fit: 120 + 155 + 300 + 85 +
                    // 100 = 760.
                    dgvCarilerSec.Width = 796;
                    dgvCarilerSec.Columns["grup"].Width = 120;
                    dgvCarilerSec.Columns["yetkili"].Width = 155;
                    dgvCarilerSec.Columns["fatura_unvan"].Width = 300;
                    dgvCarilerSec.Columns["bakiye"].Width = 85;
                    dgvCarilerSec.Columns["SeciliPKEtiketi"].Width = 100;
                }
                else
                {
                    // With no addresses, the grid widens to 1086 and ends at 1098, spreading over
                    // the empty address grid's area inside the 1108-wide client area. Its columns
                    // then widen to 1050 pixels in total.
                    dgvCarilerSec.Width = 1086;
                    dgvCarilerSec.Columns["SeciliPKEtiketi"].Width = 250;
                    dgvCarilerSec.Columns["grup"].Width = 150;
                    dgvCarilerSec.Columns["yetkili"].Width = 200;
                    dgvCarilerSec.Columns["fatura_unvan"].Width = 350;
                    dgvCarilerSec.Columns["bakiye"].Width = 100;
                }
            }

            // The address grid's columns are set by name, so cari_adresler must have every column
            // named here.
            dgvAdresler.Columns["yetkili"].Width = 160;
            dgvAdresler.Columns["sevkAdres"].Width = 500;
            dgvAdresler.Columns["il"].Width = 90;
            dgvAdresler.Columns["yetkili"].HeaderText = "Yetkili";
            dgvAdresler.Columns["sevkAdres"].HeaderText = "Sevk Adres";
            dgvAdresler.Columns["il"].HeaderText = "İl";
            dgvAdresler.Columns["id"].Visible = false;
            dgvAdresler.Columns["cari_id"].Visible = false;
            dgvAdresler.Columns["tel"].Visible = false;
            dgvAdresler.Columns["cep"].Visible = false;
            dgvAdresler.Columns["mail"].Visible = false;
            dgvAdresler.Columns["postaKodu"].Visible = false;
            dgvAdresler.Columns["ilce"].Visible = false;
            dgvAdresler.RowHeadersVisible = false;
        }

        /// <summary>
        /// Fills the grid first, then disables the add and edit buttons for users whose permission
        /// values print as "False". Any other value, including an empty one, leaves them enabled. A
        /// failure anywhere here is shown in a message box, and the form stays open.
        /// </summary>
        private void SatisYapCariArafrm_Load(object sender, EventArgs e)
        {
            try
            {
                dgvGuncelle();

                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnYeniCari"].ToString() == "False")
                {
                    btnSatisYeniCariEkle.Enabled = false;
                }
                if (VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["cari_btnCariDuzenle"].ToString() == "False")
                {
                    btnSatisDuzenleCariEkle.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Runs on binding and on every move to a row. It records the row's id, refreshes the
        /// address grid, and copies every field btnSec_Click may need into VeriServisleri statics.
        /// Those statics therefore always describe the last entered row. A null cell value throws
        /// on ToString and is reported through the catch. Database NULLs arrive as DBNull and
        /// become empty strings.
        /// </summary>
        private void dgvCarilerSec_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // id is set before the address reload so that dgvAdresGuncelle and later clicks
                // see the same customer.
                id = Convert.ToInt32(dgvCarilerSec.Rows[e.RowIndex].Cells["id"].Value.ToString());
                dgvAdresGuncelle(id);
                fatura_unvan = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_unvan"].Value.ToString();

                // From here on the values go to statics on VeriServisleri rather than to this
                // form, so they outlive the form and are shared with every caller.
                VeriServisleri.grup = dgvCarilerSec.Rows[e.RowIndex].Cells["grup"].Value.ToString();
                VeriServisleri.fatura_unvan = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_unvan"].Value.ToString();
                VeriServisleri.yetkili = dgvCarilerSec.Rows[e.RowIndex].Cells["yetkili"].Value.ToString();
                VeriServisleri.adres = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_adres"].Value.ToString();

                VeriServisleri.fatura_il = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_il"].Value.ToString();
                VeriServisleri.fatura_ilce = dgvCarilerSec.Rows[e.RowIndex].Cells["fatura_ilce"].Value.ToString();
                VeriServisleri.vergi_dairesi = dgvCarilerSec.Rows[e.RowIndex].Cells["vergi_dairesi"].Value.ToString();
                VeriServisleri.vergi_no = dgvCarilerSec.Rows[e.RowIndex].Cells["vergi_no"].Value.ToString();

                VeriServisleri.tel = dgvCarilerSec.Rows[e.RowIndex].Cells["tel"].Value.ToString();
                VeriServisleri.cep = dgvCarilerSec.Rows[e.RowIndex].Cells["cep"].Value.ToString();
                VeriServisleri.postakodu = dgvCarilerSec.Rows[e.RowIndex].Cells["postakodu"].Value.ToString();
                VeriServisleri.sevk_adresi = dgvCarilerSec.Rows[e.RowIndex].Cells["sevk_adresi"].Value.ToString();

                VeriServisleri.ticaretsicilno = dgvCarilerSec.Rows[e.RowIndex].Cells["ticaretsicilno"].Value.ToString();
                VeriServisleri.risk_islemi = dgvCarilerSec.Rows[e.RowIndex].Cells["risk_islemi"].Value.ToString();
                VeriServisleri.risk_limiti = dgvCarilerSec.Rows[e.RowIndex].Cells["risk_limiti"].Value.ToString();

                VeriServisleri.mail = dgvCarilerSec.Rows[e.RowIndex].Cells["mail"].Value.ToString();
                VeriServisleri.fax = dgvCarilerSec.Rows[e.RowIndex].Cells["fax"].Value.ToString();
                VeriServisleri.web_adresi = dgvCarilerSec.Rows[e.RowIndex].Cells["web_adresi"].Value.ToString();
                VeriServisleri.cari_kod = dgvCarilerSec.Rows[e.RowIndex].Cells["cari_kod"].Value.ToString();

                VeriServisleri.CarivarsayilanKasa = dgvCarilerSec.Rows[e.RowIndex].Cells["varsayilanKasa"].Value.ToString();
                VeriServisleri.CarivarsayilanVadeGunu = dgvCarilerSec.Rows[e.RowIndex].Cells["varsayilanVadeGunu"].Value.TryToInt();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Dispatches the entered customer to the caller. Each caller is identified by a flag on
        /// VeriServisleri plus, in most branches, the presence of its form in
        /// Application.OpenForms. Several branches can run in one click when more than one flag is
        /// set. The branches that clear their flag prevent a later open of this form from writing
        /// into the same caller again.
        /// </summary>
        private void btnSec_Click(object sender, EventArgs e)
        {
            try
            {
                // sy is only used inside branches that have checked that SatisYapfrm is open.
                SatisYapfrm sy = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                // Default-customer mode. It stores the id in the user settings and saves them,
                // clears the flag, and fills the customer fields of an open sales form. If no
                // sales form is open, it fills an open offer/order form.
                if (VeriServisleri.VarsayilanCariSec == "evet")
                {
                    VeriServisleri.satisSecilenCariId = id;
                    Properties.Settings.Default.TanimlananCariId = VeriServisleri.satisSecilenCariId;
                    Properties.Settings.Default.Save();
                    VeriServisleri.VarsayilanCariSec = "-";
                    if (Application.OpenForms["SatisYapfrm"] != null)
                    {
                        // Controls are reached by name through gbxMusteriBilgileri. A renamed
                        // control on the sales form makes this return null and throw.
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = VeriServisleri.yetkili;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = VeriServisleri.adres;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIL"].Text = VeriServisleri.fatura_il;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = VeriServisleri.fatura_ilce;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = VeriServisleri.vergi_dairesi;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = VeriServisleri.vergi_no;
                        Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtEmail"].Text = VeriServisleri.mail;
                        SatisYapfrm.satisTel = VeriServisleri.tel;
                        SatisYapfrm.satisCep = VeriServisleri.cep;
                        SatisYapfrm.satisMail = VeriServisleri.mail;
                        SatisYapfrm.satisPostaKodu = VeriServisleri.postakodu;
                        SatisYapfrm.satisCariGrup = VeriServisleri.grup;
                        SatisYapfrm.satisCarivarsayilanKasa = VeriServisleri.CarivarsayilanKasa;
                        SatisYapfrm.satisCarivarsayilanVadeGunu = VeriServisleri.CarivarsayilanVadeGunu;

                        // A customer default cash box is applied only when it is non-empty and is
                        // not the "Kasa Seçiniz" placeholder.
                        if (VeriServisleri.CarivarsayilanKasa != "" && VeriServisleri.CarivarsayilanKasa != "Kasa Seçiniz")
                        {
                            sy.cbSatisKasa.Text = VeriServisleri.CarivarsayilanKasa;
                        }

                        SatisYapfrm sf = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];
                        // Lets the sales form run its taxpayer check for the newly set customer.
                        sf.MukellefKontrolu();
                    }
                    else if (Application.OpenForms["TeklifSiparisOlustur"] != null)
                    {
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = VeriServisleri.yetkili;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = VeriServisleri.adres;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtIL"].Text = VeriServisleri.fatura_il;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = VeriServisleri.fatura_ilce;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = VeriServisleri.vergi_dairesi;
                        Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = VeriServisleri.vergi_no;
                    }
                }
                // Quick-installment caller. It receives the id through secilencari and the title
                // in txtCariAdi, and its flag is reset.
                if (VeriServisleri.taksitManuelHizliMi == "hizliTaksit" && Application.OpenForms["TaksitTakipHizliTaksitlendirmefrm"] != null)
                {
                    VeriServisleri.secilencari = id;
                    Application.OpenForms["TaksitTakipHizliTaksitlendirmefrm"].Controls["txtCariAdi"].Text = VeriServisleri.fatura_unvan;
                    VeriServisleri.taksitManuelHizliMi = "-";
                }
                // Bank caller. This branch sets secilencari and the title but leaves
                // bankadanGeliyorMu unchanged.
                if (VeriServisleri.bankadanGeliyorMu == "evet" && Application.OpenForms["BankaIslemfrm"] != null)
                {
                    VeriServisleri.secilencari = id;
                    Application.OpenForms["BankaIslemfrm"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                }
                // Cash-movement caller. The id goes into kasalarIsl.cari_id as a string, and the
                // flag is reset to an empty string rather than "-".
                if (VeriServisleri.kasadanGeliyorMu == "evet" && Application.OpenForms["KasaHareketlerifrm"] != null)
                {
                    VeriServisleri.kasalarIsl.cari_id = id.ToString();
                    Application.OpenForms["KasaHareketlerifrm"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                    VeriServisleri.kasadanGeliyorMu = "";
                }
                // Sales caller. It copies every customer field into SatisYapfrm statics, sets the
                // selected id, and then writes the visible fields, cash box and special codes into
                // the open sales form.
                if (VeriServisleri.satisYapMi == "evet" && Application.OpenForms["SatisYapfrm"] != null)
                {
                    SatisYapfrm.satisFatura_unvan = VeriServisleri.fatura_unvan;
                    SatisYapfrm.satisYetkili = VeriServisleri.yetkili;
                    SatisYapfrm.satisFatura_adres = VeriServisleri.adres;

                    SatisYapfrm.satisFatura_il = VeriServisleri.fatura_il;
                    SatisYapfrm.satisFatura_ilce = VeriServisleri.fatura_ilce;
                    SatisYapfrm.satisVergi_dairesi = VeriServisleri.vergi_dairesi;
                    SatisYapfrm.satisVergi_no = VeriServisleri.vergi_no;

                    SatisYapfrm.satisRiskIslemi = VeriServisleri.risk_islemi;
                    SatisYapfrm.satisRiskLimiti = VeriServisleri.risk_limiti;
                    SatisYapfrm.satisTel = VeriServisleri.tel;
                    SatisYapfrm.satisCep = VeriServisleri.cep;
                    SatisYapfrm.satisPostaKodu = VeriServisleri.postakodu;
                    SatisYapfrm.satisSevkAdresi = VeriServisleri.sevk_adresi;
                    SatisYapfrm.satisTicaretsicilno = VeriServisleri.ticaretsicilno;
                    SatisYapfrm.satisCariKod = VeriServisleri.cari_kod;
                    VeriServisleri.satisSecilenCariId = id;

                    // When the box is checked and the address grid has rows, the contact and
                    // shipping address come from the address row selected there. These replace the
                    // customer card's values copied above.
                    if (chbkSevkAdresiniAl.Checked && dgvAdresler.Rows.Count > 0)
                    {
                        SatisYapfrm.satisYetkili = dgvAdresler.CurrentRow.Cells["yetkili"].Value.ToString();
                        SatisYapfrm.satisSevkAdresi = dgvAdresler.CurrentRow.Cells["sevkAdres"].Value.ToString();
                    }
                    else
                    {
                        SatisYapfrm.satisSevkAdresi = VeriServisleri.sevk_adresi;
                    }
                    SatisYapfrm.satisTel = VeriServisleri.tel;
                    SatisYapfrm.satisCep = VeriServisleri.cep;
                    SatisYapfrm.satisMail = VeriServisleri.mail;
                    SatisYapfrm.satisPostaKodu = VeriServisleri.postakodu;
                    SatisYapfrm.satisCariGrup = VeriServisleri.grup;

                    SatisYapfrm.satisCarivarsayilanKasa = VeriServisleri.CarivarsayilanKasa;
                    SatisYapfrm.satisCarivarsayilanVadeGunu = VeriServisleri.CarivarsayilanVadeGunu;
                    // Same placeholder rule as the default-customer branch. Without a usable
                    // customer default, the cash box falls back to the saved setting value.
                    if (VeriServisleri.CarivarsayilanKasa != "" && VeriServisleri.CarivarsayilanKasa != "Kasa Seçiniz")
                    {
                        ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).cbSatisKasa.Text = VeriServisleri.CarivarsayilanKasa;
                    }
                    else
                    {
                        sy.cbSatisKasa.Text = VeriServisleri.AyarGetir("SatisYapfrmVarsayilancbSatisKasa").AyarDeger;
                    }

                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = SatisYapfrm.satisFatura_unvan;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = SatisYapfrm.satisYetkili;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = SatisYapfrm.satisFatura_adres;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIL"].Text = SatisYapfrm.satisFatura_il;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = SatisYapfrm.satisFatura_ilce;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = SatisYapfrm.satisVergi_dairesi;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = SatisYapfrm.satisVergi_no;
                    Application.OpenForms["SatisYapfrm"].Controls["gbxMusteriBilgileri"].Controls["txtEmail"].Text = VeriServisleri.mail;

                    SatisYapfrm sf = (SatisYapfrm)Application.OpenForms["SatisYapfrm"];

                    // The customer's special codes are read into a copied DataTable, which then
                    // feeds the grid rows below.
                    DataTable dt = VeriServisleri.goster("select * from cari_kodlar where cari_id = " + id, false).Tables[0].Copy();

                    // Existing rows tagged "cari_kart" belong to the previously chosen customer.
                    // They are collected into an array first so that removal does not change the
                    // collection being enumerated. Rows of other tables, and rows with an empty
                    // tablo_adi, are kept.
                    var removethat = sf.dgvOzelKodlar.Rows
                        .Cast<DataGridViewRow>()
                        .Where(x=>x.Cells["tablo_adi"].Value!=null)
                        .Where(x => x.Cells["tablo_adi"].Value.ToString() == "cari_kart")
                        .ToArray();
                    for (int i = 0; i < removethat.Length; i++)
                    {
                        sf.dgvOzelKodlar.Rows.Remove(removethat[i]);
                    }

                    // One row is added per code: two zeros, the "cari_kart" tag, then id, kod and
                    // deger. For example, a previous customer with 2 codes replaced by one with 3
                    // leaves exactly 3 "cari_kart" rows. The code name is made read-only, while
                    // its value stays editable.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int j = sf.dgvOzelKodlar.Rows.Add(0, 0, "cari_kart", dt.Rows[i]["id"], dt.Rows[i]["kod"], dt.Rows[i]["deger"]);
                        sf.dgvOzelKodlar.Rows[j].Cells["kod"].ReadOnly = true;
                    }

                    // The taxpayer check runs only when e-invoicing is enabled, through the sales
                    // form's thread-based variant.
                    if (Properties.Settings.Default.eFaturaAktif) {
                        sf.ThreadMukellefKontrolu();
                    } 

                    VeriServisleri.satisYapMi = "-";
                }

                // Offer/order caller. It copies the same customer fields into TeklifSiparisOlustur
                // statics, fills its visible fields, stores the id and resets the flag.
                if (VeriServisleri.teklifSiparisYapMi == "evet" && Application.OpenForms["TeklifSiparisOlustur"] != null)
                {
                    TeklifSiparisOlustur.teklifSiparisFatura_unvan = VeriServisleri.fatura_unvan;
                    TeklifSiparisOlustur.teklifSiparisYetkili = VeriServisleri.yetkili;
                    TeklifSiparisOlustur.teklifSiparisFatura_adres = VeriServisleri.adres;
                    TeklifSiparisOlustur.teklifSiparisFatura_il = VeriServisleri.fatura_il;
                    TeklifSiparisOlustur.teklifSiparisFatura_ilce = VeriServisleri.fatura_ilce;
                    TeklifSiparisOlustur.teklifSiparisVergi_dairesi = VeriServisleri.vergi_dairesi;
                    TeklifSiparisOlustur.teklifSiparisVergi_no = VeriServisleri.vergi_no;
                    TeklifSiparisOlustur.teklifSiparisRiskIslemi = VeriServisleri.risk_islemi;
                    TeklifSiparisOlustur.teklifSiparisRiskLimiti = VeriServisleri.risk_limiti;
                    TeklifSiparisOlustur.teklifSiparisTel = VeriServisleri.tel;
                    TeklifSiparisOlustur.teklifSiparisCep = VeriServisleri.cep;
                    TeklifSiparisOlustur.teklifSiparisPostaKodu = VeriServisleri.postakodu;
                    TeklifSiparisOlustur.teklifSiparisSevkAdresi = VeriServisleri.sevk_adresi;
                    TeklifSiparisOlustur.teklifSiparisTicaretsicilno = VeriServisleri.ticaretsicilno;
                    TeklifSiparisOlustur.teklifCariKod = VeriServisleri.cari_kod;
                    VeriServisleri.teklifSiparisSecilenCariId = id;

                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtUnvan"].Text = TeklifSiparisOlustur.teklifSiparisFatura_unvan;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtYetkili"].Text = TeklifSiparisOlustur.teklifSiparisYetkili;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtAdres"].Text = TeklifSiparisOlustur.teklifSiparisFatura_adres;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtIL"].Text = TeklifSiparisOlustur.teklifSiparisFatura_il;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtIlce"].Text = TeklifSiparisOlustur.teklifSiparisFatura_ilce;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtVD"].Text = TeklifSiparisOlustur.teklifSiparisVergi_dairesi;
                    Application.OpenForms["TeklifSiparisOlustur"].Controls["gbxMusteriBilgileri"].Controls["txtVN"].Text = TeklifSiparisOlustur.teklifSiparisVergi_no;

                    VeriServisleri.teklifSiparisYapMi = "-";
                }
                // Cheque caller. The id goes into secilencari and the title into txtCekiAlan.
                if (VeriServisleri.cekIslemMi == "evet" && Application.OpenForms["CekIslemlerfrm"] != null)
                {
                    VeriServisleri.secilencari = id;
                    Application.OpenForms["CekIslemlerfrm"].Controls["txtCekiAlan"].Text = VeriServisleri.fatura_unvan;
                    VeriServisleri.cekIslemMi = "-";
                    DialogResult = DialogResult.OK;
                }
                // Endorsement caller. It receives both the title and the id as text.
                if (VeriServisleri.cekCiroYapMi == "evet" && Application.OpenForms["cekCiroEtfrm"] != null)
                {
                    VeriServisleri.secilencari = id;
                    Application.OpenForms["cekCiroEtfrm"].Controls["txtCariHesapAdi"].Text = VeriServisleri.fatura_unvan;
                    Application.OpenForms["cekCiroEtfrm"].Controls["txtFirmaID"].Text = id.ToString();
                    VeriServisleri.cekCiroYapMi = "-";
                }

                // The commission branch is considered only when commission-on-sales is enabled in
                // the settings. The id is set and the flag reset even if the commission form is
                // not open.
                if (Properties.Settings.Default.PersonelPrimSatis)
                {
                    if (VeriServisleri.primIslemMi == "evet")
                    {
                        VeriServisleri.secilencari = id;
                        if (Application.OpenForms["primPersonelAyarlarfrm"] != null)
                        {
                            Application.OpenForms["primPersonelAyarlarfrm"].Controls["txtUnvan"].Text = VeriServisleri.fatura_unvan;
                        }
                        VeriServisleri.primIslemMi = "-";
                        DialogResult = DialogResult.OK;
                    }
                }

                // Transfer caller. It is cast to its concrete type so the title lands in lblUnvan.
                // secilencari is set and the flag reset whether or not that form is open.
                if (VeriServisleri.cariVirman == "evet")
                {
                    VeriServisleri.secilencari = id;
                    if (Application.OpenForms["CaridenCariyeVirmanfrm"] != null)
                    {
                        ((CaridenCariyeVirmanfrm)Application.OpenForms["CaridenCariyeVirmanfrm"]).lblUnvan.Text = VeriServisleri.fatura_unvan;
                    }
                    VeriServisleri.cariVirman = "-";
                    DialogResult = DialogResult.OK;
                }

                // The result is OK whichever branch ran, even when none did. It is set last: on
                // Mono, setting DialogResult of a modal form raises FormClosing at once, which
                // would clear satisYapMi before the sales branch above reads it.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Double-clicking a row takes the same path as the Select button, for the row just
        /// entered.
        /// </summary>
        private void dgvCarilerSec_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnSec.PerformClick();
        }

        /// <summary>
        /// Requeries the database on every keystroke, so the list narrows as the user types.
        /// </summary>
        private void txtCariAra_TextChanged(object sender, EventArgs e)
        {
            dgvGuncelle();
        }

        /// <summary>
        /// KeyPreview is on, so F1 reaches this handler even while the grid or the search box has
        /// focus.
        /// </summary>
        private void SatisYapCariArafrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnSec.PerformClick();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the customer card in add mode without blocking this form. An already open card is
        /// reused and brought to front. The grid is not refreshed here, so a new customer appears
        /// only after the next search change.
        /// </summary>
        private void btnSatisYeniCariEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CariHesapCariEklefrm"] == null)
            {
                VeriServisleri.cariKaydetDuzenleMi = "Ekle";
                CariHesapCariEklefrm chce = new CariHesapCariEklefrm();
                chce.Show();
                chce.BringToFront();
            }
            else
            {
                VeriServisleri.cariKaydetDuzenleMi = "Ekle";
                Application.OpenForms["CariHesapCariEklefrm"].Show();
                Application.OpenForms["CariHesapCariEklefrm"].BringToFront();
            }
        }

        /// <summary>
        /// Opens the customer card in edit mode for the entered row. A new card is shown modally,
        /// so BringToFront runs only after it closes. An already open card is reshown without
        /// setting secilencari here.
        /// </summary>
        private void btnSatisDuzenleCariEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["CariHesapCariEklefrm"] == null)
            {
                VeriServisleri.secilencari = id;
                VeriServisleri.cariKaydetDuzenleMi = "Düzenle";
                CariHesapCariEklefrm chce = new CariHesapCariEklefrm();
                chce.ShowDialog();
                chce.BringToFront();
            }
            else
            {
                VeriServisleri.cariKaydetDuzenleMi = "Düzenle";
                Application.OpenForms["CariHesapCariEklefrm"].Show();
                Application.OpenForms["CariHesapCariEklefrm"].BringToFront();
            }
        }

        /// <summary>
        /// Runs on every close, whether by Select, Esc or the window button. It clears the sales
        /// and offer flags, so a close without a selection does not leave those callers waiting for
        /// a customer.
        /// </summary>
        private void SatisYapCariArafrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (VeriServisleri.satisYapMi == "evet")
            {
                VeriServisleri.satisYapMi = "-";
            }

            if (VeriServisleri.teklifSiparisYapMi == "evet")
            {
                VeriServisleri.teklifSiparisYapMi = "-";
            }
        }
    }
}
