/*
 * Shows the rows of the users table in a grid and lets the operator add, edit or delete a user.
 * Load fills the grid and leaves only the main permission columns visible. RowEnter copies every
 * column of the entered row into static VeriServisleri fields, and the edit and delete handlers,
 * and the KullaniciAyarlariIslemlerifrm form they open, read the user from those fields. So a row
 * must have been entered before Edit or Delete acts on the right user. In remote mode, adding and
 * deleting first ask a web service. It is tried at ServerYolu, then ServerYolu3, then ServerYolu2,
 * and the Cevap element of its XML reply is stored in the shared VeriServisleri.WebServisCevap,
 * which decides what happens next.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using System.Net;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlarifrm : Form
    {
        /// <summary>
        /// One shared log object for every instance of this form; each catch passes it to
        /// EnumCeviri.HataCek together with the exception, and only the Message of the result is
        /// shown.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi()
        {
            ClassAdi = "KullaniciAyarlarifrm.cs"
        };
        public KullaniciAyarlarifrm()
        {
            // Wires the Load, FormClosing, button Click and grid RowEnter handlers, so none of
            // them run before this call.
            InitializeComponent();
        }

        private void KullaniciAyarlarifrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the window back to the Normal state while the form is closing.
            this.WindowState = FormWindowState.Normal;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Closes the form.
            this.Close();
        }

        private void KullaniciAyarlarifrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The comparison goes through ToString, so it matches the name of the ProgramTuru
                // value. In the "Ucretsiz" case only adding and deleting are blocked; editing
                // stays enabled.
                if (VeriServisleri.ProgramTuru.ToString() == "Ucretsiz")
                {

                    btnYeniKullanici.Enabled = false;
                    btnKullaniciSil.Enabled = false;
                }

                DataSet ds = new DataSet();
                // goster returns a DataSet whose result table is looked up by the name "tablo".
                // The empty DataSet created on the line above is replaced at once.
                ds = VeriServisleri.goster("select * from users", false);

                // If the DataSet has no "tablo" table, the grid gets a null source and no columns.
                // The first column lookup below then fails, and the catch shows the message
                // instead of a half-built grid.
                dgvKullaniciler.DataSource = ds.Tables["tablo"];
                dgvKullaniciler.RowHeadersVisible = false; //Header daki ok işaretlerini kaldırıyor.

                // Every column of the table is hidden first, including id, sifre and all the
                // per-button permission columns. Then only the user name and the nine module flags
                // are shown. Columns added to the users table later therefore stay hidden by
                // default.
                for (int i = 0; i < dgvKullaniciler.Columns.Count; i++)
                {
                    dgvKullaniciler.Columns[i].Visible = false;
                }

                dgvKullaniciler.Columns["kullanici"].Visible = true;
                dgvKullaniciler.Columns["cari_kart"].Visible = true;
                dgvKullaniciler.Columns["stok"].Visible = true;
                dgvKullaniciler.Columns["taksit"].Visible = true;
                dgvKullaniciler.Columns["satis"].Visible = true;
                dgvKullaniciler.Columns["fatura"].Visible = true;
                dgvKullaniciler.Columns["kasa"].Visible = true;
                dgvKullaniciler.Columns["banka"].Visible = true;
                dgvKullaniciler.Columns["cek"].Visible = true;
                dgvKullaniciler.Columns["yonetim"].Visible = true;

                // The widths add up to 100 + 9 × 49 = 541 pixels, about the width of the 542-pixel
                // grid. Resizing columns is turned off, so these widths stay fixed.
                dgvKullaniciler.Columns["kullanici"].Width = 100;
                dgvKullaniciler.Columns["cari_kart"].Width = 49;
                dgvKullaniciler.Columns["stok"].Width = 49;
                dgvKullaniciler.Columns["taksit"].Width = 49;
                dgvKullaniciler.Columns["satis"].Width = 49;
                dgvKullaniciler.Columns["fatura"].Width = 49;
                dgvKullaniciler.Columns["kasa"].Width = 49;
                dgvKullaniciler.Columns["banka"].Width = 49;
                dgvKullaniciler.Columns["cek"].Width = 49;
                dgvKullaniciler.Columns["yonetim"].Width = 49;

                dgvKullaniciler.Columns["kullanici"].HeaderText = "Kullanıcı";
                // The header is set even though the sifre column stays hidden; the password is
                // shown only if this column is made visible.
                dgvKullaniciler.Columns["sifre"].HeaderText = "Şifre";
                dgvKullaniciler.Columns["cari_kart"].HeaderText = "Cari";
                dgvKullaniciler.Columns["stok"].HeaderText = "Stok";
                dgvKullaniciler.Columns["taksit"].HeaderText = "Taksit";
                dgvKullaniciler.Columns["satis"].HeaderText = "Satıs";
                dgvKullaniciler.Columns["fatura"].HeaderText = "Fatura";
                dgvKullaniciler.Columns["kasa"].HeaderText = "Kasa";
                dgvKullaniciler.Columns["banka"].HeaderText = "Banka";
                dgvKullaniciler.Columns["cek"].HeaderText = "Çek";
                dgvKullaniciler.Columns["yonetim"].HeaderText = "Yönetim";
            }
            catch (Exception hata)
            {
                // Called before the error is shown, in every catch of this form.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Sets VeriServisleri.WebServisCevap in one of three ways: the local user limit, the
        /// Access shortcut, or the remote service. It then opens the user form in "Yeni" mode only
        /// when the value is exactly "true".
        /// </summary>
        private void btnYeniKullanici_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.LocalMi)
            {
                // The grid does not allow new rows, so Rows.Count is the number of users. Example:
                // with KullaniciSayisiLocal 3, two rows allow a new user and three rows show the
                // limit message. This path returns before the shared dispatch below.
                if (VeriServisleri.KullaniciSayisiLocal > dgvKullaniciler.Rows.Count)
                {
                    VeriServisleri.WebServisCevap = "true";
                }
                else
                {
                    MessageBox.Show("Kullanıcı ekleme hakkınız dolmuştur.", "Kullanıcı Hakkı Doldu.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                // With an Access database no limit is checked, and adding is always allowed.
                VeriServisleri.WebServisCevap = "true";
            }
            else
            {
                XmlTextReader xmlOku;
                string xmlUrl = "";

                using (WebClient sendclient = new WebClient())
                {
                    try
                    {
                        // Each address is tried only while the previous ones gave nothing. A
                        // failed request is swallowed and leaves xmlUrl empty, which moves on to
                        // the next address. The order is ServerYolu, ServerYolu3, ServerYolu2.
                        xmlUrl = sendclient.DownloadString(Properties.Settings.Default.ServerYolu + "YeniKullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (string.IsNullOrEmpty(xmlUrl))
                        {
                            xmlUrl = sendclient.DownloadString(Properties.Settings.Default.ServerYolu3 + "YeniKullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (string.IsNullOrEmpty(xmlUrl))
                        {
                            xmlUrl = sendclient.DownloadString(Properties.Settings.Default.ServerYolu2 + "YeniKullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // All three addresses failed or returned empty text. WebServisCevap is left
                    // untouched and nothing is opened.
                    if (string.IsNullOrEmpty(xmlUrl))
                    {
                        MessageBox.Show("İşlemi başarısız oldu. Lütfen müşteri hizmetlerimizi arayınızı.", "Sistem Hatası", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

                // The downloaded text is read as XML from memory, not as a URL, despite the
                // variable name.
                xmlOku = new XmlTextReader(new StringReader(xmlUrl));
                // With no resolver, the reader does not fetch external resources named in the
                // reply.
                xmlOku.XmlResolver = null;
                try
                {
                    // Every element is visited, and only Cevap is read. If the reply has several
                    // Cevap elements, the last one wins. If it has none, WebServisCevap keeps
                    // whatever value an earlier call left in it.
                    while (xmlOku.Read())
                    {
                        if (xmlOku.NodeType == XmlNodeType.Element)
                        {
                            switch (xmlOku.Name)
                            {
                                case "Cevap":
                                    // ReadString returns the element's text content, so a reply
                                    // like <Cevap>true</Cevap> yields "true".
                                    VeriServisleri.WebServisCevap = xmlOku.ReadString().ToString();
                                    break;
                            }
                        }
                    }
                    xmlOku.Close();
                }
                catch (Exception hata)
                {
                    VeriServisleri.trTR();
                    // A malformed reply ends up here. The three checks below still run afterwards
                    // using the current WebServisCevap value.
                    MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                }
            }

            // Only the exact lowercase strings "true", "false" and "hata" lead to an action. Any
            // other reply does nothing.
            if (VeriServisleri.WebServisCevap == "true")
            {
                try
                {
                    // The form is found by name in Application.OpenForms, so at most one user form
                    // exists. An open one is reused and brought to the front instead of opening a
                    // second copy.
                    if (Application.OpenForms["KullaniciAyarlariIslemlerifrm"] == null)
                    {
                        // The mode flag is set before Show, because the opened form reads it from
                        // VeriServisleri and not from this form.
                        VeriServisleri.kullaniciAyarDuzenleMi = "Yeni";
                        KullaniciAyarlariIslemlerifrm form10 = new KullaniciAyarlariIslemlerifrm();
                        form10.Show();
                    }
                    else
                    {
                        VeriServisleri.kullaniciAyarDuzenleMi = "Yeni";
                        Application.OpenForms["KullaniciAyarlariIslemlerifrm"].Show();
                        Application.OpenForms["KullaniciAyarlariIslemlerifrm"].BringToFront();
                    }
                }
                catch (Exception hata)
                {
                    MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                }
            }

            if (VeriServisleri.WebServisCevap == "false")
            {
                MessageBox.Show("Kullanıcı ekleme hakkınız dolmuştur.");
            }

            if (VeriServisleri.WebServisCevap == "hata")
            {
                MessageBox.Show("Bir hata oluştu, lütfen sağlayıcınızı arayınız.");
            }
        }

        /// <summary>
        /// Opens or reuses the same user form in "Düzenle" mode. It passes no user itself; the form
        /// reads the user that RowEnter last stored in the VeriServisleri fields. If no row was
        /// entered, those fields hold whatever they held before.
        /// </summary>
        private void btnKullaniciDuzenle_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["KullaniciAyarlariIslemlerifrm"] == null)
                {
                    VeriServisleri.kullaniciAyarDuzenleMi = "Düzenle";
                    KullaniciAyarlariIslemlerifrm form10 = new KullaniciAyarlariIslemlerifrm();
                    form10.Show();
                }
                else
                {
                    VeriServisleri.kullaniciAyarDuzenleMi = "Düzenle";
                    Application.OpenForms["KullaniciAyarlariIslemlerifrm"].Show();
                    Application.OpenForms["KullaniciAyarlariIslemlerifrm"].BringToFront();
                }

            }
            catch (Exception hata)
            {
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Runs each time a row becomes current, including when the grid is first bound. It copies
        /// the entered row into static VeriServisleri fields that the edit form and the delete
        /// handler read. Hidden columns are copied too, because the grid keeps them even when they
        /// are not displayed.
        /// </summary>
        private void dgvKullaniciler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A database NULL becomes an empty string through ToString, and Convert.ToInt32
                // throws on that. The assignments run in order, so an exception here or further
                // down leaves the later fields holding the previously entered user's values.
                VeriServisleri.kullanici_id_KullaniciAyar = Convert.ToInt32(dgvKullaniciler.Rows[e.RowIndex].Cells["id"].Value.ToString());
                VeriServisleri.kullanici_kullanici_KullaniciAyar = dgvKullaniciler.Rows[e.RowIndex].Cells["kullanici"].Value.ToString();
                VeriServisleri.kullanici_sifre_KullaniciAyar = dgvKullaniciler.Rows[e.RowIndex].Cells["sifre"].Value.ToString();
                VeriServisleri.kullanici_cari_kart = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_kart"].Value.ToString();
                VeriServisleri.kullanici_stok = dgvKullaniciler.Rows[e.RowIndex].Cells["stok"].Value.ToString();
                VeriServisleri.kullanici_taksit = dgvKullaniciler.Rows[e.RowIndex].Cells["taksit"].Value.ToString();
                VeriServisleri.kullanici_satis = dgvKullaniciler.Rows[e.RowIndex].Cells["satis"].Value.ToString();
                VeriServisleri.kullanici_fatura = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura"].Value.ToString();
                VeriServisleri.kullanici_kasa = dgvKullaniciler.Rows[e.RowIndex].Cells["kasa"].Value.ToString();
                VeriServisleri.kullanici_banka = dgvKullaniciler.Rows[e.RowIndex].Cells["banka"].Value.ToString();
                VeriServisleri.kullanici_cek = dgvKullaniciler.Rows[e.RowIndex].Cells["cek"].Value.ToString();
                VeriServisleri.kullanici_yonetim = dgvKullaniciler.Rows[e.RowIndex].Cells["yonetim"].Value.ToString();
                VeriServisleri.kullanici_fiyat_update = dgvKullaniciler.Rows[e.RowIndex].Cells["fiyat_update"].Value.ToString();

                //Banka
                VeriServisleri.kullanici_banka_btnRaporla = dgvKullaniciler.Rows[e.RowIndex].Cells["banka_btnRaporla"].Value.ToString();
                // Each column name must exist in the users table. A missing name makes the cell
                // lookup throw, and the catch stops the rest of the copying.
                VeriServisleri.kullanici_banka_btnBankaSil = dgvKullaniciler.Rows[e.RowIndex].Cells["banka_btnBankaSil"].Value.ToString();
                VeriServisleri.kullanici_banka_btnEkle = dgvKullaniciler.Rows[e.RowIndex].Cells["banka_btnEkle"].Value.ToString();
                VeriServisleri.kullanici_banka_btnParaYatir = dgvKullaniciler.Rows[e.RowIndex].Cells["banka_btnParaYatir"].Value.ToString();
                VeriServisleri.kullanici_banka_btnParaCekmeOdeme = dgvKullaniciler.Rows[e.RowIndex].Cells["banka_btnParaCekmeOdeme"].Value.ToString();
                VeriServisleri.kullanici_banka_btnDuzelt = dgvKullaniciler.Rows[e.RowIndex].Cells["banka_btnDuzelt"].Value.ToString();
                VeriServisleri.kullanici_banka_btnSil = dgvKullaniciler.Rows[e.RowIndex].Cells["banka_btnSil"].Value.ToString();

                //Cari Kart
                VeriServisleri.kullanici_cari_btnYeniCari = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnYeniCari"].Value.ToString();
                // The column name is written without ü, cari_btnCariDuzenle, while the field name
                // has it. Renaming either side breaks this match.
                VeriServisleri.kullanici_cari_btnCariDüzenle = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnCariDuzenle"].Value.ToString();
                VeriServisleri.kullanici_cari_btnCarisil = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnCarisil"].Value.ToString();
                VeriServisleri.kullanici_cari_btnStoksuzSatis = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnStoksuzSatis"].Value.ToString();
                VeriServisleri.kullanici_cari_btnStokluSatis = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnStokluSatis"].Value.ToString();
                VeriServisleri.kullanici_cari_btnTahsilatYap = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnTahsilatYap"].Value.ToString();
                VeriServisleri.kullanici_cari_btnOdemeYap = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnOdemeYap"].Value.ToString();
                VeriServisleri.kullanici_cari_btnAlacaklandir = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnAlacaklandir"].Value.ToString();
                VeriServisleri.kullanici_cari_btnBorclandir = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnBorclandir"].Value.ToString();
                VeriServisleri.kullanici_cari_btnTaksitliSatis = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnTaksitliSatis"].Value.ToString();
                VeriServisleri.kullanici_cari_btnTahsilatMakbuzuKes = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnTahsilatMakbuzuKes"].Value.ToString();
                VeriServisleri.kullanici_cari_btnOdemeMakbuzuKes = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnOdemeMakbuzuKes"].Value.ToString();
                VeriServisleri.kullanici_cari_btnDuzelt = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnDuzelt"].Value.ToString();
                VeriServisleri.kullanici_cari_btnSil = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnSil"].Value.ToString();
                VeriServisleri.kullanici_cari_btnCariIslRapor = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnCariIslRapor"].Value.ToString();
                VeriServisleri.kullanici_cari_btnCariHesapEksRapor = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnCariHesapEksRapor"].Value.ToString();
                VeriServisleri.kullanici_cari_btnCariRapor = dgvKullaniciler.Rows[e.RowIndex].Cells["cari_btnCariRapor"].Value.ToString();

                //Cek
                VeriServisleri.kullanici_cek_btnAra = dgvKullaniciler.Rows[e.RowIndex].Cells["cek_btnAra"].Value.ToString();
                VeriServisleri.kullanici_cek_btnYeniVerilenCek = dgvKullaniciler.Rows[e.RowIndex].Cells["cek_btnYeniVerilenCek"].Value.ToString();
                VeriServisleri.kullanici_cek_btnYeniAlinanCek = dgvKullaniciler.Rows[e.RowIndex].Cells["cek_btnYeniAlinanCek"].Value.ToString();
                VeriServisleri.kullanici_cek_btnDuzelt = dgvKullaniciler.Rows[e.RowIndex].Cells["cek_btnDuzelt"].Value.ToString();
                VeriServisleri.kullanici_cek_btnTahsilEt = dgvKullaniciler.Rows[e.RowIndex].Cells["cek_btnTahsilEt"].Value.ToString();
                VeriServisleri.kullanici_cek_btnOdemeYap = dgvKullaniciler.Rows[e.RowIndex].Cells["cek_btnOdemeYap"].Value.ToString();
                VeriServisleri.kullanici_cek_btnSil = dgvKullaniciler.Rows[e.RowIndex].Cells["cek_btnSil"].Value.ToString();

                //Fatura
                VeriServisleri.kullanici_fatura_btnYeniSatisFaturasi = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnYeniSatisFaturasi"].Value.ToString();
                VeriServisleri.kullanici_fatura_btnYeniAlisFaturasi = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnYeniAlisFaturasi"].Value.ToString();
                VeriServisleri.kullanici_fatura_btnFaturaSil = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnFaturaSil"].Value.ToString();
                VeriServisleri.kullanici_fatura_btnFaturaBas = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnFaturaBas"].Value.ToString();
                VeriServisleri.kullanici_fatura_btnMakbuzBas = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnMakbuzBas"].Value.ToString();
                VeriServisleri.kullanici_fatura_btnRaporAl = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnRaporAl"].Value.ToString();
                VeriServisleri.kullanici_fatura_btnYeniIrsaliye = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnYeniIrsaliye"].Value.ToString();
                VeriServisleri.kullanici_fatura_btnIrsaliyeFaturalandir = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnIrsaliyeFaturalandir"].Value.ToString();
                VeriServisleri.kullanici_fatura_btnIrsaliyeYazdir = dgvKullaniciler.Rows[e.RowIndex].Cells["fatura_btnIrsaliyeYazdir"].Value.ToString();

                //Kasa
                VeriServisleri.kullanici_kasa_btnGirisYap = dgvKullaniciler.Rows[e.RowIndex].Cells["kasa_btnGirisYap"].Value.ToString();
                VeriServisleri.kullanici_kasa_btnCikisYap = dgvKullaniciler.Rows[e.RowIndex].Cells["kasa_btnCikisYap"].Value.ToString();
                VeriServisleri.kullanici_kasa_btnDuzelt = dgvKullaniciler.Rows[e.RowIndex].Cells["kasa_btnDuzelt"].Value.ToString();
                VeriServisleri.kullanici_kasa_btnSil = dgvKullaniciler.Rows[e.RowIndex].Cells["kasa_btnSil"].Value.ToString();
                VeriServisleri.kullanici_kasa_btnYazdir = dgvKullaniciler.Rows[e.RowIndex].Cells["kasa_btnYazdir"].Value.ToString();

                //Stok
                VeriServisleri.kullanici_stok_btnYeniStok = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnYeniStok"].Value.ToString();
                VeriServisleri.kullanici_stok_btnStokKaydet = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnStokKaydet"].Value.ToString();
                // The same ü difference applies here: column stok_btnStokDuzenle, field
                // kullanici_stok_btnStokDüzenle.
                VeriServisleri.kullanici_stok_btnStokDüzenle = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnStokDuzenle"].Value.ToString();
                VeriServisleri.kullanici_stok_btnStoksil = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnStoksil"].Value.ToString();
                VeriServisleri.kullanici_stok_btnStokGirisi = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnStokGirisi"].Value.ToString();
                VeriServisleri.kullanici_stok_btnStokCikisi = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnStokCikisi"].Value.ToString();
                VeriServisleri.kullanici_stok_btnDuzelt = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnDuzelt"].Value.ToString();
                VeriServisleri.kullanici_stok_btnSil = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnSil"].Value.ToString();
                VeriServisleri.kullanici_stok_btnEtiketBas = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnEtiketBas"].Value.ToString();
                VeriServisleri.kullanici_stok_btnStokHareket = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnStokHareket"].Value.ToString();
                VeriServisleri.kullanici_stok_btnTopluStokRapor = dgvKullaniciler.Rows[e.RowIndex].Cells["stok_btnTopluStokRapor"].Value.ToString();

                //Taksit
                VeriServisleri.kullanici_taksit_btnHizliTaksitlendir = dgvKullaniciler.Rows[e.RowIndex].Cells["taksit_btnHizliTaksitlendir"].Value.ToString();
                VeriServisleri.kullanici_taksit_btnTaksitDuzenle = dgvKullaniciler.Rows[e.RowIndex].Cells["taksit_btnTaksitDuzenle"].Value.ToString();
                VeriServisleri.kullanici_taksit_btnTaksitSil = dgvKullaniciler.Rows[e.RowIndex].Cells["taksit_btnTaksitSil"].Value.ToString();
                VeriServisleri.kullanici_taksit_btnTaksitIslTahsilEt = dgvKullaniciler.Rows[e.RowIndex].Cells["taksit_btnTaksitIslTahsilEt"].Value.ToString();
                VeriServisleri.kullanici_taksit_btnTaksitIslIadeEt = dgvKullaniciler.Rows[e.RowIndex].Cells["taksit_btnTaksitIslIadeEt"].Value.ToString();

                //Kullanıcı
                VeriServisleri.kullanici_subeAdi_KullaniciAyar = dgvKullaniciler.Rows[e.RowIndex].Cells["subeAdi"].Value.ToString();
                VeriServisleri.kullanici_stoksuzUrunEkleme = dgvKullaniciler.Rows[e.RowIndex].Cells["stoksuzUrunEkleme"].Value.ToString();
                // programAyarListe holds this user's program settings as JSON text.
                string zzzzz = dgvKullaniciler.Rows[e.RowIndex].Cells["programAyarListe"].Value.ToString();
                if (string.IsNullOrEmpty(zzzzz))
                {
                    // A user with no stored settings gets the JSON in VeriServisleri.JsonYetki
                    // instead, so the edit form always receives a list to work from.
                    zzzzz = VeriServisleri.JsonYetki;
                }

                // The list is cleared before deserializing. If the JSON is invalid, the list stays
                // null and does not keep the previous user's settings.
                VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle = null;
                // The JSON must be an array of VeriServisleri.ProgramGenelAyarlar objects. Any
                // other shape throws and is reported by the catch.
                VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle = JsonConvert.DeserializeObject<List<VeriServisleri.ProgramGenelAyarlar>>(zzzzz);
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Deletes the user whose id RowEnter last stored. After confirmation it either asks the
        /// web service first (remote mode) or deletes directly (local or Access). It then reloads
        /// the grid from the users table.
        /// </summary>
        private void btnKullaniciSil_Click(object sender, EventArgs e)
        {

            try
            {
                // The grid allows no new rows, so more than one row means at least two users.
                // Example: with a single row the delete is refused, and the last user can never be
                // removed.
                if (dgvKullaniciler.Rows.Count > 1)
                {
                    DialogResult silSor = MessageBox.Show("Kullanıcıyı silmek istediğinizden emin misiniz?", "Kullanıcı Silme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (silSor == DialogResult.OK)
                    {
                        // Local mode and Access databases skip the web service entirely; their
                        // rows are deleted by the block further down.
                        if (Properties.Settings.Default.LocalMi || VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                        {
                        }
                        else
                        {
                            XmlTextReader xmlOku;
                            string xmlUrl;
                            xmlUrl = "";
                            using (WebClient sendclient = new WebClient())
                            {
                                try
                                {
                                    // The request carries vno, the stored user name and password,
                                    // and islem=sil. Each value is URL-escaped, and a null field
                                    // is sent as an empty value. The same three-address order as
                                    // adding a user is used.
                                    xmlUrl = sendclient.DownloadString(Properties.Settings.Default.ServerYolu + "KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + Uri.EscapeDataString(VeriServisleri.kullanici_kullanici_KullaniciAyar ?? "") + "&sifre=" + Uri.EscapeDataString(VeriServisleri.kullanici_sifre_KullaniciAyar ?? "") + "&islem=sil");
                                }
                                catch (Exception)
                                {

                                }
                                try
                                {
                                    if (string.IsNullOrEmpty(xmlUrl))
                                    {
                                        xmlUrl = sendclient.DownloadString(Properties.Settings.Default.ServerYolu3 + "KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + Uri.EscapeDataString(VeriServisleri.kullanici_kullanici_KullaniciAyar ?? "") + "&sifre=" + Uri.EscapeDataString(VeriServisleri.kullanici_sifre_KullaniciAyar ?? "") + "&islem=sil");
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                try
                                {
                                    if (string.IsNullOrEmpty(xmlUrl))
                                    {
                                        xmlUrl = sendclient.DownloadString(Properties.Settings.Default.ServerYolu2 + "KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + Uri.EscapeDataString(VeriServisleri.kullanici_kullanici_KullaniciAyar ?? "") + "&sifre=" + Uri.EscapeDataString(VeriServisleri.kullanici_sifre_KullaniciAyar ?? "") + "&islem=sil");
                                    }
                                }
                                catch (Exception)
                                {
                                }

                                // If no address answered, the method returns before anything is
                                // deleted locally and before the grid is reloaded.
                                if (string.IsNullOrEmpty(xmlUrl))
                                {
                                    MessageBox.Show("İşlemi başarısız oldu. Lütfen müşteri hizmetlerimizi arayınızı.", "Sistem Hatası", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                            }
                            xmlOku = new XmlTextReader(new StringReader(xmlUrl));
                            xmlOku.XmlResolver = null;
                            try
                            {
                                while (xmlOku.Read())
                                {
                                    if (xmlOku.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xmlOku.Name)
                                        {
                                            case "Cevap":
                                                // This reply has two parts: Cevap decides the
                                                // outcome, and Mesaj carries the text shown when the
                                                // service refuses.
                                                VeriServisleri.WebServisCevap = xmlOku.ReadString().ToString();
                                                break;
                                            case "Mesaj":
                                                VeriServisleri.WebServisMesaj = xmlOku.ReadString().ToString();
                                                break;
                                        }
                                    }
                                }
                                xmlOku.Close();
                                // The local rows are deleted only when the service answered
                                // exactly "true". Both users and users_yetki are cleared for the
                                // same id, the user row first.
                                if (VeriServisleri.WebServisCevap == "true")
                                {
                                    // The id is an int read in RowEnter, so the SQL text contains
                                    // only digits.
                                    string cmdText = "delete from users where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString();
                                    VeriServisleri.calistir(cmdText, "", false, true);
                                    cmdText = "delete from users_yetki where kullanici_id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString();
                                    VeriServisleri.calistir(cmdText, "", false, true);
                                    Bildirimfrm.Goster("Kullanici silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                                }
                                else
                                {
                                    // When the service refuses, its Mesaj is shown twice, once as
                                    // a notification and once in a message box.
                                    Bildirimfrm.Goster(VeriServisleri.WebServisMesaj, Bildirimfrm.BildirimTip.Hata, 5000);

                                    MessageBox.Show(VeriServisleri.WebServisMesaj);
                                }
                            }
                            catch (Exception hata)
                            {
                                VeriServisleri.trTR();
                                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                            }
                        }
                        // This condition is checked separately from the branch above. It is true
                        // in local mode and for every database type other than Mysql, whatever the
                        // service answered. In remote mode with Mysql, the rows are deleted only
                        // inside the service branch.
                        if (VeriServisleri.veritabaniTuru != VeritabaniTuru.Mysql || Properties.Settings.Default.LocalMi)
                        {
                            string cmdText = "delete from users where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString();
                            VeriServisleri.calistir(cmdText, "", false, true);
                            cmdText = "delete from users_yetki where kullanici_id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString();
                            VeriServisleri.calistir(cmdText, "", false, true);
                            Bildirimfrm.Goster("Kullanici silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        }

                        // The grid is reloaded after every confirmed delete, even when the service
                        // refused, so it shows the table's current contents.
                        DataSet ds = new DataSet();
                        ds = VeriServisleri.goster("select * from users", false);
                        dgvKullaniciler.DataSource = ds.Tables["tablo"];
                    }
                }
                else
                {
                    // A notification and a message box both show the same warning.
                    Bildirimfrm.Goster("Tek kalan kullanıcı silinemez.", Bildirimfrm.BildirimTip.Uyari, 5000);
                    MessageBox.Show("Tek kalan kullanıcı silinemez.", "Uyarı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
    }
}
