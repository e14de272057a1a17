/*
 * Writes ERP document headers and lines as new rows. dokument.Dodaj and linie.Dodaj each build a
 * list of column and value pairs with Wstaw.K and pass it to Wstaw.Wiersz. Wiersz turns the list
 * into one parameterised INSERT on the connection and transaction the object holds. Neither class
 * makes its own id, so Dok_Id and Ob_Id must be set before Dodaj, as AddMMHeader does with
 * sys.Identity. A failure comes back as false with the database message in ErrMsg.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace subiekt_api.dok
{
    /// <summary>Adds the row to the table from the named values, on the caller's connection and transaction.</summary>
    internal static class Wstaw
    {
        public static bool Wiersz(string tabela, List<KeyValuePair<string, object>> kolumny, SqlConnection conn, SqlTransaction trans, out string blad)
        {
            // Set first so a success leaves the caller an empty message rather than an old one.
            blad = string.Empty;
            try
            {
                List<string> nazwy = new List<string>(), parametry = new List<string>();
                using (SqlCommand cmd = new SqlCommand { Connection = conn, Transaction = trans })
                {
                    for (int i = 0; i < kolumny.Count; i++)
                    {
                        nazwy.Add(kolumny[i].Key);
                        // Parameter names come from each pair's position, so duplicate column
                        // names still get distinct parameters; the server rejects such a row.
                        parametry.Add("@p" + i);
                        // AddWithValue with a null value would leave the parameter unsent, so null
                        // is passed as DBNull.Value and the column gets SQL NULL.
                        cmd.Parameters.AddWithValue("@p" + i, kolumny[i].Value ?? DBNull.Value);
                    }
                    // Only the values are parameters; the table and column names go into the text
                    // exactly as given.
                    cmd.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tabela, string.Join(", ", nazwy), string.Join(", ", parametry));
                    // Runs inside the caller's transaction, so the row stays only if the caller
                    // commits it.
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every exception from building or running the command ends here, so callers check
                // the return value instead of catching.
                blad = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Only pairs the value with its column; the order of K calls in a list sets the order of
        /// columns and parameters.
        /// </summary>
        public static KeyValuePair<string, object> K(string kolumna, object wartosc)
        {
            return new KeyValuePair<string, object>(kolumna, wartosc);
        }
    }

    /// <summary>A document header of the ERP (dok__Dokument), added by Dodaj.</summary>
    public partial class dokument
    {
        /// <summary>
        /// Conn and Trans must be set before Dodaj or any query; AddMMHeader sets them on creation
        /// and Ustaw_PodmiotFoto replaces them.
        /// </summary>
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        /// <summary>
        /// Each Dodaj overwrites this, so it holds only the outcome of the last call.
        /// </summary>
        public string ErrMsg { get; set; } = string.Empty;

        /// <summary>
        /// Written to dok_Id exactly as held; nothing here asks the database for the next id.
        /// </summary>
        public int Dok_Id { get; set; }
        public int Dok_Typ { get; set; }
        public int Dok_Podtyp { get; set; }
        public int Dok_MagId { get; set; }
        public string Dok_NrRoz { get; set; } = string.Empty;
        public string Dok_NrPelny { get; set; } = string.Empty;
        public string Dok_NrPelnyOryg { get; set; } = string.Empty;
        public DateTime Dok_DataWyst { get; set; }
        public DateTime Dok_DataMag { get; set; }
        /// <summary>
        /// DateTime.MinValue here means no date; Dodaj then writes NULL, because that value lies
        /// below the range of SQL Server's datetime type.
        /// </summary>
        public DateTime Dok_TerminRealizacji { get; set; }
        public int Dok_PlatnikId { get; set; }
        public int Dok_PlatnikAdreshId { get; set; }
        public int Dok_OdbiorcaId { get; set; }
        public int Dok_OdbiorcaAdreshId { get; set; }
        public int Dok_PlatId { get; set; }
        public string Dok_Wystawil { get; set; } = string.Empty;
        public string Dok_Odebral { get; set; } = string.Empty;
        public int Dok_PersonelId { get; set; }
        public int Dok_CenyPoziom { get; set; }
        public int Dok_CenyTyp { get; set; }
        public decimal Dok_CenyKurs { get; set; }
        public decimal Dok_CenyNarzut { get; set; }
        public decimal Dok_RabatProc { get; set; }
        public decimal Dok_WartUsNetto { get; set; }
        public decimal Dok_WartUsBrutto { get; set; }
        public decimal Dok_WartTwNetto { get; set; }
        public decimal Dok_WartTwBrutto { get; set; }
        public decimal Dok_WartNetto { get; set; }
        public decimal Dok_WartVat { get; set; }
        public decimal Dok_WartBrutto { get; set; }
        public decimal Dok_KwWartosc { get; set; }
        public string Dok_Uwagi { get; set; } = string.Empty;
        public int Dok_Status { get; set; }
        public bool Dok_JestRuchMag { get; set; }
        public bool Dok_JestVatAuto { get; set; }
        public string Dok_Tytul { get; set; } = string.Empty;

        /// <summary>
        /// Inserts one dok__Dokument row from every header field, including the stock and payment
        /// fields kept in the class's other parts.
        /// </summary>
        public bool Dodaj()
        {
            string blad;
            // The cast to object lets the conditional yield either null or the date; Wiersz then
            // turns that null into DBNull.Value.
            bool ok = Wstaw.Wiersz("dok__Dokument", new List<KeyValuePair<string, object>>
            {
                Wstaw.K("dok_Id", Dok_Id), Wstaw.K("dok_Typ", Dok_Typ), Wstaw.K("dok_Podtyp", Dok_Podtyp), Wstaw.K("dok_MagId", Dok_MagId),
                Wstaw.K("dok_NrRoz", Dok_NrRoz), Wstaw.K("dok_NrPelny", Dok_NrPelny), Wstaw.K("dok_NrPelnyOryg", Dok_NrPelnyOryg),
                Wstaw.K("dok_DataWyst", Dok_DataWyst), Wstaw.K("dok_DataMag", Dok_DataMag), Wstaw.K("dok_TerminRealizacji", Dok_TerminRealizacji == DateTime.MinValue ? (object)null : Dok_TerminRealizacji),
                Wstaw.K("dok_PlatnikId", Dok_PlatnikId), Wstaw.K("dok_PlatnikAdreshId", Dok_PlatnikAdreshId),
                Wstaw.K("dok_OdbiorcaId", Dok_OdbiorcaId), Wstaw.K("dok_OdbiorcaAdreshId", Dok_OdbiorcaAdreshId), Wstaw.K("dok_PlatId", Dok_PlatId),
                Wstaw.K("dok_Wystawil", Dok_Wystawil), Wstaw.K("dok_Odebral", Dok_Odebral), Wstaw.K("dok_PersonelId", Dok_PersonelId),
                Wstaw.K("dok_CenyPoziom", Dok_CenyPoziom), Wstaw.K("dok_CenyTyp", Dok_CenyTyp), Wstaw.K("dok_CenyKurs", Dok_CenyKurs),
                Wstaw.K("dok_CenyNarzut", Dok_CenyNarzut), Wstaw.K("dok_RabatProc", Dok_RabatProc),
                Wstaw.K("dok_WartUsNetto", Dok_WartUsNetto), Wstaw.K("dok_WartUsBrutto", Dok_WartUsBrutto),
                Wstaw.K("dok_WartTwNetto", Dok_WartTwNetto), Wstaw.K("dok_WartTwBrutto", Dok_WartTwBrutto),
                Wstaw.K("dok_WartNetto", Dok_WartNetto), Wstaw.K("dok_WartVat", Dok_WartVat), Wstaw.K("dok_WartBrutto", Dok_WartBrutto),
                Wstaw.K("dok_KwWartosc", Dok_KwWartosc), Wstaw.K("dok_Uwagi", Dok_Uwagi), Wstaw.K("dok_Status", Dok_Status),
                Wstaw.K("dok_JestRuchMag", Dok_JestRuchMag), Wstaw.K("dok_JestVatAuto", Dok_JestVatAuto), Wstaw.K("dok_Tytul", Dok_Tytul),
                Wstaw.K("dok_DataOtrzym", Dok_DataOtrzym), Wstaw.K("dok_WartMag", Dok_WartMag), Wstaw.K("dok_WartMagP", Dok_WartMagP),
                Wstaw.K("dok_MscWyst", Dok_MscWyst), Wstaw.K("dok_Podtytul", Dok_Podtytul), Wstaw.K("dok_PlatTermin", Dok_PlatTermin),
                Wstaw.K("dok_KartaId", Dok_KartaId), Wstaw.K("dok_KredytId", Dok_KredytId), Wstaw.K("dok_Waluta", Dok_Waluta),
                Wstaw.K("dok_WalutaKurs", Dok_WalutaKurs), Wstaw.K("dok_RodzajOperacjiVat", Dok_RodzajOperacjiVat),
                Wstaw.K("dok_AdresDostawyId", dok_AdresDostawyId), Wstaw.K("dok_AdresDostawyAdreshId", dok_AdresDostawyAdreshId),
                Wstaw.K("dok_IdPanstwaKonsumenta", dok_IdPanstwaKonsumenta), Wstaw.K("dok_IdPanstwaRozpoczeciaWysylki", dok_IdPanstwaRozpoczeciaWysylki)
            }, Conn, Trans, out blad);
            // Copies Wiersz's message, which is empty on success, so a good insert clears an
            // earlier error.
            ErrMsg = blad;
            return ok;
        }
    }

    /// <summary>A line of an ERP document (dok_Pozycja), added by Dodaj.</summary>
    public partial class linie
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; } = string.Empty;

        public int Ob_Id { get; set; }
        /// <summary>
        /// Written to the ob_DokMagId column; Ob_DokMagId in the stock part of the class is the
        /// same value under that name.
        /// </summary>
        public int Ob_DokId { get; set; }
        public int Ob_DokHanId { get; set; }
        public int Ob_DokHanLp { get; set; }
        public int Ob_DokMagLp { get; set; }
        public int Ob_Znak { get; set; }
        public int Ob_TowId { get; set; }
        public int Ob_TowRodzaj { get; set; }
        public decimal Ob_Ilosc { get; set; }
        public decimal Ob_IloscMag { get; set; }
        public string Ob_Jm { get; set; } = string.Empty;
        public string Ob_NumerSeryjny { get; set; } = string.Empty;
        public decimal Ob_CenaNetto { get; set; }
        public decimal Ob_CenaBrutto { get; set; }
        public decimal Ob_CenaWaluta { get; set; }
        public decimal Ob_Rabat { get; set; }
        public decimal Ob_WartNetto { get; set; }
        public decimal Ob_WartBrutto { get; set; }
        public decimal Ob_WartVat { get; set; }
        public int Ob_VatId { get; set; }
        public decimal Ob_VatProc { get; set; }
        public int Ob_MagId { get; set; }

        /// <summary>
        /// Inserts one dok_Pozycja row with Ob_Id as given; Conn and Trans must already be set.
        /// </summary>
        public bool Dodaj()
        {
            string blad;
            // The list also carries the stock value Ob_WartMag and the stock price Ob_CenaMag,
            // which are declared outside this part of the class.
            bool ok = Wstaw.Wiersz("dok_Pozycja", new List<KeyValuePair<string, object>>
            {
                Wstaw.K("ob_Id", Ob_Id), Wstaw.K("ob_DokMagId", Ob_DokId), Wstaw.K("ob_DokHanId", Ob_DokHanId),
                Wstaw.K("ob_DokHanLp", Ob_DokHanLp), Wstaw.K("ob_DokMagLp", Ob_DokMagLp), Wstaw.K("ob_Znak", Ob_Znak),
                Wstaw.K("ob_TowId", Ob_TowId), Wstaw.K("ob_TowRodzaj", Ob_TowRodzaj), Wstaw.K("ob_Ilosc", Ob_Ilosc), Wstaw.K("ob_IloscMag", Ob_IloscMag),
                Wstaw.K("ob_Jm", Ob_Jm), Wstaw.K("ob_NumerSeryjny", Ob_NumerSeryjny), Wstaw.K("ob_CenaNetto", Ob_CenaNetto),
                Wstaw.K("ob_CenaBrutto", Ob_CenaBrutto), Wstaw.K("ob_CenaWaluta", Ob_CenaWaluta), Wstaw.K("ob_Rabat", Ob_Rabat),
                Wstaw.K("ob_WartNetto", Ob_WartNetto), Wstaw.K("ob_WartBrutto", Ob_WartBrutto), Wstaw.K("ob_WartVat", Ob_WartVat),
                Wstaw.K("ob_VatId", Ob_VatId), Wstaw.K("ob_VatProc", Ob_VatProc), Wstaw.K("ob_MagId", Ob_MagId),
                Wstaw.K("ob_WartMag", Ob_WartMag), Wstaw.K("ob_CenaMag", Ob_CenaMag)
            }, Conn, Trans, out blad);
            ErrMsg = blad;
            return ok;
        }
    }
}
