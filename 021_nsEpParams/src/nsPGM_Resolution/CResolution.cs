/*
 * Changes the primary display's resolution as soon as an instance is constructed. The constructor
 * reads the current mode through EnumDisplaySettings, replaces only its width and height, and
 * applies the result with ChangeDisplaySettings.
 */
using System.Runtime.InteropServices;

namespace nsPGM_Resolution
{
    /// <summary>
    /// 화면 해상도 변경
    /// </summary>
    public class CResolution
    {
        [DllImport("user32.dll")]
        private static extern int EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE1 devMode);
        [DllImport("user32.dll")]
        private static extern int ChangeDisplaySettings(ref DEVMODE1 devMode, int flags);

        private const int ENUM_CURRENT_SETTINGS = -1;

        public CResolution(int width, int height)
        {
            DEVMODE1 dm = new DEVMODE1();
            dm.dmDeviceName = new string('\0', 32);
            dm.dmFormName = new string('\0', 32);
            // dmSize has to be filled in before EnumDisplaySettings is called, because Win32 reads
            // it to learn the structure's size.
            dm.dmSize = (short)Marshal.SizeOf(dm);

            // If enumeration returns 0, no mode is changed, and the constructor gives no sign of
            // it.
            if (EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref dm) != 0)
            {
                dm.dmPelsWidth = width;
                dm.dmPelsHeight = height;
                ChangeDisplaySettings(ref dm, 0);
            }
        }
    }
}
