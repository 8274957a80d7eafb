/*
 * Form2 mirrors Form1 with four-point shapes and is the form Program runs. Its button draws ten
 * random Quadrilaterals into an off-screen bitmap, cleared to white first, then invalidates the
 * form so the Paint handler copies the finished bitmap to the window; each click therefore
 * replaces the previous picture. Draw, DrawRandom and TestQuadFORM instead fill translucent quads
 * straight onto the window, where the result isn't stored. The bitmap and its Graphics live as
 * long as the form and are released in the designer's Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Polygons
{
    public partial class Form2 : Form
    {
        const int ALPHA = 120;
        private Bitmap bitmap;
        private Graphics graphics;
        public Form2()
        {
            InitializeComponent();
            // Done after InitializeComponent so the window already has its designed size; Width
            // and Height include the border.
            bitmap = new Bitmap(this.Width, this.Height, PixelFormat.Format32bppPArgb);
            graphics = Graphics.FromImage(bitmap);
        }
        // test Draw method
        public void Draw()
        {
            Graphics gfx = this.CreateGraphics();
            MessageBox.Show("in draw");
            SolidBrush b = new SolidBrush(Color.FromArgb(ALPHA, 255, 255, 0));
            Point p1 = new Point(100, 50);
            Point p2 = new Point(50, 100);
            Point p3 = new Point(100, 150);
            Point p4 = new Point(150, 50);
            // FillPolygon joins the points in array order and closes the last one back to the
            // first.
            Point[] pts = { p1, p2, p3, p4 };
            gfx.CompositingMode =
                System.Drawing.Drawing2D.CompositingMode.SourceOver;
            gfx.FillPolygon(b, pts);

            Point p5 = new Point(150, 150);
            Point p6 = new Point(200, 200);
            Point p7 = new Point(250, 200);
            Point p8 = new Point(300, 150);
            SolidBrush b2 = new SolidBrush(Color.FromArgb(ALPHA, 0, 0, 255));
            Point[] pts2 = { p5, p6, p7, p8 };
            gfx.FillPolygon(b2, pts2);
        }

        // test DrawRandom method (10 quads (0-9))
        public void DrawRandom()
        {
            Graphics gfx = this.CreateGraphics();
            SolidBrush b = new SolidBrush(Color.FromArgb(ALPHA, 0, 0, 255));
            // Four random vertices in random order can make a shape whose edges cross.
            Point[] pts = new Point[4];
            Random rnd = new Random();
            int x, y;
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < pts.Length; j++)
                {
                    x = rnd.Next(0, this.Width);
                    y = rnd.Next(0, this.Height);
                    pts[j] = new Point(x, y);
                }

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

        // test quadrilateral class (and Draw/DrawRandom)
        public void TestQuadFORM()
        {
            Quadrilateral t = new Quadrilateral(this.Width, this.Height);
            Point[] pts = t.Points;
            Color c = t.Color;
            Graphics gfx = this.CreateGraphics();
            SolidBrush b = new SolidBrush(c);
            for (int i = 0; i < 6; i++)
            {
                gfx.CompositingMode =
                System.Drawing.Drawing2D.CompositingMode.SourceOver;
                gfx.FillPolygon(b, pts);

                t = new Quadrilateral(this.Width, this.Height);
                pts = t.Points;
                c = t.Color;
                b = new SolidBrush(c);
            }
        }
        
        public void TestQuadBITMAP()
        {
            Quadrilateral t = new Quadrilateral(this.Width, this.Height);
            Point[] pts = t.Points;
            Color c = t.Color;
            Graphics gfx = this.CreateGraphics();
            SolidBrush b = new SolidBrush(c);
            // Starting from white means each call replaces the previous picture rather than adding
            // to it.
            graphics.Clear(Color.White);
            for (int i = 0; i < 10; i++)
            {
                gfx.CompositingMode =
                System.Drawing.Drawing2D.CompositingMode.SourceOver;
                // Fills go into the bitmap through the graphics field, not onto the window, so
                // they appear only after a repaint.
                graphics.FillPolygon(b, pts);

                t = new Quadrilateral(this.Width, this.Height);
                pts = t.Points;
                c = t.Color;
                // The old brush is released before its replacement is made; the last one is
                // released after the loop.
                b.Dispose();
                b = new SolidBrush(c);
            }
            b.Dispose();
            // Only this local window Graphics is released; the bitmap and its Graphics field stay
            // for Paint.
            gfx.Dispose();
        }

        
        

        // button on GUI
        private void click(object sender, EventArgs e)
        {
            // Drawing must finish before Invalidate so the Paint it triggers copies the new
            // picture.
            TestQuadBITMAP();
            this.Invalidate();
        }

        // form paint event
        private void BitmapPaint(object sender, PaintEventArgs e)
        {
            Console.WriteLine("in paint event");
            // Drawn unscaled at the client origin.
            e.Graphics.DrawImage(bitmap, 0, 0);
            Console.WriteLine("bitmap drawn...?");
        }
    
    }
}
