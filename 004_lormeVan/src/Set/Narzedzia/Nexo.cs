/*
 * Refreshes a local copy of another program's binaries and prepares supporting database objects.
 * Wykonaj reads a database name through GetNexoPath and finds the program's data folder from the
 * registry or a per-user default. It then copies plugin and addin subfolders and filtered root
 * files next to the running assembly, and writes the copied names to a log through SaveLog. Last,
 * it calls AddPromo to create two tables, a procedure and optionally a trigger. All SQL runs on
 * Conn and Trans, which must be an open SqlConnection and its transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Narzedzia
{
    public class Nexo : iNarzedzia
    {
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }
        /// <summary>
        /// When true, AddPromo skips every statement containing TRIGGER, so only the tables and the
        /// procedure are created.
        /// </summary>
        public bool CzyTrigery { get; set; }

        /// <summary>
        /// Returns true on success despite the variable name blad. Any SQL error sets ErrMsg and
        /// returns false. If the connection is not open, nothing runs and the result is still true.
        /// </summary>
        private bool AddPromo()
        {
            bool blad = true;
            try
            {
                SqlConnection conn = (SqlConnection)this.Conn;
                List<string> list_1 = new List<string>();

                // Each statement checks OBJECT_ID first, so running AddPromo again leaves existing
                // tables untouched.
                list_1.Add("IF OBJECT_ID('[dbo].[Sys_Calbetro_Road]', 'U') IS NULL CREATE TABLE [dbo].[Sys_Calbetro_Road] (  [Id] INT NOT NULL IDENTITY(1,1), [Key] VARCHAR(100) NOT NULL,CONSTRAINT [PK_Sys_Calbetro_Drogi_Dostepu] PRIMARY KEY CLUSTERED ([Id] ASC))");
                list_1.Add("IF OBJECT_ID('[dbo].[Sys_Calbetro_Road_details]', 'U') IS NULL CREATE TABLE [dbo].[Sys_Calbetro_Road_details] ( [IdCalbetro] INT NOT NULL , [KEY] VARCHAR(100) NOT NULL, [Nazwa] VARCHAR(300) NULL, CONSTRAINT [PK_Sys_Calbetro_DrogiDostepu_Drogi] PRIMARY KEY CLUSTERED ([IdCalbetro] ASC) )");

                List<string> list_2 = new List<string>();
                // The procedure and trigger bodies go through EXEC because CREATE PROCEDURE and
                // CREATE TRIGGER must begin their own batch and cannot follow IF directly. The
                // procedure inserts a key and returns the largest Id. The trigger mirrors each
                // inserted row into the details table, using Key also as Nazwa.
                list_2.Add("IF OBJECT_ID('[dbo].[sys_id_calbetro_drogidostepu_insert]', 'P') IS NULL EXEC('CREATE PROCEDURE [dbo].[sys_id_calbetro_drogidostepu_insert]  @Key VARCHAR(100) AS   BEGIN   INSERT INTO [dbo].[Sys_Calbetro_Road]([Key]) VALUES( @Key );   select max(Id) from [dbo].[Sys_Calbetro_Road]   END   ')");
                list_2.Add("IF OBJECT_ID('[dbo].[trg_Sys_CALBETRO_Road_insert]', 'TR') IS NULL EXEC('CREATE TRIGGER [dbo].[trg_Sys_CALBETRO_Road_insert] ON [dbo].[Sys_Calbetro_Road] AFTER INSERT AS BEGIN INSERT INTO [dbo].[Sys_Calbetro_Road_details] SELECT Id AS IdCalbetro,[Key],[Key] AS Nazwa FROM inserted  END  ')");

                if (conn.State == System.Data.ConnectionState.Open)
                {
                    // Tables are created before the procedure and trigger, which refer to them.
                    foreach (string sqli in list_1)
                    {
                        using (SqlCommand cmd = new SqlCommand(sqli, conn))
                        {
                            cmd.Transaction = (SqlTransaction)this.Trans;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    foreach (string sqli in list_2)
                    {
                        // Runs every statement when CzyTrigery is false, and only the non-trigger
                        // statements when it is true.
                        if ((this.CzyTrigery && !sqli.Contains("TRIGGER")) || !this.CzyTrigery)
                        {
                            using (SqlCommand cmd = new SqlCommand(sqli, conn))
                            {
                                cmd.Transaction = (SqlTransaction)this.Trans;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.ErrMsg = "Błąd systemowy: " + ex.Message;
                blad = false;
            }
            return blad;
        }
        /// <summary>
        /// Returns true when the folder was found and AddPromo succeeded. Copy errors in the
        /// root-file loop are added to ErrMsg but leave the result true. Errors while copying
        /// subfolders end the whole method through the outer catch, so AddPromo is not reached.
        /// </summary>
        public bool Wykonaj(Dane d)
        {
            this.ErrMsg = string.Empty;
            bool blad = true;
            try
            {
                string komunikat = string.Empty;
                string path = string.Empty;
                // path is the DATA_BASE value from konfiguracja. For example, a value of Firma1
                // leads to a source folder ending in Nexo_Moria_Firma1.
                if (GetNexoPath(out path))
                {
                    string sourcePath = string.Empty;
                    string key1 = @"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\InsERT\InsERT Nexo";
                    string key2 = @"HKEY_LOCAL_MACHINE\SOFTWARE\InsERT\InsERT Nexo";
                    string ValueName = "Catalog";
                    string defaultValue = String.Empty;

                    // The native registry view is tried first and the WOW6432Node view second.
                    // GetValue gives null for a missing key and the default for a missing value,
                    // and IsNullOrEmpty covers both cases.
                    string value = (string)Microsoft.Win32.Registry.GetValue(key2, ValueName, defaultValue);

                    if (string.IsNullOrEmpty(value))
                    {
                        value = (string)Microsoft.Win32.Registry.GetValue(key1, ValueName, defaultValue);
                    }

                    if (!string.IsNullOrEmpty(value))
                    {
                        sourcePath = String.Format(@"{0}\Nexo\Nexo_Moria_{1}", value, path); ;
                    }
                    else
                    {
                        // Without a registry entry, the folder is assumed to be under the current
                        // user's local application data.
                        sourcePath = string.Format(@"{0}\InsERT\Nexo\Nexo_Moria_{1}", System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), path);
                    }

                    // Files are copied into the folder of the running assembly, replacing earlier
                    // copies there.
                    string destinationPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                    System.IO.DirectoryInfo di_source = new System.IO.DirectoryInfo(sourcePath);
                    System.IO.DirectoryInfo di_destination = new System.IO.DirectoryInfo(destinationPath);

                    // Name.Contains is case sensitive, hence both capitalisations are checked. Any
                    // folder whose name merely includes these words matches. Only files directly
                    // inside it are copied, not its deeper subfolders.
                    IEnumerable<System.IO.DirectoryInfo> directories = di_source.GetDirectories().Where(a => a.Name.Contains("plugins") || a.Name.Contains("Plugins") || a.Name.Contains("addins") || a.Name.Contains("Addins"));
                    foreach (System.IO.DirectoryInfo dir in directories)
                    {
                        // Swapping the source prefix for the destination keeps the folder's
                        // relative name under the assembly folder.
                        string new_path_dir = dir.FullName.Replace(sourcePath, destinationPath);
                        if (!System.IO.Directory.Exists(new_path_dir))
                        {
                            System.IO.Directory.CreateDirectory(new_path_dir);
                        }
                        foreach (System.IO.FileInfo file in dir.GetFiles())
                        {
                            string path_file = file.FullName.Replace(sourcePath, destinationPath);
                            // CopyTo without overwrite throws on an existing file, so the old file
                            // is made writable and deleted first.
                            if (System.IO.File.Exists(path_file))
                            {
                                System.IO.FileInfo fi = new System.IO.FileInfo(path_file) { IsReadOnly = false };
                                fi.Delete();
                            }
                            file.CopyTo(path_file);
                        }
                    }

                    IEnumerable<System.IO.FileInfo> files = di_source.GetFiles().Where(CzyKopiowac);

                    foreach (System.IO.FileInfo fi in files)
                    {
                        try
                        {
                            // Looks for an exact-name match in the destination. Its read-only flag
                            // is cleared first, so that Delete can remove it.
                            if (di_destination.GetFiles().Where(a => a.Name == fi.Name).Count() == 1)
                            {
                                System.IO.FileInfo file_description = di_destination.GetFiles().Where(a => a.Name == fi.Name).Single();
                                file_description.IsReadOnly = false;
                                file_description.Delete();
                            }
                            string directory = string.Format(@"{0}\{1}", di_destination.FullName, fi.Name);
                            // The copy happens only if the target is now absent. Every file that
                            // reaches the log line is listed, whether or not it was copied.
                            if (!System.IO.File.Exists(directory))
                            {
                                System.IO.File.Copy(fi.FullName, directory);
                            }

                            komunikat += string.Format("{0}{1}", fi.Name, System.Environment.NewLine);
                        }
                        catch (System.Exception ex)
                        {
                            this.ErrMsg += string.Format("Wystąpił błąd przy kopiowaniu pliku {0}", fi.Name);
                            komunikat += string.Format("{0} {1}{2}", fi.Name, ex.Message, System.Environment.NewLine);
                        }
                    }

                    // The log holds one line per root file, with the error text after failed ones.
                    // Files from the subfolders are not listed.
                    SaveLog(komunikat);

                    // Database objects are prepared only after copying finished without an
                    // uncaught error.
                    if (!AddPromo())
                    { 
                        blad = false;
                    }
                }
                else
                {
                    this.ErrMsg = "Nie odnaleziono katalogu NEXO w systemie.";
                    blad = false;
                }
            }
            catch (System.Exception ex)
            {
                this.ErrMsg = "Wystąpił błąd systemowy: " + ex.Message;
                blad = false;
            }
            return blad;
        }

        /// <summary>
        /// Replaces Zaktualizowane.txt under the machine-wide application data folder on each run.
        /// Any IO error is swallowed, so logging never changes the result.
        /// </summary>
        private void SaveLog(string content)
        {
            try
            {
                string directory = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "lormeVan");
                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);
                }
                string file = string.Format(@"{0}\Zaktualizowane.txt", directory);
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.Delete(file);
                }
                System.IO.File.WriteAllText(file, content);
            }
            catch
            { }
        }

        /// <summary>
        /// Unlike AddPromo, true here means a value was found. Returns false with no message when
        /// the connection is closed or no row matches, and false with ErrMsg set when the query
        /// throws.
        /// </summary>
        private bool GetNexoPath(out string Path)
        {

            bool blad = false;
            Path = string.Empty;
            try
            {
                SqlConnection conn = (SqlConnection)this.Conn;
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT TOP(1) wartosc FROM konfiguracja WHERE nazwa = 'DATA_BASE'", conn))
                    {
                        cmd.Transaction = (SqlTransaction)this.Trans;
                        // ExecuteScalar gives null when no row matches, which leaves Path empty
                        // and the result false.
                        var data = cmd.ExecuteScalar();
                        if (data != null)
                        {
                            blad = true;
                            Path = data.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = "Błąd systemowy: " + ex.Message;
            }
            return blad;
        }

        /// <summary>
        /// Exact, case-sensitive file names that CzyKopiowac rejects even when their extension
        /// qualifies.
        /// </summary>
        List<string> fileException = new List<string>(){
                                                        "Nexo.ConfigurationManager.X.exe"
                                                        ,"CrystalDecisions.CrystalReports.Engine.dll"
                                                        ,"CrystalDecisions.CrystalReports.ReportAppServer.ClientDoc.dll"
                                                        ,"CrystalDecisions.Enterprise.Desktop.Report.dll"
                                                        ,"CrystalDecisions.ReportAppServer.Controllers.dll"
                                                        ,"CrystalDecisions.ReportAppServer.CrystalReportViewers630.dll"
                                                        ,"CrystalDecisions.ReportAppServer.ReportDefModel.dll"
                                                        ,"CrystalDecisions.ReportAppServer.RequestContext.dll"
                                                        ,"CrystalDecisions.Shared.dll"
                                                        ,"CrystalDecisions.Windows.Forms.dll"
                                                        ,"InsERT.Moria.Klienci.dll"
                                                        ,"InsERT.Moria.Sfera.dll"
                                                        ,"InsERT.Moria.RodzajKontrahenta.dll"
                                                        ,"InsERT.Moria.API.Obrazy.dll"
                                                        ,"WSPro.dll"
                                                        ,"InsERT.Mox.HandOps.dll"
                                                        
                                                        };

        /// <summary>
        /// Accepts names containing .exe, .dll, .config, .ini or .ico anywhere, so Foo.dll.bak also
        /// passes. It then rejects names listed in fileException and any name containing
        /// System.Data.SqlClient. For example, Tools.dll returns true and System.Data.SqlClient.dll
        /// returns false.
        /// </summary>
        private bool CzyKopiowac(System.IO.FileInfo a)
        {
            if (a.Name.Contains(".exe") || a.Name.Contains(".dll") || a.Name.Contains(".config") || a.Name.Contains(".ini") || a.Name.Contains(".ico"))
            {
                if (!this.fileException.Contains(a.Name))
                {
                    return !a.Name.Contains("System.Data.SqlClient");
                }
            }
            return false;
        }
    }
}
