/*
 * Base for borderless modal dialogs: a black form holding a background panel with a title bar and
 * a framed content panel. On Load, setRegion sizes these panels from the form size, keeping a
 * 1-pixel border at each level, then applies ViewHelper.SetScale. Dragging the title label or
 * title panel with the left button moves the form.
 */
using BravoLin.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    /// <summary>
    /// ModalDialog
    /// </summary>
    public partial class DialogBase : Form
    {
        /// <summary>
        /// フレームの下側にあるパネルのオフセット;UIデザイナーで使用しているため原則として変更しない
        /// </summary>
        private const int DEF_FRAME_UNDER_OFFSET = 50;

        /// <summary>
        /// Space in pixels left below the frame, 50 unless the int constructor sets it. It is read
        /// only when Load runs setRegion, so the value set after InitializeComponent still takes
        /// effect.
        /// </summary>
        private int FrameUnderOffset { get; } = DEF_FRAME_UNDER_OFFSET;

        /// <summary>
        /// ドラッグ元
        /// </summary>
        private Point formMovePoint = new Point();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DialogBase()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="underOffset"></param>
        public DialogBase(int underOffset) : this()
        {
            this.FrameUnderOffset = underOffset;
        }

        /// <summary>
        /// 画面ロードイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントソース情報</param>
        private void DialogBase_Load(object sender, EventArgs e)
        {
            // For a 400x300 form the background becomes 398x298, the frame 382 wide and 298 minus
            // the title height minus FrameUnderOffset tall, and the content 2 pixels smaller than
            // the frame each way.
            setRegion();
        }

        /// <summary>
        /// DialogBase_SizeChanged
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントソース情報</param>
        private void DialogBase_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// タイトルマウスダウンイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントソース情報</param>
        private void title_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Stores the press point relative to the pressed control; the label and panel
                // handlers share it.
                formMovePoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// タイトルマウスムーブイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントソース情報</param>
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The control moves with the form, so each offset is measured from the press
                // point: pressing at (10,5) and moving to (14,7) shifts the form by 4 and 2.
                this.Left += e.X - formMovePoint.X;
                this.Top += e.Y - formMovePoint.Y;

                // Redraws the form and its children immediately after each move.
                this.Refresh();
            }
        }

        /// <summary>
        /// Regionを設定する
        /// </summary>
        private void setRegion()
        {
            // 背景エリア
            // 縦横いずれかで固定値を設定した場合は残りの項目がVlaueExceptionになるため、
            // workaround:画面サイズが設定しているサイズより小さくならない前提で、1ピクセル小さくして境界線を作成する
            this.pnlBackground.Size = new Size(this.Width - 2, this.Height - 2);

            // タイトル部分
            this.pnlTitle.Width = this.pnlBackground.Width;

            // フレーム部分
            this.pnlFrame.Size = new Size(this.pnlBackground.Width - 16, this.pnlBackground.Height - this.pnlTitle.Height - FrameUnderOffset);

            //  コンテンツ部分
            // 縦横いずれかで固定値を設定した場合は残りの項目がVlaueExceptionになるため、
            // workaround:画面サイズが設定しているサイズより小さくならない前提で、1ピクセル小さくして境界線を作成する
            this.pnlContent.Size = new Size(this.pnlFrame.Width - 2, this.pnlFrame.Height - 2);

            // 画面スケーリング  ※必ずsetRegion()処理の最後に実行するのこと
            if (!this.isSetScale)
            {
                // Setting the flag first limits scaling to one run per form; it runs last so it
                // scales the sizes just set.
                this.isSetScale = true;
                ViewHelper.SetScale(this);
            }
        }
    }
}
