/*
 * Loads balloons.bmp into the picture box and builds three Individuals from its size and image.
 * The sort button prints their Scores to the console, sorts the array in place by ascending Score,
 * and prints them again so the two orders can be compared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selection
{
    public partial class Form1 : Form
    {
        Individual[] gen1;
        Individual[] gen2;
        /// <summary>
        /// Population size; the constructor loop and both print loops run up to it.
        /// </summary>
        int size = 3;


        int width;
        int height;
        Image targetImage;
        

        public Form1()
        {
            InitializeComponent();

            pbTarget.Image = Image.FromFile("balloons.bmp");
            targetImage = pbTarget.Image;
            width = pbTarget.Image.Width;
            height = pbTarget.Image.Height;
            gen1 = new Individual[size];
            for (int i = 0; i < size; i++)
            {
                gen1[i] = new Individual(width, height, targetImage);
            }                     
        }

        private void sortClick(object sender, EventArgs e)
        {
            Console.WriteLine("entering btnClick...");
            for (int i = 0; i < size; i++)
            {
                Console.WriteLine("score" + i + " " + gen1[i].Score);
            }
            // Ascending order puts the lowest Score at index 0.
            Array.Sort(gen1, (x, y) => x.Score.CompareTo(y.Score));
            Console.WriteLine("after the sort...");
            for (int i = 0; i < size; i++)
            {
                Console.WriteLine("score" + i + " " + gen1[i].Score);
            }
        }

        private void nextClick(object sender, EventArgs e)
        {

        }
    }
}
