/*
 * A WPF user control whose constructor loads its XAML layout and which can raise PropertyChanged
 * for any property name passed to _notifyPropertyChange.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MonoSwitchNx1NoSlewInternals
{
    public partial class Maximized : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public Maximized()
        {
            InitializeComponent();
        }

    }
}
