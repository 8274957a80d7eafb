/*
 * Models a random four-cornered shape with a translucent colour, built like Triangle but with four
 * points and console progress messages during construction. The constructor allocates the point
 * array, then fills it with GeneratePoints and picks a colour with GenerateColor; Mutate later
 * nudges those values in place within fixed bounds. Points has no setter, so callers can edit
 * corners but cannot replace the array.
 */
using System;

namespace Selection
{
    class Quadrilateral
    {
        private const int POINTS_SIZE = 4;
        private const int MIN_RGB = 0;
        private const int MAX_RGB = 255;
        /// <summary>
        /// GenerateColor draws alpha from 50 to 129 because Random's upper bound is exclusive,
        /// while Mutate clamps to 50 to 130, so the shape stays partly see-through.
        /// </summary>
        private const int MIN_A = 50;
        private const int MAX_A = 130;
        private System.Drawing.Point[] points;
        private System.Drawing.Color color;
        public System.Drawing.Point[] Points
        {
            get
            {
                return points;
            }
        }
        public System.Drawing.Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }
        public Quadrilateral(int width, int height)
        {
            Console.WriteLine("in Quad Constructor");
            points = new System.Drawing.Point[POINTS_SIZE];
            color = new System.Drawing.Color();
            Console.WriteLine("before GeneratePoints");
            GeneratePoints(width, height);
            // Writing the array itself prints its type name, not the coordinates.
            Console.WriteLine(points);
            Console.WriteLine("after GeneratePoints");
            Console.WriteLine("before GenerateColor");
            GenerateColor();
            Console.WriteLine("after GenerateColor");
        }
        /// <summary>
        /// The first corner is uniform over the image. Every other corner is offset from it by
        /// Next(-w/2, w/2), i.e. -w/2 to w/2-1, and then clamped. With width 200 and x1 = 150, an
        /// offset of 80 gives 230, clamped to 199. Keeping the corners near the first one limits
        /// the shape to about half the image in each direction.
        /// </summary>
        public void GeneratePoints(int width, int height)
        {
            int x1 = RndNumGen.Next(0, width);
            int y1 = RndNumGen.Next(0, height);
            points[0] = new System.Drawing.Point(x1, y1);
            for (int i = 1; i < POINTS_SIZE; i++)
            {
                int lb = -1 * (width / 2);
                int ub = width / 2;
                int randomOffset = RndNumGen.Next(lb, ub);
                int tempX = x1 + randomOffset;
                if (tempX < 0)
                {
                    tempX = 0;
                }
                else if (tempX >= width)
                {
                    tempX = width - 1;
                }
                lb = -1 * (height / 2);
                ub = height / 2;
                int randomOffsetY = RndNumGen.Next(lb, ub);
                int tempY = y1 + randomOffsetY;
                if (tempY < 0)
                {
                    tempY = 0;
                }
                else if (tempY >= height)
                {
                    tempY = height - 1;
                }
                points[i] = new System.Drawing.Point(tempX, tempY);
            }
        }
        public void GenerateColor()
        {
            int alpha = RndNumGen.Next(MIN_A, MAX_A);
            // Channels come out 0 to 254 because the upper bound is exclusive; only Mutate can
            // reach 255.
            int red = RndNumGen.Next(MIN_RGB, MAX_RGB);
            int green = RndNumGen.Next(MIN_RGB, MAX_RGB);
            int blue = RndNumGen.Next(MIN_RGB, MAX_RGB);
            Color = System.Drawing.Color.FromArgb(alpha, red, green, blue);
        }
        /// <summary>
        /// A, R, G and B each independently have a 1 in 2 chance of shifting by a uniform -hueLimit
        /// to +hueLimit, followed by a clamp, so Color.FromArgb always receives values in range.
        /// With hueLimit 10 and R = 250, +8 gives 258, clamped to 255. Negative limits make the
        /// Next bounds invalid.
        /// </summary>
        public void Mutate(int width, int height, int pointLimit, int hueLimit)
        {

            int chance = 2, rnd;
            rnd = RndNumGen.Next(chance);
            int offset, newA;
            if (rnd == 0) // 50% chance
            {
                offset = RndNumGen.Next(-1 * hueLimit, hueLimit + 1);
                newA = Color.A + offset;
                if (newA < MIN_A)
                {
                    newA = MIN_A;
                }
                if (newA > MAX_A)
                {
                    newA = MAX_A;
                }
            }
            else
            {
                newA = Color.A;
            }
            rnd = RndNumGen.Next(chance);
            int newR;
            if (rnd == 0) // 50% chance
            {
                offset = RndNumGen.Next(-1 * hueLimit, hueLimit + 1);
                newR = Color.R + offset;
                if (newR < MIN_RGB)
                {
                    newR = MIN_RGB;
                }
                if (newR > MAX_RGB)
                {
                    newR = MAX_RGB;
                }
            }
            else
            {
                newR = Color.R;
            }
            rnd = RndNumGen.Next(chance);
            int newG;
            if (rnd == 0) // 50% chance
            {
                offset = RndNumGen.Next(-1 * hueLimit, hueLimit + 1);
                newG = Color.G + offset;
                if (newG < MIN_RGB)
                {
                    newG = MIN_RGB;
                }
                if (newG > MAX_RGB)
                {
                    newG = MAX_RGB;
                }
            }
            else
            {
                newG = Color.G;
            }
            rnd = RndNumGen.Next(chance);
            int newB;
            if (rnd == 0) // 50% chance
            {
                offset = RndNumGen.Next(-1 * hueLimit, hueLimit + 1);
                newB = Color.B + offset;
                if (newB < MIN_RGB)
                {
                    newB = MIN_RGB;
                }
                if (newB > MAX_RGB)
                {
                    newB = MAX_RGB;
                }
            }
            else
            {
                newB = Color.B;
            }
            Color = System.Drawing.Color.FromArgb(newA, newR, newG, newB);

            int tempX, tempY;
            // Each corner independently has a 1 in 2 chance to move. When it moves, X and Y each
            // shift by up to pointLimit and are clamped to 0..width-1 and 0..height-1. The writes
            // reach the stored corner because Points returns the array itself.
            for (int i = 0; i < POINTS_SIZE; i++)
            {
                rnd = RndNumGen.Next(chance);
                if (rnd == 0)
                {
                    tempX = Points[i].X;
                    offset = RndNumGen.Next(-1 * pointLimit, pointLimit + 1);
                    tempX += offset;
                    if (tempX < 0)
                    {
                        tempX = 0;
                    }
                    if (tempX >= width)
                    {
                        tempX = width - 1;
                    }
                    tempY = Points[i].Y;
                    offset = RndNumGen.Next(-1 * pointLimit, pointLimit + 1);
                    tempY += offset;
                    if (tempY < 0)
                    {
                        tempY = 0;
                    }
                    if (tempY >= height)
                    {
                        tempY = height - 1;
                    }
                    Points[i].X = tempX;
                    Points[i].Y = tempY;
                }

            }
        }
    }
}
