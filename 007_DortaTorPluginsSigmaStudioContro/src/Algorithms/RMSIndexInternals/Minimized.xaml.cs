/*
 * Code-behind for a WPF control that lists RMS index rows. It creates a MinimizedViewModel and
 * uses it as the data context. A row's button switches that row between dB-per-second and
 * millisecond display. On selection change it finds the compressor plot graphs inside RMSGrid and
 * hooks their events, so plot edits are re-raised as property-change notifications on each row's
 * RMSIndexElement.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSIndexInternals;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioUserControls.CompressorPlot;
using Button = System.Windows.Controls.Button;
using UserControl = System.Windows.Controls.UserControl;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSIndexInternals
{
    public partial class Minimized : UserControl
    {
        public Minimized()
        {
            InitializeComponent();
            // The view model is created after InitializeComponent and assigned as DataContext, so
            // XAML bindings resolve against this same instance, which is also exposed through
            // ViewModel.
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// The button's DataContext is the row's RMSIndexElement. IsDBps is flipped, and both the
        /// RMS time-constant label and the decay label are set to the matching unit string. Each
        /// label is assigned only when it differs, so no change is raised when it already matches.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            RMSIndexElement rMSIndexElement = ((Button)sender).DataContext as RMSIndexElement;
            string dB = RMSIndexElement.RMSTCInDBPerSec;
            string msec = RMSIndexElement.RMSTCInMilliSec;
            string decayDB = RMSIndexElement.DecayInDBPerSec;
            string decayMsec = RMSIndexElement.DecayInMilliSec;

            if (!rMSIndexElement.IsDBps)
            {
                rMSIndexElement.IsDBps = true;

                if (rMSIndexElement.RMSTCTypeToDisplay != dB)
                {
                    rMSIndexElement.RMSTCTypeToDisplay = RMSIndexElement.RMSTCInDBPerSec;
                }
                if (rMSIndexElement.DecayTypeToDisplay != decayDB)
                {
                    rMSIndexElement.DecayTypeToDisplay = RMSIndexElement.DecayInDBPerSec;
                }
            }
            else
            {
                rMSIndexElement.IsDBps = false;

                if (rMSIndexElement.RMSTCTypeToDisplay != msec)
                {
                    rMSIndexElement.RMSTCTypeToDisplay = RMSIndexElement.RMSTCInMilliSec;
                }
                if (rMSIndexElement.DecayTypeToDisplay != decayMsec)
                {
                    rMSIndexElement.DecayTypeToDisplay = RMSIndexElement.DecayInMilliSec;
                }
            }
        }

        /// <summary>
        /// Each selection change walks the whole RMSGrid visual tree for CompressorPlotGraph
        /// controls named Localization.MinimizedCompressorPlot, and attaches the ratio and
        /// coordinate handlers to each one found.
        /// </summary>
        private void Minimized_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (CompressorPlotGraph customControl1 in RMSGrid.Descendants<CompressorPlotGraph>().OfType<CompressorPlotGraph>().Where(t => t.Name == Localization.MinimizedCompressorPlot).ToList())
            {
                customControl1.YbyXRatioChanged += CompressorPlotYbyXRatioChanged;
                customControl1.CoordinatesChanged += CompressorPlotCoordinatesChanged;
            }
        }

        /// <summary>
        /// Raises the coordinates property-change on the graph's RMSIndexElement so that bindings
        /// re-read Coordinates after the plot has changed them.
        /// </summary>
        private void CompressorPlotCoordinatesChanged(object sender, EventArgs e)
        {
            var coordinates = (((CompressorPlotGraph)sender).DataContext as RMSIndexElement).Coordinates;
            (((CompressorPlotGraph)sender).DataContext as RMSIndexElement)._notifyPropertyChange(Localization.MinimizedCoordinatesProperty);

        }

        /// <summary>
        /// Raises the table property-change on the graph's RMSIndexElement so that bindings re-read
        /// Table after the plot's ratio changed.
        /// </summary>
        private void CompressorPlotYbyXRatioChanged(object sender, EventArgs e)
        {
            var table = (((CompressorPlotGraph)sender).DataContext as RMSIndexElement).Table;
            (((CompressorPlotGraph)sender).DataContext as RMSIndexElement)._notifyPropertyChange(Localization.MinimizedTableProperty);
        }
    }
}
