using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace JALLENIX.Tools.LocalConfTool
{
	public class StartUp
	{
		public StartUp()
		{
		}
		[STAThread]
		static void Main(string[] args)
		{
            bool isUpdate = false;

            // Add the event handler for handling UI thread exceptions to the event
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            try{
                if (args.Length > 0)
                {//アップデータサーバーより起動
                    if (args[0].EndsWith(".nlebc"))
                    {//パッチデータの適用
                        FrmUpdate frm = new FrmUpdate();
                        frm.path = args[0];
                        frm.ShowDialog();
                        return;
                    }
                    string tDir = "";
                    string sDir = "";
                    string dDir = "";
                    //
                    if (args[0].StartsWith("/tdir:"))
                    { //コピー先
                        tDir = args[0].Substring(6) + "conf\\";
                        if(Directory.Exists(tDir) == false)
                            tDir = "";
                    }
                    if (args.Length > 1 && args[1].StartsWith("/sdir:"))
                    { //コピー元
                        sDir = args[1].Substring(6) + "conf\\";
                        dDir = args[1].Substring(6) + "del\\";
                        if(Directory.Exists(sDir) == false)
                            sDir = "";
                        if (Directory.Exists(dDir) == false)
                            dDir = "";
                    }
                    //
                    if (tDir.Length > 0 && sDir.Length > 0)
                    {
                        //不要なファイルを削除
                        if (dDir != "")
                        {
                            string[] delFiles = Directory.GetFiles(dDir);//del
                            foreach (string file in delFiles)
                            {
                                if (File.Exists(file)
                                    && File.Exists(tDir + Path.GetFileName(file)))
                                { //読み込み専用のファイルを上書き
                                    File.SetAttributes(tDir + Path.GetFileName(file), FileAttributes.Normal);
                                    File.Delete(tDir + Path.GetFileName(file));//削除
                                }
                            }
                        }
                        //ファイルを上書き
                        string[] files = Directory.GetFiles(sDir);//conf
                        foreach (string file in files)
                        {
                            if(File.Exists(file))
                            {
                                if (File.Exists(tDir + Path.GetFileName(file)))
                                {
                                    File.SetAttributes(tDir + Path.GetFileName(file), FileAttributes.Normal);
                                }
                                File.Copy(file, tDir + Path.GetFileName(file), true);
                            }   
                        }
                        isUpdate = true;
                    }
                }
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                Application.Exit();
                return;
            }
            if(isUpdate == false)
            {
                frmConfMain frm = new frmConfMain();
                frm.ShowDialog();
            }
            else
            {
                Application.Exit();
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message + "\r\n" + e.Exception.StackTrace, e.Exception.Source);
        }
    }
}
