/*
 * View model and minimized view for the tolerance analyzer. A channel count drives a collection of
 * per-channel ToleranceAnalyzer entries, each holding a lower and an upper limit. Plugin
 * properties are applied by name, and names containing "ch" are also routed to a channel entry,
 * growing the collection if needed. Each entry's PropertyChanged is forwarded through the view
 * model's own event with the entry as sender, so one listener sees both channel limit changes and
 * view model changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.basic.ToleranceAnalyzerInternal
{
    /// <summary>
    /// One channel's limits; each setter raises PropertyChanged only when the value actually
    /// changes.
    /// </summary>
    public class ToleranceAnalyzer : INotifyPropertyChanged
    {
        private double _lowerLimit = 1;
        private double _upperLimit = 1;

        public double LowerLimit
        {
            get
            {
                return _lowerLimit;
            }
            set
            {
                if (_lowerLimit != value)
                {
                    _lowerLimit = value;
                    _notifyPropertyChange("LowerLimit");
                }
            }
        }

        public double UpperLimit
        {
            get
            {
                return _upperLimit;
            }
            set
            {
                if (_upperLimit != value)
                {
                    _upperLimit = value;
                    _notifyPropertyChange("UpperLimit");
                }
            }
        }

        /// <summary>
        /// Both limits are set through the setters, but no handler can be attached yet, so nothing
        /// is heard. Callers subscribe afterwards.
        /// </summary>
        public ToleranceAnalyzer(double limits)
        {
            this.LowerLimit = limits;
            this.UpperLimit = limits;
        }

        #region PropertyChanged Event

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;

        private ObservableCollection<ToleranceAnalyzer> _limitsCollection = new ObservableCollection<ToleranceAnalyzer>();

        public ObservableCollection<ToleranceAnalyzer> LimitsCollection
        {
            get
            {
                return _limitsCollection;
            }
            set
            {
                _limitsCollection = value;
            }
        }

        public int NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // The notification name matches the property name NumChannels.
                    this._notifyPropertyChange("NumChannels");
                    // The collection is resized after the notification, so a listener reacting to
                    // NumChannels still sees the old number of entries.
                    checkCollection();
                }
            }
        }

        /// <summary>
        /// The collection grows by appending entries with limits 0 and shrinks from the end.
        /// Example: with 2 entries, NumChannels 4 appends two entries; NumChannels 1 then removes
        /// the last three.
        /// </summary>
        private void checkCollection()
        {
            while (NumChannels > LimitsCollection.Count)
            {
                // Entries added here start at 0, while entries added through a channel property
                // name start at 1.
                var newToleranceAnalyzer = new ToleranceAnalyzer(0);
                newToleranceAnalyzer.PropertyChanged += this.NewToleranceAnalyzer_PropertyChanged;
                LimitsCollection.Add(newToleranceAnalyzer);
            }
            while (NumChannels < LimitsCollection.Count)
            {
                LimitsCollection.Remove(LimitsCollection.Last());
            }
        }

        public void ConfigureUIPropertiesFromPluginProperties(string objectNameToUpdate, object pluginPropertyValue)
        {
            var propInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propInfo != null)
            {
                if (propInfo.PropertyType == typeof(Int32))
                {
                    propInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propInfo.SetValue(this, pluginPropertyValue);
                }
            }

            // This is a case-sensitive substring test. The first run of digits is the channel
            // index, and the text before the first underscore names the limit property. Example:
            // "UpperLimit_ch2" sets UpperLimit of entry 2.
            if (objectNameToUpdate.Contains("ch"))
            {
                var channel = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value, System.Globalization.CultureInfo.CurrentCulture);
                // The collection grows until the index exists, so Count becomes channel + 1;
                // NumChannels is not updated by this.
                while (LimitsCollection.Count <= channel)
                {
                    var newToleranceAnalyzer = new ToleranceAnalyzer(1);
                    newToleranceAnalyzer.PropertyChanged += this.NewToleranceAnalyzer_PropertyChanged;
                    LimitsCollection.Add(newToleranceAnalyzer);
                }
                var clipType = objectNameToUpdate.Split('_').First();

                propInfo = LimitsCollection[channel].GetType().GetProperties().SingleOrDefault(t => t.Name == clipType);
                // The value is set without conversion, so it must already be a double to fit
                // LowerLimit or UpperLimit.
                propInfo.SetValue(LimitsCollection[channel], pluginPropertyValue);
            }
        }
        #region PropertyChanged Event

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void NewToleranceAnalyzer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The original sender is kept, so a listener can tell channel entries apart from the
            // view model itself.
            PropertyChanged?.Invoke(sender, e);
        }
        #endregion
    }

    /// <summary>
    /// UI for the tolerance analyzer
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
            }
        }

        /// <summary>
        /// The view model is built and subscribed before becoming the DataContext, so bindings see
        /// the instance that is already wired.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();

            ViewModel.PropertyChanged += this._notifyPropertyChange;

            this.DataContext = ViewModel;
        }

        private void _notifyPropertyChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
    }
}
