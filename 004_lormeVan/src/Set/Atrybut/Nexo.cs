/*
 * Implements iAtrybut for two backends so that attributes can be linked to or unlinked from a
 * product, and created by name. The Nexo class works through an InsERT.Moria Uchwyt held in Conn
 * and receives the product as an IAsortyment object. SubiektGT needs a SqlConnection in Conn and a
 * SqlTransaction in Trans, receives the product as a boxed int id and delegates to subiekt_api.
 * The caller must set Conn, and Trans where used, before calling. It reads ErrMsg after a false
 * result.
 */
using InsERT.Moria.Asortymenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.Validation;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Atrybut
{
    /// <summary>
    /// Conn must hold a Uchwyt, or the casts throw and are caught as errors; Trans is not read by
    /// this class.
    /// </summary>
    public class Nexo : iAtrybut
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        public bool DodajAtrybut(object Towar, int IdCechy)
        {
            #region wartosci publiczne

            int idCechy = IdCechy;
            string idTowar = string.Empty;
            bool ret = true;

            #endregion wartosci publiczne

            CechaAsortymentu cecha = null;
            ICechyAsortymentu cechy = null;

            try
            {
                // An id of zero or below skips all work and the method returns true.
                if (idCechy > 0)
                {
                    cechy = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();
                    cecha = null;
                    // If no attribute has this id, cecha stays null, nothing is added, and the
                    // result is still true.
                    if (cechy.Dane.Wszystkie().Where(e => e.Id == idCechy).Count() > 0)
                        cecha = cechy.Dane.Wszystkie().Where(e => e.Id == idCechy).First();

                    // A null Towar only changes the local idCechy; the method returns true.
                    if (Towar != null) //Na Nexo pobierany jest bezpośrednio obiekt Towar i dodawany do niego atrybut
                    {
                        // Adding only when the product lacks the attribute makes repeated calls
                        // no-ops that return true; a false from Zapisz makes the result false.
                        if (cecha != null && ((IAsortyment)Towar).Dane.Cechy.Where(b=>b.Id==cecha.Id).Count() == 0)
                        {
                            ((IAsortyment)Towar).Dane.Cechy.Add(cecha);
                            if (!((IAsortyment)Towar).Zapisz())
                            {
                                ret = false;

                                foreach (ITypedDataErrorInfo property in ((IAsortyment)Towar).Bledy)
                                    foreach (IGrouping<IDataError, string> propertyError in property.MemberErrors)
                                        string.Format("Towar: {0}, StanEMO Atrybut bład: {1}", ((IAsortyment)Towar).Dane.Symbol, propertyError.Key);
                            }
                        }
                    }
                    else { idCechy = -1; }
                }
            }
            catch (Exception ex)
            {
                // An exception fills ErrMsg and makes the method return false.
                ErrMsg = ex.Message;
                ret = false;
            }
            finally
            {
                cechy = null;
                cecha = null;
            }
            return ret;
        }

        /// <summary>
        /// Mirrors DodajAtrybut but clears ErrMsg first and removes the attribute only when exactly
        /// one matching entry exists.
        /// </summary>
        public bool UsunAtrybut(object Towar, int IdCechy)
        {
            #region wartosci publiczne

            int idCechy = IdCechy;
            ErrMsg = string.Empty;
            bool ret = true;

            #endregion wartosci publiczne

            CechaAsortymentu cecha = null;
            ICechyAsortymentu cechy = null;

            try
            {
                if (idCechy > 0)
                {
                    cechy = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();
                    cecha = null;
                    if (cechy.Dane.Wszystkie().Where(e => e.Id == idCechy).Count() > 0)
                        cecha = cechy.Dane.Wszystkie().Where(e => e.Id == idCechy).First();

                    if (Towar != null)
                    {
                        // With no matching attribute, or not exactly one entry on the product,
                        // ErrMsg gets a message but the result stays true.
                        if (cecha != null && ((IAsortyment)Towar).Dane.Cechy.Where(b => b.Id == cecha.Id).Count() == 1)
                        {
                            ((IAsortyment)Towar).Dane.Cechy.Remove(cecha);
                            if (!((IAsortyment)Towar).Zapisz())
                            {
                                ret = false;

                                // Each error overwrites ErrMsg, so only the last one is kept.
                                foreach (ITypedDataErrorInfo property in ((IAsortyment)Towar).Bledy)
                                    foreach (IGrouping<IDataError, string> propertyError in property.MemberErrors)
                                        ErrMsg = string.Format("Towar: {0}, StanEMO Atrybut usu__ bład: {1}", ((IAsortyment)Towar).Dane.Symbol, propertyError.Key);
                            }
                        }
                        else
                        {
                            idCechy = -1;
                            ErrMsg = "Atrybut nie istnieje w tabeli [CechyAsortymentu]";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception fills ErrMsg and makes the method return false.
                ErrMsg = ex.Message;
                ret = false;
            }
            finally
            {
                cechy = null;
                cecha = null;
            }
            return ret;
        }

        /// <summary>
        /// Finds an attribute by name with Znajdz and reuses its id; otherwise it creates one, sets
        /// Nazwa and saves it. IdCecha is -1 when saving fails or an exception occurs.
        /// </summary>
        public bool Dodaj(string Nazwa, out int IdCecha)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            ICechaAsortymentu cecha = null;
            ICechyAsortymentu cechy = null;

            try
            {
                cechy = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();
                cecha = cechy.Znajdz(Nazwa);
                if (cecha == null)
                {
                    cecha = cechy.Utworz();
                    cecha.Dane.Nazwa = Nazwa;
                    if (!cecha.Zapisz())
                    {
                        IdCecha = -1;
                        ret = false;
                        // Errors are appended to ErrMsg, one per line.
                        foreach (ITypedDataErrorInfo property in cecha.Bledy)
                            foreach (IGrouping<IDataError, string> propertyError in property.MemberErrors)
                                ErrMsg += propertyError.Key?.ToString() + Environment.NewLine;
                    }
                    else
                        IdCecha = cecha.Dane.Id;
                }
                else
                    IdCecha = cecha.Dane.Id;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                ret = false;
                IdCecha = -1;
            }
            finally
            {
                cecha = null;
                cechy = null;
            }
            return ret;
        }
    }
    internal class SferaGT
    {
    }

    /// <summary>
    /// Conn and Trans are cast to SqlConnection and SqlTransaction, and Towar is unboxed to int.
    /// There is no try/catch, so a wrong type throws to the caller.
    /// </summary>
    public class SubiektGT : iAtrybut
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        public bool DodajAtrybut(object Towar, int IdCechy)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            subiekt_api.pro.Cecha cecha = new subiekt_api.pro.Cecha();

            cecha.Transaction = (System.Data.SqlClient.SqlTransaction)Trans;
            cecha.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            cecha.IdCecha = IdCechy;
            cecha.IdTowar = (int)Towar;
            // When Sprawdz returns true nothing is inserted and the result is true. Otherwise a
            // new id is taken from subiekt_api.sys.Identity for "ce_id" on the same connection and
            // transaction before Dodaj.
            if (!cecha.Sprawdz())
            {
                cecha.Id = subiekt_api.sys.Identity("ce_id", (System.Data.SqlClient.SqlConnection)Conn, (System.Data.SqlClient.SqlTransaction)Trans);
                if (!cecha.Dodaj())
                {
                    ErrMsg = cecha.ErrMsg;
                    ret = false;
                }
            }
            cecha = null;
            return ret;
        }

        public bool UsunAtrybut(object Towar, int IdCechy)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            subiekt_api.pro.Cecha cecha = new subiekt_api.pro.Cecha();

            cecha.Transaction = (System.Data.SqlClient.SqlTransaction)Trans;
            cecha.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            cecha.IdCecha = IdCechy;
            cecha.IdTowar = (int)Towar;

            if (!cecha.Usun())
            {
                ErrMsg = cecha.ErrMsg;
                ret = false;
            }

            cecha = null;
            return ret;
        }

        public bool Dodaj(string Nazwa, out int IdCecha)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            subiekt_api.kat.Kategoria cecha = new subiekt_api.kat.Kategoria();

            cecha.Conn = (System.Data.SqlClient.SqlConnection)Conn;
            cecha.Trans = (System.Data.SqlClient.SqlTransaction)Trans;
            cecha.Nazwa = Nazwa;
            // SprawdzNazwa returns the id for the name, and a value below 1 triggers DodajNazwa.
            // The name is then looked up again to get the new id. If DodajNazwa fails, ErrMsg gets
            // the prefixed message, and IdCecha may stay below 1.
            IdCecha = cecha.SprawdzNazwa(cecha.Nazwa);
            if (IdCecha < 1)
            {
                if (!cecha.DodajNazwa())
                {
                    ret = false;
                    ErrMsg = string.Format("EmoConSE15: {0}", cecha.ErrMsg);
                }
                IdCecha = cecha.SprawdzNazwa(cecha.Nazwa);
            }

            cecha = null;
            return ret;
        }
    }
}
