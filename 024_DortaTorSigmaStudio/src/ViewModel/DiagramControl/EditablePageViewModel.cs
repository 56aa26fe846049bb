/*
 * Holds the state of an editable diagram page view model and routes broadcast view-model events to
 * page actions. The fields keep the SDK facade, tool and drag state, canvas collections and plugin
 * menu handlers. The public events expose zoom, alignment, printing, highlight and selection
 * requests to the view. HandleEvent branches on the event type and does one of four things: it
 * raises a view event, toggles the connection status, tells the mediator that every system shape
 * is gone, or forwards shape ids to the main control of the audio input plugin.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Diagram.Core;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Diagram;
using Microsoft.Win32;
using Newtonsoft.Json;
using NuGet;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        #region VARIABLES
        private ISdkFacade _sDK;
        private IUiLoader _uiLoader;
        private DiagramTool _oldTool;
        private bool _isPropertyTabVisible;
        private Size _sizeBeforeLockState;
        private double _xStep;
        private double _yStep;
        private IBaseShapeModel _sourceShape;

        private readonly object _listlock;
        private readonly object _listtoDeletelock;
        private bool _ctrlOn;
        private ICollection<string> _shapetoDeleteList;

        private DispatcherTimer alarmTimer;
        private object isIdleFlagLocker;
        private bool isIdleFlag;
        private bool _isCurrentRTVInEditMode;
        private bool _isConnected;
        private ISigmaStudioControl _sigmaStudioControl;
        private Visibility _carouselVisibility;
        private bool _browseForConfigFile;
        private bool _saveAsDsp;

        /// <summary>
        /// Lets Json.NET build objects through a non-public parameterless constructor when
        /// deserializing, so types without a public one can still be read back.
        /// </summary>
        private readonly JsonSerializerSettings _jsonSerializerSettings = new JsonSerializerSettings
        {
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
        };

        private IDictionary<PluginMenuActionArgs, EventHandler> _pluginMenuActionHandlers;
        private readonly IDictionary<string, Point> _dragItemsAddList;
        private Position _sourceShapePosition;

        private bool _isCommunicationFailure;
        private string _canvasInfo;
        private bool _isRestarted;
        private string _pageInfo;
        private readonly ObservableCollection<CanvasObject> _canvasItems;
        private readonly ObservableCollection<CanvasConnector> _canvasConnectors;
        private string _canvasStatus;
        private IUndoManager _undoManager;
        private string _pageId;

        #endregion
        #region Properties

        /// <summary>
        /// Private alias over _pluginMenuActionHandlers, so reads and writes through either name
        /// reach the same dictionary.
        /// </summary>
        private IDictionary<PluginMenuActionArgs, EventHandler> _pluginMenuActions
        {
            get => _pluginMenuActionHandlers;
            set => _pluginMenuActionHandlers = value;
        }

        public event EventHandler<SizeChangedEventArgs> ControlSizeModified;

        public event EventHandler SetCanvasItemHighlight;

        public event EventHandler ResetCanvasItemHighlight;

        public event EventHandler ShapeModifiedOnUndoRedo;

        public event EventHandler ScrollToCenterEvent;

        public event EventHandler ZoomInEvent;

        public event EventHandler ZoomOutEvent;

        public event EventHandler PrintEvent;

        public event EventHandler ExportImageEvent;

        public event EventHandler FitToItemsEvent;

        public event EventHandler<ViewModelEventArgs> VMEvent;

        public event EventHandler CloseInactiveTabs;

        public event EventHandler LeftAlignEvent;

        public event EventHandler RightAlignEvent;

        public event EventHandler BottomAlignEvent;

        public event EventHandler TopAlignEvent;

        public event EventHandler UpdateCanvasBackground;

        public event EventHandler ClearSelectionEvent;

        /// <summary>
        /// Returns the dictionary itself rather than a copy, so callers that add or remove drag
        /// entries change the view model's own storage.
        /// </summary>
        public IDictionary<string, Point> DragItemsAddList => _dragItemsAddList;

        public Position SourceShapePosition
        {
            get => _sourceShapePosition;
            set => _sourceShapePosition = value;
        }

        public event EventHandler ShapeLockEvent;

        public event EventHandler UpdateConnectionRoute;

        #endregion

        #region EVENT
        /// <summary>
        /// Each event type runs one branch, and a type not listed here is ignored.
        /// </summary>
        public void HandleEvent(Object sender, ViewModelEventArgs args)
        {
            if (args.VMEventType == EViewModelEventType.ClearErrorHighlight)
            {
                // Raised with a null sender and null args, so handlers must not read either one.
                ResetCanvasItemHighlight?.Invoke(null, null);
            }
            else if (args.VMEventType == EViewModelEventType.USBConnectionChange)
            {
                ToggleConnectionStatus();
            }
            else if (args.VMEventType == EViewModelEventType.CloseProject)
            {
                // Every system shape from the SDK is reported as deleted, so listeners of
                // ErrorToolWindowShapesModified see the whole project's shapes removed at once.
                ShapeModifiedEventArgs shapeModifiedEventArgs = new ShapeModifiedEventArgs(EShapeModifiedEventType.ShapesDeleted,_sDK.GetSystemShapes().ToList());
                // Dispatcher.Invoke runs the mediator listeners on the UI thread whatever thread
                // delivered the event, and it blocks the caller until they finish.
                Application.Current.Dispatcher.Invoke(() => Mediator.NotifyColleagues(MediatorMessages.ErrorToolWindowShapesModified, shapeModifiedEventArgs));

            }
            else if (args.VMEventType == EViewModelEventType.CopyCaptureToRTV)
            {
                // The shape ids are copied into an object collection, the type ReceiveData takes;
                // an empty Shapes list gives an empty collection.
                Collection<Object> data = new Collection<Object>();
                foreach (string shapeid in args.Shapes)
                {
                    data.Add(shapeid);
                }
                // Any guards the zero-match case, so nothing is sent when there is no audio input
                // plugin. Single then needs exactly one key containing AudioInput_, and the MAIN
                // control in that plugin's list receives the ids.
                if (ViewModelGlobals.PluginRelationships.Any(x => x.Key.Contains("AudioInput_")))
                    (ViewModelGlobals.PluginRelationships.Single(x => x.Key.Contains("AudioInput_")).Value.FirstOrDefault(p => p.PluginControlType.Equals(EPluginControlType.MAIN)) as ISigmaStudioControl as BaseSigmaStudioControl).ReceiveData(data);
            }
        }
        #endregion EVENT
    }
}
