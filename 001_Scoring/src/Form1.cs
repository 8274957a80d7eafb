using System;
using System.Drawing;
using System.Windows.Forms;

namespace Scoring
{
    public partial class Form1 : Form
    {
        Individual test;
        public Form1()
        {
            // Creates the target PictureBox, so it must run before target.Image is assigned below.
            InitializeComponent();
            // load the bart.bmp into the target PictureBox
            target.Image = Image.FromFile("bart.bmp");
            Console.WriteLine("target, width: " + target.Image.Width.ToString());
            Console.WriteLine("target, height: " + target.Image.Height.ToString());
        }

        // score the two boxes, comparing the very first pixel at the 0,0 location    
        public void scoreV0(Image targetImage, Image toScoreImage)
        {
            // These casts throw InvalidCastException unless both images are Bitmaps.
            // Image.FromFile on a .bmp returns one.
            Bitmap targetBitmap = (Bitmap)targetImage;
            Bitmap toScoreBitmap = (Bitmap)toScoreImage;

            Color targetColor = targetBitmap.GetPixel(0, 0);
            Color toScoreColor = toScoreBitmap.GetPixel(0, 0);

            // Each pixel's difference ranges from 0 to 765. For example, (200,100,50) against
            // (180,120,50) gives 20+20+0 = 40. Alpha is ignored.
            int score = Math.Abs(targetColor.R - toScoreColor.R)
                      + Math.Abs(targetColor.G - toScoreColor.G)
                      + Math.Abs(targetColor.B - toScoreColor.B);

            tbScore.Text = score.ToString();
        }

        // score the two boxes, comparing the very first pixel at the 0,0 location
        // and then multiple this by the area of the picture box
        // this is the simple approach to "weight" the inappropriate images
        public void scoreV1(Image targetImage, Image toScoreImage)
        {
            Bitmap targetBitmap = (Bitmap)targetImage;
            Bitmap toScoreBitmap = (Bitmap)toScoreImage;

            int width = targetBitmap.Width;
            int height = targetBitmap.Height;

            Color targetColor = targetBitmap.GetPixel(0, 0);
            Color toScoreColor = toScoreBitmap.GetPixel(0, 0);

            // The one-pixel difference stands in for every pixel, so a difference of 40 on a
            // 100×50 image scores 200,000.
            int score = (Math.Abs(targetColor.R - toScoreColor.R)
                      + Math.Abs(targetColor.G - toScoreColor.G)
                      + Math.Abs(targetColor.B - toScoreColor.B))* (width*height);

            tbScore.Text = score.ToString();
        }


        // compare both images along the X axis using some jump value, such as
        // every other pixel gets compared, and then "weight" the area
        public void scoreV2(Image targetImage, Image toScoreImage)
        {
            Bitmap targetBitmap = (Bitmap)targetImage;
            Bitmap toScoreBitmap = (Bitmap)toScoreImage;

            int width = targetBitmap.Width;
            int height = targetBitmap.Height;
            Color targetColor;
            Color toScoreColor;
            int score = 0;
            // Jump is always more than half the width, so at most two columns are read. Width 100
            // gives jump 52, sampling x=0 and x=52.
            int jump = (width / 2) + 2;
            Console.WriteLine("jump: " + jump.ToString()); 
           // sums will be computed along the y-axis, every jump value in the x-axis
           
           for(int x=0; x < width; x += jump)
            {
               // Only row 0 is read, whatever the height.
               targetColor = targetBitmap.GetPixel(x , 0);
               toScoreColor = toScoreBitmap.GetPixel(x, 0);

               score += Math.Abs(targetColor.R - toScoreColor.R)
                          + Math.Abs(targetColor.G - toScoreColor.G)
                          + Math.Abs(targetColor.B - toScoreColor.B);
            }

            tbScore.Text = score.ToString();
        }

        // scoreV2 plus "weighting" for inappropriate images
        public void scoreV3(Image targetImage, Image toScoreImage)
        {
            Bitmap targetBitmap = (Bitmap)targetImage;
            Bitmap toScoreBitmap = (Bitmap)toScoreImage;

            int width = targetBitmap.Width;
            int height = targetBitmap.Height;
            Color targetColor;
            Color toScoreColor;
            int score = 0;
            int jump = (width / 2) + 2;
            Console.WriteLine("jump: " + jump.ToString()); 
            // sums will be computed along the y-axis, every jump value in the x-axis
            
            for(int x=0; x < width; x += jump)
            {
               targetColor = targetBitmap.GetPixel(x , 0);
               toScoreColor = toScoreBitmap.GetPixel(x, 0);

               // Each sampled difference is multiplied by the full area, as in scoreV1.
               score += (Math.Abs(targetColor.R - toScoreColor.R)
                          + Math.Abs(targetColor.G - toScoreColor.G)
                          + Math.Abs(targetColor.B - toScoreColor.B))* (width*height);
            }

            tbScore.Text = score.ToString();
        }



        // scoreV0 plus two loops to iterate over the entirety of the image
        public void scoreV4(Image targetImage, Image toScoreImage)
        {
            Bitmap targetBitmap = (Bitmap)targetImage;
            Bitmap toScoreBitmap = (Bitmap)toScoreImage;

            int width = targetBitmap.Width;
            int height = targetBitmap.Height;
            Console.WriteLine("width: " + width.ToString());
            Console.WriteLine("height: " + height.ToString());

            Color targetColor;
            Color toScoreColor;
            // Every pixel's difference is weighted by the area, so the sum outgrows an int: a
            // 100x100 image with a difference of 40 sums to 4,000,000,000.
            long score = 0;
       
            // The loops use the target's size, so toScoreImage must be at least as wide and tall
            // or GetPixel throws ArgumentOutOfRangeException.
            for(int y=0; y < height; y ++)
            {
                for(int x=0; x < width; x++)
                {
                    targetColor = targetBitmap.GetPixel(x, y);
                    toScoreColor = toScoreBitmap.GetPixel(x,y);

                    score += (Math.Abs(targetColor.R - toScoreColor.R)
                              + Math.Abs(targetColor.G - toScoreColor.G)
                              + Math.Abs(targetColor.B - toScoreColor.B)) * ((long)width * height);
                    // Runs once per pixel, so the output grows with the image area.
                    Console.WriteLine("current score: " + score.ToString()); 
                }   
            }

            tbScore.Text = score.ToString();
        }


        // event handler for processes when the button is clicked 
        private void btnClick(object sender, EventArgs e)
        {
         
            // call the constructor to create an instance of the Individual/Chromosome test
            test = new Individual(target.Image.Width, target.Image.Height, target.Image);
            // A new random Individual is made on every click and the previous one's image is
            // disposed. It is sized to the target so scoring stays inside both bitmaps.
            Image previous = toScore.Image;
            toScore.Image = test.TheImage;
            previous?.Dispose();
            tbScore.Text = test.Score.ToString();
        }
    }
}
