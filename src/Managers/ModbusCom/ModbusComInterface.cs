/*
 * Puts all register traffic for one device through a single request queue. Callers and polling
 * timers add ComDataBase objects through ReadWriteCom and wait on each object's ComWaitEvent. One
 * background loop, started by StartProc, drains the queue, sorts it by Type, runs at most five
 * requests per pass through ModbusComExecuter and signals each event. StartMonitor registers
 * timers that run a read sequence chosen by Kind and post each result to the owning control with
 * BeginInvoke. Close stops the loop through procBreak, and Blocking holds back other traffic while
 * it sends one command and optionally reconnects.
 */
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace BravoLin.Managers.ModbusCom
{
    /// <summary>
    /// ModbusTCPブリッジとデータのやり取りを実行します
    /// </summary>
    public class ModbusComInterface
    {
        /// <summary>
        /// リクエストキュー最大数
        /// </summary>
        private const int REQUEST_QUE_MAX = 5;

        /// <summary>
        /// 接続リトライ最大数
        /// </summary>
        private const int TRY_CONNECT_MAX_CNT = 8;

        #region ユーザー定義クラス

        /// <summary>
        /// 監視処理情報
        /// </summary>
        public class MonitorInfo
        {
            /// <summary>
            /// 監視種別
            /// </summary>
            public enum MonitorKind
            {
                /// <summary> 通信状態取得 </summary>
                ComStatus = 0,
                /// <summary> センサー状態取得 </summary>
                SensorStatus,
                /// <summary> セル温度取得 </summary>
                CellTemp,
                /// <summary> セグメント情報を含んだセル温度取得 </summary>
                SegCellTemp,
                /// <summary> セル系列取得 </summary>
                SensorSegData,
            };

            /// <summary>
            /// 処理への登録要求元
            /// </summary>
            public Control SrcCtl { get; set; }

            /// <summary>
            /// 監視種別
            /// </summary>
            public MonitorKind Kind { get; set; }

            /// <summary>
            /// 監視間隔[ms]
            /// </summary>
            public double Interval { get; set; }

            /// <summary>
            /// 監視パラメータ
            /// </summary>
            public object Param { get; set; }

            /// <summary>
            /// 通知メソッド
            /// </summary>
            public Action<ComDataBase> Notify { get; set; }

            /// <summary>
            /// 監視タイマー
            /// </summary>
            public System.Timers.Timer Timer { get; set; }
        }
        #endregion

        #region メンバー変数

        /// <summary>ModbusTCPコネクター</summary>
        private ModbusComExecuter comExecuter = new ModbusComExecuter();

        /// <summary>
        /// デバイス情報
        /// </summary>
        private ProjectDeviceInfo devInfo;

        /// <summary>
        /// 監視タイマー情報
        /// </summary>
        private ConcurrentDictionary<System.Timers.Timer, MonitorInfo> monitorDic = new ConcurrentDictionary<System.Timers.Timer, MonitorInfo>();

        /// <summary>
        /// リクエストキュー
        /// </summary>
        private BlockingCollection<ComDataBase> requestQue = new BlockingCollection<ComDataBase>();

        /// <summary>
        /// 処理停止イベント
        /// </summary>
        private ManualResetEvent procBreak;

        /// <summary>
        /// 処理停止イベントの排他用
        /// </summary>
        private readonly object procBreakLock = new object();

        /// <summary>
        /// ブロッキングフラグ
        /// </summary>
        private bool isBlocking = false;

        #endregion メンバー変数

        /// <summary>
        /// デバイス番号
        /// </summary>
        public string No { get { return devInfo.No; } }

        /// <summary>
        /// 接続状態
        /// </summary>
        public bool IsConnecting { get { return comExecuter.IsConnected; } }

        /// <summary>
        /// 処理開始状態
        /// </summary>
        public bool? IsStartProc { get; private set; }

        /// <summary>
        /// 取得監視状態
        /// </summary>
        public enum SetMonStatus
        {
            /// <summary>
            /// Set reads every sensor status entry. Mon first reads the sensor kind register and
            /// reads only the entries it marks as enabled, and ReadSamplingData calls
            /// SetSensorRegStatus only in Mon.
            /// </summary>
            Set = 0,
            Mon
        };
        /// <summary>
        /// It is read on every timer tick and in ReadSamplingData, so a change takes effect from
        /// the next poll onward.
        /// </summary>
        public SetMonStatus SetMonSt { get; set; }

        /// <summary>
        /// ブロッキング中判定フラグ
        /// </summary>
        public bool IsBlocking { get { return this.isBlocking; } }

        #region パブリックメソッド

        /// <summary>
        /// デバイス情報からのコンストラクター
        /// </summary>
        public ModbusComInterface(ProjectDeviceInfo dInfo)
        {
            // IsStartProc starts as null, and StartProc launches the loop only while it is null.
            devInfo = dInfo;
            IsStartProc = null;
            SetMonSt = SetMonStatus.Set;
        }

        /// <summary>
        /// 処理開始
        /// </summary>
        public void StartProc(bool isTemporary = false)
        {
            // The connection is tried only when not already connected and an address is
            // configured. The returned Task is not awaited, so StartProc goes on while the attempt
            // runs on the thread pool.
            if (!this.IsConnecting && devInfo.IpAddress != string.Empty)
            {
                ConnectFixed(devInfo.IpAddress, null, null);
            }

            // The loop is launched only once. After Close resets IsStartProc to null, a later call
            // launches a new loop.
            if (IsStartProc == null)
            {
                //処理開始
                proc();
            }

            // isTemporary true stores false: the loop still serves ReadWriteCom, but Timer_Elapsed
            // polls only when IsStartProc is true. For example, StartProc(true) leaves IsStartProc
            // false and every tick returns at once.
            IsStartProc = !isTemporary;
        }

        /// <summary>
        /// 処理停止
        /// </summary>
        public void Close()
        {
            // Creating procBreak is the stop request. The loop sees it under procBreakLock, sets
            // it, clears the queue and returns. Close waits up to 10 s for that, then continues
            // whether or not the event was set.
            if (IsStartProc != null)
            {
                procBreak = new ManualResetEvent(false);
                procBreak.WaitOne(10000);   //10sec
                // Disposing under the same lock the loop uses keeps the loop from calling Set on a
                // disposed event between its null check and Set.
                lock (procBreakLock)
                {
                    procBreak.Dispose();
                    procBreak = null;
                }
                // Resetting to null lets the next StartProc launch a new loop.
                IsStartProc = null;
            }

            // The disconnect runs whether or not a loop was running.
            this.comExecuter.DisConnect();
        }

        /// <summary>
        /// 接続試行指示
        /// </summary>
        /// <param name="beforeTryWait">試行前Wait時間[ms]</param>
        /// <returns>接続結果</returns>
        public async Task<bool> TryConnect(int beforeTryWait)
        {
            // The sleep and the connect attempts run on the thread pool, so the caller's thread is
            // not held.
            return await Task.Run(() =>
           {
               if (beforeTryWait > 0)
               {
                   // Blocking passes 3000 here, so the device has time after a command before
                   // reconnecting starts.
                   Thread.Sleep(beforeTryWait);
               }

               // Up to 8 attempts follow one another with no delay, and the first success ends the
               // loop.
               for (int i = 0; i < TRY_CONNECT_MAX_CNT; i++)
               {
                   if (this.connect(this.devInfo.IpAddress))
                   {
                       break;
                   }
               }

               // The result is the executer's current connection state, not the return of the last
               // connect call.
               return this.IsConnecting;
           });
        }

        /// <summary>
        /// ポーリングによる状態取得を開始する
        /// </summary>
        public void StartMonitor(MonitorInfo info)
        {
            //溜まっている通信要求がある場合はまず抜けていかせる
            waitEmptyMonitorQue();

            //監視タイマー開始
            info.Timer = new System.Timers.Timer(1);
            // The first 1 ms interval makes the first poll almost immediate. Timer_Elapsed then
            // replaces the interval with info.Interval.
            info.Timer.AutoReset = true;
            info.Timer.Elapsed += Timer_Elapsed;
            info.Timer.Start();
            // The timer starts before it is registered. A tick that fires before TryAdd finds no
            // entry in Timer_Elapsed and does nothing, and AutoReset fires it again.
            monitorDic.TryAdd(info.Timer, info);
        }

        /// <summary>
        /// ポーリングによる状態取得を停止する
        /// </summary>
        public void StopMonitor(MonitorInfo info)
        {
            // Only a timer registered by StartMonitor is stopped. A second call finds Timer null
            // and does nothing.
            if (info.Timer != null && monitorDic.ContainsKey(info.Timer))
            {
                //タイマー停止
                MonitorInfo removed;
                // The entry is removed before the timer is stopped, so a tick already running
                // finds the key gone at its end and does not re-enable the timer.
                monitorDic.TryRemove(info.Timer, out removed);
                info.Timer.Stop();
                info.Timer.Close();
                info.Timer.Dispose();
                // The monitor sequences check for this null between reads and abort without
                // sending a notification.
                info.Timer = null;

                //キューに溜まっている場合はまず抜けていかせる
                waitEmptyMonitorQue();
            }
        }

        /// <summary>
        /// 通信を実行し、通信オブジェクトへ結果を持たせる
        /// </summary>
        public void ReadWriteCom(ComDataBase comData)
        {
            // During Blocking the request is dropped without being queued. Result and
            // IsInternalTimeout keep whatever values the object already held.
            if (this.isBlocking)
            {
                return;
            }

            // With three or more queued Monitor requests, the caller spins until none remain. An
            // item counts as gone once the loop has taken it out of the queue.
            if (this.requestQue.Where(m => m.Type == ComDataBase.ComType.Monitor).Count() >= 3)
            {
                //処理未実行のポーリング要求が溜まっている場合はまず抜けていかせる
                waitEmptyMonitorQue();
            }

            // The caller waits up to 10 s for proc to set the event after running the request. On
            // timeout only IsInternalTimeout is set, and the monitor sequences treat that as an
            // abort; Result is not touched.
            requestQue.TryAdd(comData);
            if (!comData.ComWaitEvent.WaitOne(10000))
            {
                comData.IsInternalTimeout = true;
            }
        }

        /// <summary>
        /// 温度測定系データの取得
        /// </summary>
        public Sampling ReadSamplingData()
        {
            // sensorStatus and sensorKind are taken from the same Sampling instance as DataList.
            // Entries of DataList that are read earlier in the loop therefore hold their data when
            // later entries use them.
            Sampling sampling = new Sampling(this.No);

            ComDataBase sensorStatus = sampling.GetComData(typeof(SensorStatusList));
            ComDataBase sensorKind = sampling.GetComData(typeof(SensorKindReg));
            foreach (var comData in sampling.DataList)
            {
                IEnumerable<ComDataBase> needs = null;
                if (comData is SegmentTempList)
                {
                    needs = comData.GetComDataList(sensorStatus);
                }
                else
                {
                    needs = comData.GetComDataList(null);
                }

                // A null from GetComDataList means the entry is read as one request; otherwise
                // each returned sub-request is read in turn.
                if (needs == null)
                {
                    ReadWriteCom(comData);
                    if (!comData.Result)
                    {
                        // The first failed single-request entry marks the sampling as failed and
                        // stops reading the remaining entries.
                        sampling.Result = false;
                        break;
                    }
                }
                else
                {
                    foreach (var need in needs)
                    {
                        ReadWriteCom(need);
                        if (!need.Result)
                        {
                            sampling.Result = false;
                            // This break leaves only the sub-request loop. The outer loop goes on
                            // to the next entry with sampling.Result already false.
                            break;
                        }
                    }
                }

                var dataStatusList = (comData as SensorStatusList);
                if (this.SetMonSt == SetMonStatus.Mon && dataStatusList != null)
                {
                    // Only in Mon mode is the status list given the sensor kind register object
                    // from the same sampling.
                    dataStatusList.SetSensorRegStatus(sensorKind as SensorKindReg);
                }
            }
            return sampling;
        }

        /// <summary>
        /// 通信処理キューをクリアする
        /// </summary>
        public void ClearQue()
        {
            // Items are removed without being run, and their ComWaitEvent is not set. A
            // ReadWriteCom caller waiting on one returns only after its 10 s timeout, with
            // IsInternalTimeout true.
            ComDataBase data;
            do
            {
            } while (requestQue.TryTake(out data));
        }

        /// <summary>
        /// 小型センサー通信：IP自動接続
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="notifyResult"></param>
        /// <returns></returns>
        public async Task ConnectAuto(Control ctl, Action<bool> notifyResult)
        {
            // Calls comExecuter directly, not through the request queue. The steps are: write the
            // host IP, read the auto-assigned IP, send ChangeAutoIP, then connect to the address
            // that was read. Each failed step ends the sequence and reports false.
            await Task.Run(() => {
                //ホストIP情報設定
                var send1 = new HostIP(No);
                // A null local address ends the sequence before any traffic is sent.
                send1.IpAddress = Constants.GetLocalIpAddress();
                if (send1.IpAddress == null)
                {
                    if (ctl != null)
                    {
                        //ctl内のスレッドで実行する
                        ctl.Invoke(notifyResult, false);
                    }
                    return;
                }

                //送信用メッセージへ変換
                var sendDatas = send1.CnvObjectToSndData();

                //通信：コマンド送信
                bool result = comExecuter.WriteRegister(send1.OffsetAddress, send1.WordNum, sendDatas, send1.IsTcpIp);
                if (result == false)
                {
                    if (ctl != null)
                    {
                        //ctl内のスレッドで実行する
                        ctl.Invoke(notifyResult, false);
                    }
                    return;
                }

                //通信：自動IP取得
                var send2 = new AutoIP(No);
                //受信
                var recvDatas = comExecuter.ReadRegister(send2.OffsetAddress, send2.WordNum, send2.IsTcpIp);
                send2.CnvRcvDataToObject(recvDatas);
                // A failure ends the sequence, and is reported when ctl is given.
                if (recvDatas == null)
                {
                    if (ctl != null)
                    {
                        ctl.Invoke(notifyResult, false);
                    }
                    return;
                }

                //通信：コマンド送信
                var send3 = new Command(No, Command.CommandKind.ChangeAutoIP, Command.COMMAND_PARAM_1);
                //送信用メッセージへ変換
                sendDatas = send3.CnvObjectToSndData();
                //送信
                result = comExecuter.SendCommand(send3.OffsetAddress, send3.WordNum, sendDatas, send3.IsTcpIp);
                // The command reply carries no data, so only the send result is checked.
                send3.CnvRcvDataToObject(recvDatas);
                if (result == false)
                {
                    if (ctl != null)
                    {
                        ctl.Invoke(notifyResult, false);
                    }
                    return;
                }

                //接続
                result = connect(send2.IpAddress);
                //ctl内のスレッドで実行する
                if (ctl != null)
                {
                    // Invoke runs notifyResult on ctl's UI thread and waits, so the Task finishes
                    // only after the handler returns.
                    ctl.Invoke(notifyResult, result);
                }
            });
        }

        /// <summary>
        /// 指定IPアドレスによる固定IP接続の実施
        /// </summary>
        /// <param name="ipAdr">IPアドレス</param>
        /// <param name="notifyResult">通知デリゲート</param>
        /// <returns></returns>
        public async Task ConnectFixed(string ipAdr, Control ctl, Action<bool> notifyResult)
        {
            // When ctl is null the result is not reported; StartProc calls this way.
            await Task.Run(() => {

                //接続
                bool result = connect(ipAdr);

                //ctl内のスレッドで実行する
                if (ctl != null)
                {
                    ctl.Invoke(notifyResult, result);
                }
            });
        }

        /// <summary>
        /// IP情報設定
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="notifyResult"></param>
        /// <returns></returns>
        public async Task WriteIpAddress(DevIpAddress ipInfo, Control ctl, Action<DevIpAddress> notifyResult)
        {
            // The IP write goes through the queue. Only when it succeeds is a SoftwareReset sent
            // through Blocking, which by default closes, waits 3 s, reconnects and restarts the
            // loop. The final Result therefore reflects the reset and reconnect, not the write
            // alone.
            await Task.Run(async () =>
            {
                this.ReadWriteCom(ipInfo);
                if (ipInfo.Result)
                {
                    Command cmd = new Command(ipInfo.DevNo, Command.CommandKind.SoftwareReset, Command.COMMAND_PARAM_1);
                    // Blocking connects to devInfo.IpAddress, so the reconnect targets whatever
                    // address devInfo holds at that moment.
                    await Blocking(cmd);
                    ipInfo.Result = cmd.Result;
                }

                //ctrl.Invoke()内のスレッドで実行する
                if (ctl != null)
                {
                    ctl.Invoke(notifyResult, ipInfo);
                }
            });
        }
        #endregion ユーザーメソッド

        #region プライベートメソッド

        /// <summary>
        /// ポーリングタイマーハンドラ
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ticks are ignored unless IsStartProc is exactly true; both null and false skip them.
            // The timer keeps firing at its current interval.
            if (this.IsStartProc != true) return;

            var timer = sender as System.Timers.Timer;
            MonitorInfo info;
            // The lookup fails once StopMonitor has removed the timer, and the timer is then left
            // untouched.
            if (this.monitorDic.TryGetValue(timer, out info))
            {
                //周期実行のためタイマーを停止
                timer.Enabled = false;
                // The timer is disabled during the work, so the next tick comes info.Interval ms
                // after the work ends. For example, a 500 ms interval with 300 ms of reads gives
                // about 800 ms between starts.
                timer.Interval = info.Interval;

                //種別による通信処理
                switch (info.Kind)
                {
                    // ComStatus also runs the sensor status sequence chosen by SetMonSt, as
                    // monitorComStatus shows.
                    case MonitorInfo.MonitorKind.ComStatus:
                        //通信状態の取得
                        this.monitorComStatus(info);
                        break;

                    case MonitorInfo.MonitorKind.SensorStatus:
                        switch (this.SetMonSt)
                        {
                            case SetMonStatus.Set:
                                this.monitorSensorStatusSet(info);
                                break;

                            case SetMonStatus.Mon:
                                this.monitorSensorStatusMon(info);
                                break;
                        }
                        //センサー状態
                        break;

                    case MonitorInfo.MonitorKind.CellTemp:
                        //セル温度の取得
                        this.monitorCellTemp(info);
                        break;

                    case MonitorInfo.MonitorKind.SegCellTemp:
                        //セグメント情報を含んだセル温度取得
                        this.monitorSegCellTemp(info);
                        break;

                    case MonitorInfo.MonitorKind.SensorSegData:
                        //PIDカテゴリの取得
                        this.monitorSensorSegData(info);
                        break;
                }

                //周期実行のためタイマーを開始
                if (this.monitorDic.ContainsKey(timer))
                {
                    // The timer is re-enabled only while it is still registered, so a StopMonitor
                    // made during the work ends the polling.
                    timer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// サーバー接続
        /// </summary>
        /// <param name="ipAdr">IPアドレス文字列</param>
        /// <returns>接続結果</returns>
        private bool connect(string ipAdr)
        {
            return this.comExecuter.Connect(ipAdr);
        }

        /// <summary>
        /// 要求キューを解析・実行し結果を取り出す
        /// </summary>
        private async Task proc()
        {
            // Runs on the thread pool until a stop request. Each pass checks procBreak, takes up
            // to five sorted requests, runs them one at a time and then sleeps.
            await Task.Run(() => {
                while (true)
                {
                    // The check is under the lock Close uses to dispose the event, so Set is never
                    // called on a disposed event.
                    lock (procBreakLock)
                    {
                        if (procBreak != null)
                        {
                            procBreak.Set();
                            //処理停止のためリクエストキューのクリア
                            ClearQue();
                            return;
                        }
                    }

                    //種別/時間優先でソートして1コマンドづつ処理する
                    foreach (var command in this.takeSortRequest())
                    {
                        // The check is repeated before each command, so a stop request does not
                        // wait for the rest of the batch. Commands left in the batch are not run
                        // and their events are not set.
                        lock (procBreakLock)
                        {
                            if (procBreak != null)
                            {
                                procBreak.Set();
                                //処理停止のためリクエストキューのクリア
                                ClearQue();
                                // The break only leaves the batch loop; ending the task is left to
                                // the check at the top of the while loop.
                                break;
                            }
                        }

                        // For Read, Result is forced false only when no data came back; otherwise
                        // it stays as CnvRcvDataToObject left it. For Write and Command, Result is
                        // the executer's return value.
                        switch (command.Function)
                        {
                            case ModbusComExecuter.FuncCode.Read:
                                {
                                    //受信
                                    var recvDatas = comExecuter.ReadRegister(command.OffsetAddress, command.WordNum, command.IsTcpIp);
                                    command.CnvRcvDataToObject(recvDatas);
                                    if (recvDatas == null)
                                    {
                                        command.Result = false;
                                    }
                                    break;
                                }

                            case ModbusComExecuter.FuncCode.Write:
                                {
                                    //送信用メッセージへ変換
                                    var sendDatas = command.CnvObjectToSndData();
                                    //送信
                                    command.Result = comExecuter.WriteRegister(command.OffsetAddress, command.WordNum, sendDatas, command.IsTcpIp);
                                    break;
                                }

                            case ModbusComExecuter.FuncCode.Command:
                                {
                                    //送信用メッセージへ変換
                                    var sendDatas = command.CnvObjectToSndData();
                                    //送信
                                    command.Result = comExecuter.SendCommand(command.OffsetAddress, command.WordNum, sendDatas, command.IsTcpIp);
                                    break;
                                }
                        }
                        // The event is set after every command taken, whatever its Function. This
                        // releases the ReadWriteCom or Blocking caller, and a Function that
                        // matches no case is signalled with no traffic.
                        command.ComWaitEvent.Set();
                    }
                    // The 10 ms pause between passes keeps the loop from spinning on an empty
                    // queue.
                    Thread.Sleep(10);   //とりあえず最低有効数秒Sleep
                }
            });
        }

        /// <summary>
        /// リクエストから優先度の高い順に要求を取り出す
        /// </summary>
        /// <returns>リクエストリスト</returns>
        private List<ComDataBase> takeSortRequest()
        {
            List<ComDataBase> list = new List<ComDataBase>();
            // The loop ends when Count reaches zero. IsCompleted becomes true only after
            // CompleteAdding, which this class never calls.
            while (!requestQue.IsCompleted)
            {
                if (requestQue.Count == 0)
                {
                    break;
                }

                ComDataBase d;
                if (requestQue.TryTake(out d))
                {
                    list.Add(d);
                }
            }

            // Lower Type values come first. List.Sort is not stable, so the arrival order of items
            // with equal Type may not be kept.
            list.Sort((a, b) =>
            {
                return a.Type - b.Type;
            });

            //処理数を制限(超えた分はキューへ戻して次回に処理する)
            if (list.Count > REQUEST_QUE_MAX)
            {
                // Items beyond five are added back at the tail, after anything queued in the
                // meantime, and sorted again next pass. For example, with 8 items the first 5 run
                // now and 3 are queued again.
                list.Skip(REQUEST_QUE_MAX).ToList().ForEach(d => requestQue.TryAdd(d));
                list.RemoveRange(REQUEST_QUE_MAX, list.Count - REQUEST_QUE_MAX);
            }

            return list;
        }

        /// <summary>
        /// 監視要求が抜けるまで待機する
        /// </summary>
        private void waitEmptyMonitorQue()
        {
            // Spins without sleeping until no Monitor request is left in the queue. An item counts
            // as gone once the loop has taken it, not once it has been run.
            while (this.requestQue.Where(m => m.Type == ComDataBase.ComType.Monitor).Count() != 0)
            {
                //処理未実行のポーリング要求が溜まっている場合はまず抜けていかせる
            }
        }

        /// <summary>
        /// コントロール状態取得
        /// </summary>
        /// <param name="info">取得依頼情報</param>
        private void monitorComStatus(MonitorInfo info)
        {
            //通信状態
            DevStatus status = new DevStatus(this.No);
            ReadWriteCom(status);
            // BeginInvoke posts the notification to the control's thread without waiting. The
            // status is sent whether or not the read succeeded.
            info.SrcCtl.BeginInvoke(info.Notify, status);

            //センサー/セル温度取得
            switch (this.SetMonSt)
            {
                case SetMonStatus.Set:
                    this.monitorSensorStatusSet(info);
                    break;

                case SetMonStatus.Mon:
                    this.monitorSensorStatusMon(info);
                    break;
            }
        }

        /// <summary>
        /// モニタ用センサー情報取得
        /// </summary>
        /// <param name="info">取得依頼情報</param>
        private void monitorSensorStatusMon(MonitorInfo info)
        {
            //センサー種別
            var sensorType = new SensorKindReg(this.No);
            ReadWriteCom(sensorType);
            // The sensor kind register is sent to the control before the status reads. If that
            // read failed, no status entry is read.
            info.SrcCtl.BeginInvoke(info.Notify, sensorType);
            if (sensorType.Result)
            {
                bool abort = false;
                SensorStatusList list = new SensorStatusList(this.No);
                foreach (var status in list.StatusList)
                {
                    // The sequence aborts when StopMonitor has cleared the timer or when Blocking
                    // is in progress. An abort sends no list notification, while a plain read
                    // failure still sends the list with Result false.
                    if (info.Timer == null || this.isBlocking)
                    {
                        abort = true;
                        break;
                    }

                    //センサー種別で有効な場合のみ温度取得する
                    if (sensorType[status.SensorNo])
                    {
                        // Only entries that the kind register marks enabled for their SensorNo are
                        // read. The others are flagged IsValid false without any traffic.
                        ReadWriteCom(status);
                        // An internal timeout ends the sequence without a notification.
                        if (status.IsInternalTimeout)
                        {
                            abort = true;
                            break;
                        }
                        if (!status.Result)
                        {
                            list.Result = false;
                            break;
                        }
                        status.IsValid = true;
                    }
                    else
                    {
                        status.IsValid = false;
                    }
                }

                if (!abort)
                {
                    info.SrcCtl.BeginInvoke(info.Notify, list);
                }
            }
        }

        /// <summary>
        /// SET用センサー情報取得
        /// </summary>
        /// <param name="info">取得依頼情報</param>
        private void monitorSensorStatusSet(MonitorInfo info)
        {
            // Unlike the Mon variant, every entry is read without checking the kind register, and
            // IsValid is not set.
            bool abort = false;
            SensorStatusList list = new SensorStatusList(this.No);
            foreach (var status in list.StatusList)
            {
                if (info.Timer == null || this.isBlocking)
                {
                    abort = true;
                    break;
                }
                ReadWriteCom(status);
                if (status.IsInternalTimeout)
                {
                    abort = true;
                    break;
                }

                if (!status.Result)
                {
                    list.Result = false;
                    break;
                }
            }

            if (!abort)
            {
                info.SrcCtl.BeginInvoke(info.Notify, list);
            }
        }

        /// <summary>
        /// セル温度取得
        /// </summary>
        /// <param name="info">取得依頼情報</param>
        private void monitorCellTemp(MonitorInfo info)
        {
            bool abort = false;
            // Param is turned into a string with ToString, so it must be non-null.
            CellTempList list = new CellTempList(this.No, info.Param.ToString());
            foreach (var temp in list.CellList)
            {
                if (info.Timer == null || this.isBlocking)
                {
                    abort = true;
                    break;
                }
                ReadWriteCom(temp);
                if (temp.IsInternalTimeout)
                {
                    abort = true;
                    break;
                }

                if (!temp.Result)
                {
                    list.Result = false;
                    break;
                }
            }

            if (!abort)
            {
                info.SrcCtl.BeginInvoke(info.Notify, list);
            }
        }

        /// <summary>
        /// セグメント情報を含んだセル温度取得
        /// </summary>
        /// <param name="info">取得依頼情報</param>
        private void monitorSegCellTemp(MonitorInfo info)
        {
            //セグメントタグ
            var segList = new SegmentTemp(this.No, info.Param.ToString());
            ReadWriteCom(segList);
            // The segment data is sent to the control whatever its Result, and the cell
            // temperatures are then read with the same Param.
            info.SrcCtl.BeginInvoke(info.Notify, segList);

            //セル温度
            this.monitorCellTemp(info);
        }

        /// <summary>
        /// PIDカテゴリ取得
        /// </summary>
        /// <param name="info">取得依頼情報</param>
        private void monitorSensorSegData(MonitorInfo info)
        {
            //センサー種別
            var sensorType = new SensorKindReg(this.No);
            ReadWriteCom(sensorType);
            info.SrcCtl.BeginInvoke(info.Notify, sensorType);
            if (sensorType.Result)
            {
                bool abort = false;
                // Follows the same pattern as monitorSensorStatusMon: only entries enabled in the
                // kind register are read, and IsValid records which ones.
                SensorSegmentDataList list = new SensorSegmentDataList(this.No);
                foreach (var data in list.DataList)
                {
                    if (info.Timer == null || this.isBlocking)
                    {
                        abort = true;
                        break;
                    }
                    //センサー種別で有効な場合のみ温度取得する
                    if (sensorType[data.SensorNo])
                    {
                        ReadWriteCom(data);
                        if (data.IsInternalTimeout)
                        {
                            abort = true;
                            break;
                        }
                        if (!data.Result)
                        {
                            list.Result = false;
                            break;
                        }
                        data.IsValid = true;
                    }
                    else
                    {
                        data.IsValid = false;
                    }
                }

                if (!abort)
                {
                    info.SrcCtl.BeginInvoke(info.Notify, list);
                }
            }
        }

        /// <summary>
        /// 位置コマンド実施中のブロッキング
        /// </summary>
        /// <param name="comData"></param>
        /// <param name="bClose">指令後接続切断可否判定フラグ</param>
        /// <returns>完了結果</returns>
        public async Task<bool> Blocking(ComDataBase comData, bool bClose = true)
        {
            // The flag goes up first, so ReadWriteCom drops new requests and the monitor sequences
            // abort. Clearing the queue leaves earlier callers to their 10 s timeout.
            this.isBlocking = true;
            this.ClearQue();
            try
            {
                // The command is added directly to the queue, so the isBlocking check in
                // ReadWriteCom does not drop it.
                this.requestQue.TryAdd(comData);
                // Unlike ReadWriteCom, a timeout here forces Result to false.
                if (!comData.ComWaitEvent.WaitOne(10000))
                {
                    comData.Result = false;
                }

                if (!comData.Result)
                {
                    return false;
                }

                try
                {
                    if (bClose)
                    {
                        // The 100 ms wait lets the device's reply complete before Close stops the
                        // loop and disconnects.
                        Thread.Sleep(100);  //応答完了待機用
                        //切断、再接続
                        this.Close();
                    }

                    // TryConnect waits 3 s and then makes up to 8 attempts; the returned value is
                    // the resulting connection state.
                    return await this.TryConnect(3000); //待機
                }
                finally
                {
                    if (bClose)
                    {
                        // The loop is restarted with polling allowed even when the reconnect
                        // failed, and StartProc tries a fixed connection again if not connected.
                        StartProc(false);   //通信接続
                    }
                }
            }
            finally
            {
                // The flag drops only after the whole sequence, including the restart, so other
                // requests stay held back until then.
                this.isBlocking = false;
            }
        }
        #endregion プライベートメソッド
    }
}
