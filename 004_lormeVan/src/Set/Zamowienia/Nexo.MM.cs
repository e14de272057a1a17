/*
 * Builds and saves inter-warehouse transfer (MM) documents in InsERT nexo that move products from
 * other warehouses into the warehouse named on each incoming order, and looks up an order's full
 * number. Non-service order lines are resolved to products and gathered into an MM container keyed
 * by main warehouse. For each item, free stock (available minus quantity-reserved) in the main
 * warehouse decides whether the item must be sourced elsewhere, and any shortfall is filled from
 * permitted warehouses in configured order. Each piece becomes a LiniaMM plus a source-warehouse
 * entry in the same container. One one-step transfer is then saved per main warehouse, source
 * warehouse and order number, with failures reported through ErrMsg and a false result rather than
 * thrown.
 */
using calbetro.Core.ERP;
using calbetro.Core.ERP.Dokumenty;
using static lormeVan.Set.Zamowienia.ImportDokumentu;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.ModelOrganizacyjny;
using InsERT.Mox.ObiektyBiznesowe;
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.Sfera;
using InsERT.Moria.ModelDanych;
using Dokument = calbetro.Core.ERP.Dokumenty.Dokument;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Fills the given MM container from the orders; DodajMM calls it before reading
        /// PobierzMagazynyGlowne or Pobierz, so the container is empty until this runs. Lines whose
        /// lowercased symbol CzyUsluga accepts are skipped, and lines that resolve to no product
        /// are dropped without any message.
        /// </summary>
        private void ZebranieDanych(List<Dokument> zam, Opcje.MM Ustawienia, MM przedmioty)
        {
            // Clears any message from an earlier call; nothing in this method sets it again.
            ErrMsg = string.Empty;
            // The product module comes from the shared connection cast to Uchwyt and is passed to
            // SzukajSymbolu for every line.
            IAsortymenty asortymentyModul = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
            Asortyment asortyment = null;

            foreach (var i in zam)
            {
                foreach (var j in i.Linie)
                {
                    if (!CzyUsluga(j.Symbol.ToLower()))
                    {
                        var isException = false;
                        var exceptionMBox = string.Empty;

                        // The line options are copied from the MM settings, so symbol-to-id
                        // mapping, attribute separators, EAN search and custom-field attributes
                        // behave as configured for MM.
                        asortyment = SzukajSymbolu(1, j, asortymentyModul,
                            new Opcje.Linia
                            {
                                SymbolToId = Ustawienia.SymbolToId,
                                separatorAtrybutu = Ustawienia.separatorAtrybutu,
                                CzyAtrybuty = Ustawienia.CzyAtrybut,
                                szukajPoEAN = Ustawienia.szukajPoEAN,
                                poCzymSzykacProduktu = Ustawienia.poCzymSzykacProduktu,
                                CzyAtrybutyzPolaWlasnego = Ustawienia.CzyAtrybutzPolaWlasnego
                            }, out isException, out exceptionMBox);


                        // A found product with an empty symbol is treated like a miss, because
                        // later steps look products up again by that symbol.
                        if (asortyment != null && asortyment.Symbol != string.Empty)
                        {
                            // Each stored item keeps the order number, header warehouse and header
                            // force-MM flag, so lines of one order share a main warehouse.
                            przedmioty.Dodaj(i.Naglowek.Numer, asortyment.Symbol, j.Ilosc, i.Naglowek.Magazyn, i.Naglowek.AllwaysMM, j.Id);
                        }
                        // Reset so a line that finds nothing cannot reuse the previous line's
                        // product.
                        asortyment = null;
                    }
                }
            }

            asortyment = null;
            asortymentyModul = null;
        }
        /// <summary>
        /// Sprawdza czy w wektorze magazynow do ktorego mozna wykonac dokum.Mm znajduje sie szukany magazyn
        /// </summary>
        private bool CheckMagazyn(List<int> _jakieMag, int _magazyn)
        {
            // Linear scan: an empty list gives false, and duplicates change nothing because the
            // loop stops at the first match.
            var rtn = false;

            foreach (var i in _jakieMag)
            {
                if (i == _magazyn)
                {
                    rtn = true;
                    break;
                }
            }

            return rtn;
        }

        /// <summary>
        /// Returns true when every document it tried to save was saved, and also when no transfer
        /// was needed. Any exception, such as a non-numeric exclusion entry or a symbol that no
        /// longer matches a product, ends the whole run with false and the exception text in
        /// ErrMsg.
        /// </summary>
        public bool DodajMM(List<Dokument> zam, Opcje.MM Ustawienia)
        {
            ErrMsg = string.Empty;
            bool sukces = true;
            IAsortymenty asortymentyModul = null;
            Asortyment asortyment = null;
            MM Przedmioty = null;

            List<LiniaMM> _liniaMM = null;
            try
            {
                asortymentyModul = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                asortyment = null;

                // OneToOne is set before collecting so the container can group by order number
                // when one document per order is wanted.
                Przedmioty = new MM();

                Przedmioty.OneToOne = Ustawienia.OneToOne;
                ZebranieDanych(zam, Ustawienia, Przedmioty);

                /// Tworzymy wektor linii MM
                _liniaMM = new List<LiniaMM>();

                foreach (var magazynGlownyS in Przedmioty.PobierzMagazynyGlowne())
                {
                    var magazynGlowny = 0;
                    // A key that fails to parse leaves 0, so those items are matched against
                    // warehouse id 0.
                    int.TryParse(magazynGlownyS, out magazynGlowny);
                    List<mmItem> itemsMM = Przedmioty.Pobierz().Where(
                        q => q.magazynGlowny == magazynGlowny).ToList();

                    foreach (var _itmMM in itemsMM)
                    {
                        // May be null when the main warehouse has no entry in KolejnoscMagazynow;
                        // then no exclusions apply.
                        var magazynGlownyOpcje = Ustawienia.KolejnoscMagazynow.Where(q => q.Magazyn == magazynGlowny).FirstOrDefault();
                        //Sprawdzamy czy item ma byc rozdzielany po istniejacych magazynach
                        var asortymenty = ((IDane<Asortyment>)asortymentyModul.Dane).Wszystkie();
                        asortyment = asortymenty.Where(a => a.Symbol == _itmMM.symbol).FirstOrDefault();
                        List<InsERT.Moria.ModelDanych.StanMagazynowy> StanyMagazynu = asortyment.StanyMagazynowe.ToList();
                        bool CzyRozdzielac = false;

                        // Stock records of warehouses named "Sklep online" or "Sklep Online" are
                        // ignored both here and when picking sources.
                        var stanyFiltrowane = StanyMagazynu.Where(q => q.Magazyn.Nazwa != "Sklep online" && q.Magazyn.Nazwa != "Sklep Online").ToList();

                        //29.12.2016 - Dodano tez wymuszenie MM jest na produkcie
                        if (stanyFiltrowane.Count == 0 || _itmMM.AlwaysMM)
                        {
                            // In this branch the remaining quantity is not lowered by any stock
                            // held in the main warehouse, so whatever pozostalo already holds is
                            // sourced entirely from other warehouses.
                            CzyRozdzielac = true;


                            foreach (var st in stanyFiltrowane.Where(q => (int)q.Magazyn.Id == magazynGlowny))
                            {
                                // If the main warehouse has less free stock than ordered, its
                                // exclusion settings are dropped for this item, so every
                                // configured warehouse stays a candidate source.
                                if ((st.IloscDostepna - st.IloscZarezerwowanaIlosciowo) < _itmMM.ilosc)
                                    magazynGlownyOpcje = null;
                            }


                        }
                        else
                        {
                            // Wyznaczanie ilosci dostepnych
                            foreach (var stanMagazynu in stanyFiltrowane.Where(q => (int)q.Magazyn.Id == magazynGlowny))
                            {
                                // Example: available 7, reserved 3, ordered 10 gives 4 free, which
                                // is short, so 4 is deducted and the rest is sought elsewhere.
                                var ilosc_dostepna = stanMagazynu.IloscDostepna - stanMagazynu.IloscZarezerwowanaIlosciowo;
                                if (ilosc_dostepna < _itmMM.ilosc)
                                {
                                    // If the main warehouse has stock covering the order, or has
                                    // no record among the filtered stocks, nothing is split and no
                                    // line is made for this item.
                                    CzyRozdzielac = true;

                                    /// Nie mozna kupowac produkty o mniej na stanie niz chcemy kupic
                                    if (ilosc_dostepna < 0) ilosc_dostepna = 0;

                                    // The main warehouse's free stock is subtracted from the
                                    // remaining quantity; the rest comes from other warehouses.
                                    _itmMM.pozostalo -= ilosc_dostepna;
                                }
                            }
                        }

                        if (CzyRozdzielac)
                        {
                            // Copied so removing exclusions does not change the shared settings
                            // list used for later items.
                            List<WarehouseOrder> MagazynyDomyslne = new List<WarehouseOrder>();
                            foreach (var wo in Ustawienia.KolejnoscMagazynow)
                            {
                                MagazynyDomyslne.Add(wo);
                            }

                            if (magazynGlownyOpcje != null && !string.IsNullOrEmpty(magazynGlownyOpcje.Wykluczenia))
                            {
                                // Example: "3;5;" gives "3" and "5", so warehouses 3 and 5 are
                                // dropped as sources for this main warehouse.
                                var wykluczenia = magazynGlownyOpcje.Wykluczenia.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                // Every part must parse as an integer; empty parts, such as one
                                // after a trailing ';', are skipped.
                                foreach (var z in wykluczenia)
                                {
                                    var doUsuniecia = MagazynyDomyslne.Where(w => w.Magazyn == Convert.ToInt32(z)).FirstOrDefault();
                                    // An id not present in the list finds nothing, and that
                                    // removal changes nothing.
                                    MagazynyDomyslne.Remove(doUsuniecia);
                                }
                            }

                            // Only warehouses other than the main one that hold free stock for this
                            // product, are still allowed after exclusions and have autoMM enabled
                            // are used. They are visited in ascending PriorytetMM order.
                            foreach (var mag in StanyMagazynu.Where(q => q.Magazyn.Nazwa != "Sklep online" && q.Magazyn.Nazwa != "Sklep Online" && (int)q.Magazyn.Id != magazynGlowny && q.IloscDostepna - q.IloscZarezerwowanaIlosciowo > 0)
                                .Join(MagazynyDomyslne, q => (int)q.Magazyn.Id, w => (int)w.Magazyn, (a, b) => new { erp = a, zam = b })
                                .Where(q => q.zam.AlwaysMM == true)
                                .OrderBy(q => q.zam.Order).ToList())
                            {
                                // Each matched warehouse yields one line whose Towar is the
                                // collected order-line id, not the product id.
                                var magId = (int)mag.erp.Magazyn.Id;
                                var idLiniiMm = (int)_itmMM.Id;
                                var dostepna = mag.erp.IloscDostepna;
                                var zarezerwowane = mag.erp.IloscZarezerwowanaIlosciowo;
                                // Price and VAT are the product's evidence price and sales VAT
                                // rate; the same values feed the line and the netto and brutto
                                // sums.
                                var cena = asortyment.CenaEwidencyjna;
                                var vat = asortyment.StawkaVatSprzedaz.Stawka;

                                LiniaMM lmm = new LiniaMM
                                {
                                    Magazyn = magId,
                                    Towar = idLiniiMm,
                                    SKU = asortyment.Symbol,
                                    Cena = cena,
                                    Ilosc = 0,
                                    VATStawka = vat,
                                    VATSymbol = asortyment.StawkaVatSprzedaz.Symbol,
                                    Numer = Ustawienia.OneToOne ? _itmMM.NumerZam : "mm",
                                    MagazynGlowny = magazynGlowny
                                };

                                /// Rezerwacja pelna
                                if ((dostepna - zarezerwowane) >= _itmMM.pozostalo)
                                {
                                    // Example: 6 still needed and 8 free here gives a line of 6
                                    // and stops the search.
                                    lmm.Ilosc = _itmMM.pozostalo;

                                    /// ustawiamy magazyny i liczymy wartosc netto i brutto
                                    var mag_mm = new mmMagazyn
                                    {
                                        netto = cena * _itmMM.pozostalo,
                                        brutto = (cena * _itmMM.pozostalo) * (1 + vat / 100),
                                        mag_Id = magId,
                                        mag_Nazwa = mag.erp.Magazyn.Nazwa
                                    };

                                    // Zeroing pozostalo and the break end sourcing for this item;
                                    // the lines already added stay.
                                    _itmMM.pozostalo = 0;

                                    /// dodajemy do wektora definiujacego dokumenty MM oraz do wektora magazynow mm
                                    _liniaMM.Add(lmm);
                                    Przedmioty.DodajMagazyn(mag_mm, _itmMM.NumerZam);
                                    // Without this break later warehouses would still get lines
                                    // even though nothing is left to move.
                                    break;
                                }
                                /// chwilowy jest niespelnienia rezerwacja
                                else
                                {
                                    // Partial coverage takes everything free from this warehouse
                                    // and moves on to the next priority.
                                    lmm.Ilosc = (dostepna - zarezerwowane);

                                    // Example: 10 needed with 4 free here gives a line of 4,
                                    // leaves 6, and the next warehouse in order is tried; if all
                                    // run out the rest is left uncovered with no error.
                                    var mag_mm = new mmMagazyn
                                    {
                                        netto = cena * (dostepna - zarezerwowane),
                                        brutto = (cena * (dostepna - zarezerwowane)) * (1 + vat / 100),
                                        mag_Id = magId,
                                        mag_Nazwa = mag.erp.Magazyn.Nazwa
                                    };

                                    _itmMM.pozostalo -= (dostepna - zarezerwowane);

                                    _liniaMM.Add(lmm);
                                    Przedmioty.DodajMagazyn(mag_mm, _itmMM.NumerZam);
                                }
                            }
                        }
                    }
                }

                /// Pchamy nasze MMki do bazy
                if (_liniaMM.Count > 0)
                {
                    // Nothing is saved when no line was produced; sukces then keeps its starting
                    // value of true.
                    sukces = true;

                    foreach (var magazynGlownieS in Przedmioty.PobierzMagazynyGlowne()) //aktualny magazyn glowny
                    {
                        var magazynGlownieI = 0;

                        int.TryParse(magazynGlownieS, out magazynGlownieI);

                        // The main warehouse is fetched once per group and becomes the receiving
                        // warehouse of every document in that group.
                        var magazynGlownyMM = ((IDane<Magazyn>)((IMagazyny)((Uchwyt)Conn).PodajObiektTypu<IMagazyny>()).Dane).Wszystkie().Where(q => q.Id == magazynGlownieI).FirstOrDefault();
                        foreach (var item in Przedmioty.PobierzMagazyny(magazynGlownieI)) //wszystkie magazyny do przerobienia z aktualnego glownego
                        {

                            // Lines are matched by main warehouse, source warehouse and number,
                            // so each document gets only the lines taken from its source.
                            var doMM = _liniaMM.Where(q => q.MagazynGlowny == magazynGlownieI && q.Magazyn == item.mag_Id && q.Numer == item.NumerZam).ToList();

                            if (doMM.Count > 0)
                            {
                                var magMM = ((IDane<Magazyn>)((IMagazyny)((Uchwyt)Conn).PodajObiektTypu<IMagazyny>()).Dane).Wszystkie().Where(q => q.Id == item.mag_Id).FirstOrDefault();

                                // Each document uses the configured default inter-warehouse
                                // receipt definition.
                                var dokMM = ((Uchwyt)Conn).PodajObiektTypu<IKonfiguracje>().DaneDomyslne.PrzyjecieMiedzymagazynowe;

                                using (var przesuniecieMM =
                                    ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IPrzyjeciaMiedzymagazynowe>().Utworz(dokMM))
                                {
                                    // Made a one-step transfer, so the paired issue document
                                    // (DokumentMMW) is set from the source warehouse while the
                                    // receipt lands in the main warehouse.
                                    przesuniecieMM.UtworzJakoPrzesuniecieJednokrokowe();
                                    przesuniecieMM.Dane.DokumentMMW.Magazyn = magMM;
                                    przesuniecieMM.Dane.Magazyn = magazynGlownyMM;

                                    przesuniecieMM.Dane.Uwagi = "Dokument zewnętrzny. ";

                                    if (Ustawienia.OneToOne)
                                    {
                                        przesuniecieMM.Dane.Uwagi += "Dokument Wygenerowany z wszystkich usług. " + "Uwzględnianych w dokumencie: " + item.NumerZam;
                                    }

                                    foreach (var lmm in doMM)
                                    {
                                        var artMM = ((IDane<Asortyment>)asortymentyModul.Dane).Wszystkie().Where(a => a.Symbol == lmm.SKU).FirstOrDefault();

                                        // The product is looked up again by SKU and added in its
                                        // sales unit; its net price before discount is set to the
                                        // evidence price computed for that position.
                                        var pozycjaMM = przesuniecieMM.Pozycje.Dodaj(artMM, lmm.Ilosc, artMM.JednostkaSprzedazy);
                                        pozycjaMM.Cena.NettoPrzedRabatem = pozycjaMM.CenaEwidencyjna;
                                    }

                                    // After the first failed save later documents are still built,
                                    // but the sukces check skips saving them, so ErrMsg keeps only
                                    // the first document's errors.
                                    if (sukces && !przesuniecieMM.Zapisz())
                                    {
                                        sukces = false;
                                        ErrMsg = "Nie można Przenieść towarów do zamówienia, ponieważ:\n";

                                        foreach (var blad in Rozszerzenia.PodajBledy((Uchwyt)Conn, przesuniecieMM))
                                        {
                                            if (!string.IsNullOrEmpty(blad.Symbol))
                                            {
                                                // Each error is formatted as severity, text and,
                                                // when present, symbol in brackets, one per line.
                                                ErrMsg += string.Format("{0} : {1} [{2}]\n", blad.Waznosc.ToString(), blad.Tresc, blad.Symbol);
                                            }
                                            else
                                            {
                                                ErrMsg += string.Format("{0} : {1}.\n", blad.Waznosc.ToString(), blad.Tresc);
                                            }
                                        }

                                        // Covers a failed save that reported no errors, so the
                                        // caller never gets a false result with only the header
                                        // text.
                                        if (ErrMsg == string.Empty)
                                            ErrMsg = "Wystąpił krytyczny błąd bazy danych";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                sukces = false;
                ErrMsg = "Wystąpił krytyczny błąd bazy danych: " + ex.Message;
            }
            finally
            {
                asortymentyModul = null;
                asortyment = null;
                Przedmioty = null;
                _liniaMM = null;
            }

            return sukces;
        }

        /// <summary>
        /// Returns the full signature of the customer order (ZK) with the given id. An id with no
        /// match, or an order with no internal number, gives null through the null-conditional
        /// operators, while any exception is swallowed and gives an empty string.
        /// </summary>
        public string GetNumber(int DokId)
        {
            try
            {
                var DokumentyZamowienOdKlientaDane = ((IObiektyBiznesowe<DokumentZK, IZamowieniaOdKlientowDane>)
                    ((Uchwyt)Conn).PodajObiektTypu<IZamowieniaOdKlientow>()).Dane;

                // Every order is scanned for the id; the match is cast to the general document
                // type to read its internal number.
                var result = ((InsERT.Moria.ModelDanych.Dokument)DokumentyZamowienOdKlientaDane.Wszystkie().Where(q => q.Id == DokId).FirstOrDefault())?.NumerWewnetrzny;

                return result?.PelnaSygnatura;
            }
            catch (Exception)
            {

            }

            return string.Empty;
        }

    }
}
