/*
 * Provides shared Windows Forms helpers for resource lookup, DPI scaling, drawing control
 * backgrounds and checking text input. The scaling methods read one display factor, which
 * getScaleFactor measures on first use and caches in scaleFactor. The image builders route through
 * createImage, which sizes a bitmap to the control's client area (at least 1x1), fills it with a
 * brush and places an optional image with getAlignPoint. GetGraphicsStrPoint uses the same
 * placement routine for text. Status images and monitor text come from resource keys built from
 * Constants enum names, and both IPv4 checks share one regular expression.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BravoLin.Properties;

namespace BravoLin.Utility
{
    /// <summary>
    /// 画面表示、入力チェックの共通処理を提供します。
    /// </summary>
    internal static class ViewHelper
    {
        /// <summary>
        /// 画像サイズ種別
        /// </summary>
        public enum ImageSizeKind
        {
            Big,
            Middle
        }

        /// <summary>
        /// 文字列と画像の間隔
        /// </summary>
        private const int IMAGE_MARGIN = 4;

        /// <summary>
        /// 表示倍率(画面DPI / 96)
        /// </summary>
        private static float scaleFactor = 0;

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
            // GetString gives null for an unknown key, and that null is returned as is when no
            // argument keys are given.
            string str = Resources.ResourceManager.GetString(key, Resources.Culture);
            if (argKeys.Length == 0)
            {
                return str;
            }
            // Each argument key is itself looked up as a resource and inserted in order, so
            // GetResourceStr(k, "A", "B") fills {0} with the text of A and {1} with that of B. A
            // missing argument resource formats as empty text, but a missing main string makes
            // string.Format throw ArgumentNullException.
            return string.Format(str, argKeys.Select(k => (object)GetResourceStr(k)).ToArray());
        }

        /// <summary>
        /// リソース画像を取得します。
        /// </summary>
        public static Image GetResourceImage(string key)
        {
            // A missing key gives null, and a resource that is not an Image makes the cast throw
            // InvalidCastException.
            return (Image)Resources.ResourceManager.GetObject(key, Resources.Culture);
        }

        /// <summary>
        /// 表示倍率に合わせてコントロール(子を含む)のサイズ、位置、フォントを変更します。
        /// </summary>
        public static void SetScale(Control ctl)
        {
            // At 96 DPI the factor is 1 and nothing changes. Control.Scale moves and resizes the
            // control and its children but leaves fonts alone, so the font is enlarged separately,
            // and children without their own font inherit it. Nothing stops a second call, which
            // would scale everything again.
            float factor = getScaleFactor();
            if (factor != 1f)
            {
                ctl.Scale(new SizeF(factor, factor));
                ctl.Font = new Font(ctl.Font.FontFamily, ctl.Font.Size * factor, ctl.Font.Style);
            }
        }

        /// <summary>
        /// 表示倍率に合わせてDataGridViewの行高、列幅、ヘッダ高を変更します。
        /// </summary>
        public static void SetScaleDataGridView(DataGridView dgv)
        {
            float factor = getScaleFactor();
            if (factor != 1f)
            {
                // Only the template changes, so rows added afterwards get the new height. The int
                // cast truncates: 23 × 1.25 = 28.75 becomes 28.
                dgv.RowTemplate.Height = (int)(dgv.RowTemplate.Height * factor);
                dgv.ColumnHeadersHeight = (int)(dgv.ColumnHeadersHeight * factor);
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    column.Width = (int)(column.Width * factor);
                }
            }
        }

        /// <summary>
        /// ラベルの背景をグラデーションにします。
        /// </summary>
        public static void SetGradation(Label lbl, Color start, Color end, Image image = null, ContentAlignment imageAlign = ContentAlignment.MiddleCenter)
        {
            // The gradient and image are drawn into a bitmap of the label's current client size,
            // so a later resize does not stretch it.
            lbl.Image = CreateGradationImage(lbl, start, end, image, imageAlign, Point.Empty);
        }

        /// <summary>
        /// 表示倍率に合わせた画像を作成します。
        /// </summary>
        public static Image ConvertScaleImage(Image image)
        {
            if (image == null)
            {
                return null;
            }
            float factor = getScaleFactor();
            // A new bitmap is made even at factor 1. For example, a 16x16 image at 144 DPI (factor
            // 1.5) becomes 24x24, and the casts drop fractions.
            return ResizeImage(image, new Size((int)(image.Width * factor), (int)(image.Height * factor)));
        }

        /// <summary>
        /// 背景色で塗りつぶし、画像を配置したコントロールサイズの画像を作成します。
        /// </summary>
        public static Bitmap CreateGraphicsImage(Control ctl, Color backColor, Image image, ContentAlignment imageAlign, Point imageOffset)
        {
            // The brush is disposed after createImage has drawn with it, and the returned bitmap
            // belongs to the caller.
            using (Brush brush = new SolidBrush(backColor))
            {
                return createImage(ctl, brush, image, imageAlign, imageOffset);
            }
        }

        /// <summary>
        /// 背景をグラデーション(上から下)にし、画像を配置したコントロールサイズの画像を作成します。
        /// </summary>
        public static Bitmap CreateGradationImage(Control ctl, Color start, Color end, Image image, ContentAlignment imageAlign, Point imageOffset)
        {
            // The gradient rectangle matches the bitmap size, so the start color is at the top row
            // and the end color at the bottom row.
            Rectangle rect = new Rectangle(Point.Empty, getImageSize(ctl));
            using (Brush brush = new LinearGradientBrush(rect, start, end, LinearGradientMode.Vertical))
            {
                return createImage(ctl, brush, image, imageAlign, imageOffset);
            }
        }

        /// <summary>
        /// 文字列の描画位置を取得します。左寄せの場合は画像と重ならない位置にします。
        /// </summary>
        public static Point GetGraphicsStrPoint(Control ctl, Graphics g, string text, ContentAlignment textAlign, Font font, Image image)
        {
            // Size.Ceiling rounds the measured float size up, so the text is not clipped.
            Size textSize = Size.Ceiling(g.MeasureString(text, font));
            // Text sits IMAGE_MARGIN (4) pixels from the edges it is aligned to, or is centered on
            // an axis aligned to the middle or center.
            Point point = getAlignPoint(ctl.ClientSize, textSize, textAlign, IMAGE_MARGIN);
            bool isLeft = textAlign == ContentAlignment.TopLeft || textAlign == ContentAlignment.MiddleLeft || textAlign == ContentAlignment.BottomLeft;
            if (image != null && isLeft)
            {
                // With a zero offset, createImage draws a left-aligned image at the left edge with
                // no margin. For a 16-pixel image the text therefore starts at 4 + 16 + 4 = 24.
                point.X += image.Width + IMAGE_MARGIN;
            }
            return point;
        }

        /// <summary>
        /// 指定サイズの画像を作成します。
        /// </summary>
        public static Image ResizeImage(Image image, Size size)
        {
            // new Bitmap(image, size) scales the whole image to the given size.
            return image == null ? null : new Bitmap(image, size);
        }

        /// <summary>
        /// 注意警告状態の画像を取得します。(状態無しはnull)
        /// </summary>
        public static Image GetCautionImage(Constants.CautionStatus st, ImageSizeKind size)
        {
            // Any value other than Big selects the middle size.
            string sizeStr = size == ImageSizeKind.Big ? "_B" : "_M";
            switch (st)
            {
                // Each Pre state shares the image of its full state; for example, PreWarning with
                // Middle gives "St_Warning_M". None and Normal, both 0, fall through to default.
                case Constants.CautionStatus.Caution:
                case Constants.CautionStatus.PreCaution:
                    return GetResourceImage("St_Caution" + sizeStr);
                case Constants.CautionStatus.Warning:
                case Constants.CautionStatus.PreWarning:
                    return GetResourceImage("St_Warning" + sizeStr);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 通信状態の画像を取得します。(状態無しはnull)
        /// </summary>
        public static Image GetComImage(Constants.ComStatus st)
        {
            // The enum name becomes part of the key, for example "St_Com_Normal", so renaming a
            // member changes the resource looked up.
            return st == Constants.ComStatus.None ? null : GetResourceImage("St_Com_" + st);
        }

        /// <summary>
        /// センサー状態の画像を取得します。(異常無しはnull)
        /// </summary>
        public static Image GetSensorImage(Constants.SensorStatus st)
        {
            // The comparison with None also catches Normal, which shares 0. Any other value uses
            // its name, so TempRangeError gives "St_Sensor_TempRangeError".
            return st == Constants.SensorStatus.None ? null : GetResourceImage("St_Sensor_" + st);
        }

        /// <summary>
        /// 監視状態の表示文字列を取得します。
        /// </summary>
        public static string GetMonitorStStr(Constants.CtlDeviceMonitorStatus st)
        {
            // For example, Suspended looks up "StSuspended".
            return st == Constants.CtlDeviceMonitorStatus.None ? string.Empty : GetResourceStr("St" + st);
        }

        /// <summary>
        /// 文字数が上限を超えているかを判定します。
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="max">最大文字数</param>
        /// <param name="cut">上限までに切り詰めた文字列</param>
        public static bool IsStrLengthOver(string str, int max, out string cut)
        {
            // A null str throws. For example, "abcdef" with max 4 returns true and cut "abcd",
            // while a string of exactly max characters is not over.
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
            // The pattern allows no leading zeros, so a part such as "001" fails unless the text
            // went through ZeroSuppressIpAddress first.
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
            // A run of zeros is removed only at the start of a part and only when another digit
            // follows, so "000" keeps one zero and "010" becomes "10". The text is not otherwise
            // checked.
            return Regex.Replace(str, @"(?<=^|\.)0+(?=\d)", string.Empty);
        }
    

        /// <summary>
        /// 表示倍率(画面DPI / 96)を取得します。
        /// </summary>
        private static float getScaleFactor()
        {
            // Zero means the factor has not been measured yet. The DPI is read once from a screen
            // Graphics and then reused, so 120 DPI gives 1.25 and later DPI changes are not seen.
            if (scaleFactor == 0)
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    scaleFactor = g.DpiX / 96f;
                }
            }
            return scaleFactor;
        }

        /// <summary>
        /// 画像作成に使用するコントロールのサイズを取得します。(最小1x1)
        /// </summary>
        private static Size getImageSize(Control ctl)
        {
            // A Bitmap rejects a zero width or height, which a hidden or collapsed control can
            // report.
            return new Size(Math.Max(1, ctl.ClientSize.Width), Math.Max(1, ctl.ClientSize.Height));
        }

        /// <summary>
        /// 背景を塗りつぶし、画像を配置したコントロールサイズの画像を作成します。
        /// </summary>
        private static Bitmap createImage(Control ctl, Brush back, Image image, ContentAlignment imageAlign, Point imageOffset)
        {
            Size size = getImageSize(ctl);
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The whole bitmap is filled first, so the image is drawn over the background.
                g.FillRectangle(back, new Rectangle(Point.Empty, size));
                if (image != null)
                {
                    // A margin of 0 lets an edge-aligned image touch the edge, and imageOffset is
                    // added after alignment.
                    Point point = getAlignPoint(size, image.Size, imageAlign, 0);
                    // The image is drawn at its own pixel size, not stretched, and any part
                    // outside the bitmap is clipped.
                    g.DrawImage(image, point.X + imageOffset.X, point.Y + imageOffset.Y, image.Width, image.Height);
                }
            }
            return bmp;
        }

        /// <summary>
        /// 配置種別に従い、領域内に要素を配置する左上位置を取得します。
        /// </summary>
        /// <param name="margin">端に寄せる場合の端からの間隔</param>
        private static Point getAlignPoint(Size area, Size item, ContentAlignment align, int margin)
        {
            // Centered is the default on both axes. Integer division truncates toward zero, so an
            // item larger than the area gets a negative position: area 10 and item 15 give -2.
            int x = (area.Width - item.Width) / 2;
            int y = (area.Height - item.Height) / 2;
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    x = margin;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    // For example, area 100, item 30 and margin 4 give x = 66.
                    x = area.Width - item.Width - margin;
                    break;
            }
            // Separate switches resolve the horizontal and vertical axes, so each of the nine
            // alignments combines one choice per axis, and the Middle alignments keep the centered
            // y.
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    y = margin;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    y = area.Height - item.Height - margin;
                    break;
            }
            return new Point(x, y);
        }
    }
}
