using System.Windows.Forms;

namespace FENBEZO.CustomControls
{
    /// <summary>
    /// A tree node that carries the sample it stands for and the padding TreeViewEx draws it with.
    /// </summary>
    public class TreeNodeEx : TreeNode
    {
        private Padding padding = Padding.Empty;
        private int projectID;

        public Padding Padding { get { return padding; } set { padding = value; } }
        public int ProjectID { get { return projectID; } set { projectID = value; } }

        #region Construstor

        public TreeNodeEx(string text)
            : base(text)
        {
        }

        /// <summary>
        /// projectID is the sample's index in Parameter.Projects.
        /// </summary>
        public TreeNodeEx(string text, int projectID)
            : base(text)
        {
            this.projectID = projectID;
        }
        #endregion
    }
}
