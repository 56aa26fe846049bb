using System;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Notification event args to communicate between plugins and core.
    /// </summary>
    public class NotifyPluginEventArgs : EventArgs
    {
        #region Member variables

        private readonly bool isApplicationOperation;

        private readonly EApplicationOperation operation;

        private readonly bool isPreOperationEvent;

        private readonly bool isPostOperationEvent;

        private readonly bool isStateChanged;

        private readonly EProjectState projectState;

        #endregion

        #region Accessor methods

        /// <summary>
        /// Gets application operation event.
        /// </summary>
        public bool IsApplicationOperation => isApplicationOperation;

        /// <summary>
        /// Gets specific operation related to application operation event
        /// </summary>
        public EApplicationOperation Operation => operation;

        /// <summary>
        /// Gets pre operation event
        /// </summary>
        public bool IsPreOperationEvent => isPreOperationEvent;

        /// <summary>
        /// Gets post operation event.
        /// </summary>
        public bool IsPostOperationEvent => isPostOperationEvent;

        /// <summary>
        /// Gets state changed event.
        /// </summary>
        public bool IsStateChanged => isStateChanged;

        /// <summary>
        /// Gets the project state.
        /// </summary>
        public EProjectState ProjectState => projectState;

        #endregion

        #region - Constructor -

        /// <summary>
        /// Constructor for operation pre/post event.
        /// </summary>
        /// <param name="operation">Type of operation</param>
        /// <param name="isOperationCompleted">Flag set to true to indicate post event, false to indicate pre event.</param>
        public NotifyPluginEventArgs(EApplicationOperation operation, bool isOperationCompleted)
        {
            // The pre and post flags are always opposites. ProjectState keeps its default value
            // here, so it has meaning only when IsStateChanged is true.
            this.operation = operation;
            isPreOperationEvent = !isOperationCompleted;
            isPostOperationEvent = isOperationCompleted;
            isApplicationOperation = true;
            this.isStateChanged = false;
        }

        /// <summary>
        /// Constructor for state changed event.
        /// </summary>
        /// <param name="state">Application state</param>
        public NotifyPluginEventArgs(EProjectState state)
        {
            // Operation and the pre/post flags keep their defaults here and should be ignored when
            // IsStateChanged is true.
            isApplicationOperation = false;
            isStateChanged = true;
            this.projectState = state;
        }
        #endregion
    }
}
