/*
 * Shows the picture file named in the current sensor info. Initialize disposes any earlier picture
 * before loading the new one, so repeated calls do not keep old images open, and Exit releases the
 * loaded image.
 */
using System.Windows.Forms;
using System.Drawing;
using BravoLin.Managers.Files;
using System.IO;
using BravoLin.Managers.ModbusCom;

namespace BravoLin.Views.Controls.Perts
{
    /// <summary>
    /// 計測範囲用温度監視ビュー　タブページを表すコントロールクラスです。
    /// </summary>
    public partial class MonitorTabMeasurRangeControl : UserControl
    {
        #region コンストラクタ

        /// <summary>
        /// 計測範囲用温度監視ビュー　タブページを表すコントロールクラスのインスタンスの初期化を行います。
        /// </summary>
        public MonitorTabMeasurRangeControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Public メソッド

        /// <summary>
        /// 計測範囲用温度監視ビュー　タブページを表すコントロールの初期化を行います。
        /// </summary>
        public void Initialize(Managers.ModbusCom.ComData.DevSet devSet)
        {
            var prjInfo = ProjectManager.GetInstance().Info.CurrentDeviceInfo;
            // The previous image is disposed first. An image loaded with Image.FromFile keeps its
            // file locked until it is disposed.
            if (this.pboxPicture.Image != null)
            {
                this.pboxPicture.Image.Dispose();
                this.pboxPicture.Image = null;
            }
            var imgPath = prjInfo.CurrentSensorInfo.ImageFilePath;
            // A missing file, or one that fails to load, leaves the picture box empty.
            if (File.Exists(imgPath))
            {
                try
                {
                    this.pboxPicture.Image = Image.FromFile(imgPath);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 計測範囲用温度監視ビュー　タブページを表すコントロールの終了処理を行います。
        /// </summary>
        public void Exit()
        {
            if (this.pboxPicture.Image != null)
            {
                this.pboxPicture.Image.Dispose();
                this.pboxPicture.Image = null;
            }
        }
        #endregion
    }
}
