/*
 * Declares user32 functions for releasing mouse capture, sending or posting window messages and
 * reading or setting system parameters; MyHID's reader thread reaches FrmMain through PostMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace Common
{
    public class CommonClass
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool SystemParametersInfo(uint uiAction, uint uiParam, ref int pvParam, uint fWinIni);
    }

    public class FileIO
    {
        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
    }
}
