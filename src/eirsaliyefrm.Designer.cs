using System.Linq;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class EIrsaliyefrm : System.Windows.Forms.Form
    {
        private Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum eFaturaGidenSenaryo;

        private System.Windows.Forms.Label lblGidenMail;

        private System.Windows.Forms.ProgressBar pbGiden;

        private System.Windows.Forms.Button btnGidenTekrarGonder;

        private System.Windows.Forms.DataGridView dgvGidenIrsaliyeler;

        private System.Windows.Forms.DataGridViewTextBoxColumn id;

        private System.Windows.Forms.ContextMenuStrip cmsGidenTekrarGonder;

        public static LogNesnesi logNesnesi;

        private void btnGidenEmailGonder_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
                    string text = "";
                    using (System.Collections.Generic.IEnumerator<System.Windows.Forms.DataGridViewRow> enumerator = dgvGidenIrsaliyeler.Rows.Cast<System.Windows.Forms.DataGridViewRow>().GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            System.Windows.Forms.DataGridViewRow current = enumerator.Current;
                            if (current.Cells["Sec"].Value != null && (bool)current.Cells["Sec"].Value)
                            {
                                arrayList.Add(current.Index);
                            }
                        }
                    }

                    if (arrayList != null && arrayList.Count > 0)
                        text = string.Concat(new string[]
                        {
                            "Toplam ",
                            arrayList.Count.ToString(),
                            " adet fatura seçili. "
                        });
                    else
                        arrayList = null;
                    if (arrayList == null)
                    {
                        int num = (dgvGidenIrsaliyeler.CurrentRow == null) ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                        string eFaturaNo = dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaNo"].Value.ToString();
                        string text2 = dgvGidenIrsaliyeler.Rows[num].Cells["CARI_MAIL"].Value.ToString();
                        string uNVAN = dgvGidenIrsaliyeler.Rows[num].Cells["UNVAN"].Value.ToString();
                        string fAT_TARIH = dgvGidenIrsaliyeler.Rows[num].Cells["FAT_TARIH"].Value.ToString();
                        string eVRAK_NO = dgvGidenIrsaliyeler.Rows[num].Cells["EVRAK_NO"].Value.ToString();
                        string gTOPLAM = dgvGidenIrsaliyeler.Rows[num].Cells["GTOPLAM"].Value.ToString();
                        string eFaturaSenaryo = dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaSenaryo"].Value.ToString();
                        string eFaturaTipi = dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaTipi"].Value.ToString();
                        string eFaturaSenaryoTipi = dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaSenaryoTipi"].Value.ToString();

                        EIrsaliyefrm.MailGonderEIrsaliyeBilgileri objeBilgi = new EIrsaliyefrm.MailGonderEIrsaliyeBilgileri
                        {
                            eFaturaNo = eFaturaNo,
                            eFaturaSenaryoTipi = eFaturaSenaryoTipi,
                            eFaturaTipi = eFaturaTipi,
                            EVRAK_NO = eVRAK_NO,
                            FAT_TARIH = fAT_TARIH,
                            GTOPLAM = gTOPLAM,
                            UNVAN = uNVAN
                        };
                        string messageBoxBody = "Faturayı mail olarak göndermek istiyor musunuz.\nGönderilecek mail adresi: " + text2;
                        if (dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaMailGonderildiMi"].Value.ToString() == "True")
                            messageBoxBody = "Seçilen fatura daha önce mail olarak gönderilmiş. Tekrar göndermek istiyor musunuz.\nGönderilecek mail adresi: " + text2;
                        var messageBoxForm = new MesajKutusu(messageBoxBody, text2, "E-Fatura Mail Gönder", "Tamam", "İptal", true);
                        if (messageBoxForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            text2 = messageBoxForm.txtOut.Text;
                            if (!VeriServisleri.mailKontrolu(text2))
                            {
                                System.Windows.Forms.MessageBox.Show("Geçerli bir mail adresi bulunamadı. Mail gönderilemedi.", "Yanlış Mail", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                return;
                            }
                            
                            GidenObjeKitleCoz(true, false);
                            System.Windows.Forms.Application.DoEvents();                           
                            string body = mailBodyDuzenle(uNVAN, fAT_TARIH, eVRAK_NO, gTOPLAM, eFaturaSenaryo, eFaturaTipi, eFaturaSenaryoTipi);
                            
                            if (GidenFaturaMailGonder(text2, "E-Irsaliye Faturanız. Irsaliye No: " + eVRAK_NO, body, EFaturaYazdir(eFaturaNo, eFaturaGidenSenaryo, false, false, false), objeBilgi))
                            {
                                try
                                {
                                    VeriServisleri.calistir("update FATURA set eFaturaMailGonderildiMi = true where eFaturaNo = '" + eFaturaNo.Replace("'", "''") + "' and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", "", false, true);
                                    dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaMailGonderildiMi"].Value = true;
                                }
                                catch (System.Exception ex)
                                {
                                    System.Windows.Forms.MessageBox.Show("Maili gönderilen faturanın güncellemesi yapılamadı.\nHata sebebi: " + EnumCeviri.HataCek(ex, logNesnesi).Message);
                                }
                            }
                            GidenObjeKitleCoz(false, false);
                        }
                    }
                    else if (arrayList.Count > 0)
                    {
                        pbGiden.Maximum = arrayList.Count - 1;
                        string text4 = string.Concat(new object[]
						{
							"Faturayı mail olarak göndermek istiyor musunuz.\nToplam gönderilecek mail sayısı: ",
							arrayList.Count.ToString()
						});
                        if (System.Windows.Forms.MessageBox.Show(text4, "E-Arşiv Mail Gönder", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {
                            GidenObjeKitleCoz(true, true);
                            System.Windows.Forms.Application.DoEvents();
                            int num2 = 0;
                            while (num2 < arrayList.Count)
                            {
                                pbGiden.Value = num2;
                                lblGidenMail.Text = "Toplam İşlem :" + arrayList.Count.ToString() + " , İşlem Sırası :" + (num2 + 1).ToString();
                                System.Windows.Forms.Application.DoEvents();
                                int index = System.Convert.ToInt32(arrayList[num2].ToString());
                                if (!(dgvGidenIrsaliyeler.Rows[index].Cells["eFaturaMailGonderildiMi"].Value.ToString() == "True") || System.Convert.ToBoolean(VeriServisleri.AyarGetir("EfaturaMailGonderimToplu").AyarDeger))
                                {
                                    if (!(dgvGidenIrsaliyeler.Rows[index].Cells["eFaturaDurum"].Value.ToString() != "Onaylandı"))
                                    {
                                        string eFaturaNo2 = dgvGidenIrsaliyeler.Rows[index].Cells["eFaturaNo"].Value.ToString();
                                        string text5 = dgvGidenIrsaliyeler.Rows[index].Cells["CARI_MAIL"].Value.ToString();
                                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$");
                                        if (regex.IsMatch(text5))
                                        {
                                            string uNVAN2 = dgvGidenIrsaliyeler.Rows[index].Cells["UNVAN"].Value.ToString();
                                            string fAT_TARIH2 = dgvGidenIrsaliyeler.Rows[index].Cells["FAT_TARIH"].Value.ToString();
                                            string eVRAK_NO2 = dgvGidenIrsaliyeler.Rows[index].Cells["EVRAK_NO"].Value.ToString();
                                            string gTOPLAM2 = dgvGidenIrsaliyeler.Rows[index].Cells["GTOPLAM"].Value.ToString();
                                            string eFaturaSenaryo2 = dgvGidenIrsaliyeler.Rows[index].Cells["eFaturaSenaryo"].Value.ToString();
                                            string eFaturaTipi2 = dgvGidenIrsaliyeler.Rows[index].Cells["eFaturaTipi"].Value.ToString();
                                            string eFaturaSenaryoTipi2 = dgvGidenIrsaliyeler.Rows[index].Cells["eFaturaSenaryoTipi"].Value.ToString();
                                            
                                            string body2 = mailBodyDuzenle(uNVAN2, fAT_TARIH2, eVRAK_NO2, gTOPLAM2, eFaturaSenaryo2, eFaturaTipi2, eFaturaSenaryoTipi2);
                                            if (GidenFaturaMailGonder(text5, "E-Arşiv Faturanız. Fatura No: " + eFaturaNo2, body2, EFaturaYazdir(eFaturaNo2, eFaturaGidenSenaryo, false, false, false)))
                                            {
                                                try
                                                {
                                                    VeriServisleri.calistir("update FATURA set eFaturaMailGonderildiMi = true where eFaturaNo = '" + eFaturaNo2.Replace("'", "''") + "' and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", "", false, true);
                                                    dgvGidenIrsaliyeler.Rows[index].Cells["eFaturaDurum"].Style.BackColor = System.Drawing.Color.FromArgb(102, 204, 0);
                                                }
                                                catch (System.Exception)
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                                num2++;
                            }
                            GidenObjeKitleCoz(false, true);
                        }
                    }
                }
            }
            catch (System.Exception ex2)
            {
                GidenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex2, logNesnesi).Message, "Mail gönderiminde hata oluştu.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnGidenTekrarGonder_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    if (btnGidenTekrarGonder.PointToScreen(new System.Drawing.Point(btnGidenTekrarGonder.Left, btnGidenTekrarGonder.Bottom)).Y + this.cmsGidenTekrarGonder.Size.Height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
                        cmsGidenTekrarGonder.Show(btnGidenTekrarGonder, new System.Drawing.Point(0, -cmsGidenTekrarGonder.Size.Height));
                    else
                        cmsGidenTekrarGonder.Show(btnGidenTekrarGonder, new System.Drawing.Point(0, btnGidenTekrarGonder.Height));
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void aynıIDİleTaslakaKoplamaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Giden faturayı aynı numara ile göndermek istiyor musunuz", "Giden Faturayı Aynı Numara İle Tekrar Gönder", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        int num = (dgvGidenIrsaliyeler.CurrentRow == null) ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                        string text = dgvGidenIrsaliyeler.Rows[num].Cells["EVRAK_NO"].Value.ToString();
                        VeriServisleri.EfaturaLogKaydet(text, "Tekrar", "", "eFatura-Giden", "");
                        string[] sNO = new string[]
						{
							text
						};
                        VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Hata' where EVRAK_NO = '" + text.Replace("'", "''") + "' and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", "", false, true);
                        int num2 = System.Convert.ToInt32(VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "EVRAK_NO", "ID", text));
                        System.Data.DataSet ds = new System.Data.DataSet();
                        System.Data.DataSet ds2 = new System.Data.DataSet();
                        string selectQuery = "select * from FATURA where ID = " + num2.ToString() + " and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'";
                        ds = VeriServisleri.goster(selectQuery, false);
                        string selectQuery2 = "select * from FAT_ISL where FAT_ID = " + num2.ToString() + " and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'";
                        ds2 = VeriServisleri.goster(selectQuery2, false);
                        VeriServisleri.fatura_id = System.Convert.ToInt32(num2);
                        Faturafrm.FaturaSatisYapDoldur("SATIŞ İRSALİYESİ", "hayır", "hayır", "", ds, ds2, null, "");
                        VeriServisleri.EfaturaLogKaydet(text, "Tekrar-Aynı-Id-Başarılı", "", "eFatura-Giden", "");
                        EFaturafrm.SatiriKaldir(dgvGidenIrsaliyeler, num);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void yeniIDİleTaslakaKopyalamaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Giden faturayı yeni numara ile göndermek istiyor musunuz", "Giden Faturayı Yeni Numara İle Tekrar Gönder", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        int num = (dgvGidenIrsaliyeler.CurrentRow == null) ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                        string text = dgvGidenIrsaliyeler.Rows[num].Cells["EVRAK_NO"].Value.ToString();
                        string[] sNO = new string[]
						{
							text
						};
                        VeriServisleri.EfaturaLogKaydet(text, "Tekrar", "", "eFatura-Giden", "");
                        VeriServisleri.calistir("update FATURA set eFaturaDurum = 'Hata' where EVRAK_NO = '" + text.Replace("'", "''") + "' and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", "", false, true);
                        int num2 = System.Convert.ToInt32(VeriServisleri.IstenilenSonBilgiVerInt("FATURA", "EVRAK_NO", "ID", text));
                        System.Data.DataSet ds = new System.Data.DataSet();
                        System.Data.DataSet ds2 = new System.Data.DataSet();
                        string selectQuery = "select * from FATURA where ID = " + num2.ToString() + " and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'";
                        ds = VeriServisleri.goster(selectQuery, false);
                        string selectQuery2 = "select * from FAT_ISL where FAT_ID = " + num2.ToString() + " and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'";
                        ds2 = VeriServisleri.goster(selectQuery2, false);
                        VeriServisleri.fatura_id = System.Convert.ToInt32(num2);
                        ds.Tables[0].Rows[0]["EVRAK_NO"] = "";
                        Faturafrm.FaturaSatisYapDoldur("SATIŞ İRSALİYESİ", "hayır", "hayır", "FATURA DÜZELT", ds, ds2, null, "");
                        VeriServisleri.EfaturaLogKaydet(text, "Tekrar-Yeni-Id-Başarılı", "", "eFatura-Giden", "");
                        EFaturafrm.SatiriKaldir(dgvGidenIrsaliyeler, num);
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void tekrarGönderToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Console.WriteLine("tekrarGönder başlıyor...");
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    try
                    {
                        int num = (dgvGidenIrsaliyeler.CurrentRow == null) ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                        string text = dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaNo"].Value.ToString();
                        VeriServisleri.EfaturaLogKaydet(text, "Tekrar", "", "eFatura-Giden", "");
                        System.Console.WriteLine("efaturaNo: " + text);
                        Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.ElnovanEirsaliyeApi elnovanEirsaliyeApi = CreateElnovanApiClient();
                        string sNO = text;
                        int id = EnumCeviri.ToInt(dgvGidenIrsaliyeler.Rows[num].Cells["ID"].Value.ToString());
                        System.Console.WriteLine("id: " + id.ToString());
                        Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.Sonuc sonuc;
                        if (elnovanEirsaliyeApi.AuthenticationValue.ApiTur == "Hizlibilisim")
                        {
                            System.Data.DataTable dataTable = VeriServisleri.goster("select * from FATURA where ID = " + id.ToString(), false).Tables[0].Copy();
                            dataTable.TableName = "FATURA";
                            System.Data.DataTable dataTable2 = VeriServisleri.goster("select * from FAT_ISL where FAT_ID = " + id.ToString(), false).Tables[0].Copy();
                            dataTable2.TableName = "FAT_ISL";
                            System.Data.DataTable dataTable3 = VeriServisleri.goster("select * from firma", false).Tables[0].Copy();
                            System.Data.DataSet ds = new System.Data.DataSet();
                            ds.Tables.Add(dataTable);
                            ds.Tables.Add(dataTable2);
                            Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.Fatura fatura = EnumCeviri.NesneDonustur<Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.Fatura, Csharp_Elnovan_Muhasebe.EFaturaApiWS.Fatura>(VeriServisleri.faturaDondur(ds));
                            Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.FirmaBilgileri firmaBilgileri = EnumCeviri.NesneDonustur<Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.FirmaBilgileri, Csharp_Elnovan_Muhasebe.EFaturaApiWS.FirmaBilgileri>(VeriServisleri.firmaDondur(dataTable3));
                            fatura.eFaturaMi = true;
                            System.Console.WriteLine("gidenEfaturaYenidenGonder başlıyor...");
                            sonuc = elnovanEirsaliyeApi.gidenEirsaliyeYenidenGonder(fatura, firmaBilgileri, false);
                        }
                        else
                        {
                            System.Console.WriteLine("gidenEfaturaTekrarGonder başlıyor...");
                            sonuc = elnovanEirsaliyeApi.gidenEirsaliyeTekrarGonder(text, "", false, id, "");
                        }
                       
                        if (sonuc.basariliMi)
                        {
                            System.Console.WriteLine(sonuc.basariliMi.ToString() + " " + sonuc.mesaj);
                            VeriServisleri.EfaturaLogKaydet(sNO, "Tekrar-Başarılı", "", "eFatura-Giden", "");
                            VeriServisleri.calistir("update FATURA set eFaturaNo = '" + (sonuc.efaturaNo ?? "").Replace("'", "''") + "', eFaturaDurum = 'Kuyrukta' where eFaturaNo = '" + text.Replace("'", "''") + "' and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "'", "", false, true);
                            System.Windows.Forms.MessageBox.Show(sonuc.mesaj);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Hata Oluştu: " + sonuc.mesaj);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (System.Exception ex2)
            {
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex2, logNesnesi).Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.DespatchStatusWithLogResponse GidenFaturalarLog(string eFaturaID)
        {
            try
            {
                Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.ElnovanEirsaliyeApi elnovanEirsaliyeApi = CreateElnovanApiClient();
                try
                {
                    Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SonucOfDespatchesDataResponse sonucOfDespatchesDataResponse = elnovanEirsaliyeApi.eIrsaliyeYazdir(eFaturaID, eFaturaGidenSenaryo, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.GidenGelenEnum.GidenFatura, Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.DosyaTuruEnum.Log, false);
                    System.Windows.Forms.MessageBox.Show(sonucOfDespatchesDataResponse.veri.ToString());
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Hata, Durum bilgisi alınamadı");
                }
            }
            catch (System.Exception ex2)
            {
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex2, logNesnesi).Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return null;
        }

        private void btnGidenLogKayitlari_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true, false);
                    System.Windows.Forms.Application.DoEvents();
                    int num = (dgvGidenIrsaliyeler.CurrentRow == null) ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                    string eFaturaID = dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaNo"].Value.ToString();
                    GidenFaturalarLog(eFaturaID);
                    GidenObjeKitleCoz(false, false);
                }
            }
            catch (System.Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnGidenRapor_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.Application.OpenForms["EFaturaRaporufrm"] == null)
            {
                GidenObjeKitleCoz(true, false);
                System.Windows.Forms.Application.DoEvents();
                EFaturaRaporufrm eFaturaRaporufrm = new EFaturaRaporufrm(" where FATURA_TURU like '%SATIŞ İRSALİYESİ' and subeAdi = '" + (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''") + "' and eFaturaDurum <> 'Taslak' " + GidenAraCumlesiHazirla(false));
                eFaturaRaporufrm.ShowDialog();
                eFaturaRaporufrm.BringToFront();
                GidenObjeKitleCoz(false, false);
                return;
            }
            System.Windows.Forms.Application.OpenForms["EFaturaRaporufrm"].WindowState = System.Windows.Forms.FormWindowState.Normal;
            System.Windows.Forms.Application.OpenForms["EFaturaRaporufrm"].ShowDialog();
            System.Windows.Forms.Application.OpenForms["EFaturaRaporufrm"].BringToFront();
        }

        private void btnGidenPDFIndir_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    var pdfArray = (from x in this.dgvGidenIrsaliyeler.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(delegate(System.Windows.Forms.DataGridViewRow x)
                    {
                        return x.Cells["Sec"].Value != null && (bool)x.Cells["Sec"].Value;
                    })
                                    select new PdfEfaturaCokluIndirme
                                    {
                                        eFaturaID = x.Cells["eFaturaNo"].Value.ToString(),
                                        GelenMi = false,
                                        TaslakMi = false,
                                        Senaryo = EnumCeviri.ToEnum<Csharp_Elnovan_Muhasebe.EIrsaliyeApiWS.SenaryoEnum>(x.Cells["eFaturaSenaryoTipi"].Value.ToString())
                                    }).ToArray();
                    if (pdfArray.Length > 1)
                    {
                        this.GidenObjeKitleCoz(true, false);
                        PdfEfaturaCokluIndir(pdfArray);
                        this.GidenObjeKitleCoz(false, false);
                        return;
                    }
                    else
                    {
                        this.GidenObjeKitleCoz(true, false);
                        System.Windows.Forms.Application.DoEvents();
                        int num = (this.dgvGidenIrsaliyeler.CurrentRow == null) ? 0 : this.dgvGidenIrsaliyeler.CurrentRow.Index;
                        string eFaturaId = this.dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaNo"].Value.ToString();
                        PdfEfaturaIndir(eFaturaId, this.eFaturaGidenSenaryo, false,false);
                        this.GidenObjeKitleCoz(false, false);
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.GidenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnGidenXmlIndir_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvGidenIrsaliyeler.Rows.Count > 0)
                {
                    GidenObjeKitleCoz(true, false);
                    System.Windows.Forms.Application.DoEvents();
                    int num = (dgvGidenIrsaliyeler.CurrentRow == null) ? 0 : dgvGidenIrsaliyeler.CurrentRow.Index;
                    string eFaturaNo = dgvGidenIrsaliyeler.Rows[num].Cells["eFaturaNo"].Value.ToString();
                    XmlEfaturaIndir(eFaturaNo, eFaturaGidenSenaryo, false, false);
                    GidenObjeKitleCoz(false, false);
                }
            }
            catch (System.Exception ex)
            {
                GidenObjeKitleCoz(false, false);
                System.Windows.Forms.MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
}
