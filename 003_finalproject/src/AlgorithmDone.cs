/*
 * Shows the result of a finished run: the image at FilePath beside LastBestImage, plus the run's
 * settings and statistics in read-only boxes. The caller sets the public properties before the
 * form loads, because the Load handler copies them into the controls only once and later changes
 * are not shown. The target image opened from disk is disposed along with the form, and the export
 * button writes LastBestImage out as a PNG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace final_project
{
    public partial class AlgorithmDone : Form
    {
        public string FilePath { get; set; }
        public int Individuals { get; set; }
        public int Polygons { get; set; }
        public int Best { get; set; }
        public int Mutants { get; set; }
        public int Crossovers { get; set; }
        public int GenerationCount { get; set; }
        public TimeSpan ElapsedTime { get; set; }
        public int LastBestScore { get; set; }
        public Bitmap LastBestImage { get; set; }
        /// <summary>
        /// Set to true only by the Close button, so code holding the form can tell that button
        /// apart from the window being closed any other way.
        /// </summary>
        public bool ClosedForm { get; set; }
        public AlgorithmDone()
        {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;
        }

        private void LoadDone(object sender, EventArgs e)
        {
            InitializeForm();
        }

        private void exportClick(object sender, EventArgs e)
        {
            SaveFileDialog writer = new SaveFileDialog();
            writer.Filter = "Png Image|*.png";
            writer.Title = "Save best image";
            if (writer.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("File saved successfully. Close the program");
                if (writer.FileName != "")
                {
                    LastBestImage.Save(writer.FileName, ImageFormat.Png);
                }
                Console.WriteLine("saved to file. done");

            }

        }

        private void closeClick(object sender, EventArgs e)
        {
            ClosedForm = true;
            Close();
        }

        private void InitializeForm()
        {
            // Image.FromFile throws if FilePath is empty, missing or not an image, so FilePath
            // must be set before the form is shown.
            pbTarget.Image = Image.FromFile(FilePath);
            pbBest.Image = LastBestImage;
            tbxIndividuals.Text = Individuals.ToString();
            tbxPolygons.Text = Polygons.ToString();
            tbxBest.Text = Best.ToString();
            tbxMutants.Text = Mutants.ToString();
            tbxCrossovers.Text = Crossovers.ToString();
            tbxTotalGens.Text = GenerationCount.ToString();
            tbxLastBest.Text = LastBestScore.ToString();
            tbxTotalTime.Text = ElapsedTime.ToString();
        }
    }
}
