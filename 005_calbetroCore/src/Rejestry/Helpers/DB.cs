/*
 * Holds two settings, the bool dbMultiple and the string dbName, for one program and IdUstawienia.
 * The constructor loads them through HelperBase.Open, and Save writes them back through
 * HelperBase.Save. Both calls get an Input built from the same fields: the connection string, the
 * key from GetRegistry(programName, "DB"), IdUstawienia, the Maps list and the instance itself.
 */
using System.Collections.Generic;
using static calbetro.Core.Rejestry.Helpers.HelpersRejestry;
using static calbetro.Core.Helpers.Program.StoresValues;

namespace calbetro.Core.Rejestry.Helpers
{
    public class DB
    {
        readonly string ConnStr;
        readonly string Rejestry;
        readonly int IdUstawienia;

        /// <summary>
        /// Each entry's Name equals a public property name below and pairs it with a DBName and a
        /// TypeValue: Bools for dbMultiple and Strings for dbName.
        /// </summary>
        internal List<MapRegistry> Maps = new List<MapRegistry>()
        {
            new MapRegistry() {Name = "dbMultiple", DBName = "DBMultiple", Koduj = false, WithOutTrim = false, TypeValue = Bools},
            new MapRegistry() {Name = "dbName", DBName = "DBName", Koduj = false, WithOutTrim = false, TypeValue = Strings}
        };

        public DB(string connStr, string programName, int idUstawienia)
        {
            this.Rejestry = GetRegistry(programName, "DB");
            this.IdUstawienia = idUstawienia;
            this.ConnStr = connStr;

            // Field initializers run before this body, so Maps is already filled when Open
            // receives it.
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

        bool dbMultipleValue;
        public bool dbMultiple
        {
            get
            {
                return this.dbMultipleValue;
            }
            set
            {
                this.dbMultipleValue = value;
            }
        }

        string dbNameValue;
        public string dbName
        {
            get
            {
                return this.dbNameValue;
            }
            set
            {
                this.dbNameValue = value;
            }
        }
    }
}
