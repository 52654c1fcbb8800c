// Stand-in for the vendor ECR SDK "PCPOSOKC" (Verifone MX915 payment terminal / cash register
// interface). Only the members the program calls are here. No terminal is reachable from this
// machine, so the link never opens and every command is answered with "no device".
using System;

namespace PCPOSOKC
{
    /// <summary>Request kinds sent to the terminal.</summary>
    public enum Tags
    {
        Tg_None = 0,
        Tg_Login,
        Tg_TerminalReports,
        Tg_SetTransMode,
        Tg_Cancel,
        Tg_Ping,
        Tg_Sale
    }

    public enum COMMTYPE
    {
        SERIALPORT,
        UDPSOCKET
    }

    /// <summary>Where the terminal is: a serial port (USB) or an address and port (Ethernet).</summary>
    public class CommMedia
    {
        public string strSerialPort;
        public string strServerAddr;
        public int iServerPort;
    }

    /// <summary>Request block filled before SendCmd2ECR.</summary>
    public class ReqMem
    {
        public string TransMode = "";
        public string CashierName = "";
        public string CashierPassword = "";
        public string PaymentType = "";
    }

    /// <summary>Answer block filled by SendCmd2ECR; until then it reads "no answer" (4).</summary>
    public class RspMem
    {
        public Tags ResponsedTag = Tags.Tg_None;
        public string InternalErrNum = EcrInterface.ERR_NO_ANSWER.ToString();
        public string EcrMode = "00";
    }

    public class EcrInterface
    {
        public const int ERR_OK = 0;
        public const int ERR_FAIL = 1;
        public const int ERR_NO_DEVICE = 2;
        public const int ERR_NOT_OPEN = 3;
        public const int ERR_NO_ANSWER = 4;

        string ecrType = "";
        bool logAcik;
        string logKlasor = "";

        public void SetDeviceInfo(string ecrType, string extDeviceDll, string extDeviceVersion)
        {
            this.ecrType = ecrType + " " + extDeviceDll + " " + extDeviceVersion;
        }

        public void SetLogStat(bool open, string folder)
        {
            logAcik = open;
            logKlasor = folder ?? "";
        }

        /// <summary>Opens the link to the terminal. No terminal is attached here: always ERR_NO_DEVICE.</summary>
        public int COMM_Open(COMMTYPE type, CommMedia media)
        {
            if (media == null) return ERR_FAIL;
            Log("COMM_Open " + type + " " + (type == COMMTYPE.SERIALPORT ? media.strSerialPort : media.strServerAddr + ":" + media.iServerPort) + " -> no device");
            return ERR_NO_DEVICE;
        }

        public int COMM_Close()
        {
            return ERR_OK;
        }

        /// <summary>Sends one request. The answer echoes the request tag with "no device".</summary>
        public int SendCmd2ECR(Tags reqTag, ReqMem reqMem, ref RspMem rspMem)
        {
            int sonuc = ERR_NO_DEVICE;
            rspMem = new RspMem { ResponsedTag = reqTag, InternalErrNum = sonuc.ToString(), EcrMode = "00" };
            Log("SendCmd2ECR " + reqTag + " -> " + GetErrorExplain(sonuc));
            return sonuc;
        }

        public static string GetErrorExplain(int errNum)
        {
            switch (errNum)
            {
                case ERR_OK: return "İşlem başarılı.";
                case ERR_FAIL: return "İşlem başarısız.";
                case ERR_NO_DEVICE: return "Cihaz bulunamadı.";
                case ERR_NOT_OPEN: return "Cihaz bağlantısı açık değil.";
                case ERR_NO_ANSWER: return "Cihazdan cevap alınamadı.";
                default: return "Bilinmeyen hata (" + errNum + ").";
            }
        }

        void Log(string mesaj)
        {
            if (!logAcik) return;
            try
            {
                System.IO.Directory.CreateDirectory(logKlasor);
                System.IO.File.AppendAllText(System.IO.Path.Combine(logKlasor, "ecr.log"), DateTime.Now.ToString("s") + " " + ecrType + " " + mesaj + Environment.NewLine);
            }
            catch { }
        }
    }
}

namespace PCPOSOKC.Relations.Export
{
}
