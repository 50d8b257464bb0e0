using System;
using System.Data;

namespace PririRix
{
    /// <summary>
    /// 화면 간 명령 전달 (테이블 "COMMAND" 의 첫 컬럼이 명령)
    /// </summary>
    public class CommandRunEventArgs : EventArgs
    {
        public DataSet SendData { get; private set; }

        public CommandRunEventArgs(DataSet ds)
        {
            SendData = ds;
        }
    }
}
