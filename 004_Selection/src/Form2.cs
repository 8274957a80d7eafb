/*
 * Runs an evolutionary loop that tries to match the image in balloons.bmp with a population of 50
 * Individuals. The generations button reads the generation count, point limit and hue limit, seeds
 * a random population, sorts it by ascending Score, then awaits RunningAlg. In each generation
 * RunningAlg builds genNext from elite copies, mutated copies and crossovers of genCur, sorts it
 * and copies it back into genCur. Progress goes through a Progress<int>, and cancellation through
 * a CancellationTokenSource shared with the cancel button. Prev and next page through genCur and
 * genNext side by side using the shared imageCount.
 */
using System;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Timers;

namespace Selection
{
    public partial class Form2 : Form
    {
        Individual[] genCur;
        Individual[] genNext;
        /// <summary>
        /// best + mutate + crossover (8 + 30 + 12) fill exactly these 50 slots. A larger sum
        /// overruns genNext, and a smaller one leaves null entries that the Score comparison in
        /// SortArray cannot handle.
        /// </summary>
        int size = 50;
        int index1;
        /// <summary>
        /// Write cursor into genNext; during the elite step it is also the read index into genCur.
        /// </summary>
        int index2 = 0;
        Image target;
        Bitmap targetBitmap;
        int width;
        int height;
        int best = 8;
        int mutate = 30;
        int crossover = 12;

        int parentA;
        int parentB;
        double mutateProb = 0.5;
        int pointLimit = 15;
        int hueLimit = 30;
        /// <summary>
        /// When true, mutation sources and crossover parents come only from the first 60% (indices
        /// 0 to 29) of the sorted generation.
        /// </summary>
        bool elitism = true;
        DateTime start;
        DateTime current;
        DateTime end;
        TimeSpan timeElapsed = TimeSpan.Zero;
        TimeSpan runningTime;
        bool first;
        /// <summary>
        /// Index shown by prev and next in both picture boxes, kept within 0 to size - 1.
        /// </summary>
        int imageCount = 0;
        int numGen = 10;
        /// <summary>
        /// Counts generations across all runs, so it keeps rising between clicks and names the
        /// saved snapshots.
        /// </summary>
        int genCount = 0;
        System.Threading.CancellationTokenSource cancel;


        public Form2()
        {
            InitializeComponent();
            tbBest.Text = best.ToString();
            tbM.Text = mutate.ToString();
            tbC.Text = crossover.ToString();
            target = Image.FromFile("balloons.bmp");
            pbGen1.Image = target;
            targetBitmap = (Bitmap)target;
            width = targetBitmap.Width;
            height = targetBitmap.Height;
            string imageName = Path.GetFileNameWithoutExtension("balloons.bmp");
            Console.WriteLine($"file without extension: {imageName}" + DateTime.Now);
        }

        private async void generationsClick(object sender, EventArgs e)
        {
            int number;
            // number only receives the parse results; these checks just reject non-integer input.
            if (!int.TryParse(tbxGenNum.Text, out number) || !int.TryParse(tbxPoint.Text, out number)
                || !int.TryParse(tbxHue.Text, out number))
            {
                MessageBox.Show("Type the generations, point limit and hue limit.");
                return;
            }
            gbxPolygons.Enabled = false;
            
            // Each click starts again from a fresh random population rather than continuing the
            // previous one.
            genCur = new Individual[size];
            for (int i = 0; i < size; i++)
            {
                genCur[i] = new Individual(width, height, targetBitmap);
                
            }
            SortArray(genCur);
            for (int i = 0; i < size; i++)
            {
               
                Console.Write(genCur[i].Score + " ");
            }

            pbGen2.Image = genCur[0].TheImage;

            if (first)
            {
                start = DateTime.Now;
                first = false;
            }
           
            // The Progress<int> is created on the UI thread, so its callback runs there and may
            // update pBar and statusTb.
            var progress = new Progress<int>(percent =>
            {
                pBar.Value = percent;
                statusTb.Text = percent.ToString();
            });
            // Disabled so a second run cannot start while this one is awaited.
            genBtn.Enabled = false;
            cancel = new System.Threading.CancellationTokenSource();
            var token = cancel.Token;

            // The boxes hold whole numbers, checked above, so Convert.ToInt32 does not throw.
            numGen = Convert.ToInt32(tbxGenNum.Text);
            // RunningAlg reports j from 0 to numGen - 1, so with 10 generations the bar stops at 9
            // of 10.
            pBar.Maximum = numGen;
            pointLimit = Convert.ToInt32(tbxPoint.Text);
            hueLimit = Convert.ToInt32(tbxHue.Text);

            start = DateTime.Now;
            try
            {
                await RunningAlg(progress, token);
            }
            catch (OperationCanceledException)
            {
            }
            genBtn.Enabled = true;
            current = DateTime.Now;

            pbGen2.Image = genCur[0].TheImage;
            scoreTb.Text = genCur[0].Score.ToString();

            timeElapsed = current - start;
            timeTb.Text = timeElapsed.ToString();

            // timeElapsed covers this run only; runningTime sums every run and every end press.
            runningTime += timeElapsed;

            tbxFinal.Text = runningTime.ToString();
            textBox3.Text = imageCount.ToString();

        }

        /// <summary>
        /// Runs on the UI thread, because each await resumes on the form's context; that is why it
        /// can set genTb.Text directly.
        /// </summary>
        public async Task RunningAlg(IProgress<int> progress, System.Threading.CancellationToken token)
        {

            for (int j = 0; j < numGen; j++)
            {
                genNext = new Individual[size];
                genTb.Text = genCount.ToString();
                index2 = 0;

                // Copies genCur[0] to genCur[7], the lowest Scores after the ascending sort,
                // unchanged into the same slots.
                for (int i = 0; i < best; i++)
                {
                    genNext[index2] = new Individual(genCur[index2], width, height);
                    index2++;
                }

                for (int i = 0; i < mutate; i++)
                {
                    if (elitism)
                    {
                        // (int)(50 * 0.6) is 30, and Next excludes its upper bound, so sources
                        // come from indices 0 to 29.
                        index1 = RndNumGen.Next(0, (int)(size * 0.6));
                    }
                    else
                    {
                        index1 = RndNumGen.Next(0, size);
                    }

                    genNext[index2] = new Individual(genCur[index1], width, height);
                    genNext[index2].mutateIndividual(width, height, target, mutateProb, pointLimit, hueLimit);
                    index2++;
                }

                for (int i = 0; i < crossover; i++)
                {

                    // Starts empty and is filled by crossoverIndividual from the two distinct
                    // parents stored in parentA and parentB.
                    genNext[index2] = new Individual(width, height);
                    if (elitism)
                    {
                        SelectParentsElitism();
                    }
                    else
                    {
                        SelectParents();
                    }
                    genNext[index2].crossoverIndividual(genCur[parentA], genCur[parentB], target);
                    index2++;
                }

                // Cancellation is checked once per generation, after it has been built. The
                // OperationCanceledException is caught at the await in generationsClick.
                token.ThrowIfCancellationRequested();
                // Yields briefly so the UI can repaint and handle a cancel click between
                // generations.
                await Task.Delay(1);

                if (progress != null)
                {

                    progress.Report(j);
                }


                SortArray(genNext);
               

                // Saves the best image when j is 0, 50, 100 and so on within this run, naming the
                // file with the running genCount.
                if(j % 50 == 0)
                {
                    string pathString = Path.Combine(System.Environment.CurrentDirectory, "ballons" + genCount + ".png");
                    genNext[0].TheImage.Save(pathString, ImageFormat.Png);

                }


                // Copies the references of the sorted genNext into genCur; the next pass allocates
                // a fresh genNext, so the two arrays do not stay aliased.
                NextGeneration(genNext, genCur, size);
                genCount++;
            }

            for (int i = 0; i < size; i++)
            {
                Console.Write(genCur[i].Score + " ");
            }
            Console.WriteLine();
        }

        private void endClick(object sender, EventArgs e)
        {
            end = DateTime.Now;
            // Adds the time since the last run started to the total.
            runningTime += (end - start);
            tbxFinal.Text = runningTime.ToString();
        }

        private void cancelClick(object sender, EventArgs e)
        {
            // cancel is null until the first run, hence the null-conditional call.
            cancel?.Cancel();
        }

        /// <summary>
        /// Builds one trial generation from genCur using mutateIndividual2 and unrestricted
        /// parents, without sorting it or copying it back, then shows the pair at imageCount.
        /// </summary>
        private void generateClick(object sender, EventArgs e)
        {
            // Before the first run there is no generation to build from.
            if (genCur == null)
                return;
            genNext = new Individual[size];
            index2 = 0;
            for (int i = 0; i < best; i++)
            {
                genNext[index2] = new Individual(genCur[index2], width, height);
                index2++;
            }

            for (int i = 0; i < mutate; i++)
            {
                index1 = RndNumGen.Next(0, size);
                genNext[index2] = new Individual(genCur[index1], width, height);
                genNext[index2].mutateIndividual2(width, height, target, mutateProb);
                index2++;
            }

            for (int i = 0; i < crossover; i++)
            {

                genNext[index2] = new Individual(width, height);
                SelectParents();
                genNext[index2].crossoverIndividual(genCur[parentA], genCur[parentB], target);
                index2++;
            }

            pbGen1.Image = genCur[imageCount].TheImage;
            pbGen2.Image = genNext[imageCount].TheImage;
        }

        private void scoreClick(object sender, EventArgs e)
        {
            if (genCur == null)
                return;
            for (int i = 0; i < size; i++)
            {
                Console.WriteLine("check" + i + " score: " + genCur[i].Score);
            }
        }

        private void SelectParentsElitism()
        {
            // Draws two different indices from 0 to 29, retrying until they differ, so the range
            // must hold at least two indices.
            parentA = RndNumGen.Next(0, (int)(size * 0.6));
            parentB = RndNumGen.Next(0, (int)(size * 0.6));
            while (parentB == parentA)
                parentB = RndNumGen.Next(0, (int)(size * 0.6));
        }

        private void SelectParents()
        {
            // Same as the elitism version but over all indices 0 to 49.
            parentA = RndNumGen.Next(0, size);
            parentB = RndNumGen.Next(0, size);
            while (parentB == parentA)
                parentB = RndNumGen.Next(0, size);
        }

        private void prevClick(object sender, EventArgs e)
        {
            if (genNext == null)
                return;
            // Decrements before the bounds check; past the first image it goes back to 0 and the
            // button is disabled.
            imageCount--;
            if (imageCount >= 0)
            {
                next.Enabled = true;
                pbGen1.Image = genCur[imageCount].TheImage;
                textBox1.Text = genCur[imageCount].Score.ToString();
                pbGen2.Image = genNext[imageCount].TheImage;
                textBox2.Text = genNext[imageCount].Score.ToString();
            }
            else
            {
                imageCount = 0;
                prev.Enabled = false;
            }
        }

        private void nextClick(object sender, EventArgs e)
        {
            if (genNext == null)
                return;
            // Increments before the check; past the last image it goes back to size - 1.
            imageCount++;
            if (imageCount < size)
            {
                prev.Enabled = true;
                pbGen1.Image = genCur[imageCount].TheImage;
                textBox1.Text = genCur[imageCount].Score.ToString();
                pbGen2.Image = genNext[imageCount].TheImage;
                textBox2.Text = genNext[imageCount].Score.ToString();
            }
            else
            {
                imageCount = size - 1;
                next.Enabled = false;
            }
        }

        void SortArray(Individual[] array)
        {
            // Sorts ascending by Score, so index 0 holds the lowest. Array.Sort is not stable, so
            // equal Scores may swap places.
            Array.Sort(array, (x, y) => x.Score.CompareTo(y.Score));
        }

        void NextGeneration(Individual[] toCopy, Individual[] toReplace, int size)
        {
            Array.Copy(toCopy, toReplace, size);
        }
    }
}
