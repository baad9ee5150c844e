using System;
using System.Globalization;
using BravoLin.Utility;
using System.IO;

namespace BravoLin.Managers.Files
{
    /// <summary>
    /// 構成情報を管理するクラスです。
    /// </summary>
    public class ConfigManager : IniFileAccessor
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        private const string FILE_NAME = "app.ini";

        /// <summary>
        /// [AppConfig]
        /// </summary>
        private const string SECTION_APP_CONFIG = "AppConfig";

        /// <summary>
        /// "Language"
        /// </summary>
        private const string KEY_LANGUAGE = "Language";

        /// <summary>
        /// 本ツールの言語を取得、設定します。
        /// </summary>
        public Constants.LanguageKind LngKind
        {
            get; set;
        }

        /// <summary>
        /// 本ツールの言語設定にエラーがあるか。
        /// </summary>
        public bool IsLngKindError
        {
            get; set;
        }

        /// <summary>
        /// singleton
        /// </summary>
        private static ConfigManager singleInstance =
            new ConfigManager();

        /// <summary>
        /// インスタンスを返却します。
        /// </summary>
        /// <returns>generatorオブジェクト</returns>
        public static ConfigManager GetInstance()
        {
            return singleInstance;
        }

        /// <summary>
        /// 設定情報を読み込みます。
        /// </summary>
        /// <returns>読み込み結果</returns>
        public bool Load()
        {
            // Cleared first, so a later successful load does not leave the error from an earlier
            // failed one.
            IsLngKindError = false;
            // パス
            string configPath = Path.Combine(Constants.GetConfigPath(), FILE_NAME);
            bool res = read(configPath);
            if (res)
            {
                // 言語区分
                Constants.LanguageKind kind;
                // The value is matched against the enum names. A missing key yields an empty
                // string, which fails the parse and sends the load into the fallback below, as does
                // a number that names no language.
                if (Enum.TryParse(this[SECTION_APP_CONFIG, KEY_LANGUAGE], out kind)
                    && Enum.IsDefined(typeof(Constants.LanguageKind), kind))
                {
                    this.LngKind = kind;
                }
                else
                {
                    res = false;
                }
            }

            // ロードに失敗していた場合はデフォルト値を適用する。
            if (!res)
            {
                this.LngKind = getCurrentLanguage();
                // ファイルがある場合はエラー
                if (File.Exists(configPath))
                {
                    IsLngKindError = true;
                }
            }

            return res;
        }

        /// <summary>
        /// 設定情報を書き込みます。
        /// </summary>
        public bool Save()
        {
            // Only this key is written, but the rest of the loaded contents are written back too,
            // so other sections survive a save.
            this[SECTION_APP_CONFIG, KEY_LANGUAGE] = this.LngKind.ToString();

            return write();
        }

        /// <summary>
        /// 現在の言語を取得します。
        /// </summary>
        /// <returns>言語区分</returns>
        private Constants.LanguageKind getCurrentLanguage()
        {
            Constants.LanguageKind kind = Constants.LanguageKind.EN;

            // ja-JPのような感じで取得されるので言語部分を取得する必要がある
            string[] lngs = CultureInfo.CurrentCulture.Name.Split('-');
            foreach (string lng in lngs)
            {
                Constants.LanguageKind curKind;
                if (Enum.TryParse(lng.ToUpper(), out curKind))
                {
                    kind = curKind;
                    break;
                }
            }

            return kind;
        }
    }
}
