using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Scoring
{
    /// <summary>
    /// A candidate made of NUM_TRIANGLES random translucent triangles drawn over white, plus its
    /// score against a target, where lower means closer.
    /// </summary>
    class Individual
    {
        // tells the program to consistently generate 25 triangles per individual
        private const int NUM_TRIANGLES = 25;
        private Triangle[] triangles;
        private int score;
        private Bitmap image;
        public Triangle[] Triangles {
            get { return triangles; }
            set { triangles = value; }
        }
        public int Score {
            get { return score; }
            set { score = value; }
        }

        public Bitmap TheImage {
            get { return image; }
            set { image = value; }
        }

        // initial intializer
        public Individual(int width, int height)
        {
            triangles = new Triangle[NUM_TRIANGLES];
            image = new Bitmap(width, height, PixelFormat.Format32bppPArgb);
                // The triangles must exist before createBitmap, which reads every element.
                generateTriangles(width, height);
                createBitmap();
        }
     
        // overload the constructor to include an image for scoring
        public Individual(int width, int height, Image target)
        {
            triangles = new Triangle[NUM_TRIANGLES];
            image = new Bitmap(width, height, PixelFormat.Format32bppPArgb);

            generateTriangles(width, height);
            createBitmap();
            // Scored after drawing, because scoreIndividual reads this individual's bitmap.
            scoreIndividual(target);
        }

        // overload the constructor to recreate chromosomes --> for use with the mutator
        public Individual(Individual toCopy, int width, int height) {
            // create a new array
            Triangle[] newArray = new Triangle[NUM_TRIANGLES];

            for(int i=0; i < NUM_TRIANGLES; i++) {
                // This copies references, so both individuals share the same Triangle objects, and
                // setting a Color through one changes the other.
                newArray[i] = toCopy.Triangles[i];
            }
            Triangles = newArray;
            // The score is carried over, not recomputed against a target.
            Score = toCopy.Score;
            TheImage = new Bitmap(width, height, PixelFormat.Format32bppPArgb);
            createBitmap();
        }
       
        // generate triangles, one by one
        public void generateTriangles(int width, int height)
        {
          for(int i=0; i < NUM_TRIANGLES; i++)
            {
                triangles[i] = new Triangle(width, height);
            }
        }

        // create the bit map based of the individual triangles
        // put it onto something that can be scored / drawn
        public void createBitmap()
        {
            SolidBrush brush = new SolidBrush(Color.CornflowerBlue);
            Graphics graphics = Graphics.FromImage(image);
            // Areas no triangle covers stay white and are scored as white.
            graphics.Clear(Color.White);

            for (int i = 0; i < NUM_TRIANGLES; i++)
            {
                // SourceOver blends each translucent triangle onto what lies beneath, so later
                // array entries paint on top.
                graphics.CompositingMode = CompositingMode.SourceOver;
                brush.Dispose();
                brush = new SolidBrush(triangles[i].Color);
                graphics.FillPolygon(brush, triangles[i].Points);           
            }
            brush.Dispose();
            graphics.Dispose();
        }

            // score an individual, compare between to the target image
            public void scoreIndividual(Image target)
            {
                // cast to bitmap Images
                Bitmap targetBitmap = (Bitmap)target;
                // This bitmap must be at least as large as the target, since the loops below use
                // the target's size.
                Bitmap toScoreBitmap = TheImage;

                // get width and height
                int width = targetBitmap.Width;
                int height = targetBitmap.Height;
                Console.WriteLine("scoreIndividual, width: " + width.ToString());
                Console.WriteLine("scoreIndividual, height: " + height.ToString());
                Color targetColor;
                Color toScoreColor;
                int score = 0;

                // iterate over the width and height of the target image
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        targetColor = targetBitmap.GetPixel(x, y);
                        toScoreColor = toScoreBitmap.GetPixel(x, y);

                    // add up the difference of the pixel colors 
                    // one row by one row, one element by one element 
                    score += (Math.Abs(targetColor.R - toScoreColor.R)
                             + Math.Abs(targetColor.G - toScoreColor.G)
                              + Math.Abs(targetColor.B - toScoreColor.B));
                     
                    }
                }

                // score is a property of this class
                // we're storing the score to reference later
                Score = score;
                Console.WriteLine("End score: " + Score.ToString()); 
            }


    }

    
}
