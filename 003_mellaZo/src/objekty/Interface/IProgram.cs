/*
 * The steps are linked by ids: the int that SprawdzMagazyn returns is the MagazynId that
 * SprawdzProdukt, Szybko, Dokladnie, AktualizujAtrybuty and MetodyWejscia take. The properties
 * hold the shared state that these steps use.
 */
namespace mellaZo.objekty.Interface
{
    using System.Collections.Generic;
    using calbetro.Core.Helpers;
    using emoToolKit.objekty.Action;
    using mellaZo.model;

    /// <summary>
    /// A product adapter of one ERP (Fabryka.GetProgram): finds the warehouse and the product and
    /// writes the shop's product into the ERP, quickly (stock, prices) or fully.
    /// </summary>
    internal partial interface IProgram
    {
        Ustawienia config { get; set; }
        /// <summary>
        /// Error and errMsg record a failure and its text, alongside whatever value a method
        /// returns.
        /// </summary>
        bool Error { get; set; }
        string errMsg { get; set; }
        string PrefiksDystrybutora { get; set; }
        int sklep { get; set; }
        int Firma { get; set; }
        int idProduktu { get; set; }
        int idPamietane { get; set; }
        /// <summary>
        /// Declared as object so that any ERP's connection type fits this single contract.
        /// </summary>
        object ConnERP { get; set; }
        bool _eksportParametrow { get; set; }
        bool _parametryMojaKonfiguracja { get; set; }
        EventLogHelper evLog { get; set; }
        calbetro.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }
        opis _opis { get; set; }
        List<parametr> _technika { get; set; }
        List<produkty_Zdjecia> dtZdjecia { get; set; }
        List<Warianty> dsTmpRoz { get; set; }
        List<UpdateAtrybut> doBazy { get; set; }
        /// <summary>
        /// Collects the error report entries gathered while products are written.
        /// </summary>
        List<RaportBledowDefinicja> RaportBledow { get; set; }

        void Open();
        void MetodyWejscia(int MagazynId, List<int?> ProductIds);
        void ParametryAktualizacji();
        int SprawdzMagazyn(int _firma, string Warehouse);
        /// <summary>
        /// Looks up the product by part number, symbol, EAN, the field that fieldSKU names, or the
        /// supplier symbol, within the given warehouse.
        /// </summary>
        int SprawdzProdukt(string _pn, string _symbol, string _EAN, string fieldSKU, int MagazynId, string symbolDostawcyERP);
        /// <summary>
        /// Only the fields listed in ChangeFields are written; Dokladnie writes the product in
        /// full.
        /// </summary>
        bool Szybko(ProductModelView dr, int MagazynId, ChangeFields fields);
        bool Dokladnie(ProductModelView dr, string fieldSKU, int MagazynId);
        bool AktualizujAtrybuty(ProductModelView dr, string fieldSKU, int MagazynId);
        string[] NazwyCen();
        Message AddWarehouse(string Name, string Symbol);
    }
}
