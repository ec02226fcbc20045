using System.Collections.Generic;

namespace Common.Entity
{
    /// <summary>
    /// A macro: its name and its recorded key events.
    /// </summary>
    public class CmdHookWholeEntity
    {
        public string Name = string.Empty;
        public List<HookEvent> Events = new List<HookEvent>();

        /// <summary>
        /// A key pressed (Down) or released, by its key code, after Delay milliseconds.
        /// </summary>
        public class HookEvent
        {
            public bool Down;
            public int KeyCode;
            public int Delay;
        }
    }
}
