/*
 * Records a bank transaction (a deposit or withdrawal, by transfer or card) and writes the
 * matching ledger rows. The form has three modes, and shared static flags in VeriServisleri choose
 * between them: one is reached from the account-transactions screen, one from the bank screen (new
 * entry or edit), and one handles a bank-to-cash transfer. Load reads those flags to prefill and
 * lock controls, and the save handler reads the same flags to pick which SQL inserts and updates
 * to run. The flags are reset to "hayır" or "" when a save finishes or the form closes, so the
 * next opening does not inherit the mode. Amounts are typed in a comma-decimal format and
 * converted to double before the SQL is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Dialog form whose behaviour depends on static state set by the caller before it is shown,
    /// not on constructor arguments.
    /// </summary>
    public class BankaIslemfrm : Form
    {
        /// <summary>
        /// Bank row id found at load by bank name and branch. It is only filled and used in the
        /// account-transactions mode.
        /// </summary>
        private string banka_id = "";

        private Button btnCariAra;
        private DateTimePicker dtpTarih;
        private Button btnIptal;
        private Button btnKaydet;
        private Label lblEvrakNo;
        private TextBox txtEvrakNo;
        private Label lblTarih;
        private Label lblUnvan;
        private TextBox txtUnvan;
        private Label lblAciklama;
        private TextBox txtAciklama;
        private Label lblTutar;
        private TextBox txtTutar;
        private ComboBox cbOdemeSekli;
        private Label lblOdemeSekli;
        private Label lblTip;
        private CheckBox chkSanalPos;
        /// <summary>
        /// Public so callers can read or preset the transaction type. Index 0 is GİRİŞ and index 1
        /// is ÇIKIŞ, as set up in InitializeComponent.
        /// </summary>
        public ComboBox cbTip;
        private IContainer components = null;

        /// <summary>
        /// Stores the caller cast to Bankafrm. The cast uses 'as', so mainForm is null when the
        /// caller is some other form type.
        /// </summary>
        public BankaIslemfrm(Form callingForm)
        {
            mainForm = callingForm as Bankafrm;
            InitializeComponent();
        }

        Bankafrm mainForm = null;
        /// <summary>
        /// Set to true once this instance inserts a new bank row in the bank-screen mode. Nothing
        /// here resets it, so it stays true for the rest of this form instance and the linked-row
        /// update block is skipped from then on.
        /// </summary>
        bool SatirKoduKesinlikleGelemez = false;

        /// <summary>
        /// Prefills controls from VeriServisleri. Later steps can override earlier ones, so the
        /// order of the blocks matters.
        /// </summary>
        private void BankaIslemfrm_Load(object sender, EventArgs e)
        {
            // The date can only be changed when the application setting allows date editing
            // everywhere.
            if (Properties.Settings.Default.TarihDuzenlemeHepsi == false)
                dtpTarih.Enabled = false;

            // Starts on the first payment method (Havale). The flag checks below may change it.
            cbOdemeSekli.SelectedIndex = 0;

            #region CariHesapIslemlerifrm den geliyorsa
            // Outside the account-transactions mode, clears any previously selected account so a
            // stale id is not written with the new row.
            if (VeriServisleri.cari_islden_BankaIslemeMi != "evet")
            {
                VeriServisleri.secilencari = 0;
            }

            // Maps the collection/payment flag onto the type combo: "Tahsilat" selects GİRİŞ (0)
            // and "Ödeme" selects ÇIKIŞ (1). Any other value leaves the combo unselected.
            if (VeriServisleri.bankaOdemeTahsilatMi == "Tahsilat")
            {
                cbTip.SelectedIndex = 0;
            }

            if (VeriServisleri.bankaOdemeTahsilatMi == "Ödeme")
            {
                cbTip.SelectedIndex = 1;
            }

            // "Kredi" selects "Kredi Kartı" (index 1) and "Havale" selects index 0.
            if (VeriServisleri.bankaKrediHavaleMi == "Kredi")
            {
                cbOdemeSekli.SelectedIndex = 1;
            }

            if (VeriServisleri.bankaKrediHavaleMi == "Havale")
            {
                cbOdemeSekli.SelectedIndex = 0;
            }

            // Copies the values prepared by the account-transactions screen and then locks type,
            // amount, method and account search so those can't drift from the source record.
            // Hiding the control box leaves save or cancel as the only ways out.
            if (VeriServisleri.cari_islden_BankaIslemeMi == "evet")
            {
                cbTip.Text = VeriServisleri.cari_isl_tip;
                txtTutar.Text = VeriServisleri.cari_isl_tahsilEdilen;
                cbOdemeSekli.Text = VeriServisleri.cari_isl_odeme_sekli;
                txtAciklama.Text = VeriServisleri.cari_isl_aciklama;
                // Convert.ToDateTime parses cari_isl_tarih under the current culture and throws if
                // the text is not a valid date.
                dtpTarih.Value = Convert.ToDateTime(VeriServisleri.cari_isl_tarih);
                txtEvrakNo.Text = VeriServisleri.cari_isl_evrak_no;
                txtUnvan.Text = VeriServisleri.fatura_unvan;

                ControlBox = false;
                btnCariAra.Enabled = false;
                cbTip.Enabled = false;
                txtTutar.Enabled = false;
                cbOdemeSekli.Enabled = false;
                // The virtual POS option is offered only for collections. chkSanalPos stays hidden
                // and unchecked otherwise, so the save path never launches the POS process for
                // payments.
                if (VeriServisleri.bankaOdemeTahsilatMi == "Tahsilat") chkSanalPos.Visible = true;

                // Finds the bank by name within the user's branch pattern. Read() is called once
                // without checking its result, so this expects a matching row to exist.
                string strsql2 = "select * from banka where banka_adi = '" + VeriServisleri.cari_isl_banka + "' and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
                IDataReader oku2 = VeriServisleri.DataReaderDondur(strsql2);
                oku2.Read();
                banka_id = oku2["id"].ToString();
                oku2.Close();
                // Closes the secondary connection that DataReaderDondur is used with here once the
                // id has been taken.
                VeriServisleri.baglanti2.Close();   
            }
            #endregion

            #region BankaKasa_Genel_islem den geliyorsa
            // Both bank-screen modes start with placeholder text and a zero amount. The edit and
            // transfer branches below then overwrite these.
            if ((VeriServisleri.bankadanGeliyorMu == "evet" || VeriServisleri.bankadanGeliyorMu == "evet/KasayaVirman") )
            {
                txtAciklama.Text = "-";
                txtTutar.Text = "0,00";
                txtEvrakNo.Text = "-";

                if (VeriServisleri.bankaGirisCikisMi == "Giriş")
                {
                    cbTip.SelectedIndex = 0;
                }
                if (VeriServisleri.bankaGirisCikisMi == "Çıkış")
                {
                    cbTip.SelectedIndex = 1;
                }
                // Edit mode: the account search is locked and all fields come from the stored row.
                // An empty banka_isl_cari_id means the row has no account, and secilencari keeps
                // whatever it had.
                if (VeriServisleri.bankaGirisCikisMi == "Düzelt")
                {
                    btnCariAra.Enabled = false;
                    if(VeriServisleri.banka_isl_cari_id != "") VeriServisleri.secilencari = Convert.ToInt32(VeriServisleri.banka_isl_cari_id);
                    dtpTarih.Value = Convert.ToDateTime(VeriServisleri.banka_isl_tarih);
                    cbTip.Text = VeriServisleri.banka_isl_tip;
                    cbOdemeSekli.Text = VeriServisleri.banka_isl_odeme_sekli;
                    txtAciklama.Text = VeriServisleri.banka_isl_aciklama;
                    txtTutar.Text = VeriServisleri.banka_isl_tutar;
                    txtUnvan.Text = VeriServisleri.banka_isl_unvan;
                    txtEvrakNo.Text = VeriServisleri.banka_isl_evrak_no;
                }

                // Transfer mode: title, account and type are fixed. The description carries the
                // #KASAADI# placeholder, which the save handler replaces with the chosen cash box
                // name.
                if (VeriServisleri.bankadanGeliyorMu == "evet/KasayaVirman")
                {
                    txtUnvan.Enabled = false;
                    btnCariAra.Enabled = false;
                    cbTip.Enabled = false;

                    txtAciklama.Text = VeriServisleri.banka_adi + " bankasından, #KASAADI# kasaya virman";
                }
            }

            #endregion
        }

        /// <summary>
        /// btnIptal is also the form's CancelButton, so Esc runs this too.
        /// </summary>
        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling backslashes and then single
        /// quotes. For example, A'B\C becomes A''B\\C.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Saves according to the mode flags. The account-transactions block, the bank-screen block
        /// and the transfer block are checked one after another, and each matches a different flag
        /// value. Early returns skip the main-form refresh at the end.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A branch name of "%" is the all-branches pattern used in the LIKE queries. Saving is
            // refused there because every row must carry one concrete branch.
            if (VeriServisleri.kullanici_subeAdi == "%")//Eğer admin şubesi seçiliyse
            {
                MessageBox.Show("Yönetici iken işlem yapamazsınız lütfen şube seçimi yapınız", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                
            }
            else
            {
                DateTime dttarih = dtpTarih.Value;
                // The date is formatted once and reused in every statement below.
                string tarih = VeriServisleri.tarihFormatla(dttarih, "bas", false);

                // An empty amount stops the save here, but the main-form refresh at the end still
                // runs.
                if (txtTutar.Text == "")
                {
                    MessageBox.Show("Tutarı boş bıraktınız.", "Tutar Boş", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTutar.Focus();
                }
                else
                {
                    Double dtutar = 0;
                    // Dots are removed as group separators before parsing with the current
                    // culture. With a comma-decimal culture, "1.234,56" becomes "1234,56" and
                    // parses as 1234.56. Text that does not parse throws a FormatException.
                    dtutar = Convert.ToDouble(txtTutar.Text.Replace(".", ""));

                    #region CariHesapIslemlerifrm den geliyorsa
                    if (VeriServisleri.cari_islden_BankaIslemeMi == "evet")
                    {
                        // Stays 0 unless the POS process returns an id. The value is written to
                        // moka_id unquoted.
                        int moka_id = 0;
                        string[] mokaIdCikti = null;

                        // Runs the external virtual POS executable synchronously and reads its
                        // result from standard output before any database write. A failed or
                        // refused charge therefore leaves no bank row.
                        if (chkSanalPos.Checked)
                        {
                            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                            startInfo.CreateNoWindow = false;
                            startInfo.UseShellExecute = false;
                            startInfo.FileName = @"Elnovan Moka Sanal Pos.exe";
                            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                            // All five POS settings must be non-null and non-empty, or the save is
                            // cancelled with an error message.
                            if (     VeriServisleri.mokaapianahtar      != null && VeriServisleri.mokaapianahtar      != "" 
                                  && VeriServisleri.mokaapisifre        != null && VeriServisleri.mokaapisifre        != ""
                                  && VeriServisleri.mokadealercode      != null && VeriServisleri.mokadealercode      != ""
                                  && VeriServisleri.mokaelnovanapiid    != null && VeriServisleri.mokaelnovanapiid    != ""
                                  && VeriServisleri.mokaelnovanapisifre != null && VeriServisleri.mokaelnovanapisifre != ""
                            )
                            {
                                // Both argument lines separate values with spaces, so spaces
                                // inside the connection string are replaced by '^' to keep it as a
                                // single argument. The online form passes banka_cari_id and the
                                // real amount. The other form passes satisSecilenCariId and a
                                // literal 0. Both strip the period prefix: Replace removes every
                                // underscore and Substring drops the first character, so "_P1"
                                // becomes "P1" either way.
                                if(VeriServisleri.ProgramTuru == ProgramTuru.Online)
                                {
                                    startInfo.Arguments = VeriServisleri.mokaapianahtar + " " + VeriServisleri.mokaapisifre + " " + VeriServisleri.mokadealercode + " " + VeriServisleri.mokaelnovanapiid + " " + VeriServisleri.mokaelnovanapisifre + " " + VeriServisleri.Donem.Replace("_", "") + " " + VeriServisleri.banka_cari_id.ToString() + " " + dtutar.ToString() + " " + ("Server = " + VeriServisleri.Server + "; Port = " + VeriServisleri.Port + "; Database = " + VeriServisleri.Database + "_" + VeriServisleri.Donem.Replace("_", "") + "; Uid = " + VeriServisleri.VKullanici + "; Pwd = " + VeriServisleri.VSifre + "; Encrypt = false; AllowUserVariables = True; UseCompression = True; Character Set = latin5; Convert Zero Datetime = True").Replace(' ', '^') + " " + VeriServisleri.kullanici_kullanici + " " + VeriServisleri.Vno + " \"" + System.Windows.Forms.Application.OpenForms["AnaForm"].Controls["lblSube"].Text + "\" MokaForm";
                                }
                                else
                                {
                                    startInfo.Arguments = VeriServisleri.mokaapianahtar + " " + VeriServisleri.mokaapisifre + " " + VeriServisleri.mokadealercode + " " + VeriServisleri.mokaelnovanapiid + " " + VeriServisleri.mokaelnovanapisifre + " " + VeriServisleri.Donem.Substring(1, VeriServisleri.Donem.Length - 1) + " " + VeriServisleri.satisSecilenCariId.ToString() + " 0 " + VeriServisleri.baglanti.ConnectionString.Replace(" ", "^") + " " + VeriServisleri.kullanici_kullanici + " " + VeriServisleri.Vno + " " + VeriServisleri.mokaelnovanapiid + " MokaAnaForm";
                                }
                            }
                            else
                            {
                                MessageBox.Show("Moka sanal pos ayarlarınız geçerli değildir , Lütfen müşteri hizmetleriniz ile görüşünüz ", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            // Redirecting standard output requires UseShellExecute to be false.
                            startInfo.UseShellExecute = false;
                            startInfo.RedirectStandardOutput = true;
                            // The relative path is resolved against the current working directory.
                            if (System.IO.File.Exists("Elnovan Moka Sanal Pos.exe") == false)
                            {
                                MessageBox.Show("Ödeme İşlemi Tamamlanamadı , Lütfen müşteri hizmetleriniz ile görüşünüz ", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }

                            System.Diagnostics.Process processTemp = System.Diagnostics.Process.Start(startInfo);
                            // ReadToEnd blocks until the process closes its output. The output is
                            // split on '#': "0#text" means failure, with text as the reason, and
                            // otherwise the first part is the transaction id (for example "57#..."
                            // gives 57).
                            mokaIdCikti = processTemp.StandardOutput.ReadToEnd().ToString().Split('#');

                            if(mokaIdCikti[0].ToString()=="0")
                            {
                                MessageBox.Show(mokaIdCikti[1].ToString()+"Ödeme İşlemi Tamamlanamadı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // Throws if the first part is neither "0" nor an integer.
                            moka_id = Convert.ToInt32(mokaIdCikti[0].ToString());
                            
                        }
                        // Every database write in this handler is wrapped in an enGB() … trTR()
                        // pair, so dtutar.ToString() inside the SQL is produced under whatever
                        // state enGB sets. Keep new writes inside such a pair.
                        VeriServisleri.enGB();
                        string strsql = "insert into banka_isl(banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,kullaniciAdi,subeAdi,moka_id) values ('"
                        + banka_id + "','" + cbTip.Text + "','" + dtutar.ToString() + "','" + txtAciklama.Text.Replace("'", "''") + "','" + VeriServisleri.banka_cari_id.ToString() + "','" + txtUnvan.Text + "','" + tarih + "','" + SqlMetni(txtEvrakNo.Text) + "','" + cbOdemeSekli.Text + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "'," + moka_id.ToString() + ")";

                        VeriServisleri.calistir(strsql, "", false,true);
                        VeriServisleri.trTR();

                        // sonKayitId is expected to hold the id of the last insert. If it is below
                        // 1, the code falls back to the highest id in the user's branch.
                        VeriServisleri.banka_isl_id = Convert.ToInt32(VeriServisleri.sonKayitId);

                        if (VeriServisleri.banka_isl_id < 1)
                        {
                            string strsql2 = "select id from banka_isl where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by id desc limit 1";
                            IDataReader oku2 = VeriServisleri.DataReaderDondur(strsql2);
                            oku2.Read();
                            string idd = oku2["id"].ToString();
                            VeriServisleri.banka_isl_id = Convert.ToInt32(idd);
                            oku2.Close();
                        }

                        // Clears the mode flag so the next opening of this form does not prefill
                        // from the account screen.
                        VeriServisleri.cari_islden_BankaIslemeMi = "hayır";

                        // DialogResult OK tells the modal caller that the save succeeded. The code
                        // expects CariHesapIslemlerifrm to be open and closes it, and a null
                        // lookup there would throw.
                        DialogResult = DialogResult.OK;
                        Close();
                        System.Windows.Forms.Application.OpenForms["CariHesapIslemlerifrm"].Close();
                    }
                    #endregion

                    #region BankaKasa_Genel_islem den geliyorsa
                    // Id of the bank row just written or edited. The account-ledger rows store it
                    // as banka_isl_id to link back to it.
                    int index = 0;
                    if (VeriServisleri.bankadanGeliyorMu == "evet")
                    {
                        // Edit mode updates the stored row and any expense rows that point at it.
                        // A zero banka_isl_id means no row was loaded, and nothing is written.
                        if (VeriServisleri.bankaGirisCikisMi == "Düzelt")
                        {
                            VeriServisleri.enGB();
                            if (VeriServisleri.banka_isl_id != 0)
                            {
                                string strsql = "update banka_isl set tip = '" + cbTip.Text + "',tutar = '" + dtutar.ToString() + "',aciklama = '" + txtAciklama.Text.Replace("'", "''") + "',unvan = '" + txtUnvan.Text + "',tarih = '" + tarih + "',evrak_no = '" + SqlMetni(txtEvrakNo.Text) + "',odeme_sekli = '" + cbOdemeSekli.Text + "', kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "',subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' where id = " + VeriServisleri.banka_isl_id.ToString() + "";
                                VeriServisleri.calistir(strsql, "", false, true);
                                // For the expense rows the description has its single quotes
                                // removed rather than doubled.
                                string strsql2 = "update gider_isl set tutar = '" + dtutar.ToString() + "', aciklama = '" + txtAciklama.Text.Replace("'", "") + "', tarih = '" + tarih + "', evrak_no = '" + SqlMetni(txtEvrakNo.Text) + "' where banka_isl_id = " + VeriServisleri.banka_isl_id.ToString() + "";
                                VeriServisleri.calistir(strsql2, "", false, true);

                                Bildirimfrm.Goster("Banka işlem güncelleme başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                            }
                            else
                            {
                                MessageBox.Show("Kayıtta bir sorun oluştu. Kayıtlarınızı kontrol ediniz.");
                            }

                            VeriServisleri.trTR();
                            index = VeriServisleri.banka_isl_id;
                        }
                        else
                        {
                            // A new entry clears the stored line code and sets the flag, so the
                            // linked-row update block below does not touch other rows.
                            VeriServisleri.enGB();
                            VeriServisleri.banka_isl_satirKodu = "";
                            SatirKoduKesinlikleGelemez = true;
                            //Banka
                            string strsql = "insert into banka_isl(banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,kullaniciAdi,subeAdi) values ("
                            + VeriServisleri.banka_id.ToString()+ ",'" + cbTip.Text + "','" + dtutar.ToString() + "','" + txtAciklama.Text.Replace("'", "''") + "'," + VeriServisleri.secilencari.ToString() + ",'" + SqlMetni(txtUnvan.Text) + "','" + tarih + "','" + SqlMetni(txtEvrakNo.Text) + "','" + cbOdemeSekli.Text + "','" + VeriServisleri.kullanici_kullanici +"','" + VeriServisleri.kullanici_subeAdi + "')";

                            VeriServisleri.calistir(strsql, "", false, true);

                            VeriServisleri.trTR();
                            Bildirimfrm.Goster("Banka işlem ekleme başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                            // Taken from sonKayitId with no fallback query, unlike the
                            // account-transactions mode.
                            index = VeriServisleri.sonKayitId;
                        }

                        #region GiderÜcretiIsleme
                        // Reached only from edit mode. Rows created by a bank-to-cash transfer
                        // share a line code made of date, time and milliseconds, which always
                        // contains a space. The Contains(" ") test plus the exclusions therefore
                        // limit the update to such transfer pairs, and the bank row and its cash
                        // row are updated together.
                        if (!SatirKoduKesinlikleGelemez)
                        {
                            VeriServisleri.enGB();
                            if (VeriServisleri.banka_isl_satirKodu.Contains(" "))
                                if (VeriServisleri.banka_isl_satirKodu != "Merkez"
                                    && VeriServisleri.banka_isl_satirKodu != ""
                                    && VeriServisleri.banka_isl_satirKodu != "0"
                                    && VeriServisleri.banka_isl_satirKodu != "-")
                                {
                                    //Bankaya aktar
                                    string yenistr = "update banka_isl set tutar = '" + dtutar.ToString() + "',aciklama = '" + txtAciklama.Text.Replace("'", "''") + "',tarih = '" + tarih + "',evrak_no = '" + SqlMetni(txtEvrakNo.Text) + "' where satirKodu ='" + VeriServisleri.banka_isl_satirKodu + "'";
                                    VeriServisleri.calistir(yenistr, "", false, true);
                                    //Kasaya aktar
                                    yenistr = "update kasalar_isl set tutar = '" + dtutar.ToString() + "', aciklama = '" + txtAciklama.Text.Replace("'", "''") + "', tarih = '" + tarih + "', evrak_no = '" + SqlMetni(txtEvrakNo.Text) + "' where banka_isl_id ='" + VeriServisleri.banka_isl_id.ToString() + "'";
                                    VeriServisleri.calistir(yenistr, "", false, true);
                                }
                            VeriServisleri.trTR();
                        }
                        #endregion
#region CariyeIsleme
                        // Ledger rows are written only when an account is selected. New entries
                        // insert a row, and edits update the existing one.
                        if (VeriServisleri.secilencari > 0)
                        {
                            // A new entry goes to the alacak column when the type is GİRİŞ and to
                            // borc when it is ÇIKIŞ. For example, a 500 deposit for account 12
                            // inserts alacak 500 with banka_isl_id set to index.
                            if ((VeriServisleri.bankaGirisCikisMi == "Giriş" || VeriServisleri.bankaGirisCikisMi == "Çıkış") && cbTip.Text == "GİRİŞ")
                            {
VeriServisleri.enGB();
                                string strsql2 = "insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,alacak,banka_isl_id,banka,evrak_no,kullaniciAdi,subeAdi) values ("
                                + VeriServisleri.secilencari.ToString() + ",'" + tarih + "','" + tarih + "','" + cbOdemeSekli.Text + "','" + txtAciklama.Text.Replace("'", "''") + "','" + dtutar.ToString() + "'," + index.ToString() + ",'"
                                + VeriServisleri.banka_adi + "','" + SqlMetni(txtEvrakNo.Text) + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";
                                VeriServisleri.calistir(strsql2, "", false, true);
                                VeriServisleri.trTR();
                            }
                            if ((VeriServisleri.bankaGirisCikisMi == "Giriş" || VeriServisleri.bankaGirisCikisMi == "Çıkış") && cbTip.Text == "ÇIKIŞ")
                            {
                                VeriServisleri.enGB();
                                string strsql2 = "insert into cari_isl (cari_id,tarih,vade,odeme_sekli,aciklama,borc,banka_isl_id,banka,evrak_no,kullaniciAdi,subeAdi) values ("
                                + VeriServisleri.secilencari.ToString() + ",'" + tarih + "','" + tarih + "','" + cbOdemeSekli.Text + "','" + txtAciklama.Text.Replace("'", "''") + "','" + dtutar.ToString() + "'," + index.ToString() + ",'"
                                + VeriServisleri.banka_adi + "','" + SqlMetni(txtEvrakNo.Text) + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";
                                VeriServisleri.calistir(strsql2, "", false, true);
                                VeriServisleri.trTR();
                            }

                            if (VeriServisleri.banka_isl_id > 0)
                            {
                                if (VeriServisleri.banka_isl_cari_id != "")
                                {
                                    // Edit mode rewrites the linked ledger row and zeroes the
                                    // opposite column, so a switch from ÇIKIŞ to GİRİŞ moves the
                                    // amount from borc to alacak. Convert.ToInt32 throws if the
                                    // stored account id is not numeric.
                                    if (VeriServisleri.bankaGirisCikisMi == "Düzelt" && cbTip.Text == "GİRİŞ" && Convert.ToInt32(VeriServisleri.banka_isl_cari_id) > 0)
                                    {
                                        VeriServisleri.enGB();
                                        string strsql2 = "update cari_isl set tarih = '" + tarih + "',vade = '" + tarih + "',odeme_sekli = '" + cbOdemeSekli.Text + "',aciklama = '" + txtAciklama.Text.Replace("'", "''") + "',borc=0,alacak = '" + dtutar.ToString() + "',evrak_no = '" + SqlMetni(txtEvrakNo.Text) + "', kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "',subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' where banka_isl_id = " + VeriServisleri.banka_isl_id.ToString() + " and cari_id = " + VeriServisleri.banka_isl_cari_id + " and cari_id = " + VeriServisleri.banka_isl_cari_id + "";
                                        VeriServisleri.calistir(strsql2, "", false, true);
                                        VeriServisleri.trTR();
                                    }
                                    if (VeriServisleri.bankaGirisCikisMi == "Düzelt" && cbTip.Text == "ÇIKIŞ" && Convert.ToInt32(VeriServisleri.banka_isl_cari_id) > 0)
                                    {
                                        VeriServisleri.enGB();
                                        string strsql2 = "update cari_isl set tarih = '" + tarih + "',vade = '" + tarih + "',odeme_sekli = '" + cbOdemeSekli.Text + "',aciklama = '" + txtAciklama.Text.Replace("'", "''") + "',alacak=0,borc = '" + dtutar.ToString() + "',evrak_no = '" + SqlMetni(txtEvrakNo.Text) + "', kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "',subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' where banka_isl_id = " + VeriServisleri.banka_isl_id.ToString() + " and cari_id = " + VeriServisleri.banka_isl_cari_id + " and cari_id = " + VeriServisleri.banka_isl_cari_id + "";
                                        VeriServisleri.calistir(strsql2, "", false, true);
                                        VeriServisleri.trTR();
                                    }
                                }
                            }


                        }
                        #endregion

                        // Resets the mode flags and then refreshes the bank and cash lists only if
                        // those forms are open.
                        VeriServisleri.bankadanGeliyorMu = "hayır";
                        VeriServisleri.bankaGirisCikisMi = "";
                        //Bankafrm listesini yenile (açıksa)
                        if (System.Windows.Forms.Application.OpenForms["Bankafrm"] != null)
                        {
                            ((Bankafrm)System.Windows.Forms.Application.OpenForms["Bankafrm"]).dgvBankaIslemGuncelle();
                        }
                        //Kasalarfrm listesini yenile (açıksa)
                        if (System.Windows.Forms.Application.OpenForms["Kasalarfrm"] != null)
                        {
                            Kasalarfrm kasfrm = (Kasalarfrm)System.Windows.Forms.Application.OpenForms["Kasalarfrm"];
                            kasfrm.dgvKasaArama();
                        }
                        // The form closes only on this path. The early returns above leave it
                        // open.
                        Close();

                    }
                    #endregion

                    #region Bankadan kasaya virman
                    // Bank-to-cash transfer: the user must pick a cash box first. Cancelling that
                    // dialog returns before any write.
                    if(VeriServisleri.bankadanGeliyorMu == "evet/KasayaVirman")
                    {
                        KasaSecfrm yeniKasaSec = new KasaSecfrm();
                        // Tells the selection form which flow opened it. The chosen box comes back
                        // through VeriServisleri.kasalar_adi and kasalar_id.
                        VeriServisleri.kasayaNeredenGeldin = "BankadanKasayaVirman";
                        if (yeniKasaSec.ShowDialog() == DialogResult.OK)
                        {}
                        else
                            return;

                        // The shared line code is built from the current date and time plus
                        // milliseconds. The edit path later finds this row by that code.
                        string satirKodu = DateTime.Now.ToString()+" "+DateTime.Now.Millisecond.ToString();
                        // Replaces the placeholder set at load with the chosen cash box name.
                        txtAciklama.Text = txtAciklama.Text.Replace("'","''").Replace("#KASAADI#",VeriServisleri.kasalar_adi);

                        VeriServisleri.enGB();
                        string strsql = "insert into banka_isl(banka_id,tip,tutar,aciklama,tarih,evrak_no,odeme_sekli,kullaniciAdi,subeAdi,satirKodu) values ("
                        + VeriServisleri.banka_id.ToString() + ",'" + cbTip.Text + "','" + dtutar.ToString() + "','" + txtAciklama.Text.Replace("'", "''") + "','" + tarih + "','" + SqlMetni(txtEvrakNo.Text) + "','" + cbOdemeSekli.Text + "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "','"+satirKodu+"')";
                        VeriServisleri.calistir(strsql, "", false, true);
                        VeriServisleri.trTR();
                        //Şimdiki id
                        string strsql2 = "select id from banka_isl where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by id desc limit 1";
                        // The new bank row's id is read back as the newest id in the branch and
                        // stored so the cash row can link to it.
                        IDataReader oku2 = VeriServisleri.DataReaderDondur(strsql2);
                        oku2.Read();
                        VeriServisleri.banka_isl_id = Convert.ToInt32(oku2["id"]);
                        oku2.Close();

                        VeriServisleri.enGB();
                        // The cash side is always recorded as an incoming 'GİRİŞ(+)' movement of
                        // the same amount.
                        string strsql3 = "insert into kasalar_isl(kasalar_id,tip,tarih,tutar,aciklama,evrak_no,banka_isl_id,kullaniciAdi,subeAdi) values ("
                        + VeriServisleri.kasalar_id.ToString() + ",'GİRİŞ(+)','" + tarih + "','" + dtutar.ToString() + "','" + txtAciklama.Text.Replace("'", "''") + "','" + SqlMetni(txtEvrakNo.Text) + "','" + VeriServisleri.banka_isl_id.ToString()+ "','" + VeriServisleri.kullanici_kullanici + "','" + VeriServisleri.kullanici_subeAdi + "')";        
                        VeriServisleri.calistir(strsql3, "", false, true);
                        VeriServisleri.trTR();
                        
                        // Unlike the bank-screen path, this refresh casts the open Bankafrm
                        // without a null check, so it expects that form to be open.
                        VeriServisleri.bankadanGeliyorMu = "hayır";
                        VeriServisleri.bankaGirisCikisMi = "";
                        ((Bankafrm)System.Windows.Forms.Application.OpenForms["Bankafrm"]).dgvBankaIslemGuncelle();

                        Bildirimfrm.Goster("Bankadan kasaya virman işleminiz başarılı", Bildirimfrm.BildirimTip.Basari, 5000);

                        Close();
                    }
                    #endregion
                }
                // Refreshes the main form's summary after any save attempt from a real branch that
                // did not return early. The code expects AnaForm to be open.
                AnaForm AnaFormum = (AnaForm)System.Windows.Forms.Application.OpenForms["AnaForm"];
                AnaFormum.GenelAnalizBilgiGoster();
            }

        }

        /// <summary>
        /// Opens the account search modally and marks the bank screen as the caller so the search
        /// form reports its choice back here. An instance that is already open is reused.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.Application.OpenForms["SatisYapCariArafrm"] == null)
            {
                VeriServisleri.bankadanGeliyorMu = "evet";
                SatisYapCariArafrm f6 = new SatisYapCariArafrm();

                f6.ShowDialog();
                f6.BringToFront();
            }

            else
            {
                VeriServisleri.bankadanGeliyorMu = "evet";
                System.Windows.Forms.Application.OpenForms["SatisYapCariArafrm"].ShowDialog();
                System.Windows.Forms.Application.OpenForms["SatisYapCariArafrm"].BringToFront();
            }
        }

        /// <summary>
        /// Allows only digits, backspace (8) and one comma (44). Once the text contains a comma,
        /// further commas are rejected. Pasting is blocked separately by ShortcutsEnabled = false.
        /// </summary>
        private void txtTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtTutar.Text.Contains(",") == true)
            {
                if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }

            else
            {
                if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 44 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void txtEvrakNo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Reformats the amount with the "N" format, which uses two decimals and group separators.
        /// With a comma-decimal culture, "1234,5" becomes "1.234,50", which the save handler parses
        /// back by removing the dots. A lone comma makes Double.Parse throw.
        /// </summary>
        private void txtTutar_Leave(object sender, EventArgs e)
        {
            if (txtTutar.Text == "")
            {
                MessageBox.Show("Tutarı Boş Bırakamazsınız.");
                // Returning focus keeps the user in the amount field until it is filled.
                txtTutar.Focus();
            }

            else
            {
                Double dbl;
                dbl = Double.Parse(txtTutar.Text);
                txtTutar.Text = dbl.ToString("N");
            }
        }

        /// <summary>
        /// KeyPreview is on, so F4 reaches the form from any control and triggers the same save as
        /// the button.
        /// </summary>
        private void BankaIslemfrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btnKaydet.PerformClick();
                    break;
            }
        }

        private void lblEvrakNo_Click(object sender, EventArgs e)
        {

        }

        private void txtEvrakNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the bank mode flag on every close, including cancel, so another screen opening
        /// this form starts without a stale mode.
        /// </summary>
        private void BankaIslemfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            VeriServisleri.bankadanGeliyorMu = "hayır";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. cbTip holds GİRİŞ and ÇIKIŞ, and cbOdemeSekli holds Havale and Kredi
        /// Kartı, both as drop-down lists, so the load code's index choices map onto these orders.
        /// Enter saves through AcceptButton and Esc cancels through CancelButton. The title box is
        /// read-only, so it is filled only by the account search or the prefill code. The virtual
        /// POS checkbox starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BankaIslemfrm));
            btnCariAra = new Button();
            dtpTarih = new DateTimePicker();
            btnIptal = new Button();
            btnKaydet = new Button();
            lblEvrakNo = new Label();
            txtEvrakNo = new TextBox();
            lblTarih = new Label();
            lblUnvan = new Label();
            txtUnvan = new TextBox();
            lblAciklama = new Label();
            txtAciklama = new TextBox();
            lblTutar = new Label();
            txtTutar = new TextBox();
            cbOdemeSekli = new ComboBox();
            lblOdemeSekli = new Label();
            cbTip = new ComboBox();
            lblTip = new Label();
            chkSanalPos = new CheckBox();
            SuspendLayout();
            // 
            // btnCariAra
            // 
            btnCariAra.BackColor = Color.SteelBlue;
            btnCariAra.FlatAppearance.BorderSize = 0;
            btnCariAra.FlatStyle = FlatStyle.Flat;
            btnCariAra.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            btnCariAra.ForeColor = Color.White;
            btnCariAra.Location = new Point(262, 130);
            btnCariAra.Name = "btnCariAra";
            btnCariAra.Size = new Size(43, 22);
            btnCariAra.TabIndex = 36;
            btnCariAra.Tag = "btnBankaIslemfrmbtnCariAra";
            btnCariAra.Text = "ARA";
            btnCariAra.UseVisualStyleBackColor = false;
            btnCariAra.Click += new EventHandler(btnCariAra_Click);
            // 
            // dtpTarih
            // 
            dtpTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dtpTarih.Format = DateTimePickerFormat.Short;
            dtpTarih.Location = new Point(115, 97);
            dtpTarih.Name = "dtpTarih";
            dtpTarih.Size = new Size(97, 22);
            dtpTarih.TabIndex = 5;
            // 
            // btnIptal
            // 
            btnIptal.BackColor = Color.SteelBlue;
            btnIptal.DialogResult = DialogResult.Cancel;
            btnIptal.FlatStyle = FlatStyle.Flat;
            btnIptal.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            btnIptal.ForeColor = Color.White;
            btnIptal.Location = new Point(12, 256);
            btnIptal.Name = "btnIptal";
            btnIptal.Size = new Size(83, 41);
            btnIptal.TabIndex = 34;
            btnIptal.Tag = "btnBankaIslemfrmbtnIptal";
            btnIptal.Text = "İptal (ESC)";
            btnIptal.UseVisualStyleBackColor = false;
            btnIptal.Click += new EventHandler(btnIptal_Click);
            // 
            // btnKaydet
            // 
            btnKaydet.BackColor = Color.FromArgb(39, 174, 96);
            btnKaydet.FlatAppearance.BorderSize = 0;
            btnKaydet.FlatStyle = FlatStyle.Flat;
            btnKaydet.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            btnKaydet.ForeColor = Color.White;
            btnKaydet.Location = new Point(187, 256);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new Size(118, 41);
            btnKaydet.TabIndex = 7;
            btnKaydet.Tag = "btnBankaIslemfrmbtnKaydet";
            btnKaydet.Text = "KAYDET (F4)";
            btnKaydet.UseVisualStyleBackColor = false;
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            // 
            // lblEvrakNo
            // 
            lblEvrakNo.AutoSize = true;
            lblEvrakNo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblEvrakNo.Location = new Point(12, 166);
            lblEvrakNo.Name = "lblEvrakNo";
            lblEvrakNo.Size = new Size(76, 16);
            lblEvrakNo.TabIndex = 31;
            lblEvrakNo.Tag = "lblBankaIslemfrmlblEvrakNo";
            lblEvrakNo.Text = "EVRAK NO";
            lblEvrakNo.Click += new EventHandler(lblEvrakNo_Click);
            // 
            // txtEvrakNo
            // 
            txtEvrakNo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            txtEvrakNo.Location = new Point(115, 163);
            txtEvrakNo.Name = "txtEvrakNo";
            txtEvrakNo.Size = new Size(190, 22);
            txtEvrakNo.TabIndex = 6;
            txtEvrakNo.TextChanged += new EventHandler(txtEvrakNo_TextChanged);
            txtEvrakNo.KeyPress += new KeyPressEventHandler(txtEvrakNo_KeyPress);
            // 
            // lblTarih
            // 
            lblTarih.AutoSize = true;
            lblTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblTarih.Location = new Point(12, 102);
            lblTarih.Name = "lblTarih";
            lblTarih.Size = new Size(44, 16);
            lblTarih.TabIndex = 29;
            lblTarih.Tag = "lblBankaIslemfrmlblTarih";
            lblTarih.Text = "TARİH";
            // 
            // lblUnvan
            // 
            lblUnvan.AutoSize = true;
            lblUnvan.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblUnvan.Location = new Point(12, 133);
            lblUnvan.Name = "lblUnvan";
            lblUnvan.Size = new Size(52, 16);
            lblUnvan.TabIndex = 28;
            lblUnvan.Tag = "lblBankaIslemfrmlblUnvan";
            lblUnvan.Text = "UNVAN";
            // 
            // txtUnvan
            // 
            txtUnvan.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            txtUnvan.Location = new Point(115, 131);
            txtUnvan.Name = "txtUnvan";
            txtUnvan.ReadOnly = true;
            txtUnvan.Size = new Size(141, 22);
            txtUnvan.TabIndex = 4;
            // 
            // lblAciklama
            // 
            lblAciklama.AutoSize = true;
            lblAciklama.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblAciklama.Location = new Point(12, 198);
            lblAciklama.Name = "lblAciklama";
            lblAciklama.Size = new Size(74, 16);
            lblAciklama.TabIndex = 26;
            lblAciklama.Tag = "lblBankaIslemfrmlblAciklama";
            lblAciklama.Text = "AÇIKLAMA";
            // 
            // txtAciklama
            // 
            txtAciklama.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            txtAciklama.Location = new Point(115, 195);
            txtAciklama.Name = "txtAciklama";
            txtAciklama.Size = new Size(190, 22);
            txtAciklama.TabIndex = 3;
            // 
            // lblTutar
            // 
            lblTutar.AutoSize = true;
            lblTutar.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblTutar.Location = new Point(12, 231);
            lblTutar.Name = "lblTutar";
            lblTutar.Size = new Size(48, 16);
            lblTutar.TabIndex = 24;
            lblTutar.Tag = "lblBankaIslemfrmlblTutar";
            lblTutar.Text = "TUTAR";
            // 
            // txtTutar
            // 
            txtTutar.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            txtTutar.ForeColor = Color.Maroon;
            txtTutar.Location = new Point(115, 228);
            txtTutar.Name = "txtTutar";
            txtTutar.ShortcutsEnabled = false;
            txtTutar.Size = new Size(97, 22);
            txtTutar.TabIndex = 1;
            txtTutar.KeyPress += new KeyPressEventHandler(txtTutar_KeyPress);
            txtTutar.Leave += new EventHandler(txtTutar_Leave);
            // 
            // cbOdemeSekli
            // 
            cbOdemeSekli.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOdemeSekli.FlatStyle = FlatStyle.Flat;
            cbOdemeSekli.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            cbOdemeSekli.FormattingEnabled = true;
            cbOdemeSekli.Items.AddRange(new object[] {
            "Havale",
            "Kredi Kartı"});
            cbOdemeSekli.Location = new Point(115, 43);
            cbOdemeSekli.Name = "cbOdemeSekli";
            cbOdemeSekli.Size = new Size(190, 24);
            cbOdemeSekli.TabIndex = 2;
            // 
            // lblOdemeSekli
            // 
            lblOdemeSekli.AutoSize = true;
            lblOdemeSekli.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblOdemeSekli.Location = new Point(12, 46);
            lblOdemeSekli.Name = "lblOdemeSekli";
            lblOdemeSekli.Size = new Size(97, 16);
            lblOdemeSekli.TabIndex = 21;
            lblOdemeSekli.Tag = "lblBankaIslemfrmlblOdemeSekli";
            lblOdemeSekli.Text = "ÖDEME ŞEKLİ";
            // 
            // cbTip
            // 
            cbTip.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTip.FlatStyle = FlatStyle.Flat;
            cbTip.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            cbTip.FormattingEnabled = true;
            cbTip.Items.AddRange(new object[] {
            "GİRİŞ",
            "ÇIKIŞ"});
            cbTip.Location = new Point(115, 6);
            cbTip.Name = "cbTip";
            cbTip.Size = new Size(190, 24);
            cbTip.TabIndex = 0;
            // 
            // lblTip
            // 
            lblTip.AutoSize = true;
            lblTip.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblTip.Location = new Point(12, 9);
            lblTip.Name = "lblTip";
            lblTip.Size = new Size(27, 16);
            lblTip.TabIndex = 19;
            lblTip.Tag = "lblBankaIslemfrmlblTip";
            lblTip.Text = "TİP";
            // 
            // chkSanalPos
            // 
            chkSanalPos.AutoSize = true;
            chkSanalPos.Font = new Font("Arial", 9.75F);
            chkSanalPos.Location = new Point(115, 73);
            chkSanalPos.Name = "chkSanalPos";
            chkSanalPos.Size = new Size(87, 20);
            chkSanalPos.TabIndex = 38;
            chkSanalPos.Tag = "chbBankaIslemfrmchkSanalPos";
            chkSanalPos.Text = "Sanal Pos";
            chkSanalPos.UseVisualStyleBackColor = true;
            chkSanalPos.Visible = false;
            // 
            // BankaIslemfrm
            // 
            AcceptButton = btnKaydet;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = Color.Linen;
            CancelButton = btnIptal;
            ClientSize = new Size(317, 305);
            Controls.Add(chkSanalPos);
            Controls.Add(btnCariAra);
            Controls.Add(dtpTarih);
            Controls.Add(btnIptal);
            Controls.Add(btnKaydet);
            Controls.Add(lblEvrakNo);
            Controls.Add(txtEvrakNo);
            Controls.Add(lblTarih);
            Controls.Add(lblUnvan);
            Controls.Add(txtUnvan);
            Controls.Add(lblAciklama);
            Controls.Add(txtAciklama);
            Controls.Add(lblTutar);
            Controls.Add(txtTutar);
            Controls.Add(cbOdemeSekli);
            Controls.Add(lblOdemeSekli);
            Controls.Add(cbTip);
            Controls.Add(lblTip);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "BankaIslemfrm";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "BankaIslemfrm";
            Text = "Banka İşlemi";
            FormClosing += new FormClosingEventHandler(BankaIslemfrm_FormClosing);
            Load += new EventHandler(BankaIslemfrm_Load);
            KeyDown += new KeyEventHandler(BankaIslemfrm_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
