/*
 * Reads the unchecked checkbox image by name from the assembly's embedded resources through one
 * shared ResourceManager.
 */
namespace MES_APP_P50.Properties
{
    // 체크박스 이미지 (Resources.resx). 부를 때마다 새 Bitmap 이다.
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager rm = new System.Resources.ResourceManager("MES_APP_P50.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap CheckBoxUnChecked { get { return (System.Drawing.Bitmap)rm.GetObject("CheckBoxUnChecked"); } }
    }
}
