/*
 * Builds the buffers and parameter entries that one core's compile result carries, and checks the
 * core's modules and controllers before they are used. Metadata and firmware-version words are
 * written into 4-byte MemWrite DataResults. Program and parameter bytes come from sections that
 * DiffDXEManager pulls out of a build output path made from rules.BuildPath, passedSharcRootDir,
 * OutputFileName and a core-specific suffix. Each stored buffer is passed to
 * protocol.WrapProtocol, and the wrapped buffers it returns get length, address and payload-type
 * properties. Global and algorithm parameters are collected in allParams, and
 * AddAlgorithmParameters copies their bytes into downloadBytes, so anything added to allParams
 * after that call is not in downloadBytes. ValidateModules applies a fixed sequence of rules and
 * returns an AdiError as soon as one rule fails.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public partial class SharcXICodeGenerator
    {
        /// <summary>
        /// Adds two metadata buffers to schematicCompileResult: a 4-byte flag word built from
        /// schematicMetadataFlag, followed by a two-byte Custom-mode package.
        /// </summary>
        private void AddSchematicMetadata(SchematicCompileResult schematicCompileResult)
        {
            // Writes 0 when schematicMetadataFlag is set and 1 otherwise, as a 4-byte int.
            byte[] data = BitConverter.GetBytes(schematicMetadataFlag ? 0 : 1);
            // On a little-endian host BitConverter yields the least significant byte first, so
            // reversing puts the most significant byte first. For example, 1 becomes {01,00,00,00}
            // and then {00,00,00,01}.
            Array.Reverse(data);
            // Core 1 gets one name and every other CoreID gets the other. RegisterByteLength 4
            // matches the four bytes of the flag word.
            DataResult versionCheck = new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.Raw,
                RegisterByteLength = 4,
                Name = rules.CoreID == 1 ? rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776316) : rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776338),
                Address = 0,
                PacketSender = rules.SchematicName
            };
            // Tags the buffer with the core and instance it belongs to. The program and parameter
            // buffers repeat the same pair of properties.
            versionCheck.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4252), rules.CoreID);
            versionCheck.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4268), rules.InstanceID);//Add instance ID for GCG
            
            // Copies the reversed bytes in order, so Data holds the word most significant byte
            // first.
            foreach (byte td in data)
            {
                versionCheck.Data.Add(td);
            }

            // Only the unwrapped buffer is stored in the compile result. In this method the
            // buffers from WrapProtocol get extra properties but are not added to
            // schematicCompileResult.
            schematicCompileResult.MetadataBuffers.Add(versionCheck);

            // wrap to protocol buffer, and add additional properties
            protocol.WrapProtocol(versionCheck).ToList()
                .ForEach(wrapBuffer =>
                {
                    // Both branches attach the same three properties, so every wrapped buffer gets
                    // its length, address and payload type whatever its Mode.
                    if (wrapBuffer.Mode == EPackageMode.MemWrite)
                    {
                        wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9716), wrapBuffer.RegisterByteLength);
                        wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9768), wrapBuffer.Address);
                        wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9794), wrapBuffer.PayloadType);
                    }
                    else
                    {
                        wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9716), wrapBuffer.RegisterByteLength);
                        wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9768), wrapBuffer.Address);
                        wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9794), wrapBuffer.PayloadType);
                    }
                });

            // This Custom-mode package has no core or instance properties and is not passed
            // through WrapProtocol, unlike the flag word.
            var defaultPackage = new DataResult
            {
                Name = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777338),
                Mode = EPackageMode.Custom,
                PacketSender = rules.SchematicName,
            };

            // The two data bytes are fixed and are added in this order.
            defaultPackage.Data.Add(0x00);
            defaultPackage.Data.Add(0x64);

            schematicCompileResult.MetadataBuffers.Add(defaultPackage);
        }

        // version check
        private void AddFirmwareVersionCheck(SchematicCompileResult schematicCompileResult)
        {
            // Converts the firmware version to bytes and reverses them, so on a little-endian host
            // the most significant byte comes first, as with the metadata flag word.
            byte[] data = BitConverter.GetBytes(GetFirmwareVersion());
            Array.Reverse(data);

            // The buffer is built and tagged even when the version check is bypassed. Only the
            // block below decides whether it is used.
            DataResult firmwareVersionCheck = new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.Raw,
                RegisterByteLength = 4,
                Name = rules.CoreID == 1 ? rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776388) : rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776424),
                Address = 0,
                PacketSender = rules.SchematicName
            };
            firmwareVersionCheck.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4252), rules.CoreID);
            firmwareVersionCheck.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4268), rules.InstanceID);//Add instance ID for GCG

            foreach (byte fwData in data)
            {
                firmwareVersionCheck.Data.Add(fwData);
            }

            // When IsVersionCheckBypassed is set, nothing is added to the compile result and
            // WrapProtocol is not called.
            if (!rules.IsVersionCheckBypassed)
            {
                schematicCompileResult.MetadataBuffers.Add(firmwareVersionCheck);

                // wrap to protocol buffer, and add additional properties
                protocol.WrapProtocol(firmwareVersionCheck).ToList()
                    .ForEach(wrapBuffer =>
                    {
                        if (wrapBuffer.Mode == EPackageMode.MemWrite)
                        {
                            wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9716), wrapBuffer.RegisterByteLength);
                            wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9768), wrapBuffer.Address);
                            wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9794), wrapBuffer.PayloadType);
                        }
                        else
                        {
                            wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9716), wrapBuffer.RegisterByteLength);
                            wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9768), wrapBuffer.Address);
                            wrapBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(9794), wrapBuffer.PayloadType);
                        }
                    });
            }
        }

        //program data
        private bool AddProgramBuffers(SchematicCompileResult schematicCompileResult)
        {
            // Suffix used for any CoreID other than 1 or 2. The switch below replaces it for those
            // two cores.
            string s = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777352);

            switch (rules.CoreID)
            {
                case 1:
                    s = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777364);
                    break;
                case 2:
                    s = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777384);
                    break;
            }

            // Builds the path from BuildPath, passedSharcRootDir and OutputFileName plus the
            // suffix, putting the same looked-up string between the first three parts. The second
            // argument selects which code section is extracted.
            byte[] programData = DiffDXEManager.ExtractCodeSection(rules.BuildPath + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(774750) + passedSharcRootDir + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(774750) + this.OutputFileName + s, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777404));
         

            // A null result skips this first buffer without failing. The method's return value
            // depends only on the second section below.
            if (programData != null)
            {
                // program buffer
                DataResult programBuffer = new DataResult
                {
                    Mode = EPackageMode.MemWrite,
                    PayloadType = EPayloadType.Raw,
                    RegisterByteLength = 2,
                    Name = rules.CoreID == 1 ? rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776198) : rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776238),
                    Address = 0,
                    PacketSender = rules.SchematicName
                };

                // Copies the extracted section unchanged. Program buffers declare
                // RegisterByteLength 2, while the metadata and parameter buffers declare 4.
                foreach (byte programDatum in programData)
                {
                    programBuffer.Data.Add(programDatum);
                }

                programBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4252), rules.CoreID);
                programBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4268), rules.InstanceID);//Add instance ID for GCG

                // The first program section is stored before the second, so ProgramBuffers keeps
                // this order when both sections exist.
                schematicCompileResult.ProgramBuffers.Add(programBuffer);

                // wrap to protocol buffer, and add additional properties
                protocol.WrapProtocol(programBuffer).ToList()
                    .ForEach(wrapBuffer =>
                    {
                        if (wrapBuffer.Mode == EPackageMode.MemWrite)
                        {
                            wrapBuffer.Properties.Add("Length", wrapBuffer.RegisterByteLength);
                            wrapBuffer.Properties.Add("Address", wrapBuffer.Address);
                            wrapBuffer.Properties.Add("Type", wrapBuffer.PayloadType);
                        }
                        else
                        {
                            wrapBuffer.Properties.Add("Length", wrapBuffer.RegisterByteLength);
                            wrapBuffer.Properties.Add("Address", wrapBuffer.Address);
                            wrapBuffer.Properties.Add("Type", wrapBuffer.PayloadType);
                        }
                    });
            }

            // Extracts a second code section from the same file, using a different section
            // argument.
            byte[] programDataSection = DiffDXEManager.ExtractCodeSection(rules.BuildPath + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(774750) + passedSharcRootDir + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(774750) + this.OutputFileName + s, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777436));

            // Only this section decides the result. If it is missing, false is returned, but the
            // first program buffer may already have been added and wrapped.
            if (programDataSection != null)
            {
                // program buffer
                DataResult programBufferSection = new DataResult
                {
                    Mode = EPackageMode.MemWrite,
                    PayloadType = EPayloadType.Raw,
                    RegisterByteLength = 2,
                    Name = rules.CoreID == 1 ? rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776094) : rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(776130),
                    Address = 0,
                    PacketSender = rules.SchematicName
                };

                // Copies the second section byte for byte, with the same layout and tagging as the
                // first program buffer.
                foreach (byte programDatum in programDataSection)
                {
                    programBufferSection.Data.Add(programDatum);
                }

                programBufferSection.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4252), rules.CoreID);
                programBufferSection.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4268), rules.InstanceID);//Add instance ID for GCG

                schematicCompileResult.ProgramBuffers.Add(programBufferSection);

                // wrap to protocol buffer, and add additional properties
                protocol.WrapProtocol(programBufferSection).ToList()
                    .ForEach(wrapBuffer =>
                    {
                        if (wrapBuffer.Mode == EPackageMode.MemWrite)
                        {
                            wrapBuffer.Properties.Add("Length", wrapBuffer.RegisterByteLength);
                            wrapBuffer.Properties.Add("Address", wrapBuffer.Address);
                            wrapBuffer.Properties.Add("Type", wrapBuffer.PayloadType);
                        }
                        else
                        {
                            wrapBuffer.Properties.Add("Length", wrapBuffer.RegisterByteLength);
                            wrapBuffer.Properties.Add("Address", wrapBuffer.Address);
                            wrapBuffer.Properties.Add("Type", wrapBuffer.PayloadType);
                        }
                    });
            } else {
                return false;
            }

            // Reached only when the second section was found and stored.
            return true;
        }

        /// <summary>
        /// Reads the data section of the same build output and stores it as one 4-byte-register
        /// MemWrite buffer. Returns false and adds nothing when extraction yields null.
        /// </summary>
        private bool AddParameterBuffers(SchematicCompileResult schematicCompileResult)
        {
            // Same core-dependent suffix choice as AddProgramBuffers, so both methods read the
            // same file for a given core.
            string s = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777352);

            switch (rules.CoreID)
            {
                case 1:
                    s = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777364);
                    break;
                case 2:
                    s = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777384);
                    break;
            }

            // Unlike the code-section calls, data extraction also receives TargetProcessor and the
            // CoreID as an int.
            byte[] parameterData = DiffDXEManager.ExtractDataSection(rules.BuildPath + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(774750) + passedSharcRootDir + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(774750) + this.OutputFileName + s, TargetProcessor, (int)rules.CoreID);
            if (parameterData != null)
            {
                DataResult parameterBuffer = new DataResult
                {
                    Mode = EPackageMode.MemWrite,
                    PayloadType = EPayloadType.Raw,
                    RegisterByteLength = 4,
                    Name = rules.CoreID == 1 ? rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777506) : rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777466),
                    Address = 0,
                    PacketSender = rules.SchematicName
                };

                // Copies the extracted bytes unchanged into the buffer's Data.
                foreach (byte pData in parameterData)
                {
                    parameterBuffer.Data.Add(pData);
                }

                parameterBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4252), rules.CoreID);
                parameterBuffer.Properties.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(4268), rules.InstanceID);//Add instance ID for GCG

                // The parameter buffer is stored before wrapping. The wrapped buffers only receive
                // properties here.
                schematicCompileResult.ParameterBuffers.Add(parameterBuffer);

                // wrap to protocol buffer, and add additional properties
                protocol.WrapProtocol(parameterBuffer).ToList()
                    .ForEach(wrapBuffer =>
                    {
                        if (wrapBuffer.Mode == EPackageMode.MemWrite)
                        {
                            wrapBuffer.Properties.Add("Length", wrapBuffer.RegisterByteLength);
                            wrapBuffer.Properties.Add("Address", wrapBuffer.Address);
                            wrapBuffer.Properties.Add("Type", wrapBuffer.PayloadType);
                        }
                        else
                        {
                            wrapBuffer.Properties.Add("Length", wrapBuffer.RegisterByteLength);
                            wrapBuffer.Properties.Add("Address", wrapBuffer.Address);
                            wrapBuffer.Properties.Add("Type", wrapBuffer.PayloadType);
                        }
                    });
            }
            else
            {
                return false;
            }

            return true;
        }

        // global parameter
        private void AddGlobalParameters()
        {
            // Packs four one-byte settings. Byte 0 is the input channel count, byte 1 the output
            // channel count, byte 2 is 1 when Visa mode is on, and byte 3 holds flags. The byte
            // casts keep only the low 8 bits, so a count of 256 would be stored as 0.
            byte[] config = new byte[4];
            config[0] = (byte)rules.InputChannelCount;
            config[1] = (byte)rules.OutputChannelCount;
            config[2] = (byte)(rules.IsVisaModeEnabled ? 1 : 0);
            // Bit 0 is set for interleaved buffers and bit 4 (0x10) for master bypass. With both
            // on, byte 3 is 0x11. For example, 2 inputs, 8 outputs, Visa on and both flags set
            // give {0x02, 0x08, 0x01, 0x11}.
            config[3] = (byte)(((rules.IsBuffersInterleaved ? 1 : 0)) | ((rules.IsMasterBypassActivated ? 0x10 : 0)));

            // Name is the schematic name plus a fixed suffix, and Address and Offset are both 0.
            // This entry goes to allParams before any memory table or algorithm parameters.
            var hexParameter = new HexParameter
            {
                Value = config,
                Name = rules.SchematicName + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777546),
                Address = 0,
                Offset = 0,
                ModuleId = string.Empty
            };

            // add to generate params
            allParams.AddToParamBuffer(hexParameter);

            // The memory table is only emitted when isMemoryTableEmbedded is set and both lists exist; an
            // empty pair of lists emits nothing.
            if (isMemoryTableEmbedded)
            {
                // The table is skipped if either list is null, even when the other has entries.
                if (this.MemOffsetsSH0 != null && this.BlockPropertiesSH0 != null)
                {
                    // Offsets fill the front of the array and block properties follow. With 3
                    // offsets and 2 block properties, indices 0 to 2 hold offsets, 3 to 4 hold
                    // block properties, and the length is 5.
                    double[] dMem = new double[MemOffsetsSH0.Count + BlockPropertiesSH0.Count];
                    if (dMem.Length != 0)
                    {
                        //Embed memory offsets + block property here

                        for (int i = 0; i < MemOffsetsSH0.Count; i++)
                        {
                            // Each entry is cast to uint before being stored as a double. The
                            // parameter below declares 32 integer bits and no fraction bits, so
                            // the entries are treated as whole 32-bit values.
                            dMem[i] = (uint)MemOffsetsSH0[i];
                        }

                        for (int i = 0; i < BlockPropertiesSH0.Count; i++)
                        {
                            // Adding MemOffsetsSH0.Count to the index places block properties
                            // directly after the last offset.
                            dMem[i + MemOffsetsSH0.Count] = (uint)BlockPropertiesSH0[i];
                        }

                        // Written at memoryTableOffset rather than a fixed address, and Length is
                        // the combined count of both lists.
                        FixIntArrayParameter dMemoryParameter = new FixIntArrayParameter
                        {
                            Value = dMem,
                            IntBits = 32,
                            DecimalBits = 0,
                            Name = rules.SchematicName + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777560),
                            Offset = memoryTableOffset,
                            Length = (uint)dMem.Length,
                            ModuleId = string.Empty
                        };

                        // add to generate params
                        allParams.AddToParamBuffer(dMemoryParameter);

                    }
                }
            }
        }

        // algorithm parameter
        private void AddAlgorithmParameters(ArrayList modules, ArrayList controllers)
        {
            // In dual-core mode, core 1 keeps only modules whose CoreID is 0 and core 2 only those
            // whose CoreID is 1. A module with BlkOutAlg set is kept on both cores. With any other
            // core ID, or outside dual-core mode, every module is kept.
            foreach (GriffinAlgorithm module in modules)
            {
                switch (rules.CoreID)
                {
                    case 1:
                        if (rules.IsDualCoreMode && module.CoreID != 0 && !module.BlkOutAlg)
                            continue;
                        break;
                    case 2:
                        if (rules.IsDualCoreMode && module.CoreID != 1 && !module.BlkOutAlg)
                            continue;
                        break;
                }

                // Parameters are added in module order and, within a module, in the order of
                // ModuleParameters.
                foreach (IParameter moduleParameter in module.ModuleParameters)
                {
                    allParams.AddToParamBuffer(moduleParameter);
                }
            }

            // Controllers are not filtered by core, so every controller's parameters are added on
            // every core.
            foreach (GriffinAlgorithm controller in controllers)
            {
                foreach (IParameter controllerParameter in controller.ModuleParameters)
                {
                    allParams.AddToParamBuffer(controllerParameter);
                }
            }

            // Takes the byte image of everything in allParams so far, including the global
            // parameters if AddGlobalParameters ran first.
            downloadBytes = allParams.GetParamBytes();
        }


        /// <summary>
        /// Returns the designer modules first, then the designer controllers, each group in its
        /// original list order.
        /// </summary>
        private static ArrayList GetDesignerModules(ArrayList modules, ArrayList controllers)
        {
            ArrayList designerModule = new ArrayList();
            foreach (GriffinAlgorithm module in modules)
            {
                if (module.IsDesignerModule)
                {
                    designerModule.Add(module);
                }
            }

            foreach (GriffinAlgorithm controller in controllers)
            {
                if (controller.IsDesignerModule)
                {
                    designerModule.Add(controller);
                }
            }

            return designerModule;
        }

        /// <summary>
        /// Keeps entries that are neither designer modules nor flagged IDiffDXEExt, modules first
        /// and then controllers.
        /// </summary>
        private static ArrayList GetNonDesignerModules(ArrayList modules, ArrayList controllers)
        {
            ArrayList designerModule = new ArrayList();
            foreach (GriffinAlgorithm module in modules)
            {
                if (!module.IsDesignerModule && !module.IDiffDXEExt)
                {
                    designerModule.Add(module);
                }
            }

            foreach (GriffinAlgorithm controller in controllers)
            {
                if (!controller.IsDesignerModule && !controller.IDiffDXEExt)
                {
                    designerModule.Add(controller);
                }
            }

            return designerModule;
        }

        /// <summary>
        /// Checks, in order, that controllers and modules are not both present, payload input block
        /// sizes, the upper and lower block-size limits, generic input and output sizes, duplicate
        /// entry points and feedback use in dual-core mode. Each failing check adds one error and
        /// returns at once.
        /// </summary>
        private AdiError ValidateModules(ArrayList modules, ArrayList controllers)
        {

            AdiError error = new AdiError();
            // If both lists have entries, the error is returned before any block-size check runs.
            if (controllers.Count != 0)
            {
                if (modules.Count != 0)
                {
                    error.AddError(rules.CoreName, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777578));
                    return error;
                }
            }

            //Payloads must have the same blocksize
            StringBuilder errormessage = new StringBuilder();
            bool flag;

            // Both sizes start at GlobalBlockSize. pinlink_blocksize is not reset per pin, so an
            // input whose link matches no controller output is compared using the last size found,
            // or the global size if no match has been found yet.
            int PayloadBlockSize = (int)rules.GlobalBlockSize;
            int pinlink_blocksize = (int)rules.GlobalBlockSize;
            foreach (GriffinAlgorithm controller in controllers)
            {
                int noof_pins = (int)controller.PinCount;

                // Reset for each controller, so the first linked input pin of a controller sets
                // the reference size and its later linked inputs must match it.
                flag = true;
                for (int i = 0; i < noof_pins; i++) //Only payload module with input connected is allowed to accept different block size 
                {
                    if (controller.Pins[i].Direction == EPinDirection.Input && controller.Pins[i].Link != null)
                    {
                        bool found = false;

                        // Only controllers are searched for the output pin that drives this input.
                        // The first output pin whose Link Uid matches ends both loops.
                        foreach (GriffinAlgorithm search_mod in controllers)
                        {

                            foreach (SharcPinDefinition pin in search_mod.Pins)
                            {
                                // The output-pin Link null check guards the searched pin; input
                                // pins without a Link are skipped above, so the input pin's Link
                                // is always present here.
                                if (pin.Direction == EPinDirection.Output && pin.Link != null && pin.Link.Uid == controller.Pins[i].Link.Uid)
                                {
                                    found = true;
                                    // A nonzero BlockSizeOut takes priority over BlockSize. For
                                    // example, BlockSizeOut 0 with BlockSize 64 gives 64.
                                    if (search_mod.BlockSizeOut != 0)
                                    {
                                        pinlink_blocksize = (int)search_mod.BlockSizeOut;
                                    }
                                    else
                                    {
                                        pinlink_blocksize = (int)search_mod.BlockSize;
                                    }

                                    break;
                                }
                            }
                            if (found)
                                break;
                        }


                        if (flag)
                        {
                            PayloadBlockSize = pinlink_blocksize;
                            flag = false;
                        }
                        else
                        {
                            // For example, a controller with inputs fed at 32 and 64 gets its Cell
                            // listed once, and its remaining pins are not checked.
                            if (pinlink_blocksize != PayloadBlockSize)
                            {
                                errormessage.AppendLine(controller.Cell);
                                break;
                            }
                        }
                    }

                }
            }

            // Every mismatching controller is collected first and then reported together in one
            // error.
            if (errormessage.Length > 0)
            {
                error.AddError(rules.CoreName, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(777854) + errormessage.ToString());
                return error;
            }

            //Block size must not exceed the global block size
            StringBuilder exceedzerosString = new StringBuilder();
            // Lists every controller whose BlockSize exceeds GlobalBlockSize before reporting them
            // in one error.
            foreach (GriffinAlgorithm searchmod in controllers)
            {
                if (searchmod.BlockSize > rules.GlobalBlockSize)
                {
                    exceedzerosString.AppendLine(searchmod.Text + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778218) + searchmod.BlockSize.ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222));
                }
            }

            if (exceedzerosString.Length > 0)
            {
                error.AddError(rules.CoreName, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778248) + exceedzerosString.ToString());
                return error;
            }


            //Min block size is 8
            StringBuilder lackzerosString = new StringBuilder();
            // The lower limit is 8, so a controller with BlockSize 4 is listed and one of 8
            // passes.
            foreach (GriffinAlgorithm searchmod in controllers)
            {
                if (searchmod.BlockSize < 8)
                {
                    lackzerosString.AppendLine(searchmod.Text + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778218) + searchmod.BlockSize.ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222));
                }
            }

            if (lackzerosString.Length > 0)
            {
                error.AddError(rules.CoreName, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778524) + lackzerosString.ToString());
                return error;
            }

            //Generic input/output modules must use the global block size
            foreach (GriffinAlgorithm searchmod in controllers)
            {
                // The first generic input or output controller whose BlockSize differs from
                // GlobalBlockSize ends validation. This error names no controller.
                if (searchmod.IGenericInput || searchmod.IOutput)
                {
                    if (searchmod.BlockSize != rules.GlobalBlockSize)
                    {
                        error.AddError(rules.CoreName, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778646));
                        return error;
                    }
                }
            }

            //Check for duplicate entry point for payload modules (only apply to modules found in designer folder not schematic folder)
            ArrayList algorithms = new ArrayList();
            Hashtable node_name = new Hashtable();

            // Only designer controllers are checked, and each AlgorithmType is considered only
            // once. An FIR or IIR accelerator whose entry point is already registered is skipped
            // rather than reported, so several accelerators can share one entry point.
            foreach (GriffinAlgorithm searchmod in controllers)
            {
                if (searchmod.IsDesignerModule) //check for duplicated entry point for designer modules only

                    if (!algorithms.Contains(searchmod.AlgorithmType))
                    {
                        algorithms.Add(searchmod.AlgorithmType);
                        // The check runs when the entry point is new or the controller is not an
                        // accelerator. A non-accelerator reusing a registered entry point reports
                        // both algorithm types.
                        if (node_name.ContainsKey(searchmod.sEntryPoint) == false || (!searchmod.IsFIRAccelerator && !searchmod.IsIIRAccelerator)) //Do not check for duplicates if FIR or IIR accelerator, mutliple FIR/IIR can share accelerator hardware resources
                        {
                            if (node_name.ContainsKey(searchmod.sEntryPoint) == true)
                            {
                                error.AddError(rules.CoreName, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778836) + searchmod.sEntryPoint + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778866) + searchmod.AlgorithmType + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778898) + node_name[searchmod.sEntryPoint] + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778916));
                                return error;
                            }
                            else
                            {
                                node_name.Add(searchmod.sEntryPoint, searchmod.AlgorithmType);
                            }
                        }
                    }

            }

            //Check for duplicate entry point for feedback modules

            algorithms = new ArrayList();
            // New tables keep module entry points separate from controller entry points, so a
            // module and a controller may share one. Unlike the controller check, this one has no
            // accelerator exemption.
            node_name = new Hashtable();

            foreach (GriffinAlgorithm searchmod in modules)
            {
                if (searchmod.IsDesignerModule) //check for duplicated entry point for designer modules only

                    if (!algorithms.Contains(searchmod.AlgorithmType))
                    {
                        algorithms.Add(searchmod.AlgorithmType);

                        // The first designer module whose entry point is already taken by another
                        // AlgorithmType ends validation.
                        if (node_name.ContainsKey(searchmod.sEntryPoint) == true)
                        {
                            error.AddError(rules.CoreName, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778836) + searchmod.sEntryPoint + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778866) + searchmod.AlgorithmType + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778898) + node_name[searchmod.sEntryPoint] + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(778916));
                            return error;
                        }
                        else
                        {
                            node_name.Add(searchmod.sEntryPoint, searchmod.AlgorithmType);
                        }
                    }

            }
            // In dual-core mode, any controller with IFeedback set fails validation.
            if (rules.IsDualCoreMode)
            {
                foreach (GriffinAlgorithm m in controllers)
                {
                    if (m.IFeedback)
                    {
                        error.AddError(rules.CoreName, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(779032));
                        return error;
                    }
                }
            }

            // Reached only when every check passed, so no error has been added to this AdiError.
            return error;
        }
    }
}
