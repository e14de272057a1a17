/*
 * Helpers of the partial class ImportDokumentu that work against the caller's connection and
 * transaction. They replace custom field values with identifiers found by lookup queries stored in
 * the database, and get VAT codes, warehouse choices and document numbers from helpers that
 * Fabryka returns for a program id. They also read rotation mapping rows for a ZAM document's
 * delivery text. The rotation checks switch the passed SqlConnection to another database for one
 * query and then switch it back. The static constructor fills the shared Events list with 32
 * numbered events. The nested WarehouseOrder, PoleDodatkowe and PoleDodatkoweWynik classes only
 * carry data between these methods and the queries.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using calbetro.Core.ERP.Dokumenty;
using calbetro.Core.web;
using calbetro.Context;
using lormeVan.Set.Connection;
using lormeVan.Set.Magazyny;
using lormeVan.Set.Produkty;
using InsERT;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.DatabaseAccess;
using lormeVan.Set.Zamowienia;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu : IDisposable
    {
        /// <summary>
        /// For each field, finds the first poleWlasnePodstawowe row with pwp_Typ equal to typeField
        /// and pwp_Nazwa equal to field.Pole. If that row holds a pwp_Select query, the query is
        /// run and field.Wartosc is replaced by the Id of the first result whose Name equals the
        /// current Wartosc, ignoring case. The list is changed in place and the same list is
        /// returned.
        /// </summary>
        public static List<UwagiPolaWlasne> ReplaceFields(string ConnStr, List<UwagiPolaWlasne> fields, int typeField)
        {
            // Any exception from the connection, either query or a null Name or Wartosc ends the
            // whole loop. Fields already processed keep their new Wartosc, and the list is still
            // returned.
            try
            {
                using (dcDataContext dcDataContext = new dcDataContext(ConnStr))
                {
                    foreach (UwagiPolaWlasne field in fields)
                    {
                        // {0} and {1} are ExecuteQuery placeholders, sent as command parameters
                        // rather than pasted into the text.
                        string str = "SELECT TOP (1) [pwp_Nazwa],[pwp_Select] FROM[poleWlasnePodstawowe] WHERE [pwp_Typ] = {0} and [pwp_Nazwa] = {1}";
                        List<ImportDokumentu.PoleDodatkowe> list = dcDataContext.ExecuteQuery<ImportDokumentu.PoleDodatkowe>(str, new object[] { typeField, field.Pole }).ToList<ImportDokumentu.PoleDodatkowe>();
                        // A field with no matching definition row keeps its Wartosc unchanged.
                        if (list != null && list.Count > 0)
                        {
                            ImportDokumentu.PoleDodatkowe poleDodatkowe = Enumerable.FirstOrDefault<ImportDokumentu.PoleDodatkowe>(list);
                            if (!string.IsNullOrEmpty(poleDodatkowe.pwp_Select))
                            {
                                str = poleDodatkowe.pwp_Select;
                                // The stored query is only run if it contains text of the form
                                // Key='...' Table='...'. Without that pattern the field is left as
                                // it is.
                                Match match = new Regex("Key=\\'(.*?)\\' Table=\\'(.*?)\\'").Match(str);
                                if (match.Success)
                                {
                                    // Every occurrence of each trimmed captured value is wrapped
                                    // in single quotes. For example, with Key capturing kod, each
                                    // kod becomes 'kod', including the one inside the pattern, so
                                    // Key='kod' turns into Key=''kod''.
                                    str = str.Replace(match.Groups[1].Value.Trim(), string.Format("'{0}'", match.Groups[1].Value.Trim())).Replace(match.Groups[2].Value.Trim(), string.Format("'{0}'", match.Groups[2].Value.Trim()));
                                    // The rewritten query runs with no parameters. Its columns are
                                    // mapped to PoleDodatkoweWynik by name, so the query has to
                                    // return Name and Id columns.
                                    List<ImportDokumentu.PoleDodatkoweWynik> list2 = dcDataContext.ExecuteQuery<ImportDokumentu.PoleDodatkoweWynik>(str, new object[0]).ToList<ImportDokumentu.PoleDodatkoweWynik>();
                                    if (list2 != null)
                                    {
                                        // Both sides are lower-cased with the current culture.
                                        // When several rows share a Name, the first one returned
                                        // wins.
                                        ImportDokumentu.PoleDodatkoweWynik poleDodatkoweWynik = Enumerable.FirstOrDefault<ImportDokumentu.PoleDodatkoweWynik>(Enumerable.Where<ImportDokumentu.PoleDodatkoweWynik>(list2, (ImportDokumentu.PoleDodatkoweWynik item) => item.Name.ToLower() == field.Wartosc.ToLower()));
                                        if (poleDodatkoweWynik != null)
                                        {
                                            // From here on Wartosc holds the looked-up Id instead
                                            // of the display text.
                                            field.Wartosc = poleDodatkoweWynik.Id;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return fields;
        }

        /// <summary>
        /// Gets the product helper for the program, binds it to the caller's connection and
        /// transaction, and asks it for the tax code that matches the symbol and the percentage
        /// rate.
        /// </summary>
        private string GetVAT(string symbol, decimal tax, int program, object Conn, object Trans)
        {
            iProdukty produkt = Fabryka.GetProdukt(program);
            produkt.Conn = Conn;
            produkt.Trans = Trans;
            // A zero rate with any symbol other than "Brak VAT" is looked up as "Odwrotne
            // obciążenie". A zero rate with "Brak VAT" keeps that symbol.
            if (symbol != "Brak VAT" && tax == decimal.Zero)
            {
                symbol = "Odwrotne obciążenie";
            }
            // tax comes in as a fraction and is scaled to a percentage, so 0.23 is passed as
            // 23.00.
            return produkt.GetTax(symbol, tax * new decimal(100));
        }

        /// <summary>
        /// Sets up the warehouse helper for the program with the connection, transaction, warehouse
        /// set and search mode, then asks it to decide on one item identified by SKU and EAN for
        /// the given warehouse and company.
        /// </summary>
        private lormeVan.Set.Magazyny.CheckMagazyn GetMagazyn(string sku, string EAN, string poCzymSzkac, int magazyn, int firma, string jakieMagazyny, List<ImportDokumentu.WarehouseOrder> warehouses, int program, object Conn, object Trans)
        {
            IMagazyn magazyn1 = Fabryka.GetMagazyn(program);
            magazyn1.Conn = Conn;
            magazyn1.Trans = Trans;
            magazyn1.JakieMagazyny = jakieMagazyny;
            magazyn1.PoCzymSzukac = poCzymSzkac;
            // Each WarehouseOrder is copied field by field into a Magazyny.Warehouse, keeping list
            // order. A null warehouses list makes Select throw here.
            magazyn1.Warehouses = Enumerable.ToList<lormeVan.Set.Magazyny.Warehouse>(Enumerable.Select<ImportDokumentu.WarehouseOrder, lormeVan.Set.Magazyny.Warehouse>(warehouses, (ImportDokumentu.WarehouseOrder x) => new lormeVan.Set.Magazyny.Warehouse()
            {
                AlwaysMM = x.AlwaysMM,
                Magazyn = x.Magazyn,
                Nazwa = x.Nazwa,
                Order = x.Order,
                Wykluczenia = x.Wykluczenia
            }));
            return magazyn1.GetMagazyn(new MagazynInput()
            {
                SKU = sku,
                EAN = EAN,
                Magazyn = magazyn,
                Firma = firma
            });
        }

        /// <summary>
        /// Only suppresses finalization; nothing is released here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reads the three numbers of order idZam through the program's order helper. The helper is
        /// bound to iConn's connection and transaction and disposed once the reads finish.
        /// </summary>
        public static Numery GetNumery(int idProgramu, int idZam, lormeVan.Set.Connection.iConnection iConn)
        {
            Numery numery = new Numery();
            using (IZamowienia zamowienia = Fabryka.GetZamowienia(idProgramu))
            {
                zamowienia.Conn = iConn.Dane.Conn;
                zamowienia.Trans = iConn.Dane.Trans;
                numery.NrPelny = zamowienia.GetNumber(idZam);
                numery.NrPelnyFa = zamowienia.GetNumberFa(idZam);
                numery.NrZamowienia = zamowienia.GetNumberZam(idZam);
            }
            return numery;
        }

        /// <summary>
        /// Sprawdza czy dokument ZAM spełnia warunek magazynu odbioru
        /// </summary>
        private int CzySpelniaWarunekMagazynuOdbioru(dok zDok, SqlConnection lConn, SqlTransaction trans, int idUstawienia, string bazaEMO)
        {
            // The current database name is saved so the connection can be switched back once the
            // rotation map in bazaEMO has been read.
            string dbName = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);

            // Stays 0 when no active type-2 mapping matches the delivery text or when the query
            // fails.
            int rotacja = 0;
            try
            {
                // The context wraps the caller's open connection and uses its transaction, so the
                // read runs inside that transaction.
                using (dcDataContext data = new dcDataContext(lConn))
                {
                    data.Transaction = trans;

                    // Active type-2 rows for the setting are loaded into memory first. The
                    // delivery text is then compared in C#, which is an exact, case-sensitive
                    // match, and the first matching row supplies the warehouse id.
                    var rM = data.rotacja_mapas.Where(x => x.rotm_Aktywny == true &&
                                       x.rotm_Ustawienie == idUstawienia && x.rotm_Typ == 2).ToList()
                                       .Where(x => x.rotm_NazwaDostawa == zDok.Dok_DostawaTekst).FirstOrDefault();
                    if (rM != null)
                    {
                        rotacja = rM.rotm_SubiektMagazynId;
                    }
                }
            }
            catch (Exception)
            { }

            // This runs after the try/catch, so a failed query still returns the connection to its
            // original database.
            lConn.ChangeDatabase(dbName);

            return rotacja;
        }

        /// <summary>
        /// Sprawdza czy dokument ZAM spełnia warunek rotacji
        /// </summary>
        private bool CzySpelniaWarunekRotacji(dok zDok, SqlConnection lConn, SqlTransaction trans, int idUstawienia, string bazaEMO)
        {
            string dbName = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);

            // Stays false when no matching type-1 row exists or when the query throws.
            bool spelnia = false;
            try
            {
                using (dcDataContext data = new dcDataContext(lConn))
                {
                    data.Transaction = trans;

                    // Unlike the type-2 lookup, the whole filter including the delivery text is
                    // translated to SQL. The text comparison therefore follows the database
                    // collation.
                    if (data.rotacja_mapas.Where(x => x.rotm_NazwaDostawa == zDok.Dok_DostawaTekst && x.rotm_Aktywny == true &&
                                                x.rotm_Ustawienie == idUstawienia && x.rotm_Typ == 1).FirstOrDefault() != null)
                    {
                        spelnia = true;
                    }
                }
            }
            catch (Exception)
            { }

            lConn.ChangeDatabase(dbName);

            return spelnia;
        }

        /// <summary>
        /// Returns the entry with the highest Wskaznik. When several entries share that highest
        /// value, the one with the earliest DataUtworzenia wins. For example, with values 1.2, 1.5
        /// (newer) and 1.5 (older), the older 1.5 entry is returned.
        /// </summary>
        private WspolczynnikRotacji ZwrocNajgorszaRotacje(List<WspolczynnikRotacji> rotacja)
        {
            WspolczynnikRotacji najgorszaRotacja = Enumerable.FirstOrDefault<WspolczynnikRotacji>(Enumerable.OrderByDescending<WspolczynnikRotacji, decimal>(rotacja, (WspolczynnikRotacji wskaznik) => wskaznik.Wskaznik));

            // The date ordering only applies to a tie at the maximum. OrderBy is stable, so
            // entries with equal dates keep their list order and the first of them is returned.
            if (Enumerable.Count<WspolczynnikRotacji>(Enumerable.Where<WspolczynnikRotacji>(rotacja, (WspolczynnikRotacji wskaznik) => wskaznik.Wskaznik == najgorszaRotacja.Wskaznik)) > 1)
                return Enumerable.FirstOrDefault<WspolczynnikRotacji>(Enumerable.OrderBy<WspolczynnikRotacji, DateTime>(Enumerable.Where<WspolczynnikRotacji>(rotacja, (WspolczynnikRotacji wskaznik) => wskaznik.Wskaznik == najgorszaRotacja.Wskaznik), (WspolczynnikRotacji wskaznik) => wskaznik.DataUtworzenia));

            return najgorszaRotacja;
        }

        /// <summary>
        /// Each instance gets its own ConnectionInfo.
        /// </summary>
        public ImportDokumentu()
        {
            connectionInfo = new ConnectionInfo();
        }

        static ImportDokumentu()
        {
            // Events is static, so it is shared by all instances and filled once before the type
            // is first used. Ids run from 1 to 32 without gaps, and RemoveQueue is set separately
            // for each event.
            Events = new List<Event>()
            {
                new Event()
                {
                    Id = 1,
                    Name = "Przed prezwalidacją",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 2,
                    Name = "Przed realizcaja (rezerwacją)",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 3,
                    Name = "Przed zapisaniem do Subiekt GT - przed zapisaniem dokumentu",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 4,
                    Name = "Przed Potwierdzenie dostępności",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 5,
                    Name = "Przed generowaniem listu przewozowego",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 6,
                    Name = "Przed drukiem",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 7,
                    Name = "Przed realizacją",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 8,
                    Name = "Przed płatnościami",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 9,
                    Name = "Przed zapisem uwag do Subiekt GT",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 10,
                    Name = "Przed zmianą statusu w zewnętrznych systemach",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 11,
                    Name = "Przed zakończczeniem działań na pojedynczym dokumencie",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 12,
                    Name = "Przed generowaniem faktury",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 13,
                    Name = "Przed zaimportowaniem dokumentu do idosell",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 14,
                    Name = "Przed zapisem statusu do dokumentu w programie zewnętrznym",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 15,
                    Name = "Przed prezwalidacją dokumentu KOR_S",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 16,
                    Name = "Po stworzeniu WZ",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 17,
                    Name = "Zapisanie na końcu do Subiekt GT - przed zapisaniem dokumentu ZAM",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 18,
                    Name = "Zapisanie w historii przebiegu realizacji",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 19,
                    Name = "Potwierdzenie dostępności w AR",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 20,
                    Name = "Po stworzeniu WZKOR dla rezerwacji z domu",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 21,
                    Name = " Potwierdzenie sprzedaży INT na podstawie sklep.example",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 22,
                    Name = "Przed cofnięciem płatności",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 23,
                    Name = "Cofnięcie zwrotu",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 24,
                    Name = "Zmiana dostawcy na podstawie Rotacji",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 25,
                    Name = "Przed przeksięgowaniem dokumentu ZAM",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 26,
                    Name = "Razem z REZKOR po anulowaniu ZREAL",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 27,
                    Name = "Przed dodaniem dokumentu do serwera (SzablonyProgramow)",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 28,
                    Name = "Przed zmianą numeracji dokumentu sprzedaży",
                    RemoveQueue = true
                },
                new Event()
                {
                    Id = 29,
                    Name = "Po przeksięgowaniu dokumentu ZAM",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 30,
                    Name = "Przed stworzeniem REZKOR",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 31,
                    Name = "Przed drukiem - po sprawdzeniu dostarczyciela i przelicznik",
                    RemoveQueue = false
                },
                new Event()
                {
                    Id = 32,
                    Name = "Przed wyslaniem zamowienia, kasowanie aukcji po sprzedazy",
                    RemoveQueue = false
                }
            };
        }

        /// <summary>
        /// Settings for one warehouse as passed to GetMagazyn. All five values are copied one to
        /// one into Magazyny.Warehouse.
        /// </summary>
        public class WarehouseOrder
        {
            private string nazwa;

            private string wykluczenia;

            private int magazyn;

            private int order;

            private bool alwaysMM;

            public bool AlwaysMM
            {
                get
                {
                    return alwaysMM;
                }
                set
                {
                    alwaysMM = value;
                }
            }

            public int Magazyn
            {
                get
                {
                    return magazyn;
                }
                set
                {
                    magazyn = value;
                }
            }

            public string Nazwa
            {
                get
                {
                    return nazwa;
                }
                set
                {
                    nazwa = value;
                }
            }

            public int Order
            {
                get
                {
                    return order;
                }
                set
                {
                    order = value;
                }
            }

            public string Wykluczenia
            {
                get
                {
                    return wykluczenia;
                }
                set
                {
                    wykluczenia = value;
                }
            }

            public WarehouseOrder()
            {
            }
        }

        /// <summary>
        /// Row shape for the definition query in ReplaceFields. The property names equal the
        /// selected column names so that ExecuteQuery can fill them.
        /// </summary>
        public class PoleDodatkowe
        {
            private string _pwpNazwa;

            private string _pwpSelect;

            public string pwp_Nazwa
            {
                get
                {
                    return _pwpNazwa;
                }
                set
                {
                    _pwpNazwa = value;
                }
            }

            public string pwp_Select
            {
                get
                {
                    return _pwpSelect;
                }
                set
                {
                    _pwpSelect = value;
                }
            }

            public PoleDodatkowe()
            {
            }
        }

        /// <summary>
        /// Row shape for a stored lookup query. Name is compared with the field's current value,
        /// and Id becomes the field's new value.
        /// </summary>
        public class PoleDodatkoweWynik
        {
            private string _name;

            private string _id;

            public string Id
            {
                get
                {
                    return _id;
                }
                set
                {
                    _id = value;
                }
            }

            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            public PoleDodatkoweWynik()
            {
            }
        }
    }
}
