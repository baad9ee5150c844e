namespace BravoLin.Utility
{
    /// <summary>
    /// ダイアログの表示定義値を定義します。
    /// </summary>
    internal static class MessageId
    {
        /// <summary>
        /// プロジェクト保存ダイアログの枠下オフセット(ボタンは枠内に配置)
        /// </summary>
        public const int PROJECT_SAVE_DLG_UNDER_OFFSET = 8;
    }
}
