/*
 * Holds the webservice settings of one settings record as typed properties, loading them in the
 * constructor and writing them back in Save. Both calls give HelperBase the same four inputs: the
 * connection string, the settings id, the registry name that HelpersRejestry.GetRegistry derives
 * from the program name and "rinstall", and the Maps list pairing each property with a database
 * column. The properties are set as soon as an instance exists, and Save takes no parameters
 * because it reuses what the constructor stored.
 */
using calbetro.Core.model;
using calbetro.Core.Programy;
using System.Collections.Generic;

namespace calbetro.Core.Rejestry.Helpers
{
    public class Webserwis
    {
        /// <summary>
        /// Kept readonly from the constructor so that Save targets the same database, registry and
        /// settings id that the values were loaded from.
        /// </summary>
        readonly string ConnStr;
        readonly string Rejestry;
        readonly int IdUstawienia;

        /// <summary>
        /// Each Name spells a property below exactly and TypeValue matches its type (String,
        /// Boolean for bool, Integer for int); keep entry and property in step when adding or
        /// renaming. Column names do not follow the property meanings, for example BasicPwd sits in
        /// su_proxy_User, so read each column from here rather than guessing it.
        /// </summary>
        internal List<HelpersRejestry.MapRegistry> Maps = new List<HelpersRejestry.MapRegistry>
        {
            new HelpersRejestry.MapRegistry { Name="typWebserwisu", DBName="su_Typ", Koduj= false, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="Source", DBName="su_ShopPath", Koduj= false, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="Serwis", DBName="su_console_kod", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="Login", DBName="su_source_path", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="Pwd", DBName="su_password", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="BasicLogin", DBName="su_prylepski", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="BasicPwd", DBName="su_proxy_User", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="TokenDate", DBName="su_proxy_Password", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="ClientID", DBName="su_Folder", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="CodeAuth", DBName="su_shop_path", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="ClientSecret", DBName="su_ZnakiSpecjalneGratis", Koduj= true, WithOutTrim= false, TypeValue="String"},
            new HelpersRejestry.MapRegistry { Name="BasicAuth", DBName="su_OpisyCechy", Koduj= false, WithOutTrim= false, TypeValue="Boolean"},
            new HelpersRejestry.MapRegistry { Name="StoreId", DBName="su_proxy_Port", Koduj= true, WithOutTrim= false, TypeValue="Integer"},
            new HelpersRejestry.MapRegistry { Name="KatGlownaId", DBName="su_proxy_Server", Koduj= true, WithOutTrim= false, TypeValue="Integer"},
            new HelpersRejestry.MapRegistry { Name="MagazynId", DBName="su_FormatyDaty", Koduj= true, WithOutTrim= false, TypeValue="Integer"},
            new HelpersRejestry.MapRegistry { Name="Magazyn2", DBName="su_proxy_Adress", Koduj= true, WithOutTrim= false, TypeValue="Integer"},
            new HelpersRejestry.MapRegistry { Name="dataInstalacjiWebserwisu", DBName="su_shop_path2", Koduj= false, WithOutTrim= false, TypeValue="String"},
        };

        public string typWebserwisu { get; set; }
        public string Source { get; set; }
        public string Serwis { get; set; }
        public string Login { get; set; }
        public string Pwd { get; set; }
        public string BasicLogin { get; set; }
        public string BasicPwd { get; set; }
        public string TokenDate { get; set; }
        public string ClientID { get; set; }
        public string CodeAuth { get; set; }
        public string ClientSecret { get; set; }
        public bool BasicAuth { get; set; }
        public int StoreId { get; set; }
        public int KatGlownaId { get; set; }
        public int MagazynId { get; set; }
        public int Magazyn2 { get; set; }
        public string dataInstalacjiWebserwisu { get; set; }

        /// <summary>
        /// The three fields are set before the HelperBase call because the Input passed to it is
        /// built from them.
        /// </summary>
        public Webserwis(string connStr, string programName, int idUstawienia)
        {
            Rejestry = HelpersRejestry.GetRegistry(programName, "rinstall");
            IdUstawienia = idUstawienia;
            ConnStr = connStr;

            Helpers.HelperBase.Open(new Helpers.HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this);
        }

        public void Save()
        {
            Helpers.HelperBase.Save(new Helpers.HelperBase.Input
            {
                ConnStr = ConnStr,
                IdUstawienia = IdUstawienia,
                Maps = Maps,
                Rejestry = Rejestry
            }, this );
        }

        /// <summary>
        /// Only tells the garbage collector to skip finalization for this object; it closes nothing
        /// and the properties stay usable.
        /// </summary>
        public void Close2()
        {
            System.GC.SuppressFinalize(this);
        }

    }
}
