namespace lormeVan.Helpers
{
    public static partial class Enums
    {
        /// <summary>How a new customer's symbol is formed; its number leads the symbol.</summary>
        public enum SKUModel
        {
            /// <summary>From the id the customer got in the program's customer list.</summary>
            Erp = 1
        }
    }
}
