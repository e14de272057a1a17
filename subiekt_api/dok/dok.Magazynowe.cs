using System;
using System.Data.SqlClient;

namespace subiekt_api.dok
{
    /// <summary>The stock side of a document: date received, stock value, and its totals written after its lines.</summary>
    public partial class dokument
    {
        public DateTime? Dok_DataOtrzym { get; set; }
        public decimal Dok_WartMag { get; set; }
        public decimal Dok_WartMagP { get; set; }

        /// <summary>Writes the document's totals (goods, net, gross, VAT, stock values, amount) back to its header.</summary>
        public bool AktualizujKwoty()
        {
            try
            {
                using (var cmd = new SqlCommand("UPDATE dok__Dokument SET dok_WartTwNetto = @twnetto, dok_WartTwBrutto = @twbrutto, dok_WartNetto = @netto, dok_WartVat = @vat, " +
                    "dok_WartBrutto = @brutto, dok_WartMag = @mag, dok_WartMagP = @magp, dok_KwWartosc = @kwota WHERE dok_Id = @id", Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@twnetto", Dok_WartTwNetto);
                    cmd.Parameters.AddWithValue("@twbrutto", Dok_WartTwBrutto);
                    cmd.Parameters.AddWithValue("@netto", Dok_WartNetto);
                    cmd.Parameters.AddWithValue("@vat", Dok_WartVat);
                    cmd.Parameters.AddWithValue("@brutto", Dok_WartBrutto);
                    cmd.Parameters.AddWithValue("@mag", Dok_WartMag);
                    cmd.Parameters.AddWithValue("@magp", Dok_WartMagP);
                    cmd.Parameters.AddWithValue("@kwota", Dok_KwWartosc);
                    cmd.Parameters.AddWithValue("@id", Dok_Id);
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

    /// <summary>The stock side of a document line: its stock value (its stock price Ob_CenaMag is with the order writers' columns).</summary>
    public partial class linie
    {
        /// <summary>The warehouse document the line belongs to (Ob_DokId, column ob_DokMagId).</summary>
        public int Ob_DokMagId { get { return Ob_DokId; } set { Ob_DokId = value; } }
        public decimal Ob_WartMag { get; set; }
    }
}
