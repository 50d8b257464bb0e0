namespace MES_APP_P30.Properties
{
    // 체크박스 이미지 (Resources.resx). 부를 때마다 새 Bitmap 이라 Tag 를 따로 가진다.
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager rm = new System.Resources.ResourceManager("MES_APP_P30.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap CheckBoxChecked { get { return (System.Drawing.Bitmap)rm.GetObject("CheckBoxChecked"); } }
        internal static System.Drawing.Bitmap CheckBoxUnChecked { get { return (System.Drawing.Bitmap)rm.GetObject("CheckBoxUnChecked"); } }
    }
}
