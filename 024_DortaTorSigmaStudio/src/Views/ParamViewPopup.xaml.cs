/*
 * Presents one ParamSettingsEntry as a draggable dialog bound to that entry, and hands reads to
 * the shared ParamViewModel. A read happens once or, with ContinuousReadback set, starts a
 * DispatcherTimer that reads again every ReadbackPeriod milliseconds until the accumulated time
 * reaches WriteDuration minutes. timerTickCount is the state shared by the read, stop and tick
 * handlers, and zero means no run is active. The file button only records a .bin save path on the
 * entry.
 */
using DortaTor.SigmaStudio.ViewModel.ParamWindow;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace DortaTor.SigmaStudio.Views
{

    /// <summary>
    /// Interaction logic for ParamViewPopup.xaml
    /// </summary>
    public partial class ParamViewPopup : Window
    {

        private ParamViewModel mViewModel;
        private ParamSettingsEntry mViewEntry;


        /// <summary>
        /// Milliseconds of readback elapsed in the current continuous run, grown by ReadbackPeriod
        /// per tick; zero marks no active run.
        /// </summary>
        private UInt32 timerTickCount;
        private DispatcherTimer dataTimer;

        public ParamViewPopup(ParamSettingsEntry _viewEntry, ParamViewModel _viewModel)
        {
            InitializeComponent();

            mViewEntry = _viewEntry;

            this.DataContext = _viewEntry;
            mViewModel = _viewModel;
        }

        private void Button_Click(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove needs the left button held down, so it is called only while the button is
            // pressed.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void FileBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog
                {
                    AddExtension = true,
                    RestoreDirectory = true,
                    Filter = "bin file(*.bin)|*.bin"
                };

                var result = saveFileDialog.ShowDialog();
                // A cancelled dialog or an empty name leaves WriteFilePath unchanged.
                if (result != true || saveFileDialog.FileName.Length == 0 || saveFileDialog.FileName == null)
                {
                    return;
                }
                else
                {
                    mViewEntry.WriteFilePath = saveFileDialog.FileName;
                }
            }
            catch (Exception)
            {

            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            mViewEntry.IsReadEnabled = true;
            // Zeroing the count lets the next read click start a fresh timer.
            timerTickCount = 0;
            if (dataTimer != null)
            {
                dataTimer.Stop();
            }
        }

        private void _readButton_Click(object sender, RoutedEventArgs e)
        {
            if (mViewEntry.ContinuousReadback)
            {
                mViewEntry.IsReadEnabled = false;
                // A timer is created only when no run is active; a click during a run just adds
                // one read.
                if (timerTickCount == 0)
                {
                    dataTimer = new DispatcherTimer();
                    dataTimer.Interval = new TimeSpan(0, 0, 0, 0, Convert.ToInt32(mViewEntry.ReadbackPeriod));
                    dataTimer.Tick += DataTimer_Tick;
                    dataTimer.Start();
                    timerTickCount += mViewEntry.ReadbackPeriod;
                }
                mViewModel.ReadParamValue(mViewEntry);

            }
            else
            {
                mViewModel.ReadParamValue(mViewEntry);
            }
        }

        private void DataTimer_Tick(object sender, EventArgs e)
        {
            // The limit is WriteDuration minutes in milliseconds. With ReadbackPeriod 500 and
            // WriteDuration 1 the limit is 60000; the count reaches it after 119 ticks, and the
            // next tick reads once more, stops the timer and restores IsReadEnabled.
            if (timerTickCount >= (mViewEntry.WriteDuration) * 1000 * 60)
            {
                mViewModel.ReadParamValue(mViewEntry);
                dataTimer.Stop();
                dataTimer = null;
                timerTickCount = 0;
                mViewEntry.IsReadEnabled = true;
            }
            else
            {
                if (timerTickCount < mViewEntry.WriteDuration * 1000 * 60)
                {
                    timerTickCount += mViewEntry.ReadbackPeriod;
                    mViewModel.ReadParamValue(mViewEntry);
                }

            }
        }
    }
}
