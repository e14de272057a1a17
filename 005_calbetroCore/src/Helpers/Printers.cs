/*
 * Builds a list of printers for selection. It starts with a placeholder entry whose empty Value
 * stands for no printer chosen, followed by each installed printer with its name as both Name and
 * Value.
 */
using System.Collections.Generic;
using System.Drawing.Printing;

namespace calbetro.Core.Helpers
{
    public class Printers
    {
        public static List<Printer> GetPrinters()
        {
            var lista = new List<Printer>();

            lista.Add(new Printer { Name = "Nie zdefiniowano", Value = string.Empty });

            // If enumerating installed printers fails, the error is swallowed and the list keeps
            // the placeholder plus any printers added before the failure.
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    lista.Add(new Printer { Name = printer, Value = printer });
                }
            }
            catch
            {
            }

            return lista;
        }
    }

    public class Printer
    {
        public string Value { get; set; }
        public string Name { get; set; }
    }
}
