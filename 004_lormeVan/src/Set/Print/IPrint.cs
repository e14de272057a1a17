using System.Data.SqlClient;

namespace lormeVan.Set.Print
{
    /// <summary>
    /// Interfejs zarzadzający drukowaniem dokumentów.
    /// </summary>
    public interface IPrint
    {
        string ErrMsg { get; set; }
        /// <summary>
        /// GetPDFBase64 returns a PdfMessage rather than raw bytes, so a failure can be carried in
        /// that message as well as in ErrMsg.
        /// </summary>
        object Conn { get; set; }
        object Trans { get; set; }

        /// <summary>
        /// Metoda zwraca wydruk dokumentu jako PDF zakodowany w Base64.
        /// </summary>
        /// <param name="dokument">Id dokumentu, który ma zostać wydrukowany.</param>
        PdfMessage GetPDFBase64(int dokument);
    }
}
