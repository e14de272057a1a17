/*
 * Resolves product group ids, VAT rate ids, product group objects and units of measure through the
 * Uchwyt handle that instance methods read from Conn, so Conn must be set before calling them. The
 * static helpers take the handle as an argument instead. Each lookup filters the whole data set
 * and takes the first match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using Newtonsoft.Json;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        private string errMsg;
        private object conn;
        private object trans;
        private Ustawienia konfiguracja;
        private int towarId;
        private List<AtrybutSKU> atrybuty;

        public string ErrMsg { get => errMsg; set => errMsg = value; }
        public object Conn { get => conn; set => conn = value; }
        public object Trans { get => trans; set => trans = value; }
        public Ustawienia Konfiguracja { get => konfiguracja; set => konfiguracja = value; }
        public int TowarId { get => towarId; set => towarId = value; }
        public List<AtrybutSKU> lAtrybuty { get => atrybuty; set => atrybuty = value; }

        /// <summary>
        /// SKUs with no match or no group are skipped, so the result can be shorter than the input
        /// and can repeat an id. Any exception ends the loop and returns the ids gathered so far.
        /// </summary>
        public List<int> GetGrupa(List<string> skus)
        {
            IAsortymenty asort = null;
            List<int> grupy = new List<int>();
            try
            {
                asort = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                foreach (string sku in skus)
                {
                    Asortyment prod = asort.Dane.Wszystkie().Where(w => w.Symbol == sku).FirstOrDefault();

                    if (prod != null && prod.Grupa != null)
                        grupy.Add(prod.Grupa.Id);
                }
            }
            catch (Exception)
            {
            }
            return grupy;
        }

        public string GetTax(string symbol, decimal tax)
        {
            // A zero rate looks the VAT up by symbol; otherwise the percent becomes a fraction,
            // e.g. 23 becomes 0.23. Exceptions from either lookup are not caught here.
            if(tax == 0)
                return Set.Zamowienia.Nexo.getVAT(symbol, (Uchwyt)Conn).Id.ToString();
            else
                return Set.Zamowienia.Nexo.getVAT(tax/100, (Uchwyt)Conn).Id.ToString();
        }

        /// <summary>
        /// Returns null both when no group has the id and when the lookup throws.
        /// </summary>
        public static GrupaAsortymentu GetGrupa(int grupaId, Uchwyt Conn)
        {
            GrupaAsortymentu grupa = null;
            try
            {
                grupa = Conn.PodajObiektTypu<IGrupyAsortymentu>().Dane.Wszystkie().Where(w => w.Id == grupaId).FirstOrDefault();
            }
            catch
            {
                grupa = null;
            }
            return grupa;
        }

        public static JednostkaMiary GetJM(string jm, Uchwyt Conn)
        {
            var jednostkaMiar = Conn.PodajObiektTypu<IJednostkiMiar>();
            JednostkaMiary j = null;
            try
            {
                // Matching ignores case and outer whitespace, and inner tabs become spaces, so
                // "KG\t" matches a unit with symbol "kg".
                j = jednostkaMiar.Dane.Wszystkie().Where(w => w.Symbol.ToLower().Trim() == jm.Replace("\t", " ").ToLower().Trim()).FirstOrDefault();
                if (j == null)
                {
                    // An unknown unit is created with the given text as both name and symbol; if
                    // saving fails the default Sztuka unit is returned.
                    using (var jm2 = jednostkaMiar.Utworz())
                    {
                        jm2.Dane.Nazwa = jm;
                        jm2.Dane.Symbol = jm;
                        if (!((IObiektBiznesowy)jm2).Zapisz())
                            j = jednostkaMiar.DaneDomyslne.Sztuka;
                        else
                            j = jm2.Dane;
                    }
                }
            }
            catch
            {
                // On any exception the default Sztuka unit is returned, read through a freshly
                // requested handle.
                jednostkaMiar = Conn.PodajObiektTypu<IJednostkiMiar>();
                j = jednostkaMiar.DaneDomyslne.Sztuka;
            }
            finally
            {
                jednostkaMiar = null;
            }
            return j;
        }
    }
}
