/*
 * Managed mirrors of two Win32 structures used in serial-port interop: SerialTimeouts for
 * COMMTIMEOUTS, and va_list for the argument pointer of FormatMessage. Sequential layout keeps the
 * fields in declared order so they marshal onto the native layout.
 */
using System.Runtime.InteropServices;

namespace nsWinSerial
{
	public partial class WinSerial
	{
		/// <summary>
		/// Win32 COMMTIMEOUTS 구조체
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct SerialTimeouts
		{
			public int ReadIntervalTimeout;
			public int ReadTotalTimeoutMultiplier;
			public int ReadTotalTimeoutConstant;
			public int WriteTotalTimeoutMultiplier;
			public int WriteTotalTimeoutConstant;

			/// <summary>
			/// r1 to r3 fill the three read timeouts in order, and w1 and w2 fill the two write
			/// timeouts.
			/// </summary>
			public SerialTimeouts(int r1, int r2, int r3, int w1, int w2)
			{
				ReadIntervalTimeout = r1;
				ReadTotalTimeoutMultiplier = r2;
				ReadTotalTimeoutConstant = r3;
				WriteTotalTimeoutMultiplier = w1;
				WriteTotalTimeoutConstant = w2;
			}
		}

		/// <summary>
		/// FormatMessage 의 가변 인자 목록
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct va_list
		{
			public System.IntPtr Args;
		}
	}
}
