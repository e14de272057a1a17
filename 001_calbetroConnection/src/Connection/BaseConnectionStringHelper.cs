namespace calbetro.Connection.Connection
{
    /// <summary>
    /// What a connection-string builder offers its callers: the connection string of the
    /// configured database, or of another database on the same server.
    /// </summary>
    public abstract partial class BaseConnectionStringHelper
    {
        public abstract string BuildConnectionString(int TimeOut = 0);

        public abstract string BuildConnectionString(string DatabaseName, int TimeOut = 0);
    }
}
