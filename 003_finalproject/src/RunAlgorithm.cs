using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selection;

namespace final_project
{
    public partial class RunAlgorithm : Form
    {
        // VARIABLES SET IN SELECTPARAMS.CS
        private string filePath;        // target image
        private int individuals;        // initial source of diversity
        private int polygons;           // tiles per individual
        private int best;               // # fittest individuals to carry over
        private int mutants;            // # mutants per generation
        private int crossovers;         // # crossovers per generation
        private Image target;           // target image, loaded once for scoring

        // POPULATIONS
        private Individual[] currentPopulation;     // individuals currently in play
        private Individual[] nextPopulation;        // next gen of individuals

        // CROSSOVER
        private int parentAindex = 0;
        private int parentBindex = 0;

        // GENERATION UPDATE
        private int generationCount = 0;                     // generation counter
        private int imageWidth;                     // image width
        private int imageHeight;                    // image height

        private int nextPopIndex = 0;                        // track generation index (next)
        private int currentPopIndex = 0;                // track generation index (current)

        private bool first = true; 

        private DateTime startTime;						    // start time 
        private DateTime currentTime;						// current time
        TimeSpan elapsedTime;                               // time elapsed

        CancellationTokenSource cancel;

        // ALLOWS BACK TO SELECTPARAMS WITHOUT CLOSING DOWN ALL FORMS
        private bool closedForm = false; 

        // FOLDER FOR BEST GENERATIONAL IMAGES
        private string folderPath;

        // TO STOP ALGORITHM 
        private int bestScore;
        private int toStop;
        private int currentBest;

        private const double TOP_BEST = 0.6;
        private const int POINT_LIMIT = 20;
        private const int HUE_LIMIT = 40;
        private const int BEST = 0;

        // CONSTRUCTOR ====================================================
        public RunAlgorithm()
        {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;
        }

        // BUTTON EVENTS  =================================================
        private void LoadAlgorithm(object sender, EventArgs e)
        {
            InitializeForm();               // initialize form items
            elapsedTime = TimeSpan.Zero; 
            tbxTimeElapsed.Text = elapsedTime.ToString();

            // DETERMINE IMAGE DIMENSIONS
            target = Image.FromFile(FilePath);
            imageWidth = target.Width;
            imageHeight = target.Height;

            generationCount = 0;
            tbxGenerations.Text = generationCount.ToString();

            first = true;

            // INITIAL FOLDER FOR SAVING
            String thisDay = DateTime.Now.ToString("yyyy-MM-dd");
            String thisFolder = Path.GetFileNameWithoutExtension(FilePath) + thisDay;
            folderPath = Path.Combine(Environment.CurrentDirectory,
                thisFolder);
            // CreateDirectory does nothing when the folder already exists, so a repeated load on
            // the same day keeps the earlier images in it.
            Directory.CreateDirectory(folderPath);

            // FIRST SET OF INDIVIDUALS
            InitializeCurrentPop();
        }

        /// <summary>
        /// A cancellation thrown by the awaited run is caught here, so BEGIN comes back and a
        /// later BEGIN goes on from the current population.
        /// </summary>
        private async void ButtonClick(object sender, EventArgs e)
        {
            tbxGenerations.Text = generationCount.ToString();

            // The button stays disabled until RunningAlgorithm returns, which prevents two loops
            // from running over the same populations at once.
            button.Enabled = false;
            cancel = new CancellationTokenSource();
            var token = cancel.Token;

            try
            {
                await RunningAlgorithm(token);
            }
            catch (OperationCanceledException)
            {
            }

            button.Enabled = true;
        }

        /// <summary>
        /// The cancel button signals the run's token, if BEGIN made one, and opens the done form.
        /// </summary>
        private void cancelClick(object sender, EventArgs e)
        {
            cancel?.Cancel();
            OpenDoneForm();
        }

        /// <summary>
        /// Closing the window stops a run that is still going, so it does not go on behind
        /// SelectParams.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            cancel?.Cancel();
            base.OnFormClosed(e);
        }

        // RUNNING THE ALGORITHM ==========================================
        // --- ASYNC METHOD ---------------------------------------------
        // Called in ButtonClick
        public async Task RunningAlgorithm(CancellationToken token)
        {
            // Update time 
            if (first) { 
                startTime = DateTime.Now;
                first = false;
            }


            // Scores are sorted ascending, so lower is fitter; the loop runs until the best score
            // drops to a tenth of the initial best or below. Example: an initial best of 5000
            // gives toStop 500, and a score of 500 ends the loop.
            while (currentBest > toStop)
            {
                // CLEAR NEXT POPULATION
                nextPopIndex = 0;
                // A fresh array is allocated each generation, so after NextGeneration the current
                // array holds references to these same Individual objects rather than sharing the
                // array itself.
                nextPopulation = new Individual[Individuals];

                // POPULATE NEXT POPULATION --------------------
                // Fittest individuals
                for (int i = 0; i < Best; i++)
                {
                    // Copy fittest ++ nextPopIndex
                    //    from current to next pop
                    nextPopulation[nextPopIndex] = 
                        new Individual(currentPopulation[nextPopIndex], 
                        imageWidth, imageHeight, Polygons);
                    
                    nextPopIndex++;
                }

                // Mutation - randomly replace top 60% of current with mutants
                for (int i = 0; i < Mutants; i++)
                {
                    // Copy random individual from top 60% of current to next
                    currentPopIndex = RndNumGen.Next(0, (int)(Individuals * TOP_BEST));
                    // The source index is drawn from the first 60% of the current population,
                    // which is sorted with the fittest first. Example: 50 individuals gives
                    // indices 0 to 29, since the upper bound of Next is exclusive.
                    nextPopulation[nextPopIndex] = 
                        new Individual(currentPopulation[currentPopIndex], 
                        imageWidth, imageHeight, Polygons);

                    // Mutate that individual 
                    nextPopulation[nextPopIndex].mutateIndividual(imageWidth, 
                        imageHeight, target, 
                        Polygons, POINT_LIMIT, HUE_LIMIT);

                    nextPopIndex++;
                }

                // Crossover - create "knockoffs" from parents with super powers
                for (int i = 0; i < Crossovers; i++)
                {
                    // Create a new individual for spot in index
                    nextPopulation[nextPopIndex] =
                        new Individual(imageWidth, imageHeight, 
                        Polygons, target);

                    // Select parent A, B
                    SelectParents();

                    // Crossover generate
                    nextPopulation[nextPopIndex].
                        crossoverIndividual(currentPopulation[parentAindex], 
                        currentPopulation[parentBindex],
                        target, Polygons);

                    nextPopIndex++;
                }

                // Add delay, check for cancellation
                token.ThrowIfCancellationRequested();
                // Awaiting a short delay returns control to the UI thread so the text boxes and
                // picture boxes can repaint between generations; CANCEL, clicked meanwhile, ends
                // the run at this await.
                await Task.Delay(5, token);

                // Sort next pop for fitness ranking
                SortArray(nextPopulation);

                // SAVE TO FILE EVERY 50 IMAGES
                if (generationCount % 50 == 0)
                {
                    // Create folder of best images as program loops
                    String fileName = generationCount.ToString() + "_" +
                        nextPopulation[BEST].Score + ".png";
                    String fullPath = Path.
                        Combine(folderPath, fileName);

                    nextPopulation[BEST].TheImage.
                        Save(fullPath, System.Drawing.Imaging.ImageFormat.Png);
                }

                // SHOW BEST IMAGE EVERY 20TH LOOP
                if (generationCount % 20 == 0)
                {
                    pbBest.Image = nextPopulation[BEST].TheImage;
                    tbxBestScore.Text = nextPopulation[BEST].Score.ToString();
                }

                // EXCHANGE CURRENT POP WITH NEXT POP
                NextGeneration(nextPopulation, currentPopulation, Individuals);

                // Keep track of the new current best to check for stop
                currentBest = currentPopulation[BEST].Score;

                // Iterate generation counter;
                generationCount++;

                currentTime = DateTime.Now; 
                elapsedTime = currentTime - startTime;
                tbxTimeElapsed.Text = elapsedTime.ToString();

                tbxGenerations.Text = generationCount.ToString();
            }

            // This is reached only when the stopping score is met; a cancellation exception thrown
            // above leaves the loop before this call.
            OpenDoneForm();
        }

        // PROPERTIES =====================================================
        public string FilePath { get => filePath; set => filePath = value; }
        public int Individuals { get => individuals; set => individuals = value; }
        public int Polygons { get => polygons; set => polygons = value; }
        public int Best { get => best; set => best = value; }
        public int Mutants { get => mutants; set => mutants = value; }
        public int Crossovers { get => crossovers; set => crossovers = value; }
        public bool ClosedForm { get => closedForm; set => closedForm = value; }

        // UTILITY ========================================================
        // Call in LoadAlgorithm
        private void InitializeForm()
        {
            pbTarget.Image = Image.FromFile(FilePath);
            tbxIndividuals.Text = Individuals.ToString();
            tbxPolygons.Text = Polygons.ToString();
            tbxBest.Text = Best.ToString();
            tbxMutants.Text = Mutants.ToString();
            tbxCrossovers.Text = Crossovers.ToString();
        }

        // INITIAL (default) POPULATION OF INDIVIDUALS
        private void InitializeCurrentPop()
        {
            // CLEAR POPULATION AND DECLARE SIZE
            currentPopulation = new Individual[Individuals];

            for (int i = 0; i < Individuals; i++)
            {
                currentPopulation[i] = 
                    new Individual(imageWidth, imageHeight, 
                    Polygons, target);
            }

            // SORT ASC
            SortArray(currentPopulation);

            // DISPLAY BEST ONE
            pbBest.Image = currentPopulation[BEST].TheImage;
            Console.WriteLine ("Initial best score..." 
                + currentPopulation[BEST].Score.ToString());
            tbxBestScore.Text = currentPopulation[BEST].Score.ToString();

            // Best score and stopping condition
            bestScore = currentPopulation[BEST].Score;
            currentBest = currentPopulation[BEST].Score;
            // The stopping threshold is fixed once from the initial population's best score and is
            // not recomputed when a run resumes.
            toStop = (int)(bestScore * 0.1);

            // SAVE FIRST IMAGE TO FOLDER
            String fileName = generationCount.ToString() + "BEST_" +
                currentPopulation[BEST].Score.ToString() + ".png";
            String fullPath = Path.
                Combine(folderPath, fileName);

            currentPopulation[BEST].TheImage.
                Save(fullPath, System.Drawing.Imaging.ImageFormat.Png);

        }

        // SORTING BY FITNESS (1 = best fitness, n = worst fitness)
        // https://stackoverflow.com/questions/4188791/net-sort-array
        private void SortArray(Individual[] array)
        {
            // The comparer sorts by ascending score, so after sorting index 0 is always the lowest
            // score, which the rest of the class treats as the best.
            Array.Sort(array, (x, y) => x.Score.CompareTo(y.Score));
        }

        // PUT EACH IN ARRAY OF NEXT GEN INTO ARRAY OF CURRENT GEN
        // Avoid creating new array each loop 10,000+ loops
        private void NextGeneration(Individual[] toCopy, 
            Individual[] toReplace, int size)
        {
            // Only the first size references are copied, so both arrays must hold at least
            // Individuals entries; the current array stays the same object across generations.
            Array.Copy(toCopy, toReplace, size);
        }

        /// <summary>
        /// Individuals * TOP_BEST must truncate to at least 2, otherwise no second distinct index
        /// exists and the loop below never ends.
        /// </summary>
        private void SelectParents()
        {
            // Parents come from the top 60%
            parentAindex = RndNumGen.Next(0, 
                (int)(Individuals * TOP_BEST));
            parentBindex = RndNumGen.Next(0,
                (int)(Individuals * TOP_BEST));

            // Ensure different parents
            while (parentBindex == parentAindex) 
                parentBindex = RndNumGen.Next(0, (int)(Individuals * TOP_BEST));
        }

        private void OpenDoneForm()
        {
            MessageBox.Show("Algorithm will stop running now.");

            AlgorithmDone algorithmForm = new AlgorithmDone();

            algorithmForm.FilePath = FilePath;
            algorithmForm.LastBestImage = currentPopulation[BEST].TheImage;
            algorithmForm.LastBestScore = currentPopulation[BEST].Score;
            algorithmForm.Individuals = Individuals;
            algorithmForm.Polygons = Polygons;
            algorithmForm.Best = Best;
            algorithmForm.Mutants = Mutants;
            algorithmForm.Crossovers = Crossovers;
            algorithmForm.GenerationCount = generationCount;
            algorithmForm.ElapsedTime = elapsedTime;

            algorithmForm.ShowDialog();
            // Disposed here, as Mono would otherwise finalize it at exit, after GDI+ is gone.
            algorithmForm.Dispose();
            // The flag is forwarded so the caller can tell a full close from a return to the
            // previous form.
            if (algorithmForm.ClosedForm) { 
                ClosedForm = true;
                Close();
            }
        }
    }
}
