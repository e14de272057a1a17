namespace lormeVan.Set.Connection {
    using System.Data.SqlClient;

    public partial class Error {
    }
}
