/*
 * Reacts to SDK and helper events for one editable page, and applies property edits to shapes on
 * it. Menu edits are converted to the type of the shape's current value and run as an undoable
 * UpdatePropertiesCommand, while pasted properties go straight to _sDK.UpdateProperties.
 * Shape-modified events are filtered against _sourceShape, which the ProjectLoaded handler sets to
 * the loaded diagram. They are then run on the application dispatcher, where they update partner
 * groups, start a short timer that resizes a control, rebuild Connectors or raise view events.
 * ProjectLoaded and ShapeModified return early once _isDisposed is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Interop;
using System.Windows.Threading;
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Windows.Controls;
using System.Windows.Media;
using System.Globalization;




namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
		    public partial class EditablePageViewModel : ViewModelBase, IViewModel

    {
		#region Property Change

        /// <summary>
        /// Applies a context-menu edit to a shape property. The item's Uid names the shape and its
        /// Name names the property. The runtime type of the existing value picks how Header is
        /// converted, so a uint property with Header "48" becomes 48u. Nothing happens when the
        /// shape, the property or a diagram plugin for that Uid is missing.
        /// </summary>
        public void TriggerPropertyChange(MenuItem itemselected)
        {
            var selectedShape = this._sDK.GetShape(itemselected.Uid) as IShapeModel;

            if (selectedShape != null)
            {
                var propList = selectedShape.GetProperties();

                object propValue = null;
                // Any guards the lookup, but Single still throws if the property list holds the
                // key more than once.
                if (propList.Any(p => p.Key == itemselected.Name))
                {
                    propValue = propList.Single(p => p.Key == itemselected.Name).Value;

                    // Invariant culture means Header "0.5" parses as 0.5 in any user locale. A
                    // Header that does not parse makes Convert throw before any command is built.
                    if (propValue is UInt32)
                    {
                        propValue = Convert.ToUInt32(itemselected.Header, CultureInfo.InvariantCulture);
                    }
                    else if (propValue is int)
                    {
                        propValue = Convert.ToInt32(itemselected.Header, CultureInfo.InvariantCulture);
                    }
                    else if (propValue is double)
                    {
                        propValue = Convert.ToDouble(itemselected.Header, CultureInfo.InvariantCulture);
                    }
                    else if (propValue is bool)
                    {
                        // Booleans come from the item's checked state rather than Header; a null
                        // IsChecked converts to false.
                        propValue = Convert.ToBoolean(itemselected.IsChecked, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        propValue = Convert.ToString(itemselected.Header, CultureInfo.InvariantCulture);
                    }

                    // The update is issued only when the shape's owner is an IDiagramPlugin;
                    // otherwise the converted value is dropped.
                    var plugin = ViewModelGlobals.Helper.GetPluginInstance(itemselected.Uid) as IDiagramPlugin;

                    if (plugin != null)// if the shape owner has plugin
                    {
                        PluginPropertyChangedEventArgs pluginArg = new PluginPropertyChangedEventArgs();

                        // Copies the plugin's update direction, type and usage for the matching
                        // property so the command carries that metadata with the new value. If no
                        // plugin property matches, the command still runs with an empty update
                        // list.
                        foreach (var prop in plugin.PluginProperties)
                        {
                            if (itemselected.Name == prop.Name)
                            {
                                pluginArg.UpdatedProperties.Add(new PluginProperty
                                {
                                    Name = itemselected.Name,
                                    OwnerUid = itemselected.Uid,
                                    Value = propValue,
                                    UpdateDirection = prop.UpdateDirection,
                                    PropertyType = prop.PropertyType,
                                    PropertyUsage = prop.PropertyUsage
                                });
                            }
                        }

                        // Tagging the command with VMUid and executing it through
                        // DocumentGroupViewModel puts the edit on the undo history, unlike
                        // PasteProperties, which calls the SDK directly.
                        ICollection<IUndoCommand> commands = new Collection<IUndoCommand> { new UpdatePropertiesCommand(_sDK, selectedShape, pluginArg) { Uid = VMUid } };

                        DocumentGroupViewModel.Instance.Execute(commands);
                    }
                }
            }
        }

		#endregion

		#region IViewModel

        /// <summary>
        /// The only context action is adding a partner shape; the partner Uid returned by
        /// AddPartnerShape is discarded here.
        /// </summary>
        public void TriggerContextActions(string selectedItemUid)
        {
            AddPartnerShape(selectedItemUid);
        }

        /// <summary>
        ///   Pastes the properties.
        /// </summary>
        /// <param name="uid">The uid of the target shape.</param>
        /// <returns></returns>
        public AdiError PasteProperties(string uid)
        {
            // An empty AdiError is returned when nothing is pasted: the clipboard is null, it was
            // copied from this same shape, or it holds no properties.
            AdiError retErrors = new AdiError();
            if (ViewModelGlobals.ClipBoard != null && ViewModelGlobals.ClipBoard.Uid != uid && ViewModelGlobals.ClipBoard.PropertyColleciton.Any())
            {
                PluginPropertyChangedEventArgs raiseEvent = new PluginPropertyChangedEventArgs();

                var plugin = ViewModelGlobals.Helper.GetPluginInstance(uid);

                // Only these plugin kinds accept pasted values. For any other plugin, or none, the
                // update list stays empty and the SDK is not called.
                if (plugin is IAlgorithm || plugin is ITransceiver || plugin is ICodec || plugin is IProcessor || plugin is IGenericDevice)
                {
                    foreach (var item in ViewModelGlobals.ClipBoard.PropertyColleciton)
                    {
                        // ModuleSettings entries are skipped. A clipboard property is kept only if
                        // the target plugin declares one with the same name, and only its name and
                        // value are carried over.
                        if (!item.PropertyUsage.Equals(EPropertyUsage.ModuleSettings))
                        {
                            if (plugin.PluginProperties.Any(theK => theK.Name.Equals(item.Name)))
                            {
                                raiseEvent.UpdatedProperties.Add(new PluginProperty { OwnerUid = uid, Name = item.Name, Value = item.Value });
                            }
                        }
                    }
                }


                if (raiseEvent.UpdatedProperties.Any())
                {
                    var childShape = _sDK.GetShape(uid);

                    // Errors from the SDK are copied into the returned object and also passed to
                    // ViewModelHelper.HandleErrors, so callers get them even after they were
                    // handled.
                    retErrors.CopyErrors(_sDK.UpdateProperties(childShape as IModelProperty, raiseEvent));

				    if (retErrors.Errors.Count > 0)
                    {
                        ViewModelHelper.HandleErrors(retErrors);
                    }
                }
            }

            return retErrors;
        }

        #endregion

		    #region Event Handler

        /// <summary>
        /// Only the ruler, canvas background, resizability and rotatability keys are acted on;
        /// other updated settings are ignored. Boolean values are converted with the current
        /// culture.
        /// </summary>
        private void SettingsProvider_AppSettings_Changed(object sender, AppSettingsEventArgs e)
        {
            if (e != null && e.AppSettingsModified)
            {
                foreach (var entry in e.AppSettingsUpdated)
                {
                    if (entry.Key == Resources.AppSettingShowRulers)
                    {
                        this.ShowRulers = Convert.ToBoolean(entry.Value, CultureInfo.CurrentCulture);
                    }
                    else if (entry.Key == Resources.AppSettingCanvasBackground)
                    {
                        // After storing the new background string, subscribers to
                        // UpdateCanvasBackground are told to apply it.
                        this.CanvasBackground = Convert.ToString(entry.Value);
                        if (this.UpdateCanvasBackground != null)
                            this.UpdateCanvasBackground(this, new EventArgs());
                    }
                    else if (entry.Key == Resources.AppSettingControlResizability)
                    {
                        this.ResizeEnable = Convert.ToBoolean(entry.Value, CultureInfo.CurrentCulture);
                    }
                    else if (entry.Key == Resources.AppSettingControlRotatability)
                    {
                        this.RotateEnable = Convert.ToBoolean(entry.Value, CultureInfo.CurrentCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Controls are deactivated while the project is processing and reactivated for any other
        /// state, except that a read-only page keeps them inactive.
        /// </summary>
        private void HelperObj_ProjectStateChanged(object sender, ProjectStateChangedEventArgs e)
        {
            if (e.State == EProjectState.Processing)
            {
                this.IsControlsInActive = true;
            }
            else
            {
                if (!this.IsReadOnly)
                {
                    this.IsControlsInActive = false;
                }
            }
        }

        /// <summary>
        /// Handles the TransferFunctionReceiveData from the model.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DortaTor.TypeDefinitions.Events.TransferFunctionReceiveDataEventArgs"/> instance containing the event data.</param>
        private void HelperObj_TransferFunctionReceiveData(object sender, TransferFunctionReceiveDataEventArgs e)
        {

            // Data is forwarded only for Uids listed by _sourceShape.GetShapes() whose plugin is
            // an IDiagramPlugin. Each control gets the entry stored under its own Uid.
            foreach (var currShapeUid in e.VisualCollection.Keys)
            {
                if (_sourceShape.GetShapes().Any(p => p.Uid == currShapeUid)
                    && ViewModelGlobals.Helper.GetPluginInstance(currShapeUid) is IDiagramPlugin)
                {
                    var control = ViewModelGlobals.Helper.GetControlPluginInstance(currShapeUid) as BaseSigmaStudioControl;

                    if (control != null)
                    {
                        control.ReceiveData(e.VisualCollection[currShapeUid]);
                    }
                }
            }
        }

        #endregion
		
		        #region UndoRedo Helper

        private void UndoClear()
        {
            UndoManager.UndoClear();
        }

        private void RedoClear()
        {
            UndoManager.RedoClear();
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// History is cleared even when the page is already disposed. With no project loaded,
        /// _sourceShape keeps its previous diagram.
        /// </summary>
        private void HelperObj_ProjectLoaded(object sender, EventArgs e)
        {
            // Clear Undo/Redo commands
            this.UndoClear();
            this.RedoClear();

            if (this._isDisposed)
            {
                return;
            }

            if (this._sDK.Project == null)
            {
                return;
            }

            this._sourceShape = this._sDK.Project.Diagram;
        }

        /// <summary>
        /// Shape and link changes are handled only when the sender is this page's diagram itself.
        /// Property, position, angle, size and name changes are handled only when the sender's
        /// parent is that diagram. Each reaction runs synchronously on the application dispatcher
        /// through Dispatcher.Invoke.
        /// </summary>
        private void HelperObj_ShapeModified(object sender, ShapeModifiedEventArgs e)
        {
            if (this._isDisposed)
            {
                return;
            }

            // Update LINKS onto the canvas
            if (e.ShapesChanged && (sender as IBaseShapeModel).Uid == this._sourceShape.Uid)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(this.SdkFacade_ShapesChanged);
            }

            if (e.LinksChanged && (sender as IBaseShapeModel).Uid == this._sourceShape.Uid)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(this.SdkFacade_LinksChanged);
            }

            // Update PROPERTIES
            if (e.PropertiesChanged && !(sender is IChannelModel) && !(sender is INetworkModel) && this._sDK.GetParentShape((sender as IBaseShapeModel).Uid) != null && this._sDK.GetParentShape((sender as IBaseShapeModel).Uid).Uid == this._sourceShape.Uid)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() => this.HelperObj_PropertiesChange(sender, e));
            }

            // Update Position, Angle and Scale (Size)        
            if (e.PositionChanged || e.AngleChanged || e.SizeChanged || e.NameChanged)
            {
                if (this._sDK.GetParentShape((sender as IBaseShapeModel).Uid) != null && this._sDK.GetParentShape((sender as IBaseShapeModel).Uid).Uid == this._sourceShape.Uid)
                {
                    System.Windows.Application.Current.Dispatcher.Invoke(() => this.ShapeModifiedEventHandler(sender, e));
                }
            }
        }

        /// <summary>
        /// Adds a partner shape to the given shape
        /// </summary>
        /// <param name="selectedItemUid">Uid of source shape</param>
        private string AddPartnerShape(string selectedItemUid)
        {
            // Runs an undoable AddPartnerCommand, then links the new partner to the selected shape
            // in both PartnerGroup lists. The type-count list is counted before the command runs.
            // If the names list is not longer than that count afterwards, no new partner is
            // assumed and null is returned. For example, a count of 2 with 3 names afterwards
            // takes the last name as the partner's Uid.
            string partnerUid = null;

            var iLocPlugin = ViewModelGlobals.Helper.GetPluginInstance(selectedItemUid) as IDiagramPlugin;
            if (iLocPlugin != null)
            {
                // Single throws if the plugin lacks this property. A value that is not a
                // List<string> leaves prop null.
                var prop = iLocPlugin.PluginProperties.Single(k => k.Name == PluginResources.PropertyPartnersTypeCountType).Value as List<String>;
                
                int curCountType = prop.Count;

                IShapeModel selectedShape = this._sDK.GetShape(selectedItemUid) as IShapeModel;

                AddPartnerCommand addPartnerCommand = new AddPartnerCommand(this._sDK, selectedShape)
                {
                    Uid = this.VMUid
                };

                UndoManager.Execute(addPartnerCommand);

                var partnerNames = iLocPlugin.PluginProperties.Single(k => k.Name == PluginResources.PropertyPartnersTypeCountNames).Value as List<string>;
                
                if (curCountType >= partnerNames.Count)
                {
                    return partnerUid;
                }
                partnerUid = partnerNames.Last();

                // Each direction is checked before it is added, so repeat calls create no
                // duplicates. Single throws unless each Uid occurs exactly once in Diagram.
                if (!Diagram.Single(j => j.Uid == selectedItemUid).PartnerGroup.Any(k => k.Uid == Diagram.Single(l => l.Uid == partnerUid).Uid))
                {
                    Diagram.Single(j => j.Uid == selectedItemUid).PartnerGroup.Add(Diagram.Single(l => l.Uid == partnerUid));
                }

                if (!Diagram.Single(j => j.Uid == partnerUid).PartnerGroup.Any(k => k.Uid == Diagram.Single(l => l.Uid == selectedItemUid).Uid))
                {
                    Diagram.Single(j => j.Uid == partnerUid).PartnerGroup.Add(Diagram.Single(l => l.Uid == selectedItemUid));
                }
            }
            return partnerUid;
        }

        /// <summary>
        /// Handles three property keys. A type to be added starts a 70 ms timer whose tick resizes
        /// the shape's control. Each listed name that exists in Diagram and is not yet in the
        /// shape's PartnerGroup is added to it. A change to enabled potential pins is relayed
        /// through PotentialPinsEnabledChanged.
        /// </summary>
        private void HelperObj_PropertiesChange(object sender, ShapeModifiedEventArgs e)
        {
            var theShape = sender as IShapeModel;

            if (e.PropertiesUpdated.Any(peek => peek.Key == PluginResources.PropertyPartnersUiTypeToBeAddedName))
            {
                // A new timer replaces _lensesTimer each time, and the sender is kept in
                // _lensesTimerShape for the tick. The timer is already enabled here, but ticks are
                // raised on this dispatcher thread, so the handler attached just below is in place
                // before the first tick.
                this._lensesTimer = new DispatcherTimer
                {
                    Interval = new TimeSpan(0, 0, 0, 0, 70),
                    IsEnabled = true
                };

                this._lensesTimer.Start();
                this._lensesTimer.Tick += this.TimerForLenses_Tick;

                this._lensesTimerShape = sender;
            }

            if (e.PropertiesUpdated.Any(peek => peek.Key == PluginResources.PropertyPartnersUiTypeToBeRemovedNames)
                && sender is IShapeModel
                && Diagram.Any(hh => hh.Uid == theShape.Uid))
            {
                // The value must be a List<string>; the loop looks up the shape in Diagram again
                // for each name.
                var partnerNames = e.PropertiesUpdated.Single(peek => peek.Key == PluginResources.PropertyPartnersUiTypeToBeRemovedNames).Value as List<string>;

                foreach (var currName in partnerNames)
                {
                    var currShape = Diagram.Single(hh => hh.Uid == theShape.Uid);

                    if (!currShape.PartnerGroup.Any(bbb => bbb.Uid == currName))
                    {
                        if (Diagram.Any(ccc => ccc.Uid == currName))
                        {
                            currShape.PartnerGroup.Add(Diagram.Single(ddd => ddd.Uid == currName));
                        }
                    }
                }
            }

            if (e.PropertiesUpdated.Any(peek => peek.Key == PluginResources.PropertyEnabledPotentialsPins)
                && sender is IShapeModel
                && Diagram.Any(hh => hh.Uid == theShape.Uid))
            {
                if(this.PotentialPinsEnabledChanged!=null)
                { 
                    this.PotentialPinsEnabledChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Raises ShapeModifiedOnUndoRedo with the shape as sender and null arguments, and only for
        /// shapes listed by _sourceShape.GetShapes().
        /// </summary>
        private void ShapeModifiedEventHandler(object sender, ShapeModifiedEventArgs e)
        {
            IShapeModel theShape = sender as IShapeModel;
            if (theShape != null && this._sourceShape.GetShapes().Any(currShape => currShape.Uid == theShape.Uid))
            {
                if (this.ShapeModifiedOnUndoRedo != null)
                {
                    this.ShapeModifiedOnUndoRedo(theShape, null);
                }
            }
        }

        /// <summary>
        /// Fires at most once per timer: it stops the ticking timer first and returns if
        /// _lensesTimer was already cleared. Otherwise it passes the control's preferred size to
        /// OnSizeChanged, and the finally block stops and clears _lensesTimer even if that throws.
        /// </summary>
        private void TimerForLenses_Tick(object sender, EventArgs e)
        {
            (sender as DispatcherTimer).Stop();

            if (this._lensesTimer == null)
            {
                return;
            }

            try
            {
                var myShape = this._lensesTimerShape as IBaseShapeModel;
                var currShapeModel = myShape.Uid;
                if (this._sourceShape.GetShapes().Any(compareUids => compareUids.Uid == currShapeModel))
                {
                    var currPlugin = ViewModelGlobals.Helper.GetControlPluginInstance(currShapeModel) as ISigmaStudioControl;
                    if (currPlugin != null)
                    {
                        this.OnSizeChanged(this._lensesTimerShape, GetPreferredControlSize(currPlugin));
                    }
                }

            }
            finally
            {
                this._lensesTimer.Stop();
                this._lensesTimer = null;
            }
        }

        /// <summary>
        /// Re-reads the shape from the SDK by Uid so the comparison uses its current size. A
        /// preferred 120x80 against a current 120x60 raises ControlSizeModified with 120x80; equal
        /// sizes raise nothing.
        /// </summary>
        private void OnSizeChanged(object sender, System.Windows.Size newSize)
        {
            var theShape = sender as IShapeModel;
            if (theShape != null)
            {
                theShape = this._sDK.GetShape((theShape as IBaseShapeModel).Uid) as IShapeModel;
                if (theShape == null)
                {
                    return;
                }
                if (newSize.Width != theShape.Size.Width || newSize.Height != theShape.Size.Height)
                {
                    SizeChangedEventArgs liLocObj = new SizeChangedEventArgs();

                    liLocObj.Uid = (theShape as IBaseShapeModel).Uid;
                    liLocObj.Size = new Size(newSize.Width, newSize.Height);

                    if (this.ControlSizeModified != null)
                    {
                        this.ControlSizeModified(null, liLocObj);
                    }
                }
            }
        }

        #endregion


        #region Helper Link

        /// <summary>
        /// Mirrors SDK link changes into Connectors, matched by Uid. Added links get a connector
        /// only when it is valid and not already present, and deleted links are removed if present.
        /// Updated links are all removed in one pass and then rebuilt in a second pass, without the
        /// validity check.
        /// </summary>
        private void HandleLinkChanges(ShapeModifiedEventArgs args)
        {
            if (args.LinksAdded != null)
            {
                foreach (var item in args.LinksAdded)
                {
                    // LinkChangeHandling
                    this.HandleChangeInCanvasForLinkChange(item);

                    CanvasConnector newConnector = new CanvasConnector(Diagram, item);
                    if (newConnector.IsValid && !Connectors.Any(o => o.Uid == item.Uid))
                    {
                        Connectors.Add(newConnector);
                    }
                }
            }

            if (args.LinksDeleted != null)
            {
                foreach (var item in args.LinksDeleted)
                {
                    if (Connectors.Any(o => o.Uid == item.Uid))
                    {
                        Connectors.Remove(Connectors.Single(o => o.Uid == item.Uid));
                    }
                }
            }

            if (args.LinksUpdated != null)
            {
                foreach (var item in args.LinksUpdated)
                {
                    if (Connectors.Any(o => o.Uid == item.Uid))
                    {
                        Connectors.Remove(Connectors.Single(o => o.Uid == item.Uid));
                    }
                }

                foreach (var item in args.LinksUpdated)
                {
                    Connectors.Add(new CanvasConnector(Diagram, item));
                }
            }
        }

        /// <summary>
        /// Handle link changes in shape 
        /// </summary>
        /// <param name="link">link with source pin name and target pin name</param>
        private void HandleChangeInCanvasForLinkChange(ILinkModel link)
        {
            // Builds a LnkChange message marked NewLinkConnected for the source pin, then clears
            // that same message and list and refills them for the target pin. Because one message
            // object is reused, the event ends up holding a single message about the target pin.
            InterPlugInMessageEventArgs raiseEvent = new InterPlugInMessageEventArgs();

            InterPlugInMessage message = new InterPlugInMessage() { Name = PluginResources.LnkChange };

            message.MessageInfo.Add(PluginResources.LnkChangeSourcePin, link.SourcePinName);

            EPinLinkChange pinLinkChange = EPinLinkChange.NewLinkConnected;

            message.MessageInfo.Add(PluginResources.LnkChangeTypeInfo, pinLinkChange);

            raiseEvent.Messages.Add(message);

            message.MessageInfo.Clear();

            raiseEvent.Messages.Clear();

            message.MessageInfo.Add(PluginResources.LnkChangeSourcePin, link.TargetPinName);

            message.MessageInfo.Add(PluginResources.LnkChangeTypeInfo, pinLinkChange);

            raiseEvent.Messages.Add(message);
        }

        #endregion
    }
}
