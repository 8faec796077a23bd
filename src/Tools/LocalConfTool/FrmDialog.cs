/*
 * Shows a small window in one of two modes, chosen by the constructor that is called. In progress
 * mode the caller advances a bar with PerformStep, and the window refuses to close. In comment
 * mode a SAVE action lets the user edit a comment in a text box and a LOAD action only displays
 * it, with OK and Cancel recording the outcome. InitializeComponent sets up only the bare form,
 * and SetProgressDialog or SetCommentDialog then builds the controls of the chosen mode, so the
 * other mode's controls stay null. After the window closes, the caller reads DlgResult and
 * CommentString.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JALLENIX.Tools.LocalConfTool
{
	/// <summary>
	/// プログレスバー追加ダイアログ
	/// </summary>
	public class FrmDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Picks the title and, in comment mode, whether the comment is editable (SAVE) or only
		/// shown (LOAD); ATBP sets neither a title nor a comment control.
		/// </summary>
		public enum Action{ATBP,SAVE,LOAD}

		private System.Windows.Forms.TextBox txtIO;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblDisplay;
		private System.Windows.Forms.ProgressBar pBar;
		private System.Windows.Forms.Label lblVersion;
		private Action currentAction = Action.ATBP;
		/// <summary>
		/// True only in progress mode; the Closing handler relies on it to cancel every close.
		/// </summary>
		private bool isProgressBar = false;
		/// <summary>
		/// Stays Cancel unless OK is clicked, so closing the window any other way reports Cancel.
		/// </summary>
		private DialogResult dlgResult = DialogResult.Cancel;

		public DialogResult DlgResult { get { return dlgResult; } }

		/// <summary>
		/// Holds the comment passed in; after OK on SAVE it holds the edited text, and after Cancel
		/// it is empty.
		/// </summary>
		private string commentStr = "";

		public string CommentString { get { return commentStr; } }


		/// <summary>
		/// プログレスバー付きのダイアログを呼びます
		/// </summary>
		/// <param name="pBarMaxValue"></param>
		/// <param name="pBarStep"></param>
		/// <param name="act"></param>
		/// <param name="version"></param>
		public FrmDialog(int pBarMaxValue, int pBarStep, Action act, string version)
		{
			InitializeComponent();
			this.currentAction = act;
			this.isProgressBar = true;
			// Creates pBar, so the Step and Maximum settings below must come after this call; they
			// overwrite the step of 16 set inside it.
			SetProgressDialog(version);
            this.pBar.Step = pBarStep;
            this.pBar.Maximum = pBarMaxValue;
            this.pBar.Minimum = 0;
            // A step of 15 lowers the maximum by 32; for example, a pBarMaxValue of 512 leaves a
            // maximum of 480, which is exactly 32 steps of 15.
            if(this.pBar.Step == 15)
            {
                this.pBar.Maximum -= 32;
            }
		}

		/// <summary>
		/// コメント付きのダイアログを呼びます
		/// </summary>
		/// <param name="act"></param>
		/// <param name="comment"></param>
		public FrmDialog(Action act, string comment)
		{
			InitializeComponent();
			this.currentAction = act;
			this.isProgressBar = false;
			this.commentStr = comment;
			SetCommentDialog();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposing ends a progress dialog shown with ShowDialog (Mono's modal loop needs Close).
			if(disposing && this.Modal)
			{
				this.isProgressBar = false;
				this.Close();
			}
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmDialog));
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(300, 103);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDialog";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmProgressBar_Closing);
            
		}
		#endregion

		/// <summary>
		/// プログレスバー表示ダイアログの作成
		/// </summary>
		private void SetProgressDialog(string version)
		{
			if(this.currentAction.Equals(Action.SAVE)) this.Text = MyConfig.SaveProgressBar;
			if(this.currentAction.Equals(Action.LOAD)) this.Text = MyConfig.LoadProgressBar;

			//ProgressBarの作成
			this.pBar = new System.Windows.Forms.ProgressBar();
			this.pBar.Location = new System.Drawing.Point(7,64);
			this.pBar.Name = "pBar";
			this.pBar.Size = new System.Drawing.Size(288, 23);
			this.pBar.Step = 16;
			this.Controls.Add(this.pBar);

			//ラベルの作成
			this.lblDisplay = new System.Windows.Forms.Label();
			this.lblDisplay.Location = new System.Drawing.Point(9,11);
			this.lblDisplay.Name = "lblDisplay";
			this.lblDisplay.Size = new System.Drawing.Size(287, 13);
			this.lblDisplay.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblDisplay.Text = "0%";
			this.Controls.Add(this.lblDisplay);

			//バージョンラベルの作成
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblVersion.Location = new System.Drawing.Point(9,33);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(287, 13);
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblVersion.Text = "(" + version + ")";
			this.Controls.Add(this.lblVersion);
			this.Refresh();
		}

		/// <summary>
		/// コメント表示ダイアログの作成
		/// </summary>
		private void SetCommentDialog()
		{
			// Only SAVE and LOAD build a comment control; for any other action, just the two
			// buttons are added.
			if(this.currentAction.Equals(Action.SAVE))
			{
				this.txtIO = new TextBox();
				this.txtIO.Location = new Point(9,11);
				this.txtIO.BackColor = SystemColors.ActiveCaptionText;
				this.txtIO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; 
				this.txtIO.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
				this.txtIO.MaxLength = 65535;
				this.txtIO.Multiline = true;
				this.txtIO.Name = "txtIO";
				this.txtIO.Size = new Size(280,80);
				this.txtIO.Text = this.commentStr;
				this.txtIO.ReadOnly = false;
				this.txtIO.Enabled = true;
				this.Controls.Add(this.txtIO);
				this.Text = MyConfig.SaveProgressBar;
				this.ClientSize = new Size(300,135);
			}

			if(this.currentAction.Equals(Action.LOAD))
			{
				this.lblDisplay = new Label();
				this.lblDisplay.Location = new Point(9,11);
				this.lblDisplay.Name = "lblDisplay";
				this.lblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.lblDisplay.AutoSize = true;
				this.lblDisplay.Text = this.CommentString;
				this.Controls.Add(this.lblDisplay);
				this.Text = MyConfig.LoadProgressBar;
				// The label uses AutoSize, so its size already fits the comment; the window is
				// made 50 pixels wider and 110 taller than the label, and no smaller than the
				// SAVE dialog, to leave room for the buttons.
				this.ClientSize = new System.Drawing.Size(Math.Max(this.lblDisplay.Size.Width+50,300),Math.Max(this.lblDisplay.Size.Height+110,135));
			}

			//OK,Cancelボタンの作成
			this.btnOK = new Button();
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(128,104);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.Controls.Add(this.btnOK);
			this.btnOK.Click +=new EventHandler(btnOK_Click);

			this.btnCancel = new Button();
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(216,104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.Controls.Add(this.btnCancel);
			this.btnCancel.Click +=new EventHandler(btnCancel_Click);
			this.Refresh();
		}

		/// <summary>
		/// プログレスバーの値を1つ進めます
		/// </summary>
		/// <returns></returns>
		public bool PerformStep()
		{
            this.pBar.PerformStep();
            // Integer percentage of the maximum, so Maximum must be above zero; for example, Value
            // 48 of Maximum 480 gives 10%.
            int per = this.pBar.Value * 100 / this.pBar.Maximum;
            this.lblDisplay.Text = per.ToString() + "%";
			this.Refresh();

            // On reaching the maximum the bar resets to 0 and the method returns true, while the
            // label keeps showing 100%.
            if (this.pBar.Value >= this.pBar.Maximum)
            {
                this.pBar.Value = 0;
                return true;
            }
			else return false;
		}

		/// <summary>
		/// プログレスバーの値を引数の数だけ進めます
		/// </summary>
		/// <param name="count"></param>
		/// <returns></returns>
		public bool PerformStep(int count)
		{
			// Advances up to count steps but stops at the first step that reaches the maximum, so
			// no steps are carried past the reset; a count of zero or less returns false without
			// stepping.
			bool rtn = false;
			for(int i=0;i<count;i++)
			{
				rtn = this.PerformStep();
				if(rtn) break;
			}
			return rtn;
		}

		/// <summary>
		/// プログレスバーがクローズするのを防ぎます。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmProgressBar_Closing(object sender, CancelEventArgs e)
		{
			// Cancels every close request in progress mode, whether it comes from the user or from
			// Close().
			if(this.isProgressBar)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// ダイアログのOKボタンがクリックされた時の処理です
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if(this.currentAction.Equals(Action.SAVE))
			{
				// Only SAVE has the text box, so the edited comment is copied only then; LOAD
				// keeps the comment it was given.
				this.commentStr = this.txtIO.Text;
			}
			this.dlgResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// ダイアログのキャンセルボタンがクリックされた時の処理です
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel discards the comment, so CommentString returns an empty string afterwards.
			this.commentStr = "";
			this.dlgResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
