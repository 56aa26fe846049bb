using DortaTor.TypeDefinitions.Events;
using System;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Interface IViewModel
    /// </summary>
    public interface IViewModel
    {
        /// <summary>
        /// Gets the header.
        /// </summary>
        /// <value>The header.</value>
        string Header { get; }

        /// <summary>
        /// Occurs when [vm event].
        /// </summary>
        event EventHandler<ViewModelEventArgs> VMEvent;
        /// <summary>
        /// Occurs when [messages event].
        /// </summary>
        event EventHandler<MessageEventArgs> MessagesEvent;
        /// <summary>
        /// Handles the vm event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="ViewModelEventArgs"/> instance containing the event data.</param>
        void HandleVMEvent(object sender, ViewModelEventArgs args);

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
        bool Validate();
    }
}
