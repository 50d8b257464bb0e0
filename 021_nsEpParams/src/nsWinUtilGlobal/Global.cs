/*
 * Holds process-wide static values: a shared list of form window titles that NewForm_Exec appends
 * to, and named control-character constants. ENQ and COLUMNS2 share 0x05, and ACK and ROWS share
 * 0x06, so those pairs cannot be told apart by value.
 */
using System.Collections;

namespace nsWinUtilGlobal
{
	public class Global
	{
		#region Process Handling List
		public struct FormList
		{
			public static ArrayList WindowsTitle = new ArrayList();
			public static string ForgroundTitle = "";
		}
		#endregion

		#region Code
		/// <summary>
		/// 특수문자 코드값
		/// </summary>
		public struct ControlCode
		{
			public const char STX = (char)0x02;
			public const char ETX = (char)0x03;
			public const char ENQ = (char)0x05;
			public const char ACK = (char)0x06;
			public const char NAK = (char)0x15;
			public const char CAN = (char)0x18;
			public const char ESC = (char)0x1B;
		}
		#endregion

		#region Separation
		/// <summary>
		/// 특수문자 구분값
		/// </summary>
		public struct Separation
		{
			public const char COLUMNS = (char)0x04;
			public const char COLUMNS2 = (char)0x05;
			public const char ROWS = (char)0x06;
			public const char TABLES = (char)0x07;
			public const char COMMA = ',';
		}
		#endregion

		public Global()
		{
		}
	}
}
