/*
 * Builds an order document header from incoming order data and either inserts it as a new document
 * or rewrites an existing one, all on the connection and transaction the class holds. MakeOrder
 * resolves, in order, the warehouse, the document id, the category, the payer and delivery
 * addresses, the VAT operation type, the price level, the currency rate and the payment split. It
 * then saves the header and hands line writing to DodawaniePozycjiDoZamowienia, which calls
 * DodajLinie and then rewrites the document totals from the line sums. After a successful save it
 * runs order completion, optional payment and flag writes, and copies the final id and number back
 * into dane. Failures are reported as a false result plus ErrMsg and, on several paths, EventID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Core;
using calbetro.Core.ERP.Dokumenty;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using subiekt_api;
using subiekt_api.dok;
using subiekt_api.kontr;
using subiekt_api.pro;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia
    {
        /// <summary>
        /// Returns true only when the header and its lines were saved. It mutates dane along the
        /// way: Magazyn, MagazynNazwa, CzyAktualizowac, Waluta, line prices, Kompletacja, PZ, Id
        /// and NrPelnyOryg. The early returns for a missing warehouse or a bad document number
        /// leave dane.Id as it was. Later failures set dane.Id to 0.
        /// </summary>
        private bool MakeOrder(Dane dane, Kontrahent.Adres adrDostawy)
        {
            // Cleared at the start because the flag step below prepends its own text to ErrMsg,
            // keeping whatever earlier steps of this call wrote there.
            ErrMsg = String.Empty;
            var state = true;
            dokument dok = new dokument();
            dok.Conn = (SqlConnection) Conn;
            dok.Trans = (SqlTransaction) Trans;
            // Dieta is nullable, and null counts as off. When on, the subtitle gets the first four
            // characters, so "ABCDEF" becomes "ABCD", and a value shorter than four leaves the
            // subtitle unset. When off but unit translation is on, the whole Dieta string is
            // copied.
            if (dane.Ustawienia.Dieta != null && dane.Ustawienia.Dieta == true)
            {
                if (dane.Dieta.Length >= 4) dok.Dok_Podtytul = dane.Dieta.Substring(0, 4);
            }
            else if (dane.Ustawienia.TranslacjaJednostkiMiar)
            {
                dok.Dok_Podtytul = dane.Dieta;
            }

            dok.Dok_Typ = dane.Typ;
            dok.Dok_Podtyp = dane.PodTyp;
            dok.Dok_NrRoz = dane.NrRoz;
            dok.Dok_NrPelny = dane.NrPelny;
            dok.Dok_NrPelnyOryg = dane.NrPelnyOryg;
            dok.Dok_MscWyst = dane.MiejsceWystawienia;
            dok.Dok_DataWyst = dane.DataWyst;
            dok.Dok_DataMag = dane.DataMag;
            dok.Dok_Wystawil = dane.Wystawil;
            dok.Dok_Odebral = dane.Odebral;
            dok.Dok_PersonelId = dane.PersonelId;
            // Any nonzero price type collapses to 1, so an input of 2 is stored as 1.
            dok.Dok_CenyTyp = dane.CenyTyp == 0 ? 0 : 1;
            dok.Dok_Uwagi = dane.Uwaga;
            // PodmienMagazyn chooses the warehouse from the lines and the configured list, with
            // the current Dok_MagId passed as its last argument. The chosen id is pushed back into
            // dane and the line settings so line handling later uses the same warehouse.
            if (dane.Ustawienia.PodmienMagazyn && !string.IsNullOrEmpty(dane.Ustawienia.jakieMagazyny))
            {
                dok.Dok_MagId = PodmienMagazyn(dane.Magazyn, dane.Linie, dane.Ustawienia.jakieMagazyny, dane.UstawieniaLinia, dok.Dok_MagId);
                dane.Magazyn = dok.Dok_MagId;
                dane.MagazynNazwa = sys.znajdzMagazyn(dok.Dok_MagId, (SqlConnection)Conn, (SqlTransaction)Trans);
                dane.UstawieniaLinia.Magazyn = dok.Dok_MagId;
            }
            else
            {
                dok.Dok_MagId = dane.Magazyn;
                dane.MagazynNazwa = sys.znajdzMagazyn(dok.Dok_MagId, (SqlConnection)Conn, (SqlTransaction)Trans);
                dane.UstawieniaLinia.Magazyn = dok.Dok_MagId;
            }

            // An empty name means the lookup found no warehouse for that id. The method stops
            // before any document id is reserved or anything is written.
            if (string.IsNullOrEmpty(dane.MagazynNazwa))
            {
                ErrMsg = string.Format("Nie znaleziono magazynu o podanym ID: {0}.", dok.Dok_MagId);
                return false;
            }

            // oryg holds the id of a document already carrying the original number. It stays 0
            // when none is found or when NoCheckOryginal skips the lookup.
            var oryg = 0;
            if (!dane.NoCheckOryginal)
            {
                oryg = dok.SprawdzNumer(dane.NrPelnyOryg);
            }

            // On the update path, a document found by original number takes precedence over
            // dane.Id. For example, if dane.Id 50 exists and oryg is 70, document 70 is updated.
            // If dane.Id is not found but the number is, the numbered document is used. If neither
            // is found, EventID 11 is set.
            if (dane.CzyAktualizowac && dane.Id > 0)
            {
                if (dok.Sprawdz(dane.Id) > 0)
                {
                    if (oryg > 0)
                    {
                        dok.Dok_Id = oryg;
                    }
                    else
                    {
                        dok.Dok_Id = dane.Id;
                    }
                }
                else if (oryg > 0)
                {
                    dok.Dok_Id = oryg;
                }
                else
                {
                    ErrMsg = string.Format("Dokument o nr:{0} nie istnieje.", dane.NrPelnyOryg);
                    EventID = 11;
                    return false;
                }
            }
            else
            {
                // On the insert path, a duplicate original number is rejected with EventID 12.
                if (oryg > 0)
                {
                    ErrMsg = string.Format("Dokument o nr:{0} już istnieje.", dane.NrPelnyOryg);
                    EventID = 12;
                    return false;
                }

                // Cleared so the save step further down takes the insert branch, even when the
                // caller asked for an update but gave no positive Id.
                dane.CzyAktualizowac = false;
                dok.Dok_Id = sys.Identity("dok__Dokument", (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            // A category found by name is overridden by a positive KategoriaId. The title is set
            // only when no category resolves. The VAT map below may still replace the category.
            var kat = (string.IsNullOrWhiteSpace(dane.Kategoria)) ? 0 : GetKategoria(dane.Kategoria);
            if (dane.KategoriaId > 0) kat = GetKategoriaId(dane.KategoriaId);
            if (kat > 0)
            {
                dok.Dok_KatId = kat;
            }
            else
            {
                dok.Dok_Tytul = dane.Tytul;
            }

            dok.Dok_PlatnikId = dane.PlatnikId;
            // The payer address history comes from the address in the settings. The recipient
            // starts as a copy of the payer.
            dok.Dok_PlatnikAdreshId = sys.znajdzAdresHistoria(dane.Ustawienia.Adres, (SqlConnection)Conn, (SqlTransaction)Trans);
            dok.Dok_OdbiorcaId = dok.Dok_PlatnikId;
            dok.Dok_OdbiorcaAdreshId = dok.Dok_PlatnikAdreshId;
            int adresId = 0, adresHistoriaId = 0;
            // CheckAdres fills adresHistoriaId by ref for the payer's type-11 address, and
            // znajdzAdres2 then reads that address id. The document gets a separate delivery
            // address only when both ids are positive and TylkoAdresGlowny is off.
            if (adrDostawy != null)
            {
                subiekt_api.kontr.Adres.CheckAdres(ref adresHistoriaId, (SqlConnection)Conn, (SqlTransaction)Trans, new subiekt_api.kontr.Adres.AdresCheck()
                {
                    IdObiektu = dane.PlatnikId,
                    TypAdresu = 11,
                    Kod = adrDostawy.KodPocztowy,
                    Miejscowosc = adrDostawy.Miasto,
                    Nazwa = adrDostawy.Nazwa,
                    NazwaPelna = adrDostawy.Nazwa,
                    NIP = adrDostawy.NIP,
                    NrDomu = adrDostawy.NrDomu,
                    NrLokalu = adrDostawy.NrLokalu,
                    Ulica = adrDostawy.Ulica
                });
                adresId = sys.znajdzAdres2(dane.PlatnikId, 11, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (!dane.Ustawienia.TylkoAdresGlowny && adresId > 0 && adresHistoriaId > 0)
                {
                    dok.dok_AdresDostawyAdreshId = adresHistoriaId;
                    dok.dok_AdresDostawyId = adresId;
                }
            }

            // getDane supplies the payer's country, company flag and category. These feed the VAT
            // map match and the country passed to line writing.
            var getDane = subiekt_api.kontr.Kontrahent.GetTransaction(dane.PlatnikId, (SqlConnection)Conn, (SqlTransaction)Trans);
            // An explicit VAT operation type wins over the map. Codes 22 and 23 also set the
            // consumer country to dane.Kraj and the dispatch-start country to 1; the map branch
            // repeats the same rule.
            if (dane.RodzajOperacjiVat > 0)
            {
                dok.Dok_RodzajOperacjiVat = dane.RodzajOperacjiVat;
                if (dane.RodzajOperacjiVat == 23 || dane.RodzajOperacjiVat == 22)
                {
                    dok.dok_IdPanstwaKonsumenta = dane.Kraj;
                    dok.dok_IdPanstwaRozpoczeciaWysylki = 1;
                }
            }
            else
            {
                // z vat map kategorii kontrahenta
                if (getDane.Country == 0)
                {
                    // When the payer has no stored country, the order's country and company flag
                    // stand in for it.
                    getDane.Country = dane.Kraj;
                    getDane.IsCompany = dane.IsCompany;
                }

                // Takes the first map whose criteria all match. Category 0, a null Country and a
                // null IsCompany each act as wildcards, so the order of VatMaps decides the winner
                // when several maps match.
                var vatMapCon = dane.VatMaps.Where(vm => (vm.Category == 0 || vm.Category == (int)getDane.Category) && (vm.Country == null || vm.Country == getDane.Country) && (vm.IsCompany == null || vm.IsCompany == getDane.IsCompany)).FirstOrDefault();
                if (vatMapCon != null)
                {
                    if (vatMapCon.Category != null)
                    {
                        // A positive map category replaces the document category only if it
                        // resolves. Otherwise the category chosen earlier stays.
                        if (vatMapCon.Category > 0)
                        {
                            kat = GetKategoriaId((int)vatMapCon.Category);
                            if (kat > 0)
                            {
                                dok.Dok_KatId = kat;
                            }
                        }
                    }

                    var x = 0;
                    // Empty or non-numeric Transakcja text parses to 0.
                    int.TryParse(vatMapCon.Transakcja, out x);
                    dok.Dok_RodzajOperacjiVat = x;
                    if (x == 23 || x == 22)
                    {
                        dok.dok_IdPanstwaKonsumenta = dane.Kraj;
                        dok.dok_IdPanstwaRozpoczeciaWysylki = 1;
                    }
                }
                else
                {
                    dok.Dok_RodzajOperacjiVat = 0;
                }
            }

            // The header price level uses the payer's level first, then the level named in
            // CenyPoziom, then dane.CenyPoziom. poziomCeny, which prices the lines, skips the
            // payer's level. For example, payer level 3 with settings level 2 gives a header level
            // of 3 and a poziomCeny of 2.
            var poziom = 0;
            var poziomCeny = 0;
            if (dane.Ustawienia.PoziomKontrahenta)
            {
                poziom = subiekt_api.kontr.Kontrahent.GetPoziom(dane.PlatnikId, (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            if (dane.Ustawienia.CenyPoziom != string.Empty)
            {
                poziomCeny = sys.znajdzPoziomCenowy(dane.Ustawienia.CenyPoziom, (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            if (poziom > 0)
            {
                dok.Dok_CenyPoziom = poziom;
            }
            else if (poziomCeny > 0)
            {
                dok.Dok_CenyPoziom = poziomCeny;
            }
            else
            {
                dok.Dok_CenyPoziom = dane.CenyPoziom;
                poziomCeny = dane.CenyPoziom;
            }

            // Each line that SzukajSymbolu resolves to a product id gets its gross and net prices
            // replaced by the promo/discount price for this payer and level. dane.Waluta ends up
            // as the currency of the last line priced. lp is the 1-based line position.
            if (dane.UstawieniaLinia.DiscountPriceLevel)
            {
                if (poziomCeny > 0)
                {
                    var lp = 1;
                    foreach (var el in dane.Linie)
                    {
                        var b = false;
                        var p = string.Empty;
                        var tw = SzukajSymbolu(lp, el, dane.UstawieniaLinia, out b, out p);
                        if (tw > 0)
                        {
                            Ceny.PriceLevel levelCena = Ceny.GetPriceLevelPromoDiscount(tw, dane.PlatnikId, poziomCeny, true, true, (SqlConnection)Conn, (SqlTransaction)Trans);
                            el.CenaBrutto = levelCena.Gross;
                            el.CenaNetto = levelCena.Net;
                            dane.Waluta = levelCena.Waluta;
                        }

                        lp++;
                    }
                }
            }

            DaneDoKursu kurs = null;
            // For a non-PLN currency, the rate comes from GetKurs for the issue date. The Subiekt
            // rate is used when kurszSubiekta is set and that rate is positive. Otherwise the
            // caller's WalutaKurs is used with a unit count of 1, keeping the bank id and date
            // from the lookup. kurs is also passed on to line writing.
            if (dane.Waluta != "PLN")
            {
                kurs = GetKurs(dane.Waluta, dane.DataWyst, dane.Ustawienia.IdProgramu);
                if (dane.Ustawienia.kurszSubiekta && kurs.Kurs > 0)
                {
                    dok.Dok_Waluta = dane.Waluta;
                    dok.Dok_WalutaKurs = kurs.Kurs;
                    dok.Dok_WalutaRodzajKursu = kurs.WalutaRodzajKursu;
                    dok.dok_WalutaIdBanku = kurs.IdBanku;
                    dok.dok_WalutaDataKursu = kurs.Data;
                    dok.dok_WalutaLiczbaJednostek = kurs.WalutaLiczbaJednostek;
                }
                else
                {
                    kurs.Kurs = dane.WalutaKurs;
                    kurs.WalutaLiczbaJednostek = 1;
                    dok.Dok_Waluta = dane.Waluta;
                    dok.Dok_WalutaKurs = dane.WalutaKurs;
                    dok.dok_WalutaIdBanku = kurs.IdBanku;
                    dok.dok_WalutaDataKursu = kurs.Data;
                    dok.dok_WalutaLiczbaJednostek = 1;
                }
            }
            else
            {
                // A rate of 1 per 1 unit makes PrzeliczNaKurs change amounts only by rounding.
                dok.Dok_Waluta = "PLN";
                dok.Dok_WalutaKurs = 1;
                dok.dok_WalutaLiczbaJednostek = 1;
            }

            dok.Dok_WalutaRodzajKursu = dane.WalutaRodzajKursu;
            dok.Dok_CenyRodzajKursu = dane.CenyRodzajKursu;
            dok.Dok_CenyKurs = (decimal)dane.CenyKurs;
            dok.Dok_CenyNarzut = dane.CenyNarzut;
            dok.Dok_RabatProc = dane.RabatProc;
            dok.Dok_WartUsNetto = PrzeliczNaKurs(dane.WartUsNetto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartUsBrutto = PrzeliczNaKurs(dane.WartUsBrutto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_JestVatAuto = dane.JestVatAuto;
            dok.Dok_Status = dane.Status;
            dok.Dok_JestRuchMag = dane.JestRuchMag;
            // Comparing short date strings ignores the time of day. A completion date on the same
            // day as issue falls back to the issue date.
            if (dane.TerminRealizacji.ToShortDateString() != dane.DataWyst.ToShortDateString())
            {
                dok.Dok_TerminRealizacji = dane.TerminRealizacji;
            }
            else
            {
                dok.Dok_TerminRealizacji = dane.DataWyst;
            }

            // The payment form has three sources in priority order. First is the payer's own form,
            // when PlatnoscKontrahenta is set. Next is the shop payment name, when PlatnosciTekst
            // is non-empty. Last is the default FormaPlatnosci. The matching Platnosci rows supply
            // the term days and card/credit id. If several rows match, the last one's values
            // remain; with no match, both stay 0.
            var payCon = 0;
            var termin = 0;
            var platnosc = new FormaPlatnosci();
            var kontrP = new KontrahentPlatnosc();
            
            if (dane.Ustawienia.PlatnoscKontrahenta && dane.PlatnikId > 0)
            {
                kontrP = subiekt_api.kontr.Kontrahent.GetIdFormaP(dane.PlatnikId, (SqlConnection) Conn, (SqlTransaction) Trans);
            }
            if (kontrP.kh_IdFormaP > 0)
            {
                foreach (var row in dane.Ustawienia.Platnosci.Select($"kod_platnosci = '{kontrP.kh_IdFormaP}'"))
                {
                    int.TryParse(row["dni_platnosci"].ToString(), out payCon);
                    int.TryParse(row["id_kartakred"].ToString(), out termin);
                }

                platnosc.setPlatnosc(payCon, kontrP.kh_IdFormaP, dane.WartBrutto, termin);
                // Each amount produced by setPlatnosc is scaled by the payer's percentage for that
                // kind. For example, 200.00 with kh_ProcKarta 25 becomes 50.00.
                platnosc.dok_KwGotowka = platnosc.dok_KwGotowka * (kontrP.kh_ProcGotowka / 100.00m);
                platnosc.dok_KwKarta = platnosc.dok_KwKarta * (kontrP.kh_ProcKarta / 100.00m);
                platnosc.dok_KwKredyt = platnosc.dok_KwKredyt * (kontrP.kh_ProcKredyt / 100.00m);
                platnosc.dok_KwPrzelew = platnosc.dok_KwPrzelew * (kontrP.kh_ProcPrzelew / 100.00m);
                platnosc.dok_KwDoZaplaty = platnosc.dok_KwDoZaplaty * (kontrP.kh_ProcPozostalo / 100.00m);
            }
            else if (dane.Ustawienia.PlatnosciTekst != string.Empty && dane.Ustawienia.Platnosci != null)
            {
                foreach (var row in dane.Ustawienia.Platnosci.Select($"ref_nazwa_platnosci = '{dane.Ustawienia.FormaPlatnosciSklep}'"))
                {
                    int.TryParse(row["dni_platnosci"].ToString(), out payCon);
                    int.TryParse(row["id_kartakred"].ToString(), out termin);
                }

                platnosc.setPlatnosc(payCon, dane.Ustawienia.FormaPlatnosciSklep, dane.WartBrutto, termin);
            }
            else if (dane.Ustawienia.Platnosci != null)
            {
                foreach (var row in dane.Ustawienia.Platnosci.Select($"kod_platnosci = '{dane.Ustawienia.FormaPlatnosci}'"))
                {
                    int.TryParse(row["dni_platnosci"].ToString(), out payCon);
                    int.TryParse(row["id_kartakred"].ToString(), out termin);
                }

                platnosc.setPlatnosc(payCon, dane.Ustawienia.FormaPlatnosci, dane.WartBrutto, termin);
            }
            
            dok.Dok_PlatId = platnosc.dok_PlatId;
            dok.Dok_KartaId = platnosc.dok_KartaId;
            dok.Dok_KredytId = platnosc.dok_KredytId;
            dok.Dok_KwGotowka = platnosc.dok_KwGotowka;
            dok.Dok_KwKarta = platnosc.dok_KwKarta;
            dok.Dok_KwKredyt = platnosc.dok_KwKredyt;
            dok.Dok_KwPrzelew = platnosc.dok_KwPrzelew;
            dok.Dok_KwDoZaplaty = platnosc.dok_KwDoZaplaty;
            dok.Dok_KwWartosc = PrzeliczNaKurs(platnosc.dok_KwWartosc, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            // The due date is the issue date plus the term days that setPlatnosc stored.
            dok.Dok_PlatTermin = dane.DataWyst.AddDays(platnosc.TerminDni);
            // Header totals are converted by rate per unit, so 100.00 at 4.30 per 1 unit gives
            // 430.00. DodawaniePozycjiDoZamowienia later rewrites these totals from the line sums.
            dok.Dok_WartTwNetto =
                PrzeliczNaKurs(dane.NettoTW, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartUsNetto =
                PrzeliczNaKurs(dane.NettoUS, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartTwBrutto =
                PrzeliczNaKurs(dane.BruttoTW, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartUsBrutto =
                PrzeliczNaKurs(dane.BruttoUS, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartNetto = PrzeliczNaKurs(dane.WartNetto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartVat = PrzeliczNaKurs(dane.WartVat, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartBrutto = PrzeliczNaKurs(dane.WartBrutto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_KwWartosc = PrzeliczNaKurs(dane.KwWartosc, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            
            // Custom fields are mapped one to one into the document's extra fields.
            if (dane.PolaWlasne != null && dane.PolaWlasne.Count > 0)
            {
                dok.PolaDodatkowe = dane.PolaWlasne.Select(po => new subiekt_api.dok.PolaWlasne {Id = po.Pole, Jednostka = po.Jednostka, Wartosc = po.Wartosc}).ToList();
            }

            // An update is refused, with EventID 1, when the current status is neither
            // DO_REALIZACJI nor ZREALIZOWANE, or when SprawdzStatusEx returns a positive value.
            if (dane.CzyAktualizowac && dok.Dok_Id > 0)
            {
                var status = dok.SprawdzStatus(dok.Dok_Id);
                if (status != (int)STATUS_ZAMOWIENIE.DO_REALIZACJI && status != (int)STATUS_ZAMOWIENIE.ZREALIZOWANE || dok.SprawdzStatusEx(dok.Dok_Id) > 0)
                {
                    state = false;
                    EventID = 1;
                    ErrMsg = $"W innym oddziale jest już zamówienie o numerze: {dane.NrPelnyOryg}";
                }
                else if (dok.Zmien())
                {
                    // The quantities, warehouses and reservation ids of the incoming lines go by
                    // ref to UsunPozycje. The same list is then passed to line writing with
                    // isUpdated true.
                    var removeItems = dane.Linie.Select(i => new dokument.RemoveItem()
                    {
                        Ilosc = i.LinIlosc,
                        IlosMysl = i.IloscMyslnikow,
                        LinId = i.LinID,
                        Magazyn = i.LinMagId,
                        RezerwacjaId = i.RezerwacjaId,
                        RezGlId = i.RezGlId,
                        RezGlSubType = i.RezGlSubType,
                        RezGlSubTypeGr = i.RezGlSubTypeGr
                    }).ToList();
                    if (!dok.UsunPozycje(dok.Dok_Id, dane.CzyRezerwujemy, dane.UstawieniaLinia.poCzymSzykacProduktu, ref removeItems))
                    {
                        state = false;
                        ErrMsg = $"Błąd usuwania pozycji :{dok.ErrMsg}";
                    }
                    else
                    {
                        // The country passed on is the payer's stored country when it is positive,
                        // otherwise dane.Kraj.
                        state = DodawaniePozycjiDoZamowienia(dok, poziomCeny, dane, kurs, getDane.Country > 0 ? getDane.Country : dane.Kraj, dane.OrderPurchisePrice, true, dane.SklepId, dane.BruttoRabat, dane.Kompensata, true, removeItems);
                    }
                }
                else
                {
                    state = false;
                    ErrMsg = $"Błąd zmiana danych nagłówka Zamówienia od odbiorcy {dok.ErrMsg}";
                    // A message containing this phrase maps to EventID 21. Any other header error
                    // maps to 3 here and to 14 on insert.
                    if (dok.ErrMsg.Contains("na czas wykonywania zamówienia z dnia"))
                    {
                        EventID = 21;
                    }
                    else
                    {
                        EventID = 3;
                    }
                }
            }
            else
            {
                if (!dok.Dodaj())
                {
                    state = false;
                    ErrMsg = $"Błąd zapisu nagłówka dokumentu {dok.ErrMsg}";
                    if (dok.ErrMsg.Contains("na czas wykonywania zamówienia z dnia"))
                    {
                        EventID = 21;
                    }
                    else
                    {
                        EventID = 14;
                    }
                }
                else
                {
                    state = DodawaniePozycjiDoZamowienia(dok, poziomCeny, dane, kurs, getDane.Country > 0 ? getDane.Country : dane.Kraj, dane.OrderPurchisePrice, false, dane.SklepId, dane.BruttoRabat, dane.Kompensata);
                }
            }

            if (state)
            {
                // The status-7 test is passed as a flag. The completion result sets
                // dane.Kompletacja and appends its warehouse receipts to dane.PZ.
                var kompletacja = KompletacjaZamowienia(dok.Dok_Id, dane.Status == 7, dane.PZOne2One, dane.PZWarehouse, dane.NrPelnyOryg, dok.Dok_MagId, new List<CheckTowar>(), (SqlConnection) Conn, (SqlTransaction) Trans, dane.Linie, dane.Distributors, dane.SklepId);
                dane.Kompletacja = kompletacja.Complete;
                dane.PZ.AddRange(kompletacja.WarehouseReceipt);
                // Runs only when a payment field is configured, and its result replaces state.
                if (dane.Ustawienia.polePlatnosci != string.Empty)
                {
                    state = ZapisPlatnosc(dok.Dok_Id, dane.Ustawienia.polePlatnosci, dane.Ustawienia.PlatnosciTekst);
                }

                // The flag is written only when every earlier step succeeded and FlagInput is set.
                // On failure, its message is placed before any existing ErrMsg.
                if (state && dane.FlagInput)
                {
                    if (!ZapiszFlage(dok.Dok_Id, dane.StatusZamowienia, dane.Konfiguracja.IdUstawienia, dok.Dok_PersonelId, dane.Ustawienia.PlatnosciTekst, dane.Ustawienia.DostawaTekst, dane.FlagIdInput, "Navireo"))
                    {
                        state = false;
                        ErrMsg = $"Wystąpił problem z ustawieniem flagi dokumentu. {ErrMsg}";
                    }
                }

                // Reached whenever the header and lines were saved, so the id and number are
                // copied even if the payment or flag step set state to false.
                dane.Id = dok.Dok_Id;
                dane.NrPelnyOryg = GetNumber(dok.Dok_Id);
            }
            else
            {
                dane.Id = 0;
            }

            dok = null;
            return state;
        }

        /// <summary>
        /// DodajLinie writes the lines and returns their summed values in wartosci. ZmienKwoty then
        /// stores the header's payment split amounts together with totals taken from those sums,
        /// with the gross sum also used as KwWartosc. This replaces the converted totals that
        /// MakeOrder put on the header.
        /// </summary>
        private bool DodawaniePozycjiDoZamowienia(dokument dok, int poziomCeny, Dane dane, DaneDoKursu jakiKursSubiekt, int kraj, bool orderPurchisePrice, bool zmien = false, long dokumentSklepId = 0L, decimal totalWithRabat = 0.0m, bool kompensata = true, bool isUpdated = false, List<dokument.RemoveItem> removeItems = null)
        {
            var state = true;
            var wartosci = new Wartosci();
            if (!DodajLinie(dok, poziomCeny, dane.Linie, dane.UstawieniaLinia, out wartosci, dane.VatMaps, kraj, orderPurchisePrice, jakiKursSubiekt, dokumentSklepId, totalWithRabat, kompensata, isUpdated, removeItems))
            {
                state = false;
                // Keeps the detail from DodajLinie after the prefix.
                ErrMsg = "Błąd dodawania pozycji zamówienia " + ErrMsg;
            }
            else if (dokument.ZmienKwoty(dok.Dok_Id, new dokument.Wartosci
                     {
                         dok_KwDoZaplaty = dok.Dok_KwDoZaplaty,
                         dok_KwGotowka = dok.Dok_KwGotowka,
                         dok_KwKarta = dok.Dok_KwKarta,
                         dok_KwKredyt = dok.Dok_KwKredyt,
                         dok_KwPrzelew = dok.Dok_KwPrzelew,
                         dok_KwWartosc = wartosci.Brutto,
                         dok_WartBrutto = wartosci.Brutto,
                         dok_WartNetto = wartosci.Netto,
                         dok_WartVat = wartosci.Vat,
                         dok_WartTwBrutto = wartosci.BruttoTW,
                         dok_WartTwNetto = wartosci.NettoTW,
                         dok_WartUsBrutto = wartosci.BruttoUS,
                         dok_WartUsNetto = wartosci.NettoUS
                     }, (SqlConnection)Conn, (SqlTransaction)Trans))
            {
                state = false;
            }

            return state;
        }

        /// <summary>
        /// Multiplies by the rate per unit and rounds to two decimals with Math.Round's default
        /// midpoint-to-even rule. For example, 10.00 at rate 4.5 per 100 units gives 0.45. A
        /// jednostka of 0 throws DivideByZeroException.
        /// </summary>
        private decimal PrzeliczNaKurs(decimal cena, decimal kurs, int jednostka)
        {
            return Math.Round(cena * (kurs / jednostka), 2);
        }

        /// <summary>
        /// The inverse of PrzeliczNaKurs: 430.00 at 4.30 per 1 unit gives 100.00.
        /// </summary>
        private decimal PrzeliczNaWalute(decimal cena, decimal kurs, int jednostka)
        {
            return Math.Round(cena / (kurs / jednostka), 2);
        }

    }
}
