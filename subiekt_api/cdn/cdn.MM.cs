using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace subiekt_api
{
    /// <summary>
    /// A transfer (MM) between warehouses written straight to the Subiekt GT database: its header in
    /// dok__Dokument, its lines in mm__Dokument (one row a product, from one warehouse to another).
    /// </summary>
    public partial class cdn
    {
        /// <summary>GT's document type of a transfer between warehouses.</summary>
        public const int TypMM = 9;

        /// <summary>The document a transfer is written for: the header's id is kept in it.</summary>
        public partial interface IDokumentMM
        {
            int Dok_Id { get; set; }
        }

        /// <summary>The outcome of one step: whether it went through, and if not the class that failed and its message.</summary>
        public partial class Wynik
        {
            public bool CzyPoprawny { get; set; } = true;
            public string ErrMsg { get; set; } = string.Empty;
            public string TypClasy { get; set; } = string.Empty;

            internal static Wynik Blad(string klasa, string blad)
            {
                return new Wynik { CzyPoprawny = false, TypClasy = klasa, ErrMsg = blad };
            }
        }

        /// <summary>A line of a transfer (mm__Dokument).</summary>
        public partial class LinieMM
        {
            public SqlConnection Conn { get; set; }
            public SqlTransaction Trans { get; set; }
            public int Mm_Id { get; set; }
            public int Mm_DokId { get; set; }
            public int Mm_Znak { get; set; }
            public int Mm_MagIdZrod { get; set; }
            public int Mm_MagIdCel { get; set; }
            public int Mm_TowId { get; set; }
            public int Mm_TowRodzaj { get; set; }
            public int Mm_DokMagLp { get; set; }
            public decimal Mm_Ilosc { get; set; }
            public decimal Mm_OdIlosc { get; set; }
            public string Mm_Jm { get; set; } = string.Empty;
            public decimal Mm_CenaNetto { get; set; }
            public decimal Mm_CenaBrutto { get; set; }
            public decimal Mm_WartNetto { get; set; }
            public decimal Mm_WartBrutto { get; set; }
            public decimal Mm_WartVat { get; set; }
            public int Mm_VatId { get; set; }
            public decimal Mm_VatProc { get; set; }

            internal bool Dodaj(out string blad)
            {
                return dok.Wstaw.Wiersz("mm__Dokument", new List<KeyValuePair<string, object>>
                {
                    dok.Wstaw.K("mm_Id", Mm_Id), dok.Wstaw.K("mm_DokId", Mm_DokId), dok.Wstaw.K("mm_Znak", Mm_Znak), dok.Wstaw.K("mm_MagIdZrod", Mm_MagIdZrod),
                    dok.Wstaw.K("mm_MagIdCel", Mm_MagIdCel), dok.Wstaw.K("mm_TowId", Mm_TowId), dok.Wstaw.K("mm_TowRodzaj", Mm_TowRodzaj), dok.Wstaw.K("mm_DokMagLp", Mm_DokMagLp),
                    dok.Wstaw.K("mm_Ilosc", Mm_Ilosc), dok.Wstaw.K("mm_OdIlosc", Mm_OdIlosc), dok.Wstaw.K("mm_Jm", Mm_Jm), dok.Wstaw.K("mm_CenaNetto", Mm_CenaNetto),
                    dok.Wstaw.K("mm_CenaBrutto", Mm_CenaBrutto), dok.Wstaw.K("mm_WartNetto", Mm_WartNetto), dok.Wstaw.K("mm_WartBrutto", Mm_WartBrutto),
                    dok.Wstaw.K("mm_WartVat", Mm_WartVat), dok.Wstaw.K("mm_VatId", Mm_VatId), dok.Wstaw.K("mm_VatProc", Mm_VatProc)
                }, Conn, Trans, out blad);
            }
        }

        /// <summary>
        /// Writes the header of transfer number <paramref name="numer"/>/<paramref name="rok"/> out of warehouse
        /// <paramref name="magazyn"/> and keeps its id in <paramref name="mm"/>.
        /// </summary>
        public Wynik AddMMHeader(IDokumentMM mm, int numer, string rok, DateTime data, string tytul, string uwagi, int magazyn, string wystawil, SqlConnection conn, SqlTransaction trans)
        {
            var naglowek = new dok.dokument
            {
                Conn = conn,
                Trans = trans,
                Dok_Id = sys.Identity("dok__Dokument", conn, trans),
                Dok_Typ = TypMM,
                Dok_MagId = magazyn,
                Dok_NrPelny = "MM " + numer + "/" + rok,
                Dok_DataWyst = data,
                Dok_DataMag = data,
                Dok_TerminRealizacji = data,
                Dok_Tytul = tytul ?? string.Empty,
                Dok_Uwagi = uwagi ?? string.Empty,
                Dok_Wystawil = wystawil ?? string.Empty,
                Dok_JestRuchMag = true
            };
            if (!naglowek.Dodaj())
                return Wynik.Blad(nameof(dok.dokument), naglowek.ErrMsg);
            mm.Dok_Id = naglowek.Dok_Id;
            return new Wynik();
        }

        /// <summary>Closes transfer <paramref name="mm"/>: its header takes the net, VAT and gross totals of its lines.</summary>
        public Wynik AddMM(IDokumentMM mm, SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                using (var cmd = new SqlCommand("UPDATE dok__Dokument SET dok_WartTwNetto = s.netto, dok_WartNetto = s.netto, dok_WartVat = s.vat, " +
                    "dok_WartTwBrutto = s.brutto, dok_WartBrutto = s.brutto, dok_WartMag = s.netto, dok_KwWartosc = s.brutto " +
                    "FROM (SELECT ISNULL(SUM(mm_WartNetto), 0) AS netto, ISNULL(SUM(mm_WartVat), 0) AS vat, ISNULL(SUM(mm_WartBrutto), 0) AS brutto FROM mm__Dokument WHERE mm_DokId = @id) s " +
                    "WHERE dok_Id = @id", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@id", mm.Dok_Id);
                    if (cmd.ExecuteNonQuery() == 0)
                        return Wynik.Blad(nameof(cdn), "Brak nagłówka MM " + mm.Dok_Id);
                }
                return new Wynik();
            }
            catch (Exception ex)
            {
                return Wynik.Blad(nameof(cdn), ex.Message);
            }
        }
    }

    public static partial class sys
    {
        /// <summary>The next transfer (MM) number of this year and the year, as the header's number takes them.</summary>
        public static Tuple<int, string> NumerMM(SqlConnection conn, SqlTransaction trans)
        {
            int rok = DateTime.Now.Year;
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM dok__Dokument WHERE dok_Typ = @typ AND YEAR(dok_DataWyst) = @rok", conn, trans))
            {
                cmd.Parameters.AddWithValue("@typ", cdn.TypMM);
                cmd.Parameters.AddWithValue("@rok", rok);
                return Tuple.Create(Convert.ToInt32(cmd.ExecuteScalar()) + 1, rok.ToString());
            }
        }

        /// <summary>Writes line <paramref name="lin"/> of transfer <paramref name="mm"/> for the order line <paramref name="pozycja"/>.</summary>
        public static cdn.Wynik AddLinieMM_(cdn.IDokumentMM mm, cdn.LinieMM lin, calbetro.Core.ERP.Dokumenty.LiniaMM pozycja, SqlConnection conn, SqlTransaction trans)
        {
            lin.Mm_DokId = mm.Dok_Id;
            lin.Conn = conn;
            lin.Trans = trans;
            string blad;
            if (!lin.Dodaj(out blad))
                return cdn.Wynik.Blad(nameof(cdn.LinieMM), "[" + pozycja.Numer + " " + pozycja.SKU + "] " + blad);
            return new cdn.Wynik();
        }
    }
}
