/*
 * Resolves an order line to an InsERT Moria assortment item by trying, in a fixed priority, a
 * barcode match, an attribute-driven match (explicit item id, attribute symbol, or base symbol
 * plus feature names), a lookup in one of the custom fields PoleWlasne1 to PoleWlasne8, or a plain
 * symbol match. The line's Opcje.Linia settings choose the path. A line with neither symbol nor
 * EAN records ErrMsg and EventID on the shared Nexo instance and returns null, while other misses
 * just return null.
 */
using System;
using System.Linq;
using calbetro.Core;
using calbetro.Core.ERP.Dokumenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Asortymenty;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {

        /// <summary>
        /// Returns the matched Asortyment or null. czyCecha reports whether the line's attribute
        /// was taken into account, which happens when either attribute mode is on and Atrybut is
        /// present. cechaSymbol carries the attribute symbol, or in attribute mode the whole line
        /// symbol when it contains the separator, so the caller has both even when no item is
        /// found.
        /// </summary>
        private Asortyment SzukajSymbolu(int LP, Linia itm, IAsortymenty menedzerAsortymentow, Opcje.Linia Ustawienia, out bool czyCecha, out string cechaSymbol)
        {
            // Out parameters must be assigned before any return, including the early error return
            // below.
            cechaSymbol = string.Empty;
            czyCecha = false;

            Asortyment result = null;
            // Trim makes a whitespace-only symbol count as missing, while EAN is compared without
            // trimming. itm.Symbol must not be null here or Trim throws.
            if (itm.Symbol.Trim() == string.Empty && itm.EAN == string.Empty)
            {
                ErrMsg = "Linia" + " " + LP.ToString() + " " + "Artykuł" + " " + itm.Nazwa + " " + "nie posiada numeru EAN oraz Symbolu";
                EventID = 22;

                return null;
            }

            var cecha = string.Empty;
            var cecha2 = string.Empty;
            var nazwaCechy1 = string.Empty;
            var wartoscCechy1 = string.Empty;
            var nazwaCechy2 = string.Empty;
            var wartoscCechy2 = string.Empty;
            var idSubiekta = 0;
            int czyUzyto = 0;

            // A barcode hit on the base unit's primary code ends the search at once; a miss falls
            // through to the symbol-based paths rather than failing.
            if (Ustawienia.szukajPoEAN && itm.EAN != string.Empty)
            {
                result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == itm.EAN).FirstOrDefault();
                if (result != null)
                {
                    return result;
                }
            }
            if (Ustawienia.CzyAtrybuty == true && itm.Atrybut != null)
            {
                var atrybut = itm.Atrybut;
                czyCecha = true;
                if (atrybut.Symbol != string.Empty)
                {
                    cechaSymbol = atrybut.Symbol;
                }
                else if (itm.Symbol.Contains(Ustawienia.separatorAtrybutu))
                {
                    cechaSymbol = itm.Symbol;
                }

                // A positive SubiektId later overrides every other lookup, including the attribute
                // symbol.
                if (atrybut.SubiektId > 0)
                {
                    idSubiekta = atrybut.SubiektId;
                }
                // czyUzyto ends as 1 when only the first name/value pair is filled and 2 whenever
                // the second pair is filled, regardless of the first. Features are compared as the
                // combined text, e.g. name "Kolor" and value "Czerwony" give "Kolor - Czerwony".
                if ((atrybut.Nazwa != string.Empty && atrybut.Wartosc != string.Empty))
                {
                    cecha = $"{atrybut.Nazwa} - {atrybut.Wartosc}";
                    czyUzyto = 1;
                    nazwaCechy1 = atrybut.Nazwa;
                    wartoscCechy1 = atrybut.Wartosc;
                }
                if ((atrybut.Nazwa2 != string.Empty && atrybut.Wartosc2 != string.Empty))
                {
                    cecha2 = $"{atrybut.Nazwa2} - {atrybut.Wartosc2}";
                    czyUzyto = 2;
                    wartoscCechy2 = atrybut.Wartosc2;
                    nazwaCechy2 = atrybut.Nazwa2;
                }
            }
            else if (Ustawienia.CzyAtrybutyModel == true && itm.Atrybut != null)
            {
                // Model mode uses only the attribute symbol; no feature names are collected, so
                // czyUzyto stays 0.
                var atrybut = itm.Atrybut;
                czyCecha = true;
                if (atrybut.Symbol != string.Empty)
                {
                    cechaSymbol = atrybut.Symbol;
                }
            }

            var _symbolAtrybut = string.Empty;

            // Builds the base symbol that feature lookups compare against: the text before the
            // first separator plus the separator. With separator "-", "ABC-RED" gives "ABC-" and
            // "ABC" also gives "ABC-". An empty separator leaves it empty.
            if (Ustawienia.separatorAtrybutu != string.Empty && itm.Symbol.Contains(Ustawienia.separatorAtrybutu) == true)
            {
                // Convert.ToChar needs a one-character string, so separatorAtrybutu must be
                // exactly one character here.
                var splitowany = itm.Symbol.Split(Convert.ToChar(Ustawienia.separatorAtrybutu));
                _symbolAtrybut = $"{splitowany[0]}{Ustawienia.separatorAtrybutu}";
            }
            else if (Ustawienia.separatorAtrybutu != string.Empty)
            {
                _symbolAtrybut = $"{itm.Symbol}{Ustawienia.separatorAtrybutu}";
            }

            // Lookup priority: explicit item id, then model-mode attribute symbol, then attribute
            // mode, then a custom field, then plain symbol. Only one branch runs.
            if (idSubiekta > 0)
            {
                result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.Id == idSubiekta).FirstOrDefault();
            }
            else if (Ustawienia.CzyAtrybutyModel == true && !string.IsNullOrWhiteSpace(cechaSymbol))
            {
                // Copied into a local because an out parameter cannot be captured by a lambda.
                var tmpCechaSymbol = cechaSymbol;
                result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.Symbol == tmpCechaSymbol).FirstOrDefault();
            }
            else if (Ustawienia.CzyAtrybuty == true)
            {
                if (cechaSymbol != string.Empty)
                {
                    var tmpCechaSymbol = cechaSymbol;
                    result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.Symbol == tmpCechaSymbol).FirstOrDefault();
                }

                // Reached when the attribute symbol is empty or matched nothing; feature-based
                // matching is tried next.
                if (result == null)
                {
                    // With CzyAtrybutyzPolaWlasnego set, feature matching is skipped and the
                    // result stays null. Otherwise an item must have symbol _symbolAtrybut and a
                    // feature named exactly like each combined text collected above.
                    if (czyCecha == true && czyUzyto == 2)
                    {
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego == true)
                        {
                            result = null;
                        }
                        else
                        {
                            result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.Symbol == _symbolAtrybut && x.Cechy.Contains(x.Cechy.Where(c => c.Nazwa == cecha).FirstOrDefault()) && x.Cechy.Contains(x.Cechy.Where(c => c.Nazwa == cecha2).FirstOrDefault())).FirstOrDefault();
                        }

                    }
                    else if (czyCecha == true && czyUzyto == 1)
                    {
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego == true)
                        {
                            result = null;
                        }
                        else
                        {
                            result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.Symbol == _symbolAtrybut && x.Cechy.Contains(x.Cechy.Where(c => c.Nazwa == cecha).FirstOrDefault())).FirstOrDefault();
                        }
                    }
                    else
                    {
                        // Reached when the attribute is absent or had no complete name/value pair;
                        // the line symbol is then matched as it stands.
                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.Symbol == itm.Symbol).FirstOrDefault();
                    }
                }
            }
            else if (Ustawienia.poCzymSzykacProduktu != Opcje.Linia.CzymSzykacProduktu.Domyslne.ToString() && Ustawienia.poCzymSzykacProduktu != Opcje.Linia.CzymSzykacProduktu.Symbol.ToString() && Ustawienia.poCzymSzykacProduktu != Opcje.Linia.CzymSzykacProduktu.EAN.ToString())
            {
                // strPole stays empty unless the setting contains the "CzyZapisacDoPolaWlasnego"
                // marker, and an empty strPole leaves result null.
                var strPole = string.Empty;
                if (Ustawienia.poCzymSzykacProduktu != null && Ustawienia.poCzymSzykacProduktu.Contains("CzyZapisacDoPolaWlasnego") == true)
                {
                    strPole = Ustawienia.poCzymSzykacProduktu.Replace("CzyZapisacDoPolaWlasnego", string.Empty);
                }
                if (!String.IsNullOrWhiteSpace(strPole) && strPole != null)
                {
                    var strLastCharPole = strPole.Length;
                    // Only an 11-character remainder is handled; its last character, '1' to '8',
                    // selects PoleWlasne1 to PoleWlasne8, whose value is compared to the line
                    // symbol. Any other length or character leaves result null.
                    switch (strLastCharPole)
                    {
                        case 11:
                            // Each case also requires strPole to equal the name of the listed
                            // CzymSzykacProduktu member before it queries the field.
                            switch (strPole[10])
                            {
                                case '1':
                                    if (strPole == Opcje.Linia.CzymSzykacProduktu.Domyslne.ToString())
                                    {
                                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PolaWlasne.PoleWlasne1 == itm.Symbol).FirstOrDefault();
                                    }
                                    break;

                                case '2':
                                    if (strPole == Opcje.Linia.CzymSzykacProduktu.EAN.ToString())
                                    {
                                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PolaWlasne.PoleWlasne2 == itm.Symbol).FirstOrDefault();
                                    }
                                    break;

                                case '3':
                                    if (strPole == Opcje.Linia.CzymSzykacProduktu.Symbol.ToString())
                                    {
                                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PolaWlasne.PoleWlasne3 == itm.Symbol).FirstOrDefault();
                                    }
                                    break;

                                case '4':
                                    if (strPole == Opcje.Linia.CzymSzykacProduktu.SkrotNazwyZRosz.ToString())
                                    {
                                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PolaWlasne.PoleWlasne4 == itm.Symbol).FirstOrDefault();
                                    }
                                    break;

                                case '5':
                                    if (strPole == Opcje.Linia.CzymSzykacProduktu.SWW.ToString())
                                    {
                                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PolaWlasne.PoleWlasne5 == itm.Symbol).FirstOrDefault();
                                    }
                                    break;

                                case '6':
                                    if (strPole == Opcje.Linia.CzymSzykacProduktu.PKWiU.ToString())
                                    {
                                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PolaWlasne.PoleWlasne6 == itm.Symbol).FirstOrDefault();
                                    }
                                    break;

                                case '7':
                                    if (strPole == Opcje.Linia.CzymSzykacProduktu.PKOB.ToString())
                                    {
                                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PolaWlasne.PoleWlasne7 == itm.Symbol).FirstOrDefault();
                                    }
                                    break;

                                case '8':
                                    if (strPole == Opcje.Linia.CzymSzykacProduktu.SymbolProj.ToString())
                                    {
                                        result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.PolaWlasne.PoleWlasne8 == itm.Symbol).FirstOrDefault();
                                    }
                                    break;

                            }
                            break;
                    }
                }
            }
            else
            {
                // Used for the Domyslne, Symbol and EAN search settings when no attribute mode
                // applies: an exact symbol match, run after the barcode attempt missed or was
                // skipped.
                result = menedzerAsortymentow.Dane.Wszystkie().Where(x => x.Symbol == itm.Symbol).FirstOrDefault();
            }

            // Null here means no match; unlike the empty-line case, ErrMsg and EventID are not set
            // on this path.
            return result;
        }
    }
}
