namespace Csharp_Elnovan_Muhasebe
{
    partial class KullaniciAyarlariIslemlerifrm
    {
        private void InitializeComponentPart2()
        {
            this.ucAyar63.AyarAdi = "stok_btnSil";
            this.ucAyar63.AyarDeger = "False";
            this.ucAyar63.AyarIlkDeger = "False";
            this.ucAyar63.AyarText = "İşlem Sil";
            this.ucAyar63.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar63.Location = new System.Drawing.Point(3, 99);
            this.ucAyar63.Name = "ucAyar63";
            this.ucAyar63.Size = new System.Drawing.Size(203, 42);
            this.ucAyar63.TabIndex = 62;
            // 
            // ucAyar64
            // 
            this.ucAyar64.AyarAdi = "stok_btnEtiketBas";
            this.ucAyar64.AyarDeger = "False";
            this.ucAyar64.AyarIlkDeger = "False";
            this.ucAyar64.AyarText = "Etiket Bas";
            this.ucAyar64.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar64.Location = new System.Drawing.Point(212, 99);
            this.ucAyar64.Name = "ucAyar64";
            this.ucAyar64.Size = new System.Drawing.Size(203, 42);
            this.ucAyar64.TabIndex = 63;
            // 
            // ucAyar65
            // 
            this.ucAyar65.AyarAdi = "stok_btnStokHareket";
            this.ucAyar65.AyarDeger = "False";
            this.ucAyar65.AyarIlkDeger = "False";
            this.ucAyar65.AyarText = "Stok Hareket Rapor";
            this.ucAyar65.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar65.Location = new System.Drawing.Point(421, 99);
            this.ucAyar65.Name = "ucAyar65";
            this.ucAyar65.Size = new System.Drawing.Size(203, 42);
            this.ucAyar65.TabIndex = 64;
            // 
            // ucAyar66
            // 
            this.ucAyar66.AyarAdi = "stok_btnTopluStokRapor";
            this.ucAyar66.AyarDeger = "False";
            this.ucAyar66.AyarIlkDeger = "False";
            this.ucAyar66.AyarText = "Toplu Stok Raporu";
            this.ucAyar66.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar66.Location = new System.Drawing.Point(630, 99);
            this.ucAyar66.Name = "ucAyar66";
            this.ucAyar66.Size = new System.Drawing.Size(203, 42);
            this.ucAyar66.TabIndex = 65;
            // 
            // ucAyar128
            // 
            this.ucAyar128.AyarAdi = "stok_btnSubedenAktar";
            this.ucAyar128.AyarDeger = "False";
            this.ucAyar128.AyarIlkDeger = "False";
            this.ucAyar128.AyarText = "Şubeden Aktar";
            this.ucAyar128.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar128.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar128.Location = new System.Drawing.Point(3, 147);
            this.ucAyar128.Name = "ucAyar128";
            this.ucAyar128.Size = new System.Drawing.Size(203, 42);
            this.ucAyar128.TabIndex = 128;
            // 
            // ucAyar141
            // 
            this.ucAyar141.AyarAdi = "stok_txtAlisFiyati";
            this.ucAyar141.AyarDeger = "False";
            this.ucAyar141.AyarIlkDeger = "False";
            this.ucAyar141.AyarText = "Alış Fiyatı Göster";
            this.ucAyar141.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar141.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar141.Location = new System.Drawing.Point(212, 147);
            this.ucAyar141.Name = "ucAyar141";
            this.ucAyar141.Size = new System.Drawing.Size(203, 42);
            this.ucAyar141.TabIndex = 128;
            // 
            // grbStok
            // 
            this.grbStok.Controls.Add(this.chbTopluStokRapor);
            this.grbStok.Controls.Add(this.chbStokHareket);
            this.grbStok.Controls.Add(this.chbStokEtiketBas);
            this.grbStok.Controls.Add(this.chbStokIslemSil);
            this.grbStok.Controls.Add(this.chbStokIslemDuzelt);
            this.grbStok.Controls.Add(this.chbStokCikisi);
            this.grbStok.Controls.Add(this.chbStokGirisi);
            this.grbStok.Controls.Add(this.chnSubedenSubeyeStokAktar);
            this.grbStok.Controls.Add(this.chbStoksil);
            this.grbStok.Controls.Add(this.chbStokDuzenle);
            this.grbStok.Controls.Add(this.chbStokKaydet);
            this.grbStok.Controls.Add(this.chbYeniStok);
            this.grbStok.Controls.Add(this.chbStokKartaGirebilir);
            this.grbStok.Location = new System.Drawing.Point(3, 33);
            this.grbStok.Name = "grbStok";
            this.grbStok.Size = new System.Drawing.Size(964, 102);
            this.grbStok.TabIndex = 2;
            this.grbStok.TabStop = false;
            this.grbStok.Tag = "gbKullaniciAyarlariIslemlerifrmgrbStok";
            this.grbStok.Text = "Stok İşlem İzinleri";
            this.grbStok.Visible = false;
            // 
            // chbTopluStokRapor
            // 
            this.chbTopluStokRapor.AutoSize = true;
            this.chbTopluStokRapor.Location = new System.Drawing.Point(718, 45);
            this.chbTopluStokRapor.Name = "chbTopluStokRapor";
            this.chbTopluStokRapor.Size = new System.Drawing.Size(121, 19);
            this.chbTopluStokRapor.TabIndex = 28;
            this.chbTopluStokRapor.Tag = "chKullaniciAyarlariIslemlerifrmchbTopluStokRapor";
            this.chbTopluStokRapor.Text = "Toplu Stok Rapor";
            this.chbTopluStokRapor.UseVisualStyleBackColor = true;
            // 
            // chbStokHareket
            // 
            this.chbStokHareket.AutoSize = true;
            this.chbStokHareket.Location = new System.Drawing.Point(580, 45);
            this.chbStokHareket.Name = "chbStokHareket";
            this.chbStokHareket.Size = new System.Drawing.Size(96, 19);
            this.chbStokHareket.TabIndex = 27;
            this.chbStokHareket.Tag = "chKullaniciAyarlariIslemlerifrmchbStokHareket";
            this.chbStokHareket.Text = "Stok Hareket";
            this.chbStokHareket.UseVisualStyleBackColor = true;
            // 
            // chbStokEtiketBas
            // 
            this.chbStokEtiketBas.AutoSize = true;
            this.chbStokEtiketBas.Location = new System.Drawing.Point(718, 17);
            this.chbStokEtiketBas.Name = "chbStokEtiketBas";
            this.chbStokEtiketBas.Size = new System.Drawing.Size(80, 19);
            this.chbStokEtiketBas.TabIndex = 26;
            this.chbStokEtiketBas.Tag = "chKullaniciAyarlariIslemlerifrmchbStokEtiketBas";
            this.chbStokEtiketBas.Text = "Etiket Bas";
            this.chbStokEtiketBas.UseVisualStyleBackColor = true;
            // 
            // chbStokIslemSil
            // 
            this.chbStokIslemSil.AutoSize = true;
            this.chbStokIslemSil.Location = new System.Drawing.Point(490, 45);
            this.chbStokIslemSil.Name = "chbStokIslemSil";
            this.chbStokIslemSil.Size = new System.Drawing.Size(73, 19);
            this.chbStokIslemSil.TabIndex = 25;
            this.chbStokIslemSil.Tag = "chKullaniciAyarlariIslemlerifrmchbStokIslemSil";
            this.chbStokIslemSil.Text = "İşlem Sil";
            this.chbStokIslemSil.UseVisualStyleBackColor = true;
            // 
            // chbStokIslemDuzelt
            // 
            this.chbStokIslemDuzelt.AutoSize = true;
            this.chbStokIslemDuzelt.Location = new System.Drawing.Point(581, 19);
            this.chbStokIslemDuzelt.Name = "chbStokIslemDuzelt";
            this.chbStokIslemDuzelt.Size = new System.Drawing.Size(94, 19);
            this.chbStokIslemDuzelt.TabIndex = 24;
            this.chbStokIslemDuzelt.Tag = "chKullaniciAyarlariIslemlerifrmchbStokIslemDuzelt";
            this.chbStokIslemDuzelt.Text = "İşlem Düzelt";
            this.chbStokIslemDuzelt.UseVisualStyleBackColor = true;
            // 
            // chbStokCikisi
            // 
            this.chbStokCikisi.AutoSize = true;
            this.chbStokCikisi.Location = new System.Drawing.Point(389, 45);
            this.chbStokCikisi.Name = "chbStokCikisi";
            this.chbStokCikisi.Size = new System.Drawing.Size(82, 19);
            this.chbStokCikisi.TabIndex = 23;
            this.chbStokCikisi.Tag = "chKullaniciAyarlariIslemlerifrmchbStokCikisi";
            this.chbStokCikisi.Text = "Stok Çıkışı";
            this.chbStokCikisi.UseVisualStyleBackColor = true;
            // 
            // chbStokGirisi
            // 
            this.chbStokGirisi.AutoSize = true;
            this.chbStokGirisi.Location = new System.Drawing.Point(490, 19);
            this.chbStokGirisi.Name = "chbStokGirisi";
            this.chbStokGirisi.Size = new System.Drawing.Size(81, 19);
            this.chbStokGirisi.TabIndex = 22;
            this.chbStokGirisi.Tag = "chKullaniciAyarlariIslemlerifrmchbStokGirisi";
            this.chbStokGirisi.Text = "Stok Girişi";
            this.chbStokGirisi.UseVisualStyleBackColor = true;
            // 
            // chnSubedenSubeyeStokAktar
            // 
            this.chnSubedenSubeyeStokAktar.AutoSize = true;
            this.chnSubedenSubeyeStokAktar.Location = new System.Drawing.Point(270, 70);
            this.chnSubedenSubeyeStokAktar.Name = "chnSubedenSubeyeStokAktar";
            this.chnSubedenSubeyeStokAktar.Size = new System.Drawing.Size(195, 19);
            this.chnSubedenSubeyeStokAktar.TabIndex = 21;
            this.chnSubedenSubeyeStokAktar.Tag = "";
            this.chnSubedenSubeyeStokAktar.Text = "Şubeden Şubeye Stok Aktarma";
            this.chnSubedenSubeyeStokAktar.UseVisualStyleBackColor = true;
            // 
            // chbStoksil
            // 
            this.chbStoksil.AutoSize = true;
            this.chbStoksil.Location = new System.Drawing.Point(270, 45);
            this.chbStoksil.Name = "chbStoksil";
            this.chbStoksil.Size = new System.Drawing.Size(67, 19);
            this.chbStoksil.TabIndex = 21;
            this.chbStoksil.Tag = "chKullaniciAyarlariIslemlerifrmchbStoksil";
            this.chbStoksil.Text = "Stok Sil";
            this.chbStoksil.UseVisualStyleBackColor = true;
            // 
            // chbStokDuzenle
            // 
            this.chbStokDuzenle.AutoSize = true;
            this.chbStokDuzenle.Location = new System.Drawing.Point(389, 19);
            this.chbStokDuzenle.Name = "chbStokDuzenle";
            this.chbStokDuzenle.Size = new System.Drawing.Size(99, 19);
            this.chbStokDuzenle.TabIndex = 20;
            this.chbStokDuzenle.Tag = "chKullaniciAyarlariIslemlerifrmchbStokDuzenle";
            this.chbStokDuzenle.Text = "Stok Düzenle";
            this.chbStokDuzenle.UseVisualStyleBackColor = true;
            // 
            // chbStokKaydet
            // 
            this.chbStokKaydet.AutoSize = true;
            this.chbStokKaydet.Enabled = false;
            this.chbStokKaydet.Location = new System.Drawing.Point(842, 45);
            this.chbStokKaydet.Name = "chbStokKaydet";
            this.chbStokKaydet.Size = new System.Drawing.Size(90, 19);
            this.chbStokKaydet.TabIndex = 19;
            this.chbStokKaydet.Tag = "chKullaniciAyarlariIslemlerifrmchbStokKaydet";
            this.chbStokKaydet.Text = "Stok Kaydet";
            this.chbStokKaydet.UseVisualStyleBackColor = true;
            this.chbStokKaydet.Visible = false;
            // 
            // chbYeniStok
            // 
            this.chbYeniStok.AutoSize = true;
            this.chbYeniStok.Location = new System.Drawing.Point(270, 19);
            this.chbYeniStok.Name = "chbYeniStok";
            this.chbYeniStok.Size = new System.Drawing.Size(77, 19);
            this.chbYeniStok.TabIndex = 18;
            this.chbYeniStok.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniStok";
            this.chbYeniStok.Text = "Yeni Stok";
            this.chbYeniStok.UseVisualStyleBackColor = true;
            // 
            // chbStokKartaGirebilir
            // 
            this.chbStokKartaGirebilir.AutoSize = true;
            this.chbStokKartaGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbStokKartaGirebilir.Location = new System.Drawing.Point(9, 23);
            this.chbStokKartaGirebilir.Name = "chbStokKartaGirebilir";
            this.chbStokKartaGirebilir.Size = new System.Drawing.Size(210, 21);
            this.chbStokKartaGirebilir.TabIndex = 17;
            this.chbStokKartaGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbStokKartaGirebilir";
            this.chbStokKartaGirebilir.Text = "Stok Görüntüleme Yetkisi";
            this.chbStokKartaGirebilir.UseVisualStyleBackColor = true;
            this.chbStokKartaGirebilir.CheckedChanged += new System.EventHandler(this.chbStokKartaGirebilir_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Linen;
            this.tabPage3.Controls.Add(this.flpTaksitYetkiler);
            this.tabPage3.Controls.Add(this.grbTaksit);
            this.tabPage3.Location = new System.Drawing.Point(4, 39);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(979, 327);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "";
            this.tabPage3.Text = "Taksit İşlem";
            // 
            // flpTaksitYetkiler
            // 
            this.flpTaksitYetkiler.AutoScroll = true;
            this.flpTaksitYetkiler.Controls.Add(this.ucAyar3);
            this.flpTaksitYetkiler.Controls.Add(this.ucAyar67);
            this.flpTaksitYetkiler.Controls.Add(this.ucAyar68);
            this.flpTaksitYetkiler.Controls.Add(this.ucAyar69);
            this.flpTaksitYetkiler.Controls.Add(this.ucAyar70);
            this.flpTaksitYetkiler.Controls.Add(this.ucAyar71);
            this.flpTaksitYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTaksitYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpTaksitYetkiler.Name = "flpTaksitYetkiler";
            this.flpTaksitYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpTaksitYetkiler.TabIndex = 4;
            // 
            // ucAyar3
            // 
            this.ucAyar3.AyarAdi = "taksit";
            this.ucAyar3.AyarDeger = "False";
            this.ucAyar3.AyarIlkDeger = "False";
            this.ucAyar3.AyarText = "Taksit Görüntüleme";
            this.ucAyar3.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar3.Location = new System.Drawing.Point(3, 3);
            this.ucAyar3.Name = "ucAyar3";
            this.ucAyar3.Size = new System.Drawing.Size(203, 42);
            this.ucAyar3.TabIndex = 3;
            this.ucAyar3.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar67
            // 
            this.ucAyar67.AyarAdi = "taksit_btnHizliTaksitlendir";
            this.ucAyar67.AyarDeger = "False";
            this.ucAyar67.AyarIlkDeger = "False";
            this.ucAyar67.AyarText = "Hizli Taksitlendir";
            this.ucAyar67.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar67.Location = new System.Drawing.Point(212, 3);
            this.ucAyar67.Name = "ucAyar67";
            this.ucAyar67.Size = new System.Drawing.Size(203, 42);
            this.ucAyar67.TabIndex = 66;
            // 
            // ucAyar68
            // 
            this.ucAyar68.AyarAdi = "taksit_btnTaksitDuzenle";
            this.ucAyar68.AyarDeger = "False";
            this.ucAyar68.AyarIlkDeger = "False";
            this.ucAyar68.AyarText = "Taksit Düzenle";
            this.ucAyar68.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar68.Location = new System.Drawing.Point(421, 3);
            this.ucAyar68.Name = "ucAyar68";
            this.ucAyar68.Size = new System.Drawing.Size(203, 42);
            this.ucAyar68.TabIndex = 67;
            // 
            // ucAyar69
            // 
            this.ucAyar69.AyarAdi = "taksit_btnTaksitSil";
            this.ucAyar69.AyarDeger = "False";
            this.ucAyar69.AyarIlkDeger = "False";
            this.ucAyar69.AyarText = "Taksit Sil";
            this.ucAyar69.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar69.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar69.Location = new System.Drawing.Point(630, 3);
            this.ucAyar69.Name = "ucAyar69";
            this.ucAyar69.Size = new System.Drawing.Size(203, 42);
            this.ucAyar69.TabIndex = 68;
            // 
            // ucAyar70
            // 
            this.ucAyar70.AyarAdi = "taksit_btnTaksitIslTahsilEt";
            this.ucAyar70.AyarDeger = "False";
            this.ucAyar70.AyarIlkDeger = "False";
            this.ucAyar70.AyarText = "Taksit Tahsil Et";
            this.ucAyar70.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar70.Location = new System.Drawing.Point(3, 51);
            this.ucAyar70.Name = "ucAyar70";
            this.ucAyar70.Size = new System.Drawing.Size(203, 42);
            this.ucAyar70.TabIndex = 69;
            // 
            // ucAyar71
            // 
            this.ucAyar71.AyarAdi = "taksit_btnTaksitIslIadeEt";
            this.ucAyar71.AyarDeger = "False";
            this.ucAyar71.AyarIlkDeger = "False";
            this.ucAyar71.AyarText = "Taksit İade Et";
            this.ucAyar71.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar71.Location = new System.Drawing.Point(212, 51);
            this.ucAyar71.Name = "ucAyar71";
            this.ucAyar71.Size = new System.Drawing.Size(203, 42);
            this.ucAyar71.TabIndex = 70;
            // 
            // grbTaksit
            // 
            this.grbTaksit.Controls.Add(this.chbTaksitIslIadeEt);
            this.grbTaksit.Controls.Add(this.chbTaksitIslTahsilEt);
            this.grbTaksit.Controls.Add(this.chbTaksitSil);
            this.grbTaksit.Controls.Add(this.chbTaksitDuzenle);
            this.grbTaksit.Controls.Add(this.chbHizliTaksitlendir);
            this.grbTaksit.Controls.Add(this.chbTaksitTakibeGirebilir);
            this.grbTaksit.Location = new System.Drawing.Point(6, 30);
            this.grbTaksit.Name = "grbTaksit";
            this.grbTaksit.Size = new System.Drawing.Size(960, 73);
            this.grbTaksit.TabIndex = 3;
            this.grbTaksit.TabStop = false;
            this.grbTaksit.Tag = "gbKullaniciAyarlariIslemlerifrmgrbTaksit";
            this.grbTaksit.Text = "Taksit İşlem İzinleri";
            // 
            // chbTaksitIslIadeEt
            // 
            this.chbTaksitIslIadeEt.AutoSize = true;
            this.chbTaksitIslIadeEt.Location = new System.Drawing.Point(497, 17);
            this.chbTaksitIslIadeEt.Name = "chbTaksitIslIadeEt";
            this.chbTaksitIslIadeEt.Size = new System.Drawing.Size(64, 19);
            this.chbTaksitIslIadeEt.TabIndex = 34;
            this.chbTaksitIslIadeEt.Tag = "chKullaniciAyarlariIslemlerifrmchbTaksitIslIadeEt";
            this.chbTaksitIslIadeEt.Text = "İade Et";
            this.chbTaksitIslIadeEt.UseVisualStyleBackColor = true;
            // 
            // chbTaksitIslTahsilEt
            // 
            this.chbTaksitIslTahsilEt.AutoSize = true;
            this.chbTaksitIslTahsilEt.Location = new System.Drawing.Point(396, 44);
            this.chbTaksitIslTahsilEt.Name = "chbTaksitIslTahsilEt";
            this.chbTaksitIslTahsilEt.Size = new System.Drawing.Size(73, 19);
            this.chbTaksitIslTahsilEt.TabIndex = 33;
            this.chbTaksitIslTahsilEt.Tag = "chKullaniciAyarlariIslemlerifrmchbTaksitIslTahsilEt";
            this.chbTaksitIslTahsilEt.Text = "Tahsil Et";
            this.chbTaksitIslTahsilEt.UseVisualStyleBackColor = true;
            // 
            // chbTaksitSil
            // 
            this.chbTaksitSil.AutoSize = true;
            this.chbTaksitSil.Location = new System.Drawing.Point(396, 17);
            this.chbTaksitSil.Name = "chbTaksitSil";
            this.chbTaksitSil.Size = new System.Drawing.Size(75, 19);
            this.chbTaksitSil.TabIndex = 32;
            this.chbTaksitSil.Tag = "chKullaniciAyarlariIslemlerifrmchbTaksitSil";
            this.chbTaksitSil.Text = "Taksit Sil";
            this.chbTaksitSil.UseVisualStyleBackColor = true;
            // 
            // chbTaksitDuzenle
            // 
            this.chbTaksitDuzenle.AutoSize = true;
            this.chbTaksitDuzenle.Location = new System.Drawing.Point(277, 44);
            this.chbTaksitDuzenle.Name = "chbTaksitDuzenle";
            this.chbTaksitDuzenle.Size = new System.Drawing.Size(107, 19);
            this.chbTaksitDuzenle.TabIndex = 31;
            this.chbTaksitDuzenle.Tag = "chKullaniciAyarlariIslemlerifrmchbTaksitDuzenle";
            this.chbTaksitDuzenle.Text = "Taksit Düzenle";
            this.chbTaksitDuzenle.UseVisualStyleBackColor = true;
            // 
            // chbHizliTaksitlendir
            // 
            this.chbHizliTaksitlendir.AutoSize = true;
            this.chbHizliTaksitlendir.Location = new System.Drawing.Point(277, 17);
            this.chbHizliTaksitlendir.Name = "chbHizliTaksitlendir";
            this.chbHizliTaksitlendir.Size = new System.Drawing.Size(85, 19);
            this.chbHizliTaksitlendir.TabIndex = 30;
            this.chbHizliTaksitlendir.Tag = "chKullaniciAyarlariIslemlerifrmchbHizliTaksitlendir";
            this.chbHizliTaksitlendir.Text = "Yeni Taksit";
            this.chbHizliTaksitlendir.UseVisualStyleBackColor = true;
            // 
            // chbTaksitTakibeGirebilir
            // 
            this.chbTaksitTakibeGirebilir.AutoSize = true;
            this.chbTaksitTakibeGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbTaksitTakibeGirebilir.Location = new System.Drawing.Point(16, 24);
            this.chbTaksitTakibeGirebilir.Name = "chbTaksitTakibeGirebilir";
            this.chbTaksitTakibeGirebilir.Size = new System.Drawing.Size(245, 21);
            this.chbTaksitTakibeGirebilir.TabIndex = 29;
            this.chbTaksitTakibeGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbTaksitTakibeGirebilir";
            this.chbTaksitTakibeGirebilir.Text = "Taksitleri Görüntüleme Yetkisi\r\n";
            this.chbTaksitTakibeGirebilir.UseVisualStyleBackColor = true;
            this.chbTaksitTakibeGirebilir.CheckedChanged += new System.EventHandler(this.chbTaksitTakibeGirebilir_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Linen;
            this.tabPage4.Controls.Add(this.flpFaturaYetkiler);
            this.tabPage4.Controls.Add(this.txtSatisFrmMaxIskonto);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.txtFaturaIlkAcilisLimit);
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.grbFatura);
            this.tabPage4.Controls.Add(this.chbSatisYapGirebilir);
            this.tabPage4.Controls.Add(this.chbSatisFiyatUpdate);
            this.tabPage4.Location = new System.Drawing.Point(4, 39);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(979, 327);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "tpiKullaniciAyarlariIslemlerifrmtabPage4";
            this.tabPage4.Text = "Fatura İşlem";
            // 
            // flpFaturaYetkiler
            // 
            this.flpFaturaYetkiler.AutoScroll = true;
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar5);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar4);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar42);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar43);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar44);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar45);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar46);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar47);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar48);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar49);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar50);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar10);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar75);
            this.flpFaturaYetkiler.Controls.Add(this.ucAyar140);
            this.flpFaturaYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFaturaYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpFaturaYetkiler.Name = "flpFaturaYetkiler";
            this.flpFaturaYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpFaturaYetkiler.TabIndex = 26;
            // 
            // ucAyar5
            // 
            this.ucAyar5.AyarAdi = "fatura";
            this.ucAyar5.AyarDeger = "False";
            this.ucAyar5.AyarIlkDeger = "False";
            this.ucAyar5.AyarText = "Fatura Görüntüleme";
            this.ucAyar5.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar5.Location = new System.Drawing.Point(3, 3);
            this.ucAyar5.Name = "ucAyar5";
            this.ucAyar5.Size = new System.Drawing.Size(203, 42);
            this.ucAyar5.TabIndex = 6;
            this.ucAyar5.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar4
            // 
            this.ucAyar4.AyarAdi = "satis";
            this.ucAyar4.AyarDeger = "False";
            this.ucAyar4.AyarIlkDeger = "False";
            this.ucAyar4.AyarText = "Satış Yap";
            this.ucAyar4.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar4.Location = new System.Drawing.Point(212, 3);
            this.ucAyar4.Name = "ucAyar4";
            this.ucAyar4.Size = new System.Drawing.Size(203, 42);
            this.ucAyar4.TabIndex = 5;
            // 
            // ucAyar42
            // 
            this.ucAyar42.AyarAdi = "fatura_btnYeniSatisFaturasi";
            this.ucAyar42.AyarDeger = "False";
            this.ucAyar42.AyarIlkDeger = "False";
            this.ucAyar42.AyarText = "Satış Faturası Oluştur";
            this.ucAyar42.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar42.Location = new System.Drawing.Point(421, 3);
            this.ucAyar42.Name = "ucAyar42";
            this.ucAyar42.Size = new System.Drawing.Size(203, 42);
            this.ucAyar42.TabIndex = 41;
            // 
            // ucAyar43
            // 
            this.ucAyar43.AyarAdi = "fatura_btnYeniAlisFaturasi";
            this.ucAyar43.AyarDeger = "False";
            this.ucAyar43.AyarIlkDeger = "False";
            this.ucAyar43.AyarText = "Alış Faturası Oluştur";
            this.ucAyar43.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar43.Location = new System.Drawing.Point(630, 3);
            this.ucAyar43.Name = "ucAyar43";
            this.ucAyar43.Size = new System.Drawing.Size(203, 42);
            this.ucAyar43.TabIndex = 42;
            // 
            // ucAyar44
            // 
            this.ucAyar44.AyarAdi = "fatura_btnFaturaSil";
            this.ucAyar44.AyarDeger = "False";
            this.ucAyar44.AyarIlkDeger = "False";
            this.ucAyar44.AyarText = "Fatura Sil";
            this.ucAyar44.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar44.Location = new System.Drawing.Point(3, 51);
            this.ucAyar44.Name = "ucAyar44";
            this.ucAyar44.Size = new System.Drawing.Size(203, 42);
            this.ucAyar44.TabIndex = 43;
            // 
            // ucAyar45
            // 
            this.ucAyar45.AyarAdi = "fatura_btnFaturaBas";
            this.ucAyar45.AyarDeger = "False";
            this.ucAyar45.AyarIlkDeger = "False";
            this.ucAyar45.AyarText = "Fatura Bas";
            this.ucAyar45.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar45.Location = new System.Drawing.Point(212, 51);
            this.ucAyar45.Name = "ucAyar45";
            this.ucAyar45.Size = new System.Drawing.Size(203, 42);
            this.ucAyar45.TabIndex = 44;
            // 
            // ucAyar46
            // 
            this.ucAyar46.AyarAdi = "fatura_btnMakbuzBas";
            this.ucAyar46.AyarDeger = "False";
            this.ucAyar46.AyarIlkDeger = "False";
            this.ucAyar46.AyarText = "Makbuz Bas";
            this.ucAyar46.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar46.Location = new System.Drawing.Point(421, 51);
            this.ucAyar46.Name = "ucAyar46";
            this.ucAyar46.Size = new System.Drawing.Size(203, 42);
            this.ucAyar46.TabIndex = 45;
            // 
            // ucAyar47
            // 
            this.ucAyar47.AyarAdi = "fatura_btnRaporAl";
            this.ucAyar47.AyarDeger = "False";
            this.ucAyar47.AyarIlkDeger = "False";
            this.ucAyar47.AyarText = "Rapor Al";
            this.ucAyar47.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar47.Location = new System.Drawing.Point(630, 51);
            this.ucAyar47.Name = "ucAyar47";
            this.ucAyar47.Size = new System.Drawing.Size(203, 42);
            this.ucAyar47.TabIndex = 46;
            // 
            // ucAyar48
            // 
            this.ucAyar48.AyarAdi = "fatura_btnYeniIrsaliye";
            this.ucAyar48.AyarDeger = "False";
            this.ucAyar48.AyarIlkDeger = "False";
            this.ucAyar48.AyarText = "İrsaliye Oluştur";
            this.ucAyar48.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar48.Location = new System.Drawing.Point(3, 99);
            this.ucAyar48.Name = "ucAyar48";
            this.ucAyar48.Size = new System.Drawing.Size(203, 42);
            this.ucAyar48.TabIndex = 47;
            // 
            // ucAyar49
            // 
            this.ucAyar49.AyarAdi = "fatura_btnIrsaliyeFaturalandir";
            this.ucAyar49.AyarDeger = "False";
            this.ucAyar49.AyarIlkDeger = "False";
            this.ucAyar49.AyarText = "İrsaliye Faturalandır";
            this.ucAyar49.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar49.Location = new System.Drawing.Point(212, 99);
            this.ucAyar49.Name = "ucAyar49";
            this.ucAyar49.Size = new System.Drawing.Size(203, 42);
            this.ucAyar49.TabIndex = 48;
            // 
            // ucAyar50
            // 
            this.ucAyar50.AyarAdi = "fatura_btnIrsaliyeYazdir";
            this.ucAyar50.AyarDeger = "False";
            this.ucAyar50.AyarIlkDeger = "False";
            this.ucAyar50.AyarText = "İrsaliye Yazdır";
            this.ucAyar50.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar50.Location = new System.Drawing.Point(421, 99);
            this.ucAyar50.Name = "ucAyar50";
            this.ucAyar50.Size = new System.Drawing.Size(203, 42);
            this.ucAyar50.TabIndex = 49;
            // 
            // ucAyar10
            // 
            this.ucAyar10.AyarAdi = "fiyat_update";
            this.ucAyar10.AyarDeger = "False";
            this.ucAyar10.AyarIlkDeger = "False";
            this.ucAyar10.AyarText = "Fiyat Güncelleme";
            this.ucAyar10.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar10.Location = new System.Drawing.Point(630, 99);
            this.ucAyar10.Name = "ucAyar10";
            this.ucAyar10.Size = new System.Drawing.Size(203, 42);
            this.ucAyar10.TabIndex = 50;
            // 
            // ucAyar75
            // 
            this.ucAyar75.AyarAdi = "stoksuzUrunEkleme";
            this.ucAyar75.AyarDeger = "False";
            this.ucAyar75.AyarIlkDeger = "False";
            this.ucAyar75.AyarText = "Stoksuz Ürün Ekleme";
            this.ucAyar75.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar75.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar75.Location = new System.Drawing.Point(3, 147);
            this.ucAyar75.Name = "ucAyar75";
            this.ucAyar75.Size = new System.Drawing.Size(203, 42);
            this.ucAyar75.TabIndex = 75;
            // 
            // ucAyar140
            // 
            this.ucAyar140.AyarAdi = "fatura_btnFaturaDuzelt";
            this.ucAyar140.AyarDeger = "False";
            this.ucAyar140.AyarIlkDeger = "False";
            this.ucAyar140.AyarText = "Fatura İrsaliye Düzelt";
            this.ucAyar140.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar140.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar140.Location = new System.Drawing.Point(212, 147);
            this.ucAyar140.Name = "ucAyar140";
            this.ucAyar140.Size = new System.Drawing.Size(203, 42);
            this.ucAyar140.TabIndex = 76;
            this.ucAyar140.Tag = "fatura_btnFaturaDuzelt";
            // 
            // txtSatisFrmMaxIskonto
            // 
            this.txtSatisFrmMaxIskonto.Location = new System.Drawing.Point(178, 188);
            this.txtSatisFrmMaxIskonto.Name = "txtSatisFrmMaxIskonto";
            this.txtSatisFrmMaxIskonto.Size = new System.Drawing.Size(100, 21);
            this.txtSatisFrmMaxIskonto.TabIndex = 25;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(38, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "Maximum İskonto :";
            // 
            // txtFaturaIlkAcilisLimit
            // 
            this.txtFaturaIlkAcilisLimit.Location = new System.Drawing.Point(178, 152);
            this.txtFaturaIlkAcilisLimit.Name = "txtFaturaIlkAcilisLimit";
            this.txtFaturaIlkAcilisLimit.Size = new System.Drawing.Size(100, 21);
            this.txtFaturaIlkAcilisLimit.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(14, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 16);
            this.label4.TabIndex = 24;
            this.label4.Text = "Fatura İlk Açılış Limit :";
            // 
            // grbFatura
            // 
            this.grbFatura.Controls.Add(this.chkSatisMustahsilStopajGenelToplamDus);
            this.grbFatura.Controls.Add(this.checkBox15);
            this.grbFatura.Controls.Add(this.chkSatisSonFiyatGoster);
            this.grbFatura.Controls.Add(this.chbStoksuzUrunEkleme);
            this.grbFatura.Controls.Add(this.chbIrsaliyeYazdir);
            this.grbFatura.Controls.Add(this.chbIrsaliyeFaturalandir);
            this.grbFatura.Controls.Add(this.chbYeniIrsaliye);
            this.grbFatura.Controls.Add(this.chbRaporAl);
            this.grbFatura.Controls.Add(this.chbMakbuzBas);
            this.grbFatura.Controls.Add(this.chbFaturaBas);
            this.grbFatura.Controls.Add(this.chbFaturaSil);
            this.grbFatura.Controls.Add(this.chbYeniAlisFaturasi);
            this.grbFatura.Controls.Add(this.chbYeniSatisFaturasi);
            this.grbFatura.Controls.Add(this.chbFaturayaGirebilir);
            this.grbFatura.Location = new System.Drawing.Point(6, 48);
            this.grbFatura.Name = "grbFatura";
            this.grbFatura.Size = new System.Drawing.Size(963, 90);
            this.grbFatura.TabIndex = 4;
            this.grbFatura.TabStop = false;
            this.grbFatura.Tag = "gbKullaniciAyarlariIslemlerifrmgrbFatura";
            this.grbFatura.Text = "Fatura İşlem İzinleri";
            // 
            // chkSatisMustahsilStopajGenelToplamDus
            // 
            this.chkSatisMustahsilStopajGenelToplamDus.AutoSize = true;
            this.chkSatisMustahsilStopajGenelToplamDus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSatisMustahsilStopajGenelToplamDus.Location = new System.Drawing.Point(597, 65);
            this.chkSatisMustahsilStopajGenelToplamDus.Name = "chkSatisMustahsilStopajGenelToplamDus";
            this.chkSatisMustahsilStopajGenelToplamDus.Size = new System.Drawing.Size(224, 19);
            this.chkSatisMustahsilStopajGenelToplamDus.TabIndex = 22;
            this.chkSatisMustahsilStopajGenelToplamDus.Tag = "chkSatisMustahsilStopajGenelToplamDus";
            this.chkSatisMustahsilStopajGenelToplamDus.Text = "Müstahsil-Stopaj Genel Toplam Düş";
            this.chkSatisMustahsilStopajGenelToplamDus.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(270, 65);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(126, 19);
            this.checkBox15.TabIndex = 47;
            this.checkBox15.Tag = "frmFaturafrmbtnFaturaKopyala";
            this.checkBox15.Text = "Fatura Kopyalama";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // chkSatisSonFiyatGoster
            // 
            this.chkSatisSonFiyatGoster.AutoSize = true;
            this.chkSatisSonFiyatGoster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSatisSonFiyatGoster.Location = new System.Drawing.Point(406, 65);
            this.chkSatisSonFiyatGoster.Name = "chkSatisSonFiyatGoster";
            this.chkSatisSonFiyatGoster.Size = new System.Drawing.Size(168, 19);
            this.chkSatisSonFiyatGoster.TabIndex = 23;
            this.chkSatisSonFiyatGoster.Tag = "chkSatisSonFiyatGoster";
            this.chkSatisSonFiyatGoster.Text = "Son Satış-Alış Fiyat Göster";
            this.chkSatisSonFiyatGoster.UseVisualStyleBackColor = true;
            // 
            // chbStoksuzUrunEkleme
            // 
            this.chbStoksuzUrunEkleme.AutoSize = true;
            this.chbStoksuzUrunEkleme.Location = new System.Drawing.Point(718, 42);
            this.chbStoksuzUrunEkleme.Name = "chbStoksuzUrunEkleme";
            this.chbStoksuzUrunEkleme.Size = new System.Drawing.Size(161, 19);
            this.chbStoksuzUrunEkleme.TabIndex = 46;
            this.chbStoksuzUrunEkleme.Tag = "chKullaniciAyarlariIslemlerifrmchbStoksuzUrunEkleme";
            this.chbStoksuzUrunEkleme.Text = "Stoksuz Satış Yapabilme";
            this.chbStoksuzUrunEkleme.UseVisualStyleBackColor = true;
            // 
            // chbIrsaliyeYazdir
            // 
            this.chbIrsaliyeYazdir.AutoSize = true;
            this.chbIrsaliyeYazdir.Location = new System.Drawing.Point(718, 17);
            this.chbIrsaliyeYazdir.Name = "chbIrsaliyeYazdir";
            this.chbIrsaliyeYazdir.Size = new System.Drawing.Size(101, 19);
            this.chbIrsaliyeYazdir.TabIndex = 44;
            this.chbIrsaliyeYazdir.Tag = "chKullaniciAyarlariIslemlerifrmchbIrsaliyeYazdir";
            this.chbIrsaliyeYazdir.Text = "Irsaliye Yazdır";
            this.chbIrsaliyeYazdir.UseVisualStyleBackColor = true;
            // 
            // chbIrsaliyeFaturalandir
            // 
            this.chbIrsaliyeFaturalandir.AutoSize = true;
            this.chbIrsaliyeFaturalandir.Location = new System.Drawing.Point(580, 42);
            this.chbIrsaliyeFaturalandir.Name = "chbIrsaliyeFaturalandir";
            this.chbIrsaliyeFaturalandir.Size = new System.Drawing.Size(133, 19);
            this.chbIrsaliyeFaturalandir.TabIndex = 43;
            this.chbIrsaliyeFaturalandir.Tag = "chKullaniciAyarlariIslemlerifrmchbIrsaliyeFaturalandir";
            this.chbIrsaliyeFaturalandir.Text = "Irsaliye Faturalandır";
            this.chbIrsaliyeFaturalandir.UseVisualStyleBackColor = true;
            // 
            // chbYeniIrsaliye
            // 
            this.chbYeniIrsaliye.AutoSize = true;
            this.chbYeniIrsaliye.Location = new System.Drawing.Point(580, 17);
            this.chbYeniIrsaliye.Name = "chbYeniIrsaliye";
            this.chbYeniIrsaliye.Size = new System.Drawing.Size(91, 19);
            this.chbYeniIrsaliye.TabIndex = 42;
            this.chbYeniIrsaliye.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniIrsaliye";
            this.chbYeniIrsaliye.Text = "Yeni Irsaliye";
            this.chbYeniIrsaliye.UseVisualStyleBackColor = true;
            // 
            // chbRaporAl
            // 
            this.chbRaporAl.AutoSize = true;
            this.chbRaporAl.Location = new System.Drawing.Point(490, 42);
            this.chbRaporAl.Name = "chbRaporAl";
            this.chbRaporAl.Size = new System.Drawing.Size(73, 19);
            this.chbRaporAl.TabIndex = 41;
            this.chbRaporAl.Tag = "chKullaniciAyarlariIslemlerifrmchbRaporAl";
            this.chbRaporAl.Text = "Rapor Al";
            this.chbRaporAl.UseVisualStyleBackColor = true;
            // 
            // chbMakbuzBas
            // 
            this.chbMakbuzBas.AutoSize = true;
            this.chbMakbuzBas.Location = new System.Drawing.Point(490, 17);
            this.chbMakbuzBas.Name = "chbMakbuzBas";
            this.chbMakbuzBas.Size = new System.Drawing.Size(94, 19);
            this.chbMakbuzBas.TabIndex = 40;
            this.chbMakbuzBas.Tag = "chKullaniciAyarlariIslemlerifrmchbMakbuzBas";
            this.chbMakbuzBas.Text = "Makbuz Bas";
            this.chbMakbuzBas.UseVisualStyleBackColor = true;
            // 
            // chbFaturaBas
            // 
            this.chbFaturaBas.AutoSize = true;
            this.chbFaturaBas.Location = new System.Drawing.Point(389, 42);
            this.chbFaturaBas.Name = "chbFaturaBas";
            this.chbFaturaBas.Size = new System.Drawing.Size(85, 19);
            this.chbFaturaBas.TabIndex = 39;
            this.chbFaturaBas.Tag = "chKullaniciAyarlariIslemlerifrmchbFaturaBas";
            this.chbFaturaBas.Text = "Fatura Bas";
            this.chbFaturaBas.UseVisualStyleBackColor = true;
            // 
            // chbFaturaSil
            // 
            this.chbFaturaSil.AutoSize = true;
            this.chbFaturaSil.Location = new System.Drawing.Point(389, 17);
            this.chbFaturaSil.Name = "chbFaturaSil";
            this.chbFaturaSil.Size = new System.Drawing.Size(78, 19);
            this.chbFaturaSil.TabIndex = 38;
            this.chbFaturaSil.Tag = "chKullaniciAyarlariIslemlerifrmchbFaturaSil";
            this.chbFaturaSil.Text = "Fatura Sil";
            this.chbFaturaSil.UseVisualStyleBackColor = true;
            // 
            // chbYeniAlisFaturasi
            // 
            this.chbYeniAlisFaturasi.AutoSize = true;
            this.chbYeniAlisFaturasi.Location = new System.Drawing.Point(270, 42);
            this.chbYeniAlisFaturasi.Name = "chbYeniAlisFaturasi";
            this.chbYeniAlisFaturasi.Size = new System.Drawing.Size(119, 19);
            this.chbYeniAlisFaturasi.TabIndex = 37;
            this.chbYeniAlisFaturasi.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniAlisFaturasi";
            this.chbYeniAlisFaturasi.Text = "Yeni Alış Faturası";
            this.chbYeniAlisFaturasi.UseVisualStyleBackColor = true;
            // 
            // chbYeniSatisFaturasi
            // 
            this.chbYeniSatisFaturasi.AutoSize = true;
            this.chbYeniSatisFaturasi.Location = new System.Drawing.Point(270, 17);
            this.chbYeniSatisFaturasi.Name = "chbYeniSatisFaturasi";
            this.chbYeniSatisFaturasi.Size = new System.Drawing.Size(127, 19);
            this.chbYeniSatisFaturasi.TabIndex = 36;
            this.chbYeniSatisFaturasi.Tag = "chKullaniciAyarlariIslemlerifrmchbYeniSatisFaturasi";
            this.chbYeniSatisFaturasi.Text = "Yeni Satış Faturası";
            this.chbYeniSatisFaturasi.UseVisualStyleBackColor = true;
            // 
            // chbFaturayaGirebilir
            // 
            this.chbFaturayaGirebilir.AutoSize = true;
            this.chbFaturayaGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbFaturayaGirebilir.Location = new System.Drawing.Point(9, 25);
            this.chbFaturayaGirebilir.Name = "chbFaturayaGirebilir";
            this.chbFaturayaGirebilir.Size = new System.Drawing.Size(248, 21);
            this.chbFaturayaGirebilir.TabIndex = 35;
            this.chbFaturayaGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbFaturayaGirebilir";
            this.chbFaturayaGirebilir.Text = "Faturaları Görüntüleme Yetkisi";
            this.chbFaturayaGirebilir.UseVisualStyleBackColor = true;
            this.chbFaturayaGirebilir.CheckedChanged += new System.EventHandler(this.chbFaturayaGirebilir_CheckedChanged);
            // 
            // chbSatisYapGirebilir
            // 
            this.chbSatisYapGirebilir.AutoSize = true;
            this.chbSatisYapGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbSatisYapGirebilir.Location = new System.Drawing.Point(17, 14);
            this.chbSatisYapGirebilir.Name = "chbSatisYapGirebilir";
            this.chbSatisYapGirebilir.Size = new System.Drawing.Size(196, 21);
            this.chbSatisYapGirebilir.TabIndex = 17;
            this.chbSatisYapGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbSatisYapGirebilir";
            this.chbSatisYapGirebilir.Text = "Satış Yapabilme Yetkisi";
            this.chbSatisYapGirebilir.UseVisualStyleBackColor = true;
            // 
            // chbSatisFiyatUpdate
            // 
            this.chbSatisFiyatUpdate.AutoSize = true;
            this.chbSatisFiyatUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbSatisFiyatUpdate.Location = new System.Drawing.Point(246, 14);
            this.chbSatisFiyatUpdate.Name = "chbSatisFiyatUpdate";
            this.chbSatisFiyatUpdate.Size = new System.Drawing.Size(194, 21);
            this.chbSatisFiyatUpdate.TabIndex = 19;
            this.chbSatisFiyatUpdate.Tag = "chKullaniciAyarlariIslemlerifrmchbSatisFiyatUpdate";
            this.chbSatisFiyatUpdate.Text = "Satışta Fiyat Değişirme";
            this.chbSatisFiyatUpdate.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Linen;
            this.tabPage5.Controls.Add(this.flpKasaYetkiler);
            this.tabPage5.Controls.Add(this.grbKasa);
            this.tabPage5.Location = new System.Drawing.Point(4, 39);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(979, 327);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Tag = "";
            this.tabPage5.Text = "Kasa İşlem";
            // 
            // flpKasaYetkiler
            // 
            this.flpKasaYetkiler.AutoScroll = true;
            this.flpKasaYetkiler.Controls.Add(this.ucAyar6);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar134);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar135);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar136);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar55);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar51);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar52);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar53);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar54);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar137);
            this.flpKasaYetkiler.Controls.Add(this.ucAyar138);
            this.flpKasaYetkiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpKasaYetkiler.Location = new System.Drawing.Point(3, 3);
            this.flpKasaYetkiler.Name = "flpKasaYetkiler";
            this.flpKasaYetkiler.Size = new System.Drawing.Size(973, 321);
            this.flpKasaYetkiler.TabIndex = 6;
            // 
            // ucAyar6
            // 
            this.ucAyar6.AyarAdi = "kasa";
            this.ucAyar6.AyarDeger = "False";
            this.ucAyar6.AyarIlkDeger = "False";
            this.ucAyar6.AyarText = "Kasa Görüntüleme";
            this.ucAyar6.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar6.Location = new System.Drawing.Point(3, 3);
            this.ucAyar6.Name = "ucAyar6";
            this.ucAyar6.Size = new System.Drawing.Size(203, 42);
            this.ucAyar6.TabIndex = 6;
            this.ucAyar6.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar134
            // 
            this.ucAyar134.AyarAdi = "kasa_btnEkle";
            this.ucAyar134.AyarDeger = "False";
            this.ucAyar134.AyarIlkDeger = "False";
            this.ucAyar134.AyarText = "Kasa Ekle";
            this.ucAyar134.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar134.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar134.Location = new System.Drawing.Point(212, 3);
            this.ucAyar134.Name = "ucAyar134";
            this.ucAyar134.Size = new System.Drawing.Size(203, 42);
            this.ucAyar134.TabIndex = 55;
            // 
            // ucAyar135
            // 
            this.ucAyar135.AyarAdi = "kasa_btnDuzenle";
            this.ucAyar135.AyarDeger = "False";
            this.ucAyar135.AyarIlkDeger = "False";
            this.ucAyar135.AyarText = "Kasa Düzenle";
            this.ucAyar135.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar135.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar135.Location = new System.Drawing.Point(421, 3);
            this.ucAyar135.Name = "ucAyar135";
            this.ucAyar135.Size = new System.Drawing.Size(203, 42);
            this.ucAyar135.TabIndex = 56;
            // 
            // ucAyar136
            // 
            this.ucAyar136.AyarAdi = "kasa_btnKasaSil";
            this.ucAyar136.AyarDeger = "False";
            this.ucAyar136.AyarIlkDeger = "False";
            this.ucAyar136.AyarText = "Kasa Sil";
            this.ucAyar136.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar136.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar136.Location = new System.Drawing.Point(630, 3);
            this.ucAyar136.Name = "ucAyar136";
            this.ucAyar136.Size = new System.Drawing.Size(203, 42);
            this.ucAyar136.TabIndex = 57;
            // 
            // ucAyar55
            // 
            this.ucAyar55.AyarAdi = "kasa_btnYazdir";
            this.ucAyar55.AyarDeger = "False";
            this.ucAyar55.AyarIlkDeger = "False";
            this.ucAyar55.AyarText = "Raporlar";
            this.ucAyar55.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar55.Location = new System.Drawing.Point(3, 51);
            this.ucAyar55.Name = "ucAyar55";
            this.ucAyar55.Size = new System.Drawing.Size(203, 42);
            this.ucAyar55.TabIndex = 54;
            // 
            // ucAyar51
            // 
            this.ucAyar51.AyarAdi = "kasa_btnGirisYap";
            this.ucAyar51.AyarDeger = "False";
            this.ucAyar51.AyarIlkDeger = "False";
            this.ucAyar51.AyarText = "Giriş Yap";
            this.ucAyar51.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar51.Location = new System.Drawing.Point(212, 51);
            this.ucAyar51.Name = "ucAyar51";
            this.ucAyar51.Size = new System.Drawing.Size(203, 42);
            this.ucAyar51.TabIndex = 50;
            // 
            // ucAyar52
            // 
            this.ucAyar52.AyarAdi = "kasa_btnCikisYap";
            this.ucAyar52.AyarDeger = "False";
            this.ucAyar52.AyarIlkDeger = "False";
            this.ucAyar52.AyarText = "Çıkış Yap";
            this.ucAyar52.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar52.Location = new System.Drawing.Point(421, 51);
            this.ucAyar52.Name = "ucAyar52";
            this.ucAyar52.Size = new System.Drawing.Size(203, 42);
            this.ucAyar52.TabIndex = 51;
            // 
            // ucAyar53
            // 
            this.ucAyar53.AyarAdi = "kasa_btnDuzelt";
            this.ucAyar53.AyarDeger = "False";
            this.ucAyar53.AyarIlkDeger = "False";
            this.ucAyar53.AyarText = "Düzelt";
            this.ucAyar53.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar53.Location = new System.Drawing.Point(630, 51);
            this.ucAyar53.Name = "ucAyar53";
            this.ucAyar53.Size = new System.Drawing.Size(203, 42);
            this.ucAyar53.TabIndex = 52;
            // 
            // ucAyar54
            // 
            this.ucAyar54.AyarAdi = "kasa_btnSil";
            this.ucAyar54.AyarDeger = "False";
            this.ucAyar54.AyarIlkDeger = "False";
            this.ucAyar54.AyarText = "Sil";
            this.ucAyar54.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar54.Location = new System.Drawing.Point(3, 99);
            this.ucAyar54.Name = "ucAyar54";
            this.ucAyar54.Size = new System.Drawing.Size(203, 42);
            this.ucAyar54.TabIndex = 53;
            // 
            // ucAyar137
            // 
            this.ucAyar137.AyarAdi = "kasa_btnBankayaVirman";
            this.ucAyar137.AyarDeger = "False";
            this.ucAyar137.AyarIlkDeger = "False";
            this.ucAyar137.AyarText = "Bankaya Virman";
            this.ucAyar137.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar137.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar137.Location = new System.Drawing.Point(212, 99);
            this.ucAyar137.Name = "ucAyar137";
            this.ucAyar137.Size = new System.Drawing.Size(203, 42);
            this.ucAyar137.TabIndex = 58;
            // 
            // ucAyar138
            // 
            this.ucAyar138.AyarAdi = "kasa_btnKasadanKasayaVirman";
            this.ucAyar138.AyarDeger = "False";
            this.ucAyar138.AyarIlkDeger = "False";
            this.ucAyar138.AyarText = "Kasadan Kasaya Virman";
            this.ucAyar138.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar138.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar138.Location = new System.Drawing.Point(421, 99);
            this.ucAyar138.Name = "ucAyar138";
            this.ucAyar138.Size = new System.Drawing.Size(203, 42);
            this.ucAyar138.TabIndex = 59;
            // 
            // grbKasa
            // 
            this.grbKasa.Controls.Add(this.chbYazdir);
            this.grbKasa.Controls.Add(this.chbKasaSil);
            this.grbKasa.Controls.Add(this.chbKasaDuzelt);
            this.grbKasa.Controls.Add(this.chbCikisYap);
            this.grbKasa.Controls.Add(this.chbGirisYap);
            this.grbKasa.Controls.Add(this.chbKasayaGirebilir);
            this.grbKasa.Location = new System.Drawing.Point(6, 32);
            this.grbKasa.Name = "grbKasa";
            this.grbKasa.Size = new System.Drawing.Size(962, 74);
            this.grbKasa.TabIndex = 5;
            this.grbKasa.TabStop = false;
            this.grbKasa.Tag = "gbKullaniciAyarlariIslemlerifrmgrbKasa";
            this.grbKasa.Text = "Kasa İşlem İzinleri";
            // 
            // chbYazdir
            // 
            this.chbYazdir.AutoSize = true;
            this.chbYazdir.Location = new System.Drawing.Point(490, 18);
            this.chbYazdir.Name = "chbYazdir";
            this.chbYazdir.Size = new System.Drawing.Size(60, 19);
            this.chbYazdir.TabIndex = 50;
            this.chbYazdir.Tag = "chKullaniciAyarlariIslemlerifrmchbYazdir";
            this.chbYazdir.Text = "Yazdır";
            this.chbYazdir.UseVisualStyleBackColor = true;
            // 
            // chbKasaSil
            // 
            this.chbKasaSil.AutoSize = true;
            this.chbKasaSil.Location = new System.Drawing.Point(389, 44);
            this.chbKasaSil.Name = "chbKasaSil";
            this.chbKasaSil.Size = new System.Drawing.Size(73, 19);
            this.chbKasaSil.TabIndex = 49;
            this.chbKasaSil.Tag = "chKullaniciAyarlariIslemlerifrmchbKasaSil";
            this.chbKasaSil.Text = "İşlem Sil";
            this.chbKasaSil.UseVisualStyleBackColor = true;
            // 
            // chbKasaDuzelt
            // 
            this.chbKasaDuzelt.AutoSize = true;
            this.chbKasaDuzelt.Location = new System.Drawing.Point(389, 18);
            this.chbKasaDuzelt.Name = "chbKasaDuzelt";
            this.chbKasaDuzelt.Size = new System.Drawing.Size(94, 19);
            this.chbKasaDuzelt.TabIndex = 48;
            this.chbKasaDuzelt.Tag = "chKullaniciAyarlariIslemlerifrmchbKasaDuzelt";
            this.chbKasaDuzelt.Text = "İşlem Düzelt";
            this.chbKasaDuzelt.UseVisualStyleBackColor = true;
            // 
            // chbCikisYap
            // 
            this.chbCikisYap.AutoSize = true;
            this.chbCikisYap.Location = new System.Drawing.Point(270, 44);
            this.chbCikisYap.Name = "chbCikisYap";
            this.chbCikisYap.Size = new System.Drawing.Size(76, 19);
            this.chbCikisYap.TabIndex = 47;
            this.chbCikisYap.Tag = "chKullaniciAyarlariIslemlerifrmchbCikisYap";
            this.chbCikisYap.Text = "Çıkış Yap";
            this.chbCikisYap.UseVisualStyleBackColor = true;
            // 
            // chbGirisYap
            // 
            this.chbGirisYap.AutoSize = true;
            this.chbGirisYap.Location = new System.Drawing.Point(270, 18);
            this.chbGirisYap.Name = "chbGirisYap";
            this.chbGirisYap.Size = new System.Drawing.Size(75, 19);
            this.chbGirisYap.TabIndex = 46;
            this.chbGirisYap.Tag = "chKullaniciAyarlariIslemlerifrmchbGirisYap";
            this.chbGirisYap.Text = "Giriş Yap";
            this.chbGirisYap.UseVisualStyleBackColor = true;
            // 
            // chbKasayaGirebilir
            // 
            this.chbKasayaGirebilir.AutoSize = true;
            this.chbKasayaGirebilir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbKasayaGirebilir.Location = new System.Drawing.Point(9, 25);
            this.chbKasayaGirebilir.Name = "chbKasayaGirebilir";
            this.chbKasayaGirebilir.Size = new System.Drawing.Size(214, 21);
            this.chbKasayaGirebilir.TabIndex = 45;
            this.chbKasayaGirebilir.Tag = "chKullaniciAyarlariIslemlerifrmchbKasayaGirebilir";
            this.chbKasayaGirebilir.Text = "Kasa Görüntüleme Yetkisi";
            this.chbKasayaGirebilir.UseVisualStyleBackColor = true;
            this.chbKasayaGirebilir.CheckedChanged += new System.EventHandler(this.chbKasayaGirebilir_CheckedChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.Linen;
            this.tabPage6.Controls.Add(this.flpBankaYetkiler);
            this.tabPage6.Controls.Add(this.grbBanka);
            this.tabPage6.Location = new System.Drawing.Point(4, 39);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(979, 327);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Tag = "";
            this.tabPage6.Text = "Banka İşlem";
            // 
            // flpBankaYetkiler
            // 
            this.flpBankaYetkiler.AutoScroll = true;
            this.flpBankaYetkiler.Controls.Add(this.ucAyar7);
            this.flpBankaYetkiler.Controls.Add(this.ucAyar11);
            this.flpBankaYetkiler.Controls.Add(this.ucAyar12);
            this.flpBankaYetkiler.Controls.Add(this.ucAyar13);
            this.flpBankaYetkiler.Controls.Add(this.ucAyar14);
            this.flpBankaYetkiler.Controls.Add(this.ucAyar15);
            this.flpBankaYetkiler.Controls.Add(this.ucAyar16);
        }
    }
}
