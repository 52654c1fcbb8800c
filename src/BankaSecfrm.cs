/*
 * Lets the user pick a bank account from a grid and passes the chosen bank's id to whichever
 * screen opened the dialog. When a caller sets the refresh delegate, the dialog runs in a narrow
 * mode: the delegate fills the grid, and OK only stores the id in satisSeciliCariBankaId.
 * Otherwise the grid lists the banka rows for the user's branch, and the OK handler acts on the
 * shared VeriServisleri.bankayaNeredenGeldin and BankaHedefKaynakMi strings to drive other open
 * forms: finishing a sale, cheque steps, a cash or bank transfer, or income/expense entry.
 * RowEnter keeps the id field in step with the current row, and the OK handler relies on that
 * value. Before a sale is recorded, an optional virtual POS charge runs as an external process,
 * and its output decides whether the sale goes ahead.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.SqlClient;
using System.IO;
using System.Data;
using System.ServiceModel;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class BankaSecfrm : Form
    {
        /// <summary>
        /// Shared by every instance. Each caught exception is passed with it to EnumCeviri.HataCek,
        /// and the Message of the returned exception is what the user sees.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "BankaSecfrm.cs" };

        /// <summary>
        /// Id of the row the user last entered, set in RowEnter. It stays 0 until a row is entered,
        /// and btnTamam_Click copies it into the shared field that the calling screen reads.
        /// </summary>
        int id = 0;
        public BankaSecfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting this switches the dialog to the narrow mode. Grid refresh goes through the
        /// delegate, the AcquirerId column stays visible, RowEnter leaves VeriServisleri.banka_adi
        /// alone, and OK stores only the id.
        /// </summary>
        public dgvCariBankaGuncelle  dgvCariBankaGuncelle1 { get; set; }

        /// <summary>
        /// Load calls this before touching any column by name, so the grid must be bound when it
        /// returns, either by the caller's delegate or by the fallback query.
        /// </summary>
        public void dgvBankaGuncelle()
        {
            if (dgvCariBankaGuncelle1 != null)
            {
                dgvCariBankaGuncelle1();
            }
            else
            {
                DataSet GelenBilgi = new DataSet();
                // Selects banka rows whose subeAdi matches the user's branch with LIKE, newest id
                // first. A null branch name becomes an empty pattern, and the value is escaped
                // before it goes inside the quotes.
                GelenBilgi = VeriServisleri.goster("select * from banka where subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "' order by id desc", false);
                // Binds the table named "tablo" from the returned set. Load assumes it has the
                // columns id, kullaniciAdi, subeAdi, AcquirerId, banka_adi, banka_sube and
                // hesap_no.
                dgvBankaSec.DataSource = GelenBilgi.Tables["tablo"];
            }
        }

        /// <summary>
        /// The refresh callback takes no arguments and returns nothing. caribankaguncelle on this
        /// form has a matching signature.
        /// </summary>
        public delegate void dgvCariBankaGuncelle();

        /// <summary>
        /// Runs the same branch-filtered query as the fallback in dgvBankaGuncelle, but always,
        /// whatever mode the dialog is in.
        /// </summary>
        public void caribankaguncelle()
        {
            DataSet GelenBilgi = new DataSet();
            GelenBilgi = VeriServisleri.goster("select * from banka where subeAdi like '" + MySqlHelper.EscapeString(VeriServisleri.kullanici_subeAdi ?? "") + "' order by id desc", false);
            dgvBankaSec.DataSource = GelenBilgi.Tables["tablo"];
        }
     
        private void BankaSecfrm_Load(object sender, EventArgs e)
        {

            // Must run first. Columns[name] is null for a column that is not bound, so each
            // setting below needs the bound table to contain that column.
            dgvBankaGuncelle();
            dgvBankaSec.Columns["id"].Visible = false;
            dgvBankaSec.Columns["kullaniciAdi"].Visible = false;
            dgvBankaSec.Columns["subeAdi"].Visible = false;
            // AcquirerId is hidden only in default mode, so callers that use the delegate still
            // see it.
            if (dgvCariBankaGuncelle1 == null)
                dgvBankaSec.Columns["AcquirerId"].Visible = false;
            dgvBankaSec.RowHeadersVisible = false;

            dgvBankaSec.Columns["banka_adi"].Width = 200;
            dgvBankaSec.Columns["banka_sube"].Width = 120;
            dgvBankaSec.Columns["hesap_no"].Width = 120;
            dgvBankaSec.Columns["kullaniciAdi"].DisplayIndex = 8;
            dgvBankaSec.Columns["hesap_no"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

            dgvBankaSec.Columns["banka_adi"].HeaderText = "Banka Adı";
            dgvBankaSec.Columns["banka_sube"].HeaderText = "Banka Şubesi";
            dgvBankaSec.Columns["hesap_no"].HeaderText = "Hesap Numarası";

            // The virtual POS checkbox starts hidden in the designer. It is shown only when the
            // shared invoice type is a sales invoice, so only then can the user tick it.
            if (VeriServisleri.faturaTuru == "SATIŞ FATURASI")
            {
                chkSanalPos.Visible = true;
            }
        }

        /// <summary>
        /// Fires for each row the user moves to, including the first row that gets focus after
        /// binding. A null id or name cell makes ToString throw, and the catch shows that as a
        /// message.
        /// </summary>
        private void dgvBankaSec_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                id = Convert.ToInt32(dgvBankaSec.Rows[e.RowIndex].Cells["id"].Value.ToString());
                // In narrow mode the name is not published, so the shared banka_adi keeps whatever
                // value it had before.
                if (dgvCariBankaGuncelle1 == null)
                    VeriServisleri.banka_adi = dgvBankaSec.Rows[e.RowIndex].Cells["banka_adi"].Value.ToString();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
    
            }
        }

        /// <summary>
        /// Confirms the choice. With no rows it stops with a message. In narrow mode it returns OK
        /// at once. Otherwise it may first charge the virtual POS, then publish banka_id and run
        /// the step that matches the caller.
        /// </summary>
        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowUserToAddRows is false, so the count holds only real bank rows.
                if (dgvBankaSec.Rows.Count > 0)
                {
                    if (dgvCariBankaGuncelle1 != null)
                    {
                        VeriServisleri.satisSeciliCariBankaId = id;
                        DialogResult = DialogResult.OK;
                        Close();
                        return;

                    }

                    // Stays 0 when no POS charge is made. It is passed to the sale form's
                    // bank-entry step.
                    int sanalsonucu = 0;
                    string[] stringSeparators = new string[] { "#" };
                    string[] mokaresults = null;
                    if (chkSanalPos.Checked)
                    {
                        ProcessStartInfo p = new ProcessStartInfo();
                        p.CreateNoWindow = false;
                        p.UseShellExecute = false;
                        // A relative file name; the File.Exists check below looks for the same
                        // name in the current directory.
                        p.FileName = "Elnovan Moka Sanal Pos.exe";

                        p.WindowStyle = ProcessWindowStyle.Hidden;
                        // All five terminal settings must be non-empty or the charge is refused.
                        // The helper reads space-separated positional arguments, so spaces in the
                        // connection string become '^' to keep it one argument: "Server = h; Port
                        // = p" is passed as "Server^=^h;^Port^=^p". The period loses its
                        // underscores, so "a_b" is passed as "ab" and the database becomes
                        // "<Database>_ab". The branch name is quoted, as it may hold spaces.
                        if (VeriServisleri.mokaapianahtar != null && VeriServisleri.mokaapianahtar != "" && VeriServisleri.mokaapisifre != null && VeriServisleri.mokaapisifre != "" && VeriServisleri.mokadealercode != null && VeriServisleri.mokadealercode != "" && VeriServisleri.mokaelnovanapiid != null && VeriServisleri.mokaelnovanapiid != "" && VeriServisleri.mokaelnovanapisifre != null && VeriServisleri.mokaelnovanapisifre != "")
                            p.Arguments = VeriServisleri.mokaapianahtar + " " + VeriServisleri.mokaapisifre + " " + VeriServisleri.mokadealercode + " " + VeriServisleri.mokaelnovanapiid + " " + VeriServisleri.mokaelnovanapisifre + " " + VeriServisleri.Donem.Replace("_", "") + " " + VeriServisleri.banka_cari_id + " " + ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).txtGenelToplam.Text + " " + String.Format("Server = {0}; Port = {1}; Database = {2}_{3}; Uid = {4}; Pwd = {5}; Encrypt = false; AllowUserVariables = True; UseCompression = True; Character Set = latin5; Convert Zero Datetime = True", VeriServisleri.Server, VeriServisleri.Port, VeriServisleri.Database, VeriServisleri.Donem.Replace("_", ""), VeriServisleri.VKullanici, VeriServisleri.VSifre).Replace(' ', '^') + " " + VeriServisleri.kullanici_kullanici + " " + VeriServisleri.Vno + " \"" + Application.OpenForms["AnaForm"].Controls["lblSube"].Text + "\" MokaForm";
                        else
                        {
                            // If any one of the five settings is null or empty, the method stops
                            // here and no process is started.
                            MessageBox.Show("Moka sanal pos ayarlarınız geçerli değildir , Lütfen müşteri hizmetleriniz ile görüşünüz ", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        p.UseShellExecute = false;
                        // Lets the helper's result be read from its standard output; this requires
                        // UseShellExecute to be false.
                        p.RedirectStandardOutput = true;
                        if(!File.Exists("Elnovan Moka Sanal Pos.exe"))
                        {
                            MessageBox.Show("Ödeme İşlemi Tamamlanamadı , Lütfen müşteri hizmetleriniz ile görüşünüz ", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        Process _p = Process.Start(p);
                        // ReadToEnd waits on the UI thread until the helper closes its output. The
                        // text is split on '#', so "0#reason" yields ["0", "reason"].
                        mokaresults = _p.StandardOutput.ReadToEnd().ToString().Split(stringSeparators, StringSplitOptions.None);
                        // A first field of "0" means the charge failed. The second field is shown
                        // and nothing is recorded.
                        if (mokaresults[0].ToString() == "0")
                        {
                            MessageBox.Show(mokaresults[1].ToString() + "Ödeme İşlemi Tamamlanamadı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;

                        }
                        // Any other first field is parsed as an integer, so "1234#..." gives 1234.
                        // A non-numeric value throws and ends in the catch below.
                        sanalsonucu = Convert.ToInt32(mokaresults[0].ToString());
                    }
                    // Published before any caller branch, so every caller's step reads the
                    // selected bank.
                    VeriServisleri.banka_id = id;
                    // Sale order: delete the invoice being converted from a dispatch note if
                    // asked, record invoice and stock, then delete the invoice being corrected in
                    // edit mode, then the customer entry, then the bank entry carrying the POS
                    // result.
                    if (VeriServisleri.bankayaNeredenGeldin == "satış yap")
                    {
                        if (VeriServisleri.IrsaliyeFaturalandırMi == "Evet")
                        {
                            ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).IrsaliyeSil(((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).silinecekDuzenlenenfaturaID);
                        }
                        ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).FaturaFatura_islStok_isl_IslemleriYap(null, "");
                        // The pending id is copied for the e-invoice draft before it is cleared to
                        // 0.
                        VeriServisleri.eFaturaTaslakIcınLocalID = VeriServisleri.silinecekFaturaID;
                        VeriServisleri.silinecekFaturaID = 0;
                        // The edit flag is cleared straight after the old invoice is deleted.
                        if (VeriServisleri.FaturaDuzeltMi == "FATURA DÜZELT")
                        {
                            ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).FaturaDuzeltSil();
                            VeriServisleri.FaturaDuzeltMi = "";
                        }
                        ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).Cari_isl_IslemleriYap();
                        ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).BankaKaydetCari_islUpdate_IslemleriYap(sanalsonucu);
                        // Receipt, invoice and slip printing are separate settings, so any mix can
                        // print. Each one recalculates the selected customer's balance first.
                        if (Properties.Settings.Default.BilgiFisiYaz == true)
                        {
                            VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                            RaporServisleri.DizaynMi = "Hayir";
                            RaporServisleri.BilgiFisi(VeriServisleri.satisYapUrun_FaturaId, Properties.Settings.Default.TanımlananBilgiFisiYazici, 1, true);
                        }
                        if (Properties.Settings.Default.FaturaYaz == true)
                        {
                            VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                            VeriServisleri.FaturaBasDirek = "Evet";
                            RaporServisleri.DizaynMi = "Hayir";
                            RaporServisleri.Fatura(VeriServisleri.satisYapUrun_FaturaId, "TL", Properties.Settings.Default.TanimlananFaturaYazici,Convert.ToInt32(Properties.Settings.Default.DirekFaturaCiktiSayisi));
                        }
                        if (Properties.Settings.Default.MakbuzYaz == true)
                        {
                            VeriServisleri.cariBakiyeHesapla(VeriServisleri.satisSecilenCariId);
                            VeriServisleri.FaturaBasDirek = "Evet";
                            RaporServisleri.DizaynMi = "Hayir";
                            RaporServisleri.SatisMakbuzu(VeriServisleri.satisYapUrun_FaturaId, Properties.Settings.Default.TanimlananMakbuzYazici,1);
                        }
                        // Runs e-invoice processing only when the feature is enabled, an EFatura
                        // integration setting exists, and the sale form's e-invoice box is ticked.
                        if (Properties.Settings.Default.eFaturaAktif == true && VeriServisleri.EFaturaAyariDic.ContainsKey(VeriServisleri.EntegrasyonTur.EFatura))
                        {

                            if (((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).chbEFaturaOlarakIsle.Checked == true)
                            {
                                EFaturafrm eFaturaForm = (EFaturafrm)Application.OpenForms["EFaturafrm"];
                                if (eFaturaForm != null)
                                {
                                    // If the open e-invoice form still holds a draft, that draft
                                    // is cancelled through the API first. EfaturaIsle runs only if
                                    // the cancel succeeds.
                                    if (eFaturaForm.taslakGuid != null)
                                    {
                                        /*
                                         * Taslak uretip gecici fatura duzenlendiyse daha once uretilen taslak silinmeli
                                         */
                                        ElnovanEfaturaApi _api = EFaturafrm.CreateElnovanApiClient();
                                        // Only the first stored draft guid is cancelled.
                                        Sonuc islemSonucu = _api.iptalEtGidenEfatura(eFaturaForm.taslakGuid[0], String.Empty, false, true);
                                        if (islemSonucu.basariliMi)
                                        {
                                            ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).EfaturaIsle();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Taslak fatura silinemedi: " + islemSonucu.mesaj, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        // Cleared whether or not the cancel succeeded, so the same
                                        // draft is never cancelled twice.
                                        eFaturaForm.taslakGuid = null; //Tekrar kullanilmayacagi icin null'liyoruz
                                    }
                                    else
                                    {
                                        ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).EfaturaIsle();
                                    }
                                    // Refreshes the e-invoice form's draft list, whichever path
                                    // was taken.
                                    eFaturaForm.DgvTaslakGuncelle("");
                                }
                                else
                                {
                                    ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).EfaturaIsle();
                                }
                            }
                        }
                        // DialogResult is OK before Close, so the closing handler leaves the sale
                        // form's save button disabled.
                        DialogResult = DialogResult.OK;
                        Close();
                        ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).FormuKapat();
                        // Clearing the caller string here means none of the later caller checks
                        // match after a sale.
                        VeriServisleri.bankayaNeredenGeldin = "";
                        AnaForm a = (AnaForm)Application.OpenForms["AnaForm"];
                        a.GenelAnalizBilgiGoster();
                        // The invoice list is refreshed only when that form is open.
                        if (Application.OpenForms["Faturafrm"] != null)
                        {
                            Faturafrm f = (Faturafrm)Application.OpenForms["Faturafrm"];
                            f.DgvGuncelle();
                        }
                    }
                }
                else
                {
                    // Nothing can be chosen, so the caller steps below do not run.
                    MessageBox.Show("Banka ekleyiniz!", "Banka Yok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The checks from here are separate ifs, not else-ifs. BankaHedefKaynakMi is a
                // separate flag, so it is tested whatever the caller string holds.
                if (VeriServisleri.bankayaNeredenGeldin == "Cek işlemi")
                {
                    ((CekTahsilOdemefrm)Application.OpenForms["CekTahsilOdemefrm"]).Banka_islIslemleri();
                    ((CekTahsilOdemefrm)Application.OpenForms["CekTahsilOdemefrm"]).CekDurumuDegistir();
                    // The bank entry is recorded and the cheque status changed before either form
                    // closes.
                    Close();
                    ((CekTahsilOdemefrm)Application.OpenForms["CekTahsilOdemefrm"]).FormuKapat();
                    VeriServisleri.bankayaNeredenGeldin = "";
                    AnaForm a = (AnaForm)Application.OpenForms["AnaForm"];
                    a.GenelAnalizBilgiGoster();
                }
                // Fills the endorsement form's id and name boxes. The name is the one RowEnter
                // published.
                if (VeriServisleri.bankayaNeredenGeldin == "Cek Bankada")
                {
                    ((cekCiroEtfrm)Application.OpenForms["cekCiroEtfrm"]).txtFirmaID.Text = Convert.ToString(VeriServisleri.banka_id);
                    ((cekCiroEtfrm)Application.OpenForms["cekCiroEtfrm"]).txtCariHesapAdi.Text = Convert.ToString(VeriServisleri.banka_adi);
                    Close();
                    VeriServisleri.bankayaNeredenGeldin = "";
                }
                // Same fill as the branch above, for collecting a cheque through the bank.
                if (VeriServisleri.bankayaNeredenGeldin == "Cek Bankadan Tahsil")
                {
                    ((cekCiroEtfrm)Application.OpenForms["cekCiroEtfrm"]).txtFirmaID.Text = Convert.ToString(VeriServisleri.banka_id);
                    ((cekCiroEtfrm)Application.OpenForms["cekCiroEtfrm"]).txtCariHesapAdi.Text = Convert.ToString(VeriServisleri.banka_adi);
                    Close();
                    VeriServisleri.bankayaNeredenGeldin = "";
                }
                // The cash-to-bank transfer and its label refresh run before the cash movements
                // form closes.
                if (VeriServisleri.bankayaNeredenGeldin == "KasadanVirman")
                {
                    ((KasaHareketlerifrm)Application.OpenForms["KasaHareketlerifrm"]).kasadanBankayaVirmanYap();
                    ((KasaHareketlerifrm)Application.OpenForms["KasaHareketlerifrm"]).LblBilgileriGuncelle();
                    Close();
                    ((KasaHareketlerifrm)Application.OpenForms["KasaHareketlerifrm"]).Close();
                    VeriServisleri.bankayaNeredenGeldin = "";
                }
                // Choosing the source bank stores its id and rebuilds the description from both
                // boxes. With only the source chosen, this gives "A bankasından,  bankasına
                // virman."
                if (VeriServisleri.BankaHedefKaynakMi == "kaynak")
                {
                    VeriServisleri.bankaKaynakId = id;
                    Application.OpenForms["BankadanBankayaVirmanfrm"].Controls["txtKaynakBanka"].Text = VeriServisleri.banka_adi;
                    Application.OpenForms["BankadanBankayaVirmanfrm"].Controls["txtAciklama"].Text = Application.OpenForms["BankadanBankayaVirmanfrm"].Controls["txtKaynakBanka"].Text + " bankasından, " + Application.OpenForms["BankadanBankayaVirmanfrm"].Controls["txtHedefBanka"].Text + " bankasına virman.";
                    Close();
                }
                // Mirror of the source case: the target id goes into its own field, and the
                // description is rebuilt the same way.
                if (VeriServisleri.BankaHedefKaynakMi == "hedef")
                {
                    VeriServisleri.bankaHedefId = id;
                    Application.OpenForms["BankadanBankayaVirmanfrm"].Controls["txtHedefBanka"].Text = VeriServisleri.banka_adi;
                    Application.OpenForms["BankadanBankayaVirmanfrm"].Controls["txtAciklama"].Text = Application.OpenForms["BankadanBankayaVirmanfrm"].Controls["txtKaynakBanka"].Text + " bankasından, " + Application.OpenForms["BankadanBankayaVirmanfrm"].Controls["txtHedefBanka"].Text + " bankasına virman.";
                    Close();
                }
                // Income/expense callers read giderSeciliBankaId once the dialog returns OK.
                if (VeriServisleri.bankayaNeredenGeldin == "gelirgider")
                {
                    VeriServisleri.giderSeciliBankaId = id;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends here as a message box. The dialog stays
                // open unless Close had already run.
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
    
               
            }
        }

        /// <summary>
        /// Closes without setting DialogResult; the designer sets this button's DialogResult to
        /// Cancel.
        /// </summary>
        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A double-click anywhere in the grid confirms the current row through the same path as
        /// the OK button.
        /// </summary>
        private void dgvBankaSec_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnTamam.PerformClick();
        }

        /// <summary>
        /// Keeps a single add-bank form, reusing one that is already open. Both paths set the
        /// shared mode to "Ekle". The form opens non-modally, so this grid is not refreshed here.
        /// </summary>
        private void btnBankaEkle_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["BankaEklefrm"] == null)
            {
                VeriServisleri.BankaEkleDuzenleMi = "Ekle";
                BankaEklefrm b = new BankaEklefrm();
                b.Show();
                b.BringToFront();

            }
            else
            {
                VeriServisleri.BankaEkleDuzenleMi = "Ekle";
                Application.OpenForms["BankaEklefrm"].Show();
                Application.OpenForms["BankaEklefrm"].BringToFront();
            }
        }

        /// <summary>
        /// During a sale, closing any way other than OK re-enables the sale form's save button, so
        /// the sale can be submitted again.
        /// </summary>
        private void BankaSecfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (VeriServisleri.bankayaNeredenGeldin == "satış yap")
            {
                if (!(DialogResult == DialogResult.OK))
                {
                    ((SatisYapfrm)Application.OpenForms["SatisYapfrm"]).btnSatisKaydet.Enabled = true;
                }
            }


        }





    }
}
