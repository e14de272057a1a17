/*
 * Adds or removes a customer order in the ERP through the connection handle Conn, and reports the
 * outcome through the shared ErrMsg text and EventID code. Dodaj is the entry point: a removal
 * request goes to RemoveOrder, which finds the order and deletes it; anything else goes to
 * MakeOrder, optionally followed by AddRW. Helper methods look up a delivery method by name and
 * create it when none exists, resolve a currency with a PLN fallback, and test EU membership by
 * country name or code. PodmienMagazyn picks a warehouse that holds stock for every physical
 * product, using direct SQL reads of stock levels.
 */
namespace lormeVan.Set.Zamowienia
{
    using InsERT.Moria.ModelDanych;
    using InsERT.Moria.Sfera;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using calbetro.Core.ERP.Dokumenty;
    using InsERT.Mox.Validation;
    using InsERT.Moria.Dokumenty;
    using calbetro.Core;
    using System.Data.SqlClient;
    using System.Data;
    using lormeVan.Set.Kontrahent;

    public partial class Nexo : IZamowienia, IDisposable
    {
        /// <summary>
        /// The name lookup matches only when the input is longer than two characters, because that
        /// condition sits inside the lambda; otherwise the EU code is tried. For example, "DE"
        /// fails the name query and is then matched case-insensitively on KodPanstwaUE. An empty
        /// input or a country that isn't found yields false.
        /// </summary>
        public static bool IsEUCountry(string Kraj, Uchwyt Conn)
        {
            var nazwaKraju = Kraj;
            var panstwa = Conn.PodajObiektTypu<InsERT.Moria.Klienci.IPanstwa>();
            bool isEUCountry = false;

            if (nazwaKraju != string.Empty)
            {
                var panstwo = panstwa.Dane.Wszystkie().Where(p => p.Nazwa.ToLower() == nazwaKraju.ToLower() && nazwaKraju.Length > 2).FirstOrDefault();

                if (panstwo == null)
                    panstwo = panstwa.Dane.Wszystkie().Where(p => p.KodPanstwaUE.ToLower() == nazwaKraju.ToLower()).FirstOrDefault();

                if (panstwo != null)
                {
                    isEUCountry = panstwo.CzlonekUE;
                }
            }

            return isEUCountry;
        }

        /// <summary>
        /// Looks up a delivery method by case-insensitive name. When none matches, a new one is
        /// created with that name and WidocznyNumerPrzesylki set to 1, then saved. If saving fails,
        /// ErrMsg is rewritten for each member error, so only the last one remains, and null is
        /// returned. Any exception also sets ErrMsg and returns null.
        /// </summary>
        private SposobDostawy getDostawa(string dostawa)
        {
            InsERT.Moria.Dokumenty.Logistyka.ISposobyDostaw dostawy = null;
            InsERT.Moria.ModelDanych.SposobDostawy result = null;

            try {
                dostawy = ((Uchwyt)this.Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.ISposobyDostaw>();
                result = dostawy.Dane.Wszystkie().Where(p => p.Nazwa.ToLower() == dostawa.ToLower()).FirstOrDefault();

                if (result == null) {
                    using (InsERT.Moria.Dokumenty.Logistyka.ISposobDostawy IResponse = dostawy.Utworz()) {
                        IResponse.Dane.Nazwa = dostawa;
                        IResponse.Dane.WidocznyNumerPrzesylki = 1;

                        if (IResponse.Zapisz() != true) {
                            foreach (ITypedDataErrorInfo informacjaOBledachGlownego in IResponse.Bledy) {
                                foreach (var bledyProperty in informacjaOBledachGlownego.MemberErrors) {
                                    ErrMsg = string.Format("Nie można zapisać sposobu wysyłki {0} ({1})!", IResponse.Dane.Nazwa, bledyProperty.Key);
                                }
                            }
                        }
                        else
                            result = IResponse.Dane;
                    }
                }
            } catch (Exception ex) {
                ErrMsg = ex.Message;
                result = null;
            } finally {
                dostawy = null;
            }
            
            return result;
        }

        /// <summary>
        /// Matches on the exact Symbol against the upper-cased input, so "eur" looks for "EUR". An
        /// unknown symbol, or any exception during the lookup, falls back to the default PLN
        /// currency instead of returning null.
        /// </summary>
        private Waluta getWaluta(string waluta)
        {
            InsERT.Moria.Waluty.IWaluty waluty = null;
            InsERT.Moria.ModelDanych.Waluta result = null;
            try {
                waluty = ((Uchwyt)this.Conn).PodajObiektTypu<InsERT.Moria.Waluty.IWaluty>();
                result = waluty.Dane.Wszystkie().Where(p=>p.Symbol==waluta.ToUpper()).FirstOrDefault();

                    if (result == null)
                        result = waluty.DaneDomyslne.PLN;
            } catch (Exception) {
                waluty = ((Uchwyt)this.Conn).PodajObiektTypu<InsERT.Moria.Waluty.IWaluty>();
                result = waluty.DaneDomyslne.PLN;
            } finally {
                waluty = null;
            }

            return result;
        }

        /// <summary>
        /// Returns one Stany per stock row for the given product and warehouse ids. When either
        /// list is empty, the query is skipped and an empty list is returned, which also avoids
        /// building an empty IN () clause.
        /// </summary>
        List<Stany> CheckStanMagazyn(List<int> lProdukty, List<int> lMagazyny)
        {
            var result = new List<Stany>();

            if (lProdukty.Count > 0 && lMagazyny.Count > 0)
            {
                using (SqlCommand cm = new SqlCommand(string.Format(@"
                SELECT st_TowId
                ,st_MagId
                ,st_Stan
                FROM cdn.towary_stany with (nolock) 
                WHERE st_TowId in ({0})
                AND st_MagId in ({1})
                ", string.Join(",", lProdukty.ToArray()), string.Join(",", lMagazyny.ToArray())), ((Uchwyt)Conn).PodajPolaczenie()))
                {
                    using (SqlDataAdapter sda = new SqlDataAdapter(cm))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            sda.Fill(dt);
                            foreach (DataRow row in dt.Rows)
                            {
                                int productId = 0;
                                int magId = 0;
                                Decimal stan = 0;

                                // A value that cannot be parsed leaves the field at 0, so a bad
                                // stock value reads as no stock.
                                int.TryParse(row["st_TowId"].ToString(), out productId);
                                int.TryParse(row["st_MagId"].ToString(), out magId);
                                Decimal.TryParse(row["st_Stan"].ToString(), out stan);

                                result.Add(new Stany() { Stan = stan, Magazyn = magId, Towar = productId });
                            }
                        }
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Returns the warehouse id that will serve the order lines. Candidate warehouses come from
        /// a comma-separated list, where zero, negative or unparsable entries are dropped. Only
        /// lines that SzukajSymbolu resolves and that CzyUsluga doesn't treat as a service take
        /// part in the stock check.
        /// </summary>
        int PodmienMagazyn(int Magazyn, List<calbetro.Core.ERP.Dokumenty.Linia> linie, string JakieMagazyny, Opcje.Linia Ustawienia)
        {
            InsERT.Moria.Asortymenty.IAsortymenty asortymenty = ((Uchwyt)this.Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();
            Asortyment currAssortment = null;
            int result = Magazyn;

            List<int> lProdukty = new List<int>();
            List<int> lMagazyny = new List<int>();
            
            foreach (string value in JakieMagazyny.Split(','))
            {
                int i = 0;
                int.TryParse(value, out i);

                if (i>0)
                    lMagazyny.Add(i);
            }

            foreach (calbetro.Core.ERP.Dokumenty.Linia it in linie)
            {
                bool isPackage = false;
                string foundSymbol = string.Empty;

                currAssortment = this.SzukajSymbolu(1, it, asortymenty, Ustawienia, out isPackage, out foundSymbol);

                if (currAssortment != null)
                {
                    var symbol = currAssortment.Symbol.ToLower();

                    if (!CzyUsluga(symbol))
                    {
                        lProdukty.Add(currAssortment.Id);
                    }
                }
            }

            // Stock is fetched only for warehouses in the list, so a current warehouse outside
            // that list passes the next test only when there are no physical products.
            var lStany = CheckStanMagazyn(lProdukty, lMagazyny);
            // The current warehouse is kept only if it has a stock row for every non-service
            // product; a missing row counts as a miss, and a zero stock counts as a miss too
            // because the test is Stan > 0. With no physical products, zero rows match a count of
            // zero, so the current warehouse is kept.
            if (lStany.Where(p=>p.Magazyn == Magazyn && p.Stan >0).Count() == lProdukty.Count)
            {
                result = Magazyn;
            }
            else
            {
                // Candidates are tried in list order, and the first one stocking every product
                // wins. For example, with "1,2,3", current warehouse 1 and two products: if
                // warehouse 1 holds only one of them and warehouse 2 holds both, the result is 2.
                // If no candidate qualifies, the original warehouse is returned.
                foreach (int nowyMag in lMagazyny.Where(p => p != result))
                {
                    if (lStany.Where(p => p.Magazyn == nowyMag && p.Stan > 0).Count() == lProdukty.Count)
                    {
                        result = nowyMag;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// EventID codes set here: 7 means removed; 8 means removal failed, unless RemoveOrder
        /// already set 28 for an order that wasn't found; 27 means no stock; 9 and 10 mean AddRW
        /// succeeded or failed. IsUpdateShopStatus is cleared on the removal and RW paths.
        /// </summary>
        public bool Dodaj(Dane dane, Adres adrDostawy)
        {
            // Cleared first so that a message from an earlier call is not reported for this one.
            ErrMsg = string.Empty;
            bool done = true;

            if (dane.RemoveOrder)
            {
                done = RemoveOrder(dane, adrDostawy);
                dane.IsUpdateShopStatus = false;

                if (done)
                {
                    this.EventID = 7;
                }
                else
                {
                    if (this.EventID != 28)
                        this.EventID = 8;
                }
            }
            else
            {
                done = MakeOrder(dane, adrDostawy);
                // This check runs whatever MakeOrder returned, so an order without stock and
                // without Kompletacja is always reported as failed with code 27.
                if (dane.WithoutStockOnWarehouse && !dane.Kompletacja)
                {
                    this.EventID = 27;
                    this.ErrMsg = string.Format("Brak stanów na magazynie dla {0}!", dane.NrShop);
                    done = false;
                }
                else if (dane.MakeRW && done)
                {
                    // The RW step runs only after MakeOrder succeeds, and its result replaces
                    // done.
                    done = AddRW(dane.Id, dane.NrPelnyOryg);
                    dane.IsUpdateShopStatus = false;

                    if (done)
                    {
                        this.EventID = 9;
                    }
                    else
                    {
                        this.EventID = 10;
                    }
                }
            }

            return done;
        }

        /// <summary>
        /// Deletes a customer order found by Id when that Id is positive, otherwise by
        /// NumerZewnetrzny equal to NrPelnyOryg. The second lookup also runs when the Id search
        /// finds nothing. An exception leaves EventID unchanged, so Dodaj then reports 8.
        /// </summary>
        bool RemoveOrder(Dane dane, Adres adrDostawy)
        {
            ErrMsg = string.Empty;
            bool done = true;

            InsERT.Moria.ModelDanych.DokumentZK zamowienieZK = null;
            InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow C_Statusy = null;
            InsERT.Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow SubiektZO = null;
            InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje iKonf = null;

            try
            {
                C_Statusy = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IStatusyDokumentow>();
                SubiektZO = ((Uchwyt)this.Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow>();
                iKonf = ((Uchwyt)this.Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje>();

                var idRodzaju = iKonf.DaneDomyslne.ZamowienieOdKlienta;

                if (dane.Id > 0)
                        zamowienieZK = SubiektZO.Dane.Wszystkie().Where(p => p.Id == dane.Id).FirstOrDefault();
                
                if (zamowienieZK == null)
                        zamowienieZK = SubiektZO.Dane.Wszystkie().Where(x => x.NumerZewnetrzny == dane.NrPelnyOryg).FirstOrDefault();
                
                if (zamowienieZK != null)
                {
                    InsERT.Moria.Dokumenty.Logistyka.IZamowienieOdKlienta SubiektZOKO = SubiektZO.Znajdz(zamowienieZK);
                    // The ERP id and full internal signature are copied into dane before deletion,
                    // so the caller reports the ERP's numbers instead of the shop's.
                    dane.Id = SubiektZOKO.Dane.Id;
                    dane.NrPelnyOryg = SubiektZOKO.Dane.NumerWewnetrzny.PelnaSygnatura;
                    dane.IsUpdateShopStatus = false;
                    SubiektZOKO.Usun();
                }
                else {
                    ErrMsg = string.Format("Zamówienie {0} nie istnieje.", dane.NrPelnyOryg);
                    // Setting 28 here stops Dodaj from overwriting it with the generic failure
                    // code 8.
                    this.EventID = 28;
                    done = false;
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = string.Format("Błąd usuwania dokumentu {0} ({1}).", dane.NrPelnyOryg, ex.Message);
                done = false;
            }

            return done;
        }

    }
}
