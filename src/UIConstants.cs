using System.Linq;

namespace ODMSCloudExtractionTool.UI
{
    /// <summary>
    /// Constants
    /// </summary>
    public class UIConstants
    {
        /// <summary>
        /// Application name
        /// </summary>
        public const string APPLICATION_NAME = "ODMS Cloud Backup File extraction tool";
        /// <summary>
        /// Source folder name
        /// </summary>
        public const string LABEL_SOURCEFOLDER = "Backup file path";
        /// <summary>
        /// Target folder name
        /// </summary>
        public const string LABEL_TARGETFOLDER = "Extraction destination path";
        /// <summary>
        /// Error title
        /// </summary>
        public const string ERROR_TITLE = "Error";
        /// <summary>
        /// Error message when a file could not be opened
        /// </summary>
        public const string ERROR_MESSAGE = "Could not open file.({0}) \nPlease specify the backup file (zip file) that you downloaded from ODMS Cloud.";
        /// <summary>
        /// OK button text
        /// </summary>
        public const string LABEL_OK = "OK";
        /// <summary>
        /// Close button text
        /// </summary>
        public const string LABEL_CLOSE = "Close";
        /// <summary>
        /// Extract button text
        /// </summary>
        public const string LABEL_EXTRACT = "Extract";
        /// <summary>
        /// Continue
        /// </summary>
        public const string LABEL_CONTINUE = "Continue";
        /// <summary>
        /// Cancel
        /// </summary>
        public const string LABEL_CANCEL = "Cancel";
        /// <summary>
        /// Opening message
        /// </summary>
        public const string LABEL_OPENNING_MESSAGE = "This is a tool to extract ODMS Cloud backup files (zip files) to your specified folder in a bundle. \nPlease specify the folder where you have saved the backup files (zip files). \nTo play encrypted dictation files, the encryption password set in Author in the cloud is required.";
        /// <summary>
        /// Backup file extraction is completed
        /// </summary>
        public const string EXTRACTION_COMPLETE_TITLE = "Completed";
        /// <summary>
        /// Shown with EXTRACTION_COMPLETE_TITLE when extraction finishes; the two form one message
        /// box's caption and body.
        /// </summary>
        public const string EXTRACTION_COMPLETE_MSG = "Extraction is now complete.";
        /// <summary>
        /// No target files were found in the specified folder.
        /// </summary>
        public const string EXTRACTION_NO_TARGET_TITLE = "Warning";
        /// <summary>
        /// Shown with EXTRACTION_NO_TARGET_TITLE when the chosen folder holds no backup file. The
        /// "\n" breaks the text into two lines in the message box, so keep it if the wording
        /// changes. Unlike ERROR_MESSAGE, this text has no "{0}" placeholder, so passing it through
        /// string.Format with an argument adds nothing, while a literal brace added to it would
        /// make such a call throw.
        /// </summary>
        public const string EXTRACTION_NO_TARGET_MSG = "ODMS Cloud Backup file not found.\nPlease select the folder where the backup file is located.";
    }
}
