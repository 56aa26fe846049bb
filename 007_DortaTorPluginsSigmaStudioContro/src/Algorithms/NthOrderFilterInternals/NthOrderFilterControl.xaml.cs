/*
 * Code-behind for a compact filter control. Three buttons each flip one boolean on the view model
 * set as DataContext, and RadioConverter maps an integer property onto checked states keyed by an
 * integer parameter.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NthOrderFilterInternals
{
    /// <summary>
    ///     Interaction logic for NthOrderFilterControl.xaml
    /// </summary>
    public partial class Minimized
    {
        #region Constructor & Initialization

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        #endregion

        /// <summary>
        /// Each click inverts the current value, so repeated clicks alternate between the two
        /// states.
        /// </summary>
        private void Button_Type_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.IsLowPass = !ViewModel.IsLowPass;
        }

        private void Button_Bypass_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.EnabledOrBypassed = !ViewModel.EnabledOrBypassed;
        }

        private void Button_Phase_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.Phase = !ViewModel.Phase;
        }

        public MinimizedViewModel ViewModel { get; set; }
    }

    public class RadioConverter : IValueConverter
    {
        public object Convert(object v, Type t, object p, CultureInfo l)
        {
            // v must be a boxed int and p must parse as an integer; for p "2" the result is true
            // only when v is 2.
            if ((int) v == int.Parse(p.ToString()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public object ConvertBack(object v, Type t, object p, CultureInfo l)
        {
            // Only a true (checked) value writes back, and it returns the parameter itself;
            // returning UnsetValue for false keeps the binding from writing when another option is
            // chosen.
            if (!v.Equals(false))
            {
                return p;
            }
            else
            {
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
