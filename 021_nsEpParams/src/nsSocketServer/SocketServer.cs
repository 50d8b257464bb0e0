/*
 * Runs a TCP server that takes one message per connection, framed by 0x02 and 0x03, and passes it
 * to the static TraceEvent. StartSocket listens and starts an accept thread. That thread stores
 * each socket and a new reader thread under a free slot number, then waits up to 500 ms for the
 * reader to take that slot. Each reader reads one frame, raises TraceEvent and replies "00" or a
 * "99" error text in the same framing. It then closes the socket and frees its slot. StopSocketAll
 * stops listening, closes the sockets and aborts the stored threads.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using nsCommEventArgs;
using nsServerLog;
using nsMyUtil;


namespace nsSocketServer
{
	public class SocketServer
	{
		/// <summary>
		/// Passed to Socket.Poll, which takes microseconds, so a client has 120 seconds to start
		/// sending.
		/// </summary>
		private const int SOCKET_READ_TIMEOUT = 120000000;

		// for tcp socket //
		private TcpListener ServerTCPListner;
		/// <summary>
		/// Both tables are keyed by the long slot number. Slot 0 holds the accept thread, and
		/// client slots run from 1 to MaxCon.
		/// </summary>
		private Hashtable HTSocketHolder = new Hashtable();
		private Hashtable HTThreadHolder = new Hashtable();
		/// <summary>
		/// Static, so every instance shares it. The accept thread sets it to a free slot, and the
		/// new reader copies it as its own slot.
		/// </summary>
		private static long ConnectedSockedCount = 0;
		private string szPortNo = "";
		private string szMaxCon = "";
		
		/// <summary>
		/// Set by a reader once it has copied its slot, so the accept thread does not move
		/// ConnectedSockedCount first.
		/// </summary>
		ManualResetEvent threadStarted = new ManualResetEvent(false);
		
		delegate void SetTraceTextCallback(string text);
		
		private static TraceEventHandler f;
		
		
		public SocketServer()
		{
		}
	


		public void StartSocket(string PortNo, string MaxCon)
		{
			szPortNo = PortNo;
			szMaxCon = MaxCon;

			// Only OutOfMemoryException and InvalidOperationException are swallowed here; every
			// other failure, a bad port number included, is rethrown.
			try
			{

				int myPortNo = Int32.Parse(szPortNo);

				string strName = Dns.GetHostName();
				string strIP = Dns.GetHostEntry(strName).AddressList[0].ToString();

				ServerTCPListner = new TcpListener(myPortNo);
				ServerTCPListner.Start();

				Thread ManagerThread = new Thread(new ThreadStart(this.WaitingFromClientConnect));
				ConnectedSockedCount = 0;
				HTThreadHolder.Add(ConnectedSockedCount, ManagerThread);
				ManagerThread.Start();
				ShowMessage("서버 소켓, 스레드 시작");
			}
			catch (OutOfMemoryException)
			{
			}
			catch (InvalidOperationException)
			{
			}
			catch (SocketException)
			{
				// A port in use (here) or not a number (the catch below) reaches the caller, so it
				// does not take the server for listening.
				throw;
			}
			catch (Exception)
			{
				throw;
			}
		}


		public void StopSocketAll()
		{
			// Stopping the listener makes AcceptSocket throw a SocketException, which ends the
			// accept loop. The finally block resets the slot counter and empties both tables even
			// if closing fails.
			try
			{
				//Stop Manager
				if (ServerTCPListner != null)
					ServerTCPListner.Stop();

				//Stop Server Socket Readings
				if (HTSocketHolder.Count != 0)
				{
					foreach(Socket srvsoc	in HTSocketHolder.Values)
					{
						if (srvsoc.Connected == true)
						{
							srvsoc.Close();
						}
					}
				}

				if (HTThreadHolder.Count != 0)
				{
					foreach(Thread th	in HTThreadHolder.Values)
					{
						th.Abort(); 
					}
				}
			}
			catch (SocketException)
			{
			}
			finally
			{
				ConnectedSockedCount = 0;
				HTSocketHolder.Clear();
				HTThreadHolder.Clear();
				ShowMessage("각 소켓, 스레드 종료 완료");
			}
		}

		private void RemoveHolder(long RealConnectedSocket)
		{
			lock(this)
			{
				HTSocketHolder.Remove(RealConnectedSocket);
				HTThreadHolder.Remove(RealConnectedSocket);

				Log.LogWrite("RemoveHolder", " : RemoveHolder 2 " + RealConnectedSocket.ToString());
			}
		}

		private void StopTheThread(long RealConnectedSocket)
		{
			Thread tmpThd = ((Thread)HTThreadHolder[RealConnectedSocket]);

			lock(this)
			{
				HTSocketHolder.Remove(RealConnectedSocket);
				HTThreadHolder.Remove(RealConnectedSocket);
			}
			ShowMessage("Client 접속종료-Thread End\r\n\r\n");

			if (tmpThd != null)
				tmpThd.Abort();     
		}

		private void WaitingFromClientConnect()
		{
			try
			{
				while (true)
				{
					Socket NewConnection = ServerTCPListner.AcceptSocket();

					string tmpIP = (((IPEndPoint)NewConnection.RemoteEndPoint).Address).ToString();
					ShowMessage(tmpIP + ":Accept");

					// Moves to the next slot that neither table holds, wrapping from MaxCon to 1.
					// With MaxCon 3, the count at 1 and slot 1 taken, it stops at 2; with every
					// slot taken, it keeps looping until a reader frees one.
					while ( HTSocketHolder.Contains(ConnectedSockedCount) | HTThreadHolder.Contains(ConnectedSockedCount) )
					{
						if ( ConnectedSockedCount < Convert.ToInt32(szMaxCon) ) ConnectedSockedCount++;
						else ConnectedSockedCount = 1;
					}
				

					Thread ServerThd = new Thread(new ThreadStart(ReadingServerSocket));
					threadStarted.Reset();
					lock(this)
					{
						HTSocketHolder.Add(ConnectedSockedCount, NewConnection);
						HTThreadHolder.Add(ConnectedSockedCount, ServerThd);
					}
					ServerThd.Priority = ThreadPriority.Highest;

					ServerThd.Start();
		
					// 스레드 실패
					if (threadStarted.WaitOne(500, false) == false)
					{
						string sSndMsg = "99Thread 생성 실패!";
						SocketSend(NewConnection, sSndMsg, true, tmpIP);

						NewConnection.Close();

						RemoveHolder(ConnectedSockedCount);

					}
				}
			}
			catch (SocketException)
			{
			}
		}

		public void ReadingServerSocket()
		{
			string strResult = "";
			string szClintIP = "";
			// Copied before threadStarted.Set, while the accept thread is still waiting, so this
			// is the slot the socket was stored under.
			long RealConnectedSocket = ConnectedSockedCount;

			Socket CurrentSocket = null;
			byte[] m_receiveBuffer = new byte[0];
			byte[]	m_cyberReceiveBuffer	= new byte[3000000]; 
			int bytesrec = 0;

			try
			{
				CurrentSocket = (Socket)HTSocketHolder[RealConnectedSocket];

				threadStarted.Set();
				szClintIP = (((IPEndPoint)CurrentSocket.RemoteEndPoint).Address).ToString();
				// Every return inside the try still runs the finally block. That block sends
				// strResult, which is empty at these first two exits, and frees the slot.
				if( CurrentSocket.Connected != true)
				{
					ShowMessage("ReadingServerSocket 1" + szClintIP + ":오류(Client) : Client가 접속을 해제 하였습니다.(" + RealConnectedSocket.ToString()+")");
					return;
				}

				// 일정시간동안 읽기 데이타가 없는지 Polling
				if ( CurrentSocket.Poll( SOCKET_READ_TIMEOUT, SelectMode.SelectRead) != true )
				{
					ShowMessage("ReadingServerSocket 2" + szClintIP + ":오류(Recv) : 지정된 시간안에 수신 데이타가 없습니다.");
					return;
				}

				while ( (bytesrec = CurrentSocket.Receive(m_cyberReceiveBuffer, m_cyberReceiveBuffer.Length , SocketFlags.None)) > 0)
				{
					// 수신 버퍼 크기를 넘는 메시지는 받지 않음
					if ( (long)m_receiveBuffer.Length + bytesrec > m_cyberReceiveBuffer.Length )
					{
						break;
					}

					byte[] tempBuf = MyUtil.ConvertByte(m_receiveBuffer, MyUtil.ConvertByte(m_cyberReceiveBuffer, 0, bytesrec));
					m_receiveBuffer = new byte[tempBuf.Length];
					m_receiveBuffer = MyUtil.ConvertByte(tempBuf);
				
					// A message may arrive over several Receive calls. The loop stops once the
					// held bytes end with 0x03, or when the peer closes and Receive returns 0.
					if ( m_receiveBuffer[m_receiveBuffer.Length - 1] == 0x03 )
					{
						break;
					}
				}

				if ( m_receiveBuffer.Length <= 0 || m_receiveBuffer[0] != 0x02 || m_receiveBuffer[m_receiveBuffer.Length - 1] != 0x03)
				{
					ShowMessage("ReadingServerSocket 3" + szClintIP + ":오류(Recv) : 수신 데이타 오류!");
					strResult = "99서버 수신 데이타 오류!";
					return;
				}

				Log.LogWrite("MSG", "ReadingServerSocket 수신데이타<<" + System.Text.Encoding.Default.GetString(m_receiveBuffer, 0, m_receiveBuffer.Length));

				ShowMessage("ReadingServerSocket 4" + szClintIP + ":수신데이타 = [" + System.Text.Encoding.Default.GetString(m_receiveBuffer, 0, m_receiveBuffer.Length) + "]");

				CommEventArgs ce = new CommEventArgs("", "");

				// Wp carries the whole frame, 0x02 and 0x03 included, decoded with the system
				// default encoding.
				ce.Wp = System.Text.Encoding.Default.GetString(m_receiveBuffer, 0, m_receiveBuffer.Length);
				ce.Lp = "";
				OnTraceEvent(ce); 

				strResult = "00";
				
			}
			catch (Exception e)
			{
				ShowMessage("ReadingServerSocket 6" + szClintIP + ":(Exception 2) 서버 처리중 오류 발생!("+e.Message+")");
				strResult = "99(Exception 2) 서버 처리중 오류 발생!(" + e.Message+ ")";
			}
			finally
			{
				try
				{
				if ( CurrentSocket != null && CurrentSocket.Connected == true )
				{
					SocketSend(CurrentSocket, strResult, true, szClintIP);

					CurrentSocket.Close();
				}

				RemoveHolder(RealConnectedSocket);
				ShowMessage("Client 접속종료-Thread End\r\n\r\n");
				}
				catch (Exception e)
				{
					Log.LogWrite(szClintIP," : ReadingServerSocket 7 (Exception 3) 서버 처리중 오류 발생!(" + e.Message + ")");
					ShowMessage("ReadingServerSocket 7" + szClintIP + ":(Exception 3) 서버 처리중 오류 발생!("+e.Message+")");
				}
			}
		}

		private void SocketSend(Socket CurrSocket, string szSendBuf, bool bLog, string szClientIP)
		{
			SocketSend(CurrSocket, System.Text.Encoding.Default.GetBytes(szSendBuf), bLog, szClientIP);
		}

		private void SocketSend(Socket CurrSocket, byte[] bSendBuf, bool bLog, string szClientIP)
		{
			if ( CurrSocket.Connected == true )
			{
				byte[] byteSend = MyUtil.ConvertByte(MyUtil.ConvertByte(((char)0x02).ToString()), bSendBuf, MyUtil.ConvertByte(((char)0x03).ToString())); 

				int sendedbyte = 0;
				// Send may take fewer bytes than offered, so it repeats from the offset until the
				// whole frame is sent.
				while ( sendedbyte < byteSend.Length )
					sendedbyte += CurrSocket.Send(byteSend, sendedbyte, byteSend.Length - sendedbyte, SocketFlags.None);

				if ( bLog == true )
				{
					ShowMessage(szClientIP + ":송신데이타 : [" + System.Text.Encoding.Default.GetString(byteSend, 0, byteSend.Length) + "]");
				}
			}
		}
		
		// Enventhandler
		public static event TraceEventHandler TraceEvent {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				f = (TraceEventHandler) System.Delegate.Combine(f, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				f = (TraceEventHandler) System.Delegate.Remove(f, value);
			}
		} // End Event TraceEvent
		
		private void OnTraceEvent(CommEventArgs e)
		{
			if (f != null) {
				f(this, e);
			}
		} // End Sub OnTraceEvent
		
		private void ShowMessage(string szMsg)
		{
			lock(this)
			{
			}

			Application.DoEvents();
		}
		

		
	}
}
