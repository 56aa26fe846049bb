/*
 * Binds this WPF control to whichever CrossOverAlignmentVM is its data context, moving event
 * subscriptions whenever the context changes, and passes the button click to that view model as a
 * flag.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    /// <summary>
    /// Interaction logic for CrossOverAlignmentCtrl.xaml
    /// </summary>
    public partial class CrossOverAlignmentCtrl : UserControl
    {
        CrossOverAlignmentVM viewModel;

        public CrossOverAlignmentCtrl()
        {
            InitializeComponent();
            this.DataContextChanged += CrossOverAlignmentCtrl_DataContextChanged;
        }

        private void CrossOverAlignmentCtrl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The cached field still holds the previous view model here, so its handlers are
            // detached before the field is replaced; otherwise the old model would keep calling
            // this control.
            if (e.OldValue is CrossOverAlignmentVM)
            {
                viewModel.PropertyChanged -= OnModelPropertyChanged;
                viewModel.ProcessViewModel -= OnProcessViewModel;

            }
            // Any other data context type leaves the field null, so nothing gets attached.
            viewModel = this.DataContext as CrossOverAlignmentVM;

            if (viewModel != null)
            {
                viewModel.PropertyChanged += OnModelPropertyChanged;
                viewModel.ProcessViewModel += OnProcessViewModel;

            }
        }

        private void OnProcessViewModel(object sender, EventArgs e)
        {
            
        }

        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only raises the flag; acting on it is left to the view model.
            viewModel.AlignNowClicked = true;
        }
    }
}
