/*
 * Rewrites order lines against the ERP database before a document is built from them. RozbijSKU
 * spreads a line over several stock records of the same symbol when the main record is short, and
 * RozbijKomplety replaces kit lines with component lines, repricing the components so their gross
 * total matches the kit's price. Both methods take a list of lines and return a new list, and
 * lines they do not split pass through as the same objects. RozbijKomplety instead returns an
 * empty list and sets ErrMsg when a kit has no components. CzyUsluga decides whether a symbol is a
 * service, and GetProducent finds or creates a contractor record with its addresses. Every
 * database call uses the class's shared Conn and Trans, so all reads and inserts belong to the
 * caller's transaction.
 */
using erp_api;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Moria.Slowniki;
using InsERT.Mox.DatabaseAccess;
using subiekt_api;
using subiekt_api.kontr;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Core.ERP.Dokumenty;
using calbetro.Core.web;
using lormeVan.Set.Zamowienia.Zestaw;
using Zestaw = calbetro.Core.web.Zestaw;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        #region rozbijanie

        #region breakingsku

        /// <summary>
        /// Each input line either passes through unchanged or is replaced by one line per stock
        /// record, filled greedily in the order znajdzTowary returns the records. Example: an order
        /// of 10 whose main record holds 4, with records holding 4, 3 and 5 listed in that order,
        /// becomes lines of 4, 3 and 3.
        /// </summary>
        private List<Linia> RozbijSKU(List<Linia> Linie, Opcje.Linia Ustawienia, DaneDoKursu jakiKursSubiekt, string waluta)
        {
            var outLinia = new List<Linia>();

            foreach (var linia in Linie)
            {
                // All records found for the symbol in the configured warehouse, each with Id, EAN,
                // unit and stock Quantity; main is the single record the symbol resolves to, and
                // only its stock is tested against the order.
                var sku = subiekt_api.sys.znajdzTowary(Ustawienia.poCzymSzykacProduktu, linia.Symbol, Ustawienia.Magazyn, (SqlConnection)Conn, (SqlTransaction)Trans);
                var main = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, linia.Symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                // When the main record is not among the warehouse records, noBreaking is null,
                // skuNot stays false and the line is never split.
                var noBreaking = sku.Where(s => s.Id == main).FirstOrDefault();

                var skuNot = false;

                if (noBreaking != null && noBreaking.Quantity < linia.Ilosc)
                    skuNot = true;

                // Records whose unit is "usl." (compared after ToLower) are services and count
                // toward neither the available total nor the split.
                var suma = sku.Where(s => s.gtu_jednostka.ToLower() != "usl.").Sum(s => s.Quantity);

                // Split only when there is more than one record, the main record cannot cover the
                // quantity, and all goods records together can. Otherwise the line is kept whole,
                // even if stock is short. The non-short-circuit & is harmless here because all
                // three operands are already computed booleans.
                if
                (
                    sku.Count > 1 &
                    skuNot &
                    suma >= linia.Ilosc
                )
                {
                    var reszta = linia.Ilosc;

                    foreach (var s in sku.Where(s => s.gtu_jednostka.ToLower() != "usl."))
                    {
                        if (reszta <= 0) break;

                        // Take the record's whole stock or just what is still missing, whichever
                        // is smaller.
                        var ilosc = s.Quantity > reszta ? reszta : s.Quantity;

                        // The copy keeps the ordered line's prices and attributes but points EAN
                        // and erpId at the chosen record. Wartosc is recomputed from gross unit
                        // price times the partial quantity, rounded to 2 places.
                        var newLinia = new Linia
                        {
                            EAN = s.EAN,
                            Ilosc = ilosc,
                            Dystrybutor = linia.Dystrybutor,
                            CenaBrutto = linia.CenaBrutto,
                            Atrybut = linia.Atrybut,
                            AktualnyStanMagazynowy = linia.AktualnyStanMagazynowy,
                            Aukcja = linia.Aukcja,
                            CenaNetto = linia.CenaNetto,
                            CenaZakupu = linia.CenaZakupu,
                            Company = linia.Company,
                            CzyUsluga = linia.CzyUsluga,
                            CzyUslugaJednorazowa = linia.CzyUslugaJednorazowa,
                            CzyWirtualny = linia.CzyWirtualny,
                            erpId = s.Id,
                            Id = linia.Id,
                            JM = linia.JM,
                            JMs = linia.JMs,
                            Nazwa = linia.Nazwa,
                            Opis = linia.Opis,
                            Order = linia.Order,
                            Pomin = linia.Pomin,
                            Produkt = linia.Produkt,
                            Rabat = linia.Rabat,
                            ShortDescription = linia.ShortDescription,
                            Symbol = linia.Symbol,
                            Vat = linia.Vat,
                            VatS = linia.VatS,
                            VatW = linia.VatW,
                            Warehouse = linia.Warehouse,
                            Wartosc = Math.Round(linia.CenaBrutto * ilosc, 2),
                            WspolczynnikRotacji = linia.WspolczynnikRotacji,
                            Zestaw = linia.Zestaw,
                            Waga = linia.Waga,
                            CzyKomplet = linia.CzyKomplet,
                            ERPZestaw = linia.ERPZestaw,
                            IsDelivery = linia.IsDelivery,
                            IsUpdated = linia.IsUpdated,
                            Lokalizacja = linia.Lokalizacja,
                            Producent = linia.Producent,
                            SKUKomplet = linia.SKUKomplet,
                        };

                        outLinia.Add(newLinia);
                        reszta -= ilosc;
                    }

                    // The original line is dropped in favour of its parts.
                    continue;
                }

                outLinia.Add(linia);
            }

            return outLinia;
        }
        #endregion

        #region zestaw

        /// <summary>
        /// Replaces each kit line with its component lines and leaves other lines as they are. The
        /// kit price is spread over components in three passes. The first finds how far the kit
        /// total differs from the components' own prices. The second splits that difference into
        /// per-unit adjustments. The third builds the lines and makes the last one absorb rounding.
        /// A final check then tops up or splits a line if the gross total still differs from the
        /// kit.
        /// </summary>
        private List<Linia> RozbijKomplety(List<Linia> Linie, Opcje.Linia Ustawienia, DaneDoKursu jakiKursSubiekt, string waluta)
        {
            var Linie2 = new List<Linia>();

            // Comma-separated name exclusions, passed to pomoc.CheckWyjatkiWykluczenia for kits
            // detected from the product kind.
            var wykluczeniaRozbijania = Ustawienia.wykluczeniaRozbijania.Split(',');

            foreach (var linia in Linie)
            {
                // Service lines are never treated as kits.
                if (linia.CzyUslugaJednorazowa || linia.CzyUsluga)
                {
                    linia.CzyKomplet = false;
                    Linie2.Add(linia);
                    continue;
                }

                bool CannotBreakTheKit;
                var Symbol = string.Empty;
                // Resolves the line to an ERP product id whose product kind decides below whether
                // it is a kit.
                int erpId = SzukajSymbolu(1, linia, Ustawienia, out CannotBreakTheKit, out Symbol);
                var rodzajTowaru = subiekt_api.sys.znajdzRodzajTowaru(erpId, (SqlConnection)Conn, (SqlTransaction)Trans);

                // By operator precedence, a line splits whenever its Zestaw list is not empty.
                // Otherwise it splits only when KompletPlusBlock is off, the product kind is
                // Komplet, the id is positive and the name check passes.
                if (Ustawienia.KompletPlus && linia.Zestaw.Count > 0 || (linia.Zestaw.Count > 0 || !Ustawienia.KompletPlusBlock && rodzajTowaru == (int)RodzajTowaru.Komplet && erpId > 0 && pomoc.CheckWyjatkiWykluczenia(linia.Nazwa, wykluczeniaRozbijania)))
                {
                    // The kit line is flagged and is not added to the result itself; its component
                    // lines take its place.
                    linia.CzyKomplet = true;
                    linia.Pomin = true;

                    iZestaw zestaw;

                    // A line carrying its own kit definition gets variant 0, fed with the first
                    // Zestaw entry; otherwise variant 1 is used without one.
                    if (linia.Zestaw != null && linia.Zestaw.Count > 0)
                    {
                        zestaw = Fabryka.GetZestaw(0);
                        zestaw.WithXML = linia.Zestaw.FirstOrDefault();
                    }
                    else
                    {
                        zestaw = Fabryka.GetZestaw(1);
                    }

                    int lvlCen = 0;

                    // A non-numeric PoziomCen gives price level 0, because TryParse sets the out
                    // value to 0 on failure.
                    int.TryParse(Ustawienia.PoziomCen, out lvlCen); // default 0

                    zestaw.PoleLokalizacja = Ustawienia.PoleLokalizacja;
                    zestaw.Conn = Conn;
                    zestaw.Trans = Trans;
                    zestaw.Netto = linia.CenaNetto;
                    zestaw.Brutto = linia.CenaBrutto;
                    zestaw.BreakTheKitByPrice = Ustawienia.BreakTheKitByPrice;
                    zestaw.Cennik = lvlCen;

                    var component = zestaw.GetComponent(Ustawienia.poCzymSzykacProduktu, erpId);

                    // Finding no components aborts the whole call: the error is stored in ErrMsg
                    // with EventID 20, and an empty list is returned, dropping lines already
                    // processed.
                    if (component.Count == 0)
                    {
                        ErrMsg = $"Nie wykryto składników zestawu/'KOMPLETU', dla produktu o symbolu:{linia.Symbol}, prawdopodobnie nie ma takiego produktu w bazie, sprawdź konfigurację.";
                        EventID = 20;
                        return new List<Linia>();
                    }

                    int liczbaElementowLinia = component.Count;

                    // suma keeps the kit's gross total for the final check; suma2 becomes the
                    // amount still to be spread over components.
                    var suma = linia.CenaBrutto * linia.Ilosc;
                    var suma2 = linia.CenaBrutto * linia.Ilosc;

                    // A percentage discount is folded into the kit's unit price and then cleared,
                    // so component lines carry no discount. Example: gross 100, Rabat 10 and
                    // quantity 2 give unit gross 90, suma and suma2 of 180, and net round(90 /
                    // 1.23) = 73.17 at VatW 0.23.
                    if (linia.Rabat > 0)
                    {
                        linia.CenaBrutto = Math.Round(linia.CenaBrutto * (1 - linia.Rabat / 100), 2);
                        suma2 = linia.CenaBrutto * linia.Ilosc;
                        linia.CenaNetto = Math.Round(linia.CenaBrutto / (1 + linia.VatW), 2);
                        linia.Wartosc = suma2;
                        linia.Rabat = 0;
                        suma = linia.CenaBrutto * linia.Ilosc;
                    }

                    // First pass: subtract each component's gross value at full kit quantity,
                    // leaving suma2 as kit total minus component list total, which may be
                    // negative. Example: a kit of 100 × 1 with components at 60 and 50 leaves -10.
                    foreach (var k in component)
                    {
                        var rozkls_ilosc1 = k.Ilosc * linia.Ilosc;
                        var cena1 = k.CenaNetto;
                        var cenaB = k.CenaBrutto;

                        // Component prices are converted only for a non-PLN currency whose rate is
                        // not 1.
                        if (waluta != "PLN" && jakiKursSubiekt.Kurs != 1)
                        {
                            cena1 = PrzeliczNaWalute(k.CenaNetto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek);
                            cenaB = PrzeliczNaWalute(k.CenaBrutto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek);
                        }

                        var komp_VAT = k.VAT;
                        // VatW is a fraction, so multiplying by 100 gives the percent form that
                        // k.VAT holds.
                        if (Ustawienia.VATzZestawu)
                            komp_VAT = linia.VatW * 100;      // z xml vat ale linii

                        // A component without a gross price gets one from its net price and VAT,
                        // rounded to 2 places.
                        if (cenaB == 0)
                            cenaB = Math.Round(cena1 * (1 + (komp_VAT / 100)), 2);

                        suma2 -= Math.Round(cenaB * rozkls_ilosc1, 2);
                    }

                    var KoncowaIloscLinii = 0;
                    // Per-unit price adjustment for each component, indexed by position in
                    // component so the third pass can read it with i - 1.
                    var KoncowaiKwotaLinii = new decimal[liczbaElementowLinia];

                    var countWszystkichZProduktu = component.Count();
                    // The proportional split needs every component to have a non-zero gross price;
                    // a single zero falls back to an equal split.
                    var moznaPrzeliczycWProporcjiProduktu = component.Count(a => a.CenaBrutto != 0) == countWszystkichZProduktu;

                    foreach (var l in component)
                    {
                        var rozkls_ilosc = l.Ilosc * linia.Ilosc;
                        decimal jm = 1;

                        // A zero quantity leaves its slot at 0 but still advances the index, so
                        // positions stay aligned with component.
                        if (rozkls_ilosc == 0)
                        {
                            KoncowaIloscLinii++;
                            continue;
                        }

                        if (moznaPrzeliczycWProporcjiProduktu)
                        {
                            // Each weight is unit gross price times the component's own quantity
                            // over the plain sum of unit prices. Example continued: -10 spread
                            // over 60 and 50 (sum 110) gives round(-10 × 60/110) = -5.45 and
                            // round(-10 × 50/110) = -4.55 per unit.
                            var sumacenkomponentow = component.Sum(a => a.CenaBrutto);

                            if (waluta != "PLN" && jakiKursSubiekt.Kurs != 1)
                            {
                                sumacenkomponentow = component.Sum(a => PrzeliczNaWalute(a.CenaBrutto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek));

                                jm = PrzeliczNaWalute(l.CenaBrutto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek) * l.Ilosc / sumacenkomponentow;
                            }
                            else
                            {
                                jm = l.CenaBrutto * l.Ilosc / sumacenkomponentow;
                            }

                            KoncowaiKwotaLinii[KoncowaIloscLinii] = Math.Round(suma2 / rozkls_ilosc * jm, 2);
                        }
                        else
                        {
                            // Equal split: the difference is divided by the component count, then
                            // by the component's units.
                            KoncowaiKwotaLinii[KoncowaIloscLinii] = Math.Round(suma2 / liczbaElementowLinia / rozkls_ilosc, 2); // podział na konce - niestety w przypadku /3 wychodzi 5.3333333x3 - - -  to nie to samo co 16
                        }

                        KoncowaIloscLinii++;
                    }

                    int i = 1;
                    decimal val1 = 0;
                    decimal wartoscPozycji1 = 0;

                    var ListaLokalnychLinii = new List<Linia>();

                    // Third pass: builds one output line per component with a positive quantity,
                    // priced at its gross list price plus the adjustment from the second pass.
                    foreach (var k in component)
                    {
                        decimal pow1;

                        // Quantity of the component in one kit; multiplied by the kit quantity to
                        // give the line's units.
                        var rozkls_ilosc = k.Ilosc;
                        decimal liczbaKopiiTowaru1 = 0;
                        liczbaKopiiTowaru1 = rozkls_ilosc * linia.Ilosc;

                        var komp_VAT = k.VAT;
                        var komp_VATNazwa = k.VATNazwa;

                        if (Ustawienia.VATzZestawu)
                        {
                            komp_VAT = linia.VatW * 100;      // z xml vat ale linii
                            komp_VATNazwa = linia.VatS;
                        }

                        if (liczbaKopiiTowaru1 > 0)
                        {
                            var newLinia = new Linia();
                            newLinia.Id = linia.Id;
                            // VatW is stored as a fraction, so 23 % becomes 0.23.
                            newLinia.VatW = komp_VAT / 100;
                            newLinia.VatS = komp_VATNazwa;
                            newLinia.Produkt = linia.Produkt;
                            newLinia.Dystrybutor = linia.Dystrybutor;

                            newLinia.Nazwa = k.Nazwa;
                            newLinia.Symbol = k.Symbol;

                            newLinia.Rabat = 0;

                            if (linia.Rabat > 0)
                                newLinia.Rabat = 0;

                            var net = k.CenaNetto;
                            var brut = k.CenaBrutto;

                            if (waluta != "PLN" && jakiKursSubiekt.Kurs != 1)
                            {
                                net = PrzeliczNaWalute(k.CenaNetto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek);
                                brut = PrzeliczNaWalute(k.CenaBrutto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek);
                            }

                            if (brut == 0)
                                brut = Math.Round((net * (1 + (komp_VAT / 100))), 2);

                            var a = KoncowaiKwotaLinii[i - 1];

                            // At 0 % VAT net equals gross; otherwise net is derived from the
                            // rounded gross.
                            if (komp_VAT == 0)
                            {
                                newLinia.CenaBrutto = Math.Round(brut + a, 2);
                                newLinia.CenaNetto = newLinia.CenaBrutto;
                            }
                            else
                            {
                                newLinia.CenaBrutto = Math.Round(brut + a, 2);
                                newLinia.CenaNetto = Math.Round(newLinia.CenaBrutto / (1 + newLinia.VatW), 2);
                            }

                            newLinia.CenaZakupu = linia.CenaZakupu;

                            newLinia.Ilosc = liczbaKopiiTowaru1;
                            // Wartosc here is a net value, rounded to 4 places.
                            newLinia.Wartosc = Math.Round(newLinia.CenaNetto * liczbaKopiiTowaru1, 4);

                            newLinia.Vat = 0;
                            newLinia.JM = 0;
                            newLinia.JMs = k.JM;
                            newLinia.Opis = string.Empty;
                            newLinia.EAN = k.EAN;

                            suma2 -= a;

                            // val1 totals each line's gross value rounded to 2 places, for the
                            // last-component correction.
                            val1 = val1 + Math.Round(newLinia.CenaBrutto * newLinia.Ilosc, 2);

                            // The last component takes the remaining gross difference per unit, so
                            // the lines' rounded gross totals meet the kit total. If the last
                            // component has zero quantity, this block is not reached.
                            if (i == component.Count)
                            {
                                decimal cenaPoRabacie2;
                                decimal cenaPoRabacie;

                                // Both branches compute the same signed value, (kit total - val1)
                                // / units; the net part divides it by the component's VAT.
                                // Example: a difference of 0.02 over 3 units gives 0.00667,
                                // rounded to 0.01 gross per unit, so 0.01 of excess can remain for
                                // the final check.
                                if (linia.CenaBrutto * linia.Ilosc > val1)
                                {
                                    cenaPoRabacie2 = (linia.CenaBrutto * linia.Ilosc - val1) / liczbaKopiiTowaru1;
                                    cenaPoRabacie = cenaPoRabacie2 / (1 + (komp_VAT / 100));
                                }
                                else
                                {
                                    cenaPoRabacie2 = (-1) * (val1 - linia.CenaBrutto * linia.Ilosc) / liczbaKopiiTowaru1;
                                    cenaPoRabacie = cenaPoRabacie2 / (1 + (komp_VAT / 100));
                                }

                                // Net is rounded to 3 places and gross to 2.
                                newLinia.CenaNetto = newLinia.CenaNetto + Math.Round(cenaPoRabacie, 3);
                                newLinia.CenaBrutto = newLinia.CenaBrutto + Math.Round(cenaPoRabacie2, 2);

                                newLinia.Wartosc = newLinia.Wartosc + (Math.Round(cenaPoRabacie, 3) * newLinia.Ilosc);
                            }

                            // wartoscPozycji1 sums unrounded gross values, unlike val1.
                            pow1 = newLinia.CenaBrutto * newLinia.Ilosc;
                            wartoscPozycji1 = wartoscPozycji1 + pow1;

                            ListaLokalnychLinii.Add(newLinia);
                        }

                        i++;
                    }

                    // Final check against the kit's gross total after any discount. When a line
                    // has more than one unit, the whole difference is added unrounded to its unit
                    // gross price, and its net price is left as is.
                    if (suma != Math.Round(wartoscPozycji1, 2))
                    {
                        var wieksza = ListaLokalnychLinii.Where(a => a.Ilosc > 1).FirstOrDefault();
                        if (wieksza != null)
                        {
                            wieksza.CenaBrutto = wieksza.CenaBrutto + (suma - wartoscPozycji1) / wieksza.Ilosc;
                            Linie2.AddRange(ListaLokalnychLinii);
                        }
                        else
                        {
                            // With no multi-unit line, one unit is taken from the first line and
                            // re-added as a separate one-unit line carrying the difference. A
                            // first line of exactly one unit is removed, so in effect it is
                            // repriced. The new line's Wartosc is set to its gross price.
                            var dxt = ListaLokalnychLinii.FirstOrDefault();
                            dxt.Ilosc = dxt.Ilosc - 1;
                            dxt.Wartosc = Math.Round(dxt.CenaNetto * dxt.Ilosc, 4);
                            if (dxt.Ilosc == 0)
                                ListaLokalnychLinii.Remove(dxt);
                            decimal wwrz = dxt.CenaBrutto + (suma - wartoscPozycji1);

                            Linia a = new Linia()
                            {
                                EAN = dxt.EAN,
                                Ilosc = 1,
                                Dystrybutor = dxt.Dystrybutor,
                                CenaBrutto = wwrz,
                                Atrybut = dxt.Atrybut,
                                AktualnyStanMagazynowy = dxt.AktualnyStanMagazynowy,
                                Aukcja = dxt.Aukcja,
                                CenaNetto = Math.Round((wwrz / (1 + dxt.VatW)), 2),
                                CenaZakupu = dxt.CenaZakupu,
                                Company = dxt.Company,
                                CzyUsluga = dxt.CzyUsluga,
                                CzyUslugaJednorazowa = dxt.CzyUslugaJednorazowa,
                                CzyWirtualny = dxt.CzyWirtualny,
                                erpId = dxt.erpId,
                                Id = dxt.Id,
                                JM = dxt.JM,
                                JMs = dxt.JMs,
                                Nazwa = dxt.Nazwa,
                                Opis = dxt.Opis,
                                Order = dxt.Order,
                                Pomin = dxt.Pomin,
                                Produkt = dxt.Produkt,
                                Rabat = 0,
                                ShortDescription = dxt.ShortDescription,
                                Symbol = dxt.Symbol,
                                Vat = dxt.Vat,
                                VatS = dxt.VatS,
                                VatW = dxt.VatW,
                                Warehouse = dxt.Warehouse,
                                Wartosc = wwrz,
                                WspolczynnikRotacji = dxt.WspolczynnikRotacji,
                                Zestaw = dxt.Zestaw
                            };

                            ListaLokalnychLinii.Add(a);
                            Linie2.AddRange(ListaLokalnychLinii);
                        }
                    }
                    else
                    {
                        Linie2.AddRange(ListaLokalnychLinii);
                    }

                    // The kit line keeps its components in ERPZestaw; the same line objects are
                    // also in the result.
                    linia.ERPZestaw = ListaLokalnychLinii;
                }
                else
                {
                    // Non-kit lines pass through with CzyKomplet cleared.
                    linia.CzyKomplet = false;
                    Linie2.Add(linia);
                }
            }
            return Linie2;
        }
        #endregion

        #endregion

        #region wsparcie

        /// <summary>
        /// Returns true when the symbol exactly equals one of the fixed symbols below, or otherwise
        /// when the database reports the product kind Usluga. The switch on length only narrows
        /// which literals are compared; a match still needs full string equality. A null symbol
        /// skips the literals and goes straight to the lookup.
        /// </summary>
        private bool CzyUsluga(string _symbol)
        {
            bool uslugowy = false;

            if (_symbol != null)
            {
                int len = _symbol.Length;

                switch (len)
                {
                    case 11:
                        if (_symbol == "DOSTAWA-EMO")
                            uslugowy = true;
                        break;

                    case 16:
                        if (_symbol[15] == '5' && _symbol == "DOSTAWA-PALETA-PREMIUM")
                            uslugowy = true;
                        if (_symbol[15] == '8' && _symbol == "DOSTAWA-PALETA-PREMIUM")
                            uslugowy = true;

                        break;

                    case 13:
                        #region GLS Kurier
                        if (_symbol[0] == 'k' && _symbol == "DOSTAWA-GLS KURIER")
                            uslugowy = true;
                        #endregion
                        #region Sieciowy

                        if (_symbol[0] == 's' && _symbol == "DOSTAWA-PALETY")
                            uslugowy = true;
                        #endregion
                        break;

                    case 14:
                    case 17:
                        if (_symbol == "DOSTAWA-EMO-POWYŻEJ")
                            uslugowy = true;
                        if (_symbol == "DOSTAWA-PL GRATIS")
                            uslugowy = true;
                        break;

                    case 5:
                        if (_symbol == "4808")
                            uslugowy = true;
                        break;
                }
            }

            if (!uslugowy)
                uslugowy = subiekt_api.sys.znajdzRodzajTowaru(_symbol, (SqlConnection)Conn, (SqlTransaction)Trans) == (int)RodzajTowaru.Usluga;
            return uslugowy;
        }

        /// <summary>
        /// Finds the contractor whose code matches Nazwa, creates it when absent, adds missing
        /// address records, and returns its id. A failed insert only sets ErrMsg, so later steps
        /// still run, and a later failure overwrites an earlier message.
        /// </summary>
        private int GetProducent(string Nazwa)
        {
            subiekt_api.kontr.Kontrahent Producent = new subiekt_api.kontr.Kontrahent();
            Producent.Trans = (SqlTransaction)Trans;
            Producent.Conn = (SqlConnection)Conn;
            Producent.Prepare();

            // A positive id means the contractor already exists.
            int producentErpId = (int)Producent.KodKontrahentaPrepare(Nazwa);

            if (producentErpId > 0)
            {
                subiekt_api.kontr.Adres _adr = null;
                // An existing contractor gets a main address and a delivery address only where
                // znajdzAdresGl finds none of that type. Each new address takes a fresh id from
                // sys.Identity for kh_Adres.
                if (subiekt_api.sys.znajdzAdresGl(producentErpId, (int)Erp.TypAdresu.Podstawowy, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    _adr = new subiekt_api.kontr.Adres();
                    _adr.Conn = (SqlConnection)Conn;
                    _adr.Trans = (SqlTransaction)Trans;
                    _adr.Adr_Id = subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                    _adr.Adr_IdObiektu = producentErpId;
                    // The chained assignment also sets Producent.Kh_Symbol to Nazwa.
                    _adr.Adr_Nazwa = Producent.Kh_Symbol = Nazwa;
                    _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                    _adr.Adr_TypAdresu = (int)Erp.TypAdresu.Podstawowy;
                    if (!_adr.Dodaj())
                    {
                        ErrMsg = _adr.ErrMsg;
                    }
                    _adr = null;
                }

                if (subiekt_api.sys.znajdzAdresGl(producentErpId, (int)Erp.TypAdresu.Dostawy, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    _adr = new subiekt_api.kontr.Adres();
                    _adr.Conn = (SqlConnection)Conn;
                    _adr.Trans = (SqlTransaction)Trans;
                    _adr.Adr_Id = subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                    _adr.Adr_IdObiektu = producentErpId;
                    _adr.Adr_Nazwa = Producent.Kh_Symbol = Nazwa;
                    _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                    _adr.Adr_TypAdresu = (int)Erp.TypAdresu.Dostawy;
                    if (!_adr.Dodaj())
                    {
                        ErrMsg = _adr.ErrMsg;
                    }
                    _adr = null;
                }

            }
            else
            {
                // A new contractor is inserted with its own id from sys.Identity for
                // kh_Kontrahent. producentErpId changes only when Dodaj succeeds; otherwise the
                // lookup's value is returned.
                Producent.Kh_Symbol = Nazwa;
                Producent.Kh_Rodzaj = (int)Erp.TypKontr.Kontrahent;
                Producent.Kh_Id = subiekt_api.sys.Identity("kh_Kontrahent", (SqlConnection)Conn, (SqlTransaction)Trans);
                if (!Producent.Dodaj())
                {
                    ErrMsg = Producent.ErrMsg;
                }
                else
                {
                    producentErpId = Producent.Kh_Id;
                }

                // A new contractor gets three addresses, all named Nazwa: invoice, main and
                // delivery.
                subiekt_api.kontr.Adres _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = (SqlConnection)Conn;
                _adr.Trans = (SqlTransaction)Trans;
                _adr.Adr_Id = subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                _adr.Adr_IdObiektu = Producent.Kh_Id;
                _adr.Adr_Nazwa = Nazwa;
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                _adr.Adr_TypAdresu = (int)Erp.TypAdresu.Faktury;
                if (!_adr.Dodaj())
                {
                    ErrMsg = _adr.ErrMsg;
                }
                _adr = null;

                _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = (SqlConnection)Conn;
                _adr.Trans = (SqlTransaction)Trans;
                _adr.Adr_Id = subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                _adr.Adr_IdObiektu = Producent.Kh_Id;
                _adr.Adr_Nazwa = Nazwa;
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                _adr.Adr_TypAdresu = (int)Erp.TypAdresu.Podstawowy;
                if (!_adr.Dodaj())
                {
                    ErrMsg = _adr.ErrMsg;
                }
                _adr = null;

                _adr = new subiekt_api.kontr.Adres();
                _adr.Conn = (SqlConnection)Conn;
                _adr.Trans = (SqlTransaction)Trans;
                _adr.Adr_Id = subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                _adr.Adr_IdObiektu = Producent.Kh_Id;
                _adr.Adr_Nazwa = Nazwa;
                _adr.Adr_NazwaPelna = _adr.Adr_Nazwa;
                _adr.Adr_TypAdresu = (int)Erp.TypAdresu.Dostawy;
                if (!_adr.Dodaj())
                {
                    ErrMsg = _adr.ErrMsg;
                }
                _adr = null;
            }

            return producentErpId;
        }
        #endregion
    }
}
