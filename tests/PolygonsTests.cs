using System;
using System.Drawing;
using System.Windows.Forms;
using Polygons;
using Xunit;

namespace Tests
{
    public class PolygonsTests
    {
        static int Count(Bitmap shot, Color colour)
        {
            int count = 0;
            for (int y = 0; y < shot.Height; y += 3)
                for (int x = 0; x < shot.Width; x += 3)
                    if (shot.GetPixel(x, y).ToArgb() == colour.ToArgb())
                        count++;
            return count;
        }

        [Fact]
        public void Form2StartsBlank()
        {
            using (Form2 form = new Form2())
            {
                form.Show();
                Bitmap shot = Ui.Painted(form);
                Assert.Equal(shot.GetPixel(300, 300), shot.GetPixel(100, 400));
                Assert.Equal(0, Count(shot, Color.White));
            }
        }

        [Fact]
        public void ClickPaintsANewSceneOfQuadsOverWhite()
        {
            using (Form2 form = new Form2())
            {
                form.Show();
                Color background = Ui.Painted(form).GetPixel(5, 5);
                Ui.Click(form, "button1");
                Bitmap first = Ui.Screen(form);
                Assert.NotEqual(background, first.GetPixel(5, 5));
                int white = Count(first, Color.White);
                Assert.InRange(white, 1, first.Width * first.Height / 9 - 100);

                Ui.Click(form, "button1");
                Assert.False(Ui.Same(first, Ui.Screen(form)));
            }
        }

        // Draw's fixed shape covers inside; each random drawing changes what the window shows.
        static void AssertDrawsOnScreen(Form form, Action draw, Point inside, params Action[] random)
        {
            form.Show();
            Bitmap before = Ui.Screen(form);
            Ui.Dismiss();
            draw();
            Assert.NotEqual(before.GetPixel(inside.X, inside.Y), Ui.Screen(form).GetPixel(inside.X, inside.Y));
            foreach (Action drawRandom in random)
            {
                Bitmap shown = Ui.Screen(form);
                drawRandom();
                Assert.False(Ui.Same(shown, Ui.Screen(form)));
            }
        }

        [Fact]
        public void Form2DrawsQuadsStraightOntoTheWindow()
        {
            using (Form2 form = new Form2())
                AssertDrawsOnScreen(form, form.Draw, new Point(100, 90), form.DrawRandom, form.TestQuadFORM);
        }

        [Fact]
        public void Form1DrawsTrianglesAndItsButtonRepaintsTheBitmap()
        {
            using (Polygons.Form1 form = new Polygons.Form1())
            {
                AssertDrawsOnScreen(form, form.Draw, new Point(250, 140), form.DrawRandom, form.TestTriangleFORM);
                form.TestTriangleBITMAP();
                Ui.Click(form, "button1");
                Assert.NotEqual(0, Count(Ui.Screen(form), Color.White));
            }
        }

        [Fact]
        public void QuadrilateralCornersLieInsideAndAlphaIsTranslucent()
        {
            for (int i = 0; i < 300; i++)
            {
                Quadrilateral quad = new Quadrilateral(40, 30);
                Assert.InRange(quad.Color.A, 50, 129);
                foreach (Point p in quad.Points)
                {
                    Assert.InRange(p.X, 0, 39);
                    Assert.InRange(p.Y, 0, 29);
                }
            }
        }

        [Fact]
        public void QuadrilateralMutateNudgesWithinTheLimits()
        {
            for (int i = 0; i < 100; i++)
            {
                Quadrilateral quad = new Quadrilateral(400, 300);
                Color before = quad.Color;
                Point[] corners = (Point[])quad.Points.Clone();
                quad.Mutate(400, 300, 3, 5);
                Assert.InRange(quad.Color.A - before.A, -5, 5);
                Assert.InRange(Ui.Diff(quad.Color, before), 0, 15);
                for (int j = 0; j < 4; j++)
                {
                    Assert.InRange(quad.Points[j].X - corners[j].X, -3, 3);
                    Assert.InRange(quad.Points[j].Y - corners[j].Y, -3, 3);
                }
            }
        }

        [Fact]
        public void QuadrilateralMutateClampsColourAndCorners()
        {
            Quadrilateral quad = new Quadrilateral(40, 30);
            for (int i = 0; i < 300; i++)
            {
                quad.Mutate(40, 30, 1000, 1000);
                Assert.InRange(quad.Color.A, 50, 130);
                foreach (Point p in quad.Points)
                {
                    Assert.InRange(p.X, 0, 39);
                    Assert.InRange(p.Y, 0, 29);
                }
            }
        }
    }
}
