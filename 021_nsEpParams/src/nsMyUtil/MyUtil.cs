/*
 * Static and instance helpers for a Windows client: setting the local clock from date parts,
 * reading and writing whole files as byte arrays, joining and slicing byte arrays, and converting
 * between bytes and hexadecimal text. The hex helpers pair up. Make2Hexa turns each byte into two
 * uppercase hex digits, and Str2int followed by Int2byte turns such text back into bytes.
 */
using System;
using System.Text;

using System.IO;
using System.Runtime.InteropServices; // DllImport

using System.Windows.Forms; // MessageBox

namespace nsMyUtil
{
  public class MyUtil
  {
    #region SetLocalTime DLL
    /// <summary>
    /// The native call takes a SYSTEMTIME by pointer. Here it is declared as byte[], so a 16-byte
    /// buffer laid out like that structure is passed directly.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)] // member of Kernel32.dll
    static extern bool SetLocalTime(byte[] st);

    /***************************************************************************/
    /* 서버의 시간을 PDA 의 시간으로 설정한다.                                        */
    /***************************************************************************/
    public static void SetLocalTime(int year, int month, int day, 
                                    int hour, int minute, int second)
    {
      byte[] b1;
      // Sixteen bytes hold eight 16-bit fields in SYSTEMTIME order: year, month, day of week, day,
      // hour, minute, second and milliseconds.
      byte[] bTarget = new byte[16];

      // Each int becomes 4 little-endian bytes, and only the low 2 are copied; for example 2024
      // (0x07E8) is stored as E8 07.
      b1 = BitConverter.GetBytes(year);
      Buffer.BlockCopy(b1, 0, bTarget, 0, 2);
      b1 = BitConverter.GetBytes(month);
      Buffer.BlockCopy(b1, 0, bTarget, 2, 2);
      // The day-of-week slot is filled with 0.
      b1 = BitConverter.GetBytes(0);
      Buffer.BlockCopy(b1, 0, bTarget, 4, 2);
      b1 = BitConverter.GetBytes(day);
      Buffer.BlockCopy(b1, 0, bTarget, 6, 2);
      b1 = BitConverter.GetBytes(hour);
      Buffer.BlockCopy(b1, 0, bTarget, 8, 2);
      b1 = BitConverter.GetBytes(minute);
      Buffer.BlockCopy(b1, 0, bTarget, 10, 2);
      b1 = BitConverter.GetBytes(second);
      Buffer.BlockCopy(b1, 0, bTarget, 12, 2);
      b1 = BitConverter.GetBytes(0);
      Buffer.BlockCopy(b1, 0, bTarget, 14, 2);
      // True when the system accepted the new time.
      bool bErr = SetLocalTime(bTarget);
      if (!bErr)
      {
      }
    }
    #endregion

    /***************************************************************************/
    /* 파일이 존재하는지 Check 한다.                                           */
    /***************************************************************************/
    public static bool FileCheck(string szFileName)
    {
      FileInfo finfo = new FileInfo(szFileName);
      if (finfo.Exists) return true;
      else              return false;
    }

    /***************************************************************************/
    /* 파일을 Byte 형으로 변환 한다.  FileToByte                                 */
    /***************************************************************************/
    public static byte[] FileToByte(string szFileName)
    {
      // Reads the whole file into memory and throws if it does not exist. The (Int32) cast limits
      // this to files under 2 GB, and the reader's encoding has no effect on ReadBytes.
      FileStream fs = new FileStream(szFileName, FileMode.Open);
      BinaryReader br = new BinaryReader(fs, Encoding.ASCII);
      byte[] imgByte = br.ReadBytes((Int32)fs.Length);
      br.Close();
      fs.Close();
      return imgByte;
    }

    /***************************************************************************/
    /* 파일생성 한다.  FileWrite                                               */
    /***************************************************************************/
    public void FileWrite(string szDeleteFileName, string szFileName, byte[] bData)
    {
      try
      {
        // The old file is deleted unless the argument is exactly "tpcfilesdownload.exe", an exact
        // string comparison. Any exception from the delete or the write is shown in a message box
        // and does not reach the caller.
        if (szDeleteFileName != "tpcfilesdownload.exe") File.Delete(szDeleteFileName);
        FileWrite(szFileName, bData);
      }
      catch (System.Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /***************************************************************************/
    /* 파일생성 한다.  FileWrite                                               */
    /***************************************************************************/
    public void FileWrite(string szFileName, byte[] bData)
    {
      // Deleting first lets FileMode.CreateNew succeed when the file already exists; File.Delete
      // does not throw for an absent file.
      File.Delete(szFileName);
      FileStream fs = new FileStream(szFileName, FileMode.CreateNew);
      BinaryWriter bw = new BinaryWriter(fs, Encoding.ASCII);
      bw.Write(bData);
      bw.Close();
      fs.Close();
    }

    /***************************************************************************/
    /* 문자열을 Byte 형으로 변환 한다.  ConvertByte                              */
    /***************************************************************************/
    public static byte[] ConvertByte(string szTmp)
    {
      // Encoding.Default is the machine's ANSI code page, so the bytes for non-ASCII text depend
      // on system settings.
      byte[] b1 = Encoding.Default.GetBytes(szTmp);
      return b1;
    }
    /***************************************************************************/
    /* Byte 배열을 그대로 반환 한다.  ConvertByte                                */
    /***************************************************************************/
    public static byte[] ConvertByte(byte[] b1)
    {
      // Returns the same array, not a copy, so callers can pass either a string or bytes to the
      // same overload name.
      return b1;
    }

    /***************************************************************************/
    /* Byte 배열을 합친다.  ConvertByte                                        */
    /***************************************************************************/
    public static byte[] ConvertByte(byte[] b1, byte[] b2)
    {
      // For example, lengths 3 and 2 give a 5-byte result with b2 starting at index 3.
      int iSize = b1.Length + b2.Length;
      byte[] bTarget = new byte[iSize];

      Buffer.BlockCopy(b1, 0, bTarget, 0, b1.Length);
      Buffer.BlockCopy(b2, 0, bTarget, b1.Length, b2.Length);

      return bTarget;
    }

    /***************************************************************************/
    /* Byte 배열을 합친다.  ConvertByte                                        */
    /***************************************************************************/
    public static byte[] ConvertByte(byte[] b1, byte[] b2, byte[] b3)
    {
      // Builds an intermediate array of b1 and b2, then appends b3.
      return ConvertByte(ConvertByte(b1, b2), b3);
    }

    /***************************************************************************/
    /* Byte 배열의 일부를 잘라낸다.  ConvertByte                                */
    /***************************************************************************/
    public static byte[] ConvertByte(byte[] b1, int nIdx, int nCount)
    {
      byte[] bTarget = new byte[nCount];

      // Throws if nIdx plus nCount runs past the end of b1.
      Buffer.BlockCopy(b1, nIdx, bTarget, 0, nCount);

      return bTarget;
    }

    /***************************************************************************/
    /* byte to Hexa                                                            */
    /***************************************************************************/
    public static string Make2Hexa(Byte[] bytes)
    {
      StringBuilder statusStr = new StringBuilder();

      for (int i = 0; i < bytes.Length; i++)
      {
        // For example {0x0A, 0xFF} becomes "0AFF".
        statusStr.Append(String.Format("{0:X2}", bytes[i]));
      }

      return statusStr.ToString();
    }

    public static byte[] Int2byte(int[] src)
    {
      byte[] bytes = new byte[src.Length];
      for (int i = 0; i < src.Length; i++)
        bytes[i] = (byte)src[i];
      return bytes;
    }

    public static int[] Str2int(string src)
    {
      // Odd-length text gets a leading zero, for example "ABC" becomes "0ABC", which yields {0x0A,
      // 0xBC}, that is {10, 188}.
      if (src.Length % 2 > 0)
        src = "0" + src;

      int[] bytes = new int[src.Length / 2];
      for (int i = 0; i < bytes.Length; i++)
      {
        char ch0 = src[i * 2];
        char ch1 = src[i * 2 + 1];

        // The first digit is the high nibble, so "BC" gives 11 * 16 + 12 = 188.
        bytes[i] = (Hex2int(ch0) * 16) + Hex2int(ch1);
      }
      return bytes;
    }

    public static int Hex2int(char src)
    {
      // Accepts upper- and lower-case hex digits; any other character throws.
      if (src >= '0' && src <= '9')
        return src - '0';
      else if (src >= 'a' && src <= 'f')
        return src - 'a' + 10;
      else if (src >= 'A' && src <= 'F')
        return src - 'A' + 10;
      else
        throw new Exception("숫자형태 Exception 에러!!");
    }
  }
}
