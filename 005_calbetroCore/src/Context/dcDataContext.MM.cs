using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace calbetro.Context
{
    /// <summary>
    /// The warehouse-transfer side of the program's database: the companies' warehouses (id and code)
    /// and the procedures that issue a transfer (MM) and a shift document for an order.
    /// </summary>
    public partial class dcDataContext
    {
        public Table<EMO_DodajSpolki> EMO_DodajSpolki => GetTable<EMO_DodajSpolki>();

        /// <summary>Issues the transfer of order <paramref name="numerZamowienia"/> from one warehouse (code) to another; returns the procedure's message.</summary>
        public string flow_dokuumentMM(string numerZamowienia, string magazynZrodlowy, string magazynDocelowy)
        {
            return ExecuteQuery<string>("exec flow_dokuumentMM {0}, {1}, {2}", numerZamowienia, magazynZrodlowy, magazynDocelowy).FirstOrDefault();
        }

        /// <summary>Issues the shift document of order <paramref name="numerZamowienia"/> into warehouse (code) <paramref name="magazynDocelowy"/>; returns the procedure's message.</summary>
        public string flow_dokuumentPrzesuniecia(string numerZamowienia, string magazynDocelowy)
        {
            return ExecuteQuery<string>("exec flow_dokuumentPrzesuniecia {0}, {1}", numerZamowienia, magazynDocelowy).FirstOrDefault();
        }
    }

    /// <summary>A company's warehouse: its ERP id and its code.</summary>
    [Table(Name = "dbo.EMO_DodajSpolki")]
    public partial class EMO_DodajSpolki
    {
        [Column(IsPrimaryKey = true)] public int ID_MAGAZYN { get; set; }
        [Column] public string MgKod { get; set; }
    }
}
