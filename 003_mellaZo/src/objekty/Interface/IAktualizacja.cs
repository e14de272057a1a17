namespace mellaZo.objekty.Interface
{
    using System.Collections.Generic;
    using mellaZo.model;

    /// <summary>
    /// One product's update into the ERP chosen by Program (AktualizacjaProduktu).
    /// </summary>
    internal partial interface IAktualizacja
    {
        Ustawienia config { get; set; }
        bool Error { get; set; }
        string errMsg { get; set; }
        int Program { get; set; }
        int idProduktu { get; set; }
        string[] NazwyCen();
        void Aktualizuj(ProductModelView dr, string Warehouse, string fieldSKU, List<int?> xProductHideIds, List<Warianty> variants);
    }
}
