using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// What the whole program shares: the mouse, the language list and the buttons' functions.
    /// </summary>
    public static class DeviceInfo
    {
        public static MyHID _HID = new MyHID();
        public static string _fontname = "微软雅黑";
        public static List<string> liCurrentLan = new List<string>();
        /// <summary>The function number of each of the nine buttons, in InitEntity's order.</summary>
        public static int[] KeyFunction = new int[9];
        public static List<string> MacroName = new List<string>();
        /// <summary>The reports that Apply sends, one per ack.</summary>
        public static List<byte[]> SendMacroDataCount = new List<byte[]>();
    }
}
