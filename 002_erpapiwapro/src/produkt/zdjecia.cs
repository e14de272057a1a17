/*
 * Writes an article's picture into the WAPRO database through a LINQ to SQL context that uses the
 * caller's connection and transaction. The caller fills the Zd_ properties first. It may then call
 * Sprawdz2 to see whether the article already has a picture with the same checksum, and after that
 * Dodaj, which inserts the picture row and sets the article's picture flag in one SubmitChanges.
 * Both methods catch every exception, return false and leave the message in ErrMsg, so committing
 * or rolling back stays with the caller.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro.produkt
{
    /// <summary>
    /// Zdjęcie artykułu (ARTYKUL_BLOB): obraz Zd_zdjecie artykułu Zd_idtowar pod id Zd_id, z sumą
    /// kontrolną Zd_crc. Zapis idzie przez połączenie i transakcję wołającego.
    /// </summary>
    public partial class zdjecia
    {
        /// <summary>
        /// Both are handed to every context created here. Neither is opened, committed or disposed
        /// by this class.
        /// </summary>
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        /// <summary>
        /// Holds the message of the last failure only. A later successful call does not clear it.
        /// </summary>
        public string ErrMsg { get; set; } = string.Empty;

        public long Zd_id { get; set; }
        public int Zd_idtowar { get; set; }
        public string Zd_Symbol { get; set; } = string.Empty;
        public string Zd_Nazwa { get; set; } = string.Empty;
        public byte[] Zd_zdjecie { get; set; }
        /// <summary>
        /// Computed by the caller. Sprawdz2 matches on it and Dodaj stores it unchanged.
        /// </summary>
        public uint Zd_crc { get; set; }
        public bool Zd_glowne { get; set; }

        public zdjecia(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Transaction = trans;
        }

        /// <summary>Czy artykuł ma już zdjęcie o tej sumie kontrolnej.</summary>
        public bool Sprawdz2()
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(Conn) { Transaction = Transaction })
                {
                    // Any becomes an existence query on article id and CRC only. The same image
                    // under another name or id still counts as present.
                    return db.ARTYKUL_BLOBs.Any(b => b.ID_ARTYKULU == Zd_idtowar && b.CRC == Zd_crc);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                // A failed query also returns false, so false alone does not mean "no picture";
                // ErrMsg tells the two apart.
                return false;
            }
        }

        /// <summary>Dodaje zdjęcie i zaznacza, że artykuł ma zdjęcie.</summary>
        public bool Dodaj()
        {
            try
            {
                using (WaproDataContext db = new WaproDataContext(Conn) { Transaction = Transaction })
                {
                    // ID_BLOBA is taken from Zd_id as given, and DOMYSLNE is stored as 1 or 0 from
                    // Zd_glowne.
                    db.ARTYKUL_BLOBs.InsertOnSubmit(new ARTYKUL_BLOB
                    {
                        ID_BLOBA = Zd_id,
                        ID_ARTYKULU = Zd_idtowar,
                        NAZWA = Zd_Nazwa,
                        BLOB = Zd_zdjecie,
                        CRC = Zd_crc,
                        DOMYSLNE = Zd_glowne ? (byte)1 : (byte)0
                    });
                    // The matching article rows are loaded and tracked, so setting JEST_ZDJECIE
                    // here is written by the same SubmitChanges as the insert.
                    foreach (var a in db.ARTYKULs.Where(a => a.ID_ARTYKULU == Zd_idtowar))
                        a.JEST_ZDJECIE = 1;
                    // The insert and the flag updates go out together under the caller's
                    // transaction. On an exception neither is committed here.
                    db.SubmitChanges();
                }
                // Returning true means the changes reached the transaction, not that the
                // transaction was committed.
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
