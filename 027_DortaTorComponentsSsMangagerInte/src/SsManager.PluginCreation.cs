/*
 * Builds and wires plugin instances for diagram shapes, channels and networks, and moves link
 * endpoints around child shapes whose uids contain marker substrings. Each Create method asks
 * pluginManager for a plugin by interface type name and plugin name, and seeds the arguments with
 * the model's stored properties. It then stamps the plugin with the model's uid, hooks the
 * plugin's events to this manager's handlers and calls Configure with this manager and those
 * arguments. With mustUpdate set, shape and channel plugins may first rewrite the properties,
 * which are then passed back through sprjManager, and shape plugins may also rename, drop or
 * re-search link pins. CollectUnsupportedChildUids only changes link objects obtained through
 * sprjManager, renaming their uids and rewriting their endpoints.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Text.RegularExpressions;
using System;

// These namespaces are found in the TypeDefinitions Project
namespace DortaTor.Components.SsMangagerInternals
{
    /// This Class Binds theses three projects
    /// 1. Shared SsProjMgr.
    /// 2. Plugins.
    /// 3. Custom Diagramer UI.
    public partial class SsManager : ISsManager
    {
        /// <summary>
        /// Finds the links on the parent of uid that use uid as a pin name at the parent's own end,
        /// and gives each one a composed Uid. It then looks up each link's shape by its old Uid
        /// and, for shapes of IVisual or IBoardElement interface type, rewrites link endpoints
        /// according to the marker in the shape's Uid. It returns the old Uids of links whose shape
        /// has any other interface type, or an empty list when uid has no parent shape.
        /// </summary>
        private List<string> CollectUnsupportedChildUids(string uid)
        {
            string selectedUidShape = uid;
            List<string> remainingLinesUidList = new List<string>();
            // linesUidOld and linesUidNew stay index-aligned, so entry i of each describes the
            // same link before and after renaming, and the loop below depends on that pairing.
            List<string> linesUidOld = new List<string>();
            List<string> linesUidNew = new List<string>();

            //Get root shape for given uid
            IShapeModel rootShape = sprjManager.GetParentShape(selectedUidShape) as IShapeModel;
            // With no parent shape, nothing is renamed or moved and the empty list is returned.
            if (rootShape == null)
            {
                return remainingLinesUidList;
            }
            //get list of links hanging off the root shape
            List<ILinkModel> linksList = (from links in rootShape.GetLinks()
                                          where ((links.TargetPinName == selectedUidShape && links.TargetUid == rootShape.Uid) ||
                                                 (links.SourcePinName == selectedUidShape && links.SourceUid == rootShape.Uid))
                                          select links).ToList();

            // The old uids must be captured before the ForEach below overwrites x.Uid, because
            // shapes are later looked up by these old values.
            linksList.ForEach(x => linesUidOld.Add(x.Uid));

            //Replace uid with given uid
            linksList.ForEach(x =>
            {
                // The target end is tested first. If a link's target pin equals the selected uid
                // but its target is another shape, it enters this branch, fails the inner test and
                // keeps its Uid, even if its source end matched. Inbound example: a link from A
                // pin "Out" into root R pin "P", with "P" selected, becomes "P-A-Out-R-P".
                if (x.TargetPinName == selectedUidShape)
                {
                    if (x.TargetUid == rootShape.Uid)
                    {
                        x.Uid = string.Concat(selectedUidShape, "-", x.SourceUid, "-", x.SourcePinName, "-", x.TargetUid, "-", x.TargetPinName);
                    }
                }
                else if (x.SourceUid == rootShape.Uid)
                {
                    if (x.SourcePinName == selectedUidShape)
                    {
                        // This mirrors the inbound case, with the selected pin placed between
                        // SourceUid and SourcePinName. For example, R:"P" out to B:"In" gives
                        // "B-In-R-P-P".
                        x.Uid = string.Concat(x.TargetUid, "-", x.TargetPinName, "-", x.SourceUid, "-", selectedUidShape, "-", x.SourcePinName);
                    }
                }

                // This runs for every link, renamed or not, so the two lists keep the same length
                // and order.
                linesUidNew.Add(x.Uid);
            });

            //Cycle thru list of link shapes
            for (int loop = 0; loop < linesUidOld.Count; loop++)
            {
                // The shape is found by the link's old uid, while state holds the renamed one.
                IShapeModel shape = sprjManager.GetShape(linesUidOld[loop]) as IShapeModel;
                string state = linesUidNew[loop];

                //Get shape of line uid cycling thru link list
                if (shape.InterfaceType == typeof(IVisual).ToString() ||
                    shape.InterfaceType == typeof(IBoardElement).ToString())
                {

                    // rootShape is overwritten with this shape's parent, and the new value also
                    // carries into later iterations of the loop.
                    rootShape = sprjManager.GetParentShape(shape.Uid) as IShapeModel;

                    // The patterns contain no regex metacharacters, so each acts as a substring
                    // test. Only the first matching branch runs, so a Uid containing two markers
                    // is handled by the earlier one.
                    if (Regex.IsMatch(shape.Uid, "removed-properties"))
                    {
                        // Links on the shape that end at its own "Output" pin are redirected to
                        // the parent's "Input" pin.
                        List<ILinkModel> tt = (from links in shape.GetLinks() where (links.TargetPinName == "Output" && links.TargetUid == shape.Uid) select links).ToList();


                        tt.ForEach(x => x.TargetPinName = "Input");

                        tt.ForEach(x => x.TargetUid = rootShape.Uid);
                    }
                    else if (Regex.IsMatch(shape.Uid, "removed-algorithm"))
                    {
                        // This looks one level higher, at the links held by the parent of
                        // rootShape. Those ending at rootShape's "Input" pin are redirected to
                        // this shape's "Output" pin, the reverse of the properties case.
                        List<ILinkModel> tt = (from links in (sprjManager.GetParentShape(rootShape.Uid) as IShapeModel)
                                                                        .GetLinks()
                                               where (links.TargetPinName == "Input" && links.TargetUid == rootShape.Uid)
                                               select links).ToList();

                        tt.ForEach(x => x.TargetPinName = "Output");

                        tt.ForEach(x => x.TargetUid = shape.Uid);

                    }
                    else if (Regex.IsMatch(shape.Uid, "removed-reference"))
                    {
                        // Reads the "User Defined Tree Names" property as a string collection.
                        // SingleOrDefault throws if more than one property has that name.
                        ICollection<string> references = (from nameProp in shape.GetPluginProperties()
                                                          where nameProp.Name == "User Defined Tree Names"
                                                          select nameProp).SingleOrDefault().Value as ICollection<string>;

                        foreach (string name in references)
                        {
                            List<ILinkModel> tt = (from links in rootShape.GetLinks()
                                                   where links.TargetPinName == name
                                                   select links).ToList();

                            // Every parent link with this target pin name, whatever its target
                            // uid, is moved to the shape with a trailing space added to the pin
                            // name; for example "Tree1" becomes "Tree1 ".
                            tt.ForEach(x => x.TargetPinName = name + " ");

                            tt.ForEach(x => x.TargetUid = shape.Uid);

                        }

                    }
                    else if (Regex.IsMatch(shape.Uid, "removed-NetJoin"))
                    {
                        // Links leaving the parent's "Network Output" pin are made to leave this
                        // shape's "NetOut EMPTY" pin instead.
                        List<ILinkModel> tt = (from links in rootShape.GetLinks()
                                               where (links.SourcePinName == "Network Output" && links.SourceUid == rootShape.Uid)
                                               select links).ToList();

                        tt.ForEach(x => x.SourcePinName = "NetOut EMPTY");

                        tt.ForEach(x => x.SourceUid = shape.Uid);

                    }
                    else if (Regex.IsMatch(shape.Uid, "removed-schematic"))
                    {
                        // The pin name comes from the renamed link uid with every "removed-"
                        // occurrence deleted. For example, "removed-B1" gives "B1", and matching
                        // links then target this shape at pin "Schematic : B1".
                        string bname = state.Replace("removed-", "");

                        List<ILinkModel> tt = (from links in rootShape.GetLinks()
                                               where (links.TargetPinName == bname && links.TargetUid == rootShape.Uid)
                                               select links).ToList();

                        tt.ForEach(x => x.TargetPinName = "Schematic : " + bname);

                        tt.ForEach(x => x.TargetUid = shape.Uid);

                    }
                }
                else
                {
                    // Links of other interface types keep only their new Uid, and their old uids
                    // are returned to the caller.
                    remainingLinesUidList.Add(linesUidOld[loop]);
                }
            }

            return remainingLinesUidList;
        }

        /// <summary>
        /// Returns null when pluginManager yields nothing or an object that is not an
        /// IDiagramPlugin. mustUpdate defaults to false, which skips both the property rewrite and
        /// the pin rewrite.
        /// </summary>
        private IDiagramPlugin CreateShapePlugin(IShapeModel shape, bool mustUpdate = false)
        {
            IDiagramPlugin plugin = pluginManager.Create(shape.InterfaceType, shape.PluginName) as IDiagramPlugin;

            if (plugin != null)
            {
                // The stored properties go in as the first argument; the other two are null.
                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs(shape.GetPluginProperties(),
                                                                                         null,
                                                                                         null);

                var propertyReplacePlugin = plugin as IPropertyReplacePlugin;
                // The plugin rewrites args first and sprjManager then applies the same args to the
                // shape, so the model receives the plugin's replacements rather than the original
                // values.
                if ((propertyReplacePlugin != null) && mustUpdate)
                {
                    propertyReplacePlugin.ReplaceProperties(args);
                    sprjManager.ReplaceProperties(shape, args);
                }

                // NewProperties is read after any replacement above, so the synced values reflect
                // it.
                SyncPluginProperties(plugin.PluginProperties, args.NewProperties);

                plugin.ClearProperties();
                plugin.SetUniqueID(shape.Uid);
                plugin.SetLabel(shape.Label);

                // The message events are hooked before Configure, so messages raised during
                // Configure reach this manager. The property, child, operation and pin events are
                // hooked only after Configure returns.
                plugin.InterPlugInMessageEvent += ForwardInterPlugInMessage;
                plugin.IntraPluginMessageEvent += RaiseIntraPluginMessage;

                // The else chain is exclusive. A plugin implementing both IAlgorithm and IVisual
                // gets TransferFunctionEvent hooked once, through the algorithm branch, and a
                // schematic handler only when neither applies.
                var algorithm = plugin as IAlgorithm;

                if (algorithm != null)
                {
                    algorithm.TransferFunctionEvent += OnTransferFunctionCalculated;
                    algorithm.ComputeEvent += OnCompute;
                    algorithm.CommandEvent += OnMatlabCommand;
                }
                else
                {
                    IVisual pw = plugin as IVisual;

                    if (pw != null)
                    {
                        pw.TransferFunctionEvent += OnTransferFunctionCalculated;
                    }
                    else
                    {
                        var schematicPlugin = plugin as ISchematic;
                        if (schematicPlugin != null)
                        {
                            schematicPlugin.ParamDetailsEvent += RaiseParamDetails;
                        }
                    }
                }

                plugin.Configure(this, args);

                plugin.PropertyChangedEvent += OnPluginPropertyChanged;
                plugin.ChildChangedEvent += OnPluginChildChanged;
                plugin.ApplicationOperationEvent += OnApplicationOperation;
                plugin.PinChangedEvent += OnPinChanged;

                // Each optional event source is probed independently, so a plugin may implement
                // any combination of them.
                var readWriteEventSourcePlugin = plugin as IReadWriteEventSource;
                if (readWriteEventSourcePlugin != null)
                {
                    readWriteEventSourcePlugin.ReadWriteEvent += RaiseReadWrite;
                }

                var executeEventSourcePlugin = plugin as IMatlabExecuteEventSource;
                if (executeEventSourcePlugin != null)
                {
                    executeEventSourcePlugin.MatlabExecuteEvent += RaiseMatlabExecute;
                }

                var eventSourcePlugin = plugin as IMatlabStreamEventSource;
                if (eventSourcePlugin != null)
                {
                    eventSourcePlugin.MatlabStreamEvent += RaiseMatlabStream;
                }

                var outputMessageEvent = plugin as IOutputMessageEventSource;
                if (outputMessageEvent != null)
                {
                    outputMessageEvent.OutputMessagesEvent += OnMessageReceived;
                }

                var paramDetailsEventSource = plugin as IMemoryDetailsEventSource;
                if (paramDetailsEventSource != null)
                {
                    paramDetailsEventSource.MemoryDetailsEvent += OnMemoryChanged;
                }

                var yesNoPopupEventSource = plugin as IYesNoPopupEventSource;
                if (yesNoPopupEventSource != null)
                {
                    // Plugins that can raise yes/no prompts get the manager's dialogService
                    // instance rather than an event subscription.
                    yesNoPopupEventSource.SetDialogServiceInstance(dialogService);
                }

                var pinReplacePlugin = plugin as IPinReplacePlugin;
                // Pin changes run only with mustUpdate and after Configure. Each list is
                // null-checked on its own and applied in order: replacements, then deletions, then
                // search-key replacements, which also receive the plugin.
                if ((pinReplacePlugin != null) && mustUpdate)
                {
                    if (pinReplacePlugin.PinReplacements != null)
                    {
                        sprjManager.UpdateLinkPins(shape.Uid, pinReplacePlugin.PinReplacements);
                    }

                    if (pinReplacePlugin.DeletedPins != null)
                    {
                        sprjManager.RemoveLinks(shape.Uid, pinReplacePlugin.DeletedPins);
                    }

                    if (pinReplacePlugin.PinReplacementSearches != null)
                    {
                        sprjManager.UpdateLinkPinsSearchKey(shape.Uid, pinReplacePlugin.PinReplacementSearches, plugin);
                    }
                }
                
                return plugin;
            }

            return null;
        }

        /// <summary>
        /// Follows the shape pattern without a label, algorithm, visual or schematic hooks, the
        /// extra event sources or pin rewriting. Here IntraPluginMessageEvent is hooked after
        /// Configure, unlike for shapes.
        /// </summary>
        private IDiagramPlugin CreateChannelPlugin(IChannelModel channel, bool mustUpdate = false)
        {
            IDiagramPlugin plugin = pluginManager.Create(channel.InterfaceType, channel.PluginName) as IDiagramPlugin;

            if (plugin != null)
            {
                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs(channel.GetPluginProperties(),
                                                                                         null,
                                                                                         null);

                IPropertyReplacePlugin propertyReplacePlugin = plugin as IPropertyReplacePlugin;
                if ((propertyReplacePlugin != null) && mustUpdate)
                {
                    propertyReplacePlugin.ReplaceProperties(args);
                    sprjManager.ReplaceProperties(channel, args);
                }

                SyncPluginProperties(plugin.PluginProperties, args.NewProperties);

                plugin.ClearProperties();
                plugin.SetUniqueID(channel.Uid);

                plugin.InterPlugInMessageEvent += ForwardInterPlugInMessage;

                plugin.Configure(this, args);

                plugin.PropertyChangedEvent += OnPluginPropertyChanged;
                plugin.ChildChangedEvent += OnPluginChildChanged;
                plugin.ApplicationOperationEvent +=  OnApplicationOperation;
                plugin.IntraPluginMessageEvent += RaiseIntraPluginMessage;

                var outputMessageEvent = plugin as IOutputMessageEventSource;
                if (outputMessageEvent != null)
                {
                    outputMessageEvent.OutputMessagesEvent += OnMessageReceived;
                }

                var yesNoPopupEventSource = plugin as IYesNoPopupEventSource;
                if (yesNoPopupEventSource != null)
                {
                    yesNoPopupEventSource.SetDialogServiceInstance(dialogService);
                }

                return plugin;
            }

            return null;
        }

        /// <summary>
        /// The interface type is fixed to the INetwork type name. Networks get no mustUpdate path,
        /// no property replacement, no SyncPluginProperties call and no ChildChangedEvent handler.
        /// </summary>
        private IDiagramPlugin CreateNetworkPlugin(INetworkModel network)
        {
            IDiagramPlugin plugin = pluginManager.Create(typeof(INetwork).ToString(),
                                                          network.PluginName) as IDiagramPlugin;

            if (plugin != null)
            {
                      PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs(network.GetPluginProperties(),
                                                                                               null,
                                                                                               null);

                plugin.ClearProperties();
                plugin.SetUniqueID(network.Uid);

                plugin.InterPlugInMessageEvent += ForwardInterPlugInMessage;

                plugin.Configure(this, args);

                plugin.PropertyChangedEvent += OnPluginPropertyChanged;
                plugin.ApplicationOperationEvent += OnApplicationOperation;
                plugin.IntraPluginMessageEvent += RaiseIntraPluginMessage;

                var outputMessageEvent = plugin as IOutputMessageEventSource;
                if (outputMessageEvent != null)
                {
                    outputMessageEvent.OutputMessagesEvent += OnMessageReceived;
                }

                var yesNoPopupEventSource = plugin as IYesNoPopupEventSource;
                if (yesNoPopupEventSource != null)
                {
                    yesNoPopupEventSource.SetDialogServiceInstance(dialogService);
                }

                return plugin;
            }

            return null;
        }
    }
}
