/*
 * Wraps a LiveCharts series view model and its series view, so a template can bind to the series'
 * title, fill and stroke thickness. All three properties only read through to the wrapped series
 * view model, and the wrapper keeps no state of its own beyond the two references.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    using LiveCharts.Definitions.Series;
    using LiveCharts.Wpf;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Media;

    public class CustomSeriesViewModel : INotifyPropertyChanged
    {
        // Fields
        private readonly SeriesViewModel svm;

        private readonly ISeriesView view;

        // Methods
        public CustomSeriesViewModel(SeriesViewModel svm, ISeriesView view)
        {
            this.svm = svm;
            this.view = view;
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Checking for null first avoids a NullReferenceException when no listener has
            // subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Properties
        public string Title
        {
            get
            {
                return this.SeriesViewModel.Title;
            }
        }

        public Brush Fill
        {
            get
            {
                // When a series has no fill, its stroke brush is returned instead, so a bound
                // legend swatch still gets a colour.
                return this.SeriesViewModel.Fill ?? this.SeriesViewModel.Stroke;
            }
        }

        public double Thickness
        {
            get
            {
                return this.SeriesViewModel.StrokeThickness;
            }
        }

        public SeriesViewModel SeriesViewModel
        {
            get
            {
                return this.svm;
            }
        }

        public ISeriesView View
        {
            get
            {
                return this.view;
            }
        }

        // Events
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
