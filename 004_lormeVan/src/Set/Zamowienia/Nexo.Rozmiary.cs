/*
 * Writes product data rows and looks up VAT rates. The three private Insert methods share the
 * class's Conn and Trans fields. They cast these to SqlConnection and SqlTransaction and pass the
 * transaction to each command and helper object. Each Insert method clears the shared ErrMsg on
 * entry and reports failure as a false return plus a message. A caller must therefore open Conn
 * and Trans first and read ErrMsg before the next call clears it. The static getVAT overloads work
 * separately against a Sfera handle: they pick a VAT rate by symbol, id or percentage and fall
 * back to the service's Podstawowa rate.
 */
using calbetro.Core.ERP;
using calbetro.Core.ERP.Dokumenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Slowniki;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace lormeVan.Set.Zamowienia
{

    public partial class Nexo : IZamowienia, IDisposable
    {
        #region Rozmiary
        /// <summary>
        /// Attaches one or two size attributes to product towar, either as custom-field values or
        /// as feature links, inside the shared transaction. Returns false when czyCecha is false,
        /// and false with ErrMsg set when a step fails.
        /// </summary>
        private bool InsertRozmiary(int LP, bool czyCecha, int towar, calbetro.Core.ERP.Dokumenty.Atrybuty atr, Opcje.Linia Ustawienia, calbetro.Core.ERP.Dokumenty.Linia itm)
        {
            ErrMsg = string.Empty;
            // Success starts as czyCecha. When it is false nothing runs, and the method returns
            // false with ErrMsg empty. When it is true it stays true until a step fails. Later
            // steps still run after a failure, and each one overwrites ErrMsg, so only the last
            // failing step's message survives.
            bool Success = czyCecha;
            if (czyCecha)
            {
                // With Nazwa "Rozmiar" and Wartosc "42" this gives "Rozmiar:42". naglowek and
                // naglowek2 are used only inside error messages, and naglowek2 stays empty unless
                // both second fields are filled.
                string naglowek = $"{atr.Nazwa}:{atr.Wartosc}";
                string naglowek2 = string.Empty;
                if (atr.Nazwa2 != string.Empty && atr.Wartosc2 != string.Empty)
                {
                    naglowek2 = $"{atr.Nazwa2}:{atr.Wartosc2}";
                }
                subiekt_api.pro.Cecha c;
                try
                {
                    // Keeps the current database name so the connection can be switched back after
                    // the stored procedure calls, which run in CDN_Model. Everything after the
                    // switch back runs against the original database.
                    string DbBase = ((SqlConnection)Conn).Database;
                    ((SqlConnection)Conn).ChangeDatabase("CDN_Model");
                    int catid = 0;
                    int catid1 = 0;
                    // The procedure takes the settings' type id plus the attribute name and value,
                    // each as NVarChar(50). It returns TCN_ID through an InputOutput parameter
                    // seeded with 0. TryParse leaves catid at 0 when the output is DBNull or not
                    // an integer, and a zero catid sends the code to the name-based branch further
                    // down.
                    using (SqlCommand cmd = new SqlCommand("CDN.Proc_AddCechaTwrNaz", (SqlConnection)Conn))
                    {
                        cmd.Transaction = (SqlTransaction)Trans;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@CT_TypId", SqlDbType.Int).Value = Ustawienia.IdUstawienia;
                        cmd.Parameters.Add("@TCN_Nazwa", SqlDbType.NVarChar, 50).Value = atr.Nazwa;
                        cmd.Parameters.Add("@TCN_Opis", SqlDbType.NVarChar, 50).Value = atr.Wartosc;
                        cmd.Parameters.Add("@TCN_ID", SqlDbType.Int).Value = 0;
                        cmd.Parameters["@TCN_ID"].Direction = ParameterDirection.InputOutput;
                        cmd.ExecuteNonQuery();

                        int.TryParse(cmd.Parameters["@TCN_ID"].Value.ToString(), out catid);
                    }
                    // Runs only when both Nazwa2 and Wartosc2 are non-empty; otherwise catid1
                    // stays 0.
                    if (atr.Nazwa2 != string.Empty && atr.Wartosc2 != string.Empty)
                    {
                        using (SqlCommand cmd = new SqlCommand("CDN.Proc_AddCechaTwrNaz", (SqlConnection)Conn))
                        {
                            cmd.Transaction = (SqlTransaction)Trans;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@CT_TypId", SqlDbType.Int).Value = Ustawienia.IdUstawienia;
                            cmd.Parameters.Add("@TCN_Nazwa", SqlDbType.NVarChar, 50).Value = atr.Nazwa2;
                            cmd.Parameters.Add("@TCN_Opis", SqlDbType.NVarChar, 50).Value = atr.Wartosc2;
                            cmd.Parameters.Add("@TCN_ID", SqlDbType.Int).Value = 0;
                            cmd.Parameters["@TCN_ID"].Direction = ParameterDirection.InputOutput;
                            cmd.ExecuteNonQuery();

                            int.TryParse(cmd.Parameters["@TCN_ID"].Value.ToString(), out catid1);
                        }
                    }
                    ((SqlConnection)Conn).ChangeDatabase(DbBase);

                    // One Cecha object is prepared once and reused for every link. IdCecha,
                    // IdTowar and Id are reassigned before each add.
                    c = new subiekt_api.pro.Cecha();
                    c.Conn = (SqlConnection)Conn;
                    c.Transaction = (SqlTransaction)Trans;
                    c.Prepare();
                    // The first attribute is stored in one of three ways: written into a custom
                    // field of the product, linked to the id the procedure returned, or linked to
                    // a category found or created by name.
                    if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                    {
                        // The custom field is found by the attribute's name and set to its value
                        // on product towar. In this branch catid appears only in the error text.
                        string pole = subiekt_api.sys.znajdzPoleWlasne(atr.Nazwa, (SqlConnection)Conn, (SqlTransaction)Trans);
                        if (!subiekt_api.sys.ustawPoleWlasneProduktu(towar, pole, atr.Wartosc, (SqlConnection)Conn, (SqlTransaction)Trans))
                        {
                            Success = false;
                            ErrMsg = $"Pozycja Lp: {itm.Nazwa} Sym: {itm.Symbol}. Aktualizacja atrybutu nie powiodła się. Spróbuj odświeżyć cechy za pomocą przycisku w prawym górnym rogu okna. Naglowek:{naglowek} Cat:{catid}";
                        }
                    }
                    else if (catid > 0)
                    {
                        c.IdCecha = catid;
                        c.IdTowar = towar;
                        // A fresh Id comes from sys.Identity for the "Cecha" key before each link.
                        c.Id = subiekt_api.sys.Identity("Cecha", (SqlConnection)Conn, (SqlTransaction)Trans);
                        // Short-circuit: nothing is attempted when IdCecha is 0 or less.
                        // DodajPrepare runs only when SprawdzPrepare returns false, and an error
                        // is recorded only when both return false.
                        if (c.IdCecha > 0 && (!c.SprawdzPrepare()) && (!c.DodajPrepare()))
                        {
                            Success = false;
                            ErrMsg = $"Pozycja Lp: {itm.Nazwa} Sym: {itm.Symbol}. Przypisanie cechy jako Rozmiaru nie powiodło się. Spróbuj odświeżyć cechy za pomocą przycisku w prawym górnym rogu okna. Naglowek:{naglowek} Cat:{catid} ";
                        }
                    }
                    else
                    {
                        // This branch is the fallback when the procedure gave no usable id. It
                        // looks up a category named "Nazwa:Wartosc", creates it if the lookup
                        // returns 0 or less, and then uses its id for the link.
                        subiekt_api.kat.Kategoria kat = new subiekt_api.kat.Kategoria();
                        kat.Trans = (SqlTransaction)Trans;
                        kat.Conn = (SqlConnection)Conn;
                        kat.Nazwa = $"{atr.Nazwa}:{atr.Wartosc}";
                        kat.Id = kat.SprawdzNazwa(kat.Nazwa);
                        if (kat.Id <= 0)
                        {
                            if (kat.DodajNazwa())
                            {
                                // After DodajNazwa succeeds, the id is read again by name rather
                                // than taken from the add call. If that lookup still returns 0 or
                                // less, the IdCecha > 0 guard below skips the link without adding
                                // a message.
                                catid = kat.Id = kat.SprawdzNazwa($"{atr.Nazwa}:{atr.Wartosc}");
                            }
                            else
                            {
                                // kat.Id keeps the non-positive lookup result here, so the link
                                // step below is skipped and this message stands.
                                ErrMsg = $"Pozycja Lp: {itm.Nazwa} Sym: {itm.Symbol}. Przypisanie cechy jako Rozmiaru nie powiodło się. Problem z utworzeniem Cechy. Naglowek:{naglowek} Cat:{catid}";
                                Success = false;
                            }

                        }
                        else
                        {
                            catid = kat.Id;
                        }
                        c.IdCecha = kat.Id;
                        c.IdTowar = towar;
                        c.Id = subiekt_api.sys.Identity("Cecha", (SqlConnection)Conn, (SqlTransaction)Trans);
                        if (c.IdCecha > 0 && (!c.SprawdzPrepare()) && (!c.DodajPrepare()))
                        {
                            Success = false;
                            ErrMsg = $"Pozycja Lp: {itm.Nazwa} Sym: {itm.Symbol}. Nieudana próba przypisania Rozmiaru. Naglowek:{naglowek} Cat:{catid}";
                        }
                    }
                    // Tested on Wartosc2 alone. When Nazwa2 is empty, catid1 is still 0 at this
                    // point, so outside the custom-field mode the name-based lookup handles the
                    // second attribute.
                    if (atr.Wartosc2 != string.Empty)
                    {
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                        {
                            string pole = subiekt_api.sys.znajdzPoleWlasne(atr.Nazwa2, (SqlConnection)Conn, (SqlTransaction)Trans);
                            if (!subiekt_api.sys.ustawPoleWlasneProduktu(towar, pole, atr.Wartosc2, (SqlConnection)Conn, (SqlTransaction)Trans))
                            {
                                Success = false;
                                ErrMsg = $"Pozycja Lp: {itm.Nazwa} Sym: {itm.Symbol}. Aktualizacja atrybutu nr 2 nie powiodła się. Spróbuj odświeżyć cechy za pomocą przycisku w prawym górnym rogu okna. Naglowek2:{naglowek2} Cat1:{catid1}";
                            }
                        }
                        else if (catid1 > 0)
                        {
                            // The order of these three assignments does not matter, because all
                            // three are set before the check below reads them.
                            c.Id = subiekt_api.sys.Identity("Cecha", (SqlConnection)Conn, (SqlTransaction)Trans);
                            c.IdCecha = catid1;
                            c.IdTowar = towar;
                            if (c.IdCecha > 0 && (!c.SprawdzPrepare()) && (!c.DodajPrepare()))
                            {
                                ErrMsg = $"Pozycja Lp: {itm.Nazwa} Sym: {itm.Symbol}. Przypisanie cechy jako Rozmiaru nie powiodło się. Spróbuj odświeżyć cechy za pomocą przycisku w prawym górnym rogu okna. Naglowek2:{naglowek2} Cat1:{catid1}";
                                Success = false;
                            }
                        }
                        else
                        {
                            // Same find-or-create sequence as for the first attribute, this time
                            // using the name "Nazwa2:Wartosc2".
                            subiekt_api.kat.Kategoria kat = new subiekt_api.kat.Kategoria();
                            kat.Trans = (SqlTransaction)Trans;
                            kat.Conn = (SqlConnection)Conn;
                            kat.Nazwa = $"{atr.Nazwa2}:{atr.Wartosc2}";
                            kat.Id = kat.SprawdzNazwa(kat.Nazwa);
                            if (kat.Id <= 0)
                            {
                                if (kat.DodajNazwa())
                                {
                                    catid1 = kat.Id = kat.SprawdzNazwa($"{atr.Nazwa2}:{atr.Wartosc2}");
                                }
                                else
                                {
                                    ErrMsg = $"Pozycja Lp: {itm.Nazwa} Sym: {itm.Symbol}. Nieudana próba przypisania Rozmiaru. Naglowek:{naglowek} Cat:{catid}";
                                    Success = false;
                                }
                            }
                            else
                            {
                                catid1 = kat.Id;
                            }
                            c.IdCecha = kat.Id;
                            c.IdTowar = towar;
                            c.Id = subiekt_api.sys.Identity("Cecha", (SqlConnection)Conn, (SqlTransaction)Trans);
                            if (c.IdCecha > 0 && (!c.SprawdzPrepare()) && (!c.DodajPrepare()))
                            {
                                Success = false;
                                ErrMsg = $"Pozycja Lp: {itm.Nazwa} Sym: {itm.Symbol}. Nieudana próba przypisania Rozmiaru. Naglowek2:{naglowek2} Cat1:{catid1}";
                            }
                        }
                    }
                    // Returns from inside try, so the final return below is reached only through
                    // the catch or when czyCecha is false.
                    return Success;
                }
                catch (Exception Ex)
                {
                    // Any exception ends the method with false, including one from the stored
                    // procedures or a database switch. The message carries LP and the exception
                    // text, and steps already done in the transaction are not undone here.
                    Success = false;
                    ErrMsg = $"Lp:{LP.ToString()} Błąd: {Ex.Message}";
                }
                finally
                {
                    c = null;
                }
            }
            return Success;
        }
        #endregion

        /// <summary>
        /// Adds a stock row for product Towar in warehouse Magazyn, with current, max, min and
        /// reserved amounts all set to zero. On failure the helper's own ErrMsg is copied out with
        /// the LP prefix. Exceptions from Dodaj are not caught here.
        /// </summary>
        private bool InsertStan(int LP, int Towar, int Magazyn)
        {
            ErrMsg = string.Empty;
            bool Success = true;
            subiekt_api.pro.Stan s = new subiekt_api.pro.Stan();
            s.Conn = (SqlConnection)Conn;
            s.Transaction = (SqlTransaction)Trans;
            s.St_magid = Magazyn;
            s.St_stan = 0;
            s.St_stanmax = 0;
            s.St_stanmin = 0;
            s.St_stanrez = 0;
            s.St_towid = Towar;
            bool St = s.Dodaj();
            if (!St)
            {
                Success = false;
                ErrMsg = $"Lp:{LP.ToString()} Błąd: {s.ErrMsg}";
            }
            return Success;
        }
        /// <summary>
        /// Adds one price row whose id comes from sys.Identity for the "PROCENTY_CENY" key. Price
        /// slots 0 and 1 both get the same values. For example, cenaN 100, cenaB 123 and Waluta X
        /// give net 100, gross 123 and currency X in both slots. Only slot 1 also gets a rate of 1
        /// and a marza of 10. No net/gross conversion happens here; the caller supplies both
        /// amounts.
        /// </summary>
        private bool InsertCeny(int LP, int towar, string Waluta, decimal cenaN, decimal cenaB)
        {
            ErrMsg = string.Empty;
            bool Success = true;
            subiekt_api.pro.Ceny p = new subiekt_api.pro.Ceny();

            p.Transaction = (SqlTransaction)Trans;
            p.Conn = (SqlConnection)Conn;
            p.Tc_id = subiekt_api.sys.Identity("PROCENTY_CENY", (SqlConnection)Conn, (SqlTransaction)Trans);
            p.Tc_idtowar = towar;
            p.Tc_cenabrutto0 = cenaB;
            p.Tc_cenabrutto1 = cenaB;
            p.Tc_cenanetto0 = cenaN;
            p.Tc_cenanetto1 = cenaN;
            p.Tc_idwaluta0 = Waluta;
            p.Tc_idwaluta1 = Waluta;
            p.Tc_kurswaluty1 = 1;
            p.Tc_marza1 = 10;
            bool St1 = p.Dodaj();
            if (!St1)
            {
                Success = false;
                ErrMsg = $"Lp:{LP.ToString()} Błąd: {p.ErrMsg}";
            }
            return Success;
        }
        /// <summary>
        /// Fetches the VAT service from the handle on each call. Among the rates with a matching
        /// Symbol, it returns the first in ascending KolejnoscDlaSprzedazy order. When nothing
        /// matches, it returns Podstawowa. Exceptions are swallowed, so the result is null if the
        /// failure comes before the fallback is assigned.
        /// </summary>
        public static StawkaVat getVAT(string symbol, InsERT.Moria.Sfera.Uchwyt Conn)
        {
            IStawkiVat VatServ = null;
            StawkaVat vat = null;
            try
            {
                VatServ = Conn.PodajObiektTypu<IStawkiVat>();
                foreach (var VatSymbol in VatServ.Dane.Wszystkie().Where(x => x.Symbol == symbol).OrderBy(x => x.KolejnoscDlaSprzedazy)) { return VatSymbol; }
                if (vat == null) { vat = VatServ.Podstawowa; }
            }
            catch { }
            finally { VatServ = null; }
            return vat;
        }
        /// <summary>
        /// Same lookup as the symbol overload, but by Id. The ordering matters only when several
        /// rows share the id.
        /// </summary>
        public static StawkaVat getVAT(Guid id, InsERT.Moria.Sfera.Uchwyt Conn)
        {
            IStawkiVat VatServ = null;
            StawkaVat vat = null;
            try
            {
                VatServ = Conn.PodajObiektTypu<IStawkiVat>();
                foreach (var Vatid in VatServ.Dane.Wszystkie().Where(x => x.Id == id).OrderBy(x => x.KolejnoscDlaSprzedazy)) { return Vatid; }
                if (vat == null) { vat = VatServ.Podstawowa; }
            }
            catch { }
            finally { VatServ = null; }
            return vat;
        }
        /// <summary>
        /// Matches on Stawka by value. Given two rows with Stawka 23 and KolejnoscDlaSprzedazy 2
        /// and 1, it returns the row with order 1. ToList materializes the sorted matches before
        /// the loop returns the first one.
        /// </summary>
        public static StawkaVat getVAT(decimal stawka, InsERT.Moria.Sfera.Uchwyt Conn)
        {
            IStawkiVat VatServ = null;
            StawkaVat vat = null;
            try
            {
                VatServ = Conn.PodajObiektTypu<IStawkiVat>();
                foreach (var VatProc in VatServ.Dane.Wszystkie().Where(x => x.Stawka == stawka).OrderBy(x => x.KolejnoscDlaSprzedazy).ToList()) { return VatProc; }
                if (vat == null) { vat = VatServ.Podstawowa; }
            }
            catch { }
            finally { VatServ = null; }
            return vat;
        }
    }
}
