/*
 * Updates product records through an ERP connection handle that every method casts from object to
 * Uchwyt. UpdateProduct finds one assortment item by ID and may register a supplier with a
 * purchase price. It then sets the evidence price, the internet-shop flag and several named custom
 * fields, and saves once, returning a single State. UpdatePrice walks a product's price-list
 * positions and sets each net price, either from supplied prices or from the position's markup
 * times the purchase price, with one State per position. ZerujWirtualne writes zero into the
 * A2S_ID custom field of every product; all three report exceptions as State messages instead of
 * throwing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.PolaWlasne2;
using InsERT.Moria.Sfera;
using Newtonsoft.Json;
using Waluta = InsERT.Moria.ModelDanych.Waluta;
using InsERT.Mox.DatabaseAccess;
using calbetro.Connection;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        /// <summary>
        /// Conn must be a Uchwyt: any other object makes the cast throw, and the catch below turns
        /// that into a failed State prefixed "UpdateProduct: ". When updateCena is false, the
        /// supplier purchase price is still recorded, but CenaEwidencyjna is left alone.
        /// </summary>
        public static State UpdateProduct(object Conn, UpdProduct upd , bool updateCena = true)
        {
            // The result starts as a failure with an empty message; only a successful Zapisz turns
            // it into Result true with "OK".
            State GlobalResult = new State() { Message = "", Result = false };
            try
            {
                IAsortymenty sfAsortyment = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                IEnumerable<IZaawansowanePoleWlasne> polaWlasne;

                // The PLN currency is fetched before the product lookup, so it is requested even
                // when the ID turns out not to exist.
                Waluta WalutaPLN = getWaluta("PLN", (Uchwyt)Conn);

                // Scans all assortment items for a matching Id; FirstOrDefault yields null when
                // nothing matches, which leads to the "cannot find" message below.
                Asortyment asortyment = sfAsortyment.Dane.Wszystkie().Where(x => x.Id == upd.ID).FirstOrDefault();
                if (asortyment != null)
                {
                    // Znajdz returns the editable business object whose Dane, Zapisz and Bledy are
                    // used for every change and the final save below.
                    var produkt = sfAsortyment.Znajdz(asortyment);
                    // The null check guards the (decimal) unwrap of the purchase price passed to
                    // DodajDostawce.
                    if (upd.CenaZakupu != null)
                    {
                        DodajDostawce((Uchwyt)Conn, produkt, upd.Dostawca, upd.SymbolDostawcy, upd.SymbolDostawcywERP, (decimal) upd.CenaZakupu , WalutaPLN);
                    }

                    // Both conditions are needed: with updateCena false and CenaZakupu 12.50, the
                    // supplier receives 12.50 but the evidence price keeps its old value.
                    if (updateCena)
                    {
                        if (upd.CenaZakupu != null)
                        {
                            produkt.Dane.CenaEwidencyjna = upd.CenaZakupu.Value;
                        }
                    }
                    // A null Internet value leaves the shop flag unchanged.
                    if (upd.Internet != null)
                    {
                        produkt.Dane.SklepInternetowy = upd.Internet.Value;
                    }
                    

                    // If the custom-field definitions cannot be read, this whole block is skipped,
                    // but the product is still saved below with the changes made so far.
                    if (((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<Asortyment>(out polaWlasne))
                    {
                        // Fields are found by exact name; a field that does not exist is silently
                        // skipped.
                        IZaawansowanePoleWlasne pStan = polaWlasne.Where(w => w.Nazwa == "Stan").FirstOrDefault();
                        // This accessor is bound to produkt.Dane and is reused for Status, A2S_ID
                        // and Dostawca; SumaStan gets its own accessor further down.
                        IPolaWlasneAdv2Accessor pWartosc = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(produkt.Dane, true);

                        if (pStan != null)
                        {
                            if (upd.Stan != null)
                            {
                                // Only integer and real field types are handled; any other type
                                // leaves the value untouched. If Stan carries a fraction, the
                                // (int) cast drops it, so 3.7 is stored as 3.
                                switch (pStan.Typ)
                                {
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.Calkowitoliczbowy:
                                        pWartosc.UstawWartoscTypuLiczbaCalkowita(pStan.Nazwa, (int)upd.Stan);
                                        break;
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.Rzeczywistoliczbowy:
                                        pWartosc.UstawWartoscTypuLiczbaRzeczywista(pStan.Nazwa, upd.Stan);
                                        break;
                                }
                            }
                        }
                        // Follows the same pattern as Stan: the name must match, the input must be
                        // non-null, and the field type decides between integer and real.
                        IZaawansowanePoleWlasne pSumaStan = polaWlasne.Where(w => w.Nazwa == "SumaStan").FirstOrDefault();
                        IPolaWlasneAdv2Accessor pSumaWartosc = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(produkt.Dane, true);

                        if (pSumaStan != null)
                        {
                            if (upd.SumaStan != null)
                            {
                                switch (pSumaStan.Typ)
                                {
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.Calkowitoliczbowy:
                                        pSumaWartosc.UstawWartoscTypuLiczbaCalkowita(pSumaStan.Nazwa, (int)upd.SumaStan);
                                        break;
                                    case TypSkalarnyZaawansowanegoPolaWlasnego.Rzeczywistoliczbowy:
                                        pSumaWartosc.UstawWartoscTypuLiczbaRzeczywista(pSumaStan.Nazwa, upd.SumaStan);
                                        break;
                                }
                            }
                        }

                        IZaawansowanePoleWlasne pStatus = polaWlasne.Where(w => w.Nazwa == "Status").FirstOrDefault();
                        if (pStatus != null)
                        {
                            // A null or empty status leaves the field unchanged, so this path
                            // cannot clear an existing status.
                            if (!string.IsNullOrEmpty(upd.Status))
                            {
                                pWartosc.UstawWartoscTypuTekst(pStatus.Nazwa, upd.Status);
                            }
                        }

                        IZaawansowanePoleWlasne A2S = polaWlasne.Where(w => w.Nazwa == "A2S_ID").FirstOrDefault();
                        if (A2S != null)
                        {
                            // Only positive IDs are written, and only into an integer-typed field;
                            // zero or negative input keeps the stored value. ZerujWirtualne is the
                            // method that writes zeros.
                            if (upd.A2S_ID > 0)
                            {
                                if (A2S.Typ == TypSkalarnyZaawansowanegoPolaWlasnego.Calkowitoliczbowy)
                                {
                                pWartosc.UstawWartoscTypuLiczbaCalkowita(A2S.Nazwa, upd.A2S_ID);
                                }
                            }
                        }

                        IZaawansowanePoleWlasne Dostawca = polaWlasne.Where(w => w.Nazwa == "Dostawca").FirstOrDefault();
                        if (Dostawca != null)
                        {
                            // Unlike the fields above, Dostawca is written whenever the field is
                            // text-typed, without checking upd.Dostawca for null or empty.
                            if (Dostawca.Typ == TypSkalarnyZaawansowanegoPolaWlasnego.Tekstowy)
                            {
                                pWartosc.UstawWartoscTypuTekst(Dostawca.Nazwa, upd.Dostawca);
                            }
                        }
                    }
                    // One save commits every change made above. On failure, each member-error key
                    // is appended as a "Symbol : key" line.
                    if (!produkt.Zapisz())
                    {
                        foreach (var b in produkt.Bledy)
                        {
                            var err = b;

                            foreach (var dx in err.MemberErrors)
                            {
                                GlobalResult.Message += string.Format("{0} : {1} \r\n", produkt.Dane.Symbol, dx.Key);
                            }
                        }
                        GlobalResult.Result = false;
                    }
                    else
                    {
                        GlobalResult.Result = true;
                        GlobalResult.Message = "OK";
                    }

                }
                else
                {
                    // The result is replaced with a failure that names the missing ID.
                    GlobalResult = new State() { Message = String.Format("Nie można znaleźć towaru o ID: {0}", upd.ID), Result = false };
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an invalid Conn cast or a failure inside DodajDostawce,
                // becomes a failed State with the exception message.
                GlobalResult = new State() { Message = "UpdateProduct: " + ex.Message, Result = false };
            }

            return GlobalResult;

        }


        /// <summary>
        /// Normally returns one State per price-list position of the product. A missing product or
        /// an exception adds a single failure State; an exception mid-loop leaves the States
        /// already added in front of it.
        /// </summary>
        public static List<State> UpdatePrice(object Conn, UpdProductPrice updPrice)
        {
            List<State> result = new List<State>();
            try
            {
                IAsortymenty sfAsortyment = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();

                Asortyment asortyment = sfAsortyment.Dane.Wszystkie().Where(x => x.Id == updPrice.ID).FirstOrDefault();
                if (asortyment != null)
                {
                    var produkt = sfAsortyment.Znajdz(asortyment);
                    var pozycjaCennika = ((Uchwyt)Conn).PodajObiektTypu<IPozycjeCennika>();
                    bool update = false;
                    // Stays null when Field is "None"; otherwise it holds CheckPole's answer. It
                    // only affects the retail (Detal) branch below.
                    bool? check = null;

                    if (updPrice.Field != "None")
                    {
                        if( CheckPole(updPrice.Field , produkt , (Uchwyt)Conn))
                        {
                            check = true;
                        } else {
                            check = false;
                        }
                    }

                    // Each position is handled on its own; update is reset every iteration so a
                    // match on one position cannot trigger a save on the next.
                    foreach (var c in produkt.Dane.PozycjeCennika)
                    {
                        State cenaUpdate = new State() { Result = false , Message = string.Empty  };
                        update = false;
                        var p = pozycjaCennika.Znajdz(c);

                        // In markup mode, a position is matched by comparing its price-list Id, as
                        // a string, with the configured level ids. A level counts only when its
                        // own supplied price is above zero, although the new price comes from
                        // Zakupu. Positions without a markup are skipped, and in the else-if chain
                        // the first matching level wins.
                        if (updPrice.TylkoZakupuNarzut)
                        {
                            // czy ustawione są narzuty
                            if (p.Narzut != null)
                            {
                                // czy cennik 1 czyli detal
                                if (p.Dane.Cennik.Id.ToString() == updPrice.PoziomCenyDetal && updPrice.Ceny.Detal > 0)
                                {
                                    update = true;
                                    // Net price is markup times purchase price, for example Narzut
                                    // 1.25 and Zakupu 80 give CenaNetto 100; every level branch
                                    // uses the same formula.
                                    p.Dane.CenaNetto = (decimal)p.Narzut * updPrice.Ceny.Zakupu;
                                }
                                // czy cennik 2 czyli hurt
                                else if (p.Dane.Cennik.Id.ToString() == updPrice.PoziomCenyHurt && updPrice.Ceny.Hurt > 0)
                                {
                                    update = true;
                                    p.Dane.CenaNetto = (decimal)p.Narzut * updPrice.Ceny.Zakupu;
                                }
                                // czy cennik 3 czyli ...
                                else if (p.Dane.Cennik.Id.ToString() == updPrice.Poziom3 && updPrice.Ceny.Poziom3 > 0)
                                {
                                    update = true;
                                    p.Dane.CenaNetto = (decimal)p.Narzut * updPrice.Ceny.Zakupu;
                                }
                                // czy cennik 4 czyli ...
                                else if (p.Dane.Cennik.Id.ToString() == updPrice.Poziom4 && updPrice.Ceny.Poziom4 > 0)
                                {
                                    update = true;
                                    p.Dane.CenaNetto = (decimal)p.Narzut * updPrice.Ceny.Zakupu;
                                }
                                // czy cennik 5 czyli ...
                                else if (p.Dane.Cennik.Id.ToString() == updPrice.Poziom5 && updPrice.Ceny.Poziom5 > 0)
                                {
                                    update = true;
                                    p.Dane.CenaNetto = (decimal)p.Narzut * updPrice.Ceny.Zakupu;
                                }
                            }
                        } else
                        {
                            // czy cennik 1 czyli detal
                            if (p.Dane.Cennik.Id.ToString() == updPrice.PoziomCenyDetal && updPrice.Ceny.Detal > 0)
                            {
                                // The retail price is assigned below in either case, but when
                                // CheckPole returned false, update stays false. The position is
                                // then not saved and is reported as unchanged.
                                if (check == null || (bool)check)
                                {
                                    update = true;
                                } else
                                {
                                    update = false;
                                }
                                p.Dane.CenaNetto = updPrice.Ceny.Detal;
                            }
                            // czy cennik 2 czyli hurt
                            else if (p.Dane.Cennik.Id.ToString() == updPrice.PoziomCenyHurt && updPrice.Ceny.Hurt > 0)
                            {
                                // The wholesale and later levels ignore check and are always
                                // flagged for saving when matched with a positive price.
                                update = true;
                                p.Dane.CenaNetto = updPrice.Ceny.Hurt;
                            }
                            // czy cennik 3 czyli ...
                            else if (p.Dane.Cennik.Id.ToString() == updPrice.Poziom3 && updPrice.Ceny.Poziom3 > 0)
                            {
                                update = true;
                                p.Dane.CenaNetto = updPrice.Ceny.Poziom3;
                            }
                            // czy cennik 4 czyli ...
                            else if (p.Dane.Cennik.Id.ToString() == updPrice.Poziom4 && updPrice.Ceny.Poziom4 > 0)
                            {
                                update = true;
                                p.Dane.CenaNetto = updPrice.Ceny.Poziom4;
                            }
                            // czy cennik 5 czyli ...
                            else if (p.Dane.Cennik.Id.ToString() == updPrice.Poziom5 && updPrice.Ceny.Poziom5 > 0)
                            {
                                update = true;
                                p.Dane.CenaNetto = updPrice.Ceny.Poziom5;
                            }

                        }

                        // Saving needs both the CzyAktualizowac switch and a matched level.
                        // Otherwise the position is reported as "Cena niezmieniona" with Result
                        // true, even if a new price was computed, so CzyAktualizowac false works
                        // as a dry run.
                        if (updPrice.CzyAktualizowac && update)
                        {
                            if (!p.Zapisz())
                            {
                                foreach (var b in p.Bledy)
                                {
                                    foreach (var dx in b.MemberErrors)
                                    {
                                        // Each error line carries the product symbol, the member
                                        // key and the price level name, so several failing
                                        // positions can be told apart.
                                        cenaUpdate.Message += string.Format("{0} {1} : {2} \r\n", produkt.Dane.Symbol, dx.Key, p.Dane.Cennik.PoziomCen.Nazwa);
                                    }
                                }
                                cenaUpdate.Result = false;
                            } else { cenaUpdate = new State() { Message = string.Format("Zaktualizowana cena: {0}", p.Dane.Cennik.PoziomCen.Nazwa), Result = true }; }
                        }
                        else {
                            cenaUpdate = new State() { Message = string.Format("Cena niezmieniona: {0}", p.Dane.Cennik.PoziomCen.Nazwa), Result = true };
                        }
                        result.Add(cenaUpdate);

                    }

                }
                else
                {
                    // A missing product yields a single failure State instead of one per position.
                    result.Add(new State() { Message = String.Format("Nie można znaleźć towaru o ID: {0}", updPrice.ID), Result = false });
                }

            }
            catch (Exception ex)
            {
                // The exception State is appended after any per-position States already collected.
                result.Add(new State() { Message = "UpdatePrice: " + ex.Message, Result = false });
            }

            return result;
        }

        /// <summary>
        /// Writes zero into the A2S_ID custom field of each product, saving them one by one and
        /// recording a State per product processed. If the field definitions cannot be read, the
        /// returned list is empty.
        /// </summary>
        public static List<State> ZerujWirtualne(object Conn)
        {
            List<State> result = new List<State>();
            try
            {
                IAsortymenty sfAsortyment = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();

                IEnumerable<IZaawansowanePoleWlasne> polaWlasne;
                // When the definitions cannot be retrieved there is no else branch, so the caller
                // receives an empty list with no message.
                if (((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<Asortyment>(out polaWlasne))
                {
                    IZaawansowanePoleWlasne pA2S = polaWlasne.Where(w => w.Nazwa == "A2S_ID").FirstOrDefault();
                    if (pA2S != null)
                    {
                        // pobieranie wszystkich produktów
                        foreach (Asortyment asortyment in sfAsortyment.Dane.Wszystkie())
                        {
                            var produkt = sfAsortyment.Znajdz(asortyment);

                            State _result = new State() { Message = string.Empty, Result = false };

                            // The per-product try makes an exception on one product record a
                            // failure State and move on to the next product.
                            try
                            {
                                IPolaWlasneAdv2Accessor pWartosc = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(produkt.Dane, true);
                                // For a field of any other type, nothing is set, but the product
                                // is still saved.
                                if (pA2S.Typ == TypSkalarnyZaawansowanegoPolaWlasnego.Calkowitoliczbowy)
                                {
                                    int val = 0;
                                    pWartosc.UstawWartoscTypuLiczbaCalkowita(pA2S.Nazwa, val);
                                }
                                else if (pA2S.Typ == TypSkalarnyZaawansowanegoPolaWlasnego.Rzeczywistoliczbowy)
                                {
                                    decimal val = 0;
                                    pWartosc.UstawWartoscTypuLiczbaRzeczywista(pA2S.Nazwa, val);
                                }
                                if (!produkt.Zapisz())
                                {
                                    foreach (var b in produkt.Bledy)
                                    {
                                        var err = b;

                                        foreach (var dx in err.MemberErrors)
                                        {
                                            _result.Message += string.Format("{0} : {1} \r\n", produkt.Dane.Symbol, dx.Key);
                                        }
                                    }
                                    _result.Result = false;
                                    result.Add(_result);
                                    // A failed save adds its State and stops the whole loop, so
                                    // later products are not zeroed. Because break skips the add
                                    // after the try, the failing product appears only once; with
                                    // three products where the second fails, the list holds "OK"
                                    // followed by the failure.
                                    break;
                                }
                                else
                                {
                                    _result.Result = true;
                                    _result.Message = "OK";
                                }
                            }
                            catch (Exception ex)
                            {
                                _result.Result = false;
                                // The message is appended, so it follows any text already
                                // collected for this product.
                                _result.Message += "Asortyment " + produkt.Dane.Symbol + " Błąd: " + ex.Message;
                            }
                            // Adds one State per product, whether it was saved successfully or
                            // caught an exception.
                            result.Add(_result);
                        }
                    }
                    else
                    {
                        // Without an A2S_ID field, no product is touched and a single failure
                        // State explains why.
                        result.Add(new State() { Message = "Niema pola A2S_ID, nic nie wykonałem", Result = false });
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from this outer catch carry the prefix "UpdateProduct: ", not the name of
                // this method.
                result.Add(new State() { Message = "UpdateProduct: " + ex.Message, Result = false });
            }

            return result;

        }

    }
        
}
