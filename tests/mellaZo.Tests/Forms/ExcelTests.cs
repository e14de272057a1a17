/*
 * Writes two products to a temporary .xlsx through the program's internal excel type and reads the
 * workbook back with the Open XML SDK. Reflection calls CreateSpreadsheetWorkbook and then Save,
 * in the order the distributors form uses. The test checks that there is one sheet with the given
 * name, and that there is a header row plus one row per product, indexed 1 to 3. It also checks
 * the cell texts, and that a product with only a Symbol still fills all five columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using mellaZo.Formatki.Cennik;
using Xunit;

namespace mellaZo.Tests.Forms
{
    public class ExcelTests
    {
        [Fact]
        public void ExportWritesHeaderAndOneRowPerProductThatAReaderReadsBack()
        {
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            List<a2c_dystrybutorzy.Product> produkty = new List<a2c_dystrybutorzy.Product>
            {
                new a2c_dystrybutorzy.Product { Symbol = "S-1", SymbolDostawcy = "D\u0001-1", NazwaProduktu = "Kabel", Dystrybutor = "Hurt", Modyfikacja = new DateTime(2024, 5, 6) },
                new a2c_dystrybutorzy.Product { Symbol = "S-2" },
            };
            // excel is internal to the program: its two steps are called as the distributors form calls them.
            Type excel = typeof(a2c_dystrybutorzy).Assembly.GetType("mellaZo.excel");
            try
            {
                // Both methods are static, hence the null target. Only the first call gets the
                // sheet name.
                excel.GetMethod("CreateSpreadsheetWorkbook").Invoke(null, new object[] { plik, "C2SProdukty", produkty });
                excel.GetMethod("Save").Invoke(null, new object[] { plik, produkty });

                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(plik, false))
                {
                    Assert.Equal("C2SProdukty", doc.WorkbookPart.Workbook.Sheets.Elements<Sheet>().Single().Name.Value);
                    List<Row> wiersze = doc.WorkbookPart.WorksheetParts.First().Worksheet.GetFirstChild<SheetData>().Elements<Row>().ToList();
                    // The indices 1, 2, 3 mean the header and the two products follow each other
                    // with no gap.
                    Assert.Equal(new uint[] { 1, 2, 3 }, wiersze.Select(r => r.RowIndex.Value));
                    // Reading CellValue.Text throws for a cell that has no CellValue, so every
                    // cell read here must carry one.
                    Func<Row, string[]> tekst = r => r.Elements<Cell>().Select(c => c.CellValue.Text).ToArray();
                    Assert.Equal(new[] { "Symbol", "Symbol dostawcy", "Nazwa produktu", "Dystrybutor", "Data modyfikacji" }, tekst(wiersze[0]));
                    // A control character XML cannot hold is dropped; a missing text is an empty cell.
                    Assert.Equal(new[] { "S-1", "D-1", "Kabel", "Hurt", new DateTime(2024, 5, 6).ToString() }, tekst(wiersze[1]));
                    // The second product sets only Symbol, yet A3 to E3 are all present, so unset
                    // fields still get their own cell.
                    Assert.Equal(new[] { "A3", "B3", "C3", "D3", "E3" }, wiersze[2].Elements<Cell>().Select(c => c.CellReference.Value));
                    Assert.Equal(string.Empty, tekst(wiersze[2])[2]);
                }
            }
            finally
            {
                // This runs even after a failed assertion. File.Delete does nothing if the file
                // was never created.
                File.Delete(plik);
            }
        }
    }
}
