namespace emoToolKit.objekty
{
    /// <summary>A product's parameter value with the parameter's (exported) name.</summary>
    public partial class ParametrViewModel
    {
        public string par_Nazwa { get; set; }
        public string parw_Wartosc { get; set; }
        public string parw_JM { get; set; }
        public string parw_SK { get; set; }
        public string parw_Typ { get; set; }
        public long? pp_Produkt { get; set; }
    }
}
