using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Entity;
using MG400.小界面;
using Xunit;
using static MG400.Tests.TestApp;

namespace MG400.Tests
{
    /// <summary>
    /// The mouse: Apply, the mouse's own reports, the packing rules and the no-device path.
    /// </summary>
    public class MouseTests
    {
        /// <summary>
        /// Changes are made and applied in one run and the mouse's reports are checked. A second
        /// run over the kept profile must then show the same values.
        /// </summary>
        [Fact]
        public void ApplySendsTheChangesAndTheNextStartShowsThem()
        {
            // Disposing the stub sends it quit and kills it if it has not ended within three
            // seconds, so each test gets its own process and temporary path.
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    // The firmware label only reads F/W 1.2 after the mouse's state answer
                    // arrives. The wait of up to five seconds makes sure a device is present
                    // before any change, which the next assert confirms.
                    Assert.True(Pump(() => Get<Label>(form, "labFWVer").Text == "F/W 1.2", 5000), "no state answer");
                    Assert.True(form.isHaveDevice);
                    // Setting Value does not run the form's scroll handler, so the handler is
                    // called by hand next. The restart then expects labX1 to read 1250.
                    Get<CSharpWin.TrackBarEx>(form, "DPIX1").Value = 5;
                    Call(form, "DPIX1_Scroll", null, null);
                    // imageButton13 is passed as sender to the handler named after imageButton14;
                    // after the restart the rate label must read 500.
                    Call(form, "imageButton14_MouseDown", Get<ImageButton>(form, "imageButton13"), Left);
                    Call(form, "btnScrollUp_MouseDown", null, Left);
                    // OpenMenu only opens csIE for btnMid; Pick then raises the menu's item click,
                    // which puts Play/Pause on that button.
                    OpenMenu(form, "btnMid");
                    Pick(form, "toolStripMenuItem7");
                    Call(form, "btnOk_Click", null, null);
                    Assert.True(DeviceInfo._HID.isSuccessOK);
                    Close(host);
                });
                // Checked on the test thread after Ui has returned, with every printed line shown
                // on failure. The second report carries 21 FF 00 CD, the Play/Pause bytes that
                // PickingAMenuEntryChangesTheButtonAndItsBytes checks.
                Assert.True(mouse.WaitFor(l => l.StartsWith("recv 06 C9 05 05 06 03 08 11")), string.Join("\n", mouse.Lines));
                Assert.True(mouse.WaitFor(l => l.StartsWith("recv 06 CB 21 FF 00 CD 00 00")), string.Join("\n", mouse.Lines));
                Ui(() =>
                {
                    // keepProfiles keeps the XML folder, so this start reads what Apply saved
                    // instead of a fresh default profile.
                    FrmMain host = Start(mouse.Path, keepProfiles: true);
                    MainForm form = host.mainForm;
                    Assert.True(Pump(() => Get<Label>(form, "labFWVer").Text == "F/W 1.2", 5000), "no state answer");
                    Assert.Equal("1250", Get<Label>(form, "labX1").Text);
                    Assert.Equal("500", Get<Label>(form, "labRp").Text);
                    Assert.Equal("4", Get<Label>(form, "textBox").Text);
                    Assert.Equal("Play/Pause", Get<ImageButton>(form, "btnMid").Text);
                    Close(host);
                });
            }
        }

        /// <summary>
        /// Three functions that need more than one report are set in a single Apply: a Ctrl+A key
        /// combination on btnMid, a DPI switch with time 300 on btnForward and a macro on btnBack.
        /// </summary>
        [Fact]
        public void ApplySendsAndSavesKeyCombinationDpiSwitchAndMacro()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    Assert.True(Pump(() => Get<Label>(form, "labFWVer").Text == "F/W 1.2", 5000), "no state answer");
                    CmdHookWholeEntity hook = new CmdHookWholeEntity { Name = "Combo A" };
                    hook.Events.Add(new CmdHookWholeEntity.HookEvent { Down = true, KeyCode = 65, Delay = 0 });
                    hook.Events.Add(new CmdHookWholeEntity.HookEvent { Down = false, KeyCode = 65, Delay = 120 });
                    // The macro is written into the current profile and InitMacro rereads it, so
                    // the Macro submenu that PickMacro uses lists Combo A first.
                    MyXML.EditHooks(MainForm.m_sCurConfigFile, new System.Collections.Generic.List<CmdHookWholeEntity> { hook });
                    form.InitMacro(MainForm.m_sCurConfigFile);

                    OpenMenu(form, "btnMid");
                    // WhenShown must be registered before the pick that opens the dialog. The
                    // dialog is modal, so the pick only returns once it closes, and only the timer
                    // running inside the dialog's loop can fill it in and confirm it.
                    WhenShown<KeyHot>(d =>
                    {
                        // The Ctrl key comes first, then A with Ctrl held. After the restart the
                        // saved bytes must be 162 and 65, that is left Ctrl and then A.
                        Call(d, "KeyHot_KeyDown", d, new KeyEventArgs(Keys.ControlKey | Keys.Control));
                        Call(d, "KeyHot_KeyDown", d, new KeyEventArgs(Keys.A | Keys.Control));
                        Click(d, "btnOk");
                    });
                    Pick(form, "键盘ToolStripMenuItem");
                    OpenMenu(form, "btnForward");
                    // PickDpiSwitch registers its own dialog handler before picking; 300 is the
                    // time typed in.
                    PickDpiSwitch(form, "300");
                    OpenMenu(form, "btnBack");
                    WhenShown<MacroType>(d =>
                    {
                        // The second radio and a count of 5 come back after the restart as the
                        // saved macro type "1,5".
                        Get<QQRadioButton[]>(d, "radios")[1].PerformClick();
                        Get<NumericUpDown>(d, "numCount").Value = 5;
                        Click(d, "btnOk");
                    });
                    PickMacro(form);
                    Call(form, "btnOk_Click", null, null);
                    Close(host);
                });
                // Worked numbers: the switch time 300 is 0x012C, and its low byte 2C appears in
                // the CB report. The release delay 120 is 0x78, the last byte of the final CE
                // report. A becomes mouse code 04 in the CC report, as mapkey gives it.
                foreach (string report in new[] { "06 CC 00 01 04 00 00 00", "06 CB 22 F6 03 00 2C 00",
                    "06 CD 02 01 05 02 00 00", "06 CE 02 01 00 04 00 00", "06 CE 02 00 00 04 00 78" })
                    Assert.True(mouse.WaitFor(l => l.StartsWith("recv " + report)), report + "\n" + string.Join("\n", mouse.Lines));
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path, keepProfiles: true);
                    MainForm form = host.mainForm;
                    Assert.Equal("Keyboard Function", Get<ImageButton>(form, "btnMid").Text);
                    Assert.True(form.MouseCmdList[0].isKeySend);
                    Assert.Equal(new byte[] { 162, 65, 0, 0, 0, 0, 0, 0 }, form.MouseCmdList[0].buff);
                    Assert.Equal("DPI Quick Switch", Get<ImageButton>(form, "btnForward").Text);
                    Assert.Equal(3, form.MouseCmdList[1].Byte5);
                    // Only the low byte of 300 is kept in Time: 300 % 256 = 44.
                    Assert.Equal(300 % 256, form.MouseCmdList[1].Time);
                    Assert.Equal("Combo A", Get<ImageButton>(form, "btnBack").Text);
                    Assert.Equal("1,5", form.ReadMacroType[2]);
                    Close(host);
                });
            }
        }

        /// <summary>
        /// The stub's dpi command must move the red highlight from level 1 to level 2 and show a
        /// MouseTitiy popup. Its rate command must highlight the rate text, with the rate label
        /// reading 500.
        /// </summary>
        [Fact]
        public void TheMouseDpiButtonHighlightsTheNewLevel()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    Assert.True(Pump(() => Get<Label>(form, "labFWVer").Text == "F/W 1.2", 5000), "no state answer");
                    mouse.Send("dpi");
                    Assert.True(Pump(() => Get<Label>(form, "lv2").ForeColor == Color.Red, 5000), "level 2 not highlighted");
                    Assert.Equal(Color.White, Get<Label>(form, "lv1").ForeColor);
                    Assert.Contains(Application.OpenForms.OfType<MouseTitiy>(), f => f.Visible);
                    mouse.Send("rate");
                    Assert.True(Pump(() => Get<Label>(form, "labRPtxt").ForeColor == Color.Red, 5000), "rate not highlighted");
                    Assert.Equal("500", Get<Label>(form, "labRp").Text);
                    // The popups are disposed because forms stay in Application.OpenForms on the
                    // shared UI thread, where a later WhenShown or Dialog lookup would find them.
                    foreach (MouseTitiy pop in Application.OpenForms.OfType<MouseTitiy>().ToArray())
                        pop.Dispose();
                    Close(host);
                });
            }
        }

        /// <summary>
        /// A level reported by the mouse must win over the saved profile. After a restart with the
        /// profile still at level 1, Apply must send level 2; after another dpi press it must send
        /// and save level 3.
        /// </summary>
        [Fact]
        public void ApplySendsAndSavesTheLevelTheMouseReported()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    mouse.Send("dpi");
                    Assert.True(Pump(() => Get<Label>(host.mainForm, "lv2").ForeColor == Color.Red, 5000), "level 2 not highlighted");
                    Close(host);
                    // The profile still says level 1: the mouse's state answer says 2.
                    host = Start(mouse.Path, keepProfiles: true);
                    MainForm form = host.mainForm;
                    Assert.True(Pump(() => Get<Label>(form, "lv2").ForeColor == Color.Red, 5000), "the state's level not highlighted");
                    Call(form, "btnOk_Click", null, null);
                    // Only the last byte differs between this report and the next one: 02 here and
                    // 03 after the next press.
                    Assert.True(mouse.WaitFor(l => l.StartsWith("recv 06 C9 03 05 06 03 08 02")), string.Join("\n", mouse.Lines));
                    mouse.Send("dpi");
                    Assert.True(Pump(() => Get<Label>(form, "lv3").ForeColor == Color.Red, 5000), "level 3 not highlighted");
                    Call(form, "btnOk_Click", null, null);
                    Assert.True(mouse.WaitFor(l => l.StartsWith("recv 06 C9 03 05 06 03 08 03")), string.Join("\n", mouse.Lines));
                    // The second field of the saved setup holds the level, now 3.
                    Assert.Equal("3", MyXML.FindSetup(MainForm.m_sCurConfigFile)[1]);
                    Close(host);
                });
            }
        }

        /// <summary>
        /// Default must restore all nine button functions, including on btnUp, which had a DPI
        /// switch with time 7.
        /// </summary>
        [Fact]
        public void DefaultThenApplySendsTheNineDefaultFunctions()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    Assert.True(Pump(() => Get<Label>(host.mainForm, "labFWVer").Text == "F/W 1.2", 5000), "no state answer");
                    // Scroll Up had a DPI switch: Default sends it without the switch's time.
                    OpenMenu(host.mainForm, "btnUp");
                    PickDpiSwitch(host.mainForm, "7");
                    Call(host.mainForm, "btnSetting_Click", null, null);
                    Call(host.mainForm, "btnOk_Click", null, null);
                    Close(host);
                });
                // One report for each of nine entries, numbered 11 to 19, and each must end in 00
                // 00. A time left over from btnUp's switch would therefore fail the match.
                foreach (string function in new[] { "11 00 01 00", "12 00 04 00", "13 00 02 00", "14 00 00 80", "15 00 00 40",
                    "16 20 00 00", "17 40 00 00", "18 00 08 00", "19 00 10 00" })
                    Assert.True(mouse.WaitFor(l => l.StartsWith("recv 06 CB " + function + " 00 00")), function + "\n" + string.Join("\n", mouse.Lines));
            }
        }

        /// <summary>Picks DPI Quick Switch in the open function menu, with the custom time typed and confirmed.</summary>
        private static void PickDpiSwitch(MainForm form, string time)
        {
            // Registered before Pick, which opens the modal DPISetting dialog and returns only
            // after btnSt closes it.
            WhenShown<DPISetting>(d =>
            {
                Get<QQRadioButton>(d, "qqRadioButton3").PerformClick();
                Get<QQTextBox>(d, "qqTextBox1").Text = time;
                Click(d, "btnSt");
            });
            Pick(form, "toolStripMenuItem10");
        }

        /// <summary>Picks a row of a category in the function picker of a number badge, and confirms.</summary>
        private static void PickInPicker(MainForm form, string badge, int category, int row)
        {
            // btnNum1_Click takes the badge as sender, so it serves other badges too, and it
            // stores the open picker in _FunctionFrom.
            Call(form, "btnNum1_Click", Get<ImageButton>(form, badge), null);
            MouseFunctionForm picker = form._FunctionFrom;
            Get<ComboBox>(picker, "myfunction").SelectedIndex = category;
            ListBox list = Get<ListBox>(picker, "listBox");
            list.SelectedIndex = row;
            // Setting SelectedIndex is not a click, so the list's mouse click handler is called by
            // hand before button2_Click confirms.
            Call(picker, "listBox_MouseClick", list, Left);
            Call(picker, "button2_Click", null, null);
            // The form must clear _FunctionFrom when the picker goes away, otherwise the next
            // click on a badge gets the old picker. The wait lets the message loop finish this.
            Assert.True(Pump(() => form._FunctionFrom == null, 3000), "the picker was not freed");
        }

        /// <summary>
        /// The menu sets a key on btnForward and Play/Pause on btnMid, and then three pickers
        /// override the buttons. The reports, the missing key combination report and the restart
        /// must all show only the picker choices.
        /// </summary>
        [Fact]
        public void WhatThePickerSetsIsSentSavedAndShownAtTheNextStart()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    Assert.True(Pump(() => Get<Label>(form, "labFWVer").Text == "F/W 1.2", 5000), "no state answer");
                    OpenMenu(form, "btnForward");
                    WhenShown<KeyHot>(d =>
                    {
                        Call(d, "KeyHot_KeyDown", d, new KeyEventArgs(Keys.A));
                        Click(d, "btnOk");
                    });
                    Pick(form, "键盘ToolStripMenuItem");
                    OpenMenu(form, "btnMid");
                    Pick(form, "toolStripMenuItem7");
                    PickInPicker(form, "btnNum3", 1, 1);
                    PickInPicker(form, "btnNum5", 0, 0);
                    PickInPicker(form, "btnNum6", 2, 1);
                    Call(form, "btnOk_Click", null, null);
                    Close(host);
                });
                // These are the bytes of Middle Button (11 00 01 00) and Page Forward (12 00 04
                // 00) from the default list, and the Volume Up bytes that KeyFunctionList writes.
                foreach (string report in new[] { "06 CB 12 00 04 00", "06 CB 11 00 01 00", "06 CB 28 FF 00 E9" })
                    Assert.True(mouse.WaitFor(l => l.StartsWith("recv " + report)), report + "\n" + string.Join("\n", mouse.Lines));
                // No key combination report may be sent, since no button keeps the keyboard
                // function after the pickers.
                Assert.DoesNotContain(mouse.Lines, l => l.StartsWith("recv 06 CC"));
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path, keepProfiles: true);
                    // The saved key list holds one function number per button. 6 is Volume Up and
                    // 25 is Left Button, as KeyFunctionList maps them.
                    Assert.Equal("27 2 3 33 34 25 26 6 29", MyXML.ReadKeys(MainForm.m_sCurConfigFile));
                    Assert.Equal(new[] { "Middle Button", "Page Forward", "Volume Up" },
                        new[] { "btnMid", "btnForward", "btnUp" }.Select(b => Get<ImageButton>(host.mainForm, b).Text));
                    Close(host);
                });
            }
        }

        /// <summary>
        /// Packing is checked without a device. KeyHotPack turns the buffer's A (65) and F1 (0x70)
        /// into 4 and 58, the codes that mapkey gives.
        /// </summary>
        [Fact]
        public void KeyCombinationAndMacroPackets()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                NewMouseEntity cmd = form.MouseCmdList[2];
                cmd.buff = new byte[] { 162, 160, 65, 0x70, 0, 0, 0, 0 };
                Assert.Equal(new byte[] { 6, 0xCC, 2, 3, 4, 58, 0, 0 }, form.KeyHotPack(cmd));

                CmdHookWholeEntity hook = new CmdHookWholeEntity();
                hook.Events.Add(new CmdHookWholeEntity.HookEvent { Down = true, KeyCode = 162, Delay = 0 });
                hook.Events.Add(new CmdHookWholeEntity.HookEvent { Down = false, KeyCode = 66, Delay = 300 });
                // The macro type "1,5" stored at index 2 supplies the 1 and 5 of the first report.
                form.ReadMacroType[2] = "1,5";
                var packs = form.MacroPack(cmd, hook);
                // A CE report follows for each event. The release delay 300 is split into 0x01 and
                // 0x2C, since 300 = 1 × 256 + 44.
                Assert.Equal(new byte[] { 6, 0xCD, 2, 1, 5, 2, 0, 0 }, packs[0]);
                Assert.Equal(new byte[] { 6, 0xCE, 2, 1, 1, 0, 0, 0 }, packs[1]);
                Assert.Equal(new byte[] { 6, 0xCE, 2, 0, 0, 5, 0x01, 0x2C }, packs[2]);
                Close(host);
            });
        }

        /// <summary>
        /// With no path, Start points at a device that does not exist. Default and Apply must then
        /// queue no macro data and leave the profile file's text unchanged.
        /// </summary>
        [Fact]
        public void WithoutAMouseApplySendsAndSavesNothing()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                string before = System.IO.File.ReadAllText(MainForm.m_sCurConfigFile);
                Call(form, "btnSetting_Click", null, null);
                OpenMenu(form, "btnMid");
                Pick(form, "toolStripMenuItem7");
                Call(form, "btnOk_Click", null, null);
                Assert.Empty(DeviceInfo.SendMacroDataCount);
                Assert.Equal(before, System.IO.File.ReadAllText(MainForm.m_sCurConfigFile));
                Close(host);
            });
        }

        /// <summary>
        /// A second click on the same badge keeps the picker that is already open. Once a pick
        /// frees it, a new click opens another one.
        /// </summary>
        [Fact]
        public void ABadgeOpensOnePickerForItsButtonUntilItCloses()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                ImageButton badge = Get<ImageButton>(form, "btnNum5");
                Call(form, "btnNum1_Click", badge, null);
                MouseFunctionForm picker = form._FunctionFrom;
                // btnNum5's picker edits MouseCmdList[0], the command shown on btnMid.
                Assert.Same(form.MouseCmdList[0], picker._Cmd);
                Call(form, "btnNum1_Click", badge, null);
                Assert.Same(picker, form._FunctionFrom);
                // A row picked, then another category. Emptying the list raises its change event
                // on Windows, with no row selected; Mono's list raises none, so the test does.
                Get<ComboBox>(picker, "myfunction").SelectedIndex = 1;
                Get<ListBox>(picker, "listBox").SelectedIndex = 1;
                Get<ComboBox>(picker, "myfunction").SelectedIndex = 2;
                // The handler must accept a list with no selected row without throwing, and the
                // later pick must still work.
                Call(picker, "listBox_SelectedIndexChanged", Get<ListBox>(picker, "listBox"), EventArgs.Empty);

                PickInPicker(form, "btnNum5", 2, 0);
                NewMouseEntity cmd = form.MouseCmdList[0];
                Assert.Equal("Play/Pause", Get<ImageButton>(form, "btnMid").Text);
                // Row 0 of category 2 sets Play/Pause, with the same bytes the menu's Play/Pause
                // entry writes.
                Assert.Equal(new byte[] { 0x21, 0xFF, 0, 0xCD }, new[] { cmd.Byte3, cmd.Byte4, cmd.Byte5, cmd.Byte6 });
                Assert.True(cmd.Send);
                Call(form, "btnNum1_Click", badge, null);
                Assert.NotNull(form._FunctionFrom);
                // The open picker is closed before Close so that it does not stay among the open
                // forms of the shared UI thread.
                form._FunctionFrom.Close();
                Close(host);
            });
        }
    }
}
