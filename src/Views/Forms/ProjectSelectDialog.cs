/*
 * Lets the user either start a new project or pick an existing project .ini file, and reports the
 * choice through DialogResult and ProjectFilePath. Each button handler sets DialogResult, which
 * closes the dialog when it is shown modally. ProjectFilePath is assigned only on the two OK
 * paths; Close leaves it at whatever value it already held.
 */
using BravoLin.Utility;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    public partial class ProjectSelectDialog : DialogBase
    {

        // ==================================================
        /// <summary>
        /// 初期化
        /// </summary>
        // ==================================================
        public ProjectSelectDialog()
        {
            InitializeComponent();
        }

        // ==================================================
        /// <summary>
        /// プロジェクトファイルパス
        /// </summary>
        // ==================================================
        public string ProjectFilePath { get; set; }

        // ==================================================
        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        // ==================================================
        private void gbtnClose_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        // ==================================================
        /// <summary>
        /// 新規ボタンクリックイベント
        /// </summary>
        // ==================================================
        private void gbtnNew_Click(object sender, System.EventArgs e)
        {
            // The empty path with OK is what marks the New choice, since Open always stores the
            // file name chosen in the picker.
            ProjectFilePath = string.Empty;
            DialogResult = DialogResult.OK;
        }

        // ==================================================
        /// <summary>
        /// プロジェクトファイルを開くボタンクリックイベント
        /// </summary>
        // ==================================================
        private void gbtnOpen_Click(object sender, System.EventArgs e)
        {
            // The picker starts in the folder from Constants.GetConfigPath and lists only .ini
            // files.
            string path = Constants.GetConfigPath();
            using (OpenFileDialog openFileDlg = new OpenFileDialog())
            {
                openFileDlg.InitialDirectory = path;
                openFileDlg.Filter = "Ini Files (*.ini)|*.ini";

                // If the picker is cancelled, DialogResult is left unset, so this dialog stays
                // open and the user can choose again.
                if (openFileDlg.ShowDialog() == DialogResult.OK)
                {
                    ProjectFilePath = openFileDlg.FileName;
                    DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
