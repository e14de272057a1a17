using System.Collections;

namespace lormeVan.Set.Magazyny
{
    public partial class SubiektGT
    {
        /// <summary>
        /// The statements of GetMagazyn: {0} the product column searched (PoCzymSzukac), {1} the
        /// SKU, {2} the warehouse ids to look in (JakieMagazyny), {3} the EAN; then the row
        /// filters on the warehouse id read (idmag).
        /// </summary>
        private static Hashtable SQL()
        {
            Hashtable sql = new Hashtable();
            sql["GetMagazyn"] = "SELECT st_MagId AS idmag, st_Stan FROM tw_Stan INNER JOIN tw__Towar ON tw_Id = st_TowId " +
                "WHERE (tw__Towar.{0} = '{1}' OR tw_PodstKodKresk = '{3}') AND st_MagId IN ({2}) AND st_Stan > 0 ORDER BY st_Stan DESC";
            sql["CheckGetMagazyn"] = "idmag = {0}";
            sql["GetMagazyn2"] = "idmag <> {0}";
            return sql;
        }
    }
}
