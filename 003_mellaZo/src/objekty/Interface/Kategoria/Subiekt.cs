/*
 * Writes a category through Grupa, inside the SQL connection and transaction held in Conn and
 * Trans. A name that Sprawdz finds is changed in place; any other name gets a new id from
 * sys.Identity on cdn.ProduktyGrupyRzeczowe and is added.
 */
namespace mellaZo.objekty.Interface.Kategoria
{
    using subiekt_api;
    using subiekt_api.pro;
    using System.Data.SqlClient;

    internal class Subiekt : IKategoria
    {
        private object _trans;
        private object _conn;

        public object Trans
        {
            get { return _trans; }
            set { _trans = value; }
        }

        public object Conn
        {
            get { return _conn; }
            set { _conn = value; }
        }

        public Status InsertAndUpdate(Category cat)
        {
            // Keeps the first 50 characters: a 60-character name loses characters 50
            // to 59. The caller's Category object is changed as well.
            if (cat.Name.Length > 50)
            {
                cat.Name = cat.Name.Substring(0, 50);
            }

            var status = new Status();
            var grp = new Grupa();
            // Both casts throw InvalidCastException if Conn or Trans holds another type. A null
            // value passes through the cast unchanged.
            grp.Conn = (SqlConnection)this.Conn;
            grp.Transaction = (SqlTransaction)this.Trans;

            grp.Grt_nazwa = cat.Name;

            bool add = false;
            var nIndex = grp.Sprawdz(cat.Name);

            // A positive id from Sprawdz means the name already exists, so that id is reused and
            // the row is changed. A result of 0 or below leads to a new id and an insert.
            if (nIndex > 0)
            {
                grp.Grt_id = nIndex;
                status.CategoryId = grp.Grt_id;
            }
            else
            {
                add = true;
                grp.Grt_id = (int)sys.Identity("cdn.ProduktyGrupyRzeczowe", grp.Conn, grp.Transaction);
                status.CategoryId = grp.Grt_id;
            }

            // Because && short-circuits, only one of Dodaj and Zmien runs, chosen by add. If it
            // returns false, the else branch reports ErrMsg, and CategoryId still holds the id set
            // above.
            if (add && grp.Dodaj())
            {
                status.Result = true;
                status.Message = "Kategoria dodana";
            }
            else if (!add && grp.Zmien())
            {
                status.Result = true;
                status.Message = "Kategoria zmieniona";
            }
            else
            {
                status.Result = false;
                status.Message = grp.ErrMsg;
            }
            return status;
        }
    }
}
