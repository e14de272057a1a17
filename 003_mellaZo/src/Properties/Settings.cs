/*
 * Gives typed, read-only access to the program's application-scoped settings. Each property looks
 * up its value by name through the ApplicationSettingsBase indexer and falls back to its
 * DefaultSettingValue when the config file sets none. A single shared instance serves every
 * caller.
 */
using System.Configuration;

namespace mellaZo.Properties
{
    /// <summary>The program's application settings (section applicationSettings/mellaZo.Properties.Settings of App.config), with their defaults.</summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one instance so that reads from several threads go through a
        /// lock. The cast is needed because Synchronized returns the base SettingsBase type.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Callers read this instance instead of creating their own, so all of them see the same
        /// loaded values.
        /// </summary>
        public static Settings Default { get { return defaultInstance; } }

        /// <summary>The program's database.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("emo")]
        public string sqlBaza { get { return (string)this["sqlBaza"]; } }

        /// <summary>Address of the distributor web service DataEx.</summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("")]
        public string mellaZo_pl_action_iserwis2_DataEx { get { return (string)this["mellaZo_pl_action_iserwis2_DataEx"]; } }

        /// <summary>The help file.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Help.chm")]
        public string pririfen2003_pl_a2SEIpomoc { get { return (string)this["pririfen2003_pl_a2SEIpomoc"]; } }

        /// <summary>Help topic of the attribute list.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("parametry.html")]
        public string parametry_wykazparametrow { get { return (string)this["parametry_wykazparametrow"]; } }

        /// <summary>
        /// The message texts below are application-scoped, so they have no setter and change only
        /// through the config file. The string passed to the indexer must match the property name
        /// exactly, or the lookup throws.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Błąd bazy danych")]
        public string msg_bladbazy { get { return (string)this["msg_bladbazy"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Czy usunąć wszystkie parametry?")]
        public string msg_deleteparams { get { return (string)this["msg_deleteparams"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Potwierdzenie")]
        public string msg_potwierdzono { get { return (string)this["msg_potwierdzono"]; } }

        /// <summary>
        /// This text and the next one are shown while a process is still running; this one asks the
        /// user to wait for it to end.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Proces nie został jeszcze zakończony, poczekaj na jego koniec.")]
        public string msg_thisprocessnotend { get { return (string)this["msg_thisprocessnotend"]; } }

        [ApplicationScopedSetting]
        [DefaultSettingValue("Proces w toku")]
        public string msg_thisprocessrunandnotend { get { return (string)this["msg_thisprocessrunandnotend"]; } }

        /// <summary>
        /// This text confirms that an update has finished.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Aktualizacja zakończona.")]
        public string msg_updateok { get { return (string)this["msg_updateok"]; } }
    }
}
