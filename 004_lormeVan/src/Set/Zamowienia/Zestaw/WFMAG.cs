/*
 * Reads a product or kit row set from SQL Server through ADO.NET and turns each row into a
 * ZestawProdukt carrying quantity, net and gross price, VAT rate, symbol, name, unit and EAN. Of
 * its properties, GetComponent reads only Conn and Trans, which it casts to SqlConnection and
 * SqlTransaction. Both must be assigned before the call, because the query runs on that connection
 * inside that transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

namespace lormeVan.Set.Zamowienia.Zestaw
{
    class WFMAG : iZestaw //mag		  
    {
        #region Properties

        private string _poleLokalizacja;
        public string PoleLokalizacja { get { return _poleLokalizacja; } set { _poleLokalizacja = value; } }

        private object _cennik;
        public object Cennik { get { return _cennik; } set { _cennik = value; } }

        private decimal _netto;
        public decimal Netto { get { return _netto; } set { _netto = value; } }

        private decimal _brutto;
        public decimal Brutto { get { return _brutto; } set { _brutto = value; } }

        private bool _breakTheKitByPrice;
        public bool BreakTheKitByPrice {get { return _breakTheKitByPrice; } set { _breakTheKitByPrice = value; } }

        private object _conn;
        public object Conn { get { return _conn; } set { _conn = value; } }

        private object _trans;
        public object Trans { get { return _trans; } set { _trans = value; } }

        private object _cennikText;
        public object CennikText { get { return _cennikText; } set { _cennikText = value; } }

        private calbetro.Core.web.Zestaw _withXML;
        public calbetro.Core.web.Zestaw WithXML { get { return _withXML; } set { _withXML = value; } }
        #endregion

        #region Constructors

        /// <summary>
        /// Only PoleLokalizacja gets a starting value; the object properties stay null and the
        /// number and flag properties stay at zero and false.
        /// </summary>
        public WFMAG()
        {
            _poleLokalizacja = string.Empty;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns one ZestawProdukt per row found for the id in zestaw; returns an empty list
        /// when nothing matches. The result is not pre-sized or deduplicated, so a product matched
        /// by several EAN rows appears once per match.
        /// </summary>
        public List<calbetro.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu, int zestaw, decimal? cenaKompletu = null)
        {
            List<calbetro.Core.web.ZestawProdukt> zestawy = new List<calbetro.Core.web.ZestawProdukt>();
            
            //MAG
            string query = @"
                    select T.st_Expl, T.TW_TwId, T.TW_Symbol, T.TW_TwKod, T.TW_Nazwa, TW_VatSp as TW_VAT, T.TW_PrzelicznikMag as TW_Przelicznik, T.TW_JednMiarSymbol as JM, T.TW_EANKod as EAN,  T.TW_PodstCena as TW_Cena, T.VATN, T.VATW 
                    from 
                    (select 1 as st_Expl, tw.TW_TwId, tw.TW_Symbol, tw.TW_Symbol as TW_TwKod, tw.TW_Nazwa, tw.TW_VatSp, tw.TW_PrzelicznikMag, tw.TW_JednMiarSymbol, tw.TW_EANKod, tw.TW_PodstCena, vat.VAT_Nazwa as VATN, vat.VAT_Wartosc as VATW 
                    from CDN.Towary tw 
                    inner join CDN.TwrDostEANy dest ON tw.TW_twId = dest.TD_TwID 
                    inner join cdn.Vat vat on vat.VAT_VatId = tw.TW_VatID 
                    left join cdn.TwrKpl zt on zt.TK_TwrIDKpl = tw.TW_TwId 
                    where tw.TW_TwId = @twid and zt.TK_TwrIDKpl is null 
                    union all 
                    select zt.[TK_Krotnosc] as st_Expl, tw.TW_TwId, zt.TK_Symbol as TW_Symbol, tw.TW_Symbol as TW_TwKod, tw.TW_Nazwa, tw.TW_VatSp, tw.TW_PrzelicznikMag, tw.TW_JednMiarSymbol, tw.TW_EANKod, zt.TK_Cena AS TW_PodstCena, vat.VAT_Nazwa as VATN, vat.VAT_Wartosc as VATW 
                    from CDN.Towary tw 
                    inner join CDN.TwrDostEANy dest ON tw.TW_twId = dest.TD_TwID 
                    inner join cdn.Vat vat on vat.VAT_VatId = tw.TW_VatID 
                    left join cdn.TwrKpl zt on zt.TK_TwrIDKpl = tw.TW_TwId 
                    where tw.TW_TwId = @twid   
                    and zt.TK_TwrIDKpl is not null ) as T
                    ";

             // Rows with st_Expl 1 come from the first half of the query and need an item with no
             // TwrKpl row pointing at it. Rows from the second half come one per TwrKpl row and
             // take that row's multiplicity, symbol and price. Both halves inner join TwrDostEANy
             // and Vat, so an item with no EAN row or no matching VAT row yields no rows at all.
             using (DataTable dt = new DataTable())
             {
                // The cast throws InvalidCastException if Conn holds anything other than a
                // SqlConnection.
                using (SqlCommand command = new SqlCommand(query, (SqlConnection)Conn))
                {
                     // A null Trans casts to null, and the command then runs outside any
                     // transaction. If the connection has an open local transaction, SqlClient
                     // rejects a command that does not carry it.
                     command.Transaction = (SqlTransaction)Trans; 

                     // The kit's id, which both halves of the query filter on.
                     command.Parameters.Add("@twid", SqlDbType.Int).Value = zestaw;
                     // Fill opens the connection if it is closed and closes it again afterwards; a
                     // connection that is already open stays open.
                     using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                     {
                        adapter.Fill(dt);
                   
                        for (int i = 0; i < dt.Rows.Count; ++i)
                        {
                            // The quantity comes from st_Expl: 1 for a product, the multiplicity
                            // for a kit's component. If the value cannot be parsed, it stays 0.
                            decimal ilosc = decimal.Zero;
                            // TryParse uses the current culture, just as the ToString call that
                            // produced the text does, so a decimal read from the database parses
                            // back to the same value.
                            decimal.TryParse(dt.Rows[i]["st_Expl"].ToString(), out ilosc);

                            decimal cn = decimal.Zero;
                            decimal bp = decimal.Zero;
                            decimal vat = decimal.Zero;
                            // A null TW_PodstCena gives an empty string, so TryParse fails and the
                            // net price is 0.
                            decimal.TryParse(dt.Rows[i]["TW_Cena"].ToString(), out cn);
                            if (dt.Columns.Contains("TW_PODcena"))
                                decimal.TryParse(dt.Rows[i]["TW_PODcena"].ToString(), out bp);
                            decimal.TryParse(dt.Rows[i]["TW_VAT"].ToString(), out vat);
                            // The gross price is worked out from net and VAT whenever no non-zero
                            // gross value was parsed.
                            if (bp == decimal.Zero)
                            {
                                // The VAT rate is a percentage. For example, 10.00 at 23 gives
                                // 12.30, and 9.99 at 8 gives 10.7892, which becomes 10.79.
                                // Math.Round without a mode rounds halves to even, so 2.50 at 5
                                // gives 2.625, which becomes 2.62.
                                bp = Math.Round(cn * (decimal.One + (vat / 100)), 2);
                            }                       
                            // For kit rows, Symbol holds TK_Symbol while Nazwa, EAN and JM still
                            // come from the kit item's own Towary row.
                            zestawy.Add(new calbetro.Core.web.ZestawProdukt
                            {
                                Ilosc = ilosc,
                                CenaNetto = cn,
                                CenaBrutto = bp,
                                VAT = vat,
                                Symbol = dt.Rows[i]["TW_Symbol"].ToString(),
                                Nazwa = dt.Rows[i]["TW_Nazwa"].ToString(),
                                VATNazwa = dt.Rows[i]["VATN"].ToString(),
                                JM = dt.Rows[i]["JM"].ToString(),
                                EAN = dt.Rows[i]["EAN"].ToString()
                            });
                        }
                       
                    }
                }
            }
            return zestawy;
        }
              
        #endregion
    }
}
