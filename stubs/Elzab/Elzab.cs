// Stand-in for the Elzab fiscal register driver (the vendor DLL the lormeVan code reaches through
// lormeVan.Fiscalization.Tools.Elzab): a simulated register. It keeps the VAT rate table programmed
// into it, the open receipt with its payment and lines, and the receipts it closed. Every call
// returns 0 on success or an error code that pErrMessage turns into text.
using System.Collections.Generic;
using System.Text;

namespace lormeVan.Fiscalization.Tools
{
    public static partial class Elzab
    {
        public const int BrakPolaczenia = 1, BrakParagonu = 2, ParagonOtwarty = 3, ZlaStawka = 4, ZlyTekst = 5;

        /// <summary>A receipt as the register holds it.</summary>
        public partial class Paragon
        {
            public List<string> Platnosci = new List<string>();
            public List<string> Dodatkowe = new List<string>();
            public List<Pozycja> Pozycje = new List<Pozycja>();
            public bool Zamkniety;
        }

        public partial class Pozycja
        {
            public string Nazwa; public int Stawka; public int Ilosc; public int Precyzja; public string Jm; public int Cena;
        }

        /// <summary>Rates programmed into the register, slot A first, in hundredths of a percent
        /// (2300 = 23%, 10000 = ZW, 25500 = NP).</summary>
        public static int[] Stawki = new int[0];
        public static string Port;
        public static List<Paragon> Paragony = new List<Paragon>();
        public static int Szuflada;
        static Paragon otwarty;
        static readonly List<string> platnosci = new List<string>();

        public static int CommunicationInit(int port, int baudRate, int timeout)
        {
            if (port <= 0 || baudRate <= 0) return BrakPolaczenia;
            Port = "COM" + port;
            return 0;
        }

        public static int CommunicationInit2(string ip, int port, int timeout)
        {
            if (string.IsNullOrEmpty(ip) || port <= 0) return BrakPolaczenia;
            Port = ip + ":" + port;
            return 0;
        }

        public static int CommunicationEnd()
        {
            if (Port == null) return BrakPolaczenia;
            Port = null;
            return 0;
        }

        public static int ReadVAT(out int count, out int v0, out int v1, out int v2, out int v3, out int v4, out int v5, out int v6)
        {
            int[] s = new int[7];
            for (int i = 0; i < Stawki.Length && i < 7; i++) s[i] = Stawki[i];
            count = Port == null ? 0 : System.Math.Min(Stawki.Length, 7);
            v0 = s[0]; v1 = s[1]; v2 = s[2]; v3 = s[3]; v4 = s[4]; v5 = s[5]; v6 = s[6];
            return Port == null ? BrakPolaczenia : 0;
        }

        public static int pFillPayment(int type, string name, int amount, int change)
        {
            if (Port == null) return BrakPolaczenia;
            platnosci.Add(type + ";" + name + ";" + amount + ";" + change);
            return 0;
        }

        public static int ReceiptBegin()
        {
            if (Port == null) return BrakPolaczenia;
            if (otwarty != null) return ParagonOtwarty;
            otwarty = new Paragon();
            otwarty.Platnosci.AddRange(platnosci);
            platnosci.Clear();
            return 0;
        }

        public static int pFillLines(int lineId, string text, out int sequenceNumber)
        {
            sequenceNumber = 0;
            if (otwarty == null) return BrakParagonu;
            if (string.IsNullOrEmpty(text)) return ZlyTekst;
            otwarty.Dodatkowe.Add(lineId + ";" + text);
            sequenceNumber = otwarty.Dodatkowe.Count;
            return 0;
        }

        public static int pReceiptItemEx(int mode, string name, int vatSlot, int discountType, int quantity, int quantityPrecision, string unit, int price)
        {
            if (otwarty == null) return BrakParagonu;
            if (vatSlot < 1 || vatSlot > Stawki.Length) return ZlaStawka;
            if (string.IsNullOrEmpty(name)) return ZlyTekst;
            otwarty.Pozycje.Add(new Pozycja { Nazwa = name, Stawka = vatSlot, Ilosc = quantity, Precyzja = quantityPrecision, Jm = unit, Cena = price });
            return 0;
        }

        public static int OpenDrawer(int drawer)
        {
            if (Port == null) return BrakPolaczenia;
            Szuflada++;
            return 0;
        }

        public static int ReceiptEnd(int discount)
        {
            if (otwarty == null) return BrakParagonu;
            otwarty.Zamkniety = true;
            Paragony.Add(otwarty);
            otwarty = null;
            return 0;
        }

        public static int pErrMessage(int code, StringBuilder message)
        {
            message.Clear();
            switch (code)
            {
                case 0: message.Append("OK"); break;
                case BrakPolaczenia: message.Append("Brak komunikacji z kasą"); break;
                case BrakParagonu: message.Append("Paragon nie został rozpoczęty"); break;
                case ParagonOtwarty: message.Append("Paragon jest już otwarty"); break;
                case ZlaStawka: message.Append("Nieznana stawka VAT"); break;
                default: message.Append("Błąd " + code); break;
            }
            return 0;
        }
    }
}
