/*
 * Lets the user pick a board, given as a DataRow, and a serial port, and shows the chosen board's
 * serial settings and version info. The form closes with both choices left in its combo boxes, and
 * the caller reads them through SelectBoardList and SelectedCommPort. Cancel or Escape clears the
 * board choice, so SelectBoardList then returns null. While the form is open, a timer rescans
 * every three seconds by trying to open ports 1 to 24 on the shared MSComm control. It refills the
 * port list only when the set of openable ports changes, and the scan pauses while the board list
 * is dropped down.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AxMSCommLib;

namespace JALLENIX.Tools.LocalConfTool
{
	/// <summary>
	/// FrmLogin の概要の説明です。
	/// </summary>
	public class FrmLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btLogin;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.ComboBox cmbBoardList;
		private System.Windows.Forms.ComboBox cmbPort;
		private System.Windows.Forms.Label lblSelectedBoardInfo;
		private System.Windows.Forms.Timer tmrCommCheck;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Supplied by the caller through the three-argument constructor; the two-argument
		/// constructor leaves it null.
		/// </summary>
		private AxMSComm comm1;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナ生成のコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cmbBoardList = new System.Windows.Forms.ComboBox();
            this.btLogin = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.lblSelectedBoardInfo = new System.Windows.Forms.Label();
            this.tmrCommCheck = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // cmbBoardList
            // 
            this.cmbBoardList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoardList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbBoardList.Location = new System.Drawing.Point(16, 24);
            this.cmbBoardList.Name = "cmbBoardList";
            this.cmbBoardList.Size = new System.Drawing.Size(416, 23);
            this.cmbBoardList.TabIndex = 0;
            this.cmbBoardList.DropDown += new System.EventHandler(this.cmbBoardList_DropDown);
            this.cmbBoardList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBoardList_KeyPress);
            this.cmbBoardList.SelectedIndexChanged += new System.EventHandler(this.cmbBoardList_SelectedIndexChanged);
            this.cmbBoardList.DropDownStyleChanged += new System.EventHandler(this.cmbBoardList_DropDownStyleChanged);
            this.cmbBoardList.SelectionChangeCommitted += new System.EventHandler(this.cmbBoardList_SelectionChangeCommitted);
            this.cmbBoardList.DropDownClosed += new System.EventHandler(this.cmbBoardList_SelectionChangeCommitted);
            // 
            // btLogin
            // 
            this.btLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btLogin.Location = new System.Drawing.Point(272, 224);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(80, 24);
            this.btLogin.TabIndex = 1;
            this.btLogin.Text = "接続";
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(360, 224);
            this.btCancel.Name = "btCancel";
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "キャンセル";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // cmbPort
            // 
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbPort.Location = new System.Drawing.Point(24, 208);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(104, 23);
            this.cmbPort.TabIndex = 3;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            this.cmbPort.Leave += new System.EventHandler(this.cmbPort_Leave);
            this.cmbPort.Enter += new System.EventHandler(this.cmbPort_Enter);
            // 
            // lblSelectedBoardInfo
            // 
            this.lblSelectedBoardInfo.Location = new System.Drawing.Point(24, 56);
            this.lblSelectedBoardInfo.Name = "lblSelectedBoardInfo";
            this.lblSelectedBoardInfo.Size = new System.Drawing.Size(408, 120);
            this.lblSelectedBoardInfo.TabIndex = 4;
            this.lblSelectedBoardInfo.Text = "label1";
            // 
            // tmrCommCheck
            // 
            this.tmrCommCheck.Interval = 3000;
            this.tmrCommCheck.Tick += new System.EventHandler(this.tmrCommCheck_Tick);
            // 
            // FrmLogin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(448, 253);
            this.Controls.Add(this.lblSelectedBoardInfo);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btLogin);
            this.Controls.Add(this.cmbBoardList);
            this.Name = "FrmLogin";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ログイン";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// プロパティ <c>SelectedCommPort</c> の初期設定を行なう
		/// FrmLogin インスタンスを初期化します。
		/// </summary>	
		/// <param name="boardList">基板情報リスト</param>
		/// <param name="comList">通信プログラム情報リスト</param>	
		public FrmLogin(DataRow[] boardList,string[] comList,AxMSComm comm)
		{
			FrmLoginInit(boardList, comList);

			comm1 = comm;
		}

        /// <summary>
		/// プロパティ <c>SelectedCommPort</c> の初期設定を行なう
		/// FrmLogin インスタンスを初期化します。
		/// </summary>	
		/// <param name="boardList">基板情報リスト</param>
		/// <param name="comList">通信プログラム情報リスト</param>	
		public FrmLogin(DataRow[] boardList,string[] comList)
		{
			FrmLoginInit(boardList, comList);
		}

		private void FrmLoginInit(DataRow[] boardList, string[] comList)
		{
			InitializeComponent();

			//コンボボックスに基板情報を反映
			this.cmbBoardList.Items.AddRange(boardList);
			this.cmbBoardList.DisplayMember = "BoardName";
			// The board list must hold at least one row, since selecting index 0 in an empty list
			// throws; this selection also raises SelectedIndexChanged, which fills the info label.
			this.cmbBoardList.SelectedIndex = 0; //最初にフォーカスする
			this.cmbBoardList.Tag = boardList; //基板情報をタグに保存する

			//コンボボックスに通信ポート番号を反映
			foreach (string portName in comList)
			{
				if(portName != null) cmbPort.Items.Add(portName);
			}

			// PortNumber is kept zero-based, so a value of 2 preselects "COM3".
			this.cmbPort.SelectedItem = "COM" + (MyConfig.PortNumber+1);

            // Widens the board list and the window when the longest name needs more than the
            // designed 416 pixels; for example, a 70-character name gives a width of 490 and a
            // window 546 pixels wide.
            int width = GetBoardNameLength(boardList);
            if (width > this.cmbBoardList.Width)
            {
                this.cmbBoardList.Width = width;
                this.Width = width + 56;
                this.Refresh();
            }
			return;
		}

        private int GetBoardNameLength(DataRow[] boardList)
        {
            int width = 0;
            int nameWidth = 0;
            string strVal;
            foreach (DataRow row in boardList)
            {
                strVal = row["BoardName"].ToString();
                // Width is estimated at 7 pixels per character of the longest BoardName rather
                // than measured with the font.
                nameWidth = strVal.Length * 7;
                if (nameWidth> width) width = nameWidth;
            }

            return width;
        }

		/// <summary>
		/// 選択された通信ポートの番号を取得します。
		/// </summary>
		public short SelectedCommPort
		{
			get
			{
				if(this.cmbPort.SelectedIndex < 0) return 0;
                // Strips the three-letter "COM" prefix and parses the rest, so "COM12" gives 12.
                return Convert.ToInt16(this.cmbPort.SelectedItem.ToString().Remove(0,3));
			}
		}

		/// <summary>
		/// 選択された基板の通信用データリストを取得します。
		/// </summary>
		public DataRow SelectBoardList(int selectedIndex)
		{
			// Returns null for -1 and, through the catch, for any index outside the list.
			if(selectedIndex == -1) return null;
			try
			{
				return (DataRow)this.cmbBoardList.Items[selectedIndex];
			}
			catch
			{
				return null;
			}
		}

        public DataRow SelectBoardList()
        {
            if (this.cmbBoardList.SelectedIndex == -1) return null;
            return (DataRow)this.cmbBoardList.Items[this.cmbBoardList.SelectedIndex];
        }

		private void btCancel_Click(object sender, EventArgs e)
		{
			// Clearing the selection is how Cancel signals that no connection should be made:
			// SelectBoardList() then returns null.
			this.cmbBoardList.SelectedIndex = -1; //戻り値を-1にして、通信しない
			this.Close();
		}

		private void FrmLogin_Load(object sender, System.EventArgs e)
		{
			this.tmrCommCheck.Enabled = true;
		}

		private void btLogin_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cmbBoardList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.cmbBoardList.SelectedIndex >= 0)
			{
				DataRow row = (DataRow)this.cmbBoardList.Items[this.cmbBoardList.SelectedIndex];
                string formatVer = row["FormatVersion"].ToString();
                string defineVer = row["DefineVersion"].ToString();
                // Empty version fields are shown as "0100", so the label never shows a blank
                // version.
                if (formatVer == "") formatVer = "0100";
                if (defineVer == "") defineVer = "0100";
				this.lblSelectedBoardInfo.Text = "BaudRate: " + row["BaudRate"].ToString()+ "\r\nParity: "+
					row["Parity"].ToString()+ "\r\nByteSize: "+row["ByteSize"].ToString()+ "\r\nStopbit: "+
					row["Stopbit"].ToString() + "\r\n\r\nBoardID: " + row["BoardID"].ToString() +
                    "\r\nFormat Ver: " + formatVer + "\r\nDefine Ver: " + defineVer;
			}
		}

		private void cmbBoardList_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter closes with the current selection kept; Escape clears the selection first, the
			// same way Cancel does.
			if (e.KeyChar == ((char)13) ) 
			{
				this.Close();
			}
			if (e.KeyChar == ((char)27) )
			{
				this.cmbBoardList.SelectedIndex = -1; //戻り値を-1にして、通信しない
				this.Close();
			}
		}

        /// <summary>
        /// Runs on each timer tick. The list is rebuilt only when the scan finds a different number
        /// of ports or a listed port no longer appears, so the user's port choice is untouched
        /// while nothing changes.
        /// </summary>
        private void CheckCommPort()
        {
            bool same = false;
            int count = 0;
            string[] ports = this.AxMSComm_GetPortNames(out count);
            if (ports != null)
            {

                //前に取得したポート番号と内容が同じかどうかをチェックする
                if (this.cmbPort.Items.Count == count)
                {
                    foreach (string port in this.cmbPort.Items)
                    {
                        same = false;
                        foreach (string v in ports)
                        {
                            if(v == port)
                            {
                                same = true;
                                break;
                            }
                        }
                        if (!same) break;
                    }

                    if (same) return;
                }

                // Rebuilding resets the selection to the configured port, not the one the user
                // picked.
                this.cmbPort.Items.Clear();
                foreach (string portName in ports)
                {
                    if (portName != null) this.cmbPort.Items.Add(portName);
                }

                this.cmbPort.SelectedItem = "COM" + (MyConfig.PortNumber + 1);
            }
        }

        private string[] AxMSComm_GetPortNames(out int count)
        {
            // Without a control (the two-argument constructor) nothing can be probed, and the
            // supplied list stays.
            count = 0;
            if (comm1 == null) return null;
            // Uses a fixed array of 24 slots filled from the front; slots past count stay null,
            // which is why the loops that read it skip nulls.
            string[] ports = new string[24];
            int ind = 0;
            for (short i = 1; i <= 24; i++)
            {
                try
                {
                    // A port counts as present only if it can be opened; it is closed again at
                    // once, and any port whose open throws is skipped by the empty catch.
                    comm1.CommPort = i;
                    comm1.PortOpen = true;
                    // The name uses the raw CommPort number i, so a port opened as 3 is listed as
                    // "COM3".
                    ports[ind++] = "COM" + i.ToString();
                    comm1.PortOpen = false;
                }
                catch (Exception)
                {
                }
            }

            // count is the number of ports that opened, not the array length of 24.
            count = ind;

            if(ports != null) return ports;
            return null;
        }

        private void tmrCommCheck_Tick(object sender, EventArgs e)
        {
            this.CheckCommPort();
        }

        private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbPort_Leave(object sender, EventArgs e)
        {

        }

        private void cmbPort_Enter(object sender, EventArgs e)
        {
        }

        private void cmbBoardList_DropDownStyleChanged(object sender, EventArgs e)
        {

        }

        private void cmbBoardList_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Restarts the port scan once a board choice is committed or the list closes.
            this.tmrCommCheck.Enabled = true;
        }

        private void cmbBoardList_DropDown(object sender, EventArgs e)
        {
            // Stops the port scan while the board drop-down is open.
            this.tmrCommCheck.Enabled = false;
        }
	}
}
