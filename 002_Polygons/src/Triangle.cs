/*
 * Triangle holds three vertices and a translucent colour drawn from the shared RndNumGen at
 * construction, logging each step and value to the console. Unlike Quadrilateral, each vertex is
 * placed independently anywhere in width by height, so triangles can span the whole area.
 */
using System;
using System.Drawing;

namespace Polygons
{
    class Triangle
    {
        private const int POINTS_SIZE = 3;
        private const int MIN_RGB = 0;
        private const int MAX_RGB = 255;
        /// <summary>
        /// MAX_A and MAX_RGB serve as exclusive bounds here, so neither value itself is ever
        /// chosen.
        /// </summary>
        private const int MIN_A = 50;
        private const int MAX_A = 130;
        private Point[] points;
        private Color color;

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public Point[] Points { get{return points;} }
        public Color Color { get{return color;} set{color=value;} }
        
        public Triangle(int width, int height)
        {
            Console.WriteLine("in Triangle Constructor");
            points = new Point[POINTS_SIZE];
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
            Console.WriteLine("in GeneratePoints");
            int pointX;
            int pointY;

            Console.WriteLine("before loop");
            for (int i=0; i < POINTS_SIZE; i++)
            {
                // x runs 0 to width-1 and y 0 to height-1, as the upper bounds are exclusive.
                pointX = RndNumGen.Next(0, width);
                Console.WriteLine("pointX: " + pointX.ToString());
                pointY = RndNumGen.Next(0, height);
                Console.WriteLine("pointY: " + pointY.ToString());
                points[i] = new Point(pointX, pointY);
            }

        }

        public void GenerateColor()
        {
            Console.WriteLine("in GenerateColor");
            int a, r, g, b;

            // Alpha falls in 50..129 and each channel in 0..254.
            a = RndNumGen.Next(MIN_A, MAX_A);
            Console.WriteLine("a:" + a.ToString());
            r = RndNumGen.Next(MIN_RGB, MAX_RGB);
            Console.WriteLine("r:" + r.ToString());
            g = RndNumGen.Next(MIN_RGB, MAX_RGB);
            Console.WriteLine("g:" + g.ToString());
            b = RndNumGen.Next(MIN_RGB, MAX_RGB);
            Console.WriteLine("b:" + b.ToString());
            Color = Color.FromArgb(a, r, g, b);
        }


    }
}
