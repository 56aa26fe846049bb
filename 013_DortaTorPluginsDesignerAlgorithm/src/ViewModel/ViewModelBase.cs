using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Resources;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    #region using

    #endregion

    /// <summary>
    /// View model base
    /// </summary>
    public abstract class ViewModelBase : IViewModel, INotifyPropertyChanged, IDisposable
    {
        // Names of the designed plug-in's properties (SsPluginModel) the view models read.
        protected const string PluginNameKeyName = "Name";
        protected const string ComputePluginReferenceKeyName = "ComputePluginReference";
        protected const string ControlPluginReferenceKeyName = "ControlPluginReference";

        #region Field and Constant

        /// <summary>
        /// Flag for disposed status
        /// </summary>
        protected bool disposed;

        /// <summary>
        /// Design manager
        /// </summary>
        protected IDesignerManager _designManager;

        /// <summary>
        /// Build manager
        /// </summary>
        protected IBuildManager _buildManager;

        /// <summary>
        /// Configurator
        /// </summary>
        protected IPluginConfigurator _pluginConfigurator;

        #endregion

        #region Propertie

        /// <summary>
        /// Get header of Screen
        /// </summary>
        public abstract string Header { get; }

        #endregion

        #region Event Handler

        /// <summary>
        /// Event to notify high layers
        /// </summary>
        public event EventHandler<ViewModelEventArgs> VMEvent;

        /// <summary>
        /// Event to send messages out
        /// </summary>
        public event EventHandler<MessageEventArgs> MessagesEvent;

        /// <summary>
        /// Handle events from High layers
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="args">event arguments</param>
        public virtual void HandleVMEvent(object sender, ViewModelEventArgs args) { }

        /// <summary>
        /// Notify event to high layer
        /// </summary>
        /// <param name="args"> event arguments</param>
        protected void NotifyVMEvent(ViewModelEventArgs args)
        {
            // The null-conditional call makes raising with no subscribers a no-op; handlers run
            // synchronously on the caller's thread, in subscription order.
            VMEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Validate the View. Return false if something is incorrecte according to the state machine
        /// </summary>
        /// <returns>Validation result</returns>
        public virtual bool Validate() { return true; }

        /// <summary>
        /// Used to send message out of this model
        /// </summary>
        /// <param name="message">message to be sent</param>
        /// <param name="messageType">type of the message to be sent</param>
        protected void SendMessage(string message, EMessageType messageType)
        {
            // Each call wraps exactly one message in a fresh args object whose own text is empty;
            // the message text travels only inside Messages.
            var msgEvent = new MessageEventArgs(string.Empty);
            msgEvent.Messages.Add(new Message(message, messageType));
            MessagesEvent?.Invoke(this, msgEvent);
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// PropertyChaned event 
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set property
        /// </summary>
        /// <typeparam name="T">value type</typeparam>
        /// <param name="field">field to set</param>
        /// <param name="value">value to set</param>
        /// <param name="property">property name</param>
        /// <returns>True: set the property successfully; False: set the property failed</returns>
        protected bool SetProperty<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string property = null)
        {
            // Equal values raise no PropertyChanged, so bindings see no spurious updates; the
            // return value tells callers whether anything changed.
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;

            // The field is assigned before notifying so handlers that read the property already
            // see the new value.
            this.NotifyPropertyChanged(property);
            return true;
        }

        /// <summary>
        /// Notify property change
        /// </summary>
        /// <param name="propertyName">property name</param>
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Commands
        
        /// <summary>
        /// Next step command
        /// </summary>
        public ICommand NextStepCommand
        {
            get
            {
                // Created lazily on first read and then cached, so every binding shares one
                // command instance.
                if (_nextStepCommand == null)
                {
                    // CanExecuteNextStep is re-evaluated by RelayCommand on each query, so
                    // overrides may depend on current state.
                    _nextStepCommand = new RelayCommand(e => ExecuteNextStep(), e => CanExecuteNextStep());
                }
                return _nextStepCommand;
            }
        }
        private RelayCommand _nextStepCommand;

        /// <summary>
        /// Execute next step command
        /// </summary>
        protected virtual void ExecuteNextStep()
        {
            // Raises the step-change event with an empty Value; higher layers identify the request
            // only by its Name.
            this.NotifyVMEvent(new ViewModelEventArgs() { Name = Resource.EventName_ToNextStep, Value = string.Empty });
        }

        /// <summary>
        /// Test whether can execute next step or not
        /// </summary>
        /// <returns>test result: true, can; false, can't</returns>
        protected virtual bool CanExecuteNextStep()
        {
            return true;
        }

        #endregion
        #region Public Functions
        /// <summary>
        /// Dispose object
        /// </summary>
        public void Dispose()
        {
            // Releases resources through the virtual overload, then suppresses finalization
            // because cleanup has already run.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
        #region Protected Functions
        /// <summary>
        /// Disposes the object
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
