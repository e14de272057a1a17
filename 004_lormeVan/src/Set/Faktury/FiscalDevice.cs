/*
 * Plain get/set settings holder with no logic of its own, plus the static getIP, which formats an
 * int as four dot-separated numbers, most significant first.
 */
using System.Reflection;

namespace lormeVan.Set.Faktury
{
	[Obfuscation]
	public class FiscalDevice
	{
		private int _COM;

		private int _Channel;

		private string _Adres_IP;

		private int _Speed;

		private string _DYN_IP_HOST;

		[Obfuscation]
		public int COM
		{
			get
			{
				return _COM;
			}
			set
			{
				_COM = value;
			}
		}

		[Obfuscation]
		public int Channel
		{
			get
			{
				return _Channel;
			}
			set
			{
				_Channel = value;
			}
		}

		[Obfuscation]
		public string Adres_IP
		{
			get
			{
				return _Adres_IP;
			}
			set
			{
				_Adres_IP = value;
			}
		}

		[Obfuscation]
		public int Speed
		{
			get
			{
				return _Speed;
			}
			set
			{
				_Speed = value;
			}
		}

		[Obfuscation]
		public string DYN_IP_HOST
		{
			get
			{
				return _DYN_IP_HOST;
			}
			set
			{
				_DYN_IP_HOST = value;
			}
		}

		/// <summary>
		/// Peels off the parts by dividing by 2^24, 2^16 and 2^8, e.g. 167772161 gives 10.0.0.1.
		/// Negative input is offset back: -1062731519 gives parts -63, -87, -254, -255, printed as
		/// 192.168.1.1.
		/// </summary>
		public static string getIP(int comValue)
		{
			string result = string.Empty;
			int mnoznik1 = 16777216;
			int mnoznik2 = 65536;
			int mnoznik3 = 256;
			int oktet1 = 0;
			int oktet2 = 0;
			int oktet3 = 0;
			int oktet4 = 0;
			bool ujemna = comValue < 0;
			oktet1 = comValue / mnoznik1;
			int reszta1 = comValue - oktet1 * mnoznik1;
			oktet2 = reszta1 / mnoznik2;
			int reszta2 = reszta1 - oktet2 * mnoznik2;
			oktet3 = reszta2 / mnoznik3;
			oktet4 = reszta2 - oktet3 * mnoznik3;
			if (!ujemna)
			{
				result = string.Format("{0}.{1}.{2}.{3}", oktet1, oktet2, oktet3, oktet4);
			}
			else
			{
				result = $"{255 + oktet1}.{255 + oktet2}.{255 + oktet3}.{256 + oktet4}";
			}
			return result;
		}
	}
}
