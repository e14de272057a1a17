namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// A product row of the shop export, filled by name from the columns of the caller's export
    /// query (DataContext.ExecuteQuery).
    /// </summary>
    public partial class ProductViewModel
    {
    }

    /// <summary>What IProdukty.Allegro reads about one product for an auction.</summary>
    public partial class DaneAllegro
    {
        public bool CzyKatAsortymentowa { get; set; }
        public bool CzyPromocje { get; set; }
        public int MagazynId { get; set; }
        public string NazwaProduktu { get; set; }
        public string ProduktSuffix { get; set; }
        public string Stan { get; set; }
    }
}
