/*
 * Tab control whose TCM_ADJUSTRECT handling widens the rectangle in the message before the default
 * processing runs.
 */
using System.Windows.Forms;

namespace boina.Grafics
{
    public class CustomTabControl : TabControl
    {

        protected override void WndProc(ref Message m)
        {
            const int TCM_ADJUSTRECT = 0x1328;

            if (m.Msg == TCM_ADJUSTRECT)
            {
                // Moves left and top outward by 7 and 2 pixels and right and bottom by 7, then
                // writes the rectangle back so the base handler sees it.
                RECT rc = (RECT)m.GetLParam(typeof(RECT));

                //Left operations
                rc.Left -= 7;

                //Right operations
                rc.Right += 7;

                //Top operations
                rc.Top -= 2;

                //Bottom operations
                rc.Bottom += 7;                  

                System.Runtime.InteropServices.Marshal.StructureToPtr(rc, m.LParam, true);
            }

            // Call the base WndProc method
            base.WndProc(ref m);
        }
    }
}
