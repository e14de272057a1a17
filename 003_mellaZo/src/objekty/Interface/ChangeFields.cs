/*
 * Holds plain values with no logic: two flags, an int ChangeId, an optional quantity and five
 * decimal Netto amounts. Each property reads and writes its own private field directly, with no
 * checks, so any value passes, including negatives.
 */
namespace mellaZo.objekty.Interface
{
	public class ChangeFields
	{
		private bool _Round;
		public bool Round
		{
			get
			{
				return _Round;
			}
			set
			{
				_Round = value;
			}
		}
		private bool _Grosik;
		public bool Grosik
		{
			get
			{
				return _Grosik;
			}
			set
			{
				_Grosik = value;
			}
		}
		private int _ChangeId;
		public int ChangeId
		{
			get
			{
				return _ChangeId;
			}
			set
			{
				_ChangeId = value;
			}
		}
		/// <summary>
		/// Qty is a nullable decimal, so an unset quantity stays null and can be told apart from a
		/// set value of 0; the Netto fields cannot do this and start at 0.
		/// </summary>
		private decimal? _Qty;
		public decimal? Qty
		{
			get
			{
				return _Qty;
			}
			set
			{
				_Qty = value;
			}
		}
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
	}
}
