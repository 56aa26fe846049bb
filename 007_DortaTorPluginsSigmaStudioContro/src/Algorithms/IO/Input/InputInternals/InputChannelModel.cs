/*
 * Represents one input channel as a name and an on/off flag, raising PropertyChanged only when
 * either value really changes. InputUI subscribes to that event to send the user's toggles back to
 * the plugin properties.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.Input.InputInternals
{
    #region Directives

    using System.ComponentModel;

    #endregion Directives

    /// <summary>
    /// A single input channel and whether it is enabled
    /// </summary>
    public class InputChannelModel : INotifyPropertyChanged
    {
        #region Private Fields

        private string name;
        private bool enabled;

        #endregion Private Fields

        #region Public Constructors

        public InputChannelModel()
        {
            // Name starts empty rather than null, so string comparisons on it need no null check.
            this.name = string.Empty;
        }

        #endregion Public Constructors

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Events

        #region Public Properties

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // The equality guard stops a repeated value from raising an event, which keeps
                // listeners such as InputUI from sending an unchanged value back.
                if (this.name != value)
                {
                    this.name = value;
                    this.NotifyPropertyChanged("Name");
                }
            }
        }

        public bool Enabled
        {
            get
            {
                return this.enabled;
            }

            set
            {
                // Only a real change of the flag raises "Enabled"; assigning the current value
                // does nothing.
                if (this.enabled != value)
                {
                    this.enabled = value;
                    this.NotifyPropertyChanged("Enabled");
                }
            }
        }

        #endregion Public Properties

        #region Private Methods

        private void NotifyPropertyChanged(string propertyName)
        {
            // The null-conditional call skips the event when nobody is subscribed.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Private Methods
    }
}
