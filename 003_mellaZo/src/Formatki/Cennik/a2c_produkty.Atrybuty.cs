/*
 * Builds one price-list row for each colour and size variant of a parent product, and provides the
 * helpers that match, collect and total those rows. dodajAtrybut derives the variant symbol and
 * looks it up in xSklep by psk_Kod to find any existing shop entry. When the variant has its own
 * non-zero price, it computes retail and tier prices through ExtensionMethods; otherwise it copies
 * the parent's prices. It copies most other fields from the parent and appends the new row to
 * xProduktAtrybuty. sumujDostepnosc then overwrites a parent's availability with the total of the
 * variant rows whose SymbolRodzica equals the group key.
 */
using mellaZo.model;
using mellaZo.objekty;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        private void dodajAtrybut(ProductModelView p, int pr_Id, string pr_Kolor, string pr_Rozmiar, string pr_Nazwa, string pr_Nazwa2, decimal? pr_Cena, decimal? pr_Ilosc, string pr_EAN, DateTime? pr_Modyfikacja)
        {
            var AtrSymbol = string.Empty;
            // Three cases: both colour and size present, colour only, or everything else. The last
            // case also runs when both are empty.
            if (!string.IsNullOrEmpty(pr_Kolor) && !string.IsNullOrEmpty(pr_Rozmiar))
            {
                AtrSymbol = string.Format("", p.Symbol, pr_Kolor, pr_Rozmiar);
                if (AtrSymbol.Length > 20)
                {
                    // Leaves room next to the parent symbol and splits it equally between colour
                    // and size. For example, a 10-character symbol gives 18 - 10 = 8, halved to 4,
                    // so colour and size are each cut to at most 4 characters. If the symbol is 18
                    // characters or longer, nothing is truncated.
                    var dl = 18 - p.Symbol.Length;
                    if (dl > 0)
                    {
                        dl /= 2;
                        var kolor = pr_Kolor;
                        var rozmiar = pr_Rozmiar;
                        if (rozmiar.Length > dl)
                        {
                            rozmiar = rozmiar.Substring(0, dl);
                        }
                        if (kolor.Length > dl)
                        {
                            kolor = kolor.Substring(0, dl);
                        }
                        AtrSymbol = string.Format("", p.Symbol, kolor, rozmiar);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(pr_Kolor))
            {
                AtrSymbol = string.Format("", p.Symbol, pr_Kolor);
            }
            else
            {
                AtrSymbol = string.Format("", p.Symbol, pr_Rozmiar);
            }

            // psk stays null when no shop entry has this code. That null drives Aktualizacja,
            // AtrybutId, PoprzedniaCena, PoprzedniaDostepnosc and WSklepie below.
            var psk = xSklep.Where(a => a.psk_Kod == AtrSymbol).FirstOrDefault();
            // A display name is looked up only when the matching colour or size value is
            // non-empty, so an empty value gives an empty name.
            var atrNazwa = string.IsNullOrEmpty(pr_Kolor) ? string.Empty : ExtensionMethods.GetAtrybutNazwa(pr_Nazwa, lang, xAtrybutNazwa, xAtrybutLang);
            var atrNazwa2 = string.IsNullOrEmpty(pr_Rozmiar) ? string.Empty : ExtensionMethods.GetAtrybutNazwa(pr_Nazwa2, lang, xAtrybutNazwa, xAtrybutLang);

            // Shared parameter builder for the price calls. Only the retail calls pass the
            // parent's margin and fixed price; the tier calls pass null for both.
            ExtensionMethods.input wejscie(decimal? marza, decimal? ustalona)
            {
                return new ExtensionMethods.input()
                {
                    kategoria = p.KategoriaId.GetValueOrDefault(),
                    grosik = this.aktZaokraglenieGrosik,
                    large = this.aktOplataLarge,
                    marza = marza,
                    oplata = p.Oplata,
                    round = this.aktZaokraglenie,
                    sklep = this.Sklep,
                    ustalona = ustalona,
                    vat = p.VAT,
                    xKategorie = xKategorie,
                    xKategorieMarze = xKategoriaMarza,
                    xMarze = xMarze,
                    withOutMargin = withOutMargin
                };
            }

            // A null or zero variant price means the variant inherits every price from the parent.
            var maCene = pr_Cena.HasValue && pr_Cena.Value != 0;

            var nowy = new ProductModelView();
            nowy.Aktualizacja = psk?.psk_Modyfikacja;
            // If only the second name exists, it moves into the first slot. Atrybut2 is filled
            // only when both names exist. Colour-only gives (colour, empty), size-only gives
            // (size, empty), and both gives (colour, size).
            nowy.Atrybut = string.IsNullOrWhiteSpace(atrNazwa) && !string.IsNullOrWhiteSpace(atrNazwa2) ? atrNazwa2 : atrNazwa;
            nowy.Atrybut2 = !string.IsNullOrWhiteSpace(atrNazwa) && !string.IsNullOrWhiteSpace(atrNazwa2) ? atrNazwa2 : string.Empty;
            nowy.AtrybutId = psk != null ? psk.psk_ProduktyAtrybut.Value : 0;
            nowy.Bestseller = p.Bestseller;
            nowy.CenaBrutto = maCene ? ExtensionMethods.GetPriceBrutto(pr_Cena.Value, wejscie(p.Marza, p.CenaUstalona)) : p.CenaBrutto;
            // Tiers 2 to 5 each get a net and a gross wholesale price, computed from the same
            // variant price.
            nowy.Netto2 = maCene ? ExtensionMethods.GetNettoHurt(pr_Cena.Value, wejscie(null, null), 2) : p.Netto2;
            nowy.Brutto2 = maCene ? ExtensionMethods.GetPriceBruttoHurt(pr_Cena.Value, wejscie(null, null), 2) : p.Brutto2;
            nowy.Netto3 = maCene ? ExtensionMethods.GetNettoHurt(pr_Cena.Value, wejscie(null, null), 3) : p.Netto3;
            nowy.Brutto3 = maCene ? ExtensionMethods.GetPriceBruttoHurt(pr_Cena.Value, wejscie(null, null), 3) : p.Brutto3;
            nowy.Netto4 = maCene ? ExtensionMethods.GetNettoHurt(pr_Cena.Value, wejscie(null, null), 4) : p.Netto4;
            nowy.Brutto4 = maCene ? ExtensionMethods.GetPriceBruttoHurt(pr_Cena.Value, wejscie(null, null), 4) : p.Brutto4;
            nowy.Netto5 = maCene ? ExtensionMethods.GetNettoHurt(pr_Cena.Value, wejscie(null, null), 5) : p.Netto5;
            nowy.Brutto5 = maCene ? ExtensionMethods.GetPriceBruttoHurt(pr_Cena.Value, wejscie(null, null), 5) : p.Brutto5;
            nowy.CenaPLN = p.CenaPLN;
            // Retail price uses the same margin argument as the gross price above, so the two
            // stay consistent.
            nowy.CenaSprzedazy = maCene ? ExtensionMethods.GetPrice(pr_Cena.Value, wejscie(p.Marza, p.CenaUstalona)) : p.CenaSprzedazy;
            nowy.CenaSRP = p.CenaSRP;
            nowy.CenaUstalona = p.CenaUstalona;
            nowy.CenaZakupu = p.CenaZakupu;
            nowy.DataWprowadzenia = p.DataWprowadzenia;
            nowy.DataZapowiedzi = p.DataZapowiedzi;
            // A quantity below stanMini counts as no stock. For example, with stanMini 3 a
            // quantity of 2 becomes 0, while 3 stays 3.
            nowy.Dostepnosc = pr_Ilosc.HasValue && pr_Ilosc.Value >= (decimal)stanMini ? pr_Ilosc.Value : decimal.Zero;
            nowy.Dystrybutor = p.Dystrybutor;
            nowy.DystrybutorId = p.DystrybutorId;
            nowy.EAN = !string.IsNullOrWhiteSpace(pr_EAN) ? pr_EAN : string.Empty;
            nowy.Eksport = p.Eksport;
            nowy.Gwarancja = p.Gwarancja;
            // The variant keeps the parent's Id, so czyProdukt matches the parent and all its
            // variants together. IdAtrybutBaza tells the variants apart.
            nowy.Id = p.Id;
            nowy.IdAtrybutBaza = pr_Id;
            nowy.IdS = p.IdS;
            nowy.JednostkaMiary = p.JednostkaMiary;
            nowy.Kategoria = p.Kategoria;
            nowy.KategoriaId = p.KategoriaId;
            // Falls back to the plain category name when there is no category path.
            nowy.KategoriaSciezka = !string.IsNullOrWhiteSpace(p.KategoriaSciezka) ? p.KategoriaSciezka : p.Kategoria;
            nowy.KodDostawcyOrig = p.KodDostawcyOrig;
            nowy.PartNo = p.PartNo;
            nowy.PKWIU = p.PKWIU;
            nowy.KodProducenta = p.KodProducenta;
            nowy.Kurs = p.Kurs;
            nowy.MapaRodzicaKategorii = p.MapaRodzicaKategorii;
            nowy.Marza = p.Marza;
            nowy.Modyfikacja = pr_Modyfikacja;
            nowy.Nazwa = p.Nazwa;
            nowy.Nowosc = p.Nowosc;
            nowy.OpisDostepnosci = p.OpisDostepnosci;
            nowy.Oplata = p.Oplata;
            // The previous price and stock come from the shop entry, and are 0 when the variant is
            // not in the shop.
            nowy.PoprzedniaCena = psk?.psk_Cena ?? 0;
            nowy.PoprzedniWidok = p.PoprzedniWidok;
            nowy.PoprzedniaDostepnosc = psk?.psk_Ilosc ?? 0;
            nowy.Producent = p.Producent;
            nowy.ProducentId = p.ProducentId;
            nowy.Promocja = p.Promocja;
            nowy.Rodzic = p.Rodzic;
            // The fulfilment value depends on the parent's distributor and status text combined
            // with the variant's own quantity. A missing quantity counts as 0.
            nowy.SklepRealizacja = ExtensionMethods.GetRealizacja(new ExtensionMethods.inputRealizacja()
            {
                Dystrybutor = p.DystrybutorId.GetValueOrDefault(),
                Ilosc = pr_Ilosc.GetValueOrDefault(),
                Sklep = this.Sklep,
                Status = p.OpisDostepnosci != null ? p.OpisDostepnosci : string.Empty,
                TypSklepu = typSklepu,
                xStatus = xDystStatus
            });
            // The status is built from the same inputs as the fulfilment value, and is resolved
            // against xStatus and xStatusSklep.
            nowy.SklepStatus = ExtensionMethods.GetStatus(new ExtensionMethods.inputStatus()
            {
                Dystrybutor = p.DystrybutorId.GetValueOrDefault(),
                Ilosc = pr_Ilosc.GetValueOrDefault(),
                Sklep = this.Sklep,
                Status = p.OpisDostepnosci != null ? p.OpisDostepnosci : string.Empty,
                TypSklepu = typSklepu
            }, xStatus, xStatusSklep);
            nowy.Symbol = AtrSymbol;
            nowy.SymbolKategorii = p.SymbolKategorii;
            // SymbolRodzica links the variant to its parent; sumujDostepnosc groups on it.
            nowy.SymbolRodzica = p.Symbol;
            // An empty Typ marks the row as a variant, which is what sumujDostepnosc filters on.
            nowy.Typ = "";
            nowy.Ukryj = p.Ukryj;
            nowy.VAT = p.VAT;
            nowy.Waga = p.Waga;
            nowy.Waluta = p.Waluta;
            // The raw values follow the same slotting as Atrybut and Atrybut2, so each value stays
            // aligned with its name.
            nowy.Wartosc = string.IsNullOrWhiteSpace(atrNazwa) && !string.IsNullOrWhiteSpace(atrNazwa2) ? pr_Rozmiar : pr_Kolor;
            nowy.Wartosc2 = !string.IsNullOrWhiteSpace(atrNazwa) && !string.IsNullOrWhiteSpace(atrNazwa2) ? pr_Rozmiar : string.Empty;
            nowy.WCenniku = p.WCenniku;
            nowy.WSklepie = psk != null;
            nowy.Wykluczenie = p.Wykluczenie;

            xProduktAtrybuty.Add(nowy);
        }

        private static bool czyProdukt(long produktId, ProductModelView x)
        {
            return produktId == x.Id;
        }

        /// <summary>
        /// A change record matches only one variant, because both the product Id and the attribute
        /// database id must be equal.
        /// </summary>
        private static bool czyZmiana(OnlyUptadeRemove a, ProductModelView p)
        {
            return a.Id == p.Id && a.Atrybut == p.IdAtrybutBaza;
        }

        private static void dodajNowy(BlockingCollection<ProductModelView> lNewProducts, ProductModelView p)
        {
            lNewProducts.Add(p);
        }

        /// <summary>
        /// Finds the row whose Symbol equals the group key and replaces its availability with the
        /// sum over rows where Typ is empty and SymbolRodzica equals the key. For example, variants
        /// with 2, 0 and 5 set it to 7. If no row has that symbol, nothing changes.
        /// </summary>
        private static void sumujDostepnosc(BlockingCollection<ProductModelView> lNewProducts, IGrouping<string, ProductModelView> p)
        {
            var rodzic = lNewProducts.Where(a => a.Symbol == p.Key).FirstOrDefault();
            if (rodzic != null)
            {
                rodzic.Dostepnosc = lNewProducts.Where(a => a.Typ == "" && a.SymbolRodzica == p.Key).Sum(a => a.Dostepnosc);
            }
        }
    }
}
