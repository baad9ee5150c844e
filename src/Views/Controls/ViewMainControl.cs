/*
 * Shows the home screen of up to five device panels, binds each panel to a project device by its
 * number, and sends panel buttons either to a view change or to a stop-monitoring command on that
 * device's Modbus interface. InitView reports each project load error flag once through a dialog
 * and clears it. EnterView binds the panels and starts a 500 ms blink timer, and ExitView stops
 * and disposes that timer, so ExitView must run before the next EnterView. Results from
 * NotifyComStatus are matched by type and device number to a panel, whose states are set and then
 * repainted.
 */
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;
using BravoLin.Views.Controls.Perts;
using BravoLin.Views.Forms;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Controls
{
    /// <summary>
    /// pnlFooter is not declared here, so it comes from ViewBaseControl; this class adds the device
    /// list, the settings and log buttons and the disk error label.
    /// </summary>
    public class ViewMainControl : ViewBaseControl
    {
        /// <summary>
        /// Built in InitView; shows the log folder path when the pointer rests on the log folder
        /// button.
        /// </summary>
        private ToolTip logFolderToolTip;
        /// <summary>
        /// Exists only between EnterView and ExitView and is null otherwise; each tick refreshes
        /// the blink of every bound device panel.
        /// </summary>
        private Timer cautionBlinkTimer;

        #region 初期処理

        // <summary>
        // コンストラクタ
        // </summary>
        public ViewMainControl()
        {
            InitializeComponent();
        }

        // <summary>
        // Viewの情報を取得する
        // </summary>
        // <return>Viewの情報</return>
        public override ViewInfo GetViewInfo()
        {
            return new ViewInfo
            {
                VType = Constants.ViewType.Main,
                Icon = ViewHelper.GetResourceImage("Icon_Home"),
                Title = ViewHelper.GetResourceStr("MainTitle")
            };
        }

        // <summary>
        // Viewの初期処理を行う
        // </summary>
        public override void InitView()
        {
            logFolderToolTip = new ToolTip();
            // The path is read once here, so the tooltip keeps this value until InitView runs
            // again.
            logFolderToolTip.SetToolTip(gbtnLogFolder, Constants.GetLogPath());
            // Runs after the tooltip is set; each error flag it reports is cleared, so a later
            // InitView shows only errors raised since.
            checkProject();
        }

        // <summary>
        // Viewの開始処理を行う
        // </summary>
        // <param name="param">パラメータ（未使用）</param>
        public override void EnterView(object param = null)
        {
            // Rebinds every panel and creates a new blink timer on each entry.
            initialize();
        }

        // <summary>
        // Viewの終了処理を行う
        // </summary>
        public override void ExitView()
        {
            // The null check lets ExitView run when no timer exists, for example twice in a row.
            if (cautionBlinkTimer != null)
            {
                cautionBlinkTimer.Stop();
                cautionBlinkTimer.Dispose();
                // Set to null so the next ExitView does not stop or dispose this timer again.
                cautionBlinkTimer = null;
            }
        }
        #endregion

        #region 通信通知
        // <summary>
        // 通信ステータス通知
        // </summary>
        // <param name="comSt">通信ステータス</param>
        public override void NotifyComStatus(ComDataBase comSt)
        {
            // The base handling runs before the device panels are updated from the response.
            base.NotifyComStatus(comSt);
            notifyMonitor(comSt);
        }
        // <summary>
        // DSサンプリングログ出力通知
        // </summary>
        // <param name="isError">true:エラー, false:正常</param>
        public override void NotifySamplingLogOutputStatus(bool isError)
        {
            // Shown while sampling log output reports an error and hidden again once it succeeds.
            lblDiskEmpty.Visible = isError;
        }
        #endregion

        #region ボタンクリック処理
        // <summary>
        // フォームロード時の処理
        // </summary>
        // <param name="sender"></param>
        // <param name="e"></param>
        private void ViewMainControl_Load(object sender, EventArgs e)
        {
            this.ActiveControl = gbtnSetSystem;
        }

        // <summary>
        // 設定ボタンクリック時の処理
        // </summary>
        // <param name="sender"></param>
        // <param name="e"></param>
        private void DCtl_SetEvent(object sender, EventArgs e)
        {
            // Stores the chosen panel's device number in the shared project info before the view
            // change is requested.
            ProjectManager.GetInstance().Info.CurrentDeviceNo = ((CtlDeviceControl)sender).Info.No;
            ChangeViewEventArgs args = new ChangeViewEventArgs();
            args.Kind = Constants.ViewKind.SetMain;
            issueChangeViewEvent(args);
        }

        // <summary>
        // 監視ボタンクリック時の処理
        // </summary>
        // <param name="sender"></param>
        // <param name="e"></param>
        private void DCtl_MonitorEvent(object sender, EventArgs e)
        {
            // Same order as DCtl_SetEvent: the device number is stored first, then the monitor
            // view is requested.
            ProjectManager.GetInstance().Info.CurrentDeviceNo = ((CtlDeviceControl)sender).Info.No;
            ChangeViewEventArgs args = new ChangeViewEventArgs();
            args.Kind = Constants.ViewKind.MonMain;
            issueChangeViewEvent(args);
        }

        // <summary>
        // 監視停止ボタンクリック時の処理
        // </summary>
        // <param name="sender"></param>
        // <param name="e"></param>
        private async void DCtl_StopMonitorEvent(object sender, EventArgs e)
        {
            CtlDeviceControl ctl = (CtlDeviceControl)sender;
            // The panel stays in the resetting state until the command has finished, whatever the
            // result.
            ctl.SetReseting(true);

            // センサレジスタ接続解除指示発行
            string no = ctl.Info.No;
            ModbusComInterface targetComIf = ModbusComManager.GetInstance().ComIfDic[no];
            Command cmd = new Command(no, Command.CommandKind.RegSensor, Command.COMMAND_PARAM_1);
            // Awaited so the UI thread stays free during the exchange; cmd.Result is read only
            // after it completes.
            await targetComIf.Blocking(cmd, true);

            // A failure only shows a dialog, and the status read below still runs, so the panel
            // shows the mode the device reports.
            if (!cmd.Result)
            {
                // 指示が上がらなかった場合
                using (MessageDialog m = new MessageDialog())
                {
                    m.ShowDialog(this, ViewHelper.GetResourceStr("Msg_DeviceModeError"));
                }
            }
            ctl.SetReseting(false);

            // 装置状態取得要求発行
            DevStatus devSt = new DevStatus(targetComIf.No, ComDataBase.ComType.Sync);
            // This synchronous read goes through the same refresh as notifications, so a failed
            // read marks the panel as a communication error.
            targetComIf.ReadWriteCom(devSt);
            refreshDevStatus(devSt);
        }
        #endregion

        #region システム設定ボタン押下イベント
        // <summary>
        // システム設定ボタン押下イベント
        // </summary>
        //<param name="sender">送信元コントロール</param>
        //<param name="e">イベントパラメータ</param>
        //<returns></returns>
        private void gbtnSetSystem_Click(object sender, EventArgs e)
        {
            using (SystemSetDialog f = new SystemSetDialog())
            {
                // Changes are applied only on OK; Cancel leaves config and sampling untouched.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ConfigManager con = ConfigManager.GetInstance();
                    if (f.LngKind != con.LngKind)
                    {
                        con.LngKind = f.LngKind;
                    }
                    // Save runs on every OK, even when the language did not change.
                    con.Save();

                    ProjectManager p = ProjectManager.GetInstance();
                    // Compared field by field, so a change of the unit alone restarts sampling
                    // even if IntervalMilliSec comes out the same.
                    if (f.Sampling.Interval != p.Info.Sampling.Interval || f.Sampling.Unit != p.Info.Sampling.Unit)
                    {
                        p.Info.Sampling = f.Sampling;   // 値を個別にサンプリング周期が変更された場合はイベント発生させる

                        // サンプリング周期変更
                        ModbusComManager.GetInstance().StartSampling(p.Info.Sampling.IntervalMilliSec);
                    }
                }
            }
        }

        // <summary>
        // ログフォルダボタン押下イベント
        // </summary>
        //<param name="sender">送信元コントロール</param>
        //<param name="e">イベントパラメータ</param>
        //<returns></returns>
        private void gbtnLogFolder_Click(object sender, EventArgs e)
        {
            // Process.Start can return null, hence the null-conditional; any returned handle is
            // disposed at once because the process is not tracked.
            Process.Start("EXPLORER.EXE", Constants.GetLogPath())?.Dispose();
        }
        #endregion

        #region 異常表示タイマ
        // <summary>
        // 異常表示タイマ
        // </summary>
        // <param name="sender">送信元コントロール</param>
        // <param name="e">イベントパラメータ</param>
        private void CautionBlinkTimer_Tick(object sender, EventArgs e)
        {
            // Walks the project's devices, not the panels; a device with no matching panel is
            // skipped.
            foreach (ProjectDeviceInfo dev in ProjectManager.GetInstance().Info.DeviceInfoList)
            {
                CtlDeviceControl dCtl = getDevCtl(dev.No);
                if (dCtl != null)
                {
                    dCtl.RefreshBlink();
                }
            }
        }
        #endregion

        #region 内部処理
        // <summary>
        // 初期処理
        // </summary>
        private void initialize()
        {
            // Only devices whose number names a panel are bound; for example No "03" binds
            // ctlDevice03, and panels with no device keep Info null.
            foreach (ProjectDeviceInfo devInfo in ProjectManager.GetInstance().Info.DeviceInfoList)
            {
                CtlDeviceControl.CtlDeviceInfo info = new CtlDeviceControl.CtlDeviceInfo(devInfo.No, devInfo.Name, devInfo.IpAddress);
                CtlDeviceControl dCtl = getDevCtl(devInfo.No);
                if (dCtl != null)
                {
                    dCtl.Info = info;
                    dCtl.Initialize();

                    // Remove before add, so each handler stays subscribed once even though this
                    // runs on every EnterView.
                    dCtl.SetEvent -= DCtl_SetEvent;
                    dCtl.SetEvent += DCtl_SetEvent;

                    dCtl.MonitorEvent -= DCtl_MonitorEvent;
                    dCtl.MonitorEvent += DCtl_MonitorEvent;

                    dCtl.StopMonitorEvent -= DCtl_StopMonitorEvent;
                    dCtl.StopMonitorEvent += DCtl_StopMonitorEvent;
                }
            }

            // A new timer on each call; the previous one must already have been stopped in
            // ExitView.
            cautionBlinkTimer = new Timer();
            // Ticks twice a second, and each tick calls RefreshBlink on every bound panel.
            cautionBlinkTimer.Interval = 500;
            cautionBlinkTimer.Tick += CautionBlinkTimer_Tick;
            cautionBlinkTimer.Start();
        }

        // <summary>
        // プロジェクトチェック処理
        // </summary>
        private void checkProject()
        {
            ConfigManager config = ConfigManager.GetInstance();
            if (config.IsLngKindError)
            {
                // Each flag is cleared before its dialog, so the same error is reported once.
                config.IsLngKindError = false;
                using (MessageDialog m = new MessageDialog())
                {
                    m.ShowDialog(this, ViewHelper.GetResourceStr("Msg_PrjLanguageError"));
                }
            }

            ProjectManager project = ProjectManager.GetInstance();
            if (project.Info.IsSamplingError)
            {
                project.Info.IsSamplingError = false;
                using (MessageDialog m = new MessageDialog())
                {
                    m.ShowDialog(this, ViewHelper.GetResourceStr("Msg_PrjSamplingError"));
                }
            }
            // Name errors are joined into one dialog with one line per device; IP errors collapse
            // into one flag because that message names no device.
            string nameError = string.Empty;
            bool ipError = false;
            foreach (ProjectDeviceInfo dev in project.Info.DeviceInfoList)
            {
                if (dev.IsNameError)
                {
                    dev.IsNameError = false;
                    // The separator goes only between entries, so the message never starts with a
                    // blank line.
                    if (nameError != string.Empty) { nameError += "\r\n"; }
                    nameError += string.Format(ViewHelper.GetResourceStr("Msg_PrjNameError"), dev.No);
                }
                if (dev.IsIpError)
                {
                    dev.IsIpError = false;
                    ipError = true;
                }
            }
            // Name errors are shown before IP errors, each in its own dialog.
            if (nameError != string.Empty)
            {
                using (MessageDialog m = new MessageDialog())
                {
                    m.ShowDialog(this, nameError);
                }
            }
            if (ipError)
            {
                using (MessageDialog m = new MessageDialog())
                {
                    m.ShowDialog(this, ViewHelper.GetResourceStr("Msg_IpError"));
                }
            }
        }

        // <summary>
        // 装置コントロール取得処理
        // </summary>
        // <param name="no">装置No</param>
        // <returns>装置コントロール</returns>
        private CtlDeviceControl getDevCtl(string no)
        {
            // For example device No "02" gives the key "ctlDevice02"; the Controls string indexer
            // returns null when no child has that name, and the as cast keeps that null.
            string key = "ctlDevice" + no;
            return pnlList.Controls[key] as CtlDeviceControl;
        }

        // <summary>
        // センサ状態取得レスポンス
        // </summary>
        // <param name="data">通信種別</param>
        private void notifyMonitor(ComDataBase data)
        {
            // Type patterns route responses; a ComDataBase of any other type changes nothing.
            if (data is DevStatus devSt)
            {
                refreshDevStatus(devSt);
            }

            if (data is SensorStatusList sensorStList)
            {
                refreshSensorStatus(sensorStList);
            }
        }

        // <summary>
        // 装置状態表示更新
        // </summary>
        // <param name="devSt">装置状態取得要求</param>
        private void refreshDevStatus(DevStatus devSt)
        {
            // Responses for a device with no panel are dropped.
            CtlDeviceControl dCtl = getDevCtl(devSt.DevNo);
            if (dCtl != null)
            {
                if (devSt.Result)
                {
                    ModbusComInterface targetComIf = ModbusComManager.GetInstance().ComIfDic[devSt.DevNo];
                    // Reset to None first; one of the branches below then sets the actual state.
                    dCtl.Info.MonitorSt = Constants.CtlDeviceMonitorStatus.None;
                    if (!devSt.IsSensorRegMode)     // センサレジスタ接続解除状態の場合
                    {
                        dCtl.Info.MonitorSt = Constants.CtlDeviceMonitorStatus.Setting;   // センサ設定中とする
                        // Besides the display, this switches how the device's interface
                        // communicates, so a status refresh changes communication control.
                        targetComIf.SetMonSt = ModbusComInterface.SetMonStatus.Set;            // 通信制御を設定制御に変更する
                    }
                    else                            // センサレジスタ接続状態の場合
                    {
                        if (devSt.IsTempMeasureInterruption)    // 計測中断中の場合
                        {
                            dCtl.Info.MonitorSt = Constants.CtlDeviceMonitorStatus.Suspended;  // 監視中断中とする
                        }
                        else
                        {
                            dCtl.Info.MonitorSt = Constants.CtlDeviceMonitorStatus.Monitoring; // センサ監視中とする
                        }
                        targetComIf.SetMonSt = ModbusComInterface.SetMonStatus.Mon;            // 通信制御を監視制御に変更する
                    }
                    // A successful status read marks communication normal, while caution and
                    // sensor states keep their earlier values.
                    dCtl.Info.ComSt = Constants.ComStatus.Normal;

                }
                else
                {
                    refreshStatusComError(dCtl);
                }
                // Repainted after every response, success or error.
                dCtl.RefreshStatus();
            }
        }

        // <summary>
        // センサ状態表示更新
        // </summary>
        // <param name="sensorStList">センサ状態取得要求</param>
        private void refreshSensorStatus(SensorStatusList sensorStList)
        {
            CtlDeviceControl dCtl = getDevCtl(sensorStList.DevNo);
            if (dCtl != null)
            {
                if (sensorStList.Result)
                {
                    // Caution and sensor states come only from the sensor list, aggregated over
                    // all error kinds.
                    dCtl.Info.CautionSt = sensorStList.GetCautionAggregatedStatus();
                    dCtl.Info.SensorSt = sensorStList.GetAggregatedStatus(SensorStatusList.StatusErrorKind.All);
                }
                else
                {
                    refreshStatusComError(dCtl);
                }
                dCtl.RefreshStatus();
            }
        }

        // <summary>
        // 通信エラー時の表示更新
        // </summary>
        // <param name="dCtl">装置コントロール</param>
        private void refreshStatusComError(CtlDeviceControl dCtl)
        {
            // All four states are cleared on a communication error; caution and sensor stay None
            // until a later sensor list succeeds.
            dCtl.Info.CautionSt = Constants.CautionStatus.None;
            dCtl.Info.MonitorSt = Constants.CtlDeviceMonitorStatus.None;
            dCtl.Info.ComSt = Constants.ComStatus.Error;
            dCtl.Info.SensorSt = Constants.SensorStatus.None;
        }
        #endregion

        #region コンポーネント
        private IContainer components = null;
        private Label lblNo;
        private Label lblName;
        private Label lblCaution;
        private Label lblStatus;
        private Label lblStChange;
        private Label lblChangeView;
        private Panel pnlList;
        /// <summary>
        /// The five panels are named ctlDevice01 to ctlDevice05, and getDevCtl finds them by these
        /// names, so renaming one unbinds its device.
        /// </summary>
        private CtlDeviceControl ctlDevice01;
        private CtlDeviceControl ctlDevice05;
        private CtlDeviceControl ctlDevice04;
        private CtlDeviceControl ctlDevice03;
        private CtlDeviceControl ctlDevice02;
        private GradationButton gbtnLogFolder;
        private GradationButton gbtnSetSystem;
        private Label lblDiskEmpty;

        // <summary>
        // 使用中のリソースを解放する
        // </summary>
        // <param name="disposing">マネージリソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary>
        // コントロールの初期化
        // </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewMainControl));
            this.lblNo = new Label();
            this.lblName = new Label();
            this.lblCaution = new Label();
            this.lblStatus = new Label();
            this.lblStChange = new Label();
            this.lblChangeView = new Label();
            this.pnlList = new Panel();
            this.ctlDevice05 = new CtlDeviceControl();
            this.ctlDevice04 = new CtlDeviceControl();
            this.ctlDevice03 = new CtlDeviceControl();
            this.ctlDevice02 = new CtlDeviceControl();
            this.ctlDevice01 = new CtlDeviceControl();
            this.gbtnLogFolder = new GradationButton();
            this.gbtnSetSystem = new GradationButton();
            this.lblDiskEmpty = new Label();
            this.pnlList.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlFooter
            //
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            //
            // lblNo
            //
            resources.ApplyResources(this.lblNo, "lblNo");
            this.lblNo.BackColor = Color.FromArgb(50, 50, 50);
            this.lblNo.ForeColor = Color.White;
            this.lblNo.Name = "lblNo";
            //
            // lblName
            //
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.BackColor = Color.FromArgb(50, 50, 50);
            this.lblName.ForeColor = Color.White;
            this.lblName.Name = "lblName";
            //
            // lblCaution
            //
            resources.ApplyResources(this.lblCaution, "lblCaution");
            this.lblCaution.BackColor = Color.FromArgb(50, 50, 50);
            this.lblCaution.ForeColor = Color.White;
            this.lblCaution.Name = "lblCaution";
            //
            // lblStatus
            //
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.BackColor = Color.FromArgb(50, 50, 50);
            this.lblStatus.ForeColor = Color.White;
            this.lblStatus.Name = "lblStatus";
            //
            // lblStChange
            //
            resources.ApplyResources(this.lblStChange, "lblStChange");
            this.lblStChange.BackColor = Color.FromArgb(50, 50, 50);
            this.lblStChange.ForeColor = Color.White;
            this.lblStChange.Name = "lblStChange";
            //
            // lblChangeView
            //
            resources.ApplyResources(this.lblChangeView, "lblChangeView");
            this.lblChangeView.BackColor = Color.FromArgb(50, 50, 50);
            this.lblChangeView.ForeColor = Color.White;
            this.lblChangeView.Name = "lblChangeView";
            //
            // pnlList
            //
            resources.ApplyResources(this.pnlList, "pnlList");
            this.pnlList.Controls.Add(this.ctlDevice05);
            this.pnlList.Controls.Add(this.ctlDevice04);
            this.pnlList.Controls.Add(this.ctlDevice03);
            this.pnlList.Controls.Add(this.ctlDevice02);
            this.pnlList.Controls.Add(this.ctlDevice01);
            this.pnlList.Name = "pnlList";
            //
            // ctlDevice05
            //
            resources.ApplyResources(this.ctlDevice05, "ctlDevice05");
            this.ctlDevice05.BackColor = Color.Gray;
            this.ctlDevice05.Info = null;
            this.ctlDevice05.Name = "ctlDevice05";
            //
            // ctlDevice04
            //
            resources.ApplyResources(this.ctlDevice04, "ctlDevice04");
            this.ctlDevice04.BackColor = Color.Gray;
            this.ctlDevice04.Info = null;
            this.ctlDevice04.Name = "ctlDevice04";
            //
            // ctlDevice03
            //
            resources.ApplyResources(this.ctlDevice03, "ctlDevice03");
            this.ctlDevice03.BackColor = Color.Gray;
            this.ctlDevice03.Info = null;
            this.ctlDevice03.Name = "ctlDevice03";
            //
            // ctlDevice02
            //
            resources.ApplyResources(this.ctlDevice02, "ctlDevice02");
            this.ctlDevice02.BackColor = Color.Gray;
            this.ctlDevice02.Info = null;
            this.ctlDevice02.Name = "ctlDevice02";
            //
            // ctlDevice01
            //
            resources.ApplyResources(this.ctlDevice01, "ctlDevice01");
            this.ctlDevice01.BackColor = Color.Gray;
            this.ctlDevice01.Info = null;
            this.ctlDevice01.Name = "ctlDevice01";
            //
            // gbtnLogFolder
            //
            resources.ApplyResources(this.gbtnLogFolder, "gbtnLogFolder");
            this.gbtnLogFolder.CustomImageAlign = ContentAlignment.MiddleCenter;
            this.gbtnLogFolder.DisableImage = null;
            this.gbtnLogFolder.EnableImage = null;
            this.gbtnLogFolder.FlatAppearance.BorderColor = Color.Black;
            this.gbtnLogFolder.ForeColor = Color.White;
            this.gbtnLogFolder.ImageOffset = new Point(0, 0);
            this.gbtnLogFolder.Name = "gbtnLogFolder";
            this.gbtnLogFolder.UseVisualStyleBackColor = true;
            this.gbtnLogFolder.Click += new EventHandler(this.gbtnLogFolder_Click);
            //
            // gbtnSetSystem
            //
            resources.ApplyResources(this.gbtnSetSystem, "gbtnSetSystem");
            this.gbtnSetSystem.CustomImageAlign = ContentAlignment.MiddleCenter;
            this.gbtnSetSystem.DisableImage = null;
            this.gbtnSetSystem.EnableImage = null;
            this.gbtnSetSystem.FlatAppearance.BorderColor = Color.Black;
            this.gbtnSetSystem.ForeColor = Color.White;
            this.gbtnSetSystem.ImageOffset = new Point(0, 0);
            this.gbtnSetSystem.Name = "gbtnSetSystem";
            this.gbtnSetSystem.UseVisualStyleBackColor = true;
            this.gbtnSetSystem.Click += new EventHandler(this.gbtnSetSystem_Click);
            //
            // lblDiskEmpty
            //
            resources.ApplyResources(this.lblDiskEmpty, "lblDiskEmpty");
            this.lblDiskEmpty.ForeColor = Color.Red;
            this.lblDiskEmpty.Name = "lblDiskEmpty";
            //
            // ViewMainControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(76, 76, 80);
            this.Controls.Add(this.lblDiskEmpty);
            this.Controls.Add(this.gbtnSetSystem);
            this.Controls.Add(this.gbtnLogFolder);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.lblChangeView);
            this.Controls.Add(this.lblStChange);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblCaution);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNo);
            this.Name = "ViewMainControl";
            this.Load += new EventHandler(this.ViewMainControl_Load);
            this.Controls.SetChildIndex(this.lblNo, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblCaution, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblStChange, 0);
            this.Controls.SetChildIndex(this.lblChangeView, 0);
            this.Controls.SetChildIndex(this.pnlList, 0);
            this.Controls.SetChildIndex(this.gbtnLogFolder, 0);
            this.Controls.SetChildIndex(this.gbtnSetSystem, 0);
            this.Controls.SetChildIndex(this.pnlFooter, 0);
            this.Controls.SetChildIndex(this.lblDiskEmpty, 0);
            this.pnlList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
