/*
 * Reads an XML document embedded in the assembly and turns it into in-memory lookup tables plus an
 * array of Project records. The constructor loads the resource and then calls InitParameters,
 * which fills every field in one pass. Languages, frameworks and Visual Studio versions are jagged
 * string arrays built from element attributes. Each Project holds bool arrays whose positions line
 * up with those tables, so VsVersions[k] refers to visualstudios[k]. Types, categories and
 * projects are stored at the index named by their own "no" or "id" attribute rather than in
 * document order.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace FENBEZO
{
    public class Parameter
    {
        /// <summary>
        /// Holds the loaded document, and InitParameters reads only from it, so the document must
        /// be loaded before that method runs.
        /// </summary>
        private XmlDocument xmlFile = null;
        private string sampleRoot = null;    //samples root directory
        /// <summary>
        /// Each row is name, showname, root; the name column is what a project's supportlang
        /// entries are matched against.
        /// </summary>
        private string[][] languages = null;
        private string binRoot = null;  
        private string[][] frameworks = null;
        /// <summary>
        /// Each row is no, showname, root, ico, then a fifth column that is set to an empty string
        /// here and not written again in this file.
        /// </summary>
        private string[][] visualstudios = null;
        /// <summary>
        /// Rows sit at the index given by each value's "no" attribute, so row i describes type
        /// number i.
        /// </summary>
        private string[][] type = null;
        private string[][] catagory = null;
        /// <summary>
        /// Indexed by each project's numeric id, not by its position in the XML.
        /// </summary>
        private Project[] projects = null;
        public string SampleRoot { get { return sampleRoot; } set { sampleRoot = value; } }
        public string[][] Languages { get { return languages; } set { languages = value; } }
        public string BinRoot { get { return binRoot; } set { binRoot = value; } }
        public string[][] Frameworks { get { return frameworks; } set { frameworks = value; } }
        public string[][] Visualstudios { get { return visualstudios; } set { visualstudios = value; } }
        public string[][] Type { get { return type; } set { type = value; } }
        public string[][] Catagory { get { return catagory; } set { catagory = value; } }
        /// <summary>
        /// Internal because Project itself is internal and cannot appear on a public property.
        /// </summary>
        internal Project[] Projects { get { return projects; } set { projects = value; } }

        public Parameter()
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // Returns null when no resource has this exact name, and the load below then
                // throws into the catch.
                Stream stream = assembly.GetManifestResourceStream("FENBEZO.Parameter.xml");
                xmlFile = new XmlDocument();
                // With no resolver, the document's references to external DTDs or entities are not
                // fetched while loading.
                xmlFile.XmlResolver = null;
                // The stream is disposed as soon as the document is parsed; nothing below needs
                // it.
                using (stream)
                {
                    xmlFile.Load(stream);
                }
                InitParameters();
            }
            catch
            {
                // Any exception from loading or parsing lands here, so the object survives with
                // every field that was not yet filled still null.
                MessageBox.Show(ErrorMessage.READING_CONFIGURATION_FILE_EXCEPTION, "Dynamsoft Barcode Reader SDK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds all tables from xmlFile and replaces earlier ones. A missing required element
        /// or attribute makes SelectSingleNode or the attribute indexer return null, so the next
        /// member access throws.
        /// </summary>
        public void InitParameters()
        {
            XmlNode xnRoot = xmlFile.SelectSingleNode("root");

            XmlNode xnSampleRoot = xnRoot.SelectSingleNode("sampleroot");
            // Element text is kept untrimmed, unlike the attribute values below.
            sampleRoot = xnSampleRoot.InnerText;

            XmlNodeList xnlLanguages = xnRoot.SelectNodes("languages/lang");
            int langLength = xnlLanguages.Count;
            // langLength is reused later to size each project's SupportLanguages array.
            languages = new string[langLength][];

            for (int i = 0; i < langLength; i++)
            {
                languages[i] = new string[3];
                languages[i][0] = xnlLanguages[i].Attributes["name"].InnerText.Trim();
                languages[i][1] = xnlLanguages[i].Attributes["showname"].InnerText.Trim();
                languages[i][2] = xnlLanguages[i].Attributes["root"].InnerText.Trim();
            }

            XmlNode xnBinRoot = xnRoot.SelectSingleNode("binroot");
            binRoot = xnBinRoot.InnerText;

            XmlNodeList xnlFrameworks = xnRoot.SelectNodes("frameworks/netversion");
            int netLength = xnlFrameworks.Count;
            frameworks = new string[netLength][];

            for (int i = 0; i < netLength; i++)
            {
                frameworks[i] = new string[3];
                frameworks[i][0] = xnlFrameworks[i].Attributes["no"].InnerText.Trim();
                frameworks[i][1] = xnlFrameworks[i].Attributes["showname"].InnerText.Trim();
                frameworks[i][2] = xnlFrameworks[i].Attributes["root"].InnerText.Trim();
            }

            XmlNodeList xnlVisualStudios = xnRoot.SelectNodes("visualstudio/vsversion");
            int vsLength = xnlVisualStudios.Count;
            visualstudios = new string[vsLength][];

            for (int i = 0; i < vsLength; i++)
            {
                visualstudios[i] = new string[5];
                visualstudios[i][0] = xnlVisualStudios[i].Attributes["no"].InnerText.Trim();
                visualstudios[i][1] = xnlVisualStudios[i].Attributes["showname"].InnerText.Trim();
                visualstudios[i][2] = xnlVisualStudios[i].Attributes["root"].InnerText.Trim();
                visualstudios[i][3] = xnlVisualStudios[i].Attributes["ico"].InnerText.Trim();
                // Starts empty for every version row.
                visualstudios[i][4] = string.Empty;
            }

            XmlNodeList xnlTypes = xnRoot.SelectNodes("type/value");
            int typeLength = xnlTypes.Count;
            type = new string[typeLength][];

            for (int i = 0; i < typeLength; i++)
            {
                // "no" must be unique and lie in 0 to count-1. With three values numbered 0, 1, 2
                // all rows fill; a value numbered 3 throws IndexOutOfRangeException, and a
                // duplicate overwrites one row and leaves another null. Non-numeric text throws
                // FormatException.
                int no = Int32.Parse(xnlTypes[i].Attributes["no"].InnerText.Trim());
                type[no] = new string[2];
                type[no][0] = xnlTypes[i].Attributes["no"].InnerText.Trim();
                type[no][1] = xnlTypes[i].Attributes["showname"].InnerText.Trim();
            }

            XmlNodeList xnlCatagory = xnRoot.SelectNodes("catagory/class");
            int catagoryLength = xnlCatagory.Count;
            catagory = new string[catagoryLength][];

            for (int i = 0; i < catagoryLength; i++)
            {
                // Same indexing rule as types: category numbers must be unique and below the
                // number of class elements.
                int no = Int32.Parse(xnlCatagory[i].Attributes["no"].InnerText.Trim());
                catagory[no] = new string[2];
                catagory[no][0] = xnlCatagory[i].Attributes["no"].InnerText.Trim();
                catagory[no][1] = xnlCatagory[i].Attributes["showname"].InnerText.Trim();
            }

            XmlNodeList xnlProjects = xnRoot.SelectNodes("projects/project");
            int projectLength = xnlProjects.Count;
            projects = new Project[projectLength];

            for (int i = 0; i < projectLength; i++)
            {
                // Project ids follow the same rule, so ids must run from 0 to count-1 without gaps
                // or repeats.
                int projectId = Int32.Parse(xnlProjects[i].Attributes["id"].InnerText.Trim());
                projects[projectId] = new Project();
                // Reused as a temporary by the optional lookups below to avoid selecting each node
                // twice.
                XmlNode xn = null;

                projects[projectId].Id = xnlProjects[i].Attributes["id"].InnerText.Trim();
                projects[projectId].ShowName = xnlProjects[i].SelectSingleNode("description").Attributes["showname"].InnerText.Trim();
                projects[projectId].Description = xnlProjects[i].SelectSingleNode("description").InnerText.Trim();
                // folder, file and exepath are optional and become null when absent, while
                // description and snip must exist.
                projects[projectId].Folder = ((xn = xnlProjects[i].SelectSingleNode("folder")) == null ? null : xn.InnerText.Trim());
                projects[projectId].File = ((xn = xnlProjects[i].SelectSingleNode("file")) == null ? null : xn.InnerText.Trim());
                projects[projectId].ExePath = ((xn = xnlProjects[i].SelectSingleNode("exepath")) == null ? null : xn.InnerText.Trim());
                projects[projectId].Snip = xnlProjects[i].SelectSingleNode("snip").InnerText.Trim();

                XmlNodeList xnlVsNumbers = xnlProjects[i].SelectNodes("vsnumber/version");
                int vsNumLength = xnlVsNumbers.Count;

                // Sized to the Visual Studio table so each flag's index matches a row of
                // visualstudios.
                projects[projectId].VsVersions = new bool[vsLength];
                // Every version starts unsupported until a matching entry below says otherwise.
                for (int j = 0; j < vsLength; j++)
                {
                    projects[projectId].VsVersions[j] = false;
                }

                // Each entry is matched to a table row by its "no" attribute. For example, if
                // visualstudios[1][0] is "10" and the project lists a version with no="10" and
                // text "true", VsVersions[1] becomes true. Unmatched numbers are ignored, and a
                // repeated number keeps the last value.
                for (int j = 0; j < vsNumLength; j++)
                {
                    string no = xnlVsNumbers[j].Attributes["no"].InnerText.Trim();
                    for (int k = 0; k < vsLength; k++)
                    {
                        if (no == visualstudios[k][0])
                        {
                            // Only the exact lowercase text "true" counts; "True" or "1" give
                            // false.
                            projects[projectId].VsVersions[k] = (xnlVsNumbers[j].InnerText.Trim() == "true" ? true : false);
                            break;
                        }
                    }
                }

                // Same scheme as the version flags, but keyed on the language name column instead
                // of a number.
                XmlNodeList xnlSupportLanguages = xnlProjects[i].SelectNodes("supportlang/lang");
                int supportLangLength = xnlSupportLanguages.Count;

                projects[projectId].SupportLanguages = new bool[langLength];
                for (int j = 0; j < langLength; j++)
                {
                    projects[projectId].SupportLanguages[j] = false;
                }

                for (int j = 0; j < supportLangLength; j++)
                {
                    string lang = xnlSupportLanguages[j].Attributes["name"].InnerText.Trim();
                    for (int k = 0; k < langLength; k++)
                    {
                        if (lang == languages[k][0])
                        {
                            projects[projectId].SupportLanguages[k] = (xnlSupportLanguages[j].InnerText.Trim() == "true" ? true : false);
                            break;
                        }
                    }
                }

                // Framework flags are matched on the "no" column of frameworks, in the same way.
                XmlNodeList xnlFrameVersions = xnlProjects[i].SelectNodes("frameworkversion/version");
                int frameLength = xnlFrameVersions.Count;

                projects[projectId].Frameworks = new bool[netLength];
                for (int j = 0; j < netLength; j++) 
                {
                    projects[projectId].Frameworks[j] = false;
                }

                for (int j = 0; j < frameLength; j++)
                {
                    string no = xnlFrameVersions[j].Attributes["no"].InnerText.Trim();
                    for (int k = 0; k < netLength; k++)
                    {
                        if (no == frameworks[k][0])
                        {
                            projects[projectId].Frameworks[k] = (xnlFrameVersions[j].InnerText.Trim() == "true" ? true : false);
                            break;
                        }
                    }
                }
                // The category is parsed to an int, while the type below is kept as the raw
                // string.
                projects[projectId].Catagorys = Int32.Parse(xnlProjects[i].SelectSingleNode("catagory").InnerText.Trim());
                projects[projectId].Type = xnlProjects[i].SelectSingleNode("type").InnerText.Trim();
            }
        }
    }

    /// <summary>
    /// Plain data holder for one sample. Its bool arrays only have meaning together with the
    /// Parameter tables they were sized from.
    /// </summary>
    class Project
    {
        private string id;
        private string showName;
        private string description;
        private string folder;
        private string file;
        private string exePath;
        private bool[] vsVersions;
        private bool[] supportLanguages;
        private bool[] frameworks;
        private int catagorys;
        private string snip;
        private string type;

        public string Id { get { return id; } set { id = value; } }
        public string ShowName { get { return showName; } set { showName = value; } }
        public string Description { get { return description; } set { description = value; } }
        public string Folder { get { return folder; } set { folder = value; } }
        public string File { get { return file; } set { file = value; } }
        public string ExePath { get { return exePath; } set { exePath = value; } }
        public bool[] VsVersions { get { return vsVersions; } set { vsVersions = value; } }
        public bool[] SupportLanguages { get { return supportLanguages; } set { supportLanguages = value; } }
        public bool[] Frameworks { get { return frameworks; } set { frameworks = value; } }
        public int Catagorys { get { return catagorys; } set { catagorys = value; } }
        public string Snip { get { return snip; } set { snip = value; } }
        public string Type { get { return type; } set { type = value; } }
    }
}
