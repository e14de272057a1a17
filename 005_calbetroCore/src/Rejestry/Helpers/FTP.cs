/*
 * Holds FTP connection settings: host, password, user, type, port, a passive flag and four path
 * strings. An instance comes from one of two constructors. One takes every value directly and
 * never touches storage. The other resolves the key GetRegistry(programName, "FTP") and fills the
 * properties through HelperBase.Open. Save passes the same Input shape to HelperBase.Save, using
 * the connection string, key and IdUstawienia kept at construction.
 */
using System.Collections.Generic;
using static calbetro.Core.Rejestry.Helpers.HelpersRejestry;
using static calbetro.Core.Helpers.Program.StoresValues;

namespace calbetro.Core.Rejestry.Helpers
{
    public class FTP
    {
        readonly string ConnStr;
        readonly string Rejestry;
        readonly int IdUstawienia;

        /// <summary>
        /// Host, Pwd, User, Type, Port and Pasive have Koduj = true, and the four path entries have
        /// false. Port is the only Ints value and Pasive the only Bools. Name matches the property,
        /// while DBName is a lowercase key such as "pass" for Pwd.
        /// </summary>
        internal List<MapRegistry> Maps = new List<MapRegistry>()
        {
            new MapRegistry() {Name = "Host", DBName = "host", Koduj = true, WithOutTrim = false, TypeValue = Strings },
            new MapRegistry() {Name = "Pwd", DBName = "pass", Koduj = true, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "User", DBName = "user", Koduj = true, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "Type", DBName = "type", Koduj = true, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "Port", DBName = "port", Koduj = true, WithOutTrim = false, TypeValue = Ints},
            new MapRegistry() {Name = "PathSetup", DBName = "pathSetup", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "Path", DBName = "path", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "PathMin", DBName = "pathMin", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "PathAvg", DBName = "pathAvg", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "Pasive", DBName = "passive", Koduj = true, WithOutTrim = false, TypeValue = Bools}
        };

        /// <summary>
        /// Builds an instance from the given values without calling HelperBase.Open. ConnStr and
        /// Rejestry stay null and IdUstawienia stays 0, because only the other constructor sets
        /// them. The four path arguments default to empty strings.
        /// </summary>
        public FTP(string host, string pwd, string user, string type, int port, bool passive, string pathSetup = "", string path = "", string pathMin = "", string pathAvg = "")
        {
            this.@static = true;
            this.Host = host;
            this.Pwd = pwd;
            this.User = user;
            this.Type = type;
            this.Port = port;
            this.PathSetup = pathSetup;
            this.Path = path;
            this.PathMin = pathMin;
            this.PathAvg = pathAvg;
            this.Pasive = passive;
        }

        public FTP(string connStr, string programName, int idUstawienia)
        {
            this.Rejestry = GetRegistry(programName, "FTP");
            this.IdUstawienia = idUstawienia;
            this.ConnStr = connStr;

            HelperBase.Open(new HelperBase.Input { ConnStr = this.ConnStr, IdUstawienia = this.IdUstawienia, Maps = this.Maps, Rejestry = this.Rejestry }, this);
        }

        public void Save()
        {
            HelperBase.Save(new HelperBase.Input { ConnStr = this.ConnStr, IdUstawienia = this.IdUstawienia, Maps = this.Maps, Rejestry = this.Rejestry }, this);
        }

        public void Close2()
        {
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// True only for instances made by the value-taking constructor, otherwise left at false.
        /// </summary>
        bool @static;
        public string Host { get; set; }
        public string Pwd { get; set; }
        public string User { get; set; }
        public string Type { get; set; }
        public int Port { get; set; }
        public string PathSetup { get; set; }
        public string Path { get; set; }
        public string PathMin { get; set; }
        public string PathAvg { get; set; }
        /// <summary>
        /// The property is spelled Pasive to match its map Name, while the map's DBName and the
        /// constructor argument use passive.
        /// </summary>
        public bool Pasive { get; set; }
    }
}
