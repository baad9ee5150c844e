/*
 * Draws a thermal map. Each short in values is a temperature in tenths of a degree and fills one
 * cell of a 32x32 grid stretched over a bitmap of the requested size. The cell's color is
 * interpolated along a blue, cyan, lime, yellow, red scale between scaleLower and scaleUpper.
 */
using System;
using System.Drawing;

namespace BravoLin.Utility
{
    /// <summary>
    /// セル温度(32x32)からサーモ画像を作成します。
    /// </summary>
    internal class HeatImageCreator
    {
        /// <summary>
        /// 1辺のセル数
        /// </summary>
        private const int CELL_LINE_NUM = 32;

        /// <summary>
        /// カラースケール(下限から上限の順)
        /// </summary>
        private static readonly Color[] scaleColors =
        {
            Color.Blue, Color.Cyan, Color.Lime, Color.Yellow, Color.Red
        };

        /// <summary>
        /// サーモ画像を作成します。値iは列(i % 32)、行(i / 32)のセルに回転無しで描画します。
        /// </summary>
        /// <param name="values">セル温度(温度 x 10)</param>
        /// <param name="size">画像サイズ</param>
        /// <param name="scaleLower">カラースケール下限(温度 x 10)</param>
        /// <param name="scaleUpper">カラースケール上限(温度 x 10)</param>
        /// <param name="unusedIndex">呼び出し元の意図が不明なため使用しない</param>
        /// <param name="unusedFlag">呼び出し元の意図が不明なため使用しない</param>
        public Image Create(short[] values, Size size, double scaleLower, double scaleUpper, int unusedIndex, bool unusedFlag)
        {
            // Each side is at least 1 because a zero-sized Bitmap throws ArgumentException.
            Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            // Float cell sizes let 32 cells span any width; for example, 100 pixels gives 3.125
            // pixels per cell.
            float cellW = (float)bmp.Width / CELL_LINE_NUM;
            float cellH = (float)bmp.Height / CELL_LINE_NUM;
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // At most 1024 values are drawn, and cells with no value keep the new bitmap's
                // transparent pixels.
                for (int i = 0; i < values.Length && i < CELL_LINE_NUM * CELL_LINE_NUM; i++)
                {
                    using (Brush brush = new SolidBrush(getColor(values[i], scaleLower, scaleUpper)))
                    {
                        g.FillRectangle(brush, (i % CELL_LINE_NUM) * cellW, (i / CELL_LINE_NUM) * cellH, cellW, cellH);
                    }
                }
            }
            return bmp;
        }

        /// <summary>
        /// 温度をカラースケールの色に変換します。(範囲外は上下限の色)
        /// </summary>
        private Color getColor(short value, double lower, double upper)
        {
            // For example, lower 200, upper 400 and value 325 give a rate of 0.625, which scales
            // by 4 to 2.5. That gives index 2 and t 0.5, blending lime and yellow to (127, 255,
            // 0). If upper is not above lower, every cell is blue.
            double rate = upper > lower ? (value - lower) / (upper - lower) : 0;
            rate = Math.Max(0, Math.Min(1, rate)) * (scaleColors.Length - 1);
            // At the upper limit the rate is exactly 4, so the index is held at 3 and t becomes 1,
            // giving pure red without reading past the array.
            int index = Math.Min((int)rate, scaleColors.Length - 2);
            double t = rate - index;
            Color s = scaleColors[index];
            Color e = scaleColors[index + 1];
            return Color.FromArgb(
                (int)(s.R + (e.R - s.R) * t),
                (int)(s.G + (e.G - s.G) * t),
                (int)(s.B + (e.B - s.B) * t));
        }
    }
}
