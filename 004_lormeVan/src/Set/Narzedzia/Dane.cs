/*
 * Rewrites stored image paths in many CDN tables from one fixed file prefix to another, and adds
 * covering indexes on those tables, all through a connection and transaction that the caller
 * supplies. Before calling Wykonaj, the caller sets Conn to an open SqlConnection and Trans to its
 * SqlTransaction (or null). Wykonaj runs every UPDATE first and then every CREATE INDEX, in list
 * order. Failures are not thrown: Wykonaj returns false and leaves the text in ErrMsg. The WFMAG
 * class here has the same shape but reports success without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace lormeVan.Set.Narzedzia
{
    /// <summary>
    /// Argument passed to Wykonaj; it carries only an integer exposed as IdUstawienia.
    /// </summary>
    public class Dane 
    {
        int id;

        public int IdUstawienia
        {
            get { return id; }
            set { id = value; }
        }
    }

    class SubiektGT : iNarzedzia
    {
        string err;
        object conn;
        object trans;
        /// <summary>
        /// When true, Wykonaj skips statements that create indexes; the UPDATE list ignores this
        /// flag.
        /// </summary>
        bool czyTrigery;

        public string ErrMsg
        {
            get { return err; }
            set { err = value; }
        }

        public object Conn
        {
            get { return conn; }
            set { conn = value; }
        }

        public object Trans
        {
            get { return trans; }
            set { trans = value; }
        }

        public bool CzyTrigery
        {
            get { return czyTrigery; }
            set { czyTrigery = value; }
        }

        /// <summary>
        /// Returns true when every statement ran or the connection was not open, and false after
        /// the first exception. Statements that ran before the failure are not undone here; whether
        /// they persist depends on what the caller does with Trans.
        /// </summary>
        public bool Wykonaj(Dane d)
        {
            bool isOk = true;
            // Cleared on each call so a message from an earlier failed run is not read as a new
            // error.
            ErrMsg = String.Empty;
            try
            {
                // Throws InvalidCastException when Conn is not a SqlConnection; the catch below
                // turns that into a false result.
                System.Data.SqlClient.SqlConnection co = (System.Data.SqlClient.SqlConnection)Conn;
                // Path-rewrite statements, run in the order they are added.
                List<String> lista10 = new List<string>();
                // Replaces the old prefix but filters with LIKE without a leading %, so only
                // values that start with the old prefix are changed.
                lista10.Add("UPDATE CDN.DaneDodKoduFormu   SET DoK_Opis = REPLACE(DoK_Opis,'Datafile:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE  DoK_Opis like 'Datafile:///D:/Sage/Application/Data/SubiektGT/IMG/%'");

                lista10.Add("update cdn.elementy set pesel='B13711' where pesel='BN710B13E1'");
                // Nests two calls to cdn.clearapikeydata on the column, the inner one with the old
                // prefix and the outer one with the new one. The filter has a leading %, so the
                // old prefix may appear anywhere in the value.
                lista10.Add("update cdn.artkarty set ark_zdjJPG=cdn.clearapikeydata(cdn.clearapikeydata(ark_zdjJPG,'DatafileURL','file:///D:/Sage/Application/Data/SubiektGT/IMG/'),'DatafileURL','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where ark_zdjJPG like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("update cdn.dok_topis set tos_zdjjpg=cdn.clearapikeydata(cdn.clearapikeydata(tos_zdjJPG,'DatafileURL','file:///D:/Sage/Application/Data/SubiektGT/IMG/'),'DatafileURL','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where tos_zdjJPG like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                // isnull turns a NULL column into an empty string before it is handed to
                // cdn.clearapikeydata.
                lista10.Add("update cdn.elementy set Zdjecie1=cdn.clearapikeydata(cdn.clearapikeydata(isnull(Zdjecie1,''), 'DatafileURL', 'file:///D:/Sage/Application/Data/SubiektGT/IMG/'), 'DatafileURL', 'Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where Zdjecie1 like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("update CDN.ElemFormularzaKoniec  set EFK_ConstValue =cdn.clearapikeydata(cdn.clearapikeydata(isnull(EFK_ConstValue,''), 'DatafileURL', 'file:///D:/Sage/Application/Data/SubiektGT/IMG/'), 'DatafileURL', 'Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where EFK_ConstValue like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("update CDN.ElemFormularza set EF_Value=cdn.clearapikeydata(cdn.clearapikeydata(isnull(EF_Value,''), 'DatafileURL', 'file:///D:/Sage/Application/Data/SubiektGT/IMG/'), 'DatafileURL', 'Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where EF_Value like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("update cdn.droznagi set Drg_DrgSubKod=REPLACE(Drg_DrgSubKod,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where Drg_DrgSubKod like 'file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                // The column is cast to varchar(max), and REPLACE writes that cast text back into
                // the column.
                lista10.Add("update cdn.MailMessage set MailMessage_HTML=REPLACE(CAST(MailMessage_HTML AS varchar(max)),'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where MailMessage_HTML like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("update cdn.MailMessage set MailMessage_Message=REPLACE(CAST(MailMessage_Message AS varchar(max)),'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where MailMessage_Message like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                // A second pass over columns already handled with cdn.clearapikeydata above, using
                // plain Replace. It catches any rows that still contain the old prefix anywhere in
                // the value.
                lista10.Add("UPDATE CDN.ElemFormularzaKoniec SET EFK_ConstValue=Replace(EFK_ConstValue,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE EFK_ConstValue like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("UPDATE CDN.ElemFormularza SET EF_Value=Replace(EF_Value,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE EF_Value like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("UPDATE CDN.Elementy SET Zdjecie1=Replace(Zdjecie1,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE Zdjecie1 like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("UPDATE CDN.Artkarty SET ark_zdjJPG=Replace(ark_zdjJPG,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE ark_zdjJPG like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("UPDATE CDN.dok_TOPis SET Tos_ZdjJpg=Replace(Tos_ZdjJpg,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE Tos_ZdjJpg like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("UPDATE CDN.Artzdjecia SET Azd_Sciezka=Replace(Azd_Sciezka,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE Azd_Sciezka like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("UPDATE CDN.DaneDodKoduFormu SET DoK_Opis=Replace(DoK_Opis,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE dok_opis like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");
                lista10.Add("UPDATE CDN.DroZnagi SET Drg_DrgSubKod=Replace(Drg_DrgSubKod,'file:///D:/Sage/Application/Data/SubiektGT/IMG/','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') WHERE Drg_DrgSubKod like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");

                // Runs two earlier statements again. By now their WHERE clauses match only rows
                // that still hold the old value, so a row already changed is not matched again.
                lista10.Add("update cdn.elementy set pesel='B13711' where pesel='BN710B13E1'");
                lista10.Add("update cdn.artkarty set ark_zdjJPG=cdn.clearapikeydata(cdn.clearapikeydata(ark_zdjJPG,'DatafileURL','file:///D:/Sage/Application/Data/SubiektGT/IMG/'),'DatafileURL','Datafile://///mam.callatro.local/Aplikacje$/OFFERTA/files/') where ark_zdjJPG like '%file:///D:/Sage/Application/Data/SubiektGT/IMG/%'");

                // Index statements. If an index with the same name already exists, SQL Server
                // raises an error, and Wykonaj then returns false with ErrMsg set.
                List<String> lista11 = new List<string>();
                lista11.Add("create nonclustered index IX_DPT_ZDJ_BC_DOSTAWCA_ID on CDN.DopisyTresc(DPT_DPTyp asc, DPT_DPFirma asc, DPT_DPNumer asc, DPT_DPDataSyst asc, DPT_NrSkaDok asc,  DPT_DPID asc, DPT_Split asc, DPT_SlownikNumer asc) include (DPT_Plik)");
                lista11.Add("create nonclustered index IX_DPT_ZDJ_BC_DOSTAWCA_ID_2 on CDN.dopisy(DP_GIDNumer asc, DP_GIDTyp asc, DP_GIDFirma asc, DP_GIDLp asc) include (DP_PlikODT, DP_NazwaPlikuSgn)");
                lista11.Add("create nonclustered index IX_ARTZDJECIA_BC_DOSTAWCA_ID on cdn.artZdjecia(AZD_GIDNumer asc, AZD_GIDTyp asc, AZD_TypAtrybutu asc) include ( azd_sciezka )");
                lista11.Add("create nonclustered index IX_DOK_TOZDJ_BC_DOSTAWCA_ID on cdn.dok_topis( tos_GIDNumer asc, tos_GIDTyp asc, tos_GIDFirma asc, tos_docNumber asc, tos_docTyp asc, tos_docFirma asc, tos_docSubType asc, tos_docVersion asc, tos_typ asc) include ( Tos_ZdjJpg)");
                lista11.Add("create nonclustered index IX_DRZ_KODSUB_BC_DOSTAWCA_ID on cdn.droznagi(Drg_Tabela asc, Drg_Klucz1 asc) include(Drg_DrgSubKod)");
                lista11.Add("create nonclustered index IX_ELEMENTY_BC_DOSTAWCA_ID on cdn.elementy ( Asortyment asc, LP asc, LpE asc, Zespol asc, ZLP asc, ZLpE asc, Pesel asc, Symbol asc, WersjaObca asc, KategoriaFK asc, Ilosc asc ) include( Zdjecie1)");
                lista11.Add("create nonclustered index IX_ELEMFORMKONIEC_BC_DOSTAWCA_ID on cdn.ElemFormularzaKoniec(EFK_EF_Asortyment asc, EFK_EF_LinkRodzaj asc, EFK_EF_LinkID asc, EFK_EF_FR_ID asc, EFK_EF_Id asc, EFK_StanGeneratora asc) include(EFK_ConstValue)");
                lista11.Add("create nonclustered index IX_ELEMFORMULARZA_BC_DOSTAWCA_ID on cdn.ElemFormularza(EF_Asortyment asc, EF_LinkRodzaj asc, EF_LinkID asc, EF_FR_ID asc, EF_Id) include(EF_Value)");
                lista11.Add("create nonclustered index IX_ARTKARTY_BC_DOSTAWCA_ID on cdn.artkarty(ark_id asc) include(ark_ZdjJPG)");


                // With a closed connection no statement runs, yet isOk stays true, so the call
                // still reports success.
                if (co.State == System.Data.ConnectionState.Open)
                {
                   
                    // The updates all run before any index is created.
                    foreach (string zapytanie in lista10)
                    {

                        using (SqlCommand cmd = new SqlCommand(zapytanie, co))
                        {
                            // Each command joins the caller's transaction. With a SqlTransaction
                            // on a connection, SqlCommand refuses to run without it.
                            cmd.Transaction = (SqlTransaction)Trans;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    foreach (string zapytanie in lista11)
                    {
                        // CzyTrigery decides whether the index statements run at all.
                        if (CzyTrigery)
                        {
                            // Every entry in lista11 contains this text, so when CzyTrigery is
                            // true nothing from lista11 is executed.
                            if (!zapytanie.Contains("create nonclustered index "))
                            {
                                using (SqlCommand cmd = new SqlCommand(zapytanie, co))
                                {
                                    cmd.Transaction = (SqlTransaction)Trans;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            using (SqlCommand cmd = new SqlCommand(zapytanie, co))
                            {
                                cmd.Transaction = (SqlTransaction)Trans;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the provider's message is kept. Callers learn about the failure from the
                // false result and this text.
                ErrMsg = "Błąd w trakcie edycji ścieżek dla zdjęć:" + ex.Message;
                isOk = false;
            }
            return isOk;
        }
    }

    /// <summary>
    /// Same contract as the class above, but Wykonaj does no database work.
    /// </summary>
    class WFMAG : iNarzedzia
    {
        string err;
        object conn;
        object trans;
        bool czyTrigery;

        public string ErrMsg
        {
            get { return err; }
            set { err = value; }
        }

        public object Conn
        {
            get { return conn; }
            set { conn = value; }
        }

        public object Trans
        {
            get { return trans; }
            set { trans = value; }
        }

        public bool CzyTrigery
        {
            get { return czyTrigery; }
            set { czyTrigery = value; }
        }

        public bool Wykonaj(Dane d)
        {
            // Always reports success and leaves ErrMsg unchanged.
            return true;
        }
    }
}
