/*
 * Code-behind for a compact RMS compressor view. The constructor builds a 1:1 curve from -90 to 6
 * and a table of ones, passes both to a new MinimizedViewModel, and makes that view model the
 * DataContext. Mouse handlers switch the view model between dB/sec and milliseconds and between
 * soft and hard knee, and set the matching label strings. Two CompressorPlot events are passed on
 * as change notifications for Table and CoordinatesChartValues, so bindings pick up edits made in
 * the plot. Callers limit the channel range through SetChannelModifiable and close the plot's
 * popup through CloseAllActivePopups.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS.StandardResolution.RMSExtInputInternals;
using DortaTor.TypeDefinitions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DortaTor.TypeDefinitions.Plugins;
using LiveCharts;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS.StandardResolution.RMSExtInputInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// The constructor assigns this once and also makes it the DataContext, so assigning a new
        /// view model later does not rebind the view.
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        public Minimized()
        {
            isChannelModifiable_ = true;
            InitializeComponent();

            ChartValues<ObservablePoint> coordinates = new ChartValues<ObservablePoint>();

            // Axis bounds in dB for input (x) and output (y); numSamples sizes the table, which
            // gets numSamples + 1 entries.
            int numSamples = 32;
            int xmax = 6;
            int xmin =-90;
            int ymin = -90;
            int ymax = 6;
            int editablePoints = 6;
            // Step between curve points: (6 - -90) / 6 = 16, so the loop adds x = -90, -74, -58,
            // -42, -26, -10, 6, which is seven points with Y = X. Integer division drops any
            // remainder, and then the last point falls short of xmax.
            int xstep = (xmax - xmin) / editablePoints;
            int x = xmin;
            while(x<= xmax)
            {
                ObservablePoint co = new ObservablePoint
                {
                    X = x,
                    Y = x
                };

                coordinates.Add(co);
                x += xstep;
            }
            // Filled with 33 ones, because i runs from 0 to 32 inclusive.
            ObservableCollection<double> table= new ObservableCollection<double>();
            for(int i =0;i <= numSamples; i++)
            {
                table.Add(1);
            }
            // The view model's constructor first builds its own points from these bounds and then
            // replaces them with this coordinates collection.
            ViewModel = new MinimizedViewModel(numSamples, xmax, xmin, ymax, ymin, editablePoints, coordinates, table);
            this.DataContext = ViewModel;

            // The plot reports its own changes to these collections through these events, and the
            // handlers below announce them on the view model.
            CompressorPlot.YbyXRatioChanged += CompressorPlot_YbyXRatioChanged;
            CompressorPlot.CoordinatesChanged += CompressorPlot_CoordinatesChanged;

        }
        /// <summary>
        /// Close all Dynamic Processors popups
        /// </summary>
        public void CloseAllActivePopups()
        {
            CompressorPlot.ClosePopup();
        }

        /// <summary>
        /// Set the min and max channels and channel number here
        /// This method is to be invoked from MainViewModel
        /// </summary>
        public void SetChannelModifiable(bool isChannelModifiable,UInt32 minChannels, UInt32 maxChannels)
        {

            // The flag is stored even when false, but only a true value pushes the new channel
            // bounds into the view model; otherwise the previous range stays.
            isChannelModifiable_ = isChannelModifiable;

            if(isChannelModifiable_)
            {
                ViewModel.SetChannelMinMax(minChannels, maxChannels);
            }
        }
/// <summary>
/// Event handler for RMSTC unit type change
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
private void RMSTCTypeChange(object sender, MouseButtonEventArgs e)
        {
            // Flipping IsDBps also resets the view model's time constant and decay limits; both
            // labels then switch to the unit strings for the new mode.
            string inms = MinimizedViewModel.RMSTCInMilliSec;
            string inmsDecay = MinimizedViewModel.DecayInMilliSec;
            if (ViewModel.IsDBps)
            {
                ViewModel.IsDBps = false;

                if (ViewModel.RMSTCTypeToDisplay != inms)
                {
                    ViewModel.RMSTCTypeToDisplay = MinimizedViewModel.RMSTCInMilliSec;
                }
                if (ViewModel.DecayTypeToDisplay != inmsDecay)
                {
                    ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInMilliSec;
                }
            }
            else
            {
                ViewModel.IsDBps = true;
                if (ViewModel.RMSTCTypeToDisplay != MinimizedViewModel.RMSTCInDBPerSec)
                {
                    ViewModel.RMSTCTypeToDisplay = MinimizedViewModel.RMSTCInDBPerSec;
                }
                if (ViewModel.DecayTypeToDisplay != MinimizedViewModel.DecayInDBPerSec)
                {
                    ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInDBPerSec;
                }
            }
        }

        /// <summary>
        /// Event Handler to handle Soft knee change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSoftKneeChange(object sender, MouseButtonEventArgs e)
        {
            string skchange = MinimizedViewModel.SoftKneeNotChosen;
            // Toggles the knee mode; the SoftKnee setter also updates SoftKneeToDisplay to the
            // matching string.
            if (ViewModel.SoftKnee)
            {
                ViewModel.SoftKnee = false;

                if (ViewModel.SoftKneeToDisplay != skchange)
                {
                    ViewModel.SoftKneeToDisplay = skchange;
                }
            }
            else
            {
                skchange = MinimizedViewModel.SoftKneeChosen;
                ViewModel.SoftKnee = true;

                if (ViewModel.SoftKneeToDisplay != skchange)
                {
                    ViewModel.SoftKneeToDisplay = skchange;
                }
            }
        }

        private void CompressorPlot_YbyXRatioChanged(object sender, EventArgs e)
        {
            // Re-announces Table so bindings read the ratio table again after the plot reports a
            // change; the collection object itself is not replaced.
            ViewModel._notifyPropertyChange("Table");

        }
        private void CompressorPlot_CoordinatesChanged(object sender, EventArgs e)
        {
            // Re-announces the curve points so the chart binding reads them again after the plot
            // reports a change.
            ViewModel._notifyPropertyChange("CoordinatesChartValues");
        }

        private bool isChannelModifiable_ = true;
        private MinimizedViewModel _viewModel;
    }
}
