using System;
using System.Data.SqlClient;

namespace lormeVan.Set.Faktury
{
    /// <summary>
    /// The Navireo invoice writer's advance documents (GMAGADV): one written for a payment of a
    /// purchase invoice that is not settled at once, on the order writer's connection and
    /// transaction.
    /// </summary>
    partial class Navireo
    {
        private static int advId;

        /// <summary>
        /// Adds an advance document of kind <paramref name="dane"/>.Typ for the recipient, of value
        /// <paramref name="wartosc"/> in <paramref name="waluta"/> at the rate and rate date given,
        /// with the payment form given, saved as done; its id is kept for GetAdvId.
        /// </summary>
        public static Message AddGMAGADV(decimal wartosc, string waluta, subiekt_api.faktura.Dane dane, Zamowienia.IZamowienia zamowienia)
        {
            Message message = new Message();
            try
            {
                SqlConnection conn = (SqlConnection)zamowienia.Conn;
                SqlTransaction trans = (SqlTransaction)zamowienia.Trans;
                int id = subiekt_api.sys.Identity("dok__Dokument", conn, trans);
                using (SqlCommand cmd = new SqlCommand(@"INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_DataWyst, dok_DataMag, dok_PlatnikId, dok_OdbiorcaId, dok_Waluta, dok_WalutaKurs, dok_WalutaDataKursu, dok_PlatId, dok_WartBrutto, dok_KwWartosc, dok_KwDoZaplaty, dok_Status, dok_NrPelny, dok_NrPelnyOryg)
VALUES (@id, @typ, @data, @data, @odbiorca, @odbiorca, @waluta, @kurs, @dataKursu, @platnosc, @wartosc, @wartosc, @wartosc, 6, '', '')", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@typ", dane.Typ);
                    cmd.Parameters.AddWithValue("@data", dane.Data);
                    cmd.Parameters.AddWithValue("@odbiorca", dane.OdbiorcaId);
                    cmd.Parameters.AddWithValue("@waluta", waluta ?? dane.WalCurrency);
                    cmd.Parameters.AddWithValue("@kurs", dane.WalCurrencyRate);
                    cmd.Parameters.AddWithValue("@dataKursu", dane.WalDate);
                    cmd.Parameters.AddWithValue("@platnosc", dane.PaymentId);
                    cmd.Parameters.AddWithValue("@wartosc", wartosc);
                    cmd.ExecuteNonQuery();
                }
                advId = id;
                message.Success = true;
                message.Result = true;
                message.FakturaId = id;
                message.FormbramaId = id;
                message.LinkedGuid = Guid.NewGuid();
            }
            catch (Exception ex)
            {
                message.Success = false;
                message.Error = ex.Message;
            }
            return message;
        }

        /// <summary>The id of the advance document AddGMAGADV added last.</summary>
        public static int GetAdvId()
        {
            return advId;
        }
    }
}
