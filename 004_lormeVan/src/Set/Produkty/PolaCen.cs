namespace lormeVan.Set.Produkty
{
    /// <summary>
    /// Custom fields (pola własne) of an assortment that decide whether a price is updated
    /// (UpdProductPrice.Field); None updates without a field test.
    /// </summary>
    public static partial class PolaCen
    {
        public const string None = "None";
        public const string CenaZakupuBezRabatu = "PW_CenaZakupuBezRabatu";
    }
}
