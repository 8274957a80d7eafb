/*
 * Exercises the Selection forms and the Individual and Triangle types. Each form test makes a
 * fresh current folder holding a solid 12 by 10 balloons.bmp, shows the form, fills its text boxes
 * and clicks buttons through Ui. It then pumps messages until genBtn is enabled again and checks
 * control texts and the private genCur and genNext arrays, which it reads by reflection. Tests run
 * one at a time because they share the current folder, the console and Ui's error list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Selection;
using Xunit;

namespace Tests
{
    public class SelectionTests
    {
        /// <summary>
        /// Fill colour for every solid target, so each pixel of a target is the same.
        /// </summary>
        static readonly Color Colour = Color.FromArgb(10, 20, 30);

        /// <summary>
        /// Must run before the form is built so that the form finds balloons.bmp in the current
        /// folder.
        /// </summary>
        static Form2 Start()
        {
            Ui.Folder("balloons.bmp", Ui.Solid(12, 10, Colour));
            Form2 form = new Form2();
            form.Show();
            return form;
        }

        /// <summary>
        /// Fills in the generation count and the two other inputs, clicks genBtn, then waits for
        /// genBtn to be enabled again; PumpUntil fails if any error was recorded or 120 s pass
        /// first.
        /// </summary>
        static void Run(Form2 form, string generations)
        {
            Ui.Find<TextBox>(form, "tbxGenNum").Text = generations;
            Ui.Find<TextBox>(form, "tbxPoint").Text = "15";
            Ui.Find<TextBox>(form, "tbxHue").Text = "30";
            Ui.Click(form, "genBtn");
            Ui.PumpUntil(() => Ui.Find<Button>(form, "genBtn").Enabled);
        }

        [Fact]
        public void StartShowsBalloonsAndTheCounts()
        {
            using (Form2 form = Start())
            {
                Assert.Equal(new Size(12, 10), Ui.Find<PictureBox>(form, "pbGen1").Image.Size);
                Assert.Equal("8", Ui.Text(form, "tbBest"));
                Assert.Equal("30", Ui.Text(form, "tbM"));
                Assert.Equal("12", Ui.Text(form, "tbC"));
            }
        }

        [Fact]
        public void GenerationsRunsAndShowsTheBestWithASnapshot()
        {
            using (Form2 form = Start())
            {
                // empty boxes only ask for the numbers
                Ui.Dismiss();
                // Dismiss is registered before the click because the message box is modal and
                // PerformClick would not return until it closed.
                Ui.Click(form, "genBtn");
                // With the numbers missing, the button and the polygon group stay usable.
                Assert.True(Ui.Find<Button>(form, "genBtn").Enabled);
                Assert.True(Ui.Find<GroupBox>(form, "gbxPolygons").Enabled);

                Run(form, "3");
                // genCur is private, so it is read by reflection as an Individual array.
                var current = (Individual[])Ui.Field(form, "genCur");
                Assert.Equal(50, current.Length);
                Assert.Equal(125, current[0].Triangles.Length);
                // The first individual holds the lowest score, so a lower score ranks higher.
                Assert.Equal(current.Min(i => i.Score), current[0].Score);
                // A three-generation run leaves the counter at 2.
                Assert.Equal("2", Ui.Text(form, "genTb"));
                Assert.Equal(3, Ui.Find<ProgressBar>(form, "pBar").Maximum);
                Assert.Same(current[0].TheImage, Ui.Find<PictureBox>(form, "pbGen2").Image);
                Assert.Equal(current[0].Score.ToString(), Ui.Text(form, "scoreTb"));
                Assert.True(TimeSpan.Parse(Ui.Text(form, "timeTb")) > TimeSpan.Zero);
                Assert.Equal(Ui.Text(form, "timeTb"), Ui.Text(form, "tbxFinal"));
                // The snapshot is written into the test's current folder under this spelling.
                Assert.True(File.Exists("ballons0.png"));
            }
        }

        [Fact]
        public void CancelStopsTheRunAndAnotherCanStart()
        {
            using (Form2 form = Start())
            {
                // Cancel before any run must not throw, because Click asserts that no error was
                // recorded.
                Ui.Click(form, "cancelBtn");
                Ui.Find<TextBox>(form, "tbxGenNum").Text = "1000";
                Ui.Find<TextBox>(form, "tbxPoint").Text = "15";
                Ui.Find<TextBox>(form, "tbxHue").Text = "30";
                Ui.Click(form, "genBtn");
                Ui.PumpUntil(() => int.Parse(Ui.Text(form, "genTb")) >= 2);
                int shown = int.Parse(Ui.Text(form, "genTb"));
                Ui.Click(form, "cancelBtn");
                Ui.PumpUntil(() => Ui.Find<Button>(form, "genBtn").Enabled);
                // The count may move on by one after the click, for the generation still under
                // way.
                Assert.InRange(int.Parse(Ui.Text(form, "genTb")), shown, shown + 1);
                Assert.NotEqual("", Ui.Text(form, "scoreTb"));

                // A full run right after a cancel still works and writes the snapshot.
                Run(form, "1");
                Assert.True(File.Exists("ballons0.png"));
            }
        }

        [Fact]
        public void EndAddsTheTimeSinceTheRunStarted()
        {
            using (Form2 form = Start())
            {
                Run(form, "1");
                TimeSpan total = TimeSpan.Parse(Ui.Text(form, "tbxFinal"));
                Ui.Click(form, "endBtn");
                // The end time is the shown total plus the time since the run started. That time
                // already exceeds the total, so the result is more than twice it.
                Assert.True(TimeSpan.Parse(Ui.Text(form, "tbxFinal")) > total + total);
            }
        }

        [Fact]
        public void GenerateBuildsAScoredNextGeneration()
        {
            using (Form2 form = Start())
            {
                // before any run there is nothing to build from, score or step through
                Ui.Click(form, "generateBtn");
                Ui.Click(form, "scoreBtn");
                Ui.Click(form, "next");

                Run(form, "1");
                var current = (Individual[])Ui.Field(form, "genCur");
                Ui.Click(form, "generateBtn");
                var next = (Individual[])Ui.Field(form, "genNext");
                // The first of the next generation scores the same as the current best.
                Assert.Equal(current[0].Score, next[0].Score);
                Assert.All(next, i => Assert.NotEqual(0, i.Score));
                Assert.Same(current[0].TheImage, Ui.Find<PictureBox>(form, "pbGen1").Image);
                Assert.Same(next[0].TheImage, Ui.Find<PictureBox>(form, "pbGen2").Image);
            }
        }

        [Fact]
        public void PrevAndNextStepThroughBothGenerations()
        {
            using (Form2 form = Start())
            {
                Run(form, "1");
                Ui.Click(form, "generateBtn");
                var current = (Individual[])Ui.Field(form, "genCur");
                var next = (Individual[])Ui.Field(form, "genNext");

                // One click moves both views from index 0 to index 1.
                Ui.Click(form, "next");
                Assert.Same(current[1].TheImage, Ui.Find<PictureBox>(form, "pbGen1").Image);
                Assert.Equal(current[1].Score.ToString(), Ui.Text(form, "textBox1"));
                Assert.Same(next[1].TheImage, Ui.Find<PictureBox>(form, "pbGen2").Image);
                Assert.Equal(next[1].Score.ToString(), Ui.Text(form, "textBox2"));

                // After 48 of these clicks the index reaches 49 and next is disabled, so the last
                // PerformClick has no effect.
                for (int i = 1; i < 50; i++)
                    Ui.Click(form, "next");
                Assert.Equal(next[49].Score.ToString(), Ui.Text(form, "textBox2"));
                Assert.False(Ui.Find<Button>(form, "next").Enabled);
                // Generate at the end of the range must not throw.
                Ui.Click(form, "generateBtn");

                // 49 clicks reach index 0, and the rest land on a disabled prev.
                for (int i = 50; i >= 0; i--)
                    Ui.Click(form, "prev");
                Assert.Equal(current[0].Score.ToString(), Ui.Text(form, "textBox1"));
                Assert.False(Ui.Find<Button>(form, "prev").Enabled);
                Ui.Click(form, "generateBtn");
            }
        }

        [Fact]
        public void ScorePrintsTheCurrentScores()
        {
            using (Form2 form = Start())
            {
                Run(form, "1");
                var current = (Individual[])Ui.Field(form, "genCur");
                // Capture swaps Console.Out for a string writer while the click runs.
                string output = Ui.Capture(() => Ui.Click(form, "scoreBtn"));
                Assert.Contains("check0 score: " + current[0].Score, output);
                Assert.Contains("check49 score: " + current[49].Score, output);
            }
        }

        [Fact]
        public void Form1SortLogsTheScoresAscending()
        {
            Ui.Folder("balloons.bmp", Ui.Solid(12, 10, Colour));
            using (Selection.Form1 form = new Selection.Form1())
            {
                form.Show();
                string output = Ui.Capture(() => Ui.Click(form, "button1"));
                // The log before this marker holds the unsorted scores, and the log after it holds
                // the sorted ones.
                int split = output.IndexOf("after the sort");
                // Each match is "score", one digit, a space and the number that is kept.
                var before = Regex.Matches(output.Substring(0, split), @"score\d (\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value));
                var after = Regex.Matches(output.Substring(split), @"score\d (\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value));
                Assert.Equal(3, before.Count());
                // The same three scores must come back in ascending order.
                Assert.Equal(before.OrderBy(x => x), after);
            }
        }

        // The score reads a diagonal lattice: column x from row x % 5 in steps of 5.
        [Fact]
        public void ScoreIndividualSumsTheLattice()
        {
            Bitmap target = Ui.Solid(7, 7, Color.White);
            Individual individual = new Individual(7, 7);
            individual.TheImage = Ui.Solid(7, 7, Color.White);
            // Only (1,1) and (3,3) lie on the lattice: column 0 reads rows 0 and 5, and column 2
            // reads row 2. Black against white differs by 255 in each of three channels, which is
            // 765, and the near-white pixel adds 10, giving 775.
            individual.TheImage.SetPixel(1, 1, Color.Black);
            individual.TheImage.SetPixel(3, 3, Color.FromArgb(255, 245, 255));
            individual.TheImage.SetPixel(0, 1, Color.Black);
            individual.TheImage.SetPixel(2, 3, Color.Black);
            individual.scoreIndividual(target);
            Assert.Equal(775, individual.Score);
        }

        [Fact]
        public void MutantOfACopyLeavesItsSourceUnchanged()
        {
            Bitmap target = Ui.Solid(20, 20, Colour);
            Individual source = new Individual(20, 20, target);
            // The corner arrays are cloned so that the snapshot keeps their values even if the
            // arrays change later.
            Point[][] points = source.Triangles.Select(t => (Point[])t.Points.Clone()).ToArray();
            Color[] colours = source.Triangles.Select(t => t.Color).ToArray();
            int score = source.Score;

            // The copy is then mutated; the loop below shows that the source's triangles and score
            // stay as they were.
            Individual mutant = new Individual(source, 20, 20);
            mutant.mutateIndividual(20, 20, target, 0.5, 1000, 1000);
            Assert.False(mutant.Triangles.Select(t => t.Color).SequenceEqual(colours));
            for (int i = 0; i < 125; i++)
            {
                Assert.Equal(points[i], source.Triangles[i].Points);
                Assert.Equal(colours[i], source.Triangles[i].Color);
            }
            Assert.Equal(score, source.Score);
        }

        [Fact]
        public void MutateIndividual2ReplacesOnlySomeTriangles()
        {
            Bitmap target = Ui.Solid(50, 50, Colour);
            Individual source = new Individual(50, 50, target);
            Individual mutant = new Individual(source, 50, 50);
            mutant.mutateIndividual2(50, 50, target, 0.5);
            // A triangle counts as changed if its colour or any corner differs from the source.
            int changed = Enumerable.Range(0, 125).Count(i => mutant.Triangles[i].Color != source.Triangles[i].Color
                || !mutant.Triangles[i].Points.SequenceEqual(source.Triangles[i].Points));
            // 62 is half of 125, rounded down.
            Assert.InRange(changed, 1, 62);
        }

        [Fact]
        public void CrossoverKeepsTheParentsTriangles()
        {
            Bitmap target = Ui.Solid(20, 20, Colour);
            Individual a = new Individual(20, 20, target);
            Individual b = new Individual(20, 20, target);
            Individual child = new Individual(20, 20);
            child.crossoverIndividual(a, b, target);
            // Every child triangle is found in one parent or the other, and the next check rules
            // out repeats.
            Assert.All(child.Triangles, t => Assert.True(a.Triangles.Contains(t) || b.Triangles.Contains(t)));
            Assert.Equal(125, child.Triangles.Distinct().Count());
            // Crossover scores the child itself, so scoring it again must give the same nonzero
            // value.
            int score = child.Score;
            child.scoreIndividual(target);
            Assert.NotEqual(0, score);
            Assert.Equal(child.Score, score);
        }

        [Fact]
        public void TriangleMutateClampsColourAndCorners()
        {
            Triangle triangle = new Triangle(40, 30);
            // Over 300 mutations, alpha stays between 50 and 130, and corners stay inside the 40
            // by 30 area.
            for (int i = 0; i < 300; i++)
            {
                triangle.Mutate(40, 30, 1000, 1000);
                Assert.InRange(triangle.Color.A, 50, 130);
                foreach (Point p in triangle.Points)
                {
                    Assert.InRange(p.X, 0, 39);
                    Assert.InRange(p.Y, 0, 29);
                }
            }
        }
    }
}
