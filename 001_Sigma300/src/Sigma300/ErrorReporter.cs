namespace Sigma300
{
    /// <summary>
    /// This class is used to transmit error reporting events.
    /// </summary>
    public abstract class ErrorReporter
    {
        /// <summary>
        /// An event to which an ErrorReporter subscribes.
        /// </summary>
        public event EventReportError ReportError;

        /// <summary>
        /// Used to transmit an error.
        /// </summary>
        protected void reportError(string msg, IErrorInfo info)
        {
            // Raising the event with no subscriber would throw, so the call is skipped when nobody
            // listens.
            if (ReportError != null)
                ReportError(msg, info);
        }

        /// <summary>
        /// An event to which an ErrorReporter subscribes.
        /// </summary>
        public event EventReportWarning ReportWarning;

        /// <summary>
        /// Used to transmit a warning.
        /// </summary>
        protected void reportWarning(string msg, IErrorInfo info)
        {
            // The warning is silently dropped when no handler is attached.
            if (ReportWarning != null)
                ReportWarning(msg, info);
        }

    } // class ErrorReporter
}
