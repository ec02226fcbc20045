using System;
using System.Windows.Forms;
using System.Threading;

namespace MG400
{
  public partial class ProgreessBarFormEx : Form
  {
    public ProgreessBarFormEx()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The timer interval is never set, so it ticks at the 100 ms default: StartTime(50) closes
    /// after about five seconds.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
      if (progressBarEx_New1.Value < progressBarEx_New1.Maximum)
      {
        progressBarEx_New1.Value += 1;
      }
      else
      {
        timer.Stop();
        Close();
      }
    }

    private void ProgreessBarFormEx_Load(object sender, EventArgs e)
    {
    }


    /// <summary>
    /// 启动进度条
    /// </summary>
    /// <param name="value"></param>
    public void StartTime(int value)
    {
      progressBarEx_New1.Maximum = value;
      timer.Start();
    }
    /// <summary>
    /// 停止进度条
    /// </summary>
    public void Stop()
    {
      progressBarEx_New1.Value = progressBarEx_New1.Maximum -1;
      // These pauses block the calling thread, about one second in all.
      Thread.Sleep(500);
      progressBarEx_New1.Value = progressBarEx_New1.Maximum;
      // Refresh paints the full bar now; the pause below would hold back a later repaint.
      progressBarEx_New1.Refresh();
      Thread.Sleep(500);
      timer.Stop();
      Close();
    }
  }

}
