using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MG400
{
    /// <summary>
    /// Shapes a control to a picture: the control keeps only the picture's opaque pixels.
    /// </summary>
    public class BitmapRegion
    {
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            if (control == null || bitmap == null)
                return;
            control.Width = bitmap.Width;
            control.Height = bitmap.Height;
            control.Region = new Region(CalculateControlGraphicsPath(bitmap));
        }

        /// <summary>
        /// Each row's runs of pixels that are not fully transparent.
        /// </summary>
        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            GraphicsPath path = new GraphicsPath();
            for (int y = 0; y < bitmap.Height; y++)
            {
                int start = -1;
                for (int x = 0; x <= bitmap.Width; x++)
                {
                    bool opaque = x < bitmap.Width && bitmap.GetPixel(x, y).A > 0;
                    if (opaque && start < 0)
                        start = x;
                    else if (!opaque && start >= 0)
                    {
                        path.AddRectangle(new Rectangle(start, y, x - start, 1));
                        start = -1;
                    }
                }
            }
            return path;
        }
    }
}
