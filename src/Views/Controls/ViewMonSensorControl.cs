/*
 * Shows one sensor's temperatures: sixteen segment controls in a grid, rotated by the sensor's
 * angle setting, one control for the sensor's internal temperature, a tab control for thresholds
 * and a heat image, and a communication warning overlay. EnterView resets every display control,
 * reads device settings and, if that succeeds, starts a 10-second monitor whose notifications fill
 * the controls and rate each reading against the thresholds held by the SetThreshold tab. ExitView
 * undoes this by stopping the monitor and the half-second blink timer and exiting the tab control.
 * Communication status pushed in through NotifyComStatus enables or disables operation through
 * setOperationEnabled. While warningCtl is visible, monitor data is ignored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BravoLin.Managers;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using static BravoLin.Managers.ModbusCom.ModbusComInterface;
using BravoLin.Utility;
using static BravoLin.Utility.Constants;
using BravoLin.Views.Controls.Perts;
using BravoLin.Views.Forms;

namespace BravoLin.Views.Controls
{
    /// <summary>
    /// セグメント温度監視ビュー
    /// </summary>
    public partial class ViewMonSensorControl : ViewBaseControl
    {
        #region メンバ
        /// <summary>No変換テーブルDictionary</summary>
        private Dictionary<AngleKind, List<KeyValuePair<string, string>>> segNoTableDic;

        /// <summary>No変換テーブル(0度)</summary>
        private readonly List<KeyValuePair<string, string>> segNoTableAngle0 = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("seg00", "00"),
            new KeyValuePair<string, string>("seg01", "01"),
            new KeyValuePair<string, string>("seg02", "02"),
            new KeyValuePair<string, string>("seg03", "03"),
            new KeyValuePair<string, string>("seg04", "04"),
            new KeyValuePair<string, string>("seg05", "05"),
            new KeyValuePair<string, string>("seg06", "06"),
            new KeyValuePair<string, string>("seg07", "07"),
            new KeyValuePair<string, string>("seg08", "08"),
            new KeyValuePair<string, string>("seg09", "09"),
            new KeyValuePair<string, string>("seg10", "10"),
            new KeyValuePair<string, string>("seg11", "11"),
            new KeyValuePair<string, string>("seg12", "12"),
            new KeyValuePair<string, string>("seg13", "13"),
            new KeyValuePair<string, string>("seg14", "14"),
            new KeyValuePair<string, string>("seg15", "15")
        };

        /// <summary>No変換テーブル(90度)</summary>
        private readonly List<KeyValuePair<string, string>> segNoTableAngle90 = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("seg00", "12"),
            new KeyValuePair<string, string>("seg01", "08"),
            new KeyValuePair<string, string>("seg02", "04"),
            new KeyValuePair<string, string>("seg03", "00"),
            new KeyValuePair<string, string>("seg04", "13"),
            new KeyValuePair<string, string>("seg05", "09"),
            new KeyValuePair<string, string>("seg06", "05"),
            new KeyValuePair<string, string>("seg07", "01"),
            new KeyValuePair<string, string>("seg08", "14"),
            new KeyValuePair<string, string>("seg09", "10"),
            new KeyValuePair<string, string>("seg10", "06"),
            new KeyValuePair<string, string>("seg11", "02"),
            new KeyValuePair<string, string>("seg12", "15"),
            new KeyValuePair<string, string>("seg13", "11"),
            new KeyValuePair<string, string>("seg14", "07"),
            new KeyValuePair<string, string>("seg15", "03"),
        };

        /// <summary>No変換テーブル(180度)</summary>
        private readonly List<KeyValuePair<string, string>> segNoTableAngle180 = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("seg00", "15"),
            new KeyValuePair<string, string>("seg01", "14"),
            new KeyValuePair<string, string>("seg02", "13"),
            new KeyValuePair<string, string>("seg03", "12"),
            new KeyValuePair<string, string>("seg04", "11"),
            new KeyValuePair<string, string>("seg05", "10"),
            new KeyValuePair<string, string>("seg06", "09"),
            new KeyValuePair<string, string>("seg07", "08"),
            new KeyValuePair<string, string>("seg08", "07"),
            new KeyValuePair<string, string>("seg09", "06"),
            new KeyValuePair<string, string>("seg10", "05"),
            new KeyValuePair<string, string>("seg11", "04"),
            new KeyValuePair<string, string>("seg12", "03"),
            new KeyValuePair<string, string>("seg13", "02"),
            new KeyValuePair<string, string>("seg14", "01"),
            new KeyValuePair<string, string>("seg15", "00")
        };

        /// <summary>No変換テーブル(270度)</summary>
        private readonly List<KeyValuePair<string, string>> segNoTableAngle270 = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("seg00", "03"),
            new KeyValuePair<string, string>("seg01", "07"),
            new KeyValuePair<string, string>("seg02", "11"),
            new KeyValuePair<string, string>("seg03", "15"),
            new KeyValuePair<string, string>("seg04", "02"),
            new KeyValuePair<string, string>("seg05", "06"),
            new KeyValuePair<string, string>("seg06", "10"),
            new KeyValuePair<string, string>("seg07", "14"),
            new KeyValuePair<string, string>("seg08", "01"),
            new KeyValuePair<string, string>("seg09", "05"),
            new KeyValuePair<string, string>("seg10", "09"),
            new KeyValuePair<string, string>("seg11", "13"),
            new KeyValuePair<string, string>("seg12", "00"),
            new KeyValuePair<string, string>("seg13", "04"),
            new KeyValuePair<string, string>("seg14", "08"),
            new KeyValuePair<string, string>("seg15", "12"),
        };

        /// <summary>モニタ情報</summary>
        private MonitorInfo monInfo;

        /// <summary>未登録モード確認メッセージ</summary>
        private MessageDialog unRegModeMsg = null;

        /// <summary>要注意状態点滅用タイマー</summary>
        private Timer cautionBlinkTimer;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ViewMonSensorControl()
        {
            // The designer controls must exist before anything else runs, because the angle tables
            // below are keyed by the control names it assigns (seg00 to seg15).
            InitializeComponent();

            // Each table maps a grid position to the segment number it displays. At 0 degrees,
            // position k shows k. At 180 degrees, k shows 15-k. At 90 degrees, position k at row
            // k/4 and column k%4 shows (3-column)*4+row, so seg04 shows 13. At 270 degrees it
            // shows column*4+(3-row), so seg04 shows 02.
            segNoTableDic = new Dictionary<AngleKind, List<KeyValuePair<string, string>>>()
            {
                {AngleKind.Angle0, segNoTableAngle0 }, {AngleKind.Angle90, segNoTableAngle90 }, {AngleKind.Angle180, segNoTableAngle180 }, {AngleKind.Angle270, segNoTableAngle270 }
            };
        }
        #endregion

        #region ViewBaseControlオーバーライド
        /// <summary>
        /// ビュー情報を取得
        /// </summary>
        /// <returns></returns>
        public override ViewInfo GetViewInfo()
        {
            // Title and subtitle come from the current device and its current sensor, so both must
            // be set before the view is shown.
            return new ViewInfo()
            {
                VType = ViewType.Monitor,
                Icon = ViewHelper.GetResourceImage("Icon_K6PM"),
                Title = curDevInfo.Name,
                SubIcon = ViewHelper.GetResourceImage("Icon_Sensor"),
                SubTitle = curDevInfo.CurrentSensorInfo.Title
            };
        }

        /// <summary>
        /// ビュー初期化
        /// </summary>
        public override void InitView()
        {
        }

        /// <summary>
        /// ビューに入る
        /// </summary>
        public override void EnterView(object param = null)
        {
            // All setup happens on every entry, not in InitView, so re-entering the view rebuilds
            // the segment data, the blink timer and the monitor.
            initialize();
        }

        /// <summary>
        /// ビューを出る
        /// </summary>
        public override void ExitView()
        {
            // monInfo is non-null only if startMonitor ran, which requires a successful
            // device-settings read in initialize.
            if (monInfo != null)
            {
                // The same MonitorInfo instance given to StartMonitor is passed back, so the
                // communication layer can tell which monitor to stop.
                comIf.StopMonitor(monInfo);
                // Clearing the field makes a second ExitView call skip StopMonitor.
                monInfo = null;
            }

            // A new timer is created on every entry in initSensorSegCtl, so each exit must stop
            // and dispose it to avoid leaving an extra ticking timer behind.
            if (cautionBlinkTimer != null)
            {
                // Stopping first halts further Tick callbacks before the timer is released.
                cautionBlinkTimer.Stop();
                // Disposing frees the timer's resources once it is no longer needed.
                cautionBlinkTimer.Dispose();
                // Setting it to null lets the null check above skip a timer that is already gone.
                cautionBlinkTimer = null;
            }

            // モニタタブ終了
            monitorTab.Exit();
        }

        /// <summary>
        /// 通信状態を通知する
        /// </summary>
        /// <param name="comSt"></param>
        public override void NotifyComStatus(ComDataBase comSt)
        {
            // The base call runs first. The checks below read the inherited sStatusList and
            // devStatus fields, not comSt itself.
            base.NotifyComStatus(comSt);

            // 通信エラー表示
            setVisibleComErr(IsComError(ComErrorDetectionKind.ALL));

            // センサ状態取得
            if (comSt is SensorStatusList)
            {
                // Only the entry whose SensorNo matches the current sensor decides the state.
                // Errors on other sensors in the list do not disable this view.
                if (sStatusList.Result)
                {
                    // センサステータス取得に成功

                    // 評価対象センサのステータスを取得
                    if (!(sStatusList.StatusList.Where((s) => (s.SensorNo == curDevInfo.CurrentSensorInfo.No)).First().IsComError))
                    {
                        // 通信エラーなし
                        setOperationEnabled(isEnabled: true);
                    }
                    else
                    {
                        // 通信エラー
                        string warningMsg = ViewHelper.GetResourceStr("Msg_ComError");
                        // Passing a message both disables the tab control and shows warningCtl,
                        // which also stops notifyMonitor from applying new data.
                        setOperationEnabled(isEnabled: false, warningMsg: warningMsg);
                    }
                }
                else
                {
                    // センサステータス取得に失敗
                    string warningMsg = ViewHelper.GetResourceStr("Msg_ComError");
                    // A failed status read is treated the same as a communication error on this
                    // sensor.
                    setOperationEnabled(isEnabled: false, warningMsg: warningMsg);
                }
            }

            // デバイス状態
            if (comSt is DevStatus)
            {
                // unRegModeMsg is set before the modal dialog opens and cleared after it closes.
                // Another DevStatus that arrives while the dialog is open therefore does not open
                // a second dialog.
                if (devStatus.Result)
                {
                    // 未登録モードでメッセージ表示
                    if (!devStatus.IsSensorRegMode && unRegModeMsg == null)
                    {
                        // 未登録モードを表示
                        using (MessageDialog msg = unRegModeMsg = new MessageDialog())
                        {
                            // ShowDialog blocks here until the user closes the message, and the
                            // using block disposes the dialog afterward.
                            msg.ShowDialog(this, ViewHelper.GetResourceStr("Msg_MigrationUnRegMode"));
                        }
                        // Cleared only after the dialog closes, so a later notification can show
                        // the message again.
                        unRegModeMsg = null;

                        // メインビューに戻す
                        var arg = new ChangeViewEventArgs() { Kind = ViewKind.Main };
                        // This leaves for ViewKind.Main, while the return button goes to
                        // ViewKind.MonMain.
                        issueChangeViewEvent(arg);

                    }
                }
            }
        }

        /// <summary>
        /// サンプリングログ出力状態を通知する
        /// </summary>
        /// <param name="isError">エラー有無</param>
        public override void NotifySamplingLogOutputStatus(bool isError)
        {
            // 通信エラー表示を更新する
            setVisibleComErr(IsComError(ComErrorDetectionKind.ALL));
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// メインへ戻るボタンクリック
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void gbtnRetMain_Click(object sender, EventArgs e)
        {
            // メインビュー(監視モード)に戻る
            var arg = new ChangeViewEventArgs()
            {
                Kind = ViewKind.MonMain
            };
            // The view change is requested by raising an event. This control does not switch views
            // itself.
            issueChangeViewEvent(arg);
        }

        /// <summary>
        /// Cautionステータス点滅用
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void CautionBlinkTimer_Tick(object sender, EventArgs e)
        {
            // セグメント温度表示
            for (int i = 0; i < ModbusComMos.MAX_SEGMENT; i++)
            {
                // Control names are built as "seg" plus a two-digit index, so i=3 gives "seg03".
                // This must match the Name values set in the designer.
                string ctlName = "seg" + i.ToString("D2");
                (pnlSegSt.Controls[ctlName] as SegmentStControl).RefreshBlink();
            }
            // センサー温度表示
            sensorSt.RefreshBlink();
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// 初期化
        /// </summary>
        private void initialize()
        {
            // セグメントフレーム部品初期化
            initSensorSegCtl();

            // デバイス設定取得
            readDevSet();

            // readDevSet runs just before this check, which reads DevSetInfo. On failure,
            // monitoring never starts and the view stays disabled with the warning shown.
            if (DevSetInfo.Result)
            {
                // 操作可状態へ
                setOperationEnabled(isEnabled: true);

                // 温度単位表示
                lblTitleTempUnit.Text = string.Format(ViewHelper.GetResourceStr("Word_TempUnit"), DevSetInfo.TmpUnitStr);

                // The tab is set up before startMonitor, because every monitor notification reads
                // its SetThreshold and HeatImage pages.
                monitorTab.Initialize(DevSetInfo);

                // 監視開始
                startMonitor();

                // プロジェクトチェック
                checkProject();
            }
            else
            {
                // 操作不可状態へ
                string warningMsg = ViewHelper.GetResourceStr("Msg_ComError");
                // monitorTab is not initialized on this path, but the HeatImage page's ClearImage
                // is still called inside setOperationEnabled.
                setOperationEnabled(isEnabled: false, warningMsg: warningMsg);
            }
        }

        /// <summary>
        /// プロジェクトチェック
        /// </summary>
        private void checkProject()
        {
            // カラーテーブルエラー
            if (curDevInfo.CurrentSensorInfo.IsScaleError)
            {
                // The flag is cleared before the dialog opens, so this message appears once for
                // each time the flag is set.
                curDevInfo.CurrentSensorInfo.IsScaleError = false;
                // The dialog is modal and is disposed when the using block ends.
                using (MessageDialog msg = new MessageDialog())
                {
                    // Each error has its own dialog. If both flags are set, the user sees two
                    // dialogs in a row.
                    msg.ShowDialog(this, ViewHelper.GetResourceStr("Msg_ColorScaleError"));
                }
            }

            // カラーイメージエラー
            if (curDevInfo.CurrentSensorInfo.IsImageError)
            {
                // Cleared in the same way as the scale error, so this message appears only once.
                curDevInfo.CurrentSensorInfo.IsImageError = false;
                // Same pattern as above: a modal dialog disposed at the end of the using block.
                using (MessageDialog msg = new MessageDialog())
                {
                    // Shown after the color-scale message when both errors are present.
                    msg.ShowDialog(this, ViewHelper.GetResourceStr("Msg_ImageError"));
                }
            }
        }

        /// <summary>
        /// センサー/セグメントフレーム部品初期化
        /// </summary>
        private void initSensorSegCtl()
        {
            // セグメントフレーム部品
            foreach (var kvp in segNoTableDic[curDevInfo.CurrentSensorInfo.AngleKind])
            {
                // short.MaxValue is the placeholder until the first poll replaces it.
                TemperatureStData tempStInfo = new TemperatureStData()
                {
                    SNo = kvp.Value,
                    CurrentTemp = short.MaxValue,
                    MaxTemp = short.MaxValue,
                    TempSt = CautionStatus.None,
                    DifTempSt = CautionStatus.None
                };
                (pnlSegSt.Controls[kvp.Key] as SegmentStControl).Info = tempStInfo;
                (pnlSegSt.Controls[kvp.Key] as SegmentStControl).Initialize();
            }

            // センサー部品
            var sensorInfo = new TemperatureStData()
            {
                CurrentTemp = short.MaxValue,
                MaxTemp = short.MaxValue,
                TempSt = CautionStatus.None
            };
            // The sensor's data has no SNo. refreshSegTemp later rates it with a null number,
            // which chkSegCautionStatus treats as the sensor case.
            sensorSt.Info = sensorInfo;
            // Info is assigned before Initialize, in the same order used for the segment controls
            // above.
            sensorSt.Initialize();
            // The sensor control is redrawn here. The segment controls are redrawn only on the
            // first monitor update or on a blink tick.
            sensorSt.RefreshStatus();

            // 要注意温度点滅用のタイマー開始
            cautionBlinkTimer = new Timer();
            // Blinking toggles every 500 ms, so a caution state shows as a one-second on/off
            // cycle.
            cautionBlinkTimer.Interval = 500;
            // The handler walks every segment control plus the sensor control on each tick.
            cautionBlinkTimer.Tick += CautionBlinkTimer_Tick;
            // The timer starts even if the device-settings read fails afterward. ExitView still
            // stops it because it does not depend on monInfo.
            cautionBlinkTimer.Start();
        }

        /// <summary>
        /// 監視開始
        /// </summary>
        private void startMonitor()
        {
            // 監視情報
            monInfo = new MonitorInfo()
            {
                SrcCtl = this,
                Kind = MonitorInfo.MonitorKind.SegCellTemp,
                Interval = 10000.0,    // 10秒
                Param = curDevInfo.CurrentSensorNo,
                Notify = notifyMonitor
            };

            // 監視スタート
            comIf.StartMonitor(monInfo);
        }

        /// <summary>
        /// 監視通知 コンテキスト：通信監視コンテキスト
        /// </summary>
        /// <param name="data"></param>
        private void notifyMonitor(ComDataBase data)
        {
            // データ取得結果チェック
            if ((data != null) && data.Result)
            {
                // Successful data is dropped while the warning is shown. The display resumes only
                // after setOperationEnabled(true), for example from a successful sensor status in
                // NotifyComStatus.
                if (!warningCtl.Visible)
                {
                    // セグメント温度
                    if (data is SegmentTemp)
                    {
                        // Segment data updates the grid, the sensor control and the threshold tab.
                        refreshSegTemp((SegmentTemp)data);
                    }

                    // セル温度
                    if (data is CellTempList)
                    {
                        // Cell data goes only to the heat-image tab.
                        refreshCellTemp((CellTempList)data);
                    }
                }
            }
            else
            {
                // 通信異常時
                string warningMsg = ViewHelper.GetResourceStr("Msg_ComError");
                // A null or failed notification disables operation, and the check above then
                // blocks later data until operation is enabled again.
                setOperationEnabled(isEnabled: false, warningMsg: warningMsg);
            }
        }

        /// <summary>
        /// セグメント温度更新
        /// </summary>
        /// <param name="segTemp">セグメント温度データ</param>
        private void refreshSegTemp(SegmentTemp segTemp)
        {
            // 取得結果チェック
            if (segTemp.Result)
            {
                // セグメント温度部品更新
                for (int i = 0; i < ModbusComMos.MAX_SEGMENT; i++)
                {
                    // The loop index selects the grid position by name. The data index comes from
                    // that control's Info below.
                    string ctlName = "seg" + i.ToString("D2");
                    // The lookup relies on every name from seg00 up to MAX_SEGMENT-1 existing in
                    // pnlSegSt.
                    SegmentStControl segCtl = pnlSegSt.Controls[ctlName] as SegmentStControl;

                    // セグメント情報を作成
                    string sNo = segCtl.Info.SNo;
                    // The data is indexed by the segment's SNoInt, not by i, so the rotation table
                    // chosen in initSensorSegCtl decides which reading each position shows.
                    int sNoInt = segCtl.Info.SNoInt;
                    // The current and maximum temperatures are copied directly from the arrays at
                    // the segment's index.
                    segCtl.Info.CurrentTemp = segTemp.SegCurTemp[sNoInt];
                    // Only the maximum reading is shown; it does not take part in the caution
                    // rating.
                    segCtl.Info.MaxTemp = segTemp.SegMaxTemp[sNoInt];
                    // The absolute rating compares the current temperature and the predicted
                    // arrival temperature against this segment's own thresholds.
                    segCtl.Info.TempSt = chkSegCautionStatus(sNo, segTemp.SegCurTemp[sNoInt], segTemp.SegArrivalPreTemp[sNoInt], segTemp.InternalCurTemp, TempKind.Temp);
                    // The difference rating compares how far this segment is above the internal
                    // temperature, and only for segments that have difference thresholds.
                    segCtl.Info.DifTempSt = chkSegCautionStatus(sNo, segTemp.SegCurTemp[sNoInt], segTemp.SegArrivalPreTemp[sNoInt], segTemp.InternalCurTemp, TempKind.Dif);
                    // Redrawing happens after all four fields are set, so the control never shows
                    // a mix of old and new values.
                    segCtl.RefreshStatus();
                }
                // センサー温度部品更新
                sensorSt.Info.CurrentTemp = segTemp.InternalCurTemp;
                // The internal maximum is shown alongside the current internal reading.
                sensorSt.Info.MaxTemp = segTemp.InternalMaxTemp;
                // The null number selects the sensor thresholds. The internal temperature is
                // passed as both current and reference, but only the Temp kind is checked.
                sensorSt.Info.TempSt = chkSegCautionStatus(null, segTemp.InternalCurTemp, segTemp.InternalArrivalPreTemp, segTemp.InternalCurTemp, TempKind.Temp);
                // The sensor control is redrawn after its fields change.
                sensorSt.RefreshStatus();

                // 閾値設定タブの温度表示桁数再算出
                (monitorTab.GetTabPage(MonitorTabControl.TabPageKind.SetThreshold) as MonitorTabSetThresholdControl).RefreshSegTemp(segTemp);
            }
        }

        /// <summary>
        /// セル温度更新
        /// </summary>
        /// <param name="cellTempList">セル温度データ</param>
        private void refreshCellTemp(CellTempList cellTempList)
        {
            // 取得結果チェック
            if (cellTempList.Result)
            {
                (monitorTab.GetTabPage(MonitorTabControl.TabPageKind.HeatImage) as MonitorTabHeatImageControl).SetHeatValues(cellTempList.GetCellTempValues());
            }
        }

        /// <summary>
        /// Cautionステータスの判定(セグメントOR センサー)
        /// </summary>
        /// <param name="no">センサー番号</param>
        /// <param name="curTemp">現在温度</param>
        /// <param name="tempKind">判定対象の温度種別　Temp=現在温度とセンサー温度を比較する場合、Dif=現在温度とセンサー温度の差分を比較する場合</param>
        /// <returns></returns>
        private CautionStatus chkSegCautionStatus(string no, short curTemp, short arrivalTemp, short inCurTemp, TempKind tempKind)
        {
            // None is returned when thresholds are unavailable or when the Dif kind has no
            // difference threshold.
            CautionStatus result = CautionStatus.None;

            // 閾値を取得
            SensorCautionThreshold threshold = (monitorTab.GetTabPage(MonitorTabControl.TabPageKind.SetThreshold) as MonitorTabSetThresholdControl).ThresholdInfo;
            // 取得結果チェック
            if (threshold.Result)
            {
                // Cautionステータスの判定
                Threshold thresholdTmp = null;
                // Stays null in the sensor branch, so a Dif request for the sensor would return
                // None.
                Threshold thresholdDif = null;
                // A null number means the sensor's internal temperature rather than a segment.
                if (no == null)
                {
                    // センサー温度判定
                    thresholdTmp = threshold.SensorThreshold;
                }
                else
                {
                    // セグメント温度判定
                    threshold.GetSegThreshold(no, out thresholdTmp, out thresholdDif);
                }

                // Exactly one kind is rated per call, so each segment needs two calls to fill both
                // TempSt and DifTempSt.
                switch (tempKind)
                {
                    // The checks are ordered by severity, so the first match wins.
                    case TempKind.Temp:
                        // 温度基準
                        if (curTemp >= thresholdTmp.Caution)
                        {
                            // The current temperature is at or above the caution limit, which is
                            // the highest level.
                            result = CautionStatus.Caution;
                        }
                        else if (arrivalTemp >= thresholdTmp.Caution)
                        {
                            // A predicted arrival at caution outranks a current warning. With
                            // Caution 80 and Warning 60, current 70 and arrival 85 give
                            // PreCaution, not Warning.
                            result = CautionStatus.PreCaution;
                        }
                        else if (curTemp >= thresholdTmp.Warning)
                        {
                            // The current temperature has reached the warning limit, and no
                            // caution condition applies.
                            result = CautionStatus.Warning;
                        }
                        else if (arrivalTemp >= thresholdTmp.Warning)
                        {
                            // Only the predicted temperature reaches the warning limit.
                            result = CautionStatus.PreWarning;
                        }
                        else
                        {
                            // Neither the current nor the predicted temperature reaches either
                            // limit.
                            result = CautionStatus.None;
                        }
                        // The Temp kind is finished here and does not fall into the difference
                        // check.
                        break;
                    // Only a segment that is hotter than the internal temperature can raise this
                    // rating.
                    case TempKind.Dif:
                        // 内部温度差分基準（内部温度差分判定対象時のみ判定）
                        if (thresholdDif != null)
                        {
                            // If a segment is equal to or cooler than the internal temperature,
                            // the result is None, never a negative difference.
                            if (curTemp > inCurTemp)
                            {
                                // The subtraction is done in int, so two short readings cannot
                                // overflow. For example, 75 - 50 = 25.
                                int curDifTemp = curTemp - inCurTemp;
                                // With a difference caution limit of 20, a difference of 25 gives
                                // Caution. With limits of Caution 30 and Warning 20, it gives
                                // Warning.
                                if (curDifTemp >= thresholdDif.Caution)
                                {
                                    // The difference has reached the caution limit.
                                    result = CautionStatus.Caution;
                                }
                                else if (curDifTemp >= thresholdDif.Warning)
                                {
                                    // The difference has reached the warning limit but not the
                                    // caution limit.
                                    result = CautionStatus.Warning;
                                }
                                else
                                {
                                    // The difference is below both limits.
                                    result = CautionStatus.None;
                                }
                            }
                            else
                            {
                                // The segment is not above the internal temperature.
                                result = CautionStatus.None;
                            }
                        }
                        // If thresholdDif is null, result keeps its initial None.
                        break;
                    // Any other kind leaves the result as None.
                    default:
                        // Nothing further is needed for an unknown kind.
                        break;
                }
            }

            // A single exit returns whichever level was chosen above, or None.
            return result;
        }

        /// <summary>
        /// 操作可能状態設定
        /// </summary>
        /// <param name="isEnabled">操作有効</param>
        /// <param name="warningMsg">警告メッセージ</param>
        private void setOperationEnabled(bool isEnabled, string warningMsg = null)
        {
            // 操作可否
            monitorTab.Enabled = isEnabled;

            // 操作禁止時はサーモ画像を消去する
            if (!isEnabled)
            {
                (monitorTab.GetTabPage(MonitorTabControl.TabPageKind.HeatImage) as MonitorTabHeatImageControl).ClearImage();
            }

            // 警告メッセージ
            if (warningMsg == null)
            {
                // Calling without a message hides the warning, which also lets notifyMonitor apply
                // data again.
                warningCtl.Visible = false;
            }
            else
            {
                // The message is set before the control is shown, so the old text never flashes
                // up.
                warningCtl.Message = warningMsg;
                // Once visible, this blocks monitor updates in notifyMonitor until a call with no
                // message hides it again.
                warningCtl.Visible = true;
            }
        }
        #endregion
    }
}
