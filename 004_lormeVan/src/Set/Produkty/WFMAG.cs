/*
 * Implements iProdukty against a database reached through erp_api.wapro helpers, a
 * WaproDataContext, and one scalar SQL function. Every database call casts Conn to SqlConnection
 * and Trans to SqlTransaction, so callers must set both first. Only the tax-code lookup, the
 * external-shop flag, the EAN search and the service check do real work. Adding, photo, PW and
 * field-editing calls throw NotSupportedException, and GetGrupa returns an empty list. Errors are
 * mostly reported through ErrMsg or sentinel values rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using erp_api;
using calbetro.Core.web;

namespace lormeVan.Set.Produkty
{
    class WFMAG : iProdukty
    {
         string err;
         object conn;
         object trans;
         /// <summary>
         /// Held for callers through Konfiguracja; no method here reads it.
         /// </summary>
         Ustawienia konf;

        public string ErrMsg
        {
            get { return err; }
            set { err = value; }
        }

        public object Conn
        {
            get {  return conn; }
            set { conn = value; }
        }

        public object Trans
        {
            get { return trans; }
            set { trans = value; }
        }

        public Ustawienia Konfiguracja
        {
            get { return konf; }
            set { konf = value; }
        }

        public List<int> GetGrupa(List<string> skus)
        {
            return new List<int> ();
        }

        public bool Dodaj(Produkt Produkt)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A rate of 0 means the VAT code is looked up by symbol; any other rate looks it up by its
        /// numeric value. Both return the code as a string, and lookup exceptions propagate to the
        /// caller.
        /// </summary>
        public string GetTax(string symbol, decimal tax)
        {
            if (tax == 0)
            {
                return erp_api.wapro.sys.znajdzKodVAT(symbol, (SqlConnection)Conn, (SqlTransaction)Trans).ToString();
            }
            else
            {
                return erp_api.wapro.sys.znajdzKodVAT(tax, (SqlConnection)Conn, (SqlTransaction)Trans).ToString();
            }
        }

        public bool DodajPW(Contener ds, BackgroundWorker bw)
        {
            throw new NotSupportedException();
        }

        public bool DodajZdjecie(int TowarId, DaneZdjecia dane)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Tries the ARTYKUL8s table first and falls back to ARTYKULs. Returns true after the first
        /// successful SubmitChanges, and false with ErrMsg from the second failure.
        /// </summary>
        public bool SetSklepInternet(int TowarId, bool znacznik)
        {
            using (WaproDataContext ctx = new WaproDataContext((SqlConnection)Conn))
            {
                ctx.Transaction = (SqlTransaction)Trans;
                try
                {
                    // FirstOrDefault returns null when no row matches. The property assignment
                    // then throws, which also sends control to the ARTYKULs attempt. For example,
                    // znacznik true stores 1 and false stores 0.
                    ctx.ARTYKUL8s.Where(a => a.ID_ARTYKULU == (decimal)TowarId).FirstOrDefault().AKTYWNY_DLA_SYS_ZEW = (byte)(znacznik == true ? 1 : 0);
                    ctx.SubmitChanges();
                    return true;
                }
                catch (Exception ex)
                {

                    try
                    {
                        ctx.ARTYKULs.Where(a => a.ID_ARTYKULU == (decimal)TowarId).FirstOrDefault().AKTYWNY_DLA_SYS_ZEW = (byte)(znacznik == true ? 1 : 0);
                        ctx.SubmitChanges();
                        return true;
                    }
                    catch (Exception txa)
                    {
                        // Only the fallback's message is kept; the first exception is discarded.
                        ErrMsg = txa.Message;
                    }
                }
                
                
            }

            return false;
        }

        /// <summary>
        /// Id 0 with an empty Symbol means nothing was found. Id -1 means the lookup threw.
        /// </summary>
        public SearchSKU SzukajEAN(string EAN, int magazyn)
        {
            SearchSKU tmp = new SearchSKU() { Id = 0, Symbol = String.Empty };
            try
            {
                erp_api.wapro.sys.SearchSKU wyn = erp_api.wapro.sys.SearchEAN(EAN, magazyn, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (wyn != null)
                {
                    tmp.Id = wyn.Id;
                    tmp.Symbol = wyn.Symbol;
                }
            }
            catch (Exception)
            {
                tmp.Id = -1;
                tmp.Symbol = String.Empty;
            }
            return tmp;
        }

        public int Szukaj(string symbol, string EAN, string poCzymSzkac, bool wyszukajproduktEAN)
        {
            throw new NotSupportedException();
        }

        public bool ZmienPoleDodatkowe(string pole, string wartosc, int produkt)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A few fixed symbols count as services without a database round trip. Any other symbol is
        /// classified by dbo.czyKarta, and only the exact result "usluga" counts as a service.
        /// </summary>
        public bool CzyUsluga(string symbol, string poCzymSzukac, int magazyn)
        {
            bool czy = false;
            switch (symbol)
            {
                case "X-0000000005":
                case "X#00000000008":
                case "USLUGA_TRANS":
                case "USLUGA_GWARANC":
                    czy = true;
                    break;
                case "kum.31.01.2016":
                    czy = true;
                    break;
                case "s#ER/12/999/01":
                    czy = true;
                    break;
                case "ABTRANSPORT":
                    czy = true;
                    break;
                case "transport":
                    czy = true;
                    break;
                default:
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand("select dbo.czyKarta(@poCzymSzukac, @symbol, @magazyn)", (SqlConnection)Conn))
                        {
                            cmd.Transaction = (SqlTransaction)Trans;
                            // A null poCzymSzukac is sent as SQL NULL, and a null symbol becomes
                            // an empty string.
                            cmd.Parameters.AddWithValue("@poCzymSzukac", (object)poCzymSzukac ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("@symbol", symbol ?? String.Empty);
                            cmd.Parameters.AddWithValue("@magazyn", magazyn);
                            // If the function returns NULL, ExecuteScalar yields null and ToString
                            // throws. The catch then records the message and returns false.
                            czy = cmd.ExecuteScalar().ToString() == "usluga";
                        }
                    }
                    catch (Exception t)
                    {
                        ErrMsg = t.Message;
                        czy = false;
                    }
                    break;
            }

            return czy;
        }
    }
}
