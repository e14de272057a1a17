/*
 * Splits kit order lines into their component lines and spreads each kit's gross price across
 * those components so that the exported total matches the original line. RozbijKomplety walks the
 * order lines in order, looks each product up in the ERP assortment through the Conn handle, and
 * decides from its kind and the line's Zestaw entries whether to split it. Components come from an
 * iZestaw object that works over a second SQL connection switched to the EprDB database, and that
 * connection is switched to EmoDB before it is closed. The method reports failures through ErrMsg
 * and EventID, so callers must read those after an empty or unchanged result. getPolaDodatkowe and
 * CzyUsluga are separate lookups that use the same connection settings and the same Conn handle.
 */
using calbetro.Context;
using calbetro.Core.ERP.Dokumenty;
using calbetro.Core.web;
using lormeVan.Set.Zamowienia.Zestaw;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Moria.Waluty;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Opens its own connection from Ustawienia.ConnStr, switches to EprDB and maps the rows of
        /// the SQL text held in Encoding.nexo, run with the single parameter value 1, onto
        /// PolaWlasne. Any exception while connecting or querying is swallowed, so the caller gets
        /// an empty list and cannot tell a failure from a query with no rows.
        /// </summary>
        private List<PolaWlasne> getPolaDodatkowe(Opcje.Linia Ustawienia)
        {
            var Lista = new List<PolaWlasne>();
            try
            {
                using (SqlConnection Conn2 = new SqlConnection(Ustawienia.ConnStr))
                {
                    Conn2.Open();
                    Conn2.ChangeDatabase(Ustawienia.EprDB);
                    string SQL = Encoding.nexo;
                    using (dcDataContext dc = new dcDataContext(Conn2))
                    {
                        // The connection is passed in, so the data context runs on the database
                        // selected just above instead of the one named in ConnStr.
                        Lista = dc.ExecuteQuery<PolaWlasne>(SQL, 1).ToList();
                    }
                }
            }
            catch (Exception)
            {
            }

            return Lista;
        }

        /// <summary>
        /// Returns a new list in which non-kit lines pass through unchanged and each kit line is
        /// replaced by one line per component. A kit line itself is not added to the result. When
        /// components are missing or unpriced, it returns an empty list and sets ErrMsg and EventID
        /// (19 or 20). On any exception it returns the input list, although lines handled before
        /// the failure may already have CzyKomplet, Pomin or ERPZestaw changed.
        /// </summary>
        private List<Linia> RozbijKomplety(List<Linia> Linie, Opcje.Linia Ustawienia)
        {
            var wynik = new List<Linia>();
            IAsortymenty Nexo_Asortyment = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
            IRodzajeAsortymentu Nexo_RodzajAsortymentu = ((Uchwyt)Conn).PodajObiektTypu<IRodzajeAsortymentu>();
            // Comma-separated names from the settings, passed to pomoc.CheckWyjatkiWykluczenia for
            // every candidate kit.
            var wyjatkiOdchydniania = Ustawienia.wykluczeniaRozbijania.Split(',');
            try
            {
                using (SqlConnection Conn2 = new SqlConnection(Ustawienia.ConnStr))
                {
                    Conn2.Open();
                    Conn2.ChangeDatabase(Ustawienia.EprDB);
                    // All splitting work happens only inside this check. When the connection is
                    // not open the method returns an empty list without an error message.
                    if (Conn2.State == ConnectionState.Open)
                    {
                        foreach (Linia Linia in Linie)
                        {
                            //Odchydniaj usługi i nie szukaj
                            if (Linia.CzyUslugaJednorazowa || Linia.CzyUsluga)
                            {
                                // Service lines skip the assortment lookup entirely and are always
                                // kept as plain lines.
                                Linia.CzyKomplet = false;
                                wynik.Add(Linia);
                                continue;
                            }

                            //Jeśli produkt jest w Subiekcie to znaczy, że trzeba odchydniać komplet, jeśli nie ma go to odchydniać tego błędu nie można
                            bool czyUsluga = false;
                            string rodzaj = String.Empty;
                            // SzukajSymbolu with mode 1 returns the matching assortment or null.
                            // The czyUsluga and rodzaj values it produces are not used below.
                            Asortyment asort = this.SzukajSymbolu(1, Linia, Nexo_Asortyment, Ustawienia, out czyUsluga, out rodzaj);
                            // Effectively true when the product was found or the line carries
                            // Zestaw data. Lines with neither are kept as plain lines.
                            if (asort != null || Ustawienia.KompletPlus && Linia.Zestaw.Count > 0 || Linia.Zestaw.Count > 0)
                            {
                                // 0 stands for a product not found in the ERP, so GetComponent
                                // must resolve components from the Zestaw data alone.
                                int asortId = asort == null ? 0 : asort.Id;
                                // A line is a kit either when the ERP kind is Komplet and
                                // KompletPlusBlock is off, or when KompletPlus is on and the line
                                // brings its own Zestaw entries. Any other line falls through to
                                // the plain-line branch below.
                                if ((!Ustawienia.KompletPlusBlock && asort != null && asort.Rodzaj.Id == Nexo_RodzajAsortymentu.DaneDomyslne.Komplet.Id) || (Ustawienia.KompletPlus && Linia.Zestaw.Count > 0))
                                {
                                    // Only when this check returns true for the line name is the
                                    // kit split. Otherwise it is kept whole with CzyKomplet
                                    // cleared.
                                    if (pomoc.CheckWyjatkiWykluczenia(Linia.Nazwa, wyjatkiOdchydniania))
                                    {
                                        Linia.CzyKomplet = true;
                                        // Pomin marks the original kit line. Only its component
                                        // lines are added to the result.
                                        Linia.Pomin = true;
                                        iZestaw Zestaw = null;
                                        if (Linia.Zestaw != null && Linia.Zestaw.Count > 0)
                                        {
                                            // The variant chosen depends on whether the line
                                            // brought Zestaw data. Only the first Zestaw entry is
                                            // used as the XML source.
                                            Zestaw = Fabryka.GetZestaw(0);
                                            Zestaw.WithXML = Linia.Zestaw.FirstOrDefault();
                                        }
                                        else
                                        {
                                            Zestaw = Fabryka.GetZestaw(2);
                                        }  
                                        int Cennik = 0;
                                        // A non-numeric PoziomCen leaves Cennik at 0, which also
                                        // picks the error text below when no components are found.
                                        Int32.TryParse(Ustawienia.PoziomCen, out Cennik);
                                        Zestaw.Conn = Conn2;
                                        Zestaw.Netto = Linia.CenaNetto;
                                        Zestaw.PoleLokalizacja = Ustawienia.PoleLokalizacja;
                                        Zestaw.Brutto = Linia.CenaBrutto;
                                        Zestaw.BreakTheKitByPrice = Ustawienia.BreakTheKitByPrice;
                                        Zestaw.Cennik = Cennik;
                                        Zestaw.CennikText = Ustawienia.PoziomCenText;
                                        decimal cenaNetto = Linia.CenaNetto * Linia.Ilosc;
                                        // Line gross total. The first component loop subtracts
                                        // each component's gross value from it, so it ends as the
                                        // amount still to be shared out.
                                        decimal cenaBrutto = Linia.CenaBrutto * Linia.Ilosc;
                                        decimal sumaExport = 0;
                                        // The line's net total is passed only when
                                        // BreakTheKitByPercentage is on, otherwise null.
                                        List<ZestawProdukt> zestaw = Zestaw.GetComponent(Ustawienia.poCzymSzykacProduktu, asortId, Ustawienia.BreakTheKitByPercentage ? (decimal?)cenaNetto : null);
                                        int pozycji = zestaw.Count;
                                        // Starts as the component net prices and is overwritten
                                        // slot by slot with prices after base-price lookup and
                                        // currency conversion. Slot order matches the component
                                        // list order.
                                        decimal[] cenyNettoSkladnikow = zestaw.Select(z => z.CenaNetto).ToArray();
                                        int idxSkladnika = 0;
                                        // An empty component list aborts the whole method, not
                                        // just this line, and discards lines already processed.
                                        if(zestaw.Count == 0)
                                        {
                                            if (Cennik==0)
                                            {
                                                this.ErrMsg = "Brak ceny dla produktu bazowego!";
                                            }
                                            else
                                            {
                                                this.ErrMsg = $"Zestaw {Linia.Symbol} nie ma składników!";
                                            }         
                                            this.EventID = 19;
                                            return new List<Linia>();
                                        }
                                        //Odchydniaj zestaw
                                        foreach (ZestawProdukt s in zestaw)
                                        {
                                            // Component quantity per kit multiplied by the number
                                            // of kits ordered. For example, 2 per kit × 3 kits
                                            // gives 6.
                                            decimal ilosc = s.Ilosc * Linia.Ilosc;
                                            decimal cenaNetto_ = s.CenaNetto;
                                            decimal cenaBrutto_ = s.CenaBrutto;

                                            var asortyment = Nexo_Asortyment.Dane.Wszystkie().Where(x => x.Symbol == s.Symbol).FirstOrDefault();

                                            // Records the message and stops scanning the remaining
                                            // components. Their slots in cenyNettoSkladnikow keep
                                            // the prices from GetComponent.
                                            if (asortyment == null)
                                            {
                                                this.ErrMsg = String.Format("Produkt {0} nie istnieje.", s.Symbol);
                                                break;
                                            }

                                            Waluta walutaC = asortyment.WalutaCenyEwidencyjnej;
                                            Waluta walutaNbp = this.getWaluta(Ustawienia.Waluta);
                                            //jeżeli zestaw jest zdefiniowany w ewe podnajdź jego cenę
                                            if (cenaNetto_ == decimal.Zero && !asortyment.Rodzaj.CzyUsluga())
                                            {
                                                // Uses the first registered base-price function. If
                                                // none is registered, the cast yields null, the call
                                                // throws, and the outer catch returns the original
                                                // lines.
                                                var cenaBazowa = (Rozszerzenia.PodajZarejestrowaneFunkcje<IFunkcjaWyliczaniaCenyBazowej>((Uchwyt)this.Conn)
                                                    .Where(x => x is IFunkcjaWyliczaniaCenyBazowej)
                                                    .FirstOrDefault() as IFunkcjaWyliczaniaCenyBazowej)
                                                    .WyliczCeneBazowa(asortyment, KontekstWyliczeniaCeny.Nowy(null, null, null));

                                                if (cenaBazowa != null)
                                                {
                                                    cenaNetto_ = cenaBazowa.Wartosc;
                                                    walutaC = cenaBazowa.Waluta;
                                                }
                                            }


                                            //Jeśli waluta jest inna niż produktu w zestawie to przelicz
                                            if (walutaNbp.Symbol != walutaC.Symbol)
                                            {
                                                ((Uchwyt)Conn).PodajObiektTypu<IWaluty>();
                                                var linieWalut = ((Uchwyt)this.Conn).PodajObiektTypu<ILinieKursowWalut>();
                                                DateTime dzis = DateTime.Today;
                                                //sprawdz czy jest kurs na dziś
                                                var KursN = linieWalut.Dane.PobierzKursNaDzien(linieWalut.DaneDomyslne.LiniaKursowSrednichNBP, walutaC, walutaNbp, dzis);
                                                if (walutaNbp.Symbol == "PLN")
                                                    cenaNetto_ = Math.Round(cenaNetto_ / KursN.LiczbaJednostek * KursN.Kurs, (int)walutaNbp.Precyzja, MidpointRounding.AwayFromZero);
                                                else
                                                    cenaNetto_ = Math.Round(cenaNetto_ * KursN.LiczbaJednostek / KursN.Kurs, (int)walutaNbp.Precyzja, MidpointRounding.AwayFromZero);
                                            }

                                            // Post-increment keeps the index in step with the
                                            // foreach order, so later loops can read the same slot
                                            // for the same component.
                                            cenyNettoSkladnikow[idxSkladnika++] = cenaNetto_;
                                            decimal zestawVAT = s.VAT;
                                            // VatW holds the rate as a fraction, so multiplying by
                                            // 100 gives the percent form used by the component
                                            // VAT. For example, 0.23 becomes 23.
                                            if (Ustawienia.VATzZestawu)
                                            {
                                                zestawVAT = Linia.VatW * 100;
                                            }

                                            //cena brutto jest pusta to wylicz
                                            if (cenaBrutto_ == decimal.Zero && cenaNetto_ == decimal.Zero)
                                            {
                                                this.ErrMsg = String.Format("Produkt {0} nie ma ustawonej ceny w w EWE dla kompletu: {1}, cennik: {2}.", asortyment.Symbol, Linia.Symbol, Ustawienia.BreakTheKitByPrice ? "cennik z linii" : "cennik nie zdefiniowany");
                                                this.EventID = 20;
                                                return new List<Linia>();
                                            }
                                            if (cenaBrutto_ == decimal.Zero)
                                            {
                                                // Gross is derived from net when missing. For
                                                // example, 16.26 at 23% gives 16.26 × 1.23 =
                                                // 19.9998, rounded to 20.00.
                                                cenaBrutto_ = Math.Round(cenaNetto_ * (1 + (zestawVAT / 100)), 2);
                                            }
                                            cenaBrutto -= cenaBrutto_ * ilosc;
                                        }

                                        int e = 0;
                                        decimal[] cenaDodatkowa = new decimal[pozycji];
                                        // Checks the component gross prices as returned by
                                        // GetComponent, not the ones derived in the loop above.
                                        bool WszyskieProdyktyMajaOkreslonaSprzedaz = zestaw.Count() == zestaw.Where(x => x.CenaBrutto > 0).Count();
                                        foreach (ZestawProdukt x in zestaw)
                                        {
                                            //Obliczanie bazowe na całej pozycji, ewentualnie na przeliczonej ilości z zestawu
                                            decimal ilosc_ = x.Ilosc * Linia.Ilosc;
                                            // Zero-quantity components get no surcharge, but the
                                            // index still advances so cenaDodatkowa stays aligned
                                            // with the component order.
                                            if (ilosc_ == decimal.Zero)
                                            {
                                                e++;
                                                continue;
                                            }
                                            decimal procentwKomplecie = 1;
                                            if (WszyskieProdyktyMajaOkreslonaSprzedaz)
                                            {
                                                // Proportional share by gross value. Line gross 100
                                                // with components A (1 × 30) and B (2 × 20) leaves
                                                // 30 to share. The weights are 30/70 and 40/70, so A
                                                // gets 30/1 × 0.4286 = 12.86 per unit and B gets
                                                // 30/2 × 0.5714 = 8.57 per unit.
                                                decimal mianownik = zestaw.Sum(z => z.CenaBrutto * z.Ilosc);
                                                procentwKomplecie = x.CenaBrutto * x.Ilosc / mianownik;
                                                cenaDodatkowa[e] = Math.Round((cenaBrutto / ilosc_) * procentwKomplecie, 2);
                                            }
                                            else
                                            {
                                                // Without full gross prices the remainder is split
                                                // equally per component, then per unit. For example,
                                                // 30 over 2 components gives 15 for A at quantity 1,
                                                // and 7.50 per unit for B at quantity 2.
                                                cenaDodatkowa[e] = Math.Round(cenaBrutto / (decimal)pozycji / ilosc_, 2);
                                            }
                                            e++;
                                        }

                                        // Restarts at 1 so that e - 1 indexes the per-component
                                        // arrays and e == pozycji identifies the last component.
                                        e = 1;
                                        decimal iloscWydatku = 0;
                                        var reszty = new List<Linia>();
                                        foreach (ZestawProdukt zp in zestaw)
                                        {
                                            decimal iloscP = zp.Ilosc * Linia.Ilosc;
                                            decimal zestawVAT = zp.VAT;
                                            var VAT1 = zp.VATNazwa;
                                            // With VATzZestawu on, every component takes the kit
                                            // line's rate and VAT symbol instead of its own.
                                            if (Ustawienia.VATzZestawu)
                                            {
                                                zestawVAT = Linia.VatW * 100;
                                                VAT1 = Linia.VatS;
                                            }
                                            if (iloscP > decimal.Zero)
                                            {
                                                Linia liniaP = new Linia();
                                                liniaP.Id = Linia.Id;
                                                liniaP.VatW = zestawVAT / 100;
                                                liniaP.VatS = VAT1;
                                                liniaP.Produkt = Linia.Produkt;
                                                liniaP.Nazwa = zp.Nazwa;
                                                liniaP.Symbol = zp.Symbol;
                                                liniaP.Dystrybutor = Linia.Dystrybutor;
                                                liniaP.EAN = zp.EAN;
                                                liniaP.Lokalizacja = zp.Lokalizacja;
                                                if (Linia.Rabat > decimal.Zero)
                                                {
                                                    liniaP.Rabat = Linia.Rabat;
                                                }

                                                decimal cenaNettoSkladnika = cenyNettoSkladnikow[e - 1];
                                                decimal cenaBrutto_ = zp.CenaBrutto;
                                                // Same gross derivation as in the first loop, so
                                                // each component's base gross matches what was
                                                // subtracted from the shared amount.
                                                if (cenaBrutto_ == decimal.Zero)
                                                {
                                                    cenaBrutto_ = Math.Round(cenaNettoSkladnika * (1 + (zestawVAT / 100)), 2);
                                                }
                                                decimal dopłata = cenaDodatkowa[e - 1];
                                                if (zestawVAT == decimal.Zero)
                                                {
                                                    // At zero VAT, net equals gross. Otherwise net is
                                                    // gross divided by 1 plus the rate, rounded to 3
                                                    // decimals.
                                                    liniaP.CenaBrutto = cenaBrutto_ + dopłata;
                                                    liniaP.CenaNetto = liniaP.CenaBrutto;
                                                }
                                                else
                                                {
                                                    liniaP.CenaBrutto = cenaBrutto_ + dopłata;
                                                    liniaP.CenaNetto = Math.Round(liniaP.CenaBrutto / (1 + liniaP.VatW), 3);
                                                }
                                                liniaP.CenaZakupu = Linia.CenaZakupu;
                                                liniaP.Ilosc = iloscP;
                                                liniaP.Wartosc = Math.Round(liniaP.CenaNetto * iloscP, 4);
                                                liniaP.Vat = 0;
                                                liniaP.JM = 0;
                                                liniaP.JMs = zp.JM;
                                                liniaP.Rabat = Linia.Rabat;
                                                liniaP.Opis = Linia.Opis;

                                                cenaBrutto -= dopłata;
                                                // Running rounded gross value of all component lines
                                                // so far, compared against the kit total at the last
                                                // component.
                                                iloscWydatku += Math.Round(liniaP.CenaBrutto * liniaP.Ilosc, 2);
                                                // The last component absorbs the rounding gap
                                                // between the kit gross total and the component sum,
                                                // spread per unit. For example, a gap of 0.02 over
                                                // quantity 2 adds 0.01 to gross and 0.01 / 1.23,
                                                // rounded to 0.008, to net at 23%. If the last
                                                // component has zero quantity, this step never runs.
                                                if (e == pozycji)
                                                {//ostatnia pozycja dostaje nadwyżkę
                                                    decimal resztaBrutto = 0;
                                                    decimal resztaWartosc = 0;
                                                    if (Linia.CenaBrutto * Linia.Ilosc > iloscWydatku)
                                                    {
                                                        resztaWartosc = (Linia.CenaBrutto * Linia.Ilosc - iloscWydatku) / iloscP;
                                                        resztaBrutto = resztaWartosc / (1 + (zestawVAT / 100));
                                                    }
                                                    else
                                                    {
                                                        resztaWartosc = -1 * (iloscWydatku - (Linia.CenaBrutto * Linia.Ilosc)) / iloscP;
                                                        resztaBrutto = resztaWartosc / (1 + (zestawVAT / 100));
                                                    }
                                                    liniaP.CenaNetto += Math.Round(resztaBrutto, 3);
                                                    liniaP.CenaBrutto += Math.Round(resztaWartosc, 2);
                                                    liniaP.Wartosc += Math.Round(resztaBrutto, 3) * liniaP.Ilosc;
                                                }
                                                // Uses the same discount-then-round formula as
                                                // cenaBruttoWydatku below, so the comparison
                                                // measures only the rounding drift that remains
                                                // after applying the discount.
                                                sumaExport += Math.Round(liniaP.CenaBrutto * (1 - (Linia.Rabat / 100)), 2) * liniaP.Ilosc;
                                                reszty.Add(liniaP);
                                            }
                                            e++;
                                        }
                                        decimal cenaBruttoWydatku = Math.Round(Linia.CenaBrutto * (1 - (Linia.Rabat / 100)), 2) * Linia.Ilosc;  //ze względu na ROUND
                                        // When the discounted export total still differs from the
                                        // discounted kit total, the difference is placed on one
                                        // unit of a single component line.
                                        if (cenaBruttoWydatku != Math.Round(sumaExport, 2))
                                        {
                                            // A one-unit line without discount is preferred,
                                            // because adding the difference to its gross changes
                                            // the exported total by exactly that amount.
                                            Linia nadwyzka = reszty.Where(x => x.Ilosc == 1 && x.Rabat == 0).FirstOrDefault();
                                            if (nadwyzka != null)
                                            {
                                                nadwyzka.CenaBrutto = nadwyzka.CenaBrutto + (cenaBruttoWydatku - sumaExport);
                                                wynik.AddRange(reszty);
                                            }
                                            else
                                            {
                                                // Otherwise one unit is split off the first
                                                // component line into a new one-unit line without
                                                // discount. For example, gross 10.00 at quantity 3
                                                // with 10% discount and a 0.01 gap gives a new price
                                                // of 9.00 + 0.01 = 9.01, and the original keeps
                                                // quantity 2.
                                                Linia x = reszty.FirstOrDefault();
                                                decimal cena = x.CenaBrutto + (cenaBruttoWydatku - sumaExport);
                                                if (Linia.Rabat > decimal.Zero)
                                                {
                                                    //Jeżeli rabat >0 to wylicz cenę z rabatem obniżyć o niewyeksportowaną kweotę żeby przy złożeniu zwróciło właściwą brutto wartość wydatku
                                                    cena = (Math.Round(x.CenaBrutto * (1 - (Linia.Rabat / 100)), 2) + (cenaBruttoWydatku - sumaExport));
                                                }
                                                x.Ilosc = x.Ilosc - 1;
                                                x.Wartosc = Math.Round(x.CenaNetto * x.Ilosc, 4);
                                                if (x.Ilosc == decimal.Zero)
                                                {
                                                    // A line whose only unit was split off is removed so
                                                    // that no zero-quantity line is exported.
                                                    reszty.Remove(x);
                                                }
                                                // The copied line carries no discount, which is why
                                                // cena already includes the discount when Rabat is
                                                // above zero. Wartosc here is set to the gross
                                                // price.
                                                Linia linia = new Linia()
                                                {
                                                    EAN = x.EAN,
                                                    Ilosc = 1,
                                                    Dystrybutor = x.Dystrybutor,
                                                    CenaBrutto = cena,
                                                    Atrybut = x.Atrybut,
                                                    AktualnyStanMagazynowy = x.AktualnyStanMagazynowy,
                                                    Aukcja = x.Aukcja,
                                                    CenaNetto = Math.Round(cena / (1 + x.VatW), 2),
                                                    CenaZakupu = x.CenaZakupu,
                                                    Company = x.Company,
                                                    CzyUsluga = x.CzyUsluga,
                                                    CzyUslugaJednorazowa = x.CzyUslugaJednorazowa,
                                                    CzyWirtualny = x.CzyWirtualny,
                                                    erpId = x.erpId,
                                                    Id = x.Id,
                                                    JM = x.JM,
                                                    JMs = x.JMs,
                                                    Nazwa = x.Nazwa,
                                                    Opis = x.Opis,
                                                    Order = x.Order,
                                                    Pomin = x.Pomin,
                                                    Produkt = x.Produkt,
                                                    Rabat = 0,
                                                    ShortDescription = x.ShortDescription,
                                                    Symbol = x.Symbol,
                                                    Vat = x.Vat,
                                                    VatS = x.VatS,
                                                    VatW = x.VatW,
                                                    Warehouse = x.Warehouse,
                                                    Wartosc = cena,
                                                    WspolczynnikRotacji = x.WspolczynnikRotacji,
                                                    Zestaw = x.Zestaw
                                                };
                                                reszty.Add(linia);
                                                wynik.AddRange(reszty);
                                            }
                                        }
                                        else
                                        {
                                            wynik.AddRange(reszty);
                                        }
                                        // The same list instance that was added to the result is
                                        // kept on the original kit line for later reference.
                                        Linia.ERPZestaw = reszty;
                                        continue;
                                    }
                                    else
                                    {
                                        Linia.CzyKomplet = false;
                                        wynik.Add(Linia);
                                        continue;
                                    }
                                }
                                Linia.CzyKomplet = false;
                                wynik.Add(Linia);
                            }
                            else
                            {
                                Linia.CzyKomplet = false;
                                wynik.Add(Linia);
                            }
                        }
                    }
                    // Runs only on the success path, leaving the connection on EmoDB before it is
                    // disposed.
                    Conn2.ChangeDatabase(Ustawienia.EmoDB);
                }
            }
            catch (Exception ex)
            {
                // Falls back to the input list so the order can continue unsplit. The caller
                // detects this only through ErrMsg.
                wynik = Linie;
                this.ErrMsg = ex.Message;
            }
            finally
            {
                Nexo_Asortyment = null;
                Nexo_RodzajAsortymentu = null;
            }

            return wynik;
        }

        /// <summary>
        /// Decides whether a product symbol is a service. Six hard-coded symbols are always treated
        /// as services. Any other symbol is looked up in the ERP assortment and judged by its kind.
        /// An unknown symbol gives false, and a lookup exception also gives false and sets ErrMsg.
        /// </summary>
        private bool CzyUsluga(string _symbol)
        {
            bool wynik = false;
            switch (_symbol)
            {
                case "UHBOSS-PHONE-YQUU%":
                    wynik = true; break;
                case "kGUN-PHONE-3D-":
                    wynik = true; break;
                case "shippingPrice":
                    wynik = true; break;
                case "BANK-BONIFICATION":
                    wynik = true; break;
                case "CASH-ON-DELIVERY":
                    wynik = true; break;
                case "PAYU-FEE":
                    wynik = true; break;
                default:
                    break;
            }
            if (wynik)
            {
                return wynik;
            }

            try
            {
                // The first assortment with an exactly matching symbol is used. A symbol with no
                // match is not treated as a service.
                Asortyment asort = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>().Dane.Wszystkie().Where(x => x.Symbol == _symbol).FirstOrDefault();
                if (asort != null)
                {
                    wynik = asort.Rodzaj.CzyUsluga();
                }
                else
                {
                    wynik = false;
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                wynik = false;
            }
            return wynik;
        }
    }
}
