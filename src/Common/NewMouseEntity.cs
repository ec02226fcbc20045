namespace Common
{
    /// <summary>
    /// One button's function as it goes to the mouse (ID, CmdType, Byte3–Byte6), with what the
    /// window shows and saves for it.
    /// </summary>
    public class NewMouseEntity
    {
        public byte ID;
        public byte CmdType;
        public byte Byte3;
        public byte Byte4;
        public byte Byte5;
        public byte Byte6;
        public byte Byte7;
        /// <summary>The button's position 0–8 (InitEntity's order).</summary>
        public byte MouseIndex;
        public ImageButton btn;
        public string KeyName = string.Empty;
        public string FunctionName = string.Empty;
        /// <summary>The function number, as text.</summary>
        public string FunctionKey = string.Empty;
        /// <summary>Marked for Apply (RelatedData._myUpdateList).</summary>
        public bool Send;
        /// <summary>A key combination (function 41) held in buff.</summary>
        public bool isKeySend;
        /// <summary>The keys' own codes of the key combination, as KeyHot records them.</summary>
        public byte[] buff = new byte[8];
        /// <summary>A DPI switch (function 37), whose custom time is Time.</summary>
        public bool DPISetting;
        public int Time;
        /// <summary>A macro's run type and count (function 42).</summary>
        public int MacroType;
        public int MacroCount;
    }
}
