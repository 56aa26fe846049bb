/*
 * Hosts the compact view of the chime gain envelope. It creates one ChimeGainViewModel as its
 * binding source and opens a ChimeGainGraph window on that same view model when the envelope
 * button is clicked. Through IMinimizedViewActions, the host can later close the window that was
 * opened.
 */
using DortaTor.Plugins.SigmaStudioUserControls;
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.ChimeGainEnvelope
{
    /// <summary>
    /// Interaction logic for ChimeGainContentBox.xaml
    /// </summary>
    public partial class ChimeGainContentBox : UserControl, IMinimizedViewActions
    {
        
        #region Members
        
            /// <summary>
            /// Replaced on every click, so it holds only the window opened most recently. It stays
            /// null until the first click.
            /// </summary>
            private ChimeGainGraph GainWindow;
        #endregion

        #region Properties
        

        public ChimeGainViewModel ViewModel { get; set; }

        #endregion

        #region Constructor

        public ChimeGainContentBox()
        {
            InitializeComponent();
            ViewModel = new ChimeGainViewModel();
            this.DataContext = ViewModel;

        }

        #endregion

        #region Private Methods

        private void GainEnvelope_Click(object sender, RoutedEventArgs e)
        {
            // Passing this control's view model lets the graph window and this view edit one
            // shared set of gain points.
            GainWindow = new ChimeGainGraph(ViewModel);
            GainWindow.Show();
            GainWindow.Topmost = true;
        }


        #endregion
        #region IMinimizedViewActions
        public void CloseAllActivePopups()
        {
            if(GainWindow!= null)
            {
                GainWindow.Close();
            }
        }
        #endregion

    }
}
