/*
 * Records, edits or starts a transfer for one cash-box (kasa) movement in a Windows Forms dialog,
 * building SQL text and sending it through VeriServisleri. Static flags in VeriServisleri choose
 * what it does: kasaDuzenleYeni ("Yeni", "Düzenle" or "Virman"), kasaGirisCikisMi and
 * KasadanMiAnaSayfadanMi. The Load handler reads them to prefill and lock controls, and the save
 * handler branches on them. A new movement inserts a kasalar_isl row and, when a counterparty is
 * set, a cari_isl row; the two rows then point at each other. An edit updates the movement and
 * every row linked to it. kasadanBankayaVirmanYap writes a paired bank entry and cash exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Csharp_Elnovan_Muhasebe
{
    public class KasaHareketlerifrm : Form
    {
        /// <summary>
        /// Shared by every instance and passed to EnumCeviri.HataCek in both catch blocks, so
        /// logged errors carry this file's name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi
        {
            ClassAdi = "KasaHareketlerifrm.cs"
        };
        private Button btnKasaHareketVazgec;
        private Button btnKasaHareketKaydet;
        private TextBox txtTutar;
        private Label lblTutar;
        private TextBox txtEvrakNo;
        private Label lblEvrakNo;
        private TextBox txtAciklama;
        private Label lblAciklama;
        private ComboBox cbTip;
        private Label lblTip;
        private DateTimePicker dtpTarih;
        private Label lblTarih;
        /// <summary>
        /// Null whenever the calling form is not a Kasalarfrm, because the constructor converts it
        /// with "as" instead of a cast.
        /// </summary>
        private Kasalarfrm mainForm = null;
        private Label label1;
        public TextBox txtUnvan;
        public Button btnCariAra;
        private Label label2;
        public ComboBox cmbKasalar;
        private string SilkTarih1 = "";
        private System.ComponentModel.IContainer components = null;
        public KasaHareketlerifrm(Form callingForm)
        {
            mainForm = callingForm as Kasalarfrm;
            InitializeComponent();
        }

        /// <summary>
        /// Finds the Kasalarfrm by its form name, not through mainForm, and asks it to run its grid
        /// search again. A Kasalarfrm must be open, or the call on the null lookup result throws;
        /// the save handler skips this call when the dialog was opened from the main page.
        /// </summary>
        public void LblBilgileriGuncelle()
        {
            Kasalarfrm f = (Kasalarfrm)Application.OpenForms["Kasalarfrm"];
            f.dgvKasaIslArama();
        }

        public void kasadanBankayaVirmanYap()
        {
            double _tutar = 0;
            // Dots are treated as thousands separators and removed before the culture-dependent
            // conversion. For example, "1.234,50" becomes "1234,50", which reads as 1234.5 under a
            // culture whose decimal separator is a comma.
            _tutar = Convert.ToDouble(txtTutar.Text.Replace(".", ""));
            DateTime dtpTarih_ = this.dtpTarih.Value;
            String tarih = String.Format("{0:yyyy-MM-dd}", dtpTarih_).Replace(".", "/");
            // A time-based row code written with the bank entry.
            string satirKodu = DateTime.Now.ToString() + " " + DateTime.Now.Millisecond.ToString();
            // Load puts this default text in the box in Virman mode. It is replaced with a
            // sentence naming the source kasa and the target bank, taken from
            // VeriServisleri.kasalar_adi and banka_adi. Text the user typed is kept as it is.
            if (txtAciklama.Text.Replace("'", "''") == "Kasadan Bankaya Virman")
                txtAciklama.Text = VeriServisleri.kasalar_adi + " kasasından " + VeriServisleri.banka_adi + " bankasına virman";

            VeriServisleri.enGB();
            string sqlBankaIslem = "insert into banka_isl(banka_id,tip,tutar,aciklama,tarih,evrak_no,odeme_sekli,"
            + "kullaniciAdi,subeAdi,satirKodu) values ("+VeriServisleri.banka_id.ToString()+",'GİRİŞ','"
            + _tutar.ToString() + "','"+txtAciklama.Text.Replace("'", "''") 
            + "','" + tarih + "','" + txtEvrakNo.Text.Replace("'", "''") + "','Kasadan Virman'"
            + ",'"+VeriServisleri.kullanici_kullanici+"','"+VeriServisleri.kullanici_subeAdi+"','"+satirKodu+"')";
            // The bank entry is inserted first because the cash row written below must store its
            // id.
            VeriServisleri.calistir(sqlBankaIslem, "", false, true);
            VeriServisleri.trTR();
            // Reads back the newest bank row id for the user's branch. This gives the row just
            // inserted only if no other bank insert for that branch happens in between.
            string sqlBankaIsl_id = "select id from banka_isl where subeAdi like '"+VeriServisleri.kullanici_subeAdi+"' "
            + "order by id desc limit 1";
            IDataReader idrBankaIsl = VeriServisleri.DataReaderDondur(sqlBankaIsl_id);
            idrBankaIsl.Read();
            // Stored in VeriServisleri.banka_isl_id and written into kasalar_isl.banka_isl_id. The
            // edit path later uses that link to keep the bank row in step.
            VeriServisleri.banka_isl_id = Convert.ToInt32(idrBankaIsl["id"]);
            idrBankaIsl.Close();

            VeriServisleri.enGB();
            // The tip text 'ÇIKIŞ(-)' matches the cbTip item, so an edit of this row shows the
            // right type.
            string sqlKasaIslem = "insert into kasalar_isl (kasalar_id,tip,tarih,tutar,aciklama,evrak_no,banka_isl_id,"
            + "kullaniciAdi,subeAdi) values (" + cmbKasalar.SelectedValue + ",'ÇIKIŞ(-)','"+tarih+"','"+_tutar.ToString()+"','"
            + txtAciklama.Text.Replace("'", "''")+"','"+txtEvrakNo.Text.Replace("'", "''")+"','"+VeriServisleri.banka_isl_id.ToString()+"',"
            + "'"+VeriServisleri.kullanici_kullanici+"','"+VeriServisleri.kullanici_subeAdi+"')";
            VeriServisleri.calistir(sqlKasaIslem, "", false, true);
            VeriServisleri.trTR();

            Bildirimfrm.Goster("Kasadan bankaya virman işlemi başarılı", 
            Bildirimfrm.BildirimTip.Basari, 5000);
        }

        private void KasaHareketlerifrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Must run before SelectedValue is set below; without a data source, the kasa id
                // has nothing to match.
                KasaGetir();

                if (VeriServisleri.KasadanMiAnaSayfadanMi == "Kasadan")
                {
                    cmbKasalar.SelectedValue = VeriServisleri.kasalar_id;
                    cmbKasalar.Enabled = false;
                }

                // Unless the setting allows date editing, the picker stays on its default value.
                if (!Properties.Settings.Default.TarihDuzenlemeHepsi)
                {
                    dtpTarih.Enabled = false;
                }

                // Indexes 0 and 1 match the item order "GİRİŞ(+)", "ÇIKIŞ(-)" given in
                // InitializeComponent.
                if (VeriServisleri.kasaGirisCikisMi == "Giriş")
                {
                    cbTip.SelectedIndex = 0;
                    txtAciklama.Text = "Kasa Girişi";
                }
                else if (VeriServisleri.kasaGirisCikisMi == "Çıkış")
                {
                    cbTip.SelectedIndex = 1;
                    txtAciklama.Text = "Kasa Çıkışı";
                }

                // Edit mode fills every field from VeriServisleri.kasalarIsl and overrides the
                // type and description set just above. Type, document number and counterparty are
                // then locked.
                if (VeriServisleri.kasaDuzenleYeni == "Düzenle")
                {
                    cbTip.Text = VeriServisleri.kasalarIsl.tip;
                    dtpTarih.Value = VeriServisleri.kasalarIsl.tarih;
                    string tutar = VeriServisleri.kasalarIsl.tutar.ToString();
                    txtAciklama.Text = VeriServisleri.kasalarIsl.aciklama;
                    txtEvrakNo.Text = VeriServisleri.kasalarIsl.evrak_no;
                    txtUnvan.Text = VeriServisleri.kasalarIsl.unvan;
                    btnCariAra.Enabled = false;
                    // The stored amount is turned to a string, parsed back and shown with "N"
                    // formatting. For example, 1234.5 shows as "1.234,50" under a culture with dot
                    // grouping and comma decimals, the form the save path parses.
                    double sayi = Double.Parse(tutar);
                    txtTutar.Text = sayi.ToString("N");

                    cbTip.Enabled = false;
                    txtEvrakNo.Enabled = false;
                }

                // Transfer mode locks the type and counterparty, and presets the description that
                // kasadanBankayaVirmanYap later recognises.
                if (VeriServisleri.kasaDuzenleYeni == "Virman")
                {
                    cbTip.Enabled = false;
                    txtAciklama.Text = "Kasadan Bankaya Virman";
                    btnCariAra.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Lists only the kasa rows of the user's branch. The a&lt;string&gt; object carries the
        /// branch name for the ?subeAdi? placeholder, and the combo shows kasaAdi while its value
        /// is the row id.
        /// </summary>
        public void KasaGetir()
        {
            a<string> vtnsnd = new a<string>(VeriServisleri.kullanici_subeAdi);
            cmbKasalar.DataSource = VeriServisleri.goster<kasalar>
            ("select * from kasalar where subeAdi=?subeAdi?", vtnsnd);
            cmbKasalar.DisplayMember = "kasaAdi";
            cmbKasalar.ValueMember = "id";
        }

        private void btnKasaHareketVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Doubles single quotes and, on any database other than Access, doubles backslashes as
        /// well. For example, a'b\c becomes a''b\\c, or a''b\c on Access.
        /// </summary>
        private static string SqlMetni(string metin)
        {
            string sonuc = metin.Replace("'", "''");
            if (VeriServisleri.veritabaniTuru != VeritabaniTuru.Access)
                sonuc = sonuc.Replace("\\", "\\\\");
            return sonuc;
        }

        private void btnKasaHareketKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlKasaIslem = "asd";
                string tarih;
                double _tutar = 0;
                DateTime dtpTarih_ = this.dtpTarih.Value;
                // The shared formatter gives the date text, but Access always receives dd/MM/yyyy
                // instead.
                tarih = VeriServisleri.tarihFormatla(dtpTarih_, "", false);

                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                {
                    tarih = dtpTarih_.ToString("dd/MM/yyyy");
                }

                _tutar = Convert.ToDouble(txtTutar.Text.Replace(".", ""));
                // Maps the chosen type to a cari_isl column name: GİRİŞ(+) goes into alacak,
                // ÇIKIŞ(-) into borc. The value is spliced into the cari SQL as a column name, so
                // it must stay one of these two.
                string tip = "";
                if (cbTip.Text == "GİRİŞ(+)")
                {
                    tip = "alacak";
                }
                else if (cbTip.Text == "ÇIKIŞ(-)")
                {
                    tip = "borc";
                }

                // This check runs after the amount parse, so an unparsable amount reaches the
                // catch before a missing kasa is reported.
                if (cmbKasalar.SelectedItem == null)
                {
                    MessageBox.Show("Kasa seçiniz!","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }

                // Transfer mode writes nothing here; it only opens the bank picker further down.
                if (VeriServisleri.kasaDuzenleYeni != "Virman")
                {
                    if (VeriServisleri.kasaDuzenleYeni == "Yeni")
                    {
                        VeriServisleri.enGB();
                        sqlKasaIslem = "insert into kasalar_isl (kasalar_id,tip,tarih,tutar,aciklama,evrak_no,"
                        + "kullaniciAdi,subeAdi) values (" + cmbKasalar.SelectedValue + ",'"
                        + cbTip.Text + "','" + tarih + "','"
                        + _tutar.ToString() + "','" + SqlMetni(txtAciklama.Text)
                        + "','" + SqlMetni(txtEvrakNo.Text) + "','"
                        + VeriServisleri.kullanici_kullanici
                        + "','" + VeriServisleri.kullanici_subeAdi + "')";
                        VeriServisleri.calistir(sqlKasaIslem, "", false, true);
                        VeriServisleri.trTR();
                        // The new cash row id is read from sonKayitId straight after its insert,
                        // before the next calistir call.
                        int kasa_isl_yeni_id = Convert.ToInt32(VeriServisleri.sonKayitId);

                        int cari_isl_id = 0;
                        // A cari row is written only when a counterparty name is shown and the
                        // shared cari_id is not "0".
                        if (txtUnvan.Text != "" && VeriServisleri.kasalarIsl.cari_id != "0")
                        {
                            VeriServisleri.enGB();
                            // The cari row uses the date as both date and due date, payment
                            // 'Nakit' and tip 0. The amount goes into the alacak or borc column,
                            // and kasa_id points back to the new cash row.
                            string sqlCariIslemKaydet = "insert into cari_isl(cari_id,tarih,vade,odeme_sekli,"
                            + "aciklama," + tip + ",tip,evrak_no,kasa_id,kullaniciAdi,"
                            +"subeAdi) values ('"
                            + VeriServisleri.kasalarIsl.cari_id + "','"
                            + tarih + "','" + tarih + "','Nakit','"
                            + txtAciklama.Text.Replace("'", "''") + "','"
                            + _tutar.ToString() + "',0,'" + txtEvrakNo.Text.Replace("'", "''") + "',"
                            + "'"+kasa_isl_yeni_id.ToString()+ "','"
                            +VeriServisleri.kullanici_kullanici+"',"
                            +"'" + VeriServisleri.kullanici_subeAdi + "')";
                            VeriServisleri.calistir(sqlCariIslemKaydet, "", false, true);
                            VeriServisleri.trTR();
                            cari_isl_id = Convert.ToInt32(VeriServisleri.sonKayitId);

                            VeriServisleri.enGB();
                            // Writes the cari id back into the cash row so the rows point at each
                            // other. The order cannot change, because each step needs the id the
                            // step before it created.
                            sqlKasaIslem = "update kasalar_isl set cari_isl_id = '" + cari_isl_id.ToString() + "', "
                            + "kullaniciAdi = '"+VeriServisleri.kullanici_kullanici+"',"
                            + "subeAdi = '"+VeriServisleri.kullanici_subeAdi+"'"
                            + " where id = " + kasa_isl_yeni_id.ToString();
                            VeriServisleri.calistir(sqlKasaIslem, "", false, true);
                            VeriServisleri.trTR();
                        }
                        Bildirimfrm.Goster("Kasa işlemi ekleme başarılı", 
                        Bildirimfrm.BildirimTip.Basari, 5000);
                    }
                    else if (VeriServisleri.kasaDuzenleYeni == "Düzenle")
                    {
                        VeriServisleri.enGB();
                        sqlKasaIslem = "update kasalar_isl set kasalar_id = " + cmbKasalar.SelectedValue + ", "
                        + "tip = '" + cbTip.Text + "',tarih = '" + tarih + "',"
                        + "tutar = '" + _tutar.ToString() + "',aciklama = '"
                        + txtAciklama.Text.Replace("'", "''") + "',evrak_no = '" 
                        + txtEvrakNo.Text.Replace("'", "''") + "', "
                        + "kullaniciAdi = '"+VeriServisleri.kullanici_kullanici+"',"
                        + "subeAdi = '"+VeriServisleri.kullanici_subeAdi+"' "
                        + "where id = " + VeriServisleri.kasalarIsl.id;
                        VeriServisleri.calistir(sqlKasaIslem, "", false, true);
                        // Expense rows tied to this cash row through kasa_id get the same amount,
                        // date, description and document number.
                        string sqlGiderTablosu =
                        "update gider_isl set tutar = '" + _tutar.ToString() + "', "
                        + "tarih = '" + tarih + "', "
                        + "aciklama = '" + txtAciklama.Text.Replace("'", "") + "', "
                        + "evrak_no = '" + txtEvrakNo.Text.Replace("'", "''") + "' "
                        + "where kasa_id = " + VeriServisleri.kasalarIsl.id;
                        VeriServisleri.calistir(sqlGiderTablosu, "", false, true);
                        VeriServisleri.trTR();

                        // "-" or an empty string means the movement has no linked cari row.
                        if (VeriServisleri.kasalarIsl.cari_isl_id != "-" && VeriServisleri.kasalarIsl.cari_isl_id != "")
                        {
                            VeriServisleri.enGB();
                            string sqlCariIslemKaydet = "update cari_isl set tarih = '" + tarih + "', "
                            + "aciklama = '" + txtAciklama.Text.Replace("'", "''")
                            + "', " + tip + " = '" + _tutar.ToString() + "', "
                            + "kullaniciAdi = '"+VeriServisleri.kullanici_kullanici+"',"
                            + "subeAdi = '"+VeriServisleri.kullanici_subeAdi+"' "
                            + "where id = " + VeriServisleri.kasalarIsl.cari_isl_id;
                            VeriServisleri.calistir(sqlCariIslemKaydet, "", false, true);
                            VeriServisleri.trTR();
                        }

                        // Runs only when banka_isl_id converts to a positive number, that is, for
                        // a movement created by a transfer. The linked bank row gets the same
                        // values.
                        if (VeriServisleri.kasalarIsl.banka_isl_id.TryToInt() > 0)
                        {
                            string sqlBankaHareket =
                                "update banka_isl set tutar = '" + _tutar.ToString() + "', "
                                + "aciklama = '" + txtAciklama.Text.Replace("'","''") + "', "
                                + "tarih = '" + tarih + "', "
                                + "evrak_no='" + txtEvrakNo.Text.Replace("'", "''") + "' "
                                + "where id = " + VeriServisleri.kasalarIsl.banka_isl_id;
                            VeriServisleri.calistir(sqlBankaHareket, "", false, true);
                        }

                        // Likewise updates the paired cash row that kasa_isl_id names.
                        if (VeriServisleri.kasalarIsl.kasa_isl_id.TryToInt() > 0)
                        {
                            string sqlKasaHareket =
                                "update kasalar_isl set tutar = '" + _tutar.ToString() + "', "
                                + "aciklama = '" + txtAciklama.Text.Replace("'", "''") + "', "
                                + "tarih = '" + tarih + "', "
                                + "evrak_no = '" + txtEvrakNo.Text.Replace("'", "''") + "' "
                                + "where id = " + VeriServisleri.kasalarIsl.kasa_isl_id;
                            VeriServisleri.calistir(sqlKasaHareket, "", false, true);
                        }                        
                        
                        Bildirimfrm.Goster("Kasa işlemi düzenleme başarılı",
                        Bildirimfrm.BildirimTip.Basari, 5000);
                    }

                    // Opened from the main page, there may be no Kasalarfrm to refresh, so
                    // LblBilgileriGuncelle is skipped.
                    if (VeriServisleri.KasadanMiAnaSayfadanMi != "Anasayfadan")
                    {
                        LblBilgileriGuncelle();
                    }

                    // An open counterparty form recomputes its balance, because the cari row may
                    // have changed.
                    if (Application.OpenForms["CariHesaplarfrm"] != null)
                    {
                        CariHesaplarfrm cfr = (CariHesaplarfrm)Application.OpenForms["CariHesaplarfrm"];
                        cfr.cariBakiyeHesapla();
                        cfr.dgvCariIslem.Refresh();
                    }

                    // The flags are cleared so the next time the dialog opens it starts from its
                    // defaults. AnaForm must be open, because its lookup is cast and used
                    // directly.
                    VeriServisleri.KasadanMiAnaSayfadanMi = "";
                    VeriServisleri.kasaDuzenleYeni = "";
                    AnaForm af = (AnaForm)Application.OpenForms["AnaForm"];
                    af.GenelAnalizBilgiGoster();
                    this.Close();
                }

                // Transfer mode keeps the flags and this form open. It sets bankayaNeredenGeldin
                // and then shows the bank picker, reusing an instance that is already open.
                if (VeriServisleri.kasaDuzenleYeni == "Virman")
                {
                    if (Application.OpenForms["BankaSecfrm"] == null)
                    {
                        VeriServisleri.bankayaNeredenGeldin = "KasadanVirman";
                        BankaSecfrm bf = new BankaSecfrm();
                        bf.Show();
                        bf.BringToFront();
                    }
                    else
                    {
                        VeriServisleri.bankayaNeredenGeldin = "KasadanVirman";
                        Application.OpenForms["BankaSecfrm"].Show();
                        Application.OpenForms["BankaSecfrm"].BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                // Repeats the trTR call that follows each enGB, so an exception thrown between the
                // two still reaches it.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        /// <summary>
        /// Allows digits and backspace, plus one comma while the text has none, so at most one
        /// decimal comma can be typed. The designer turns shortcuts off, which stops pasting; dots
        /// only appear through "N" formatting, and the save parse strips them.
        /// </summary>
        private void txtTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtTutar.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) && !(e.KeyChar == ',') && !(e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void txtTutar_Leave(object sender, EventArgs e)
        {
            // An empty amount sends focus back to the box, so the user cannot leave it blank.
            if (txtTutar.Text == "")
            {
                MessageBox.Show("Tutarı Boş Bırakamazsınız.");
                txtTutar.Focus();
            }
            else
            {
                // Reformats with "N". For example, "1234,5" becomes "1.234,50" under a
                // comma-decimal culture.
                double sayi = Double.Parse(txtTutar.Text);
                txtTutar.Text = sayi.ToString("N");
            }
        }

        //ShowTooltipBalloon metodu
        private void ShowTooltipBalloon(string title, string msg)
        {
            // Calls from another thread queue the same call onto the UI thread and return straight
            // away.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(delegate
                {
                    ShowTooltipBalloon(title, msg);
                }));
            }
            else
            {
                ToolTip ttip = new ToolTip();
                ttip.IsBalloon = true;
                ttip.ToolTipIcon = ToolTipIcon.Warning;
                ttip.ShowAlways = true;
                ttip.BackColor = System.Drawing.Color.FromArgb(255, 255, 144);
                ttip.ToolTipTitle = title;

                int x = 500;
                int y = 500;

                // The balloon appears at a fixed offset from the form's corner and closes after
                // 5000 ms.
                ttip.Show(msg, this, x, y, 5000);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so F4 reaches the form from any control and starts the
        /// same save as the button.
        /// </summary>
        private void KasaHareketlerifrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btnKasaHareketKaydet.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Sets kasadanGeliyorMu before showing the counterparty search, whether a new search form
        /// is opened or an existing one is reused.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["SatisYapCariArafrm"] == null)
            {
                VeriServisleri.kasadanGeliyorMu = "evet";
                SatisYapCariArafrm sycfr = new SatisYapCariArafrm();
                sycfr.Show();
                sycfr.BringToFront();
            }
            else
            {
                VeriServisleri.kasadanGeliyorMu = "evet";
                Application.OpenForms["SatisYapCariArafrm"].Show();
                Application.OpenForms["SatisYapCariArafrm"].BringToFront();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton tie Enter to save and Esc to Vazgeç. The amount box starts
        /// as "0,00" and its KeyPress and Leave handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KasaHareketlerifrm));
            this.btnKasaHareketVazgec = new Button();
            this.btnKasaHareketKaydet = new Button();
            this.txtTutar = new TextBox();
            this.lblTutar = new Label();
            this.txtEvrakNo = new TextBox();
            this.lblEvrakNo = new Label();
            this.txtAciklama = new TextBox();
            this.lblAciklama = new Label();
            this.cbTip = new ComboBox();
            this.lblTip = new Label();
            this.dtpTarih = new DateTimePicker();
            this.lblTarih = new Label();
            this.label1 = new Label();
            this.txtUnvan = new TextBox();
            this.btnCariAra = new Button();
            this.label2 = new Label();
            this.cmbKasalar = new ComboBox();
            this.SuspendLayout();
            // 
            // btnKasaHareketVazgec
            // 
            this.btnKasaHareketVazgec.BackColor = Color.SteelBlue;
            this.btnKasaHareketVazgec.DialogResult = DialogResult.Cancel;
            this.btnKasaHareketVazgec.FlatStyle = FlatStyle.Flat;
            this.btnKasaHareketVazgec.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnKasaHareketVazgec.ForeColor = Color.White;
            this.btnKasaHareketVazgec.Location = new Point(12, 288);
            this.btnKasaHareketVazgec.Name = "btnKasaHareketVazgec";
            this.btnKasaHareketVazgec.Size = new Size(80, 44);
            this.btnKasaHareketVazgec.TabIndex = 23;
            this.btnKasaHareketVazgec.Tag = "btnKasaHareketlerifrmbtnKasaHareketVazgec";
            this.btnKasaHareketVazgec.Text = "Vazgeç (ESC)";
            this.btnKasaHareketVazgec.UseVisualStyleBackColor = false;
            this.btnKasaHareketVazgec.Click += new EventHandler(this.btnKasaHareketVazgec_Click);
            // 
            // btnKasaHareketKaydet
            // 
            this.btnKasaHareketKaydet.BackColor = Color.SteelBlue;
            this.btnKasaHareketKaydet.FlatAppearance.BorderSize = 0;
            this.btnKasaHareketKaydet.FlatStyle = FlatStyle.Flat;
            this.btnKasaHareketKaydet.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnKasaHareketKaydet.ForeColor = Color.White;
            this.btnKasaHareketKaydet.Location = new Point(148, 288);
            this.btnKasaHareketKaydet.Name = "btnKasaHareketKaydet";
            this.btnKasaHareketKaydet.Size = new Size(95, 44);
            this.btnKasaHareketKaydet.TabIndex = 22;
            this.btnKasaHareketKaydet.Tag = "btnKasaHareketlerifrmbtnKasaHareketKaydet";
            this.btnKasaHareketKaydet.Text = "KAYDET (F4)";
            this.btnKasaHareketKaydet.UseVisualStyleBackColor = false;
            this.btnKasaHareketKaydet.Click += new EventHandler(this.btnKasaHareketKaydet_Click);
            // 
            // txtTutar
            // 
            this.txtTutar.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.txtTutar.ForeColor = Color.Maroon;
            this.txtTutar.Location = new Point(89, 227);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.ShortcutsEnabled = false;
            this.txtTutar.Size = new Size(154, 25);
            this.txtTutar.TabIndex = 21;
            this.txtTutar.Text = "0,00";
            this.txtTutar.KeyPress += new KeyPressEventHandler(this.txtTutar_KeyPress);
            this.txtTutar.Leave += new EventHandler(this.txtTutar_Leave);
            // 
            // lblTutar
            // 
            this.lblTutar.AutoSize = true;
            this.lblTutar.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblTutar.Location = new Point(14, 230);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new Size(37, 16);
            this.lblTutar.TabIndex = 20;
            this.lblTutar.Tag = "lblKasaHareketlerifrmlblTutar";
            this.lblTutar.Text = "Tutar";
            // 
            // txtEvrakNo
            // 
            this.txtEvrakNo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtEvrakNo.Location = new Point(89, 199);
            this.txtEvrakNo.Name = "txtEvrakNo";
            this.txtEvrakNo.Size = new Size(154, 22);
            this.txtEvrakNo.TabIndex = 19;
            this.txtEvrakNo.Text = "-";
            // 
            // lblEvrakNo
            // 
            this.lblEvrakNo.AutoSize = true;
            this.lblEvrakNo.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblEvrakNo.Location = new Point(14, 202);
            this.lblEvrakNo.Name = "lblEvrakNo";
            this.lblEvrakNo.Size = new Size(60, 16);
            this.lblEvrakNo.TabIndex = 18;
            this.lblEvrakNo.Tag = "lblKasaHareketlerifrmlblEvrakNo";
            this.lblEvrakNo.Text = "Evrak No";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txtAciklama.Location = new Point(89, 146);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new Size(154, 47);
            this.txtAciklama.TabIndex = 17;
            this.txtAciklama.Text = "-";
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.Location = new Point(14, 149);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new Size(62, 16);
            this.lblAciklama.TabIndex = 16;
            this.lblAciklama.Tag = "lblKasaHareketlerifrmlblAciklama";
            this.lblAciklama.Text = "Açıklama";
            // 
            // cbTip
            // 
            this.cbTip.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTip.FlatStyle = FlatStyle.Flat;
            this.cbTip.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.cbTip.FormattingEnabled = true;
            this.cbTip.Items.AddRange(new object[] {
            "GİRİŞ(+)",
            "ÇIKIŞ(-)"});
            this.cbTip.Location = new Point(89, 37);
            this.cbTip.Name = "cbTip";
            this.cbTip.Size = new Size(154, 24);
            this.cbTip.TabIndex = 15;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblTip.Location = new Point(14, 40);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(25, 16);
            this.lblTip.TabIndex = 14;
            this.lblTip.Tag = "lblKasaHareketlerifrmlblTip";
            this.lblTip.Text = "Tip";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dtpTarih.Format = DateTimePickerFormat.Short;
            this.dtpTarih.Location = new Point(89, 9);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new Size(154, 22);
            this.dtpTarih.TabIndex = 13;
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblTarih.Location = new Point(14, 13);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new Size(35, 16);
            this.lblTarih.TabIndex = 12;
            this.lblTarih.Tag = "lblKasaHareketlerifrmlblTarih";
            this.lblTarih.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new Point(14, 99);
            this.label1.Name = "label1";
            this.label1.Size = new Size(43, 16);
            this.label1.TabIndex = 14;
            this.label1.Tag = "lblKasaHareketlerifrmlabel1";
            this.label1.Text = "Ünvan";
            // 
            // txtUnvan
            // 
            this.txtUnvan.Location = new Point(89, 97);
            this.txtUnvan.Multiline = true;
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.ReadOnly = true;
            this.txtUnvan.Size = new Size(154, 43);
            this.txtUnvan.TabIndex = 24;
            // 
            // btnCariAra
            // 
            this.btnCariAra.BackColor = Color.SteelBlue;
            this.btnCariAra.FlatStyle = FlatStyle.Flat;
            this.btnCariAra.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnCariAra.ForeColor = Color.White;
            this.btnCariAra.Location = new Point(249, 97);
            this.btnCariAra.Name = "btnCariAra";
            this.btnCariAra.Size = new Size(43, 22);
            this.btnCariAra.TabIndex = 37;
            this.btnCariAra.Tag = "btnKasaHareketlerifrmbtnCariAra";
            this.btnCariAra.Text = "ARA";
            this.btnCariAra.UseVisualStyleBackColor = false;
            this.btnCariAra.Click += new EventHandler(this.btnCariAra_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Kasa";
            // 
            // cmbKasalar
            // 
            this.cmbKasalar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKasalar.FlatStyle = FlatStyle.Flat;
            this.cmbKasalar.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.cmbKasalar.FormattingEnabled = true;
            this.cmbKasalar.Location = new Point(89, 67);
            this.cmbKasalar.Name = "cmbKasalar";
            this.cmbKasalar.Size = new Size(154, 24);
            this.cmbKasalar.TabIndex = 15;
            // 
            // KasaHareketlerifrm
            // 
            this.AcceptButton = this.btnKasaHareketKaydet;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Linen;
            this.CancelButton = this.btnKasaHareketVazgec;
            this.ClientSize = new Size(297, 339);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCariAra);
            this.Controls.Add(this.txtUnvan);
            this.Controls.Add(this.btnKasaHareketVazgec);
            this.Controls.Add(this.btnKasaHareketKaydet);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.txtEvrakNo);
            this.Controls.Add(this.lblEvrakNo);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.cmbKasalar);
            this.Controls.Add(this.cbTip);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.dtpTarih);
            this.Controls.Add(this.lblTarih);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "KasaHareketlerifrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "KasaHareketlerifrm";
            this.Text = "Kasa Hareketleri";
            this.Load += new EventHandler(this.KasaHareketlerifrm_Load);
            this.KeyDown += new KeyEventHandler(this.KasaHareketlerifrm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// Dapper sorgularında tek değerli parametre nesnesi (KasaGetir: ?subeAdi?).
    /// </summary>
    public class a<T>
    {
        public T subeAdi { get; set; }

        /// <summary>
        /// Stores the single value it is given; the object carries nothing else.
        /// </summary>
        public a(T deger)
        {
            subeAdi = deger;
        }
    }
}
