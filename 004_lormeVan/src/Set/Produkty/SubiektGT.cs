/*
 * Writes products, prices, stock rows, categories, attribute variants, suppliers and internal
 * receipt documents into the database through the subiekt_api library. Every database call shares
 * the connection and transaction held in Conn and Trans. Callers must set these, and Konfiguracja,
 * before calling anything. Dodaj is the main path: it finds or creates the product, then acts on
 * Konfiguracja.Typ, calling the private helpers for stock, categories, prices, extra fields and
 * per-attribute variant products in a fixed order. Each step runs only while the running result is
 * still true. Failures come back as a false result, with the message in ErrMsg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using calbetro.Core.web;
using lormeVan.Get.Query;

namespace lormeVan.Set.Produkty
{
    /// <summary>
    /// Instances keep state between calls in ErrMsg, Models, Conn and Trans, so the result of a
    /// call can depend on what earlier calls on the same instance left behind.
    /// </summary>
    public class SubiektGT : iProdukty
    {
        #region params
        /// <summary>
        /// Holds the last error message. Most public and private methods reset it to empty on
        /// entry, so a later successful helper call can clear a message written by an earlier step
        /// of the same Dodaj run.
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// Declared as object but cast to SqlConnection at every use, so any other type fails with
        /// InvalidCastException on first use. GetTowarId and DodajRozmiar switch its database to
        /// SL_PUBLIC for a while and switch it back in a finally block.
        /// </summary>
        public object Conn { get; set; }
        /// <summary>
        /// Cast to SqlTransaction and attached to every command and subiekt_api object. DodajPW
        /// replaces it with the transaction it opens and does not restore the previous value.
        /// </summary>
        public object Trans { get; set; }
        /// <summary>
        /// Settings that pick the search field, price levels, update mode and separators. Dodaj
        /// returns false with a message when this is null. DodajCeny and DodajPW read it directly,
        /// so it has to be set before they run.
        /// </summary>
        public Ustawienia Konfiguracja { get; set; }
        /// <summary>
        /// Cache of property/feature id pairs that Dodaj builds in multi-variant mode. When a value
        /// pair appears again, even for a later product on the same instance, it reuses the stored
        /// ids instead of calling DodajWlasciwoscCeche again.
        /// </summary>
        private List<WlaciwoscCecha> Models;

        public SubiektGT()
        {
            // Starts empty so the Where lookups in Dodaj never run against a null list.
            Models = new List<WlaciwoscCecha>();
        }
        #endregion
        #region grupa
        /// <summary>
        /// Returns a new empty list and does not read skus.
        /// </summary>
        public List<int> GetGrupa(List<string> skus)
        {
            List<int> grupySKU = new List<int>();
            return grupySKU;
        }
        #endregion
        #region Podatki

        /// <summary>
        /// Chooses the lookup by rate. A rate of exactly 0 finds the VAT entry by its symbol, and
        /// any other rate finds it by the numeric value (for example 23 goes to znajdzVAT(23,
        /// ...)). The id found is returned as a string.
        /// </summary>
        public string GetTax(string symbol, decimal tax)
        {
            if (tax == 0)
            {
                return subiekt_api.sys.znajdzVATSymbol(symbol, (SqlConnection)Conn, (SqlTransaction)Trans).ToString();
            }
            else
            {
                return subiekt_api.sys.znajdzVAT(tax, (SqlConnection)Conn, (SqlTransaction)Trans).ToString();
            }
        }
        #endregion

        #region Produkty
        /// <summary>
        /// Writes one price into the level named by _wybor. Levels 1 to 10 also get a gross price:
        /// the explicit brutto when it is above 0, otherwise net × (1 + vat/100). Level 0 gets only
        /// the net price. Nothing changes when _cena is 0 or negative, when _wybor is null, or when
        /// the name matches none of the eleven cases.
        /// </summary>
        private void JakaCena(string _wybor, decimal _cena, decimal _vat, ref subiekt_api.pro.Ceny cena, decimal brutto = 0)
        {
            // This guard means a zero price never overwrites a level. Callers can pass empty price
            // fields without clearing stored prices.
            if (_cena > 0 && _wybor != null)
            {
                switch (_wybor)
                {
                    // Level 0 gets no gross price here. For a new price row DodajCeny computes it
                    // later from the net price. For an existing row its stored gross value stays
                    // as it was.
                    case "Tc_cenanetto0":
                        cena.Tc_cenanetto0 = _cena;
                        break;
                    case "Tc_cenanetto1":
                        cena.Tc_cenanetto1 = _cena;
                        // An explicit gross price wins over the computed one, so a rounded shop
                        // price is kept as given instead of being derived again from the net
                        // price.
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto1 = brutto;
                        }
                        else
                        {
                            // Worked example: net 100 at VAT 23 gives 100 × (1 + 23/100) = 123. At
                            // VAT 0 the gross price equals the net price.
                            cena.Tc_cenabrutto1 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto2":
                        cena.Tc_cenanetto2 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto2 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto2 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto3":
                        cena.Tc_cenanetto3 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto3 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto3 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto4":
                        cena.Tc_cenanetto4 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto4 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto4 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto5":
                        cena.Tc_cenanetto5 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto5 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto5 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto6":
                        cena.Tc_cenanetto6 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto6 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto6 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto7":
                        cena.Tc_cenanetto7 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto7 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto7 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto8":
                        cena.Tc_cenanetto8 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto8 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto8 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto9":
                        cena.Tc_cenanetto9 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto9 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto9 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    case "Tc_cenanetto10":
                        cena.Tc_cenanetto10 = _cena;
                        if (brutto > 0)
                        {
                            cena.Tc_cenabrutto10 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto10 = _cena * (1 + (_vat / 100));
                        }
                        break;
                    // Level names outside Tc_cenanetto0 to Tc_cenanetto10 are ignored without an
                    // error, so a misspelled setting leaves the price unchanged.
                    default: break;
                }
            }
        }
        /// <summary>
        /// Makes sure the product has a stock row in every warehouse that GetMagazyny returns. New
        /// rows start with zero stock, maximum, minimum and reserved quantity. Existing rows are
        /// left alone. The method stops at the first insert that fails and returns false. Rows
        /// added before the failure stay in the open transaction.
        /// </summary>
        private bool DodajStan(int towar)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;

            // One Stan object is reused for all warehouses. Only the product and warehouse ids
            // change per iteration, so the zero quantities set once apply to every insert.
            subiekt_api.pro.Stan st = new subiekt_api.pro.Stan();
            st.Conn = (SqlConnection)Conn;
            st.Transaction = (SqlTransaction)Trans;
            st.St_stan = 0;
            st.St_stanmax = 0;
            st.St_stanmin = 0;
            st.St_stanrez = 0;
            // A null list means nothing is inserted and the method returns true.
            List<int> Magazyny = subiekt_api.pro.Stan.GetMagazyny((SqlConnection)Conn, (SqlTransaction)Trans);
            if (Magazyny != null)
            {
                foreach (int magazyn in Magazyny)
                {
                    st.St_towid = towar;
                    st.St_magid = magazyn;
                    // Sprawdz returning 0 is taken to mean no row exists yet for this product and
                    // warehouse pair. Only then is Dodaj called, so calling the method again does
                    // not create duplicates.
                    if (st.Sprawdz() == 0)
                    {
                        if (!st.Dodaj())
                        {
                            ErrMsg = st.ErrMsg;
                            Wynik = false;
                            // Breaking here leaves the remaining warehouses without a row. ErrMsg
                            // carries the message from the failing Stan object.
                            break;
                        }
                    }
                }
            }
            return Wynik;
        }

        /// <summary>
        /// Builds the full price row for a product and then either inserts it or updates selected
        /// levels. First the stored row is loaded. If none exists, every net level is seeded with
        /// the retail price. The configured retail, wholesale and promotional levels are then
        /// overlaid, and the purchase price is written to level 0. A new row gets gross prices and
        /// is inserted. An existing row is updated one level at a time, and only when
        /// CzyAktualizowacCeny is true.
        /// </summary>
        private bool DodajCeny(int towar, Cena ceny, decimal StawkaVAT, bool CzyAktualizowacCeny)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;
            subiekt_api.pro.Ceny CenaPro = new subiekt_api.pro.Ceny();
            CenaPro.Conn = (SqlConnection)Conn;
            CenaPro.Transaction = (SqlTransaction)Trans;
            // Prepare runs before Przypisz so the price object is ready for the lookup that fills
            // it from the database.
            CenaPro.Prepare();
            string error = string.Empty;
            // Loads the product's existing price row into CenaPro. The code that follows treats a
            // Tc_id that is still 0 as "no row exists".
            subiekt_api.pro.Ceny.Przypisz(towar, CenaPro, (SqlConnection)Conn, (SqlTransaction)Trans, error);
            if (CenaPro.Tc_id == 0)
            {
                // With no row yet, every level starts at the retail net price, so unused levels
                // are not left at zero. Example: Detal 50 gives 50 on levels 0 to 10 before the
                // overlays below.
                CenaPro.Tc_cenanetto0 = ceny.Detal;
                CenaPro.Tc_cenanetto1 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto2 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto3 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto4 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto5 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto6 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto7 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto8 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto9 = CenaPro.Tc_cenanetto0;
                CenaPro.Tc_cenanetto10 = CenaPro.Tc_cenanetto0;
            }

            // The overlays run in this order: retail, wholesale, promotion, purchase. If two
            // settings name the same level, the later write wins. The purchase price always goes
            // to level 0, so it replaces a retail price configured for that level.
            if (!string.IsNullOrEmpty(Konfiguracja.PoziomCenyDetal) && ceny.Detal > 0)
            {
                JakaCena(Konfiguracja.PoziomCenyDetal, ceny.Detal, StawkaVAT, ref CenaPro, ceny.DetalBrutto);
            }
            if (!string.IsNullOrEmpty(Konfiguracja.PoziomCenyHurt) && ceny.Hurt > 0)
            {
                JakaCena(Konfiguracja.PoziomCenyHurt, ceny.Hurt, StawkaVAT, ref CenaPro, ceny.HurtBrutto);
            }
            if (!string.IsNullOrEmpty(Konfiguracja.PoziomCenyPromo) && ceny.Promocja > 0)
            {
                JakaCena(Konfiguracja.PoziomCenyPromo, ceny.Promocja, StawkaVAT, ref CenaPro, ceny.PromocjaBrutto);
            }
            if (ceny.Zakupu > 0)
            {
                JakaCena("Tc_cenanetto0", ceny.Zakupu, StawkaVAT, ref CenaPro, 0);
            }

            // Multiplier for gross prices. For example a 23 percent rate gives 1.23, and 0 gives
            // 1.
            decimal Vat = 1 + (StawkaVAT / 100);
            if (CenaPro.Tc_id == 0)
            {
                // For a new row, gross prices for levels 0 to 9 are computed again from the net
                // prices. This replaces any explicit gross value JakaCena stored on those levels.
                // Level 10 keeps whatever gross value it already had.
                CenaPro.Tc_cenabrutto0 = CenaPro.Tc_cenanetto0 * Vat;
                CenaPro.Tc_cenabrutto1 = CenaPro.Tc_cenanetto1 * Vat;
                CenaPro.Tc_cenabrutto2 = CenaPro.Tc_cenanetto2 * Vat;
                CenaPro.Tc_cenabrutto3 = CenaPro.Tc_cenanetto3 * Vat;
                CenaPro.Tc_cenabrutto4 = CenaPro.Tc_cenanetto4 * Vat;
                CenaPro.Tc_cenabrutto5 = CenaPro.Tc_cenanetto5 * Vat;
                CenaPro.Tc_cenabrutto6 = CenaPro.Tc_cenanetto6 * Vat;
                CenaPro.Tc_cenabrutto7 = CenaPro.Tc_cenanetto7 * Vat;
                CenaPro.Tc_cenabrutto8 = CenaPro.Tc_cenanetto8 * Vat;
                CenaPro.Tc_cenabrutto9 = CenaPro.Tc_cenanetto9 * Vat;
                // Currency id 1 and the product link are set only for a new row. An existing row
                // already carries both from Przypisz.
                CenaPro.Tc_walutaid = 1;
                CenaPro.Tc_idtowar = towar;
            }

            // SprawdzPrepare returning true means the row already exists, and the code takes the
            // update path. Otherwise it falls through to inserting a new row.
            if (CenaPro.SprawdzPrepare())
            {
                if (CzyAktualizowacCeny)
                {
                    // Each level is written on its own with ZmienWybranaCene. Retail is skipped
                    // when configured as Tc_cenanetto0, wholesale when configured as
                    // Tc_cenanetto1, and promotion when configured as Tc_cenanetto6. Every update
                    // is attempted even after a failure. ErrMsg ends up holding the message from
                    // the last failure.
                    if (Konfiguracja.PoziomCenyDetal != "Tc_cenanetto0" && !string.IsNullOrEmpty(Konfiguracja.PoziomCenyDetal) && ceny.Detal > 0)
                    {
                        if (!CenaPro.ZmienWybranaCene(Konfiguracja.PoziomCenyDetal))
                        {
                            ErrMsg = "Wystąpił błąd podczas aktualizacji 'Detal': " + CenaPro.ErrMsg;
                            Wynik = false;
                        }
                    }
                    if (Konfiguracja.PoziomCenyHurt != "Tc_cenanetto1" && !string.IsNullOrEmpty(Konfiguracja.PoziomCenyHurt) && ceny.Hurt > 0)
                    {
                        if (!CenaPro.ZmienWybranaCene(Konfiguracja.PoziomCenyHurt))
                        {
                            ErrMsg = "Wystąpił błąd podczas aktualizacji 'Hurt': " + CenaPro.ErrMsg;
                            Wynik = false;
                        }
                    }
                    if (Konfiguracja.PoziomCenyPromo != "Tc_cenanetto6" && !string.IsNullOrEmpty(Konfiguracja.PoziomCenyPromo) && ceny.Promocja > 0)
                    {
                        if (!CenaPro.ZmienWybranaCene(Konfiguracja.PoziomCenyPromo))
                        {
                            ErrMsg = "Wystąpił błąd podczas aktualizacji 'Promocja': " + CenaPro.ErrMsg;
                            Wynik = false;
                        }
                    }
                    // The purchase level 0 is written whenever a positive purchase price arrived,
                    // whatever the level settings are.
                    if (ceny.Zakupu > 0)
                    {
                        if (!CenaPro.ZmienWybranaCene("Tc_cenanetto0"))
                        {
                            ErrMsg = "Wystąpił błąd podczas aktualizacji 'Zakup': " + CenaPro.ErrMsg;
                            Wynik = false;
                        }
                    }
                }
            }
            else
            {
                // The new row gets its key from the identity counter for sl_TowarCennik before the
                // insert. DodajPrepare then writes all levels at once.
                CenaPro.Tc_id = subiekt_api.sys.Identity("sl_TowarCennik", (SqlConnection)Conn, (SqlTransaction)Trans);

                if (!CenaPro.DodajPrepare())
                {
                    ErrMsg = "Wystąpił błąd podczas dodawania cen: " + CenaPro.ErrMsg;
                    Wynik = false;
                }
            }
            return Wynik;
        }

        /// <summary>
        /// Links a product to a category feature. With nowaKategoria true, the feature id comes
        /// from an SQL template stored in the program settings under KategoriaNazwa, formatted with
        /// {0}=kategoria and {1}=idUstawienia. Otherwise it comes from ZnajdzPrepare(kategoria). If
        /// no feature is found, the method returns true and adds nothing. An existing link is not
        /// added again.
        /// </summary>
        private bool DodajKategorie(int towar, int kategoria, int idProgram, int idUstawienia, bool nowaKategoria)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;
            subiekt_api.pro.Cecha CechaPro = new subiekt_api.pro.Cecha();
            CechaPro.Conn = (SqlConnection)Conn;
            CechaPro.Transaction = (SqlTransaction)Trans;
            CechaPro.Prepare();
            if (nowaKategoria)
            {
                // The template text is run as it stands after String.Format, so its placeholders
                // have to match the two arguments passed here.
                SqlCommand cmd = new SqlCommand(String.Format(ConfigurationManager.GetWartosc(idProgram, "KategoriaNazwa"), kategoria, idUstawienia), (SqlConnection)Conn);
                cmd.Transaction = (SqlTransaction)Trans;
                int result = 0;
                // A null result or a value that does not parse as an integer leaves the id at 0,
                // which skips the link below.
                object kat = cmd.ExecuteScalar();
                if (kat != null)
                {
                    int.TryParse(kat.ToString(), out result);
                }
                CechaPro.IdCecha = result;
            }
            else
            {
                CechaPro.IdCecha = CechaPro.ZnajdzPrepare(kategoria);
            }

            if (CechaPro.IdCecha > 0)
            {
                // A fresh link id is drawn from the sl_CechaTw counter before SprawdzPrepare
                // checks whether this feature is already linked to the product.
                CechaPro.Id = subiekt_api.sys.Identity("sl_CechaTw", (SqlConnection)Conn, (SqlTransaction)Trans);
                CechaPro.IdTowar = towar;
                if (CechaPro.IdCecha > 0 && !CechaPro.SprawdzPrepare())
                {
                    if (!CechaPro.DodajPrepare())
                    {
                        Wynik = false;
                        ErrMsg = CechaPro.ErrMsg;
                    }
                }
            }

            CechaPro = null;
            return Wynik;
        }

        /// <summary>
        /// Turns null into an empty string and doubles single quotes, so the text can sit inside a
        /// '...' SQL literal in the fragments passed to znajdzTowarCecha. Example: O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string TekstSql(string wartosc)
        {
            return wartosc == null ? string.Empty : wartosc.Replace("'", "''");
        }

        /// <summary>
        /// Finds the database id of the variant product for one attribute, and rewrites symbol into
        /// the variant symbol. Each non-empty value is registered in SL_PUBLIC through
        /// WlasciwoscCecha_Dodaj to get its numeric id. The symbol and description are built from
        /// those ids or values. A variant symbol given on the attribute takes priority. Otherwise
        /// the variant is searched by symbol pattern and SQL fragments. A return value below 1
        /// means the variant was not found.
        /// </summary>
        private int GetTowarId(subiekt_api.pro.Produkt prod, Atrybut atr, ref string symbol, Ustawienia Konfiguracja, ref string _dodatkowyOpis2)
        {
            // The search pattern is built from the base symbol before it is rewritten. Example:
            // symbol ABC with separator - gives ABC-%.
            string cechy = string.Format("{0}{1}%", symbol, Konfiguracja.SeperatorAtrybutu);
            int IdTowar1 = 0;
            int IdTowar2 = 0;
            int cecha = 0;
            // Counts the SQL fragments built below: 2 when both values are present, otherwise 1.
            // The count chooses which znajdzTowarCecha overload runs at the end.
            int powtorz = 1;
            // The current database name is saved so the finally block can switch back. The stored
            // procedure is called while SL_PUBLIC is the current database.
            var DatabaseName = ((SqlConnection)Conn).Database;
            ((SqlConnection)Conn).ChangeDatabase("SL_PUBLIC");
            string cecha1 = atr.Cecha;
            string cecha2 = atr.Cecha2;
            string WhereCecha1 = string.Empty;
            string WhereCecha2 = string.Empty;
            string Wartosc1 = atr.Wartosc;
            string Wartosc2 = atr.Wartosc2;
            string Wartosc3 = string.Empty;
            try
            {
            // With both values present, both are registered and both fragments are built. Each
            // fragment aliases its value as a property/feature pair for the search.
            if (!string.IsNullOrEmpty(Wartosc1) && !string.IsNullOrEmpty(Wartosc2))
            {
                WhereCecha1 = string.Format("'{0}' AS Wlasciwosc,'{1}' AS Cecha,", TekstSql(atr.Cecha), TekstSql(atr.Wartosc));
                WhereCecha2 = string.Format("'{0}' AS Wlasciwosc2,'{1}' AS Cecha2", TekstSql(atr.Cecha2), TekstSql(atr.Wartosc2));
                powtorz = 2;
                using (SqlCommand cmd = new SqlCommand("dbo.WlasciwoscCecha_Dodaj", (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = cecha1;
                    cmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 50).Value = Wartosc1;
                    cmd.Parameters.Add("@Identyfikator", SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                    cmd.Parameters.Add("@Cecha", SqlDbType.BigInt).Value = null;
                    cmd.Parameters["@Cecha"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // The id comes back in the output parameter. A NULL output turns into an empty
                    // string and parses to 0.
                    int.TryParse(cmd.Parameters["@Cecha"].Value.ToString(), out IdTowar1);
                }
                using (SqlCommand cmd = new SqlCommand("dbo.WlasciwoscCecha_Dodaj", (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = cecha2;
                    cmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 50).Value = Wartosc2;
                    cmd.Parameters.Add("@Identyfikator", SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                    cmd.Parameters.Add("@Cecha", SqlDbType.BigInt).Value = null;
                    cmd.Parameters["@Cecha"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    int.TryParse(cmd.Parameters["@Cecha"].Value.ToString(), out IdTowar2);
                }
                // Both ids are joined to the base symbol with the separator. Example: ABC, ids 15
                // and 27, separator - gives ABC-15-27.
                symbol = string.Format("{0}{3}{1}{3}{2}", symbol, IdTowar1, IdTowar2, Konfiguracja.SeperatorAtrybutu);
                Wartosc3 = string.Format("[{0}:{1}]_[{2}:{3}]", atr.Cecha, atr.Wartosc, atr.Cecha2, atr.Wartosc2);
                // The description goes back to the caller through the ref parameter and becomes
                // part of the variant's name. Example: Size: M, Color: Red.
                _dodatkowyOpis2 = string.Format("{0}: {1}, {2}: {3}", atr.Cecha, atr.Wartosc, atr.Cecha2, atr.Wartosc2);
            }
            else if (!string.IsNullOrEmpty(Wartosc1) && string.IsNullOrEmpty(Wartosc2))
            {
                // This branch is taken when only the first value is set. Its fragment ends with a
                // trailing comma.
                WhereCecha1 = string.Format("'{0}' AS Wlasciwosc,'{1}' AS Cecha,", TekstSql(atr.Cecha), TekstSql(atr.Wartosc));
                powtorz = 1;
                using (SqlCommand cmd = new SqlCommand("dbo.WlasciwoscCecha_Dodaj", (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = cecha1;
                    cmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 50).Value = Wartosc1;
                    cmd.Parameters.Add("@Identyfikator", SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                    cmd.Parameters.Add("@Cecha", SqlDbType.BigInt).Value = null;
                    cmd.Parameters["@Cecha"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    int.TryParse(cmd.Parameters["@Cecha"].Value.ToString(), out IdTowar1);
                }
                // AtrybutWartoscSymbol chooses between the raw value and its registered id.
                // Example: ABC with value M and id 15 gives ABC-M or ABC-15.
                symbol = symbol + Konfiguracja.SeperatorAtrybutu + (Konfiguracja.AtrybutWartoscSymbol ? Wartosc1 : IdTowar1.ToString());
                Wartosc3 = string.Format("[{0}:{1}]", atr.Cecha, atr.Wartosc);
                _dodatkowyOpis2 = string.Format("{0}: {1}", atr.Cecha, atr.Wartosc);
            }
            else
            {
                // This branch is taken when the first value is empty, including when both values
                // are empty. The second property is used, under the Wlasciwosc2/Cecha2 aliases.
                WhereCecha1 = string.Format("'{0}' AS Wlasciwosc2,'{1}' AS Cecha2,", TekstSql(atr.Cecha2), TekstSql(atr.Wartosc2));
                powtorz = 1;
                using (SqlCommand cmd = new SqlCommand("dbo.WlasciwoscCecha_Dodaj", (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = cecha2;
                    cmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 50).Value = Wartosc2;
                    cmd.Parameters.Add("@Identyfikator", SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                    cmd.Parameters.Add("@Cecha", SqlDbType.BigInt).Value = null;
                    cmd.Parameters["@Cecha"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    int.TryParse(cmd.Parameters["@Cecha"].Value.ToString(), out IdTowar2);
                }
                // The separator appears both before and after the id. Example: ABC, id 27,
                // separator - gives ABC-27-.
                symbol = string.Format("{0}{2}{1}{2}", symbol, IdTowar2, Konfiguracja.SeperatorAtrybutu);
                Wartosc3 = string.Format("[{0}:{1}]", atr.Cecha2, atr.Wartosc2);
                _dodatkowyOpis2 = string.Format("{0}: {1}", atr.Cecha2, atr.Wartosc2);
            }

            }
            finally
            {
                ((SqlConnection)Conn).ChangeDatabase(DatabaseName);
            }

            // An explicit variant symbol of at most 20 characters replaces the generated symbol.
            // It is looked up directly, so the caller ends up with that symbol even when the
            // lookup finds nothing.
            if (atr.Symbol != string.Empty && atr.Symbol.Length <= 20)
            {
                cecha = prod.znajdzTowar(atr.Symbol, string.Empty);
                symbol = atr.Symbol;
            }
            // The fragment search runs only when the direct lookup did not find a product, or was
            // not tried.
            if (cecha < 1 && powtorz == 2)
            {
                cecha = subiekt_api.sys.znajdzTowarCecha(Konfiguracja.poCzymSzukacProduktu, cechy, WhereCecha1, WhereCecha2, (SqlConnection)Conn, (SqlTransaction)Trans);
            }
            else if (cecha < 1 && powtorz == 1)
            {
                cecha = subiekt_api.sys.znajdzTowarCecha(Konfiguracja.poCzymSzukacProduktu, cechy, WhereCecha1, (SqlConnection)Conn, (SqlTransaction)Trans);
            }
            return cecha;
        }

        /// <summary>
        /// Links every positive feature id in atr.CechyTowarow to the product, skipping links that
        /// already exist. Dodaj fills that list in multi-variant mode. A failed insert sets the
        /// result to false, but the loop carries on, so ErrMsg keeps the last message. Exceptions
        /// are caught and reported through ErrMsg as well.
        /// </summary>
        private bool DodajRozmiarModel(int towar, Atrybut atr, int IdUstawienia)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;
            try
            {
                subiekt_api.pro.Cecha CechaPro = new subiekt_api.pro.Cecha();
                CechaPro.Conn = (SqlConnection)Conn;
                CechaPro.Transaction = (SqlTransaction)Trans;
                CechaPro.Prepare();
                foreach (int item in atr.CechyTowarow)
                {
                    if (item > 0)
                    {
                        CechaPro.IdCecha = item;
                        CechaPro.IdTowar = towar;
                        if (CechaPro.IdCecha > 0 && !CechaPro.SprawdzPrepare())
                        {
                            // The link id is drawn only after SprawdzPrepare confirms the link is
                            // missing, so no counter value is used up for links that already
                            // exist.
                            CechaPro.Id = subiekt_api.sys.Identity("sl_CechaTw", (SqlConnection)Conn, (SqlTransaction)Trans);
                            if (!CechaPro.DodajPrepare())
                            {
                                ErrMsg = "Wystąpił błąd przy dodawaniu atrybutu do cechy: " + CechaPro.ErrMsg;
                                Wynik = false;
                            }
                        }
                    }
                }
                CechaPro = null;
            }
            catch (Exception ex)
            {
                ErrMsg = "Wystąpił błąd " + ex.Message;
                Wynik = false;
            }
            return Wynik;
        }

        /// <summary>
        /// Looks for a model-to-product link in WlasciwoscPowiazaniaTa. If found, it returns that
        /// row's towar_id, which equals the towar argument; otherwise it returns 0. The cast
        /// assumes an int column. Any exception is stored in ErrMsg and 0 is returned.
        /// </summary>
        private int ZnajdzWlasciwoscPowiazanie(int model, int towar)
        {
            int Wynik = 0;
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT towar_id FROM dbo.WlasciwoscPowiazaniaTa WHERE model_id = @model AND towar_id = @towar", (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.Parameters.Add("@model", SqlDbType.Int).Value = model;
                    cmd.Parameters.Add("@towar", SqlDbType.Int).Value = towar;
                    object result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        return (int)result;
                    }
                    return 0;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }
            return Wynik;
        }

        /// <summary>
        /// Makes sure the product is linked to its model. An existing link returns the product id
        /// found by ZnajdzWlasciwoscPowiazanie. A new link returns the id drawn from the
        /// sl_WlasciwoscPowiazania counter. An exception returns 0 and sets ErrMsg.
        /// </summary>
        private int PrzypiszModel(int model, int towar)
        {
            int Wynik = 0;
            try
            {
                Wynik = ZnajdzWlasciwoscPowiazanie(model, towar);
                if (Wynik <= 0)
                {
                    using (SqlCommand cmd = new SqlCommand("INSERT INTO dbo.WlasciwoscPowiazaniaTa(id,model_id,towar_id) VALUES(@id,@model,@towar)", (SqlConnection)Conn))
                    {
                        // The id is drawn inside the using block, after the command is created but
                        // before its parameters are filled. The insert and the counter both run in
                        // the shared transaction.
                        Wynik = subiekt_api.sys.Identity("sl_WlasciwoscPowiazania", (SqlConnection)Conn, (SqlTransaction)Trans);
                        cmd.CommandType = CommandType.Text;
                        cmd.Transaction = (SqlTransaction)Trans;
                        cmd.Parameters.Add("@id", SqlDbType.Int).Value = Wynik;
                        cmd.Parameters.Add("@model", SqlDbType.Int).Value = model;
                        cmd.Parameters.Add("@towar", SqlDbType.Int).Value = towar;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "Wystąpił błąd " + ex.Message;
                Wynik = 0;
            }
            return Wynik;
        }

        /// <summary>
        /// Attaches one attribute to a product as categories named "feature: value". First the
        /// values are registered in SL_PUBLIC, and the procedure's ids are not read. Back in the
        /// product database, a category is found or created for each text, and each category is
        /// linked to the product unless the link already exists. Failures set ErrMsg and the
        /// result, but the later steps still run.
        /// </summary>
        private bool DodajRozmiar(int towar, Atrybut atr, int IdUstawienia)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;
            // SL_PUBLIC is the current database only while the procedure calls run. The finally
            // block switches back before the category work, which runs in the original database.
            var DatabaseName = ((SqlConnection)Conn).Database;
            ((SqlConnection)Conn).ChangeDatabase("SL_PUBLIC");
            // Example: Cecha Size with Wartosc M gives the category name Size: M.
            string wartosc = string.Format("{0}: {1}", atr.Cecha, atr.Wartosc);
            string wartosc2 = string.Empty;
            // The second name is built only when both Cecha2 and Wartosc2 contain more than
            // whitespace. An empty wartosc2 is the signal used below to skip the second category.
            if (!string.IsNullOrWhiteSpace(atr.Cecha2) && !string.IsNullOrWhiteSpace(atr.Wartosc2))
            {
                wartosc2 = string.Format("{0}: {1}", atr.Cecha2, atr.Wartosc2);
            }

            try
            {
            using (SqlCommand cmd = new SqlCommand("dbo.WlasciwoscCecha_Dodaj", (SqlConnection)Conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Transaction = (SqlTransaction)Trans;
                cmd.Parameters.Add("@Identyfikator", SqlDbType.Int).Value = IdUstawienia;
                cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = atr.Cecha;
                cmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 50).Value = atr.Wartosc;
                // @Cecha is sent as 0 in input/output mode. Its returned value is not read here,
                // because the category ids come from Kategoria below.
                cmd.Parameters.Add("@Cecha", SqlDbType.Int).Value = 0;
                cmd.Parameters["@Cecha"].Direction = ParameterDirection.InputOutput;
                cmd.ExecuteNonQuery();
            }

            if (wartosc2 != string.Empty)
            {
                using (SqlCommand cmd = new SqlCommand("dbo.WlasciwoscCecha_Dodaj", (SqlConnection)Conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.Parameters.Add("@Identyfikator", SqlDbType.Int).Value = IdUstawienia;
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = atr.Cecha2;
                    cmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 50).Value = atr.Wartosc2;
                    cmd.Parameters.Add("@Cecha", SqlDbType.Int).Value = 0;
                    cmd.Parameters["@Cecha"].Direction = ParameterDirection.InputOutput;
                    cmd.ExecuteNonQuery();
                }
            }

            }
            finally
            {
                ((SqlConnection)Conn).ChangeDatabase(DatabaseName);
            }

            int Cecha = 0;
            int CechaWariant = 0;
            subiekt_api.kat.Kategoria Kategoria = new subiekt_api.kat.Kategoria();
            Kategoria.Conn = (SqlConnection)Conn;
            Kategoria.Trans = (SqlTransaction)Trans;
            Kategoria.Nazwa = wartosc;
            // SprawdzNazwa returns the id of an existing category with this name. Below 1 means it
            // is missing, and DodajNazwa creates it using the Nazwa set above.
            Cecha = Kategoria.SprawdzNazwa(wartosc);
            if (Cecha < 1)
            {
                // When creating the category fails, Cecha stays below 1 and the link step for it
                // is skipped.
                if (!Kategoria.DodajNazwa())
                {
                    ErrMsg = "Wystąpił błąd przy dodawaniu kategorii: " + Kategoria.ErrMsg;
                    Wynik = false;
                }
                else
                {
                    Cecha = Kategoria.Id;
                }
            }

            if (wartosc2 != string.Empty)
            {
                // The same Kategoria object is reused, so Nazwa has to be reset to the second text
                // before DodajNazwa runs.
                Kategoria.Nazwa = wartosc2;
                CechaWariant = Kategoria.SprawdzNazwa(wartosc2);
                if (CechaWariant < 1)
                {
                    if (!Kategoria.DodajNazwa())
                    {
                        ErrMsg = "Wystąpił błąd przy dodawaniu kategorii: " + Kategoria.ErrMsg;
                        Wynik = false;
                    }
                    else
                    {
                        CechaWariant = Kategoria.Id;
                    }
                }
            }
            Kategoria = null;
            // One Cecha object serves both links. IdCecha and IdTowar are set again before each
            // check.
            subiekt_api.pro.Cecha CechaPro = new subiekt_api.pro.Cecha();
            CechaPro.Conn = (SqlConnection)Conn;
            CechaPro.Transaction = (SqlTransaction)Trans;
            CechaPro.Prepare();
            if (Cecha > 0)
            {
                CechaPro.IdCecha = Cecha;
                CechaPro.IdTowar = towar;
                if (CechaPro.IdCecha > 0 && !CechaPro.SprawdzPrepare())
                {
                    // A link id is drawn only for links that are missing, so running the method
                    // twice for the same product adds no second link.
                    CechaPro.Id = subiekt_api.sys.Identity("sl_CechaTw", (SqlConnection)Conn, (SqlTransaction)Trans);
                    if (!CechaPro.DodajPrepare())
                    {
                        ErrMsg = "Wystąpił błąd przy dodawaniu atrybutu do cechy: " + CechaPro.ErrMsg;
                        Wynik = false;
                    }
                }
            }
            if (CechaWariant > 0)
            {
                CechaPro.IdCecha = CechaWariant;
                CechaPro.IdTowar = towar;
                if (CechaPro.IdCecha > 0 && !CechaPro.SprawdzPrepare())
                {
                    CechaPro.Id = subiekt_api.sys.Identity("sl_CechaTw", (SqlConnection)Conn, (SqlTransaction)Trans);
                    if (!CechaPro.DodajPrepare())
                    {
                        ErrMsg = "Wystąpił błąd przy dodawaniu atrybutu do cechy: " + CechaPro.ErrMsg;
                        Wynik = false;
                    }
                }
            }
            CechaPro = null;
            return Wynik;
        }
        #endregion

        #region Kontrahentci
        // dodaje wszystko
        private int GetProducent(string Nazwa)
        {
            // Finds a contractor by code, or creates one. An existing contractor gets an invoice
            // address and a delivery address, each only if missing. A new contractor is saved with
            // the given name as its symbol and gets basic, invoice and delivery addresses. The
            // method returns the contractor id. DodajProdukt uses it for both supplier and
            // producer.
            subiekt_api.kontr.Kontrahent kontr = new subiekt_api.kontr.Kontrahent();
            kontr.Trans = (SqlTransaction)Trans;
            kontr.Conn = (SqlConnection)Conn;
            kontr.Prepare();
            // KodKontrahentaPrepare returns the id for the code. A value above 0 means the
            // contractor exists and only missing addresses need adding.
            int idk = (int)kontr.KodKontrahentaPrepare(Nazwa);
            if (idk > 0)
            {
                // znajdzAdresGl below 1 means there is no main address of this type yet. Address
                // failures only set ErrMsg. The id is still returned.
                if (subiekt_api.sys.znajdzAdresGl(idk, (int)subiekt_api.Erp.TypAdresu.Faktury, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    subiekt_api.kontr.Adres adr = new subiekt_api.kontr.Adres();
                    adr.Conn = (SqlConnection)Conn;
                    adr.Trans = (SqlTransaction)Trans;
                    adr.Adr_Id = subiekt_api.sys.Identity("sl_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                    adr.Adr_IdObiektu = idk;
                    adr.Adr_Nazwa = kontr.Kh_Symbol = Nazwa;
                    adr.Adr_NazwaPelna = adr.Adr_Nazwa;
                    adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Faktury;
                    if (!adr.Dodaj())
                    {
                        ErrMsg = adr.ErrMsg;
                    }
                    adr = null;
                }
                if (subiekt_api.sys.znajdzAdresGl(idk, (int)subiekt_api.Erp.TypAdresu.Dostawy, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    subiekt_api.kontr.Adres adr = new subiekt_api.kontr.Adres();
                    adr.Conn = (SqlConnection)Conn;
                    adr.Trans = (SqlTransaction)Trans;
                    adr.Adr_Id = subiekt_api.sys.Identity("sl_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                    adr.Adr_IdObiektu = idk;
                    adr.Adr_Nazwa = kontr.Kh_Symbol = Nazwa;
                    adr.Adr_NazwaPelna = adr.Adr_Nazwa;
                    adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Dostawy;
                    if (!adr.Dodaj())
                    {
                        ErrMsg = adr.ErrMsg;
                    }
                    adr = null;
                }
            }
            else
            {
                kontr.Kh_Symbol = Nazwa;
                kontr.Kh_Rodzaj = (int)subiekt_api.Erp.TypKontr.Kontrahent;
                kontr.Kh_Id = subiekt_api.sys.Identity("sl_Kontrahent", (SqlConnection)Conn, (SqlTransaction)Trans);
                // If saving fails, idk keeps the value from the lookup and ErrMsg is set. The
                // address inserts that follow still run, using kontr.Kh_Id.
                if (!kontr.Dodaj())
                {
                    ErrMsg = kontr.ErrMsg;
                }
                else
                {
                    idk = kontr.Kh_Id;
                }
                // A new contractor gets three addresses with the same name, each with its own id
                // from the sl_Adres counter. Only the type differs: basic, invoice, delivery.
                subiekt_api.kontr.Adres adr = new subiekt_api.kontr.Adres();
                adr.Conn = (SqlConnection)Conn;
                adr.Trans = (SqlTransaction)Trans;
                adr.Adr_Id = subiekt_api.sys.Identity("sl_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                adr.Adr_IdObiektu = kontr.Kh_Id;
                adr.Adr_Nazwa = Nazwa;
                adr.Adr_NazwaPelna = adr.Adr_Nazwa;
                adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Podstawowy;
                if (!adr.Dodaj())
                {
                    ErrMsg = adr.ErrMsg;
                }
                adr = null;
                adr = new subiekt_api.kontr.Adres();
                adr.Conn = (SqlConnection)Conn;
                adr.Trans = (SqlTransaction)Trans;
                adr.Adr_Id = subiekt_api.sys.Identity("sl_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                adr.Adr_IdObiektu = kontr.Kh_Id;
                adr.Adr_Nazwa = Nazwa;
                adr.Adr_NazwaPelna = adr.Adr_Nazwa;
                adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Faktury;
                if (!adr.Dodaj())
                {
                    ErrMsg = adr.ErrMsg;
                }
                adr = null;
                adr = new subiekt_api.kontr.Adres();
                adr.Conn = (SqlConnection)Conn;
                adr.Trans = (SqlTransaction)Trans;
                adr.Adr_Id = subiekt_api.sys.Identity("sl_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                adr.Adr_IdObiektu = kontr.Kh_Id;
                adr.Adr_Nazwa = Nazwa;
                adr.Adr_NazwaPelna = adr.Adr_Nazwa;
                adr.Adr_TypAdresu = (int)subiekt_api.Erp.TypAdresu.Dostawy;
                if (!adr.Dodaj())
                {
                    ErrMsg = adr.ErrMsg;
                }
                adr = null;
            }

            return idk;
        }
        #endregion

        #region produkt
        /// <summary>
        /// Copies the incoming product fields into prod, then inserts or updates it. A TowarId of 0
        /// or below means a new product. It gets a new id, goes through the duplicate-symbol and
        /// empty-symbol checks, and is inserted. On success TowarId and CzyNowyProdukt are set for
        /// the caller. For an existing product, ZmienPrepare writes the fields only when
        /// CzyAktualizowacProdukty is on.
        /// </summary>
        private bool DodajProdukt(subiekt_api.pro.Produkt prod, ref int TowarId, Produkt Produkt, ref bool CzyNowyProdukt)
        {
            ErrMsg = string.Empty;
            bool Rezultat = true;
            // A new id is drawn before the duplicate and empty-symbol checks, so a rejected
            // product still uses up a counter value.
            prod.Tw_id = TowarId > 0 ? TowarId : subiekt_api.sys.Identity("sl_TowarPodstawowy", (SqlConnection)Conn, (SqlTransaction)Trans); //index

            if (!string.IsNullOrEmpty(Produkt.SymbolDostawcy))
            {
                prod.Tw_dostsymbol = Produkt.SymbolDostawcy; //symbol dostawcy
            }
            // The incoming symbol goes into whichever field Konfiguracja.poCzymSzukacProduktu
            // names, so a later search on that field finds the product. Unknown names fall back to
            // Tw_symbol.
            switch (Konfiguracja.poCzymSzukacProduktu)
            {
                case "Tw_Symbol": prod.Tw_symbol = Produkt.Symbol; break;
                case "Tw_Pole1": prod.Tw_pole1 = Produkt.Symbol; break;
                case "Tw_Pole2": prod.Tw_pole2 = Produkt.Symbol; break;
                case "Tw_Pole3": prod.Tw_pole3 = Produkt.Symbol; break;
                case "Tw_Pole4": prod.Tw_pole4 = Produkt.Symbol; break;
                case "Tw_Pole5": prod.Tw_pole5 = Produkt.Symbol; break;
                case "Tw_Pole6": prod.Tw_pole6 = Produkt.Symbol; break;
                case "Tw_Pole7": prod.Tw_pole7 = Produkt.Symbol; break;
                case "Tw_Pole8": prod.Tw_pole8 = Produkt.Symbol; break;
                case "Tw_Sww": prod.Tw_sww = Produkt.Symbol; break;
                case "Tw_SymbolDost": prod.Tw_dostsymbol = Produkt.Symbol; break;
                default: prod.Tw_symbol = Produkt.Symbol; break;
            }
            // A new product also gets the symbol in Tw_symbol, even when another field was chosen
            // above. The duplicate check below reads Tw_symbol.
            if (TowarId < 1)
            {
                prod.Tw_symbol = Produkt.Symbol;
            }
            // The short description falls back to the product name when it is blank.
            if (!string.IsNullOrWhiteSpace(Produkt.KrotkiOpis))
            {
                prod.Tw_opis = Produkt.KrotkiOpis; //opis skrocony
            }
            else
            {
                prod.Tw_opis = Produkt.Nazwa;
            }
            prod.Tw_charakter = Produkt.Opis; //opis
            if (Produkt.EAN != string.Empty)
            {
                prod.Tw_podstkodkresk = Produkt.EAN; //id1
            }
            // GetProducent can create the supplier or producer contractor before the product
            // itself is saved. Both run in the same transaction.
            if (!string.IsNullOrEmpty(Produkt.Dostawca))
            {
                prod.Tw_idpodstdostawca = GetProducent(Produkt.Dostawca);
            }
            if (!string.IsNullOrEmpty(Produkt.Producent))
            {
                prod.Tw_idproducenta = GetProducent(Produkt.Producent); //producent
            }
            prod.Tw_masa = Produkt.Waga; //waga
            prod.Tw_sklepinternet = true; //sklep
            prod.Tw_nazwa = Produkt.Nazwa; //nazwa
            prod.Tw_jednmiary = Produkt.JM; //jednostka miary
            prod.Tw_jednmiarysprz = Produkt.JM;
            prod.Tw_jednmiaryzak = Produkt.JM;
            // The sales and purchase VAT fields get the same VAT id, found by the numeric rate.
            int idVat = subiekt_api.sys.znajdzVAT(Produkt.StawkaVAT, (SqlConnection)Conn, (SqlTransaction)Trans);
            prod.Tw_idvatsp = idVat; //vat
            prod.Tw_idvatzak = idVat; //vat zakup
            if (TowarId < 1)
            {
                // A symbol already used by another product rejects the insert, and the message
                // names the clashing symbol.
                if (subiekt_api.sys.znajdzTowar(prod.Tw_symbol, (SqlConnection)Conn, (SqlTransaction)Trans) > 0)
                {
                    ErrMsg = "Wystąpił błąd, Symbol produktu jest już używany: " + prod.Tw_symbol;
                    Rezultat = false;
                }
                else
                {
                    // The empty-symbol check runs after the duplicate check. Its message adds the
                    // EAN on a new line when there is one, to help find the record.
                    if (string.IsNullOrWhiteSpace(Produkt.Symbol))
                    {
                        ErrMsg = $"Wystąpił błąd, Symbol produktu jest pusty. Nazwa produktu: '{Produkt.Nazwa}'";
                        if (!string.IsNullOrWhiteSpace(Produkt.EAN))
                        {
                            ErrMsg += $"{Environment.NewLine}EAN: '{Produkt.EAN}'";
                        }
                        Rezultat = false;
                    }
                    else
                    {
                        // Konfiguracja.produktJakoUsluga chooses kind 2 for the new product.
                        // Otherwise the kind is 1.
                        prod.Tw_rodzaj = Konfiguracja.produktJakoUsluga ? 2 : 1;
                        if (!prod.DodajPrepare())
                        {
                            ErrMsg = prod.ErrMsg;
                            Rezultat = false;
                        }
                        else
                        {
                            TowarId = prod.Tw_id;
                            CzyNowyProdukt = true;
                        }
                    }
                }
            }
            else
            {
                // For an existing product, an update needs CzyAktualizowacProdukty. If neither
                // products nor prices are to be updated, the method returns false with a message.
                // If only prices are to be updated, it returns true without writing anything, so
                // Dodaj goes on to DodajCeny.
                if (Konfiguracja.CzyAktualizowacProdukty)
                {
                    if (!prod.ZmienPrepare())
                    {
                        ErrMsg = "Wystąpił błąd podczas zmiany Nazwy Produktu: " + prod.ErrMsg;
                        Rezultat = false;
                    }
                }
                else if (!Konfiguracja.CzyAktualizowacProdukty && !Konfiguracja.CzyAktualizowacCeny)
                {
                    ErrMsg = "Nie można dodać produktu, ponieważ jest już w sklepie i ustawiony jest na 'Nie aktualizować' - powiązany.";
                    Rezultat = false;
                }
            }
            return Rezultat;
        }

        /// <summary>
        /// Entry point for one incoming product. It resolves the database id from ProgramId, from a
        /// model plus attribute features in multi-variant mode, or from a search by EAN or the
        /// configured field. It then acts on Konfiguracja.Typ. Wszystko runs the full insert/update
        /// chain, extra fields and variants. The other types each change one part of an existing
        /// product. The running result Wynik gates each later step.
        /// </summary>
        public bool Dodaj(Produkt produkt)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;
            int TowarId = 0;
            int Model = 0;
            int cecha = 0;
            bool CzyMulti = false;
            string dodatkowyOpis = string.Empty;
            bool CzyNowyProdukt = false;
            if (Konfiguracja != null)
            {
                subiekt_api.pro.Produkt prod = new subiekt_api.pro.Produkt();
                prod.Transaction = (SqlTransaction)Trans;
                prod.Conn = (SqlConnection)Conn;
                // A positive ProgramId is used as the product id directly. This skips the search
                // and the multi-variant setup, so CzyMulti stays false.
                if (produkt.ProgramId > 0)
                {
                    TowarId = produkt.ProgramId;
                }
                else
                {
                    // czy multiwariant
                    if (Konfiguracja.MultiWarianty && produkt.Atrybuty != null && produkt.Atrybuty.Count > 0)
                    {
                        // In multi-variant mode the product is handled as a model found or created
                        // by symbol. A failure to create the model ends the call at once.
                        CzyMulti = true;
                        prod.Prepare();
                        Model = prod.znajdzModel(produkt.Symbol);
                        if (Model <= 0)
                        {
                            if (prod.DodajModel(produkt.Symbol))
                            {
                                Model = prod.Tw_id;
                            }
                            else
                            {
                                Wynik = false;
                                ErrMsg = "Wystąpił błąd przy dodawaniu produktu typu model: " + prod.ErrMsg;
                                return false;
                            }
                        }
                        foreach (var atr in produkt.Atrybuty)
                        {
                            // The attribute's properties are scanned by reflection. Each property
                            // whose name contains Cecha supplies a property name, and the property
                            // named Nazwa plus the same suffix supplies its value. For example,
                            // Cecha2 is paired with Nazwa2.
                            PropertyInfo[] variables = typeof(Atrybut).GetProperties();
                            if (variables != null)
                            {
                                string name = string.Empty, wlasciwoscName = string.Empty, wlasciwosc = string.Empty;
                                WlaciwoscCecha check = null;
                                foreach (var v in variables)
                                {
                                    if (v.Name.Contains("Cecha"))
                                    {
                                        name = v.GetValue(atr).ToString();
                                        if (!string.IsNullOrEmpty(name))
                                        {
                                            wlasciwoscName = $"Nazwa{v.Name.Replace("Cecha", string.Empty)}";
                                            wlasciwosc = variables.Where(p => p.Name == wlasciwoscName).FirstOrDefault().GetValue(atr).ToString();
                                            // Each value found is added to the attribute's Name
                                            // with an underscore. Starting from an empty Name,
                                            // values M and Red give _M_Red. The variant loop later
                                            // uses this to name the variant product.
                                            atr.Name += $"_{wlasciwosc}";
                                            // The cache is checked before the database, so a pair
                                            // already registered on this instance reuses its ids.
                                            check = Models.Where(w => w.Wlasciwosc == name && w.Cecha == wlasciwosc).FirstOrDefault();
                                            if (check == null)
                                            {
                                                // The returned array holds the property id at index
                                                // 0 and the feature id at index 1. If either is 0 or
                                                // below, the whole call ends with prod.ErrMsg.
                                                int[] WynikCechy = prod.DodajWlasciwoscCeche(name, wlasciwosc);
                                                if (WynikCechy[0] <= 0 || WynikCechy[1] <= 0)
                                                {
                                                    ErrMsg = prod.ErrMsg;
                                                    return false;
                                                }
                                                else
                                                {
                                                    WlaciwoscCecha m = new WlaciwoscCecha();
                                                    m.Wlasciwosc = name;
                                                    m.WlasciwoscId = WynikCechy[0];
                                                    m.Cecha = wlasciwosc;
                                                    m.CechaId = WynikCechy[1];
                                                    Models.Add(m);
                                                    // The feature id is added only once per attribute,
                                                    // so DodajRozmiarModel does not try the same link
                                                    // twice.
                                                    if (atr.CechyTowarow.Where(a => a == m.CechaId).Count() == 0)
                                                    {
                                                        atr.CechyTowarow.Add(m.CechaId);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (atr.CechyTowarow.Where(a => a == check.CechaId).Count() == 0)
                                                {
                                                    atr.CechyTowarow.Add(check.CechaId);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        if (Konfiguracja.wyszukajproduktEAN && produkt.EAN != string.Empty)
                        {
                            // EAN lookup replaces produkt.Symbol on the caller's object with the
                            // symbol found for that EAN. The search then runs on Tw_Symbol
                            // whatever field is configured.
                            produkt.Symbol = subiekt_api.sys.znajdzSymbolpoEAN(produkt.EAN, (SqlConnection)Conn, (SqlTransaction)Trans);//ean
                            prod.SzukajPo = "Tw_Symbol";
                        }
                        else
                        {
                            prod.SzukajPo = Konfiguracja.poCzymSzukacProduktu;
                        }
                        prod.Prepare();
                        // A result of 0 or below means not found, and in Wszystko mode
                        // DodajProdukt then creates the product.
                        TowarId = prod.znajdzTowar(produkt.Symbol);
                    }
                }

                // Wszystko mode runs the full chain: the product record, then stock rows,
                // categories and prices, with each step needing the previous ones to have
                // succeeded.
                if (Konfiguracja.Typ == TypAktualizacji.Wszystko)
                {
                    if (TowarId > 0)
                    {
                        string error = string.Empty;
                        // For an existing product, the stored record is loaded into prod before
                        // DodajProdukt puts the incoming fields over it.
                        subiekt_api.pro.Produkt.Przypisz(TowarId, prod, (SqlConnection)Conn, (SqlTransaction)Trans, error);
                        if (error != string.Empty)
                        {
                            ErrMsg = "Wystąpił błąd podczas przypisywania produktu: " + error;
                            return false;
                        }
                    }
                    // In multi-variant mode the base product record is skipped, and only the
                    // variant loop further down writes products.
                    if (!CzyMulti && DodajProdukt(prod, ref TowarId, produkt, ref CzyNowyProdukt)) //dodaje towar
                    {
                        if (Wynik)
                        {
                            // dodaje stan magazynowy
                            if (!DodajStan(TowarId))
                            {
                                Wynik = false;
                            }
                        }
                        if (Wynik)
                        {
                            // Categories are written for new products, or when product updates are
                            // enabled. A Kategoria of 0 or below skips them.
                            if (Konfiguracja.CzyAktualizowacProdukty || CzyNowyProdukt)
                            {
                                if (produkt.Kategoria > 0)
                                {
                                    //dodaje kategorii
                                    if (!DodajKategorie(TowarId, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                                    {
                                        Wynik = false;
                                    }
                                }
                            }
                        }
                        if (Wynik)
                        {
                            if (Konfiguracja.CzyAktualizowacCeny || CzyNowyProdukt)
                            {
                                // The update flag passed to DodajCeny is true for new products and
                                // when price updates are enabled, so a new product's stored price
                                // row is always completed.
                                if (!DodajCeny(TowarId, produkt.Ceny, produkt.StawkaVAT, CzyNowyProdukt || Konfiguracja.CzyAktualizowacCeny))
                                {
                                    Wynik = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (!CzyMulti)
                        {
                            // A failed DodajProdukt makes the result false only outside
                            // multi-variant mode. A model product goes on to the variant loop.
                            Wynik = false;
                        }
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoCena && TowarId > 0) // aktualizuje ceny produktu
                {
                    //aktualizuje ceny
                    if (!DodajCeny(TowarId, produkt.Ceny, produkt.StawkaVAT, true))
                    {
                        Wynik = false;
                    }
                    // Price-only mode writes the base product's prices and then each variant's
                    // prices. This line switches CzyAktualizowacCeny on in the shared settings
                    // object, and it stays on for later calls. As a result, every variant found
                    // below gets its prices written.
                    Konfiguracja.CzyAktualizowacCeny = true;
                    string symbol = produkt.Symbol;
                    foreach (var atrybut in produkt.Atrybuty ?? Enumerable.Empty<Atrybut>())
                    {
                        try
                        {
                            int towId = 0;
                            string symboldod = symbol;
                            string symbolDod2 = string.Empty;
                            // GetTowarId also registers attribute values through the stored
                            // procedure, so price-only mode writes those value rows too.
                            towId = GetTowarId(prod, atrybut, ref symboldod, Konfiguracja, ref symbolDod2);
                            Produkt produktzcechami = new Produkt()
                            {
                                Atrybuty = null,
                                Ceny = new Cena()
                                {
                                    Detal = atrybut.Cena.Detal > 0 ? atrybut.Cena.Detal : produkt.Ceny.Detal,
                                    Hurt = produkt.Ceny.Hurt,
                                    Promocja = produkt.Ceny.Promocja,
                                    Zakupu = produkt.Ceny.Zakupu,
                                    Poziom3 = produkt.Ceny.Poziom3,
                                    Poziom4 = produkt.Ceny.Poziom4,
                                    Poziom5 = produkt.Ceny.Poziom5,
                                    Poziom3Brutto = produkt.Ceny.Poziom3Brutto,
                                    Poziom4Brutto = produkt.Ceny.Poziom4Brutto,
                                    Poziom5Brutto = produkt.Ceny.Poziom4Brutto
                                },
                                Dostawca = produkt.Dostawca,
                                EAN = atrybut.EAN != string.Empty ? atrybut.EAN : produkt.EAN,
                                Eksport = produkt.Eksport,
                                Id = produkt.Id,
                                Ilosc = produkt.Ilosc,
                                JM = produkt.JM,
                                Kategoria = produkt.Kategoria,
                                Nazwa = produkt.Nazwa + symbolDod2,
                                Opis = produkt.Opis,
                                KrotkiOpis = produkt.KrotkiOpis,
                                PKWiU = produkt.PKWiU,
                                Producent = produkt.Producent,
                                ProgramId = produkt.ProgramId,
                                Sparowany = produkt.Sparowany,
                                StawkaVAT = produkt.StawkaVAT,
                                Symbol = symboldod,
                                SymbolDostawcy = produkt.SymbolDostawcy,
                                SymbolSubiektGT = produkt.SymbolSubiektGT,
                                Waga = produkt.Waga
                            };
                            // A variant that is not found (id 0) gets no prices.
                            CzyNowyProdukt = towId < 1;
                            // After a failure Wynik stays false, so later variants in the loop get
                            // no price writes.
                            if (Wynik && towId > 0)
                            {
                                if (Konfiguracja.CzyAktualizowacCeny || CzyNowyProdukt)
                                {
                                    if (!DodajCeny(towId, produktzcechami.Ceny, produkt.StawkaVAT, CzyNowyProdukt || Konfiguracja.CzyAktualizowacCeny))
                                    {
                                        Wynik = false;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception for one variant is recorded and the loop moves on.
                            // Because Wynik is now false, later variants are not priced.
                            ErrMsg = $"Wystąpił błąd podczas aktualizowania produktu o Symbol {atrybut.Symbol}. {ex.Message}. Produkt Symbol: {produkt.Symbol}";
                            Wynik = false;
                        }
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoNazwa && TowarId > 0) // zmienia nazwę produktu
                {
                    // Name-only mode writes the new name into the field named by
                    // Konfiguracja.poleNazwy. An empty incoming name, or no configured field, is
                    // reported as an error without writing anything.
                    prod.Tw_id = TowarId;
                    prod.Tw_nazwa = produkt.Nazwa;
                    if (!string.IsNullOrEmpty(produkt.Nazwa) && !string.IsNullOrEmpty(Konfiguracja.poleNazwy) && !prod.ZmienNazwe(Konfiguracja.poleNazwy))
                    {
                        ErrMsg = prod.ErrMsg;
                        Wynik = false;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(produkt.Nazwa))
                        {
                            ErrMsg = $"Wystąpił błąd podczas zmiany Nazwy Produktu o Symbolu '{produkt.Symbol}': {prod.ErrMsg}";
                            Wynik = false;
                        }
                        else if (string.IsNullOrEmpty(Konfiguracja.poleNazwy))
                        {
                            ErrMsg = $"Wystąpił błąd podczas zmiany Nazwy Produktu o Symbolu '{produkt.Symbol}': {prod.ErrMsg}";
                            Wynik = false;
                        }
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoWaga && TowarId > 0)
                {
                    // Weight-only mode. A positive weight is written. Zero is reported as an
                    // error. A negative weight matches neither branch, so nothing is written and
                    // no error is reported.
                    prod.Tw_id = TowarId;
                    prod.Tw_masa = produkt.Waga;
                    if (produkt.Waga > 0 && !prod.ZmienMase())// zmienia wagę produktu
                    {
                        ErrMsg = $"Wystąpił błąd podczas zmiany Waga Produktu o Symbolu '{produkt.Symbol}': {prod.ErrMsg}";
                        Wynik = false;
                    }
                    else if (produkt.Waga == 0)
                    {
                        ErrMsg = $"Wystąpił błąd podczas zmiany Waga Produktu o Symbolu '{produkt.Symbol}': {prod.ErrMsg}";
                        Wynik = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoOpis && TowarId > 0)
                {
                    // Description-only mode skips a blank description without an error, so an
                    // empty source never clears the stored text.
                    prod.Tw_id = TowarId;
                    prod.Tw_charakter = produkt.Opis;
                    if (!string.IsNullOrWhiteSpace(prod.Tw_charakter) && !prod.ZmienOpis()) // zmienia opis we karcie 'Opis'
                    {
                        ErrMsg = $"Wystąpił błąd podczas zmiany Opis we karcie 'Opis' produktu o Symbolu '{produkt.Symbol}': {prod.ErrMsg}";
                        Wynik = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoKategorie && TowarId > 0)
                {
                    //dodaje kategorii
                    if (!DodajKategorie(TowarId, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                    {
                        // Category-only mode calls DodajKategorie even when Kategoria is 0, unlike
                        // the Wszystko path. The helper's message is put inside this one.
                        ErrMsg = $"Wystąpił błąd podczas przypisywania produktu o Symbolu '{produkt.Symbol}': {ErrMsg}";
                        Wynik = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoOpisSkrocony && TowarId > 0)
                {
                    // Short-description mode skips blank text without an error, the same as the
                    // description mode above.
                    prod.Tw_id = TowarId;
                    prod.Tw_opis = produkt.KrotkiOpis;
                    if (!string.IsNullOrWhiteSpace(prod.Tw_opis) && !prod.ZmienOpisSkrocony()) // zmienia opis we karcie 'Opis skrócony'
                    {
                        ErrMsg = $"Wystąpił błąd podczas zmiany Opis we karcie 'Opis skrócony' produktu o Symbolu '{produkt.Symbol}': {prod.ErrMsg}";
                        Wynik = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoEAN && TowarId > 0)
                {
                    // EAN-only mode writes the base product's barcode, then looks up each variant
                    // by its own Symbol and writes its barcode. Blank barcodes are skipped.
                    prod.Tw_id = TowarId;
                    prod.Tw_podstkodkresk = produkt.EAN;
                    if (!string.IsNullOrWhiteSpace(prod.Tw_podstkodkresk) && !prod.ZmienKodKreskowy()) // zmienia kod ean we karcie 'SubiektGT'
                    {
                        ErrMsg = $"Wystąpił błąd podczas zmiany EAN we karcie 'SubiektGT' produktu o Symbolu '{produkt.Symbol}': {prod.ErrMsg}";
                        Wynik = false;
                    }
                    foreach (var atrybut in produkt.Atrybuty ?? Enumerable.Empty<Atrybut>())
                    {
                        string nr = atrybut.Symbol;
                        cecha = prod.znajdzTowar(nr);
                        prod.Tw_id = cecha;
                        prod.Tw_podstkodkresk = atrybut.EAN;
                        if (!string.IsNullOrWhiteSpace(prod.Tw_podstkodkresk) && !prod.ZmienKodKreskowy()) // zmienia kod ean we karcie 'SubiektGT'
                        {
                            ErrMsg = $"Wystąpił błąd podczas zmiany EAN we karcie 'SubiektGT' cechy o Symbolu '{nr}': {prod.ErrMsg}";
                            Wynik = false;
                        }
                    }
                }
                else
                {
                    // Reached for an unknown Typ, and also when a single-field mode finds no
                    // product, since every such branch needs TowarId above 0. For example,
                    // price-only mode for a missing symbol ends here.
                    ErrMsg = $"Wystąpił błąd w ustawieniach. Produkt o Symbolu '{produkt.Symbol}' został pominięty.";
                    Wynik = false;
                }

                if (!CzyMulti)
                {
                    // Up to four extra fields are copied into the product row after a successful
                    // full import, outside multi-variant mode. Each configured slot has one column
                    // name for which it is skipped. Each write goes through ZmienPoleDodatkowe,
                    // which checks the column name.
                    if (Wynik && Konfiguracja.Typ == TypAktualizacji.Wszystko)
                    {
                        if (!string.IsNullOrWhiteSpace(Konfiguracja.PoleDodatkowe1) && Konfiguracja.PoleDodatkowe1 != "Tw_ObjetoscM3")
                        {
                            if (produkt.PoleDodatkowe1 != null && !string.IsNullOrEmpty(produkt.PoleDodatkowe1) && !string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe1))
                            {
                                if (!ZmienPoleDodatkowe(Konfiguracja.PoleDodatkowe1, produkt.PoleDodatkowe1, TowarId))// pole dodatkowe
                                {
                                    Wynik = false;
                                }
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(Konfiguracja.PoleDodatkowe2) && Konfiguracja.PoleDodatkowe2 != "Tw_WwwAdres")
                        {
                            if (Wynik && produkt.PoleDodatkowe2 != null && !string.IsNullOrEmpty(produkt.PoleDodatkowe2) && !string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe2))
                            {
                                if (!ZmienPoleDodatkowe(Konfiguracja.PoleDodatkowe2, produkt.PoleDodatkowe2, TowarId))// pole dodatkowe
                                {
                                    Wynik = false;
                                }
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(Konfiguracja.PoleDodatkowe3) && Konfiguracja.PoleDodatkowe3 != "Tw_Peopv")
                        {
                            if (Wynik && produkt.PoleDodatkowe3 != null && !string.IsNullOrEmpty(produkt.PoleDodatkowe3) && !string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe3))
                            {
                                if (!ZmienPoleDodatkowe(Konfiguracja.PoleDodatkowe3, produkt.PoleDodatkowe3, TowarId))// pole dodatkowe
                                {
                                    Wynik = false;
                                }
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(Konfiguracja.PoleDodatkowe4) && Konfiguracja.PoleDodatkowe4 != "Tw_InternetCeny")
                        {
                            if (Wynik && produkt.PoleDodatkowe4 != null && !string.IsNullOrEmpty(produkt.PoleDodatkowe4) && !string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe4))
                            {
                                if (!ZmienPoleDodatkowe(Konfiguracja.PoleDodatkowe4, produkt.PoleDodatkowe4, TowarId))// pole dodatkowe
                                {
                                    Wynik = false;
                                }
                            }
                        }
                    }
                }

                // The variant pass runs only in full mode, with attributes present, attribute
                // handling on and a separator set. Each attribute becomes its own product, with
                // stock, categories, prices and its features.
                if (Wynik && Konfiguracja.Typ == TypAktualizacji.Wszystko && produkt.Atrybuty != null && Konfiguracja.CzyAtrybut && !string.IsNullOrEmpty(Konfiguracja.SeperatorAtrybutu))
                {
                    string symbol = produkt.Symbol;
                    foreach (Atrybut atrybut in produkt.Atrybuty)
                    {
                        try
                        {
                            int towId = 0;
                            string symboldod = symbol;
                            string symbolDod2 = string.Empty;
                            // symboldod goes in as the base symbol and comes back as the variant
                            // symbol. symbolDod2 comes back as the text description of the feature
                            // values.
                            towId = GetTowarId(prod, atrybut, ref symboldod, Konfiguracja, ref symbolDod2);
                            // The variant copies the base product, except for the retail price,
                            // EAN and name. The attribute's own retail price and EAN are used when
                            // set. The name is the base name plus _ and atr.Name in multi-variant
                            // mode, otherwise the base name plus a comma and the description, for
                            // example Shirt,Size: M.
                            Produkt tmp = new Produkt()
                            {
                                CechyTowarow = atrybut.CechyTowarow,
                                Atrybuty = null,
                                Ceny = new Cena()
                                {
                                    Detal = atrybut.Cena.Detal > 0 ? atrybut.Cena.Detal : produkt.Ceny.Detal,
                                    Hurt = produkt.Ceny.Hurt,
                                    Promocja = produkt.Ceny.Promocja,
                                    Zakupu = produkt.Ceny.Zakupu
                                },
                                Dostawca = produkt.Dostawca,
                                EAN = atrybut.EAN != string.Empty ? atrybut.EAN : produkt.EAN,
                                Eksport = produkt.Eksport,
                                Id = produkt.Id,
                                Ilosc = produkt.Ilosc,
                                JM = produkt.JM,
                                Kategoria = produkt.Kategoria,
                                Nazwa = CzyMulti ? produkt.Nazwa + "_" + atrybut.Name : produkt.Nazwa + "," + symbolDod2,
                                Opis = produkt.Opis,
                                KrotkiOpis = produkt.KrotkiOpis,
                                PKWiU = produkt.PKWiU,
                                Producent = produkt.Producent,
                                ProgramId = produkt.ProgramId,
                                Sparowany = produkt.Sparowany,
                                StawkaVAT = produkt.StawkaVAT,
                                Symbol = symboldod,
                                SymbolDostawcy = produkt.SymbolDostawcy,
                                SymbolSubiektGT = produkt.SymbolSubiektGT,
                                Waga = produkt.Waga
                            };
                            // A variant that was not found is treated as new, so DodajProdukt
                            // creates it and prices and categories are written for it.
                            CzyNowyProdukt = towId < 1;
                            // Variant symbols longer than 20 characters are skipped without
                            // changing Wynik. Example: ABC-15-27 has 9 characters and is
                            // processed.
                            if (Wynik && tmp.Symbol.Length <= 20)
                            {
                                // When DodajProdukt returns false, this variant gets no stock,
                                // prices or features, and Wynik keeps its value.
                                if (DodajProdukt(prod, ref towId, tmp, ref CzyNowyProdukt))
                                {
                                    if (Wynik)
                                    {
                                        //dodaje stan magazynowy
                                        if (!DodajStan(towId))
                                        {
                                            Wynik = false;
                                        }
                                    }
                                    if (Wynik)
                                    {
                                        if (Konfiguracja.CzyAktualizowacProdukty || CzyNowyProdukt)
                                        {
                                            if (produkt.Kategoria > 0)
                                            {
                                                //dodaje kategorii
                                                if (!DodajKategorie(towId, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                                                {
                                                    Wynik = false;
                                                }
                                            }
                                        }
                                    }
                                    if (Wynik)
                                    {
                                        if (Konfiguracja.CzyAktualizowacCeny || CzyNowyProdukt)
                                        {
                                            if (!DodajCeny(towId, tmp.Ceny, produkt.StawkaVAT, CzyNowyProdukt || Konfiguracja.CzyAktualizowacCeny))
                                            {
                                                Wynik = false;
                                            }
                                        }
                                    }

                                    //cechy własciwosci

                                    if (Wynik)
                                    {
                                        if (CzyMulti)
                                        {
                                            // In multi-variant mode the cached feature ids are
                                            // linked first, and the variant is tied to its model
                                            // only if that succeeds. PrzypiszModel's return value
                                            // is not checked.
                                            if (DodajRozmiarModel(towId, atrybut, Konfiguracja.IdUstawienia))
                                            {
                                                PrzypiszModel(Model, towId);
                                            }
                                        }
                                        else if (Wynik && !DodajRozmiar(towId, atrybut, Konfiguracja.IdUstawienia))
                                        {
                                            // Outside multi-variant mode, the attribute text
                                            // becomes categories through DodajRozmiar, and a
                                            // failure there stops the remaining variants.
                                            Wynik = false;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrMsg = $"Wystąpił błąd podczas dodawania produktu o Symbol {atrybut.Symbol}. {ex.Message}. Produkt Symbol: {produkt.Symbol}";
                            Wynik = false;
                        }
                    }
                }
                prod = null;
            }
            else
            {
                // Without settings nothing is read or written, and the call fails with a message.
                Wynik = false;
                ErrMsg = "Nie ustawiono karty Ustawienia śRodowisko.";
            }
            return Wynik;
        }

        #endregion

        #region PW

        /// <summary>
        /// Builds one internal receipt document for every product marked Eksport, in a transaction
        /// it opens itself. The header is inserted first. Each line gets a stock movement that
        /// raises warehouse stock. Totals are written at the end. The transaction is committed only
        /// when every step succeeded and at least one line was added; otherwise it is rolled back.
        /// Conn must not already have another open transaction.
        /// </summary>
        public bool DodajPW(Contener ds, BackgroundWorker bw)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;
            decimal dokWartoscBrutto = 0;
            decimal dokWartosc = 0;
            decimal dokWartoscNetto = 0;
            SqlTransaction transDokument = null;
            try
            {
                using (transDokument = (SqlTransaction)((SqlConnection)Conn).BeginTransaction())
                {
                    // The new transaction is stored in Trans so every subiekt_api call and
                    // identity lookup below runs inside it.
                    Trans = transDokument;
                    subiekt_api.dok.dokument dokument = new subiekt_api.dok.dokument();
                    dokument.Conn = (SqlConnection)Conn;
                    dokument.Trans = (SqlTransaction)Trans;
                    dokument.Dok_Typ = 12; //PW Przyjcie Wewntrzne
                    dokument.Dok_NrPelnyOryg = "{DAT}/";
                    dokument.Dok_Tytul = "Dokument wygenerowany programem lormeVan";
                    dokument.Dok_CenyPoziom = -1; // Cena netto
                    dokument.Dok_KatId = 10; // int-recz
                    dokument.Dok_JestVatAuto = false;
                    dokument.Dok_MscWyst = Konfiguracja.miejsceWystawienia;
                    dokument.Dok_DataWyst = DateTime.Now;
                    dokument.Dok_DataMag = dokument.Dok_DataWyst;
                    dokument.Dok_DataOtrzym = dokument.Dok_DataWyst;
                    dokument.Dok_CenyTyp = 1; // Netto
                    dokument.Dok_Waluta = "PLN";
                    dokument.Dok_WalutaKurs = 1m;
                    dokument.Dok_Status = 1;
                    dokument.Dok_JestRuchMag = true;
                    dokument.Dok_MagId = Konfiguracja.magazynPW;
                    // The header id comes from the dok__Dokument counter. Lines and movements
                    // point to it through Ob_DokMagId.
                    dokument.Dok_Id = subiekt_api.sys.Identity("dok__Dokument", (SqlConnection)Conn, (SqlTransaction)Trans); //index
                    // A failed header insert does not stop the loop. Wynik is false from here on,
                    // so the final step rolls everything back.
                    if (!dokument.Dodaj())
                    {
                        Wynik = false;
                        ErrMsg = dokument.ErrMsg;
                    }

                    subiekt_api.dok.linie lineDok = new subiekt_api.dok.linie();
                    lineDok.Conn = (SqlConnection)Conn;
                    lineDok.Trans = (SqlTransaction)Trans;
                    // Line numbers start at 1 and go up only after a line is inserted
                    // successfully, so failed lines leave no gap.
                    int LisCount = 1;
                    int count = 0;
                    bool czyDodac = false;
                    //produkty,doubrane
                    foreach (var dr in ds.Products.Where(a => a.Eksport))
                    {
                        decimal ilosc = dr.Ilosc;
                        // Variants are matched to the product by its Id.
                        List<calbetro.Core.web.ProduktyPomoc.Wariant> warry = ds.Warranty.Where(a => a.Produkt == dr.Id).ToList();
                        // In attribute mode, a product with variants gets one line per variant,
                        // and the product's own quantity is ignored. Without variants it falls
                        // back to one line for the product itself.
                        if (Konfiguracja.CzyAtrybut && !string.IsNullOrEmpty(Konfiguracja.SeperatorAtrybutu) && warry.Count > 0)
                        {
                            foreach (calbetro.Core.web.ProduktyPomoc.Wariant warr in warry)
                            {
                                ilosc = 0;
                                decimal iloscPW = warr.Ilosc;
                                dokWartoscBrutto = dokWartoscBrutto + iloscPW;
                                string CechyTW = warr.Cecha.ToString();
                                string CechyTW2 = warr.Cecha2;
                                string cechyPW1 = string.Empty;
                                string cechyPW2 = string.Empty;
                                string wartoscCechaTW = warr.Wartosc;
                                string wartoscCechaPW2 = warr.Wartosc2;
                                int cecha1 = 0;
                                // The SQL fragments mirror the ones GetTowarId builds. With both
                                // values there are two fragments. With one value, or none, there
                                // is a single fragment under the Wlasciwosc2/Cecha2 aliases, built
                                // from the second value if present and otherwise from the first.
                                if (wartoscCechaTW != string.Empty && wartoscCechaPW2 != string.Empty)
                                {
                                    cechyPW1 = string.Format("'{0}' AS Wlasciwosc,'{1}' AS Cecha", TekstSql(warr.Cecha), TekstSql(warr.Wartosc));
                                    cechyPW2 = string.Format("'{0}' AS Wlasciwosc2,'{1}' AS Cecha2", TekstSql(warr.Cecha2), TekstSql(warr.Wartosc2));
                                }
                                else if (wartoscCechaPW2 != string.Empty)
                                {
                                    cechyPW1 = string.Format("'{0}' AS Wlasciwosc2,'{1}' AS Cecha2", TekstSql(warr.Cecha2), TekstSql(warr.Wartosc2));
                                }
                                else
                                {
                                    cechyPW1 = string.Format("'{0}' AS Wlasciwosc2,'{1}' AS Cecha2", TekstSql(warr.Cecha), TekstSql(warr.Wartosc));
                                }
                                // The number of fragments chooses the znajdzTowarCecha overload,
                                // in the same way as in GetTowarId.
                                if (cechyPW1 != string.Empty && cechyPW2 != string.Empty)
                                {
                                    cecha1 = subiekt_api.sys.znajdzTowarCecha(Konfiguracja.poCzymSzukacProduktu, dr.Symbol, cechyPW1, cechyPW2, (SqlConnection)Conn, (SqlTransaction)Trans);
                                }
                                else
                                {
                                    cecha1 = subiekt_api.sys.znajdzTowarCecha(Konfiguracja.poCzymSzukacProduktu, dr.Symbol.ToString(), cechyPW1, (SqlConnection)Conn, (SqlTransaction)Trans);
                                }
                                // A line is added only for a positive quantity and a variant found
                                // in the database. Setting czyDodac is what allows the commit at
                                // the end.
                                if (iloscPW > 0 && cecha1 > 0)
                                {
                                    czyDodac = true;
                                    // When no purchase price is given, the net sale price is used
                                    // as the line's cost.
                                    decimal CenaZakupu1 = dr.CenaZakup;
                                    decimal WartoscBrutto = 0;
                                    int VatId1 = 0;
                                    decimal ObVat1 = dr.StawkaVAT;
                                    if (CenaZakupu1 == 0)
                                    {
                                        CenaZakupu1 = dr.CenaNetto;
                                    }
                                    // Gross unit price. Example: net 10 at VAT 23 gives 10 × 1.23
                                    // = 12.30.
                                    WartoscBrutto = CenaZakupu1 * (Convert.ToDecimal(1) + dr.StawkaVAT / 100);
                                    // A zero rate leaves the VAT id at 0 and skips the lookup.
                                    if (ObVat1 > 0)
                                    {
                                        VatId1 = subiekt_api.sys.znajdzVAT(dr.StawkaVAT, (SqlConnection)Conn, (SqlTransaction)Trans);
                                    }
                                    //dodaje linię dokumentu

                                    lineDok = new subiekt_api.dok.linie();
                                    lineDok.Conn = (SqlConnection)Conn;
                                    lineDok.Trans = (SqlTransaction)Trans;
                                    // Each line takes its id from the dok__Element counter. The
                                    // stock movement below refers back to it.
                                    lineDok.Ob_Id = subiekt_api.sys.Identity("dok__Element", (SqlConnection)Conn, (SqlTransaction)Trans); //index
                                    lineDok.Ob_Znak = 1;
                                    lineDok.Ob_DokMagId = dokument.Dok_Id; //nadrzędnik
                                    lineDok.Ob_TowId = cecha1; //id produktu
                                    lineDok.Ob_DokHanLp = LisCount; //lp
                                    lineDok.Ob_DokMagLp = LisCount; //lp
                                    lineDok.Ob_Ilosc = iloscPW; //ilosc
                                    lineDok.Ob_IloscMag = iloscPW; //ilosc
                                    lineDok.Ob_TowRodzaj = 1; //albo 2
                                    lineDok.Ob_CenaNetto = CenaZakupu1; //cena netto
                                    lineDok.Ob_VatId = VatId1; //vat
                                    lineDok.Ob_Rabat = 0m; //rabat rabat nie bierzemy pod uwage poniewaz tworzmy PW
                                    lineDok.Ob_CenaWaluta = lineDok.Ob_CenaNetto;
                                    lineDok.Ob_CenaBrutto = WartoscBrutto; //cene brutto
                                    // Totals are rounded to 2 decimals and VAT is taken as the
                                    // difference. Example: net 0.333, VAT 23, quantity 3 gives
                                    // gross 1.23, net 1.00 and VAT 0.23. The gross total is then
                                    // set again as net plus VAT, which keeps the three consistent.
                                    lineDok.Ob_WartBrutto = Math.Round(lineDok.Ob_CenaBrutto * iloscPW, 2);
                                    lineDok.Ob_WartNetto = Math.Round(lineDok.Ob_CenaNetto * iloscPW, 2);
                                    lineDok.Ob_WartVat = lineDok.Ob_WartBrutto - lineDok.Ob_WartNetto;
                                    lineDok.Ob_WartBrutto = lineDok.Ob_WartNetto + lineDok.Ob_WartVat;
                                    lineDok.Ob_WartMag = lineDok.Ob_WartNetto;
                                    lineDok.Ob_CenaMag = lineDok.Ob_CenaNetto;
                                    // The document totals add up the rounded line totals, so the
                                    // header matches the sum of its lines.
                                    dokWartosc = dokWartosc + lineDok.Ob_WartBrutto;
                                    dokWartoscNetto = dokWartoscNetto + lineDok.Ob_WartNetto;

                                    // A successful line leaves Wynik as it was, so a failure on
                                    // an earlier line is carried forward.
                                    if (lineDok.Dodaj())
                                    {
                                        LisCount++;
                                    }
                                    else
                                    {
                                        Wynik = false;
                                        ErrMsg = lineDok.ErrMsg;
                                    }
                                    if (Wynik)
                                    {
                                        //dodaje ruch magazynowy
                                        subiekt_api.dok.ruchMag ruch = new subiekt_api.dok.ruchMag();
                                        ruch.Conn = (SqlConnection)Conn;
                                        ruch.Trans = (SqlTransaction)Trans;
                                        ruch.Mr_Id = subiekt_api.sys.Identity("dok_RuchMag", (SqlConnection)Conn, (SqlTransaction)Trans); //index
                                        ruch.Mr_PozId = lineDok.Ob_Id;
                                        ruch.Mr_TowId = lineDok.Ob_TowId; //id produkut
                                        ruch.Mr_MagId = Konfiguracja.magazynPW; //opcjonalnie konfiguracja
                                        // Each movement is its own batch, since the batch id is
                                        // the movement id. Remaining quantity starts equal to the
                                        // received quantity.
                                        ruch.Mr_SeriaId = ruch.Mr_Id;
                                        ruch.Mr_Ilosc = iloscPW; //ilosc
                                        ruch.Mr_Pozostalo = iloscPW; //ilosc
                                        ruch.Mr_Cena = lineDok.Ob_CenaMag; //cena magazynowa
                                        ruch.Mr_Termin = DateTime.MinValue; //termin
                                        // The movement insert, the stock increase and the
                                        // warehouse value update are all attempted even when an
                                        // earlier one fails. ErrMsg keeps the last message.
                                        if (!ruch.Dodaj())
                                        {
                                            ErrMsg = ruch.ErrMsg;
                                            Wynik = false;
                                        }
                                        if (!ruch.Zwieksz_stany())
                                        {
                                            Wynik = false;
                                            ErrMsg = ruch.ErrMsg;
                                        }
                                        if (!ruch.Mag_Wartosc())
                                        {
                                            ErrMsg = ruch.ErrMsg;
                                            Wynik = false;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without variants the product is looked up by the configured search
                            // field, and its own quantity is used.
                            int cecha = subiekt_api.sys.znajdzTowar(Konfiguracja.poCzymSzukacProduktu, dr.Symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                            if (ilosc > 0 && cecha > 0)
                            {
                                czyDodac = true;
                                decimal CenaZakupu = dr.CenaZakup;
                                decimal WartoscBrutto = 0;
                                int VatId = 0;
                                decimal ObVat = dr.StawkaVAT;
                                if (CenaZakupu == 0)
                                {
                                    CenaZakupu = dr.CenaNetto;
                                }
                                WartoscBrutto = CenaZakupu * (Convert.ToDecimal(1) + dr.StawkaVAT / 100);
                                if (ObVat > 0)
                                {
                                    VatId = subiekt_api.sys.znajdzVAT(dr.StawkaVAT, (SqlConnection)Conn, (SqlTransaction)Trans);
                                }
                                //dodaje linię dokumentu
                                lineDok = new subiekt_api.dok.linie();
                                lineDok.Conn = (SqlConnection)Conn;
                                lineDok.Trans = (SqlTransaction)Trans;
                                lineDok.Ob_Id = subiekt_api.sys.Identity("dok__Element", (SqlConnection)Conn, (SqlTransaction)Trans); //index
                                lineDok.Ob_Znak = 1;
                                lineDok.Ob_DokMagId = dokument.Dok_Id; //nadrzędnik
                                lineDok.Ob_TowId = cecha; //id produktu
                                lineDok.Ob_DokHanLp = LisCount; //lp
                                lineDok.Ob_DokMagLp = LisCount; //lp
                                lineDok.Ob_Ilosc = ilosc; //ilosc
                                lineDok.Ob_IloscMag = ilosc; //ilosc
                                lineDok.Ob_TowRodzaj = 1; //albo 2
                                lineDok.Ob_CenaNetto = CenaZakupu; //cena netto
                                lineDok.Ob_VatId = VatId; //vat
                                lineDok.Ob_Rabat = 0m; //rabat rabat nie bierzemy pod uwage poniewaz tworzmy PW
                                lineDok.Ob_CenaWaluta = lineDok.Ob_CenaNetto;
                                lineDok.Ob_CenaBrutto = WartoscBrutto; //cene brutto
                                lineDok.Ob_WartBrutto = Math.Round(lineDok.Ob_CenaBrutto * ilosc, 2);
                                lineDok.Ob_WartNetto = Math.Round(lineDok.Ob_CenaNetto * ilosc, 2);
                                lineDok.Ob_WartVat = lineDok.Ob_WartBrutto - lineDok.Ob_WartNetto;
                                lineDok.Ob_WartBrutto = lineDok.Ob_WartNetto + lineDok.Ob_WartVat;
                                lineDok.Ob_WartMag = lineDok.Ob_WartNetto;
                                lineDok.Ob_CenaMag = lineDok.Ob_CenaNetto;
                                dokWartosc = dokWartosc + lineDok.Ob_WartBrutto;
                                dokWartoscNetto = dokWartoscNetto + lineDok.Ob_WartNetto;

                                if (lineDok.Dodaj())
                                {
                                    LisCount++;
                                }
                                else
                                {
                                    Wynik = false;
                                    ErrMsg = lineDok.ErrMsg;
                                }
                                if (Wynik)
                                {
                                    //dodaje ruch magazynowy
                                    subiekt_api.dok.ruchMag ruch = new subiekt_api.dok.ruchMag();
                                    ruch.Conn = (SqlConnection)Conn;
                                    ruch.Trans = (SqlTransaction)Trans;
                                    ruch.Mr_Id = subiekt_api.sys.Identity("dok_RuchMag", (SqlConnection)Conn, (SqlTransaction)Trans); //index
                                    ruch.Mr_PozId = lineDok.Ob_Id;
                                    ruch.Mr_TowId = lineDok.Ob_TowId; //id produkut
                                    ruch.Mr_MagId = Konfiguracja.magazynPW; //opcjonalnie konfiguracja
                                    ruch.Mr_SeriaId = ruch.Mr_Id;
                                    ruch.Mr_Ilosc = ilosc; //ilosc
                                    ruch.Mr_Pozostalo = ilosc; //ilosc
                                    ruch.Mr_Cena = lineDok.Ob_CenaMag; //cena magazynowa
                                    ruch.Mr_Termin = DateTime.MinValue; //termin
                                    if (!ruch.Dodaj())
                                    {
                                        ErrMsg = ruch.ErrMsg;
                                        Wynik = false;
                                    }
                                    if (!ruch.Zwieksz_stany())
                                    {
                                        Wynik = false;
                                        ErrMsg = ruch.ErrMsg;
                                    }
                                    if (!ruch.Mag_Wartosc())
                                    {
                                        ErrMsg = ruch.ErrMsg;
                                        Wynik = false;
                                    }
                                }
                            }
                        }
                        // Progress is reported once per exported product, starting at 0. The
                        // worker has to have WorkerReportsProgress enabled, or ReportProgress
                        // throws, which ends in the catch block.
                        if (bw != null)
                        {
                            bw.ReportProgress(count, $"Dodaje produkt {count.ToString()}");
                        }
                        count++;
                    }

                    // The header totals are written from the summed lines. Example: lines summing
                    // to net 30.00 and gross 36.90 give VAT 6.90.
                    dokument.Conn = (SqlConnection)Conn;
                    dokument.Trans = (SqlTransaction)Trans;
                    dokument.Dok_WartTwNetto = dokWartoscNetto;
                    dokument.Dok_WartNetto = dokWartoscNetto;
                    dokument.Dok_WartMag = dokWartoscNetto;
                    dokument.Dok_WartMagP = dokWartoscNetto;
                    dokument.Dok_WartTwBrutto = dokWartosc;
                    dokument.Dok_WartBrutto = dokWartosc;
                    dokument.Dok_WartVat = dokWartosc - dokWartoscNetto;
                    dokument.Dok_KwWartosc = dokWartosc;
                    // A failed total update also sends the document to rollback.
                    if (!dokument.AktualizujKwoty())
                    {
                        Wynik = false;
                    }

                    //jeśli wszysko się udało to transakcja jest łączona, jeśli nie to cofana.
                    if (Wynik && czyDodac)
                    {
                        // Committing needs both success and at least one line, so an empty
                        // document is never kept.
                        transDokument.Commit();
                    }
                    else
                    {
                        transDokument.Rollback();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception sets ErrMsg and clears Wynik. Leaving the using block disposes the
                // uncommitted transaction, which rolls it back.
                ErrMsg = ex.Message;
                Wynik = false;
            }
            return Wynik;
        }

        #endregion

        #region sprawdzanie

        /// <summary>
        /// Finds a product by barcode. The barcode is turned into a symbol, and the id is then
        /// looked up on Tw_Symbol. The default result is id 0 and an empty symbol. Any exception
        /// gives id -1 and an empty symbol. The magazyn argument is not read.
        /// </summary>
        public SearchSKU SzukajEAN(string EAN, int magazyn)
        {
            SearchSKU Wynik = new SearchSKU() { Id = 0, Symbol = string.Empty };
            subiekt_api.pro.Produkt prod = null;
            try
            {
                prod = new subiekt_api.pro.Produkt();
                prod.Conn = (SqlConnection)Conn;
                prod.Transaction = (SqlTransaction)Trans;
                Wynik.Symbol = subiekt_api.sys.znajdzSymbolpoEAN(EAN, (SqlConnection)Conn, (SqlTransaction)Trans);
                prod.SzukajPo = "Tw_Symbol";
                prod.Prepare();
                Wynik.Id = prod.znajdzTowar(Wynik.Symbol);//ean
            }
            catch (Exception)
            {
                Wynik.Id = -1;
                Wynik.Symbol = string.Empty;
            }
            finally
            {
                prod = null;
            }
            return Wynik;
        }

        /// <summary>
        /// Gives the same lookup as the non-multi-variant search in Dodaj. With EAN search on and a
        /// barcode given, the symbol comes from the barcode and Tw_Symbol is searched; otherwise
        /// poCzymSzkac names the field. The raw id from znajdzTowar is returned, and exceptions
        /// reach the caller.
        /// </summary>
        public int Szukaj(string symbol, string EAN, string poCzymSzkac, bool wyszukajproduktEAN)
        {

            subiekt_api.pro.Produkt prod = new subiekt_api.pro.Produkt();
            prod.Conn = (SqlConnection)Conn;
            prod.Transaction = (SqlTransaction)Trans;
            if (wyszukajproduktEAN && EAN != string.Empty)
            {
                symbol = subiekt_api.sys.znajdzSymbolpoEAN(EAN, (SqlConnection)Conn, (SqlTransaction)Trans);//ean
                prod.SzukajPo = "Tw_Symbol";
            }
            else
            {
                prod.SzukajPo = poCzymSzkac;
            }
            prod.Prepare();
            int towId = prod.znajdzTowar(symbol);
            prod = null;
            return towId;
        }

        #endregion

        #region Zdjeia

        /// <summary>
        /// Adds a product picture only if Sprawdz says it is not already there. When it is present,
        /// the method returns true without writing anything. The picture id comes from the
        /// sl_Zdjecie counter.
        /// </summary>
        public bool DodajZdjecie(int TowarId, DaneZdjecia dane)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;

            subiekt_api.pro.Zdjecie zd = new subiekt_api.pro.Zdjecie();
            zd.Conn = (SqlConnection)Conn;
            zd.Transaction = (SqlTransaction)Trans;
            zd.Zd_idtowar = TowarId;
            zd.Zd_crc = dane.CRC;
            zd.Zd_glowne = dane.Domyslne;
            zd.Zd_zdjecie = dane.Zdjecie;
            if (!zd.Sprawdz())
            {
                zd.Zd_id = subiekt_api.sys.Identity("sl_Zdjecie", (SqlConnection)Conn, (SqlTransaction)Trans);
                if (!zd.Dodaj())
                {
                    ErrMsg = zd.ErrMsg;
                    Wynik = false;
                }
            }

            return Wynik;
        }

        #endregion

        #region sklep

        /// <summary>
        /// Sets or clears the product's internet-shop flag through ZmienSklep, and reports failure
        /// through ErrMsg.
        /// </summary>
        public bool SetSklepInternet(int TowarId, bool znacznik)
        {
            ErrMsg = string.Empty;
            bool Wynik = true;
            subiekt_api.pro.Produkt prod = new subiekt_api.pro.Produkt();
            prod.Conn = (SqlConnection)Conn;
            prod.Transaction = (SqlTransaction)Trans;
            prod.Tw_id = TowarId;
            prod.Tw_sklepinternet = znacznik;
            if (!prod.ZmienSklep())
            {
                ErrMsg = prod.ErrMsg;
                Wynik = false;
            }
            prod = null;
            return Wynik;
        }

        #endregion

        #region pole dodatkowe
        /// <summary>
        /// Writes text into one column of the product row. The column name is placed directly into
        /// the SQL text, so it is first checked to contain only letters, digits and underscores.
        /// For example, Tw_Pole1 passes and a name with a space fails. The value and product id are
        /// sent as parameters. The method returns true even if no row matched.
        /// </summary>
        public bool ZmienPoleDodatkowe(string pole, string wartosc, int produkt)
        {
            ErrMsg = string.Empty;
            bool Wynik = false;
            try
            {
                if (string.IsNullOrEmpty(pole) || !pole.All(c => char.IsLetterOrDigit(c) || c == '_'))
                {
                    ErrMsg = $"Wystąpił błąd, niepoprawna nazwa pola: {pole}";
                    return false;
                }
                using (SqlCommand cmd = new SqlCommand(string.Format("UPDATE[dbo].[tw__Towar] SET {0} = @wartosc WHERE tw_id = @tw", pole), (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@wartosc", SqlDbType.NVarChar, 50).Value = wartosc;
                    cmd.Parameters.Add("@tw", SqlDbType.Int).Value = produkt;
                    cmd.ExecuteNonQuery();
                }
                Wynik = true;
            }
            catch (Exception ex)
            {
                ErrMsg = $"Wystąpił błąd {ex.Message}";
                Wynik = false;
            }
            return Wynik;
        }
        #endregion

        #region usługa
        /// <summary>
        /// Tells whether a symbol is a service. The listed symbols return true without a query, and
        /// matching is exact and case-sensitive. Any other symbol is looked up in the database by
        /// the given field, and its kind is compared with RodzajTowaru.Usluga. The magazyn argument
        /// is not read.
        /// </summary>
        public bool CzyUsluga(string symbol, string poCzymSzukac, int magazyn)
        {
            bool Wynik = false;
            switch (symbol)
            {
                case "Transport_j01_5_zł":
                    Wynik = true;
                    break;
                case "Transport_j04_9,90_zł":
                    Wynik = true;
                    break;
                case "Transport_j05_15_zł":
                    Wynik = true;
                    break;
                case "transport_j02":
                    Wynik = true;
                    break;
                case "strata_paczki":
                    Wynik = true;
                    break;
                case "Koszt_wysyłki":
                    Wynik = true;
                    break;
                case "Rabat_PaySho":
                    Wynik = true;
                    break;
                default:
                    Wynik = subiekt_api.sys.znajdzRodzajTowaru(poCzymSzukac, symbol, (SqlConnection)Conn, (SqlTransaction)Trans) == (int)subiekt_api.RodzajTowaru.Usluga;
                    break;
            }
            return Wynik;
        }

        #endregion
    }
}
