/*
 * Runs a blocking TCP request-and-reply client that frames messages with STX and ETX, for a
 * Windows Forms app that imports from coredll.dll. The SocketSendRecv methods drive a whole
 * exchange: wrap the payload as STX + data + ETX, then call SocketOpen, SocketSend, SocketReceive
 * and SocketClose in that order, then check a two-character status code in the reply. Each step
 * reports failure by returning false with text in szSocketMgs, and the wrappers turn that into a
 * message box or into szErrMsg. All methods share the single ClientSocket field, so only one
 * exchange can run at a time.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.Data;
using nsMyUtil;

namespace nsSocketClient
{
	public class SocketClient
	{
		[DllImport("coredll.dll", SetLastError=true)]
		static extern IntPtr FindWindow(String lpClassName, String lpWindowName);

		[DllImport("coredll.dll", CharSet=CharSet.Auto)]
		static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// Sets the size of each Receive call's buffer, not a limit on message length, because the
		/// loop keeps reading until a stop test passes.
		/// </summary>
		const int MAX_BUFFER_SIZE = 50000;

		/// <summary>
		/// Requests are sent as STX + data + ETX, and replies must start with STX and end with ETX.
		/// </summary>
		private const char STX = (char)0x02;
		private const char ETX = (char)0x03;

		private const int WM_USER			= 1024;
		private const int WM_EMULENABLE		= 1044;
		private const int WM_EMULDISABLE	= 1045;

		public struct WAV 
		{
			public	const	string	Ok			= "Ok.wav";
			public	const	string	Error		= "Error.wav";
			public	const	string	Cdma		= "Cdma.wav";
		}

		public string	szHomeDir	= "";
		public bool		IsCDMA		= true;
		public string strServerIP   = "";
		public string strServerPortNo   = "";
		
		/// <summary>
		/// Only the parameterless SocketReceive sets this; the length-based receive leaves it
		/// unchanged.
		/// </summary>
		public string szRecvData = "";
		public byte[] bRecvData	= new Byte[0];

/* Socket Error Message 를 보관하기 위한 문자열 변수 (szSocketMgs) */
		public string szSocketMgs = "";
		/// <summary>
		/// Only SocketSendRecv1 writes this field, and it reports there instead of showing message
		/// boxes.
		/// </summary>
		public string szErrMsg = "";

		// 이벤트 정보         
		public event MyCommunicationEventHandler ComChanged;
      
		// 이벤트 발생
		private void OnCommEvent(CommEventArgs e)
		{
			//이벤트가 발생했을때
			if(ComChanged != null)
			{
				// Raised synchronously once per read, and only from SocketReceive(int), with
				// CommBytes set to that read's byte count. The same args object is reused for each
				// read, so handlers should copy CommBytes rather than keep e.
				ComChanged(this, e);
			}
		}

		// 소켓의 응답 대기시간
		private const int SOCKET_READ_TIMEOUT = 180000000;

		// 소켓 정의
		private Socket ClientSocket;
		private IPEndPoint IpEndPoint;
		private IPAddress IPAddr;

		public SocketClient()
		{
			
		}

///////////////////////////////////////////////////////////////////////////////////////
//	- 기	능	: 소켓연결 가능성 테스트
//	- 입	력	: 1) szServerIP;        //서버IP
//			  : 2) szPortNo;          //서버Port
//	- 출	력	: TRUE or FALSE
///////////////////////////////////////////////////////////////////////////////////////
		public bool SocketTest(string szServerIP, string szPortNo)
		{
			// Connects and immediately disconnects to prove the server is reachable. Only
			// SocketException is caught, so a bad IP or port string throws out of the method,
			// though finally still restores the cursor.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

				IPAddr = IPAddress.Parse(szServerIP);
				IpEndPoint = new IPEndPoint(IPAddr, int.Parse(szPortNo));
				ClientSocket.Connect(IpEndPoint);

				if (ClientSocket.Connected == false)
					return false;
				
				ClientSocket.Shutdown(SocketShutdown.Both);
				ClientSocket.Close();

				return true;
			}      
			catch (SocketException e)
			{
				szRecvData = "";
				bRecvData = new Byte[0];

				szSocketMgs = e.Message.ToString();
				
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

///////////////////////////////////////////////////////////////////////////////////////
//	- 기	능	: 소켓연결
//	- 입	력	: 1) szServerIP;        //서버IP
//			  : 2) szPortNo;          //서버Port
//	- 출	력	: TRUE or FALSE
///////////////////////////////////////////////////////////////////////////////////////
		public bool SocketOpen(string szServerIP, string szPortNo)
		{
			try
			{
				// Every call puts a new socket in ClientSocket, and Connect blocks until it
				// connects or throws a SocketException.
				ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

				// 소켓이 연결된 상태라면 접속을 끊는다.
				if (ClientSocket.Connected == true)
					ClientSocket.Close();

				IPAddr = IPAddress.Parse(szServerIP);
				IpEndPoint = new IPEndPoint(IPAddr, int.Parse(szPortNo));
				
				ClientSocket.Connect(IpEndPoint);
			}
			catch (SocketException e)
			{
				szRecvData = "";
				bRecvData = new Byte[0];

				szSocketMgs = e.Message.ToString();
				
				return false;
			}

			return true;
		}

///////////////////////////////////////////////////////////////////////////////////////
//	- 기	능	: 소켓닫기
//	- 입	력	: NONE
//	- 출	력	: TRUE(1) or FALSE(0)
///////////////////////////////////////////////////////////////////////////////////////
		public bool SocketClose()
		{
			// Needs ClientSocket from an earlier SocketOpen or SocketTest. A socket that is not
			// connected returns true without being closed.
			try 
			{

				// 소켓이 연결되어 있지 않으면 그냥 빠져나간다.
				if (ClientSocket.Connected == false)
					return true;
				
				ClientSocket.Shutdown(SocketShutdown.Both);
				ClientSocket.Close();

				return true;
			} 
			catch(SocketException e)
			{
				szRecvData = "";
				bRecvData = new Byte[0];

				szSocketMgs = e.Message.ToString();
				
				return false;
			}
		}

///////////////////////////////////////////////////////////////////////////////////////
//	- 기	능	: 자료송신
//	- 입	력	: 1) SendData;          //전송자료
//	- 출	력	: TRUE(1) or FALSE(0)
///////////////////////////////////////////////////////////////////////////////////////
		public bool SocketSend(string SendData)
		{
			try 
			{

				// Encoding.Default, the system ANSI code page, is also used to decode replies, so
				// both ends must use that code page.
				byte[] bTmp = System.Text.Encoding.Default.GetBytes(SendData);
				ClientSocket.Send(bTmp, bTmp.Length, SocketFlags.None);

				return true;
			} 
			catch(SocketException e)
			{
				szRecvData = "";
				bRecvData = new Byte[0];

				szSocketMgs = e.Message.ToString();
				
				return false;
			}
		}

///////////////////////////////////////////////////////////////////////////////////////
//	- 기	능	: 자료송신
//	- 입	력	: 1) SendData;          //전송자료
//	- 출	력	: TRUE(1) or FALSE(0)
///////////////////////////////////////////////////////////////////////////////////////
		public bool SocketSend(byte[] bTmp)
		{
			try 
			{
				byte[] bData = bTmp;
				ClientSocket.Send(bData, bData.Length, SocketFlags.None);

				return true;
			} 
			catch(SocketException e)
			{
				szRecvData = "";
				bRecvData = new Byte[0];

				szSocketMgs = e.Message.ToString();
				
				return false;
			}
		}

///////////////////////////////////////////////////////////////////////////////////////
//	- 기	능	: 자료수신
//	- 입	력	: nLength;			//기大 자료수신 길이
//	- 출	력	: TRUE or FALSE
///////////////////////////////////////////////////////////////////////////////////////
		public bool SocketReceive(int nLength)
		{
			// When nLength is above zero, it reads until exactly nLength bytes have gathered; when
			// it is zero or less, it reads until a read leaves ETX as the last byte and then also
			// requires a leading STX. The result goes to bRecvData with the frame bytes included,
			// and szRecvData is not touched.
			try 
			{
				// Poll below takes microseconds, so 180000000 waits up to 180 seconds for the
				// first data; later Receive calls in the loop block with no limit.
				if (ClientSocket.Connected == false)
				{
					szSocketMgs = "Socket 수신 오류\n연결이 끊어져 있습니다.";
					return false;
				}

				// 소켓 응답 대기
				if (!ClientSocket.Poll(SOCKET_READ_TIMEOUT, SelectMode.SelectRead))
				{
					szSocketMgs = "Socket 수신 오류\n지정된 시간안에 자료가 도착하지 않았습니다.";
					return false;
				}
                
				// 수신 이벤트 처리
				CommEventArgs e = new CommEventArgs(0);

				// 소켓 받기
				byte[]	buffer5	= new byte[0];
				byte[]	buffer2	= new byte[MAX_BUFFER_SIZE];
				int		nRecvCnt= 0;

				// Receive returns 0 when the peer closes, which also ends the loop. The ETX test
				// checks only the last byte after each read, so an ETX followed by more bytes in
				// the same read does not stop it.
				while((nRecvCnt = ClientSocket.Receive(buffer2, buffer2.Length, SocketFlags.None)) > 0)
				{
					e.CommBytes = nRecvCnt;
					OnCommEvent(e);

					byte[] bJoined = MyUtil.ConvertByte( buffer5, MyUtil.ConvertByte( buffer2, 0, nRecvCnt ) );
					
					buffer5 = new byte[bJoined.Length];
					buffer5 = MyUtil.ConvertByte( bJoined );

					if(nLength > 0)
					{
						// If a read carries the total past nLength, for example reads of 6 and 6
						// bytes for nLength 10 giving 12, equality never holds again, so the loop
						// runs until the peer closes and the length check below rejects the data.
						if(buffer5.Length == nLength)
						{
							break;
						}
					}
					else
					{
						if( buffer5[buffer5.Length-1] == (byte)nsSocketClient.SocketClient.ETX)
						{
							break;
						}
					}
				}

				if(nLength > 0)
				{
					if(buffer5.Length != nLength)
					{
						szSocketMgs = "Socket 수신 오류\n잘못된 수신 데이터입니다.";
						return false;
					}
				}
				else
				{
					// The message is rejected if the STX start or the ETX end is wrong. An empty
					// result makes the index throw, and the general catch handles that.
					if(buffer5[0] != (byte)nsSocketClient.SocketClient.STX || buffer5[buffer5.Length-1] != (byte)nsSocketClient.SocketClient.ETX)
					{
						szSocketMgs = "Socket 수신 오류\n잘못된 수신 데이터입니다.";
						return false;
					}
				}

				// bRecvData keeps the whole frame, including STX and ETX.
				bRecvData = new byte[buffer5.Length];
				bRecvData = MyUtil.ConvertByte( buffer5 );

				return true;
			} 
			catch(SocketException e)
			{
				szSocketMgs = "Socket 수신 오류\n" + e.Message.ToString();
				return false;
			}
			catch (Exception e)
			{
				szSocketMgs = "Socket 수신 오류\n" + e.Message.ToString();
				return false;
			}
		}

		/// <summary>
		/// Performs the same ETX-terminated read but skips the Connected check and the event, and
		/// rejects an empty result before indexing. Only SocketException is caught here, so other
		/// exceptions reach the caller.
		/// </summary>
		public bool SocketReceive()
		{
			try 
			{

				// 소켓 응답 대기
				if (!ClientSocket.Poll(SOCKET_READ_TIMEOUT, SelectMode.SelectRead))
				{
					szRecvData = "";
					bRecvData = new Byte[0];

					szSocketMgs = "지정된 시간안에 자료가 도착하지 않았습니다.";
					return false;
				}
                
				// 소켓 받기
				byte[]	buffer5	= new byte[0];
				byte[]	buffer2	= new byte[MAX_BUFFER_SIZE];
				int		nRecvCnt= 0;

				while((nRecvCnt = ClientSocket.Receive(buffer2, buffer2.Length, SocketFlags.None)) > 0)
				{
					byte[] bJoined = MyUtil.ConvertByte( buffer5, MyUtil.ConvertByte( buffer2, 0, nRecvCnt ) );
					
					buffer5 = new byte[bJoined.Length];
					buffer5 = MyUtil.ConvertByte( bJoined );

					if( buffer5[buffer5.Length-1] == (byte)nsSocketClient.SocketClient.ETX)
					{
						break;
					}
				}

				if(buffer5.Length <= 0)
				{
					szRecvData = "";
					bRecvData = new Byte[0];

					szSocketMgs = "수신 데이타 오류(데이타 수신 안됨).";
					return false;
				}

				// The frame check is the same as above: either wrong end rejects the frame.
				if(buffer5[0] != (byte)nsSocketClient.SocketClient.STX || buffer5[buffer5.Length-1] != (byte)nsSocketClient.SocketClient.ETX)
				{
					szRecvData = "";
					bRecvData = new Byte[0];

					szSocketMgs = "STX, ETX 수신 데이타 오류.";
					return false;
				}

				bRecvData = new byte[buffer5.Length];
				bRecvData = MyUtil.ConvertByte( buffer5 );

				// Drops the first and last byte, so bytes 02 '0' '0' 'O' 'K' 03 give "00OK"; a
				// two-byte frame gives an empty string.
				szRecvData = System.Text.Encoding.Default.GetString(buffer5, 1, buffer5.Length-2);

				return true;
			} 
			catch(SocketException e)
			{
				szRecvData = "";
				bRecvData = new Byte[0];

				szSocketMgs = e.Message.ToString();
				return false;
			}
		}

		/// <summary>
		/// Runs one exchange and shows message boxes on failure. The connection is closed before
		/// the reply is checked: "00" in the first two characters means success, "09" shows the
		/// rest trimmed, and any other code returns false silently. A reply shorter than two
		/// characters makes Substring throw.
		/// </summary>
		public bool SocketSendRecv(string szServerIp, string szPortNo, string szData)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				string szSendData = STX.ToString() + szData + ETX.ToString();

				if (SocketOpen(szServerIp, szPortNo) == false)
				{
					MessageBox.Show("서버 연결오류!\n" + szSocketMgs);
					return false;
				}

				if (SocketSend(szSendData) == false)
				{
					SocketClose();

					MessageBox.Show("서버 전송오류!\n" + szSocketMgs);
					return false;
				}

				if (SocketReceive() == false)
				{
					SocketClose();

					MessageBox.Show("서버 수신오류!\n" + szSocketMgs);
					return false;
				}

				SocketClose();

				if (szRecvData.Substring(0,2) != "00")
				{
					if (szRecvData.Substring(0,2) == "09")
						MessageBox.Show(szRecvData.Substring(2, szRecvData.Length-2).Trim());
					
					return false;
				}

				return true;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}



		/// <summary>
		/// Runs the same exchange without message boxes. Every failure and every reply not starting
		/// with "00" put text in szErrMsg (for such a reply, the text after the code), and success
		/// sets it to empty.
		/// </summary>
		public bool SocketSendRecv1(string szServerIp, string szPortNo, string szData)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				string szSendData = STX.ToString() + szData + ETX.ToString();

				if (SocketOpen(szServerIp, szPortNo) == false)
				{
					szErrMsg = "서버 연결오류!\n" + szSocketMgs;
					return false;
				}

				if (SocketSend(szSendData) == false)
				{
					SocketClose();

					szErrMsg = "서버 전송오류!\n" + szSocketMgs;
					return false;
				}

				if (SocketReceive() == false)
				{
					SocketClose();

					szErrMsg = "서버 수신오류!\n" + szSocketMgs;
					return false;
				}

				SocketClose();

				if (szRecvData.Substring(0,2) != "00")
				{
					szErrMsg = szRecvData.Substring(2, szRecvData.Length-2).Trim();
					return false;
				}
				else
				{
					szErrMsg = "";
					return true;
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}



		

		/// <summary>
		/// Frames bData with the STX and ETX bytes through MyUtil.ConvertByte and sends it as
		/// bytes. The status code is read from characters 3 and 4 of szRecvData, so "xyz00"
		/// succeeds; "01" shows an empty message box, and any other code shows the text from
		/// position 5, trimmed.
		/// </summary>
		public bool SocketSendRecv(string szServerIp, string szPortNo, byte[] bData)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{

				byte[] byte1 = new Byte[0];
				byte[] byte2 = new Byte[0];
				byte[] byte3 = new Byte[0];

				byte1 = MyUtil.ConvertByte( STX.ToString() );
				byte3 = MyUtil.ConvertByte( ETX.ToString() );
				byte2 = bData;
				byte[] bSendData = MyUtil.ConvertByte( byte1, byte2, byte3);

				if (SocketOpen(szServerIp, szPortNo) == false)
				{
					MessageBox.Show("서버 연결오류!\n" + szSocketMgs);
					return false;
				}

				if (SocketSend(bSendData) == false)
				{
					SocketClose();

					MessageBox.Show("서버 전송오류!\n" + szSocketMgs);
					return false;
				}

				if (SocketReceive() == false)
				{
					SocketClose();

					MessageBox.Show("서버 수신오류!\n" + szSocketMgs);
					return false;
				}

				SocketClose();

				if (szRecvData.Substring(3,2) != "00")
				{
					if (szRecvData.Substring(3,2) == "01")
						MessageBox.Show("");
					else
						MessageBox.Show(szRecvData.Substring(5,szRecvData.Length-5).Trim());

					return false;
				}

				return true;
			}
			finally
			{
				// Restores the cursor on every exit, including exceptions from SocketOpen or from
				// the Substring checks.
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
