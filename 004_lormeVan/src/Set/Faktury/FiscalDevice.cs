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
		/// Splits a 32-bit value into four bytes, most significant first, and joins them as a
		/// dotted IP string. For example, 16909060 gives 1.2.3.4.
		/// </summary>
		public static string getIP(int comValue)
		{
			int num = comValue;
			string result = string.Empty;
			int num2 = 16777216;
			int num3 = 65536;
			int num4 = 256;
			int num5 = 0;
			int num6 = 0;
			int num7 = 0;
			int num8 = 0;
			// Integer division in C# rounds toward zero. A negative input therefore yields parts
			// that are zero or negative, and these are shifted back into the 0..255 range further
			// down.
			bool flag = comValue < 0;
			num5 = num / num2;
			int num9 = num - num5 * num2;
			num6 = num9 / num3;
			int num10 = num9 - num6 * num3;
			num7 = num10 / num4;
			num8 = num10 - num7 * num4;
			if (!flag)
			{
				result = string.Format("{0}.{1}.{2}.{3}", num5, num6, num7, num8);
			}
			else
			{
				// This mirrors two's complement. For -1 every part is 0 except the last, which is
				// -1, giving 255.255.255.255.
				result = $"{255 + num5}.{255 + num6}.{255 + num7}.{256 + num8}";
			}
			return result;
		}
	}
}
