/*
 * Static helpers for a Windows Forms client. They clear grid rows, manage radio groups keyed by
 * Tag, parse and format numbers leniently, reshape date and time strings, name weekdays, delete
 * files, show message boxes, and open forms from DLLs. SetNum and SetInt consult ChkNum and return
 * 0 instead of throwing, and FormatNum formats through SetNum. The date helpers strip input to
 * digits with OnlyNum, put the separators back and validate the result with ChkDt. ChildFormCheck
 * makes sure a form DLL exists in a home directory, and NewForm_Exec loads a DLL from such a path
 * and records the new window's title in Global.FormList.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using WinControl;
using nsWinUtilGlobal;
using nsEpParams;
using nsFormVersionCheck;
using nsIFormInterface;

namespace nsUsrFunction
{
	public class UsrFunction
	{
		ArrayList alRunForm = new ArrayList();

		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool SetForegroundWindow(IntPtr hWnd);
		[DllImport("User32.dll")]
		public static extern void BringWindowToTop(IntPtr hWnd);
		[DllImport("User32.dll")]
		public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		/// <summary>
		/// Removes every non-fixed row. For example, with 1 fixed row and 6 in total, it removes 5
		/// rows starting at index 1. Nothing happens when only fixed rows remain.
		/// </summary>
		public static void GridRowsRemove(C1.Win.C1FlexGrid.C1FlexGrid dsGrid)
		{
			if(dsGrid.Rows.Count > dsGrid.Rows.Fixed)
			{
				dsGrid.Rows.RemoveRange(dsGrid.Rows.Fixed,dsGrid.Rows.Count-dsGrid.Rows.Fixed);
			}
		}

		#region RadioChecked2
		/// <summary>
		/// Unchecks the whole group first and then checks radio, so radio ends up checked even if
		/// it is not in the array.
		/// </summary>
		public static void RadioChecked2(WinControl.CALDAVIORadioButton[] rbtns, WinControl.CALDAVIORadioButton radio)
		{
			for(int i=0;i<rbtns.Length;i++)
			{
				rbtns[i].Checked = false;
			}
			radio.Checked = true;
		}
		#endregion

		#region RadioBtnValue2
		/// <summary>
		/// Returns the Tag text of the first checked button in array order, or an empty string when
		/// none is checked.
		/// </summary>
		public static string RadioBtnValue2(WinControl.CALDAVIORadioButton[] rbtns)
		{
			for(int i=0;i<rbtns.Length;i++)
			{
				if(rbtns[i].Checked)
					return rbtns[i].Tag.ToString();
			}
			return "";
		}
		#endregion

		#region RadioBtnSetValue2
		/// <summary>
		/// The first pass only checks whether any Tag matches rdoValue, so an unknown value leaves
		/// the current checks unchanged. The second pass checks every button whose Tag matches and
		/// unchecks the rest.
		/// </summary>
		public static void RadioBtnSetValue2(WinControl.CALDAVIORadioButton[] rbtns, string rdoValue)
		{
			int index = -1;
			for(int i=0;i<rbtns.Length;i++)
			{
				if(rbtns[i].Tag.ToString() == rdoValue)
				{
					index = i;
					break;
				}
			}
			if(index < 0)
				return;

			for(int i=0;i<rbtns.Length;i++)
			{
				if(rbtns[i].Tag.ToString() == rdoValue)
					rbtns[i].Checked = true;
				else
					rbtns[i].Checked = false;
			}
		}
		#endregion

		
	    /// <summary>
	    /// Reports whether double.Parse accepts the text under the current culture, and the parsed
	    /// value is discarded. An empty string returns true without being parsed. Null is not equal
	    /// to empty, so it reaches double.Parse, which throws, and the method returns false.
	    /// </summary>
	    public static bool ChkNum(string str)
		{
			double dValue=0;
			try 
			{
				if(str!="")
				{
					dValue = double.Parse(str);
				}
				return true;
			}
			catch 
			{
				return false;
			}
		}

        /// <summary>
        /// Returns the parsed double or 0. Empty text passes ChkNum but still reaches double.Parse,
        /// which throws, so the catch turns it into 0.
        /// </summary>
        public static double SetNum(string str)
		{
			double strValue=0;
			try 
			{
				if(ChkNum(str))
				{
					strValue = double.Parse(str);
				}
				return strValue;
			}
			catch
			{
				return 0;
			}
		}

        /// <summary>
        /// ChkNum tests the text as a double, so text such as "1.5" passes it but fails int.Parse
        /// and falls into the catch, giving 0. Values outside the int range also give 0.
        /// </summary>
        public static int SetInt(string str)
		{
			int strValue=0;
			try 
			{
				if(ChkNum(str))
				{
					strValue = int.Parse(str);
				}
				return strValue;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Groups thousands and keeps up to three decimals. For example, "1234.5" gives "1,234.5"
		/// under a culture that uses comma and period. A value of 0 prints as an empty string
		/// because every digit in the pattern is optional.
		/// </summary>
		public static string FormatNum(string value)
		{
			return string.Format("{0:#,###.###}",SetNum(value));
		}

		/// <summary>
		/// Builds the format pattern at run time and appends formatStrChar after the number. For
		/// example, formatStr "#,##0" with formatStrChar "%" turns "1234" into "1,234%". Braces in
		/// either argument are read as composite-format syntax.
		/// </summary>
		public static string FormatNum(string value, string formatStr, string formatStrChar)
		{
			return string.Format("{0:"+formatStr+"}"+formatStrChar,SetNum(value));
		}
		
		/// <summary>
		/// Grows onlyNum one character at a time and keeps a character only if the text so far
		/// still passes IsNumeric2. For example, "-1,234.5" keeps '-', drops ',', and yields
		/// "-1234.5". zeroYn matters only for empty input.
		/// </summary>
		public static string UnFormatNum(string numStr, bool zeroYn)
		{
			string onlyNum = "";
			string inNo = "";

			if (numStr.Length == 0)
			{
				if (zeroYn)
					return "0";
				else
					return "";
			}

			for ( int i = 0 ; i < numStr.Length ; i++)
			{
				inNo = numStr.Substring(i, 1);

				if (IsNumeric2(onlyNum + inNo))
				{
					onlyNum = onlyNum + inNo;
				}
			}
			return onlyNum;
		}

		/// <summary>
		/// Keeps only the ASCII digits 0 to 9 and drops signs, separators and decimal points. For
		/// example, "12:34:56" becomes "123456".
		/// </summary>
		public static string OnlyNum(string numStr, bool zeroYn)
		{
			string onlyNum = "";
			string inNo = "";

			if (numStr.Length == 0)
			{
				if (zeroYn)
					return "0";
				else
					return "";
			}

			for ( int i = 0 ; i < numStr.Length ; i++)
			{
				inNo = numStr.Substring(i, 1);

				if (IsNumeric(inNo))
				{
					onlyNum = onlyNum + inNo;
				}
			}
			return onlyNum;
		}
		/// <summary>
		/// True only when the text is not blank and every character, spaces included, is between
		/// '0' and '9'.
		/// </summary>
		public static bool IsNumeric(string checkStr)
		{
			if (checkStr.Trim()=="")
				return false;

			for( int i = 0 ; i < checkStr.Length ; i++)
			{
				if ((checkStr[i]<0x30) || (checkStr[i]>0x39) )
					return false;
			}
			return true;
		}

		/// <summary>
		/// Accepts digits, a '+' or '-' in the first position only, and '.' at any later position.
		/// Dots are not counted, so a lone "-" and "1.2.3" both return true, while ".5" returns
		/// false.
		/// </summary>
		public static bool IsNumeric2(string checkStr)
		{
			if (checkStr.Trim()=="")
				return false;

			for( int i = 0 ; i < checkStr.Length ; i++)
			{
				if ((checkStr[i]<0x30) || (checkStr[i]>0x39))
				{
					if( i == 0 ) 
					{
						if ((checkStr[i]!='-') && (checkStr[i]!='+'))
							return false;
					}
                    else if( checkStr[i] != '.' )
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Extracts the digits first, so any separators in the input are ignored, and exactly eight
		/// digits are rebuilt as year-month-day with dashes. A different digit count, or a result
		/// ChkDt rejects, returns errReturnStr, which falls back to the input itself when passed
		/// empty. Empty input returns empty.
		/// </summary>
		public static string FormatDate2(string dateStr, string errReturnStr)
		{
			if (dateStr == "")
				return "";

			string temp = "";
			if (errReturnStr == "")
				errReturnStr = dateStr;
			try
			{
				temp = OnlyNum(dateStr,false);
				if (temp.Length != 8)
					return errReturnStr;
				temp = temp.Substring(0,4) + "-"
					 + temp.Substring(4,2) + "-"
					 + temp.Substring(6,2);
				if (!ChkDt(temp))
					return errReturnStr;
				return temp;
			}
			catch
			{
				return errReturnStr;
			}
		}

		/// <summary>
		/// Calls FormatDate2 with an empty fallback, so an invalid input comes back unchanged. Only
		/// a valid date is reparsed and rendered with formatStr.
		/// </summary>
		public static string FormatDate(string dateStr,string formatStr) 
		{
			string temp = FormatDate2(dateStr, "");
			if( temp == "" ) return "";
			if( !ChkDt(temp) ) return temp;
			return Convert.ToDateTime(temp).ToString(formatStr);
		}

		/// <summary>
		/// Follows the same scheme as FormatDate2 for fourteen digits, laid out as year-month-day
		/// hour:minute:second.
		/// </summary>
		public static string FormatDateTime(string dateStr, string errReturnStr)
		{
			if (dateStr == "")
				return "";

			string temp = "";
			if (errReturnStr == "")
				errReturnStr = dateStr;
			try
			{
				temp = OnlyNum(dateStr,false);
				if (temp.Length != 14)
					return errReturnStr;
				temp = temp.Substring(0,4) + "-"
					 + temp.Substring(4,2) + "-"
					 + temp.Substring(6,2) + " " 
					 + temp.Substring(8,2) + ":"
					 + temp.Substring(10,2) + ":" 
					 + temp.Substring(12,2);
				if (!ChkDt(temp))
					return errReturnStr;
				return temp;
			}
			catch
			{
				return errReturnStr;
			}
		}

		/// <summary>
		/// Six digits become hh:mm:ss, and ChkDt then parses the time on its own, so an hour above
		/// 23 or a minute above 59 returns errReturnStr.
		/// </summary>
		public static string FormatTime(string timeStr, string errReturnStr)
		{
			if (timeStr == "")
				return "";

			string temp = "";
			if (errReturnStr == "")
				errReturnStr = timeStr;
			try
			{
				temp = OnlyNum(timeStr,false);
				if (temp.Length != 6)
					return errReturnStr;
				temp = temp.Substring(0,2) + ":"
					 + temp.Substring(2,2) + ":"
					 + temp.Substring(4,2);
				if (!ChkDt(temp))
					return errReturnStr;
				return temp;
			}
			catch
			{
				return errReturnStr;
			}
		}

		public static string DateTimeFormat(string sDateTime,string sFormat)
		{
			string sReturn = "";
            if (sDateTime.Trim() == "")
				return sReturn;

			//오류방지용
			sDateTime += "000000000000";

			// Each case slices the zero-padded string at fixed offsets, so short input pads with
			// zeros instead of throwing. For example, "1230" with "TT:MM" gives "12:30". A format
			// not listed here returns an empty string.
			switch(sFormat)
			{
				case "YYYY-MM-DD":
					sReturn = string.Format("{0}-{1}-{2}",
						sDateTime.Substring(0,4),
						sDateTime.Substring(4,2),
						sDateTime.Substring(6,2));
					break;
				case "YYYY.MM.DD":
					sReturn = string.Format("{0}.{1}.{2}",
						sDateTime.Substring(0,4),
						sDateTime.Substring(4,2),
						sDateTime.Substring(6,2));
					break;
				case "YY.MM.DD":
					sReturn = string.Format("{0}.{1}.{2}",
						sDateTime.Substring(2,2),
						sDateTime.Substring(4,2),
						sDateTime.Substring(6,2));
					break;
				case "MM-DD":
					sReturn = string.Format("{0}-{1}",
						sDateTime.Substring(4,2),
						sDateTime.Substring(6,2));
					break;
				case "MM.DD":
					sReturn = string.Format("{0}.{1}",
						sDateTime.Substring(4,2),
						sDateTime.Substring(6,2));
					break;
				case "MM.DD TT":
					sReturn = string.Format("{0}.{1} {2}",
						sDateTime.Substring(4,2),
						sDateTime.Substring(6,2),
						sDateTime.Substring(8,2));
					break;
				case "MM.DD TT:MM":
					sReturn = string.Format("{0}.{1} {2}:{3}",
						sDateTime.Substring(4,2),
						sDateTime.Substring(6,2),
						sDateTime.Substring(8,2),
						sDateTime.Substring(10,2));
					break;
				case "TT:MM":
					sReturn = string.Format("{0}:{1}",
						sDateTime.Substring(0,2),
						sDateTime.Substring(2,2));
					break;
			}
			return sReturn;
		}

		/// <summary>
		/// Relies on Convert.ToDateTime under the current culture. A null string converts to
		/// DateTime.MinValue and so returns true.
		/// </summary>
		public static bool ChkDt(string dateStr)
		{
			try
			{
				DateTime tmpDate = Convert.ToDateTime(dateStr);
				return true;
			}
			catch
			{
				return false;
			}		
		}

		/// <summary>
		/// Uses the current culture's calendar, week rule and first day of the week, so results
		/// depend on the machine's regional settings.
		/// </summary>
		public static int GetWeekOfYear(DateTime dt)
		{
			CultureInfo cul = CultureInfo.CurrentCulture;
			Calendar cal = cul.Calendar;
			CalendarWeekRule rule = cul.DateTimeFormat.CalendarWeekRule;
			DayOfWeek startDay = cul.DateTimeFormat.FirstDayOfWeek;
			return cal.GetWeekOfYear(dt,rule,startDay);
		}

		/// <summary>
		/// Returns the week number of the year's last day, built by parsing year + "-12-31", so
		/// that text must be accepted by DateTime.Parse under the current culture.
		/// </summary>
		public static int GetLastWeekOfYear(int year)
		{
			CultureInfo cul = CultureInfo.CurrentCulture;
			DateTime dt = DateTime.Parse(year.ToString() + "-12-31");
			Calendar cal = cul.Calendar;
			CalendarWeekRule rule = cul.DateTimeFormat.CalendarWeekRule;
			DayOfWeek startDay = cul.DateTimeFormat.FirstDayOfWeek;
			return cal.GetWeekOfYear(dt,rule,startDay);
		}

		#region GridColIndex(Name으로 col index 조회)
		/// <summary>
		/// Linear search by column Name that returns the first match. It returns -1 when nothing
		/// matches, and callers must check for that before indexing.
		/// </summary>
		public static int GetGridColIndex2(WinControl.CALDAVIOGrid grid, string keyStr)
		{
			int index = -1;
			for(int i=0; i < grid.Cols.Count; i++)
			{
                if( grid.Cols[i].Name == keyStr )
				{
					index = i;
					break;
				}
			}

			return index;
		}
		#endregion

        /// <summary>
        /// Only a trimmed value of exactly ten characters is split 4-2-4 with dashes. For example,
        /// "ABCD12WXYZ" becomes "ABCD-12-WXYZ". Any other length comes back trimmed but otherwise
        /// unchanged.
        /// </summary>
        public static string FormatPltNo(string pltNo)
		{
			if(pltNo.Trim().Length != 10)
				return pltNo.Trim();

			string sTemp = string.Empty;
			sTemp = pltNo.Trim().Substring(0,4);
			sTemp += "-";
			sTemp += pltNo.Trim().Substring(4,2);
			sTemp += "-";
			sTemp += pltNo.Trim().Substring(6);
			return sTemp;
		}

        /// <summary>
        /// Undoes FormatPltNo by trimming and then removing every dash.
        /// </summary>
        public static string UnFormatPltNo(string pltNo)
		{
			return pltNo.Trim().Replace("-","");
		}

		/// <summary>
		/// DateTime.Parse throws on text it cannot read. Otherwise the method returns a
		/// one-character weekday name followed by addStr.
		/// </summary>
		public static string GetWeekStr(string dayStr, string addStr)
		{
			DateTime dt = DateTime.Parse(dayStr);
			string sDay = string.Empty;
			switch(dt.DayOfWeek)
			{
				case DayOfWeek.Monday:
					sDay = "월" + addStr;
					break;
				case DayOfWeek.Tuesday:
					sDay = "화" + addStr;
					break;
				case DayOfWeek.Wednesday:
					sDay = "수" + addStr;
					break;
				case DayOfWeek.Thursday:
					sDay = "목" + addStr;
					break;
				case DayOfWeek.Friday:
					sDay = "금" + addStr;
					break;
				case DayOfWeek.Saturday:
					sDay = "토" + addStr;
					break;
				case DayOfWeek.Sunday:
					sDay = "일" + addStr;
					break;
				default:
					sDay = "";
					break;
			}
			return sDay;
		}

		/// <summary>
		/// Maps the weekday to 0 for Sunday through 6 for Saturday, the same numbering
		/// GetWeekStr(int, string) expects.
		/// </summary>
		public static int GetDayOfWeekInt(string dayStr)
		{
			DateTime dt = DateTime.Parse(dayStr);
			int idx = -1;
			switch(dt.DayOfWeek)
			{
				case DayOfWeek.Monday:
					idx = 1;
					break;
				case DayOfWeek.Tuesday:
					idx = 2;
					break;
				case DayOfWeek.Wednesday:
					idx = 3;
					break;
				case DayOfWeek.Thursday:
					idx = 4;
					break;
				case DayOfWeek.Friday:
					idx = 5;
					break;
				case DayOfWeek.Saturday:
					idx = 6;
					break;
				case DayOfWeek.Sunday:
					idx = 0;
					break;
				default:
					idx = -1;
					break;
			}
			return idx;
		}

		/// <summary>
		/// Integer counterpart of GetWeekStr: 0 is Sunday and 1 to 6 run Monday to Saturday. Any
		/// other number returns an empty string without addStr.
		/// </summary>
		public static string GetWeekStr(int dayOfWeek, string addStr)
		{
			string sDay = string.Empty;
			switch(dayOfWeek)
			{
				case 1:
					sDay = "월" + addStr;
					break;
				case 2:
					sDay = "화" + addStr;
					break;
				case 3:
					sDay = "수" + addStr;
					break;
				case 4:
					sDay = "목" + addStr;
					break;
				case 5:
					sDay = "금" + addStr;
					break;
				case 6:
					sDay = "토" + addStr;
					break;
				case 0:
					sDay = "일" + addStr;
					break;
				default:
					sDay = "";
					break;
			}
			return sDay;
		}

		#region FileDelete

		/// <summary>
		///   <para>
		///  특정폴더 또는 파일 Delete
		///   </para>
		/// </summary>
		/// <param name="strPath">폴더 패스</param>
		/// <param name="iGbn">삭제구분(0:FOLD, 1:FILE)</param>
		public static void FileDelete(string strPath, int iGbn)
		{
			// Every exception is swallowed, so a failure part way leaves some files deleted and
			// the caller gets no result either way.
			try 
			{
				// Mode 0 deletes every file under the folder and its subfolders but leaves the
				// folders themselves. Mode 1 deletes one file, and any other value does nothing.
				switch (iGbn)
				{
					case 0:
						System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(strPath);
						System.IO.FileInfo[] fileInfos = dirInfo.GetFiles("*.*", System.IO.SearchOption.AllDirectories);

						// 하위 폴더내 파일 삭제
						foreach (System.IO.FileInfo fi in fileInfos)
						{ 
							// Resetting the attributes to Normal first lets read-only files be
							// deleted.
							fi.Attributes = System.IO.FileAttributes.Normal;
							fi.Delete();
						}

						break;
					case 1:
						System.IO.File.Delete(strPath);
						break;
				}
			} 
			catch 
			{
			}
		}
		#endregion


		#region 메세지 박스
		public static void MessageBoxErr(string Message,string Title)
		{
			MessageBoxErr(Message,Title,0);
		}

		public static void MessageBoxErr(string Message,string Title,int TimeOut)
		{
			// Each call creates a new box, shows it with the given type and timeout, and disposes
			// it after Show returns.
			CALDAVIOMessageBox sFormMessage = new CALDAVIOMessageBox();
			sFormMessage.Show(CALDAVIOMessageBox.MessageType.Error,Message,Title,TimeOut);
			sFormMessage.Dispose();
		}

		public static void MessageBoxInfo(string Message,string Title)
		{
			// Information boxes pass a timeout of 2 by default, while error boxes pass 0.
			MessageBoxInfo(Message,Title, 2);
		}

		public static void MessageBoxInfo(string Message,string Title, int TimeOut)
		{
			CALDAVIOMessageBox sFormMessage = new CALDAVIOMessageBox();
			sFormMessage.Show(CALDAVIOMessageBox.MessageType.Information,Message,Title,TimeOut);
			sFormMessage.Dispose();
		}

		/// <summary>
		/// Returns the DialogResult from the box; this method does not dispose the box.
		/// </summary>
		public static DialogResult MessageBoxYesNo(string Message,string Title)
		{
			CALDAVIOMessageBox sFormMessage = new CALDAVIOMessageBox();		
			return sFormMessage.Show(CALDAVIOMessageBox.MessageType.YesNo,Message,Title);
		}
		#endregion

		#region 폼존재 여부체크 및 다운로드
		/// <summary>
		/// Lowercases the name and leaves it with a single ".dll" suffix, so "FrmMain.DLL" becomes
		/// "frmmain.dll". The download is skipped when an open form's Name matches. The result is
		/// whether sHomeDir + sFileName exists, so sHomeDir must end with a path separator.
		/// </summary>
		public static bool ChildFormCheck(string sFileName, string sHomeDir, string sServerIP, string sPortNo)
		{
			bool bReturnFlag = true;
			bool bCheckFlag = false;
			sFileName = sFileName.ToLower().Replace(".dll","") + ".dll";
			
			try 
			{
				foreach (Form f in Application.OpenForms)
				{
					if (sFileName == (f.Name.ToLower() + ".dll"))
					{
						bCheckFlag = true;
						break;
					}
				}

				if (!bCheckFlag)
				{
					// 폼없으면 다운로드
					FormVersionCheck cFVC = new FormVersionCheck();
					cFVC.FormDownload(sHomeDir, sFileName, sServerIP, sPortNo);
				}

				bReturnFlag = System.IO.File.Exists(sHomeDir + sFileName);
			}
			catch
			{
				bReturnFlag = false;
			}

			// A missing file or any exception shows an error box before false is returned.
			if (!bReturnFlag)
			{
				MessageBoxErr("[" + sFileName + "] 다운로드중 에러가 발생했습니다.","폼다운로드");
			}

			return bReturnFlag;
		}
		#endregion

		/// <summary>
		/// Loads szHomeDir + szFormID + ".dll" and looks for the type whose simple name equals
		/// szFormID. It creates that type as an IFormInterface, then either raises an existing
		/// window with the same title or registers the title, passes the parameters, and shows the
		/// form.
		/// </summary>
		public static void NewForm_Exec(string szHomeDir, string szFormID, string[] szPram, bool bModal)
		{
			try
			{
				Assembly      sAssembly   = Assembly.LoadFrom(szHomeDir + szFormID + ".dll");
				System.Type[] sClassTypes = sAssembly.GetTypes();
				int     i; 
				int     iIndex = -1;
				int     nHeight = 100;

				for (i = 0; i < sClassTypes.Length; i++)
				{
					if (szFormID == sClassTypes[i].Name)
					{
						iIndex = i;
						break;
					}
				}

				if( iIndex == -1 )
				{
					MessageBoxErr("화면파일에서 메인폼 ID를 찾을 수 없습니다.","폼실행");
					return;
				}

				// CreateInstance is given the full type name. The cast throws if the type does not
				// implement IFormInterface, and the general catch reports that error.
				IFormInterface sComponent = (IFormInterface)sAssembly.CreateInstance(sClassTypes[iIndex].ToString());

				string sFormText    = sComponent.cmGetTitle().Trim();

				ProcessHandling cPH = new ProcessHandling();
				// A window already open with this title is brought forward instead, and the newly
				// created component is not shown.
				if (cPH.BringToTop(sFormText)) return;


				// 폼타이틀 저장
				Global.FormList.WindowsTitle.Add(sFormText);

				// 파라메타 Setting
				Params sFormParam = new Params();
				// szPram is read by fixed position from 0 to 18, so it must hold at least nineteen
				// entries in this order.
				sFormParam.Add(ParamCodeType.HomeDir, szPram[0]);
				sFormParam.Add(ParamCodeType.ServerIP, szPram[1]);
				sFormParam.Add(ParamCodeType.PortNO, szPram[2]);
				sFormParam.Add(ParamCodeType.FactoryCD, szPram[3]);
				sFormParam.Add(ParamCodeType.FactoryNM, szPram[4]);
				sFormParam.Add(ParamCodeType.ProcessCD, szPram[5]);
				sFormParam.Add(ParamCodeType.ProcessNM, szPram[6]);
				sFormParam.Add(ParamCodeType.WorkSpaceCD, szPram[7]);
				sFormParam.Add(ParamCodeType.WorkSpaceNM, szPram[8]);
				sFormParam.Add(ParamCodeType.FacilityCD, szPram[9]);
				sFormParam.Add(ParamCodeType.FacilityNM, szPram[10]);
				sFormParam.Add(ParamCodeType.OperatorCD, szPram[11]);
				sFormParam.Add(ParamCodeType.OperatorNM, szPram[12]);
				sFormParam.Add(ParamCodeType.WORDK_ORD_NO, szPram[13]);
				sFormParam.Add(ParamCodeType.RESULT_NO, szPram[14]);
				sFormParam.Add(ParamCodeType.RESULT_SEQ, szPram[15]);
				sFormParam.Add(ParamCodeType.LOT_NO, szPram[16]);
				sFormParam.Add(ParamCodeType.ITEM_CD, szPram[17]);
				sFormParam.Add(ParamCodeType.PROD_QTY, szPram[18]);
				sComponent.cmSetParameters( sFormParam, null );

				if (bModal) sComponent.cmShowDialog();
				else sComponent.cmShow();

                sAssembly = null;
			}
			catch (System.Reflection.ReflectionTypeLoadException ex)
			{
				// Type-load failures get the same error box as other errors, and GC.Collect runs
				// after each report.
				MessageBoxErr(ex.Message,"폼실행");
				System.GC.Collect();
			}
			catch (Exception ex)
			{
				MessageBoxErr(ex.Message,"폼실행");
				System.GC.Collect();
			}

		}

	}
}
