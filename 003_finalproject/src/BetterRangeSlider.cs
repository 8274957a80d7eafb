/*
 * Draws a horizontal track with two draggable thumbs that split the range Minimum to Maximum into
 * three parts. Painting and hit testing both turn values into pixels with ValueToX, and dragging
 * turns pixels back into values with XToValue, so each thumb is grabbed where it is drawn. Mouse
 * down picks a thumb, mouse move updates its value and raises ValuesChanged, and mouse up writes
 * the three part sizes into the hosting SelectParams form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace final_project
{
    public class BetterRangeSlider : Control
    {
        private const int ThumbWidth = 10;
        private const int MarginSide = 15;

        public float Minimum { get; set; } = 0;
        public float Maximum { get; set; } = 100;
        public float SelectedMin { get; set; } = 20;
        public float SelectedMax { get; set; } = 80;
        public int TickFrequency { get; set; } = 10;

        private bool isDraggingMin = false;
        private bool isDraggingMax = false;

        public event EventHandler ValuesChanged;

        public BetterRangeSlider()
        {
            DoubleBuffered = true;
            Height = 50;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int centerY = Height / 2;

            // track line
            g.DrawLine(Pens.Silver, MarginSide, centerY, Width - MarginSide, centerY);

            // minor ticks
            for (float i = Minimum; i <= Maximum; i += TickFrequency)
            {
                float x = ValueToX(i);
                g.DrawLine(Pens.Gray, x, centerY + 5, x, centerY + 12);
            }

            float minX = ValueToX(SelectedMin);
            float maxX = ValueToX(SelectedMax);

            // range highlight
            using (Brush brush = new SolidBrush(Color.FromArgb(100, Color.SkyBlue)))
                g.FillRectangle(brush, minX, centerY - 3, maxX - minX, 6);

            // thumbs
            RectangleF minThumb = new RectangleF(minX - 5, centerY - ThumbWidth, 10, 20);
            RectangleF maxThumb = new RectangleF(maxX - 5, centerY - ThumbWidth, 10, 20);
            g.FillRectangle(Brushes.RoyalBlue, minThumb);
            g.DrawRectangle(Pens.DarkBlue, Rectangle.Round(minThumb));
            g.FillRectangle(Brushes.Crimson, maxThumb);
            g.DrawRectangle(Pens.DarkRed, Rectangle.Round(maxThumb));
        }

        /// <summary>
        /// Linear map inside a 15-pixel margin on each side: with Width 230 the usable span is 200,
        /// so value 20 in 0 to 100 lands at 15 + 200 * 20 / 100 = 55.
        /// </summary>
        private float ValueToX(float value)
        {
            return MarginSide + (Width - 2 * MarginSide) * (value - Minimum) / (Maximum - Minimum);
        }

        private float XToValue(int x)
        {
            float value = Minimum + ((x - MarginSide) / (float)(Width - 2 * MarginSide)) * (Maximum - Minimum);
            // Clamping keeps a drag past either end of the track at Minimum or Maximum.
            return Math.Max(Minimum, Math.Min(Maximum, value));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            float minX = ValueToX(SelectedMin);
            float maxX = ValueToX(SelectedMax);

            // A press within 10 pixels of a thumb's centre grabs it; the min thumb is tested
            // first, so it wins when the two thumbs overlap.
            if (Math.Abs(e.X - minX) < ThumbWidth)
                isDraggingMin = true;
            else if (Math.Abs(e.X - maxX) < ThumbWidth)
                isDraggingMax = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (isDraggingMin)
            {
                // Each thumb is clamped against the other, so dragging never pushes SelectedMin
                // past SelectedMax or SelectedMax below SelectedMin.
                SelectedMin = Math.Min(XToValue(e.X), SelectedMax);
                Invalidate();
                ValuesChanged?.Invoke(this, EventArgs.Empty);
            }
            else if (isDraggingMax)
            {
                SelectedMax = Math.Max(XToValue(e.X), SelectedMin);
                Invalidate();
                ValuesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            isDraggingMin = isDraggingMax = false;
            // Runs on every release, even when no drag happened; the cast requires the slider to
            // sit on a SelectParams form.
            SelectParams form = (SelectParams)this.FindForm();

            int newBest = (int)SelectedMin;
            form.tbxBest.Text = newBest.ToString();
            int newMutants = (int)(SelectedMax - SelectedMin);
            form.tbxMutants.Text = newMutants.ToString();
            // Crossovers take whatever remains, so the three counts add up to Maximum when it is a
            // whole number: with Maximum 100, SelectedMin 20.7 and SelectedMax 80.3, best is 20,
            // mutants (int)59.6 = 59 and crossovers 100 - 20 - 59 = 21.
            int newCross = (int)(Maximum - newBest - newMutants);
            form.tbxCrossovers.Text = newCross.ToString();
        }
    }
}
