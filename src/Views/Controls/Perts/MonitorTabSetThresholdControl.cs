/*
 * Shows, edits, auto-calculates and writes per-segment temperature thresholds for the current
 * device's sensor over the Modbus interface. Initialize must run first: it binds the current
 * device and its communication interface, reads the thresholds from the device and rebuilds the
 * grid with MAX_SEGMENT segment rows plus one last row for the camera centre. RefreshSegTemp then
 * fills the current and maximum temperatures, stores them for the auto-calculation and enables its
 * button. Manual edits are validated in CellEndEdit and auto-calculated values go through
 * setCellThreshold; both shade changed cells LightSkyBlue. The write button sends every threshold
 * cell back, and a successful write resets the shading.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BravoLin.Managers;
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;
using BravoLin.Views.Forms;

namespace BravoLin.Views.Controls.Perts
{
    /// <summary>
    /// 判定閾値設定キャリブレーションタブ用コントロールクラス
    /// </summary>
    public class MonitorTabSetThresholdControl : UserControl
    {
        #region プロパティ

        /// <summary>
        /// 判定閾値情報
        /// </summary>
        public SensorCautionThreshold ThresholdInfo { get; set; }

        #endregion

        #region フィールド定義

        /// <summary>
        /// 編集開始前の値
        /// </summary>
        private string beginEditValue = string.Empty;

        /// <summary>
        /// 現在選択中のデバイス情報
        /// </summary>
        private ProjectDeviceInfo curDevInfo;

        /// <summary>
        /// 通信インターフェース情報
        /// </summary>
        private ModbusComInterface comIf;

        /// <summary>
        /// デバイス設定情報
        /// </summary>
        private DevSet devSetInfo;

        /// <summary>
        /// セグメント温度情報
        /// </summary>
        private SegmentTemp segmentTempInfo;

        /// <summary>
        /// 判定閾値の最小単位
        /// </summary>
        private const double THRESHOLD_MIN_UNIT = 0.0;

        /// <summary>
        /// DIF温度判定閾値の最小単位
        /// </summary>
        private const double THRESHOLD_DIF_MIN_UNIT = 0.1;

        /// <summary>
        /// 判定閾値の最大単位
        /// </summary>
        private const double THRESHOLD_MAX_UNIT = 999.9;

        /// <summary>
        /// コンポーネントコンテナ
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Controls created by InitializeComponent; iniThreshold resizes dgvSegList and moves
        /// pnlUnit to match its row count.
        /// </summary>
        private Panel pnlTabPage3;
        private GroupBox gboxThresholdAutoCalc;
        private Label lblUnit;
        private Label lblTitleSetPicture;
        private GradationButton gbtnStartCalc;
        private BorderLabel blblAutoStdTemp;
        private GradationButton gbtnWrite;
        private Panel pnlTitle;
        private Label lblTitleNo;
        private Label lblTitleCurTemp;
        private Label lblTitleMaxTemp;
        private Label lblTitleDifTempThreshold2;
        private Label lblTitleDifTempThreshold1;
        private Label lblTitleDifTemp;
        private Label lblTitleTempThreshold2;
        private Label lblTitleTempThreshold1;
        private Label lblTitleTemp;
        private DataGridView dgvSegList;
        private DataGridViewTextBoxColumn ColumnNo;
        private DataGridViewTextBoxColumn ColumnCurTemp;
        private DataGridViewTextBoxColumn ColumnMaxTemp;
        private DataGridViewTextBoxColumn ColumnTempThreshold1;
        private DataGridViewTextBoxColumn ColumnTempThreshold2;
        private DataGridViewTextBoxColumn ColumnDifTempThreshold1;
        private DataGridViewTextBoxColumn ColumnDifTempThreshold2;
        private Panel pnlUnit;
        private Label lblListUnit;

        #endregion

        #region public メソッド定義

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MonitorTabSetThresholdControl()
        {
            // コンポーネントの初期化処理
            this.InitializeComponent();
        }

        #endregion

        #region イベント処理 (UI操作により発生)

        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void MonitorTabSetThresholdControl_Load(object sender, EventArgs e)
        {
            ViewHelper.SetScaleDataGridView(this.dgvSegList);

            // datagridViewのCurrentCellを初期化
            this.dgvSegList.CurrentCell = null;
        }

        /// <summary>
        /// セルの編集開始直前の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dgvSegList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Keeps the text from before the edit so CellEndEdit can restore it on rejected input
            // and compare against it; a null value is kept as an empty string.
            DataGridView grid = sender as DataGridView;
            object cellValue = grid[e.ColumnIndex, e.RowIndex].Value;
            this.beginEditValue = cellValue != null ? cellValue.ToString() : string.Empty;
        }

        /// <summary>
        /// セルの編集終了時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dgvSegList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            object rowValue = grid[e.ColumnIndex, e.RowIndex].Value;

            // A cleared cell gets its old text back instead of staying null, because
            // gbtnWrite_Click calls ToString on every threshold cell of the segment rows.
            if (rowValue == null)
            {
                grid[e.ColumnIndex, e.RowIndex].Value = this.beginEditValue;
                return;
            }

            // Only digits and a decimal point are accepted, so input such as "-1", "1,000" or " 5"
            // fails to parse and falls through to the restore at the end.
            string value = rowValue.ToString();
            double nowV;

            // 数値に変換できた場合
            if (double.TryParse(value, NumberStyles.AllowDecimalPoint, NumberFormatInfo.CurrentInfo, out nowV))
            {
                // 小数点第二位以下ではなかった場合
                if (Constants.IsMinorityDigits(nowV, 1))
                {
                    // 3 , 4列目の場合
                    double minUnit = THRESHOLD_MIN_UNIT;
                    // Columns 5 and 6 must be at least 0.1, while columns 3 and 4 accept 0.0; the
                    // upper limit of 999.9 applies to all four, so 0.0 is kept in column 3 but
                    // restored in column 5.
                    if (e.ColumnIndex == (int)SegListClmIndex.DifTempThreshold1 ||
                        e.ColumnIndex == (int)SegListClmIndex.DifTempThreshold2)
                    {
                        // DIF列の場合は、単位の最小を引き上げる
                        minUnit = THRESHOLD_DIF_MIN_UNIT;
                    }

                    // 有効値の範囲ではなかった場合
                    if (nowV < minUnit || nowV > THRESHOLD_MAX_UNIT)
                    {
                        // Out-of-range input, for example 1000, is discarded and the cell shows
                        // its pre-edit text again.
                        grid[e.ColumnIndex, e.RowIndex].Value = this.beginEditValue;
                        return;
                    }

                    // The value is rewritten with one decimal, so "25" becomes "25.0"; if the cell
                    // held "25.0" before, the texts match and no shading is added. A cell already
                    // shaded keeps its colour even when edited back.
                    value = nowV.ToString("0.0");
                    grid[e.ColumnIndex, e.RowIndex].Value = value;
                    if (value != this.beginEditValue)
                    {
                        grid[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.LightSkyBlue;
                    }
                    return;
                }
                else
                {
                    // Values that fail the Constants.IsMinorityDigits check for one digit are also
                    // discarded.
                    grid[e.ColumnIndex, e.RowIndex].Value = this.beginEditValue;
                    return;
                }
            }

            // 数値に変換できなかった場合
            grid[e.ColumnIndex, e.RowIndex].Value = this.beginEditValue;
        }

        /// <summary>
        /// 計算開始ボタン押下時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void gbtnStartCalc_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current device settings and the standard temperature
            // shown on screen; only an OK result recalculates the grid, so cancelling leaves all
            // cells unchanged.
            using (CautionThresholdSetDialog dialog = new CautionThresholdSetDialog())
            {
                dialog.Initialize(this.devSetInfo, this.blblAutoStdTemp.Text);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // 自動計算
                    this.autoSetThreshold(dialog.MaxStandardTemp);
                }
            }
        }

        /// <summary>
        /// 決定ボタン押下時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void gbtnWrite_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole blocking write; DoEvents runs before it is
            // re-enabled, so input queued during the write is handled while the button is still
            // disabled.
            this.gbtnWrite.Enabled = false;

            DataGridViewRow row;

            // 通信メッセージ作成
            SensorCautionThreshold setInfo =
                new SensorCautionThreshold(this.curDevInfo.No, this.curDevInfo.CurrentSensorNo, ModbusComExecuter.FuncCode.Write);

            // The segment rows are read in the order iniThreshold built them, and each is keyed by
            // its two-digit index (3 becomes "03"), the same key GetSegThreshold used when
            // reading.
            for (int i = 0; i < ModbusComMos.MAX_SEGMENT; i++)
            {
                // Column 3 is read as Warning and column 4 as Caution, the same order in which
                // iniThreshold shows them.
                row = this.dgvSegList.Rows[i];

                // セグメント毎の値の設定
                Threshold temp = new Threshold()
                {
                    Warning = Constants.CnvDispValueToTemp(row.Cells[(int)SegListClmIndex.TempThreshold1].Value.ToString()),
                    Caution = Constants.CnvDispValueToTemp(row.Cells[(int)SegListClmIndex.TempThreshold2].Value.ToString()),
                };

                // Only segment rows are read for DIF values; the last row's DIF cells never
                // receive a value.
                Threshold dif = new Threshold()
                {
                    Warning = Constants.CnvDispValueToTemp(row.Cells[(int)SegListClmIndex.DifTempThreshold1].Value.ToString()),
                    Caution = Constants.CnvDispValueToTemp(row.Cells[(int)SegListClmIndex.DifTempThreshold2].Value.ToString()),
                };

                setInfo.SetSegThreshold(i.ToString("D2"), temp, dif);
            }

            // サーマルカメラセンター温度
            row = this.dgvSegList.Rows[this.dgvSegList.Rows.Count - 1];
            // The last row holds the sensor-wide thresholds, which go into SensorThreshold of the
            // same message.
            setInfo.SensorThreshold.Warning = Constants.CnvDispValueToTemp(row.Cells[(int)SegListClmIndex.TempThreshold1].Value.ToString());
            setInfo.SensorThreshold.Caution = Constants.CnvDispValueToTemp(row.Cells[(int)SegListClmIndex.TempThreshold2].Value.ToString());

            // メッセージ送受信
            this.comIf.ReadWriteCom(setInfo);

            // On success the sent message replaces ThresholdInfo and the shading is cleared; on
            // failure the edited values and their shading stay in the grid, so the write can be
            // retried.
            if (setInfo.Result)
            {
                // 成功時
                // 正式値として保持
                this.ThresholdInfo = setInfo;
                this.setDefaultBackColor();
            }
            else
            {
                // 失敗時、エラーメッセージ
                using (MessageDialog dialog = new MessageDialog())
                {
                    dialog.ShowDialog(this,
                        ViewHelper.GetResourceStr("Msg_DeviceModeError"));
                }
            }

            // メッセージループの処理を行わせる
            Application.DoEvents();

            this.gbtnWrite.Enabled = true;
        }

        #endregion

        #region メソッド定義

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="devSet">デバイス設定情報</param>
        public void Initialize(DevSet devSet)
        {
            // 計算開始ボタンを無効化
            this.gbtnStartCalc.Enabled = false;

            // comIf must be set before iniThreshold runs, because iniThreshold uses it to read the
            // thresholds from the device.
            this.devSetInfo = devSet;

            // The device comes from the project singleton, and its communication interface is
            // looked up by the device number.
            this.curDevInfo = ProjectManager.GetInstance().Info.CurrentDeviceInfo;
            this.comIf = ModbusComManager.GetInstance().ComIfDic[this.curDevInfo.No];

            // ラベル文字列
            this.lblListUnit.Text = string.Format(ViewHelper.GetResourceStr("Word_TempUnit"), devSet.TmpUnitStr);
            // lblListUnit formats the unit into a resource string, while lblUnit shows the unit
            // text alone.
            this.lblUnit.Text = devSet.TmpUnitStr;

            // 判定閾値を初期化
            this.iniThreshold();

            // 自動計算用の基準温度
            if (!this.curDevInfo.CurrentSensorInfo.ThresholdAutoSetStdTemp.ContainsKey(devSet.TmpUnitStr))
            {
                // No standard temperature is stored yet for this unit string, so the default from
                // Constants.GetMaxStandardTemp is shown.
                this.blblAutoStdTemp.Text = Constants.GetMaxStandardTemp(devSet.TmpUnit);
            }
            else
            {
                // autoSetThreshold writes the chosen value back under the same unit key, so it is
                // shown here the next time.
                this.blblAutoStdTemp.Text = this.curDevInfo.CurrentSensorInfo.ThresholdAutoSetStdTemp[devSet.TmpUnitStr];
            }

            // datagridViewのCurrentCellを初期化
            this.dgvSegList.CurrentCell = null;
        }

        /// <summary>
        /// セグメント温度の更新
        /// </summary>
        /// <param name="segTemp">セグメント温度情報</param>
        public void RefreshSegTemp(SegmentTemp segTemp)
        {
            // Stored for autoSetThreshold, which reads the maximum temperatures from it; the
            // calculation button is enabled only at the end of this method.
            this.segmentTempInfo = segTemp;

            // Both SegCurTemp and SegMaxTemp need at least 16 entries.
            for (int i = 0; i < ModbusComMos.MAX_SEGMENT; i++)
            {
                DataGridViewRow row = this.dgvSegList.Rows[i];

                // autoSetThreshold divides these same raw values by 10.0 for its calculation, so a
                // raw 253 is used as 25.3 there.
                row.Cells[(int)SegListClmIndex.CurTemp].Value = Constants.CnvTempToDispValue(segTemp.SegCurTemp[i]);
                row.Cells[(int)SegListClmIndex.MaxTemp].Value = Constants.CnvTempToDispValue(segTemp.SegMaxTemp[i]);
            }

            // The last row is always the camera centre row that iniThreshold appends after the
            // segment rows.
            DataGridViewRow sensorRow = this.dgvSegList.Rows[this.dgvSegList.Rows.Count - 1];

            // サーマルカメラセンター温度
            sensorRow.Cells[(int)SegListClmIndex.CurTemp].Value = Constants.CnvTempToDispValue(segTemp.InternalCurTemp);
            sensorRow.Cells[(int)SegListClmIndex.MaxTemp].Value = Constants.CnvTempToDispValue(segTemp.InternalMaxTemp);

            // 計算開始ボタンを有効化
            this.gbtnStartCalc.Enabled = true;
        }

        /// <summary>
        /// 判定閾値を初期化
        /// </summary>
        private void iniThreshold()
        {
            // 通信メッセージ作成
            this.ThresholdInfo =
                new SensorCautionThreshold(this.comIf.No, this.curDevInfo.CurrentSensorNo, ModbusComExecuter.FuncCode.Read);

            // メッセージ送信
            this.comIf.ReadWriteCom(this.ThresholdInfo);

            // 画面UI更新
            this.dgvSegList.Rows.Clear();
            // The read result is shown as is; after Clear and the appends below, the grid always
            // has MAX_SEGMENT plus one rows, and the other methods rely on the last index being
            // the centre row.
            string internalName;
            for (int i = 0; i < ModbusComMos.MAX_SEGMENT; i++)
            {
                string segNo = i.ToString("D2");

                Threshold temp;
                Threshold dif;
                this.ThresholdInfo.GetSegThreshold(segNo, out temp, out dif);

                // The current and maximum temperature cells start empty until RefreshSegTemp fills
                // them.
                this.dgvSegList.Rows.Add(new object[] {
                    segNo,
                    string.Empty,
                    string.Empty,
                    temp.WarningDispValue,
                    temp.CautionDispValue,
                    dif.WarningDispValue,
                    dif.CautionDispValue,
                });
            }

            // サーマルカメラセンター温度
            internalName = ViewHelper.GetResourceStr("Word_Internal");
            // Only five values are given, so the centre row has no DIF thresholds and those cells
            // stay null.
            this.dgvSegList.Rows.Add(new object[] {
                        internalName,
                        string.Empty,
                        string.Empty,
                        this.ThresholdInfo.SensorThreshold.WarningDispValue,
                        this.ThresholdInfo.SensorThreshold.CautionDispValue,
                    });

            // 高さを設定
            this.dgvSegList.Height = this.dgvSegList.RowTemplate.Height * this.dgvSegList.RowCount + 3;
            // The grid grows by 23 pixels per row plus 3, so it never scrolls; pnlUnit is then
            // placed under the title at the top of the last row, one row height minus one pixel
            // above the grid's bottom.
            this.pnlUnit.Location = new Point(this.pnlUnit.Location.X, this.pnlTitle.Height + this.dgvSegList.Height - this.dgvSegList.RowTemplate.Height - 1);

            // Fresh rows still need their colours set: the editable columns get white and the
            // read-only temperature columns get Constants.BgdList.
            this.setDefaultBackColor();
        }

        /// <summary>
        /// 閾値編集のセル背景色を既定値にセットする
        /// </summary>
        private void setDefaultBackColor()
        {
            // Every row, the centre row included, returns to the unshaded state.
            foreach (DataGridViewRow row in this.dgvSegList.Rows)
            {
                row.Cells[(int)SegListClmIndex.CurTemp].Style.BackColor = Constants.BgdList;
                row.Cells[(int)SegListClmIndex.MaxTemp].Style.BackColor = Constants.BgdList;
                row.Cells[(int)SegListClmIndex.TempThreshold1].Style.BackColor = Color.White;
                row.Cells[(int)SegListClmIndex.TempThreshold2].Style.BackColor = Color.White;
                row.Cells[(int)SegListClmIndex.DifTempThreshold1].Style.BackColor = Color.White;
                row.Cells[(int)SegListClmIndex.DifTempThreshold2].Style.BackColor = Color.White;
            }
        }

        /// <summary>
        /// 閾値を自動計算する
        /// </summary>
        /// <param name="sTemp">基準温度</param>
        private void autoSetThreshold(double sTemp)
        {
            // Updates the label and the stored per-unit standard temperature first, then
            // overwrites all threshold cells of the segment rows and the centre row. It relies on
            // segmentTempInfo, which RefreshSegTemp sets before the calculation button can be
            // pressed.
            DataGridViewRow row;

            // 基準温度を画面表示
            this.blblAutoStdTemp.Text = sTemp.ToString("0.0");

            // 基準温度をファイルに保持
            this.curDevInfo.CurrentSensorInfo.ThresholdAutoSetStdTemp[this.devSetInfo.TmpUnitStr] = this.blblAutoStdTemp.Text;

            // A new calculator is created on each call for the current temperature unit.
            AutoCalcThreshold calculator = new AutoCalcThreshold(this.devSetInfo.TmpUnit);


            // カメラセンター値を基準温度で使用
            double sSensorTemp = this.segmentTempInfo.InternalMaxTemp / 10.0;

            // Every segment is calculated against the same camera centre maximum, scaled down by
            // 10 as above.
            double sensorC, sensorW;
            for (int i = 0; i < ModbusComMos.MAX_SEGMENT; i++)
            {
                // セグメント最高温度
                double sSegTemp = this.segmentTempInfo.SegMaxTemp[i] / 10.0;

                // 計算開始
                double w, c, wDif, cDif;
                // The raw segment maximum is divided by 10.0 before the call, so 365 becomes 36.5.
                calculator.CalcSeg(sTemp, sSegTemp, sSensorTemp, out w, out c, out wDif, out cDif);

                // 計算結果の画面表示
                row = this.dgvSegList.Rows[i];

                // c fills column 3 and w column 4, and the DIF results follow the same order in
                // columns 5 and 6; all are formatted with one decimal.
                this.setCellThreshold(row.Cells[(int)SegListClmIndex.TempThreshold1], c.ToString("0.0"));
                this.setCellThreshold(row.Cells[(int)SegListClmIndex.TempThreshold2], w.ToString("0.0"));
                this.setCellThreshold(row.Cells[(int)SegListClmIndex.DifTempThreshold1], cDif.ToString("0.0"));
                this.setCellThreshold(row.Cells[(int)SegListClmIndex.DifTempThreshold2], wDif.ToString("0.0"));
            }

            // カメラセンター値
            calculator.CalcSensor(sTemp, out sensorW, out sensorC);
            // The centre row is again the last row of the grid.
            row = this.dgvSegList.Rows[this.dgvSegList.Rows.Count - 1];

            // The centre row has no DIF columns, so CalcSensor's two outputs fill only columns 3
            // and 4. Note that sensorC goes to column 3.
            this.setCellThreshold(row.Cells[(int)SegListClmIndex.TempThreshold1], sensorC.ToString("0.0"));
            this.setCellThreshold(row.Cells[(int)SegListClmIndex.TempThreshold2], sensorW.ToString("0.0"));
        }

        /// <summary>
        /// 閾値DataGridViewのcell setValue
        /// </summary>
        /// <param name="cell">閾値DataGridViewCell</param>
        /// <param name="setValue">自動設定値</param>
        private void setCellThreshold(DataGridViewCell cell, string setValue)
        {
            // Old and new values are compared as numbers, so "25" and "25.0" count as equal and
            // add no shading.
            double oldV, newV;

            // If either text does not parse, for example an empty cell, no shading is added, but
            // the new value is still written below.
            if (double.TryParse(cell.Value.ToString(), out oldV) &&
                double.TryParse(setValue, out newV))
            {
                // 元の値と一致しない場合
                if (oldV != newV)
                {
                    // Shading is only added here, never removed; only setDefaultBackColor clears
                    // it.
                    cell.Style.BackColor = Color.LightSkyBlue;
                }
            }

            cell.Value = setValue;
        }

        #endregion

        #region デザイナー

        /// <summary>
        /// 使用中のリソースを破棄する
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // The components container exists only if the designer created one, so it is checked
            // before it is disposed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネントの初期化処理
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorTabSetThresholdControl));
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle noStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle curTempStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle maxTempStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle tempThreshold1Style = new DataGridViewCellStyle();
            DataGridViewCellStyle tempThreshold2Style = new DataGridViewCellStyle();
            DataGridViewCellStyle difTempThreshold1Style = new DataGridViewCellStyle();
            DataGridViewCellStyle difTempThreshold2Style = new DataGridViewCellStyle();
            this.pnlTabPage3 = new Panel();
            this.pnlUnit = new Panel();
            this.lblListUnit = new Label();
            this.pnlTitle = new Panel();
            this.lblTitleDifTempThreshold2 = new Label();
            this.lblTitleDifTempThreshold1 = new Label();
            this.lblTitleDifTemp = new Label();
            this.lblTitleTempThreshold2 = new Label();
            this.lblTitleTempThreshold1 = new Label();
            this.lblTitleTemp = new Label();
            this.lblTitleMaxTemp = new Label();
            this.lblTitleCurTemp = new Label();
            this.lblTitleNo = new Label();
            this.dgvSegList = new DataGridView();
            this.ColumnNo = new DataGridViewTextBoxColumn();
            this.ColumnCurTemp = new DataGridViewTextBoxColumn();
            this.ColumnMaxTemp = new DataGridViewTextBoxColumn();
            this.ColumnTempThreshold1 = new DataGridViewTextBoxColumn();
            this.ColumnTempThreshold2 = new DataGridViewTextBoxColumn();
            this.ColumnDifTempThreshold1 = new DataGridViewTextBoxColumn();
            this.ColumnDifTempThreshold2 = new DataGridViewTextBoxColumn();
            this.gbtnWrite = new GradationButton();
            this.gboxThresholdAutoCalc = new GroupBox();
            this.blblAutoStdTemp = new BorderLabel();
            this.lblUnit = new Label();
            this.lblTitleSetPicture = new Label();
            this.gbtnStartCalc = new GradationButton();
            this.pnlTabPage3.SuspendLayout();
            this.pnlUnit.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvSegList).BeginInit();
            this.gboxThresholdAutoCalc.SuspendLayout();
            this.SuspendLayout();

            // pnlTabPage3
            resources.ApplyResources(this.pnlTabPage3, "pnlTabPage3");
            this.pnlTabPage3.Controls.Add(this.pnlUnit);
            this.pnlTabPage3.Controls.Add(this.pnlTitle);
            this.pnlTabPage3.Controls.Add(this.dgvSegList);
            this.pnlTabPage3.Controls.Add(this.gbtnWrite);
            this.pnlTabPage3.Controls.Add(this.gboxThresholdAutoCalc);
            this.pnlTabPage3.Name = "pnlTabPage3";

            // pnlUnit
            resources.ApplyResources(this.pnlUnit, "pnlUnit");
            this.pnlUnit.Controls.Add(this.lblListUnit);
            this.pnlUnit.Name = "pnlUnit";

            // lblListUnit
            resources.ApplyResources(this.lblListUnit, "lblListUnit");
            this.lblListUnit.ForeColor = Color.White;
            this.lblListUnit.Name = "lblListUnit";

            // pnlTitle
            resources.ApplyResources(this.pnlTitle, "pnlTitle");
            this.pnlTitle.Controls.Add(this.lblTitleDifTempThreshold2);
            this.pnlTitle.Controls.Add(this.lblTitleDifTempThreshold1);
            this.pnlTitle.Controls.Add(this.lblTitleDifTemp);
            this.pnlTitle.Controls.Add(this.lblTitleTempThreshold2);
            this.pnlTitle.Controls.Add(this.lblTitleTempThreshold1);
            this.pnlTitle.Controls.Add(this.lblTitleTemp);
            this.pnlTitle.Controls.Add(this.lblTitleMaxTemp);
            this.pnlTitle.Controls.Add(this.lblTitleCurTemp);
            this.pnlTitle.Controls.Add(this.lblTitleNo);
            this.pnlTitle.Name = "pnlTitle";

            // lblTitleDifTempThreshold2
            resources.ApplyResources(this.lblTitleDifTempThreshold2, "lblTitleDifTempThreshold2");
            this.lblTitleDifTempThreshold2.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleDifTempThreshold2.ForeColor = Color.White;
            this.lblTitleDifTempThreshold2.Name = "lblTitleDifTempThreshold2";

            // lblTitleDifTempThreshold1
            resources.ApplyResources(this.lblTitleDifTempThreshold1, "lblTitleDifTempThreshold1");
            this.lblTitleDifTempThreshold1.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleDifTempThreshold1.ForeColor = Color.White;
            this.lblTitleDifTempThreshold1.Name = "lblTitleDifTempThreshold1";

            // lblTitleDifTemp
            resources.ApplyResources(this.lblTitleDifTemp, "lblTitleDifTemp");
            this.lblTitleDifTemp.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleDifTemp.ForeColor = Color.White;
            this.lblTitleDifTemp.Name = "lblTitleDifTemp";

            // lblTitleTempThreshold2
            resources.ApplyResources(this.lblTitleTempThreshold2, "lblTitleTempThreshold2");
            this.lblTitleTempThreshold2.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleTempThreshold2.ForeColor = Color.White;
            this.lblTitleTempThreshold2.Name = "lblTitleTempThreshold2";

            // lblTitleTempThreshold1
            resources.ApplyResources(this.lblTitleTempThreshold1, "lblTitleTempThreshold1");
            this.lblTitleTempThreshold1.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleTempThreshold1.ForeColor = Color.White;
            this.lblTitleTempThreshold1.Name = "lblTitleTempThreshold1";

            // lblTitleTemp
            resources.ApplyResources(this.lblTitleTemp, "lblTitleTemp");
            this.lblTitleTemp.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleTemp.ForeColor = Color.White;
            this.lblTitleTemp.Name = "lblTitleTemp";

            // lblTitleMaxTemp
            resources.ApplyResources(this.lblTitleMaxTemp, "lblTitleMaxTemp");
            this.lblTitleMaxTemp.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleMaxTemp.ForeColor = Color.White;
            this.lblTitleMaxTemp.Name = "lblTitleMaxTemp";

            // lblTitleCurTemp
            resources.ApplyResources(this.lblTitleCurTemp, "lblTitleCurTemp");
            this.lblTitleCurTemp.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleCurTemp.ForeColor = Color.White;
            this.lblTitleCurTemp.Name = "lblTitleCurTemp";

            // lblTitleNo
            resources.ApplyResources(this.lblTitleNo, "lblTitleNo");
            this.lblTitleNo.BackColor = Color.FromArgb(50, 50, 50);
            this.lblTitleNo.ForeColor = Color.White;
            this.lblTitleNo.Name = "lblTitleNo";

            // dgvSegList
            resources.ApplyResources(this.dgvSegList, "dgvSegList");
            this.dgvSegList.AllowUserToAddRows = false;
            this.dgvSegList.AllowUserToResizeColumns = false;
            this.dgvSegList.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.FromArgb(81, 81, 85);
            this.dgvSegList.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgvSegList.BackgroundColor = Color.FromArgb(76, 76, 80);
            this.dgvSegList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSegList.ColumnHeadersVisible = false;
            this.dgvSegList.Columns.AddRange(new DataGridViewColumn[] {
                this.ColumnNo,
                this.ColumnCurTemp,
                this.ColumnMaxTemp,
                this.ColumnTempThreshold1,
                this.ColumnTempThreshold2,
                this.ColumnDifTempThreshold1,
                this.ColumnDifTempThreshold2,
            });
            this.dgvSegList.MultiSelect = false;
            this.dgvSegList.Name = "dgvSegList";
            this.dgvSegList.RowHeadersVisible = false;
            rowsStyle.BackColor = Color.FromArgb(92, 92, 97);
            rowsStyle.Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dgvSegList.RowsDefaultCellStyle = rowsStyle;
            this.dgvSegList.RowTemplate.Height = 23;
            this.dgvSegList.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvSegList_CellBeginEdit);
            this.dgvSegList.CellEndEdit += new DataGridViewCellEventHandler(this.dgvSegList_CellEndEdit);

            // ColumnNo
            noStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            noStyle.ForeColor = Color.White;
            this.ColumnNo.DefaultCellStyle = noStyle;
            resources.ApplyResources(this.ColumnNo, "ColumnNo");
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.Resizable = DataGridViewTriState.False;
            this.ColumnNo.SortMode = DataGridViewColumnSortMode.NotSortable;

            // ColumnCurTemp
            curTempStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            curTempStyle.BackColor = Color.FromArgb(38, 38, 40);
            curTempStyle.ForeColor = Color.White;
            this.ColumnCurTemp.DefaultCellStyle = curTempStyle;
            resources.ApplyResources(this.ColumnCurTemp, "ColumnCurTemp");
            this.ColumnCurTemp.Name = "ColumnCurTemp";
            this.ColumnCurTemp.ReadOnly = true;
            this.ColumnCurTemp.Resizable = DataGridViewTriState.False;
            this.ColumnCurTemp.SortMode = DataGridViewColumnSortMode.NotSortable;

            // ColumnMaxTemp
            maxTempStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            maxTempStyle.BackColor = Color.FromArgb(38, 38, 40);
            maxTempStyle.ForeColor = Color.White;
            this.ColumnMaxTemp.DefaultCellStyle = maxTempStyle;
            resources.ApplyResources(this.ColumnMaxTemp, "ColumnMaxTemp");
            this.ColumnMaxTemp.Name = "ColumnMaxTemp";
            this.ColumnMaxTemp.ReadOnly = true;
            this.ColumnMaxTemp.Resizable = DataGridViewTriState.False;
            this.ColumnMaxTemp.SortMode = DataGridViewColumnSortMode.NotSortable;

            // ColumnTempThreshold1
            tempThreshold1Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnTempThreshold1.DefaultCellStyle = tempThreshold1Style;
            resources.ApplyResources(this.ColumnTempThreshold1, "ColumnTempThreshold1");
            this.ColumnTempThreshold1.Name = "ColumnTempThreshold1";
            this.ColumnTempThreshold1.Resizable = DataGridViewTriState.False;
            this.ColumnTempThreshold1.SortMode = DataGridViewColumnSortMode.NotSortable;

            // ColumnTempThreshold2
            tempThreshold2Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnTempThreshold2.DefaultCellStyle = tempThreshold2Style;
            resources.ApplyResources(this.ColumnTempThreshold2, "ColumnTempThreshold2");
            this.ColumnTempThreshold2.Name = "ColumnTempThreshold2";
            this.ColumnTempThreshold2.Resizable = DataGridViewTriState.False;
            this.ColumnTempThreshold2.SortMode = DataGridViewColumnSortMode.NotSortable;

            // ColumnDifTempThreshold1
            difTempThreshold1Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnDifTempThreshold1.DefaultCellStyle = difTempThreshold1Style;
            resources.ApplyResources(this.ColumnDifTempThreshold1, "ColumnDifTempThreshold1");
            this.ColumnDifTempThreshold1.Name = "ColumnDifTempThreshold1";
            this.ColumnDifTempThreshold1.Resizable = DataGridViewTriState.False;
            this.ColumnDifTempThreshold1.SortMode = DataGridViewColumnSortMode.NotSortable;

            // ColumnDifTempThreshold2
            difTempThreshold2Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnDifTempThreshold2.DefaultCellStyle = difTempThreshold2Style;
            resources.ApplyResources(this.ColumnDifTempThreshold2, "ColumnDifTempThreshold2");
            this.ColumnDifTempThreshold2.Name = "ColumnDifTempThreshold2";
            this.ColumnDifTempThreshold2.Resizable = DataGridViewTriState.False;
            this.ColumnDifTempThreshold2.SortMode = DataGridViewColumnSortMode.NotSortable;

            // gbtnWrite
            resources.ApplyResources(this.gbtnWrite, "gbtnWrite");
            this.gbtnWrite.CustomImageAlign = ContentAlignment.MiddleCenter;
            this.gbtnWrite.DisableImage = null;
            this.gbtnWrite.EnableImage = null;
            this.gbtnWrite.ImageOffset = new Point(0, 0);
            this.gbtnWrite.Name = "gbtnWrite";
            this.gbtnWrite.UseVisualStyleBackColor = true;
            this.gbtnWrite.Click += new EventHandler(this.gbtnWrite_Click);

            // gboxThresholdAutoCalc
            resources.ApplyResources(this.gboxThresholdAutoCalc, "gboxThresholdAutoCalc");
            this.gboxThresholdAutoCalc.Controls.Add(this.blblAutoStdTemp);
            this.gboxThresholdAutoCalc.Controls.Add(this.lblUnit);
            this.gboxThresholdAutoCalc.Controls.Add(this.lblTitleSetPicture);
            this.gboxThresholdAutoCalc.Controls.Add(this.gbtnStartCalc);
            this.gboxThresholdAutoCalc.ForeColor = Color.White;
            this.gboxThresholdAutoCalc.Name = "gboxThresholdAutoCalc";
            this.gboxThresholdAutoCalc.TabStop = false;

            // blblAutoStdTemp
            resources.ApplyResources(this.blblAutoStdTemp, "blblAutoStdTemp");
            this.blblAutoStdTemp.BackColor = Color.FromArgb(38, 38, 40);
            this.blblAutoStdTemp.CustomImage = null;
            this.blblAutoStdTemp.CustomImageAlign = ContentAlignment.MiddleCenter;
            this.blblAutoStdTemp.ForeColor = Color.White;
            this.blblAutoStdTemp.ImageOffset = new Point(0, 0);
            this.blblAutoStdTemp.Name = "blblAutoStdTemp";

            // lblUnit
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.ForeColor = Color.White;
            this.lblUnit.Name = "lblUnit";

            // lblTitleSetPicture
            resources.ApplyResources(this.lblTitleSetPicture, "lblTitleSetPicture");
            this.lblTitleSetPicture.ForeColor = Color.White;
            this.lblTitleSetPicture.Name = "lblTitleSetPicture";

            // gbtnStartCalc
            resources.ApplyResources(this.gbtnStartCalc, "gbtnStartCalc");
            this.gbtnStartCalc.CustomImageAlign = ContentAlignment.MiddleCenter;
            this.gbtnStartCalc.DisableImage = null;
            this.gbtnStartCalc.EnableImage = null;
            this.gbtnStartCalc.ImageOffset = new Point(0, 0);
            this.gbtnStartCalc.Name = "gbtnStartCalc";
            this.gbtnStartCalc.UseVisualStyleBackColor = true;
            this.gbtnStartCalc.Click += new EventHandler(this.gbtnStartCalc_Click);

            // MonitorTabSetThresholdControl
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(76, 76, 80);
            this.Controls.Add(this.pnlTabPage3);
            this.Name = "MonitorTabSetThresholdControl";
            this.Load += new EventHandler(this.MonitorTabSetThresholdControl_Load);
            this.pnlTabPage3.ResumeLayout(false);
            this.pnlUnit.ResumeLayout(false);
            this.pnlUnit.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgvSegList).EndInit();
            this.gboxThresholdAutoCalc.ResumeLayout(false);
            this.gboxThresholdAutoCalc.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region インナークラス・列挙型

        /// <summary>
        /// セグメント閾値リストの列のIndex
        /// </summary>
        public enum SegListClmIndex
        {
            /// <summary>
            /// No
            /// </summary>
            No = 0,

            /// <summary>
            /// 現在温度
            /// </summary>
            CurTemp = 1,

            /// <summary>
            /// 最高温度
            /// </summary>
            MaxTemp = 2,

            /// <summary>
            /// 温度閾値1
            /// </summary>
            TempThreshold1 = 3,

            /// <summary>
            /// 温度閾値2
            /// </summary>
            TempThreshold2 = 4,

            /// <summary>
            /// 温度差閾値1
            /// </summary>
            DifTempThreshold1 = 5,

            /// <summary>
            /// 温度差閾値2
            /// </summary>
            DifTempThreshold2 = 6,
        }

        #endregion
    }
}
