/*
 * Dialog that shows the work-standard document for one item as a web page. Start copies the item,
 * plant and work-center codes from the first PassData row. OnFncQuery builds the report address
 * from those codes, shows it in a read-only text box and sends the embedded browser to it when one
 * could be created. Start must run before OnFncQuery.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P00
{
    /// <summary>
    /// 작업표준서: PassData(ITEM_CD, ITEM_NM, PLANT_CD, WC_MGR, WC_CD) 품목의 작업표준서를 리포트 서버 웹 페이지로 보여 준다
    /// (JALVIZA 의 작업표준서 탭과 같은 주소: 공정 50 = MES_P_W, 30 = MES_P_J, 10 = MES_P_S)
    /// </summary>
    public class POP_P1005P1 : Form
    {
        private Label lblTitle;
        private TextBox txtURL;
        /// <summary>
        /// Held as a Control and null when the browser could not be created; OnFncQuery checks for
        /// null before casting.
        /// </summary>
        private Control webBrowser1;
        private Button btn_Cancel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();
        private string sITEM_CD = "", sITEM_NM = "", sPLANT_CD = "", sWC_MGR = "", sWC_CD = "";

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public DataSet ResultData { get { return sResultData; } set { sResultData = value; } }
        public string Caption { get { return Text; } set { Text = value; } }

        public POP_P1005P1()
        {
            Font = new Font("맑은 고딕", 12F);
            ClientSize = new Size(1000, 700);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            lblTitle = new Label { Location = new Point(10, 10), Size = new Size(980, 28) };
            txtURL = new TextBox { Name = "txtURL", Location = new Point(10, 40), Size = new Size(980, 28), ReadOnly = true };
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "닫 기", Location = new Point(855, 635), Size = new Size(135, 55) };
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { lblTitle, txtURL, btn_Cancel });
            // If creation throws, the form keeps only the title, the address box and the close
            // button.
            try
            {
                webBrowser1 = new WebBrowser { Location = new Point(10, 75), Size = new Size(980, 550) };
                Controls.Add(webBrowser1);
            }
            catch (Exception)
            {
                webBrowser1 = null;    // 웹 엔진이 없는 환경 (mono): 주소만 보인다
            }
        }

        public void Start()
        {
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sITEM_CD = dr["ITEM_CD"].ToString();
            sITEM_NM = dr["ITEM_NM"].ToString();
            sPLANT_CD = dr["PLANT_CD"].ToString();
            sWC_MGR = dr["WC_MGR"].ToString();
            sWC_CD = dr["WC_CD"].ToString();
            lblTitle.Text = "[" + sITEM_CD + "] " + sITEM_NM;
        }

        public bool OnFncQuery()
        {
            // Any other group code gives an empty document name, and the method returns false
            // without touching the address box or the browser.
            string szDoc = sWC_MGR == "50" ? "MES_P_W" : sWC_MGR == "30" ? "MES_P_J" : sWC_MGR == "10" ? "MES_P_S" : "";
            if (szDoc == "") return false;
            // Codes are escaped so spaces or separators in them cannot break the query. WC_CD and
            // the fixed REV_NO are added only for MES_P_W; e.g. group "30" yields MES_P_J with
            // only PLANT_CD and ITEM_CD.
            string szUrl = "http://reportserver.example/OZReport/reportcall.asp?doc=" + szDoc + "&runvar=dbAliasName|unierp5|PLANT_CD|" + Uri.EscapeDataString(sPLANT_CD)
                + "|ITEM_CD|" + Uri.EscapeDataString(sITEM_CD) + (szDoc == "MES_P_W" ? "|WC_CD|" + Uri.EscapeDataString(sWC_CD) + "|REV_NO|001" : "") + "|&DDLanguage=ko/KR&VDName=OZReport";
            txtURL.Text = szUrl;
            try
            {
                // Navigation errors are swallowed. The address stays visible in the text box and
                // the method still returns true.
                if (webBrowser1 != null) ((WebBrowser)webBrowser1).Url = new Uri(szUrl);
            }
            catch (Exception)
            {
            }
            return true;
        }
    }
}
