/*
 * Builds accounting reports with FastReport. Each public method composes SQL text from its
 * arguments, from shared filter strings on VeriServisleri and from this class's static mode
 * fields, runs it through VeriServisleri.goster, and registers the result tables under the names
 * its .frx layout in the Rapor folder expects. It then sets parameters and either previews the
 * report or opens the designer, according to DizaynMi. Callers set the static fields before a
 * call, and their values persist between calls. Most numeric tables pass through DecimalToDouble
 * before registration, and three methods move layout files between the Rapor folder, the raporlar
 * table and a download location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Csharp_Elnovan_Muhasebe;
using System.Net;
using MySql.Data.MySqlClient;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Every member is static, so all reports share the same mode fields. A report run after
    /// another sees whatever the earlier caller left in SecilenMi, DizaynMi and the condition
    /// strings, and a caller that needs a particular mode must set it before each call.
    /// </summary>
    class RaporServisleri
    {
        /// <summary>
        /// Passed to EnumCeviri.HataCek when direct invoice printing raises an exception, so the
        /// error it reports carries this class name as its origin.
        /// </summary>
        public static LogNesnesi logNesnesi = new LogNesnesi
        {
            ClassAdi = "RaporServisleri.cs"
        };
        /// <summary>
        /// Extra condition text that StokHareketleriRapor appends verbatim to the stok_isl query.
        /// In the 'Seçilen' form it follows the stock id directly, so it must be empty or begin
        /// with a space and a connector such as ' and '.
        /// </summary>
        public static string sqlStokIsl = "";
        /// <summary>
        /// Condition text that TopluStokRapor appends after 'WHERE 0=0' or after the date range.
        /// The non-MySQL group query rewrites sonbakiye to kalan inside it, because that query
        /// exposes the remaining quantity as kalan.
        /// </summary>
        public static string topluStokKosul = "";
        /// <summary>
        /// Condition text that FaturaRapor places right after the invoice date range, before the
        /// shared search text. It must be empty or start with ' and ' for the WHERE clause to stay
        /// valid.
        /// </summary>
        public static string faturaKosul = "";
        /// <summary>
        /// Checked by every report method. 'Hayir' shows the prepared report and 'Evet' opens the
        /// FastReport designer with the same data registered. Any other value does neither, so the
        /// data is queried and then dropped. kullaniciSatisRaporu also switches its user filter on
        /// 'Evet'.
        /// </summary>
        public static string DizaynMi = "Hayir";
        /// <summary>
        /// 'Hepsi' reports every record that matches the shared filters. 'Seçilen' narrows the
        /// report to the single id held on VeriServisleri: secilencari, stok_id, banka_id or
        /// taksit_id, depending on the report. Methods that branch on this field leave their query
        /// text empty for any other value.
        /// </summary>
        public static string SecilenMi = "Hepsi";
        /// <summary>
        /// Read only by FaturaRapor, which maps each known label to a FATURA_TURU condition.
        /// 'Hepsi' and labels it does not know add no type filter.
        /// </summary>
        public static string FaturaTuru = "Hepsi";
        /// <summary>
        /// Mapped by TeklifSiparisRapor to a TEKSIP_TURU condition ending in 'and'. 'Hepsi' adds
        /// none.
        /// </summary>
        public static string TeklifSiparisTuru = "Hepsi";
        /// <summary>
        /// Any value other than 'Hepsi' is escaped and matched exactly against teksip_durum in
        /// TeklifSiparisRapor.
        /// </summary>
        public static string TeklifSiparisDurumu = "Hepsi";
        public static string UrunGrupRaporTuru = "Ürün";
        /// <summary>
        /// SatisGrafigiRapor takes a parameter with the same name, which hides this field inside
        /// that method.
        /// </summary>
        public static string RaporTuru;
        /// <summary>
        /// Appended after 'where 1=1' on CariRapor's outer query, and only in the branch where
        /// bakiyeDurumuBorcAlacak is empty. It must be empty or start with ' and '. Because no
        /// initializer is given the field starts as null, and a null string concatenates as
        /// nothing.
        /// </summary>
        public static string sıfırBakiyeGoster;
        /// <summary>
        /// Sub-filter for cari_isl columns. Before use, every 'and (' becomes 'and (cari_isl.', so
        /// 'and (borc &gt; 0)' turns into 'and (cari_isl.borc &gt; 0)'. The first token after each
        /// opening parenthesis must therefore be a bare column name.
        /// </summary>
        public static string AramaBilgisiAlt = "";
        /// <summary>
        /// When true, CariRapor keeps only accounts whose invoice title belongs to a card with at
        /// least one movement inside the chosen date range.
        /// </summary>
        public static bool islemYapanCarileriGoster = false;

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can sit between single quotes in SQL
        /// text; a quote inside, as in Ali'nin, comes back backslash-escaped. Null is treated as an
        /// empty string, so the caller always gets a string back and the surrounding concatenation
        /// never sees null.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return MySqlHelper.EscapeString(deger ?? "");
        }

        /// <summary>
        /// Uploads a local layout file into the raporlar table. raporismi is expected to end in a
        /// four-character extension such as .frx, which Remove strips to form the stored name, so
        /// 'Fatura.frx' is stored as 'Fatura'. A name shorter than four characters makes Remove
        /// throw before the dialog appears.
        /// </summary>
        public static void raporOnlineAktar(string raporismi)
        {
            // Nothing happens unless the user confirms with OK; Cancel returns without touching
            // the file or the table.
            if (MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız mobile aktarılacaktır emin misiniz ? ", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Layout files live in the Rapor folder under the application's start-up
                // directory; the file name keeps its extension here.
                string Path = Application.StartupPath + @"\Rapor\" + raporismi;
                // A missing local file leads to the error message in the else branch, and the
                // table is not changed.
                if (File.Exists(Path))
                {

                    // The whole file is read as text into memory, and the reader and stream are
                    // closed before any database call, so the file is not held open during the
                    // upload.
                    FileStream fs = new FileStream(Path, FileMode.Open, FileAccess.Read);
                    StreamReader sr = new StreamReader(fs);
                    string result = sr.ReadToEnd();
                    sr.Close();
                    fs.Close();
                    string deger = "";

                    // Looks for an existing row with the stripped name in order to choose between
                    // update and insert. This keeps at most one row per layout name as long as the
                    // table held none twice before.
                    if (VeriServisleri.goster("select adi from raporlar where adi = '" + SqlMetni(raporismi.Remove(raporismi.Length - 4, 4)) + "'", false).Tables[0].Rows.Count > 0)
                    {
                        // Both the name and the full layout text are escaped because both are
                        // embedded between single quotes. A layout containing apostrophes or
                        // backslashes would otherwise end the literal early.
                        deger = "update raporlar  set frx='" + SqlMetni(result) + "' where adi='" + SqlMetni(raporismi.Remove(raporismi.Length - 4, 4)) + "'";
                    }
                    else
                    {
                        // The first upload of a layout name creates its row.
                        deger = "insert into raporlar (adi,frx) values ('" + SqlMetni(raporismi.Remove(raporismi.Length - 4, 4)) + "','" + SqlMetni(result) + "')";
                    }
                    // Runs the update or insert through VeriServisleri.calistir. The success
                    // message below is shown as soon as that call returns.
                    VeriServisleri.calistir(deger, "", false, true);
                    MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız mobile aktarılmıştır ", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız bulunmamaktadır" + ". " + "Güncelleme işlemi yaparak bu tasarımınızın orjinal halini indirebilirsiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
        }
        /// <summary>
        /// Downloads the layout stored in the raporlar table and writes it over the local file with
        /// the same name. As in raporOnlineAktar, raporismi carries a four-character extension that
        /// is stripped for the table lookup and kept for the file path.
        /// </summary>
        public static void raporOnlineIndir(string raporismi)
        {
            // Cancel leaves both the local file and the backup folder untouched.
            if (MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız mobilden indirilecektir emin misiniz ? ", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                string Path = Application.StartupPath + @"\Rapor\" + raporismi;
                // Backups go into Rapor\Yedek, which is created on first use so the File.Copy
                // below has a target directory.
                string YedekPath = Application.StartupPath + @"\Rapor\Yedek";
                if (!System.IO.Directory.Exists(YedekPath))
                {
                    System.IO.Directory.CreateDirectory(YedekPath);
                }

                // DateTime.Now.ToString() follows the current culture. Dots, spaces and colons are
                // turned into hyphens so the timestamp can be appended to a file name.
                string Zaman = DateTime.Now.ToString().Replace(".", "-");
                Zaman = Zaman.Replace(' ', '-');
                Zaman = Zaman.Replace(':', '-');
                // Only an existing local file is backed up, named as the stripped name plus the
                // timestamp plus .frx. A missing file skips the backup and the download still goes
                // ahead.
                if (File.Exists(Path))
                    File.Copy(Path, Application.StartupPath + @"\Rapor\Yedek\" + raporismi.Remove(raporismi.Length - 4, 4) + Zaman + ".frx");
                // select * brings back the frx column used below. Only the first matching row is
                // ever written.
                string sorgu = "select * from raporlar where adi='" + SqlMetni(raporismi.Remove(raporismi.Length - 4, 4)) + "'";
                DataSet ds = new DataSet();
                ds = VeriServisleri.goster(sorgu, false);

                // With no row for this name the local file stays as it was, but the backup copy
                // has already been made.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The downloaded design replaces the old file (kept in Yedek above).
                    StreamWriter writer = new StreamWriter(Path, false);
                    // Writes the stored text as it is; StreamWriter with this constructor writes
                    // UTF-8.
                    writer.Write(ds.Tables[0].Rows[0]["frx"].ToString());
                    writer.Close();
                    MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız indirilmiştir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(raporismi.Remove(raporismi.Length - 4, 4) + " tasarımınız mobilde bulunmamaktadır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Replaces a local layout with the original published for the configured program version.
        /// Here raporismi comes without an extension, and any '.frx' in it is removed before the
        /// download address is built. With DirekIndir the confirmation is skipped; otherwise Cancel
        /// aborts. When VeriServisleri.InternetKontrol returns false, nothing happens and no
        /// message is shown.
        /// </summary>
        public static void raporOrjinalIndir(string raporismi, bool DirekIndir = false)
        {
            // Any exception from creating the directory, the backup or the download reaches the
            // catch below and is reported with one generic message.
            try
            {
                if (VeriServisleri.InternetKontrol())
                {

                    if (DirekIndir == false)
                    {
                        // The confirmation shows the name as passed in; Cancel leaves everything
                        // as it was.
                        if (MessageBox.Show(raporismi + " tasarımınız yedeklenerek orjinal tasarımınız  geçerli olacaktır emin misiniz ? ", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            // Path adds .frx because the argument has no extension, unlike the two
                            // methods above.
                            string Path = Application.StartupPath + @"\Rapor\" + raporismi + ".frx";
                            string YedekPath = Application.StartupPath + @"\Rapor\Yedek";
                            if (!System.IO.Directory.Exists(YedekPath))
                            {
                                System.IO.Directory.CreateDirectory(YedekPath);
                            }

                            string Zaman = DateTime.Now.ToString().Replace(".", "-");
                            Zaman = Zaman.Replace(' ', '-');
                            Zaman = Zaman.Replace(':', '-');
                            // The backup is named raporismi plus the timestamp plus .frx, the same
                            // pattern raporOnlineIndir uses.
                            if (File.Exists(Path))
                                File.Copy(Path, Application.StartupPath + @"\Rapor\Yedek\" + raporismi + Zaman + ".frx");


                            // The remote file is fetched with an .msi extension but saved over the
                            // local .frx. The folder in the address depends on
                            // Properties.Settings.Default.Versiyon, so each installed version
                            // downloads its own set of originals.
                            WebClient myWebClient = new WebClient();
                            raporismi = raporismi.Replace(".frx", "");
                            myWebClient.DownloadFile("https://www.rapordeposu.example/versiyon/muhasebe_cokluvt_guncel/" + Properties.Settings.Default.Versiyon + "/Rapor/" + raporismi + ".msi", Application.StartupPath + @"\Rapor\" + raporismi + ".frx");
                            // The dialog result is not read, so both buttons simply close it.
                            MessageBox.Show(raporismi + " tasarımınız yedeklenerek orjinal tasarımınız  indirildi.", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Same backup and download steps as the confirmed branch, but without
                        // asking and without a closing message.
                        string Path = Application.StartupPath + @"\Rapor\" + raporismi + ".frx";
                        string YedekPath = Application.StartupPath + @"\Rapor\Yedek";
                        if (!System.IO.Directory.Exists(YedekPath))
                        {
                            System.IO.Directory.CreateDirectory(YedekPath);
                        }

                        string Zaman = DateTime.Now.ToString().Replace(".", "-");
                        Zaman = Zaman.Replace(' ', '-');
                        Zaman = Zaman.Replace(':', '-');
                        if (File.Exists(Path))
                            File.Copy(Path, Application.StartupPath + @"\Rapor\Yedek\" + raporismi + Zaman + ".frx");


                        WebClient myWebClient = new WebClient();
                        raporismi = raporismi.Replace(".frx", "");
                        // This overwrites the local layout directly. A failure here still goes to
                        // the shared catch, which shows the generic error.
                        myWebClient.DownloadFile("https://www.rapordeposu.example/versiyon/muhasebe_cokluvt_guncel/" + Properties.Settings.Default.Versiyon + "/Rapor/" + raporismi + ".msi", Application.StartupPath + @"\Rapor\" + raporismi + ".frx");
                    }
                }
            }
            catch (Exception)
            {
                // The message shows raporismi as it stood when the exception was raised, which may
                // already have had .frx removed.
                MessageBox.Show(raporismi + " tasarımı indirme işleminde bir sorun oluştu daha sonra tekrar deneyiniz ."
                    , "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Lists account movements in the date range with card details and an opening balance,
        /// devir, taken from movements dated before the start. 'Hepsi' covers every account
        /// matching the shared search text and adds each account's all-time balance from the
        /// Tbakiye join. 'Seçilen' covers VeriServisleri.secilencari only.
        /// </summary>
        public static void CariIslemRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            // tarihFormatla turns the picker values into the SQL date text used for both bounds.
            // Throughout this class 'bas' is passed for the lower bound and 'bit' for the upper
            // one.
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            if (SecilenMi == "Hepsi")
            {
                // The ORDER BY comes from siralamaTuru plus siralamaSekli, and ', cari_isl.tarih
                // asc' is appended after them. siralamaTuru must therefore open an ORDER BY clause
                // for the text to parse, and dates then break ties. RaporSubeSartlari is repeated
                // inside the subqueries so totals and rows use the same branch filter.
                sorgu = "select cari_isl.id,cari_isl.tarih, cari_isl.vade, cari_isl.aciklama, cari_isl.odeme_sekli, cari_isl.borc, cari_isl.alacak, cari_isl.evrak_no,cari_kart.*,(select (sum(borc)-sum(alacak)) from cari_isl where (cari_isl.tarih < '" + BASILACAK_TARIH_ILK + "') " + VeriServisleri.RaporSubeSartlari + ") as devir,tbakiye.bakiye from (cari_isl left join cari_kart on cari_kart.id = cari_isl.cari_id ) left join (select cari_id, (sum(borc)-sum(alacak)) as bakiye from cari_isl where 1=1 " + VeriServisleri.RaporSubeSartlari + "  group by cari_id) Tbakiye on Tbakiye.cari_id=cari_kart.id where (cari_isl.id>0 " + VeriServisleri.aramaBilgisi + ") and (cari_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + AramaBilgisiAlt.Replace("and (", "and (cari_isl.") + " " + VeriServisleri.RaporSubeSartlari + " " + VeriServisleri.bakiyeDurumuBorcAlacak + " " + VeriServisleri.siralamaTuru + VeriServisleri.siralamaSekli + ", cari_isl.tarih asc";
            }
            else if (SecilenMi == "Seçilen")
            {
                // Here devir is correlated on cari_kart.id, so it is this one account's debit
                // minus credit before the start date; 500 debit and 200 credit earlier give a
                // devir of 300. Rows are ordered by date only, so the layout can carry a running
                // balance forward.
                sorgu = "select cari_isl.id,cari_isl.tarih, cari_isl.vade, cari_isl.aciklama, cari_isl.odeme_sekli, cari_isl.borc, cari_isl.alacak, cari_isl.evrak_no, cari_isl.subeAdi, cari_kart.*,(select (sum(borc)-sum(alacak)) from cari_isl where (cari_isl.cari_id = cari_kart.id and cari_isl.tarih < '" + BASILACAK_TARIH_ILK + "') " + VeriServisleri.RaporSubeSartlari + ") as devir from cari_isl  inner join cari_kart on cari_isl.cari_id=cari_kart.id where cari_kart.id = " + VeriServisleri.secilencari.ToString() + " and (cari_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + AramaBilgisiAlt.Replace("and (", "and (cari_isl.") + " " + VeriServisleri.RaporSubeSartlari + " " + VeriServisleri.bakiyeDurumuBorcAlacak + " order by cari_isl.tarih asc";
            }
            DataSet CariIslRapver = new DataSet();
            CariIslRapver = VeriServisleri.goster(sorgu, false);
            DataSet firmaadı = new DataSet();
            string firmaadı_sorgu = "select * from firma";
            firmaadı = VeriServisleri.goster(firmaadı_sorgu, false);
            // EnumCeviri.Load opens cari_islem_raporu.frx. The data names registered next,
            // cariIslRap and Firma, and the parameter names must match the ones used inside that
            // layout.
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\cari_islem_raporu.frx", "cari_islem_raporu");
            // Movements pass through DecimalToDouble before registration, while the firma table is
            // registered as it came back.
            rapor.RegisterData(DecimalToDouble(CariIslRapver.Tables[0]), "cariIslRap");
            rapor.RegisterData(firmaadı.Tables[0], "Firma");
            // Dates are passed as short date strings in the current culture, for display only; the
            // filtering was already done in SQL.
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            // Preview for 'Hayir', designer for 'Evet'. Every report method in this class closes
            // with the same switch.
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Lists account cards with debit, credit and balance summed from movements inside the date
        /// range, sorted by invoice title. VeriServisleri.bakiyeDurumuBorcAlacak picks the branch:
        /// empty shows all cards, 'alacak' keeps credit balances and 'borc' keeps debit balances.
        /// Any other value leaves the query text empty.
        /// </summary>
        public static void CariRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet ds = new DataSet();
            string sorgu = "";
            string islemyapancariKOsul = "";
            if (islemYapanCarileriGoster)
            {
                // Built only when islemYapanCarileriGoster is set. It matches on fatura_unvan
                // through cari_kart, so cards sharing a title with an active card also stay in.
                islemyapancariKOsul = " and tson.fatura_unvan IN (SELECT fatura_unvan FROM cari_kart WHERE id IN (SELECT cari_id FROM cari_isl WHERE tarih BETWEEN '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "'))";
            }
            // The three ifs are not chained with else; they cannot overlap because each tests a
            // different literal.
            if (VeriServisleri.bakiyeDurumuBorcAlacak == "")
            {
                // The LEFT JOIN keeps cards with no movements in range, and their borc, alacak and
                // BAKIYE come back NULL rather than zero. Sums are rounded to four decimals.
                // Replacing 'cari_isl' with 'cari_kart' reuses the branch condition on the card
                // table. sıfırBakiyeGoster and the activity filter apply only in this branch.
                sorgu = "select * from (select cari_kart.*,T1.borc1 as borc, T1.alacak1 as alacak, (T1.borc1 - T1.alacak1) as BAKIYE from cari_kart left join (select cari_id, ROUND(SUM(borc),4) as borc1, ROUND(SUM(alacak),4) as alacak1 from cari_isl where tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and 1=1 " + VeriServisleri.RaporSubeSartlari + " group by cari_id) T1 on T1.cari_id = cari_kart.id where (1=1 " + VeriServisleri.aramaBilgisi + ") " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart") + " order by cari_kart.fatura_unvan asc) tson where 1=1 " + sıfırBakiyeGoster + islemyapancariKOsul;
            }
            if (VeriServisleri.bakiyeDurumuBorcAlacak == "alacak")
            {
                // Keeps rows where debit minus credit is below zero, meaning the account is in
                // credit: 100 debit and 250 credit give -150, so the card is listed. Cards with no
                // movements have NULL totals, a comparison with NULL is not true, and they drop
                // out.
                sorgu = "select * from (select cari_kart.*,T1.borc1 as borc, T1.alacak1 as alacak, (T1.borc1 - T1.alacak1) as BAKIYE from cari_kart left join (select cari_id, ROUND(SUM(borc),4) as borc1, ROUND(SUM(alacak),4) as alacak1 from cari_isl where tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and 1=1 " + VeriServisleri.RaporSubeSartlari + " group by cari_id) T1 on T1.cari_id = cari_kart.id  where 1=1 " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart") + " order by cari_kart.fatura_unvan) as yeni_tablo where (yeni_tablo.BORC-yeni_tablo.ALACAK < 0) and (1=1 " + VeriServisleri.aramaBilgisi + ")";
            }
            if (VeriServisleri.bakiyeDurumuBorcAlacak == "borc")
            {
                // Mirror of the 'alacak' branch: a positive difference keeps the card, so 300
                // debit and 100 credit give 200 and the card is listed. As above, the search text
                // is applied to the outer query.
                sorgu = "select * from (select cari_kart.*,T1.borc1 as borc, T1.alacak1 as alacak, (T1.borc1 - T1.alacak1) as BAKIYE from cari_kart left join (select cari_id, ROUND(SUM(borc),4) as borc1, ROUND(SUM(alacak),4) as alacak1 from cari_isl where tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and 1=1 " + VeriServisleri.RaporSubeSartlari + " group by cari_id) T1 on T1.cari_id = cari_kart.id  where 1=1 " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart") + " order by cari_kart.fatura_unvan) as yeni_tablo where (yeni_tablo.BORC-yeni_tablo.ALACAK > 0) and (1=1 " + VeriServisleri.aramaBilgisi + ")";
            }
            ds = VeriServisleri.goster(sorgu, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\cariRaporu.frx", "cariRaporu");
            rapor.RegisterData(ds.Tables[0], "cariRap");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            // subeAdlari passes the selected branch names for the report header.
            rapor.SetParameterValue("subeAdlari", VeriServisleri.SubeAdilari);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Produces account statements from six registered tables: cards with opening balance,
        /// movements in range, their invoices, invoice lines, cheques and company data. The layout
        /// relates them by card and invoice ids. In 'Hepsi' the cards are loaded first and the
        /// detail tables are then fetched for exactly those ids, so the card query decides which
        /// statements appear.
        /// </summary>
        public static void CariEkstreRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            string sorgu_islem = "";
            DataSet ds_cari = new DataSet();
            DataSet ds_islem = new DataSet();
            DataSet ds_fatura = new DataSet();
            DataSet ds_fatura_islem = new DataSet();
            DataSet ds_cek = new DataSet();
            if (SecilenMi == "Hepsi")
            {
                // devir comes from movements before the start date, and bakiye from all movements;
                // cards without earlier movements get a NULL devir. bakiyeDurumuBorcAlacak sits
                // inside the first WHERE group together with the search text, followed by
                // cariislKosul and the branch condition.
                sorgu = "select cari_kart.*, (T1.borc1-T1.alacak1) as devir,tbakiye.bakiye from (cari_kart left join (select cari_id, sum(borc) as borc1, sum(alacak) as alacak1 from cari_isl where tarih < '" + BASILACAK_TARIH_ILK + "' " + VeriServisleri.RaporSubeSartlari + "  group by cari_id) T1 on T1.cari_id=cari_kart.id) left join (select cari_id, (sum(borc)-sum(alacak)) as bakiye from cari_isl where 1=1 " + VeriServisleri.RaporSubeSartlari + "  group by cari_id) Tbakiye on Tbakiye.cari_id=cari_kart.id where (1=1 " + VeriServisleri.bakiyeDurumuBorcAlacak + " " + VeriServisleri.aramaBilgisi + ") " + VeriServisleri.cariislKosul + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart") + " " + VeriServisleri.siralamaTuru + VeriServisleri.siralamaSekli;
                ds_cari = VeriServisleri.goster(sorgu, false);
                // Collects the loaded card ids into one comma-separated list, which the four
                // detail queries below share.
                string cariIdleri = "";
                foreach (DataRow rowCariIdleri in ds_cari.Tables[0].Rows)
                {
                    cariIdleri += rowCariIdleri["id"].ToString() + ",";
                }
                // Drops the trailing comma, so ids 3, 7 and 9 become '3,7,9'. With no cards the
                // list becomes '0', which keeps each IN (...) clause valid and matches no card.
                cariIdleri = cariIdleri.Length > 0 ? cariIdleri.Substring(0, cariIdleri.Length - 1) : "0";
                // Movements in range are tied to the collected ids through a subquery on cari_kart
                // and sorted by date. The statement layout needs that order to print movements
                // chronologically.
                sorgu_islem = "select cari_isl.id,cari_isl.tarih, cari_isl.vade, cari_isl.odeme_sekli, cari_isl.aciklama, cari_isl.borc, cari_isl.alacak, (cari_isl.borc - cari_isl.alacak) as bakiye, cari_isl.cari_id, cari_isl.fat_id , cari_isl.evrak_no, cari_isl.cek_id, cari_isl.subeAdi from cari_isl  where (cari_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.cariislKosul + VeriServisleri.RaporSubeSartlari + " " + AramaBilgisiAlt.Replace("and (", "and (cari_isl.") + " and cari_isl.cari_id in (select id from cari_kart where cari_id in (" + cariIdleri + ")) order by cari_isl.tarih asc";
                ds_islem = VeriServisleri.goster(sorgu_islem, false);
                string sorgu_fatura = "select * from FATURA where CARI_ID in (" + cariIdleri + ")";
                ds_fatura = VeriServisleri.goster(sorgu_fatura, false);
                // Invoice lines are limited with LIKE against the current user's branch name
                // rather than through RaporSubeSartlari.
                string sorgu_fatura_islemi = "select * from FAT_ISL where FAT_ID in (select ID from FATURA where CARI_ID in (" + cariIdleri + ")) and FAT_ISL.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
                ds_fatura_islem = VeriServisleri.goster(sorgu_fatura_islemi, false);
                // RaporSubeSartlari is rewritten for the cek table, so cheques follow the same
                // branch rule as the movements.
                string sorgu_cek = "select * from cek where cari_id in (" + cariIdleri + ") " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cek");
                ds_cek = VeriServisleri.goster(sorgu_cek, false);
            }
            
            else if (SecilenMi == "Seçilen")
            {
                // 'Seçilen' reads one card, VeriServisleri.secilencari, and computes its devir
                // with a correlated subquery over the earlier movements.
                sorgu = "select *,(select (sum(borc)-sum(alacak)) from cari_isl where (cari_isl.cari_id = cari_kart.id and cari_isl.tarih < '" + BASILACAK_TARIH_ILK + "') " + VeriServisleri.RaporSubeSartlari + ") as devir from cari_kart where id = " + VeriServisleri.secilencari.ToString() + " " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cari_kart");
                ds_cari = VeriServisleri.goster(sorgu, false);
                // Unlike the 'Hepsi' path, bakiyeDurumuBorcAlacak filters the movement rows here
                // instead of the card query.
                sorgu_islem = "select cari_isl.id,cari_isl.tarih, cari_isl.vade, cari_isl.odeme_sekli, cari_isl.aciklama, cari_isl.borc, cari_isl.alacak, (cari_isl.borc - cari_isl.alacak) as bakiye, cari_isl.cari_id, cari_isl.fat_id , cari_isl.evrak_no, cari_isl.cek_id, cari_isl.subeAdi from cari_isl  where (cari_isl.cari_id = " + VeriServisleri.secilencari.ToString() + " and cari_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.cariislKosul + AramaBilgisiAlt.Replace("and (", "and (cari_isl.") + " " + VeriServisleri.RaporSubeSartlari + "  " + VeriServisleri.bakiyeDurumuBorcAlacak + " order by cari_isl.tarih asc";
                ds_islem = VeriServisleri.goster(sorgu_islem, false);
                // Invoices, their lines and cheques are all filtered by the one card id, each with
                // RaporSubeSartlari rewritten to its own table name.
                string sorgu_fatura = "select * from FATURA where CARI_ID = " + VeriServisleri.secilencari.ToString() + " " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "FATURA");
                ds_fatura = VeriServisleri.goster(sorgu_fatura, false);
                string sorgu_fatura_islemi = "select * from FAT_ISL where FAT_ID in (select ID from FATURA where CARI_ID = " + VeriServisleri.secilencari.ToString() + " " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "FATURA") + ") " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "FAT_ISL");
                ds_fatura_islem = VeriServisleri.goster(sorgu_fatura_islemi, false);
                string sorgu_cek = "select * from cek where cari_id = " + VeriServisleri.secilencari.ToString() + " " + VeriServisleri.RaporSubeSartlari.Replace("cari_isl", "cek");
                ds_cek = VeriServisleri.goster(sorgu_cek, false);
            }
           
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\cari_Ekstre.frx", "cari_Ekstre");
            // Only the movement table goes through DecimalToDouble; the card, invoice, line and
            // cheque tables are registered as they came back.
            rapor.RegisterData(ds_cari.Tables[0], "cari");
            rapor.RegisterData(DecimalToDouble(ds_islem.Tables[0]), "cariIsl");
            rapor.RegisterData(ds_fatura.Tables[0], "fatura");
            rapor.RegisterData(ds_fatura_islem.Tables[0], "faturaIsl");
            rapor.RegisterData(ds_cek.Tables[0], "cek");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Returns a copy of dt in which every decimal column is typed double, leaving the original
        /// table untouched. Most methods pass their numeric tables through it just before
        /// RegisterData.
        /// </summary>
        public static DataTable DecimalToDouble(DataTable dt) //double a çevirmeden yanıyor raporlarda
        {
            // Clone copies the columns and constraints but no rows. A DataColumn's DataType can
            // only change while its table holds no data, which is why the rows are added
            // afterwards.
            DataTable dtc = dt.Clone();

            // Only decimal columns change type; integer, string and date columns keep theirs.
            foreach (DataColumn cln in dtc.Columns)
            {
                if (cln.DataType == typeof(decimal))
                {
                    cln.DataType = typeof(double);
                }
            }
            // ImportRow copies each row with its values and row state and converts the decimals on
            // the way, so 12.50m arrives as 12.5. An empty dt gives back an empty table with the
            // converted schema.
            foreach (DataRow row in dt.Rows)
                dtc.ImportRow(row);
            return dtc;
        }
        /// <summary>
        /// Lists stock movements in the date range together with the stock card, its all-time stock
        /// level (sonBakiye) and any linked invoice. 'Hepsi' covers every stock matching the shared
        /// search, 'Seçilen' only VeriServisleri.stok_id. With satistanCek the movement query is
        /// replaced by invoice lines, and a sales layout is loaded.
        /// </summary>
        public static void StokHareketleriRapor(DateTimePicker ilk, DateTimePicker son, bool satistanCek)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet ds = new DataSet();
            string sorgu = "";
            if (SecilenMi == "Hepsi")
            {
                // The inner derived table gives every stock its all-time level: entries (GİRİŞ)
                // minus exits (ÇIKIŞ), with a missing side counted as 0, so 50 in and 20 out give
                // 30, and 50 in with no exits give 50. Each movement then joins its stock and,
                // through fat_id, its invoice if it has one.
                sorgu = "SELECT stok.*,stok_isl.tur, stok_isl.adet, stok_isl.tarih, stok_isl.aciklama,FATURA.*,stok_isl.subeAdi FROM\r\n                                (((SELECT stok.*, (IF(ISNULL((tGiris.girisBakiye)), 0, (tGiris.girisBakiye)) - IF(ISNULL((tCikis.cikisBakiye)), 0, (tCikis.cikisBakiye))) AS sonBakiye FROM ((stok\r\n                                LEFT JOIN(SELECT stok_id, SUM(adet) AS girisBakiye FROM stok_isl WHERE tur = 'GİRİŞ' GROUP BY stok_id) tGiris ON stok.id = tGiris.stok_id)\r\n                                LEFT JOIN(SELECT stok_id, SUM(adet) AS cikisBakiye FROM stok_isl WHERE tur = 'ÇIKIŞ' GROUP BY stok_id) tCikis ON stok.id = tCikis.stok_id)) stok\r\n                                INNER JOIN stok_isl ON stok.id = stok_isl.stok_id) LEFT JOIN FATURA ON stok_isl.fat_id = FATURA.ID) WHERE (stok_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + sqlStokIsl + VeriServisleri.RaporSubeSartlari + " and (stok_isl.id>0 " + VeriServisleri.aramaBilgisi + ") " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok") + VeriServisleri.RaporSubeSartlari + " order by stok_isl.tarih asc";
            }
            else if (SecilenMi == "Seçilen")
            {
                // Same shape as the 'Hepsi' query with the stock id first. sqlStokIsl follows the
                // id directly, so it must begin with a space and a connector.
                sorgu = "SELECT stok.*,stok_isl.tur, stok_isl.adet, stok_isl.tarih, stok_isl.aciklama,FATURA.*,stok_isl.subeAdi FROM\r\n                                (((SELECT stok.*, (IF(ISNULL((tGiris.girisBakiye)), 0, (tGiris.girisBakiye)) - IF(ISNULL((tCikis.cikisBakiye)), 0, (tCikis.cikisBakiye))) AS sonBakiye FROM ((stok\r\n                                LEFT JOIN(SELECT stok_id, SUM(adet) AS girisBakiye FROM stok_isl WHERE tur = 'GİRİŞ' GROUP BY stok_id) tGiris ON stok.id = tGiris.stok_id)\r\n                                LEFT JOIN(SELECT stok_id, SUM(adet) AS cikisBakiye FROM stok_isl WHERE tur = 'ÇIKIŞ' GROUP BY stok_id) tCikis ON stok.id = tCikis.stok_id)) stok\r\n                                INNER JOIN stok_isl ON stok.id = stok_isl.stok_id) LEFT JOIN FATURA ON stok_isl.fat_id = FATURA.ID) WHERE stok.id = " + VeriServisleri.stok_id.ToString() + sqlStokIsl + " and (stok_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari + " and (stok_isl.id>0 " + VeriServisleri.aramaBilgisi + ") " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok") + VeriServisleri.RaporSubeSartlari + " order by stok_isl.tarih asc";
            }
            // satistanCek overrides whichever query SecilenMi produced. It reads invoice lines
            // with their invoices by invoice date, ordered only by siralamaSekli, and
            // RaporSubeSartlari is rewritten from stok_isl to FAT_ISL.
            if (satistanCek)
            {
                sorgu = "select FAT_ISL.*,fatura.* from FAT_ISL inner join fatura on FAT_ISL.FAT_ID = fatura.ID where fatura.FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "'" + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "FAT_ISL") + " order by fatura.FAT_TARIH " + VeriServisleri.siralamaSekli;
            }

            ds = VeriServisleri.goster(sorgu, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            // The movement layout is always loaded first. For satistanCek the sales layout is then
            // loaded into the same report object.
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Stok_Hareketleri.frx", "Stok_Hareketleri");
            if (satistanCek)
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Stok_HareketleriSatisRapor.frx", "Stok_HareketleriSatisRapor");
            }
            // Both layouts read the data under the same name, stokRapor, whichever query filled
            // it.
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "stokRapor");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Summarises stock entries and exits per stock, or per group for 'Seçilen', optionally for
        /// one depot, from either stock movements or invoices. The query is chosen in steps:
        /// SecilenMi picks a base query, hareketGorenStokBakiye can replace it, and satistanCek
        /// switches the whole source to sales and purchase invoice lines. depo_ad is only shown in
        /// the report.
        /// </summary>
        public static void TopluStokRapor(DateTimePicker ilk, DateTimePicker son, int depo_id , string depo_ad, bool satistanCek, bool hareketGorenStokBakiye)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet ds = new DataSet();
            string sorgu = "";
            // Movement filter used when no depot is chosen: it keeps rows whose satirKodu contains
            // no space or is NULL, plus rows whose description marks a transfer between branches.
            string toplusahype = " and (stok_isl.satirKodu NOT LIKE '% %' OR stok_isl.satirKodu IS NULL or stok_isl.aciklama LIKE '%Şubeler Arası Aktarım%' )";
            string depoKosulu = "";
            // Choosing a depot drops that filter and limits movements to the depot's id; depo_id 0
            // means all depots.
            if (depo_id != 0)
            {
                toplusahype = "";
                depoKosulu = " and stok_isl.depo_id = " + depo_id.ToString();
            }
            if (satistanCek == false)
            {

                if (SecilenMi == "Hepsi")
                {
                    // Each stock gets two joins. tariht1 totals entries and exits inside the range
                    // (giren, cikan, kalan), and fult1 totals them over all dates (girisSonBakiye,
                    // cikisSonBakiye, sonbakiye), each defaulting to 0. REPLACE turns a comma
                    // decimal such as '2,5' into '2.5' before SUM, so quantities stored as text
                    // add up. In siralamaTuru, WHERE is turned into AND because the text follows
                    // 'WHERE 0=0'.
                    sorgu = "SELECT stok.*, IF(ISNULL(fult1.girisSonBakiye),0,fult1.girisSonBakiye) AS girisSonBakiye, IF(ISNULL(fult1.cikisSonBakiye),0,fult1.cikisSonBakiye) AS cikisSonBakiye, IF(ISNULL(fult1.sonbakiye),0,fult1.sonbakiye) AS sonbakiye, IF(ISNULL(tariht1.girisSonBakiye),0,tariht1.girisSonBakiye) AS giren,IF(ISNULL(tariht1.cikisSonBakiye),0,tariht1.cikisSonBakiye) AS cikan, IF(ISNULL(tariht1.kalan),0,tariht1.kalan) AS kalan FROM (stok LEFT JOIN (SELECT SUM(IF(tur='GİRİŞ',t1.toplam,0)) AS girisSonBakiye,SUM(IF(tur='ÇIKIŞ',t1.toplam,0)) AS cikisSonBakiye, (SUM(IF(tur='GİRİŞ',t1.toplam,0)) - SUM(IF(tur='ÇIKIŞ',t1.toplam,0))) AS kalan, t1.stok_id FROM (SELECT (SUM(REPLACE(adet, ',', '.'))) AS toplam, stok_isl.stok_id,tur FROM stok_isl WHERE 1=1 " + toplusahype + " AND stok_isl.tarih BETWEEN '" + BASILACAK_TARIH_ILK + "' AND '" + BASILACAK_TARIH_SON + "' " + VeriServisleri.RaporSubeSartlari + " " + depoKosulu + " GROUP BY stok_id,tur ORDER BY stok_id) AS t1 GROUP BY stok_id) AS tariht1 ON tariht1.stok_id = stok.id) LEFT JOIN (SELECT SUM(IF(tur='GİRİŞ',t1.toplam,0)) AS girisSonBakiye,SUM(IF(tur='ÇIKIŞ',t1.toplam,0)) AS cikisSonBakiye, (SUM(IF(tur='GİRİŞ',t1.toplam,0)) - SUM(IF(tur='ÇIKIŞ',t1.toplam,0))) AS sonBakiye, t1.stok_id FROM (SELECT (SUM(REPLACE(adet, ',', '.'))) AS toplam, stok_isl.stok_id,tur FROM stok_isl WHERE  1=1 " + toplusahype + " AND  0=0 " + VeriServisleri.RaporSubeSartlari + " " + depoKosulu + " GROUP BY stok_id,tur ORDER BY stok_id) AS t1 GROUP BY stok_id) AS fult1 ON fult1.stok_id = stok.id WHERE 0=0 " + topluStokKosul + VeriServisleri.siralamaTuru.Replace("WHERE ", "AND ") + " " + VeriServisleri.aramaBilgisi + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok");
                }
                else if (SecilenMi == "Seçilen")
                {
                    // 'Seçilen' groups by stok.grup. The MySQL text converts comma decimals and
                    // quotes its dates; the other form does neither and renames sonbakiye to kalan
                    // in topluStokKosul.
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {
                        // Each value column multiplies the in-range quantity by the card's price:
                        // 3 units in with a_fiyat 10 and s_fiyat 15 give girenMaliyet 30 and
                        // girenTutar 45. kalanMaliyet and kalanTutar are entries minus exits
                        // valued the same way.
                        sorgu = "select stok.*, sum(IF(stok_isl.tur='GİRİŞ',replace( stok_isl.adet,',','.'),0)) as giren, sum(IF(stok_isl.tur='ÇIKIŞ',replace( stok_isl.adet,',','.'),0)) as cikan, (IF(ISNULL(sum(IF(stok_isl.tur='GİRİŞ',replace( stok_isl.adet,',','.'),0))),0,sum(IF(stok_isl.tur='GİRİŞ',replace( stok_isl.adet,',','.'),0))) - IF(ISNULL(sum(IF(stok_isl.tur='ÇIKIŞ',replace( stok_isl.adet,',','.'),0))),0,sum(IF(stok_isl.tur='ÇIKIŞ',replace( stok_isl.adet,',','.'),0)))) as kalan, sum(IF(stok_isl.tur='GİRİŞ',replace( stok_isl.adet,',','.'),0) * stok.a_fiyat) as girenMaliyet, sum(IF(stok_isl.tur='GİRİŞ',replace( stok_isl.adet,',','.'),0) * stok.s_fiyat) as girenTutar, sum(IF(stok_isl.tur='ÇIKIŞ',replace( stok_isl.adet,',','.'),0) * stok.a_fiyat) as cikanMaliyet, sum(IF(stok_isl.tur='ÇIKIŞ',replace( stok_isl.adet,',','.'),0) * stok.s_fiyat) as cikanTutar, sum(((IF(stok_isl.tur='GİRİŞ',replace( stok_isl.adet,',','.'),0)* stok.a_fiyat) - (IF(stok_isl.tur='ÇIKIŞ',replace( stok_isl.adet,',','.'),0)* stok.a_fiyat))) as kalanMaliyet, sum(((IF(stok_isl.tur='GİRİŞ',replace( stok_isl.adet,',','.'),0)* stok.s_fiyat) - (IF(stok_isl.tur='ÇIKIŞ',replace( stok_isl.adet,',','.'),0)* stok.s_fiyat))) as kalanTutar from stok inner join stok_isl on stok.id = stok_isl.stok_id where (stok_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + topluStokKosul + VeriServisleri.RaporSubeSartlari.Replace("stok_isl.", "stok.") + " " + VeriServisleri.RaporSubeSartlari + " " + depoKosulu + " Group by stok.grup";
                    }
                    else
                        sorgu = "select stok.grup, sum(IF(stok_isl.tur='GİRİŞ',stok_isl.adet,0)) as giren, sum(IF(stok_isl.tur='ÇIKIŞ',stok_isl.adet,0)) as cikan, (IF(ISNULL(giren),0,giren) - IF(ISNULL(cikan),0,cikan)) as kalan, sum(IF(stok_isl.tur='GİRİŞ',stok_isl.adet,0) * stok.a_fiyat) as girenMaliyet, sum(IF(stok_isl.tur='GİRİŞ',stok_isl.adet,0) * stok.s_fiyat) as girenTutar, sum(IF(stok_isl.tur='ÇIKIŞ',stok_isl.adet,0) * stok.a_fiyat) as cikanMaliyet, sum(IF(stok_isl.tur='ÇIKIŞ',stok_isl.adet,0) * stok.s_fiyat) as cikanTutar, sum(((IF(stok_isl.tur='GİRİŞ',stok_isl.adet,0)* stok.s_fiyat) - (IF(stok_isl.tur='ÇIKIŞ',stok_isl.adet,0)* stok.s_fiyat))) as kalanTutar, sum(((IF(stok_isl.tur='GİRİŞ',stok_isl.adet,0)* stok.a_fiyat) - (IF(stok_isl.tur='ÇIKIŞ',stok_isl.adet,0)* stok.a_fiyat))) as kalanMaliyet from stok inner join stok_isl on stok.id = stok_isl.stok_id where stok_isl.tarih between " + BASILACAK_TARIH_ILK + " and " + BASILACAK_TARIH_SON + " " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl.", "stok.") + " " + VeriServisleri.RaporSubeSartlari + " " + depoKosulu + topluStokKosul.Replace("sonbakiye", "kalan") + " Group by stok.grup";
                }
                // hareketGorenStokBakiye replaces the base query. It lists stocks that moved at
                // least once inside the range, in the chosen depot if any, sorted by name, but
                // their giren, cikan and kalan are summed over all dates and all depots.
                if (hareketGorenStokBakiye)
                {
                    sorgu = "select * from (select stok.*, (select sum(adet) from stok_isl where tur='GİRİŞ' and stok_isl.stok_id=stok.id) as giren, (select sum(adet) from stok_isl where tur='ÇIKIŞ' and stok_isl.stok_id=stok.id) as cikan, (IFNULL((select sum(adet) from stok_isl where tur='GİRİŞ' and stok_isl.stok_id=stok.id),0) - IFNULL((select sum(adet) from stok_isl where tur='ÇIKIŞ' and stok_isl.stok_id=stok.id),0)) as kalan  from stok where ((kod LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (ad LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (grup LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (BARKOD LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (birim LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (grup LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (a_fiyat LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (s_fiyat LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (kdv_oran LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (kdv_dahil LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (otv_dahil LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (otv_oran LIKE '%" + VeriServisleri.aramaBilgisi + "%') Or (stokRafi LIKE '%" + VeriServisleri.aramaBilgisi + "%')) and stok.id in (select stok_id from stok_isl where tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + VeriServisleri.RaporSubeSartlari + " " + depoKosulu + ") order by stok.ad asc) as t1";
                    // The MySQL version defaults missing sums to 0 with IFNULL; the other form
                    // wraps the same subqueries in IF(ISNULL(...)).
                    if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                    {

                        sorgu = "select * from (select stok.*, (select sum(adet) from stok_isl where tur='GİRİŞ' and stok_isl.stok_id=stok.id) as giren, (select sum(adet) from stok_isl where tur='ÇIKIŞ' and stok_isl.stok_id=stok.id) as cikan, (IFNULL((select sum(adet) from stok_isl where tur='GİRİŞ' and stok_isl.stok_id=stok.id),0) - IFNULL((select sum(adet) from stok_isl where tur='ÇIKIŞ' and stok_isl.stok_id=stok.id),0)) as kalan  from stok where 1=1  " + VeriServisleri.aramaBilgisi + " and stok.id in (select stok_id from stok_isl where tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + VeriServisleri.RaporSubeSartlari + " " + depoKosulu + ") order by stok.ad asc) as t1";

                    }
                    else
                    {
                        sorgu = "select * from (select stok.*, (select sum(adet) from stok_isl where tur='GİRİŞ' and stok_isl.stok_id=stok.id) as giren, (select sum(adet) from stok_isl where tur='ÇIKIŞ' and stok_isl.stok_id=stok.id) as cikan, (IF(ISNULL((select sum(adet) from stok_isl where tur='GİRİŞ' and stok_isl.stok_id=stok.id)),0,(select sum(adet) from stok_isl where tur='GİRİŞ' and stok_isl.stok_id=stok.id)) - IF(ISNULL((select sum(adet) from stok_isl where tur='ÇIKIŞ' and stok_isl.stok_id=stok.id)),0,(select sum(adet) from stok_isl where tur='ÇIKIŞ' and stok_isl.stok_id=stok.id))) as kalan  from stok where 1=1  " + VeriServisleri.aramaBilgisi + " and stok.id in (select stok_id from stok_isl where tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + VeriServisleri.RaporSubeSartlari + " " + depoKosulu + ") order by stok.ad asc) as t1";


                    }

                }
            }
            else
            {
                // With the invoice source, sales lines give cikan, cikanTutar (unit price times
                // quantity) and cikanMaliyet (sum of maliyet). Purchase lines give giren,
                // girenMaliyet (unit price times quantity) and girenMaliyetTutar (sum of maliyet).
                // All are inside the range and summed per STOK_ID.
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    // Without hareketGorenStokBakiye every stock is listed, and IFNULL gives zeros
                    // to stocks with no invoice lines in the range. STOK_ID is cast to unsigned so
                    // it can be compared with stok.id.
                    if (hareketGorenStokBakiye==false)
                    {
                        sorgu = "select stok.*,IFNULL(Satistb.STOK_ID,0) AS STOK_ID ,IFNULL(Satistb.cikanTutar,0)AS cikanTutar ,IFNULL(Satistb.cikanMaliyet,0)AS cikanMaliyet ,IFNULL(Satistb.cikan,0)AS cikan,IFNULL(Alistb.STOK_ID, 0) AS STOK_ID1, IFNULL(Alistb.girenMaliyetTutar, 0)AS girenMaliyetTutar, IFNULL(Alistb.girenMaliyet, 0)AS girenMaliyet, IFNULL(Alistb.giren, 0)AS giren from (stok left join (select STOK_ID,sum(maliyet) as cikanMaliyet,sum(BRFIYAT*CAST(MIKTAR AS DECIMAL(10,4))) as cikanTutar,sum(MIKTAR) as cikan from FAT_ISL where FAT_ID in (select ID from fatura where FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and FATURA_TURU = 'SATIŞ FATURASI')" + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "FAT_ISL") + " " + depoKosulu.Replace("stok_isl", "FAT_ISL") + " group by STOK_ID) as Satistb on stok.id = CAST(Satistb.STOK_ID as unsigned)) left join (select STOK_ID,sum(maliyet) as girenMaliyetTutar,sum(BRFIYAT*CAST(MIKTAR AS DECIMAL(10,4))) as girenMaliyet,sum(MIKTAR) as giren from FAT_ISL where FAT_ID in (select ID from fatura where FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and FATURA_TURU = 'ALIŞ FATURASI') " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "FAT_ISL") + " " + depoKosulu.Replace("stok_isl", "FAT_ISL") + " group by STOK_ID) as Alistb on stok.id = CAST(Alistb.STOK_ID as unsigned) where 1=1 " + VeriServisleri.aramaBilgisi;
                    }
                    else
                    {
                        // With hareketGorenStokBakiye only stocks that have a sales or a purchase
                        // line in range remain, because IFNULL has turned the missing ids into 0.
                        // The shared search text is not applied in this form.
                        sorgu = "select stok.*,IFNULL(Satistb.STOK_ID,0) AS STOK_ID ,IFNULL(Satistb.cikanTutar,0)AS cikanTutar ,IFNULL(Satistb.cikanMaliyet,0)AS cikanMaliyet ,IFNULL(Satistb.cikan,0)AS cikan,IFNULL(Alistb.STOK_ID, 0) AS STOK_ID1, IFNULL(Alistb.girenMaliyetTutar, 0)AS girenMaliyetTutar, IFNULL(Alistb.girenMaliyet, 0)AS girenMaliyet, IFNULL(Alistb.giren, 0)AS giren from (stok left join (select STOK_ID,sum(maliyet) as cikanMaliyet,sum(BRFIYAT*CAST(MIKTAR AS DECIMAL(10,4))) as cikanTutar,sum(MIKTAR) as cikan from FAT_ISL where FAT_ID in (select ID from fatura where FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and FATURA_TURU = 'SATIŞ FATURASI')" + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "FAT_ISL") + " " + depoKosulu.Replace("stok_isl", "FAT_ISL") + " group by STOK_ID) as Satistb on stok.id = CAST(Satistb.STOK_ID as unsigned)) left join (select STOK_ID,sum(maliyet) as girenMaliyetTutar,sum(BRFIYAT*CAST(MIKTAR AS DECIMAL(10,4))) as girenMaliyet,sum(MIKTAR) as giren from FAT_ISL where FAT_ID in (select ID from fatura where FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and FATURA_TURU = 'ALIŞ FATURASI') " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "FAT_ISL") + " " + depoKosulu.Replace("stok_isl", "FAT_ISL") + " group by STOK_ID) as Alistb on stok.id = CAST(Alistb.STOK_ID as unsigned)  WHERE Alistb.STOK_ID <>0 OR Satistb.STOK_ID <>0";

                    }
                }
                else
                {
                    // In the non-MySQL form Cdbl converts STOK_ID and MIKTAR, and the inner join
                    // on sales keeps only stocks sold in the range.
                    sorgu = "select stok.*,Satistb.*,Alistb.* from (stok inner join (select STOK_ID,sum(maliyet) as cikanMaliyet,sum(BRFIYAT*Cdbl(MIKTAR)) as cikanTutar,sum(MIKTAR) as cikan from FAT_ISL where FAT_ID in (select ID from fatura where FAT_TARIH between " + BASILACAK_TARIH_ILK + " and " + BASILACAK_TARIH_SON + " and FATURA_TURU = 'SATIŞ FATURASI') group by STOK_ID) as Satistb on stok.id = Cdbl(Satistb.STOK_ID)) left join (select STOK_ID,sum(maliyet) as girenMaliyetTutar,sum(BRFIYAT*Cdbl(MIKTAR)) as girenMaliyet,sum(MIKTAR) as giren from FAT_ISL where FAT_ID in (select ID from fatura where FAT_TARIH between " + BASILACAK_TARIH_ILK + " and " + BASILACAK_TARIH_SON + " and FATURA_TURU = 'ALIŞ FATURASI') group by STOK_ID) as Alistb on stok.id = Cdbl(Alistb.STOK_ID)  where 1=1 " + VeriServisleri.aramaBilgisi;
                }
            }

            ds = VeriServisleri.goster(sorgu, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            // 'Seçilen' gets the group layout. Any other mode gets the per-stock layout, which is
            // replaced by the sales layout when satistanCek is set.
            if (SecilenMi == "Seçilen")
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\StokTopluGrupRapor.frx", "StokTopluGrupRapor");
            }
            else
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\StokTopluRapor.frx", "StokTopluRapor");
            }
            if (SecilenMi != "Seçilen")
            {
                if (satistanCek == true)
                {
                    EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\StokTopluStokSatisRapor.frx", "StokTopluStokSatisRapor");
                }
            }
            // Whichever query ran, the layout reads it as stokTopluRapor after the
            // decimal-to-double conversion.
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "stokTopluRapor");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            // DepoAd carries the depot name the caller passed, for the report header.
            rapor.SetParameterValue("DepoAd", depo_ad);
            FastReport.Preview.PreviewControl previewControl = new FastReport.Preview.PreviewControl();
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Lists the movements of one depot chosen by name, or with satistanCek its sales lines,
        /// along with a cash-remaining table and company data.
        /// </summary>
        public static void DepoStokHareketleriRapor(DateTimePicker ilk, DateTimePicker son, string DepoAdi, bool satistanCek)
        {
            // Resolves the name to an id within the user's branch. When several depots share the
            // name the highest id wins, and with none found the id becomes '0'.
            string GelecekOlanSorgu = "select id from stok_depo where depo = '" + SqlMetni(DepoAdi) + "' and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by id desc limit 1";
            // The reader is read once and closed before any other query runs.
            IDataReader idr = VeriServisleri.DataReaderDondur(GelecekOlanSorgu);
            string id = idr.Read() ? idr["id"].ToString() : "0";
            idr.Close();
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet ds = new DataSet();
            string sorgu = "";
            string depo_farki = "";
            if (Convert.ToInt32(id) != 0)
            {
                depo_farki = " and stok_isl.depo_id = "+id;
            }
            // Both queries filter stok_isl.depo_id on the resolved id, so an unknown name gives
            // only movements stored with depo_id 0.
            if (!satistanCek)
            {
                // Inner joins keep only movements whose stock and depot rows exist. The branch
                // condition is applied to stok, stok_depo and stok_isl in turn.
                sorgu = "select stok.*, stok_isl.tur, stok_isl.adet, stok_isl.tarih, stok_isl.aciklama,stok_depo.depo,stok_isl.satirkodu from (stok INNER JOIN stok_isl ON stok.id = stok_isl.stok_id) INNER JOIN stok_depo ON stok_isl.depo_id = stok_depo.id where stok_isl.depo_id = " + id + " and (stok_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok") + " " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok_depo") + " " + VeriServisleri.RaporSubeSartlari + " and (stok_isl.id>0 " + VeriServisleri.aramaBilgisi + ") order by stok_isl.tarih " + VeriServisleri.siralamaSekli;
           
            }
            else
            {
                // FAT_ISL is joined on both invoice id and stock id, so each movement is paired
                // with the invoice line for the same stock on the same invoice.
                sorgu = "select FAT_ISL.*,stok.*,stok.ad as ad, stok_isl.tur, stok_isl.adet, stok_isl.tarih, stok_isl.aciklama,stok_depo.depo,stok_isl.satirkodu from ((stok INNER JOIN stok_isl ON stok.id = stok_isl.stok_id) INNER JOIN stok_depo ON stok_isl.depo_id = stok_depo.id) INNER JOIN FAT_ISL on stok_isl.fat_id = FAT_ISL.FAT_ID and stok_isl.stok_id = FAT_ISL.STOK_ID where stok_isl.depo_id = " + id + " and (stok_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok") + " " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok_depo") + " " + VeriServisleri.RaporSubeSartlari + " and (stok_isl.id>0 " + VeriServisleri.aramaBilgisi + ") order by stok_isl.tarih " + VeriServisleri.siralamaSekli;
            }
            ds = VeriServisleri.goster(sorgu, false);

            DataSet kasadakalan = new DataSet();
            // Cash remainder across all branches: entries minus exits over kasalar_isl, each side
            // 0 when missing. Because the select runs FROM kasalar_isl, the same value comes back
            // once per cash row, so 1000 in and 400 out give 600 on every row.
            string kasadakalansorgu = "select (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)')),0,(select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)'))) - (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)')),0,(select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)'))) as KalanBakiye from kasalar_isl";
            kasadakalan = VeriServisleri.goster(kasadakalansorgu, false);

            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            if (!satistanCek)
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\DepoStok_Hareketleri.frx", "DepoStok_Hareketleri");
            else
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\DepoStokSatis_Hareketleri.frx", "DepoStokSatis_Hareketleri");
            // The movement and cash tables are converted with DecimalToDouble; the firma table is
            // registered as it came back.
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "stokRapor");
            rapor.RegisterData(DecimalToDouble(kasadakalan.Tables[0]), "KasaKalan");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Lists transfers between depots: movements whose hedefdepo_id is non-zero, with the
        /// source depot name from the join and the target name from a subquery, sorted by stock
        /// name.
        /// </summary>
        public static void DepoAktarimStokRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet ds = new DataSet();
            string sorgu = "";
            if (SecilenMi == "Hepsi")
            {
                sorgu = "select stok.*,stok_isl.adet,stok_isl.tur,stok_depo.depo,stok_isl.satirkodu,stok_isl.tarih, (select depo from stok_depo where id = stok_isl.hedefdepo_id) as hedefDepo from (stok inner join stok_isl on stok_isl.stok_id = stok.id) inner join stok_depo on stok_depo.id = stok_isl.depo_id where (stok_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') and (stok_isl.hedefdepo_id <> 0) " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok") + " " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok_depo") + " " + VeriServisleri.RaporSubeSartlari + " order by stok.ad asc";
            }
            else if (SecilenMi == "Seçilen")
            {
                // 'Seçilen' limits the same query to VeriServisleri.stok_id.
                sorgu = "select stok.*,stok_isl.adet,stok_isl.tur,stok_depo.depo,stok_isl.satirkodu,stok_isl.tarih, (select depo from stok_depo where id = stok_isl.hedefdepo_id) as hedefDepo from (stok inner join stok_isl on stok_isl.stok_id = stok.id) inner join stok_depo on stok_depo.id = stok_isl.depo_id where (stok.id = " + VeriServisleri.stok_id.ToString() + ") and (stok_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') and (stok_isl.hedefdepo_id <> 0) " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok") + " " + VeriServisleri.RaporSubeSartlari.Replace("stok_isl", "stok_depo") + " " + VeriServisleri.RaporSubeSartlari + " order by stok.ad asc";
            }
            ds = VeriServisleri.goster(sorgu, false);
            DataSet kasaKalan = new DataSet();
            // Same cash remainder as in DepoStokHareketleriRapor, one identical value per cash
            // row.
            string kasakalanSorgu = "select (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)')),0,(select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)'))) - (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)')),0,(select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)'))) as KalanBakiye from kasalar_isl";
            kasaKalan = VeriServisleri.goster(kasakalanSorgu, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\DepoAktarimRapor.frx", "DepoAktarimRapor");
            // Registered without DecimalToDouble, unlike the depot movement report.
            rapor.RegisterData(ds.Tables[0], "stokTopluRapor");
            rapor.RegisterData(kasaKalan.Tables[0], "KasaKalan");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Lists invoices with their cards, their lines with depot and stock group, and the lots of
        /// the stocks on those lines, for the range and for the type held in FaturaTuru.
        /// </summary>
        public static void FaturaRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            string sorgu1 = "";
            string tur = "";
            string sorgu2 = "";
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            #region FaturaTurleri
            // Each fragment ends in 'and' so it can sit directly before the date condition. 'Satış
            // İrsaliyesi' accepts two stored type names, and 'Müstahsil' matches any type
            // containing that word.
            if (FaturaTuru == "Hepsi")
            {
                tur = "";
            }
            else if (FaturaTuru == "Satış")
            {
                tur = "FATURA_TURU = 'SATIŞ FATURASI' and";
            }
            else if (FaturaTuru == "Alış")
            {
                tur = "FATURA_TURU = 'ALIŞ FATURASI' and";
            }
            else if (FaturaTuru == "Satış İrsaliyesi")
            {
                tur = "(FATURA_TURU = 'SATIŞ İRSALİYESİ' OR FATURA_TURU = 'İRSALİYE') and";
            }
            else if (FaturaTuru == "Alış İrsaliyesi")
            {
                tur = "FATURA_TURU = 'ALIŞ İRSALİYESİ' and";
            }
            else if (FaturaTuru == "Satış Faturası İadesi")
            {
                tur = "FATURA_TURU = 'SATIŞ FATURASI İADESİ' and";
            }
            else if (FaturaTuru == "Alış Faturası İadesi")
            {
                tur = "FATURA_TURU = 'ALIŞ FATURASI İADESİ' and";
            }
            else if (FaturaTuru == "Müstahsil")
            {
                tur = "FATURA_TURU like '%MÜSTAHSİL%' and";
            }
            #endregion
            // The INNER JOIN drops invoices whose card no longer exists. faturaKosul and the
            // search text follow the date range, then the sort text.
            sorgu = "select * from FATURA  INNER JOIN cari_kart ON FATURA.CARI_ID=cari_kart.id where " + tur + " (FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + faturaKosul + VeriServisleri.aramaBilgisi + " " + VeriServisleri.RaporSubeSartlari + " " + VeriServisleri.siralamaTuru + VeriServisleri.siralamaSekli;
            // turKosulu ends up equal to tur in every case, and empty for 'Hepsi'.
            string turKosulu = "";
            if (tur != "")
            {
                turKosulu = tur;
            }
            // Lines are selected through the ids of invoices with the same type and range, so they
            // match the invoice list. RaporSubeSartlari is rewritten from FATURA to FAT_ISL for
            // the outer filter.
            sorgu1 = "select FAT_ISL.*,stok_depo.depo, stok.grup from ( FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id ) left join stok on FAT_ISL.STOK_ID = stok.id where FAT_ID in (select ID from FATURA where (" + turKosulu + " FATURA.FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "')" + VeriServisleri.aramaBilgisi + " " + VeriServisleri.RaporSubeSartlari + ") " + VeriServisleri.RaporSubeSartlari.Replace("FATURA", "FAT_ISL");
            ds = VeriServisleri.goster(sorgu, false);
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataTable StokLot = new DataTable();
            // Lots are fetched for every stock that appears on those lines, through the same
            // invoice subquery.
            StokLot = VeriServisleri.goster("SELECT * FROM stoklot WHERE stok_id IN ( SELECT FAT_ISL.STOK_ID FROM(FAT_ISL LEFT JOIN stok_depo ON FAT_ISL.depo_id = stok_depo.id) LEFT JOIN stok ON FAT_ISL.STOK_ID =  stok.id WHERE FAT_ID IN(SELECT ID FROM FATURA WHERE(" + turKosulu + " FATURA.FAT_TARIH BETWEEN '" + BASILACAK_TARIH_ILK + "' AND '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari + ")" + VeriServisleri.RaporSubeSartlari.Replace("FATURA", "FAT_ISL") + ")", false).Tables[0];
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Fatura_Rapor.frx", "Fatura_Rapor");
            // The layout receives Fatura, Fat_isl and StokLot after the decimal-to-double
            // conversion.
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Fat_isl");
            rapor.RegisterData(DecimalToDouble(StokLot), "StokLot");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Produces sales-chart data. RaporTuru 'normal' gives per-product sums of quantity and
        /// line total, and 'grup' gives one stock group's totals and average price. FaturaTuru here
        /// is a parameter holding an upper-case label, which is converted into a condition
        /// fragment. Any other RaporTuru loads no layout and runs an empty query.
        /// </summary>
        public static void SatisGrafigiRapor(DateTimePicker ilk, DateTimePicker son, string RaporTuru, string FaturaTuru, string grup)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet ds = new DataSet();
            string sorgu = "";
            // Labels become fragments ending in 'and'. 'İADE' and 'MÜSTAHSİL' match any type
            // containing the word, and 'HEPSİ' becomes an empty string.
            if (FaturaTuru == "HEPSİ")
            {
                FaturaTuru = "";
            }
            else if (FaturaTuru == "SATIŞ FATURASI")
            {
                FaturaTuru = "FATURA_TURU = 'SATIŞ FATURASI' and";
            }
            else if (FaturaTuru == "ALIŞ FATURASI")
            {
                FaturaTuru = "FATURA_TURU = 'ALIŞ FATURASI' and";
            }
            else if (FaturaTuru == "İRSALİYE")
            {
                FaturaTuru = "FATURA_TURU = 'İRSALİYE' and";
            }
            else if (FaturaTuru == "İADE")
            {
                FaturaTuru = "FATURA_TURU like '%İADE%' and";
            }
            else if (FaturaTuru == "MÜSTAHSİL")
            {
                FaturaTuru = "FATURA_TURU like '%MÜSTAHSİL%' and";
            }
            if (RaporTuru == "normal")
            {
                // Grouped by product name and barcode, so one name stored with two barcodes gives
                // two rows.
                sorgu = "select FAT_ISL.BARKOD,FAT_ISL.AD, sum(FAT_ISL.MIKTAR) as miktar,sum(FAT_ISL.TOPFIYAT) as TopFiyat from FAT_ISL inner join fatura On FAT_ISL.FAT_ID=FATURA.ID where " + FaturaTuru + " (FATURA.FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari + " group by FAT_ISL.AD,FAT_ISL.BARKOD";
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\SatisGrafikRaporu.frx", "SatisGrafikRaporu");
            }
            else if (RaporTuru == "grup")
            {
                sorgu = "select (sum(TOPFIYAT/MIKTAR)) as OrtFiyat from (select FAT_ISL.*,stok.grup from FAT_ISL left join stok on cast(FAT_ISL.STOK_ID as unsigned) = stok.id)t1 where t1.grup = '" + SqlMetni(grup) + "' and  t1.FAT_ID in (select ID from FATURA where " + FaturaTuru + " FATURA.FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + VeriServisleri.RaporSubeSartlari.Replace("FAT_ISL", "FATURA") + ") group by t1.grup";
                // The average is weighted: total value over total quantity, so 2 units for 20 and
                // 8 units for 120 give 140 / 10 = 14. The cast lets STOK_ID join stok.id
                // numerically, and the group name is escaped.
                sorgu = "select grup,sum(MIKTAR) as miktar1 ,sum(TOPFIYAT) as TopFiyat1 , (sum(TOPFIYAT)/sum(MIKTAR)) as OrtFiyat from ((FAT_ISL inner join stok on cast(FAT_ISL.STOK_ID as unsigned) = stok.id) inner join FATURA on FAT_ISL.FAT_ID = FATURA.ID) where " + FaturaTuru + " FATURA.FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "'and stok.grup = '" + SqlMetni(grup) + "'" + VeriServisleri.RaporSubeSartlari.Replace("FAT_ISL", "FATURA") + " group by stok.grup";
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\SatisGrafikRaporuStokGruplu.frx", "SatisGrafikRaporuStokGruplu");
            }
            ds = VeriServisleri.goster(sorgu, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            rapor.RegisterData(ds.Tables[0], "SatisGrafik");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            // subeAdlari shows the selected branch names in the header.
            rapor.SetParameterValue("subeAdlari", VeriServisleri.SubeAdilari);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Lists cash movements with the account title of the linked account movement, plus one
        /// remaining-balance row. A non-empty sqlCumlesi replaces the default query entirely, so
        /// its own conditions alone decide the rows.
        /// </summary>
        public static void KasaRapor(string sqlCumlesi, DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet KasaRapver = new DataSet();
            // cari_isl_id is stored as text: NULL or '-' become 0 before the cast, so those rows
            // find no account movement. The RIGHT JOINs keep every cash row, leaving the title
            // empty where nothing matches.
            string sira = "SELECT kasalar_isl.*, cari_kart.fatura_unvan FROM (cari_kart RIGHT JOIN cari_isl ON cari_kart.id = cari_isl.cari_id) RIGHT JOIN kasalar_isl ON cari_isl.id = CAST((IF(ISNULL(kasalar_isl.cari_isl_id) or kasalar_isl.cari_isl_id='-',0,kasalar_isl.cari_isl_id)) as UNSIGNED) where (kasalar_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari;
            if (sqlCumlesi != "")
                sira = sqlCumlesi;
            KasaRapver = VeriServisleri.goster(sira, false);
            DataSet KasaRapverKalan = new DataSet();
            // The balance sums all branch-filtered cash rows regardless of the range. Grouping by
            // KalanBakiye collapses the identical per-row values into one row, so 600 comes back
            // once.
            string KasaRapverSqlKalan = "select KalanBakiye from (select (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)' " + VeriServisleri.RaporSubeSartlari + ")),0,(select sum(tutar) from kasalar_isl where tip = 'GİRİŞ(+)' " + VeriServisleri.RaporSubeSartlari + "))) - (IF(ISNULL((select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)' " + VeriServisleri.RaporSubeSartlari + ")),0,(select sum(tutar) from kasalar_isl where tip = 'ÇIKIŞ(-)' " + VeriServisleri.RaporSubeSartlari + "))) as KalanBakiye from kasalar_isl where 1=1 " + VeriServisleri.RaporSubeSartlari + ") as t1 group by KalanBakiye";
            KasaRapverKalan = VeriServisleri.goster(KasaRapverSqlKalan, false);

            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KasaRaporu.frx", "KasaRaporu");
            rapor.RegisterData(DecimalToDouble(KasaRapver.Tables[0]), "KasaRaporu");
            rapor.RegisterData(DecimalToDouble(KasaRapverKalan.Tables[0]), "KasaRaporuKalan");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Summarises each cash box with entries, exits and balance over all of its movements. A
        /// null or empty kasaidleri means every box, while [2, 5] gives 'where kasalar.id in
        /// (2,5)'. The dates reach the report only as İlkTarih and SonTarih.
        /// </summary>
        public static void KasaBakiye(List<int> kasaidleri, DateTime ilk, DateTime son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk;
            DateTime sontarih = son;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string query = "";
            if (kasaidleri != null)
            {
                if (kasaidleri.Count > 0)
                {
                    query = "where kasalar.id in (" + String.Join(",", kasaidleri) + ")";
                }
            }
            // Any tip other than 'GİRİŞ(+)' counts as negative in bakiye. The inner join leaves
            // out boxes that have no movements at all.
            DataTable KasaRapver = VeriServisleri.goster("select * from kasalar inner join (SELECT kasalar.id as tid, SUM(IF(kasalar_isl.tip = 'GİRİŞ(+)',kasalar_isl.tutar,0)) AS giris, SUM(IF(kasalar_isl.tip = 'ÇIKIŞ(-)',kasalar_isl.tutar,0)) AS cikis, SUM(IF(kasalar_isl.tip = 'GİRİŞ(+)',kasalar_isl.tutar,kasalar_isl.tutar*-1)) AS bakiye FROM kasalar INNER JOIN kasalar_isl ON kasalar_isl.kasalar_id = kasalar.id " + query + " group by kasalar.id) as tkasa on tkasa.tid = kasalar.id", false).Tables[0];
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KasaBakiyeRaporu.frx", "KasaBakiyeRaporu");
            rapor.RegisterData(DecimalToDouble(KasaRapver), "KasaBakiye");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Registers the same kind of box list as KasaBakiye, plus every movement of the chosen
        /// boxes in the range, newest first.
        /// </summary>
        public static void KasaIslemRaporu(List<int> kasaidleri, DateTime ilk, DateTime son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk;
            DateTime sontarih = son;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);

            string query = "";
            string query2 = "";
            if (kasaidleri != null)
            {
                if (kasaidleri.Count > 0)
                {
                    query = "where kasalar.id in (" + String.Join(",", kasaidleri) + ")";
                    // The date range travels in query2 together with the id list, so when no ids
                    // are given the movements are not limited by date.
                    query2 = "and kasalar_isl.kasalar_id in (" + String.Join(",", kasaidleri) + ") and (kasalar_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "')";
                }
            }

            // Each box's balance is all-time, computed by a correlated subquery per box.
            DataTable kasalarTop = VeriServisleri.goster("select *,(select sum(IF(tip = 'GİRİŞ(+)',tutar,tutar*-1)) as bakiye from kasalar_isl where kasalar_id = kasalar.id) as bakiye from kasalar " + query, false).Tables[0];
            // The cash rows are joined to account titles the same way as in KasaRapor, limited
            // with LIKE to the user's branch and ordered by date and then id, newest first.
            string GelecekOlanSorgu = "SELECT kasalar_isl.id,kasalar_isl.kasalar_id,kasalar_isl.tip,kasalar_isl.tarih,kasalar_isl.tutar,kasalar_isl.cari_id,kasalar_isl.cari_isl_id,kasalar_isl.aciklama  ,kasalar_isl.fatura_id,kasalar_isl.cek_id,kasalar_isl.taksit_id,kasalar_isl.taksit_isl_id,kasalar_isl.evrak_no,kasalar_isl.banka_isl_id,kasalar_isl.subeAdi,kasalar_isl.kullaniciAdi,kasalar_isl.kasaIslemResimYolu,kasalar_isl.kasa_isl_id, cari_kart.id as cari_id , cari_kart.fatura_unvan as unvan,kasalar_isl.unvan as unvan2 FROM (cari_kart RIGHT JOIN cari_isl ON cari_kart.id = cari_isl.cari_id) RIGHT JOIN kasalar_isl ON cari_isl.id = CAST((IF(ISNULL(kasalar_isl.cari_isl_id) or kasalar_isl.cari_isl_id='-',0,kasalar_isl.cari_isl_id)) as UNSIGNED) where (kasalar_isl.id>0 " + query2 + ") and kasalar_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' " + query2 + " order by kasalar_isl.tarih desc,kasalar_isl.id desc";
            DataTable KasaIslemRaporu = VeriServisleri.goster(GelecekOlanSorgu, false).Tables[0];
            DataSet Firma = VeriServisleri.goster("select * from firma", false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KasaIslemRaporu.frx", "KasaIslemRaporu");
            rapor.RegisterData(DecimalToDouble(kasalarTop), "kasalar");
            rapor.RegisterData(DecimalToDouble(KasaIslemRaporu), "kasalar_isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Cash report driven by the KasaRaporlafrm window. It reads that form's condition texts
        /// when it is open, then lists the branch's boxes with all-time balances and their
        /// movements in the range.
        /// </summary>
        public static void KasaIslemRaporu1(DateTime ilk, DateTime son, string cmbKartListelemeSekli, string tip)
        {
            string query = "";
            string query2 = "";
            string query3 = "";
            string query4 = "";
            // When the form is not open the condition texts stay empty, and only the arguments
            // filter.
            if (Application.OpenForms["KasaRaporlafrm"] != null)
            {
                query = (((KasaRaporlafrm)Application.OpenForms["KasaRaporlafrm"]).kosul) ?? "";
                query3 = (((KasaRaporlafrm)Application.OpenForms["KasaRaporlafrm"]).kosulIsl) ?? "";
                query2 = (((KasaRaporlafrm)Application.OpenForms["KasaRaporlafrm"]).kosul2) ?? "";
            }
            // A tip other than 'Hepsi' replaces the form's movement condition with a LIKE on tip,
            // so 'GİRİŞ' matches 'GİRİŞ(+)'.
            if (tip != "Hepsi")
            {
                query3 = " and kasalar_isl.tip like '%" + SqlMetni(tip) + "%'";
            }
            string query1 = "select *,(select sum(IF(tip = 'GİRİŞ(+)',tutar,tutar*-1)) as bakiye from kasalar_isl where kasalar_id = kasalar.id) as bakiye from kasalar where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'";
            // 'Sadece seçili kartı listele' narrows both the box list and the movements to
            // VeriServisleri.kasalar_id.
            if (cmbKartListelemeSekli == "Sadece seçili kartı listele")
            {
                query1 = "select *,(select sum(IF(tip = 'GİRİŞ(+)',tutar,tutar*-1)) as bakiye from kasalar_isl where kasalar_id = kasalar.id) as bakiye from kasalar where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' and id=" + VeriServisleri.kasalar_id.ToString();
                query4 = "  and kasalar_isl.kasalar_id in (" + VeriServisleri.kasalar_id.ToString() + ") ";
            }
            DataTable kasalarTop = new DataTable();
            kasalarTop = VeriServisleri.goster(query1, false).Tables[0];

            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilk, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(son, "bit", false);
            // Order of the filters: the selected box, the range, the branch, then the tip or form
            // condition, then the form's second condition.
            string GelecekOlanSorgu = "SELECT kasalar_isl.id,kasalar_isl.kasalar_id,kasalar_isl.tip,kasalar_isl.tarih,kasalar_isl.tutar,kasalar_isl.cari_id,kasalar_isl.cari_isl_id,kasalar_isl.aciklama  ,kasalar_isl.fatura_id,kasalar_isl.cek_id,kasalar_isl.taksit_id,kasalar_isl.taksit_isl_id,kasalar_isl.evrak_no,kasalar_isl.banka_isl_id,kasalar_isl.subeAdi,kasalar_isl.kullaniciAdi,kasalar_isl.kasaIslemResimYolu,kasalar_isl.kasa_isl_id, cari_kart.id as cari_id , cari_kart.fatura_unvan as unvan,kasalar_isl.unvan as unvan2 FROM (cari_kart RIGHT JOIN cari_isl ON cari_kart.id = cari_isl.cari_id) RIGHT JOIN kasalar_isl ON cari_isl.id = CAST((IF(ISNULL(kasalar_isl.cari_isl_id) or kasalar_isl.cari_isl_id='-',0,kasalar_isl.cari_isl_id)) as UNSIGNED) where (kasalar_isl.id>0 " + query4 + ") AND (kasalar_isl.tarih BETWEEN '" + BASILACAK_TARIH_ILK + "' AND '" + BASILACAK_TARIH_SON + "') and kasalar_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' " + query3 + query2 + " order by kasalar_isl.tarih desc,kasalar_isl.id desc";
            DataTable KasaIslemRaporu = VeriServisleri.goster(GelecekOlanSorgu, false).Tables[0];
            DataSet Firma = VeriServisleri.goster("select * from firma", false);
            FastReport.Report rapor = new FastReport.Report();
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KasaIslemRaporu.frx", "KasaIslemRaporu");
            rapor.RegisterData(DecimalToDouble(kasalarTop), "kasalar");
            rapor.RegisterData(DecimalToDouble(KasaIslemRaporu), "kasalar_isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            // Here the date parameters get the formatted SQL texts instead of short date strings.
            rapor.SetParameterValue("İlkTarih", BASILACAK_TARIH_ILK);
            rapor.SetParameterValue("SonTarih", BASILACAK_TARIH_SON);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Lists the branch's banks with their balance. Movements are summed per bank and type,
        /// with exits made negative, and then summed per bank, so 500 in and 200 out give 300.
        /// Banks without movements are dropped by the inner join. TasarimMi takes the place of
        /// DizaynMi in choosing designer or preview.
        /// </summary>
        public static void BankaRaporu(bool TasarimMi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet BankaRapver = new DataSet();
            string Son = "select * from banka inner join (select t2.banka_id,sum(t2.bakiye) as BankaBakiye from (select banka_id,IF(tip='ÇIKIŞ',0-sum(tutar),sum(tutar)) as bakiye,tip from banka_isl group by banka_id,tip)t2 group by t2.banka_id)bankaBakiye on banka.id = bankaBakiye.banka_id where banka.subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'";
            BankaRapver = VeriServisleri.goster(Son, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\BankaBakiyeRapor.frx", "BankaBakiyeRapor");
            rapor.RegisterData(DecimalToDouble(BankaRapver.Tables[0]), "Banka");
            if (TasarimMi == false)
            {
                EnumCeviri.Show(rapor, 0);
            }
            else
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Profit and loss input: sales invoices, and any invoice whose type contains 'İADE', in
        /// the range and branch, plus their lines. The layout does the arithmetic.
        /// </summary>
        public static void KarZararRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            string sorgu = "select * from FATURA where ((FATURA_TURU LIKE '%SATIŞ FATURASI%') Or (FATURA_TURU LIKE '%İADE%')) and ((FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari + ")";
            string sorgu1 = "select * from FAT_ISL where FAT_ID in (select ID from FATURA where ((FATURA_TURU LIKE '%SATIŞ FATURASI%') Or (FATURA_TURU LIKE '%İADE%')) and ((FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari + "))";
            ds = VeriServisleri.goster(sorgu, false);
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KarZarar.frx", "KarZarar");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Fatura_Isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            // A null branch list is turned into an empty string before it reaches the report
            // parameter, and it stays empty on VeriServisleri afterwards.
            if (VeriServisleri.SubeAdilari == null)
            {
                VeriServisleri.SubeAdilari = "";
            }
            rapor.SetParameterValue("subeAdlari", VeriServisleri.SubeAdilari);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// End-of-day totals for the one date in ilk. Both bounds come from that date, and invoices
        /// are counted and their GTOPLAM summed per payment method and type.
        /// </summary>
        public static void GunSonuRapor(DateTimePicker ilk)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(ilktarih, "bit", false);
            DataSet ds = new DataSet();
            string sorgu = "select FATURA.FATURA_TURU, FATURA.odeme_sekli,count(odeme_sekli) as adet,sum(FATURA.GTOPLAM) as toplam from FATURA where (FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari + " group by FATURA.odeme_sekli,FATURA.FATURA_TURU";
            ds = VeriServisleri.goster(sorgu, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\GunSonu.frx", "GunSonu");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            // Passes the picker's DateTime itself rather than a formatted string.
            rapor.SetParameterValue("GunSonuTarih", ilk.Value);
            rapor.SetParameterValue("subeAdlari", VeriServisleri.SubeAdilari);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Receipt for one account movement, VeriServisleri.cari_isl_id, joined to its card and
        /// limited to the user's branch. The caller supplies the receipt type, the amount in words,
        /// the balance and its side.
        /// </summary>
        public static void TahsilatOdemeMakbuz(string MakbuzTuru, string yaziIle, string bakiye, string alacakborc)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "select cari_isl.*,cari_kart.* from cari_isl inner join cari_kart on cari_isl.cari_id = cari_kart.id where cari_isl.id =" + VeriServisleri.cari_isl_id.ToString() + " and cari_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds = VeriServisleri.goster(sorgu, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\TahsilatOdemeMakbuz.frx", "TahsilatOdemeMakbuz");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Cari_MakbuzRap");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("MakbuzTuru", MakbuzTuru);
            rapor.SetParameterValue("YaziIle", yaziIle);
            rapor.SetParameterValue("Bakiye", bakiye);
            rapor.SetParameterValue("AlacakBorc", alacakborc);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Prints or previews several invoices at once. faturaID is a comma-separated id list such
        /// as '12,15', inserted into each IN clause. Every invoice row also carries its account's
        /// all-time debit, credit and their difference. KurTuru picks the layout, and
        /// FaturaBasDirek 'Evet' sends the prepared report straight to Yazici.
        /// </summary>
        public static void cokluFatura(string faturaID, string KurTuru, string Yazici, int kopyaFaturaSayisi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "";
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                // In the MySQL form (SELECT Borc - Alacak) reuses the aliases defined earlier in
                // the select list; the other form refers to them directly.
                sorgu = @"SELECT t1.*,
                                    (SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,
                                    (SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,
                                    (SELECT Borc - Alacak ) AS Bakiye
                                     FROM fatura t1 where  t1.ID in( " + faturaID + ") and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            }
            else
            {
                sorgu = @"SELECT t1.*,
                                    (SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,
                                    (SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,
                                    (Borc - Alacak ) AS Bakiye
                                     FROM fatura t1 where  t1.ID in( " + faturaID + ") and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            }
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            // Lines are joined to their lot and their depot so the layout can print lot details
            // and depot names.
            string sorgu1 = "SELECT FAT_ISL.*,stoklot.*,stok_depo.depo FROM (FAT_ISL LEFT JOIN stoklot ON stoklot.id=FAT_ISL.lot_id) LEFT JOIN stok_depo ON FAT_ISL.`depo_id`=stok_depo.id  where FAT_ID in ( " + faturaID + " ) and FAT_ISL.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet ds2 = new DataSet();
            string sorgu2 = "select * from cari_kart where id in (Select CARI_ID from fatura where ID in ( " + faturaID + " ) and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "')";
            ds2 = VeriServisleri.goster(sorgu2, false);
            DataSet ds3 = new DataSet();
            string sorgu3 = "select * from cari_isl where fat_id in ( " + faturaID + " )";
            ds3 = VeriServisleri.goster(sorgu3, false);
            // Taksit and Taksit_Isl are registered as empty tables, so the layout's data sources
            // exist even though no installment data is loaded here.
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataSet ds4 = new DataSet();
            ds4.Tables.Add(dt1);
            DataSet ds5 = new DataSet();
            ds5.Tables.Add(dt2);
            // Fatura.frx is loaded first, so a KurTuru other than 'TL', 'DOLAR' or 'EURO' still
            // prints with the TL layout.
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Fatura.frx", "Fatura");
            if (KurTuru == "TL")
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Fatura.frx", "Fatura");
            }
            
            else if (KurTuru == "DOLAR")
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\FaturaDolar.frx", "FaturaDolar");
            }
            else if (KurTuru == "EURO")
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\FaturaEuro.frx", "FaturaEuro");
            }
            rapor.RegisterData(ds2.Tables[0], "Cari_kart");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Fat_Isl");
            rapor.RegisterData(DecimalToDouble(ds3.Tables[0]), "Cari_Isl");
            rapor.RegisterData(DecimalToDouble(ds4.Tables[0]), "Taksit");
            rapor.RegisterData(DecimalToDouble(ds5.Tables[0]), "Taksit_Isl");
            // The balance, its side and the exchange rates are taken from VeriServisleri as the
            // caller left them.
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            // Only runs when a dollar rate is set. The TL amount in dolarTLYaziIle is divided by
            // the selling rate and written in words with Dolar and Cent, so 3000 / 30 gives 100.
            // Both strings are parsed with the current culture.
            if (VeriServisleri.dolarSatis != null && VeriServisleri.dolarSatis != "")
            {
                rapor.SetParameterValue("dolarTLYaziIle", VeriServisleri.yaziyaCevir((Convert.ToDecimal(VeriServisleri.dolarTLYaziIle) / Convert.ToDecimal(VeriServisleri.dolarSatis)).ToString(), "Dolar", "Cent."));
            }
            if (VeriServisleri.euroSatis != null && VeriServisleri.euroSatis != "")
            {
                rapor.SetParameterValue("euroTLYaziIle", VeriServisleri.yaziyaCevir((Convert.ToDecimal(VeriServisleri.euroTLYaziIle) / Convert.ToDecimal(VeriServisleri.euroSatis)).ToString(), "Euro", "Cent"));
            }
            if (DizaynMi == "Hayir")
            {
                // For direct printing the flag is reset first, so the next call previews unless
                // the caller sets it again. Prepare builds the pages, then PrintPrepared prints
                // them without a dialog on Yazici with kopyaFaturaSayisi copies. A printer failure
                // shows a notice instead of throwing.
                if (VeriServisleri.FaturaBasDirek == "Evet")
                {
                    try
                    {
                        try
                        {
                            VeriServisleri.FaturaBasDirek = "";
                            rapor.Prepare();
                            rapor.PrintSettings.ShowDialog = false;
                            rapor.PrintSettings.Printer = Yazici;
                            rapor.PrintSettings.Copies = kopyaFaturaSayisi;
                            rapor.PrintPrepared();
                        }
                        catch
                        {
                            MessageBox.Show("Bu yazıcı kullanılamıyor lütfen ayarlarınızı kontrol ediniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        VeriServisleri.trTR();
                        MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                    }

                }
                else
                {
                    // The preview path also resets the flag, so it never carries over to another
                    // document.
                    VeriServisleri.FaturaBasDirek = "";
                    EnumCeviri.Show(rapor, 0);
                }
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Single-invoice form of cokluFatura. faturaID is an int compared with '=', and the card
        /// is read with a scalar subquery. Layout choice, currency words and the print-or-preview
        /// switch work the same way.
        /// </summary>
        public static void Fatura(int faturaID, string KurTuru, string Yazici, int kopyaFaturaSayisi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "";
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                sorgu = @"SELECT t1.*,
                                    (SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,
                                    (SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,
                                    (SELECT Borc - Alacak ) AS Bakiye
                                     FROM fatura t1 where  t1.ID = " + faturaID + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            }
            else
            {
                sorgu = @"SELECT t1.*,
                                    (SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,
                                    (SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,
                                    (Borc - Alacak ) AS Bakiye
                                     FROM fatura t1 where  t1.ID = " + faturaID + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            }
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "SELECT FAT_ISL.*,stoklot.*,stok_depo.depo FROM (FAT_ISL LEFT JOIN stoklot ON stoklot.id=FAT_ISL.lot_id) LEFT JOIN stok_depo ON FAT_ISL.`depo_id`=stok_depo.id  where FAT_ID = " + faturaID + " and FAT_ISL.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet ds2 = new DataSet();
            // The card query expects one invoice, so it reads the card behind that single CARI_ID.
            string sorgu2 = "select * from cari_kart where id=(Select CARI_ID from fatura where ID = " + faturaID + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "')";
            ds2 = VeriServisleri.goster(sorgu2, false);
            DataSet ds3 = new DataSet();
            string sorgu3 = "select * from cari_isl where fat_id = " + faturaID;
            ds3 = VeriServisleri.goster(sorgu3, false);
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataSet ds4 = new DataSet();
            ds4.Tables.Add(dt1);
            DataSet ds5 = new DataSet();
            ds5.Tables.Add(dt2);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Fatura.frx", "Fatura");
            if (KurTuru == "TL")
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Fatura.frx", "Fatura");
            }
           
            else if (KurTuru == "DOLAR")
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\FaturaDolar.frx", "FaturaDolar");
            }
            else if (KurTuru == "EURO")
            {
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\FaturaEuro.frx", "FaturaEuro");
            }
            rapor.RegisterData(ds2.Tables[0], "Cari_kart");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Fat_Isl");
            rapor.RegisterData(DecimalToDouble(ds3.Tables[0]), "Cari_Isl");
            rapor.RegisterData(DecimalToDouble(ds4.Tables[0]), "Taksit");
            rapor.RegisterData(DecimalToDouble(ds5.Tables[0]), "Taksit_Isl");
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            if (VeriServisleri.dolarSatis != null && VeriServisleri.dolarSatis != "")
            {
                rapor.SetParameterValue("dolarTLYaziIle", VeriServisleri.yaziyaCevir((Convert.ToDecimal(VeriServisleri.dolarTLYaziIle) / Convert.ToDecimal(VeriServisleri.dolarSatis)).ToString(), "Dolar", "Cent."));
            }
            if (VeriServisleri.euroSatis != null && VeriServisleri.euroSatis != "")
            {
                rapor.SetParameterValue("euroTLYaziIle", VeriServisleri.yaziyaCevir((Convert.ToDecimal(VeriServisleri.euroTLYaziIle) / Convert.ToDecimal(VeriServisleri.euroSatis)).ToString(), "Euro", "Cent"));
            }
            if (DizaynMi == "Hayir")
            {
                if (VeriServisleri.FaturaBasDirek == "Evet")
                {
                    try
                    {
                        try
                        {
                            VeriServisleri.FaturaBasDirek = "";
                            rapor.Prepare();
                            rapor.PrintSettings.ShowDialog = false;
                            rapor.PrintSettings.Printer = Yazici;
                            rapor.PrintSettings.Copies = kopyaFaturaSayisi;
                            rapor.PrintPrepared();
                        }
                        catch
                        {
                            MessageBox.Show("Bu yazıcı kullanılamıyor lütfen ayarlarınızı kontrol ediniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        VeriServisleri.trTR();
                        MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
                    }

                }
                else
                {
                    VeriServisleri.FaturaBasDirek = "";
                    EnumCeviri.Show(rapor, 0);
                }
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Producer receipt (Mustahsil layout) for one or more invoices. faturaID is concatenated
        /// as text into IN (...), so an int or a string such as '12,15' both work. These queries
        /// carry no branch condition, and the report is previewed or designed.
        /// </summary>
        public static void Mustahsil(object faturaID, string KurTuru, string Yazici, int kopyaFaturaSayisi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "";
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                sorgu = @"SELECT t1.*,
                                    (SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,
                                    (SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,
                                    (SELECT Borc - Alacak ) AS Bakiye 
                                    FROM fatura t1 where  t1.ID IN (" + faturaID + ")";
            }
            else
            {
                sorgu = @"SELECT t1.*,
                                    (SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,
                                    (SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,
                                    (Borc - Alacak ) AS Bakiye 
                                    FROM fatura t1 where  t1.ID IN (" + faturaID + ")";
            }
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "select * from cari_kart where id IN (Select CARI_ID from fatura where ID IN (" + faturaID + "))";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet ds2 = new DataSet();
            // Lines are left-joined to their lots, so lines without a lot still appear.
            string sorgu2 = "select * from FAT_ISL left join stoklot on stoklot.id=FAT_ISL.lot_id where FAT_ID IN (" + faturaID + ")";
            ds2 = VeriServisleri.goster(sorgu2, false);
            DataSet ds3 = new DataSet();
            string sorgu3 = "select * from cari_isl where fat_id IN (" + faturaID + ")";
            ds3 = VeriServisleri.goster(sorgu3, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Mustahsil.frx", "Mustahsil");
            rapor.RegisterData(ds1.Tables[0], "Cari_Kart");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds2.Tables[0]), "Fat_Isl");
            rapor.RegisterData(DecimalToDouble(ds3.Tables[0]), "Cari_Isl");
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            // The logged-in user's name reaches the layout as the parameter 'Kullanıcı Adı'.
            rapor.SetParameterValue("Kullanıcı Adı", VeriServisleri.kullanici_kullanici);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Same report as Mustahsil, for a single int id compared with '='.
        /// </summary>
        public static void Mustahsil123(int faturaID, string KurTuru, string Yazici, int kopyaFaturaSayisi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "";
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                sorgu = @"SELECT t1.*,
                                    (SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,
                                    (SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,
                                    (SELECT Borc - Alacak ) AS Bakiye 
                                    FROM fatura t1 where  t1.ID = " + faturaID;
            }
            else
            {
                sorgu = @"SELECT t1.*,
                                    (SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,
                                    (SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,
                                    (Borc - Alacak ) AS Bakiye 
                                    FROM fatura t1 where  t1.ID = " + faturaID;
            }
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "select * from cari_kart where id=(Select CARI_ID from fatura where ID = " + faturaID + ")";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet ds2 = new DataSet();
            string sorgu2 = "select * from FAT_ISL left join stoklot on stoklot.id=FAT_ISL.lot_id where FAT_ID = " + faturaID;
            ds2 = VeriServisleri.goster(sorgu2, false);
            DataSet ds3 = new DataSet();
            string sorgu3 = "select * from cari_isl where fat_id = " + faturaID;
            ds3 = VeriServisleri.goster(sorgu3, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Mustahsil.frx", "Mustahsil");
            rapor.RegisterData(ds1.Tables[0], "Cari_Kart");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds2.Tables[0]), "Fat_Isl");
            rapor.RegisterData(DecimalToDouble(ds3.Tables[0]), "Cari_Isl");
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            rapor.SetParameterValue("Kullanıcı Adı", VeriServisleri.kullanici_kullanici);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Delivery note for one or more invoices. faturaId is a comma-separated id list, and only
        /// the invoice headers and their lines with lot and depot are registered, limited to the
        /// user's branch.
        /// </summary>
        public static void Irsaliye(string faturaId)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "";
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                sorgu = @"SELECT t1.*,(SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,(SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,(SELECT Borc - Alacak ) AS Bakiye FROM fatura t1  where  t1.ID in(" + faturaId + @") and t1.subeAdi like '" + VeriServisleri.kullanici_subeAdi + @"'";
            else
                sorgu = @"SELECT t1.*,(SELECT ROUND(SUM(borc), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID) AS Borc,(SELECT ROUND(SUM(alacak), 4) FROM cari_isl WHERE cari_id = t1.CARI_ID ) AS Alacak,(Borc - Alacak ) AS Bakiye FROM fatura t1  where  t1.ID in(" + faturaId + @") and t1.subeAdi like '" + VeriServisleri.kullanici_subeAdi + @"'";
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "SELECT FAT_ISL.*,stoklot.*,stok_depo.depo FROM (FAT_ISL LEFT JOIN stoklot ON stoklot.id=FAT_ISL.lot_id) LEFT JOIN stok_depo ON FAT_ISL.`depo_id`=stok_depo.id  where FAT_ID in (" + faturaId + ") and FAT_ISL.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(sorgu1, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Irsaliye.frx", "Irsaliye");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Fat_Isl");
            // The balance and rate parameters come from VeriServisleri as the caller left them.
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Sales receipt for one invoice of the user's branch. It is printed directly when
        /// FaturaBasDirek is 'Evet', with the same reset-before-print handling as Fatura, and
        /// previewed otherwise.
        /// </summary>
        public static void SatisMakbuzu(int faturaID, string Yazici, int kopyaFaturaSayisi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "select * from FATURA where ID = " + faturaID + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "select * from Fat_ISL where FAT_ID = " + faturaID + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\SatisMakbuzu.frx", "SatisMakbuzu");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Fat_Isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            if (DizaynMi == "Hayir")
            {
                if (VeriServisleri.FaturaBasDirek == "Evet")
                {
                    try
                    {
                        VeriServisleri.FaturaBasDirek = "";
                        rapor.Prepare();
                        rapor.PrintSettings.ShowDialog = false;
                        rapor.PrintSettings.Printer = Yazici;
                        rapor.PrintSettings.Copies = kopyaFaturaSayisi;
                        rapor.PrintPrepared();
                    }
                    catch
                    {
                        MessageBox.Show("Bu yazıcı kullanılamıyor lütfen ayarlarınızı kontrol ediniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    VeriServisleri.FaturaBasDirek = "";
                    EnumCeviri.Show(rapor, 0);
                }
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Installment receipt for one installment plan, taksitId, and one payment row,
        /// taksitIslId, both in the user's branch, with the same direct-print switch as
        /// SatisMakbuzu.
        /// </summary>
        public static void TaksitMakbuzu(int taksitId, string Yazici, int kopyaFaturaSayisi, int taksitIslId)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "select * from taksit where id = " + taksitId.ToString() + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "select * from taksit_isl where id= " + taksitIslId.ToString() + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\TaksitMakbuzu.frx", "SatisMakbuzu");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Taksit");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Taksit_isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            if (DizaynMi == "Hayir")
            {
                if (VeriServisleri.FaturaBasDirek == "Evet")
                {
                    try
                    {
                        VeriServisleri.FaturaBasDirek = "";
                        rapor.Prepare();
                        rapor.PrintSettings.ShowDialog = false;
                        rapor.PrintSettings.Printer = Yazici;
                        rapor.PrintSettings.Copies = kopyaFaturaSayisi;
                        rapor.PrintPrepared();
                    }
                    catch
                    {
                        MessageBox.Show("Bu yazıcı kullanılamıyor lütfen ayarlarınızı kontrol ediniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    VeriServisleri.FaturaBasDirek = "";
                    EnumCeviri.Show(rapor, 0);
                }
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Prints stock labels either for the selected stock or for every stock matching the
        /// current search, depending on the label combo on the StokKartlarifrm window.
        /// </summary>
        public static void StokEtiketi()
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "";
            ComboBox cmbEtiketBas1 = new ComboBox();
            // The combo is found through the form's controls by name. If the form is closed, a new
            // detached ComboBox with text 'Seçileni Bas' is used, so only the selected stock is
            // printed.
            if (Application.OpenForms["StokKartlarifrm"] != null)
            {
                cmbEtiketBas1 = (ComboBox)Application.OpenForms["StokKartlarifrm"].Controls["grpStokIsl"].Controls["grbEtiketBas"].Controls["cbEtiketBas"];
            }
            else
            {
                cmbEtiketBas1.Text = "Seçileni Bas";
            }
            // KdvliSatisFiyat keeps s_fiyat when the price already includes VAT, and otherwise
            // adds kdv_oran percent, so 100 at 20 gives 120.
            if (cmbEtiketBas1.Text == "Seçileni Bas")
            {
                sorgu = "select *,IF(stok.kdv_dahil='Kdv Dahil',s_fiyat,(s_fiyat * (1+(kdv_oran)/100))) as KdvliSatisFiyat from stok where id = " + VeriServisleri.stok_id.ToString() + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            }
            // Any combo text other than the two handled ones leaves the query empty.
            if (cmbEtiketBas1.Text == "Tümünü Bas")
            {
                // An empty search is set to '(0=0)' on VeriServisleri itself, so that value stays
                // for later reports that read aramaBilgisi.
                if (VeriServisleri.aramaBilgisi.Length > 0) { } else { VeriServisleri.aramaBilgisi = "(0=0)"; }
                sorgu = "select *,IF(stok.kdv_dahil='Kdv Dahil',s_fiyat,(s_fiyat * (1+(kdv_oran)/100))) as KdvliSatisFiyat from stok where (" + VeriServisleri.aramaBilgisi + ") and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            }
            ds = VeriServisleri.goster(sorgu, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\StokEtiket.frx", "StokEtiket");
            rapor.RegisterData(ds.Tables[0], "Stoklar");
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Label for a package group found by barcode, at most one row from the user's branch.
        /// </summary>
        public static void StokEtiketiPaketGrup(string barkod)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet dssorgu = new DataSet();
            DataSet ds = new DataSet();
            string sorgu = "";

            // The barcode is escaped because it is compared as a quoted literal.
            sorgu = "select * from stokpaketgrup where Barkod='" + SqlMetni(barkod) + "' and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' limit 1";
            dssorgu = VeriServisleri.goster(sorgu, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\StokEtiketPaketGrup.frx", "StokEtiket");
            rapor.RegisterData(dssorgu.Tables[0], "Stoklar");
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Bank statement made of the bank list, their movements in the range and one
        /// remaining-balance row. 'Hepsi' uses aramaBilgisiAktarici as an extra condition, and
        /// 'Seçilen' uses VeriServisleri.banka_id.
        /// </summary>
        public static void BankaRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            #region bankaSql
            DataSet ds = new DataSet();
            if (SecilenMi == "Hepsi")
            {
                string ad = "";
                // A null or empty search adds nothing; otherwise it is prefixed with 'and'.
                if (!String.IsNullOrEmpty(VeriServisleri.aramaBilgisiAktarici))
                {
                    ad = "and " + VeriServisleri.aramaBilgisiAktarici;
                }
                sorgu = "select * from banka where 1=1 " + ad + " " + VeriServisleri.RaporSubeSartlari.Replace("banka_isl", "banka");
            }
            else if (SecilenMi == "Seçilen")
            {
                sorgu = "select * from banka where id = " + VeriServisleri.banka_id.ToString() + " " + VeriServisleri.RaporSubeSartlari.Replace("banka_isl", "banka");
            }
            ds = VeriServisleri.goster(sorgu, false);
            #endregion
            #region bankaIslSql
            string sorgu1 = "";
            string bakiye = "";
            if (SecilenMi == "Hepsi")
            {
                string ad = "";
                if (!String.IsNullOrEmpty(VeriServisleri.aramaBilgisiAktarici))
                {
                    // The same search text is reused on banka_isl by renaming banka.id to
                    // banka_isl.banka_id.
                    ad = "and " + VeriServisleri.aramaBilgisiAktarici.Replace("banka.id", "banka_isl.banka_id");
                }
                sorgu1 = "select * from banka_isl where (tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + ad + " " + VeriServisleri.RaporSubeSartlari;
                // The remaining balance covers all dates. Its GİRİŞ and ÇIKIŞ subqueries use only
                // the branch condition, so the search decides only whether the outer rows exist.
                // Grouping collapses the repeated value into one row.
                bakiye = "select KalanBakiye from (select (IF(ISNULL((select sum(tutar) from banka_isl where tip = 'GİRİŞ' " + VeriServisleri.RaporSubeSartlari + ")),0,(select sum(tutar) from banka_isl where tip = 'GİRİŞ' " + VeriServisleri.RaporSubeSartlari + "))) - (IF(ISNULL((select sum(tutar) from banka_isl where tip = 'ÇIKIŞ' " + VeriServisleri.RaporSubeSartlari + ")),0,(select sum(tutar) from banka_isl where tip = 'ÇIKIŞ' " + VeriServisleri.RaporSubeSartlari + "))) as KalanBakiye from banka_isl where 1=1 " + ad + " " + VeriServisleri.RaporSubeSartlari + ") as t1 group by t1.KalanBakiye";
            }
            else if (SecilenMi == "Seçilen")
            {
                sorgu1 = "select * from banka_isl where banka_id = " + VeriServisleri.banka_id.ToString() + " and (tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari;
                // Same computation limited to the one bank, so 500 in and 200 out give one row of
                // 300.
                bakiye = "select KalanBakiye from (select (IF(ISNULL((select sum(tutar) from banka_isl where tip = 'GİRİŞ' and banka_id = " + VeriServisleri.banka_id.ToString() + " " + VeriServisleri.RaporSubeSartlari + ")),0,(select sum(tutar) from banka_isl where tip = 'GİRİŞ' and banka_id = " + VeriServisleri.banka_id.ToString() + " " + VeriServisleri.RaporSubeSartlari + "))) - (IF(ISNULL((select sum(tutar) from banka_isl where tip = 'ÇIKIŞ' and banka_id = " + VeriServisleri.banka_id.ToString() + " " + VeriServisleri.RaporSubeSartlari + ")),0,(select sum(tutar) from banka_isl where tip = 'ÇIKIŞ' and banka_id = " + VeriServisleri.banka_id.ToString() + " " + VeriServisleri.RaporSubeSartlari + "))) as KalanBakiye from banka_isl where banka_id = " + VeriServisleri.banka_id.ToString() + " " + VeriServisleri.RaporSubeSartlari + ") as t1 group by t1.KalanBakiye";
            }
            DataSet ds1 = new DataSet();
            ds1 = VeriServisleri.goster(sorgu1, false);
            #endregion
            DataSet ds2 = new DataSet();
            ds2 = VeriServisleri.goster(bakiye, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\BankaRapor.frx", "BankaRapor");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Banka");
            rapor.RegisterData(DecimalToDouble(ds2.Tables[0]), "KalanBakiye");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            // BankaIsl is registered last, after the parameters; the order of registration does
            // not change what the layout reads.
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "BankaIsl");
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Information slip for one invoice of the user's branch. FaturaBasMi true prints directly
        /// on yazici, and false previews. No shared flag is read or reset here.
        /// </summary>
        public static void BilgiFisi(int fatura_id, string yazici, int kopyaFaturaSayisi, bool FaturaBasMi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "select * from fatura where ID = " + fatura_id.ToString() + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "select * from FAT_ISL where FAT_ID = " + fatura_id.ToString() + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\BilgiFisi.frx", "BilgiFisi");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Fat_Isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            if (DizaynMi == "Hayir")
            {
                if (FaturaBasMi == true)
                {
                    try
                    {
                        rapor.Prepare();
                        rapor.PrintSettings.ShowDialog = false;
                        rapor.PrintSettings.Printer = yazici;
                        rapor.PrintSettings.Copies = kopyaFaturaSayisi;
                        rapor.PrintPrepared();
                    }
                    catch
                    {
                        MessageBox.Show("Bu yazıcı kullanılamıyor lütfen ayarlarınızı kontrol ediniz", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                    EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Same slip as BilgiFisi, but the invoice and its lines are deleted from the database once
        /// they have been read, so nothing remains stored for this id afterwards. The data is
        /// already in the in-memory DataSets, so the deletes do not change what is printed.
        /// </summary>
        public static void BilgiFisiYazdirDirek(int fatura_id, string yazici, int kopyaFaturaSayisi, bool FaturaBasMi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "select * from fatura where ID = " + fatura_id.ToString() + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "select * from FAT_ISL where FAT_ID = " + fatura_id.ToString() + " and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\BilgiFisi.frx", "BilgiFisi");
            rapor.RegisterData(ds.Tables[0], "Fatura");
            rapor.RegisterData(ds1.Tables[0], "Fat_Isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            // The deletes run before the print-or-preview step, keyed only by fatura_id.
            string sorguSil = "delete from fatura where ID = " + fatura_id.ToString();
            VeriServisleri.calistir(sorguSil, "", false, true);
            string sorgu1Sil = "delete from FAT_ISL where FAT_ID = " + fatura_id.ToString();
            VeriServisleri.calistir(sorgu1Sil, "", false, true);
            if (DizaynMi == "Hayir")
            {
                // Direct printing here has no try, so a printer error propagates to the caller
                // after the rows are gone.
                if (FaturaBasMi == true)
                {
                    rapor.Prepare();
                    rapor.PrintSettings.ShowDialog = false;
                    rapor.PrintSettings.Printer = yazici;
                    rapor.PrintSettings.Copies = kopyaFaturaSayisi;
                    rapor.PrintPrepared();
                }
                else
                    EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Cheque and note list. An empty sqlkomt builds the default query from Cekfrm's search
        /// text, type and status fragments and the due-date range; otherwise sqlkomt is used
        /// exactly as given.
        /// </summary>
        public static void CekRapor(string sqlkomt, DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sqlsira = "";
            DataSet CekRapver = new DataSet();
            DataSet cariRaporu = new DataSet();
            // The search term in Cekfrm.cekAra is matched with LIKE against ten cheque columns,
            // and the results are ordered by due date.
            if (sqlkomt == "")
                sqlkomt = "select cek.*,cari_kart.* from cek left join cari_kart on cek.cari_id = cari_kart.id where (cek.vade_tarihi LIKE '%" + Cekfrm.cekAra + "%' or cek.tutar LIKE '%" + Cekfrm.cekAra + "%' or cek.banka_adi LIKE '%" + Cekfrm.cekAra + "%' or cek.banka_sube LIKE '%" + Cekfrm.cekAra + "%' or cek.hesap_no LIKE '%" + Cekfrm.cekAra + "%' or cek.cek_no LIKE '%" + Cekfrm.cekAra + "%' or cek.ceki_alan LIKE '%" + Cekfrm.cekAra + "%' or cek.cek_durumu LIKE '%" + Cekfrm.cekAra + "%' or cek.aciklama LIKE '%" + Cekfrm.cekAra + "%' or cek.evrak_turu LIKE '%" + Cekfrm.cekAra + "%') " + VeriServisleri.RaporSubeSartlari + " and cek.vade_tarihi between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + Cekfrm.cekTuru + Cekfrm.cekDurumu + " order by cek.vade_tarihi asc";
            sqlsira = sqlkomt;
            CekRapver = VeriServisleri.goster(sqlsira, false);
            // Only when rows exist are their cari_id values joined into an IN list; a repeated id,
            // as in '4,4,8', does not change the result of IN.
            if (CekRapver.Tables[0].Rows.Count > 0)
            {
                string ids = "";
                foreach (DataRow dr in CekRapver.Tables[0].Rows)
                {
                    ids += dr["cari_id"].ToString() + ",";
                }
                // Removes the trailing comma; the rows-exist check above guarantees the list is
                // not empty here.
                ids = ids.Substring(0, ids.Length - 1);
                cariRaporu = VeriServisleri.goster("select * from cari_kart where id in (" + ids + ")", false);
            }
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\CekRaporu.frx", "CekRaporu");
            // Cheques are registered under the name KasaRaporu, the source name the cheque layout
            // reads.
            rapor.RegisterData(CekRapver.Tables[0], "KasaRaporu");
            // With no cheques cariRaporu holds no tables, so the Cari source is not registered at
            // all.
            if (cariRaporu.Tables.Count > 0)
                rapor.RegisterData(cariRaporu.Tables[0], "Cari");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Installment plans with their cards and payment rows. taksitTuru 0 or 1 filters the plan
        /// type, and any other number keeps both. 'Hepsi' lists plans made inside the range, and
        /// 'Seçilen' one plan, VeriServisleri.taksit_id.
        /// </summary>
        public static void TaksitRapor(DateTimePicker ilk, DateTimePicker son, int taksitTuru)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            string Tur = "";
            if (taksitTuru == 0)
            {
                Tur = " and taksit.taksitTuru = 0";
            }
            else if (taksitTuru == 1)
            {
                Tur = " and taksit.taksitTuru = 1";
            }
            if (SecilenMi == "Hepsi")
            {
                sorgu = "select taksit.*,cari_kart.* from taksit left join cari_kart on taksit.cari_id = cari_kart.id where (taksit.islem_tarihi between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + Tur + " " + VeriServisleri.aramaBilgisi + " " + VeriServisleri.RaporSubeSartlari + " order by taksit.islem_tarihi asc";
            }
            else if (SecilenMi == "Seçilen")
            {
                sorgu = "select taksit.*,cari_kart.* from taksit left join cari_kart on taksit.cari_id = cari_kart.id where taksit.id = " + VeriServisleri.taksit_id.ToString() + " " + VeriServisleri.RaporSubeSartlari;
            }
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(sorgu, false);
            string sorgu1 = "";
            if (SecilenMi == "Hepsi")
            {
                // In 'Hepsi' the payment rows are not limited by date; the layout pairs them with
                // the listed plans by id.
                sorgu1 = "select * from taksit_isl where 1=1 " + VeriServisleri.RaporSubeSartlari.Replace("taksit", "taksit_isl");
            }
            else if (SecilenMi == "Seçilen")
            {
                sorgu1 = "select * from taksit_isl where taksit_id = " + VeriServisleri.taksit_id.ToString() + " " + VeriServisleri.RaporSubeSartlari.Replace("taksit", "taksit_isl");
            }
            DataSet ds1 = new DataSet();
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\TaksitRaporu.frx", "TaksitRaporu");
            rapor.RegisterData(ds.Tables[0], "Taksit");
            rapor.RegisterData(ds1.Tables[0], "TaksitIsl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Installment report by due status. TaksitRaporTuru picks a condition on payment rows:
        /// overdue means still 'Bekliyor' with a due date before today, not overdue means still
        /// 'Bekliyor' and due today or later, and 'HEPSİ' means none. The fragment is stored on the
        /// static TaksitTakipfrm.taksitRaporTuru, so it stays set after the call.
        /// </summary>
        public static void TaksitGelenGecenRapor(string TaksitRaporTuru, DateTimePicker ilk, DateTimePicker son, int taksitTuru)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime Bugun = System.DateTime.Now;
            // Today's date as yyyy-MM-dd text, for comparison with vade_tarihi.
            string Tarih = String.Format("{0:yyyy-MM-dd}", Bugun).Replace(".", "/");
            if (TaksitRaporTuru == "VADESİ GEÇEN TAKSİTLER")
            {
                TaksitTakipfrm.taksitRaporTuru = "durum = 'Bekliyor' and vade_tarihi < '" + Tarih + "' and";
            }
            else if (TaksitRaporTuru == "VADESİ GEÇMEYEN TAKSİTLER")
            {
                TaksitTakipfrm.taksitRaporTuru = "durum = 'Bekliyor' and vade_tarihi >= '" + Tarih + "' and";
            }
            else if (TaksitRaporTuru == "HEPSİ")
            {
                TaksitTakipfrm.taksitRaporTuru = "";
            }
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            string sorgu1 = "";
            string Tur = "";
            if (taksitTuru == 0)
            {
                Tur = " and taksit.taksitTuru = 0";
            }
            else if (taksitTuru == 1)
            {
                Tur = " and taksit.taksitTuru = 1";
            }
            if (SecilenMi == "Hepsi")
            {
                // 'Hepsi' keeps plans that have at least one payment row matching the status
                // fragment and due inside the range.
                sorgu = "select taksit.*,cari_kart.* from taksit left join cari_kart on taksit.cari_id = cari_kart.id where taksit.id in (select taksit_id from taksit_isl where " + TaksitTakipfrm.taksitRaporTuru + " vade_tarihi between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + VeriServisleri.RaporSubeSartlariAltTablo + ")" + Tur + VeriServisleri.aramaBilgisi + " " + VeriServisleri.RaporSubeSartlari + " order by taksit.islem_tarihi asc";
                sorgu1 = "select * from taksit_isl where " + TaksitTakipfrm.taksitRaporTuru + " vade_tarihi between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + VeriServisleri.RaporSubeSartlariAltTablo;
            }
            else if (SecilenMi == "Seçilen")
            {
                sorgu = "select taksit.*,cari_kart.* from taksit left join cari_kart on taksit.cari_id = cari_kart.id  where taksit.id = " + VeriServisleri.taksit_id.ToString() + " " + VeriServisleri.RaporSubeSartlari;
                // 'Seçilen' lists the one plan and only its payment rows that match the status and
                // the range.
                sorgu1 = "select * from taksit_isl where " + TaksitTakipfrm.taksitRaporTuru + " vade_tarihi between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and taksit_id = " + VeriServisleri.taksit_id.ToString() + " " + VeriServisleri.RaporSubeSartlariAltTablo;
            }
            // For 'HEPSİ' these blocks replace the queries above. 'Hepsi' lists plans made in the
            // range with all branch payment rows, and 'Seçilen' lists the one plan with all its
            // rows.
            if (SecilenMi == "Hepsi" && TaksitRaporTuru == "HEPSİ")
            {
                sorgu = "select taksit.*,cari_kart.* from taksit left join cari_kart on taksit.cari_id = cari_kart.id where taksit.islem_tarihi between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + Tur + VeriServisleri.RaporSubeSartlari + VeriServisleri.aramaBilgisi + " order by taksit.islem_tarihi asc";
                sorgu1 = "select * from taksit_isl where 1=1 " + VeriServisleri.RaporSubeSartlariAltTablo;
            }
            else if (SecilenMi == "Seçilen" && TaksitRaporTuru == "HEPSİ")
            {
                sorgu = "select taksit.*,cari_kart.* from taksit left join cari_kart on taksit.cari_id = cari_kart.id where taksit.id = " + VeriServisleri.taksit_id.ToString() + " " + Tur + VeriServisleri.RaporSubeSartlari;
                sorgu1 = "select * from taksit_isl where taksit_id = " + VeriServisleri.taksit_id.ToString() + " " + VeriServisleri.RaporSubeSartlariAltTablo;
            }
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\TaksitRaporu.frx", "TaksitRaporu");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Taksit");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "TaksitIsl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Price list made of every stock of the user's branch plus all rows of stokfiyatlar, which
        /// the layout matches.
        /// </summary>
        public static void StokFiyatListesi()
        {
            FastReport.Report rapor = new FastReport.Report();
            string sorgu1 = "select * from stok where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";
            DataSet ds1 = new DataSet();
            ds1 = VeriServisleri.goster(sorgu1, false);
            string sorgu2 = "select * from stokfiyatlar";
            DataSet ds2 = new DataSet();
            ds2 = VeriServisleri.goster(sorgu2, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\StokFiyatListesiRaporu.frx", "StokFiyatListesiRaporu");
            rapor.RegisterData(ds1.Tables[0], "Stok");
            rapor.RegisterData(ds2.Tables[0], "StokFiyatlar");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Cheque slip for one card and one cheque. The amount is written in words with TL and Krş.
        /// units, and the side and direction labels come from the caller.
        /// </summary>
        public static void CekBordro(string girisCikis, string AlacakBorc, string tutar, int cari_id, int cek_id)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds1 = new DataSet();
            string sorgucari = "select * from cari_kart where id = " + cari_id.ToString();
            ds1 = VeriServisleri.goster(sorgucari, false);
            DataSet ds2 = new DataSet();
            string sorgucek = "select * from cek where id = " + cek_id.ToString();
            ds2 = VeriServisleri.goster(sorgucek, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\CekBordro.frx", "CekBordro");
            rapor.RegisterData(ds1.Tables[0], "Cari");
            rapor.RegisterData(ds2.Tables[0], "Cek");
            rapor.SetParameterValue("Yazıile", VeriServisleri.yaziyaCevir(tutar, "TL", "Krş."));
            rapor.SetParameterValue("AlacakBorc", AlacakBorc);
            rapor.SetParameterValue("GirisCikis", girisCikis);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Same data as CekBordro, shown with the cheque-printing layout.
        /// </summary>
        public static void CekYazdir(string girisCikis, string AlacakBorc, string tutar, int cari_id, int cek_id)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds1 = new DataSet();
            string sorgucari = "select * from cari_kart where id = " + cari_id.ToString();
            ds1 = VeriServisleri.goster(sorgucari, false);
            DataSet ds2 = new DataSet();
            string sorgucek = "select * from cek where id = " + cek_id.ToString();
            ds2 = VeriServisleri.goster(sorgucek, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\CekYazdir.frx", "CekYazdir");
            rapor.RegisterData(ds1.Tables[0], "Cari");
            rapor.RegisterData(ds2.Tables[0], "Cek");
            rapor.SetParameterValue("Yazıile", VeriServisleri.yaziyaCevir(tutar, "TL", "Krş."));
            rapor.SetParameterValue("AlacakBorc", AlacakBorc);
            rapor.SetParameterValue("GirisCikis", girisCikis);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Shipping slip built from company data in firma plus the recipient details passed in as
        /// parameters, with the current time as Tarih.
        /// </summary>
        public static void KargoFisiCikart(string grup, string yetkili, string tel, string cep, string adres, string mail, string fax, string fatura_il, string fatura_ilce, string vergi_dairesi, string vergi_no, string fatura_unvan, string web_adresi, string postakodu, string risk_limiti, string risk_islemi, string sevk_adresi, string ticaretsicilno, string cari_kod)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds1 = new DataSet();
            string sorgu1 = "select * from firma";
            ds1 = VeriServisleri.goster(sorgu1, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KargoFisi.frx", "KargoFisi");
            rapor.RegisterData(ds1.Tables[0], "Firma");
            rapor.SetParameterValue("grup", grup);
            rapor.SetParameterValue("yetkili", yetkili);
            rapor.SetParameterValue("tel", tel);
            rapor.SetParameterValue("cep", cep);
            rapor.SetParameterValue("adres", adres);
            rapor.SetParameterValue("mail", mail);
            rapor.SetParameterValue("fax", fax);
            rapor.SetParameterValue("fatura_il", fatura_il);
            rapor.SetParameterValue("fatura_ilce", fatura_ilce);
            rapor.SetParameterValue("vergi_dairesi", vergi_dairesi);
            rapor.SetParameterValue("vergi_no", vergi_no);
            rapor.SetParameterValue("fatura_unvan", fatura_unvan);
            rapor.SetParameterValue("web_adresi", web_adresi);
            rapor.SetParameterValue("postakodu", postakodu);
            rapor.SetParameterValue("risk_limiti", risk_limiti);
            rapor.SetParameterValue("risk_islemi", risk_islemi);
            rapor.SetParameterValue("sevk_adresi", sevk_adresi);
            rapor.SetParameterValue("ticaretsicilno", ticaretsicilno);
            rapor.SetParameterValue("cari_kod", cari_kod);
            rapor.SetParameterValue("Tarih", System.DateTime.Now.ToString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Sales invoices and their lines for one user in the range. In design mode the logged-in
        /// user, VeriServisleri.kullanici_kullanici, takes the place of kullaniciAdi, so the
        /// designer shows the current user's data.
        /// </summary>
        public static void kullaniciSatisRaporu(DateTimePicker ilk, DateTimePicker son, string kullaniciAdi)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            string sorgu1 = "";
            string tur = "";
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            // The user name is escaped because it is compared as a quoted literal.
            string tur1 = "select * from FATURA where FATURA_TURU like '%SATIŞ FATURASI%'  and (FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA.kullaniciAdi = '" + SqlMetni(kullaniciAdi) + "'";
            if (DizaynMi == "Evet")
                tur1 = "select * from FATURA where FATURA_TURU like '%SATIŞ FATURASI%'  and (FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and FATURA.kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "'";
            string kosul = "";
            if (tur != "")
            {
                kosul = "FATURA." + tur;
            }
            // Lines are selected through that user's sales invoices in the range.
            sorgu1 = "select FAT_ISL.*,stok_depo.depo from FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id where FAT_ID in (select ID from fatura where FATURA_TURU like '%SATIŞ FATURASI%' and FATURA.FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "'  and FATURA.kullaniciAdi = '" + SqlMetni(kullaniciAdi) + "')";
            if (DizaynMi == "Evet") sorgu1 = "select FAT_ISL.*,stok_depo.depo from FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id where FAT_ID in (select ID from fatura where FATURA_TURU like '%SATIŞ FATURASI%' and FATURA.FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and FATURA.kullaniciAdi = '" + VeriServisleri.kullanici_kullanici + "')";
            ds = VeriServisleri.goster(tur1, false);
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\KullaniciSatisRaporu.frx", "KullaniciSatisRaporu");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "Fatura");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "Fat_isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Prints or previews one offer or order with its lines, card and company. Aciklama turns
        /// VeriServisleri.teklifSiparisTuru into the wording placed in the document, and
        /// teklifSiparisBasDirek 'Evet' prints directly on the printer saved in
        /// TanimlananFaturaYazici.
        /// </summary>
        public static void TeklifSiparis(int teklifSiparisID)
        {
            FastReport.Report rapor = new FastReport.Report();
            DataSet ds = new DataSet();
            string sorgu = "select * from teklifsiparis where ID = " + teklifSiparisID.ToString() + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'";
            ds = VeriServisleri.goster(sorgu, false);
            DataSet ds1 = new DataSet();
            string sorgu1 = "select * from teklifsiparis_isl where TEKSIP_ID = " + teklifSiparisID.ToString() + " and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'";
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet ds2 = new DataSet();
            string sorgu2 = "select * from cari_kart where id=(Select CARI_ID from teklifsiparis where ID = " + teklifSiparisID.ToString() + ")";
            ds2 = VeriServisleri.goster(sorgu2, false);
            DataSet Firma = new DataSet();
            // limit 1 keeps a single company row for the header.
            string FirmaDisplay = "select * from firma limit 1";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            string Aciklama = "";
            // An unknown type leaves Aciklama empty.
            if (VeriServisleri.teklifSiparisTuru == "VERİLEN TEKLİF")
            {
                Aciklama = "teklifimiz";
            }
            if (VeriServisleri.teklifSiparisTuru == "ALINAN TEKLİF")
            {
                Aciklama = "teklifiniz";
            }
            if (VeriServisleri.teklifSiparisTuru == "VERİLEN SİPARİŞ")
            {
                Aciklama = "siparişimiz";
            }
            if (VeriServisleri.teklifSiparisTuru == "ALINAN SİPARİŞ")
            {
                Aciklama = "siparişiniz";
            }
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\TeklifSiparis.frx", "TeklifSiparis");
            rapor.RegisterData(ds2.Tables[0], "Cari_Kart");
            rapor.RegisterData(DecimalToDouble(ds.Tables[0]), "teklifsiparis");
            rapor.RegisterData(DecimalToDouble(ds1.Tables[0]), "teklifsiparis_isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("CariSonBakiye", VeriServisleri.fatura_son_bakiye);
            rapor.SetParameterValue("CariSonBakiyeDurumu", VeriServisleri.faturaCariAlacakBorc);
            rapor.SetParameterValue("tekSipHangiTur", Aciklama);
            // Email comes from the card's mail column through IstenilenBilgiVer, keyed by
            // teklifSiparis_cari_id.
            rapor.SetParameterValue("Email", VeriServisleri.IstenilenBilgiVer("cari_kart", "id", "mail", VeriServisleri.teklifSiparis_cari_id.ToString()));
            rapor.SetParameterValue("dolarSatis", VeriServisleri.dolarSatis);
            rapor.SetParameterValue("dolarAlis", VeriServisleri.dolarAlis);
            rapor.SetParameterValue("euroAlis", VeriServisleri.euroAlis);
            rapor.SetParameterValue("euroSatis", VeriServisleri.euroSatis);
            if (DizaynMi == "Hayir")
            {
                if (VeriServisleri.teklifSiparisBasDirek == "Evet")
                {
                    // The flag is reset before printing, so the next call previews unless it is
                    // set again.
                    VeriServisleri.teklifSiparisBasDirek = "";
                    rapor.Prepare();
                    rapor.PrintSettings.ShowDialog = false;
                    rapor.PrintSettings.Printer = Properties.Settings.Default.TanimlananFaturaYazici;
                    rapor.PrintPrepared();
                }
                else
                {
                    VeriServisleri.teklifSiparisBasDirek = "";
                    EnumCeviri.Show(rapor, 0);
                }
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Offers and orders in the range with their lines and depots. TeklifSiparisTuru and
        /// TeklifSiparisDurumu add type and status fragments ending in 'and' before the date
        /// condition.
        /// </summary>
        public static void TeklifSiparisRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            string sorgu1 = "";
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            string turkosulu = "";
            string durumkosulu = "";
            if (TeklifSiparisTuru == "Hepsi")
            {
                turkosulu = "";
            }
            else if (TeklifSiparisTuru == "Verilen Teklif")
            {
                turkosulu = "TEKSIP_TURU = 'VERİLEN TEKLİF' and";
            }
            else if (TeklifSiparisTuru == "Alınan Teklif")
            {
                turkosulu = "TEKSIP_TURU = 'ALINAN TEKLİF' and";
            }
            else if (TeklifSiparisTuru == "Verilen Sipariş")
            {
                turkosulu = "TEKSIP_TURU = 'VERİLEN SİPARİŞ' and";
            }
            else if (TeklifSiparisTuru == "Alınan Sipariş")
            {
                turkosulu = "TEKSIP_TURU = 'ALINAN SİPARİŞ' and";
            }
            if (TeklifSiparisDurumu == "Hepsi")
            {
                durumkosulu = "";
            }
            else
            {
                durumkosulu = " teksip_durum = '" + SqlMetni(TeklifSiparisDurumu) + "' and";
            }
            // The search and sort texts follow the closing parenthesis, so they must start with a
            // connector or with ORDER BY.
            sorgu = "select * from teklifsiparis where ((" + turkosulu + durumkosulu + " TEKSIP_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') " + VeriServisleri.RaporSubeSartlari + " )  " + VeriServisleri.aramaBilgisi + VeriServisleri.siralamaTuru + VeriServisleri.siralamaSekli;
            // Lines are selected through the ids of offers matching the same type, status, range
            // and search.
            sorgu1 = "select teklifsiparis_isl.*,stok_depo.depo from teklifsiparis_isl left join stok_depo on teklifsiparis_isl.depo_id = stok_depo.id where TEKSIP_ID in (select ID from teklifsiparis where (" + turkosulu + durumkosulu + " TEKSIP_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' " + VeriServisleri.RaporSubeSartlari + ") " + VeriServisleri.aramaBilgisi + ") " + VeriServisleri.RaporSubeSartlari.Replace("teklifsiparis", "teklifsiparis_isl");
            ds = VeriServisleri.goster(sorgu, false);
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\TeklifSiparisRapor.frx", "TeklifSiparisRapor");
            rapor.RegisterData(ds.Tables[0], "TeklifSiparis");
            rapor.RegisterData(ds1.Tables[0], "TeklifSiparis_isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// E-invoice list. sorguSarti is appended straight after 'fatura', so it must start with a
        /// space, as in ' where ...'; the same text selects the invoices whose lines are loaded.
        /// </summary>
        public static void EFaturaRapor(string sorguSarti, DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string sorgu = "";
            string sorgu1 = "";
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            sorgu = "select * from fatura" + sorguSarti;
            sorgu1 = "select FAT_ISL.*,stok_depo.depo from FAT_ISL left join stok_depo on FAT_ISL.depo_id = stok_depo.id where FAT_ID in (select ID from fatura" + sorguSarti + ")";
            ds = VeriServisleri.goster(sorgu, false);
            ds1 = VeriServisleri.goster(sorgu1, false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\EFatura_Rapor.frx", "EFatura_Rapor");
            rapor.RegisterData(ds.Tables[0], "Fatura");
            rapor.RegisterData(ds1.Tables[0], "Fat_isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            // The formatted SQL date texts are shown as the range.
            rapor.SetParameterValue("İlkTarih", BASILACAK_TARIH_ILK);
            rapor.SetParameterValue("SonTarih", BASILACAK_TARIH_SON);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// BA/BS reconciliation form for one month. ay is zero-based, so 0 is the first month, and
        /// hangiYil is the year as text. Purchase invoices feed the BA form and sales invoices
        /// anything else. Returns false after a message when nothing is found outside design mode,
        /// and true once the report has been shown or designed.
        /// </summary>
        public static bool CariBABSFormu(int ay, string BaBs, int cariId, string hangiAy, string hangiYil, string CariKartSec)
        {
            FastReport.Report rapor = new FastReport.Report();
            // DaysInMonth gives the month's last day; ay 1 yields 28 or 29 depending on the year.
            int gunsayisi = DateTime.DaysInMonth(Convert.ToInt32(hangiYil), ay + 1);
            // The bounds are parsed from day.month.year text with the current culture, so a
            // day-first culture is assumed.
            DateTime ilktarih = Convert.ToDateTime("01." + (ay + 1).ToString() + "." + hangiYil);
            DateTime sontarih = Convert.ToDateTime(gunsayisi.ToString() + "." + (ay + 1).ToString() + "." + hangiYil);
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            string tur = "";
            if (BaBs == "BA Bildirim Mutabakat Formu")
                tur = "ALIŞ FATURASI";
            else
                tur = "SATIŞ FATURASI";
            // Per card: invoice count, highest id, and sums of total, VAT and tevkifat.
            // KdvHaricToplam is total minus VAT plus tevkifat, so 1180 - 180 + 54 gives 1054.
            // Types containing 'İPTAL' are left out.
            string sorgu = "select cari_kart.*,f.*,(f.GtoplamHepsi-f.KdvtoplamHepsi+tevkifatToplamHepsi) as KdvHaricToplam from cari_kart inner join (SELECT MAX(ID) as fatid, Count(ID) AS Adet, Sum(GTOPLAM) AS GtoplamHepsi, Sum(KDV) AS KdvtoplamHepsi,sum(tevkifat_tutar) as tevkifatToplamHepsi, FATURA.CARI_ID FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + tur + "' and CARI_ID in (" + cariId.ToString() + ") and FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' GROUP BY FATURA.CARI_ID) f on cari_kart.id = f.CARI_ID";
            string sorgu1 = "SELECT * FROM FATURA where fatura_turu = '" + tur + "' and CARI_ID in (" + cariId.ToString() + ") and FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "'";
            // The listing choice replaces the single-card queries: the current list uses
            // aramaBilgisiAktarici on cari_kart, and 'Hepsini listele' uses every card.
            if (CariKartSec == "Şuan listede olan kartları listele")
            {
                sorgu = "select cari_kart.*,f.*,(f.GtoplamHepsi-f.KdvtoplamHepsi+tevkifatToplamHepsi) as KdvHaricToplam from cari_kart inner join (SELECT MAX(ID) as fatid, Count(ID) AS Adet, Sum(GTOPLAM) AS GtoplamHepsi, Sum(KDV) AS KdvtoplamHepsi,sum(tevkifat_tutar) as tevkifatToplamHepsi, FATURA.CARI_ID FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + tur + "' and CARI_ID in (select id from cari_kart where 1=1 " + VeriServisleri.aramaBilgisiAktarici + ") and FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' GROUP BY FATURA.CARI_ID) f on cari_kart.id = f.CARI_ID";
                sorgu1 = "SELECT * FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + tur + "' and CARI_ID in (select id from cari_kart where 1=1 " + VeriServisleri.aramaBilgisiAktarici + ") and FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "'";
            }
            else if (CariKartSec == "Hepsini listele")
            {
                sorgu = "select cari_kart.*,f.*,(f.GtoplamHepsi-f.KdvtoplamHepsi+tevkifatToplamHepsi) as KdvHaricToplam from cari_kart inner join (SELECT MAX(ID) as fatid, Count(ID) AS Adet, Sum(GTOPLAM) AS GtoplamHepsi, Sum(KDV) AS KdvtoplamHepsi,sum(tevkifat_tutar) as tevkifatToplamHepsi, FATURA.CARI_ID FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + tur + "' and CARI_ID in (select id from cari_kart) and FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' GROUP BY FATURA.CARI_ID) f on cari_kart.id = f.CARI_ID";
                sorgu1 = "SELECT * FROM FATURA where fatura_turu not like '%İPTAL%' and fatura_turu = '" + tur + "' and CARI_ID in (select id from cari_kart) and FAT_TARIH between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "'";
            }
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(sorgu, false);
            // In design mode an empty result still opens the designer.
            if (ds.Tables[0].Rows.Count <= 0 && DizaynMi == "Hayir")
            {
                MessageBox.Show("Listelemek istediğiniz kartlarda seçili tarihte '" + tur + "' bulunmamaktadır.", "BA/BS Mutabakat Formu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                DataTable ds1 = new DataTable();
                ds1 = VeriServisleri.goster(sorgu1, false).Tables[0]; ;
                DataSet Firma = new DataSet();
                string FirmaDisplay = "select * from firma";
                Firma = VeriServisleri.goster(FirmaDisplay, false);
                EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\CariBaBsFormu.frx", "CariBaBsFormu");
                rapor.RegisterData(ds.Tables[0], "BaBs");
                rapor.RegisterData(ds1, "Fatura");
                rapor.RegisterData(Firma.Tables[0], "Firma");
                rapor.SetParameterValue("Başlık", BaBs);
                rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
                rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
                rapor.SetParameterValue("Dönem", hangiAy);
                if (DizaynMi == "Hayir")
                {
                    EnumCeviri.Show(rapor, 0);
                }
                else if (DizaynMi == "Evet")
                {
                    rapor.Design();
                }
                return true;
            }
        }
        /// <summary>
        /// Reconciliation form built from a table the caller has already prepared. This method only
        /// adds company data, the title, the end date and the balance.
        /// </summary>
        public static void CariGenelMutabakatFormu(DateTime son, int cariId, string unvan, decimal bakiye, DataTable cariMutabakat)
        {
            FastReport.Report rapor = new FastReport.Report();
            string SONTARIH = String.Format("{0:yyyy-MM-dd}", son).Replace(".", "/");
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\CariGenelMutabakatFormu.frx", "CariGenelMutabakatFormu");
            rapor.RegisterData(cariMutabakat, "CariMutabakat");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("Unvan", unvan);
            rapor.SetParameterValue("SonTarih", son.ToShortDateString());
            rapor.SetParameterValue("SonBakiye", bakiye);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }

        /// <summary>
        /// Production report. Rows with fat_hammadde_isl_id 0 are finished products made in the
        /// range, and rows pointing to a product's id are its raw materials. Each product's
        /// ToplamMaliyet sums a_fiyat*miktar over its materials, so 2×5 + 3×4 gives 22.
        /// </summary>
        public static void UretimRapor(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = String.Format("{0:yyyy-MM-dd}", ilktarih).Replace(".", "/");
            string BASILACAK_TARIH_SON = String.Format("{0:yyyy-MM-dd}", sontarih).Replace(".", "/");
            BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            string sql = @"SELECT *, 
(SELECT SUM(a_fiyat*miktar)
	FROM fat_hammadde_isl
	WHERE fat_hammadde_isl_id = f1.id) AS ToplamMaliyet 
FROM fat_hammadde_isl AS f1 WHERE f1.fat_hammadde_isl_id = 0 and tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' ";
            string sql1 = "SELECT * FROM fat_hammadde_isl WHERE fat_hammadde_isl_id > 0";

            // Material rows carry their own cost as HammaddeMaliyet and are taken for all dates.
            sql1 = "SELECT *, a_fiyat*miktar AS HammaddeMaliyet FROM fat_hammadde_isl WHERE fat_hammadde_isl_id > 0";

            DataTable dt = VeriServisleri.goster(sql, false).Tables[0];
            DataTable dt2 = VeriServisleri.goster(sql1, false).Tables[0];
            var as_fiyat = dt.Columns.IndexOf("s_fiyat");
            var s_fiyatlar = dt.Rows.Cast<System.Data.DataRow>().Select(x => EnumCeviri.ToDouble(x.ItemArray[as_fiyat]));
            double gToplamFiyat = s_fiyatlar.Sum();
            var mal = dt.Columns.IndexOf("ToplamMaliyet");
            var toplamMaliyetler = dt.Rows.Cast<System.Data.DataRow>().Select(x => EnumCeviri.ToDouble(x.ItemArray[mal]));
            double gToplamMaliyet = toplamMaliyetler.Sum();
            // kar is the price total minus the cost total, so prices of 100 and costs of 22 give
            // 78.
            double kar = gToplamFiyat - gToplamMaliyet;
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\UretimRapor.frx", "UretimRaporFormu");
            rapor.RegisterData(dt, "Stok");
            rapor.RegisterData(dt2, "Hammadde");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilk);
            rapor.SetParameterValue("SonTarih", son);
            rapor.SetParameterValue("UrunAdeti", dt.Rows.Count);
            rapor.SetParameterValue("HammaddeAdeti", dt2.Rows.Count);
            rapor.SetParameterValue("gToplamFiyat", gToplamFiyat);
            rapor.SetParameterValue("gToplamMaliyet", gToplamMaliyet);
            rapor.SetParameterValue("kar", kar);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Same report limited to one stock id, while materials are still listed for all products.
        /// </summary>
        public static void UretimRapor(DateTimePicker ilk, DateTimePicker son, int stokId)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = String.Format("{0:yyyy-MM-dd}", ilktarih).Replace(".", "/");
            string BASILACAK_TARIH_SON = String.Format("{0:yyyy-MM-dd}", sontarih).Replace(".", "/");
            BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            string sql = @"SELECT *, 
(SELECT SUM(a_fiyat*miktar) 
	FROM fat_hammadde_isl
	WHERE fat_hammadde_isl_id = f1.id) AS ToplamMaliyet 
FROM fat_hammadde_isl AS f1 WHERE f1.fat_hammadde_isl_id = 0 and tarih " + " between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "' and stok_id = " + stokId.ToString();
            string sql1 = "SELECT * FROM fat_hammadde_isl WHERE fat_hammadde_isl_id != 0";
            sql1 = "SELECT *, a_fiyat*miktar AS HammaddeMaliyet FROM fat_hammadde_isl WHERE fat_hammadde_isl_id > 0";
            DataTable dt = VeriServisleri.goster(sql, false).Tables[0];
            DataTable dt2 = VeriServisleri.goster(sql1, false).Tables[0];
            var as_fiyat = dt.Columns.IndexOf("s_fiyat");
            var s_fiyatlar = dt.Rows.Cast<System.Data.DataRow>().Select(x => EnumCeviri.ToDouble(x.ItemArray[as_fiyat]));
            double gToplamFiyat = s_fiyatlar.Sum();
            var mal = dt.Columns.IndexOf("ToplamMaliyet");
            var toplamMaliyetler = dt.Rows.Cast<System.Data.DataRow>().Select(x => EnumCeviri.ToDouble(x.ItemArray[mal]));
            double gToplamMaliyet = toplamMaliyetler.Sum();
            double kar = gToplamFiyat - gToplamMaliyet;
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\UretimRapor.frx", "UretimRaporFormu");
            rapor.RegisterData(dt, "Stok");
            rapor.RegisterData(dt2, "Hammadde");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilk);
            rapor.SetParameterValue("SonTarih", son);
            rapor.SetParameterValue("UrunAdeti", dt.Rows.Count);
            rapor.SetParameterValue("HammaddeAdeti", dt2.Rows.Count);
            rapor.SetParameterValue("gToplamFiyat", gToplamFiyat);
            rapor.SetParameterValue("gToplamMaliyet", gToplamMaliyet);
            rapor.SetParameterValue("kar", kar);
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Expense report driven by the GiderRaporlafrm window. It lists expense cards in the
        /// user's branch, narrowed by the form's condition or to VeriServisleri.gider_id, and their
        /// movements in the range, filtered by payment method and status.
        /// </summary>
        public static void GiderDetayliRapor(DateTime tarihbas, DateTime tarihbit, string odemeDurum, string cmbKartListelemeSekli, string cmbOdemeListeSekli)
        {
            string kosul = "";
            string kosul2 = "";
            if (Application.OpenForms["GiderRaporlafrm"] != null)
            {
                kosul = (((GiderRaporlafrm)Application.OpenForms["GiderRaporlafrm"]).kosul) ?? "";
                kosul2 = (((GiderRaporlafrm)Application.OpenForms["GiderRaporlafrm"]).kosulIsl) ?? "";
            }
            string query1 = "select * from gider where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' " + kosul;
            if (cmbKartListelemeSekli == "Sadece seçili kartı listele")
                query1 = "select * from gider where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' and id=" + VeriServisleri.gider_id.ToString();
            // goster<gider> maps rows to gider objects; null passes no parameters.
            List<gider> giderTablo = VeriServisleri.goster<gider>(query1, null).ToList();

            // The round trip through text pins the range to the start of the first day and the end
            // of the last. The parse assumes a day-first culture.
            tarihbas = Convert.ToDateTime(tarihbas.ToString("dd.MM.yyyy 00:00:00"));
            tarihbit = Convert.ToDateTime(tarihbit.ToString("dd.MM.yyyy 23:59:59"));
            // With no card, id 0 (never given) keeps the IN list valid and matches no entry.
            var bakanlar = String.Join(",", giderTablo.Select(x => x.id).DefaultIfEmpty(0));
            // The ?name? placeholders are filled from the anonymous object passed to goster, and
            // the id list comes from the loaded cards.
            string query2 = "SELECT * FROM gider_isl WHERE subeAdi=?subeAdi? AND (tarih BETWEEN ?bas? AND ?bit?) AND gider_id IN (" + bakanlar + ")";
            string query3 = "";
            string query4 = "";
            // The payment-method and status conditions are added only when not 'Hepsi', but the
            // object always carries both values whether or not their placeholders appear.
            if (cmbOdemeListeSekli != "Hepsi") query3 += " and odeme_sekli = ?odeme_sekli?";
            if (odemeDurum != "Hepsi") query4 += " and odeme_durumu = ?odeme_durumu?";
            query2 = query2 + kosul2 + query3 + query4;

            List<gider_isl> isbilFature = VeriServisleri.goster<gider_isl>(query2, new { subeAdi = VeriServisleri.kullanici_subeAdi, bas = tarihbas, bit = tarihbit, odeme_durumu = odemeDurum, odeme_sekli = cmbOdemeListeSekli }).ToList();

            FastReport.Report rapor = new FastReport.Report();
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\GiderDetayliRapor.frx", "GiderDetayliRapor");
            rapor.RegisterData(giderTablo, "gider");
            rapor.RegisterData(isbilFature, "gider_isl");
            rapor.SetParameterValue("İlkTarih", tarihbas.ToShortDateString());
            rapor.SetParameterValue("SonTarih", tarihbit.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Expense totals per card: entries, exits and a balance in which any tip other than GİRİŞ
        /// counts negative. kosul follows the branch condition and must start with a connector.
        /// Cards without movements are left out by the inner join.
        /// </summary>
        public static void GiderRaporu(string kosul)
        {
            DataTable GiderTablo = VeriServisleri.goster("SELECT * FROM gider INNER JOIN(SELECT gider.id AS tid, SUM(IF(gider_isl.tip = 'GİRİŞ', gider_isl.tutar, 0)) AS giris, SUM(IF(gider_isl.tip = 'ÇIKIŞ', gider_isl.tutar, 0)) AS cikis, SUM(IF(gider_isl.tip = 'GİRİŞ', gider_isl.tutar, gider_isl.tutar * -1)) AS bakiye FROM gider INNER JOIN gider_isl ON gider.id = gider_isl.gider_id GROUP BY gider.id) AS tgider ON tgider.tid = gider.id where gider.subeAdi = '" + VeriServisleri.kullanici_subeAdi + "' " + kosul, false).Tables[0];
            FastReport.Report rapor = new FastReport.Report();
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\GiderRapor.frx", "GiderRapor");
            rapor.RegisterData(GiderTablo, "gider");
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Cash-flow overview for a range. Four queries each return ODEMETUR, ODEMEYER, ISLEMTUR,
        /// ISLEMYER and entry and exit sums, and their results are merged into one table.
        /// </summary>
        public static void GenelBakiyeRaporu(DateTime tarihbas, DateTime tarihbit)
        {
            tarihbas = Convert.ToDateTime(tarihbas.ToString("dd.MM.yyyy 00:00:00"));
            tarihbit = Convert.ToDateTime(tarihbit.ToString("dd.MM.yyyy 23:59:59"));
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(tarihbas, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(tarihbit, "bit", false);
            // Cash rows are typed by what they link to: cheque, invoice, bank transfer, and
            // otherwise a plain entry or exit. Installment rows, and rows tied to an account
            // movement without an invoice, are left out; the latter are counted in the account
            // table.
            DataTable kasaBakiye = VeriServisleri.goster("SELECT 'KASA' AS ODEMETUR, kasalar.kasaAdi AS ODEMEYER, IF(cek_id > 0, 'ÇEK/SENET', IF(fatura_id > 0, 'FATURA', IF(kasalar_isl.banka_isl_id > 0, 'BANKAYAVİRMAN', 'GİRİŞ/ÇIKIŞ'))) AS ISLEMTUR, '' AS ISLEMYER, SUM(IF(tip = 'GİRİŞ(+)', tutar, 0)) AS GIRIS, SUM(IF(tip = 'ÇIKIŞ(-)', tutar, 0)) AS CIKIS FROM kasalar_isl INNER JOIN kasalar ON kasalar.id = kasalar_isl.kasalar_id WHERE (tarih BETWEEN '" + BASILACAK_TARIH_ILK + "' AND '" + BASILACAK_TARIH_SON + "') AND ((cari_isl_id = 0 OR ISNULL(cari_isl_id)) OR cari_isl_id > 0 AND fatura_id > 0) AND (taksit_id = 0 OR ISNULL(taksit_id)) AND (taksit_isl_id = 0 OR ISNULL(taksit_isl_id)) GROUP BY ISLEMTUR, kasalar_id;", false).Tables[0];
            // Bank rows linked from gider_isl are excluded because the expense table counts them.
            // A row with satirKodu that a cash row points to counts as a transfer to cash.
            DataTable bankaBakiye = VeriServisleri.goster("SELECT 'BANKA' AS ODEMETUR, banka.banka_adi AS ODEMEYER, IF(banka_isl.cek_id > 0, 'ÇEK/SENET', IF(fat_id > 0, 'FATURA', IF(!ISNULL(banka_isl.satirKodu) AND !ISNULL(kasalar_isl.id), 'KASAYAVİRMAN', 'GİRİŞ/ÇIKIŞ'))) AS ISLEMTUR, '' AS ISLEMYER, SUM(IF(banka_isl.tip = 'GİRİŞ', banka_isl.tutar, 0)) AS giris, SUM(IF(banka_isl.tip = 'ÇIKIŞ', banka_isl.tutar, 0)) AS cikis FROM banka_isl INNER JOIN banka ON banka.id = banka_isl.banka_id LEFT JOIN kasalar_isl ON kasalar_isl.banka_isl_id = banka_isl.id WHERE (banka_isl.tarih BETWEEN '" + BASILACAK_TARIH_ILK + "' AND '" + BASILACAK_TARIH_SON + "') AND (banka_isl.taksit_id = 0 OR ISNULL(banka_isl.taksit_id)) AND (banka_isl.taksit_isl_id = 0 OR ISNULL(banka_isl.taksit_isl_id)) AND banka_isl.id NOT IN (SELECT banka_isl_id FROM gider_isl WHERE banka_isl_id > 0) GROUP BY ISLEMTUR, banka_id;", false).Tables[0];
            // Only paid expenses are counted. Nakit maps to KASA, Havale and Kredi Kartı map to
            // BANKA, anything else becomes 'HATA', and the place name comes from the linked cash
            // or bank row.
            DataTable giderBakiye = VeriServisleri.goster("SELECT IF(odeme_sekli = 'Nakit', 'KASA', IF(odeme_sekli = 'Havale', 'BANKA', IF(odeme_sekli = 'Kredi Kartı', 'BANKA', 'HATA'))) AS ODEMETUR, IF(gider_isl.kasa_id > 0, kasalar_isl.ad, banka_isl.ad) AS ODEMEYER, 'GELİR/GİDER' AS ISLEMTUR, gider.giderAdi AS ISLEMYER, SUM(IF(tip = 'GİRİŞ', tutar, 0)) AS GIRIS, SUM(IF(tip = 'ÇIKIŞ', tutar, 0)) AS CIKIS FROM gider_isl INNER JOIN gider ON gider.id = gider_isl.gider_id LEFT JOIN (SELECT kasalar.kasaAdi AS ad, kasalar_isl.id AS id FROM kasalar_isl INNER JOIN kasalar ON kasalar.id = kasalar_isl.kasalar_id) AS kasalar_isl ON kasalar_isl.id = gider_isl.kasa_id LEFT JOIN (SELECT banka.banka_adi AS ad, banka_isl.id AS id FROM banka_isl INNER JOIN banka ON banka.id = banka_isl.banka_id) AS banka_isl ON banka_isl.id = gider_isl.banka_isl_id " + " WHERE (tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') and gider_isl.odeme_durumu = 'Ödendi' GROUP BY ODEMEYER, ISLEMYER;", false).Tables[0];
            // Account payments not tied to an invoice and settled through cash or bank: credit
            // counts as entry and debit as exit, and Açık Hesap, Taksit and Çek payments are
            // skipped.
            DataTable cariBakiye = VeriServisleri.goster("SELECT IF(odeme_sekli = 'Nakit', 'KASA', IF(odeme_sekli = 'Havale', 'BANKA', IF(odeme_sekli = 'Kredi Kartı', 'BANKA', 'HATA'))) AS ODEMETUR, IF(cari_isl.kasa_id > 0, kasalar_isl.ad, banka_isl.ad) AS ODEMEYER, 'CARİ' AS ISLEMTUR, '' AS ISLEMYER, SUM(alacak) AS GIRIS, SUM(borc) AS CIKIS FROM cari_isl LEFT JOIN (SELECT kasalar.kasaAdi AS ad, kasalar_isl.id AS id FROM kasalar_isl INNER JOIN kasalar ON kasalar.id = kasalar_isl.kasalar_id) AS kasalar_isl ON kasalar_isl.id = cari_isl.kasa_id LEFT JOIN (SELECT banka.banka_adi AS ad, banka_isl.id AS id FROM banka_isl INNER JOIN banka ON banka.id = banka_isl.banka_id) AS banka_isl ON banka_isl.id = cari_isl.banka_isl_id WHERE (tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') and (kasa_id > 0 OR banka_isl_id > 0) AND (fat_id = 0 OR ISNULL(fat_id)) AND odeme_sekli != 'Açık Hesap' AND odeme_sekli != 'Taksit' AND odeme_sekli != 'Çek' GROUP BY ODEMEYER;", false).Tables[0];
            // Merging into an empty table takes the first table's columns; each later table adds
            // its rows and, under Merge's default, any column name not yet present.
            DataTable bakiyeler = new DataTable();
            bakiyeler.Merge(DecimalToDouble(kasaBakiye));
            bakiyeler.Merge(DecimalToDouble(bankaBakiye));
            bakiyeler.Merge(DecimalToDouble(giderBakiye));
            bakiyeler.Merge(DecimalToDouble(cariBakiye));
            FastReport.Report rapor = new FastReport.Report();
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\GenelBakiyeRapor.frx", "GenelBakiyeRapor");
            rapor.RegisterData(bakiyeler, "bakiyeler");
            rapor.SetParameterValue("İlkTarih", tarihbas.ToShortDateString());
            rapor.SetParameterValue("SonTarih", tarihbit.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
        /// <summary>
        /// Lot movements: the branch's stocks, lots and stock movements in the range are registered
        /// as separate tables and related inside the layout.
        /// </summary>
        public static void LotIslemRaporu(DateTimePicker ilk, DateTimePicker son)
        {
            FastReport.Report rapor = new FastReport.Report();
            DateTime ilktarih = ilk.Value;
            DateTime sontarih = son.Value;
            string BASILACAK_TARIH_ILK = VeriServisleri.tarihFormatla(ilktarih, "bas", false);
            string BASILACAK_TARIH_SON = VeriServisleri.tarihFormatla(sontarih, "bit", false);
            DataTable stok = VeriServisleri.goster("select * from stok where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false).Tables[0];
            DataTable stoklot = VeriServisleri.goster("select * from stoklot where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false).Tables[0];
            DataTable stok_isl = VeriServisleri.goster("select * from stok_isl where (stok_isl.tarih between '" + BASILACAK_TARIH_ILK + "' and '" + BASILACAK_TARIH_SON + "') and subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'", false).Tables[0];
            DataSet Firma = new DataSet();
            string FirmaDisplay = "select * from firma";
            Firma = VeriServisleri.goster(FirmaDisplay, false);
            EnumCeviri.Load(rapor, Application.StartupPath + @"\Rapor\Lot_Hareketleri.frx", "Lot_Hareketleri");
            rapor.RegisterData(DecimalToDouble(stok), "stok");
            rapor.RegisterData(DecimalToDouble(stoklot), "stoklot");
            rapor.RegisterData(DecimalToDouble(stok_isl), "stok_isl");
            rapor.RegisterData(Firma.Tables[0], "Firma");
            rapor.SetParameterValue("İlkTarih", ilktarih.ToShortDateString());
            rapor.SetParameterValue("SonTarih", sontarih.ToShortDateString());
            if (DizaynMi == "Hayir")
            {
                EnumCeviri.Show(rapor, 0);
            }
            else if (DizaynMi == "Evet")
            {
                rapor.Design();
            }
        }
    }
}
