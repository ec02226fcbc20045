namespace Common
{
    /// <summary>
    /// Report IDs: byte 0 of every 8-byte report.
    /// </summary>
    public enum Report : byte
    {
        HID = 0x06,
    }

    /// <summary>
    /// Byte 1 of a report: what it carries. The program sends C0 and C9 to CF; the mouse answers
    /// with A0 and C1 to C4.
    /// </summary>
    public enum HIDCMDTYPE : byte
    {
        /// <summary>06 C0: asks the mouse for its state (answered by HID_STATE).</summary>
        HID_GETSTATE = 0xC0,
        /// <summary>06 C9 L1 L2 L3 L5 L4 (rate code | current level): the DPI table.</summary>
        HID_DPI = 0xC9,
        /// <summary>06 CB Byte3 Byte4 Byte5 Byte6 Time: a button's function (Time for a DPI switch).</summary>
        HID_KEYFUNCTION_CUSTOM = 0xCB,
        /// <summary>06 CC button modifiers key1 key2 key3 key4: a button's key combination.</summary>
        HID_KEYHOT = 0xCC,
        /// <summary>06 CD button type count events: a macro's head.</summary>
        HID_MACRO_HEAD = 0xCD,
        /// <summary>06 CE button down(1)/up(0) modifier key delayHigh delayLow: one macro event.</summary>
        HID_MACRO_DATA = 0xCE,
        /// <summary>06 CF Byte4 (Byte5 &lt;&lt; 4 | Byte6) Byte7: the light. Byte4 the mode (0 off, 1 steady,
        /// 2 breathing, 3 colour cycle), Byte5 the colour (0-15), Byte6 the brightness (0-15), Byte7 the
        /// speed (0-15).</summary>
        HID_LIGHT = 0xCF,
        /// <summary>06 A0 type: the mouse took the report of that type.</summary>
        HID_ACK = 0xA0,
        /// <summary>06 C1 version level rate light0 light1 light2: the mouse's state.</summary>
        HID_STATE = 0xC1,
        /// <summary>06 C2 level: the mouse's own DPI button was pressed.</summary>
        HID_DPIBUTTON = 0xC2,
        /// <summary>06 C3 rate: the mouse's own report-rate button was pressed.</summary>
        HID_RATEBUTTON = 0xC3,
        /// <summary>06 C4 button: a button (0-8, InitEntity's order) whose function is Launch Program
        /// (F7 22) was pressed.</summary>
        HID_LAUNCH = 0xC4,
    }

    /// <summary>
    /// Report-rate codes, as RPSetting writes them into CurRPRate.
    /// </summary>
    public enum RPRATE : byte
    {
        _125 = 0x70,
        _250 = 0x30,
        _500 = 0x10,
        _1000 = 0x00,
    }

    /// <summary>
    /// Messages posted to the program's window (DeviceInfo._HID.frmMainHandle). Kept clear of
    /// WM_USER + 1 to + 0x1F, which Mono's WinForms uses itself.
    /// </summary>
    public enum WindowsMessage : uint
    {
        WM_USER = 0x0400,
        /// <summary>Ends the program.</summary>
        WM_USER_EXIT = WM_USER + 0x100,
        /// <summary>lParam of WM_USER_EXIT when the user closes the program.</summary>
        WM_CALLBACK_LOGOFF = WM_USER + 0x101,
        /// <summary>The mouse answered its state (MyHID.Ver, CurDPILevel, CurRPRate, myLight).</summary>
        WM_HID_STATE = WM_USER + 0x110,
        /// <summary>The mouse's DPI button: wParam is the level.</summary>
        WM_HID_DPI = WM_USER + 0x111,
        /// <summary>The mouse's report-rate button: wParam is the rate code.</summary>
        WM_HID_RATE = WM_USER + 0x112,
        /// <summary>A Launch Program button was pressed: wParam is the button.</summary>
        WM_HID_LAUNCH = WM_USER + 0x113,
        /// <summary>MouseFunctionForm closed.</summary>
        WM_FUNCTION_CLOSE = 0x465,
    }

    public class Language
    {
        /// <summary>
        /// Positions in the language list of the nine buttons' default functions.
        /// </summary>
        public enum Key
        {
            前进 = 4,
            后退 = 5,
            左方向键 = 37,
            右方向键 = 38,
            中键 = 39,
            上方向键 = 40,
            下方向键 = 41,
            DPI_A = 46,
            DPI_J = 47,
        }
    }
}
