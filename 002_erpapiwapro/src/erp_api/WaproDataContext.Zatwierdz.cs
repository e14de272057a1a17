// Stored procedures that confirm (number and post) an order in the WAPRO database, one per database
// version range; 004 picks one by the version. Parameters follow the order of the values passed;
// those whose role the callers do not show are named by position.
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace erp_api
{
    public partial class WaproDataContext
    {
        /// <summary>
        /// This is the smallest of the four confirm signatures: 30 values, from ID_ZAMOWIENIA to
        /// PARAM_30, with ids, rates and amounts as Numeric(18,4) and dates as Int. The other three
        /// keep these 30 in the same places and add more after them, so a value keeps its position
        /// across variants up to the thirtieth. The ids here are Numeric(18,4), while
        /// RM_DodajZamowienie declares Numeric(8,0); a decimal passes to either. Nothing comes back
        /// except the return value.
        /// </summary>
        [Function(Name = "dbo.RM_ZatwierdzZamowienieOld7v")]
        public int RM_ZatwierdzZamowienieOld7v(
            [Parameter(Name = "ID_ZAMOWIENIA", DbType = "Numeric(18,4)")] decimal? id_zamowienia,
            [Parameter(Name = "ID_KONTRAHENTA", DbType = "Numeric(18,4)")] decimal? id_kontrahenta,
            [Parameter(Name = "ID_WALUTY", DbType = "Numeric(18,4)")] decimal? id_waluty,
            [Parameter(Name = "NUMER", DbType = "VarChar(255)")] string numer,
            [Parameter(Name = "FORMAT_NUM", DbType = "VarChar(255)")] string format_num,
            [Parameter(Name = "OKRESNUMERACJI", DbType = "TinyInt")] byte? okresnumeracji,
            [Parameter(Name = "TRYB_NUMERACJI", DbType = "TinyInt")] byte? tryb_numeracji,
            [Parameter(Name = "NUMERACJA_WG_MAGAZYNU", DbType = "TinyInt")] byte? numeracja_wg_magazynu,
            [Parameter(Name = "PARAM_09", DbType = "Numeric(18,4)")] decimal? param_09,
            [Parameter(Name = "ID_FIRMY", DbType = "Numeric(18,4)")] decimal? id_firmy,
            [Parameter(Name = "ID_MAGAZYNU", DbType = "Numeric(18,4)")] decimal? id_magazynu,
            [Parameter(Name = "DATA", DbType = "Int")] int? data,
            [Parameter(Name = "DATA_REALIZACJI", DbType = "Int")] int? data_realizacji,
            [Parameter(Name = "PARAM_14", DbType = "Numeric(18,4)")] decimal? param_14,
            [Parameter(Name = "PARAM_15", DbType = "Int")] int? param_15,
            [Parameter(Name = "REZERWACJA", DbType = "TinyInt")] byte? rezerwacja,
            [Parameter(Name = "NR_ZAMOWIENIA_KLIENTA", DbType = "VarChar(255)")] string nr_zamowienia_klienta,
            [Parameter(Name = "PARAM_18", DbType = "Int")] int? param_18,
            [Parameter(Name = "ID_PRACOWNIKA", DbType = "Numeric(18,4)")] decimal? id_pracownika,
            [Parameter(Name = "KURS_WALUTY", DbType = "Numeric(18,4)")] decimal? kurs_waluty,
            [Parameter(Name = "DATA_KURSU", DbType = "Int")] int? data_kursu,
            [Parameter(Name = "DOK_WAL", DbType = "VarChar(255)")] string dok_wal,
            [Parameter(Name = "WALUTOWY", DbType = "TinyInt")] byte? walutowy,
            [Parameter(Name = "PARAM_24", DbType = "TinyInt")] byte? param_24,
            [Parameter(Name = "PARAM_25", DbType = "TinyInt")] byte? param_25,
            [Parameter(Name = "PARAM_26", DbType = "Int")] int? param_26,
            [Parameter(Name = "PARAM_27", DbType = "TinyInt")] byte? param_27,
            [Parameter(Name = "UWAGI", DbType = "VarChar(255)")] string uwagi,
            [Parameter(Name = "PARAM_29", DbType = "Numeric(18,4)")] decimal? param_29,
            [Parameter(Name = "PARAM_30", DbType = "VarChar(255)")] string param_30)
        {
            // ExecuteMethodCall gets this method through MethodBase.GetCurrentMethod and pairs the
            // following values with its parameters by position. All of them pass through an object
            // array, so the compiler does not notice two values swapped. Swapping id_firmy and
            // id_magazynu, for example, would send the warehouse id as the company id. The list
            // must name every parameter in declaration order, 30 here.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id_zamowienia, id_kontrahenta, id_waluty, numer, format_num, okresnumeracji, tryb_numeracji, numeracja_wg_magazynu, param_09, id_firmy, id_magazynu, data, data_realizacji, param_14, param_15, rezerwacja, nr_zamowienia_klienta, param_18, id_pracownika, kurs_waluty, data_kursu, dok_wal, walutowy, param_24, param_25, param_26, param_27, uwagi, param_29, param_30);
            // The procedure's return value, unboxed to int, is handed to the caller without
            // interpretation.
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Takes 34 values: the 30 of RM_ZatwierdzZamowienieOld7v, then PARAM_31, PARAM_32,
        /// FORMA_PLATNOSCI as the 33rd, and PARAM_34. Like Old7v, it has no output parameter.
        /// </summary>
        [Function(Name = "dbo.RM_ZatwierdzZamowienieOld")]
        public int RM_ZatwierdzZamowienieOld(
            [Parameter(Name = "ID_ZAMOWIENIA", DbType = "Numeric(18,4)")] decimal? id_zamowienia,
            [Parameter(Name = "ID_KONTRAHENTA", DbType = "Numeric(18,4)")] decimal? id_kontrahenta,
            [Parameter(Name = "ID_WALUTY", DbType = "Numeric(18,4)")] decimal? id_waluty,
            [Parameter(Name = "NUMER", DbType = "VarChar(255)")] string numer,
            [Parameter(Name = "FORMAT_NUM", DbType = "VarChar(255)")] string format_num,
            [Parameter(Name = "OKRESNUMERACJI", DbType = "TinyInt")] byte? okresnumeracji,
            [Parameter(Name = "TRYB_NUMERACJI", DbType = "TinyInt")] byte? tryb_numeracji,
            [Parameter(Name = "NUMERACJA_WG_MAGAZYNU", DbType = "TinyInt")] byte? numeracja_wg_magazynu,
            [Parameter(Name = "PARAM_09", DbType = "Numeric(18,4)")] decimal? param_09,
            [Parameter(Name = "ID_FIRMY", DbType = "Numeric(18,4)")] decimal? id_firmy,
            [Parameter(Name = "ID_MAGAZYNU", DbType = "Numeric(18,4)")] decimal? id_magazynu,
            [Parameter(Name = "DATA", DbType = "Int")] int? data,
            [Parameter(Name = "DATA_REALIZACJI", DbType = "Int")] int? data_realizacji,
            [Parameter(Name = "PARAM_14", DbType = "Numeric(18,4)")] decimal? param_14,
            [Parameter(Name = "PARAM_15", DbType = "Int")] int? param_15,
            [Parameter(Name = "REZERWACJA", DbType = "TinyInt")] byte? rezerwacja,
            [Parameter(Name = "NR_ZAMOWIENIA_KLIENTA", DbType = "VarChar(255)")] string nr_zamowienia_klienta,
            [Parameter(Name = "PARAM_18", DbType = "Int")] int? param_18,
            [Parameter(Name = "ID_PRACOWNIKA", DbType = "Numeric(18,4)")] decimal? id_pracownika,
            [Parameter(Name = "KURS_WALUTY", DbType = "Numeric(18,4)")] decimal? kurs_waluty,
            [Parameter(Name = "DATA_KURSU", DbType = "Int")] int? data_kursu,
            [Parameter(Name = "DOK_WAL", DbType = "VarChar(255)")] string dok_wal,
            [Parameter(Name = "WALUTOWY", DbType = "TinyInt")] byte? walutowy,
            [Parameter(Name = "PARAM_24", DbType = "TinyInt")] byte? param_24,
            [Parameter(Name = "PARAM_25", DbType = "TinyInt")] byte? param_25,
            [Parameter(Name = "PARAM_26", DbType = "Int")] int? param_26,
            [Parameter(Name = "PARAM_27", DbType = "TinyInt")] byte? param_27,
            [Parameter(Name = "UWAGI", DbType = "VarChar(255)")] string uwagi,
            [Parameter(Name = "PARAM_29", DbType = "Numeric(18,4)")] decimal? param_29,
            [Parameter(Name = "PARAM_30", DbType = "VarChar(255)")] string param_30,
            [Parameter(Name = "PARAM_31", DbType = "VarChar(255)")] string param_31,
            [Parameter(Name = "PARAM_32", DbType = "VarChar(255)")] string param_32,
            [Parameter(Name = "FORMA_PLATNOSCI", DbType = "VarChar(255)")] string forma_platnosci,
            [Parameter(Name = "PARAM_34", DbType = "VarChar(255)")] string param_34)
        {
            // The same 30 values as in RM_ZatwierdzZamowienieOld7v, followed by the four added
            // ones in declaration order. Placing forma_platnosci one slot earlier or later would
            // hand the payment form to PARAM_32 or PARAM_34 instead.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id_zamowienia, id_kontrahenta, id_waluty, numer, format_num, okresnumeracji, tryb_numeracji, numeracja_wg_magazynu, param_09, id_firmy, id_magazynu, data, data_realizacji, param_14, param_15, rezerwacja, nr_zamowienia_klienta, param_18, id_pracownika, kurs_waluty, data_kursu, dok_wal, walutowy, param_24, param_25, param_26, param_27, uwagi, param_29, param_30, param_31, param_32, forma_platnosci, param_34);
            // Returned as the procedure gave it; any check of success is left to the caller.
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Takes 36 values: the first 31 as in RM_ZatwierdzZamowienieOld, then FORMA_PLATNOSCI as
        /// the 32nd, one place earlier than there, followed by PARAM_33, FAKTURA_PARAGON,
        /// NUMER_PRZESYLKI and ID_OPERATORA_PRZESYLKI. A call rewritten from
        /// RM_ZatwierdzZamowienieOld therefore cannot keep its argument list past the 31st value,
        /// since PARAM_32 has no place here.
        /// </summary>
        [Function(Name = "dbo.RM_ZatwierdzZamowienieOld2_Server")]
        public int RM_ZatwierdzZamowienieOld2_Server(
            [Parameter(Name = "ID_ZAMOWIENIA", DbType = "Numeric(18,4)")] decimal? id_zamowienia,
            [Parameter(Name = "ID_KONTRAHENTA", DbType = "Numeric(18,4)")] decimal? id_kontrahenta,
            [Parameter(Name = "ID_WALUTY", DbType = "Numeric(18,4)")] decimal? id_waluty,
            [Parameter(Name = "NUMER", DbType = "VarChar(255)")] string numer,
            [Parameter(Name = "FORMAT_NUM", DbType = "VarChar(255)")] string format_num,
            [Parameter(Name = "OKRESNUMERACJI", DbType = "TinyInt")] byte? okresnumeracji,
            [Parameter(Name = "TRYB_NUMERACJI", DbType = "TinyInt")] byte? tryb_numeracji,
            [Parameter(Name = "NUMERACJA_WG_MAGAZYNU", DbType = "TinyInt")] byte? numeracja_wg_magazynu,
            [Parameter(Name = "PARAM_09", DbType = "Numeric(18,4)")] decimal? param_09,
            [Parameter(Name = "ID_FIRMY", DbType = "Numeric(18,4)")] decimal? id_firmy,
            [Parameter(Name = "ID_MAGAZYNU", DbType = "Numeric(18,4)")] decimal? id_magazynu,
            [Parameter(Name = "DATA", DbType = "Int")] int? data,
            [Parameter(Name = "DATA_REALIZACJI", DbType = "Int")] int? data_realizacji,
            [Parameter(Name = "PARAM_14", DbType = "Numeric(18,4)")] decimal? param_14,
            [Parameter(Name = "PARAM_15", DbType = "Int")] int? param_15,
            [Parameter(Name = "REZERWACJA", DbType = "TinyInt")] byte? rezerwacja,
            [Parameter(Name = "NR_ZAMOWIENIA_KLIENTA", DbType = "VarChar(255)")] string nr_zamowienia_klienta,
            [Parameter(Name = "PARAM_18", DbType = "Int")] int? param_18,
            [Parameter(Name = "ID_PRACOWNIKA", DbType = "Numeric(18,4)")] decimal? id_pracownika,
            [Parameter(Name = "KURS_WALUTY", DbType = "Numeric(18,4)")] decimal? kurs_waluty,
            [Parameter(Name = "DATA_KURSU", DbType = "Int")] int? data_kursu,
            [Parameter(Name = "DOK_WAL", DbType = "VarChar(255)")] string dok_wal,
            [Parameter(Name = "WALUTOWY", DbType = "TinyInt")] byte? walutowy,
            [Parameter(Name = "PARAM_24", DbType = "TinyInt")] byte? param_24,
            [Parameter(Name = "PARAM_25", DbType = "TinyInt")] byte? param_25,
            [Parameter(Name = "PARAM_26", DbType = "Int")] int? param_26,
            [Parameter(Name = "PARAM_27", DbType = "TinyInt")] byte? param_27,
            [Parameter(Name = "UWAGI", DbType = "VarChar(255)")] string uwagi,
            [Parameter(Name = "PARAM_29", DbType = "Numeric(18,4)")] decimal? param_29,
            [Parameter(Name = "PARAM_30", DbType = "VarChar(255)")] string param_30,
            [Parameter(Name = "PARAM_31", DbType = "VarChar(255)")] string param_31,
            [Parameter(Name = "FORMA_PLATNOSCI", DbType = "VarChar(255)")] string forma_platnosci,
            [Parameter(Name = "PARAM_33", DbType = "VarChar(255)")] string param_33,
            [Parameter(Name = "FAKTURA_PARAGON", DbType = "TinyInt")] byte? faktura_paragon,
            [Parameter(Name = "NUMER_PRZESYLKI", DbType = "VarChar(255)")] string numer_przesylki,
            [Parameter(Name = "ID_OPERATORA_PRZESYLKI", DbType = "Numeric(18,4)")] decimal? id_operatora_przesylki)
        {
            // Positions 32 to 36, counted from one, hold forma_platnosci, param_33,
            // faktura_paragon, numer_przesylki and id_operatora_przesylki. In
            // RM_ZatwierdzZamowienieOld, positions 32 to 34 hold param_32, forma_platnosci and
            // param_34, so the two lists differ from the 32nd value on.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id_zamowienia, id_kontrahenta, id_waluty, numer, format_num, okresnumeracji, tryb_numeracji, numeracja_wg_magazynu, param_09, id_firmy, id_magazynu, data, data_realizacji, param_14, param_15, rezerwacja, nr_zamowienia_klienta, param_18, id_pracownika, kurs_waluty, data_kursu, dok_wal, walutowy, param_24, param_25, param_26, param_27, uwagi, param_29, param_30, param_31, forma_platnosci, param_33, faktura_paragon, numer_przesylki, id_operatora_przesylki);
            // Returns only the return value, because no parameter of this variant is declared ref.
            return (int)result.ReturnValue;
        }

        /// <summary>
        /// Takes 38 values: the 36 of RM_ZatwierdzZamowienieOld2_Server unchanged, then BLAD and
        /// ZO_ID, which is the 38th and last. BLAD is the only ref parameter among the four confirm
        /// variants, so it is the only value read back besides the return value.
        /// </summary>
        [Function(Name = "dbo.RM_ZatwierdzZamowienie_Server")]
        public int RM_ZatwierdzZamowienie_Server(
            [Parameter(Name = "ID_ZAMOWIENIA", DbType = "Numeric(18,4)")] decimal? id_zamowienia,
            [Parameter(Name = "ID_KONTRAHENTA", DbType = "Numeric(18,4)")] decimal? id_kontrahenta,
            [Parameter(Name = "ID_WALUTY", DbType = "Numeric(18,4)")] decimal? id_waluty,
            [Parameter(Name = "NUMER", DbType = "VarChar(255)")] string numer,
            [Parameter(Name = "FORMAT_NUM", DbType = "VarChar(255)")] string format_num,
            [Parameter(Name = "OKRESNUMERACJI", DbType = "TinyInt")] byte? okresnumeracji,
            [Parameter(Name = "TRYB_NUMERACJI", DbType = "TinyInt")] byte? tryb_numeracji,
            [Parameter(Name = "NUMERACJA_WG_MAGAZYNU", DbType = "TinyInt")] byte? numeracja_wg_magazynu,
            [Parameter(Name = "PARAM_09", DbType = "Numeric(18,4)")] decimal? param_09,
            [Parameter(Name = "ID_FIRMY", DbType = "Numeric(18,4)")] decimal? id_firmy,
            [Parameter(Name = "ID_MAGAZYNU", DbType = "Numeric(18,4)")] decimal? id_magazynu,
            [Parameter(Name = "DATA", DbType = "Int")] int? data,
            [Parameter(Name = "DATA_REALIZACJI", DbType = "Int")] int? data_realizacji,
            [Parameter(Name = "PARAM_14", DbType = "Numeric(18,4)")] decimal? param_14,
            [Parameter(Name = "PARAM_15", DbType = "Int")] int? param_15,
            [Parameter(Name = "REZERWACJA", DbType = "TinyInt")] byte? rezerwacja,
            [Parameter(Name = "NR_ZAMOWIENIA_KLIENTA", DbType = "VarChar(255)")] string nr_zamowienia_klienta,
            [Parameter(Name = "PARAM_18", DbType = "Int")] int? param_18,
            [Parameter(Name = "ID_PRACOWNIKA", DbType = "Numeric(18,4)")] decimal? id_pracownika,
            [Parameter(Name = "KURS_WALUTY", DbType = "Numeric(18,4)")] decimal? kurs_waluty,
            [Parameter(Name = "DATA_KURSU", DbType = "Int")] int? data_kursu,
            [Parameter(Name = "DOK_WAL", DbType = "VarChar(255)")] string dok_wal,
            [Parameter(Name = "WALUTOWY", DbType = "TinyInt")] byte? walutowy,
            [Parameter(Name = "PARAM_24", DbType = "TinyInt")] byte? param_24,
            [Parameter(Name = "PARAM_25", DbType = "TinyInt")] byte? param_25,
            [Parameter(Name = "PARAM_26", DbType = "Int")] int? param_26,
            [Parameter(Name = "PARAM_27", DbType = "TinyInt")] byte? param_27,
            [Parameter(Name = "UWAGI", DbType = "VarChar(255)")] string uwagi,
            [Parameter(Name = "PARAM_29", DbType = "Numeric(18,4)")] decimal? param_29,
            [Parameter(Name = "PARAM_30", DbType = "VarChar(255)")] string param_30,
            [Parameter(Name = "PARAM_31", DbType = "VarChar(255)")] string param_31,
            [Parameter(Name = "FORMA_PLATNOSCI", DbType = "VarChar(255)")] string forma_platnosci,
            [Parameter(Name = "PARAM_33", DbType = "VarChar(255)")] string param_33,
            [Parameter(Name = "FAKTURA_PARAGON", DbType = "TinyInt")] byte? faktura_paragon,
            [Parameter(Name = "NUMER_PRZESYLKI", DbType = "VarChar(255)")] string numer_przesylki,
            [Parameter(Name = "ID_OPERATORA_PRZESYLKI", DbType = "Numeric(18,4)")] decimal? id_operatora_przesylki,
            [Parameter(Name = "BLAD", DbType = "VarChar(255)")] ref string blad,
            [Parameter(Name = "ZO_ID", DbType = "Numeric(18,4)")] decimal? zo_id)
        {
            // blad is passed in with whatever value the caller gave, null included, and read back
            // afterwards. ExecuteMethodCall receives a boxed copy in its object array, so the call
            // cannot change the ref variable directly.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id_zamowienia, id_kontrahenta, id_waluty, numer, format_num, okresnumeracji, tryb_numeracji, numeracja_wg_magazynu, param_09, id_firmy, id_magazynu, data, data_realizacji, param_14, param_15, rezerwacja, nr_zamowienia_klienta, param_18, id_pracownika, kurs_waluty, data_kursu, dok_wal, walutowy, param_24, param_25, param_26, param_27, uwagi, param_29, param_30, param_31, forma_platnosci, param_33, faktura_paragon, numer_przesylki, id_operatora_przesylki, blad, zo_id);
            // GetParameterValue counts from zero, so 36 is the 37th parameter, BLAD, with ZO_ID at
            // 37 after it. Adding or removing a parameter before BLAD shifts this index. Reading
            // ZO_ID by mistake would fail the cast to string, since it holds a decimal.
            blad = (string)result.GetParameterValue(36);
            // The caller receives both the return code and the text in blad. This method checks
            // neither, so deciding whether the confirmation worked is left to the caller.
            return (int)result.ReturnValue;
        }
    }
}
