using System;

namespace DortaTor.SigmaStudio.ViewModel.PluginToolBox
{
    /// <summary>
    /// Base class to implement toolbox for different tab.
    /// </summary>
    public abstract class ToolBoxBase : ViewModelBase
    {
        #region fields
        /// <summary>
        /// Holds heading that is displayed in toolbox.
        /// </summary>
        private string heading;
        #endregion fields

        #region Properties
        /// <summary>
        /// Gets or sets the heading to display it in toolbox.
        /// </summary>
        public string Heading
        {
            get
            {
                return this.heading;
            }

            set
            {
                // Raises the change notice under the Header name, so bindings must listen for that
                // name and not for "Heading".
                SetProperty(ref this.heading, value, ConstantStrings.Header);
            }
        }
        #endregion Properties

        #region ctors
        /// <summary>
        /// Initializes a new instance of the ToolBoxBase class.
        /// </summary>
        protected ToolBoxBase()
        {
            // Starts empty rather than null so the toolbox header binds to text before any block
            // is listed.
            this.heading = string.Empty;
        }
        #endregion ctors

        #region Methods
        /// <summary>
        /// Perform set of operation after change in project(Project load/Project unload).
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Argument of the event.</param>
        public abstract void ProjectChangedEventHandler(object sender, EventArgs e);
        #endregion Methods
    }
}
