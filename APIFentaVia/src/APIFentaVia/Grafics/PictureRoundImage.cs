using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace APIFentaVia.Grafics
{
    /// <summary>
    /// A PictureBox clipped to the ellipse of its bounds (round profile pictures and buttons).
    /// </summary>
    public class PictureRoundImage : PictureBox
    {
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            using (var path = new GraphicsPath())
            {
                path.AddEllipse(0, 0, Width, Height);
                Region = new Region(path);
            }
        }
    }
}
