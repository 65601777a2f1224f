/*
 * Copies the contents of every .zip file in a source folder into a target folder through a small
 * Windows Forms window. Main asks for confirmation with ShowMessage before opening MainForm. The
 * extract button runs Extract, which gets the file list from FindBackups and passes each file to
 * ExtractBackup. Extract reports unreadable archives, and then completion, through ShowMessage,
 * and Arrange lays out both windows.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace ODMSCloudExtractionTool.UI
{
    /// <summary>Main window</summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Both boxes are read only when extraction starts, so edits made before pressing the
        /// button take effect.
        /// </summary>
        readonly TextBox sourceBox = new TextBox { Width = 500 };
        readonly TextBox targetBox = new TextBox { Width = 500 };

        /// <summary>Builds the main window</summary>
        public MainForm()
        {
            var extract = new Button { Text = UIConstants.LABEL_EXTRACT };
            var close = new Button { Text = UIConstants.LABEL_CLOSE };
            extract.Click += (sender, e) => Extract();
            close.Click += (sender, e) => Close();
            // Controls stack from top to bottom in this order: source label and box, target label
            // and box, then the two buttons.
            Arrange(this, new Label { Text = UIConstants.LABEL_SOURCEFOLDER, AutoSize = true }, sourceBox,
                new Label { Text = UIConstants.LABEL_TARGETFOLDER, AutoSize = true }, targetBox, extract, close);
            Text = UIConstants.APPLICATION_NAME;
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Pressing the second button or closing the prompt ends the program without showing
            // the main window.
            if (ShowMessage(UIConstants.APPLICATION_NAME, UIConstants.LABEL_OPENNING_MESSAGE, UIConstants.LABEL_CONTINUE, UIConstants.LABEL_CANCEL))
                Application.Run(new MainForm());
        }

        /// <summary>Shows a modal window; true when its first button is pressed</summary>
        public static bool ShowMessage(string caption, string text, string first, string second = null)
        {
            using (var form = new Form { Text = caption })
            {
                // With no second label the cancel button is still added but hidden; closing the
                // window from its title bar also yields Cancel, so the method returns false.
                Arrange(form, new Label { Text = text, AutoSize = true }, new Button { Text = first, DialogResult = DialogResult.OK },
                    new Button { Text = second, DialogResult = DialogResult.Cancel, Visible = second != null });
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>The backup files of a folder; none when it does not exist</summary>
        public static string[] FindBackups(string folder)
        {
            // The pattern matches by extension only, so a non-zip file named .zip is returned too;
            // an empty or missing folder gives an empty array.
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.zip") : new string[0];
        }

        /// <summary>Extracts a backup file into a folder; false when it is no zip</summary>
        public static bool ExtractBackup(string file, string folder)
        {
            try
            {
                using (var zip = ZipFile.OpenRead(file))
                {
                    foreach (var entry in zip.Entries)
                    {
                        var path = Path.Combine(folder, entry.FullName);
                        // Parent folders are made first, e.g. entry sub/a.txt needs folder/sub to
                        // exist.
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        // Folder entries have an empty name and only get their directory; existing
                        // files are overwritten, so extracting twice succeeds.
                        if (entry.Name.Length > 0)
                            entry.ExtractToFile(path, true);
                    }
                }
                return true;
            }
            catch (InvalidDataException)
            {
                // Only invalid archive data becomes false; other I/O errors reach the caller.
                return false;
            }
        }

        static void Arrange(Form form, params Control[] controls)
        {
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            panel.Controls.AddRange(controls);
            form.Controls.Add(panel);
            // GrowAndShrink lets the window fit its auto-sized panel without fixed sizes.
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        void Extract()
        {
            var files = FindBackups(sourceBox.Text);
            if (files.Length == 0)
            {
                ShowMessage(UIConstants.EXTRACTION_NO_TARGET_TITLE, UIConstants.EXTRACTION_NO_TARGET_MSG, UIConstants.LABEL_OK);
                return;
            }
            // A failed file is reported and skipped, and the completion message follows
            // regardless.
            foreach (var file in files)
                if (!ExtractBackup(file, targetBox.Text))
                    ShowMessage(UIConstants.ERROR_TITLE, string.Format(UIConstants.ERROR_MESSAGE, Path.GetFileName(file)), UIConstants.LABEL_OK);
            ShowMessage(UIConstants.EXTRACTION_COMPLETE_TITLE, UIConstants.EXTRACTION_COMPLETE_MSG, UIConstants.LABEL_OK);
        }
    }
}
