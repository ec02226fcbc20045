/*
 * Drives the profiles dialog ConfigAdd through its private handlers and checks both the XML
 * profile files in MainForm.m_sXmlFolderDir and what MainForm shows afterwards. Each test runs
 * inside Ui, starts the app with Start and ends with Close. Profiles are made by copying the
 * default file and editing it with MyXML before the dialog reads them. A dialog opened by a button
 * is answered by a callback registered with WhenShown before the click, while a dialog built
 * directly is shown and then driven with Call. Titles and Choose read and select list rows,
 * matching a row by the profile file name held in its Description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using MG400.小界面;
using Xunit;
using static MG400.Tests.TestApp;

namespace MG400.Tests
{
    /// <summary>
    /// The profiles dialog: apply, new, import and export, delete.
    /// </summary>
    public class ConfigAddTests
    {
        private static string[] Titles(ConfigAdd dialog)
        {
            // Reads the row titles in list order, where the current profile carries a " (current)"
            // suffix, as the expected arrays in the tests show.
            return Get<ListBoxExx>(dialog, "listConfig").Items.Cast<ListBoxItem>().Select(i => i.Title).ToArray();
        }

        private static void Choose(ConfigAdd dialog, string name)
        {
            ListBoxExx list = Get<ListBoxExx>(dialog, "listConfig");
            // Rows are matched by the file name without folder or extension taken from
            // Description, so "Second" picks Second.xml. First throws if no row matches, which
            // fails the test.
            list.SelectedItem = list.Items.Cast<ListBoxItem>().First(i => Path.GetFileNameWithoutExtension(i.Description) == name);
        }

        /// <summary>Opens the dialog as the Config button does, applies the profile and closes it.</summary>
        private static string[] ApplyThroughConfig(MainForm form, string name)
        {
            string[] titles = null;
            // The callback is registered before the click because titles is only set inside it.
            // The click's Call must return after the callback has run, or the returned array stays
            // null.
            WhenShown<ConfigAdd>(dialog =>
            {
                Choose(dialog, name);
                Call(dialog, "btnApply_Click", null, EventArgs.Empty);
                titles = Titles(dialog);
                dialog.Close();
            });
            Call(form, "btnConfig_MouseUp", Get<ImageButton>(form, "btnConfig"), Left);
            return titles;
        }

        /// <summary>
        /// Checks the main form's visible state for one profile: the two button captions, the five
        /// DPI labels in order, that only the label named by lv is red while the other three are
        /// white, and the report rate label.
        /// </summary>
        private static void AssertShows(MainForm form, string mid, string forward, string[] dpi, string lv, string rate)
        {
            Assert.Equal(mid, Get<ImageButton>(form, "btnMid").Text);
            Assert.Equal(forward, Get<ImageButton>(form, "btnForward").Text);
            Assert.Equal(dpi, new[] { "labX1", "labX2", "labX3", "labX4", "labX5" }.Select(n => Get<Label>(form, n).Text));
            Assert.Equal(new[] { "lv1", "lv2", "lv3", "lv4" }.Select(n => n == lv ? Color.Red : Color.White),
                new[] { "lv1", "lv2", "lv3", "lv4" }.Select(n => Get<Label>(form, n).ForeColor));
            Assert.Equal(rate, Get<Label>(form, "labRp").Text);
        }

        [Fact]
        public void ApplyingAProfileShowsItAndKeepsItForTheNextStart()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                // The profile is built by copying the default file and editing four of its
                // sections, so each value checked below differs from the default values checked at
                // the end.
                string second = Path.Combine(MainForm.m_sXmlFolderDir, "Second.xml");
                File.Copy(MainForm.m_sDefaultConfigFileDir, second);
                // The first two key entries, 5 and 41, must become the start of
                // DeviceInfo.KeyFunction after Apply, and btnForward's key combination 162 65 must
                // reach its buffer.
                MyXML.EditKeys(second, "5 41 3 33 34 25 26 28 29");
                MyXML.EditKeyHot(second, "btnForward", "162 65");
                // These DPI values and level 3 must show as 250, 500, 1000, 3000 and 4000 with lv3
                // highlighted, and the wheel value 7 must reach trackBarWheel.
                MyXML.EditSetup(second, "1 2 4 9 10", 3);
                MyXML.EditGjigongneng(second, 7, 5, 2);

                string[] titles = ApplyThroughConfig(host.mainForm, "Second");
                // Applying marks Second as current in the list and leaves Default unmarked.
                Assert.Equal(new[] { "Default", "Second (current)" }, titles);
                MainForm form = host.mainForm;
                AssertShows(form, "Play/Pause", "Keyboard Function", new[] { "250", "500", "1000", "3000", "4000" }, "lv3", "250");
                NewMouseEntity mid = form.MouseCmdList[0], forward = form.MouseCmdList[1];
                // These bytes differ from the default's 0x11, 0, 0x01, 0 checked after Default is
                // applied again, which shows that Apply rewrote the command list and not only the
                // captions.
                Assert.Equal(new byte[] { 0x21, 0xFF, 0x00, 0xCD }, new[] { mid.Byte3, mid.Byte4, mid.Byte5, mid.Byte6 });
                Assert.Equal(new[] { 5, 41 }, DeviceInfo.KeyFunction.Take(2));
                Assert.True(forward.isKeySend);
                Assert.Equal(new byte[] { 162, 65 }, forward.buff.Take(2));
                Assert.Equal(7, Get<TrackBar>(form, "trackBarWheel").Value);
                // Current.txt holds only the file name, while m_sCurConfigFile holds the full path
                // after the restart below, which keeps the profile folder.
                Assert.Equal("Second.xml", File.ReadAllText(Path.Combine(MainForm.m_sXmlFolderDir, "Current.txt")));

                Close(host);
                host = Start(keepProfiles: true);
                Assert.Equal(second, MainForm.m_sCurConfigFile);
                AssertShows(host.mainForm, "Play/Pause", "Keyboard Function", new[] { "250", "500", "1000", "3000", "4000" }, "lv3", "250");

                // Applying Default afterwards must bring back every default value, so Apply also
                // undoes what Second had changed.
                ApplyThroughConfig(host.mainForm, "Default");
                AssertShows(host.mainForm, "Middle Button", "Page Forward", new[] { "750", "1250", "1500", "2000", "750" }, "lv1", "1000");
                Assert.Equal(new byte[] { 0x11, 0, 0x01, 0 }, new[] { host.mainForm.MouseCmdList[0].Byte3, host.mainForm.MouseCmdList[0].Byte4,
                    host.mainForm.MouseCmdList[0].Byte5, host.mainForm.MouseCmdList[0].Byte6 });
                Close(host);
            });
        }

        [Fact]
        public void NewCopiesTheDefaultProfileUnderAFreeName()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                // The dialog is built and shown directly rather than through the Config button, so
                // the test can keep calling its handlers while it stays open.
                ConfigAdd dialog = new ConfigAdd(host.mainForm);
                dialog.Show();
                QQTextBox name = Get<QQTextBox>(dialog, "txtName");
                // The spaces around the name are trimmed, so the new file is Mine.xml.
                name.Text = " Mine ";
                Call(dialog, "btnNew_Click", null, EventArgs.Empty);
                string mine = Path.Combine(MainForm.m_sXmlFolderDir, "Mine.xml");
                // New copies the default profile file byte for byte and selects the new row, while
                // Default stays the current profile.
                Assert.Equal(File.ReadAllText(MainForm.m_sDefaultConfigFileDir), File.ReadAllText(mine));
                Assert.Equal(new[] { "Default (current)", "Mine" }, Titles(dialog));
                Assert.Equal("Mine", ((ListBoxItem)Get<ListBoxExx>(dialog, "listConfig").SelectedItem).Title);

                // A name that is taken, or none, makes nothing.
                MyXML.EditKeys(mine, "1 1 1 1 1 1 1 1 1");
                // Mine's keys were changed first so that an overwrite by this second New would
                // show up in the next assertion.
                Call(dialog, "btnNew_Click", null, EventArgs.Empty);
                Assert.Equal("1 1 1 1 1 1 1 1 1", MyXML.ReadKeys(mine));
                name.Text = "  ";
                Call(dialog, "btnNew_Click", null, EventArgs.Empty);
                // The folder still holds two XML files, the same count as before the blank
                // attempt.
                Assert.Equal(2, Directory.GetFiles(MainForm.m_sXmlFolderDir, "*.xml").Length);
                dialog.Close();
                Close(host);
            });
        }

        [Fact]
        public void ImportAndExportCopyProfileFiles()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                // A fresh folder under the temp path, named with eight hex digits of a new GUID,
                // keeps the source file out of the profile folder and apart from other runs. It is
                // deleted at the end.
                string outside = Path.Combine(Path.GetTempPath(), "mg400-" + Guid.NewGuid().ToString("N").Substring(0, 8));
                Directory.CreateDirectory(outside);
                string source = Path.Combine(outside, "Game.xml");
                File.Copy(MainForm.m_sDefaultConfigFileDir, source);
                MyXML.EditKeys(source, "2 2 2 2 2 2 2 2 2");
                ConfigAdd dialog = new ConfigAdd(host.mainForm);
                dialog.Show();

                // Import copies the file into the profile folder under its own name, so Game.xml
                // appears with the 2 2 2 keys and the list gains a Game row.
                Call(dialog, "Import", source);
                Assert.Equal("2 2 2 2 2 2 2 2 2", MyXML.ReadKeys(Path.Combine(MainForm.m_sXmlFolderDir, "Game.xml")));
                Assert.Equal(new[] { "Default (current)", "Game" }, Titles(dialog));

                // A profile of the same name stays as it is.
                MyXML.EditKeys(source, "3 3 3 3 3 3 3 3 3");
                // The source now holds 3 3 3, so keys that are still 2 2 2 prove that the second
                // Import skipped the existing Game.xml.
                Call(dialog, "Import", source);
                Assert.Equal("2 2 2 2 2 2 2 2 2", MyXML.ReadKeys(Path.Combine(MainForm.m_sXmlFolderDir, "Game.xml")));

                Choose(dialog, "Game");
                // Export writes the selected profile over the given path, which turns the source's
                // 3 3 3 back into 2 2 2.
                Call(dialog, "Export", source);
                Assert.Equal("2 2 2 2 2 2 2 2 2", MyXML.ReadKeys(source));
                dialog.Close();
                Directory.Delete(outside, true);
                Close(host);
            });
        }

        [Fact]
        public void DeleteAsksAndKeepsTheCurrentProfile()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                string old = Path.Combine(MainForm.m_sXmlFolderDir, "Old.xml");
                File.Copy(MainForm.m_sDefaultConfigFileDir, old);
                ConfigAdd dialog = new ConfigAdd(host.mainForm);
                dialog.Show();
                List<string> asked = new List<string>();
                // Each message box is recorded by its text and cancelled, so a Delete that asks
                // can be told apart from one that does not.
                WhenShown<MessageBoxEx>(box => { asked.Add(Get<Label>(box, "labText").Text); box.DialogResult = DialogResult.Cancel; });

                Choose(dialog, "Default");
                // Default is the current profile, so Delete neither asks nor removes its file.
                Call(dialog, "btnDelete_Click", null, EventArgs.Empty);
                Assert.Empty(asked);
                Assert.True(File.Exists(MainForm.m_sCurConfigFile));

                Choose(dialog, "Old");
                // Cancelling the question leaves Old.xml in place.
                Call(dialog, "btnDelete_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Delete this profile?" }, asked);
                Assert.True(File.Exists(old));

                // A new handler that answers OK is registered for the next box, so this Delete
                // goes through and the list falls back to the current profile alone.
                WhenShown<MessageBoxEx>(box => box.DialogResult = DialogResult.OK);
                Call(dialog, "btnDelete_Click", null, EventArgs.Empty);
                Assert.False(File.Exists(old));
                Assert.Equal(new[] { "Default (current)" }, Titles(dialog));
                dialog.Close();
                Close(host);
            });
        }
    }
}
