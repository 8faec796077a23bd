/*
 * Converts between typed text and hexadecimal character codes: btExec writes each character of
 * txtString into txtAscii as hex, button1 reads txtAscii back two digits at a time into txtString,
 * and button2 plays a sound file from the program folder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JALLENIX.Tools.LocalConfTool
{
	public class FrmAToHex : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtString;
		private System.Windows.Forms.Button btExec;
		private System.Windows.Forms.TextBox txtAscii;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmAToHex()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		[STAThread]
		static void Main() 
		{
			Application.Run(new FrmAToHex());
		}


		/// <summary>
		/// Clean up any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.txtString = new System.Windows.Forms.TextBox();
            this.txtAscii = new System.Windows.Forms.TextBox();
            this.btExec = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtString
            // 
            this.txtString.Location = new System.Drawing.Point(40, 40);
            this.txtString.Name = "txtString";
            this.txtString.Size = new System.Drawing.Size(312, 19);
            this.txtString.TabIndex = 0;
            this.txtString.Text = "";
            // 
            // txtAscii
            // 
            this.txtAscii.Location = new System.Drawing.Point(40, 88);
            this.txtAscii.Name = "txtAscii";
            this.txtAscii.Size = new System.Drawing.Size(312, 19);
            this.txtAscii.TabIndex = 1;
            this.txtAscii.Text = "";
            // 
            // btExec
            // 
            this.btExec.Location = new System.Drawing.Point(296, 144);
            this.btExec.Name = "btExec";
            this.btExec.TabIndex = 2;
            this.btExec.Text = "C=>A";
            this.btExec.Click += new System.EventHandler(this.btExec_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(160, 144);
            this.button1.Name = "button1";
            this.button1.TabIndex = 3;
            this.button1.Text = "A=>C";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(24, 144);
            this.button2.Name = "button2";
            this.button2.TabIndex = 4;
            this.button2.Text = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FrmAToHex
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(424, 189);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btExec);
            this.Controls.Add(this.txtAscii);
            this.Controls.Add(this.txtString);
            this.Name = "FrmAToHex";
            this.Text = "AToHex";
            this.Load += new System.EventHandler(this.FrmAToHex_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Each character's code is written as uppercase hex with at least two digits, so "AB"
        /// gives "4142"; codes above 255 take three or four digits.
        /// </summary>
        private void btExec_Click(object sender, System.EventArgs e) {
            txtAscii.Text = "";
            for(int i=0; i<txtString.Text.Length; i++) {
                txtAscii.Text += ((int)txtString.Text[i]).ToString("X2");
            }

        }

        private void FrmAToHex_Load(object sender, System.EventArgs e)
        {
        
        }

        private void button1_Click(object sender, System.EventArgs e) {
            txtString.Text = "";
            // Reads two digits per step, so "4142" gives bytes 0x41 and 0x42, producing "AB"; a
            // trailing odd digit or a non-hex pair throws and is skipped by the empty catch.
            for(int i=0; i<txtAscii.Text.Length; i+=2) {
                try {
                    byte a = Convert.ToByte( txtAscii.Text.Substring(i,2),16);
                    txtString.Text += ((char)a).ToString();
                }catch{}
            }
        }

        private void button2_Click(object sender, System.EventArgs e) {
            Lib.SoundPlay s = new JALLENIX.Lib.SoundPlay();
            // The file is looked up in the folder the program started from.
            s.Play(Application.StartupPath+@"\taro12s.wav");
        }
    }
}
