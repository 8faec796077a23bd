/*
 * Copies the XML file that the caller places in path into the conf folder under the program's
 * startup folder, then shows a confirmation. The caller must set path before showing the form,
 * because all of this happens in Load. The OK button ends the whole application, not only this
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using JALLENIX.Lib;

namespace JALLENIX.Tools.LocalConfTool
{
	/// <summary>
	/// FrmUpdate の概要の説明です。
	/// </summary>
	public class FrmUpdate : System.Windows.Forms.Form
	{
		public string confDirPath="";
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label lblMessage;

		public string path;

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmUpdate()
		{
			//
			// Windows フォーム デザイナのサポートに必要です。
			//
			InitializeComponent();
		}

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

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(248, 192);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(112, 32);
			this.button1.TabIndex = 0;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(24, 16);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(320, 152);
			this.lblMessage.TabIndex = 1;
			// 
			// FrmUpdate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(370, 231);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FrmUpdate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "JALLENIX Setting Tool";
			this.Load += new System.EventHandler(this.Update_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void Update_Load(object sender, System.EventArgs e)
		{
			//取込むXMLファイルのパスの設定

			this.confDirPath = Application.StartupPath+"\\conf\\"+System.IO.Path.GetFileNameWithoutExtension(this.path) + ".xml";

			//XMLファイルを取込んだメッセージの設定

			this.lblMessage.Text = "「"+System.IO.Path.GetFileName(this.path) + "」を取り込みました";

			//選択されたXMLファイルをConfフォルダへコピーする
			System.IO.File.Copy(this.path,confDirPath,true);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
	}
}
