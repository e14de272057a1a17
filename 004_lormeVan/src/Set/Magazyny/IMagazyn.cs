/*
 * Declares a warehouse lookup that turns a MagazynInput into a CheckMagazyn. It also has settable
 * search strings, a Warehouse list, error text and untyped connection slots.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
namespace lormeVan.Set.Magazyny
{
    public interface IMagazyn
    {
        string ErrMsg { get; set; }
        string PoCzymSzukac { get; set; }
        string JakieMagazyny { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }
        CheckMagazyn GetMagazyn(MagazynInput input);
        List<Warehouse> Warehouses { get; set; }
    }
}
