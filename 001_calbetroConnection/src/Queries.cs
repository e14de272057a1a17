/*
 * Holds three T-SQL batches that list the online user databases whose schema contains marker
 * tables for a given application. Each batch walks sys.databases with a cursor, skipping master,
 * model, msdb and tempdb. It tests each database with OBJECT_ID on a three-part name and collects
 * the matches in a table variable. The result is one column named 'Baza danych', which baza_lista
 * reads by that name.
 */
namespace calbetro.Connection
{
    public class Queries
    {
        #region Subiekt

        /// <summary>
        /// Matches a database that has dbo.tw__Towar, or failing that
        /// ModelDanychContainer.Asortymenty. QUOTENAME brackets the name, so names with spaces or
        /// brackets still resolve. The TRY/CATCH prints a database whose check raises an error and
        /// moves on to the next one instead of ending the batch.
        /// </summary>
        public const string Subiekt = "DECLARE @name nvarchar(255);  " +
"DECLARE @MatchTemp TABLE(name nvarchar(255)); " +
"DECLARE vendor_cursor CURSOR FOR " +
"Select  " +
"name  " +
"from sys.databases  " +
"Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') " +
"OPEN vendor_cursor " +
"FETCH NEXT FROM vendor_cursor INTO @name " +
"WHILE @@FETCH_STATUS = 0 " +
"BEGIN " +
"BEGIN TRY " +
"if OBJECT_ID(QUOTENAME(@name) + '.dbo.tw__Towar', 'U') is not null " +
"Begin   " +
"Insert INTO @MatchTemp VALUES(@name); " +
"End " +
"else  " +
"Begin " +
"if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null " +
"Begin " +
"Insert INTO @MatchTemp VALUES(@name);  " +
"End  " +
"End " +
"END TRY " +
"BEGIN CATCH  " +
"print @name; " +
"END CATCH " +
"FETCH NEXT FROM vendor_cursor INTO @name " +
"End " +
"CLOSE vendor_cursor; " +
"DEALLOCATE vendor_cursor; " +
"Select name as 'Baza danych' from @MatchTemp";
        #endregion

        #region A2S

        /// <summary>
        /// Tests dbo.tw__Towar, then dbo.ARTYKUL, then ModelDanychContainer.Asortymenty; the else
        /// chain adds each database at most once even when several of these tables exist.
        /// </summary>
        public const string A2S = "DECLARE @name nvarchar(255);  " +
"DECLARE @MatchTemp TABLE(name nvarchar(255)); " +
"DECLARE vendor_cursor CURSOR FOR " +
"Select  " +
"name  " +
"from sys.databases  " +
"Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') " +
"OPEN vendor_cursor " +
"FETCH NEXT FROM vendor_cursor INTO @name " +
"WHILE @@FETCH_STATUS = 0 " +
"BEGIN " +
"BEGIN TRY " +
"if OBJECT_ID(QUOTENAME(@name) + '.dbo.tw__Towar', 'U') is not null " +
"Begin   " +
"Insert INTO @MatchTemp VALUES(@name); " +
"End " +
"else  " +
"Begin " +
"if OBJECT_ID(QUOTENAME(@name) + '.dbo.ARTYKUL', 'U') IS not null  " +
"Begin " +
"Insert INTO @MatchTemp VALUES(@name); " +
"End " +
"else  " +
"Begin " +
"if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null " +
"Begin " +
"Insert INTO @MatchTemp VALUES(@name);  " +
"End  " +
"End  " +
"End " +
"END TRY " +
"BEGIN CATCH  " +
"print @name; " +
"END CATCH " +
"FETCH NEXT FROM vendor_cursor INTO @name " +
"End " +
"CLOSE vendor_cursor; " +
"DEALLOCATE vendor_cursor; " +
"Select name as 'Baza danych' from @MatchTemp";
        #endregion

        #region Wapro

        /// <summary>
        /// Tests only for dbo.ARTYKUL, with the same cursor walk and error skipping as the other
        /// batches.
        /// </summary>
        public const string Wapro = "DECLARE @name nvarchar(255);  " +
"DECLARE @MatchTemp TABLE(name nvarchar(255)); " +
"DECLARE vendor_cursor CURSOR FOR " +
"Select  " +
"name  " +
"from sys.databases  " +
"Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') " +
"OPEN vendor_cursor " +
"FETCH NEXT FROM vendor_cursor INTO @name " +
"WHILE @@FETCH_STATUS = 0 " +
"BEGIN " +
"BEGIN TRY " +
"if OBJECT_ID(QUOTENAME(@name) + '.dbo.ARTYKUL', 'U') IS not null " +
"Begin   " +
"Insert INTO @MatchTemp VALUES(@name); " +
"End " +
"END TRY " +
"BEGIN CATCH  " +
"print @name; " +
"END CATCH " +
"FETCH NEXT FROM vendor_cursor INTO @name " +
"End " +
"CLOSE vendor_cursor; " +
"DEALLOCATE vendor_cursor; " +
"Select name as 'Baza danych' from @MatchTemp";
        #endregion
    }
}
