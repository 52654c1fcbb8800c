/*
 * Controls are built in code by stacking rows under a shared y cursor. On Load, the lists are
 * filled from branch-filtered tables and the installed printers, and then the saved values are
 * selected. Saving checks the warehouse, writes one row keyed by user and branch, reads it back
 * into the shared setting and closes the form. In every id list, 0 means "not chosen": it is both
 * the filler row and the value stored when nothing is picked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Quick-sale settings of the current user and branch: the HizliSatisAyar row (warehouse,
    /// default bank / till / customer, printers and copies, what to print, same item on the same
    /// line, on-screen keyboard). Saving inserts or updates the row and reloads
    /// VeriServisleri.drPublicHizliAyar.
    /// </summary>
    public class HizliSatisAyarfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "HizliSatisAyarfrm.cs" };

        ComboBox cbDepo, cbBanka, cbKasa, cbCari;
        ComboBox cbFaturaYazici, cbMakbuzYazici, cbBilgiFisiYazici;
        NumericUpDown numFatura, numMakbuz, numBilgiFisi;
        CheckBox chkFatura, chkMakbuz, chkBilgiFisi, chkAyniStokAyniSatir, chkEkranKlavyesi;
        Button btnKaydet, btnKapat;

        public HizliSatisAyarfrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// y is the vertical cursor; row helpers add 32 and the extra 8s separate groups. Traced:
        /// four combo rows take y from 12 to 140, plus 8 gives 148, three printer rows reach 244,
        /// plus 8 gives 252, the check boxes add 28 and 36 to reach 316, and the buttons sit there,
        /// so the client height is 361.
        /// </summary>
        void InitializeComponent()
        {
            int y = 12;
            cbDepo = Satir("Depo", "cbDepo", ref y);
            cbBanka = Satir("Varsayılan Banka", "cbBanka", ref y);
            cbKasa = Satir("Varsayılan Kasa", "cbKasa", ref y);
            cbCari = Satir("Varsayılan Cari", "cbCari", ref y);
            y += 8;
            cbFaturaYazici = YaziciSatiri("Fatura Yazıcısı", "Fatura", ref y, out numFatura, out chkFatura);
            cbMakbuzYazici = YaziciSatiri("Makbuz Yazıcısı", "Makbuz", ref y, out numMakbuz, out chkMakbuz);
            cbBilgiFisiYazici = YaziciSatiri("Bilgi Fişi Yazıcısı", "BilgiFisi", ref y, out numBilgiFisi, out chkBilgiFisi);
            y += 8;
            chkAyniStokAyniSatir = new CheckBox();
            chkAyniStokAyniSatir.Name = "chkAyniStokAyniSatir";
            chkAyniStokAyniSatir.Text = "Aynı ürün aynı satıra eklensin";
            chkAyniStokAyniSatir.Location = new Point(12, y); chkAyniStokAyniSatir.Size = new Size(300, 22);
            Controls.Add(chkAyniStokAyniSatir);
            y += 28;
            chkEkranKlavyesi = new CheckBox();
            chkEkranKlavyesi.Name = "chkEkranKlavyesi";
            chkEkranKlavyesi.Text = "Ekran klavyesi aktif";
            chkEkranKlavyesi.Location = new Point(12, y); chkEkranKlavyesi.Size = new Size(300, 22);
            Controls.Add(chkEkranKlavyesi);
            y += 36;
            btnKaydet = new Button();
            btnKaydet.Name = "btnKaydet"; btnKaydet.Text = "Kaydet";
            btnKaydet.Location = new Point(330, y); btnKaydet.Size = new Size(100, 32);
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnKapat = new Button();
            btnKapat.Name = "btnKapat"; btnKapat.Text = "Kapat";
            btnKapat.Location = new Point(440, y); btnKapat.Size = new Size(100, 32);
            btnKapat.Click += new EventHandler(btnKapat_Click);
            Controls.Add(btnKaydet);
            Controls.Add(btnKapat);

            Name = "HizliSatisAyarfrm";
            Text = "Hızlı Satış Ayarları";
            ClientSize = new Size(555, y + 45);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            Load += new EventHandler(HizliSatisAyarfrm_Load);
        }

        /// <summary>
        /// Adds a label and a combo at the current y and advances y by 32. The label is placed 3 px
        /// lower so its text lines up with the combo's text.
        /// </summary>
        ComboBox Satir(string baslik, string ad, ref int y)
        {
            Label l = new Label();
            l.Text = baslik; l.Location = new Point(12, y + 3); l.Size = new Size(130, 20);
            ComboBox cb = new ComboBox();
            cb.Name = ad; cb.Location = new Point(145, y); cb.Size = new Size(395, 24);
            // DropDownList blocks typing, so the selection is always one of the rows bound by
            // Doldur.
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(l);
            Controls.Add(cb);
            y += 32;
            return cb;
        }

        /// <summary>
        /// Works like Satir, but the combo is narrower to leave room for a copy count and a print
        /// check box. ad becomes part of each control name, so "Fatura" gives cbFaturaYazici,
        /// numFatura and chkFatura.
        /// </summary>
        ComboBox YaziciSatiri(string baslik, string ad, ref int y, out NumericUpDown sayi, out CheckBox yazdir)
        {
            Label l = new Label();
            l.Text = baslik; l.Location = new Point(12, y + 3); l.Size = new Size(130, 20);
            ComboBox cb = new ComboBox();
            cb.Name = "cb" + ad + "Yazici"; cb.Location = new Point(145, y); cb.Size = new Size(230, 24);
            // DropDown allows free text, so a printer name saved earlier can still be shown even
            // if it is not installed on this machine.
            cb.DropDownStyle = ComboBoxStyle.DropDown;
            sayi = new NumericUpDown();
            sayi.Name = "num" + ad; sayi.Location = new Point(385, y); sayi.Size = new Size(50, 24);
            // Copies are limited to 1–10; Load clamps stored values into this range.
            sayi.Minimum = 1; sayi.Maximum = 10; sayi.Value = 1;
            yazdir = new CheckBox();
            yazdir.Name = "chk" + ad; yazdir.Text = "Yazdır"; yazdir.Location = new Point(445, y); yazdir.Size = new Size(95, 22);
            Controls.Add(l);
            Controls.Add(cb);
            Controls.Add(sayi);
            Controls.Add(yazdir);
            y += 32;
            return cb;
        }

        /// <summary>
        /// Copies id and the column named by metin into a new two-column table that starts with a
        /// filler row, then binds it. The source table must have an id column convertible to int
        /// and a column with the same name as metin.
        /// </summary>
        static void Doldur(ComboBox cb, DataTable dt, string metin)
        {
            DataTable liste = new DataTable();
            liste.Columns.Add("id", typeof(int));
            liste.Columns.Add(metin);
            // This row makes 0 the no-choice value: Load selects it when the stored id is 0, and
            // Save rejects it for the warehouse.
            liste.Rows.Add(0, "(Seçilmedi)");
            foreach (DataRow r in dt.Rows)
                liste.Rows.Add(Convert.ToInt32(r["id"]), r[metin].ToString());
            cb.DataSource = liste;
            cb.DisplayMember = metin;
            cb.ValueMember = "id";
        }

        private void HizliSatisAyarfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // A null branch becomes empty so every query still gets a parameter. With "like"
                // and no wildcard characters, the filter matches the branch name as written.
                string sube = VeriServisleri.kullanici_subeAdi ?? "";
                Doldur(cbDepo, HizliSatisVeri.Tablo("select id, depo from stok_depo where subeAdi like @subeAdi order by id", new { subeAdi = sube }), "depo");
                Doldur(cbBanka, HizliSatisVeri.Tablo("select id, banka_adi from banka where subeAdi like @subeAdi order by id", new { subeAdi = sube }), "banka_adi");
                Doldur(cbKasa, HizliSatisVeri.Tablo("select id, kasaAdi from kasalar where subeAdi like @subeAdi order by id", new { subeAdi = sube }), "kasaAdi");
                // Customers are ordered by name, not by id, unlike the other lists.
                Doldur(cbCari, HizliSatisVeri.Tablo("select id, fatura_unvan from cari_kart where subeAdi like @subeAdi order by fatura_unvan", new { subeAdi = sube }), "fatura_unvan");
                // Every installed printer goes into all three lists. The saved names are set
                // afterwards through Text, so a name that is not in the list still shows.
                foreach (string yazici in PrinterSettings.InstalledPrinters)
                {
                    cbFaturaYazici.Items.Add(yazici);
                    cbMakbuzYazici.Items.Add(yazici);
                    cbBilgiFisiYazici.Items.Add(yazici);
                }

                // Only row 0 is read. With no row, the controls keep their defaults: the filler
                // row selected, counts at 1 and boxes cleared.
                DataTable dt = HizliSatisVeri.Tablo("select * from HizliSatisAyar where user_id = @user_id and subeAdi = @subeAdi", new { user_id = VeriServisleri.kullanici_id, subeAdi = sube });
                if (dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    cbDepo.SelectedValue = EnumCeviri.ToInt(r["Depo_id"]);
                    cbBanka.SelectedValue = EnumCeviri.ToInt(r["VarsayilanBanka_id"]);
                    cbKasa.SelectedValue = EnumCeviri.ToInt(r["VarsayilanKasa_id"]);
                    cbCari.SelectedValue = EnumCeviri.ToInt(r["VarsayilanCari_id"]);
                    cbFaturaYazici.Text = r["FaturaYaziciAdi"].ToString();
                    cbMakbuzYazici.Text = r["MakbuzYaziciAdi"].ToString();
                    cbBilgiFisiYazici.Text = r["BilgiFisiYaziciAdi"].ToString();
                    // The stored count is clamped before assignment because NumericUpDown throws
                    // outside 1–10. A stored 0 shows as 1, and 25 shows as 10.
                    numFatura.Value = Math.Max(1, Math.Min(10, EnumCeviri.ToInt(r["FaturaYaziciSayisi"])));
                    numMakbuz.Value = Math.Max(1, Math.Min(10, EnumCeviri.ToInt(r["MakbuzYaziciSayisi"])));
                    numBilgiFisi.Value = Math.Max(1, Math.Min(10, EnumCeviri.ToInt(r["BilgiFisiYaziciSayisi"])));
                    // The flags are stored as text. Save writes bool.ToString() ("True"/"False"),
                    // and Load reads it back through EnumCeviri.ToBoolean.
                    chkFatura.Checked = EnumCeviri.ToBoolean(r["FaturaCiktiAl"].ToString());
                    chkMakbuz.Checked = EnumCeviri.ToBoolean(r["MakbuzCiktiAl"].ToString());
                    chkBilgiFisi.Checked = EnumCeviri.ToBoolean(r["BilgiFisiCiktiAl"].ToString());
                    chkAyniStokAyniSatir.Checked = EnumCeviri.ToBoolean(r["AyniStokAyniSatirEkleHizli"].ToString());
                    chkEkranKlavyesi.Checked = EnumCeviri.ToBoolean(r["EkranKlavyesiAktifMi"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // The warehouse is required, so the filler row 0 blocks the save. The bank, till
                // and customer may stay 0.
                if (EnumCeviri.ToInt(cbDepo.SelectedValue) == 0)
                {
                    MessageBox.Show("Lütfen depo seçiniz.", "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string sube = VeriServisleri.kullanici_subeAdi ?? "";
                // This one anonymous object is the parameter set for the lookup, the update or
                // insert, and the reload. Its property names must match the @ names in the SQL
                // below.
                var prm = new
                {
                    user_id = VeriServisleri.kullanici_id,
                    subeAdi = sube,
                    Depo_id = EnumCeviri.ToInt(cbDepo.SelectedValue),
                    VarsayilanBanka_id = EnumCeviri.ToInt(cbBanka.SelectedValue),
                    VarsayilanKasa_id = EnumCeviri.ToInt(cbKasa.SelectedValue),
                    VarsayilanCari_id = EnumCeviri.ToInt(cbCari.SelectedValue),
                    FaturaYaziciAdi = cbFaturaYazici.Text,
                    MakbuzYaziciAdi = cbMakbuzYazici.Text,
                    BilgiFisiYaziciAdi = cbBilgiFisiYazici.Text,
                    FaturaYaziciSayisi = (int)numFatura.Value,
                    MakbuzYaziciSayisi = (int)numMakbuz.Value,
                    BilgiFisiYaziciSayisi = (int)numBilgiFisi.Value,
                    FaturaCiktiAl = chkFatura.Checked.ToString(),
                    MakbuzCiktiAl = chkMakbuz.Checked.ToString(),
                    BilgiFisiCiktiAl = chkBilgiFisi.Checked.ToString(),
                    AyniStokAyniSatirEkleHizli = chkAyniStokAyniSatir.Checked.ToString(),
                    EkranKlavyesiAktifMi = chkEkranKlavyesi.Checked.ToString()
                };
                // This is update-or-insert: an existing row for this user and branch is
                // overwritten, otherwise one is created, so repeated saves do not add rows.
                DataTable dt = HizliSatisVeri.Tablo("select id from HizliSatisAyar where user_id = @user_id and subeAdi = @subeAdi", prm);
                if (dt.Rows.Count > 0)
                    HizliSatisVeri.Calistir("update HizliSatisAyar set Depo_id = @Depo_id, VarsayilanBanka_id = @VarsayilanBanka_id, VarsayilanKasa_id = @VarsayilanKasa_id, VarsayilanCari_id = @VarsayilanCari_id, FaturaYaziciAdi = @FaturaYaziciAdi, MakbuzYaziciAdi = @MakbuzYaziciAdi, BilgiFisiYaziciAdi = @BilgiFisiYaziciAdi, FaturaYaziciSayisi = @FaturaYaziciSayisi, MakbuzYaziciSayisi = @MakbuzYaziciSayisi, BilgiFisiYaziciSayisi = @BilgiFisiYaziciSayisi, FaturaCiktiAl = @FaturaCiktiAl, MakbuzCiktiAl = @MakbuzCiktiAl, BilgiFisiCiktiAl = @BilgiFisiCiktiAl, AyniStokAyniSatirEkleHizli = @AyniStokAyniSatirEkleHizli, EkranKlavyesiAktifMi = @EkranKlavyesiAktifMi where user_id = @user_id and subeAdi = @subeAdi", prm);
                else
                    HizliSatisVeri.Calistir("insert into HizliSatisAyar (user_id, subeAdi, Depo_id, VarsayilanBanka_id, VarsayilanKasa_id, VarsayilanCari_id, FaturaYaziciAdi, MakbuzYaziciAdi, BilgiFisiYaziciAdi, FaturaYaziciSayisi, MakbuzYaziciSayisi, BilgiFisiYaziciSayisi, FaturaCiktiAl, MakbuzCiktiAl, BilgiFisiCiktiAl, AyniStokAyniSatirEkleHizli, EkranKlavyesiAktifMi) values (@user_id, @subeAdi, @Depo_id, @VarsayilanBanka_id, @VarsayilanKasa_id, @VarsayilanCari_id, @FaturaYaziciAdi, @MakbuzYaziciAdi, @BilgiFisiYaziciAdi, @FaturaYaziciSayisi, @MakbuzYaziciSayisi, @BilgiFisiYaziciSayisi, @FaturaCiktiAl, @MakbuzCiktiAl, @BilgiFisiCiktiAl, @AyniStokAyniSatirEkleHizli, @EkranKlavyesiAktifMi)", prm);

                // The row is read back from the database rather than built locally, so the shared
                // setting holds exactly what was stored. If the row is missing, the setting
                // becomes null.
                DataTable yeni = HizliSatisVeri.Tablo("select * from HizliSatisAyar where user_id = @user_id and subeAdi = @subeAdi", prm);
                VeriServisleri.drPublicHizliAyar = yeni.Rows.Count > 0 ? yeni.Rows[0] : null;
                Bildirimfrm.Goster("Hızlı satış ayarları kaydedildi", Bildirimfrm.BildirimTip.Basari, 3000);
                // The form closes only after a successful write; any failure keeps it open and
                // shows the message.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
