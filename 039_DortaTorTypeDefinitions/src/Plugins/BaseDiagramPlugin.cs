/*
 * Serves as the shared base for diagram plugins: it keeps the pin list, partner list and expanded
 * UI references, and holds action and menu handler dictionaries that the dispatch methods look up
 * by name. The constructor registers two plugin-specific properties, Removable and the Unchanged
 * in code user setting, with the base configuration, and FinishUpdates re-adds the latter if it is
 * missing from the property list. Pin changes arrive through Configure, which applies updates,
 * then additions, then deletions, while CalculateAndUpdatePinPositions spaces pins evenly and
 * reports them through PinChangedEvent. The Notify methods raise the plugin's events with
 * null-safe invocation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseDiagramPlugin : BasePlugin, IDiagramPlugin
    {
        #region Fields

        /// <summary>
        /// Pins are identified by Name: Configure looks them up with Single, so two entries sharing
        /// a name would make an update throw.
        /// </summary>
        protected List<PinDefinition> _pinDefinitions;
        /// <summary>
        /// Returned as-is by PartnersGroup, so callers see later changes to this list.
        /// </summary>
        protected List<PluginChild> _pluginPartners;
        /// <summary>
        /// Handed out unchanged by GetExpandedUiReference; the read-only return type there does not
        /// copy it.
        /// </summary>
        protected List<string> _expandedUiReference;

        /// <summary>
        /// Backing store for PluginActions; PluginActionHandler reads through the virtual property,
        /// so an override of PluginActions bypasses this field.
        /// </summary>
        private readonly IDictionary<string, PluginActionHandlerArgs> ActionsDictionary;
        /// <summary>
        /// Backing store for PluginMenuActions, scanned by menu name in PluginMenuActionHandler.
        /// </summary>
        private readonly IDictionary<PluginMenuActionArgs, EventHandler> PluginMenuActionsDictionary;

        /// <summary>
        /// Serves as both the property name and the lookup key in FinishUpdates, so renaming it
        /// changes which stored property is found.
        /// </summary>
        private const string UnchangedInCode = @"Unchanged in code";
        private const string UnchangedInCodeDesc = @"Show unchanged in code around diagram";

        #endregion Fields

        #region Constructor
        /// <summary>
        /// Base Plugin class
        /// </summary>
        public BaseDiagramPlugin()
        {
            _pinDefinitions = new List<PinDefinition>();
            _pluginPartners = new List<PluginChild>();
            _expandedUiReference = new List<string>();
            // Assigning get-only auto-properties here sets this class's own backing values; a
            // subclass override of MaintainAspectRatio or IsDownloadable replaces them entirely.
            MaintainAspectRatio = true;
            IsDownloadable = true;
            ActionsDictionary = new Dictionary<string, PluginActionHandlerArgs>();
            PluginMenuActionsDictionary = new Dictionary<PluginMenuActionArgs, EventHandler>();
            
            // Both starting properties go to the base configuration in one batch: Removable
            // defaults to true, and the Unchanged in code setting defaults to false.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = "Removable", Value = true, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty
            {
                Name = UnchangedInCode,
                Value = false,
                DisplayText =
                    UnchangedInCodeDesc,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            base.Configure(this, args);
        }

        #endregion Constructor

        #region Public Property

        public abstract string Caption { get; }

        public abstract string UiReference { get;  }

        public abstract string DefaultExpandedUiReference { get;  }

        public abstract string Documentation { get; }

        public abstract string TreeHierarchy { get; }

        public abstract bool IsEditable { get; }

        public abstract bool IsConfigurable { get; }
        
        #endregion Public Property

        #region Event Handler

        public event EventHandler<ReadWriteEventArgs> ReadWriteEvent;

        /// <summary>
        /// Event that gets called when Pin definitions change
        /// </summary>
        public event EventHandler<PinChangedEventArgs> PinChangedEvent;

        /// <summary>
        /// Event that gets fired to execute a Matlab Script
        /// </summary>
        public event EventHandler<MatlabExecuteEventArgs> MatlabExecuteEvent;

        public event EventHandler<ApplicationEventArgs> ApplicationOperationEvent;
        #endregion Event Handler

        #region IPluginIdentifier Specific

        /// <summary>
        /// BluePrint used to create the class. 
        /// </summary>
        public string Uid { get; private set; }

        /// <summary>
        /// Label defined by the user. 
        /// </summary>
        public string Label { get; private set; }

        public virtual string Description { get; }

        public virtual IReadOnlyCollection<string> AlternateNames { get; } = null;
        #endregion IPluginIdentifier Specific

        #region IPlugin

        /// <summary>
        /// Height to width ration defined by the design. 
        /// </summary>
        public virtual bool MaintainAspectRatio { get; }

        public IReadOnlyCollection<PinDefinition> PinDefinitions => _pinDefinitions;

        /// <summary>
        /// Calls FormChildDetails on every read, so each access builds a fresh list; the default
        /// returns an empty one.
        /// </summary>
        public IReadOnlyCollection<PluginChild> PredefinedChildren => FormChildDetails();

        /// <summary>
        /// Rebuilt on every read in the same way, through FormSampleDetails.
        /// </summary>
        public IReadOnlyCollection<PluginChild> SampleChildren => FormSampleDetails();

        public IReadOnlyCollection<PluginChild> PartnersGroup => _pluginPartners;

        public virtual bool IsDoubleClickToConfigure => false;

        public virtual bool IsViewable { get; }

        /// <summary>
        /// Is this block required to be downloaded on the hardware.
        /// </summary>
        public virtual bool IsDownloadable { get; }

        /// <summary>
        /// List of additional Views for this plugin
        /// </summary>
        public virtual IDictionary<string, string> AdditionalConfigViews => new Dictionary<string, string>();

        /// <summary>
        /// List of Action available in the configuration view for the plugin
        /// </summary>
        public virtual IDictionary<string, PluginActionHandlerArgs> PluginActions => ActionsDictionary;

        public virtual IDictionary<PluginMenuActionArgs, EventHandler> PluginMenuActions => PluginMenuActionsDictionary;

        public virtual void PluginActionHandler(string actionItem)
        {
            // Only actions flagged enabled run; a disabled one is ignored without notice. The key
            // must exist, because the dictionary indexer is used without a check.
            if (PluginActions[actionItem].IsEnabled)
            {
                PluginActions[actionItem].ActionEventHandler(this, new EventArgs());
            }
        }

        public virtual void PluginMenuActionHandler(string menuItem)
        {
            // Runs the first entry whose MenuName matches and whose handler is non-null, then
            // stops; later entries with the same name never run, and an unknown name does nothing.
            foreach (var keyValuePair in PluginMenuActions)
            {
                if (keyValuePair.Key.MenuName == menuItem && keyValuePair.Value != null)
                {
                    keyValuePair.Value(this, new EventArgs());

                    return;
                }
            }
        }

        public bool IsRemovable
        {
            get
            {
                // Reads the Removable entry from the property list; when there is none, the getter
                // reports false.
                PluginProperty property = this._pluginProperties.FirstOrDefault(t => t.Name == "Removable");
                if (property != null)
                {
                    return (bool)property.Value;
                }

                return false;
            }
            set
            {
                PluginProperty property = this._pluginProperties.FirstOrDefault(t => t.Name == "Removable");
                if (property != null)
                {
                    property.Value = value;
                }
                else
                {
                    // With no existing entry, the setter adds a bare property carrying only name
                    // and value, with no property type or owner.
                    this._pluginProperties.Add(new PluginProperty { Name = "Removable", Value = value });
                }
            }
        }

        public virtual void Configure(object sender, PinChangedEventArgs args)
        {
            // Check if pin information was updated then update the appropriate 
            // pin
            foreach (var pin in args.UpdatedPins)
            {
                // Pins are matched by Name; an updated pin with no existing match is skipped, not
                // added, and the stored object is edited in place so references held elsewhere see
                // the new values.
                if (_pinDefinitions.Any(t => t.Name == pin.Name))
                {
                    _pinDefinitions.Single(t => t.Name == pin.Name).PinType = pin.PinType;
                    _pinDefinitions.Single(t => t.Name == pin.Name).DataType = pin.DataType;
                    _pinDefinitions.Single(t => t.Name == pin.Name).IsTarget = pin.IsTarget;
                    _pinDefinitions.Single(t => t.Name == pin.Name).IsSource = pin.IsSource;
                    _pinDefinitions.Single(t => t.Name == pin.Name).IsEnabled = pin.IsEnabled;
                    _pinDefinitions.Single(t => t.Name == pin.Name).RelativePosition = pin.RelativePosition;
                    _pinDefinitions.Single(t => t.Name == pin.Name).ChannelName = pin.ChannelName;
                    _pinDefinitions.Single(t => t.Name == pin.Name).type = pin.type;
                }
            }

            // add new pins
            foreach (var pin in args.NewPins)
            {
                // New pins whose name already exists are dropped rather than replacing the stored
                // pin.
                if (!_pinDefinitions.Any(t => t.Name == pin.Name))
                {
                    _pinDefinitions.Add(pin);
                }
            }

            // remove pins
            foreach (var pin in args.DeletedPins)
            {
                // Deletions run last and remove every pin with the name, so a pin listed as both
                // new and deleted ends up absent.
                _pinDefinitions.RemoveAll(t => t.Name == pin.Name);
            }
        }

        public void SetUniqueID(string uniqueID)
        {
            Uid = uniqueID;
            // Only properties present now get the owner; properties added later must set OwnerUid
            // themselves, as FinishUpdates does.
            foreach (var property in _pluginProperties)
            {
                property.OwnerUid = uniqueID;
            }
        }

        public void SetLabel(string label)
        {
            if (string.IsNullOrEmpty(label) || Regex.IsMatch(label, "^[_a-zA-Z][_a-zA-Z0-9]{0,30}$"))
            {
                // case of empty input OR The first key is alphabet/underscore and rest all are alphabet/underscore/number and max length is 31.
                Label = Uid;
                return;
            }
            Label = label.Replace(" ", "_");
        }

        public IReadOnlyCollection<string> GetExpandedUiReference()
        {
            // Returns the list itself, so later changes to it show through results handed out
            // earlier.
            return _expandedUiReference;
        }

        #endregion IPlugin

        #region Private Helper Functions

        public virtual void ReceivePluginActions(PluginPropertyChangedEventArgs args)
        {

        }
        #endregion Private Helper functions

        #region BasePlugin overrides
        protected override void NotifyInterPlugInMessage(InterPlugInMessageEventArgs e)
        {
            // Stamps this plugin's Uid as sender before handing the message to the base
            // implementation, so receivers can tell which plugin sent it.
            e.SenderUid = Uid;
            base.NotifyInterPlugInMessage(e);
        }

        public override void FinishUpdates()
        {
            // Adds the Unchanged in code setting only when no property by that name exists, with
            // its owner set to the current Uid, and announces just that one property; an existing
            // entry keeps its value.
            if (!_pluginProperties.Any(t=>t.Name == UnchangedInCode))
            {
                var property = new PluginProperty
                {
                    Name = UnchangedInCode,
                    Value = false,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    OwnerUid =Uid
                };
                _pluginProperties.Add(property);
                PluginPropertyChangedEventArgs properties = new PluginPropertyChangedEventArgs();
                properties.NewProperties.Add(property);
                NotifyPropertyChanged(properties);
            }

        }

        #endregion BasePlugin overrides


        protected virtual List<PluginChild> FormChildDetails()
        {
            // The default has no predefined children; subclasses override this to supply them.
            return new List<PluginChild>();
        }

        protected virtual List<PluginChild> FormSampleDetails()
        {
            return new List<PluginChild>();
        }

        /// <summary>
        /// This function is to be used to recalculate pin positions in DeviceManager.exe where absolute
        /// positions of the pin is used to place pins outside the plugin. Using this function will place the pins 
        /// as specified by the user
        /// </summary>
        protected virtual void CalculateAndUpdatePinPositions()
        {
            // Every pin is listed as updated, and because the same objects are repositioned below,
            // handlers receive the final positions.
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Create a dictionary of pins grouped by the X offset
            Dictionary<double, List<PinDefinition>> pinPositions = new Dictionary<double, List<PinDefinition>>();
            foreach (var pinDefinition in PinDefinitions)
            {
                args.UpdatedPins.Add(pinDefinition);
                // Grouping compares X coordinates by exact double equality, so pins at nearly
                // equal X values form separate columns.
                if (pinPositions.ContainsKey(pinDefinition.RelativePosition.X))
                {
                    // Same X position; so add pins
                    pinPositions[pinDefinition.RelativePosition.X].Add(pinDefinition);
                }
                else
                {
                    // Different X position; add new pin
                    pinPositions.Add(pinDefinition.RelativePosition.X, new List<PinDefinition>());
                    pinPositions[pinDefinition.RelativePosition.X].Add(pinDefinition);
                }
            }

            // Set pin positions
            foreach (var pinPositionKeyPair in pinPositions)
            {
                // Get the X position for these list of pins
                double xPosition = pinPositionKeyPair.Key;

                // Get all pins
                List<PinDefinition> pinDefinitions = pinPositionKeyPair.Value;

                // Set the Y positions such that they are evenly distributed over the 
                // plugin based on the number of pins
                int pinCount = 0;
                // Spaces the column evenly between 0 and 1: with three pins, offset is 1/4 and Y
                // becomes 0.25, 0.5 and 0.75; a lone pin sits at 0.5. Each pin keeps its X.
                double offset = (1.0/((double) pinDefinitions.Count + 1));
                foreach (var pinDefinition in pinDefinitions)
                {
                    pinDefinition.RelativePosition = new Position(xPosition, (++pinCount) * offset);
                }
            }
            // Raised once, after all columns are placed.
            NotifyPinChange(args);
        }

        /// <summary>
        /// Call this function when a pin is added / deleted / changed so as to realign pins
        /// </summary>
        protected void NotifyPinChange(PinChangedEventArgs args)
        {
            // Null-conditional invoke makes the raise a no-op when nobody has subscribed.
            PinChangedEvent?.Invoke(this, args);
        }

        /// <summary>
        /// This public entry always reports this plugin as the sender; the protected overload below
        /// lets a caller supply another sender.
        /// </summary>
        public void NotifyApplicationOperationEvent(ApplicationEventArgs e)
        {
            ApplicationOperationEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Notification for event requests
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void NotifyApplicationOperationEvent(object sender, ApplicationEventArgs e)
        {
            ApplicationOperationEvent?.Invoke(sender, e);
        }

        protected void NotifyReadWriteEvent(ReadWriteEventArgs args)
        {
            ReadWriteEvent?.Invoke(this, args);
        }

        protected void NotifyMatlabEvent(EventArgs args)
        {
            // Only MatlabExecuteEventArgs are forwarded; any other EventArgs is dropped without
            // raising the event.
            if (args is MatlabExecuteEventArgs argsObj)
            {
                MatlabExecuteEvent?.Invoke(this, argsObj);
            }
        }
    }
}
