/*
 * Loads one user's permission columns from the users table into the ucAyar controls spread over
 * ten flow panels, and writes them back on save. A new user is saved with a single INSERT and an
 * existing one with a list of per-column UPDATE statements. Saving also copies several form fields
 * into the shared VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle list, serializes it to
 * JSON for the programAyarListe column and, for non-local installs, calls a remote
 * KullaniciIslemleri.aspx page, trying three server addresses and reading a Cevap element from the
 * XML reply. After a save the parent KullaniciAyarlarifrm grid is reloaded,
 * FormYetkilendirmeKaydet gets the user id, and the form closes. insertGetir reads the jsonVeri
 * field, so jsonVeri must be assigned before it is called.
 */
using Dapper;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm : Form
    {
        /// <summary>
        /// Copies each column of the selected user's row into the ucAyar whose AyarAdi equals that
        /// column's name. durBakalim is held true only while the controls are being filled and is
        /// set back to false at the end.
        /// </summary>
        public void YetkiDoldur()
        {
            durBakalim = true;
            // The row is looked up by VeriServisleri.kullanici_id_KullaniciAyar, which must be set
            // beforehand. Rows[0] is read below without a count check, so an id that matches no
            // row throws IndexOutOfRangeException on the first matching control.
            System.Data.DataTable dt= VeriServisleri.goster("select * from users where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString(),false).Tables[0];

            foreach(object c in flpYetkiler.Controls)
            {
                // The match is on the exact runtime type name, so other controls in the panel,
                // such as labels, are skipped. A type derived from ucAyar would also be skipped,
                // because GetType().Name returns the derived name.
                if(c.GetType().Name == "ucAyar")
                {
                    // Controls with no same-named column in users keep whatever value they already
                    // had. Every value is passed as a string via ToString, so a DBNull becomes an
                    // empty string.
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            // The other nine panels repeat the same name-to-column copy. Each control is set
            // independently, so the panel order does not affect the result.
            foreach (object c in flpBankaYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            foreach (object c in flpCekYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            foreach (object c in flpEFaturaYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            foreach (object c in flpFaturaYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            foreach (object c in flpKasaYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            foreach (object c in flpStokYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            foreach (object c in flpTaksitYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            foreach (object c in flpTeklifYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }
            foreach (object c in flpGelirGider.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)c).AyarAdi))
                    {
                        ((ucAyar)c).AyarDeger = dt.Rows[0][((ucAyar)c).AyarAdi].ToString();
                    }
                }
            }

            // Reached only if every panel was filled without an exception.
            durBakalim = false;
        }

        /// <summary>
        /// Prepares a value for placement inside a single-quoted SQL literal and returns an empty
        /// string for null. Single quotes are always doubled. Backslashes are doubled only for
        /// non-Access databases. Example: a'b\c becomes a''b\\c on MySQL and a''b\c on Access.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            if (deger == null)
            {
                return "";
            }
            string sonuc = deger.Replace("'", "''");
            // Access does not treat backslash as an escape character, so it is left alone there.
            // Other engines, such as MySQL with default settings, would read a lone backslash as
            // the start of an escape sequence.
            if (VeriServisleri.veritabaniTuru != VeritabaniTuru.Access)
            {
                sonuc = sonuc.Replace("\\", "\\\\");
            }
            return sonuc;
        }

        /// <summary>
        /// Saves the user in one of two modes, chosen by VeriServisleri.kullaniciAyarDuzenleMi:
        /// "Yeni" inserts and "Düzenle" updates. With any other value neither branch runs, yet the
        /// grid refresh, FormYetkilendirmeKaydet and Close still run with the current kul_id.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Hides the window's title-bar buttons for the rest of the save.
            ControlBox = false;
            // Empty fields get defaults written back into the text boxes, so the settings JSON
            // built later stores "0" and "100" instead of empty strings.
            if (txtSatisFrmMaxIskonto.Text =="")
            {
                txtSatisFrmMaxIskonto.Text="0";
            }
            if (txtFaturaIlkAcilisLimit.Text == "")
            {
                txtFaturaIlkAcilisLimit.Text = "100";
            }
            // The save is refused when the current tax number VeriServisleri.Vno appears in the
            // demo list.
            foreach (string V in VeriServisleri.demoverginumarasi)
            {
                if (V == VeriServisleri.Vno)
                {
                    MessageBox.Show("Demo hesapta kullanıcı yetkilerini değiştiremezsiniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Any space character in the user name or password stops the save before anything is
            // written.
            if (txtKullaniciAdi.Text.Contains(" ") || txtSifre.Text.Contains(" "))
            {
                MessageBox.Show("Kullanıcı adınız veya şifreniz boşluk içeremez", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Whitespace-only values fail here as well. They reach the else branch's message
                // instead of the space check above only if they contain no space character, for
                // example tabs.
                if (!string.IsNullOrWhiteSpace(txtKullaniciAdi.Text) && !string.IsNullOrWhiteSpace(txtSifre.Text))
                {
                    string subeAdi = "";
                    // "Tüm Şubeler" is stored as "%", which matches every branch name when the
                    // column is compared with LIKE, as the grid reload below does.
                    if (cbSubeler.Text == "Tüm Şubeler")
                    {
                        subeAdi = "%";
                    }
                    else
                    {
                        subeAdi = cbSubeler.Text;
                    }


                    // enGB is called before the statements are built and run, and trTR after them;
                    // every catch in this method also calls trTR.
                    VeriServisleri.enGB();
                    string kullaniciKaydet = "";
                    // New-user path: settings are updated, the INSERT is run, the new id is taken,
                    // and the remote service is notified.
                    if (VeriServisleri.kullaniciAyarDuzenleMi == "Yeni")
                    {
                        // The bar is fixed at 0-100 here and set to 30, 70 and 100 as steps
                        // finish.
                        pbKullaniciIslemIlerle.Minimum = 0;
                        pbKullaniciIslemIlerle.Maximum = 100;
                        pbKullaniciIslemIlerle.Value = 30;
                       
                        // FirstOrDefault returns null if the list has no entry with that AyarAdi,
                        // so each of these names must already exist in the list. Otherwise the
                        // assignment throws NullReferenceException, which the outer catch reports.
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger = txtSatisFrmMaxIskonto.Text.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "FaturafrmdgvFaturalarIlkAcilisLimit").FirstOrDefault().AyarDeger = txtFaturaIlkAcilisLimit.Text.ToString();
                        // Checkbox states are stored through bool.ToString, so they appear in the
                        // JSON as "True" or "False".
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger = chkSatisSonFiyatGoster.Checked.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger = chkSatisMustahsilStopajGenelToplamDus.Checked.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek").FirstOrDefault().AyarDeger = chkHizliSatisProgramKurCek.Checked.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "AlisFiyatiGorme").FirstOrDefault().AyarDeger = ucAyar141.AyarDeger.ToString();
                        jsonVeri = "";
                        // The indented JSON is kept in the jsonVeri field because insertGetir
                        // reads it from there. Serializing before calling insertGetir is required;
                        // otherwise the previous or empty JSON would be inserted.
                        jsonVeri = JsonConvert.SerializeObject(VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle, Newtonsoft.Json.Formatting.Indented);
                        kullaniciKaydet = insertGetir();
                        pbKullaniciIslemIlerle.Value = 70;

                        // sonKayitId is read right after calistir and is taken as the id of the
                        // row just inserted. kul_id is later passed to FormYetkilendirmeKaydet.
                        VeriServisleri.calistir(kullaniciKaydet, "", false, true);
                        kul_id = VeriServisleri.sonKayitId;
                        // The remote call is skipped for local installs and for Access. The edit
                        // branch instead requires MySQL specifically.
                        if (Properties.Settings.Default.LocalMi == false && VeriServisleri.veritabaniTuru != VeritabaniTuru.Access)
                        {
                            string dataString = "";
                            // Up to three servers are tried in the order ServerYolu, ServerYolu3,
                            // ServerYolu2. A later one is tried only while the reply is still
                            // empty. Exceptions are swallowed so that a failure on one server
                            // falls through to the next.
                            using (var client = new WebClient())
                            {
                                try
                                {
                                    // The query string carries the tax number, the new user name
                                    // and the password, with islem=yeni_kayit.
                                    dataString = client.DownloadString(Properties.Settings.Default.ServerYolu + "/KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + txtKullaniciAdi.Text + "&sifre=" + txtSifre.Text + "&islem=yeni_kayit");
                                }
                                catch (Exception)
                                {
                                }
                                try
                                {
                                    if (string.IsNullOrEmpty(dataString))
                                    {
                                        dataString = client.DownloadString(Properties.Settings.Default.ServerYolu3 + "/KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + txtKullaniciAdi.Text + "&sifre=" + txtSifre.Text + "&islem=yeni_kayit");
                                    }
                                }
                                catch (Exception) { }
                                try
                                {
                                    if (string.IsNullOrEmpty(dataString))
                                    {
                                        dataString = client.DownloadString(Properties.Settings.Default.ServerYolu2 + "/KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + txtKullaniciAdi.Text + "&sifre=" + txtSifre.Text + "&islem=yeni_kayit");
                                    }
                                }
                                catch (Exception) { }
                                // When all three attempts give nothing, the user sees an error and
                                // the method returns with the form still open. The row inserted
                                // above stays in the database, and the grid refresh and permission
                                // save below are skipped.
                                if (string.IsNullOrEmpty(dataString))
                                {
                                    MessageBox.Show("İşlemi başarısız oldu. Lütfen müşteri hizmetlerimizi arayınızı.", "Sistem Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // Scans the XML reply for elements named Cevap and stores their text
                            // in VeriServisleri.WebServisCevap. If several Cevap elements appear,
                            // the last one wins. A parse error is shown in a message box and the
                            // save then continues.
                            XmlTextReader reader = new XmlTextReader(new StringReader(dataString));
                            try
                            {
                                while (reader.Read())
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        switch (reader.Name)
                                        {
                                            case "Cevap":
                                                VeriServisleri.WebServisCevap = reader.ReadString().ToString();
                                                break;
                                        }

                                    }
                                }
                                reader.Close();

                            }
                            catch (Exception hata)
                            {
                                VeriServisleri.trTR();
                                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                            }
                            // Set only on the remote path, so a local or Access save leaves the
                            // bar at 70 before the form closes.
                            pbKullaniciIslemIlerle.Value = 100;
                        }
                    }
                    else if (VeriServisleri.kullaniciAyarDuzenleMi == "Düzenle")
                    {

                        // Edit path: the same settings list is updated from the form controls as
                        // in the new-user path.
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapfrmIskontoOranMax").FirstOrDefault().AyarDeger = txtSatisFrmMaxIskonto.Text.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "FaturafrmdgvFaturalarIlkAcilisLimit").FirstOrDefault().AyarDeger = txtFaturaIlkAcilisLimit.Text.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapUrunEklefrmSonSatisFiyat").FirstOrDefault().AyarDeger = chkSatisSonFiyatGoster.Checked.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "SatisYapfrmStopajMustahsilGenelToplamDus").FirstOrDefault().AyarDeger = chkSatisMustahsilStopajGenelToplamDus.Checked.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek").FirstOrDefault().AyarDeger = chkHizliSatisProgramKurCek.Checked.ToString();
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "HizliSatisYapfrmKurProgramCek").FirstOrDefault().AyarDeger = chkHizliSatisProgramKurCek.Checked.ToString();
                       
                        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == "AlisFiyatiGorme").FirstOrDefault().AyarDeger = ucAyar141.AyarDeger.ToString();
                      

                        string guncelleJson = "";
                        // Unlike the insert path, the JSON goes into a local variable and is
                        // appended as its own UPDATE statement.
                        guncelleJson = JsonConvert.SerializeObject(VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle, Newtonsoft.Json.Formatting.Indented);
                        // updateGetir returns the name/password/yonetim update followed by one
                        // UPDATE per permission control. The settings JSON and branch name are
                        // added after them, so they run last.
                        List<string> kullaniciDuzenle = updateGetir();
                        kullaniciDuzenle.Add("update users set programAyarListe = '" + SqlMetin(guncelleJson) + "'  where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString());
                        kullaniciDuzenle.Add("update users set subeAdi = '" + SqlMetin(subeAdi) + "' where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString());

                        pbKullaniciIslemIlerle.Minimum = 0;
                        // The bar's maximum is set to the statement count before the list is
                        // handed, together with the bar, to CokluCalistir.
                        pbKullaniciIslemIlerle.Maximum = kullaniciDuzenle.Count();
                        VeriServisleri.CokluCalistir(kullaniciDuzenle.ToArray(), pbKullaniciIslemIlerle);
                        // When editing, the id stays that of the selected user, so
                        // FormYetkilendirmeKaydet receives the existing id.
                        kul_id = VeriServisleri.kullanici_id_KullaniciAyar;
                        if (Properties.Settings.Default.LocalMi == false && VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                        {
                            string dataString = "";
                            using (var client = new WebClient())
                            {
                                try
                                {
                                    // The old user name and password from VeriServisleri are sent
                                    // as kulad and sifre, and the form's values as yeni_kulad and
                                    // yeni_sifre, with islem=duzenle. The same three-server
                                    // fallback as the insert path is used.
                                    dataString = client.DownloadString(Properties.Settings.Default.ServerYolu + "KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + VeriServisleri.kullanici_kullanici_KullaniciAyar + "&sifre=" + VeriServisleri.kullanici_sifre_KullaniciAyar + "&islem=duzenle&yeni_kulad=" + txtKullaniciAdi.Text + "&yeni_sifre=" + txtSifre.Text);

                                }
                                catch (Exception)
                                {

                                }
                                try
                                {
                                    if (string.IsNullOrEmpty(dataString))
                                    {
                                        dataString = client.DownloadString(Properties.Settings.Default.ServerYolu3 + "KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + VeriServisleri.kullanici_kullanici_KullaniciAyar + "&sifre=" + VeriServisleri.kullanici_sifre_KullaniciAyar + "&islem=duzenle&yeni_kulad=" + txtKullaniciAdi.Text + "&yeni_sifre=" + txtSifre.Text);
                                    }
                                }
                                catch (Exception) { }
                                try
                                {
                                    if (string.IsNullOrEmpty(dataString))
                                    {
                                        dataString = client.DownloadString(Properties.Settings.Default.ServerYolu2 + "KullaniciIslemleri.aspx?vno=" + VeriServisleri.Vno + "&kulad=" + VeriServisleri.kullanici_kullanici_KullaniciAyar + "&sifre=" + VeriServisleri.kullanici_sifre_KullaniciAyar + "&islem=duzenle&yeni_kulad=" + txtKullaniciAdi.Text + "&yeni_sifre=" + txtSifre.Text);
                                    }
                                }
                                catch (Exception) { }
                                // On failure, the UPDATE statements have already run locally when
                                // the method returns here.
                                if (string.IsNullOrEmpty(dataString))
                                {
                                    MessageBox.Show("İşlemi başarısız oldu. Lütfen müşteri hizmetlerimizi arayınızı.", "Sistem Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            XmlTextReader reader = new XmlTextReader(new StringReader(dataString));
                            try
                            {
                                while (reader.Read())
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        switch (reader.Name)
                                        {
                                            case "Cevap":
                                                VeriServisleri.WebServisCevap = reader.ReadString().ToString();
                                                break;
                                        }

                                    }
                                }
                                reader.Close();

                            }
                            catch (Exception hata)
                            {
                                VeriServisleri.trTR();
                                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
                            }
                        }
                    }
                    // Reloads the users list for the branch filter KullaniciSubeAdiGiris into the
                    // parent form's grid.
                    VeriServisleri.trTR();
                    DataSet dskullanicilar = new DataSet();
                    dskullanicilar = VeriServisleri.goster("select * from users where subeAdi like '" + KullaniciSubeAdiGiris + "'",false);
                    DataGridView dgv_kullanicilar = new DataGridView();
                    // The grid is found by name on the open KullaniciAyarlarifrm. If that form is
                    // not open, OpenForms returns null, the access throws, and the outer catch
                    // reports it.
                    dgv_kullanicilar = (DataGridView)Application.OpenForms["KullaniciAyarlarifrm"].Controls["dgvKullaniciler"];
                    // Only the DataSet table named "tablo" is bound.
                    dgv_kullanicilar.DataSource = dskullanicilar.Tables["tablo"];

                    // Runs after the users row exists, using the id from the insert or the edit
                    // path.
                    FormYetkilendirmeKaydet(this, kul_id);

                    // When the edited account is the signed-in one, its permission rows are
                    // reloaded into VeriServisleri.KullaniciYetkiler.
                    if(VeriServisleri.kullanici_kullanici_KullaniciAyar == VeriServisleri.kullanici_kullanici) VeriServisleri.KullaniciYetkiler = VeriServisleri.goster("SELECT * FROM users_yetki LEFT JOIN users ON users.id=users_yetki.kullanici_id where users.kullanici='" + SqlMetin(VeriServisleri.kullanici_kullanici_KullaniciAyar) + "'",false);

                    // The parent form's label warns that the changes apply after the program
                    // restarts; then this form closes.
                    Application.OpenForms["KullaniciAyarlarifrm"].Controls["label1"].Text = "DİKKAT!: Değişiklikler program yeniden başlatıldığında aktif olacaktır.";
                    this.Close();

                }
                else
                {
                    MessageBox.Show("Kullanıcı adı ve şifre boş geçilemez.", "Boş Alan Hatası", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }
        /// <summary>
        /// Builds one INSERT for users covering every ucAyar column in all ten panels plus the
        /// name, password, branch, settings JSON and yonetim. Column names and values are appended
        /// in the same loop iteration, so their positions always line up. Example: two controls
        /// A="True" and B="5" give "A, B" and "'True', '5'".
        /// </summary>
        public string insertGetir()
        {
            string alanlar = "";
            string degerler = "";
            foreach (object c in flpYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc= (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'"+uc.AyarDeger+ "', ";
                }
            }
            foreach (object c in flpBankaYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            foreach (object c in flpCekYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            foreach (object c in flpEFaturaYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            foreach (object c in flpFaturaYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            foreach (object c in flpKasaYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            foreach (object c in flpStokYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            foreach (object c in flpTaksitYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            foreach (object c in flpTeklifYetkiler.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            foreach (object c in flpGelirGider.Controls)
            {
                if (c.GetType().Name == "ucAyar")
                {
                    ucAyar uc = (ucAyar)c;
                    alanlar = alanlar + uc.AyarAdi + ", ";
                    degerler = degerler + "'" + uc.AyarDeger + "', ";
                }
            }
            // Trims the trailing ", " left by the loops. With no ucAyar control in any panel,
            // LastIndexOf returns -1 and Remove throws ArgumentOutOfRangeException.
            alanlar = alanlar.Remove(alanlar.LastIndexOf(","));
            degerler = degerler.Remove(degerler.LastIndexOf(","));
            // Same "Tüm Şubeler" to "%" mapping as in btnKaydet_Click.
            string subeAdi = "";
            if (cbSubeler.Text == "Tüm Şubeler")
            {
                subeAdi = "%";
            }
            else
            {
                subeAdi = cbSubeler.Text;
            }
            // The permission columns sit between sifre and subeAdi in both the column list and the
            // values list. yonetim is stored as the text "True" or "False".
            return "insert into users(kullanici,sifre," + alanlar + ",subeAdi,programAyarListe,yonetim) values('" + SqlMetin(txtKullaniciAdi.Text) + "', '" + SqlMetin(txtSifre.Text) + "', " + degerler + ", '"+ SqlMetin(subeAdi) + "', '"+ SqlMetin(jsonVeri) + "','" + chbYonetim.Checked.ToString() + "')";
        }
        /// <summary>
        /// Returns one UPDATE for the name, password and yonetim, then one UPDATE per ucAyar
        /// control across the ten panels, each keyed by kullanici_id_KullaniciAyar. The statements
        /// are independent, so the panel order here differs from insertGetir without effect.
        /// </summary>
        public List<string> updateGetir()
        {
            List<string> liste = new List<string>();
            liste.Add("update users set kullanici = '" + SqlMetin(txtKullaniciAdi.Text) + "', sifre = '" + SqlMetin(txtSifre.Text) + "', yonetim = '" + chbYonetim.Checked.ToString()  + "'  where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString());
            List<FlowLayoutPanel> flowpanelListesi = new List<FlowLayoutPanel>() {
            flpBankaYetkiler, flpCekYetkiler, flpEFaturaYetkiler, flpFaturaYetkiler, flpKasaYetkiler, flpStokYetkiler, flpTaksitYetkiler, flpTeklifYetkiler, flpYetkiler, flpGelirGider
            };
            foreach (FlowLayoutPanel fp in flowpanelListesi)
            {


                foreach (object c in fp.Controls)
                {
                    if (c.GetType().Name == "ucAyar")
                    {
                        ucAyar uc = (ucAyar)c;
                        // Each control becomes its own statement, so the list length equals one
                        // plus the number of ucAyar controls.
                        liste.Add("update users set " + uc.AyarAdi + " = '" + uc.AyarDeger + "'  where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString());
                    }
                }
            }
            return liste;
        }

        /// <summary>
        /// Checks or clears every control in grbCari to match the master box. The foreach casts
        /// each child to CheckBox, so any other control type in the group box throws
        /// InvalidCastException. Each assignment also raises that child's own CheckedChanged.
        /// </summary>
        private void chbCariKartaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCariKartaGirebilir.Checked)
            {
                foreach (CheckBox chb in grbCari.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbCari.Controls)
                {
                    chb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same master toggle for grbStok.
        /// </summary>
        private void chbStokKartaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbStokKartaGirebilir.Checked)
            {
                foreach (CheckBox chb in grbStok.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbStok.Controls)
                {
                    chb.Checked = false;
                }
            }
            // Runs after both branches, so chbStokKaydet ends unchecked whichever way the master
            // box moved.
            chbStokKaydet.Checked = false;
        }

        /// <summary>
        /// Same master toggle for grbTaksit.
        /// </summary>
        private void chbTaksitTakibeGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTaksitTakibeGirebilir.Checked)
            {
                foreach (CheckBox chb in grbTaksit.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbTaksit.Controls)
                {
                    chb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same master toggle for grbFatura.
        /// </summary>
        private void chbFaturayaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbFaturayaGirebilir.Checked)
            {
                foreach (CheckBox chb in grbFatura.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbFatura.Controls)
                {
                    chb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same master toggle for grbKasa.
        /// </summary>
        private void chbKasayaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKasayaGirebilir.Checked)
            {
                foreach (CheckBox chb in grbKasa.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbKasa.Controls)
                {
                    chb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same master toggle for grbBanka.
        /// </summary>
        private void chbBankayaGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBankayaGirebilir.Checked)
            {
                foreach (CheckBox chb in grbBanka.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbBanka.Controls)
                {
                    chb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same master toggle for grbCek.
        /// </summary>
        private void chbCeklereGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCeklereGirebilir.Checked)
            {
                foreach (CheckBox chb in grbCek.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbCek.Controls)
                {
                    chb.Checked = false;
                }
            }
        }

        /// <summary>
        /// One master box drives four group boxes. The four loops run in order, so a non-CheckBox
        /// child in a later box throws after the earlier boxes have already changed.
        /// </summary>
        private void chbefaturagireblir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbefaturagireblir.Checked)
            {
                foreach (CheckBox chb in grbEfatura1.Controls)
                {
                    chb.Checked = true;
                }
                foreach (CheckBox chb in grbEfatura2.Controls)
                {
                    chb.Checked = true;
                }
                foreach (CheckBox chb in grbEfatura3.Controls)
                {
                    chb.Checked = true;
                }
                foreach (CheckBox chb in grbEfatura4.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbEfatura1.Controls)
                {
                    chb.Checked = false;
                }
                foreach (CheckBox chb in grbEfatura2.Controls)
                {
                    chb.Checked = false;
                }
                foreach (CheckBox chb in grbEfatura3.Controls)
                {
                    chb.Checked = false;
                }
                foreach (CheckBox chb in grbEfatura4.Controls)
                {
                    chb.Checked = false;
                }
            }
        }

        /// <summary>
        /// The offer master box toggles the checkboxes in grbSiparis.
        /// </summary>
        private void chbTeklifGirebilir_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTeklifGirebilir.Checked)
            {
                foreach (CheckBox chb in grbSiparis.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbSiparis.Controls)
                {
                    chb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same body as chbCariKartaGirebilir_CheckedChanged. Running both for one change just sets
        /// each grbCari checkbox to the same state twice.
        /// </summary>
        private void chbCariKartaGirebilir_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chbCariKartaGirebilir.Checked)
            {
                foreach (CheckBox chb in grbCari.Controls)
                {
                    chb.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox chb in grbCari.Controls)
                {
                    chb.Checked = false;
                }
            }
        }
    }
}
