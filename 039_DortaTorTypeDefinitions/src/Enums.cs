namespace DortaTor.TypeDefinitions
{
    #region Message

    /// <summary>
    /// Message Type
    /// </summary>
    public enum EMessageType
    {
        /// <summary>Information message.</summary>
        Information,

        /// <summary>Warning message.</summary>
        Warning,

        /// <summary>Error message.</summary>
        Error,

        /// <summary>Fatal error message.</summary>
        FatalError,

        /// <summary>
        /// Launches the Notification Manager message in positive manner.
        /// </summary>
        PositiveNotification,

        /// <summary>
        /// Launches the Notification manager message in Negative Manner.
        /// </summary>
        NegativeNotification
    }

    #endregion Message

    #region MenuActionEnums

    /// <summary>
    /// Shell Menu Type
    /// </summary>
    public enum EMenuType
    {
        /// <summary>File menu type.</summary>
        File,

        /// <summary>Edit menu type.</summary>
        Edit,

        /// <summary>View menu type.</summary>
        View,

        /// <summary>Tools menu type.</summary>
        Tools,

        /// <summary>Format menu type.</summary>
        Format,

        /// <summary>Action menu type.</summary>
        Action,

        /// <summary>Help menu type.</summary>
        Help
    }

    #endregion MenuActionEnums

    #region Manager

    /// <summary>
    /// Project states.
    /// </summary>
    public enum EProjectState
    {
        /// <summary>
        /// Project is created.
        /// </summary>
        Design,

        /// <summary>
        /// Project is opened.
        /// </summary>
        Active,

        /// <summary>
        /// Errors are detected.
        /// </summary>
        Error,

        /// <summary>
        /// Design is linked successfully.
        /// </summary>
        Linked,

        /// <summary>
        /// Design is compiled successfully.
        /// </summary>
        Compiled,

        /// <summary>
        /// Currently doing operations like compile or link.
        /// </summary>
        Processing,

        /// <summary>
        /// Project is opened and its plug-ins are set up.
        /// </summary>
        Initialized,

        /// <summary>
        /// Design is compiled and connected to the target.
        /// </summary>
        Connected,

        /// <summary>Project is saved (024 shows it).</summary>
        Saved
    }

    #endregion Manager
}
