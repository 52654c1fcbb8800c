/*
 * Turns the sale in the dgvSatisUrun grid and the form's fields into database rows by building SQL
 * text and running it through VeriServisleri.calistir. One path writes a staging copy into
 * TMP_fatura and TMP_FAT_ISL, tagged with the POS machine row for the user's branch. The other
 * writes the real invoice into FATURA, FAT_ISL and stok_isl, then an optional cari_isl entry, then
 * a kasalar_isl or banka_isl entry linked back to it. The methods share the form's faturaId,
 * faturaNo, fisno, maliyet, cariIslID and the item-description field, so
 * FaturaFatura_islStok_isl_IslemleriYap must run before Cari_isl_IslemleriYap, and that must run
 * before the Kasa or Banka method. Most inserts are wrapped in enGB()/trTR() calls, new ids are
 * read from sonKayitId right after the insert that made them, and text goes through SqlMetin.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class HizliSatisYapfrm : Form
    {
        /// <summary>
        /// Writes the staging copy of the sale and returns false only when the cari row is missing.
        /// It does not compute fisno or faturaNo itself, so it inserts whatever values those fields
        /// hold from earlier calls.
        /// </summary>
        public bool TEMPFaturaFatura_islStok_isl_IslemleriYap()
        {
            // maliyet is a form field, so it is reset before summing or the previous sale's cost
            // would carry over.
            maliyet = 0;

            // The amount in words is taken from the grand-total text box and stored in the YAZI
            // column.
            yaziIle = VeriServisleri.yaziyaCevir(txtGenelToplamTL.Text, "TL", "Kr.");

            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
                maliyet = maliyet + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value);

            // These four running totals and the two text boxes are parsed with the culture in
            // force at this point, before enGB() is called further down.
            double toplamitoplayaz = Convert.ToDouble(toplamiTopla);
            double kdvtoplayaz = Convert.ToDouble(KdvTopla);
            double gtoplamtoplayaz = Convert.ToDouble(txtGenelToplamTL.Text);
            double verilenparayaz = Convert.ToDouble(txtVerilenPara.Text);
            double otvtoplayaz = Convert.ToDouble(OtvTopla);

            string Tarih = VeriServisleri.tarihFormatla(DateTime.Now);
            string SevkTarih = VeriServisleri.tarihFormatla(DateTime.Now);

            DataSet PosDataSet;
            // Takes the first POS machine row for this user and branch. The insert below reads
            // Rows[0] three times, so at least one matching row must exist.
            PosDataSet = VeriServisleri.goster("select * from PosMakineBilgileri where kullaniciId="+VeriServisleri.kullanici_id.ToString() + " and subeAdi = '"+SqlMetin(VeriServisleri.kullanici_subeAdi) + "' limit 1", false);

            // The cari lookup here is limited to the user's branch. A missing row stops the method
            // before anything is written.
            DataTable cariTablo = VeriServisleri.goster("select * from cari_kart where id = "+cariId.ToString()+" and subeAdi = '"+SqlMetin(VeriServisleri.kullanici_subeAdi)+"'").Tables[0];
            DataRow cariRow = cariTablo.Rows.Count > 0 ? cariTablo.Rows[0] : null;

            if(cariRow == null)
            {
                MessageBox.Show("Cari Bulunamadı. İşlem durduruldu.", "Hata",
                                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // Numbers are turned into text inside the string below only after enGB() is called, so
            // whatever that call sets is in force for every ToString() in the statement.
            VeriServisleri.enGB();
            // Address, tax office, tax number, city, phones and codes are copied from the cari
            // row, while the title comes from txtUnvan. ISKONTO is written as '0', tevkifat as
            // 'Yok' and 0, and the machine IP, id and COM port come from the POS row.
            string sorgu = "insert into TMP_fatura(CARI_ID,UNVAN,ADRES,VD,VN,FAT_TARIH,SEVK_TARIH,SAAT,TOPLAM,KDV,GTOPLAM,YAZI,IL,ILCE,odeme_sekli,FATURA_TURU,YETKILI,odenen,EVRAK_NO,ALINAN,MALIYET,ISKONTO,fisno,tel,cep,postakodu,sevk_adresi,aciklama,ticaretsicilno,tevkifat_oran,tevkifat_tutar,otv_tutar,cari_kod,Makine_Ip,Makine_Id,subeAdi,ComPort) values (" + cariId.ToString() + ",'" + SqlMetin(txtUnvan.Text) + "','" + SqlMetin(cariRow["adres"].ToString()) + "','" + SqlMetin(cariRow["vergi_dairesi"].ToString()) + "','" + SqlMetin(cariRow["vergi_no"].ToString()) + "','" + Tarih + "','" + SevkTarih + "','" + DateTime.Now.ToShortTimeString() + "','" + toplamitoplayaz.ToString() + "','" + kdvtoplayaz.ToString() + "','" + gtoplamtoplayaz.ToString() + "','" + SqlMetin(yaziIle) + "','" + SqlMetin(cariRow["fatura_il"].ToString()) + "','" + SqlMetin(cariRow["fatura_ilce"].ToString()) + "','" + SqlMetin(OdemeSekli) + "','" + SqlMetin(faturaTuru) + "','" + SqlMetin(txtYetkili.Text) + "','" + verilenparayaz.ToString() + "','" + SqlMetin(faturaNo) + "','" + toplamitoplayaz.ToString() + "','" + maliyet.ToString() + "','0'," + fisno.ToString() + ",'" + SqlMetin(cariRow["tel"].ToString()) + "','" + SqlMetin(cariRow["cep"].ToString()) + "','" + SqlMetin(cariRow["postakodu"].ToString()) + "','" + SqlMetin(cariRow["sevk_adresi"].ToString()) + "','','" + SqlMetin(cariRow["ticaretsicilno"].ToString()) + "','Yok','0','" + otvtoplayaz.ToString() + "','"+SqlMetin(cariRow["cari_kod"].ToString())+"','"+ SqlMetin(PosDataSet.Tables[0].Rows[0]["IpAdres"].ToString()) + "','" + SqlMetin(PosDataSet.Tables[0].Rows[0]["Id"].ToString()) + "','"+SqlMetin(VeriServisleri.kullanici_subeAdi)+"','" + SqlMetin(PosDataSet.Tables[0].Rows[0]["ComPort"].ToString()) + "')";

            VeriServisleri.calistir(sorgu);

            // trTR() comes after calistir, so the next iteration's parsing does not run under the
            // enGB() setting.
            VeriServisleri.trTR();

            // The header id has to be captured here, before the line inserts call calistir again,
            // because every TMP_FAT_ISL row uses it as FAT_ID.
            int TMP_faturaId = VeriServisleri.sonKayitId;

            // Writes one TMP_FAT_ISL row for each grid row. Cells that are empty or null are
            // written back into the grid as "0", so the grid itself is changed.
            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
            {
                string stokksadi = dgvSatisUrun.Rows[i].Cells["AD"].Value.ToString();
                string stokksadet = dgvSatisUrun.Rows[i].Cells["MIKTAR"].Value.ToString();
                string stokkisbrtutar = dgvSatisUrun.Rows[i].Cells["BR.FIYAT"].Value.ToString();
                string stokkiskdv = dgvSatisUrun.Rows[i].Cells["KDV"].Value.ToString();
                string stokkiskdvdurumu = dgvSatisUrun.Rows[i].Cells["KdvDurumu"].Value.ToString();
                string stokkiskdvTutar = dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value.ToString();
                string stokkistoptutar = dgvSatisUrun.Rows[i].Cells["TOPLAM"].Value.ToString();
                string stokkisiskontoyuzde = dgvSatisUrun.Rows[i].Cells["İSK.%"].Value.ToString();
                string stokkisiskontotl = dgvSatisUrun.Rows[i].Cells["İSK.TL"].Value.ToString();

                string stokgtoptutar = dgvSatisUrun.Rows[i].Cells["G.TOPLAM"].Value.ToString();
                // An empty barcode becomes "0" in the grid and in the row.
                if (dgvSatisUrun.Rows[i].Cells["BARKOD"].Value == null || dgvSatisUrun.Rows[i].Cells["BARKOD"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["BARKOD"].Value = "0";

                string stokkisbarkod = dgvSatisUrun.Rows[i].Cells["BARKOD"].Value.ToString();

                string urunkdvdurumu = dgvSatisUrun.Rows[i].Cells["KdvDurumu"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value == null)
                    dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value = "0";

                double urunaldfiyat = Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value.ToString());

                if (dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value == null || dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value = "0";

                string urunkodu = dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["stok_id"].Value == null || dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["stok_id"].Value = "0";

                string urunid = dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["birim"].Value == null || dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["birim"].Value = "0";

                string urunbirimi = dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString();

                string stokkotv = dgvSatisUrun.Rows[i].Cells["Otv"].Value.ToString();
                string stokkotvTutar = dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value.ToString();


                //BURADA SADECE TEMP_FAT_ISL e ekliyor !!!!!!!!!!!!
                double brfiyat = Convert.ToDouble(stokkisbrtutar);
                double toptutar = Convert.ToDouble(stokkistoptutar);
                double gtoptutar = Convert.ToDouble(stokgtoptutar);
                double kdvtutar = Convert.ToDouble(stokkiskdvTutar);
                double kdv = Convert.ToDouble(stokkiskdv);
                double iskyuzde = Convert.ToDouble(stokkisiskontoyuzde);
                double iskTutar = Convert.ToDouble(stokkisiskontotl);
                double oivToplam = Convert.ToDouble(stokkotvTutar);
                double otvoran = Convert.ToDouble(stokkotv);

                // Quantity becomes an 8-digit string with three implied decimals. If the text has
                // no comma, "000" is appended, so "3" becomes "3000" and then "00003000". If it
                // has a comma after the first character, the comma is removed and up to three
                // leading zeros are stripped, so "1,250" becomes "1250" and then "00001250", and
                // "0,500" becomes "500" and then "00000500".
                string stokkisadet = stokksadet;
                if (stokksadet.IndexOf(",") > 0)
                {
                    string sorguStokKisAdet = stokksadet.Replace(",", "");
                    // The checks run from longest to shortest and only one is applied. The length
                    // guards keep at least one digit.
                    if (sorguStokKisAdet.Length > 3 && sorguStokKisAdet.Substring(0, 3) == "000")
                        sorguStokKisAdet = sorguStokKisAdet.Substring(3, sorguStokKisAdet.Length - 3);
                    else if (sorguStokKisAdet.Length > 2 && sorguStokKisAdet.Substring(0, 2) == "00")
                        sorguStokKisAdet = sorguStokKisAdet.Substring(2, sorguStokKisAdet.Length - 2);
                    else if (sorguStokKisAdet.Length > 1 && sorguStokKisAdet.Substring(0, 1) == "0")
                        sorguStokKisAdet = sorguStokKisAdet.Substring(1, sorguStokKisAdet.Length - 1);
                    stokksadet = sorguStokKisAdet.PadLeft(8, '0');
                }
                else
                    stokksadet = (stokksadet + "000").ToString().PadLeft(8, '0');

                // The unit price sent on is always VAT-inclusive. For "Kdv Haric" the VAT is added
                // back, so a price of 100 at KDV 18 gives 100 + 100 × 18/100 = 118.
                string urunbr = "";
                if (stokkiskdvdurumu == "Kdv Haric")
                    urunbr = (Convert.ToDecimal(stokkisbrtutar.ToString()) + (Convert.ToDecimal(stokkisbrtutar) * (Convert.ToDecimal(stokkiskdv) / 100))).ToString();
                else
                    urunbr = stokkisbrtutar;

                // Price becomes a 12-digit string with two implied decimals. If the text holds a
                // comma, it is formatted to two decimals and the comma is removed, so "12,5"
                // becomes "12,50", then "1250", then "000000001250" where the comma is the decimal
                // separator. Otherwise "00" is appended, so "118" becomes "000000011800".
                if (urunbr.IndexOf(",") > 0)
                {
                    float value = float.Parse(urunbr);
                    string valueText = value.ToString("###0.00").Replace(",", "");
                    stokkisbrtutar = valueText.PadLeft(12, '0');
                }
                else
                    stokkisbrtutar = (urunbr + "00").PadLeft(12, '0');

                VeriServisleri.enGB();

                //BURADA SADECE TEMP_FAT_ISL e ekliyor !!!!!!!!!!!!
                string tempfatislsorgu = "insert into TMP_FAT_ISL (FAT_ID,URUN_KODU,BARKOD,AD,MIKTAR,BRFIYAT,TOPFIYAT,gtopfiyat,kdv_tutar,kdv_oran,STOK_ID,maliyet,iskonto_oran,iskonto_tutar,birim,depo_id,otv_tutar,otv_oran,otv_kodu,otv_adi,tevkifat_oran,tevkifat_kodu,tevkifat_adi,tevkifat_tutar,kdv_muafiyet_adi,kdv_muafiyet_kodu,Makine_Ip,Makine_Id,subeAdi,ComPort) values (" + TMP_faturaId.ToString() + ",'" + SqlMetin(urunkodu) + "','" + SqlMetin(stokkisbarkod) + "','" + SqlMetin(stokksadi) + "','" + SqlMetin(stokksadet) + "','" + SqlMetin(stokkisbrtutar) + "','" + toptutar.ToString() + "','" + gtoptutar.ToString() + "','" + kdvtutar.ToString() + "','" + kdv.ToString() + "','" + SqlMetin(urunid) + "','" + urunaldfiyat.ToString() + "','" + iskyuzde.ToString() + "','" + iskTutar.ToString() + "','" + SqlMetin(urunbirimi) + "'," + depoId.ToString() + ",'" + oivToplam.ToString() + "','" + otvoran.ToString() + "','0','','0','0','','0','','0','"+ SqlMetin(PosDataSet.Tables[0].Rows[0]["IpAdres"].ToString()) + "','" + SqlMetin(PosDataSet.Tables[0].Rows[0]["Id"].ToString()) + "','"+SqlMetin(VeriServisleri.kullanici_subeAdi)+ "','" + SqlMetin(PosDataSet.Tables[0].Rows[0]["ComPort"].ToString()) + "')";

                VeriServisleri.calistir(tempfatislsorgu);

                VeriServisleri.trTR();
            }
            return true;
        }

        /// <summary>
        /// Writes the real invoice: it picks the document number and slip number, inserts the
        /// FATURA header, then one FAT_ISL and one stok_isl row per grid row, and links the
        /// incoming POS detail rows. It sets faturaId, HizliSatisFaturaId, faturaNo and fisno for
        /// the later Cari, Kasa and Banka methods. It returns false only when the cari row is
        /// missing.
        /// </summary>
        public bool FaturaFatura_islStok_isl_IslemleriYap()
        {
            // When the setting is off, faturaNo is set to empty. When it is on, faturaNo is
            // derived from the latest stored EVRAK_NO. If no row is read, faturaNo keeps its
            // previous value.
            if (Properties.Settings.Default.HizliSatisFaturaNo == true)
            {
                try
                {
                    string sorgussss = "";
                    // The trailing "and" is closed by the condition that follows in each query.
                    // When the setting clears this prefix, the invoice type and e-invoice scenario
                    // are no longer filtered.
                    string FaTuruNeGre = "FATURA_TURU = 'SATIŞ FATURASI' and eFaturaSenaryo = 'Normal' and";

                    if (Properties.Settings.Default.EvrakNoFaturaTuruNeGore == false)
                        FaTuruNeGre = "";

                    if (Properties.Settings.Default.EvrakNoTarihliCek == true)
                    {
                        // The MySQL branch uses concat('', EVRAK_NO * 1) = EVRAK_NO to keep only
                        // numbers that read back unchanged after numeric conversion, and orders by
                        // invoice date and then ID. The other branch uses TOP 1 with "1=1" to
                        // close the prefix and filters no branch.
                        if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                            sorgussss = "select EVRAK_NO from FATURA where " + FaTuruNeGre + " (concat('',EVRAK_NO * 1) = EVRAK_NO) and subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' order by FAT_TARIH desc,ID desc limit 1";
                        else
                            sorgussss = "select top 1 EVRAK_NO from FATURA where " + FaTuruNeGre + " 1=1 order by FAT_TARIH desc,ID desc";
                    }
                    else
                    {
                        sorgussss = "select EVRAK_NO from FATURA where " + FaTuruNeGre + " subeAdi like '" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "' order by ID desc limit 1";
                    }
                    System.Data.IDataReader drrr = VeriServisleri.DataReaderDondur(sorgussss);
                    // Every run of digits in the last number is increased by one and zero-padded
                    // back to its old width, so "AB12-034" becomes "AB13-035" and "999" becomes
                    // "1000". An empty stored number gives "0".
                    if (drrr.Read())
                        faturaNo = drrr["EVRAK_NO"].ToString() != "" ? System.Text.RegularExpressions.Regex.Replace(drrr["EVRAK_NO"].ToString(), @"\d+", m => (Convert.ToInt64(m.Value) + 1).ToString(new string('0', m.Value.Length))) : "0";
                    drrr.Close();
                }
                catch (Exception ex)
                {
                    // A failure here is only shown in a message box. The method then goes on with
                    // whatever faturaNo already holds.
                    MessageBox.Show(EnumCeviri.HataCek(ex,logNesnesi).Message);
                }
            }
            else
                faturaNo = "";

            maliyet = 0;

            yaziIle = VeriServisleri.yaziyaCevir(txtGenelToplamTL.Text, "TL", "Kr.");

            decimal ToplamIskonto = 0;

            // Producer-receipt invoice types are left out. The first row after the descending sort
            // holds the highest fisno.
            string sorgu = "select ID,fisno from FATURA where subeAdi like '"+SqlMetin(VeriServisleri.kullanici_subeAdi)+"' and FATURA_TURU not like '%MÜSTAHSİL%'  order by fisno desc";

            DataSet VeriSeti = new DataSet();

            VeriSeti = VeriServisleri.goster(sorgu);

            // No rows or an empty fisno gives 1. Otherwise it is one more than the top value, so
            // 41 gives 42.
            if (VeriSeti.Tables[0].Rows.Count.ToString() == "0")
                fisno = 1;
            else
            {
                if (VeriSeti.Tables[0].Rows[0]["fisno"].ToString() != "")
                    fisno = 1 + Convert.ToInt32(VeriSeti.Tables[0].Rows[0]["fisno"].ToString());
                else
                    fisno = 1;
            }

            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
            {
                maliyet = maliyet + Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value);
                // The total discount is the sum of the İSK.TL cells read through TryToDecimal, and
                // it fills the header's ISKONTO column. The staging method writes 0 there instead.
                ToplamIskonto = ToplamIskonto + Convert.ToDecimal(EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[i].Cells["İSK.TL"].Value).ToString());
            }
            double toplamitoplayaz = Convert.ToDouble(toplamiTopla);
            double kdvtoplayaz = Convert.ToDouble(KdvTopla);
            double gtoplamtoplayaz = Convert.ToDouble(txtGenelToplamTL.Text);
            double verilenparayaz = Convert.ToDouble(txtVerilenPara.Text);
            double otvtoplayaz = Convert.ToDouble(OtvTopla);

            // The date is built as yyyy-MM-dd. Any dots produced by the format are replaced with
            // slashes.
            string Tarih = string.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
            string SevkTarih = string.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
            VeriServisleri.enGB();

            // Unlike the staging method, this cari lookup is not limited to the branch.
            DataTable cariTablo = VeriServisleri.goster("select * from cari_kart where id = " + cariId.ToString()).Tables[0];
            DataRow cariRow = cariTablo.Rows.Count > 0 ? cariTablo.Rows[0] : null;

            if (cariRow == null)
            {
                MessageBox.Show("Cari Bulunamadı. İşlem durduruldu.", "Hata",
                                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Besides the fields the staging header has, this one records the user name, the cari
            // group and the e-mail, and it carries no POS machine fields.
            sorgu = "insert into FATURA(CARI_ID,UNVAN,ADRES,VD,VN,FAT_TARIH,SEVK_TARIH,SAAT,TOPLAM,KDV,GTOPLAM,YAZI,IL,ILCE,odeme_sekli,FATURA_TURU,YETKILI,odenen,EVRAK_NO,ALINAN,MALIYET,ISKONTO,fisno,tel,cep,postakodu,sevk_adresi,aciklama,ticaretsicilno,tevkifat_oran,tevkifat_tutar,otv_tutar,cari_kod,kullaniciAdi,subeAdi,CARI_GRUP,CARI_MAIL) values (" + cariId.ToString() + ",'" + SqlMetin(txtUnvan.Text) + "','" + SqlMetin(cariRow["adres"].ToString()) + "','" + SqlMetin(cariRow["vergi_dairesi"].ToString()) + "','" + SqlMetin(cariRow["vergi_no"].ToString()) + "','" + Tarih + "','" + SevkTarih + "','" + DateTime.Now.ToShortTimeString() + "','" + toplamitoplayaz.ToString() + "','" + kdvtoplayaz.ToString() + "','" + gtoplamtoplayaz.ToString() + "','" + SqlMetin(yaziIle) + "','" + SqlMetin(cariRow["fatura_il"].ToString()) + "','" + SqlMetin(cariRow["fatura_ilce"].ToString()) + "','" + SqlMetin(OdemeSekli) + "','" + SqlMetin(faturaTuru) + "','" + SqlMetin(txtYetkili.Text) + "','" + verilenparayaz.ToString() + "','" + SqlMetin(faturaNo) + "','" + toplamitoplayaz.ToString() + "','" + maliyet.ToString() + "','" + ToplamIskonto.ToString() + "'," + fisno.ToString() + ",'" + SqlMetin(cariRow["tel"].ToString()) + "','" + SqlMetin(cariRow["cep"].ToString()) + "','" + SqlMetin(cariRow["postakodu"].ToString()) + "','" + SqlMetin(cariRow["sevk_adresi"].ToString()) + "','','" + SqlMetin(cariRow["ticaretsicilno"].ToString()) + "','Yok','0','" + otvtoplayaz.ToString() + "','"+SqlMetin(cariRow["cari_kod"].ToString())+"','"+SqlMetin(VeriServisleri.kullanici_kullanici)+ "','" + SqlMetin(VeriServisleri.kullanici_subeAdi)+ "','" + SqlMetin(cariRow["grup"].ToString()) + "','" + SqlMetin(cariRow["mail"].ToString()) + "')";

            VeriServisleri.calistir(sorgu);
            VeriServisleri.trTR();

            // Read straight after the header insert so the line, stock, cari, cash and bank rows
            // all point at this invoice.
            faturaId = VeriServisleri.sonKayitId;
            HizliSatisFaturaId = faturaId;

            for (int i = 0; i < dgvSatisUrun.Rows.Count; i++)
            {
                string stokksadi = dgvSatisUrun.Rows[i].Cells["AD"].Value.ToString();
                string stokksadet = dgvSatisUrun.Rows[i].Cells["MIKTAR"].Value.ToString();
                // With the setting on, each item is appended as "name : quantity - " to a form
                // field that Cari_isl_IslemleriYap puts in the cari description. This method only
                // appends to it.
                if (Properties.Settings.Default.CariIslemAciklamaFaturaDetay == true)
                    faturaurunadmiktaraciklamacariisl = faturaurunadmiktaraciklamacariisl + stokksadi + " : " + stokksadet + " - ";

                string stokkisbrtutar = dgvSatisUrun.Rows[i].Cells["BR.FIYAT"].Value.ToString();
                string stokkiskdv = dgvSatisUrun.Rows[i].Cells["KDV"].Value.ToString();
                string stokkiskdvTutar = dgvSatisUrun.Rows[i].Cells["KdvToplam"].Value.ToString();
                string stokkistoptutar = dgvSatisUrun.Rows[i].Cells["TOPLAM"].Value.ToString();
                string stokkisiskontoyuzde = dgvSatisUrun.Rows[i].Cells["İSK.%"].Value.ToString();
                string stokkisiskontotl = dgvSatisUrun.Rows[i].Cells["İSK.TL"].Value.ToString();

                string stokgtoptutar = dgvSatisUrun.Rows[i].Cells["G.TOPLAM"].Value.ToString();
                if (dgvSatisUrun.Rows[i].Cells["BARKOD"].Value == null || dgvSatisUrun.Rows[i].Cells["BARKOD"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["BARKOD"].Value = "0";

                string stokkisbarkod = dgvSatisUrun.Rows[i].Cells["BARKOD"].Value.ToString();

                string urunkdvdurumu = dgvSatisUrun.Rows[i].Cells["KdvDurumu"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value == null)
                    dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value = "0";

                double urunaldfiyat = Convert.ToDouble(dgvSatisUrun.Rows[i].Cells["AlisFiyati"].Value.ToString());

                if (dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value == null || dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value = "0";

                string urunkodu = dgvSatisUrun.Rows[i].Cells["urun_kodu"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["stok_id"].Value == null || dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["stok_id"].Value = "0";

                string urunid = dgvSatisUrun.Rows[i].Cells["stok_id"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["birim"].Value == null || dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["birim"].Value = "0";

                string urunbirimi = dgvSatisUrun.Rows[i].Cells["birim"].Value.ToString();

                // Unlike the staging method, the OTV rate, shelf, special codes and lot id are
                // filled when empty: numbers with "0" and codes with "".
                if (dgvSatisUrun.Rows[i].Cells["Otv"].Value == null || dgvSatisUrun.Rows[i].Cells["Otv"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["Otv"].Value = "0";
                string stokkotv = dgvSatisUrun.Rows[i].Cells["Otv"].Value.ToString();
                string stokkotvTutar = dgvSatisUrun.Rows[i].Cells["OtvToplam"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["StokRafi"].Value == null || dgvSatisUrun.Rows[i].Cells["StokRafi"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["StokRafi"].Value = "";
                string stokRafi = dgvSatisUrun.Rows[i].Cells["StokRafi"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value = "";
                string stokOzelKod1 = dgvSatisUrun.Rows[i].Cells["stokOzelKod1"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value = "";
                string stokOzelKod2 = dgvSatisUrun.Rows[i].Cells["stokOzelKod2"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value = "";
                string stokOzelKod3 = dgvSatisUrun.Rows[i].Cells["stokOzelKod3"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value == null || dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value = "";
                string stokOzelKod4 = dgvSatisUrun.Rows[i].Cells["stokOzelKod4"].Value.ToString();

                if (dgvSatisUrun.Rows[i].Cells["lot_id"].Value == null || dgvSatisUrun.Rows[i].Cells["lot_id"].Value.ToString() == "")
                    dgvSatisUrun.Rows[i].Cells["lot_id"].Value = "0";

                // The three discount rates and amounts are read through TryToDecimal, and those
                // cells are not filled in the grid first. Only the second and third of each are
                // written to their own columns. The first ones go in through iskyuzde and
                // iskTutar.
                decimal iskonto_oran = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[i].Cells["iskonto_oran"].Value);
                decimal iskonto_oran2 = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[i].Cells["iskonto_oran2"].Value);
                decimal iskonto_oran3 = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[i].Cells["iskonto_oran3"].Value);
                decimal iskonto_tutar = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[i].Cells["iskonto_tutar"].Value);
                decimal iskonto_tutar2 = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[i].Cells["iskonto_tutar2"].Value);
                decimal iskonto_tutar3 = EnumCeviri.TryToDecimal(dgvSatisUrun.Rows[i].Cells["iskonto_tutar3"].Value);
                // lot_id was forced to "0" when empty just above, so this parse sees a digit
                // string for blank cells.
                int lot_id = Convert.ToInt32(dgvSatisUrun.Rows[i].Cells["lot_id"].Value.ToString());


                double brfiyat = Convert.ToDouble(stokkisbrtutar);
                double toptutar = Convert.ToDouble(stokkistoptutar);
                double gtoptutar = Convert.ToDouble(stokgtoptutar);
                double kdvtutar = Convert.ToDouble(stokkiskdvTutar);
                double kdv = Convert.ToDouble(stokkiskdv);
                double iskyuzde = Convert.ToDouble(stokkisiskontoyuzde);
                double iskTutar = Convert.ToDouble(stokkisiskontotl);
                double oivToplam = Convert.ToDouble(stokkotvTutar);
                double otvoran = Convert.ToDouble(stokkotv);

                VeriServisleri.enGB();
                // Here MIKTAR is the raw grid quantity and BRFIYAT the parsed unit price, not the
                // padded forms used for staging. kdv_dahil stores the row's KdvDurumu text.
                string iskaydet = "insert into FAT_ISL (FAT_ID,URUN_KODU,BARKOD,AD,MIKTAR,BRFIYAT,TOPFIYAT,gtopfiyat,kdv_tutar,kdv_oran,STOK_ID,maliyet,iskonto_oran,iskonto_tutar,birim,depo_id,otv_tutar,otv_oran,otv_kodu,otv_adi,tevkifat_oran,tevkifat_kodu,tevkifat_adi,tevkifat_tutar,kdv_muafiyet_adi,kdv_muafiyet_kodu,kullaniciAdi,subeAdi,StokRafi,stokOzelKod1,stokOzelKod2,stokOzelKod3,stokOzelKod4,lot_id,kdv_dahil,iskonto_oran2,iskonto_oran3,iskonto_tutar2,iskonto_tutar3) values (" + faturaId.ToString() + ",'" + SqlMetin(urunkodu) + "','" + SqlMetin(stokkisbarkod) + "','" + SqlMetin(stokksadi) + "','" + SqlMetin(stokksadet) + "','" + brfiyat.ToString() + "','" + toptutar.ToString() + "','" + gtoptutar.ToString() + "','" + kdvtutar.ToString() + "','" + kdv.ToString() + "','" + SqlMetin(urunid) + "','" + urunaldfiyat.ToString() + "','" + iskyuzde.ToString() + "','" + iskTutar.ToString() + "','" + SqlMetin(urunbirimi) + "'," + depoId.ToString() + ",'" + oivToplam.ToString() + "','" + otvoran.ToString() + "','0','','0','0','','0','','0','"+SqlMetin(VeriServisleri.kullanici_kullanici)+ "','" + SqlMetin(VeriServisleri.kullanici_subeAdi)+"','"+SqlMetin(stokRafi)+ "','" + SqlMetin(stokOzelKod1) + "','" + SqlMetin(stokOzelKod2) + "','" + SqlMetin(stokOzelKod3) + "','" + SqlMetin(stokOzelKod4) + "'," + lot_id.ToString() + ",'"+SqlMetin(urunkdvdurumu)+"','" + iskonto_oran2.ToString() + "','"+iskonto_oran3.ToString()+"','" + iskonto_tutar2.ToString() + "','"+iskonto_tutar3.ToString()+"')";
                VeriServisleri.calistir(iskaydet);

                VeriServisleri.trTR();

                //BURADA STOK STOK_ISL e kayıt atıyor
                string FatInkOnEk = "";
                string StokTur = "";
                // Only a sales invoice gets the "ÇIKIŞ" type and "Satış" description. For any
                // other invoice type both are written as empty strings.
                if (faturaTuru == "SATIŞ FATURASI")
                {
                    FatInkOnEk = "ÇIKIŞ";
                    StokTur =  "Satış" ;
                }

                // This stock movement is built after trTR() and outside the enGB()/trTR() pair.
                // Its quantity and date are the same texts written to FAT_ISL and FATURA.
                string sorgustokisl = "insert into stok_isl (stok_id,tur,adet,tarih,aciklama,fat_id,depo_id,kullaniciAdi,subeAdi,lot_id) values ('" + SqlMetin(urunid) + "','" + FatInkOnEk + "','" + SqlMetin(stokksadet) + "','" + Tarih + "','" + StokTur + "','" + faturaId.ToString() + "'," + depoId.ToString() + ",'"+SqlMetin(VeriServisleri.kullanici_kullanici)+ "','" + SqlMetin(VeriServisleri.kullanici_subeAdi) + "'," + lot_id.ToString() + ")";
                VeriServisleri.calistir(sorgustokisl);
            }

            // gelenId holds a comma-separated list of PosIslemDetay ids. Each one gets this
            // invoice's id through the quoted IN list from SqlMetinListesi.
            if (!string.IsNullOrEmpty(gelenId))
            {
                sorgu = "update PosIslemDetay set fat_Id = " + faturaId.ToString() + " where Id in (" + SqlMetinListesi(gelenId) + ")";
                VeriServisleri.calistir(sorgu);
            }
            return true;
        }

        /// <summary>
        /// Writes the cari ledger entry for the invoice: borc gets the grand total and alacak gets
        /// the amount paid, with tip '4' and links to faturaId and faturaNo. The OdemeSekli
        /// parameter hides the form field of the same name.
        /// </summary>
        public void Cari_isl_IslemleriYap(string OdemeSekli, double Tutar, double GenelToplam)
        {
            string sorgu = "";
            string Tarih = string.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
            string VadeTarihi = string.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
            // A chosen due date is used only for "Açık Hesap" payments, and only when
            // VeriServisleri.VadeTarihi is set and the setting is on. In every other case the due
            // date is today.
            if (OdemeSekli == "Açık Hesap" && VeriServisleri.VadeTarihi != null && Properties.Settings.Default.HizliSatisVadeTarihDurum) VadeTarihi = string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(VeriServisleri.VadeTarihi)).Replace(".", "/");

            VeriServisleri.enGB();
            // For any invoice type other than a sales invoice no statement is built, and nothing
            // is inserted.
            if(faturaTuru == "SATIŞ FATURASI")
            {
                sorgu = "insert into cari_isl(cari_id,tarih,vade,odeme_sekli,aciklama,borc,alacak,tip,fat_id,evrak_no,kullaniciAdi,subeAdi) values (" + cariId.ToString() + ",'" + Tarih + "','" + VadeTarihi + "','" + SqlMetin(OdemeSekli) + "','Hızlı Satış - "+ SqlMetin(faturaurunadmiktaraciklamacariisl) + "','" + GenelToplam.ToString() + "','" + Tutar.ToString() + "','4'," + faturaId.ToString() + ",'" + SqlMetin(faturaNo) + "','"+SqlMetin(VeriServisleri.kullanici_kullanici)+ "','" + SqlMetin(VeriServisleri.kullanici_subeAdi)+ "')";
            }

            if (sorgu != "")
                VeriServisleri.calistir(sorgu);

            VeriServisleri.trTR();

            // cariIslID is 0 when nothing was inserted. The Kasa and Banka methods use it as the
            // id of the cari_isl row they update.
            cariIslID = sorgu != "" ? VeriServisleri.sonKayitId : 0;
        }

        /// <summary>
        /// Records the payment as cash coming in, with tip "GİRİŞ(+)" on kasalar_isl linked to the
        /// invoice and cari entry. It then stores the new cash row's id in cari_isl.kasa_id, so it
        /// needs cariIslID and faturaId to be set first.
        /// </summary>
        public void KasaKaydetCari_islUpdate_IslemleriYap(int kasaid, string OdemeSekli, double Tutar)
        {
            int GiderYazar = 0;
            string gider_girdi = "GİRİŞ(+)";
            string Tarih = string.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");
            VeriServisleri.enGB();
            string stringSql_kasa = "insert into kasalar_isl(kasalar_id,tip,tarih,tutar,cari_isl_id,aciklama,fatura_id,evrak_no,kullaniciAdi,subeAdi) values (" + kasaid.ToString() + ",'" + gider_girdi + "','" + Tarih + "','" + Tutar.ToString() + "','" + cariIslID.ToString() + "','Hızlı Satış','"+ faturaId.ToString() + "','"+SqlMetin(faturaNo)+ "','" + SqlMetin(VeriServisleri.kullanici_kullanici) + "','" + SqlMetin(VeriServisleri.kullanici_subeAdi)+ "')";

            VeriServisleri.calistir(stringSql_kasa);

            VeriServisleri.trTR();

            // The new cash row's id must be read before the update below runs calistir again.
            GiderYazar = VeriServisleri.sonKayitId;

            string sorgu = "update cari_isl set kasa_id=" + GiderYazar.ToString() + " where id = " + cariIslID.ToString();

            VeriServisleri.calistir(sorgu);
        }

        /// <summary>
        /// Bank counterpart of the cash method: it writes a "GİRİŞ" row in banka_isl with the cari
        /// id, title and payment type. It then stores that row's id and the banka_adi field in the
        /// cari entry named by cariIslID.
        /// </summary>
        public void BankaKaydetCari_islUpdate_IslemleriYap(int banka_id, string OdemeSekli, double Tutar)
        {
            int GiderYazar = 0;
            string gider_girdi = "GİRİŞ";
            string Tarih = string.Format("{0:yyyy-MM-dd}", DateTime.Now).Replace(".", "/");

            VeriServisleri.enGB();
            string stringSql_kasa = "insert into banka_isl(banka_id,tip,tutar,aciklama,cari_id,unvan,tarih,evrak_no,odeme_sekli,fat_id,kullaniciAdi,subeAdi) values (" + banka_id.ToString() + ",'" + gider_girdi + "','" + Tutar.ToString() + "','Hızlı Satış','" + cariId.ToString() + "','" + SqlMetin(txtUnvan.Text) + "','" + Tarih + "','" + SqlMetin(faturaNo) + "','" + SqlMetin(OdemeSekli) + "','"+ faturaId.ToString() + "','" + SqlMetin(VeriServisleri.kullanici_kullanici) + "','" + SqlMetin(VeriServisleri.kullanici_subeAdi)+ "')";

            VeriServisleri.calistir(stringSql_kasa);

            VeriServisleri.trTR();

            // Taken right after the bank insert, before the update reuses calistir.
            GiderYazar = VeriServisleri.sonKayitId;

            string sorgu = "update cari_isl set banka_isl_id=" + GiderYazar.ToString() + " , banka='" + SqlMetin(banka_adi) + "' where id = " + cariIslID.ToString();

            VeriServisleri.calistir(sorgu);
        }

        /// <summary>
        /// Splits on commas, trims each part and quotes it, so "3, 7,12" becomes "'3','7','12'". An
        /// empty input gives a single pair of quotes.
        /// </summary>
        private static string SqlMetinListesi(string liste)
        {
            string[] parcalar = liste.Split(',');
            for (int i = 0; i < parcalar.Length; i++)
                parcalar[i] = "'" + SqlMetin(parcalar[i].Trim()) + "'";
            return string.Join(",", parcalar);
        }

        /// <summary>
        /// null becomes an empty string. Single quotes are always doubled, and for MySQL
        /// backslashes are doubled first, so a'b\c becomes a''b\\c there.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            if (deger == null)
                return "";
            string metin = deger;
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                metin = metin.Replace("\\", "\\\\");
            return metin.Replace("'", "''");
        }
    }
}
