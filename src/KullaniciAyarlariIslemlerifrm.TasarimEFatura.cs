/*
 * Places the permission toggles and checkboxes on the user-settings form, adds them to their
 * containers, then resumes each container's layout.
 */
namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KullaniciAyarlariIslemlerifrm));
            ucAyar108.Location = new System.Drawing.Point(421, 195);
            ucAyar108.Name = "ucAyar108";
            ucAyar108.Size = new System.Drawing.Size(203, 42);
            ucAyar108.TabIndex = 107;
            // 
            // ucAyar109
            // 
            ucAyar109.AyarAdi = "efatura_btnGidenIptalEt";
            ucAyar109.AyarDeger = "False";
            ucAyar109.AyarIlkDeger = "False";
            ucAyar109.AyarText = "Giden İptal Et";
            ucAyar109.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar109.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar109.Location = new System.Drawing.Point(630, 195);
            ucAyar109.Name = "ucAyar109";
            ucAyar109.Size = new System.Drawing.Size(203, 42);
            ucAyar109.TabIndex = 108;
            // 
            // ucAyar110
            // 
            ucAyar110.AyarAdi = "efatura_btnGidenEmailGonder";
            ucAyar110.AyarDeger = "False";
            ucAyar110.AyarIlkDeger = "False";
            ucAyar110.AyarText = "Giden Mail Gönder";
            ucAyar110.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar110.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar110.Location = new System.Drawing.Point(3, 243);
            ucAyar110.Name = "ucAyar110";
            ucAyar110.Size = new System.Drawing.Size(203, 42);
            ucAyar110.TabIndex = 109;
            // 
            // ucAyar111
            // 
            ucAyar111.AyarAdi = "efatura_btnGidenTekrarGonder";
            ucAyar111.AyarDeger = "False";
            ucAyar111.AyarIlkDeger = "False";
            ucAyar111.AyarText = "Giden Tekrar Gönder";
            ucAyar111.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar111.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar111.Location = new System.Drawing.Point(212, 243);
            ucAyar111.Name = "ucAyar111";
            ucAyar111.Size = new System.Drawing.Size(203, 42);
            ucAyar111.TabIndex = 110;
            // 
            // ucAyar112
            // 
            ucAyar112.AyarAdi = "efatura_btnGidenLogKayitlari";
            ucAyar112.AyarDeger = "False";
            ucAyar112.AyarIlkDeger = "False";
            ucAyar112.AyarText = "Giden Log Kayıtları";
            ucAyar112.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar112.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar112.Location = new System.Drawing.Point(421, 243);
            ucAyar112.Name = "ucAyar112";
            ucAyar112.Size = new System.Drawing.Size(203, 42);
            ucAyar112.TabIndex = 111;
            // 
            // ucAyar113
            // 
            ucAyar113.AyarAdi = "efatura_btnGidenRapor";
            ucAyar113.AyarDeger = "False";
            ucAyar113.AyarIlkDeger = "False";
            ucAyar113.AyarText = "Giden Raporla";
            ucAyar113.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar113.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar113.Location = new System.Drawing.Point(630, 243);
            ucAyar113.Name = "ucAyar113";
            ucAyar113.Size = new System.Drawing.Size(203, 42);
            ucAyar113.TabIndex = 112;
            // 
            // ucAyar114
            // 
            ucAyar114.AyarAdi = "efatura_btnGidenPDFIndir";
            ucAyar114.AyarDeger = "False";
            ucAyar114.AyarIlkDeger = "False";
            ucAyar114.AyarText = "Giden Pdf İndir";
            ucAyar114.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar114.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar114.Location = new System.Drawing.Point(3, 291);
            ucAyar114.Name = "ucAyar114";
            ucAyar114.Size = new System.Drawing.Size(203, 42);
            ucAyar114.TabIndex = 113;
            // 
            // ucAyar115
            // 
            ucAyar115.AyarAdi = "efatura_btnGidenXmlIndir";
            ucAyar115.AyarDeger = "False";
            ucAyar115.AyarIlkDeger = "False";
            ucAyar115.AyarText = "Giden Xml İndir";
            ucAyar115.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar115.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar115.Location = new System.Drawing.Point(212, 291);
            ucAyar115.Name = "ucAyar115";
            ucAyar115.Size = new System.Drawing.Size(203, 42);
            ucAyar115.TabIndex = 114;
            // 
            // ucAyar116
            // 
            ucAyar116.AyarAdi = "efatura_btnGidenExceleAktar";
            ucAyar116.AyarDeger = "False";
            ucAyar116.AyarIlkDeger = "False";
            ucAyar116.AyarText = "Giden Excele Aktar";
            ucAyar116.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar116.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar116.Location = new System.Drawing.Point(421, 291);
            ucAyar116.Name = "ucAyar116";
            ucAyar116.Size = new System.Drawing.Size(203, 42);
            ucAyar116.TabIndex = 115;
            // 
            // ucAyar117
            // 
            ucAyar117.AyarAdi = "efatura_btnGidenFaturaDurumKontrol";
            ucAyar117.AyarDeger = "False";
            ucAyar117.AyarIlkDeger = "False";
            ucAyar117.AyarText = "Giden Durum Görüntüle";
            ucAyar117.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar117.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar117.Location = new System.Drawing.Point(630, 291);
            ucAyar117.Name = "ucAyar117";
            ucAyar117.Size = new System.Drawing.Size(203, 42);
            ucAyar117.TabIndex = 116;
            // 
            // ucAyar118
            // 
            ucAyar118.AyarAdi = "efatura_btnGelenOkunduIsaretle";
            ucAyar118.AyarDeger = "False";
            ucAyar118.AyarIlkDeger = "False";
            ucAyar118.AyarText = "Gelen Okundu";
            ucAyar118.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar118.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar118.Location = new System.Drawing.Point(3, 339);
            ucAyar118.Name = "ucAyar118";
            ucAyar118.Size = new System.Drawing.Size(203, 42);
            ucAyar118.TabIndex = 117;
            // 
            // ucAyar119
            // 
            ucAyar119.AyarAdi = "efatura_btnGelenYazdir";
            ucAyar119.AyarDeger = "False";
            ucAyar119.AyarIlkDeger = "False";
            ucAyar119.AyarText = "Gelen Yazdır";
            ucAyar119.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar119.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar119.Location = new System.Drawing.Point(212, 339);
            ucAyar119.Name = "ucAyar119";
            ucAyar119.Size = new System.Drawing.Size(203, 42);
            ucAyar119.TabIndex = 118;
            // 
            // ucAyar120
            // 
            ucAyar120.AyarAdi = "efatura_btnGelenOnayla";
            ucAyar120.AyarDeger = "False";
            ucAyar120.AyarIlkDeger = "False";
            ucAyar120.AyarText = "Gelen Onayla";
            ucAyar120.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar120.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar120.Location = new System.Drawing.Point(421, 339);
            ucAyar120.Name = "ucAyar120";
            ucAyar120.Size = new System.Drawing.Size(203, 42);
            ucAyar120.TabIndex = 119;
            // 
            // ucAyar121
            // 
            ucAyar121.AyarAdi = "efatura_btnGelenReddet";
            ucAyar121.AyarDeger = "False";
            ucAyar121.AyarIlkDeger = "False";
            ucAyar121.AyarText = "Gelen Reddet";
            ucAyar121.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar121.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar121.Location = new System.Drawing.Point(630, 339);
            ucAyar121.Name = "ucAyar121";
            ucAyar121.Size = new System.Drawing.Size(203, 42);
            ucAyar121.TabIndex = 120;
            // 
            // ucAyar122
            // 
            ucAyar122.AyarAdi = "efatura_btnGelenLogKayitlari";
            ucAyar122.AyarDeger = "False";
            ucAyar122.AyarIlkDeger = "False";
            ucAyar122.AyarText = "Gelen Log Kaytıları";
            ucAyar122.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar122.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar122.Location = new System.Drawing.Point(3, 387);
            ucAyar122.Name = "ucAyar122";
            ucAyar122.Size = new System.Drawing.Size(203, 42);
            ucAyar122.TabIndex = 121;
            // 
            // ucAyar123
            // 
            ucAyar123.AyarAdi = "efatura_btnGelenRapor";
            ucAyar123.AyarDeger = "False";
            ucAyar123.AyarIlkDeger = "False";
            ucAyar123.AyarText = "Gelen Rapor";
            ucAyar123.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar123.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar123.Location = new System.Drawing.Point(212, 387);
            ucAyar123.Name = "ucAyar123";
            ucAyar123.Size = new System.Drawing.Size(203, 42);
            ucAyar123.TabIndex = 122;
            // 
            // ucAyar124
            // 
            ucAyar124.AyarAdi = "efatura_btnGelenPDFIndir";
            ucAyar124.AyarDeger = "False";
            ucAyar124.AyarIlkDeger = "False";
            ucAyar124.AyarText = "Gelen Pdf İndir";
            ucAyar124.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar124.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar124.Location = new System.Drawing.Point(421, 387);
            ucAyar124.Name = "ucAyar124";
            ucAyar124.Size = new System.Drawing.Size(203, 42);
            ucAyar124.TabIndex = 123;
            // 
            // ucAyar125
            // 
            ucAyar125.AyarAdi = "efatura_btnGelenXmlIndir";
            ucAyar125.AyarDeger = "False";
            ucAyar125.AyarIlkDeger = "False";
            ucAyar125.AyarText = "Gelen Xml İndir";
            ucAyar125.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar125.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar125.Location = new System.Drawing.Point(630, 387);
            ucAyar125.Name = "ucAyar125";
            ucAyar125.Size = new System.Drawing.Size(203, 42);
            ucAyar125.TabIndex = 124;
            // 
            // ucAyar126
            // 
            ucAyar126.AyarAdi = "efatura_btnGelenExceleAktar";
            ucAyar126.AyarDeger = "False";
            ucAyar126.AyarIlkDeger = "False";
            ucAyar126.AyarText = "Gelen Excele Aktar";
            ucAyar126.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            ucAyar126.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ucAyar126.Location = new System.Drawing.Point(3, 435);
            ucAyar126.Name = "ucAyar126";
            ucAyar126.Size = new System.Drawing.Size(203, 42);
            ucAyar126.TabIndex = 125;
            // 
            // grbEfatura2
            // 
            this.grbEfatura2.Controls.Add(this.chbefaturagoruntule);
            this.grbEfatura2.Controls.Add(this.chbefaturapdfindir);
            this.grbEfatura2.Controls.Add(this.chbefaturaonaygonder);
            this.grbEfatura2.Controls.Add(this.chbefaturaexcelaktar);
            this.grbEfatura2.Controls.Add(this.chbefaturafaolustur);
            this.grbEfatura2.Controls.Add(this.chbefaturaxmlindir);
            this.grbEfatura2.Controls.Add(this.chbefaturaduzenle);
            this.grbEfatura2.Controls.Add(this.chbefaturarapor);
            this.grbEfatura2.Controls.Add(this.chbefaturasil);
            this.grbEfatura2.Location = new System.Drawing.Point(6, 88);
            this.grbEfatura2.Name = "grbEfatura2";
            this.grbEfatura2.Size = new System.Drawing.Size(959, 73);
            this.grbEfatura2.TabIndex = 59;
            this.grbEfatura2.TabStop = false;
            this.grbEfatura2.Tag = "gbKullaniciAyarlariIslemlerifrmgrbEfatura2";
            this.grbEfatura2.Text = "E-Fatura Taslak Yetkileri";
            // 
            // chbefaturagoruntule
            // 
            this.chbefaturagoruntule.AutoSize = true;
            this.chbefaturagoruntule.Location = new System.Drawing.Point(11, 19);
            this.chbefaturagoruntule.Name = "chbefaturagoruntule";
            this.chbefaturagoruntule.Size = new System.Drawing.Size(80, 19);
            this.chbefaturagoruntule.TabIndex = 51;
            this.chbefaturagoruntule.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagoruntule";
            this.chbefaturagoruntule.Text = "Görüntüle";
            this.chbefaturagoruntule.UseVisualStyleBackColor = true;
            // 
            // chbefaturapdfindir
            // 
            this.chbefaturapdfindir.AutoSize = true;
            this.chbefaturapdfindir.Location = new System.Drawing.Point(323, 19);
            this.chbefaturapdfindir.Name = "chbefaturapdfindir";
            this.chbefaturapdfindir.Size = new System.Drawing.Size(77, 19);
            this.chbefaturapdfindir.TabIndex = 55;
            this.chbefaturapdfindir.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturapdfindir";
            this.chbefaturapdfindir.Text = "PDF indir";
            this.chbefaturapdfindir.UseVisualStyleBackColor = true;
            // 
            // chbefaturaonaygonder
            // 
            this.chbefaturaonaygonder.AutoSize = true;
            this.chbefaturaonaygonder.Location = new System.Drawing.Point(123, 19);
            this.chbefaturaonaygonder.Name = "chbefaturaonaygonder";
            this.chbefaturaonaygonder.Size = new System.Drawing.Size(105, 19);
            this.chbefaturaonaygonder.TabIndex = 51;
            this.chbefaturaonaygonder.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturaonaygonder";
            this.chbefaturaonaygonder.Text = "Onaya Gönder";
            this.chbefaturaonaygonder.UseVisualStyleBackColor = true;
            // 
            // chbefaturaexcelaktar
            // 
            this.chbefaturaexcelaktar.AutoSize = true;
            this.chbefaturaexcelaktar.Location = new System.Drawing.Point(412, 19);
            this.chbefaturaexcelaktar.Name = "chbefaturaexcelaktar";
            this.chbefaturaexcelaktar.Size = new System.Drawing.Size(96, 19);
            this.chbefaturaexcelaktar.TabIndex = 56;
            this.chbefaturaexcelaktar.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturaexcelaktar";
            this.chbefaturaexcelaktar.Text = "Excel\'e Aktar";
            this.chbefaturaexcelaktar.UseVisualStyleBackColor = true;
            // 
            // chbefaturafaolustur
            // 
            this.chbefaturafaolustur.AutoSize = true;
            this.chbefaturafaolustur.Location = new System.Drawing.Point(11, 42);
            this.chbefaturafaolustur.Name = "chbefaturafaolustur";
            this.chbefaturafaolustur.Size = new System.Drawing.Size(103, 19);
            this.chbefaturafaolustur.TabIndex = 51;
            this.chbefaturafaolustur.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturafaolustur";
            this.chbefaturafaolustur.Text = "Fatura Oluştur";
            this.chbefaturafaolustur.UseVisualStyleBackColor = true;
            // 
            // chbefaturaxmlindir
            // 
            this.chbefaturaxmlindir.AutoSize = true;
            this.chbefaturaxmlindir.Location = new System.Drawing.Point(323, 42);
            this.chbefaturaxmlindir.Name = "chbefaturaxmlindir";
            this.chbefaturaxmlindir.Size = new System.Drawing.Size(75, 19);
            this.chbefaturaxmlindir.TabIndex = 56;
            this.chbefaturaxmlindir.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturaxmlindir";
            this.chbefaturaxmlindir.Text = "Xml İndir";
            this.chbefaturaxmlindir.UseVisualStyleBackColor = true;
            // 
            // chbefaturaduzenle
            // 
            this.chbefaturaduzenle.AutoSize = true;
            this.chbefaturaduzenle.Location = new System.Drawing.Point(235, 21);
            this.chbefaturaduzenle.Name = "chbefaturaduzenle";
            this.chbefaturaduzenle.Size = new System.Drawing.Size(72, 19);
            this.chbefaturaduzenle.TabIndex = 51;
            this.chbefaturaduzenle.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturaduzenle";
            this.chbefaturaduzenle.Text = "Düzenle";
            this.chbefaturaduzenle.UseVisualStyleBackColor = true;
            // 
            // chbefaturarapor
            // 
            this.chbefaturarapor.AutoSize = true;
            this.chbefaturarapor.Location = new System.Drawing.Point(235, 40);
            this.chbefaturarapor.Name = "chbefaturarapor";
            this.chbefaturarapor.Size = new System.Drawing.Size(60, 19);
            this.chbefaturarapor.TabIndex = 57;
            this.chbefaturarapor.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturarapor";
            this.chbefaturarapor.Text = "Rapor";
            this.chbefaturarapor.UseVisualStyleBackColor = true;
            // 
            // chbefaturasil
            // 
            this.chbefaturasil.AutoSize = true;
            this.chbefaturasil.Location = new System.Drawing.Point(122, 42);
            this.chbefaturasil.Name = "chbefaturasil";
            this.chbefaturasil.Size = new System.Drawing.Size(40, 19);
            this.chbefaturasil.TabIndex = 51;
            this.chbefaturasil.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturasil";
            this.chbefaturasil.Text = "Sil";
            this.chbefaturasil.UseVisualStyleBackColor = true;
            // 
            // grbEfatura4
            // 
            this.grbEfatura4.Controls.Add(this.chbefaturagelogka);
            this.grbEfatura4.Controls.Add(this.chbefaturagereddet);
            this.grbEfatura4.Controls.Add(this.chbefaturageexcel);
            this.grbEfatura4.Controls.Add(this.chbefaturagepdf);
            this.grbEfatura4.Controls.Add(this.chbefaturagexmlindir);
            this.grbEfatura4.Controls.Add(this.chbefaturagerapor);
            this.grbEfatura4.Controls.Add(this.chbefaturageonayla);
            this.grbEfatura4.Controls.Add(this.chbefaturageyazdir);
            this.grbEfatura4.Controls.Add(this.chbefaturagegoruntule);
            this.grbEfatura4.Location = new System.Drawing.Point(6, 249);
            this.grbEfatura4.Name = "grbEfatura4";
            this.grbEfatura4.Size = new System.Drawing.Size(959, 76);
            this.grbEfatura4.TabIndex = 30;
            this.grbEfatura4.TabStop = false;
            this.grbEfatura4.Tag = "gbKullaniciAyarlariIslemlerifrmgrbEfatura4";
            this.grbEfatura4.Text = "E-Fatura Gelen Faturalar Yetkileri";
            // 
            // chbefaturagelogka
            // 
            this.chbefaturagelogka.AutoSize = true;
            this.chbefaturagelogka.Location = new System.Drawing.Point(253, 19);
            this.chbefaturagelogka.Name = "chbefaturagelogka";
            this.chbefaturagelogka.Size = new System.Drawing.Size(93, 19);
            this.chbefaturagelogka.TabIndex = 58;
            this.chbefaturagelogka.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagelogka";
            this.chbefaturagelogka.Text = "Log Kayıtları";
            this.chbefaturagelogka.UseVisualStyleBackColor = true;
            // 
            // chbefaturagereddet
            // 
            this.chbefaturagereddet.AutoSize = true;
            this.chbefaturagereddet.Location = new System.Drawing.Point(152, 42);
            this.chbefaturagereddet.Name = "chbefaturagereddet";
            this.chbefaturagereddet.Size = new System.Drawing.Size(66, 19);
            this.chbefaturagereddet.TabIndex = 50;
            this.chbefaturagereddet.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagereddet";
            this.chbefaturagereddet.Text = "Reddet";
            this.chbefaturagereddet.UseVisualStyleBackColor = true;
            // 
            // chbefaturageexcel
            // 
            this.chbefaturageexcel.AutoSize = true;
            this.chbefaturageexcel.Location = new System.Drawing.Point(488, 21);
            this.chbefaturageexcel.Name = "chbefaturageexcel";
            this.chbefaturageexcel.Size = new System.Drawing.Size(96, 19);
            this.chbefaturageexcel.TabIndex = 51;
            this.chbefaturageexcel.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturageexcel";
            this.chbefaturageexcel.Text = "Excel\'e Aktar";
            this.chbefaturageexcel.UseVisualStyleBackColor = true;
            // 
            // chbefaturagepdf
            // 
            this.chbefaturagepdf.AutoSize = true;
            this.chbefaturagepdf.Location = new System.Drawing.Point(376, 19);
            this.chbefaturagepdf.Name = "chbefaturagepdf";
            this.chbefaturagepdf.Size = new System.Drawing.Size(71, 19);
            this.chbefaturagepdf.TabIndex = 51;
            this.chbefaturagepdf.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagepdf";
            this.chbefaturagepdf.Text = "Pdf İndir";
            this.chbefaturagepdf.UseVisualStyleBackColor = true;
            // 
            // chbefaturagexmlindir
            // 
            this.chbefaturagexmlindir.AutoSize = true;
            this.chbefaturagexmlindir.Location = new System.Drawing.Point(376, 44);
            this.chbefaturagexmlindir.Name = "chbefaturagexmlindir";
            this.chbefaturagexmlindir.Size = new System.Drawing.Size(75, 19);
            this.chbefaturagexmlindir.TabIndex = 51;
            this.chbefaturagexmlindir.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagexmlindir";
            this.chbefaturagexmlindir.Text = "Xml İndir";
            this.chbefaturagexmlindir.UseVisualStyleBackColor = true;
            // 
            // chbefaturagerapor
            // 
            this.chbefaturagerapor.AutoSize = true;
            this.chbefaturagerapor.Location = new System.Drawing.Point(253, 43);
            this.chbefaturagerapor.Name = "chbefaturagerapor";
            this.chbefaturagerapor.Size = new System.Drawing.Size(60, 19);
            this.chbefaturagerapor.TabIndex = 51;
            this.chbefaturagerapor.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagerapor";
            this.chbefaturagerapor.Text = "Rapor";
            this.chbefaturagerapor.UseVisualStyleBackColor = true;
            // 
            // chbefaturageonayla
            // 
            this.chbefaturageonayla.AutoSize = true;
            this.chbefaturageonayla.Location = new System.Drawing.Point(152, 19);
            this.chbefaturageonayla.Name = "chbefaturageonayla";
            this.chbefaturageonayla.Size = new System.Drawing.Size(64, 19);
            this.chbefaturageonayla.TabIndex = 51;
            this.chbefaturageonayla.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturageonayla";
            this.chbefaturageonayla.Text = "Onayla";
            this.chbefaturageonayla.UseVisualStyleBackColor = true;
            // 
            // chbefaturageyazdir
            // 
            this.chbefaturageyazdir.AutoSize = true;
            this.chbefaturageyazdir.Location = new System.Drawing.Point(11, 42);
            this.chbefaturageyazdir.Name = "chbefaturageyazdir";
            this.chbefaturageyazdir.Size = new System.Drawing.Size(60, 19);
            this.chbefaturageyazdir.TabIndex = 53;
            this.chbefaturageyazdir.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturageyazdir";
            this.chbefaturageyazdir.Text = "Yazdır";
            this.chbefaturageyazdir.UseVisualStyleBackColor = true;
            // 
            // chbefaturagegoruntule
            // 
            this.chbefaturagegoruntule.AutoSize = true;
            this.chbefaturagegoruntule.Location = new System.Drawing.Point(11, 19);
            this.chbefaturagegoruntule.Name = "chbefaturagegoruntule";
            this.chbefaturagegoruntule.Size = new System.Drawing.Size(80, 19);
            this.chbefaturagegoruntule.TabIndex = 54;
            this.chbefaturagegoruntule.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagegoruntule";
            this.chbefaturagegoruntule.Text = "Görüntüle";
            this.chbefaturagegoruntule.UseVisualStyleBackColor = true;
            // 
            // grbEfatura3
            // 
            this.grbEfatura3.Controls.Add(this.chbefaturagilog);
            this.grbEfatura3.Controls.Add(this.chbefaturagidurum);
            this.grbEfatura3.Controls.Add(this.chbefaturagitekrar);
            this.grbEfatura3.Controls.Add(this.chbefaturagiexcel);
            this.grbEfatura3.Controls.Add(this.chbefaturagipdf);
            this.grbEfatura3.Controls.Add(this.chbefaturagixml);
            this.grbEfatura3.Controls.Add(this.chbefaturagirapo);
            this.grbEfatura3.Controls.Add(this.chbefaturagiemail);
            this.grbEfatura3.Controls.Add(this.chbefaturagiiptal);
            this.grbEfatura3.Controls.Add(this.chbefaturagigoruntule);
            this.grbEfatura3.Location = new System.Drawing.Point(6, 167);
            this.grbEfatura3.Name = "grbEfatura3";
            this.grbEfatura3.Size = new System.Drawing.Size(959, 76);
            this.grbEfatura3.TabIndex = 30;
            this.grbEfatura3.TabStop = false;
            this.grbEfatura3.Tag = "gbKullaniciAyarlariIslemlerifrmgrbEfatura3";
            this.grbEfatura3.Text = "E-Fatura Giden Faturalar Yetkileri";
            // 
            // chbefaturagilog
            // 
            this.chbefaturagilog.AutoSize = true;
            this.chbefaturagilog.Location = new System.Drawing.Point(323, 17);
            this.chbefaturagilog.Name = "chbefaturagilog";
            this.chbefaturagilog.Size = new System.Drawing.Size(93, 19);
            this.chbefaturagilog.TabIndex = 58;
            this.chbefaturagilog.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagilog";
            this.chbefaturagilog.Text = "Log Kayıtları";
            this.chbefaturagilog.UseVisualStyleBackColor = true;
            // 
            // chbefaturagidurum
            // 
            this.chbefaturagidurum.AutoSize = true;
            this.chbefaturagidurum.Location = new System.Drawing.Point(534, 44);
            this.chbefaturagidurum.Name = "chbefaturagidurum";
            this.chbefaturagidurum.Size = new System.Drawing.Size(116, 19);
            this.chbefaturagidurum.TabIndex = 57;
            this.chbefaturagidurum.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagidurum";
            this.chbefaturagidurum.Text = "Durum Güncelle";
            this.chbefaturagidurum.UseVisualStyleBackColor = true;
            // 
            // chbefaturagitekrar
            // 
            this.chbefaturagitekrar.AutoSize = true;
            this.chbefaturagitekrar.Location = new System.Drawing.Point(152, 42);
            this.chbefaturagitekrar.Name = "chbefaturagitekrar";
            this.chbefaturagitekrar.Size = new System.Drawing.Size(105, 19);
            this.chbefaturagitekrar.TabIndex = 50;
            this.chbefaturagitekrar.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagitekrar";
            this.chbefaturagitekrar.Text = "Tekrar Gönder";
            this.chbefaturagitekrar.UseVisualStyleBackColor = true;
            // 
            // chbefaturagiexcel
            // 
            this.chbefaturagiexcel.AutoSize = true;
            this.chbefaturagiexcel.Location = new System.Drawing.Point(534, 19);
            this.chbefaturagiexcel.Name = "chbefaturagiexcel";
            this.chbefaturagiexcel.Size = new System.Drawing.Size(96, 19);
            this.chbefaturagiexcel.TabIndex = 51;
            this.chbefaturagiexcel.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagiexcel";
            this.chbefaturagiexcel.Text = "Excel\'e Aktar";
            this.chbefaturagiexcel.UseVisualStyleBackColor = true;
            // 
            // chbefaturagipdf
            // 
            this.chbefaturagipdf.AutoSize = true;
            this.chbefaturagipdf.Location = new System.Drawing.Point(422, 17);
            this.chbefaturagipdf.Name = "chbefaturagipdf";
            this.chbefaturagipdf.Size = new System.Drawing.Size(71, 19);
            this.chbefaturagipdf.TabIndex = 51;
            this.chbefaturagipdf.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagipdf";
            this.chbefaturagipdf.Text = "Pdf İndir";
            this.chbefaturagipdf.UseVisualStyleBackColor = true;
            // 
            // chbefaturagixml
            // 
            this.chbefaturagixml.AutoSize = true;
            this.chbefaturagixml.Location = new System.Drawing.Point(422, 42);
            this.chbefaturagixml.Name = "chbefaturagixml";
            this.chbefaturagixml.Size = new System.Drawing.Size(75, 19);
            this.chbefaturagixml.TabIndex = 51;
            this.chbefaturagixml.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagixml";
            this.chbefaturagixml.Text = "Xml İndir";
            this.chbefaturagixml.UseVisualStyleBackColor = true;
            // 
            // chbefaturagirapo
            // 
            this.chbefaturagirapo.AutoSize = true;
            this.chbefaturagirapo.Location = new System.Drawing.Point(323, 41);
            this.chbefaturagirapo.Name = "chbefaturagirapo";
            this.chbefaturagirapo.Size = new System.Drawing.Size(60, 19);
            this.chbefaturagirapo.TabIndex = 51;
            this.chbefaturagirapo.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagirapo";
            this.chbefaturagirapo.Text = "Rapor";
            this.chbefaturagirapo.UseVisualStyleBackColor = true;
            // 
            // chbefaturagiemail
            // 
            this.chbefaturagiemail.AutoSize = true;
            this.chbefaturagiemail.Location = new System.Drawing.Point(152, 19);
            this.chbefaturagiemail.Name = "chbefaturagiemail";
            this.chbefaturagiemail.Size = new System.Drawing.Size(102, 19);
            this.chbefaturagiemail.TabIndex = 51;
            this.chbefaturagiemail.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagiemail";
            this.chbefaturagiemail.Text = "Email Gönder";
            this.chbefaturagiemail.UseVisualStyleBackColor = true;
            // 
            // chbefaturagiiptal
            // 
            this.chbefaturagiiptal.AutoSize = true;
            this.chbefaturagiiptal.Location = new System.Drawing.Point(11, 42);
            this.chbefaturagiiptal.Name = "chbefaturagiiptal";
            this.chbefaturagiiptal.Size = new System.Drawing.Size(63, 19);
            this.chbefaturagiiptal.TabIndex = 53;
            this.chbefaturagiiptal.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagiiptal";
            this.chbefaturagiiptal.Text = "İptal Et";
            this.chbefaturagiiptal.UseVisualStyleBackColor = true;
            // 
            // chbefaturagigoruntule
            // 
            this.chbefaturagigoruntule.AutoSize = true;
            this.chbefaturagigoruntule.Location = new System.Drawing.Point(11, 19);
            this.chbefaturagigoruntule.Name = "chbefaturagigoruntule";
            this.chbefaturagigoruntule.Size = new System.Drawing.Size(80, 19);
            this.chbefaturagigoruntule.TabIndex = 54;
            this.chbefaturagigoruntule.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagigoruntule";
            this.chbefaturagigoruntule.Text = "Görüntüle";
            this.chbefaturagigoruntule.UseVisualStyleBackColor = true;
            // 
            // grbEfatura1
            // 
            this.grbEfatura1.Controls.Add(this.chbefaturamukellef);
            this.grbEfatura1.Controls.Add(this.chbefaturagefali);
            this.grbEfatura1.Controls.Add(this.chbefaturageonbe);
            this.grbEfatura1.Controls.Add(this.chbefaturaayarlar);
            this.grbEfatura1.Controls.Add(this.chbefaturageokfa);
            this.grbEfatura1.Controls.Add(this.chbefaturagifali);
            this.grbEfatura1.Controls.Add(this.chbefaturagionbe);
            this.grbEfatura1.Controls.Add(this.chbefaturataslak);
            this.grbEfatura1.Controls.Add(this.chbefaturagireblir);
            this.grbEfatura1.Location = new System.Drawing.Point(6, 11);
            this.grbEfatura1.Name = "grbEfatura1";
            this.grbEfatura1.Size = new System.Drawing.Size(959, 76);
            this.grbEfatura1.TabIndex = 30;
            this.grbEfatura1.TabStop = false;
            this.grbEfatura1.Tag = "gbKullaniciAyarlariIslemlerifrmgrbEfatura1";
            this.grbEfatura1.Text = "E-Fatura Genel Yetkileri";
            // 
            // chbefaturamukellef
            // 
            this.chbefaturamukellef.AutoSize = true;
            this.chbefaturamukellef.Location = new System.Drawing.Point(658, 28);
            this.chbefaturamukellef.Name = "chbefaturamukellef";
            this.chbefaturamukellef.Size = new System.Drawing.Size(111, 19);
            this.chbefaturamukellef.TabIndex = 58;
            this.chbefaturamukellef.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturamukellef";
            this.chbefaturamukellef.Text = "Mükellef Listesi";
            this.chbefaturamukellef.UseVisualStyleBackColor = true;
            // 
            // chbefaturagefali
            // 
            this.chbefaturagefali.AutoSize = true;
            this.chbefaturagefali.Location = new System.Drawing.Point(471, 48);
            this.chbefaturagefali.Name = "chbefaturagefali";
            this.chbefaturagefali.Size = new System.Drawing.Size(135, 19);
            this.chbefaturagefali.TabIndex = 49;
            this.chbefaturagefali.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagefali";
            this.chbefaturagefali.Text = "Gelen Fatura Listesi";
            this.chbefaturagefali.UseVisualStyleBackColor = true;
            // 
            // chbefaturageonbe
            // 
            this.chbefaturageonbe.AutoSize = true;
            this.chbefaturageonbe.Location = new System.Drawing.Point(471, 31);
            this.chbefaturageonbe.Name = "chbefaturageonbe";
            this.chbefaturageonbe.Size = new System.Drawing.Size(143, 19);
            this.chbefaturageonbe.TabIndex = 50;
            this.chbefaturageonbe.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturageonbe";
            this.chbefaturageonbe.Text = "Gelen Onay Bekleyen";
            this.chbefaturageonbe.UseVisualStyleBackColor = true;
            // 
            // chbefaturaayarlar
            // 
            this.chbefaturaayarlar.AutoSize = true;
            this.chbefaturaayarlar.Location = new System.Drawing.Point(770, 28);
            this.chbefaturaayarlar.Name = "chbefaturaayarlar";
            this.chbefaturaayarlar.Size = new System.Drawing.Size(63, 19);
            this.chbefaturaayarlar.TabIndex = 51;
            this.chbefaturaayarlar.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturaayarlar";
            this.chbefaturaayarlar.Text = "Ayarlar";
            this.chbefaturaayarlar.UseVisualStyleBackColor = true;
            // 
            // chbefaturageokfa
            // 
            this.chbefaturageokfa.AutoSize = true;
            this.chbefaturageokfa.Location = new System.Drawing.Point(471, 14);
            this.chbefaturageokfa.Name = "chbefaturageokfa";
            this.chbefaturageokfa.Size = new System.Drawing.Size(181, 19);
            this.chbefaturageokfa.TabIndex = 51;
            this.chbefaturageokfa.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturageokfa";
            this.chbefaturageokfa.Text = "Gelen Okunmamış Faturalar";
            this.chbefaturageokfa.UseVisualStyleBackColor = true;
            // 
            // chbefaturagifali
            // 
            this.chbefaturagifali.AutoSize = true;
            this.chbefaturagifali.Location = new System.Drawing.Point(322, 42);
            this.chbefaturagifali.Name = "chbefaturagifali";
            this.chbefaturagifali.Size = new System.Drawing.Size(135, 19);
            this.chbefaturagifali.TabIndex = 52;
            this.chbefaturagifali.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagifali";
            this.chbefaturagifali.Text = "Giden Fatura Listesi";
            this.chbefaturagifali.UseVisualStyleBackColor = true;
            // 
            // chbefaturagionbe
            // 
            this.chbefaturagionbe.AutoSize = true;
            this.chbefaturagionbe.Location = new System.Drawing.Point(322, 19);
            this.chbefaturagionbe.Name = "chbefaturagionbe";
            this.chbefaturagionbe.Size = new System.Drawing.Size(143, 19);
            this.chbefaturagionbe.TabIndex = 53;
            this.chbefaturagionbe.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagionbe";
            this.chbefaturagionbe.Text = "Giden Onay Bekleyen";
            this.chbefaturagionbe.UseVisualStyleBackColor = true;
            // 
            // chbefaturataslak
            // 
            this.chbefaturataslak.AutoSize = true;
            this.chbefaturataslak.Location = new System.Drawing.Point(227, 28);
            this.chbefaturataslak.Name = "chbefaturataslak";
            this.chbefaturataslak.Size = new System.Drawing.Size(76, 19);
            this.chbefaturataslak.TabIndex = 54;
            this.chbefaturataslak.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturataslak";
            this.chbefaturataslak.Text = "Taslaklar";
            this.chbefaturataslak.UseVisualStyleBackColor = true;
            // 
            // chbefaturagireblir
            // 
            this.chbefaturagireblir.AutoSize = true;
            this.chbefaturagireblir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbefaturagireblir.Location = new System.Drawing.Point(4, 28);
            this.chbefaturagireblir.Name = "chbefaturagireblir";
            this.chbefaturagireblir.Size = new System.Drawing.Size(214, 19);
            this.chbefaturagireblir.TabIndex = 47;
            this.chbefaturagireblir.Tag = "chKullaniciAyarlariIslemlerifrmchbefaturagireblir";
            this.chbefaturagireblir.Text = "E-Fatura Görüntüleme Yetkisi";
            this.chbefaturagireblir.UseVisualStyleBackColor = true;
            this.chbefaturagireblir.CheckedChanged += new System.EventHandler(this.chbefaturagireblir_CheckedChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.Linen;
            this.tabPage10.Controls.Add(this.groupBox2);
            this.tabPage10.Controls.Add(this.groupBox1);
            this.tabPage10.Location = new System.Drawing.Point(4, 39);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(979, 327);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Hızlı Satış";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox3);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Location = new System.Drawing.Point(9, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(828, 92);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Hızlı Satış Stok Bulma";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(237, 38);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(74, 19);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Tag = "btnHizliSatisYapUrunBulfrmbtnSec";
            this.checkBox3.Text = "Stok Seç";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(27, 38);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(77, 19);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Tag = "btnHizliSatisYapUrunBulfrmbtnStokKaydet";
            this.checkBox1.Text = "Stok Ekle";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(121, 38);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(99, 19);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Tag = "btnHizliSatisYapUrunBulfrmbtnStokDuzenle";
            this.checkBox2.Text = "Stok Düzenle";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkHizliSatisProgramKurCek);
            this.groupBox1.Controls.Add(this.checkBox14);
            this.groupBox1.Controls.Add(this.checkBox13);
            this.groupBox1.Controls.Add(this.checkBox12);
            this.groupBox1.Controls.Add(this.checkBox11);
            this.groupBox1.Controls.Add(this.checkBox10);
            this.groupBox1.Controls.Add(this.checkBox9);
            this.groupBox1.Controls.Add(this.checkBox8);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(828, 92);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hızlı Satış";
            // 
            // chkHizliSatisProgramKurCek
            // 
            this.chkHizliSatisProgramKurCek.AutoSize = true;
            this.chkHizliSatisProgramKurCek.Location = new System.Drawing.Point(678, 43);
            this.chkHizliSatisProgramKurCek.Name = "chkHizliSatisProgramKurCek";
            this.chkHizliSatisProgramKurCek.Size = new System.Drawing.Size(120, 19);
            this.chkHizliSatisProgramKurCek.TabIndex = 10;
            this.chkHizliSatisProgramKurCek.Tag = "chkHizliSatisProgramKurCek";
            this.chkHizliSatisProgramKurCek.Text = "Program Kur Çek";
            this.chkHizliSatisProgramKurCek.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBox14.Location = new System.Drawing.Point(9, 31);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(99, 21);
            this.checkBox14.TabIndex = 9;
            this.checkBox14.Tag = "btnAnaFormbtnHizliSatisYap";
            this.checkBox14.Text = "Hızlı Satış";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(494, 66);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(101, 19);
            this.checkBox13.TabIndex = 8;
            this.checkBox13.Tag = "btnHizliSatisYapfrmbtnCokluOdeme";
            this.checkBox13.Text = "Çoklu Ödeme";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(678, 20);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(116, 19);
            this.checkBox12.TabIndex = 7;
            this.checkBox12.Tag = "btnHizliSatisYapfrmbtnVeresiyeAcikOdeme";
            this.checkBox12.Text = "Veresiye Ödeme";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(494, 43);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(128, 19);
            this.checkBox11.TabIndex = 6;
            this.checkBox11.Tag = "btnHizliSatisYapfrmbtnTekCekimOdeme";
            this.checkBox11.Text = "Tek Çekim Ödeme";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(337, 43);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(97, 19);
            this.checkBox10.TabIndex = 5;
            this.checkBox10.Tag = "btnHizliSatisYapfrmbtnUrunSil";
            this.checkBox10.Text = "Stok Urun Sil";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(494, 20);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(98, 19);
            this.checkBox9.TabIndex = 4;
            this.checkBox9.Tag = "btnHizliSatisYapfrmbtnNakitOdeme";
            this.checkBox9.Text = "Nakit Ödeme";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(337, 66);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(129, 19);
            this.checkBox8.TabIndex = 3;
            this.checkBox8.Tag = "btnHizliSatisYapfrmbtnUrunDuzenle";
            this.checkBox8.Text = "Stok Ürün Düzenle";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(337, 20);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(71, 19);
            this.checkBox7.TabIndex = 2;
            this.checkBox7.Tag = "btnHizliSatisYapfrmbtnStokBul";
            this.checkBox7.Text = "Stok Bul";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(179, 66);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(83, 19);
            this.checkBox6.TabIndex = 1;
            this.checkBox6.Tag = "btnHizliSatisYapfrmbtnYeniSayfa";
            this.checkBox6.Text = "Yeni Sayfa";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(179, 43);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(100, 19);
            this.checkBox5.TabIndex = 0;
            this.checkBox5.Tag = "btnHizliSatisYapfrmbtnSatisTemizle";
            this.checkBox5.Text = "Satış Temizle";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(179, 20);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(72, 19);
            this.checkBox4.TabIndex = 0;
            this.checkBox4.Tag = "btnHizliSatisYapfrmbtnCariSec";
            this.checkBox4.Text = "Cari Seç";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.flpGelirGider);
            this.tabPage11.Location = new System.Drawing.Point(4, 39);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(979, 327);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "Gelir Gider";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // flpGelirGider
            // 
            this.flpGelirGider.BackColor = System.Drawing.Color.Linen;
            this.flpGelirGider.Controls.Add(this.ucAyar139);
            this.flpGelirGider.Controls.Add(this.ucAyar72);
            this.flpGelirGider.Controls.Add(this.ucAyar73);
            this.flpGelirGider.Controls.Add(this.ucAyar74);
            this.flpGelirGider.Controls.Add(this.ucAyar127);
            this.flpGelirGider.Controls.Add(this.ucAyar129);
            this.flpGelirGider.Controls.Add(this.ucAyar130);
            this.flpGelirGider.Controls.Add(this.ucAyar131);
            this.flpGelirGider.Controls.Add(this.ucAyar132);
            this.flpGelirGider.Controls.Add(this.ucAyar133);
            this.flpGelirGider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpGelirGider.Location = new System.Drawing.Point(3, 3);
            this.flpGelirGider.Name = "flpGelirGider";
            this.flpGelirGider.Size = new System.Drawing.Size(973, 321);
            this.flpGelirGider.TabIndex = 0;
            // 
            // ucAyar139
            // 
            this.ucAyar139.AyarAdi = "gider";
            this.ucAyar139.AyarDeger = "False";
            this.ucAyar139.AyarIlkDeger = "False";
            this.ucAyar139.AyarText = "Gelir/Gider Görüntüleme";
            this.ucAyar139.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar139.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar139.Location = new System.Drawing.Point(3, 3);
            this.ucAyar139.Name = "ucAyar139";
            this.ucAyar139.Size = new System.Drawing.Size(203, 42);
            this.ucAyar139.TabIndex = 12;
            this.ucAyar139.OnDegerDegisti += new Csharp_Elnovan_Muhasebe.ucAyar.DegerDegistiHandler(this.HepsiniSec);
            // 
            // ucAyar72
            // 
            this.ucAyar72.AyarAdi = "gider_btnEkle";
            this.ucAyar72.AyarDeger = "False";
            this.ucAyar72.AyarIlkDeger = "False";
            this.ucAyar72.AyarText = "Gelir/Gider Ekle";
            this.ucAyar72.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar72.Location = new System.Drawing.Point(212, 3);
            this.ucAyar72.Name = "ucAyar72";
            this.ucAyar72.Size = new System.Drawing.Size(203, 42);
            this.ucAyar72.TabIndex = 3;
            // 
            // ucAyar73
            // 
            this.ucAyar73.AyarAdi = "gider_btnDuzenle";
            this.ucAyar73.AyarDeger = "False";
            this.ucAyar73.AyarIlkDeger = "False";
            this.ucAyar73.AyarText = "Gelir/Gider Düzenle";
            this.ucAyar73.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar73.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar73.Location = new System.Drawing.Point(421, 3);
            this.ucAyar73.Name = "ucAyar73";
            this.ucAyar73.Size = new System.Drawing.Size(203, 42);
            this.ucAyar73.TabIndex = 4;
            // 
            // ucAyar74
            // 
            this.ucAyar74.AyarAdi = "gider_btnGelirGiderSil";
            this.ucAyar74.AyarDeger = "False";
            this.ucAyar74.AyarIlkDeger = "False";
            this.ucAyar74.AyarText = "Gelir/Gider Sil";
            this.ucAyar74.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar74.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar74.Location = new System.Drawing.Point(630, 3);
            this.ucAyar74.Name = "ucAyar74";
            this.ucAyar74.Size = new System.Drawing.Size(203, 42);
            this.ucAyar74.TabIndex = 5;
            // 
            // ucAyar127
            // 
            this.ucAyar127.AyarAdi = "gider_grbRaporlama";
            this.ucAyar127.AyarDeger = "False";
            this.ucAyar127.AyarIlkDeger = "False";
            this.ucAyar127.AyarText = "Raporlama";
            this.ucAyar127.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar127.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar127.Location = new System.Drawing.Point(3, 51);
            this.ucAyar127.Name = "ucAyar127";
            this.ucAyar127.Size = new System.Drawing.Size(203, 42);
            this.ucAyar127.TabIndex = 6;
            // 
            // ucAyar129
            // 
            this.ucAyar129.AyarAdi = "gider_btnGelirIsle";
            this.ucAyar129.AyarDeger = "False";
            this.ucAyar129.AyarIlkDeger = "False";
            this.ucAyar129.AyarText = "Gelir İşle";
            this.ucAyar129.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar129.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar129.Location = new System.Drawing.Point(212, 51);
            this.ucAyar129.Name = "ucAyar129";
            this.ucAyar129.Size = new System.Drawing.Size(203, 42);
            this.ucAyar129.TabIndex = 7;
            // 
            // ucAyar130
            // 
            this.ucAyar130.AyarAdi = "gider_btnGiderIsle";
            this.ucAyar130.AyarDeger = "False";
            this.ucAyar130.AyarIlkDeger = "False";
            this.ucAyar130.AyarText = "Gider İşle";
            this.ucAyar130.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar130.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar130.Location = new System.Drawing.Point(421, 51);
            this.ucAyar130.Name = "ucAyar130";
            this.ucAyar130.Size = new System.Drawing.Size(203, 42);
            this.ucAyar130.TabIndex = 8;
            // 
            // ucAyar131
            // 
            this.ucAyar131.AyarAdi = "gider_btnOdemeTahsilat";
            this.ucAyar131.AyarDeger = "False";
            this.ucAyar131.AyarIlkDeger = "False";
            this.ucAyar131.AyarText = "Ödeme Tahsilat";
            this.ucAyar131.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar131.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar131.Location = new System.Drawing.Point(630, 51);
            this.ucAyar131.Name = "ucAyar131";
            this.ucAyar131.Size = new System.Drawing.Size(203, 42);
            this.ucAyar131.TabIndex = 9;
            // 
            // ucAyar132
            // 
            this.ucAyar132.AyarAdi = "gider_btnDuzelt";
            this.ucAyar132.AyarDeger = "False";
            this.ucAyar132.AyarIlkDeger = "False";
            this.ucAyar132.AyarText = "İşlem Düzelt";
            this.ucAyar132.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar132.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar132.Location = new System.Drawing.Point(3, 99);
            this.ucAyar132.Name = "ucAyar132";
            this.ucAyar132.Size = new System.Drawing.Size(203, 42);
            this.ucAyar132.TabIndex = 10;
            // 
            // ucAyar133
            // 
            this.ucAyar133.AyarAdi = "gider_btnSil";
            this.ucAyar133.AyarDeger = "False";
            this.ucAyar133.AyarIlkDeger = "False";
            this.ucAyar133.AyarText = "İşlem Sil";
            this.ucAyar133.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar133.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar133.Location = new System.Drawing.Point(212, 99);
            this.ucAyar133.Name = "ucAyar133";
            this.ucAyar133.Size = new System.Drawing.Size(203, 42);
            this.ucAyar133.TabIndex = 11;
            // 
            // btnEkAyarlar
            // 
            this.btnEkAyarlar.Location = new System.Drawing.Point(860, 72);
            this.btnEkAyarlar.Name = "btnEkAyarlar";
            this.btnEkAyarlar.Size = new System.Drawing.Size(115, 23);
            this.btnEkAyarlar.TabIndex = 33;
            this.btnEkAyarlar.Text = "Ek Program Ayarları";
            this.btnEkAyarlar.UseVisualStyleBackColor = true;
            this.btnEkAyarlar.Click += new System.EventHandler(this.btnEkAyarlar_Click);
            // 
            // pnlPbIslemIlerleme
            // 
            this.pnlPbIslemIlerleme.BackColor = System.Drawing.Color.Linen;
            this.pnlPbIslemIlerleme.Controls.Add(this.label6);
            this.pnlPbIslemIlerleme.Controls.Add(this.pbKullaniciIslemIlerle);
            this.pnlPbIslemIlerleme.Location = new System.Drawing.Point(0, 434);
            this.pnlPbIslemIlerleme.Name = "pnlPbIslemIlerleme";
            this.pnlPbIslemIlerleme.Size = new System.Drawing.Size(986, 27);
            this.pnlPbIslemIlerleme.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.Location = new System.Drawing.Point(4, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 16);
            this.label6.TabIndex = 36;
            this.label6.Text = "İlerleme Durumu:";
            // 
            // pbKullaniciIslemIlerle
            // 
            this.pbKullaniciIslemIlerle.Location = new System.Drawing.Point(117, 3);
            this.pbKullaniciIslemIlerle.Name = "pbKullaniciIslemIlerle";
            this.pbKullaniciIslemIlerle.Size = new System.Drawing.Size(866, 21);
            this.pbKullaniciIslemIlerle.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(276, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 40);
            this.panel1.TabIndex = 6;
            // 
            // KullaniciAyarlariIslemlerifrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(987, 461);
            this.Controls.Add(this.pnlPbIslemIlerleme);
            this.Controls.Add(this.btnEkAyarlar);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.chbYonetim);
            this.Controls.Add(this.grbKullaniciBilgileri);
            this.Controls.Add(this.btnKaydet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KullaniciAyarlariIslemlerifrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "KullaniciAyarlariIslemlerifrm";
            this.Text = "Kullanıcı Ayarları-İzinleri";
            this.Load += new System.EventHandler(this.KullaniciAyarlariIslemlerifrm_Load);
            this.grbKullaniciBilgileri.ResumeLayout(false);
            this.grbKullaniciBilgileri.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flpYetkiler.ResumeLayout(false);
            this.grbCari.ResumeLayout(false);
            this.grbCari.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.flpStokYetkiler.ResumeLayout(false);
            this.grbStok.ResumeLayout(false);
            this.grbStok.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.flpTaksitYetkiler.ResumeLayout(false);
            this.grbTaksit.ResumeLayout(false);
            this.grbTaksit.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.flpFaturaYetkiler.ResumeLayout(false);
            this.grbFatura.ResumeLayout(false);
            this.grbFatura.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.flpKasaYetkiler.ResumeLayout(false);
            this.grbKasa.ResumeLayout(false);
            this.grbKasa.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.flpBankaYetkiler.ResumeLayout(false);
            this.grbBanka.ResumeLayout(false);
            this.grbBanka.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.flpCekYetkiler.ResumeLayout(false);
            this.grbCek.ResumeLayout(false);
            this.grbCek.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.flpTeklifYetkiler.ResumeLayout(false);
            this.grbSiparis.ResumeLayout(false);
            this.grbSiparis.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.flpEFaturaYetkiler.ResumeLayout(false);
            this.grbEfatura2.ResumeLayout(false);
            this.grbEfatura2.PerformLayout();
            this.grbEfatura4.ResumeLayout(false);
            this.grbEfatura4.PerformLayout();
            this.grbEfatura3.ResumeLayout(false);
            this.grbEfatura3.PerformLayout();
            this.grbEfatura1.ResumeLayout(false);
            this.grbEfatura1.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.flpGelirGider.ResumeLayout(false);
            this.pnlPbIslemIlerleme.ResumeLayout(false);
            this.pnlPbIslemIlerleme.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
