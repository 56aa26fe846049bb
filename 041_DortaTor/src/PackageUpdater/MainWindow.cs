namespace PackageUpdater
{
    using System;
    using System.Windows;

    /// <summary>
    /// The updater's window; its view model lists the packages of the update feed and installs them.
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly PackageUpdateViewModel viewModel;

        public MainWindow()
        {
            this.InitializeComponent();
            this.viewModel = new PackageUpdateViewModel();
            this.DataContext = this.viewModel;
        }

        protected override void OnClosed(EventArgs e)
        {
            this.viewModel.Dispose();
            base.OnClosed(e);
        }
    }
}
