/*
 * EventArgs subclass carrying two strings, Wp and Lp, set in the constructor and readable or
 * replaceable afterward through the matching properties.
 */
using System;

namespace nsCommEventArgs
{
    public class CommEventArgs : System.EventArgs
    {
        private String m_Wp;
        private String m_Lp;

        public CommEventArgs( String Wp, String Lp )
        {
            m_Wp = Wp;
            m_Lp = Lp;
        }

        public String Wp
        {
            get { return m_Wp; }
            set { m_Wp = value; }
        }

        public String Lp
        {
            get { return m_Lp; }
            set { m_Lp = value; }
        }
    }
}
