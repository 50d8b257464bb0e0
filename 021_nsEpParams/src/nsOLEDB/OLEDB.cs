/*
 * Wraps one OleDbConnection and an optional transaction behind methods that return true or false
 * instead of throwing on OleDb errors. Callers open with DBOpen, then either run plain queries and
 * commands (QueryOpen, QueryExec) or begin a transaction, run QueryTrans* calls bound to it and
 * commit or roll back, and finally call DBClose. On an OleDbException each method fills szErrMgs
 * and logs through ShowErrors before returning false; other exception types are not caught.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace nsOLEDB
{
	public class OLEDB
	{
		/// <summary>
		/// Replaced by a new object on every DBOpen, and every command uses whichever connection
		/// was created last.
		/// </summary>
		OleDbConnection		sCon;
        /// <summary>
        /// Stays null until QueryTransBegin succeeds; commit and rollback do not reset it, and the
        /// QueryTrans* methods only test it for null.
        /// </summary>
        OleDbTransaction	sTrans;

		private				string		szConnStr = "";
		/// <summary>
		/// Holds the last error text. A successful call does not clear it, so read it only after a
		/// false return.
		/// </summary>
		public				string		szErrMgs = "";

		public OLEDB(string ConnStr)
		{
			sCon = new OleDbConnection();	
			szConnStr = ConnStr;
		}
		
		public bool DBOpen()
		{
			sCon = new OleDbConnection();

			sCon.ConnectionString = szConnStr;

			try 
			{
				sCon.Open();                
				return true;
			}
			catch (OleDbException e)
			{
				ShowErrors(e);	
			}

			return false;
		}

		public bool DBClose()
		{
			try 
			{
				// Because only an open connection is closed, DBClose returns true when called
				// twice or before DBOpen has succeeded.
				if (sCon.State == ConnectionState.Open)
					sCon.Close();

				return true;
			}
			catch (OleDbException e)
			{
				ShowErrors(e);	
			}

			return false;
		}

		/// <summary>
		/// Needs an open connection. While the transaction is pending, OleDb requires commands on
		/// sCon to carry it, which the QueryTrans* methods do by passing sTrans.
		/// </summary>
		public bool QueryTransBegin()
		{
			try 
			{
				sTrans = sCon.BeginTransaction();
				return true;
			}
			catch (OleDbException e)
			{
				if (sTrans != null)
					sTrans.Rollback();

				ShowErrors(e);	
			}
		
			return false;
		}

		public bool QueryTransCommit()
		{
			try 
			{
				sTrans.Commit();

				return true;
			}
			catch (OleDbException e)
			{
				if (sTrans != null)
					sTrans.Rollback();

				ShowErrors(e);	
			}

			return false;
		}

		public bool QueryTransRollback()
		{
			try 
			{
				sTrans.Rollback();

				return true;
			}
			catch (OleDbException e)
			{
				if (sTrans != null)
				{
					// The inner catch swallows a second failure so that the original error still
					// reaches ShowErrors.
					try { sTrans.Rollback(); } catch (Exception) { }
				}

				ShowErrors(e);	
			}
		
			return false;
		}
		
		/// <summary>
		/// Without a transaction it returns false with "trans is null" and logs nothing. Tables and
		/// rows are cleared first, so dsTmp holds only this query's result.
		/// </summary>
		public bool QueryTransOpen(string szSQLTmp, ref DataSet dsTmp)
		{
			try 
			{
				if (sTrans == null)
				{
					szErrMgs = "trans is null";
					return false;
				}

				dsTmp.Tables.Clear();
				dsTmp.Clear();

				OleDbDataAdapter	da = new OleDbDataAdapter();
				da.SelectCommand = new OleDbCommand(szSQLTmp, sCon, sTrans); 
				da.Fill(dsTmp);

				return true;
			}
			catch (OleDbException e)
			{
				ShowErrors(e, szSQLTmp);	
			}

			return false;
		}

		public bool QueryTransExec(string szSQLTmp)
		{
			try 
			{
				if (sTrans == null)
				{
					szErrMgs = "trans is null";
					return false;
				}

				OleDbCommand cmdNew = new OleDbCommand(szSQLTmp, sCon, sTrans);
				int nAffected = cmdNew.ExecuteNonQuery();

				// Zero affected rows returns false with szErrMgs unchanged, which is the same
				// return value as an error.
				if (nAffected > 0)
					return true;
			}
			catch (OleDbException e)
			{
				ShowErrors(e, szSQLTmp);	
			}

			return false;
		}

		public bool QueryTransExec(string szSQLTmp, string szParameter)
		{
			try 
			{
				if (sTrans == null)
				{
					szErrMgs = "trans is null";
					return false;
				}

				OleDbCommand cmdNew = new OleDbCommand(szSQLTmp, sCon, sTrans);
				cmdNew.Parameters.Clear();

				// szParameter is split on character 0x05, so "a" + 0x05 + "b" gives @Parameter_0 =
				// "a" and @Parameter_1 = "b", all as strings. OleDb binds parameters by position
				// to ? markers, so their order matters; an empty string adds no parameters.
				if (szParameter.Length > 0)
				{
					char[] stringSeparators = new char[] {'\x05'};
					string[] szPara = szParameter.Split(stringSeparators);

					for (int i = 0; i < szPara.Length; i++)
					{
						OleDbParameter para = new OleDbParameter();
						para.ParameterName = "@Parameter_" + i.ToString();
						para.Value = szPara[i];

						cmdNew.Parameters.Add(para);   
					}
				}

				cmdNew.Prepare();
				int nAffected = cmdNew.ExecuteNonQuery();

				if (nAffected > 0)
					return true;
			}
			catch (OleDbException e)
			{
				ShowErrors(e, szSQLTmp);	
			}

			return false;
		}
		
		public bool QueryOpen(string szSQLTmp, ref DataSet dsTmp)
		{
			try 
			{
				dsTmp.Tables.Clear();
				dsTmp.Clear();

				OleDbDataAdapter	da = new OleDbDataAdapter();
				da.SelectCommand = new OleDbCommand(szSQLTmp, sCon); 
				da.Fill(dsTmp);

				return true;
			}
			catch (OleDbException e)
			{
				ShowErrors(e, szSQLTmp);	
			}
		
			return false;
		}

		public bool QueryExec(string szSQLTmp)
		{
			try 
			{
				OleDbCommand cmdNew = new OleDbCommand(szSQLTmp, sCon);
				int nAffected = cmdNew.ExecuteNonQuery(); 
				
				if (nAffected > 0)
					return true;
			}
			catch (OleDbException e)
			{
				ShowErrors(e, szSQLTmp);	
			}

			return false;
		}

		public bool QueryExec(string szSQLTmp, string szParameter)
		{
			try 
			{
				OleDbCommand cmdNew = new OleDbCommand(szSQLTmp, sCon);
				cmdNew.Parameters.Clear();

				if (szParameter.Length > 0)
				{
					char[] stringSeparators = new char[] {'\x05'};
					string[] szPara = szParameter.Split(stringSeparators);

					for (int i = 0; i < szPara.Length; i++)
					{
						OleDbParameter para = new OleDbParameter();
						para.ParameterName = "@Parameter_" + i.ToString();
						para.Value = szPara[i];

						cmdNew.Parameters.Add(para);   
					}
				}

				cmdNew.Prepare();

				// Only this overload raises the timeout to 100 seconds; the other commands keep
				// the provider default.
				cmdNew.CommandTimeout = 100;
				
				int nAffected = cmdNew.ExecuteNonQuery(); 
				
				if (nAffected > 0)
					return true;
			}
			catch (OleDbException e)
			{
				ShowErrors(e, szSQLTmp);	
			}

			return false;
		}

		private void ShowErrors(OleDbException e)
		{
			ShowErrors(e, "");
		}

		/// <summary>
		/// Nothing is displayed: it fills szErrMgs with newline-separated text and logs a line
		/// separated by " | ", adding the query only when it is not empty. ErrorCode prints as hex,
		/// so -2147217900 becomes 80040E14.
		/// </summary>
		private void ShowErrors(OleDbException e, string szQuery)
		{
			szErrMgs = "\n Error Code: " + e.ErrorCode.ToString("X") + "\n Message   : " + e.Message + "\n Source    : " + e.Source;
			string	szLogData = " | Error Code: " + e.ErrorCode.ToString("X") + " | Message   : " + e.Message + " | Source    : " + e.Source;

			if(szQuery.Length > 0)
				nsServerLog.Log.LogWrite( "DB" , szLogData , szQuery ); 
			else
				nsServerLog.Log.LogWrite( "DB" , szLogData );

			return;
		}
	}
}
