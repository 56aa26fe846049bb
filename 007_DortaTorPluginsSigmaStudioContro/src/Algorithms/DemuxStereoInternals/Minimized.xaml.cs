/*
 * Code-behind for a minimized user control. It creates its own MinimizedViewModel and makes it the
 * binding DataContext. It then forwards the host's module name, image path and channel range into
 * that view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DemuxStereoInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }
        private bool _shouldModifyChannel = true;
        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
        public void SetModuleName(String moduleName)
        {
            ViewModel.ModuleName = moduleName;
        }
        public void SetImageSource(String imageSource)
        {
            ViewModel.ImageSource = imageSource;
        }
        public void SetChannelModifiable(Boolean isChannelModifiable, uint minChannels, uint maxChannels)
        {
            _shouldModifyChannel = isChannelModifiable;
            // When the channel count is not modifiable, the min and max arguments are ignored and
            // the view model keeps its default 2 to 16 range.
            if (_shouldModifyChannel)
            {
                ViewModel.SetChannelMinMax(minChannels, maxChannels);
            }
        }
    }
}
