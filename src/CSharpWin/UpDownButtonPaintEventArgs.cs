namespace CSharpWin
{
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// Data for painting the up/down spin buttons: the graphics to draw with and the buttons' area.
    /// </summary>
    public class UpDownButtonPaintEventArgs : PaintEventArgs
    {
        public UpDownButtonPaintEventArgs(Graphics graphics, Rectangle clipRect)
            : base(graphics, clipRect)
        {
        }
    }
}
