namespace lormeVan.Set.Print
{
    /// <summary>
    /// Result of IPrint.GetPDFBase64: the printout, or the failure.
    /// </summary>
    public class PdfMessage
    {
    }
}
