/*
 * Bundles the settings for printing an invoice or related document into one object whose
 * constructor fills in defaults for paths, user, report, company and warehouse ids, so a caller
 * only overrides the values that differ.
 */
using System.Collections.Generic;

namespace lormeVan.Set.Faktury
{
    public class IvoicePrintInput
    {
        public int IsDetal { get ; set; }
        public string InvoiceNumber { get; set; }
        public string AppPath { get; set; }
        public string PDFPath { get; set; }
        public int IdUzytkownika { get; set; }
        public int IdRaportu { get; set; }
        public int IdRaportuWZ { get; set; }
        public int WZId { get; set; }
        public string NumerWZ { get; set; }
        public int SUId { get; set; }
        public int IdFirmy { get; set; }
        public int IdMagazynu { get; set; }
        public int DokId { get; set; }
        public string PrintName { get; set; }
        public string WindowsUserName { get; set; }
        public bool DebugPrint { get; set; }
        public List< WzorzecWydruku> WybranyWzorzec { get; set;}
        public int IdUstawienia { get; set; }
        /// <summary>
        /// Members not assigned here, such as NumerWZ, DokId, DebugPrint and IdUstawienia, keep the
        /// language defaults of null, 0 and false.
        /// </summary>
        public IvoicePrintInput()
        {
            this.InvoiceNumber = string.Empty;
            this.WindowsUserName = string.Empty;
            this.InvoiceNumber = string.Empty;
            this.PDFPath = @"\\server-erp\Arkusze_Excel\";
            this.AppPath = @"\\server-erp\";
            this.IdUzytkownika = 3000001;
            this.IdRaportu = 32;
            this.IdRaportuWZ = 0;
            this.WZId = 0;            
            this.SUId = 0;
            this.IdFirmy = 1;
            this.IdMagazynu = 1;
            // No template list is chosen by default, so code that reads WybranyWzorzec must handle
            // null.
            this.WybranyWzorzec = null;
            this.PrintName = string.Empty;
            this.IsDetal = 0;
        }

    }
}
