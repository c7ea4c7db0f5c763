/*
 * Each test builds a fresh GuideWindow, which shows the form with a temporary copy of the stub
 * install as the current directory. It then drives the form's private controls through reflection
 * and checks control state, the text of message boxes that the window's timer closes, or the lines
 * that started demos append to demo-runs.log. Parallel runs are disabled because GuideWindow
 * changes Environment.CurrentDirectory, which is shared by the whole process, and two windows at
 * once would also race on it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENBEZO.Tests
{
    /// <summary>
    /// The guide's jobs, through the window that Program.Main starts, with the stub registry and a
    /// copy of the stub install.
    /// </summary>
    public class GuideTests
    {
        [Fact]
        public void StartLoadsTypeNamesAndInstalledVersions()
        {
            using (GuideWindow window = new GuideWindow())
            {
                // A null StartMessage means loading the form raised no message box.
                Assert.Null(window.StartMessage);
                Assert.True(window.Form.Visible);
                Assert.Equal("Web Sample", window.Get<RadioButton>("rbWebSample").Text);
                Assert.Equal("Desktop Sample", window.Get<RadioButton>("rbDesktopSample").Text);
                // Menu flags are compared position by position: both framework entries are
                // expected enabled, while of the five Visual Studio entries only the third and
                // fifth are, as the stub registry reports them.
                Assert.Equal(new[] { true, true }, Enabled(window.Get<ContextMenuStrip>("contextMenuStripNet")));
                Assert.Equal(new[] { false, false, true, false, true }, Enabled(window.Get<ContextMenuStrip>("contextMenuStripVs")));
            }
        }

        [Fact]
        public void BrowseDesktopSamplesByCategory()
        {
            using (GuideWindow window = new GuideWindow())
            {
                // ShowSamples selects the Samples tab, checks the desktop type button and pumps
                // messages, so the tree is filled before it is read.
                TreeView tree = window.ShowSamples("rbDesktopSample");

                Assert.Equal(new[] { "Getting Started", "Advanced" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Documents Process Demo", "Webcam Demo" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Mobile Camera", "Decode With Options" }, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Right after filling, the first sample of the first category is expected to be
                // selected, and its notes, picture and enabled actions are checked next.
                Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
                Assert.Equal("Reads the barcodes on every page of a scanned document.", window.Get<TextBox>("tbNotes").Text);
                Assert.NotNull(window.Get<PictureBox>("pbxDemoSnapping").Image);
                Assert.True(window.Get<Label>("openfolder").Enabled && window.Get<Label>("runexe").Enabled && window.Get<Label>("openvs").Enabled);

                // Mobile Camera has no runnable build here, so Run is expected to be disabled
                // while the folder and Visual Studio actions stay enabled.
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Assert.Equal("Reads the barcodes in pictures taken with a phone camera.", window.Get<TextBox>("tbNotes").Text);
                Assert.False(window.Get<Label>("runexe").Enabled);
                Assert.True(window.Get<Label>("openfolder").Enabled && window.Get<Label>("openvs").Enabled);
            }
        }

        [Fact]
        public void RunOffersTheInstalledFrameworksAndStartsTheChosenBuild()
        {
            using (GuideWindow window = new GuideWindow())
            {
                window.ShowSamples("rbDesktopSample");
                ContextMenuStrip frameworks = window.Get<ContextMenuStrip>("contextMenuStripNet");

                // With frameworks installed, Run opens the framework menu instead of starting
                // anything.
                window.Click(window.Get<Label>("runexe"));
                Assert.True(frameworks.Visible);
                // The second entry is the NET4.0 build; DemoRuns then waits up to ten seconds for
                // the demo's log line.
                frameworks.Items[1].PerformClick();

                Assert.Contains("Documents Process Demo (NET4.0) started", window.DemoRuns());
            }
        }

        [Fact]
        public void RunWithoutFrameworksStartsFromBin()
        {
            using (GuideWindow window = new GuideWindow())
            {
                TreeView tree = window.ShowSamples("rbDesktopSample");
                // Webcam Demo is the second sample of the first category, and its Run starts the
                // build in bin directly without the framework menu.
                tree.SelectedNode = tree.Nodes[0].Nodes[1];

                window.Click(window.Get<Label>("runexe"));

                Assert.Contains("Webcam Demo started", window.DemoRuns());
            }
        }

        [Fact]
        public void RunReportsAFrameworkBuildThatIsMissing()
        {
            using (GuideWindow window = new GuideWindow())
            {
                window.ShowSamples("rbDesktopSample");
                // The first framework entry is clicked without opening the menu, and its build is
                // absent from the stub install.
                ToolStripItem netTwo = window.Get<ContextMenuStrip>("contextMenuStripNet").Items[0];

                Assert.Equal(ErrorMessage.PROJECT_NOT_FOUND, window.MessageOf(netTwo.PerformClick));
            }
        }

        [Fact]
        public void OpenFolderReportsAMissingSampleFolder()
        {
            using (GuideWindow window = new GuideWindow())
            {
                window.ShowSamples("rbDesktopSample");

                // The copied install has no folder for the selected sample, so the expected box is
                // the missing-directory message.
                Assert.Equal(ErrorMessage.SAMPLE_DIRECTORY_NOT_FOUND, window.MessageOf(() => window.Click(window.Get<Label>("openfolder"))));
            }
        }

        [Fact]
        public void OpenInVisualStudioOffersTheInstalledVersionsAndReportsAMissingLauncher()
        {
            using (GuideWindow window = new GuideWindow())
            {
                window.ShowSamples("rbDesktopSample");
                ContextMenuStrip versions = window.Get<ContextMenuStrip>("contextMenuStripVs");

                // Open in Visual Studio shows the version menu first.
                window.Click(window.Get<Label>("openvs"));
                Assert.True(versions.Visible);

                // The fifth entry is one of the two that the start test found enabled; its
                // launcher is absent, so the click reports FAIL_OPEN_VS.
                Assert.Equal(ErrorMessage.FAIL_OPEN_VS, window.MessageOf(versions.Items[4].PerformClick));
            }
        }

        [Fact]
        public void EachActionAsksForASampleWhenNoneIsSelected()
        {
            using (GuideWindow window = new GuideWindow())
            {
                TreeView tree = window.ShowSamples("rbDesktopSample");
                // A category node is not a sample, so each listed action should ask for a sample
                // instead of acting.
                tree.SelectedNode = tree.Nodes[0];

                foreach (string action in new[] { "runexe", "openfolder", "download" })
                {
                    Assert.Equal(ErrorMessage.NO_PROJECT_SELECT, window.MessageOf(() => window.Click(window.Get<Label>(action))));
                }
            }
        }

        [Fact]
        public void DownloadHandsTheWebSampleFolderToTheShell()
        {
            using (GuideWindow window = new GuideWindow())
            {
                window.ShowSamples("rbWebSample");
                // Mono's shell opens no folder, so an executable stands at the folder's path.
                string folder = Path.Combine(window.InstallPath, "Samples", "Web", "HelloWorld");
                // The parent folders are created first because the script is written at the sample
                // folder's own path.
                Directory.CreateDirectory(Path.GetDirectoryName(folder));
                // The script appends $0 to demo-runs.log relative to its working directory, so the
                // line lands in the install only when the shell starts it there.
                File.WriteAllText(folder, "#!/bin/sh\necho \"$0\" >> demo-runs.log\n");
                // WaitForExit makes sure the execute bit is set before the click starts the
                // script.
                Process.Start("chmod", "+x \"" + folder + "\"").WaitForExit();

                window.Click(window.Get<Label>("download"));

                // The log must hold the full path, so the form has to pass the shell the complete
                // folder path.
                Assert.Contains(folder, window.DemoRuns());
            }
        }

        [Fact]
        public void DownloadShowsTheShellsFailure()
        {
            using (GuideWindow window = new GuideWindow())
            {
                window.ShowSamples("rbWebSample");
                // Starting the relative path directly is expected to throw; its message is the
                // exact text the form must show in its box.
                string failure = Assert.ThrowsAny<Exception>(() => Process.Start(@"Samples\Web\HelloWorld")).Message;

                Assert.Equal(failure, window.MessageOf(() => window.Click(window.Get<Label>("download"))));
            }
        }

        [Fact]
        public void UpAndDownMoveBetweenSamplesOnly()
        {
            using (GuideWindow window = new GuideWindow())
            {
                TreeView tree = window.ShowSamples("rbDesktopSample");
                TreeNode first = tree.Nodes[0].Nodes[0];

                // Up on the first sample keeps it selected instead of moving to its category.
                window.PressKey(tree, Keys.Up);
                Assert.Same(first, tree.SelectedNode);
                // Two Downs go Documents Process Demo, Webcam Demo, Mobile Camera, skipping the
                // Advanced category node.
                window.PressKey(tree, Keys.Down);
                window.PressKey(tree, Keys.Down);
                Assert.Same(tree.Nodes[1].Nodes[0], tree.SelectedNode);
                window.PressKey(tree, Keys.Up);
                Assert.Same(tree.Nodes[0].Nodes[1], tree.SelectedNode);

                // With nothing selected, neither key selects a node.
                tree.SelectedNode = null;
                window.PressKey(tree, Keys.Up);
                window.PressKey(tree, Keys.Down);
                Assert.Null(tree.SelectedNode);
            }
        }

        [Fact]
        public void TreeDrawsANodeWithoutItsOwnFontAndColourInTheTreesOwn()
        {
            using (GuideWindow window = new GuideWindow())
            {
                TreeView tree = window.ShowSamples("rbDesktopSample");
                TreeNode node = tree.Nodes[1].Nodes.Add("Plain Node");
                // Windows gives an unset node font null and an unset colour Empty; Mono does so once
                // any of the node's own colours is set.
                node.ForeColor = Color.Empty;

                using (Bitmap row = new Bitmap(tree.Width, tree.ItemHeight))
                using (Graphics graphics = Graphics.FromImage(row))
                {
                    graphics.Clear(Color.White);
                    // OnDrawNode is protected, so it is called by reflection to draw the node into
                    // a white bitmap one row high.
                    DrawTreeNodeEventArgs draw = new DrawTreeNodeEventArgs(graphics, node, new Rectangle(0, 0, tree.Width, tree.ItemHeight), TreeNodeStates.Default);
                    tree.GetType().GetMethod("OnDrawNode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { draw });

                    // Each index i maps to pixel (i % width, i / width), so with width 200, i =
                    // 450 is (50, 2); some pixel with red below 128 shows that the text was drawn
                    // darker than the background.
                    Assert.Contains(Enumerable.Range(0, row.Width * row.Height), i => row.GetPixel(i % row.Width, i / row.Width).R < 128);
                }
            }
        }

        /// <summary>
        /// Returns each item's Enabled in menu order, so the expected arrays line up with the menu
        /// entries.
        /// </summary>
        private static bool[] Enabled(ContextMenuStrip menu)
        {
            return menu.Items.Cast<ToolStripItem>().Select(item => item.Enabled).ToArray();
        }
    }
}
