/*
 * Loads settings lists from a SQL Server database into DataTables for the IUstawienia contract.
 * Callers assign Conn, plus IdUstawienia or IdFirmy where a loader reads them. Each loader builds
 * query text, either from EncryptedStrings.Decrypt or from a lormeVan.Get.Query.WFMAG instance,
 * and hands it with a table name to the private FillDT, which runs it on the shared connection.
 * FillDT and Wykonaj report failures through ErrMsg instead of throwing, and each clears ErrMsg
 * when it starts, so ErrMsg must be read right after the call it belongs to. Many interface
 * members throw NotImplementedException instead, and a static list pairs document-type ids with
 * names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Protection;
using lormeVan.Get.Ustawienia;
using lormeVan.Get.Query;

namespace lormeVan.Get.Ustawienia
{
    /// <summary>
    /// All loaders share Conn and ErrMsg with no locking. Calls on one instance must not overlap,
    /// or one call can switch the database or overwrite the error another call relies on.
    /// </summary>
    public class WFMAG : IUstawienia
    {
        /// <summary>
        /// Backs IdUstawienia. LadowanieCzasDostepnosc and LadowanieMapyWzorcowWydrukow write this
        /// id into query text, and the former also passes it as a parameter.
        /// </summary>
        private int _iduser;
        /// <summary>
        /// Backs IdFirmy, which only LadowaniePoziomowCen reads, as argument {0} of its format
        /// string.
        /// </summary>
        private int _idFirmy;
        /// <summary>
        /// Backs ErrMsg. After FillDT or Wykonaj it holds the message of the exception they caught,
        /// or empty when the call succeeded.
        /// </summary>
        private string _errmsg;
        /// <summary>
        /// Backs Conn. Nothing here opens, closes or disposes it, so the caller owns its lifetime.
        /// DataAdapter.Fill opens a closed connection by itself, but ExecuteNonQuery and
        /// ChangeDatabase need it already open.
        /// </summary>
        private SqlConnection _conn;

        public int IdUstawienia
        {
            get
            {
                return this._iduser;
            }
            set
            {
                this._iduser = value;
            }
        }

        public int IdFirmy
        {
            get
            {
                return this._idFirmy;
            }
            set
            {
                this._idFirmy = value;
            }
        }

        public string ErrMsg
        {
            get
            {
                return this._errmsg;
            }
            set
            {
                this._errmsg = value;
            }
        }

        public SqlConnection Conn
        {
            get
            {
                return this._conn;
            }
            set
            {
                this._conn = value;
            }
        }

        public DataTable LadowanieEmoStan()
        {
            // A fresh query object is made per call. Its emoStan text is what runs, and the
            // decrypted string becomes the DataTable's name.
            lormeVan.Get.Query.WFMAG zapytania = new lormeVan.Get.Query.WFMAG();
            string table = EncryptedStrings.Decrypt(1916786195 ^ 1916047413);
            string query = zapytania.emoStan();
            return this.FillDT(table, query, null, null, CommandType.Text);
        }

        public DataTable LadowanieTransakcji()
        {
            string table = EncryptedStrings.Decrypt(-1193642854 ^ -1194247150);
            string query = EncryptedStrings.Decrypt(-1175911101 ^ -1176137341);
            return this.FillDT(table, query, null, null, CommandType.Text);
        }

        public DataTable LadowanieDodatkoweTypy()
        {
            string table = EncryptedStrings.Decrypt(-1741646346 << 2 ^ 1623793312);
            string query = EncryptedStrings.Decrypt(-1986658494 ^ -1986086936);
            return this.FillDT(table, query, null, null, CommandType.Text);
        }

        public DataTable LadowanieGrupyTw()
        {
            string table = EncryptedStrings.Decrypt(1043704522 ^ 1044308194);
            string query = EncryptedStrings.Decrypt(unchecked (2136905656 + -725466770) ^ 1412190004);
            return this.FillDT(table, query, null, null, CommandType.Text);
        }

        public DataTable LadowanieKontroliRezerwacji()
        {
            // XOR is associative and commutative, so the three operands give the same key in any
            // grouping.
            string table = EncryptedStrings.Decrypt(-473407370 ^ -1392035796 ^ 1321475778);
            string query = EncryptedStrings.Decrypt(395150159 ^ 394708249);
            return this.FillDT(table, query, null, null, CommandType.Text);
        }

        /// <summary>
        /// Throws on every call, like the other NotImplementedException members below. Through
        /// IUstawienia this surfaces as an exception, not as an empty table with ErrMsg set.
        /// </summary>
        public DataTable Filtr(string DataTable)
        {
            throw new NotImplementedException();
        }

        public DataTable LadowaniePanstwa()
        {
            lormeVan.Get.Query.WFMAG zapytania = new lormeVan.Get.Query.WFMAG();
            // ~x equals -x - 1, so ~-1446824641 is 1446824640 before the XOR.
            string table = EncryptedStrings.Decrypt(~-1446824641 ^ 1446480896);
            string query = zapytania.Panstwa();
            return this.FillDT(table, query, null, null, CommandType.Text);
        }

        public DataTable LadowanieStawkaVAT()
        {
            lormeVan.Get.Query.WFMAG zapytania = new lormeVan.Get.Query.WFMAG();
            // 1307574423 - -1315319263 = 2622893686 exceeds int.MaxValue, so unchecked wraps it to
            // -1672073610 before the XOR.
            string table = EncryptedStrings.Decrypt(unchecked (1307574423 - -1315319263) ^ -1671600026);
            string query = zapytania.StawkaVAT();
            return this.FillDT(table, query, null, null, CommandType.Text);
        }

        public DataTable LadowanieStawkaVAT2()
        {
            lormeVan.Get.Query.WFMAG zapytania = new lormeVan.Get.Query.WFMAG();
            string table = EncryptedStrings.Decrypt(unchecked (973940519 + 1887839859) ^ -1432876124);
            string query = zapytania.StawkaVAT2();
            return this.FillDT(table, query, null, null, CommandType.Text);
        }

        /// <summary>
        /// The caller chooses the DataTable name here, unlike the parameterless overload further
        /// down, which names the table itself.
        /// </summary>
        public DataTable LadowanieWalut(string dataTable)
        {
            // >> on a negative int keeps the sign and rounds toward negative infinity: -329344878
            // >> 3 is -41168110, not -41168109.
            string query = EncryptedStrings.Decrypt(-329344878 >> 3 ^ -41429674);
            return this.FillDT(dataTable, query, null, null, CommandType.Text);
        }

        public DataTable LadowanieRaportow(string dataTable)
        {
            string query = EncryptedStrings.Decrypt(2017798302 ^ 2018062042);
            return this.FillDT(dataTable, query, null, null, CommandType.Text);
        }

        public DataTable LadowanieUrzadzenFiskalnych()
        {
            string table = EncryptedStrings.Decrypt(unchecked (-1344055055 + 855401912) ^ -489364085);
            string query = EncryptedStrings.Decrypt(769601008 ^ 768850852);
            return this.FillDT(table, query, null, null, CommandType.Text);
        }


        public DataTable Flaga()
        {
            throw new NotImplementedException();
        }

        public DataTable FlagaAll()
        {
            throw new NotImplementedException();
        }

        public bool FlagaInsert()
        {
            throw new NotImplementedException();
        }

        public DataTable FlagaWejscie()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieAtrybutow()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs a statement that returns no rows. It returns true when ExecuteNonQuery completes;
        /// otherwise it returns false and ErrMsg holds the exception message. When baza is
        /// non-empty, the connection switches to that database for the command, and ch keeps the
        /// previous name to switch back to afterwards.
        /// </summary>
        private bool Wykonaj(string query, List<SqlParameter> par = null, string baza = null)
        {
            bool result = true;
            this.ErrMsg = string.Empty;
            try
            {
                string ch = string.Empty;
                if (baza != null && baza != string.Empty)
                {
                    ch = this.Conn.Database;
                    this.Conn.ChangeDatabase(baza);
                }
                using (SqlCommand command = new SqlCommand(query, this.Conn))
                {
                    if (par != null && par.Count > 0)
                    {
                        // Parameters join this command's collection. An SqlParameter can belong to
                        // only one collection at a time, so the same objects cannot be added to
                        // another command while this one holds them.
                        foreach (SqlParameter pr in par)
                        {
                            command.Parameters.Add(pr);
                        }
                    }
                    // Zero removes the command timeout, so a long statement blocks the caller
                    // until the server finishes.
                    command.CommandTimeout = 0;
                    command.ExecuteNonQuery();
                }
                if (baza != null && baza != string.Empty)
                {
                    this.Conn.ChangeDatabase(ch);
                }
            }
            catch (Exception e)
            {
                result = false;
                this.ErrMsg = e.Message;
            }
            return result;
        }

        public DataTable LadowanieCzasDostepnosc(bool sprawdz)
        {
            // When sprawdz is true, two statements run before the load, so the select below sees
            // their changes. Their bool results are not checked, and FillDT clears ErrMsg again,
            // so neither step's outcome is visible after this method returns.
            if (sprawdz)
            {
                // - binds tighter than ^: -2080107988 - -784596360 is -1295511628, which is then
                // XORed. The id is inserted by string.Format as text, and Format throws before any
                // SQL runs if the text has a placeholder above {0}.
                string sql = string.Format(EncryptedStrings.Decrypt(-2080107988 - -784596360 ^ -1295738856), this.IdUstawienia);
                this.Wykonaj(sql, null, null);
                sql = string.Format(EncryptedStrings.Decrypt(1494170347 ^ 1493410711), this.IdUstawienia);
                this.Wykonaj(sql, null, null);
            }
            // Here the id goes in as an Int input parameter, while the two statements above get it
            // as formatted text.
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter()
            {
                Value = this.IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = EncryptedStrings.Decrypt(130381744 ^ 67834825 ^ 63860655)
            });
            // Shares the shifted value -41168110 with LadowanieWalut(string), but the XOR operand
            // differs, so the key differs too.
            string table = EncryptedStrings.Decrypt(-329344878 >> 3 ^ -41902638);
            // The two Replace calls run in order on the decrypted text. Every occurrence of the
            // first search string is replaced, then the second search runs over that result, so
            // text inserted by the first replacement can itself be matched by the second.
            string query = EncryptedStrings.Decrypt(-537439291 ^ -537125575).Replace(EncryptedStrings.Decrypt(1916786195 ^ 1916793853), EncryptedStrings.Decrypt(122449299 ^ 122105023)).Replace(EncryptedStrings.Decrypt(1639758973 ^ 1638933417), EncryptedStrings.Decrypt(~-1805489156 ^ 1804678161));
            return this.FillDT(table, query, param, null, CommandType.Text);
        }

        public DataTable LadowanieCzasuRealizacji()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieDostepnoscProduktu()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieFormyPlatnosci(string table)
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieGrupyKh()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieHandlowcow()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieHandlowcowS2S()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieJezykow()
        {
            throw new NotImplementedException();
        }


        public DataTable LadowanieJezykow2()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieKategorii()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieKategoriiInv()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieMagazynow(string dataTable, int oddzial = 0)
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieNazwyProducenta()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieNazwyProduktu()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieParametrow()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowaniePlatnosciSubiekt()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowaniePolWlasnych(string dataTable)
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieLokalizacja(string dataTable)
        {
            throw new NotImplementedException();
        }

        public DataTable LadowaniePolWlasnychKontrahentow(string dataTable)
        {
            throw new NotImplementedException();
        }

        public DataTable LadowaniePoziomowCen(string dataTable, bool cena_zakupu = false, bool IsProductPrice = true)
        {
            // string.Format puts IdFirmy at {0} and, when cena_zakupu is true, an extra decrypted
            // fragment at {1}; when it is false, {1} becomes empty. A placeholder above {1} makes
            // Format throw a FormatException here, before FillDT, so it is not caught into ErrMsg.
            string query = string.Format(EncryptedStrings.Decrypt(-959448550 ^ -960275916), this.IdFirmy, cena_zakupu ? EncryptedStrings.Decrypt(-667878001 ^ -667132203) : string.Empty);
            return this.FillDT(dataTable, query, null, null, CommandType.Text);
        }

        public DataTable LadowaniePracownikow(string dataTable)
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieSkroconegoOpisu()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieSpedytorow()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieStatusow(string DataTable)
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieSymboluProduktu(bool @extension = false)
        {
            string query = EncryptedStrings.Decrypt(unchecked (1307574423 - -1315319263) ^ -1671787076);
            // ~2107430142 is -2107430143; the string decrypted from that key names the returned
            // table.
            return this.FillDT(EncryptedStrings.Decrypt(~2107430142 ^ -2107089201), query, null, null, CommandType.Text);
        }

        public DataTable LadowanieUstawien()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieUwag()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieWag()
        {
            throw new NotImplementedException();
        }

        public DataTable SprawdzZestawy(string column)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs query on Conn and returns a DataTable named dataTable. On failure it does not
        /// throw: ErrMsg gets the message and the table comes back empty or with the rows loaded
        /// before the error. An optional baza switches the connection's database for this query
        /// only, and ct lets callers run other command types, though every caller shown passes
        /// Text.
        /// </summary>
        private DataTable FillDT(string dataTable, string query, List<SqlParameter> par = null, string baza = null, CommandType ct = CommandType.Text)
        {
            this.ErrMsg = string.Empty;
            DataTable dt = new DataTable(dataTable);
            // ch stays empty unless a database switch was requested, and that is how the catch
            // decides whether to restore.
            string ch = string.Empty;
            try
            {
                if (baza != null && baza != string.Empty)
                {
                    ch = this.Conn.Database;
                    this.Conn.ChangeDatabase(baza);
                }
                using (SqlCommand command = new SqlCommand(query, Conn)
                {
                    CommandType = ct
                })
                using (SqlDataAdapter da = new SqlDataAdapter(command))
                {
                    if (par != null && par.Count > 0)
                    {
                        // Parameters are added after the adapter is built. This works because the
                        // adapter holds this same command object and reads its parameters only
                        // when Fill runs.
                        command.Parameters.AddRange(par.ToArray());
                    }
                    // Fill opens Conn if it is closed and closes it again afterwards; a connection
                    // that was already open stays open.
                    da.Fill(dt);
                }
                if (baza != null && baza != string.Empty)
                {
                    this.Conn.ChangeDatabase(ch);
                }
            }
            catch (Exception e)
            {
                this.ErrMsg = e.Message;
                // After an exception the original database is restored here.
                if (ch != string.Empty)
                {
                    // A failure while restoring is swallowed, so ErrMsg keeps the original query
                    // error.
                    try
                    {
                        this.Conn.ChangeDatabase(ch);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return dt;
        }

        public DataTable LadowanieOpisu()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieRotacjiSubiekt()
        {
            throw new NotImplementedException();
        }

        public DataTable LadowanieRotacjiSubiektTypy()
        {
            throw new NotImplementedException();
        }


        public DataTable LadowanieMapyWzorcowWydrukow()
        {
            // IdUstawienia is appended as decimal text to the end of the decrypted query, so an id
            // of 7 adds the character 7. Here it is not passed as a parameter.
            string sql = EncryptedStrings.Decrypt(-1175911101 ^ -1176133021) + IdUstawienia.ToString();
            // -1227146261 >> 2 is -306786566, rounded toward negative infinity, before the XOR.
            return FillDT(EncryptedStrings.Decrypt(-1227146261 >> 2 ^ -306369250), sql, null, null, CommandType.Text);
        }


        public DataTable LadowanieWzorcowWydrukow()
        {
            string query = EncryptedStrings.Decrypt(769601008 ^ 768836982);
            return this.FillDT(EncryptedStrings.Decrypt(unchecked (-305852862 + 1663477481) ^ 1356877913), query, null, null, CommandType.Text);
        }

        public DataTable LadowanieWalut()
        {
            // 1563249018 << 2 is 6252996072 minus 2^32, that is 1958028776; the bits shifted past
            // 32 are dropped.
            string query = EncryptedStrings.Decrypt(1563249018 << 2 ^ 1958316336);
            return this.FillDT(EncryptedStrings.Decrypt(unchecked (-163359016 - 623118260) ^ -787175326), query, null, null, CommandType.Text);
        }




        /// <summary>
        /// Static and shared by all instances. Each name is decrypted once, when the class's static
        /// fields are initialised, and later reads see the same objects. The list is mutable, so a
        /// change made through any reference is visible everywhere.
        /// </summary>
        public static List<TypDokumentu> Dokumenty = new List<TypDokumentu>()
        {
            new TypDokumentu ()
            {
                // The ids are 1, 2, 11 and 16 in that order. 2 and 11 equal TypyDokumentow.FS and
                // TypyDokumentow.WZ, so those enum values can be matched to list entries by Id.
                Id = 1,
                Name  = EncryptedStrings.Decrypt(-607846661 ^ -607758635)
            },
            new TypDokumentu ()
            {
                Id = 2,
                Name  = EncryptedStrings.Decrypt(-227875944 >> 1 ^ -113646894)
            },
            new TypDokumentu ()
            {
                Id = 11,
                Name  = EncryptedStrings.Decrypt(-1839378169 ^ -1839264073)
            },
            new TypDokumentu ()
            {
                Id = 16,
                Name  = EncryptedStrings.Decrypt(unchecked (2136905656 + -725466770) ^ 1412188748)
            }
        };

        /// <summary>
        /// Only two of the ids in Dokumenty have enum names here; 1 and 16 have none.
        /// </summary>
        public enum TypyDokumentow
        {
            FS = 2,
            WZ = 11
        }

        /// <summary>
        /// A mutable Id and Name pair with no validation, so duplicate or negative ids are
        /// accepted.
        /// </summary>
        public class TypDokumentu
        {

            private int _id;

            public int Id
            {
                get
                {
                    return this._id;
                }
                set
                {
                    this._id = value;
                }
            }

            /// <summary>
            /// Nazwa typu dokumentu
            /// </summary>
            private string _name;

            public string Name
            {
                get
                {
                    return this._name;
                }
                set
                {
                    this._name = value;
                }
            }
        }
        /// <summary>
        /// Throws on every call, like the other unimplemented loaders.
        /// </summary>
        public DataTable DodawanieParametrow()
        {
            throw new NotImplementedException();
        }
    }
}
