/*
 * Computes, for each order line, a per-warehouse rotation coefficient from free stock and the last
 * 90 days of sales, and queues and runs warehouse-to-warehouse transfers grouped by warehouse.
 * ObliczRotacjeWeryfikacja fills each Linia's AktualnyStanMagazynowy and WspolczynnikRotacji.
 * Callers push WspolczynnikRotacji entries into the shared RotacjaMM queue through
 * DodajMMDoKolejki, then WykonajMMPoRotacji drains that queue and calls WykonajMM once per
 * warehouse on a separate STA thread. Errors are reported by setting the shared ErrMsg and
 * returning false. The remaining flag, payment and status methods are thin wrappers or fixed
 * answers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using calbetro.Context;
using System.Data;
using static lormeVan.Set.Zamowienia.ImportDokumentu;
using calbetro.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        #region FLAGI
        /// <summary>
        /// Holds exchange-rate data: a rate, its date, a bank id, an error text and the currency's
        /// rate kind and unit count.
        /// </summary>
        private class DaneDoKursu
        {
            public decimal Kurs { get; set; }
            public DateTime Data { get; set; }
            public int IdBanku { get; set; }
            public string errMsg { get; set; }
            public int WalutaRodzajKursu { get; set; }
            public int WalutaLiczbaJednostek { get; set; }

            /// <summary>
            /// Starts with a zero rate, the current time, bank 0, an empty error, and rate kind and
            /// unit count of 1, so a unit count never starts at zero.
            /// </summary>
            public DaneDoKursu()
            {
                Kurs = 0;
                Data = DateTime.Now;
                IdBanku = 0;
                errMsg = string.Empty;
                WalutaRodzajKursu = 1;
                WalutaLiczbaJednostek = 1;
            }
        }
        #endregion

        /// <summary>
        /// For every line it resolves the product id, reads free stock in each allowed warehouse,
        /// and for warehouses whose stock covers the line quantity adds a coefficient entry holding
        /// the stock-to-sales ratio and the date of the latest receipt. It returns false on the
        /// first failing line, leaving entries already added to earlier lines in place.
        /// </summary>
        public bool ObliczRotacjeWeryfikacja(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            bool wynik = true;
            // The warehouse order list from the template is required; without it no line is looked
            // at and nothing is changed.
            if (ustawieniaDokument.KolejnoscMagazynowMM.Count == 0)
            {
                ErrMsg = "Proszę uzupełnić listę domyślnych magazynów w sekcji Szablon.";
                return false;
            }
            foreach (Linia linia in linie)
            {
                // The stock list is rebuilt from scratch on each call, so repeated calls do not
                // pile up old stock rows.
                linia.AktualnyStanMagazynowy = new List<AktualnyStanMagazyn>();
                try
                {
                    bool flagaUslugi;
                    string Symbol;
                    // The product id found here keys every query below; the first argument 1 and
                    // the out values are not used further in this method.
                    int towarId = SzukajSymbolu(1, linia, ustawienia, out flagaUslugi, out Symbol);
                    // Only warehouses named in the template order take part; CheckMagazyn compares
                    // them against the warehouse id as a string.
                    var _magazyny = ustawieniaDokument.KolejnoscMagazynowMM.Select(x => x.Magazyn).ToList();
                    // The stock read goes through its own data context built from the connection
                    // string, so unlike the two commands below it does not run inside Trans.
                    using (dcDataContext dc = new dcDataContext(((SqlConnection)Conn).ConnectionString))
                    {
                        // Returns one row per warehouse holding the product, excluding the row
                        // whose warehouse id equals the product id; Stan is already stock minus
                        // reserved stock, and Rezerwacja comes from the joined subquery or 0.
                        string stan = "SELECT tw_Id AS ProductId, tw_IdMagazyn AS Magazyn, tw_Stan - tw_StanRez AS Stan, ISNULL(stan_Rez, 0) AS Rezerwacja FROM tw__Towar LEFT JOIN (SELECT tw_Id AS prod_Id, tw_IdMagazyn AS mag_Id, tw_StanRez AS stan_Rez FROM tw__Towar WHERE tw_IdMagazyn = tw_Id ) AS rez ON tw_Id = prod_Id AND tw_IdMagazyn = mag_Id WHERE tw_Id = @p0 AND tw_IdMagazyn <> tw_Id";
                        var towarIlosc = dc.ExecuteQuery<ProductRotation>(stan, towarId).ToList();
                        foreach (ProductRotation key in towarIlosc)
                        {
                            if (CheckMagazyn(_magazyny, key.Magazyn.ToString()))
                            {
                                AktualnyStanMagazyn _magazyn = new AktualnyStanMagazyn();
                                _magazyn.Magazyn = key.Magazyn;
                                // Free stock never goes below zero: Stan 5 with Rezerwacja 8 gives
                                // 0, while Stan 12 with Rezerwacja 2 gives 10.
                                if (key.Stan - key.Rezerwacja < 0)
                                {
                                    _magazyn.Stan = 0;
                                }
                                else
                                {
                                    _magazyn.Stan = key.Stan - key.Rezerwacja;
                                }

                                linia.AktualnyStanMagazynowy.Add(_magazyn);
                            }
                        }
                    }
                    // Each warehouse is handled once even if the stock query returned several rows
                    // for it; only the first row's stock is used below.
                    foreach (int _mag in linia.AktualnyStanMagazynowy.Select(x => x.Magazyn).Distinct())
                    {
                        if (CheckMagazyn(_magazyny, _mag.ToString()))
                        {
                            // A warehouse gets a coefficient only when its free stock covers the
                            // whole line quantity: with Ilosc 10, a warehouse holding 10 qualifies
                            // and one holding 9 is skipped and gets no entry at all.
                            if (linia.AktualnyStanMagazynowy.Where(x => x.Magazyn == _mag).FirstOrDefault().Stan >= linia.Ilosc)
                            {
                                List<TwSprzedaz> sprzedaz = new List<TwSprzedaz>();
                                // Sales rows for the product in this warehouse, newest first;
                                // discounted prices and values are recomputed in SQL from the
                                // pre-discount ones and tw_Rabat, and the quantity summed later is
                                // IloscOpk returned as dok_IloscMag.
                                string Sql_Sprzedaz = "SELECT adrh_Nazwa,tw_Cena AS Cena, tw_CenaNetto AS CenaNetto,TwCenaNettoPrzedRabatem AS CenaNettoPrzedRabatem,TwCenaPrzedRabatem AS CenaPrzedRabatem,dok_DataWyst,dok_Id,IloscOpk AS dok_IloscMag,dok_NrPelny,kat_Nazwa,Nazwa,dok_NrPelnyFSd AS NrPelnyFSd,tw_Rabat AS Rabat,tw_Wartosc AS Wartosc, TwWartoscBruttoPrzedRabatem AS WartoscBruttoPrzedRabatem, tw_WartoscNetto AS WartoscNetto,TwWartoscNettoPrzedRabatem AS WartoscNettoPrzedRabatem FROM(SELECT adrh_Nazwa,mag_Nazwa AS Magazyn,rm_Zrodlo1Typ AS Typ,rm_Zrodlo1DkNumer AS DokNumer,rm_Zrodlo1DkNumerPelny AS DokNumerPelny,rm_Zrodlo1DkDataWyst AS DokDataWyst,dok_DataWyst,dok_NrPelny,dok_NrPelnyFSd,ISNULL(rm_Zrodlo1DkIloscOpkm,0) AS IloscOpkm,ISNULL(rm_Zrodlo1DkIloscOpk,0) AS IloscOpk,ISNULL(rm_Zrodlo1DkIloscMag,0) AS IloscMag,ISNULL(rm_Zrodlo1DkIloscInMag,0) AS IloscInMag,dok_Id,tw_Symbol AS TwSymbol,tw_PodstKodKresk AS TwPodstKodKresk,tw_URL AS TwURL,rm_IdMagazyn AS TwIdMagazyn,tw_Nazwa AS Nazwa,kat_Nazwa,tw_StawkaVAT AS StawkaVAT,ISNULL(tw_Cena,0.00) AS Cena,ISNULL(tw_CenaNetto,0.00) AS CenaNetto,tw_CenaZ AS CenaZ,ISNULL((SELECT TOP 1 zmt_Nr FROM rm__ZmianaTowar WHERE zmt_Typ = 2 AND zmt_IdTowar = rm_IdTowar ORDER BY zmt_Data DESC),0) AS NrZmiany,URN,dok_ZleceniePrzyjecia,TwCenaPrzedRabatem,TwCenaNettoPrzedRabatem,TwWartoscBruttoPrzedRabatem,TwWartoscNettoPrzedRabatem,( cast(tw_Rabat as numeric(19,4))) AS tw_Rabat, ( TwCenaPrzedRabatem*( 1 - ( cast(tw_Rabat as numeric(19,4)) / 100 ))) as tw_Cena, ( TwCenaNettoPrzedRabatem*( 1 - ( cast(tw_Rabat as numeric(19,4)) / 100 ))) as tw_CenaNetto, ( TwWartoscBruttoPrzedRabatem*( 1 - ( cast(tw_Rabat as numeric(19,4)) / 100 ))) as tw_Wartosc, ( TwWartoscNettoPrzedRabatem*( 1 - ( cast(tw_Rabat as numeric(19,4)) / 100 ))) as tw_WartoscNetto FROM rm__RuchMagazynowy(nolock) LEFT JOIN tw__Towar(nolock) ON tw_Id = rm_IdTowar LEFT JOIN dok__Dokument(nolock) ON dok_Id = rm_Zrodlo1DkId LEFT JOIN kh__Kontrahent(nolock) ON dok_PlatnikId = adrh_Id LEFT JOIN tw_Katalog(nolock) ON tw_IdKategoria = kat_Id LEFT JOIN ( SELECT rm_Id AS rmId,(case when rm_TypDokumentu = 8 and rm_dataprzyjecia is not null and rm_dataprzyjecia <> '1753-01-01 00:00:00.000' and ( dok_DataOtrzymaniaTowaru is null  or (dok_DataOtrzymaniaTowaru IS not null and dok_DataOtrzymaniaTowaru = '1899-12-30 00:00:00.000'))then rm_dataprzyjecia else (case when (dok_DataOtrzymaniaTowaru is not null and dok_DataOtrzymaniaTowaru <> '1753-01-01 00:00:00.000') and dok_DataOtrzymaniaTowaru <> '1899-12-30 00:00:00.000'   then dok_DataOtrzymaniaTowaru else ISNULL(rm_DataPrzyjecia, rm_DataWyst) end)end) AS MrDataPrzyjecia FROM rm__RuchMagazynowy left outer join dok__dokument on dok_id = rm_zrodlo1dkid ) AS mr ON mr.rmId = rm_Id WHERE rm_IdTowar = @P0 AND rm_IdMagazyn = @P1 AND dok_DataWyst BETWEEN @p2 AND @p3 AND rm_Typ = 2 ) AS ruchy WHERE Typ = 1 ORDER BY dok_DataWyst DESC, dok_Id DESC, Nazwa";
                                // The product, the warehouse and the 90 days up to today go in as
                                // the parameters @P0, @P1, @p2 and @p3, named as the query spells them.
                                using (SqlCommand Zrodla = new SqlCommand(Sql_Sprzedaz, (SqlConnection)Conn))
                                {
                                    // Conn has a pending transaction, so SqlCommand needs
                                    // Transaction set to Trans or execution throws.
                                    Zrodla.Transaction = (SqlTransaction)Trans;
                                    Zrodla.Parameters.AddWithValue("@P0", towarId);
                                    Zrodla.Parameters.AddWithValue("@P1", _mag);
                                    Zrodla.Parameters.AddWithValue("@p2", DateTime.Now.AddDays(-90).Date);
                                    Zrodla.Parameters.AddWithValue("@p3", DateTime.Now.Date);
                                    using (DataTable temp2 = new DataTable())
                                    {
                                        using (SqlDataAdapter sda = new SqlDataAdapter(Zrodla))
                                        {
                                            sda.Fill(temp2);
                                            foreach (DataRow row in temp2.Rows)
                                            {
                                                TwSprzedaz it = new TwSprzedaz();
                                                it.adrh_Nazwa = row.Field<string>("adrh_Nazwa");
                                                // Cena, CenaNetto and the other money columns are
                                                // read as decimal; the column types of the result must
                                                // match these Field<T> calls or the cast throws.
                                                it.Cena = row.Field<decimal?>("Cena") ?? 0;
                                                it.CenaNetto = row.Field<decimal?>("CenaNetto") ?? 0;
                                                // Unlike the columns read with ?? 0, the two
                                                // pre-discount prices and the quantity are read as
                                                // non-nullable decimals, so a NULL there throws and
                                                // fails the whole line.
                                                it.CenaNettoPrzedRabatem = row.Field<decimal>("CenaNettoPrzedRabatem");
                                                it.CenaPrzedRabatem = row.Field<decimal>("CenaPrzedRabatem");
                                                it.dok_DataWyst = row.Field<DateTime>("dok_DataWyst");
                                                it.dok_Id = row.Field<int>("dok_Id");
                                                // This quantity is the only sales value used in the
                                                // rotation calculation; the others are copied but
                                                // not read in this method.
                                                it.dok_IloscMag = row.Field<decimal>("dok_IloscMag");
                                                it.dok_NrPelny = row.Field<string>("dok_NrPelny");
                                                it.kat_Nazwa = row.Field<string>("kat_Nazwa");
                                                it.Nazwa = row.Field<string>("Nazwa");
                                                it.NrPelnyFSd = row.Field<string>("NrPelnyFSd");
                                                it.Rabat = row.Field<decimal?>("Rabat") ?? 0;
                                                it.Wartosc = row.Field<decimal?>("Wartosc") ?? 0;
                                                it.WartoscBruttoPrzedRabatem = row.Field<decimal?>("WartoscBruttoPrzedRabatem") ?? 0;
                                                it.WartoscNetto = row.Field<decimal?>("WartoscNetto") ?? 0;
                                                it.WartoscNettoPrzedRabatem = row.Field<decimal?>("WartoscNettoPrzedRabatem") ?? 0;
                                                sprzedaz.Add(it);
                                            }
                                        }
                                    }
                                }

                                // Stock movement rows for the product in this warehouse dated
                                // within the same window, with incoming (przychod) and outgoing
                                // (rozchod) quantities; rozchod is also returned as Narastajaco.
                                string Sql_Ruch = "SELECT adrh_nazwa, dok_han, dok_Id, dok_nrpelny, mr_Data,  mr_Id, rozchod AS Narastajaco, mr_Cena_Brutto AS ob_CenaBrutto, mr_Cena_Ewid AS ob_CenaMag, mr_Cena_Netto AS ob_CenaNetto, MR_nr_serii AS ob_NumerSeryjny, mr_Opis AS ob_Opis, mr_Wartosc_Ewid AS ob_WartMag,  przychod, rozchod FROM( SELECT rm_Id AS MR_id, mr_dataprzyjecia AS mr_data, rm_Pozycja AS MR_pozycja, rm_NumerSeryjny AS MR_nr_serii,(pozen_cenazakbloto / tw_a ) AS mr_Cena_Ewid,rm_CenaNetto as mr_Cena_Netto,rm_CenaBrutto as mr_Cena_Brutto,rm_Wartosc AS mr_WartMag_Netto,rm_WartoscBrutto AS mr_WartMag_Brutto,( rm_Ilosc * (pozen_cenazakbloto / tw_a )) AS mr_Wartosc_Ewid,rm_Opis AS mr_opis,rm_IdTowar AS TowarId,tw_Nazwa AS towhm_tw_Nazwa,tw_Symbol AS towhm_tw_Symbol,dok_Id AS DOK_id,dok_KodRodzaju AS DOK_KodRodzaju,dok_Nazwa AS DOK_Nazwa,dok_NrPelny AS DOK_NrPelny,dok_PlatnikId AS DOK_PlatnikId,dok_han,przychod,rozchod FROM rm__RuchMagazynowy(nolock) left outer join tw__towar(nolock) on rm_idtowar = tw_Id left outer join trNetPartieZakupowe on pozen_idrm = rm_Id left outer join dok__dokument(nolock) on rm_Zrodlo1DkId = dok_Id WHERE rm_IdTowar = @p0 AND rm_IdMagazyn = @p1 AND rm_Typ = 2 AND mr_dataprzyjecia BETWEEN @p2 AND @P3 GROUP BY rm_Id,mr_dataprzyjecia,rm_Pozycja,rm_NumerSeryjny,rm_Cena,rm_CenaNetto,rm_CenaBrutto,(rm_Wartosc - ISNULL(rm_MagWartoscWaluta, rm_Wartosc)),rm_WartoscBruttoEwidencja,(rm_Wartosc),rm_WartoscBrutto,rm_Ilosc,tw_a,rm_Opis,rm_IdTowar,rm_WartoscBruttoMagWaluta,tw_Nazwa,tw_Symbol,dok_Id,dok_KodRodzaju,dok_Nazwa,dok_NrPelny,dok_PlatnikId,dok_han,przychod,rozchod,pozen_cenazakbloto) AS dane LEFT OUTER JOIN kh__Kontrahent(nolock) ON kh__Kontrahent.adrh_id = dane.DOK_PlatnikId";
                                // As with the sales query, @p0 to @P3 take the product, the warehouse
                                // and the same 90 days.
                                using (SqlCommand cmd = new SqlCommand(Sql_Ruch, (SqlConnection)Conn))
                                {
                                    cmd.Transaction = (SqlTransaction)Trans;
                                    cmd.Parameters.AddWithValue("@p0", towarId);
                                    cmd.Parameters.AddWithValue("@p1", _mag);
                                    cmd.Parameters.AddWithValue("@p2", DateTime.Now.AddDays(-90).Date);
                                    cmd.Parameters.AddWithValue("@P3", DateTime.Now.Date);
                                    using (DataTable temp2 = new DataTable())
                                    {
                                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                                        {
                                            sda.Fill(temp2);
                                            List<TwRuch> ruch = new List<TwRuch>();
                                            foreach (DataRow row in temp2.Rows)
                                            {
                                                TwRuch it = new TwRuch();
                                                it.adrh_nazwa = row.Field<string>("adrh_nazwa");
                                                it.dok_han = row.Field<string>("dok_han");
                                                it.dok_id = row.Field<int>("dok_id");
                                                it.dok_nrpelny = row.Field<string>("dok_nrpelny");
                                                // mr_data is read as a non-nullable DateTime, so a
                                                // movement row with no date throws and fails the
                                                // line.
                                                it.mr_data = row.Field<DateTime>("mr_data");
                                                it.mr_id = row.Field<int>("mr_id");
                                                it.Narastajaco = row.Field<decimal?>("Narastajaco") ?? 0;
                                                it.ob_CenaBrutto = row.Field<decimal?>("ob_CenaBrutto") ?? 0;
                                                it.ob_CenaMag = row.Field<decimal?>("ob_CenaMag") ?? 0;
                                                it.ob_CenaNetto = row.Field<decimal?>("ob_CenaNetto") ?? 0;
                                                it.ob_NumerSeryjny = row.Field<string>("ob_NumerSeryjny");
                                                it.ob_Opis = row.Field<string>("ob_Opis");
                                                it.ob_WartMag = row.Field<decimal?>("ob_WartMag") ?? 0;
                                                it.przychod = row.Field<decimal?>("przychod") ?? 0;
                                                it.rozchod = row.Field<decimal?>("rozchod") ?? 0;
                                                ruch.Add(it);
                                            }

                                            // Existing coefficient entries are kept and this
                                            // warehouse's entry is appended, so a line collects
                                            // one entry per qualifying warehouse.
                                            linia.WspolczynnikRotacji = linia.WspolczynnikRotacji ?? new List<WspolczynnikRotacji>();
                                            // The default is decimal.MaxValue, which stays in
                                            // place when there were no sales or their total is not
                                            // positive, marking the warehouse as having
                                            // effectively unlimited cover.
                                            decimal? wspolczynnik = Math.Round(decimal.MaxValue, 0);
                                            DateTime d = DateTime.Now;
                                            if (sprzedaz.Count > 0)
                                            {
                                                decimal ilosc = sprzedaz.Sum(x => x.dok_IloscMag);
                                                if (ilosc > 0)
                                                {
                                                    var stan = linia.AktualnyStanMagazynowy.Where(x => x.Magazyn == _mag).Select(x => x.Stan).FirstOrDefault();
                                                    if ((stan) != null)
                                                    {
                                                        // Stock expressed as a percentage of 90-day sales,
                                                        // rounded to a whole number: 30 in stock against 120
                                                        // sold gives 30 / 120 × 100 = 25.
                                                        wspolczynnik = (stan / ilosc) * 100;
                                                        wspolczynnik = Math.Round((decimal)wspolczynnik, 0);
                                                    }
                                                    else
                                                    {
                                                        wspolczynnik = 0;
                                                    }
                                                }
                                            }
                                            // The date of the most recent movement with incoming
                                            // quantity becomes DataRuchu; with no such movement
                                            // the current time set above is kept.
                                            var dostawaKontrahent = ruch.Where(x => x.przychod > 0).OrderByDescending(x => x.mr_data).FirstOrDefault();
                                            if (dostawaKontrahent != null)
                                                d = dostawaKontrahent.mr_data;

                                            // Records the warehouse, product, line quantity,
                                            // coefficient and movement date for this line.
                                            WspolczynnikRotacji rotacjaTemp = new WspolczynnikRotacji();
                                            rotacjaTemp.Magazyn = _mag;
                                            rotacjaTemp.Wspolczynnik = (decimal)wspolczynnik;
                                            rotacjaTemp.TowarId = towarId;
                                            rotacjaTemp.Ilosc = linia.Ilosc;
                                            rotacjaTemp.DataRuchu = d;
                                            linia.WspolczynnikRotacji.Add(rotacjaTemp);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The message names the line's symbol; the loop stops here, so later lines are
                    // not processed.
                    ErrMsg = $"Błąd pozycji zamówienia {linia.Symbol}: {ex.Message}";
                    return false;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Only connectionInfo is created here; the connection, transaction and queue used by the
        /// methods are not set by this constructor.
        /// </summary>
        public Navireo()
        {
            connectionInfo = new ConnectionInfo();
        }

        /// <summary>
        /// Plain holder for per-warehouse stock figures of one item; it carries no logic.
        /// </summary>
        public class Stany
        {
            public int Item { get; set; }
            public int Warehouse { get; set; }
            public decimal Qty { get; set; }
            public decimal Reservation { get; set; }
            public decimal CurrentQty { get; set; }
            public string SKU { get; set; }
            public decimal PurchasePrice { get; set; }
        }

        public class CompleteOrder
        {
            public bool Complete { get; set; }
            public List<DropShippingOrder> WarehouseReceipt { get; set; }

            /// <summary>
            /// A new result counts as complete with an empty, non-null receipt list, so callers can
            /// add to it without a null check.
            /// </summary>
            public CompleteOrder()
            {
                Complete = true;
                WarehouseReceipt = new List<DropShippingOrder>();
            }
        }

        /// <summary>
        /// Entries queued here wait in RotacjaMM until WykonajMMPoRotacji drains the queue.
        /// </summary>
        public void DodajMMDoKolejki(WspolczynnikRotacji rotacja)
        {
            RotacjaMM.Enqueue(rotacja);
        }

        [STAThread]
        public bool WykonajMMPoRotacji(Opcje.MM Ustawienia, string numerZamowienia)
        {
            // Both early returns happen before the queue is drained, so queued entries survive for
            // a later call.
            if (!ConnectionInfo.Przekazano) return false;
            if (Ustawienia.KolejnoscMagazynow.Count == 0)
            {
                ErrMsg = "Proszę uzupełnić listę domyślnych magazynów w sekcji MM.";
                return false;
            }
            bool _check = true;
            Dictionary<int, List<WspolczynnikRotacji>> _magazyny = new Dictionary<int, List<WspolczynnikRotacji>>();
            var _linie = new List<WspolczynnikRotacji>();
            // The queue is emptied completely, so each queued entry is handled by at most one
            // call.
            while (RotacjaMM.Count > 0)
            {
                _linie.Add(RotacjaMM.Dequeue());
            }
            // Entries are grouped by warehouse: queued entries for warehouses 1, 1 and 3 give two
            // groups and so two WykonajMM calls.
            foreach (int _mag in _linie.Select(x => x.Magazyn).Distinct().ToList())
            {
                var r = _linie.Where(x => x.Magazyn == _mag).ToList();
                if (r.Count > 0)
                {
                    _magazyny.Add(_mag, r);
                }
            }

            // The work runs on a new thread whose apartment state is set to STA before it starts;
            // the lambda writes _check and ErrMsg, which are read after Join.
            Thread thr = new Thread(() =>
            {
                foreach (var mag in _magazyny.Keys)
                {
                    // One Linia per warehouse carries all of its entries, and the symbol and
                    // quantity are taken from the group's first entry.
                    var _data = new Linia
                    {
                        WspolczynnikRotacji = _magazyny[mag],
                        Symbol = _magazyny[mag].Count > 0 ? _magazyny[mag].First().Symbol : string.Empty,
                        Ilosc = _magazyny[mag].Count > 0 ? _magazyny[mag].First().Ilosc : 0
                    };
                    // The warehouse key and the order number go to WykonajMM together with the MM
                    // settings.
                    var RezultatMM = WykonajMM(Ustawienia.Ustawienia, _data, mag, numerZamowienia);
                    // Only a failure changes _check, so one failed transfer makes the result
                    // false whatever follows, and ErrMsg holds the last failure's error.
                    if (!RezultatMM.result)
                    {
                        _check = false;
                        ErrMsg = RezultatMM.error;
                    }
                }
            });
            // With nothing queued the thread is never started and the method returns true.
            if (_magazyny.Count > 0)
            {
                thr.SetApartmentState(ApartmentState.STA);
                thr.IsBackground = false;
                thr.Start();
                // Join blocks the caller until every warehouse group has been processed, so the
                // returned _check is final.
                thr.Join();
            }

            return _check;
        }
        
        /// <summary>
        /// Always returns -1 without reading the document.
        /// </summary>
        public int GetFlag(int dokId)
        {
            return -1;
        }
        
        public bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer)
        {
            // The full document number is fetched through subiekt_api on the same connection and
            // transaction before the flag is written.
            numer = subiekt_api.sys.zzNumerPelny(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
            // The argument order for ZapiszFlage is Platnosc then Dostawa, followed by 0 and an
            // empty string; the result of that call is the method's result.
            return ZapiszFlage(dokId, status, idUstawienia, UzytkownikId, Platnosc, Dostawa, 0, "");
        }

        public bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer)
        {
            // Only the first entry of pola is used; an empty list makes First throw.
            string nazwa = pola.First().Pole;
            string platnosc = pola.First().Wartosc;
            bool wynik = ZapisPlatnosc(dokId, nazwa, platnosc);
            // No number is looked up here, so numer is always empty.
            numer = string.Empty;
            return wynik;
        }

        public bool ZmienStatusERP(int dokId, string status)
        {
            // Always fails with this message, leaving the document untouched.
            ErrMsg = "Funkcja nie jest obsługiwana.";
            return false;
        }

    }

}
