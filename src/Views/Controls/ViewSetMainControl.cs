/*
 * Drives the settings screen for one device: renaming it, running the IP setup wizard, reading and
 * writing the device's on/off settings, and showing each sensor's connection and position-error
 * state. EnterView calls initialize, which rebuilds the sensor grid from curDevInfo and, when an
 * IP address is stored, sends a ChangeSensorMode command; on success it loads the settings into
 * the radio buttons and starts a 2000 ms sensor-status monitor. Each monitor notice goes to
 * notifyMonitor, which enables or disables operations and refreshes the grid. The monInfo field is
 * shared state: it is non-null only while this view's monitor runs, and ExitView, the IP wizard
 * and NotifyComStatus all check it. Writing settings and registering sensors both go through
 * comIf.Blocking, and notifyMonitor ignores notices while IsBlocking is true.
 */
using System;
using System.Windows.Forms;
using BravoLin.Utility;
using BravoLin.Managers.Files;
using BravoLin.Views.Forms;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using System.Threading.Tasks;

namespace BravoLin.Views.Controls
{
    /// <summary>
    /// 各デバイスごとの設定画面
    /// </summary>
    public partial class ViewSetMainControl : ViewBaseControl
    {
        #region 定数
        /// <summary>
        /// Flag set handed to IsComError by both notification handlers; only these error kinds make
        /// the communication warning appear.
        /// </summary>
        private const ComErrorDetectionKind
            errDetectkind = ComErrorDetectionKind.Caution |
                            ComErrorDetectionKind.SensorErrorNonPos |
                            ComErrorDetectionKind.ComError |
                            ComErrorDetectionKind.SamplingLogError;
        #endregion

        #region 種別
        /// <summary>
        /// IP設定するステップ
        /// </summary>
        public enum IpSetStep
        {
            /// <summary>
            /// One step per wizard dialog in gbtnIPSet_Click. StepCmp is set only after the
            /// completion dialog closes, and the finally block reads it to tell a finished wizard
            /// from a cancelled or failed one.
            /// </summary>
            Step1,
            Step2,
            Step3,
            Step4,
            Step5,
            StepCmp,
        }

        /// <summary>
        /// センサー一覧項目Index
        /// </summary>
        public enum SListClmIndex
        {
            /// <summary>
            /// Cast to int and used as grid column indexes, so the order must match the designer's
            /// columns: ColumnNo, ColumnConnect, ColumnSetPos, ColumnDetail.
            /// </summary>
            No,
            Connect,
            SetPos,
            DetailBtn,
        }
        #endregion



        #region メンバ変数
        /// <summary>
        /// Non-null only while this view's monitor runs. startMonitor sets it, and ExitView and the
        /// IP wizard clear it after StopMonitor, so the same reference must be passed back to
        /// StopMonitor.
        /// </summary>
        private ModbusComInterface.MonitorInfo monInfo;     //監視情報
        #endregion



        #region 公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ViewSetMainControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// このViewの基本情報を返す
        /// </summary>
        /// <returns>情報</returns>
        public override ViewInfo GetViewInfo()
        {
            // Title is taken from curDevInfo.Name, so a rename accepted in txtName_Leave shows
            // here the next time the info is read.
            ViewInfo inf = new ViewInfo
            {
                VType = Constants.ViewType.Set,
                Icon = ViewHelper.GetResourceImage("Icon_K6PM"),
                Title = curDevInfo.Name,
            };
            return inf;
        }


        /// <summary>
        /// 初期化
        /// </summary>
        public override void InitView()
        {
            ViewHelper.SetScaleDataGridView(this.dgvSensor);
            // The detail button column's caption is set from resources here.
            DataGridViewButtonColumn dbc = this.dgvSensor.Columns[(int)SListClmIndex.DetailBtn] as DataGridViewButtonColumn;
            // Because the designer sets UseColumnTextForButtonValue, this one column-level text is
            // shown on the button in every row.
            dbc.Text = ViewHelper.GetResourceStr("Word_Details");
        }


        /// <summary>
        /// Viewのオープン時に実行
        /// </summary>
        /// <param name="param">引数(使用しない場合はnull)</param>
        public override void EnterView(object param = null)
        {
            // param is ignored. Every entry rebuilds the whole screen from curDevInfo, so nothing
            // carries over from an earlier visit.
            initialize();
        }


        /// <summary>
        /// Viewのクローズ時に実行
        /// </summary>
        public override void ExitView()
        {
            //監視を止める
            if (this.monInfo != null)
            {
                // The monitor is stopped before monInfo is cleared; once it is null,
                // NotifyComStatus stops reacting to status notices.
                this.comIf.StopMonitor(this.monInfo);
                this.monInfo = null;
            }
        }


        /// <summary>
        /// 通信状態の通知を受信
        /// </summary>
        /// <param name="comSt">通信状態</param>
        public override void NotifyComStatus(ComDataBase comSt)
        {
            // Before monitoring starts, or after it stops, communication notices are dropped
            // entirely, including the base class handling.
            if( this.monInfo == null )
            {
                return;
            }
            base.NotifyComStatus(comSt);
            // The warning is shown or hidden from IsComError using the errDetectkind flags.
            this.setVisibleComErr(IsComError(errDetectkind));
        }


        /// <summary>
        /// サンプリングログ出力状態の通知を受信
        /// </summary>
        /// <param name="isError">false:正常 true:異常</param>
        public override void NotifySamplingLogOutputStatus(bool isError)
        {
            // There is no monInfo check here, and isError is not read directly; the warning state
            // comes from IsComError alone.
            this.setVisibleComErr(IsComError(errDetectkind));
        }

        #endregion



        #region イベントハンドラ
        /// <summary>
        /// フォームロード
        /// </summary>
        private void ViewSetMainControl_Load(object sender, EventArgs e)
        {
            //センサー一覧をフォーカスなしにしておく
            this.dgvSensor.CurrentCell = null;
        }


        /// <summary>
        /// テキスト変更
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            string resu;
            // The limit is counted in bytes, not characters. When it is exceeded the box gets the
            // text returned in resu, which raises TextChanged a second time on the new text.
            if (ViewHelper.IsStrLengthOver(txt.Text, ProjectDeviceInfo.DEVICE_NAME_BYTE_NUM_MAX, out resu))
            {
                txt.Text = resu;
                // Replacing Text moves the caret to the start, so it is put back at the end to let
                // typing continue.
                txt.Select(txt.Text.Length, 0);     //カーソルを末尾に移動
            }
        }
        

        /// <summary>
        /// フォーカス損失
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            // Blank or whitespace-only input is rejected by restoring the stored name. The check
            // trims, but a non-blank name is stored exactly as typed.
            if (txt.Text.Trim() == string.Empty)
            {
                txt.Text = this.curDevInfo.Name;
            }
            else 
            {
                //名称重複チェック実施(なければ変更　あれば戻す)
                if (!ProjectManager.GetInstance().Info.IsRegisteredName(txt.Text, true))
                {
                    // A name is stored only if IsRegisteredName reports it as not registered;
                    // otherwise the box reverts to the old name. No message is shown in either
                    // case.
                    this.curDevInfo.Name = txt.Text;
                }
                else
                {
                    txt.Text = this.curDevInfo.Name;
                }
            }
        }


        /// <summary>
        /// IP設定ボタンイベント
        /// </summary>
        private void gbtnIPSet_Click(object sender, EventArgs e)
        {
            // isConBack records the connection state before the wizard, and isMonBack whether this
            // wizard stopped the monitor. The finally block uses both to decide how to restore
            // communication if the wizard does not finish.
            DialogResult res = DialogResult.OK;
            IpSetStep step = IpSetStep.Step1;
            bool isConBack = this.comIf.IsConnecting;
            bool isMonBack = false;

            //すでにLANと通信できている場合はスキップ
            if (this.comIf.IsConnecting)
            {
                // With a connection already open, the select-connection and connect dialogs are
                // skipped and the wizard starts at IP setting.
                step = IpSetStep.Step3;
            }

            // All five dialogs are created once and disposed together. Going back with Retry
            // reuses the same instances, so their state, such as step3Dlg.IpAddress, survives
            // between passes.
            using (IpSet_SelectConnectDialog step1Dlg = new IpSet_SelectConnectDialog())
            using (IpSet_ConnectDialog step2Dlg = new IpSet_ConnectDialog())
            using (IpSet_SetDialog step3Dlg = new IpSet_SetDialog())
            using (IpSet_DownloadDialog step4Dlg = new IpSet_DownloadDialog())
            using (IpSet_CompleteDialog step5Dlg = new IpSet_CompleteDialog())
            {
                try
                {
                    //監視を止める
                    if (monInfo != null)
                    {
                        // Monitoring is stopped so its polling does not run while the wizard is
                        // talking to the device.
                        this.comIf.StopMonitor(this.monInfo);
                        this.monInfo = null;
                        isMonBack = true;
                    }

                    // Each case shows one dialog and picks the next step. Cancel returns at once,
                    // which still runs the finally block, and Retry steps back one dialog.
                    while (true)
                    {
                        //現在のステップと結果により進める
                        switch (step)
                        {
                            //準備
                            case IpSetStep.Step1:
                                {
                                    res = step1Dlg.ShowDialog();
                                    if (res == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                    step = IpSetStep.Step2;
                                }
                                break;
                            //LAN接続
                            case IpSetStep.Step2:
                                {
                                    // Step 2 is given the step 1 dialog it came from; step 4 gets
                                    // step 3 the same way below.
                                    step2Dlg.PreDlg = step1Dlg;
                                    res = step2Dlg.ShowDialog();
                                    if (res == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                    if (res == DialogResult.Retry)
                                    {
                                        step = IpSetStep.Step1; //前回ダイアログに戻る
                                        continue;
                                    }
                                    //通信開始
                                    this.comIf.StartProc(true);
                                    // StartProc(true) is called only after the connect dialog
                                    // succeeds, so the IP setting dialog runs with communication
                                    // started.
                                    step = IpSetStep.Step3;
                                }
                                break;
                            //IP設定
                            case IpSetStep.Step3:
                                {
                                    res = step3Dlg.ShowDialog();
                                    if (res == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                    step = IpSetStep.Step4;
                                }
                                break;
                            //ダウンロード
                            case IpSetStep.Step4:
                                {
                                    step4Dlg.PreDlg = step3Dlg;
                                    res = step4Dlg.ShowDialog();
                                    if (res == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                    if (res == DialogResult.Retry)
                                    {
                                        step = IpSetStep.Step3; //前回ダイアログに戻る
                                        continue;
                                    }
                                    step = IpSetStep.Step5;
                                }
                                break;
                            //完了
                            case IpSetStep.Step5:
                                {
                                    // The completion dialog's result is not checked; closing it
                                    // any way finishes the wizard.
                                    res = step5Dlg.ShowDialog(); //メインへ戻る
                                    step = IpSetStep.StepCmp;
                                }
                                break;
                        }
                        // The break inside the switch leaves only the switch, so this check is
                        // what ends the while loop.
                        if (step == IpSetStep.StepCmp)
                        {
                            break;
                        }
                    }

                    //新しいIPをリスト値に反映
                    this.curDevInfo.IpAddress = step3Dlg.IpAddress;
                    // The new address is written to both curDevInfo and the label before
                    // initialize runs, and initialize then reads it back from curDevInfo.
                    blblIpAdr.Text = step3Dlg.IpAddress;

                    //LAN通信を閉じる(再接続は次の通知で開始する)
                    this.comIf.Close(); //BL閉じない
                    // After Close, StartProc(false) restarts communication and initialize reloads
                    // the screen and starts the monitor again. The finally block does nothing on
                    // this path because step is StepCmp.
                    this.comIf.StartProc(false);
                    initialize();

                }
                finally
                {
                    // Runs after a Cancel return or an exception. Example: not connected at start
                    // and cancelled at Step2, so communication is closed and StartProc(false) runs
                    // only if the device has a stored IP. If the wizard was entered while
                    // connected and had stopped the monitor, the monitor is restarted instead.
                    if (step != IpSetStep.StepCmp)
                    {
                        //LAN接続中でない or 接続失敗の場合, ここに来たらCloseしてBLに起動通知を送る
                        if (!isConBack)
                        {
                            this.comIf.Close();
                            if (this.curDevInfo.IpAddress != string.Empty)
                            {
                                //BLに起動通知
                                this.comIf.StartProc(false);
                            }
                        }
                        else
                        {
                            //もともと接続中を切った場合は開始
                            if (isMonBack)
                            {
                                this.startMonitor();
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 書き込みボタンイベント
        /// </summary>
        private async void gbtnWrite_Click(object sender, EventArgs e)
        {
            // The cursor is saved so it can be restored on either path. Everything is disabled
            // before the write so no second click can start another write while the reset is
            // awaited.
            Cursor cursorBack = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            this.setAllEnabled(false);
            if( this.writeDevSet() )
            {
                //デバイスをリセット(SoftwareReset)
                await this.procDeviceReset();
            }
            else
            {
                // Queued window messages are processed before the controls are enabled again.
                Application.DoEvents();
                this.setAllEnabled(true);
                this.Cursor = cursorBack;
                using (MessageDialog dlg = new MessageDialog())
                {
                    dlg.ShowDialog(this, ViewHelper.GetResourceStr("Msg_DeviceModeError"));
                }
                // After the error message, a failed write leaves this screen for the main view,
                // the same as pressing the home button.
                this.gbtnRetMain_Click(null, null);
                return;
            }
            Application.DoEvents();
            // setAllEnabled(true) re-enables only the name box, the IP button and the home button.
            // The write button, the start button and the settings group stay disabled until a
            // monitor notice calls setOperationEnabled(true, false).
            this.setAllEnabled(true);
            this.Cursor = cursorBack;
        }


        /// <summary>
        /// 測定モード開始ボタンイベント
        /// </summary>
        private async void gbtnStartMonitor_Click(object sender, EventArgs e)
        {
            // Disabled first so a second click cannot start the same sequence while the await is
            // pending.
            this.gbtnStartMonitor.Enabled = false;

            //別センサー検索結果の参照
            Command cmd = new Command(this.curDevInfo.No, Command.CommandKind.RefSensorSearchRes, Command.COMMAND_PARAM_1);
            // The search-result query is a plain synchronous call. If it fails, sensor
            // registration is never attempted.
            this.comIf.ReadWriteCom(cmd);
            if( !cmd.Result )
            {
                using (MessageDialog dlg = new MessageDialog())
                {
                    dlg.ShowDialog(this, ViewHelper.GetResourceStr("Msg_DeviceModeError"));
                }
                Application.DoEvents();
                this.gbtnStartMonitor.Enabled = true;
                return;
            }

            //すべてのセンサー登録(これはエラーになったら止める)
            Command cmd2 = new Command(this.curDevInfo.No, Command.CommandKind.RegSensor, Command.COMMAND_PARAM_2);
            // Sensor registration runs as a blocking command and is awaited, reconnection included.
            // notifyMonitor ignores notices while IsBlocking is true.
            await this.comIf.Blocking(cmd2, true);
            // On a failed registration the user stays on this screen with the start button enabled
            // again to retry.
            if (!cmd2.Result)
            {
                using (MessageDialog dlg = new MessageDialog())
                {
                    dlg.ShowDialog(this, ViewHelper.GetResourceStr("Msg_DeviceModeError"));
                }
                Application.DoEvents();
                this.gbtnStartMonitor.Enabled = true;
                return;
            }

            // The start button is re-enabled before the view changes, so it is usable when this
            // view is entered again.
            Application.DoEvents();
            this.gbtnStartMonitor.Enabled = true;
            //モニタリング状態に遷移(これまでのデータをクリアしてほしいため, Main → Mainとする)
            ChangeViewEventArgs e2 = new ChangeViewEventArgs
            {
                Kind = Constants.ViewKind.Main,
                Param = new ChangeViewEventArgs.ParamInfo
                {
                    PKind = ChangeViewEventArgs.ParamInfo.Kind.DeviceReset,
                    Content = this.curDevInfo.No
                }
            };
            // Main is entered with a DeviceReset parameter carrying this device's number.
            this.issueChangeViewEvent(e2);
        }

        /// <summary>
        /// センサー一覧のクリックイベント
        /// </summary>
        private void dgvSensor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report an index of -1, so they are dropped before any cell is read.
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0))
            {
                return;
            }
            DataGridView dgv = sender as DataGridView;
            // The button cell's ReadOnly flag serves as its enabled state. refreshSensorStatus
            // clears it only for connected sensors, so clicks on other rows do nothing.
            if ((e.ColumnIndex == (int)SListClmIndex.DetailBtn) &&
                (!dgv[e.ColumnIndex, e.RowIndex].ReadOnly))
            {
                //選択ボタン
                string sno = dgv[(int)SListClmIndex.No, e.RowIndex].Value.ToString();
                // The sensor number is read from the No column of the clicked row and stored on
                // the device info for the SetSensor view to use.
                this.curDevInfo.CurrentSensorNo = sno;
                ChangeViewEventArgs e2 = new ChangeViewEventArgs
                {
                    Kind = Constants.ViewKind.SetSensor,
                };
                this.issueChangeViewEvent(e2);
            }
        }


        /// <summary>
        /// ホームボタンイベント
        /// </summary>
        private void gbtnRetMain_Click(object sender, EventArgs e)
        {
            // Unlike the start-monitor path, no parameter is passed, so Main is entered without a
            // reset request.
            ChangeViewEventArgs e2 = new ChangeViewEventArgs
            {
                Kind = Constants.ViewKind.Main,
            };
            this.issueChangeViewEvent(e2);
        }

        #endregion

        #region privateメソッド
        /// <summary>
        /// 初期化
        /// </summary>
        private void initialize()
        {
            //名称表示
            txtName.Text = this.curDevInfo.Name;
            // Setting Text leaves the caret at the start, so it is moved to the end.
            txtName.Select(txtName.Text.Length, 0);     //カーソルを末尾に移動

            //IPアドレス初期化
            this.blblIpAdr.Text = string.Empty;

            //センサー一覧初期化
            this.initSensorList();

            // With no stored IP, the screen shows a warning, no command is sent and no monitor is
            // started.
            if( this.curDevInfo.IpAddress == string.Empty )
            {
                //未設定
                string msg = ViewHelper.GetResourceStr("Msg_NotIpAddress");
                this.setOperationEnabled(false, true, msg);
                return;
            }

            //値設定
            this.blblIpAdr.Text = this.curDevInfo.IpAddress;

            //測定モードになっていなかったらモードチェンジ
            Command cmd = new Command(this.curDevInfo.No, Command.CommandKind.ChangeSensorMode, Command.COMMAND_PARAM_0);
            // PARAM_0 is sent with ChangeSensorMode. Only a successful result lets the screen read
            // settings and start monitoring.
            this.comIf.ReadWriteCom(cmd);
            if (cmd.Result)
            {
                //測定モードになっている
                this.setOperationEnabled(true, true);
                this.initDevSet();
                //モニタリングスタート
                this.startMonitor();
            }
            else
            {
                //通信エラーで終了
                string msg = ViewHelper.GetResourceStr("Msg_ComError");
                // A failed mode change leaves operations disabled with the communication error
                // message, and monInfo stays null, so later NotifyComStatus calls are ignored.
                this.setOperationEnabled(false, true, msg);
            }
        }


        /// <summary>
        /// 本体設定項目をUIに反映
        /// </summary>
        private void initDevSet()
        {
            //本体設定初期値
            this.readDevSet();
            // If the read fails, the radio buttons keep whatever they already held; on the first
            // showing these are the designer defaults.
            if (this.DevSetInfo.Result)
            {
                //本体設定取得
                this.setDevSetRbtn(this.rbtnTmpUnitF, this.rbtnTmpUnitC, (Constants.OffOn)this.DevSetInfo.TmpUnit);
                this.setDevSetRbtn(this.rbtnCautionLatchON, this.rbtnCautionLatchOFF, this.DevSetInfo.CautionLatch);
                this.setDevSetRbtn(this.rbtnOutInversionON, this.rbtnOutInversionOFF, this.DevSetInfo.OutInversion);
                this.setDevSetRbtn(this.rbtnUseCumOpeON, this.rbtnUseCumOpeOFF, this.DevSetInfo.UseCumOpe);
                this.setDevSetRbtn(this.rbtnArrivalPredictionON, this.rbtnArrivalPredictionOFF, this.DevSetInfo.ArrivalPrediction);
            }
        }


        /// <summary>
        /// 指定のRbutton群の値を設定に反映
        /// </summary>
        /// <param name="rbtnON">ONラジオボタン</param>
        /// <param name="rbtnOFF">OFFラジオボタン</param>
        /// <param name="value">設定値</param>
        private void setDevSetRbtn(RadioButton rbtnON, RadioButton rbtnOFF, Constants.OffOn value)
        {
            // Any value other than On checks the OFF button. Checking one button clears its
            // partner because each pair sits alone in its own panel.
            if(value == Constants.OffOn.On)
            {
                rbtnON.Checked = true;
                return;
            }
            rbtnOFF.Checked = true;
        }


        /// <summary>
        /// 本体設定に書き込む
        /// </summary>
        /// <returns>true:成功</returns>
        private bool writeDevSet()
        {
            // Each field starts at Off, or Fahrenheit for the unit, and becomes On or Celsius only
            // when that radio button is checked.
            DevSet cmd = new DevSet(this.curDevInfo.No, ModbusComExecuter.FuncCode.Write);
            cmd.TmpUnit = Constants.TmpUnitKind.Fahrenheit;
            if (this.rbtnTmpUnitC.Checked)
            { 
               cmd.TmpUnit = Constants.TmpUnitKind.Celsius;
            }
            cmd.CautionLatch = Constants.OffOn.Off;
            if (this.rbtnCautionLatchON.Checked)
            {
                cmd.CautionLatch = Constants.OffOn.On;
            }
            cmd.OutInversion = Constants.OffOn.Off;
            if (this.rbtnOutInversionON.Checked)
            {
                cmd.OutInversion = Constants.OffOn.On;
            }
            cmd.UseCumOpe = Constants.OffOn.Off;
            if (this.rbtnUseCumOpeON.Checked)
            {
                cmd.UseCumOpe = Constants.OffOn.On;
            }
            cmd.ArrivalPrediction = Constants.OffOn.Off;
            if (this.rbtnArrivalPredictionON.Checked)
            {
                cmd.ArrivalPrediction = Constants.OffOn.On;
            }
            // This is a synchronous write. Its Result becomes the return value that
            // gbtnWrite_Click uses to choose between resetting the device and showing an error.
            this.comIf.ReadWriteCom(cmd);

            return cmd.Result;
        }


        /// <summary>
        /// センサー一覧を初期化
        /// </summary>
        private void initSensorList()
        {
            // InitBackColorList is called with true before the rows are rebuilt and with false
            // after the styling loop.
            this.dgvSensor.InitBackColorList(true);
            this.dgvSensor.Rows.Clear();
            // Rows are added in SensorInfoList order, and refreshSensorStatus matches status
            // entries to rows by position, so both lists must use the same order.
            foreach (ProjectSensorInfo pInfo in this.curDevInfo.SensorInfoList)
            {
                //ステータスは再接続後にクリアされるので, 初期値でもよい
                this.dgvSensor.Rows.Add(new object[] {
                    pInfo.No,
                    string.Empty,       //状態
                    null,               //位置ずれ
                });
            }
            foreach(DataGridViewRow row in this.dgvSensor.Rows)
            {
                //各種色, ボタンの表示文言を再設定する
                row.Cells[(int)SListClmIndex.Connect].Style.BackColor = Constants.BgdList;
                row.Cells[(int)SListClmIndex.SetPos].Style.BackColor = Constants.BgdList;
                // Clearing NullValue makes an empty image cell show nothing instead of the image
                // column's default placeholder.
                row.Cells[(int)SListClmIndex.SetPos].Style.NullValue = null;
                row.Cells[(int)SListClmIndex.DetailBtn].Style.BackColor = Constants.BgdListButton;
                row.Cells[(int)SListClmIndex.DetailBtn].Style.SelectionBackColor = Constants.BgdListButton;
                // Every detail button starts read-only and becomes clickable only when a status
                // notice marks that sensor as connected.
                this.dgvSensor.SetButtonColumnReadOnly(true, (int)SListClmIndex.DetailBtn, row.Index);
            }
            // Clearing the current cell leaves no row highlighted after the rebuild.
            this.dgvSensor.CurrentCell = null;
            this.dgvSensor.InitBackColorList(false);
        }


        /// <summary>
        /// 測定モード中の動作開始
        /// </summary>
        private void startMonitor()
        {
            //モニタリング開始
            this.monInfo = new ModbusComInterface.MonitorInfo
            {
                SrcCtl = this,       //このViewそのもの
                Kind = ModbusComInterface.MonitorInfo.MonitorKind.SensorStatus, //センサーの状態監視
                Interval = 2000,     //2秒もあれば十分
                Notify = this.notifyMonitor,      //監視通知
            };
            // monInfo is assigned before StartMonitor, so ExitView and the IP wizard can stop this
            // exact monitor.
            this.comIf.StartMonitor(this.monInfo);
        }


        /// <summary>
        /// 測定モード中の監視通知
        /// </summary>
        /// <param name="data">通知データ</param>
        private void notifyMonitor(ComDataBase data)
        {
            // Notices are dropped while a blocking command such as sensor registration or reset
            // runs, so the screen is not re-enabled partway through it.
            if (this.comIf.IsBlocking)
            {
                return;
            }
            // A successful notice re-enables operations and hides the warning. If the data is not
            // a SensorStatusList, nothing else changes.
            if (data != null && data.Result)
            {
                this.setOperationEnabled(true, false);
                //正常取得
                var status = data as SensorStatusList;  //キャストに失敗したらnullが入る
                if (status != null)
                {
                    //ステータスを反映
                    this.refreshSensorStatus(status);
                    return;
                }
            }
            else
            {
                //取得失敗で一旦操作不能にする
                string msg = ViewHelper.GetResourceStr("Msg_ComError");
                // Passing isInit false with isEnabled false still forces every detail button to
                // read-only.
                this.setOperationEnabled(false, false, msg);
            }
        }


        /// <summary>
        /// センサー状態の更新
        /// </summary>
        /// <param name="sStatus">センサー状態</param>
        private void refreshSensorStatus(SensorStatusList sStatus)
        {
            if (sStatus.Result)
            {
                // Entry i updates row i; the rows come from initSensorList in the same order.
                for (int i = 0; i < sStatus.StatusList.Count; i++)
                {
                    DataGridViewRow row = this.dgvSensor.Rows[i];
                    SensorStatus sensor = sStatus.StatusList[i];
                    if (sensor.IsValid)
                    {
                        //接続している
                        row.Cells[(int)SListClmIndex.Connect].Value = "✔";
                        // A connected sensor's detail button is made clickable, which lets
                        // dgvSensor_CellContentClick open its settings.
                        this.dgvSensor.SetButtonColumnReadOnly(false, (int)SListClmIndex.DetailBtn, i);   //選択操作する

                        if (sensor.IsPosDevError)
                        {
                            //位置ずれエラーあり
                            row.Cells[(int)SListClmIndex.SetPos].Value = ViewHelper.GetSensorImage(Constants.SensorStatus.PosDevError);
                        }
                        else
                        {
                            //位置ずれエラーなし
                            row.Cells[(int)SListClmIndex.SetPos].Value = null;
                        }
                    }
                    else
                    {
                        //接続していない
                        row.Cells[(int)SListClmIndex.Connect].Value = string.Empty;
                        // A disconnected sensor loses its check mark, position image and detail
                        // button.
                        this.dgvSensor.SetButtonColumnReadOnly(true, (int)SListClmIndex.DetailBtn, i);   //選択操作禁止
                        row.Cells[(int)SListClmIndex.SetPos].Value = null;
                    }
                }
            }
        }


        /// <summary>
        /// 操作可否の設定
        /// </summary>
        /// <param name="isEnabled">true:操作可能 false:操作不能</param>
        /// <param name="isInit">true:初期化時</param>
        /// <param name="warningMsg">警告メッセージ(nullなら非表示)</param>
        private void setOperationEnabled(bool isEnabled, bool isInit, string warningMsg = null)
        {
            // These three follow isEnabled on every call.
            this.gbtnWrite.Enabled = isEnabled;
            this.gbtnStartMonitor.Enabled = isEnabled;
            this.gBoxSet.Enabled = isEnabled;

            // Detail buttons are forced read-only on setup or when disabling. When enabling during
            // monitoring they are left alone, so refreshSensorStatus keeps control of each row.
            if (isInit || (!isEnabled))
            {
                this.dgvSensor.SetButtonColumnReadOnly(true, (int)SListClmIndex.DetailBtn);   //全部で選択操作禁止
            }

            // A null message hides the warning, so any enable call without a message also clears
            // an earlier error display.
            if(warningMsg == null)
            {
                this.warningCtl.Visible = false;
            }
            else
            {
                this.warningCtl.Message = warningMsg;
                this.warningCtl.Visible = true;
            }
        }

        /// <summary>
        /// デバイスリセット
        /// </summary>
        /// <returns>true:成功</returns>
        private async Task<bool> procDeviceReset()
        {
            // The reset uses PARAM_1 and goes through Blocking, so monitor notices are ignored
            // until the awaited call finishes.
            Command cmd = new Command(this.curDevInfo.No, Command.CommandKind.SoftwareReset, Command.COMMAND_PARAM_1);
            await this.comIf.Blocking(cmd, true);
            return cmd.Result;
        }


        /// <summary>
        /// すべてのコントロールの使用可能状態を切り替える
        /// </summary>
        /// <param name="isEnabled">true:有効にする false:無効にする</param>
        private void setAllEnabled(bool isEnabled)
        {
            // Disabling turns off everything. Enabling restores only the name box, the IP button
            // and the home button; the rest follow setOperationEnabled.
            this.txtName.Enabled = isEnabled;               //名称
            this.gbtnIPSet.Enabled = isEnabled;             //IP設定ボタン

            //センサー一覧のボタン以外
            this.gbtnRetMain.Enabled = isEnabled;           //ホームボタン
            if (!isEnabled)
            {
                this.gbtnWrite.Enabled = isEnabled;
                this.gbtnStartMonitor.Enabled = isEnabled;
                this.gBoxSet.Enabled = isEnabled;
                this.dgvSensor.SetButtonColumnReadOnly(true, (int)SListClmIndex.DetailBtn);   //全部で選択操作禁止
            }
        }
        #endregion

        /// <summary>
        /// components comes from the designer file and is released only when disposing is true,
        /// before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
