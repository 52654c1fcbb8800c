/*
 * Builds the bank, cheque, offer and e-invoice permission tab layouts.
 */
using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    partial class KullaniciAyarlariIslemlerifrm
    {
        void InitializeComponentPart3()
        {
            this.flpBankaYetkiler.Controls.Add(this.ucAyar17);
            this.flpBankaYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBankaYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpBankaYetkiler.Name = "flpBankaYetkiler";
            this.flpBankaYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpBankaYetkiler.TabIndex = 7;
            // 
            // ucAyar7
            // 
            this.ucAyar7.AyarAdi = "banka";
            this.ucAyar7.AyarDeger = "False";
            this.ucAyar7.AyarIlkDeger = "False";
            this.ucAyar7.AyarText = "Banka Görüntüle";
            this.ucAyar7.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar7.Location = new System.Drawing.Point(3, 3);
            this.ucAyar7.Name = "ucAyar7";
            this.ucAyar7.Size = new System.Drawing.Size(203, 42);
            this.ucAyar7.TabIndex = 7;
            this.ucAyar7.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(HepsiniSec);
            // 
            // ucAyar11
            // 
            this.ucAyar11.AyarAdi = "banka_btnRaporla";
            this.ucAyar11.AyarDeger = "False";
            this.ucAyar11.AyarIlkDeger = "False";
            this.ucAyar11.AyarText = "Raporla";
            this.ucAyar11.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar11.Location = new System.Drawing.Point(212, 3);
            this.ucAyar11.Name = "ucAyar11";
            this.ucAyar11.Size = new System.Drawing.Size(203, 42);
            this.ucAyar11.TabIndex = 10;
            // 
            // ucAyar12
            // 
            this.ucAyar12.AyarAdi = "banka_btnBankaSil";
            this.ucAyar12.AyarDeger = "False";
            this.ucAyar12.AyarIlkDeger = "False";
            this.ucAyar12.AyarText = "Banka Sil";
            this.ucAyar12.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar12.Location = new System.Drawing.Point(421, 3);
            this.ucAyar12.Name = "ucAyar12";
            this.ucAyar12.Size = new System.Drawing.Size(203, 42);
            this.ucAyar12.TabIndex = 11;
            // 
            // ucAyar13
            // 
            this.ucAyar13.AyarAdi = "banka_btnEkle";
            this.ucAyar13.AyarDeger = "False";
            this.ucAyar13.AyarIlkDeger = "False";
            this.ucAyar13.AyarText = "Ekle";
            this.ucAyar13.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar13.Location = new System.Drawing.Point(630, 3);
            this.ucAyar13.Name = "ucAyar13";
            this.ucAyar13.Size = new System.Drawing.Size(203, 42);
            this.ucAyar13.TabIndex = 12;
            // 
            // ucAyar14
            // 
            this.ucAyar14.AyarAdi = "banka_btnParaYatir";
            this.ucAyar14.AyarDeger = "False";
            this.ucAyar14.AyarIlkDeger = "False";
            this.ucAyar14.AyarText = "Para Yatır";
            this.ucAyar14.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar14.Location = new System.Drawing.Point(3, 51);
            this.ucAyar14.Name = "ucAyar14";
            this.ucAyar14.Size = new System.Drawing.Size(203, 42);
            this.ucAyar14.TabIndex = 13;
            // 
            // ucAyar15
            // 
            this.ucAyar15.AyarAdi = "banka_btnParaCekmeOdeme";
            this.ucAyar15.AyarDeger = "False";
            this.ucAyar15.AyarIlkDeger = "False";
            this.ucAyar15.AyarText = "Para Çekme/Ödeme";
            this.ucAyar15.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar15.Location = new System.Drawing.Point(212, 51);
            this.ucAyar15.Name = "ucAyar15";
            this.ucAyar15.Size = new System.Drawing.Size(203, 42);
            this.ucAyar15.TabIndex = 14;
            // 
            // ucAyar16
            // 
            this.ucAyar16.AyarAdi = "banka_btnDuzelt";
            this.ucAyar16.AyarDeger = "False";
            this.ucAyar16.AyarIlkDeger = "False";
            this.ucAyar16.AyarText = "Düzelt";
            this.ucAyar16.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar16.Location = new System.Drawing.Point(421, 51);
            this.ucAyar16.Name = "ucAyar16";
            this.ucAyar16.Size = new System.Drawing.Size(203, 42);
            this.ucAyar16.TabIndex = 15;
            // 
            // ucAyar17
            // 
            this.ucAyar17.AyarAdi = "banka_btnSil";
            this.ucAyar17.AyarDeger = "False";
            this.ucAyar17.AyarIlkDeger = "False";
            this.ucAyar17.AyarText = "Sil";
            this.ucAyar17.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar17.Location = new System.Drawing.Point(630, 51);
            this.ucAyar17.Name = "ucAyar17";
            this.ucAyar17.Size = new System.Drawing.Size(203, 42);
            this.ucAyar17.TabIndex = 16;
            // 
            // grbBanka
            // 
            this.grbBanka.Controls.Add(this.chbBankaIslemSil);
            this.grbBanka.Controls.Add(this.chbBankaIslemDuzelt);
            this.grbBanka.Controls.Add(this.chbParaCekmeOdeme);
            this.grbBanka.Controls.Add(this.chbParaYatir);
            this.grbBanka.Controls.Add(this.chbBankaEkle);
            this.grbBanka.Controls.Add(this.chbBankaSil);
            this.grbBanka.Controls.Add(this.chbBankaRaporla);
            this.grbBanka.Controls.Add(this.chbBankayaGirebilir);
            this.grbBanka.Location = new System.Drawing.Point(6, 38);
            this.grbBanka.Name = "grbBanka";
            this.grbBanka.Size = new System.Drawing.Size(961, 74);
            this.grbBanka.TabIndex = 6;
            this.grbBanka.TabStop = false;
            this.grbBanka.Tag = "gbKullaniciAyarlariIslemlerifrmgrbBanka";
            this.grbBanka.Text = "Banka İşlem İzinleri";
            // 
            // chbBankaIslemSil
            // 
            this.chbBankaIslemSil.AutoSize = true;
            this.chbBankaIslemSil.Location = new System.Drawing.Point(580, 14);
            this.chbBankaIslemSil.Name = "chbBankaIslemSil";
            this.chbBankaIslemSil.Size = new System.Drawing.Size(73, 19);
            this.chbBankaIslemSil.TabIndex = 53;
            this.chbBankaIslemSil.Tag = "chKullaniciAyarlariIslemlerifrmchbBankaIslemSil";
            this.chbBankaIslemSil.Text = "İşlem Sil";
            this.chbBankaIslemSil.UseVisualStyleBackColor = true;
            // 
            // chbBankaIslemDuzelt
            // 
            this.chbBankaIslemDuzelt.AutoSize = true;
            this.chbBankaIslemDuzelt.Location = new System.Drawing.Point(490, 40);
            this.chbBankaIslemDuzelt.Name = "chbBankaIslemDuzelt";
            this.chbBankaIslemDuzelt.Size = new System.Drawing.Size(105, 19);
            this.chbBankaIslemDuzelt.TabIndex = 52;
            this.chbBankaIslemDuzelt.Tag = "chKullaniciAyarlariIslemlerifrmchbBankaIslemDuzelt";
            this.chbBankaIslemDuzelt.Text = "İşlem Düzenle";
            this.chbBankaIslemDuzelt.UseVisualStyleBackColor = true;
            // 
            // chbParaCekmeOdeme
            // 
            this.chbParaCekmeOdeme.AutoSize = true;
            this.chbParaCekmeOdeme.Location = new System.Drawing.Point(490, 14);
            this.chbParaCekmeOdeme.Name = "chbParaCekmeOdeme";
            this.chbParaCekmeOdeme.Size = new System.Drawing.Size(94, 19);
            this.chbParaCekmeOdeme.TabIndex = 51;
            this.chbParaCekmeOdeme.Tag = "chKullaniciAyarlariIslemlerifrmchbParaCekmeOdeme";
            this.chbParaCekmeOdeme.Text = "Para Çekme";
            this.chbParaCekmeOdeme.UseVisualStyleBackColor = true;
            // 
            // chbParaYatir
            // 
            this.chbParaYatir.AutoSize = true;
            this.chbParaYatir.Location = new System.Drawing.Point(389, 40);
            this.chbParaYatir.Name = "chbParaYatir";
            this.chbParaYatir.Size = new System.Drawing.Size(79, 19);
            this.chbParaYatir.TabIndex = 50;
            this.chbParaYatir.Tag = "chKullaniciAyarlariIslemlerifrmchbParaYatir";
            this.chbParaYatir.Text = "Para Yatır";
            this.chbParaYatir.UseVisualStyleBackColor = true;
            // 
            // chbBankaEkle
            // 
            this.chbBankaEkle.AutoSize = true;
            this.chbBankaEkle.Location = new System.Drawing.Point(389, 14);
            this.chbBankaEkle.Name = "chbBankaEkle";
            this.chbBankaEkle.Size = new System.Drawing.Size(88, 19);
            this.chbBankaEkle.TabIndex = 49;
            this.chbBankaEkle.Tag = "chKullaniciAyarlariIslemlerifrmchbBankaEkle";
            this.chbBankaEkle.Text = "Banka Ekle";
            this.chbBankaEkle.UseVisualStyleBackColor = true;
            // 
            // chbBankaSil
            // 
            this.chbBankaSil.AutoSize = true;
            this.chbBankaSil.Location = new System.Drawing.Point(270, 40);
            this.chbBankaSil.Name = "chbBankaSil";
            this.chbBankaSil.Size = new System.Drawing.Size(78, 19);
            this.chbBankaSil.TabIndex = 48;
            this.chbBankaSil.Tag = "chKullaniciAyarlariIslemlerifrmchbBankaSil";
            this.chbBankaSil.Text = "Banka Sil";
            this.chbBankaSil.UseVisualStyleBackColor = true;
            // 
            // chbBankaRaporla
            // 
            this.chbBankaRaporla.AutoSize = true;
            this.chbBankaRaporla.Location = new System.Drawing.Point(270, 14);
            this.chbBankaRaporla.Name = "chbBankaRaporla";
            this.chbBankaRaporla.Size = new System.Drawing.Size(108, 19);
            this.chbBankaRaporla.TabIndex = 47;
            this.chbBankaRaporla.Tag = "chKullaniciAyarlariIslemlerifrmchbBankaRaporla";
            this.chbBankaRaporla.Text = "Banka Raporla";
            this.chbBankaRaporla.UseVisualStyleBackColor = true;
            // 
            // chbBankayaGirebilir
            // 
            this.chbBankayaGirebilir.AutoSize = true;
            this.chbBankayaGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbBankayaGirebilir.Location = new System.Drawing.Point(9, 23);
            this.chbBankayaGirebilir.Name = "chbBankayaGirebilir";
            this.chbBankayaGirebilir.Size = new System.Drawing.Size(223, 21);
            this.chbBankayaGirebilir.TabIndex = 46;
            this.chbBankayaGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbBankayaGirebilir";
            this.chbBankayaGirebilir.Text = "Banka Görüntüleme Yetkisi";
            this.chbBankayaGirebilir.UseVisualStyleBackColor = true;
            this.chbBankayaGirebilir.CheckedChanged += new System.EventHandler(this.chbBankayaGirebilir_CheckedChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.Linen;
            this.tabPage7.Controls.Add(this.flpCekYetkiler);
            this.tabPage7.Controls.Add(this.grbCek);
            this.tabPage7.Location = new System.Drawing.Point(4, 39);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(979, 327);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Tag = "";
            this.tabPage7.Text = "Çek İşlem";
            // 
            // flpCekYetkiler
            // 
            this.flpCekYetkiler.AutoScroll = true;
            this.flpCekYetkiler.Controls.Add(this.ucAyar8);
            this.flpCekYetkiler.Controls.Add(this.ucAyar35);
            this.flpCekYetkiler.Controls.Add(this.ucAyar36);
            this.flpCekYetkiler.Controls.Add(this.ucAyar37);
            this.flpCekYetkiler.Controls.Add(this.ucAyar38);
            this.flpCekYetkiler.Controls.Add(this.ucAyar39);
            this.flpCekYetkiler.Controls.Add(this.ucAyar40);
            this.flpCekYetkiler.Controls.Add(this.ucAyar41);
            this.flpCekYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCekYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpCekYetkiler.Name = "flpCekYetkiler";
            this.flpCekYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpCekYetkiler.TabIndex = 7;
            // 
            // ucAyar8
            // 
            this.ucAyar8.AyarAdi = "cek";
            this.ucAyar8.AyarDeger = "False";
            this.ucAyar8.AyarIlkDeger = "False";
            this.ucAyar8.AyarText = "Çek Görüntüleme";
            this.ucAyar8.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar8.Location = new System.Drawing.Point(3, 3);
            this.ucAyar8.Name = "ucAyar8";
            this.ucAyar8.Size = new System.Drawing.Size(203, 42);
            this.ucAyar8.TabIndex = 8;
            this.ucAyar8.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(HepsiniSec);
            // 
            // ucAyar35
            // 
            this.ucAyar35.AyarAdi = "cek_btnAra";
            this.ucAyar35.AyarDeger = "False";
            this.ucAyar35.AyarIlkDeger = "False";
            this.ucAyar35.AyarText = "Ara";
            this.ucAyar35.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar35.Location = new System.Drawing.Point(212, 3);
            this.ucAyar35.Name = "ucAyar35";
            this.ucAyar35.Size = new System.Drawing.Size(203, 42);
            this.ucAyar35.TabIndex = 34;
            // 
            // ucAyar36
            // 
            this.ucAyar36.AyarAdi = "cek_btnYeniVerilenCek";
            this.ucAyar36.AyarDeger = "False";
            this.ucAyar36.AyarIlkDeger = "False";
            this.ucAyar36.AyarText = "Yeni Verilen Çek";
            this.ucAyar36.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar36.Location = new System.Drawing.Point(421, 3);
            this.ucAyar36.Name = "ucAyar36";
            this.ucAyar36.Size = new System.Drawing.Size(203, 42);
            this.ucAyar36.TabIndex = 35;
            // 
            // ucAyar37
            // 
            this.ucAyar37.AyarAdi = "cek_btnYeniAlinanCek";
            this.ucAyar37.AyarDeger = "False";
            this.ucAyar37.AyarIlkDeger = "False";
            this.ucAyar37.AyarText = "Yeni Alınan Çek";
            this.ucAyar37.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar37.Location = new System.Drawing.Point(630, 3);
            this.ucAyar37.Name = "ucAyar37";
            this.ucAyar37.Size = new System.Drawing.Size(203, 42);
            this.ucAyar37.TabIndex = 36;
            // 
            // ucAyar38
            // 
            this.ucAyar38.AyarAdi = "cek_btnDuzelt";
            this.ucAyar38.AyarDeger = "False";
            this.ucAyar38.AyarIlkDeger = "False";
            this.ucAyar38.AyarText = "Düzelt";
            this.ucAyar38.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar38.Location = new System.Drawing.Point(3, 51);
            this.ucAyar38.Name = "ucAyar38";
            this.ucAyar38.Size = new System.Drawing.Size(203, 42);
            this.ucAyar38.TabIndex = 37;
            // 
            // ucAyar39
            // 
            this.ucAyar39.AyarAdi = "cek_btnTahsilEt";
            this.ucAyar39.AyarDeger = "False";
            this.ucAyar39.AyarIlkDeger = "False";
            this.ucAyar39.AyarText = "Tahsil Et";
            this.ucAyar39.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar39.Location = new System.Drawing.Point(212, 51);
            this.ucAyar39.Name = "ucAyar39";
            this.ucAyar39.Size = new System.Drawing.Size(203, 42);
            this.ucAyar39.TabIndex = 38;
            // 
            // ucAyar40
            // 
            this.ucAyar40.AyarAdi = "cek_btnOdemeYap";
            this.ucAyar40.AyarDeger = "False";
            this.ucAyar40.AyarIlkDeger = "False";
            this.ucAyar40.AyarText = "Ödeme Yap";
            this.ucAyar40.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar40.Location = new System.Drawing.Point(421, 51);
            this.ucAyar40.Name = "ucAyar40";
            this.ucAyar40.Size = new System.Drawing.Size(203, 42);
            this.ucAyar40.TabIndex = 39;
            // 
            // ucAyar41
            // 
            this.ucAyar41.AyarAdi = "cek_btnSil";
            this.ucAyar41.AyarDeger = "False";
            this.ucAyar41.AyarIlkDeger = "False";
            this.ucAyar41.AyarText = "Sil";
            this.ucAyar41.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar41.Location = new System.Drawing.Point(630, 51);
            this.ucAyar41.Name = "ucAyar41";
            this.ucAyar41.Size = new System.Drawing.Size(203, 42);
            this.ucAyar41.TabIndex = 40;
            // 
            // grbCek
            // 
            this.grbCek.Controls.Add(this.chbCekSil);
            this.grbCek.Controls.Add(this.chbCekOdemeYap);
            this.grbCek.Controls.Add(this.chbCekTahsilEt);
            this.grbCek.Controls.Add(this.chbCekDuzelt);
            this.grbCek.Controls.Add(this.chbYeniAlinanCek);
            this.grbCek.Controls.Add(this.chbYeniVerilenCek);
            this.grbCek.Controls.Add(this.chbAra);
            this.grbCek.Controls.Add(this.chbCeklereGirebilir);
            this.grbCek.Location = new System.Drawing.Point(3, 47);
            this.grbCek.Name = "grbCek";
            this.grbCek.Size = new System.Drawing.Size(967, 75);
            this.grbCek.TabIndex = 6;
            this.grbCek.TabStop = false;
            this.grbCek.Tag = "gbKullaniciAyarlariIslemlerifrmgrbCek";
            this.grbCek.Text = "Çek İşlem İzinleri";
            // 
            // chbCekSil
            // 
            this.chbCekSil.AutoSize = true;
            this.chbCekSil.Location = new System.Drawing.Point(389, 39);
            this.chbCekSil.Name = "chbCekSil";
            this.chbCekSil.Size = new System.Drawing.Size(64, 19);
            this.chbCekSil.TabIndex = 54;
            this.chbCekSil.Tag = "chKullaniciAyarlariIslemlerifrmchbCekSil";
            this.chbCekSil.Text = "Çek Sil";
            this.chbCekSil.UseVisualStyleBackColor = true;
            // 
            // chbCekOdemeYap
            // 
            this.chbCekOdemeYap.AutoSize = true;
            this.chbCekOdemeYap.Location = new System.Drawing.Point(683, 39);
            this.chbCekOdemeYap.Name = "chbCekOdemeYap";
            this.chbCekOdemeYap.Size = new System.Drawing.Size(91, 19);
            this.chbCekOdemeYap.TabIndex = 53;
            this.chbCekOdemeYap.Tag = "chKullaniciAyarlariIslemlerifrmchbCekOdemeYap";
            this.chbCekOdemeYap.Text = "Ödeme Yap";
            this.chbCekOdemeYap.UseVisualStyleBackColor = true;
            this.chbCekOdemeYap.Visible = false;
            // 
            // chbCekTahsilEt
            // 
            this.chbCekTahsilEt.AutoSize = true;
            this.chbCekTahsilEt.Location = new System.Drawing.Point(683, 12);
            this.chbCekTahsilEt.Name = "chbCekTahsilEt";
            this.chbCekTahsilEt.Size = new System.Drawing.Size(73, 19);
            this.chbCekTahsilEt.TabIndex = 52;
            this.chbCekTahsilEt.Tag = "chKullaniciAyarlariIslemlerifrmchbCekTahsilEt";
            this.chbCekTahsilEt.Text = "Tahsil Et";
            this.chbCekTahsilEt.UseVisualStyleBackColor = true;
            this.chbCekTahsilEt.Visible = false;
            // 
            // chbCekDuzelt
            // 
            this.chbCekDuzelt.AutoSize = true;
            this.chbCekDuzelt.Location = new System.Drawing.Point(582, 39);
            this.chbCekDuzelt.Name = "chbCekDuzelt";
            this.chbCekDuzelt.Size = new System.Drawing.Size(96, 19);
            this.chbCekDuzelt.TabIndex = 51;
            this.chbCekDuzelt.Tag = "chKullaniciAyarlariIslemlerifrmchbCekDuzelt";
            this.chbCekDuzelt.Text = "Çek Düzenle";
            this.chbCekDuzelt.UseVisualStyleBackColor = true;
            this.chbCekDuzelt.Visible = false;
            // 
            // chbYeniAlinanCek
            // 
            this.chbYeniAlinanCek.AutoSize = true;
            this.chbYeniAlinanCek.Location = new System.Drawing.Point(389, 12);
            this.chbYeniAlinanCek.Name = "chbYeniAlinanCek";
            this.chbYeniAlinanCek.Size = new System.Drawing.Size(111, 19);
            this.chbYeniAlinanCek.TabIndex = 50;
            this.chbYeniAlinanCek.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniAlinanCek";
            this.chbYeniAlinanCek.Text = "Yeni Alınan Çek";
            this.chbYeniAlinanCek.UseVisualStyleBackColor = true;
            // 
            // chbYeniVerilenCek
            // 
            this.chbYeniVerilenCek.AutoSize = true;
            this.chbYeniVerilenCek.Location = new System.Drawing.Point(270, 39);
            this.chbYeniVerilenCek.Name = "chbYeniVerilenCek";
            this.chbYeniVerilenCek.Size = new System.Drawing.Size(115, 19);
            this.chbYeniVerilenCek.TabIndex = 49;
            this.chbYeniVerilenCek.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniVerilenCek";
            this.chbYeniVerilenCek.Text = "Yeni Verilen Çek";
            this.chbYeniVerilenCek.UseVisualStyleBackColor = true;
            // 
            // chbAra
            // 
            this.chbAra.AutoSize = true;
            this.chbAra.Location = new System.Drawing.Point(270, 12);
            this.chbAra.Name = "chbAra";
            this.chbAra.Size = new System.Drawing.Size(86, 19);
            this.chbAra.TabIndex = 48;
            this.chbAra.Tag = "chKullaniciAyarlariIslemlerifrmchbAra";
            this.chbAra.Text = "Çek Arama";
            this.chbAra.UseVisualStyleBackColor = true;
            // 
            // chbCeklereGirebilir
            // 
            this.chbCeklereGirebilir.AutoSize = true;
            this.chbCeklereGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbCeklereGirebilir.Location = new System.Drawing.Point(9, 23);
            this.chbCeklereGirebilir.Name = "chbCeklereGirebilir";
            this.chbCeklereGirebilir.Size = new System.Drawing.Size(205, 21);
            this.chbCeklereGirebilir.TabIndex = 47;
            this.chbCeklereGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbCeklereGirebilir";
            this.chbCeklereGirebilir.Text = "Çek Görüntüleme Yetkisi";
            this.chbCeklereGirebilir.UseVisualStyleBackColor = true;
            this.chbCeklereGirebilir.CheckedChanged += new System.EventHandler(this.chbCeklereGirebilir_CheckedChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.Linen;
            this.tabPage8.Controls.Add(this.flpTeklifYetkiler);
            this.tabPage8.Controls.Add(this.grbSiparis);
            this.tabPage8.Location = new System.Drawing.Point(4, 39);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(979, 327);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Tag = "";
            this.tabPage8.Text = "Teklif Sipariş";
            // 
            // flpTeklifYetkiler
            // 
            this.flpTeklifYetkiler.AutoScroll = true;
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar76);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar77);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar78);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar79);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar80);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar81);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar82);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar83);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar84);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar85);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar86);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar87);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar88);
            this.flpTeklifYetkiler.Controls.Add(this.ucAyar89);
            this.flpTeklifYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTeklifYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpTeklifYetkiler.Name = "flpTeklifYetkiler";
            this.flpTeklifYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpTeklifYetkiler.TabIndex = 28;
            // 
            // ucAyar76
            // 
            this.ucAyar76.AyarAdi = "teklif_btnTeklifSiparis";
            this.ucAyar76.AyarDeger = "False";
            this.ucAyar76.AyarIlkDeger = "False";
            this.ucAyar76.AyarText = "Teklif Sipariş Görüntüleme";
            this.ucAyar76.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar76.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar76.Location = new System.Drawing.Point(3, 3);
            this.ucAyar76.Name = "ucAyar76";
            this.ucAyar76.Size = new System.Drawing.Size(203, 42);
            this.ucAyar76.TabIndex = 75;
            this.ucAyar76.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(HepsiniSec);
            // 
            // ucAyar77
            // 
            this.ucAyar77.AyarAdi = "teklif_btnYeniVerilenTeklif";
            this.ucAyar77.AyarDeger = "False";
            this.ucAyar77.AyarIlkDeger = "False";
            this.ucAyar77.AyarText = "Yeni Verilen Teklif";
            this.ucAyar77.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar77.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar77.Location = new System.Drawing.Point(212, 3);
            this.ucAyar77.Name = "ucAyar77";
            this.ucAyar77.Size = new System.Drawing.Size(203, 42);
            this.ucAyar77.TabIndex = 76;
            // 
            // ucAyar78
            // 
            this.ucAyar78.AyarAdi = "teklif_btnYeniAlinanTeklif";
            this.ucAyar78.AyarDeger = "False";
            this.ucAyar78.AyarIlkDeger = "False";
            this.ucAyar78.AyarText = "Yeni Alınan Teklif";
            this.ucAyar78.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar78.Location = new System.Drawing.Point(421, 3);
            this.ucAyar78.Name = "ucAyar78";
            this.ucAyar78.Size = new System.Drawing.Size(203, 42);
            this.ucAyar78.TabIndex = 77;
            // 
            // ucAyar79
            // 
            this.ucAyar79.AyarAdi = "teklif_btnYeniVerilenSiparis";
            this.ucAyar79.AyarDeger = "False";
            this.ucAyar79.AyarIlkDeger = "False";
            this.ucAyar79.AyarText = "Yeni Verilen Sipariş";
            this.ucAyar79.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar79.Location = new System.Drawing.Point(630, 3);
            this.ucAyar79.Name = "ucAyar79";
            this.ucAyar79.Size = new System.Drawing.Size(203, 42);
            this.ucAyar79.TabIndex = 78;
            // 
            // ucAyar80
            // 
            this.ucAyar80.AyarAdi = "teklif_btnYeniAlinanSiparis";
            this.ucAyar80.AyarDeger = "False";
            this.ucAyar80.AyarIlkDeger = "False";
            this.ucAyar80.AyarText = "Yeni Alınan Sipariş";
            this.ucAyar80.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar80.Location = new System.Drawing.Point(3, 51);
            this.ucAyar80.Name = "ucAyar80";
            this.ucAyar80.Size = new System.Drawing.Size(203, 42);
            this.ucAyar80.TabIndex = 79;
            // 
            // ucAyar81
            // 
            this.ucAyar81.AyarAdi = "teklif_btnDuzeltTeklifSiparis";
            this.ucAyar81.AyarDeger = "False";
            this.ucAyar81.AyarIlkDeger = "False";
            this.ucAyar81.AyarText = "Teklif Sipariş Düzelt";
            this.ucAyar81.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar81.Location = new System.Drawing.Point(212, 51);
            this.ucAyar81.Name = "ucAyar81";
            this.ucAyar81.Size = new System.Drawing.Size(203, 42);
            this.ucAyar81.TabIndex = 80;
            // 
            // ucAyar82
            // 
            this.ucAyar82.AyarAdi = "teklif_btnSilTeklifSiparis";
            this.ucAyar82.AyarDeger = "False";
            this.ucAyar82.AyarIlkDeger = "False";
            this.ucAyar82.AyarText = "Teklif Sipariş Sil";
            this.ucAyar82.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar82.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar82.Location = new System.Drawing.Point(421, 51);
            this.ucAyar82.Name = "ucAyar82";
            this.ucAyar82.Size = new System.Drawing.Size(203, 42);
            this.ucAyar82.TabIndex = 81;
            // 
            // ucAyar83
            // 
            this.ucAyar83.AyarAdi = "teklif_btnIptalEtTeklifSiparis";
            this.ucAyar83.AyarDeger = "False";
            this.ucAyar83.AyarIlkDeger = "False";
            this.ucAyar83.AyarText = "Teklif Sipariş İptal Et";
            this.ucAyar83.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar83.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar83.Location = new System.Drawing.Point(630, 51);
            this.ucAyar83.Name = "ucAyar83";
            this.ucAyar83.Size = new System.Drawing.Size(203, 42);
            this.ucAyar83.TabIndex = 82;
            // 
            // ucAyar84
            // 
            this.ucAyar84.AyarAdi = "teklif_btnRaporAl";
            this.ucAyar84.AyarDeger = "False";
            this.ucAyar84.AyarIlkDeger = "False";
            this.ucAyar84.AyarText = "Rapor Al";
            this.ucAyar84.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar84.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar84.Location = new System.Drawing.Point(3, 99);
            this.ucAyar84.Name = "ucAyar84";
            this.ucAyar84.Size = new System.Drawing.Size(203, 42);
            this.ucAyar84.TabIndex = 83;
            // 
            // ucAyar85
            // 
            this.ucAyar85.AyarAdi = "teklif_btnBasTeklifSiparis";
            this.ucAyar85.AyarDeger = "False";
            this.ucAyar85.AyarIlkDeger = "False";
            this.ucAyar85.AyarText = "Teklif Sipariş Bas";
            this.ucAyar85.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar85.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar85.Location = new System.Drawing.Point(212, 99);
            this.ucAyar85.Name = "ucAyar85";
            this.ucAyar85.Size = new System.Drawing.Size(203, 42);
            this.ucAyar85.TabIndex = 84;
            // 
            // ucAyar86
            // 
            this.ucAyar86.AyarAdi = "teklif_btnAlinanTeklifVerilenSipariseDonustur";
            this.ucAyar86.AyarDeger = "False";
            this.ucAyar86.AyarIlkDeger = "False";
            this.ucAyar86.AyarText = "Alınan Teklifi Verilen Siparişe Dönüştür";
            this.ucAyar86.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar86.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar86.Location = new System.Drawing.Point(421, 99);
            this.ucAyar86.Name = "ucAyar86";
            this.ucAyar86.Size = new System.Drawing.Size(203, 42);
            this.ucAyar86.TabIndex = 85;
            // 
            // ucAyar87
            // 
            this.ucAyar87.AyarAdi = "teklif_btnVerilenTeklifAlinanSipariseDonustur";
            this.ucAyar87.AyarDeger = "False";
            this.ucAyar87.AyarIlkDeger = "False";
            this.ucAyar87.AyarText = "Verilen Teklifi Alınan Siparişe Dönüştür";
            this.ucAyar87.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar87.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar87.Location = new System.Drawing.Point(630, 99);
            this.ucAyar87.Name = "ucAyar87";
            this.ucAyar87.Size = new System.Drawing.Size(203, 42);
            this.ucAyar87.TabIndex = 86;
            // 
            // ucAyar88
            // 
            this.ucAyar88.AyarAdi = "teklif_btnAlinanSiparisIrsaliyeDonustur";
            this.ucAyar88.AyarDeger = "False";
            this.ucAyar88.AyarIlkDeger = "False";
            this.ucAyar88.AyarText = "Alınan Siparişi İrsaliyeye Dönüştür";
            this.ucAyar88.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar88.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar88.Location = new System.Drawing.Point(3, 147);
            this.ucAyar88.Name = "ucAyar88";
            this.ucAyar88.Size = new System.Drawing.Size(203, 42);
            this.ucAyar88.TabIndex = 87;
            // 
            // ucAyar89
            // 
            this.ucAyar89.AyarAdi = "teklif_btnVerilenSiparisFaturaDonustur";
            this.ucAyar89.AyarDeger = "False";
            this.ucAyar89.AyarIlkDeger = "False";
            this.ucAyar89.AyarText = "Verilen Siparişi Faturaya Dönüştür";
            this.ucAyar89.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar89.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar89.Location = new System.Drawing.Point(212, 147);
            this.ucAyar89.Name = "ucAyar89";
            this.ucAyar89.Size = new System.Drawing.Size(203, 42);
            this.ucAyar89.TabIndex = 88;
            // 
            // grbSiparis
            // 
            this.grbSiparis.Controls.Add(this.chbTeklifGirebilir);
            this.grbSiparis.Controls.Add(this.chbAlSipIrsDon);
            this.grbSiparis.Controls.Add(this.chbVerSipFatDon);
            this.grbSiparis.Controls.Add(this.chbVerTekAlSipDon);
            this.grbSiparis.Controls.Add(this.chbBasTeklifSiparis);
            this.grbSiparis.Controls.Add(this.chbAlTekVerSipDon);
            this.grbSiparis.Controls.Add(this.chbIptalTeklifSiparis);
            this.grbSiparis.Controls.Add(this.chbTeklifRaporAl);
            this.grbSiparis.Controls.Add(this.chbSilTeklifSiparis);
            this.grbSiparis.Controls.Add(this.chbDuzeltTeklifSiparis);
            this.grbSiparis.Controls.Add(this.chbYeniAlinanSiparis);
            this.grbSiparis.Controls.Add(this.chbYeniVerilenSiparis);
            this.grbSiparis.Controls.Add(this.chbYeniAlinanTeklif);
            this.grbSiparis.Controls.Add(this.chbYeniVerilenTeklif);
            this.grbSiparis.Location = new System.Drawing.Point(3, 53);
            this.grbSiparis.Name = "grbSiparis";
            this.grbSiparis.Size = new System.Drawing.Size(964, 110);
            this.grbSiparis.TabIndex = 27;
            this.grbSiparis.TabStop = false;
            this.grbSiparis.Tag = "gbKullaniciAyarlariIslemlerifrmgrbSiparis";
            this.grbSiparis.Text = "Teklif Sipariş İzinleri";
            // 
            // chbTeklifGirebilir
            // 
            this.chbTeklifGirebilir.AutoSize = true;
            this.chbTeklifGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbTeklifGirebilir.Location = new System.Drawing.Point(5, 33);
            this.chbTeklifGirebilir.Name = "chbTeklifGirebilir";
            this.chbTeklifGirebilir.Size = new System.Drawing.Size(243, 19);
            this.chbTeklifGirebilir.TabIndex = 47;
            this.chbTeklifGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbTeklifGirebilir";
            this.chbTeklifGirebilir.Text = "Teklif Sipariş Görüntüleme Yetkisi";
            this.chbTeklifGirebilir.UseVisualStyleBackColor = true;
            this.chbTeklifGirebilir.CheckedChanged += new System.EventHandler(this.chbTeklifGirebilir_CheckedChanged);
            // 
            // chbAlSipIrsDon
            // 
            this.chbAlSipIrsDon.AutoSize = true;
            this.chbAlSipIrsDon.Location = new System.Drawing.Point(638, 63);
            this.chbAlSipIrsDon.Name = "chbAlSipIrsDon";
            this.chbAlSipIrsDon.Size = new System.Drawing.Size(195, 19);
            this.chbAlSipIrsDon.TabIndex = 48;
            this.chbAlSipIrsDon.Tag = "chKullaniciAyarlariIslemlerifrmchbAlSipIrsDon";
            this.chbAlSipIrsDon.Text = "Alınan Sipariş İrsaliye Dönüştür";
            this.chbAlSipIrsDon.UseVisualStyleBackColor = true;
            // 
            // chbVerSipFatDon
            // 
            this.chbVerSipFatDon.AutoSize = true;
            this.chbVerSipFatDon.Location = new System.Drawing.Point(638, 86);
            this.chbVerSipFatDon.Name = "chbVerSipFatDon";
            this.chbVerSipFatDon.Size = new System.Drawing.Size(196, 19);
            this.chbVerSipFatDon.TabIndex = 48;
            this.chbVerSipFatDon.Tag = "chKullaniciAyarlariIslemlerifrmchbVerSipFatDon";
            this.chbVerSipFatDon.Text = "Verilen Sipariş Fatura Dönüştür";
            this.chbVerSipFatDon.UseVisualStyleBackColor = true;
            // 
            // chbVerTekAlSipDon
            // 
            this.chbVerTekAlSipDon.AutoSize = true;
            this.chbVerTekAlSipDon.Location = new System.Drawing.Point(638, 39);
            this.chbVerTekAlSipDon.Name = "chbVerTekAlSipDon";
            this.chbVerTekAlSipDon.Size = new System.Drawing.Size(227, 19);
            this.chbVerTekAlSipDon.TabIndex = 48;
            this.chbVerTekAlSipDon.Tag = "chKullaniciAyarlariIslemlerifrmchbVerTekAlSipDon";
            this.chbVerTekAlSipDon.Text = "Verilen Teklif Alınan Sipariş Dönüştür";
            this.chbVerTekAlSipDon.UseVisualStyleBackColor = true;
            // 
            // chbBasTeklifSiparis
            // 
            this.chbBasTeklifSiparis.AutoSize = true;
            this.chbBasTeklifSiparis.Location = new System.Drawing.Point(512, 63);
            this.chbBasTeklifSiparis.Name = "chbBasTeklifSiparis";
            this.chbBasTeklifSiparis.Size = new System.Drawing.Size(111, 19);
            this.chbBasTeklifSiparis.TabIndex = 48;
            this.chbBasTeklifSiparis.Tag = "chKullaniciAyarlariIslemlerifrmchbBasTeklifSiparis";
            this.chbBasTeklifSiparis.Text = "Teklif Form Bas";
            this.chbBasTeklifSiparis.UseVisualStyleBackColor = true;
            // 
            // chbAlTekVerSipDon
            // 
            this.chbAlTekVerSipDon.AutoSize = true;
            this.chbAlTekVerSipDon.Location = new System.Drawing.Point(638, 16);
            this.chbAlTekVerSipDon.Name = "chbAlTekVerSipDon";
            this.chbAlTekVerSipDon.Size = new System.Drawing.Size(227, 19);
            this.chbAlTekVerSipDon.TabIndex = 48;
            this.chbAlTekVerSipDon.Tag = "chKullaniciAyarlariIslemlerifrmchbAlTekVerSipDon";
            this.chbAlTekVerSipDon.Text = "Alınan Teklif Verilen Sipariş Dönüştür";
            this.chbAlTekVerSipDon.UseVisualStyleBackColor = true;
            // 
            // chbIptalTeklifSiparis
            // 
            this.chbIptalTeklifSiparis.AutoSize = true;
            this.chbIptalTeklifSiparis.Location = new System.Drawing.Point(512, 16);
            this.chbIptalTeklifSiparis.Name = "chbIptalTeklifSiparis";
            this.chbIptalTeklifSiparis.Size = new System.Drawing.Size(81, 19);
            this.chbIptalTeklifSiparis.TabIndex = 48;
            this.chbIptalTeklifSiparis.Tag = "chKullaniciAyarlariIslemlerifrmchbIptalTeklifSiparis";
            this.chbIptalTeklifSiparis.Text = "Teklif İptal";
            this.chbIptalTeklifSiparis.UseVisualStyleBackColor = true;
            // 
            // chbTeklifRaporAl
            // 
            this.chbTeklifRaporAl.AutoSize = true;
            this.chbTeklifRaporAl.Location = new System.Drawing.Point(512, 39);
            this.chbTeklifRaporAl.Name = "chbTeklifRaporAl";
            this.chbTeklifRaporAl.Size = new System.Drawing.Size(92, 19);
            this.chbTeklifRaporAl.TabIndex = 48;
            this.chbTeklifRaporAl.Tag = "chKullaniciAyarlariIslemlerifrmchbTeklifRaporAl";
            this.chbTeklifRaporAl.Text = "Teklif Rapor";
            this.chbTeklifRaporAl.UseVisualStyleBackColor = true;
            // 
            // chbSilTeklifSiparis
            // 
            this.chbSilTeklifSiparis.AutoSize = true;
            this.chbSilTeklifSiparis.Location = new System.Drawing.Point(380, 63);
            this.chbSilTeklifSiparis.Name = "chbSilTeklifSiparis";
            this.chbSilTeklifSiparis.Size = new System.Drawing.Size(72, 19);
            this.chbSilTeklifSiparis.TabIndex = 48;
            this.chbSilTeklifSiparis.Tag = "chKullaniciAyarlariIslemlerifrmchbSilTeklifSiparis";
            this.chbSilTeklifSiparis.Text = "Teklif Sil";
            this.chbSilTeklifSiparis.UseVisualStyleBackColor = true;
            // 
            // chbDuzeltTeklifSiparis
            // 
            this.chbDuzeltTeklifSiparis.AutoSize = true;
            this.chbDuzeltTeklifSiparis.Location = new System.Drawing.Point(380, 39);
            this.chbDuzeltTeklifSiparis.Name = "chbDuzeltTeklifSiparis";
            this.chbDuzeltTeklifSiparis.Size = new System.Drawing.Size(93, 19);
            this.chbDuzeltTeklifSiparis.TabIndex = 48;
            this.chbDuzeltTeklifSiparis.Tag = "chKullaniciAyarlariIslemlerifrmchbDuzeltTeklifSiparis";
            this.chbDuzeltTeklifSiparis.Text = "Teklif Düzelt";
            this.chbDuzeltTeklifSiparis.UseVisualStyleBackColor = true;
            // 
            // chbYeniAlinanSiparis
            // 
            this.chbYeniAlinanSiparis.AutoSize = true;
            this.chbYeniAlinanSiparis.Location = new System.Drawing.Point(380, 16);
            this.chbYeniAlinanSiparis.Name = "chbYeniAlinanSiparis";
            this.chbYeniAlinanSiparis.Size = new System.Drawing.Size(128, 19);
            this.chbYeniAlinanSiparis.TabIndex = 48;
            this.chbYeniAlinanSiparis.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniAlinanSiparis";
            this.chbYeniAlinanSiparis.Text = "Yeni Alınan Sipariş";
            this.chbYeniAlinanSiparis.UseVisualStyleBackColor = true;
            // 
            // chbYeniVerilenSiparis
            // 
            this.chbYeniVerilenSiparis.AutoSize = true;
            this.chbYeniVerilenSiparis.Location = new System.Drawing.Point(249, 63);
            this.chbYeniVerilenSiparis.Name = "chbYeniVerilenSiparis";
            this.chbYeniVerilenSiparis.Size = new System.Drawing.Size(132, 19);
            this.chbYeniVerilenSiparis.TabIndex = 48;
            this.chbYeniVerilenSiparis.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniVerilenSiparis";
            this.chbYeniVerilenSiparis.Text = "Yeni Verilen Sipariş";
            this.chbYeniVerilenSiparis.UseVisualStyleBackColor = true;
            // 
            // chbYeniAlinanTeklif
            // 
            this.chbYeniAlinanTeklif.AutoSize = true;
            this.chbYeniAlinanTeklif.Location = new System.Drawing.Point(249, 39);
            this.chbYeniAlinanTeklif.Name = "chbYeniAlinanTeklif";
            this.chbYeniAlinanTeklif.Size = new System.Drawing.Size(119, 19);
            this.chbYeniAlinanTeklif.TabIndex = 48;
            this.chbYeniAlinanTeklif.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniAlinanTeklif";
            this.chbYeniAlinanTeklif.Text = "Yeni Alınan Teklif";
            this.chbYeniAlinanTeklif.UseVisualStyleBackColor = true;
            // 
            // chbYeniVerilenTeklif
            // 
            this.chbYeniVerilenTeklif.AutoSize = true;
            this.chbYeniVerilenTeklif.Location = new System.Drawing.Point(249, 16);
            this.chbYeniVerilenTeklif.Name = "chbYeniVerilenTeklif";
            this.chbYeniVerilenTeklif.Size = new System.Drawing.Size(123, 19);
            this.chbYeniVerilenTeklif.TabIndex = 48;
            this.chbYeniVerilenTeklif.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniVerilenTeklif";
            this.chbYeniVerilenTeklif.Text = "Yeni Verilen Teklif";
            this.chbYeniVerilenTeklif.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.Linen;
            this.tabPage9.Controls.Add(this.flpEFaturaYetkiler);
            this.tabPage9.Controls.Add(this.grbEfatura2);
            this.tabPage9.Controls.Add(this.grbEfatura4);
            this.tabPage9.Controls.Add(this.grbEfatura3);
            this.tabPage9.Controls.Add(this.grbEfatura1);
            this.tabPage9.Location = new System.Drawing.Point(4, 39);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(979, 327);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Tag = "tpiKullaniciAyarlariIslemlerifrmtabPage9";
            this.tabPage9.Text = "E-Fatura";
            // 
            // flpEFaturaYetkiler
            // 
            this.flpEFaturaYetkiler.AutoScroll = true;
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar90);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar91);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar92);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar93);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar94);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar95);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar96);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar97);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar98);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar99);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar100);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar101);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar102);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar103);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar104);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar105);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar106);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar107);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar108);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar109);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar110);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar111);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar112);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar113);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar114);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar115);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar116);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar117);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar118);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar119);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar120);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar121);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar122);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar123);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar124);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar125);
            this.flpEFaturaYetkiler.Controls.Add(this.ucAyar126);
            this.flpEFaturaYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpEFaturaYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpEFaturaYetkiler.Name = "flpEFaturaYetkiler";
            this.flpEFaturaYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpEFaturaYetkiler.TabIndex = 60;
            // 
            // ucAyar90
            // 
            this.ucAyar90.AyarAdi = "efatura_btnEFatura";
            this.ucAyar90.AyarDeger = "False";
            this.ucAyar90.AyarIlkDeger = "False";
            this.ucAyar90.AyarText = "E-Fatura Görüntüleme";
            this.ucAyar90.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar90.Location = new System.Drawing.Point(3, 3);
            this.ucAyar90.Name = "ucAyar90";
            this.ucAyar90.Size = new System.Drawing.Size(203, 42);
            this.ucAyar90.TabIndex = 89;
            this.ucAyar90.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(HepsiniSec);
            // 
            // ucAyar91
            // 
            this.ucAyar91.AyarAdi = "efatura_tASLAKLArToolStripMenuItem";
            this.ucAyar91.AyarDeger = "False";
            this.ucAyar91.AyarIlkDeger = "False";
            this.ucAyar91.AyarText = "Taslaklar";
            this.ucAyar91.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar91.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar91.Location = new System.Drawing.Point(212, 3);
            this.ucAyar91.Name = "ucAyar91";
            this.ucAyar91.Size = new System.Drawing.Size(203, 42);
            this.ucAyar91.TabIndex = 90;
            // 
            // ucAyar92
            // 
            this.ucAyar92.AyarAdi = "efatura_onayBekleyenlerToolStripMenuItem";
            this.ucAyar92.AyarDeger = "False";
            this.ucAyar92.AyarIlkDeger = "False";
            this.ucAyar92.AyarText = "Onay Bekleyenler";
            this.ucAyar92.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar92.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar92.Location = new System.Drawing.Point(421, 3);
            this.ucAyar92.Name = "ucAyar92";
            this.ucAyar92.Size = new System.Drawing.Size(203, 42);
            this.ucAyar92.TabIndex = 91;
            // 
            // ucAyar93
            // 
            this.ucAyar93.AyarAdi = "efatura_faturaListesiToolStripMenuItem";
            this.ucAyar93.AyarDeger = "False";
            this.ucAyar93.AyarIlkDeger = "False";
            this.ucAyar93.AyarText = "Fatura Listesi";
            this.ucAyar93.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar93.Location = new System.Drawing.Point(630, 3);
            this.ucAyar93.Name = "ucAyar93";
            this.ucAyar93.Size = new System.Drawing.Size(203, 42);
            this.ucAyar93.TabIndex = 92;
            // 
            // ucAyar94
            // 
            this.ucAyar94.AyarAdi = "efatura_onayBekliyorToolStripMenuItem";
            this.ucAyar94.AyarDeger = "False";
            this.ucAyar94.AyarIlkDeger = "False";
            this.ucAyar94.AyarText = "Onay Bekleyenler";
            this.ucAyar94.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar94.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar94.Location = new System.Drawing.Point(3, 51);
            this.ucAyar94.Name = "ucAyar94";
            this.ucAyar94.Size = new System.Drawing.Size(203, 42);
            this.ucAyar94.TabIndex = 93;
            // 
            // ucAyar95
            // 
            this.ucAyar95.AyarAdi = "efatura_onayBekleyenlerToolStripMenuItem1";
            this.ucAyar95.AyarDeger = "False";
            this.ucAyar95.AyarIlkDeger = "False";
            this.ucAyar95.AyarText = "Onay Bekleyenler";
            this.ucAyar95.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar95.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar95.Location = new System.Drawing.Point(212, 51);
            this.ucAyar95.Name = "ucAyar95";
            this.ucAyar95.Size = new System.Drawing.Size(203, 42);
            this.ucAyar95.TabIndex = 94;
            // 
            // ucAyar96
            // 
            this.ucAyar96.AyarAdi = "efatura_faturaListesiToolStripMenuItem1";
            this.ucAyar96.AyarDeger = "False";
            this.ucAyar96.AyarIlkDeger = "False";
            this.ucAyar96.AyarText = "Fatura Listesi";
            this.ucAyar96.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar96.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar96.Location = new System.Drawing.Point(421, 51);
            this.ucAyar96.Name = "ucAyar96";
            this.ucAyar96.Size = new System.Drawing.Size(203, 42);
            this.ucAyar96.TabIndex = 95;
            // 
            // ucAyar97
            // 
            this.ucAyar97.AyarAdi = "efatura_muKELLEFLiSTESiToolStripMenuItem";
            this.ucAyar97.AyarDeger = "False";
            this.ucAyar97.AyarIlkDeger = "False";
            this.ucAyar97.AyarText = "Mükellef Listesi";
            this.ucAyar97.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar97.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar97.Location = new System.Drawing.Point(630, 51);
            this.ucAyar97.Name = "ucAyar97";
            this.ucAyar97.Size = new System.Drawing.Size(203, 42);
            this.ucAyar97.TabIndex = 96;
            // 
            // ucAyar98
            // 
            this.ucAyar98.AyarAdi = "efatura_aYARLARToolStripMenuItem";
            this.ucAyar98.AyarDeger = "False";
            this.ucAyar98.AyarIlkDeger = "False";
            this.ucAyar98.AyarText = "Ayarlar";
            this.ucAyar98.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar98.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar98.Location = new System.Drawing.Point(3, 99);
            this.ucAyar98.Name = "ucAyar98";
            this.ucAyar98.Size = new System.Drawing.Size(203, 42);
            this.ucAyar98.TabIndex = 97;
            // 
            // ucAyar99
            // 
            this.ucAyar99.AyarAdi = "efatura_btnTaslakYazdir";
            this.ucAyar99.AyarDeger = "False";
            this.ucAyar99.AyarIlkDeger = "False";
            this.ucAyar99.AyarText = "Taslak Yazdır";
            this.ucAyar99.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar99.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar99.Location = new System.Drawing.Point(212, 99);
            this.ucAyar99.Name = "ucAyar99";
            this.ucAyar99.Size = new System.Drawing.Size(203, 42);
            this.ucAyar99.TabIndex = 98;
            // 
            // ucAyar100
            // 
            this.ucAyar100.AyarAdi = "efatura_btnTaslakFaturaOlustur";
            this.ucAyar100.AyarDeger = "False";
            this.ucAyar100.AyarIlkDeger = "False";
            this.ucAyar100.AyarText = "Taslak Oluştur";
            this.ucAyar100.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar100.Location = new System.Drawing.Point(421, 99);
            this.ucAyar100.Name = "ucAyar100";
            this.ucAyar100.Size = new System.Drawing.Size(203, 42);
            this.ucAyar100.TabIndex = 99;
            // 
            // ucAyar101
            // 
            this.ucAyar101.AyarAdi = "efatura_btnTaslakFaturalandir";
            this.ucAyar101.AyarDeger = "False";
            this.ucAyar101.AyarIlkDeger = "False";
            this.ucAyar101.AyarText = "Onaya Gönder";
            this.ucAyar101.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar101.Location = new System.Drawing.Point(630, 99);
            this.ucAyar101.Name = "ucAyar101";
            this.ucAyar101.Size = new System.Drawing.Size(203, 42);
            this.ucAyar101.TabIndex = 100;
            // 
            // ucAyar102
            // 
            this.ucAyar102.AyarAdi = "efatura_btnTaslakSil";
            this.ucAyar102.AyarDeger = "False";
            this.ucAyar102.AyarIlkDeger = "False";
            this.ucAyar102.AyarText = "Taslak Sil";
            this.ucAyar102.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar102.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar102.Location = new System.Drawing.Point(3, 147);
            this.ucAyar102.Name = "ucAyar102";
            this.ucAyar102.Size = new System.Drawing.Size(203, 42);
            this.ucAyar102.TabIndex = 101;
            // 
            // ucAyar103
            // 
            this.ucAyar103.AyarAdi = "efatura_btnTaslakDuzenle";
            this.ucAyar103.AyarDeger = "False";
            this.ucAyar103.AyarIlkDeger = "False";
            this.ucAyar103.AyarText = "Taslak Düzenle";
            this.ucAyar103.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar103.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar103.Location = new System.Drawing.Point(212, 147);
            this.ucAyar103.Name = "ucAyar103";
            this.ucAyar103.Size = new System.Drawing.Size(203, 42);
            this.ucAyar103.TabIndex = 102;
            // 
            // ucAyar104
            // 
            this.ucAyar104.AyarAdi = "efatura_btnTaslakRapor";
            this.ucAyar104.AyarDeger = "False";
            this.ucAyar104.AyarIlkDeger = "False";
            this.ucAyar104.AyarText = "Taslak Rapor";
            this.ucAyar104.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar104.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar104.Location = new System.Drawing.Point(421, 147);
            this.ucAyar104.Name = "ucAyar104";
            this.ucAyar104.Size = new System.Drawing.Size(203, 42);
            this.ucAyar104.TabIndex = 103;
            // 
            // ucAyar105
            // 
            this.ucAyar105.AyarAdi = "efatura_btnTaslakPDFIndir";
            this.ucAyar105.AyarDeger = "False";
            this.ucAyar105.AyarIlkDeger = "False";
            this.ucAyar105.AyarText = "Taslak Pdf İndir";
            this.ucAyar105.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar105.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar105.Location = new System.Drawing.Point(630, 147);
            this.ucAyar105.Name = "ucAyar105";
            this.ucAyar105.Size = new System.Drawing.Size(203, 42);
            this.ucAyar105.TabIndex = 104;
            // 
            // ucAyar106
            // 
            this.ucAyar106.AyarAdi = "efatura_btnTaslakXmlIndir";
            this.ucAyar106.AyarDeger = "False";
            this.ucAyar106.AyarIlkDeger = "False";
            this.ucAyar106.AyarText = "Taslak Xml İndir";
            this.ucAyar106.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar106.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar106.Location = new System.Drawing.Point(3, 195);
            this.ucAyar106.Name = "ucAyar106";
            this.ucAyar106.Size = new System.Drawing.Size(203, 42);
            this.ucAyar106.TabIndex = 105;
            // 
            // ucAyar107
            // 
            this.ucAyar107.AyarAdi = "efatura_btnTaslakExceleAktar";
            this.ucAyar107.AyarDeger = "False";
            this.ucAyar107.AyarIlkDeger = "False";
            this.ucAyar107.AyarText = "Taslak Excele Aktar";
            this.ucAyar107.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar107.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar107.Location = new System.Drawing.Point(212, 195);
            this.ucAyar107.Name = "ucAyar107";
            this.ucAyar107.Size = new System.Drawing.Size(203, 42);
            this.ucAyar107.TabIndex = 106;
            // 
            // ucAyar108
            // 
            this.ucAyar108.AyarAdi = "efatura_btnGidenYazdir";
            this.ucAyar108.AyarDeger = "False";
            this.ucAyar108.AyarIlkDeger = "False";
            this.ucAyar108.AyarText = "Giden Fatura Yazdır";
            this.ucAyar108.AyarTuru = Csharp_Elnovan_Muhasebe.ucAyar.AyarTurleri.Boolean;
            this.ucAyar108.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        }
    }
}
