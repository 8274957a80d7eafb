/*
 * Form1 keeps an off-screen bitmap sized to the window and a Graphics that draws into it, both
 * made in the constructor and released in the designer's Dispose. Its Paint handler copies that
 * bitmap to the form, and the button only invalidates the form to request that repaint. Draw,
 * DrawRandom and TestTriangleFORM fill translucent triangles straight onto the window, where
 * nothing is stored. TestTriangleBITMAP instead clears the bitmap to white and fills one random
 * Triangle into it, which shows on the next paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Polygons
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 120 of 255 leaves fills about half opaque, so overlapping shapes blend.
        /// </summary>
        const int ALPHA = 120;
        private Bitmap bitmap;
        private Graphics graphics;
        public Form1()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets ClientSize; Width and Height are the
            // outer window size, borders included.
            bitmap = new Bitmap(this.Width, this.Height, PixelFormat.Format32bppPArgb);
            graphics = Graphics.FromImage(bitmap);
        }

        // test Draw method
        public void Draw()
        {
            // A Graphics on the window itself: what it draws isn't kept and is lost when the form
            // repaints.
            Graphics gfx = this.CreateGraphics();
            MessageBox.Show("in draw");
            SolidBrush b = new SolidBrush(Color.FromArgb(ALPHA, 255, 255, 0));
            Point p1 = new Point(250, 100);
            Point p2 = new Point(200, 150);
            Point p3 = new Point(300, 150);
            Point[] pts = { p1, p2, p3 };
            // SourceOver blends each translucent fill with the pixels beneath, so where the two
            // triangles overlap their colours mix.
            gfx.CompositingMode =
                System.Drawing.Drawing2D.CompositingMode.SourceOver;
            gfx.FillPolygon(b, pts);

            Point p4 = new Point(225, 120);
            Point p5 = new Point(150, 200);
            Point p6 = new Point(250, 200);
            SolidBrush b2 = new SolidBrush(Color.FromArgb(ALPHA, 0, 0, 255));
            Point[] pts2 = { p4, p5, p6 };
            gfx.FillPolygon(b2, pts2);
        }

        // test DrawRandom method (25 triangles)
        public void DrawRandom()
        {
            Graphics gfx = this.CreateGraphics();
            SolidBrush b = new SolidBrush(Color.FromArgb(ALPHA, 0, 0, 255));
            Point[] pts = new Point[3];
            Random rnd = new Random();
            int x, y;
            for (int i = 0; i < 25; i++)
            {
                for (int j = 0; j < pts.Length; j++)
                {
                    // The upper bound is exclusive, so x runs 0 to Width-1.
                    x = rnd.Next(0, this.Width);
                    y = rnd.Next(0, this.Height);
                    pts[j] = new Point(x, y);
                }

                // The one brush is recoloured each pass; alpha 0..254 means some triangles are
                // almost invisible.
                int a = rnd.Next(0, 255);
                int r = rnd.Next(0, 255);
                int g = rnd.Next(0, 255);
                int bl = rnd.Next(0, 255);
                b.Color = Color.FromArgb(a, r, g, bl);

                gfx.CompositingMode =
                System.Drawing.Drawing2D.CompositingMode.SourceOver;
                gfx.FillPolygon(b, pts);
            }
        }

        // test triangle class (and Draw/DrawRandom)
        public void TestTriangleFORM()
        {
            Triangle t = new Triangle(this.Width, this.Height);
            Point[] pts = t.Points;
            Color c = t.Color;
            Graphics gfx = this.CreateGraphics();
            SolidBrush b = new SolidBrush(c);
            for (int i = 0; i < 25; i++)
            {
                gfx.CompositingMode =
                System.Drawing.Drawing2D.CompositingMode.SourceOver;
                gfx.FillPolygon(b, pts);

                // Each pass draws the current triangle, then builds the next with new random
                // points and colour.
                t = new Triangle(this.Width, this.Height);
                pts = t.Points;
                c = t.Color;
                b = new SolidBrush(c);
            }
        }

        public void TestTriangleBITMAP()
        {
            Triangle t = new Triangle(this.Width, this.Height);
            Point[] pts = t.Points;
            Color c = t.Color;
            Graphics gfx = this.CreateGraphics();
            SolidBrush b = new SolidBrush(c);
            // Clearing first makes each call start from a white picture instead of drawing over
            // the last one.
            graphics.Clear(Color.White);
            for (int i = 0; i < 1; i++)
            {
                gfx.CompositingMode =
                System.Drawing.Drawing2D.CompositingMode.SourceOver;
                graphics.FillPolygon(b, pts);

                t = new Triangle(this.Width, this.Height);
                pts = t.Points;
                c = t.Color;
                b = new SolidBrush(c);
            }
        }


        // button on GUI
        private void buttonClick(object sender, EventArgs e)
        {
            // Invalidate queues a Paint, and Bitmap_Paint then copies the bitmap onto the form.
            this.Invalidate();
        }
        
        // form paint event
        private void Bitmap_Paint(object sender, PaintEventArgs e)
        {
            Console.WriteLine("in paint event");
            e.Graphics.DrawImage(bitmap, 0, 0);
            Console.WriteLine("bitmap drawn...?");
        }

    }
}
