namespace BRANEFEN.Properties
{
    /// <summary>
    /// 체크박스 이미지 (Properties/Resources.resx). 부를 때마다 새 Bitmap 이라 Tag 를 따로 가진다.
    /// </summary>
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager rm = new System.Resources.ResourceManager("BRANEFEN.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap CheckBoxChecked { get { return (System.Drawing.Bitmap)rm.GetObject("CheckBoxChecked"); } }
        internal static System.Drawing.Bitmap CheckBoxUnChecked { get { return (System.Drawing.Bitmap)rm.GetObject("CheckBoxUnChecked"); } }
    }
}
