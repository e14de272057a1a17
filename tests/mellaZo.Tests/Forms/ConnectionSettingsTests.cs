/*
 * Checks that DbConfigParameters saves its server, database and Windows-authentication flag to the
 * XML file named by the static Plik and reads them back when constructed. It also checks that the
 * static cmd values take the place of what was read, and that Save does not write them back. Plik
 * and the cmd fields are static, so the test points Plik at a new temporary file and puts every
 * static back in finally.
 */
using System;
using System.IO;
using mellaZo.objekty;
using Xunit;

namespace mellaZo.Tests.Forms
{
    /// <summary>
    /// xUnit runs tests of one collection one after another, so no other test in this collection
    /// changes Plik or the cmd fields while this one runs.
    /// </summary>
    [Collection("DbConfigParameters")]
    public class ConnectionSettingsTests
    {
        [Fact]
        public void SettingsAreKeptBetweenRunsAndTheCommandLineTakesTheirPlace()
        {
            string plik = DbConfigParameters.Plik;
            // A new Guid name means no file exists yet, so the first instance below starts with
            // nothing saved.
            DbConfigParameters.Plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // Nothing saved yet: no server and no database, so Main opens the connection dialog.
                DbConfigParameters pusty = new DbConfigParameters();
                Assert.Equal(string.Empty, pusty.Server);
                Assert.Equal(string.Empty, pusty.DatabaseName);

                new DbConfigParameters { Server = "srv", DatabaseName = "erp", IsWindowsAuthentication = true }.Save();
                DbConfigParameters zapisany = new DbConfigParameters();
                Assert.Equal("srv", zapisany.Server);
                Assert.Equal("erp", zapisany.DatabaseName);
                Assert.True(zapisany.IsWindowsAuthentication);

                DbConfigParameters.cmdServer = "inny";
                DbConfigParameters.cmdIsAuth = false;
                DbConfigParameters zLinii = new DbConfigParameters();
                Assert.Equal("inny", zLinii.Server);
                Assert.False(zLinii.IsWindowsAuthentication);
                // The switches are not written back: the file keeps the saved server.
                zLinii.Save();
                // The overrides are cleared before the last read, so that read shows only what the
                // file holds.
                DbConfigParameters.cmdServer = null;
                DbConfigParameters.cmdIsAuth = null;
                Assert.Equal("srv", new DbConfigParameters().Server);
            }
            finally
            {
                DbConfigParameters.cmdServer = null;
                DbConfigParameters.cmdIsAuth = null;
                // The file may not exist if the test failed before the first Save.
                if (File.Exists(DbConfigParameters.Plik)) File.Delete(DbConfigParameters.Plik);
                DbConfigParameters.Plik = plik;
            }
        }
    }
}
