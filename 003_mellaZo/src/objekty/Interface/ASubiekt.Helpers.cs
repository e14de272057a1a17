/*
 * Supports a class that reads from and writes to an ERP database. A reflection helper sets a named
 * property on any object and converts the value to that property's type, unwrapping nullable
 * types. The public methods share the connections Conn and ConnERP, the data context dcSubiekt and
 * the optional event log evLog. Price-level names are read through Conn, and a record's existence
 * is checked through dcSubiekt. A warehouse and its address row are inserted through ConnERP in
 * one transaction, which is committed only when both inserts succeed.
 */
using mellaZo.model.ERP.GT;
using calbetro.Core.Helpers;
using subiekt_api.slownik;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace mellaZo.objekty.Interface
{
    internal partial class ASubiekt : IProgram
    {
        #region Private functions

        /// <summary>
        /// Looks up a public property by name, converts the value with ChangeType and assigns it.
        /// Any failure is swallowed, such as an unknown name (property stays null) or a value that
        /// cannot be converted. In that case the same object comes back unchanged.
        /// </summary>
        object ChangeGivenValue(object @object, string propertyName, object value)
        {
            PropertyInfo property = null;
            try
            {
                property = @object.GetType().GetProperty(propertyName);

                property.SetValue(@object, ChangeType(value, property.PropertyType), null);
            }
            catch (Exception)
            {
            }

            return @object;
        }

        /// <summary>
        /// For a Nullable&lt;T&gt; target, null returns null and any other value is converted to T.
        /// For example, "5" with int? becomes Convert.ChangeType("5", typeof(int)), which is 5. For
        /// a non-nullable value type, Convert.ChangeType throws on null.
        /// </summary>
        static object ChangeType(object value, Type conversion)
        {
            var t = conversion;

            if (t.IsGenericType && t.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {

                if (value == null)
                {
                    return null;
                }

                t = Nullable.GetUnderlyingType(t);
            }

            return Convert.ChangeType(value, t);
        }


        #endregion

        #region Public functions

        public string[] NazwyCen()
        {
            // Defaults are returned when tw_Parametr has no rows or the query fails before any row
            // is read.
            string[] nazwy = new string[10];
            nazwy[0] = "Ceta";
            nazwy[1] = "Hurtowa";
            nazwy[2] = "Detaliczna";
            nazwy[3] = "Cena2";
            nazwy[4] = "Cena3";
            nazwy[5] = "Cena5";
            nazwy[6] = "Cena6";
            nazwy[7] = "Cena7";
            nazwy[8] = "Cena8";
            nazwy[9] = "Cena9";

            try
            {
                using (DataTable tbl = new DataTable())
                {
                    using (SqlCommand cmd = new SqlCommand(@"select * from tw_Parametr", Conn))
                    {
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.Fill(tbl);
                        }
                    }

                    // Index i takes column twp_NazwaCeny{i+1}. With several rows, the last row's
                    // names win. An exception part-way through a row leaves a mix of read names
                    // and defaults.
                    foreach (DataRow row in tbl.Rows)
                    {
                        nazwy[0] = row["twp_NazwaCeny1"].ToString();
                        nazwy[1] = row["twp_NazwaCeny2"].ToString();
                        nazwy[2] = row["twp_NazwaCeny3"].ToString();
                        nazwy[3] = row["twp_NazwaCeny4"].ToString();
                        nazwy[4] = row["twp_NazwaCeny5"].ToString();
                        nazwy[5] = row["twp_NazwaCeny6"].ToString();
                        nazwy[6] = row["twp_NazwaCeny7"].ToString();
                        nazwy[7] = row["twp_NazwaCeny8"].ToString();
                        nazwy[8] = row["twp_NazwaCeny9"].ToString();
                        nazwy[9] = row["twp_NazwaCeny10"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                // Without an event log, the error is dropped and the caller still gets the array.
                if (evLog != null) evLog.WriteEntry("Wystąpił błąd: " + ex.Message, EventLogEntryType.Error);
            }

            return nazwy;
        }

        /// <summary>
        /// Returns true when dcSubiekt holds at least one tw__Towar row with tw_Id equal to the
        /// argument. Count() runs as a query against the data context.
        /// </summary>
        public bool CheckAtrybut(int idAtrybutu)
        {
            bool ok = false;
            var query = dcSubiekt.tw__Towar.Where(p => p.tw_Id == idAtrybutu);

            if(query.Count() > 0)
            {
                ok = true;
            }

            return ok;

        }

        public Message AddWarehouse(string Name, string Symbol)
        {
            Message message = new Message { Description = "Błąd podczas dodawnia magazynu", Result = false };
            // BeginTransaction sits outside the try, so a failure here reaches the caller. ConnERP
            // must be an open SqlConnection.
            SqlTransaction t = ((SqlConnection)ConnERP).BeginTransaction();

            magazyn magazyn;

            try
            {
                magazyn = new subiekt_api.slownik.magazyn();
                magazyn.Conn = (SqlConnection)ConnERP;
                magazyn.Transaction = t;
                magazyn.Mag_nazwa = Name;
                magazyn.Mag_opis = "";
                magazyn.Mag_status = 1;
                magazyn.Mag_symbol = Symbol;
                magazyn.Mag_glowny = false;

                // Sprawdz returns the id of a warehouse with this symbol, or 0 when none exists.
                magazyn.Mag_id = subiekt_api.slownik.magazyn.Sprawdz(Symbol, (SqlConnection)ConnERP, t);
                if (magazyn.Mag_id == 0)
                {
                    // A new id is taken inside the same transaction, so a rollback discards it
                    // together with the rows.
                    magazyn.Mag_id = subiekt_api.sys.Identity("MAGAZYN", (SqlConnection)ConnERP, t);
                    if (magazyn.Dodaj())
                    {
                        // Re-reading the id by symbol ties the address to the row as stored.
                        magazyn.Mag_id = subiekt_api.slownik.magazyn.Sprawdz(Symbol, (SqlConnection)ConnERP, t);

                        subiekt_api.kontr.Adres a = new subiekt_api.kontr.Adres();
                        a.Conn = (SqlConnection)ConnERP;
                        a.Trans = t;
                        a.Adr_Id = subiekt_api.sys.Identity("ADRES", (SqlConnection)ConnERP, t);
                        a.Adr_IdObiektu = magazyn.Mag_id;
                        a.Adr_Nazwa = magazyn.Mag_nazwa;
                        a.Adr_NazwaPelna = magazyn.Mag_nazwa;
                        a.Adr_TypAdresu = 7;

                        if (a.Dodaj())
                        {
                            message.Result = true;
                        }
                        else
                        {
                            message.Result = false;
                            message.Description = a.ErrMsg;
                        }
                    }
                    else
                    {
                        message.Description = magazyn.ErrMsg;
                        message.Result = false;
                    }
                }
                else
                {
                    // An existing symbol counts as success. Nothing is inserted, and the empty
                    // transaction is committed.
                    message.Result = true;
                    message.Description = "Magazyn już istnieje";
                }
            }
            catch (Exception ex)
            {
                message.Description = ex.Message;
                message.Result = false;
            }
            finally
            {
                magazyn = null;
            }

            // The outcome rests only on message.Result. An exception or either failed insert rolls
            // back the warehouse and its address together.
            if (!message.Result)
            {
                t.Rollback();
            }
            else
            {
                t.Commit();
            }
            t.Dispose();

            return message;
        }

       

        #region Constructor

        public ASubiekt()
        {
            // tl starts as an empty string instead of null.
            tl = String.Empty;
        }

        #endregion



        #endregion
    }
}
