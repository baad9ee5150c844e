using System;
using System.Linq;
using System.Text.RegularExpressions;
using BravoLin.Properties;

namespace BravoLin.Utility
{
    /// <summary>
    /// 画面表示、入力チェックの共通処理を提供します。
    /// </summary>
    internal static class ViewHelper
    {
        /// <summary>
        /// IPv4形式(0～255の数値4つ)の正規表現
        /// </summary>
        private static readonly Regex ipv4Regex = new Regex(
            @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$");

        /// <summary>
        /// リソース文字列を取得します。引数キーを指定した場合は、そのリソース文字列を埋め込みます。
        /// </summary>
        /// <param name="key">リソースキー</param>
        /// <param name="argKeys">埋め込むリソースのキー</param>
        public static string GetResourceStr(string key, params string[] argKeys)
        {
            string str = Resources.ResourceManager.GetString(key, Resources.Culture);
            if (argKeys.Length == 0)
            {
                return str;
            }
            return string.Format(str, argKeys.Select(k => (object)GetResourceStr(k)).ToArray());
        }

        /// <summary>
        /// 文字数が上限を超えているかを判定します。
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="max">最大文字数</param>
        /// <param name="cut">上限までに切り詰めた文字列</param>
        public static bool IsStrLengthOver(string str, int max, out string cut)
        {
            bool isOver = str.Length > max;
            cut = isOver ? str.Substring(0, max) : str;
            return isOver;
        }

        /// <summary>
        /// IPアドレスまたはデフォルトゲートウェイの形式かを判定します。
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="isIpAddress">true:IPアドレス(0.0.0.0、255.255.255.255は不可) false:デフォルトゲートウェイ</param>
        public static bool IsIpDefaultGatewayRegex(string str, bool isIpAddress)
        {
            if (!ipv4Regex.IsMatch(str))
            {
                return false;
            }
            return !isIpAddress || (str != "0.0.0.0" && str != "255.255.255.255");
        }

        /// <summary>
        /// サブネットマスクの形式(上位から連続した1のビット)かを判定します。
        /// </summary>
        public static bool IsSubnetMaskRegex(string str)
        {
            if (!ipv4Regex.IsMatch(str))
            {
                return false;
            }
            uint inv = ~str.Split('.').Aggregate(0u, (m, s) => (m << 8) | uint.Parse(s));
            return (inv & (inv + 1)) == 0;
        }

        /// <summary>
        /// IPアドレスの各値の先頭の0を取り除きます。(例："192.168.001.010" → "192.168.1.10")
        /// </summary>
        public static string ZeroSuppressIpAddress(string str)
        {
            return Regex.Replace(str, @"(?<=^|\.)0+(?=\d)", string.Empty);
        }
    }
}
