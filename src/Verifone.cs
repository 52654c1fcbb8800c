using System;
using PCPOSOKC;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Sale settings sent to the register (read by VeriServisleri.Kodla). UsbBaglanti fills the
    /// defaults the first time.
    /// </summary>
    public static class SatisBilgiler
    {
        public static string SatisMod;
        public static string DokumanTip;
        public static string KasiyerMod;
        public static string KurIndex;
        public static string TaksitSayisi;
        public static string IslemTip;
        public static string IrsaliyeTip;
    }
}

namespace Csharp_Elnovan_Muhasebe.Verifone
{
    /// <summary>
    /// The current user's register settings from PosMakineBilgileri (kullaniciId, subeAdi).
    /// </summary>
    public static class CihazBilgiler
    {
        public static string ComPort = "";
        public static string IpAdres = "";
        public static string ServerPort = "0";
        public static string KasiyerAd = "";
        public static string KasiyerSifre = "";

        public static void Baslat()
        {
            string kullaniciId = VeriServisleri.kullanici_id.ToString();
            ComPort = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "ComPort", kullaniciId);
            IpAdres = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "IpAdres", kullaniciId);
            ServerPort = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "ServerPort", kullaniciId);
            KasiyerAd = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "KasiyerAd", kullaniciId);
            KasiyerSifre = VeriServisleri.IstenilenBilgiVer("PosMakineBilgileri", "kullaniciId", "KasiyerSifre", kullaniciId);
            if (String.IsNullOrWhiteSpace(ServerPort)) ServerPort = "0";
        }
    }

    /// <summary>
    /// Prepares one terminal request in TranParams. The caller then runs AnaForm.RunWorkAsync,
    /// waits, and reads TranParams.rspMem.
    /// </summary>
    public class Verifone_MX915
    {
        bool Hazirla(Tags tag)
        {
            Parametre.TranParams.ReqTag = tag;
            Parametre.TranParams.reqMem = new ReqMem();
            Parametre.TranParams.rspMem = new RspMem();
            return true;
        }

        public bool EslestirmeIslemleri_MX915()
        {
            return Hazirla(Tags.Tg_Login);
        }

        public bool KasiyerGiris_MX915()
        {
            Hazirla(Tags.Tg_TerminalReports);
            CihazBilgiler.Baslat();
            Parametre.TranParams.reqMem.CashierName = CihazBilgiler.KasiyerAd;
            Parametre.TranParams.reqMem.CashierPassword = CihazBilgiler.KasiyerSifre;
            return true;
        }

        /// <summary>"02" sales mode, "03" admin mode.</summary>
        public bool ModSatisDegis_MX915(string mod)
        {
            Hazirla(Tags.Tg_SetTransMode);
            Parametre.TranParams.reqMem.TransMode = mod;
            return true;
        }

        public bool ZraporAl_MX915()
        {
            Hazirla(Tags.Tg_SetTransMode);
            Parametre.TranParams.reqMem.TransMode = "Z";
            return true;
        }

        public bool FisIptal_MX915()
        {
            return Hazirla(Tags.Tg_Cancel);
        }

        public bool PingAt()
        {
            return Hazirla(Tags.Tg_Ping);
        }

        /// <summary>Sale of the staged receipt: "00" cash, "02" split payment, "03" on account.</summary>
        public bool Satis_MX915(string odemeTipi)
        {
            Hazirla(Tags.Tg_Sale);
            Parametre.TranParams.reqMem.PaymentType = odemeTipi;
            return true;
        }
    }
}

namespace Csharp_Elnovan_Muhasebe.Verifone.Parametre
{
    /// <summary>The request being sent and the answer that came back (rspMem is passed by ref).</summary>
    public static class TranParams
    {
        public static Tags ReqTag = Tags.Tg_None;
        public static ReqMem reqMem = new ReqMem();
        public static RspMem rspMem = new RspMem();
    }
}
