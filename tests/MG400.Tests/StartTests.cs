/*
 * Checks the window that a fresh start shows with no mouse, and the form's conversions and tables
 * that the device tests rely on. Each test starts the program inside Ui with a new default
 * profile, reads or drives private members by reflection through TestApp, and closes it again.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Xunit;
using static MG400.Tests.TestApp;

namespace MG400.Tests
{
    /// <summary>
    /// The start, the main window and the rules it rests on.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// A fresh profile shows the default button names, DPI levels from 750 to 2000 with level 1
        /// highlighted, and a rate of 1000. The form and the HID object must both hold the host
        /// window's handle.
        /// </summary>
        [Fact]
        public void StartShowsTheDefaultProfileAndTheCloseButtonEndsTheProgram()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                Assert.Equal(host.Handle, form._handle);
                Assert.Equal(host.Handle, DeviceInfo._HID.frmMainHandle);
                Assert.Equal("Middle Button", Get<ImageButton>(form, "btnMid").Text);
                Assert.Equal("Page Forward", Get<ImageButton>(form, "btnForward").Text);
                Assert.Equal("DPI -", Get<ImageButton>(form, "btnDPIJ").Text);
                Assert.Equal("Scroll Down", Get<ImageButton>(form, "btnDown").Text);
                Assert.Equal(new[] { "750", "1250", "1500", "2000", "750" },
                    new[] { "labX1", "labX2", "labX3", "labX4", "labX5" }.Select(n => Get<Label>(form, n).Text));
                Assert.Equal(Color.Red, Get<Label>(form, "lv1").ForeColor);
                Assert.Equal("1000", Get<Label>(form, "labRp").Text);
                Assert.Equal("Apply", Get<ImageButton>(form, "btnApply").Text);
                Assert.False(form.isHaveDevice);

                // The close button acts on mouse up and must dispose the host within three
                // seconds, which is why Close is not called here.
                Call(form, "imageButton1_MouseUp", Get<ImageButton>(form, "imageButton1"), Left);
                Assert.True(Pump(() => host.IsDisposed, 3000), "the close button did not end the program");
            });
        }

        /// <summary>
        /// Minimizing hides MainForm inside the host, and the host's own context menu must bring it
        /// back.
        /// </summary>
        [Fact]
        public void AfterMinimizeTheWindowsMenuMaximizeShowsMainFormAgain()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                Call(form, "最小化ToolStripMenuItem_Click", null, null);
                Assert.False(form.Visible);
                // A right-click on the empty window opens the window's menu.
                ContextMenuStrip menu = host.ContextMenuStrip;
                menu.Show(host, new Point(20, 20));
                Assert.True(menu.Visible);
                menu.Items["最大化ToolStripMenuItem"].PerformClick();
                Assert.True(form.Visible);
                Close(host);
            });
        }

        /// <summary>
        /// The menu entry writes the six bytes of MouseCmdList[0] and marks it to be sent. It also
        /// records function 5 for button 0 in DeviceInfo.KeyFunction.
        /// </summary>
        [Fact]
        public void PickingAMenuEntryChangesTheButtonAndItsBytes()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                OpenMenu(form, "btnMid");
                Assert.True(Get<ContextMenuStrip>(form, "csIE").Visible);
                Pick(form, "toolStripMenuItem7");
                NewMouseEntity cmd = form.MouseCmdList[0];
                Assert.Equal("Play/Pause", Get<ImageButton>(form, "btnMid").Text);
                Assert.Equal(new byte[] { 6, 0xCB, 0x21, 0xFF, 0x00, 0xCD }, new[] { cmd.ID, cmd.CmdType, cmd.Byte3, cmd.Byte4, cmd.Byte5, cmd.Byte6 });
                Assert.True(cmd.Send);
                Assert.Equal(5, DeviceInfo.KeyFunction[0]);
                Close(host);
            });
        }

        /// <summary>
        /// KeyFunctionList returns the name shown for a function number and writes the bytes of
        /// btnUp's command, MouseCmdList[7]. Number 31 is kept as text in FunctionKey, and number
        /// 41 with no saved combination leaves isKeySend false.
        /// </summary>
        [Fact]
        public void KeyFunctionListGivesEachKindOfFunctionItsBytes()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                ImageButton btnUp = Get<ImageButton>(form, "btnUp");
                NewMouseEntity cmd = form.MouseCmdList[7];
                Assert.Equal("Left Button", form.KeyFunctionList(25, btnUp));
                Assert.Equal(new byte[] { 0x18, 0x20, 0, 0 }, new[] { cmd.Byte3, cmd.Byte4, cmd.Byte5, cmd.Byte6 });
                Assert.Equal("Volume Up", form.KeyFunctionList(6, btnUp));
                Assert.Equal(new byte[] { 0x28, 0xFF, 0, 0xE9 }, new[] { cmd.Byte3, cmd.Byte4, cmd.Byte5, cmd.Byte6 });
                Assert.Equal("Tilt Left", form.KeyFunctionList(31, btnUp));
                Assert.Equal("31", cmd.FunctionKey);
                // No saved key combination: the button keeps no keys to send.
                form.KeyFunctionList(41, btnUp);
                Assert.False(cmd.isKeySend);
                Close(host);
            });
        }

        /// <summary>
        /// DPI levels 1 and 9 give 250 and 3000, and 11 gives 0. The reverse gives 8 for 2000, 14
        /// for 4000 and 0 for an empty string. RPSetting(1) gives 125 and sets the HID rate byte to
        /// 0x70; RPSetting(5) gives an empty string and leaves that byte as it was.
        /// </summary>
        [Fact]
        public void DpiAndReportRateConversions()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                Assert.Equal("250", form.DPIToControl(1));
                Assert.Equal("3000", form.DPIToControl(9));
                Assert.Equal("0", form.DPIToControl(11));
                Assert.Equal(8, form.DPIStringToValue("2000"));
                Assert.Equal(14, form.DPIStringToValue("4000"));
                Assert.Equal(0, form.DPIStringToValue(""));
                Assert.Equal("125", form.RPSetting(1));
                Assert.Equal(0x70, DeviceInfo._HID.CurRPRate);
                Assert.Equal("", form.RPSetting(5));
                Assert.Equal(0x70, DeviceInfo._HID.CurRPRate);
                Close(host);
            });
        }

        /// <summary>
        /// mapkey turns key codes into the mouse's codes and gives 0 for an unknown one.
        /// ConvertToSpecialIndex gives each sided modifier its own bit: 1 for left Ctrl, 32 for
        /// right Shift and 128 for right Win. The sideless Ctrl code 17 gives 0.
        /// </summary>
        [Fact]
        public void KeyCodesBecomeTheMouseCodes()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                Assert.Equal(4, form.mapkey(0x41, true));      // A
                Assert.Equal(30, form.mapkey(0x31, true));     // 1
                Assert.Equal(58, form.mapkey(0x70, true));     // F1
                Assert.Equal(40, form.mapkey(13, true));       // Enter
                Assert.Equal(0, form.mapkey(0xFF, true));
                Assert.Equal(1, form.ConvertToSpecialIndex(162));   // left Ctrl
                Assert.Equal(32, form.ConvertToSpecialIndex(161));  // right Shift
                Assert.Equal(128, form.ConvertToSpecialIndex(92));  // right Win
                Assert.Equal(0, form.ConvertToSpecialIndex(17));    // Ctrl without a side
                Close(host);
            });
        }
    }
}
