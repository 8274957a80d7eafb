extern alias final;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using final::final_project;
using Xunit;

namespace Tests
{
    public class FinalProjectTests
    {
        static readonly Color Colour = Color.FromArgb(10, 20, 30);
        string dir;

        // The parameter form with an 8x8 target chosen, 10 individuals of 3 polygons, and the
        // slider dragged to best 2, mutants 4, crossovers 4.
        SelectParams Open()
        {
            dir = Ui.Folder("target.bmp", Ui.Solid(8, 8, Colour));
            SelectParams form = new SelectParams();
            form.Show();
            Ui.ChooseFile(Path.Combine(dir, "target.bmp"));
            Ui.Click(form, "btnImage");
            Ui.Find<TextBox>(form, "tbxIndividuals").Text = "10";
            Ui.Find<TextBox>(form, "tbxPolygons").Text = "3";
            // 280 wide with 15 each side, value v of 10 lies at 15 + 25v
            BetterRangeSlider slider = Ui.Find<BetterRangeSlider>(form, "rangeSlider");
            slider.Width = 280;
            Drag(slider, 15, 65);
            Drag(slider, 265, 165);
            return form;
        }

        static void Drag(BetterRangeSlider slider, int from, int to)
        {
            foreach (var step in new[] { Tuple.Create("OnMouseDown", from), Tuple.Create("OnMouseMove", to), Tuple.Create("OnMouseUp", to) })
                typeof(BetterRangeSlider).GetMethod(step.Item1, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(slider, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step.Item2, 25, 0) });
        }

        static void OnRun(Action<RunAlgorithm> act)
        {
            Ui.OnOpen(f => f is RunAlgorithm, f => act((RunAlgorithm)f));
        }

        static void OnDone(Action<AlgorithmDone> act)
        {
            Ui.OnOpen(f => f is AlgorithmDone, f => act((AlgorithmDone)f));
        }

        [Fact]
        public void ParametersTakeAnImageAndTheSliderSplitsTheIndividuals()
        {
            using (SelectParams form = Open())
            {
                Assert.Equal(new Size(8, 8), Ui.Find<PictureBox>(form, "pbTarget").Image.Size);
                Assert.Equal("2", form.tbxBest.Text);
                Assert.Equal("4", form.tbxMutants.Text);
                Assert.Equal("4", form.tbxCrossovers.Text);
            }
        }

        [Fact]
        public void StartWithoutAnImageOrANumberOnlyWarns()
        {
            Ui.Folder("target.bmp", Ui.Solid(8, 8, Colour));
            int warnings = 0;
            bool opened = false;
            OnRun(run => { opened = true; run.Close(); });
            using (SelectParams form = new SelectParams())
            {
                form.Show();
                Ui.OnOpen(Ui.IsMessage, f => { warnings++; f.Close(); });
                Ui.Click(form, "btnStart");
                Assert.True(form.Visible);
            }
            using (SelectParams form = Open())
            {
                Ui.Find<TextBox>(form, "tbxPolygons").Text = "three";
                Ui.OnOpen(Ui.IsMessage, f => { warnings++; f.Close(); });
                Ui.Click(form, "btnStart");
                Assert.True(form.Visible);
            }
            Assert.Equal(2, warnings);
            Assert.False(opened);
        }

        [Fact]
        public void StartOpensTheRunWithTheFirstBestSaved()
        {
            using (SelectParams form = Open())
            {
                Size target = Size.Empty;
                Image best = null;
                string score = null, generations = null;
                OnRun(run =>
                {
                    target = Ui.Find<PictureBox>(run, "pbTarget").Image.Size;
                    best = Ui.Find<PictureBox>(run, "pbBest").Image;
                    score = Ui.Text(run, "tbxBestScore");
                    generations = Ui.Text(run, "tbxGenerations");
                    run.Close();
                });
                Ui.Click(form, "btnStart");

                Assert.Equal(new Size(8, 8), target);
                Assert.Equal(new Size(8, 8), best.Size);
                Assert.Equal("0", generations);
                string folder = Path.Combine(dir, "target" + DateTime.Now.ToString("yyyy-MM-dd"));
                Assert.True(File.Exists(Path.Combine(folder, "0BEST_" + score + ".png")));
                // closed by its own window: back to the parameters for another try
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void BeginEvolvesSavesAndStopsAtATenthOfTheFirstBest()
        {
            SelectParams form = Open();
            string folder = Path.Combine(dir, "target" + DateTime.Now.ToString("yyyy-MM-dd"));
            bool bestShown = false, saved = false;
            TimeSpan elapsed = TimeSpan.Zero;
            string doneGenerations = null, runGenerations = null;
            OnRun(run =>
            {
                Image first = Ui.Find<PictureBox>(run, "pbBest").Image;
                Ui.Click(run, "button");
                Ui.PumpUntil(() => int.Parse(Ui.Text(run, "tbxGenerations")) >= 51);
                bestShown = Ui.Find<PictureBox>(run, "pbBest").Image != first;
                elapsed = TimeSpan.Parse(Ui.Text(run, "tbxTimeElapsed"));
                saved = Directory.GetFiles(folder, "50_*.png").Length == 1;

                Ui.Dismiss();
                OnDone(done =>
                {
                    doneGenerations = Ui.Text(done, "tbxTotalGens");
                    Ui.Click(done, "btnClose");
                });
                // the best has now fallen to the stopping score
                typeof(RunAlgorithm).GetField("toStop", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(run, int.MaxValue);
                Ui.PumpUntil(() => !run.Visible);
                runGenerations = Ui.Text(run, "tbxGenerations");
            });
            Ui.Click(form, "btnStart");

            Assert.True(bestShown);
            Assert.True(saved);
            Assert.True(elapsed > TimeSpan.Zero);
            Assert.Equal(runGenerations, doneGenerations);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CancelStopsTheRunAndOpensTheDoneFormWithItsFigures()
        {
            using (SelectParams form = Open())
            {
                string lastBest = null, generations = null;
                bool runStayedOpen = false, beginEnabled = false;
                string[] figures = null, expected = null;
                Individual best = null;
                Image shown = null;
                OnRun(run =>
                {
                    Ui.Click(run, "button");
                    Ui.PumpUntil(() => int.Parse(Ui.Text(run, "tbxGenerations")) >= 3);
                    expected = new[] { "10", "3", "2", "4", "4", Ui.Text(run, "tbxGenerations"), Ui.Text(run, "tbxTimeElapsed") };
                    best = ((Individual[])Ui.Field(run, "currentPopulation"))[0];
                    Ui.Dismiss();
                    OnDone(done =>
                    {
                        figures = new[] { "tbxIndividuals", "tbxPolygons", "tbxBest", "tbxMutants", "tbxCrossovers", "tbxTotalGens", "tbxTotalTime" }
                            .Select(name => Ui.Text(done, name)).ToArray();
                        shown = Ui.Find<PictureBox>(done, "pbBest").Image;
                        lastBest = Ui.Text(done, "tbxLastBest");
                        done.Close();
                    });
                    Ui.Click(run, "btnCancel");
                    // a run that goes on adds generations meanwhile
                    DateTime until = DateTime.Now.AddMilliseconds(300);
                    Ui.PumpUntil(() => DateTime.Now > until);
                    generations = Ui.Text(run, "tbxGenerations");
                    beginEnabled = Ui.Find<Button>(run, "button").Enabled;
                    runStayedOpen = run.Visible;
                    run.Close();
                });
                Ui.Click(form, "btnStart");

                Assert.Equal(expected, figures);
                Assert.Equal(expected[5], generations);
                Assert.True(beginEnabled);
                Assert.Equal(best.Score.ToString(), lastBest);
                Assert.True(runStayedOpen);
                Assert.Same(best.TheImage, shown);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void DoneFormExportsThePngAndCloseEndsTheProgram()
        {
            SelectParams form = Open();
            string png = Path.Combine(dir, "export.png");
            Size target = Size.Empty;
            OnRun(run =>
            {
                Ui.Dismiss();
                OnDone(done =>
                {
                    target = Ui.Find<PictureBox>(done, "pbTarget").Image.Size;
                    Ui.ChooseFile(png);
                    Ui.Dismiss();
                    Ui.Click(done, "btnExport");
                    Ui.Click(done, "btnClose");
                });
                Ui.Click(run, "btnCancel");
            });
            Ui.Click(form, "btnStart");

            Assert.Equal(new Size(8, 8), target);
            using (Image exported = Image.FromFile(png))
                Assert.Equal(new Size(8, 8), exported.Size);
            Assert.True(form.IsDisposed);
        }

        // Wider than 250: column i from row i % 5 in steps of 5. Otherwise every column, every
        // other row from row 0.
        [Theory]
        [InlineData(300, 1, 1, 0, 1)]
        [InlineData(10, 3, 2, 3, 1)]
        public void ScoreSamplesByTheTargetsWidth(int width, int x, int y, int skippedX, int skippedY)
        {
            Bitmap target = Ui.Solid(width, 7, Color.White);
            Individual individual = new Individual(width, 7, 1, target);
            individual.TheImage = Ui.Solid(width, 7, Color.White);
            individual.TheImage.SetPixel(x, y, Color.Black);
            individual.TheImage.SetPixel(skippedX, skippedY, Color.Black);
            individual.scoreIndividual(target);
            Assert.Equal(765, individual.Score);
        }

        [Fact]
        public void MutantOfACopyLeavesItsSourceUnchangedAndIsRescored()
        {
            Bitmap target = Ui.Solid(20, 20, Colour);
            Individual source = new Individual(20, 20, 10, target);
            Point[][] points = source.Triangles.Select(t => (Point[])t.Points.Clone()).ToArray();
            Color[] colours = source.Triangles.Select(t => t.Color).ToArray();
            int score = source.Score;

            Individual mutant = new Individual(source, 20, 20, 10);
            mutant.Score = -1;
            mutant.mutateIndividual(20, 20, target, 10, 1000, 1000);
            int mutated = mutant.Score;
            mutant.scoreIndividual(target);
            Assert.Equal(mutant.Score, mutated);
            for (int i = 0; i < 10; i++)
            {
                Assert.Equal(points[i], source.Triangles[i].Points);
                Assert.Equal(colours[i], source.Triangles[i].Color);
            }
            Assert.Equal(score, source.Score);
        }

        [Fact]
        public void CrossoverKeepsTheParentsTriangles()
        {
            Bitmap target = Ui.Solid(20, 20, Colour);
            Individual a = new Individual(20, 20, 10, target);
            Individual b = new Individual(20, 20, 10, target);
            Individual child = new Individual(20, 20, 10, target);
            child.crossoverIndividual(a, b, target, 10);
            Assert.All(child.Triangles, t => Assert.True(a.Triangles.Contains(t) || b.Triangles.Contains(t)));
            Assert.Equal(10, child.Triangles.Distinct().Count());
        }
    }
}
