// Members of VeriServisleri used across the program: session values set at login, flags and
// selected-row ids passed between forms, and the helpers for settings, permissions and lookups.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Csharp_Elnovan_Muhasebe
{
    internal partial class VeriServisleri
    {
        /// <summary>
        /// Holds program-wide state as static members of VeriServisleri, along with the helpers
        /// that read it. Lookups go through ParametreliOku, which wraps ParametreliGoster and
        /// restores sonKayitId afterwards, so a lookup can run between an insert and the read of
        /// that insert's id. Permissions come from two sources: the user's row in kullaniciIzni,
        /// and the Tag/Deger rows of users_yetki cached in KullaniciYetkiler. yetkiKontrol checks a
        /// single column, while FormYetkilendirme walks every control and menu item of a form.
        /// Settings live in ProgramGenelAyarlarListe; AyarGetir or KullaniciJsonAyarYenile fill it
        /// from the user's row or the JsonYetki defaults, and KullaniciAyarKaydet writes it back.
        /// The remaining helpers build price and lot combo boxes, render e-document previews, open
        /// files, export tables and send mail.
        /// </summary>
        public static string adres = "";
        public static string aramaBilgisi = "";
        public static string aramaBilgisiAktarici = "";
        public static int ascikodtoplami;
        public static System.Data.Common.DbConnection baglanti;
        public static System.Data.Common.DbConnection baglanti2;
        public static string bakiyeDurumuBorcAlacak = "";
        public static string banka_adi = "";
        public static int banka_cari_id;
        public static int banka_id;
        public static string banka_isl_aciklama = "";
        public static string banka_isl_cari_id = "";
        public static string banka_isl_evrak_no = "";
        public static int banka_isl_id;
        public static string banka_isl_odeme_sekli = "";
        public static string banka_isl_satirKodu = "";
        public static string banka_isl_tarih = "";
        public static string banka_isl_tip = "";
        public static string banka_isl_tutar = "";
        public static string banka_isl_unvan = "";
        public static string bankadanGeliyorMu = "";
        public static string BankaEkleDuzenleMi = "";
        public static string bankaGirisCikisMi = "";
        public static int bankaHedefId;
        public static string BankaHedefKaynakMi = "";
        public static int bankaKaynakId;
        public static string bankaKrediHavaleMi = "";
        public static string bankaOdemeTahsilatMi = "";
        public static int bankaOdemeTahsilatMiint;
        public static string bankayaNeredenGeldin = "";
        public static string bayiKodu = "";
        public static string cari_aciklama = "";
        public static int cari_banka_id;
        public static string cari_isl_aciklama = "";
        public static string cari_isl_banka = "";
        public static int cari_isl_banka_isl_id;
        public static int cari_isl_cari_id;
        public static int cari_isl_cek_id;
        public static string cari_isl_evrak_no = "";
        public static string cari_isl_fat_turu = "";
        public static int cari_isl_fatura_id;
        public static int cari_isl_id;
        public static string cari_isl_islemTutari = "";
        public static int cari_isl_kasa_id;
        public static string cari_isl_odeme_sekli = "";
        public static string cari_isl_satirKodu = "";
        public static string cari_isl_tahsilEdilen = "";
        public static int cari_isl_taksit_id;
        public static string cari_isl_tarih = "";
        public static string cari_isl_tip = "";
        public static string cari_isl_vade = "";
        public static string cari_islden_BankaIslemeMi = "";
        public static string cari_kod = "";
        public static string cari_resimYolu = "";
        public static string CariEkledenMi = "";
        public static string cariIslem_ResimYolu = "";
        public static string cariIslemHangisi = "";
        public static string cariKaydetDuzenleMi = "";
        public static string CarivarsayilanKasa = "";
        public static int CarivarsayilanVadeGunu;
        public static string cariVirman = "";
        public static string cek_aciklama = "";
        public static string cek_asil_borclu = "";
        public static string cek_banka_adi = "";
        public static string cek_banka_isl_id = "";
        public static string cek_banka_sube = "";
        public static string cek_cari_id = "";
        public static string cek_cek_durumu = "";
        public static string cek_cek_no = "";
        public static string cek_cek_turu = "";
        public static string cek_ceki_alan = "";
        public static string cek_evrak_turu = "";
        public static string cek_hesap_no = "";
        public static string cek_id = "";
        public static string cek_ResimYolu = "";
        public static string cek_tarih = "";
        public static string cek_tutar = "";
        public static string cek_vade_tarihi = "";
        public static string cekCiroBankadaMi = "";
        public static string cekCiroYapMi = "";
        public static string cekIslemMi = "";
        public static string cekVerilenAlinanMi = "";
        public static string cep = "";
        public static string Database;
        public static string depoDuzenlemi = "";
        public static string dolarAlis = "";
        public static string dolarSatis;
        public static string dolarTLYaziIle = "";
        public static string Donem = "";
        public static System.Data.DataRow drPublicHizliAyar;
        public static string eFaturaTaslakDurum = "";
        public static int eFaturaTaslakIcınLocalID;
        public static string eFaturaTaslakID = "";
        public static string eFaturaTaslakSenaryo = "";
        public static string eFaturaTaslakSenaryoTipi = "";
        public static string eFaturaTaslakTipi = "";
        public static string eIrsaliyeGidenDurum = "";
        public static int eIrsaliyeGidenIcınLocalID;
        public static string eIrsaliyeGidenID = "";
        public static string eIrsaliyeGidenSenaryo = "";
        public static string eIrsaliyeGidenSenaryoTipi = "";
        public static string eIrsaliyeGidenTipi = "";
        public static string eIrsaliyeTaslakDurum = "";
        public static int eIrsaliyeTaslakIcınLocalID;
        public static string eIrsaliyeTaslakID = "";
        public static string eIrsaliyeTaslakSenaryo = "";
        public static string eIrsaliyeTaslakSenaryoTipi = "";
        public static string eIrsaliyeTaslakTipi = "";
        public static bool elnovandogrumu;
        public static string elnovanNo = "";
        public static string elnovanTur = "";
        public static string euroAlis = "";
        public static string euroSatis;
        public static string euroTLYaziIle = "";
        public static int fatura_cari_id;
        public static string fatura_EvrakNo = "";
        public static int fatura_faturalandimi_id;
        public static int fatura_id;
        public static string fatura_il = "";
        public static string fatura_ilce = "";
        public static string fatura_ResimYolu = "";
        public static double fatura_son_bakiye;
        public static string fatura_unvan = "";
        public static string FaturaBasDirek = "";
        public static System.Collections.ArrayList faturaBirlestirIdler;
        public static string FaturaBirleştirmeMi = "";
        public static string faturaCariAlacakBorc = "";
        public static string FaturaDuzeltMi = "";
        public static string faturaGelirGiderOdemeSekli = "";
        public static string faturaTuru = "";
        public static string fax = "";
        public static string firma_FirmaAdiLog = "";
        public static int gider_id;
        public static int gider_isl_id;
        public static int giderSeciliBankaId;
        public static string grup = "";
        public static string hashAlgorithm = "";
        public static string HizliSatisLisans = "";
        public static string initVector = "";
        public static string IpAdresi = "";
        public static string IrsaliyeFaturalandırMi = "";
        public static string kasadanGeliyorMu = "";
        public static string KasadanMiAnaSayfadanMi = "";
        public static string kasaDuzenleYeni = "";
        public static string KasaEkleDuzenleMi = "";
        public static string kasaGirisCikisMi = "";
        public static string kasalar_aciklama = "";
        public static string kasalar_adi = "";
        public static int kasalar_id;
        public static string kasayaNeredenGeldin = "";
        public static string kullanici_banka = "";
        public static string kullanici_banka_btnBankaSil = "";
        public static string kullanici_banka_btnDuzelt = "";
        public static string kullanici_banka_btnEkle = "";
        public static string kullanici_banka_btnParaCekmeOdeme = "";
        public static string kullanici_banka_btnParaYatir = "";
        public static string kullanici_banka_btnRaporla = "";
        public static string kullanici_banka_btnSil = "";
        public static string kullanici_cari_btnAlacaklandir = "";
        public static string kullanici_cari_btnBorclandir = "";
        public static string kullanici_cari_btnCariDüzenle = "";
        public static string kullanici_cari_btnCariHesapEksRapor = "";
        public static string kullanici_cari_btnCariIslRapor = "";
        public static string kullanici_cari_btnCariRapor = "";
        public static string kullanici_cari_btnCarisil = "";
        public static string kullanici_cari_btnDuzelt = "";
        public static string kullanici_cari_btnOdemeMakbuzuKes = "";
        public static string kullanici_cari_btnOdemeYap = "";
        public static string kullanici_cari_btnSil = "";
        public static string kullanici_cari_btnStokluSatis = "";
        public static string kullanici_cari_btnStoksuzSatis = "";
        public static string kullanici_cari_btnTahsilatMakbuzuKes = "";
        public static string kullanici_cari_btnTahsilatYap = "";
        public static string kullanici_cari_btnTaksitliSatis = "";
        public static string kullanici_cari_btnYeniCari = "";
        public static string kullanici_cari_kart = "";
        public static string kullanici_cek = "";
        public static string kullanici_cek_btnAra = "";
        public static string kullanici_cek_btnDuzelt = "";
        public static string kullanici_cek_btnOdemeYap = "";
        public static string kullanici_cek_btnSil = "";
        public static string kullanici_cek_btnTahsilEt = "";
        public static string kullanici_cek_btnYeniAlinanCek = "";
        public static string kullanici_cek_btnYeniVerilenCek = "";
        public static string kullanici_fatura = "";
        public static string kullanici_fatura_btnFaturaBas = "";
        public static string kullanici_fatura_btnFaturaSil = "";
        public static string kullanici_fatura_btnIrsaliyeFaturalandir = "";
        public static string kullanici_fatura_btnIrsaliyeYazdir = "";
        public static string kullanici_fatura_btnMakbuzBas = "";
        public static string kullanici_fatura_btnRaporAl = "";
        public static string kullanici_fatura_btnYeniAlisFaturasi = "";
        public static string kullanici_fatura_btnYeniIrsaliye = "";
        public static string kullanici_fatura_btnYeniSatisFaturasi = "";
        public static string kullanici_fiyat_update = "";
        /// <summary>
        /// FormYetkilendirme loads users_yetki rows for this id, but only when it is above zero.
        /// KullaniciAyarKaydet uses it as the users.id to update, so it must be set before any of
        /// those calls.
        /// </summary>
        public static int kullanici_id;
        public static int kullanici_id_KullaniciAyar;
        public static string kullanici_kasa = "";
        public static string kullanici_kasa_btnCikisYap = "";
        public static string kullanici_kasa_btnDuzelt = "";
        public static string kullanici_kasa_btnGirisYap = "";
        public static string kullanici_kasa_btnSil = "";
        public static string kullanici_kasa_btnYazdir = "";
        public static string kullanici_kullanici = "";
        public static string kullanici_kullanici_KullaniciAyar = "";
        public static string kullanici_satis = "";
        public static string kullanici_sifre = "";
        public static string kullanici_sifre_KullaniciAyar = "";
        public static string kullanici_stok = "";
        public static string kullanici_stok_btnDuzelt = "";
        public static string kullanici_stok_btnEtiketBas = "";
        public static string kullanici_stok_btnSil = "";
        public static string kullanici_stok_btnStokCikisi = "";
        public static string kullanici_stok_btnStokDüzenle = "";
        public static string kullanici_stok_btnStokGirisi = "";
        public static string kullanici_stok_btnStokHareket = "";
        public static string kullanici_stok_btnStokKaydet = "";
        public static string kullanici_stok_btnStoksil = "";
        public static string kullanici_stok_btnTopluStokRapor = "";
        public static string kullanici_stok_btnYeniStok = "";
        public static string kullanici_stoksuzUrunEkleme = "";
        /// <summary>
        /// The branch comboboxLotGetir restricts lots to when tumSubeler is false, read at the
        /// moment of the call.
        /// </summary>
        public static string kullanici_subeAdi = "";
        public static string kullanici_subeAdi_KullaniciAyar = "";
        public static string kullanici_taksit = "";
        public static string kullanici_taksit_btnHizliTaksitlendir = "";
        public static string kullanici_taksit_btnTaksitDuzenle = "";
        public static string kullanici_taksit_btnTaksitIslIadeEt = "";
        public static string kullanici_taksit_btnTaksitIslTahsilEt = "";
        public static string kullanici_taksit_btnTaksitSil = "";
        public static string kullanici_yonetim = "";
        public static string kullaniciAyarDuzenleMi = "";
        public static string MacAdresi = "";
        public static string mail = "";
        public static string ModemIp = "";
        public static string mokaapianahtar = "";
        public static string mokaapisifre = "";
        public static string mokadealercode = "";
        public static string mokaelnovanapiid = "";
        public static string mokaelnovanapisifre = "";
        public static string oztekcellKullaniciAdi = "";
        public static string oztekcellKullaniciNo = "";
        public static string oztekcellKullaniciSifre = "";
        public static string oztekcellSmsBaslik = "";
        public static string oztekcellSmsLink = "";
        public static string passPhrase = "";
        public static string Port = "";
        public static string postakodu = "";
        public static string poundAlis = "";
        public static string poundSatis = "";
        public static string primIslemMi = "";
        public static string programDirekKapat = "";
        public static string RaporSubeHangiTablo = "";
        public static string RaporSubeSartlari = "";
        public static string RaporSubeSartlariAltTablo = "";
        public static string risk_islemi = "";
        public static string risk_limiti = "";
        public static string saltValue = "";
        public static int satisSecilenCariId;
        public static int satisSeciliCariBankaId;
        public static string satisYapEkleDuzenleMi = "";
        public static string satisYapMi = "";
        public static string satisYapUrun_Ad = "";
        public static string satisYapUrun_AliciUrunKodu = "";
        public static double satisYapUrun_AlisFiyati;
        public static string satisYapUrun_Barkod = "";
        public static string satisYapUrun_Birim = "";
        public static int satisYapUrun_FaturaId;
        public static string satisYapUrun_GenelToplam = "";
        public static string satisYapUrun_GonderilmeSekliAdi = "";
        public static string satisYapUrun_GonderilmeSekliKodu = "";
        public static string satisYapUrun_GtipNo = "";
        public static string satisYapUrun_GumrukTakipNo = "";
        public static int satisYapUrun_Index;
        public static string satisYapUrun_iskonto_oran2 = "";
        public static string satisYapUrun_iskonto_oran3 = "";
        public static string satisYapUrun_IskontoTL = "";
        public static string satisYapUrun_IskontoYuzde = "";
        public static string satisYapUrun_KapAdedi = "";
        public static string satisYapUrun_KapCinsiAdi = "";
        public static string satisYapUrun_KapCinsiKodu = "";
        public static string satisYapUrun_KapNumarasi = "";
        public static string satisYapUrun_Kdv = "";
        public static string satisYapUrun_KdvDurumu = "";
        public static string satisYapUrun_Miktar = "";
        public static string satisYapUrun_Oiv = "";
        public static string satisYapUrun_OivDurumu = "";
        public static string satisYapUrun_OivKodu;
        public static string satisYapUrun_Otv = "";
        public static string satisYapUrun_OtvDurumu = "";
        public static string satisYapUrun_OtvKodu;
        public static string satisYapUrun_SaticiUrunKodu = "";
        public static string satisYapUrun_Stok_id = "";
        public static string satisYapUrun_stok_lot_id = "";
        public static string satisYapUrun_stokOzelKod1 = "";
        public static string satisYapUrun_stokOzelKod2 = "";
        public static string satisYapUrun_stokOzelKod3 = "";
        public static string satisYapUrun_stokOzelKod4 = "";
        public static string satisYapUrun_StokRafi = "";
        public static string satisYapUrun_TeslimSartiAdi = "";
        public static string satisYapUrun_TeslimSartiKodu = "";
        public static string satisYapUrun_TevkifatAdi = "";
        public static string satisYapUrun_TevkifatToplam = "";
        public static string satisYapUrun_Toplam = "";
        public static string satisYapUrun_Urun_Kodu = "";
        public static int secilencari;
        public static string SeciliPKEtiketi = "";
        public static string Sektor = "";
        public static string seriNo = "";
        public static int seriNoUzunluk;
        public static string Server = "";
        public static string sevk_adresi = "";
        public static int silinecekFaturaID;
        public static string siralamaSekli = "";
        public static string siralamaTuru = "";
        /// <summary>
        /// Every read made by the helpers below goes through ParametreliOku, which restores this
        /// value, so none of those lookups changes it.
        /// </summary>
        public static int sonKayitId;
        public static string stok_adi = "";
        public static string stok_AliciUrunKodu = "";
        public static string stok_alisFiyat = "";
        public static string stok_barkod = "";
        public static string stok_birim = "";
        public static string stok_Depo_depo = "";
        public static int stok_Depo_id;
        public static string stok_grup = "";
        public static string stok_Grup_grup = "";
        public static int stok_Grup_id;
        public static int stok_id;
        public static string stok_isl_aciklama = "";
        public static string stok_isl_adet = "";
        public static string stok_isl_depo_id = "";
        public static string stok_isl_fatId = "";
        public static string stok_isl_hedefdepo_id = "";
        public static int stok_isl_id;
        public static string stok_isl_satirkodu = "";
        public static int stok_isl_stok_id;
        public static string stok_isl_tarih = "";
        public static string stok_isl_tur = "";
        public static string stok_kdvDahil = "";
        public static string stok_kdvOran = "";
        public static string stok_kodu = "";
        public static string stok_OivDahil = "";
        public static string stok_OivOran = "";
        public static string stok_otvDahil = "";
        public static string stok_otvOran = "";
        public static string stok_resimYolu = "";
        public static string stok_SaticiUrunKodu = "";
        public static string stok_satisFiyat = "";
        public static string stok_SeriNo = "";
        public static string stok_stokOzelKod1 = "";
        public static string stok_stokOzelKod2 = "";
        public static string stok_stokOzelKod3 = "";
        public static string stok_stokOzelKod4 = "";
        public static string stok_stokRafi = "";
        public static string stok_subeAdi = "";
        public static string stokGirisCikisMi = "";
        public static string SubeAdilari = "";
        public static string SubeEkleDuzenleMi = "";
        public static string subeler_Adi = "";
        public static int subeler_id;
        public static int taksit_cari_id;
        public static int taksit_cari_isl_id;
        public static int taksit_id;
        public static string taksitManuelHizliMi = "";
        public static string teklif_Durum = "";
        public static int teklif_Durum_id;
        public static string teklifDurumDuzenlemi = "";
        public static int teklifSiparis_cari_id;
        public static string teklifSiparisBasDirek = "";
        public static string teklifSiparisFaturalandırMi = "";
        public static int teklifSiparisSecilenCariId;
        public static string teklifSiparisTuru = "";
        public static string teklifSiparisYapMi = "";
        public static int TekSipascikodtoplami;
        public static bool TekSipelnovandogrumu;
        public static string TekSipelnovanNo = "";
        public static int TekSipHakDosya;
        public static string TekSipLisans;
        public static string TekSipseriNo = "";
        public static string tel = "";
        public static string ticaretsicilno = "";
        public static string VadeTarihi;
        public static string VarsayilanCariSec = "";
        public static string vergi_dairesi = "";
        /// <summary>
        /// Sent as VergiNo in every header AutHeaderDondur builds, together with
        /// kullanici_kullanici and kullanici_sifre, all read at call time.
        /// </summary>
        public static string vergi_no = "";
        public static string VKullanici = "";
        public static string Vno = "";
        public static string VSifre = "";
        public static string web_adresi = "";
        public static string WebServisCevap = "";
        public static string WebServisMesaj = "";
        public static string yetkili = "";

        /// <summary>One named value for ParametreliGoster / ParametreliCalistir.</summary>
        public static SQLParametre Parametre(string ad, object deger)
        {
            // Builds the same SQLParametre the helpers below spell out inline. ad is passed
            // through unchanged, so it must carry the same @ placeholder the SQL text uses, as
            // "@stok_id" does below.
            return new SQLParametre { ParametreAdi = ad, ParametreDeger = deger };
        }

    
        /// <summary>
        /// ParametreliGoster for lookups that must leave sonKayitId (the id of the last insert)
        /// as it was.
        /// </summary>
        private static DataTable ParametreliOku(string sql, List<SQLParametre> parametreler)
        {
            // Copied before the query so the finally block can put it back whether the query
            // returns or throws. An exception still reaches the caller after the restore.
            int kayitId = sonKayitId;
            try
            {
                return ParametreliGoster(sql, parametreler);
            }
            finally
            {
                sonKayitId = kayitId;
            }
        }

        /// <summary>
        /// Reads one permission column of the logged-in user's row (kullaniciIzni). A column the
        /// row does not have restricts nothing; a false value shows a message and returns false.
        /// </summary>
        public static bool yetkiKontrol(string kolon)
        {
            // Having no loaded user row is handled differently from a missing column: it counts as
            // no permission at all, the user is asked to log in again, and false is returned.
            if (kullaniciIzni == null || kullaniciIzni.Tables.Count == 0 || kullaniciIzni.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Kullanıcı yetkileri okunamadı. Lütfen tekrar giriş yapınız.", "Yetki", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            DataRow izin = kullaniciIzni.Tables[0].Rows[0];
            // A permission name the row does not have lets the action through without a message.
            // For example, yetkiKontrol("x") returns true when the row has no column x.
            if (!izin.Table.Columns.Contains(kolon))
                return true;
            // YetkiDegeri decides which stored values count as granted.
            if (YetkiDegeri(izin[kolon]))
                return true;
            MessageBox.Show("Bu bölüme giriş yetkiniz bulunmamaktadır. Lütfen yöneticinize başvurunuz.", "Yetki", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Converts a stored permission to a flag. Null or DBNull gives false. Text that parses as
        /// a bool (such as "True" or "false", case ignored) gives that bool. Otherwise only the
        /// exact trimmed text "1" is true, so 1 and "1" grant while 0, "2" or "yes" deny.
        /// </summary>
        private static bool YetkiDegeri(object deger)
        {
            if (deger == null || deger == DBNull.Value) return false;
            string metin = deger.ToString().Trim();
            bool sonuc;
            if (bool.TryParse(metin, out sonuc)) return sonuc;
            return metin == "1";
        }

        /// <summary>
        /// Applies the logged-in user's users_yetki rows (Tag, Deger) to the form: every control or
        /// menu item whose Tag matches a row is enabled or disabled by its Deger. A Tag naming a
        /// column of the user's row (kullaniciIzni), such as "fatura_btnFaturaDuzelt", is applied
        /// from that column. Controls without a matching row keep their state.
        /// </summary>
        public static void FormYetkilendirme(Form form)
        {
            // Loaded once, then reused for as long as KullaniciYetkiler holds a table. With
            // kullanici_id at zero nothing is loaded, so only kullaniciIzni columns can apply.
            if ((KullaniciYetkiler == null || KullaniciYetkiler.Tables.Count == 0) && kullanici_id > 0)
            {
                KullaniciYetkiler = new DataSet();
                // Read through ParametreliOku, so opening a form right after an insert keeps
                // sonKayitId.
                KullaniciYetkiler.Tables.Add(ParametreliOku("select Tag, Deger from users_yetki where kullanici_id = @kullanici_id",
                    new List<SQLParametre>() { new SQLParametre() { ParametreAdi = "@kullanici_id", ParametreDeger = kullanici_id } }));
            }
            // TumKontroller yields every nested control, so buttons inside panels or group boxes
            // are reached, not only the form's direct children.
            foreach (Control c in TumKontroller(form))
            {
                // Each lambda captures its own c, so the right control is changed. A Tag with no
                // matching row or column leaves Enabled as it was.
                YetkiUygula(c.Tag, deger => c.Enabled = deger);
                // Tool strip and menu items are not part of Controls, so they are walked
                // separately, including all drop-down sub-items.
                if (c is ToolStrip)
                {
                    foreach (ToolStripItem item in TumMenuOgeleri(((ToolStrip)c).Items))
                        YetkiUygula(item.Tag, deger => item.Enabled = deger);
                }
            }
        }

        /// <summary>
        /// The first users_yetki row whose Tag equals the text and whose Deger parses as a bool
        /// decides. The kullaniciIzni column of the same name is used only when no such row exists.
        /// A row whose Deger is "1" does not parse, so it is skipped and the column can still
        /// apply.
        /// </summary>
        private static void YetkiUygula(object tag, Action<bool> uygula)
        {
            // Controls without a Tag are skipped before any lookup.
            if (tag == null || tag.ToString() == "") return;
            string etiket = tag.ToString();
            if (KullaniciYetkiler != null && KullaniciYetkiler.Tables.Count > 0 && KullaniciYetkiler.Tables[0].Columns.Contains("Tag"))
            {
                foreach (DataRow satir in KullaniciYetkiler.Tables[0].Rows)
                {
                    bool deger;
                    // Tags are compared exactly and case-sensitively, so "fatura_btnSil" does not
                    // match a row holding "Fatura_btnSil".
                    if (satir["Tag"].ToString() == etiket && bool.TryParse(satir["Deger"].ToString(), out deger))
                    {
                        uygula(deger);
                        return;
                    }
                }
            }
            // Fallback for Tags that name a permission column, so a form needs no users_yetki row
            // for rights already kept on the user's row.
            if (kullaniciIzni != null && kullaniciIzni.Tables.Count > 0 && kullaniciIzni.Tables[0].Rows.Count > 0 && kullaniciIzni.Tables[0].Columns.Contains(etiket))
                uygula(YetkiDegeri(kullaniciIzni.Tables[0].Rows[0][etiket]));
        }

        /// <summary>
        /// Depth-first, parent before children. The recursion is lazy, so controls are produced
        /// only as the caller enumerates them.
        /// </summary>
        private static IEnumerable<Control> TumKontroller(Control ust)
        {
            foreach (Control c in ust.Controls)
            {
                yield return c;
                foreach (Control alt in TumKontroller(c))
                    yield return alt;
            }
        }

        /// <summary>
        /// Same order for menus: an item comes first, then everything under its DropDownItems, at
        /// any depth.
        /// </summary>
        private static IEnumerable<ToolStripItem> TumMenuOgeleri(ToolStripItemCollection ogeler)
        {
            foreach (ToolStripItem oge in ogeler)
            {
                yield return oge;
                if (oge is ToolStripDropDownItem)
                {
                    foreach (ToolStripItem alt in TumMenuOgeleri(((ToolStripDropDownItem)oge).DropDownItems))
                        yield return alt;
                }
            }
        }

        /// <summary>
        /// Parsed from JsonYetki on first use and shared afterwards. Callers copy entries before
        /// handing them out, so editing a user's list never changes these defaults.
        /// </summary>
        private static List<ProgramGenelAyarlar> varsayilanAyarlar;

        private static List<ProgramGenelAyarlar> VarsayilanAyarlar()
        {
            // Lazy loading means the parse happens on the first settings lookup, not at start-up.
            if (varsayilanAyarlar == null)
                varsayilanAyarlar = JsonConvert.DeserializeObject<List<ProgramGenelAyarlar>>(JsonYetki);
            return varsayilanAyarlar;
        }

        /// <summary>
        /// The named setting of the logged-in user. While the user's list is not loaded yet it is
        /// taken from the user's row (programAyarListe), or from the JsonYetki defaults when that
        /// row has none; a name the list lacks is added from the defaults, so a value set on the
        /// result is saved by KullaniciAyarKaydet. Returns null only for a name that is not a
        /// setting at all.
        /// </summary>
        public static ProgramGenelAyarlar AyarGetir(string ayarAdi)
        {
            // The list is refilled only when it is empty or missing. Once loaded, the in-memory
            // list takes precedence over the row until KullaniciJsonAyarYenile replaces it.
            if ((ProgramGenelAyarlarListe == null || ProgramGenelAyarlarListe.Count == 0)
                && kullaniciIzni != null && kullaniciIzni.Tables.Count > 0 && kullaniciIzni.Tables[0].Rows.Count > 0
                && kullaniciIzni.Tables[0].Columns.Contains("programAyarListe"))
            {
                string liste = kullaniciIzni.Tables[0].Rows[0]["programAyarListe"].ToString();
                // Blank stored text is ignored. A stored JSON null gives an empty list, which the
                // next step then fills from the defaults.
                if (!string.IsNullOrWhiteSpace(liste))
                    ProgramGenelAyarlarListe = JsonConvert.DeserializeObject<List<ProgramGenelAyarlar>>(liste) ?? new List<ProgramGenelAyarlar>();
            }
            // Entries are copied so that changing AyarDeger on a returned setting does not alter
            // the shared defaults.
            if (ProgramGenelAyarlarListe == null || ProgramGenelAyarlarListe.Count == 0)
                ProgramGenelAyarlarListe = VarsayilanAyarlar().Select(x => new ProgramGenelAyarlar() { AyarAdi = x.AyarAdi, AyarDeger = x.AyarDeger }).ToList();

            // Names compare exactly. If the stored list holds a name twice, the first entry is
            // returned and edited.
            ProgramGenelAyarlar ayar = ProgramGenelAyarlarListe.FirstOrDefault(x => x.AyarAdi == ayarAdi);
            if (ayar != null)
                return ayar;
            // A name the user's list lacks but the defaults have is copied into the list with its
            // default value. It then becomes a stored value at the next KullaniciAyarKaydet.
            ProgramGenelAyarlar varsayilan = VarsayilanAyarlar().FirstOrDefault(x => x.AyarAdi == ayarAdi);
            // Names the defaults do not know are never added, so the list grows only with known
            // settings beyond whatever the stored JSON held.
            if (varsayilan == null)
                return null;
            ayar = new ProgramGenelAyarlar() { AyarAdi = varsayilan.AyarAdi, AyarDeger = varsayilan.AyarDeger };
            ProgramGenelAyarlarListe.Add(ayar);
            return ayar;
        }

        /// <summary>
        /// The value text of a setting (see AyarGetir), or null for an unknown name.
        /// </summary>
        public static string genelAyarGetir(string ayarAdi)
        {
            // Callers comparing the text have to handle null for names that are not settings.
            ProgramGenelAyarlar ayar = AyarGetir(ayarAdi);
            return ayar == null ? null : ayar.AyarDeger;
        }

        /// <summary>
        /// Reloads the settings list of the given user from users.programAyarListe. An empty list
        /// starts from the JsonYetki defaults, and defaults are added for names the stored list
        /// lacks.
        /// </summary>
        public static void KullaniciJsonAyarYenile(string kullanici)
        {
            // Looks up by user name rather than id, so it does not depend on kullanici_id. With no
            // matching row, the list is built from the defaults alone.
            DataTable dt = ParametreliOku("select programAyarListe from users where kullanici = @kullanici",
                new List<SQLParametre>() { new SQLParametre() { ParametreAdi = "@kullanici", ParametreDeger = kullanici } });
            List<ProgramGenelAyarlar> liste = null;
            if (dt.Rows.Count > 0 && !string.IsNullOrWhiteSpace(dt.Rows[0]["programAyarListe"].ToString()))
                liste = JsonConvert.DeserializeObject<List<ProgramGenelAyarlar>>(dt.Rows[0]["programAyarListe"].ToString());
            // A missing row, blank text and a stored JSON null all end up as an empty list here.
            if (liste == null)
                liste = new List<ProgramGenelAyarlar>();
            // Unlike AyarGetir, which adds defaults one name at a time as they are requested, this
            // merge adds every missing default at once. Stored values for names already present
            // are kept.
            foreach (ProgramGenelAyarlar varsayilan in VarsayilanAyarlar())
            {
                if (!liste.Any(x => x.AyarAdi == varsayilan.AyarAdi))
                    liste.Add(new ProgramGenelAyarlar() { AyarAdi = varsayilan.AyarAdi, AyarDeger = varsayilan.AyarDeger });
            }
            // The whole list is replaced, so settings changed in memory but not yet saved with
            // KullaniciAyarKaydet are discarded.
            ProgramGenelAyarlarListe = liste;
        }

        /// <summary>
        /// Saves the logged-in user's settings list into users.programAyarListe.
        /// </summary>
        public static void KullaniciAyarKaydet()
        {
            // The whole list is written, including defaults merged in by AyarGetir or
            // KullaniciJsonAyarYenile, so those defaults become stored values from then on.
            string json = JsonConvert.SerializeObject(ProgramGenelAyarlarListe, Formatting.Indented);
            // The row is chosen by kullanici_id as it stands at the moment of saving.
            ParametreliCalistir("update users set programAyarListe = @programAyarListe where id = @id",
                new List<SQLParametre>() {
                    new SQLParametre() { ParametreAdi = "@programAyarListe", ParametreDeger = json },
                    new SQLParametre() { ParametreAdi = "@id", ParametreDeger = kullanici_id } });
            // Keeps the cached user row in step with the database, so a later AyarGetir that
            // reloads from kullaniciIzni sees the saved text.
            if (kullaniciIzni != null && kullaniciIzni.Tables.Count > 0 && kullaniciIzni.Tables[0].Rows.Count > 0 && kullaniciIzni.Tables[0].Columns.Contains("programAyarListe"))
                kullaniciIzni.Tables[0].Rows[0]["programAyarListe"] = json;
        }

        /// <summary>
        /// Service login (api_kullanici, loaded by apiBilgileriAl) for the integration kind. Has
        /// empty fields when none is stored; callers then fill in their own.
        /// </summary>
        public static EFaturaApiWS.Authentication AuthenticationDondur(EntegrasyonTur tur)
        {
            // Created up front so the caller always receives an object; its fields stay unset when
            // no entry matches.
            EFaturaApiWS.Authentication authentication = new EFaturaApiWS.Authentication();
            // Entries are matched by the enum member's name: tur.ToString() is compared with
            // ixviviasyontur, and the first match is used.
            ApiBilgileri1 bilgi = ApiBilgileriList.FirstOrDefault(x => x.ixviviasyontur == tur.ToString());
            if (bilgi != null)
            {
                authentication.Kullanici = bilgi.kullanici;
                authentication.Sifre = bilgi.sifre;
                authentication.ApiTur = bilgi.apitur;
            }
            return authentication;
        }

        /// <summary>
        /// Integrator account (eFaturaAyari, loaded by eFaturaAyarBilgileriAl) for the integration
        /// kind. Has empty fields when none is stored.
        /// </summary>
        public static EFaturaApiWS.KullaniciBilgileri kullaniciBilgileriDondur(EntegrasyonTur tur)
        {
            // Same fallback as AuthenticationDondur: an object with unset fields when the
            // dictionary is null or has no entry for the kind.
            EFaturaApiWS.KullaniciBilgileri bilgiler = new EFaturaApiWS.KullaniciBilgileri();
            if (EFaturaAyariDic != null && EFaturaAyariDic.ContainsKey(tur))
            {
                bilgiler.kullanici = EFaturaAyariDic[tur].kullanici;
                bilgiler.sifre = EFaturaAyariDic[tur].sifre;
                bilgiler.servisUrl = EFaturaAyariDic[tur].servisUrl;
            }
            return bilgiler;
        }

        /// <summary>
        /// Header sent with every service call (MySQL installs only): the company's tax number
        /// and the program user who is logged in.
        /// </summary>
        public static EFaturaApiWS.AutHeader AutHeaderDondur()
        {
            // Built fresh on every call, so each header reflects the current login and company
            // values.
            return new EFaturaApiWS.AutHeader() { VergiNo = vergi_no, KullaniciAdi = kullanici_kullanici, Sifre = kullanici_sifre };
        }

        /// <summary>
        /// Reads a price from a database value. Null and DBNull give 0, numbers convert directly,
        /// and text is first tried in the current culture. Text that fails both attempts, such as
        /// "abc", gives 0 rather than throwing.
        /// </summary>
        private static double FiyatOku(object deger)
        {
            double sonuc;
            if (deger == null || deger == DBNull.Value) return 0;
            if (deger is IConvertible && !(deger is string)) return Convert.ToDouble(deger);
            string metin = deger.ToString();
            if (double.TryParse(metin, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out sonuc)) return sonuc;
            // Reached only when the current culture rejects the text. Commas are turned into dots
            // and the text is parsed in the invariant culture.
            if (double.TryParse(metin.Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out sonuc)) return sonuc;
            return 0;
        }

        /// <summary>
        /// New combo box (the given one is only a template) holding the stock's own price and
        /// then its price-list rows (stokfiyatlar), as ComboboxItem(Aciklama, Fiyat, Grup). Purchase
        /// documents get purchase prices, the others sale prices.
        /// </summary>
        public static ComboBox comboboxFiyatGetir(ComboBox sablon, string displayMember, string valueMember, int stokId, string faturaTuru)
        {
            // Each price is stored as text formatted with "N" in the current culture. For example,
            // 1234.5 becomes "1,234.50" or "1.234,50" depending on the culture.
            ComboBox cb = new ComboBox();
            // Contains is case-sensitive, so this matches only upper-case Turkish text. "ALIŞ
            // FATURASI" picks a_fiyat, while null or any other type picks s_fiyat.
            bool alisMi = faturaTuru != null && (faturaTuru.Contains("ALIŞ") || faturaTuru.Contains("MÜSTAHSİL"));
            string fiyatKolonu = alisMi ? "a_fiyat" : "s_fiyat";
            // Only one of the two literal column names above can reach the SQL text; the stock id
            // is passed as a parameter.
            DataTable dt = ParametreliOku("select " + fiyatKolonu + " from stok where id = @stok_id",
                new List<SQLParametre>() { new SQLParametre() { ParametreAdi = "@stok_id", ParametreDeger = stokId } });
            // With no stock row, the own-price entry is left out and the first item becomes a
            // price-list row. That changes the fallback in FindByValueAciklamaFiyat.
            if (dt.Rows.Count > 0)
                cb.Items.Add(new ComboboxItem(alisMi ? "Alış Fiyatı" : "Satış Fiyatı", FiyatOku(dt.Rows[0][fiyatKolonu]).ToString("N"), ""));
            // Price-list rows follow in sirano order, each carrying its grup for the aramaTuru 0
            // search.
            dt = ParametreliOku("select aciklama, " + fiyatKolonu + ", grup from stokfiyatlar where stok_id = @stok_id order by sirano",
                new List<SQLParametre>() { new SQLParametre() { ParametreAdi = "@stok_id", ParametreDeger = stokId } });
            foreach (DataRow satir in dt.Rows)
                cb.Items.Add(new ComboboxItem(satir["aciklama"].ToString(), FiyatOku(satir[fiyatKolonu]).ToString("N"), satir["grup"].ToString()));
            cb.DisplayMember = "Aciklama";
            cb.ValueMember = "Fiyat";
            return cb;
        }

        /// <summary>
        /// { Aciklama, Fiyat } of a price entry. aramaTuru 0 looks for the customer group and falls
        /// back to the first entry (the stock's own price); aramaTuru 1 looks for the price itself
        /// and, when none matches, keeps the given price with no description.
        /// </summary>
        public static string[] FindByValueAciklamaFiyat(ComboBox cb, string deger, int aramaTuru)
        {
            // ilk remembers the first ComboboxItem, skipping items of other types, for the
            // aramaTuru 0 fallback.
            ComboboxItem ilk = null;
            foreach (object oge in cb.Items)
            {
                ComboboxItem item = oge as ComboboxItem;
                if (item == null) continue;
                if (ilk == null) ilk = item;
                // An empty deger never matches by group, so rows with an empty grup cannot be
                // chosen that way. Fiyat is compared as formatted text, so deger must be formatted
                // with "N" the same way to match.
                if ((aramaTuru == 0 && item.Grup == deger && deger != "") || (aramaTuru == 1 && item.Fiyat == deger))
                    return new string[] { item.Aciklama, item.Fiyat };
            }
            if (aramaTuru == 0 && ilk != null)
                return new string[] { ilk.Aciklama, ilk.Fiyat };
            // Reached for an empty box, an unmatched aramaTuru 1, or any other aramaTuru value.
            // For example, aramaTuru 2 always returns { "", "0" }.
            return new string[] { "", aramaTuru == 1 ? deger : "0" };
        }

        /// <summary>
        /// New combo box (the given one is only a template) holding the stock's lots (stoklot) as
        /// ComboboxItem2(Aciklama, LotId). Unless tumSubeler is set only the user's branch is
        /// listed.
        /// </summary>
        public static ComboBox comboboxLotGetir(ComboBox sablon, string displayMember, string valueMember, int stokId, bool tumSubeler)
        {
            // One parameter list is built, and the branch parameter is appended in the same step
            // that extends the SQL, so the text and the parameters always match.
            ComboBox cb = new ComboBox();
            List<SQLParametre> p = new List<SQLParametre>() { new SQLParametre() { ParametreAdi = "@stok_id", ParametreDeger = stokId } };
            string sql = "select id, LotNumarasi, aciklama from stoklot where stok_id = @stok_id";
            if (!tumSubeler)
            {
                sql += " and subeAdi = @subeAdi";
                p.Add(new SQLParametre() { ParametreAdi = "@subeAdi", ParametreDeger = kullanici_subeAdi });
            }
            // Ordered by id, so the first item, which FindByValueAciklamaLotId falls back to, is
            // the lot with the lowest id.
            DataTable dt = ParametreliOku(sql + " order by id", p);
            foreach (DataRow satir in dt.Rows)
            {
                // The display text is the lot number, with " - " and the description appended when
                // there is one. For example, LotNumarasi "L5" and aciklama "Red" give "L5 - Red".
                string aciklama = satir["LotNumarasi"].ToString();
                if (satir["aciklama"].ToString() != "")
                    aciklama += " - " + satir["aciklama"].ToString();
                // LotId is kept as text, so all later lookups compare strings.
                cb.Items.Add(new ComboboxItem2(aciklama, satir["id"].ToString()));
            }
            cb.DisplayMember = "Aciklama";
            cb.ValueMember = "LotId";
            return cb;
        }

        /// <summary>
        /// { Aciklama, LotId } of the lot with the given id, or of the first lot when none matches.
        /// </summary>
        public static string[] FindByValueAciklamaLotId(ComboBox cb, string lotId)
        {
            // ilk remembers the first ComboboxItem2 for the fallback below, skipping items of
            // other types.
            ComboboxItem2 ilk = null;
            foreach (object oge in cb.Items)
            {
                ComboboxItem2 item = oge as ComboboxItem2;
                if (item == null) continue;
                if (ilk == null) ilk = item;
                // This is a string comparison, so "05" does not match a lot whose id is "5".
                if (item.LotId == lotId)
                    return new string[] { item.Aciklama, item.LotId };
            }
            if (ilk != null)
                return new string[] { ilk.Aciklama, ilk.LotId };
            // An empty box gives a blank description and LotId "0".
            return new string[] { "", "0" };
        }

        /// <summary>
        /// Renders an e-document XML with its XSLT into an .html file in the temp folder and, when
        /// goster is set, opens it. Returns the file path. With no design imported, the plain one
        /// shipped next to the program (Efatura.xslt) is used.
        /// </summary>
        public static string EFaturaTaslakGoruntule(string xml, string xslt, bool goster)
        {
            // A null or empty xslt reads Efatura.xslt from the program folder as UTF-8; if that
            // file is missing, this line throws.
            string xsltMetni = string.IsNullOrEmpty(xslt) ? File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Efatura.xslt"), Encoding.UTF8) : xslt;
            // Text that does not start with '<' is treated as Base64 and decoded. If it is not
            // valid Base64, the FormatException is swallowed and the text is loaded as it is, so
            // Load then reports it if it is not XML.
            if (!xsltMetni.TrimStart().StartsWith("<"))
            {
                try { xsltMetni = Encoding.UTF8.GetString(Convert.FromBase64String(xsltMetni)); } catch (FormatException) { }
            }
            // The transform is compiled on every call; nothing is cached between previews.
            System.Xml.Xsl.XslCompiledTransform donusturucu = new System.Xml.Xsl.XslCompiledTransform();
            using (System.Xml.XmlReader xsltOkuyucu = System.Xml.XmlReader.Create(new StringReader(xsltMetni)))
                donusturucu.Load(xsltOkuyucu);
            // The millisecond timestamp keeps successive previews from overwriting each other.
            // This method never deletes the files it writes.
            string dosya = Path.Combine(Path.GetTempPath(), "EFaturaTaslak_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".html");
            // A null xml is read as empty text, so the transform fails on the missing root element
            // rather than on a null reference.
            using (System.Xml.XmlReader xmlOkuyucu = System.Xml.XmlReader.Create(new StringReader(xml ?? "")))
            using (StreamWriter yazici = new StreamWriter(dosya, false, Encoding.UTF8))
                donusturucu.Transform(xmlOkuyucu, null, yazici);
            // The file is written and its path returned whether or not it is shown.
            if (goster)
                DosyaAc(dosya);
            return dosya;
        }

        /// <summary>
        /// Opens a file or link in the program the desktop has for it, as Process.Start(file) does on
        /// Windows. Mono 6.8's Process.Start(file) returns before it reaches the desktop's opener, so
        /// elsewhere the file (its backslashes made slashes) goes to xdg-open, and a failure is thrown
        /// as Process.Start throws it.
        /// </summary>
        public static void DosyaAc(string yol)
        {
            // On Windows the usual shell behaviour of Process.Start is kept.
            if (Environment.OSVersion.Platform != PlatformID.Unix) { System.Diagnostics.Process.Start(yol); return; }
            // Links are left as they are; only file paths get their separators turned, for example
            // C:\tmp\a.html becomes C:/tmp/a.html.
            if (!yol.Contains("://")) yol = yol.Replace('\\', '/');
            // With UseShellExecute false, xdg-open runs directly, and the quotes keep a path
            // containing spaces as a single argument.
            using (var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + yol + "\"") { UseShellExecute = false }))
            {
                // Blocks the caller until xdg-open exits, so its exit code can be checked.
                p.WaitForExit();
                // Any non-zero exit code is raised as the exception type Process.Start raises on
                // Windows, so one catch in a caller covers both platforms.
                if (p.ExitCode != 0) throw new System.ComponentModel.Win32Exception(2);
            }
        }

        /// <summary>
        /// The name under which an uploaded document is copied into the program's Resim folder: its
        /// own name, or, when a file of that name is already there, the name with the time's ticks
        /// added, so the older file is not taken for the new one.
        /// </summary>
        public static string ResimKlasorundeYeniAd(string dosyaAdi)
        {
            // Only the name is checked, never the content, so uploading an identical file again
            // still gets a new name.
            if (!File.Exists(Application.StartupPath + "\\Resim\\" + dosyaAdi)) return dosyaAdi;
            // The extension stays last so the file still opens with the same program. For example,
            // an existing "fatura.pdf" leads to "fatura_<ticks>.pdf".
            return Path.GetFileNameWithoutExtension(dosyaAdi) + "_" + DateTime.Now.Ticks + Path.GetExtension(dosyaAdi);
        }

        /// <summary>
        /// Writes a table as a tab-separated .xls file (code page 1254) into the folder. Only the
        /// columns named in kolonlar are written, under their given headings; a non-empty baslik
        /// is written as the first line.
        /// </summary>
        public static void ExceleCikartDataTable(string klasor, string dosyaAdi, string baslik, DataTable dt, Dictionary<string, string> kolonlar)
        {
            // Columns follow kolonlar's key order, and keys naming no column of dt are dropped
            // without notice. For example, { "unvan": "Ünvan", "x": "X" } over a table without x
            // writes only Ünvan.
            List<string> yazilacaklar = kolonlar.Keys.Where(k => dt.Columns.Contains(k)).ToList();
            // The file name always gets ".xls" appended, and an existing file of that name is
            // overwritten.
            using (StreamWriter sw = new StreamWriter(Path.Combine(klasor, dosyaAdi + ".xls"), false, Encoding.GetEncoding(1254)))
            {
                if (!string.IsNullOrEmpty(baslik))
                    sw.WriteLine(baslik);
                // The header row uses the display names from kolonlar, not the column names.
                sw.WriteLine(string.Join("\t", yazilacaklar.Select(k => kolonlar[k])));
                // Tabs and line breaks inside values become spaces, so each row stays on one line
                // with the same number of cells. DBNull becomes an empty cell.
                foreach (DataRow satir in dt.Rows)
                    sw.WriteLine(string.Join("\t", yazilacaklar.Select(k => satir[k] == DBNull.Value ? "" : satir[k].ToString().Replace("\t", " ").Replace("\r", " ").Replace("\n", " "))));
            }
        }

        /// <summary>
        /// Sends an HTML mail with one attachment through the SMTP account in MailAyari. An empty
        /// address or a failure returns false.
        /// </summary>
        public static bool MailGonder(string aliciAdres, string konu, string icerik, string ekDosyaYolu)
        {
            // A blank address returns false here without a message box; every other failure shows
            // its error text.
            if (string.IsNullOrEmpty(aliciAdres))
                return false;
            try
            {
                using (System.Net.Mail.MailMessage mesaj = new System.Net.Mail.MailMessage())
                {
                    // All sender and server settings are read from MailAyari at send time. A port
                    // that is not a number throws inside the try and is reported like any other
                    // send error.
                    mesaj.From = new System.Net.Mail.MailAddress(MailAyari.emailAdresi, MailAyari.gorunenAd);
                    mesaj.To.Add(aliciAdres);
                    mesaj.Subject = konu;
                    mesaj.Body = icerik;
                    mesaj.IsBodyHtml = true;
                    mesaj.BodyEncoding = Encoding.UTF8;
                    // No attachment is added for an empty path; a path to a missing file throws
                    // and ends in the catch.
                    if (!string.IsNullOrEmpty(ekDosyaYolu))
                        mesaj.Attachments.Add(new System.Net.Mail.Attachment(ekDosyaYolu));
                    System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(MailAyari.emailSunucusu, Convert.ToInt32(MailAyari.port));
                    smtp.Credentials = new System.Net.NetworkCredential(MailAyari.kullaniciAdi, MailAyari.sifre);
                    smtp.EnableSsl = MailAyari.SSLaktifMi;
                    // Leaving the using block after sending disposes the message, which also
                    // releases the attachment's file.
                    smtp.Send(mesaj);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown to the user here, so callers only need to act on the false
                // result.
                MessageBox.Show(ex.Message, "Mail Gönderme Hatasi");
                return false;
            }
        }

        /// <summary>
        /// Sends a document mail through the mail service. The reply starts with "Hatali" on
        /// failure.
        /// </summary>
        public static string MailGonder(VargonenSmtp.EmailGonderimBilgi bilgi)
        {
            // A new service client is made on every call, and its reply text is returned unchanged
            // for the caller to check.
            return new VargonenSmtp.MailServisi().EmailGonder(bilgi);
        }

        /// <summary>
        /// Adjustments of the free edition to a form: the title names the edition. Other editions
        /// keep the form as it is.
        /// </summary>
        public static void LoadFormU(Form form)
        {
            // The EndsWith check stops the suffix from being added twice when the same form is
            // passed in again.
            if (ProgramTuru == ProgramTuru.Ucretsiz && !form.Text.EndsWith(" (Ücretsiz Sürüm)"))
                form.Text += " (Ücretsiz Sürüm)";
        }
    }
}
