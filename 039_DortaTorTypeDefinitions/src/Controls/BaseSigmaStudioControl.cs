namespace DortaTor.TypeDefinitions.Controls
{
    using Plugins;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Abstract class for custom control 
    /// </summary>
    public abstract class BaseSigmaStudioControl : BasePlugin, ISigmaStudioControl
    {
        /// <summary>
        /// Backing variables for all the public properties in class
        /// </summary>
        private Size _zoomFactor;
        /// <summary>
        /// Left null until a caller assigns it; nothing here generates a value.
        /// </summary>
        private string _uid;

        /// <summary>
        /// Triggered when message is output by the plugin
        /// </summary>
        public event EventHandler<Events.MessageEventArgs> OutputMessagesEvent;

        /// <summary>
        /// Gets or sets the zoom factor per application level
        /// </summary>
        public Size ZoomFactor
        {
            get => _zoomFactor;
            set => _zoomFactor = value;
        }

        /// <summary>
        /// Gets or sets the unique identifier per control
        /// </summary>
        public virtual string Uid
        {
            get => _uid;
            set => _uid = value;
        }

        /// <summary>
        /// Gets the view of the control for the given theme
        /// </summary>
        /// <param name="theme">The theme name</param>
        /// <returns>The view object</returns>
        public abstract object GetView(string theme);

        /// <summary>
        /// A routine to be performed when the control receives the data from algorithm library read out
        /// </summary>
        /// <param name="data">The data to be processed by custom controls</param>
        public virtual void ReceiveData(ICollection<object> data)
        {
        }

        /// <summary>
        /// Show the user control window in top of other user control
        /// </summary>
        public virtual void ShowWindow()
        {
        }

        /// <summary>
        /// Closes the user control window
        /// </summary>
        public virtual void CloseWindow()
        {
        }

        /// <summary>
        /// Callback invoked when communication processing is completed
        /// </summary>
        /// <param name="e">The communication event arguments</param>
        public virtual void ReceiveData(Events.CommunicationEventArgs e)
        {
        }

        /// <summary>
        /// Notify the parent application a message event has occurred.
        /// </summary>
        /// <param name="args">arguments of the message</param>
        protected void NotifyMessageEvent(Events.MessageEventArgs args)
        {
            // The null-conditional call makes this a no-op when no handler is subscribed.
            OutputMessagesEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Executes post tasks while disposing the object
        /// </summary>
        /// <param name="disposing">To dispose unmanaged resources if set to true</param>
        protected virtual void Dispose(bool disposing)
        {
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes all unmanaged and open handle
        /// </summary>
        public void Dispose()
        {
            // Runs the virtual cleanup with disposing true, then stops the finalizer because
            // cleanup already happened.
            this.Dispose(true);
            // Has effect only if a derived class declares a finalizer; harmless otherwise.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
