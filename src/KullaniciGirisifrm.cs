/*
 * Checks a user name and password against the users table of a period-specific MySQL database and,
 * on success, fills the shared static state in VeriServisleri before opening AnaForm. On load the
 * period box is filled from the schemas found on the server. The login button calls GirisYap,
 * which picks a period through SeciliDonem, builds a connection with BaglantiOlustur, then reads
 * users, users_yetki and firma through SorguCalistir and finally gathers network details.
 * VeritabaniTuruAl, BaglantiOlustur, DonemleriGetir and AdaptorOlustur are virtual, so a subclass
 * can swap the provider. Login failures come back as false with the reason in HataMesaji, and
 * FormClosed coordinates the hidden login forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Csharp_Elnovan_Muhasebe.Properties;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Kullanıcı girişi. Program bu formla açılır (Application.Run). Giriş başarılı olunca
    /// VeriServisleri'nin bağlantı ve kullanıcı bilgileri doldurulur, form gizlenir ve AnaForm
    /// açılır. AnaForm çıkışta bu formu kapatır (program biter), oturum kapatınca yeni bir
    /// giriş formu açar.
    /// </summary>
    public class KullaniciGirisifrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "KullaniciGirisifrm.cs" };

        /// <summary>Son GirisYap çağrısı başarısızsa nedeni; başarılıysa boş.</summary>
        public string HataMesaji = "";

        public Label lblKullaniciAdi;
        public TextBox txtKullaniciAdi;
        public Label lblSifre;
        public TextBox txtSifre;
        public Label lblDonem;
        public ComboBox cmbDonem;
        public Button btnGiris;
        public Button btnCikis;

        public KullaniciGirisifrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AcceptButton and CancelButton make Enter trigger a login attempt and Esc close the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblKullaniciAdi = new Label();
            this.txtKullaniciAdi = new TextBox();
            this.lblSifre = new Label();
            this.txtSifre = new TextBox();
            this.lblDonem = new Label();
            this.cmbDonem = new ComboBox();
            this.btnGiris = new Button();
            this.btnCikis = new Button();
            this.SuspendLayout();
            this.lblKullaniciAdi.AutoSize = true;
            this.lblKullaniciAdi.Location = new System.Drawing.Point(20, 24);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Text = "Kullanıcı Adı :";
            this.txtKullaniciAdi.Location = new System.Drawing.Point(130, 20);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(170, 22);
            this.txtKullaniciAdi.TabIndex = 0;
            this.lblSifre.AutoSize = true;
            this.lblSifre.Location = new System.Drawing.Point(20, 58);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Text = "Şifre :";
            this.txtSifre.Location = new System.Drawing.Point(130, 54);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(170, 22);
            this.txtSifre.TabIndex = 1;
            this.lblDonem.AutoSize = true;
            this.lblDonem.Location = new System.Drawing.Point(20, 92);
            this.lblDonem.Name = "lblDonem";
            this.lblDonem.Text = "Dönem :";
            this.cmbDonem.Location = new System.Drawing.Point(130, 88);
            this.cmbDonem.Name = "cmbDonem";
            this.cmbDonem.Size = new System.Drawing.Size(170, 24);
            this.cmbDonem.TabIndex = 2;
            this.btnGiris.BackColor = System.Drawing.Color.SteelBlue;
            this.btnGiris.FlatAppearance.BorderSize = 0;
            this.btnGiris.FlatStyle = FlatStyle.Flat;
            this.btnGiris.ForeColor = System.Drawing.Color.White;
            this.btnGiris.Location = new System.Drawing.Point(130, 126);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(82, 34);
            this.btnGiris.TabIndex = 3;
            this.btnGiris.Text = "Giriş";
            this.btnGiris.UseVisualStyleBackColor = false;
            this.btnGiris.Click += new EventHandler(this.btnGiris_Click);
            this.btnCikis.Location = new System.Drawing.Point(218, 126);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(82, 34);
            this.btnCikis.TabIndex = 4;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Click += new EventHandler(this.btnCikis_Click);
            this.AcceptButton = this.btnGiris;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new System.Drawing.Size(330, 180);
            this.Controls.Add(this.lblKullaniciAdi);
            this.Controls.Add(this.txtKullaniciAdi);
            this.Controls.Add(this.lblSifre);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.lblDonem);
            this.Controls.Add(this.cmbDonem);
            this.Controls.Add(this.btnGiris);
            this.Controls.Add(this.btnCikis);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "KullaniciGirisifrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Girişi";
            this.Load += new EventHandler(this.KullaniciGirisifrm_Load);
            this.FormClosed += new FormClosedEventHandler(this.KullaniciGirisifrm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Schema suffixes arrive as "_2026" and are shown as "2026". The newest entry is first
        /// because DonemleriGetir sorts descending, so the fallback index 0 is the newest period.
        /// With no server list, the current year is only typed in, so SeciliDonem still has a
        /// value.
        /// </summary>
        private void KullaniciGirisifrm_Load(object sender, EventArgs e)
        {
            cmbDonem.Items.Clear();
            foreach (string donem in DonemleriGetir())
                cmbDonem.Items.Add(donem.Replace("_", ""));
            string buYil = DateTime.Now.Year.ToString();
            if (cmbDonem.Items.Contains(buYil))
                cmbDonem.SelectedItem = buYil;
            else if (cmbDonem.Items.Count > 0)
                cmbDonem.SelectedIndex = 0;
            else
                cmbDonem.Text = buYil;
            txtKullaniciAdi.Focus();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            // GirisYap reads the period from the combo text through SeciliDonem. The password box
            // is cleared so it is not kept in the hidden form.
            if (GirisYap(txtKullaniciAdi.Text, txtSifre.Text))
            {
                txtSifre.Text = "";
                AnaFormuAc();
            }
            else
            {
                // HataMesaji holds the reason set by the failed GirisYap call.
                MessageBox.Show(HataMesaji, "Giriş Yapılamadı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSifre.Focus();
                txtSifre.SelectAll();
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which also closes any other hidden login form while no
            // AnaForm is open.
            this.Close();
        }

        /// <summary>
        /// Oturum kapatılıp yeniden açılan bir giriş formu kapatılırsa, gizli kalan ilk giriş
        /// formu da kapatılır ki program arkada açık kalmasın.
        /// </summary>
        private void KullaniciGirisifrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // While AnaForm is open, closing this form leaves the others alone.
            if (Application.OpenForms["AnaForm"] != null)
                return;
            // The loop runs backwards because each Close removes a form from OpenForms and shifts
            // the later indexes.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form frm = Application.OpenForms[i];
                if (frm != this && frm is KullaniciGirisifrm)
                    frm.Close();
            }
        }

        /// <summary>
        /// GirisYap copies this value into VeriServisleri.veritabaniTuru.
        /// </summary>
        protected virtual VeritabaniTuru VeritabaniTuruAl()
        {
            return VeritabaniTuru.Mysql;
        }

        /// <summary>
        /// Dönemin veritabanı adı: "muhasebe" ve "_2026" için "muhasebe_2026".
        /// </summary>
        public static string VeritabaniAdi(string donem)
        {
            // Underscores are stripped from the period, so "2026" and "_2026" give the same name.
            return Settings.Default.Database + "_" + donem.Replace("_", "");
        }

        /// <summary>
        /// The connection is only built and not opened. Convert.ToUInt32 throws on a non-numeric
        /// port, and callers catch that.
        /// </summary>
        protected virtual DbConnection BaglantiOlustur(string donem)
        {
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
            csb.Server = Settings.Default.Server;
            csb.Port = Convert.ToUInt32(Settings.Default.Port);
            csb.Database = VeritabaniAdi(donem);
            csb.UserID = Settings.Default.VKullanici;
            csb.Password = Settings.Default.VSifre;
            csb.SslMode = MySqlSslMode.Preferred;
            csb.CharacterSet = "latin5";
            csb.AllowUserVariables = true;
            csb.ConvertZeroDateTime = true;
            return new MySqlConnection(csb.ConnectionString);
        }

        /// <summary>
        /// Sunucuda bulunan dönemler ("_2026" biçiminde), yeniden eskiye. Sunucuya
        /// ulaşılamazsa boş liste döner.
        /// </summary>
        public virtual List<string> DonemleriGetir()
        {
            List<string> donemler = new List<string>();
            // Any exception is swallowed, so the list keeps whatever rows were added before it.
            try
            {
                // Server settings are reused from a current-year connection, then Database is
                // cleared so the query runs even when no period database exists yet.
                MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder(BaglantiOlustur("_" + DateTime.Now.Year).ConnectionString);
                csb.Database = "";
                using (MySqlConnection baglanti = new MySqlConnection(csb.ConnectionString))
                using (MySqlCommand komut = new MySqlCommand("select SCHEMA_NAME from information_schema.SCHEMATA where SCHEMA_NAME like @onEk order by SCHEMA_NAME desc", baglanti))
                {
                    // "_" is a single-character wildcard in LIKE, so it is escaped. With the
                    // prefix "muhasebe" the pattern becomes "muhasebe\_%".
                    komut.Parameters.AddWithValue("@onEk", Settings.Default.Database.Replace("_", "\\_") + "\\_%");
                    baglanti.Open();
                    using (MySqlDataReader dr = komut.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // The prefix and its underscore are cut off, so "muhasebe_2026" gives
                            // "2026". A suffix that is not all digits is skipped.
                            string yil = dr.GetString(0).Substring(Settings.Default.Database.Length + 1);
                            if (yil.Length > 0 && yil.All(char.IsDigit))
                                donemler.Add("_" + yil);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return donemler;
        }

        /// <summary>
        /// Seçili dönem; seçim yoksa bu yıl, o yoksa sunucudaki en yeni dönem.
        /// </summary>
        public string SeciliDonem()
        {
            // Typed text wins even if it is not in the list. Both "2026" and "_2026" return
            // "_2026".
            string yazilan = cmbDonem.Text.Trim().Replace("_", "");
            if (yazilan != "")
                return "_" + yazilan;
            List<string> donemler = DonemleriGetir();
            string buYil = "_" + DateTime.Now.Year;
            // With no periods found, the current year is tried, so a failed login names that
            // database in HataMesaji.
            if (donemler.Count == 0 || donemler.Contains(buYil))
                return buYil;
            return donemler[0];
        }

        public bool GirisYap(string kullanici, string sifre)
        {
            return GirisYap(kullanici, sifre, SeciliDonem());
        }

        /// <summary>
        /// Kullanıcı adı ve şifreyi dönemin users tablosunda denetler. Doğruysa VeriServisleri'nin
        /// bağlantılarını, kullanıcı bilgilerini, yetki satırını (kullaniciIzni) ve program
        /// ayarlarını doldurur ve true döner; değilse nedeni HataMesaji'na yazar.
        /// </summary>
        public bool GirisYap(string kullanici, string sifre, string donem)
        {
            // This is reset so that a reason from an earlier failure does not survive a later
            // attempt.
            HataMesaji = "";
            if (string.IsNullOrWhiteSpace(kullanici))
            {
                HataMesaji = "Lütfen kullanıcı adınızı giriniz.";
                return false;
            }
            try
            {
                DbConnection baglanti = BaglantiOlustur(donem);
                // Rows are selected by name only and the password is compared in memory. If
                // several rows share the name, the first one with a matching password is used. A
                // null password counts as "", and DBNull.ToString() is also "".
                DataTable dtKullanicilar = SorguCalistir(baglanti, "select * from users where kullanici = @kullanici", "@kullanici", kullanici);
                DataRow bulunan = dtKullanicilar.Rows.Cast<DataRow>().FirstOrDefault(x => x["sifre"].ToString() == (sifre ?? ""));
                if (bulunan == null)
                {
                    HataMesaji = "Kullanıcı adı veya şifre hatalı!";
                    return false;
                }
                // Clone copies only the schema, and ImportRow adds the matched row, so
                // kullaniciIzni holds a one-row table named "tablo".
                DataTable dtIzin = dtKullanicilar.Clone();
                dtIzin.TableName = "tablo";
                dtIzin.ImportRow(bulunan);
                DataSet dsIzin = new DataSet();
                dsIzin.Tables.Add(dtIzin);
                DataRow izin = dtIzin.Rows[0];

                // Shared state is assigned only after the credentials match. If a later query
                // throws, the values already set stay set while false is returned.
                VeriServisleri.veritabaniTuru = VeritabaniTuruAl();
                VeriServisleri.Server = Settings.Default.Server;
                VeriServisleri.Port = Settings.Default.Port;
                VeriServisleri.VKullanici = Settings.Default.VKullanici;
                VeriServisleri.VSifre = Settings.Default.VSifre;
                VeriServisleri.Database = Settings.Default.Database;
                VeriServisleri.Donem = donem;
                VeriServisleri.baglanti = baglanti;
                // A second instance with the same connection string, separate from baglanti.
                VeriServisleri.baglanti2 = BaglantiOlustur(donem);
                VeriServisleri.kullaniciIzni = dsIzin;
                // A DBNull id makes Convert.ToInt32 throw, which is caught below.
                VeriServisleri.kullanici_id = Convert.ToInt32(izin["id"]);
                VeriServisleri.kullanici_kullanici = izin["kullanici"].ToString();
                VeriServisleri.kullanici_sifre = izin["sifre"].ToString();
                VeriServisleri.kullanici_subeAdi = izin["subeAdi"].ToString();

                // users.programAyarListe; boşsa ya da eksik ayar varsa varsayılanlarla tamamlanır.
                VeriServisleri.KullaniciJsonAyarYenile(VeriServisleri.kullanici_kullanici);

                DataSet dsYetki = new DataSet();
                // Permission rows are joined to users and filtered by user name, and stored as a
                // table named "tablo".
                DataTable dtYetki = SorguCalistir(baglanti, "SELECT * FROM users_yetki LEFT JOIN users ON users.id=users_yetki.kullanici_id where users.kullanici = @kullanici", "@kullanici", VeriServisleri.kullanici_kullanici);
                dtYetki.TableName = "tablo";
                dsYetki.Tables.Add(dtYetki);
                VeriServisleri.KullaniciYetkiler = dsYetki;

                // If firma has no rows, Sektor, vergi_no and Vno keep their previous values.
                DataTable dtFirma = SorguCalistir(baglanti, "select sektor, vergi_no from firma", null, null);
                if (dtFirma.Rows.Count > 0)
                {
                    VeriServisleri.Sektor = dtFirma.Rows[0]["sektor"].ToString();
                    VeriServisleri.vergi_no = dtFirma.Rows[0]["vergi_no"].ToString();
                    VeriServisleri.Vno = VeriServisleri.vergi_no;
                }
                // Errors inside AgBilgileriAl are swallowed, so they cannot fail a login.
                AgBilgileriAl();
                return true;
            }
            catch (Exception ex)
            {
                // The message names the database, for example "muhasebe_2026", followed by the
                // exception text.
                HataMesaji = "Veritabanına bağlanılamadı (" + VeritabaniAdi(donem) + "): " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The cast requires a MySqlCommand, so this must be overridden together with
        /// BaglantiOlustur.
        /// </summary>
        protected virtual DbDataAdapter AdaptorOlustur(DbCommand komut)
        {
            return new MySqlDataAdapter((MySqlCommand)komut);
        }

        /// <summary>
        /// This takes at most one parameter, and a null parametreAdi adds none. The command is
        /// disposed after the fill, but the connection is not, because it is kept in
        /// VeriServisleri.baglanti.
        /// </summary>
        private DataTable SorguCalistir(DbConnection baglanti, string sql, string parametreAdi, object deger)
        {
            DataTable dt = new DataTable();
            using (DbCommand komut = baglanti.CreateCommand())
            {
                komut.CommandText = sql;
                if (parametreAdi != null)
                {
                    DbParameter p = komut.CreateParameter();
                    p.ParameterName = parametreAdi;
                    p.Value = deger;
                    komut.Parameters.Add(p);
                }
                // Fill bağlantıyı kendisi açar ve kapatır.
                AdaptorOlustur(komut).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Çıkış kaydında kullanılan MAC ve yerel IP adresini okur.
        /// </summary>
        private static void AgBilgileriAl()
        {
            try
            {
                // This takes the first interface that is up and not loopback, in the order the
                // system reports them. If there is none, the MAC address is "".
                NetworkInterface ag = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(x => x.OperationalStatus == OperationalStatus.Up && x.NetworkInterfaceType != NetworkInterfaceType.Loopback);
                VeriServisleri.MacAdresi = ag != null ? ag.GetPhysicalAddress().ToString() : "";
                // Only IPv4 addresses that are not loopback are taken. If none exists, the address
                // is "".
                IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(x));
                VeriServisleri.IpAdresi = ip != null ? ip.ToString() : "";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Girişten sonra ana formu açar, kullanıcı/dönem/şube etiketlerini doldurur ve bu formu
        /// gizler.
        /// </summary>
        public AnaForm AnaFormuAc()
        {
            AnaForm frm = new AnaForm();
            frm.lblKullaniciAdi.Text = VeriServisleri.kullanici_kullanici;
            frm.lblDonem.Text = VeriServisleri.Donem.Replace("_", "");
            // lblSube is looked up by name among AnaForm's direct controls.
            frm.Controls["lblSube"].Text = VeriServisleri.kullanici_subeAdi;
            // The form is hidden rather than closed because it is the Application.Run form, and
            // closing it would end the program.
            this.Hide();
            frm.Show();
            return frm;
        }
    }
}
