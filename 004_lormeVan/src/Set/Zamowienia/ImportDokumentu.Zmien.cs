/*
 * Validates tax numbers, classifies item symbols as services, and passes order changes (flag,
 * shipment number, ERP status, payment) and an import-completed check to an IZamowienia
 * implementation chosen by program id. Each passing method gets that implementation from Fabryka
 * and gives it the connection and transaction from the passed iConnection plus this object's
 * ConnectionInfo. It then calls one operation, and on failure copies the implementation's ErrMsg
 * into this object's ErrMsg. On success a DaneOut, where one is taken, carries the document id and
 * number back. GetSymbolLength picks a document-number width per program, reading it from the
 * database schema for some programs.
 */
using System;
using System.Data.SqlClient;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu : IDisposable
    {
        /// <summary>
        /// Returns true only when input has ten characters, is not one of the listed strings, and
        /// its last character equals the control sum modulo 11; a sum of 10 can never equal one
        /// digit, so it is rejected. Any exception, such as a null input reaching Length or a
        /// non-digit last character in int.Parse, is caught and yields false.
        /// </summary>
        static public bool IsValidNIP(string input)
        {
            bool isValid = false;

            try
            {
                // Exact matches fail before any arithmetic; a null input passes these comparisons
                // and throws later at Length.
                if (input == "1234567890" || input == "1111111111" || input == "2222222222" || input == "3333333333" || input == "4444444444" || input == "5555555555" || input == "6666666666" || input == "7777777777" || input == "8888888888" || input == "9999999999")
                {
                    return false;
                }

                // Nine weights for a ten-character input; the tenth character is read separately
                // below as the check digit.
                int[] weights = new int[] { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
                if (input.Length != 10)
                {
                    return isValid;
                }

                // The sum from CalculateControlSum is reduced modulo 11, giving 0 to 10 for a
                // non-negative sum.
                int controlSum = CalculateControlSum(input, weights, 0) % 11;
                if (controlSum == 10)
                {
                    return isValid;
                }

                // Reads the final character as a digit; a letter here makes int.Parse throw, which
                // the catch turns into false.
                int inputDigit = int.Parse(input[input.Length - 1].ToString());
                isValid = controlSum == inputDigit;
            }
            catch
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Decides whether a symbol counts as a service by branching on its length and then
        /// comparing against exact, case-sensitive strings; null or any unlisted length gives
        /// false. For example, "shipping_cost" has 13 characters, takes the case 13 branch, starts
        /// with 's' and matches, returning true, while "USLUG" returns true through case 5.
        /// </summary>
        private bool CzyUsluga(string _symbol)
        {
            bool result = false;

            if (_symbol != null)
            {
                switch (_symbol.Length)
                {
                    // Lengths 12 and 15 share one comparison against three names.
                    case 12:
                    case 15:
                        result = _symbol == "ks.globalfee" || _symbol == "VIRTUAL_PRODUCT" || _symbol == "SERVICES_FACVAT";
                        break;
                    case 16:
                        // For 16-character symbols the sixteenth character selects which
                        // comparison runs.
                        switch (_symbol[15])
                        {
                            case '5':
                                if (_symbol == "VIRTUAL_PRODUCT")
                                {
                                    result = true;
                                    break;
                                }
                                result = false; 
                                break;
                            case '8':
                                if (_symbol == "VIRTUAL_PRODUCT")
                                {
                                    result = true;
                                    break;
                                }
                                result = false; 
                                break;
                            default:
                                result = false;
                                break;
                        }
                        break;
                    case 13:
                        // For 13 characters the first letter selects which name is compared.
                        switch (_symbol[0])
                        {
                            case 'k':
                                if (_symbol == "ks.globalfee")
                                {
                                    result = true;
                                    break;
                                }
                                result = false;
                                break;
                            case 's':
                                if (_symbol == "shipping_cost")
                                {
                                    result = true;
                                    break;
                                }
                                result = false;
                                break;
                            default:
                                result = false;
                                break;
                        }
                        break;
                    // Lengths 14, 19, 11 and 5 each compare against a single name; the inner break
                    // only leaves the switch, and result is returned after it.
                    case 14:
                        if (_symbol == "VIRTUAL_PRODUCT")
                        {
                            result = true;
                            break;
                        }
                        result = false;
                        break;
                    case 19:
                        if (_symbol == "PREZENTS_CERTIFICAT")
                        {
                            result = true;
                            break;
                        }
                        result = false;
                        break;
                    case 11:
                        if (_symbol == "SERVICES_FACVAT")
                        {
                            result = true;
                            break;
                        }
                        result = false;
                        break;
                    case 5:
                        if (_symbol == "USLUG")
                        {
                            result = true;
                            break;
                        }
                        result = false;
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            return result;
        }
        /// <summary>
        /// Zwraca FLAGĘ na podstawie numeru zamówienia
        /// </summary>
        public int GetFlag(lormeVan.Set.Connection.iConnection Conn, DaneInputFlag d)
        {
            // The program id picks the IZamowienia implementation, which receives the caller's
            // connection and transaction plus this object's ConnectionInfo before the call; the
            // flag it returns for DokId is passed through unchanged.
            IZamowienia _Zamowienia = Fabryka.GetZamowienia(d.IdProgramu);
            _Zamowienia.Conn = Conn.Dane.Conn;
            _Zamowienia.Trans = Conn.Dane.Trans;
            _Zamowienia.ConnectionInfo = ConnectionInfo;
            return _Zamowienia.GetFlag(d.DokId);
        }

        /// <summary>
        /// Zmiana flagi zamówienia
        /// </summary>
        public bool ZmienFlage(lormeVan.Set.Connection.iConnection Conn, DaneInputFlag d, out DaneOut o)
        {
            // o is created first, so the caller always gets a non-null DaneOut, left empty when
            // the change fails.
            o = new DaneOut();
            bool result = true;
            IZamowienia _Zamowienia = Fabryka.GetZamowienia(d.IdProgramu);
            _Zamowienia.Conn = Conn.Dane.Conn;
            _Zamowienia.Trans = Conn.Dane.Trans;
            _Zamowienia.ConnectionInfo = ConnectionInfo;
            string numer = string.Empty;
            // On success the document id and the number reported by the implementation fill o; on
            // failure the implementation's ErrMsg is copied here, where the caller reads it.
            if (_Zamowienia.ZmienFlage(d.DokId, d.Status,
                d.IdUstawienia, d.IdUzytkownika,
                d.Dostawa, d.Platnosc, d.Flaga, out numer))
            {
                result = true;
                o.Id = d.DokId;
                o.Numer = numer;
            }
            else
            {
                this.ErrMsg = _Zamowienia.ErrMsg;
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Zmiana numeru przesyłki zamówienia
        /// </summary>
        public bool ZmienNumerPrzesylki(lormeVan.Set.Connection.iConnection Conn, calbetro.Core.ERP.Dokumenty.SetPaczka d, out DaneOut o)
        {
            // Same steps as ZmienFlage, but the whole SetPaczka is passed on and its DokId is
            // echoed back in o.
            o = new DaneOut();
            bool result = true;
            IZamowienia _Zamowienia = Fabryka.GetZamowienia(d.IdProgramu);
            _Zamowienia.Conn = Conn.Dane.Conn;
            _Zamowienia.Trans = Conn.Dane.Trans;
            _Zamowienia.ConnectionInfo = ConnectionInfo;
            string numer = string.Empty;
            if (_Zamowienia.ZmienNumerPrzesylki(d, out numer))
            {
                result = true;
                o.Id = d.DokId;
                o.Numer = numer;
            }
            else
            {
                this.ErrMsg = _Zamowienia.ErrMsg;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Changes only the ERP status; there is no DaneOut, so success shows only in the return
        /// value and failure in ErrMsg.
        /// </summary>
        public bool ZmienStatusERP(lormeVan.Set.Connection.iConnection Conn, DaneInputStatsERP d)
        {
            bool result = true;
            IZamowienia _Zamowienia = Fabryka.GetZamowienia(d.IdProgramu);
            _Zamowienia.Conn = Conn.Dane.Conn;
            _Zamowienia.Trans = Conn.Dane.Trans;
            _Zamowienia.ConnectionInfo = ConnectionInfo;
            if (_Zamowienia.ZmienStatusERP(d.DokId, d.Status))
            {
                result = true;
            }
            else
            {
                this.ErrMsg = _Zamowienia.ErrMsg;
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Zmiana statusu płatności zamówienia
        /// </summary>
        public bool ZmienPlatnosc(lormeVan.Set.Connection.iConnection Conn, DaneInputPlatnosc d, out DaneOut o)
        {
            o = new DaneOut();
            bool result = true;
            IZamowienia _Zamowienia = Fabryka.GetZamowienia(d.IdProgramu);
            _Zamowienia.Conn = Conn.Dane.Conn;
            _Zamowienia.Trans = Conn.Dane.Trans;
            _Zamowienia.ConnectionInfo = ConnectionInfo;
            string numer = string.Empty;

            // The payment state is not passed on directly. It is packed into a Uwagi object as two
            // named elements, the state and its transaction description. That object is built on
            // the original SQL connection and the current transaction cast to SqlTransaction.
            Uwagi zUwagi = new Uwagi(Conn.GetSQLConnORG(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, Conn.Dane.EmoDB);
            zUwagi.DodajElement("CFSPAYMENTSTATE", d.Platnosc.ToString());
            zUwagi.DodajElement("CFSPAYMENTSTATEDESCR", d.PlatnoscTransakcja);
            // Stworz runs after both elements are added and before UwagiPoleWlasne is read.
            zUwagi.Stworz(d.IdUstawienia, false, false, false);
            // If building produced no custom fields, the implementation is never called and the
            // method fails with the message below.
            if (zUwagi.UwagiPoleWlasne.Count > 0)
            {
                if (_Zamowienia.ZmienPlatnosc(d.DokId, zUwagi.UwagiPoleWlasne, out numer))
                {
                    result = true;
                    o.Id = d.DokId;
                    o.Numer = numer;
                }
                else
                {
                    this.ErrMsg = _Zamowienia.ErrMsg;
                    result = false;
                }
            }
            else
            {
                this.ErrMsg = "Brak Elementów";
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns the width for document numbers. Program 2 gives 64, and programs 1 and 6 give
        /// the schema length of column C_Dok_NrPelny in table poczymSzukac. Any other program, and
        /// any exception, gives 20.
        /// </summary>
        private int GetSymbolLength(int program, string poczymSzukac, object _conn, object _trans)
        {
            try
            {
                if (program == 2)
                {
                    return 64;
                }
                else if (program == 1 || program == 6)
                {
                    SqlCommand cmd = new SqlCommand(@"select character_maximum_length from Information_Schema.COLUMNS
  where table_name = @tabela and COLUMN_NAME = @kolumna", (SqlConnection)_conn)
                    {
                        Transaction = (SqlTransaction)_trans
                    };
                    // A null table name becomes DBNull, which matches no row, so the scalar is
                    // null and 20 is returned.
                    cmd.Parameters.AddWithValue("@tabela", (object)poczymSzukac ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@kolumna", "C_Dok_NrPelny");
                    // ExecuteScalar gives null when no row matches. A value that is not an integer
                    // leaves ilosc at 0 and returns 0 rather than 20; DBNull, for a column without
                    // a length, turns into an empty string here.
                    object result = cmd.ExecuteScalar();
                    if (result != null)
                    {
                        int ilosc = 0;
                        int.TryParse(result.ToString(), out ilosc);
                        return ilosc;
                    }
                    else
                    {
                        return 20;
                    }
                }
                else
                {
                    return 20;
                }
            }
            catch
            {
                return 20;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sprwadza czy zaimportowano dokument
        /// </summary>
        public bool IsCompleted(calbetro.Core.web.dok zDok, lormeVan.Set.Connection.iConnection Conn, DaneInput d)
        {
            // KluczObcy is parsed to a numeric id; only a positive id is looked up, and anything
            // else counts as not imported.
            int id = calbetro.Core.Helpers.IntHelper.ParseString(zDok.KluczObcy);

            if (id > 0)
            {
                IZamowienia _Zamowienia = Fabryka.GetZamowienia(d.IdProgramu);
                _Zamowienia.Conn = Conn.Dane.Conn;
                _Zamowienia.Trans = Conn.Dane.Trans;
                _Zamowienia.ConnectionInfo = ConnectionInfo;
                // The number checked is zDok.Numer. SubPrefiksNazwa is appended after a space only
                // when CzyPrefiks is false and the name is not blank; for example, Numer "ZAM/7"
                // and SubPrefiksNazwa "WWW" give "ZAM/7 WWW".
                string numer = d.CzyPrefiks ? zDok.Numer : (!string.IsNullOrWhiteSpace(d.SubPrefiksNazwa) ? string.Format("{0} {1}", zDok.Numer, d.SubPrefiksNazwa) : zDok.Numer);
                if (_Zamowienia.IsCompleted(id, numer))
                {
                    // A positive answer also sets ErrMsg to this text, even though true is
                    // returned.
                    this.ErrMsg = "Zaimportowany";
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
