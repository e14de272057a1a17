using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;

namespace emoToolKit.objekty
{
    /// <summary>Pictures of the shop's products as local files.</summary>
    public static partial class a2c_zdjecia
    {
        /// <summary>
        /// The local file of a product's picture <paramref name="plik"/>: the file itself when it is
        /// on disk, else the picture fetched from its address into the shop's picture cache
        /// (temp\mellaZo\{sklep}\{dystrybutor}\{id}_{file name}), fetched once; empty when it can't
        /// be had. The other arguments name the product for the callers and are not needed here.
        /// </summary>
        public static string GetProduktFile(string id, string plik, int dystrybutor, string symbol, int sklep, string partNo,
            string katalog, SqlConnection conn, string rozszerzenie, string data, string blobConnStr, string blobContainer)
        {
            if (string.IsNullOrWhiteSpace(plik))
                return string.Empty;
            if (File.Exists(plik))
                return plik;
            if (!Uri.TryCreate(plik, UriKind.Absolute, out Uri adres) || (adres.Scheme != Uri.UriSchemeHttp && adres.Scheme != Uri.UriSchemeHttps))
                return string.Empty;

            string folder = Path.Combine(Path.GetTempPath(), "mellaZo", sklep.ToString(), dystrybutor.ToString());
            string plikLokalny = Path.Combine(folder, id + "_" + Path.GetFileName(adres.LocalPath));
            if (File.Exists(plikLokalny))
                return plikLokalny;
            try
            {
                Directory.CreateDirectory(folder);
                using (var web = new WebClient())
                    web.DownloadFile(adres, plikLokalny);
                return plikLokalny;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
