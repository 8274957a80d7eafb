/*
 * Represents one translucent triangle: three corners and an ARGB colour that Individual fills onto
 * its bitmap. The constructor places the corners with GeneratePoints and picks a colour with
 * GenerateColor. Individual either calls those again to replace a triangle outright or calls
 * Mutate to nudge it within given limits. Points can be replaced with a new array, which
 * Individual's copy constructor does before writing the copied corners into it.
 */
using System.Linq;

namespace Selection
{
    class Triangle
    {
        private const int POINTS_SIZE = 3;
        private const int MIN_RGB = 0;
        private const int MAX_RGB = 255;
        /// <summary>
        /// GenerateColor draws alpha from 50 to 129 since Next's upper bound is exclusive, while
        /// Mutate clamps to 50 to 130, so triangles always stay partly see-through.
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
            set
            {
                points = value;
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

        public Triangle(int width, int height)
        {
            points = new System.Drawing.Point[POINTS_SIZE];
            color = new System.Drawing.Color();
            GeneratePoints(width, height);
            GenerateColor();
        }
        /// <summary>
        /// With height 100 and y1 = 10, the Y offset runs from -50 to 49; an offset of -30 gives
        /// -20, which is clamped to 0. Keeping corners within about half the image of the first
        /// corner bounds the triangle's size.
        /// </summary>
        public void GeneratePoints(int width, int height)
        {
            //random number for x and y of first point within the specified widith and height of the bitmap
            int x1 = RndNumGen.Next(0, width);
            int y1 = RndNumGen.Next(0, height);
            points[0] = new System.Drawing.Point(x1, y1);

            for (int i = 1; i < POINTS_SIZE; i++)
            { 
                //generates a random offset to base the point from, then if it goes out of bounds, it is corrected
                int lb = -1 * (width / 2);
                // ub is exclusive, so offsets run from -width/2 to width/2 - 1; for width 1 both
                // bounds are 0 and the offset is always 0.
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
                //adds point to array
                points[i] = new System.Drawing.Point(tempX, tempY);
            }
        }
        public void GenerateColor()
        {
            //generate random values
            int alpha = RndNumGen.Next(MIN_A, MAX_A);
            // Red, green and blue come out 0 to 254; only Mutate can reach 255.
            int red = RndNumGen.Next(MIN_RGB, MAX_RGB);
            int green = RndNumGen.Next(MIN_RGB, MAX_RGB);
            int blue = RndNumGen.Next(MIN_RGB, MAX_RGB);
            Color = System.Drawing.Color.FromArgb(alpha, red, green, blue);
        }
        //limits are delta values
        public void Mutate(int width, int height, int pointLimit, int hueLimit)
        {

            // Next(2) gives 0 or 1, so each channel and each corner independently has a 1 in 2
            // chance of changing. A changed channel shifts by a uniform -hueLimit to +hueLimit and
            // is clamped, keeping Color.FromArgb within 0 to 255. With hueLimit 10 and A = 125, +9
            // gives 134, clamped to 130. Negative limits make the Next bounds invalid.
            int chance = 2, rnd;
            rnd = RndNumGen.Next(chance);
            int offset, newA;
            if(rnd == 0) // 50% chance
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
            //A 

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
                if(newR > MAX_RGB)
                {
                    newR = MAX_RGB;
                }
            }
            else
            {
                newR = Color.R;
            }
            //R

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
            //G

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
            //B
            
            Color = System.Drawing.Color.FromArgb(newA, newR, newG, newB); // changes color

            int tempX, tempY;
            // A moving corner shifts both coordinates by up to pointLimit and is clamped to the
            // image; with width 200, X = 195 and offset +10, X becomes 199. The writes reach the
            // stored corner because Points returns the array itself and its Point elements are
            // modified in place.
            for (int i = 0; i < POINTS_SIZE; i++)
            {
                rnd = RndNumGen.Next(chance);
                if(rnd == 0)
                {
                    tempX = Points[i].X;
                    offset = RndNumGen.Next(-1 * pointLimit, pointLimit + 1);
                    tempX += offset;
                    if(tempX < 0)
                    {
                        tempX = 0;
                    }
                    if(tempX >= width)
                    {
                        tempX = width - 1;
                    }
                    tempY = Points[i].Y;
                    offset = RndNumGen.Next(-1 * pointLimit, pointLimit + 1);
                    tempY += offset;
                    if(tempY < 0)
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
