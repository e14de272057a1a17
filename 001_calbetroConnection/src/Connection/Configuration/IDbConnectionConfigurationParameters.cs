namespace calbetro.Connection.Connection.Configuration
{
    /// <summary>
    /// IDbConnectionConfigurationParameters.
    /// </summary>
    public interface IDbConnectionConfigurationParameters
    {
        /// <summary>
        /// These members mirror IDbConnectionConfiguration one for one, so a change to one contract
        /// should be made in both.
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

        bool IsWindowsAuthentication { get; set; }
        bool IsNavireo { get; set; }

        /// <summary>
        /// Save persists the current property values; setters alone change only the in-memory
        /// settings.
        /// </summary>
        void Save();
    }
}
