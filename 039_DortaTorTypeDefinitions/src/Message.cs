namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// This is a crude device to allow analog plug-ins to pass targeted messages to specific host applications. They'll have
    /// to be extended per host, and the host & plug-in must use the same version of this code.
    /// </summary>
    public sealed class Message
    {
        #region Constructors
        /// <summary>
        /// We pass two items, text to the host program, and a structure defining the message.
        /// </summary>
        /// <param name="text">Message text. This is context sensitive.</param>
        /// <param name="type">Message type.</param>
        public Message(string text, EMessageType type)
        {
            // Text is not validated and can be null. Both values are fixed once constructed,
            // because the setters are private.
            this.Text = text;
            this.Type = type;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Text of message.
        /// </summary>
        public string Text { get; private set; }
        /// <summary>
        /// Type, as defined in the specification. This is how one types the textual message.
        /// </summary>
        public EMessageType Type { get; private set; }
        #endregion Properties
    }
}
