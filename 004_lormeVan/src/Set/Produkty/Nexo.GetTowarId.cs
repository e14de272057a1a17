/*
 * Resolves a product (Asortyment) from a base symbol and one or two feature name/value pairs. For
 * each non-empty value it first calls the stored procedure CDN.IDOgolne to get a numeric code,
 * appends the codes to the ref symbol and writes a readable description into _dodatkowyOpis2. It
 * then looks the product up through the InsERT Sfera API, by atr.Symbol or by the built symbol.
 * Failing that, it searches for a product whose symbol contains the base symbol plus separator and
 * whose features include the matching feature records. Exceptions are stored in ErrMsg and give
 * null.
 */
using InsERT.Moria.Asortymenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        

        /// <summary>
        /// Returns the found product, or null when nothing matches or an exception occurs; symbol
        /// and _dodatkowyOpis2 are overwritten as side results.
        /// </summary>
        private Asortyment GetTowarId(Atrybut atr, ref string symbol, Ustawienia Konfiguracja, ref string _dodatkowyOpis2)
        {
            // A code stays 0 when its pair is not looked up or the procedure returns nothing
            // parseable.
            int ikod1 = 0;
            int ikod2 = 0;
            // ile records how many features the fallback search must match (1 or 2).
            int ile = 1;
            // Keeps the base symbol, because symbol itself is rewritten with the codes before the
            // lookups.
            string likeSymbol = symbol;

            string cechaML = atr.Cecha;
            string cechaCR = atr.Cecha2;
            string atrCecha1 = string.Empty;
            string atrCecha2 = string.Empty;
            string wartML = atr.Wartosc;
            string wartCR = atr.Wartosc2;

            IAsortymenty _iAsortyment = null;
            ICechyAsortymentu _iCechyAsortymentu = null;
            Asortyment towar = null;
            CechaAsortymentu _cechaA = null;
            CechaAsortymentu _cechaB = null;


            try
            {

                // This connection is used only for the code procedure and is closed before the
                // Sfera lookups start.
                using (SqlConnection polaczenieBSK = new SqlConnection(Konfiguracja.ConnString))
                {
                    polaczenieBSK.Open();
                    // The procedure calls run against this fixed database, not the one named in
                    // the connection string.
                    polaczenieBSK.ChangeDatabase("CDN_DorleVio10");

                    // Both values set gives two codes; only the first gives one; every other case,
                    // including both empty, uses the second pair.
                    if (wartML != string.Empty && wartCR != string.Empty)
                    {
                        // The name='value' text is the key later passed to
                        // ICechyAsortymentu.Znajdz.
                        atrCecha1 = string.Format("{0}='{1}'", atr.Cecha, atr.Wartosc);
                        atrCecha2 = string.Format("{0}='{1}'", atr.Cecha2, atr.Wartosc2);
                        ile = 2;

                        using (SqlCommand scmd = new SqlCommand("CDN.IDOgolne", polaczenieBSK))
                        {
                            scmd.Transaction = null;
                            scmd.CommandType = System.Data.CommandType.StoredProcedure;
                            scmd.Parameters.Add("@nazwa", System.Data.SqlDbType.NVarChar, 50).Value = cechaML;
                            scmd.Parameters.Add("@wartosc", System.Data.SqlDbType.NVarChar, 50).Value = wartML;
                            // Each call passes IdUstawienia as @kod, so the returned id depends on
                            // the current settings record.
                            scmd.Parameters.Add("@kod", System.Data.SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                            scmd.Parameters.Add("@id", System.Data.SqlDbType.BigInt).Value = DBNull.Value;
                            // @id is output-only; its value is read back after ExecuteNonQuery.
                            scmd.Parameters["@id"].Direction = System.Data.ParameterDirection.Output;
                            scmd.ExecuteNonQuery();
                            // A DBNull result turns into an empty string, TryParse fails and ikod1
                            // stays 0.
                            int.TryParse(scmd.Parameters["@id"].Value.ToString(), out ikod1);
                        }
                        using (SqlCommand scmd = new SqlCommand("CDN.IDOgolne", polaczenieBSK))
                        {
                            scmd.Transaction = null;
                            scmd.CommandType = System.Data.CommandType.StoredProcedure;
                            scmd.Parameters.Add("@nazwa", System.Data.SqlDbType.NVarChar, 50).Value = cechaCR;
                            scmd.Parameters.Add("@wartosc", System.Data.SqlDbType.NVarChar, 50).Value = wartCR;

                            scmd.Parameters.Add("@kod", System.Data.SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                            scmd.Parameters.Add("@id", System.Data.SqlDbType.BigInt).Value = DBNull.Value;
                            scmd.Parameters["@id"].Direction = System.Data.ParameterDirection.Output;
                            scmd.ExecuteNonQuery();
                            int.TryParse(scmd.Parameters["@id"].Value.ToString(), out ikod2);

                        }

                        // With symbol "ABC", codes 12 and 7 and separator "_", symbol becomes
                        // "ABC#12$7_".
                        symbol = string.Format("{0}#{1}${2}{3}", symbol, ikod1, ikod2, Konfiguracja.SeperatorAtrybutu);

                        string.Format("'{0}'='{1}' '{2}'='{3}'", atr.Cecha, atr.Wartosc, atr.Cecha2, atr.Wartosc2);
                        // With pairs Kolor/Red and Rozmiar/M this gives "'Kolor': Red 'Rozmiar':
                        // M".
                        _dodatkowyOpis2 = string.Format("'{0}': {1} '{2}': {3}", atr.Cecha, atr.Wartosc, atr.Cecha2, atr.Wartosc2);
                                              

                    }
                    else if (wartML != string.Empty && wartCR == string.Empty)
                    {
                        // Only the first pair is used, so the fallback search matches one feature.
                        atrCecha1 = string.Format("{0}='{1}'", atr.Cecha, atr.Wartosc);
                        ile = 1;
                        using (SqlCommand scmd = new SqlCommand("CDN.IDOgolne", polaczenieBSK))
                        {
                            scmd.Transaction = null;
                            scmd.CommandType = System.Data.CommandType.StoredProcedure;
                            scmd.Parameters.Add("@nazwa", System.Data.SqlDbType.NVarChar, 50).Value = cechaML;
                            scmd.Parameters.Add("@wartosc", System.Data.SqlDbType.NVarChar, 50).Value = wartML;
                            scmd.Parameters.Add("@kod", System.Data.SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                            scmd.Parameters.Add("@id", System.Data.SqlDbType.BigInt).Value = DBNull.Value;
                            scmd.Parameters["@id"].Direction = System.Data.ParameterDirection.Output;
                            scmd.ExecuteNonQuery();
                            int.TryParse(scmd.Parameters["@id"].Value.ToString(), out ikod1);
                        }

                        // With symbol "ABC", code 12 and separator "_", symbol becomes "ABC#12_".
                        symbol = string.Format("{0}#{1}{2}", symbol, ikod1, Konfiguracja.SeperatorAtrybutu);
                        string.Format("'{0}'='{1}'", atr.Cecha, atr.Wartosc);
                        _dodatkowyOpis2 = string.Format("'{0}'='{1}'", atr.Cecha, atr.Wartosc);
                    }
                    else
                    {
                        // The second pair is stored in atrCecha1 so the single-feature search
                        // below can use it.
                        atrCecha1 = string.Format("{0}='{1}'", atr.Cecha2, atr.Wartosc2);
                        ile = 1;
                        using (SqlCommand scmd = new SqlCommand("CDN.IDOgolne", polaczenieBSK))
                        {
                            scmd.Transaction = null;
                            scmd.CommandType = System.Data.CommandType.StoredProcedure;
                            scmd.Parameters.Add("@nazwa", System.Data.SqlDbType.NVarChar, 50).Value = cechaCR;
                            scmd.Parameters.Add("@wartosc", System.Data.SqlDbType.NVarChar, 50).Value = wartCR;
                            scmd.Parameters.Add("@kod", System.Data.SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                            scmd.Parameters.Add("@id", System.Data.SqlDbType.BigInt).Value = DBNull.Value;
                            scmd.Parameters["@id"].Direction = System.Data.ParameterDirection.Output;
                            scmd.ExecuteNonQuery();
                            int.TryParse(scmd.Parameters["@id"].Value.ToString(), out ikod2);
                        }
                        // With symbol "ABC", code 7 and separator "_", symbol becomes "ABC$7_".
                        symbol = string.Format("{0}${1}{2}", symbol, ikod2, Konfiguracja.SeperatorAtrybutu);

                        string.Format("'{0}'='{1}'", atr.Cecha2, atr.Wartosc2);
                        _dodatkowyOpis2 = string.Format("'{0}': {1}", atr.Cecha2, atr.Wartosc2);
                    }



                    polaczenieBSK.Close();
                }
                // The Sfera product service is obtained from Conn cast to Uchwyt.
                _iAsortyment = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();

                // A non-empty atr.Symbol takes priority; the built symbol is tried only when
                // atr.Symbol is empty.
                if (atr.Symbol != string.Empty)
                {
                    towar = _iAsortyment.Dane.Wszystkie().Where(a => a.Symbol == atr.Symbol).FirstOrDefault();
                    if (towar != null)
                    {
                        symbol = atr.Symbol;
                        return towar;
                    }
                }
                else if (symbol != string.Empty)
                {
                    // A ref parameter cannot be captured by a lambda, so the built symbol is
                    // copied to a local first.
                    string lSymbol = symbol;
                    towar = _iAsortyment.Dane.Wszystkie().Where(a => a.Symbol == lSymbol).FirstOrDefault();
                    if (towar != null)
                    {
                        return towar;
                    }
                }

                    // Reached only when no direct match returned, so towar is null here.
                    if ((towar == null || towar.Id < 1) && ile == 2)
                    {
                        // Candidates must contain the base symbol followed by the separator, e.g.
                        // "ABC_".
                        likeSymbol = likeSymbol + Konfiguracja.SeperatorAtrybutu;

                        _iCechyAsortymentu = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();

                        // Feature records are found by their name='value' text.
                        ICechaAsortymentu iCechaA = _iCechyAsortymentu.Znajdz(atrCecha1);
                        ICechaAsortymentu iCechaB = _iCechyAsortymentu.Znajdz(atrCecha2);

                        // The feature entity is re-read by Id so it can be compared against the
                        // product's Cechy collection.
                        if (iCechaA != null)
                            _cechaA = _iCechyAsortymentu.Dane.Wszystkie().Where(a => a.Id == iCechaA.Dane.Id).FirstOrDefault();
                        if (iCechaB != null)
                            _cechaB = _iCechyAsortymentu.Dane.Wszystkie().Where(a => a.Id == iCechaB.Dane.Id).FirstOrDefault();

                        // Both features must resolve; if either is missing no search is done and
                        // the method ends with null.
                        if (_cechaB != null && _cechaA != null)
                        {
                            towar = _iAsortyment.Dane.Wszystkie().Where(
                                a =>   
                                a.Symbol.Contains(likeSymbol) &&
                                a.Cechy.Contains(_cechaA) && a.Cechy.Contains(_cechaB)).FirstOrDefault();

                            if (towar != null)
                            {
                                // On success symbol is replaced by atr.Symbol, which is empty when
                                // the direct lookup was skipped.
                                symbol = atr.Symbol;
                                return towar;
                            }
                        }

                    }
                    else if ((towar == null || towar.Id < 1) && ile == 1)
                    {
                        // Same search as above, but matching a single feature.
                        likeSymbol = likeSymbol + Konfiguracja.SeperatorAtrybutu;

                        _iCechyAsortymentu = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();

                        ICechaAsortymentu iCechaA = _iCechyAsortymentu.Znajdz(atrCecha1);
                        if (iCechaA != null)
                            _cechaA = _iCechyAsortymentu.Dane.Wszystkie().Where(a => a.Id == iCechaA.Dane.Id).FirstOrDefault();

                        if (_cechaA != null)
                        {
                            towar = _iAsortyment.Dane.Wszystkie().Where(
                                a =>
                                a.Symbol.Contains(likeSymbol) &&
                                a.Cechy.Contains(_cechaA)).FirstOrDefault();

                            if (towar != null)
                            {
                                symbol = atr.Symbol;
                                return towar;
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                // Any failure in SQL or Sfera calls ends here; the message goes to ErrMsg and the
                // caller gets null.
                towar = null;
                ErrMsg = ex.Message;
            }
            finally
            {
                // A product already returned from inside try is unaffected, since the return value
                // is taken before finally runs.
                _iAsortyment = null;
                _iCechyAsortymentu = null;
                towar = null;
                _cechaA = null;
                _cechaB = null;
            }



            // Here towar has been cleared in finally, so this path returns null.
            return towar;
        }
    }
}
