/*
 * Code-behind for a counter view with an interval. It defines a small view model with three
 * numeric settings, the start value, the interval and the maximum. Each raises a change
 * notification only when its value actually changes. The control creates that view model and sets
 * it as its DataContext so the XAML can bind to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Counters.CounterInternals
{
    public class CounterwIntervalVM : BaseViewModel
    {
        private double init;
        public double Init
        {
            get { return init; }
            set
            {
                // Comparing first means that writing back the same double raises no notification,
                // so binding round trips do not loop.
                if (init != value)
                {
                    init = value;
                    _notifyPropertyChange("Init");
                }
            }
        }

        private double interval;
        public double Interval
        {
            get { return interval; }
            set
            {
                if (interval != value)
                {
                    interval = value;
                    _notifyPropertyChange("Interval");
                }
            }
        }       
        private double max;
        public double Max
        {
            get { return max; }
            set
            {
                if (max != value)
                {
                    max = value;
                    _notifyPropertyChange("Max");
                }
            }
        }


    }

    /// <summary>
    /// Interaction logic for CounterwInterval.xaml
    /// </summary>
    public partial class CounterwInterval : UserControl
    {
        private CounterwIntervalVM viewModel;                
        public CounterwIntervalVM ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }

        public CounterwInterval()
        {
            InitializeComponent();
            // The view model is created after InitializeComponent and then assigned as
            // DataContext, so bindings resolve against this instance.
            ViewModel = new CounterwIntervalVM();            
            DataContext = ViewModel;                        
        }

    }
}
