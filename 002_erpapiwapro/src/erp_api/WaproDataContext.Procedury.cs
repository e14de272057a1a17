// Stored procedures of the WAPRO database called through WaproDataContext (LINQ to SQL).
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace erp_api
{
    public partial class WaproDataContext
    {
        /// <summary>Zakłada nagłówek zamówienia (wersje bazy przed 24.8511).</summary>
        [Function(Name = "dbo.RM_DodajZamowienie")]
        public int RM_DodajZamowienie(
            [Parameter(Name = "ID_FIRMY", DbType = "Numeric(8,0)")] decimal? idFirmy,
            [Parameter(Name = "ID_KONTRAHENTA", DbType = "Numeric(8,0)")] decimal? idKontrahenta,
            [Parameter(Name = "ID_MAGAZYNU", DbType = "Numeric(8,0)")] decimal? idMagazynu,
            [Parameter(Name = "TYP", DbType = "TinyInt")] byte? typ,
            [Parameter(Name = "DATA", DbType = "Int")] int? data,
            [Parameter(Name = "ID_UZYTKOWNIKA", DbType = "Numeric(8,0)")] decimal? idUzytkownika,
            [Parameter(Name = "SEMAFOR", DbType = "TinyInt")] byte? semafor,
            [Parameter(Name = "OBLICZANIE_WG_CEN", DbType = "Char(1)")] string obliczanieWgCen)
        {
            // ExecuteMethodCall reads the Function and Parameter attributes of the method passed
            // in by MethodBase.GetCurrentMethod. It pairs the values that follow with that
            // method's parameters by position, so they must stay in declaration order.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idFirmy, idKontrahenta, idMagazynu, typ, data, idUzytkownika, semafor, obliczanieWgCen);
            // The result is only the procedure's return value; this variant gives back no id for
            // the new order.
            return (int)result.ReturnValue;
        }

        /// <summary>Zakłada nagłówek zamówienia i oddaje jego identyfikator w idZamowienia.</summary>
        [Function(Name = "dbo.RM_DodajZamowienie_Server")]
        public int RM_DodajZamowienie_Server(
            [Parameter(Name = "ID_FIRMY", DbType = "Numeric(8,0)")] decimal? idFirmy,
            [Parameter(Name = "ID_KONTRAHENTA", DbType = "Numeric(8,0)")] decimal? idKontrahenta,
            [Parameter(Name = "ID_MAGAZYNU", DbType = "Numeric(8,0)")] decimal? idMagazynu,
            [Parameter(Name = "TYP", DbType = "TinyInt")] byte? typ,
            [Parameter(Name = "DATA", DbType = "Int")] int? data,
            [Parameter(Name = "ID_UZYTKOWNIKA", DbType = "Numeric(8,0)")] decimal? idUzytkownika,
            [Parameter(Name = "SEMAFOR", DbType = "TinyInt")] byte? semafor,
            [Parameter(Name = "OBLICZANIE_WG_CEN", DbType = "Char(1)")] string obliczanieWgCen,
            [Parameter(Name = "AUTONUMER", DbType = "TinyInt")] byte? autonumer,
            [Parameter(Name = "ID_ZAMOWIENIA", DbType = "Numeric(8,0)")] ref decimal? idZamowienia,
            [Parameter(Name = "TRYB", DbType = "TinyInt")] byte? tryb)
        {
            // idZamowienia goes in with its current value and must be read back after the call,
            // because ExecuteMethodCall receives a boxed copy in its object array and cannot
            // change the ref variable.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idFirmy, idKontrahenta, idMagazynu, typ, data, idUzytkownika, semafor, obliczanieWgCen, autonumer, idZamowienia, tryb);
            // GetParameterValue counts from zero, so 9 is the tenth parameter, ID_ZAMOWIENIA,
            // which comes after AUTONUMER. Inserting a parameter before it shifts this index.
            idZamowienia = (decimal?)result.GetParameterValue(9);
            return (int)result.ReturnValue;
        }

        /// <summary>Czyta format i okres numeracji rodzaju dokumentu w firmie i magazynie.</summary>
        [Function(Name = "dbo.JL_PobierzFormatNumeracji_Server")]
        public int JL_PobierzFormatNumeracji_Server(
            [Parameter(Name = "ID_FIRMY", DbType = "Numeric(8,0)")] decimal? idFirmy,
            [Parameter(Name = "TYP_DOKUMENTU", DbType = "TinyInt")] byte? typDokumentu,
            [Parameter(Name = "ID_TYPU", DbType = "Numeric(8,0)")] decimal? idTypu,
            [Parameter(Name = "ID_MAGAZYNU", DbType = "Numeric(8,0)")] decimal? idMagazynu,
            [Parameter(Name = "FORMAT_NUM", DbType = "VarChar(50)")] ref string formatNum,
            [Parameter(Name = "OKRESNUMERACJI", DbType = "TinyInt")] ref byte? okresNumeracji,
            [Parameter(Name = "NUM_AUTO", DbType = "TinyInt")] ref byte? numAuto,
            [Parameter(Name = "NUM_NIEZALEZNY", DbType = "TinyInt")] ref byte? numNiezalezny)
        {
            // The four ref parameters go in with their current values and come back as outputs.
            // Their names match FORMAT_NUM and OKRESNUMERACJI of the RM_Zatwierdz procedures.
            IExecuteResult result = ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), idFirmy, typDokumentu, idTypu, idMagazynu, formatNum, okresNumeracji, numAuto, numNiezalezny);
            // Indexes 4 to 7, counted from zero, are the four ref parameters that follow the four
            // input values.
            formatNum = (string)result.GetParameterValue(4);
            okresNumeracji = (byte?)result.GetParameterValue(5);
            numAuto = (byte?)result.GetParameterValue(6);
            numNiezalezny = (byte?)result.GetParameterValue(7);
            // The caller gets the return code and the four outputs; nothing here checks either.
            return (int)result.ReturnValue;
        }
    }
}
