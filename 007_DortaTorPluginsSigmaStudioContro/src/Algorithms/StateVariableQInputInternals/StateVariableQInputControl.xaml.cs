/*
 * Exposes a single centre frequency to a compact WPF control; Minimized makes a new
 * MinimizedViewModel its DataContext so bindings read and write Frequency_Value.
 */
#region

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StateVariableQInputInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double Cent_Freq;

        public event PropertyChangedEventHandler PropertyChanged;

        public double Frequency_Value
        {
            get => Cent_Freq;
            set
            {
                // No range check is applied; any value is stored as given.
                if (value != Cent_Freq)
                {
                    Cent_Freq = value;
                }

                // Notification is raised even when the value is unchanged, so bound targets
                // re-read it on every assignment.
                _notifyPropertyChange("Frequency_Value");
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
    }
}
