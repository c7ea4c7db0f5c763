namespace CSharpWin
{
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// A tab control that paints itself: the tab strip in BaseColor, each tab from the selectedtab or
    /// unselectedtab image, and a BorderColor line round the page area.
    /// </summary>
    public class TabControlEx : TabControl
    {
        private Color baseColor = Color.White;
        private Color borderColor = Color.FromArgb(209, 209, 209);
        private Color arrowColor = Color.FromArgb(0, 79, 125);

        public Color BaseColor { get { return baseColor; } set { baseColor = value; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; } }
        /// <summary>
        /// Kept for the scroll arrows; the guide's three tabs never scroll, so none are drawn.
        /// </summary>
        public Color ArrowColor { get { return arrowColor; } set { arrowColor = value; } }

        public TabControlEx()
            : base()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush baseBrush = new SolidBrush(baseColor))
            {
                e.Graphics.FillRectangle(baseBrush, this.ClientRectangle);
            }

            using (Image selected = global::FENBEZO.Properties.Resources.selectedtab)
            using (Image unselected = global::FENBEZO.Properties.Resources.unselectedtab)
            {
                for (int i = 0; i < this.TabCount; i++)
                {
                    Rectangle tabRect = this.GetTabRect(i);
                    e.Graphics.DrawImage(i == this.SelectedIndex ? selected : unselected, tabRect);
                    TextRenderer.DrawText(e.Graphics, this.TabPages[i].Text, this.Font, tabRect, this.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }

            // The border runs one pixel outside the area that the selected page covers.
            Rectangle page = this.DisplayRectangle;
            page.Inflate(1, 1);
            using (Pen borderPen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(borderPen, page.X, page.Y, page.Width - 1, page.Height - 1);
            }
        }
    }
}
