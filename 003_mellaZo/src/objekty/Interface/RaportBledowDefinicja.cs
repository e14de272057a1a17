/*
 * Groups three strings, Miejsce, Opis and Symbol, as a plain holder; each property passes straight
 * to its field, so unset values stay null.
 */
namespace mellaZo.objekty.Interface
{
	public class RaportBledowDefinicja
	{
		private string _Miejsce;
		public string Miejsce
		{
			get
			{
				return _Miejsce;
			}
			set
			{
				_Miejsce = value;
			}
		}
		private string _Opis;
		public string Opis
		{
			get
			{
				return _Opis;
			}
			set
			{
				_Opis = value;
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
