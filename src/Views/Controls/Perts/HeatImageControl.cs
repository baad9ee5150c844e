/*
 * Renders a 32×32 array of temperature values, stored as tenths of a degree, into a picture box
 * and overlays sixteen sensor-position labels whose text and visibility depend on one of four
 * angles. Initialize must run first: it hides the labels and creates the tooltip that the mouse
 * handlers use. SetHeatValues stores the array and angle, renders and rotates the image, then
 * updates the labels through Rotate, and ChangeScale re-renders the stored array. While the
 * pointer hovers, a timer restarted on every move fires after a 300 ms rest. On the UI thread it
 * maps the stored pointer position through the current angle to an array index and shows that
 * temperature in a tooltip.
 */
using BravoLin.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BravoLin.Views.Controls.Perts
{
    /// <summary>
    /// サーモ画像エリアコントロール
    /// </summary>
    public partial class HeatImageControl : UserControl
    {
        /// <summary>
        /// ツールチップ表示タイマ―間隔定数(300ミリ秒)
        /// </summary>
        private const double TOOLTIP_TIMER_INTERVAL = 300;

        /// <summary>
        /// サーモ画像コマ数定数(32)
        /// </summary>
        private const int CELL_LINE_NUM = 32;

        /// <summary>
        /// センサ位置番号テーブル(0°)
        /// </summary>
        private readonly List<KeyValuePair<string, string>> segNoTableAngle0 = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("lblSegNo00","00"),
                new KeyValuePair<string,string>("lblSegNo01","01"),
                new KeyValuePair<string,string>("lblSegNo02","02"),
                new KeyValuePair<string,string>("lblSegNo03","03"),
                new KeyValuePair<string,string>("lblSegNo04",null),
                new KeyValuePair<string,string>("lblSegNo05",null),
                new KeyValuePair<string,string>("lblSegNo06","04"),
                new KeyValuePair<string,string>("lblSegNo07","07"),
                new KeyValuePair<string,string>("lblSegNo08","08"),
                new KeyValuePair<string,string>("lblSegNo09","11"),
                new KeyValuePair<string,string>("lblSegNo10",null),
                new KeyValuePair<string,string>("lblSegNo11",null),
                new KeyValuePair<string,string>("lblSegNo12","12"),
                new KeyValuePair<string,string>("lblSegNo13","13"),
                new KeyValuePair<string,string>("lblSegNo14","14"),
                new KeyValuePair<string,string>("lblSegNo15","15")
            };

        /// <summary>
        /// センサ位置番号テーブル(90°)
        /// </summary>
        private readonly List<KeyValuePair<string, string>> segNoTableAngle90 = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("lblSegNo00",null),
                new KeyValuePair<string,string>("lblSegNo01","08"),
                new KeyValuePair<string,string>("lblSegNo02","04"),
                new KeyValuePair<string,string>("lblSegNo03",null),
                new KeyValuePair<string,string>("lblSegNo04","12"),
                new KeyValuePair<string,string>("lblSegNo05","00"),
                new KeyValuePair<string,string>("lblSegNo06","13"),
                new KeyValuePair<string,string>("lblSegNo07","01"),
                new KeyValuePair<string,string>("lblSegNo08","14"),
                new KeyValuePair<string,string>("lblSegNo09","02"),
                new KeyValuePair<string,string>("lblSegNo10","15"),
                new KeyValuePair<string,string>("lblSegNo11","03"),
                new KeyValuePair<string,string>("lblSegNo12",null),
                new KeyValuePair<string,string>("lblSegNo13","11"),
                new KeyValuePair<string,string>("lblSegNo14","07"),
                new KeyValuePair<string,string>("lblSegNo15",null),
            };

        /// <summary>
        /// センサ位置番号テーブル(180°)
        /// </summary>
        private readonly List<KeyValuePair<string, string>> segNoTableAngle180 = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("lblSegNo00","15"),
                new KeyValuePair<string,string>("lblSegNo01","14"),
                new KeyValuePair<string,string>("lblSegNo02","13"),
                new KeyValuePair<string,string>("lblSegNo03","12"),
                new KeyValuePair<string,string>("lblSegNo04",null),
                new KeyValuePair<string,string>("lblSegNo05",null),
                new KeyValuePair<string,string>("lblSegNo06","11"),
                new KeyValuePair<string,string>("lblSegNo07","08"),
                new KeyValuePair<string,string>("lblSegNo08","07"),
                new KeyValuePair<string,string>("lblSegNo09","04"),
                new KeyValuePair<string,string>("lblSegNo10",null),
                new KeyValuePair<string,string>("lblSegNo11",null),
                new KeyValuePair<string,string>("lblSegNo12","03"),
                new KeyValuePair<string,string>("lblSegNo13","02"),
                new KeyValuePair<string,string>("lblSegNo14","01"),
                new KeyValuePair<string,string>("lblSegNo15","00"),
            };

        /// <summary>
        /// センサ位置テーブル(270°)
        /// </summary>
        private readonly List<KeyValuePair<string, string>> segNoTableAngle270 = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string,string>("lblSegNo00",null),
                new KeyValuePair<string,string>("lblSegNo01","07"),
                new KeyValuePair<string,string>("lblSegNo02","11"),
                new KeyValuePair<string,string>("lblSegNo03",null),
                new KeyValuePair<string,string>("lblSegNo04","03"),
                new KeyValuePair<string,string>("lblSegNo05","15"),
                new KeyValuePair<string,string>("lblSegNo06","02"),
                new KeyValuePair<string,string>("lblSegNo07","14"),
                new KeyValuePair<string,string>("lblSegNo08","01"),
                new KeyValuePair<string,string>("lblSegNo09","13"),
                new KeyValuePair<string,string>("lblSegNo10","00"),
                new KeyValuePair<string,string>("lblSegNo11","12"),
                new KeyValuePair<string,string>("lblSegNo12",null),
                new KeyValuePair<string,string>("lblSegNo13","04"),
                new KeyValuePair<string,string>("lblSegNo14","08"),
                new KeyValuePair<string,string>("lblSegNo15",null),
            };

        /// <summary>
        /// Rotation applied to a freshly rendered image for each angle; the image always comes out
        /// unrotated, so this turns it to match the label layout.
        /// </summary>
        private readonly Dictionary<Constants.AngleKind, RotateFlipType> rotateDic = new Dictionary<Constants.AngleKind, RotateFlipType>
        {
            {Constants.AngleKind.Angle0,   RotateFlipType.RotateNoneFlipNone},
            {Constants.AngleKind.Angle90,  RotateFlipType.Rotate90FlipNone},
            {Constants.AngleKind.Angle180, RotateFlipType.Rotate180FlipNone},
            {Constants.AngleKind.Angle270, RotateFlipType.Rotate270FlipNone},
        };

        /// <summary>
        /// サーモ値(温度値 x 10)
        /// </summary>
        private short[] heatValues;

        /// <summary>
        /// 角度種別
        /// </summary>
        private Constants.AngleKind angleKind;

        /// <summary>
        /// センサ位置番号テーブル角度対応辞書
        /// </summary>
        private Dictionary<Constants.AngleKind, List<KeyValuePair<string, string>>> segNoTableDic;

        /// <summary>
        /// ツールチップ
        /// </summary>
        private ToolTip tooltip;

        /// <summary>
        /// ツールチップ表示判定タイマー
        /// </summary>
        private System.Timers.Timer tooltipTimer = new System.Timers.Timer();

        /// <summary>
        /// サーモ画像マウス位置
        /// </summary>
        Point heatImageMousePoint = new Point();

        /// <summary>
        /// 本ユーザーコントロールを初期化する
        /// </summary>
        public HeatImageControl()
        {
            // Creates the labels and picture box that the tables below refer to by control name.
            InitializeComponent();

            // Lets Rotate pick the label table for an angle; each table has sixteen entries, and a
            // null value hides that label.
            segNoTableDic = new Dictionary<Constants.AngleKind, List<KeyValuePair<string, string>>>
            {
                {Constants.AngleKind.Angle0, segNoTableAngle0},
                {Constants.AngleKind.Angle90, segNoTableAngle90},
                {Constants.AngleKind.Angle180, segNoTableAngle180},
                {Constants.AngleKind.Angle270, segNoTableAngle270},
            };
        }

        #region 画面イベント

        /// <summary>
        /// サーモ画像ホバ―イベント（ホバ―開始）
        /// ツールチップ表示タイマースレッドを起動する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pboxHeatImage_MouseEnter(object sender, EventArgs e)
        {
            // Without an image there is no temperature to look up, so the tooltip is disabled and
            // no timer is started.
            if (pboxHeatImage.Image == null)
            {
                tooltip.Active = false;
                return;
            }
            tooltip.Active = true;

            // A fresh timer per entry, so the handler added below is the only one it runs.
            tooltipTimer.Dispose();
            tooltipTimer = new System.Timers.Timer();
            // The 300 ms interval is how long the pointer must rest before the tooltip appears;
            // AutoReset keeps its default of true, so Elapsed repeats every interval until the
            // timer is stopped.
            tooltipTimer.Interval = TOOLTIP_TIMER_INTERVAL;
            tooltipTimer.Elapsed +=
                new System.Timers.ElapsedEventHandler(
                    (tmSender, timE) =>
                    {
                        // Elapsed is raised on a thread-pool thread, so Invoke runs this block on
                        // the control's thread before it reads the picture box size and the stored
                        // pointer position and shows the tooltip.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            double val = this.getTempValueByHeatImagePoint(this.heatImageMousePoint);
                            // -1 is the sentinel for "no value at this point", so the tooltip
                            // appears only when a cell was found.
                            if (val != -1)
                            {
                                this.tooltip.Show(val.ToString(), this, heatImageMousePoint);
                            }
                        }));
                    }
                );
            // Starts the first countdown; MouseMove restarts it whenever the pointer moves.
            tooltipTimer.Start();
        }

        /// <summary>
        /// サーモ画像ホバ―イベント（マウス移動）
        /// マウス現在位置を保存し、ツールチップ表示判定タイマーのカウントダウンをリセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pboxHeatImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (pboxHeatImage.Image == null)
            {
                tooltip.Active = false;
                return;
            }
            // Turns the screen cursor position into coordinates relative to the picture box's
            // top-left corner by subtracting the box's location within this control; for example,
            // client (55,147) with the box at (10,20) gives (45,127).
            Point scrPoint = Cursor.Position; //*** スクリーン上の現在のマウス位置
            Point clientPoint = this.PointToClient(scrPoint);
            Point imagePoint = new Point(clientPoint.X - pboxHeatImage.Location.X, clientPoint.Y - pboxHeatImage.Location.Y);
            // Only a real change of position restarts the countdown, so repeated MouseMove events
            // at the same point do not keep delaying the tooltip.
            if (!imagePoint.Equals(heatImageMousePoint))
            {
                // Stop followed by Start resets the elapsed time, so the tooltip shows only after
                // the pointer has stayed still for a full interval.
                tooltipTimer.Stop();
                tooltipTimer.Start();
                heatImageMousePoint = imagePoint;
            }
        }

        /// <summary>
        /// サーモ画像ホバ―イベント（ホバ―終了）
        /// ツールチップ表示判定タイマースレッドを停止する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pboxHeatImage_MouseLeave(object sender, EventArgs e)
        {
            // Stopping the timer ends further Elapsed callbacks, and deactivating the tooltip
            // hides any text it is showing.
            tooltipTimer.Stop();
            tooltip.Active = false;
        }

        #endregion

        #region パブリック関数

        /// <summary>
        /// 本ユーザーコントロールを初期化する
        /// </summary>
        public void Initialize()
        {
            // Drops the reference without disposing the image, so a previous image is no longer
            // shown.
            this.pboxHeatImage.Image = null;
            // センサ位置番号の表示非表示を設定
            foreach (var oneCell in segNoTableAngle0)
            {
                // The angle-0 table lists all sixteen label names, so every label is hidden
                // whatever the current angle; Controls[name] finds each label by the Name set in
                // InitializeComponent.
                Controls[oneCell.Key].Visible = false;
            }

            //初期解除（表示しない）
            this.tooltip = new ToolTip();
            // Registers the picture box with empty text, so nothing appears until the timer calls
            // Show.
            this.tooltip.SetToolTip(this.pboxHeatImage, string.Empty);
        }

        /// <summary>
        /// サーマルイメージをクリアする
        /// </summary>
        public void ClearImage()
        {
            // heatValues and angleKind are left as they are, so ChangeScale can still redraw from
            // the last array.
            this.pboxHeatImage.Image = null;
        }

        /// <summary>
        /// サーモ画像による温度表示
        /// </summary>
        /// <param name="values">サーマルイメージ温度値(C×１０)配列</param>
        /// <param name="scaleLower"></param>
        /// <param name="scaleUpper"></param>
        /// <param name="aKind"></param>
        public void SetHeatValues(short[] values, double scaleLower, double scaleUpper, Constants.AngleKind aKind)
        {
            // A null array leaves the stored values, angle and image unchanged; ChangeScale relies
            // on this when nothing has been set yet.
            if (values == null) return;

            this.heatValues = values;
            // Stored so that hover lookups and later ChangeScale calls use this angle.
            this.angleKind = aKind;

            var heatImageCreator = new HeatImageCreator();
            // The image is rendered at the picture box's current size from the stored array and
            // the given scale bounds.
            var image = heatImageCreator.Create(this.heatValues, this.pboxHeatImage.Size, scaleLower, scaleUpper, -1, true);

            // 温度コマ表示
            Image oldImage = this.pboxHeatImage.Image;
            // The new image is assigned before the old one is disposed, so the picture box never
            // holds a disposed image.
            this.pboxHeatImage.Image = image;
            oldImage?.Dispose();

            // 角度指定に従いセンサ位置番号の表示状態を変更する
            Rotate(aKind, false);
        }

        /// <summary>
        /// サーモ画面とセンサ位置番号表示状態を変更する
        /// </summary>
        /// <param name="aKind"></param>
        public void Rotate(Constants.AngleKind aKind, bool isImageRotate90)
        {
            // Updated first so that tooltip index mapping follows the new orientation even when
            // there is no image.
            this.angleKind = aKind;

            // センサ位置番号の表示非表示とテキストを設定
            foreach (var oneCell in segNoTableDic[aKind])
            {
                // Looked up by name; each key in the tables matches a label Name from
                // InitializeComponent.
                Control ctrl = Controls[oneCell.Key];
                if (oneCell.Value == null)
                {
                    ctrl.Visible = false;
                }
                else
                {
                    // Text is set only for visible labels, so a hidden label keeps whatever text
                    // it had last.
                    ctrl.Text = oneCell.Value;
                    ctrl.Visible = true;
                }
            }

            // Labels are updated even without an image; only the image rotation depends on one
            // being present.
            if (pboxHeatImage.Image != null)
            {
                if (isImageRotate90)
                {
                    // RotateFlip changes the image in place, so this adds a quarter turn to
                    // whatever orientation the image already has.
                    pboxHeatImage.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                else
                {
                    // For Angle0 the entry is RotateNoneFlipNone, so the image keeps the
                    // orientation it had.
                    pboxHeatImage.Image.RotateFlip(this.rotateDic[aKind]);
                }
                // The picture box is not told that its Image object changed in place, so Refresh
                // forces an immediate repaint.
                pboxHeatImage.Refresh();
            }
        }

        /// <summary>
        /// スケール変更
        /// </summary>
        /// <param name="scaleLower">余裕判定（＋側）</param>
        /// <param name="scaleUpper">過熱判定</param>
        public void ChangeScale(double scaleLower, double scaleUpper)
        {
            // Re-renders with the stored array and angle; before any SetHeatValues call the array
            // is null and nothing happens.
            SetHeatValues(this.heatValues, scaleLower, scaleUpper, this.angleKind);
        }

        /// <summary>
        /// サーモ画像の最小最大値を取得する
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public void GetHeatValueMinMax(out short min, out short max)
        {
            // Defaults of 0 and 100 are returned when no values have been set or the array is
            // empty.
            min = 0;
            max = 100;
            if (this.heatValues != null && this.heatValues.Length > 0)
            {
                // Min and Max each scan the whole array; the values stay in tenths of a degree.
                min = this.heatValues.Min();
                max = this.heatValues.Max();
            }
        }

        #endregion

        #region プライベート関数

        /// <summary>
        /// サーモ画像の現在のマウス位置から温度値を取得する
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private double getTempValueByHeatImagePoint(Point point)
        {
            // The cell size comes from the width alone and is also used for Y, so each cell is
            // treated as square; a 320-pixel-wide box gives 10-pixel cells.
            float cellSize = this.pboxHeatImage.Width / 32f;

            // A point on the last pixel column can compute to 32, so it is clamped to the last
            // cell, 31.
            int lineW = (int)(point.X / cellSize);
            if (lineW >= CELL_LINE_NUM) lineW = 31;

            int lineH = (int)(point.Y / cellSize);
            if (lineH >= CELL_LINE_NUM) lineH = 31;


            // Stays 0 if angleKind is none of the four handled cases.
            int index = 0;
            switch (this.angleKind)
            {
                //0°
                case Constants.AngleKind.Angle0:
                    // Row-major index with no rotation: (45,127) with 10-pixel cells gives column
                    // 4 and row 12, and 4 + 12×32 = 388.
                    index = lineW + (lineH * CELL_LINE_NUM);
                    break;
                //90°
                case Constants.AngleKind.Angle90:
                    // Undoes a 90° turn: screen column 4 becomes stored row 32-5 = 27 and screen
                    // row 12 becomes stored column 12, so 27×32 + 12 = 876.
                    index = (CELL_LINE_NUM - (lineW + 1)) * CELL_LINE_NUM + lineH;
                    break;
                //180°
                case Constants.AngleKind.Angle180:
                    // Mirrors both axes: column 4 becomes 27 and row 12 becomes 19, so 27 + 19×32
                    // = 635.
                    index = CELL_LINE_NUM - (lineW + 1) + (CELL_LINE_NUM - (lineH + 1)) * CELL_LINE_NUM;
                    break;
                //270°
                case Constants.AngleKind.Angle270:
                    // Undoes a 270° turn: screen column 4 becomes stored row 4 and screen row 12
                    // becomes stored column 32-13 = 19, so 4×32 + 19 = 147.
                    index = lineW * CELL_LINE_NUM + (CELL_LINE_NUM - (lineH + 1));
                    break;
            }
            double val = -1;
            // The length check returns -1 when the array is shorter than the computed index as
            // well as when no array was set.
            if (this.heatValues != null && index < this.heatValues.Length)
            {
                // Converts tenths to degrees, so a stored 253 becomes 25.3.
                val = (double)this.heatValues[index] / 10;
            }
            return val;
        }
        #endregion
    }
}
