/*
 * Draws a ring gauge of 40 short arc ticks with GDI+, coloring a share of them by where a value
 * sits between a minimum and maximum. GetBarRectangle gives the arc rectangle, and DrawBar paints
 * three layers in order: a faint base ring, light gray empty ticks, then colored filled ticks.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace GPSLog
{
    public class NDialChartBar : GP_Base
    {
        /// <summary>
        /// 计算绘制进度条所需的矩形区域
        /// </summary>
        /// <param name="bounds"></param>
        /// <param name="barWidth">进度条宽度</param>
        /// <returns></returns>
        public static RectangleF GetBarRectangle(Rectangle bounds, int barWidth)
        {
            // For bounds 100×100 and barWidth 10, the outer rectangle is (6, 6, 90, 90) and
            // inflating by -5 gives (11, 11, 80, 80); a width of 11 also inflates by -5.
            RectangleF staticRect = GetOuterRectang(bounds, barWidth);
            return RectangleF.Inflate(staticRect, -(barWidth) / 2, -(barWidth) / 2);
        }
        private static RectangleF GetOuterRectang(Rectangle bounds, int barWidth)
        {
            // Position comes only from barWidth; bounds adds just width and height.
            int xPos = barWidth / 2 + 1;
            int yPos = barWidth / 2 + 1;
            RectangleF rectF = new RectangleF(xPos, yPos, bounds.Width - barWidth, bounds.Height - barWidth);

            return rectF;
        }

        /// <summary>
        /// 绘制实体状态
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="bounds"></param>
        /// <param name="barWidth"></param>
        /// <param name="BarColor"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <param name="value"></param>
        public static void DrawBar(Graphics gfx, Rectangle bounds, int barWidth, Color BarColor, float minValue, float maxValue, float value)
        {
            gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float startAngle = 90f;
            // Ticks sit 9 degrees apart from 90, measured clockwise; each arc's sweep, 360 / 40 -
            // 10 in integer math, is -1 degree.
            float sweepAngle = 360.0f / 40.0f;

            // 画整体进度条
            #region 底层
            using (Brush baseBrush = new SolidBrush(Color.FromArgb(64, Color.DarkGray)))
            {
                for (int i = 0; i < 40; i++)
                {
                    using (Pen basePen = new Pen(baseBrush, barWidth - 4.0f))
                    {
                        float curAngle = startAngle + i * sweepAngle;
                        gfx.DrawArc(basePen, GetBarRectangle(bounds, barWidth), curAngle, 360 / 40 - 10);
                    }
                }
            }
            #endregion
            // 画实体进度条
            #region
            int level = (int)((value - minValue) / (maxValue - minValue) * 34);

            // level is the truncated share of 34; min 0, max 4 and value 2 give 17. maxValue must
            // differ from minValue.
            using (Pen grayPen = new Pen(Color.FromArgb(228, 228, 228), barWidth - 4.0f))
            {
                // Ticks 0 through 34 - level turn gray; ticks 35 to 39 keep only the base ring. A
                // value below the minimum makes level negative, so no tick gets colored.
                for (int i = 0; i <= 34 - level; i++)
                {
                    float curAngle = startAngle + i * sweepAngle;
                    gfx.DrawArc(grayPen, GetBarRectangle(bounds, barWidth), curAngle, 360 / 40 - 10);
                }
            }
            using (Brush valueBrush = new SolidBrush(Color.FromArgb(255, BarColor)))
            {
                // Level + 1 ticks are colored, and the first repaints the last gray one; level 17
                // colors ticks 17 to 34. Above the maximum, gray draws nothing and colored ticks
                // start at negative indices.
                for (int i = 34 - level; i <= 34; i++)
                {
                    using (Pen valuePen = new Pen(valueBrush, barWidth))
                    {
                        float curAngle = startAngle + i * sweepAngle;
                        gfx.DrawArc(valuePen, GetBarRectangle(bounds, barWidth), curAngle, 360 / 40 - 10);
                    }
                }
            }
            #endregion

        }
        /// <summary>
        /// 绘制进度条
        /// </summary>
        /// <param name="gfx"></param>
        /// <param name="color"></param>
        /// <param name="bounds"></param>
        /// <param name="barWidth"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <param name="value"></param>
        public void DrawBar(Graphics gfx, Color color, Rectangle bounds, int barWidth, float minValue, float maxValue, float value)
        {
            // The static overload takes the color after barWidth.
            DrawBar(gfx, bounds, barWidth, color, minValue, maxValue, value);
        }
    }
}
