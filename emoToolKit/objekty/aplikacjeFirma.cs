namespace emoToolKit.objekty
{
    /// <summary>
    /// The ERP a shop configuration works with (1 = other/WAPRO, 2 = Subiekt GT, 3 = nexo, as
    /// read from cfg__Aplikacje) and the ERP company id.
    /// </summary>
    public partial class aplikacjeFirma
    {
        public int Aplikacja { get; set; }
        public int Firma { get; set; }
        public string nazwa { get; set; }
    }
}
