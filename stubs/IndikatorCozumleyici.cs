// Stand-in for the scale-indicator decoder library "IndikatorCozumleyici" (Cozumleyici and
// cProtokol). It reads the indicator's frames from a serial port and splits them into the
// packets and variables described by a protocol file, then raises onPaketGrupGeldi with the
// decoded cProtokol.PaketGrup as sender. The port (a device path such as /dev/ttyUSB0, or one end
// of a pseudo-terminal pair) is read line by line on a background thread: Mono 6.8 never raises
// SerialPort.DataReceived, and its SerialPort does not open a pseudo-terminal. The line settings of
// a real device (9600 8N1) are left to the system (stty).
//
// Protocol file (XML):
//   <Protokol>
//     <Paket>                                  one <Paket> per line (frame) of a group
//       <Degisken Ad="isaret" Baslangic="0" Uzunluk="1" />   fixed-position field of that line
//     </Paket>
//   </Protokol>
// A group is complete when as many lines as there are <Paket> elements have arrived; an empty
// line starts a new group. A file name not found in the working directory is read from the stubs
// folder next to the program, where the build puts stubs/protokol(MEB_yeni).xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;

namespace IndikatorCozumleyici
{
    public class cProtokol
    {
        public class Degisken
        {
            public string Ad = "";
            public int Baslangic;
            public int Uzunluk;
            public object SimdikiDeger = "";
        }

        public class Paket
        {
            public List<Degisken> Degiskenler = new List<Degisken>();
        }

        public class PaketGrup
        {
            public List<Paket> Paketler = new List<Paket>();
        }

        /// <summary>Raised with the decoded PaketGrup as sender, on the serial port's thread.</summary>
        public event EventHandler onPaketGrupGeldi;

        readonly List<Paket> tanim = new List<Paket>();
        readonly List<string> satirlar = new List<string>();

        public cProtokol(string protokolDosyasi)
        {
            if (!System.IO.File.Exists(protokolDosyasi))
                protokolDosyasi = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", protokolDosyasi);
            XmlDocument xml = new XmlDocument();
            xml.Load(protokolDosyasi);
            foreach (XmlNode paketDugum in xml.SelectNodes("/Protokol/Paket"))
            {
                Paket p = new Paket();
                foreach (XmlNode d in paketDugum.SelectNodes("Degisken"))
                {
                    p.Degiskenler.Add(new Degisken
                    {
                        Ad = d.Attributes["Ad"] != null ? d.Attributes["Ad"].Value : "",
                        Baslangic = Convert.ToInt32(d.Attributes["Baslangic"].Value),
                        Uzunluk = Convert.ToInt32(d.Attributes["Uzunluk"].Value)
                    });
                }
                tanim.Add(p);
            }
            if (tanim.Count == 0)
                throw new FormatException("Protokol dosyasında paket tanımı yok: " + protokolDosyasi);
        }

        /// <summary>Takes one received line; when a group is complete it is decoded and reported.</summary>
        public void SatirGeldi(string satir)
        {
            if (satir.Length == 0)
            {
                satirlar.Clear();
                return;
            }
            satirlar.Add(satir);
            if (satirlar.Count < tanim.Count) return;

            PaketGrup grup = new PaketGrup();
            for (int i = 0; i < tanim.Count; i++)
            {
                Paket p = new Paket();
                foreach (Degisken t in tanim[i].Degiskenler)
                {
                    string s = satirlar[i];
                    string deger = t.Baslangic < s.Length ? s.Substring(t.Baslangic, Math.Min(t.Uzunluk, s.Length - t.Baslangic)) : "";
                    p.Degiskenler.Add(new Degisken { Ad = t.Ad, Baslangic = t.Baslangic, Uzunluk = t.Uzunluk, SimdikiDeger = deger.Trim() });
                }
                grup.Paketler.Add(p);
            }
            satirlar.Clear();
            EventHandler h = onPaketGrupGeldi;
            if (h != null) h(grup, EventArgs.Empty);
        }
    }

    public class Cozumleyici
    {
        public cProtokol Protokol;
        readonly FileStream port;

        /// <summary>Loads the protocol file and opens the port; either failure throws.</summary>
        public Cozumleyici(string portAdi, string protokolDosyasi)
        {
            Protokol = new cProtokol(protokolDosyasi);
            port = new FileStream(portAdi, FileMode.Open, FileAccess.Read);
            new Thread(Oku) { IsBackground = true }.Start();
        }

        void Oku()
        {
            try
            {
                StreamReader okuyucu = new StreamReader(port);
                string satir;
                while ((satir = okuyucu.ReadLine()) != null)
                    Protokol.SatirGeldi(satir);
            }
            catch (Exception)
            {
                // The port was closed or went away, or the window that took the weights is gone:
                // reading ends.
            }
        }

        public void Kapat()
        {
            port.Close();
        }
    }
}
