namespace BravoLin.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BravoLin.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース型を使用して、すべての資源索引検索に対する現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_Close {
            get {
                object obj = ResourceManager.GetObject("Btn_Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_Close_Dwn {
            get {
                object obj = ResourceManager.GetObject("Btn_Close_Dwn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_Close_Ovr {
            get {
                object obj = ResourceManager.GetObject("Btn_Close_Ovr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_Mon_Dis {
            get {
                object obj = ResourceManager.GetObject("Btn_Mon_Dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_Pjt_New {
            get {
                object obj = ResourceManager.GetObject("Btn_Pjt_New", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_Pjt_Opn {
            get {
                object obj = ResourceManager.GetObject("Btn_Pjt_Opn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_Set_Dis {
            get {
                object obj = ResourceManager.GetObject("Btn_Set_Dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ColorBar {
            get {
                object obj = ResourceManager.GetObject("ColorBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_App {
            get {
                object obj = ResourceManager.GetObject("Icon_App", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Home {
            get {
                object obj = ResourceManager.GetObject("Icon_Home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_K6PM {
            get {
                object obj = ResourceManager.GetObject("Icon_K6PM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Monitor {
            get {
                object obj = ResourceManager.GetObject("Icon_Monitor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Rotation {
            get {
                object obj = ResourceManager.GetObject("Icon_Rotation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Rotation_Dis {
            get {
                object obj = ResourceManager.GetObject("Icon_Rotation_Dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Sensor {
            get {
                object obj = ResourceManager.GetObject("Icon_Sensor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Set {
            get {
                object obj = ResourceManager.GetObject("Icon_Set", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Icon_Warning {
            get {
                object obj = ResourceManager.GetObject("Icon_Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Img_Connect {
            get {
                object obj = ResourceManager.GetObject("Img_Connect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   PELDERA 温度観測ツール に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MainTitle {
            get {
                return ResourceManager.GetString("MainTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラースケール指定範囲が正しくありません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ColorScaleError {
            get {
                return ResourceManager.GetString("Msg_ColorScaleError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信エラーが発生しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ComError {
            get {
                return ResourceManager.GetString("Msg_ComError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のセンサーは動作モードが異なるため、自動しきい値設定を行いません。
        ///近赤外R3-N11G3-N11G3-N01V3-N31V3-N03D3-N101-N101-N1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_DeviceModeError {
            get {
                return ResourceManager.GetString("Msg_DeviceModeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーマルカメラの設定が現在の接続環境と異なっているため、画像を取得できません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_ImageError {
            get {
                return ResourceManager.GetString("Msg_ImageError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   直前の処理でエラーが発生したため、処理を継続できません。
        ///繰り返し同じエラーが発生する場合は、弊社窓口まで申し出ください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_InternalError {
            get {
                return ResourceManager.GetString("Msg_InternalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   センサーに設定されているIPアドレスが現在の接続環境と異なっているため、温度を取得できません。
        ///センサーのIPアドレス設定を再度行ってください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_IpError {
            get {
                return ResourceManager.GetString("Msg_IpError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスとの通信に失敗したため、IP設定値の取得ができませんでした。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_IpSetConnectError {
            get {
                return ResourceManager.GetString("Msg_IpSetConnectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスとの通信に失敗したため、IP設定値の取得ができませんでした。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_IpSetDownloadError {
            get {
                return ResourceManager.GetString("Msg_IpSetDownloadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   センサーに設定されたIPアドレスが重複しています。以下の内容を確認してください。
        ///
        ///①センサーが他のPCと接続されていないか
        ///②センサー以外にネットワーク上のIPアドレスを使用している機器がないか に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_IpSetIpDuplicate {
            get {
                return ResourceManager.GetString("Msg_IpSetIpDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定が行われていない可能性があります。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_MigrationUnRegMode {
            get {
                return ResourceManager.GetString("Msg_MigrationUnRegMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   センサー接続画面で入力した値が
        ///IPアドレスの形式ではありません。
        ///IPアドレスは8bitの数値で入力してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_NotIpAddress {
            get {
                return ResourceManager.GetString("Msg_NotIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択しているプロジェクトファイルは次の言語リストに登録されていない言語{0}を使用しています。
        ///
        ///{1} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_PrjLanguageError {
            get {
                return ResourceManager.GetString("Msg_PrjLanguageError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択しているプロジェクトファイルの「プロジェクト名」が未入力です。
        ///プロジェクトファイルを開き直し、「プロジェクト名」を設定し直してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_PrjNameError {
            get {
                return ResourceManager.GetString("Msg_PrjNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   セクション「{0}」に定義されたキー「{1}」の値が不正です。
        ///{2} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_PrjSamplingError {
            get {
                return ResourceManager.GetString("Msg_PrjSamplingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   該当するファイルが見つからないため、処理を継続できません。
        ///ツールの起動先もしくは指定したフォルダ内にファイルが存在していることを確認してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Msg_Unavailable {
            get {
                return ResourceManager.GetString("Msg_Unavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   センサー {0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SensorTitle {
            get {
                return ResourceManager.GetString("SensorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CurTemp に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SLogHeader_CurTemp {
            get {
                return ResourceManager.GetString("SLogHeader_CurTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Datetime に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SLogHeader_Datetime {
            get {
                return ResourceManager.GetString("SLogHeader_Datetime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DevSt に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SLogHeader_DevSt {
            get {
                return ResourceManager.GetString("SLogHeader_DevSt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   InternalMaxTemp に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SLogHeader_InternalMaxTemp {
            get {
                return ResourceManager.GetString("SLogHeader_InternalMaxTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   InternalTemp に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SLogHeader_InternalTemp {
            get {
                return ResourceManager.GetString("SLogHeader_InternalTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MaxTemp に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SLogHeader_MaxTemp {
            get {
                return ResourceManager.GetString("SLogHeader_MaxTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sensor に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SLogHeader_Sensor {
            get {
                return ResourceManager.GetString("SLogHeader_Sensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Status に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SLogHeader_Status {
            get {
                return ResourceManager.GetString("SLogHeader_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Caution_B {
            get {
                object obj = ResourceManager.GetObject("St_Caution_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Caution_M {
            get {
                object obj = ResourceManager.GetObject("St_Caution_M", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Caution_S {
            get {
                object obj = ResourceManager.GetObject("St_Caution_S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Com_Error {
            get {
                object obj = ResourceManager.GetObject("St_Com_Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Com_Normal {
            get {
                object obj = ResourceManager.GetObject("St_Com_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Sensor_ComError {
            get {
                object obj = ResourceManager.GetObject("St_Sensor_ComError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Sensor_Error {
            get {
                object obj = ResourceManager.GetObject("St_Sensor_Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Sensor_KindError {
            get {
                object obj = ResourceManager.GetObject("St_Sensor_KindError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Sensor_PosDevError {
            get {
                object obj = ResourceManager.GetObject("St_Sensor_PosDevError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Sensor_TempRangeError {
            get {
                object obj = ResourceManager.GetObject("St_Sensor_TempRangeError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Warning_B {
            get {
                object obj = ResourceManager.GetObject("St_Warning_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap St_Warning_M {
            get {
                object obj = ResourceManager.GetObject("St_Warning_M", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   温度観測中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StMonitoring {
            get {
                return ResourceManager.GetString("StMonitoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StSetting {
            get {
                return ResourceManager.GetString("StSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   温度観測停止中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string StSuspended {
            get {
                return ResourceManager.GetString("StSuspended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自動しきい値設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_AutoThresholdSet {
            get {
                return ResourceManager.GetString("Word_AutoThresholdSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラースケール に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_ColorScale {
            get {
                return ResourceManager.GetString("Word_ColorScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   規定ゲートウェイ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_DefaultGateway {
            get {
                return ResourceManager.GetString("Word_DefaultGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   詳細を見る に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_Details {
            get {
                return ResourceManager.GetString("Word_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   センサー 内部 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_Internal {
            get {
                return ResourceManager.GetString("Word_Internal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_IpAddress {
            get {
                return ResourceManager.GetString("Word_IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最高温度 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_MaxTemp {
            get {
                return ResourceManager.GetString("Word_MaxTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サブネットマスク に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_SubnetMask {
            get {
                return ResourceManager.GetString("Word_SubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   センサー 温度単位 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Word_TempUnit {
            get {
                return ResourceManager.GetString("Word_TempUnit", resourceCulture);
            }
        }
    }
}
