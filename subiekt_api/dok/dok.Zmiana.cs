using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace subiekt_api.dok
{
    /// <summary>
    /// Updating a stored order: finding it by id or external number, rewriting its header and
    /// totals and removing its lines before the new ones are added (dok__Dokument, dok_Pozycja).
    /// </summary>
    public partial class dokument
    {
        /// <summary>A line of the order being replaced: what it held and, once removed, its product.</summary>
        public partial class RemoveItem
        {
            public string Symbol { get; set; }
            public decimal Ilosc { get; set; }
            public int IlosMysl { get; set; }
            public int LinId { get; set; }
            public int Magazyn { get; set; }
            public int RezerwacjaId { get; set; }
            public int RezGlId { get; set; }
            public int RezGlSubType { get; set; }
            public int RezGlSubTypeGr { get; set; }
            /// <summary>The product of the removed line (tw_Id), 0 when none was found.</summary>
            public int ProductId { get; set; }
        }

        /// <summary>The totals and payment amounts ZmienKwoty writes to a header.</summary>
        public partial class Wartosci
        {
            public decimal dok_KwDoZaplaty { get; set; }
            public decimal dok_KwGotowka { get; set; }
            public decimal dok_KwKarta { get; set; }
            public decimal dok_KwKredyt { get; set; }
            public decimal dok_KwPrzelew { get; set; }
            public decimal dok_KwWartosc { get; set; }
            public decimal dok_WartBrutto { get; set; }
            public decimal dok_WartNetto { get; set; }
            public decimal dok_WartVat { get; set; }
            public decimal dok_WartTwBrutto { get; set; }
            public decimal dok_WartTwNetto { get; set; }
            public decimal dok_WartUsBrutto { get; set; }
            public decimal dok_WartUsNetto { get; set; }
        }

        /// <summary>How many documents have the id <paramref name="id"/> (0 or 1).</summary>
        public int Sprawdz(int id)
        {
            return Exists(id);
        }

        /// <summary>Id of the document of this type with the external number <paramref name="nrOryg"/>, 0 when none.</summary>
        public int SprawdzNumer(string nrOryg)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 dok_Id FROM dok__Dokument WHERE dok_NrPelnyOryg = @nr AND dok_Typ = @typ ORDER BY dok_Id DESC", Conn, Trans))
            {
                cmd.Parameters.AddWithValue("@nr", (object)nrOryg ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@typ", Dok_Typ);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }

        /// <summary>Rewrites the header of the document Dok_Id from this object's values.</summary>
        public bool Zmien()
        {
            string blad;
            bool ok = kontr.Wiersz.Zmien("dok__Dokument", "dok_Id", new List<KeyValuePair<string, object>>
            {
                Wstaw.K("dok_Id", Dok_Id), Wstaw.K("dok_Typ", Dok_Typ), Wstaw.K("dok_Podtyp", Dok_Podtyp), Wstaw.K("dok_MagId", Dok_MagId),
                Wstaw.K("dok_NrPelnyOryg", Dok_NrPelnyOryg), Wstaw.K("dok_DataWyst", Dok_DataWyst), Wstaw.K("dok_DataMag", Dok_DataMag),
                Wstaw.K("dok_TerminRealizacji", Dok_TerminRealizacji), Wstaw.K("dok_PlatnikId", Dok_PlatnikId), Wstaw.K("dok_PlatnikAdreshId", Dok_PlatnikAdreshId),
                Wstaw.K("dok_OdbiorcaId", Dok_OdbiorcaId), Wstaw.K("dok_OdbiorcaAdreshId", Dok_OdbiorcaAdreshId), Wstaw.K("dok_PlatId", Dok_PlatId),
                Wstaw.K("dok_Wystawil", Dok_Wystawil), Wstaw.K("dok_PersonelId", Dok_PersonelId), Wstaw.K("dok_CenyPoziom", Dok_CenyPoziom),
                Wstaw.K("dok_CenyTyp", Dok_CenyTyp), Wstaw.K("dok_CenyKurs", Dok_CenyKurs), Wstaw.K("dok_RabatProc", Dok_RabatProc),
                Wstaw.K("dok_Uwagi", Dok_Uwagi), Wstaw.K("dok_Status", Dok_Status), Wstaw.K("dok_Tytul", Dok_Tytul),
                Wstaw.K("dok_MscWyst", Dok_MscWyst), Wstaw.K("dok_Podtytul", Dok_Podtytul), Wstaw.K("dok_PlatTermin", Dok_PlatTermin),
                Wstaw.K("dok_KartaId", Dok_KartaId), Wstaw.K("dok_KredytId", Dok_KredytId), Wstaw.K("dok_Waluta", Dok_Waluta),
                Wstaw.K("dok_WalutaKurs", Dok_WalutaKurs), Wstaw.K("dok_RodzajOperacjiVat", Dok_RodzajOperacjiVat),
                Wstaw.K("dok_AdresDostawyId", dok_AdresDostawyId), Wstaw.K("dok_AdresDostawyAdreshId", dok_AdresDostawyAdreshId),
                Wstaw.K("dok_IdPanstwaKonsumenta", dok_IdPanstwaKonsumenta), Wstaw.K("dok_IdPanstwaRozpoczeciaWysylki", dok_IdPanstwaRozpoczeciaWysylki)
            }, Conn, Trans, out blad);
            ErrMsg = blad;
            return ok;
        }

        /// <summary>Writes the totals <paramref name="w"/> to the header <paramref name="dokId"/>; true when that failed.</summary>
        public static bool ZmienKwoty(int dokId, Wartosci w, SqlConnection conn, SqlTransaction trans)
        {
            string blad;
            return !kontr.Wiersz.Zmien("dok__Dokument", "dok_Id", new List<KeyValuePair<string, object>>
            {
                Wstaw.K("dok_Id", dokId), Wstaw.K("dok_KwDoZaplaty", w.dok_KwDoZaplaty), Wstaw.K("dok_KwGotowka", w.dok_KwGotowka),
                Wstaw.K("dok_KwKarta", w.dok_KwKarta), Wstaw.K("dok_KwKredyt", w.dok_KwKredyt), Wstaw.K("dok_KwPrzelew", w.dok_KwPrzelew),
                Wstaw.K("dok_KwWartosc", w.dok_KwWartosc), Wstaw.K("dok_WartBrutto", w.dok_WartBrutto), Wstaw.K("dok_WartNetto", w.dok_WartNetto),
                Wstaw.K("dok_WartVat", w.dok_WartVat), Wstaw.K("dok_WartTwBrutto", w.dok_WartTwBrutto), Wstaw.K("dok_WartTwNetto", w.dok_WartTwNetto),
                Wstaw.K("dok_WartUsBrutto", w.dok_WartUsBrutto), Wstaw.K("dok_WartUsNetto", w.dok_WartUsNetto)
            }, conn, trans, out blad);
        }

        /// <summary>
        /// Removes the lines of the document <paramref name="dokId"/>; each item named by a symbol
        /// gets the product it stands for, looked up in the column <paramref name="poCzym"/> chooses.
        /// The lines keep no reservation rows here, so <paramref name="czyRezerwujemy"/> frees none.
        /// </summary>
        public bool UsunPozycje(int dokId, bool czyRezerwujemy, string poCzym, ref List<RemoveItem> items)
        {
            try
            {
                foreach (RemoveItem item in items ?? new List<RemoveItem>())
                {
                    if (!string.IsNullOrEmpty(item.Symbol))
                        item.ProductId = Convert.ToInt32(sys.KhSkalar("SELECT TOP 1 tw_Id FROM tw__Towar WHERE " + sys.KolumnaTowaru(poCzym) + " = @p0 ORDER BY tw_Id", Conn, Trans, item.Symbol) ?? 0);
                }
                using (SqlCommand cmd = new SqlCommand("DELETE FROM dok_Pozycja WHERE ob_DokHanId = @id", Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@id", dokId);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
