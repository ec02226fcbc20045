using System.Windows.Forms;

namespace MG400.小界面
{
    public class KeyHot : Form
    {
        public KeyHot()
        {
        }

        public KeyHot(byte[] buff)
        {
        }

        public void CloseForm()
        {
        }
    }
}
