using DortaTor.Plugins.SigmaStudioUserControls.CompressorPlot;
using LiveCharts;
using LiveCharts.Defaults;
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Peak.StandardResolution.PeakFullRangeInternals
{
    using TypeDefinitions.Plugins;

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region Data members
        /// <summary>
        /// Starts as true in the constructor; while it is false, the channel limits are left
        /// unchanged.
        /// </summary>
        private bool _isChannelReconfigurable;
        #endregion

        #region Properties
        /// <summary>
        ///  Sets and gets the view model.
        /// </summary>
        public MinimizedViewModel ViewModel { set; get; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Minimized()
        {
            ///Flag to decide whether to disable/enable channel control
            this._isChannelReconfigurable = true;
            InitializeComponent();

            // The plot starts on the unity line, so every point has equal input and output level.
            ChartValues<ObservablePoint> chartValues = new ChartValues<ObservablePoint>();
            ObservableCollection<double> yByXList = new ObservableCollection<double>();
            int numberOfValues = 38;
            int minXaxis = -90;
            int maxXaxis = 24;
            int minYaxis = -90;
            int maxYaxis = 24;
            int yValueSteps = 6;

            // Integer step across the axis range: (24 - -90) / 6 = 19, giving points at -90, -71,
            // -52, -33, -14, 5 and 24, seven in all, with the last landing exactly on the maximum.
            int currentXiValue = (maxXaxis - minXaxis) / yValueSteps;
            int currentX = minXaxis;
            // Because the test is inclusive, the maximum is plotted only when the range divides
            // evenly by the step count; otherwise the last point falls short of it.
            while (currentX <= maxXaxis)
            {
                ObservablePoint observablePoint = new ObservablePoint(currentX, currentX);
                chartValues.Add(observablePoint);

                currentX += currentXiValue;
            }

            // The loop is inclusive, so the list holds numberOfValues + 1 entries, 39 here, each
            // starting at a ratio of 1.0.
            for (int i = 0; i <= numberOfValues; i++)
            {
                yByXList.Add(1.0);
            }
            // The view model has to exist before DataContext is set, so the axis bindings in the
            // XAML resolve against these limits.
            this.ViewModel = new MinimizedViewModel(numberOfValues, maxXaxis,
              minXaxis, maxYaxis, minYaxis, yValueSteps, chartValues, yByXList);
            this.DataContext = this.ViewModel;

            ///Subscribe for Ratio Value Change Event
            CompressorPlot.YbyXRatioChanged += YByXValueChanged;

            ///Subcribe for the coordinates change event from the Compressor plot
            CompressorPlot.CoordinatesChanged += CoordinatesValueChanged;
        }
        #endregion



        #region Public Methods
        /// <summary>
        /// Method to close all the popups.
        /// </summary>
        public void CloseAllActivePopups()
        {
            CompressorPlot.ClosePopup();
        }

        /// <summary>
        /// Method to change the channel modification state.
        /// </summary>
        /// <param name="isChannelModifiable"></param>
        public void SetChannelModifiable(bool isChannelModifiable, uint minChannels, uint maxChannels)
        {
            // The flag is stored even when it is false, but the limits only change when channels
            // can be reconfigured.
            this._isChannelReconfigurable = isChannelModifiable;
            if (this._isChannelReconfigurable)
            {
                this.ViewModel.SetChannelMinMax(minChannels, maxChannels);
            }
        }
        #endregion

        #region Close button actions
        /// <summary>
        /// Method will be called when the close button on the Right Click sub-win is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseRightClickResults(object sender, MouseButtonEventArgs e)
        {
            // Toggles soft knee on each click and keeps the display text in step with the flag,
            // writing it only when it differs so no redundant change notification is raised.
            string softKneedata = MinimizedViewModel.SoftKneeNotChosen;
            /// Checks for the soft knee value.
            if (this.ViewModel.SoftKnee)
            {
                this.ViewModel.SoftKnee = false;
                if (this.ViewModel.SoftKneeToDisplay != softKneedata)
                {
                    this.ViewModel.SoftKneeToDisplay = softKneedata;
                    return;
                }
            }
            else
            {
                softKneedata = MinimizedViewModel.SoftKneeChosen;
                this.ViewModel.SoftKnee = true;

                if (this.ViewModel.SoftKneeToDisplay != softKneedata)
                {
                    this.ViewModel.SoftKneeToDisplay = softKneedata;
                }
            }
        }

        /// <summary>
        ///  Event to handle notification for ratio change event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YByXValueChanged(object sender, EventArgs e)
        {
            // The plot raises this event, but the view model has to notify the binding itself
            // under this name so bound views refresh.
            this.ViewModel._notifyPropertyChange("YByXRatio");
        }

        /// <summary>
        /// Invoke property notification whenever the corrdinates of
        /// plot is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CoordinatesValueChanged(object sender, EventArgs e)
        {
            this.ViewModel._notifyPropertyChange("CoordinatesList");
        }
        #endregion

        #region Events

        /// <summary>
        ///  Method called when the Decay time format type is set.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DecayControlClick(object sender, MouseButtonEventArgs e)
        {
            // Flips the decay unit between dB per second and milliseconds, updating the label only
            // when it differs from the new unit.
            string decayTimeformat = MinimizedViewModel.DecayInMilliSec;
            /// Checks for the current decay type.
            if (this.ViewModel.IsDBps)
            {
                this.ViewModel.IsDBps = false;
                if (this.ViewModel.DecayTypeToDisplay != decayTimeformat)
                {
                    this.ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInMilliSec;
                    return;
                }
            }
            else
            {
                this.ViewModel.IsDBps = true;
                if (this.ViewModel.DecayTypeToDisplay != MinimizedViewModel.DecayInDBPerSec)
                {
                    this.ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInDBPerSec;
                }
            }
        }
        #endregion
    }
}
