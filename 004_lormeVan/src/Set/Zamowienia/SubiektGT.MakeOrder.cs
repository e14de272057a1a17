/*
 * Builds a sales-order header from a Dane object, inserts or updates it through subiekt_api on the
 * connection and transaction held by this class, then adds its lines and finishes the order.
 * MakeOrder works in a fixed sequence: warehouse, document id, category, payer and delivery
 * addresses, VAT operation type, price level, optional discounted line prices, currency rate,
 * payment split and amounts, and then Dodaj or Zmien. DodawaniePozycjiDoZamowienia runs only once
 * the header exists. It adds the lines and writes back the totals they produce. MakeOrder writes
 * its results back into dane and reports errors through the shared ErrMsg and EventID fields,
 * while PrzeliczNaKurs and PrzeliczNaWalute convert amounts by rate and unit count.
 */
using calbetro.Connection;
using calbetro.Core;
using calbetro.Core.ERP.Dokumenty;
using InsERT.Mox.DatabaseAccess;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// Returns true when the header, the lines and the follow-up steps all succeed. On false,
        /// ErrMsg holds the reason, and EventID is set for some cases but not for a missing
        /// warehouse. dane is mutated along the way: its warehouse, prices, currency, Id and number
        /// can all change.
        /// </summary>
        private bool MakeOrder(Dane dane, lormeVan.Set.Kontrahent.Adres adrDostawy)
        {
            in_get getdane = new in_get(); //tutaj przechowywane są zmienne public z klasy in_get

            // ErrMsg is cleared so that a message left over from an earlier call cannot be
            // mistaken for a failure of this one.
            ErrMsg = String.Empty; //zerowanie komunikatu błedu
            bool status = true;

            subiekt_api.dok.dokument dok = new subiekt_api.dok.dokument(); // utworzenie obiektu domyslnego dokumentu
            dok.Conn = (SqlConnection)this.Conn; // połączenie z bazą GT
            dok.Trans = (SqlTransaction)this.Trans; // połaczenie z bazą GT


            // With the Dieta setting on, only the first four characters become the subtitle, so
            // "12345" gives "1234", and a value shorter than four characters leaves the subtitle
            // unset. With the setting off, the whole string is used, but only when
            // TranslacjaJednostkiMiar is set.
            if (dane.Ustawienia.Dieta.HasValue && dane.Ustawienia.Dieta.Value == true)
            {
                if (dane.Dieta.Length >= 4)
                    dok.Dok_Podtytul = dane.Dieta.Substring(0, 4); //wybran opcja 4 cyfrowe podtytuł
            }
            else if (dane.Ustawienia.TranslacjaJednostkiMiar)
                dok.Dok_Podtytul = dane.Dieta; // brak opcji i przesłany ciąg to cały ciąg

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
            // Netto prices are stored as 1, and any other price type is stored as 0.
            dok.Dok_CenyTyp = dane.CenyTyp == TypCen.Netto ? (byte)1 : (byte)0;
            dok.Dok_Uwagi = dane.Uwaga;
            if (dane.Ustawienia.PodmienMagazyn && !String.IsNullOrEmpty(dane.Ustawienia.jakieMagazyny))
            {
                // The swapped warehouse is copied back into dane and into the line settings, so
                // the line-adding step later uses the same warehouse as the header.
                dok.Dok_MagId = this.PodmienMagazyn(dane.Magazyn, dane.Linie, dane.Ustawienia.jakieMagazyny, dane.UstawieniaLinia, dok.Dok_MagId);
                dane.Magazyn = dok.Dok_MagId;
                dane.MagazynNazwa = subiekt_api.sys.znajdzMagazyn(dok.Dok_MagId, (SqlConnection)Conn, (SqlTransaction)Trans);
                dane.UstawieniaLinia.Magazyn = dok.Dok_MagId;
            }
            else
            {
                dok.Dok_MagId = dane.Magazyn;
                dane.MagazynNazwa = subiekt_api.sys.znajdzMagazyn(dok.Dok_MagId, (SqlConnection)Conn, (SqlTransaction)Trans);
                dane.UstawieniaLinia.Magazyn = dok.Dok_MagId;
            }

            // An empty name means the warehouse id could not be found. The method then returns
            // before any document id is chosen and writes nothing.
            if (String.IsNullOrEmpty(dane.MagazynNazwa))
            {
                ErrMsg = $"Błąd pobierania magazynu o id: {dok.Dok_MagId}!";
                return false;
            }

            // It stays 0 when NoCheckOryginal is set, so the external-number lookup is skipped and
            // the duplicate-number branch below can never fire.
            int inDokId = 0;

            if (!dane.NoCheckOryginal)
                inDokId = dok.SprawdzNumer(dane.NrPelnyOryg); //sprwadzeni czy istnieje zam o podanym nr zew.

            // In an update, a document found by external number takes precedence over dane.Id. For
            // example, if Id 50 exists but the number matches document 70, document 70 is edited.
            // An update with Id 0 falls through to the new-order branch.
            if (dane.CzyAktualizowac && dane.Id > 0) //edycja
            {
                //sprawdzanie czy istnieje zamowienie o danym id
                if (dok.Sprawdz(dane.Id) > 0)
                {
                    if (inDokId > 0)
                        dok.Dok_Id = inDokId;
                    else
                        dok.Dok_Id = dane.Id;
                }
                else
                {
                    //nie ma takiego id - error      
                    if (inDokId > 0)
                        dok.Dok_Id = inDokId;
                    else
                    {
                        ErrMsg = $"Brak dokumentu o id dokumentu{dane.NrPelnyOryg} do aktualizacji!";
                        EventID = 11;
                        return false;
                    }
                }
            }
            else
            {
                //nowe zamowienie
                if (inDokId > 0) //zamowieniei juz istnieje
                {
                    ErrMsg = $"W bazie znajduje się juz zamówienie o numerze zewn.: {dane.NrPelnyOryg}!";
                    EventID = 12;
                    return false;
                }
                else
                {
                    // The flag is cleared here so that the later choice between Zmien and Dodaj
                    // takes the insert path.
                    dane.CzyAktualizowac = false;
                    dok.Dok_Id = subiekt_api.sys.Identity("pd_Pelna", (SqlConnection)Conn, (SqlTransaction)Trans);
                }
            }

            // A positive KategoriaId replaces the category looked up by name. If neither gives a
            // positive id, the document gets the plain title instead of a category.
            int iKatId = String.IsNullOrWhiteSpace(dane.Kategoria) ? 0 : GetKategoria(dane.Kategoria);
            if (dane.KategoriaId > 0)
                iKatId = GetKategoriaId(dane.KategoriaId);

            if (iKatId > 0)
                dok.Dok_KatId = iKatId;
            else
                dok.Dok_Tytul = dane.Tytul;

            dok.Dok_PlatnikId = dane.PlatnikId; //przypisanei platnika i odbiorce do zamowienia
            // The payer's address-history id comes from the address in the settings. The recipient
            // is then set to the same contractor and address.
            dok.Dok_PlatnikAdreshId = subiekt_api.sys.znajdzAdresHistoria(dane.Ustawienia.Adres, (SqlConnection)Conn, (SqlTransaction)Trans);
            dok.Dok_OdbiorcaId = dok.Dok_PlatnikId;
            dok.Dok_OdbiorcaAdreshId = dok.Dok_PlatnikAdreshId;

            int idAdresDostawy = 0;
            int idAdresDostawyHistoia = 0;
            if (adrDostawy != null)
            {

                // CheckAdres fills idAdresDostawy through ref, for the payer's address of type 11,
                // using the delivery data from the shop.
                subiekt_api.kontr.Adres.CheckAdres(ref idAdresDostawy, (SqlConnection)Conn, (SqlTransaction)Trans, new subiekt_api.kontr.Adres.AdresCheck
                {
                    IdObiektu = dane.PlatnikId,
                    TypAdresu = 11, // dla dostaw 11
                    Kod = adrDostawy.KodPocztowy,
                    Miejscowosc = adrDostawy.Miasto,
                    Nazwa = adrDostawy.Nazwa,
                    NazwaPelna = adrDostawy.Nazwa,
                    NIP = adrDostawy.NIP,
                    NrDomu = adrDostawy.NrDomu,
                    NrLokalu = adrDostawy.NrLokalu,
                    Ulica = adrDostawy.Ulica
                });

                idAdresDostawyHistoia = subiekt_api.sys.znajdzAdres2(dane.PlatnikId, 11, (SqlConnection)Conn, (SqlTransaction)Trans);

                // The delivery address is set on the document only when both ids are positive and
                // TylkoAdresGlowny is off. Otherwise the document has no separate delivery address
                // from this code.
                if (!dane.Ustawienia.TylkoAdresGlowny && idAdresDostawyHistoia > 0 && idAdresDostawy > 0)
                {
                    dok.dok_AdresDostawyAdreshId = idAdresDostawy;
                    dok.dok_AdresDostawyId = idAdresDostawyHistoia;
                }
            }


            // getdane is replaced by the payer's stored data. Its Country and IsCompany drive the
            // VAT mapping below and the country passed to the line-adding step.
            getdane = subiekt_api.kontr.Kontrahent.GetTransaction(dane.PlatnikId, (SqlConnection)Conn, (SqlTransaction)Trans);

            // An explicit VAT operation type from dane wins over the mapping. Types 22 and 23 also
            // set the consumer country from dane.Kraj and the shipping-start country.
            if (dane.RodzajOperacjiVat > 0)
            {
                dok.Dok_RodzajOperacjiVat = dane.RodzajOperacjiVat;
                if (dane.RodzajOperacjiVat == 23 || dane.RodzajOperacjiVat == 22)
                {
                    dok.dok_IdPanstwaKonsumenta = dane.Kraj;
                    dok.dok_IdPanstwaRozpoczeciaWysylki = 1; //ID Polska
                }
            }
            else
            {
                // When the payer has no stored country (0), dane's country and company flag are
                // used instead, so the mapping lookup still has a key.
                if (getdane.Country == 0)
                {
                    getdane.Country = dane.Kraj;
                    getdane.IsCompany = dane.IsCompany;
                }

                // The first map whose country and company flag both match is used. Its category
                // can replace the category chosen earlier, but only when that category resolves to
                // a positive id.
                var vatMap = dane.VatMaps.Where(p => p.Country == getdane.Country && p.IsCompany == getdane.IsCompany)
                    .FirstOrDefault();
                if (vatMap != null)
                {
                    // przeszukanie mapowania kategorii
                    if (vatMap.Category.HasValue && vatMap.Category.Value > 0)
                    {
                        iKatId = GetKategoriaId(vatMap.Category.Value);
                        if (iKatId > 0)
                            dok.Dok_KatId = iKatId;
                    }

                    int iTrans = 0;
                    // Transakcja is parsed from its text form, and a value that does not parse
                    // leaves 0, meaning no VAT operation type.
                    int.TryParse($"{vatMap.Transakcja}", out iTrans);
                    dok.Dok_RodzajOperacjiVat = iTrans;
                    if (iTrans == 23 || iTrans == 22)
                    {
                        dok.dok_IdPanstwaKonsumenta = dane.Kraj;
                        dok.dok_IdPanstwaRozpoczeciaWysylki = 1; //ID Polska
                    }
                }
                else
                {
                    dok.Dok_RodzajOperacjiVat = 0;
                }

            }

            // Price level precedence: the contractor's own level, then the level named in the
            // settings, then dane.CenyPoziom. When the contractor level wins, iPoziom still holds
            // the named-level result, which may be 0, and that value is what the discount loop and
            // the line-adding step receive.
            int iPoziom = 0;
            int PoziomKontrahent = 0;
            if (dane.Ustawienia.PoziomKontrahenta)
                PoziomKontrahent = subiekt_api.kontr.Kontrahent.GetPoziom(dane.PlatnikId, (SqlConnection)Conn, (SqlTransaction)Trans);
            if (dane.Ustawienia.CenyPoziom != String.Empty)
                iPoziom = subiekt_api.sys.znajdzPoziomCenowy(dane.Ustawienia.CenyPoziom, (SqlConnection)Conn, (SqlTransaction)Trans); // pobranie indeksu poziomu cenowego

            if (PoziomKontrahent > 0)
                dok.Dok_CenyPoziom = PoziomKontrahent;
            else if (iPoziom > 0)
                dok.Dok_CenyPoziom = iPoziom;
            else
            {
                dok.Dok_CenyPoziom = dane.CenyPoziom;
                iPoziom = dane.CenyPoziom;
            }

            #region CzyDyskontowac
            // Discounted prices replace each line's gross and net prices only when
            // DiscountPriceLevel is set and iPoziom is positive.
            if (dane.UstawieniaLinia.DiscountPriceLevel && iPoziom > 0)
            {
                int i = 1;
                foreach (Linia linia in dane.Linie)
                {
                    bool productIfNotFoundCreate;
                    string symbol;
                    // i is the line's 1-based position and is incremented even when no product is
                    // found. A line whose product id is not positive keeps its incoming prices.
                    int IdTowar = this.SzukajSymbolu(i, linia, dane.UstawieniaLinia, out productIfNotFoundCreate, out symbol);

                    if (IdTowar > 0)
                    {
                        var price = subiekt_api.pro.Ceny.GetPriceLevelPromoDiscount(IdTowar, dane.PlatnikId, iPoziom, true, true, (SqlConnection)Conn, (SqlTransaction)Trans);
                        linia.CenaBrutto = price.Gross;
                        linia.CenaNetto = price.Net;
                        // Each priced line overwrites dane.Waluta, so the currency of the last
                        // line found decides the rate lookup below.
                        dane.Waluta = price.Waluta;
                    }
                    i++;
                }
            }
            #endregion

            DaneDoKursu daneDoKursu = null;
            if (dane.Waluta != "PLN")
            {
                //znajdz kurs
                daneDoKursu = GetKurs(dane.Waluta, dane.DataWyst, dane.Ustawienia.IdProgramu);
                // The Subiekt rate is used only when kurszSubiekta is set and the looked-up rate
                // is positive. Otherwise the manual rate from dane is used with a unit count of 1,
                // while the bank id and date still come from the lookup.
                if (dane.Ustawienia.kurszSubiekta && daneDoKursu.Kurs > 0)
                {
                    dok.Dok_Waluta = dane.Waluta;
                    dok.Dok_WalutaKurs = daneDoKursu.Kurs;
                    dok.Dok_WalutaRodzajKursu = daneDoKursu.WalutaRodzajKursu;
                    dok.dok_WalutaIdBanku = daneDoKursu.IdBanku;
                    dok.dok_WalutaDataKursu = daneDoKursu.Data;
                    dok.dok_WalutaLiczbaJednostek = daneDoKursu.WalutaLiczbaJednostek;
                }
                else
                {
                    //recznie kurs
                    daneDoKursu.Kurs = dane.WalutaKurs;
                    daneDoKursu.WalutaLiczbaJednostek = 1;
                    dok.Dok_Waluta = dane.Waluta;
                    dok.Dok_WalutaKurs = dane.WalutaKurs;
                    dok.dok_WalutaIdBanku = daneDoKursu.IdBanku;
                    dok.dok_WalutaDataKursu = daneDoKursu.Data;
                    dok.dok_WalutaLiczbaJednostek = 1;
                }
            }
            else
            {
                //ustaw PLN w kursie wyniesie 1
                dok.Dok_Waluta = "PLN";
                // In PLN the rate is 1 and the unit count is 1, so every PrzeliczNaKurs call below
                // returns the amount rounded to two decimals.
                dok.Dok_WalutaKurs = 1M;
                dok.dok_WalutaLiczbaJednostek = 1;
            }

            // This replaces the rate kind set from the Subiekt lookup with dane's own value,
            // whichever currency branch ran.
            dok.Dok_WalutaRodzajKursu = dane.WalutaRodzajKursu;
            dok.Dok_CenyRodzajKursu = dane.CenyRodzajKursu;
            dok.Dok_CenyKurs = (decimal)dane.CenyKurs;
            dok.Dok_CenyNarzut = dane.CenyNarzut;
            dok.Dok_RabatProc = dane.RabatProc;

            // Amounts from dane are in the order currency and are multiplied into the base
            // currency. For example, 100.00 at rate 4.30 per 1 unit gives 430.00.
            dok.Dok_WartUsNetto = this.PrzeliczNaKurs(dane.WartUsNetto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartUsBrutto = this.PrzeliczNaKurs(dane.WartUsBrutto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);

            dok.Dok_JestVatAuto = dane.JestVatAuto;
            dok.Dok_Status = dane.Status;
            dok.Dok_JestRuchMag = dane.JestRuchMag;
            // Only the date parts are compared, as short-date strings in the current culture. When
            // both fall on the same day, the issue date, including its time, becomes the
            // completion deadline.
            if (dane.TerminRealizacji.ToShortDateString() != dane.DataWyst.ToShortDateString())
                dok.Dok_TerminRealizacji = dane.TerminRealizacji;
            else
                dok.Dok_TerminRealizacji = dane.DataWyst;

            int iPlatnosc = 0, iKarta = 0;
            subiekt_api.dok.FormaPlatnosci fp = new subiekt_api.dok.FormaPlatnosci();
            subiekt_api.dok.KontrahentPlatnosc iFormaKontrahent = new subiekt_api.dok.KontrahentPlatnosc();
            // The contractor's own payment form is read only when PlatnoscKontrahenta is set and a
            // payer exists. Otherwise kh_IdFormaP stays at its default and one of the name-based
            // branches is tried.
            if (dane.Ustawienia.PlatnoscKontrahenta && dane.PlatnikId > 0)
            {
                iFormaKontrahent = subiekt_api.kontr.Kontrahent.GetIdFormaP(dane.PlatnikId, (SqlConnection)Conn, (SqlTransaction)Trans);
            }
            if (iFormaKontrahent.kh_IdFormaP > 0)
            {
                // Only the last matching row wins, because every pass overwrites iPlatnosc and
                // iKarta. When nothing matches, or no mapping table is set, both stay 0.
                foreach (DataRow row in dane.Ustawienia.Platnosci?.Select($"WId = {iFormaKontrahent.kh_IdFormaP}") ?? new DataRow[0])
                {
                    int.TryParse(row["WIdPlatnosci"].ToString(), out iPlatnosc);
                    int.TryParse(row["WIdKarta"].ToString(), out iKarta);
                }

                // setPlatnosc splits the gross value across cash, card, credit, transfer and
                // amount due according to the mapped payment id and card id.
                fp.setPlatnosc(iPlatnosc, iFormaKontrahent.kh_IdFormaP, dane.WartBrutto, iKarta);


                // Each part is then multiplied by the matching percentage over 100 from the
                // contractor's payment form.
                fp.dok_KwGotowka = fp.dok_KwGotowka * (iFormaKontrahent.kh_ProcGotowka / 100);
                fp.dok_KwKarta = fp.dok_KwKarta * (iFormaKontrahent.kh_ProcKarta / 100);
                fp.dok_KwKredyt = fp.dok_KwKredyt * (iFormaKontrahent.kh_ProcKredyt / 100);
                fp.dok_KwPrzelew = fp.dok_KwPrzelew * (iFormaKontrahent.kh_ProcPrzelew / 100);
                fp.dok_KwDoZaplaty = fp.dok_KwDoZaplaty * (iFormaKontrahent.kh_ProcPozostalo / 100);

            }
            else if (dane.Ustawienia.PlatnosciTekst != String.Empty && dane.Ustawienia.Platnosci != null)
            {
                // The shop's payment form is matched by its number in the DataTable filter expression.
                foreach (DataRow row in dane.Ustawienia.Platnosci.Select($"WNazwaPlatnosci = '{dane.Ustawienia.FormaPlatnosciSklep}'"))
                {
                    // As in the branch above, the last matching row wins, and with no match both
                    // ids stay 0.
                    int.TryParse(row["WIdPlatnosci"].ToString(), out iPlatnosc);
                    int.TryParse(row["WIdKarta"].ToString(), out iKarta);
                }

                fp.setPlatnosc(iPlatnosc, dane.Ustawienia.FormaPlatnosciSklep, dane.WartBrutto, iKarta);


            }
            else if (dane.Ustawienia.Platnosci != null)
            {
                foreach (DataRow row in dane.Ustawienia.Platnosci.Select($"WNazwaPlatnosci = '{dane.Ustawienia.FormaPlatnosci}'"))
                {
                    int.TryParse(row["WIdPlatnosci"].ToString(), out iPlatnosc);
                    int.TryParse(row["WIdKarta"].ToString(), out iKarta);
                }

                fp.setPlatnosc(iPlatnosc, dane.Ustawienia.FormaPlatnosci, dane.WartBrutto, iKarta);
            }


            dok.Dok_PlatId = fp.dok_PlatId;
            dok.Dok_KartaId = fp.dok_KartaId;
            dok.Dok_KredytId = fp.dok_KredytId;
            dok.Dok_KwGotowka = fp.dok_KwGotowka;
            dok.Dok_KwKarta = fp.dok_KwKarta;
            dok.Dok_KwKredyt = fp.dok_KwKredyt;
            dok.Dok_KwPrzelew = fp.dok_KwPrzelew;
            dok.Dok_KwDoZaplaty = fp.dok_KwDoZaplaty;
            dok.Dok_KwWartosc = this.PrzeliczNaKurs(fp.dok_KwWartosc, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            // The payment deadline is the issue date plus the term in days that setPlatnosc
            // returned, and 0 days when fp was never set.
            dok.Dok_PlatTermin = dane.DataWyst.AddDays(fp.TerminDni);
            

            dok.Dok_WartTwNetto = this.PrzeliczNaKurs(dane.NettoTW, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartUsNetto = this.PrzeliczNaKurs(dane.NettoUS, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartTwBrutto = this.PrzeliczNaKurs(dane.BruttoTW, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartUsBrutto = this.PrzeliczNaKurs(dane.BruttoUS, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);

            dok.Dok_WartNetto = this.PrzeliczNaKurs(dane.WartNetto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartVat = this.PrzeliczNaKurs(dane.WartVat, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartBrutto = this.PrzeliczNaKurs(dane.WartBrutto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_KwWartosc = this.PrzeliczNaKurs(dane.KwWartosc, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);



            // Custom fields are copied only when there is at least one. Otherwise PolaDodatkowe is
            // left as the new document has it.
            if (dane.PolaWlasne != null && dane.PolaWlasne.Count > 0)
            {
                dok.PolaDodatkowe = dane.PolaWlasne.Select(o => new subiekt_api.dok.PolaWlasne
                {
                    Id = o.Pole,
                    Jednostka = o.Jednostka,
                    Wartosc = o.Wartosc
                }).ToList();
            }

            if (dane.CzyAktualizowac && dok.Dok_Id > 0) // aktualizacja nagłówka - linie ukasować i dodać nowe 
            {
                STATUS_ZAMOWIENIE statusZamowienia = (STATUS_ZAMOWIENIE)dok.SprawdzStatus(dok.Dok_Id);
                // && binds tighter than ||, so the update is refused when the status is neither
                // DO_REALIZACJI nor ZREALIZOWANE, or when SprawdzStatusEx returns a positive
                // value.
                if (statusZamowienia != STATUS_ZAMOWIENIE.DO_REALIZACJI && statusZamowienia != STATUS_ZAMOWIENIE.ZREALIZOWANE ||
                    dok.SprawdzStatusEx(dok.Dok_Id) > 0)
                {
                    status = false;
                    ErrMsg = "Nie można zaaktualizować zamówienia o numerze zewn.: " + dane.NrPelnyOryg;
                    EventID = 1;
                }
                else
                {
                    // Zmien rewrites the header first. After that, the existing lines are removed
                    // and the incoming lines are added again.
                    if (dok.Zmien())
                    {
                        // The incoming lines' symbols and quantities are passed by ref into
                        // UsunPozycje, and the list it returns goes on to the line-adding step
                        // with isUpdated set.
                        List<subiekt_api.dok.dokument.RemoveItem> removeItems = dane.Linie.Select(p => new subiekt_api.dok.dokument.RemoveItem
                        {
                            Ilosc = p.Ilosc,
                            Symbol = p.Symbol
                        }).ToList();

                        if (!dok.UsunPozycje(dok.Dok_Id, dane.CzyRezerwujemy, dane.UstawieniaLinia.poCzymSzykacProduktu, ref removeItems))
                        {
                            status = false;
                            ErrMsg = "Błąd przy usuwaniu pozycji zamówienia: " + dok.ErrMsg;
                        }
                        else
                        {
                            // The payer's stored country is passed when it is positive, and
                            // dane.Kraj otherwise.
                            status = this.DodawaniePozycjiDoZamowienia(dok, iPoziom, dane, daneDoKursu, getdane.Country > 0 ? getdane.Country : dane.Kraj, dane.OrderPurchisePrice, true, dane.SklepId, dane.BruttoRabat, dane.Kompensata, true, removeItems);
                        }
                    }
                    else
                    {
                        status = false;
                        ErrMsg = "Błąd przy aktualizacji nagłówka zamówienia: " + dok.ErrMsg;
                        // An error text containing "kwoty" gives event 21, and any other header
                        // failure gives event 3, or event 14 when a new order is inserted below.
                        if (dok.ErrMsg.Contains("kwoty"))
                            EventID = 21;
                        else
                            EventID = 3;
                    }
                }
            }
            else
            {
                //dodawanie nowego zamowienia
                if (!dok.Dodaj())
                {
                    status = false;
                    ErrMsg = "Błąd tworzenia zamówienia: " + dok.ErrMsg;
                    if (dok.ErrMsg.Contains("kwoty"))
                        EventID = 21;
                    else
                        EventID = 14;
                }
                else
                {
                    status = this.DodawaniePozycjiDoZamowienia(dok, iPoziom, dane, daneDoKursu, getdane.Country > 0 ? getdane.Country : dane.Kraj, dane.OrderPurchisePrice, false,
                        dane.SklepId, dane.BruttoRabat, dane.Kompensata);
                }
            }

            if (status)
            {
                //kompletacja zamowienia
                CompleteOrder completeOrder = KompletacjaZamowienia(dok.Dok_Id, (dane.Status == (int)STATUS_ZAMOWIENIE.ZREALIZOWANE), dane.PZOne2One, dane.PZWarehouse, dane.NrPelnyOryg, dok.Dok_MagId, new List<CheckTowar>(), (SqlConnection)Conn, (SqlTransaction)Trans, dane.Linie, dane.Distributors, dane.SklepId);
                dane.Kompletacja = completeOrder.Complete;
                dane.PZ.AddRange(completeOrder.WarehouseReceipt);
                // When polePlatnosci is set, the result of ZapisPlatnosc replaces status, and a
                // false result there also skips the flag save below.
                if (dane.Ustawienia.polePlatnosci != string.Empty)
                {
                    //przypisanie oznaczenia platnosci do pola uwagi wew
                    status = this.ZapisPlatnosc(dok.Dok_Id, dane.Ustawienia.polePlatnosci, dane.Ustawienia.PlatnosciTekst);

                }

                // The alternative flag id replaces the input flag only when the order was not
                // completed and the alternative is positive.
                if (!dane.Kompletacja)
                    if (dane.FlagIdInputAlternative > 0)
                        dane.FlagIdInput = dane.FlagIdInputAlternative;

                //ustawienie flagi dokumentu
                if (status && dane.FlagInput &&
                    !this.ZapiszFlage(
                        dok.Dok_Id,
                        dane.StatusZamowienia,
                        dane.Konfiguracja.IdUstawienia,
                        dok.Dok_PersonelId,
                        dane.Ustawienia.PlatnosciTekst,
                        dane.Ustawienia.DostawaTekst,
                        dane.FlagIdInput,
                        "OnLine"))
                {
                    status = false;
                    // ErrMsg is prefixed rather than replaced, so the message left by ZapiszFlage
                    // is kept.
                    ErrMsg = $"Błąd przy zapisie flagi dokumentu: {ErrMsg}";
                    EventID = 15;
                }

                // This still runs after a flag-save failure, so dane gets the document id and
                // number even when the method returns false.
                dane.Id = dok.Dok_Id;
                dane.NrPelnyOryg = this.GetNumber(dok.Dok_Id);

            }
            else
                dane.Id = 0;

            dok = null;

            return status;
        }

        /// <summary>
        /// It must be called after the header has been inserted or changed, because the lines and
        /// the totals are written against dok.Dok_Id. It returns false when adding lines fails,
        /// with ErrMsg prefixed by "#", or when ZmienKwoty fails, with ErrMsg unchanged.
        /// </summary>
        private bool DodawaniePozycjiDoZamowienia(subiekt_api.dok.dokument dok, int poziomCeny, Dane dane, DaneDoKursu jakiKursSubiekt, int kraj, bool orderPurchisePrice, bool zmien = false, long dokumentSklepId = 0, decimal totalWithRabat = 0, bool kompensata = true, bool isUpdated = false, List<subiekt_api.dok.dokument.RemoveItem> removeItems = null)
        {
            bool status = true;
            Wartosci wDokumentu = new Wartosci();

            // DodajLinie adds the lines and returns, through wDokumentu, the net, VAT and gross
            // totals it computed for the goods and service parts.
            if (!this.DodajLinie(dok, poziomCeny, dane.Linie, dane.UstawieniaLinia, out wDokumentu, dane.VatMaps, kraj, orderPurchisePrice, jakiKursSubiekt, dokumentSklepId, totalWithRabat, kompensata, isUpdated, removeItems))
            {
                status = false;
                ErrMsg = "#" + ErrMsg;
            }
            else if (subiekt_api.dok.dokument.ZmienKwoty(dok.Dok_Id, new subiekt_api.dok.dokument.Wartosci
            {
                dok_KwDoZaplaty = dok.Dok_KwDoZaplaty,
                dok_KwGotowka = dok.Dok_KwGotowka,
                dok_KwKarta = dok.Dok_KwKarta,
                dok_KwKredyt = dok.Dok_KwKredyt,
                dok_KwPrzelew = dok.Dok_KwPrzelew,
                dok_KwWartosc = wDokumentu.Brutto,
                dok_WartBrutto = wDokumentu.Brutto,
                dok_WartNetto = wDokumentu.Netto,
                dok_WartVat = wDokumentu.Vat,
                dok_WartTwBrutto = wDokumentu.BruttoTW,
                dok_WartTwNetto = wDokumentu.NettoTW,
                dok_WartUsBrutto = wDokumentu.BruttoUS,
                dok_WartUsNetto = wDokumentu.NettoUS,

            }, (SqlConnection)Conn, (SqlTransaction)Trans))
            {
                status = false;
            }

            return status;
        }

        private decimal PrzeliczNaKurs(decimal cena, decimal kurs, int jednostka)
        {
            // Converts an amount in the order currency into the base currency. The rate applies
            // per jednostka units. For example, 100.00 at rate 15.00 per 100 units gives 100 ×
            // 0.15 = 15.00. Decimal.Round uses banker's rounding, and a jednostka of 0 throws
            // DivideByZeroException.
            return Decimal.Round(cena * (kurs / (decimal)jednostka), 2);
        }

        private decimal PrzeliczNaWalute(decimal cena, decimal kurs, int jednostka)
        {
            // Does the opposite of PrzeliczNaKurs, so 430.00 at rate 4.30 per 1 unit gives 100.00.
            // A rate of 0 throws DivideByZeroException.
            return Decimal.Round(cena / (kurs / (decimal)jednostka), 2);
        }
    }
}
