/*
 * Quadrilateral holds four vertices and a translucent colour, all drawn from the shared RndNumGen
 * when it is built. The first vertex falls anywhere in width by height, and the other three are
 * offset from it by less than half each dimension and clamped to the area, so the shape gathers
 * around its first corner. Mutate later nudges the colour channels and vertices in place, each
 * with a one-in-two chance, by bounded amounts with the same clamping.
 */
using System;
using System.Drawing;

namespace Polygons
{
    class Quadrilateral
    {
        private const int POINTS_SIZE = 4;
        private const int MIN_RGB = 0;
        private const int MAX_RGB = 255;
        /// <summary>
        /// GenerateColor picks alpha 50 to 129 since the upper bound is exclusive, while Mutate may
        /// raise it up to 130.
        /// </summary>
        private const int MIN_A = 50;
        private const int MAX_A = 130;
        private Point[] points;
        private Color color;

        /// <summary>
        /// Returns the stored array itself, so changes to its elements, as in Mutate, change this
        /// shape.
        /// </summary>
        public Point[] Points { get{return points;} }
        public Color Color { get{return color;} set{color=value;} }
        public Quadrilateral(int width, int height)
        {
            Console.WriteLine("in Quad Constructor");
            points = new Point[POINTS_SIZE];
            // A placeholder overwritten by GenerateColor below.
            color = new Color();
            Console.WriteLine("before GeneratePoints");
            GeneratePoints(width, height);
            Console.WriteLine(points);
            Console.WriteLine("after GeneratePoints");
            Console.WriteLine("before GenerateColor");
            GenerateColor();
            Console.WriteLine("after GenerateColor");
        }

        public void GeneratePoints(int width, int height)
        {
            int pointX = RndNumGen.Next(0, width);
            int pointY = RndNumGen.Next(0, height);
            points[0] = new Point(pointX, pointY);

            int resultX, resultY;
            for (int i=1; i < POINTS_SIZE; i++)
            {
                // For width 702 the offset is -351 to 350; from x 600 an offset of 300 gives 900,
                // clamped to 701.
                int minXrange = (-1 * (width / 2));
                int maxXrange = width / 2;
                int xOffset = RndNumGen.Next(minXrange, maxXrange);
                resultX = pointX + xOffset;
                // Clamping keeps every vertex inside 0..width-1, so vertices pushed past an edge
                // pile up along it.
                if (resultX < 0)
                {
                    resultX = 0;
                }
                else if (resultX >= width)
                {
                    resultX = width-1;
                }

                int minYrange = (-1 * (height / 2));
                int maxYrange = height / 2;
                int yOffset = RndNumGen.Next(minYrange, maxYrange);
                resultY = pointY + yOffset;
                if (resultY < 0)
                {
                    resultY = 0;
                }
                else if (resultY >= height)
                {
                    resultY = height-1;
                }

                points[i] = new Point(resultX, resultY);
            }

        }

        public void GenerateColor()
        {
            // Alpha 50..129 and each channel 0..254, as the upper bounds are exclusive.
            int a = RndNumGen.Next(MIN_A, MAX_A);
            int r = RndNumGen.Next(MIN_RGB, MAX_RGB);
            int g = RndNumGen.Next(MIN_RGB, MAX_RGB);
            int b = RndNumGen.Next(MIN_RGB, MAX_RGB);
            Color = Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// hueLimit and pointLimit are the largest shift per channel and per coordinate; 0 leaves
        /// values unchanged, and a negative limit makes Random.Next throw because its lower bound
        /// then exceeds the upper.
        /// </summary>
        public void Mutate(int width, int height, int pointLimit, int hueLimit)
        {
            int coinFlip;
            const int DIV = 2;

            // alpha hue shift
            coinFlip = RndNumGen.Next(DIV);
            int hueChange;
            int a;
            if (coinFlip == 0)
            {
                hueChange = RndNumGen.Next(-1 * hueLimit, hueLimit + 1);
                // With hueLimit 10, A 125 plus 8 gives 133, clamped to 130.
                a = Color.A + hueChange;
                if (a < MIN_A)
                {
                    a = MIN_A;
                }
                if (a > MAX_A)
                {
                    a = MAX_A;
                }
            }
            else
            {
                a = Color.A;
            }

            // red hue shift
            coinFlip = RndNumGen.Next(DIV);
            int r;
            if (coinFlip == 0)
            {
                hueChange = RndNumGen.Next(-1 * hueLimit, hueLimit + 1);
                r = Color.R + hueChange;
                if (r < MIN_RGB)
                {
                    r = MIN_RGB;
                }
                if (r > MAX_RGB)
                {
                    r = MAX_RGB;
                }
            }
            else
            {
                r = Color.R;
            }

            // green hue shift
            coinFlip = RndNumGen.Next(DIV);
            int g;
            if (coinFlip == 0)
            {
                hueChange = RndNumGen.Next(-1 * hueLimit, hueLimit + 1);
                g = Color.G + hueChange;
                if (g < MIN_RGB)
                {
                    g = MIN_RGB;
                }
                if (g > MAX_RGB)
                {
                    g = MAX_RGB;
                }
            }
            else
            {
                g = Color.G;
            }

            // blue hue shift
            coinFlip = RndNumGen.Next(DIV);
            int b;
            if (coinFlip == 0)
            {
                hueChange = RndNumGen.Next(-1 * hueLimit, hueLimit + 1);
                b = Color.B + hueChange;
                if (b < MIN_RGB)
                {
                    b = MIN_RGB;
                }
                if (b > MAX_RGB)
                {
                    b = MAX_RGB;
                }
            }
            else
            {
                b = Color.B;
            }

            // The colour is rebuilt even when no channel changed.
            Color = Color.FromArgb(a, r, g, b);
            int x, y;
            for (int i=0; i<POINTS_SIZE; i++)
            {
                // Each vertex is picked on its own; when picked, both its x and y shift.
                coinFlip = RndNumGen.Next(DIV);
                if (coinFlip==0)
                {
                    x = Points[i].X;
                    // Next(-pointLimit, pointLimit + 1) includes both ends: pointLimit 5 gives -5
                    // to 5.
                    int pointShift = RndNumGen.Next(-1 * pointLimit, pointLimit + 1);
                    x = x + pointShift;
                    // Below 0 becomes 0; width or above becomes width-1.
                    if (x < 0)
                    {
                        x = 0;
                    }
                    if (x >= width)
                    {
                        x = width - 1;
                    }

                    y = Points[i].Y;
                    pointShift = RndNumGen.Next(-1 * pointLimit, pointLimit + 1);
                    y = y + pointShift;
                    if (y < 0)
                    {
                        y = 0;
                    }
                    if (y >= height)
                    {
                        y = height - 1;
                    }

                    // Points hands back the array, so these element writes update the stored
                    // vertex in place.
                    Points[i].X = x;
                    Points[i].Y = y;
                }
            }
        }
    }
}
