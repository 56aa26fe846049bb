/*
 * Turns a reset button into a momentary signal. Pressing the left mouse button sets the view
 * model's Reset to true and releasing it sets it back to false, with PropertyChanged raised on
 * each assignment for the bound view.
 */
#region

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StopWatchInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private bool resetBool;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Reset
        {
            get => resetBool;
            set
            {
                // There is no equality check, so every assignment notifies, even a repeat of the
                // current value.
                resetBool = value;
                _notifyPropertyChange("Reset");
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public partial class Minimized
    {
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        public MinimizedViewModel ViewModel { get; set; }

        private void Button_Reset_OnPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel.Reset = false;
        }

        /// <summary>
        /// Preview events tunnel to the button before its own click handling, so Reset follows the
        /// press and the release rather than waiting for a completed click.
        /// </summary>
        private void Button_Reset_OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ViewModel.Reset = true;
        }
    }
}
