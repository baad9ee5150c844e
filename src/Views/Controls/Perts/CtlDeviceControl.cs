/*
 * Shows one device as a row in a list: its number, name (with a tooltip), IP address, images for
 * caution, communication and sensor status, monitor status text, and the Set, Monitor and
 * StopMonitor buttons. The caller assigns Info, then calls Initialize to fill the labels and
 * choose the row colour; later, RefreshStatus redraws only the status part and recomputes which
 * buttons are enabled. Button clicks are passed on through SetEvent, MonitorEvent and
 * StopMonitorEvent. SetReseting(true) disables every button and stops later status refreshes from
 * enabling them again. RefreshBlink, called repeatedly, makes the caution image flash for the two
 * pre-alert states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BravoLin.Utility;


namespace BravoLin.Views.Controls.Perts
{
    /// <summary>
    /// デバイスコントロールクラス
    /// </summary>
    public partial class CtlDeviceControl : UserControl
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public CtlDeviceControl()
        {
            // The designer-created labels, picture boxes and buttons exist only after this call,
            // so every other method depends on it having run.
            InitializeComponent();
        }

        /// <summary>
        /// 保持コントロール情報
        /// </summary>
        public CtlDeviceInfo Info { get; set; }

        /// <summary>
        /// These events are raised with this control as sender, not the clicked button, so a
        /// handler can cast sender to CtlDeviceControl and read its Info.
        /// </summary>
        public event EventHandler SetEvent;
        public event EventHandler MonitorEvent;
        public event EventHandler StopMonitorEvent;

        /// <summary>
        /// 名称コントロールのツールチップ
        /// </summary>
        private ToolTip nameToolTip = new ToolTip();

        /// <summary>
        /// SetClickイベント
        /// </summary>
        private void gbtnSet_Click(object sender, EventArgs e)
        {
            // When no handler is subscribed, the click does nothing.
            if (SetEvent != null) { SetEvent(this, e); }
        }

        /// <summary>
        /// MonitorClickイベント
        /// </summary>
        private void gbtnMonitor_Click(object sender, EventArgs e)
        {
            if (MonitorEvent != null) { MonitorEvent(this, e); }
        }

        /// <summary>
        /// StopMonitorイベント
        /// </summary>
        private void gbtnStopMonitor_Click(object sender, EventArgs e)
        {
            if (StopMonitorEvent != null) { StopMonitorEvent(this, e); }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            // Info must be assigned before this call, because dispInfo reads its members directly.
            dispInfo(Info);
        }

        /// <summary>
        /// Statusを更新する
        /// </summary>
        public void RefreshStatus()
        {
            refreshStInfo(Info);
        }

        //デバイスリセット中か
        private bool isDeviceReseting = false;

        /// <summary>
        /// デバイスリセット中かを設定する
        /// （デバイスリセット中はMonitorの開始と停止はできなくする）
        /// </summary>
        public void SetReseting(bool isReseting)
        {
            // Only the true case changes the buttons. Passing false just clears the flag, so the
            // buttons stay disabled until the next RefreshStatus or Initialize recomputes them.
            isDeviceReseting = isReseting;

            if (isReseting)
            {
                //デバイスリセット中はボタンを非活性化
                gbtnStopMonitor.Enabled = false;
                gbtnSet.Enabled = false;
                gbtnMonitor.Enabled = false;
            }
        }

        /// <summary>
        /// Consoleの点滅用
        /// </summary>
        public void RefreshBlink()
        {
            // Each call switches the image between the caution image and none, so calling it on a
            // timer makes it blink. For any other caution state nothing changes, and the image set
            // by refreshStInfo stays.
            if ((Info.CautionSt == Constants.CautionStatus.PreCaution) ||
               (Info.CautionSt == Constants.CautionStatus.PreWarning))
            {
                if (pctBoxCaution.Image == null)
                {
                    pctBoxCaution.Image = ViewHelper.GetCautionImage(Info.CautionSt, ViewHelper.ImageSizeKind.Big);
                }
                else
                {
                    pctBoxCaution.Image = null;
                }
            }
        }

        /// <summary>
        /// コントロールへ初期設定情報をセットする
        /// </summary>
        private void dispInfo(CtlDeviceInfo info)
        {
            lblNo.Text = info.No;
            lblName.Text = info.Name;
            this.nameToolTip.SetToolTip(this.lblName, info.Name);
            lblIP.Text = info.IpAddress;

            // Rows alternate colours by parity. For example, "3" gives 3 % 2 == 1, so List1 is
            // used; "4" uses List2. A non-numeric No gives NoInt -1, and -1 % 2 is -1 in C#, so
            // such rows also use List2.
            if (info.NoInt % 2 == 1)
            {
                BackColor = Constants.BgdCtlDeviceList1;
            }
            else
            {
                BackColor = Constants.BgdCtlDeviceList2;
            }

            // Initialize therefore sets the status display and the button states as well.
            refreshStInfo(info);
        }

        /// <summary>
        /// ステータス情報を更新する
        /// </summary>
        private void refreshStInfo(CtlDeviceInfo info)
        {
            // Images and text are refreshed even while a reset is in progress; only the button
            // states stay as they are.
            pctBoxCaution.Image = ViewHelper.GetCautionImage(info.CautionSt, ViewHelper.ImageSizeKind.Big);
            lblMonitorSt.Text = ViewHelper.GetMonitorStStr(info.MonitorSt);
            pctBoxComSt.Image = ViewHelper.GetComImage(info.ComSt);
            pctBoxSensorSt.Image = ViewHelper.GetSensorImage(info.SensorSt);

            //デバイスのリセット中の場合ここでボタンの制御を終了する
            if (isDeviceReseting)
            {
                return;
            }

            // A communication error overrides the monitor status: only Set stays usable.
            if (info.ComSt == Constants.ComStatus.Error)
            {
                //Communication Errorだったら
                gbtnStopMonitor.Enabled = false;
                gbtnSet.Enabled = true;
                gbtnMonitor.Enabled = false;
            }
            else
            {
                // Monitoring or Suspended enables Monitor and StopMonitor and disables Set.
                // Setting enables only Set. Any other status, including None, disables all three
                // buttons.
                switch (info.MonitorSt)
                {
                    case Constants.CtlDeviceMonitorStatus.Monitoring:
                    case Constants.CtlDeviceMonitorStatus.Suspended:
                        gbtnStopMonitor.Enabled = true;
                        gbtnSet.Enabled = false;
                        gbtnMonitor.Enabled = true;
                        break;

                    case Constants.CtlDeviceMonitorStatus.Setting:

                        gbtnStopMonitor.Enabled = false;
                        gbtnSet.Enabled = true;
                        gbtnMonitor.Enabled = false;
                        break;

                    default:

                        gbtnStopMonitor.Enabled = false;
                        gbtnSet.Enabled = false;
                        gbtnMonitor.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// ｺﾝﾄﾛｰﾙ情報クラス
        /// </summary>
        public class CtlDeviceInfo
        {
            /// <summary>
            /// No
            /// </summary>
            public string No { get; set; }

            /// <summary>
            /// No(int)
            /// </summary>
            public int NoInt
            {
                get
                {
                    int intNo;

                    // No is parsed again each time this is read. A null, empty or non-numeric No
                    // gives -1.
                    if (int.TryParse(this.No, out intNo))
                    {
                        return intNo;
                    }

                    return -1;
                }
            }

            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// IP Address
            /// </summary>
            public string IpAddress { get; set; }

            /// <summary>
            /// CautionStatus
            /// </summary>
            public Constants.CautionStatus CautionSt { get; set; }

            /// <summary>
            /// MonitorStatus
            /// </summary>
            public Constants.CtlDeviceMonitorStatus MonitorSt { get; set; }

            /// <summary>
            /// ComStatus
            /// </summary>
            public Constants.ComStatus ComSt { get; set; }

            /// <summary>
            /// SensorStatus
            /// </summary>
            public Constants.SensorStatus SensorSt { get; set; }

            public CtlDeviceInfo(string no, string name, string ipAdr)
            {
                No = no;
                Name = name;
                IpAddress = ipAdr;
                CautionSt = Constants.CautionStatus.None;

                // MonitorSt becomes Setting only when ipAdr equals string.Empty. A null address
                // compares unequal, so it stays None.
                MonitorSt = Constants.CtlDeviceMonitorStatus.None;

                //IpAddressが空ならSettingとして初期設定する
                if (ipAdr == string.Empty)
                {

                    MonitorSt = Constants.CtlDeviceMonitorStatus.Setting;
                }

                ComSt = Constants.ComStatus.None;
                SensorSt = Constants.SensorStatus.None;
            }
        }

    }
}
