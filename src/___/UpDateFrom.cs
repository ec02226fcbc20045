using System.Windows.Forms;

namespace MG400.小界面
{
    public class UpDateFrom : Form
    {
    }
}
