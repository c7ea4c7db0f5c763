/*
 * Implements the main window of a sample browser for an SDK: it finds the install root and sample
 * metadata, detects which development environments and .NET Framework versions are installed from
 * the registry, and shows the samples as a two-level tree grouped by category. InitParameter must
 * finish before InitUI, because the registry probes fill the flags and install-dir slots that
 * InitUI uses to enable menu items. Picking a sample fills a preview image and description and
 * enables the open-folder, run and open-in-IDE buttons. Those buttons rebuild paths from rootPath,
 * sampleRoot, binRoot and the Parameter tables, check the paths exist, and hand them to the shell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FENBEZO.Properties;
using Microsoft.Win32;
using FENBEZO.CustomControls;

namespace FENBEZO
{
    /// <summary>
    /// Form that holds the Home, Samples and About tabs. Its state is the Parameter tables, the
    /// resolved root paths and the installed-framework flags, all filled once on Load.
    /// </summary>
    public class DemoGuideMainForm : Form
    {
        /// <summary>
        /// Relative folder, under rootPath, that holds the HTML pages loaded into the two embedded
        /// browsers.
        /// </summary>
        const string strResPath = @"Documents\Help\res\";
        /// <summary>
        /// Four guide page paths, filled by GetInstallRoot from rootPath.
        /// </summary>
        private string[] aryStrHowToUse = new string[4];

        #region Member variables

        /// <summary>
        /// Metadata tables for sample types, projects, categories, languages, IDE versions and
        /// frameworks, created in GetProjects. The registry probes later write into some of its
        /// rows.
        /// </summary>
        Parameter parameter;
        /// <summary>
        /// Count of entries in parameter.Projects, used as the loop bound when the tree is built.
        /// </summary>
        int projectNum;
        /// <summary>
        /// SDK install folder, always ending in a backslash once GetInstallRoot has run, so
        /// relative parts can be appended directly.
        /// </summary>
        string rootPath;
        string sampleRoot;
        /// <summary>
        /// One flag per framework menu item plus one extra trailing slot for the v3.5 check, set by
        /// GetDotNetFrameworkVersion.
        /// </summary>
        bool[] netframework;
        string binRoot;

        #endregion
      
        #region demoGuide Event
        public DemoGuideMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception during setup shows a single initialization message and ends the
        /// application, so the form never runs half-configured.
        /// </summary>
        private void DemoGuideMainForm_Load(object sender, EventArgs e)
        {
            try
            {
                InitDataAndUI();
            }
            catch (Exception)
            {
                MessageBox.Show(ErrorMessage.INITIALIZE_EXCEPTION);
                Application.Exit();
            }
        }

        /// <summary>
        /// Data comes first because InitUI reads the menus, flags and paths that InitParameter
        /// produces.
        /// </summary>
        private void InitDataAndUI()
        {
            InitParameter();

            InitUI();
        }

        /// <summary>
        /// The order matters: GetProjects creates the IDE and framework menu items, and the two
        /// registry probes loop over those menu counts and index the matching Parameter rows.
        /// </summary>
        private void InitParameter()
        {
            GetInstallRoot();
            GetProjects();
            GetVisualStudioInstallDir();
            GetDotNetFrameworkVersion();
        }

        /// <summary>
        /// Reads InstallPath from the native registry view first, then from the Wow6432Node view,
        /// and stops at the first non-blank value. If neither gives a value, it falls back to the
        /// process's current directory. For example "C:\SDK" becomes "C:\SDK\" after the
        /// trailing-slash step.
        /// </summary>
        private void GetInstallRoot()
        {
            rootPath = "";
            RegistryKey subKey = null;

            for (int i = 0; i < 2; i++)
            {
                String[] keyNames = null;

                switch (i)
                {
                    case 0:
                        subKey = Registry.LocalMachine.OpenSubKey(@"Software\Dynamsoft\Barcode Reader");
                        break;
                    case 1:
                        subKey = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Dynamsoft\Barcode Reader");
                        break;
                }

                if (subKey != null)
                {
                    keyNames = subKey.GetValueNames();
                    for (int j = 0; j < keyNames.Length; j++)
                    {
                        if (keyNames[j] == "InstallPath")
                        {
                            if (subKey.GetValue(keyNames[j]) != null)
                            {
                                rootPath = subKey.GetValue(keyNames[j]).ToString();
                            }

                            // Only the first value named InstallPath is checked, whether or not it
                            // held data.
                            break;
                        }
                    }
                }

                // A value that is only whitespace counts as not found, so the second registry view
                // is still tried.
                if (rootPath.Trim().Length > 0)
                {
                    break;
                }
            }

            rootPath = rootPath.Trim();
            if (rootPath.Length == 0) 
            {
                rootPath = Environment.CurrentDirectory;
            }

            if (!rootPath.EndsWith("\\")) 
            {
                rootPath += "\\";
            }

            aryStrHowToUse[0] = rootPath + @"Documents\Help\res\C_Guide.html";
            aryStrHowToUse[1] = rootPath + @"Documents\Help\res\CPP_Guide.html";
            aryStrHowToUse[2] = rootPath + @"Documents\Help\res\COM_Guide.html";
            aryStrHowToUse[3] = rootPath + @"Documents\Help\res\CS_Guide.html";
        }

        /// <summary>
        /// Builds the Parameter tables and turns them into UI. Each Type row is [code, label]: code
        /// "0" enables the web radio button and code "1" the desktop one, and a button with no
        /// matching row stays disabled. Each IDE and framework row becomes a context-menu item
        /// whose Name is column 0 and whose Text is column 1, so the menu positions line up with
        /// the Parameter row indexes.
        /// </summary>
        private void GetProjects()
        {
            parameter = new Parameter();

            int num = parameter.Type.Length;
            this.rbWebSample.Enabled = false;
            this.rbDesktopSample.Enabled = false;
            for (int i = 0; i < num; i++)
            {
                if (parameter.Type[i][0] == "0")
                {
                    this.rbWebSample.Enabled = true;
                    this.rbWebSample.Text = parameter.Type[i][1];
                }
                else if (parameter.Type[i][0] == "1")
                {
                    this.rbDesktopSample.Enabled = true;
                    this.rbDesktopSample.Text = parameter.Type[i][1];
                }
            }

            projectNum = parameter.Projects.Length;

            for (int i = 0; i < parameter.Visualstudios.Length; i++)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem(parameter.Visualstudios[i][1]);
                // Column 0 is also the registry subkey name that GetVisualStudioInstallDir opens
                // for this same index.
                menuItem.Name = parameter.Visualstudios[i][0];
                menuItem.Text = parameter.Visualstudios[i][1];
                menuItem.Click += new System.EventHandler(this.visualStudioVersionToolStripMenuItem_Click);
                contextMenuStripVs.Items.Add(menuItem);
            }

            for (int i = 0; i < parameter.Frameworks.Length; i++)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem(parameter.Frameworks[i][1]);
                menuItem.Name = parameter.Frameworks[i][0];
                menuItem.Text = parameter.Frameworks[i][1];
                menuItem.Click += new System.EventHandler(this.frameworkVersionToolStripMenuItem_Click);
                contextMenuStripNet.Items.Add(menuItem);
            }

            this.sampleRoot = parameter.SampleRoot;
            this.binRoot = parameter.BinRoot;
        }

        /// <summary>
        /// Applies fixed layout, then selects the first enabled sample type, which fills the tree.
        /// It enables or disables menu items from the registry results, points both browsers at
        /// local HTML pages, and runs the resize logic once so the sizes fit the current client
        /// area.
        /// </summary>
        private void InitUI()
        {
            this.Size = this.MinimumSize = new Size(885, 700);

            Color darkColor = Color.FromArgb(255, 34, 34, 34);  
            
            this.contextMenuStripVs.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStripNet.Size = new System.Drawing.Size(61, 4);

            //Basic UI
            this.pbxBanner.Location = new System.Drawing.Point(0, 0);
            this.pbxBanner.Height = 80;

            this.tabControlEx.Location = new System.Drawing.Point(10, 87);
            // This is only an initial value; DemoGuideMainForm_Resize recomputes it, together with
            // the dependent panels, each time the form is resized.
            this.tabControlEx.Height = this.ClientSize.Height - this.pbxBanner.Height;
            this.tabControlEx.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.tabControlEx.BackColor = Color.Transparent;

            this.lbRow.Location = new System.Drawing.Point(0, 55);
            this.lbRow.Size = new System.Drawing.Size(842, 1);
            this.lbCol.Location = new System.Drawing.Point(350, 0);
            this.lbCol.Size = new System.Drawing.Size(1, 565);

            this.lbSampleType.Visible = false;

            this.rbWebSample.Location = new System.Drawing.Point(40, 19);
            this.rbWebSample.Size = new System.Drawing.Size(120, 20);
            this.rbWebSample.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.rbWebSample.ForeColor = Color.Black;
            // Tags hold the same codes as Parameter Type column 0, and rbSampleType_CheckedChanged
            // matches projects against them.
            rbWebSample.Tag = "0";
            this.rbDesktopSample.Location = new System.Drawing.Point(180, 19);
            this.rbDesktopSample.Size = new System.Drawing.Size(120, 20);
            this.rbDesktopSample.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.rbDesktopSample.ForeColor = Color.Black;
            rbDesktopSample.Tag = "1";

            runexe.Location = new System.Drawing.Point(634, 17);
            runexe.Size = new System.Drawing.Size(107, 28);
            openfolder.Location = new System.Drawing.Point(504, 17);
            openfolder.Size = new System.Drawing.Size(111, 28);
            openvs.Location = new System.Drawing.Point(379, 17);
            openvs.Size = new System.Drawing.Size(107, 28);
            download.Location = new System.Drawing.Point(379, 17);
            download.Size = new System.Drawing.Size(127, 28);

            tabPageDemoGuide.ForeColor = darkColor;
            tabPageDemoGuide.BorderStyle = System.Windows.Forms.BorderStyle.None;

            lbSample.Location = new System.Drawing.Point(1, 1);
            lbSample.Size = new System.Drawing.Size(328, 26);
            lbSample.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            lbSample.ForeColor = darkColor;

            tvSamples.Location = new System.Drawing.Point(1, 27);
            tvSamples.Size = new System.Drawing.Size(328, 420);
            tvSamples.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSamples_AfterSelect);
            tvSamples.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tvSamples.ShowPlusMinus = false;
            tvSamples.ShowLines = false;
            tvSamples.Indent = 10;
            tvSamples.HideSelection = true;
            tvSamples.ItemHeight = 26;
            tvSamples.FullRowSelect = true;

            panel1.Location = new System.Drawing.Point(10, 66);
            // Height covers the tree plus its header label and a 2-pixel margin: 420 + 26 + 2 =
            // 448.
            panel1.Size = new System.Drawing.Size(330, tvSamples.Height + lbSample.Height + 2);

            // Puts the content panel just right of the vertical divider and just below the
            // horizontal one, at (351, 56).
            panelContent.Location = new System.Drawing.Point(lbCol.Location.X + 1, lbRow.Location.Y + 1);
            panelContent.Size = new System.Drawing.Size(490, 506);

            pbxDemoSnapping.SizeMode = PictureBoxSizeMode.Zoom;
            pbxDemoSnapping.Location = new System.Drawing.Point(10, 10);
            pbxDemoSnapping.Size = new System.Drawing.Size(472, 376);

            tbNotes.Location = new Point(63, 415);
            tbNotes.Size = new System.Drawing.Size(361, 60);
            tbNotes.Font = new Font("Arial", 14f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            tbNotes.ForeColor = darkColor;
            tbNotes.Multiline = true;
            tbNotes.ReadOnly = true;

            int space = 120;
            // Centers the separator horizontally, with 60 pixels on each side, and places it 10
            // pixels above the notes box. With a 490-wide panel it is 370 wide and sits at y =
            // 405.
            lbSeperator.Location = new Point(space/2, tbNotes.Location.Y-10);
            lbSeperator.Size = new Size(this.panelContent.Width-space, 1);
            lbSeperator.BackColor = Color.FromArgb(255, 204, 204, 204);

            wbHowToUse.Dock = DockStyle.Fill;
            wbHowToUse.ScriptErrorsSuppressed = true;

            wbAbout.Dock = DockStyle.Fill;
            wbAbout.ScrollBarsEnabled = false;

            // Setting Checked raises rbSampleType_CheckedChanged, which builds the sample tree.
            // That handler compares each project against the button's Tag, so the Tags above must
            // be set before this point.
            if (rbWebSample.Enabled) {
                this.rbWebSample.Checked = true;
            }else if (rbDesktopSample.Enabled) {
                this.rbDesktopSample.Checked = true;
            } else {
                // With no sample type available, none of the sample action buttons can act.
                openvs.Enabled = false;
                openfolder.Enabled = false;
                runexe.Enabled = false;
            }
  
            // Runs only after GetVisualStudioInstallDir, so an item is disabled when its
            // install-dir slot (column 4) is still empty. Its icon is the resource named by column
            // 3.
            for(int i =0; i<contextMenuStripVs.Items.Count;i++)
            {
                if(parameter.Visualstudios[i][4] == string.Empty)
                {
                    contextMenuStripVs.Items[i].Enabled = false;
                }          
                
                contextMenuStripVs.Items[i].Image = (Image)Properties.Resources.ResourceManager.GetObject(parameter.Visualstudios[i][3]);
            }

            for (int i = 0; i < contextMenuStripNet.Items.Count; i++)
            {
                // Only the first Count flags are used here; the extra trailing v3.5 slot has no
                // menu item.
                contextMenuStripNet.Items[i].Enabled = netframework[i];
            }

            string fileHead;
            fileHead = @"file:///" + rootPath + strResPath;
            wbHowToUse.Url = new System.Uri(fileHead + @"Home.html");
            wbAbout.Url = new System.Uri(fileHead + @"About.html");

            DemoGuideMainForm_Resize(null, null);
        }

        /// <summary>
        /// Only level-1 nodes are projects; level-0 nodes are category headers and do not change
        /// the preview.
        /// </summary>
        private void tvSamples_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            if (node.Level == 1)
            {
                this.tvSamples_SelectedProjectChanged(null, e);
            }
        }
  
        /// <summary>
        /// The menu item's text is the display name that OpenInVS matches against column 1 of the
        /// IDE table.
        /// </summary>
        private void visualStudioVersionToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string vsStr = ((System.Windows.Forms.ToolStripMenuItem)sender).Text.Trim();

            OpenInVS(vsStr);
        }
        
        /// <summary>
        /// Looks for the launcher under both Program Files folders and stops with a message if
        /// neither has it. The IDE row is matched by display name, and the first row is used when
        /// no name matches. The project file name gets that row's column-2 suffix inserted before
        /// its extension, so "Sample.sln" with suffix "X" becomes "SampleX.sln". It is then
        /// resolved under rootPath\sampleRoot\Desktop\&lt;language folder&gt;\&lt;project
        /// folder&gt;.
        /// </summary>
        private void OpenInVS(string vsStr)
        {
            string VSLauncher = @"C:\Program Files (x86)\Common Files\Microsoft Shared\MSEnv\VSLauncher.exe";
            if (!File.Exists(VSLauncher))
            {               
                VSLauncher = @"C:\Program Files\Common Files\Microsoft Shared\MSEnv\VSLauncher.exe";
                if (!File.Exists(VSLauncher))
                {
                    MessageBox.Show(ErrorMessage.FAIL_OPEN_VS, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            int index = 0;
            for (int i = 0; i < parameter.Visualstudios.Length; i++)
            {
                if (vsStr == parameter.Visualstudios[i][1])
                {
                    index = i;
                    break;
                }
            }

            int iProjectIndex = SelectedProjectIndex();
            if (iProjectIndex == -1)
            {
                MessageBox.Show(ErrorMessage.NO_PROJECT_SELECT, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strFile = parameter.Projects[iProjectIndex].File;
            int indexOfPoint = strFile.LastIndexOf('.');
            strFile = strFile.Substring(0, indexOfPoint) + parameter.Visualstudios[index][2] + strFile.Substring(indexOfPoint);

            string args = rootPath + sampleRoot + @"\Desktop\" + parameter.Languages[LanguageIndex(iProjectIndex)][2] + @"\" + parameter.Projects[iProjectIndex].Folder + @"\" + strFile;
            if (!File.Exists(args))
            {
                MessageBox.Show(ErrorMessage.PROJECT_NOT_FOUND, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The path is wrapped in quotes so that a root path with spaces reaches the launcher
            // as one argument.
            System.Diagnostics.Process.Start(VSLauncher, "\"" + args + "\"");
        }

        /// <summary>
        /// Scans the project's SupportLanguages flags from the end and returns the highest index
        /// that is set. For example, flags [true, false, true] give 2. Callers use the result to
        /// pick the language folder name from column 2 of the Languages table; -1 means no flag is
        /// set.
        /// </summary>
        private int LanguageIndex(int iProjectIndex)
        { 
            for (int i = parameter.Projects[iProjectIndex].SupportLanguages.Length - 1; i >= 0; i--)
            {
                if (parameter.Projects[iProjectIndex].SupportLanguages[i])
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Shared handler for both sample-type buttons. Web samples show only the download button,
        /// and desktop samples show the open, folder and run buttons. The tree is cleared on every
        /// call and rebuilt only when the sender is the checked button. Matching projects become
        /// child nodes under one bold category node per category number. The first category is
        /// expanded, and its first project is selected, which raises AfterSelect and fills the
        /// preview.
        /// </summary>
        private void rbSampleType_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbWebSample.Checked)
            {
                openvs.Visible = false;
                openfolder.Visible = false;
                runexe.Visible = false;
                download.Visible = true;
            }
            else if (this.rbDesktopSample.Checked)
            {
                openvs.Visible = true;
                openfolder.Visible = true;
                runexe.Visible = true;
                download.Visible = false;
            }

            tvSamples.Nodes.Clear();

            if (((RadioButton)sender).Checked)
            {
                Dictionary<int, TreeNodeEx> catNodeDict = new Dictionary<int, TreeNodeEx>();
                for (int proCounter = 0; proCounter < projectNum; proCounter++)
                {
                    // Compares the project's Type with the sender's Tag, which InitUI sets to "0"
                    // or "1".
                    if (parameter.Projects[proCounter].Type.Equals(((RadioButton)sender).Tag))
                    {
                        int category = parameter.Projects[proCounter].Catagorys;

                        // The project Id is parsed as an integer and stored on the node, where
                        // SelectedProjectIndex later reads it back as an index into
                        // parameter.Projects.
                        TreeNodeEx pNode = new TreeNodeEx(parameter.Projects[proCounter].ShowName, int.Parse(parameter.Projects[proCounter].Id));
                        pNode.NodeFont = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
                        pNode.ForeColor = Color.FromArgb(255, 0, 131, 207);

                        TreeNodeEx cNode = null;

                        // The dictionary makes sure each category number gets exactly one parent
                        // node, whatever order its projects appear in.
                        if(!catNodeDict.ContainsKey(category)) 
                        {
                            cNode = new TreeNodeEx(parameter.Catagory[category][1]);
                            cNode.NodeFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
                            cNode.ForeColor = lbSample.ForeColor;
                            cNode.Padding = new Padding(10, 0, 15, 0);
       
                            catNodeDict.Add(category, cNode);
                        }
                        else {
                            cNode = catNodeDict[category];
                        }

                        cNode.Nodes.Add(pNode);
                    }     
                }

                Dictionary<int, TreeNodeEx>.Enumerator enumrator = catNodeDict.GetEnumerator();
                while (enumrator.MoveNext())
                {
                    if(enumrator.Current.Value != null)
                        tvSamples.Nodes.Add(enumrator.Current.Value);
                }

                tvSamples.ExpandAll();
                if (tvSamples.Nodes.Count > 0)
                {
                    TreeNode tn = tvSamples.Nodes[0];
                    if (tn != null)
                    {
                        tn.Expand();
                        if (tn.GetNodeCount(false) > 0)
                        {
                            tvSamples.SelectedNode = tn.FirstNode;
                            tvSamples.TopNode = tn;
                        }
                    }
                }
            }
        }

        private void tabPageDemoGuide_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Help event

        /// <summary>
        /// Swaps the label's image for the resource named after the control plus a state suffix,
        /// for example "runexe_hover". Each action label therefore needs matching _hover, _normal
        /// and _down resources.
        /// </summary>
        private void btn_MouseEnter(object sender, EventArgs e)//mouse enter
        {
            ((Label)sender).Image = (Image)Properties.Resources.ResourceManager.GetObject(((Label)sender).Name + "_hover");
        }

        private void btn_MouseLeave(object sender, EventArgs e)//mouse leave
        {
            ((Label)sender).Image = (Image)Properties.Resources.ResourceManager.GetObject(((Label)sender).Name + "_normal");
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            btn_MouseEnter(sender, e);
        }

        private void btn_MouseDown(object sender, MouseEventArgs e)//mouse down
        {
            ((Label)sender).Image = (Image)Properties.Resources.ResourceManager.GetObject(((Label)sender).Name + "_down");
        }
        
        /// <summary>
        /// Releasing the mouse goes back to the hover image, because the pointer is still over the
        /// label.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)//mouse up
        {
            btn_MouseEnter(sender, e);
        }

        #endregion

        #region btn event

        /// <summary>
        /// Fills the preview for the selected project. The snip resource name is the Snip value
        /// minus its last four characters, so "demo.png" looks up "demo". If that resource is
        /// missing, the Folder value is tried as a resource name. Each action button is enabled
        /// only when the field it needs (Folder, ExePath or File) is not null.
        /// </summary>
        private void tvSamples_SelectedProjectChanged(object sender, EventArgs e)
        {
            int selectedIndex = SelectedProjectIndex();
            if (selectedIndex == -1) 
            {
                MessageBox.Show(ErrorMessage.NO_PROJECT_SELECT, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string imgName = parameter.Projects[selectedIndex].Snip;
            pbxDemoSnapping.Image = (Image)Properties.Resources.ResourceManager.GetObject(imgName.Substring(0, imgName.Length - 4));
            if (pbxDemoSnapping.Image == null)
            {
                imgName = parameter.Projects[selectedIndex].Folder;
                pbxDemoSnapping.Image = (Image)Properties.Resources.ResourceManager.GetObject(imgName.Substring(0, imgName.Length));
            }

            tbNotes.Text = parameter.Projects[selectedIndex].Description;

            if (parameter.Projects[selectedIndex].Folder == null)
            {
                openfolder.Enabled = false;
            }
            else
            {
                openfolder.Enabled = true;
            }
            if (parameter.Projects[selectedIndex].ExePath == null)
            {
                runexe.Enabled = false;
            }
            else
            {
                runexe.Enabled = true;
            }
            if (parameter.Projects[selectedIndex].File == null)
            {
                openvs.Enabled = false;
            }
            else
            {
                openvs.Enabled = true;
            }

        }

       
        /// <summary>
        /// Returns -1 unless a level-1 project node is selected. Otherwise it returns that node's
        /// ProjectID, which every caller uses directly as an index into parameter.Projects, so
        /// project ids must equal their positions in that table.
        /// </summary>
        private int SelectedProjectIndex()
        {
            int selectedIndex = -1;
            if (tvSamples.SelectedNode != null 
                && tvSamples.SelectedNode.Level == 1)
            {
                selectedIndex = ((TreeNodeEx)tvSamples.SelectedNode).ProjectID;
            }
            return selectedIndex;
        }

        private void openfolder_Click(object sender, EventArgs e)
        {
            int selectedIndex = SelectedProjectIndex();
            if (selectedIndex == -1) 
            {
                MessageBox.Show(ErrorMessage.NO_PROJECT_SELECT, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Folder layout is rootPath + sampleRoot\Desktop\<language folder>\<project folder>\,
            // with the language folder chosen by LanguageIndex.
            string path = rootPath + sampleRoot + @"\Desktop\" + parameter.Languages[LanguageIndex(selectedIndex)][2] + @"\" + parameter.Projects[selectedIndex].Folder + @"\";

            if (!Directory.Exists(path))
            {
                MessageBox.Show(ErrorMessage.SAMPLE_DIRECTORY_NOT_FOUND, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            System.Diagnostics.Process.Start(path); 
        }

        /// <summary>
        /// A project with no framework flags runs straight from the bin root. Otherwise the choice
        /// depends on how many framework menu items are enabled, which reflects the installed
        /// frameworks from the registry: exactly one runs at once, several open the menu under the
        /// button, and none shows a message.
        /// </summary>
        private void runexe_Click(object sender, EventArgs e)
        {
            int selectedIndex = SelectedProjectIndex();
            if (selectedIndex == -1)
            {
                MessageBox.Show(ErrorMessage.NO_PROJECT_SELECT, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //check whether the project supports any framework
            bool exist = false;
            for (int i = parameter.Projects[selectedIndex].Frameworks.Length - 1; i >= 0; i--)
            {
                if (parameter.Projects[selectedIndex].Frameworks[i])
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                string path = rootPath + sampleRoot + @"\Desktop\" + binRoot + @"\" + parameter.Projects[selectedIndex].ExePath;
                System.Diagnostics.Process.Start(path);
                return;
            }

            int num = 0;
            int menuIndex = -1;
            for (int i = 0; i < contextMenuStripNet.Items.Count; i++)
            {
                if (contextMenuStripNet.Items[i].Enabled)
                {
                    num++;
                    // Records the position of the first enabled item, which is the one run when it
                    // turns out to be the only one.
                    if (num == 1)
                    {
                        menuIndex = i;
                    }
                }
            }
            if (num == 1)
            {
                RunDemos(contextMenuStripNet.Items[menuIndex].Text);
                return;
            }
            if (num > 1)
            {
                // Places the menu along the button's bottom edge, one pixel in from the left.
                contextMenuStripNet.Show(runexe, new Point(1, runexe.Size.Height - 1));
                return;
            }

            MessageBox.Show(ErrorMessage.NO_FRAMEWORK_FOUND, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void frameworkVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string frameworkName = ((ToolStripMenuItem)sender).Text.Trim();
            RunDemos(frameworkName);
        }

        /// <summary>
        /// Finds the framework row whose display name (column 1) equals the chosen text, using the
        /// first row when none match. It then runs rootPath + sampleRoot\Desktop\binRoot\&lt;column
        /// 2 folder&gt;\&lt;ExePath&gt;, after checking that the file exists.
        /// </summary>
        private void RunDemos(string fwStr)
        {
            int selectedIndex = SelectedProjectIndex();
            if (selectedIndex == -1)
            {
                MessageBox.Show(ErrorMessage.NO_PROJECT_SELECT, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int index = 0;
            for (int i = 0; i < parameter.Frameworks.Length; i++)
            {
                if (fwStr == parameter.Frameworks[i][1])
                {
                    index = i;
                    break;
                }
            }

            
            string path = rootPath + sampleRoot + @"\Desktop\" + binRoot + @"\"
                + parameter.Frameworks[index][2] + @"\" + parameter.Projects[selectedIndex].ExePath;

            if (!File.Exists(path))
            {
                MessageBox.Show(ErrorMessage.PROJECT_NOT_FOUND, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Counts the enabled IDE menu items, which are those with a detected install directory.
        /// Exactly one opens the project directly, several open the menu below the button, and none
        /// shows a message.
        /// </summary>
        private void openvs_Click(object sender, EventArgs e)
        {
        
            int num = 0;
            int menuIndex = -1;
            for (int i = 0; i < contextMenuStripVs.Items.Count; i++)
            {
                if (contextMenuStripVs.Items[i].Enabled)
                {
                    num++;
                    if (num == 1)
                    {
                        menuIndex = i;
                    }
                }
            }
            if (num == 1)
            {
                OpenInVS(contextMenuStripVs.Items[menuIndex].Text);
                return;
            }
            if (num > 1)
            {
                contextMenuStripVs.Show(openvs, new Point(1, openvs.Size.Height - 1));
                return;
            }

            MessageBox.Show(ErrorMessage.NO_VS_DETECTED, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Hands the project's Folder value to the shell; any failure to start it is reported with
        /// the exception's own message.
        /// </summary>
        private void download_Click(object sender, EventArgs e)
        {
            int selectedIndex = SelectedProjectIndex();
            if (selectedIndex == -1)
            {
                MessageBox.Show(ErrorMessage.NO_PROJECT_SELECT, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            try
            {
                System.Diagnostics.Process.Start(parameter.Projects[selectedIndex].Folder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #endregion

        #region private methods

        /// <summary>
        /// Checks whether HKLM\SOFTWARE has a Wow6432Node subkey and, if so, searches
        /// Wow6432Node\Microsoft before Microsoft; otherwise it tries only the native path. In the
        /// first path that has a VisualStudio subkey, it opens each IDE row's column-0 version key
        /// and copies its InstallDir into column 4. It indexes by menu count, so GetProjects must
        /// have built the menu first.
        /// </summary>
        private void GetVisualStudioInstallDir()
        {
            RegistryKey rootSubKey = Registry.LocalMachine.OpenSubKey("SOFTWARE");
            string[] rootSubKeyList = rootSubKey.GetSubKeyNames();

            bool wow6432 = false;
            foreach (string name in rootSubKeyList)
            {
                if (name.ToLower() == "wow6432node")
                {
                    wow6432 = true;
                    break;
                }
            }

            // Two candidate paths, ordered so the view matching the detected layout is tried
            // first; when there is no Wow6432Node, the second path is tried but cannot open.
            string[] microsoftSubPath = new string[2] { 
                    string.Format("{0}Microsoft",wow6432 ? @"Wow6432Node\" : ""),
                    string.Format("{0}Microsoft", wow6432 ? "" : @"Wow6432Node\"),
                };
            RegistryKey microsoftRootKey = null;
            bool exist = false;

            for (int i = 0; i < microsoftSubPath.Length; i++)
            {
                microsoftRootKey = rootSubKey.OpenSubKey(microsoftSubPath[i]);
                
                if (microsoftRootKey != null)
                {
                    string[] keyNames = microsoftRootKey.GetSubKeyNames();
                    
                    if (keyNames != null)
                    {
                        foreach (string s in keyNames)
                        {
                            if (s == "VisualStudio")
                            {
                                exist = true;
                                break;
                            }
                        }
                    }
                }

                if (exist)
                    break;
            }

            // microsoftRootKey still refers to the key where VisualStudio was found, because the
            // loop breaks right after finding it.
            if (exist && microsoftRootKey!= null)
            {
                RegistryKey subKey = microsoftRootKey.OpenSubKey("VisualStudio");
                if (subKey == null)
                {
                    return;
                }

                RegistryKey registryKeyTemp = null;
                for (int i = 0; i < this.contextMenuStripVs.Items.Count; i++)
                {
                    registryKeyTemp = subKey.OpenSubKey(parameter.Visualstudios[i][0]);
                    if (registryKeyTemp != null)
                    {
                        if (null != registryKeyTemp.GetValue("InstallDir"))
                        {
                            parameter.Visualstudios[i][4] = registryKeyTemp.GetValue("InstallDir").ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets one flag per framework row from HKLM\SOFTWARE\Microsoft\NET Framework
        /// Setup\NDP\&lt;column 0&gt;. A key with Install = "1" counts. A key without Install
        /// counts if its Client subkey has Install = "1", or, when there is no Client subkey, if
        /// its Full subkey does. The extra last slot checks v3.5 and also needs an SP value that
        /// sorts above "0" as a string, so "1" passes and "0" does not. If the setup key is
        /// missing, the array is left unset.
        /// </summary>
        private void GetDotNetFrameworkVersion()
        {
            RegistryKey rootSubKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft");

            if (rootSubKey == null) {
                return;
            }

            string[] rootSubKeyList = rootSubKey.GetSubKeyNames();

            bool foundNetFrwRootKey = false;
            foreach (string name in rootSubKeyList)
            {
                if (name == "NET Framework Setup")
                {
                    foundNetFrwRootKey = true;
                    break;
                }
            }

            if (foundNetFrwRootKey)
            {
                RegistryKey netFrwRootKey = rootSubKey.OpenSubKey("NET Framework Setup\\NDP");
                if (netFrwRootKey == null)
                {
                    return;
                }

                RegistryKey registryKeyTemp = null;
                // One slot more than the menu count, so the loop can finish with the v3.5 check.
                netframework = new bool[this.contextMenuStripNet.Items.Count + 1];

                for (int i = 0; i < this.contextMenuStripNet.Items.Count + 1; i++)
                {
                    if (i == this.contextMenuStripNet.Items.Count)
                    {
                        registryKeyTemp = netFrwRootKey.OpenSubKey("v3.5");
                    }
                    else
                    {
                        registryKeyTemp = netFrwRootKey.OpenSubKey(parameter.Frameworks[i][0]);
                    }

                    netframework[i] = false;
                   
                    if (registryKeyTemp != null)
                    {
                        if (null != registryKeyTemp.GetValue("Install"))
                        {
                            if (registryKeyTemp.GetValue("Install").ToString() == "1")
                            {
                                if (i == this.contextMenuStripNet.Items.Count)
                                {
                                    object spObj = registryKeyTemp.GetValue("SP");
                                    if (spObj != null && spObj.ToString().CompareTo("0") > 0)
                                    {
                                        netframework[i] = true;
                                    }
                                }
                                else
                                {
                                    netframework[i] = true;
                                }
                            }
                        }
                        else
                        {
                            RegistryKey subkeyClient = registryKeyTemp.OpenSubKey("Client");

                            if (subkeyClient != null)
                            {
                                if (null != subkeyClient.GetValue("Install") && subkeyClient.GetValue("Install").ToString() == "1")
                                {
                                    netframework[i] = true;
                                }
                            }
                            else
                            {
                                RegistryKey subkeyFull = registryKeyTemp.OpenSubKey("Full");

                                if (subkeyFull != null)
                                {
                                    if (null != subkeyFull.GetValue("Install") && subkeyFull.GetValue("Install").ToString() == "1")
                                    {
                                        netframework[i] = true;
                                    }
                                }
                            }                            
                        }
                    }                 
                }
            }
        }
        

        #endregion

        /// <summary>
        /// A double-click on the tree acts like pressing the run button; runexe_Click does not read
        /// its event argument, so null is passed.
        /// </summary>
        private void tvSamples_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            runexe_Click(sender, null);
        }

        private void pbxBanner_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void pbxBanner_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void pbxBanner_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Re-derives all dependent sizes from the client area. For example, with the tab control
        /// 600 high, the tree panel is 470, the tree 442 (600 - 26 - 132), and the content panel
        /// 510. The notes box then sits at y = 440, the separator at 430, and the preview image is
        /// 400 high. It is also called once at the end of InitUI, with null arguments.
        /// </summary>
        private void DemoGuideMainForm_Resize(object sender, EventArgs e)
        {
            this.lbRow.Width = this.ClientSize.Width;
            this.lbCol.Height = this.ClientSize.Height;

            this.tabControlEx.Height = this.ClientSize.Height - this.pbxBanner.Height;

            this.panel1.Height = this.tabControlEx.Height - 130;
            this.tvSamples.Height = this.tabControlEx.Height - lbSample.Height - 132;
            this.panelContent.Height = this.tabControlEx.Height - 90;
            this.panelContent.Width = this.tabControlEx.Width - tvSamples.Width - 30;

            this.tbNotes.Location = new System.Drawing.Point(60, this.panelContent.Height - 70);
            this.tbNotes.Width = this.panelContent.Width - 120;

            this.lbSeperator.Location = new System.Drawing.Point(60, tbNotes.Location.Y - 10);
            this.lbSeperator.Width = this.panelContent.Width - 120;
            this.pbxDemoSnapping.Width = this.panelContent.Width - 20;
            this.pbxDemoSnapping.Height = lbSeperator.Location.Y - 30;

            this.tabPageDemoGuide.Refresh();
        }

        /// <summary>
        /// Cancels the embedded browser's popup and opens the link text shown in its status bar in
        /// a separate browser process. If starting that process throws, the cancel is undone so the
        /// control opens its own window.
        /// </summary>
        private void wbHowToUse_NewWindow(object sender, CancelEventArgs e)
        {
            WebBrowser webBrowser = sender as WebBrowser;
            if (webBrowser == null)
            {
                return;
            }

            try
            {
                e.Cancel = true;
                System.Diagnostics.Process.Start("IExplore.exe", webBrowser.StatusText);
            }
            catch
            {
                e.Cancel = false;
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer-owned component container, which holds the two context menus,
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its designer defaults and wires the event handlers. Many
        /// positions and sizes set here are placeholders that InitUI and DemoGuideMainForm_Resize
        /// overwrite.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemoGuideMainForm));
            this.contextMenuStripVs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripNet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panelHowToUse = new System.Windows.Forms.Panel();
            this.panel0 = new System.Windows.Forms.Panel();
            this.panelBanner = new System.Windows.Forms.Panel();
            this.pbxBanner2 = new System.Windows.Forms.PictureBox();
            this.pbxBanner = new System.Windows.Forms.PictureBox();
            this.tabControlEx = new CSharpWin.TabControlEx();
            this.tabPageHowToUse = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.wbHowToUse = new System.Windows.Forms.WebBrowser();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbCategoryForHTU = new System.Windows.Forms.Label();
            this.rbDotNetForHTU = new System.Windows.Forms.RadioButton();
            this.rbActiveForHTU = new System.Windows.Forms.RadioButton();
            this.rbCPlusForHTU = new System.Windows.Forms.RadioButton();
            this.rbCForHTU = new System.Windows.Forms.RadioButton();
            this.tabPageDemoGuide = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvSamples = new FENBEZO.CustomControls.TreeViewEx();
            this.lbSample = new System.Windows.Forms.Label();
            this.panelContent = new System.Windows.Forms.Panel();
            this.lbSeperator = new System.Windows.Forms.Label();
            this.pbxDemoSnapping = new System.Windows.Forms.PictureBox();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.rbWebSample = new System.Windows.Forms.RadioButton();
            this.rbDesktopSample = new System.Windows.Forms.RadioButton();
            this.lbSampleType = new System.Windows.Forms.Label();
            this.lbRow = new System.Windows.Forms.Label();
            this.lbCol = new System.Windows.Forms.Label();
            this.runexe = new System.Windows.Forms.Label();
            this.openfolder = new System.Windows.Forms.Label();
            this.openvs = new System.Windows.Forms.Label();
            this.download = new System.Windows.Forms.Label();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.wbAbout = new System.Windows.Forms.WebBrowser();
            this.panel0.SuspendLayout();
            this.panelBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner)).BeginInit();
            this.tabControlEx.SuspendLayout();
            this.tabPageHowToUse.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPageDemoGuide.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDemoSnapping)).BeginInit();
            this.tabPageAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripVs
            // 
            this.contextMenuStripVs.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStripVs.Name = "contextMenuStrip";
            this.contextMenuStripVs.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripNet
            // 
            this.contextMenuStripNet.Name = "contextMenuStripNet";
            this.contextMenuStripNet.Size = new System.Drawing.Size(61, 4);
            // 
            // panelHowToUse
            // 
            this.panelHowToUse.Location = new System.Drawing.Point(0, 0);
            this.panelHowToUse.Name = "panelHowToUse";
            this.panelHowToUse.Size = new System.Drawing.Size(200, 100);
            this.panelHowToUse.TabIndex = 0;
            // 
            // panel0
            // 
            this.panel0.Controls.Add(this.tabControlEx);
            this.panel0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel0.Location = new System.Drawing.Point(0, 80);
            this.panel0.Name = "panel0";
            this.panel0.Size = new System.Drawing.Size(869, 681);
            this.panel0.TabIndex = 2;
            // 
            // panelBanner
            // 
            this.panelBanner.BackColor = System.Drawing.Color.FromArgb(8, 40, 82);
            this.panelBanner.Controls.Add(this.pbxBanner2);
            this.panelBanner.Controls.Add(this.pbxBanner);
            this.panelBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBanner.Location = new System.Drawing.Point(0, 0);
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Size = new System.Drawing.Size(869, 80);
            this.panelBanner.TabIndex = 2;
            // 
            // pbxBanner2
            // 
            this.pbxBanner2.BackColor = System.Drawing.Color.FromArgb(8, 40, 82);
            this.pbxBanner2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBanner2.Image = ((System.Drawing.Image)(resources.GetObject("pbxBanner2.Image")));
            this.pbxBanner2.Location = new System.Drawing.Point(0, 0);
            this.pbxBanner2.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBanner2.Name = "pbxBanner2";
            this.pbxBanner2.Size = new System.Drawing.Size(619, 80);
            this.pbxBanner2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxBanner2.TabIndex = 2;
            this.pbxBanner2.TabStop = false;
            // 
            // pbxBanner
            // 
            this.pbxBanner.BackColor = System.Drawing.Color.FromArgb(8, 40, 82);
            this.pbxBanner.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbxBanner.Image = ((System.Drawing.Image)(resources.GetObject("pbxBanner.Image")));
            this.pbxBanner.Location = new System.Drawing.Point(619, 0);
            this.pbxBanner.Margin = new System.Windows.Forms.Padding(0);
            this.pbxBanner.Name = "pbxBanner";
            this.pbxBanner.Size = new System.Drawing.Size(250, 80);
            this.pbxBanner.TabIndex = 1;
            this.pbxBanner.TabStop = false;
            this.pbxBanner.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbxBanner_MouseClick);
            this.pbxBanner.MouseLeave += new System.EventHandler(this.pbxBanner_MouseLeave);
            this.pbxBanner.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxBanner_MouseMove);
            // 
            // tabControlEx
            // 
            this.tabControlEx.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.tabControlEx.BaseColor = System.Drawing.Color.White;
            this.tabControlEx.BorderColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.tabControlEx.Controls.Add(this.tabPageHowToUse);
            this.tabControlEx.Controls.Add(this.tabPageDemoGuide);
            this.tabControlEx.Controls.Add(this.tabPageAbout);
            this.tabControlEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlEx.Location = new System.Drawing.Point(0, 0);
            this.tabControlEx.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlEx.Name = "tabControlEx";
            this.tabControlEx.Padding = new System.Drawing.Point(30, 8);
            this.tabControlEx.SelectedIndex = 0;
            this.tabControlEx.Size = new System.Drawing.Size(869, 681);
            this.tabControlEx.TabIndex = 1;
            // 
            // tabPageHowToUse
            // 
            this.tabPageHowToUse.BackColor = System.Drawing.Color.White;
            this.tabPageHowToUse.Controls.Add(this.panel3);
            this.tabPageHowToUse.ForeColor = System.Drawing.Color.Black;
            this.tabPageHowToUse.Location = new System.Drawing.Point(4, 35);
            this.tabPageHowToUse.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageHowToUse.Name = "tabPageHowToUse";
            this.tabPageHowToUse.Size = new System.Drawing.Size(861, 642);
            this.tabPageHowToUse.TabIndex = 0;
            this.tabPageHowToUse.Text = "Home";
            this.tabPageHowToUse.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.wbHowToUse);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(861, 599);
            this.panel3.TabIndex = 6;
            // 
            // wbHowToUse
            // 
            this.wbHowToUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbHowToUse.Location = new System.Drawing.Point(0, 0);
            this.wbHowToUse.Name = "wbHowToUse";
            this.wbHowToUse.Size = new System.Drawing.Size(861, 599);
            this.wbHowToUse.TabIndex = 0;
            this.wbHowToUse.NewWindow += new System.ComponentModel.CancelEventHandler(this.wbHowToUse_NewWindow);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbCategoryForHTU);
            this.panel2.Controls.Add(this.rbDotNetForHTU);
            this.panel2.Controls.Add(this.rbActiveForHTU);
            this.panel2.Controls.Add(this.rbCPlusForHTU);
            this.panel2.Controls.Add(this.rbCForHTU);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(861, 43);
            this.panel2.TabIndex = 5;
            // 
            // lbCategoryForHTU
            // 
            this.lbCategoryForHTU.Location = new System.Drawing.Point(3, 6);
            this.lbCategoryForHTU.Name = "lbCategoryForHTU";
            this.lbCategoryForHTU.Size = new System.Drawing.Size(100, 23);
            this.lbCategoryForHTU.TabIndex = 0;
            this.lbCategoryForHTU.Text = "Category :";
            // 
            // rbDotNetForHTU
            // 
            this.rbDotNetForHTU.Location = new System.Drawing.Point(104, 3);
            this.rbDotNetForHTU.Name = "rbDotNetForHTU";
            this.rbDotNetForHTU.Size = new System.Drawing.Size(104, 24);
            this.rbDotNetForHTU.TabIndex = 4;
            this.rbDotNetForHTU.Tag = 3;
            this.rbDotNetForHTU.Text = ".Net";
            // 
            // rbActiveForHTU
            // 
            this.rbActiveForHTU.Location = new System.Drawing.Point(396, 3);
            this.rbActiveForHTU.Name = "rbActiveForHTU";
            this.rbActiveForHTU.Size = new System.Drawing.Size(104, 24);
            this.rbActiveForHTU.TabIndex = 3;
            this.rbActiveForHTU.Tag = 2;
            this.rbActiveForHTU.Text = "ActiveX/COM";
            // 
            // rbCPlusForHTU
            // 
            this.rbCPlusForHTU.Location = new System.Drawing.Point(300, 3);
            this.rbCPlusForHTU.Name = "rbCPlusForHTU";
            this.rbCPlusForHTU.Size = new System.Drawing.Size(104, 24);
            this.rbCPlusForHTU.TabIndex = 2;
            this.rbCPlusForHTU.Tag = 1;
            this.rbCPlusForHTU.Text = "C++";
            // 
            // rbCForHTU
            // 
            this.rbCForHTU.Location = new System.Drawing.Point(214, 3);
            this.rbCForHTU.Name = "rbCForHTU";
            this.rbCForHTU.Size = new System.Drawing.Size(104, 24);
            this.rbCForHTU.TabIndex = 1;
            this.rbCForHTU.Tag = 0;
            this.rbCForHTU.Text = "C";
            // 
            // tabPageDemoGuide
            // 
            this.tabPageDemoGuide.BackColor = System.Drawing.Color.White;
            this.tabPageDemoGuide.Controls.Add(this.panel1);
            this.tabPageDemoGuide.Controls.Add(this.panelContent);
            this.tabPageDemoGuide.Controls.Add(this.rbWebSample);
            this.tabPageDemoGuide.Controls.Add(this.rbDesktopSample);
            this.tabPageDemoGuide.Controls.Add(this.lbSampleType);
            this.tabPageDemoGuide.Controls.Add(this.lbRow);
            this.tabPageDemoGuide.Controls.Add(this.lbCol);
            this.tabPageDemoGuide.Controls.Add(this.runexe);
            this.tabPageDemoGuide.Controls.Add(this.openfolder);
            this.tabPageDemoGuide.Controls.Add(this.openvs);
            this.tabPageDemoGuide.Controls.Add(this.download);
            this.tabPageDemoGuide.ForeColor = System.Drawing.Color.White;
            this.tabPageDemoGuide.Location = new System.Drawing.Point(4, 35);
            this.tabPageDemoGuide.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageDemoGuide.Name = "tabPageDemoGuide";
            this.tabPageDemoGuide.Size = new System.Drawing.Size(861, 642);
            this.tabPageDemoGuide.TabIndex = 1;
            this.tabPageDemoGuide.Text = "Samples";
            this.tabPageDemoGuide.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.panel1.Controls.Add(this.tvSamples);
            this.panel1.Controls.Add(this.lbSample);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 1;
            // 
            // tvSamples
            // 
            this.tvSamples.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvSamples.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvSamples.Location = new System.Drawing.Point(0, 0);
            this.tvSamples.Name = "tvSamples";
            this.tvSamples.Size = new System.Drawing.Size(121, 97);
            this.tvSamples.TabIndex = 1;
            // 
            // lbSample
            // 
            this.lbSample.BackColor = System.Drawing.Color.Black;
            this.lbSample.Image = ((System.Drawing.Image)(resources.GetObject("lbSample.Image")));
            this.lbSample.Location = new System.Drawing.Point(0, 0);
            this.lbSample.Margin = new System.Windows.Forms.Padding(0);
            this.lbSample.Name = "lbSample";
            this.lbSample.Size = new System.Drawing.Size(100, 23);
            this.lbSample.TabIndex = 35;
            this.lbSample.Text = "   Samples";
            this.lbSample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelContent.Controls.Add(this.lbSeperator);
            this.panelContent.Controls.Add(this.pbxDemoSnapping);
            this.panelContent.Controls.Add(this.tbNotes);
            this.panelContent.Location = new System.Drawing.Point(481, 94);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(200, 100);
            this.panelContent.TabIndex = 34;
            // 
            // lbSeperator
            // 
            this.lbSeperator.Location = new System.Drawing.Point(64, 64);
            this.lbSeperator.Name = "lbSeperator";
            this.lbSeperator.Size = new System.Drawing.Size(20, 1);
            this.lbSeperator.TabIndex = 7;
            // 
            // pbxDemoSnapping
            // 
            this.pbxDemoSnapping.Location = new System.Drawing.Point(0, 0);
            this.pbxDemoSnapping.Name = "pbxDemoSnapping";
            this.pbxDemoSnapping.Size = new System.Drawing.Size(100, 50);
            this.pbxDemoSnapping.TabIndex = 0;
            this.pbxDemoSnapping.TabStop = false;
            // 
            // tbNotes
            // 
            this.tbNotes.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tbNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNotes.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbNotes.Location = new System.Drawing.Point(0, 0);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(100, 18);
            this.tbNotes.TabIndex = 6;
            this.tbNotes.TabStop = false;
            // 
            // rbWebSample
            // 
            this.rbWebSample.Location = new System.Drawing.Point(0, 0);
            this.rbWebSample.Name = "rbWebSample";
            this.rbWebSample.Size = new System.Drawing.Size(104, 24);
            this.rbWebSample.TabIndex = 3;
            this.rbWebSample.Text = "Web Sample";
            this.rbWebSample.CheckedChanged += new System.EventHandler(this.rbSampleType_CheckedChanged);
            // 
            // rbDesktopSample
            // 
            this.rbDesktopSample.Location = new System.Drawing.Point(0, 0);
            this.rbDesktopSample.Name = "rbDesktopSample";
            this.rbDesktopSample.Size = new System.Drawing.Size(104, 24);
            this.rbDesktopSample.TabIndex = 3;
            this.rbDesktopSample.Text = "Desktop Sample";
            this.rbDesktopSample.CheckedChanged += new System.EventHandler(this.rbSampleType_CheckedChanged);
            // 
            // lbSampleType
            // 
            this.lbSampleType.AutoSize = true;
            this.lbSampleType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSampleType.Location = new System.Drawing.Point(-3, -3);
            this.lbSampleType.Name = "lbSampleType";
            this.lbSampleType.Size = new System.Drawing.Size(71, 17);
            this.lbSampleType.TabIndex = 2;
            this.lbSampleType.Text = "Category :";
            // 
            // lbRow
            // 
            this.lbRow.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.lbRow.Location = new System.Drawing.Point(0, 0);
            this.lbRow.Name = "lbRow";
            this.lbRow.Size = new System.Drawing.Size(100, 23);
            this.lbRow.TabIndex = 1;
            // 
            // lbCol
            // 
            this.lbCol.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.lbCol.Location = new System.Drawing.Point(0, 0);
            this.lbCol.Name = "lbCol";
            this.lbCol.Size = new System.Drawing.Size(100, 23);
            this.lbCol.TabIndex = 0;
            // 
            // runexe
            // 
            this.runexe.BackColor = System.Drawing.Color.Transparent;
            this.runexe.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runexe.Image = global::FENBEZO.Properties.Resources.runexe_normal;
            this.runexe.Location = new System.Drawing.Point(0, 0);
            this.runexe.Margin = new System.Windows.Forms.Padding(0);
            this.runexe.Name = "runexe";
            this.runexe.Size = new System.Drawing.Size(100, 23);
            this.runexe.TabIndex = 32;
            this.runexe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.runexe.Click += new System.EventHandler(this.runexe_Click);
            this.runexe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.runexe.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.runexe.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.runexe.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.runexe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // openfolder
            // 
            this.openfolder.BackColor = System.Drawing.Color.Transparent;
            this.openfolder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openfolder.Image = global::FENBEZO.Properties.Resources.openfolder_normal;
            this.openfolder.Location = new System.Drawing.Point(0, 0);
            this.openfolder.Margin = new System.Windows.Forms.Padding(0);
            this.openfolder.Name = "openfolder";
            this.openfolder.Size = new System.Drawing.Size(100, 23);
            this.openfolder.TabIndex = 31;
            this.openfolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.openfolder.Click += new System.EventHandler(this.openfolder_Click);
            this.openfolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.openfolder.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.openfolder.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.openfolder.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.openfolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // openvs
            // 
            this.openvs.BackColor = System.Drawing.Color.Transparent;
            this.openvs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openvs.Image = global::FENBEZO.Properties.Resources.openvs_normal;
            this.openvs.Location = new System.Drawing.Point(0, 0);
            this.openvs.Margin = new System.Windows.Forms.Padding(0);
            this.openvs.Name = "openvs";
            this.openvs.Size = new System.Drawing.Size(100, 23);
            this.openvs.TabIndex = 30;
            this.openvs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.openvs.Click += new System.EventHandler(this.openvs_Click);
            this.openvs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.openvs.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.openvs.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.openvs.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.openvs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // download
            // 
            this.download.BackColor = System.Drawing.Color.Transparent;
            this.download.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.download.Image = global::FENBEZO.Properties.Resources.download_normal;
            this.download.Location = new System.Drawing.Point(0, 0);
            this.download.Margin = new System.Windows.Forms.Padding(0);
            this.download.Name = "download";
            this.download.Size = new System.Drawing.Size(100, 23);
            this.download.TabIndex = 30;
            this.download.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.download.Click += new System.EventHandler(this.download_Click);
            this.download.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.download.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.download.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.download.MouseHover += new System.EventHandler(this.btn_MouseHover);
            this.download.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.BackColor = System.Drawing.Color.White;
            this.tabPageAbout.Controls.Add(this.wbAbout);
            this.tabPageAbout.ForeColor = System.Drawing.Color.White;
            this.tabPageAbout.Location = new System.Drawing.Point(4, 35);
            this.tabPageAbout.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Size = new System.Drawing.Size(861, 642);
            this.tabPageAbout.TabIndex = 5;
            this.tabPageAbout.Text = "About";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // wbAbout
            // 
            this.wbAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbAbout.Location = new System.Drawing.Point(0, 0);
            this.wbAbout.Name = "wbAbout";
            this.wbAbout.Size = new System.Drawing.Size(192, 61);
            this.wbAbout.TabIndex = 0;
            // 
            // DemoGuideMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(869, 761);
            this.Controls.Add(this.panel0);
            this.Controls.Add(this.panelBanner);
            this.ForeColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DemoGuideMainForm";
            this.Text = "Dynamsoft Barcode Reader SDK";
            this.Load += new System.EventHandler(this.DemoGuideMainForm_Load);
            this.Resize += new System.EventHandler(this.DemoGuideMainForm_Resize);
            this.panel0.ResumeLayout(false);
            this.panelBanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBanner)).EndInit();
            this.tabControlEx.ResumeLayout(false);
            this.tabPageHowToUse.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPageDemoGuide.ResumeLayout(false);
            this.tabPageDemoGuide.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDemoSnapping)).EndInit();
            this.tabPageAbout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelHowToUse;
        private System.Windows.Forms.PictureBox pbxBanner;
        /// <summary>
        /// Menu of IDE versions, one item per Visualstudios row in the same order; GetProjects
        /// fills it at runtime.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripVs;
        /// <summary>
        /// Menu of framework versions, one item per Frameworks row in the same order, aligned with
        /// the netframework flags.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNet;
        private System.Windows.Forms.Panel panel0;
        private CSharpWin.TabControlEx tabControlEx;
        private System.Windows.Forms.TabPage tabPageDemoGuide;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Sample tree whose level-1 nodes carry a project index in ProjectID.
        /// </summary>
        private FENBEZO.CustomControls.TreeViewEx tvSamples;
        private System.Windows.Forms.Label lbSample;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.PictureBox pbxDemoSnapping;
        private System.Windows.Forms.Label runexe;
        private System.Windows.Forms.Label openfolder;
        private System.Windows.Forms.Label openvs;
        private System.Windows.Forms.Label download;
        private System.Windows.Forms.RadioButton rbWebSample;
        private System.Windows.Forms.RadioButton rbDesktopSample;
        private System.Windows.Forms.Label lbSampleType;
        private System.Windows.Forms.Label lbRow;
        private System.Windows.Forms.Label lbCol;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.WebBrowser wbAbout;
        private System.Windows.Forms.Label lbSeperator;
        private System.Windows.Forms.TabPage tabPageHowToUse;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.WebBrowser wbHowToUse;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbCategoryForHTU;
        private System.Windows.Forms.RadioButton rbDotNetForHTU;
        private System.Windows.Forms.RadioButton rbActiveForHTU;
        private System.Windows.Forms.RadioButton rbCPlusForHTU;
        private System.Windows.Forms.RadioButton rbCForHTU;
        private System.Windows.Forms.Panel panelBanner;
        private System.Windows.Forms.PictureBox pbxBanner2;

        #endregion
    }
}
