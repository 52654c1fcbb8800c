/*
 * Shows the cash boxes and their entries in two grids and lets the user add, edit and delete boxes
 * and entries. The upper grid lists the boxes of the user's branch, each with a balance computed
 * in SQL. Entering a box row stores that box in shared VeriServisleri fields and reloads the lower
 * grid with the box's entries, filtered by date and text and summed into labels. Entering an entry
 * row copies it into the shared VeriServisleri.kasalarIsl snapshot, which the edit and delete
 * buttons then check. Other windows are opened after shared mode strings are set. The aciliyor
 * flag stops date-change reloads while the form is loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;
using System.Drawing;
using Ionic.Zip;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using FastReport;
using FastReport.Export.Pdf;
using FastReport.Preview;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    public class Kasalarfrm : Form
    {
        /// <summary>
        /// Passed to EnumCeviri.HataCek in every catch block here, so logged errors carry this
        /// class name.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi { ClassAdi = "Kasalarfrm.cs" };

        public Kasalarfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each backslash and each single quote so user text can go inside a single-quoted
        /// SQL literal; null becomes an empty string. Example: a'b\c becomes a''b\\c.
        /// </summary>
        private static string SqlMetniKacisla(string deger)
        {
            if (deger == null) return "";
            return deger.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Loads exactly one box and one entry by id into the two grids, without branch, date or
        /// text filters, and brings the form to the front.
        /// </summary>
        public void KasaIslemGoster(int kasalar_id, int kasa_isl_id)
        {
            // The balance subquery adds tutar for rows whose tip is 'GİRİŞ(+)' and subtracts it
            // for any other tip. Example: 100 GİRİŞ(+) and 30 ÇIKIŞ(-) give 70. A box with no
            // entries gets NULL from SUM.
            dgvKasalar.DataSource = VeriServisleri.goster("select *,(select sum(IF(tip = 'GİRİŞ(+)',tutar,tutar*-1)) as bakiye from kasalar_isl where kasalar_id = kasalar.id) as bakiye from kasalar where id = " + kasalar_id, false).Tables[0];
            dgvKasaIsl.DataSource = VeriServisleri.goster("select * from kasalar_isl where id = " + kasa_isl_id, false).Tables[0];
            BringToFront();
        }

        /// <summary>
        /// Both grids must be bound before their columns are renamed or hidden, because the columns
        /// only exist after binding. A missing column name throws, which lands in the catch and is
        /// shown to the user.
        /// </summary>
        private void Kasalarfrm_Load(object sender, EventArgs e)
        {
            aciliyor = true;
            try
            {
                if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
                {
                }
                // Binds the box list first; the entry grid is bound next by dgvKasaIslArama, using
                // whatever box id is stored in VeriServisleri.kasalar_id at that moment.
                dgvKasaArama();
                dgvKasalar.Columns["id"].Visible = false;
                dgvKasalar.Columns["kasaAdi"].HeaderText = "Kasa Adi";
                dgvKasalar.Columns["aciklama"].HeaderText = "Açıklama";
                dgvKasalar.Columns["subeAdi"].Visible = false;
                dgvKasalar.Columns["kullaniciAdi"].Visible = false;
                dgvKasalar.Columns["bakiye"].HeaderText = "Bakiye";
                dgvKasalar.Columns["bakiye"].DisplayIndex = 5;
                dgvKasalar.Columns["bakiye"].DefaultCellStyle.Format = "N";
                dgvKasaIslArama();
                sutunAyarlaKasalar();
                dgvKasaIsl.Columns["tutar"].DefaultCellStyle.Format = "N";
                dgvKasaIsl.Columns["tutar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvKasaIsl.Columns["tarih"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvKasaIsl.Columns["evrak_no"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                dgvKasaIsl.Columns["id"].Visible = false;
                dgvKasaIsl.Columns["kasalar_id"].Visible = false;
                dgvKasaIsl.Columns["cari_id"].Visible = false;
                dgvKasaIsl.Columns["cari_isl_id"].Visible = false;
                dgvKasaIsl.Columns["fatura_id"].Visible = false;
                dgvKasaIsl.Columns["taksit_isl_id"].Visible = false;
                dgvKasaIsl.Columns["taksit_id"].Visible = false;
                dgvKasaIsl.Columns["cek_id"].Visible = false;
                dgvKasaIsl.Columns["banka_isl_id"].Visible = false;
                dgvKasaIsl.Columns["kasa_isl_id"].Visible = false;
                dgvKasaIsl.Columns["kasaIslemResimYolu"].Visible = false;
                dgvKasaIsl.Columns["subeAdi"].Visible = false;
                // The user-name column is shown or hidden by the KullaniciDetay application
                // setting.
                dgvKasaIsl.Columns["kullaniciAdi"].Visible = Csharp_Elnovan_Muhasebe.Properties.Settings.Default.KullaniciDetay;
                sutunAyarlaKasaIsl();
                dgvKasaIsl.Columns["tarih"].HeaderText = "Tarih";
                dgvKasaIsl.Columns["tip"].HeaderText = "Tip";
                dgvKasaIsl.Columns["aciklama"].HeaderText = "Açıklama";
                dgvKasaIsl.Columns["tutar"].HeaderText = "Tutar";
                dgvKasaIsl.Columns["evrak_no"].HeaderText = "Evrak No";
                dgvKasaIsl.Columns["unvan"].HeaderText = "Ünvan";
                dgvKasaIsl.Columns["subeAdi"].HeaderText = "Şube";
                dgvKasaIsl.Columns["tarih"].DisplayIndex = 1;
                dgvKasaIsl.Columns["evrak_no"].DisplayIndex = 4;
                dgvKasaIsl.Columns["subeAdi"].DisplayIndex = 14;

                dgvKasaIsl.RowHeadersVisible = false;
            }
            catch (Exception hata)
            {
                MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).ToString());
            }
            // Cleared after the try/catch, so date changes trigger reloads even if setup failed.
            aciliyor = false;
        }

        /// <summary>
        /// Sets fixed widths for the visible entry columns, then calls the grid's own
        /// HucreBoyutlandir. Column names must match the bound data.
        /// </summary>
        private void sutunAyarlaKasaIsl()
        {
            dgvKasaIsl.Columns["tarih"].Width = 103;
            dgvKasaIsl.Columns["tip"].Width = 65;
            dgvKasaIsl.Columns["aciklama"].Width = 305;
            dgvKasaIsl.Columns["tutar"].Width = 90;
            dgvKasaIsl.Columns["evrak_no"].Width = 120;
            dgvKasaIsl.Columns["unvan"].Width = 270;
            dgvKasaIsl.HucreBoyutlandir();
        }

        /// <summary>
        /// Sets fixed widths for the three visible box columns, then calls HucreBoyutlandir on the
        /// box grid.
        /// </summary>
        private void sutunAyarlaKasalar()
        {
            dgvKasalar.Columns["kasaAdi"].Width = 250;
            dgvKasalar.Columns["aciklama"].Width = 465;
            dgvKasalar.Columns["bakiye"].Width = 235;

            dgvKasalar.HucreBoyutlandir();
        }

        /// <summary>
        /// Builds one "Name like '%text%'" condition for each filled search box of the box grid,
        /// using the box's Name as the column name, and joins them with "and". With no box filled,
        /// the condition is 1=1. Example: kasaAdi holding "Merkez" gives kasaAdi like '%Merkez%'.
        /// </summary>
        public void dgvKasaArama()
        {
            string sorgu = "";

            List<string> filtreler = dgvKasalar.GetDoluTextBoxList().Select(x => x.Name + " like '%" + SqlMetniKacisla(x.Text) + "%'").ToList();

            if (filtreler.Count > 0)
            { sorgu = string.Join(" and ", filtreler);}
            else { sorgu = "1=1"; }

            // The branch test uses like without wildcards, so it matches the user's branch name
            // exactly unless that name contains % or _.
            string Sql = "select *,(select sum(IF(tip = 'GİRİŞ(+)',tutar,tutar*-1)) as bakiye from kasalar_isl where kasalar_id = kasalar.id) as bakiye from kasalar where subeAdi like '" + SqlMetniKacisla(VeriServisleri.kullanici_subeAdi) + "' and " + sorgu;

            dgvKasalar.DataSource = VeriServisleri.goster(Sql, false).Tables[0];
        }

        /// <summary>
        /// Loads the entries of the box in VeriServisleri.kasalar_id for the user's branch. The
        /// rows are filtered by the grid's date range and text boxes and joined to counterparty
        /// data for the unvan column. The method then fills the range totals and the box's overall
        /// remaining balance.
        /// </summary>
        public void dgvKasaIslArama()
        {
            string TarihKosul = "";
            string KasaKosul = "";
            DateTime ilkTarih = new DateTime();
            DateTime sonTarih = new DateTime();

            // When the grid already has a tarih column, the range comes from its two header date
            // pickers (true gives the start, false the end). Before the columns exist, today's
            // date is used for both ends.
            if (dgvKasaIsl.SutunVarmi("tarih"))
            {
                DateTimePicker dateBaslangic = dgvKasaIsl.GetTarihHucreDeger("tarih", true);
                DateTimePicker dateSon = dgvKasaIsl.GetTarihHucreDeger("tarih", false);

                // Kept outside the inner block for the group box caption written further down.
                ilkTarih = dateBaslangic.Value;
                sonTarih = dateSon.Value;
                if (dateBaslangic != null && dateSon != null)
                {
                    DateTime IlkTarih = DateTime.Now;
                    DateTime SonTarih = DateTime.Now;
                    IlkTarih = dateBaslangic.Value;
                    SonTarih = dateSon.Value;

                    // tarihFormatla receives "bas" for the lower bound and "bit" for the upper
                    // one. SQL between includes both ends.
                    TarihKosul = "and (kasalar_isl.tarih  between '" + VeriServisleri.tarihFormatla(IlkTarih, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(SonTarih, "bit", false) + "') ";
                }
            }
            else
            {
                TarihKosul = "and (kasalar_isl.tarih  between '" + VeriServisleri.tarihFormatla(DateTime.Now, "bas", false) + "' and '" + VeriServisleri.tarihFormatla(DateTime.Now, "bit", false) + "') ";
            }

            // Each filled entry search box becomes kasalar_isl.Name like '%text%'. With none
            // filled, Join returns "", so the string is just " and ", which the next line clears
            // after Trim gives "and".
            KasaKosul = " and " + string.Join(" and ", dgvKasaIsl.GetDoluTextBoxList().Select(x => "kasalar_isl." + x.Name + " like '%" + SqlMetniKacisla(x.Text) + "%'"));
            if (KasaKosul.Trim() == "and") KasaKosul = "";
            // unvan is not a kasalar_isl column. It is shown from cari_kart.fatura_unvan, so its
            // filter is renamed. Example: kasalar_isl.unvan like '%x%' becomes
            // cari_kart.fatura_unvan like '%x%'.
            KasaKosul = KasaKosul.Replace("kasalar_isl.unvan", "cari_kart.fatura_unvan");

            string sql10 = "select * from kasalar_isl where (1=1 " + TarihKosul + KasaKosul + ") and kasalar_id = " + VeriServisleri.kasalar_id + " and subeAdi like '" + SqlMetniKacisla(VeriServisleri.kullanici_subeAdi) + "' order by tarih desc";

            // cari_isl_id is stored as text. NULL or '-' is turned into 0 and cast to unsigned so
            // it can match cari_isl.id. The right joins keep every entry even without a
            // counterparty, and unvan is then null. kasalar_isl.id>0 gives the following "and ..."
            // fragments a leading term. Rows are ordered newest date first, with ties broken by
            // the higher id.
            sql10 = "SELECT kasalar_isl.*, cari_kart.id as cari_id , cari_kart.fatura_unvan as unvan FROM (cari_kart RIGHT JOIN cari_isl ON cari_kart.id = cari_isl.cari_id) RIGHT JOIN kasalar_isl ON cari_isl.id = CAST((IF(ISNULL(kasalar_isl.cari_isl_id) or kasalar_isl.cari_isl_id='-',0,kasalar_isl.cari_isl_id)) as UNSIGNED) where (kasalar_isl.id>0 " + TarihKosul + KasaKosul + ") and kasalar_isl.subeAdi like '" + SqlMetniKacisla(VeriServisleri.kullanici_subeAdi) + "' and kasalar_id = " + VeriServisleri.kasalar_id + " order by kasalar_isl.tarih desc,kasalar_isl.id desc";

            // The same list feeds the grid and the totals below, so the totals cover exactly the
            // rows shown.
            List<kasalar_isl> tumKasalar = VeriServisleri.goster<kasalar_isl>(sql10);
            dgvKasaIsl.DataSource = EnumCeviri.ToDataTable(tumKasalar);

            #region Toplam Hesaplamaları

            double toplamGiris = 0;
            double toplamCikis = 0;
            double arasiBakiye = 0;
            // Only exact tip strings count. An entry whose tip is neither value is added to
            // neither total. Example: 500 in and 200 out give a range balance of 300.
            toplamGiris = tumKasalar.Where(x => x.tip == "GİRİŞ(+)").Sum(x => x.tutar);
            toplamCikis = tumKasalar.Where(x => x.tip == "ÇIKIŞ(-)").Sum(x => x.tutar);

            arasiBakiye = toplamGiris - toplamCikis;


            lblArasiBakiye.Text = arasiBakiye.ToString("N");
            lblToplamGiris.Text = toplamGiris.ToString("N");
            lblToplamCikis.Text = toplamCikis.ToString("N");
            // These captions read the designer's dtpIlkTarih and dtpSonTarih pickers, which are
            // created with Visible false. They do not read the grid's header pickers that drove
            // the query.
            lblToplamGirisText.Text = dtpIlkTarih.Text + " - " + dtpSonTarih.Text + " Arası Toplam Giriş";
            lblToplamCikisText.Text = dtpIlkTarih.Text + " - " + dtpSonTarih.Text + " Arası Toplam Çıkış";
            lblArasiBakiyeText.Text = dtpIlkTarih.Text + " - " + dtpSonTarih.Text + " Arası Bakiye";
            grbArasiBakiye.Text = ilkTarih.ToString("dd.MM.yyyy") + " - " + sonTarih.ToString("dd.MM.yyyy") + " Arası";
            // ilkTarih keeps DateTime's default (01.01.0001) when the grid had no tarih column
            // yet. The caption then shows a fixed start and today instead.
            if (ilkTarih.ToString("dd.MM.yyyy") == "01.01.0001")
                grbArasiBakiye.Text = "01.01.2000 - " + DateTime.Now.ToString("dd.MM.yyyy") + " Arası";

            double tip_giris = 0, tip_cikis = 0, tutar = 0;

            // Remaining balance uses every entry of the box in the branch, ignoring the date and
            // text filters. Here any tip other than 'GİRİŞ(+)' subtracts. Example: entries 1000
            // in, 300 out and 50 with another tip give 650.
            List<kasalar_isl> arasiKasalar = VeriServisleri.goster<kasalar_isl>("select tip,tutar from kasalar_isl where kasalar_id = " + VeriServisleri.kasalar_id + " and subeAdi like '" + SqlMetniKacisla(VeriServisleri.kullanici_subeAdi) + "'");
            tutar = arasiKasalar.Sum(x => x.tip == "GİRİŞ(+)" ? x.tutar : x.tutar * -1);

            // Setting Text raises lblKasadaKalan_TextChanged, which recolours the balance labels.
            lblKasadaKalan.Text = tutar.ToString("N");
            #endregion
        }

        /// <summary>
        /// Stores the entered box's id, name and description in shared fields, then reloads its
        /// entries. The edit dialog pre-fills from kasalar_aciklama, which only this handler sets.
        /// </summary>
        private void dgvKasalar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            VeriServisleri.kasalar_id = EnumCeviri.ToInt(dgvKasalar.Rows[e.RowIndex].Cells["id"].Value);
            VeriServisleri.kasalar_adi = dgvKasalar.Rows[e.RowIndex].Cells["kasaAdi"].Value.ToString();

            VeriServisleri.kasalar_aciklama = dgvKasalar.Rows[e.RowIndex].Cells["aciklama"].Value.ToString();
            dgvKasaIslArama();
        }

        /// <summary>
        /// Box pickers in other windows (KasaSecfrm) overwrite the shared kasalar_id and
        /// kasalar_adi, so the entry buttons and the entry list set them again from the box
        /// selected here.
        /// </summary>
        private void SeciliKasayiAta()
        {
            // With no current row, the shared box fields are left unchanged.
            if (dgvKasalar.CurrentRow == null) return;
            VeriServisleri.kasalar_id = EnumCeviri.ToInt(dgvKasalar.CurrentRow.Cells["id"].Value);
            VeriServisleri.kasalar_adi = dgvKasalar.CurrentRow.Cells["kasaAdi"].Value.ToString();
        }

        /// <summary>
        /// Reloads entries when the hidden start picker changes. Any error is shown in a message
        /// box rather than rethrown.
        /// </summary>
        private void dtpIlkTarih_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvKasaIslArama();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message);
            }
        }

        /// <summary>
        /// Same reload for the hidden end picker.
        /// </summary>
        private void dtpSonTarih_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvKasaIslArama();
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message);
            }
        }

        /// <summary>
        /// The free edition gets a 5-second warning instead. Otherwise the shared mode string is
        /// set to "Ekle" before the add/edit window is shown modally, reusing an already open
        /// instance by name.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
            {
                Bildirimfrm.Goster("Kasa eklemeniz için lütfen lisanslı sürüme geçiniz.", Bildirimfrm.BildirimTip.Uyari, 5000);
            }
            else if (Application.OpenForms["KasaEklefrm"] == null)
            {
                VeriServisleri.KasaEkleDuzenleMi = "Ekle";
                KasaEklefrm frm = new KasaEklefrm();
                frm.ShowDialog();
                frm.BringToFront();
            }
            else
            {
                VeriServisleri.KasaEkleDuzenleMi = "Ekle";
                Application.OpenForms["KasaEklefrm"].ShowDialog();
                Application.OpenForms["KasaEklefrm"].BringToFront();
            }
        }

        /// <summary>
        /// The current box is copied into the shared fields first. The edit window's name and
        /// description boxes are then pre-filled from them, but only when a new window is created;
        /// a reused instance keeps its own text. Nothing happens when the list is empty.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            SeciliKasayiAta();
            if (dgvKasalar.Rows.Count > 0)
            {
                if (Application.OpenForms["KasaEklefrm"] == null)
                {
                    VeriServisleri.KasaEkleDuzenleMi = "Düzenle";
                    KasaEklefrm frm = new KasaEklefrm();
                    frm.txtKasaAdi.Text = VeriServisleri.kasalar_adi;
                    frm.txtAciklama.Text = VeriServisleri.kasalar_aciklama;
                    frm.ShowDialog();
                    frm.BringToFront();
                }
                else
                {
                    VeriServisleri.KasaEkleDuzenleMi = "Düzenle";
                    Application.OpenForms["KasaEklefrm"].ShowDialog();
                    Application.OpenForms["KasaEklefrm"].BringToFront();
                }
            }
        }

        private void btnKasaSil_Click(object sender, EventArgs e)
        {
            SeciliKasayiAta();
            // Deletion needs at least two boxes listed and no entries in the box, whatever dates
            // and text filters are active.
            if (dgvKasalar.Rows.Count > 1)
            {
                // Both checks must pass: no rows in the visible entry grid, and no row for this
                // box from the parameterised lookup, which stops at the first match.
                if (dgvKasaIsl.Rows.Count == 0 && VeriServisleri.ParametreliGoster("select id from kasalar_isl where kasalar_id = @id limit 1", new List<VeriServisleri.SQLParametre> { new VeriServisleri.SQLParametre { ParametreAdi = "@id", ParametreDeger = VeriServisleri.kasalar_id } }).Rows.Count == 0)
                {
                    if (MessageBox.Show("Seçilen kasa silinecektir onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        VeriServisleri.calistir("delete from kasalar where id = " + VeriServisleri.kasalar_id,"",false,true);
                        Bildirimfrm.Goster("Kasa silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                        // Reloads the box list so the deleted box disappears.
                        dgvKasaArama();
                    }
                }
                else
                {
                    MessageBox.Show("Silmek istediğiniz kasanın işlemleri bulunmaktadır. İşlemleri sildikten sonra kasanızı siliniz.!", "Kasa Silme", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               }
            }
            else
            { MessageBox.Show("Birden fazla kasanız olmadığından dolayı silme işlemi yapılamamaktadır.", "Kasa Silme", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        private void txtAraKasaTip_TextChanged(object sender, EventArgs e)
        {
          
        }

        private void txtAraKasaTutar_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtAraKasaEvrakNo_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void txtAraKasaAciklama_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtAraKasaUnvan_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Sets three shared strings (source "Kasadan", mode "Yeni", direction "Giriş") before
        /// opening the movement window with this form as its argument. A new window is modal; an
        /// open one is shown and brought forward.
        /// </summary>
        private void btnGirisYap_Click(object sender, EventArgs e)
        {
            SeciliKasayiAta();
            if (Application.OpenForms["KasaHareketlerifrm"] == null)
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Giriş";
                KasaHareketlerifrm frm = new KasaHareketlerifrm(this);
                frm.ShowDialog();
            }
            else
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Giriş";
                Application.OpenForms["KasaHareketlerifrm"].Show();
                Application.OpenForms["KasaHareketlerifrm"].BringToFront();
            }
        }

        /// <summary>
        /// Same as the entry button, with direction "Çıkış".
        /// </summary>
        private void btnCikisYap_Click(object sender, EventArgs e)
        {
            SeciliKasayiAta();
            if (Application.OpenForms["KasaHareketlerifrm"] == null)
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Çıkış";
                KasaHareketlerifrm frm = new KasaHareketlerifrm(this);
                frm.ShowDialog();
            }
            else
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
                VeriServisleri.kasaDuzenleYeni = "Yeni";
                VeriServisleri.kasaGirisCikisMi = "Çıkış";
                Application.OpenForms["KasaHareketlerifrm"].Show();
                Application.OpenForms["KasaHareketlerifrm"].BringToFront();
            }
        }

        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            SeciliKasayiAta();
            // With no entry listed, the shared snapshot still holds an entry seen earlier.
            if (dgvKasaIsl.Rows.Count == 0) return;
            // An entry can be edited here only when taksit_id, taksit_isl_id, fatura_id and cek_id
            // are each "", "-" or "0". Otherwise one message names the owning window, checked in
            // the order invoice, installment, cheque. Example: fatura_id "12" with a cheque id
            // also set shows the invoice message.
            if ((VeriServisleri.kasalarIsl.taksit_id == "-" || VeriServisleri.kasalarIsl.taksit_id == "" || VeriServisleri.kasalarIsl.taksit_id == "0") && (VeriServisleri.kasalarIsl.taksit_isl_id == "-" || VeriServisleri.kasalarIsl.taksit_isl_id == "" || VeriServisleri.kasalarIsl.taksit_isl_id == "0") && (VeriServisleri.kasalarIsl.fatura_id == "" || VeriServisleri.kasalarIsl.fatura_id == "-" || VeriServisleri.kasalarIsl.fatura_id == "0") && (VeriServisleri.kasalarIsl.cek_id == "" || VeriServisleri.kasalarIsl.cek_id == "-" || VeriServisleri.kasalarIsl.cek_id == "0"))
            {
                if (Application.OpenForms["KasaHareketlerifrm"] == null)
                {
                    VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
                    VeriServisleri.kasaDuzenleYeni = "Düzenle";
                    KasaHareketlerifrm frm = new KasaHareketlerifrm(this);
                    frm.Show();
                }
                else
                {
                    VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
                    VeriServisleri.kasaDuzenleYeni = "Düzenle";
                    Application.OpenForms["KasaHareketlerifrm"].Show();
                    Application.OpenForms["KasaHareketlerifrm"].BringToFront();
                }
            }
            else
            {
                if (VeriServisleri.kasalarIsl.fatura_id != "" && VeriServisleri.kasalarIsl.fatura_id != "-" && VeriServisleri.kasalarIsl.fatura_id != "0")
                {
                    MessageBox.Show("Fatura işlemlerini, fatura penceresinden yapmalısınız.", "Kasa İşlem Düzenle", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (VeriServisleri.kasalarIsl.taksit_isl_id != "-" && VeriServisleri.kasalarIsl.taksit_isl_id != "" && VeriServisleri.kasalarIsl.taksit_isl_id != "0" ||
                         VeriServisleri.kasalarIsl.taksit_id != "-" && VeriServisleri.kasalarIsl.taksit_id != "" && VeriServisleri.kasalarIsl.taksit_id != "0")
                {
                    MessageBox.Show("Taksit işlemlerini, taksit penceresinden yapmalısınız.", "Kasa İşlem Düzenle", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (VeriServisleri.kasalarIsl.cek_id != "" && VeriServisleri.kasalarIsl.cek_id != "-" && VeriServisleri.kasalarIsl.cek_id != "0")
                {
                    MessageBox.Show("Çek işlemlerini, çek penceresinden yapmalısınız.", "Kasa İşlem Düzenle", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Uses the shared snapshot set by dgvKasaIsl_RowEnter. Entries linked to an invoice,
        /// cheque, installment or income/expense record are refused in that order. Other entries
        /// are confirmed, then deleted together with their linked records.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvKasaIsl.Rows.Count > 0)
                {
                    if (VeriServisleri.kasalarIsl.fatura_id != "-" && VeriServisleri.kasalarIsl.fatura_id != "0" && VeriServisleri.kasalarIsl.fatura_id != "" && VeriServisleri.kasalarIsl.fatura_id != null)
                    {
                        MessageBox.Show("Fatura işlemlerini kasadan silemezsiniz, lütfen faturalar bölümünden siliniz.", "Kasa İşlemi Sil", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (VeriServisleri.kasalarIsl.cek_id != "-" && VeriServisleri.kasalarIsl.cek_id != "" && VeriServisleri.kasalarIsl.cek_id != "0" && VeriServisleri.kasalarIsl.cek_id != null)
                    {
                        MessageBox.Show("Çek işlemlerini kasadan silemezsiniz, lütfen çek bölümünden siliniz.", "Kasa İşlemi Sil", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (EnumCeviri.TryToInt(VeriServisleri.kasalarIsl.taksit_id) > 0 || EnumCeviri.TryToInt(VeriServisleri.kasalarIsl.taksit_isl_id) > 0)
                    {
                        MessageBox.Show("Taksit işlemlerini kasadan silemezsiniz, lütfen Taksit bölümünden siliniz.", "Kasa İşlemi Sil", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (EnumCeviri.TryToInt(VeriServisleri.gider_isl_id) > 0)
                    {
                        MessageBox.Show("Gelir/Gider işlemlerini kasadan silemezsiniz, lütfen Gelir/Gider bölümünden siliniz.", "Gelir/Gider İşlemi Sil", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    else
                    {
                        string mesaj2 = "";

                        // Each later match overwrites the message prefix, so bank wins over
                        // counterparty, and counterparty wins over box transfer. Example: an entry
                        // with both cari_isl_id and banka_isl_id set shows the bank wording.
                        if (EnumCeviri.TryToInt(VeriServisleri.kasalarIsl.kasa_isl_id) > 0)
                        {
                            mesaj2 = "Virman işlemi olduğundan diğer kasadaki işlemler ile ";
                        }

                        if (VeriServisleri.kasalarIsl.cari_isl_id != "-" && VeriServisleri.kasalarIsl.cari_isl_id != "0" && VeriServisleri.kasalarIsl.cari_isl_id != "" && VeriServisleri.kasalarIsl.cari_isl_id != null)
                        {
                            mesaj2 = "Cari karttaki işlemler ile ";
                        }

                        if (VeriServisleri.kasalarIsl.banka_isl_id != "-" && VeriServisleri.kasalarIsl.banka_isl_id != "0" && VeriServisleri.kasalarIsl.banka_isl_id != "" && VeriServisleri.kasalarIsl.banka_isl_id != null)
                        {
                            mesaj2 = "Bankadaki işlem ile ";
                        }

                        mesaj2 = mesaj2 + "Kasadaki işlemler silinecektir. İşlemi silmek istediğinizden emin misiniz?";

                        DialogResult dialog = MessageBox.Show(mesaj2, "Kasa İşlem Silme", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                        if (dialog == DialogResult.OK)
                        {
                            string Sql4 = "delete from kasalar_isl where id = " + VeriServisleri.kasalarIsl.id;
                            VeriServisleri.calistir(Sql4,"",false,true);


                            // For a counterparty link, the matching cari_isl row is deleted by
                            // numeric id. Then any bodroTablo rows pointing to it are marked
                            // 'Ödenmedi' and unlinked, matched on the id's original text.
                            if (VeriServisleri.kasalarIsl.cari_isl_id != "-" && VeriServisleri.kasalarIsl.cari_isl_id != "0" && VeriServisleri.kasalarIsl.cari_isl_id != "" && VeriServisleri.kasalarIsl.cari_isl_id != null)
                            {
                                string sql7 = "delete from cari_isl where id = " + EnumCeviri.TryToInt(VeriServisleri.kasalarIsl.cari_isl_id);
                                VeriServisleri.calistir(sql7,"",false,true);

                                string sql71 = "update bodroTablo set odemeDurum='Ödenmedi',cariIslemId='' where cariIslemId = '" + SqlMetniKacisla(VeriServisleri.kasalarIsl.cari_isl_id) + "'";
                                VeriServisleri.calistir(sql71,"",false,true);

                            }

                            // For a bank link, the paired banka_isl row is deleted by its numeric
                            // id.
                            if (EnumCeviri.TryToInt(VeriServisleri.kasalarIsl.banka_isl_id) > 0)
                            {
                                string sql7 = "delete from banka_isl where id =" + EnumCeviri.ToInt(VeriServisleri.kasalarIsl.banka_isl_id);
                                VeriServisleri.calistir(sql7, "", false, true);

                                sql7 = "delete from kasalar_isl where id =" + VeriServisleri.kasalarIsl.id;
                                VeriServisleri.calistir(sql7, "", false, true);
                            }

                            // kasa_isl_id holds the paired entry in the other box, and it is
                            // deleted as well.
                            if (EnumCeviri.TryToInt(VeriServisleri.kasalarIsl.kasa_isl_id) > 0)
                            {
                                string sql7 = "delete from kasalar_isl where id =" + EnumCeviri.TryToInt(VeriServisleri.kasalarIsl.kasa_isl_id);
                                VeriServisleri.calistir(sql7, "", false, true);
                            }

                            Bildirimfrm.Goster("Kasa işlem silme başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                            // Reloads the entry grid and every total after the deletes.
                            dgvKasaIslArama();
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message);
            }
        }

        /// <summary>
        /// Sets mode "Virman" with direction "Çıkış" and opens the movement window non-modally,
        /// reusing an open instance.
        /// </summary>
        private void btnBankayaVirman_Click(object sender, EventArgs e)
        {
            SeciliKasayiAta();
            if (Application.OpenForms["KasaHareketlerifrm"] == null)
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
                VeriServisleri.kasaDuzenleYeni = "Virman";
                VeriServisleri.kasaGirisCikisMi = "Çıkış";
                KasaHareketlerifrm frm = new KasaHareketlerifrm(this);
                frm.Show();
            }
            else
            {
                VeriServisleri.KasadanMiAnaSayfadanMi = "Kasadan";
                VeriServisleri.kasaDuzenleYeni = "Virman";
                VeriServisleri.kasaGirisCikisMi = "Çıkış";
                Application.OpenForms["KasaHareketlerifrm"].Show();
                Application.OpenForms["KasaHareketlerifrm"].BringToFront();
            }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the report menu below the button, or above it when it would pass the
                // bottom of the primary screen's working area. Example: bottom y 700, menu height
                // 50 and area height 720 give 750 > 720, so the menu opens at y -50.
                if (btnYazdir.PointToScreen(new Point(btnYazdir.Left, btnYazdir.Bottom)).Y + cmsRaporlar.Size.Height > Screen.PrimaryScreen.WorkingArea.Height)
                { cmsRaporlar.Show(btnYazdir, new Point(0, -cmsRaporlar.Size.Height)); }
                else
                { cmsRaporlar.Show(btnYazdir, new Point(0, btnYazdir.Height)); }
            }
            catch (Exception hata) { MessageBox.Show(EnumCeviri.HataCek(hata,logNesnesi).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Copies the entered row into a new shared kasalar_isl object, converting each cell with
        /// the tolerant EnumCeviri helpers. The edit and delete buttons read this object. Then it
        /// stores a gider_isl lookup for the entry's id as the shared gider_isl_id.
        /// </summary>
        private void dgvKasaIsl_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvKasaIsl.Rows.Count > 0)
            {
                DataGridViewCellCollection cellsDeger = dgvKasaIsl.Rows[e.RowIndex].Cells;
                VeriServisleri.kasalarIsl = new kasalar_isl
                {
                    id = EnumCeviri.TryToInt(cellsDeger["id"].Value),
                    aciklama = EnumCeviri.TryToString(cellsDeger["aciklama"].Value),
                    banka_isl_id = EnumCeviri.TryToString(cellsDeger["banka_isl_id"].Value),
                    cari_id = EnumCeviri.TryToString(cellsDeger["cari_id"].Value),
                    cari_isl_id = EnumCeviri.TryToString(cellsDeger["cari_isl_id"].Value),
                    cek_id = EnumCeviri.TryToString(cellsDeger["cek_id"].Value),
                    evrak_no = EnumCeviri.TryToString(cellsDeger["evrak_no"].Value),
                    fatura_id = EnumCeviri.TryToString(cellsDeger["fatura_id"].Value),
                    kasaIslemResimYolu = EnumCeviri.TryToString(cellsDeger["kasaIslemResimYolu"].Value),
                    kasalar_id = EnumCeviri.TryToInt(cellsDeger["kasalar_id"].Value),
                    kullaniciAdi = EnumCeviri.TryToString(cellsDeger["kullaniciAdi"].Value),
                    subeAdi = EnumCeviri.TryToString(cellsDeger["subeAdi"].Value),
                    taksit_id = EnumCeviri.TryToString(cellsDeger["taksit_id"].Value),
                    taksit_isl_id = EnumCeviri.TryToString(cellsDeger["taksit_isl_id"].Value),
                    tarih = EnumCeviri.ToDatetime(cellsDeger["tarih"].Value),
                    tip = EnumCeviri.TryToString(cellsDeger["tip"].Value),
                    tutar = EnumCeviri.TryToDouble(cellsDeger["tutar"].Value),
                    unvan = EnumCeviri.TryToString(cellsDeger["unvan"].Value),
                    kasa_isl_id = EnumCeviri.TryToString(cellsDeger["kasa_isl_id"].Value)

                };


                string GiderIslId = VeriServisleri.IstenilenBilgiVer("gider_isl", "kasa_id", "id", VeriServisleri.kasalarIsl.id.ToString());
                VeriServisleri.gider_isl_id = EnumCeviri.TryToInt(GiderIslId);
            }
        }

        /// <summary>
        /// Opens the box-to-box transfer window modally after reasserting the selected box. No mode
        /// strings are set here.
        /// </summary>
        private void btnKasadanKasayaVirman_Click(object sender, EventArgs e)
        {
            SeciliKasayiAta();
            if (Application.OpenForms["KasadanKasayaVirmanfrm"] == null)
            {
               KasadanKasayaVirmanfrm frm = new KasadanKasayaVirmanfrm();
                frm.ShowDialog();
                frm.BringToFront();
            }
            else
            {

                Application.OpenForms["KasadanKasayaVirmanfrm"].ShowDialog();
                Application.OpenForms["KasadanKasayaVirmanfrm"].BringToFront();
            }
        }

        /// <summary>
        /// The designer's separate search boxes are hidden; Enter in them reloads the matching
        /// grid.
        /// </summary>
        private void txtKasaArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvKasaArama();
            }
        }

        private void txtAraKasaTip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvKasaIslArama();
            }
        }

        private void txtAraKasaTutar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvKasaIslArama();
            }
        }

        private void txtAraKasaEvrakNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvKasaIslArama();
            }
        }

        private void txtAraKasaAciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvKasaIslArama();
            }
        }

        private void txtAraKasaUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvKasaIslArama();
            }
        }

        private void btnYazdir_MouseEnter(object sender, EventArgs e)
        {
           
        }

        private void btnYazdir_MouseLeave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Passes the ids of every box row currently listed, so text filters narrow the report,
        /// together with the hidden date pickers' values. DizaynMi is set to "Hayir" first.
        /// </summary>
        private void tsmKasaBakiye_Click(object sender, EventArgs e)
        {
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.KasaBakiye(dgvKasalar.Rows.Cast<DataGridViewRow>().Select(x => EnumCeviri.ToInt(x.Cells["id"].Value)).ToList(), dtpIlkTarih.Value, dtpSonTarih.Value);
        }

        private void tsmKasaIslem_Click(object sender, EventArgs e)
        {
            // Acts only when no report window of this type is open; otherwise the click does
            // nothing.
            if (Application.OpenForms["KasaRaporlafrm"] == null)
            {
                KasaRaporlafrm frm = new KasaRaporlafrm();
                // The box condition comes from the box grid's KosulCumlesiAl for kasalar.id,
                // prefixed with "and".
                frm.kosul = "and " + dgvKasalar.KosulCumlesiAl("kasalar","id");

                string kosul = "";
                string kosul2 = "";

                // Built the same way as the box search, from the entry grid's filled boxes.
                // Example: tip "GİR" gives tip like '%GİR%', later prefixed with kasalar_isl.
                List<string> filtreler = dgvKasaIsl.GetDoluTextBoxList().Select(x => x.Name + " like '%" + SqlMetniKacisla(x.Text) + "%'").ToList();

                if (filtreler.Count > 0)
                {
                    // Unlike the grid search, this report joins filters with "or", kept in
                    // parentheses so they stay inside the branch, date and box conditions. Each
                    // filter gets the kasalar_isl. prefix; unvan is cari_kart.fatura_unvan.
                    kosul = " and (" + string.Join(" or ", filtreler.Select(x => x.StartsWith("unvan ") ? "cari_kart.fatura_" + x : "kasalar_isl." + x)) + ")";

                }
                else { kosul = " and 1=1"; }

                frm.kosulIsl = kosul;
                // kosul2 stays empty on this path.
                frm.kosul2 = kosul2;
                RaporServisleri.DizaynMi = "Hayir";
                frm.Show();
            }
        }



        /// <summary>
        /// Enter in the entry grid's search boxes reasserts the selected box before reloading.
        /// </summary>
        private void dgvKasaIsl_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SeciliKasayiAta();
                dgvKasaIslArama();
            }
        }

        /// <summary>
        /// Enter in the box grid's search boxes reruns the box query.
        /// </summary>
        private void dgvKasalar_AramaKutulariKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvKasaArama();
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. F1, F2 and
        /// F3 click the entry, exit and edit buttons, and Escape closes the form.
        /// </summary>
        private void Kasalarfrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnGirisYap.PerformClick();
                    break;
                case Keys.F2:
                    btnCikisYap.PerformClick();
                    break;
                case Keys.F3:
                    btnDuzelt.PerformClick();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Colours the remaining-balance value and its title the same: green above zero, red below,
        /// blue at zero. Text that does not parse as a decimal leaves the colours unchanged.
        /// Example: "-1.250,00" parsed in a culture with comma decimals is negative and turns red.
        /// </summary>
        private void lblKasadaKalan_TextChanged(object sender, EventArgs e)
        {
            decimal result;
            if (decimal.TryParse(lblKasadaKalan.Text, out result))
            {
                if (EnumCeviri.ToDecimal(lblKasadaKalan.Text) > 0)
                {
                    lblKasadaKalan.BackColor = Color.FromArgb(37, 195, 76);
                    lblKasadaKalanBaslik.BackColor = Color.FromArgb(37, 195, 76);
                }
                else if (EnumCeviri.ToDecimal(lblKasadaKalan.Text) < 0)
                {
                    lblKasadaKalan.BackColor = Color.FromArgb(247, 77, 80);
                    lblKasadaKalanBaslik.BackColor = Color.FromArgb(247, 77, 80);
                }
                else
                {
                    lblKasadaKalan.BackColor = Color.DodgerBlue;
                    lblKasadaKalanBaslik.BackColor = Color.DodgerBlue;
                }
            }
        }

        /// <summary>
        /// Skipped while loading. Otherwise it reloads only when either header bound differs from
        /// today's date. Example: both bounds on today cause no reload, since the grid already
        /// shows today.
        /// </summary>
        private void dgvKasaIsl_TarihKutulariValueChanged(object sender, EventArgs e)
        {
            SeciliKasayiAta();
            if(!aciliyor)
            if (dgvKasaIsl.GetTarihHucreDeger("tarih", true).Value.ToShortDateString() != DateTime.Now.ToShortDateString() || dgvKasaIsl.GetTarihHucreDeger("tarih", false).Value.ToShortDateString() != DateTime.Now.ToShortDateString())
                dgvKasaIslArama();
            }

        /// <summary>
        /// True from construction until Kasalarfrm_Load finishes; read only by the header date
        /// handler.
        /// </summary>
        bool aciliyor = true;

        private string kasaRaporuSqlSorgusuSon = "";
        /// <summary>
        /// When the entry grid builds its columns, the start date picker is set to now, so the
        /// first range starts today.
        /// </summary>
        private void dgvKasaIsl_SutunlarOlustu(object sender, EventArgs e)
        {
            if (dgvKasaIsl.SutunVarmi("tarih"))
            {
                dgvKasaIsl.GetTarihHucreDeger("tarih", true).Value = DateTime.Now;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the report context menu, before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Several search text boxes, date pickers and total labels are created
        /// with Visible false, while searching goes through the two filter grids' own boxes.
        /// btnCikis is the CancelButton and KeyPreview is on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewRow dataGridViewRow1 = new DataGridViewRow();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewRow dataGridViewRow2 = new DataGridViewRow();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kasalarfrm));
            this.btnEkle = new Button();
            this.btnDuzenle = new Button();
            this.btnKasaSil = new Button();
            this.txtAraKasaUnvan = new TextBox();
            this.txtAraKasaAciklama = new TextBox();
            this.txtAraKasaEvrakNo = new TextBox();
            this.txtAraKasaTutar = new TextBox();
            this.txtAraKasaTip = new TextBox();
            this.label11 = new Label();
            this.dtpSonTarih = new DateTimePicker();
            this.lnlSonTarih = new Label();
            this.dtpIlkTarih = new DateTimePicker();
            this.lblIlkTarih = new Label();
            this.txtKasaArama = new TextBox();
            this.btnBankayaVirman = new Button();
            this.btnGirisYap = new Button();
            this.btnCikisYap = new Button();
            this.btnDuzelt = new Button();
            this.btnSil = new Button();
            this.btnYazdir = new Button();
            this.lblToplamGiris1 = new Label();
            this.lblToplamGirisText = new Label();
            this.lblToplamCikis1 = new Label();
            this.lblArasiBakiye1 = new Label();
            this.lblArasiBakiyeText = new Label();
            this.lblToplamCikisText = new Label();
            this.lblKasadaKalan1 = new Label();
            this.lblKasadaKalanText = new Label();
            this.btnKasadanKasayaVirman = new Button();
            this.cmsRaporlar = new ContextMenuStrip(this.components);
            this.tsmKasaBakiye = new ToolStripMenuItem();
            this.tsmKasaIslem = new ToolStripMenuItem();
            this.btnCikis = new Button();
            this.lblArasiBakiye = new Label();
            this.lblToplamCikis = new Label();
            this.lblToplamGiris = new Label();
            this.label26 = new Label();
            this.label25 = new Label();
            this.label8 = new Label();
            this.grbArasiBakiye = new GroupBox();
            this.lblKasadaKalanBaslik = new Label();
            this.lblKasadaKalan = new Label();
            this.dgvKasalar = new ucFiltreliDataGridView();
            this.dgvKasaIsl = new ucFiltreliDataGridView();
            this.cmsRaporlar.SuspendLayout();
            this.grbArasiBakiye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasaIsl)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEkle
            // 
            this.btnEkle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnEkle.BackColor = Color.SteelBlue;
            this.btnEkle.FlatAppearance.BorderSize = 0;
            this.btnEkle.FlatStyle = FlatStyle.Flat;
            this.btnEkle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnEkle.ForeColor = Color.White;
            this.btnEkle.Location = new Point(993, 42);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new Size(114, 32);
            this.btnEkle.TabIndex = 1;
            this.btnEkle.Text = "Kasa Ekle";
            this.btnEkle.UseVisualStyleBackColor = false;
            this.btnEkle.Click += new EventHandler(this.btnEkle_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDuzenle.BackColor = Color.SteelBlue;
            this.btnDuzenle.FlatAppearance.BorderSize = 0;
            this.btnDuzenle.FlatStyle = FlatStyle.Flat;
            this.btnDuzenle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnDuzenle.ForeColor = Color.White;
            this.btnDuzenle.Location = new Point(993, 80);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new Size(114, 32);
            this.btnDuzenle.TabIndex = 2;
            this.btnDuzenle.Text = "Kasa Düzenle";
            this.btnDuzenle.UseVisualStyleBackColor = false;
            this.btnDuzenle.Click += new EventHandler(this.btnDuzenle_Click);
            // 
            // btnKasaSil
            // 
            this.btnKasaSil.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnKasaSil.BackColor = Color.SteelBlue;
            this.btnKasaSil.FlatAppearance.BorderSize = 0;
            this.btnKasaSil.FlatStyle = FlatStyle.Flat;
            this.btnKasaSil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnKasaSil.ForeColor = Color.White;
            this.btnKasaSil.Location = new Point(993, 118);
            this.btnKasaSil.Name = "btnKasaSil";
            this.btnKasaSil.Size = new Size(114, 32);
            this.btnKasaSil.TabIndex = 3;
            this.btnKasaSil.Text = "Kasa Sil";
            this.btnKasaSil.UseVisualStyleBackColor = false;
            this.btnKasaSil.Click += new EventHandler(this.btnKasaSil_Click);
            // 
            // txtAraKasaUnvan
            // 
            this.txtAraKasaUnvan.BackColor = Color.LemonChiffon;
            this.txtAraKasaUnvan.Location = new Point(620, 317);
            this.txtAraKasaUnvan.Name = "txtAraKasaUnvan";
            this.txtAraKasaUnvan.Size = new Size(357, 21);
            this.txtAraKasaUnvan.TabIndex = 70;
            this.txtAraKasaUnvan.Visible = false;
            this.txtAraKasaUnvan.TextChanged += new EventHandler(this.txtAraKasaUnvan_TextChanged);
            this.txtAraKasaUnvan.KeyDown += new KeyEventHandler(this.txtAraKasaUnvan_KeyDown);
            // 
            // txtAraKasaAciklama
            // 
            this.txtAraKasaAciklama.BackColor = Color.LemonChiffon;
            this.txtAraKasaAciklama.Location = new Point(387, 317);
            this.txtAraKasaAciklama.Name = "txtAraKasaAciklama";
            this.txtAraKasaAciklama.Size = new Size(233, 21);
            this.txtAraKasaAciklama.TabIndex = 71;
            this.txtAraKasaAciklama.Visible = false;
            this.txtAraKasaAciklama.TextChanged += new EventHandler(this.txtAraKasaAciklama_TextChanged);
            this.txtAraKasaAciklama.KeyDown += new KeyEventHandler(this.txtAraKasaAciklama_KeyDown);
            // 
            // txtAraKasaEvrakNo
            // 
            this.txtAraKasaEvrakNo.BackColor = Color.LemonChiffon;
            this.txtAraKasaEvrakNo.Location = new Point(270, 317);
            this.txtAraKasaEvrakNo.Name = "txtAraKasaEvrakNo";
            this.txtAraKasaEvrakNo.Size = new Size(117, 21);
            this.txtAraKasaEvrakNo.TabIndex = 72;
            this.txtAraKasaEvrakNo.Visible = false;
            this.txtAraKasaEvrakNo.TextChanged += new EventHandler(this.txtAraKasaEvrakNo_TextChanged);
            this.txtAraKasaEvrakNo.KeyDown += new KeyEventHandler(this.txtAraKasaEvrakNo_KeyDown);
            // 
            // txtAraKasaTutar
            // 
            this.txtAraKasaTutar.BackColor = Color.LemonChiffon;
            this.txtAraKasaTutar.Location = new Point(183, 317);
            this.txtAraKasaTutar.Name = "txtAraKasaTutar";
            this.txtAraKasaTutar.Size = new Size(87, 21);
            this.txtAraKasaTutar.TabIndex = 68;
            this.txtAraKasaTutar.Visible = false;
            this.txtAraKasaTutar.TextChanged += new EventHandler(this.txtAraKasaTutar_TextChanged);
            this.txtAraKasaTutar.KeyDown += new KeyEventHandler(this.txtAraKasaTutar_KeyDown);
            // 
            // txtAraKasaTip
            // 
            this.txtAraKasaTip.BackColor = Color.LemonChiffon;
            this.txtAraKasaTip.Location = new Point(116, 317);
            this.txtAraKasaTip.Name = "txtAraKasaTip";
            this.txtAraKasaTip.Size = new Size(67, 21);
            this.txtAraKasaTip.TabIndex = 69;
            this.txtAraKasaTip.Visible = false;
            this.txtAraKasaTip.TextChanged += new EventHandler(this.txtAraKasaTip_TextChanged);
            this.txtAraKasaTip.KeyDown += new KeyEventHandler(this.txtAraKasaTip_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label11.Location = new Point(687, 298);
            this.label11.Name = "label11";
            this.label11.Size = new Size(300, 16);
            this.label11.TabIndex = 67;
            this.label11.Tag = "lblKasafrmlabel11";
            this.label11.Text = "Bu kutucuğa gireceğiniz bilgilere göre arama yapar";
            this.label11.Visible = false;
            // 
            // dtpSonTarih
            // 
            this.dtpSonTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dtpSonTarih.Format = DateTimePickerFormat.Short;
            this.dtpSonTarih.Location = new Point(32, 315);
            this.dtpSonTarih.Name = "dtpSonTarih";
            this.dtpSonTarih.Size = new Size(84, 22);
            this.dtpSonTarih.TabIndex = 63;
            this.dtpSonTarih.Visible = false;
            this.dtpSonTarih.ValueChanged += new EventHandler(this.dtpSonTarih_ValueChanged);
            // 
            // lnlSonTarih
            // 
            this.lnlSonTarih.AutoSize = true;
            this.lnlSonTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lnlSonTarih.Location = new Point(2, 318);
            this.lnlSonTarih.Name = "lnlSonTarih";
            this.lnlSonTarih.Size = new Size(31, 16);
            this.lnlSonTarih.TabIndex = 66;
            this.lnlSonTarih.Tag = "lblKasafrmlnlSonTarih";
            this.lnlSonTarih.Text = "Son";
            this.lnlSonTarih.Visible = false;
            // 
            // dtpIlkTarih
            // 
            this.dtpIlkTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dtpIlkTarih.Format = DateTimePickerFormat.Short;
            this.dtpIlkTarih.Location = new Point(32, 291);
            this.dtpIlkTarih.Name = "dtpIlkTarih";
            this.dtpIlkTarih.Size = new Size(84, 22);
            this.dtpIlkTarih.TabIndex = 62;
            this.dtpIlkTarih.Visible = false;
            this.dtpIlkTarih.ValueChanged += new EventHandler(this.dtpIlkTarih_ValueChanged);
            // 
            // lblIlkTarih
            // 
            this.lblIlkTarih.AutoSize = true;
            this.lblIlkTarih.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblIlkTarih.Location = new Point(12, 295);
            this.lblIlkTarih.Name = "lblIlkTarih";
            this.lblIlkTarih.Size = new Size(21, 16);
            this.lblIlkTarih.TabIndex = 65;
            this.lblIlkTarih.Tag = "lblKasafrmlblIlkTarih";
            this.lblIlkTarih.Text = "İlk";
            this.lblIlkTarih.Visible = false;
            // 
            // txtKasaArama
            // 
            this.txtKasaArama.BackColor = Color.LemonChiffon;
            this.txtKasaArama.Location = new Point(14, 15);
            this.txtKasaArama.Name = "txtKasaArama";
            this.txtKasaArama.Size = new Size(973, 21);
            this.txtKasaArama.TabIndex = 73;
            this.txtKasaArama.Visible = false;
            this.txtKasaArama.KeyDown += new KeyEventHandler(this.txtKasaArama_KeyDown);
            // 
            // btnBankayaVirman
            // 
            this.btnBankayaVirman.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnBankayaVirman.BackColor = Color.SteelBlue;
            this.btnBankayaVirman.FlatAppearance.BorderSize = 0;
            this.btnBankayaVirman.FlatStyle = FlatStyle.Flat;
            this.btnBankayaVirman.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.btnBankayaVirman.ForeColor = Color.White;
            this.btnBankayaVirman.Location = new Point(993, 496);
            this.btnBankayaVirman.Name = "btnBankayaVirman";
            this.btnBankayaVirman.Size = new Size(114, 45);
            this.btnBankayaVirman.TabIndex = 10;
            this.btnBankayaVirman.Tag = "btnKasafrmbtnBankayaVirman";
            this.btnBankayaVirman.Text = "Bankaya Virman";
            this.btnBankayaVirman.UseVisualStyleBackColor = false;
            this.btnBankayaVirman.Click += new EventHandler(this.btnBankayaVirman_Click);
            // 
            // btnGirisYap
            // 
            this.btnGirisYap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnGirisYap.BackColor = Color.SteelBlue;
            this.btnGirisYap.FlatAppearance.BorderSize = 0;
            this.btnGirisYap.FlatStyle = FlatStyle.Flat;
            this.btnGirisYap.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnGirisYap.ForeColor = Color.White;
            this.btnGirisYap.Location = new Point(993, 344);
            this.btnGirisYap.Name = "btnGirisYap";
            this.btnGirisYap.Size = new Size(114, 32);
            this.btnGirisYap.TabIndex = 6;
            this.btnGirisYap.Tag = "btnKasafrmbtnGirisYap";
            this.btnGirisYap.Text = "Giriş Yap  (F1)";
            this.btnGirisYap.UseVisualStyleBackColor = false;
            this.btnGirisYap.Click += new EventHandler(this.btnGirisYap_Click);
            // 
            // btnCikisYap
            // 
            this.btnCikisYap.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCikisYap.BackColor = Color.SteelBlue;
            this.btnCikisYap.FlatAppearance.BorderSize = 0;
            this.btnCikisYap.FlatStyle = FlatStyle.Flat;
            this.btnCikisYap.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnCikisYap.ForeColor = Color.White;
            this.btnCikisYap.Location = new Point(993, 382);
            this.btnCikisYap.Name = "btnCikisYap";
            this.btnCikisYap.Size = new Size(114, 32);
            this.btnCikisYap.TabIndex = 7;
            this.btnCikisYap.Tag = "btnKasafrmbtnCikisYap";
            this.btnCikisYap.Text = "Çıkış Yap  (F2)";
            this.btnCikisYap.UseVisualStyleBackColor = false;
            this.btnCikisYap.Click += new EventHandler(this.btnCikisYap_Click);
            // 
            // btnDuzelt
            // 
            this.btnDuzelt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDuzelt.BackColor = Color.SteelBlue;
            this.btnDuzelt.FlatAppearance.BorderSize = 0;
            this.btnDuzelt.FlatStyle = FlatStyle.Flat;
            this.btnDuzelt.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnDuzelt.ForeColor = Color.White;
            this.btnDuzelt.Location = new Point(993, 420);
            this.btnDuzelt.Name = "btnDuzelt";
            this.btnDuzelt.Size = new Size(114, 32);
            this.btnDuzelt.TabIndex = 8;
            this.btnDuzelt.Tag = "btnKasafrmbtnDuzelt";
            this.btnDuzelt.Text = "Düzelt (F3)";
            this.btnDuzelt.UseVisualStyleBackColor = false;
            this.btnDuzelt.Click += new EventHandler(this.btnDuzelt_Click);
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSil.BackColor = Color.SteelBlue;
            this.btnSil.FlatAppearance.BorderSize = 0;
            this.btnSil.FlatStyle = FlatStyle.Flat;
            this.btnSil.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.ForeColor = Color.White;
            this.btnSil.Location = new Point(993, 458);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new Size(114, 32);
            this.btnSil.TabIndex = 9;
            this.btnSil.Tag = "btnKasafrmbtnSil";
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = false;
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnYazdir.BackColor = Color.SteelBlue;
            this.btnYazdir.FlatAppearance.BorderSize = 0;
            this.btnYazdir.FlatStyle = FlatStyle.Flat;
            this.btnYazdir.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnYazdir.ForeColor = Color.White;
            this.btnYazdir.Location = new Point(993, 248);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new Size(114, 32);
            this.btnYazdir.TabIndex = 4;
            this.btnYazdir.Tag = "btnKasafrmbtnYazdir";
            this.btnYazdir.Text = "Raporlar";
            this.btnYazdir.UseVisualStyleBackColor = false;
            this.btnYazdir.Click += new EventHandler(this.btnYazdir_Click);
            this.btnYazdir.MouseEnter += new EventHandler(this.btnYazdir_MouseEnter);
            this.btnYazdir.MouseLeave += new EventHandler(this.btnYazdir_MouseLeave);
            // 
            // lblToplamGiris1
            // 
            this.lblToplamGiris1.AutoSize = true;
            this.lblToplamGiris1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamGiris1.ForeColor = Color.Maroon;
            this.lblToplamGiris1.Location = new Point(692, 644);
            this.lblToplamGiris1.Name = "lblToplamGiris1";
            this.lblToplamGiris1.Size = new Size(15, 16);
            this.lblToplamGiris1.TabIndex = 87;
            this.lblToplamGiris1.Text = "0";
            this.lblToplamGiris1.Visible = false;
            // 
            // lblToplamGirisText
            // 
            this.lblToplamGirisText.AutoSize = true;
            this.lblToplamGirisText.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamGirisText.Location = new Point(399, 644);
            this.lblToplamGirisText.Name = "lblToplamGirisText";
            this.lblToplamGirisText.Size = new Size(286, 15);
            this.lblToplamGirisText.TabIndex = 86;
            this.lblToplamGirisText.Tag = "lblKasafrmlblToplamGirisText";
            this.lblToplamGirisText.Text = "00.00.0000 - 00.00.0000 Arası Toplam Giriş";
            this.lblToplamGirisText.Visible = false;
            // 
            // lblToplamCikis1
            // 
            this.lblToplamCikis1.AutoSize = true;
            this.lblToplamCikis1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamCikis1.ForeColor = Color.Maroon;
            this.lblToplamCikis1.Location = new Point(692, 693);
            this.lblToplamCikis1.Name = "lblToplamCikis1";
            this.lblToplamCikis1.Size = new Size(15, 16);
            this.lblToplamCikis1.TabIndex = 85;
            this.lblToplamCikis1.Text = "0";
            this.lblToplamCikis1.Visible = false;
            // 
            // lblArasiBakiye1
            // 
            this.lblArasiBakiye1.AutoSize = true;
            this.lblArasiBakiye1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblArasiBakiye1.ForeColor = Color.Maroon;
            this.lblArasiBakiye1.Location = new Point(692, 669);
            this.lblArasiBakiye1.Name = "lblArasiBakiye1";
            this.lblArasiBakiye1.Size = new Size(15, 16);
            this.lblArasiBakiye1.TabIndex = 84;
            this.lblArasiBakiye1.Text = "0";
            this.lblArasiBakiye1.Visible = false;
            // 
            // lblArasiBakiyeText
            // 
            this.lblArasiBakiyeText.AutoSize = true;
            this.lblArasiBakiyeText.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblArasiBakiyeText.Location = new Point(399, 669);
            this.lblArasiBakiyeText.Name = "lblArasiBakiyeText";
            this.lblArasiBakiyeText.Size = new Size(246, 15);
            this.lblArasiBakiyeText.TabIndex = 82;
            this.lblArasiBakiyeText.Tag = "lblKasafrmlblArasiBakiyeText";
            this.lblArasiBakiyeText.Text = "00.00.0000 - 00.00.0000 Arası Bakiye";
            this.lblArasiBakiyeText.Visible = false;
            // 
            // lblToplamCikisText
            // 
            this.lblToplamCikisText.AutoSize = true;
            this.lblToplamCikisText.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamCikisText.Location = new Point(399, 693);
            this.lblToplamCikisText.Name = "lblToplamCikisText";
            this.lblToplamCikisText.Size = new Size(287, 15);
            this.lblToplamCikisText.TabIndex = 83;
            this.lblToplamCikisText.Tag = "lblKasafrmlblToplamCikisText";
            this.lblToplamCikisText.Text = "00.00.0000 - 00.00.0000 Arası Toplam Çıkış";
            this.lblToplamCikisText.Visible = false;
            // 
            // lblKasadaKalan1
            // 
            this.lblKasadaKalan1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblKasadaKalan1.AutoSize = true;
            this.lblKasadaKalan1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblKasadaKalan1.ForeColor = Color.Maroon;
            this.lblKasadaKalan1.Location = new Point(825, 644);
            this.lblKasadaKalan1.Name = "lblKasadaKalan1";
            this.lblKasadaKalan1.Size = new Size(15, 16);
            this.lblKasadaKalan1.TabIndex = 81;
            this.lblKasadaKalan1.Text = "0";
            this.lblKasadaKalan1.TextAlign = ContentAlignment.MiddleRight;
            this.lblKasadaKalan1.Visible = false;
            // 
            // lblKasadaKalanText
            // 
            this.lblKasadaKalanText.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblKasadaKalanText.AutoSize = true;
            this.lblKasadaKalanText.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblKasadaKalanText.Location = new Point(723, 644);
            this.lblKasadaKalanText.Name = "lblKasadaKalanText";
            this.lblKasadaKalanText.Size = new Size(96, 15);
            this.lblKasadaKalanText.TabIndex = 80;
            this.lblKasadaKalanText.Tag = "lblKasafrmlblKasadaKalanText";
            this.lblKasadaKalanText.Text = "Kasada Kalan";
            this.lblKasadaKalanText.Visible = false;
            // 
            // btnKasadanKasayaVirman
            // 
            this.btnKasadanKasayaVirman.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnKasadanKasayaVirman.BackColor = Color.SteelBlue;
            this.btnKasadanKasayaVirman.FlatAppearance.BorderSize = 0;
            this.btnKasadanKasayaVirman.FlatStyle = FlatStyle.Flat;
            this.btnKasadanKasayaVirman.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.btnKasadanKasayaVirman.ForeColor = Color.White;
            this.btnKasadanKasayaVirman.Location = new Point(993, 545);
            this.btnKasadanKasayaVirman.Name = "btnKasadanKasayaVirman";
            this.btnKasadanKasayaVirman.Size = new Size(114, 45);
            this.btnKasadanKasayaVirman.TabIndex = 11;
            this.btnKasadanKasayaVirman.Tag = "btnKasafrmbtnBankayaVirman";
            this.btnKasadanKasayaVirman.Text = "Kasadan Kasaya Virman";
            this.btnKasadanKasayaVirman.UseVisualStyleBackColor = false;
            this.btnKasadanKasayaVirman.Click += new EventHandler(this.btnKasadanKasayaVirman_Click);
            // 
            // cmsRaporlar
            // 
            this.cmsRaporlar.AutoSize = false;
            this.cmsRaporlar.BackColor = Color.White;
            this.cmsRaporlar.DropShadowEnabled = false;
            this.cmsRaporlar.ImageScalingSize = new Size(0, 0);
            this.cmsRaporlar.Items.AddRange(new ToolStripItem[] {
            this.tsmKasaBakiye,
            this.tsmKasaIslem});
            this.cmsRaporlar.Name = "cmsRaporlar";
            this.cmsRaporlar.ShowImageMargin = false;
            this.cmsRaporlar.Size = new Size(114, 50);
            // 
            // tsmKasaBakiye
            // 
            this.tsmKasaBakiye.AutoSize = false;
            this.tsmKasaBakiye.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsmKasaBakiye.Font = new Font("Segoe UI", 9F);
            this.tsmKasaBakiye.ForeColor = Color.Black;
            this.tsmKasaBakiye.Name = "tsmKasaBakiye";
            this.tsmKasaBakiye.Size = new Size(114, 22);
            this.tsmKasaBakiye.Text = "Kasa Bakiye";
            this.tsmKasaBakiye.Click += new EventHandler(this.tsmKasaBakiye_Click);
            // 
            // tsmKasaIslem
            // 
            this.tsmKasaIslem.AutoSize = false;
            this.tsmKasaIslem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsmKasaIslem.Font = new Font("Segoe UI", 9F);
            this.tsmKasaIslem.ForeColor = Color.Black;
            this.tsmKasaIslem.Name = "tsmKasaIslem";
            this.tsmKasaIslem.Size = new Size(114, 22);
            this.tsmKasaIslem.Text = "Kasa İşlem";
            this.tsmKasaIslem.Click += new EventHandler(this.tsmKasaIslem_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCikis.BackColor = Color.SteelBlue;
            this.btnCikis.DialogResult = DialogResult.Cancel;
            this.btnCikis.FlatAppearance.BorderSize = 0;
            this.btnCikis.FlatStyle = FlatStyle.Flat;
            this.btnCikis.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnCikis.ForeColor = Color.White;
            this.btnCikis.Location = new Point(993, 675);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new Size(114, 34);
            this.btnCikis.TabIndex = 12;
            this.btnCikis.Tag = "btnFaturafrmbtnCikis";
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.UseVisualStyleBackColor = false;
            this.btnCikis.Click += new EventHandler(this.btnCikis_Click);
            // 
            // lblArasiBakiye
            // 
            this.lblArasiBakiye.BackColor = Color.DodgerBlue;
            this.lblArasiBakiye.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblArasiBakiye.ForeColor = Color.White;
            this.lblArasiBakiye.Location = new Point(233, 50);
            this.lblArasiBakiye.Name = "lblArasiBakiye";
            this.lblArasiBakiye.Size = new Size(103, 14);
            this.lblArasiBakiye.TabIndex = 92;
            this.lblArasiBakiye.Text = "0,00";
            this.lblArasiBakiye.TextAlign = ContentAlignment.TopRight;
            // 
            // lblToplamCikis
            // 
            this.lblToplamCikis.BackColor = Color.FromArgb(247, 77, 80);
            this.lblToplamCikis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamCikis.ForeColor = Color.White;
            this.lblToplamCikis.Location = new Point(120, 49);
            this.lblToplamCikis.Name = "lblToplamCikis";
            this.lblToplamCikis.Size = new Size(106, 15);
            this.lblToplamCikis.TabIndex = 93;
            this.lblToplamCikis.Text = "0,00";
            this.lblToplamCikis.TextAlign = ContentAlignment.TopRight;
            // 
            // lblToplamGiris
            // 
            this.lblToplamGiris.BackColor = Color.FromArgb(37, 195, 76);
            this.lblToplamGiris.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamGiris.ForeColor = Color.White;
            this.lblToplamGiris.Location = new Point(8, 49);
            this.lblToplamGiris.Name = "lblToplamGiris";
            this.lblToplamGiris.Size = new Size(106, 15);
            this.lblToplamGiris.TabIndex = 94;
            this.lblToplamGiris.Text = "0,00";
            this.lblToplamGiris.TextAlign = ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.BackColor = Color.FromArgb(247, 77, 80);
            this.label26.ForeColor = Color.White;
            this.label26.Location = new Point(120, 22);
            this.label26.Name = "label26";
            this.label26.Size = new Size(106, 48);
            this.label26.TabIndex = 89;
            this.label26.Text = "Toplam Çıkış";
            this.label26.TextAlign = ContentAlignment.TopCenter;
            // 
            // label25
            // 
            this.label25.BackColor = Color.FromArgb(37, 195, 76);
            this.label25.ForeColor = Color.White;
            this.label25.Location = new Point(8, 22);
            this.label25.Name = "label25";
            this.label25.Size = new Size(106, 48);
            this.label25.TabIndex = 90;
            this.label25.Text = "Toplam Giriş";
            this.label25.TextAlign = ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.DodgerBlue;
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(232, 22);
            this.label8.Name = "label8";
            this.label8.Size = new Size(106, 48);
            this.label8.TabIndex = 91;
            this.label8.Text = "Bakiye";
            this.label8.TextAlign = ContentAlignment.TopCenter;
            // 
            // grbArasiBakiye
            // 
            this.grbArasiBakiye.BackColor = Color.Linen;
            this.grbArasiBakiye.Controls.Add(this.lblToplamGiris);
            this.grbArasiBakiye.Controls.Add(this.lblToplamCikis);
            this.grbArasiBakiye.Controls.Add(this.lblArasiBakiye);
            this.grbArasiBakiye.Controls.Add(this.label25);
            this.grbArasiBakiye.Controls.Add(this.label26);
            this.grbArasiBakiye.Controls.Add(this.label8);
            this.grbArasiBakiye.Location = new Point(14, 631);
            this.grbArasiBakiye.Name = "grbArasiBakiye";
            this.grbArasiBakiye.Size = new Size(347, 78);
            this.grbArasiBakiye.TabIndex = 95;
            this.grbArasiBakiye.TabStop = false;
            this.grbArasiBakiye.Text = "00.00.0000 - 00.00.0000 Arası";
            // 
            // lblKasadaKalanBaslik
            // 
            this.lblKasadaKalanBaslik.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblKasadaKalanBaslik.BackColor = Color.DodgerBlue;
            this.lblKasadaKalanBaslik.ForeColor = Color.White;
            this.lblKasadaKalanBaslik.Location = new Point(881, 644);
            this.lblKasadaKalanBaslik.Name = "lblKasadaKalanBaslik";
            this.lblKasadaKalanBaslik.Size = new Size(106, 48);
            this.lblKasadaKalanBaslik.TabIndex = 91;
            this.lblKasadaKalanBaslik.Text = "Kasada Kalan";
            this.lblKasadaKalanBaslik.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblKasadaKalan
            // 
            this.lblKasadaKalan.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblKasadaKalan.BackColor = Color.DodgerBlue;
            this.lblKasadaKalan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblKasadaKalan.ForeColor = Color.White;
            this.lblKasadaKalan.Location = new Point(881, 671);
            this.lblKasadaKalan.Name = "lblKasadaKalan";
            this.lblKasadaKalan.Size = new Size(106, 15);
            this.lblKasadaKalan.TabIndex = 93;
            this.lblKasadaKalan.Text = "0,00";
            this.lblKasadaKalan.TextAlign = ContentAlignment.TopRight;
            this.lblKasadaKalan.TextChanged += new EventHandler(this.lblKasadaKalan_TextChanged);
            // 
            // dgvKasalar
            // 
            this.dgvKasalar.AllowUserToAddRows = false;
            this.dgvKasalar.AllowUserToDeleteRows = false;
            this.dgvKasalar.AllowUserToOrderColumns = true;
            this.dgvKasalar.AllowUserToResizeColumns = false;
            this.dgvKasalar.AllowUserToResizeRows = false;
            this.dgvKasalar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvKasalar.AramaKutulariBackColor = Color.Empty;
            this.dgvKasalar.AramaKutulariVisible = true;
            this.dgvKasalar.AramaKutusuHizalama = ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvKasalar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.dgvKasalar.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.dgvKasalar.BackgroundColor = Color.MintCream;
            this.dgvKasalar.ColumnCount = 0;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvKasalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvKasalar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKasalar.CurrentCell = null;
            this.dgvKasalar.DataGridViewBackColor = Color.MintCream;
            this.dgvKasalar.DataSource = null;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvKasalar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKasalar.EnableHeadersVisualStyles = true;
            this.dgvKasalar.Location = new Point(14, 12);
            this.dgvKasalar.MultiSelect = false;
            this.dgvKasalar.Name = "dgvKasalar";
            this.dgvKasalar.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvKasalar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvKasalar.RowHeadersVisible = false;
            this.dgvKasalar.RowTemplate = dataGridViewRow1;
            this.dgvKasalar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvKasalar.Size = new Size(973, 268);
            this.dgvKasalar.TabIndex = 0;
            this.dgvKasalar.Yuzdeler = null;
            this.dgvKasalar.AramaKutulariKeyDown += new KeyEventHandler(this.dgvKasalar_AramaKutulariKeyDown);
            this.dgvKasalar.RowEnter += new DataGridViewCellEventHandler(this.dgvKasalar_RowEnter);
            // 
            // dgvKasaIsl
            // 
            this.dgvKasaIsl.AllowUserToAddRows = false;
            this.dgvKasaIsl.AllowUserToDeleteRows = false;
            this.dgvKasaIsl.AllowUserToOrderColumns = true;
            this.dgvKasaIsl.AllowUserToResizeColumns = false;
            this.dgvKasaIsl.AllowUserToResizeRows = false;
            this.dgvKasaIsl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvKasaIsl.AramaKutulariBackColor = Color.Empty;
            this.dgvKasaIsl.AramaKutulariVisible = true;
            this.dgvKasaIsl.AramaKutusuHizalama = ucFiltreliDataGridView.Hizalama.Yukari;
            this.dgvKasaIsl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.dgvKasaIsl.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.dgvKasaIsl.BackgroundColor = Color.MintCream;
            this.dgvKasaIsl.ColumnCount = 0;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvKasaIsl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvKasaIsl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKasaIsl.CurrentCell = null;
            this.dgvKasaIsl.DataGridViewBackColor = Color.MintCream;
            this.dgvKasaIsl.DataSource = null;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvKasaIsl.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvKasaIsl.EnableHeadersVisualStyles = true;
            this.dgvKasaIsl.Location = new Point(14, 291);
            this.dgvKasaIsl.MultiSelect = false;
            this.dgvKasaIsl.Name = "dgvKasaIsl";
            this.dgvKasaIsl.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvKasaIsl.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvKasaIsl.RowHeadersVisible = false;
            this.dgvKasaIsl.RowTemplate = dataGridViewRow2;
            this.dgvKasaIsl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvKasaIsl.Size = new Size(973, 334);
            this.dgvKasaIsl.TabIndex = 5;
            this.dgvKasaIsl.Yuzdeler = null;
            this.dgvKasaIsl.AramaKutulariKeyDown += new KeyEventHandler(this.dgvKasaIsl_AramaKutulariKeyDown);
            this.dgvKasaIsl.TarihKutulariValueChanged += new EventHandler(this.dgvKasaIsl_TarihKutulariValueChanged);
            this.dgvKasaIsl.RowEnter += new DataGridViewCellEventHandler(this.dgvKasaIsl_RowEnter);
            this.dgvKasaIsl.SutunlarOlustu += new EventHandler(this.dgvKasaIsl_SutunlarOlustu);
            // 
            // Kasalarfrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.CancelButton = this.btnCikis;
            this.ClientSize = new Size(1122, 718);
            this.Controls.Add(this.grbArasiBakiye);
            this.Controls.Add(this.lblKasadaKalan);
            this.Controls.Add(this.lblToplamGiris1);
            this.Controls.Add(this.lblToplamGirisText);
            this.Controls.Add(this.lblToplamCikis1);
            this.Controls.Add(this.lblArasiBakiye1);
            this.Controls.Add(this.lblKasadaKalanBaslik);
            this.Controls.Add(this.lblArasiBakiyeText);
            this.Controls.Add(this.lblToplamCikisText);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.dgvKasalar);
            this.Controls.Add(this.dgvKasaIsl);
            this.Controls.Add(this.lblKasadaKalan1);
            this.Controls.Add(this.lblKasadaKalanText);
            this.Controls.Add(this.btnKasadanKasayaVirman);
            this.Controls.Add(this.btnBankayaVirman);
            this.Controls.Add(this.btnGirisYap);
            this.Controls.Add(this.btnCikisYap);
            this.Controls.Add(this.btnDuzelt);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.txtKasaArama);
            this.Controls.Add(this.txtAraKasaUnvan);
            this.Controls.Add(this.txtAraKasaAciklama);
            this.Controls.Add(this.txtAraKasaEvrakNo);
            this.Controls.Add(this.txtAraKasaTutar);
            this.Controls.Add(this.txtAraKasaTip);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtpSonTarih);
            this.Controls.Add(this.lnlSonTarih);
            this.Controls.Add(this.dtpIlkTarih);
            this.Controls.Add(this.lblIlkTarih);
            this.Controls.Add(this.btnKasaSil);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.btnEkle);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new Size(1138, 757);
            this.Name = "Kasalarfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kasalar";
            this.Load += new EventHandler(this.Kasalarfrm_Load);
            this.KeyDown += new KeyEventHandler(this.Kasalarfrm_KeyDown);
            this.cmsRaporlar.ResumeLayout(false);
            this.grbArasiBakiye.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasaIsl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Public box grid; its selected row supplies the shared box id and name.
        /// </summary>
        public ucFiltreliDataGridView dgvKasalar;
        private TextBox txtAraKasaUnvan;
        private TextBox txtAraKasaAciklama;
        private TextBox txtAraKasaEvrakNo;
        private TextBox txtAraKasaTutar;
        private TextBox txtAraKasaTip;
        public Label label11;
        /// <summary>
        /// Hidden pickers, yet their values feed the total captions and the balance report dates.
        /// </summary>
        public DateTimePicker dtpSonTarih;
        public Label lnlSonTarih;
        public DateTimePicker dtpIlkTarih;
        public Label lblIlkTarih;
        /// <summary>
        /// Public entry grid; its row entry fills the shared entry snapshot.
        /// </summary>
        public ucFiltreliDataGridView dgvKasaIsl;
        private TextBox txtKasaArama;
        public Button btnGirisYap;
        public Button btnCikisYap;
        public Button btnDuzelt;
        public Button btnSil;
        public Button btnYazdir;
        public Label lblToplamGiris1;
        public Label lblToplamGirisText;
        public Label lblToplamCikis1;
        public Label lblArasiBakiye1;
        public Label lblArasiBakiyeText;
        public Label lblToplamCikisText;
        public Label lblKasadaKalan1;
        public Label lblKasadaKalanText;
        private ContextMenuStrip cmsRaporlar;
        private ToolStripMenuItem tsmKasaBakiye;
        private ToolStripMenuItem tsmKasaIslem;
        private Button btnCikis;
        private Label lblArasiBakiye;
        private Label lblToplamCikis;
        private Label lblToplamGiris;
        private Label label26;
        private Label label25;
        private Label label8;
        private GroupBox grbArasiBakiye;
        private Label lblKasadaKalanBaslik;
        /// <summary>
        /// Shows the box's all-time remaining balance; its TextChanged handler sets the colours.
        /// </summary>
        private Label lblKasadaKalan;
        public Button btnEkle;
        public Button btnDuzenle;
        public Button btnKasaSil;
        public Button btnBankayaVirman;
        public Button btnKasadanKasayaVirman;
    }
}
