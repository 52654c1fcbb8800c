/*
 * Lays out the form's sender details, e-invoice, API, SMS and special-code settings controls.
 */
namespace Csharp_Elnovan_Muhasebe
{
    public partial class EFaturafrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only sets properties on existing fields, so they must be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            grbGondericiBilgileri.Controls.Add(richTextBox1);
            grbGondericiBilgileri.Controls.Add(txtGondericiTicaretSicilNo);
            grbGondericiBilgileri.Controls.Add(txtGondericiMersisNo);
            grbGondericiBilgileri.Controls.Add(label28);
            grbGondericiBilgileri.Controls.Add(label10);
            grbGondericiBilgileri.Controls.Add(btnEfaturaFirmaBilgileriKaydet);
            grbGondericiBilgileri.Controls.Add(label53);
            grbGondericiBilgileri.Controls.Add(label73);
            grbGondericiBilgileri.Controls.Add(label5);
            grbGondericiBilgileri.Controls.Add(lblGondericiMail);
            grbGondericiBilgileri.Controls.Add(label54);
            grbGondericiBilgileri.Controls.Add(txtGondericiBinaNo);
            grbGondericiBilgileri.Controls.Add(txtGondericiKapiNo);
            grbGondericiBilgileri.Controls.Add(txtGondericiCaddeSokak);
            grbGondericiBilgileri.Controls.Add(txtGondericiUnvan);
            grbGondericiBilgileri.Controls.Add(label56);
            grbGondericiBilgileri.Controls.Add(txtGondericiVergiDairesi);
            grbGondericiBilgileri.Controls.Add(txtGondericiUlke);
            grbGondericiBilgileri.Controls.Add(label57);
            grbGondericiBilgileri.Controls.Add(label75);
            grbGondericiBilgileri.Controls.Add(txtGondericiIl);
            grbGondericiBilgileri.Controls.Add(label58);
            grbGondericiBilgileri.Controls.Add(txtGondericiWebSite);
            grbGondericiBilgileri.Controls.Add(txtGondericiTelefon);
            grbGondericiBilgileri.Controls.Add(txtGondericiMail);
            grbGondericiBilgileri.Controls.Add(txtGondericiIlce);
            grbGondericiBilgileri.Controls.Add(label59);
            grbGondericiBilgileri.Controls.Add(txtGondericiAdSoyad);
            grbGondericiBilgileri.Controls.Add(txtGondericiVkn);
            grbGondericiBilgileri.Controls.Add(label35);
            grbGondericiBilgileri.Controls.Add(label60);
            grbGondericiBilgileri.Controls.Add(label61);
            grbGondericiBilgileri.Controls.Add(label62);
            grbGondericiBilgileri.Location = new System.Drawing.Point(6, 7);
            grbGondericiBilgileri.Name = "grbGondericiBilgileri";
            grbGondericiBilgileri.Size = new System.Drawing.Size(604, 537);
            grbGondericiBilgileri.TabIndex = 6;
            grbGondericiBilgileri.TabStop = false;
            grbGondericiBilgileri.Text = "Gönderici Bilgileri";
            //
            // richTextBox1
            //
            richTextBox1.Location = new System.Drawing.Point(150, 434);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new System.Drawing.Size(448, 47);
            richTextBox1.TabIndex = 21;
            richTextBox1.Text = "";
            //
            // txtGondericiTicaretSicilNo
            //
            txtGondericiTicaretSicilNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiTicaretSicilNo.Location = new System.Drawing.Point(150, 156);
            txtGondericiTicaretSicilNo.Name = "txtGondericiTicaretSicilNo";
            txtGondericiTicaretSicilNo.Size = new System.Drawing.Size(448, 22);
            txtGondericiTicaretSicilNo.TabIndex = 20;
            //
            // txtGondericiMersisNo
            //
            txtGondericiMersisNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiMersisNo.Location = new System.Drawing.Point(150, 128);
            txtGondericiMersisNo.Name = "txtGondericiMersisNo";
            txtGondericiMersisNo.Size = new System.Drawing.Size(448, 22);
            txtGondericiMersisNo.TabIndex = 19;
            //
            // label28
            //
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label28.Location = new System.Drawing.Point(42, 159);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(102, 16);
            label28.TabIndex = 17;
            label28.Text = "Ticaret Sicil No:";
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label10.Location = new System.Drawing.Point(72, 131);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(72, 16);
            label10.TabIndex = 18;
            label10.Text = "Mersis No:";
            //
            // btnEfaturaFirmaBilgileriKaydet
            //
            btnEfaturaFirmaBilgileriKaydet.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            btnEfaturaFirmaBilgileriKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEfaturaFirmaBilgileriKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            btnEfaturaFirmaBilgileriKaydet.ForeColor = System.Drawing.Color.White;
            btnEfaturaFirmaBilgileriKaydet.Location = new System.Drawing.Point(477, 484);
            btnEfaturaFirmaBilgileriKaydet.Name = "btnEfaturaFirmaBilgileriKaydet";
            btnEfaturaFirmaBilgileriKaydet.Size = new System.Drawing.Size(121, 47);
            btnEfaturaFirmaBilgileriKaydet.TabIndex = 16;
            btnEfaturaFirmaBilgileriKaydet.Text = "Kaydet";
            btnEfaturaFirmaBilgileriKaydet.UseVisualStyleBackColor = false;
            btnEfaturaFirmaBilgileriKaydet.Click += new System.EventHandler(this.btnEfaturaFirmaBilgileriKaydet_Click);
            //
            // label53
            //
            label53.AutoSize = true;
            label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label53.Location = new System.Drawing.Point(85, 241);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(59, 16);
            label53.TabIndex = 9;
            label53.Text = "Bina No:";
            //
            // label73
            //
            label73.AutoSize = true;
            label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label73.Location = new System.Drawing.Point(78, 325);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(66, 16);
            label73.TabIndex = 1;
            label73.Text = "Web Site:";
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label5.Location = new System.Drawing.Point(87, 297);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(57, 16);
            label5.TabIndex = 1;
            label5.Text = "Telefon:";
            //
            // lblGondericiMail
            //
            lblGondericiMail.AutoSize = true;
            lblGondericiMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            lblGondericiMail.Location = new System.Drawing.Point(95, 265);
            lblGondericiMail.Name = "lblGondericiMail";
            lblGondericiMail.Size = new System.Drawing.Size(49, 16);
            lblGondericiMail.TabIndex = 1;
            lblGondericiMail.Text = "E-Mail:";
            //
            // label54
            //
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label54.Location = new System.Drawing.Point(28, 353);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(116, 16);
            label54.TabIndex = 1;
            label54.Text = "İlçe/Semt/Mahalle";
            //
            // txtGondericiBinaNo
            //
            txtGondericiBinaNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiBinaNo.Location = new System.Drawing.Point(150, 238);
            txtGondericiBinaNo.Name = "txtGondericiBinaNo";
            txtGondericiBinaNo.Size = new System.Drawing.Size(448, 22);
            txtGondericiBinaNo.TabIndex = 6;
            //
            // txtGondericiKapiNo
            //
            txtGondericiKapiNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiKapiNo.Location = new System.Drawing.Point(150, 211);
            txtGondericiKapiNo.Name = "txtGondericiKapiNo";
            txtGondericiKapiNo.Size = new System.Drawing.Size(448, 22);
            txtGondericiKapiNo.TabIndex = 5;
            //
            // txtGondericiCaddeSokak
            //
            txtGondericiCaddeSokak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiCaddeSokak.Location = new System.Drawing.Point(150, 184);
            txtGondericiCaddeSokak.Name = "txtGondericiCaddeSokak";
            txtGondericiCaddeSokak.Size = new System.Drawing.Size(448, 22);
            txtGondericiCaddeSokak.TabIndex = 4;
            //
            // txtGondericiUnvan
            //
            txtGondericiUnvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiUnvan.Location = new System.Drawing.Point(150, 16);
            txtGondericiUnvan.Name = "txtGondericiUnvan";
            txtGondericiUnvan.Size = new System.Drawing.Size(448, 22);
            txtGondericiUnvan.TabIndex = 1;
            //
            // label56
            //
            label56.AutoSize = true;
            label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label56.Location = new System.Drawing.Point(10, 187);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(134, 16);
            label56.TabIndex = 1;
            label56.Text = "Cadde/Sokak/Bulvar";
            //
            // txtGondericiVergiDairesi
            //
            txtGondericiVergiDairesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiVergiDairesi.Location = new System.Drawing.Point(150, 100);
            txtGondericiVergiDairesi.Name = "txtGondericiVergiDairesi";
            txtGondericiVergiDairesi.Size = new System.Drawing.Size(448, 22);
            txtGondericiVergiDairesi.TabIndex = 3;
            //
            // txtGondericiUlke
            //
            txtGondericiUlke.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiUlke.Location = new System.Drawing.Point(150, 403);
            txtGondericiUlke.Name = "txtGondericiUlke";
            txtGondericiUlke.Size = new System.Drawing.Size(448, 22);
            txtGondericiUlke.TabIndex = 9;
            //
            // label57
            //
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label57.Location = new System.Drawing.Point(58, 103);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(86, 16);
            label57.TabIndex = 1;
            label57.Text = "Vergi Dairesi";
            //
            // label75
            //
            label75.AutoSize = true;
            label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label75.Location = new System.Drawing.Point(60, 434);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(84, 16);
            label75.TabIndex = 1;
            label75.Text = "Sirket Adres:";
            //
            // txtGondericiIl
            //
            txtGondericiIl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiIl.Location = new System.Drawing.Point(150, 377);
            txtGondericiIl.Name = "txtGondericiIl";
            txtGondericiIl.Size = new System.Drawing.Size(448, 22);
            txtGondericiIl.TabIndex = 8;
            //
            // label58
            //
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label58.Location = new System.Drawing.Point(105, 406);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(39, 16);
            label58.TabIndex = 1;
            label58.Text = "Ülke:";
            //
            // txtGondericiWebSite
            //
            txtGondericiWebSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiWebSite.Location = new System.Drawing.Point(150, 322);
            txtGondericiWebSite.Name = "txtGondericiWebSite";
            txtGondericiWebSite.Size = new System.Drawing.Size(448, 22);
            txtGondericiWebSite.TabIndex = 7;
            //
            // txtGondericiTelefon
            //
            txtGondericiTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiTelefon.Location = new System.Drawing.Point(150, 294);
            txtGondericiTelefon.Name = "txtGondericiTelefon";
            txtGondericiTelefon.Size = new System.Drawing.Size(448, 22);
            txtGondericiTelefon.TabIndex = 7;
            //
            // txtGondericiMail
            //
            txtGondericiMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiMail.Location = new System.Drawing.Point(150, 266);
            txtGondericiMail.Name = "txtGondericiMail";
            txtGondericiMail.Size = new System.Drawing.Size(448, 22);
            txtGondericiMail.TabIndex = 7;
            //
            // txtGondericiIlce
            //
            txtGondericiIlce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiIlce.Location = new System.Drawing.Point(150, 350);
            txtGondericiIlce.Name = "txtGondericiIlce";
            txtGondericiIlce.Size = new System.Drawing.Size(448, 22);
            txtGondericiIlce.TabIndex = 7;
            //
            // label59
            //
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label59.Location = new System.Drawing.Point(85, 214);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(59, 16);
            label59.TabIndex = 1;
            label59.Text = "Kapı No:";
            //
            // txtGondericiAdSoyad
            //
            txtGondericiAdSoyad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiAdSoyad.Location = new System.Drawing.Point(150, 44);
            txtGondericiAdSoyad.Name = "txtGondericiAdSoyad";
            txtGondericiAdSoyad.Size = new System.Drawing.Size(448, 22);
            txtGondericiAdSoyad.TabIndex = 2;
            //
            // txtGondericiVkn
            //
            txtGondericiVkn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtGondericiVkn.Location = new System.Drawing.Point(150, 72);
            txtGondericiVkn.Name = "txtGondericiVkn";
            txtGondericiVkn.Size = new System.Drawing.Size(448, 22);
            txtGondericiVkn.TabIndex = 2;
            //
            // label35
            //
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label35.Location = new System.Drawing.Point(34, 47);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(110, 16);
            label35.TabIndex = 1;
            label35.Text = "Yetkili Ad Soyad:";
            //
            // label60
            //
            label60.AutoSize = true;
            label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label60.Location = new System.Drawing.Point(102, 380);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(42, 16);
            label60.TabIndex = 1;
            label60.Text = "Şehir:";
            //
            // label61
            //
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label61.Location = new System.Drawing.Point(42, 75);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(102, 16);
            label61.TabIndex = 1;
            label61.Text = "Vergi Kimlik No:";
            //
            // label62
            //
            label62.AutoSize = true;
            label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label62.Location = new System.Drawing.Point(94, 19);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(50, 16);
            label62.TabIndex = 1;
            label62.Text = "Ünvan:";
            //
            // tbcGenelAyarlar
            //
            tbcGenelAyarlar.BackColor = System.Drawing.Color.Linen;
            tbcGenelAyarlar.Controls.Add(groupBox5);
            tbcGenelAyarlar.Controls.Add(groupBox4);
            tbcGenelAyarlar.Controls.Add(textBox1);
            tbcGenelAyarlar.Controls.Add(groupBox2);
            tbcGenelAyarlar.Location = new System.Drawing.Point(4, 25);
            tbcGenelAyarlar.Name = "tbcGenelAyarlar";
            tbcGenelAyarlar.Padding = new System.Windows.Forms.Padding(3);
            tbcGenelAyarlar.Size = new System.Drawing.Size(990, 550);
            tbcGenelAyarlar.TabIndex = 1;
            tbcGenelAyarlar.Text = "Genel Ayarlar";
            //
            // groupBox5
            //
            groupBox5.Controls.Add(cbTopluMailGonder);
            groupBox5.Controls.Add(cbGelenEfaturaStokIsle);
            groupBox5.Controls.Add(btnEFaturaAyarlari);
            groupBox5.Controls.Add(label65);
            groupBox5.Location = new System.Drawing.Point(530, 6);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(454, 221);
            groupBox5.TabIndex = 19;
            groupBox5.TabStop = false;
            groupBox5.Text = "Ayar";
            //
            // cbTopluMailGonder
            //
            cbTopluMailGonder.AutoSize = true;
            cbTopluMailGonder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            cbTopluMailGonder.Location = new System.Drawing.Point(6, 104);
            cbTopluMailGonder.Name = "cbTopluMailGonder";
            cbTopluMailGonder.Size = new System.Drawing.Size(209, 20);
            cbTopluMailGonder.TabIndex = 1;
            cbTopluMailGonder.Text = "Toplu Mail Tekrar Gönder Aktif";
            cbTopluMailGonder.UseVisualStyleBackColor = true;
            cbTopluMailGonder.CheckedChanged += new System.EventHandler(this.cbTopluMailGonder_CheckedChanged);
            //
            // cbGelenEfaturaStokIsle
            //
            cbGelenEfaturaStokIsle.AutoSize = true;
            cbGelenEfaturaStokIsle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            cbGelenEfaturaStokIsle.Location = new System.Drawing.Point(6, 18);
            cbGelenEfaturaStokIsle.Name = "cbGelenEfaturaStokIsle";
            cbGelenEfaturaStokIsle.Size = new System.Drawing.Size(356, 20);
            cbGelenEfaturaStokIsle.TabIndex = 0;
            cbGelenEfaturaStokIsle.Text = "Gelen E-Faturalardaki stokları programa otomatik aktar.";
            cbGelenEfaturaStokIsle.UseVisualStyleBackColor = true;
            //
            // btnEFaturaAyarlari
            //
            btnEFaturaAyarlari.BackColor = System.Drawing.Color.SteelBlue;
            btnEFaturaAyarlari.FlatAppearance.BorderSize = 0;
            btnEFaturaAyarlari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEFaturaAyarlari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnEFaturaAyarlari.ForeColor = System.Drawing.Color.White;
            btnEFaturaAyarlari.Location = new System.Drawing.Point(6, 173);
            btnEFaturaAyarlari.Name = "btnEFaturaAyarlari";
            btnEFaturaAyarlari.Size = new System.Drawing.Size(209, 42);
            btnEFaturaAyarlari.TabIndex = 2;
            btnEFaturaAyarlari.Text = "e-Fatura Tasarımı Ayarları";
            btnEFaturaAyarlari.UseVisualStyleBackColor = false;
            btnEFaturaAyarlari.Click += new System.EventHandler(this.btnEFaturaAyarlari_Click);
            //
            // label65
            //
            label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label65.Location = new System.Drawing.Point(3, 44);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(387, 56);
            label65.TabIndex = 1;
            label65.Text = "Not: Stokların barkodu, stok kodu veya stok ismi eşleşiyorsa stokların bilgilerin" +
    "i günceller. Eşleşme olmazsa yeni stok kartı açılır.";
            //
            // groupBox4
            //
            groupBox4.Controls.Add(cbApiTur);
            groupBox4.Controls.Add(btnApiKullaniciAyarlariKaydet);
            groupBox4.Controls.Add(txtApiSifre);
            groupBox4.Controls.Add(txtApiKullanici);
            groupBox4.Controls.Add(label68);
            groupBox4.Controls.Add(label67);
            groupBox4.Controls.Add(label66);
            groupBox4.Location = new System.Drawing.Point(3, 351);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(521, 193);
            groupBox4.TabIndex = 4;
            groupBox4.TabStop = false;
            groupBox4.Text = "Elnovan Api Bilgileri";
            //
            // cbApiTur
            //
            cbApiTur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbApiTur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbApiTur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            cbApiTur.FormattingEnabled = true;
            cbApiTur.Items.AddRange(new object[] { "Uyumsoft", "Hizlibilisim" });
            cbApiTur.Location = new System.Drawing.Point(95, 75);
            cbApiTur.Name = "cbApiTur";
            cbApiTur.Size = new System.Drawing.Size(209, 24);
            cbApiTur.TabIndex = 2;
            cbApiTur.SelectedIndexChanged += new System.EventHandler(this.cbApiTur_SelectedIndexChanged);
            //
            // btnApiKullaniciAyarlariKaydet
            //
            btnApiKullaniciAyarlariKaydet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnApiKullaniciAyarlariKaydet.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            btnApiKullaniciAyarlariKaydet.FlatAppearance.BorderSize = 0;
            btnApiKullaniciAyarlariKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApiKullaniciAyarlariKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnApiKullaniciAyarlariKaydet.ForeColor = System.Drawing.Color.White;
            btnApiKullaniciAyarlariKaydet.Location = new System.Drawing.Point(380, 139);
            btnApiKullaniciAyarlariKaydet.Name = "btnApiKullaniciAyarlariKaydet";
            btnApiKullaniciAyarlariKaydet.Size = new System.Drawing.Size(121, 48);
            btnApiKullaniciAyarlariKaydet.TabIndex = 5;
            btnApiKullaniciAyarlariKaydet.Text = "Elnovan Api Ayarı Kaydet";
            btnApiKullaniciAyarlariKaydet.UseVisualStyleBackColor = false;
            btnApiKullaniciAyarlariKaydet.Click += new System.EventHandler(this.btnApiKullaniciAyarlariKaydet_Click);
            //
            // txtApiSifre
            //
            txtApiSifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtApiSifre.Location = new System.Drawing.Point(95, 47);
            txtApiSifre.Name = "txtApiSifre";
            txtApiSifre.Size = new System.Drawing.Size(209, 22);
            txtApiSifre.TabIndex = 1;
            //
            // txtApiKullanici
            //
            txtApiKullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtApiKullanici.Location = new System.Drawing.Point(95, 19);
            txtApiKullanici.Name = "txtApiKullanici";
            txtApiKullanici.Size = new System.Drawing.Size(209, 22);
            txtApiKullanici.TabIndex = 0;
            //
            // label68
            //
            label68.AutoSize = true;
            label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label68.Location = new System.Drawing.Point(6, 78);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(54, 16);
            label68.TabIndex = 2;
            label68.Text = "Api Tür:";
            //
            // label67
            //
            label67.AutoSize = true;
            label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label67.Location = new System.Drawing.Point(6, 50);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(61, 16);
            label67.TabIndex = 1;
            label67.Text = "Api Şifre:";
            //
            // label66
            //
            label66.AutoSize = true;
            label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            label66.Location = new System.Drawing.Point(6, 22);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(83, 16);
            label66.TabIndex = 0;
            label66.Text = "Api Kullanici:";
            //
            // textBox1
            //
            textBox1.Location = new System.Drawing.Point(682, 6);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(302, 50);
            textBox1.TabIndex = 1;
            textBox1.Text = "Uyumsoft\r\nhttps://efatura-test.uyumsoft.com.tr/Services/Integration\r\n";
            textBox1.Visible = false;
            //
            // groupBox2
            //
            groupBox2.Controls.Add(cbIxviviator);
            groupBox2.Controls.Add(gbBaslikAyar);
            groupBox2.Controls.Add(txtMustahsilServisURL);
            groupBox2.Controls.Add(label64);
            groupBox2.Controls.Add(btnEfaturaKullaniciAyarlariKaydet);
            groupBox2.Controls.Add(txtEfaturaServisURL);
            groupBox2.Controls.Add(txtEfaturaSifre);
            groupBox2.Controls.Add(txtEfaturaKullanıcı);
            groupBox2.Controls.Add(label74);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(label51);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(label11);
            groupBox2.Location = new System.Drawing.Point(3, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(521, 339);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "E-Fatura Ayarı";
            //
            // cbIxviviator
            //
            cbIxviviator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbIxviviator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbIxviviator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            cbIxviviator.FormattingEnabled = true;
            cbIxviviator.Items.AddRange(new object[] { "Uyumsoft", "Hizlibilisim" });
            cbIxviviator.Location = new System.Drawing.Point(101, 102);
            cbIxviviator.Name = "cbIxviviator";
            cbIxviviator.Size = new System.Drawing.Size(400, 24);
            cbIxviviator.TabIndex = 2;
            cbIxviviator.SelectedIndexChanged += new System.EventHandler(this.cbApiTur_SelectedIndexChanged);
            //
            // gbBaslikAyar
            //
            gbBaslikAyar.Controls.Add(pnlSeriAyarlari);
            gbBaslikAyar.Controls.Add(pbHata);
            gbBaslikAyar.Controls.Add(btnGBGuncelle);
            gbBaslikAyar.Controls.Add(cbGBEtiketleri);
            gbBaslikAyar.Controls.Add(label72);
            gbBaslikAyar.Location = new System.Drawing.Point(9, 139);
            gbBaslikAyar.Name = "gbBaslikAyar";
            gbBaslikAyar.Size = new System.Drawing.Size(492, 142);
            gbBaslikAyar.TabIndex = 3;
            gbBaslikAyar.TabStop = false;
            gbBaslikAyar.Text = "Ek Ayarlar";
            //
            // pnlSeriAyarlari
            //
            pnlSeriAyarlari.Controls.Add(label69);
            pnlSeriAyarlari.Controls.Add(txtEArsivSeri);
            pnlSeriAyarlari.Controls.Add(txtEFaturaSeri);
            pnlSeriAyarlari.Controls.Add(label70);
            pnlSeriAyarlari.Controls.Add(label71);
            pnlSeriAyarlari.Enabled = false;
            pnlSeriAyarlari.Location = new System.Drawing.Point(5, 15);
            pnlSeriAyarlari.Name = "pnlSeriAyarlari";
            pnlSeriAyarlari.Size = new System.Drawing.Size(286, 72);
            pnlSeriAyarlari.TabIndex = 30;
            //
            // label69
            //
            label69.AutoSize = true;
            label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label69.Location = new System.Drawing.Point(131, 56);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(148, 13);
            label69.TabIndex = 32;
            label69.Text = "Örn: EFA2021 veya EAR2021";
            //
            // txtEArsivSeri
            //
            txtEArsivSeri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtEArsivSeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtEArsivSeri.Location = new System.Drawing.Point(135, 31);
            txtEArsivSeri.MaxLength = 7;
            txtEArsivSeri.Name = "txtEArsivSeri";
            txtEArsivSeri.Size = new System.Drawing.Size(138, 22);
            txtEArsivSeri.TabIndex = 1;
            //
            // txtEFaturaSeri
            //
            txtEFaturaSeri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtEFaturaSeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            txtEFaturaSeri.Location = new System.Drawing.Point(135, 3);
            txtEFaturaSeri.MaxLength = 7;
            txtEFaturaSeri.Name = "txtEFaturaSeri";
            txtEFaturaSeri.Size = new System.Drawing.Size(138, 22);
            txtEFaturaSeri.TabIndex = 0;
            //
            // label70
            //
            label70.AutoSize = true;
            label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label70.Location = new System.Drawing.Point(3, 6);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(129, 16);
            label70.TabIndex = 28;
            label70.Text = "E-Fatura Seri Başlık:";
            //
            // label71
            //
            label71.AutoSize = true;
            label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label71.Location = new System.Drawing.Point(3, 34);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(121, 16);
            label71.TabIndex = 29;
            label71.Text = "E-Arşiv Seri Başlık:";
            //
            // pbHata
            //
            pbHata.Cursor = System.Windows.Forms.Cursors.Hand;
            pbHata.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.unlem;
            pbHata.Location = new System.Drawing.Point(314, 105);
            pbHata.Name = "pbHata";
            pbHata.Size = new System.Drawing.Size(23, 23);
            pbHata.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbHata.TabIndex = 29;
            pbHata.TabStop = false;
            pbHata.Visible = false;
            //
            // btnGBGuncelle
            //
            btnGBGuncelle.BackColor = System.Drawing.SystemColors.ControlLight;
            btnGBGuncelle.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.Guncelle;
            btnGBGuncelle.Location = new System.Drawing.Point(282, 105);
            btnGBGuncelle.Name = "btnGBGuncelle";
            btnGBGuncelle.Size = new System.Drawing.Size(26, 23);
            btnGBGuncelle.TabIndex = 1;
            btnGBGuncelle.UseVisualStyleBackColor = false;
            btnGBGuncelle.Click += new System.EventHandler(this.btnGBGuncelle_Click);
            //
            // cbGBEtiketleri
            //
            cbGBEtiketleri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cbGBEtiketleri.FormattingEnabled = true;
            cbGBEtiketleri.Location = new System.Drawing.Point(9, 107);
            cbGBEtiketleri.Name = "cbGBEtiketleri";
            cbGBEtiketleri.Size = new System.Drawing.Size(267, 21);
            cbGBEtiketleri.TabIndex = 0;
            //
            // label72
            //
            label72.AutoSize = true;
            label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label72.Location = new System.Drawing.Point(6, 88);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(71, 16);
            label72.TabIndex = 24;
            label72.Text = "Gb seçimi:";
            //
            // txtMustahsilServisURL
            //
            txtMustahsilServisURL.AutoCompleteCustomSource.AddRange(new string[] {
            "https://efatura-test.uyumsoft.com.tr/Services/ProducerReceiptIntegration",
            "https://efatura.uyumsoft.com.tr/Services/ProducerReceiptIntegration"});
            txtMustahsilServisURL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtMustahsilServisURL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtMustahsilServisURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtMustahsilServisURL.Location = new System.Drawing.Point(499, 22);
            txtMustahsilServisURL.Name = "txtMustahsilServisURL";
            txtMustahsilServisURL.Size = new System.Drawing.Size(10, 22);
            txtMustahsilServisURL.TabIndex = 3;
            txtMustahsilServisURL.Visible = false;
            //
            // label64
            //
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(9, 123);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(496, 13);
            label64.TabIndex = 16;
            label64.Text = "-------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            //
            // btnEfaturaKullaniciAyarlariKaydet
            //
            btnEfaturaKullaniciAyarlariKaydet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnEfaturaKullaniciAyarlariKaydet.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            btnEfaturaKullaniciAyarlariKaydet.FlatAppearance.BorderSize = 0;
            btnEfaturaKullaniciAyarlariKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEfaturaKullaniciAyarlariKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnEfaturaKullaniciAyarlariKaydet.ForeColor = System.Drawing.Color.White;
            btnEfaturaKullaniciAyarlariKaydet.Location = new System.Drawing.Point(380, 285);
            btnEfaturaKullaniciAyarlariKaydet.Name = "btnEfaturaKullaniciAyarlariKaydet";
            btnEfaturaKullaniciAyarlariKaydet.Size = new System.Drawing.Size(121, 48);
            btnEfaturaKullaniciAyarlariKaydet.TabIndex = 5;
            btnEfaturaKullaniciAyarlariKaydet.Text = "E-Fatura Ayarı Kaydet";
            btnEfaturaKullaniciAyarlariKaydet.UseVisualStyleBackColor = false;
            btnEfaturaKullaniciAyarlariKaydet.Click += new System.EventHandler(this.btnEfaturaKullaniciAyarlariKaydet_Click);
            //
            // txtEfaturaServisURL
            //
            txtEfaturaServisURL.AutoCompleteCustomSource.AddRange(new string[] {
            "https://econnecttest.hizliteknoloji.com.tr/Services/HizliService.svc",
            "https://econnect.hizliteknoloji.com.tr/Services/HizliService.svc",
            "https://efatura-test.uyumsoft.com.tr/Services/Integration",
            "https://efatura.uyumsoft.com.tr/Services/Integration"});
            txtEfaturaServisURL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtEfaturaServisURL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtEfaturaServisURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtEfaturaServisURL.Location = new System.Drawing.Point(101, 74);
            txtEfaturaServisURL.Name = "txtEfaturaServisURL";
            txtEfaturaServisURL.Size = new System.Drawing.Size(400, 22);
            txtEfaturaServisURL.TabIndex = 2;
            //
            // txtEfaturaSifre
            //
            txtEfaturaSifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtEfaturaSifre.Location = new System.Drawing.Point(101, 46);
            txtEfaturaSifre.Name = "txtEfaturaSifre";
            txtEfaturaSifre.Size = new System.Drawing.Size(145, 22);
            txtEfaturaSifre.TabIndex = 1;
            //
            // txtEfaturaKullanıcı
            //
            txtEfaturaKullanıcı.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtEfaturaKullanıcı.Location = new System.Drawing.Point(101, 18);
            txtEfaturaKullanıcı.Name = "txtEfaturaKullanıcı";
            txtEfaturaKullanıcı.Size = new System.Drawing.Size(145, 22);
            txtEfaturaKullanıcı.TabIndex = 0;
            //
            // label74
            //
            label74.AutoSize = true;
            label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label74.Location = new System.Drawing.Point(404, 24);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(97, 16);
            label74.TabIndex = 2;
            label74.Text = "Müstahsil URL:";
            label74.Visible = false;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label2.Location = new System.Drawing.Point(6, 105);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(73, 16);
            label2.TabIndex = 2;
            label2.Text = "Ixviviator:";
            //
            // label51
            //
            label51.AutoSize = true;
            label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label51.Location = new System.Drawing.Point(6, 78);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(79, 16);
            label51.TabIndex = 2;
            label51.Text = "Servis URL:";
            //
            // label12
            //
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label12.Location = new System.Drawing.Point(6, 50);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(38, 16);
            label12.TabIndex = 1;
            label12.Text = "Şifre:";
            //
            // label11
            //
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label11.Location = new System.Drawing.Point(6, 22);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(63, 16);
            label11.TabIndex = 0;
            label11.Text = "Kullanıcı :";
            //
            // tabPage1
            //
            tabPage1.BackColor = System.Drawing.Color.Linen;
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(btnSmsBilgileriKaydet);
            tabPage1.Controls.Add(rtxtSmsLink);
            tabPage1.Controls.Add(cmbSmsBaslik);
            tabPage1.Controls.Add(label63);
            tabPage1.Controls.Add(label50);
            tabPage1.Controls.Add(btnSmsBaslikDoldur);
            tabPage1.Controls.Add(txtSmsKullaniciSifre);
            tabPage1.Controls.Add(label46);
            tabPage1.Controls.Add(txtSmsKullaniciAdi);
            tabPage1.Controls.Add(label43);
            tabPage1.Controls.Add(txtSmsKullaniciNo);
            tabPage1.Controls.Add(label39);
            tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(990, 550);
            tabPage1.TabIndex = 3;
            tabPage1.Text = "Sms Ayarlar";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(19, 102);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(328, 16);
            label1.TabIndex = 17;
            label1.Text = "--------------------------------------------------------------------------------";
            //
            // btnSmsBilgileriKaydet
            //
            btnSmsBilgileriKaydet.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            btnSmsBilgileriKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSmsBilgileriKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            btnSmsBilgileriKaydet.ForeColor = System.Drawing.Color.White;
            btnSmsBilgileriKaydet.Location = new System.Drawing.Point(118, 250);
            btnSmsBilgileriKaydet.Name = "btnSmsBilgileriKaydet";
            btnSmsBilgileriKaydet.Size = new System.Drawing.Size(224, 34);
            btnSmsBilgileriKaydet.TabIndex = 6;
            btnSmsBilgileriKaydet.Text = "KAYDET";
            btnSmsBilgileriKaydet.UseVisualStyleBackColor = false;
            btnSmsBilgileriKaydet.Click += new System.EventHandler(this.btnSmsBilgileriKaydet_Click);
            //
            // rtxtSmsLink
            //
            rtxtSmsLink.Location = new System.Drawing.Point(118, 194);
            rtxtSmsLink.Name = "rtxtSmsLink";
            rtxtSmsLink.Size = new System.Drawing.Size(224, 50);
            rtxtSmsLink.TabIndex = 5;
            rtxtSmsLink.Text = "";
            //
            // cmbSmsBaslik
            //
            cmbSmsBaslik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmsBaslik.FormattingEnabled = true;
            cmbSmsBaslik.Location = new System.Drawing.Point(118, 165);
            cmbSmsBaslik.Name = "cmbSmsBaslik";
            cmbSmsBaslik.Size = new System.Drawing.Size(224, 24);
            cmbSmsBaslik.TabIndex = 4;
            //
            // label63
            //
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(44, 197);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(68, 16);
            label63.TabIndex = 3;
            label63.Text = "Sms Link :";
            //
            // label50
            //
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(27, 168);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(85, 16);
            label50.TabIndex = 3;
            label50.Text = "Sms Başlığı :";
            //
            // btnSmsBaslikDoldur
            //
            btnSmsBaslikDoldur.BackColor = System.Drawing.Color.SteelBlue;
            btnSmsBaslikDoldur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSmsBaslikDoldur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            btnSmsBaslikDoldur.ForeColor = System.Drawing.Color.White;
            btnSmsBaslikDoldur.Location = new System.Drawing.Point(118, 130);
            btnSmsBaslikDoldur.Name = "btnSmsBaslikDoldur";
            btnSmsBaslikDoldur.Size = new System.Drawing.Size(224, 29);
            btnSmsBaslikDoldur.TabIndex = 2;
            btnSmsBaslikDoldur.Text = "Başlık Doldur";
            btnSmsBaslikDoldur.UseVisualStyleBackColor = false;
            btnSmsBaslikDoldur.Click += new System.EventHandler(this.btnSmsBaslikDoldur_Click);
            //
            // txtSmsKullaniciSifre
            //
            txtSmsKullaniciSifre.Location = new System.Drawing.Point(118, 68);
            txtSmsKullaniciSifre.Name = "txtSmsKullaniciSifre";
            txtSmsKullaniciSifre.Size = new System.Drawing.Size(224, 22);
            txtSmsKullaniciSifre.TabIndex = 1;
            //
            // label46
            //
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(19, 71);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(93, 16);
            label46.TabIndex = 0;
            label46.Text = "Kullanıcı Şifre :";
            //
            // txtSmsKullaniciAdi
            //
            txtSmsKullaniciAdi.Location = new System.Drawing.Point(118, 42);
            txtSmsKullaniciAdi.Name = "txtSmsKullaniciAdi";
            txtSmsKullaniciAdi.Size = new System.Drawing.Size(224, 22);
            txtSmsKullaniciAdi.TabIndex = 1;
            //
            // label43
            //
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(26, 45);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(86, 16);
            label43.TabIndex = 0;
            label43.Text = "Kullanıcı Adı :";
            //
            // txtSmsKullaniciNo
            //
            txtSmsKullaniciNo.Location = new System.Drawing.Point(118, 16);
            txtSmsKullaniciNo.Name = "txtSmsKullaniciNo";
            txtSmsKullaniciNo.Size = new System.Drawing.Size(224, 22);
            txtSmsKullaniciNo.TabIndex = 1;
            //
            // label39
            //
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(28, 19);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(84, 16);
            label39.TabIndex = 0;
            label39.Text = "Kullanıcı No :";
            //
            // tabPage2
            //
            tabPage2.BackColor = System.Drawing.Color.Linen;
            tabPage2.Controls.Add(btnOzelKodKaydet);
            tabPage2.Controls.Add(dgvOzelKodlar);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(990, 550);
            tabPage2.TabIndex = 4;
            tabPage2.Text = "Firma Özel Kodlar";
            //
            // btnOzelKodKaydet
            //
            btnOzelKodKaydet.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            btnOzelKodKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOzelKodKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            btnOzelKodKaydet.ForeColor = System.Drawing.Color.White;
            btnOzelKodKaydet.Location = new System.Drawing.Point(15, 217);
            btnOzelKodKaydet.Name = "btnOzelKodKaydet";
            btnOzelKodKaydet.Size = new System.Drawing.Size(292, 35);
            btnOzelKodKaydet.TabIndex = 4;
            btnOzelKodKaydet.Text = "Kaydet";
            btnOzelKodKaydet.UseVisualStyleBackColor = false;
            btnOzelKodKaydet.Click += new System.EventHandler(this.btnOzelKodKaydet_Click);
            //
            // dgvOzelKodlar
            //
            dgvOzelKodlar.AllowUserToResizeColumns = false;
            dgvOzelKodlar.AllowUserToResizeRows = false;
            dgvOzelKodlar.BackgroundColor = System.Drawing.Color.Linen;
            dgvOzelKodlar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvOzelKodlar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvOzelKodlar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvOzelKodlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOzelKodlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            id,
            kod,
            deger,
            btnSatirSil});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvOzelKodlar.DefaultCellStyle = dataGridViewCellStyle2;
            dgvOzelKodlar.EnableHeadersVisualStyles = false;
            dgvOzelKodlar.GridColor = System.Drawing.Color.Linen;
            dgvOzelKodlar.Location = new System.Drawing.Point(15, 14);
            dgvOzelKodlar.Name = "dgvOzelKodlar";
            dgvOzelKodlar.RowHeadersVisible = false;
            dgvOzelKodlar.Size = new System.Drawing.Size(292, 197);
            dgvOzelKodlar.TabIndex = 3;
            dgvOzelKodlar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOzelKodlar_CellClick);
            dgvOzelKodlar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvOzelKodlar_CellFormatting);
            dgvOzelKodlar.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvOzelKodlar_CellPainting);
            //
            // id
            //
            id.DataPropertyName = "id";
            id.HeaderText = "id";
            id.Name = "id";
            id.Visible = false;
            //
            // kod
            //
            kod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            kod.DataPropertyName = "kod";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            kod.DefaultCellStyle = dataGridViewCellStyle3;
            kod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            kod.HeaderText = "Kod";
            kod.Items.AddRange(new object[] {
            "HIZMETNO",
            "MUSTERINO",
            "TESISATNO",
            "TELEFONNO",
            "DISTRIBUTORNO",
            "TAPDKNO",
            "BAYINO",
            "ABONENO",
            "SAYACNO",
            "EPDKNO",
            "SUBENO",
            "PASAPORTNO",
            "URETICINO",
            "CIFTCINO",
            "IMALATCINO",
            "DOSYANO",
            "HASTANO",
            "MERSISNO",
            "ARACIKURUMVKN",
            "ARACIKURUMETIKET",
            "GTB_REFNO",
            "GCB_TESCILNO",
            "GTB_FIILI_IHRACAT_TARIHI"});
            kod.Name = "kod";
            kod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            kod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            //
            // deger
            //
            deger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            deger.DataPropertyName = "deger";
            deger.HeaderText = "Değer";
            deger.Name = "deger";
            //
            // btnSatirSil
            //
            btnSatirSil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            btnSatirSil.FillWeight = 25F;
            btnSatirSil.HeaderText = "";
            btnSatirSil.Image = global::Csharp_Elnovan_Muhasebe.Properties.Resources.iptal;
            btnSatirSil.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            btnSatirSil.Name = "btnSatirSil";
            btnSatirSil.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // tpAnaSayfa
            //
            tpAnaSayfa.BackColor = System.Drawing.Color.Linen;
            tpAnaSayfa.Controls.Add(tblPanelAnaSayfa);
            tpAnaSayfa.Controls.Add(chartAnaSayfaEfatura);
            tpAnaSayfa.Location = new System.Drawing.Point(4, 14);
            tpAnaSayfa.Name = "tpAnaSayfa";
            tpAnaSayfa.Size = new System.Drawing.Size(1000, 585);
            tpAnaSayfa.TabIndex = 5;
            tpAnaSayfa.Text = "Ana Sayfa";
            //
            // tblPanelAnaSayfa
            //
            tblPanelAnaSayfa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tblPanelAnaSayfa.ColumnCount = 4;
            tblPanelAnaSayfa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.9F));
            tblPanelAnaSayfa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.1F));
            tblPanelAnaSayfa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tblPanelAnaSayfa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tblPanelAnaSayfa.Controls.Add(panel4, 3, 0);
            tblPanelAnaSayfa.Controls.Add(panel1, 0, 0);
            tblPanelAnaSayfa.Controls.Add(panel2, 1, 0);
            tblPanelAnaSayfa.Controls.Add(panel3, 2, 0);
            tblPanelAnaSayfa.Location = new System.Drawing.Point(0, 7);
            tblPanelAnaSayfa.Name = "tblPanelAnaSayfa";
            tblPanelAnaSayfa.RowCount = 1;
            tblPanelAnaSayfa.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblPanelAnaSayfa.Size = new System.Drawing.Size(1000, 90);
            tblPanelAnaSayfa.TabIndex = 4;
            //
            // panel4
            //
            panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel4.BackColor = System.Drawing.Color.Firebrick;
            panel4.Controls.Add(tblPanelGidenHatayaDusen);
            panel4.Location = new System.Drawing.Point(752, 3);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(245, 83);
            panel4.TabIndex = 1;
            //
            // tblPanelGidenHatayaDusen
            //
            tblPanelGidenHatayaDusen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tblPanelGidenHatayaDusen.ColumnCount = 2;
            tblPanelGidenHatayaDusen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            tblPanelGidenHatayaDusen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            tblPanelGidenHatayaDusen.Controls.Add(label27, 1, 1);
            tblPanelGidenHatayaDusen.Controls.Add(lblAnaGidenHatayaDusen, 0, 0);
            tblPanelGidenHatayaDusen.Controls.Add(label21, 1, 0);
            tblPanelGidenHatayaDusen.Location = new System.Drawing.Point(1, 14);
            tblPanelGidenHatayaDusen.Name = "tblPanelGidenHatayaDusen";
            tblPanelGidenHatayaDusen.RowCount = 2;
            tblPanelGidenHatayaDusen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblPanelGidenHatayaDusen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblPanelGidenHatayaDusen.Size = new System.Drawing.Size(244, 64);
            tblPanelGidenHatayaDusen.TabIndex = 0;
            //
            // label27
            //
            label27.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label27.ForeColor = System.Drawing.Color.White;
            label27.Location = new System.Drawing.Point(72, 32);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(169, 32);
            label27.TabIndex = 1;
            label27.Text = "Son 7 gün için gönderdiğiniz faturalar";
            //
            // lblAnaGidenHatayaDusen
            //
            lblAnaGidenHatayaDusen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblAnaGidenHatayaDusen.AutoSize = true;
            lblAnaGidenHatayaDusen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblAnaGidenHatayaDusen.ForeColor = System.Drawing.Color.White;
            lblAnaGidenHatayaDusen.Location = new System.Drawing.Point(3, 0);
            lblAnaGidenHatayaDusen.Name = "lblAnaGidenHatayaDusen";
            lblAnaGidenHatayaDusen.Size = new System.Drawing.Size(63, 25);
            lblAnaGidenHatayaDusen.TabIndex = 0;
            lblAnaGidenHatayaDusen.Text = "0";
            lblAnaGidenHatayaDusen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label21
            //
            label21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label21.ForeColor = System.Drawing.Color.White;
            label21.Location = new System.Drawing.Point(72, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(169, 25);
            label21.TabIndex = 0;
            label21.Text = "Hataya Düşen";
            //
            // panel1
            //
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BackColor = System.Drawing.Color.YellowGreen;
            panel1.Controls.Add(tblPanelGelenGoruntulenmeyen);
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(242, 83);
            panel1.TabIndex = 0;
            //
            // tblPanelGelenGoruntulenmeyen
            //
            tblPanelGelenGoruntulenmeyen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tblPanelGelenGoruntulenmeyen.ColumnCount = 2;
            tblPanelGelenGoruntulenmeyen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            tblPanelGelenGoruntulenmeyen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            tblPanelGelenGoruntulenmeyen.Controls.Add(lblAnaGelenGoruntulenmeyen, 0, 0);
            tblPanelGelenGoruntulenmeyen.Controls.Add(label22, 1, 1);
            tblPanelGelenGoruntulenmeyen.Controls.Add(label3, 1, 0);
            tblPanelGelenGoruntulenmeyen.Location = new System.Drawing.Point(1, 15);
            tblPanelGelenGoruntulenmeyen.Name = "tblPanelGelenGoruntulenmeyen";
            tblPanelGelenGoruntulenmeyen.RowCount = 2;
            tblPanelGelenGoruntulenmeyen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblPanelGelenGoruntulenmeyen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblPanelGelenGoruntulenmeyen.Size = new System.Drawing.Size(240, 63);
            tblPanelGelenGoruntulenmeyen.TabIndex = 0;
            //
            // lblAnaGelenGoruntulenmeyen
            //
            lblAnaGelenGoruntulenmeyen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblAnaGelenGoruntulenmeyen.AutoSize = true;
        }
    }
}
