/*
 * Main window of a serial-port tool that edits the settings of a connected board. XML
 * configuration files found at startup list the board types, and the chosen file fills a tree of
 * groups and settings. The selected tree node is turned into generated edit controls, and each of
 * them carries its XML DataRow in Tag, so reading, writing, bit merging and display updates all
 * find their data by walking grpEditArea.Controls and building a DataAdapter from that row. Reads
 * and writes are only queued as text commands in BoardSettingProtocol, and characters received
 * from the serial control are fed back into it. Its events (data, prompt, next command, login,
 * identifier, version, timeout) drive the display, the save/load progress and the two state fields
 * currStateMain and currStateConnected.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Configuration;

namespace JALLENIX.Tools.LocalConfTool
{
	/// <summary>
	/// メインフォーム
	/// ユーザーインターフェースを提供します。
	/// </summary>
	public partial class frmConfMain : System.Windows.Forms.Form
	{
		#region 定数定義

		/// <summary>
		/// Format-version string that xmlFormatVersion holds before a board is chosen; SetGlobals
		/// replaces it with the selected board's FormatVersion, and ShowVersion_FileInfo prints it
		/// as "02.00" by inserting a dot after two characters.
		/// </summary>
		public const string XMLFILE_VER2 = "0200";
		/// <summary>
		/// Starting value of defineVersion until SetGlobals copies the board's DefineVersion; it is
		/// printed the same way, with a dot after the first two characters.
		/// </summary>
		public const string DEFINE_VER_DEFAULT = "0100";

        /// <summary>
        /// Table-name prefixes matched with StartsWith, so numbered tables such as AddressSettings8
        /// or DataGroups2 count as the same kind of row when the code decides how to display or
        /// describe a tree node.
        /// </summary>
        private const string strADDRESS_SETTINGS    = "AddressSettings";
        private const string strDATA_GROUPS         = "DataGroups";
        /// <summary>
        /// Caption of the button placed next to a command-list label; clicking it writes every
        /// control in the edit area, not only that command list.
        /// </summary>
        private const string strLABEL_BUTTON_EXEC   = "実行";

        /// <summary>
        /// Layout in pixels for generated controls: rows start at y = 10 plus 30 per row index,
        /// controls are 20 high and separated by 20 horizontally. Example: row 2 with no tall lists
        /// above it starts at y = 10 + 2 * 30 = 70.
        /// </summary>
        private const int iCNTLY_TOP                    = 10;
        private const int iCNTLX_LEFT                   = 10;
        private const int iSTD_CONTROL_HEIGHT           = 20;
        private const int iSTD_CONTROL_YDISTANCE        = 10;
        private const int iCNTLX_ADD                    = 20;
        /// <summary>
        /// Width of the execute button beside a command-list label.
        /// </summary>
        private const int iBUTTON_WIDTH                 = 50;
        /// <summary>
        /// Fallback width for a bit checkbox when the setting's data width is 0, and the width
        /// given to the title label of a bit setting whose label text is empty.
        /// </summary>
        private const int iDEF_CHECKBOX_WIDTH           = 50;
        private const int iDEF_TITLE_CHECKBOX_WIDTH     = 50;
        /// <summary>
        /// Minimum height of panel1, which shows the group comment; a larger commentPanelHeight in
        /// the data group raises it, a smaller one is ignored.
        /// </summary>
        private const int iDEF_PANEL_HEIGHT              = 54;

        #endregion
        
		#region メンバ変数

		/// <summary>
		/// Shared trace logger; nearly every exception caught in this form is written here and not
		/// shown, so failures often appear only in the trace output.
		/// </summary>
		private JALLENIX.MB.clsDebugOutput trace;

		/// <summary>
		/// Set while a whole-ROM backup is being read; while it or flgParamSaving is true, data
		/// replies go into eepFileBackup instead of the edit controls.
		/// </summary>
		private bool flgSaving = false;
		/// <summary>
		/// Set while a parameter-group backup is being read; replies are byte-reversed for
		/// little-endian boards before storing, and each reply advances the progress dialog by its
		/// byte count until it reports the end.
		/// </summary>
		private bool flgParamSaving = false;
		/// <summary>
		/// Set while an image file is written back to the board; each command prompt advances the
		/// progress dialog, and completion clears this flag.
		/// </summary>
		private bool flgLoading = false;
		/// <summary>
		/// One-shot request to compare the identifier reported by the board with the selected board
		/// ID; boardSettingProtocol_OnGetSystemType clears it after the first comparison.
		/// </summary>
		private bool boardIdCheck;

		/// <summary>
		/// Connection state; ChangeStateMain is its only writer, and it accepts most states only
		/// after the expected previous one, e.g. CONNECTED only after CONNECTING.
		/// </summary>
		private frmConfMain.StateMain currStateMain = frmConfMain.StateMain.DISCONNECTED;
		private frmConfMain.StateMain prevStateMain = frmConfMain.StateMain.DISCONNECTED;
		/// <summary>
		/// Work state inside a connection; ChangeStateConnected changes it only while currStateMain
		/// is CONNECTED. SaveFile and LoadFile act only in CMD_MODE.
		/// </summary>
		private frmConfMain.StateConnected currStateConnected = frmConfMain.StateConnected.IDLE_MODE;
		private frmConfMain.StateConnected prevStateConnected = frmConfMain.StateConnected.IDLE_MODE;

		/// <summary>
		/// Format version passed to every DataAdapter built in this form; SetGlobals sets it from
		/// the board entry and ClearGlobals empties it on disconnect.
		/// </summary>
		private string xmlFormatVersion = frmConfMain.XMLFILE_VER2;
		private string defineVersion = frmConfMain.DEFINE_VER_DEFAULT;

		/// <summary>
		/// Board ID from the chosen configuration entry; it is the expected identifier for the
		/// board check and the file-name prefix for saved images.
		/// </summary>
		private string selectedBoardID;
		/// <summary>
		/// Program paths for the firmware download; Download refuses to start while either one is
		/// null.
		/// </summary>
		private string dlBootProgram;
		private string dlDownloadProgram;
		/// <summary>
		/// ROM size in bytes, set by SetGlobals as 1024 times the board's EPROMSize; bank reads,
		/// image writes and progress totals are counted from it.
		/// </summary>
		private int romSize;
		/// <summary>
		/// Byte-order code of the board, compared with BoardSettingProtocol.ByteOrder values to
		/// decide when hex replies are reversed.
		/// </summary>
		private int byteOrder;

		/// <summary>
		/// Identifier the board reported; shown in front of the board version text in
		/// LblRocsAgentInfo.
		/// </summary>
		private string actualBoardID;

		/// <summary>
		/// When true, the login is sent right after the port opens instead of waiting for a
		/// password prompt from the board.
		/// </summary>
		private bool dontWaitPwdPrompt = false;

		/// <summary>
		/// Guards boardSettingProtocol_OnLogin so the system and version queries are queued only
		/// once per connection; every state change that starts or ends a connection clears it.
		/// </summary>
		private bool rocsLogin = false;

		/// <summary>
		/// Node last selected in the tree; SaveFile uses it to choose between a group save and a
		/// full image save, and PerformBankWrite redraws it after a load.
		/// </summary>
		private TreeNode currNode;

		/// <summary>
		/// Node under the mouse at the last tooltip update, so the tooltip text is rebuilt only
		/// when the pointer enters a different node.
		/// </summary>
		private TreeNode oldNode;

		/// <summary>
		/// Tool version shown first in the version panel; "0200" is displayed as "02.00".
		/// </summary>
		private string appConfigVer = "0200";

		/// <summary>
		/// Also used inside horizontal radio lists, where it is added to every column width.
		/// </summary>
		private int iCNTLY_ADD = 30;	// 次のコントロールへ移動するための
										// 位置の増分

		/// <summary>
		/// ボードの設定
		/// ・製品型番
		/// ・識別文字列
		/// ・通信設定
		/// ・ログイン/パスワード
		/// ・通知先一覧
		/// ・環境情報
		/// </summary>
		private BoardSettingProtocol boardSettingProtocol;
		/// <summary>
		/// プログレスバー
		/// </summary>
		private FrmDialog frmProgressBar;
		/// <summary>
		/// ダウンローダー
		/// </summary>
		private JALLENIX.Tools.H8DownLoader.H8DownLoad h8DownLoader;
		/// <summary>
		/// ファイルバックアップ
		/// 　パラメータ／番号ファイルの管理
		/// </summary>
		private ParameterFileBackup eepFileBackup;
		/// <summary>
		/// 同アドレスビット制御の際前に処理したアドレス(読み取り時)
		/// </summary>
		private int iPrevBitReadAddr = 0;
		/// <summary>
		/// 同アドレスビット制御の際前に処理したアドレス(書き込み時)
		/// </summary>
		private int iPrevBitWriteAddr = 0;

		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.TreeView tvMenu;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ToolBarButton tbtConnect;
		private System.Windows.Forms.ToolBarButton tbtHelp;
		private System.Windows.Forms.ToolBarButton tbtSep1;
		private System.Windows.Forms.ToolBarButton tbtSep2;
		private System.Windows.Forms.ToolBarButton tbtSetting;
		private System.Windows.Forms.StatusBarPanel stbPnlUpdate;
		private System.Windows.Forms.StatusBarPanel stbPnlInfo;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Control whose value the user changed last; OpenFrmAllSetting copies its selection to
		/// every control of the same type.
		/// </summary>
		private System.Windows.Forms.Control lastEditedControl;
		private System.Windows.Forms.ToolBarButton tbtConsol;
		private System.Windows.Forms.ToolBarButton tbtReadData;
		private System.Windows.Forms.ToolBarButton tbtAllSetValue;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label LblDataGroupComment;
		private System.Windows.Forms.ToolBarButton tbtWriteData;
		private System.Windows.Forms.ToolBarButton tbtMaster;
		private System.Windows.Forms.ToolBarButton tbtDownload;
		private System.Windows.Forms.RichTextBox txtMsg;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolBarButton tbtSaveFile;
		private System.Windows.Forms.ToolBarButton tbtLoadFile;
		private System.Windows.Forms.ImageList imgListMenu1;
		private System.Windows.Forms.ToolTip toolTip1;
		private JALLENIX.Lib.SoundPlay soundPlay;
		private System.Windows.Forms.Label LblRocsAgentInfo;
		private System.Windows.Forms.StatusBar stBar;
		private System.Windows.Forms.StatusBarPanel stbPnlComState;
		private System.Windows.Forms.StatusBarPanel stbPnlVerInfo;
		private System.Windows.Forms.StatusBarPanel stbPnlComSettings;
		private System.Windows.Forms.Panel grpEditArea;
		private System.Windows.Forms.ToolTip editToolTip;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.OpenFileDialog openFileDialog2;
		/// <summary>
		/// Serial port control; its OnComm event delivers received text and assigning its Output
		/// property sends characters.
		/// </summary>
		private AxMSCommLib.AxMSComm axMSComm1;

		/// <summary>
		/// radioGroupList
		/// コメント入力時に使用する
		/// </summary>
		private Label editLblTitle = new Label();
		private Label editLabel = new Label();
		private TextBox editTextBox = new TextBox();
		private ComboBox editComboBox = new ComboBox();
		private ListBox editListBox = new ListBox();
		private CheckBox editCheckBox = new CheckBox();
		private Button editButton = new Button();
		private RadioButton editRadioButton = new RadioButton();
		private RadioListBox editRadioList = new RadioListBox();

		/// <summary>
		/// フォームの背景に配置したListBoxコントロールが画面に表示する高さの
		/// 合計値
		/// FillControls実行中の高さの計算に使用する
		/// </summary>
		private int iListHeight = 0;

        /// <summary>
        /// Cast from the integer listType of a setting, so stored numbers 0 to 3 map to these
        /// members in declaration order; other numbers fall to the default cases, which build a
        /// combo box for SELECT and a checkbox for BIT.
        /// </summary>
        private enum ListType {
            COMBO_CHECK,
            LIST,
            VRADIO,
            HRADIO
        }

		/// <summary>
		///  メインフォーム用状態マシン用ステート。
		/// </summary>
		public enum StateMain {
			/// <summary>
			/// 未接続状態を示します。
			/// </summary>
			DISCONNECTED,
			/// <summary>
			/// 接続中状態
			/// </summary>
			CONNECTING,
			/// <summary>
			/// 接続済み状態を示します。
			/// </summary>
			CONNECTED,
			/// <summary>
			/// 切断中状態を示します。
			/// </summary>
			DISCONNECTING
		}

		/// <summary>
		/// ・コンピュータの逐次処理で使用されるデータ構造をXMLデータで提供
		/// ・ボード設定/引数のコマンドをXMLで提供
		/// </summary>
		private JALLENIXConfSettings jallenixConfSettings1;

		/// <summary>
		/// ツリーリストから選択された[DataGroup]のコピー
		/// </summary>
		private JALLENIXConfSettings jallenixConfSettingsCurrent;

		/// <summary>
		/// ボード接続時の作業ステートに使用する列挙型
		/// </summary>
		private enum StateConnected {
			/// <summary>
			/// CMD_MODE: the board answers at its command prompt; RUN_MODE: an exit command was
			/// sent, and logout then closes the port without asking; IDLE_MODE: a timeout occurred,
			/// and a second timeout while idle disconnects.
			/// </summary>
			CMD_MODE,
			RUN_MODE,
			IDLE_MODE
		}

		/// <summary>
		/// Start address to byte length map of merged read ranges for a parameter-group save, kept
		/// sorted by address; filled through AddCmdData and read by SaveFile.
		/// </summary>
		private SortedList paramGrpAddrList = new SortedList();

		#region 開発時に使ったが、使われなくなったコンポーネント

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ImageList imgListTreeView;

		//NOTE:コンフィグファイルUP導入により使われなくなった
		[Obsolete]
		private void InitButtonEnable(int index, int dataType, string readOnly) {
			bool wEnabled = this.tbtWriteData.Enabled;
			bool rEnabled = this.tbtReadData.Enabled;

			if(index == 0) {
				wEnabled = false;
				rEnabled = false;
			}
			wEnabled = true;
			rEnabled = true;
			this.tbtWriteData.Enabled = wEnabled;
			this.tbtReadData.Enabled = rEnabled;
		}
        
		/// <summary>
		/// ビットステータスをHEX文字列で取得
		/// </summary>
		/// <param name="index">ビットを読み取りたいコントロールのインデックス</param>
		/// <param name="dataSize">データサイズ</param>
		/// <returns></returns>

		//NOTE:’GetControlsDataToWrite’にて代替処理済により使われなくなった
		[Obsolete]
		private string GetBitStatusHex(int index, int dataSize) {
			string s = "";
			int retLength = 0;
			int indexCounter = 0;
			foreach (Control c in grpEditArea.Controls) {
				if(c.Tag != null) {
					indexCounter++;
					if(indexCounter >= index) {
						DataAdapter dt = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
						retLength = dataSize;
						break;
					}
				}
			}
			if(retLength == 0) {
				return "";
			}
			byte[] retByte = new byte[retLength];
			indexCounter=0;
			foreach (Control c in grpEditArea.Controls) {
					if(c.Tag != null) {
					if(indexCounter.Equals(index)) {
						Type o = c.GetType();
						if(o.Equals(typeof(CheckBox))) {
							CheckBox chb = (CheckBox)c;
							DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
							this.SetBit(retLength , chb.Checked , data.AddressSettings.adderssBit , ref retByte);
						}
						if(o.Equals(typeof(RadioListBox))) {
							RadioListBox rlb = (RadioListBox)c;
							if(rlb.Items.Count > 2) {
								return "";
							} else {
								DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
								foreach(DataRow dr in data.AddressSettings.dataList) {
									data.Extract(dr);
									if(rlb.SelectedItem.Equals(data.DataList.lable)) {
										try {
											this.SetBit(retLength , System.Convert.ToBoolean(data.DataList.valueData) , data.AddressSettings.adderssBit , ref retByte);
										} catch {
											this.SetBit(retLength , System.Convert.ToBoolean(System.Convert.ToInt32(data.DataList.valueData)) , data.AddressSettings.adderssBit , ref retByte);
										} finally {
										}
										break;
									}
								}
							}
						}
						if(o.Equals(typeof(ListBox))) {
							ListBox lb = (ListBox)c;
							if(lb.Items.Count > 2) {
								return "";
							} else {
								DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
								foreach(object row in lb.Items) {
									data.Extract((DataRow)row);
									if(lb.SelectedItem.Equals(row)) {
										try {
											this.SetBit(retLength , System.Convert.ToBoolean(data.DataList.valueData) , data.AddressSettings.adderssBit , ref retByte);
										} catch {
											this.SetBit(retLength , System.Convert.ToBoolean(System.Convert.ToInt32(data.DataList.valueData)) , data.AddressSettings.adderssBit , ref retByte);
										} finally {
										}
										break;
									}
								}
							}
						}
						break;
					} else {
						indexCounter ++;
						}
					}
			}
			for(int sCounter = 0 ; sCounter < retLength ; sCounter++) {
				s += retByte[sCounter].ToString("X2");
			}
			return s;
		}
		#endregion

		#endregion

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// Builds the form: starts tracing, wires the protocol events, loads every board
		/// configuration file and puts the UI into the disconnected state. ChangeStateMain needs
		/// the trace logger and the designer controls, so it runs after both exist. When the
		/// configured company code differs from the built-in one, the console, download and master
		/// buttons are hidden even if appSettings made them visible.
		/// </summary>
		public frmConfMain() {
			trace = JALLENIX.MB.clsDebugOutput.Instance();
			trace.CreateTrace(Application.StartupPath);
			trace.LogTrace("----- " + DateTime.Now.ToString() + " -----");

			InitializeComponent();

			boardSettingProtocol = new BoardSettingProtocol();
			// Data replies, prompts, the next command to send, login, identifier, version and
			// timeouts all come back from the protocol object through these handlers.
			boardSettingProtocol.OnRecvData += new BoardSettingProtocol.OnRecvDataHandler(boardSettingProtocol_OnRecvData);
			boardSettingProtocol.OnRecvCommandData += new BoardSettingProtocol.OnRecvCommandDataHandler(boardSettingProtocol_OnRecvCommandData);
			boardSettingProtocol.OnRecvCommandPrompt += new BoardSettingProtocol.OnRecvCommandPromptHandler(boardSettingProtocol_OnRecvCommandPrompt);
			boardSettingProtocol.OnCommandSendOK += new BoardSettingProtocol.OnCommandSendOKHandler(boardSettingProtocol_OnCommandSendOK);
			boardSettingProtocol.OnLogin += new BoardSettingProtocol.OnLoginHandler(boardSettingProtocol_OnLogin);
			boardSettingProtocol.OnGetSystemType += new BoardSettingProtocol.OnGetSystemTypeHandler(boardSettingProtocol_OnGetSystemType);
			boardSettingProtocol.OnGetVersion += new BoardSettingProtocol.OnGetVersionHandler(boardSettingProtocol_OnGetVersion);
			boardSettingProtocol.OnTimeOut += new BoardSettingProtocol.OnTimeOutHandler(boardSettingProtocol_OnTimeOut);

			ShowVersion_TitleBar();
			// Loads the board list before the state change so the login dialog has rows to offer.
			GetBoardConfigurationFiles();
			txtMsg.Dock = DockStyle.Fill;
			grpEditArea.Dock = DockStyle.Fill;
			stbPnlUpdate.Text = "";
			// Gives the toolbar button and status panels their disconnected look and clears the
			// board globals.
			ChangeStateMain(StateMain.DISCONNECTED);
			ShowVersion_FileInfo();

			// Separate tooltip for generated edit controls; ShowAlways keeps it working while the
			// form is inactive.
			editToolTip = new ToolTip();
			editToolTip.AutoPopDelay = 2000;
			editToolTip.InitialDelay = 1000;
			editToolTip.ReshowDelay = 500;
			editToolTip.ShowAlways = true;

			if(!MyConfig.CompanyCode.Equals(MyConfig.COMPANY_JALLENIX)) {
				tbtConsol.Visible = false;
				tbtDownload.Visible = false;
				tbtMaster.Visible = false;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: most properties come from the form's resource file, while the captions
		/// of the connect, write, read, all-set, console, download, master, save and load buttons,
		/// and the Visible flag of console, download and master, come from appSettings through
		/// AppSettingsReader, which throws when a key is absent, so each of those keys must exist
		/// in the application configuration.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmConfMain));
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tbtConnect = new System.Windows.Forms.ToolBarButton();
			this.tbtSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbtWriteData = new System.Windows.Forms.ToolBarButton();
			this.tbtReadData = new System.Windows.Forms.ToolBarButton();
			this.tbtAllSetValue = new System.Windows.Forms.ToolBarButton();
			this.tbtSep2 = new System.Windows.Forms.ToolBarButton();
			this.tbtConsol = new System.Windows.Forms.ToolBarButton();
			this.tbtDownload = new System.Windows.Forms.ToolBarButton();
			this.tbtSetting = new System.Windows.Forms.ToolBarButton();
			this.tbtHelp = new System.Windows.Forms.ToolBarButton();
			this.tbtMaster = new System.Windows.Forms.ToolBarButton();
			this.tbtSaveFile = new System.Windows.Forms.ToolBarButton();
			this.tbtLoadFile = new System.Windows.Forms.ToolBarButton();
			this.imgListMenu1 = new System.Windows.Forms.ImageList(this.components);
			this.stBar = new System.Windows.Forms.StatusBar();
			this.stbPnlComState = new System.Windows.Forms.StatusBarPanel();
			this.stbPnlComSettings = new System.Windows.Forms.StatusBarPanel();
			this.stbPnlVerInfo = new System.Windows.Forms.StatusBarPanel();
			this.stbPnlUpdate = new System.Windows.Forms.StatusBarPanel();
			this.stbPnlInfo = new System.Windows.Forms.StatusBarPanel();
			this.tvMenu = new System.Windows.Forms.TreeView();
			this.imgListTreeView = new System.Windows.Forms.ImageList(this.components);
			this.jallenixConfSettings1 = new JALLENIXConfSettings();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.grpEditArea = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.LblDataGroupComment = new System.Windows.Forms.Label();
			this.LblRocsAgentInfo = new System.Windows.Forms.Label();
			this.txtMsg = new System.Windows.Forms.RichTextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.jallenixConfSettingsCurrent = new JALLENIXConfSettings();
			this.panel2 = new System.Windows.Forms.Panel();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.axMSComm1 = new AxMSCommLib.AxMSComm();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlComState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlComSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlVerInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlUpdate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jallenixConfSettings1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.jallenixConfSettingsCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axMSComm1)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu1.RightToLeft")));
			// 
			// toolBar1
			// 
			this.toolBar1.AccessibleDescription = resources.GetString("toolBar1.AccessibleDescription");
			this.toolBar1.AccessibleName = resources.GetString("toolBar1.AccessibleName");
			this.toolBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toolBar1.Anchor")));
			this.toolBar1.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("toolBar1.Appearance")));
			this.toolBar1.AutoSize = ((bool)(resources.GetObject("toolBar1.AutoSize")));
			this.toolBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolBar1.BackgroundImage")));
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.tbtConnect,
																						this.tbtSep1,
																						this.tbtWriteData,
																						this.tbtReadData,
																						this.tbtAllSetValue,
																						this.tbtSep2,
																						this.tbtConsol,
																						this.tbtDownload,
																						this.tbtSetting,
																						this.tbtHelp,
																						this.tbtMaster,
																						this.tbtSaveFile,
																						this.tbtLoadFile});
			this.toolBar1.ButtonSize = ((System.Drawing.Size)(resources.GetObject("toolBar1.ButtonSize")));
			this.toolBar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("toolBar1.Dock")));
			this.toolBar1.DropDownArrows = ((bool)(resources.GetObject("toolBar1.DropDownArrows")));
			this.toolBar1.Enabled = ((bool)(resources.GetObject("toolBar1.Enabled")));
			this.toolBar1.Font = ((System.Drawing.Font)(resources.GetObject("toolBar1.Font")));
			this.toolBar1.ImageList = this.imgListMenu1;
			this.toolBar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("toolBar1.ImeMode")));
			this.toolBar1.Location = ((System.Drawing.Point)(resources.GetObject("toolBar1.Location")));
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("toolBar1.RightToLeft")));
			this.toolBar1.ShowToolTips = ((bool)(resources.GetObject("toolBar1.ShowToolTips")));
			this.toolBar1.Size = ((System.Drawing.Size)(resources.GetObject("toolBar1.Size")));
			this.toolBar1.TabIndex = ((int)(resources.GetObject("toolBar1.TabIndex")));
			this.toolBar1.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("toolBar1.TextAlign")));
			this.toolBar1.Visible = ((bool)(resources.GetObject("toolBar1.Visible")));
			this.toolBar1.Wrappable = ((bool)(resources.GetObject("toolBar1.Wrappable")));
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// tbtConnect
			// 
			this.tbtConnect.Enabled = ((bool)(resources.GetObject("tbtConnect.Enabled")));
			this.tbtConnect.ImageIndex = ((int)(resources.GetObject("tbtConnect.ImageIndex")));
			this.tbtConnect.Text = ((string)(configurationAppSettings.GetValue("tbtConnect.Text", typeof(string))));
			this.tbtConnect.ToolTipText = resources.GetString("tbtConnect.ToolTipText");
			this.tbtConnect.Visible = ((bool)(resources.GetObject("tbtConnect.Visible")));
			// 
			// tbtSep1
			// 
			this.tbtSep1.Enabled = ((bool)(resources.GetObject("tbtSep1.Enabled")));
			this.tbtSep1.ImageIndex = ((int)(resources.GetObject("tbtSep1.ImageIndex")));
			this.tbtSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbtSep1.Text = resources.GetString("tbtSep1.Text");
			this.tbtSep1.ToolTipText = resources.GetString("tbtSep1.ToolTipText");
			this.tbtSep1.Visible = ((bool)(resources.GetObject("tbtSep1.Visible")));
			// 
			// tbtWriteData
			// 
			this.tbtWriteData.Enabled = ((bool)(resources.GetObject("tbtWriteData.Enabled")));
			this.tbtWriteData.ImageIndex = ((int)(resources.GetObject("tbtWriteData.ImageIndex")));
			this.tbtWriteData.Text = ((string)(configurationAppSettings.GetValue("tbtWriteData.Text", typeof(string))));
			this.tbtWriteData.ToolTipText = resources.GetString("tbtWriteData.ToolTipText");
			this.tbtWriteData.Visible = ((bool)(resources.GetObject("tbtWriteData.Visible")));
			// 
			// tbtReadData
			// 
			this.tbtReadData.Enabled = ((bool)(resources.GetObject("tbtReadData.Enabled")));
			this.tbtReadData.ImageIndex = ((int)(resources.GetObject("tbtReadData.ImageIndex")));
			this.tbtReadData.Text = ((string)(configurationAppSettings.GetValue("tbtReadData.Text", typeof(string))));
			this.tbtReadData.ToolTipText = resources.GetString("tbtReadData.ToolTipText");
			this.tbtReadData.Visible = ((bool)(resources.GetObject("tbtReadData.Visible")));
			// 
			// tbtAllSetValue
			// 
			this.tbtAllSetValue.Enabled = ((bool)(resources.GetObject("tbtAllSetValue.Enabled")));
			this.tbtAllSetValue.ImageIndex = ((int)(resources.GetObject("tbtAllSetValue.ImageIndex")));
			this.tbtAllSetValue.Text = ((string)(configurationAppSettings.GetValue("tbtAllSetValue.Text", typeof(string))));
			this.tbtAllSetValue.ToolTipText = resources.GetString("tbtAllSetValue.ToolTipText");
			this.tbtAllSetValue.Visible = ((bool)(resources.GetObject("tbtAllSetValue.Visible")));
			// 
			// tbtSep2
			// 
			this.tbtSep2.Enabled = ((bool)(resources.GetObject("tbtSep2.Enabled")));
			this.tbtSep2.ImageIndex = ((int)(resources.GetObject("tbtSep2.ImageIndex")));
			this.tbtSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbtSep2.Text = resources.GetString("tbtSep2.Text");
			this.tbtSep2.ToolTipText = resources.GetString("tbtSep2.ToolTipText");
			this.tbtSep2.Visible = ((bool)(resources.GetObject("tbtSep2.Visible")));
			// 
			// tbtConsol
			// 
			this.tbtConsol.Enabled = ((bool)(resources.GetObject("tbtConsol.Enabled")));
			this.tbtConsol.ImageIndex = ((int)(resources.GetObject("tbtConsol.ImageIndex")));
			this.tbtConsol.Text = ((string)(configurationAppSettings.GetValue("tbtConsol.Text", typeof(string))));
			this.tbtConsol.ToolTipText = resources.GetString("tbtConsol.ToolTipText");
			this.tbtConsol.Visible = ((bool)(configurationAppSettings.GetValue("tbtConsol.Visible", typeof(bool))));
			// 
			// tbtDownload
			// 
			this.tbtDownload.Enabled = ((bool)(resources.GetObject("tbtDownload.Enabled")));
			this.tbtDownload.ImageIndex = ((int)(resources.GetObject("tbtDownload.ImageIndex")));
			this.tbtDownload.Text = ((string)(configurationAppSettings.GetValue("tbtDownload.Text", typeof(string))));
			this.tbtDownload.ToolTipText = resources.GetString("tbtDownload.ToolTipText");
			this.tbtDownload.Visible = ((bool)(configurationAppSettings.GetValue("tbtDownload.Visible", typeof(bool))));
			// 
			// tbtSetting
			// 
			this.tbtSetting.Enabled = ((bool)(resources.GetObject("tbtSetting.Enabled")));
			this.tbtSetting.ImageIndex = ((int)(resources.GetObject("tbtSetting.ImageIndex")));
			this.tbtSetting.Text = resources.GetString("tbtSetting.Text");
			this.tbtSetting.ToolTipText = resources.GetString("tbtSetting.ToolTipText");
			this.tbtSetting.Visible = ((bool)(resources.GetObject("tbtSetting.Visible")));
			// 
			// tbtHelp
			// 
			this.tbtHelp.Enabled = ((bool)(resources.GetObject("tbtHelp.Enabled")));
			this.tbtHelp.ImageIndex = ((int)(resources.GetObject("tbtHelp.ImageIndex")));
			this.tbtHelp.Text = resources.GetString("tbtHelp.Text");
			this.tbtHelp.ToolTipText = resources.GetString("tbtHelp.ToolTipText");
			this.tbtHelp.Visible = ((bool)(resources.GetObject("tbtHelp.Visible")));
			// 
			// tbtMaster
			// 
			this.tbtMaster.Enabled = ((bool)(resources.GetObject("tbtMaster.Enabled")));
			this.tbtMaster.ImageIndex = ((int)(resources.GetObject("tbtMaster.ImageIndex")));
			this.tbtMaster.Text = ((string)(configurationAppSettings.GetValue("tbtMaster.Text", typeof(string))));
			this.tbtMaster.ToolTipText = resources.GetString("tbtMaster.ToolTipText");
			this.tbtMaster.Visible = ((bool)(configurationAppSettings.GetValue("tbtMaster.Visible", typeof(bool))));
			// 
			// tbtSaveFile
			// 
			this.tbtSaveFile.Enabled = ((bool)(resources.GetObject("tbtSaveFile.Enabled")));
			this.tbtSaveFile.ImageIndex = ((int)(resources.GetObject("tbtSaveFile.ImageIndex")));
			this.tbtSaveFile.Text = ((string)(configurationAppSettings.GetValue("tbtSaveFile.Text", typeof(string))));
			this.tbtSaveFile.ToolTipText = resources.GetString("tbtSaveFile.ToolTipText");
			this.tbtSaveFile.Visible = ((bool)(resources.GetObject("tbtSaveFile.Visible")));
			// 
			// tbtLoadFile
			// 
			this.tbtLoadFile.Enabled = ((bool)(resources.GetObject("tbtLoadFile.Enabled")));
			this.tbtLoadFile.ImageIndex = ((int)(resources.GetObject("tbtLoadFile.ImageIndex")));
			this.tbtLoadFile.Text = ((string)(configurationAppSettings.GetValue("tbtLoadFile.Text", typeof(string))));
			this.tbtLoadFile.ToolTipText = resources.GetString("tbtLoadFile.ToolTipText");
			this.tbtLoadFile.Visible = ((bool)(resources.GetObject("tbtLoadFile.Visible")));
			// 
			// imgListMenu1
			// 
			this.imgListMenu1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListMenu1.ImageSize")));
			this.imgListMenu1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListMenu1.ImageStream")));
			this.imgListMenu1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// stBar
			// 
			this.stBar.AccessibleDescription = resources.GetString("stBar.AccessibleDescription");
			this.stBar.AccessibleName = resources.GetString("stBar.AccessibleName");
			this.stBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stBar.Anchor")));
			this.stBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stBar.BackgroundImage")));
			this.stBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stBar.Dock")));
			this.stBar.Enabled = ((bool)(resources.GetObject("stBar.Enabled")));
			this.stBar.Font = ((System.Drawing.Font)(resources.GetObject("stBar.Font")));
			this.stBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stBar.ImeMode")));
			this.stBar.Location = ((System.Drawing.Point)(resources.GetObject("stBar.Location")));
			this.stBar.Name = "stBar";
			this.stBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																					 this.stbPnlComState,
																					 this.stbPnlComSettings,
																					 this.stbPnlVerInfo,
																					 this.stbPnlUpdate,
																					 this.stbPnlInfo});
			this.stBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stBar.RightToLeft")));
			this.stBar.ShowPanels = true;
			this.stBar.Size = ((System.Drawing.Size)(resources.GetObject("stBar.Size")));
			this.stBar.TabIndex = ((int)(resources.GetObject("stBar.TabIndex")));
			this.stBar.Text = resources.GetString("stBar.Text");
			this.stBar.Visible = ((bool)(resources.GetObject("stBar.Visible")));
			// 
			// stbPnlComState
			// 
			this.stbPnlComState.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbPnlComState.Alignment")));
			this.stbPnlComState.Icon = ((System.Drawing.Icon)(resources.GetObject("stbPnlComState.Icon")));
			this.stbPnlComState.MinWidth = ((int)(resources.GetObject("stbPnlComState.MinWidth")));
			this.stbPnlComState.Text = resources.GetString("stbPnlComState.Text");
			this.stbPnlComState.ToolTipText = resources.GetString("stbPnlComState.ToolTipText");
			this.stbPnlComState.Width = ((int)(resources.GetObject("stbPnlComState.Width")));
			// 
			// stbPnlComSettings
			// 
			this.stbPnlComSettings.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbPnlComSettings.Alignment")));
			this.stbPnlComSettings.Icon = ((System.Drawing.Icon)(resources.GetObject("stbPnlComSettings.Icon")));
			this.stbPnlComSettings.MinWidth = ((int)(resources.GetObject("stbPnlComSettings.MinWidth")));
			this.stbPnlComSettings.Text = resources.GetString("stbPnlComSettings.Text");
			this.stbPnlComSettings.ToolTipText = resources.GetString("stbPnlComSettings.ToolTipText");
			this.stbPnlComSettings.Width = ((int)(resources.GetObject("stbPnlComSettings.Width")));
			// 
			// stbPnlVerInfo
			// 
			this.stbPnlVerInfo.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbPnlVerInfo.Alignment")));
			this.stbPnlVerInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("stbPnlVerInfo.Icon")));
			this.stbPnlVerInfo.MinWidth = ((int)(resources.GetObject("stbPnlVerInfo.MinWidth")));
			this.stbPnlVerInfo.Text = resources.GetString("stbPnlVerInfo.Text");
			this.stbPnlVerInfo.ToolTipText = resources.GetString("stbPnlVerInfo.ToolTipText");
			this.stbPnlVerInfo.Width = ((int)(resources.GetObject("stbPnlVerInfo.Width")));
			// 
			// stbPnlUpdate
			// 
			this.stbPnlUpdate.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbPnlUpdate.Alignment")));
			this.stbPnlUpdate.Icon = ((System.Drawing.Icon)(resources.GetObject("stbPnlUpdate.Icon")));
			this.stbPnlUpdate.MinWidth = ((int)(resources.GetObject("stbPnlUpdate.MinWidth")));
			this.stbPnlUpdate.Text = resources.GetString("stbPnlUpdate.Text");
			this.stbPnlUpdate.ToolTipText = resources.GetString("stbPnlUpdate.ToolTipText");
			this.stbPnlUpdate.Width = ((int)(resources.GetObject("stbPnlUpdate.Width")));
			// 
			// stbPnlInfo
			// 
			this.stbPnlInfo.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbPnlInfo.Alignment")));
			this.stbPnlInfo.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbPnlInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("stbPnlInfo.Icon")));
			this.stbPnlInfo.MinWidth = ((int)(resources.GetObject("stbPnlInfo.MinWidth")));
			this.stbPnlInfo.Text = resources.GetString("stbPnlInfo.Text");
			this.stbPnlInfo.ToolTipText = resources.GetString("stbPnlInfo.ToolTipText");
			this.stbPnlInfo.Width = ((int)(resources.GetObject("stbPnlInfo.Width")));
			// 
			// tvMenu
			// 
			this.tvMenu.AccessibleDescription = resources.GetString("tvMenu.AccessibleDescription");
			this.tvMenu.AccessibleName = resources.GetString("tvMenu.AccessibleName");
			this.tvMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tvMenu.Anchor")));
			this.tvMenu.BackColor = System.Drawing.SystemColors.Window;
			this.tvMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvMenu.BackgroundImage")));
			this.tvMenu.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tvMenu.Dock")));
			this.tvMenu.Enabled = ((bool)(resources.GetObject("tvMenu.Enabled")));
			this.tvMenu.Font = ((System.Drawing.Font)(resources.GetObject("tvMenu.Font")));
			this.tvMenu.ImageIndex = ((int)(resources.GetObject("tvMenu.ImageIndex")));
			this.tvMenu.ImageList = this.imgListTreeView;
			this.tvMenu.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tvMenu.ImeMode")));
			this.tvMenu.Indent = ((int)(resources.GetObject("tvMenu.Indent")));
			this.tvMenu.ItemHeight = ((int)(resources.GetObject("tvMenu.ItemHeight")));
			this.tvMenu.Location = ((System.Drawing.Point)(resources.GetObject("tvMenu.Location")));
			this.tvMenu.Name = "tvMenu";
			this.tvMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tvMenu.RightToLeft")));
			this.tvMenu.SelectedImageIndex = ((int)(resources.GetObject("tvMenu.SelectedImageIndex")));
			this.tvMenu.Size = ((System.Drawing.Size)(resources.GetObject("tvMenu.Size")));
			this.tvMenu.TabIndex = ((int)(resources.GetObject("tvMenu.TabIndex")));
			this.tvMenu.Text = resources.GetString("tvMenu.Text");
			this.tvMenu.Visible = ((bool)(resources.GetObject("tvMenu.Visible")));
			this.tvMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMenu_AfterSelect);
			this.tvMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvMenu_MouseMove);
			// 
			// imgListTreeView
			// 
			this.imgListTreeView.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListTreeView.ImageSize")));
			this.imgListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListTreeView.ImageStream")));
			this.imgListTreeView.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// jallenixConfSettings1
			// 
			this.jallenixConfSettings1.DataSetName = "JALLENIXConfSettings";
			this.jallenixConfSettings1.Locale = new System.Globalization.CultureInfo("ja-JP");
			// 
			// splitter1
			// 
			this.splitter1.AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
			this.splitter1.AccessibleName = resources.GetString("splitter1.AccessibleName");
			this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
			this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
			this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
			this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
			this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
			this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
			this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
			this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
			this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
			this.splitter1.Name = "splitter1";
			this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
			this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
			this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
			this.splitter1.TabStop = false;
			this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
			// 
			// grpEditArea
			// 
			this.grpEditArea.AccessibleDescription = resources.GetString("grpEditArea.AccessibleDescription");
			this.grpEditArea.AccessibleName = resources.GetString("grpEditArea.AccessibleName");
			this.grpEditArea.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpEditArea.Anchor")));
			this.grpEditArea.AutoScroll = ((bool)(resources.GetObject("grpEditArea.AutoScroll")));
			this.grpEditArea.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("grpEditArea.AutoScrollMargin")));
			this.grpEditArea.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("grpEditArea.AutoScrollMinSize")));
			this.grpEditArea.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpEditArea.BackgroundImage")));
			this.grpEditArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.grpEditArea.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpEditArea.Dock")));
			this.grpEditArea.Enabled = ((bool)(resources.GetObject("grpEditArea.Enabled")));
			this.grpEditArea.Font = ((System.Drawing.Font)(resources.GetObject("grpEditArea.Font")));
			this.grpEditArea.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpEditArea.ImeMode")));
			this.grpEditArea.Location = ((System.Drawing.Point)(resources.GetObject("grpEditArea.Location")));
			this.grpEditArea.Name = "grpEditArea";
			this.grpEditArea.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpEditArea.RightToLeft")));
			this.grpEditArea.Size = ((System.Drawing.Size)(resources.GetObject("grpEditArea.Size")));
			this.grpEditArea.TabIndex = ((int)(resources.GetObject("grpEditArea.TabIndex")));
			this.grpEditArea.Text = resources.GetString("grpEditArea.Text");
			this.grpEditArea.Visible = ((bool)(resources.GetObject("grpEditArea.Visible")));
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.LblDataGroupComment);
			this.panel1.Controls.Add(this.LblRocsAgentInfo);
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// LblDataGroupComment
			// 
			this.LblDataGroupComment.AccessibleDescription = resources.GetString("LblDataGroupComment.AccessibleDescription");
			this.LblDataGroupComment.AccessibleName = resources.GetString("LblDataGroupComment.AccessibleName");
			this.LblDataGroupComment.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LblDataGroupComment.Anchor")));
			this.LblDataGroupComment.AutoSize = ((bool)(resources.GetObject("LblDataGroupComment.AutoSize")));
			this.LblDataGroupComment.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LblDataGroupComment.Dock")));
			this.LblDataGroupComment.Enabled = ((bool)(resources.GetObject("LblDataGroupComment.Enabled")));
			this.LblDataGroupComment.Font = ((System.Drawing.Font)(resources.GetObject("LblDataGroupComment.Font")));
			this.LblDataGroupComment.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.LblDataGroupComment.Image = ((System.Drawing.Image)(resources.GetObject("LblDataGroupComment.Image")));
			this.LblDataGroupComment.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LblDataGroupComment.ImageAlign")));
			this.LblDataGroupComment.ImageIndex = ((int)(resources.GetObject("LblDataGroupComment.ImageIndex")));
			this.LblDataGroupComment.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LblDataGroupComment.ImeMode")));
			this.LblDataGroupComment.Location = ((System.Drawing.Point)(resources.GetObject("LblDataGroupComment.Location")));
			this.LblDataGroupComment.Name = "LblDataGroupComment";
			this.LblDataGroupComment.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LblDataGroupComment.RightToLeft")));
			this.LblDataGroupComment.Size = ((System.Drawing.Size)(resources.GetObject("LblDataGroupComment.Size")));
			this.LblDataGroupComment.TabIndex = ((int)(resources.GetObject("LblDataGroupComment.TabIndex")));
			this.LblDataGroupComment.Text = resources.GetString("LblDataGroupComment.Text");
			this.LblDataGroupComment.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LblDataGroupComment.TextAlign")));
			this.LblDataGroupComment.Visible = ((bool)(resources.GetObject("LblDataGroupComment.Visible")));
			// 
			// LblRocsAgentInfo
			// 
			this.LblRocsAgentInfo.AccessibleDescription = resources.GetString("LblRocsAgentInfo.AccessibleDescription");
			this.LblRocsAgentInfo.AccessibleName = resources.GetString("LblRocsAgentInfo.AccessibleName");
			this.LblRocsAgentInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LblRocsAgentInfo.Anchor")));
			this.LblRocsAgentInfo.AutoSize = ((bool)(resources.GetObject("LblRocsAgentInfo.AutoSize")));
			this.LblRocsAgentInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LblRocsAgentInfo.Dock")));
			this.LblRocsAgentInfo.Enabled = ((bool)(resources.GetObject("LblRocsAgentInfo.Enabled")));
			this.LblRocsAgentInfo.Font = ((System.Drawing.Font)(resources.GetObject("LblRocsAgentInfo.Font")));
			this.LblRocsAgentInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LblRocsAgentInfo.Image = ((System.Drawing.Image)(resources.GetObject("LblRocsAgentInfo.Image")));
			this.LblRocsAgentInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LblRocsAgentInfo.ImageAlign")));
			this.LblRocsAgentInfo.ImageIndex = ((int)(resources.GetObject("LblRocsAgentInfo.ImageIndex")));
			this.LblRocsAgentInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LblRocsAgentInfo.ImeMode")));
			this.LblRocsAgentInfo.Location = ((System.Drawing.Point)(resources.GetObject("LblRocsAgentInfo.Location")));
			this.LblRocsAgentInfo.Name = "LblRocsAgentInfo";
			this.LblRocsAgentInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LblRocsAgentInfo.RightToLeft")));
			this.LblRocsAgentInfo.Size = ((System.Drawing.Size)(resources.GetObject("LblRocsAgentInfo.Size")));
			this.LblRocsAgentInfo.TabIndex = ((int)(resources.GetObject("LblRocsAgentInfo.TabIndex")));
			this.LblRocsAgentInfo.Text = resources.GetString("LblRocsAgentInfo.Text");
			this.LblRocsAgentInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LblRocsAgentInfo.TextAlign")));
			this.LblRocsAgentInfo.Visible = ((bool)(resources.GetObject("LblRocsAgentInfo.Visible")));
			// 
			// txtMsg
			// 
			this.txtMsg.AccessibleDescription = resources.GetString("txtMsg.AccessibleDescription");
			this.txtMsg.AccessibleName = resources.GetString("txtMsg.AccessibleName");
			this.txtMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtMsg.Anchor")));
			this.txtMsg.AutoSize = ((bool)(resources.GetObject("txtMsg.AutoSize")));
			this.txtMsg.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.txtMsg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtMsg.BackgroundImage")));
			this.txtMsg.BulletIndent = ((int)(resources.GetObject("txtMsg.BulletIndent")));
			this.txtMsg.DetectUrls = false;
			this.txtMsg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtMsg.Dock")));
			this.txtMsg.Enabled = ((bool)(resources.GetObject("txtMsg.Enabled")));
			this.txtMsg.Font = ((System.Drawing.Font)(resources.GetObject("txtMsg.Font")));
			this.txtMsg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtMsg.ImeMode")));
			this.txtMsg.Location = ((System.Drawing.Point)(resources.GetObject("txtMsg.Location")));
			this.txtMsg.MaxLength = ((int)(resources.GetObject("txtMsg.MaxLength")));
			this.txtMsg.Multiline = ((bool)(resources.GetObject("txtMsg.Multiline")));
			this.txtMsg.Name = "txtMsg";
			this.txtMsg.ReadOnly = true;
			this.txtMsg.RightMargin = ((int)(resources.GetObject("txtMsg.RightMargin")));
			this.txtMsg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtMsg.RightToLeft")));
			this.txtMsg.ScrollBars = ((System.Windows.Forms.RichTextBoxScrollBars)(resources.GetObject("txtMsg.ScrollBars")));
			this.txtMsg.Size = ((System.Drawing.Size)(resources.GetObject("txtMsg.Size")));
			this.txtMsg.TabIndex = ((int)(resources.GetObject("txtMsg.TabIndex")));
			this.txtMsg.Text = resources.GetString("txtMsg.Text");
			this.txtMsg.Visible = ((bool)(resources.GetObject("txtMsg.Visible")));
			this.txtMsg.WordWrap = ((bool)(resources.GetObject("txtMsg.WordWrap")));
			this.txtMsg.ZoomFactor = ((float)(resources.GetObject("txtMsg.ZoomFactor")));
			this.txtMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMsg_KeyPress);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = resources.GetString("openFileDialog1.Filter");
			this.openFileDialog1.Title = resources.GetString("openFileDialog1.Title");
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = resources.GetString("saveFileDialog1.Filter");
			this.saveFileDialog1.Title = resources.GetString("saveFileDialog1.Title");
			// 
			// jallenixConfSettingsCurrent
			// 
			this.jallenixConfSettingsCurrent.DataSetName = "JALLENIXConfSettings";
			this.jallenixConfSettingsCurrent.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
			this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
			this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
			this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
			this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
			this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
			this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
			this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
			this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
			this.panel2.Name = "panel2";
			this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
			this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
			this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
			this.panel2.Text = resources.GetString("panel2.Text");
			this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.Filter = resources.GetString("openFileDialog2.Filter");
			this.openFileDialog2.Title = resources.GetString("openFileDialog2.Title");
			// 
			// axMSComm1
			// 
			this.axMSComm1.AccessibleDescription = resources.GetString("axMSComm1.AccessibleDescription");
			this.axMSComm1.AccessibleName = resources.GetString("axMSComm1.AccessibleName");
			this.axMSComm1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("axMSComm1.Anchor")));
			this.axMSComm1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("axMSComm1.BackgroundImage")));
			this.axMSComm1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("axMSComm1.Dock")));
			this.axMSComm1.Enabled = ((bool)(resources.GetObject("axMSComm1.Enabled")));
			this.axMSComm1.Font = ((System.Drawing.Font)(resources.GetObject("axMSComm1.Font")));
			this.axMSComm1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("axMSComm1.ImeMode")));
			this.axMSComm1.Location = ((System.Drawing.Point)(resources.GetObject("axMSComm1.Location")));
			this.axMSComm1.Name = "axMSComm1";
			this.axMSComm1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axMSComm1.OcxState")));
			this.axMSComm1.RightToLeft = ((bool)(resources.GetObject("axMSComm1.RightToLeft")));
			this.axMSComm1.Size = ((System.Drawing.Size)(resources.GetObject("axMSComm1.Size")));
			this.axMSComm1.TabIndex = ((int)(resources.GetObject("axMSComm1.TabIndex")));
			this.axMSComm1.Text = resources.GetString("axMSComm1.Text");
			this.axMSComm1.Visible = ((bool)(resources.GetObject("axMSComm1.Visible")));
			this.axMSComm1.OnComm += new System.EventHandler(this.axMSComm1_OnComm_1);
			// 
			// frmConfMain
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.axMSComm1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.txtMsg);
			this.Controls.Add(this.grpEditArea);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.tvMenu);
			this.Controls.Add(this.stBar);
			this.Controls.Add(this.toolBar1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu1;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmConfMain";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.frmConfMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.stbPnlComState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlComSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlVerInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlUpdate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbPnlInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jallenixConfSettings1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.jallenixConfSettingsCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axMSComm1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		private static void Main() {
			// The message loop runs on an STA thread, which the ActiveX serial control needs.
			Application.Run(new frmConfMain());
		}

		/// <summary>
		/// Creates toolTip1 here, after construction; the tree tooltip and horizontal radio lists
		/// use it, and tvMenu_MouseMove checks it for null.
		/// </summary>
		private void frmConfMain_Load(object sender, System.EventArgs e) {
			this.AutoScale = true;
			toolTip1 = new ToolTip();
			toolTip1.InitialDelay = 300;
			toolTip1.ReshowDelay = 0;
		}

		/// <summary>
		/// Turns off form scrolling every time the form gets focus.
		/// </summary>
		protected override void OnGotFocus(EventArgs e) {
			this.AutoScroll = false;
		}

		/// <summary>
		/// ツールバーのボタン押下処理
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
			// Dispatches on the clicked button; any exception from the chosen action is traced and
			// shown in a message box titled with its source.
			try {
				if(e.Button.Equals(tbtConnect)) {
					ConnectOrDisconnect();
				}
				// The console button toggles the message log; both it and the edit area are docked
				// to fill the same space.
				if(e.Button.Equals(tbtConsol)) {
					txtMsg.Visible = !txtMsg.Visible;
				}
				if(e.Button.Equals(tbtReadData)) {
					GetControlsDataToRead();
				}
				if(e.Button.Equals(tbtWriteData)) {
					GetControlsDataToWrite();
				}
				if(e.Button.Equals(tbtAllSetValue)) {
					OpenFrmAllSetting();
				}
				if(e.Button.Equals(tbtDownload)) {
					Download();
				}
				if(e.Button.Equals(tbtMaster)) {
					FrmMasterSetting frmMaster = new FrmMasterSetting();
					frmMaster.ShowDialog();
				}
				if(e.Button.Equals(tbtSaveFile)) {
					SaveFile();
				}
				if(e.Button.Equals(tbtLoadFile)) {
					LoadFile();
				}
			}
			catch(Exception Err) {
				trace.LogTrace("toolbar1_ButtonClick:: " + Err.Message);
				MessageBox.Show(Err.Message, Err.Source);
			}
		}

		/// <summary>
		/// Entry for a single selected item, with index 0 and maxCount -1. In C# -1 / 2 is 0, so
		/// the second-column test index &gt;= maxCount / 2 is also met here for a checkbox bit.
		/// Errors are only traced.
		/// </summary>
		private void grpEditArea_FillControls(DataRow row) {
			DataAdapter data = new DataAdapter(xmlFormatVersion , row);

			try
			{
				grpEditArea_FillControls(row , 0 ,-1, data);
			}
			catch (Exception Err)
			{
				trace.LogTrace("grpEditArea_FillControls:: "+ Err.Message);
			}

		}
		/// <summary>
		/// 右側画面のラベルを作成
		/// ・テキストボックス
		/// ・コンボボックス
		/// ・リストボックス
		/// ・チェックボックス
		/// ・ボタン
		/// ・ラジオボタン
		/// </summary>
		/// <param name="row">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="index">現在処理しているラベルのインデックス</param>
		/// <param name="maxCount">１つのノードに含まれているラベルの数</param>
		/// <param name="data">ツリーリストから選択された[DataGroup/Addresssettings]のコピー</param>
		private void grpEditArea_FillControls(DataRow row , int index , int maxCount , DataAdapter data) {
			// Loads the row into the adapter. For a group that is not AllDataEdit, tree child
			// nodes carry the group row, so the setting to show is found by matching its Lable
			// with the selected node's text; the first match wins.
			data.Extract(row);
			if(!data.DataGroups.allDataEdit) {
				foreach (DataRow dataRow in data.DataGroups.addressSettings) {
					if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
						data.Extract(dataRow);
						break;
					}
				}
			}

			// Builds one row of controls: title label, a value control chosen by data type, and an
			// optional unit label. The vertical position comes from the row index plus the extra
			// height of tall lists built earlier in the same fill.
			int cntLeft = iCNTLX_LEFT;
			int cntTop = iCNTLY_TOP;
			int dataType = data.AddressSettings.dataType;
			string lable = data.AddressSettings.lable;
			string unit = data.AddressSettings.unitString;
			int iCNT_WIDTH = data.AddressSettings.layOutLableWidth;
			int iTXT_WIDTH = data.AddressSettings.layOutDataWidth;
			ContentAlignment iLBL_TEXTALIGN = data.AddressSettings.layOutLableTextAlign;
			int panelMinimumHeight = data.DataGroups.commentPanelHeight;
			// The first row of a fill resets the tall-list height and sets the group comment and
			// its panel height.
			if(index == 0) {
				iListHeight = 0;
				LblDataGroupComment.Text = data.DataGroups.comment;
				if (panelMinimumHeight > iDEF_PANEL_HEIGHT )
				{
					this.panel1.Height = panelMinimumHeight;
				}
			    else
				{
					this.panel1.Height = iDEF_PANEL_HEIGHT;
				}
			}

			// Example: index 2 after one list box whose preferred height is 60 gives iListHeight
			// 40, so cntTop = 10 + 2 * 30 + 40 = 110.
			cntTop += iCNTLY_ADD * index;
			if(iListHeight > 0) {
				cntTop += iListHeight;
			}
			//常に表示ラベル
			cntLeft += iCNTLX_ADD;
			// The title label gets no tag, so loops that walk tagged controls skip it.
			this.grpEditArea_AddLabel("editLblTitle" + index , new Point(cntLeft , cntTop) , iCNT_WIDTH , null , lable , iLBL_TEXTALIGN);
			cntLeft += iCNT_WIDTH + iCNTLX_ADD;
			if(dataType.Equals((int)BoardSettingProtocol.DataTypes.INT)
				|| dataType.Equals((int)BoardSettingProtocol.DataTypes.STRING)
				|| dataType.Equals((int)BoardSettingProtocol.DataTypes.RAWSTRING)
				|| dataType.Equals((int)BoardSettingProtocol.DataTypes.TIME)
				|| dataType.Equals((int)BoardSettingProtocol.DataTypes.HEXSTRING)) {
				// Text-based types share one text box; its TextChanged handler writes the text
				// back into the row.
				grpEditArea_AddTextBox("editTextBox" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
				
				// A configured sound file plays as soon as the row is built; otherwise the player
				// field is cleared.
				if(data.AddressSettings.soundFileName != null
					&& !data.AddressSettings.soundFileName.Equals(""))
				{
					this.soundPlay = new JALLENIX.Lib.SoundPlay();
					this.soundPlay.PlayFilePath = data.AddressSettings.soundFileName;
					this.soundPlay.Play();
				}
				else 
				{
					this.soundPlay = null;
				}
			}
			// SELECT values use the list style from listType; unknown styles fall back to a combo
			// box.
			if(dataType.Equals((int)BoardSettingProtocol.DataTypes.SELECT)) {
				ListType listType = (ListType)data.AddressSettings.listType;
				switch(listType) {
					case ListType.COMBO_CHECK:
						this.grpEditArea_AddComboBox("editComboBox" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
						break;
					case ListType.LIST:
						this.grpEditArea_AddListBox("editListBox" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
						break;
					case ListType.VRADIO:
						this.grpEditArea_AddVRadioListBox("editRadioList" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
						break;
					case ListType.HRADIO:
						this.grpEditArea_AddHRadioListBox("editRadioList" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
						break;
					default:
						this.grpEditArea_AddComboBox("editComboBox" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
						break;
						}
			}
			if(dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)) {
				ListType listType = (ListType)data.AddressSettings.listType;
				int checkBoxWidth;
				// A data width of 0 in the layout means the default checkbox width of 50.
				if(!iTXT_WIDTH.Equals(0)) {
					checkBoxWidth = iTXT_WIDTH;
				}else {
					checkBoxWidth = iDEF_CHECKBOX_WIDTH;
				}
				// The title label was added above as editLblTitle plus index, so it can be fetched
				// by that name and narrowed when its text is empty.
				if(data.AddressSettings.lable.Equals("")) {
					grpEditArea.Controls["editLblTitle" + index].Width = iDEF_TITLE_CHECKBOX_WIDTH;
				}
				switch(listType) {
					case ListType.COMBO_CHECK:
						this.grpEditArea_AddCheckBox("editCheckBox" + index , new Point(cntLeft , cntTop) , checkBoxWidth , row ,"" , data.AddressSettings.readOnly );
						break;
					case ListType.LIST:
						this.grpEditArea_AddListBox("editListBox" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
						break;
					case ListType.VRADIO:
						this.grpEditArea_AddVRadioListBox("editRadioList" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
						break;
					case ListType.HRADIO:
						this.grpEditArea_AddHRadioListBox("editRadioList" + index , new Point(cntLeft , cntTop) , iTXT_WIDTH , row , data.AddressSettings.readOnly );
						break;
					default:
						this.grpEditArea_AddCheckBox("editCheckBox" + index , new Point(cntLeft , cntTop) , checkBoxWidth , row , "" , data.AddressSettings.readOnly );
						break;
				}
			}
			if(dataType.Equals((int)BoardSettingProtocol.DataTypes.COMMANDLIST)) {
				// Command lists get a label that carries the row, so replies to the listed
				// commands can be shown in it, and an untagged execute button to its right; both
				// use the name editButton plus index.
				this.grpEditArea_AddLabel("editButton" + index , new Point(cntLeft , cntTop) , iCNT_WIDTH , row , "" , iLBL_TEXTALIGN);
				this.grpEditArea_AddButton("editButton" + index , new Point(cntLeft + 5 + iCNT_WIDTH , cntTop) , iBUTTON_WIDTH , null , strLABEL_BUTTON_EXEC ,data.AddressSettings.readOnly );
			}
			// The unit label goes one data width plus 20 to the right of the value control's
			// start.
			if(unit != null && !unit.Equals("")) {
				cntLeft += iTXT_WIDTH + iCNTLX_ADD;
				this.grpEditArea_AddLabel("editLblUnit" + index , new Point(cntLeft , cntTop) , iCNT_WIDTH , null , unit , iLBL_TEXTALIGN);
			}
			// Checkbox bits in the second half of a group move up into a second column. Example
			// with maxCount 4: items 2 and 3 go to rows 0 and 1 (cntTop 10 and 40) and are shifted
			// right past where their own checkbox or unit label was first placed.
			if(dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT) && index >= maxCount / 2) {
				ListType listType = (ListType)data.AddressSettings.listType;
				if(listType.Equals(ListType.COMBO_CHECK)) {  // 表示 レイアウト調整を行う　※項目数が４つの場合は３項目目からレイアウトを変更する
					CheckBox cb = null;
					Label lblUnit = null;
					Label lblLabel = null;
					foreach (Control c in grpEditArea.Controls) {
						if(c.GetType().Equals(typeof(CheckBox)) && ((CheckBox)c).Name.Equals("editCheckBox" + index)) {
							cb = (CheckBox)c;
						}
						if(c.GetType().Equals(typeof(Label)) && ((Label)c).Name.Equals("editLblTitle" + index)) {
							lblLabel = (Label)c;
						}
						if(c.GetType().Equals(typeof(Label)) && ((Label)c).Name.Equals("editLblUnit" + index)) {
							lblUnit = (Label)c;
						}
					}
					cntTop = iCNTLY_TOP + iCNTLY_ADD * (index - maxCount / 2);
					if(lblUnit != null) {
						cntLeft += lblUnit.Width + iCNTLX_ADD;
					} else {
						cntLeft += cb.Width + iCNTLX_ADD;
					}
					// Order after the shift: title label, then checkbox, then unit label, each 20
					// pixels after the previous one.
					lblLabel.Location = new Point(cntLeft , cntTop);
					cntLeft += lblLabel.Width + iCNTLX_ADD;
					cb.Location = new Point(cntLeft , cntTop);
					cntLeft += cb.Width + iCNTLX_ADD;
					if(lblUnit != null) {
						lblUnit.Location = new Point(cntLeft , cntTop);
					}
				}
			}
			// Unless autoReloadOFF is set, a read for this row is queued at once, so the board's
			// value fills the control when the reply arrives.
			if(!data.AddressSettings.autoReloadOFF) {
				SetDataToControlRead(data , index);
			}
		}

		#region UI部品作成用のメソッド

		/// <summary>
		/// ラベルを作成
		/// </summary>
		/// <param name="objName">名称</param>
		/// <param name="objLocation">開始位置</param>
		/// <param name="objWidth">横幅</param>
		/// <param name="objTag">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="objText">ラベル表示文字列</param>
		/// <param name="objAlign">整列位置</param>
		private void grpEditArea_AddLabel(string objName , Point objLocation , int objWidth , 
					object objTag , string objText , ContentAlignment objAlign) {
			// Tooltip text comes from the Comment column of the tagged row; untagged labels get
			// none. The tag is what the value loops use to find a label again.
			Label item = new Label();

			if(objTag!=null){
				editToolTip.SetToolTip(item , ((DataRow)objTag)["Comment"].ToString());
			}
			item.Name = objName;
			item.Location = objLocation;
			item.Width = objWidth;
			item.Tag = objTag;
			item.Text = objText;
			item.TextAlign = objAlign;
			item.Height = iSTD_CONTROL_HEIGHT;
			this.grpEditArea.Controls.AddRange(new Control[] {item});
			this.PrintControlProperties(item.Name , item.Location.X +","+item.Location.Y , item.Height.ToString() , item.Width.ToString() , item.TextAlign.ToString());
		}
		/// <summary>
		/// ボタンを作成
		/// </summary>
		/// <param name="objName">名称</param>
		/// <param name="objLocation">開始位置</param>
		/// <param name="objWidth">横幅</param>
		/// <param name="objTag">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="objText">ボタン名称</param>
		/// <param name="objReadOnly">編集可能/算の別</param>
		private void grpEditArea_AddButton(string objName , Point objLocation , int objWidth , 
			object objTag , string objText , bool objReadOnly) {
			// Disabled for read-only rows; a click writes all controls through editButton_Click.
			Button	item = new Button();

			if(objTag!=null){
				editToolTip.SetToolTip(item , ((DataRow)objTag)["Comment"].ToString());
			}
			item.Name = objName;
			item.Location = objLocation;
			item.Width = objWidth;
			item.Tag = objTag;
			item.Text = objText;
			item.Enabled = (!objReadOnly);
			item.Height = iSTD_CONTROL_HEIGHT;
			item.Click += new EventHandler(editButton_Click);
			this.grpEditArea.Controls.AddRange(new Control[] {item});
			this.PrintControlProperties(item.Name , item.Location.X +","+item.Location.Y , item.Height.ToString() , item.Width.ToString() , item.TextAlign.ToString());
		}
		/// <summary>
		/// テキストボックスを作成
		/// </summary>
		/// <param name="objName">名称</param>
		/// <param name="objLocation">開始位置</param>
		/// <param name="objWidth">横幅</param>
		/// <param name="objTag">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="objReadOnly">編集可能/算の別</param>
		private void grpEditArea_AddTextBox(string objName , Point objLocation , int objWidth , 
			object objTag , bool objReadOnly) {
			// ReadOnly stops typing, but setting Text from code still raises TextChanged, and the
			// handler then skips read-only rows itself.
			TextBox	item = new TextBox();

			if(objTag!=null){
				editToolTip.SetToolTip(item , ((DataRow)objTag)["Comment"].ToString());
			}
			item.Name = objName;
			item.Location = objLocation;
			item.Width = objWidth;
			item.Tag = objTag;
			item.ReadOnly = objReadOnly;
			item.Height = iSTD_CONTROL_HEIGHT;
			item.TextChanged += new EventHandler(editTextBox_TextChanged);
			this.grpEditArea.Controls.AddRange(new Control[] {item});
			this.PrintControlProperties(item.Name , item.Location.X +","+item.Location.Y , item.Height.ToString() , item.Width.ToString() , item.TextAlign.ToString());
		}
		/// <summary>
		/// コンボボックスを作成
		/// </summary>
		/// <param name="objName">名称</param>
		/// <param name="objLocation">開始位置</param>
		/// <param name="objWidth">横幅</param>
		/// <param name="objTag">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="objReadOnly">編集可能/算の別</param>
		private void grpEditArea_AddComboBox(string objName , Point objLocation , int objWidth , 
			object objTag , bool objReadOnly) {
			ComboBox item = new ComboBox();
			// The adapter starts from the tag row; rows of a common address list
			// (AddressSettings8Row) are used as they are, while for other rows of a
			// non-AllDataEdit group the setting whose Lable equals the selected node text is
			// loaded instead.
			DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)objTag);
			if(!((DataRow)objTag).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
				if(!data.DataGroups.allDataEdit) {
					foreach (DataRow dataRow in data.DataGroups.addressSettings) {
						if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
							data.Extract(dataRow);
							break;
						}
					}
				}
			}
			if(objTag!=null){
				editToolTip.SetToolTip(item , ((DataRow)objTag)["Comment"].ToString());
			}
			item.Name = objName;
			item.Location = objLocation;
			item.Width = objWidth;
			// DropDownList stops free text, so SelectedItem is always one of the data-list rows or
			// null.
			item.DropDownStyle = ComboBoxStyle.DropDownList;
			item.Tag = objTag;
			// Items are the data-list DataRows themselves, shown by their Lable column; the
			// handlers cast SelectedItem back to DataRow.
			item.Items.AddRange(data.AddressSettings.dataList);
			item.DisplayMember = "Lable";
			item.Enabled = (!objReadOnly);
			item.Height = iSTD_CONTROL_HEIGHT;
			item.SelectedIndexChanged += new EventHandler(editComboBox_SelectedIndexChanged);
			this.grpEditArea.Controls.AddRange(new Control[] {item});
			this.PrintControlProperties(item.Name , item.Location.X +","+item.Location.Y , item.Height.ToString() , item.Width.ToString() , "no text align");
		}
		/// <summary>
		/// リストボックスを作成
		/// </summary>
		/// <param name="objName">名称</param>
		/// <param name="objLocation">開始位置</param>
		/// <param name="objWidth">横幅</param>
		/// <param name="objTag">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="objReadOnly">編集可能/算の別</param>
		private void grpEditArea_AddListBox(string objName , Point objLocation , int objWidth , 
			object objTag , bool objReadOnly) {
			// Same setting lookup as the combo box; the items are data-list rows shown by Lable.
			ListBox item = new ListBox();
			DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)objTag);
			if(!((DataRow)objTag).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
				if(!data.DataGroups.allDataEdit) {
					foreach (DataRow dataRow in data.DataGroups.addressSettings) {
						if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
							data.Extract(dataRow);
							break;
						}
					}
				}
			}
			if(objTag!=null){
				editToolTip.SetToolTip(item , ((DataRow)objTag)["Comment"].ToString());
			}
			item.Name = objName;
			item.Width = objWidth;
			item.Tag = objTag;
			item.Items.AddRange(data.AddressSettings.dataList);
			item.DisplayMember = "Lable";
			item.Enabled = (!objReadOnly);
			item.SelectedIndexChanged += new EventHandler(editListBox_SelectedIndexChanged);
			// The height fits all items, and the part above the standard 20 pixels is added to
			// iListHeight so later rows move down. Example: a preferred height of 64 adds 44.
			item.Height = item.PreferredHeight;
			item.Location = objLocation;
			this.grpEditArea.Controls.AddRange(new Control[] {item});
			this.iListHeight += item.Height - iSTD_CONTROL_HEIGHT;
			this.PrintControlProperties(item.Name , item.Location.X +","+item.Location.Y , item.Height.ToString() , item.Width.ToString() , "no text align");
		}
		/// <summary>
		/// リストボックス(縦並び)を作成
		/// </summary>
		/// <param name="objName">名称</param>
		/// <param name="objLocation">開始位置</param>
		/// <param name="objWidth">横幅</param>
		/// <param name="objTag">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="objReadOnly">編集可能/算の別</param>
		private void grpEditArea_AddVRadioListBox(string objName , Point objLocation , int objWidth , 
			object objTag , bool objReadOnly) {
			// Items are the label strings, not rows, so the handlers match a selection back to a
			// data-list row by comparing labels.
			RadioListBox item = new RadioListBox();
			DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)objTag);
			if(!((DataRow)objTag).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
				if(!data.DataGroups.allDataEdit) {
					foreach (DataRow dataRow in data.DataGroups.addressSettings) {
						if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
							data.Extract(dataRow);
							break;
						}
					}
				}
			}
			if(objTag!=null){
				editToolTip.SetToolTip(item , ((DataRow)objTag)["Comment"].ToString());
			}
			item.Name = objName;
			item.Width = objWidth;
			item.Tag = objTag;
			item.ItemHeight = iSTD_CONTROL_HEIGHT;
			item.IntegralHeight = true;
			item.Transparent = true;
			foreach (DataRow dr in data.AddressSettings.dataList) {
				item.Items.Add(dr["Lable"].ToString());
			}
			item.Enabled = (!objReadOnly);
			item.SelectedIndexChanged += new EventHandler(editRadioList_SelectedIndexChanged);
			// Rows are 20 high and IntegralHeight trims to whole rows; height above 20 goes into
			// iListHeight.
			item.Height = item.PreferredHeight;
			item.Location = objLocation;
			this.grpEditArea.Controls.AddRange(new Control[] {item});
			this.iListHeight += item.Height - iSTD_CONTROL_HEIGHT;
			this.PrintControlProperties(item.Name , item.Location.X +","+item.Location.Y , item.Height.ToString() , item.Width.ToString() , "no text align");
		}

		/// <summary>
		/// リストボックス(横並び)
		/// </summary>
		/// <param name="objName">名称</param>
		/// <param name="objLoc">開始位置</param>
		/// <param name="objWidth">横幅</param>
		/// <param name="objTag">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="objReadOnly">編集可能/算の別</param>
		public void grpEditArea_AddHRadioListBox(string objName , Point objLoc ,int objWidth ,
			object objTag , bool objReadOnly) {
			// Lays the options out in columns; its tooltip comes from toolTip1, which
			// frmConfMain_Load creates.
			int height = 0;
			int width = 0;
			RadioListBox item = new RadioListBox();
			DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)objTag);
			if(!((DataRow)objTag).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
				if(!data.DataGroups.allDataEdit) {
					foreach (DataRow dataRow in data.DataGroups.addressSettings) {
						if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
							data.Extract(dataRow);
							break;
						}
					}
				}
			}
			if(objTag!=null){
				toolTip1.SetToolTip(item , ((DataRow)objTag)["Comment"].ToString());
			}
			item.Name = objName;
			item.Tag = objTag;
			item.ItemHeight = iSTD_CONTROL_HEIGHT;
			item.Transparent = true;
			foreach (DataRow dr in data.AddressSettings.dataList) {
				item.Items.Add(dr["Lable"].ToString());
			}
			item.Enabled = (!objReadOnly);
			// Both branches below reset the column width to data width plus font height plus 30.
			item.ColumnWidth = objWidth + 20;
			if(item.Items.Count > 5) {
				item.ColumnWidth = objWidth + (item.Font.Height + iCNTLY_ADD);
				width = item.ColumnWidth * 5;
				height = iSTD_CONTROL_HEIGHT + item.ItemHeight * (item.Items.Count / 5);
				this.iListHeight += height - iSTD_CONTROL_HEIGHT;
			} else {
				item.ColumnWidth = objWidth + (item.Font.Height  + iCNTLY_ADD);
				width = item.ColumnWidth * item.Items.Count;
				height = item.ItemHeight + 5;
			}
			item.Height = height;
			item.Width = width;
			item.MultiColumn = true;
			item.HorizontalScrollbar = true;
			item.Location = objLoc;

			item.SelectedIndexChanged += new EventHandler(editRadioList_SelectedIndexChanged);
			this.grpEditArea.Controls.AddRange(new Control[] {item});
			this.PrintControlProperties(item.Name , item.Location.X +","+item.Location.Y , item.Height.ToString() , item.Width.ToString() , "no text align");
		}

		/// <summary>
		/// チェックボックスを作成
		/// </summary>
		/// <param name="objName">名称</param>
		/// <param name="objLocation">開始位置</param>
		/// <param name="objWidth">横幅</param>
		/// <param name="objTag">Xmlのデータセット(ツリーのNode)</param>
		/// <param name="objText">表示文字列</param>
		/// <param name="objReadOnly">編集可能/算の別</param>
		private void grpEditArea_AddCheckBox(string objName , Point objLocation , int objWidth , 
			object objTag , string objText , bool objReadOnly) {
			// Callers pass empty text because the title is a separate label; the checked state
			// becomes a bit only at write time.
			CheckBox item = new CheckBox();

			if(objTag!=null){
				editToolTip.SetToolTip(item , ((DataRow)objTag)["Comment"].ToString());
			}
			item.Name = objName;
			item.Location = objLocation;
			item.Width = objWidth;
			item.Tag = objTag;
			item.Text = objText;
			item.Enabled = (!objReadOnly);
			item.Height = iSTD_CONTROL_HEIGHT;
			item.CheckStateChanged += new EventHandler(editCheckBox_CheckStateChanged);
			this.grpEditArea.Controls.AddRange(new Control[] {item});
			this.PrintControlProperties(item.Name , item.Location.X +","+item.Location.Y , item.Height.ToString() , item.Width.ToString() , item.TextAlign.ToString());
		}

		#endregion

		#region 入力値変更時に発生するイベント

		/// <summary>
		/// テキストボックス
		/// 　値の変更が無効の場合は元に戻す
		/// </summary>
		private void editTextBox_TextChanged(object sender, EventArgs e) {
			// Stores the text into the row, so rows follow both what the user typed and what a
			// read put into the box. For a common-list row the group row is loaded first to give
			// the adapter its group context.
			TextBox tb = (TextBox)sender;
			DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow) tb.Tag);
			string value = tb.Text;
			if(((DataRow)tb.Tag).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
				data.Extract((DataRow)this.tvMenu.SelectedNode.Tag);
				data.Extract((DataRow)tb.Tag);
			}
			// For a non-AllDataEdit group the value goes into the setting whose label matches the
			// selected node, not into the tag row.
			if(!data.DataGroups.allDataEdit) {
				foreach (DataRow dataRow in data.DataGroups.addressSettings) {
					if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
						data.Extract(dataRow);
						if(data.AddressSettings.readOnly) {
							break;
						}
						data.SetValue(dataRow , value);
						break;
					}
				}
			} else {
				if(!data.AddressSettings.readOnly) {
					data.SetValue((DataRow)tb.Tag , value);
				}
			}
			lastEditedControl = tb;
		}
		/// <summary>
		/// 下向きコンボボックス
		/// 　選択値を設定
		/// </summary>
		private void editComboBox_SelectedIndexChanged(object sender , EventArgs e) {
			// Stores the chosen option's decimal value as hex padded to dataSize * 2 digits.
			// Example: value "10" with dataSize 1 is stored as "0A", with dataSize 2 as "000A".
			ComboBox cb = (ComboBox)sender;
			DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow) cb.Tag);
			if(((DataRow)cb.Tag).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
				data.Extract((DataRow)this.tvMenu.SelectedNode.Tag);
				data.Extract((DataRow)cb.Tag);
			}
			if(!data.DataGroups.allDataEdit) {
				foreach (DataRow dataRow in data.DataGroups.addressSettings) {
					if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
						data.Extract(dataRow);
						object cbItem = cb.SelectedItem;
						data.Extract((DataRow)cbItem);
						// Bit settings store nothing here; ChangeValuesOfBitTypes builds their
						// byte value at write time.
						if(data.AddressSettings.dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)) {
							break;
						}
						data.SetValue(dataRow , System.Convert.ToInt64(data.DataList.valueData, 10).ToString(
							"X0" + (data.AddressSettings.dataSize * 2)));
						break;
					}
				}
			} else {
				object o = cb.SelectedItem;
				data.Extract((DataRow)o);
				data.SetValue((DataRow)cb.Tag , System.Convert.ToInt64(data.DataList.valueData , 10).ToString(
					"X0" + (data.AddressSettings.dataSize * 2)));
			}
			this.lastEditedControl = cb;
		}
		/// <summary>
		/// リストボックス
		/// 　選択値を設定
		/// </summary>
		private void editListBox_SelectedIndexChanged(object sender , EventArgs e) {
			// Same conversion as the combo box; in both branches bit settings are left for the
			// merge done at write time.
			ListBox cb = (ListBox)sender;
			DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow) cb.Tag);
			if(((DataRow)cb.Tag).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
				data.Extract((DataRow) this.tvMenu.SelectedNode.Tag);
				data.Extract((DataRow)cb.Tag);
			}
			if(!data.DataGroups.allDataEdit) {
				foreach (DataRow dataRow in data.DataGroups.addressSettings) {
					if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
						data.Extract(dataRow);
						object cbItem = cb.SelectedItem;
						data.Extract((DataRow)cbItem);
						if(data.AddressSettings.dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)) {
							break;
						}
						data.SetValue(dataRow , System.Convert.ToInt64(data.DataList.valueData , 10).ToString(
							"X0" + (data.AddressSettings.dataSize * 2)));
						break;
					}
				}
			} else {
				object o = cb.SelectedItem;
				data.Extract((DataRow)o);
				if(!data.AddressSettings.dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)) {
					data.SetValue((DataRow)cb.Tag , System.Convert.ToInt64(data.DataList.valueData , 10).ToString(
						"X0" + (data.AddressSettings.dataSize * 2)));
				}
			}
			this.lastEditedControl = cb;
		}
		/// <summary>
		/// ラジオリストボックス
		/// 　選択値を設定
		/// </summary>
		private void editRadioList_SelectedIndexChanged(object sender , EventArgs e) {
			// Finds the data-list row whose label equals the selected text and stores its value as
			// padded hex into the setting row; for a non-AllDataEdit group that is the row matched
			// by node text, and nothing is stored when no row matches.
			RadioListBox cb = (RadioListBox)sender;
			DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow) cb.Tag);
			string item = cb.SelectedItem.ToString();
			DataRow origRow = null;
			if(((DataRow)cb.Tag).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
				data.Extract((DataRow) this.tvMenu.SelectedNode.Tag);
				data.Extract((DataRow)cb.Tag);
			}
			if(!data.DataGroups.allDataEdit) {
				foreach (DataRow dataRow in data.DataGroups.addressSettings) {
					if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
						data.Extract(dataRow);
						origRow = dataRow;
						break;
					}
				}
			} else {
				origRow = (DataRow)cb.Tag;
			}
			foreach (DataRow dataRow in data.AddressSettings.dataList) {
				data.Extract(dataRow);
				if(data.DataList.lable.Equals(item)){
					if(data.AddressSettings.dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)) {
						break;
					}
					if(origRow == null) {
						break;
					}
					data.SetValue(origRow , System.Convert.ToInt64(data.DataList.valueData , 10).ToString(
						"X0" + (data.AddressSettings.dataSize * 2)));
					break;
				}
			}
		this.lastEditedControl = cb;
		}
		/// <summary>
		/// チェックボックス
		/// 　値の変更有無を取得
		/// </summary>
		private void editCheckBox_CheckStateChanged(object sender, EventArgs e) {
			// Only records the control; its state becomes a bit in ChangeValuesOfBitTypes when
			// writing.
			CheckBox rl = (CheckBox)sender;
			this.lastEditedControl = rl;
		}
		/// <summary>
		/// ボタン
		/// 　割り込みを発生
		/// </summary>
		private void editButton_Click(object sender, EventArgs e) {
			// Runs the full write of the edit area, which includes the command-list row next to
			// this button.
			Button btn = (Button)sender;
			GetControlsDataToWrite();
			this.lastEditedControl = btn;
		}

		#endregion

		#region 新設
		/// <summary>
		/// The root node carries the board-type row; data groups are added at level 0 and group
		/// lists at level 1, then the root is selected and, when TreeViewOpen is set, the whole
		/// tree is expanded. An exception stops the fill and is only traced.
		/// </summary>
		private void tvMenu_FillTreeNode(JALLENIXConfSettings.BoardTypeListRow boardType) {
			try
			{
				TreeNode baseNode = new TreeNode(boardType.BoardName);
				baseNode.Tag = boardType;
				baseNode.ImageIndex = 0;
				baseNode.SelectedImageIndex = 0;
				tvMenu.Nodes.Add(baseNode);
				DataRow[] dataGroupsData = boardType.GetDataGroupsRows();
				foreach (DataRow row in dataGroupsData) {
					this.tvMenu_FillDataGroupsNode(row , baseNode , 0);
				}
				DataRow[] groupListData = boardType.GetGroupList1Rows();
				foreach (DataRow row in groupListData) {
					this.tvMenu_FillGroupListNode(row , baseNode , 1);
				}
				baseNode.Expand();
				// Selecting the root raises AfterSelect, which clears the edit area; a root with
				// children shows no controls.
				tvMenu.SelectedNode = baseNode;
				if(boardType.TreeViewOpen) {
					tvMenu.ExpandAll();
				}
			}
			catch(Exception Err) //デバッグ出力
			{
				this.trace.LogTrace("tvMenu_FillTreeNode:: "+ Err.Message);
			}
		}
		/// <summary>
		/// Adds a folder node tagged with the group row. Only groups that are not AllDataEdit get
		/// one child node per setting; AllDataEdit groups show all their settings together when the
		/// folder itself is selected.
		/// </summary>
		private void tvMenu_FillDataGroupsNode(DataRow dataGroupsRow , TreeNode baseTn , int level) {
			try {
				TreeNode	tn;

				tn = new TreeNode(dataGroupsRow["Name"].ToString());
				tn.Tag = dataGroupsRow;
				tn.ImageIndex = 4;	// フォルダを開いたイメージ
				tn.SelectedImageIndex = 3;	// フォルダを開いていないイメージ
				baseTn.Nodes.Add(tn);

				if(!((bool)dataGroupsRow["AllDataEdit"])) {
					// Relation names carry the nesting level: level 0 uses
					// DataGroups_AddressSettings, level 2 uses DataGroups2_AddressSettings2.
					string childRowName = "DataGroups_AddressSettings";
					if(level > 0) {
						childRowName = strDATA_GROUPS + level + "_AddressSettings" + level;
					}
					DataRow[] addressSettingsData = dataGroupsRow.GetChildRows(childRowName);
					// A group without its own settings takes the settings of the common address
					// list named in AddressListName; when several lists share that name, the last
					// one found is used.
					if(addressSettingsData.Length.Equals(0)) {
						string addressListName = dataGroupsRow["AddressListName"].ToString();
						JALLENIXConfSettings.CommonAddrListRow addressList = null;							
						foreach (DataRow row in jallenixConfSettingsCurrent.CommonAddrList.Rows) {
							if(row["AddressListName"].ToString().Equals(addressListName)) {
								addressList = ((JALLENIXConfSettings.CommonAddrListRow)row);
							}
						}
						if(addressList != null) {
							addressSettingsData = addressList.GetAddressSettings8Rows();
						}
					}
					foreach (DataRow dataRow in addressSettingsData) 
					{
						TreeNode tn2 = new TreeNode(dataRow["Lable"].ToString());
						// Common-list rows and template rows tag the node with the group row, so
						// display and edit code find the setting again by node text; plain rows
						// tag the node with the setting row itself.
						if(((DataRow)dataRow).GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))){
							tn2.Tag = dataGroupsRow;
						}else if(dataRow["TemplateName"].ToString().Length > 0 ){ //テンプレートが使用されているか
							// Resolves the template through the adapter and copies the resolved
							// fields into the row, so later code can read the row directly; the
							// node text is refreshed because the template can supply the label.
							DataAdapter data1 = new DataAdapter(xmlFormatVersion , dataGroupsRow);
							data1.Extract(dataRow);
							dataRow["Lable"] = data1.AddressSettings.lable;
							dataRow["UnitString"] = data1.AddressSettings.unitString;
							dataRow["Comment"] = data1.AddressSettings.comment;
							dataRow["DataSize"] = data1.AddressSettings.dataSize;
							dataRow["Minimum"] = data1.AddressSettings.minimum;
							dataRow["Maximum"] = data1.AddressSettings.maximum;
							dataRow["Scale"] = data1.AddressSettings.scale;
							dataRow["DataType"] = data1.AddressSettings.dataType;
							dataRow["ListType"] = data1.AddressSettings.listType;
							dataRow["LayOutLableTextAlign"] = data1.AddressSettings.layOutLableTextAlign;
							dataRow["LayOutLableWidth"] = data1.AddressSettings.layOutLableWidth;
							dataRow["LayOutDataWidth"] = data1.AddressSettings.layOutDataWidth;
							tn2.Text = dataRow["Lable"].ToString();
							tn2.Tag = dataGroupsRow;
						} else {
							tn2.Tag = dataRow;
						}
						tn2.ImageIndex = 2;
						tn2.SelectedImageIndex = 1;
						tn.Nodes.Add(tn2);
					}
				}
			}
			catch(Exception Err) //デバッグ出力
			{
				this.trace.LogTrace("tvMenu_FillDataGroupsNode:: "+ Err.Message);
			}
		}
		/// <summary>
		/// Adds a folder for a group list, then its data groups through
		/// GroupList{level}_DataGroups{level} and its nested lists through
		/// GroupList{level}_GroupList{level+1}, recursing one level deeper each time. Example at
		/// level 1: GroupList1_DataGroups1 and GroupList1_GroupList2.
		/// </summary>
		private void tvMenu_FillGroupListNode(DataRow groupListRow , TreeNode baseTn , int level) {
			try {
				int levelCounter = level + 1;
				TreeNode tn;

				tn = new TreeNode(groupListRow["Name"].ToString());
				tn.Tag = groupListRow;
				tn.ImageIndex = 4;	// フォルダを開いたイメージ
				tn.SelectedImageIndex = 3;	// フォルダを開いていないイメージ
				baseTn.Nodes.Add(tn);
				DataRow[] dataGroup = groupListRow.GetChildRows("GroupList" + level + "_DataGroups" + level);
				foreach (DataRow row in dataGroup) {
					this.tvMenu_FillDataGroupsNode(row , tn , level);
				}
				DataRow[] childGroupList = groupListRow.GetChildRows("GroupList" + level + "_GroupList" + levelCounter);
				foreach (DataRow row in childGroupList) {
					this.tvMenu_FillGroupListNode(row , tn , levelCounter);
				}
			}
			catch(Exception Err) //デバッグ出力
			{
				this.trace.LogTrace("tvMenu_FillGroupListNode:: "+ Err.Message +"\n"+ Err.Source +"\n"+ Err.StackTrace);
			}
		}

		/// <summary>
		/// マウス位置のノードのコメントをツールチップに表示する
		/// </summary>
		private void tvMenu_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Rebuilds the tooltip only when the pointer enters another node. The comment source
			// depends on the table-name prefix of the node's row, so a template leaf tagged with
			// its group row shows the group's comment.
			TreeNode tn = tvMenu.GetNodeAt(e.X , e.Y);
			if(tn != null) {
				if(tn != oldNode) {
					oldNode = tn;
					if(toolTip1 != null) {
						if(toolTip1.Active) {
							toolTip1.Active = false;
						}
					}
					DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)tn.Tag);
					string comment = "";
					if(((DataRow)tn.Tag).Table.TableName.StartsWith(strADDRESS_SETTINGS)) {
						comment = data.AddressSettings.comment;
					}						
					if(((DataRow)tn.Tag).Table.TableName.StartsWith("GroupList")) {
						comment = data.GroupList.comment;
					}
					if(((DataRow)tn.Tag).Table.TableName.StartsWith(strDATA_GROUPS)) {
						comment = data.DataGroups.comment;
					}
					if(((DataRow)tn.Tag).Table.TableName.StartsWith("BoardTypeList")) {
						comment = data.BoardTypeList.boardRemarks;
					}
					this.toolTip1.SetToolTip(this.tvMenu , comment);
					this.toolTip1.Active = true;
				}
			}
		}
		#endregion

		#region 左側ツリーリストから選択したノード（データグループ）を表示


        /// <summary>
        /// ツリーリストノードからParameterViewの編集エリアへラベル／項目表示
        /// </summary>
		private void tvMenu_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			// Resets both previous-bit addresses so the first bit read and write of the new view
			// are not skipped as repeats from the last view.
			currNode = e.Node;
			this.iPrevBitWriteAddr = 0;
			this.iPrevBitReadAddr = 0;
			tvMenu_DisplaySelectedItem((DataRow)e.Node.Tag , e.Node.Nodes.Count);
		}
			/// <summary>
			/// FillControlで用いるパネルを破棄し、再構築して渡す
			/// </summary>
			private void tvMenu_DisplaySelectedItem(DataRow row , int nodeCount) {
				// Removes every generated control before filling; only nodes without children are
				// filled, so selecting a folder with children leaves the area empty.
				this.grpEditArea.Invalidate();	//grpEditAreaのドットを掃除しておく
				this.grpEditArea.Controls.Clear();		//編集エリアのコンポーネントをすべて消す
				try {
					try {
						// Setting rows show one item; group rows with AllDataEdit show every
						// setting with its index and the total count, otherwise the single setting
						// matched by node text.
						if(nodeCount==0 && row.Table.TableName.StartsWith(strADDRESS_SETTINGS)) {
							this.grpEditArea_FillControls(row);
						}
						if(nodeCount==0 && row.Table.TableName.StartsWith(strDATA_GROUPS)) {
							DataAdapter data = new DataAdapter(this.xmlFormatVersion , row);
							if(data.DataGroups.allDataEdit) {
								int groupCounter = 0;
								int lastIndex = data.DataGroups.addressSettings.Length;
								foreach (DataRow dr in data.DataGroups.addressSettings) {
									this.grpEditArea_FillControls(dr , groupCounter++ , lastIndex , data);
								}

							} else {
								this.grpEditArea_FillControls(row);
							}
						}
					}
					catch (Exception Err)
					{
						this.trace.LogTrace("tvMenu_DisplaySelectedItem:: "+ Err.StackTrace +": "+ Err.Message);
						//ツリーから選択された項目（DataGroup等）が取得できない
					}
				} finally {
					this.grpEditArea.Refresh();	//grpEditAreaのドットを掃除しておく
				}

			}
		#endregion



		#region 他

		/// <summary>
		/// Sets or clears one bit in the row's hex value. Bit numbers start at 1, and 0 is treated
		/// like 1. Returns false when the bit already had the wanted state or on error, true after
		/// writing. Example: value "00F0", bit 3, newState true: mask 0x04, result 0xF4, written as
		/// "00F4" for dataSize 2.
		/// </summary>
		private bool ToggleBit(bool newState, DataRow row , DataAdapter data) {
			string valueData;
			long mask;
			long buf;
			bool retCode = false;
			try {
				valueData = data.AddressSettings.valueData;
				mask = 0x01;
				buf = System.Convert.ToInt64(valueData , 16);
				if(data.AddressSettings.adderssBit > 0) {
					mask = mask << (data.AddressSettings.adderssBit-1);
				}
				if(newState) {
					if((buf & mask) == mask) {
						return false;
					} else {
						buf = buf | mask;
						// Format X0 followed by dataSize * 2 pads to two hex digits per byte, e.g.
						// X04 for two bytes.
						data.SetValue(row , buf.ToString("X0" + (data.AddressSettings.dataSize * 2)));
					}
				} else {
					if((buf & mask) == 0x00) {
						return false;
					} else {
						buf = buf & ~mask;
						data.SetValue(row , buf.ToString("X0" + (data.AddressSettings.dataSize * 2)));
					}
				}
				retCode = true;
			}
			catch(Exception Err) //デバッグ出力
			{
				this.trace.LogTrace("ToggleBit:: "+ Err.Message);
				retCode = false;
			}
			return retCode;
		}

		/// <summary>
		/// ビッグエンディアンのByte配列の指定ビットをオン/オフする(ビット番号はToggleBitと同じ)
		/// </summary>
		private void SetBit(int length , bool value , int bit , ref byte[] bytes) {
			// Same 1-based bit numbering as ToggleBit, applied to a big-endian byte array of the
			// given length. Example with length 2: bit 1 sets 0x01 in bytes[1], bit 9 sets 0x01 in
			// bytes[0].
			int shift = (bit > 0) ? bit - 1 : 0;
			int index = length - 1 - shift / 8;
			byte mask = (byte)(0x01 << (shift % 8));
			if(value) {
				bytes[index] |= mask;
			} else {
				bytes[index] &= (byte)~mask;
			}
		}

		#region 制御系

		/// <summary>
		/// 16進固定長文字列→16進のByte配列
		/// </summary>
		private byte[] HexStringToHexByteArray(int byteCount , string hexString) {
			// Takes two characters per byte from the start of the string, so it needs at least 2 *
			// byteCount characters; later characters are ignored. Example: (2, "01A0") gives
			// {0x01, 0xA0}.
			byte[] retVal = new byte[byteCount];
			int index = 0;
			for(int byteCounter = 0 ;byteCounter < byteCount ; byteCounter++) {
				char[] cs = {hexString[index] , hexString[index + 1]};
				string tmp = new string(cs);
				retVal[byteCounter] = HexToByte(tmp);
				index += 2;
			}
			return retVal;
		}
		private static byte HexToByte(string hex)
		{
			// Accepts one or two characters; byte.Parse then throws on anything that is not a hex
			// digit.
			if(hex.Length > 2 || hex.Length <= 0) {
				throw new System.ArgumentException("hex must be 1 or 2 characters in length");
			}
			byte newByte = byte.Parse(hex , System.Globalization.NumberStyles.HexNumber);
			return newByte;
		}

		/// <summary>
		/// 10進の文字列から指定された番号のビットがオンかオフかを判断する
		/// </summary>
		/// <param name="val">値</param>
		/// <param name="bitNo">ビット番号</param>
		/// <returns>0/1</returns>
		private byte GetBitNewState(string val , int bitNo) {
			// Parses the value as decimal, not hex. Example: "5" with bit 3 tests mask 4 and
			// returns 1; with bit 2 it tests mask 2 and returns 0.
			long mask = 0x01;
			long buf = System.Convert.ToInt64(val , 10);
			if(bitNo > 0) {
				mask = mask << (bitNo - 1);
			}
			if((buf & mask) != 0x00) {
				return 1;
			}else {
				return 0;
			}
		}

		/// <summary>
		/// 選択中のデータテーブルの値を現在値に変更する
		/// </summary>
		private void ChangeValuesOfBitTypes() {
			// Before a write, turns each writable bit control into its bit of the row's hex value.
			// After each toggle the whole new value is copied by ChangeOtherBits to every control
			// at the same address, so the next bit at that address starts from the merged value
			// and all of them end up holding every bit.
			try
			{
				DataRow row;
				DataAdapter data;
				foreach (Control c in this.grpEditArea.Controls) {
					if(c.Tag != null) {
						row = (DataRow)c.Tag;
						data = new DataAdapter(xmlFormatVersion , row);
						// Common-list rows take their group context from the selected node's tag;
						// the toggle itself still writes into the control's own row.
						if(row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
							row = (DataRow)this.tvMenu.SelectedNode.Tag;
							data.Extract(row);
						}
						if(!data.AddressSettings.readOnly) {
							if(data.AddressSettings.dataType == (int)BoardSettingProtocol.DataTypes.BIT) { 
								byte buf = 0x00;
								bool toggle = false;
								switch((ListType)data.AddressSettings.listType) {
									case ListType.COMBO_CHECK:
										CheckBox cb = (CheckBox)c;
										toggle = cb.Checked;
										break;
									// The list and radio styles map the selected option's value to
									// on when it is greater than 0 and to off otherwise.
									case ListType.LIST:
										ListBox lb = (ListBox)c;
										foreach (object item in lb.Items) {
											data.Extract((DataRow)item);
											if(lb.SelectedItem.Equals(item)) {
												buf = System.Convert.ToByte(data.DataList.valueData);
												if(buf > 0x00) {
													toggle = true;
													break;
												} else {
													toggle = false;
													break;
												}
											}
										}
										break;
									case ListType.HRADIO:
										RadioListBox hrlb = (RadioListBox)c;
										foreach (DataRow item in data.AddressSettings.dataList) {
											data.Extract(item);
											if(hrlb.SelectedItem.Equals(data.DataList.lable)) {
												buf = System.Convert.ToByte(data.DataList.valueData);
												if(buf > 0x00) {
													toggle = true;
													break;
												} else {
													toggle = false;
													break;
												}
											}
										}
										break;
									case ListType.VRADIO:
										RadioListBox vrlb = (RadioListBox)c;
										foreach (DataRow item in data.AddressSettings.dataList) {
											data.Extract(item);
											if(vrlb.SelectedItem.Equals(data.DataList.lable)) {
												buf = System.Convert.ToByte(data.DataList.valueData);
												if(buf > 0x00) {
													toggle = true;
												} else {
													toggle = false;
												}
											}
										}
										break;
									default:
										cb = (CheckBox)c;
										toggle = cb.Checked;
										break;
								}
								this.ToggleBit(toggle , (DataRow)c.Tag , data);
								this.ChangeOtherBits(data.AddressSettings.address , data.AddressSettings.valueData);
							}
						}
					}
				}
			}
			catch(Exception Err) //デバッグ出力
			{
				this.trace.LogTrace("ChangeValuesOfBitTypes:: "+ Err.Message);
			}
		}

		/// <summary>
		/// 同バイト内のビット制御を行う
		/// </summary>
		/// <param name="address"></param>
		/// <param name="newValue"></param>
		private void ChangeOtherBits(int address , string newValue) {
			// Writes the new hex value into the row of every tagged control with the given
			// address, including the control that caused the change; an error on one control does
			// not stop the rest.
			foreach (Control c in this.grpEditArea.Controls) {
				try
				{
					if(c.Tag != null) {
						DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
						int adrs = data.AddressSettings.address;
						int bit = data.AddressSettings.adderssBit;
						if(address.Equals(adrs)) {
							data.SetValue((DataRow)c.Tag , newValue);
						}
					}
				}
				catch(Exception Err) //デバッグ出力
				{
					this.trace.LogTrace("ChangeOtherBits:: "+ Err.Message);
				}
			}
		}
		#endregion
		#endregion
		
        #region コントローラー制御系メソッド

		/// <summary>
		/// 未接続なら接続し、接続中なら切断する
		/// </summary>
		private void ConnectOrDisconnect() {
			// A fresh dataset is made on every click, so each login reads the board file into an
			// empty set.
			jallenixConfSettingsCurrent = new JALLENIXConfSettings();
			if(currStateMain == StateMain.DISCONNECTED) {
				RocsAgentLogin();
				return;
			}
			RocsAgentLogout();
		}

		/// <summary>
		/// ボードの選択から[システム・メニュー]の作成まで行う
		/// </summary>
        private void RocsAgentLogin() {
            // Login path: pick a board entry, automatically or through the dialog, read its
            // configuration file, open the port with its serial settings, and only once the port
            // is open build the tree, copy the globals and start the login. Any exception returns
            // the form to DISCONNECTED and writes the message to the log box.
            ChangeStateMain(StateMain.CONNECTING);
            // Configured port numbers are one lower than the COM number; the dialog path writes
            // the chosen port back minus one. Example: COM3 is stored as 2.
            short portNumber = (short)(MyConfig.PortNumber + 1);
            JALLENIXConfSettings.BoardTypeListRow boardType = null;
			// Board entries are filtered by company code before they are offered.
			System.Data.DataRow[] rows = jallenixConfSettings1.BoardTypeList.Select(this.FilterBoardListByCompanyCode());
            if(rows.Length <= 0) {
                MessageBox.Show(MyConfig.LoginNoConfigFiles, "ログイン", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ChangeStateMain(StateMain.DISCONNECTED);
                return;
            }
            FrmLogin frmLogin = new FrmLogin(rows ,this.AxMSComm_GetPortNames() , this.axMSComm1);
            try {
				DialogResult result = DialogResult.Cancel;
				// A non-negative auto-select index skips the dialog and keeps the configured port.
				if(MyConfig.SettingConfigurationListAutoSelect >= 0) {
					boardType = (JALLENIXConfSettings.BoardTypeListRow)frmLogin.SelectBoardList(MyConfig.SettingConfigurationListAutoSelect);
				} else {
					result = frmLogin.ShowDialog();
					if(result == DialogResult.Cancel) {
						ChangeStateMain(StateMain.DISCONNECTED);
						return;
					}
					boardType = (JALLENIXConfSettings.BoardTypeListRow)frmLogin.SelectBoardList();
					portNumber = frmLogin.SelectedCommPort;
					this.SetConfigValue("PortNumber" , (portNumber -1).ToString());
					frmLogin.Dispose();
				}
                if(boardType == null) {
                    ChangeStateMain(StateMain.DISCONNECTED);
                    return;
                }
				try {
					this.jallenixConfSettingsCurrent.ReadXml(boardType.ConfFileName,XmlReadMode.IgnoreSchema);
				} catch(Exception Err) {
					this.trace.LogTrace("RocsAgentLogin:: "+ boardType.BoardName +" "+ Err.Message);
					throw;
				}
				// After reading, the first board-type row of the board's own file replaces the
				// selected entry, so serial settings and globals come from that file.
				boardType = (JALLENIXConfSettings.BoardTypeListRow)this.jallenixConfSettingsCurrent.BoardTypeList.Rows[0];
                this.AxMSComm_OpenPort(portNumber , boardType.BaudRate , boardType.Parity , boardType.ByteSize , boardType.StopBit);
				// AxMSComm_OpenPort sets CONNECTED only when it opened the port itself; otherwise
				// the tree is not built.
				if(currStateMain .Equals(StateMain.CONNECTED)) {
					tvMenu_FillTreeNode(boardType);
					SetGlobals(boardType);
					txtMsg.Clear();
					if(dontWaitPwdPrompt) {
						boardSettingProtocol.SendLogin();
					}
					// Without a login check, the login is treated as done at once.
					if(!MyConfig.IsLoginCheck) {
						boardSettingProtocol_OnLogin();
					}
				}
			}
			catch(Exception err) {
                ChangeStateMain(StateMain.DISCONNECTED);
				trace.LogTrace("RocsAgentLogin:: " + err.Message);
                SetLogText(err.Message);
            }
			finally {
				frmLogin.Dispose();
			}
        }

        /// <summary>
        /// In RUN_MODE the port is closed without asking. Otherwise the dialog chooses: any option
        /// other than CLOSECOM sends exit and enters RUN_MODE, and any option other than RUNAPP
        /// closes the port, so an option that is neither does both.
        /// </summary>
        private void RocsAgentLogout() {
            DialogResult result = DialogResult.Cancel;
            FrmLogout.DisconnectOption discOption = FrmLogout.DisconnectOption.CLOSECOM;

            FrmLogout frmLogout = new FrmLogout(MyConfig.CompanyCode);
            try {
                if(currStateConnected.Equals(StateConnected.RUN_MODE)) {
                    //状態が実行中なら、ポートを閉じて、切断し、終わる
                    ChangeStateMain(StateMain.DISCONNECTING);
                    AxMSComm_ClosePort();
                    return;
                }

                result = frmLogout.ShowDialog();
                if(result.Equals(DialogResult.OK)) {
                    discOption = frmLogout.Option;
                } else {
                    return;
                }
                if(!(discOption.Equals(FrmLogout.DisconnectOption.CLOSECOM))) {
                    boardSettingProtocol.SetSendBuff(boardSettingProtocol.CommandBuildExecCommand("exit"));
                    ChangeStateConnected(StateConnected.RUN_MODE);
                }
                if(!(discOption.Equals(FrmLogout.DisconnectOption.RUNAPP))) {
                    ChangeStateMain(StateMain.DISCONNECTING);
                    AxMSComm_ClosePort();
                }
            }
            catch(Exception err) {
                ChangeStateMain(StateMain.DISCONNECTED);
                trace.LogTrace("RocsAgentLogout:: "+ err.Message);
                MessageBox.Show(err.Message);
            }
        }
		/// <summary>
		/// 『カタログ型番/形式が複数存在する』ものを排除する
		/// </summary>
		private void FilterSimilarBoardConfigFiles() {
			// Keeps one entry per BoardName: the higher FormatVersion wins, and with equal formats
			// the higher DefineVersion wins, the row at the inner index being dropped on a tie.
			// Versions parse as decimal, so "0200" is 200. Example: formats 0200 and 0200 with
			// defines 0100 and 0105 leave only the 0105 entry. Rows are removed while both indexes
			// run, so errors from shifted rows are only traced.
			string val;
			int fVer = 0;
			int dVer = 0;
			string file;
			string val2;
			int fVer2 = 0;
			int dVer2 = 0;
			string file2;
			for(int rowSetCounter = 0 ; rowSetCounter < this.jallenixConfSettings1.BoardTypeList.Rows.Count ; rowSetCounter++) {
				try {
					val = this.jallenixConfSettings1.BoardTypeList[rowSetCounter].BoardName;
					fVer = System.Convert.ToInt32(this.jallenixConfSettings1.BoardTypeList[rowSetCounter].FormatVersion , 10);
					dVer = System.Convert.ToInt32(this.jallenixConfSettings1.BoardTypeList[rowSetCounter].DefineVersion , 10);
					file = this.jallenixConfSettings1.BoardTypeList[rowSetCounter].ConfFileName;
					for(int rowSetCounter2 = 0 ; rowSetCounter2 < this.jallenixConfSettings1.BoardTypeList.Rows.Count; rowSetCounter2++) {
						try {
							val2 = this.jallenixConfSettings1.BoardTypeList[rowSetCounter2].BoardName;
							fVer2 = System.Convert.ToInt32(this.jallenixConfSettings1.BoardTypeList[rowSetCounter2].FormatVersion , 10);
							dVer2 = System.Convert.ToInt32(this.jallenixConfSettings1.BoardTypeList[rowSetCounter2].DefineVersion , 10);
							file2 = this.jallenixConfSettings1.BoardTypeList[rowSetCounter2].ConfFileName;
							if(val.Equals(val2) && (!rowSetCounter.Equals(rowSetCounter2))) {
								if(fVer.Equals(fVer2)) {
									if(dVer >= dVer2) {
										this.jallenixConfSettings1.BoardTypeList.RemoveBoardTypeListRow(this.jallenixConfSettings1.BoardTypeList[rowSetCounter2]);
									} else {
										this.jallenixConfSettings1.BoardTypeList.RemoveBoardTypeListRow(this.jallenixConfSettings1.BoardTypeList[rowSetCounter]);
									}
									continue;
								}
								if(fVer > fVer2) {
									this.jallenixConfSettings1.BoardTypeList.RemoveBoardTypeListRow(this.jallenixConfSettings1.BoardTypeList[rowSetCounter2]);
								} else {
									this.jallenixConfSettings1.BoardTypeList.RemoveBoardTypeListRow(this.jallenixConfSettings1.BoardTypeList[rowSetCounter]);
								}
							}
						}
						catch(Exception Err) //デバッグ出力
						{
							this.trace.LogTrace("FilterSimilarBoardConfigFiles:: "+ Err.Message);
						}
					}
				}
				catch(Exception Err) //デバッグ出力
				{
					this.trace.LogTrace("FilterSimilarBoardConfigFiles:: "+ Err.Message);
				}
			}
		}

		/// <summary>
		/// Builds a DataTable.Select filter on CompanyCD: the built-in code gets an empty filter
		/// and sees every row, STD sees only STD rows, and any other code sees STD rows plus its
		/// own.
		/// </summary>
		private string FilterBoardListByCompanyCode() {
			string retVal = "";
			const string DEF_CODE = "CompanyCD = 'STD'";
			switch(MyConfig.CompanyCode) {
				case MyConfig.COMPANY_JALLENIX:
					retVal = "";
					break;
				case MyConfig.COMPANY_STD:
					retVal = DEF_CODE;
					break;
				default:
					retVal = DEF_CODE;
					// Inserting at 16 puts the text before the closing quote of 'STD', so that
					// quote closes the added name. Example: code ABC gives CompanyCD = 'STD' OR
					// CompanyCD = 'ABC'. Quotes inside the code are doubled so they stay within
					// the literal.
					retVal = retVal.Insert(16 , "' OR CompanyCD = '" + (MyConfig.CompanyCode == null ? "" : MyConfig.CompanyCode.Replace("'", "''")));
					break;
			}
			return retVal;
		}

		#region ボードパラメータ制御

		/// <summary>
		/// 左側のノード内にある編集可能なチェックボックス、リストボックス等をすべて読み込みモードにする
		/// </summary>
		private void GetControlsDataToRead() {
			// Clears every control, then queues one read per tagged control; SetDataToControlRead
			// drops bit reads that repeat the previous address. The replies arrive later through
			// boardSettingProtocol_OnRecvData.
			int sCounter = 0;
			this.iPrevBitReadAddr = 0;
			this.ClearControlsData();
			foreach (Control c in this.grpEditArea.Controls) {
				try
				{
					DataRow row = (DataRow)c.Tag;
					if(row != null) {
						DataAdapter data = new DataAdapter(xmlFormatVersion , row);
						if(row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
							data.Extract((DataRow)this.tvMenu.SelectedNode.Tag);
							data.Extract(row);
						}
						// Here every matching label is applied in turn, so with several matches
						// the last one is read.
						if(!data.DataGroups.allDataEdit) {
							foreach (DataRow dataRow in data.DataGroups.addressSettings) {
								if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
									data.Extract(dataRow);
								}
							}
						}
						SetDataToControlRead(data , sCounter++);
					}
				}
				catch(Exception Err) //デバッグ出力
				{
					this.trace.LogTrace("GetControlsDataToRead:: "+ Err.Message);
				}
			}
		}

		/// <summary>
		/// システム制御から文字列データ読み取りコマンドを取得、送信の為バッファー格納
		/// </summary>
		private void SetDataToControlRead(DataAdapter data , int index) {
			// Compares only with the address of the read queued just before, so bits sharing an
			// address are merged only when their controls are adjacent. Example: bits at 0x20,
			// 0x20, 0x21, 0x20 queue reads for 0x20, 0x21 and 0x20. An error resets the remembered
			// address to 0.
			try
			{
				int dataType = data.AddressSettings.dataType;
				if (dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT) && this.iPrevBitReadAddr == data.AddressSettings.address) {
					return;
				}
				// Command lists queue one read command per data-list Value and leave the
				// remembered address unchanged.
				if (dataType.Equals((int)BoardSettingProtocol.DataTypes.COMMANDLIST)) {
					foreach (DataRow controlData in data.AddressSettings.dataList) {
						boardSettingProtocol.SetSendBuff(boardSettingProtocol.CommandBuildDataReadCommand(controlData["Value"].ToString()));
					}
					return;
				}
				int address = data.AddressSettings.address;
				int addressLength = data.AddressSettings.dataSize;
				bool addRead = data.AddressSettings.reloadLoop;
				boardSettingProtocol.SetSendBuff(
					boardSettingProtocol.CommandBuildDataRead(
					address , addressLength
					) , addRead
				);
				this.iPrevBitReadAddr = address;
			}
			catch(Exception Err) //デバッグ出力
			{
				this.trace.LogTrace("SetDataToControlRead:: "+ Err.Message);
				iPrevBitReadAddr = 0;
			}
		}

		/// <summary>
		/// システム制御から読み取った文字列をコントロールの値へ反映
		/// </summary>
		private void ReadDataControlsSet(string command , string val) {
			// Shows a command reply in the first command-list label whose data list contains that
			// command, then stops.
			foreach (Control c in this.grpEditArea.Controls) {
				if(c.Tag != null) {
					try
					{
						DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
						int dataType = data.AddressSettings.dataType;
						if(dataType.Equals((int)BoardSettingProtocol.DataTypes.COMMANDLIST)
							&& c.GetType().Equals(typeof(Label))) {
							foreach (DataRow row in data.AddressSettings.dataList) {
								data.Extract(row);
								if(data.DataList.valueData.Equals(command)) {
									c.Text = val;
									return;
								}
							}
						}
					} catch(Exception Err) {trace.LogTrace("ReadDataControlsSet(string, string):: "+ Err.Message);}
				}
			}
		}
		/// <summary>
		/// システム制御から読み取った文字列をコントロールの値へ反映
		/// </summary>
		private void ReadDataControlsSet(string val) {
			// Shows the text in the first command-list label found; used for ### items, which are
			// displayed instead of sent.
			foreach (Control c in this.grpEditArea.Controls) {
				if(c.Tag != null) {
					try
					{
						DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
						int dataType = data.AddressSettings.dataType;
						if(dataType.Equals((int)BoardSettingProtocol.DataTypes.COMMANDLIST)
							&& c.GetType().Equals(typeof(Label))) {
							c.Text = val;
							return;
						}
					} catch(Exception Err) {trace.LogTrace("ReadDataControlsSet(string):: "+ Err.Message);}
				}
			}

		}

		/// <summary>
		/// システム制御から読み取った文字列をコントロールの値へ反映
		/// </summary>
		/// <param name="address"></param>
		/// <param name="val"></param>
		private void ReadDataControlsSet(int address , string val) {
			// Handles a data reply for one address. During a save the value only goes into the
			// backup image; otherwise every control at that address gets the value stored into its
			// row and shown according to its data type.
			DataRow row;
			DataAdapter data;
			if(flgSaving || flgParamSaving) {
				try {
					// Only parameter-group saves reverse little-endian values here; full-image
					// saves store replies as received.
					if(flgParamSaving) {
						if(byteOrder == (int)BoardSettingProtocol.ByteOrder.LIL_ENDIAN) {
							string convVal = this.boardSettingProtocol.ReverseEndian(val);
							val = convVal;
						}
					}
					eepFileBackup.UpdateImage(address , val , true);
				} catch (Exception Err) {
					trace.LogTrace("ReadDataControlsSet(int,string) - SaveToFile:: "+ Err.Message);
				}
			} else {
				foreach (Control c in grpEditArea.Controls) {
					if(c.Tag != null) {
						row = (DataRow)c.Tag;
						data = new DataAdapter(xmlFormatVersion , row);
						try {
							if(row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
								DataRow parRow = (DataRow)this.tvMenu.SelectedNode.Tag;
								data.Extract(parRow);
								data.Extract(row);
							}
							if(!data.DataGroups.allDataEdit) {
								foreach (DataRow dataRow in data.DataGroups.addressSettings) {
									if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
										data.Extract(dataRow);
									}
								}
							}
							if(data.AddressSettings.address == address) {
								int dataType = data.AddressSettings.dataType;
								if(dataType == (int) BoardSettingProtocol.DataTypes.STRING ||
									dataType == (int) BoardSettingProtocol.DataTypes.COMMANDLIST ||
									dataType == (int) BoardSettingProtocol.DataTypes.TIME ||
									dataType == (int) BoardSettingProtocol.DataTypes.HEXSTRING
									) {
									// String-like types are reversed for little-endian boards
									// before storing and display; INT and SELECT values are parsed
									// as received.
									if(byteOrder == (int)BoardSettingProtocol.ByteOrder.LIL_ENDIAN) {
										val = this.boardSettingProtocol.ReverseEndian(val);
									}
								}
        
								data.SetValue(row , val);
								// A reply equal to PLAYSOUND plays the setting's sound file.
								if( val == "PLAYSOUND") {
									if(data.AddressSettings.soundFileName != null)
									{
										this.soundPlay = new JALLENIX.Lib.SoundPlay();
										this.soundPlay.Play(data.AddressSettings.soundFileName);
									}
								}

								switch((BoardSettingProtocol.DataTypes)dataType) {
									case BoardSettingProtocol.DataTypes.STRING:
										UpdateDisplay_TextBox((TextBox)c , BoardSettingProtocol.DataTypes.STRING , val , data);
										break;
									case BoardSettingProtocol.DataTypes.INT:
										// The hex value is divided by the scale for display.
										// Example: "01F4" with scale 10 shows 50.
										long newValue = System.Convert.ToInt64(val , 16) / data.AddressSettings.scale;
										UpdateDisplay_TextBox((TextBox)c , BoardSettingProtocol.DataTypes.INT , newValue.ToString() , data);
										break;
									case BoardSettingProtocol.DataTypes.SELECT:
										ListType listType = (ListType)data.AddressSettings.listType;
										if(listType.Equals(ListType.COMBO_CHECK)) {
											UpdateDisplay_ComboBox((ComboBox)c , BoardSettingProtocol.DataTypes.SELECT , val , data);
										}
										if(listType.Equals(ListType.LIST)) {
											UpdateDisplay_ListBox((ListBox)c , BoardSettingProtocol.DataTypes.SELECT , val , data);
										}
										if(listType.Equals(ListType.HRADIO) || listType.Equals(ListType.VRADIO)) {
											UpdateDisplay_RadioListBox((RadioListBox)c , BoardSettingProtocol.DataTypes.SELECT , val , data);
										}
										break;
									case BoardSettingProtocol.DataTypes.BIT:
										ListType bitType = (ListType)data.AddressSettings.listType;
										// The bit value goes on as a decimal string because
										// GetBitNewState parses decimal; for big-endian boards the
										// hex is reversed before parsing.
										long buf = System.Convert.ToInt64(val, 16);
										if(this.byteOrder == (int)BoardSettingProtocol.ByteOrder.BIG_ENDIAN) {
											string strReverse = this.boardSettingProtocol.ReverseEndian(val);
											buf = System.Convert.ToInt64(strReverse, 16);
										}
										if(bitType.Equals(ListType.COMBO_CHECK)) {
											UpdateDisplay_CheckBox((CheckBox)c, BoardSettingProtocol.DataTypes.BIT, buf.ToString(), data);
										}
										if(bitType.Equals(ListType.LIST)) {
											UpdateDisplay_ListBox((ListBox)c , BoardSettingProtocol.DataTypes.BIT , buf.ToString() , data);
										}
										if(bitType.Equals(ListType.HRADIO) || bitType.Equals(ListType.VRADIO)) {
											UpdateDisplay_RadioListBox((RadioListBox)c , BoardSettingProtocol.DataTypes.BIT , buf.ToString() , data);
										}
										break;
									case BoardSettingProtocol.DataTypes.COMMANDLIST:
										UpdateDisplay_Label((Control)c , BoardSettingProtocol.DataTypes.COMMANDLIST ,val , data);
										break;
									case BoardSettingProtocol.DataTypes.RAWSTRING:
										UpdateDisplay_TextBox((TextBox)c , BoardSettingProtocol.DataTypes.RAWSTRING , val , data);
										break;
									case BoardSettingProtocol.DataTypes.TIME:
										UpdateDisplay_TextBox((TextBox)c , BoardSettingProtocol.DataTypes.TIME , val , data);
										break;
									}
							}
						} catch(Exception Err) {trace.LogTrace("ReadDataControlsSet(int,string):: "+ Err.Message);
						}
					}
				}
			}
		}
		/// <summary>
		/// テキストボックスをアップデートする
		/// </summary>
		private void UpdateDisplay_TextBox(TextBox cntr , BoardSettingProtocol.DataTypes dataType , string val , DataAdapter data) {
			// STRING replies are hex pairs decoded to bytes and then to text with the protocol's
			// encoding; if a pair fails to parse, the bytes decoded before it are still shown.
			// Example: "4142" becomes the bytes 0x41 0x42.
			byte buf;
			switch(dataType) {
				case BoardSettingProtocol.DataTypes.INT:
					cntr.Clear();
					cntr.Text = val;
					break;
				case BoardSettingProtocol.DataTypes.STRING:
					cntr.Clear();
					System.IO.MemoryStream bytes = new System.IO.MemoryStream();
					try {
						for(int sCounter = 0 ; sCounter < val.Length ; sCounter += 2) {
							buf = System.Convert.ToByte(val.Substring(sCounter , 2) , 16);
							bytes.WriteByte(buf);
						}
					} catch(Exception Err) {
						trace.LogTrace("UpdateDisplay_TextBox:: "+ Err.Message);
					}
					cntr.AppendText(BoardSettingProtocol.StringEncoding.GetString(bytes.ToArray()));
					break;
				case BoardSettingProtocol.DataTypes.RAWSTRING:
				case BoardSettingProtocol.DataTypes.TIME:
					cntr.Clear();
					cntr.AppendText(val);
					break;
				case BoardSettingProtocol.DataTypes.BIT:
				case BoardSettingProtocol.DataTypes.COMMANDLIST:
					break;
			}
		}
		/// <summary>
		/// コンボボックスをアップデートする
		/// </summary>
		private void UpdateDisplay_ComboBox(ComboBox cntr , BoardSettingProtocol.DataTypes dataType , string val , DataAdapter data) {
			// Option values are decimal while the reply is hex. Example: reply "0A" selects the
			// option with value "10"; with no match the selection stays as it was.
			if(dataType.Equals(BoardSettingProtocol.DataTypes.SELECT)) {
				foreach (object item in cntr.Items) {
					try
					{
						data.Extract((DataRow)item);
						if(System.Convert.ToInt64(data.DataList.valueData).Equals(
							System.Convert.ToInt64(val , 16))) {
							cntr.SelectedItem = item;
							break;
						}
					}
					catch(Exception Err) //デバッグ出力
					{
						this.trace.LogTrace("UpdateDisplay_ComboBox:: "+ Err.Message);
					}
				}
			}
		}
		/// <summary>
		/// リストボックスをアップデートする
		/// </summary>
		private void UpdateDisplay_ListBox(ListBox cntr , BoardSettingProtocol.DataTypes dataType , string val , DataAdapter data) {
			// SELECT matches like the combo box; BIT reduces the reply to 0 or 1 through
			// GetBitNewState and selects the option whose value is that number.
			switch(dataType) {
				case BoardSettingProtocol.DataTypes.SELECT:
					foreach (object item in cntr.Items) {
						try
						{
							data.Extract((DataRow)item);
							long buf = System.Convert.ToInt64(data.DataList.valueData);
							if(buf.Equals(System.Convert.ToInt64(val , 16))) {
								cntr.SelectedItem = item;
								break;
							}
						}
						catch(Exception Err) //デバッグ出力
						{
							this.trace.LogTrace("UpdateDisplay_ListBox - SELECT:: "+ Err.Message);
						}
					}
					break;
				case BoardSettingProtocol.DataTypes.BIT:
					byte bit = GetBitNewState(val , data.AddressSettings.adderssBit);
					foreach (object item in cntr.Items) {
						try
						{
							data.Extract((DataRow)item);
							if(bit.Equals(System.Convert.ToByte(data.DataList.valueData))) {
								cntr.SelectedItem = item;
								break;
							}
						}
						catch(Exception Err) //デバッグ出力
						{
							this.trace.LogTrace("UpdateDisplay_ListBox - BIT:: "+ Err.Message);
						}
					}
					break;
			}
		}
		/// <summary>
		/// ラジオリストボックスをアップデートする
		/// </summary>
		private void UpdateDisplay_RadioListBox(RadioListBox cntr , BoardSettingProtocol.DataTypes dataType , string val , DataAdapter data) {
			// Selects by label text because the items are strings; the SELECT case returns at the
			// first match.
			switch(dataType) {
				case BoardSettingProtocol.DataTypes.SELECT:
					foreach (DataRow item in data.AddressSettings.dataList) {
						try
						{
							data.Extract(item);
							long buf = System.Convert.ToInt64(data.DataList.valueData);
							if(buf.Equals(System.Convert.ToInt64(val , 16))) {
								cntr.SelectedItem = data.DataList.lable;
								return;
							}
						}
						catch(Exception Err) //デバッグ出力
						{
							this.trace.LogTrace("UpdateDisplay_RadioListBox - SELECT:: "+ Err.Message);
						}
					}
					break;
				case BoardSettingProtocol.DataTypes.BIT:
					byte bit = GetBitNewState(val , data.AddressSettings.adderssBit);
					foreach (DataRow item in data.AddressSettings.dataList) {
						try
						{
							data.Extract(item);
							if(bit.Equals(System.Convert.ToByte(data.DataList.valueData))) {
								cntr.SelectedItem = data.DataList.lable;
								break;
							}
						}
						catch(Exception Err) //デバッグ出力
						{
							this.trace.LogTrace("UpdateDisplay_RadioListBox - BIT:: "+ Err.Message);
						}
					}
					break;
			}
		}

		/// <summary>
		/// ラベルをアップデートする
		/// </summary>
		private void UpdateDisplay_Label(Control cntr, BoardSettingProtocol.DataTypes dataType, string val, DataAdapter data) {
			// Shows a hex reply as a decimal number, e.g. "00FF" as 255; other control types are
			// left alone.
			if (dataType.Equals(BoardSettingProtocol.DataTypes.COMMANDLIST) && cntr.GetType().Equals(typeof(Label))) {
				try
				{
					cntr.Text = System.Convert.ToInt32(val , 16).ToString();
				}
				catch(Exception Err) //デバッグ出力
				{
					this.trace.LogTrace("UpdateDisplay_Label:: "+ Err.Message);
				}
			}
		}
		/// <summary>
		/// チェックボックスをアップデートする
		/// </summary>
		private void UpdateDisplay_CheckBox(CheckBox cntr , BoardSettingProtocol.DataTypes dataType , string val , DataAdapter data) {
			// Checked when the 1-based bit is set in the decimal value.
			if(dataType.Equals(BoardSettingProtocol.DataTypes.BIT)) {
				try
				{
					byte bit = GetBitNewState(val , data.AddressSettings.adderssBit);
					if(!bit.Equals((byte)0)) {
						cntr.Checked = true;
					} else {
						cntr.Checked = false;
					}
				}
				catch(Exception Err) //デバッグ出力
				{
					this.trace.LogTrace("UpdateDisplay_CheckBox:: "+ Err.Message);
				}
			}
		}

		#endregion

		/// <summary>
		/// コントロールの編集欄をクリアする
		/// </summary>
		private void ClearControlsData() {
			// Empties every edit control before a read. Types are compared exactly, so a
			// RadioListBox is handled only by its own branch. Changing a text or selection raises
			// the change handlers, which can store into rows. The final 300 ms sleep blocks the UI
			// thread.
			Type t;
			foreach (Control c in grpEditArea.Controls) {
				t = c.GetType();
				try {
					if(t.Equals(typeof(ComboBox))) {
						((ComboBox)c).SelectedIndex = -1;
					}
					if(t.Equals(typeof(TextBox))) {
						((TextBox)c).Text = "";
					}
					if(t.Equals(typeof(CheckBox))) {
						((CheckBox)c).Checked = false;
					}
					if(t.Equals(typeof(RadioListBox))) {
						((RadioListBox)c).SelectedIndex = -1;
					}
					if(t.Equals(typeof(ListBox))) {
						((ListBox)c).SelectedIndex = -1;
					}
				} catch(Exception Err) {
					trace.LogTrace("ClearControlsData:: " + Err.Message);
				} finally {
					c.Refresh();
				}
			}
			System.Threading.Thread.Sleep(300);
		}

		#region 書き込み
		/// <summary>
		/// 左側のノード内にある編集可能なチェックボックス、リストボックス等をすべて書き込みモードにする
		/// </summary>
		private void GetControlsDataToWrite() {
			// Merges bit controls first so their rows hold the combined byte values, then queues
			// writes for writable rows that have a value, and for command lists and bits even
			// without one. If any written row has auto reload, a full read-back follows.
			int sCounter = 0;
			bool autoReadMod = false;

			this.iPrevBitWriteAddr = 0;
			this.ChangeValuesOfBitTypes();
			foreach (Control c in this.grpEditArea.Controls) {
				if(c.Tag != null) {
					try
					{
						DataRow row = (DataRow)c.Tag;
						DataAdapter data = new DataAdapter(xmlFormatVersion , row);
						if(row.GetType().Equals(typeof(JALLENIXConfSettings.AddressSettings8Row))) {
							row = (DataRow)this.tvMenu.SelectedNode.Tag;
							data.Extract(row);
						}
						if(!data.DataGroups.allDataEdit) {
							foreach (DataRow dataRow in data.DataGroups.addressSettings) {
								if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
									data.Extract(dataRow);
									break;
								}
							}
						}
						if(data.AddressSettings.readOnly == false) {
							if(data.AddressSettings.valueData != null) {
								SetDataToControlWrite((DataRow)c.Tag , data , sCounter++);
								if(!data.AddressSettings.autoReloadOFF) {
									autoReadMod = true;
								}
							} else {
								int dataType = data.AddressSettings.dataType;
								if(dataType.Equals((int)BoardSettingProtocol.DataTypes.COMMANDLIST)
									|| dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)) {
									SetDataToControlWrite((DataRow)c.Tag , data , sCounter++);
								}
							}
						}
					}
					catch(Exception Err) //デバッグ出力
					{
						this.trace.LogTrace("GetControlsDataToWrite:: "+ Err.Message);
					}

				}
			}
			if(autoReadMod) {
				this.GetControlsDataToRead();
			}
		}

		/// <summary>
		/// システム動作制御からデータ書き込みコマンドを取得、送信の為バッファー格納
		/// </summary>
		private void SetDataToControlWrite(DataRow row , DataAdapter data , int index) {
			// Checks and converts the row's value, then queues one write. Bits whose address
			// equals the previous write are skipped because the merged value was already sent;
			// command lists queue each command instead of a data write.
			int dataType;
			long buf;
			string bufStr;
			int address;
			int length;
			bool autoLoop;
			BoardSettingProtocol.DataTypes boardDataType;

			try {
				data.Extract(row);
				dataType = data.AddressSettings.dataType;
				if(dataType == ((int)(BoardSettingProtocol.DataTypes.BIT))) {
					data.SetValue(row , data.AddressSettings.valueData.ToString());
					if(this.iPrevBitWriteAddr == data.AddressSettings.address) {
						return;
					}
				}
				if(dataType == ((int)BoardSettingProtocol.DataTypes.COMMANDLIST)) {
					foreach (DataRow comData in data.AddressSettings.dataList) {
						data.Extract(comData);
						boardSettingProtocol.SetSendBuff(
							boardSettingProtocol.CommandBuildExecCommand(data.DataList.valueData)
						);
					}
					return;
				}
				// Example: entered 50 with scale 10 sends 500; with a maximum of 400 an error is
				// shown and nothing is queued. Limits are checked against the scaled value.
				if(dataType.Equals((int)BoardSettingProtocol.DataTypes.INT)) {
					buf = System.Convert.ToInt64(data.AddressSettings.valueData , 10);
					buf *= data.AddressSettings.scale;
					// The board gets the scaled value; the row keeps the value as entered.
					object entered = row["Value"];
					data.SetValue(row , buf.ToString());
					row["Value"] = entered;
					if(buf < data.AddressSettings.minimum) {
						string minErr = MyConfig.WriteMinErr;
						MessageBox.Show(minErr , data.AddressSettings.lable , MessageBoxButtons.OK , MessageBoxIcon.Error);
						return;
					}
					if(buf > data.AddressSettings.maximum) {
						string maxErr = MyConfig.WriteMaxErr;
						MessageBox.Show(maxErr , data.AddressSettings.lable , MessageBoxButtons.OK , MessageBoxIcon.Error);
						return;
					}
				}
				// SELECT values stored as hex by the selection handlers are parsed and stored back
				// as decimal text, e.g. "0A" becomes "10".
				if(dataType.Equals((int)BoardSettingProtocol.DataTypes.SELECT)) {
					buf = System.Convert.ToInt64(data.AddressSettings.valueData , 16);
					if(!data.DataGroups.allDataEdit) {
						foreach (DataRow dataRow in data.DataGroups.addressSettings) {
							if(dataRow["Lable"].ToString().Equals(tvMenu.SelectedNode.Text)) {
								data.Extract(dataRow);
								data.SetValue(dataRow , buf.ToString());
								break;
							}
						}
					} else {
						data.SetValue(row , buf.ToString());
					}
				}
				// Strings longer than dataSize bytes in the protocol encoding are cut one
				// character at a time from the end after a warning. Example: a 10-byte string with
				// dataSize 8 loses characters until it is 8 bytes or less.
				if(dataType.Equals((int)BoardSettingProtocol.DataTypes.STRING)) {
					bufStr = data.AddressSettings.valueData;
					int maxLen = data.AddressSettings.dataSize;
					if(BoardSettingProtocol.StringEncoding.GetByteCount(bufStr) > maxLen) {
						string strErr = MyConfig.WriteStringMaxErr;
						MessageBox.Show(strErr , data.AddressSettings.lable , MessageBoxButtons.OK , MessageBoxIcon.Warning);
						while(BoardSettingProtocol.StringEncoding.GetByteCount(bufStr) > maxLen) {
							bufStr = bufStr.Remove(bufStr.Length - 1);
						}
						data.SetValue(row , bufStr);
					}
				}
				boardDataType = (BoardSettingProtocol.DataTypes)dataType;
				address = data.AddressSettings.address;
				length = data.AddressSettings.dataSize;
				autoLoop = data.AddressSettings.reloadLoop;
				boardSettingProtocol.SetSendBuff(
					boardSettingProtocol.CommandBuildDataWrite(
					address , length , data.AddressSettings.valueData , boardDataType) , autoLoop
				);
				// Remembered so following bit controls at the same address are not written again;
				// reset to 0 on error.
				this.iPrevBitWriteAddr = data.AddressSettings.address;
			}
			catch(Exception Err) //デバッグ出力
			{
				this.trace.LogTrace("SetDataToControlWrite:: "+ Err.Message);
				iPrevBitWriteAddr = 0;
			}
		}
		#endregion

		/// <summary>
		/// 編集コントロールが選択（チェック）された時、同じツリーノードの同じコントロールのデータを書き換える
		/// </summary>
		private void OpenFrmAllSetting() {  //NOTE　この設計は危険
			// Copies the last edited control's selection to every control of the same type with
			// the same number of items, and stores the matching value into each row. For bits the
			// option's 0/1 value is set into the row's hex bytes and the result is spread to all
			// controls at that address.
			System.Type control = lastEditedControl.GetType();
			foreach (Control c in this.grpEditArea.Controls) {
				if(control.Equals(c.GetType())) {
					if(typeof(ComboBox).Equals(control)) {
						int cbItemCount = ((ComboBox)c).Items.Count;
						if(cbItemCount.Equals(((ComboBox)lastEditedControl).Items.Count)) {
							((ComboBox)c).SelectedIndex = ((ComboBox)lastEditedControl).SelectedIndex;
							DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
							object o = ((ComboBox)c).SelectedItem;
							data.Extract((DataRow)o);
							data.SetValue((DataRow)c.Tag , data.DataList.valueData);
						}
					}
					if(typeof(RadioListBox).Equals(control)) {
						int rlItemCount = ((RadioListBox)c).Items.Count;
						if(rlItemCount.Equals(((RadioListBox)lastEditedControl).Items.Count)) {
							((RadioListBox)c).SelectedIndex = ((RadioListBox)lastEditedControl).SelectedIndex;
							DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
							string s = ((RadioListBox)c).SelectedItem.ToString();
							foreach (DataRow row in data.AddressSettings.dataList) {
								data.Extract(row);
								if(data.DataList.lable.Equals(s)) {
									int dataType = data.AddressSettings.dataType;
									if(dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)) {
										string val = "";
										byte[] bytes;
										bool bitOn;
										bytes = this.HexStringToHexByteArray(
											data.AddressSettings.dataSize ,
											data.AddressSettings.valueData);
										// Option value "1" turns the bit on; the bytes are then
										// rebuilt as two hex digits each.
										bitOn = System.Convert.ToBoolean(System.Convert.ToInt32(data.DataList.valueData));
										this.SetBit(data.AddressSettings.dataSize , bitOn , data.AddressSettings.adderssBit , ref bytes);
										for(int i = 0 ; i < data.AddressSettings.dataSize ; i++) {
											val += bytes[i].ToString("X2");
										}
										data.SetValue((DataRow)c.Tag , val);
										this.ChangeOtherBits(data.AddressSettings.address , val);
									} else {
										data.SetValue((DataRow)c.Tag , data.DataList.valueData);
									}
									break;
								}
							}
						}
					}
					if(typeof(ListBox).Equals(control)) {
						int lbItemCount = ((ListBox)c).Items.Count;
						if(lbItemCount.Equals(((ListBox)lastEditedControl).Items.Count)) {
							((ListBox)c).SelectedIndex = ((ListBox)lastEditedControl).SelectedIndex;
							DataAdapter data = new DataAdapter(xmlFormatVersion , (DataRow)c.Tag);
							data.Extract((DataRow)((ListBox)c).SelectedItem);
							if(data.AddressSettings.dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)) {
								string val = "";
								byte[] bytes = this.HexStringToHexByteArray(
									data.AddressSettings.dataSize ,
									data.AddressSettings.valueData);
								bool bitOn = System.Convert.ToBoolean(System.Convert.ToInt32(data.DataList.valueData));
								this.SetBit(data.AddressSettings.dataSize , bitOn , data.AddressSettings.adderssBit , ref bytes);
								for(int i = 0 ; i < data.AddressSettings.dataSize ; i++) {
									val += bytes[i].ToString("X2");
								}
								data.SetValue((DataRow)c.Tag , val);
								this.ChangeOtherBits(data.AddressSettings.address , val);
							} else {
								data.SetValue((DataRow)c.Tag , data.DataList.valueData);
							}
						}
					}
					if(typeof(TextBox).Equals(control)) {
						((TextBox)c).Text = ((TextBox)lastEditedControl).Text;
					}
					if(typeof(CheckBox).Equals(control)) {
						((CheckBox)c).Checked = ((CheckBox)lastEditedControl).Checked;
					}
				}
			}
		}

		/// <summary>
		/// １文字入力時に、文字を送信
		/// </summary>
		private void txtMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// Keys typed into the log box go straight to the open port, one character each; COM
			// errors are traced.
			if(this.axMSComm1.PortOpen) {
				try
				{
					axMSComm1.Output = e.KeyChar.ToString();
				}
				catch (System.Runtime.InteropServices.COMException Err)
				{
					this.trace.LogTrace("txtMsg_KeyPress:: "+ Err.Message);
				}
				catch(Exception Err) //デバッグ出力
				{
					this.trace.LogTrace("txtMsg_KeyPress:: "+ Err.Message);
				}
			}
		}

		/// <summary>
		/// 拡張Dをダウンロードする
		/// </summary>
		private void Download() {
			// Runs the download on a worker thread while the UI thread pumps messages until
			// DownloadNow turns false, then clears both serial buffers and detaches the progress
			// handler.
			if(dlBootProgram == null || dlDownloadProgram == null) {
				MessageBox.Show(MyConfig.DownloadNoProgram, "Download", MessageBoxButtons.OK , MessageBoxIcon.Warning);
				return;
			}
			DialogResult result = MessageBox.Show(MyConfig.DownloadQuestion, "Download", MessageBoxButtons.YesNo , MessageBoxIcon.Question);
			if(result == DialogResult.No) {
				return;
			}
			txtMsg.Visible = true;
			txtMsg.Refresh();
			h8DownLoader = new JALLENIX.Tools.H8DownLoader.H8DownLoad(dlBootProgram , dlDownloadProgram , this.axMSComm1);
			h8DownLoader.OnAction += new JALLENIX.Tools.H8DownLoader.H8DownLoad.H8DownloadEventHandler(h8DownLoader_OnAction);
			System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(h8DownLoader.DownloadThread));
			thread.Start();
			System.Threading.Thread.Sleep(100);
			while(true) {
				if(h8DownLoader.DownloadNow) {
					Application.DoEvents();
				} else {
					break;
				}
			}
			MessageBox.Show(MyConfig.DownloadDone, "Download", MessageBoxButtons.OK , MessageBoxIcon.Information);
			this.axMSComm1.OutBufferCount = 0x00;
			this.axMSComm1.InBufferCount = 0x00;
			txtMsg.Visible = false;
			h8DownLoader.OnAction -= new JALLENIX.Tools.H8DownLoader.H8DownLoad.H8DownloadEventHandler(h8DownLoader_OnAction);
			thread = null;
			h8DownLoader = null;
		}
		/// <summary>
		/// Block-sent events print bytes sent against the total size; other events print their name
		/// and flag.
		/// </summary>
		private void h8DownLoader_OnAction(JALLENIX.Tools.H8DownLoader.H8DownLoad.EmH8Download e , bool b) {
			if (e == JALLENIX.Tools.H8DownLoader.H8DownLoad.EmH8Download.MainProgramSendBlockSent)
			{
				txtMsg.AppendText("..."+ h8DownLoader.SendByte +"/"+ h8DownLoader.MainProgramSize+"[byte]\r\n");
			}
			else
			{
				txtMsg.AppendText((JALLENIX.Tools.H8DownLoader.H8DownLoad.EmH8DownloadStr)e +"["+ b.ToString() +"]\r\n");
			}
		}
		/// <summary>
		/// 現在のツリーノード値をファイルに保存
		/// </summary>
		private void SaveFile() {
			// A root node saves the whole ROM image; any other node saves the address ranges of
			// its settings. Saving needs CONNECTED and CMD_MODE, and the default file name is the
			// board ID plus -yyyyMMddHHmmss and .nled in the nled folder.
			if(currNode.Parent != null) {
				DialogResult questionResult = MessageBox.Show(
					MyConfig.SaveFileParamDataConfirm + " " + currNode.Text + "？" ,
					MyConfig.SaveFile ,	MessageBoxButtons.OKCancel , MessageBoxIcon.Information
				);
				if(questionResult.Equals(DialogResult.Cancel)) {
					return;
				}
			} else {
				DialogResult questionResult = MessageBox.Show(
					MyConfig.SaveFileParamEEPConfirm ,
					MyConfig.SaveFile , MessageBoxButtons.OKCancel , MessageBoxIcon.Information
				);
				if(questionResult.Equals(DialogResult.Cancel)) {
					return;
				}
			}
			if(currStateMain.Equals(StateMain.CONNECTED) && currStateConnected.Equals(StateConnected.CMD_MODE)) {
				string strFileKeyPath = System.Windows.Forms.Application.StartupPath + "\\nled\\";
				string strFileName;
				FrmDialog frmComment;
				DateTime timeNow = DateTime.Now;
				strFileName = this.selectedBoardID + timeNow.ToString("-yyyyMMddHHmmss") + ".nled";
				if(!System.IO.Directory.Exists(strFileKeyPath)) {
					System.IO.Directory.CreateDirectory(strFileKeyPath);
				}
				frmComment = new FrmDialog(FrmDialog.Action.SAVE , (string)null);
				frmComment.ShowDialog();
				if(frmComment.DlgResult.Equals(DialogResult.OK)) {
					string resultComment = frmComment.CommentString;
					this.saveFileDialog1.InitialDirectory = strFileKeyPath;
					this.saveFileDialog1.FileName = strFileName;
					this.saveFileDialog1.Title = MyConfig.SaveFileDlg;
					frmComment.Dispose();
					if(this.saveFileDialog1.ShowDialog() != DialogResult.Cancel) {
						strFileName = this.saveFileDialog1.FileName;
						if(currNode.Parent != null) {
							paramGrpAddrList.Clear();
							try {
								// Collects the merged ranges; packetCount is their total byte
								// count, used as the image size and the progress total.
								GetToSaveItems(currNode);
								IDictionaryEnumerator ide = paramGrpAddrList.GetEnumerator();
								int packetCount = 0;
								while(ide.MoveNext()) {
									packetCount += (int)ide.Value;
								}
								eepFileBackup = new ParameterFileBackup(strFileName , timeNow , selectedBoardID , packetCount , resultComment);
								// Set before the reads are queued so every reply goes into the
								// backup image.
								this.flgParamSaving = true;
								ide.Reset();
								while(ide.MoveNext()) {
									ReadFromList((int)ide.Key , (int)ide.Value);
								}
								if(paramGrpAddrList.Count.Equals(0)) {
									this.flgParamSaving = false;
									MessageBox.Show(MyConfig.SaveFileParamErr);
									return;
								}
								// Progress advances by each reply's byte count in
								// boardSettingProtocol_OnRecvData until the total is reached.
								frmProgressBar = new FrmDialog(packetCount , 1 , FrmDialog.Action.SAVE , "0101");
								frmProgressBar.ShowDialog();
							} catch(Exception Err) {
								trace.LogTrace("SaveFile - Parameter Group Save:: "+ Err.Message+"\r\n"+Err.StackTrace);
							}
						} else {
							try {
								eepFileBackup = new ParameterFileBackup(strFileName , timeNow , selectedBoardID , this.romSize , resultComment);
								this.flgSaving = true;
								// Queues one read per 256-byte bank and shows a progress dialog
								// that advances on each command prompt.
								this.PerformBankRead();
							} catch(Exception Err) {trace.LogTrace("SaveFile - Save All EEP Data:: "+ Err.Message);}
						}
					}
				}
			}
		}

		/// <summary>
		/// ひとまとめのコマンドテーブルを作成
		/// </summary>
		private void GetSpecificNodeItem(DataAdapter data , string tableName) {
			// Group rows contribute every one of their settings; setting rows contribute
			// themselves.
			if(tableName.StartsWith(strDATA_GROUPS)) {
				DataAdapter.dataGroups_structType dataGroups = data.DataGroups;
				foreach (DataRow row in dataGroups.addressSettings) {
					data.Extract(row);
					AddCmdData( data.AddressSettings.address
						, data.AddressSettings.dataSize , data.AddressSettings.dataType);
				}
			} else {
				AddCmdData( data.AddressSettings.address
					, data.AddressSettings.dataSize , data.AddressSettings.dataType);
			}
		}
		/// <summary>
		/// 文字列コマンドを作成する
		/// </summary>
		private void AddCmdData(int address , int length , int dataType) {
			// Only INT, BIT, SELECT and STRING settings are saved. A range is merged into the
			// first existing range it touches or lies inside; otherwise it is added as a new key.
			if(dataType.Equals((int)BoardSettingProtocol.DataTypes.INT)
				|| dataType.Equals((int)BoardSettingProtocol.DataTypes.BIT)
				|| dataType.Equals((int)BoardSettingProtocol.DataTypes.SELECT)
				|| dataType.Equals((int)BoardSettingProtocol.DataTypes.STRING)) {
				IDictionaryEnumerator ide = paramGrpAddrList.GetEnumerator();
				bool notAdded = false;
				// Stops at the first merge because SummarizeCmdItems has changed the list, after
				// which this enumerator cannot move on.
				while(ide.MoveNext()) {
					notAdded = SummarizeCmdItems(address , length , ide);
					if(notAdded) {
						break;
					}
				}
				if(!notAdded) {
					paramGrpAddrList.Add(address , length);
				}
			}
		}
		/// <summary>
		/// 読み込みコマンドをひと塊にして返す
		/// </summary>
		private bool SummarizeCmdItems(int addnAddr , int addnLen , IDictionaryEnumerator recValue) {
			// Merges when the new range ends exactly where the existing one starts, starts exactly
			// where it ends, or lies inside it. Examples with existing (0x10, 4): new (0x0E, 2)
			// gives (0x0E, 6); new (0x14, 2) gives (0x10, 6); new (0x11, 2) leaves (0x10, 4).
			// Ranges that only overlap are not merged.
			bool retVal = false;
			int retAddr = (int)recValue.Key;
			int retLen = (int)recValue.Value;
			if(addnAddr < retAddr) {
				if((addnAddr + addnLen).Equals(retAddr)) {  //下に足される場合
					retAddr = addnAddr;
					retLen += addnLen;
					retVal = true;
				}
			} else {
				if((retAddr + retLen).Equals(addnAddr)) {   // 上に足される場合
					retLen += addnLen;
					retVal = true;
				} else {	// 包含しているかどうか
					int rangeS = retAddr;
					int rangeE = retAddr + retLen;
					int pNumS = addnAddr;
					int pNumE = addnAddr + addnLen;
					if(rangeS <= pNumS && rangeE >= pNumE) {
						retVal = true;
					}
				}
			}
			// The entry is removed and added again because its key, the start address, can change.
			if(retVal) {
				paramGrpAddrList.Remove(recValue.Key);
				paramGrpAddrList.Add(retAddr , retLen);
			}
			return retVal;
		}

		/// <summary>
		/// 再帰処理用のツリーノード作成
		/// </summary>
		private void GetToSaveItems(TreeNode treeNode) {
			// Walks the node's subtree; only nodes without children contribute ranges. Children
			// are visited through FirstNode and NextNode.
			if(treeNode.Tag == null){
				//データ引受用のノードが無かったら終わる
				return;
			}
			DataRow row = (DataRow)treeNode.Tag;
			DataAdapter data = new DataAdapter(xmlFormatVersion , row);
			int nodeCount = treeNode.GetNodeCount(false);
			if(nodeCount > 0) {
				TreeNode tn = treeNode.FirstNode;
				GetToSaveItems(tn);
				for(int tnCounter = 0 ; tnCounter < nodeCount - 1 ; tnCounter++) {
					tn = tn.NextNode;
					GetToSaveItems(tn);
				}
				return;
			}
			GetSpecificNodeItem(data , row.Table.TableName);
			return;
		}

		/// <summary>
		/// リストのコマンドを作成して、バッファーに格納する
		/// </summary>
		private void ReadFromList(int addr , int len) {
			// Splits a range into reads of at most 16 bytes. Example: (0x40, 40) gives (0x40, 16),
			// (0x50, 16) and (0x60, 8).
			int defRead = 16;	// データを読み込む個数
			SortedList readList = new SortedList();
			if(len <= defRead) {
				readList.Add(addr, len);
			} else {
				int command = len;
				int nextAddr = addr;
				while(command > 0) {
					if(command >= defRead) {
						readList.Add(nextAddr, defRead);
					} else {
						readList.Add(nextAddr, command);
					}
					command -= defRead;
					nextAddr += defRead;
				}
			}
			IDictionaryEnumerator ide = readList.GetEnumerator();
			while(ide.MoveNext()) {
				boardSettingProtocol.SetSendBuff(
					boardSettingProtocol.CommandBuildDataRead(
					(int)ide.Key , (int)ide.Value));
			}
		}

		/// <summary>
		/// バンク読み出しのコマンドをバッファーに格納
		/// ２５６バイト単位のバンクごとに読み込みコマンドを作る
		/// </summary>
		private void PerformBankRead() {
			if(flgSaving) {
				// Example: romSize 8192 queues 32 bank reads numbered 0 to 31; the dialog counts
				// in 256-byte steps.
				for(int sCounter = 0 ; sCounter < romSize / 256 ; sCounter ++) {
					boardSettingProtocol.SetSendBuff(
						boardSettingProtocol.CommandBuildDataRead(sCounter));
				}
				frmProgressBar = new FrmDialog(romSize , 256 , FrmDialog.Action.SAVE , "0101");
				frmProgressBar.ShowDialog();
			}
		}

		/// <summary>
		/// ファイルから値を上書きする
		/// </summary>
		private void LoadFile() {
			// Needs CONNECTED and CMD_MODE; the chosen file is opened with the board ID and ROM
			// size, then written back by PerformBankWrite.
			if(currStateMain.Equals(StateMain.CONNECTED) && currStateConnected.Equals(StateConnected.CMD_MODE)) {
				string strFileKeyPath = System.Windows.Forms.Application.StartupPath + "\\nled\\";
				if(!System.IO.Directory.Exists(strFileKeyPath)) {
					System.IO.Directory.CreateDirectory(strFileKeyPath);
				}
				openFileDialog1.InitialDirectory = strFileKeyPath;
				openFileDialog1.Title = MyConfig.LoadFileDlg;
				if(this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					try {
						eepFileBackup = new ParameterFileBackup(this.openFileDialog1.FileName , new DateTime() , selectedBoardID , romSize , null);
		 				flgLoading = true;
						PerformBankWrite();
					} catch(Exception Err) {
						this.trace.LogTrace("LoadFile:: "+ Err.Message);
					}
				}
			}
		}

		/// <summary>
		/// イメージデータの読み込みコマンドをバッファに格納して、メモリに書き込む
		/// </summary>
		private void PerformBankWrite() {
			// A file matching the ROM size is written in 16-byte lines; any other file is written
			// record by record at its stored addresses. The current node is redrawn afterwards in
			// every case.
			if(flgLoading && eepFileBackup.LoadFromFile()) {
				if(eepFileBackup.EEPsize.Equals(romSize)) {
					string cmd = null;
					for(int sCounter = 0 ; sCounter < (romSize / 16) ; sCounter++) {

						cmd =  eepFileBackup.GetImageData(sCounter * 16);
						if(cmd != null) {
							if((sCounter*16 & 0xf0) == 0xf0) {
								string ext = cmd.Substring(cmd.Length - 2);
								cmd = cmd.Substring(0 , cmd.Length - 2);
								boardSettingProtocol.SetSendBuff(
									boardSettingProtocol.CommandBuildDataWrite(
									(sCounter*16) , (15) , cmd , BoardSettingProtocol.DataTypes.RAWSTRING
									)
								);
								int count  = sCounter * 16 + 15;
								boardSettingProtocol.SetSendBuff(
									"w$" + (count).ToString("X03") + "="+ ext +"\r"
								);
							} else {
								boardSettingProtocol.SetSendBuff(
									boardSettingProtocol.CommandBuildDataWrite(
									(sCounter * 16) , (16) , cmd , BoardSettingProtocol.DataTypes.RAWSTRING
									)
								);
							}
						}
					}
					frmProgressBar = new FrmDialog(romSize , (int)(15) , FrmDialog.Action.LOAD, this.eepFileBackup.VersionInfo);
					frmProgressBar.ShowDialog();
				} else {
					// Sizes each record from its hex text at two characters per byte; the average
					// record size, rounded up, becomes the progress step.
					int counter = 0;
					decimal command =  new decimal(0);
					while(true) {
						string adr = eepFileBackup.GetImageData_Address(counter);
						if(adr == null) {
							break;
						}
						int it = System.Convert.ToInt32(adr , 16);
						string data = this.eepFileBackup.GetImageData_Data(counter++);
						int size = data.Length / 2;
						command += size;
						boardSettingProtocol.SetSendBuff(
							boardSettingProtocol.CommandBuildDataWrite(
							it , size , data , BoardSettingProtocol.DataTypes.RAWSTRING
							)
						);
					}
					command = (decimal)Math.Ceiling((double)(command / counter));
					frmProgressBar = new FrmDialog(eepFileBackup.EEPsize , (int)command , FrmDialog.Action.LOAD, this.eepFileBackup.VersionInfo);
					frmProgressBar.ShowDialog();
				}
			} else {
				// A file that could not be loaded clears the flag so prompts no longer drive a
				// progress dialog.
				flgLoading = false;
			}
			this.tvMenu_DisplaySelectedItem((DataRow)this.currNode.Tag , this.currNode.Nodes.Count);
		}
		#endregion

        #region システム連携メソッド

		/// <summary>
		/// シリアルポートが存在するか調べる
		/// </summary>
		private string[] AxMSComm_GetPortNames() {	//NOTE かなり時間かかる
			// Probes COM1 to COM24 by opening and closing each port; ports that open are listed
			// first and the remaining slots of the 24-element array stay null.
			string[] retVal = new string[24];
			int cntr = 0;
			for(int ports = 1 ; ports <= 24 ; ports++) {
				try {
					axMSComm1.CommPort = (short) ports;
					axMSComm1.PortOpen = true;
					retVal[cntr++] = "COM" + ports.ToString();
					axMSComm1.PortOpen = false;
				} catch(System.Runtime.InteropServices.COMException) {
				} catch(Exception Err) {
					trace.LogTrace("AxMSComm_GetPortNames:: " + Err.ToString());
				}
			}
			if(retVal != null) {
				return (string[]) retVal;
			}
			return null;
		}

		/// <summary>
		/// シリアルポートを開く
		/// </summary>
		private void AxMSComm_OpenPort(short sComPortNumber , int iBaudRate ,
			string strParity , int iByteSize , int iStopBit) {
				// Does nothing when the port is already open. Settings are joined as
				// baud,parity,data,stop, e.g. 9600,N,8,1, and RThreshold 1 raises OnComm for every
				// received character. A COM error resets to DISCONNECTED and is shown to the user.
				try {
					if(this.axMSComm1.PortOpen.Equals(false)) {
						this.axMSComm1.OutBufferCount = 0x00;
						this.axMSComm1.InBufferCount = 0x00;
						this.axMSComm1.RThreshold = 1;
						this.axMSComm1.CommPort = sComPortNumber;
						this.axMSComm1.Settings =	iBaudRate + "," +
							strParity + "," +
							iByteSize + "," +
							iStopBit;
						this.axMSComm1.PortOpen = true;

						ChangeStateMain(StateMain.CONNECTED);
					}
				} catch(System.Runtime.InteropServices.COMException Err) {
					trace.LogTrace("AxMSComm_OpenPort:: " + Err.Message + Err.StackTrace);
					ChangeStateMain(StateMain.DISCONNECTED);
					MessageBox.Show(Err.Message);
				}
		}
		
		/// <summary>
		/// シリアルポートを閉じる
		/// </summary>
		private void AxMSComm_ClosePort() {
			// Sets DISCONNECTED only when the port was open.
			try {
				if(this.axMSComm1.PortOpen.Equals(true)) {
					this.axMSComm1.PortOpen = false;
					ChangeStateMain(StateMain.DISCONNECTED);
				}
			}
			catch (System.Runtime.InteropServices.COMException Err)
			{
				trace.LogTrace("AxMSComm_ClosePort:: " + Err.Message + Err.StackTrace);
			}
		}

		#endregion

		#region フォームイベント

		/// <summary>
		/// A receive event takes the whole input buffer, passes it through ConvertReturnCode,
		/// appends it to the log, and feeds it to the protocol only while CONNECTED; in other
		/// states received text is only logged.
		/// </summary>
		private void axMSComm1_OnComm_1(object sender, System.EventArgs e) {
			switch(axMSComm1.CommEvent) {
				case (int)MSCommLib.OnCommConstants.comEvReceive:	// 返答コードと、各制御コントロールからのデータを整形、valに格納
					string val = "";
					val = (string)axMSComm1.Input;
					val = boardSettingProtocol.ConvertReturnCode(val);
					SetLogText(val);
					if(currStateMain.Equals(StateMain.CONNECTED)) {
						boardSettingProtocol.SetRecvBuff(val);
					}
					break;
			}
		}
		#endregion

		/// <summary>
		/// メインフォーム状態の変更と、リストボックスの[送信]ボタンの表示・非表示を行う
		/// </summary>
		private void ChangeStateMain(StateMain state) {
			// prevStateMain takes the current state on every call, even when the requested change
			// is refused. CONNECTED needs CONNECTING before it and enters CMD_MODE; CONNECTING
			// needs DISCONNECTED and resets the protocol; DISCONNECTING needs CONNECTED and clears
			// the tree and edit area; DISCONNECTED is always accepted, closes the port, clears the
			// globals and resets the version panels.
			prevStateMain = currStateMain;
			trace.LogTrace("ChangeStateMain:: "+
				Enum.GetName(typeof(StateMain), currStateMain) +
				" --> " + Enum.GetName(typeof(StateMain), state));

			switch(state) {
				case StateMain.CONNECTED:	// 接続完了
					if(this.prevStateMain.Equals(StateMain.CONNECTING)) {
						this.tbtConnect.Text = MyConfig.Disconnect;
						this.tbtConnect.ImageIndex  = 11;
						this.stbPnlInfo.Text = "";
						this.stbPnlComState.Text = MyConfig.Connect;
						this.stbPnlComSettings.Text = this.axMSComm1.Settings.Replace("," , "-").ToUpper();
						currStateMain = state;
						ChangeStateConnected(StateConnected.CMD_MODE);
					}
					break;
				case StateMain.CONNECTING:	// 接続中
					if(prevStateMain.Equals(StateMain.DISCONNECTED)) {
						currStateMain = state;
						this.rocsLogin = false;
						boardSettingProtocol.ResetConnection();
					}
					break;
				case StateMain.DISCONNECTED:	// 切断
					// Coming from DISCONNECTING, the tree and edit area were already cleared
					// there.
					if(!prevStateMain.Equals(StateMain.DISCONNECTING)) {
						this.rocsLogin = false;
						tvMenu.Enabled = false;
						tvMenu.Nodes.Clear();
						grpEditArea.Invalidate();
						grpEditArea.Controls.Clear();
		                LblDataGroupComment.Text = "";
					}
					try {
						if(this.axMSComm1.PortOpen) {
							this.axMSComm1.PortOpen = false;
						}
					} catch(System.Runtime.InteropServices.COMException Err) {
						trace.LogTrace("ChangeStateMain - Disconnected:: " + Err.ToString());
					}
					this.tbtConnect.Text = MyConfig.Connect;
					tbtConnect.ImageIndex  = 0;
					this.stbPnlInfo.Text = "";
					this.stbPnlComState.Text = MyConfig.Disconnect;
					this.stbPnlComSettings.Text = "";
					currStateMain = state;
					ClearGlobals();
					ShowVersion_RocsInfo(null);
					ShowVersion_FileInfo();
					break;
				case StateMain.DISCONNECTING:	// 切断処理中
					if(prevStateMain.Equals(StateMain.CONNECTED)) {
						currStateMain = state;
						this.rocsLogin = false;
						tvMenu.Enabled = false;
						tvMenu.Nodes.Clear();
						grpEditArea.Invalidate();
						grpEditArea.Controls.Clear();
						LblDataGroupComment.Text = "";
					}
					break;
				default:
					this.rocsLogin = false;
					tvMenu.Enabled = false;
					tvMenu.Nodes.Clear();
					grpEditArea.Invalidate();
					grpEditArea.Controls.Clear();
					LblDataGroupComment.Text = "";

					try {
						if(this.axMSComm1.PortOpen) {
							this.axMSComm1.PortOpen = false;
						}
					} catch(System.Runtime.InteropServices.COMException Err) {
						trace.LogTrace("ChangeStateMain - Disconnected:: " + Err.ToString());
					}
					stbPnlComState.Text = MyConfig.Disconnect;
					tbtConnect.Text = MyConfig.Connect;
					tbtConnect.ImageIndex  = 0;
					this.stbPnlInfo.Text = "";
					currStateMain = StateMain.DISCONNECTED;
					ClearGlobals();
					ShowVersion_RocsInfo(null);
					ShowVersion_FileInfo();
					break;
			}
		}

		/// <summary>
		/// ボード接続後の作業ステートを切り替える
		/// </summary>
		private void ChangeStateConnected(StateConnected state) {
			// Works only while connected. A second IDLE_MODE in a row, meaning a timeout while
			// already idle, closes the connection.
			prevStateConnected = currStateConnected;
			if(currStateMain.Equals(StateMain.CONNECTED)) {
				this.trace.LogTrace("ChangeStateConnected:: "+ Enum.GetName(typeof(StateConnected), currStateConnected) + " --> " + Enum.GetName(typeof(StateConnected), state));
                switch(state) {
                    case StateConnected.CMD_MODE:
                        currStateConnected = state;
                        break;
                    case StateConnected.IDLE_MODE:
                        if(this.prevStateConnected.Equals(StateConnected.IDLE_MODE)) {
                            ChangeStateMain(StateMain.DISCONNECTING);
                            AxMSComm_ClosePort();
                        } else {
                            currStateConnected = state;
                        }
                        break;
					case StateConnected.RUN_MODE:
						currStateConnected = state;
						break;
					default:
						currStateConnected = StateConnected.IDLE_MODE;
						break;
				}
			}
		}
		
		/// <summary>
		/// システムログ表示の追加と、
		/// テキストボックスがオーバーしたらクリアする
		/// </summary>
		private void SetLogText(string val) {
			// 受信ログ格納
			txtMsg.AppendText(val);
			// Once the log passes 28000 characters, the 4000 characters after the first one are
			// removed; the caret then moves to the end so the newest text stays visible.
			if(txtMsg.TextLength > 28000) {
				txtMsg.Text = txtMsg.Text.Remove(1 , 4000);
			}
			txtMsg.SelectionStart = txtMsg.TextLength;
			txtMsg.Select();
			trace.LogTrace("RCVD:" + val);
		}

		/// <summary>
		/// configファイルの変更
		/// </summary>
		private void SetConfigValue(string key , string val) {
			// Rewrites one appSettings value in the executable's .config file and saves only when
			// an add element with that key exists. XmlResolver is null, so no external resources
			// are fetched while parsing.
			string strConfPath = Application.ExecutablePath + ".config";
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(strConfPath);
			System.Xml.XmlNode node = xmlDoc["configuration"]["appSettings"];

			foreach (System.Xml.XmlNode subNode in node) {
				if(subNode.Name == "add" && subNode.Attributes.GetNamedItem("key").Value == key) {
					subNode.Attributes.GetNamedItem("value").Value = val;
					xmlDoc.Save(strConfPath);
					return;
				}
			}
		}
		/// <summary>
		/// ボードから取得した情報を設定
		/// </summary>
		private void SetGlobals(JALLENIXConfSettings.BoardTypeListRow boardTypeList) {
            // Copies the board entry into the form's globals. Example: EPROMSize 8 gives romSize
            // 8192. Download programs keep their earlier values when the entry has none, and a
            // null password becomes empty.
            this.selectedBoardID = boardTypeList.BoardID;
            this.romSize = 1024 * boardTypeList.EPROMSize;
			if(!boardTypeList.IsBootProgramNull()) {
				dlBootProgram = boardTypeList.BootProgram;
			}
			if(!boardTypeList.IsDownloadProgramNull()) {
				dlDownloadProgram = boardTypeList.DownloadProgram;
			}
			if(!boardTypeList.IsPasswordNull()) {
				this.boardSettingProtocol.LoginPassword = boardTypeList.Password;
			}else{
				this.boardSettingProtocol.LoginPassword = "";
			}
			xmlFormatVersion = boardTypeList.FormatVersion;
			defineVersion = boardTypeList.DefineVersion;
			dontWaitPwdPrompt = boardTypeList.PasswordNoWait;
			boardIdCheck = boardTypeList.CheckSystemNumber;
			byteOrder = boardTypeList.ByteOrder;
			boardSettingProtocol.Endianness = (BoardSettingProtocol.ByteOrder)byteOrder;
		}
		/// <summary>
		/// ボードから取得した情報リセット
		/// </summary>
		private void ClearGlobals() {
			// Empties the board values on disconnect; byte order, the identifier check and the
			// password keep their values until the next SetGlobals.
			selectedBoardID = "";
			romSize = 0;
			dlBootProgram = "";
			dlDownloadProgram = "";
			xmlFormatVersion = "";
			defineVersion = "";
		}

		private void GetBoardConfigurationFiles() {
			// Reads every file in the conf folder into one dataset; rows added by each file get
			// that file's path as ConfFileName, which the finally block does even when reading
			// throws. Entries sharing a board name are then reduced by
			// FilterSimilarBoardConfigFiles.
			string[] files = System.IO.Directory.GetFiles(Application.StartupPath + "\\conf");
			int rowCounter = 0;
			foreach (string file in files) {
				try {
					try {
						//　カタログ型番リスト
						jallenixConfSettings1.ReadXml(file ,XmlReadMode.IgnoreSchema);
					} catch(Exception Err) {
						this.PrintAllErrs("FILESBOUADLIST_"+ file +": "+ Err.Message);
					}
				}
				finally {
					for(; rowCounter < this.jallenixConfSettings1.BoardTypeList.Rows.Count ; rowCounter++) {
						this.jallenixConfSettings1.BoardTypeList[rowCounter].ConfFileName = file;
					}
				}
			}
			FilterSimilarBoardConfigFiles();
		}

		/// <summary>
		/// フォーム上部表示のバージョン情報処理
		/// </summary>
		private void ShowVersion_TitleBar() {
			// Appends the executable's file version to the caption.
			System.Diagnostics.FileVersionInfo ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
			this.Text += " ver." + ver.FileVersion;
		}
		/// <summary>
		/// 左下ROCS-AGENT側のバージョン情報処理
		/// </summary>
		private void ShowVersion_RocsInfo(string strVersion){
			// Shows identifier and version as "ID - version"; null clears the label.
			string rocsVerInfo = actualBoardID + " - ";
			if(strVersion == null) {
				rocsVerInfo = "";
			} else {
				rocsVerInfo += strVersion.Trim();
			}
            LblRocsAgentInfo.Text = rocsVerInfo;
			this.Refresh();
		}
		/// <summary>
		/// 左下PCツール側のバージョン情報処理
		/// </summary>
		private void ShowVersion_FileInfo() {
			// Joins tool, format, define and protocol versions, each with a dot after two
			// characters, e.g. "0200" as "02.00"; while disconnected the board parts are shown as
			// question marks.
			string fileVerInfo = appConfigVer.Insert(2, ".");
			if(currStateMain == StateMain.CONNECTED) {
				fileVerInfo += " - " + xmlFormatVersion.Insert(2, ".")
					+ ", " + defineVersion.Insert(2, ".")
					+ " - " + boardSettingProtocol.Version.Insert(2, ".");
			} else {
				fileVerInfo += " - ??.??, ??.?? - ??.??";
			}
			stbPnlVerInfo.Text = fileVerInfo;
			this.Refresh();
		}

		#region ボードとの連携メソッド

		/// <summary>
		/// システムコンフィグからデータを読み込む
		/// </summary>
		private void boardSettingProtocol_OnRecvData(int address, string val) {
			// Each data reply updates the controls or the backup image; during a parameter save it
			// also advances progress by the reply's byte count, two hex characters per byte, and
			// closes the dialog when PerformStep reports the end.
			ReadDataControlsSet(address , val);
			// プログレスバー処理
			if(flgParamSaving && frmProgressBar.PerformStep(val.Length / 2)) {
				flgParamSaving = false;
				frmProgressBar.Dispose();
			}
		}


		/// <summary>
		/// コマンドの応答をコントロールへ反映する
		/// </summary>
		private void boardSettingProtocol_OnRecvCommandData(string command, string val) {
			ReadDataControlsSet(command , val);
		}
		private void boardSettingProtocol_OnRecvCommandPrompt() {
			// A prompt after a timeout brings the connection back to CMD_MODE. During a bank save
			// or image load each prompt is one progress step, and completion clears both flags and
			// closes the dialog.
			if(currStateConnected.Equals(StateConnected.IDLE_MODE)){
				ChangeStateConnected(StateConnected.CMD_MODE);
			}
			// プログレスバー処理
			if(flgLoading || flgSaving) {
				if(frmProgressBar.PerformStep()) {
					flgLoading = false;
					flgSaving = false;
					frmProgressBar.Dispose();
				}
			}
		}

		/// <summary>
		/// 次のコマンド制御をボードに送信する
		/// </summary>
		/// <param name="nextCommand">コマンド文字列</param>
		private void boardSettingProtocol_OnCommandSendOK(string nextCommand) {
			// Sends the next command one character at a time with a 1 ms pause between characters.
			// A command starting with ### is shown in the first command-list label instead, and
			// only its trailing line ending is sent, or the whole remaining text when it has none.
			string sendItem = nextCommand;
			try {			
				if(axMSComm1.PortOpen) {
					trace.LogTrace("SEND:" + sendItem);
					//特定の値でなら、Labelに文字列で表示する
					if(sendItem.StartsWith("###")){
						sendItem = nextCommand.Replace("###","");
						ReadDataControlsSet(sendItem);
						if(sendItem.EndsWith("\r\n")){
							sendItem = "\r\n";
						} else if(sendItem.EndsWith("\n")){
							sendItem = "\n";
						} else if(sendItem.EndsWith("\r")){
							sendItem = "\r";
						}
					}
					
					char[] strItem = sendItem.ToCharArray();
					foreach (char o in strItem) {
						System.Threading.Thread.Sleep(1);
						axMSComm1.Output = o.ToString();
					}
				}
			} 
			catch(Exception err) {
				trace.LogTrace("boardSettingProtocol_OnCommandSendOK:: "+ err.Message +"\n"+ err.Source +"\n"+ err.StackTrace);
			}
		}
		/// <summary>
		/// ログイン
		/// ・ボードのバージョン調査
		/// ・システム名（識別文字列）調査
		/// </summary>
		private void boardSettingProtocol_OnLogin() {
			// Runs once per connection: queues the system and version queries, enables the tree
			// and enters CMD_MODE.
			if(rocsLogin.Equals(false)) {
				this.boardSettingProtocol.SetSendBuff(this.boardSettingProtocol.CommandBuildDataReadCommand("system"));
				boardSettingProtocol.SetSendBuff(boardSettingProtocol.CommandBuildDataReadCommand("version"));
				tvMenu.Enabled = true;
				rocsLogin = true;
				this.stbPnlInfo.Text = MyConfig.LoginDone;
				ChangeStateConnected(StateConnected.CMD_MODE);
			}
		}
		/// <summary>
		/// システム名（識別文字列）調査のコールバック
		/// </summary>
		private void boardSettingProtocol_OnGetSystemType(string systemType) {
			// Compared with the selected board ID only once per login. With the built-in company
			// code the user may choose to stay connected; with any other code a mismatch always
			// disconnects.
			actualBoardID = systemType;
			if(boardIdCheck) {
				boardIdCheck = false;
				if(!systemType.Equals(this.selectedBoardID)) {
					if(MyConfig.CompanyCode.Equals(MyConfig.COMPANY_JALLENIX)) {
						DialogResult result = MessageBox.Show("選択されている形式が違います。" +" [" + systemType.ToString() +"]" + "\n" +  "切断しますか？", "選択エラー", MessageBoxButtons.YesNo);
						if(result.Equals(DialogResult.Yes)) {
							ConnectOrDisconnect();
						}
					} else {
						MessageBox.Show("選択されている形式が違います。" +" [" + systemType.ToString() +"]" + "\n" +  "切断します", "選択エラー", MessageBoxButtons.OK);
						ConnectOrDisconnect();
					}
				}
				
			}
			ShowVersion_FileInfo();
		}

		/// <summary>
		/// ボードのバージョン情報を表示する
		/// </summary>
		/// <param name="version">ボードのバージョン</param>
		private void boardSettingProtocol_OnGetVersion(string version) {
			ShowVersion_RocsInfo(version);
		}
		/// <summary>
		/// タイムアウト時にアイドル状態へ移行する
		/// </summary>
		private void boardSettingProtocol_OnTimeOut() {
			// Every timeout moves to IDLE_MODE; ChangeStateConnected disconnects on the second one
			// in a row.
			ChangeStateConnected(StateConnected.IDLE_MODE);
		}
		#endregion

		/// <summary>
		/// エラー内容をログに出力する
		/// </summary>
		private void PrintAllErrs(string strMsg) {
			trace.LogTrace(strMsg);
		}

		private void PrintControlProperties(params string[] arg) {
		}
	}
}
