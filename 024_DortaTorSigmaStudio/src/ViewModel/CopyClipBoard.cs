using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace DortaTor.SigmaStudio.ViewModel
{
    /// <summary>
    /// Class to hold Copy paste clip board values
    /// </summary>
    public class CopyClipBoard
    {        
        /// <summary>
        /// Null until set; Clear sets it to an empty string rather than null.
        /// </summary>
        string sourceCanvas;
        bool isRemoveSource = false;
        /// <summary>
        /// Readonly: the same collection lives as long as the clipboard, so references taken from
        /// DiagramObjects stay valid and see every Clear.
        /// </summary>
        readonly ICollection<string> diagramObjects;

        /// <summary>
        /// Gets or sets SourceCanvas
        /// </summary>
        public string SourceCanvas
        {
            set { sourceCanvas = value; }
            get { return sourceCanvas; }
        }

        /// <summary>
        /// Gets or sets IsRemoveSource
        /// </summary>
        public bool IsRemoveSource
        {
            set { isRemoveSource = value; }
            get { return isRemoveSource; }
        }

        /// <summary>
        /// Gets or sets Diagram Objects
        /// </summary>
        public ICollection<string> DiagramObjects
        {
            // No setter; callers fill and empty this collection in place.
            get { return diagramObjects; }
        }

        /// <summary>
        /// Clear all values
        /// </summary>
        public void Clear()
        {
            // After Clear, SourceCanvas is empty, not null, so a null check cannot tell a cleared
            // clipboard from a fresh one.
            SourceCanvas = string.Empty;
            IsRemoveSource = false;
            DiagramObjects.Clear();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyClipBoard"/> class.
        /// </summary>
        public CopyClipBoard()
        {
            // Created here so DiagramObjects is never null and Clear needs no check.
            diagramObjects = new Collection<string>();
        }
    }

    /// <summary>
    /// Class to hold plugin related info from DSP Configuration ID
    /// </summary>
    public class DownloadablePlugInInfo
    {
        /// <summary>
        /// Plain holder; unset fields default to null and false.
        /// </summary>
        string pluginName;
        string dspSupported;
        bool isBlock;

        /// <summary>
        /// Gets or sets
        /// </summary>
        public string PluginName
        {
            set { pluginName = value; }
            get { return pluginName; }
        }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public string DSPSupported
        {
            set { dspSupported = value; }
            get { return dspSupported; }
        }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public bool IsBlock
        {
            set { isBlock = value; }
            get { return isBlock; }
        }
    }

    /// <summary>
    /// Class for storing list of plugin names to be blocked for download
    /// </summary>
    public static class PluginNames
    {
        /// <summary>
        /// Assigned only in the static constructor and exposed through getters alone, so these
        /// names cannot change at run time.
        /// </summary>
        static readonly string aliasInput;
        static readonly string aliasOutput;
        static readonly string hierarchyBoard;
        static readonly string flyoutProbeUI;
        static readonly string pc;
        static readonly string boardInput;
        static readonly string boardOutput;
        static readonly string a2BChannel;
        static readonly string dummyUI;

        /// <summary>
        /// Gets aliasInput string to see if plugin is ADAU145X
        /// </summary>
        public static string AliasInput
        {
            get { return aliasInput; }
        }

        /// <summary>
        /// Gets aliasOutput string to see if plugin is ADAU145X
        /// </summary>
        public static string AliasOutput
        {
            get { return aliasOutput; }
        }

        /// <summary>
        /// Gets hierarchyBoard string to see if plugin is Abstract
        /// </summary>
        public static string HierarchyBoard
        {
            get { return hierarchyBoard; }
        }

        /// <summary>
        /// Gets flyoutProbeUI string to see if plugin is Abstract
        /// </summary>
        public static string FlyoutProbeUI
        {
            get { return flyoutProbeUI; }
        }

        /// <summary>
        /// Gets pc string to see if plugin is Abstract
        /// </summary>
        public static string PC
        {
            get { return pc; }
        }

        /// <summary>
        /// Gets boardInput string to see if plugin is Abstract
        /// </summary>
        public static string BoardInput
        {
            get { return boardInput; }
        }

        /// <summary>
        /// Gets boardOutput string to see if plugin is Abstract
        /// </summary>
        public static string BoardOutput
        {
            get { return boardOutput; }
        }

        /// <summary>
        /// Gets a2BChannel string to see if plugin is Abstract
        /// </summary>
        public static string A2BChannel
        {
            get { return a2BChannel; }
        }

        /// <summary>
        /// Gets dummyUI string to see if plugin is Abstract
        /// </summary>
        public static string DummyUI
        {
            get { return dummyUI; }
        }

        /// <summary>
        /// Runs once, before the first access to any member; every name gets its value here.
        /// </summary>
        static PluginNames()
        {
            aliasInput = "";
            aliasOutput = "";
            hierarchyBoard = "";
            flyoutProbeUI = "";
            pc = "";
            boardInput = "";
            boardOutput = "";
            a2BChannel = "";
            dummyUI = "";
        }
    }

    ///<summary>
    /// Class to store and carry property values for Copy-Paste functionality
    ///</summary>
    public class PropertyClipBoard
    {
        string uid;
        string pluginName;
        /// <summary>
        /// Never created by this class: it stays null until a caller sets it, and the setter stores
        /// whatever collection reference is passed.
        /// </summary>
        ICollection<TypeDefinitions.Plugins.PluginProperty> propertyColleciton;

        /// <summary>
        /// Gets or sets uid of a plugin
        /// </summary>
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Gets or sets pluginName
        /// </summary>
        public string PluginName
        {
            get { return pluginName; }
            set { pluginName = value; }
        }

        /// <summary>
        /// Gets or sets PropertyColleciton
        /// </summary>
        public ICollection<TypeDefinitions.Plugins.PluginProperty> PropertyColleciton
        {
            get { return propertyColleciton; }
            set { propertyColleciton = value; }
        }
    }

    /// <summary>
    /// Class to facilate ICommand functionality
    /// </summary>
    public sealed class RelayCommand : System.Windows.Input.ICommand
    {
        readonly Action<object> execute;
        readonly Predicate<object> canExecute;

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand"/>
        /// </summary>
        /// <param name="execute">Action<></param>
        public RelayCommand(Action<object> execute)
            : this(execute, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand"/>
        /// </summary>
        /// <param name="execute">Action<></param>
        /// <param name="canExecute">Predicate<></param>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // A null action is rejected here, so Execute never needs a null check.
            if (execute == null)
                throw new ArgumentNullException("execute");

            this.execute = execute;
            // A null canExecute means the command is always enabled.
            this.canExecute = canExecute;
        }

        /// <summary>
        /// boolean expression to decide to execute command
        /// </summary>
        /// <param name="parameters">object</param>
        /// <returns></returns>
        public bool CanExecute(object parameters)
        {
            return canExecute == null ? true : canExecute(parameters);
        }

        /// <summary>
        /// Event
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Handlers go to the WPF-wide RequerySuggested event, which WPF raises on input and
            // focus changes; this class cannot raise it for one command. CommandManager keeps only
            // weak references to these handlers, so subscribers must hold their own.
            // CommandManager.InvalidateRequerySuggested forces a re-query.
            add { System.Windows.Input.CommandManager.RequerySuggested += value; }
            remove { System.Windows.Input.CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// Execute method
        /// </summary>
        /// <param name="parameters">object</param>
        public void Execute(object parameters)
        {
            // Parameters are passed through unchanged, including null.
            execute(parameters);
        }
    }

    /// <summary>
    /// SizeChangedEventArgs class
    /// </summary>
    public class SizeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// This type shares its name with System.Windows.SizeChangedEventArgs; files importing both
        /// namespaces must qualify it.
        /// </summary>
        string uid;
        TypeDefinitions.Size size;

        /// <summary>
        /// Gets or sets Uid 
        /// </summary>
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Gets or sets Size
        /// </summary>
        public TypeDefinitions.Size Size
        {
            get { return size; }
            set { size = value; }
        }
    }
}
