using System;
using System.Collections.Generic;
using System.Linq;

namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// センサー接続種別レジスタ取得クラス
    /// </summary>
    public class SensorKindReg : ComDataBase
    {
        /// <summary>
        /// 読み取り開始アドレス
        /// </summary>
        public const ushort OFFSET_ADR = 0xA005;

        /// <summary>
        /// データ転送ワード数
        /// </summary>
        public const ushort WORD_NUM = ModbusComMos.MAX_SENSOR;

        /// <summary>
        /// 接続センサー登録状態リスト
        /// </summary>
        public List<bool> RegStatusList
        {
            get; set;
        }

        /// <summary>
        /// 接続センサー登録状態の取得を行います。
        /// </summary>
        /// <param name="sensorNo">センサー番号</param>
        /// <returns>接続センサー登録状態</returns>
        public bool this[string sensorNo]
        {
            // Sensor numbers are 1-based. Numbers beyond what the last read returned, including
            // before any read, count as not registered.
            get
            {
                int index = int.Parse(sensorNo) - 1;
                if (index >= this.RegStatusList.Count)
                {
                    return false;
                }

                return this.RegStatusList[index];
            }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dNo">デバイス番号</param>
        public SensorKindReg(string dNo) :
            base(dNo, OFFSET_ADR, WORD_NUM)
        {
            // 固定情報設定
            this.Function = ModbusComExecuter.FuncCode.Read;
            this.Type = ComType.Monitor;

            // The list starts empty and is filled only by CnvRcvDataToObject.
            this.RegStatusList = new List<bool>();
        }

        /// <summary>
        /// アプリケーションデータをモドバスデータに変換します。
        /// </summary>
        /// <returns>モドバスデータ(バイト配列)</returns>
        public override byte[] CnvObjectToSndData()
        {
            // This register is read-only, so there is nothing to send.
            return null;
        }

        /// <summary>
        /// モドバスデータをアプリケーションデータに変換します。
        /// </summary>
        /// <param name="data">モドバスデータ(バイト配列)</param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            if (data != null)
            {
                // Each 16-bit word gives one flag, and any non-zero value means the sensor is
                // registered. A new read replaces the flags of the one before.
                RegStatusList.Clear();
                for (int i = 0; i < (data.Length / 2); i++)
                {
                    if (byteToUInt16(data, i * 2) == 0)
                    {
                        RegStatusList.Add(false);
                    }
                    else
                    {
                        RegStatusList.Add(true);
                    }
                }
            }
        }
    }
}
