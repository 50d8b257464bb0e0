/*
 * Keeps an INI-style file in memory as hashtables. One maps each section name to its own table of
 * name=value pairs, and the other holds pairs that appear before any section header. IniFileRead
 * fills these tables from disk, and the ReadData and WriteData methods query or change them only
 * in memory. Only IniFileWrite puts anything back on disk, so callers must call it after changing
 * values for the changes to last.
 */
using System;
using System.Collections;
using System.Text;       // StringBulder
using System.IO;

namespace nsIniFiles
{
  public class IniFile
  {
    /// <summary>
    /// Section name mapped to a Hashtable of value name to value string.
    /// </summary>
    Hashtable Keys;
    /// <summary>
    /// Pairs found before the first section header; IniFileWrite writes them first, with no header.
    /// </summary>
    Hashtable Values;
    string szFileName;

    public IniFile(string szFile)
    {
      Keys = new Hashtable();
      Values = new Hashtable();
      szFileName = szFile;
    }

    /***************************************************************************/
    /* config File을 읽어 온다                                                 */
    /***************************************************************************/
    public void IniFileRead()
    {
      FileInfo finfo = new FileInfo(szFileName);
      // A missing file is not an error: the tables keep whatever they already held.
      if (!finfo.Exists) return;

      // Uses the system ANSI code page, the same encoding IniFileWrite uses, so text round-trips
      // on the same machine.
      System.IO.StreamReader file = new System.IO.StreamReader(szFileName, Encoding.Default);

      // Section의 Value값들 
      Hashtable sKeyRead = null;

      string szTmpRead;
      // sKeyRead carries the current section from line to line, so each pair lands in the section
      // most recently opened.
      while (null != (szTmpRead = file.ReadLine()))
      {
        string valueNameRead, valueRead;
        int stGateWay;
        int nIdxRead = 0;

        while (szTmpRead.Length > nIdxRead && Char.IsWhiteSpace(szTmpRead[nIdxRead])) nIdxRead++;
        // Blank and whitespace-only lines are skipped.
        if (szTmpRead.Length <= nIdxRead)
          continue;


        if (szTmpRead[nIdxRead] == '[')
        {
          stGateWay = szTmpRead.IndexOf(']', nIdxRead);
          // A '[' line with no ']' is ignored, and the previous section stays current.
          if (stGateWay == -1)
            continue;
          // For example "  [Download] " gives nIdxRead 2 and ']' at 11, so Substring(3, 8) yields
          // "Download".
          string sKeyName = szTmpRead.Substring(nIdxRead + 1, stGateWay - nIdxRead - 1).Trim();
          // A repeated header reuses the existing table, so its pairs merge with the earlier ones
          // instead of replacing them.
          if (!Keys.ContainsKey(sKeyName))
          {
            AddKey(sKeyName);
          }

          sKeyRead = (Hashtable)Keys[sKeyName];

          stGateWay++;
          while (szTmpRead.Length > stGateWay && Char.IsWhiteSpace(szTmpRead[stGateWay])) stGateWay++;
        }
        else
        {
          stGateWay = szTmpRead.IndexOf('=', nIdxRead);
          // Lines with no '=' are ignored.
          if (stGateWay == -1)
            continue;

          // 예를 들어 [Window]
          //                Width=WindowWidth
          // 일경우 Width 가 valueNameRead 이고, WindowWidth 가 valueRead 이다.
          valueNameRead = szTmpRead.Substring(nIdxRead, stGateWay - nIdxRead).Trim();
          // Everything after the first '=' is the value, so "A=b=c" gives the name "A" and the
          // value "b=c".
          valueRead = szTmpRead.Substring(stGateWay + 1).Trim();

          if (sKeyRead != null)
          {
            // A later duplicate name overwrites the earlier value.
            sKeyRead[valueNameRead] = valueRead;
          }
          else
          {
            Values[valueNameRead] = valueRead;
          }
        }
      }

      file.Close();
    }

    /***************************************************************************/
    /* config File을 기록 한다.                                                */
    /***************************************************************************/
    public void IniFileWrite()
    {
      // FileMode.Create replaces the whole file. Entries come out in Hashtable enumeration order,
      // not the order they were read, and blank or non-pair lines are not kept.
      FileStream filestream = new FileStream(szFileName, FileMode.Create);
      StreamWriter file = new StreamWriter(filestream, Encoding.Default);

      // Nameless values first
      IDictionaryEnumerator vi;
      vi = Values.GetEnumerator();
      while (vi.MoveNext())
      {
        file.WriteLine("{0}={1}", vi.Key, vi.Value);
      }

      // Now the rest
      IDictionaryEnumerator ki;
      ki = Keys.GetEnumerator();
      while (ki.MoveNext())
      {
        IDictionaryEnumerator vis;
        vis = ((Hashtable)ki.Value).GetEnumerator();
        file.WriteLine("[{0}]", ki.Key);
        while (vis.MoveNext())
        {
          file.WriteLine("{0}={1}", vis.Key, vis.Value);
        }
      }

      file.Close();
    }

    /***************************************************************************/
    /* config File을 읽어 온다                                                 */
    /***************************************************************************/
    public string IniFileReadData(string Key, string ValueName, string Value)
    {
      Hashtable sKey = (Hashtable)Keys[Key];
      if (sKey == null)
        AddKey(Key);

      sKey = (Hashtable)Keys[Key];
      // Create the requested value if it doesn't exists.
      if (sKey.ContainsKey(ValueName))
      {
        return (string)sKey[ValueName];
      }
      else
      {
        // A missing value is stored with the given default before it is returned, so a read
        // changes the tables and a later IniFileWrite saves that default.
        sKey[ValueName] = Value;
        return Value;
      }
    }

    /***************************************************************************/
    /* config File을 쓴다.                                                     */
    /***************************************************************************/
    public void IniFileWriteData(string Key, string ValueName, string Value)
    {
      Hashtable sKey = (Hashtable)Keys[Key];
      if (sKey == null)
        AddKey(Key);

      sKey = (Hashtable)Keys[Key];
      // Creates the section if needed, then adds or overwrites the value, in memory only.
      sKey[ValueName] = Value;
    }

    // hashtable에 Key를 추가
    // 이떄 새롭게 Dictionary가 만들어진다.
    // Dictionary는 Value들을 Refer 한다.
    void AddKey(string NewKey)
    {
      // Replaces any existing table under that name, which is why every caller first checks that
      // the section is absent.
      Hashtable Table = new Hashtable();
      Keys[NewKey] = Table;
    }

    /***************************************************************************/
    /* config File을 읽어 온다                                                 */
    /***************************************************************************/
    public Hashtable Menu_IniFileReadData(string Key, string ValueName, string Value)
    {
      Hashtable sKey = (Hashtable)Keys[Key];
      if (sKey == null)
        AddKey(Key);

      sKey = (Hashtable)Keys[Key];

      // Returns the live section table, created empty if absent, so anything the caller changes in
      // it is written by IniFileWrite.
      return sKey;
    }

  }
}
