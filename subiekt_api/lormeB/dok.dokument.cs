using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace subiekt_api.dok
{
    /// <summary>
    /// A document of the Subiekt GT database (dok__Dokument): each Dok_X property is the column
    /// dok_X; Dodaj inserts the row on the caller's connection and transaction.
    /// </summary>
    public partial class dokument
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Dok_Id { get; set; }
        public int Dok_Typ { get; set; }
        public int Dok_Podtyp { get; set; }
        public int Dok_Status { get; set; }
        public string Dok_NrRoz { get; set; }
        public string Dok_NrPelny { get; set; }
        public string Dok_NrPelnyOryg { get; set; }
        public string Dok_MscWyst { get; set; }
        public string Dok_Tytul { get; set; }
        public string Dok_Podtytul { get; set; }
        public string Dok_Uwagi { get; set; }
        public DateTime? Dok_DataWyst { get; set; }
        public DateTime? Dok_DataMag { get; set; }
        public DateTime? Dok_PlatTermin { get; set; }
        public DateTime? Dok_TerminRealizacji { get; set; }
        public int? Dok_PlatnikId { get; set; }
        public int? Dok_PlatnikAdreshId { get; set; }
        public int? Dok_OdbiorcaId { get; set; }
        public int? Dok_OdbiorcaAdreshId { get; set; }
        public int? Dok_PersonelId { get; set; }
        public string Dok_Wystawil { get; set; }
        public string Dok_Odebral { get; set; }
        public int? Dok_MagId { get; set; }
        public int? Dok_KatId { get; set; }
        public int? Dok_PlatId { get; set; }
        public int? Dok_KartaId { get; set; }
        public int? Dok_KredytId { get; set; }
        public int Dok_CenyPoziom { get; set; }
        public int Dok_CenyTyp { get; set; }
        public decimal Dok_CenyKurs { get; set; }
        public decimal Dok_CenyNarzut { get; set; }
        public int Dok_CenyRodzajKursu { get; set; }
        public string Dok_Waluta { get; set; }
        public decimal Dok_WalutaKurs { get; set; }
        public int Dok_WalutaRodzajKursu { get; set; }
        public decimal Dok_RabatProc { get; set; }
        public int Dok_RodzajOperacjiVat { get; set; }
        public bool Dok_JestRuchMag { get; set; }
        public bool Dok_JestVatAuto { get; set; }
        public decimal Dok_WartUsNetto { get; set; }
        public decimal Dok_WartUsBrutto { get; set; }
        public decimal Dok_WartTwNetto { get; set; }
        public decimal Dok_WartTwBrutto { get; set; }
        public decimal Dok_WartNetto { get; set; }
        public decimal Dok_WartVat { get; set; }
        public decimal Dok_WartBrutto { get; set; }
        public decimal Dok_KwWartosc { get; set; }
        public decimal Dok_KwDoZaplaty { get; set; }
        public decimal Dok_KwGotowka { get; set; }
        public decimal Dok_KwKarta { get; set; }
        public decimal Dok_KwKredyt { get; set; }
        public decimal Dok_KwPrzelew { get; set; }

        private IEnumerable<PropertyInfo> Kolumny()
        {
            return GetType().GetProperties().Where(p => p.Name.StartsWith("Dok_", StringComparison.Ordinal));
        }

        /// <summary>Inserts the document row (columns dok_*).</summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                List<PropertyInfo> kolumny = Kolumny().ToList();
                string sql = string.Format("INSERT INTO dok__Dokument ({0}) VALUES ({1})",
                    string.Join(", ", kolumny.Select(p => "dok_" + p.Name.Substring(4))),
                    string.Join(", ", kolumny.Select(p => "@" + p.Name)));
                using (SqlCommand cmd = new SqlCommand(sql, Conn, Trans))
                {
                    foreach (PropertyInfo p in kolumny)
                        cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(this) ?? DBNull.Value);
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
