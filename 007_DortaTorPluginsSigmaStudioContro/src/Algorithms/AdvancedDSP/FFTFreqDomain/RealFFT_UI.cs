/*
 * Supplies the Real FFT block for the SigmaStudio plugin host, and also declares small WPF view
 * and view-model pairs for the FFT, IFFT, windowed FFT and windowed IFFT internals. RealFFT_UI
 * builds one Minimized control in its constructor, labels it, attaches an icon shape, and hands
 * that same control back whenever the host asks for the view. Each view-model pair holds the
 * block's size in NVar, and the windowed FFT pair also holds AVar. The setters raise
 * PropertyChanged only when a value actually changes. Each Minimized view creates its own view
 * model and makes it the DataContext, so the XAML bindings read and write those properties.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using System.Windows.Interop;
using System.Windows.Threading;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using static System.Windows.Media.Geometry;
using Path = System.Windows.Shapes.Path;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.FFTFreqDomain
{
    /// <summary>
    /// Toolbox control whose only state is the Minimized view, its icon shape and the host-assigned
    /// Uid.
    /// </summary>
    public sealed class RealFFT_UI : BaseSigmaStudioControl
    {
        #region Constructors
        /// <summary>
        /// The module name and icon are pushed into the view here, so they are in place before
        /// GetView first hands the view to the host.
        /// </summary>
        public RealFFT_UI()
        {
            _mini = new Minimized();
            _mini.SetModuleName("RealFFT");


            // Geometry.Parse throws a FormatException if this path markup is malformed, and that
            // would make construction fail.
            _imagePath = new Path { Data = Parse("F1 M 25 1 C 25 1 31.375 22.625 30.875 26 C 30.375 29.375 34.125 32.75 33.625 36.375 C 33.125 40 19.125 47.875 18.375 48.5 C 17.625 49.125 11.5 45.125 11 41.625 C 10.5 38.125 14 34.625 14 27.75 C 14 20.875 2.125 18.5 2.125 11.375 C 2.125 4.25 10.125 1 10.125 1 L 25 1") };

            _mini.SetImagePath(_imagePath);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Name of the component displayed on the toolbox in SigmaStudio
        /// </summary>
        public override string Name { get { return "Real FFT"; } }
        /// <summary>
        /// Version of this SigmaStudio plugin user interface
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        #endregion

        #region Overrides
        /// <summary>
        /// This method provides access to the view for this component.
        /// It is called once when the component is created by SigmaStudio
        /// </summary>
        public override object GetView(string theme)
        {
            // The theme argument is ignored, and every call returns the same instance built in the
            // constructor.
            return _mini;
        }

        private Minimized _mini;
        private readonly Path _imagePath;
        private string _uid;
        /// <summary>
        /// Holds whatever the host assigns. It stays null until the host sets it.
        /// </summary>
        public override string Uid { get => this._uid; set { this._uid = value; } }
        #endregion
    }
}

#region View Classes And Models
#region Minimized
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.FFTInternals
{
    /// <summary>
    /// View model for the FFT internals view. It exposes only NVar.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _nVar;

        public MinimizedViewModel()
        {
            // Starting value shown by the view before anything writes NVar.
            _nVar = 64;
        }

        public int NVar
        {
            get { return _nVar; }
            set
            {
                // Writing the current value again raises no event, so only real changes reach
                // listeners.
                if (_nVar != value)
                {
                    _nVar = value;
                    // This string must match the property name exactly, or bindings will not
                    // refresh.
                    OnPropertyChanged("NVar");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        private void OnPropertyChanged(string info)
        {
            // With no subscribers the event is null and nothing happens.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {
        private MinimizedViewModel _viewModel;

        /// <summary>
        /// Replacing the view model through this setter does not update DataContext, so existing
        /// bindings stay on the old instance.
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        /// <summary>
        /// Default Minimized Constructor
        /// </summary>
        public Minimized()
        {
            // InitializeComponent runs first so the XAML elements exist. Setting DataContext
            // afterwards then resolves their bindings against the new view model.
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
#endregion

#region Minimized
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.IFFTInternals
{
    /// <summary>
    /// Same shape as the FFT internals view model: a single NVar that starts at 64.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _nVar;

        public MinimizedViewModel()
        {
            _nVar = 64;
        }

        public int NVar
        {
            get { return _nVar; }
            set
            {
                if (_nVar != value)
                {
                    _nVar = value;
                    OnPropertyChanged("NVar");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        private void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        /// <summary>
        /// Default Minimized Constructor
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
#endregion

#region Minimized
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.FFTWindowedInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _nVar;
        /// <summary>
        /// Second parameter, present only in the windowed FFT view model.
        /// </summary>
        private double _aVar;

        public MinimizedViewModel()
        {
            _nVar = 64;
            // For example, a fresh instance reports NVar 64 and AVar 0.1 until one of them is
            // assigned.
            _aVar = 0.1;
        }

        public int NVar
        {
            get { return _nVar; }
            set
            {
                if (_nVar != value)
                {
                    _nVar = value;
                    OnPropertyChanged("NVar");
                }
            }
        }

        public double AVar
        {
            get { return _aVar; }
            set
            {
                // The comparison is exact, so any difference in the double raises the event, even
                // a tiny one. Because NaN never equals NaN, assigning NaN raises the event every
                // time.
                if (_aVar != value)
                {
                    _aVar = value;
                    OnPropertyChanged("AVar");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        /// <summary>
        /// Default Minimized Constructor
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
#endregion

#region Minimized
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.IFFTWindowedInternals
{
    /// <summary>
    /// The windowed IFFT view model carries only NVar, with no AVar counterpart.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _nVar;

        public MinimizedViewModel()
        {
            _nVar = 64;
        }

        public int NVar
        {
            get { return _nVar; }
            set
            {
                if (_nVar != value)
                {
                    _nVar = value;
                    OnPropertyChanged("NVar");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        /// <summary>
        /// Default Minimized Constructor
        /// </summary>
        public Minimized()
        {
            // As in the other views, the view model is created before it is assigned as
            // DataContext, so bindings never see a null context after construction.
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
#endregion
#endregion
