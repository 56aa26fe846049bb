/*
 * Code-behind for a placeholder control whose SetLabel replaces the text of _dummyLabel.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.DummyUIInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {
        public Minimized()
        {
            InitializeComponent();
        }

        public void SetLabel(string label)
        {
            // Null or empty input is ignored, so the label keeps its current text.
            if(string.IsNullOrEmpty(label) == false)
            {
                _dummyLabel.Text = label;
            }
        }
    }
}
