using System;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// コマンドデータ
    /// </summary>
    public class Command : ComDataBase
    {
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 1;
        /// <summary>
        /// コマンドパラメータ 0
        /// </summary>
        public const ushort COMMAND_PARAM_0 = 0;
        /// <summary>
        /// コマンドパラメータ 1
        /// </summary>
        public const ushort COMMAND_PARAM_1 = 1;
        /// <summary>
        /// コマンドパラメータ 2
        /// </summary>
        public const ushort COMMAND_PARAM_2 = 2;

        /// <summary>
        /// コマンドパラメータ  0:初期化 / 1:センサ座標登録開始 / 2:最高値リセット
        /// </summary>
        public ushort Param { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        /// <param name="kind"></param>
        /// <param name="param"></param>
        public Command(string dNo, CommandKind kind, ushort param) : base(dNo, (ushort)kind, WORD_NUM)
        {
            Function = ModbusComExecuter.FuncCode.Command;
            Type = ComType.Sync;
            // The kind value doubles as the register address, and only the auto-IP switch goes by
            // UDP.
            if (kind == CommandKind.ChangeAutoIP)
            {
                IsTcpIp = false;
            }
            Param = param;
        }

        /// <summary>
        /// 送信データ変換
        /// </summary>
        /// <returns></returns>
        public override byte[] CnvObjectToSndData()
        {
            // The parameter is sent as one big-endian word.
            byte[] bytes = new byte[2];
            uInt16ToByte(Param, ref bytes, 0);
            return bytes;
        }

        /// <summary>
        /// 受信データ変換
        /// </summary>
        /// <param name="data"></param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            return;
        }

        /// <summary>
        /// コマンド種別
        /// </summary>
        public enum CommandKind : ushort
        {
            /// <summary>システムリセット</summary>
            SoftwareReset = 0xD000,
            /// <summary>センサ座標登録モード切替</summary>
            RegSensor = 0xD001,
            /// <summary>センサ搭載方向モード切替</summary>
            ChangeSensorMode = 0xD002,
            /// <summary>基準センサ探索結果情報更新</summary>
            RefSensorSearchRes = 0xD003,
            /// <summary>セグメント上下位置情報登録</summary>
            RegSensorPos = 0xD004,
            /// <summary>最高値リセット</summary>
            ResetMaxTemp = 0xD005,
            /// <summary>IPアドレス自動取得切替</summary>
            ChangeAutoIP = 0xF003

        }
    }
}
