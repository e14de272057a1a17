using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using emoToolKit.Data.A2C.ADuserProfisellt;
using Newtonsoft.Json.Linq;

namespace emoToolKit.objekty.online.Profisell
{
    /// <summary>
    /// Client of the online product description service: the shop's key (registry
    /// RejestrOnlineKluczAPI / RejestrOnlineKluczAPIPriceList) buys an access token at the
    /// integration address; the specification address answers a product's description and
    /// technical parameters by EAN.
    /// </summary>
    public partial class online
    {
        private readonly string adresSpecyfikacji;
        private readonly string adresIntegracji;
        private readonly SqlConnection conn;
        private readonly string sklep;
        private JObject produkt;

        public online(string adresSpecyfikacji, string adresIntegracji, SqlConnection conn, string sklep)
        {
            this.adresSpecyfikacji = adresSpecyfikacji;
            this.adresIntegracji = adresIntegracji;
            this.conn = conn;
            this.sklep = sklep;
        }

        public string ErrMsg { get; private set; } = string.Empty;

        /// <summary>Looks the product up by EAN; true when the service knows it.</summary>
        public bool SearchByEan(string ean)
        {
            produkt = null;
            try
            {
                string klucz = rejestry.GetRejestry(int.Parse(sklep), "RejestrOnlineKluczAPI", "RejestrOnlineKluczAPIPriceList", false, conn);
                using (var web = new WebClient { Encoding = Encoding.UTF8 })
                {
                    web.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string token = (string)JObject.Parse(web.UploadString(adresIntegracji, new JObject { ["apiKey"] = klucz }.ToString()))["token"];

                    web.Headers[HttpRequestHeader.ContentType] = "application/json";
                    web.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                    JArray wynik = JArray.Parse(web.UploadString(adresSpecyfikacji, new JArray { ean }.ToString()));
                    produkt = wynik.OfType<JObject>().FirstOrDefault(p => (string)p["ean"] == ean);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }
            return produkt != null;
        }

        /// <summary>
        /// The found product's description; with <paramref name="opisParametr"/> its parameters
        /// follow as an HTML table. Null when no product was found.
        /// </summary>
        public ProfisellDescription GetProductDescription(bool opisParametr)
        {
            if (produkt == null)
                return null;
            var opis = new StringBuilder((string)produkt["description"] ?? string.Empty);
            var parametry = produkt["parameters"] as JArray;
            if (opisParametr && parametry != null && parametry.Count > 0)
            {
                opis.Append("<table>");
                foreach (JToken p in parametry)
                    opis.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", WebUtility.HtmlEncode((string)p["name"]), WebUtility.HtmlEncode((string)p["value"]));
                opis.Append("</table>");
            }
            return new ProfisellDescription { Ean = (string)produkt["ean"], Description = opis.ToString() };
        }
    }
}
