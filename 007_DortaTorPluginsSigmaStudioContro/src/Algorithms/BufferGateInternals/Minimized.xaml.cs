/*
 * View model and code-behind for the buffer gate's minimized view. The view model fills a list of
 * 31 bit choices and keeps a selected bit, a channel count and a title. It maps the incoming title
 * text onto a fixed caption and an icon geometry from the shared resource dictionary. Its setters
 * report changes through PropertyChanged so the bound XAML refreshes. The Minimized control
 * creates one view model and makes it its DataContext.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Windows;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.Linq;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BufferGateInternals
{
    public class MinimizedViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        public MinimizedViewModel()
        {
            // The lock object must exist before EnableCollectionSynchronization below, which
            // registers it as the lock WPF uses when a binding reads the list.
            _lockObject = new object();
            // The channel count starts at 1, and NumChannels notifies only when the value actually
            // changes.
            _buffersCount = 1;
            iconResource = DortaTor.Plugins.SigmaStudioControls.Resources.DictionaryExtensions.ResCommonDictionary;
            this._bufferValList = new ObservableCollection<String>();

            // This next line enables synchronzation
            BindingOperations.EnableCollectionSynchronization(this.BufferValList, this._lockObject);

            // The inclusive bound gives 31 entries: the prefix followed by 0 through 30.
            for (int i = 0; i <= 30; i++)
            {
                this.BufferValList.Add(Constants.BIT_PREFIX_STRING + i.ToString());
            }
        }

        private System.Windows.Media.Geometry _iconData;
        private string _bitValSelect;
        private object _lockObject;
        private int _buffersCount;
        private string _ctrlTitle;
        //private members
        private ObservableCollection<string> _bufferValList;
        /// <summary>
        /// Shared dictionary read by Control_Title; each key used there must name a Path.
        /// </summary>
        public ResourceDictionary iconResource;
        //notifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public string BitValSelect
        {
            get
            {
                return this._bitValSelect;
            }
            set
            {
                if (this._bitValSelect != value)
                {
                    this._bitValSelect = value;
                    this._notifyPropertyChange("BitValSelect");
                }
            }
        }

        public string Control_Title
        {
            get
            {
                return this._ctrlTitle;
            }
            set
            {
                if (value != this._ctrlTitle)
                {
                    // The branches look for each gate type's number inside the incoming text in a
                    // fixed order, and the first match wins. So text that contains the numbers of
                    // both LNS and Sum gets the LNS caption and icon. The stored title is always
                    // one of the constant captions, never the incoming text itself.
                    if (value.Contains(((int)eBGateType.LNS).ToString()))
                    {
                        this._ctrlTitle = Constants.CTRL_TITLE_LNS;
                        IconData = ((System.Windows.Shapes.Path)iconResource["LNSSymbol"]).Data;
                    }
                    else if (value.Contains(((int)eBGateType.Inp).ToString()))
                    {
                        this._ctrlTitle = Constants.CTRL_TITLE_INPUT;
                        IconData = ((System.Windows.Shapes.Path)iconResource["InputSymbol"]).Data;
                    }
                    else if (value.Contains(((int)eBGateType.Out).ToString()))
                    {
                        this._ctrlTitle = Constants.CTRL_TITLE_OUTPUT;
                        IconData = ((System.Windows.Shapes.Path)iconResource["OutputSymbol"]).Data;
                    }
                    else if (value.Contains(((int)eBGateType.Neg).ToString()))
                    {
                        this._ctrlTitle = Constants.CTRL_TITLE_NEG;
                        IconData = ((System.Windows.Shapes.Path)iconResource["NegationSymbol"]).Data;
                    }
                    else if (value.Contains(((int)eBGateType.Sum).ToString()))
                    {
                        this._ctrlTitle = Constants.CTRL_TITLE_SUM;
                        IconData = ((System.Windows.Shapes.Path)iconResource["SumSymbol"]).Data;
                    }
                    // This is raised even when no branch matched; in that case the title and the
                    // icon keep their old values.
                    _notifyPropertyChange("Control_Title");
                }
            }
        }

        public System.Windows.Media.Geometry IconData
        {
            get
            {
                return _iconData;
            }
            set
            {
                // There is no equality check here, so every assignment raises IconData, including
                // one that sets the same geometry.
                _iconData = value;
                _notifyPropertyChange("IconData");
            }
        }


        public int NumChannels
        {
            get
            {
                return this._buffersCount;
            }
            set
            {
                if (this._buffersCount != value)
                {
                    this._buffersCount = value;
                    this._notifyPropertyChange("NumChannels");
                }
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<string> BufferValList
        {
            get
            {
                return this._bufferValList;
            }
            // Replacing the list raises no notification, and the new collection is not registered
            // for synchronization.
            set
            {
                this._bufferValList = value;
            }
        }

        
        /// <summary>
        /// Sends the given property name to subscribers; does nothing while nobody is listening.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }


        public Minimized()
        {
            InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            // Bindings declared in the XAML resolve against this single view model instance.
            this.DataContext = this.ViewModel;
        }
        
    }
}
