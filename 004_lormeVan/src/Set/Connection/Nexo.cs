/*
 * Opens an InsERT Moria (Sfera) session for the iConnection contract and keeps the ADO.NET helper
 * connection and the session handle in the shared Wejcie object held in Dane, which must be set
 * before Open is called. Open reads settings through DbConnectionConfiguration and opens a
 * SqlConnection to the chosen database. It then either reuses the handle cached in the static
 * Wejcie.ConnStat, or logs an operator in through MenedzerPolaczen and caches the new handle.
 * Rollback undoes work by deleting the customer order whose id is in Dane.OrderId. Dispose closes
 * the SqlConnection and drops the handles but leaves the static cache in place.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using calbetro.Connection.Connection;
using calbetro.Connection.Connection.Configuration;
using calbetro.Connection.Connection.Helpers;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Connection
{
    public class Nexo : iConnection, IDisposable
    {

    #region Prywatne Pola

            private String _ErrMsg;
            private String _ConnStr;
            private Wejcie _Dane;

            /// <summary>
            /// Connection manager created by the non-cached branch of Open; its password check and
            /// Polacz call produce the session handle.
            /// </summary>
            private MenedzerPolaczen _mp;

            private DanePolaczenia _danePolaczenia;

    #endregion


        #region Prywatne Właściwości

        public string ErrMsg
        {
            get { return _ErrMsg; }
            set { _ErrMsg = value; }
        }
        public string ConnStr
        {
            get { return _ConnStr; }
            set { _ConnStr = value; }
        }
        public Wejcie Dane
        {
            get { return _Dane; }
            set { _Dane = value; }
        }

        private MenedzerPolaczen mp
        {
            get { return _mp; }
            set { _mp = value; }
        }

        private DanePolaczenia danePolaczenia
        {
            get { return _danePolaczenia; }
            set { _danePolaczenia = value; }
        }
        #endregion


        #region iConnection Members

            /// <summary>
            /// This overload ignores its argument, sets ErrMsg to a fixed message and always
            /// returns false.
            /// </summary>
            public Boolean Open( String ConnStr )
        {
            ErrMsg = emoTools.Ogolne.decrystf("<d0>1F0jcVW=<d0>17:Oáô<d0>1BGR½ú<d0>1DéMxïð<d0>19S1â÷");
            return false;
        }

        public Boolean Open(Object dbName = null)
        {
            bool zwrot = false;
            try
            {
                // This local shadows the danePolaczenia property, so the connection data built
                // below is not stored on the instance.
                DanePolaczenia danePolaczenia;

                ApplicationParameters appParams = new ApplicationParameters()
                {
                    AppName = emoTools.Ogolne.decrystf("<d0>0+jý³Ô<d0>11´Ç<d0>1Cz0×ë<d0>1FW`ð"),
                    BazaEmo = emoTools.Ogolne.decrystf("<d0>10 å\"ãÈ<d0>1C:6Óæ<d0>1978Þé"),
                    DB = emoTools.Ogolne.decrystf("<d0>19Óü¬ÍÀ<d0>1F>ýºòÄ"),
                    dbMultiple = emoTools.Ogolne.decrystf("<d0>1B_P= )<d0>18tY= 0<d0>0(ESÁÔónÁ"),
                    DBName = emoTools.Ogolne.decrystf("<d0>1GÁjÎ #½ê<d0>1@OÓðÓ"),
                    IdUstawienia = Dane.IdUstawienia
                };

                // Settings come from Dane.AppConfig and Dane.DefaultConfig combined with
                // appParams; ConnStr gets the default string, not the one built below for the
                // helper connection.
                var dbConfig = new DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, appParams);
                BaseConnectionStringHelper connStrHelper = new ConnectionStringHelper(dbConfig, appParams);
                ConnStr = connStrHelper.BuildConnectionString();

                
                string fError = string.Empty;
                // A null dbName falls back to master, and anything else is used in its string
                // form; on a successful login this same value is stored as Dane.EmoDB.
                dbName = dbName != null ? dbName.ToString() : "master";
                // The helper SqlConnection is opened only when the test connection succeeds;
                // otherwise Dane.sqlConn keeps whatever it held before, and the login below still
                // runs.
                if ((ConnectionHelper.CheckConnection(connStrHelper.BuildConnectionString(dbName.ToString()), out fError)) == true)
                {
                    Dane.sqlConn = new SqlConnection(connStrHelper.BuildConnectionString(dbName.ToString()));
                    Dane.sqlConn.Open();
                }

                // Because ConnStat is static, a handle cached by any earlier successful Open, even
                // on another instance, is reused here without a new login.
                if (Dane.TrzymajPolaczenie && Wejcie.ConnStat != null) //Zwracamy połączenie z cache
                {
                    Dane.Conn = Wejcie.ConnStat;
                    zwrot = true;
                }
                else
                {
                    // Windows authentication passes no SQL user or password; otherwise the SQL
                    // login from the configuration is used.
                    if (dbConfig.IsWindowsAuthentication)
                    {
                        danePolaczenia = DanePolaczenia.Jawne(dbConfig.Server, dbConfig.DatabaseName, true, null, null, false, null, null, null, null, null, null);
                    }
                    else
                    {
                        danePolaczenia = DanePolaczenia.Jawne(dbConfig.Server, dbConfig.DatabaseName, false, dbConfig.UserName, dbConfig.Password, false, null, null, null, null, null, null);
                    }

                    mp = new MenedzerPolaczen
                    {
                        DostepDoUI = false
                    };

                    try
                    {
                        // A false result ends Open with an ErrMsg naming the operator; an
                        // exception from this check is caught and ignored, so the code goes on to
                        // Polacz.
                        if (!mp.SprawdzHaslo(danePolaczenia, dbConfig.AppUserName, dbConfig.AppPassword))
                        {
                            ErrMsg = string.Format(emoTools.Ogolne.decrystf("<d0>0_Ó¿÷<d0>1B:´ÝäëÕ<d0>1C]±µ÷<d0>1EôËÆé×4	"), dbConfig.AppUserName);
                            return false;
                        }
                    }
                    catch (Exception e0) { }

                    var uchwyt = mp.Polacz(danePolaczenia, InsERT.Mox.Product.ProductId.Subiekt);

                    // Only a successful operator login stores the handle in Dane.Conn and in the
                    // static cache, which a later Open with TrzymajPolaczenie then reuses.
                    if (uchwyt.ZalogujOperatora(dbConfig.AppUserName, dbConfig.AppPassword) == true)
                    {
                        Dane.EmoDB = dbName.ToString();
                        Dane.ErpDB = dbConfig.DatabaseName;
                        Dane.Conn = uchwyt;
                        Wejcie.ConnStat = uchwyt; //reczne ustawienie połączenia
                        zwrot = true;

                    }
                    else
                    {
                        zwrot = false;
                        // The failure message is formatted with the operator name, the database
                        // name and the SQL user, in that order.
                        ErrMsg = string.Format(emoTools.Ogolne.decrystf("<d0>1BGpØÁÇ<d0>0@$×ÐÈÖ<d0>1D;ðð½<d0>1önÝÞÙ\n<d0>1BGpØÁÇ<d0>1FáÊöüû<d0>1/I?¯¬ç#<d0>0[>ÉÃ»Ê <d0>1GÌÅè½ë0!\n<d0>1BGpØÁÇ<d0>0ÜËÏËË<d0>1,Ã»÷"), dbConfig.AppUserName, dbConfig.DatabaseName, dbConfig.UserName);
                    }
                }
            }
            catch (Exception e)
            {
                zwrot = false;
                // Any exception from configuration, the helper connection or the login lands here;
                // Open returns false with the exception message placed into ErrMsg.
                ErrMsg = string.Format(emoTools.Ogolne.decrystf("<d0>1BGpØÁû<d0>1CNËàé.<d0>1G¢V6¬ü<d0>1E =É<d0>0!'Ë÷m3Oê<d0>1fäØÐÄÀûnÏÀ×l\r\nZASUBSKH"), e.Message);
            }
            
            return zwrot;
        }

        /// <summary>
        /// No transaction object is created: BeginTransaction only clears Dane.Trans, and Commit
        /// does nothing.
        /// </summary>
        public void BeginTransaction()
        {
            Dane.Trans = null;
        }

        public void Commit()
        {
           
        }

        public void Rollback()
        {
            // Work happens only when an order id above zero was recorded; the session handle must
            // then be a Uchwyt for the cast below.
            if (Dane.OrderId > 0)
            {
                try
                {
                    var zamowieniaZKSH = ((Uchwyt)Dane.Conn).PodajObiektTypu<InsERT.Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow>(); //Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow

                    // Errors at any step are caught and reported only through ErrMsg, so a caller
                    // must read ErrMsg to notice a failed rollback.
                    var d = zamowieniaZKSH.Dane.Wszystkie().Where(k => k.Id == Dane.OrderId).FirstOrDefault();
                    var zkp = zamowieniaZKSH.Znajdz(d);
                    zkp.Usun();
                }
                catch (Exception e) { ErrMsg = e.Message; }
            }
        }

        public void Dispose()
        {
            // Wejcie.ConnStat is left untouched, so a later Open with TrzymajPolaczenie can still
            // reuse the handle after this instance is disposed.
            if (Dane.sqlConn != null)
            {
                Dane.sqlConn.Close();
                Dane.sqlConn = null;
            }
            mp = null;
            danePolaczenia = null;
            Dane.Conn = null;
            Dane.Trans = null;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both getters return the same helper connection, which may be null when the test
        /// connection failed or after Dispose.
        /// </summary>
        public SqlConnection GetSQLConn()
        {
            return Dane.sqlConn;
        }

        public SqlConnection GetSQLConnORG()
        {
            return Dane.sqlConn;
        }
        #endregion



        /// <summary>
        /// Relies on Dane.sqlConn having been opened by Open; it switches only the helper
        /// connection, not the Sfera session.
        /// </summary>
        public void ChangeDatabase(string dbName)
        {
            Dane.sqlConn.ChangeDatabase(dbName);
        }
    }
}
