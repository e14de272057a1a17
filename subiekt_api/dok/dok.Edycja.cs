using System;
using System.Data.SqlClient;

namespace subiekt_api.dok
{
    /// <summary>
    /// A saved document opened for a change: found by its kind and number, loaded, given new
    /// issuing data (kind, warehouse, operator, seller) and saved back to dok__Dokument.
    /// </summary>
    public partial class dokument
    {
        /// <summary>What a document is set to before it is saved again.</summary>
        public partial class DaneDokumentu
        {
            public int Id { get; set; }
            public int Typ { get; set; }
            public int? SprzedawcaId { get; set; }
            public int MagazynId { get; set; }
            public int OperatorId { get; set; }
        }

        /// <summary>
        /// The id of the document of kind <paramref name="typ"/> with number <paramref name="numer"/>:
        /// by its original (shop) number when <paramref name="poOryginalnym"/> is 1, else by its full
        /// number; 0 when there is none.
        /// </summary>
        public int SzukajPoId(int typ, string numer, int poOryginalnym)
        {
            string kolumna = poOryginalnym == 1 ? "dok_NrPelnyOryg" : "dok_NrPelny";
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 dok_Id FROM dok__Dokument WHERE dok_Typ = @typ AND " + kolumna + " = @numer ORDER BY dok_Id DESC", Conn, Trans))
            {
                cmd.Parameters.AddWithValue("@typ", typ);
                cmd.Parameters.AddWithValue("@numer", numer ?? string.Empty);
                object id = cmd.ExecuteScalar();
                return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
            }
        }

        /// <summary>Loads the document's header for a change; its id, or 0 when it is not there.</summary>
        public int EditDoc(int id)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT dok_Typ, dok_MagId, dok_PersonelId, dok_NrPelny, dok_NrPelnyOryg, dok_Status FROM dok__Dokument WHERE dok_Id = @id", Conn, Trans))
            {
                cmd.Parameters.AddWithValue("@id", id);
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                    {
                        ErrMsg = "Nie znaleziono dokumentu " + id;
                        return 0;
                    }
                    Dok_Id = id;
                    Dok_Typ = r.IsDBNull(0) ? 0 : Convert.ToInt32(r.GetValue(0));
                    Dok_MagId = r.IsDBNull(1) ? 0 : Convert.ToInt32(r.GetValue(1));
                    Dok_PersonelId = r.IsDBNull(2) ? 0 : Convert.ToInt32(r.GetValue(2));
                    Dok_NrPelny = r.IsDBNull(3) ? string.Empty : r.GetValue(3).ToString();
                    Dok_NrPelnyOryg = r.IsDBNull(4) ? string.Empty : r.GetValue(4).ToString();
                    Dok_Status = r.IsDBNull(5) ? 0 : Convert.ToInt32(r.GetValue(5));
                }
            }
            return id;
        }

        /// <summary>
        /// Sets the loaded document's kind, warehouse (when given) and operator from
        /// <paramref name="dane"/>, on the given connection; the payer and recipient, when given,
        /// replace the document's own. False when <paramref name="dane"/> names another document.
        /// </summary>
        public bool Ustaw_PodmiotFoto(DaneDokumentu dane, SqlConnection conn, SqlTransaction trans, int? platnikId, int? odbiorcaId)
        {
            if (dane == null || dane.Id != Dok_Id)
            {
                ErrMsg = "Dane nie dotyczą wczytanego dokumentu";
                return false;
            }
            Conn = conn;
            Trans = trans;
            Dok_Typ = dane.Typ;
            if (dane.MagazynId > 0)
                Dok_MagId = dane.MagazynId;
            Dok_PersonelId = dane.OperatorId;
            if (platnikId.HasValue)
                Dok_PlatnikId = platnikId.Value;
            if (odbiorcaId.HasValue)
                Dok_OdbiorcaId = odbiorcaId.Value;
            return true;
        }

        /// <summary>Writes the changed header (kind, warehouse, operator, payer, recipient) back.</summary>
        public bool Save()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("UPDATE dok__Dokument SET dok_Typ = @typ, dok_MagId = @mag, dok_PersonelId = @oper" +
                    (Dok_PlatnikId > 0 ? ", dok_PlatnikId = @platnik" : string.Empty) +
                    (Dok_OdbiorcaId > 0 ? ", dok_OdbiorcaId = @odbiorca" : string.Empty) +
                    " WHERE dok_Id = @id", Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@typ", Dok_Typ);
                    cmd.Parameters.AddWithValue("@mag", Dok_MagId);
                    cmd.Parameters.AddWithValue("@oper", Dok_PersonelId);
                    cmd.Parameters.AddWithValue("@platnik", Dok_PlatnikId);
                    cmd.Parameters.AddWithValue("@odbiorca", Dok_OdbiorcaId);
                    cmd.Parameters.AddWithValue("@id", Dok_Id);
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
