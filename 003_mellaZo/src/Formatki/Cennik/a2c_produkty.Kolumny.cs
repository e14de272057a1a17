/*
 * Builds the list of column descriptions for a grid. The single static method creates one
 * formatGrid object per column, with its key name, header text, display format, editability,
 * visibility, alignment and order slot, and returns all seventy in a fixed sequence. Just before
 * the first entry is built, the shared member order is set to 1. After that, each entry reads the
 * class member Order while it is built, so an entry's place in the list and the Order value it
 * gets are tied together. Three columns get their editability from checks in produkty, using the
 * caller's Conn and Sklep; every other setting is a constant.
 */
#pragma warning disable 1591
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

using Telerik.WinControls.UI;

using emoToolKit.objekty.baza.action;


namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        #region Pobranie opis grid_main
        /// <summary>
        /// Creates a new list on each call, so a caller can change the returned list without
        /// affecting later calls. Conn and Sklep are used only to decide whether przelicznik, nazwa
        /// and flaga are editable. The connection is neither opened nor closed here; it is only
        /// passed on to the three produkty checks. If any of those checks throws, the exception
        /// leaves this method and no list is returned. The result holds seventy entries, nine of
        /// which are hidden.
        /// </summary>
        private static List<formatGrid> getField(System.Data.SqlClient.SqlConnection Conn, int Sklep)
        {
            // The list is filled only by the Add calls below. Nothing is removed or reordered
            // afterwards, so each entry's index is the position at which it is written in this
            // method.
            List<formatGrid> kolomny = new List<formatGrid>();
            // order is written from a static method, so it is a member shared by the whole class
            // rather than by one form. Each call sets it back to 1 before any entry reads Order.
            // Moving this line below the first Add would let that entry read Order before the
            // reset.
            order = 1;
            // Each object initializer reads Order when its Add runs, so entries read Order in the
            // same sequence as they are written here. Inserting a new entry anywhere adds one more
            // read before every entry that follows it. indeks_materialowy itself is read-only,
            // right-aligned and uses the format "D".
            kolomny.Add(new formatGrid()
                {
                    Name = "indeks_materialowy",
                    Formating = "D",
                    Header = "indeks_materialowy",
                    ReadOnly = true,
                    Visible = true,
                    Order = Order,
                    Aligment = DataGridViewContentAlignment.MiddleRight
                }
            );
            // sel is one of the columns that are always editable. The full set of columns with
            // ReadOnly fixed to false is sel, cena_netto, Typ, data_mod, aktywny, nrKat and nrPoz.
            // Three more columns depend on the produkty checks.
            kolomny.Add(new formatGrid()
            {
                Name = "sel",
                Formating = string.Empty,
                Header = "sel",
                ReadOnly = false,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            // The key is delete, but the header shown to the user is X. Name and Header are
            // separate values, so code that looks up this column by its key must use delete, not
            // the visible text.
            kolomny.Add(new formatGrid()
            {
                Name = "delete",
                Formating = string.Empty,
                Header = "X",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            // The key picture is shown under the header Foto. The text column currentFoto near the
            // end is a separate entry with its own settings.
            kolomny.Add(new formatGrid()
            {
                Name = "picture",
                Formating = string.Empty,
                Header = "Foto",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            // cena_netto is editable and uses "C". If Formating is applied as a .NET standard
            // format string, "C" shows the value as currency in the current culture, so 12.5
            // appears with that culture's currency symbol and its usual number of decimals.
            kolomny.Add(new formatGrid()
            {
                Name = "cena_netto",
                ReadOnly = false,
                Formating = "C",
                Header = "Cena\r\n netto",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // cena_netto_1 and cena_netto_2 share cena_netto's format and alignment but are
            // read-only. Of the two, only cena_netto_1 is visible.
            kolomny.Add(new formatGrid()
            {
                Name = "cena_netto_1",
                ReadOnly = true,
                Formating = "C",
                Header = "Średnia\r\n onlin",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // Visible is false, so this column is described but hidden. It stays in the list and
            // still reads Order like every other entry.
            kolomny.Add(new formatGrid()
            {
                Name = "cena_netto_2",
                ReadOnly = true,
                Formating = "C",
                Header = "Średnia\r\nrzeczywista",
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // Several entries from here on leave Aligment unset, so they keep whatever value
            // formatGrid gives that property when it is not assigned.
            kolomny.Add(new formatGrid()
            {
                Name = "indeks_handlowy",
                ReadOnly = true,
                Formating = "",
                Header = "Indeks\r\nhandlowy",
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "indeks_katalogowy",
                ReadOnly = true,
                Formating = "",
                Header = "Indeks\r\nkatalogowy",
                Visible = true,
                Order = Order
            }
            );
            // ReadOnly is the negation of produkty.CzyZmienicEAN, called with "EAN", Conn and
            // Sklep. A true result makes przelicznik editable and false locks it. The check runs
            // every time getField runs.
            kolomny.Add(new formatGrid()
            {
                Name = "przelicznik",
                ReadOnly = !produkty.CzyZmienicEAN("EAN", Conn, Sklep),
                Formating = "",
                Header = "Przelicznik",
                Visible = true,
                Order = Order
            }
            );
            // This follows the same pattern as przelicznik, using CzyZmienicNazwe with the key
            // "nazwa". The three checks run in the order the entries are written: przelicznik's
            // first, then nazwa's, with flaga's last.
            kolomny.Add(new formatGrid()
            {
                Name = "nazwa",
                ReadOnly = !produkty.CzyZmienicNazwe("nazwa", Conn, Sklep),
                Formating = "",
                Header = "Nazwa",
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "tags",
                ReadOnly = true,
                Formating = "",
                Header = "Tagi",
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "waga",
                ReadOnly = true,
                Formating = "",
                Header = "Waga",
                Visible = true,
                Order = Order
            }
            );
            // This is hidden, like cena_netto_2 and cena_netto_rabat. It uses "C" and right
            // alignment, so it would show as currency if it were made visible.
            kolomny.Add(new formatGrid()
            {
                Name = "cena_katalogowa",
                ReadOnly = true,
                Formating = "C",
                Header = "Cena\r\n katalogowa",
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // rabat has no format. The later entry Rabat2 shows the same header text, Rabat, so
            // the two columns can only be told apart by Name.
            kolomny.Add(new formatGrid()
            {
                Name = "rabat",
                ReadOnly = true,
                Formating = "",
                Header = "Rabat",
                Visible = true,
                Order = Order
            }
            );
            // cena_netto_rabat is hidden and has an empty format, unlike NettoRab further down,
            // which is visible and uses "C".
            kolomny.Add(new formatGrid()
            {
                Name = "cena_netto_rabat",
                ReadOnly = true,
                Formating = "",
                Header = "Cena netto\r\n po rabacie",
                Visible = false,
                Order = Order
            }
            );
            // vat, in lower case, and the later Vat are separate entries whose names differ only
            // in letter case. vat has no format, while Vat uses "P".
            kolomny.Add(new formatGrid()
            {
                Name = "vat",
                ReadOnly = true,
                Formating = "",
                Header = "VAT",
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "cena_brutto",
                ReadOnly = true,
                Formating = "",
                Header = "Cena brutto",
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "waluta",
                ReadOnly = true,
                Formating = "",
                Header = "Waluta",
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "jednostka",
                ReadOnly = true,
                Formating = "",
                Header = "Jedn. miary",
                Visible = true,
                Order = Order
            }
            );

            // Linia is read-only, visible and has no alignment set.
            kolomny.Add(new formatGrid() {
                Name = "Linia",
                ReadOnly = true,
                Formating = "",
                Header = "Linia",
                Visible = true,
                Order = Order 
            }
            );
            // Typ is editable and right-aligned.
            kolomny.Add(new formatGrid()
            {
                Name = "Typ",
                ReadOnly = false,
                Formating = "",
                Header = "Typ",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // The key Kat/podkat contains a slash and differs in letter case from its header,
            // Kat/Podkat.
            kolomny.Add(new formatGrid()
            {
                Name = "Kat/podkat",
                ReadOnly = true,
                Formating = "",
                Header = "Kat/Podkat",

                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );            
            kolomny.Add(new formatGrid()
            {
                Name = "Producent",
                ReadOnly = true,
                Formating = "",
                Header = "Producent",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            // If Formating is applied as a .NET format string, "P" multiplies the value by 100 and
            // adds a percent sign. A stored 0.15 therefore shows as 15 %, so the data must hold
            // fractions, not whole percentages.
            kolomny.Add(new formatGrid()
            {
                Name = "Rabat_dz",
                ReadOnly = true,
                Formating = "P",
                Header = "Rabat_dz.",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
                
            }
            );            
            kolomny.Add(new formatGrid()
            {
                Name = "Marka",
                ReadOnly = true,
                Formating = "",
                Header = "Marka",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "Kraj",
                ReadOnly = true,
                Formating = "C",
                Header = "Kraj",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // Rabat2 carries the header Rabat, the same text as the earlier rabat entry. It is
            // read-only and centred.
            kolomny.Add(new formatGrid()
            {
                Name = "Rabat2",
                Formating = "",
                Header = "Rabat",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "NettoRab",
                Formating = "C",
                Header = "Netto\r\nPo rab.",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // "P" applies here too: a stored 0.23 shows as 23 %.
            kolomny.Add(new formatGrid()
            {
                Name = "Vat",
                Formating = "P",
                Header = "Vat",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "Brutto",
                Formating = "C",
                Header = "Brutto",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // data_mod is editable and uses "d", the culture's short date pattern. data_od below
            // uses a custom long pattern instead.
            kolomny.Add(new formatGrid()
            {
                Name = "data_mod",
                Formating = "d",
                Header = "Dzień\r\nmodyfikacji",
                ReadOnly = false,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // ReadOnly is the negation of produkty.CzyZmienicVAT, called with the key "vat". The
            // column it controls is flaga.
            kolomny.Add(new formatGrid()
            {
                Name = "flaga",
                Formating = "",
                Header = "Flaga",
                ReadOnly = !produkty.CzyZmienicVAT("vat", Conn, Sklep),
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // The EAN column is fixed as read-only. The CzyZmienicEAN result above affects only
            // przelicznik.
            kolomny.Add(new formatGrid()
            {
                Name = "EAN",
                Formating = "",
                Header = "Kod EAN",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // aktywny, nrKat and nrPoz are all editable and centred.
            kolomny.Add(new formatGrid()
            {
                Name = "aktywny",
                Formating = "",
                Header = "Aktywny\r\ncennik",
                ReadOnly = false,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "nrKat",
                Formating = "",
                Header = "Nr\r\nkat.",
                ReadOnly = false,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "nrPoz",
                Formating = "",
                Header = "Nr\r\npoz.",
                ReadOnly = false,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            // The custom pattern gives the full day name, the day without a leading zero, the full
            // month name and a four-digit year, separated by commas.
            kolomny.Add(new formatGrid()
            {
                Name = "data_od",
                Formating = "dddd, d, MMMM yyyy",
                Header = "Od dnia",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // The key f_exp is shown under the header eksport.
            kolomny.Add(new formatGrid()
            {
                Name = "f_exp",
                Formating = "",
                Header = "eksport",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "Uwagi",
                Formating = "",
                Header = "Uwagi",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            // For currentFoto and conditionsPrice, the header text is the same as the key.
            kolomny.Add(new formatGrid()
            {
                Name = "currentFoto",
                Formating = "",
                Header = "currentFoto",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "conditionsPrice",
                Formating = "",
                Header = "conditionsPrice",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // From here on, every entry is named kolumna_N with the header Kolumna N. N matches
            // the entry's 1-based position in the list, because 42 named entries come before
            // kolumna_43. The run ends at kolumna_70, the seventieth and last entry. Adding or
            // removing an entry above this point breaks the match between number and position.
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_43",
                Formating = "",
                Header = "Kolumna 43",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_44",
                Formating = "",
                Header = "Kolumna 44",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            // kolumna_45 is hidden. Within this run, only it and kolumna_63 to kolumna_66 have
            // Visible set to false.
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_45",
                Formating = "",
                Header = "Kolumna 45",
                ReadOnly = true,
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_46",
                Formating = "",
                Header = "Kolumna 46",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_47",
                Formating = "",
                Header = "Kolumna 47",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_48",
                Formating = "",
                Header = "Kolumna 48",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_49",
                Formating = "",
                Header = "Kolumna 49",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_50",
                Formating = "",
                Header = "Kolumna 50",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_51",
                Formating = "",
                Header = "Kolumna 51",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_52",
                Formating = "",
                Header = "Kolumna 52",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_53",
                Formating = "",
                Header = "Kolumna 53",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // kolumna_54 is the only placeholder with a non-empty format, "D".
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_54",
                Formating = "D",
                Header = "Kolumna 54",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_55",
                Formating = "",
                Header = "Kolumna 55",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_56",
                Formating = "",
                Header = "Kolumna 56",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_57",
                Formating = "",
                Header = "Kolumna 57",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_58",
                Formating = "",
                Header = "Kolumna 58",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_59",
                Formating = "",
                Header = "Kolumna 59",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_60",
                Formating = "",
                Header = "Kolumna 60",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_61",
                Formating = "",
                Header = "Kolumna 61",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_62",
                Formating = "",
                Header = "Kolumna 62",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            }
            );
            // This starts a run of four hidden, right-aligned placeholders, kolumna_63 to
            // kolumna_66.
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_63",
                Formating = "",
                Header = "Kolumna 63",
                ReadOnly = true,
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_64",
                Formating = "",
                Header = "Kolumna 64",
                ReadOnly = true,
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_65",
                Formating = "",
                Header = "Kolumna 65",
                ReadOnly = true,
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_66",
                Formating = "",
                Header = "Kolumna 66",
                ReadOnly = true,
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            }
            );
            // The last four placeholders leave Aligment unset.
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_67",
                Formating = "",
                Header = "Kolumna 67",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_68",
                Formating = "",
                Header = "Kolumna 68",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_69",
                Formating = "",
                Header = "Kolumna 69",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            kolomny.Add(new formatGrid()
            {
                Name = "kolumna_70",
                Formating = "",
                Header = "Kolumna 70",
                ReadOnly = true,
                Visible = true,
                Order = Order
            }
            );
            // Returns the full list. Visible only hides a column, so the nine hidden entries are
            // still in the list.
            return kolomny;
        }
        #endregion
    }
}
