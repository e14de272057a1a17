/*
 * Extracts every file of a zip archive into a folder, recreating the archive's subfolders and
 * replacing files that are already there.
 */
using System.IO;
using System.IO.Compression;

namespace emoToolKit.objekty
{
    public static partial class rozpakuj
    {
        /// <summary>Unpacks the zip archive plik into the folder katalog (created when missing), overwriting files.</summary>
        public static void Rozpakuj(string katalog, string plik)
        {
            Directory.CreateDirectory(katalog);
            using (ZipArchive zip = ZipFile.OpenRead(plik))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string cel = Path.GetFullPath(Path.Combine(katalog, entry.FullName));
                    // An entry whose resolved path does not start with the folder's full path,
                    // such as ../a.txt, is skipped.
                    if (!cel.StartsWith(Path.GetFullPath(katalog))) continue;
                    // A name ending in / is a folder entry, so only that folder is created.
                    if (entry.FullName.EndsWith("/")) { Directory.CreateDirectory(cel); continue; }
                    Directory.CreateDirectory(Path.GetDirectoryName(cel));
                    entry.ExtractToFile(cel, true);
                }
            }
        }
    }
}
