using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Microsoft.Win32;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.WavPlayer
{
    /// <summary>
    /// WavPlayerWindow class
    /// Contains configuration properties for WAV Player
    /// </summary>
    public partial class WavPlayerWindow : Window
    {
        private WavPlayerViewModel _windowViewModel;
        //Public property _viewModel of type WavPlayerViewModel
        //expose public property named "_viewModel" of type "WavPlayerViewModel" to bind UI properties.
        public WavPlayerViewModel _viewModel
        {
            get { return _windowViewModel; }
            set { _windowViewModel = value; }
        }


        //Constructor WavPlayerWindow(WavPlayerViewModel)
        //Create object _viewModel by passing parameter viewModel .

        public WavPlayerWindow(WavPlayerViewModel viewModel)
        {
            //InitializeComponent() is for WPF class
            InitializeComponent();
            _viewModel = viewModel;
            DataContext = _viewModel;
            
            //Binding UI data context to ViewModel properties
        }

        //Function closeBtn_Click()
        //Click the close button to stop and close the "Configure Block" window.
        private void closeBtn_Click(object a, RoutedEventArgs b)
        {
            Close();
        }
        
        //Function loadFile_Click()
        //Click the file upload button to load and read the required file
        private void loadFile_Click(object a, RoutedEventArgs b)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            // The filter follows FileType; any value other than "WAV" or "DAT" leaves the dialog
            // unfiltered, showing all files.
            if(_viewModel.FileType == "WAV")
            {
                dialog.Filter = "WAV files (*.WAV)|*.WAV|All files (*.*)|*.*";
            }
            else if(_viewModel.FileType == "DAT")
            {
                dialog.Filter = "DAT files (*.DAT)|*.DAT|All files (*.*)|*.*";
            }
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // ShowDialog returns a nullable bool, so compare with true; cancel returns false and
            // leaves WavFile unchanged.
            if (dialog.ShowDialog() == true)
            {
                // Setting WavFile on the view model is what carries the chosen path onward; the
                // window itself keeps no copy.
                _viewModel.WavFile = dialog.FileName;
            }
        }

        //Function selectionChanged()
        //Enable the bits per sample selection unless the first audio format is selected.
        private void selectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object item = (sender as FrameworkElement).DataContext;
            int index = cmbAudioFormat.Items.IndexOf(item);
            // SelectionChanged can fire while InitializeComponent is still building the window,
            // before cmbBitsPerSample exists, so it may still be null here.
            if(cmbBitsPerSample != null)
            {
                // Index 0 of the audio format list disables the bits per sample box; every other
                // index enables it.
                if ((sender as ComboBox).SelectedIndex == 0)
                {
                    cmbBitsPerSample.IsEnabled = false;
                }
                else
                {
                    cmbBitsPerSample.IsEnabled = true;
                }
            }
            
        }

        //Function btnOk_Click() run when OK button is clicked.
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // OK only closes the window, like Cancel; values have already been pushed to the view
            // model through bindings as they changed.
            Close();
        }

        //Function btnCancel_Click()
        //Click the cancel button to stop and close the "Configure Block" window.
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        //Function MouseLeftButtonDown()
        //Click the left mouse button and move for drag.
        private void MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove must run while the left button is held down, so this handler stays on
            // MouseLeftButtonDown.
            this.DragMove();
        }

        //Function MouseButtonDownHandler()
        //Click the mouse button to minimize the window.
        private void MouseButtonDownHandler(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
    }

    /// <summary>
    /// Maps a string property to a radio button: checked when the value equals the
    /// ConverterParameter string.
    /// </summary>
    public class RadioConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (string)parameter == (string)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unchecking a radio button must not write back, or the button being cleared would
            // overwrite the value just set by the one being checked.
            if (!(bool)value)
                return Binding.DoNothing;
            return parameter;
        }
    }
}
