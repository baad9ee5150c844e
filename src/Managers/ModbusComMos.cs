namespace BravoLin.Managers
{
    /// <summary>
    /// デバイス(Modbus)の構成数を定義します。
    /// </summary>
    public static class ModbusComMos
    {
        /// <summary>
        /// 1デバイス辺りのセンサー数(レジスタマップ上は最大32)
        /// </summary>
        public const int MAX_SENSOR = 8;

        /// <summary>
        /// 1センサー辺りのセグメント数
        /// </summary>
        public const int MAX_SEGMENT = 16;
    }
}
