using System.Windows.Forms;

namespace MG400.小界面
{
    public class ConfigAdd : Form
    {
        public ConfigAdd(MainForm main)
        {
        }
    }
}
