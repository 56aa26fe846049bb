namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using DevExpress.Xpf.Dialogs;
    using LiveCharts;
    using LiveCharts.Defaults;
    using LiveCharts.Wpf;

    /// <summary>
    /// Interaction logic for SourceResponseCtrl.xaml
    /// </summary>
    public partial class SourceResponseCtrl
    {
        #region Private Members
        private double _startIndex;
        private double _endIndex;
        private double _maxCeiling;
        private double _minFloor;
        private int _stepSize;
        private int _peakIndex;
        private int _troughIndex;
        private SourceResponseVM _responseInfo;
        private bool _windowEvent;
        private int _mouseDownIndex;
        private bool _isCursorOnPoint;
        private ObservablePoint _mouseDownPoint;
        private ObservablePoint _oldMouseDownPoint;
        #endregion

        #region Constructor
        /// <summary>
        /// Construcotr of SourceResponseCtrl
        /// </summary>
        public SourceResponseCtrl()
        {
            _stepSize = 1;
            // -1 means no window handle is selected. It is reset to -1 on mouse-up.
            _mouseDownIndex = -1;
            InitializeComponent();
            // The impulse series needs a collection before the first UpdateImpResponseGraph, which
            // clears and adds to it without a null check.
            _impulseResponseSeries.Values = new ChartValues<ObservablePoint>();
            this.DataContextChanged += GraphControl_DataContextChanged;
            
        }

        #endregion

        #region Public Functions
        /// <summary>
        /// This function is used to reset the graphs.
        /// </summary>
        public void ResetGraphs()
        {
            // Checking, if null, IL hits System.NullReferenceException
            if (_impulseResponseSeries.Values != null)
            {
                _impulseResponseSeries.Values.Clear();
            }

            // Checking, if null, IL hits System.NullReferenceException
            if (_impulseResonseWindow.Values != null)
            {
                _impulseResonseWindow.Values.Clear();
            }

            // Two placeholder handles at the origin keep GraphPoints at two entries, which the
            // drag code indexes as 0 and 1. This assumes a DataContext has been set.
            _responseInfo.GraphPoints = new ChartValues<ObservablePoint>
            {
                new ObservablePoint(0, 0),
                new ObservablePoint(0, 0),
            };

            // Checking, if null, IL hits System.NullReferenceException
            if (_frequencyResponseSeries.Values != null)
            {
                _frequencyResponseSeries.Values.Clear();
            }
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// This function is triggered when the properties of the viewmodel changes. This satifies the
        /// responsiveness of the UI according to properties of the viewmodel. MVVM design pattern.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">changed properties</param>
        private void GraphControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The previous viewmodel is the one held in _responseInfo, so its handlers are removed
            // before the field is replaced.
            if (e.OldValue is SourceResponseVM)
            {
                _responseInfo.PropertyChanged -= _responseInfo_PropertyChanged;
                _responseInfo.ProcessViewModel -= _responseInfo_CheckInterpVM;
            }

            _responseInfo = this.DataContext as SourceResponseVM;

            if (_responseInfo != null)
            {
                _responseInfo.PropertyChanged += _responseInfo_PropertyChanged;
                _responseInfo.ProcessViewModel += _responseInfo_CheckInterpVM;
            }
        }

        /// <summary>
        /// This function is triggered when the properties are changed in view model and we will take
        /// different actions on plots according to the properties changed.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">modified properties</param>
        /// <remarks>
        /// The following actions are perofrmed when the needed properties are changed:
        /// 1) <see cref="SourceResponseVM.FrequencyRespOffsetGain"/>         : This function will process the responses and plot
        ///                                                                     the Frequency response graph
        /// 2) <see cref="SourceResponseVM.FrequencyRespSmoothingOctaves"/>   : This function will process the responses and plot
        ///                                                                     the Frequency response graph
        /// 3) <see cref="SourceResponseVM.FrequencyRespFile"/>               : This function will plot the Frequency response graph
        /// 4) <see cref="SourceResponseVM.ImpulseRespApplyWindowingEnabled"/>: This function will recompute the time window and
        ///                                                                     update all the graphs.
        /// 5) <see cref="SourceResponseVM.ImpulseRespDBScaleEnabled"/>       : This function will update the Impulse response and
        ///                                                                     time window graphs
        /// 6) <see cref="SourceResponseVM.SampleRate"/>                      : This function will recompute the time window and
        ///                                                                     update all the graphs.
        /// 7) <see cref="SourceResponseVM.ImpulseRespWindowStart"/>          : This function will apply the windowing with the
        ///                                                                     current window start and length.
        /// </remarks>
        private void _responseInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "FrequencyRespOffsetGain":
                    UpdateFrequencyResponse();
                    break;

                case "FrequencyRespSmoothingOctaves":
                    UpdateFrequencyResponse();
                    break;

                case "FrequencyRespFile":
                    PtPlotFrequencyResponse();
                    break;

                case "ImpulseRespApplyWindowingEnabled":
                    // While _applyHann is running, it writes these properties itself. Skipping
                    // here prevents recursive recomputation.
                    if (!_windowEvent)
                    {
                        _applyHann(true);
                    }

                    break;

                case "ImpulseRespDBScaleEnabled":
                    UpdateImpulseGraphs();
                    break;

                case "SampleRate":
                    if (!_windowEvent)
                    {
                        _applyHann(true);
                    }

                    break;

                case "ImpulseRespWindowStart":
                    if (!_windowEvent)
                    {
                        _applyHann(false);
                    }

                    break;

                case "ImpulseRespWindowLength":
                    if (!_windowEvent)
                    {
                        _applyHann(false);
                    }

                    break;
            }
        }

        /// <summary>
        /// This function is triggered only when the choose impulse response file button is clicked; An open file
        /// dialog box will appear, where user can select the impulse response files(s).
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">routed event arguments</param>
        private void BtnImpulseRespFileUpload_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new DXOpenFileDialog
            {
                DefaultExt = ".txt",
                Multiselect = false,
                RestoreDirectory = true,
                Filter = "Text File(*.txt,*.csv)|*.txt;*.csv",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                Title = "Open impulse response file",
            };

            if (openFileDialog.ShowDialog() == true)
            {
                // The file name is set before the sample rate dialog opens. Loading happens only
                // when Okay is clicked, in Btn_Click.
                _responseInfo.ImpulseRespFile = openFileDialog.FileName;

                Window resultsWindow = new Window
                {
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    Name = "ProgressWindow",
                    Height = 120,
                    Width = 300,
                    Background = Brushes.Transparent,
                    AllowsTransparency = true,
                    ResizeMode = ResizeMode.NoResize,
                    WindowStyle = WindowStyle.None,
                    Content = Resources["Progress"] as UserControl,
                    DataContext = _responseInfo,
                    Topmost = true,
                };
                // This is modal. The shared "Progress" resource is used as the content, and its
                // buttons close this window through Btn_Click.
                resultsWindow.ShowDialog();
                resultsWindow.Content = null;
            }
        }

        /// <summary>
        /// This function is triggered only when the choose frequency response file button is clicked; An open file
        /// dialog box will appear, where user can select the frequency response files(s).
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">routed event arguments</param>
        private void BtnFrqRespFileUpload_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new DXOpenFileDialog
            {
                DefaultExt = ".txt",
                Multiselect = false,
                RestoreDirectory = true,
                Filter = "Text File(*.txt,*.csv,*.FRD)|*.txt;*.csv;*.FRD",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                Title = "Open frequency response file",
            };

            if (openFileDialog.ShowDialog() == true)
            {
                _responseInfo.FrequencyRespFile = openFileDialog.FileName;
                LoadFrequency();

            }

        }


        /// <summary>
        /// This function is triggered only when a different sample rate is selected in combobox;
        /// viewmodel values are updated to the current selected index.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">selection changed arguments</param>
        private void CBSampleRate_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (sender is ComboBox cb)
            {
                // Index 0 is 48000 Hz and anything else is 44100 Hz. This matches the ComboBox
                // item order in the XAML.
                _responseInfo.SampleRate = cb.SelectedIndex == 0 ? 48000 : 44100;
            }
        }

        /// <summary>
        /// This function is triggered when a user click on okay or cancel; in progress  window page. This will act
        /// according to the button content ( okay or cancel).
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">routed event arguments</param>
        private void Btn_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button btn)
            {
                // The action is chosen by the button caption, so renaming "Okay" in the XAML would
                // break loading.
                if (Convert.ToString(btn.Content) == "Okay")
                {
                    LoadImpulseResponse();
                }

                var parent = Window.GetWindow(btn);

                parent?.Close();
            }
        }

        /// <summary>
        /// By default, this function is triggered when the different graph controls. Checking should w.r.to
        /// impulse response or frequency response files, plot graph accordingly.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e"> event arguments</param>
        private void _responseInfo_CheckInterpVM(object sender, EventArgs e)
        {
            // An impulse file takes precedence over a frequency file. With neither, both series
            // are replaced with empty collections.
            if (!string.IsNullOrEmpty(_responseInfo.ImpulseRespFile))
            {
                _applyHann(true);
            }
            else if (!string.IsNullOrEmpty(_responseInfo.FrequencyRespFile))
            {
                UpdateFrequencyResponse();
            }
            else
            {
                _frequencyResponseSeries.Values = new ChartValues<AutoEQPoint>();
                _impulseResponseSeries.Values = new ChartValues<ObservablePoint>();
            }
        }

        /// <summary>
        /// This function will parse the frequency response file which is loaded, and updates the viewmodel accordingly.
        /// </summary>
        /// <returns>true if successfully parsed else false</returns>
        private bool PtLoadFrequencyFile()
        {
            try
            {
                _responseInfo.FrequencyResponse = new FreqResponse(_responseInfo.FrequencyRespFile,
                        (float)_responseInfo.FrequencyRespOffsetGain);
                return true;
            }
            catch
            {
                MessageBox.Show(string.Format("This file may not be a valid file: \n\n {0}",
                        Path.GetFileName(_responseInfo.FrequencyRespFile)));
                // Clearing the file name on a parse failure raises FrequencyRespFile, which makes
                // PropertyChanged replot.
                _responseInfo.FrequencyRespFile = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// This function will parse the impulse response file which is loaded, and updates the viewmodel accordingly.
        /// </summary>
        /// <returns>true if successfully parsed else false</returns>
        private bool LoadImplulseFile()
        {
            int windowStart = GetWindowStart();

            int windowEnd = windowStart + GetWindowLength();

            try
            {
                // windowEnd is 0 only when both the start and the length round to 0 samples. In
                // that case the file is loaded without windowing.
                bool applyWindowing = windowEnd != 0;

                _responseInfo.ImpulseResponse = new ImpulseResponse(_responseInfo.ImpulseRespFile,
                    applyWindowing, windowStart, windowEnd);

                // The third argument, 48f, is passed as a fixed value to the processing call.
                _responseInfo.ImpulseResponse.ProcessImpulseResponse(_responseInfo.SampleRate,
                    _responseInfo.FrequencyRespOffsetGain, 48f,
                    (float)_responseInfo.FrequencyRespSmoothingOctaves);

                return true;
            }
            catch
            {
                MessageBox.Show(string.Format("This file may not be a valid file: \n\n {0}",
                        Path.GetFileName(_responseInfo.ImpulseRespFile)));
                // When parsing fails, the file name is cleared. LoadImpulseResponse also clears it
                // when no Response results.
                _responseInfo.ImpulseRespFile = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// This function is called is update the impulse and frequency graphs according to the
        /// properties changed.
        /// </summary>
        /// <remarks>
        /// If the filewise files are available, call the processing functions of impulse and frequency responses,
        /// else update the changes accordingly; Currently, we are handling only the changes in smoothing, where
        /// frequency graph must be updated accordingly
        /// </remarks>
        private void wf_ProcessResponseFiles()
        {
            // Checking, if null, IL hits System.NullReferenceException
            if (_responseInfo.ImpulseResponse != null && _responseInfo.ImpulseResponse.Response != null)
            {
                _responseInfo.ImpulseResponse.ProcessImpulseResponse(_responseInfo.SampleRate,
                    _responseInfo.FrequencyRespOffsetGain, 48f,
                    (float)_responseInfo.FrequencyRespSmoothingOctaves);
            }

            // Checking, if null, IL hits System.NullReferenceException
            if (_responseInfo.FrequencyResponse != null &&
                _responseInfo.FrequencyResponse.Response != null)
            {
                _responseInfo.FrequencyResponse.UpdateGain(
                    _responseInfo.FrequencyRespOffsetGain);

            }
        }

        /// <summary>
        /// This function is used to apply ok and cancel logic operations; If ok button is selected,
        /// file will be loaded; If cancel button is selected, file will not be loaded
        /// </summary>
        private void LoadImpulseResponse()
        {
            LoadImplulseFile();

            if (_responseInfo.ImpulseResponse?.Response != null)
            {
                _applyHann(true);
            }
            else
            {
                _responseInfo.ImpulseRespFile = string.Empty;
            }
        }

        /// <summary>
        ///  This function is used apply hann windowing and apply smoothing on the graph according
        ///  to the computed index values.
        /// </summary>
        /// <param name="updateImpulseResonse">true, if impulse response has to be updated</param>
        private void _applyHann(bool updateImpulseResonse = true)
        {
            // This flag stops the property changes raised inside this method, such as window start
            // or length being set, from re-entering _applyHann through the PropertyChanged
            // handler.
            _windowEvent = true;

            // With true, the peak and window are recomputed from the data. With false, the
            // viewmodel's current window start and length are kept and only the Hann window is
            // reapplied.
            if (updateImpulseResonse)
            {
                _updatePeakTroughIndex();
            }
            else
            {
                int windowStart = GetWindowStart();

                int windowEnd = windowStart + GetWindowLength();

                // ImpulseResponse is not null-checked on this path, so a window start change must
                // only arrive once a response is loaded.
                _responseInfo.ImpulseResponse.ApplyHannWindow(windowStart, windowEnd);
                _stepSize = 1;
            }

            // Updates the impulse response graph
            UpdateImpResponseGraph();

            // Updates the time window graph
            UpdateWindowGraph();

            // Process the response files
            wf_ProcessResponseFiles();

            // Plot Frequency response
            PtPlotFrequencyResponse();

            // This is only cleared on normal completion. If an exception occurs above, the flag
            // stays set and later window, sample rate and windowing changes are ignored.
            _windowEvent = false;
        }

        /// <summary>
        /// This function updates the impulse response graph and the time window graph.
        /// </summary>
        private void UpdateImpulseGraphs()
        {
            UpdateImpResponseGraph();
            UpdateWindowGraph();
        }

        /// <summary>
        /// This function will parse the frequency response file and plot it; if no response could be
        /// parsed, the file name is cleared.
        /// </summary>
        private void LoadFrequency()
        {
            PtLoadFrequencyFile();

            if (_responseInfo.FrequencyResponse?.Response != null)
            {
                UpdateFrequencyResponse();
            }
            else
            {
                _responseInfo.FrequencyRespFile = string.Empty;
            }
        }

        /// <summary>
        /// This function will updates the peak and trough index of impulse response
        /// </summary>
        private void UpdateImpResponseGraph()
        {
            // These start values are replaced by the first plotted point. They only remain if
            // nothing is plotted.
            _minFloor = 100;
            _maxCeiling = -100;

            // Clears all the impulse response graph values
            _impulseResponseSeries.Values.Clear();

            // Checking, if null, IL hits System.NullReferenceException
            if (_responseInfo.ImpulseResponse != null && _responseInfo.ImpulseResponse.Response != null)
            {
                int j = (int)_startIndex;
                while (j < _responseInfo.ImpulseResponse.Response.Length && j <= _endIndex)
                {
                    // Computing the time value of the // index
                    double time = (j - 0.5) / 0.001f / _responseInfo.SampleRate;

                    // A zero sample has no finite dB value, so it is not plotted on the dB scale
                    if (_responseInfo.ImpulseRespDBScaleEnabled && _responseInfo.ImpulseResponse.Response[j] == 0)
                    {
                        j += _stepSize;
                        continue;
                    }

                    // Store the impulse response at certain time instance
                    double thisPoint = _responseInfo.ImpulseRespDBScaleEnabled
                        ? 20
                        * Math.Log10(Math.Abs(_responseInfo.ImpulseResponse.Response[j]))
                        : _responseInfo.ImpulseResponse.Response[j];

                    if (thisPoint > _maxCeiling)
                    {
                        _maxCeiling = thisPoint;
                    }

                    if (thisPoint < _minFloor)
                    {
                        _minFloor = thisPoint;
                    }

                    _impulseResponseSeries.Values.Add(new ObservablePoint(time, thisPoint));
                    j += _stepSize;
                }

                UpdateImpResponseGraphMinMax();
            }
        }

        /// <summary>
        /// This function will plot the frequency response according to the type of the response; Impulse or frequency.
        /// </summary>
        private void PtPlotFrequencyResponse()
        {
            _frequencyResponseSeries.Values = new ChartValues<AutoEQPoint>();

            // ResponseType "f" plots the parsed frequency file. Any other value plots the spectrum
            // derived from the impulse response.
            if (_responseInfo.ResponseType == "f")
            {
                // Checking, if null, IL hits System.NullReferenceException
                if (_responseInfo.FrequencyResponse != null && _responseInfo.FrequencyResponse.Frequency != null)
                {
                    for (int i = 0; i < _responseInfo.FrequencyResponse.Frequency.Length; i++)
                    {
                        _frequencyResponseSeries.Values.Add(new AutoEQPoint(
                                _responseInfo.FrequencyResponse.Frequency[i],
                                _responseInfo.FrequencyResponse.Response[i]));
                    }
                }
            }
            else
            {
                // Checking, if null, IL hits System.NullReferenceException
                if (_responseInfo.ImpulseResponse != null && _responseInfo.ImpulseResponse.Frequencies != null)
                {
                    for (int i = 0; i < _responseInfo.ImpulseResponse.Frequencies.Length; i++)
                    {
                        _frequencyResponseSeries.Values.Add(new AutoEQPoint(
                                _responseInfo.ImpulseResponse.Frequencies[i],
                                _responseInfo.ImpulseResponse.FrequencyResponse[i]));
                    }
                }
            }

            // The viewmodel is told after the series is rebuilt, so listeners see the new points.
            _responseInfo.NotifyFrequencyResponseUpdate();
        }

        // Call this after computing max and min for the graph; updates the time window graph
        private void UpdateWindowGraph()
        {
            // Call this only after UpdateImpResponseGraph, because it relies on the _minFloor and
            // _maxCeiling computed there.
            if (_responseInfo.ImpulseResponse != null && _responseInfo.ImpulseResponse.Response != null)
            {
                _peakIndex = 0;
                // The window values, presumably in 0..1, are scaled into the plotted amplitude
                // range so the curve overlays the response.
                double maxMinDiff = _maxCeiling - _minFloor;

                ChartValues<ObservablePoint> windowValues = new ChartValues<ObservablePoint>();

                int j = (int)_startIndex;
                while (j < _responseInfo.ImpulseResponse.Response.Length && j <= _endIndex)
                {
                    // Computing the time value of the // index
                    double time = (j - 0.5) / 0.001f / _responseInfo.SampleRate;

                    double thisPoint = (_responseInfo.ImpulseResponse.Window[j] * maxMinDiff) + _minFloor;

                    windowValues.Add(new ObservablePoint(time, thisPoint));

                    // If the value is equal to the maximum value; store the peak index
                    if (Math.Round(thisPoint, 12) == Math.Round(_maxCeiling, 12))
                    {
                        _peakIndex = j;
                    }

                    // If the value is  equal to the minimum index of the value; break from the loop
                    if (thisPoint == _minFloor)
                    {
                        _troughIndex = j;
                        break;
                    }

                    j += _stepSize;
                }

                _impulseResonseWindow.Values = windowValues;
            }
        }

        /// <summary>
        /// This function processes the response files and plots the frequency response.
        /// </summary>
        private void UpdateFrequencyResponse()
        {
            wf_ProcessResponseFiles();
            PtPlotFrequencyResponse();
        }

        /// <summary>
        /// This function converts the window start time (ms) into a sample index.
        /// </summary>
        /// <returns>window start index</returns>
        private int GetWindowStart()
        {
            // Milliseconds to samples, rounded to the nearest index by adding 0.5 before
            // truncating. For example, 10 ms at 48000 Hz gives 480.5, which truncates to 480.
            return (int)((float)_responseInfo.ImpulseRespWindowStart * _responseInfo.SampleRate * 0.001f + 0.5f);
        }

        /// <summary>
        /// This function converts the window length (ms) into a number of samples.
        /// </summary>
        /// <returns>window length in samples</returns>
        private int GetWindowLength()
        {
            // Same conversion as GetWindowStart, applied to the window length. For example, 5 ms
            // at 44100 Hz gives 221 samples.
            return (int)((float)_responseInfo.ImpulseRespWindowLength * _responseInfo.SampleRate * 0.001f + 0.5f);
        }

        /// <summary>
        /// This function converts the given sample indices into times and stores them as the window
        /// properties of the viewmodel.
        /// </summary>
        /// <param name="start">window start index</param>
        /// <param name="length">window length in samples</param>
        /// <param name="startMin">minimum window start index</param>
        /// <param name="startMax">maximum window start index</param>
        private void SetWindowProperties(float start, float length, float startMin, float startMax)
        {
            // Index to milliseconds is (index - 0.5) * 1000 / SampleRate. For example, index 480.5
            // at 48000 Hz gives 10 ms. The half-sample offset undoes the + 0.5 rounding in
            // GetWindowStart.
            _responseInfo.ImpulseRespWindowStart = (start - 0.5) / 0.001f / _responseInfo.SampleRate;
            _responseInfo.ImpulseRespWindowLength = (length - 0.5) / 0.001f / _responseInfo.SampleRate;
            _responseInfo.ImpulseRespWindowStartMin = (startMin - 0.5) / 0.001f / _responseInfo.SampleRate;
            _responseInfo.ImpulseRespWindowStartMax = (startMax - 0.5) / 0.001f / _responseInfo.SampleRate;
        }

        /// <summary>
        /// This function computes the peak of the impulse response and the range to plot; if windowing is
        /// enabled, the time window is placed around the peak and the hann window is applied, else the
        /// windowing is cleared.
        /// </summary>
        private void _updatePeakTroughIndex()
        {
            if (_responseInfo.ImpulseResponse != null && _responseInfo.ImpulseResponse.Response != null)
            {
                if (_responseInfo.ImpulseRespApplyWindowingEnabled)
                {
                    int windowStart = 0;
                    int windowEnd = _responseInfo.ImpulseResponse.Response.Length - 1;
                    double peakValue = 0;
                    int peakIndex = 0;

                    for (int i = 0; i < _responseInfo.ImpulseResponse.Response.Length; i++)
                    {
                        double value = Math.Abs(_responseInfo.ImpulseResponse.Response[i]);
                        if (value > peakValue)
                        {
                            peakValue = value;
                            peakIndex = i;
                        }
                    }

                    // This scans for runs of samples quieter than 1.5% of the peak magnitude. The
                    // first 10 quiet samples of a run are only counted, and each later quiet
                    // sample moves quietStart forward by one.
                    int quietCount = 0;
                    int quietStart = 0;
                    for (int i = 0; i < _responseInfo.ImpulseResponse.Response.Length; i++)
                    {
                        if (Math.Abs(_responseInfo.ImpulseResponse.Response[i]) < peakValue * 0.015)
                        {
                            if (quietCount == 0)
                            {
                                quietStart = i;
                            }

                            quietCount++;
                            if (quietCount <= 10)
                            {
                                continue;
                            }

                            // While the advanced quietStart is still before the peak, the window
                            // start keeps following the quiet run, plus 5 samples. The first long
                            // quiet run at or after the peak ends the window at the current
                            // sample.
                            quietStart++;
                            if (quietStart < peakIndex)
                            {
                                windowStart = quietStart + 5;
                                continue;
                            }

                            windowEnd = i;
                            break;
                        }

                        // Any sample at or above the threshold resets the run, so only 11 or more
                        // consecutive quiet samples count as silence.
                        quietCount = 0;
                    }

                    _startIndex = windowStart;
                    // The plotted range is capped at 2000 samples after the window start. At 48000
                    // Hz that is about 41.7 ms.
                    _endIndex = Math.Min(windowEnd, windowStart + 2000);
                    // Before this call, windowStart and windowEnd are sample indices. The window
                    // is placed to start at the peak and end 10 samples before the detected end.
                    // SetWindowProperties turns them into milliseconds.
                    SetWindowProperties(peakIndex, windowEnd - 10 - peakIndex, windowStart, windowEnd);

                    // These read back the milliseconds just stored by SetWindowProperties and
                    // round them to samples. The Hann window therefore uses the same indices the
                    // viewmodel shows.
                    int hannStart = GetWindowStart();
                    int hannEnd = hannStart + GetWindowLength();
                    _responseInfo.ImpulseResponse.ApplyHannWindow(hannStart, hannEnd);
                    _stepSize = 1;
                    return;
                }

                // Integer division; the Math.Max keeps the step at least 1, so the plotting loops
                // always advance even for short responses.
                _stepSize = Math.Max(_responseInfo.ImpulseResponse.Response.Length / 2000, 1);
                _startIndex = 0;
                _endIndex = _responseInfo.ImpulseResponse.Response.Length;
                SetWindowProperties((float)_endIndex, 0f, 0f, (float)_endIndex);
                // With windowing off, the whole response is plotted but thinned to about 2000
                // points by stepping. For example, 48000 samples give a step of 24, and fewer than
                // 4000 samples give a step of 1.
                _responseInfo.ImpulseResponse.ClearWindowing();
            }
        }

        /// <summary>
        /// This function sets the range of the impulse response Y axis and the draggable window points.
        /// </summary>
        private void UpdateImpResponseGraphMinMax()
        {
            YImpulseResp.MinValue = _minFloor;
            YImpulseResp.MaxValue = _maxCeiling;

            // A flat response, or no points at all (floor 100, ceiling -100), would give an empty
            // or inverted Y range. A 0.01 span is forced below the ceiling.
            if (_minFloor >= _maxCeiling)
            {
                YImpulseResp.MinValue = _maxCeiling - 0.01;
            }

            // These are the two draggable handles. Point 0 sits at the window start on the
            // ceiling, and point 1 sits at the window end on the floor. ImpulseChart_DataClick
            // identifies them by their Y value.
            ChartValues<ObservablePoint> graphPoints = new ChartValues<ObservablePoint>
            {
                new ObservablePoint(_responseInfo.ImpulseRespWindowStart, _maxCeiling),
                new ObservablePoint(_responseInfo.ImpulseRespWindowStart + _responseInfo.ImpulseRespWindowLength, _minFloor),
            };

            // The handler is detached around this assignment so that setting GraphPoints does not
            // raise a change that this handler reacts to.
            _responseInfo.PropertyChanged -= _responseInfo_PropertyChanged;
            _responseInfo.GraphPoints = graphPoints;
            _responseInfo.PropertyChanged += _responseInfo_PropertyChanged;
        }

        /// <summary>
        /// This function is triggered when a point of the impulse response chart is clicked; if it is one
        /// of the window points, that point is selected for dragging.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="chartPoint">clicked chart point</param>
        private void ImpulseChart_DataClick(object sender, ChartPoint chartPoint)
        {
            ObservablePoint clickedPoint = new ObservablePoint(chartPoint.X, chartPoint.Y);

            for (int i = 0; i < _responseInfo.GraphPoints.Count; i++)
            {
                // Points are matched only by Y. A click on any point at the ceiling or floor
                // height selects the matching handle.
                if (clickedPoint.Y == _responseInfo.GraphPoints[i].Y)
                {
                    this.Cursor = Cursors.Arrow;
                    _isCursorOnPoint = true;
                    _mouseDownIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// This function moves the selected window point, or rescales the impulse response axes when the
        /// mouse is dragged near an axis.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">mouse event arguments</param>
        private void ImpulseChart_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isCursorOnPoint)
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    CartesianChart chart = (CartesianChart)sender;
                    Point position = e.GetPosition(chart);
                    Point chartValue = chart.ConvertToChartValues(position);

                    // Handle 0 moves the window start. Handle 1 changes the length, measured from
                    // the start, when windowing is on. When windowing is off, handle 1 moves the
                    // start instead.
                    if (_mouseDownIndex == 0)
                    {
                        _responseInfo.ImpulseRespWindowStart = chartValue.X;
                        return;
                    }

                    if (_mouseDownIndex == 1)
                    {
                        if (_responseInfo.ImpulseRespApplyWindowingEnabled)
                        {
                            _responseInfo.ImpulseRespWindowLength = chartValue.X - _responseInfo.ImpulseRespWindowStart;
                            return;
                        }

                        _responseInfo.ImpulseRespWindowStart = chartValue.X;
                        return;
                    }
                }
            }
            else
            {
                CartesianChart chart = (CartesianChart)sender;
                Point position = e.GetPosition(chart);
                Point chartValue = chart.ConvertToChartValues(position);
                bool scaleYAxis = false;
                double scaleFactor = 0.05;

                // The cursor turns to a hand within 5% of the axis span from the minimum. Near the
                // bottom edge the X range is changed, and near the left edge the Y range is
                // changed.
                if (Math.Abs(chartValue.Y - YImpulseResp.MinValue) < 0.05 * (YImpulseResp.MaxValue - YImpulseResp.MinValue))
                {
                    this.Cursor = Cursors.Hand;
                    scaleYAxis = false;
                }
                else if (Math.Abs(chartValue.X - XImpulseResp.MinValue) < 0.05 * (XImpulseResp.MaxValue - XImpulseResp.MinValue))
                {
                    this.Cursor = Cursors.Hand;
                    scaleYAxis = true;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }

                if (e.LeftButton == MouseButtonState.Pressed && this.Cursor == Cursors.Hand && _mouseDownPoint != null)
                {
                    if (scaleYAxis)
                    {
                        double middle = (YImpulseResp.MaxValue - YImpulseResp.MinValue) / 2;
                        if (chartValue.Y < middle)
                        {
                            // _mouseDownPoint is set only on mouse-down with a hand cursor. It is
                            // then updated on each drag step, so each move is compared with the
                            // previous position.
                            if (_mouseDownPoint.Y < chartValue.Y)
                            {
                                // scaleFactor is 0.05, so dividing multiplies the limit by 20 and
                                // multiplying shrinks it to 1/20 on every mouse move.
                                YImpulseResp.MinValue /= scaleFactor;
                            }
                            else
                            {
                                YImpulseResp.MinValue *= scaleFactor;
                            }
                        }
                        else if (_mouseDownPoint.Y < chartValue.Y)
                        {
                            YImpulseResp.MaxValue /= scaleFactor;
                        }
                        else
                        {
                            YImpulseResp.MaxValue *= scaleFactor;
                        }
                    }
                    else
                    {
                        double middle = (_responseInfo.ImpulseRespWindowStartMax - _responseInfo.ImpulseRespWindowStartMin) / 2;
                        if (chartValue.X < middle)
                        {
                            if (_mouseDownPoint.X < chartValue.X)
                            {
                                _responseInfo.ImpulseRespWindowStartMin -= scaleFactor * middle;
                            }
                            else
                            {
                                _responseInfo.ImpulseRespWindowStartMin += scaleFactor * middle;
                            }
                        }
                        else if (_mouseDownPoint.X < chartValue.X)
                        {
                            _responseInfo.ImpulseRespWindowStartMax -= scaleFactor * middle;
                        }
                        else
                        {
                            _responseInfo.ImpulseRespWindowStartMax += scaleFactor * middle;
                        }
                    }

                    // The current position becomes the reference for the next move, so the
                    // direction is judged step by step.
                    _mouseDownPoint = new ObservablePoint(chartValue.X, chartValue.Y);
                }
            }
        }

        /// <summary>
        /// This function releases the selected window point and plots the frequency response.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">mouse button event arguments</param>
        private void ImpulseChart_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the button ends any handle drag and replots the frequency response for the
            // final window.
            this.Cursor = Cursors.Arrow;
            _isCursorOnPoint = false;
            _mouseDownIndex = -1;
            PtPlotFrequencyResponse();
        }

        /// <summary>
        /// This function stores the chart position where the mouse was pressed on the impulse response chart.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">mouse button event arguments</param>
        private void ImpulseChart_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.Cursor == Cursors.Hand)
            {
                CartesianChart chart = (CartesianChart)sender;
                Point position = e.GetPosition(chart);
                Point chartValue = chart.ConvertToChartValues(position);
                _mouseDownPoint = new ObservablePoint(chartValue.X, chartValue.Y);
            }
        }

        /// <summary>
        /// This function stores the chart position where the mouse was pressed on the frequency response chart.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">mouse button event arguments</param>
        private void FreqChart_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.Cursor == Cursors.Hand)
            {
                CartesianChart chart = (CartesianChart)sender;
                Point position = e.GetPosition(chart);
                Point chartValue = chart.ConvertToChartValues(position);
                _oldMouseDownPoint = new ObservablePoint(chartValue.X, chartValue.Y);
            }
        }

        /// <summary>
        /// This function rescales the frequency response axes when the mouse is dragged near an axis.
        /// </summary>
        /// <param name="sender">object which triggered the event</param>
        /// <param name="e">mouse event arguments</param>
        private void FreqChart_MouseMove(object sender, MouseEventArgs e)
        {
            CartesianChart chart = (CartesianChart)sender;
            Point position = e.GetPosition(chart);
            Point chartValue = chart.ConvertToChartValues(position);
            bool scaleYAxis = false;

            // This is a log10 axis. A negative maximum is reset to 4.3, which is about 20 kHz.
            if (XFreqCurve.MaxValue < 0)
            {
                XFreqCurve.MaxValue = 4.3;
            }

            double scaleFactor = 0.05;

            if (Math.Abs(chartValue.Y - YFreqCurve.MinValue) < 0.05 * (YFreqCurve.MaxValue - YFreqCurve.MinValue))
            {
                this.Cursor = Cursors.Hand;
                scaleYAxis = false;
            }
            else if (Math.Abs(chartValue.X - Math.Pow(10, XFreqCurve.MinValue))
                < 0.05 * (Math.Pow(10, XFreqCurve.MaxValue) - Math.Pow(10, XFreqCurve.MinValue)))
            {
                this.Cursor = Cursors.Hand;
                scaleYAxis = true;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }

            if (e.LeftButton == MouseButtonState.Pressed && this.Cursor == Cursors.Hand)
            {
                if (scaleYAxis)
                {
                    double middle = (YFreqCurve.MaxValue - YFreqCurve.MinValue) / 2;
                    if (chartValue.Y < middle)
                    {
                        // _oldMouseDownPoint stays null until the first press with a hand cursor,
                        // so drags before that do nothing.
                        if (_oldMouseDownPoint != null)
                        {
                            if (_oldMouseDownPoint.Y < chartValue.Y)
                            {
                                YFreqCurve.MinValue /= scaleFactor;
                            }
                            else
                            {
                                YFreqCurve.MinValue *= scaleFactor;
                            }
                        }
                    }
                    else if (_oldMouseDownPoint != null)
                    {
                        if (_oldMouseDownPoint.Y < chartValue.Y)
                        {
                            YFreqCurve.MaxValue /= scaleFactor;
                        }
                        else
                        {
                            YFreqCurve.MaxValue *= scaleFactor;
                        }
                    }
                }
                else
                {
                    double middle = (Math.Pow(10, XFreqCurve.MaxValue) - Math.Pow(10, XFreqCurve.MinValue)) / 2;
                    if (chartValue.X < middle)
                    {
                        if (_oldMouseDownPoint != null)
                        {
                            if (_oldMouseDownPoint.X < chartValue.X)
                            {
                                // The step is the log10 of 5% of half the linear span. For
                                // example, a span of 20 to 20000 Hz gives log10(499.5), which is
                                // about 2.7 decades.
                                XFreqCurve.MinValue -= Math.Log10(scaleFactor * middle);
                            }
                            else
                            {
                                XFreqCurve.MinValue += Math.Log10(scaleFactor * middle);
                            }
                        }
                    }
                    else if (_oldMouseDownPoint != null)
                    {
                        if (_oldMouseDownPoint.X < chartValue.X)
                        {
                            XFreqCurve.MaxValue -= Math.Log10(scaleFactor * middle);
                        }
                        else
                        {
                            XFreqCurve.MaxValue += Math.Log10(scaleFactor * middle);
                        }
                    }
                }

                _oldMouseDownPoint = new ObservablePoint(chartValue.X, chartValue.Y);
            }
        }
        #endregion
    }
}
