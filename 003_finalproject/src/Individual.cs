/*
 * Holds one candidate picture for a genetic search: a fixed-length array of triangles, the bitmap
 * they render to, and a score measuring how far that bitmap is from a target image, where lower
 * means closer. Every operation that changes triangles ends with createBitmap and then
 * scoreIndividual, in that order, because scoring reads the freshly drawn bitmap. Callers pass the
 * same width, height and triangle count on every call, since the arrays are sized by that count
 * and never resized.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Selection;

namespace final_project
{
    class Individual
    {
        private Triangle[] triangles;

        private int score;

        private Bitmap image;

        public Triangle[] Triangles
        {
            get
            {
                return triangles;
            }

            set
            {
                triangles = value;
            }
        }

        public int Score
        {
            get
            {
                return score;
            }

            set
            {
                score = value;
            }
        }

        public Bitmap TheImage
        {
            get
            {
                return image;
            }

            set
            {
                image = value;
            }
        }

        public Individual(int width, int height, int num_triangles, Image target)
        {
            triangles = new Triangle[num_triangles];
            image = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            generateTriangles(width, height, num_triangles);
            createBitmap(num_triangles);
            scoreIndividual(target);
        }

        /// <summary>
        /// Copies each triangle's points into new Point arrays along with its color, and reuses the
        /// source's score instead of rescoring because the redrawn triangles are identical; toCopy
        /// must hold at least num_triangles triangles.
        /// </summary>
        public Individual(Individual toCopy, int width, int height, int num_triangles)
        {
            Triangles = new Triangle[num_triangles];
            for (int j = 0; j < num_triangles; j++)
            {
                Triangles[j] = new Triangle(width, height);
                Triangles[j].Points = new Point[3];
                for (int i = 0; i < 3; i++)
                {
                    Triangles[j].Points[i].X = toCopy.Triangles[j].Points[i].X;
                    Triangles[j].Points[i].Y = toCopy.Triangles[j].Points[i].Y;
                }
                Triangles[j].Color = toCopy.Triangles[j].Color;
            }
            Score = toCopy.Score;

            TheImage = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            createBitmap(num_triangles);
        }

        public void generateTriangles(int width, int height, int num_triangles)
        {
            for (int j = 0; j < num_triangles; j++)
            {
                triangles[j] = new Triangle(width, height);
            }
        }
        
        public void createBitmap(int num_triangles)
        {
            SolidBrush brush = new SolidBrush(Color.CornflowerBlue);
            Graphics g = Graphics.FromImage(image);
            // Starts from white each time, then fills the triangles in array order with
            // source-over blending, so later triangles paint over earlier ones where they overlap.
            g.Clear(Color.White);
            for (int triangle = 0; triangle < num_triangles; triangle++)
            {
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                brush.Dispose();
                brush = new SolidBrush(Triangles[triangle].Color);
                g.FillPolygon(brush, triangles[triangle].Points);
            }
            brush.Dispose();
            g.Dispose();
        }

        public void scoreIndividual(Image target) 
        {
            // The target must really be a Bitmap and no larger than this individual's image, since
            // pixels are read from both at the same coordinates.
            Bitmap bmTarget = (Bitmap)target;
            Bitmap bmTriangle = TheImage;
            int width = bmTarget.Width;
            int height = bmTarget.Height;

            Color targetColor, triColor;
            int Sum = 0;


            // Wide targets are sampled sparsely: each column starts at row i % 5 and steps by 5,
            // so the sampled rows shift diagonally from column to column and about one pixel in
            // five is read.
            if( width > 250)
            {
                for (int i = 0; i < width; i++)
                {
                    for (int j = i % 5; j < height; j += 5)
                    {
                        targetColor = bmTarget.GetPixel(i, j);
                        triColor = bmTriangle.GetPixel(i, j);
                        // Each sample adds the absolute channel differences, 0 to 765; target
                        // (200,100,50) against (180,110,50) adds 20 + 10 + 0 = 30.
                        Sum += Math.Abs(targetColor.R - triColor.R) + Math.Abs(targetColor.G - triColor.G) + Math.Abs(targetColor.B - triColor.B);
                    }
                }
            }
            else
            {
                for (int i = 0; i < width; i++)
                {
                    // i % 1 is always 0, so narrow targets read every column and every second row,
                    // half the pixels.
                    for (int j = i % 1; j < height; j += 2)
                    {
                        targetColor = bmTarget.GetPixel(i, j);
                        triColor = bmTriangle.GetPixel(i, j);
                        Sum += Math.Abs(targetColor.R - triColor.R) + Math.Abs(targetColor.G - triColor.G) + Math.Abs(targetColor.B - triColor.B);
                    }
                }
            }

            Score = Sum;
        }

        public void mutateIndividual(int width, int height, Image target, int num_triangles, int pointLimit, int hueLimit)
        {
            for (int i = 0; i < num_triangles; i++)
            {
                Triangles[i].Mutate(width, height, pointLimit, hueLimit);
            }
            
            createBitmap(num_triangles);
            scoreIndividual(target);
        }

        public void crossoverIndividual(Individual parentA, Individual parentB, Image target, int num_triangles)
        {
            int randomParent;
            int parentChoices = 2;

            for (int i = 0; i < num_triangles; i++)
            {
                // Uniform crossover: each triangle slot takes parentA's triangle when RndNumGen
                // returns 0 and parentB's otherwise.
                randomParent = RndNumGen.Next(parentChoices);

                if (randomParent == 0)
                {
                    Triangles[i] = parentA.Triangles[i];
                }
                else
                {
                    Triangles[i] = parentB.Triangles[i];
                }

            }

            double crossSwaps = 0.4;
            // About 40 percent of positions are then swapped to change drawing order: 50 triangles
            // give (int)(51 * 0.4) = 20 swaps, while a single triangle gives 0, so the
            // distinct-index loop is never entered with only one slot.
            int numSwaps = (int)((num_triangles + 1) * crossSwaps);

            for (int i = 0; i < numSwaps; i++)
            {
                int x = RndNumGen.Next(num_triangles);
                int y = RndNumGen.Next(num_triangles);
                while (y == x)
                {
                    y = RndNumGen.Next(num_triangles);
                }

                Triangle temp = Triangles[x];

                Triangles[x] = Triangles[y];
                Triangles[y] = temp;
            }
            createBitmap(num_triangles);
            scoreIndividual(target);
        }
    }
}
