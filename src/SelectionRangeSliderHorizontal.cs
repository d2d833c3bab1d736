/*
 * A self-painting WinForms control: setting any of its six properties repaints it. OnPaint maps
 * every value to a pixel column through toX. It then draws the bar, the filled selection, the
 * optional detent line and the position marker, in that order, so the marker ends up on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLio
{
    /// <summary>
    /// Horizontal range slider used by the calibration panel: the bar spans Min..Max,
    /// the selected (calibrated) range SelectedMin..SelectedMax is filled, Value marks the
    /// live position of the control and Value2 the reverse thrust detent (-1 = none).
    /// </summary>
    public class SelectionRangeSliderHorizontal : Control
    {
        private int min = 0;
        private int max = 100;
        private int selectedMin = 0;
        private int selectedMax = 100;
        private int value = 50;
        private int value2 = -1;

        public SelectionRangeSliderHorizontal()
        {
            // UserPaint with double buffering makes the control draw everything itself into an
            // off-screen buffer; ResizeRedraw repaints on every size change.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Min { get { return min; } set { min = value; Invalidate(); } }
        public int Max { get { return max; } set { max = value; Invalidate(); } }
        public int SelectedMin { get { return selectedMin; } set { selectedMin = value; Invalidate(); } }
        public int SelectedMax { get { return selectedMax; } set { selectedMax = value; Invalidate(); } }
        public int Value { get { return value; } set { this.value = value; Invalidate(); } }
        public int Value2 { get { return value2; } set { value2 = value; Invalidate(); } }

        private int toX(int v)
        {
            if (max <= min)
                return 0;
            // Linear map with clamping: Min 0, Max 100 and Width 201 put 50 at (50 * 200) / 100 =
            // 100. The long product cannot overflow, and Max <= Min returns column 0 before any
            // division by zero.
            int x = (int)((long)(v - min) * (Width - 1) / (max - min));
            return Math.Max(0, Math.Min(Width - 1, x));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int barTop = Height / 3;
            int barHeight = Height / 3;
            g.FillRectangle(Brushes.LightGray, 0, barTop, Width - 1, barHeight);
            // Ordering the pair lets a selection whose SelectedMin exceeds SelectedMax still fill.
            int left = toX(Math.Min(selectedMin, selectedMax));
            int right = toX(Math.Max(selectedMin, selectedMax));
            // At least one pixel wide, so an empty selection stays visible.
            g.FillRectangle(Brushes.SteelBlue, left, barTop, Math.Max(1, right - left), barHeight);
            g.DrawRectangle(Pens.Gray, 0, barTop, Width - 1, barHeight);
            if (value2 >= 0)
            {
                int xDetent = toX(value2);
                g.DrawLine(Pens.Red, xDetent, 0, xDetent, Height - 1);
            }
            int x = toX(value);
            g.FillPolygon(Brushes.Black, new Point[] { new Point(x - 5, 0), new Point(x + 5, 0), new Point(x, barTop) });
            g.DrawLine(Pens.Black, x, barTop, x, barTop + barHeight);
        }
    }
}
