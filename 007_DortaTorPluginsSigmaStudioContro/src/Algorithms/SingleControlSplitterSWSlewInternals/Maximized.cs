using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleControlSplitterSWSlewInternals
{

    /// <summary>
    /// TL;DR - Maximized View for the Inverting Splitter. This is REQUIRED for gain sliders.
    /// Exclusive in that it does NOT INHERIT from the BaseSigmaStudioControl class
    /// </summary>
    public class Maximized : UserControl, INotifyPropertyChanged, IComponentConnector
    {
        #region Private members

        private bool _contentLoaded;

        #endregion // end Private members



        #region Constructor
        /// <summary>
        /// The default CTOR for the Maximized Gain Slider View.
        /// </summary>
        public Maximized()
        {
            //Required by WPF to initialize X:Name objects
            InitializeComponent();

        }
        #endregion // end Constructor



        #region Propertychanged Implementation
        /// <summary>
        /// OnPropertyChange required by INotifyPropertyChange <para/>
        /// done manually instead of at the VM level to cut down the number of variables we require on the UI side
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChange wrapper method -yes this is also required by INotifyPropertyChange
        /// </summary>
        /// <param name="propertyName">The name of the changed property</param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion



        #region WPF Initialize Component

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            var resourceLocater = new System.Uri($"/WPFAlgorithms;component" +
                                                 $"/AlgorithmSpecificResources/SingleControlSplitterSWSlewInternals/Maximized.xaml",
                                                System.UriKind.Relative);
                                                System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            this._contentLoaded = true;

        }

        #endregion
    }




}
