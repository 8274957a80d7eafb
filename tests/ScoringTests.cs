using System.Drawing;
using System.Windows.Forms;
using Scoring;
using Xunit;

namespace Tests
{
    public class ScoringTests
    {
        [Fact]
        public void StartShowsBartAndPrintsItsSize()
        {
            Ui.Folder("bart.bmp", Ui.Solid(7, 5, Color.Red));
            Form1 form = null;
            string output = Ui.Capture(() => form = new Form1());
            using (form)
            {
                Assert.Equal(new Size(7, 5), Ui.Find<PictureBox>(form, "target").Image.Size);
                Assert.Contains("target, width: 7", output);
                Assert.Contains("target, height: 5", output);
            }
        }

        [Fact]
        public void ScoreShowsANewTriangleImageAndItsPixelSum()
        {
            Color colour = Color.FromArgb(10, 200, 30);
            Ui.Folder("bart.bmp", Ui.Solid(6, 4, colour));
            using (Form1 form = new Form1())
            {
                form.Show();
                Ui.Click(form, "button1");
                Bitmap shown = (Bitmap)Ui.Find<PictureBox>(form, "toScore").Image;
                Assert.Equal(new Size(6, 4), shown.Size);
                int sum = 0;
                for (int y = 0; y < 4; y++)
                    for (int x = 0; x < 6; x++)
                        sum += Ui.Diff(colour, shown.GetPixel(x, y));
                Assert.Equal(sum.ToString(), Ui.Text(form, "tbScore"));

                Ui.Click(form, "button1");
                Assert.NotSame(shown, Ui.Find<PictureBox>(form, "toScore").Image);
            }
        }

        // Target all (200,100,50); the other is (180,120,50), a difference of 40, except (4,0)
        // at 10 and (1,1) at 350. Width 5 gives jump 4, so scoreV2 and V3 read x = 0 and 4.
        [Fact]
        public void ScoreVersionsWriteTheirOwnMeasures()
        {
            Ui.Folder("bart.bmp", Ui.Solid(5, 2, Color.White));
            Bitmap target = Ui.Solid(5, 2, Color.FromArgb(200, 100, 50));
            Bitmap other = Ui.Solid(5, 2, Color.FromArgb(180, 120, 50));
            other.SetPixel(4, 0, Color.FromArgb(200, 100, 60));
            other.SetPixel(1, 1, Color.Black);
            using (Form1 form = new Form1())
            {
                form.scoreV0(target, other);
                Assert.Equal("40", Ui.Text(form, "tbScore"));
                form.scoreV1(target, other);
                Assert.Equal("400", Ui.Text(form, "tbScore"));
                form.scoreV2(target, other);
                Assert.Equal("50", Ui.Text(form, "tbScore"));
                form.scoreV3(target, other);
                Assert.Equal("500", Ui.Text(form, "tbScore"));
                form.scoreV4(target, other);
                Assert.Equal("6800", Ui.Text(form, "tbScore"));
                // 765 times the area of 1681, summed over 1681 pixels, is past int's range
                form.scoreV4(Ui.Solid(41, 41, Color.White), Ui.Solid(41, 41, Color.Black));
                Assert.Equal("2161707165", Ui.Text(form, "tbScore"));
            }
        }
    }
}
