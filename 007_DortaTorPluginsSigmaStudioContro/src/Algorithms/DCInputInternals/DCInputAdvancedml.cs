namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DCInputInternals
{
    using System.ComponentModel;
    using System.Windows.Controls;

    /// <summary>
    /// ViewModel class used in DC Input, which is specified in Algorithm.cs.
    /// There is one instance of this class for each DC Input block in the schematic.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Starts as decimal; this flag and isHexValue are kept opposite only through the IsDouble
        /// setter.
        /// </summary>
        private bool isDecimalValue = true;

        /// <summary>
        /// Starts as false to match isDecimalValue being true; setting IsHex directly does not
        /// update IsDouble.
        /// </summary>
        private bool isHexValue = false;

        /// <summary>
        /// Value of the DC.
        /// </summary>
        private decimal dcValue = 1;

        /// <summary>
        /// PropertyChanged event handler.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        #endregion

        #region Public Members

        /// <summary>
        /// Event handler for property change notifications.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChanged += value; }
            remove { this.propertyChanged -= value; }
        }

        /// <summary>
        /// Gets or sets the value of the DC.
        /// </summary>
        public decimal DCValue
        {
            get
            {
                return this.dcValue;
            }

            set
            {
                // Raises DCValue only on a real change, so binding the value back and forth does
                // not loop.
                if (this.dcValue != value)
                {
                    this.dcValue = value;
                    this._notifyPropertyChange("DCValue");
                }
            }
        }


        /// <summary>
        /// Whether data format is hex or not
        /// </summary>
        public bool IsHex
        {
            get
            {
                return this.isHexValue;
            }

            set
            {
                // No equality check here, so every set raises IsHex, even when the value is the
                // same.
                this.isHexValue = value;

                this._notifyPropertyChange("IsHex");
            }
        }

        /// <summary>
        /// Gets or sets whether this DC Input block is decimal (true) or hex (false); the value of the two radio buttons respectively.
        /// </summary>
        public bool IsDouble
        {
            get
            {
                return this.isDecimalValue;
            }

            set
            {
                if (this.isDecimalValue != value)
                {
                    this.isDecimalValue = value;
                    // Keeps IsHex the inverse of IsDouble; IsHex is raised before IsDouble, so
                    // handlers of IsHex still see the old IsDouble.
                    IsHex = !value;
                    this._notifyPropertyChange("IsDouble");
                }
            }
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// The handler is copied into no local, so it must be added and removed on the same thread
        /// that raises it.
        /// </summary>
        private void _notifyPropertyChange(string propertyName)
        {
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion
    }
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Public Properties

        public MinimizedViewModel ViewModel { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();

            this.DataContext = this.ViewModel; // Set Datacontext now.
        }
        #endregion
    }
}
