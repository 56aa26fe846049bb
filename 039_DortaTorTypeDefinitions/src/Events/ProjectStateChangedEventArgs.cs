namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Event arguments that hold the new Project  State whenever there is a change 
    /// in the Project State.
    /// </summary>
    public sealed class ProjectStateChangedEventArgs : System.EventArgs
    {
       
        #region - Member variables -

        private EProjectState state;

        #endregion

        #region - Constructors -

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ProjectStateChangedEventArgs() { }

        #endregion

        #region - Accessor methods
        /// <summary>
        /// Gets or sets the state. The Plugins should listen to this, to
        /// change their runtime behavior based on the Project State.
        /// </summary>
        public EProjectState State
        {
            get { return state; }
            set { state = value; }
        }
       
        #endregion
    }
}
