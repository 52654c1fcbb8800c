namespace Csharp_Elnovan_Muhasebe
{
	partial class KullaniciProgramAyar
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KullaniciProgramAyar));
            this.flpAyarlar = new System.Windows.Forms.FlowLayoutPanel();
            this.ucAyar1 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar2 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar3 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar4 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar5 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar6 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar7 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar8 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar9 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar10 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar11 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar12 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar13 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar14 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar15 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar16 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar17 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar18 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar19 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar20 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar21 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar24 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar25 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar26 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar22 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar23 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar27 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar28 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar29 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar30 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar31 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar32 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar33 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar34 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar35 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.ucAyar36 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lblAyarBaslik = new System.Windows.Forms.Label();
            this.ucAyar37 = new Csharp_Elnovan_Muhasebe.ucAyar();
            this.flpAyarlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpAyarlar
            // 
            this.flpAyarlar.AutoScroll = true;
            this.flpAyarlar.Controls.Add(this.ucAyar1);
            this.flpAyarlar.Controls.Add(this.ucAyar2);
            this.flpAyarlar.Controls.Add(this.ucAyar3);
            this.flpAyarlar.Controls.Add(this.ucAyar4);
            this.flpAyarlar.Controls.Add(this.ucAyar5);
            this.flpAyarlar.Controls.Add(this.ucAyar6);
            this.flpAyarlar.Controls.Add(this.ucAyar7);
            this.flpAyarlar.Controls.Add(this.ucAyar8);
            this.flpAyarlar.Controls.Add(this.ucAyar9);
            this.flpAyarlar.Controls.Add(this.ucAyar10);
            this.flpAyarlar.Controls.Add(this.ucAyar11);
            this.flpAyarlar.Controls.Add(this.ucAyar12);
            this.flpAyarlar.Controls.Add(this.ucAyar13);
            this.flpAyarlar.Controls.Add(this.ucAyar14);
            this.flpAyarlar.Controls.Add(this.ucAyar15);
            this.flpAyarlar.Controls.Add(this.ucAyar16);
            this.flpAyarlar.Controls.Add(this.ucAyar17);
            this.flpAyarlar.Controls.Add(this.ucAyar18);
            this.flpAyarlar.Controls.Add(this.ucAyar19);
            this.flpAyarlar.Controls.Add(this.ucAyar20);
            this.flpAyarlar.Controls.Add(this.ucAyar21);
            this.flpAyarlar.Controls.Add(this.ucAyar24);
            this.flpAyarlar.Controls.Add(this.ucAyar25);
            this.flpAyarlar.Controls.Add(this.ucAyar26);
            this.flpAyarlar.Controls.Add(this.ucAyar22);
            this.flpAyarlar.Controls.Add(this.ucAyar23);
            this.flpAyarlar.Controls.Add(this.ucAyar27);
            this.flpAyarlar.Controls.Add(this.ucAyar28);
            this.flpAyarlar.Controls.Add(this.ucAyar29);
            this.flpAyarlar.Controls.Add(this.ucAyar30);
            this.flpAyarlar.Controls.Add(this.ucAyar31);
            this.flpAyarlar.Controls.Add(this.ucAyar32);
            this.flpAyarlar.Controls.Add(this.ucAyar33);
            this.flpAyarlar.Controls.Add(this.ucAyar34);
            this.flpAyarlar.Controls.Add(this.ucAyar35);
            this.flpAyarlar.Controls.Add(this.ucAyar36);
            this.flpAyarlar.Controls.Add(this.ucAyar37);
            this.flpAyarlar.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpAyarlar.Location = new System.Drawing.Point(12, 43);
            this.flpAyarlar.Name = "flpAyarlar";
            this.flpAyarlar.Size = new System.Drawing.Size(453, 349);
            this.flpAyarlar.TabIndex = 0;
            this.flpAyarlar.WrapContents = false;
            // 
            // ucAyar1
            // 
            this.ucAyar1.AyarAdi = "FaturafrmdgvFaturalarRenk";
            this.ucAyar1.AyarDeger = "False";
            this.ucAyar1.AyarIlkDeger = "False";
            this.ucAyar1.AyarText = "Faturada renk";
            this.ucAyar1.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar1.Location = new System.Drawing.Point(3, 3);
            this.ucAyar1.Name = "ucAyar1";
            this.ucAyar1.Size = new System.Drawing.Size(430, 42);
            this.ucAyar1.TabIndex = 0;
            // 
            // ucAyar2
            // 
            this.ucAyar2.AyarAdi = "FaturafrmdgvFaturalarIlkAcilisLimit";
            this.ucAyar2.AyarDeger = "100";
            this.ucAyar2.AyarIlkDeger = "100";
            this.ucAyar2.AyarText = "Fatura Açılış Limiti";
            this.ucAyar2.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Int;
            this.ucAyar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar2.Location = new System.Drawing.Point(3, 51);
            this.ucAyar2.Name = "ucAyar2";
            this.ucAyar2.Size = new System.Drawing.Size(430, 42);
            this.ucAyar2.TabIndex = 1;
            // 
            // ucAyar3
            // 
            this.ucAyar3.AyarAdi = "FaturafrmdgvFaturalarRenkIrsaliyeFaturalandi";
            this.ucAyar3.AyarDeger = "#FFFFFF";
            this.ucAyar3.AyarIlkDeger = "#FFFFFF";
            this.ucAyar3.AyarText = "Faturalandırılan irsaliye rengi";
            this.ucAyar3.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Color;
            this.ucAyar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar3.Location = new System.Drawing.Point(3, 99);
            this.ucAyar3.Name = "ucAyar3";
            this.ucAyar3.Size = new System.Drawing.Size(430, 42);
            this.ucAyar3.TabIndex = 2;
            // 
            // ucAyar4
            // 
            this.ucAyar4.AyarAdi = "FaturafrmdgvFaturalarRenkIrsaliye";
            this.ucAyar4.AyarDeger = "#FFFFFF";
            this.ucAyar4.AyarIlkDeger = "#FFFFFF";
            this.ucAyar4.AyarText = "İrsaliye rengi";
            this.ucAyar4.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Color;
            this.ucAyar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar4.Location = new System.Drawing.Point(3, 147);
            this.ucAyar4.Name = "ucAyar4";
            this.ucAyar4.Size = new System.Drawing.Size(430, 42);
            this.ucAyar4.TabIndex = 3;
            // 
            // ucAyar5
            // 
            this.ucAyar5.AyarAdi = "FaturafrmdgvFaturalarRenkAlısFatura";
            this.ucAyar5.AyarDeger = "#FFFFFF";
            this.ucAyar5.AyarIlkDeger = "#FFFFFF";
            this.ucAyar5.AyarText = "Alış faturası rengi";
            this.ucAyar5.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Color;
            this.ucAyar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar5.Location = new System.Drawing.Point(3, 195);
            this.ucAyar5.Name = "ucAyar5";
            this.ucAyar5.Size = new System.Drawing.Size(430, 42);
            this.ucAyar5.TabIndex = 4;
            // 
            // ucAyar6
            // 
            this.ucAyar6.AyarAdi = "FaturafrmdgvFaturalarRenkSatısFatura";
            this.ucAyar6.AyarDeger = "#FFFFFF";
            this.ucAyar6.AyarIlkDeger = "#FFFFFF";
            this.ucAyar6.AyarText = "Satış faturası rengi";
            this.ucAyar6.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Color;
            this.ucAyar6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar6.Location = new System.Drawing.Point(3, 243);
            this.ucAyar6.Name = "ucAyar6";
            this.ucAyar6.Size = new System.Drawing.Size(430, 42);
            this.ucAyar6.TabIndex = 5;
            // 
            // ucAyar7
            // 
            this.ucAyar7.AyarAdi = "FaturafrmdgvFaturalarRenkIade";
            this.ucAyar7.AyarDeger = "#FFFFFF";
            this.ucAyar7.AyarIlkDeger = "#FFFFFF";
            this.ucAyar7.AyarText = "İade faturası rengi";
            this.ucAyar7.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Color;
            this.ucAyar7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar7.Location = new System.Drawing.Point(3, 291);
            this.ucAyar7.Name = "ucAyar7";
            this.ucAyar7.Size = new System.Drawing.Size(430, 42);
            this.ucAyar7.TabIndex = 6;
            // 
            // ucAyar8
            // 
            this.ucAyar8.AyarAdi = "FaturafrmdgvFaturalarRenkIptal";
            this.ucAyar8.AyarDeger = "#FFFFFF";
            this.ucAyar8.AyarIlkDeger = "#FFFFFF";
            this.ucAyar8.AyarText = "İptal faturası rengi";
            this.ucAyar8.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Color;
            this.ucAyar8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar8.Location = new System.Drawing.Point(3, 339);
            this.ucAyar8.Name = "ucAyar8";
            this.ucAyar8.Size = new System.Drawing.Size(430, 42);
            this.ucAyar8.TabIndex = 7;
            // 
            // ucAyar9
            // 
            this.ucAyar9.AyarAdi = "SatisYapUrunEklefrmSonSatisFiyat";
            this.ucAyar9.AyarDeger = "False";
            this.ucAyar9.AyarIlkDeger = "False";
            this.ucAyar9.AyarText = "Son satış fiyatını göster";
            this.ucAyar9.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar9.Location = new System.Drawing.Point(3, 387);
            this.ucAyar9.Name = "ucAyar9";
            this.ucAyar9.Size = new System.Drawing.Size(430, 42);
            this.ucAyar9.TabIndex = 8;
            // 
            // ucAyar10
            // 
            this.ucAyar10.AyarAdi = "SatisYapfrmStopajMustahsilGenelToplamDus";
            this.ucAyar10.AyarDeger = "False";
            this.ucAyar10.AyarIlkDeger = "False";
            this.ucAyar10.AyarText = "Stopaj müstahsil genel toplam düş";
            this.ucAyar10.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar10.Location = new System.Drawing.Point(3, 435);
            this.ucAyar10.Name = "ucAyar10";
            this.ucAyar10.Size = new System.Drawing.Size(430, 42);
            this.ucAyar10.TabIndex = 9;
            // 
            // ucAyar11
            // 
            this.ucAyar11.AyarAdi = "HizliSatisYapfrmKurProgramCek";
            this.ucAyar11.AyarDeger = "False";
            this.ucAyar11.AyarIlkDeger = "False";
            this.ucAyar11.AyarText = "Hızlı satışta kuru program ayarlarından çek";
            this.ucAyar11.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar11.Location = new System.Drawing.Point(3, 483);
            this.ucAyar11.Name = "ucAyar11";
            this.ucAyar11.Size = new System.Drawing.Size(430, 42);
            this.ucAyar11.TabIndex = 10;
            // 
            // ucAyar12
            // 
            this.ucAyar12.AyarAdi = "SatisYapfrmIskontoOranMax";
            this.ucAyar12.AyarDeger = "0";
            this.ucAyar12.AyarIlkDeger = "0";
            this.ucAyar12.AyarText = "İskonto oran max";
            this.ucAyar12.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Int;
            this.ucAyar12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar12.Location = new System.Drawing.Point(3, 531);
            this.ucAyar12.Name = "ucAyar12";
            this.ucAyar12.Size = new System.Drawing.Size(430, 42);
            this.ucAyar12.TabIndex = 11;
            // 
            // ucAyar13
            // 
            this.ucAyar13.AyarAdi = "Kusurat";
            this.ucAyar13.AyarDeger = "2";
            this.ucAyar13.AyarIlkDeger = "2";
            this.ucAyar13.AyarText = "Kusurat  (Mobil)";
            this.ucAyar13.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Int;
            this.ucAyar13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar13.Location = new System.Drawing.Point(3, 579);
            this.ucAyar13.Name = "ucAyar13";
            this.ucAyar13.Size = new System.Drawing.Size(430, 42);
            this.ucAyar13.TabIndex = 12;
            // 
            // ucAyar14
            // 
            this.ucAyar14.AyarAdi = "AramaSinir";
            this.ucAyar14.AyarDeger = "4";
            this.ucAyar14.AyarIlkDeger = "4";
            this.ucAyar14.AyarText = "AramaSınırı (Mobil)";
            this.ucAyar14.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Int;
            this.ucAyar14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar14.Location = new System.Drawing.Point(3, 627);
            this.ucAyar14.Name = "ucAyar14";
            this.ucAyar14.Size = new System.Drawing.Size(430, 42);
            this.ucAyar14.TabIndex = 13;
            // 
            // ucAyar15
            // 
            this.ucAyar15.AyarAdi = "varsayilanCari";
            this.ucAyar15.AyarDeger = null;
            this.ucAyar15.AyarIlkDeger = null;
            this.ucAyar15.AyarText = "Varsayilan Cari";
            this.ucAyar15.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.String;
            this.ucAyar15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar15.Location = new System.Drawing.Point(3, 675);
            this.ucAyar15.Name = "ucAyar15";
            this.ucAyar15.Size = new System.Drawing.Size(430, 42);
            this.ucAyar15.TabIndex = 14;
            // 
            // ucAyar16
            // 
            this.ucAyar16.AyarAdi = "varsayilanOdeme";
            this.ucAyar16.AyarDeger = "Nakit";
            this.ucAyar16.AyarIlkDeger = "Nakit";
            this.ucAyar16.AyarText = "Varsayilan Odeme";
            this.ucAyar16.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.String;
            this.ucAyar16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar16.Location = new System.Drawing.Point(3, 723);
            this.ucAyar16.Name = "ucAyar16";
            this.ucAyar16.Size = new System.Drawing.Size(430, 42);
            this.ucAyar16.TabIndex = 15;
            // 
            // ucAyar17
            // 
            this.ucAyar17.AyarAdi = "yeniFaturaAc";
            this.ucAyar17.AyarDeger = "False";
            this.ucAyar17.AyarIlkDeger = "False";
            this.ucAyar17.AyarText = "Yeni Fatura Ac";
            this.ucAyar17.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar17.Location = new System.Drawing.Point(3, 771);
            this.ucAyar17.Name = "ucAyar17";
            this.ucAyar17.Size = new System.Drawing.Size(430, 42);
            this.ucAyar17.TabIndex = 16;
            // 
            // ucAyar18
            // 
            this.ucAyar18.AyarAdi = "MakbuzYaz";
            this.ucAyar18.AyarDeger = "False";
            this.ucAyar18.AyarIlkDeger = "False";
            this.ucAyar18.AyarText = "Makbuz Yaz";
            this.ucAyar18.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar18.Location = new System.Drawing.Point(3, 819);
            this.ucAyar18.Name = "ucAyar18";
            this.ucAyar18.Size = new System.Drawing.Size(430, 42);
            this.ucAyar18.TabIndex = 17;
            // 
            // ucAyar19
            // 
            this.ucAyar19.AyarAdi = "FaturaYaz";
            this.ucAyar19.AyarDeger = "False";
            this.ucAyar19.AyarIlkDeger = "False";
            this.ucAyar19.AyarText = "Fatura Yaz";
            this.ucAyar19.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar19.Location = new System.Drawing.Point(3, 867);
            this.ucAyar19.Name = "ucAyar19";
            this.ucAyar19.Size = new System.Drawing.Size(430, 42);
            this.ucAyar19.TabIndex = 18;
            // 
            // ucAyar20
            // 
            this.ucAyar20.AyarAdi = "CariKodIdyeGore";
            this.ucAyar20.AyarDeger = "False";
            this.ucAyar20.AyarIlkDeger = "False";
            this.ucAyar20.AyarText = "Cari Kod Son Eklenene Gore";
            this.ucAyar20.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar20.Location = new System.Drawing.Point(3, 915);
            this.ucAyar20.Name = "ucAyar20";
            this.ucAyar20.Size = new System.Drawing.Size(430, 42);
            this.ucAyar20.TabIndex = 19;
            // 
            // ucAyar21
            // 
            this.ucAyar21.AyarAdi = "AlistaFiyatOrtalamasiKaydet";
            this.ucAyar21.AyarDeger = "False";
            this.ucAyar21.AyarIlkDeger = "False";
            this.ucAyar21.AyarText = "Alış fiyatı ortalaması kaydet";
            this.ucAyar21.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar21.Location = new System.Drawing.Point(3, 963);
            this.ucAyar21.Name = "ucAyar21";
            this.ucAyar21.Size = new System.Drawing.Size(430, 42);
            this.ucAyar21.TabIndex = 20;
            // 
            // ucAyar24
            // 
            this.ucAyar24.AyarAdi = "AnaFormGunlukSatisAnalizi";
            this.ucAyar24.AyarDeger = "True";
            this.ucAyar24.AyarIlkDeger = "True";
            this.ucAyar24.AyarText = "Günlük Satış Analizi";
            this.ucAyar24.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar24.Location = new System.Drawing.Point(3, 1011);
            this.ucAyar24.Name = "ucAyar24";
            this.ucAyar24.Size = new System.Drawing.Size(430, 42);
            this.ucAyar24.TabIndex = 22;
            // 
            // ucAyar25
            // 
            this.ucAyar25.AyarAdi = "SatisYapUrunBulfrmchbStoktaKalanlariGoster";
            this.ucAyar25.AyarDeger = "True";
            this.ucAyar25.AyarIlkDeger = "True";
            this.ucAyar25.AyarText = "Satış Ürün Bul Stok Bakiyelerini Göster";
            this.ucAyar25.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar25.Location = new System.Drawing.Point(3, 1059);
            this.ucAyar25.Name = "ucAyar25";
            this.ucAyar25.Size = new System.Drawing.Size(430, 42);
            this.ucAyar25.TabIndex = 22;
            // 
            // ucAyar26
            // 
            this.ucAyar26.AyarAdi = "SatisYapUrunHucreDuzenle";
            this.ucAyar26.AyarDeger = "True";
            this.ucAyar26.AyarIlkDeger = "True";
            this.ucAyar26.AyarText = "Satış Penceresi Hücre Düzenle";
            this.ucAyar26.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar26.Location = new System.Drawing.Point(3, 1107);
            this.ucAyar26.Name = "ucAyar26";
            this.ucAyar26.Size = new System.Drawing.Size(430, 42);
            this.ucAyar26.TabIndex = 22;
            // 
            // ucAyar22
            // 
            this.ucAyar22.AyarAdi = "CariEkranYenileme";
            this.ucAyar22.AyarDeger = "True";
            this.ucAyar22.AyarIlkDeger = "True";
            this.ucAyar22.AyarText = "Cari işlemden sonra ekran yenileme";
            this.ucAyar22.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar22.Location = new System.Drawing.Point(3, 1155);
            this.ucAyar22.Name = "ucAyar22";
            this.ucAyar22.Size = new System.Drawing.Size(430, 42);
            this.ucAyar22.TabIndex = 21;
            // 
            // ucAyar23
            // 
            this.ucAyar23.AyarAdi = "DataGridViewWrap";
            this.ucAyar23.AyarDeger = "True";
            this.ucAyar23.AyarIlkDeger = "True";
            this.ucAyar23.AyarText = "Liste Alt Satıra Geç";
            this.ucAyar23.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar23.Location = new System.Drawing.Point(3, 1203);
            this.ucAyar23.Name = "ucAyar23";
            this.ucAyar23.Size = new System.Drawing.Size(430, 42);
            this.ucAyar23.TabIndex = 22;
            // 
            // ucAyar27
            // 
            this.ucAyar27.AyarAdi = "BildirimSureAyarSayi";
            this.ucAyar27.AyarDeger = "5000";
            this.ucAyar27.AyarIlkDeger = "5000";
            this.ucAyar27.AyarText = "Bildirim Görüntüleme Süresi(ms)";
            this.ucAyar27.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Int;
            this.ucAyar27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar27.Location = new System.Drawing.Point(3, 1251);
            this.ucAyar27.Name = "ucAyar27";
            this.ucAyar27.Size = new System.Drawing.Size(430, 42);
            this.ucAyar27.TabIndex = 23;
            // 
            // ucAyar28
            // 
            this.ucAyar28.AyarAdi = "AyniVNCariEkle";
            this.ucAyar28.AyarDeger = "false";
            this.ucAyar28.AyarIlkDeger = "false";
            this.ucAyar28.AyarText = "Aynı Vergi No ile Cari Kaydet";
            this.ucAyar28.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar28.Location = new System.Drawing.Point(3, 1299);
            this.ucAyar28.Name = "ucAyar28";
            this.ucAyar28.Size = new System.Drawing.Size(430, 42);
            this.ucAyar28.TabIndex = 24;
            // 
            // ucAyar29
            // 
            this.ucAyar29.AyarAdi = "DataGridViewOzelBoyutlandirma";
            this.ucAyar29.AyarDeger = "false";
            this.ucAyar29.AyarIlkDeger = "false";
            this.ucAyar29.AyarText = "Liste Sütun Özel Boyutlandırma";
            this.ucAyar29.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar29.Location = new System.Drawing.Point(3, 1347);
            this.ucAyar29.Name = "ucAyar29";
            this.ucAyar29.Size = new System.Drawing.Size(430, 42);
            this.ucAyar29.TabIndex = 25;
            // 
            // ucAyar30
            // 
            this.ucAyar30.AyarAdi = "ToplamPara";
            this.ucAyar30.AyarDeger = "false";
            this.ucAyar30.AyarIlkDeger = "false";
            this.ucAyar30.AyarText = "Toplam Bakiye";
            this.ucAyar30.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar30.Location = new System.Drawing.Point(3, 1395);
            this.ucAyar30.Name = "ucAyar30";
            this.ucAyar30.Size = new System.Drawing.Size(430, 42);
            this.ucAyar30.TabIndex = 26;
            // 
            // ucAyar31
            // 
            this.ucAyar31.AyarAdi = "CariVarsayilanVadeGunu";
            this.ucAyar31.AyarDeger = "30";
            this.ucAyar31.AyarIlkDeger = "1";
            this.ucAyar31.AyarText = "Cari Varsayılan Vade Gün";
            this.ucAyar31.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Int;
            this.ucAyar31.BackColor = System.Drawing.Color.Linen;
            this.ucAyar31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar31.Location = new System.Drawing.Point(3, 1443);
            this.ucAyar31.Name = "ucAyar31";
            this.ucAyar31.Size = new System.Drawing.Size(430, 42);
            this.ucAyar31.TabIndex = 27;
            // 
            // ucAyar32
            // 
            this.ucAyar32.AyarAdi = "AyniCariKodEkle";
            this.ucAyar32.AyarDeger = "true";
            this.ucAyar32.AyarIlkDeger = "true";
            this.ucAyar32.AyarText = "Aynı Cari kod ile Cari Kaydet";
            this.ucAyar32.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar32.Location = new System.Drawing.Point(3, 1491);
            this.ucAyar32.Name = "ucAyar32";
            this.ucAyar32.Size = new System.Drawing.Size(430, 42);
            this.ucAyar32.TabIndex = 28;
            // 
            // ucAyar33
            // 
            this.ucAyar33.AyarAdi = "StokKartGuncelle";
            this.ucAyar33.AyarDeger = "false";
            this.ucAyar33.AyarIlkDeger = "false";
            this.ucAyar33.AyarText = "Alış Faturasında Stok Kartı  Güncelle";
            this.ucAyar33.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar33.Location = new System.Drawing.Point(3, 1539);
            this.ucAyar33.Name = "ucAyar33";
            this.ucAyar33.Size = new System.Drawing.Size(430, 42);
            this.ucAyar33.TabIndex = 29;
            // 
            // ucAyar34
            // 
            this.ucAyar34.AyarAdi = "CokluFaturaBasma";
            this.ucAyar34.AyarDeger = "false";
            this.ucAyar34.AyarIlkDeger = "false";
            this.ucAyar34.AyarText = "Çoklu Fatura Basma";
            this.ucAyar34.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar34.Location = new System.Drawing.Point(3, 1587);
            this.ucAyar34.Name = "ucAyar34";
            this.ucAyar34.Size = new System.Drawing.Size(430, 42);
            this.ucAyar34.TabIndex = 30;
            // 
            // ucAyar35
            // 
            this.ucAyar35.AyarAdi = "CariHesaplarfrmdgvCarilerIlkAcilisLimit";
            this.ucAyar35.AyarDeger = "100";
            this.ucAyar35.AyarIlkDeger = "100";
            this.ucAyar35.AyarText = "Cari Hesaplar Açılış Limiti";
            this.ucAyar35.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Int;
            this.ucAyar35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar35.Location = new System.Drawing.Point(3, 1635);
            this.ucAyar35.Name = "ucAyar35";
            this.ucAyar35.Size = new System.Drawing.Size(430, 42);
            this.ucAyar35.TabIndex = 31;
            // 
            // ucAyar36
            // 
            this.ucAyar36.AyarAdi = "HizliSatisfrmBulunamayanUrunHizliEkle";
            this.ucAyar36.AyarDeger = "false";
            this.ucAyar36.AyarIlkDeger = "false";
            this.ucAyar36.AyarText = "Hızlı Satış Bulunamayan Ürünü Hızlı Ekle";
            this.ucAyar36.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar36.Location = new System.Drawing.Point(3, 1683);
            this.ucAyar36.Name = "ucAyar36";
            this.ucAyar36.Size = new System.Drawing.Size(430, 42);
            this.ucAyar36.TabIndex = 32;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKaydet.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.ForeColor = System.Drawing.Color.Black;
            this.btnKaydet.Location = new System.Drawing.Point(390, 398);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lblAyarBaslik
            // 
            this.lblAyarBaslik.AutoSize = true;
            this.lblAyarBaslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAyarBaslik.Location = new System.Drawing.Point(12, 14);
            this.lblAyarBaslik.Name = "lblAyarBaslik";
            this.lblAyarBaslik.Size = new System.Drawing.Size(181, 17);
            this.lblAyarBaslik.TabIndex = 2;
            this.lblAyarBaslik.Text = "... kullanıcısının ayarları";
            // 
            // ucAyar37
            // 
            this.ucAyar37.AyarAdi = "StokKartAyniStokKoduEkleme";
            this.ucAyar37.AyarDeger = "false";
            this.ucAyar37.AyarIlkDeger = "false";
            this.ucAyar37.AyarText = "Aynı Stok Kodlu Kartı Eklememe ";
            this.ucAyar37.AyarTuru = Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            this.ucAyar37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ucAyar37.Location = new System.Drawing.Point(3, 1731);
            this.ucAyar37.Name = "ucAyar37";
            this.ucAyar37.Size = new System.Drawing.Size(430, 42);
            this.ucAyar37.TabIndex = 33;
            // 
            // KullaniciProgramAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(477, 430);
            this.Controls.Add(this.lblAyarBaslik);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.flpAyarlar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KullaniciProgramAyar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kulanıcı Ayarları";
            this.Load += new System.EventHandler(this.KullaniciProgramAyar_Load);
            this.flpAyarlar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel flpAyarlar;
		private ucAyar ucAyar1;
		private ucAyar ucAyar7;
		private ucAyar ucAyar6;
		private ucAyar ucAyar5;
		private ucAyar ucAyar4;
		private ucAyar ucAyar3;
		private ucAyar ucAyar2;
		private ucAyar ucAyar8;
		private ucAyar ucAyar9;
		private ucAyar ucAyar10;
		private ucAyar ucAyar11;
		private ucAyar ucAyar12;
		private ucAyar ucAyar13;
		private ucAyar ucAyar14;
		private ucAyar ucAyar15;
		private ucAyar ucAyar16;
		private ucAyar ucAyar17;
		private ucAyar ucAyar18;
		private ucAyar ucAyar19;
		private ucAyar ucAyar20;
		private System.Windows.Forms.Button btnKaydet;
		private ucAyar ucAyar21;
		private ucAyar ucAyar22;
		private System.Windows.Forms.Label lblAyarBaslik;
		private ucAyar ucAyar23;
		private ucAyar ucAyar24;
		private ucAyar ucAyar25;
		private ucAyar ucAyar26;
		private ucAyar ucAyar27;
		private ucAyar ucAyar28;
		private ucAyar ucAyar29;
		private ucAyar ucAyar30;
		private ucAyar ucAyar31;
		private ucAyar ucAyar32;
		private ucAyar ucAyar33;
		private ucAyar ucAyar34;
		private ucAyar ucAyar35;
		private ucAyar ucAyar36;
		private ucAyar ucAyar37;
	}
}
