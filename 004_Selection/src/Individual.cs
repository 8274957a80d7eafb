/*
 * Holds one candidate image for an evolutionary search: 125 translucent triangles, the bitmap they
 * render to, and a score for how far that bitmap is from a target image. Every method that changes
 * the triangles (the mutation and crossover variants) ends by calling createBitmap and then
 * scoreIndividual, because scoring reads the cached bitmap, not the triangles. Mutation nudges or
 * regenerates triangles in place, while crossover fills this individual's array from two parents.
 * All randomness comes from the shared RndNumGen.
 */
using System;

namespace Selection
{
    class Individual
    {
        /// <summary>
        /// Every loop and array here assumes exactly this many triangles; mutation and crossover
        /// sizes are derived from this value plus one, i.e. 126.
        /// </summary>
        private const int NUM_TRIANGLES = 125;
        private Triangle[] triangles;
        /// <summary>
        /// Sum of per-channel colour differences against the target; 0 means the sampled pixels
        /// match exactly, and larger values mean a worse match.
        /// </summary>
        private int score;
        /// <summary>
        /// Premultiplied-alpha bitmap redrawn by createBitmap; scoring reads its pixels, so it must
        /// be redrawn before rescoring.
        /// </summary>
        private System.Drawing.Bitmap image;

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
        public System.Drawing.Bitmap TheImage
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
        /// <summary>
        /// Leaves Score at 0, so callers must score this individual before comparing it with
        /// others.
        /// </summary>
        public Individual(int width, int height)
        {
            triangles = new Triangle[NUM_TRIANGLES];
            image = new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            generateTriangles(width, height);
            createBitmap();
        }
        public Individual(int width, int height, System.Drawing.Image target)
        {
            triangles = new Triangle[NUM_TRIANGLES];
            image = new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            generateTriangles(width, height);
            createBitmap();
            scoreIndividual(target);
        }
        /// <summary>
        /// Deep-copies the corners and colours, so mutating the copy leaves toCopy untouched. Each
        /// new Triangle still generates random values before they are overwritten, so copying
        /// consumes random numbers. The score is carried over rather than recomputed, which matches
        /// because the redrawn bitmap comes from identical triangles.
        /// </summary>
        public Individual(Individual toCopy, int width, int height)
        {
            Triangles = new Triangle[NUM_TRIANGLES];
            for (int i = 0; i < NUM_TRIANGLES; i++)
            {
                Triangles[i] = new Triangle(width, height);
                Triangles[i].Points = new System.Drawing.Point[3];
                for (int j = 0; j < 3; j++)
                {
                    Triangles[i].Points[j].X = toCopy.Triangles[i].Points[j].X;
                    Triangles[i].Points[j].Y = toCopy.Triangles[i].Points[j].Y;
                }
                Triangles[i].Color = toCopy.Triangles[i].Color;
            }
            Score = toCopy.Score;
            TheImage = new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            createBitmap();
        }
        public void generateTriangles(int width, int height)
        {
            for (int i = 0; i < NUM_TRIANGLES; i++)
            {
                triangles[i] = new Triangle(width, height);
            }
        }
        /// <summary>
        /// Redraws on a white background, filling triangles in array order with source-over
        /// blending, so later triangles are drawn over earlier ones. Reordering the array therefore
        /// changes the image even when the set of triangles is the same.
        /// </summary>
        public void createBitmap() //takes in a set of polygons and creates an image based ont them
        {
            // This first brush is only a placeholder: each iteration disposes the previous brush
            // before creating one in the triangle's colour.
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.CornflowerBlue);
            System.Drawing.Graphics canvas = System.Drawing.Graphics.FromImage(image);
            canvas.Clear(System.Drawing.Color.White);
            for (int i = 0; i < NUM_TRIANGLES; i++)
            {
                canvas.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                brush.Dispose();
                brush = new System.Drawing.SolidBrush(triangles[i].Color);
                canvas.FillPolygon(brush, triangles[i].Points);
            }
            brush.Dispose();
            canvas.Dispose();
        }
        /// <summary>
        /// Samples about one pixel in five: column x starts at row x % 5 and steps by 5, so column
        /// 0 checks rows 0, 5, 10 and column 1 checks rows 1, 6, 11. Each sample adds
        /// |dR|+|dG|+|dB|, at most 765, and alpha is ignored. Every mutation and crossover method
        /// scores with this variant.
        /// </summary>
        public void scoreIndividual(System.Drawing.Image target)
        {
            // The cast requires a Bitmap, and the bounds come from the target, so this
            // individual's image must be at least as large.
            System.Drawing.Bitmap targetImage = (System.Drawing.Bitmap)target;
            System.Drawing.Bitmap individualImage = TheImage;
            int width = targetImage.Width;
            int height = targetImage.Height;
            System.Drawing.Color targetPixel, individualPixel;
            int sum = 0;
            for (int x = 0; x < width; x++)
            {
                for (int y = 0 + x % 5; y < height; y += 5)
                {
                    targetPixel = targetImage.GetPixel(x, y);
                    individualPixel = individualImage.GetPixel(x, y);
                    sum += Math.Abs(targetPixel.R - individualPixel.R)
                         + Math.Abs(targetPixel.G - individualPixel.G)
                         + Math.Abs(targetPixel.B - individualPixel.B);
                }
            }
            Score = sum;
        }
        /// <summary>
        /// Samples every second column of every row, so its totals are on a different scale from
        /// scoreIndividual's and the two cannot be compared directly.
        /// </summary>
        public void scoreIndividual3(System.Drawing.Image target)
        {
            System.Drawing.Bitmap targetImage = (System.Drawing.Bitmap)target;
            System.Drawing.Bitmap individualImage = TheImage;
            int width = targetImage.Width;
            int height = targetImage.Height;
            System.Drawing.Color targetPixel, individualPixel;
            int sum = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x = 2 + x)
                {
                    targetPixel = targetImage.GetPixel(x, y);
                    individualPixel = individualImage.GetPixel(x, y);
                    sum += Math.Abs(targetPixel.R - individualPixel.R)
                         + Math.Abs(targetPixel.G - individualPixel.G)
                         + Math.Abs(targetPixel.B - individualPixel.B);
                }
            }
            Score = sum;
        }
        /// <summary>
        /// Compares every pixel, giving totals about five times those of scoreIndividual for the
        /// same images.
        /// </summary>
        public void scoreIndividual2(System.Drawing.Image target)
        {
            System.Drawing.Bitmap targetImage = (System.Drawing.Bitmap)target;
            System.Drawing.Bitmap individualImage = TheImage;
            int width = targetImage.Width;
            int height = targetImage.Height;
            System.Drawing.Color targetPixel, individualPixel;
            int sum = 0;
            for(int y = 0; y < height; y ++)
            {
                for(int x = 0; x < width; x++)
                {
                    targetPixel = targetImage.GetPixel(x, y);
                    individualPixel = individualImage.GetPixel(x, y);
                    sum += Math.Abs(targetPixel.R - individualPixel.R)
                         + Math.Abs(targetPixel.G - individualPixel.G)
                         + Math.Abs(targetPixel.B - individualPixel.B);
                }
            }
            Score = sum;
        }
        /// <summary>
        /// Offers every triangle a change through Triangle.Mutate, bounded by pointLimit and
        /// hueLimit, then redraws and rescores.
        /// </summary>
        public void mutateIndividual(int width, int height, System.Drawing.Image target, double probability, int pointLimit, int hueLimit)
        {
            for (int i = 0; i < NUM_TRIANGLES; i++)
            {
                Triangles[i].Mutate(width, height, pointLimit, hueLimit);
            }
            createBitmap();
            scoreIndividual(target);
        }
        public void mutateIndividual3(int width, int height, System.Drawing.Image target, double probability, int pointLimit, int hueLimit)
        {
            // With probability 0.1 the bound is (int)(0.1 * 126) = 12, so 1 to 11 triangles
            // change. A bound of 1 yields exactly 1, and a bound of 0 (probability below 1/126) is
            // rejected by Random.Next.
            int numberOfTriangleMutations = RndNumGen.Next(1, (int)(probability * (NUM_TRIANGLES + 1)));
            int[] triangleList = new int[numberOfTriangleMutations];
            int count = 0;
            int placeHolder = 0;
            while(count < numberOfTriangleMutations)
            {
                // Indices come from 0..124, and the loop ends only once enough distinct ones are
                // found, so the count must stay well inside that range.
                placeHolder = RndNumGen.Next(0, NUM_TRIANGLES);
                // Searches only the filled entries; the unfilled slots hold 0, which would
                // otherwise make index 0 look already chosen.
                if (Array.IndexOf(triangleList, placeHolder, 0, count) < 0)
                {
                    triangleList[count] = placeHolder;
                    count++;
                }
            }

            for (int i = 0; i < triangleList.Length; i++)
            {
                Triangles[triangleList[i]].Mutate(width, height, pointLimit, hueLimit);
            }
            createBitmap();
            scoreIndividual(target);
        }
        /// <summary>
        /// Chooses triangles as mutateIndividual3 does, but replaces each chosen one with new
        /// random corners and colour instead of nudging it.
        /// </summary>
        public void mutateIndividual2(int width, int height, System.Drawing.Image target, double probability)
        {
            int numberOfTriangleMutations = RndNumGen.Next(1, (int)(probability * (NUM_TRIANGLES + 1)));
            int[] triangleList = new int[numberOfTriangleMutations];
            int count = 0;
            int placeHolder = 0;
            while (count < numberOfTriangleMutations)
            {
                placeHolder = RndNumGen.Next(0, NUM_TRIANGLES);
                if (Array.IndexOf(triangleList, placeHolder, 0, count) < 0)
                {
                    triangleList[count] = placeHolder;
                    count++;
                }
            }
            //this so far just generates the random triangles to mutate

            //triangle.Mutate -> will mutate one triangle
            for (int i = 0; i < triangleList.Length; i++)
            {
                Triangles[triangleList[i]].GeneratePoints(width, height);
                Triangles[triangleList[i]].GenerateColor();
            }
            createBitmap();
            scoreIndividual(target);
        }
        /// <summary>
        /// Triangles are copied by reference, so the child shares Triangle objects with its
        /// parents, and a later Mutate on any of them changes the shape in every individual that
        /// holds it.
        /// </summary>
        public void crossoverIndividual(Individual parentA, Individual parentB, System.Drawing.Image target)
        {
            //picks each triangle at random from one of the two parents

            int rndChoice = 0, maxOptions = 3;
            for(int i = 0; i < NUM_TRIANGLES; i++)
            {
                // Next(3) returns 0, 1 or 2, and only 0 picks parentA, so about one triangle in
                // three comes from parentA.
                rndChoice = RndNumGen.Next(maxOptions);
                if (rndChoice == 0)
                {
                    Triangles[i] = parentA.Triangles[i]; 
                }
                else
                {
                    Triangles[i] = parentB.Triangles[i];
                }
            }
            double scrambleFactor = 0.4; // determines what percentage will be scrambled afterwards
            // (125 + 1) * 0.4 = 50.4, truncated to 50 swaps between distinct positions. Because
            // drawing order sets the blending, the swaps change the image without changing any
            // triangle.
            int numScramble = (int)((NUM_TRIANGLES + 1) * scrambleFactor);
            int placeHolderIndex1 = 0, placeHolderIndex2 = 0;
            Triangle placeHolder;
            for (int i = 0; i < numScramble; i++)
            {
                placeHolderIndex1 = RndNumGen.Next(NUM_TRIANGLES);
                placeHolderIndex2 = RndNumGen.Next(NUM_TRIANGLES);
                while (placeHolderIndex2 == placeHolderIndex1)
                {
                    placeHolderIndex2 = RndNumGen.Next(NUM_TRIANGLES);
                }
                placeHolder = Triangles[placeHolderIndex1];
                Triangles[placeHolderIndex1] = Triangles[placeHolderIndex2];
                Triangles[placeHolderIndex2] = placeHolder;
            }
            createBitmap();
            scoreIndividual(target);
        }
        /// <summary>
        /// Single-point crossover keeping positions: slots before the pivot come from parentA and
        /// the rest from parentB. Next(31, 94) gives a pivot of 31 to 93, so each parent supplies
        /// at least 31 triangles.
        /// </summary>
        public void crossoverIndividual3(Individual parentA, Individual parentB, System.Drawing.Image target)
        {
            int lb = 31, ub = 94;
            int pivot = RndNumGen.Next(lb, ub);
            int index = 0;
            for (int i = 0; i < pivot; i++)
            {
                Triangles[index] = parentA.Triangles[i];
                index++;
            }
            for(int i = pivot; i < NUM_TRIANGLES; i++)
            {
                Triangles[index] = parentB.Triangles[i];
                index++;
            } 
            createBitmap();
            scoreIndividual(target); 
        }
        /// <summary>
        /// Fixed pivot of (int)(probability * 126): probability 0.5 gives 63, so triangles 0 to 62
        /// come from parentA and 63 to 124 from parentB. Probability 0 takes all of them from
        /// parentB.
        /// </summary>
        public void crossoverIndividual2(Individual parentA, Individual parentB, System.Drawing.Image target, double probability)
        {
            int swapPivot = (int)(probability * (NUM_TRIANGLES + 1));
            int index = 0;
            for(int i = 0; i < swapPivot; i++)
            {
                Triangles[index] = parentA.Triangles[i];
                index++;
            }
            for (int i = swapPivot; i < NUM_TRIANGLES; i++)
            {
                Triangles[index] = parentB.Triangles[i];
                index++;
            }
            createBitmap();
            scoreIndividual(target);
        }
    }
}
