using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Plugins;
using JsonSerializationException = Newtonsoft.Json.JsonSerializationException;
using System.Globalization;

namespace DortaTor.Components.SsprjManagerInternals
{
    public partial class SsprjManager : ISsprjManager
    {
        #region Public methods

        /// <summary>
        /// Exports the ssprj information of the current project to a preset file
        /// </summary>
        /// <param name="filePath">Absolute path of the save location. The file extension should be .json</param>
        /// <param name="presetName">The <see cref="string"/> to serialize</param>
        public AdiError ExportPreset(string filePath, string presetName)
        {
            AdiError error = new AdiError();
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }

            ValidatePath(filePath);

            // Nothing is written when the project fails validation, and the returned error then
            // carries the validation errors. IsModified is cleared only after a successful save.
            error = ssprjModel.Validate(string.Empty);
            if (error.Errors.Count == 0)
            {
                try
                {
                    var name = Path.GetFullPath(filePath);
                    SaveModuleProperties(name, presetName);
                    this.IsModified = false;
                }
                catch (Exception x) when (x is UnauthorizedAccessException)
                {
                    MessageEventArgs msgEventArgs = new MessageEventArgs(string.Empty);
                    msgEventArgs.Messages.Add(new Message(x.Message, EMessageType.Error));
                    this.OutputMessagesEvent?.Invoke(this, msgEventArgs);
                    error.AddError(Path.GetFileName(filePath), DefinitionStrings.SsprjGenericError);
                }

                catch (Exception x) when (x is ArgumentException || x is SecurityException || x is ArgumentNullException
                || x is NotSupportedException || x is PathTooLongException || x is DirectoryNotFoundException
                || x is UnauthorizedAccessException || x is IOException || x is JsonSerializationException)
                {
                    throw new ArgumentException(x.Message, ExceptionStrings.FailedToSaveProject);
                }
            }
            return error;
        }

        /// <summary>
        /// Imports the ssprj information of the current project from an preset file
        /// </summary>
        /// <param name="name">Absolute path of the file</param>
        /// <param name="presetName">The <see cref="string"/> to deserialize</param>
        public AdiError ImportPreset(string name, string presetName)
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }

            if (string.IsNullOrEmpty(presetName))
            {
                throw new ArgumentNullException(nameof(presetName));
            }

            AdiError error = new AdiError();
            ValidatePath(name);
            try
            {
                string ssprjPreset = File.ReadAllText(Path.GetFullPath(name));
                // The preset file maps shape uid to a dictionary of property name and value. A
                // file containing the JSON literal null makes this return null, and the foreach
                // below then throws NullReferenceException, which the filter does not catch.
                var _importedPreset = JsonConvert.DeserializeObject<IDictionary<string, IDictionary<string, object>>>(ssprjPreset, this.jsonSettings);

                // The preset name is registered on the project even if no shape in the file
                // matches the diagram.
                if (!this.ssprjModel.Presets.Any(p => p == presetName))
                {
                    ssprjModel.Presets.Add(presetName);
                }

                bool isModified = false;
                foreach (var item in _importedPreset)
                {
                    string shapeUid = item.Key;
                    IBaseShapeModel targetShape = FindShapeByUid(ssprjModel.Diagram, shapeUid);
                    if (targetShape != null)
                    {
                        // A new preset is added to the shape. If the preset already exists on the
                        // shape, the else branch removes it and re-adds it with the imported
                        // values, so the import always overwrites. Shapes whose uid is not found
                        // in the diagram are skipped silently.
                        if (targetShape as BaseShapeModel is BaseShapeModel baseShape && !baseShape.PropertyPresets.Any(p => p.Key == presetName))
                        {
                            baseShape.PropertyPresets.Add(presetName, item.Value);
                            isModified = true;
                        }
                        else if (targetShape as BaseShapeModel is BaseShapeModel shape && shape.PropertyPresets.Any(p => p.Key == presetName))
                        {
                            shape.PropertyPresets.Remove(presetName);
                            shape.PropertyPresets.Add(presetName, item.Value);
                            isModified = true;
                        }
                    }
                }
                if (isModified)
                {
                    this.IsModified = true;
                }
            }
            catch (Exception x) when (x is ArgumentException || x is SecurityException || x is ArgumentNullException
            || x is NotSupportedException || x is PathTooLongException || x is DirectoryNotFoundException
            || x is UnauthorizedAccessException || x is FileNotFoundException || x is JsonSerializationException
            || x is JsonReaderException || x is IOException)
            {
                throw new ArgumentException(x.Message, ExceptionStrings.FailedToLoadProject);
            }
            return error;
        }

        /// <summary>
        /// Gets a list of the currently loaded project presets
        /// </summary>
        public IReadOnlyCollection<string> GetProjectPresets()
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }
            // The cast yields null if Presets does not implement IReadOnlyCollection of string.
            return ssprjModel.Presets as IReadOnlyCollection<string>;
        }

        /// <summary>
        /// Returns the Project version number as a <see cref="Version"/> object
        /// </summary>
        public Version GetProjectVersion()
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }

            return new Version(ssprjModel.ProjectVersion);
        }

        /// <summary>
        /// Sets the the project version number
        /// </summary>
        /// <returns>If an error occur, then it will be stored in <see cref="AdiError"/> otherwise, it will be empty.</returns>
        public AdiError SetProjectVersion(Version version)
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }

            // Throws NullReferenceException when version is null.
            ssprjModel.ProjectVersion = version.ToString();
            return new AdiError();
        }

        /// <summary>
        /// Gets the the project version history.  Contains the dictionary value of project version 
        /// and description
        /// </summary>
        public IDictionary<string, string> GetVersionHistory()
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }

            return ssprjModel.Versions;
        }

        /// <summary>
        /// Adds the the project version to the collection
        /// </summary>
        /// <returns>If the <paramref name="version"/> does not exist add it to the history.  If an error occur, then it will be stored in <see cref="AdiError"/> otherwise, it will be empty.</returns>
        public AdiError AddVersion(string version, string description)
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }

            // Versions.Add throws ArgumentException on a duplicate version key. In that case
            // ProjectVersion is left unchanged, because the assignment on the next line is never
            // reached.
            ssprjModel.Versions.Add(version, description);
            ssprjModel.ProjectVersion = version;
            return new AdiError();
        }

        /// <summary>
        /// Determines if the project is under version control or not
        /// </summary>
        /// <returns><see cref="bool"/> value</returns>
        public bool IsVersionControlled()
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }

            return ssprjModel.EnableVersionControl;
        }

        /// <summary>
        /// Sets the project version control value
        /// </summary>
        public AdiError SetVersionControl(bool isVersionControlled)
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }

            ssprjModel.EnableVersionControl = isVersionControlled;
            return new AdiError();
        }

        /// <summary>
        /// Updates the shape label
        /// </summary>
        /// <param name="shape">Shape to update</param>
        /// <param name="label">New shape label</param>
        public AdiError UpdateLabel(IShapeModel shape, string label)
        {
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(DefinitionStrings.ErrorProjectNull);
            }
            if (shape == null)
            {
                throw new ArgumentNullException(nameof(shape));
            }
            ((shape as ShapeModel)).Label = label;

            return new AdiError();
        }

        /// <summary>
        /// Increments the project version.  
        /// If only minorIncrement set increment minor version.
        /// If only buildIncrement is set increment build versio.  
        /// If both minor and build are set, minor version will be increased.
        /// </summary>
        /// <param name="minorIncrement">Whether to increment the minor version</param>
        /// <param name="buildIncrement">Whether to increment the build version</param>
        /// <param name="description">Description of the new version</param>
        /// <returns>Increments the project version by the number provided for the version details.</returns>
        public AdiError IncrementVersion(bool minorIncrement, bool buildIncrement, string description)
        {
            // Version(string) accepts two to four parts. With fewer than four parts, Build and
            // Revision are -1, so "1.2" with only buildIncrement gives build 0 and yields 1.2.0.0.
            Version versionOut1 = new Version(ssprjModel.ProjectVersion);
            int newMajor = versionOut1.Major;
            int newMinor = versionOut1.Minor;
            int newBuild = versionOut1.Build;
            int newRevision = versionOut1.Revision;

            if (buildIncrement)
            {
                newRevision = 0;
                newBuild += 1;
            }
            if (minorIncrement || newBuild == 100)
            {
                newMinor += 1;
                newBuild = 0;
                newRevision = 0;
            }
            if (newMinor == 100)
            {
                newMajor += 1;
                newMinor = 0;
                newBuild = 0;
                newRevision = 0;
            }
            var version = new Version(newMajor, newMinor, newBuild, newRevision);

            // AddVersion also sets the project version. Dictionary.Add throws if the computed
            // version string is already in the history.
            return this.AddVersion(version.ToString(), description);
        }

        /// <summary>
        /// Get all shapes that contains specific property
        /// </summary>
        /// <param name="propertyName">key to search in <see cref="ShapeModel"/> properties</param>
        /// <returns>List of <see cref="IBaseShapeModel"/></returns>
        public ICollection<IBaseShapeModel> GetShapes(string propertyName)
        {
            Collection<IBaseShapeModel> shapeCollection = new Collection<IBaseShapeModel>();
            // Each direct child of the diagram is added if it has the property itself. Otherwise
            // its nested shapes are searched, so a matching child hides any matching descendants
            // below it.
            foreach (ShapeModel shape in  ssprjModel.Diagram.GetShapes())
            {
                if (shape.GetPluginProperties().Any(p => p.Name == propertyName))
                {
                    shapeCollection.Add(shape);
                    continue;
                }

                CollectShapesWithPluginProperty(shape, propertyName).ToList().ForEach(s => shapeCollection.Add(s));
            }
            return shapeCollection;
        }

        /// <summary>
        /// Reset the binary change flag to zero
        /// </summary>
        public void ResetBinaryChange()
        {
            IsBinaryModified = false;
        }

        public bool IsSubShape(IBaseShapeModel parent, IShapeModel shape)
        {
            // Checks direct children first and then recurses depth-first into each child. The
            // result is false for a parent with no shapes.
            if (parent.GetShapes().Any(s => s == shape))
            {
                return true;
            }

            foreach (IShapeModel subShape in parent.GetShapes())
            {
                if (IsSubShape(subShape, shape))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Get map consisting of plugin hierarchy where the key is the plugin type and the value is uId
        /// </summary>
        /// <param name="uId">parent uid</param>
        /// <returns>Dictionary of PluginType and uId</returns>
        public IDictionary<string, string> GetPluginParentHierarchy(string uId)
        {
            IDictionary<string, string> parentDictionary = new Dictionary<string, string>();
            CollectPluginTypes(uId, parentDictionary);
            return parentDictionary;
        }

        /// <summary>
        /// Updates old shapes to work with new NuGets
        /// </summary>
        public AdiError PluginMapUpdate()
        {
            AdiError error = new AdiError();
            // A missing project is not an error here, and the returned error is always empty.
            if (ssprjModel != null)
            {
                foreach (IShapeModel shape in ssprjModel.Diagram.GetShapes())
                {
                    // An unresolvable plugin name is reduced to the text before its first
                    // underscore and checked against the old names in the map tables. Whether or
                    // not a map entry is found, UpgradeShapePlugins is still run for every shape.
                    if (_pluginManager.GetPlugin(shape.PluginName) == null)
                    {
                        string target = shape.PluginName.Split(new string[] { PluginConstants.Underscore }, StringSplitOptions.None).First();
                        if (_pluginManager.GetPluginMapTables().Any(p => { return p.OldPluginName == target; }))
                        {
                            this.UpgradeShapePlugin(shape);
                        }
                    }
                    this.UpgradeShapePlugins(shape);
                }
            }
            return error;
        }

        /// <summary>
        /// Given a collection of pin names, remove any links that contain these pins
        /// </summary>
        /// <param name="uid">Parent UID</param>
        /// <param name="deletedPins">Collection of PIN names</param>
        public AdiError RemoveLinks(string uid, ICollection<PinDefinition> deletedPins)
        {
            AdiError error = new AdiError();
            // A null collection is reported in the returned error rather than thrown. An empty
            // collection returns no errors.
            if (deletedPins == null)
            {
                error.AddError(uid, DefinitionStrings.ErrorDeletedPinCollectionNull);
                return error;
            }

            foreach (PinDefinition pin in deletedPins)
            {
                // get the affected link
                // remove the link from the collection
                IBaseShapeModel parentShape = FindOwnerOfUid(ssprjModel.Diagram, uid);
                if (parentShape != null)
                {
                    // SingleOrDefault throws InvalidOperationException if more than one stream
                    // link uses this pin name as source or target. Only Audio and Complex
                    // links are removed, and links of other types are kept.
                    ILinkModel link = parentShape.GetLinks().SingleOrDefault(l => (l.LinkType == EPinType.Audio.ToString()
                    || l.LinkType == EPinType.Complex.ToString())
                    && (l.SourcePinName == pin.Name || l.TargetPinName == pin.Name));

                    if (link != null)
                    {
                        (parentShape as ShapeModel).WriteableLinks.Remove(link as LinkModel);
                    }
                }
            }
            return error;
        }

        /// <summary>
        /// Test existing unique names and if not found, build new unique name
        /// </summary>
        /// <param name="name">Base name</param>
        /// <returns>New Unique name</returns>
        public string HelperGetUniqueName(string name)
        {
            // The counters come from channelIndexes, not from the diagram. Uids already in a
            // loaded project are not checked here.
            if (channelIndexes.ContainsKey(name))
            {
                channelIndexes[name]++;
            }
            else
            {
                channelIndexes.Add(name, 0);
            }
            // The counter for a new base name starts at 0, so the first call for "Gain" gives the
            // separator plus 0 and the next gives the separator plus 1. The counters only grow, so
            // a name is never reissued while channelIndexes is kept.
            return name + SsprjManagerConstants.UID_Seperator + channelIndexes[name].ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Save the shape from diagram
        /// </summary>
        /// <param name="shapeUid"><see cref="string.Empty"/> for Set Shape, Otherwise, Shape UID</param>
        /// <param name="savePath">Where to save</param>
        public void SaveShape(string shapeUid, string savePath)
        {
            string path = Path.GetFullPath(savePath);
            // An empty shapeUid selects the set shape, as the parameter documentation states.
            IShapeModel shape = this.GetShape(shapeUid) as IShapeModel;
            string contents = JsonConvert.SerializeObject(shape, this.jsonSettings);

            File.WriteAllText(path, contents);
        }

        /// <summary>
        /// Save the channel from diagram
        /// </summary>
        /// <param name="channelUid"><see cref="string.Empty"/> for Set Shape, Otherwise, Shape UID</param>
        /// <param name="savePath">Where to save</param>
        public void SaveChannel(string channelUid, string savePath)
        {
            string path = Path.GetFullPath(savePath);
            IChannelModel shape = this.GetChannel(channelUid);
            string contents = JsonConvert.SerializeObject(shape, this.jsonSettings);

            File.WriteAllText(path, contents);
        }

        /// <summary>
        /// Get a shape that has been saved
        /// </summary>
        /// <param name="savedPath">Where to read from</param>
        public IShapeModel GetSavedShape(string savedPath)
        {
            // A null or empty path returns null without touching the file system.
            return string.IsNullOrEmpty(savedPath) ? null : JsonConvert.DeserializeObject<ShapeModel>(File.ReadAllText(Path.GetFullPath(savedPath)), this.jsonSettings);
        }

        /// <summary>
        /// Get a channel that has been saved
        /// </summary>
        /// <param name="savedPath">Where to read from</param>
        public IChannelModel GetSavedChannel(string savedPath)
        {
            return string.IsNullOrEmpty(savedPath) ? null : JsonConvert.DeserializeObject<ChannelModel>(File.ReadAllText(Path.GetFullPath(savedPath)), this.jsonSettings);
        }

        /// <summary>
        /// Update the shape UID
        /// </summary>
        /// <param name="shape">shape model</param>
        /// <returns>updated shape model</returns>
        public IShapeModel UpdateShapeUid(IShapeModel shape)
        {
            // create new unique id
            string name = shape.Uid.Split('_').First();
            (shape as ShapeModel).Uid = HelperGetUniqueName(name);
            return shape;
        }

        /// <summary>
        /// Update link UID
        /// </summary>
        /// <param name="link">link model</param>
        /// <param name="sourceUid">optional new source uid</param>
        /// <param name="targetUid">optional new target uid</param>
        /// <param name="linkUid">optional new link uid</param>
        /// <param name="sourcePinName">optional new source pin name</param>
        /// <param name="targetPinName">optional new target pin name</param>
        public ILinkModel UpdateLinkUid(ILinkModel link, string sourceUid, string targetUid, string linkUid, string sourcePinName = null, string targetPinName = null)
        {
            // Null or empty arguments leave the matching field unchanged, so an existing value
            // cannot be cleared through this method.
            if (!string.IsNullOrEmpty(sourceUid))
            {
                (link as LinkModel).SourceUid = sourceUid;
            }
            if (!string.IsNullOrEmpty(targetUid))
            {
                (link as LinkModel).TargetUid = targetUid;
            }
            if (!string.IsNullOrEmpty(linkUid))
            {
                (link as LinkModel).Uid = linkUid;
            }
            if (!string.IsNullOrEmpty(sourcePinName))
            {
                (link as LinkModel).SourcePinName = sourcePinName;
            }
            if (!string.IsNullOrEmpty(targetPinName))
            {
                (link as LinkModel).TargetPinName = targetPinName;
            }
            return link;
        }

        /// <summary>
        /// Update channel UID
        /// </summary>
        /// <param name="channel">channel model</param>
        /// <param name="chUid">new channel model uid</param>
        public IChannelModel UpdateChannelUid(IChannelModel channel, string chUid)
        {
            if (channel != null)
            {
                (channel as ChannelModel).Uid = chUid;
            }
            return channel;
        }

        /// <summary>
        /// Combined the shape, link and channel and save it to the target shape 
        /// </summary>
        /// <param name="parentShape">Target shape to copy the linkes and channel to</param>
        /// <param name="link">Link model/can be null</param>
        /// <param name="channel">Channel model/can be null</param>
        /// <returns>Model validation <see cref="AdiError"/></returns>
        public AdiError AddShapeLinkChannel(IShapeModel parentShape, ILinkModel link, IChannelModel channel)
        {
            AdiError error = new AdiError();
            // A null parent is reported in the returned error rather than thrown. A null link or
            // channel is simply skipped.
            if (parentShape == null)
            {
                error.AddError(DefinitionStrings.ErrorCopyShape, DefinitionStrings.ErrorNoShapeData);
                return error;
            }
            if (link != null)
            {
                (parentShape as ShapeModel).WriteableLinks.Add(link as LinkModel);
            }
            if (channel != null)
            {
                (parentShape as ShapeModel).WritableChannels.Add(channel as ChannelModel);
            }
            return error;
        }

        #endregion Public methods

        #region Private methods
        /// <summary>
        /// Returns the Base64 of the UTF-8 bytes, cut from the front so that baseDirectory.Length
        /// plus the result never exceeds 200. For example, with a 150-character baseDirectory and a
        /// 72-character encoding, the first 22 characters are dropped, leaving 50. The kept tail is
        /// no longer guaranteed to be unique or decodable.
        /// </summary>
        private string EncodeKey(string propertyValue)
        {
            int bufferLength = baseDirectory.Length;
            string metric = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(propertyValue));
            if (bufferLength + metric.Length > 200)
            {
                return metric.Substring((bufferLength + metric.Length) - 200);
            }
            return metric;
        }

        private void CollectPluginTypes(string uId, IDictionary<string, string> parentDictionary)
        {
            if (this.Project != null)
            {
                if (!string.IsNullOrEmpty(uId))
                {
                    IPlugin plugin = _pluginManager.GetPluginInstance(uId);
                    if ((plugin is IProcessor) || (plugin is ICodec))
                    {
                        // Dictionary.Add throws if the same plugin type appears twice in the
                        // hierarchy, for example when two transceivers of one type are linked by
                        // Control or Digital links.
                        parentDictionary.Add(_pluginManager.GetPluginType(plugin), uId);

                        var parentShape = this.GetParentShape(uId);
                        // Only Control and Digital links touching this uid in either direction are
                        // followed. The plugin at the other end is recorded only if it is an
                        // ITransceiver.
                        foreach (var link in parentShape.GetLinks())
                        {
                            if (link.SourceUid == uId && ((link.LinkType == EPinType.Control.ToString())
                                || (link.LinkType == EPinType.Digital.ToString())))
                            {
                                var transceiver = _pluginManager.GetPluginInstance(link.TargetUid);
                                if (transceiver is ITransceiver)
                                {
                                    parentDictionary.Add(_pluginManager.GetPluginType(transceiver), link.TargetUid);
                                }
                            }
                            else if (link.TargetUid == uId && ((link.LinkType == EPinType.Control.ToString())
                                || (link.LinkType == EPinType.Digital.ToString())))
                            {
                                var transceiver = _pluginManager.GetPluginInstance(link.SourceUid);
                                if (transceiver is ITransceiver)
                                {
                                    parentDictionary.Add(_pluginManager.GetPluginType(transceiver), link.SourceUid);
                                }
                            }
                        }
                    }
                    else if (plugin is IPlatform)
                    {
                        parentDictionary.Add(_pluginManager.GetPluginType(plugin), uId);
                    }

                    // After recording this level, the method recurses into the parent shape until
                    // GetParentShape returns null. The result therefore holds entries from the
                    // given uid up to the outermost owner.
                    var shape = this.GetParentShape(uId);
                    if (shape != null)
                    {
                        CollectPluginTypes(shape.Uid, parentDictionary);
                    }
                }
            }
        }

        private ShapeModel CreateShape2(string label, IDiagramPlugin shapePlugin, string interfaceType, Position position)
        {
            string pluginName = PluginHelper.RegisterName(shapePlugin);
            // The text before the first underscore, after its last dot, becomes the uid base, so
            // "A.B.Gain_1" gives "Gain".
            string uId = pluginName.Split('_').First().Split('.').Last();

            ShapeModel shape = new ShapeModel()
            {
                Uid = HelperGetUniqueName(uId),
                Name = label,
                PluginName = pluginName,
                InterfaceType = interfaceType,
                Position = position,
                Size = new Size(1, 1)
            };

            // special case for custom shape
            if (uId == PluginConstants.CustomPluginType)
            {
                shape.Label = shape.Uid.Replace(Constants.PluginConstants.CustomPluginType, Constants.PluginConstants.CustomPluginDefaultName);
            }
            else
            {
                shape.Label = shape.Uid;
            }

            foreach (var property in shapePlugin.PluginProperties)
            {
                (shape.WritableProperties as Dictionary<string, object>).Add(property.Name, property.Value);
            }
            // The result of validation is discarded, so an invalid shape is still returned.
            shape.Validate(string.Empty);

            return shape;
        }

        private AdiError AddShapeToParent(BaseShapeModel destination, ShapeModel shape)
        {
            destination.WritableShapes.Add(shape);
            // Returns the validation result for the whole project, not only for the added shape.
            return ssprjModel.Validate(string.Empty);
        }
        #endregion
    }
}
