/*
 * A tree view that paints its own node rows and replaces much of the native mouse and keyboard
 * behaviour through its window procedure. OnDrawNode fills each row, draws a gradient band with
 * border lines for the selected node, places text using a TreeNodeEx's padding, and underlines
 * level-0 rows. WndProc makes clicks toggle level-0 nodes and select deeper ones, swallows mouse
 * moves and double clicks, and passes key presses to ProcessKeyDown, which moves the selection
 * only between level-1 nodes. CreateParams removes the horizontal scrollbar, and VScrollVisible
 * reads the live window style so rows can be narrowed while the vertical bar shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace FENBEZO.CustomControls
{
    public class TreeViewEx : TreeView
    {
        #region NativeMethodsContstant
        /// <summary>
        /// WS_VSCROLL and TVS_NOHSCROLL are window style bits; GWL_STYLE is the GetWindowLong index
        /// that returns the style bits.
        /// </summary>
        private const int WS_VSCROLL = 0x200000;
        private const int TVS_NOHSCROLL = 0x8000;
        private const int GWL_STYLE = (-16);
        /// <summary>
        /// Raw message numbers that WndProc matches against Message.Msg.
        /// </summary>
        internal enum WinMessage
        {
            WM_LBUTTONDOWN = 513,
            WM_MOUSEMOVE = 512,
            WM_LBUTTONDBLCLK = 515,
            WM_KEYDOWN = 256,
        }
        #endregion

        private System.ComponentModel.IContainer components;

        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        #region Construstor

        public TreeViewEx()
            : base()
        {
            InitializeComponent();
            // OwnerDrawText makes the control call OnDrawNode for each node, and this class
            // repaints the whole row there.
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        private bool VScrollVisible()
        {
            /*Determines if the vertical scroll of the control is visible*/
            int iStyle = GetWindowLong(this.Handle, GWL_STYLE);
            // WS_VSCROLL is set in the current style only while the vertical scrollbar is shown.
            return ((iStyle & WS_VSCROLL) > 0x0);
        }
        #endregion

        #region Overridden Properties
        /// <summary>
        /// Modifies the CreateParams property of the control to remove the horizontal
        /// scrollbar.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= TVS_NOHSCROLL;
                return cp;
            }
        }
        #endregion

        #region Overridden Methods
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            base.OnDrawNode(e);
            TreeNode node = e.Node;
            Rectangle r = e.Bounds;
            Padding p = Padding.Empty;
            if (node is TreeNodeEx)
            {
                p = ((TreeNodeEx)node).Padding;
            }
            // e.Bounds can cover only the text. With FullRowSelect or a negative width, the row is
            // widened to the control width, less the scrollbar width when the vertical bar shows:
            // Width 200 with a 17-pixel bar gives 183.
            if (this.FullRowSelect || r.Width < 0)
            {
                r.Width = this.Width;
                if (VScrollVisible())
                {
                    r.Width -= SystemInformation.VerticalScrollBarWidth;
                }
            }
            // Height is forced to ItemHeight, and X and Y are clamped to 0, so the fill never
            // starts left of or above the client area.
            r.Height = this.ItemHeight;
            if (r.X < 0)
                r.X = 0;
            if (r.Y < 0)
                r.Y = 0;

            Brush backgroudBrush = null;
            Brush foreBrush = null;
            if (node.IsSelected)
            {
                // The gradient runs from one pixel below the row top to one pixel above its
                // bottom. The fill leaves those two lines free for pen1 and pen2. It starts at x 0
                // rather than r.X, so it also covers the indent.
                backgroudBrush = new LinearGradientBrush(new Point(0, r.Y + 1), new Point(0, r.Y + this.ItemHeight - 1),
                    Color.FromArgb(255, 0xfe, 0xf9, 0xf3), Color.FromArgb(255, 0xff, 0xec, 0xda));
                foreBrush = new SolidBrush(Color.Black);
                e.Graphics.FillRectangle(backgroudBrush, new Rectangle(0, r.Y + 1, r.Width, this.ItemHeight - 2));

                Pen pen1 = new Pen(Color.FromArgb(255, 0xfe, 0xe6, 0xcf), 1);
                Pen pen2 = new Pen(Color.FromArgb(255, 0xfb, 0xdc, 0xc0), 1);
                e.Graphics.DrawLine(pen1, 0, r.Y, r.Width, r.Y);
                e.Graphics.DrawLine(pen2, 0, r.Y + this.ItemHeight - 1, r.Width, r.Y + this.ItemHeight - 1);
                pen1.Dispose();
                pen2.Dispose();
            }
            else
            {
                // Unselected rows fill from r.X, so the indent left of the text keeps the
                // control's own background.
                backgroudBrush = new SolidBrush(node.BackColor);
                // A node without its own fore colour is drawn in the tree's.
                foreBrush = new SolidBrush(node.ForeColor.IsEmpty ? this.ForeColor : node.ForeColor);

                e.Graphics.FillRectangle(backgroudBrush, new Rectangle(r.X, r.Y, r.Width, this.ItemHeight));
            }

            // Centers the text vertically, then adds the padding. With ItemHeight 24 and font
            // height 15, the offset is 4 plus p.Top. A node without its own font uses the tree's.
            Font font = node.NodeFont ?? this.Font;
            e.Graphics.DrawString(node.Text, font, foreBrush, new Point(r.X + p.Left, r.Y + (r.Height - font.Height) / 2 + p.Top));


            // Top-level rows get a one-pixel separator on their last pixel line, inset by the left
            // and right padding. For Y 48 and ItemHeight 24 it lies at y 71.
            if (node.Level == 0)
            {
                Pen pen3 = new Pen(Color.FromArgb(255, 204, 204, 204), 1);
                e.Graphics.DrawLine(pen3, new Point(r.X + p.Left, (int)(r.Y + r.Height - pen3.Width)), 
                    new Point(r.X + r.Width - p.Right, (int)(r.Y + r.Height - pen3.Width)));
                pen3.Dispose();
            }
            // Each branch above assigns both brushes, so they need no null checks here.
            backgroudBrush.Dispose();
            foreBrush.Dispose();


        }

        /// <summary>
        /// Returns true when the key is consumed, and WndProc then skips the default handling. Left
        /// is consumed with no action, so it never collapses a node or moves to a parent. Right and
        /// every other key return false.
        /// </summary>
        protected bool ProcessKeyDown(Keys keyCode)
        {
            if (keyCode == Keys.Up)
            {
                TreeNode node;
                // Up and Down stop only on level-1 nodes. The key is consumed even when no such
                // node is found or no node is selected, so the selection then stays put.
                for (node = this.SelectedNode == null ? null : this.SelectedNode.PrevVisibleNode; node != null; node = node.PrevVisibleNode)
                {
                    if (node.Level == 1)
                    {
                        this.SelectedNode = node;
                        break;
                    }
                }
                return true;
            }
            else if (keyCode == Keys.Down)
            {
                TreeNode node;
                for (node = this.SelectedNode == null ? null : this.SelectedNode.NextVisibleNode; node != null; node = node.NextVisibleNode)
                {
                    if (node.Level == 1)
                    {
                        this.SelectedNode = node;
                        break;
                    }
                }
                return true;
            }
            else if (keyCode == Keys.Left)
            {
                return true;
            }
            return false;
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case (int)WinMessage.WM_LBUTTONDOWN:
                    {
                        int x = 0, y = 0;
                        // LParam holds the client point, with x in the low 16 bits and y in the
                        // high 16. Shifting left and then right sign-extends x, so a low word of
                        // 0xFFFF gives -1.
                        x = (int)m.LParam << 16 >> 16;
                        y = (int)m.LParam >> 16;
                        TreeNode node = GetNodeAt(x, y);
                        if (node != null)
                        {
                            // Clicking a level-0 node toggles it and returns before the base
                            // handler, so the native tree never selects it. An expanded node whose
                            // direct children include the selected node stays open, and Expand is
                            // simply called again.
                            if (node.Level == 0)
                            {
                                if (node.IsExpanded && !node.Nodes.Contains(this.SelectedNode))
                                {
                                    node.Collapse();
                                    return;
                                }
                                else
                                {
                                    node.Expand();
                                    return;
                                }
                            }
                            else
                            {
                                // Deeper nodes are selected here, and the click still goes on to
                                // base.WndProc.
                                this.SelectedNode = node;
                            }
                        }
                    }
                    break;
                case (int)WinMessage.WM_KEYDOWN:
                    {
                        bool handled = ProcessKeyDown((Keys)m.WParam);
                        if (handled)
                            return;
                    }
                    break;
                // Returning without calling base keeps the native control from handling mouse
                // moves and double clicks at all.
                case (int)WinMessage.WM_MOUSEMOVE:
                    return;
                case (int)WinMessage.WM_LBUTTONDBLCLK:
                    return;
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Disposes the container created in InitializeComponent, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #endregion



    }
}
