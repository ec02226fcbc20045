/*
 * Checks the LED button's LightColor dialog and the version button's UpDateFrom dialog against a
 * MouseDevice whose Path is passed to Start and which records each line it receives. The light
 * tests use Pump to wait until the mouse's state answer fills form.LightColorCmd. They then read
 * its four bytes through Light and the profile's Light element through SavedLight, and compare
 * both after OK or Cancel. The version tests read the dialog's two labels before closing it and
 * check how the firmware byte of a state report is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using CSharpWin;
using MG400.小界面;
using Xunit;
using static MG400.Tests.TestApp;

namespace MG400.Tests
{
    /// <summary>
    /// The LED button's light dialog and the version button's dialog.
    /// </summary>
    public class LightAndVersionTests
    {
        /// <summary>The light saved in the current profile.</summary>
        private static string SavedLight()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(MainForm.m_sCurConfigFile);
            // The element text holds three numbers separated by spaces, such as 1 90 3 before any
            // change.
            return doc.DocumentElement["Light"].InnerText;
        }

        private static byte[] Light(MainForm form)
        {
            NewMouseEntity cmd = form.LightColorCmd;
            // Byte4 to Byte7 are the mode followed by the color, brightness and speed values that
            // the dialog's radio buttons and sliders show.
            return new[] { cmd.Byte4, cmd.Byte5, cmd.Byte6, cmd.Byte7 };
        }

        [Fact]
        public void LedSendsTheChangedLightToTheMouseAndItsNextStateShowsIt()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    // The stand-in's light 01 5A 03, through LightData.
                    Assert.True(Pump(() => Light(form)[0] == 1, 3000), "the mouse's state did not come");
                    Assert.Equal(new byte[] { 1, 5, 10, 3 }, Light(form));
                    WhenShown<LightColor>(f =>
                    {
                        QQRadioButton[] modes = Get<QQRadioButton[]>(f, "rbMode");
                        // The dialog opens on the current light: radio 1 for mode 1, and the three
                        // sliders at 5, 10 and 3.
                        Assert.True(modes[1].Checked);
                        Assert.Equal(new[] { 5, 10, 3 }, new[] { "trColor", "trBright", "trSpeed" }.Select(n => Get<TrackBarEx>(f, n).Value));
                        modes[2].Checked = true;
                        Get<TrackBarEx>(f, "trColor").Value = 12;
                        Get<TrackBarEx>(f, "trBright").Value = 7;
                        Get<TrackBarEx>(f, "trSpeed").Value = 9;
                        Click(f, "btnOk");
                    });
                    Call(form, "btnLed_MouseUp", Get<ImageButton>(form, "btnLed"), Left);
                    // The sent line and the saved text agree. C7 is 199, and its hex digits C and
                    // 7 are the color 12 and brightness 7 set above, next to mode 2 and speed 9.
                    Assert.True(mouse.WaitFor(l => l == "recv 06 CF 02 C7 09 00 00 00"), "the mouse did not get the light");
                    Assert.Equal("2 199 9", SavedLight());
                    // The mouse's next state answer (as the next start asks for it) shows the new light.
                    form.LightColorCmd = new NewMouseEntity();
                    // LightColorCmd was replaced by a blank entity just before, so the values
                    // checked below can only come from the answer to this request.
                    DeviceInfo._HID.Write(new byte[] { (byte)Report.HID, (byte)HIDCMDTYPE.HID_GETSTATE, 0, 0, 0, 0, 0, 0 });
                    Assert.True(Pump(() => Light(form)[0] == 2, 3000), "the mouse's state did not show the new light");
                    Assert.Equal(new byte[] { 2, 12, 7, 9 }, Light(form));
                    Close(host);
                });
            }
        }

        [Fact]
        public void CancelLeavesTheLightAsItWas()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    Assert.True(Pump(() => Light(form)[0] == 1, 3000), "the mouse's state did not come");
                    WhenShown<LightColor>(f =>
                    {
                        // Mode 0 and color 15 are set but cancelled, so neither may reach the
                        // entity, the profile or the mouse.
                        Get<QQRadioButton[]>(f, "rbMode")[0].Checked = true;
                        Get<TrackBarEx>(f, "trColor").Value = 15;
                        Click(f, "btnCancel");
                    });
                    Call(form, "btnLed_MouseUp", Get<ImageButton>(form, "btnLed"), Left);
                    // Pumping for 300 ms gives any send time to arrive before the checks that
                    // nothing changed.
                    Pump(ms: 300);
                    Assert.Equal(new byte[] { 1, 5, 10, 3 }, Light(form));
                    Assert.Equal("1 90 3", SavedLight());
                    // No recorded line may start with the light command header seen in the OK
                    // test.
                    Assert.DoesNotContain(mouse.Lines, l => l.StartsWith("recv 06 CF"));
                    Close(host);
                });
            }
        }

        /// <summary>The version button's dialog: its program and firmware lines, read before it is closed.</summary>
        private static string[] ShownVersions(MainForm form)
        {
            string[] versions = null;
            WhenShown<UpDateFrom>(f =>
            {
                versions = new[] { Get<Label>(f, "labSW").Text, Get<Label>(f, "labFW").Text };
                Click(f, "btnClose");
            });
            // The callback fills versions and clicks Close, so the array is ready when this Call
            // returns.
            Call(form, "myVer_MouseUp", Get<ImageButton>(form, "myVer"), Left);
            return versions;
        }

        [Fact]
        public void VersionShowsTheProgramAndTheMouseFirmware()
        {
            using (MouseDevice mouse = new MouseDevice())
            {
                Ui(() =>
                {
                    FrmMain host = Start(mouse.Path);
                    MainForm form = host.mainForm;
                    // A nonzero version on the HID link shows that the first state answer arrived.
                    Assert.True(Pump(() => DeviceInfo._HID.Ver != 0, 3000), "the mouse's state did not come");
                    Assert.Equal(new[] { "Program version: 1.0", "Firmware version: 1.2" }, ShownVersions(form));
                    // A one-digit firmware version, 0x05, reads 0.5.
                    DeviceInfo._HID.Receive(new byte[] { 6, (byte)HIDCMDTYPE.HID_STATE, 0x05, 1, 0, 0, 0, 0 });
                    // Receive hands this report to the HID link directly. The wait is on the main
                    // form's F/W label, and the assertion message shows that label's text if it
                    // never changes.
                    Assert.True(Pump(() => Get<Label>(form, "labFWVer").Text == "F/W 0.5", 3000), Get<Label>(form, "labFWVer").Text);
                    Assert.Equal("Firmware version: 0.5", ShownVersions(form)[1]);
                    Close(host);
                });
            }
        }

        [Fact]
        public void VersionWithoutAMouseSaysSo()
        {
            Ui(() =>
            {
                FrmMain host = Start();
                // With no device path given, the firmware line reports that no mouse is connected
                // instead of giving a version.
                Assert.Equal("No mouse connected", ShownVersions(host.mainForm)[1]);
                Close(host);
            });
        }
    }
}
