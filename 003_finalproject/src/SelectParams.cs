using System;
using System.Drawing;
using System.Windows.Forms;

namespace final_project
{
    public partial class SelectParams : Form
    {
        private string filePath;        // target image

        public SelectParams()
        {
            InitializeComponent();
        }

        // BUTTON EVENTS  =================================================
        private void imageClick(object sender, EventArgs e)
        {
            OpenFileDialog reader = new OpenFileDialog();
            reader.Filter = "Image|*.bmp;*.png;*.jpg";
            reader.Title = "Choose target image";
            if (reader.ShowDialog() == DialogResult.OK)
            {
                filePath = reader.FileName;
                pbTarget.Image = Image.FromFile(filePath);
            }
        }

        // THE SLIDER SPLITS THE INDIVIDUALS INTO BEST / MUTANTS / CROSSOVERS
        private void individualsChanged(object sender, EventArgs e)
        {
            int individuals;
            if (int.TryParse(tbxIndividuals.Text, out individuals) && individuals > 0)
            {
                rangeSlider.Maximum = individuals;
                rangeSlider.SelectedMin = 0;
                rangeSlider.SelectedMax = individuals;
                rangeSlider.Invalidate();
            }
            tbxBest.Text = "";
            tbxMutants.Text = "";
            tbxCrossovers.Text = "";
        }

        private void startClick(object sender, EventArgs e)
        {
            int individuals, polygons, best, mutants, crossovers;
            if (filePath == null)
            {
                MessageBox.Show("Choose a target image first.");
                return;
            }
            if (!int.TryParse(tbxIndividuals.Text, out individuals)
                || !int.TryParse(tbxPolygons.Text, out polygons)
                || !int.TryParse(tbxBest.Text, out best)
                || !int.TryParse(tbxMutants.Text, out mutants)
                || !int.TryParse(tbxCrossovers.Text, out crossovers))
            {
                MessageBox.Show("Type the individuals and polygons, then drag the slider.");
                return;
            }

            RunAlgorithm runForm = new RunAlgorithm();
            runForm.FilePath = filePath;
            runForm.Individuals = individuals;
            runForm.Polygons = polygons;
            runForm.Best = best;
            runForm.Mutants = mutants;
            runForm.Crossovers = crossovers;

            Hide();
            runForm.ShowDialog();
            // Disposed here, as Mono would otherwise finalize it at exit, after GDI+ is gone.
            runForm.Dispose();
            // CLOSE ON THE DONE FORM ENDS THE PROGRAM, ANY OTHER CLOSE COMES BACK HERE
            if (runForm.ClosedForm)
                Close();
            else
                Show();
        }
    }
}
