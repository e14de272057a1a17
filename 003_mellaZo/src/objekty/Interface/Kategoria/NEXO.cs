/*
 * Adapts a Category to the NexoGrupa call and turns its reply into a Status. Only the name and the
 * object held in Conn are passed along.
 */
namespace mellaZo.objekty.Interface.Kategoria
{
    using lormeVan.Set.Kategoria;
    using System.Data.SqlClient;

    internal class NEXO : IKategoria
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
            var status = new Status();
            var nexoCategory = NexoGrupa.InsertAndUpdate(new NexoGrupa.Category()
            {
                Conn = this.Conn,
                Name = cat.Name
            });

            // CategoryId is copied only on success. On failure it keeps the 0 that a new Status
            // starts with, while the message is copied on both paths.
            if (nexoCategory.Result == true)
            {
                status.Result = true;
                status.Message = nexoCategory.Message;
                status.CategoryId = nexoCategory.CategoryId;
            }
            else
            {
                status.Result = false;
                status.Message = nexoCategory.Message;
            }
            return status;
        }
    }
}
