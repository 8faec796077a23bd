/*
 * Asks how to disconnect through three radio buttons whose Tag strings match the DisconnectOption
 * names, and exposes the checked choice through Option. The choice to end only the application is
 * hidden unless the company code is "JALLENIX".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;

namespace JALLENIX.Tools.LocalConfTool
{
	/// <summary>
	/// FrmLogout の概要の説明です。
	/// </summary>
	public class FrmLogout : System.Windows.Forms.Form
	{
		public enum DisconnectOption
		{ //切断の種類
			RUNAPP_CLOSECOM = 1, //アプケーション終了・COMポート開放
			RUNAPP          = 2, //アプケーション終了
			CLOSECOM        = 3	 //COMポート開放
		} 
		/// <summary>
		/// Starts equal to the radio button checked in InitializeComponent, so Option holds a valid
		/// value even if the user changes nothing.
		/// </summary>
		private DisconnectOption option = DisconnectOption.RUNAPP_CLOSECOM;
		private System.Windows.Forms.RadioButton rbRunApp_CloseCom;
		private System.Windows.Forms.RadioButton rbRunApp_Only;
		private System.Windows.Forms.RadioButton rbCloseCom;
		protected System.Windows.Forms.Button btnOK;
		protected System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DisconnectOption Option { get{ return this.option; } }

		public FrmLogout(string strCompanyCD)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//日本語表示にする
			this.Text = MyConfig.Disconnect;
			// Set after InitializeComponent so that these captions replace the app-settings texts
			// loaded there.
			this.rbRunApp_CloseCom.Text = MyConfig.DisconnectRunAppClosePort;
			this.rbRunApp_Only.Text = MyConfig.DisconnectRunApp;
			this.rbCloseCom.Text = MyConfig.DisconnectClosePort;

			//NLE以外は、アプリ終了ボタンを非表示にする
			if(!strCompanyCD.Equals(MyConfig.COMPANY_JALLENIX))
			{
				// Hidden, disabled and unchecked so it cannot be chosen; Option keeps its default
				// in that case.
				this.rbRunApp_Only.Visible = false;
				this.rbRunApp_Only.Enabled = false;
				this.rbRunApp_Only.Checked = false;
			}
		}
		
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			this.rbRunApp_CloseCom = new System.Windows.Forms.RadioButton();
			this.rbRunApp_Only = new System.Windows.Forms.RadioButton();
			this.rbCloseCom = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// rbRunApp_CloseCom
			// 
			this.rbRunApp_CloseCom.Checked = true;
			this.rbRunApp_CloseCom.Location = new System.Drawing.Point(40, 22);
			this.rbRunApp_CloseCom.Name = "rbRunApp_CloseCom";
			this.rbRunApp_CloseCom.Size = new System.Drawing.Size(328, 22);
			this.rbRunApp_CloseCom.TabIndex = 0;
			this.rbRunApp_CloseCom.TabStop = true;
			this.rbRunApp_CloseCom.Tag = "RUNAPP_CLOSECOM";
			this.rbRunApp_CloseCom.Text = ((string)(configurationAppSettings.GetValue("Res.Disconnect.RunAppCloseCom", typeof(string))));
			this.rbRunApp_CloseCom.CheckedChanged += new System.EventHandler(this.rbOptions_CheckedChanged);
			// 
			// rbRunApp_Only
			// 
			this.rbRunApp_Only.Location = new System.Drawing.Point(40, 81);
			this.rbRunApp_Only.Name = "rbRunApp_Only";
			this.rbRunApp_Only.Size = new System.Drawing.Size(328, 22);
			this.rbRunApp_Only.TabIndex = 1;
			this.rbRunApp_Only.Tag = "RUNAPP";
			this.rbRunApp_Only.Text = ((string)(configurationAppSettings.GetValue("Res.Disconnect.RunApp", typeof(string))));
			this.rbRunApp_Only.CheckedChanged += new System.EventHandler(this.rbOptions_CheckedChanged);
			// 
			// rbCloseCom
			// 
			this.rbCloseCom.Location = new System.Drawing.Point(40, 52);
			this.rbCloseCom.Name = "rbCloseCom";
			this.rbCloseCom.Size = new System.Drawing.Size(328, 22);
			this.rbCloseCom.TabIndex = 2;
			this.rbCloseCom.Tag = "CLOSECOM";
			this.rbCloseCom.Text = ((string)(configurationAppSettings.GetValue("Res.Disconnect.CloseCom", typeof(string))));
			this.rbCloseCom.CheckedChanged += new System.EventHandler(this.rbOptions_CheckedChanged);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(184, 133);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 22);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(288, 133);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 22);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "キャンセル";
			// 
			// FrmLogout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 167);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.rbCloseCom);
			this.Controls.Add(this.rbRunApp_Only);
			this.Controls.Add(this.rbRunApp_CloseCom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLogout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FrmLogout_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void rbOptions_CheckedChanged(object sender, System.EventArgs e)
		{
			// Raised both for the button losing the check and for the one gaining it; Enum.Parse
			// maps the Tag text, such as "CLOSECOM", to the matching member.
			this.option = (DisconnectOption)Enum.Parse(typeof(DisconnectOption),((RadioButton)sender).Tag.ToString());
		}

		private void FrmLogout_Load(object sender, System.EventArgs e)
		{
			return;
		}
	}
}
