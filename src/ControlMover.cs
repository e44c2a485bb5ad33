using System;
using System.Drawing;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Lets the user move a control on its form at run time: press the left mouse button on the
    /// control and drag it. A text box needs the Ctrl key held as well, so that a plain drag
    /// still selects text.
    /// </summary>
    public static class ControlMover
    {
        public static void Init(Control control)
        {
            bool moving = false;
            Point grab = Point.Empty;
            Cursor before = control.Cursor;
            control.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                if (e.Button != MouseButtons.Left)
                    return;
                if (control is TextBoxBase && (Control.ModifierKeys & Keys.Control) == 0)
                    return;
                moving = true;
                grab = e.Location;
                before = control.Cursor;
                control.Cursor = Cursors.SizeAll;
            };
            control.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                if (!moving)
                    return;
                control.Left += e.X - grab.X;
                control.Top += e.Y - grab.Y;
            };
            control.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                if (!moving)
                    return;
                moving = false;
                control.Cursor = before;
            };
        }
    }
}
