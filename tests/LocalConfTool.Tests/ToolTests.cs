/*
 * Drives small tools directly: the hex converter form through its buttons, Compress on repetitive,
 * tiny and noisy input, and FrmDialog both as a progress bar and as a comment editor. Private
 * controls are reached through Priv, and the forms that need it are shown before their buttons are
 * clicked.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALLENIX.Lib;
using JALLENIX.Tools.LocalConfTool;
using Xunit;

namespace JALLENIX.Tests
{
    public class ToolTests
    {
        [Fact]
        public void AToHexConvertsBothWaysThroughItsButtons()
        {
            using (FrmAToHex frm = new FrmAToHex())
            {
                frm.Show();
                Priv.Get<TextBox>(frm, "txtString").Text = "AB";
                // Each character becomes its two-digit ASCII code, so AB gives 4142.
                Priv.Get<Button>(frm, "btExec").PerformClick();
                Assert.Equal("4142", Priv.Get<TextBox>(frm, "txtAscii").Text);

                Priv.Get<TextBox>(frm, "txtAscii").Text = "4143ZZ4";
                // Converting back reads pairs of hex digits: 41 and 43 give A and C, while the
                // invalid pair ZZ and the single trailing 4 add nothing.
                Priv.Get<Button>(frm, "button1").PerformClick();
                Assert.Equal("AC", Priv.Get<TextBox>(frm, "txtString").Text);
            }
        }

        [Fact]
        public void RunCompressShrinksRepeatsAndRescalesLongInput()
        {
            byte[] text = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("abcabcabd ", 200)));
            byte[] packed = new Compress().RunCompress(text);
            // 2000 bytes of a repeated ten-byte phrase must shrink to a tenth of that or less.
            Assert.InRange(packed.Length, 1, text.Length / 10);
            // Two fresh instances must give the same output for the same input.
            Assert.Equal(packed, new Compress().RunCompress(text));
            // the end code and the flush outgrow twice a one-byte input
            Assert.NotEmpty(new Compress().RunCompress(new byte[] { 0x41 }));

            // over 65536 coded symbols: the model must rescale its counts to keep the range coder going
            byte[] noise = new byte[120000];
            uint x = 12345;
            // The uint arithmetic wraps modulo 2^32, giving a fixed pseudo-random sequence, and
            // bits 16 to 23 of each value become the next byte.
            for (int i = 0; i < noise.Length; i++) { x = x * 1103515245 + 12345; noise[i] = (byte)(x >> 16); }
            // Noise barely compresses, so the output only has to stay between half and twice the
            // input length.
            Assert.InRange(new Compress().RunCompress(noise).Length, noise.Length / 2, noise.Length * 2);
        }

        [Fact]
        public void ProgressDialogStepsToItsMaximumThenResets()
        {
            using (FrmDialog dlg = new FrmDialog(512, 15, FrmDialog.Action.SAVE, "V1"))
            {
                // 31 steps leave the bar short of its maximum, at 96%, so PerformStep returns
                // false.
                Assert.False(dlg.PerformStep(31));
                Assert.Equal("96%", Priv.Get<Label>(dlg, "lblDisplay").Text);
                // Five more steps reach the maximum, so PerformStep returns true and the bar goes
                // back to 0.
                Assert.True(dlg.PerformStep(5));
                Assert.Equal(0, Priv.Get<ProgressBar>(dlg, "pBar").Value);
                // A zero step after the reset returns false.
                Assert.False(dlg.PerformStep(0));
            }
        }

        [Fact]
        public void CommentDialogKeepsEditedTextOnOkAndDropsItOnCancel()
        {
            using (FrmDialog dlg = new FrmDialog(FrmDialog.Action.SAVE, "old"))
            {
                dlg.Show();
                Priv.Get<TextBox>(dlg, "txtIO").Text = "new";
                Priv.Get<Button>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DlgResult);
                // OK keeps the edited text.
                Assert.Equal("new", dlg.CommentString);
            }
            using (FrmDialog dlg = new FrmDialog(FrmDialog.Action.LOAD, "saved"))
            {
                dlg.Show();
                // In load mode the Cancel button must lie inside the visible client area.
                Assert.True(dlg.ClientRectangle.Contains(Priv.Get<Button>(dlg, "btnCancel").Bounds));
                Priv.Get<Button>(dlg, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, dlg.DlgResult);
                // Cancel also drops the given text, leaving an empty comment rather than "saved".
                Assert.Equal("", dlg.CommentString);
            }
        }
    }
}
