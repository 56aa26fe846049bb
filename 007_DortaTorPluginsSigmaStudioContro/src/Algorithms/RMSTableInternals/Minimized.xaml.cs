namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSTableInternals
{
    #region Using Directives

    using DortaTor.Plugins.SigmaStudioUserControls.Table;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Controls;
    using System.Windows.Data;

    #endregion

    /// <summary>
    /// RMS minimized view model class.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// Time constant double for _timeConstant.
        /// </summary>
        private double _timeConstant = 0.0d;

        /// <summary>
        /// Time constant maximum double for _timeConstantMax.
        /// </summary>
        private double _timeConstantMax = 0.0d;

        /// <summary>
        /// Time constant minimum double for _timeConstantMin.
        /// </summary>
        private double _timeConstantMin = 0.0d;

        /// <summary>
        /// Hold double for _hold.
        /// </summary>
        private double _hold = 0.0d;

        /// <summary>
        /// Hold max double for _holdMax.
        /// </summary>
        private double _holdMax = 0.0d;

        /// <summary>
        /// Hold min double for _holdMin.
        /// </summary>
        private double _holdMin = 0.0d;

        /// <summary>
        /// Decay double for _decay.
        /// </summary>
        private double _decay = 0.0d;

        /// <summary>
        /// Decay max double for _decayMax.
        /// </summary>
        private double _decayMax = 0.0d;

        /// <summary>
        /// Decay min double for _decayMin.
        /// </summary>
        private double _decayMin = 0.0d;

        /// <summary>
        /// Read only Value list array.
        /// </summary>
        private List<double> _tableValues;

        /// <summary>
        /// Object of type object for _syncLock.
        /// </summary>
        private readonly object _syncLock;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the time constant.
        /// </summary>
        /// <value>The time constant.</value>
        public double TimeConstant
        {
            get => this._timeConstant;
            set
            {
                if (this._timeConstant != value)
                {
                    this._timeConstant = value;
                    this._notifyPropertyChange("TimeConstant");
                }
            }
        }

        /// <summary>
        /// Gets or sets the time constant maximum.
        /// </summary>
        /// <value>The time constant maximum.</value>
        public double TimeConstant_Max
        {
            get => this._timeConstantMax;
            set
            {
                if (this._timeConstantMax != value)
                {
                    this._timeConstantMax = value;
                    this._notifyPropertyChange("TimeConstant_Max");
                }
            }
        }

        /// <summary>
        /// Gets or sets the time constant minimum.
        /// </summary>
        /// <value>The time constant minimum.</value>
        public double TimeConstant_Min
        {
            get => this._timeConstantMin;
            set
            {
                if (this._timeConstantMin != value)
                {
                    this._timeConstantMin = value;
                    this._notifyPropertyChange("TimeConstant_Min");
                }
            }
        }

        /// <summary>
        /// Gets or sets the hold.
        /// </summary>
        /// <value>The hold.</value>
        public double Hold
        {
            get => this._hold;
            set
            {
                if (this._hold != value)
                {
                    this._hold = value;
                    this._notifyPropertyChange("Hold");
                }
            }
        }

        /// <summary>
        /// Gets or sets the hold maximum.
        /// </summary>
        /// <value>The hold maximum.</value>
        public double Hold_Max
        {
            get => this._holdMax;
            set
            {
                if (this._holdMax != value)
                {
                    this._holdMax = value;
                    this._notifyPropertyChange("Hold_Max");
                }
            }
        }

        /// <summary>
        /// Gets or sets the hold minimum.
        /// </summary>
        /// <value>The hold minimum.</value>
        public double Hold_Min
        {
            get => this._holdMin;
            set
            {
                if (this._holdMin != value)
                {
                    this._holdMin = value;
                    this._notifyPropertyChange("Hold_Min");
                }
            }
        }

        /// <summary>
        /// Gets or sets the decay.
        /// </summary>
        /// <value>The decay.</value>
        public double Decay
        {
            get => this._decay;
            set
            {
                if (this._decay != value)
                {
                    // The decay is capped at the current TimeConstant, so TimeConstant must be set
                    // before Decay. For example, with TimeConstant 10, setting Decay to 15 stores
                    // 10. The old value is compared before the cap is applied, so a capped write
                    // can raise a notification even when the stored value stays the same.
                    if (value > this.TimeConstant)
                    {
                        this._decay = this.TimeConstant;
                    }
                    else
                    {
                        this._decay = value;
                    }

                    this._notifyPropertyChange("Decay");
                }
            }
        }

        /// <summary>
        /// Gets or sets the decay maximum.
        /// </summary>
        /// <value>The decay maximum.</value>
        public double Decay_Max
        {
            get => this._decayMax;
            set
            {
                if (this._decayMax != value)
                {
                    this._decayMax = value;
                    this._notifyPropertyChange("Decay_Max");
                }
            }
        }

        /// <summary>
        /// Gets or sets the decay minimum.
        /// </summary>
        /// <value>The decay minimum.</value>
        public double Decay_Min
        {
            get => this._decayMin;
            set
            {
                if (this._decayMin != value)
                {
                    this._decayMin = value;
                    this._notifyPropertyChange("Decay_Min");
                }
            }
        }

        /// <summary>
        /// Gets or sets the table values.
        /// </summary>
        /// <value>The table values.</value>
        public List<double> TableValues
        {
            get => this._tableValues;
            set
            {
                this._tableValues = value;
                var values = this._tableValues;
                // The table always ends up with exactly 33 rows. For example, 30 values get three
                // entries of 47 appended to them.
                if (values.Count < 33)
                {
                    // Padding adds to the list instance the caller passed in, so that caller's
                    // list grows as well.
                    for (int count = values.Count(); count < 33; count++)
                    {
                        values.Add(Convert.ToDouble("47"));
                    }
                }
                else
                {
                    // A list of 33 or more entries is copied, and anything past the first 33 is
                    // dropped. The caller's list is left as it was, and the stored list becomes a
                    // different instance.
                    values = values.Take(33).ToList();
                }

                this._tableValues = values;
                this._notifyPropertyChange("TableValues");
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel"/> class.
        /// </summary>
        public MinimizedViewModel()
        {
            // Need to synchronize the collection: for updates on different threads
            this._syncLock = new object();
            // This goes through the setter, so the stored list is already padded to 33 entries
            // when it is registered below.
            this.TableValues = new List<double>();
            // Only the list instance that exists here is registered with the lock. Any list stored
            // later by the TableValues setter is a different instance.
            BindingOperations.EnableCollectionSynchronization(this.TableValues, this._syncLock);
        }

        #region INotify and Related implementations

        #region On Property Change notification implemenetation

        /// <summary>
        /// Event for Property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify properties changed method.
        /// </summary>
        /// <param name="propertyName">string prop name</param>
        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Load Configure all UI Controls from the plugin properties object array

        /// <summary>
        /// Configure UI Properties method from Plugin Properties on load.
        /// </summary>
        /// <param name="objectNameToUpdate">object name to update</param>
        /// <param name="pluginPropertyValue">plugin property value</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The property is found by an exact name match among the public properties. A name
            // with no match is ignored without any error.
            PropertyInfo propInfo = this.GetType().GetProperties().SingleOrDefault(x =>
            {
                return x.Name == objectNameToUpdate;
            });

            if (propInfo != null)
            {
                // A copy of the table is taken, so the padding in the setter does not change the
                // plugin's own list.
                if (propInfo.Name == "TableValues")
                {
                    this.TableValues = (pluginPropertyValue as List<double>).ToList();
                    return;
                }

                // The value must already have the property's type, because SetValue does no
                // conversion. For example, an int for a double property throws an exception. Decay
                // is still capped by the TimeConstant in effect at that moment.
                propInfo.SetValue(this, pluginPropertyValue);
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Minimized view.
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// Closes All the Active popups in the view (in this case, this is for Table editor)
        /// Used by the plugin minimized and expanded view area to be able to close and discard the table editor popup
        /// </summary>
        public void CloseAllActivePopups()
        {
            // Outer views call this through IMinimizedViewActions so that an open table editor
            // popup is closed and its changes are discarded.
            this.TableControl.CloseTablePopup();
        }
    }
}
