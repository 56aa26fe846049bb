/*
 * Builds and maintains plugin instances for a loaded shape tree and traces pin connections
 * upstream through it. AttachPluginsRecursive walks channels, child shapes and alternate shapes
 * depth-first, registers each created plugin with pluginManager under the model's Uid, and either
 * auto-upgrades an outdated plugin or swaps a missing one for a newer installed version. Plugin
 * names carry their version after the "_ADI_" separator, and every version check parses that
 * suffix. PropagatePortPinProperties uses ResolveLinkSourceUid to find the shape that feeds a pin,
 * then pushes that shape's pin properties to the dependent shapes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mime;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom;
using DortaTor.TypeDefinitions.Events;
using System.Timers;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows;

namespace DortaTor.Components.SsMangagerInternals
{
     public partial class SsManager : DortaTor.TypeDefinitions.Components.ISsManager, IBaseComponent, IOutputMessageEventSource,
        IParamDetailsEventSource, IMissingPluginsEventSource, IMemoryDetailsEventSource, IProjectChangeEventSource,
        IReadWriteEventSource, IMatlabExecuteEventSource, IMatlabStreamEventSource, IIntraPluginMessageEventSource,
        IApplicationOperationEventSource, ITransferFunctionEventSource, IPinChangedEventSource, IYesNoPopupEventSource
    {
        #region PrivateMembers

        #region PluginMethods

        /// <summary>
        /// This method 
        /// 1. creates plugins for the topology
        /// 2. creates the plugin relationship network using the plugin manager
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="doInitialize"></param>
        private void AttachPluginsRecursive(IShapeModel shape, bool doInitialize)
        {
            //iterate through all the channels of the parent and instantiate their plugins.
            foreach (IChannelModel channelModel in shape.GetChannels())
            {
                // The second argument differs from the shape calls, which pass true;
                // TryUpgradeChannelPlugin passes true when it retries a channel after renaming it.
                IDiagramPlugin _diagramPlugin = CreateChannelPlugin(channelModel, false);
                if (_diagramPlugin != null)
                {
                    pluginManager.AddPluginRelationship(channelModel.Uid, _diagramPlugin);
                    // Only a plugin that was created can be auto-upgraded; models whose plugin
                    // could not be created take the else branch instead.
                    UpgradeChannelPluginIfOutdated(channelModel, _diagramPlugin);
                }
                else
                {
                    // A null plugin means the named version could not be instantiated, so a newer
                    // installed version of the same base name is tried; if none exists the channel
                    // is left without a registered plugin.
                    IDiagramPlugin _upgradedChannelPlugin = TryUpgradeChannelPlugin(channelModel);
                    if (_upgradedChannelPlugin != null)
                    {
                        // By this point TryUpgradeChannelPlugin has already rewritten
                        // channelModel.PluginName, so the name recorded here is the upgraded one.
                        missingPluginVersions.Add(channelModel.Uid,channelModel.PluginName);
                        pluginManager.AddPluginRelationship(channelModel.Uid, _upgradedChannelPlugin);
                    }
                }
            }

            //iterate through all the subsystem and recursively prepare the subsystem plugins.
            foreach (IShapeModel subShape in shape.GetShapes())
            {
                // Channels are handled before child shapes, so a shape's channels are registered
                // before any of its sub-shapes.
                IDiagramPlugin _shapePlugin = CreateShapePlugin(subShape, true);
                if (_shapePlugin != null)
                {
                    pluginManager.AddPluginRelationship(subShape.Uid, _shapePlugin);
                    UpgradeShapePluginIfOutdated(subShape, _shapePlugin);
                    // FinishUpdates is skipped for BasePlatformChildPlugin instances; channel
                    // plugins never get this call in this method.
                    if (!(_shapePlugin is DortaTor.TypeDefinitions.Plugins.BasePlatformChildPlugin))
                    {
                        _shapePlugin.FinishUpdates();
                    }
                }
                else
                {
                    IDiagramPlugin _upgradedShapePlugin = TryUpgradeShapePlugin(subShape);
                    if (_upgradedShapePlugin != null)
                    {
                        // The same rule as for channels applies: the recorded PluginName already
                        // carries the new version suffix.
                        missingPluginVersions.Add(subShape.Uid, subShape.PluginName);
                        pluginManager.AddPluginRelationship(subShape.Uid, _upgradedShapePlugin);

                        if (!(_upgradedShapePlugin is DortaTor.TypeDefinitions.Plugins.BasePlatformChildPlugin))
                        {
                            _upgradedShapePlugin.FinishUpdates();
                        }
                    }
                }

                // The recursion runs for every sub-shape, even one whose plugin could neither be
                // created nor upgraded, so its descendants are still processed.
                AttachPluginsRecursive(subShape, doInitialize);
            }

            // Alternate shapes go through the same create, upgrade and finish sequence as regular
            // shapes, and their own children are walked recursively as well.
            foreach (IShapeModel subShape in shape.GetAlternateShapes())
            {
                IDiagramPlugin _shapePlugin = CreateShapePlugin(subShape, true);  
                if (_shapePlugin != null)
                {
                    pluginManager.AddPluginRelationship(subShape.Uid, _shapePlugin);
                    UpgradeShapePluginIfOutdated(subShape, _shapePlugin);
                    if (!(_shapePlugin is DortaTor.TypeDefinitions.Plugins.BasePlatformChildPlugin))
                    {
                        _shapePlugin.FinishUpdates();
                    }
                }
                else
                {
                    IDiagramPlugin _upgradedShapePlugin = TryUpgradeShapePlugin(subShape);
                    if (_upgradedShapePlugin != null)
                    {
                        missingPluginVersions.Add(subShape.Uid, subShape.PluginName);
                        pluginManager.AddPluginRelationship(subShape.Uid, _upgradedShapePlugin);

                        if (!(_upgradedShapePlugin is DortaTor.TypeDefinitions.Plugins.BasePlatformChildPlugin))
                        {
                            _upgradedShapePlugin.FinishUpdates();
                        }
                    }
                }

                AttachPluginsRecursive(subShape, doInitialize);
            }

        }

        /// <summary>
        /// Prepare parent plugins after the ssprj has been loaded and announce each added shape.
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="doInitialize"></param>
        private void RaiseShapeModifiedRecursive(IShapeModel shape, bool doInitialize)
        {
            // Only regular child shapes are visited here; channels and alternate shapes are not.
            foreach (IShapeModel subShape in shape.GetShapes())
            {
                IDiagramPlugin _shapePlugin = CreateShapePlugin(subShape, true);
                if (_shapePlugin != null)
                {
                    pluginManager.AddPluginRelationship(subShape.Uid, _shapePlugin);
                    if (!(_shapePlugin is DortaTor.TypeDefinitions.Plugins.BasePlatformChildPlugin))
                    {
                        _shapePlugin.FinishUpdates();
                    }
                    // The event is raised with the parent shape and a one-element list holding the
                    // new child, and only when a plugin was created for that child.
                    shapeModifiedHandler?.Invoke(shape, new ShapeModifiedEventArgs(EShapeModifiedEventType.ShapesAdded, new List<IShapeModel> { subShape }));
                }
                // The recursion continues even when no plugin was created, so deeper shapes can
                // still be announced.
                RaiseShapeModifiedRecursive(subShape, doInitialize);
            }
        }
       
        /// <summary>
        /// Upgrade the plugin version if the plugin was in AutoUpgrade state.
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="diagramPlugin"></param>
        private void UpgradeShapePluginIfOutdated(IShapeModel shape, IDiagramPlugin diagramPlugin)
        {
            // Plugins in any other upgrade state keep the version stored in the model.
            if (diagramPlugin.UpgradeType == EPluginUpgradeType.AutoUpgrade)
            {
                Version _latestVersion = pluginManager.GetLatestVersion(shape.PluginName, true);
                // The version is the text after the last "_ADI_"; for a name such as
                // "Filter_ADI_1.0" it is 1.0. A name without the separator makes the Version
                // constructor throw a FormatException.
                Version _currentVersion = new Version(shape.PluginName.Split(new String[] { "_ADI_" }, StringSplitOptions.None).Last());
                // Only a strictly newer latest version triggers the update: with latest 1.2 and
                // current 1.0 the model is updated to "1.2", while equal versions compare as 0 and
                // nothing changes.
                if (_latestVersion.CompareTo(_currentVersion) == 1)
                {
                    UpdatePluginVersion(shape, _latestVersion.ToString());
                }
            }
        }

        /// <summary>
        /// Migrate a missing plugin to its latest available version (if that one is newer).
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        private IDiagramPlugin TryUpgradeShapePlugin(IShapeModel shape)
        {
            // GetLatestVersion gets only the base name before the first "_ADI_", with false as its
            // second argument, whereas the auto-upgrade methods pass the full name and true.
            Version _latestVersion = pluginManager.GetLatestVersion(shape.PluginName.Split(new String[] {"_ADI_"}, StringSplitOptions.None).First(), false);
            Version _currentVersion = new Version(shape.PluginName.Split(new String[] { "_ADI_" }, StringSplitOptions.None).Last());

            // _currentVersion comes from a constructor and cannot be null here; the test that
            // decides the upgrade is whether the installed latest version is strictly newer.
            if ((_currentVersion != null) && (_latestVersion !=null)  && _latestVersion.CompareTo(_currentVersion) == 1)
            {
                // switch to the latest available version to instantiate it.
                (shape as ShapeModel).PluginName = shape.PluginName.Split(new String[] { "_ADI_" }, StringSplitOptions.None).First() + "_ADI_" + _latestVersion.ToString();
                // The model is rebuilt under its new "<base>_ADI_<latest>" name, so the stored
                // PluginName changes even if the second creation attempt also returns null.
                return CreateShapePlugin(shape, true);
            }

            // Returning null leaves the model's PluginName untouched, and the caller then
            // registers nothing for it.
            return null;
        }


        /// <summary>
        /// Migrate a missing plugin to its latest available version (if that one is newer).
        /// </summary>
        /// <param name="channelModel"></param>
        /// <returns></returns>
        private IDiagramPlugin TryUpgradeChannelPlugin(IChannelModel channelModel)
        {
            Version _latestVersion = pluginManager.GetLatestVersion(channelModel.PluginName.Split(new String[] { "_ADI_" }, StringSplitOptions.None).First(), false);
            Version _currentVersion = new Version(channelModel.PluginName.Split(new String[] { "_ADI_" }, StringSplitOptions.None).Last());
            // When no version is installed under the base name, _latestVersion is null and the
            // channel is not renamed.
            if ((_latestVersion != null) && _latestVersion.CompareTo(_currentVersion) == 1)
            {
                // switch to the latest available version to instantiate it.
                (channelModel as ChannelModel).PluginName = channelModel.PluginName.Split(new String[] { "_ADI_" }, StringSplitOptions.None).First() + "_ADI_" + _latestVersion.ToString();
                // The rename is written through the concrete ChannelModel type because it is done
                // on the model object itself, not through the interface.
                return CreateChannelPlugin(channelModel, true);
            }

            return null;
        }

        /// <summary>
        /// Upgrade the plugin version if the plugin was in AutoUpgrade state.
        /// </summary>
        /// <param name="channelModel"></param>
        /// <param name="diagramPlugin"></param>
        private void UpgradeChannelPluginIfOutdated(IChannelModel channelModel, IDiagramPlugin diagramPlugin)
        {
            if (diagramPlugin.UpgradeType == EPluginUpgradeType.AutoUpgrade)
            {
                Version _latestVersion = pluginManager.GetLatestVersion(channelModel.PluginName, true);
                Version _currentVersion = new Version(channelModel.PluginName.Split(new String[] { "_ADI_" }, StringSplitOptions.None).Last());
                // The comparison follows the same rule as for shapes: the stored version changes
                // only when the latest one is strictly greater.
                if (_latestVersion.CompareTo(_currentVersion) == 1)
                {
                    UpdatePluginVersion(channelModel, _latestVersion.ToString());
                }
            }
        }

        /// <summary>
        /// Upgrade the plugin version if the plugin was in AutoUpgrade state.
        /// </summary>
        /// <param name="networkModel"></param>
        /// <param name="diagramPlugin"></param>
        private void UpgradeNetworkPluginIfOutdated(INetworkModel networkModel, IDiagramPlugin diagramPlugin)
        {
            if (diagramPlugin.UpgradeType == EPluginUpgradeType.AutoUpgrade)
            {
                // The network path follows the same rule; UpdatePluginVersion receives the version
                // as a string, not the full plugin name.
                Version _latestVersion = pluginManager.GetLatestVersion(networkModel.PluginName, true);
                Version _currentVersion = new Version(networkModel.PluginName.Split(new String[] { "_ADI_" }, StringSplitOptions.None).Last());
                if (_latestVersion.CompareTo(_currentVersion) == 1)
                {
                    UpdatePluginVersion(networkModel, _latestVersion.ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// Pass the pin properties of the shape that feeds a potential pin on to the dependent shapes.
        /// </summary>
        /// <param name="childUid"></param>
        /// <param name="potentialPinName"></param>
        private void PropagatePortPinProperties(string childUid, string potentialPinName)
        {
            // A null or empty result means no upstream source was found, and the method then does
            // nothing.
            string _reqPinValue =
                ResolveLinkSourceUid(childUid, potentialPinName);

            if (String.IsNullOrEmpty(_reqPinValue) == false)
            {
                IShapeModel _shapeModel = sprjManager.GetShape(_reqPinValue) as IShapeModel;
                if (_shapeModel != null)
                {
                    IDiagramPlugin _shapeModelPlugin =
                        pluginManager.GetPluginInstance(_shapeModel.Uid) as IDiagramPlugin;

                    if (_shapeModelPlugin != null)
                    {
                        // The type is matched by its exact full name, so a property whose runtime
                        // type merely derives from PinPropertyCollection is not selected.
                        var _pinPropertyCollection = (from ppt in _shapeModelPlugin.PluginProperties
                                                      where ppt.GetType().ToString() == "DortaTor.TypeDefinitions.Plugins.PinPropertyCollection"
                                                      select ppt).ToList();

                        if (_pinPropertyCollection.Any())
                        {
                            // One event-args object carrying every matched pin property is built
                            // once and handed to each dependent in turn.
                            PluginPropertyChangedEventArgs _args = new PluginPropertyChangedEventArgs();
                            // Every pin property goes to the dependent shapes as an updated property.
                            _pinPropertyCollection.ForEach(val => _args.UpdatedProperties.Add(val));

                            // The dependents are collected from the source shape's plugin Uid, not
                            // from the childUid the method was called with.
                            foreach (string _dependentUid in CollectUnsupportedChildUids(_shapeModelPlugin.Uid))
                            {
                                IShapeModel _dependentShape = sprjManager.GetShape(_dependentUid) as IShapeModel;
                                NotifyPluginPropertyChanged(_dependentShape, _args);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Find the uid of the shape that feeds into a potential pin.
        /// </summary>
        /// <param name="childUid"></param>
        /// <param name="potentialPinName"></param>
        /// <returns></returns>
        private string ResolveLinkSourceUid(string childUid, string potentialPinName)
        {
            string _childUid = childUid;

            IShapeModel _parent = sprjManager.GetShape(_childUid) as IShapeModel;

            string _potentialPinPos = potentialPinName;

            // Walks upstream for as long as the current shape's InterfaceType string equals the
            // full name of IVisual or IBoardElement; the first shape of another interface type is
            // the answer.
            while (_parent.InterfaceType == typeof(IVisual).ToString() || _parent.InterfaceType == typeof(IBoardElement).ToString())
            {
                IShapeModel _parentShape = sprjManager.GetParentShape(_parent.Uid) as IShapeModel;

                // The patterns hold no regex metacharacters, so each IsMatch acts as a substring
                // test on the Uid; the branches are tried in the order channel, platform, driver,
                // source, output, and the first match wins.
                if (Regex.IsMatch(_parent.Uid, "_ADI_CHANNEL_"))
                {
                    // Inside a channel, the search runs over the channel's own links for one whose
                    // target pin equals the current pin, whatever its target Uid.
                    if (_parent.GetLinks().Any(val => val.TargetPinName == _potentialPinPos))
                    {
                        // Any() has already ruled out the empty case; Single still throws if more
                        // than one link targets that pin.
                        ILinkModel _outLink = _parent.GetLinks().Single(val => val.TargetPinName == _potentialPinPos);

                        // update the UID of the diagram.
                        _potentialPinPos = _outLink.SourcePinName;
                        // The next pass of the loop continues from the link's source shape and
                        // source pin.
                        _childUid = _outLink.SourceUid;
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (Regex.IsMatch(_parent.Uid, "_ADI_PLATFORM_"))
                {
                    // For a platform, the link into the enclosing shape lives one level further
                    // out, so the search runs over the links of that shape's own parent.
                    IShapeModel _outerShape = sprjManager.GetParentShape(_parentShape.Uid) as IShapeModel;
                    if (_outerShape.GetLinks().Any(val => val.TargetUid == _parentShape.Uid && val.TargetPinName == _potentialPinPos))
                    {
                        ILinkModel _outLink = _outerShape.GetLinks().Single(val => val.TargetUid == _parentShape.Uid && val.TargetPinName == _potentialPinPos);

                        // update the UID of the diagram.
                        _potentialPinPos = _outLink.SourcePinName;
                        _childUid = _outLink.SourceUid;
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (Regex.IsMatch(_parent.Uid, "_ADI_DRIVER_"))
                {
                    // The driver's port names come from its OutputPortNames plugin property, read
                    // as a string collection.
                    ICollection<string> prop = _parent.GetPluginProperties()
                                                .SingleOrDefault(val => val.Name == "OutputPortNames").Value as ICollection<string>;

                    foreach (string _s in prop)
                    {
                        if (_parentShape.GetLinks().Any(val => val.TargetPinName == _s))
                        {
                            ILinkModel _outLink = _parentShape.GetLinks().Single(val => val.TargetPinName == _s);

                            // update the UID of the diagram.
                            _potentialPinPos = _outLink.SourcePinName;
                            _childUid = _outLink.SourceUid;

                            break;
                        }
                        return null;
                    }

                }
                else if (Regex.IsMatch(_parent.Uid, "_ADI_SOURCE_"))
                {
                    // A source shape is matched by any link in the enclosing shape that targets
                    // it, regardless of pin name; Single requires exactly one such link.
                    if (_parentShape.GetLinks().Any(val => val.TargetUid == _parent.Uid))
                    {
                        ILinkModel _outLink = _parentShape.GetLinks().Single(val => val.TargetUid == _parent.Uid);

                        // update the UID of the diagram.
                        _potentialPinPos = _outLink.SourcePinName;
                        _childUid = _outLink.SourceUid;
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (Regex.IsMatch(_parent.Uid, "_ADI_OUTPUT_"))
                {
                    // The output pin name is mapped to its input counterpart, e.g. "ch1-out"
                    // becomes "ch1-input"; Replace changes every "-out" occurrence in the name.
                    string _temp = _potentialPinPos.Replace("-out", "-input");
                    // The wanted link targets the enclosing shape itself, not the output shape.
                    if (_parentShape.GetLinks().Any(val => val.TargetUid == _parentShape.Uid && val.TargetPinName == _temp))
                    {
                        ILinkModel _outLink = _parentShape.GetLinks().Single(val => val.TargetUid == _parentShape.Uid && val.TargetPinName == _temp);

                        // update the UID of the diagram.
                        _potentialPinPos = _outLink.SourcePinName;
                        _childUid = _outLink.SourceUid;
                    }
                    else
                    {
                        return null;
                    }
                }

                // The model is reloaded for the new Uid so the loop condition is tested on the
                // shape that was just reached.
                _parent = sprjManager.GetShape(_childUid) as IShapeModel;
            }

            // When the starting shape is not of either interface type, its own Uid is returned
            // unchanged.
            return _childUid;
        }

        #endregion
    }
}
