/*
 * Plain data record for a category setting: identifiers, name, algorithm flag, goods and
 * shop-category numbers and a connection string, with defaults set by the constructor.
 */
namespace lormeVan.Set.Kategoria
{
    public class Dane
    {
     
        public int Id { get; set; }
        public bool NowyAlgorytm { get; set; }
        public string Nazwa { get; set; }
        public int IdUstawienia { get; set; }
        public int IdProgramu { get; set; }
        public int Towar { get; set; }
        public int KategoriaSklepowa { get; set; }
        public string ConnString { get; set; }

        /// <summary>
        /// IdProgramu defaults to 1 and the other numbers to 0; ConnString is not assigned, so it
        /// stays null.
        /// </summary>
        public Dane()
        {
            Id = 0;
            NowyAlgorytm = false;
            Nazwa = string.Empty;
            IdUstawienia = 0;
            IdProgramu = 1;
            Towar = 0;
            KategoriaSklepowa = 0;
        }
    }
}
