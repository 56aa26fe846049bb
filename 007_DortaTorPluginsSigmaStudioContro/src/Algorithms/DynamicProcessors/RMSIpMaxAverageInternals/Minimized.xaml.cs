/*
 * Code-behind for the RMS compressor view. The constructor builds the starting curve points and
 * ratio table and passes them, with the axis limits, to a view model that becomes the DataContext.
 * It then turns CompressorPlot change events into PropertyChanged notifications. The toggle
 * handlers flip the unit and soft-knee flags and keep their labels matching. The
 * IMinimizedViewActions members let the host close the plot's popup and push a channel range into
 * the view model.
 */
using DortaTor.Plugins.SigmaStudioUserControls.ToggleControl;
using DortaTor.TypeDefinitions.Plugins;
using LiveCharts;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMSIpMaxAverageInternals
{

    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region #Members
        /// <summary>
        /// Set only by SetChannelModifiable, and it decides whether channel limits are passed on.
        /// </summary>
        private bool _isModifiable = true;
        #endregion #Members
        #region #Properties

        public MinimizedViewModel ViewModel { get; set; }

        #endregion #Properties
        #region #Constructors

        public Minimized()
        {
            this.InitializeComponent();

            ChartValues<LiveCharts.Defaults.ObservablePoint> coordinates = new ChartValues<LiveCharts.Defaults.ObservablePoint>();
            ObservableCollection<double> YoverXRatioObservablecollection = new ObservableCollection<double>();
            // The table gets max + 1 entries, which is 33 here.
            int max = 32;
            int xmax = 6;
            int xmin = -90;
            int ymax = 6;
            int ymin = -90;
            int editablePoint = 6;

            int range = xmax - xmin;
            // This is integer division: 6 - (-90) = 96, and 96 / 6 gives a step of 16. An
            // editablePoint of 0 would throw DivideByZeroException.
            int step = range / editablePoint;

            // With these numbers x runs -90, -74, -58, -42, -26, -10, 6, giving 7 points on the
            // line y = x. The last point lands on xmax only because 96 divides evenly by 6.
            for (int i = xmin; i <= xmax; i += step)
            {
                LiveCharts.Defaults.ObservablePoint point = new LiveCharts.Defaults.ObservablePoint(i, i);
                coordinates.Add(point);
            }

            for (int i = 0; i <= max; i++)
            {
                YoverXRatioObservablecollection.Add(1.0);
            }

            // The view model's constructor rebuilds the coordinates while it sets the limits, then
            // assigns these. So the points built here are the ones shown.
            ViewModel = new MinimizedViewModel(max, xmax, xmin, ymax, ymin, editablePoint, coordinates, YoverXRatioObservablecollection);

            this.DataContext = ViewModel;

            // Subscribed only after ViewModel exists, since both handlers dereference it.
            CompressorPlot.YbyXRatioChanged += CompressorPlot_YbyXRatioChanged;
            CompressorPlot.CoordinatesChanged += CompressorPlot_CoordinatesChanged;
        }

        #endregion #Constructors

        #region #IMinimizedViewActions Implementation

        public void CloseAllActivePopups()
        {
            CompressorPlot.ClosePopup();
        }

        public void SetChannelModifiable(bool isChannelModifiable, uint minChannels, uint maxChannels)
        {
            this._isModifiable = isChannelModifiable;
            // When the channel is not modifiable, the view model keeps its previous channel range.
            if (this._isModifiable)
            {
                ViewModel.SetChannelMinMax(minChannels, maxChannels);
            }
        }
        #endregion #IMinimizedViewActions Implementation

        #region #EVENTS
        private void ToggleBoxOne_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
                string mSInKeyReference = MinimizedViewModel.RMSTCInMilliSec;
                string mSInKeyDecay = MinimizedViewModel.DecayInMilliSec;

                // Each click flips IsDBps, whose setter resets the slider maxima. This handler
                // then sets both labels to the matching ms or dB/s text.
                if (ViewModel.IsDBps)
                {
                    ViewModel.IsDBps = false;
                    if (ViewModel.RMSTCTypeToDisplay != mSInKeyReference)
                    {
                        ViewModel.RMSTCTypeToDisplay = MinimizedViewModel.RMSTCInMilliSec;
                    }

                    if (ViewModel.DecayTypeToDisplay != mSInKeyDecay)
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

        private void ToggleBoxTwo_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            string mSDisplayKey = MinimizedViewModel.SoftKneeNotChosen;
                
            // The SoftKnee setter already updates SoftKneeToDisplay, so the label checks below
            // normally find it matching and skip the assignment.
            if (ViewModel.SoftKnee)
            {
                ViewModel.SoftKnee = false;
                if (ViewModel.SoftKneeToDisplay != mSDisplayKey)
                {
                    ViewModel.SoftKneeToDisplay = mSDisplayKey;
                }
            }
            else
            {
                mSDisplayKey = MinimizedViewModel.SoftKneeChosen;
                ViewModel.SoftKnee = true;
                if (ViewModel.SoftKneeToDisplay != mSDisplayKey)
                {
                    ViewModel.SoftKneeToDisplay = mSDisplayKey;
                }
            }
        }

        private void CompressorPlot_YbyXRatioChanged(object sender, EventArgs e)
        {
            // Raises PropertyChanged for Table without swapping the collection, so bindings on
            // Table re-read it after the plot reports a ratio change.
            ViewModel._notifyPropertyChange(nameof(MinimizedViewModel.Table));
        }

        private void CompressorPlot_CoordinatesChanged(object sender, EventArgs e)
        {
            // Does the same for CoordinatesChartValues when the plot reports changed coordinates.
            ViewModel._notifyPropertyChange(nameof(MinimizedViewModel.CoordinatesChartValues));
        }
        #endregion #EVENTS
    }
}
