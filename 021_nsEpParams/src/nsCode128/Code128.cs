/*
 * Checks that the input holds only printable ASCII (32–126) or character 203, then builds a Code
 * 128 text. The text is the input placed between two fixed marker characters, with a check
 * character inserted before the closing one. The check sum starts at 104, adds each character's
 * value times its 1-based position, and is reduced modulo 103. Any exception is shown in a message
 * box and reported as false.
 */
using System;
using System.Windows.Forms;

namespace nsCode128
{
    public class Code128
    {

        public Code128()
        {
        }

        public bool Get_Code128(string szBarcode,ref string szCode128)
        {
            try
            {
                //Check Data
                string barcode = "";
                string result = "";
                int len;
                int total = 0;
                int itemTotal;

                barcode = szBarcode;
                for (len = 0; len < barcode.Length; len++)
                {
                    itemTotal = (int)(barcode[len]);

                    if ((itemTotal >= 32 && itemTotal <= 126) || itemTotal == 203)  //Korean=>0xCB
                    {
                    }
                    else
                        return false;
                }

                if (len > 0)
                {
                    total = 104;
                    for (len = 0; len < barcode.Length; len++)
                    {
                        itemTotal = (int)(barcode[len]);

                        if (itemTotal < 0x7F)
                            itemTotal -= 0x20;
                        else
                            itemTotal -= 105;
                        itemTotal = itemTotal * (len + 1);
                        total = total + itemTotal;
                    }
                }
                // Example "A": 104 + (65−32)×1 = 137, 137 mod 103 = 34, which is below 95, so
                // 34+32 = 66 and the check character is 'B'.
                total = total - ((total / 103) * 103);
                if (total < 95)
                    total = total + 32;
                else
                    total = total + 105;

                szCode128 = 'Ñ' + szBarcode + (char)total + 'Ó';
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
            return true;
        }

    }
}
