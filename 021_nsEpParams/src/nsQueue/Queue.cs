namespace nsQueue
{
	/// <summary>
	/// Fixed-size circular byte buffer. One slot is always left empty so that head equal to tail
	/// means empty, which limits it to 8191 bytes.
	/// </summary>
	public class Queue
	{
		private			int			m_iHead;                // 버퍼에 넣을 위치를 가리킴..
		private			int			m_iTail;				// 버퍼에서 읽을 위치
		private			int			BuffSize;				// 버퍼사이즈
		private const	int			CBUFF_SIZE		= (8192); 
 
		private byte[]	m_buff			= new byte[CBUFF_SIZE];
		
		public Queue()
		{
			BuffSize = CBUFF_SIZE;
			m_iHead = m_iTail = 0;
		}

/// <summary>
/// 큐 데이터 초기화
/// </summary>
		public void Clear()
		{
			m_iHead = m_iTail = 0;
		}

/// <summary>
/// 큐 데이터 사이즈
/// </summary>
		public int GetSize()
		{
			// Adding BuffSize keeps the result non-negative after head wraps. For example, head 2
			// and tail 8190 give (2 - 8190 + 8192) % 8192 = 4.
			return (m_iHead - m_iTail + BuffSize) % BuffSize;
		}

/// <summary>
/// 큐 데이터 한바이트씩 넣기
/// </summary>
		public bool PutByte(byte b)
		{
			// The full test leaves one slot free. Filling the last slot would make head equal
			// tail, and the queue would then read as empty.
			if(GetSize() == BuffSize-1)
				return false;

			m_buff[m_iHead++] = b;
			m_iHead %= BuffSize;
			return true;
		}
		
/// <summary>
/// 큐 데이터 한바이트씩 꺼내기
/// </summary>
		public bool GetByte(ref byte pb)
		{
			if(0 == GetSize())
				return false;
			pb = m_buff[m_iTail++];
			m_iTail %= BuffSize;
			return true;
		}

	}
}
