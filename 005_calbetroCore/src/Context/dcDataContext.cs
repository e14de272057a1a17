using System.Data;
using System.Data.Linq;

namespace calbetro.Context
{
    /// <summary>
    /// LINQ to SQL context over any database the caller names, by connection string or by an open
    /// connection: the code runs its own SQL through it (ExecuteQuery, ExecuteCommand).
    /// </summary>
    public partial class dcDataContext : DataContext
    {
        public dcDataContext(string connection) : base(connection)
        {
        }

        public dcDataContext(IDbConnection connection) : base(connection)
        {
        }
    }
}
