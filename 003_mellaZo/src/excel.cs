/*
 * Writes a list of products into an xlsx workbook using the Open XML SDK.
 * CreateSpreadsheetWorkbook must run first: it builds a new file with a single empty worksheet
 * whose tab takes the given name. Save then reopens that file and locates the first worksheet's
 * SheetData. It appends a header row and one row per product, all as text cells in columns A to E.
 * The two methods share no state beyond the file on disk.
 */
using System;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using System.Linq;
using System.Collections.Generic;
using emoToolKit.objekty;
using static mellaZo.Formatki.Cennik.a2c_dystrybutorzy;
namespace mellaZo
{
    /// <summary>
    /// A static helper class that holds no fields, so every call works only through the file path
    /// it receives.
    /// </summary>
    class excel
    {

        /// <summary>
        /// Builds the minimal package a workbook needs: a workbook part, one worksheet part with
        /// empty SheetData, and a Sheets list whose entry points at that worksheet part.
        /// </summary>
        public static void CreateSpreadsheetWorkbook(string filepath, string arkusz, List<Formatki.Cennik.a2c_dystrybutorzy.Product> products)
        {
            // Create a spreadsheet document by supplying the filepath.
            // By default, AutoSave = true, Editable = true, and Type = xlsx.
            SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Create(filepath, SpreadsheetDocumentType.Workbook);

            // Add a WorkbookPart to the document.
            WorkbookPart workbookpart = spreadsheetDocument.AddWorkbookPart();
            workbookpart.Workbook = new Workbook();

            // Add a WorksheetPart to the WorkbookPart.
            WorksheetPart worksheetPart = workbookpart.AddNewPart<WorksheetPart>();
            // Save later finds this empty SheetData with GetFirstChild, so the worksheet must be
            // created with it rather than left empty.
            worksheetPart.Worksheet = new Worksheet(new SheetData());
            // Add Sheets to the Workbook.
            Sheets sheets = spreadsheetDocument.WorkbookPart.Workbook.AppendChild<Sheets>(new Sheets());

            // Append a new worksheet and associate it with the workbook.
            Sheet sheet = new Sheet()
            {
                Id = spreadsheetDocument.WorkbookPart.GetIdOfPart(worksheetPart),
                SheetId = 1,
                Name = arkusz
            };
            // Id links the sheet entry to the worksheet part by relationship id, SheetId 1 numbers
            // the only sheet, and Name is the text on the tab.
            sheets.Append(sheet);

            // Saving before Close writes the workbook XML with the new Sheets entry into the
            // package.
            workbookpart.Workbook.Save();
            // Close the document.
            spreadsheetDocument.Close();
        }

        /// <summary>
        /// Save the table.
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="products"></param>
        public static void Save(string filepath, List<Formatki.Cennik.a2c_dystrybutorzy.Product> products)
        {
            // Open the document for editing.
            using (SpreadsheetDocument spreadSheet = SpreadsheetDocument.Open(filepath, isEditable: true))
            {
                string errMessage = string.Empty;

                try
                {
                    // The header is row 1 with five string cells, A1 to E1, and the data rows
                    // below use the same column letters in the same order.
                    Row row = new Row()
                    {
                        RowIndex = 1
                    };
                    Cell cell = new Cell()
                    {
                        CellReference = "A1",
                        CellValue = new CellValue("Symbol"),
                        DataType = CellValues.String
                    };
                    row.AppendChild(cell);
                    cell = new Cell()
                    {
                        CellReference = "B1",
                        CellValue = new CellValue("Symbol dostawcy"),
                        DataType = CellValues.String
                    };
                    row.AppendChild(cell);
                    cell = new Cell()
                    {
                        CellReference = "C1",
                        CellValue = new CellValue("Nazwa produktu"),
                        DataType = CellValues.String
                    };
                    row.AppendChild(cell);
                    cell = new Cell()
                    {
                        CellReference = "D1",
                        CellValue = new CellValue("Dystrybutor"),
                        DataType = CellValues.String
                    };
                    row.AppendChild(cell);
                    cell = new Cell()
                    {
                        CellReference = "E1",
                        CellValue = new CellValue("Data modyfikacji"),
                        DataType = CellValues.String
                    };
                    row.AppendChild(cell);
                    // Always writes into the first worksheet part, which for a file from
                    // CreateSpreadsheetWorkbook is its only sheet; the header is appended first so
                    // row indexes rise in document order.
                    SheetData sheetData = spreadSheet.WorkbookPart.WorksheetParts.First().Worksheet.GetFirstChild<SheetData>();
                    sheetData.AppendChild(row);
                    // Starts at 2 so the first product sits just under the header; for example,
                    // the third product gets RowIndex 4 and cells A4 to E4.
                    uint counter = 2;
                    foreach (Product product in products)
                    {
                        row = new Row() { RowIndex = counter };

                        // For each property, null becomes an empty string and anything else goes
                        // through ToString; the result then passes through XmlString before it is
                        // stored as a String-typed cell.
                        cell = new Cell()
                        {
                            CellReference = $"A{counter}",
                            CellValue = new CellValue((product.Symbol == null ? string.Empty : product.Symbol.ToString()).XmlString()),
                            DataType = CellValues.String
                        };
                        row.AppendChild(cell);

                        cell = new Cell()
                        {
                            CellReference = $"B{counter}",
                            CellValue = new CellValue((product.SymbolDostawcy == null ? string.Empty : product.SymbolDostawcy.ToString()).XmlString()),
                            DataType = CellValues.String
                        };
                        row.AppendChild(cell);

                        cell = new Cell()
                        {
                            CellReference = $"C{counter}",
                            CellValue = new CellValue((product.NazwaProduktu == null ? string.Empty : product.NazwaProduktu.ToString()).XmlString()),
                            DataType = CellValues.String
                        };
                        row.AppendChild(cell);
                        cell = new Cell()
                        {
                            CellReference = $"D{counter}",
                            CellValue = new CellValue((product.Dystrybutor == null ? string.Empty : product.Dystrybutor.ToString()).XmlString()),
                            DataType = CellValues.String
                        };
                        row.AppendChild(cell);

                        // Modyfikacja is written as text from ToString, so the sheet holds it as a
                        // string rather than a numeric date.
                        cell = new Cell()
                        {
                            CellReference = $"E{counter}",
                            CellValue = new CellValue((product.Modyfikacja == null ? string.Empty : product.Modyfikacja.ToString()).XmlString()),
                            DataType = CellValues.String
                        };
                        row.AppendChild(cell);

                        sheetData.AppendChild(row);

                        // Advances once per product, keeping each row's RowIndex in step with the
                        // numbers in its cell references.
                        counter++;

                    }
                    
                }
                catch (Exception ex)
                {
                    // Any exception here is collected into errMessage and rethrown to the caller.
                    errMessage += ex.Message;
                    // A bare throw keeps the original stack trace, and the explicit worksheet save
                    // below is not reached.
                    throw;
                }
                // Saving the worksheet after the try block writes the appended rows.
                spreadSheet.WorkbookPart.WorksheetParts.First().Worksheet.Save();
                // Close the document.
                spreadSheet.Close();
            }

        }
    }
}
