/*
 * Finds a top-level window by its exact title with no class filter. If one exists, it is raised
 * with BringWindowToTop and then SetForegroundWindow.
 */
using System;
using System.Runtime.InteropServices;

namespace nsUsrFunction
{
	/// <summary>
	/// 이미 실행된 프로세스인지 확인하여 Top 시킨다.
	/// </summary>
	public class ProcessHandling
	{
		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool SetForegroundWindow(IntPtr hWnd);
		[DllImport("User32.dll")]
		public static extern void BringWindowToTop(IntPtr hWnd);
		[DllImport("User32.dll")]
		public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		public ProcessHandling()
		{
		}

		/// <summary>
		/// Returns false when no window has that title. It returns true once both calls are made,
		/// because the SetForegroundWindow result is ignored.
		/// </summary>
		public bool BringToTop(string strTitle)
		{
			IntPtr lwndLong = FindWindow(null, strTitle);

			if(lwndLong != IntPtr.Zero)
			{
				BringWindowToTop(lwndLong);
				SetForegroundWindow(lwndLong);

				return true;
			}
			else
				return false;
		}
	}
}
