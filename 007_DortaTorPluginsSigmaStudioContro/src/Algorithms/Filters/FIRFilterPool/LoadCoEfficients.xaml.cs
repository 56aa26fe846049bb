using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    /// <summary>
    /// Interaction logic for LoadCoEfficients.xaml
    /// </summary>
    public partial class LoadCoEfficients : Window
    {
        /// <summary>
        /// Window that shows one filter's coefficients, one per line, and saves or loads them as a
        /// text file.
        /// </summary>
        private readonly Filter selectedFilter;
        private int selectedIndex;
        private StringBuilder coefficientTxt;

        public Filter SelectedFilter { get { return this.selectedFilter; } }
        public int SelectedIndex { get { return this.selectedIndex; } internal set { this.selectedIndex = value; } }
        public StringBuilder CoefficientTxt { get { return this.coefficientTxt; } set { this.coefficientTxt = value; } }
        public LoadCoEfficients(Filter _selectedFilter)
        {
            CoefficientTxt = new StringBuilder();
            InitializeComponent();
            selectedFilter = _selectedFilter;
            BuildCoefficientsDisplay();
        }

        private void BuildCoefficientsDisplay()
        {
            // Each coefficient goes on its own line, which is the same layout
            // LoadCoefficients_Click reads back.
            foreach (double coefficient in SelectedFilter.Coefficients)
            {
                // Formatted with the current culture; a file saved on one machine may not parse on
                // another whose decimal separator differs.
                CoefficientTxt.AppendLine(coefficient.ToString());
            }

            CoefficientTextBlock.Text = CoefficientTxt.ToString();

            FilterName.Content = "Fitler: " + SelectedFilter.Name;
        }

        private void MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }

        private void SaveCoefficients_Click(object sender, RoutedEventArgs e)
        {
            // a save dialog box
            Microsoft.Win32.SaveFileDialog saveFile = new Microsoft.Win32.SaveFileDialog();
            saveFile.FileName = "Coefficients"; // add a default value for your files // these are also option
            saveFile.DefaultExt = ".txt"; // add a default extension for 
            saveFile.Filter = "Text documents (.txt)|*.txt";
            bool? saveDialog = saveFile.ShowDialog();

            if (saveDialog == true)
            {
                // Saves the text as shown in the box, which after a load is the file's text rather
                // than a fresh format of Coefficients.
                File.WriteAllText(saveFile.FileName, CoefficientTextBlock.Text);
            }

        }

        private void LoadCoefficients_Click(object sender, RoutedEventArgs e)
        {
            //Load button
            System.Windows.Forms.OpenFileDialog fileDlg = new System.Windows.Forms.OpenFileDialog(); //Allows you to open a file 

            fileDlg.DefaultExt = ".txt";
            fileDlg.Filter = "Text Documents (.txt)|*.txt";

            DialogResult? fileResult = fileDlg.ShowDialog();
            //See if the result is Ok
            if (fileResult != null && fileResult == System.Windows.Forms.DialogResult.OK)
            {
                //Read in from the text file
                StreamReader sr = new StreamReader(fileDlg.FileName);
                // sr is read in from the chosen file 
                StringBuilder sbTxt = new StringBuilder();
                // The lines are parsed first; the coefficients are only replaced once every line
                // has been read as a number.
                List<double> parsed = new List<double>();
                string line;

                while ((line = sr.ReadLine()) != null)
                {
                    sbTxt.AppendLine(line);
                    // Each line must hold exactly one number in the current culture; empty lines
                    // are skipped and a non-numeric line stops the load.
                    if (string.IsNullOrWhiteSpace(line))
                        continue;
                    double value;
                    if (!double.TryParse(line, out value))
                    {
                        sr.Close();
                        System.Windows.MessageBox.Show(this, "The file contains a line that is not a number.");
                        return;
                    }
                    parsed.Add(value);
                }

                SelectedFilter.Coefficients.Clear();
                foreach (double coefficient in parsed)
                    SelectedFilter.Coefficients.Add(coefficient);

                CoefficientTextBlock.Text = sbTxt.ToString();
                // The reader is closed here, or before returning when a line is not a number.
                sr.Close();
                
            }
        }
    }
}
