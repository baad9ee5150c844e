/*
 * Describes a two-word read at offset 0xF402 that sends no payload and turns the reply bytes into
 * a dotted decimal string in IpAddress, as a synchronous item with IsTcpIp cleared.
 */
namespace BravoLin.Managers.ModbusCom.ComData
{
    /// <summary>
    /// 自動割当IPアドレスデータ
    /// </summary>
    public class AutoIP : ComDataBase
    {
        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public const ushort OFFSET_ADR = 0xF402;
        /// <summary>
        /// データワード数
        /// </summary>
        public const ushort WORD_NUM = 2;

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dNo"></param>
        public AutoIP(string dNo) : base(dNo, OFFSET_ADR, WORD_NUM)
        {
            Function = ModbusComExecuter.FuncCode.Read;
            Type = ComType.Sync;
            IsTcpIp = false;
        }

        /// <summary>
        /// 送信データ変換
        /// </summary>
        /// <returns></returns>
        public override byte[] CnvObjectToSndData()
        {
            return null;
        }

        /// <summary>
        /// 受信データ変換
        /// </summary>
        /// <param name="data"></param>
        public override void CnvRcvDataToObject(byte[] data)
        {
            if (data != null)
            {
                string str = string.Empty;
                foreach (byte d in data)
                {
                    // Each byte becomes its decimal value plus a dot, so a reply of 10, 0, 0, 5
                    // builds "10.0.0.5." before the trailing dot is trimmed; any reply length is
                    // accepted, an empty array yields an empty string, and null leaves IpAddress
                    // unchanged.
                    str += (d + ".");
                }
                IpAddress = str.TrimEnd('.');
            }
        }
    }
}
