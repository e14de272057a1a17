/*
 * Links a named attribute to a product through the InsERT Moria Sfera API, with Conn holding a
 * Uchwyt handle. Dodaj builds the attribute name as Parametr:Wartosc, finds or creates that
 * attribute, then calls PrzypiszCecheProdukt to attach it to the product by id. Failures come back
 * as a false result and a message in ErrMsg rather than as exceptions, since both methods catch
 * all exceptions.
 */
using InsERT.Moria.Asortymenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using System;
using System.Linq;

namespace lormeVan.Set.Parametry
{
    class Nexo : iParametry
    {
        public string ErrMsg { get ; set ; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        public bool Dodaj(int Towar, string Symbol, string Parametr, string Wartosc)
        {
            this.ErrMsg=string.Empty;
            bool Result = false;
            string Nazwa = string.Empty;
            // For example, Parametr "Kolor" and Wartosc "Czerwony" give the name "Kolor:Czerwony",
            // so each value of a parameter is a separate attribute.
            Nazwa = Parametr + ":" + Wartosc;
            ICechaAsortymentu Cecha = null;
            ICechyAsortymentu Cechy; 
            try
            {
                Cechy = ((Uchwyt)this.Conn).PodajObiektTypu<ICechyAsortymentu>();
                // The lookup is by the full name, and a null result means the attribute does not
                // exist yet and is created below.
                Cecha = Cechy.Znajdz(Nazwa);
                if (Cecha == null)
                {
                    Cecha = Cechy.Utworz();
                    Cecha.Dane.Nazwa = Nazwa;
                    if (!Cecha.Zapisz())
                    {
                        string Bledy = string.Empty;
                        // Collects the key of each member error from the failed save into ErrMsg,
                        // one per line.
                        foreach (var item in Cecha.Bledy)
                        {
                            foreach (var item1 in item.MemberErrors)
                            {
                                Bledy = Bledy + item1.Key?.ToString() + Environment.NewLine;
                            }
                        }
                        Result = false;
                        this.ErrMsg = Bledy;
                    }
                    else
                    {
                        if (!PrzypiszCecheProdukt(Cecha.Dane.Id, Towar))
                        {
                            Result = false;
                            // ErrMsg at this point holds only what PrzypiszCecheProdukt set, which
                            // is empty unless it caught an exception, and is wrapped with the
                            // symbol and parameter.
                            this.ErrMsg = string.Format("Symbol '{0}', parametr '{1}' błąd: '{2}' ", Symbol, Parametr, this.ErrMsg);
                        }
                        else
                        {
                            Result = true;
                        }
                    }
                }
                else
                {
                    // An existing attribute is linked only when its id is positive; otherwise
                    // Result stays false and ErrMsg stays empty.
                    if (Cecha.Dane.Id>0)
                    {
                        if (!PrzypiszCecheProdukt(Cecha.Dane.Id, Towar))
                        {
                            Result = false;
                            this.ErrMsg = string.Format("Symbol '{0}', parametr '{1}' błąd: '{2}' ", Symbol, Parametr, this.ErrMsg);
                        }
                        else
                        {
                            Result = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Result = false;
                this.ErrMsg = ex.Message;
            }
            finally
            {
                Cecha = null;
                Cechy= null;
            }
            return Result;
        }

        /// <summary>
        /// Returns false when the attribute id does not exist; a product that already has this
        /// attribute is not linked twice and counts as success.
        /// </summary>
        public bool PrzypiszCecheProdukt(int idCechy, int idTowaru )
        {
            bool Result = false;
            IAsortymenty Asortymenty;
            IAsortyment Asortyment = null;
            try
            {
                Asortymenty = ((Uchwyt)this.Conn).PodajObiektTypu<IAsortymenty>();
                Asortyment = Asortymenty.Znajdz(Asortymenty.Dane.Wszystkie().Where(x=>x.Id== idTowaru).FirstOrDefault());
                ICechyAsortymentu Cechy;
                Cechy = ((Uchwyt)this.Conn).PodajObiektTypu<ICechyAsortymentu>();
                CechaAsortymentu Cecha = null;
                // Cecha stays null when no attribute has this id, which makes the method return
                // false.
                if (Cechy.Dane.Wszystkie().Where(x=>x.Id== idCechy).Count()>0)
                {
                    Cecha= Cechy.Dane.Wszystkie().Where(x => x.Id == idCechy).First();
                }
                // When the attribute exists, a null Asortyment makes this member access throw, and
                // the catch turns that into false with the message in ErrMsg.
                if (Cecha!=null && Asortyment.Dane.Cechy.Where(x => x.Id == Cecha.Id).Count() == 0)
                {
                    Asortyment.Dane.Cechy.Add(Cecha);
                    // Result follows the outcome of the product save, and a failed save leaves
                    // ErrMsg unchanged.
                    if (Asortyment.Zapisz())
                    {
                        Result = true;
                    }
                    else
                    {
                        Result = false;
                    }
                }
                else
                {
                    // Reached when the attribute is missing, which gives false, or is already
                    // linked to the product, which gives true without a save.
                    Result = Cecha != null;
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                Result = false;
            }
            finally
            {
                Asortyment = null;
            }
            return Result;
        }

    }
}
