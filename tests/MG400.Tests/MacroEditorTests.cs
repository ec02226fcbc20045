/*
 * Exercises the MacroEditor opened from the macro button and checks that its results land in three
 * places: the current profile's hooks read back by Saved, the drop-down items under
 * toolStripMenuItem1, and DeviceInfo.MacroName. Key presses reach the editor through its OnKeyDown
 * and OnKeyUp, which Key calls by name. Nested WhenShown callbacks answer the rename box and the
 * message boxes opened from inside the editor. Further tests check that deleting or renaming a
 * macro updates the buttons bound to it, and that recorded events keep left-side modifier codes
 * and delays, which MacroPack turns into packs for the mouse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Entity;
using MG400.小界面;
using Xunit;
using static MG400.Tests.TestApp;

namespace MG400.Tests
{
    /// <summary>
    /// The macro editor: making, recording, renaming and deleting macros, and the recording's rules.
    /// </summary>
    public class MacroEditorTests
    {
        private static void Key(Form form, Keys key, bool down)
        {
            // KeyEventArgs takes key data, so a key passed without modifier flags gives its plain
            // code, such as 65 for A.
            Call(form, down ? "OnKeyDown" : "OnKeyUp", new KeyEventArgs(key));
        }

        private static List<CmdHookWholeEntity> Saved()
        {
            List<CmdHookWholeEntity> hooks = new List<CmdHookWholeEntity>();
            // ReadHooks fills the given list instead of returning one, so a profile without macros
            // leaves it empty.
            MyXML.ReadHooks(MainForm.m_sCurConfigFile, hooks);
            return hooks;
        }

        private static string[] MenuMacros(MainForm form)
        {
            return Get<ToolStripMenuItem>(form, "toolStripMenuItem1").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void TheMacroButtonMakesRecordsRenamesAndCopiesMacrosIntoTheProfileAndTheMenu()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                WhenShown<MacroEditor>(editor =>
                {
                    Click(editor, "btnNew");
                    // Two macros are made, and only the second is recorded, renamed and copied.
                    // That is why the first stays empty under its default name.
                    Click(editor, "btnNew");
                    Click(editor, "btnRecord");
                    Key(editor, Keys.A, true);
                    Key(editor, Keys.A, false);
                    Key(editor, Keys.B, true);
                    Key(editor, Keys.B, false);
                    // The second click stops recording, which leaves four events: A down, A up, B
                    // down, B up.
                    Click(editor, "btnRecord");
                    WhenShown<ChangeMacroName>(change =>
                    {
                        // The spaces are trimmed, as the saved name Jump shows.
                        Get<TextBox>(change, "textBox1").Text = " Jump ";
                        Click(change, "btnOk");
                    });
                    Click(editor, "btnRename");
                    Click(editor, "btnCopy");
                    Click(editor, "btnClose");
                });
                Call(form, "btnMacro_MouseUp", Get<ImageButton>(form, "btnMacro"), Left);
                List<CmdHookWholeEntity> saved = Saved();
                Assert.Equal(new[] { "Macro 1", "Jump", "Copy of Jump" }, saved.Select(h => h.Name));
                Assert.Empty(saved[0].Events);
                foreach (CmdHookWholeEntity hook in saved.Skip(1))
                    Assert.Equal(new[] { "1 65", "0 65", "1 66", "0 66" }, hook.Events.Select(e => (e.Down ? "1 " : "0 ") + e.KeyCode));
                Assert.Equal(new[] { "Macro 1", "Jump", "Copy of Jump" }, MenuMacros(form));
                // The menu and DeviceInfo.MacroName list the macros in the same order as the
                // profile.
                Assert.Equal(new[] { "Macro 1", "Jump", "Copy of Jump" }, DeviceInfo.MacroName);
                Close(host);
            });
        }

        [Fact]
        public void DeletingAMacroPutsTheButtonsThatRanItBackToTheirDefault()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                string path = MainForm.m_sCurConfigFile;
                // A single empty macro, Jump, is written to the profile and placed at index 7 of
                // the saved macro list before InitMacro reloads it.
                MyXML.EditHooks(path, new List<CmdHookWholeEntity> { new CmdHookWholeEntity { Name = "Jump" } });
                MyXML.EditSaveMacroListData(path, new[] { "", "", "", "", "", "", "", "Jump", "" });
                form.InitMacro(path);
                ImageButton btnUp = Get<ImageButton>(form, "btnUp");
                DeviceInfo.KeyFunction[7] = 42;
                // KeyFunctionList(42, btnUp) returns Jump here, so btnUp starts out bound to the
                // macro, as the profile says.
                btnUp.Text = form.KeyFunctionList(42, btnUp);
                Assert.Equal("Jump", btnUp.Text);
                // Another button was clicked last.
                OpenMenu(form, "btnMid");
                Get<ContextMenuStrip>(form, "csIE").Close();

                WhenShown<MacroEditor>(editor =>
                {
                    // The confirm box is answered OK from inside the editor's callback, because
                    // Delete opens it while the editor is still showing.
                    WhenShown<MessageBoxEx>(box => Click(box, "btnOk"));
                    Click(editor, "btnDelete");
                    Click(editor, "btnClose");
                });
                Call(form, "btnMacro_MouseUp", Get<ImageButton>(form, "btnMacro"), Left);
                Assert.Empty(Saved());
                Assert.Empty(MenuMacros(form));
                // btnUp gets its default caption, and slot 7 gets function key 28 with its command
                // bytes, both in memory and in the saved key list.
                Assert.Equal(btnUp.DefaultName, btnUp.Text);
                Assert.Equal("28", form.MouseCmdList[7].FunctionKey);
                Assert.Equal(new byte[] { 7 + 17, 0, 8, 0 }, new[] { form.MouseCmdList[7].Byte3, form.MouseCmdList[7].Byte4, form.MouseCmdList[7].Byte5, form.MouseCmdList[7].Byte6 });
                Assert.Equal("Middle Button", Get<ImageButton>(form, "btnMid").Text);
                Assert.Equal("27", form.MouseCmdList[0].FunctionKey);
                Assert.Equal("28", MyXML.ReadKeys(path).Split(' ')[7]);
                Close(host);
            });
        }

        [Fact]
        public void RenamingAMacroKeepsTheButtonThatRunsItOnItForTheMouseAndTheNextStart()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    // The F/W label reading 1.2 shows that the mouse's state answer arrived, so
                    // the Applies that follow reach the device.
                    Assert.True(Pump(() => Get<Label>(form, "labFWVer").Text == "F/W 1.2", 5000), "no state answer");
                    CmdHookWholeEntity hook = new CmdHookWholeEntity { Name = "Macro 1" };
                    // Two events for A: pressed with no delay, then released after 50 ms.
                    hook.Events.Add(new CmdHookWholeEntity.HookEvent { Down = true, KeyCode = 65 });
                    hook.Events.Add(new CmdHookWholeEntity.HookEvent { Down = false, KeyCode = 65, Delay = 50 });
                    MyXML.EditHooks(MainForm.m_sCurConfigFile, new List<CmdHookWholeEntity> { hook });
                    form.InitMacro(MainForm.m_sCurConfigFile);
                    OpenMenu(form, "btnForward");
                    // The run-type dialog is accepted as soon as it opens, and btnOk_Click then
                    // applies the binding to the mouse once before the rename.
                    WhenShown<MacroType>(d => Click(d, "btnOk"));
                    PickMacro(form);
                    Call(form, "btnOk_Click", null, null);
                    WhenShown<MacroEditor>(editor =>
                    {
                        WhenShown<ChangeMacroName>(change =>
                        {
                            Get<TextBox>(change, "textBox1").Text = "Fire";
                            Click(change, "btnOk");
                        });
                        Click(editor, "btnRename");
                        Click(editor, "btnClose");
                    });
                    Call(form, "btnMacro_MouseUp", Get<ImageButton>(form, "btnMacro"), Left);
                    // Renaming moves the new name onto btnForward and into slot 1 of the saved
                    // macro list, so the second Apply and the restart still find the macro.
                    Assert.Equal("Fire", Get<ImageButton>(form, "btnForward").Text);
                    Assert.Equal("Fire", MyXML.FindSaveMacroListData(MainForm.m_sCurConfigFile)[1]);
                    Call(form, "btnOk_Click", null, null);
                    Close(host);
                });
                // Both Applies send the head and the two events.
                Assert.Equal(2, mouse.Lines.Count(l => l.StartsWith("recv 06 CD 01 00 01 02")));
                // The head line's last byte, 02, matches the two events. In the data line, 01 is
                // btnForward's slot, 04 is A's usage code and 00 32 is the release's 50 ms delay,
                // so one such line per Apply gives a count of two.
                Assert.Equal(2, mouse.Lines.Count(l => l.StartsWith("recv 06 CE 01 00 00 04 00 32")));
                Ui(() =>
                {
                    // keepProfiles keeps the renamed profile on disk, so btnForward's caption
                    // comes back as Fire after the restart.
                    FrmMain host = Start(mouse.Path, keepProfiles: true);
                    Assert.Equal("Fire", Get<ImageButton>(host.mainForm, "btnForward").Text);
                    Close(host);
                });
            }
        }

        [Fact]
        public void RecordingKeepsLeftModifierCodesAndTheDelaysBetweenKeysForTheMouse()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                MainForm form = host.mainForm;
                MacroEditor editor = new MacroEditor(form);
                editor.Show();
                Click(editor, "btnNew");
                Click(editor, "btnRecord");
                Key(editor, Keys.ShiftKey, true);
                // The 150 ms pause becomes the delay of the next event, which is why the assertion
                // allows a range of 140 to 1000 for timing jitter.
                Thread.Sleep(150);
                Key(editor, Keys.A, true);
                // A held key repeats its press.
                Key(editor, Keys.A, true);
                Key(editor, Keys.A, false);
                Key(editor, Keys.ShiftKey, false);
                // Each modifier is pressed and released once. The plain Control and Menu keys are
                // saved as their left-side codes 162 and 164, just as ShiftKey became 160, while
                // LWin is already 91.
                foreach (Keys key in new[] { Keys.ControlKey, Keys.Menu, Keys.LWin })
                {
                    Key(editor, key, true);
                    Key(editor, key, false);
                }
                Click(editor, "btnRecord");
                // Keys pressed while not recording are not kept.
                Key(editor, Keys.B, true);
                CmdHookWholeEntity hook = Saved().Single();
                Assert.Equal(new[] { 160, 65, 65, 160, 162, 162, 164, 164, 91, 91 }, hook.Events.Select(e => e.KeyCode));
                // The first event has no delay, and each later event holds the time since the one
                // before it, so the repeated A press falls under 100 ms.
                Assert.Equal(0, hook.Events[0].Delay);
                Assert.InRange(hook.Events[1].Delay, 140, 1000);
                Assert.InRange(hook.Events[2].Delay, 0, 100);
                ListBoxItem[] rows = Get<ListBoxExx>(editor, "listEvent").Items.Cast<ListBoxItem>().ToArray();
                Assert.Equal("LShiftKey", rows[0].Title);
                // The editor's list puts a delay row between LShiftKey and A, titled with the same
                // number of milliseconds as event 1.
                Assert.Equal("Delay " + hook.Events[1].Delay + " ms", rows[1].Title);
                Assert.Equal("A", rows[2].Title);

                // The mouse gets Shift as its modifier bit and A as its usage code, the delay in two bytes.
                List<byte[]> packs = form.MacroPack(form.MouseCmdList[7], hook);
                // Pack 0 is the macro head, so packs[1] is event 0: slot 7, down flag 1, modifier
                // bit 2 for Shift, and no usage code.
                Assert.Equal(new byte[] { 6, (byte)HIDCMDTYPE.HID_MACRO_DATA, 7, 1, 2, 0, 0, 0 }, packs[1]);
                // packs[2] is the A press after the pause: down, no modifier, usage 4, then the
                // delay with its high byte first. For example, 150 ms gives 0 and 150, and 300 ms
                // gives 1 and 44.
                Assert.Equal(new byte[] { 1, 0, 4, (byte)(hook.Events[1].Delay >> 8), (byte)hook.Events[1].Delay }, packs[2].Skip(3));
                // Byte 4 of the packs for events 4, 6 and 8 is the modifier bit for Left Ctrl,
                // Left Alt and Left Win: 1, 4 and 8.
                Assert.Equal(new byte[] { 1, 4, 8 }, new[] { packs[5][4], packs[7][4], packs[9][4] });
                editor.Close();
                Close(host);
            });
        }
    }
}
