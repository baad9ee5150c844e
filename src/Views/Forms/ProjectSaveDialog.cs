/*
 * Records how the user wants to handle the current project: overwrite, save as a new .ini file,
 * not save, or cancel. Each button stores its choice in DlgResult and sets DialogResult to OK,
 * which closes the modal dialog. Save As first asks for a path, stores it in SaveAsFilePath, and
 * only then closes. Overwrite is disabled on load when ProjectManager reports a new project.
 */
using BravoLin.Managers.Files;
using BravoLin.Utility;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    public partial class ProjectSaveDialog : DialogBase
    {
        /// <summary>
        /// Callers get the choice through DlgResult.
        /// </summary>
        public enum Result
        {
            OverWrite,
            SaveAs,
            NotSave,
            Cancel
        }

        /// <summary>
        /// Closing the dialog without a button counts as Cancel.
        /// </summary>
        public Result DlgResult { get; private set; } = Result.Cancel;
        public string SaveAsFilePath { get; set; }

        public ProjectSaveDialog():base(MessageId.PROJECT_SAVE_DLG_UNDER_OFFSET)
        {
            InitializeComponent();
        }

        private void ProjectSaveDialog_Load(object sender, System.EventArgs e)
        {
            if(ProjectManager.GetInstance().IsNewProject)
            {
                gbtnOverWrite.Enabled = false;
            }
        }

        private void gbtnOverWrite_Click(object sender, System.EventArgs e)
        {
            DlgResult = Result.OverWrite;
            DialogResult = DialogResult.OK;
        }

        private void gbtnSaveAs_Click(object sender, System.EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog()) 
            {
                sfd.InitialDirectory = Constants.GetConfigPath();
                sfd.Filter = "Ini Files (*.ini)|*.ini";

                // If the file picker is cancelled, nothing is set and this dialog stays open, so
                // the user can still pick another button.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    SaveAsFilePath = sfd.FileName;

                    DlgResult = Result.SaveAs;
                    DialogResult = DialogResult.OK;
                }            
            }
        }
        private void gbtnNotSave_Click(object sender, System.EventArgs e)
        {
            DlgResult = Result.NotSave;
            DialogResult = DialogResult.OK;
        }

        private void gbtnCancel_Click(object sender, System.EventArgs e)
        {
            DlgResult = Result.Cancel;
            // Cancel also returns DialogResult.OK, so callers must read DlgResult, not
            // DialogResult, to tell Cancel apart from the other choices.
            DialogResult = DialogResult.OK;
        }
    }
}
