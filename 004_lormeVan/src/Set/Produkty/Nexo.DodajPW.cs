/*
 * Builds an internal receipt (PW) document through the InsERT.Moria API from a product container,
 * and looks up items by barcode, symbol or supplier symbol, reading and writing advanced custom
 * fields on them. Instance methods resolve service objects from the Conn handle and report
 * failures through the shared ErrMsg rather than by throwing. Lookups return sentinel ids: 0 when
 * nothing matches and -1 when an exception was caught. The static methods take the connection as a
 * parameter and report results as State entries.
 */
#region

using calbetro.Core.web;
using calbetro.Core.web.ProduktyPomoc;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Moria.PolaWlasne2;
using InsERT.Moria.Sfera;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

#endregion

namespace lormeVan.Set.Produkty
{
    #region

    #endregion

    public partial class Nexo : iProdukty
    {
        #region Public functions

        /// <summary>
        /// Returns true only when the document saves. Exceptions while adding lines only set
        /// ErrMsg, so the document is still saved with whatever lines were added before the
        /// failure.
        /// </summary>
        public bool DodajPW(Contener ds, BackgroundWorker bw)
        {
            // Cleared first because the save-failure branch tests ErrMsg for emptiness to decide
            // whether to use the fallback text.
            ErrMsg = string.Empty;
            var result = true;

            var asortymenty = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
            var jednostki   = ((Uchwyt)Conn).PodajObiektTypu<IJednostkiMiar>();
            var kontrahenci = ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>();
            var statusy     = ((Uchwyt)Conn).PodajObiektTypu<IStatusyDokumentow>().DaneDomyslne;

            // Picks the warehouse whose Id equals the configured PW warehouse. If none matches,
            // the document gets a null warehouse.
            var magazyny = ((Uchwyt)Conn).PodajObiektTypu<IMagazyny>().Dane.Wszystkie().Where(m => m.Id == Konfiguracja.magazynPW).FirstOrDefault();

            // The default PW configuration is the definition passed to Utworz to create the
            // document.
            var pw = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.PrzychodWewnetrzny;
            using (var dokument = ((Uchwyt)Conn).PodajObiektTypu<IPrzychodyWewnetrzne>().Utworz(pw))
            {
                dokument.Dane.Magazyn = magazyny;

                int i    = 0;
                int niff = 0;
                try
                {
                    // Counts with the same non-blank-symbol filter the loop uses, so niff is the
                    // total shown in progress messages. An exception anywhere in the outer try
                    // stops the remaining products, but saving still follows.
                    niff = ds.Products.Where(w => w.Symbol.Trim() != string.Empty).Count();
                    foreach (var ce in ds.Products.Where(w => w.Symbol.Trim() != string.Empty))
                    {
                        var symbol = ce.Symbol;
                        var ilosc  = ce.Ilosc;

                        // Variants are matched to the product by exact, untrimmed symbol equality.
                        var listWarianty = ds.Warranty.Where(wh => wh.Symbol == ce.Symbol).ToList();

                        Asortyment asortyment;
                        // The variant path runs only when attributes are enabled, a separator is
                        // set and at least one variant exists. On that path, the quantity from
                        // each variant is used and the product's own Ilosc is ignored.
                        if (Konfiguracja.CzyAtrybut && !string.IsNullOrEmpty(Konfiguracja.SeperatorAtrybutu) && listWarianty.Count > 0)
                        {
                            foreach (var w in listWarianty)
                            {
                                // Each variant has its own try, so one failing variant leaves only
                                // its message in ErrMsg and the rest still go on. A later failure
                                // overwrites an earlier message.
                                try
                                {

                                    var iloscw = w.Ilosc;
                                    var atrybut = new Atrybut
                                    {
                                        Cecha = w.Cecha, Cecha2 = w.Cecha2, Ilosc = iloscw, Symbol = w.Symbol, Wartosc = w.Wartosc, Wartosc2 = w.Wartosc2
                                    };

                                    var symbolWariantu = ce.Symbol;
                                    var Cecha = string.Empty;
                                    // GetTowarId resolves the variant to a stock item.
                                    // symbolWariantu and Cecha are passed by ref but are not read
                                    // again here.
                                    asortyment = GetTowarId(atrybut, ref symbolWariantu, Konfiguracja, ref Cecha);

                                    // Unresolved variants and those with zero or negative quantity
                                    // are skipped without any message.
                                    if (asortyment != null && iloscw > 0)
                                    {
                                        var pozycja = dokument.Pozycje.Dodaj(asortyment, iloscw, asortyment.JednostkaSprzedazy);
                                        // Lines are priced at the item's registry price before
                                        // discount and taxed at the item's purchase VAT rate.
                                        pozycja.Cena.NettoPrzedRabatem = pozycja.CenaEwidencyjna;
                                        pozycja.StawkaVat              = asortyment.StawkaVatKupno;
                                    }
                                }
                                catch (Exception e)
                                {
                                    ErrMsg = e.Message;
                                }
                            }
                        }
                        else
                        {
                            // Without variants, the item is found by exact symbol match over all
                            // items.
                            asortyment = asortymenty.Dane.Wszystkie().FirstOrDefault(a => a.Symbol == symbol);
                            if (asortyment != null && ilosc > 0)
                            {
                                var pozycja = dokument.Pozycje.Dodaj(asortyment, ilosc, asortyment.JednostkaSprzedazy);
                                pozycja.Cena.NettoPrzedRabatem = pozycja.CenaEwidencyjna;
                                pozycja.StawkaVat              = asortyment.StawkaVatKupno;
                            }
                        }

                        // Progress uses i before the increment. With 3 products, the messages read
                        // 0/3, 1/3 and 2/3.
                        bw?.ReportProgress(i, string.Format("Wczytanie {0}/{1}", i.ToString(), niff));
                        i++;
                    }
                }
                catch (Exception e)
                {
                    ErrMsg = e.Message;
                }

                // On failure, each member error overwrites ErrMsg, so only the last one survives.
                if (dokument.Zapisz())
                {
                    result = true;
                }
                else
                {
                    result = false;
                    foreach (var be in dokument.Bledy)
                    {
                        foreach (var memberError in be.MemberErrors)
                        {
                            ErrMsg = string.Format("Dokument {0}: {1}<br/>", dokument.Dane.NumerReferencyjny, memberError.Key);
                        }
                    }

                    // The generic "no products" text is used only when neither a loop exception
                    // nor a member error left a message.
                    if (ErrMsg == string.Empty)
                    {
                        ErrMsg = "Brak produktów do wygenerowania pw<br/>";
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns Id 0 with an empty symbol when no item's base-unit primary barcode equals EAN.
        /// Returns Id -1, with ErrMsg set, when an exception occurs.
        /// </summary>
        public SearchSKU SzukajEAN(string EAN, int magazyn)
        {
            var children = new SearchSKU
            {
                Id = 0,
                Symbol = string.Empty
            };

            try
            {
                var asortymenty = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                Asortyment asortyment = null;
                asortyment = asortymenty.Dane.Wszystkie().FirstOrDefault(a => a.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == EAN);
                if (asortyment != null)
                {
                    children.Id = asortyment.Id;
                    children.Symbol = asortyment.Symbol;
                }
            }
            catch (Exception e)
            {
                children.Id = -1;
                ErrMsg = e.Message;
            }

            return children;
        }

        /// <summary>
        /// Chooses one of three lookups in order: barcode when wyszukajproduktEAN is set and EAN is
        /// non-empty, supplier symbol when poCzymSzkac is "S", otherwise the plain symbol. Returns
        /// 0 when nothing is found and -1 on exception.
        /// </summary>
        public int Szukaj(string symbol, string EAN, string poCzymSzkac, bool wyszukajproduktEAN)
        {
            var id = 0;

            try
            {
                var asortymenty = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                Asortyment asortyment = null;
                // If no barcode matches, FirstOrDefault gives null and reading Symbol throws. The
                // catch then returns -1 rather than 0.
                if (wyszukajproduktEAN && EAN != string.Empty)
                {
                    asortyment = asortymenty.Dane.Wszystkie().FirstOrDefault(a => a.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == EAN);
                    symbol     = asortyment.Symbol;
                    id         = asortyment.Id;
                    return id;
                }

                // In supplier mode, the EAN argument carries the supplier identifier passed to
                // Znajdz. An unknown supplier or an unmatched supplier symbol returns 0.
                if (poCzymSzkac == "S")
                {
                    var dostawca = ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>().Znajdz(EAN);
                    if (dostawca != null)
                    {
                        asortyment = asortymenty.Dane.WyszukajPoSymboluDostawcy(symbol, dostawca.Dane);
                        if (asortyment != null)
                        {
                            symbol = asortyment.Symbol;
                            id = asortyment.Id;
                            return id;
                        }

                        return 0;
                    }

                    return 0;
                }

                {
                    // The fallback finds the item by its own symbol. It returns 0 when Znajdz
                    // finds nothing.
                    var a = asortymenty.Znajdz(symbol);
                    if (a != null)
                    {
                        id = a.Dane.Id;
                    }
                }
            }
            catch (Exception e)
            {
                id = -1;
                ErrMsg = e.Message;
            }

            return id;
        }

        /// <summary>
        /// Returns one State per advanced custom field whose name contains "UkrytyWeb"
        /// (culture-sensitive, case-sensitive IndexOf), with the field name and its boolean value
        /// for the given product. Exceptions are swallowed, so failures yield an empty list.
        /// </summary>
        public static List<State> GetParametry(object Conn, int produkt)
        {
            var result = new List<State>();
            try
            {
                var asortymenty = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();

                if (((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<Asortyment>(out var zaawansowanePoleWlasneAsortymenty))
                {
                    var ieb = zaawansowanePoleWlasneAsortymenty.Where(w => w.Nazwa.IndexOf("UkrytyWeb") >= 0).ToList();

                    if (ieb.Count > 0)
                    {
                        // The product is first located by Id and then opened with Znajdz to get
                        // Dane for the custom-field accessor. An unknown Id throws and leads to
                        // the empty result.
                        var alpm        = asortymenty.Dane.Wszystkie().FirstOrDefault(a => a.Id == produkt);
                        var o           = asortymenty.Znajdz(alpm);
                        var pola        = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(o.Dane, true);
                        foreach (var p in ieb)
                        {
                            // An unset boolean value is reported as false.
                            var ukryty = pola.PobierzWartoscTypuLogicznego(p.Nazwa);
                            result.Add(new State
                            {
                                Message = p.Nazwa, Result = ukryty ?? false
                            });
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

            return result;
        }

        /// <summary>
        /// Uses the first custom field whose name contains "NieAktualizuj". Every item whose
        /// integer value in that field is above zero gets its online-shop flag cleared and is
        /// saved. One State is added per item processed.
        /// </summary>
        public static List<State> UkryjNieaktualizowane(object Conn)
        {
            var istates = new List<State>();
            try
            {
                var asortymenty = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                if (((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<Asortyment>(out var zaawansowanePoleWlasneAsortymenty))
                {
                    // If no such field exists, the method returns an empty list without touching
                    // any item.
                    var ieb = zaawansowanePoleWlasneAsortymenty.Where(w => w.Nazwa.IndexOf("NieAktualizuj") >= 0).FirstOrDefault();

                    if (ieb != null)
                    {
                        foreach (var a in asortymenty.Dane.Wszystkie())
                        {
                            // A fresh State per item keeps error messages from one item out of the
                            // next.
                            var state = new State() { Message = string.Empty, Result = false };
                            var o = asortymenty.Znajdz(a);
                            try
                            {
                                var pola = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(o.Dane, true);
                                // An unset value counts as 0, so the item is left unchanged.
                                var ile = pola.PobierzWartoscTypuLiczbaCalkowita(ieb.Nazwa) ?? 0;
                                if (ile > 0)
                                {
                                    o.Dane.SklepInternetowy = false;
                                    // The item is saved on its own, so a failure here does not
                                    // undo items already saved.
                                    if (o.Zapisz() == false)
                                    {
                                        foreach (var be in o.Bledy)
                                        {
                                            foreach (var memberError in be.MemberErrors)
                                            {
                                                state.Message += string.Format("Produkt {0}: {1}<br/>", o.Dane.Symbol, memberError.Key);
                                            }
                                        }

                                        state.Result = false;
                                        // A failed save records this item's state with its
                                        // errors and moves on to the next item.
                                        istates.Add(state);
                                        continue;
                                    }

                                    state.Result = true;
                                    state.Message = "Schowany";

                                }
                                else
                                {
                                    // Items with a value of 0 or less are reported as successful
                                    // without any change being made.
                                    state.Result = true;
                                    state.Message = "Ustawione na nie pokazuj w sklepie";
                                }
                            }
                            catch (Exception e)
                            {
                                state.Result = false;
                                // The message is appended, so text already collected for this item
                                // is kept.
                                state.Message += $"Product {o.Dane.Symbol}: {e.Message}";
                            }
                            istates.Add(state);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An outer failure adds one summary State. Items already processed keep their
                // entries in the list.
                istates.Add(new State()
                {
                    Message = "Kasownie produktów 527" + e.Message,
                    Result = false
                });
            }

            return istates;
        }
        #endregion
    }
}
