using System.Windows.Forms;

namespace MG400.小界面
{
    public class Title : Form
    {
        public Title(string text)
        {
            Text = text;
        }
    }
}
