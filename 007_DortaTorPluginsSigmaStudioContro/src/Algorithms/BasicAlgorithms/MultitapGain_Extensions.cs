/*
 * Window showing a multitap view model's per-output gain and delay rows in a grid, with each
 * committed cell edit clamped before it reaches the source. LinearGain is kept to -16..15.999, and
 * CurrentDelay to 0..MaxDelay rounded to a whole number. Text that raises a format error reverts
 * to the row's stored value. RowIndexConverter maps a DataGridRow to its index.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms
{
    public partial class MultitapTable : System.Windows.Window
    {
        /// <summary>
        /// The cell-edit handler reads Outputs and MaxDelay through this reference.
        /// </summary>
        public MultitapGainViewModel multitapGainViewModel;
        public MultitapTable(MultitapGainViewModel viewModel)
        {
            InitializeComponent();
            multitapGainViewModel = viewModel;
            this.DataContext = viewModel;
        }
        private void gaintable_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            this.DragMove();
        }

        private void closeBtn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On commit, this handler runs before the editing TextBox's text is written to its source,
        /// so rewriting el.Text changes the value that gets stored.
        /// </summary>
        private void gaintable_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (e.EditAction == DataGridEditAction.Commit)
            {
                DataGridBoundColumn column = e.Column as DataGridBoundColumn;
                if (column != null)
                {
                    string BindingPath = (column.Binding as Binding).Path.Path;
                    if (BindingPath == "LinearGain")
                    {
                        int rowIndex = e.Row.GetIndex();
                        var el = e.EditingElement as TextBox;
                        string linearGain = el.Text;
                        try
                        {
                            // Gain is parsed with the invariant culture. For example, "20" becomes
                            // "15.999", "-30" becomes "-16" and "3.5" is left unchanged.
                            if (Convert.ToDouble(linearGain, CultureInfo.InvariantCulture) >= 15.999)
                            {
                                el.Text = "15.999";
                            }
                            else if (Convert.ToDouble(linearGain, CultureInfo.InvariantCulture) <= -16)
                            {
                                el.Text = "-16";
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only a format error restores the row's stored gain. Any other
                            // exception leaves the typed text as it is.
                            if (ex.Message == "Input string was not in a correct format.")
                            {
                                el.Text = multitapGainViewModel.Outputs[rowIndex].LinearGain.ToString();
                            }
                        }
                    }
                    if (BindingPath == "CurrentDelay")
                    {
                        int rowIndex = e.Row.GetIndex();
                        var el = e.EditingElement as TextBox;
                        string currentDelay = el.Text;
                        double maxTime = multitapGainViewModel.MaxDelay;
                        try
                        {
                            // Delay is parsed with the current culture, unlike gain. With MaxDelay
                            // 480, "500" becomes "480", "-2" becomes "0" and "12.6" becomes "13".
                            if (Convert.ToDouble(currentDelay) >= maxTime)
                            {
                                el.Text = maxTime.ToString();
                            }
                            else if (Convert.ToDouble(currentDelay) <= 0)
                            {
                                el.Text = "0";
                            }
                            else
                            {
                                // Convert.ToInt32 rounds halves to even, so "12.5" becomes "12"
                                // and "13.5" becomes "14".
                                int val = Convert.ToInt32(Convert.ToDouble(currentDelay));
                                el.Text = Convert.ToString(val);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message == "Input string was not in a correct format.")
                            {
                                el.Text = multitapGainViewModel.Outputs[rowIndex].CurrentDelay.ToString();
                            }
                        }
                    }
                }
            }
        }

        private void minimize_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }
    }

    public class RowIndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The index is zero-based, so the first row converts to 0.
            return (value as DataGridRow).GetIndex();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion back is not supported, so a reverse binding receives null.
            return null;
        }
    }
}
