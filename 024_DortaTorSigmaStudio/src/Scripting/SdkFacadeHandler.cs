namespace DortaTor.SigmaStudio.Scripting
{
    using DortaTor.Components.Sdk;
    using DortaTor.Components.ComponentManager;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// SdkFacade Handler class
    /// </summary>
    public class SdkFacadeHandler : SdkScripting, SdkScripting.ISync
    {
        /// <summary>
        /// The SdkFacade instance
        /// </summary>
        private ISdkFacade sdkfacade;

        /// <summary>
        /// The plugin manager.
        /// </summary>
        private DortaTor.TypeDefinitions.Components.IPluginManager pluginManager;
        
        /// <summary>
        /// The JSON Serializer settings
        /// </summary>
        private readonly JsonSerializerSettings jsonSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="SdkFacadeHandler"/> class
        /// </summary>
        public SdkFacadeHandler()
        {
            // Initialize JSON Serializer settings
            this.jsonSettings = new JsonSerializerSettings()
            {
                TypeNameHandling = TypeNameHandling.Auto,
                Formatting = Formatting.Indented
            };

            // Both services are resolved once at construction; every call on this handler shares
            // the same facade and plugin manager.
            this.sdkfacade = ManagerInstance.Instance.Create<ISdkFacade>();
            this.pluginManager = ManagerInstance.Instance.Create<DortaTor.TypeDefinitions.Components.IPluginManager>();
        }

        /// <summary>
        /// Creates project in SSP UI with the given project name
        /// </summary>
        /// <param name="projectName">project name</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult CreateNewProject(string projectName)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }
            
            AdiError response = new AdiError();
            
            try
            {
                response = this.sdkfacade.CreateNewProject(projectName);
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            // If the facade throws, FormatException rethrows, so this check only ever sees a real
            // facade response.
            if (response.Errors.Count() > 0)
            {
                SSPResultMSG = ErrorHandling(response);
                result = false;
            }
            else
            {
                SSPResultMSG.Add(SRT + " Title : " + projectName + " project Created Successfully. ");
                // A new diagram without top-level shapes gives an empty root id.
                SSPResultMSG.Add(" Root Ids : " + sdkfacade.Project.Diagram.GetShapes().FirstOrDefault()?.Uid + " And Diagram Forms Root Uid " + sdkfacade.Project.Diagram.Uid);
                result = true;
            }
			
            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

       /// <summary>
        /// Adds a new shape in SSP UI as one of the child of a given parent node
        /// </summary>
        /// <param name="parentUid">parentUid of the shape node to be added</param>
        /// <param name="shapeFullName">type of the shape</param>
        /// <param name="newPosition">new shape position</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult AddShape(string parentUid, string shapeFullName, Position newPosition)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            var shapeType = LookupType(shapeFullName);
            // LookupType has already run by this point, so a null name throws before this check is
            // reached. Only an empty string reaches this check, where it is rejected because it
            // maps to no type.
            if (shapeType == null || string.IsNullOrEmpty(shapeFullName))
            {                
                SSPResultMSG.Add("Invalid Element ");
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }
            
            // The plugin is created before its type is checked. If the created plugin is not an
            // IDiagramPlugin, pluginShape is null and the element is rejected as invalid.
            var pluginShape = this.pluginManager.Create(shapeType, shapeFullName) as IDiagramPlugin;
            if (pluginShape == null)
            {
                SSPResultMSG.Add("Invalid Element ");
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            var parentShape = this.sdkfacade.GetShape(parentUid);
            // A zero in either coordinate is treated as "no position given", and both coordinates
            // are replaced. A requested X of 500 with Y of 0 therefore lands at (1000, 400).
            if (newPosition.X == 0 || newPosition.Y == 0)
            {
                newPosition.X = 1000;
                newPosition.Y = 400;
            }

            // Shapes added through scripting are marked removable so RemoveShape can later delete
            // them.
            pluginShape.IsRemovable = true;            
            var shape = this.sdkfacade.CreateShape(pluginShape.Caption, pluginShape, shapeType.ToString(), new DortaTor.TypeDefinitions.Position((int)newPosition.X, (int)newPosition.Y), parentShape);

            // The facade may return null or a shape without a uid; either case is treated as a
            // creation failure, before the shape is added to its parent.
            if (string.IsNullOrEmpty(shape?.Uid ?? string.Empty))
            {               
                SSPResultMSG.Add("Could not create desired shape");
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            try
            {
                var response = this.sdkfacade.AddShape(parentShape, shape, false);

                if (response.Errors.Count == 0)
                {
                    SSPResultMSG.Add(SRT + " Shape created Successfully Under Root Parent ID : " + shape.Uid);

                    //// Check if any child shape exists
                    if (shape.GetShapes().Any())
                    {
                        List<string> listofCreatedShape = new List<string>();
                        listofCreatedShape = this.GetAllChildUidsRecursively(shape, listofCreatedShape);
                        SSPResultMSG.Add("Child Shape Elements Added for the Shape ID :");
                        foreach (var createdShape in listofCreatedShape)
                        {
                            SSPResultMSG.Add(createdShape);
                        }
                    }

                    result = true;
                }
                else
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Saves the given project in SSP UI
        /// </summary>
        /// <param name="filePath">File path with file name and extenstion</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult SaveProject(string filePath)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            try
            {
                var results = this.sdkfacade.SaveProject(filePath);
                if (results.Errors.Count() > 0)
                {
                    SSPResultMSG = ErrorHandling(results);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Project Saved Successfully ");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }
			
             SRT.IsSuccess = result;
             SRT.Message = SSPResultMSG;
             return SRT;
        }

        /// <summary>
        /// Opens an existing project in SSP UI
        /// </summary>
        /// <param name="filePath">File path with file name and extenstion</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult OpenExistingProject(string filePath)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            AdiError message = new AdiError();
            
            try
            {
                message = this.sdkfacade.OpenExistingProject(filePath, false);
                
                if (message.Errors.Count > 0)
                {
                    SSPResultMSG = ErrorHandling(message);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Open Project Successful");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }
			
            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Gets all child unique Ids of parent element
        /// </summary>
        /// <param name="parentNode">parent element</param>
        /// <param name="allChildNodes"> List of Child elements</param>
        /// <returns>list of child element ids</returns>
        private List<string> GetAllChildUidsRecursively(IShapeModel parentNode, List<string> allChildNodes)
        {
            foreach (var item in parentNode.GetShapes())
            {
                allChildNodes = this.GetAllChildNodesRecursively(item, allChildNodes);
            }

            return allChildNodes;
        }

        /// <summary>
        /// Gets all the child Ids of given parent
        /// </summary>
        /// <param name="parentNode">parent Node</param>
        /// <param name="allChildNodes">List of child Ids</param>
        /// <returns>List of child Ids</returns>
        private List<string> GetAllChildNodesRecursively(IShapeModel parentNode, List<string> allChildNodes)
        {
            // Adds the node before its children, so ids come out in depth-first pre-order. The
            // starting shape itself is excluded by GetAllChildUidsRecursively.
            allChildNodes.Add(parentNode.Uid);
            foreach (var item in parentNode.GetShapes())
            {
                allChildNodes = this.GetAllChildNodesRecursively(item, allChildNodes);
            }

            return allChildNodes;
        }

        /// <summary>
        /// Adds new connection between given source and target shapes
        /// </summary>
        /// <param name="parentUid">parent of source and target shapes</param>
        /// <param name="channelFullName">type of channel (CommunicationChannel,Amplifier,etc...)</param>
        /// <param name="sourceUid">source shape Id</param>
        /// <param name="targetUid">target shape Id</param>
        /// <param name="sourcePinType">type of pin like Input,Ouput, etc</param>
        /// <param name="targetPinType">type of pin like Input, Output, etc.</param>
        /// <param name="sourcePinName">name of source pin</param>
        /// <param name="targetPinName">name of target pin</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult AddConnection(string parentUid, string channelFullName, string sourceUid, string targetUid, string sourcePinType, string targetPinType, string sourcePinName, string targetPinName)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            AdiError response = new AdiError();
            
            try
            {
                var sourceShape = this.sdkfacade.GetShape(sourceUid) as IShapeModel;
                var targetShape = this.sdkfacade.GetShape(targetUid) as IShapeModel;

                IPlugin channelPlugin;
                // Communication-channel sources need an ICommChannel plugin, and all other sources
                // use IChannel. The choice is driven by the source shape only.
                if (sourceShape.InterfaceType == typeof(ICommunicationChannelModel).ToString() || sourceShape.InterfaceType == typeof(ICommChannel).ToString())
                {
                    channelPlugin = this.pluginManager.Create<ICommChannel>(channelFullName);
                }
                else
                {
                    channelPlugin = this.pluginManager.Create<IChannel>(channelFullName);
                }

                IList<DortaTor.TypeDefinitions.Position> guidedConnection = new List<DortaTor.TypeDefinitions.Position>();
                // guidedConnection is empty, so the facade routes the connection itself. The out
                // values must all be passed to AddConnection unchanged.
                this.sdkfacade.CreateAddConnectionData(sourceShape, sourcePinName, targetShape, targetPinName, sourcePinType, channelPlugin, out IBaseShapeModel parent, out IChannelModel channel, out ILinkModel link, out INetworkModel source, out IChainModel target, guidedConnection);
                response = this.sdkfacade.AddConnection(parent, channel, link, source, target);
               
                if (response.Errors.Count > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    // Runs only after AddConnection has succeeded, so failed connections leave no
                    // follow-up state.
                    this.sdkfacade.HandleNewConnection(parent, channel, link);
                    SSPResultMSG.Add("Connection Between Source Shape and Target Shape Successful. ");
                    SSPResultMSG.Add("Channel Created with Id " + channel.Uid);
                    SSPResultMSG.Add("Link Created with Id " + link.Uid);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.Message = SSPResultMSG;
            SRT.IsSuccess = result;
            return SRT;
        }

        /// <summary>
        /// Gets all Plugins based on the given Interface
        /// </summary>
        /// <param name="interfaceType">Interface Type</param>
        /// <returns>list of Plugins under given Interface</returns>
        public List<string> GetAllPlugins(string interfaceType)
        {
            if (!CheckLicence())
            {
                return this.ExpireLicMsg();
            }

            var necessaryType = LookupType(interfaceType);
            List<string> pluginsList = new List<string>();
            if (necessaryType == null)
            {
                pluginsList.Add("Invalid Element ");
                return pluginsList;
            }

            try
            {
                var plugins = this.sdkfacade.CreateAllPlugins(necessaryType);
                if (plugins.Count() > 0)
                {
                    foreach (var item in plugins)
                    {
                        pluginsList.Add(PluginHelper.RegisterName(item));
                    }
                }
                else
                {
                    pluginsList.Add("No Elements Found");
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            return pluginsList;
        }

        /// <summary>
        /// Gets the Available Canvas in SSP UI
        /// </summary>
        /// <returns>list of available canvas</returns>
        public List<string> GetAvailableCanvas()
        {
            if (!CheckLicence())
            {
                return this.ExpireLicMsg();
            }

            List<string> availableCanvas = new List<string>();
            ICollection<string> legalCanas = new List<string>();
            try
            {
                // The diagram root is always listed first and counts as a canvas whether or not it
                // is editable, so the "No Elements Found" branch below cannot be reached.
                legalCanas.Add(this.sdkfacade.Project.Diagram.Uid);
                foreach (var item in this.sdkfacade.Project.Diagram.GetShapes())
                {
                    legalCanas = this.AddLegalCanvas(item, legalCanas);
                }

                if (legalCanas.Count() > 0)
                {
                    foreach (var item in legalCanas)
                    {
                        availableCanvas.Add(item);
                    }
                }
                else
                {
                    availableCanvas.Add("No Elements Found");
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            return availableCanvas;
        }

        /// <summary>
        /// Gets the Canvas Elements in canvas
        /// </summary>
        /// <param name="parentUid">Parent Uid</param>
        /// <returns>list of child elements in parent node</returns>
        public List<string> GetCanvasElements(string parentUid)
        {
            if (!CheckLicence())
            {
                return this.ExpireLicMsg();
            }

            IShapeModel parentShape = this.sdkfacade.GetShape(parentUid) as IShapeModel;
            List<string> canvasElements = new List<string>();
            ICollection<string> ElementList = new List<string>();
            try
            {
                if (parentShape.GetShapes().Any())
                {
                    ElementList.Add("\r\n \t Shape Elements : ");
                    foreach (var item in parentShape.GetShapes())
                    {
                        ElementList.Add(item.Uid);
                    }

                    ElementList.Add(" ");
                }

                if (parentShape.GetChannels().Any())
                {
                    ElementList.Add("\r\n \t Channel Elements : ");
                    foreach (var item in parentShape.GetChannels())
                    {
                        ElementList.Add(item.Uid);
                    }

                    ElementList.Add(" ");
                }

                if (parentShape.GetLinks().Any())
                {
                    ElementList.Add("\r\n \t Link Elements : ");
                    foreach (var item in parentShape.GetLinks())
                    {
                        ElementList.Add(item.Uid);
                    }

                    ElementList.Add(" ");
                }

                if (ElementList.Count() > 0)
                {
                    foreach (var item in ElementList)
                    {
                        canvasElements.Add(item);
                    }
                }
                else
                {
                    canvasElements.Add("No Elements Found");
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            return canvasElements;
        }
        
        /// <summary>
        /// Gets the properties of a Element
        /// </summary>
        /// <param name="elementUid">Element Uid</param>
        /// <returns>list of properties</returns>
        public List<string> GetProperties(string elementUid)
        {
            if (!CheckLicence())
            {
                return this.ExpireLicMsg();
            }

            List<string> elementProps = new List<string>();

            // System shapes are excluded before any lookup; the same uid is fetched again below as
            // an IShapeModel.
            if (this.sdkfacade.GetShape(elementUid) as ISystemShapeModel is ISystemShapeModel)
            {
                elementProps.Add("Unable to get the Properties for system Shape Model");
                return elementProps;
            }

            IShapeModel shapeModel = this.sdkfacade.GetShape(elementUid) as IShapeModel;
            IChannelModel channel = this.sdkfacade.GetChannel(elementUid);
            IReadOnlyDictionary<string, object> retProps = new Dictionary<string, object>();
            
            if (shapeModel != null)
            {                
                retProps = shapeModel.GetProperties();
            }
            else if (channel != null)
            {                
                retProps = channel.GetProperties();
            }

            try
            {
                // For interface elements, which are identified by the "Intf" id prefix, a hardware
                // read/write is issued before listing, so properties reflect the device. Unlike
                // the other steps in this method, StartsWith here uses the current culture.
                if (elementUid.StartsWith("Intf", StringComparison.CurrentCulture))
                {
                    ICollection<IParameter> parameters = new System.Collections.ObjectModel.Collection<IParameter>
                    {
                        new NumericParameter
                        {
                            Name = "Address",
                            Value = 1,
                            ModuleId = elementUid,
                            Mode = EPackageMode.MemWrite,
                        },
                    };
                    // SPI interfaces also carry a direct-mode data word at offset 0, so the
                    // address is moved to offset 1 to follow it.
                    if (elementUid.Contains("SPI"))
                    {
                        parameters.Add(new NumericParameter
                        {
                            Name = "Data",
                            Value = 0,
                            ModuleId = elementUid,
                            Offset = 0,
                            Mode = EPackageMode.MemWrite,
                            Group = "Interface",
                            DataFormat = EDataFormat.Integer32,
                        });
                        (parameters.First(t => t.Name == "Address") as NumericParameter).Offset = 1;
                    }

                    this.sdkfacade.ReadWrite(new ReadWriteEventArgs(parameters));
                }

                if (retProps.Count() > 0)
                {                    
                    foreach (var item in retProps)
                    {
                        if ((item.Key != null) && (item.Value != null))
                        {
                            // Strings are listed as-is; every other value is JSON with type names
                            // where needed, so nested objects stay readable and round-trippable.
                            if (item.Value.GetType() == typeof(string))
                            {
                                elementProps.Add(item.Key + " : " + item.Value.ToString());
                            }
                            else
                            {
                                elementProps.Add(item.Key + " : " + JsonConvert.SerializeObject(item.Value, this.jsonSettings));
                            }
                        }
                    }
                }
                else
                {
                    elementProps.Add("Unable to get the Properties for system Shape Model");
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            return elementProps;
        }

        /// <summary>
        /// Removes the shape Element under parent
        /// </summary>
        /// <param name="parentUid">parent Id</param>
        /// <param name="shapeUid">shape Id</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult RemoveShape(string parentUid, string shapeUid)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            AdiError response = new AdiError();
            var parentShape = this.sdkfacade.GetShape(parentUid);
            var shape = this.sdkfacade.GetShape(shapeUid) as IShapeModel;

            try
            {
                List<ILinkModel> links = new List<ILinkModel>();
                // Removal is refused while any link in the parent references the shape as source
                // or target; connections must be removed first with RemoveConnection.
                foreach (var link in parentShape.GetLinks().Where(t => t.SourceUid == shapeUid || t.TargetUid == shapeUid))
                {
                    links.Add(link);
                }

                if (links.Any())
                {
                    result = false;
                    SSPResultMSG.Add("Existing Element couldn't be removed it is connected with an Element");
                    SRT.IsSuccess = result;
                    SRT.Message = SSPResultMSG;
                    return SRT;
                }

                response = this.sdkfacade.RemoveShape(parentShape, shape);

                if (response.Errors.Count > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add(SRT + "Element removed Successfully with UID " + shapeUid + " ");

                    //// Check if any child shape exists
                    if (shape.GetShapes().Any())
                    {
                        List<string> listofDeletedShape = new List<string>();
                        listofDeletedShape = this.GetAllChildUidsRecursively(shape, listofDeletedShape);
                        SSPResultMSG.Add("Child Shape Elements Added for the Shape ID :");
                        foreach (var deletedShape in listofDeletedShape)
                        {
                            SSPResultMSG.Add(deletedShape);
                        }
                    }

                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Removes the channel Element under parent
        /// </summary>
        /// <param name="parentUid">parent Id</param>
        /// <param name="channelUid">channel Id</param>
        /// <param name="linkUid">link Id</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult RemoveConnection(string parentUid, string channelUid, string linkUid)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            AdiError response = new AdiError();
            
            try
            {
                var parentShape = this.sdkfacade.GetShape(parentUid);
                var channel = this.sdkfacade.GetChannel(channelUid);
                var link = this.sdkfacade.GetLink(parentShape, linkUid);
                response = this.sdkfacade.RemoveConnection(parentShape, link);

                if (response.Errors.Count() > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add(SRT + " Channel with Link"+linkUid);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Resizes the Shape Element
        /// </summary>
        /// <param name="shapeUid">shape Id</param>
        /// <param name="newPosition">new position</param>
        /// <param name="newSize">new size</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult ResizeShape(string shapeUid, Position newPosition, Size newSize)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            var shape = this.sdkfacade.GetShape(shapeUid);
            AdiError message = new AdiError();
            
            try
            {
                message = this.sdkfacade.ResizeShape(shape as IShapeModel, new DortaTor.TypeDefinitions.Position((int)newPosition.X, (int)newPosition.Y), new DortaTor.TypeDefinitions.Size(newSize.Width, newSize.Height));

                if (message.Errors.Count() > 0)
                {
                    SSPResultMSG = ErrorHandling(message);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add(SRT + " Shape Resized Successfully With Id " + shapeUid + " ");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Moves the shape in the canvas
        /// </summary>
        /// <param name="shapeUid">Id of the shape to be moved</param>
        /// <param name="newPosition">new position</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult MoveShape(string shapeUid, Position newPosition)
        {
            List<string> SSPResultMSG = new List<string>();
            bool result = false;
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            var shape = this.sdkfacade.GetShape(shapeUid) as IShapeModel;
            AdiError message = new AdiError();
            
            try
            {
                message = this.sdkfacade.MoveShape(shape, new DortaTor.TypeDefinitions.Position((int)newPosition.X, (int)newPosition.Y));
                if (message.Errors.Count > 0)
                {
                    SSPResultMSG = ErrorHandling(message);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add(SRT + " Shape Moved successfully");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }
        
        /// <summary>
        /// Rotates the given shape in Canvas
        /// </summary>
        /// <param name="shapeUid">shape Id</param>
        /// <param name="newPosition">new position</param>
        /// <param name="newAngle">new Angle for rotation</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult RotateShape(string shapeUid, Position newPosition, double newAngle)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            var shape = this.sdkfacade.GetShape(shapeUid);
            AdiError message = new AdiError();
            
            try
            {
                message = this.sdkfacade.RotateShape(shape as IShapeModel, new DortaTor.TypeDefinitions.Position((int)newPosition.X, (int)newPosition.Y), newAngle);

                if (message.Errors.Count() > 0)
                {
                    SSPResultMSG = ErrorHandling(message);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add(SRT + " Shape Rotated successfully with Id " + shapeUid + " ");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Links the Project in the SSP Tool.
        /// </summary>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult Link()
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT=new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            try
            {
                if (this.sdkfacade.Link())
                {
                    SSPResultMSG.Add(SRT + " Project Linked Successfully");
                    result = true;
                }
                else
                {
                    SSPResultMSG.Add("An Error occurred during Linking activity, Project couldn't be Linked");
                    result = false;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// link compile Connect the Project in the SSP Tool.
        /// </summary>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult LinkCompileConnect()
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            try
            {
                // Timer marks this as a non-interactive trigger; the facade's boolean result
                // becomes the reported outcome directly.
                result = this.sdkfacade.LinkCompileConnect(EApplicationEventType.Default, null);
                if (result)
                {
                    SSPResultMSG.Add(SRT + " Project Linked, Compiled, Connected in SSP Successfully");
                }
                else
                {
                    SSPResultMSG.Add("An Error occurred during LCC activity, Project couldn't be Linked, Compiled, Connected");
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// link compile Download the Project in the SSP Tool.
        /// </summary>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult LinkCompileDownload()
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            try
            {
                // The first argument is true and the remaining optional inputs are null, with
                // Timer as the event type, matching the LinkCompileConnect call.
                result = this.sdkfacade.LinkCompileDownload(true, null, EApplicationEventType.Default, null);
                if (result)
                {
                    SSPResultMSG.Add(SRT + " Project Linked, Compiled, Downloaded in SSP Successfully");
                }
                else
                {
                    SSPResultMSG.Add("An Error occurred during LCD activity, Project couldn't be Linked, Compiled and Downloaded");
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Exports currently opened project into an SSP package
        /// </summary>
        /// <param name="exportName">File Name</param>
        /// <param name="exportFolder">File Path</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult Export(string exportName, string exportFolder)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }
            
            try
            {
                AdiError message = this.sdkfacade.Export(exportName, exportFolder);
                if (message.Errors.Count() > 0)
                {
                    SSPResultMSG = ErrorHandling(message);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Project Successfully Exported.");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Imports the SSP package mentioned as Input to the application
        /// </summary>
        /// <param name="modXMLPath">File Path</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult Import(string modXMLPath)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            try
            {
                AdiError message = this.sdkfacade.Import(modXMLPath);

                if (message.Errors.Count() > 0)
                {
                    SSPResultMSG = ErrorHandling(message);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Project Successfully Imported.");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }			

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Updates the given Property with a value of the given type
        /// </summary>
        /// <param name="elementUid">element Id</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyType">Property type</param>
        /// <param name="propertyValue">property value to be updated</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateProperties(string elementUid, string propertyName, string propertyType, string propertyValue)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SRT.IsSuccess = false;
                SRT.Message = ExpireLicMsg();
                return SRT;
            }

            AdiError response = new AdiError();
            IBaseShapeModel shapeModel = this.sdkfacade.GetShape(elementUid);
            IChannelModel channel = this.sdkfacade.GetChannel(elementUid);
            IDiagramPlugin plugin = null;

            if (shapeModel != null && shapeModel is IShapeModel && (shapeModel as IShapeModel).InterfaceType == typeof(ISwitchModel).ToString())
            {
                plugin = this.pluginManager.Create(typeof(ISwitchModel), (shapeModel as IShapeModel).PluginName) as IDiagramPlugin;
            }

            PluginProperty property = null;
            if (plugin != null)
            {
                property = plugin.PluginProperties.SingleOrDefault(t => t.Name == propertyName);
            }

            // The property value is built and converted outside the try block, so conversion
            // failures propagate as raw exceptions rather than through FormatException.
            PluginPropertyChangedEventArgs updateProperty = UpdatePluginPropertyValue(elementUid, propertyName, propertyType, propertyValue);

            if (property != null)
            {
                // Only switch-type shapes get a PluginProperty to copy from. Their PropertyUsage
                // is copied onto the outgoing update so the facade applies the change with the
                // same usage the plugin declares. SingleOrDefault throws if the plugin declares
                // the name more than once.
                updateProperty.UpdatedProperties.SingleOrDefault(t => t.Name == propertyName).PropertyUsage = property.PropertyUsage;
            }

            try
            {
                // An element id may resolve to a shape, a channel, or both. Both are updated when
                // both exist, and only the channel's response is checked afterwards. If neither
                // exists, the default AdiError with no errors is reported as success.
                if (shapeModel != null)
                {
                    response = this.sdkfacade.UpdateProperties(shapeModel as IModelProperty, updateProperty);
                }

                if (channel != null)
                {
                    response = this.sdkfacade.UpdateProperties(channel, updateProperty);
                }

                if (response.Errors.Count > 0)
                {
                    result = false;
                    SSPResultMSG = ErrorHandling(response);
                }
                else
                {
                    result = true;
                    SSPResultMSG.Add("Property updated Successfully");
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Gets the properties like key value pair of a shape/channel
        /// </summary>
        /// <param name="elementUid">element id</param>
        /// <returns>Dictionary Objects (ParamType,ParamName) of the Key Value Pair </returns>
        public Dictionary<string,Param> GetPluginProperties(string elementUid)
        {
            Dictionary<string, Param> elementProps = new Dictionary<string, Param>();
            if (!CheckLicence())
            {
                return null;
            }

            // Returns null rather than an empty dictionary for system shapes, an invalid licence,
            // or elements without properties; callers must check for null.
            if (this.sdkfacade.GetShape(elementUid) as ISystemShapeModel is ISystemShapeModel)
            {
                return null;
            }

            IShapeModel shapeModel = this.sdkfacade.GetShape(elementUid) as IShapeModel;
            IChannelModel channel = this.sdkfacade.GetChannel(elementUid);
            IReadOnlyDictionary<string, object> retProps = new Dictionary<string, object>();

            try
            {
                if (shapeModel != null)
                {
                    retProps = shapeModel.GetProperties();
                }
                else if (channel != null)
                {
                    retProps = channel.GetProperties();
                }
                
                if (retProps.Count() > 0)
                {                    
                    foreach (var item in retProps)
                    {                        
                        if ((item.Key != null) && (item.Value != null))
                        {
                            // Primitive values use ToString, whose output for doubles follows the
                            // current culture; other values are serialized to JSON in the same way
                            // as GetProperties.
                            if (item.Value.GetType() == typeof(bool) || item.Value.GetType() == typeof(double) || item.Value.GetType() == typeof(int) || item.Value.GetType() == typeof(string))
                            {
                                Param property = new Param();
                                property.ParamType = item.Value.GetType().ToString();
                                property.ParamValue = item.Value.ToString();
                                elementProps.Add(item.Key, property);
                            }
                            else
                            {
                                Param property = new Param();
                                property.ParamType = item.Value.GetType().ToString();
                                property.ParamValue = JsonConvert.SerializeObject(item.Value, this.jsonSettings).ToString();
                                elementProps.Add(item.Key, property);
                            }
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            return elementProps;
        }

        /// <summary>
        /// Updates the given Boolean Property
        /// </summary>
        /// <param name="elementUid">element Id</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyVal">property value to be updated</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateBooleanProperty(string elementUid, string propertyName, bool propertyVal)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            ////Updates the channel model,if the Uid does not bleong to shapemodel
            AdiError response = new AdiError();
            IBaseShapeModel shapeModel = this.sdkfacade.GetShape(elementUid);
            IChannelModel channel = this.sdkfacade.GetChannel(elementUid);
            IDiagramPlugin plugin = null;

            if (shapeModel != null && shapeModel is IShapeModel && (shapeModel as IShapeModel).InterfaceType == typeof(ISwitchModel).ToString())
            {
                plugin = this.pluginManager.Create(typeof(ISwitchModel), (shapeModel as IShapeModel).PluginName) as IDiagramPlugin;
            }

            PluginProperty property = null;
            if (plugin != null)
            {
                property = plugin.PluginProperties.SingleOrDefault(t => t.Name == propertyName);
            }

            PluginPropertyChangedEventArgs updateProperty = UpdatePluginPropertyValue(elementUid, propertyName, typeof(bool).ToString(), propertyVal.ToString());

            if (property != null)
            {
                updateProperty.UpdatedProperties.SingleOrDefault(t => t.Name == propertyName).PropertyUsage = property.PropertyUsage;
            }

            try
            {
                // Scripted boolean updates follow the same shape-then-channel rule as
                // UpdateProperties; if neither is found, the result is a reported success with
                // nothing changed.
                if (shapeModel != null)
                {
                    response = this.sdkfacade.UpdateProperties(shapeModel as IModelProperty, updateProperty);
                }

                if (channel != null)
                {
                    response = this.sdkfacade.UpdateProperties(channel, updateProperty);
                }

                if (response.Errors.Count > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Property updated Successfully");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }			

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Updates the given Numeric Property
        /// </summary>
        /// <param name="elementUid">element Id</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyVal">property value to be updated</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateNumericProperty(string elementUid, string propertyName, double propertyVal)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            ////Updates the channel model,if the Uid does not bleong to shapemodel
            AdiError response = new AdiError();
            IBaseShapeModel shapeModel = this.sdkfacade.GetShape(elementUid);
            IChannelModel channel = this.sdkfacade.GetChannel(elementUid);
            IDiagramPlugin plugin = null;

            if (shapeModel != null && shapeModel is IShapeModel && (shapeModel as IShapeModel).InterfaceType == typeof(ISwitchModel).ToString())
            {
                plugin = this.pluginManager.Create(typeof(ISwitchModel), (shapeModel as IShapeModel).PluginName) as IDiagramPlugin;
            }

            PluginProperty property = null;
            if (plugin != null)
            {
                property = plugin.PluginProperties.SingleOrDefault(t => t.Name == propertyName);
            }

            PluginPropertyChangedEventArgs updateProperty = UpdatePluginPropertyValue(elementUid, propertyName, typeof(double).ToString(), propertyVal.ToString());

            if (property != null)
            {
                updateProperty.UpdatedProperties.SingleOrDefault(t => t.Name == propertyName).PropertyUsage = property.PropertyUsage;
            }

            try
            {
                if (shapeModel != null)
                {
                    response = this.sdkfacade.UpdateProperties(shapeModel as IModelProperty, updateProperty);
                }

                if (channel != null)
                {
                    response = this.sdkfacade.UpdateProperties(channel, updateProperty);
                }

                if (response.Errors.Count > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Property updated Successfully");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }			

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Updates the given String Property
        /// </summary>
        /// <param name="elementUid">element Id</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyVal">property value to be updated</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateStringProperty(string elementUid, string propertyName, string propertyVal)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            ////Updates the channel model,if the Uid does not bleong to shapemodel
            AdiError response = new AdiError();
            IBaseShapeModel shapeModel = this.sdkfacade.GetShape(elementUid);
            IChannelModel channel = this.sdkfacade.GetChannel(elementUid);
            IDiagramPlugin plugin = null;

            if (shapeModel != null && shapeModel is IShapeModel && (shapeModel as IShapeModel).InterfaceType == typeof(ISwitchModel).ToString())
            {
                plugin = this.pluginManager.Create(typeof(ISwitchModel), (shapeModel as IShapeModel).PluginName) as IDiagramPlugin;
            }

            PluginProperty property = null;
            if (plugin != null)
            {
                property = plugin.PluginProperties.SingleOrDefault(t => t.Name == propertyName);
            }

            PluginPropertyChangedEventArgs updateProperty = UpdatePluginPropertyValue(elementUid, propertyName, typeof(string).ToString(), propertyVal.ToString());

            if (property != null)
            {
                updateProperty.UpdatedProperties.SingleOrDefault(t => t.Name == propertyName).PropertyUsage = property.PropertyUsage;
            }

            try
            {
                if (shapeModel != null)
                {
                    response = this.sdkfacade.UpdateProperties(shapeModel as IModelProperty, updateProperty);
                }

                if (channel != null)
                {
                    response = this.sdkfacade.UpdateProperties(channel, updateProperty);
                }

                if (response.Errors.Count > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Property updated Successfully");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }			

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Updates the given List of double Property
        /// </summary>
        /// <param name="elementUid">element Id</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyVal">property value to be updated</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateListProperty(string elementUid, string propertyName, List<double> propertyVal)
        {
            bool result = false;
            List<string> sspResult = new List<string>();
            SSPResult sspResults = new SSPResult();
            if (!CheckLicence())
            {
                sspResult = ExpireLicMsg();
                sspResults.IsSuccess = result;
                sspResults.Message = sspResult;
                return sspResults;
            }

            ////Updates the channel model,if the Uid does not bleong to shapemodel
            AdiError response = new AdiError();
            IBaseShapeModel shapeModel = this.sdkfacade.GetShape(elementUid);
            IChannelModel channel = this.sdkfacade.GetChannel(elementUid);
            IDiagramPlugin plugin = null;

            if (shapeModel != null && shapeModel is IShapeModel && (shapeModel as IShapeModel).InterfaceType == typeof(ISwitchModel).ToString())
            {
                plugin = this.pluginManager.Create(typeof(ISwitchModel), (shapeModel as IShapeModel).PluginName) as IDiagramPlugin;
            }

            PluginProperty property = null;
            if (plugin != null)
            {
                property = plugin.PluginProperties.SingleOrDefault(t => t.Name == propertyName);
            }

            // The list is copied into a new List<double> rather than converted from text, which
            // avoids the locale and separator rules that Convertor applies to string lists.
            PluginPropertyChangedEventArgs updateProperty = UpdateListPluginPropertyValue(elementUid, propertyName, propertyVal);

            if (property != null)
            {
                updateProperty.UpdatedProperties.SingleOrDefault(t => t.Name == propertyName).PropertyUsage = property.PropertyUsage;
            }

            try
            {
                if (shapeModel != null)
                {
                    response = this.sdkfacade.UpdateProperties(shapeModel as IModelProperty, updateProperty);
                }

                if (channel != null)
                {
                    response = this.sdkfacade.UpdateProperties(channel, updateProperty);
                }

                if (response.Errors.Count > 0)
                {
                    sspResult = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    sspResult.Add("Property updated Successfully");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }		

            sspResults.Message = sspResult;
            sspResults.IsSuccess = result;
            return sspResults;

        }

        /// <summary>
        /// Adds Stream in  the shape
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <param name="stream">stream</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult AddStream(string elementUid,ADI_A2B_STREAM stream)
        {
            return this.updateshapeproperty(elementUid,"NwProperty", JsonConvert.SerializeObject(stream), "Stream");
        }

        /// <summary>
        /// updates the Node
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <param name="PropName">Property Name</param>
        /// <param name="propVal">Property Value</param>
        /// <param name="PropType">Property Type</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        private SSPResult updateshapeproperty(string uid, string PropName, string propVal, string PropType)
        {
            SSPResult SRT = new SSPResult();

            bool result = false;
            List<string> SSPResultMSG = new List<string>();

            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            ////Updates the channel model,if the Uid does not bleong to shapemodel
            AdiError response = new AdiError();
            IBaseShapeModel shapeModel = this.sdkfacade.GetShape(uid);
            IChannelModel channel = this.sdkfacade.GetChannel(uid);
            IDiagramPlugin plugin = null;

            if (shapeModel != null && shapeModel is IShapeModel && (shapeModel as IShapeModel).InterfaceType == typeof(ISwitchModel).ToString())
            {
                plugin = this.pluginManager.Create(typeof(ISwitchModel), (shapeModel as IShapeModel).PluginName) as IDiagramPlugin;
            }

            PluginProperty property = null;
            if (plugin != null)
            {
                property = plugin.PluginProperties.SingleOrDefault(t => t.Name == PropName);
            }

            // The value is converted by Convertor using PropType as given. Types such as
            // "Stream", "Tunnel", "NODE", "WriteRegVal" or "LevelList" match none of its branches,
            // so the JSON text is passed through unchanged as a string.
            PluginPropertyChangedEventArgs updateProperty = UpdatePluginPropertyValue(uid, PropName, PropType, propVal);

            if (property != null)
            {
                updateProperty.UpdatedProperties.SingleOrDefault(t => t.Name == PropName).PropertyUsage = property.PropertyUsage;
            }

            try
            {
                if (shapeModel != null)
                {
                    response = this.sdkfacade.UpdateProperties(shapeModel as IModelProperty, updateProperty);
                }

                if (channel != null)
                {
                    response = this.sdkfacade.UpdateProperties(channel, updateProperty);
                    // For channels, writing NwProperty is followed by a second write of "-1" to
                    // the same property. Callers such as AddStream, AddTunnel,
                    // UpdateNetworkPolicy, SetRegValue and ReadRegValue depend on this two-step
                    // sequence, so keep the order. Only the response of the second write decides
                    // the reported result.
                    if (PropName == "NwProperty")
                    {
                        updateProperty = UpdatePluginPropertyValue(uid, PropName, PropType, "-1");
                        response = this.sdkfacade.UpdateProperties(channel, updateProperty);
                    }
                }

                if (response.Errors.Count > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Property updated Successfully");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }

            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Adds Tunnel in the shape
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <param name="tunnel">Tunnel</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult AddTunnel(string elementUid, ADI_A2B_TUNNEL_STREAM tunnel)
        {
            return this.updateshapeproperty(elementUid,"NwProperty",Newtonsoft.Json.JsonConvert.SerializeObject(tunnel), "Tunnel");
        }

        /// <summary>
        /// Updates Stream in the shape
        /// </summary>
        /// <param name="elementUid">element Id</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="stream">stream value to be updated</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateStream(string elementUid, string propertyName, NetworkStreamConfig stream)
        {
            return this.updateshapeproperty(elementUid,propertyName,Newtonsoft.Json.JsonConvert.SerializeObject(stream), "NetworkStreamConfig");
        }

        /// <summary>
        /// Updates Level Stack Settings
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <param name="LevelList">Level List</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateLevelStackDbgSettings(string elementUid, LevelListSent LevelList)
        {
            return this.updateshapeproperty(elementUid,"LevelStack", JsonConvert.SerializeObject(LevelList), "LevelList");
        }

        /// <summary>
        /// Updates Domain Stack Settings
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <param name="DomainList">Domain List</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateDomainStackDbgSettings(string elementUid, DomainListSent DomainList)
        {
            return this.updateshapeproperty(elementUid,"DomainList", JsonConvert.SerializeObject(DomainList), "DomainList");
        }

        /// <summary>
        /// Updates Bandwidth calculator Parameters for Nw Policy
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <param name="bwparam">Bw Parameters</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateBWCalcNwParams(string elementUid, BwParams bwparam)
        {
            return this.updateshapeproperty(elementUid,"BwParm", JsonConvert.SerializeObject(bwparam), "BwParam");
        }

        /// <summary>
        /// Updates Power Calculator Parameters for Nw Policy
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <param name="pwrCalc">Power Calcultor Parameters</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdatePwrCalcNwParams(string elementUid, PowerParamForCalc pwrCalc)
        {
            return this.updateshapeproperty(elementUid,"PwrParmsForCalc", JsonConvert.SerializeObject(pwrCalc), "PwrParamForCalc");
        }

        /// <summary>
        /// Reads the A2B(Automotive Audio Bus) Bandwidth calculator Result
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <returns>Bandwidth calculator Result</returns>
        public BwCalc ReadBWRes(string elementUid)
        {
            BwCalc UI = new BwCalc();
            Param obj = new Param();
            obj = this.Read(elementUid, "BwMap");
            // The BwCalc default instance is kept when no "BwMap" value exists, unlike the other
            // readers, which return null.
            if (obj.ParamValue != null)
            {
                UI = (BwCalc)JsonConvert.DeserializeObject(Convert.ToString(obj.ParamValue), typeof(BwCalc));
            }
            
            return UI;
        }

        /// <summary>
        /// Reads the A2B(Automotive Audio Bus) Power calculator Result
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <returns>Power Calculator Result</returns>
        public PwrCalc ComputePwr(string elementUid)
        {
            PwrCalc UI = new PwrCalc();
            Param obj = new Param();
            // Writing "True" with type "Trigger" asks the node to run its power calculation, so
            // that the "PwrMap" read that follows returns fresh results. The order of these two
            // calls must stay as it is.
            this.updateshapeproperty(elementUid, "NwProperty", "True", "Trigger");
            obj = this.Read(elementUid, "PwrMap");
            if (obj.ParamValue != null)
            {
                UI = (PwrCalc)JsonConvert.DeserializeObject(Convert.ToString(obj.ParamValue), typeof(PwrCalc));
            }

            return UI;
        }

        /// <summary>
        /// Gets the GPIO maximum Pin List
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <returns>list of Pins(Target/Source Pin)</returns>
        public List<string> GetPlatformPinList(string elementUid)
        {
            List<PinDefinition> expectedObjects = new List<PinDefinition>();
            List<string> expectedResult = new List<string>();
            Param obj = new Param();
            // A missing "GpioPin" property gives a null ParamValue, which Convert.ToString turns
            // into an empty string. Json.NET then returns null for it, and the ?. check below
            // handles that case.
            expectedObjects = JsonConvert.DeserializeObject(Convert.ToString(this.Read(elementUid, "GpioPin").ParamValue), typeof(List<PinDefinition>)) as List<PinDefinition>;
            if (expectedObjects?.Count > 0)
            {
                foreach (PinDefinition item in expectedObjects)
                {
                    // Pins that are both source and target, or neither, get no label line; only
                    // their name is added.
                    if (item.IsSource && !item.IsTarget)
                    {
                        expectedResult.Add("Source  ");
                    }
                    else if (!item.IsSource && item.IsTarget)
                    {
                        expectedResult.Add("Target  ");
                    }

                    expectedResult.Add(item.Name);
                }
            }

            return expectedResult;
        }

        /// <summary>
        /// Updates the A2B(Automotive Audio Bus) Network Policy
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <param name="NwPolicy">Nw Policy</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult UpdateNetworkPolicy(string elementUid, A2bNwPolicy NwPolicy)
        {
            return this.updateshapeproperty(elementUid, "NwProperty", JsonConvert.SerializeObject(NwPolicy), "NODE");
        }

        /// <summary>
        /// Sets the Register Value 
        /// </summary>
        /// <param name="elementUid">Element Id</param>
        /// <param name="regvalpair">Register value pair</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult SetRegValue(string elementUid, RegAddrValPair regvalpair)
        {
            List<int> RegAddrList = new List<int>();
            // Writes the register first, then queues a read of the same address so the element's
            // "RegAddrVal" reflects the new value. Only the second call's result is returned.
            this.updateshapeproperty(elementUid, "NwProperty", JsonConvert.SerializeObject(regvalpair), "WriteRegVal");
            RegAddrList.Add(regvalpair.RegAddr);
            return this.updateshapeproperty(elementUid, "NwProperty", JsonConvert.SerializeObject(RegAddrList), "ReadRegVal");
        }

        /// <summary>
        /// exports the Preset of the slected element with name of the Preset 
        /// </summary>
        /// <param name="path">Path</param>
        /// <param name="presetName">Preset Name</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult ExportPreset(string path,string presetName)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }

            try
            {
                AdiError response = this.sdkfacade.ExportPreset(path, presetName);

                if (response.Errors.Count() > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add("Preset Exported : " + presetName);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }
			
            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// Imports the Preset from the Path with presetName
        /// </summary>
        /// <param name="path">Preset File Path</param>
        /// <param name="presetName">Preset Name</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult ImportPreset(string path, string presetName)
        {
            bool result = false;
            List<string> SSPResultMSG = new List<string>();
            SSPResult SRT = new SSPResult();
            if (!CheckLicence())
            {
                SSPResultMSG = ExpireLicMsg();
                SRT.IsSuccess = result;
                SRT.Message = SSPResultMSG;
                return SRT;
            }
           
            try
            {
              AdiError response= this.sdkfacade.ImportPreset(path, presetName); 
                if (response.Errors.Count() > 0)
                {
                    SSPResultMSG = ErrorHandling(response);
                    result = false;
                }
                else
                {
                    SSPResultMSG.Add(presetName+" Imported Successfully.");
                    result = true;
                }
            }
            catch (Exception ex)
            {
                FormatException(ex);
            }			
			
            SRT.IsSuccess = result;
            SRT.Message = SSPResultMSG;
            return SRT;
        }

        /// <summary>
        /// UnderLying method that Executes the Corresponding action Based on the UID type
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <param name="action">Action to be Performed</param>
        /// <returns>returns the Resut(TRUE/FALSE with Message) of the Method</returns>
        public SSPResult Execute(string uid, string action)
        {
            // Unlike the other public operations, this method performs no licence check and has no
            // exception wrapping, so facade exceptions reach the caller as thrown.
            SSPResult SSR = new SSPResult();
            List<string> SSPResultMSG = new List<string>();
            AdiError AdiErrorMsg = this.sdkfacade.PluginExecute(uid, action);
            if (AdiErrorMsg.Errors.Count() > 0)
            {
                SSPResultMSG = ErrorHandling(AdiErrorMsg);
                SSR.IsSuccess = false;
            }
            else
            {
                SSPResultMSG.Add("Action Executed Successfully");
                SSR.IsSuccess = true;
            }

            SSR.Message = SSPResultMSG;
            return SSR;
        }

        /// <summary>
        /// Underlying method that read's the corresponding Property
        /// </summary>
        /// <param name="uid">element Id</param>
        /// <param name="propertyName">property Name</param>
        /// <returns>returns the read Value</returns>
        public Param Read(string uid,string propertyName)
        {
            Param p = new Param();
            Dictionary<string, Param> Options = new Dictionary<string, Param>();
            // Sends "Refresh" to the plugin before reading, so the properties returned afterwards
            // reflect the element's current state rather than cached values.
            this.Execute(uid, "Refresh");
            // GetPluginProperties returns null for an invalid licence, system shapes, or elements
            // with no properties; an empty dictionary makes the read yield a Param with a null
            // value.
            Options = this.GetPluginProperties(uid) ?? new Dictionary<string, Param>();
            foreach (var item in Options)
            {
                if (item.Key == propertyName)
                {
                    // Keys are unique within the dictionary, so at most one entry matches. A
                    // missing name leaves the default Param.
                    p = item.Value;
                }
            }

            return p;
        }

        /// <summary>
        /// Reads the Trx Count of A2BMasterNode and Its peripheral slave nodes
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <returns>Dictionary of Int and Type of Node</returns>
        public Dictionary<int,string> ReadTrxList(string uid)
        {
            Param p = new Param();
            Dictionary<int, string> BW = new Dictionary<int, string>();
            p = this.Read(uid, "TrxCnt");
            // When the property is absent, the deserialization yields null, so this and similar
            // readers return null rather than an empty object.
            BW = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(Dictionary<int, string>)) as Dictionary<int, string>;
            return BW;
        }

        /// <summary>
        ///  Reads the Level Stack settings of A2BMasterNode and Its peripheral slave nodes
        /// </summary>
        /// <param name="uid">element id</param>
        /// <returns>list of level stack Debug Settings</returns>
        public LevelListSent GetLevelStackDbgSettings(string uid)
        {
            Param p = new Param();
            LevelListSent level = new LevelListSent();
            p = this.Read(uid, "LevelStack");
            level = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(LevelListSent)) as LevelListSent;            
            return level;
        }

        /// <summary>
        ///  Reads the Domain Stack settings of A2BMasterNode and Its peripheral slave nodes
        /// </summary>
        /// <param name="uid">element id</param>
        /// <returns>list of Domain stack Debug Settings</returns>
        public DomainListSent GetDomainStackDbgSettings(string uid)
        {
            Param p = new Param();
            DomainListSent domain = new DomainListSent();
            p = this.Read(uid, "DomainList");
            domain = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(DomainListSent)) as DomainListSent;
            return domain;
        }

        /// <summary>
        /// Read's the Current A2B(Automotive Audio Bus) Network Policy
        /// </summary>
        /// <param name="uid">element Id</param>
        /// <returns>A2b Network Policy </returns>
        public A2bNwPolicy GetNwPolicy(string uid)
        {
            A2bNwPolicy nwpolicy = new A2bNwPolicy();
            Param p = new Param();
            p = this.Read(uid, "NwProperty");
            nwpolicy = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(A2bNwPolicy)) as A2bNwPolicy;
            return nwpolicy;
        }

        /// <summary>
        /// Read's the A2B(Automotive Audio Bus) Stream Informations
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <returns>list of A2B Stream</returns>
        public List<ADI_A2B_STREAM> GetStreamInfo(string uid)
        {
            List<ADI_A2B_STREAM> stream = new List<ADI_A2B_STREAM>();
            Param p = new Param();
            p = this.Read(uid, "GetStreams");
            stream = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(List<ADI_A2B_STREAM>)) as List<ADI_A2B_STREAM>;
            return stream;
        }

        /// <summary>
        /// Read's the A2B(Automotive Audio Bus) Tunnel Informations
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <returns>list of A2B Tunnel</returns>
        public List<ADI_A2B_TUNNEL_STREAM> GetTunnelInfo(string uid)
        {
            List<ADI_A2B_TUNNEL_STREAM> tunnel = new List<ADI_A2B_TUNNEL_STREAM>();
            Param p = new Param();
            p = this.Read(uid, "GetTunnels");
            tunnel = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(List<ADI_A2B_TUNNEL_STREAM>)) as List<ADI_A2B_TUNNEL_STREAM>;
            return tunnel;
        }

        /// <summary>
        /// Reads the A2B(Automotive Audio Bus) Link Status 
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <returns>the read Status value</returns>
        public NodeLinkStatus GetLinkStatus(string uid)
        {
            NodeLinkStatus status = new NodeLinkStatus();
            Param p = new Param();
            p = this.Read(uid, "RefreshLink");
            status = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(NodeLinkStatus)) as NodeLinkStatus;
            return status;
        }

        /// <summary>
        /// Reads the A2B(Automotive Audio Bus) Node Discovery Status
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <returns>Node Discovery status</returns>
        public NodeDiscoveryStatus GetNodeDiscoveryStatus(string uid)
        {
            NodeDiscoveryStatus ndStatus = new NodeDiscoveryStatus();
            Param p = new Param();
            p = this.Read(uid, "NDStatus");
            ndStatus = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(NodeDiscoveryStatus)) as NodeDiscoveryStatus;
            return ndStatus;
        }

        /// <summary>
        /// Reads the Register Value of the given Register Address list
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <param name="regaddrlist">register address list </param>
        /// <returns>list of reg val pair</returns>
        public List<RegAddrValPair> ReadRegValue(string uid, List<int> regaddrlist)
        {
            List<RegAddrValPair> regValueList = new List<RegAddrValPair>();
            Param p = new Param();
            // The requested addresses are written before the read so the element can populate
            // "RegAddrVal" for exactly those registers.
            this.updateshapeproperty(uid, "NwProperty", JsonConvert.SerializeObject(regaddrlist), "ReadRegVal");
            p = this.Read(uid, "RegAddrVal");
            regValueList = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(List<RegAddrValPair>)) as List<RegAddrValPair>;
            return regValueList;
        }

        /// <summary>
        /// Reads the A2B(Automotive Audio Bus) Bandwidth calculator parameters
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <returns>bandwidth parameters</returns>
        public BwParams GetBWParams(string uid)
        {
            BwParams bwparams = new BwParams();
            Param p = new Param();
            p = this.Read(uid, "BwParm");
            bwparams = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(BwParams)) as BwParams;
            return bwparams;
        }

        /// <summary>
        /// Read's the A2B(Automotive Audio Bus) Power Calculator Parameters
        /// </summary>
        /// <param name="uid">Element Id</param>
        /// <returns>power calculator parameters</returns>
        public PowerParamForCalc GetPwrParams(string uid)
        {
            PowerParamForCalc pwrparams = new PowerParamForCalc();
            Param p = new Param();
            p = this.Read(uid, "PwrParmsForCalc");
            pwrparams = JsonConvert.DeserializeObject(Convert.ToString(p.ParamValue), typeof(PowerParamForCalc)) as PowerParamForCalc;
            return pwrparams;
        }

        /// <summary>
        /// Check if the license is valid
        /// </summary>
        /// <returns>true/false</returns>
        private bool CheckLicence()
        {
            // An empty string is passed as the feature name, and the same value is used for the
            // expiry message below.
            return this.sdkfacade.CanExecute("");
        }

        /// <summary>
        /// Gets the license expiry message
        /// </summary>
        /// <returns>List of Messages in format</returns>
        private List<string> ExpireLicMsg()
        {
            return new List<string> { this.sdkfacade.LicenseExpiryMessage("") };
        }       

        /// <summary>
        /// Handles the Error returned by AdiError Object(contains dictionary of Errors and their message)
        /// </summary>
        /// <param name="response">Object that contains Error</param>
        /// <returns>List of ErrorMessage</returns>
        private static List<string> ErrorHandling(AdiError response)
        {
            // The header line is always present, so a failed result contains at least one message;
            // each error follows as "key,value".
            List<string> errMsg = new List<string> { "Error Occured : ERROR NO " + " MESSAGE " };
            foreach (KeyValuePair<string, string> item in response.Errors)
            {
                errMsg.Add(item.Key + "," + item.Value + " ");
            }

            return errMsg;
        }

        /// <summary>
        /// Underlying method that looks up the Type of the Element given
        /// </summary>
        /// <param name="typeName">type name of the element</param>
        /// <returns>returns the equivlalent Type</returns>
        private static Type LookupType(string typeName)
        {
            // A null typeName throws here, before the null-or-empty check in AddShape can run.
            Type naturalType;
            // The order of these checks matters because matching uses Contains. "ICommChannel"
            // must be tested before "IChannel", and "IShape" matches "IShapeModel" first, so the
            // later IShapeModel and ICompositeElementModel branches can only be reached by names
            // that fail the earlier tests. "IChannelModel" is caught by the "IChannel" test as
            // well.
            if (typeName.Contains("ICommChannel"))
            {
                naturalType = typeof(ICommChannel);
            }
            else if (typeName.Contains("IShape"))
            {
                naturalType = typeof(IShape);
            }
            else if (typeName.Contains("IChannel"))
            {
                naturalType = typeof(IChannel);
            }
            else if (typeName.Contains("ISwitch"))
            {
                naturalType = typeof(ISwitch);
            }
            else if (typeName.Contains("INetwork"))
            {
                naturalType = typeof(INetwork);
            }
            else if (typeName.Contains("NetworkConfigurableMethod"))
            {
                naturalType = typeof(NetworkConfigurableMethod);
            }
            else if (typeName.Contains("IDiagramPlugin"))
            {
                naturalType = typeof(IDiagramPlugin);
            }
            else if (typeName.Contains("IShapeModel"))
            {
                naturalType = typeof(IShapeModel);
            }
            else if (typeName.Contains("IChannelModel"))
            {
                naturalType = typeof(IChannel);
            }
            else if (typeName.Contains("IParametric"))
            {
                naturalType = typeof(IParametric);
            }
            else if (typeName.Contains("IComponent"))
            {
                naturalType = typeof(IComponent);
            }
            else if (typeName.Contains("ICompositeElement") || typeName.Contains("ICompositeElementModel"))
            {
                naturalType = typeof(ICompositeElement);
            }
            else if (typeName.Contains("ISchematic"))
            {
                naturalType = typeof(ISchematic);
            }
            else
            {
                naturalType = null;
            }

            return naturalType;
        }

        /// <summary>
        /// Converts the given Key and property value type based on the type provided
        /// </summary>
        /// <param name="propType">Property type</param>
        /// <param name="value">Property name</param>
        /// <returns>returns the value in the given type</returns>
        private static object Convertor(string propType, string value)
        {
            if (propType.Contains("ISwitch"))
            {
                bool convertedValue = false;
                // Only "1", "true" and "True" count as true; any other text, including "TRUE",
                // yields false.
                if (value == "1" || value == "true" || value == "True")
                {
                    return true;
                }

                return convertedValue;
            }
            else if (propType.Contains("IString"))
            {
                return value;
            }
            else if (propType.Contains("IList") || propType.Contains("INumericSequence") || propType.Contains("IArray"))
            {
                // Splitting on both "," and " " leaves empty entries wherever separators are
                // adjacent. For example, "1, 2" yields "1", "", "2", and the empty pieces are
                // skipped below. "\r\n" is split as a unit, so line-broken lists work too.
                string[] list = value.Split(new string[] { ",", " ", " ,", ", ", "\r\n" }, StringSplitOptions.None);
                double[] NumericSequenceobj = new double[list.Length];
                System.Globalization.NumberFormatInfo commaSeparator = new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "." };
                int j = 0;
                for (int i = 0; i < list.Length; i++)
                {
                    if (list[i] != string.Empty && list[i] != "\0")
                    {
                        NumericSequenceobj[j++] = Convert.ToDouble(list[i], commaSeparator);
                    }
                }

                // Trims the array to the count of values actually parsed. For example, "1, 2"
                // allocates three slots but fills two, and the result is {1, 2}.
                Array.Resize(ref NumericSequenceobj, j);
                return NumericSequenceobj;
            }
            else if (propType.Contains("INumeric") || propType.Contains("ICurrentLoading") || propType.Contains("IVoltageLoading") || propType.Contains("IDecibel"))
            {
                ////This is to take care if number is in locale like german, which uses comma to seperate digits and decimals
                System.Globalization.NumberFormatInfo commaSeparator = new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "," };
                return Convert.ToDouble(value, commaSeparator);
            }
            else
            {
                return value;
            }            
        }

        /// <summary>
        /// Update the plugin PropertyChangedEvent Arguments based on the given key value pair
        /// </summary>
        /// <param name="uid">Element Uid</param>
        /// <param name="propertyName">Property Name</param>
        /// <param name="propertyType">Type of Property Ex(IList, IString, INumber, etc)</param>
        /// <param name="propertyValue">Property value to be set</param>
        /// <returns>returns the Updated Property</returns>
        private static PluginPropertyChangedEventArgs UpdatePluginPropertyValue(string uid, string propertyName, string propertyType, string propertyValue)
        {
            PluginPropertyChangedEventArgs pluginPropertyArgs = new PluginPropertyChangedEventArgs();
            PluginProperty plugin = new PluginProperty
            {
                Name = propertyName,
                OwnerUid = uid
            };
            // Convertor matches the type name against mixed-case markers such as "ISwitch" and
            // "INumeric". A type name like "System.Boolean" matches none of them and falls
            // through to the raw-string branch, so UpdateBooleanProperty, UpdateNumericProperty
            // and UpdateStringProperty all send the value as the original string.
            plugin.Value = Convertor(propertyType, propertyValue);
            pluginPropertyArgs.UpdatedProperties.Add(plugin);
            return pluginPropertyArgs;
        }

        /// <summary>
        /// Updates the Plugin PropertyChangedEvent Arguments based on the key value pair which is in form of IList<double>
        /// </summary>
        /// <param name="uid">Element Uid</param>
        /// <param name="propertyName">Property Name</param>
        /// <param name="propertyValue">Property value to be set</param>
        /// <returns>returns the Updated Property</returns>
        private static PluginPropertyChangedEventArgs UpdateListPluginPropertyValue(string uid, string propertyName, IList<double> propertyValue)
        {
            PluginPropertyChangedEventArgs pluginPropertyArgs = new PluginPropertyChangedEventArgs();
            PluginProperty plugin = new PluginProperty
            {
                Name = propertyName,
                OwnerUid = uid
            };
            plugin.Value = propertyValue.ToList<double>();
            pluginPropertyArgs.UpdatedProperties.Add(plugin);
            return pluginPropertyArgs;
        }

        /// <summary>
        /// Underlying method that recursively adds the Canvas based on the shapes available recursively
        /// </summary>
        /// <param name="parentNode">The shape model interface</param>
        /// <param name="allOpenDiagPlugin">All Available canvas's in the Form</param>
        /// <returns>returns all the available shape nodes which are all canvas</returns>
        private ICollection<string> AddLegalCanvas(IShapeModel parentNode, ICollection<string> allOpenDiagPlugin)
        {
            // Only shapes the facade reports as editable count as canvases. Recursion continues
            // into non-editable shapes, so editable descendants nested under them are still
            // listed.
            if (this.sdkfacade.IsShapeEditable(parentNode))
            {
                allOpenDiagPlugin.Add(parentNode.Uid);
            }

            foreach (var item in parentNode.GetShapes())
            {
                allOpenDiagPlugin = this.AddLegalCanvas(item, allOpenDiagPlugin);
            }

            return allOpenDiagPlugin;
        }

        /// <summary>
        /// Reports the given exception to the scripting client as an invalid operation
        /// </summary>
        /// <param name="ex">The exception that occurred</param>
        private static void FormatException(Exception ex)
        {
            // Every catch block in this class funnels here, so no handler method ever returns a
            // partial SSPResult after an exception; the script client receives an InvalidOperation
            // carrying only the original exception message, and the inner stack trace is not
            // passed along.
            throw new InvalidOperation() { What = ex.Message };
        }
    }
}
