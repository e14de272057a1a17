/*
 * Turns order rows that carry a bundle number in emo_OrderInfoData into bundle documents.
 * GetOrderForBundles groups the rows still lacking a bundle document (idt_ZZId null) by bundle
 * number, GetBundlesData reads the lines of the listed orders, ParseDocumentForBundle picks the
 * lines of one bundle's orders, and CreateBundle writes the header and lines through the shared
 * Conn and Trans. CreateBundle then stamps each source order with the new document id and with
 * nazwaPrzebiegu, so GetRandomName has to run first for the rows to carry a run name. Once an
 * order is stamped, GetOrderForBundles no longer returns it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>How the goods of a bundle are put together.</summary>
    public enum BundleType
    {
        /// <summary>
        /// Used when idt_PakietRodzaj is null; any other stored number is cast to this enum without
        /// a range check.
        /// </summary>
        None = 0,
        SetOrPack = 1
    }

    /// <summary>A bundle's definition as the orders carry it (emo_OrderInfoData).</summary>
    public partial class BundleDefinition
    {
        /// <summary>
        /// Read from idt_PakietKod and written as the bundle header's Dok_Tytul.
        /// </summary>
        public string code { get; set; }
        public BundleType bundleType { get; set; }
        public string validationBuildUrl { get; set; }
        public string offsetType { get; set; }
    }

    /// <summary>An order (GT document id) a bundle is made of, and the bundle document made for it.</summary>
    public partial class OrdersForBundle
    {
        /// <summary>
        /// The id as text; for a ParentZZ it holds idt_PakietNadrzedny.
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// The key GetOrderForBundles uses to skip an order already listed in a bundle.
        /// </summary>
        public long idInt { get; set; }
        public long idNumeric { get; set; }
        /// <summary>
        /// For a ParentZZ, the parent bundle's document id as text, or null while the parent has
        /// none.
        /// </summary>
        public string erpDocumentId { get; set; }
    }

    /// <summary>A bundle still to be made: its number, definition, orders and the bundle it belongs to.</summary>
    public partial class OrderForBundles
    {
        /// <summary>
        /// idt_Pakiet as text; rows with equal values are merged into one bundle.
        /// </summary>
        public string NumberDocument { get; set; }
        /// <summary>
        /// Holds the definition, taken from the first row of the bundle only.
        /// </summary>
        public BundleDefinition BundleType { get; set; }
        public OrdersForBundle ParentZZ { get; set; }
        /// <summary>
        /// Starts empty so orders can be added without a null check.
        /// </summary>
        public List<OrdersForBundle> SourceOrders { get; set; } = new List<OrdersForBundle>();
    }

    /// <summary>A line of an order that goes into a bundle.</summary>
    public partial class BundleLine
    {
        public int ZamowienieId { get; set; }
        public string ZamowienieNumer { get; set; }
        public int MagazynId { get; set; }
        public int TowarId { get; set; }
        public int TowarRodzaj { get; set; }
        public decimal Ilosc { get; set; }
        public string Jm { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal WartNetto { get; set; }
        public decimal WartBrutto { get; set; }
        public decimal WartVat { get; set; }
        public int VatId { get; set; }
        public decimal VatProc { get; set; }
    }

    /// <summary>The bundle document (an order, ZK) made of the lines of its source orders.</summary>
    public partial class ZZZamow
    {
        /// <summary>
        /// Distinct numbers of the source orders, joined by ParseDocumentForBundle.
        /// </summary>
        public string dok_NrPelnyOryg { get; set; } = string.Empty;
        public decimal dok_SumaNetto { get; set; }
        public string SourceBundle { get; set; }
        public string ParentZZID { get; set; }
        public int MagazynId { get; set; }
        /// <summary>
        /// Source order ids, in the order the comma list gives them.
        /// </summary>
        public List<int> Zamowienia { get; set; } = new List<int>();
        public List<BundleLine> Pozycje { get; set; } = new List<BundleLine>();
    }

    public partial class SubiektGT
    {
        /// <summary>
        /// The dok_Typ value written to every bundle header.
        /// </summary>
        private const int TypZamowienia = 16;
        /// <summary>
        /// Shared by all instances, which is why GetRandomName locks it.
        /// </summary>
        private static readonly Random Losowanie = new Random();
        /// <summary>The name last drawn: the bundles made next are marked with it (sfera_ref).</summary>
        private string nazwaPrzebiegu;

        /// <summary>Draws a new random name and marks the bundles made next with it.</summary>
        private string GetRandomName()
        {
            // Ten characters drawn from these 36.
            const string znaki = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            // System.Random is not thread-safe, so draws from the shared instance go through this
            // lock.
            lock (Losowanie)
                nazwaPrzebiegu = new string(Enumerable.Range(0, 10).Select(i => znaki[Losowanie.Next(znaki.Length)]).ToArray());
            // The name stays in the instance field until the next draw and is written by every
            // CreateBundle call in between.
            return nazwaPrzebiegu;
        }

        /// <summary>The rows of <paramref name="q"/> ({0}, {1} ... take <paramref name="args"/> as parameters), each row with its columns as members.</summary>
        private static Task<List<T>> GetData<T>(SqlConnection conn, SqlTransaction trans, string q, params object[] args)
        {
            // Returns a task that is already completed; all the work is done synchronously here.
            var lista = new List<T>();
            // "{0}" becomes "@p0" and so on; the braces keep "{1}" from matching inside "{10}".
            for (int i = 0; i < args.Length; i++)
                q = q.Replace("{" + i + "}", "@p" + i);
            using (var cmd = new SqlCommand(q, conn, trans))
            {
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // Each row becomes an ExpandoObject keyed by column name, with DBNull
                        // turned into null, so callers read columns as members.
                        IDictionary<string, object> wiersz = new ExpandoObject();
                        for (int k = 0; k < r.FieldCount; k++)
                            wiersz[r.GetName(k)] = r.IsDBNull(k) ? null : r.GetValue(k);
                        // The cast works only when T is object or dynamic, which is how
                        // GetOrderForBundles calls it.
                        lista.Add((T)(object)wiersz);
                    }
                }
            }
            return Task.FromResult(lista);
        }

        /// <summary>True when the count query <paramref name="q"/> counts one row or more.</summary>
        private bool Exists(SqlConnection conn, SqlTransaction trans, string q)
        {
            // A null scalar (no row) converts to 0, so the result is false.
            using (var cmd = new SqlCommand(q, conn, trans))
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>Keeps in emo_OrderInfoData the quantity each listed order holds now (its lines summed).</summary>
        private static void SaveQuantitiToIDT(SqlConnection conn, SqlTransaction trans)
        {
            // Orders without lines get 0 through ISNULL; for example, lines of 2 and 3 give
            // idt_Ilosc 5. Every row not marked deleted is rewritten.
            using (var cmd = new SqlCommand("UPDATE i SET idt_Ilosc = ISNULL((SELECT SUM(ob_Ilosc) FROM dok_Pozycja WHERE ob_DokHanId = i.idt_ZamowId), 0) " +
                "FROM emo_OrderInfoData i WHERE i.Usuniety = 0", conn, trans))
                cmd.ExecuteNonQuery();
        }

        /// <summary>The bundle document made for order <paramref name="zamowienieId"/>; 0 when there is none yet.</summary>
        private static int GetDPZZama(SqlConnection conn, SqlTransaction trans, long zamowienieId)
        {
            // Several rows can name the same order; the first one with a bundle document is taken.
            using (var cmd = new SqlCommand("SELECT TOP 1 idt_ZZId FROM emo_OrderInfoData WHERE idt_ZamowId = @zam AND Usuniety = 0 AND idt_ZZId IS NOT NULL", conn, trans))
            {
                cmd.Parameters.AddWithValue("@zam", zamowienieId);
                object o = cmd.ExecuteScalar();
                // No row gives null and a NULL column gives DBNull; both are read as 0.
                return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            }
        }

        /// <summary>
        /// The bundles still to be made from the orders of warehouse <paramref name="magazyn"/> (of the shop
        /// documents <paramref name="zamDodane"/>; with none listed, of every shop document), one a bundle number.
        /// </summary>
        private static List<OrderForBundles> GetOrderForBundles(SqlConnection conn, SqlTransaction trans, List<long> zamDodane, int magazyn)
        {
            // The subquery finds the parent bundle's document from any row of that bundle already
            // stamped with one.
            var wiersze = GetData<dynamic>(conn, trans, @"
SELECT i.idt_Pakiet, i.idt_PakietKod, i.idt_PakietRodzaj, i.idt_PakietUrl, i.idt_PakietOffset, i.idt_PakietNadrzedny, i.idt_ZamowId, i.idt_DokSklepId
    ,(SELECT TOP 1 n.idt_ZZId FROM emo_OrderInfoData n WHERE n.idt_Pakiet = i.idt_PakietNadrzedny AND n.idt_ZZId IS NOT NULL) AS ZZNadrzedny
FROM emo_OrderInfoData i
INNER JOIN dok__Dokument d ON d.dok_Id = i.idt_ZamowId
WHERE i.Usuniety = 0 AND i.idt_Pakiet IS NOT NULL AND i.idt_ZZId IS NULL AND d.dok_MagId = {0}
ORDER BY i.idt_Pakiet, i.idt_ZamowId", magazyn).Result
                .Where(w => zamDodane.Count == 0 || zamDodane.Contains(Convert.ToInt64(w.idt_DokSklepId)));

            var pakiety = new List<OrderForBundles>();
            foreach (var w in wiersze)
            {
                string numer = Convert.ToString(w.idt_Pakiet);
                // Rows come sorted by bundle number, but a linear search is used, so the grouping
                // holds for any order.
                var pakiet = pakiety.FirstOrDefault(p => p.NumberDocument == numer);
                if (pakiet == null)
                {
                    // The definition and parent come from the bundle's first row; later rows of
                    // the same bundle only add orders.
                    pakiet = new OrderForBundles
                    {
                        NumberDocument = numer,
                        BundleType = new BundleDefinition
                        {
                            code = (string)w.idt_PakietKod,
                            bundleType = w.idt_PakietRodzaj == null ? BundleType.None : (BundleType)Convert.ToInt32(w.idt_PakietRodzaj),
                            validationBuildUrl = (string)w.idt_PakietUrl,
                            offsetType = (string)w.idt_PakietOffset
                        },
                        ParentZZ = w.idt_PakietNadrzedny == null ? null : new OrdersForBundle
                        {
                            id = Convert.ToString(w.idt_PakietNadrzedny),
                            erpDocumentId = w.ZZNadrzedny == null ? null : Convert.ToString(w.ZZNadrzedny)
                        }
                    };
                    pakiety.Add(pakiet);
                }
                long zamowienie = Convert.ToInt64(w.idt_ZamowId);
                // An order met twice in one bundle is listed once. For example, rows (P1, 5), (P1,
                // 5), (P1, 7), (P2, 9) give P1 with orders 5 and 7 and P2 with order 9.
                if (!pakiet.SourceOrders.Any(o => o.idInt == zamowienie))
                    pakiet.SourceOrders.Add(new OrdersForBundle { id = zamowienie.ToString(), idInt = zamowienie });
            }
            return pakiety;
        }

        /// <summary>The lines of the listed orders (of shop document <paramref name="dokumentSklepId"/>; with -1, of every one).</summary>
        private static Task<List<BundleLine>> GetBundlesData(SqlConnection conn, SqlTransaction trans, long dokumentSklepId)
        {
            var linie = new List<BundleLine>();
            // Lines come ordered by order id, then by line number, so they keep their place when
            // copied into a bundle.
            using (var cmd = new SqlCommand(@"
SELECT d.dok_Id, d.dok_NrPelny, d.dok_MagId, p.ob_TowId, p.ob_TowRodzaj, p.ob_Ilosc, p.ob_Jm, p.ob_CenaNetto, p.ob_CenaBrutto, p.ob_WartNetto, p.ob_WartBrutto, p.ob_WartVat, p.ob_VatId, p.ob_VatProc
FROM dok_Pozycja p
INNER JOIN dok__Dokument d ON d.dok_Id = p.ob_DokHanId
WHERE EXISTS (SELECT 1 FROM emo_OrderInfoData i WHERE i.idt_ZamowId = d.dok_Id AND i.Usuniety = 0 AND (@sklep = -1 OR i.idt_DokSklepId = @sklep))
ORDER BY d.dok_Id, p.ob_DokHanLp", conn, trans))
            {
                // -1 turns off the shop filter in the query, so the lines of every listed order
                // are read.
                cmd.Parameters.AddWithValue("@sklep", dokumentSklepId);
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        linie.Add(new BundleLine
                        {
                            ZamowienieId = Convert.ToInt32(r["dok_Id"]),
                            ZamowienieNumer = Convert.ToString(r["dok_NrPelny"]),
                            MagazynId = Convert.ToInt32(r["dok_MagId"]),
                            TowarId = Convert.ToInt32(r["ob_TowId"]),
                            TowarRodzaj = Convert.ToInt32(r["ob_TowRodzaj"]),
                            Ilosc = Convert.ToDecimal(r["ob_Ilosc"]),
                            Jm = Convert.ToString(r["ob_Jm"]),
                            CenaNetto = Convert.ToDecimal(r["ob_CenaNetto"]),
                            CenaBrutto = Convert.ToDecimal(r["ob_CenaBrutto"]),
                            WartNetto = Convert.ToDecimal(r["ob_WartNetto"]),
                            WartBrutto = Convert.ToDecimal(r["ob_WartBrutto"]),
                            WartVat = Convert.ToDecimal(r["ob_WartVat"]),
                            VatId = Convert.ToInt32(r["ob_VatId"]),
                            VatProc = Convert.ToDecimal(r["ob_VatProc"])
                        });
                    }
                }
            }
            return Task.FromResult(linie);
        }

        /// <summary>The bundle document of the orders listed in <paramref name="zamowienia"/> (ids, comma separated): their lines and net total.</summary>
        private static ZZZamow ParseDocumentForBundle(string zamowienia, List<BundleLine> dane)
        {
            // SourceBundle and ParentZZID stay unset here; CreateBundle writes them as empty
            // strings while they are null.
            var doc = new ZZZamow();
            foreach (var s in (zamowienia ?? string.Empty).Split(','))
                if (int.TryParse(s.Trim(), out int id))
                    doc.Zamowienia.Add(id);
            // Lines of orders not in the list are dropped; an id with no lines adds nothing.
            doc.Pozycje = dane.Where(l => doc.Zamowienia.Contains(l.ZamowienieId)).ToList();
            // Each number appears once: two lines of "A" and one of "B" give "A, B".
            doc.dok_NrPelnyOryg = string.Join(", ", doc.Pozycje.Select(l => l.ZamowienieNumer).Distinct());
            doc.dok_SumaNetto = doc.Pozycje.Sum(l => l.WartNetto);
            // The first line's warehouse is used for the whole bundle; with no lines it is 0.
            doc.MagazynId = doc.Pozycje.Select(l => l.MagazynId).FirstOrDefault();
            return doc;
        }

        /// <summary>
        /// Writes the bundle document <paramref name="doc"/> (an order holding the lines of its source orders) and
        /// marks its source orders with it and with the name last drawn.
        /// </summary>
        private Faktury.Message CreateBundle(BundleDefinition typ, ZZZamow doc, Opcje.Linia Ustawienia)
        {
            // Conn and Trans are the instance's shared connection and transaction; every write
            // below goes through them.
            var conn = (SqlConnection)Conn;
            var trans = (SqlTransaction)Trans;
            try
            {
                // The header is written before the lines because each line points to its Dok_Id.
                var naglowek = new subiekt_api.dok.dokument
                {
                    Conn = conn,
                    Trans = trans,
                    Dok_Id = subiekt_api.sys.Identity("dok__Dokument", conn, trans),
                    Dok_Typ = TypZamowienia,
                    Dok_MagId = doc.MagazynId,
                    Dok_NrPelny = doc.SourceBundle ?? string.Empty,
                    Dok_NrPelnyOryg = doc.dok_NrPelnyOryg,
                    Dok_DataWyst = DateTime.Now,
                    Dok_DataMag = DateTime.Now,
                    Dok_TerminRealizacji = DateTime.Now,
                    Dok_Tytul = typ?.code ?? string.Empty,
                    Dok_Uwagi = doc.ParentZZID ?? string.Empty,
                    Dok_WartTwNetto = doc.Pozycje.Sum(l => l.WartNetto),
                    Dok_WartTwBrutto = doc.Pozycje.Sum(l => l.WartBrutto),
                    Dok_WartNetto = doc.Pozycje.Sum(l => l.WartNetto),
                    Dok_WartVat = doc.Pozycje.Sum(l => l.WartVat),
                    Dok_WartBrutto = doc.Pozycje.Sum(l => l.WartBrutto),
                    Dok_KwWartosc = doc.Pozycje.Sum(l => l.WartBrutto)
                };
                // On a failed write the method returns at once; rows already added through the
                // transaction are not rolled back here.
                if (!naglowek.Dodaj())
                    return new Faktury.Message { Result = false, Msg = naglowek.ErrMsg };

                // Line numbers restart at 1 for each bundle and follow the order of doc.Pozycje.
                int lp = 1;
                foreach (var l in doc.Pozycje)
                {
                    var linia = new subiekt_api.dok.linie
                    {
                        Conn = conn,
                        Trans = trans,
                        Ob_Id = subiekt_api.sys.Identity("dok_Pozycja", conn, trans),
                        Ob_DokHanId = naglowek.Dok_Id,
                        Ob_DokHanLp = lp++,
                        Ob_TowId = l.TowarId,
                        Ob_TowRodzaj = l.TowarRodzaj,
                        Ob_Ilosc = l.Ilosc,
                        Ob_Jm = l.Jm,
                        Ob_CenaNetto = l.CenaNetto,
                        Ob_CenaBrutto = l.CenaBrutto,
                        Ob_WartNetto = l.WartNetto,
                        Ob_WartBrutto = l.WartBrutto,
                        Ob_WartVat = l.WartVat,
                        Ob_VatId = l.VatId,
                        Ob_VatProc = l.VatProc,
                        Ob_MagId = l.MagazynId
                    };
                    // A failing line stops the loop and leaves the later lines and the stamping of
                    // source orders undone.
                    if (!linia.Dodaj())
                        return new Faktury.Message { Result = false, Msg = linia.ErrMsg };
                }

                // Every live row of each source order is stamped, which removes the order from
                // later GetOrderForBundles results.
                foreach (int zamowienie in doc.Zamowienia)
                {
                    using (var cmd = new SqlCommand("UPDATE emo_OrderInfoData SET idt_ZZId = @zz, sfera_ref = @ref WHERE idt_ZamowId = @zam AND Usuniety = 0", conn, trans))
                    {
                        cmd.Parameters.AddWithValue("@zz", naglowek.Dok_Id);
                        // Before any GetRandomName call the field is null and sfera_ref is written
                        // as NULL.
                        cmd.Parameters.AddWithValue("@ref", (object)nazwaPrzebiegu ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@zam", zamowienie);
                        cmd.ExecuteNonQuery();
                    }
                }
                // Id carries the new bundle's document id back to the caller.
                return new Faktury.Message { Result = true, Msg = "Utworzono pakiet " + doc.SourceBundle, Id = naglowek.Dok_Id };
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed message carrying only its text.
                return new Faktury.Message { Result = false, Msg = ex.Message };
            }
        }
    }
}
