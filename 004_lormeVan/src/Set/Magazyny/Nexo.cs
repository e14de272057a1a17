/*
 * Holds the data shapes for warehouse lookup. MagazynInput carries the item codes, the requested
 * warehouse and company, and a selection list, and CheckMagazyn returns the resolved warehouse and
 * company. Nexo implements IMagazyn without any lookup, so its result repeats the input's
 * warehouse and company.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace lormeVan.Set.Magazyny
{
    public class Warehouse
    {
        public string Nazwa { get; set; }

        public string Wykluczenia { get; set; }

        public int Magazyn { get; set; }

        public int Order { get; set; }

        public bool AlwaysMM { get; set; }
    }

    public class CheckMagazyn
    {
        public string NazwaBazy { get; set; }
        public int Magazyn { get; set; }
        public int Firma { get; set; }
    }

    public class MagazynInput
    {
        public string SKU { get; set; }
        public string EAN { get; set; }
        public int Magazyn { get; set; }
        public int Firma { get; set; }
        public List<int> Selected { get; set; }
    }

    public class Nexo : IMagazyn
    {
        public string ErrMsg { get; set; }
        public string PoCzymSzukac { get; set; }
        public string JakieMagazyny { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }
        public List<Warehouse> Warehouses { get; set; }

        /// <summary>
        /// Ignores SKU, EAN and Selected and never uses Conn or Trans, so no database call is made.
        /// </summary>
        public CheckMagazyn GetMagazyn(MagazynInput input)
        {
            return new CheckMagazyn() { Firma = input.Firma, Magazyn = input.Magazyn };
        }
    }
}
