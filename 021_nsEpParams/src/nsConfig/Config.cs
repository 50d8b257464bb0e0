/*
 * Holds INI-style settings in memory, moves them between memory and a Config.ini file next to the
 * running module, and sets, clears or checks a value under the machine-wide Windows Run registry
 * key. ConfigFileRead fills the tables, ConfigReadData and ConfigWriteData read and change them,
 * and ConfigFileWrite replaces the file with their contents, so changes persist only after a
 * write. Pairs that come before any [section] header go to Values, and pairs under a header go to
 * that section's table in Keys.
 */
namespace nsConfig
{
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;

	public class	Config
	{
		/// <summary>
		/// Maps each section name to a Hashtable of name-to-value strings; ConfigFileRead and
		/// AddKey add entries to it.
		/// </summary>
		private Hashtable Keys;
		/// <summary>
		/// Holds the pairs that appear before the first section header of the file.
		/// </summary>
		private Hashtable Values;
		public string strConfigFile = "";
		
		/// <summary>
		/// The path keeps everything up to and including the last backslash of the first module's
		/// path, so C:\App\Tool.exe gives C:\App\Config.ini; no file is opened yet.
		/// </summary>
		public Config()
		{
			Keys = new Hashtable();
			Values = new Hashtable();

			//현재실행중인 어셈블리의 모듈전체 파일경로와 이름을 기져온다.
			//어셈블리에 따른 ini 파일 정의 == Module Name Base
			string szLocalFile = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;

			//Config파일의 전체경로
			strConfigFile = szLocalFile.Substring(0, szLocalFile.LastIndexOf("\\")+1) + "Config.ini";
		}

		/// <summary>
		/// A missing file leaves the tables as they are. Existing entries are not cleared, and a
		/// name repeated later in the file overwrites the earlier value.
		/// </summary>
		public void ConfigFileRead()
		{
			FileInfo	f = new FileInfo(strConfigFile);
			
			if(f.Exists == false)
			{
				return;
			}

			StreamReader sr = new StreamReader(strConfigFile, Encoding.Default);

			string		line;
			Hashtable	curKey = null;
 
			while (null != (line = sr.ReadLine())) 
			{

				int index = 0;
				while (line.Length > index && Char.IsWhiteSpace(line[index]))
					index++;

				if (line.Length <= index)
					continue;

				// A header such as "[ DB ]" selects section "DB" and reuses its table if that
				// section was seen before; a line with "[" but no "]" is skipped, and the current
				// section stays selected.
				if(line[index] == '[')
				{
					int close = line.IndexOf(']', index);
					if(close == -1)
						continue;

					String chanKey = line.Substring(index+1, close-index-1).Trim();

					if(!Keys.ContainsKey(chanKey))
					{
						AddKey(chanKey);
					}
					curKey = (Hashtable)Keys[chanKey];

					while (close+1 < line.Length && Char.IsWhiteSpace(line[close+1]))
						close++;
				}
				else
				{
					// Splits at the first '=', so "Port = 21" gives name "Port" and value "21",
					// and "A=b=c" keeps "b=c" as the value; lines without '=' are ignored.
					int eq = line.IndexOf('=', index);

					if(eq == -1)
						continue;

					String chanValue = line.Substring(index, eq-index).Trim();
					String chanName = line.Substring(eq+1).Trim();

					if(curKey != null)
					{
						curKey[chanValue] = chanName;
					}
					else
					{
						Values[chanValue] = chanName;
					}
				} 

			}

			sr.Close();
		}

		/// <summary>
		/// FileMode.Create truncates the file. Unsectioned pairs are written first, then each
		/// section, in Hashtable order rather than file order, and lines skipped during the read
		/// are not written back.
		/// </summary>
		public void ConfigFileWrite()
		{
			FileStream fs = new FileStream(strConfigFile, FileMode.Create);
			StreamWriter w = new StreamWriter(fs, Encoding.Default);

			IDictionaryEnumerator i = Values.GetEnumerator();
			while(i.MoveNext())
			{
				w.WriteLine("{0}={1}", i.Key, i.Value);
			}
			
			i = Keys.GetEnumerator();
			while(i.MoveNext())
			{
				IDictionaryEnumerator pair = ((Hashtable)i.Value).GetEnumerator();
				w.WriteLine("[{0}]", i.Key);
				while(pair.MoveNext())
				{
					w.WriteLine("{0}={1}", pair.Key, pair.Value);
				}
			}
			w.Close();
		}

		/// <summary>
		/// Returns the stored value, or stores and returns the default Value when the name is
		/// absent, so the default is saved by the next ConfigFileWrite.
		/// </summary>
		public string ConfigReadData(string Key, string ValueName, string Value)
		{
			Hashtable tmp = (Hashtable)Keys[Key];
			if( tmp == null)
				AddKey(Key);

			tmp = (Hashtable)Keys[Key];
			if(tmp.ContainsKey(ValueName))
			{
				return (String)tmp[ValueName];
			}
			else
			{
				tmp[ValueName] = Value;
				return Value;
			}
		}

		public void ConfigWriteData(string Key, string ValueName, string Value)
		{
			Hashtable tmp = (Hashtable)Keys[Key];
			if( tmp == null)
				AddKey(Key);

			tmp = (Hashtable)Keys[Key];
			tmp[ValueName] = Value;
		}

		private void AddKey(string NewKey)
		{
			Hashtable NKey = new Hashtable();
			Keys[NewKey] = NKey;
		}

		/// <summary>
		/// When bTmp is true it writes szKey=szValue under HKLM Run; when false it deletes szKey
		/// only if present. Any exception, such as missing write access to HKLM, shows a message
		/// box and returns false.
		/// </summary>
		public bool AutoRun_Write(bool bTmp, string szKey, string szValue)
		{
			try
			{
				RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

				if (bTmp)
					regkey.SetValue(szKey, szValue);
				else
				{
					if (regkey.GetValue(szKey) != null)
						regkey.DeleteValue(szKey);
				}

				regkey.Close();

				return true;
			}
			catch (Exception err)
			{
				MessageBox.Show("Message : " + err.Message + "\r" + "Source : " + err.Source, "확인");
			}

			return false;
		}

		/// <summary>
		/// Returns true only when the stored value, converted to a string, equals szValue exactly;
		/// Convert.ToString of a missing value gives an empty string.
		/// </summary>
		public bool AutoRun_Read(string szKey, string szValue)
		{
			try
			{
				RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", false);

				if (Convert.ToString(regkey.GetValue(szKey)) == szValue)
					return true;
			}
			catch (Exception err)
			{
				MessageBox.Show("Message : " + err.Message + "\r" + "Source : " + err.Source, "확인");
			}

			return false;
		}
	}
}
