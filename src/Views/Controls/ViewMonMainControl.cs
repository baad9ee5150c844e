/*
 * Shows one grid row per sensor of the current device and keeps the rows updated from periodic
 * monitor data. EnterView calls initialize, which reads the device settings. If that read
 * succeeds, it enables the screen, builds the rows with every detail button locked, starts a 500
 * ms blink timer and starts a 5000 ms monitor whose callback, notifyMonitor, caches registration
 * data and passes segment data to refreshData. ExitView undoes that setup: it frees the picture,
 * stops the monitor and disposes the timer, so the two calls must stay paired. Status
 * notifications update the communication-error display, and leaving sensor registration mode sends
 * the screen back to the main view.
 */
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom.ComData;
using static BravoLin.Managers.ModbusCom.ModbusComInterface;
using BravoLin.Utility;
using BravoLin.Views.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Controls
{
    /// <summary>
    /// 監視メイン画面クラス
    /// </summary>
    public partial class ViewMonMainControl : ViewBaseControl
    {
        /// <summary>
        /// 通信異常検出対象
        /// </summary>
        const ComErrorDetectionKind errDetectkind = ComErrorDetectionKind.SamplingLogError;

        /// <summary>
        /// 一覧列番号
        /// </summary>
        public enum SListClmIndex : int
        {
            /// <summary>
            /// No.
            /// </summary>
            No,
            /// <summary>
            /// 最高温度
            /// </summary>
            MaxTemp,
            /// <summary>
            /// 異常度
            /// </summary>
            Caution,
            /// <summary>
            /// 通信異常
            /// </summary>
            Com,
            /// <summary>
            /// センサ異常
            /// </summary>
            Sensor,
            /// <summary>
            /// 詳細ボタン
            /// </summary>
            DetailBtn
        }

        /// <summary>
        /// 監視情報
        /// </summary>
        MonitorInfo monInfo = null;
        /// <summary>
        /// メッセージダイアログ
        /// </summary>
        MessageDialog unRegModeMsg = null;
        /// <summary>
        /// センサ登録状態情報
        /// </summary>
        SensorKindReg sRegStInfo = null;
        /// <summary>
        /// 異常表示点滅タイマー
        /// </summary>
        Timer cautionBlinkTimer = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ViewMonMainControl()
        {
            // The designer adds the grid columns in the same order as SListClmIndex, and every
            // cell lookup here casts that enum to a column index, so reordering the columns in the
            // designer would make each lookup hit the wrong column.
            InitializeComponent();
        }

        /// <summary>
        /// 画面情報取得
        /// </summary>
        /// <returns>画面情報</returns>
        public override ViewInfo GetViewInfo()
        {
            // The title comes from curDevInfo.Name, so curDevInfo must already be set when the
            // host asks for the view info.
            return new ViewInfo()
            {
                VType = Constants.ViewType.Monitor,
                Icon = ViewHelper.GetResourceImage("Icon_K6PM"),
                Title = curDevInfo.Name,
            };
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        public override void InitView()
        {
            // The designer gives the detail column a fixed button text; it is replaced here with
            // the localized word. Because UseColumnTextForButtonValue is true, every row's button
            // shows that text.
            ViewHelper.SetScaleDataGridView(dgvSensor);
            (dgvSensor.Columns[(int)SListClmIndex.DetailBtn] as DataGridViewButtonColumn).Text =
                ViewHelper.GetResourceStr("Word_Details");
        }

        /// <summary>
        /// 画面表示時処理
        /// </summary>
        /// <param name="param">起動パラメータ</param>
        public override void EnterView(object param = null)
        {
            // The parameter is ignored; all setup happens in initialize, and it runs again on each
            // entry.
            initialize();
        }

        /// <summary>
        /// 画面非表示時処理
        /// </summary>
        public override void ExitView()
        {
            // Image.FromFile keeps its file open until the image is disposed, so the picture is
            // released, not just dropped, when leaving the screen.
            if (pboxPicture.Image != null)
            {
                pboxPicture.Image.Dispose();
                pboxPicture.Image = null;
            }
            if (monInfo != null)
            {
                // Stopping the monitor ends the notifyMonitor callbacks for this screen; clearing
                // the field turns a second ExitView into a no-op.
                comIf.StopMonitor(monInfo);
                monInfo = null;
            }
            if (cautionBlinkTimer != null)
            {
                // The timer is stopped before it is disposed and then set to null, so the next
                // initSensorList starts a single new timer and ticks from two timers are never
                // both wired to the grid.
                cautionBlinkTimer.Stop();
                cautionBlinkTimer.Dispose();
                cautionBlinkTimer = null;
            }
        }

        /// <summary>
        /// 通信処理ステータス通知
        /// </summary>
        /// <param name="comSt">通信処理ステータス情報</param>
        public override void NotifyComStatus(ComDataBase comSt)
        {
            // The warning display is recomputed from the sampling-log error kind on every status
            // notification, whatever kind of status arrived.
            base.NotifyComStatus(comSt);
            setVisibleComErr(IsComError(errDetectkind));

            // センサ登録モードの変更を検出
            if ((comSt is DevStatus) && devStatus.Result && !devStatus.IsSensorRegMode &&
                unRegModeMsg == null)
            {
                // While this dialog is open, unRegModeMsg is non-null, and that blocks the
                // condition above. ShowDialog keeps pumping messages, so later DevStatus
                // notifications would otherwise open a second dialog.
                using (unRegModeMsg = new MessageDialog())
                {
                    unRegModeMsg.ShowDialog(this,
                        ViewHelper.GetResourceStr("Msg_MigrationUnRegMode"));
                }
                // The field is cleared after the using block has disposed the dialog, so a later
                // change of mode can raise a new one.
                unRegModeMsg = null;
                // The screen returns to the main view through the same handler as the home button;
                // that handler does not read its arguments, so nulls are passed.
                gbtnRetMain_Click(null, null);
            }
        }

        /// <summary>
        /// サンプリングログファイル出力状態通知
        /// </summary>
        /// <param name="isError">エラー検出なし(=false)／エラー検出あり(=true)</param>
        public override void NotifySamplingLogOutputStatus(bool isError)
        {
            // The isError argument is not used; the error state is read again through IsComError
            // with the same detection kind as NotifyComStatus.
            setVisibleComErr(IsComError(errDetectkind));
        }
        #region スクリーンイベント
        /// <summary>
        /// 画面ロード処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void ViewMonMainControl_Load(object sender, EventArgs e)
        {
            // 選択状態の解除
            dgvSensor.CurrentCell = null;
        }
        /// <summary>
        /// センサ一覧のセルイベント－クリック時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvSensor_CellContentClick(object sender,
                                                DataGridViewCellEventArgs e)
        {
            // A negative index means a header cell was clicked, which has no sensor row behind it.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            DataGridView dgvList = sender as DataGridView;
            // The No cell holds the info.No value that initSensorList wrote, and curDevInfo uses
            // that value as its sensor key.
            string no = dgvList[(int)SListClmIndex.No, e.RowIndex].Value.ToString();

            // 詳細ボタン
            if ((e.ColumnIndex == (int)SListClmIndex.DetailBtn) &&
                !dgvList[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                // Only an unlocked detail cell gets here; refreshData unlocks it only for a valid
                // row with no communication error whose sensor is registered. The sensor number is
                // stored before the view change so the sensor screen opens on that sensor.
                curDevInfo.CurrentSensorNo = no;

                ChangeViewEventArgs arg = new ChangeViewEventArgs()
                {
                    Kind = Constants.ViewKind.MonSensor
                };
                issueChangeViewEvent(arg);
            }
        }
        /// <summary>
        /// センサ一覧のセルイベント－選択時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvSensor_CellEnter(object sender,
                                         DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            DataGridView dgvList = sender as DataGridView;
            // Under Mono, Rows.Add enters the new row before its values are set, so there is no
            // number to show a picture for yet.
            object noValue = dgvList[(int)SListClmIndex.No, e.RowIndex].Value;
            if (noValue == null)
            {
                return;
            }
            // The number is the key used below to look up the sensor's image path.
            string no = noValue.ToString();

            // 詳細ボタン以外
            if (e.ColumnIndex != (int)SListClmIndex.DetailBtn)
            {
                try
                {
                    // The previous image is disposed before the next one loads, so moving from row
                    // to row doesn't leave image files open.
                    if (pboxPicture.Image != null)
                    {
                        pboxPicture.Image.Dispose();
                        pboxPicture.Image = null;
                    }

                    // If the lookup fails, the path is missing or the load throws, the catch below
                    // swallows the error and the picture stays empty.
                    string imageFilePath = curDevInfo[no].ImageFilePath;
                    if (System.IO.File.Exists(imageFilePath))
                    {
                        pboxPicture.Image = Image.FromFile(imageFilePath);
                    }
                }
                catch
                {
                    // 何もしない
                }
            }
        }
        /// <summary>
        /// 最高温度リセットボタンクリック処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void gbtnResetMaxTemp_Click(object sender, EventArgs e)
        {
            // ReadWriteCom runs on the UI thread, so the button is disabled first. Clicks queued
            // during the call are then handled by DoEvents while it is still disabled, so they are
            // dropped and do not send a second reset.
            gbtnResetMaxTemp.Enabled = false;

            Command cmd = new Command(curDevInfo.No,
                                      Command.CommandKind.ResetMaxTemp,
                                      Command.COMMAND_PARAM_1);
            // ReadWriteCom sets cmd.Result; false means the device refused or did not answer,
            // which is reported as a device-mode error.
            comIf.ReadWriteCom(cmd);
            // リセット実行
            if (!cmd.Result)
            {
                using (MessageDialog msg = new MessageDialog())
                {
                    msg.ShowDialog(this,
                        ViewHelper.GetResourceStr("Msg_DeviceModeError"));
                }
            }

            Application.DoEvents();
            gbtnResetMaxTemp.Enabled = true;
        }
        /// <summary>
        /// 戻るボタンクリック時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void gbtnRetMain_Click(object sender, System.EventArgs e)
        {
            // 第1階層に戻る
            ChangeViewEventArgs arg = new ChangeViewEventArgs()
            {
                Kind = Constants.ViewKind.Main
            };
            // Goes back to the first-level main view; NotifyComStatus also calls this to leave the
            // screen.
            issueChangeViewEvent(arg);
        }
        /// <summary>
        /// 異常発生在籍時の表示点滅処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CautionBlinkTimer_Tick(object sender, EventArgs e)
        {
            // Every 500 ms this handler toggles the icon of each row whose Caution Tag is
            // PreCaution or PreWarning, between the image and null, so each blink cycle lasts one
            // second. Rows with other statuses, or with no Tag, are left as they are.
            foreach (DataGridViewRow row in dgvSensor.Rows)
            {
                object cautionStObj = row.Cells[(int)SListClmIndex.Caution].Tag;
                if (cautionStObj is Constants.CautionStatus)
                {
                    Constants.CautionStatus cautionSt = (Constants.CautionStatus)cautionStObj;
                    // 在籍ステータス
                    if (cautionSt == Constants.CautionStatus.PreCaution ||
                        cautionSt == Constants.CautionStatus.PreWarning)
                    {
                        // initSensorList set this column's NullValue to null, so a null Value
                        // draws an empty cell instead of the image column's default placeholder.
                        if (row.Cells[(int)SListClmIndex.Caution].Value == null)
                        {
                            row.Cells[(int)SListClmIndex.Caution].Value =
                                ViewHelper.GetCautionImage(cautionSt, ViewHelper.ImageSizeKind.Middle);
                        }
                        else
                        {
                            row.Cells[(int)SListClmIndex.Caution].Value = null;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 初期化
        /// </summary>
        private void initialize()
        {
            // 装置設定情報を読み出す
            readDevSet();

            // readDevSet fills DevSetInfo. If the read fails, the list, the timer and the monitor
            // are all skipped, and the screen only shows the communication-error warning with its
            // operations disabled.
            if (DevSetInfo.Result)
            {
                // isInit true locks all detail buttons until the monitor data shows which sensors
                // may be opened.
                setOperationEnabled(true, true);
                initSensorList();
                startMonitor();
            }
            else
            {
                string errStr = ViewHelper.GetResourceStr("Msg_ComError");
                setOperationEnabled(false, true, errStr);
            }
        }

        /// <summary>
        /// センサ情報一覧
        /// </summary>
        private void initSensorList()
        {
            // 最高温度ヘッダー設定
            ColumnMaxTemp.HeaderText = string.Format(ViewHelper.GetResourceStr("Word_MaxTemp"),
                                                     DevSetInfo.TmpUnitStr);

            // 変化時のみ背景色設定処理動作を止める
            dgvSensor.InitBackColorList(true);
            // センサ情報を一覧にセット
            dgvSensor.Rows.Clear();
            // The rows follow the order of SensorInfoList, and refreshData pairs DataList[i] with
            // Rows[i], so the monitor data must use the same order and must not hold more entries
            // than there are rows.
            foreach (ProjectSensorInfo info in curDevInfo.SensorInfoList)
            {
                // Five values fill the first five columns; the detail button cell takes its text
                // from the column.
                dgvSensor.Rows.Add(new object[]
                {
                    info.No,
                    string.Empty,
                    null,
                    null,
                    null
                });
            }

            foreach (DataGridViewRow row in dgvSensor.Rows)
            {
                row.Cells[(int)SListClmIndex.MaxTemp].Style.BackColor = Constants.BgdList;
                // Each value cell gets its own style, which overrides the column defaults. Maximum
                // temperature is enlarged to 14 points, and the image cells get a null NullValue
                // so a missing image draws nothing.
                row.Cells[(int)SListClmIndex.MaxTemp].Style.Font = new Font(this.Font.OriginalFontName, 14.0F);
                row.Cells[(int)SListClmIndex.Caution].Style.BackColor = Constants.BgdList;
                row.Cells[(int)SListClmIndex.Caution].Style.NullValue = null;
                row.Cells[(int)SListClmIndex.Com].Style.BackColor = Constants.BgdList;
                row.Cells[(int)SListClmIndex.Com].Style.NullValue = null;
                row.Cells[(int)SListClmIndex.Sensor].Style.BackColor = Constants.BgdList;
                row.Cells[(int)SListClmIndex.Sensor].Style.NullValue = null;
                row.Cells[(int)SListClmIndex.DetailBtn].Style.BackColor = Constants.BgdListButton;
                row.Cells[(int)SListClmIndex.DetailBtn].Style.SelectionBackColor = Constants.BgdListButton;

                // Each row's detail button starts locked; refreshData unlocks rows one by one.
                dgvSensor.SetButtonColumnReadOnly(true, (int)SListClmIndex.DetailBtn, row.Index);
            }

            // 背景色設定処理動作を復帰
            dgvSensor.CurrentCell = null;
            dgvSensor.InitBackColorList(false);

            pboxPicture.Image = null;

            // 異常発生在籍時の表示点滅タイマー起動
            cautionBlinkTimer = new Timer();
            // 500 ms per toggle gives a one-second blink cycle.
            cautionBlinkTimer.Interval = 500;
            cautionBlinkTimer.Tick += CautionBlinkTimer_Tick;
            cautionBlinkTimer.Start();
        }

        /// <summary>
        /// 監視開始
        /// </summary>
        private void startMonitor()
        {
            // Segment data is polled every 5000 ms, and each result, success or failure, arrives
            // through notifyMonitor.
            monInfo = new MonitorInfo()
            {
                SrcCtl = this,
                Kind = MonitorInfo.MonitorKind.SensorSegData,
                Interval = 5000,
                Notify = notifyMonitor,
            };

            comIf.StartMonitor(monInfo);
        }

        /// <summary>
        /// 監視データ受信イベント
        /// </summary>
        /// <param name="data">監視データ</param>
        private void notifyMonitor(ComDataBase data)
        {
            // A null or failed result disables the reset button, locks all detail buttons and
            // shows the communication-error warning. A successful one enables the button and hides
            // the warning.
            if ((data != null) && data.Result)
            {
                // 操作可否を判定する
                setOperationEnabled(isEnabled: true, isInit: false);

                SensorKindReg sRegData = data as SensorKindReg;
                if ((sRegData != null) && sRegData.Result)
                {
                    // The latest registration result is cached for refreshData. Until one has been
                    // received, rows without a communication error keep their current lock state.
                    sRegStInfo = sRegData;
                }

                SensorSegmentDataList dList = data as SensorSegmentDataList;
                if ((dList != null) && dList.Result)
                {
                    // Both type checks run on the same object, so a result that is neither a
                    // registration record nor a segment list changes only the enabled state.
                    refreshData(dList);
                }
            }
            else
            {
                // 操作可否を判定する
                string errMsg = ViewHelper.GetResourceStr("Msg_ComError");
                setOperationEnabled(isEnabled: false, isInit: false, warningMsg: errMsg);
            }
        }
        /// <summary>
        /// センサ情報一覧の更新
        /// </summary>
        /// <param name="dList">監視データ</param>
        private void refreshData(SensorSegmentDataList dList)
        {
            // Each flag becomes true if any valid row has that kind of problem;
            // refreshListHeaderStatus then turns the matching header red.
            bool isCautionErr = false;
            bool isComErr = false;
            bool isSensorErr = false;

            for (int i = 0; i < dList.DataList.Count; i++)
            {
                DataGridViewRow row = dgvSensor.Rows[i];
                SensorSegmentData curData = dList.DataList[i];
                // An invalid entry clears every status cell and its Tag, which also stops the row
                // from blinking, and locks its detail button.
                if (curData.IsValid)
                {
                    // 最高温度
                    if (curData.ComStatus == Constants.ComStatus.Error)
                    {
                        // During a communication error the last temperature stays in the cell but
                        // is grayed, so an old value does not look current.
                        row.Cells[(int)SListClmIndex.MaxTemp].Style.ForeColor =
                            Color.Gray;
                    }
                    else
                    {
                        row.Cells[(int)SListClmIndex.MaxTemp].Style.ForeColor =
                            Color.White;
                        // The raw maximum of the segment maximums is converted for display before
                        // it is written.
                        row.Cells[(int)SListClmIndex.MaxTemp].Value =
                            Constants.CnvTempToDispValue(curData.SegMaxTempMax);
                    }

                    // 異常度
                    row.Cells[(int)SListClmIndex.Caution].Value =
                        ViewHelper.GetCautionImage(curData.CautionAggregatedStatus,
                                                   ViewHelper.ImageSizeKind.Middle);
                    // The Tag holds the status for the blink timer; the Value above is refreshed
                    // every 5 s, so a blinking icon reappears at each refresh.
                    row.Cells[(int)SListClmIndex.Caution].Tag =
                        curData.CautionAggregatedStatus;

                    // For example, if rows report Normal and PreCaution, the second row sets
                    // isCautionErr, and the Caution header turns red.
                    if (curData.CautionAggregatedStatus != Constants.CautionStatus.Normal)
                    {
                        isCautionErr = true;
                    }

                    // 通信異常
                    row.Cells[(int)SListClmIndex.Com].Value =
                        ViewHelper.GetComImage(curData.ComStatus);
                    // A communication error locks the detail button regardless of registration.
                    // Otherwise, once registration data exists, the button's lock follows
                    // RegStatusList[i].
                    if (curData.ComStatus == Constants.ComStatus.Error)
                    {
                        isComErr = true;
                        dgvSensor.SetButtonColumnReadOnly(true, (int)SListClmIndex.DetailBtn, i);
                    }
                    else if (sRegStInfo != null)
                    {
                        // Only a registered sensor's detail button is unlocked.
                        dgvSensor.SetButtonColumnReadOnly(!sRegStInfo.RegStatusList[i], (int)SListClmIndex.DetailBtn, i);
                    }

                    // センサ異常
                    row.Cells[(int)SListClmIndex.Sensor].Value =
                        ViewHelper.GetSensorImage(curData.SensorStatusNonComErr);
                    // SensorStatusNonComErr is the sensor status without communication errors, so
                    // a row with a communication error is counted under Com, not also under
                    // Sensor, unless the sensor reports its own fault.
                    if (curData.SensorStatusNonComErr != Constants.SensorStatus.Normal)
                    {
                        isSensorErr = true;
                    }
                }
                else
                {
                    // データなし
                    row.Cells[(int)SListClmIndex.MaxTemp].Value = string.Empty;
                    row.Cells[(int)SListClmIndex.Caution].Value = null;
                    row.Cells[(int)SListClmIndex.Caution].Tag = null;
                    row.Cells[(int)SListClmIndex.Com].Value = null;
                    row.Cells[(int)SListClmIndex.Sensor].Value = null;
                    dgvSensor.SetButtonColumnReadOnly(true, (int)SListClmIndex.DetailBtn, i);
                }
            }

            // 列見出し背景色変更
            refreshListHeaderStatus(isCautionErr, isComErr, isSensorErr);
        }

        /// <summary>
        /// 一覧の列ヘッダータイトルのステータス表示
        /// </summary>
        /// <param name="isCautionErr">異常検出有無</param>
        /// <param name="isComErr">通信異常検出有無</param>
        /// <param name="isSensorErr">センサ異常検出有無</param>
        private void refreshListHeaderStatus(bool isCautionErr, bool isComErr, bool isSensorErr)
        {
            // Each column header is set every refresh: red if any valid row was flagged, otherwise
            // the normal header color. A header goes back to normal as soon as its condition
            // clears.
            if (isCautionErr)
            {
                dgvSensor.Columns[(int)SListClmIndex.Caution].HeaderCell.Style.BackColor = Color.Red;
            }
            else
            {
                dgvSensor.Columns[(int)SListClmIndex.Caution].HeaderCell.Style.BackColor =
                    Constants.BgdListHeader;
            }

            // COM列ヘッダー
            if (isComErr)
            {
                dgvSensor.Columns[(int)SListClmIndex.Com].HeaderCell.Style.BackColor = Color.Red;
            }
            else
            {
                dgvSensor.Columns[(int)SListClmIndex.Com].HeaderCell.Style.BackColor =
                    Constants.BgdListHeader;
            }

            // センサ列ヘッダー
            if (isSensorErr)
            {
                dgvSensor.Columns[(int)SListClmIndex.Sensor].HeaderCell.Style.BackColor = Color.Red;
            }
            else
            {
                dgvSensor.Columns[(int)SListClmIndex.Sensor].HeaderCell.Style.BackColor =
                    Constants.BgdListHeader;
            }
        }

        /// <summary>
        /// 画面操作可能を設定
        /// </summary>
        /// <param name="isEnabled">使用可能(=true)／不可(=false)</param>
        /// <param name="isInit">初期化中(=true)／初期化以外(=false)</param>
        /// <param name="warningMsg">警告メッセージ</param>
        private void setOperationEnabled(bool isEnabled,
                                         bool isInit,
                                         string warningMsg = null)
        {
            // 最高温度リセット
            gbtnResetMaxTemp.Enabled = isEnabled;

            // 詳細ボタン
            if (isInit || !isEnabled)
            {
                // Enabling never unlocks detail buttons here; refreshData unlocks them one row at
                // a time, while initialization or a failure locks them with the row index -1.
                dgvSensor.SetButtonColumnReadOnly(true, (int)SListClmIndex.DetailBtn, -1);
            }

            // 警告メッセージ
            if (warningMsg == null)
            {
                // A null message hides the warning, so the next successful monitor result clears a
                // communication-error warning shown earlier.
                warningCtl.Visible = false;
            }
            else
            {
                warningCtl.Message = warningMsg;
                warningCtl.Visible = true;
            }
        }
    }
}
