using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;

using DortaTor.Components;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DortaTor.Components.SsprjManagerInternals
{
    /// <summary>
    /// This is the main interface to the ssprj file
    /// </summary>
    public partial class SsprjManager : ISsprjManager
    {
        #region VARIABLES

        /// <summary>
        /// Instance of the dom
        /// </summary>
        private SsprjModel ssprjModel;

        /// <summary>
        /// Index counters for the unique names
        /// </summary>
        private Dictionary<string, int> channelIndexes;

        /// <summary>
        /// instance of the plugin manager
        /// </summary>
        private readonly IPluginManager _pluginManager;

        // Size of the canvas
        private readonly double canvasWidth = 1920;
        private readonly double canvasHeight = 1080;

        /// <summary>
        /// Serialization settings; the binder reads back only the project's own types
        /// </summary>
        private readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings()
        {
            TypeNameHandling = TypeNameHandling.Auto,
            SerializationBinder = new ProjectTypeBinder(),
            Formatting = Formatting.Indented
        };

        /// <summary>
        /// The archive location for the restore files
        /// </summary>
        private string baseDirectory;

        /// <summary>
        /// The current file path
        /// </summary>
        private string currentFilePath;
        #endregion

        #region EVENTS
        /// <summary>
        /// This event is raised when the project changes e.g.: an open template is now selected
        /// </summary>
        public event EventHandler ProjectChangedEvent;

        /// <summary>
        /// This event is raised when a non binary change to the shape has been made
        /// </summary>
        public event EventHandler<ShapeModifiedEventArgs> ShapeModifiedEvent;

        /// <summary>
        /// This event is raised when an error is encountered and needs to be sent to the output window
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;
        #endregion
        #region PROPERTIES
        /// <summary>
        /// Allows for getting access to the dom
        /// </summary>
        public ISsprjModel Project
        {
            get
            {
                return this.ssprjModel;
            }
        }

        /// <summary>
        /// Used for storing state for close, true means there have been changes, so file needs to be saved
        /// </summary>
        public bool IsModified
        {
            get
            {
                return this.modified;
            }

            private set
            {
                this.modified = value;
            }
        }
        private bool modified;

        /// <summary>
        /// Used for storing state for close, true means there have been binary changes, so file needs to be compiled
        /// </summary>
        public bool IsBinaryModified
        {
            get
            {
                return this.binaryModified;
            }

            private set
            {
                this.binaryModified = value;
            }
        }
        private bool binaryModified;
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pluginManager">plugin manager used for system creating plugins</param>
        public SsprjManager(IPluginManager pluginManager)
        {
            // this empty dictionary prevents an exception from being thrown
            // when getting a set of strings, when there are none yet
            this.channelIndexes = new Dictionary<string, int>();

            // the folder for the restore files
            this.baseDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RestoreFiles");

            // save the plugin manager locally
            _pluginManager = pluginManager;
        }
        #endregion
        #region GENERICMETHODS
        /// <summary>
        /// Tells the observers of ProjectChangedEvent that the project was replaced or reloaded.
        /// </summary>
        private void IssueProjectChangedEvent()
        {
            ProjectChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called after an open; this part keeps no migration cache of its own, the observers
        /// rebuild theirs on the ProjectChangedEvent that follows.
        /// </summary>
        private void ToggleMigrateCaches()
        {
        }

        /// <summary>
        /// Creates a new dom 
        /// </summary>
        public AdiError NewDom(string name)
        {
            // check the project name
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            // reset the shapes
            this.ssprjModel = new SsprjModel()
            {
                Name = name,

                // set the default size of the diagram
                Diagram = new SystemShapeModel()
                {
                    Uid = HelperGetUniqueName("System"),
                    CanvasSize = new Size(canvasWidth, canvasHeight)
                }
            };

            // set the project change event
            IssueProjectChangedEvent();

            this.currentFilePath = string.Empty;
            // clear the unique names    
            channelIndexes.Clear();

            // the project is not set as modified
            this.IsModified = false;
            this.IsBinaryModified = false;

            // returning no validation errors
            return new AdiError();
        }

        /// <summary>
        /// This routine opens a new ssprj and replaces the dom with the file
        /// </summary>
        /// <param name="filePath">file to open</param>
        /// <param name="restorePath"> The optional restore path.</param>
        /// <returns>the validation result</returns>
        public AdiError OpenDom(string filePath, string restorePath = null)
        {
            // create a return data element
            AdiError retData = new AdiError();

            // validate the file path
            ValidateFilePath(filePath);

            try
            {
                // open the dom  
                if (string.IsNullOrEmpty(restorePath))
                {
                    restorePath = filePath;
                }

                // get the access to the file
                string fileText = File.ReadAllText(Path.GetFullPath(restorePath));

                // convert the text to sysdef
                this.ssprjModel = JsonConvert.DeserializeObject<SsprjModel>(fileText, this.jsonSettings) ?? throw new JsonSerializationException("Blank file");
                this.ssprjModel.Name = Path.GetFileNameWithoutExtension(filePath);

                // check if the file name contains the the resource filePath
                if (this.ssprjModel.Name.Contains('$'))
                {
                    this.ssprjModel.Name = this.ssprjModel.Name.Split('$').Last();
                }

                // restore the encapsulated shapes
                DecryptEncapsulatedShapes(this.ssprjModel.Diagram as BaseShapeModel);

                // this will call all observers that there is a new project
                IssueProjectChangedEvent();

                // remember the file path
                currentFilePath = filePath;

                // validate the data
                retData = ssprjModel.Validate("");
            }
            catch (Exception e) when (e is ArgumentException ||
                                      e is SecurityException ||
                                      e is ArgumentNullException ||
                                      e is System.NotSupportedException ||
                                      e is PathTooLongException ||
                                      e is DirectoryNotFoundException ||
                                      e is UnauthorizedAccessException ||
                                      e is FileNotFoundException ||
                                      e is JsonSerializationException ||
                                      e is JsonReaderException ||
                                      e is IOException)
            {
                retData.AddError(filePath, "Not an XML or blank file");
            }

            // check if there are no errors
            if (retData.Errors.Count == 0)
            {
                // clear the unique names    
                channelIndexes.Clear();

                // tell several pieces of the software that they need to rebuild caches
                ToggleMigrateCaches();

                // the project is not set as modified
                this.IsModified = false;
                this.IsBinaryModified = false;

                // this will call all observers that there is a new project
                IssueProjectChangedEvent();
            }
            // return the retdata
            return retData;
        }

        /// <summary>
        /// Restores the dom.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>AdiError.</returns>
        public AdiError RestoreDom(string filePath)
        {
            string locationToCheck = Path.Combine(baseDirectory, this.EncodeKey(filePath) + "_restore.ssprj");
            return this.OpenDom(filePath, locationToCheck);
        }

        /// <summary>
        /// Checks whether a restore file exists.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>true if a restore file exists.</returns>
        public bool CheckFileRestore(string filePath)
        {
            return this.ConfigFileExists(filePath);
        }

        /// <summary>
        /// Saves the dom.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>AdiError.</returns>
        /// <exception cref="InvalidOperationException">There is no project.</exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public AdiError SaveDom(string filePath)
        {
            // create a return data element
            AdiError retData = new AdiError();

            // check if there is a project
            if (ssprjModel == null)
            {
                throw new InvalidOperationException(Res.IDS_Error_Null_Project);
            }

            // check the file path for null
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }

            // check that that the file contains .ssprj in the final file path
            if (!filePath.Contains("ssprj"))
            {
                throw new ArgumentOutOfRangeException("filePath", "");
            }

            // check for errors during the validate
            retData = this.ssprjModel.Validate("");

            // check for errors during the validate
            if (retData.Errors.Count == 0)
            {
                // do the file save
                try
                {
                    string fullPath = Path.GetFullPath(filePath);
                    this.ssprjModel.Name = Path.GetFileNameWithoutExtension(fullPath);

                    // tell the observers that the project changed
                    IssueProjectChangedEvent();

                    // serialize the system document and convert to json
                    this.SaveToFile(fullPath);

                    // save the system def
                    currentFilePath = fullPath;

                    // Assert that the state is clean
                    IsModified = false;
                }
                catch (UnauthorizedAccessException e)
                {
                    // Log messaged to output window
                    MessageEventArgs message = new MessageEventArgs(string.Empty);
                    message.Messages.Add(new Message(e.Message, EMessageType.Error));
                    OutputMessagesEvent?.Invoke(this, message);

                    // Return with error
                    retData.AddError(Path.GetFileName(filePath), "Couldn't access the file. Please reopen the project and save again.");
                }
                catch (Exception e) when (e is ArgumentException ||
                                          e is SecurityException ||
                                          e is ArgumentNullException ||
                                          e is System.NotSupportedException ||
                                          e is PathTooLongException ||
                                          e is DirectoryNotFoundException ||
                                          e is UnauthorizedAccessException ||
                                          e is IOException ||
                                          e is JsonSerializationException)
                {
                    throw new ArgumentException(e.Message, "filePath");
                }
            }

            return retData;
        }

        /// <summary>
        /// Creates the automatic restore point.
        /// </summary>
        /// <returns>AdiError.</returns>
        public AdiError CreateRestorePoint()
        {
            string currentDirectory = currentFilePath;
            if (string.IsNullOrEmpty(currentFilePath))
            {
                currentDirectory = Directory.GetCurrentDirectory();
            }

            AdiError retData = ssprjModel.Validate("");
            if (retData.Errors.Count == 0)
            {
                this.SaveToFile(Path.Combine(baseDirectory, this.EncodeKey(currentDirectory) + "_restore.ssprj"));
            }

            return retData;
        }

        /// <summary>
        /// Closes the project.
        /// </summary>
        /// <returns>ADIErrorData.</returns>
        public AdiError CloseProject()
        {
            AdiError retData = new AdiError();

            if (this.ssprjModel != null)
            {
                // clear the project
                this.ssprjModel = null;
                this.currentFilePath = string.Empty;
                this.IsModified = false;

                // close the project
                this.IssueProjectChangedEvent();
            }
            else
            {
                retData.AddError("There is nothing to close.", "Please open a project to close.");
            }
            return retData;
        }

        /// <summary>
        /// This routine creates a shape 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="plugin"></param>
        /// <param name="interfaceType"></param>
        /// <param name="position"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public IShapeModel CreateShape(string name, IDiagramPlugin plugin, 
            string interfaceType, Position position, IBaseShapeModel parent)
        {
            // check if there is no project
            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Res.IDS_Error_Null_Project);
            }
            if (plugin == null)
            {
                throw new ArgumentNullException(nameof(plugin));
            }
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }
            if (string.IsNullOrEmpty(interfaceType))
            {
                throw new ArgumentNullException(nameof(interfaceType));
            }

            // check if the parent belongs to the diagram of the ssprj
            if (!this.IsAncestorOrSelf(this.ssprjModel.Diagram as BaseShapeModel, parent as BaseShapeModel))
            {
                throw new ArgumentException("Parent shape is not root shape of ssprj.", nameof(parent));
            }
            this.ssprjModel.Validate("");
            return this.CreateShape2(name, plugin, interfaceType, position);
        }

        /// <summary>
        /// This routine creates a shape 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="plugin"></param>
        /// <param name="interfaceType"></param>
        /// <param name="position"></param>
        /// <param name="parent"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public IShapeModel CreateShape(string name, IDiagramPlugin plugin,
            string interfaceType, Size size, Position position, IBaseShapeModel parent)
        {
            // create the shape via the normal route
            ShapeModel shape = this.CreateShape(name, plugin, interfaceType, position, parent) as ShapeModel;

            // add the size to the shape
            shape.Size = new Size(size.Width, size.Height);

            // this is the shape we are trying to create
            return shape;
        }
        /// <summary>
        /// This routine adds a shape to the ssprj hierarcy
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="shape"></param>
        public AdiError AddShape(IBaseShapeModel parent, IShapeModel shape)
        {
            // attempt to add the shape
            AdiError result = this.AddShapeToParent(parent as BaseShapeModel, shape as ShapeModel);

            // check if the result is valid
            if (result != null && 
                result.Errors.Count == 0)
            { 
                // the project is now modified
                this.IsModified = true;
                this.IsBinaryModified = true;
            }

            // return the result of the attempt    
            return result;
        }

        /// <summary>
        /// This routine removes a shape from a parent
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="shape"></param>
        public AdiError RemoveShape(IBaseShapeModel parent, IShapeModel shape)
        {
            // create the return data
            AdiError retData = new AdiError();

            // check if there are the parent elements
            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Res.IDS_Error_Null_Project);
            }
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }
            if (shape == null)
            {
                throw new ArgumentNullException(nameof(shape));
            }
            if (parent != null && shape != null)
            {
                if (!parent.GetShapes().Contains(shape))
                {
                    throw new InvalidOperationException(Res.IDS_Error_Parent_Has_No_Children);
                }
            }
            // remove the shape from the ssprj
            (parent as BaseShapeModel).WritableShapes.Remove(shape as ShapeModel);

            // the project is now modified
            this.IsModified = true;
            this.IsBinaryModified = true;

            // return the data
            return retData;
        }


        /// <summary>
        /// Updates the plugin version.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="newPlugin">The new plugin.</param>
        /// <returns>ADIErrorData.</returns>
        /// <exception cref="ArgumentNullException">shape - Shape to update cannot be null</exception>
        public AdiError UpdatePluginVersion(IShapeModel shape, IPlugin newPlugin)
        {
            AdiError retData = new AdiError();

            // check if the system def is valid
            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Res.IDS_Error_Null_Project);
            }
            if (shape == null)
            {
                throw new ArgumentNullException("shape");
            }
            // cast the shape down
            ShapeModel ssprjShape = shape as ShapeModel;

            // check if the plugin names for current sapce and old space are different 
            if (ssprjShape.PluginName != PluginHelper.RegisterName(newPlugin))
            {
                ssprjShape.PluginName = PluginHelper.RegisterName(newPlugin);
                foreach (var property in newPlugin.PluginProperties)
                {
                    if (ssprjShape.WritableProperties.ContainsKey(property.Name) == false)
                    {
                        ssprjShape.WritableProperties.Add(property.Name, property.Value);
                    }
                }
                // the project is now modified
                this.IsModified = true;
                this.IsBinaryModified = true;
            }
            else
            {
                retData.AddError("shape", "");
            }

            // give the return data
            return retData;
        }

        /// <summary>
        /// Updates the plugin version channel.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="newPlugin">The new plugin.</param>
        /// <returns>ADIErrorData.</returns>
        public AdiError UpdatePluginVersionChannel(IChannelModel channel, IPlugin newPlugin)
        {
            AdiError retData = new AdiError();

            // check if the system def is valid
            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Res.IDS_Error_Null_Project);
            }
            if (channel == null)
            {
                throw new ArgumentNullException("channel");
            }

            // Handle Chain Update
            if (channel.InterfaceType.Split('.').Last() == typeof(IChain).Name)
            {
                retData = this.UpdateChannelPlugin(channel, newPlugin);
            }
            // Handle Channel Update
            else if (channel.InterfaceType.Split('.').Last() == typeof(IChannel).Name)
            {
                retData = this.UpdateCommChannelPlugin(channel, newPlugin);

            }

            return retData;
        }

        /// <summary>
        /// Creates the add connection data.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="sourcePinName">Name of the source pin.</param>
        /// <param name="target">The target.</param>
        /// <param name="targetPinName">Name of the target pin.</param>
        /// <param name="sourcePinType">Type of the source pin.</param>
        /// <param name="channelPlugin"></param>
        /// <param name="networkRetData">ReturnData from NetworkQuery</param>
        /// <param name="parent">The parent.</param>
        /// <param name="channel">The channel.</param>
        /// <param name="link">The link.</param>
        /// <param name="network">The network.</param>
        /// <param name="chain">The chain.</param>
        /// <param name="points">The points.</param>
        public void CreateAddConnectionData(IShapeModel source, string sourcePinName, IShapeModel target, string targetPinName, string sourcePinType,
            IPlugin channelPlugin, NetworkReturnData networkRetData,
            out IBaseShapeModel parent, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain, IList<Position> points)
        {
            string netork = null;

            // check if the pins do not have interfaces because they will not be able to add it
            // Check if they are not Input or Output pins this gives Bad Parameters
            this.ValidateConnectionArguments(source, sourcePinName, target, targetPinName, sourcePinType);

            // get the parent 
            parent = this.FindContainingShape(source as ShapeModel, target as ShapeModel);

            // create a channel
            channel = this.GetOrCreateChannel(source, sourcePinType, channelPlugin, parent as BaseShapeModel, networkRetData);

            // create a link
            link = this.CreateLink(source, sourcePinName, target, targetPinName, sourcePinType, points);

            if (channelPlugin is IChannel && 
                !string.IsNullOrEmpty((channelPlugin as IChannel).NetworkReference))
            {
                netork = (channelPlugin as IChannel).NetworkReference;
            }
            if (channel.InterfaceType == typeof(IChannel).ToString() &&
                !string.IsNullOrEmpty(netork))
            {
                // create a network
                network = this.CreateNetwork(channelPlugin, channel);

                // create chain
                chain = this.GetOrCreateChain(channel, link, networkRetData);
            }
            else
            {
                network = null;
                chain = null;
            }
        }
        #endregion

        /// <summary>
        /// Resolves a "$type" name only to a DortaTor type, a primitive or string, or an array or
        /// System.Collections generic of those; any other name fails the read.
        /// </summary>
        private sealed class ProjectTypeBinder : DefaultSerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = base.BindToType(assemblyName, typeName);
                if (!IsProjectType(type))
                {
                    throw new JsonSerializationException("Type '" + typeName + "' is not allowed in a project file.");
                }
                return type;
            }

            private static bool IsProjectType(Type type)
            {
                if (type.IsArray)
                {
                    return IsProjectType(type.GetElementType());
                }
                if (type.IsGenericType && !type.IsGenericTypeDefinition)
                {
                    Type definition = type.GetGenericTypeDefinition();
                    return (IsProjectType(definition) || (definition.Namespace ?? string.Empty).StartsWith("System.Collections", StringComparison.Ordinal)) &&
                           type.GetGenericArguments().All(IsProjectType);
                }
                return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) ||
                       (type.Namespace ?? string.Empty).StartsWith("DortaTor.", StringComparison.Ordinal);
            }
        }
    }
}
