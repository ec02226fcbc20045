using System.Windows.Forms;

namespace MG400.小界面
{
    public class MacroEditor : Form
    {
        public MacroEditor(MainForm main)
        {
        }
    }
}
