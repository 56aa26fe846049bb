/*
 * Turns one data file per lane into 32-bit words and pushes them to a target in BusWidth-sized
 * chunks through tune events, or reads each chunk back to verify it. Configure is the entry point:
 * new, updated and deleted properties owned by this instance go to separate handlers, and updates
 * from an ITargetCommunicator are taken as read-back data. An update to standardURAMFlow parses
 * the files with ValueCheck, stores the words as JSON in Algorithm_Data and writes them. An update
 * to redHasmiFlow reads that JSON back and checks each chunk, with PushConfirmationChecker
 * carrying read-back words to the waiting loop.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Threading;
using System.Globalization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Algorithms.MasterControlPort
{
    /// <summary>
    /// The write and verify flows run on the thread that calls Configure and block it with
    /// Thread.Sleep between steps, so a single property update can take seconds to return.
    /// </summary>
    public abstract class FlashProgrammer : BaseAlgorithm, IOutputMessageEventSource
    {
        #region fields
        /// <summary>
        /// Kept equal to the "Number of lanes" property; it sets how many File{i}, Mask value{i}
        /// and isCrcSWactive{i} properties exist, so any change to it must be matched by adding or
        /// deleting those properties, as Configure_UpdatedProperties does.
        /// </summary>
        private int _lanes;
        /// <summary>
        /// Read-request list reused for each verified chunk: it is cleared and refilled with one
        /// cfgData array before every NotifyReadEvent call.
        /// </summary>
        private List<IParameter> _parameters;
        /// <summary>
        /// Used for both SerializeObject calls that fill Algorithm_Data; the indented formatting
        /// makes the stored JSON span several lines.
        /// </summary>
        private readonly JsonSerializerSettings _serializerSettings;
        #endregion

        #region private properties
        /// <summary>
        /// Rebuilt from the File0 … File{_lanes-1} properties on every access, so loops that test
        /// FileNames.Count rebuild it on each pass; Single throws if any of those properties is
        /// missing or duplicated, and an unset lane yields an empty string.
        /// </summary>
        private List<string> FileNames
        {
            get
            {
                List<string> files = new List<string>();
                for (int i = 0; i < this._lanes; i++)
                {
                    files.Add(this._pluginProperties.Single(t => t.Name == "File" + i.ToString(CultureInfo.CurrentCulture)).Value.ToString());
                }

                return files;
            }
        }

        /// <summary>
        /// Only the exact value "ASCII" selects text parsing in ValueCheck; any other value makes
        /// it read the file as raw big-endian 32-bit words.
        /// </summary>
        private string ProcessorType => Convert.ToString(this._pluginProperties.Single(i => i.Name == "Processor type").Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Chunk size in bytes and also the address stride between chunks: with 4-byte words the
        /// default 256 gives 64 words per chunk and chunk addresses 256 apart.
        /// </summary>
        private int BusWidth => Convert.ToInt32(this._pluginProperties.Single(i => i.Name == "Bus Width").Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// When true, both flows handle every lane as its own word list addressed from its own mask
        /// value; when false, they handle one joined list addressed from lane 0's mask value.
        /// </summary>
        private bool IsForcedMode => Convert.ToBoolean(this._pluginProperties.Single(i => i.Name == "isForcedMode").Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// One integer per lane from Mask value{i}; the flows add it to BusWidth times the chunk
        /// index to form each chunk's address, so with the default 1 and a width of 256 the chunks
        /// go to 1, 257, 513 and so on.
        /// </summary>
        private List<int> MaskValues
        {
            get
            {
                List<int> masks = new List<int>();
                for (int i = 0; i < this._lanes; i++)
                {
                    masks.Add(Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "Mask value" + i.ToString(CultureInfo.CurrentCulture)).Value, CultureInfo.CurrentCulture));
                }

                return masks;
            }
        }

        /// <summary>
        /// Hand-off slot between Receive_UpdatedProperties, which stores read-back words as a
        /// double[], and the polling loops in UseRedHasmiFlow, which lock it, compare, then replace
        /// it with a plain object so the next chunk waits for fresh data. It starts as null.
        /// </summary>
        private object PushConfirmationChecker { get; set; }
        #endregion

        #region initialization
        /// <summary>
        /// Registers every property with its default and pushes the whole set through Configure,
        /// which also builds the first module parameters; _lanes must be set before the per-lane
        /// loop below reads it.
        /// </summary>
        public FlashProgrammer() : base()
        {
            this._lanes = 1;

            this._parameters = new List<IParameter>();
            this._serializerSettings = new JsonSerializerSettings() { TypeNameHandling = TypeNameHandling.Auto, Formatting = Formatting.Indented };

            // General
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The offered lane counts come from BaseAlgorithm.GenerateUIntCollection with bounds 1
            // and 32; the value is read again by RepCount and by Configure_NewProperties.
            args.NewProperties.Add(new PluginProperty() { Name = "Number of lanes", Value = this._lanes, PropertyUsage = EPropertyUsage.UserSetting, OwnerUid = this.Uid, ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 32) });
            args.NewProperties.Add(new PluginProperty() { Name = "Programming mode", Value = "Single File", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Processor type", Value = "ASCII", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Download clock rate (kHz)", Value = 10000, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Minimum processor clock (MHz)", Value = "Single Mode (40-100MHz)", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "I2C Slave addressing (7-bit Hex)", Value = 3, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Bus Width", Value = 256, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Start address", Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Enable CRC", Value = 1, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Command type", Value = 2, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Enable direct turnaround", Value = 3, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "Scan", Value = false, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });

            // Hidden
            args.NewProperties.Add(new PluginProperty() { Name = "code_progDeviceAddr_reg", Value = 152, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // Holds a bool; Configure_NewProperties converts it with Convert.ToBoolean and adds
            // the start-up address parameters only when it is true, so with the default false they
            // are left out.
            args.NewProperties.Add(new PluginProperty() { Name = "code_wrDataAddr_reg", Value = false, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "code_rdDataAddr_reg", Value = 216, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "wrDataCycCount_reg", Value = 6, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "wrCrcConfig_reg", Value = 199, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "CrcComputeCyc_reg", Value = 5, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "redMaskData_reg", Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // Backs IsForcedMode, which chooses per-lane or joined handling in both the write and
            // the verify flow.
            args.NewProperties.Add(new PluginProperty() { Name = "isForcedMode", Value = false, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty() { Name = "maxRdIrqPollCyc", Value = 400, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });

            // Creates the lane-0 properties; Configure_UpdatedProperties adds and removes the same
            // three names per index when the lane count changes, and isCrcSWactive is true only
            // for index 0.
            for (int i = 0; i < this._lanes; i++)
            {
                args.NewProperties.Add(new PluginProperty() { Name = "File" + i.ToString(CultureInfo.CurrentCulture), Value = "", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
                args.NewProperties.Add(new PluginProperty() { Name = "Mask value" + i.ToString(CultureInfo.CurrentCulture), Value = 1, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
                args.NewProperties.Add(new PluginProperty() { Name = "isCrcSWactive" + i.ToString(CultureInfo.CurrentCulture), Value = i == 0 ? true : false, OwnerUid = this.Uid });
            }

            // Filled by UpdateStandardURAMFlow with JSON: a list of word lists in forced mode, a
            // single word list otherwise. UseRedHasmiFlow parses it back and does nothing while it
            // is empty.
            args.NewProperties.Add(new PluginProperty() { Name = "Algorithm_Data", Value = string.Empty, OwnerUid = this.Uid });
            // These three flags act as triggers: any user update that carries one of them starts
            // its flow in Configure_UpdatedProperties, whatever the new value is.
            args.NewProperties.Add(new PluginProperty() { Name = "redHasmiFlow", Value = false, OwnerUid = this.Uid });
            args.NewProperties.Add(new PluginProperty() { Name = "standardURAMFlow", Value = false, OwnerUid = this.Uid });
            args.NewProperties.Add(new PluginProperty() { Name = "useCustomAppVersion", Value = false, OwnerUid = this.Uid });

            // Routing through Configure runs base.Configure first and then
            // Configure_NewProperties, which looks up code_wrDataAddr_reg with Single on
            // _pluginProperties and so needs it to be present by then.
            this.Configure(this, args);
        }
        #endregion

        #region properties
        public override string ComputeReference => string.Empty;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Returns 0 when the property is absent and parses with the invariant culture, unlike the
        /// getters above, which use the current culture.
        /// </summary>
        public override int RepCount => this._pluginProperties.Any(i => i.Name == "Number of lanes") ? Convert.ToInt32(this._pluginProperties.FirstOrDefault(i => i.Name == "Number of lanes").Value, CultureInfo.InvariantCulture) : 0;

        public override string Documentation
        {
            get
            {
                return "This algorithm exports data to chip's MCP interface.\n"
                + "-In addition, the repetition. Flexibility with regards to field widths, bit, and byte orders is defined by aggregation functions.\n"
                + "-The MCP algorithm translates the processors addresses to AGPReg addresses.\n"
                + "-We can create a single sequence of MCP commands, using the algorithm reputation feature. \n"
                + "-We can use the aggregation functions to define blocks of data.\n";
            }
        }

        public override string Caption => @"Flash Programmer";

        public override string Description => @"Description";

        public override string TreeHierarchy => @"Root/SharedWriteComponents/FlashProgrammer";

        public override string UiReference => @"%@CLZNg#Ov%UNevLWz5?Oc48%?JDbU8*RqX*378IRb";

        public override string DefaultExpandedUiReference => string.Empty;
        #endregion

        #region event handlers
        #region core events
        /// <summary>
        /// Raised through a null-conditional call, so the flows run the same with no subscribers;
        /// each progress, success and error message goes out in its own MessageEventArgs.
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;
        #endregion
        #endregion

        #region methods
        #region core methods
        /// <summary>
        /// Routes one change set after base.Configure: new and deleted properties owned by this
        /// instance go to their handlers, updates from anything but an ITargetCommunicator are
        /// treated as user edits, and any update from an ITargetCommunicator, whatever its owner,
        /// is treated as read-back data.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.Configure_NewProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid) && !(sender is ITargetCommunicator))
            {
                this.Configure_UpdatedProperties(args);
            }

            if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
            {
                this.Receive_UpdatedProperties(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.Configure_DeletedProperties(args);
            }
        }

        /// <summary>
        /// Besides the base clearing, both parameter lists kept in the base class are emptied, so
        /// the next NotifyTuneEvent starts from a fresh set.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// Rebuilds the module parameter set from scratch and sends it in one NotifyTuneEvent call;
        /// a new lane count is taken from the change set itself rather than from _pluginProperties.
        /// </summary>
        private void Configure_NewProperties(PluginPropertyChangedEventArgs args)
        {
            if (args.NewProperties.Any())
            {
                double[] code_startup;

                if (args.NewProperties.Any(i => i.Name == "Number of lanes"))
                {
                    PluginProperty laneProperty = args.NewProperties.Single(i => i.Name == "Number of lanes");
                    this._lanes = Convert.ToInt32(laneProperty.Value, CultureInfo.CurrentCulture);
                }

                // Write module parameters
                if (this._moduleParameters.Any())
                {
                    this._moduleParameters.Clear();
                }

                this._moduleParameters.Add(new NumericParameter() { Name = "neoOpId", Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                // cfgData starts as 512 zero words with cfgDataCount 0; the write flow later
                // replaces these with chunk-sized arrays and real counts.
                code_startup = new double[512];
                for (int i = 0; i < 512; i++) code_startup[i] = 0;
                this._moduleParameters.Add(new NumericArrayParameter() { Name = "cfgData", Values = code_startup, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                this._moduleParameters.Add(new NumericParameter() { Name = "cfgDataCount", Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                this._moduleParameters.Add(new NumericParameter() { Name = "tProcTestMode", Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                this._moduleParameters.Add(new NumericParameter() { Name = "algoType", Value = 1, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });

                // Only when code_wrDataAddr_reg converts to true are the three start-up parameters
                // added, with controlWord_1 set to 0.
                if (Convert.ToBoolean(this._pluginProperties.Single(i => i.Name == "code_wrDataAddr_reg").Value, CultureInfo.CurrentCulture))
                {
                    // The register value is shifted into the top byte for I3C_SLV_ADDR; the
                    // default 216 gives 216 << 24, which is past the int range and wraps to
                    // -671088640.
                    int code_rdDataAddr_reg = Convert.ToInt32(this._pluginProperties.Single(i => i.Name == "code_rdDataAddr_reg").Value, CultureInfo.CurrentCulture);
                    int redMaskData_reg = Convert.ToInt32(this._pluginProperties.Single(i => i.Name == "redMaskData_reg").Value, CultureInfo.CurrentCulture);

                    //start up
                    this._moduleParameters.Add(new NumericParameter() { Name = "I3C_SLV_ADDR", Value = code_rdDataAddr_reg << 24, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                    this._moduleParameters.Add(new NumericParameter() { Name = "pTest_mcp_wr_cyc", Value = redMaskData_reg, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                    this._moduleParameters.Add(new NumericParameter() { Name = "controlWord_1", Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                }

                this.NotifyTuneEvent(this._moduleParameters);
            }
        }

        /// <summary>
        /// Handles user edits in a fixed order: abstract parameters, then lane count, then the
        /// three flow triggers, with standardURAMFlow ahead of redHasmiFlow so that when both
        /// arrive together the verify flow reads the Algorithm_Data value the write flow has just
        /// passed to base.Configure.
        /// </summary>
        private void Configure_UpdatedProperties(PluginPropertyChangedEventArgs e)
        {
            this.UpdateAbstractParameters(e.UpdatedProperties);
            // Keeps the old count so the code below can tell growth from shrinkage; when the
            // update holds no lane change the two stay equal and no lane properties are added or
            // removed.
            int prev_laneCount = this._lanes;

            foreach (var x in e.UpdatedProperties)
            {
                if (x.Name == "Number of lanes")
                {
                    prev_laneCount = this._lanes;
                    this._lanes = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture);
                }
            }

            // Growing from 2 to 4 lanes adds the File, Mask value and isCrcSWactive properties for
            // indexes 2 and 3; they go to the base implementation directly, so
            // Configure_NewProperties does not run for them, and NotifyPropertyChanged then
            // announces the additions.
            if (this._lanes > prev_laneCount)
            {
                PluginPropertyChangedEventArgs n = new PluginPropertyChangedEventArgs();

                for (int i = prev_laneCount; i < this._lanes; i++)
                {
                    n.NewProperties.Add(new PluginProperty() { Name = "File" + i.ToString(CultureInfo.CurrentCulture), Value = "", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
                    n.NewProperties.Add(new PluginProperty() { Name = "Mask value" + i.ToString(CultureInfo.CurrentCulture), Value = 1, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
                    n.NewProperties.Add(new PluginProperty() { Name = "isCrcSWactive" + i.ToString(CultureInfo.CurrentCulture), Value = i == 0 ? true : false, OwnerUid = this.Uid });
                }

                base.Configure(this, n);
                NotifyPropertyChanged(n);
            }
            else if (this._lanes < prev_laneCount)
            {
                // Shrinking from 4 to 2 lanes deletes the existing properties for indexes 2 and 3;
                // Single throws if any of them is missing, before anything is deleted.
                PluginPropertyChangedEventArgs n = new PluginPropertyChangedEventArgs();

                for (int i = this._lanes; i < prev_laneCount; i++)
                {
                    n.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "File" + i.ToString(CultureInfo.CurrentCulture)));
                    n.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "Mask value" + i.ToString(CultureInfo.CurrentCulture)));
                    n.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "isCrcSWactive" + i.ToString(CultureInfo.CurrentCulture)));
                }

                base.Configure(this, n);
                NotifyPropertyChanged(n);
            }

            // Each trigger runs its whole flow here, sleeps included, so Configure returns only
            // after the push or verify has finished or stopped.
            if (e.UpdatedProperties.Any(i => i.Name == "standardURAMFlow"))
            {
                this.UpdateStandardURAMFlow();
            }

            if (e.UpdatedProperties.Any(i => i.Name == "redHasmiFlow"))
            {
                this.UseRedHasmiFlow();
            }

            if (e.UpdatedProperties.Any(i => i.Name == "useCustomAppVersion"))
            {
                this.UseCustomAppVersion();
            }
        }

        /// <summary>
        /// Replaces all module parameters with just the three start-up values, with controlWord_1
        /// set to 1 where Configure_NewProperties uses 0, and sends them in one tune call; neither
        /// the flag's value nor code_wrDataAddr_reg is checked.
        /// </summary>
        private void UseCustomAppVersion()
        {
            if (this._moduleParameters.Any())
            {
                this._moduleParameters.Clear();
            }

            int code_rdDataAddr_reg = Convert.ToInt32(this._pluginProperties.Single(i => i.Name == "code_rdDataAddr_reg").Value, CultureInfo.CurrentCulture);
            int redMaskData_reg = Convert.ToInt32(this._pluginProperties.Single(i => i.Name == "redMaskData_reg").Value, CultureInfo.CurrentCulture);

            this._moduleParameters.Add(new NumericParameter() { Name = "I3C_SLV_ADDR", Value = code_rdDataAddr_reg << 24, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
            this._moduleParameters.Add(new NumericParameter() { Name = "pTest_mcp_wr_cyc", Value = redMaskData_reg, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
            this._moduleParameters.Add(new NumericParameter() { Name = "controlWord_1", Value = 1, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
            this.NotifyTuneEvent(this._moduleParameters);
        }

        /// <summary>
        /// Verifies data already written: for each chunk it sends the address and byte count as
        /// module parameters, asks for a cfgData read, waits for Receive_UpdatedProperties to
        /// deliver the words and compares them with the expected chunk. It stops at the first
        /// mismatch or timeout; each passing chunk is reported as successful.
        /// </summary>
        private void UseRedHasmiFlow()
        {
            MessageEventArgs args = new MessageEventArgs(this.Uid);

            // Each word is 4 bytes; this sets how many words fit in one BusWidth chunk and how
            // many bytes a read-back must hold.
            int registerSize = 4;

            int chunkCount = 0;

            List<double> fileValues = new List<double>();

            if (this.IsForcedMode)
            {
                // Forced mode expects Algorithm_Data to hold one word list per lane; an empty
                // value ends the flow silently, and JSON that fails to parse is reported as a push
                // error.
                string allFileValues = this._pluginProperties.Single(i => i.Name == "Algorithm_Data").Value.ToString();
                if (string.IsNullOrEmpty(allFileValues))
                {
                    return;
                }

                List<List<double>> fileValuesList;
                try
                {
                    fileValuesList = JsonConvert.DeserializeObject<List<List<double>>>(allFileValues);
                }
                catch (JsonException)
                {
                    args.Messages.Add(new Message("Push action error.", EMessageType.Error));
                    this.OutputMessagesEvent?.Invoke(this, args);
                    return;
                }

                // The lane loop follows the current lane count, so Algorithm_Data must hold at
                // least that many lists; each lane's chunks are addressed from that lane's mask
                // value.
                for (int lane = 0; lane < this.FileNames.Count; lane++)
                {
                    // The chunk count rounds up: 100 words × 4 bytes / 256 = 1.5625, giving 2
                    // chunks.
                    chunkCount = (int)Math.Ceiling((float)fileValuesList[lane].Count * registerSize / this.BusWidth);

                    for (int x = 0; x < chunkCount; x++)
                    {
                        args = new MessageEventArgs(this.Uid);
                        args.Messages.Add(new Message("Download Chunk " + x + "...", EMessageType.Information));
                        this.OutputMessagesEvent?.Invoke(this, args);

                        // Counts words, not bytes: 256 / 4 = 64 words per chunk, so firstIndex
                        // steps 0, 64, 128 and so on.
                        int bytesSize = this.BusWidth / registerSize;
                        int firstIndex = x * bytesSize;

                        // The last chunk is copied short and the rest of the array stays zero:
                        // with 100 words, chunk 1 copies 36 words from index 64 and leaves 28
                        // zeros, which the read-back must match as well.
                        double[] chunkSizedLane1 = new double[bytesSize];
                        fileValuesList[lane].CopyTo(firstIndex, chunkSizedLane1, 0, Math.Min(bytesSize, fileValuesList[lane].Count - firstIndex));

                        // With a width of 256 and a mask value of 1, chunk 1 of this lane gets
                        // address 257.
                        int address = this.BusWidth * x + this.MaskValues[lane];
                        // Both parameter lists are cleared every chunk so each tune and read call
                        // carries only this chunk's values.
                        if (this._moduleParameters.Any())
                        {
                            this._moduleParameters.Clear();
                        }

                        if (this._parameters.Any())
                        {
                            this._parameters.Clear();
                        }

                        this._moduleParameters.Add(new NumericParameter() { Name = "neoOpId", Value = address, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                        this._moduleParameters.Add(new NumericParameter() { Name = "tProcTestMode", Value = bytesSize * registerSize, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                        this.NotifyTuneEvent(this._moduleParameters);

                        // The pauses give the target time to take the tune before the read is
                        // requested, and to answer the read before polling starts.
                        Thread.Sleep(20);

                        // The zero array only sets the requested length of bytesSize words; the
                        // real words come back through Configure as a cfgData update from an
                        // ITargetCommunicator.
                        this._parameters.Add(new NumericArrayParameter() { Name = "cfgData", Values = new double[bytesSize], ModuleId = this.Uid, Mode = EPackageMode.MemWrite, DataFormat = EDataFormat.Integer32 });
                        this.NotifyReadEvent(this._parameters);

                        Thread.Sleep(50);

                        bool isCorrect = false;
                        // Polls at most 100 times, with a short delay between attempts, for the
                        // read-back that Receive_UpdatedProperties stores. If nothing arrives in
                        // that time, isCorrect stays false and the chunk counts as failed.
                        for (int i = 0; i < 100; i++)
                        {
                            // The slot is filled either during NotifyReadEvent or by another
                            // thread while this one sleeps; it is locked while it is compared and
                            // reset.
                            if (this.PushConfirmationChecker != null)
                            {
                                lock (this.PushConfirmationChecker)
                                {
                                    // A double[] is the form Receive_UpdatedProperties stores: it
                                    // must have exactly bytesSize entries and match the expected
                                    // chunk element by element, zero padding included.
                                    if (this.PushConfirmationChecker is double[])
                                    {
                                        isCorrect = true;
                                        var check = this.PushConfirmationChecker as double[];

                                        if ((chunkSizedLane1 == null || check == null) || (chunkSizedLane1.Length != check.Length))
                                        {
                                            isCorrect = false;
                                        }
                                        else
                                        {
                                            for (int k = 0; k < chunkSizedLane1.Length; k++)
                                            {
                                                if (chunkSizedLane1[k] != check[k])
                                                {
                                                    isCorrect = false;
                                                }
                                            }
                                        }

                                        // A plain object is neither array type, so the next
                                        // chunk's loop keeps waiting for a new read-back instead
                                        // of reusing this one.
                                        this.PushConfirmationChecker = new object();
                                        break;
                                    }
                                    else if (this.PushConfirmationChecker is byte[])
                                    {
                                        // A byte[] must hold 4 bytes per expected word and is
                                        // compared one big-endian 4-byte group at a time against
                                        // each expected word.
                                        isCorrect = true;
                                        var check = this.PushConfirmationChecker as byte[];

                                        if ((chunkSizedLane1 == null || check == null) || (chunkSizedLane1.Length != check.Length / registerSize))
                                        {
                                            isCorrect = false;
                                        }
                                        else
                                        {
                                            /*Converting data measured in decimal to byte by byte*/
                                            byte[] BytesToBeChecked = null;
                                            for (int j = 0; j < check.Length; j++)
                                            {
                                                int index = j % registerSize;
                                                if (index == 0)
                                                {
                                                    // Each expected word is converted with BitConverter
                                                    // and reversed, which on little-endian hardware
                                                    // gives big-endian order: 256 becomes 00 01 00 00,
                                                    // then 00 00 01 00.
                                                    BytesToBeChecked = BitConverter.GetBytes((int)chunkSizedLane1[j / registerSize]);
                                                    Array.Reverse(BytesToBeChecked);
                                                }

                                                if (BytesToBeChecked[index] != check[j])
                                                {
                                                    isCorrect = false;
                                                }
                                            }
                                        }

                                        this.PushConfirmationChecker = new object();
                                        break;
                                    }
                                }
                            }

                            Thread.Sleep(10);
                        }

                        Thread.Sleep(10);

                        // A timeout also leaves isCorrect false, so after about 100 polls of 10 ms
                        // the chunk is reported like a mismatch and the remaining chunks and lanes
                        // are skipped.
                        if (!isCorrect)
                        {
                            args = new MessageEventArgs(this.Uid);
                            args.Messages.Add(new Message("Push action error.", EMessageType.Error));
                            this.OutputMessagesEvent?.Invoke(this, args);
                            return;
                        }
                        else
                        {
                            args = new MessageEventArgs(this.Uid);
                            args.Messages.Add(new Message("Push action successful", EMessageType.PositiveNotification));
                            this.OutputMessagesEvent?.Invoke(this, args);
                        }
                    }
                }

                // Forced mode ends here; the code below handles the non-forced single list.
                return;
            }


            // Outside forced mode Algorithm_Data must hold one flat word list; this parse has no
            // JsonException handler, so malformed JSON leaves the method as an exception.
            string single_laneFile = this._pluginProperties.Single(i => i.Name == "Algorithm_Data").Value.ToString();
            if (string.IsNullOrEmpty(single_laneFile))
            {
                return;
            }

            fileValues = JsonConvert.DeserializeObject<List<double>>(single_laneFile);

            // Same chunking as the forced branch, but every chunk is addressed from lane 0's mask
            // value: 130 words at width 256 give 3 chunks at 1, 257 and 513.
            chunkCount = (int)Math.Ceiling((float)fileValues.Count * registerSize / this.BusWidth);
            for (int i = 0; i < chunkCount; i++)
            {
                args = new MessageEventArgs(this.Uid);
                args.Messages.Add(new Message("Download Chunk " + i + "...", EMessageType.Information));
                this.OutputMessagesEvent?.Invoke(this, args);

                int bytesSize = this.BusWidth / registerSize;
                int firstIndex = i * bytesSize;

                double[] chunkSizedLane1 = new double[bytesSize];
                fileValues.CopyTo(firstIndex, chunkSizedLane1, 0, Math.Min(bytesSize, fileValues.Count - firstIndex));

                int address = this.BusWidth * i + this.MaskValues[0];
                if (this._moduleParameters.Any())
                {
                    this._moduleParameters.Clear();
                }

                if (this._parameters.Any())
                {
                    this._parameters.Clear();
                }

                this._moduleParameters.Add(new NumericParameter() { Name = "neoOpId", Value = address, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                this._moduleParameters.Add(new NumericParameter() { Name = "tProcTestMode", Value = bytesSize * registerSize, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                this.NotifyTuneEvent(this._moduleParameters);

                Thread.Sleep(20);

                this._parameters.Add(new NumericArrayParameter() { Name = "cfgData", Values = new double[bytesSize], ModuleId = this.Uid, Mode = EPackageMode.MemWrite, DataFormat = EDataFormat.Integer32 });

                this.NotifyReadEvent(this._parameters);
                Thread.Sleep(50);

                bool isCorrect = false;
                // Same polling, comparison and reset of PushConfirmationChecker as the forced
                // branch, applied to the joined list.
                for (int x = 0; x < 100; x++)
                {
                    if (this.PushConfirmationChecker != null)
                    {
                        lock (this.PushConfirmationChecker)
                        {
                            if (this.PushConfirmationChecker is double[])
                            {
                                isCorrect = true;
                                var check = this.PushConfirmationChecker as double[];

                                if ((chunkSizedLane1 == null || check == null) || (chunkSizedLane1.Length != check.Length))
                                {
                                    isCorrect = false;
                                }
                                else
                                {
                                    for (int k = 0; k < chunkSizedLane1.Length; k++)
                                    {
                                        if (chunkSizedLane1[k] != check[k])
                                        {
                                            isCorrect = false;
                                        }
                                    }
                                }

                                this.PushConfirmationChecker = new object();
                                break;
                            }
                            else if (this.PushConfirmationChecker is byte[])
                            {
                                isCorrect = true;
                                var check = this.PushConfirmationChecker as byte[];

                                if ((chunkSizedLane1 == null || check == null) || (chunkSizedLane1.Length != check.Length / registerSize))
                                {
                                    isCorrect = false;
                                }
                                else
                                {
                                    /*Converting data measured in decimal to byte by byte*/
                                    byte[] BytesToBeChecked = null;
                                    for (int j = 0; j < check.Length; j++)
                                    {
                                        int index = j % registerSize;
                                        if (index == 0)
                                        {
                                            BytesToBeChecked = BitConverter.GetBytes((int)chunkSizedLane1[j / registerSize]);
                                            Array.Reverse(BytesToBeChecked);
                                        }

                                        if (BytesToBeChecked[index] != check[j])
                                        {
                                            isCorrect = false;
                                        }
                                    }
                                }

                                this.PushConfirmationChecker = new object();
                                break;
                            }
                        }
                    }

                    Thread.Sleep(10);
                }

                Thread.Sleep(10);

                // Stops at the first failed chunk, so later chunks are neither checked nor
                // reported.
                if (!isCorrect)
                {
                    args = new MessageEventArgs(this.Uid);
                    args.Messages.Add(new Message("Push action error.", EMessageType.Error));
                    this.OutputMessagesEvent?.Invoke(this, args);
                    return;
                }
                else
                {
                    args = new MessageEventArgs(this.Uid);
                    args.Messages.Add(new Message("Push action successful", EMessageType.PositiveNotification));
                    this.OutputMessagesEvent?.Invoke(this, args);
                }
            }
        }

        /// <summary>
        /// Reads the lane files through ValueCheck, stores the words as JSON in Algorithm_Data and
        /// writes them to the target chunk by chunk through tune events, with no read-back. It
        /// returns silently if reading failed or the data to send is empty, and ends with one
        /// completion message.
        /// </summary>
        private void UpdateStandardURAMFlow()
        {
            MessageEventArgs args = new MessageEventArgs(this.Uid);

            int registerSize = 4;

            int chunkCount;

            List<double> singleFileValue = new List<double>();
            List<List<double>> allFilesValue = new List<List<double>>();
            // ValueCheck returns one list per lane followed by one extra list with all lanes
            // joined; null means a file could not be used, and any message about it has already
            // been sent.
            List<List<double>> valueCheck = this.ValueCheck();
            if (valueCheck == null)
            {
                return;
            }

            if (this.IsForcedMode)
            {
                // In forced mode every lane must have at least one word; an empty lane stops the
                // flow before anything is stored or sent.
                for (int i = 0; i < this.FileNames.Count; i++)
                {
                    if (valueCheck[i] == null || valueCheck[i].Count == 0)
                    {
                        return;
                    }

                    allFilesValue.Add(valueCheck[i]);
                }

                // This stored JSON is what UseRedHasmiFlow later compares against, so a verify
                // checks the data of the most recent push.
                string allValues = JsonConvert.SerializeObject(allFilesValue, this._serializerSettings);

                PluginPropertyChangedEventArgs args2 = new PluginPropertyChangedEventArgs();
                args2.UpdatedProperties.Add(new PluginProperty() { Name = "Algorithm_Data", Value = allValues, OwnerUid = this.Uid });
                // The generated update has IsUndoRequired set to false, goes to the base
                // implementation, and is then announced with NotifyPropertyChanged.
                args2.IsUndoRequired = false;
                base.Configure(this, args2);

                PluginPropertyChangedEventArgs obj = args2;
                this.NotifyPropertyChanged(obj);
            }
            else
            {
                // Non-forced mode uses the extra last list, the lanes joined in order: with lanes
                // of 3 and 2 words, index 2 holds all 5.
                singleFileValue = valueCheck[this.FileNames.Count];
                if ((singleFileValue == null) || (singleFileValue.Count == 0))
                {
                    return;
                }

                string singleValue = JsonConvert.SerializeObject(singleFileValue, this._serializerSettings);
                PluginPropertyChangedEventArgs args3 = new PluginPropertyChangedEventArgs();
                args3.UpdatedProperties.Add(new PluginProperty() { Name = "Algorithm_Data", Value = singleValue, OwnerUid = this.Uid });
                args3.IsUndoRequired = false;
                base.Configure(this, args3);

                PluginPropertyChangedEventArgs obj2 = args3;
                this.NotifyPropertyChanged(obj2);
            }

            if (this.IsForcedMode)
            {
                for (int lane = 0; lane < this.FileNames.Count; lane++)
                {
                    chunkCount = (int)Math.Ceiling((float)allFilesValue[lane].Count * registerSize / this.BusWidth);
                    for (int i = 0; i < chunkCount; i++)
                    {
                        args = new MessageEventArgs(this.Uid);
                        args.Messages.Add(new Message("Download Chunk " + i + "...", EMessageType.Information));
                        this.OutputMessagesEvent?.Invoke(this, args);

                        int bytesSize = this.BusWidth / registerSize;
                        int firstIndex = i * bytesSize;

                        double[] chunkSizedLane1 = new double[bytesSize];
                        allFilesValue[lane].CopyTo(firstIndex, chunkSizedLane1, 0, Math.Min(bytesSize, allFilesValue[lane].Count - firstIndex));

                        int address = this.BusWidth * i + this.MaskValues[lane];
                        if (this._moduleParameters.Any())
                        {
                            this._moduleParameters.Clear();
                        }

                        // Each chunk goes out in one tune call carrying the words, the address and
                        // the byte count (64 words give 256); the array is new for every chunk, so
                        // one call's data is not overwritten by the next.
                        this._moduleParameters.Add(new NumericArrayParameter() { Name = "cfgData", Values = chunkSizedLane1, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                        this._moduleParameters.Add(new NumericParameter() { Name = "neoOpId", Value = address, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                        this._moduleParameters.Add(new NumericParameter() { Name = "cfgDataCount", Value = bytesSize * registerSize, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                        this.NotifyTuneEvent(this._moduleParameters);
                        // The 50 ms pause is the only pacing between chunks and no confirmation is
                        // awaited, so 100 words at width 256 take two calls and about 100 ms.
                        Thread.Sleep(50);
                    }
                }

                args = new MessageEventArgs(this.Uid);
                args.Messages.Add(new Message("Push Complete", EMessageType.PositiveNotification));
                this.OutputMessagesEvent?.Invoke(this, args);

                return;
            }

            // The joined list is chunked the same way, with every chunk addressed from lane 0's
            // mask value, so addresses step by BusWidth from that one base.
            chunkCount = (int)Math.Ceiling((float)singleFileValue.Count * registerSize / this.BusWidth);
            for (int i = 0; i < chunkCount; i++)
            {
                args = new MessageEventArgs(this.Uid);
                args.Messages.Add(new Message("Download Chunk " + i + "...", EMessageType.Information));
                this.OutputMessagesEvent?.Invoke(this, args);

                int bytesSize = this.BusWidth / registerSize;
                int firstIndex = i * bytesSize;

                double[] chunkSizedLane1 = new double[bytesSize];
                singleFileValue.CopyTo(firstIndex, chunkSizedLane1, 0, Math.Min(bytesSize, singleFileValue.Count - firstIndex));

                int address = this.BusWidth * i + this.MaskValues[0];
                if (this._moduleParameters.Any())
                {
                    this._moduleParameters.Clear();
                }

                this._moduleParameters.Add(new NumericArrayParameter() { Name = "cfgData", Values = chunkSizedLane1, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                this._moduleParameters.Add(new NumericParameter() { Name = "neoOpId", Value = address, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                this._moduleParameters.Add(new NumericParameter() { Name = "cfgDataCount", Value = bytesSize * registerSize, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32 });
                this.NotifyTuneEvent(this._moduleParameters);
                Thread.Sleep(50);
            }

            args = new MessageEventArgs(this.Uid);
            args.Messages.Add(new Message("Push Complete", EMessageType.PositiveNotification));
            this.OutputMessagesEvent?.Invoke(this, args);

        }

        /// <summary>
        /// Parses every lane file into 32-bit words held as doubles. It returns one entry per file
        /// in lane order plus a final entry joining them all, or null when the lane count is zero,
        /// a path is empty, a file is missing or any exception occurs; only the last two send a
        /// message.
        /// </summary>
        private List<List<double>> ValueCheck()
        {
            MessageEventArgs args = new MessageEventArgs(this.Uid);

            if (this.FileNames == null || this.FileNames.Count == 0)
            {
                return null;
            }

            List<List<double>> doubleFilesValue = new List<List<double>>();
            List<double> file1Values = new List<double>();

            foreach (var x in this.FileNames)
            {
                if (string.IsNullOrEmpty(x))
                {
                    return null;
                }

                if (!File.Exists(x))
                {
                    args.Messages.Clear();
                    args.Messages.Add(new Message("File on wrong directory. '" + x + "'.", EMessageType.NegativeNotification));
                    this.OutputMessagesEvent?.Invoke(this, args);
                    return null;
                }

                Stream fs = null;
                StreamReader sr = null;

                // 2^24 turns Float coefficients into fixed point: 0.5 becomes 8388608.5 and
                // truncates to 8388608, while 1.0 becomes 16777216.
                double shiftLeftVal = Math.Pow(2, 24);

                try
                {
                    fs = new FileStream(x, FileMode.Open, FileAccess.Read, FileShare.Read);

                    // ASCII files are text with a header; any other processor type falls through
                    // to the binary reader below.
                    if (this.ProcessorType == "ASCII")
                    {
                        sr = new StreamReader(fs, Encoding.ASCII);

                        if (sr == null)
                        {
                            args.Messages.Clear();
                            args.Messages.Add(new Message("Can't open the file '" + x + "'.", EMessageType.NegativeNotification));
                            this.OutputMessagesEvent?.Invoke(this, args);
                            return null;
                        }

                        // The header is the second through the hundred-and-first line joined
                        // without separators; the first line is read and dropped.
                        string header = "";
                        sr.ReadLine();

                        for (int i = 0; i < 100; i++)
                        {
                            if (!sr.EndOfStream)
                            {
                                header += sr.ReadLine();
                            }
                        }

                        // Rewinding the stream alone is not enough, since StreamReader has already
                        // buffered ahead; discarding that buffer makes the data loop start again
                        // from the first line.
                        fs.Position = 0;
                        sr.DiscardBufferedData();

                        int mode = 1;

                        // The coefficient format comes from a CoeffType entry in the header; for
                        // Hex the regex also accepts spaces around the equals sign, and with no
                        // recognised entry the mode is 4.
                        if ((header.Contains("CoeffType=Hex")) || Regex.IsMatch(header, @"CoeffType\s*=\s*Hex"))
                        {
                            mode = 1;
                        }
                        else if (header.Contains("CoeffType=Float"))
                        {
                            mode = 2;
                        }
                        else if (header.Contains("CoeffType=HexWord"))
                        {
                            mode = 3;
                        }
                        else
                        {
                            mode = 4;
                        }

                        List<double> chunkValues = new List<double>();

                        while (!sr.EndOfStream)
                        {
                            string a = sr.ReadLine();

                            // Lines that start with a semicolon after trimming are skipped; every
                            // other line, including header lines, is parsed as data in the chosen
                            // mode.
                            if (!a.Trim().StartsWith(";", StringComparison.InvariantCulture))
                            {
                                if (mode == 1)
                                {
                                    // Hex mode strips all whitespace and reads 8 hex digits per
                                    // word: FFFFFFFF converts to -1, and a 20-digit line gives 2
                                    // words with its last 4 digits dropped by the integer
                                    // division.
                                    a = Regex.Replace(a, @"\s+", "");
                                    if (a.Length <= 8)
                                    {
                                        file1Values.Add(Convert.ToInt32(a, 16));
                                        chunkValues.Add(Convert.ToInt32(a, 16));
                                    }
                                    else
                                    {
                                        for (int i = 0; i < a.Length / 8; i++)
                                        {
                                            string b = a.Substring(i * 8, 8);
                                            file1Values.Add(Convert.ToInt32(b, 16));
                                            chunkValues.Add(Convert.ToInt32(b, 16));
                                        }
                                    }
                                }
                                else if (mode == 2)
                                {
                                    // Float mode splits on whitespace and keeps only tokens that
                                    // float.TryParse accepts under the current culture, so empty
                                    // tokens are skipped rather than failing.
                                    foreach (string floatValueString in Regex.Split(a, @"\s+"))
                                    {
                                        float result = 0;
                                        if (float.TryParse(floatValueString, out result))
                                        {
                                            file1Values.Add((int)(long)(shiftLeftVal * result + 0.5));
                                            chunkValues.Add((int)(long)(shiftLeftVal * result + 0.5));
                                        }
                                    }
                                }
                                else
                                {
                                    // The remaining modes read each whitespace-separated token as
                                    // one hex word; a token Convert.ToInt32 rejects throws and
                                    // sends the file to the catch below.
                                    foreach (string hexValue in Regex.Split(a, @"\s+"))
                                    {
                                        file1Values.Add(Convert.ToInt32(hexValue, 16));
                                        chunkValues.Add(Convert.ToInt32(hexValue, 16));
                                    }
                                }
                            }
                        }

                        // Each file adds its own list here, while its words also go into
                        // file1Values, which becomes the final joined entry.
                        doubleFilesValue.Add(chunkValues);

                        // continue moves on to the next file; the finally block still runs first
                        // and closes the reader and the stream.
                        continue;
                    }

                    // Binary files are read as consecutive big-endian 32-bit words: bytes 01 02 03
                    // 04 give 16909060, and a first byte of 0x80 or more gives a negative value.
                    int result2 = 0;
                    List<double> file1PerChunk = new List<double>();

                    do
                    {
                        byte[] buffer = new byte[4];
                        result2 = fs.Read(buffer, 0, 4);

                        // A short final read still adds a word, with the unread bytes left zero in
                        // the fresh buffer, and the loop ends because fewer than 4 bytes came
                        // back; an empty file adds nothing.
                        if (result2 != 0)
                        {
                            int bigEndianInt = (buffer[0] << 24) + (buffer[1] << 16) + (buffer[2] << 8) + buffer[3];

                            file1Values.Add(bigEndianInt);
                            file1PerChunk.Add(bigEndianInt);
                        }
                    } while (result2 == 4);

                    doubleFilesValue.Add(file1PerChunk);
                    continue;
                }
                catch
                {
                    // Any failure while opening or parsing, including a malformed number, is
                    // reported as a cannot-open message and ends the whole read with null, so no
                    // lane's data is used.
                    args.Messages.Clear();
                    args.Messages.Add(new Message("Cannot open file '" + x + "'.", EMessageType.NegativeNotification));
                    this.OutputMessagesEvent?.Invoke(this, args);
                    return null;
                }
                finally
                {
                    // Closing the reader also closes its stream when one was made; closing fs
                    // afterwards covers the binary branch.
                    sr?.Close();

                    fs?.Close();
                }
            }

            // The joined list goes last, at index FileNames.Count, which is where
            // UpdateStandardURAMFlow looks for it in non-forced mode.
            doubleFilesValue.Add(file1Values);

            return doubleFilesValue;
        }

        /// <summary>
        /// Turns a cfgData byte array from the target into words by reversing each 4-byte group
        /// before BitConverter.ToInt32, which on little-endian hardware reads it as big-endian: 00
        /// 00 01 00 becomes 256. Bytes past the last full group are ignored; updates without
        /// cfgData change nothing.
        /// </summary>
        private void Receive_UpdatedProperties(PluginPropertyChangedEventArgs e)
        {
            if (e.UpdatedProperties.Any(i => i.Name == "cfgData"))
            {
                byte[] originalBytes = e.UpdatedProperties.Single(i => i.Name == "cfgData").Value as byte[];
                double[] wordBytes = new double[originalBytes.Length / 4];

                for (int i = 0; i < originalBytes.Length / 4; i++)
                {
                    byte[] newBytes = new byte[4];
                    Array.Copy(originalBytes, i * 4, newBytes, 0, 4);
                    Array.Reverse(newBytes, 0, 4);
                    wordBytes[i] = BitConverter.ToInt32(newBytes, 0);
                }

                // Storing a new double[] here is what ends a waiting polling loop in
                // UseRedHasmiFlow and supplies the words it compares.
                this.PushConfirmationChecker = wordBytes;
            }
        }

        /// <summary>
        /// Drops each abstracted parameter whose name matches a deleted property; names with no
        /// match are ignored, and Single throws if a name appears more than once.
        /// </summary>
        private void Configure_DeletedProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (var deletedProperty in e.DeletedProperties)
            {
                if (this._abstractedParameters.Any(i => i.Name == deletedProperty.Name))
                {
                    this._abstractedParameters.Remove(this._abstractedParameters.Single(i => i.Name == deletedProperty.Name));
                }
            }
        }
        #endregion
        #endregion
    }
}
