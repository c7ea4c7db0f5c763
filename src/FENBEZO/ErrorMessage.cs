using System.Windows.Forms;

namespace FENBEZO
{
    /// <summary>
    /// Fixed texts for the guide's message boxes. Each constant is shown to the user word for word,
    /// so edit it as end-user text.
    /// </summary>
    class ErrorMessage
    {
        #region |Constants|
        public const string NO_PROJECT_SELECT = "No demo is selected! Please select a demo.";           //Error message displayed when no demo is selected but run button is clicked. 
        public const string INITIALIZE_EXCEPTION = "Data or UI initialization exception!";              //Error message displayed when data or UI initialization fails. 
        public const string READING_CONFIGURATION_FILE_EXCEPTION = "Failed to read configuration file!";//Error message displayed when configuration file doesn't exist or fails reading.
        public const string NO_VS_DETECTED = "No Visual Studio installation detected! Before running the project, please install Visual Studio.";//Error message displayed when no Visual Studio installation is detected.
        public const string PROJECT_NOT_FOUND = "The specified sample was not detected! Please reinstall Dynamsoft Barcode Reader.";  //Error message displayed when source code file doesn't exist.
        public const string SAMPLE_DIRECTORY_NOT_FOUND = "Sample project does not exist! Please reinstall Dynamsoft Barcode Reader.";                           //Error message displayed when sample source code directory no exist.
        /// <summary>
        /// The doubled newline puts a blank line between the failure and the advice on running the
        /// demo by hand.
        /// </summary>
        public const string NO_FRAMEWORK_FOUND = "Fail to run the demo project.\n\nIf .Net Framework 2.0 or above is already installed, please navigate to the demo in windows explorer and run it manually.";//Error message displayed when the demo project fails to run.
        public const string FAIL_OPEN_VS = "Fail to open the project in Visual Studio.\n\nIf you already have Visual Studio installed, please run Visual Studio and open the project manually.";   //Error message displayed when fail to open vs solution with Visual Studio.
        #endregion
    }
}
