using System.IO;

namespace crc32
{
    /// <summary>CRC-32 of a file's content (a picture's checksum in the ERP's picture table).</summary>
    public static partial class Crc32
    {
        public static uint GetFileCRC32(string fileName)
        {
            return System.IO.Hashing.Crc32.HashToUInt32(File.ReadAllBytes(fileName));
        }
    }
}
