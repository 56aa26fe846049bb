/*
 * Provides a per-channel gain editor for a splitter control. A view model keeps an observable list
 * of channel models whose size follows NumChannels, and a borderless popup window shows the
 * maximized view, bound to that same view model. Plugin properties are pushed in by name on load;
 * each per-channel gain, minimum, maximum or resolution setting carries its channel index as
 * digits in the name. An update whose index lies past the list grows the list first, so index 3
 * makes it hold four channels. Channel changes are re-raised through the view model's
 * PropertyChanged, with the channel as sender.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MultipleControlSplitterSWSlewInternals
{
    #region Maximized
    public partial class Maximized : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Only loads its XAML; Minimized sets its data context to the shared view model.
        /// </summary>
        public Maximized()
        {
            InitializeComponent();
        }

        #region INotifyPropertyChanged Members

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
    #endregion
    #region Control viewmodel

    public class ControlModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Assigns through the property setters, so their clamps apply. With the values the view
        /// model passes (0, 1, 6, -36), resolution 1 stays within 0.1 to 5, max 6 stays under 200
        /// and min -36 stays above -200.
        /// </summary>
        public ControlModel(double gain_Value, double gain_Resolution, double gain_Max, double gain_Min, int index)
        {
            Gain_Value = gain_Value;
            Gain_Resolution = gain_Resolution;
            Gain_Max = gain_Max;
            Gain_Min = gain_Min;
            _index = index;
        }
        #region Properties
        /// <summary>
        /// The constructor always overwrites this default of 5. The gain is stored as given,
        /// without being held to the Gain_Min to Gain_Max range.
        /// </summary>
        private double _gain_value = 5.0;
        public double Gain_Value
        {
            get { return _gain_value; }
            set
            {
                if (_gain_value != value)
                {
                    _gain_value = value;
                    _notifyPropertyChange("Gain_Value");
                }
            }
        }

        private double _gain_resolution = 1.0;
        public double Gain_Resolution
        {
            get { return _gain_resolution; }
            set
            {
                if (_gain_resolution != value)
                {
                    // Clamps to the resolution range 0.1 to 5: 7 becomes 5 and 0.05 becomes 0.1.
                    // The change check compares the raw value, so setting 7 again after it was
                    // clamped to 5 still raises a notification.
                    _gain_resolution = value > _resChangeMax ? _resChangeMax : value < _resChangeMin ? _resChangeMin : value;
                    _notifyPropertyChange("Gain_Resolution");
                }
            }
        }

        private double _gain_Max;
        public double Gain_Max
        {
            get { return _gain_Max; }
            set
            {
                if (_gain_Max != value)
                {
                    // Caps the maximum at 200, so 250 is stored as 200. The maximum is not
                    // compared with Gain_Min.
                    _gain_Max = value < _globalMax ? value : _globalMax;
                    _notifyPropertyChange("Gain_Max");
                }
            }
        }

        private double _gain_Min;
        public double Gain_Min
        {
            get { return _gain_Min; }
            set
            {
                if (_gain_Min != value)
                {
                    // Floors the minimum at -200, so -300 is stored as -200.
                    _gain_Min = value > _globalMin ? value : _globalMin;
                    _notifyPropertyChange("Gain_Min");
                }
            }
        }

        private double _globalMin = -200.0;
        private double _globalMax = 200.0;
        private double _resChangeMin = 0.1;
        private double _resChangeMax = 5.0;
        /// <summary>
        /// This is the channel's position at creation and never changes. The view model's update
        /// methods find a channel by matching this index, not by list position.
        /// </summary>
        private readonly int _index;
        public int Index
        {
            get { return _index; }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
    #endregion
    #region View model

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;
        private double _customVal = 8330.0;
        /// <summary>
        /// These are the inclusive bounds of the choices ChannelList offers: 2 through 20, or 19
        /// entries.
        /// </summary>
        const int minchanlist = 2;
        const int maxchanlist = 20;
        /// <summary>
        /// Registering this lock with WPF lets bindings read the collection while it is changed
        /// from a thread other than the UI thread.
        /// </summary>
        object syncLock = new object();
        #region Constructors
        public MinimizedViewModel()
        {
            ControlCollection = new ObservableCollection<ControlModel>();
            BindingOperations.EnableCollectionSynchronization(ControlCollection, syncLock);
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Public Members
        public ObservableCollection<ControlModel> ControlCollection { get; set; }
        public int NumChannels
        {
            get { return _numChannels; }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // The collection is resized before NumChannels is announced, so listeners that
                    // react to the change already see the new channel list.
                    ChangeNumberofControls();
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        public double CustomVal
        {
            get { return _customVal; }
            set
            {
                if (_customVal != value)
                {
                    _customVal = value;
                    _notifyPropertyChange("CustomVal");
                }
            }
        }
        public List<int> ChannelList
        {
            get
            {
                // A new list is built on every read, holding 2, 3, and so on up to 20.
                List<int> ChannelList = new List<int>();
                for (int i = minchanlist; i <= maxchanlist; i++)
                {
                    ChannelList.Add(i);
                }
                return ChannelList;
            }
        }
        #endregion

        #region Private members
        /// <summary>
        /// Appends channels from the current count up to NumChannels, each with gain 0, resolution
        /// 1, max 6, min -36 and its list position as index, and subscribes to each. Otherwise it
        /// removes channels from the end, unsubscribing each, until the count matches. Equal counts
        /// take the add branch and change nothing; going from 5 to 3 removes index 4, then index 3.
        /// </summary>
        private void ChangeNumberofControls()
        {
            if (NumChannels >= ControlCollection.Count)
            {
                // add more controls
                for (int i = ControlCollection.Count; i < NumChannels; i++)
                {
                    ControlModel cSM = new ControlModel(0.0, 1.0, 6.0, -36.0, i);
                    cSM.PropertyChanged += cSM_PropertyChanged;
                    ControlCollection.Add(cSM);
                }
            }
            else
            {
                // remove controls
                do
                {
                    // Removing from the end keeps each index equal to its list position, which the
                    // add branch relies on when it numbers new channels from Count.
                    var lastElement = ControlCollection.Last();
                    lastElement.PropertyChanged -= cSM_PropertyChanged;
                    ControlCollection.Remove(lastElement);

                }
                while (NumChannels < ControlCollection.Count);
            }
        }

        /// <summary>
        /// Forwards the event with the channel, not the view model, as sender, so a listener can
        /// tell, for example, that Gain_Value changed on the channel with Index 2.
        /// </summary>
        private void cSM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }
        #endregion

        #region Updating values from plugin properties
        /// <summary>
        /// Only names containing NumChannels are acted on. The property is found by its exact name
        /// through reflection, so Single throws unless exactly one public property has that name.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // primary property (Number of Inputs)
            if (objectNameToUpdate.Contains("NumChannels"))
            {
                GetType().GetProperties().Single(x => x.Name == objectNameToUpdate).SetValue(this, 
                    Convert.ToInt32(pluginPropertyValue));
            }

        }
        /// <summary>
        /// Each branch takes the first run of digits in the name as the channel index, so a name
        /// ending in 3 targets index 3. The prefix checks are independent, so a name starting with
        /// more than one prefix is applied once per match.
        /// </summary>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // sub properties
            if (objectNameToUpdate.StartsWith(DefaultSettingsDictionary.EachCSGainLongName, StringComparison.CurrentCulture))
            {

                int gainIndex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                UpdateGain(gainIndex, Convert.ToDouble(pluginPropertyValue));

            }
            if (objectNameToUpdate.StartsWith(DefaultSettingsDictionary.EachCSGainMinLongName, StringComparison.CurrentCulture))
            {

                int gainMinindex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                UpdateGainMin(gainMinindex, Convert.ToDouble(pluginPropertyValue));

            }
            if (objectNameToUpdate.StartsWith(DefaultSettingsDictionary.EachCSGainMaxLongName, StringComparison.CurrentCulture))
            {

                int gainMaxindex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                UpdateGainMax(gainMaxindex, Convert.ToDouble(pluginPropertyValue));
            }
            if (objectNameToUpdate.StartsWith(DefaultSettingsDictionary.EachCSResolChangeLongName, StringComparison.CurrentCulture))
            {

                int gainResolindex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                UpdateGainRes(gainResolindex, Convert.ToDouble(pluginPropertyValue));
            }
        }
        /// <summary>
        /// When the index lies past the list, the list is grown through NumChannels: index 4 with
        /// two channels sets NumChannels to 5, so the lookup that follows finds the channel.
        /// </summary>
        public void UpdateGain(int channelIndex, double gain)
        {
            if ((channelIndex + 1) > ControlCollection.Count)
            {
                NumChannels = channelIndex + 1;
            }
            ControlCollection.First(t => t.Index == channelIndex).Gain_Value = gain;
        }
        public void UpdateGainMin(int channelIndex, double gainmin)
        {
            if ((channelIndex + 1) > ControlCollection.Count)
            {
                NumChannels = channelIndex + 1;
            }
            // The minimum is rounded to a whole number before storing, so -12.6 becomes -13, and
            // the setter's -200 floor still applies.
            ControlCollection.FirstOrDefault(t => t.Index == channelIndex).Gain_Min = Convert.ToInt32(gainmin);
        }
        public void UpdateGainMax(int channelIndex, double gainmax)
        {
            if ((channelIndex + 1) > ControlCollection.Count)
            {
                NumChannels = channelIndex + 1;
            }
            ControlCollection.FirstOrDefault(t => t.Index == channelIndex).Gain_Max = gainmax;
        }
        public void UpdateGainRes(int channelIndex, double gainresol)
        {
            if ((channelIndex + 1) > ControlCollection.Count)
            {
                NumChannels = channelIndex + 1;
            }
            // The setter's 0.1 to 5 clamp applies here, so 10 is stored as 5.
            ControlCollection.FirstOrDefault(t => t.Index == channelIndex).Gain_Resolution = gainresol;
        }
        #endregion
        #region INotifyPropertyChanged Members

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

    #endregion
    #region Popup
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// View model of the minimized user control
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// These popup parts are built once in the constructor and reused on every show. The window
        /// is hidden rather than closed, so they stay usable.
        /// </summary>
        Maximized View;
        Button CloseButton;
        Window wind;
        DockPanel dockpan;


        /// <summary>
        /// Constructor for Minimized view
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            View = new Maximized();
            View.DataContext = ViewModel;
            this.DataContext = ViewModel;
            dockpan = new DockPanel();
            BrushConverter bc = new BrushConverter();
            dockpan.Background = (Brush)bc.ConvertFrom("#007454");
            // The button's template comes from this control's resources; FindResource throws if
            // the key cannot be found.
            CloseButton = new Button { Template = this.FindResource("NoMouseOverButtonTemplate") as ControlTemplate, VerticalAlignment = VerticalAlignment.Top, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(-20, 10, 0, 0), Background = Brushes.Transparent };
            DockPanel.SetDock(CloseButton, Dock.Top);
            wind = new Window
            {
                Content = dockpan,
                Width = 200,
                Height = 100,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = Brushes.Transparent,
                ResizeMode = ResizeMode.NoResize,
                BorderBrush = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Title = "Control Splitter Popup",
                Topmost = true
            };
            // The close button and CloseAllActivePopups both go through wind.Close, and the
            // Closing handler turns that into a hide.
            CloseButton.Click += this.Close;
            wind.Closing += this.Closing;
        }
        /// <summary>
        /// Event to close pop-up
        /// </summary>
        private void Close(object sender, RoutedEventArgs e)
        {
            wind.Close();
        }


        private void Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the window usable, because a WPF window cannot be shown again once
            // it has closed.
            e.Cancel = true;
            // Hide instead of closing
            (sender as Window).Visibility = Visibility.Hidden;
            wind.IsEnabled = true;
        }

        /// <summary>
        /// Shows the custom value popup.
        /// </summary>
        public void CustomValPop()
        {
            // The panel is emptied and refilled on each show, so the close button and view are
            // each present once. Adding an element that already has a parent would throw.
            if (dockpan.Children.Count != 0)
            {
                dockpan.Children.Clear();
            }
            
            dockpan.Children.Add(CloseButton);

            dockpan.Children.Add(View);
            wind.Topmost = true;
            // Show returns at once and leaves the window modeless and on top of other windows.
            wind.Show();

        }
        /// <summary>
        /// Closes all active popups.
        /// </summary>
        public void CloseAllActivePopups()
        {
            wind.Close();
        }
    }
    #endregion
}
