/*
 * Data holder pairing a ticket number with an ID's number and name.
 */
namespace DotNet.WinForm
{
	internal class 取票证件信息
	{
		/// <summary>
		/// Empty defaults keep unset fields non-null.
		/// </summary>
		public string 票号 = "";

		public string 证件号码 = "";

		public string 证件姓名 = "";

		public 取票证件信息()
		{
		}
	}
}
