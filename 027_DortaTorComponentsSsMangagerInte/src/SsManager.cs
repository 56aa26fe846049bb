using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.SsMangagerInternals
{
    public partial class SsManager : ISsManager, IBaseComponent, IOutputMessageEventSource, IParamDetailsEventSource,
        IMissingPluginsEventSource, IMemoryDetailsEventSource, IProjectChangeEventSource, IReadWriteEventSource,
        IMatlabExecuteEventSource, IMatlabStreamEventSource, IIntraPluginMessageEventSource,
        IApplicationOperationEventSource, ITransferFunctionEventSource, IPinChangedEventSource, IYesNoPopupEventSource
    {
        /// <summary>
        /// Each event below stores its subscribers in one of these delegate fields through explicit
        /// add and remove accessors, so raising code must invoke the field, and a field stays null
        /// until a first handler is added.
        /// </summary>
        private EventHandler<MissingPluginEventArgs> missingPluginHandler;
        private EventHandler<MessageEventArgs> messageHandler;
        private EventHandler<ParamEventArgs> paramDetails;
        private EventHandler<MemoryEventArgs> memoryDetailsHandler;
        /// <summary>
        /// Uses the non-generic EventHandler, so ProjectChangedEvent subscribers receive no project
        /// details and should reset their own state.
        /// </summary>
        private EventHandler ProjectStateChanged;
        private EventHandler<ShapeModifiedEventArgs> shapeModifiedHandler;
        private EventHandler<ReadWriteEventArgs> readWrite;
        private EventHandler<MatlabExecuteEventArgs> matlabExecute;
        private EventHandler<MatlabStreamEventArgs> matlabStreamHandler;
        private EventHandler<IntraPluginMessageEventArgs> intraPluginMessage;
        private EventHandler<ApplicationEventArgs> applicationHandler;
        private EventHandler<TransferFunctionReceiveDataEventArgs> transferFunctionHandler;
        private EventHandler<PinChangedEventArgs> pinChangedHandler;

        #region Events

        /// <summary>
        /// The event is raised whenever there is a missing plugin found while resolving all dependencies
        /// </summary>
        public event EventHandler<MissingPluginEventArgs> MissingPluginsEvent
        {
            // Delegate += and -= are not atomic across threads; concurrent subscription from
            // several threads can lose a handler.
            add { missingPluginHandler += value; }
            remove { missingPluginHandler -= value; }
        }

        /// <summary>
        /// The event is raised whenever there is a message to output.
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent
        {
            add { messageHandler += value; }
            remove { messageHandler -= value; }
        }

        /// <summary>
        /// The event is raised whenever the manager manipulates the param values, example: BL.
        /// If any IParam implementation didn't found in params list, then manager create new entry for that IParam
        /// with given detail.
        /// </summary>
        public event EventHandler<ParamEventArgs> ParamDetailsEvent
        {
            add { paramDetails += value; }
            remove { paramDetails -= value; }
        }

        /// <summary>
        /// The event is raised whenver the manager manipulates the page/section details.
        /// </summary>
        public event EventHandler<MemoryEventArgs> MemoryDetailsEvent
        {
            add { memoryDetailsHandler += value; }
            remove { memoryDetailsHandler -= value; }
        }

        /// <summary>
        /// The event is raised whenever there is a change in project, example: unloadimg project.
        /// Listening this event listener should reset its state.
        /// </summary>
        public event EventHandler ProjectChangedEvent
        {
            add { ProjectStateChanged += value; }
            remove { ProjectStateChanged -= value; }
        }

        /// <summary>
        /// The event raised whenever there is a change to ssproj, and need to re-initialize SSDM.
        /// </summary>
        public event EventHandler<ShapeModifiedEventArgs> ShapeModifiedEvent
        {
            add { shapeModifiedHandler += value; }
            remove { shapeModifiedHandler -= value; }
        }

        /// <summary>
        /// The event is raised whenever there is a requirement to read/write content of file to/from ssproj.
        /// If control does not return back to SSDM then it assumes that requested operation is successfull
        /// and apply changes to ssproj.
        /// </summary>
        public event EventHandler<ReadWriteEventArgs> ReadWriteEvent
        {
            // Per the event contract, a handler that does not return control is taken as success
            // and the ssproj change is applied.
            add { readWrite += value; }
            remove { readWrite -= value; }
        }

        /// <summary>
        /// The event is raised whenever there is a text to execute on matlab command promt.
        /// </summary>
        public event EventHandler<MatlabExecuteEventArgs> MatlabExecuteEvent
        {
            add { matlabExecute += value; }
            remove { matlabExecute -= value; }
        }

        /// <summary>
        /// The event is raised when the above text output is streamed.
        /// </summary>
        public event EventHandler<MatlabStreamEventArgs> MatlabStreamEvent
        {
            add { matlabStreamHandler += value; }
            remove { matlabStreamHandler -= value; }
        }

        /// <summary>
        /// The event is raised when a plugin invokes message box.
        /// </summary>
        public event EventHandler<IntraPluginMessageEventArgs> IntraPluginMessageEvent
        {
            add { intraPluginMessage += value; }
            remove { intraPluginMessage -= value; }
        }

        /// <summary>
        /// The event is raised when user interacts with some applicatons data.
        /// </summary>
        public event EventHandler<ApplicationEventArgs> ApplicationOperationEvent
        {
            add { applicationHandler += value; }
            remove { applicationHandler -= value; }
        }

        /// <summary>
        /// The event is raised to receive data from Transfer function client.
        /// </summary>
        public event EventHandler<TransferFunctionReceiveDataEventArgs> TransferFunctionReceiveDataEvent
        {
            add { transferFunctionHandler += value; }
            remove { transferFunctionHandler -= value; }
        }

        /// <summary>
        /// The event is raised to when pin is connected or disconnected on silicon board.
        /// </summary>
        public event EventHandler<PinChangedEventArgs> PinChangedEvent
        {
            add { pinChangedHandler += value; }
            remove { pinChangedHandler -= value; }
        }

        #endregion

        private readonly IPluginManager pluginManager;
        private readonly ISsprjManager sprjManager;

        /// <summary>
        /// Not set by the constructor; it stays null until SetDialogServiceInstance is called, so
        /// any use before then must allow for null.
        /// </summary>
        private IDialogService dialogService;
        private bool isActive;

        /// <summary>
        /// Maps a parent component type name to the component types it may directly contain;
        /// assigned once in the constructor and exposed read-only through FindChildType.
        /// </summary>
        private IReadOnlyDictionary<string, ICollection<Type>> childTypeMap;
        private List<string> missingPluginUids;
        private IDictionary<string, string> missingPluginLabels;
        private IDictionary<string, string> missingPluginVersions;

        /// <summary>
        /// The setter is private, so callers can read the containment map but cannot replace it;
        /// the collections inside are still mutable Collection&lt;Type&gt; instances.
        /// </summary>
        public IReadOnlyDictionary<string, ICollection<Type>> FindChildType { get => childTypeMap; private set => childTypeMap = value; }

        /// <summary>
        /// Set reference to any object instance implements <see cref="IDialogService"/>
        /// </summary>
        /// <param name="dialogService">An instance of the class to set</param>
        public void SetDialogServiceInstance(IDialogService dialogService)
        {
            // Replaces any earlier instance; passing null clears it.
            this.dialogService = dialogService;
        }

        /// <summary>
        /// Both dependencies are stored as given without null checks, and they are readonly, so
        /// they cannot be swapped after construction.
        /// </summary>
        public SsManager(IPluginManager pluginManager, ISsprjManager ssprjManager)
        {
            // The three missing-plugin stores are created empty here so later code can add to them
            // without null checks; labels and versions are keyed by string, and adding an existing
            // key to a Dictionary throws.
            missingPluginUids = new List<string>();
            missingPluginLabels = new Dictionary<string, string>();
            missingPluginVersions = new Dictionary<string, string>();

            // Keys are interface full names from Type.ToString(), so lookups must use the same
            // form: typeof(IPlatform).ToString() gives
            // "DortaTor.TypeDefinitions.Components.IPlatform" style names, not short names. A type
            // with no entry, such as IAlgorithm, has no key here and a direct indexer lookup would
            // throw.
            FindChildType = new Dictionary<string, ICollection<Type>>
            {
                {typeof(ISystem).ToString(), new Collection<Type> {typeof(IPlatform), typeof(ICommunication), typeof(INonSchematicVisual) }},
                {typeof(IPlatform).ToString(), new Collection<Type> {typeof(ITransceiver), typeof(ICodec), typeof(IMemory), typeof(IProcessor), typeof(IGenericDevice), typeof(INonSchematicVisual)}},
                {typeof(IProcessor).ToString(), new Collection<Type> {typeof(ICore)}},
                {typeof(ICore).ToString(), new Collection<Type> {typeof(ISchematic)}},
                {typeof(ISchematic).ToString(), new Collection<Type> {typeof(IAlgorithm), typeof(IVisual)}},
                {typeof(IVisual).ToString(), new Collection<Type> {typeof(IAlgorithm), typeof(IVisual), typeof(IBoardElement)} }
            };

            this.pluginManager = pluginManager;
            sprjManager = ssprjManager;
        }
    }
}
