using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for UndoHistory.xaml
    /// </summary>
    public partial class UndoHistoryWindowView : UserControl, IDisposable
    {
        UndoStackViewModelBase viewmodel = null;

        /// <summary>
        /// Constructor of UndoHistory Window class
        /// </summary>
        public UndoHistoryWindowView()
        {
            InitializeComponent();
            viewmodel = new UndoStackViewModelBase();
            this.DataContext = viewmodel;
        }

        /// <summary>
        /// Mouse Left Button Down handler to handle the selection of list items in Datagrid
        /// </summary>
        /// <param name="sender">Undohistory window</param>
        /// <param name="e">Mouse Button Parameters</param>
        void UndoHistoryWindow_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DependencyObject dep = e.OriginalSource as DependencyObject;

            // The click may land on a cell, text block or border inside the row, so walk up the
            // visual tree until the row itself is found.
            while ((dep != null) && !(dep is DataGridRow))
            {
                dep = VisualTreeHelper.GetParent(dep);
            }

            // Clicks on headers or empty grid space have no row ancestor and change nothing.
            if (dep == null)
                return;
            DataGridRow row = (DataGridRow)dep;
            // Selects only items still in the grid, so a row whose data was removed is ignored.
            if ((row != null) && (row.DataContext != null) && (undoHistoryWindow.Items.Contains(row.DataContext)))
            {
                undoHistoryWindow.SelectedIndex = undoHistoryWindow.Items.IndexOf(row.DataContext);
            }
        }

        /// <summary>
        /// Dispose method to de-allocate the memory
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Guards against disposing the view model twice when Dispose is called repeatedly.
            if (!disposed)
            {
                if (disposing)
                {
                    // The view model is created and owned by this view, so it is released here.
                    viewmodel.Dispose();
                }

                disposed = true;
            }
        }

        private bool disposed = false;



        /// <summary>
        /// De-allocate the memory
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

    }
}
