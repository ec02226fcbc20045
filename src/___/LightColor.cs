using System.Windows.Forms;

namespace MG400.小界面
{
    public class LightColor : Form
    {
        public LightColor(MainForm main)
        {
        }
    }
}
