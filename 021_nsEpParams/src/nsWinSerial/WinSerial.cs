using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Threading;
using System.IO;
using nsQueue;
using nsCommEventArgs;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;

namespace nsWinSerial
{
	//**************************************************************************
	// WinSerial class
	//
	//**************************************************************************
	public partial class WinSerial
	{
		//--------------------------------------------------------------------------
		// constants
		//

		public const int ReceiveTimeOut = 300;
		/// <summary>
		/// Every read buffer below is allocated as MaxReceiveLength + 1 bytes, and ReadCommBlock is
		/// asked for at most MaxReceiveLength, so one read can never overrun the buffer.
		/// </summary>
		public const int MaxReceiveLength = 2048;
		private const uint EVT_RXCHAR = 0x0001;  // Any Character received
		//
		private const uint GENERIC_READ				= 0x80000000;
		private const uint GENERIC_WRITE			= 0x40000000;
		private const uint ERROR_IO_PENDING         = 0x000003E4;
		private const uint WAIT_OBJECT_0            = 0x00000000;
		private const int OPEN_EXISTING				= 3;
		private const uint FILE_FLAG_OVERLAPPED		= 0x40000000;
		private const uint ERROR_OPERATION_ABORTED	= 0x000003E3;
		private const uint WAIT_FAILED				= 0xFFFFFFFF;

		private const uint LANG_NEUTRAL				= 0x00;
		private const uint SUBLANG_DEFAULT			= 0x01;
		private const int INVALID_HANDLE_VALUE		= -1;

		//#region "Format message constants"
		private const uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
		private const uint FORMAT_MESSAGE_IGNORE_INSERTS  = 0x00000200;
		private const uint FORMAT_MESSAGE_FROM_STRING     = 0x00000400;
		private const uint FORMAT_MESSAGE_FROM_HMODULE    = 0x00000800;
		private const uint FORMAT_MESSAGE_FROM_SYSTEM     = 0x00001000;
		private const uint FORMAT_MESSAGE_ARGUMENT_ARRAY  = 0x00002000;
		private const uint FORMAT_MESSAGE_MAX_WIDTH_MASK  = 0x000000FF;
		//#endregion

		//#region "Used to build a DCB"
		private const uint CE_RXOVER  = 0x0001;     // Receive Queue overflow
		private const uint CE_OVERRUN = 0x0002;     // Receive Overrun Error 
		private const uint CE_RXPARITY= 0x0004;     // Receive Parity Error
		private const uint CE_FRAME   = 0x0008;     // Receive Framing error  
		private const uint CE_BREAK   = 0x0010;     // Break Detected  
		private const uint CE_TXFULL  = 0x0100;     // TX Queue is full
		private const uint CE_PTO     = 0x0200;     // LPTx Timeout
		private const uint CE_IOE     = 0x0400;     // LPTx I/O Error
		private const uint CE_DNS     = 0x0800;     // LPTx Device not selected
		private const uint CE_OOP     = 0x1000;     // LPTx Out-Of-Paper
		private const uint CE_MODE    = 0x8000;     // Requested mode unsupported
		//#endregion

		//#region "PurgeWRapper Flags"
		private const uint PURGE_TXABORT = 0x0001;  // Kill the transmission handle
		private const uint PURGE_RXABORT = 0x0002;  // Kill the recieve handle
		private const uint PURGE_TXCLEAR = 0x0004;  // Kill the transmit queue
		private const uint PURGE_RXCLEAR = 0x0008;  // Kill the receive queue
		//#endregion
		
		//-------------------------------------------------------------------------
		// PInvokes
		//

#region "Kernel32.dl wrapper"
		[DllImport("kernel32", SetLastError=true, CharSet=CharSet.Auto)]
		private static extern int CreateFile (string lpFileName,	// file name
			uint dwDesiredAccess,									// access mode
			int dwShareMode,										// share mode
			int lpSecurityAttributes,								// SD
			int dwCreationDisposition,								// how to create
			int dwFlagsAndAttributes,								// file attributes
			int hTemplateFile);										// handle to template file

		[DllImport("kernel32", SetLastError=true)]
		private static extern bool SetEvent(int hEvent);

		[DllImport("kernel32", SetLastError=true)]
		private static extern bool ResetEvent(int hEvent);

		[DllImport("kernel32", SetLastError=true)]
		private static extern int CreateEvent(int lpEventAttributes, int bManualReset, int bInitialState, string lpName);

		[DllImport("kernel32", SetLastError=true)]
		private static extern bool CloseHandle(int handle);

		//  Read File Prototype
		[DllImport("kernel32", SetLastError=true)]
		private static extern unsafe bool ReadFile(int hFile, 			// handle to file
			byte* lpBuffer, 					// data buffer
			int  nNumberOfBytesToRead,			// number of bytes to read
			int* lpNumberOfBytesRead,			// number of bytes read
			NativeOverlapped* lpOverlapped		// overlapped buffer
											 );

		//  Write File Prototype
		[DllImport("kernel32", SetLastError=true)]
		private static extern unsafe bool WriteFile(int hFile, 			// handle to file
			byte* lpBuffer,					// data buffer
			int  nNumberOfBytesToWrite,		// number of bytes to write
			int* lpNumberOfBytesWritten,	// number of bytes written
			NativeOverlapped* lpOverlapped 	// overlapped buffer
											 );

		//  Transmit Comm Prototype
		[DllImport("kernel32", SetLastError=true)]
		private static extern int TransmitCommChar(int hFile,	// handle to file
			byte TxChar);						// transmit character
											
		//  Set Comm timeouts Prototype
		[DllImport("kernel32", SetLastError=true)]
		private static extern unsafe bool SetCommTimeouts(int hFile, // handle to comm device
			SerialTimeouts* lpCommTimeouts); 			// time-out values

		//  Common Prototype rounting for Set Comm State
		[DllImport("kernel32", SetLastError=true)]
		private static extern bool SetCommState(int hFile,	// handle to comm device
			ref DCB lpDCB);

		//  Common Prototype rounting for Get Comm State
		[DllImport("kernel32", SetLastError=true)]
		private static extern bool GetCommState(int hFile,	// handle to comm device
			ref DCB lpDCB);

		[DllImport("kernel32", SetLastError=true)]
		private static extern bool BuildCommDCB(string def,	// device-control string
			ref DCB lpDCB);			// device-control block

		[DllImport("kernel32", SetLastError=true)]
		private static extern int GetLastError ();

		[DllImport("kernel32", SetLastError=true)]
		private static extern bool FlushFileBuffers(int hFile); // handle to file

		[DllImport("kernel32", SetLastError=true)]
		private static extern bool PurgeComm (int hFile, uint dwFlags);

		[DllImport("kernel32", SetLastError=true)]
		private static extern bool SetCommMask (int hFile, uint dwMask);

		[DllImport("kernel32", SetLastError=true)]
		private static extern unsafe uint WaitForMultipleObjects (int nCount, int* lpHandles, bool bWaitAll, int dwMilliseconds);
		
		[DllImport("kernel32", SetLastError=true)]
		private static extern int WaitForSingleObject (int Handle, int dwMilliseconds);

		[DllImport("kernel32", SetLastError=true)]
		private static extern unsafe bool WaitCommEvent (int hFile, uint* lpMask, NativeOverlapped* pOverlapped);

		[DllImport("kernel32", SetLastError=true)]
		private static extern unsafe bool GetOverlappedResult (int hFile, NativeOverlapped* pOverlapped, int* lpNumberOfBytesTransferred, bool bWait);	

		[DllImport("kernel32", SetLastError=true)]
		private static extern unsafe bool ClearCommError (int hFile, uint* lpErrors, COMSTAT* comStat);

		[DllImport("kernel32", SetLastError=true)]
		private static extern bool SetupComm (int hFile, uint dwInQue, uint dwOutQue);
		
		[DllImport("kernel32", SetLastError=true)]
		private static extern unsafe uint FormatMessage(uint Flag, 						// source and processing options
			int Source, 													// message source
			int MessageID, 													// message identifier
			uint LanguageID,												// language identifier
			byte* msgBuf, 													// message buffer
			int nSize, 														// maximum size of message buffer
			va_list* Arg);

		[DllImport("kernel32", EntryPoint="PurgeComm", SetLastError=true)]
		private static extern int CEPurgeComm (int hFile, uint dwFlags);
#endregion


		//-------------------------------------------------------------------------
		// member variables
		//

		private int m_hFile = 0;
		private string m_sPort = null;
		private bool m_Connected = false;
		private string closeEventName = "CloseEvent";
		private MyWatchEventHandler watchEventHandler=null;

		private MyCommEventHandler commEventHandler=null;
		public nsQueue.Queue RxQueue = new nsQueue.Queue();
		private ManualResetEvent threadStarted = new ManualResetEvent (false);
		private int closeEvent = 0;

		private System.Threading.Thread eventThread = null;
		private System.Threading.Thread commThread = null;
		public bool IsThread = false;

		//-------------------------------------------------------------------------
		// enumeration
		//

		public enum ASCII : byte
		{
			NULL = 0,
			SOH = 1,
			STX = 2,
			ETX = 3,
			EOT = 4,
			ENQ = 5,
			ACK = 6,
			BELL = 7,
			BS = 8,
			HT = 9,
			LF = 10,
			VT = 11,
			FF = 12,
			CR = 13,
			SO = 14,
			SI = 15,
			DC1 = 17,
			DC2 = 18,
			DC3 = 19,
			DC4 = 20,
			NAK = 21,
			SYN = 22,
			ETB = 23,
			CAN = 24,
			EM = 25,
			SUB = 26,
			ESC = 27,
			FS = 28,
			GS = 29,
			RS = 30,
			US = 31,
			SP = 32,
			DEL = 127
		};

		public enum BaudRates : uint
		{
			CBR_110   =110,
			CBR_300   =300,
			CBR_600   =600,
			CBR_1200  =1200,
			CBR_2400  =2400,
			CBR_4800  =4800,
			CBR_9600  =9600,
			CBR_14400 =14400,
			CBR_19200 =19200,
			CBR_38400 =38400,
			CBR_56000 =56000,
			CBR_57600 =57600,
			CBR_115200=115200,
			CBR_128000=128000,
			CBR_256000=256000
		};

		// Communication Event Flags,
		public enum CommEventFlags : uint
		{
			NONE		= 0x0000,
			RXCHAR		= 0x0001, //Any Character received
			RXFLAG		= 0x0002, // Received certain character
			TXEMPTY		= 0x0004, // Transmitt Queue Empty
			CTS			= 0x0008, // CTS changed state
			DSR			= 0x0010, // DSR changed state
			RLSD		= 0x0020, // RLSD changed state
			BREAK		= 0x0040, // BREAK received
			ERR			= 0x0080, // Line status error occurred
			RING		= 0x0100, // Ring signal detected
			PERR		= 0x0200, // Printer error occured
			RX80FULL	= 0x0400, // Receive buffer is 80 percent full
			EVENT1		= 0x0800, // Provider specific event 1
			EVENT2		= 0x1000,  // Provider specific event 2
			POWER       = 0x2000,
			ALL = 16383, 	// All events
		};

		public enum APIErrors : int
		{
			ERROR_FILE_NOT_FOUND	= 2,
			ERROR_INVALID_NAME		= 123,
			ERROR_ACCESS_DENIED		= 5,
			ERROR_INVALID_HANDLE	= 6,
			ERROR_IO_PENDING		= 997
		};

		public enum APIConstants : uint
		{
			WAIT_OBJECT_0	= 0,
			WAIT_ABANDONED	= 0x00000080,
			WAIT_ABANDONED_0= 0x00000080,
			WAIT_FAILED		= 0xFFFFFFFF,
			INFINITE		= 0xFFFFFFFF
		};

		// Used to specify the required type of handshake;
		public enum Handshake: int
		{
			none, 
			XonXoff,
			CtsRts,
			DsrDtr
		}

		public enum StopBits : int
		{
			One,
			OnePointFive,
			Two
		}

		public enum Parity : int
		{
			None,
			Odd,
			Even,
			Mark,
			Space
		}

		public enum FlowControl: int
		{
			None = 0,
			XOnXOff = 1,
			Hardware = 2
		}

		public enum DTRControlFlows : int
		{
			disable,
			enable,
			handshake
		}  

		public enum RTSControlFlows : int
		{
			disable,
			enable,
			handshake,
			toggle
		}  

		//-------------------------------------------------------------------------
		// struct (special C# version of original C/C++ structures)
		//
		private struct NativeOverlapped
		{
			public int Internal;
			public int InternalHigh;
			public int Offset;
			public int OffsetHigh;
			public int hEvent;
		}

		// To represent the DCB structure
		public struct DCB
		{
			public int DCBlength;			// sizeof(DCB)
			public uint BaudRate;			// Baudrate at which running
			public uint Flags;
			public ushort wReserved;		// Not currently used
			public ushort XonLim;			// Transmit X-ON threshold
			public ushort XoffLim;			// Transmit X-OFF threshold
			public byte ByteSize;			// Number of bits/byte, 4-8
			public byte Parity;				// 0-4=None,Odd,Even,Mark,Space
			public byte StopBits;			// 0,1,2 = 1, 1.5, 2
			public sbyte XonChar;			// Tx and Rx X-ON character
			public sbyte XoffChar;			// Tx and Rx X-OFF character
			public sbyte ErrorChar;			// Error replacement char
			public sbyte EofChar;			// End of data character
			public sbyte EvtChar;			// Receive event character
			public ushort wReserved1;		// Not currently used

			/// <summary>
			/// Each flag setter clears its own bit field and ORs in the value without masking it,
			/// so the value must fit the field width: 0 or 1 for one-bit flags, 0 to 3 for
			/// fDtrControl and fRtsControl.
			/// </summary>
			public uint fBinary { // Binary Mode
				get {
					return Flags & 0x0001;
				}
				set {
					Flags &= ~0x0001U;
					Flags |= value;
				}
			}
			public uint fParity { // Enable parity checking 
				get {
					return (Flags >> 1) & 0x0001;
				}
				set {
					Flags &= ~0x0002U;
					Flags |= value << 1;
				}
			}
			public uint fOutxCtsFlow { // CTS handshaking on output 
				get {
					return (Flags >> 2) & 0x0001;
				}
				set {
					Flags &= ~0x0004U;
					Flags |= value << 2;
				}
			}
			public uint fOutxDsrFlow { // DSR handshaking on output 
				get {
					return (Flags >> 3) & 0x0001;
				}
				set {
					Flags &= ~0x0008U;
					Flags |= value << 3;
				}
			}
			/// <summary>
			/// This field is two bits wide (bits 4 and 5) and takes the DTRControlFlows values 0 to
			/// 2.
			/// </summary>
			public uint fDtrControl { // DTR Flow control 
				get {
					return (Flags >> 4) & 0x0003;
				}
				set {
					Flags &= ~0x0030U;
					Flags |= value << 4;
				}
			}
			public uint fDsrSensitivity { // DSR sensitivity
				get {
					return (Flags >> 6) & 0x0001;
				}
				set {
					Flags &= ~0x0040U;
					Flags |= value << 6;
				}
			}
			public uint fTXContinueOnXoff { // Continue TX when Xoff sent
				get {
					return (Flags >> 7) & 0x0001;
				}
				set {
					Flags &= ~0x0080U;
					Flags |= value << 7;
				}
			}
			public uint fOutX { // Enable output X-ON/X-OFF
				get {
					return (Flags >> 8) & 0x0001;
				}
				set {
					Flags &= ~0x0100U;
					Flags |= value << 8;
				}
			}
			public uint fInX { // Enable input X-ON/X-OFF 
				get {
					return (Flags >> 9) & 0x0001;
				}
				set {
					Flags &= ~0x0200U;
					Flags |= value << 9;
				}
			}
			public uint fErrorChar { // Enable Err Replacement 
				get {
					return (Flags >> 10) & 0x0001;
				}
				set {
					Flags &= ~0x0400U;
					Flags |= value << 10;
				}
			}
			public uint fNull { // Enable Null stripping 
				get {
					return (Flags >> 11) & 0x0001;
				}
				set {
					Flags &= ~0x0800U;
					Flags |= value << 11;
				}
			}
			/// <summary>
			/// This field is two bits wide (bits 12 and 13) and takes the RTSControlFlows values 0
			/// to 3.
			/// </summary>
			public uint fRtsControl { // Rts Flow control 
				get {
					return (Flags >> 12) & 0x0003;
				}
				set {
					Flags &= ~0x3000U;
					Flags |= value << 12;
				}
			}
			public uint fAbortOnError { // Abort all reads and writes on Error 
				get {
					return (Flags >> 14) & 0x0001;
				}
				set {
					Flags &= ~0x4000U;
					Flags |= value << 14;
				}
			}
			/// <summary>
			/// Used for diagnostics only; the flag properties are decoded from Flags on each call.
			/// </summary>
			public override string ToString ()
			{
				return "DCBlength: " + DCBlength + "\r\n" +
				"BaudRate: " + BaudRate + "\r\n" +
				"fBinary: " + fBinary + "\r\n" +
				"fParity: " + fParity + "\r\n" +
				"fOutxCtsFlow: " + fOutxCtsFlow + "\r\n" +
				"fOutxDsrFlow: " + fOutxDsrFlow + "\r\n" +
				"fDtrControl: " + fDtrControl + "\r\n" +
				"fDsrSensitivity: " + fDsrSensitivity + "\r\n" +
				"fTXContinueOnXoff: " + fTXContinueOnXoff + "\r\n" +
				"fOutX: " + fOutX + "\r\n" +
				"fInX: " + fInX + "\r\n" +
				"fErrorChar: " + fErrorChar + "\r\n" +
				"fNull: " + fNull + "\r\n" +
				"fRtsControl: " + fRtsControl + "\r\n" +
				"fAbortOnError: " + fAbortOnError + "\r\n" +
				"XonLim: " + XonLim + "\r\n" +
				"XoffLim: " + XoffLim + "\r\n" +
				"ByteSize: " + ByteSize + "\r\n" +
				"Parity: " + Parity + "\r\n" +
				"StopBits: " + StopBits + "\r\n" +
				"XonChar: " + XonChar + "\r\n" +
				"XoffChar: " + XoffChar + "\r\n" +
				"EofChar: " + EofChar + "\r\n" +
				"EvtChar: " + EvtChar + "\r\n";
			}
		}

		// To represent COMSTAT structure
		public struct COMSTAT
		{
			public uint uiFlag;
			public uint cbInQue;  
			public uint cbOutQue;  
		}


		//-------------------------------------------------------------------------
		// events
		//

		public event MyWatchEventHandler WatchEvent
		{
			add { watchEventHandler+=value; }
			remove { watchEventHandler-=value; }
		}

		public event MyCommEventHandler CommChanged
		{
			add { commEventHandler+=value; }
			remove { commEventHandler-=value; }
		}

		//---------------------------------------------------------------------
		// properties
		//

		public string Port
		{
			get
			{
				return m_sPort;
			}
			set
			{
				m_sPort = value;
			}
		}

		public bool Connected
		{
			get
			{
				return m_Connected;
			}
		}

		//-------------------------------------------------------------------------
		// methods
		//

		public int Open()
		{
			try
			{
				m_hFile = CreateFile(m_sPort,
					GENERIC_READ | GENERIC_WRITE,
					0,
					0,
					OPEN_EXISTING,
					0,
					0
					);
			}
			catch (Exception e)
			{
				MessageBox.Show (e.Message);
				return (-1);
			}

			if (m_hFile == INVALID_HANDLE_VALUE)
			{
				return (-1);
			}
			else
			{
				m_Connected = true;
				return 0;
			}
		}

		/// <summary>
		/// Closing a port that was never opened does nothing. When a watch thread is running,
		/// closeEvent is signalled so a thread waiting after ERROR_INVALID_HANDLE can stop instead
		/// of waiting the full 1000 ms. Port is cleared whether the close succeeded or not.
		/// </summary>
		public void Close()
		{
			try
			{
				if (!m_Connected)
					return;

				if(CloseHandle(m_hFile))
				{
					m_Connected = false;
					if (IsThread)
					{
						// closeEvent is signalled both before and after the handle is marked -1.
						// The monitoring thread waits on this event after CloseHandle has already
						// invalidated the handle.
						SetEvent (closeEvent);
						m_hFile = -1;
						SetEvent(closeEvent);
					}
				}
			}
			catch{}
			finally
			{
			}

			m_sPort=null;
		}

		public void Flush ()
		{
			FlushFileBuffers (m_hFile);
		}

		public bool PurgeRead ()
		{
			return (PurgeComm (m_hFile, PURGE_RXCLEAR));
		}

		public bool PurgeWrite ()
		{
			return (PurgeComm (m_hFile, PURGE_TXCLEAR));
		}

		public bool CancelRead ()
		{
			return (PurgeComm (m_hFile, PURGE_RXABORT ));
		}

		public bool CancelWrite ()
		{
			return (PurgeComm (m_hFile, PURGE_TXABORT ));
		}

		// defining an unsafe function
		public unsafe void SetTimeouts(int ReadIntervalTimeout, 
			int ReadTotalTimeoutMultiplier,
			int ReadTotalTimeoutConstant,
			int WriteTotalTimeoutMultiplier,
			int WriteTotalTimeoutConstant)
		{
			SerialTimeouts timeout = new SerialTimeouts (
				ReadIntervalTimeout,  
				ReadTotalTimeoutMultiplier,
				ReadTotalTimeoutConstant,
				WriteTotalTimeoutMultiplier,
				WriteTotalTimeoutConstant);

			SetCommTimeouts(m_hFile, &timeout);
		}

		public void SetPurge()
		{
			PurgeComm (m_hFile, PURGE_RXCLEAR | PURGE_RXABORT | PURGE_TXCLEAR | PURGE_TXABORT);
		}

		public void SetCommBuffer(uint dwInQue, uint dwOutQue)
		{
			SetupComm(m_hFile, dwInQue , dwOutQue);
		}

		public void SetCommMaskEvent ()
		{
			SetCommMask (m_hFile, (uint)CommEventFlags.RXCHAR);
		}


		/// <summary>
		/// Builds the DCB from scratch rather than from GetCommState, so every field not set here
		/// is zero. fParity is on for any parity other than None. Returns false if either the event
		/// mask or the state cannot be applied.
		/// </summary>
		public unsafe bool SetPortSettings(uint baudrate, byte databits, StopBits stopbits, 
			Parity parity, FlowControl flowcontrol)
		{
			DCB dcb = new DCB();
			dcb.DCBlength = sizeof (DCB);
			dcb.BaudRate = baudrate;
			dcb.ByteSize = databits;
			dcb.StopBits =(byte)stopbits;
			dcb.Parity = (byte)parity;
			dcb.fParity =(uint)(parity >0 ? 1 : 0);

			dcb.fTXContinueOnXoff = dcb.fDtrControl = dcb.fBinary = 1;
			// Hardware flow control turns on CTS output handshaking; all other modes leave it off.
			dcb.fAbortOnError = dcb.fOutxCtsFlow = (flowcontrol == FlowControl.Hardware) ? (uint)1:0;
			dcb.fOutX = dcb.fInX = (flowcontrol == FlowControl.XOnXOff) ? (uint)1 : 0;
			// 2 selects RTS handshake (RTSControlFlows.handshake) for hardware flow control; 1
			// keeps RTS asserted (enable) otherwise.
			dcb.fRtsControl = (uint)((flowcontrol == FlowControl.Hardware) ? 2 : 1);
			// With XON/XOFF enabled, XON is sent when the input queue falls to 2048 bytes, and
			// XOFF when free space falls to 512 bytes.
			dcb.XonLim =  MaxReceiveLength;
			dcb.XoffLim = (512);
			// 0x11 and 0x13 are DC1 and DC3 in the ASCII enum, the usual XON and XOFF characters.
			dcb.XonChar = (0x11);
			dcb.XoffChar = (0x13);

			return (SetCommMask(m_hFile, (uint)CommEventFlags.RXCHAR) && SetCommState (m_hFile, ref dcb));
		}

		/// <summary>
		/// DCBlength must be set before GetCommState is called. The DCB is returned even when the
		/// call fails, so check the result first.
		/// </summary>
		public unsafe bool GetPortSettings (out DCB dcb)
		{
			DCB Local_dcb = new DCB();
			Local_dcb.DCBlength = sizeof (DCB);
			bool sts = GetCommState (m_hFile, ref Local_dcb);
			dcb = Local_dcb;
			return sts;
		}

		/// <summary>
		/// Reads one STX...ETX frame, keeping both delimiters, and returns its length. Any STX
		/// resets the frame, so a frame cut short by a new STX is dropped. Bytes before the first
		/// STX are ignored. Returns -1 once no frame byte has arrived for ReceiveTimeOut (300 ms).
		/// Example: receiving "xx", STX, "AB", ETX returns 4.
		/// </summary>
		public int ReadCom (ref string szRxBuf)
		{
			byte[] RxBuf = new byte[MaxReceiveLength + 1];
			byte[] tRxBuf = new byte[MaxReceiveLength + 1];
			DateTime pre_time, cur_time;

			int nBytesRead=0;
			int total=0;
			bool bFind=false;

			pre_time = System.DateTime.Now;
			cur_time = System.DateTime.Now;

			while (true)
			{
				nBytesRead = ReadCommBlock (ref RxBuf, MaxReceiveLength);

				for (int i = 0; i < nBytesRead; i++)
				{
					if (RxBuf[i] == (int)ASCII.STX)
					{
						total = 0;
						bFind = true;
					}

					if (!bFind)
						continue;

					tRxBuf [total++] = RxBuf [i];

					if (RxBuf[i] == (int)ASCII.ETX )
					{
						szRxBuf = System.Text.Encoding.Default.GetString (tRxBuf, 0, total);
						return total;
					}
					else pre_time = System.DateTime.Now;
				}

				cur_time = System.DateTime.Now;
				if (Math.Abs (cur_time.Subtract (pre_time).TotalMilliseconds) 
					>= ReceiveTimeOut)
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Same framing and timeout as ReadCom, but a frame starts at ACK or NAK and ends at ETX.
		/// The ACK or NAK byte is kept as the first character of the result.
		/// </summary>
		public int Read_PLC ( ref string szRxBuf )
		{
			byte[] RxBuf = new byte[MaxReceiveLength + 1];
			byte[] tRxBuf = new byte[MaxReceiveLength + 1];
			DateTime pre_time, cur_time;

			int nBytesRead = 0;
			int total = 0;
			bool bFind = false;

			pre_time = System.DateTime.Now;
			cur_time = System.DateTime.Now;

			while ( true )
			{
				nBytesRead = ReadCommBlock ( ref RxBuf, MaxReceiveLength );

				for ( int i = 0 ; i < nBytesRead ; i++ )
				{
					if ( RxBuf[i] == (int)ASCII.ACK || RxBuf[i] == (int)ASCII.NAK )
					{
						total = 0;
						bFind = true;
					}

					if ( !bFind )
						continue;

					tRxBuf[total++] = RxBuf[i];

					if ( RxBuf[i] == (int)ASCII.ETX )
					{
						szRxBuf = System.Text.Encoding.Default.GetString ( tRxBuf, 0, total );
						return total;
					}
					else pre_time = System.DateTime.Now;
				}

				cur_time = System.DateTime.Now;
				if ( Math.Abs ( cur_time.Subtract ( pre_time ).TotalMilliseconds )
						>= ReceiveTimeOut )
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Reads a fixed-length reply of 24 ASCII bytes starting at the first 'A'. Because of the
		/// !bFind test, any later 'A' is data, not a restart. On success returns 24; on timeout
		/// returns -1 and leaves szRxBuf empty.
		/// </summary>
		public int ReadComHomeRori ( ref string szRxBuf )
		{
			byte[] RxBuf = new byte[MaxReceiveLength + 1];
			byte[] tRxBuf = new byte[MaxReceiveLength + 1];
			DateTime pre_time, cur_time;

			szRxBuf = "";

			int nBytesRead = 0;
			int total_Chk = 0;
			int total = 0;
			bool bFind = false;

			pre_time = System.DateTime.Now;
			cur_time = System.DateTime.Now;

			while ( true )
			{
				nBytesRead = ReadCommBlock ( ref RxBuf, MaxReceiveLength );

				for ( int i = 0 ; i < nBytesRead ; i++ )
				{
					if ( !bFind && RxBuf[i] == (byte)'A' )
					{
						total = 0;
						bFind = true;
						total_Chk = 24;
					}

					if ( !bFind )
						continue;

					tRxBuf[total++] = RxBuf[i];

					if ( total == total_Chk )
					{
						szRxBuf = System.Text.Encoding.ASCII.GetString ( tRxBuf, 0, total_Chk );
						return total;
					}
					else pre_time = System.DateTime.Now;
				}

				cur_time = System.DateTime.Now;
				if ( Math.Abs ( cur_time.Subtract ( pre_time ).TotalMilliseconds )
						>= ReceiveTimeOut )
				{
					return -1;
				}
			}
		}
		/// <summary>
		/// XOR of all ASCII bytes, as two uppercase hex digits. Example: "AB" gives 0x41 ^ 0x42 =
		/// 0x03, so "03". An empty string gives "00".
		/// </summary>
		public string BCC(string szStr)
		{
			byte[] tmp = new byte[szStr.Length + 1];
			byte m_BCC = 0;
			// Non-ASCII characters are encoded as '?', one byte per character, so the byte count
			// matches szStr.Length.
			tmp = Encoding.ASCII.GetBytes(szStr);
			m_BCC = 0;

			for (int i = 0; i < szStr.Length; i++)
			{
				m_BCC = (byte)(m_BCC ^ tmp[i]);
			}

			string szBcc = string.Format("{0:X2}", m_BCC);


			return szBcc;
		}

		/// <summary>
		/// Byte sum of the ASCII bytes, wrapping mod 256, as two uppercase hex digits. Example:
		/// "AB" gives 0x41 + 0x42 = 0x83, so "83". "\x80\x80" wraps to "00".
		/// </summary>
		public string CheckSUM(string szStr)
		{
			byte[] tmp = new byte[szStr.Length + 1];
			byte m_BCC = 0;
			tmp = Encoding.ASCII.GetBytes(szStr);
			m_BCC = 0;

			for (int i = 0; i < szStr.Length; i++)
			{
				m_BCC = (byte)(m_BCC + tmp[i]);
			}

			string szBcc = string.Format("{0:X2}", m_BCC);


			return szBcc;
		}

		/// <summary>
		/// Shows one message box listing every CE_ flag set in errors. Zero shows nothing.
		/// </summary>
		private void ViewComPortError (uint errors)
		{
			string str="";

			if (errors == 0)
				return;

			if((errors & CE_BREAK)  != 0)
				str+="CE_BREAK\tThe hardware detected a break condition.\r\n";

			if((errors & CE_DNS)  != 0)
				str+="CE_DNS\tWindows 95 and Windows 98: A parallel device is not selected. \r\n";

			if((errors & CE_FRAME)  != 0)
				str+="CE_FRAME\tThe hardware detected a framing error. \r\n";

			if((errors & CE_IOE)  != 0)
				str+="CE_IOE\tAn I/O error occurred during communications with the device.\r\n";

			if((errors & CE_MODE)  != 0)
			{
				str+="CE_MODE\tThe requested mode is not supported, or the hFile parameter is invalid. \r\n";
				str+="           If this value is specified, it is the only valid error. \r\n";

			}
			if((errors & CE_OOP)  != 0)
				str+="CE_OOP\tWindows 95 and Windows 98: A parallel device signaled that it is out of paper. \r\n";

			if((errors & CE_OVERRUN)  != 0)
				str+="CE_OVERRUN\tA character-buffer overrun has occurred. The next character is lost. \r\n";

			if((errors & CE_PTO)  != 0)
				str+="CE_PTO\tWindows 95 and Windows 98: A time-out occurred on a parallel device. \r\n";

			if((errors & CE_RXOVER)  != 0)
			{
				str+="CE_RXOVER\tAn input buffer overflow has occurred. There is either no room in the input buffer, \r\n";
				str+="           or a character was received after the end-of-file (EOF) character. \r\n";
			}

			if((errors & CE_RXPARITY)  != 0)
				str+="CE_RXPARITY The hardware detected a parity error. \r\n";

			if((errors & CE_TXFULL)  != 0)
				str+="CE_TXFULL\tThe application tried to transmit a character, but the output buffer was full. \r\n";

			MessageBox.Show (str);
		}

		/// <summary>
		/// Reads at most len bytes, and only when the driver reports queued input, so an empty
		/// queue returns 0 without blocking. len must not exceed RxBuf.Length. Returns the byte
		/// count read, 0 on failure, and -1 on ERROR_IO_PENDING.
		/// </summary>
		public unsafe int ReadCommBlock (ref byte[] RxBuf, int len)
		{
			bool ret;
			COMSTAT comStat = new COMSTAT();
			uint Errors = 0;
			int nBytesInQue = 0;

			//  First, Get Com Error and COM Stat..
			ClearCommError (m_hFile, &Errors, &comStat);

			//  Number of Bytes in the Input Buffer
			nBytesInQue = (int)comStat.cbInQue;

			//  If some bytes are in Queue
			if (nBytesInQue > 0)
			{
				fixed (byte* pBuf = &RxBuf[0])
				{
					// nBytesInQue is overwritten with the actual number of bytes read, which can
					// be fewer than were queued.
					ret = ReadFile (m_hFile, pBuf, len, &nBytesInQue, null);

					if (!ret)
					{
						if (GetLastError () == ERROR_IO_PENDING)
						{
							return -1;
						}
						return 0;
					}
				}
			}

			return nBytesInQue;
		}

		/// <summary>
		/// Reads one byte into RxBuf[0]. Returns the count read, which is 0 if nothing arrived
		/// within the port timeouts, or -1 on failure.
		/// </summary>
		public  unsafe int ReadChar ( byte[] RxBuf )
		{
			int nBytesRead = 0;

			fixed ( byte* pRxBuf = &RxBuf[0] )
			{
				if ( !ReadFile ( m_hFile, pRxBuf, 1, &nBytesRead, null )
				    && GetLastError() != ERROR_IO_PENDING )
					return -1;
			}

			return nBytesRead;
		}

		/// <summary>
		/// szTxBuf must be non-empty, because taking &amp;TxBuf[0] of an empty array throws.
		/// Returns 0 without writing when not connected.
		/// </summary>
		public unsafe int Send (string szTxBuf)
		{
			// Stale input is discarded first, so the next Read call sees only the reply to this
			// command.
			PurgeRead();   

			byte[] TxBuf;
			TxBuf = System.Text.Encoding.Default.GetBytes (szTxBuf);
			if (!m_Connected)
				return 0;

			int nBytesWritten = 0;	//  No of Bytes Written to the Port

			fixed (byte* pTxBuf = &TxBuf[0])
			{
				if ( !WriteFile (m_hFile, pTxBuf, TxBuf.Length,
				 &nBytesWritten, null)
				     && GetLastError() != ERROR_IO_PENDING )
					return -1;

				// The fixed 500 ms pause gives the device time to answer before the caller starts
				// its 300 ms read timeout.
				Thread.Sleep(500);
			}

			return nBytesWritten;
		}

		/// <summary>
		/// Packs a primary and a sub language into a language id, e.g. (LANG_NEUTRAL,
		/// SUBLANG_DEFAULT) gives 1 &lt;&lt; 10 | 0 = 0x400.
		/// </summary>
		public uint MAKELANGID (uint p, uint s)
		{
			uint MYLANGID;
			MYLANGID = (((s) << 10) | (p));
			return (MYLANGID);
		}

		//
		// Begin monitoring. This procedure hooks up the callback methods
		// and starts a thread that monitors and raises notifications.
		//
		public void WatchThreadCreate()
		{
			// Create a new event used to inform the thread that it should shut down:
			closeEvent= CreateEvent( 0, Convert.ToInt32(true), Convert.ToInt32(false), closeEventName );

			// Startup thread
			eventThread = new Thread(new ThreadStart(CommEventThread));
			// As a background thread it does not keep the process alive after the forms close.
			eventThread.IsBackground = true;  
			eventThread.Start();

			// Wait for the thread to actually come up before returning:
			threadStarted.WaitOne();
			IsThread = true;
		}

		/// <summary>
		/// This only clears the flags; it does not stop the thread, which runs while Connected is
		/// true.
		/// </summary>
		public void WatchThreadAboart()
		{
			IsThread=false;
			threadStarted.Reset();
		}


		//
		// The actual monitoring loop.
		//
		private unsafe void CommEventThread()
		{
			uint lpEvtMask=0;
			int error;
			int nBytesInQue=0;
			byte[] RxBuf = new byte[MaxReceiveLength];
			byte[] TxBuf = new byte[MaxReceiveLength];
			int result=0;

			try
			{
				// All events are enabled here, which replaces the RXCHAR-only mask set by
				// SetPortSettings or SetCommMaskEvent.
				SetCommMask (m_hFile,  (uint)CommEventFlags.ALL);

				// We are ready, let the main thread start up while we work:
				threadStarted.Set();

				while (m_Connected)
				{
					// Call WaitCommEvent Win32 API 
					// In fact, here CommMonitor thread will wait until some port event happens
					// WaitCommEvent blocks here
					if (!WaitCommEvent(m_hFile, &lpEvtMask, null))
					{
						// System Error Code
						error= Marshal.GetLastWin32Error();

						//  WaitCommEvent failed with the specific Error codes
						// ERROR_IO_PENDING => Overlapped IO is still in process. 
						if (error.Equals((int)APIErrors.ERROR_IO_PENDING))
						{
							Thread.Sleep(0);
							continue;
						}
						// ERROR_INVALID_HANDLE => Win32 API was called after closing the Handle.
						else if (error.Equals((int)APIErrors.ERROR_INVALID_HANDLE))
						{
							// If the monitoring thread is waiting for further Serial Port events
							// at the same time the main thread closes the port, then the monitoring
							// thread has to make sure of a clean exit!

							// So, lets wait for closeEvent signalling from the closing thread
							// 1. It will immediately shut off this thread because of the signalling
							// or
							// 2. It won't wait for more than 1000ms
							result= WaitForSingleObject (closeEvent,1000);

							// closeEvent was signalled, which means Close ran, so the thread
							// stops. On a 1000 ms timeout it also returns, through the line below.
							if (result == (int)WAIT_OBJECT_0)
							{
								// Invalidate the 'm_hFile' (Port open handle), since CloseHandle Api
								// has already been called by our main thread
								m_hFile = -1;

								// We're done
								threadStarted.Reset();
								return;
							}
						}
						string msg=string.Format("Wait Failed: {0}", error);
						return;
					}

					//  WaitCommEvent returned because any character received?
					if (((lpEvtMask) & EVT_RXCHAR)==EVT_RXCHAR)
					{
						//  Read Port Buffer contents

						// break forever loop if ReadCommBlock returned value <= 0
						// if we break forever loop then resume waiting state
						do
						{
							nBytesInQue=ReadCommBlock (ref RxBuf, MaxReceiveLength);
							for(int i=0 ; i<nBytesInQue ; i++)
							{
								RxQueue.PutByte (RxBuf[i]);
							}

							if (nBytesInQue > 0)
								OnWatchEvent(EventArgs.Empty);
						}
						while (nBytesInQue > 0);
						Thread.Sleep(0);
					}
				}  // end of while 
			}
			catch (Exception e)
			{
				MessageBox.Show (e.Message);
			}
			finally
			{
			}
		}

		private void OnWatchEvent(EventArgs e)
		{
			//입력이 들어 왔다.
			if( watchEventHandler != null)
			{
				watchEventHandler(this, e);
			}
		}

		//
		// Begin monitoring. This procedure hooks up the callback methods
		// and starts a thread that check end of RxQue
		//
		public void CommThreadCreate()
		{
			// Create a new event used to inform the thread that it should shut down:
			closeEvent= CreateEvent( 0, Convert.ToInt32(true), Convert.ToInt32(false), closeEventName );

			// Startup thread
			commThread = new Thread(new ThreadStart(CommThread));
			// Lowest priority, because the loop polls continuously without blocking.
			commThread.Priority = System.Threading.ThreadPriority.Lowest;
			// As a background thread it does not keep the process alive after the forms close.
			commThread.IsBackground = true;
			commThread.Start();

			// Wait for the thread to actually come up before returning:
			threadStarted.WaitOne();
			IsThread = true;
		}

		public void CommThreadAboart()
		{
			IsThread=false;
			threadStarted.Reset();

			// Abort raises ThreadAbortException in CommThread. Its catch block cannot swallow
			// that, so the loop ends.
			commThread.Abort();
		}


		//
		// The actual checking loop.
		//
		private void CommThread()
		{
			// We are ready, let the main thread start up while we work:
			threadStarted.Set();

			while (true)
			{
				try
				{
					string RxStr="";

					if ( ReadCom_Line (ref RxStr) > 0)
					{
						nsCommEventArgs.CommEventArgs e = new CommEventArgs("","");
						e.Wp = RxStr;
						e.Lp = "";
						OnChangedEvent (e);
					}
				}
				catch (Exception)
				{  }
				finally
				{
				}
			}
		}
		private void OnChangedEvent(nsCommEventArgs.CommEventArgs e)
		{
			//입력이 들어 왔다.
			if(commEventHandler!=null)
				commEventHandler(this, e);
		}

		/// <summary>
		/// Collects one byte per poll into tRxBuf until CR or LF and returns the line without it
		/// (empty lines are skipped). Returns -1 once no byte has arrived for ReceiveTimeOut (300 ms).
		/// </summary>
		public int ReadCom_Line (ref string szRxBuf)
		{
			byte[] RxBuf = new byte[MaxReceiveLength+1];
			byte[] tRxBuf = new byte[MaxReceiveLength+1];
			DateTime pre_time, cur_time;

			int nBytesRead=0;
			int total=0;
			bool bFind=false;

			pre_time = System.DateTime.Now;
			cur_time = System.DateTime.Now;

			while (true)
			{
				// Asking for one byte means each ReadCommBlock result is 0, 1 or -1.
				nBytesRead = ReadCommBlock (ref RxBuf, 1);

				if (nBytesRead == 1)
				{
					bFind = RxBuf [0] == (byte)ASCII.CR || RxBuf [0] == (byte)ASCII.LF;
					if (bFind && total > 0)
					{
						szRxBuf = System.Text.Encoding.Default.GetString (tRxBuf, 0, total);
						return total;
					}
					if (!bFind) tRxBuf [total++] = RxBuf [0];
					pre_time = System.DateTime.Now;
				}

				cur_time = System.DateTime.Now;
				if (Math.Abs (cur_time.Subtract (pre_time).TotalMilliseconds) 
					>= ReceiveTimeOut)
				{
					return -1;
				}
			}
		}
	}
}
