/*
 * A WinForms dialog that downloads one file from a socket server and then records its version. The
 * caller must set the public string fields (server IP, port, file name, home directory, version
 * file and version) before showing it. On load the labels are cleared and a timer is enabled; its
 * first tick runs Download and then closes the form. Download opens a socket, requests the file,
 * reads a status-and-size reply, then receives the body while CommChanged_Progress drives the
 * progress bar. It writes the bytes under strHomeDir and calls VersionUpdate.
 */
using System;
using System.Windows.Forms;
using nsMyUtil;

namespace nsFormDownload
{
	/// <summary>
	/// File Download Form
	/// </summary>
	public class FormDownload : System.Windows.Forms.Form
	{
		#region "Field Member Define"
		private System.Windows.Forms.Label lblInforMsg;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.ProgressBar pbOne;
		private System.Windows.Forms.Label lblPercent;
		private System.Windows.Forms.Label lblCurrByte;
		private System.Windows.Forms.Label lblTotalByte;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.Timer tmDownload;
		
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblInforMsg = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.pbOne = new System.Windows.Forms.ProgressBar();
			this.lblPercent = new System.Windows.Forms.Label();
			this.lblCurrByte = new System.Windows.Forms.Label();
			this.lblTotalByte = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblFileName = new System.Windows.Forms.Label();
			this.tmDownload = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblInforMsg
			// 
			this.lblInforMsg.AutoSize = true;
			this.lblInforMsg.ForeColor = System.Drawing.Color.Red;
			this.lblInforMsg.Location = new System.Drawing.Point(257, 64);
			this.lblInforMsg.Name = "lblInforMsg";
			this.lblInforMsg.Size = new System.Drawing.Size(94, 12);
			this.lblInforMsg.TabIndex = 7;
			this.lblInforMsg.Text = "Downloading....";
			this.lblInforMsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(203, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(177, 12);
			this.label1.TabIndex = 6;
			this.label1.Text = "최신 화면을 다운로드 중입니다.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(42, 179);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(253, 12);
			this.label6.TabIndex = 10;
			this.label6.Text = "설치가 완료 될 때까지 잠시만 기다려 주세요. ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(42, 200);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(253, 12);
			this.lblStatus.TabIndex = 11;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pbOne
			// 
			this.pbOne.Location = new System.Drawing.Point(44, 136);
			this.pbOne.Name = "pbOne";
			this.pbOne.Size = new System.Drawing.Size(526, 23);
			this.pbOne.TabIndex = 13;
			// 
			// lblPercent
			// 
			this.lblPercent.AutoSize = true;
			this.lblPercent.Location = new System.Drawing.Point(551, 162);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(21, 12);
			this.lblPercent.TabIndex = 21;
			this.lblPercent.Text = "0%";
			this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCurrByte
			// 
			this.lblCurrByte.AutoSize = true;
			this.lblCurrByte.Location = new System.Drawing.Point(558, 121);
			this.lblCurrByte.Name = "lblCurrByte";
			this.lblCurrByte.Size = new System.Drawing.Size(11, 12);
			this.lblCurrByte.TabIndex = 20;
			this.lblCurrByte.Text = "0";
			this.lblCurrByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalByte
			// 
			this.lblTotalByte.AutoSize = true;
			this.lblTotalByte.Location = new System.Drawing.Point(165, 121);
			this.lblTotalByte.Name = "lblTotalByte";
			this.lblTotalByte.Size = new System.Drawing.Size(11, 12);
			this.lblTotalByte.TabIndex = 19;
			this.lblTotalByte.Text = "0";
			this.lblTotalByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(42, 121);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(45, 12);
			this.label7.TabIndex = 18;
			this.label7.Text = "송수신:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(42, 103);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 12);
			this.label3.TabIndex = 22;
			this.label3.Text = "파일명:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFileName
			// 
			this.lblFileName.Location = new System.Drawing.Point(98, 99);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(187, 18);
			this.lblFileName.TabIndex = 23;
			this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tmDownload
			// 
			this.tmDownload.Tick += new System.EventHandler(this.tmDownload_Tick);
			// 
			// FormDownload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(223)), ((System.Byte)(240)));
			this.ClientSize = new System.Drawing.Size(608, 277);
			this.ControlBox = false;
			this.Controls.Add(this.lblFileName);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lblPercent);
			this.Controls.Add(this.lblCurrByte);
			this.Controls.Add(this.lblTotalByte);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.pbOne);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lblInforMsg);
			this.Controls.Add(this.label1);
			this.Name = "FormDownload";
			this.Text = "화면가져오기";
			this.Load += new System.EventHandler(this.FormDownload_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region "Work Cd"
		/// <summary>
		/// Request codes are prefixed to the file name in the outgoing frame; only FILEDOWN is sent
		/// in this form.
		/// </summary>
		public struct WorkCd
		{
			public const string FILEVERSION   = "VS01"; //버전파일수신요청
			public const string FILEDOWN      = "VS04"; //다운로드
		}
		#endregion

		private System.ComponentModel.IContainer components = null;
		public string strVersionFile  = "";
		public string strHomeDir    = "";
		public string strFileName     = "";
		public string strVersion      = "";
		public string strServerIP     = "";
		public string strPortNo       = "";

		public FormDownload()
		{
			InitializeComponent();
		}

		private void FormDownload_Load(object sender, System.EventArgs e)
		{
			lblFileName.Text  = "";
			lblTotalByte.Text = "";
			lblCurrByte.Text  = "";
			lblPercent.Text   = "";
			// Starting the timer here defers Download until after the form is shown, so its labels
			// and progress bar can be seen while the work runs.
			tmDownload.Enabled = true; 
		}

		#region "Sock 통신 후 화면 다운로드 실행"
		private void Download()
		{
			lblStatus.Visible = true;
			lblFileName.Visible = true;

			try 
			{
				MyUtil myUtil= new MyUtil();
                
				lblFileName.Text = strFileName;
				lblStatus.Text = strFileName + " 다운로드 중...";
				System.Windows.Forms.Application.DoEvents();

				nsSocketClient.SocketClient ss = new nsSocketClient.SocketClient();
				if(!ss.SocketOpen(strServerIP, strPortNo))
				{
					lblStatus.Text = ss.szSocketMgs;
					MessageBox.Show("폼을 수신하기위해 서버접속종 오류가 발생 했습니다.");
					return;
				}
				System.Threading.Thread.Sleep(200);

				string strSendData;
				strSendData = "";
				// The frame is STX, the code "VS04", the file name, then ETX.
				strSendData = WorkCd.FILEDOWN + strFileName;
				if(!ss.SocketSend('\x0002' + strSendData + '\x0003'))
				{
					lblStatus.Text = ss.szSocketMgs;
					MessageBox.Show("수신할파일명 송신 중 오류가 발생 했습니다.");
					ss.SocketClose();
					return;
				}

				if(!ss.SocketReceive())
				{
					lblStatus.Text = ss.szSocketMgs;
					MessageBox.Show("파일 사이즈 수신중 오류가 발생 했습니다.");
					ss.SocketClose();
					return;
				}

				// Characters 4 and 5 of the first reply carry the status; anything but "00" closes
				// the socket and aborts.
				if(ss.szRecvData.Substring(4,2) != "00")
				{
					if(ss.szRecvData.Substring(4,2) == "01")
						MessageBox.Show("");
					else
						MessageBox.Show((ss.szRecvData.Substring(2, ss.szRecvData.Length - 4)).Trim());
					ss.SocketClose();
					return;
				}

				//수신파일의 사이즈 가져오기
				string[] strData = new string[0];
				// The size text starts at byte 5 and excludes the final byte; it is split on 0x04,
				// and the first field is parsed as the byte count.
				string strFileSize = System.Text.Encoding.Default.GetString(ss.bRecvData,5,(ss.bRecvData.Length-5-1));
				strData = strFileSize.Split(new Char[]{'\x0004'}); //문자열을 FS값으로 분리
				int intFileSize = Convert.ToInt32(strData[0]);

				// Integer division truncates, so 10,500 bytes shows as "10 KB".
				lblStatus.Text = strFileName + " [" + String.Format("{0:N0}",(intFileSize/1024)) + " KB] ";
                // The expected receive length is the file size plus 8, for example 10240 becomes
                // 10248; the same value is passed to SocketReceive as the count to read.
                pbOne.Maximum = intFileSize + 2 + 4 +2;
				pbOne.Minimum = 0;
				pbOne.Value   = 0;
				System.Threading.Thread.Sleep(200);

				ss.ComChanged += new nsSocketClient.MyCommunicationEventHandler(CommChanged_Progress);
				if(!ss.SocketReceive(pbOne.Maximum)) //Socket으로 파일 수신하기
				{
					lblStatus.Text = ss.szSocketMgs;
					MessageBox.Show("폼 수신중 오류가 발생 했습니다.");
					ss.SocketClose();
					return;
				}

				if(!ss.SocketClose())
				{
					lblStatus.Text = ss.szSocketMgs;
					MessageBox.Show("폼 수신후 접속단절 중 오류가 발생 했습니다.");
					return;
				}

				// The body reply has its own status at bytes 5–6; the file content is bytes 7
				// through the second-to-last.
				if(System.Text.Encoding.Default.GetString(ss.bRecvData,5,2) != "00")
				{
					lblStatus.Text = System.Text.Encoding.Default.GetString(ss.bRecvData,7,(ss.bRecvData.Length-7-1));
					MessageBox.Show ("오류발생:" + lblStatus.Text);
					return;
				}

				// File I/O           
				myUtil.FileWrite(strHomeDir + strFileName, MyUtil.ConvertByte(ss.bRecvData,7,(ss.bRecvData.Length-7-1))); 
                System.Windows.Forms.Application.DoEvents();
 				
				lblStatus.Text = strFileName + " 다운 완료!";
		
				VersionUpdate();
			}
			finally 
			{
				// The cursor is reset on every exit path, including the early returns.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		#endregion
		
		#region "Version 정보 Update"
		private void VersionUpdate()
		{
			//화면을 설치(Update)했으니 화면Version정보를 Update해준다
			nsConfig.Config cfg = new nsConfig.Config();
			// The config is read before it is written back, so the new Download entry for
			// strFileName is added to the loaded entries.
			cfg.strConfigFile = strHomeDir + strVersionFile;
			cfg.ConfigFileRead();
			cfg.ConfigWriteData("Download", strFileName, strVersion);
			cfg.ConfigFileWrite();
		}
		#endregion 

		#region "Download (Progress표시 Event)"
		public void CommChanged_Progress(object sender, nsSocketClient.CommEventArgs ce)
		{
			lblTotalByte.Text = pbOne.Maximum.ToString();
			// The running total is the bar value plus this chunk; with a maximum of 10248 and 5124
			// bytes received, the label reads 50%.
			lblCurrByte.Text  = (pbOne.Value + ce.CommBytes).ToString();
			pbOne.Value += ce.CommBytes;
			int totInt = int.Parse(lblTotalByte.Text.ToString());
			int currInt = int.Parse(lblCurrByte.Text.ToString());
			int percint = (int) (((float)currInt/(float)totInt)*100);
			lblPercent.Text  = percint.ToString() + "%";
			// DoEvents lets the labels repaint, because the receive runs on the UI thread.
			System.Windows.Forms.Application.DoEvents();
		}
		#endregion

		#region "Sock 통신 후 화면 다운로드 실행"	
		private void tmDownload_Tick(object sender, System.EventArgs e)
		{
			tmDownload.Enabled = false;
			Download();
			// The form closes after Download returns, whether or not it succeeded.
			this.Close();
		}
		#endregion 
	}
}
