/*
 * Turns tuning parameters into address-resolved DataResult packets, publishes their bytes as a DSP
 * parameter table, and supplies a sample graph and property lookup tables. Tune makes a grouped
 * pass over writable parameters, then an ungrouped pass over numeric, array and "staticData"
 * parameters. Both passes add each raw packet to one result list and then add its
 * _sharcProtocol-wrapped packets. Core, colnum and rownum come from coreMap or the shared coreId,
 * instanceId and rowNumber fields. Once every packet exists, their bytes are keyed by address and
 * raised through ParamDetailsEventHandler.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.Schematics
{
    /// <summary>
    /// Schematic plugin used for Griffin EzDSP algorithms
    /// </summary>
    public sealed partial class GriffinSchematics : BaseSchematic, INotifyPlugin
    {
        #region BaseSchematic Overrides
        /// <summary>
        /// Generates variable address and packet information
        /// </summary>
        /// <param name="args">A ReadWriteEventArgs object containing necessary parameters</param>
        /// <param name="addressMap">A dictionary containing a map of module ids to addresses and packet sizes</param>
        /// <param name="coreMap">A dictionary containing a map of module ids to cores </param>
        public override ICollection<DataResult> Tune(ReadWriteEventArgs args, IDictionary<string, AddressInfo> addressMap, IDictionary<string, uint> coreMap)
        {
            // Holds every raw packet and every wrapped packet in creation order; it is both the
            // return value and the input for the DSP table built at the end.
            ICollection<DataResult> parameterTuneResult = new Collection<DataResult>();
            // Group names already handled, so each group is built once, when its first member is
            // reached; later members of that group are skipped by the outer loop.
            ICollection<string> groupName = new Collection<string>();
            // Per-module cores from coreMap are used only while coreMode equals "Serial"; in any
            // other mode every packet takes the shared coreId.
            bool multicoreEnabled = coreMode == "Serial";
            // Read requests are left out of the grouped pass only, and the foreach below casts
            // each remaining parameter to NumericParameter.
            IList<IParameter> readWriteParameters = args.ReadWriteParameters.Where(x => x.Mode != EPackageMode.ReadRequest).ToList();
            foreach (NumericParameter parameter in readWriteParameters)
            {
                if (!groupName.Contains(parameter.Group))
                {
                    groupName.Add(parameter.Group);
                    IList<DataResult> grp = new List<DataResult>();
                    // Walks all members of the current group at once, so a group of three
                    // parameters is fully built on the first outer iteration and skipped on the
                    // next two.
                    foreach (NumericParameter parameterGroup in readWriteParameters.Where(x => x.Group == parameter.Group))
                    {
                        // A parameter whose module has no address entry is skipped and yields
                        // neither a raw packet nor a group entry.
                        if (addressMap.Keys.Contains(parameterGroup.ModuleId))
                        {
                            // The address is the module base plus the parameter offset, e.g. base
                            // 0x2000 with offset 12 gives 0x200C; TargetDefined formats fall back
                            // to Integer32, and each register is 4 bytes.
                            DataResult paramTune = new DataResult
                            {
                                Name = parameterGroup.Name,
                                Address = addressMap[parameterGroup.ModuleId].Address + parameterGroup.Offset,
                                PacketSender = parameterGroup.ModuleId,
                                Mode = parameterGroup.Mode,
                                SkipCaptureDisplay = parameterGroup.SkipCaptureDisplay,
                                PayloadType = EPayloadType.Data,
                                DataFormat = parameterGroup.DataFormat == EDataFormat.TargetDefined ? EDataFormat.Integer32 : parameterGroup.DataFormat,
                                RegisterByteLength = 4
                            };

                            if (coreMap.ContainsKey(parameterGroup.ModuleId) && multicoreEnabled)
                            {
                                // coreMap values are stored zero-based while the Core property is
                                // one-based, so a module mapped to core 0 is sent as Core 1.
                                paramTune.Properties.Add("Core", coreMap[parameterGroup.ModuleId] + 1);
                            }
                            else
                            {
                                paramTune.Properties.Add("Core", coreId);
                            }

                            paramTune.Properties.Add("colnum", instanceId);
                            paramTune.Properties.Add("rownum", rowNumber);
                            paramTune.Values.Add(parameterGroup.Value);
                            // The byte array is formed only after the value and properties are
                            // set; the DSP table later reads the packet's Data.
                            paramTune.FormByteArray();
                            parameterTuneResult.Add(paramTune);

                            // A copy renamed to the group name carries this member's value into
                            // the group list, which is wrapped as a whole below, while the
                            // per-parameter packet stays in the result.
                            DataResult groupTune = new DataResult(paramTune, false);
                            groupTune.Name = parameter.Group;
                            groupTune.Values.Add(parameterGroup.Value);
                            groupTune.FormByteArray();
                            grp.Add(groupTune);
                        }
                    }

                    // Wrapping happens only when at least one group member resolved to an address,
                    // so a group with no mapped modules adds nothing.
                    if (grp.Any())
                    {
                        var protocolWrap = _sharcProtocol.WrapProtocol(grp).ToList();
                        protocolWrap.ForEach(x => parameterTuneResult.Add(x));
                    }
                }
            }

            // Ungrouped parameters come from the full list rather than the filtered one, so read
            // requests with an empty group are handled in this pass.
            IList<IParameter> nonGroupParams = args.ReadWriteParameters.Where(x => x.Group == string.Empty).ToList();
            foreach (IParameter parameter in nonGroupParams)
            {
                // Unmapped parameters get a packet only when they are named "staticData"; any
                // other unmapped parameter is ignored.
                if (addressMap.Keys.Contains(parameter.ModuleId))
                {
                    if (parameter is NumericParameter)
                    {
                        NumericParameter numericParameter = parameter as NumericParameter;
                        // A nonzero explicit Address is used as is; zero means base plus offset,
                        // e.g. Address 0, base 0x400, offset 4 gives 0x404. Custom mode routes the
                        // packet back to this plugin through its Uid.
                        DataResult parameterData = new DataResult
                        {
                            Name = parameter.Name,
                            Address = parameter.Address == 0 ? addressMap[parameter.ModuleId].Address + parameter.Offset : parameter.Address,
                            PacketSender = parameter.ModuleId,
                            Mode = parameter.Mode,
                            SkipCaptureDisplay = parameter.SkipCaptureDisplay,
                            PayloadType = EPayloadType.Data,
                            DataFormat = parameter.DataFormat == EDataFormat.TargetDefined ? EDataFormat.Integer32 : parameter.DataFormat,
                            RegisterByteLength = 4,
                            ProcessingPlugin = parameter.Mode == EPackageMode.Custom ? Uid : null
                        };

                        parameterData.Values.Add(numericParameter.Value);
                        if (coreMap.ContainsKey(parameter.ModuleId) && multicoreEnabled)
                        {
                            parameterData.Properties.Add("Core", coreMap[parameter.ModuleId] + 1);
                        }
                        else
                        {
                            parameterData.Properties.Add("Core", coreId);
                        }

                        parameterData.Properties.Add("colnum", instanceId);
                        parameterData.Properties.Add("rownum", rowNumber);
                        parameterData.FormByteArray();
                        parameterTuneResult.Add(parameterData);
                        // Each ungrouped packet is wrapped on its own, so the result holds the raw
                        // packet followed by its wrapped packets.
                        var protocolWrap = _sharcProtocol.WrapProtocol(parameterData).ToList();
                        protocolWrap.ForEach(x => parameterTuneResult.Add(x));
                    }
                    else if (parameter is NumericArrayParameter)
                    {
                        NumericArrayParameter numericArrayParameter = parameter as NumericArrayParameter;
                        DataResult parameterData = new DataResult
                        {
                            Name = parameter.Name,
                            Address = parameter.Address == 0 ? addressMap[parameter.ModuleId].Address + parameter.Offset : parameter.Address,
                            PacketSender = parameter.ModuleId,
                            Mode = parameter.Mode,
                            SkipCaptureDisplay = parameter.SkipCaptureDisplay,
                            PayloadType = EPayloadType.Data,
                            DataFormat = parameter.DataFormat == EDataFormat.TargetDefined ? EDataFormat.Integer32 : parameter.DataFormat,
                            RegisterByteLength = 4,
                            ProcessingPlugin = parameter.Mode == EPackageMode.Custom ? Uid : null
                        };

                        // All array elements go into one packet in their original order instead of
                        // one packet per element.
                        foreach (double val in numericArrayParameter.Values)
                        {
                            parameterData.Values.Add(val);
                        }

                        // Same core choice as the numeric branch: one-based coreMap core in Serial
                        // mode, otherwise coreId.
                        if (coreMap.ContainsKey(parameter.ModuleId) && multicoreEnabled)
                        {
                            parameterData.Properties.Add("Core", coreMap[parameter.ModuleId] + 1);
                        }
                        else
                        {
                            parameterData.Properties.Add("Core", coreId);
                        }

                        parameterData.Properties.Add("colnum", instanceId);
                        parameterData.Properties.Add("rownum", rowNumber);
                        parameterData.FormByteArray();
                        parameterTuneResult.Add(parameterData);
                        var protocolWrap = _sharcProtocol.WrapProtocol(parameterData).ToList();
                        protocolWrap.ForEach(x => parameterTuneResult.Add(x));
                    }
                }
                else if (parameter.Name == "staticData")
                {
                    // Reached only for an unmapped "staticData" parameter; it is named staticData
                    // when the current rowNumber is listed in staticDataRows, otherwise
                    // legacyData, with address 0.
                    DataResult parameterData = new DataResult
                    {
                        Name = staticDataRows.Contains(rowNumber) ? "staticData" : "legacyData",
                        Address = 0x0,
                        PacketSender = parameter.ModuleId,
                        Mode = parameter.Mode,
                        PayloadType = EPayloadType.Data,
                        SkipCaptureDisplay = parameter.SkipCaptureDisplay,
                        DataFormat = parameter.DataFormat == EDataFormat.TargetDefined ? EDataFormat.Integer32 : parameter.DataFormat,
                        RegisterByteLength = 4,
                        ProcessingPlugin = parameter.Mode == EPackageMode.Custom ? Uid : null
                    };

                    // Carries a single zero value and always uses coreId, ignoring coreMap and the
                    // Serial setting.
                    parameterData.Values.Add(0);
                    parameterData.Properties.Add("Core", coreId);
                    parameterData.Properties.Add("colnum", instanceId);
                    parameterData.Properties.Add("rownum", rowNumber);
                    parameterData.FormByteArray();

                    parameterTuneResult.Add(parameterData);
                    var protocolWrap = _sharcProtocol.WrapProtocol(parameterData).ToList();
                    protocolWrap.ForEach(x => parameterTuneResult.Add(x));
                }
            }

            // Failures while building or raising the table are reported as an error message rather
            // than thrown, so the packets are still returned.
            try
            {
                DSPParameterTables dspParamtable = new DSPParameterTables();
                // Keyed by address and sorted ascending; a later packet with the same address
                // replaces an earlier one, so only the last packet per address reaches the table.
                SortedDictionary<uint, DSPParameterInfo> paramInfo = new SortedDictionary<uint, DSPParameterInfo>();
                foreach (DataResult paramData in parameterTuneResult)
                {
                    DSPParameterInfo dspParams = new DSPParameterInfo();
                    dspParams.ParamName = paramData.Name;
                    dspParams.Module = paramData.PacketSender;
                    // Copies each packet's formed bytes one by one into the table entry, next to
                    // its name and sending module.
                    foreach (byte paramByte in paramData.Data)
                    {
                        dspParams.Data.Add(paramByte);
                    }

                    paramInfo[paramData.Address] = dspParams;
                }

                // All packets go into a single table named "DSP_PARAM", declared as
                // SinglePrecisionFloat whatever each packet's own DataFormat was.
                dspParamtable.DSPParameterTableCollection.Add("DSP_PARAM", paramInfo);
                dspParamtable.DataFormats.Add(EDataFormat.SinglePrecisionFloat);
                // Publishes the table with this plugin's Uid so listeners receive the tuned bytes
                // by address.
                ParamDetailsEventHandler(this, new ParamEventArgs(Uid, dspParamtable, true));
            }
            catch (Exception ex)
            {
                MessageEventArgs tempMessage = new MessageEventArgs(Uid);
                tempMessage.Messages.Add(new Message(ex.Message, EMessageType.Error));
                OutputMessageEventHandler(this, tempMessage);
            }

            return parameterTuneResult;
        }

        public override AdiError ValidateLicense(bool licenseStatus, string defaultMessage)
        {
            AdiError error = new AdiError();
            // An error is added only when fixed addressing is on and the license check failed; in
            // every other case an empty AdiError is returned.
            if (isFixedAddressEnabled && !licenseStatus)
            {
                error.AddError("TypeError", defaultMessage);
            }

            return error;
        }

        #endregion

        #region INotifyPlugin Interface Implementation
        /// <summary>
        /// Notification message handler. Called when certain project events happen. 
        /// In this implementation no message is returned
        /// </summary>
        /// <param name="args">The message arguments</param>
        /// <returns>The response message</returns>
        public AdiError Notify(NotifyPluginEventArgs args)
        {
            // Every notification gets a new empty AdiError, whatever the arguments hold.
            return new AdiError();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds a sample graph in which nodes and links share one list: entries 0 to 2 are
        /// algorithm nodes, and the channel entries refer to them by list index.
        /// </summary>
        protected override List<PluginChild> FormSampleDetails()
        {
            List<PluginChild> returnPluginGraph = new List<PluginChild>
            {
                new PluginChild
                {
                    // Index 0, the source of both channels; the two "proxy" entries at indices 1
                    // and 2 differ only in position.
                    Name = "controlChannel",
                    Position = new Position(100, 300),
                    Type = typeof(IAlgorithm)
                },
                new PluginChild
                {
                    Name = "proxy",
                    Position = new Position(600, 325),
                    Type = typeof(IAlgorithm)
                },
                new PluginChild
                {
                    Name = "proxy",
                    Position = new Position(600, 540),
                    Type = typeof(IAlgorithm)
                }
            };

            // add connections from control channel to both proxies
            returnPluginGraph.Add(new PluginChild
            {
                Name = "Channel",
                Type = typeof(IChannel),
                SourceIndex = 0,
                SourcePin = "out1",
                SourcePinType = EPinType.Digital,
                TargetIndex = 1,
                TargetPin = "in1"
            });

            // Second link: control channel pin out2 to in1 of the proxy at index 2, mirroring the
            // out1 link to index 1.
            returnPluginGraph.Add(new PluginChild
            {
                Name = "Channel",
                Type = typeof(IChannel),
                SourceIndex = 0,
                SourcePin = "out2",
                SourcePinType = EPinType.Digital,
                TargetIndex = 2,
                TargetPin = "in1"
            });

            // The list must keep nodes before links, because SourceIndex and TargetIndex count
            // positions within it.
            return returnPluginGraph;
        }

        /// <summary>
        /// Reads the first run of digits from a row value, e.g. "col3" gives 3; colnum sets
        /// inputs[3] to true and rownum sets it to false, and both write into the same inputs map.
        /// </summary>
        private void GetSampleVariables(PluginProperty row)
        {
            // Null or empty values are skipped before parsing, so such rows leave inputs
            // unchanged.
            if (row.Name == "colnum" && !string.IsNullOrEmpty((string)row.Value))
            {
                int colNum = int.Parse(Regex.Match((string)row.Value, @"\d+").Value, CultureInfo.CurrentCulture);
                inputs[colNum] = true;
            }

            if (row.Name == "rownum" && !string.IsNullOrEmpty((string)row.Value))
            {
                int rowNum = int.Parse(Regex.Match((string)row.Value, @"\d+").Value, CultureInfo.CurrentCulture);
                inputs[rowNum] = false;
            }
        }

        /// <summary>
        /// Maps the text left after removing the ParameterNameModuleId prefix to the property value
        /// as a string, e.g. a property named with that prefix followed by "gain" becomes key
        /// "gain".
        /// </summary>
        private Hashtable GetSampleParameterNameModuleIdMap()
        {
            Hashtable returnMap = new Hashtable();
            foreach (PluginProperty prop in _pluginProperties)
            {
                if (prop.Name.StartsWith(ENamePrefix.ParameterNameModuleId.ToString(), StringComparison.CurrentCulture))
                {
                    // Replace removes every occurrence of the prefix text, not only the leading
                    // one, and Hashtable.Add throws if two properties reduce to the same key.
                    returnMap.Add(prop.Name.Replace(ENamePrefix.ParameterNameModuleId.ToString(), string.Empty), Convert.ToString(prop.Value, CultureInfo.CurrentCulture));
                }
            }

            return returnMap;
        }

        /// <summary>
        /// Same pattern as the module-id map, but selects properties with the ParameterMin prefix
        /// and maps each stripped name to its minimum as text.
        /// </summary>
        private Hashtable GetSampleParameterMinMap()
        {
            Hashtable returnMap = new Hashtable();
            foreach (PluginProperty prop in _pluginProperties)
            {
                if (prop.Name.StartsWith(ENamePrefix.ParameterMin.ToString(), StringComparison.CurrentCulture))
                {
                    returnMap.Add(prop.Name.Replace(ENamePrefix.ParameterMin.ToString(), string.Empty), Convert.ToString(prop.Value, CultureInfo.CurrentCulture));
                }
            }

            return returnMap;
        }

        /// <summary>
        /// Same pattern again for the ParameterMax prefix, giving each stripped parameter name its
        /// maximum as text.
        /// </summary>
        private Hashtable GetSampleParameterMaxMap()
        {
            Hashtable returnMap = new Hashtable();
            foreach (PluginProperty prop in _pluginProperties)
            {
                if (prop.Name.StartsWith(ENamePrefix.ParameterMax.ToString(), StringComparison.CurrentCulture))
                {
                    returnMap.Add(prop.Name.Replace(ENamePrefix.ParameterMax.ToString(), string.Empty), Convert.ToString(prop.Value, CultureInfo.CurrentCulture));
                }
            }

            return returnMap;
        }
        #endregion
    }
}
