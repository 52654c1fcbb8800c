/*
 * Sets up the user-permission form: it fills the branch list, loads an existing user's fields and
 * permission rows when editing, and applies them through FormYetkilendirme. It also shows the
 * extra program settings held in the shared ProgramGenelAyarlarListeKullanciDuzenle list.
 * EkAyarlariGoster reads that list through AyarDegeri, and it runs again after the extra-settings
 * dialog replaces the list. HepsiniSec copies one ucAyar value onto its sibling ucAyar controls in
 * the same FlowLayoutPanel, unless durBakalim is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm : Form
    {
        /// <summary>
        /// Ticking checkBox14 checks every box in groupBox1, and unticking clears them all; a
        /// control that is not a CheckBox makes the cast throw.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox14.Checked)
            {
                // Every control in groupBox1 is treated as a CheckBox.
                foreach (CheckBox item in groupBox1.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in groupBox1.Controls)
                {
                    item.Checked = false;
                }
            }
        }

        private void btnEkAyarlar_Click(object sender, EventArgs e)
        {
            List<VeriServisleri.ProgramGenelAyarlar> liste = VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle;
            KullaniciProgramAyar f = new KullaniciProgramAyar();
            // ShowDialog blocks until the settings window closes. Its save replaces the list, and the
            // settings shown on this form are read again from it, so that KAYDET keeps them.
            f.ShowDialog();
            // This is a reference comparison, so only a newly assigned list triggers the
            // redisplay; changes made inside the same list object are not shown.
            if (liste != VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle)
                EkAyarlariGoster();
        }

        private void HepsiniSec(object sender, EventArgs e)
        {
            // While durBakalim is true, a value change is not copied to the other options.
            if (!durBakalim)
            {
                string deger = ((ucAyar)sender).AyarDeger;
                string kontolAdi = ((ucAyar)sender).Name;

                // Copying happens only when the option sits directly in a FlowLayoutPanel, matched
                // by exact type name.
                if (((Control)sender).Parent.GetType().Name == "FlowLayoutPanel")
                {
                    FlowLayoutPanel ust_Panel = (FlowLayoutPanel)((Control)sender).Parent;
                    foreach (Control item in ust_Panel.Controls)
                    {
                        if(item.GetType().Name=="ucAyar")
                        {
                            // The option that changed is skipped by name, so only its sibling
                            // ucAyar controls take its value.
                            if(((ucAyar)item).Name != kontolAdi)
                            {
                                (((ucAyar)item)).AyarDeger = deger;
                            }
                        }
                    }
                }
            }
        }

        private void KullaniciAyarlariIslemlerifrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The field starts as "%" on every load, the same value that is treated below as
                // no specific branch.
                KullaniciSubeAdiGiris = "%";

                cbSubeler.Items.Clear();
                cbSubeler.Items.Add("Tüm Şubeler");
                DataTable dtSubeler = VeriServisleri.goster("select subeAdi from subeler", false).Tables[0];
                foreach (DataRow satir in dtSubeler.Rows)
                {
                    cbSubeler.Items.Add(satir["subeAdi"].ToString());
                }
                // Index 0 is the "Tüm Şubeler" entry, so a new user, or a saved branch that is no
                // longer listed, falls back to it.
                cbSubeler.SelectedIndex = 0;

                // A new user keeps id 0, so the permission query below runs with kullanici_id = 0.
                int id = 0;
                if (VeriServisleri.kullaniciAyarDuzenleMi == "Düzenle")
                {
                    id = VeriServisleri.kullanici_id_KullaniciAyar;
                    txtKullaniciAdi.Text = VeriServisleri.kullanici_kullanici_KullaniciAyar;
                    txtSifre.Text = VeriServisleri.kullanici_sifre_KullaniciAyar;
                    string sube = VeriServisleri.kullanici_subeAdi_KullaniciAyar;
                    if (!string.IsNullOrEmpty(sube) && sube != "%" && cbSubeler.Items.Contains(sube))
                    {
                        cbSubeler.SelectedItem = sube;
                    }
                    // Only the exact string "True" ticks the box; any other casing or value leaves
                    // it unticked.
                    chbYonetim.Checked = VeriServisleri.kullanici_yonetim == "True";
                    YetkiDoldur();
                }

                // The tagged CheckBoxes come back from users_yetki.
                List<VeriServisleri.SQLParametre> p = new List<VeriServisleri.SQLParametre>();
                p.Add(new VeriServisleri.SQLParametre { ParametreAdi = "@kullanici_id", ParametreDeger = id });
                // A fresh DataSet is built on each load, so rows from an earlier user are not
                // kept.
                KullaniciYetki = new DataSet();
                KullaniciYetki.Tables.Add(VeriServisleri.ParametreliGoster("select Tag, Deger from users_yetki where kullanici_id = @kullanici_id", p));
                // This must run after KullaniciYetki is filled, since the tagged controls take
                // their state from those rows.
                FormYetkilendirme(this);

                // The list is parsed from JsonYetki only while it is null, so values already
                // changed through btnEkAyarlar survive a reload.
                if (VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle == null)
                {
                    VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle = JsonConvert.DeserializeObject<List<VeriServisleri.ProgramGenelAyarlar>>(VeriServisleri.JsonYetki);
                }
                EkAyarlariGoster();
            }
            catch (Exception hata)
            {
                // Any failure stops the rest of the load; the user sees only the message, and the
                // later settings stay unfilled.
                MessageBox.Show(EnumCeviri.HataCek(hata, logNesnesi).Message);
            }
        }

        private void EkAyarlariGoster()
        {
            txtSatisFrmMaxIskonto.Text = AyarDegeri("SatisYapfrmIskontoOranMax");
            txtFaturaIlkAcilisLimit.Text = AyarDegeri("FaturafrmdgvFaturalarIlkAcilisLimit");
            chkSatisSonFiyatGoster.Checked = AyarDegeri("SatisYapUrunEklefrmSonSatisFiyat") == "True";
            chkSatisMustahsilStopajGenelToplamDus.Checked = AyarDegeri("SatisYapfrmStopajMustahsilGenelToplamDus") == "True";
            chkHizliSatisProgramKurCek.Checked = AyarDegeri("HizliSatisYapfrmKurProgramCek") == "True";
        }

        /// <summary>
        /// The list must already be non-null, which Load ensures before the first call. The first
        /// entry with a matching name wins, and a missing entry or a null value gives "". For
        /// example, a value whose ToString is "True" ticks the matching checkbox.
        /// </summary>
        private string AyarDegeri(string ayarAdi)
        {
            VeriServisleri.ProgramGenelAyarlar ayar = VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle.Where(x => x.AyarAdi == ayarAdi).FirstOrDefault();
            return ayar == null || ayar.AyarDeger == null ? "" : ayar.AyarDeger.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
