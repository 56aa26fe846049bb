namespace DortaTor.Plugins.SigmaStudioControls.Processors.SC56xInternals
{
    using System.Windows.Controls;

    /// <summary>
    /// Represents view of the SC56x processor with minimized representation in the canvas
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region constructor
        /// <summary>
        /// The layout is defined in the markup and holds a single empty content container.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
        }
        #endregion
    }
}
