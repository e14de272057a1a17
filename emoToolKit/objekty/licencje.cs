using System;
using System.Globalization;
using System.IO;
using System.Net;
using calbetro.Core.Rejestry.Helpers;

namespace emoToolKit.objekty
{
    /// <summary>
    /// Client of the licence server whose address, user and password the licence settings
    /// (Licencja.Webserwis, User, Pwd) hold. Every question is an HTTP GET of
    /// {Webserwis}/{question}?soft=..&amp;user=..&amp;pwd=..[&amp;wersja=..] answered in plain text;
    /// a server that refuses (an HTTP error, no address, no answer) makes the call throw, so the
    /// licence check that relies on it fails.
    /// </summary>
    public partial class licencje
    {
        private readonly Licencja licencja;

        public licencje(Licencja licencja)
        {
            this.licencja = licencja;
        }

        /// <summary>Version of the program or of its SQL server, sent with the questions.</summary>
        public string Wersja { get; set; }

        /// <summary>Update statements the server sent for the program's database.</summary>
        public string[] SQL { get; private set; }

        private static string Zapytaj(Licencja licencja, string pytanie, int soft, string wersja, int timeoutSekund)
        {
            if (licencja == null || string.IsNullOrEmpty(licencja.Webserwis))
                throw new InvalidOperationException("Brak adresu serwera licencji.");
            string url = string.Format("{0}/{1}?soft={2}&user={3}&pwd={4}", licencja.Webserwis.TrimEnd('/'), pytanie, soft,
                Uri.EscapeDataString(licencja.User ?? string.Empty), Uri.EscapeDataString(licencja.Pwd ?? string.Empty));
            if (wersja != null) url += "&wersja=" + Uri.EscapeDataString(wersja);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = timeoutSekund * 1000;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd().Trim();
            }
        }

        /// <summary>The date the server holds the licence of program soft valid against (yyyy-MM-dd).</summary>
        public static DateTime GetDate(int soft, Licencja licencja)
        {
            return DateTime.ParseExact(Zapytaj(licencja, "data", soft, null, 30), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>The newest version of program soft (major.minor.build).</summary>
        public static string GetVersion(int soft, Licencja licencja)
        {
            return Zapytaj(licencja, "wersja", soft, null, 30);
        }

        /// <summary>Asks for the database updates for version Wersja: statements separated by '#', kept in SQL.</summary>
        public bool GetWebserwis2(int soft, int timeoutSekund)
        {
            SQL = null;
            string odpowiedz = Zapytaj(licencja, "sql", soft, Wersja ?? string.Empty, timeoutSekund);
            SQL = odpowiedz.Length == 0 ? new string[0] : odpowiedz.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            return true;
        }

        /// <summary>Address of the installation package of version Wersja.</summary>
        public string GetInstall(int soft)
        {
            return Zapytaj(licencja, "instalacja", soft, Wersja ?? string.Empty, 30);
        }
    }
}
