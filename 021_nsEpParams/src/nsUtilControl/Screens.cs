/*
 * Records the primary screen size at construction and later passes either a fixed 1024 by 768 pair
 * or that saved size to a new CResolution.
 */
using System.Windows.Forms;

using nsPGM_Resolution;


namespace nsUtilControl
{
    public class Screens
    {
        private CResolution ChangeRes;

        private int tempHeight = 0;
        private int tempWidth = 0;

        private int FixHeight = 1024;
        private int FixWidth = 768;

        public Screens()
        {
            Screen screen = Screen.PrimaryScreen;
            // The width goes into tempHeight and the height into tempWidth, and screenChange
            // passes them in that order as the first and second arguments.
            tempHeight = screen.Bounds.Width;
            tempWidth = screen.Bounds.Height;

        }

        public void screenChange(bool state)
        {
            ChangeRes = new CResolution(1024, 768);

            if (state)
                ChangeRes = new CResolution(FixHeight, FixWidth);
            else
                ChangeRes = new CResolution(tempHeight, tempWidth);
        }
    }
}
