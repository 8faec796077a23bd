/*
 * Loads the settings XML named by MyConfig.SettingConfigurationFile into a typed DataSet when the
 * form loads. It shows the DataSet's BoardTypeList table in a grid bound at design time, and the
 * Save menu writes the whole DataSet back to the same file. Reading happens in the Load handler,
 * so the grid stays empty until the form has loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JALLENIX.Lib;

namespace JALLENIX.Tools.LocalConfTool
{
	/// <summary>
	/// FrmMasterSetting の概要の説明です。
	/// </summary>
	public class FrmMasterSetting : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuExit;
		private System.Windows.Forms.MenuItem menuSave;

		private JALLENIXConfSettings jallenixConfSettings1;


		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmMasterSetting()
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void ReadSettingXML(){
			jallenixConfSettings1.ReadXml(MyConfig.SettingConfigurationFile);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.jallenixConfSettings1 = new JALLENIX.Tools.LocalConfTool.JALLENIXConfSettings();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuSave = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jallenixConfSettings1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolBar1
			// 
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(808, 42);
			this.toolBar1.TabIndex = 0;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.jallenixConfSettings1.BoardTypeList;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(0, 42);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(808, 435);
			this.dataGrid1.TabIndex = 1;
			this.dataGrid1.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dataGrid1_Navigate);
			// 
			// jallenixConfSettings1
			// 
			this.jallenixConfSettings1.DataSetName = "JALLENIXConfSettings";
			this.jallenixConfSettings1.Locale = new System.Globalization.CultureInfo("ja-JP");
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuExit,
																					   this.menuSave});
			// 
			// menuExit
			// 
			this.menuExit.Index = 0;
			this.menuExit.Text = "Exit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuSave
			// 
			this.menuSave.Index = 1;
			this.menuSave.Text = "Save";
			this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
			// 
			// FrmMasterSetting
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(808, 477);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.toolBar1);
			this.Menu = this.mainMenu1;
			this.Name = "FrmMasterSetting";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "定義ファイル編集";
			this.Load += new System.EventHandler(this.FrmMasterSetting_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jallenixConfSettings1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void dataGrid1_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
		
		}

		private void menuSave_Click(object sender, System.EventArgs e)
		{
			// Nothing is written and no message appears when no row was added, changed or deleted
			// since the last load or save.
			if(jallenixConfSettings1.HasChanges()){

				// The changes are accepted only once written, so a Save whose write failed can be
				// made again; a second Save with no new edits does nothing.
				jallenixConfSettings1.WriteXml(MyConfig.SettingConfigurationFile);
				jallenixConfSettings1.AcceptChanges();

				MessageBox.Show(this,"保存しました");
			}
		}

		private void menuExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void FrmMasterSetting_Load(object sender, System.EventArgs e)
		{
			ReadSettingXML();
			jallenixConfSettings1.DefaultViewManager.CreateDataView(jallenixConfSettings1.BoardTypeList);
		}
	}
}
