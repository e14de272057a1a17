/*
 * Turns order lines into document lines for the ERP and finds or creates a contractor record by
 * name. Each bundle product is replaced by its component lines, priced so that together they match
 * the bundle's price. RozbijKomplety gets the components from a bundle object built by Fabryka. It
 * spreads the gap between the bundle price and the components' own prices over them, then corrects
 * rounding on the last component and, if needed, on a one-unit line. All database calls use the
 * class's shared Conn and Trans, and errors this code detects go into the shared ErrMsg field.
 */
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Zamowienia.Zestaw;
using System;
using System.Linq;
using System.Collections.Generic;
using calbetro.Core.web;
using System.Data.SqlClient;
using calbetro.Connection;
using Newtonsoft.Json;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia
    {
        /// <summary>
        /// Builds a new list rather than editing Linie in place: services and lines that are not
        /// split are copied through, while each split bundle contributes only its component lines.
        /// Prices are converted with PrzeliczNaWalute only when waluta is not "PLN" and the rate is
        /// not 1.
        /// </summary>
        private List<Linia> RozbijKomplety(List<Linia> Linie, Opcje.Linia Ustawienia, DaneDoKursu jakiKursSubiekt, string waluta)
        {
            List<Linia> linie = new List<Linia>();
            // Comma-separated names that CheckWyjatkiWykluczenia checks before a bundle is split.
            string[] Wyjatki = Ustawienia.wykluczeniaRozbijania.Split(',');
            foreach (Linia linia in Linie)
            {
                // Services are never split; CzyKomplet is reset so later steps treat them as plain
                // lines.
                if (linia.CzyUslugaJednorazowa || linia.CzyUsluga)
                {
                    linia.CzyKomplet = false;
                    linie.Add(linia);
                    continue;
                }
                bool czyZbList = false;
                string sym = string.Empty;
                int towarId = SzukajSymbolu(1, linia, Ustawienia, out czyZbList, out sym);
                int rodzajTowaru = subiekt_api.sys.znajdzRodzajTowaru(towarId, (SqlConnection)Conn, (SqlTransaction)Trans);
                // A line is split when KompletPlus is on and it has bundle data. It is also split
                // when its symbol was found (towarId > 0), the product type is 8 or it has bundle
                // data, and CheckWyjatkiWykluczenia accepts its name against the exclusion list.
                if ((Ustawienia.KompletPlus && (linia.Zestaw.Count > 0)) || (((rodzajTowaru == (int)subiekt_api.RodzajTowaru.Komplet || linia.Zestaw.Count > 0) && towarId > 0) && pomoc.CheckWyjatkiWykluczenia(linia.Nazwa, Wyjatki)))
                {
                    linia.CzyKomplet = true;
                    // The bundle line itself is flagged here and never added to linie; its
                    // component lines take its place.
                    linia.Pomin = true;
                    iZestaw c;
                    // Bundle data carried on the line selects source 0 with its first entry.
                    // Otherwise source 1 is used, and it looks components up by the product id.
                    if (linia.Zestaw != null && linia.Zestaw.Count > 0)
                    {
                        c = Fabryka.GetZestaw(0);
                        c.WithXML = linia.Zestaw.FirstOrDefault();
                    }
                    else
                    {
                        c = Fabryka.GetZestaw(1);
                    }
                    int cennik;
                    // A non-numeric PoziomCen leaves cennik at 0.
                    int.TryParse(Ustawienia.PoziomCen, out cennik);

                    c.Conn = Conn;
                    c.Trans = Trans;
                    c.Netto = linia.CenaNetto;
                    c.Brutto = linia.CenaBrutto;
                    c.BreakTheKitByPrice = Ustawienia.BreakTheKitByPrice;
                    c.Cennik = cennik;

                    List<ZestawProdukt> zp = c.GetComponent(Ustawienia.poCzymSzykacProduktu, towarId);
                    // An empty bundle stops the whole call: the returned empty list also drops
                    // lines already processed, and the caller sees ErrMsg and EventID 20.
                    if (zp.Count == 0)
                    {
                        ErrMsg = string.Format("Zestaw - {0} - nie zawiera żadnych produktów!", linia.Symbol);
                        EventID = 20;
                        return new List<Linia>();
                    }
                    Linia h;
int t_count = zp.Count;
// Wplywy starts as the bundle's gross total and becomes the part not covered by component prices;
// razem keeps the target total for the final check.
decimal Wplywy = linia.CenaBrutto * linia.Ilosc;
decimal razem = linia.CenaBrutto * linia.Ilosc;
// Rabat is a percentage applied to the unit gross price, so 100.00 with Rabat 10 becomes 90.00. It
// is then zeroed so the discount is not applied twice.
if (linia.Rabat > 0)
{
    linia.CenaBrutto = Math.Round(linia.CenaBrutto * (1 - (linia.Rabat / 100)), 2);
    razem = (linia.CenaBrutto * linia.Ilosc);
    linia.CenaNetto = Math.Round(linia.CenaBrutto / (1 + linia.VatW), 2);
    linia.Wartosc = razem;
    linia.Rabat = 0;
    Wplywy = linia.CenaBrutto * linia.Ilosc;
}

decimal Sum = 0;
decimal[] ceny = new decimal[t_count];

// The price gap is shared by value only when every component has a positive gross price; otherwise
// it is split equally.
bool ProportionCalculation = zp.Count() == zp.Where(x => x.CenaBrutto > 0).Count();

// Example: bundle 100.00 × 1, component A 30.00 × 1 and B 20.00 × 2 leave Wplywy = 100 − 30 − 40 =
// 30.00, which may also come out negative.
foreach (ZestawProdukt ChildItem in zp)
{
    decimal ChildQuantity = ChildItem.Ilosc * linia.Ilosc;
    decimal ChildNetto = ChildItem.CenaNetto;
    decimal ChildBrutto = ChildItem.CenaBrutto;
    if (waluta != "PLN" && jakiKursSubiekt.Kurs != 1)
    {
        ChildNetto = PrzeliczNaWalute(ChildItem.CenaNetto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek);
        ChildBrutto = PrzeliczNaWalute(ChildItem.CenaBrutto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek);
    }
    decimal VAT = ChildItem.VAT;
    if (Ustawienia.VATzZestawu)
    {
        VAT = linia.VatW * 100;
    }
    // A missing gross price is derived from net and VAT percent, e.g. net 10.00 at VAT 23 gives
    // 12.30.
    if (ChildBrutto == 0)
        ChildBrutto = Math.Round(ChildNetto * (1 + VAT / 100), 2);
    Wplywy = Wplywy - Math.Round(ChildBrutto * ChildQuantity, 2);
}

int lp = 0;

foreach (ZestawProdukt ChildItem in zp)
{
    decimal ChildQuantity = ChildItem.Ilosc * linia.Ilosc;
    decimal cenaPojed = 1;
    // Zero-quantity components keep a surcharge of 0, and lp still advances so ceny stays aligned
    // with zp.
    if (ChildQuantity == 0)
    {
        lp++;
        continue;
    }
    // Each component gets the share of Wplywy matching its share of the list value, per unit. With
    // the numbers above, A gets 30/1 × 30/70 = 12.86 and B gets 30/2 × 40/70 = 8.57.
    if (ProportionCalculation)
    {
        decimal Sumbrutto = zp.Sum(x => x.CenaBrutto * x.Ilosc);
        if (waluta != "PLN" && jakiKursSubiekt.Kurs != 1)
        {
            Sumbrutto = zp.Sum(x => PrzeliczNaWalute(x.CenaBrutto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek) * x.Ilosc);
            cenaPojed = PrzeliczNaWalute(ChildItem.CenaBrutto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek) * ChildItem.Ilosc / Sumbrutto;
        }
        else
        {
            cenaPojed = (ChildItem.CenaBrutto * ChildItem.Ilosc) / Sumbrutto;
        }
        ceny[lp] = Math.Round(Wplywy / ChildQuantity * cenaPojed, 2);
    }
    else
    {
        // Equal split per component, then per unit: Wplywy 30.00 over 3 components with quantity 2
        // gives 5.00.
        ceny[lp] = Math.Round(Wplywy / t_count / ChildQuantity, 2);
    }
    lp++;
}

// From here lp is 1-based: ceny is read at lp − 1, and lp == zp.Count marks the last component.
lp = 1;

decimal ZgodnościBrutto = 0;

List<Linia> zestawy = new List<Linia>();

foreach (ZestawProdukt ChildItem in zp)
{
    decimal CenaNetto = 0;

    decimal CenaBrutto = 0;

    decimal QuantityParrent = ChildItem.Ilosc;
    decimal Qunatity = 0;


    Qunatity = (decimal)QuantityParrent * linia.Ilosc;

    decimal VAT = ChildItem.VAT;

    string vatName = ChildItem.VATNazwa;

    // With VATzZestawu every component takes the bundle's VAT rate and name instead of its own.
    if (Ustawienia.VATzZestawu)
    {
        VAT = linia.VatW * 100;
        vatName = linia.VatS;
    }

    if (Qunatity > 0)
    {
        h = new Linia();
        h.Id = linia.Id;
        h.VatW = VAT / 100;
        h.VatS = vatName;
        h.Produkt = linia.Produkt;
        h.Dystrybutor = linia.Dystrybutor;
        h.Nazwa = ChildItem.Nazwa;
        h.Symbol = ChildItem.Symbol;
        h.Rabat = 0;
        if (linia.Rabat > 0)
        {
            h.Rabat = 0;
        }

        decimal NettoKurs = ChildItem.CenaNetto;
        decimal BruttoKurs = ChildItem.CenaBrutto;
        if (waluta != "PLN" && jakiKursSubiekt.Kurs != 1)
        {
            NettoKurs = PrzeliczNaWalute(ChildItem.CenaNetto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek);
            BruttoKurs = PrzeliczNaWalute(ChildItem.CenaBrutto, jakiKursSubiekt.Kurs, jakiKursSubiekt.WalutaLiczbaJednostek);
        }
        if (BruttoKurs == 0)
        {
            BruttoKurs = Math.Round(NettoKurs * (1 + (VAT / 100)), 2);
        }

        // The component's unit gross becomes its own price plus its surcharge, e.g. A 30.00 +
        // 12.86 = 42.86 and B 20.00 + 8.57 = 28.57.
        decimal Cena = ceny[lp - 1];

        // With zero VAT the net price equals the gross price.
        if (VAT == 0)
        {
            h.CenaBrutto = Math.Round(BruttoKurs + Cena, 2);
            h.CenaNetto = h.CenaBrutto;
        }
        else
        {
            h.CenaBrutto = Math.Round(BruttoKurs + Cena, 2);
            h.CenaNetto = Math.Round(h.CenaBrutto / (1 + (h.VatW)), 2);
        }
        h.CenaZakupu = linia.CenaZakupu;
        h.Ilosc = Qunatity;
        // Line value is net × quantity, kept to 4 decimals.
        h.Wartosc = Math.Round(h.CenaNetto * Qunatity, 4);
        h.Vat = 0;
        h.JM = 0;
        h.JMs = ChildItem.JM;
        h.Opis = string.Empty;
        h.EAN = ChildItem.EAN;

        Wplywy = Wplywy - Cena;

        // Running total of rounded gross line values, compared with the bundle total on the last
        // component.
        ZgodnościBrutto = ZgodnościBrutto + Math.Round(h.CenaBrutto * h.Ilosc, 2);

        // The last component absorbs the difference, divided by its own quantity. For example, a
        // 0.01 shortfall with quantity 1 adds 0.01 gross and 0.01/1.23 ≈ 0.008 net. This runs only
        // when the last component has a positive quantity, since it sits inside that check.
        if (lp == zp.Count)
        {
            decimal cenaNettoPoPodatku = 0;
            decimal cenaBruttoKorygowana = 0;
            if (linia.CenaBrutto * linia.Ilosc > ZgodnościBrutto)
            {
                cenaBruttoKorygowana = (linia.CenaBrutto * linia.Ilosc - ZgodnościBrutto) / Qunatity;
                cenaNettoPoPodatku = cenaBruttoKorygowana / (1 + VAT / 100);
            }
            else
            {
                // Same formula as above, giving a negative correction when the lines exceed the
                // bundle total.
                cenaBruttoKorygowana = -1 * (ZgodnościBrutto - linia.CenaBrutto * linia.Ilosc) / Qunatity;
                cenaNettoPoPodatku = cenaBruttoKorygowana / (1 + VAT / 100);
            }
            h.CenaNetto = h.CenaNetto + Math.Round(cenaNettoPoPodatku, 3);
            h.CenaBrutto = h.CenaBrutto + Math.Round(cenaBruttoKorygowana, 2);
            h.Wartosc = h.Wartosc + Math.Round(cenaNettoPoPodatku, 3) * h.Ilosc;
        }
        // Sum keeps the unrounded gross total used by the leftover check below.
        Sum = Sum + h.CenaBrutto * h.Ilosc;

        zestawy.Add(h);
    }
    lp++;
}

// The per-line correction divides by the last line's quantity and rounds, so a cent can still be
// left over. For example, a remainder of 0.01 over quantity 3 gives 0.0033, which rounds to 0.00.
// The leftover goes onto a line with quantity 1. If there is none, one unit is split off the first
// line with more than one unit into a new line that carries the leftover. When every line holds
// less than one unit, the leftover is not placed.
if (razem != Math.Round(Sum, 2) && zestawy.Any(x => x.Ilosc >= 1))
{
    Linia lnr = zestawy.Where(x => x.Ilosc == 1).FirstOrDefault();
    if (lnr != null)
    {
        // Only the gross price of that one-unit line is adjusted.
        lnr.CenaBrutto += razem - Sum;
        linie.AddRange(zestawy);
    }
    else
    {
        // The surrounding check guarantees a line with at least one unit, and none has exactly
        // one, so one with more than one exists.
        Linia h0 = zestawy.First(x => x.Ilosc > 1);
        h0.Ilosc -= 1;
        h0.Wartosc = Math.Round(h0.CenaNetto * h0.Ilosc, 4);
        decimal bruttoNewPos = h0.CenaBrutto + (razem - Sum);
        // Copies h0 as a one-unit line carrying the leftover; its Wartosc is the net value of that
        // single unit.
        Linia NewPos = new Linia
        {
            EAN = h0.EAN,
            Ilosc = 1m,
            Dystrybutor = h0.Dystrybutor,
            CenaBrutto = bruttoNewPos,
            Atrybut = h0.Atrybut,
            AktualnyStanMagazynowy = h0.AktualnyStanMagazynowy,
            Aukcja = h0.Aukcja,
            CenaNetto = Math.Round(bruttoNewPos / (1 + h0.VatW), 2),
            CenaZakupu = h0.CenaZakupu,
            Company = h0.Company,
            CzyUsluga = h0.CzyUsluga,
            CzyUslugaJednorazowa = h0.CzyUslugaJednorazowa,
            CzyWirtualny = h0.CzyWirtualny,
            erpId = h0.erpId,
            Id = h0.Id,
            JM = h0.JM,
            JMs = h0.JMs,
            Nazwa = h0.Nazwa,
            Opis = h0.Opis,
            Order = h0.Order,
            Pomin = h0.Pomin,
            Produkt = h0.Produkt,
            Rabat = 0,
            ShortDescription = h0.ShortDescription,
            Symbol = h0.Symbol,
            Vat = h0.Vat,
            VatS = h0.VatS,
            VatW = h0.VatW,
            Warehouse = h0.Warehouse,
            Wartosc = Math.Round(bruttoNewPos / (1 + h0.VatW), 2),
            WspolczynnikRotacji = h0.WspolczynnikRotacji,
            Zestaw = h0.Zestaw
        };
        zestawy.Add(NewPos);
        linie.AddRange(zestawy);
    }

}
else
{
    linie.AddRange(zestawy);
}
                    linia.ERPZestaw = zestawy; // zapisz zestawy do linii na czas importu dok
                }
                else
                {
                    // Lines that fail the split condition pass through unchanged apart from this
                    // flag.
                    linia.CzyKomplet = false;
                    linie.Add(linia);
                }
            }
            return linie;
        }

        /// <summary>
        /// Returns true for a fixed set of symbols; any other symbol is looked up and counts as a
        /// service only when its product type is Usluga.
        /// </summary>
        private bool CzyUsluga(string _symbol)
        {
            bool Czy = false;
            switch (_symbol)
            {
                case "k11":
                case "k10":
                case "s11":
                case "s10":
                case "xt610":
                case "xtunpack":
                case "pak1s":
                case "pak2s":
                case "pak4s":
                    Czy = true;
                    break;
                default:
                    Czy = subiekt_api.sys.znajdzRodzajTowaru(_symbol,(SqlConnection)Conn, (SqlTransaction)Trans) == (int)subiekt_api.RodzajTowaru.Usluga; 
                    break;
            }
            return Czy;
        }
        /// <summary>
        /// Returns the id of the contractor whose code matches Nazwa, creating the contractor and
        /// its addresses when none is found. Failed inserts only set ErrMsg, so a later failure
        /// overwrites an earlier message.
        /// </summary>
        private int GetProducent(string Nazwa)
        {
            subiekt_api.kontr.Kontrahent k = new subiekt_api.kontr.Kontrahent();
            k.Trans = (SqlTransaction)Trans;
            k.Conn = (SqlConnection)Conn;
            k.Prepare();
            // A positive result means an existing contractor was found.
            int ret = (int)k.KodKontrahentaPrepare(Nazwa);

            if (ret > 0)
            {
                subiekt_api.kontr.Adres aa;
                // A result below 1 means the contractor has no main invoice address, so one is
                // added using a new id from Identity.
                if (subiekt_api.sys.znajdzAdresGl(ret, (int)subiekt_api.Erp.TypAdresu.Faktury, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    aa = new subiekt_api.kontr.Adres();
                    aa.Conn = (SqlConnection)Conn;
                    aa.Trans = (SqlTransaction)Trans;
                    aa.Adr_Id = (int)subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                    aa.Adr_IdObiektu = (int)ret;
                    aa.Adr_Nazwa = k.Kh_Symbol = Nazwa;
                    aa.Adr_NazwaPelna = aa.Adr_Nazwa;
                    aa.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Faktury; //Adres główny
                    if (!aa.Dodaj())
                    {
                        ErrMsg = aa.ErrMsg;
                    }
                    aa = null;
                }

                // The delivery address is checked and added the same way as the invoice address
                // above.
                if (subiekt_api.sys.znajdzAdresGl(ret, (int)subiekt_api.Erp.TypAdresu.Dostawy, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    aa = new subiekt_api.kontr.Adres();
                    aa.Conn = (SqlConnection)Conn;
                    aa.Trans = (SqlTransaction)Trans;
                    aa.Adr_Id = (int)subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                    aa.Adr_IdObiektu = (int)ret;
                    aa.Adr_Nazwa = k.Kh_Symbol = Nazwa;
                    aa.Adr_NazwaPelna = aa.Adr_Nazwa;
                    aa.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Dostawy; //Adres magazynowa
                    if (!aa.Dodaj())
                    {
                        ErrMsg = aa.ErrMsg;
                    }
                    aa = null;
                }
            }
            else
            {
                // New contractor: the symbol is Nazwa and the id is reserved with Identity before
                // inserting.
                k.Kh_Symbol = Nazwa;
                k.Kh_Rodzaj = (int)subiekt_api.Erp.TypKontr.Kontrahent;
                k.Kh_Id = (int)subiekt_api.sys.Identity("kh_Kontrahent", (SqlConnection)Conn, (SqlTransaction)Trans);
                // If the insert fails, ret keeps the lookup result. The addresses below are still
                // attempted with the reserved k.Kh_Id.
                if (!k.Dodaj())
                {
                    ErrMsg = k.ErrMsg;
                }
                else
                {
                    ret = k.Kh_Id;
                }
                // A new contractor gets three addresses, basic, invoice and delivery, each with
                // its own id from Identity.
                subiekt_api.kontr.Adres a = new subiekt_api.kontr.Adres();
                a.Conn = (SqlConnection)Conn;
                a.Trans = (SqlTransaction)Trans;
                a.Adr_Id = (int)subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                a.Adr_IdObiektu = (int)k.Kh_Id;
                a.Adr_Nazwa = Nazwa;
                a.Adr_NazwaPelna = a.Adr_Nazwa;
                a.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Podstawowy; //Adres siedziby firmy
                if (!a.Dodaj())
                {
                    ErrMsg = a.ErrMsg;
                }
                a = null;

                a = new subiekt_api.kontr.Adres();
                a.Conn = (SqlConnection)Conn;
                a.Trans = (SqlTransaction)Trans;
                a.Adr_Id = (int)subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                a.Adr_IdObiektu = (int)k.Kh_Id;
                a.Adr_Nazwa = Nazwa;
                a.Adr_NazwaPelna = a.Adr_Nazwa;
                a.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Faktury; //Adres główny
                if (!a.Dodaj())
                {
                    ErrMsg = a.ErrMsg;
                }
                a = null;

                a = new subiekt_api.kontr.Adres();
                a.Conn = (SqlConnection)Conn;
                a.Trans = (SqlTransaction)Trans;
                a.Adr_Id = (int)subiekt_api.sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                a.Adr_IdObiektu = (int)k.Kh_Id;
                a.Adr_Nazwa = Nazwa;
                a.Adr_NazwaPelna = a.Adr_Nazwa;
                a.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Dostawy; //Adres magazynowa
                if (!a.Dodaj())
                {
                    ErrMsg = a.ErrMsg;
                }
                a = null;
            }
            // Returns either the found id or the id of the newly added contractor.
            return ret;
        }
    }
}
