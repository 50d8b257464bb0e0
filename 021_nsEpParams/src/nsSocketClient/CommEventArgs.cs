using System;

namespace nsSocketClient
{
	// 통신 이벤트 인수
	public class CommEventArgs : System.EventArgs
	{
		
		//생성자
		public CommEventArgs(int nLength)
		{
			nCommBytes = nLength;
		}

		// 수신된 바이트 수
		private int nCommBytes;
		
		// 속성...
		public int CommBytes
		{
			get
			{ 
				return nCommBytes;
			}
			set
			{
				nCommBytes = value;
			}
		}
	}
}
