/*
 * A user control that creates and binds its own FilterPoolViewModel and publishes the latest
 * constructed control through the static Instance. It opens at most one FilterSelection window at
 * a time, sharing the same view model, and CloseAllActivePopups closes that window if it is still
 * among the application's open windows.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for FilterPool
    /// </summary>
    public partial class FilterPool : UserControl, IMinimizedViewActions
    {
        private FilterSelection filterSelection;
        private FilterPoolViewModel filterPoolViewModel;
        public FilterPoolViewModel ViewModel
        {
            get
            {
                return this.filterPoolViewModel;
            }
            set
            {
                this.filterPoolViewModel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the FilterPool class
        /// </summary>
        public FilterPool()
        {

            this.InitializeComponent();

            // Instance points to the most recently constructed FilterPool; building a second
            // control replaces the first reference.
            Instance = this;


            ViewModel = new FilterPoolViewModel();
            this.DataContext = ViewModel;
        }

        public void CloseAllActivePopups()
        {
            // Walking Application.Current.Windows confirms the remembered window is still open
            // before closing it, since a closed window is no longer listed there.
            foreach (Window window in Application.Current.Windows)
            {
                if (filterSelection != null && window == filterSelection)
                {
                    filterSelection.Close();

                }
            }

        }



        private static FilterPool instance;
        public static FilterPool Instance

        {
            get

            {

                return instance;
            }

            private set

            {

                instance = value;

            }

        }



        private void BtnFilterPoolDelay_Click(object sender, RoutedEventArgs e)
        {
            // If the previous FilterSelection is still listed among open windows, the click does
            // nothing, so repeated clicks never stack duplicate popups.
            foreach (Window window in Application.Current.Windows)
            {
                if (filterSelection != null && window == filterSelection)
                {
                    return;

                }
            }

            // The popup receives this control's view model, so its edits show here without
            // copying; Topmost keeps it above other windows.
            filterSelection = new FilterSelection(ViewModel);
            filterSelection.Show();
            filterSelection.Topmost = true;

        }
    }
}
