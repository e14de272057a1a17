/*
 * Holds a program's delivery settings: a printer string, a PDF path string and the bool Paragon.
 * The constructor resolves the registry key with GetRegistry(programName, "Delivery") and stores
 * the connection string and IdUstawienia. It then calls HelperBase.Open with those values, Maps
 * and this instance. Save later calls HelperBase.Save with an Input rebuilt from the same readonly
 * fields, so it targets the key and IdUstawienia the object was constructed with.
 */
using System.Collections.Generic;
using static calbetro.Core.Rejestry.Helpers.HelpersRejestry;
using static calbetro.Core.Helpers.Program.StoresValues;

namespace calbetro.Core.Rejestry.Helpers
{
    public class Delivery
    {
        readonly string ConnStr;
        readonly string Rejestry;
        readonly int IdUstawienia;

        /// <summary>
        /// Three entries, one per public property, whose Name and DBName are identical here; none
        /// of them sets Koduj or WithOutTrim to true.
        /// </summary>
        internal List<MapRegistry> Maps = new List<MapRegistry>()
        {
            new MapRegistry() {Name = "Printer", DBName = "Printer", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "PDFPath", DBName = "PDFPath", Koduj = false, WithOutTrim = false, TypeValue = Strings},
            new MapRegistry() {Name = "Paragon", DBName = "Paragon", Koduj = false, WithOutTrim = false, TypeValue = Bools}
        };

        public Delivery(string connStr, string programName, int idUstawienia)
        {
            this.Rejestry = GetRegistry(programName, "Delivery");
            this.IdUstawienia = idUstawienia;
            this.ConnStr = connStr;

            // The three fields are assigned first because the Input object is built from them.
            HelperBase.Open(new HelperBase.Input { ConnStr = this.ConnStr, IdUstawienia = this.IdUstawienia, Maps = this.Maps, Rejestry = this.Rejestry }, this);
        }

        public void Save()
        {
            HelperBase.Save(new HelperBase.Input { ConnStr = this.ConnStr, IdUstawienia = this.IdUstawienia, Maps = this.Maps, Rejestry = this.Rejestry }, this);
        }

        public void Close2()
        {
            // Only suppresses finalization; it neither saves nor clears the property values.
            System.GC.SuppressFinalize(this);
        }

        string printer;
        public string Printer
        {
            get
            {
                return this.printer;
            }
            set
            {
                this.printer = value;
            }
        }

        string pdfPath;
        public string PDFPath
        {
            get
            {
                return this.pdfPath;
            }
            set
            {
                this.pdfPath = value;
            }
        }

        bool paragon;
        public bool Paragon
        {
            get
            {
                return this.paragon;
            }
            set
            {
                this.paragon = value;
            }
        }
    }
}
