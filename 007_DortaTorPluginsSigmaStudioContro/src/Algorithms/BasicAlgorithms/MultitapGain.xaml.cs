/*
 * Creates the multitap gain's minimized control with its own view model as DataContext. It manages
 * at most one MultitapTable window, opened from the info icon. The first click creates the window,
 * and later clicks show the existing one. The window's Closed event clears the reference, so the
 * next click builds a new window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Interaction logic for MultitapGain.xaml
    /// </summary>
    public partial class MultitapGain : UserControl, IMinimizedViewActions
    {
        #region getters and setters

        private MultitapTable _multitapTable;

        private MultitapGainViewModel _viewModel;
        public MultitapGainViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        private static MultitapGain _instance;

        public static MultitapGain Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }

        #endregion
        public MultitapGain()
        {
            InitializeComponent();
            ViewModel = new MultitapGainViewModel();
            this.DataContext = ViewModel;
        }

        private void _infoIcon_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (_multitapTable == null)
            {
                // The table receives this control's view model instance, so it works on the same
                // Outputs.
                _multitapTable = new MultitapTable(ViewModel);
                _multitapTable.Closed += OnClosed;
                _multitapTable.Show();
                _multitapTable.Activate();
            }
            else
            {
                _multitapTable.Show();
            }
        }

        /// <summary>
        /// A closed WPF Window cannot be shown again, so the reference is dropped and a new window
        /// is built next time.
        /// </summary>
        void OnClosed(object sender, EventArgs e)
        { _multitapTable = null; }

        public void CloseAllActivePopups()
        {
            // Close raises Closed, which runs OnClosed and clears the field.
            if (_multitapTable != null)
            { _multitapTable.Close(); }
        }
    }
}
