/*
 * Hosts MainForm in a borderless window and turns the messages posted to its handle into updates
 * of MainForm. MyHID's reader thread posts the mouse's reports here, so the work on them runs on
 * the window's thread rather than on the reader.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace MG400
{
    /// <summary>
    /// The program's window: shows MainForm and takes the messages posted to it (the close button,
    /// the mouse's reports, the function picker's close).
    /// </summary>
    public class FrmMain : Form
    {
        public MainForm mainForm = new MainForm();

        public FrmMain()
        {
            Text = "MG400";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            // The window takes MainForm's size, so the whole panel fits with no border around it.
            ClientSize = mainForm.Size;
            Controls.Add(mainForm);
            // The right-click menu also opens on the empty window, while MainForm is hidden.
            ContextMenuStrip = mainForm.ContextMenuStrip;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // MainForm and MyHID post to this handle, which exists only from this point on.
            mainForm._handle = Handle;
            DeviceInfo._HID.frmMainHandle = Handle;
        }

        protected override void WndProc(ref Message m)
        {
            // Depending on the message, wParam holds a DPI level, a rate code or a button
            // position.
            int wParam = m.WParam.ToInt32();
            switch ((WindowsMessage)m.Msg)
            {
                // The device is closed before the window, and the message returns without reaching
                // base.WndProc.
                case WindowsMessage.WM_USER_EXIT:
                    DeviceInfo._HID.Close();
                    Close();
                    return;
                case WindowsMessage.WM_HID_STATE:
                    mainForm.ShowFirmwareVersion();
                    // This message carries the rate code in lParam and the level in wParam.
                    mainForm.RPData(RateIndex(m.LParam.ToInt32()));
                    mainForm.LightData();
                    // Stores the level in seletDPILV and highlights it in a single step.
                    mainForm.HighlightLevel(mainForm.seletDPILV = wParam);
                    break;
                case WindowsMessage.WM_HID_DPI:
                    mainForm.HighlightLevel(mainForm.seletDPILV = wParam);
                    // Shows a popup only when a resource named by an underscore and the level
                    // exists; level 3 looks up _3.
                    Image image = Properties.Resources.ResourceManager.GetObject("_" + wParam) as Image;
                    if (image != null)
                        new MouseTitiy(image).Show();
                    break;
                case WindowsMessage.WM_HID_RATE:
                    mainForm.RPData(RateIndex(wParam));
                    mainForm.setPanel();
                    break;
                case WindowsMessage.WM_HID_LAUNCH:
                    // wParam indexes MouseCmdList by button position; the program path is read
                    // from the current profile under that button's name, and an empty path starts
                    // nothing.
                    string program = MyXML.ReadRunPath(MainForm.m_sCurConfigFile, mainForm.MouseCmdList[wParam].btn.Name);
                    if (program != string.Empty)
                        Process.Start(program);
                    break;
                case WindowsMessage.WM_FUNCTION_CLOSE:
                    mainForm._FunctionFrom = null;
                    break;
            }
            // All messages, including those handled above except the exit, still reach the default
            // handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// RPData's code (1 = 1000 Hz … 4 = 125 Hz) of a report-rate code.
        /// </summary>
        private static int RateIndex(int rate)
        {
            // Position in the list 1000, 500, 250, 125, plus one: code 0x30 (250 Hz) gives 3, and
            // an unknown code makes IndexOf return -1, giving 0.
            return Array.IndexOf(new[] { RPRATE._1000, RPRATE._500, RPRATE._250, RPRATE._125 }, (RPRATE)rate) + 1;
        }
    }
}
