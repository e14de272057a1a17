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

        /// <summary>The program's name as its settings know it: the file name of the program given, without folder and extension.</summary>
        public static string nazwa(string program)
        {
            return System.IO.Path.GetFileNameWithoutExtension(program ?? string.Empty);
        }
    }
}
