/*
 * A dialog window that edits a FilterPoolViewModel handed in by its creator through data binding.
 * Saving closes the window first and then raises InputSaveEvent with the name "INPUT", so
 * subscribers run after the window is gone.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    using System.Windows;
    using System.ComponentModel;
    using System.Windows.Input;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EditLabels
    /// </summary>
    public partial class EditLabels : Window
    {

        /// <summary>
        /// Raised only by the save button, after Close, with "INPUT" as the property name.
        /// </summary>
        public event PropertyChangedEventHandler InputSaveEvent;
        private FilterPoolViewModel filterPoolViewModel;


        /// <summary>
        /// Initializes a new instance of the EditLabels class
        /// </summary>

        public EditLabels(FilterPoolViewModel viewModel)
        {
            this.filterPoolViewModel = viewModel;
            // The caller's own view model instance becomes the DataContext, so edits made here
            // land directly in the caller's object.
            this.DataContext = viewModel;
            this.InitializeComponent();

        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            var numInputs = filterPoolViewModel.InputsChannels.Count;


            this.Close();

            InputSaveEvent?.Invoke(this, new PropertyChangedEventArgs("INPUT"));
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Urelated_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove only works while the left button is down, which holds inside this handler;
            // it lets the user move the window by pressing on the element wired to it.
            this.DragMove();
        }

    }
}
