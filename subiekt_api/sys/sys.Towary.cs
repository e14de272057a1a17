using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace subiekt_api
{
    /// <summary>
    /// Lookups of products, warehouses, VAT rates, price levels and document numbers in the
    /// Subiekt GT database (tw__Towar, sl_Magazyn, sl_StawkaVAT, tw_Cena, dok__Dokument), on the
    /// caller's connection and transaction; nothing found gives 0 or "".
    /// </summary>
    public static partial class sys
    {
        private static int TwId(string sql, SqlConnection conn, SqlTransaction trans, params object[] wartosci)
        {
            object o = KhSkalar(sql, conn, trans, wartosci);
            return o == null ? 0 : Convert.ToInt32(o);
        }

        private static string TwTekst(string sql, SqlConnection conn, SqlTransaction trans, params object[] wartosci)
        {
            object o = KhSkalar(sql, conn, trans, wartosci);
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>
        /// The product column an order line's symbol is matched in: 2 the barcode, 5 SWW, 6 PKWiU,
        /// 8 the supplier's symbol, a column name of tw__Towar as given, else the symbol.
        /// </summary>
        internal static string KolumnaTowaru(string poCzym)
        {
            switch ((poCzym ?? string.Empty).Trim())
            {
                case "2": return "tw_PodstKodKresk";
                case "5": return "tw_SWW";
                case "6": return "tw_PKWiU";
                case "8": return "tw_DostSymbol";
            }
            return Regex.IsMatch(poCzym ?? string.Empty, "^tw_[A-Za-z0-9]+$") ? poCzym : "tw_Symbol";
        }

        /// <summary>The name of the warehouse.</summary>
        public static string znajdzMagazyn(int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            return TwTekst("SELECT mag_Nazwa FROM sl_Magazyn WHERE mag_Id = @p0", conn, trans, magazyn);
        }

        /// <summary>The warehouse of that symbol or name.</summary>
        public static int znajdzMagazyn(string magazyn, SqlConnection conn, SqlTransaction trans)
        {
            return TwId("SELECT TOP 1 mag_Id FROM sl_Magazyn WHERE mag_Symbol = @p0 OR mag_Nazwa = @p0 ORDER BY mag_Id", conn, trans, magazyn);
        }

        /// <summary>The VAT rate of that symbol (e.g. "23", "ZW").</summary>
        public static int znajdzVATSymbol(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return TwId("SELECT TOP 1 vat_Id FROM sl_StawkaVAT WHERE vat_Symbol = @p0 ORDER BY vat_Id", conn, trans, symbol);
        }

        /// <summary>The rate in percent of the VAT rate <paramref name="vat"/>.</summary>
        public static decimal znajdzVATStawke(int vat, SqlConnection conn, SqlTransaction trans)
        {
            object o = KhSkalar("SELECT vat_Stawka FROM sl_StawkaVAT WHERE vat_Id = @p0", conn, trans, vat);
            return o == null ? 0m : Convert.ToDecimal(o);
        }

        /// <summary>The sales VAT rate of the product.</summary>
        public static int znajdzVATProduktu(int towar, SqlConnection conn, SqlTransaction trans)
        {
            return TwId("SELECT tw_IdVatSp FROM tw__Towar WHERE tw_Id = @p0", conn, trans, towar);
        }

        /// <summary>The sales VAT rate of the product in percent.</summary>
        public static decimal znajdzVATStawkaProduktu(int towar, SqlConnection conn, SqlTransaction trans)
        {
            object o = KhSkalar("SELECT v.vat_Stawka FROM tw__Towar t INNER JOIN sl_StawkaVAT v ON v.vat_Id = t.tw_IdVatSp WHERE t.tw_Id = @p0", conn, trans, towar);
            return o == null ? 0m : Convert.ToDecimal(o);
        }

        /// <summary>The kind of the product (1 goods, 2 a service, 8 a kit ...).</summary>
        public static int znajdzRodzajTowaru(int towar, SqlConnection conn, SqlTransaction trans)
        {
            return TwId("SELECT tw_Rodzaj FROM tw__Towar WHERE tw_Id = @p0", conn, trans, towar);
        }

        /// <summary>The kind of the product of that symbol.</summary>
        public static int znajdzRodzajTowaru(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return TwId("SELECT TOP 1 tw_Rodzaj FROM tw__Towar WHERE tw_Symbol = @p0 ORDER BY tw_Id", conn, trans, symbol);
        }

        /// <summary>The product's value in the column orders are matched in.</summary>
        public static string znajdzSymbolTowarupoId(string poCzym, int towar, SqlConnection conn, SqlTransaction trans)
        {
            return TwTekst("SELECT " + KolumnaTowaru(poCzym) + " FROM tw__Towar WHERE tw_Id = @p0", conn, trans, towar);
        }

        /// <summary>The product with that barcode (its main one or any other).</summary>
        public static int znajdzTowarEAN(string ean, SqlConnection conn, SqlTransaction trans)
        {
            int id = TwId("SELECT TOP 1 tw_Id FROM tw__Towar WHERE tw_PodstKodKresk = @p0 ORDER BY tw_Id", conn, trans, ean);
            if (id < 1)
                id = TwId("SELECT TOP 1 kk_IdTowar FROM tw_KodKreskowy WHERE kk_Kod = @p0 ORDER BY kk_IdTowar", conn, trans, ean);
            return id;
        }

        /// <summary>The number (1 .. 10) of the price level of that name or number.</summary>
        public static int znajdzPoziomCenowy(string poziom, SqlConnection conn, SqlTransaction trans)
        {
            int numer;
            if (int.TryParse(poziom, out numer))
                return numer;
            return TwId("SELECT TOP 1 twcn_LiczbaPorzadkowa FROM tw_Parametr_CenaNazwa WHERE twcn_Nazwa = @p0", conn, trans, poziom);
        }

        /// <summary>The full number of the document.</summary>
        public static string zzNumerPelny(int dokument, SqlConnection conn, SqlTransaction trans)
        {
            return TwTekst("SELECT dok_NrPelny FROM dok__Dokument WHERE dok_Id = @p0", conn, trans, dokument);
        }

        /// <summary>The full number of the sales document made from the order.</summary>
        public static string zzNumerPelnyFA(int dokument, SqlConnection conn, SqlTransaction trans)
        {
            return TwTekst("SELECT TOP 1 dok_NrPelny FROM dok__Dokument WHERE dok_DoDokId = @p0 ORDER BY dok_Id DESC", conn, trans, dokument);
        }

        /// <summary>The shop's own number of the order.</summary>
        public static string zzNumerPelnyZam(int dokument, SqlConnection conn, SqlTransaction trans)
        {
            return TwTekst("SELECT dok_NrPelnyOryg FROM dok__Dokument WHERE dok_Id = @p0", conn, trans, dokument);
        }

        /// <summary>Does the table have the column?</summary>
        public static bool isExistTableColumn(string tabela, string kolumna, SqlConnection conn, SqlTransaction trans)
        {
            return TwId("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @p0 AND COLUMN_NAME = @p1", conn, trans, tabela, kolumna) > 0;
        }

        public static string GetPKWiUProductCode(int towar, SqlConnection conn, SqlTransaction trans)
        {
            return TwTekst("SELECT tw_PKWiU FROM tw__Towar WHERE tw_Id = @p0", conn, trans, towar);
        }

        public static string GetCNProductCode(int towar, SqlConnection conn, SqlTransaction trans)
        {
            return TwTekst("SELECT tw_KodCN FROM tw__Towar WHERE tw_Id = @p0", conn, trans, towar);
        }

        /// <summary>
        /// The product's purchase price (price level 0) when the order carries purchase prices
        /// (<paramref name="zCenaZakupu"/>), else 0.
        /// </summary>
        public static decimal GetCenaZakupu(int towar, int magazyn, SqlConnection conn, SqlTransaction trans, bool zCenaZakupu)
        {
            if (!zCenaZakupu)
                return 0m;
            object o = KhSkalar("SELECT tc_CenaNetto0 FROM tw_Cena WHERE tc_IdTowar = @p0", conn, trans, towar);
            return o == null ? 0m : Convert.ToDecimal(o);
        }
    }
}
