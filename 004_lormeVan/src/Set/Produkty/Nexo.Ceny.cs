/*
 * Writes product data into InsERT nexo: feature attributes for size or colour, price-list entries
 * per configured price level, a linked supplier, and a currency looked up from its symbol.
 * DodajRozmiar builds "feature: value" labels, gets an id for each through
 * DodajZnajdzCechaAtrybut, attaches them with PrzypiszAtrybutProdukt and saves the product once.
 * DodajCeny fills each price-list position whose price list matches one of the configured levels,
 * and saves it when asked. DodajDostawce finds or creates a supplier and fills its entry on the
 * product, and getWaluta supplies the currency it may need. All of them work through the same
 * Uchwyt handle, and failures are reported through ErrMsg.
 */
using System;
using System.Linq;

using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Moria.Waluty;

namespace lormeVan.Set.Produkty
{
    /// <summary>
    /// Obsługa produktów InsERT nexo
    /// </summary>
    public partial class Nexo : iProdukty
    {

        ///// <summary>
        ///// Zwraca ID cechy odpowiedniej dla towaru, jeśli cechy nie ma w ERP utworzy ją.
        ///// </summary>
        ///// <param name="cechaNazwa"> Nzwa cechy </param>
        ///// <param name="Conn"> Uchwyt </param>
        ///// <returns></returns>
        public static int DodajZnajdzCechaAtrybut(string cechaNazwa, Uchwyt Conn)
        {
            // The attribute helper reports the id through this out variable, and that id is the
            // only thing returned to the caller.
            int utworzonaUpdatowana;
            // A throwaway helper is built for each call, with Trans left null.
            var atr = new lormeVan.Set.Atrybut.Nexo { Conn = Conn, Trans = null };
            atr.Dodaj(cechaNazwa, out utworzonaUpdatowana);
            return utworzonaUpdatowana;
        }
        /// <summary>
        /// Dodaje atrybut do referencji
        /// </summary>
        /// <param name="jestTowar"> Produkt </param>
        /// <param name="CechaId"> Nr Cechy </param>
        /// <param name="Conn"> Uchwyt APi Nexo </param>
        public static void PrzypiszAtrybutProdukt(IAsortyment jestTowar, int CechaId, Uchwyt Conn)
        {
            // Same pattern as above: a new helper bound to the handle with Trans left null, used
            // only for this one assignment.
            var attr = new lormeVan.Set.Atrybut.Nexo { Conn = Conn, Trans = null };
            attr.DodajAtrybut(jestTowar, CechaId);

        }

        /// <summary>
        /// Dodaje informację o Rozmiarze produktu
        /// </summary>
        /// <param name="jestTowar"> Nexo </param>
        /// <param name="atr"> Kolory i rozmiary produktu </param>
        /// <param name="Conn"> Uchwyt obsługi Asortymentu </param>
        public static bool DodajRozmiar(IAsortyment jestTowar, Atrybut atr, int IdUstawienia, Uchwyt Conn, string ConnString, ref string ErrMsg)
        {
            // Stays true unless the product save below fails.
            bool towarUtworzonyWyslij = true;

            // Example: Cecha "Kolor" and Wartosc "Red" give the label "Kolor: Red".
            string cecha = String.Format("{0}: {1}", atr.Cecha, atr.Wartosc);
            string cecha2 = string.Empty;
            // The second label is built only when both its feature and its value differ from
            // string.Empty.
            if (atr.Cecha2 != string.Empty && atr.Wartosc2 != string.Empty)
            {
                cecha2 = String.Format("{0}: {1}", atr.Cecha2, atr.Wartosc2);
            }

            int catrId = DodajZnajdzCechaAtrybut(cecha, Conn);
            // When no second label was built, cecha2 is still passed here; the guards below act
            // only on positive ids.
            int cat2Id = DodajZnajdzCechaAtrybut(cecha2, Conn);

            // Each id is assigned only when positive, so a lookup that yields 0 or less adds
            // nothing.
            if (catrId > 0) { PrzypiszAtrybutProdukt(jestTowar, catrId, Conn); }
            if (cat2Id > 0) { PrzypiszAtrybutProdukt(jestTowar, cat2Id, Conn); }

            // Both attribute assignments are saved together by this single product save.
            if (!jestTowar.Zapisz())
            {
                towarUtworzonyWyslij = false;
                foreach (var blad in jestTowar.Bledy)
                {
                    foreach (IGrouping<IDataError, string> member in blad.MemberErrors)
                    {
                        // ErrMsg is overwritten on each member error, so only the last
                        // symbol/field pair reaches the caller.
                        ErrMsg = string.Format("Symbol: {0}, Pole: {1}", jestTowar.Dane.Symbol, member.Key);
                    }
                }
            }
            return towarUtworzonyWyslij;
        }

        /// <summary>
        /// Cennik Ceny w InsERT nexo
        /// </summary>
        /// <param name="jestTowar"></param>
        /// <param name="Ceny"></param>
        /// <param name="symbol"></param>
        /// <param name="czyAktualizowac"></param>
        /// <param name="flagaPriceList"></param>
        /// <returns></returns>
        private bool DodajCeny(IAsortyment jestTowar, Cena Ceny, string symbol, bool czyAktualizowac, bool? flagaPriceList)
        {
            bool Poprawnie = true;
            // Uses the instance's Conn and Konfiguracja, which is why this method is not static
            // like the others.
            IPozycjeCennika pca = ((Uchwyt)Conn).PodajObiektTypu<IPozycjeCennika>();
            var czyZapisz = false;

            // Each stored price-list position of the product is resolved through Znajdz to an
            // object that can be edited and saved.
            foreach (PozycjaCennika ceny in jestTowar.Dane.PozycjeCennika)
            {
                // Reset for each position, so a save decision never carries over from the previous
                // level.
                czyZapisz = false;
                IPozycjaCennika cena = (IPozycjaCennika)pca.Znajdz(ceny);
                // The position's price-list id, as text, is compared with the configured level ids
                // in a fixed order: retail, wholesale, then levels 3, 4 and 5. The first match
                // with a positive incoming price wins. A price of 0 or less leaves that position
                // untouched.
                if (cena.Dane.Cennik.Id.ToString() == this.Konfiguracja.PoziomCenyDetal && Ceny.Detal > 0)
                {
                    // A null or true flag lets retail prices be saved. With false, the retail
                    // values are still written to the object but never saved by this method.
                    if (flagaPriceList == null || flagaPriceList.Value == true)
                    {
                        czyZapisz = true;
                    }
                    else
                    {
                        czyZapisz = false;
                    }

                    // Foreign-rate positions store prices divided by the calculation rate.
                    // Example: Detal 100, Zakupu 50 and rate 4 give CenaNetto 25.00 and
                    // CenaKalkulacyjna 12.50. Math.Round here uses banker's rounding at two
                    // decimals.
                    if (cena.Dane.KursCenyKalkulacyjnej != 1)
                    {
                        cena.Dane.CenaNetto = Math.Round((Ceny.Detal / cena.Dane.KursCenyKalkulacyjnej), 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round((Ceny.Zakupu / cena.Dane.KursCenyKalkulacyjnej), 2);
                    }
                    else
                    {
                        cena.Dane.CenaNetto = Math.Round(Ceny.Detal, 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round(Ceny.Zakupu, 2);
                    }
                }
                else if (cena.Dane.Cennik.Id.ToString() == this.Konfiguracja.PoziomCenyHurt && Ceny.Hurt > 0)
                {
                    czyZapisz = true;
                    if (cena.Dane.KursCenyKalkulacyjnej != 1)
                    {
                        cena.Dane.CenaNetto = Math.Round((Ceny.Hurt / cena.Dane.KursCenyKalkulacyjnej), 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round((Ceny.Zakupu / cena.Dane.KursCenyKalkulacyjnej), 2);
                    }
                    else
                    {
                        cena.Dane.CenaNetto = Math.Round(Ceny.Hurt, 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round(Ceny.Zakupu, 2);
                    }
                }
                else if (cena.Dane.Cennik.Id.ToString() == this.Konfiguracja.Poziom3 && Ceny.Poziom3 > 0)
                {
                    czyZapisz = true;
                    if (cena.Dane.KursCenyKalkulacyjnej != 1)
                    {
                        cena.Dane.CenaNetto = Math.Round((Ceny.Poziom3 / cena.Dane.KursCenyKalkulacyjnej), 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round((Ceny.Zakupu / cena.Dane.KursCenyKalkulacyjnej), 2);
                    }
                    else
                    {
                        cena.Dane.CenaNetto = Math.Round(Ceny.Poziom3, 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round(Ceny.Zakupu, 2);
                    }
                }
                else if (cena.Dane.Cennik.Id.ToString() == this.Konfiguracja.Poziom4 && Ceny.Poziom4 > 0)
                {
                    czyZapisz = true;
                    if (cena.Dane.KursCenyKalkulacyjnej != 1)
                    {
                        cena.Dane.CenaNetto = Math.Round((Ceny.Poziom4 / cena.Dane.KursCenyKalkulacyjnej), 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round((Ceny.Zakupu / cena.Dane.KursCenyKalkulacyjnej), 2);
                    }
                    else
                    {
                        cena.Dane.CenaNetto = Math.Round(Ceny.Poziom4, 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round(Ceny.Zakupu, 2);
                    }
                }
                else if (cena.Dane.Cennik.Id.ToString() == this.Konfiguracja.Poziom5 && Ceny.Poziom5 > 0)
                {
                    czyZapisz = true;
                    if (cena.Dane.KursCenyKalkulacyjnej != 1)
                    {
                        cena.Dane.CenaNetto = Math.Round((Ceny.Poziom5 / cena.Dane.KursCenyKalkulacyjnej), 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round((Ceny.Zakupu / cena.Dane.KursCenyKalkulacyjnej), 2);
                    }
                    else
                    {
                        cena.Dane.CenaNetto = Math.Round(Ceny.Poziom5, 2);
                        cena.Dane.CenaKalkulacyjna = Math.Round(Ceny.Zakupu, 2);
                    }
                }

                // Saves only when the caller asked for updates and a level actually matched. The
                // non-short-circuit & gives the same result here because both operands are plain
                // bools.
                if (czyAktualizowac & czyZapisz)
                {
                    if (!cena.Zapisz())
                    {
                        foreach (var blad in cena.Bledy)
                        {
                            // Any save error marks the whole run as failed, but the loop goes on
                            // to the remaining positions.
                            Poprawnie = false;
                            foreach (IGrouping<IDataError, string> member in blad.MemberErrors)
                            {
                                // Unlike DodajRozmiar, messages are appended, and each one names
                                // the price level so several failures can be told apart.
                                ErrMsg = ErrMsg + string.Format("Nazwa ceny: {2}, Symbol: {0}, Pole: {1}", symbol, member.Key, cena.Dane.Cennik.PoziomCen.Nazwa);
                            }
                        }
                    }
                }
            }

            return Poprawnie;
        }

        /// <summary>
        /// Dodaje Dostawce do obiektu Asortyment
        /// </summary>
        /// <param name="Conn"></param>
        /// <param name="jestTowar"></param>
        /// <param name="Dostawca"></param>
        /// <param name="symbolDostawcy"></param>
        /// <param name="SymbolwERP"></param>
        /// <param name="price"></param>
        /// <param name="currency"></param>
        /// <returns></returns>
        private static bool DodajDostawce(Uchwyt Conn, IAsortyment jestTowar, string Dostawca, string symbolDostawcy, string SymbolwERP, decimal price, Waluta currency)
        {
            bool Poprawnie = true;
            // An empty supplier name makes the method a no-op that reports success.
            if (Dostawca != string.Empty)
            {
                string dos = Dostawca;
                IPodmioty odbiorcyService = Conn.PodajObiektTypu<IPodmioty>();
                Podmiot odb = null;
                if (!String.IsNullOrEmpty(SymbolwERP))
                {
                    // An exact full-signature match takes priority over a match by name. Both
                    // lookups scan every entity through Wszystkie().
                    odb = odbiorcyService.Dane.Wszystkie().Where(x => x.Sygnatura.PelnaSygnatura == SymbolwERP).FirstOrDefault();
                }
                if (odb == null)
                {
                    // The name fallback skips entities whose signature begins with "ODB".
                    odb = odbiorcyService.Dane.Wszystkie().Where(x => x.NazwaSkrocona == dos && x.Sygnatura.PelnaSygnatura.Substring(0, 3) != "ODB").FirstOrDefault();
                }
                else
                {
                    // When found by signature, the stored short name replaces the given one, so
                    // the supplier-entry matching below uses the name as held in the ERP.
                    dos = odb.NazwaSkrocona;
                }
                if (odb == null)
                {
                    // No match at all: a new company is numbered, named and saved. A failed save
                    // ends the method with false before the product is touched.
                    IPodmiot noweDospodmiot = Conn.PodajObiektTypu<Podmioty>().UtworzFirme();
                    noweDospodmiot.NadajNumer();
                    noweDospodmiot.Dane.NazwaSkrocona = dos;
                    if (!noweDospodmiot.Zapisz())
                    {
                        return false;
                    }
                    // Re-reads the entity by short name to get the stored record after the save.
                    Podmiot odbiorcaWithId = odbiorcyService.Dane.Wszystkie().Where(x => x.NazwaSkrocona == dos).FirstOrDefault();
                    if (odbiorcaWithId != null)
                    {
                        odb = odbiorcaWithId;
                    }
                }
                int cou = jestTowar.Dane.Dostawcy().Where(w => w.Symbol == symbolDostawcy).Count();
                int coua = jestTowar.Dane.Dostawcy().Where(w => w.Podmiot.NazwaSkrocona == dos).Count();
                // The supplier is linked and the product saved only when no existing supplier
                // entry carries this short name, so repeated calls do not duplicate the link.
                if (coua == 0)
                {
                    jestTowar.Dostawcy.Dodaj(odb);
                    jestTowar.Zapisz();
                }
                // Every supplier entry with that short name is filled in, but only when a supplier
                // symbol was given. Each gets the declared price, a 30-day average delivery time,
                // the current time, a net-price flag and the currency. No save follows these
                // assignments inside this method.
                foreach (DaneAsortymentuDlaPodmiotu das in jestTowar.Dane.Dostawcy().Where(w => w.Podmiot.NazwaSkrocona == dos))
                {
                    if (!String.IsNullOrEmpty(symbolDostawcy))
                    {
                        das.CenaDeklarowana = price;
                        das.Symbol = symbolDostawcy;
                        das.SredniCzasDostawy = 30;
                        das.DataAktualizacjiCeny = DateTime.Now;
                        das.CenaBrutto = false;
                        das.WalutaCenyDeklarowanej = currency;
                    }
                }

            }

            // False only when creating a new supplier failed; every other path returns true.
            return Poprawnie;
        }
        /// <summary>
        /// Ustalenie symbolu waluty
        /// </summary>
        /// <param name="waluta"> Waluta do ustalenia </param>
        /// <param name="Conn"></param>
        /// <returns></returns>
        private static Waluta getWaluta(string waluta, Uchwyt Conn)
        {
            IWaluty wal = null;
            Waluta wtoZwroc = null;
            try
            {
                wal = Conn.PodajObiektTypu<IWaluty>();
                // The symbol is upper-cased before matching, so "eur" finds "EUR".
                wtoZwroc = wal.Dane.Wszystkie().Where(w => w.Symbol == waluta.ToUpper()).FirstOrDefault();
                if (wtoZwroc == null)
                {
                    // An unknown symbol falls back to the default PLN currency instead of
                    // returning null.
                    wtoZwroc = wal.DaneDomyslne.PLN;
                }
            }
            catch (Exception)
            {
                // Any exception, including a null symbol failing at ToUpper, also ends in the PLN
                // default.
                wal = Conn.PodajObiektTypu<IWaluty>();
                wtoZwroc = wal.DaneDomyslne.PLN;
            }
            finally
            {
                wal = null;
            }
            return wtoZwroc;
        }
    }
}
