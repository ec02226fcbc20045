using System.Windows.Forms;

namespace MG400.小界面
{
    public class MacroType : Form
    {
        public int Type;
        public int Time;

        public MacroType(string type)
        {
        }
    }
}
