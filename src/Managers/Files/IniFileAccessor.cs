/*
 * Holds an INI file as a map from section name to a map of key to value. read fills the map, the
 * protected indexer gets and sets values, and write saves the whole map back, by default to the
 * path remembered by the last read. Subclasses call read with a path, pull values by section and
 * key, set new ones and then call write. Blank lines and lines starting with ';' or '#' are
 * skipped, and a line that is neither a section header nor key=value is dropped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

namespace BravoLin.Managers.Files
{
    /// <summary>
    /// Iniファイルの読み書きを行うクラスです。
    /// </summary>
    public class IniFileAccessor
    {
        /// <summary>
        /// ini読み込み用の正規表現
        /// </summary>
        private const string SECTION_PATTERN = "^\\s*\\[(?<section>[^\\]]+)\\].*$";
        /// <summary>
        /// A key is everything before the first '='. The lazy value stops before an optional
        /// comment that begins with whitespace and then ';'. For "Name = Line1 ; main" the key
        /// trims to "Name" and the value to "Line1", while "a=b;c" keeps "b;c" as its value.
        /// </summary>
        private const string KEY_PATTERN = "^\\s*(?<key>[^=]+)=(?<value>.*?)(\\s+;(?<comment>.*))?$";

        /// <summary>
        /// ファイルパス
        /// </summary>
        protected string filePath = string.Empty;

        /// <summary>
        /// ファイル内容
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> contents =
            new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// セクション用正規表現
        /// </summary>
        private readonly Regex sectionRegex =
            new Regex(
                SECTION_PATTERN,
                RegexOptions.Singleline | RegexOptions.CultureInvariant);

        /// <summary>
        /// キー用正規表現
        /// </summary>
        private readonly Regex keyRegex =
            new Regex(
                KEY_PATTERN,
                RegexOptions.Singleline | RegexOptions.CultureInvariant);

        /// <summary>
        /// データ取得プロパティー
        /// </summary>
        /// <param name="section">セクション</param>
        /// <param name="key">キー</param>
        /// <param name="defaultvalue">デフォルト値</param>
        /// <returns>キーに対する値</returns>
        protected string this[
            string section, string key, string defaultvalue = null]
        {
            get
            {
                // The lookup returns the stored value when both the section and the key exist,
                // otherwise defaultvalue, otherwise an empty string.
                string ret = string.Empty;

                // デフォルト値設定
                if (defaultvalue != null)
                {
                    ret = defaultvalue;
                }

                // キーに対する値を取得
                if (this.contents.ContainsKey(section) &&
                    this.contents[section].ContainsKey(key))
                {
                    return this.contents[section][key];
                }

                // デフォルト値を返却
                return ret;
            }

            set
            {
                // The first key set in a section creates that section's map. Setting an existing
                // key overwrites it, so when a file repeats a key, the last one read wins.
                // Sections and keys are matched case-sensitively.
                if (this.contents.ContainsKey(section))
                {
                    this.contents[section][key] = value;
                }
                else
                {
                    this.contents.Add(
                        section, new Dictionary<string, string> { { key, value } });
                }
            }
        }

        /// <summary>
        /// ファイル読み込み
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>読み込み結果</returns>
        protected bool read(string path)
        {
            bool ret = true;

            try
            {
                // ファイルパス
                this.filePath = path;

                // ファイル内容
                string curSection = string.Empty;
                // Earlier content is discarded, and the path was stored before the existence
                // check. So even a failed read sets the path that a later write without arguments
                // uses.
                this.contents =
                    new Dictionary<string, Dictionary<string, string>>();

                // ファイルを開く
                if (File.Exists(this.filePath))
                {
                    using (StreamReader reader = new StreamReader(
                        this.filePath, Encoding.UTF8))
                    {
                        string data;
                        // Keys that come before any section header are stored under the empty
                        // section name.
                        while ((data = reader.ReadLine()) != null)
                        {
                            // 空行、コメント行
                            if (this.isEmptyOrComment(data))
                            {
                                continue;
                            }

                            Match match = this.sectionRegex.Match(data);
                            if (match.Success)
                            {
                                // セクション名抽出
                                curSection = match.Groups["section"].Value.Trim();
                            }
                            else
                            {
                                // キー抽出
                                Match kmatch = this.keyRegex.Match(data);
                                if (kmatch.Success)
                                {
                                    this[curSection,
                                        kmatch.Groups["key"].Value.Trim()] =
                                        kmatch.Groups["value"].Value.Trim();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A missing file gives false with an empty content map. An exception partway
                    // through also gives false, but keeps the keys read up to that point.
                    ret = false;
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// ファイル書き込み
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>書き込み結果</returns>
        protected bool write(string path = null)
        {
            bool ret = true;

            try
            {
                // ファイルパス
                string filePath = this.filePath;
                // The given path is used for this write only and is not stored, so later calls
                // without a path still go to the file last read.
                if (path != null)
                {
                    filePath = path;
                }

                // ファイルを開く
                using (StreamWriter sw = new StreamWriter(
                    filePath, false, Encoding.UTF8))
                {
                    // The file is rewritten whole: each section as a header, then its keys as
                    // key=value, then a blank line, so comments from the read file are lost. With
                    // no stored path and none passed, the StreamWriter constructor throws and
                    // false is returned.
                    foreach (string sect in this.contents.Keys)
                    {
                        // セクション名
                        sw.WriteLine("[{0}]", sect);

                        // セクション内情報
                        foreach (var kv in this.contents[sect])
                        {
                            sw.WriteLine("{0}={1}", kv.Key, kv.Value);
                        }

                        // 最終行の改行調整
                        sw.WriteLine(string.Empty);
                    }
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 空行またはコメント行かを判定
        /// </summary>
        /// <param name="str">行の文字列</param>
        /// <returns>True:空行またはコメント行</returns>
        private bool isEmptyOrComment(string str)
        {
            // The line is trimmed first, so an indented "; note" still counts as a comment.
            string buf = str.Trim();

            // 空行
            if (buf == string.Empty)
            {
                return true;
            }

            // コメント行
            if (buf.StartsWith(";") || buf.StartsWith("#"))
            {
                return true;
            }

            return false;
        }
    }
}
