/*
 * Pairs a boolean Result with a string Description; neither setter checks input, and both start
 * false and null.
 */
namespace mellaZo.objekty.Interface
{
	public class Message
	{
		private bool _Result;
		public bool Result
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
			}
		}
		private string _Description;
		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				_Description = value;
			}
		}
	}
}
