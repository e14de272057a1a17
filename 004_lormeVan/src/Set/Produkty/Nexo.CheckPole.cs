/*
 * Creates and updates assortment items in the ERP through the InsERT Moria Sfera API, and reads a
 * logical custom field of an item. CheckPole returns false when the field is not found, is not
 * logical, has no value, or any call throws. DodajProdukt creates an item when TowarId is not
 * positive. If an id is then known, it reloads the item by symbol, refreshes its VAT, shop flag,
 * optional price and barcode, and saves it. ErrMsg collects messages from both saves, and the
 * return value reports success.
 */
using System;
using System.Linq;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        /// <summary>
        /// Sprawdzenie czy pole istnieje i ma wartość
        /// </summary>
        static bool CheckPole(string poleWlasne, InsERT.Moria.Asortymenty.IAsortyment jestTowar, InsERT.Moria.Sfera.Uchwyt Conn)
        {
            // False is the default for every path that does not reach a set logical value,
            // including an exception caught below.
            bool wartosc = false;
            try
            {
                if (Conn.PodajObiektTypu<InsERT.Moria.PolaWlasne2.IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<InsERT.Moria.ModelDanych.Asortyment>(out var polaWlasne))
                {
                    // A "PW_" text in the caller's name is removed before matching on
                    // Identyfikator, so "PW_X" and "X" find the same field.
                    InsERT.Moria.PolaWlasne2.IZaawansowanePoleWlasne pole = polaWlasne.Where(r => r.Identyfikator == poleWlasne.Replace("PW_", string.Empty)).FirstOrDefault();
                    if (pole != null)
                    {
                        // The value is read through an accessor built on the item's data, and it
                        // is looked up by the field's Nazwa rather than its identifier.
                        var polaWlasneAccessror = Conn.UtworzPolaWlasneAdv2Accessor(jestTowar.Dane, true);
                        if (pole.Typ == InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.Logiczny)
                        {
                            // Null means the item holds no value for this field, so the result
                            // stays false.
                            bool? polaLogiczne = polaWlasneAccessror.PobierzWartoscTypuLogicznego(pole.Nazwa);
                            if (polaLogiczne != null)
                            {
                                wartosc = (bool)polaLogiczne;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            return wartosc;
        }

        /// <summary>
        /// Dodaje produkty do ERP
        /// </summary>
        bool DodajProdukt(InsERT.Moria.Asortymenty.IAsortymenty menedzerAsortymentow, InsERT.Moria.ModelDanych.JednostkaMiary sztuka, ref int TowarId, Produkt produkt, ref bool CzyNowyProdukt)
        {
            ErrMsg = string.Empty;
            bool wynik = true;
            // The VAT rate is divided by 100 before the lookup, and the same rate is later used
            // for both sales and purchase.
            var artykul = Zamowienia.Nexo.getVAT(produkt.StawkaVAT / 100, (InsERT.Moria.Sfera.Uchwyt)Conn);

            /// i child produktu nie ma w ERP
            if (TowarId <= 0)
            {
                using (var nowyTowar = menedzerAsortymentow.Utworz())
                {
                    // The flag is set before saving, so it is true even if the save below fails.
                    CzyNowyProdukt = true;
                    nowyTowar.Dane.Symbol = produkt.Symbol;
                    nowyTowar.Dane.Nazwa = produkt.Nazwa;
                    nowyTowar.JednostkiMiary.DodajPodstawowaJednostkeMiary(sztuka);
                    nowyTowar.Dane.StawkaVatSprzedaz = artykul;
                    nowyTowar.Dane.StawkaVatKupno = artykul;
                    // The purchase price is copied only when it is positive, so zero or a negative
                    // price leaves the new item's default.
                    if (produkt.Ceny.Zakupu > 0)
                    {
                        nowyTowar.Dane.CenaEwidencyjna = produkt.Ceny.Zakupu;
                    }
                    nowyTowar.Dane.SklepInternetowy = true;
                    var rodzajeTowarow = ((InsERT.Moria.Sfera.Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IRodzajeAsortymentu>();
                    // The configuration decides whether the new item is created as a Komplet or as
                    // a plain Towar.
                    if (Konfiguracja.ReplaceItemToSet)
                    {
                        nowyTowar.Dane.Rodzaj = rodzajeTowarow.DaneDomyslne.Komplet;
                    }
                    else
                    {
                        nowyTowar.Dane.Rodzaj = rodzajeTowarow.DaneDomyslne.Towar;
                    }
                    if (nowyTowar.Zapisz() == false)
                    {
                        foreach (var e in nowyTowar.Bledy)
                        {
                            foreach (var x in e.MemberErrors)
                            {
                                // These messages are appended without a line break, unlike those
                                // from the later save.
                                ErrMsg += String.Format("Produkt {0}: {1}", produkt.Symbol, x.Key);
                                wynik = false;
                            }
                        }
                    }
                    else
                    {
                        // The new id is returned through the ref parameter, so the block below
                        // also runs for an item just created.
                        TowarId = nowyTowar.Dane.Id;
                    }
                }
            }

            // If creation failed, TowarId stays at zero or below and the update is skipped.
            if (TowarId > 0)
            {
                // The item is fetched by symbol, not by TowarId.
                var jestTowar = menedzerAsortymentow.Znajdz(produkt.Symbol);
                if (Konfiguracja.CzyAktualizowacCeny && produkt.Ceny.Zakupu > 0)
                {
                    jestTowar.Dane.CenaEwidencyjna = produkt.Ceny.Zakupu;
                }
                jestTowar.Dane.SklepInternetowy = true;
                jestTowar.Dane.StawkaVatSprzedaz = artykul;
                jestTowar.Dane.StawkaVatKupno = artykul;

                /// EAN - kod kreskowy produktu
                if (produkt.EAN != string.Empty)
                {
                    var kod = new InsERT.Moria.ModelDanych.KodKreskowy()
                    {
                        Kod = produkt.EAN
                    };
                    // Sprawdzam czy istnieje produkt o takim EAN kodzie jak posiada obecny produkt w zamówieniu
                    var dane = menedzerAsortymentow.Dane.Wszystkie().Where(r => r.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Any(e => e.Kod == kod.Kod));

                    // The EAN is added only when no item in the whole assortment has it on its
                    // basic unit, which also avoids adding it twice to this item. When added, it
                    // becomes the primary barcode.
                    if (dane.Count() == 0)
                    {
                        jestTowar.Dane.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Add(kod);
                        /// Jeżeli dodaremy ten EAN produktowi wtedy oznaczamy go jako podstawowy
                        jestTowar.Dane.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kod;
                    }
                }
                if (wynik && jestTowar.Zapisz() == false)
                {
                    foreach (var e in jestTowar.Bledy)
                    {
                        foreach (var x in e.MemberErrors)
                        {
                            ErrMsg += string.Format("Produkt {0}: {1}\n", produkt.Symbol, x.Key);
                        }
                    }
                    // The result is false whenever the save fails, even if no member errors were
                    // listed.
                    wynik = false;
                }
            }
            return wynik;
        }
    }
}
