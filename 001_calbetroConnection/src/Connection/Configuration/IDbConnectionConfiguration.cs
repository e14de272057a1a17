namespace calbetro.Connection.Connection.Configuration
{
    /// <summary>
    /// IDbConnectionConfiguration.
    /// </summary>
    public interface IDbConnectionConfiguration
    {
        /// <summary>
        /// Server names the SQL server instance that both DatabaseName and SecondDatabaseName are
        /// reached through.
        /// </summary>
        string Server { get; set; }
        string DatabaseName { get; set; }
        string SecondDatabaseName { get; set; }
        string UserName { get; set; }
        string Password { get; set; }

        /// <summary>
        /// Obtient ou définit un nom d'utilisateur de l'application pour la connection à la base de données.
        /// </summary>
        string AppUserName { get; set; }

        /// <summary>
        /// Obtient  ou définit un mot de passe utilisateur de l'application pour la connection à la base de données.
        /// </summary>
        string AppPassword { get; set; }

        /// <summary>
        /// When true, UserName and Password can go unused, since Windows credentials identify the
        /// caller instead.
        /// </summary>
        bool IsWindowsAuthentication { get; set; }
        /// <summary>
        /// IsNavireo flags the ERP integration mode; the interface itself attaches no behaviour to
        /// it.
        /// </summary>
        bool IsNavireo { get; set; }

    }
}
