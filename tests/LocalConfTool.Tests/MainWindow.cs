using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JALLENIX.Tools.LocalConfTool;

namespace JALLENIX.Tests
{
    /// <summary>
    /// The main window as StartUp creates it, with a board stand-in on COM1; the settings choose the
    /// first board and port 0 (COM1) at once, so Connect skips the login dialog.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly BoardLine Line;
        public readonly frmConfMain Form;

        public MainWindow(string boardId = "12AB")
        {
            Line = new BoardLine(boardId);
            Form = new frmConfMain();
            Form.Show();
            Click("tbtConnect");
            Priv.Until(() => Get<Label>("LblRocsAgentInfo").Text.StartsWith(boardId) && Get<StatusBarPanel>("stbPnlVerInfo").Text.Contains("02.01"));
        }

        public T Get<T>(string name)
        {
            return Priv.Get<T>(Form, name);
        }

        public void Click(string button)
        {
            Priv.Call(Form, "toolBar1_ButtonClick", Get<ToolBar>("toolBar1"), new ToolBarButtonClickEventArgs(Get<ToolBarButton>(button)));
        }

        /// <summary>Selects a tree node by its text and waits for the board's answers.</summary>
        public void Select(string text)
        {
            TreeView tree = Get<TreeView>("tvMenu");
            tree.SelectedNode = Find(tree.Nodes, text);
            Idle();
        }

        /// <summary>Waits until the tool has nothing left to send and the board has answered.</summary>
        public void Idle()
        {
            BoardSettingProtocol protocol = Get<BoardSettingProtocol>("boardSettingProtocol");
            Priv.Until(() => Priv.Get<System.Collections.ArrayList>(protocol, "sendCommandBuff").Count == 0 && Priv.Get<bool>(protocol, "sendStatusOK"));
            Thread.Sleep(50);
            Application.DoEvents();
        }

        /// <summary>The edit control placed beside the label with the given text.</summary>
        public T Edit<T>(string lable) where T : Control
        {
            Control[] all = Get<Panel>("grpEditArea").Controls.Cast<Control>().ToArray();
            Control title = all.First(c => c is Label && c.Text == lable);
            return all.OfType<T>().Where(c => c.Tag != null && Math.Abs(c.Top - title.Top) < 10).First();
        }

        private static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text) return node;
                TreeNode found = Find(node.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        public void Dispose()
        {
            Priv.Get<System.Threading.Timer>(Get<BoardSettingProtocol>("boardSettingProtocol"), "timer").Change(-1, -1);
            Form.Dispose();
            Line.Dispose();
        }
    }
}
