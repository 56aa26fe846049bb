/*
 * Builds the parameter and address tables and the linked code lists for a Sigma300 schematic. The
 * Populate_ and Create...Parameters methods each append NumericParameter entries to a
 * caller-supplied collection and matching AddressInfo entries to a name-keyed dictionary. The
 * addresses come either from the fixed-address-table base or from the memory allocator's DM0/DM1
 * lookup lists. Populate_FixedAddressTable reads fixedTableAddress and safeLoadAddress0Value,
 * which UpdateMemory sets from the refreshed DspInfo. CreateLinkDiagram sorts algorithms by sample
 * rate, wraps each in LinkElement objects, splits them into sample and block lists and numbers
 * unique instances by final position, while the Display methods send text through
 * OutputMessageEventHandler.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Cores.Sigma300;
using Sigma300;
using MEM = Sigma300.MEM;

#endregion

// ReSharper disable PossibleNullReferenceException
// ReSharper disable once CheckNamespace

namespace DortaTor.Plugins.Schematics
{
    public abstract partial class Sigma300BaseSchematics : BaseSchematic, IDisposable
    {
        #region Private members

        /// <summary>
        /// Lays out the table just below and from fixedTableAddress: two safeload slots at base-2
        /// and base-1, then one word per FixedAddrTableEntries item at base+0, base+1 and so on.
        /// Each parameter carries the absolute address, while its AddressInfo carries the offset
        /// from DspInfo.DM1StartAddress. For example, with DM1StartAddress 1000 and
        /// fixedTableAddress 1010, slot 0 is at 1008 (offset 8), slot 1 at 1009 (offset 9), and
        /// entry 3 at 1013 (offset 13).
        /// </summary>
        private void Populate_FixedAddressTable(ICollection<IParameter> parameters, IDictionary<string, AddressInfo> addresses)
        {
            // safeload data in first 5 addresses
            parameters.Add(new NumericParameter()
            {
                Name = Resources.SLAddress0Label,
                ModuleId = Resources.SigmaStudioBroadcast,
                Address = (uint)(fixedTableAddress - 2),
                DataFormat = EDataFormat.TargetDefined,
                Value = safeLoadAddress0Value
            });
            // Relative offset into DM1, so it is two below the table base minus the DM1 start, not
            // the absolute address used for the parameter above.
            var tmpAddress = CreateAddressInfo((uint)(fixedTableAddress - DspInfo.DM1StartAddress - 2), MEM.DM1);
            // IDictionary.Add throws on a duplicate key, so the caller must pass a dictionary that
            // does not already hold this label.
            addresses.Add(Resources.SLAddress0Label, tmpAddress);

            parameters.Add(new NumericParameter()
            {
                Name = Resources.SLAddress1Label,
                ModuleId = Resources.SigmaStudioBroadcast,
                Address = (uint)(fixedTableAddress - 1),
                DataFormat = EDataFormat.TargetDefined,
                Value = safeLoadAddress1Value
            });
            // Offset of the second slot, one word below the table base and one above slot 0.
            tmpAddress = CreateAddressInfo((uint)(fixedTableAddress - DspInfo.DM1StartAddress - 1), MEM.DM1);
            addresses.Add(Resources.SLAddress1Label, tmpAddress);

            // Some space for variables is always reserved
            var varOffset = fixedTableAddress;

            // Add user-editable parameters
            if (FixedAddrTableEntries != null)
            {
                // Index of the entry within the table; it advances for every entry, named or not,
                // so entry n always sits at base+n.
                var addrCounter = 0;
                foreach (var ipat in FixedAddrTableEntries)
                {
                    // An entry is only named after a module and parameter when both strings are
                    // non-empty; otherwise it gets the bare numbered label and no Value.
                    if (!string.IsNullOrEmpty(ipat.SelectedModule) && !string.IsNullOrEmpty(ipat.SelectedModuleParam))
                    {
                        // The name embeds addrCounter, which keeps the dictionary key unique per
                        // slot even when two entries point at the same module parameter.
                        parameters.Add(new NumericParameter()
                        {
                            Name = Resources.Address + addrCounter + @" : " + ipat.SelectedModule + ipat.SelectedModuleParam,
                            ModuleId = Resources.SigmaStudioBroadcast,
                            Address = (uint)(varOffset + addrCounter),
                            Value = ipat.ParamValue,
                            DataFormat = ipat.SelectedFormat ==
                                         Resources.FixedAddrTableFormatFloat
                                             ? EDataFormat.SinglePrecisionFloat
                                             : EDataFormat.TargetDefined
                        });

                        // Same offset rule as the safeload slots: base minus the DM1 start, plus
                        // the entry index.
                        tmpAddress = CreateAddressInfo((uint)(fixedTableAddress - DspInfo.DM1StartAddress + addrCounter), MEM.DM1);
                        // The key must match the parameter Name built above so lookups by
                        // parameter name find this address.
                        addresses.Add(Resources.Address + addrCounter + @" : " + ipat.SelectedModule + ipat.SelectedModuleParam, tmpAddress);
                    }
                    else
                    {
                        // Unassigned slots still get a parameter so the table keeps its contiguous
                        // layout; only the format is carried over from the entry.
                        parameters.Add(new NumericParameter()
                        {
                            Name = Resources.Address + addrCounter,
                            ModuleId = Resources.SigmaStudioBroadcast,
                            Address = (uint)(varOffset + addrCounter),
                            DataFormat = ipat.SelectedFormat ==
                                         Resources.FixedAddrTableFormatFloat
                                             ? EDataFormat.SinglePrecisionFloat
                                             : EDataFormat.TargetDefined
                        });
                        // Identical offset arithmetic to the named branch, so the slot position
                        // does not depend on whether a module was chosen.
                        tmpAddress = CreateAddressInfo((uint)(fixedTableAddress - DspInfo.DM1StartAddress + addrCounter), MEM.DM1);
                        addresses.Add(Resources.Address + addrCounter, tmpAddress);
                    }
                    // Incremented after both branches so named and unnamed slots share one
                    // sequence.
                    addrCounter++;
                }
            }
        }

        /// <summary>
        /// Writes the project's major and minor version numbers into the two DM1 words that the
        /// allocator reserved for them.
        /// </summary>
        private void Populate_ChipVersionParams(ICollection<IParameter> parameters, IDictionary<string, AddressInfo> addresses)
        {
            var tmpAddress = 0U;
            AddressInfo t;
            // System.Version parses a dotted string such as "2.7"; a null or malformed
            // ProjectVersion makes the constructor throw before any parameter is added.
            var v = new Version(_compileProject.ProjectVersion);

            #region Framework Version Lookup   
            // The address comes from the allocator's DM1 lookup table, so it is already absolute
            // and is passed to CreateAddressInfo without any DM1StartAddress subtraction.
            tmpAddress = (uint)_memoryAllocator.DM1LookupList[Resources.FrameworkVersion_MajorLookup].address;
            parameters.Add(new NumericParameter()
            {
                Name = Resources.FrameworkVersionMajor,
                ModuleId = Resources.Framework,
                Address = tmpAddress,
                Value = v.Major,
                DataFormat = EDataFormat.TargetDefined
            });
            // The same absolute address backs both the parameter and its AddressInfo.
            t = CreateAddressInfo(tmpAddress, MEM.DM1);
            addresses.Add(Resources.FrameworkVersionMajor, t);

            // Same pattern for the minor number, reading a separate lookup entry.
            tmpAddress = (uint)_memoryAllocator.DM1LookupList[Resources.FrameworkVersion_MinorLookup].address;
            parameters.Add(new NumericParameter()
            {
                Name = Resources.FrameworkVersionMinor,
                ModuleId = Resources.Framework,
                Address = tmpAddress,
                Value = v.Minor,
                DataFormat = EDataFormat.TargetDefined
            });
            t = CreateAddressInfo(tmpAddress, MEM.DM1);
            addresses.Add(Resources.FrameworkVersionMinor, t);
            #endregion
        }


        /// <summary>
        /// Adds read-only debug and three alert words, all with no Value, so they act as readouts
        /// placed at addresses from the DM0 lookup list.
        /// </summary>
        private void CreateMipsParameters(ICollection<IParameter> parameters, IDictionary<string, AddressInfo> addresses)
        {
            // Each address is taken from the DM0 lookup list by resource key.
            uint tmpAddress = (uint)_memoryAllocator.DM0LookupList[Resources.FrameworkVersion_DebugLookup].address;
            parameters.Add(new NumericParameter()
            {
                Name = Resources.DebugByte,
                ModuleId = Resources.Debugging,
                Address = tmpAddress,
                DataFormat = EDataFormat.TargetDefined
            });
            AddressInfo t = CreateAddressInfo(tmpAddress, MEM.DM1);
            addresses.Add(Resources.DebugByte, t);

            // Alert words follow the same pattern; only the lookup key and label change.
            tmpAddress = (uint)_memoryAllocator.DM0LookupList[Resources.FrameworkVersion_Alert1Lookup].address;
            parameters.Add(new NumericParameter()
            {
                Name = Resources.Alert1Byte,
                ModuleId = Resources.Debugging,
                Address = tmpAddress,
                DataFormat = EDataFormat.TargetDefined
            });
            t = CreateAddressInfo(tmpAddress, MEM.DM1);
            addresses.Add(Resources.Alert1Byte, t);

            tmpAddress = (uint)_memoryAllocator.DM0LookupList[Resources.FrameworkVersion_Alert2Lookup].address;
            parameters.Add(new NumericParameter()
            {
                Name = Resources.Alert2Byte,
                ModuleId = Resources.Debugging,
                Address = tmpAddress,
                DataFormat = EDataFormat.TargetDefined
            });
            t = CreateAddressInfo(tmpAddress, MEM.DM1);
            addresses.Add(Resources.Alert2Byte, t);

            tmpAddress = (uint)_memoryAllocator.DM0LookupList[Resources.FrameworkVersion_Alert3Lookup].address;
            parameters.Add(new NumericParameter()
            {
                Name = Resources.Alert3Byte,
                ModuleId = Resources.Debugging,
                Address = tmpAddress,
                DataFormat = EDataFormat.TargetDefined
            });
            t = CreateAddressInfo(tmpAddress, MEM.DM1);
            addresses.Add(Resources.Alert3Byte, t);
        }

        /// <summary>
        /// Publishes the RTOS overrun error counters and the watermark as debug parameters, and
        /// gathers their addresses into one PluginPropertyChangedEventArgs that is raised once at
        /// the end.
        /// </summary>
        private void CreateDebugParameters(ICollection<IParameter> parameters, IDictionary<string, AddressInfo> addresses)
        {
            uint tmpAddress;
            AddressInfo tmpAddressInfo;
            // Collects all property updates so listeners receive a single notification after every
            // address is known.
            var err = new PluginPropertyChangedEventArgs();
            // Parallel to OverrunErrorCounterVariables: index n holds the address of counter n, so
            // the two lists published below line up by position.
            List<int> errorCounterAddresses = new List<int>();

            // One parameter and one address entry per counter variable, in the framework's list
            // order.
            foreach (var v in _frameWork.OverrunErrorCounterVariables)
            {
                // Counter variables are looked up by their raw name, including the prefix that is
                // stripped for display.
                tmpAddress = (uint)_memoryAllocator.DM0LookupList[v].address;
                parameters.Add(new NumericParameter()
                {
                    // strip variable name from 'RTOS_'
                    Name = v.Replace(@"RTOS_", ""),
                    ModuleId = Resources.Debugging,
                    Address = tmpAddress,
                    DataFormat = EDataFormat.TargetDefined
                });
                errorCounterAddresses.Add((int)tmpAddress);
                // create new addressinfo
                tmpAddressInfo = CreateAddressInfo(tmpAddress, MEM.DM1);
                // The dictionary key uses the stripped name, so it matches the parameter Name
                // rather than the lookup key; Replace removes every occurrence of the prefix, not
                // just a leading one.
                addresses.Add(v.Replace(@"RTOS_", ""), tmpAddressInfo);
            }

            // Publishes the unstripped names, which pair by index with the addresses in the next
            // property.
            err.UpdatedProperties.Add(new PluginProperty()
            {
                Name = @"RTOSErrorCounterNames",
                Value = _frameWork.OverrunErrorCounterVariables,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // The address list is built in the loop above, so it is complete by the time this is
            // added.
            err.UpdatedProperties.Add(new PluginProperty()
            {
                Name = @"RTOSErrorCounters",
                Value = errorCounterAddresses,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // The watermark is read from the DM0 lookup list after the counters; its address also
            // goes out as a property below.
            tmpAddress = (uint)_memoryAllocator.DM0LookupList[Resources.FrameworkVersion_WatermarkLookup].address;
            parameters.Add(new NumericParameter()
            {
                Name = Resources.Watermark,
                ModuleId = Resources.Debugging,
                Address = tmpAddress,
                DataFormat = EDataFormat.TargetDefined
            });

            tmpAddressInfo = CreateAddressInfo(tmpAddress, MEM.DM1);
            addresses.Add(Resources.Watermark, tmpAddressInfo);

            err.UpdatedProperties.Add(new PluginProperty()
            {
                Name = @"DebugWatermark",
                Value = (int)tmpAddress,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Raised only after all three properties are in place; receivers see names, counter
            // addresses and watermark address together.
            NotifyPropertyChanged(err);
        }

        /// <summary>
        /// Publishes the maximum-cycles readout word from the DM0 lookup list.
        /// </summary>
        private void CreateCycleCounterParameters(ICollection<IParameter> parameters, IDictionary<string, AddressInfo> addresses)
        {
            // The parameter's Address repeats this same lookup, so both hold the same value.
            uint tmpAddress = (uint)_memoryAllocator.DM0LookupList[Resources.FrameworkVersion_CycleLookup].address;
            parameters.Add(new NumericParameter()
            {
                Name = Resources.MaximumCycles,
                ModuleId = Resources.Debugging,
                Address = (uint)_memoryAllocator.DM0LookupList[Resources.FrameworkVersion_CycleLookup].address,
                DataFormat = EDataFormat.TargetDefined
            });
            AddressInfo t = CreateAddressInfo(tmpAddress, MEM.DM1);
            addresses.Add(Resources.MaximumCycles, t);
        }

        /// <summary>
        /// Refreshes the DSP description and derives the fixed-address-table base from it; the
        /// steps are ordered so each one reads values the previous one set.
        /// </summary>
        private void UpdateMemory()
        {
            // Must come first: every later line reads DspInfo.
            UpdateDSPInfo();
            // Sets the safeload size before MaxSafeloadSize is used in the table base below.
            SetSafeloadSize(5);
            // usedVariant may be null, in which case only the memory layout fields are updated.
            if(usedVariant != null)
            {
                usedVariant.Total_DM0_Memory = DspInfo.DM0Size;
                usedVariant.Total_DM1_Memory = DspInfo.DM1Size;
                usedVariant.MaxMips = DspInfo.MaxMips;
            }
            // The framework is rebuilt from the current version and revision;
            // CreateDebugParameters later reads its overrun counter list.
            _frameWork = SetFramework(frameworkVersion, frameworkRevision);

            // Cores whose name contains the self-booting string start the table one word lower
            // than other cores.
            if (DspInfo.CoreName.Contains(@"ADAU1452_Self_Booting"))
            {
                // For example, DM1StartAddress 1000 and MaxSafeloadSize 5 give a base of 1009
                // here, versus 1010 on the path below.
                fixedTableAddress = DspInfo.DM1StartAddress + MaxSafeloadSize + 4;
                // The first safeload slot's value equals the table base itself, so
                // Populate_FixedAddressTable must run after this method or it writes stale
                // addresses.
                safeLoadAddress0Value = fixedTableAddress;
                return;
            }
            // The default path places the table five words past the safeload area.
            fixedTableAddress = DspInfo.DM1StartAddress + MaxSafeloadSize + 5;
            safeLoadAddress0Value = fixedTableAddress;
        }

        /// <summary>
        /// Sends one information message under the caller's id instead of this schematic's Uid.
        /// </summary>
        private void DisplayProjectInfoMessage(string id, string messageText)
        {
            var m = new MessageEventArgs(id);
            m.Messages.Add(new Message(messageText, EMessageType.Information));
            OutputMessageEventHandler(this, m);
        }

        /// <summary>
        /// Sends one information message tagged with this schematic's Uid.
        /// </summary>
        private void DisplayGeneralInfoMessage(string messageText)
        {
            var m = new MessageEventArgs(Uid);
            m.Messages.Add(new Message(messageText, EMessageType.Information));
            OutputMessageEventHandler(this, m);
        }

        /// <summary>
        /// Same as the information variant but tagged as an error.
        /// </summary>
        private void DisplayGeneralErrorMessage(string messageText)
        {
            var m = new MessageEventArgs(Uid);
            m.Messages.Add(new Message(messageText, EMessageType.Error));
            OutputMessageEventHandler(this, m);
        }

        /// <summary>
        /// Same as the information variant but tagged as a warning.
        /// </summary>
        private void DisplayGeneralWarningMessage(string messageText)
        {
            var m = new MessageEventArgs(Uid);
            m.Messages.Add(new Message(messageText, EMessageType.Warning));
            OutputMessageEventHandler(this, m);
        }

        private void DisplayNormalMessage(string messageText)
        {
            var m = new MessageEventArgs(Uid);
            m.Messages.Add(new Message(messageText, EMessageType.Information));
            OutputMessageEventHandler(this, m);
        }

        /// <summary>
        /// Sends every string as one information-type message, all in a single event, so listeners
        /// get them as one batch.
        /// </summary>
        private void DisplayGeneralErrorMessages(List<string> messageText)
        {
            var m = new MessageEventArgs(Uid);
            foreach (var message in messageText)
            {
                m.Messages.Add(new Message(message, EMessageType.Information));
            }
            OutputMessageEventHandler(this, m);
        }

        private void UpdatePortAddresses(string id, string address)
        {
        }


        /// <summary>
        /// Generates all link elements and fills collections so that block code can be generated properly
        /// </summary>
        /// <param name="algos">the algorithms of the current project</param>
        /// <param name="algosWithSigma300Algos">the Iplugin format of those algorithms</param>
        /// <param name="pinLinkages">dictionary of pins to link to</param>
        private void CreateLinkDiagram(ICollection<IAlgorithm> algos, IDictionary<IAlgorithm, string> algosWithSigma300Algos, IDictionary<ILinkModel, string> pinLinkages)
        {
            // Clearing first lets the method be called again without Add throwing on a uid already
            // present from an earlier run.
            algIdDict.Clear();
            // Remove Safeload Algorithm
            algos = algos.Where(x => !(x is ISafeloadAlgorithm)).ToList();

            // Sample and block rates are tracked separately; -1 marks "no rate seen yet" because
            // real rates are positive.
            double thisFs;
            double sampleFs = -1;
            double blockFs = -1;
            // Starts at 1 because the first sample algorithm always matches itself; countBlock
            // instead starts at 0 and is set to 1 on the first block algorithm.
            int countSampling = 1;
            int countBlock = 0;

            //Order the algorithm by their sampling frequency
            BubbleSortInterleavedAlgorithms(algos);

            foreach (var algorithm in algos)
            {
                //Add the instruction
                var debug = false;
                // Every element of this run is created with this same slot value.
                var debugSlot = 5;
                // Both stay 0 for algorithms that are not recursive; otherwise they hold the
                // figures for subroutine index 0.
                long instructionscount = 0;
                long recursive = 0;
                var uid = algorithm.Uid;
                algIdDict.Add(uid, algorithm.Caption);

                if (algorithm is ISigma300Algorithm)
                    debug = (algorithm as ISigma300Algorithm).DebugVisible;

                if (algorithm is ISigma300RecursiveAlgorithm)
                {
                    instructionscount = (algorithm as ISigma300RecursiveAlgorithm).GetAmountOfRecursiveInstructions(0);
                    recursive = (algorithm as ISigma300RecursiveAlgorithm).GetMaxNumberofRecursiveCalls(0);
                }

                // Each element starts from the algorithm's generated code and carries the flags
                // used to place and count it later.
                var linkElement = new LinkElement(GetCode(algorithm), uid, debug, debugSlot)
                {
                    IsBlockProcess = algorithm.ProcessingType == EProcessingType.Block,
                    InstructionCount = instructionscount,
                    RecursiveCalls = recursive
                };

                // Assumes every algorithm derives from BaseAlgorithm; the FS value is compared
                // below against the first rate seen in each group.
                thisFs = Convert.ToDouble((algorithm as BaseAlgorithm).FS);

                // Counting increments for each algorithm whose rate differs from the first one
                // seen, not per distinct rate. With sample rates 96000, 48000, 48000 (descending
                // after the sort), sampleFs is 96000 and countSampling ends at 3, so
                // isSampleMultiRate becomes true.
                if (algorithm.ProcessingType == EProcessingType.Sample)
                {
                    if (sampleFs < 0)
                        sampleFs = thisFs;
                    if (sampleFs != thisFs) countSampling++;
                    if (countSampling > 1)
                        isSampleMultiRate = true;
                }
                else
                {
                    // The first block algorithm fixes blockFs and sets countBlock to 1, so the
                    // next check compares it against itself and does not increment.
                    if (blockFs < 0)
                    {
                        blockFs = thisFs;
                        countBlock = 1;
                    }
                    if (blockFs != thisFs) countBlock++;
                    if (countBlock > 1)
                        isBlockMultiRate = true;
                }


                // Directives are positional: sample rate first, then block size.
                linkElement.Directives.Add(Convert.ToDouble((algorithm as BaseAlgorithm).FS));
                linkElement.Directives.Add(Convert.ToInt32((algorithm as BaseAlgorithm).BlockSize));

                //foreach of the diagram connections
                foreach (var pin in pinLinkages)
                {
                    // Keys are uid and pin name run together, added for both ends of every diagram
                    // link, so each element sees the whole diagram and ReplacePins runs only once
                    // all pairs are added.
                    linkElement.AddPinAndLink($"{pin.Key.SourceUid}{pin.Key.SourcePinName}", pin.Value);
                    linkElement.AddPinAndLink($"{pin.Key.TargetUid}{pin.Key.TargetPinName}", pin.Value);
                }
                linkElement.ReplacePins();
                //Add that element to the block and link ordered dictionary
                switch (algorithm.ProcessingType)
                {
                    #region Sample Based

                    case EProcessingType.Sample:
                        linkedCodeFromAlgorithms.Add(linkElement);
                        break;

                    #endregion

                    #region Block Based

                    case EProcessingType.Block:
                        // A block algorithm that is a source is flagged as the entry point of
                        // block processing.
                        if (algorithm.ShapeCategory == EShapeCategory.Source)
                        {
                            linkElement.IsBlockInput = true;
                        }
                        if (algorithm is ISigma300ComplexInputAlgorithm)
                        {
                            linkElement.IsBlockComplexInput = true;
                        }
                        linkedBlockAlgorithms.Add(linkElement);
                        break;

                    #endregion

                    #region Mixed Block+Sample

                    // A buffer algorithm produces two elements: a per-sample one in the sample
                    // list and a block one in the block list. Algorithms not implementing
                    // ISigma300BufferAlgorithm add nothing here.
                    case EProcessingType.Buffer:
                        var bufferAlgo = algorithm as ISigma300BufferAlgorithm;
                        if (bufferAlgo != null)
                        {
                            //Add the frame Process flag
                            linkElement.IsBlockProcess = false;

                            // Block-to-sample buffers are put at the front of the sample list so
                            // their output is ready before the other sample code runs.
                            if (bufferAlgo.BuffAlgoType ==
                                EBufferAlgoType.BlockToSample)
                            {
                                linkedCodeFromAlgorithms.Insert(0, linkElement);
                            }
                            else
                            {
                                linkedCodeFromAlgorithms.Add(linkElement);
                            }

                            //add a second item in the uid dictionary to have both the block and per sample algorithm name
                            algIdDict.Add(uid + @"_Block", algorithm.Caption);

                            //Add the block code and uid to the model
                            var newBlockElement = new LinkElement(bufferAlgo.BlockCode, uid + @"_Block", debug, debugSlot)
                            {
                                IsBlockProcess = true,
                                IsBlockInput = (bufferAlgo.BuffAlgoType ==
                                                EBufferAlgoType.SampleToBlock),
                                InstructionCount = instructionscount,
                                RecursiveCalls = recursive
                            };

                            //copy the parameters
                            newBlockElement.Directives.Add(Convert.ToDouble((algorithm as BaseAlgorithm).FS));
                            // The block element gets the same two directives, in the same order,
                            // as the sample element.
                            newBlockElement.Directives.Add(Convert.ToInt32((algorithm as BaseAlgorithm).BlockSize));

                            // The pin map is applied separately to the block element, since each
                            // element resolves its own pins.
                            foreach (var pin in pinLinkages)
                            {
                                newBlockElement.AddPinAndLink($"{pin.Key.SourceUid}{pin.Key.SourcePinName}", pin.Value);
                                newBlockElement.AddPinAndLink($"{pin.Key.TargetUid}{pin.Key.TargetPinName}", pin.Value);
                            }
                            newBlockElement.ReplacePins();

                            // The block element's IsBlockInput is true only for sample-to-block
                            // buffers, which feed data into block processing.
                            linkedBlockAlgorithms.Add(newBlockElement);
                        }
                        break;

                        #endregion
                }

                #region Algorithms with subroutines

                //If we have an algorithm that has code that needs to be copied once per instance then select here and copy to block and link elements
                if (algorithm is ISigma300RecursiveAlgorithm)
                {
                    //Add it to the bottom of the recursive stack
                    var subRoutineAlgo = algorithm as ISigma300RecursiveAlgorithm;

                    // get all subroutines that have to be generated
                    List<Subroutine> subroutines = (algorithm as ISigma300RecursiveAlgorithm).Subroutines;
                    // A recursive algorithm with a null subroutine list adds no extra elements.
                    if (subroutines != null)
                    {
                        //add all subroutines
                        for (var i = 0; i < subroutines.Count; i++)
                        {
                            // Index i selects the matching per-subroutine counts from the
                            // algorithm, so the order of Subroutines must match the algorithm's
                            // own indexing.
                            var routine = subroutines[i];
                            // Subroutine elements reuse the parent uid and are told apart by
                            // SubroutineName.
                            var newLoopElement = new LinkElement(routine.Code, uid, debug, debugSlot)
                            {
                                SubroutineName = routine.Name
                            };
                            // Records the call site with the instruction, overhead, recursion
                            // depth and call counts for subroutine i.
                            newLoopElement.AddCallingCell(
                                uid, 
                                routine.Name,
                                subRoutineAlgo.GetAmountOfRecursiveInstructions(i),
                                subRoutineAlgo.GetNumberOfOverheadInstructionsForRecursiveCode(i),
                                subRoutineAlgo.GetMaxNumberofRecursiveCalls(i),
                                subRoutineAlgo.GetNumberOfSubroutineCalls(i)
                                );
                            newLoopElement.ReplacePins();

                            // Only sample and block algorithms place their subroutines; for any
                            // other processing type the element built above is not added to either
                            // list.
                            switch (algorithm.ProcessingType)
                            {
                                #region Sample Based

                                case EProcessingType.Sample:
                                    linkedCodeFromAlgorithms.Add(newLoopElement);
                                    break;

                                #endregion

                                #region Block Based

                                case EProcessingType.Block:
                                    linkedBlockAlgorithms.Add(newLoopElement);
                                    break;
                                    #endregion
                            }
                        }
                    }
                }
                #endregion
            }

            //rebuild the files and remove the 1_ etc in files that used for safeload - non safeload algorithms will have 1_, 2_ etc
            for (var i = 0; i < linkedCodeFromAlgorithms.Count; i++)
            {
                ((LinkElement)linkedCodeFromAlgorithms[i]).ReplaceUniqueInstances(i);
            }

            // Numbering runs after the main loop because Insert(0, ...) shifts positions; the
            // index passed is each element's final place in its own list, and the two lists are
            // numbered independently.
            for (var i = 0; i < linkedBlockAlgorithms.Count; i++)
            {
                ((LinkElement)linkedBlockAlgorithms[i]).ReplaceUniqueInstances(i);
            }
        }

        // bubble sort
        private void BubbleSortInterleavedAlgorithms(ICollection<IAlgorithm> al)
        {
            // Sorts in place by descending FS. Adjacent pairs are swapped only when the left rate
            // is strictly lower, so algorithms with equal rates keep their relative order.
            int len = al.Count;
            // The cast only succeeds for a List; CreateLinkDiagram passes the result of ToList,
            // which meets that.
            var array = al as List<IAlgorithm>;
            // After each outer pass the lowest remaining rate has moved to position i, so the
            // inner loop stops one earlier each time.
            for (int i = len - 1; i >= 0; i--)
            {
                for (int j = 0; j < i; j++)
                {

                    // For example, rates 48000, 96000, 48000 become 96000, 48000, 48000 after the
                    // first pass, and no later pass swaps anything.
                    if (((array[j] as BaseAlgorithm).FS) <
                         ((array[j + 1] as BaseAlgorithm).FS))
                    {
                        var tmp = array[j];
                        array[j] = array[j + 1];
                        array[j + 1] = tmp;
                    }
                }
            }
        }

        #endregion
    }
}
