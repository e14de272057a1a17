/*
 * Builds the lines of a document in the Subiekt database through subiekt_api, and prepares and
 * dispatches inter-warehouse (MM) transfers. DodajLinie is the main path: it optionally splits
 * product sets, resolves each line's product and VAT rate, prices the line, inserts it and adds
 * its values to the running totals returned in wyjscie. All database work goes through the shared
 * Conn and Trans, so every lookup and insert joins the caller's transaction. Failures are reported
 * by returning false with ErrMsg set, sometimes with EventID as well. The NoweLinie field is left
 * holding the lines that were processed, for callers that read it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using subiekt_api;
using subiekt_api.dok;
using calbetro.Core.ERP.Dokumenty;
using calbetro.Connection;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Stops at the first failing line and returns false. Lines inserted before that point have
        /// already been written inside Trans. On success wyjscie holds the net, gross and VAT
        /// totals, split into goods (TW) and services (US).
        /// </summary>
        private bool DodajLinie(subiekt_api.dok.dokument Dokument, int poziomCenowy, List<calbetro.Core.ERP.Dokumenty.Linia> Linie, Opcje.Linia Ustawienia, out Wartosci wyjscie, List<VatMap> VatMaps, int kraj, bool orderPurchisePrice, DaneDoKursu jakiKursSubiekt , long dokumentSklepId = 0, decimal totalWithRabat = 0, bool kompensata = true, bool isUpdated = false, List<subiekt_api.dok.dokument.RemoveItem> removeItems = null)
        {
            // Starts the totals from zero, because each inserted line adds to them with +=.
            wyjscie = new Wartosci();
            // Cleared first because the checks after RozbijKomplety and MontazKompletow treat any
            // non-empty ErrMsg as a failure reported by those helpers.
            ErrMsg = string.Empty;
            bool value = true;
            // One-based row counter, used both as the line's Lp and in error messages. It only
            // advances after a successful insert, so lines that are skipped leave no gaps in the
            // numbering.
            int i = 1;
            NoweLinie = new List<calbetro.Core.ERP.Dokumenty.Linia>();

            if (Ustawienia.rozbijKomplet)
            {
                // Splitting expands set lines into their components, and the merge option then
                // combines the resulting lines. A helper that sets ErrMsg makes the method fail
                // with EventID 24.
                NoweLinie = RozbijKomplety(Linie, Ustawienia, jakiKursSubiekt, Dokument.Dok_Waluta);
                if (Ustawienia.KompletMergeLines)
                    NoweLinie = ImportDokumentu.MergeLinie(NoweLinie);
                if(!String.IsNullOrEmpty(ErrMsg))
                {
                    EventID = 24;
                    return false;
                }
            }
            else
            {
                // Without splitting, NoweLinie refers to the caller's own list rather than a copy.
                NoweLinie = Linie;
            }

            if(Ustawienia.MontazKompletow)
            {
                // Set assembly works on the original Linie, not on the split NoweLinie, and its
                // errors end the method with EventID 23.
                MontazKompletow(Linie, Ustawienia, dokumentSklepId);
                if (!String.IsNullOrEmpty(ErrMsg))
                {
                    EventID = 23;
                    return false;
                }
            }

            // Cache passed to DodajProdukt. The prefix lookup below searches it before querying
            // the database, so a product listed here under the prefixed symbol is reused without
            // another query.
            List<RememberItem> products = new List<RememberItem>();


            if (ErrMsg == string.Empty)
            {
                // Both CN and PKWiU codes are filled only when the schema has the CN column, checked
                // once for all lines; the flag also tells each line whether to write them.
                bool czyKodyCNPKWiU = subiekt_api.sys.isExistTableColumn("tw__Towar", "tw_KodCN", (SqlConnection)Conn, (SqlTransaction)Trans);
                //Dodaj do dokumentu
                foreach (calbetro.Core.ERP.Dokumenty.Linia itm in NoweLinie.Where(x => !x.Pomin))
                {
                    // Each line object is bound to the same connection and transaction as the
                    // document.
                    subiekt_api.dok.linie linia = new subiekt_api.dok.linie()
                    {
                        Conn = (SqlConnection)Conn,
                        Trans = (SqlTransaction)Trans
                    };
                    // A line must carry a symbol or an EAN unless it is a one-time service. The
                    // symbol is trimmed before the check, but the EAN must be exactly empty to
                    // fail it.
                    if (!itm.CzyUslugaJednorazowa && itm.Symbol.Trim() == string.Empty &&  itm.EAN == string.Empty)
                    {
                        ErrMsg = "nieprawidłowy symbol w wierszu numer " + i.ToString() + ": " + itm.Nazwa + ", brak symbolu produktu oraz EAN";
                        EventID = 22;
                        return false;
                    }

                    bool czyJednorazowy = false;
                    bool productHasSerial = false;
                    string outVariant = string.Empty;

                    // A positive id means the product was found. A value of -1 is the case that
                    // may lead to creating the product further down, while other non-positive
                    // values never do.
                    var idTowaru = SzukajSymbolu(i, itm, Ustawienia, out productHasSerial, out outVariant);

                    // Retries the lookup with the configured prefix, so prefix "X-" and symbol
                    // "123" search for "X-123". Only a hit in the products cache rewrites
                    // itm.Symbol; a hit through znajdzTowar leaves the symbol unchanged.
                    if (idTowaru <= 0 && !String.IsNullOrEmpty(Ustawienia.PrefixProdukt))
                    {
                        var prefixSymbol = string.Format("{0}{1}", Ustawienia.PrefixProdukt, itm.Symbol);
                        var product = products.Where(x => x.Symbol == prefixSymbol).FirstOrDefault();
                        if (product != null)
                        {
                            itm.Symbol = prefixSymbol;
                            idTowaru = product.Id;
                        }
                        else
                        {
                            idTowaru = sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, prefixSymbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                        }
                    }

                    // vat holds the VAT id and stawkaVat the percent rate. The product's own VAT
                    // is used when VATzSubiektGT is set, or when the line carries a zero rate,
                    // provided the product exists.
                    int vat = 0;
                    decimal stawkaVat = 0;
                    if ((Ustawienia.VATzSubiektGT || itm.VatW == 0) && idTowaru > 0)
                    {
                        vat = subiekt_api.sys.znajdzVATProduktu(idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                        stawkaVat = sys.znajdzVATStawkaProduktu(idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                        // This path is reached because VatW is 0. If the line's VatS symbol, with
                        // "PTU_" removed, resolves to a different id, that id wins and the rate
                        // becomes 0.
                        if(!Ustawienia.VATzSubiektGT)
                        {
                            int tempVat = sys.znajdzVATSymbol(itm.VatS.Replace("PTU_", string.Empty), (SqlConnection)Conn, (SqlTransaction)Trans);
                            if(tempVat > 0 && tempVat != vat)
                            {
                                stawkaVat = Math.Round((itm.VatW * 100), 2);
                                vat = tempVat;
                            }
                        }
                    }
                    else if(Ustawienia.RodzajOperacjiVat == 2)
                    {
                        // Operation type 2 forces the VAT symbol "oo" with a 0 rate.
                        vat = sys.znajdzVATSymbol("oo", (SqlConnection)Conn, (SqlTransaction)Trans);
                        stawkaVat = 0;
                    }
                    else if (Ustawienia.RodzajOperacjiVat > 0)
                    {
                        // For any other positive operation type, the id comes from the line's
                        // symbol and the rate from VatW, so 0.23 gives 23.00.
                        vat = sys.znajdzVATSymbol(itm.VatS.Replace("PTU_", string.Empty), (SqlConnection)Conn, (SqlTransaction)Trans);
                        stawkaVat = Math.Round((itm.VatW * 100), 2);
                    }
                    else
                    {
                        // A zero rate is looked up by symbol first. Any id still below 1 is then
                        // found by percent value, so VatW 0.08 searches for 8.
                        if (itm.VatW == 0)
                        {
                            vat = sys.znajdzVATSymbol(itm.VatS.Replace("PTU_", string.Empty), (SqlConnection)Conn, (SqlTransaction)Trans);
                            stawkaVat = Math.Round((itm.VatW * 100), 2);
                        }
                        if (vat < 1)
                        {
                            vat = sys.znajdzVAT(Convert.ToDecimal(itm.VatW) * 100, (SqlConnection)Conn, (SqlTransaction)Trans);
                            stawkaVat = Math.Round((itm.VatW * 100), 2);
                        }
                    }

                    // Mapping overrides every result above, including VAT taken from the product.
                    // A match on the rate text wins first, with a comma changed to a dot so "0,23"
                    // matches "0.23", and the country match is the fallback. NewVAT is parsed as
                    // the VAT id, and a value that does not parse sets vat to 0.
                    if (VatMaps != null && VatMaps.Count > 0)
                    {
                        var vatMap = VatMaps.Where(x => x.VAT == itm.VatW.ToString().Replace(",", ".")).FirstOrDefault();
                        if (vatMap != null)
                        {
                            int.TryParse(vatMap.NewVAT, out vat);
                            stawkaVat = sys.znajdzVATStawke(vat, (SqlConnection)Conn, (SqlTransaction)Trans);
                        }
                        else
                        {
                            vatMap = VatMaps.Where(x => x.Country == kraj).FirstOrDefault();
                            if (vatMap != null)
                            {
                                int.TryParse(vatMap.NewVAT, out vat);
                                stawkaVat = sys.znajdzVATStawke(vat, (SqlConnection)Conn, (SqlTransaction)Trans);
                            }

                        }
                    }

                    // With UslugaJednorazowaJezeliNieMa set, nothing is done here and the line
                    // becomes a one-time service below. Otherwise -1 creates the product unless
                    // niedodawajProZam is set, and blokujNowyProdukt can only fail the method when
                    // niedodawajProZam is set.
                    if (idTowaru < 1 && !itm.CzyUslugaJednorazowa)
                    {
                        if (Ustawienia.UslugaJednorazowaJezeliNieMa && idTowaru < 1)
                        { }
                        else 
                        {
                            if (idTowaru == -1 && !Ustawienia.niedodawajProZam)
                            {
                                // DodajProdukt supplies the new id through idTowaru, so the line
                                // continues as a found product.
                                if (!DodajProdukt(i, vat, productHasSerial, outVariant, itm, Ustawienia, out idTowaru, products))
                                {
                                    return false;
                                }
                            }
                            else if (idTowaru == -1 && Ustawienia.blokujNowyProdukt)
                            {
                                ErrMsg = string.Format("nie znaleziono produktu w bazie {0}", itm.Symbol);
                                return false;
                            }
                        }
                    }

                    // A line that still has no product and is not a service fails this test, so it
                    // is skipped without an error and without using a row number.
                    if (idTowaru > 0 || itm.CzyUslugaJednorazowa || (Ustawienia.UslugaJednorazowaJezeliNieMa && idTowaru < 1))
                    {
                        // An inactive product aborts the whole method, not just this line.
                        if (subiekt_api.pro.Produkt.CzyAktwny(idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans))
                        {
                            linia.Rezerwuj = Ustawienia.CzyRezerwacja ? true : false;

                            linia.Ob_DokId = Dokument.Dok_Id;
                            // Each line takes its own new identity from dok_ob before it is
                            // inserted.
                            linia.Ob_Id = subiekt_api.sys.Identity("dok_ob", (SqlConnection)Conn, (SqlTransaction)Trans);
                            linia.Ob_Znak = 1;
                            linia.Ob_DokHanId = Dokument.Dok_Id;

                            // The trade and warehouse positions both use the same counter.
                            linia.Ob_DokHanLp = i;
                            linia.Ob_DokMagLp = i;



                            // Both kinds of one-time service are stored without a product
                            // reference.
                            if (Ustawienia.UslugaJednorazowaJezeliNieMa && idTowaru < 1)
                            {
                                linia.Ob_TowId = 0;
                            }
                            else if (itm.CzyUslugaJednorazowa)
                            {
                                linia.Ob_TowId = 0;
                            }
                            else
                            {
                                linia.Ob_TowId = idTowaru;
                            }

                            // A description longer than 255 characters is cut to its first 254, so
                            // a 300-character text keeps 254.
                            if (itm.Opis.Length > 255)
                            {
                                linia.Ob_Opis = itm.Opis.Substring(0, 254);
                            }
                            else
                            {
                                linia.Ob_Opis = itm.Opis;
                            }

                            // The schema flag travels with the line, so the codes are only filled
                            // and written when the column exists.
                            linia.CNnPKWIuCodes = czyKodyCNPKWiU;
                            if (czyKodyCNPKWiU)
                            {
                                linia.Ob_TowKodCN = subiekt_api.sys.GetCNProductCode(idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                                linia.Ob_TowPkwiu = subiekt_api.sys.GetPKWiUProductCode(idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                            }

                            linia.Ob_Ilosc = itm.Ilosc;

                            // Takes the unit from the product card when configured and the product
                            // exists, otherwise the unit sent on the line.
                            if (idTowaru > 0 && Ustawienia.CzyJednostkaSubiekta)
                            {
                                linia.Ob_Jm = subiekt_api.pro.Produkt.GetJednostka(idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                            }
                            else
                            {
                                linia.Ob_Jm = itm.JMs;
                            }

                            // One-time services get kind 2 and a composed description. The default
                            // is symbol, newline, name, so "AB" and "Kabel" give "AB\nKabel"; the
                            // order flips when JednorazowaSymboldoOpisu is set or the symbol is
                            // empty.
                            if (itm.CzyUslugaJednorazowa || (Ustawienia.UslugaJednorazowaJezeliNieMa && idTowaru < 1))
                            {
                                czyJednorazowy = true;
                                linia.Ob_TowRodzaj = 2;
                                string opisJednorazowej = string.Format("{0}{2}{1}", itm.Symbol.Trim(), itm.Nazwa.Trim(), '\n');
                                if (Ustawienia.JednorazowaSymboldoOpisu || string.IsNullOrEmpty(itm.Symbol))
                                {
                                    opisJednorazowej = string.Format("{0}{2}{1}", itm.Nazwa.Trim(), itm.Symbol.Trim(), '\n');
                                }

                                if (itm.Opis.Trim().Length > 0)
                                {
                                    // With that option the three parts are joined with no
                                    // separator, followed by one trailing newline; without it,
                                    // each part is followed by a newline.
                                    if (Ustawienia.JednorazowaSymboldoOpisu)
                                    {
                                        opisJednorazowej = string.Format("{0}{1}{2}{3}", itm.Nazwa.Trim(), itm.Symbol.Trim(), itm.Opis.Trim(), '\n');
                                    }
                                    else
                                    {
                                        opisJednorazowej = string.Format("{0}{3}{1}{3}{2}{3}", itm.Symbol.Trim(), itm.Nazwa.Trim(), itm.Opis.Trim(), '\n');
                                    }
                                }

                                linia.Ob_Opis = opisJednorazowej;
                                // A text over 50 characters is cut to 49, newlines are stripped
                                // from both ends, and a single newline is added back.
                                if (linia.Ob_Opis.Length > 50)
                                {
                                    linia.Ob_Opis = linia.Ob_Opis.Substring(0, 49);
                                    linia.Ob_Opis = string.Format("{0}{1}", linia.Ob_Opis.Trim('\n'), '\n');
                                }

                                // The warehouse quantity is fixed at 1 and the cost at 0, whatever
                                // the ordered quantity.
                                linia.Ob_IloscMag = 1;
                                linia.Ob_CenaMag = 0;

                            }
                            else if (CzyUsluga(itm.Symbol.ToLower()))
                            {
                                czyJednorazowy = true;
                                linia.Ob_TowRodzaj = 2;
                                linia.Ob_IloscMag = subiekt_api.pro.Produkt.PoliczIloscMagazynowa(idTowaru, linia.Ob_Jm, itm.Ilosc, (SqlConnection)Conn, (SqlTransaction)Trans);
                                linia.Ob_CenaMag = 0;
                            }
                            else
                            {
                                // For goods, the kind comes from the database, the quantity is
                                // converted to the warehouse unit, and the cost is read for the
                                // configured warehouse.
                                linia.Ob_TowRodzaj = subiekt_api.sys.znajdzRodzajTowaru(idTowaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                                linia.Ob_IloscMag = subiekt_api.pro.Produkt.PoliczIloscMagazynowa(idTowaru, linia.Ob_Jm, itm.Ilosc, (SqlConnection)Conn, (SqlTransaction)Trans);
                                linia.Ob_CenaMag = subiekt_api.sys.GetCenaZakupu(idTowaru, Ustawienia.Magazyn, (SqlConnection)Conn, (SqlTransaction)Trans, orderPurchisePrice);
                            }


                            linia.Ob_VatId = vat;
                            linia.Ob_VatProc = stawkaVat;
                            linia.Ob_MagId = Ustawienia.Magazyn;


                            // Takes either the contractor's discount from the database or the
                            // line's own, rounded to 4 places. The LEO branch below may overwrite
                            // it.
                            if (Ustawienia.RabatUst)
                            {
                                linia.Ob_Rabat = subiekt_api.kontr.Kontrahent.GetRabat(Ustawienia.Kontrahent, (SqlConnection)Conn, (SqlTransaction)Trans);
                            }
                            else
                            {
                                linia.Ob_Rabat = Math.Round((itm.Rabat), 4);
                            }
                            decimal wartoscNetto = 0;
                            decimal wartoscBrutto = 0;

                            // LEO pricing applies only to real products. When a LEO price exists,
                            // the discount becomes the percentage gap between the list price and
                            // that price, and the line values stay undiscounted. When no LEO price
                            // exists, no discount is applied to the values at all.
                            if (!itm.CzyUslugaJednorazowa && Ustawienia.CzyRabatLEO && Ustawienia.CennikLEO > 0 && idTowaru > 0)
                            {
                                var leoRabat = subiekt_api.pro.Ceny.GetLeoRabat(idTowaru, Ustawienia.Kontrahent, Ustawienia.CennikLEO, Ustawienia.Magazyn, !Ustawienia.CzyBrutto ? 1 : 0, (SqlConnection)Conn, (SqlTransaction)Trans);
                                // Gross mode derives net from gross; net mode derives gross from
                                // net. For example, net 10.00 at 23% gives gross 12.30. The gross
                                // value is left unrounded here; it is rounded when the line
                                // values are set below.
                                if (leoRabat > 0 && !Ustawienia.CzyBrutto)
                                {
                                    linia.Ob_CenaNetto = Math.Round(itm.CenaNetto, 2);
                                    linia.Ob_CenaBrutto = Math.Round(itm.CenaNetto * (1 + (stawkaVat / 100)), 2);

                                    linia.Ob_CenaWaluta = linia.Ob_CenaNetto;

                                    // For example, a net price of 100.00 with a LEO price of 80
                                    // gives (100 - 80) / 100 * 100 = 20.0000.
                                    linia.Ob_Rabat = Math.Round((linia.Ob_CenaNetto - leoRabat) / linia.Ob_CenaNetto * 100, 4);

                                    wartoscNetto = Math.Round(linia.Ob_CenaNetto * linia.Ob_Ilosc, 2);
                                    wartoscBrutto = wartoscNetto * (1 + (stawkaVat / 100));
                                }
                                else if (leoRabat > 0 && Ustawienia.CzyBrutto)
                                {
                                    linia.Ob_CenaBrutto = Math.Round(itm.CenaBrutto, 2);
                                    linia.Ob_CenaNetto = Math.Round(itm.CenaBrutto / (1 + (stawkaVat / 100)), 2);

                                    linia.Ob_CenaWaluta = linia.Ob_CenaBrutto;

                                    linia.Ob_Rabat = Math.Round((linia.Ob_CenaBrutto - leoRabat) / linia.Ob_CenaBrutto * 100, 4);

                                    wartoscBrutto = Math.Round(linia.Ob_CenaBrutto * linia.Ob_Ilosc, 2);
                                    wartoscNetto = Math.Round(wartoscBrutto / (1 + (stawkaVat / 100)), 2);
                                }
                                else if (Ustawienia.CzyBrutto)
                                {
                                    linia.Ob_CenaNetto = Math.Round(itm.CenaBrutto / (1 + (stawkaVat / 100)), 2);
                                    linia.Ob_CenaBrutto = Math.Round(itm.CenaBrutto, 2);

                                    linia.Ob_CenaWaluta = linia.Ob_CenaBrutto;

                                    wartoscBrutto = Math.Round(linia.Ob_CenaBrutto * linia.Ob_Ilosc, 2);
                                    wartoscNetto = Math.Round(wartoscBrutto / (1 + (stawkaVat / 100)), 2);
                                }
                                else
                                {
                                    linia.Ob_CenaNetto = Math.Round(itm.CenaNetto, 2);
                                    linia.Ob_CenaBrutto = Math.Round(linia.Ob_CenaNetto * (1 + (stawkaVat / 100)), 2);

                                    linia.Ob_CenaWaluta = linia.Ob_CenaNetto;

                                    wartoscNetto = Math.Round((linia.Ob_CenaNetto) * linia.Ob_Ilosc, 2);
                                    wartoscBrutto = wartoscNetto * (1 + (stawkaVat / 100));
                                }

                            }
                            else
                            {

                                // The VATzSubiektGT branches compute the same as the two plain
                                // ones. The only difference is that in net mode the gross price is
                                // derived from the unrounded input price rather than from the
                                // rounded net.
                                if (Ustawienia.VATzSubiektGT && Ustawienia.CzyBrutto)
                                {
                                    linia.Ob_CenaNetto = Math.Round(itm.CenaBrutto / (1 + (stawkaVat / 100)), 2);
                                    linia.Ob_CenaBrutto = Math.Round(itm.CenaBrutto, 2);

                                    linia.Ob_CenaWaluta = linia.Ob_CenaBrutto;

                                    wartoscBrutto = Math.Round(linia.Ob_CenaBrutto * linia.Ob_Ilosc, 2);
                                    wartoscNetto = Math.Round(wartoscBrutto / (1 + (stawkaVat / 100)), 2);
                                }
                                else if (Ustawienia.VATzSubiektGT && !Ustawienia.CzyBrutto)
                                {
                                    linia.Ob_CenaNetto = Math.Round(itm.CenaNetto, 2);
                                    linia.Ob_CenaBrutto = Math.Round(itm.CenaNetto * (1 + (stawkaVat / 100)), 2);

                                    linia.Ob_CenaWaluta = linia.Ob_CenaNetto;

                                    wartoscNetto = Math.Round(linia.Ob_CenaNetto * linia.Ob_Ilosc, 2);
                                    wartoscBrutto = wartoscNetto * (1 + (stawkaVat / 100));
                                }
                                else if (Ustawienia.CzyBrutto)
                                {
                                    linia.Ob_CenaNetto = Math.Round(itm.CenaBrutto / (1 + (stawkaVat / 100)), 2);
                                    linia.Ob_CenaBrutto = Math.Round(itm.CenaBrutto, 2);

                                    linia.Ob_CenaWaluta = linia.Ob_CenaBrutto;

                                    wartoscBrutto = Math.Round(linia.Ob_CenaBrutto * linia.Ob_Ilosc, 2);
                                    wartoscNetto = Math.Round(wartoscBrutto / (1 + (stawkaVat / 100)), 2);
                                }
                                else
                                {
                                    linia.Ob_CenaNetto = Math.Round(itm.CenaNetto, 2);
                                    linia.Ob_CenaBrutto = Math.Round(linia.Ob_CenaNetto * (1 + (stawkaVat / 100)), 2);

                                    linia.Ob_CenaWaluta = linia.Ob_CenaNetto;

                                    wartoscNetto = Math.Round(linia.Ob_CenaNetto * linia.Ob_Ilosc, 2);
                                    wartoscBrutto = wartoscNetto * (1 + (stawkaVat / 100));
                                }

                                // In gross mode the discount reduces the unit gross price before
                                // it is multiplied. For example, 12.30 at 10% rounds to 11.07,
                                // times 3 gives 33.21, and the net is 33.21 / 1.23 = 27.00.
                                if (linia.Ob_Rabat > 0 && Ustawienia.CzyBrutto)
                                {
                                    wartoscBrutto = Math.Round(linia.Ob_CenaBrutto * (1 - (linia.Ob_Rabat / 100)), 2) * linia.Ob_Ilosc;
                                    wartoscNetto = Math.Round(wartoscBrutto / (1 + (stawkaVat / 100)), 2);
                                }
                                else
                                if (linia.Ob_Rabat > 0)
                                {
                                    // In net mode the discount reduces the net total instead. For
                                    // example, 30.00 at 10% gives 27.00, and the gross becomes
                                    // 33.21 unrounded.
                                    wartoscNetto = Math.Round(wartoscNetto - ((wartoscNetto * linia.Ob_Rabat) / 100), 2);
                                    wartoscBrutto = wartoscNetto * (1 + (stawkaVat / 100));
                                }
                            }

                            // Prices and values are converted by the rate per unit count, so a
                            // rate of 4.30 per 1 unit turns 10.00 into 43.00. Ob_CenaWaluta keeps
                            // the price set above, before conversion. VAT is taken as the
                            // difference of the two rounded values.
                            if (Dokument.Dok_Waluta != "PLN")
                            {
                                linia.Ob_CenaNetto = Math.Round(linia.Ob_CenaNetto * (Dokument.Dok_WalutaKurs / Dokument.dok_WalutaLiczbaJednostek), 2);
                                linia.Ob_CenaBrutto = Math.Round(linia.Ob_CenaBrutto * (Dokument.Dok_WalutaKurs / Dokument.dok_WalutaLiczbaJednostek), 2);
                                linia.Ob_WartBrutto = Math.Round(wartoscBrutto * (Dokument.Dok_WalutaKurs / Dokument.dok_WalutaLiczbaJednostek), 2);
                                linia.Ob_WartNetto = Math.Round(wartoscNetto * (Dokument.Dok_WalutaKurs / Dokument.dok_WalutaLiczbaJednostek), 2);
                                linia.Ob_WartVat = Math.Round(linia.Ob_WartBrutto - linia.Ob_WartNetto, 2);
                            }
                            else
                            {
                                linia.Ob_WartBrutto = Math.Round(wartoscBrutto, 2);
                                // Every pricing path above already rounds the net total to 2
                                // places, so it is stored as it is.
                                linia.Ob_WartNetto = wartoscNetto;
                                linia.Ob_WartVat = Math.Round(linia.Ob_WartBrutto - linia.Ob_WartNetto, 2);
                            }

                            // Both one-time services and symbols recognised as services go to the
                            // US totals; everything else goes to TW.
                            if (czyJednorazowy)
                            {
                                wyjscie.BruttoUS += linia.Ob_WartBrutto;
                                wyjscie.NettoUS += linia.Ob_WartNetto;
                            }
                            else
                            {
                                wyjscie.BruttoTW += linia.Ob_WartBrutto;
                                wyjscie.NettoTW += linia.Ob_WartNetto;
                            }

                            wyjscie.Vat += linia.Ob_WartVat;
                            wyjscie.Netto += linia.Ob_WartNetto;
                            wyjscie.Brutto += linia.Ob_WartBrutto;

                            bool yesInsert = true;

                            // Dodaj performs the insert, and any error it reports is prefixed with
                            // the row number.
                            if (yesInsert && !linia.Dodaj())
                            {
                                ErrMsg = "Nieprawidłowy wiersz nr " + i.ToString() + ": " + linia.ErrMsg;
                                return false;
                            }
                            i++;
                        }
                        else
                        {
                            ErrMsg = string.Format("Prdukt {0} nieaktywny w bazie!", itm.Symbol);
                            return false;
                        }
                    }
                }
            }
            else
            {
                return false;
            }

            // After splitting, each original line that produced no split line (matched on the
            // source symbol and the original Lp) is flagged Pomin and appended. The flag is set on
            // the caller's own object. Because the lines are appended after the loop, they are
            // never inserted here.
            if (Ustawienia.rozbijKomplet)
            {
                foreach (calbetro.Core.ERP.Dokumenty.Linia d in Linie)
                {
                    if (NoweLinie.Where(x => x.NazwaProduktuZrodlowego == d.Symbol
                        && x.LPOryginalnegoDokEMO == d.Lp).Count() == 0)
                    {
                        d.Pomin = true;
                        NoweLinie.Add(d);
                    }
                }
            }

            // Brutto is rebuilt from the rounded goods and service parts, not from its own running
            // sum. For example, 10.004 and 5.004 give 15.00, where 15.008 would round to 15.01.
            // Vat keeps its summed value without a final rounding.
            wyjscie.NettoTW = Math.Round(wyjscie.NettoTW, 2);
            wyjscie.NettoUS = Math.Round(wyjscie.NettoUS, 2);
            wyjscie.BruttoTW = Math.Round(wyjscie.BruttoTW, 2);
            wyjscie.BruttoUS = Math.Round(wyjscie.BruttoUS, 2);
            wyjscie.Brutto = Math.Round(wyjscie.BruttoTW + wyjscie.BruttoUS, 2);
            wyjscie.Netto = Math.Round(wyjscie.Netto, 2);

            return value;
        }
        /// <summary>
        /// Collects what MM needs from non-service order lines: each product is resolved with
        /// lookup options copied from the MM settings, and its symbol is read back by id. The order
        /// number, symbol, quantity, warehouse and AllwaysMM flag are added to przedmioty. Lines
        /// whose symbol comes back empty are skipped, and the row number passed is always 1.
        /// </summary>
        private void ZebranieDanych(List<calbetro.Core.ERP.Dokumenty.Dokument> zam, Opcje.MM Ustawienia, MM przedmioty)
        {
            ErrMsg = string.Empty;
            foreach (calbetro.Core.ERP.Dokumenty.Dokument d in zam)
            {
                foreach (calbetro.Core.ERP.Dokumenty.Linia l in d.Linie)
                {
                    if (!CzyUsluga(l.Symbol.ToLower()))
                    {
                        bool productHasSerial = false;
                        string variant = string.Empty;
                        int id_towaru = SzukajSymbolu(1, l, new Opcje.Linia()
                        {
                            SymbolToId = Ustawienia.SymbolToId,
                            separatorAtrybutu = Ustawienia.separatorAtrybutu,
                            CzyAtrybuty = Ustawienia.CzyAtrybut,
                            szukajPoEAN = Ustawienia.szukajPoEAN,
                            poCzymSzykacProduktu = Ustawienia.poCzymSzykacProduktu,
                            CzyAtrybutyzPolaWlasnego = Ustawienia.CzyAtrybutzPolaWlasnego
                        }, out productHasSerial, out variant);
                        string symbol = sys.znajdzSymbolTowarupoId(Ustawienia.poCzymSzykacProduktu, id_towaru, (SqlConnection)Conn, (SqlTransaction)Trans);
                        if (symbol != string.Empty)
                        {
                            przedmioty.Dodaj(d.Naglowek.Numer, symbol, l.Ilosc, d.Naglowek.Magazyn, d.Naglowek.AllwaysMM, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares each warehouse id as text, so [1, 3] with "3" gives true while " 3" gives
        /// false. An empty list gives false.
        /// </summary>
        private bool CheckMagazyn(List<int> _jakieMag, string _magazyn)
        {
            bool coreturn = false;
            foreach (int m in _jakieMag)
            {
                if (m.ToString() == _magazyn)
                {
                    coreturn = true;
                    break;
                }
            }

            return coreturn;
        }

        /// <summary>
        /// At least one warehouse must be chosen in the ordering. Only the Sfera path creates the
        /// transfers; any other setting ends with an error.
        /// </summary>
        public bool DodajMM(List<calbetro.Core.ERP.Dokumenty.Dokument> zam, Opcje.MM Ustawienia)
        {
            if (Ustawienia.KolejnoscMagazynow.Count == 0)
            {
                ErrMsg = "Brak zaznaczonych magazynów na zakładce magazyny.";
                return false;
            }

            if (Ustawienia.WykonajMMPrzezSfere == true)
            {
                return DodajMMPrzezSfere(zam, Ustawienia);
            }

            ErrMsg = "Brak zaznaczonego żadnego typu zamienia!";
            return false;
        }
    }
}
