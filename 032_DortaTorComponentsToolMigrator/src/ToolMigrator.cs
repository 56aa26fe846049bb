namespace DortaTor.Components.ToolMigrator
{
    using DortaTor.Components.ToolMigrator.Definition;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;
    using Internals = DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;

    /// <summary>
    /// Implementation of IToolMigrator interface
    /// </summary>
    public class ToolMigrator : IToolMigrator
    {
        #region Private Members

        /// <summary>
        /// Name of the designer XSDK project
        /// </summary>
        private string projectName;

        /// <summary>
        /// Full path of the log file
        /// </summary>
        private string logFilePath;

        /// <summary>
        /// Caption lines written at the start of the log
        /// </summary>
        private ICollection<string> schematicFilePath;

        /// <summary>
        /// System console out log
        /// </summary>
        private StringBuilder logWriter;

        /// <summary>
        /// Instance of IPlugin Manager class in XSDK
        /// </summary>
        private IPluginManager pluginManager;

        /// <summary>
        /// Instance of ISsprjmanager in XSDK
        /// </summary>
        private ISsprjManager ssprjManager;

        /// <summary>
        /// Instance of ISsManager in XSDK
        /// </summary>
        private ISsManager ssManager;

        /// <summary>
        /// The design file content read from sss file
        /// </summary>
        private Schematic designFileContent;

        /// <summary>
        /// The net file containing the module terminal data
        /// </summary>
        private NetList netFileContent;

        /// <summary>
        /// The processed data from design and netlist file
        /// </summary>
        private SchematicInfo schematicInfo;

        /// <summary>
        /// list of differnt cell / instance names used in the schematic
        /// </summary>
        private IList<string> cellInstanceNames;

        /// <summary>
        /// List of shape models drawn in design files 
        /// </summary>
        private IDictionary<string, IShapeModel> shapeModels;

        /// <summary>
        /// List of the group shapes created for the parts of the cell names
        /// </summary>
        private IDictionary<string, IShapeModel> ssprjNewIcs;

        /// <summary>
        /// Offset incrementer for the shape models based of number of shape models present
        /// </summary>
        private IDictionary<string, Position> offsetIncrementor;

        /// <summary>
        /// List of module maps for different models
        /// </summary>
        private IEnumerable<IModuleMap> moduleMaps;

        /// <summary>
        /// The algorithm plugins
        /// </summary>
        private IEnumerable<IPlugin> algorithmPlugins;

        /// <summary>
        /// The visual plugins
        /// </summary>
        private IEnumerable<IPlugin> visualPlugins;

        /// <summary>
        /// The channel plugins
        /// </summary>
        private IEnumerable<IPlugin> channelPlugins;

        /// <summary>
        /// The board element plugins
        /// </summary>
        private IEnumerable<IPlugin> boardElementPlugins;

        /// <summary>
        /// The platform plugins
        /// </summary>
        private IEnumerable<IPlugin> platformPlugins;

        /// <summary>
        /// The processor plugins
        /// </summary>
        private IEnumerable<IPlugin> processorPlugins;

        /// <summary>
        /// The comm host plugins
        /// </summary>
        private IEnumerable<IPlugin> commhostPlugins;

        /// <summary>
        /// The controller plugins
        /// </summary>
        private IEnumerable<IPlugin> controllerPlugins;

        /// <summary>
        /// The comm channel plugins
        /// </summary>
        private readonly IEnumerable<IPlugin> commChannelPlugins;

        /// <summary>
        /// The horizontal seperator
        /// </summary>
        private readonly int horizSep;

        /// <summary>
        /// The vertical seperator
        /// </summary>
        private readonly int vertSep;

        /// <summary>
        /// List of IC names vs the shape id of the IC
        /// </summary>
        private Dictionary<string, string> oldIC_B1BIc_B2B;

        /// <summary>
        /// List of IC names vs the shape id of the core
        /// </summary>
        private Dictionary<string, string> icIds_B2B;

        /// <summary>
        /// List of IC names vs the shape id of the processor
        /// </summary>
        private Dictionary<string, string> bandProc_B2B;

        /// <summary>
        /// List of IC names vs the name of the first IC on the same core
        /// </summary>
        private Dictionary<string, string> newIC_B1BIcName;

        /// <summary>
        /// List of the shape information lines of the log
        /// </summary>
        private IList<string> errorMessages;
        #endregion Private Members

        #region Public Members
        /// <summary>
        /// Output handler event
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;
        #endregion Public Members

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the ToolMigrator class
        /// </summary>
        /// <param name="ssprjManager"> The instance of the ssprjManager</param>
        /// <param name="pluginManager">The plugin manager</param>
        /// <param name="ssManager">The globalMessageManager</param>
        public ToolMigrator(ISsprjManager ssprjManager, IPluginManager pluginManager, ISsManager ssManager)
        {
            this.projectName = string.Empty;
            this.logFilePath = string.Empty;
            this.schematicFilePath = new Collection<string>();
            this.logWriter = new StringBuilder();
            this.cellInstanceNames = new List<string>();
            this.shapeModels = new Dictionary<string, IShapeModel>();
            this.ssprjNewIcs = new Dictionary<string, IShapeModel>();
            this.offsetIncrementor = new Dictionary<string, Position>();
            this.horizSep = 2;
            this.vertSep = 2;
            this.oldIC_B1BIc_B2B = new Dictionary<string, string>();
            this.newIC_B1BIcName = new Dictionary<string, string>();
            this.icIds_B2B = new Dictionary<string, string>();
            this.bandProc_B2B = new Dictionary<string, string>();
            this.errorMessages = new List<string>();

            this.ssprjManager = ssprjManager;
            this.pluginManager = pluginManager;
            this.ssManager = ssManager;
            this.algorithmPlugins = this.pluginManager.GetLatest(typeof(IAlgorithm));
            this.visualPlugins = this.pluginManager.GetLatest(typeof(IVisual));
            this.channelPlugins = this.pluginManager.GetLatest(typeof(IChannel));
            this.boardElementPlugins = this.pluginManager.GetLatest(typeof(IBoardElement));
            this.commhostPlugins = this.pluginManager.GetLatest(typeof(ICommunication));
            this.platformPlugins = this.pluginManager.GetLatest(typeof(IPlatform));
            this.processorPlugins = this.pluginManager.GetLatest(typeof(IProcessor));
            this.commChannelPlugins = this.pluginManager.GetLatest(typeof(ICommChannel));
            this.controllerPlugins = this.pluginManager.GetLatest(typeof(IController));

            this.InitializePluginMap();
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Main of the tool migrator class which parses the xml and performs the processing required
        /// </summary>
        /// <param name="xmlFile">The xml path of the design file</param>
        /// <returns>The adierror message information</returns>
        public AdiError ParseXML(string xmlFile)
        {
            // Log Information
            string path = Path.GetDirectoryName(xmlFile);
            // Both companion files sit beside the schematic: "<name>_net.xml" for the netlist and
            // "<name>_log.log" for the log.
            string fileName = Path.Combine(path, Path.GetFileNameWithoutExtension(xmlFile) + "_net.xml");
            this.logFilePath = Path.Combine(path, Path.GetFileNameWithoutExtension(xmlFile) + "_log.log");
            // Log captions are rebuilt on every parse and written out later by ReconstructProject.
            this.logWriter.Clear();
            this.schematicFilePath.Clear();
            this.schematicFilePath.Add("AudioProc2");
            this.schematicFilePath.Add(string.Empty);
            this.schematicFilePath.Add("Date:" + DateTime.Now.ToString(CultureInfo.CurrentCulture));
            this.schematicFilePath.Add("Schematic file Path: " + xmlFile);
            this.schematicFilePath.Add(string.Empty);
            this.schematicFilePath.Add("Loaded current xsdk AudioProc2 project");
            this.schematicFilePath.Add(string.Empty);

            // Check for the file existance
            AdiError err = CheckFileExistance(xmlFile, fileName);

            if (err.Passed)
            {
                try
                {
                    // Deserialize xml data
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                    using (Stream reader = new FileStream(xmlFile, FileMode.Open, FileAccess.Read))
                    using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(Schematic));
                        this.designFileContent = (Schematic)serializer.Deserialize(xmlReader);
                    }

                    using (Stream reader2 = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    using (XmlReader xmlReader2 = XmlReader.Create(reader2, settings))
                    {
                        XmlSerializer serializer2 = new XmlSerializer(typeof(NetList));
                        this.netFileContent = (NetList)serializer2.Deserialize(xmlReader2);
                    }
                }
                catch (Exception ex)
                {
                    // Any read or deserialize failure becomes an error, and the parse step below
                    // is skipped.
                    err.AddError(string.Empty, ex.Message);
                }

                if (err.Passed)
                {
                    // Parse information
                    this.projectName = Path.GetFileNameWithoutExtension(xmlFile);
                    this.ParseInformationFromDesignAndNetListXml();
                    // WarnNotify always returns an empty result, so nothing is added here.
                    err.CopyErrors(WarnNotify());
                }
            }

            return err;
        }

        /// <summary>
        /// Creates the new shapes and connections from the parsed design files
        /// </summary>
        /// <returns>The adierror message information</returns>
        public AdiError ReconstructProject()
        {
            AdiError err = new AdiError();
            // Closes any open project and forgets the shapes made by an earlier run. Otherwise
            // names from an earlier run would make shapeModels.Add and ssprjNewIcs.Add throw on
            // duplicate keys.
            this.CloseCurrentSession();

            // Create new Project
            this.ssManager.CreateNewProject(this.projectName);

            // Write the basic information to log
            foreach (string caption in this.schematicFilePath)
            {
                this.WriteTimeMessage(string.Empty, caption);
            }

            this.LoadCurrentProject();
            // Must follow LoadCurrentProject. The processor creation there fills the IC name to
            // shape id maps that CreateDiagram reads.
            this.CreateDiagram();

            // Create the algorithms and connections of each IC
            for (int i = 0; i < this.schematicInfo.ICs.Count; i++)
            {
                IShapeModel model = this.GetNewlyCreatedICShapeModel(this.schematicInfo.ICs[i].CoreId, this.schematicInfo.ICs[i].SchematicId);
                if (model != null)
                {
                    err.CopyErrors(this.ProcessICConnectionInformation(i, model, this.schematicInfo.ICs[i].PartNumber));
                    err.CopyErrors(this.ProcessChannelInformation(i, model));
                }
                else
                {
                    err.AddError("ReconstructProject", "Error while internal processing");
                }
            }

            return err;
        }

        /// <summary>
        /// Generates the log
        /// </summary>
        /// <returns>The adierror message information</returns>
        public AdiError GenerateLog()
        {
            // Writes the log lines collected since the last parse. The shape lines are those of
            // the last processed IC.
            this.WriteLog();
            return new AdiError();
        }
        #endregion Public Methods

        #region Private Methods
        #region File Existance

        /// <summary>
        ///  Checks for file existance
        /// </summary>
        /// <param name="xmlFilePath">The file path</param>
        /// <param name="netFilePath">The net file path</param>
        /// <returns>The adierror message information</returns>
        private static AdiError CheckFileExistance(string xmlFilePath, string netFilePath)
        {
            AdiError err = new AdiError();
            if (!File.Exists(xmlFilePath))
            {
                err.AddError(xmlFilePath, xmlFilePath + " does not exists");
            }
            else if (!File.Exists(netFilePath))
            {
                err.AddError(netFilePath, netFilePath + " does not exists");
            }

            return err;
        }
        #endregion File Existance

        #region Console Out functions

        /// <summary>
        /// Resets the current session
        /// </summary>
        private void CloseCurrentSession()
        {
            // Reset any open session
            this.ssManager.CloseProject();

            // Clear the created shapes
            this.shapeModels.Clear();
            this.ssprjNewIcs.Clear();
        }

        /// <summary>
        /// Returns the result of the project load
        /// </summary>
        /// <returns>The adierror message information</returns>
        private static AdiError WarnNotify()
        {
            return new AdiError();
        }

        /// <summary>
        /// Writes the log file
        /// </summary>
        private void WriteLog()
        {
            // Log output windows information
            using (StreamWriter writer = new StreamWriter(this.logFilePath))
            {
                writer.WriteLine(this.logWriter.ToString());
                foreach (string s in this.errorMessages)
                {
                    writer.WriteLine(s);
                }
            }

            // This message is added to the in-memory log after the file has been written, so the
            // file itself never contains it.
            this.WriteTimeMessage(string.Empty, "Log generated at the path :" + this.logFilePath + ". Rebuild Schematic Tool closed.");
        }

        /// <summary>
        /// Writes the message to the output window and to the log
        /// </summary>
        /// <param name="caption">The caption</param>
        /// <param name="message">The message</param>
        private void WriteTimeMessage(string caption, string message)
        {
            var eventArgs = new MessageEventArgs(caption);
            eventArgs.Messages.Add(new Message(message, EMessageType.Information));
            // Every message raises the output event and is also kept for the log file. An empty
            // caption omits the " - " prefix.
            this.OutputMessagesEvent?.Invoke(this, eventArgs);

            if (string.IsNullOrEmpty(caption))
            {
                this.logWriter.AppendLine(message);
            }
            else
            {
                this.logWriter.AppendLine(caption + " - " + message);
            }
        }
        #endregion Console Out functions

        #region Designer XML Processing

        /// <summary>
        /// Converts the string values into an array of double
        /// Original Data comes in the format {3.00000000\,3.750000}
        /// So have to remove the {  } to get the actual value
        /// </summary>
        /// <param name="data">The data in the xml as a string</param>
        /// <returns>The double value'</returns>
        private static List<double> ConvertXMLStringToDoubleArray(string data)
        {
            List<double> presentData = new List<double>();
            string[] arrayValue = data.Split('$');
            for (int i = 0; i < arrayValue.Length; i++)
            {
                double value;
                if (double.TryParse(arrayValue[i], out value))
                {
                    presentData.Add(Convert.ToDouble(arrayValue[i], CultureInfo.CurrentCulture));
                }
                else
                {
                    presentData.Add(Convert.ToDouble(Regex.Match(arrayValue[i], @"[0-9,]*.[0-9]*").Value, CultureInfo.CurrentCulture));
                }
            }

            return presentData;
        }

        /// <summary>
        /// Processes the Initialize the internal plugin maps
        /// </summary>
        private void InitializePluginMap()
        {
            // Use reflection to find all classes that implement IModuleMap
            this.moduleMaps = Assembly.GetExecutingAssembly().GetTypes().Where(t => t.GetInterfaces().Contains(typeof(IModuleMap)) && (t.GetConstructor(Type.EmptyTypes) != null)).Select(t => (IModuleMap)Activator.CreateInstance(t)).ToList();
        }

        /// <summary>
        /// Processes the data read from design file and net file and updates the local internal parameters to create the new schematic
        /// </summary>
        private void ParseInformationFromDesignAndNetListXml()
        {
            this.schematicInfo = new SchematicInfo();
            this.cellInstanceNames.Clear();

            for (int i = 0; i < this.designFileContent.IC.Length; i++)
            {
                // Netlist ICs are matched when their trimmed name starts with the design IC name.
                // The first match serves as the base and the last as the block. With a single
                // match both are the same object, which the callers treat as "no separate block
                // schematic".
                if (this.netFileContent.IC.Any(t => t.Name.Trim().StartsWith(this.designFileContent.IC[i].Name, StringComparison.CurrentCulture)))
                {
                    this.schematicInfo.ICs.Add(this.GetICInformation(this.designFileContent.IC[i], this.netFileContent.IC.First(t => t.Name.Trim().StartsWith(this.designFileContent.IC[i].Name, StringComparison.CurrentCulture)), this.netFileContent.IC.Last(t => t.Name.Trim().StartsWith(this.designFileContent.IC[i].Name, StringComparison.CurrentCulture))));
                }
                else
                {
                    // A design IC with no netlist match keeps its registers, but its modules get
                    // no algorithms.
                    this.schematicInfo.ICs.Add(this.GetICInformation(this.designFileContent.IC[i], null, null));
                }
            }
        }

        /// <summary>
        /// Gets the ICInformation from two net file schematic
        /// </summary>
        /// <param name="designIC">The design file ic</param>
        /// <param name="baseSchematicIC">The base NetList Schematic IC</param>
        /// <param name="blockSchematicIC">The block Net List Schematic IC</param>
        /// <returns>The ic information</returns>
        private ICInfo GetICInformation(SchematicIC designIC, SchematicICNetList baseSchematicIC, SchematicICNetList blockSchematicIC)
        {
            ICInfo icInformation = new ICInfo
            {
                Name = designIC.Name,
                PartNumber = designIC.PartNumber,
                CoreId = designIC.CoreID,
                SchematicId = designIC.InstanceID
            };

            if (designIC.Module != null)
            {
                for (int i = 0; i < designIC.Module.Length; i++)
                {
                    // Module cell names are recorded here before the netlist pass below.
                    // GetModuleInformationFromNetFile skips netlist algorithms whose cell is
                    // already listed, so design modules are not added twice. The list is cleared
                    // only at the start of each parse, so a cell name seen on an earlier IC is also
                    // skipped on later ones.
                    icInformation.ModuleInfo.Add(this.GetModuleInformation(designIC.Module[i], baseSchematicIC, blockSchematicIC, baseSchematicIC != blockSchematicIC));
                    this.cellInstanceNames.Add(designIC.Module[i].CellName);
                }
            }

            if (designIC.Register != null)
            {
                for (int i = 0; i < designIC.Register.Length; i++)
                {
                    icInformation.RegisterInfo.Add(this.GetRegisterInformation(designIC.Register[i]));
                }
            }

            if (baseSchematicIC != null)
            {
                // The non-block flag is true only when the base and block netlist ICs differ.
                this.GetModuleInformationFromNetFile(baseSchematicIC, baseSchematicIC != blockSchematicIC).ToList().ForEach(t => icInformation.ModuleInfo.Add(t));
            }

            if (blockSchematicIC != null && baseSchematicIC != blockSchematicIC)
            {
                this.GetModuleInformationFromNetFile(blockSchematicIC, true).ToList().ForEach(t => icInformation.ModuleInfo.Add(t));
            }

            return icInformation;
        }

        /// <summary>
        /// Gets the module information from the design file and netfile
        /// </summary>
        /// <param name="designModule">The base schematic module</param>
        /// <param name="baseSchematicIC">The design field module</param>
        /// <param name="blockSchematicIC">The variable to check if the algorithm is a place holder</param>
        /// <param name="currentAlgoNonBlock">The variable to check if the algorithm is a place holder</param>
        /// <returns>The algorithm information</returns>
        private ModuleInfo GetModuleInformation(SchematicICModule designModule, SchematicICNetList baseSchematicIC, SchematicICNetList blockSchematicIC, bool currentAlgoNonBlock)
        {
            ModuleInfo module = new ModuleInfo
            {
                CellName = designModule.CellName
            };

            if (baseSchematicIC != null)
            {
                // Create module information
                for (int k = 0; k < designModule.Algorithm.Length; k++)
                {
                    module.AlgorithmInfo.Add(this.GetAlgorithmInformation(designModule.Algorithm[k], baseSchematicIC, blockSchematicIC, currentAlgoNonBlock));
                }
            }

            return module;
        }

        /// <summary>
        /// Gets the module information from the register
        /// </summary>
        /// <param name="register">The register</param>
        /// <returns>The register information</returns>
        private RegisterInfo GetRegisterInformation(SchematicICRegister register)
        {
            RegisterInfo registerInformation = new RegisterInfo
            {
                Name = register.Name
            };

            // Read comma seperated value is converted to byte array
            string dataValue = register.Data.Trim();
            // Only a trailing "}" is removed. Each comma-separated token must then parse as a hex
            // byte once "0x" is removed.
            if (dataValue.EndsWith("}", StringComparison.CurrentCulture))
            {
                dataValue = dataValue.Substring(0, dataValue.Length - 1);
            }

            string[] arraySplit = dataValue.Split(new char[] { ',' });

            for (int i = 0; i < arraySplit.Length; i++)
            {
                registerInformation.Value.Add(Convert.ToByte(arraySplit[i].Trim().Replace("0x", string.Empty), 16));
            }

            return registerInformation;
        }

        /// <summary>
        /// Gets the module information from the net file
        /// </summary>
        /// <param name="baseSchematicIC">The base schematic ic data</param>
        /// <param name="currentAlgoNonBlock">The variable to check if the algorithm is a place holder</param>
        /// <returns>The algorithm information</returns>
        private IList<ModuleInfo> GetModuleInformationFromNetFile(SchematicICNetList baseSchematicIC, bool currentAlgoNonBlock)
        {
            IList<ModuleInfo> nonBlocks = new List<ModuleInfo>();
            if (baseSchematicIC.Schematic != null && baseSchematicIC.Schematic.Algorithm != null)
            {
                foreach (AlgorithmNetList nonBlock in baseSchematicIC.Schematic.Algorithm)
                {
                    // Skips cells already taken from the design file and cells containing the
                    // excluded marker. The block schematic loop below checks only the first
                    // condition.
                    if (!this.cellInstanceNames.Contains(nonBlock.Cell.Trim()) && !nonBlock.Cell.Contains("<excluded-cell>"))
                    {
                        // Add the algorithm information to local structures
                        nonBlocks.Add(this.GetAlgorithmInformationFromNetFile(nonBlock, baseSchematicIC, false));
                    }
                }
            }

            if (baseSchematicIC.BlockSchematic != null && baseSchematicIC.BlockSchematic.Algorithm != null)
            {
                foreach (AlgorithmNetList nonBlock in baseSchematicIC.BlockSchematic.Algorithm)
                {
                    if (!this.cellInstanceNames.Contains(nonBlock.Cell.Trim()))
                    {
                        nonBlocks.Add(this.GetAlgorithmInformationFromNetFile(nonBlock, baseSchematicIC, currentAlgoNonBlock));
                    }
                }
            }

            return nonBlocks;
        }

        /// <summary>
        /// Gets the algorithm information
        /// </summary>
        /// <param name="algorithm">The algorithm name</param>
        /// <param name="baseSchematicIC">The base schematic ic data</param>
        /// <param name="blockSchematicIC">The block schematic IC data</param>
        /// <param name="currentAlgoNonBlock">The variable to check if the algorithm is a place holder</param>
        /// <returns>The algorithm information</returns>
        private AlgorithmInfo GetAlgorithmInformation(SchematicICModuleAlgorithm algorithm, SchematicICNetList baseSchematicIC, SchematicICNetList blockSchematicIC, bool currentAlgoNonBlock)
        {
            AlgorithmInfo algoInfo = this.GetAlgorithmInformation(algorithm.DetailedName, algorithm.CoreID, baseSchematicIC, blockSchematicIC, currentAlgoNonBlock);

            // Process Algorithm Parameters
            ProcessAlgorithmParameters(algoInfo, algorithm);

            // Process Algorithm
            // Note: module parameters are stored as flat array as the module map
            // will parse the parameters and make them hierarchical
            ProcessAlgorithmModuleParameters(algoInfo, algorithm, baseSchematicIC.Type.Contains(IC.ADAU1701.ToString()) || baseSchematicIC.Type.Contains(IC.ADAU1761.ToString()));
            return algoInfo;
        }

        /// <summary>
        /// Gets the algorithm information
        /// </summary>
        /// <param name="algorithm">The algorithm name</param>
        /// <param name="baseSchematicIC">The base schematic ic data</param>
        /// <param name="currentAlgoNonBlock">The variable to check if the algorithm is a place holder</param>
        /// <returns>The algorithm information</returns>
        private ModuleInfo GetAlgorithmInformationFromNetFile(AlgorithmNetList algorithm, SchematicICNetList baseSchematicIC, bool currentAlgoNonBlock)
        {
            ModuleInfo module = new ModuleInfo
            {
                CellName = algorithm.Cell,
                AlgorithmInfo = { this.GetAlgorithmInformation(algorithm.Name, 0, baseSchematicIC, null, currentAlgoNonBlock) }
            };
            return module;
        }

        /// <summary>
        /// Get the block schematic or the design file schematic data that is valid
        /// </summary>
        /// <param name="baseSchematicIC">The base schematic data</param>
        /// <param name="blockSchematicIC">The block schematic data</param>
        /// <param name="currentAlgoNonBlock">The current algo available is a non block or not</param>
        /// <returns>The correct ic based on the state of the algorithm</returns>
        private static SchematicICNetList GetValidNetList(SchematicICNetList baseSchematicIC, SchematicICNetList blockSchematicIC, bool currentAlgoNonBlock)
        {
            // For block algorithms, the base IC is used when it has a block schematic, otherwise
            // the block IC. For schematic algorithms, the base IC is used when it has a schematic.
            // The block IC returned here may be null, and later indexing then throws.
            if (currentAlgoNonBlock)
            {
                if (baseSchematicIC.BlockSchematic != null)
                {
                    return baseSchematicIC;
                }
                else
                {
                    return blockSchematicIC;
                }
            }

            if (baseSchematicIC.Schematic != null)
            {
                return baseSchematicIC;
            }
            else
            {
                return blockSchematicIC;
            }
        }

        /// <summary>
        /// Gets the algorithm information from the net list data
        /// </summary>
        /// <param name="name">The name of the algo</param>
        /// <param name="coreid">The core id of the algo</param>
        /// <param name="baseSchematicIC">The schematic design data</param>
        /// <param name="blockSchematicIC">The schematic block data if present</param>
        /// <param name="currentAlgoNonBlock">The bool variable to check if the ic has no block as well as block</param>
        /// <returns>The algorithm data</returns>
        private AlgorithmInfo GetAlgorithmInformation(string name, uint coreid, SchematicICNetList baseSchematicIC, SchematicICNetList blockSchematicIC, bool currentAlgoNonBlock)
        {
            bool isPlaceHolder = IsPlaceHolder(name, baseSchematicIC, blockSchematicIC);

            // Must be computed with the same placeholder flag as the netlist chosen below, because
            // the index is used to read that list.
            uint location = GetAlgoOnBaseSchematicDetails(name, baseSchematicIC, blockSchematicIC, isPlaceHolder);

            // Get the correct base address depending on whether the schematic is block or schematic
            SchematicICNetList netListInfo = GetValidNetList(baseSchematicIC, blockSchematicIC, isPlaceHolder);

            return new AlgorithmInfo
            {
                UniqueName = name,
                CoreId = coreid,
                // Get the x position information
                XPosition = this.GetPositionXorY(location, isPlaceHolder, netListInfo, true),

                // Get the Y position information
                YPosition = this.GetPositionXorY(location, isPlaceHolder, netListInfo, false),

                Name = isPlaceHolder ? netListInfo.BlockSchematic.Algorithm[location].FriendlyName.Trim() : netListInfo.Schematic.Algorithm[location].FriendlyName.Trim(),
                GrowthCount = isPlaceHolder ? netListInfo.BlockSchematic.Algorithm[location].Growth : netListInfo.Schematic.Algorithm[location].Growth,
                GrowthBCount = isPlaceHolder ? netListInfo.BlockSchematic.Algorithm[location].GrowthB : netListInfo.Schematic.Algorithm[location].GrowthB,
                FS = isPlaceHolder ? netListInfo.BlockSchematic.Algorithm[location].FS : netListInfo.Schematic.Algorithm[location].FS,

                // Get the block size count for block algo
                BlockSize = isPlaceHolder ? netListInfo.BlockSchematic.Algorithm[location].BlockSize : 1,

                // Get the connection information for each algorithms
                ConnectionInfo = this.GetAlgorithmConnectionInformation(location, isPlaceHolder, netListInfo),

                // Number of input pins
                InputPins = GetAlgorithmPinInformation(location, isPlaceHolder, netListInfo, true),

                // Number of output pins
                OutputPins = GetAlgorithmPinInformation(location, isPlaceHolder, netListInfo, false),

                // Check if the algorithm is a place holder
                IsSigmaBlock = currentAlgoNonBlock && isPlaceHolder,

                // Check if place holder or not
                IsBlockModule = isPlaceHolder
            };
        }

        /// <summary>
        /// Returns what type of ic this algo belongs to
        /// </summary>
        /// <param name="name">The name of the algo</param>
        /// <param name="baseSchematicIC">The base schematic data</param>
        /// <param name="blockSchematicIC">The block schematic data</param>
        /// <returns>The status of place holder or not</returns>
        private static bool IsPlaceHolder(string name, SchematicICNetList baseSchematicIC, SchematicICNetList blockSchematicIC)
        {
            // An algorithm counts as a placeholder when its name appears in the block schematic of
            // either netlist IC. Names only in the plain schematic stay false.
            bool isPlaceHolder = false;
            if (baseSchematicIC.BlockSchematic != null && baseSchematicIC.BlockSchematic.Algorithm != null)
            {
                for (int l = 0; l < baseSchematicIC.BlockSchematic.Algorithm.Length; l++)
                {
                    if (name == baseSchematicIC.BlockSchematic.Algorithm[l].Name)
                    {
                        isPlaceHolder = true;
                    }
                }
            }

            if (blockSchematicIC != null && blockSchematicIC.BlockSchematic != null && blockSchematicIC.BlockSchematic.Algorithm != null)
            {
                for (int l = 0; l < blockSchematicIC.BlockSchematic.Algorithm.Length; l++)
                {
                    if (name == blockSchematicIC.BlockSchematic.Algorithm[l].Name)
                    {
                        isPlaceHolder = true;
                    }
                }
            }

            return isPlaceHolder;
        }

        /// <summary>
        /// Returns the correct schematic location
        /// </summary>
        /// <param name="name">The algo name</param>
        /// <param name="baseSchematicIC">The base schematic data</param>
        /// <param name="blockSchematicIC">The block schematic data</param>
        /// <param name="isPlaceHolder">The place holder status</param>
        /// <returns>The algo location</returns>
        private static uint GetAlgoOnBaseSchematicDetails(string name, SchematicICNetList baseSchematicIC, SchematicICNetList blockSchematicIC, bool isPlaceHolder)
        {
            uint location = 0;
            if (isPlaceHolder)
            {
                if (baseSchematicIC.BlockSchematic != null)
                {
                    // The last entry with a matching name wins. If no entry matches, location
                    // stays 0, so the first algorithm's data is used.
                    for (uint j = 0; j < baseSchematicIC.BlockSchematic.Algorithm.Length; j++)
                    {
                        if (name == baseSchematicIC.BlockSchematic.Algorithm[j].Name)
                        {
                            location = j;
                        }
                    }
                }
                else
                {
                    for (uint j = 0; j < blockSchematicIC.BlockSchematic.Algorithm.Length; j++)
                    {
                        if (name == blockSchematicIC.BlockSchematic.Algorithm[j].Name)
                        {
                            location = j;
                        }
                    }
                }
            }
            else
            {
                if (baseSchematicIC.Schematic != null)
                {
                    // The last entry with a matching name wins. If no entry matches, location 0 is
                    // returned.
                    for (uint j = 0; j < baseSchematicIC.Schematic.Algorithm.Length; j++)
                    {
                        if (name == baseSchematicIC.Schematic.Algorithm[j].Name)
                        {
                            location = j;
                        }
                    }
                }
                else
                {
                    for (uint j = 0; j < blockSchematicIC.Schematic.Algorithm.Length; j++)
                    {
                        if (name == blockSchematicIC.Schematic.Algorithm[j].Name)
                        {
                            location = j;
                        }
                    }
                }
            }

            return location;
        }

        /// <summary>
        /// Gets the x or y position of the algorithm based on isPlaceHolder
        /// </summary>
        /// <param name="location">The location</param>
        /// <param name="isPlaceHolder">The place holder status</param>
        /// <param name="netListInfo">The valid net list info</param>
        /// <param name="xcoord">The bool status to tell whethe the request is for x axis or y</param>
        /// <returns>The valid x or y position</returns>
        private int GetPositionXorY(uint location, bool isPlaceHolder, SchematicICNetList netListInfo, bool xcoord)
        {
            string location1 = string.Empty;
            if (isPlaceHolder)
            {
                location1 = netListInfo.BlockSchematic.Algorithm[location].Location;
            }
            else
            {
                location1 = netListInfo.Schematic.Algorithm[location].Location;
            }

            // An algorithm with no location is placed at 0.
            if (string.IsNullOrEmpty(location1))
            {
                return 0;
            }

            string[] dataPoints = location1.Split(new char[] { '=', ',', '{', '}' });
            if (xcoord)
            {
                // The location string is split on '=', ',', '{' and '}'. For "{X=12.6,Y=30.2}"
                // this gives ["", "X", "12.6", "Y", "30.2", ""], so X is at index 2 and Y at index
                // 4. Parsing follows the current culture. Math.Round rounds halves to even, so
                // 12.5 becomes 12.
                return Convert.ToInt32(Math.Round(Convert.ToDouble(dataPoints[2], CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture);
            }
            else
            {
                return Convert.ToInt32(Math.Round(Convert.ToDouble(dataPoints[4], CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Processes the algorithm to get the algorithm parameters
        /// </summary>
        /// <param name="algoInfo">The algo information</param>
        /// <param name="algorithm">The schematic algorithm</param>
        private static void ProcessAlgorithmParameters(AlgorithmInfo algoInfo, SchematicICModuleAlgorithm algorithm)
        {
            List<Hashtable> parameterValues = new List<Hashtable>();
            List<Hashtable> parameterTypes = new List<Hashtable>();
            string description = algorithm.Description;
            string[] innerCheck = description.Split(new char[] { ':' });
            // With more than two colons, the first colon is removed so that only one colon remains
            // before the property list.
            if (innerCheck != null && innerCheck.Length > 2)
            {
                int firstColon = description.IndexOf(':');
                description = description.Remove(firstColon, 1);
            }

            innerCheck = description.Split(new char[] { ':' });
            if (innerCheck != null && innerCheck.Length != 0)
            {
                // Closing braces are removed from the text before the first colon, wherever that
                // text appears in the description.
                string str = innerCheck[0].Replace("}", string.Empty);
                description = description.Replace(innerCheck[0], str);
            }

            string[] property = description.Split(new char[] { ':', ',' });
            string[] stageProperty = description.Split(new char[] { ';', ':' });
            // The description is treated as stage growth when splitting on ';' and ':' gives more
            // than three pieces. Stage growth yields one hashtable per stage. Otherwise there is a
            // single hashtable.
            algoInfo.IsStageGrowth = stageProperty.Length > 3;
            if (!algoInfo.IsStageGrowth)
            {
                // Values are stored in hashtable depending on the number of growhtcount
                Hashtable values = new Hashtable();
                Hashtable types = new Hashtable();
                // Element 0 is the text before the first separator and is skipped. Each later
                // element has the form name[value].
                uint totalLengthCount = (uint) (property.Length - 1);
                for (uint k = 1; k <= totalLengthCount; k++)
                {
                    if (!string.IsNullOrWhiteSpace(property[k]))
                    {
                        string[] number = property[k].Split(new char[] { '[', ']', ';' });
                        int intvalue = 0;
                        float floatval = 0.0f;
                        bool boolValue = false;
                        // Types are tried in the order int, float, bool, then brace array. "3" is
                        // stored as Int32 even for a float property. Typed values use
                        // Hashtable.Add and throw ArgumentException on a repeated name. String
                        // values overwrite instead.
                        if (int.TryParse(number[1], out intvalue))
                        {
                            values.Add(number[0].Trim(), intvalue);
                            types.Add(number[0].Trim(), "System.Int32");
                        }
                        else if (float.TryParse(number[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out floatval))
                        {
                            values.Add(number[0].Trim(), floatval);
                            types.Add(number[0].Trim(), "System.Single");
                        }
                        else if (bool.TryParse(number[1], out boolValue))
                        {
                            values.Add(number[0].Trim(), boolValue);
                            types.Add(number[0].Trim(), "System.Boolean");
                        }
                        else if (number[1].Contains("{"))
                        {
                            values.Add(number[0].Trim(), ConvertXMLStringToDoubleArray(number[1]));
                            types.Add(number[0].Trim(), "System.Double[]");
                        }
                        else
                        {
                            // Value is stored as string
                            values[number[0].Trim()] = number[1];
                            types[number[0].Trim()] = "System.String";
                        }
                    }
                }

                if (values.Count == 0)
                {
                    // When the description yields no parameters, the four-byte module parameters
                    // stand in as Single values keyed by name.
                    foreach (SchematicICModuleAlgorithmModuleParameter p in algorithm.ModuleParameter)
                    {
                        if (p.Size == 4)
                        {
                            values[p.Name] = p.Value;
                            types[p.Name] = "System.Single";
                        }
                    }
                }

                parameterValues.Add(values);
                parameterTypes.Add(types);
            }
            else
            {
                // Values are stored in hashtable depending on the number of growhtcount for stagegrowth
                for (uint totalStageGrowth = 1; totalStageGrowth <= (stageProperty.Length - 2); totalStageGrowth++)
                {
                    Hashtable values = new Hashtable();
                    Hashtable types = new Hashtable();
                    property = stageProperty[totalStageGrowth].Split(new char[] { ',' });
                    for (uint k = 0; k < property.Length; k++)
                    {
                        // Inside a stage, properties are comma separated. No element is skipped
                        // here, and an element without "[" throws IndexOutOfRangeException on
                        // number[1].
                        string[] number = property[k].Split(new char[] { '[', ']' });
                        int intvalue = 0;
                        float floatval = 0.0f;
                        bool boolValue = false;
                        if (int.TryParse(number[1], out intvalue))
                        {
                            values.Add(number[0].Trim(), intvalue);
                            types.Add(number[0].Trim(), "System.Int32");
                        }
                        else if (float.TryParse(number[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out floatval))
                        {
                            values.Add(number[0].Trim(), floatval);
                            types.Add(number[0].Trim(), "System.Single");
                        }
                        else if (bool.TryParse(number[1], out boolValue))
                        {
                            values.Add(number[0].Trim(), boolValue);
                            types.Add(number[0].Trim(), "System.Boolean");
                        }
                        else if (number[1].Contains("{"))
                        {
                            values.Add(number[0].Trim(), ConvertXMLStringToDoubleArray(number[1]));
                            types.Add(number[0].Trim(), "System.Double[]");
                        }
                        else
                        {
                            values[number[0].Trim()] = number[1];
                            types[number[0].Trim()] = "System.String";
                        }
                    }

                    parameterValues.Add(values);
                    parameterTypes.Add(types);
                }
            }

            algoInfo.ParameterValues = parameterValues;
            algoInfo.ParameterTypes = parameterTypes;
        }

        /// <summary>
        /// Processes the algorithm to get the module parameters
        /// </summary>
        /// <param name="algoInfo">The algo information</param>
        /// <param name="algorithm">The schematic algorithm</param>
        /// <param name="isBlock">The bool variable to check if it is block or schematic</param>
        private static void ProcessAlgorithmModuleParameters(AlgorithmInfo algoInfo, SchematicICModuleAlgorithm algorithm, bool isBlock)
        {
            foreach (SchematicICModuleAlgorithmModuleParameter p in algorithm.ModuleParameter)
            {
                // Four-byte parameters keep their raw value. Larger ones are expanded into a list
                // of doubles, four bytes per value.
                if (p.Size == 4)
                {
                    algoInfo.ModuleParameterValues[p.Name] = p.Value;
                }
                else
                {
                    algoInfo.ModuleParameterValues[p.Name] = ConvertModuleDataToBytes(p, isBlock);
                }
            }
        }

        /// <summary>
        /// Converts the string data to convert the data to byte array and return data based on the correct entry
        /// </summary>
        /// <param name="data">The data present</param>
        /// <param name="isFloat">The variable to check if float or fixed point</param>
        /// <returns>The converted data</returns>
        private static IList<double> ConvertModuleDataToBytes(SchematicICModuleAlgorithmModuleParameter data, bool isFloat)
        {
            string input = data.Data.Trim();
            // Only a trailing "}" is stripped here.
            if (input.EndsWith("}", StringComparison.CurrentCulture))
            {
                input = input.Substring(0, input.Length - 1);
            }

            IList<double> output = new List<double>();
            string[] dataArray = input.Split(new char[] { ',' });

            byte[] singleParameter = new byte[dataArray.Length];
            for (int i = 0; i < dataArray.Length; i++)
            {
                // Each comma-separated token is parsed as a hexadecimal byte after "0x" is
                // removed. A token that is not hex, or is above FF, throws.
                singleParameter[i] = Convert.ToByte(dataArray[i].Trim().Replace("0x", string.Empty), 16);
            }

            // Bytes are taken four at a time. A trailing group of fewer than four bytes yields 0.0
            // instead of being read. For example, 6 bytes give one value and then 0.0.
            for (int k = 0; k < dataArray.Length; k += 4)
            {
                if ((singleParameter.Length - k) < 4)
                {
                    output.Add(0.0);
                }
                else if (isFloat)
                {
                    // BitConverter reads the four bytes in the byte order of the running machine.
                    output.Add(BitConverter.ToSingle(singleParameter, k));
                }
                else
                {
                    // The 32-bit value is scaled by 2^24. For example, 0x01000000 (16777216)
                    // becomes 1.0, and 0x00800000 becomes 0.5.
                    output.Add(BitConverter.ToInt32(singleParameter, k) / Math.Pow(2, 24));
                }
            }

            return output;
        }

        /// <summary>
        /// Gets the algorithm connection information
        /// </summary>
        /// <param name="location">The location</param>
        /// <param name="isPlaceHolder">The place holder status</param>
        /// <param name="netListInfo">The valid net list</param>
        /// <returns>The connection information</returns>
        private IList<IList<ConnectionInfo>> GetAlgorithmConnectionInformation(uint location, bool isPlaceHolder, SchematicICNetList netListInfo)
        {
            IList<IList<ConnectionInfo>> connectionInformation = new List<IList<ConnectionInfo>>();
            ICollection<uint> alreadyPresent = new Collection<uint>();
            if (isPlaceHolder)
            {
                // Check if it is place holder and process for base of netlist.
                if (netListInfo.BlockSchematic.Algorithm[location].Link != null)
                {
                    // build the block connection field
                    uint logOutCount = 0;
                    foreach (LinkNetList link in netListInfo.BlockSchematic.Algorithm[location].Link)
                    {
                        if (link.Direction == "OUT")
                        {
                            uint output = 0;

                            // this variable gets the information from the .sss file right information
                            // that is the output pin of the connection is also extracted in this .net file
                            // need to deduct this output from the later output pin index in .sss file
                            if (netListInfo.BlockSchematic.Algorithm[location].Growth > 0 && netListInfo.BlockSchematic.Algorithm[location].GrowthB > 0)
                            {
                                // Block algorithms with both growth counts above zero number their
                                // outputs by the order of their OUT links: 0, 1, 2 and so on.
                                output = logOutCount++;
                            }
                            else
                            {
                                string tempOut = link.Pin.Replace("out", string.Empty);
                                uint currentPin = Convert.ToUInt32(Regex.Match(tempOut, @"\d+").Value, CultureInfo.CurrentCulture);
                                int count = alreadyPresent.Count(t => t < currentPin);
                                // The output index counts only the output pins. Input pins
                                // numbered below this output, as seen in earlier links of this
                                // block algorithm, are subtracted. For example, with inputs 1 and
                                // 2 already seen, "out3" becomes 3 - 2 - 1 = 0. A negative result
                                // makes Convert.ToUInt32 throw OverflowException.
                                output = Convert.ToUInt32(currentPin - count - 1);
                            }

                            IList<ConnectionInfo> connectedValues = new List<ConnectionInfo>();
                            for (int j = 0; j < netListInfo.BlockSchematic.Algorithm.Length; j++)
                            {
                                if (netListInfo.BlockSchematic.Algorithm[j].Link != null)
                                {
                                    for (int k = 0; k < netListInfo.BlockSchematic.Algorithm[j].Link.Length; k++)
                                    {
                                        if (netListInfo.BlockSchematic.Algorithm[j].Link[k].Direction != "OUT")
                                        {
                                            if (string.Compare(netListInfo.BlockSchematic.Algorithm[j].Link[k].Link, link.Link, StringComparison.CurrentCulture) == 0)
                                            {
                                                // The connected pin index is the position of the
                                                // link within the target algorithm's whole link
                                                // list, inputs and outputs alike. Every input
                                                // sharing this net name gets its own entry, so one
                                                // output can fan out to several targets.
                                                connectedValues.Add(new ConnectionInfo { OutPinIndex = output, ConnectedPinIndex = (uint)k, ConnectedAlgorithm = netListInfo.BlockSchematic.Algorithm[j].Name });
                                            }
                                        }
                                    }
                                }
                            }

                            // One list is added per OUT link, even when no input shares the net,
                            // so the outer list follows output order.
                            connectionInformation.Add(connectedValues);
                        }
                        else
                        {
                            uint temp = Convert.ToUInt32(Regex.Match(link.Pin.Replace("in", string.Empty), @"\d+").Value, CultureInfo.CurrentCulture);
                            alreadyPresent.Add(temp);
                        }
                    }
                }
            }
            else
            {
                // Parse the information from the Schematic
                if (netListInfo.Schematic.Algorithm[location].Link != null)
                {
                    // build the design connection field
                    uint logOutCount = 0;
                    foreach (LinkNetList link in netListInfo.Schematic.Algorithm[location].Link)
                    {
                        if (link.Direction == "OUT")
                        {
                            uint output = 0;

                            // this variable gets the information from the .sss file right information
                            // that is the output pin of the connection is also extracted in this .net file
                            // need to deduct this output from the later output pin index in .sss file
                            if (netListInfo.Schematic.Algorithm[location].Growth > 0 && netListInfo.Schematic.Algorithm[location].GrowthB > 0)
                            {
                                // Algorithms with both growth counts above zero number their
                                // outputs by the order of their OUT links: 0, 1, 2 and so on.
                                output = logOutCount++;
                            }
                            else
                            {
                                // Note: Algorithm.Link.Pin returns the direction with the pin number
                                // Because a output link can exist if there ever is a input pin successfully linked up
                                string tempOut = link.Pin.Replace("out", string.Empty);
                                uint currentPin = Convert.ToUInt32(Regex.Match(tempOut, @"\d+").Value, CultureInfo.CurrentCulture);
                                int count = alreadyPresent.Count(t => t < currentPin);
                                // The output index counts only the output pins. Input pins
                                // numbered below this output, as seen in earlier links of this
                                // algorithm, are subtracted. For example, with inputs 1 and 2
                                // already seen, "out3" becomes 3 - 2 - 1 = 0. Only inputs listed
                                // before this link are counted, so link order in the net file
                                // matters. If the result would be negative, Convert.ToUInt32
                                // throws OverflowException.
                                output = Convert.ToUInt32(currentPin - count - 1);
                            }

                            IList<ConnectionInfo> connectedValues = new List<ConnectionInfo>();
                            for (int j = 0; j < netListInfo.Schematic.Algorithm.Length; j++)
                            {
                                if (netListInfo.Schematic.Algorithm[j].Link != null)
                                {
                                    for (int k = 0; k < netListInfo.Schematic.Algorithm[j].Link.Length; k++)
                                    {
                                        if (netListInfo.Schematic.Algorithm[j].Link[k].Direction != "OUT")
                                        {
                                            if (string.Compare(netListInfo.Schematic.Algorithm[j].Link[k].Link, link.Link, StringComparison.CurrentCulture) == 0)
                                            {
                                                // The connected pin index is the position of the
                                                // link within the target algorithm's whole link
                                                // list, inputs and outputs alike. Every input on
                                                // this net gets its own entry, so one output can fan
                                                // out to several targets.
                                                connectedValues.Add(new ConnectionInfo { OutPinIndex = output, ConnectedPinIndex = (uint)k, ConnectedAlgorithm = netListInfo.Schematic.Algorithm[j].Name });
                                            }
                                        }
                                    }
                                }
                            }

                            connectionInformation.Add(connectedValues);
                        }
                        else
                        {
                            uint temp = Convert.ToUInt32(Regex.Match(link.Pin.Replace("in", string.Empty), @"\d+").Value, CultureInfo.CurrentCulture);
                            alreadyPresent.Add(temp);
                        }
                    }
                }
            }

            return connectionInformation;
        }
        
        /// <summary>
        /// Gets the connection information for the given algrithm
        /// </summary>
        /// <param name="location">The location</param>
        /// <param name="isPlaceHolder">The place holder status</param>
        /// <param name="netListInfo">The algorithm's netlist to get the connection information</param>
        /// <param name="input">The flag to determine whether input or output</param>
        /// <returns>The count of connections for input and output for the given algorithm</returns>
        private static uint GetAlgorithmPinInformation(uint location, bool isPlaceHolder, SchematicICNetList netListInfo, bool input)
        {
            uint count = 0;
            IList<IList<ConnectionInfo>> connections = new List<IList<ConnectionInfo>>();
            if (isPlaceHolder)
            {
                // Check if it is place holder and process for base of netlist.
                if (netListInfo.BlockSchematic.Algorithm[location].Link != null)
                {
                    // build the block connection field
                    foreach (LinkNetList link in netListInfo.BlockSchematic.Algorithm[location].Link)
                    {
                        if ((link.Direction == "OUT") && (!input))
                        {
                            count++; // Number of output Pins
                        }
                        else if ((link.Direction == "IN") && (input))
                        {
                            count++; // Number of input pins
                        }
                    }
                }
            }
            else
            {
                // Parse the information from the Schematic
                if (netListInfo.Schematic.Algorithm[location].Link != null)
                {
                    // build the design connection field
                    foreach (LinkNetList link in netListInfo.Schematic.Algorithm[location].Link)
                    {
                        if ((link.Direction == "OUT") && (!input))
                        {
                            count++; // Number of output Pins
                        }
                        else if ((link.Direction == "IN") && (input))
                        {
                            count++; // Number of input pins
                        }
                    }
                }
            }

            return count;
        }
        #endregion Designer XML Processing

        /// <summary>
        /// Creates the controller, communication, platform and processor shapes and their channels
        /// </summary>
        private void LoadCurrentProject()
        {
            IShapeModel audioshape, USBshape;

            // A controller is added only when the new diagram is empty.
            if (!this.ssprjManager.Project.Diagram.GetShapes().Any())
            {
                IShapeModel controllerShape = null;
                foreach (IDiagramPlugin item in this.controllerPlugins.Where(t => t is IDiagramPlugin && ((t as IDiagramPlugin).Name == PluginConstants.PCPlugin)))
                {
                    IDiagramPlugin controller = this.pluginManager.Create(typeof(IController).ToString(), PluginHelper.RegisterName(item)) as IDiagramPlugin;
                    // The controller is made non-removable, while the other shapes created here
                    // stay removable.
                    controller.IsRemovable = false;
                    controllerShape = this.ssprjManager.CreateShape(controller.Caption, controller, typeof(IController).ToString(), new Position(100, 100), this.ssprjManager.Project.Diagram);
                    this.ssManager.AddShape(this.ssprjManager.Project.Diagram, controllerShape, false);
                }
            }

            // Create the communication host
            USBshape = null;
            foreach (IDiagramPlugin item in this.commhostPlugins.Where(t => t is IDiagramPlugin))
            {
                if (string.Compare(item.Name, PluginConstants.USBiPlugin, StringComparison.InvariantCulture) == 0)
                {
                    IDiagramPlugin commHost = this.pluginManager.Create(typeof(ICommunication).ToString(), PluginHelper.RegisterName(item)) as IDiagramPlugin;
                    commHost.IsRemovable = true;
                    USBshape = this.ssprjManager.CreateShape(commHost.Caption, commHost, typeof(ICommunication).ToString(), new Position(500, 200), this.ssprjManager.Project.Diagram);
                    this.ssManager.AddShape(this.ssprjManager.Project.Diagram, USBshape, false);
                }
            }

            IShapeModel boardShape = null;
            foreach (IDiagramPlugin item in this.platformPlugins.Where(t => t is IDiagramPlugin))
            {
                if (string.Compare(item.Name, PluginConstants.CustomPlatformPlugin, StringComparison.InvariantCulture) == 0)
                {
                    IDiagramPlugin platform = this.pluginManager.Create(typeof(IPlatform).ToString(), PluginHelper.RegisterName(item)) as IDiagramPlugin;
                    platform.IsRemovable = true;
                    boardShape = this.ssprjManager.CreateShape(platform.Caption, platform, typeof(IPlatform).ToString(), new Position(700, 200), this.ssprjManager.Project.Diagram);
                    this.ssManager.AddShape(this.ssprjManager.Project.Diagram, boardShape, false);
                    foreach (IDiagramPlugin processorItem in this.processorPlugins.Where(t => t is IDiagramPlugin))
                    {
                        if (string.Compare(processorItem.Name, this.GetProcessorPluginName(), StringComparison.InvariantCulture) == 0)
                        {
                            IDiagramPlugin processor = this.pluginManager.Create(typeof(IProcessor).ToString(), PluginHelper.RegisterName(processorItem)) as IDiagramPlugin;
                            processor.IsRemovable = true;
                            var shape = this.ssprjManager.CreateShape(processor.Caption, processor, typeof(IProcessor).ToString(), new Position(300, 300), boardShape);
                            this.ssManager.AddShape(boardShape, shape, false);
                            // The processor must exist and hold its core shapes before the core
                            // count is set. ChangeCoreCount also fills the IC name to shape id
                            // maps.
                            this.ChangeCoreCount(shape);
                            this.UpdatePlaceholderShape(shape);
                        }
                    }
                }
            }

            // Rendering of line in the Project
            audioshape = this.ssprjManager.Project.Diagram.GetShapes().First(t => t.PluginName.Contains(PluginConstants.PCPlugin));

            foreach (IPlugin item in this.commChannelPlugins)
            {
                if (string.Compare(item.Name, PluginConstants.USBChannelPlugin, StringComparison.InvariantCulture) == 0)
                {
                    // USBshape stays null when no matching USB plugin is found.
                    this.ssprjManager.CreateAddConnectionData(audioshape, "USBPOUT", USBshape, "USBPOUT", EPinType.USB.ToString(), item, null, out IBaseShapeModel baseShape, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain, null);
                    this.ssManager.AddConnection(baseShape, channel, link, network, chain);
                }
            }

            foreach (IPlugin item in this.commChannelPlugins)
            {
                if (string.Compare(item.Name, PluginConstants.ControlChannelPlugin, StringComparison.InvariantCulture) == 0)
                {
                    // The control channel goes to the first pin defined on the board. When the
                    // board has no pins, the connection is skipped.
                    string sourcePin = this.FindTargetPinName(boardShape, 0);
                    if (!string.IsNullOrEmpty(sourcePin))
                    {
                        this.ssprjManager.CreateAddConnectionData(USBshape, ConstantPluginConnectionPin.usbSourcePin, boardShape, sourcePin, EPinType.Control.ToString(), item, null, out IBaseShapeModel baseShape, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain, null);
                        this.ssManager.AddConnection(baseShape, channel, link, network, chain);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the boards and platform supported
        /// </summary>
        private void CreateDiagram()
        {
            for (int i = 0; i < this.designFileContent.IC.Length; i++)
            {
                SchematicIC item = this.designFileContent.IC[i];
                // ADAU1701 board channel data is read from the meta entry of the IC with instance
                // 0 on the same core. The listed ADAU145x and ADAU146x parts take their register
                // values instead.
                if (item.PartNumber == IC.ADAU1701.ToString())
                {
                    string exelIcId = this.newIC_B1BIcName[item.Name];
                    // Throws when that IC has no meta entry whose name contains the controller
                    // plugin name.
                    SchematicICMeta meta = this.designFileContent.IC.FirstOrDefault(x => x.Name == exelIcId).Meta.First(t => t.Name.Contains(PluginConstants.PCPlugin));
                    this.UpdateBoardChannelInformation(meta.Data, item.Name, (int)item.InstanceID);
                }
                else if (item.PartNumber == IC.ADAU1452.ToString() ||
                    item.PartNumber == IC.ADAU1451.ToString() ||
                    item.PartNumber == IC.ADAU1450.ToString() ||
                    item.PartNumber == IC.ADAU1467.ToString() ||
                    item.PartNumber == IC.ADAU1466.ToString() ||
                    item.PartNumber == IC.ADAU1462.ToString() ||
                    item.PartNumber == IC.ADAU1463.ToString())
                {
                    ICInfo icinfo = this.schematicInfo.ICs.First(t => t.Name == item.Name);
                    this.UpdateICParams(item.Name, icinfo.RegisterInfo);
                }
            }
        }

        /// <summary>
        /// Updates the board channel infomration based on input and outputs
        /// </summary>
        /// <param name="data">The input output enabled data</param>
        /// <param name="instanceName">The name of the ic</param>
        /// <param name="currIcid">The instance id of the ic</param> 
        private void UpdateBoardChannelInformation(string data, string instanceName, int currIcid)
        {
            // Surrounding commas and every "{" and "0x" are removed, then each token is parsed as
            // a hex byte. An empty or non-hex token throws FormatException.
            byte[] dataEnable = data.Trim().Trim(new char[] { ',' }).Replace("{", string.Empty).Replace("0x", string.Empty).Split(new char[] { ',' }).Select(item => Convert.ToByte(item, 16)).ToArray();
            // The channel properties are set only when the meta data holds exactly 4440 bytes. Any
            // other length leaves the shape unchanged.
            if (dataEnable.Length == 4440)
            {
                IShapeModel icShape = this.ssprjManager.GetShape(this.oldIC_B1BIc_B2B[instanceName]) as IShapeModel;
                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                // Word offsets step by 292 per instance id. Instance 1 reads words 526 and 527,
                // which are bytes 2104 to 2111.
                args.UpdatedProperties.Add(new PluginProperty { Name = PluginConstants.SharcXIInputChannelCountProperty, Value = ReturnNumberFromArray(dataEnable, 234 + (currIcid * 292)) });
                args.UpdatedProperties.Add(new PluginProperty { Name = PluginConstants.SharcXIInstanceCountProperty, Value = ReturnNumberFromArray(dataEnable, 235 + (currIcid * 292)) });
                this.ssManager.UpdateProperties(icShape, args);
            }
        }

        /// <summary>
        /// Updates the IC parameters for art ADAU1451 like ics
        /// </summary>
        /// <param name="icName">The name of the ic</param>
        /// <param name="registerInfo">The register information of the ic</param> 
        private void UpdateICParams(string icName, IList<RegisterInfo> registerInfo)
        {
            IShapeModel icShape = this.ssprjManager.GetShape(this.bandProc_B2B[icName]) as IShapeModel;
            if (icShape != null)
            {
                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                IDiagramPlugin plugin;

                foreach (RegisterInfo register in registerInfo)
                {
                    // The property name is the register name without the IC name prefix and the "
                    // Reg" suffix.
                    string propName = register.Name.Replace(icName + " ", string.Empty).Replace(" Reg", string.Empty);

                    // These board-level registers are not copied to the processor.
                    if (propName == PluginConstants.BoardNumOutputChannelsProperty || propName == PluginConstants.BoardInputClockSourceProperty || propName == PluginConstants.BoardSamplingRateMode || propName == PluginConstants.BoardSamplingRateProperty || propName == PluginConstants.BoardSamplingRateSelect)
                    {
                        continue;
                    }

                    // Only registers of exactly two bytes become properties, as byte arrays.
                    if (register.Value.Count == 2)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = propName, Value = register.Value.ToArray(), OwnerUid = icShape.Uid });
                    }
                }

                plugin = this.pluginManager.GetPluginInstance(icShape.Uid) as IDiagramPlugin;
                if (plugin != null)
                {
                    // Properties go through the plugin's Configure with this migrator as sender.
                    // When the shape has no plugin instance, they are dropped.
                    plugin.Configure(this, args);
                }
            }
        }

        /// <summary>
        /// Deciphers the number from an array by combining bits
        /// </summary>
        /// <param name="data">The information</param>
        /// <param name="start">The start position to combine the number</param>
        /// <returns>The final deciphered number</returns>
        private static uint ReturnNumberFromArray(byte[] data, int start)
        {
            // The start position counts 32-bit words, so the byte offset is four times start.
            int count = start * 4;
            // Combines four bytes, most significant first, starting at byte index start * 4. For
            // example, bytes 00 00 01 02 give 258.
            return Convert.ToUInt32((data[count++] << 24) | (data[count++] << 16) | (data[count++] << 8) | data[count++]);
        }

        /// <summary>
        /// Finds the target pin name
        /// </summary>
        /// <param name="modelShape">The shape model</param>
        /// <param name="pinAcceptor">The pin that accept the connection</param>
        /// <returns>The target pin name</returns>
        private string FindTargetPinName(IShapeModel modelShape, int pinAcceptor)
        {
            string pinName = string.Empty;

            IDiagramPlugin boardInstance = this.pluginManager.GetPluginInstance(modelShape.Uid) as IDiagramPlugin;
            if (boardInstance.PinDefinitions.Count > pinAcceptor)
            {
                pinName = boardInstance.PinDefinitions.ToList()[pinAcceptor].Name;
            }

            return pinName;
        }

        #region Rebuild Project

        /// <summary>
        /// Changes the core count of the processor
        /// </summary>
        /// <param name="processorModel">The processor model where icon is to be changes</param>
        private void ChangeCoreCount(IShapeModel processorModel)
        {
            // Maps each core id to the highest schematic instance id found on that core. ICs may
            // arrive in any order, so the maximum is kept.
            IDictionary<uint, uint> coreVsInstance = new Dictionary<uint, uint>();
            foreach (ICInfo ic in this.schematicInfo.ICs)
            {
                uint coreid = ic.CoreId;
                uint instanceId = ic.SchematicId;
                if (coreVsInstance.ContainsKey(coreid))
                {
                    instanceId = System.Math.Max(instanceId, coreVsInstance[coreid]);
                }

                coreVsInstance[coreid] = instanceId;
            }

            uint currentInstance = 1;
            foreach (IShapeModel shape in processorModel.GetShapes())
            {
                // Cores are looked up by number starting from 1, one per child shape of the
                // processor in order. A core number with no IC falls back to the value of the
                // first dictionary entry, so every core gets an instance count. The count is the
                // highest instance id plus one: ids 0 and 2 on core 1 give 3, and a core whose
                // only instance is 0 gives 1, which is left unchanged.
                uint instance = coreVsInstance.ContainsKey(currentInstance) ? coreVsInstance[currentInstance] + 1 : System.Linq.Enumerable.First(coreVsInstance).Value + 1;
                if (instance > 1)
                {
                    PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(new PluginProperty { Name = PluginConstants.SharcXIInstanceCountProperty, Value = instance });
                    this.ssManager.UpdateProperties(shape, args);
                }

                currentInstance++;
            }

            this.UpdateSchematicInformation(processorModel);
        }
        #region Connection Information

        /// <summary>
        /// Updates the schematic information
        /// </summary>
        /// <param name="processorModel">The processor model holding the cores</param>
        private void UpdateSchematicInformation(IShapeModel processorModel)
        {
            foreach (ICInfo ic in this.schematicInfo.ICs)
            {
                int coreId = Convert.ToInt32(ic.CoreId);
                int schId = Convert.ToInt32(ic.SchematicId);
                // Core ids 0 and 1 both resolve to the first core shape. Any other id n resolves
                // to the shape at index n - 1. An id beyond the number of cores throws
                // ArgumentOutOfRangeException.
                IShapeModel core = coreId == 0 ? processorModel.GetShapes().ToList()[coreId] : processorModel.GetShapes().ToList()[coreId - 1];
                IShapeModel schematic = core.GetShapes().ToList()[schId];

                // These four maps are filled only here, while the processor is created in
                // LoadCurrentProject. CreateDiagram, UpdateBoardChannelInformation and
                // UpdateICParams index them by IC name, so they must run afterwards or they throw
                // KeyNotFoundException.
                this.bandProc_B2B[ic.Name] = processorModel.Uid;
                this.icIds_B2B[ic.Name] = core.Uid;
                this.oldIC_B1BIc_B2B[ic.Name] = schematic.Uid;
                // Records the IC with instance id 0 on the same core. CreateDiagram reads its meta
                // data for every ADAU1701 instance on that core. If no IC of that core has
                // instance id 0, FirstOrDefault returns null and reading Name throws
                // NullReferenceException.
                this.newIC_B1BIcName[ic.Name] = this.schematicInfo.ICs.FirstOrDefault(t => t.CoreId == coreId && t.SchematicId == 0).Name;
            }
        }

        /// <summary>
        /// Updates the schematic mode of the processor when algorithms run on another core
        /// </summary>
        /// <param name="processorModel">The processor model</param>
        private void UpdatePlaceholderShape(IShapeModel processorModel)
        {
            bool hasModule = false;
            foreach (ICInfo ics in this.schematicInfo.ICs)
            {
                // Schematic mode is set to "0" on the processor when any algorithm of any IC runs
                // on a core other than 0.
                if (ics.ModuleInfo.Any(t => t.AlgorithmInfo.Any(s => s.CoreId != 0)))
                {
                    hasModule = true;
                }
            }

            if (hasModule)
            {
                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty { Name = PluginConstants.SchematicModeProperty, Value = "0", OwnerUid = processorModel.Uid });
                this.ssManager.UpdateProperties(processorModel, args);
            }
        }

        /// <summary>
        /// Adds the information of a created shape to the log
        /// </summary>
        /// <param name="description">The path description</param>
        /// <param name="fileName">The fileName</param>
        /// <param name="caption">The Caption</param>
        /// <param name="plugin">The pluginName</param>
        /// <param name="shape">The shapeUid</param>
        private void UpdateFileWindowInterface(string description, string fileName, string caption, string plugin, string shape)
        {
            this.errorMessages.Add(string.Empty);
            this.errorMessages.Add("New IC - " + fileName);
            this.errorMessages.Add("Original Name - " + caption);
            this.errorMessages.Add("Stack Name - " + plugin);
            this.errorMessages.Add("New IC ShapeUID - " + shape);
            // Only the text after the last '.' of the interface type is logged as the file name.
            this.errorMessages.Add("File Name - " + description.Split(new char[] { '.' }).Last());
        }

        /// <summary>
        /// Resets the shape information of the log
        /// </summary>
        private void UpdateFileWndControl()
        {
            this.errorMessages.Clear();
            this.errorMessages.Add("sss File Info");
        }

        /// <summary>
        /// Processes the IC connection information
        /// </summary>
        /// <param name="icIndex">The index in the internal data structure which gives the IC related data</param>
        /// <param name="ic">The instance of the new ic newly created</param>
        /// <param name="icPart">The part number of the ic that caused this function to look connection</param>
        /// <returns>The adierror message information</returns>
        private AdiError ProcessICConnectionInformation(int icIndex, IShapeModel ic, string icPart)
        {
            AdiError err = new AdiError();
            // The shape lines of the log are reset for each IC, so WriteLog writes only the lines
            // of the last processed IC.
            this.UpdateFileWndControl();

            foreach (ModuleInfo module in this.schematicInfo.ICs[icIndex].ModuleInfo)
            {
                int pos = 0;
                if (!module.AlgorithmInfo.Any())
                {
                    continue;
                }

                // The grouping shape is chosen once per module, from the first algorithm's sigma
                // block flag. Modules with no algorithms are skipped above.
                IShapeModel modelShape = this.GetCorrectShapeModel(module.CellName, ic, module.AlgorithmInfo[0].IsSigmaBlock);

                foreach (AlgorithmInfo a in module.AlgorithmInfo)
                {
                    bool shapeCreated = false;

                    // MapInformation
                    IModuleMap moduleMap = this.moduleMaps.FirstOrDefault(t => t.PluginMap.ContainsKey(a.Name) || t.IndirectPlugins.Contains(a.Name) && !string.IsNullOrEmpty(t.FindPlugin(a.Name, a.ParameterValues, module.AlgorithmInfo[0].IsBlockModule, icPart, a.InputPins, a.OutputPins)));
                    if (moduleMap != null)
                    {
                        // The same precedence applies here: a direct mapping is matched by its
                        // plugin name, and an indirect one by the FindPlugin result.
                        IDiagramPlugin algoPlugin = this.algorithmPlugins.FirstOrDefault(t => moduleMap.PluginMap.ContainsKey(a.Name) && t.Name == moduleMap.PluginMap[a.Name] || moduleMap.IndirectPlugins.Contains(a.Name) && t.Name == moduleMap.FindPlugin(a.Name, a.ParameterValues, module.AlgorithmInfo[0].IsBlockModule, icPart, a.InputPins, a.OutputPins)) as IDiagramPlugin;
                        if (algoPlugin != null)
                        {
                            IDiagramPlugin vis = this.pluginManager.Create(typeof(IAlgorithm).ToString(), PluginHelper.RegisterName(algoPlugin)) as IDiagramPlugin;
                            vis.IsRemovable = true;
                            // Algorithms are spread out by the separator factor plus 100 per shape
                            // already placed in this module. For example, X = 50 at pos = 2 gives
                            // 2 * 50 + 200 = 300.
                            IShapeModel shape = this.ssprjManager.CreateShape(a.UniqueName, vis, typeof(IAlgorithm).ToString(), new Position((this.horizSep * a.XPosition) + (pos * 100), (this.vertSep * a.YPosition) + (pos * 100)), modelShape);
                            (shape as Internals.ShapeModel).Label = a.UniqueName.Replace(PluginConstants.DotSeparator, PluginConstants.DotSeparatorAlternate);
                            if (a.CoreId > 0)
                            {
                                // Algorithms on a core other than 0 get the core property only if
                                // the shape already exposes that key. No new key is added.
                                IDictionary<string, object> writableProperties = (shape as Internals.ShapeModel).WritableProperties;
                                if (writableProperties.Any(t => t.Key == "<core-key>"))
                                {
                                    writableProperties["<core-key>"] = "<core-value>";
                                }
                            }

                            this.ssManager.AddShape(modelShape, shape, false);
                            this.shapeModels.Add(a.UniqueName, shape);

                            this.UpdateFileWindowInterface(shape.InterfaceType, a.Name, a.UniqueName, shape.PluginName, shape.Uid);

                            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                            PluginPropertyChangedEventArgs args1 = new PluginPropertyChangedEventArgs();
                            foreach (KeyValuePair<string, object> entry in moduleMap.DefaultProperties)
                            {
                                // Default property keys have the form "algorithm$property". Only
                                // entries whose algorithm part equals this algorithm's name are
                                // applied.
                                string[] divisions = entry.Key.Split(new char[] { '$' });
                                if (divisions != null && divisions.Length == 2 && divisions[0].TrimEnd() == a.Name)
                                {
                                    PluginProperty property = new PluginProperty()
                                    {
                                        OwnerUid = shape.Uid,
                                        Name = divisions[1].TrimStart(),
                                        Value = entry.Value,
                                    };

                                    args.UpdatedProperties.Add(property);
                                }
                            }

                            if (a.GrowthCount > 1 && moduleMap.MappingProperties.ContainsKey(ModuleMapConstants.GROWTH))
                            {
                                PluginProperty prop = new PluginProperty()
                                {
                                    OwnerUid = shape.Uid,
                                    Name = moduleMap.MappingProperties[ModuleMapConstants.GROWTH],
                                    Value = a.GrowthCount,
                                };

                                args.UpdatedProperties.Add(prop);
                            }

                            if (a.GrowthBCount > 1 && moduleMap.MappingProperties.ContainsKey(ModuleMapConstants.GROWTHB))
                            {
                                PluginProperty prop = new PluginProperty()
                                {
                                    OwnerUid = shape.Uid,
                                    Name = moduleMap.MappingProperties[ModuleMapConstants.GROWTHB],
                                    Value = a.GrowthBCount,
                                };

                                args.UpdatedProperties.Add(prop);
                            }

                            if (a.FS != 0)
                            {
                                PluginProperty prop = new PluginProperty()
                                {
                                    OwnerUid = shape.Uid,
                                    Name = PluginConstants.BoardSamplingRateProperty,
                                    Value = a.FS
                                };
                                args.UpdatedProperties.Add(prop);
                            }

                            if (a.BlockSize > 1)
                            {
                                PluginProperty prop = new PluginProperty()
                                {
                                    OwnerUid = shape.Uid,
                                    Name = PluginConstants.BoardBlockSizeProperty,
                                    Value = a.BlockSize
                                };
                                args.UpdatedProperties.Add(prop);
                            }

                            // Default, growth, sampling rate and block size values are applied
                            // first. The list is then cleared so that args can collect the
                            // per-stage parameters.
                            this.ssManager.UpdateProperties(shape, args);
                            args.UpdatedProperties.Clear();

                            uint algorithmCount = 0;
                            foreach (Hashtable h in a.ParameterValues)
                            {
                                foreach (DictionaryEntry entry in h)
                                {
                                    if (moduleMap.MappingProperties.ContainsKey(Convert.ToString(entry.Key, CultureInfo.CurrentCulture)))
                                    {
                                        string propertyName = moduleMap.MappingProperties[Convert.ToString(entry.Key, CultureInfo.CurrentCulture)];

                                        if (moduleMap.UIFactor == EUIGrowthFactor.GrowthCount)
                                        {
                                            if (propertyName.Contains(ModuleMapConstants.PROPERTYSTR))
                                            {
                                                // The placeholder in the mapped name is replaced by
                                                // the index of the stage hashtable, 0 for the first
                                                // stage. This gives one property per stage.
                                                propertyName = propertyName.Replace(ModuleMapConstants.PROPERTYSTR, algorithmCount.ToString(CultureInfo.CurrentCulture));
                                            }
                                        }
                                        else
                                        {
                                            if (propertyName.Contains(ModuleMapConstants.PARAMETERSTR))
                                            {
                                                propertyName = propertyName.Replace(ModuleMapConstants.PARAMETERSTR, algorithmCount.ToString(CultureInfo.CurrentCulture));
                                            }
                                        }

                                        PluginProperty param = new PluginProperty()
                                        {
                                            OwnerUid = shape.Uid,
                                            Name = propertyName,
                                            Value = entry.Value
                                        };

                                        args.UpdatedProperties.Add(param);
                                    }
                                }

                                foreach (string property in moduleMap.ComputeProperties)
                                {
                                    PluginProperty propData = new PluginProperty()
                                    {
                                        OwnerUid = shape.Uid,
                                        Name = moduleMap.ComputePropertyName(property, h, algorithmCount),
                                        Value = moduleMap.ComputeProperty(property, h),
                                    };

                                    args.UpdatedProperties.Add(propData);
                                }

                                algorithmCount++;
                            }

                            // Order matters: generated parameters go into args, while
                            // module-parameter and connection results go into args1. Both sets get
                            // this shape as owner before being applied, args first.
                            moduleMap.GenerateParameters(args, args1, a.ParameterValues, a.GrowthCount, a.GrowthBCount, a.InputPins, a.OutputPins);
                            moduleMap.GenerateFromModuleParameters(args1, a.ModuleParameterValues, icPart, a.GrowthCount, a.GrowthBCount, a.InputPins, a.OutputPins);
                            moduleMap.GenerateFromConnectionInformation(args1, a.ConnectionInfo, a.Name, a.GrowthCount, a.GrowthBCount, a.InputPins, a.OutputPins);
                            ManagePropertyArgument(args, shape.Uid);
                            ManagePropertyArgument(args1, shape.Uid);
                            this.ssManager.UpdateProperties(shape, args);
                            this.ssManager.UpdateProperties(shape, args1);

                            pos++;

                            foreach (string error in moduleMap.PluginMessages)
                            {
                                // Plugin messages have the form "algorithm$text" and are reported
                                // only for this algorithm. The general messages below are reported
                                // for every algorithm this map handles.
                                string[] divisions = error.Split(new char[] { '$' });
                                if (divisions != null && divisions.Length == 2 && divisions[0].TrimEnd() == a.Name)
                                {
                                    err.AddWarning(shape.Uid, a.UniqueName + "-" + divisions[1].TrimStart());
                                    this.WriteTimeMessage(shape.Uid, a.UniqueName + "-" + divisions[1].TrimStart());
                                }
                            }

                            foreach (string error in moduleMap.Messages)
                            {
                                err.AddWarning(shape.Uid, a.UniqueName + "-" + error);
                                this.WriteTimeMessage(shape.Uid, a.UniqueName + "-" + error);
                            }

                            shapeCreated = true;
                        }
                        else
                        {
                            IDiagramPlugin boardPlugin = this.boardElementPlugins.FirstOrDefault(t => moduleMap.PluginMap.ContainsKey(a.Name) && t.Name == moduleMap.PluginMap[a.Name]) as IDiagramPlugin;
                            if (boardPlugin != null)
                            {
                                IDiagramPlugin vis = this.pluginManager.Create(typeof(IBoardElement).ToString(), PluginHelper.RegisterName(boardPlugin)) as IDiagramPlugin;
                                vis.IsRemovable = true;
                                IShapeModel shape = this.ssprjManager.CreateShape(a.UniqueName, vis, typeof(IBoardElement).ToString(), new Position((this.horizSep * a.XPosition) + (pos * 100), (this.vertSep * a.YPosition) + (pos * 100)), modelShape);
                                (shape as Internals.ShapeModel).Label = a.UniqueName.Replace(PluginConstants.DotSeparator, PluginConstants.DotSeparatorAlternate);
                                this.ssManager.AddShape(modelShape, shape, false);
                                this.shapeModels.Add(a.UniqueName, shape);
                                this.UpdateFileWindowInterface(shape.InterfaceType, a.Name, a.UniqueName, shape.PluginName, shape.Uid);
                                pos++;

                                foreach (string error in moduleMap.PluginMessages)
                                {
                                    string[] divisions = error.Split(new char[] { '$' });
                                    if (divisions != null && divisions.Length == 2 && divisions[0].TrimEnd() == a.Name)
                                    {
                                        err.AddWarning(shape.Uid, a.UniqueName + "-" + divisions[1].TrimStart());
                                        this.WriteTimeMessage(shape.Uid, a.UniqueName + "-" + divisions[1].TrimStart());
                                    }
                                }

                                foreach (string error in moduleMap.Messages)
                                {
                                    err.AddWarning(shape.Uid, a.UniqueName + "-" + error);
                                    this.WriteTimeMessage(shape.Uid, a.UniqueName + "-" + error);
                                }

                                shapeCreated = true;
                            }
                            else if (moduleMap.PluginMap.ContainsKey(a.Name) && string.IsNullOrEmpty(moduleMap.PluginMap[a.Name]))
                            {
                                pos++;
                                shapeCreated = true;
                            }
                        }
                    }

                    // Covers every case where nothing was placed: no map, no algorithm or board
                    // plugin, or a name absent from the map. A dummy shape keeps the algorithm's
                    // name so that its connections can still be drawn.
                    if (!shapeCreated)
                    {
                        // No mapped plugin found, a dummy algorithm keeps the place
                        IDiagramPlugin dummyPlugin = this.algorithmPlugins.FirstOrDefault(t => t.Name == PluginConstants.DummyPlugin) as IDiagramPlugin;
                        IDiagramPlugin dummy = this.pluginManager.Create(typeof(IAlgorithm).ToString(), PluginHelper.RegisterName(dummyPlugin)) as IDiagramPlugin;
                        dummy.IsRemovable = true;
                        IShapeModel dummyShape = this.ssprjManager.CreateShape(a.UniqueName, dummy, typeof(IAlgorithm).ToString(), new Position(this.horizSep * a.XPosition, this.vertSep * a.YPosition), modelShape);
                        (dummyShape as Internals.ShapeModel).Label = a.UniqueName.Replace(PluginConstants.DotSeparator, PluginConstants.DotSeparatorAlternate);
                        this.ssManager.AddShape(modelShape, dummyShape, false);
                        this.shapeModels.Add(a.UniqueName, dummyShape);
                        err.AddWarning(dummyShape.Uid, a.Name + "<not-mapped-message>");
                        this.WriteTimeMessage(dummyShape.Uid, a.Name + "<not-mapped-message>");
                    }
                }
            }

            return err;
        }

        /// <summary>
        /// Sets the owner of all the properties
        /// </summary>
        /// <param name="args">The property information</param>
        /// <param name="uid">The shape model owner id</param>
        private static void ManagePropertyArgument(PluginPropertyChangedEventArgs args, string uid)
        {
            foreach (PluginProperty data in args.UpdatedProperties)
            {
                data.OwnerUid = uid;
            }
        }

        /// <summary>
        /// Processes the channel information
        /// </summary>
        /// <param name="icIndex">The index in the internal data structure which gives the ic related data </param>
        /// <param name="ic">The instance of the ic newly created that holds the algorithm</param>
        /// <returns>The adierror message information</returns>
        private AdiError ProcessChannelInformation(int icIndex, IShapeModel ic)
        {
            string sourcePin = string.Empty;
            string targetPin = string.Empty;

            // If no audio channel plugin is found, the created plugin is null and no connections
            // are made for this IC.
            IPlugin pluginPCInput = this.channelPlugins.Where(t => t.Name == PluginConstants.AudioChannelPlugin).FirstOrDefault();
            IDiagramPlugin channelPlugin = this.pluginManager.Create(typeof(IChannel).ToString(), PluginHelper.RegisterName(pluginPCInput)) as IDiagramPlugin;
            if (channelPlugin != null)
            {
                foreach (ModuleInfo module in this.schematicInfo.ICs[icIndex].ModuleInfo)
                {
                    foreach (AlgorithmInfo algo in module.AlgorithmInfo)
                    {
                        // Connections are drawn only between algorithms that got a shape. Both
                        // ends must be in shapeModels.
                        if (this.shapeModels.ContainsKey(algo.UniqueName))
                        {
                            foreach (IList<ConnectionInfo> connect in algo.ConnectionInfo)
                            {
                                foreach (ConnectionInfo connectInfo in connect)
                                {
                                    IShapeModel shape = this.shapeModels[algo.UniqueName];
                                    IBaseShapeModel parent = this.ssprjManager.GetParentShape(shape.Uid);
                                    IDiagramPlugin plugin = this.pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                                    if (this.shapeModels.ContainsKey(connectInfo.ConnectedAlgorithm))
                                    {
                                        this.ConnectAlgorithms(connectInfo, icIndex, parent, plugin, ref sourcePin, ref targetPin, shape, channelPlugin, algo);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Always returns an empty result. Connection problems are not reported.
            return new AdiError();
        }

        /// <summary>
        /// Connects an algorithm to the connected algorithm depending on the levels of their parents
        /// </summary>
        /// <param name="connectInfo">The connection information</param>
        /// <param name="icIndex">The index of the ic</param>
        /// <param name="sourceParent">The parent of the source shape</param>
        /// <param name="sourcePlugin">The plugin of the source shape</param>
        /// <param name="sourcePin">The source pin</param>
        /// <param name="targetPin">The target pin</param>
        /// <param name="sourceShape">The source shape</param>
        /// <param name="channelPlugin">The channel plugin</param>
        /// <param name="sourceAlgo">The source algorithm</param>
        private void ConnectAlgorithms(ConnectionInfo connectInfo, int icIndex, IBaseShapeModel sourceParent, IDiagramPlugin sourcePlugin, ref string sourcePin, ref string targetPin, IShapeModel sourceShape, IDiagramPlugin channelPlugin, AlgorithmInfo sourceAlgo)
        {
            IShapeModel targetShape = this.shapeModels[connectInfo.ConnectedAlgorithm];
            IBaseShapeModel targetParent = this.ssprjManager.GetParentShape(targetShape.Uid);
            IDiagramPlugin targetPlugin = this.pluginManager.GetPluginInstance(targetShape.Uid) as IDiagramPlugin;
            // The target algorithm is searched only in this IC's modules. A target created under
            // another IC makes First throw InvalidOperationException.
            AlgorithmInfo targetAlgo = this.schematicInfo.ICs[icIndex].ModuleInfo.First(m => m.AlgorithmInfo.Any(t => t.UniqueName == connectInfo.ConnectedAlgorithm)).AlgorithmInfo.First(t => t.UniqueName == connectInfo.ConnectedAlgorithm);

            // If either parent is missing, nothing is connected.
            if (sourceParent != null && targetParent != null)
            {
                // Shapes are on the same level
                if (sourceParent.Uid == targetParent.Uid)
                {
                    this.ConnectSameLevel(connectInfo, sourcePlugin, targetPlugin, ref sourcePin, ref targetPin, sourceShape, targetShape, channelPlugin);
                    return;
                }

                // The target lies below the source's parent, so only board inputs are needed on
                // the way down to it.
                if (this.ssprjManager.IsSubShape(sourceParent, targetShape))
                {
                    this.ConnectIntoSubShape(connectInfo, sourceParent, targetParent, sourcePlugin, targetPlugin, ref sourcePin, ref targetPin, sourceShape, targetShape, channelPlugin, targetAlgo);
                    return;
                }

                // The source lies below the target's parent, so only board outputs are needed on
                // the way up from it.
                if (this.ssprjManager.IsSubShape(targetParent, sourceShape))
                {
                    this.ConnectOutOfSubShape(connectInfo, sourceParent, targetParent, sourcePlugin, targetPlugin, ref sourcePin, ref targetPin, sourceShape, targetShape, channelPlugin, sourceAlgo);
                    return;
                }

                this.ConnectAcrossLevels(connectInfo, sourceParent, targetParent, sourcePlugin, targetPlugin, ref sourcePin, ref targetPin, sourceShape, targetShape, channelPlugin, sourceAlgo, targetAlgo);
            }
        }

        /// <summary>
        /// Connects two shapes that have the same parent
        /// </summary>
        /// <param name="connectInfo">The connection information</param>
        /// <param name="sourcePlugin">The plugin of the source shape</param>
        /// <param name="targetPlugin">The plugin of the target shape</param>
        /// <param name="sourcePin">The source pin</param>
        /// <param name="targetPin">The target pin</param>
        /// <param name="sourceShape">The source shape</param>
        /// <param name="targetShape">The target shape</param>
        /// <param name="channelPlugin">The channel plugin</param>
        private void ConnectSameLevel(ConnectionInfo connectInfo, IDiagramPlugin sourcePlugin, IDiagramPlugin targetPlugin, ref string sourcePin, ref string targetPin, IShapeModel sourceShape, IShapeModel targetShape, IDiagramPlugin channelPlugin)
        {
            int count = 0;
            // The pin index counts only source pins, in definition order. The ref values are
            // shared across all connections of an IC, so when no pin matches the index, the name
            // from the previous connection stays in place.
            foreach (PinDefinition source in sourcePlugin.PinDefinitions.Where(t => t.IsSource))
            {
                if (count++ == connectInfo.OutPinIndex)
                {
                    sourcePin = source.Name;
                    break;
                }
            }

            count = 0;
            foreach (PinDefinition target in targetPlugin.PinDefinitions.Where(t => t.IsTarget))
            {
                if (count++ == connectInfo.ConnectedPinIndex)
                {
                    targetPin = target.Name;
                    break;
                }
            }

            if (!string.IsNullOrEmpty(sourcePin) && !string.IsNullOrEmpty(targetPin))
            {
                this.ssprjManager.CreateAddConnectionData(sourceShape, sourcePin, targetShape, targetPin, EPinType.Audio.ToString(), channelPlugin, null, out IBaseShapeModel baseShape, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain, null);
                this.ssManager.AddConnection(baseShape, channel, link, network, chain);
            }
        }

        /// <summary>
        /// Connects a shape to a shape that lies inside a sibling of the source shape by adding board inputs
        /// </summary>
        /// <param name="connectInfo">The connection information</param>
        /// <param name="sourceParent">The parent of the source shape</param>
        /// <param name="targetParent">The parent of the target shape</param>
        /// <param name="sourcePlugin">The plugin of the source shape</param>
        /// <param name="targetPlugin">The plugin of the target shape</param>
        /// <param name="sourcePin">The source pin</param>
        /// <param name="targetPin">The target pin</param>
        /// <param name="sourceShape">The source shape</param>
        /// <param name="targetShape">The target shape</param>
        /// <param name="channelPlugin">The channel plugin</param>
        /// <param name="targetAlgo">The target algorithm</param>
        private void ConnectIntoSubShape(ConnectionInfo connectInfo, IBaseShapeModel sourceParent, IBaseShapeModel targetParent, IDiagramPlugin sourcePlugin, IDiagramPlugin targetPlugin, ref string sourcePin, ref string targetPin, IShapeModel sourceShape, IShapeModel targetShape, IDiagramPlugin channelPlugin, AlgorithmInfo targetAlgo)
        {
            int count = 0;
            foreach (PinDefinition target in targetPlugin.PinDefinitions.Where(t => t.IsTarget))
            {
                if (count++ == connectInfo.ConnectedPinIndex)
                {
                    targetPin = target.Name;
                    break;
                }
            }

            // Each step adds a board input inside the target's parent and wires it to the target.
            // The parent then becomes the target, with the new board input's pin, until both share
            // a parent. If no ancestor of the target shares the source's parent, GetParentShape
            // eventually gives null and the loop throws.
            while (sourceParent.Uid != targetParent.Uid)
            {
                IDiagramPlugin pluginBI = this.boardElementPlugins.FirstOrDefault(t => t.Name == PluginConstants.BoardInputPlugin) as IDiagramPlugin;
                IDiagramPlugin boardInput = this.pluginManager.Create(typeof(IBoardElement).ToString(), PluginHelper.RegisterName(pluginBI)) as IDiagramPlugin;
                boardInput.IsRemovable = true;
                IShapeModel boardInputShape = this.ssprjManager.CreateShape(targetShape.Uid + targetPin + "ExpansionInputChannel", boardInput, typeof(IBoardElement).ToString(), new Position((this.horizSep * targetAlgo.XPosition) - 100, this.vertSep * targetAlgo.YPosition), targetParent);
                this.ssManager.AddShape(targetParent, boardInputShape, false);
                boardInput = this.pluginManager.GetPluginInstance(boardInputShape.Uid) as IDiagramPlugin;
                string inputPin = boardInput.PinDefinitions.First().Name;

                this.ssprjManager.CreateAddConnectionData(boardInputShape, inputPin, targetShape, targetPin, EPinType.Audio.ToString(), channelPlugin, null, out IBaseShapeModel baseShape, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain, null);
                this.ssManager.AddConnection(baseShape, channel, link, network, chain);

                targetShape = targetParent as IShapeModel;
                targetParent = this.ssprjManager.GetParentShape(targetShape.Uid);
                // The parent shape's pin is derived from the board input's uid.
                targetPin = boardInputShape.Uid + ".InPin";
            }

            count = 0;
            foreach (PinDefinition source in sourcePlugin.PinDefinitions.Where(t => t.IsSource))
            {
                if (count++ == connectInfo.OutPinIndex)
                {
                    sourcePin = source.Name;
                    break;
                }
            }

            this.ssprjManager.CreateAddConnectionData(sourceShape, sourcePin, targetShape, targetPin, EPinType.Audio.ToString(), channelPlugin, null, out IBaseShapeModel baseShape1, out IChannelModel channel1, out ILinkModel link1, out INetworkModel network1, out IChainModel chain1, null);
            this.ssManager.AddConnection(baseShape1, channel1, link1, network1, chain1);
        }

        /// <summary>
        /// Connects a shape that lies inside a sibling of the target shape by adding board outputs
        /// </summary>
        /// <param name="connectInfo">The connection information</param>
        /// <param name="sourceParent">The parent of the source shape</param>
        /// <param name="targetParent">The parent of the target shape</param>
        /// <param name="sourcePlugin">The plugin of the source shape</param>
        /// <param name="targetPlugin">The plugin of the target shape</param>
        /// <param name="sourcePin">The source pin</param>
        /// <param name="targetPin">The target pin</param>
        /// <param name="sourceShape">The source shape</param>
        /// <param name="targetShape">The target shape</param>
        /// <param name="channelPlugin">The channel plugin</param>
        /// <param name="sourceAlgo">The source algorithm</param>
        private void ConnectOutOfSubShape(ConnectionInfo connectInfo, IBaseShapeModel sourceParent, IBaseShapeModel targetParent, IDiagramPlugin sourcePlugin, IDiagramPlugin targetPlugin, ref string sourcePin, ref string targetPin, IShapeModel sourceShape, IShapeModel targetShape, IDiagramPlugin channelPlugin, AlgorithmInfo sourceAlgo)
        {
            int count = 0;
            foreach (PinDefinition source in sourcePlugin.PinDefinitions.Where(t => t.IsSource))
            {
                if (count++ == connectInfo.OutPinIndex)
                {
                    sourcePin = source.Name;
                    break;
                }
            }

            // Each step adds a board output next to the source and wires it up. The parent then
            // becomes the source, until it shares the target's parent.
            while (targetParent.Uid != sourceParent.Uid)
            {
                IDiagramPlugin pluginBO = this.boardElementPlugins.FirstOrDefault(t => t.Name == PluginConstants.BoardOutputPlugin) as IDiagramPlugin;
                IDiagramPlugin boardOutput = this.pluginManager.Create(typeof(IBoardElement).ToString(), PluginHelper.RegisterName(pluginBO)) as IDiagramPlugin;
                boardOutput.IsRemovable = true;
                IShapeModel boardOuptutShape = this.ssprjManager.CreateShape(sourceShape.Uid + sourcePin + "ExpansionOutputChannel", boardOutput, typeof(IBoardElement).ToString(), new Position((this.horizSep * sourceAlgo.XPosition) + 400, this.vertSep * sourceAlgo.YPosition), sourceParent);
                this.ssManager.AddShape(sourceParent, boardOuptutShape, false);
                boardOutput = this.pluginManager.GetPluginInstance(boardOuptutShape.Uid) as IDiagramPlugin;
                string outputPin = boardOutput.PinDefinitions.First().Name;

                // This connection is skipped when either pin name is empty, but the climb still
                // continues.
                if (!string.IsNullOrEmpty(outputPin) && !string.IsNullOrEmpty(sourcePin))
                {
                    this.ssprjManager.CreateAddConnectionData(boardOuptutShape, outputPin, sourceShape, sourcePin, EPinType.Audio.ToString(), channelPlugin, null, out IBaseShapeModel baseShape, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain, null);
                    this.ssManager.AddConnection(baseShape, channel, link, network, chain);
                }

                sourceShape = sourceParent as IShapeModel;
                sourceParent = this.ssprjManager.GetParentShape(sourceShape.Uid);
                sourcePin = boardOuptutShape.Uid + "<out-pin-suffix>";
            }

            count = 0;
            foreach (PinDefinition target in targetPlugin.PinDefinitions.Where(t => t.IsTarget))
            {
                if (count++ == connectInfo.ConnectedPinIndex)
                {
                    targetPin = target.Name;
                    break;
                }
            }

            if (!string.IsNullOrEmpty(sourcePin) && !string.IsNullOrEmpty(targetPin))
            {
                this.ssprjManager.CreateAddConnectionData(sourceShape, sourcePin, targetShape, targetPin, EPinType.Audio.ToString(), channelPlugin, null, out IBaseShapeModel baseShape1, out IChannelModel channel1, out ILinkModel link1, out INetworkModel network1, out IChainModel chain1, null);
                this.ssManager.AddConnection(baseShape1, channel1, link1, network1, chain1);
            }
        }

        /// <summary>
        /// Connects two shapes of different branches by adding board outputs and board inputs
        /// </summary>
        /// <param name="connectInfo">The connection information</param>
        /// <param name="sourceParent">The parent of the source shape</param>
        /// <param name="targetParent">The parent of the target shape</param>
        /// <param name="sourcePlugin">The plugin of the source shape</param>
        /// <param name="targetPlugin">The plugin of the target shape</param>
        /// <param name="sourcePin">The source pin</param>
        /// <param name="targetPin">The target pin</param>
        /// <param name="sourceShape">The source shape</param>
        /// <param name="targetShape">The target shape</param>
        /// <param name="channelPlugin">The channel plugin</param>
        /// <param name="sourceAlgo">The source algorithm</param>
        /// <param name="targetAlgo">The target algorithm</param>
        private void ConnectAcrossLevels(ConnectionInfo connectInfo, IBaseShapeModel sourceParent, IBaseShapeModel targetParent, IDiagramPlugin sourcePlugin, IDiagramPlugin targetPlugin, ref string sourcePin, ref string targetPin, IShapeModel sourceShape, IShapeModel targetShape, IDiagramPlugin channelPlugin, AlgorithmInfo sourceAlgo, AlgorithmInfo targetAlgo)
        {
            int count = 0;
            foreach (PinDefinition source in sourcePlugin.PinDefinitions.Where(t => t.IsSource))
            {
                if (count++ == connectInfo.OutPinIndex)
                {
                    sourcePin = source.Name;
                    break;
                }
            }

            // Move the source up until its parent holds the target
            while (!this.ssprjManager.IsSubShape(sourceParent, targetShape))
            {
                IDiagramPlugin pluginBO = this.boardElementPlugins.FirstOrDefault(t => t.Name == PluginConstants.BoardOutputPlugin) as IDiagramPlugin;
                IDiagramPlugin boardOutput = this.pluginManager.Create(typeof(IBoardElement).ToString(), PluginHelper.RegisterName(pluginBO)) as IDiagramPlugin;
                boardOutput.IsRemovable = true;
                IShapeModel boardOuptutShape = this.ssprjManager.CreateShape(sourceShape.Uid + sourcePin + "ExpansionOutputChannel", boardOutput, typeof(IBoardElement).ToString(), new Position((this.horizSep * sourceAlgo.XPosition) + 400, this.vertSep * sourceAlgo.YPosition), sourceParent);
                this.ssManager.AddShape(sourceParent, boardOuptutShape, false);
                boardOutput = this.pluginManager.GetPluginInstance(boardOuptutShape.Uid) as IDiagramPlugin;
                string outputPin = boardOutput.PinDefinitions.First().Name;

                this.ssprjManager.CreateAddConnectionData(boardOuptutShape, outputPin, sourceShape, sourcePin, EPinType.Audio.ToString(), channelPlugin, null, out IBaseShapeModel baseShape, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain, null);
                this.ssManager.AddConnection(baseShape, channel, link, network, chain);

                sourceShape = sourceParent as IShapeModel;
                sourceParent = this.ssprjManager.GetParentShape(sourceShape.Uid);
                sourcePin = boardOuptutShape.Uid + "<out-pin-suffix>";
            }

            count = 0;
            foreach (PinDefinition target in targetPlugin.PinDefinitions.Where(t => t.IsTarget))
            {
                if (count++ == connectInfo.ConnectedPinIndex)
                {
                    targetPin = target.Name;
                    break;
                }
            }

            // Move the target up until both shapes share the parent
            while (sourceParent.Uid != targetParent.Uid)
            {
                IDiagramPlugin pluginBI = this.boardElementPlugins.FirstOrDefault(t => t.Name == PluginConstants.BoardInputPlugin) as IDiagramPlugin;
                IDiagramPlugin boardInput = this.pluginManager.Create(typeof(IBoardElement).ToString(), PluginHelper.RegisterName(pluginBI)) as IDiagramPlugin;
                boardInput.IsRemovable = true;
                IShapeModel boardInputShape = this.ssprjManager.CreateShape(targetShape.Uid + targetPin + "ExpansionInputChannel", boardInput, typeof(IBoardElement).ToString(), new Position((this.horizSep * targetAlgo.XPosition) - 100, this.vertSep * targetAlgo.YPosition), targetParent);
                this.ssManager.AddShape(targetParent, boardInputShape, false);
                boardInput = this.pluginManager.GetPluginInstance(boardInputShape.Uid) as IDiagramPlugin;
                string inputPin = boardInput.PinDefinitions.First().Name;

                this.ssprjManager.CreateAddConnectionData(boardInputShape, inputPin, targetShape, targetPin, EPinType.Audio.ToString(), channelPlugin, null, out IBaseShapeModel baseShape, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain, null);
                this.ssManager.AddConnection(baseShape, channel, link, network, chain);

                targetShape = targetParent as IShapeModel;
                targetParent = this.ssprjManager.GetParentShape(targetShape.Uid);
                targetPin = boardInputShape.Uid + ".InPin";
            }

            // Unlike the same-level and out-of-shape cases, the final connection here is made
            // without checking for empty pin names.
            this.ssprjManager.CreateAddConnectionData(sourceShape, sourcePin, targetShape, targetPin, EPinType.Audio.ToString(), channelPlugin, null, out IBaseShapeModel baseShape1, out IChannelModel channel1, out ILinkModel link1, out INetworkModel network1, out IChainModel chain1, null);
            this.ssManager.AddConnection(baseShape1, channel1, link1, network1, chain1);
        }
        #endregion Connection Information

        /// <summary>
        /// Gets the present exact shape
        /// </summary>
        /// <param name="coreId">The core of the new ic</param>
        /// <param name="schematicId">The instance id of the new ic</param>
        /// <returns>The valid shape model</returns>
        private IShapeModel GetNewlyCreatedICShapeModel(uint coreId, uint schematicId)
        {
            // The platform is the first diagram shape that has children. Its first child is taken
            // as the processor.
            IShapeModel platformShape = this.ssprjManager.Project.Diagram.GetShapes().FirstOrDefault(t => t.GetShapes().Any());
            if (platformShape != null)
            {
                IShapeModel processorShape = platformShape.GetShapes().First(); 
                if (processorShape != null)
                {
                    // With more than one core, core n is the child at index n - 1. Otherwise, or
                    // for core 0, the first core is used. The instance id then indexes that core's
                    // children, and an id past the end throws ArgumentOutOfRangeException.
                    if (processorShape.GetShapes().Count > 1 && coreId != 0)
                    {                       
                        IShapeModel shape = processorShape.GetShapes().ToList()[(int)coreId - 1];
                        if (shape != null)
                        {                          
                            return shape.GetShapes().ToList()[(int)schematicId];
                        }
                    }
                    else
                    {
                        IShapeModel shape = processorShape.GetShapes().ToList()[0];
                        if (shape != null)
                        {
                            return shape.GetShapes().ToList()[(int)schematicId];
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a valid shape model depending on whether ic is visited or not
        /// If the shape model exists pick the old one or create a new diagram plugin
        /// </summary>
        /// <param name="algorithmName">The algorithm name</param>
        /// <param name="boardShapeModel">The base board shape model</param>
        /// <param name="currentAlgoNonBlock">The boolean variable that tells whether block or non block</param>
        /// <returns>The valid shape model</returns>
        private IShapeModel GetCorrectShapeModel(string algorithmName, IShapeModel boardShapeModel, bool currentAlgoNonBlock)
        {
            IShapeModel modelShape = boardShapeModel;
            // The BOIC or PAIC prefix is removed, and the BOIC prefix is added back for sigma
            // blocks. Sigma block groups therefore differ from plain groups of the same cell name.
            var icName = algorithmName.StartsWith(PluginConstants.BOICPlugin, StringComparison.CurrentCulture) || algorithmName.StartsWith(PluginConstants.PAICPlugin, StringComparison.CurrentCulture) ? algorithmName.Replace(PluginConstants.BOICPlugin, string.Empty).Replace(PluginConstants.PAICPlugin, string.Empty) : algorithmName;
            if (currentAlgoNonBlock)
            {
                icName = PluginConstants.BOICPlugin + icName;
            }

            // Every dot-separated segment except the last becomes a nested group shape, created
            // once and then reused by name. For "A.B.C", groups A and B are made and B is
            // returned. A name without a dot returns the board shape itself.
            string[] divisions = icName.Split(new char[] { '.' });
            if (divisions.Length > 1)
            {
                string nameComp = string.Empty;
                foreach (string singleEntry in divisions)
                {
                    if (!string.IsNullOrEmpty(nameComp))
                    {
                        if (this.ssprjNewIcs.ContainsKey(nameComp))
                        {
                            modelShape = this.ssprjNewIcs[nameComp];
                        }
                        else
                        {
                            Position var = new Position(400.0, 400.0);
                            if (this.offsetIncrementor.ContainsKey(modelShape.Uid))
                            {
                                // Each new group under the same parent is placed from the previous
                                // offset: (400, 400), then (2 * 400 + 200, 2 * 400) = (1000, 800),
                                // then (2200, 1600).
                                var = new Position((this.horizSep * this.offsetIncrementor[modelShape.Uid].X) + 200, this.vertSep * this.offsetIncrementor[modelShape.Uid].Y);
                            }

                            this.offsetIncrementor[modelShape.Uid] = var;

                            IDiagramPlugin vPlugin = this.visualPlugins.FirstOrDefault(t => t.Name == PluginConstants.BoardPlugin) as IDiagramPlugin;
                            IDiagramPlugin vis = this.pluginManager.Create(typeof(IVisual).ToString(), PluginHelper.RegisterName(vPlugin)) as IDiagramPlugin;
                            vis.IsRemovable = true;
                            IShapeModel shape = this.ssprjManager.CreateShape(nameComp, vis, typeof(IVisual).ToString(), var, modelShape);
                            (shape as Internals.ShapeModel).Label = nameComp.Replace(PluginConstants.DotSeparator, PluginConstants.DotSeparatorAlternate);
                            this.ssManager.AddShape(modelShape, shape, false);
                            this.ssprjNewIcs.Add(nameComp, shape);
                            modelShape = shape;
                        }
                    }

                    nameComp = singleEntry;
                }
            }

            return modelShape;
        }

        /// <summary>
        /// Gets the processor plugin name based on the part number of the first ic
        /// </summary>
        /// <returns>The processor plugin name</returns>
        private string GetProcessorPluginName()
        {
            string pluginName = string.Empty;
            // The processor plugin is chosen from the first design IC only. An unknown part gives
            // an empty name, and then no processor is created.
            SchematicIC firstIC = this.designFileContent.IC.FirstOrDefault();
            if (firstIC.PartNumber == IC.ADAU1761.ToString())
            {
                pluginName = PluginConstants.SHARCPlugin;
            }
            else if (firstIC.PartNumber == IC.ADAU1701.ToString())
            {
                // ADAU1701 uses the dual-core plugin when any algorithm of the first IC is on a
                // core other than 0, or when any ADAU1701 has a core id above 1.
                if (firstIC.Module != null && firstIC.Module.Any(t => t.Algorithm.Any(s => s.CoreID != 0)))
                {
                    pluginName = PluginConstants.DualCoreGriffinPlugin;
                }
                else if (this.designFileContent.IC.Any(t => t.PartNumber == IC.ADAU1701.ToString() && t.CoreID > 1))
                {
                    pluginName = PluginConstants.DualCoreGriffinPlugin;
                }
                else
                {
                    pluginName = PluginConstants.SingleCoreGriffinPlugin;
                }
            }
            else if (firstIC.PartNumber == IC.ADAU1450.ToString())
            {
                pluginName = PluginConstants.ADAU1450ProcessorPlugin;
            }
            else if (firstIC.PartNumber == IC.ADAU1451.ToString())
            {
                pluginName = PluginConstants.ADAU1451ProcessorPlugin;
            }
            else if (firstIC.PartNumber == IC.ADAU1452.ToString())
            {
                pluginName = PluginConstants.ADAU1452ProcessorPlugin;
            }
            else if (firstIC.PartNumber == IC.ADAU1462.ToString())
            {
                pluginName = PluginConstants.ADAU1462ProcessorPlugin;
            }
            else if (firstIC.PartNumber == IC.ADAU1463.ToString())
            {
                pluginName = PluginConstants.ADAU1463ProcessorPlugin;
            }
            else if (firstIC.PartNumber == IC.ADAU1466.ToString())
            {
                pluginName = PluginConstants.ADAU1466ProcessorPlugin;
            }
            else if (firstIC.PartNumber == IC.ADAU1467.ToString())
            {
                pluginName = PluginConstants.ADAU1467ProcessorPlugin;
            }
            else
            {
                pluginName = string.Empty;
            }

            return pluginName;
        }
        #endregion Rebuild Project

        #endregion Private Methods
    }
}
