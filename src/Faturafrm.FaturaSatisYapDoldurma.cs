/*
 * Opens the sales form filled in from a stored invoice. The header row of DSFatura supplies the
 * customer, date, number and tax fields, and the line items are loaded afterwards by
 * dgvSatisUrunDoldur. The incoming DataSets and mode flags are first written to static fields of
 * Faturafrm and VeriServisleri, so they are shared program-wide and replace whatever an earlier
 * call left there. FaturaAlani and FaturaTarihi turn missing columns and nulls into empty text or
 * the current time, so every field copy below tolerates absent data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.EFaturaApiWS;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Faturafrm : Form
    {
        /// <summary>
        /// Returns "" both when the column does not exist in the row's table and when it holds
        /// DBNull, so callers test for "" instead of catching errors; any other value is passed
        /// through ToString.
        /// </summary>
        private static string FaturaAlani(DataRow satir, string sutun)
        {
            if (!satir.Table.Columns.Contains(sutun) || satir[sutun] == DBNull.Value) return "";
            return satir[sutun].ToString();
        }

        /// <summary>
        /// Parses the text from FaturaAlani with the current culture; a missing column, DBNull or
        /// unparseable text all yield DateTime.Now, so a null SEVK_TARIH shows today's date and
        /// time.
        /// </summary>
        private static DateTime FaturaTarihi(DataRow satir, string sutun)
        {
            DateTime tarih;
            if (DateTime.TryParse(FaturaAlani(satir, sutun), out tarih)) return tarih;
            return DateTime.Now;
        }

        /// <summary>
        /// Yeni bir SatisYapfrm açar ve DSFatura1'in ilk satırı ile DSFatIsl1'in satırlarından
        /// doldurur (düzeltme, kopyalama, taslak düzenleme). faturaduzeltmi "FATURA DÜZELT" ise
        /// kayıtta eski fatura (VeriServisleri.fatura_id) silinir. invoice verilirse satırlar
        /// e-faturadan okunur. evrakNo boş değilse fatura numarası olarak yazılır.
        /// </summary>
        public static void FaturaSatisYapDoldur(string fatura_turu, string irsaliyefaturalandirmi, string teklifsiparisfaturalandirmi, string faturaduzeltmi, DataSet DSFatura1, DataSet DSFatIsl1, InvoiceType invoice = null, string evrakNo = "")
        {
            DSFatura = DSFatura1;
            DSFatIsl = DSFatIsl1;
            VeriServisleri.faturaTuru = fatura_turu;
            VeriServisleri.IrsaliyeFaturalandırMi = irsaliyefaturalandirmi;
            VeriServisleri.teklifSiparisFaturalandırMi = teklifsiparisfaturalandirmi;
            VeriServisleri.FaturaDuzeltMi = faturaduzeltmi;

            SatisYapfrm sy = new SatisYapfrm();
            sy.silinecekDuzenlenenfaturaID = VeriServisleri.fatura_id;
            sy.fatura_kodlarFaturaID = VeriServisleri.fatura_id;
            // Show raises the form's Load event on first display, so whatever Load puts into the
            // controls is already there when the values below are written.
            sy.Show();
            sy.txtBarkod.Focus();
            sy.BringToFront();

            // Only the first row of the first table is read; the table must hold at least one row,
            // otherwise Rows[0] throws.
            DataRow f = DSFatura.Tables[0].Rows[0];
            sy.txtUnvan.Text = FaturaAlani(f, "UNVAN");
            sy.txtYetkili.Text = FaturaAlani(f, "YETKILI");
            sy.txtAdres.Text = FaturaAlani(f, "ADRES");
            sy.txtVD.Text = FaturaAlani(f, "VD");
            sy.txtVN.Text = FaturaAlani(f, "VN");
            sy.txtIL.Text = FaturaAlani(f, "IL");
            sy.txtIlce.Text = FaturaAlani(f, "ILCE");
            sy.txtEmail.Text = FaturaAlani(f, "CARI_MAIL");
            // Empty values are skipped so the combo keeps the text it already shows instead of
            // being blanked.
            if (FaturaAlani(f, "ULKE") != "") sy.cbUlke.Text = FaturaAlani(f, "ULKE");
            // SelectedItem is set only for texts already in the list; a stored scenario that is
            // absent from the combo leaves the current selection untouched.
            if (sy.cbeFaturaSenaryoTipi.Items.Contains(FaturaAlani(f, "eFaturaSenaryoTipi"))) sy.cbeFaturaSenaryoTipi.SelectedItem = FaturaAlani(f, "eFaturaSenaryoTipi");
            if (sy.cbeFaturaTipi.Items.Contains(FaturaAlani(f, "eFaturaTipi"))) sy.cbeFaturaTipi.SelectedItem = FaturaAlani(f, "eFaturaTipi");
            // Düzenlenen e-belge taslağı kayıttan sonra yine taslak olarak işaretlenir.
            sy.chbEFaturaOlarakIsle.Checked = FaturaAlani(f, "eFaturaDurum") == "Taslak";

            // When a quote or order is being invoiced, the date comes from TEKSIP_TARIH; otherwise
            // it comes from FAT_TARIH.
            sy.txtFaturaTarih.Value = FaturaTarihi(f, teklifsiparisfaturalandirmi == "Evet" ? "TEKSIP_TARIH" : "FAT_TARIH");
            sy.txtFaturaSevkTarih.Value = FaturaTarihi(f, "SEVK_TARIH");
            sy.txtFaturaSaat.Text = FaturaAlani(f, "SAAT");
            // A non-empty evrakNo argument takes precedence over the stored EVRAK_NO.
            sy.txtFaturaNo.Text = evrakNo != "" ? evrakNo : FaturaAlani(f, "EVRAK_NO");
            sy.txtSiparisNo.Text = FaturaAlani(f, "SiparisNo");
            sy.dtpSiparisTarihi.Value = FaturaTarihi(f, "SiparisTarihi");
            sy.txtIrsaliyeNo.Text = FaturaAlani(f, "IrsaliyeNo");
            sy.dtpIrsaliyeTarihi.Value = FaturaTarihi(f, "IrsaliyeTarihi");
            sy.txtDokumanNo.Text = FaturaAlani(f, "DokumanNo");
            sy.dtpPeriyotBas.Value = FaturaTarihi(f, "PeriyotBaslangic");
            sy.dtpPeriyotBit.Value = FaturaTarihi(f, "PeriyotBitis");
            sy.txtFtraOzelAlan1.Text = FaturaAlani(f, "OzelAlan1");
            sy.txtFtraOzelAlan2.Text = FaturaAlani(f, "OzelAlan2");
            sy.txtAciklama.Text = FaturaAlani(f, "aciklama");
            if (FaturaAlani(f, "odeme_sekli") != "") sy.cbOdemeSekli.Text = FaturaAlani(f, "odeme_sekli");
            if (FaturaAlani(f, "tevkifat_oran") != "") sy.cbTevkifatOran.Text = FaturaAlani(f, "tevkifat_oran");
            // Reads stopajOran1 to stopajOran4 and writes each non-empty one to the text box with
            // the same number; the box is looked up by name among tabPage3's direct controls, so
            // all four boxes must sit directly on that page.
            for (int i = 1; i <= 4; i++)
            {
                if (FaturaAlani(f, "stopajOran" + i) != "")
                    sy.tabPage3.Controls["txtVergiStopajOran" + i].Text = FaturaAlani(f, "stopajOran" + i);
            }

            VeriServisleri.satisSecilenCariId = EnumCeviri.TryToInt(FaturaAlani(f, "CARI_ID"));
            VeriServisleri.fatura_unvan = FaturaAlani(f, "UNVAN");
            VeriServisleri.adres = FaturaAlani(f, "ADRES");
            VeriServisleri.vergi_dairesi = FaturaAlani(f, "VD");
            VeriServisleri.vergi_no = FaturaAlani(f, "VN");
            // These are static fields of SatisYapfrm, not members of sy, so every sales form sees
            // these customer details.
            SatisYapfrm.satisFatura_unvan = FaturaAlani(f, "UNVAN");
            SatisYapfrm.satisYetkili = FaturaAlani(f, "YETKILI");
            SatisYapfrm.satisFatura_adres = FaturaAlani(f, "ADRES");
            SatisYapfrm.satisFatura_il = FaturaAlani(f, "IL");
            SatisYapfrm.satisFatura_ilce = FaturaAlani(f, "ILCE");
            SatisYapfrm.satisVergi_dairesi = FaturaAlani(f, "VD");
            SatisYapfrm.satisVergi_no = FaturaAlani(f, "VN");
            SatisYapfrm.satisMail = FaturaAlani(f, "CARI_MAIL");
            SatisYapfrm.satisTel = FaturaAlani(f, "tel");
            SatisYapfrm.satisCep = FaturaAlani(f, "cep");
            SatisYapfrm.satisPostaKodu = FaturaAlani(f, "postakodu");
            SatisYapfrm.satisSevkAdresi = FaturaAlani(f, "sevk_adresi");
            SatisYapfrm.satisTicaretsicilno = FaturaAlani(f, "ticaretsicilno");
            SatisYapfrm.satisCariKod = FaturaAlani(f, "cari_kod");
            SatisYapfrm.satisCariGrup = FaturaAlani(f, "CARI_GRUP");

            dgvSatisUrunDoldur(invoice, sy);
            sy.txtBilgiGirisleri();
            // Kayıtlı ödenen tutar gösterilir; kısmen ödenmiş fatura tamamı ödenmiş olarak açılmaz.
            if (FaturaAlani(f, "odenen") != "") sy.txtOdenen.Text = Convert.ToDouble(f["odenen"]).ToString("N");
            // Runs last, after every field and the item grid are filled, and only when the
            // eFaturaAktif setting is true.
            if (Properties.Settings.Default.eFaturaAktif)
                sy.ThreadMukellefKontrolu();
        }
    }
}
