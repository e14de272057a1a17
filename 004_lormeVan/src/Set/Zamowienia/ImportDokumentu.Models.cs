/*
 * Declares the ImportDokumentu partial class as IDisposable and defines plain property-bag classes
 * with no behaviour: a distributor search row, a drop-shipping order line, a set of document
 * numbers, and three input records keyed by a document id with setting, user and program ids. Only
 * DropShippingOrder, Numery and DaneInputPlatnosc set defaults in constructors. Every other
 * property starts at its type default: 0, null or false.
 */
using System;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu : IDisposable
    {
    }

    public class DistributorSearch
    {
        public int Id { get; set; }
        public int ItemID { get; set; }
        public string SKU { get; set; }
        public string Name { get; set; }
        public string TaxID { get; set; }
    }

    public class DropShippingOrder
    {
        public string Distributor { get; set; }
        public int DistributorId { get; set; }
        public string DistributoraTaxID { get; set; }
        public decimal PurchasePrice { get; set; }
        public string SKU { get; set; }
        public int Item { get; set; }
        public decimal Qty { get; set; }
        public int Warehouse { get; set; }
        public string OrderNumber { get; set; }
        public int OrderWarehouse { get; set; }
        public string Waluta { get; set; }
        public int Cennik { get; set; }
        public bool CenyNetto { get; set; }
        public int SkutekMagazynowy { get; set; }
        public long ShopId { get; set; }

        /// <summary>
        /// Strings not set here, such as SKU, OrderNumber and Distributor, stay null. The zero
        /// assignments only restate the int and long defaults.
        /// </summary>
        public DropShippingOrder()
        {
            DistributorId = 0;
            SkutekMagazynowy = 1;
            CenyNetto = true;
            Waluta = "PLN";
            ShopId = 0;
        }
    }

    public class Numery
    {
        public string NrPelny { get; set; }
        public string NrPelnyFa { get; set; }
        public string NrZamowienia { get; set; }

        public Numery()
        {
            // NrZamowienia is left out of this assignment, so it stays null while the other two
            // start empty.
            NrPelny = NrPelnyFa = String.Empty;
        }
    }

    public class DaneInputFlag
    {
        public int DokId { get; set; }
        public int Status { get; set; }
        public int Flaga { get; set; }
        public int IdUstawienia { get; set; }
        public int IdUzytkownika { get; set; }
        public int IdProgramu { get; set; }
        public String Dostawa { get; set; }
        public String Platnosc { get; set; }
    }

    /// <summary>
    /// Unlike DaneInputFlag, Status here is a string and there is no Flaga, Dostawa or Platnosc.
    /// </summary>
    public class DaneInputStatsERP
    {
        public int DokId { get; set; }
        public string Status { get; set; }
        public int IdUstawienia { get; set; }
        public int IdUzytkownika { get; set; }
        public int IdProgramu { get; set; }
    }

    public class DaneInputPlatnosc
    {
        public int DokId { get; set; }
        public int Status { get; set; }
        public int Flaga { get; set; }
        public int IdUstawienia { get; set; }
        public int IdUzytkownika { get; set; }
        public int IdProgramu { get; set; }
        /// <summary>
        /// Platnosc is a decimal amount here, whereas in DaneInputFlag it is a string.
        /// </summary>
        public decimal Platnosc { get; set; }
        public string PlatnoscTransakcja { get; set; }

        public DaneInputPlatnosc()
        {
            PlatnoscTransakcja = String.Empty;
        }
    }
}
