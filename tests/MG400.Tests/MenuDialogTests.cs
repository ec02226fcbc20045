/*
 * Covers the dialogs reached from a button's function menu. Each test opens the menu with
 * OpenMenu, registers a WhenShown callback for the dialog, then picks the menu item so that the
 * callback runs while the dialog is up. The checks land on the button's NewMouseEntity in
 * MainForm.MouseCmdList, on its caption, on the profile file and, where a MouseDevice is attached,
 * on what the mouse receives or does. KeyHotPack and MacroPack are called directly to check the
 * bytes that Apply sends. The last test covers the tip that opening btnLeft's menu shows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Common;
using Common.Entity;
using MG400.小界面;
using Xunit;
using static MG400.Tests.TestApp;

namespace MG400.Tests
{
    /// <summary>
    /// The dialogs that the function menu opens: key combination, macro run type, DPI switch,
    /// launch program, and the tip when no button would keep Left Button.
    /// </summary>
    public class MenuDialogTests
    {
        private static void Press(KeyHot dialog, Keys key, bool down = true)
        {
            // Key data carries modifier flags the way WinForms reports them, so Ctrl on its own is
            // ControlKey | Control and Ctrl+A is A | Control.
            Call(dialog, down ? "KeyHot_KeyDown" : "KeyHot_KeyUp", dialog, new KeyEventArgs(key));
        }

        [Fact]
        public void AKeyCombinationReachesTheBufferAndTheButton()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                NewMouseEntity cmd = form.MouseCmdList[0];
                OpenMenu(form, "btnMid");
                WhenShown<KeyHot>(d =>
                {
                    // Holding Ctrl and then pressing A builds the combination shown as LControlKey
                    // + A.
                    Press(d, Keys.ControlKey | Keys.Control);
                    Press(d, Keys.A | Keys.Control);
                    Assert.Equal("LControlKey + A", Get<Label>(d, "labKeys").Text);
                    Click(d, "btnOk");
                });
                Pick(form, "键盘ToolStripMenuItem");
                // The buffer keeps the virtual key codes 162 and 65, for left Ctrl and A, and its
                // other six bytes stay zero.
                Assert.Equal(new byte[] { 162, 65, 0, 0, 0, 0, 0, 0 }, cmd.buff);
                Assert.True(cmd.isKeySend);
                Assert.Equal("Keyboard Function", Get<ImageButton>(form, "btnMid").Text);
                // Left Ctrl's bit and A's usage code, as Apply sends them.
                Assert.Equal(new byte[] { 6, (byte)HIDCMDTYPE.HID_KEYHOT, 0, 1, 4, 0, 0, 0 }, form.KeyHotPack(cmd));
                Close(host);
            });
        }

        [Fact]
        public void ACancelledOrClosedKeyCombinationLeavesTheBufferAndTheButton()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                NewMouseEntity cmd = form.MouseCmdList[0];
                OpenMenu(form, "btnMid");
                WhenShown<KeyHot>(d =>
                {
                    Press(d, Keys.ShiftKey | Keys.Shift);
                    Press(d, Keys.B | Keys.Shift);
                    Assert.Equal("LShiftKey + B", Get<Label>(d, "labKeys").Text);
                    // Releasing B and then Shift leaves no key held.
                    Press(d, Keys.B, false);
                    Press(d, Keys.ShiftKey, false);
                    // A press after all keys are released starts a new combination.
                    Press(d, Keys.C);
                    Assert.Equal("C", Get<Label>(d, "labKeys").Text);
                    // Cancel must drop both combinations, LShiftKey + B and C.
                    Click(d, "btnCancel");
                });
                Pick(form, "键盘ToolStripMenuItem");
                WhenShown<KeyHot>(d =>
                {
                    Press(d, Keys.D);
                    // A mouse-down on the main form's PanList closes the open key dialog without
                    // OK, so the D press is never used.
                    Call(form, "PanList_MouseDown", Get<Panel>(form, "PanList"), Left);
                });
                Pick(form, "键盘ToolStripMenuItem");
                // After both dialogs, the form's hot dialog is hidden, btnMid's eight-byte buffer
                // is still all zero, and its caption is unchanged.
                Assert.False(Get<KeyHot>(form, "hot").Visible);
                Assert.Equal(new byte[8], cmd.buff);
                Assert.Equal("Middle Button", Get<ImageButton>(form, "btnMid").Text);
                Close(host);
            });
        }

        [Fact]
        public void AMacroEntryGivesTheMacroItsRunTypeAndCount()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                NewMouseEntity cmd = form.MouseCmdList[0];
                CmdHookWholeEntity hook = new CmdHookWholeEntity { Name = "Combo A" };
                hook.Events.Add(new CmdHookWholeEntity.HookEvent { Down = true, KeyCode = 65, Delay = 10 });
                MyXML.EditHooks(MainForm.m_sCurConfigFile, new List<CmdHookWholeEntity> { hook });
                form.InitMacro(MainForm.m_sCurConfigFile);
                // The value 1,5 is read as run type 1 and count 5, which the dialog must show when
                // it opens.
                form.ReadMacroType[0] = "1,5";
                OpenMenu(form, "btnMid");
                WhenShown<MacroType>(d =>
                {
                    QQRadioButton[] radios = Get<QQRadioButton[]>(d, "radios");
                    NumericUpDown count = Get<NumericUpDown>(d, "numCount");
                    Assert.True(radios[1].Checked);
                    Assert.Equal(5, count.Value);
                    radios[2].PerformClick();
                    count.Value = 3;
                    Click(d, "btnOk");
                });
                PickMacro(form);
                // The new choice is written back in the same form: radio 2 and count 3 give 2,3.
                Assert.Equal("2,3", form.ReadMacroType[0]);
                Assert.Equal("Combo A", Get<ImageButton>(form, "btnMid").Text);
                Assert.Equal("Combo A", cmd.FunctionName);
                Assert.True(DeviceInfo._HID.isMacroSend);
                // The head pack holds slot 0, run type 2, count 3, and 1 for the hook's single
                // event.
                Assert.Equal(new byte[] { 6, (byte)HIDCMDTYPE.HID_MACRO_HEAD, 0, 2, 3, 1, 0, 0 }, form.MacroPack(cmd, hook)[0]);
                Close(host);
            });
        }

        [Fact]
        public void AMacroWithoutARunTypeStartsAtOnceAndCancelLeavesIt()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                MyXML.EditHooks(MainForm.m_sCurConfigFile, new List<CmdHookWholeEntity> { new CmdHookWholeEntity { Name = "Combo A" } });
                form.InitMacro(MainForm.m_sCurConfigFile);
                // A value that is not in type,count form makes the dialog fall back to radio 0 and
                // a count of 1.
                form.ReadMacroType[0] = "暂无任务";
                OpenMenu(form, "btnMid");
                WhenShown<MacroType>(d =>
                {
                    Assert.True(Get<QQRadioButton[]>(d, "radios")[0].Checked);
                    Assert.Equal(1, Get<NumericUpDown>(d, "numCount").Value);
                    Get<QQRadioButton[]>(d, "radios")[1].PerformClick();
                    Click(d, "btnCancel");
                });
                PickMacro(form);
                // Cancel leaves the stored value, the caption and the macro send flag as they
                // were, even though radio 1 was clicked.
                Assert.Equal("暂无任务", form.ReadMacroType[0]);
                Assert.Equal("Middle Button", Get<ImageButton>(form, "btnMid").Text);
                Assert.False(DeviceInfo._HID.isMacroSend);
                Close(host);
            });
        }

        [Fact]
        public void DpiSwitchOptionsReachTheEntityAndCancelKeepsTheText()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                NewMouseEntity cmd = form.MouseCmdList[0];
                OpenMenu(form, "btnMid");
                WhenShown<DPISetting>(d =>
                {
                    // Shown, the first option is focused and so chosen.
                    Assert.Equal(new byte[] { 246, 2, 0 }, new[] { cmd.Byte4, cmd.Byte5, cmd.Byte6 });
                    Assert.NotNull(Get<ImageButton>(d, "btnSt").NormalImage);
                    // The third option changes Byte5 from 2 to 3, as the check after the dialog
                    // shows.
                    Get<QQRadioButton>(d, "qqRadioButton3").PerformClick();
                    // A time that is not a number is refused: the dialog stays open.
                    Get<QQTextBox>(d, "qqTextBox1").Text = "x";
                    Click(d, "btnSt");
                    Assert.True(d.Visible);
                    Assert.False(cmd.DPISetting);
                    Get<QQTextBox>(d, "qqTextBox1").Text = "7";
                    // With a numeric time the dialog accepts and closes, which stores 7 in Time
                    // and sets DPISetting.
                    Click(d, "btnSt");
                });
                Pick(form, "toolStripMenuItem10");
                Assert.Equal(new byte[] { 0x21, 246, 3 }, new[] { cmd.Byte3, cmd.Byte4, cmd.Byte5 });
                Assert.Equal(7, cmd.Time);
                Assert.True(cmd.DPISetting);
                Assert.Equal("DPI Quick Switch", Get<ImageButton>(form, "btnMid").Text);

                OpenMenu(form, "btnForward");
                // Clicking imageButton3 closes the dialog without applying anything, so btnForward
                // keeps Page Forward and gets no DPI switch.
                WhenShown<DPISetting>(d => Click(d, "imageButton3"));
                Pick(form, "toolStripMenuItem10");
                Assert.Equal("Page Forward", Get<ImageButton>(form, "btnForward").Text);
                Assert.False(form.MouseCmdList[1].DPISetting);
                Close(host);
            });
        }

        [Fact]
        public void LaunchProgramSavesTheChosenFileAndAPressOfTheButtonStartsIt()
        {
            // A temporary script named with eight hex digits of a new GUID. When it runs, it
            // creates its own path with .ran added, because $0 is the script's path.
            string file = Path.Combine(Path.GetTempPath(), "mg400-launch-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            File.WriteAllText(file, "#!/bin/sh\ntouch \"$0.ran\"\n");
            // The script must be executable before a button press can start it, so the test waits
            // for chmod to finish before going on.
            Process.Start("chmod", "+x " + file).WaitForExit();
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    Assert.True(Pump(() => Get<Label>(form, "labFWVer").Text == "F/W 1.2", 5000), "no state answer");
                    // Mono's file dialog reopens in the folder it remembers from the last run (a folder
                    // that may be gone, where it hangs): start it without that memory.
                    File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
                    OpenMenu(form, "btnMid");
                    // Mono's file dialog: the file name box, then Open.
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.AcceptButton != null);
                        if (dialog == null)
                            return;
                        timer.Dispose();
                        // The drop-down combo box is the file name box, and its text is set to the
                        // script's full path before the dialog is accepted.
                        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        dialog.AcceptButton.PerformClick();
                    };
                    timer.Start();
                    Pick(form, "launchProgramToolStripMenuItem");
                    XmlDocument profile = new XmlDocument();
                    profile.Load(MainForm.m_sCurConfigFile);
                    // The chosen path is stored as RunPath on btnMid's Button element in the
                    // current profile.
                    Assert.Equal(file, ((XmlElement)profile.SelectSingleNode("/ConfigFile/Buttons/Button[@Name='btnMid']")).GetAttribute("RunPath"));
                    NewMouseEntity cmd = form.MouseCmdList[0];
                    Assert.Equal(new byte[] { 0x21, 0xF7, 0x22, 0 }, new[] { cmd.Byte3, cmd.Byte4, cmd.Byte5, cmd.Byte6 });
                    Assert.Equal("Launch Program", Get<ImageButton>(form, "btnMid").Text);
                    // btnOk_Click applies the new functions, so the mouse's next presses use them.
                    Call(form, "btnOk_Click", null, null);

                    // Page Forward (button 2) has another function: its press starts nothing.
                    mouse.Send("press 2");
                    // Waiting for the device's button line makes sure the press was handled before
                    // the 500 ms pause and the check that no .ran file appeared.
                    Assert.True(mouse.WaitFor(l => l.StartsWith("button 1 pressed")), string.Join("\n", mouse.Lines));
                    Pump(ms: 500);
                    Assert.False(File.Exists(file + ".ran"));
                    mouse.Send("press 1");
                    // Pressing button 1 must create the .ran file within 5 seconds, which only
                    // happens if the script ran.
                    Assert.True(Pump(() => File.Exists(file + ".ran"), 5000), "the chosen program did not start");
                    Close(host);
                });
            }
        }

        [Fact]
        public void TheTipShowsWhenNoOtherButtonKeepsLeftButtonAndItsCloseButtonClosesIt()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                OpenMenu(form, "btnLeft");
                Title tip = Dialog<Title>();
                // The tip shows entry 146 of CurrentLanList, and the function menu csIE stays
                // hidden.
                Assert.Equal(MainForm.CurrentLanList[146], Get<Label>(tip, "labText").Text);
                Assert.False(Get<ContextMenuStrip>(form, "csIE").Visible);
                Click(tip, "btnClose");
                // Close disposes the tip, so opening the menu again must build a new Title instead
                // of showing the old one.
                Assert.True(tip.IsDisposed);
                OpenMenu(form, "btnLeft");
                Title again = Dialog<Title>();
                Assert.NotSame(tip, again);
                again.Close();
                Close(host);
            });
        }
    }
}
