/*
 * Builds a triangle with three random vertices inside a width by height area and a random ARGB
 * color, which Individual fills onto its bitmap.
 */
using System.Drawing;

namespace Scoring
{
    class Triangle
    {
        // used to set consistent size constraints
        private const int POINTS_SIZE = 3;
        private const int MIN_ARGB = 0;
        private const int MAX_ARGB = 255;
        private Point[] points;
        private Color color;
        public Point[] Points {
            get { return points; }
        }
        public Color Color {
            get { return color; }
            set { color = value; }
        }

        public Triangle(int width, int height)
        {
            points = new Point[POINTS_SIZE];
            // Placeholder value until GenerateColor overwrites it.
            color = new Color();
            GeneratePoints(width, height);
            GenerateColor();
        }

        // generate three different points corresponding to the bounds of the width and height
        public void GeneratePoints(int width, int height)
        {
          for(int i=0; i < POINTS_SIZE; i++)
            {
                // The upper bound of Next is exclusive, so coordinates run from 0 to width-1,
                // staying inside a bitmap of that size; points may repeat.
                int pointX = RndNumGen.Next(0, width);
                int pointY = RndNumGen.Next(0, height);
                points[i] = new Point(pointX, pointY);
            }           
        }

        // generate a random alpha r g b
        public void GenerateColor()
        {
            // Because the upper bound is exclusive, each channel falls in 0 to 254, so 255 and
            // full opacity never occur.
            int alpha = RndNumGen.Next(MIN_ARGB, MAX_ARGB);
            int red = RndNumGen.Next(MIN_ARGB, MAX_ARGB);
            int green = RndNumGen.Next(MIN_ARGB, MAX_ARGB);
            int blue = RndNumGen.Next(MIN_ARGB, MAX_ARGB);

            Color = Color.FromArgb(alpha, red, green, blue);
        }
    }
}
