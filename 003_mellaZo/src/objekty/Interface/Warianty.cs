/*
 * Describes one record as plain properties: a long pr_Id, an int IdProgram, decimals pr_Ilosc and
 * pr_Cena, five decimal Netto amounts, and six strings ending with Symbol. No property computes,
 * validates or depends on another; each getter returns its private field and each setter
 * overwrites it.
 */
namespace mellaZo.objekty.Interface
{
	public class Warianty
	{
		/// <summary>
		/// pr_Id is a long, so it can hold ids beyond the int range that IdProgram allows.
		/// </summary>
		private long _pr_Id;
		public long pr_Id
		{
			get
			{
				return _pr_Id;
			}
			set
			{
				_pr_Id = value;
			}
		}
		private int _IdProgram;
		public int IdProgram
		{
			get
			{
				return _IdProgram;
			}
			set
			{
				_IdProgram = value;
			}
		}
		/// <summary>
		/// Unlike Qty in ChangeFields, pr_Ilosc is not nullable, so a missing quantity reads as 0.
		/// </summary>
		private decimal _pr_Ilosc;
		public decimal pr_Ilosc
		{
			get
			{
				return _pr_Ilosc;
			}
			set
			{
				_pr_Ilosc = value;
			}
		}
		private decimal _pr_Cena;
		public decimal pr_Cena
		{
			get
			{
				return _pr_Cena;
			}
			set
			{
				_pr_Cena = value;
			}
		}
		/// <summary>
		/// Netto1 to Netto5 match the same-named decimals in ChangeFields in name and type, and
		/// each starts at 0.
		/// </summary>
		private decimal _Netto1;
		public decimal Netto1
		{
			get
			{
				return _Netto1;
			}
			set
			{
				_Netto1 = value;
			}
		}
		private decimal _Netto2;
		public decimal Netto2
		{
			get
			{
				return _Netto2;
			}
			set
			{
				_Netto2 = value;
			}
		}
		private decimal _Netto3;
		public decimal Netto3
		{
			get
			{
				return _Netto3;
			}
			set
			{
				_Netto3 = value;
			}
		}
		private decimal _Netto4;
		public decimal Netto4
		{
			get
			{
				return _Netto4;
			}
			set
			{
				_Netto4 = value;
			}
		}
		private decimal _Netto5;
		public decimal Netto5
		{
			get
			{
				return _Netto5;
			}
			set
			{
				_Netto5 = value;
			}
		}
		/// <summary>
		/// These string fields start as null, not as empty strings, until a setter runs.
		/// </summary>
		private string _pr_Nazwa;
		public string pr_Nazwa
		{
			get
			{
				return _pr_Nazwa;
			}
			set
			{
				_pr_Nazwa = value;
			}
		}
		private string _pr_Nazwa2;
		public string pr_Nazwa2
		{
			get
			{
				return _pr_Nazwa2;
			}
			set
			{
				_pr_Nazwa2 = value;
			}
		}
		private string _pr_Kolor;
		public string pr_Kolor
		{
			get
			{
				return _pr_Kolor;
			}
			set
			{
				_pr_Kolor = value;
			}
		}
		private string _pr_Rozmiar;
		public string pr_Rozmiar
		{
			get
			{
				return _pr_Rozmiar;
			}
			set
			{
				_pr_Rozmiar = value;
			}
		}
		private string _pr_EAN;
		public string pr_EAN
		{
			get
			{
				return _pr_EAN;
			}
			set
			{
				_pr_EAN = value;
			}
		}
		private string _Symbol;
		public string Symbol
		{
			get
			{
				return _Symbol;
			}
			set
			{
				_Symbol = value;
			}
		}
	}
}
