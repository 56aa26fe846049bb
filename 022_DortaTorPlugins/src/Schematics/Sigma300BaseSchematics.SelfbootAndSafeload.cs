/*
 * Builds the memory-write packets that set up a Sigma300 selfboot memory port and load selfboot
 * pages, and splits data blocks into safeload packet pairs. InitializeMemoryProperties fills an
 * eleven-entry settings list from defaults, overrides entries from e2PromProperties, and copies
 * them into fields. _configurePortSettings and the selfboot methods read those fields, so their
 * output depends on that method having run. Parameter writes go through WriteParameter, which
 * looks up the name's address, stores the int big-endian on a little-endian host, and appends the
 * packet to the given collection, usually result.OtherBuffers. Protected properties expose the
 * assembler, allocator and framework state, and Dispose releases the assembler once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.Plugins;
using DortaTor.Plugins.Cores.Sigma300;

using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.Schematics
{
    /// <summary>
    /// Abstract Base Class for Sigma300 Schematic Plugins
    /// </summary>
    public abstract partial class Sigma300BaseSchematics : BaseSchematic, IDisposable
    {
        #region Selfboot + Safeload

        private void SplitIntoSafeloads(DataResult i, ICollection<DataResult> k, AddressInfo s)
        {
            // t bounds each chunk and also places the address register directly after the data
            // registers.
            int t = (int)SafeLoadDataRegs.Size;
            uint x = 24576u;
            uint @as = (uint)(24576 + t);
            int by = 0;

            while (by < i.Values.Count)
            {
                // The index suffix is added to the name only when the source needs more than one
                // chunk. A TargetDefined format is replaced by FixPoint8d24, so the packet carries
                // a concrete format.
                DataResult @do = new DataResult()
                {
                    Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317450) + i.Name + (i.Values.Count > t ? Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310192) + by.ToString() + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317482) : "") + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317488),
                    Address = x,
                    PacketSender = i.PacketSender,
                    Mode = EPackageMode.MemWrite,
                    PayloadType = EPayloadType.ProtocolWrapped,
                    DataFormat = i.DataFormat == EDataFormat.TargetDefined ? EDataFormat.FixPoint8d24 : i.DataFormat,
                    RegisterByteLength = 4,
                    AddressByteLength = 2
                };

                // The second condition stops the final partial chunk at the end of the source
                // list.
                for (int @if = 0; @if < t && by + @if < i.Values.Count; @if++)
                {
                    @do.Values.Add(i.Values[by + @if]);
                }

                // Both packets of a pair get the same property set to 0 before FormByteArray
                // serializes them.
                @do.Properties.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(308984), 0);
                @do.FormByteArray();
                k.Add(@do);

                // The address packet always uses Integer32, whatever the format of the source
                // data.
                DataResult fs = new DataResult()
                {
                    Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317494) + i.Name + (i.Values.Count > t ? Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310192) + by.ToString() + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317482) : "") + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317488),
                    Address = @as,
                    PacketSender = i.PacketSender,
                    Mode = EPackageMode.MemWrite,
                    PayloadType = EPayloadType.ProtocolWrapped,
                    DataFormat = EDataFormat.Integer32,
                    RegisterByteLength = 4,
                    AddressByteLength = 2
                };
 
                // Target address is the source address plus the chunk offset; with i.Address 100,
                // the second chunk of size 5 writes 105.
                fs.Values.Add(i.Address + by);
                // Receives the real chunk length, which is smaller than t only for the last chunk.
                UpdateSafeLoadAddressLength(fs, @do.Values.Count, s);
                fs.Properties.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(308984), 0);
                fs.FormByteArray();
                // The data packet is always added before its address packet, so k holds the pairs
                // in that order.
                k.Add(fs);
                by += t;
            }
        }

        /// <summary>
        /// In interface mode 0, first writes the start parameter with 1. Then, for each selfboot
        /// page, it emits the page's own address, the page redirected to a fixed parameter address,
        /// and the page's byte count.
        /// </summary>
        private void AddSelfbootPages(SchematicCompileResult i)
        {
            if (selfbootInterfaceMode == 0)
            {
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310368), 1, i.OtherBuffers);

                for (int k = 0; k < dummyClockCount; k++)
                {
                     DataResult x = new DataResult()
                    {
                        Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(308674),
                        Mode = EPackageMode.MemWrite,
                        DataFormat = EDataFormat.TargetDefined,
                    };
                    x.Data.Add(4);
                    x.Data.Add(255);
                }
            }

            // The page's original Address must be written out before it is overwritten two lines
            // later, or the real target would be lost.
            for (int s = 0; s < selfbootProgrammer.SelfbootPages.Count; s++)
            {
                 DataResult t = selfbootProgrammer.SelfbootPages.ElementAt(s);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310434), (int)t.Address, i.OtherBuffers);
                // Every page is sent to the same parameter address, and its real destination
                // travels in the preceding parameter write.
                t.Address = (uint)ParameterAddresses[Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310464)];
                t.RegisterByteLength = 4;
                i.OtherBuffers.Add(UpdatePack(t));
                // The count is of bytes in t.Data, not of registers.
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310386), t.Data.Count, i.OtherBuffers);
                 DataResult @as = new DataResult()
                {
                    Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(308674),
                    Mode = EPackageMode.MemWrite,
                    DataFormat = EDataFormat.TargetDefined
                };
                @as.Data.Add(0);
                @as.Data.Add(47);
            }
        }

        /// <summary>
        /// Writes the same start parameter as the mode-0 branch of AddSelfbootPages, but does so
        /// whatever selfbootInterfaceMode is.
        /// </summary>
        private void StartSelfbootProgramming(SchematicCompileResult i)
        {
            WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310368), 1, i.OtherBuffers);

            for (int k = 0; k < dummyClockCount; k++)
            {
                 DataResult s = new DataResult()
                {
                    Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(308674),
                    Mode = EPackageMode.MemWrite,
                    DataFormat = EDataFormat.TargetDefined
                };
                s.Data.Add(4);
                s.Data.Add(255);
            }
        }

        /// <summary>
        /// Writes 0 to the same parameter that _configurePortSettings writes at its end.
        /// </summary>
        private void FinishSelfbootProgramming(SchematicCompileResult i)
        {
            WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310338), 0, i.OtherBuffers);
        }
        #endregion

        /// <summary>
        /// Picks the interface mode, writes it, then writes the clock and command parameters for
        /// that mode to result.OtherBuffers, ending with the same parameter
        /// FinishSelfbootProgramming writes.
        /// </summary>
        public void _configurePortSettings(SchematicCompileResult result)
        {
            if (e2PromProperties != null)
            {
                if (e2PromProperties.Any(HasInterfaceModeKey))
                {
                    // Mode becomes 1 only when the property's string equals the compared text, and
                    // 0 for any other value. Without the key, the field keeps its earlier value. A
                    // second matching entry makes SingleOrDefault throw.
                    selfbootInterfaceMode = (e2PromProperties.SingleOrDefault(IsInterfaceModeKey).Value as PluginProperty).Value.ToString() == Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(317440) ? 1 : 0;
                }
            }

            int i = selfbootInterfaceMode;

            DataResult jo = new DataResult()
            {
                Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(308674),
                Mode = EPackageMode.MemWrite,
                DataFormat = EDataFormat.TargetDefined
            };
            jo.Data.Add(4);
            jo.Data.Add(255);

            foreach (DataResult kd in UnmutePart(base.Uid, disableRegisterDownload)) { }

            DataResult jp = new DataResult()
            {
                Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(308674),
                Mode = EPackageMode.MemWrite,
                DataFormat = EDataFormat.TargetDefined
            };
            jp.Data.Add(4);
            jp.Data.Add(255);
            WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310908), i, result.OtherBuffers);
            byte[] k = new byte[4];
            // Derived rate used by both branches; for example, MaxMips 300 gives 13,230,000.
            int s = DspInfo.MaxMips * 44100;

            // Nonzero mode packs four bytes into one int. On a little-endian host k[0] is the low
            // byte, and after WriteParameter reverses it, k[3] is sent first.
            if (i != 0)
            {
                // Integer division; 13,230,000 / 10,000,000 gives 1, which is then ORed with 128
                // into k[2].
                int @as = s / 10000000;
                // Any clock other than exactly 400 kHz selects the second set of byte values.
                k[3] = memoryClockKHz == 400 ? (byte)1 : (byte)0;
                k[2] = (byte)(128 | @as);
                k[1] = memoryClockKHz == 400 ? (byte)9 : (byte)47;
                k[0] = memoryClockKHz == 400 ? (byte)16 : (byte)53;
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310802), BitConverter.ToInt32(k, 0), result.OtherBuffers);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310828), 80, result.OtherBuffers);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310866), memoryAddressBytes, result.OtherBuffers);
            }
            else
            {
                // Truncated divider, capped at 10. With s = 13,230,000 and 1000 kHz this is 6.615,
                // giving 6; at 100 kHz it is 66, which is capped to 10.
                int by = (int)(s / (2d * memoryClockKHz * 1000d));
                by = Math.Min(10, by);
                k = BitConverter.GetBytes(by);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310496), memoryModeFlag == 0 ? 0 : 1, result.OtherBuffers);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310520), BitConverter.ToInt32(k, 0), result.OtherBuffers);
                // This branch writes the address byte count plus one, while the nonzero branch
                // writes it unchanged.
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310546), memoryAddressBytes + 1, result.OtherBuffers);
                // Each command goes into the top byte, so a read command of 3 becomes 50331648 and
                // is the first byte sent after the reversal in WriteParameter.
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310588), chipEraseCommand << 24, result.OtherBuffers);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310640), writeEnableCommand << 24, result.OtherBuffers);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310680), readCommand << 24, result.OtherBuffers);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310720), pageProgramCommand << 24, result.OtherBuffers);
                WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310762), 1, result.OtherBuffers);
            }

            WriteParameter(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310338), 0, result.OtherBuffers);
             DataResult kc = new DataResult()
            {
                Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(308674),
                Mode = EPackageMode.MemWrite,
                DataFormat = EDataFormat.TargetDefined
            };
            kc.Data.Add(4);
            kc.Data.Add(255);
        }

        #region PortSettings
        /// <summary>
        /// Builds a 4-byte register write at the address stored for name i, sent from this part's
        /// Uid, and appends it to s.
        /// </summary>
        private void WriteParameter(string i, int k, ICollection<DataResult> s)
        {
            // Reversing host-order bytes gives big-endian on a little-endian host; for example, 80
            // becomes 00 00 00 50.
            byte[] t = BitConverter.GetBytes(k).Reverse().ToArray();
             DataResult x = new DataResult()
            {
                Mode = EPackageMode.MemWrite,
                RegisterByteLength = 4,
                AddressByteLength = 2,
                Name = i,
                Address = (uint)ParameterAddresses[i],
                PacketSender = base.Uid,
                DataFormat = EDataFormat.TargetDefined
            };
            for (int @as = 0; @as < t.Length; @as++)
            {
                x.Data.Add(t[@as]);
            }
            UpdatePack(x);
            s.Add(x);
        }
        #endregion

        /// <summary>
        /// Must run before the selfboot methods, since they read the fields assigned at its end.
        /// Entry order in the list is fixed by the field assignments below.
        /// </summary>
        private void InitializeMemoryProperties()
        {
            MEMORY_PROPERTIES = new List<int>()
            {
                1048576,
                3,
                2,
                3,
                6,
                199,
                5,
                100,
                256,
                1,
                0
            };

            if (e2PromProperties != null)
            {
                if (e2PromProperties.Any(HasPageSizeKey))
                {
                    MEMORY_PROPERTIES[8] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsPageSizeKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasMemorySizeKey))
                {
                    // The property is scaled by 1024, so 512 gives 524288; the default is 1048576.
                    MEMORY_PROPERTIES[0] = 1024 * Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsMemorySizeKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasClockSpeedKey))
                {
                    MEMORY_PROPERTIES[7] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsClockSpeedKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasWriteEnableCommandKey))
                {
                    MEMORY_PROPERTIES[4] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsWriteEnableCommandKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasPageProgramCommandKey))
                {
                    MEMORY_PROPERTIES[2] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsPageProgramCommandKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasReadCommandKey))
                {
                    MEMORY_PROPERTIES[3] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsReadCommandKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasAddressBytesKey))
                {
                    // The key's presence sets 3 whatever the property holds, which matches the
                    // default.
                    MEMORY_PROPERTIES[1] = 3;
                }

                if (e2PromProperties.Any(HasChipEraseCommandKey))
                {
                    MEMORY_PROPERTIES[5] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsChipEraseCommandKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasModeFlagKey))
                {
                    MEMORY_PROPERTIES[9] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsModeFlagKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasExtraSettingKey))
                {
                    MEMORY_PROPERTIES[10] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsExtraSettingKey).Value as PluginProperty).Value));
                }

                if (e2PromProperties.Any(HasDummyClocksKey))
                {
                    MEMORY_PROPERTIES[6] = Convert.ToInt32(((e2PromProperties.SingleOrDefault(IsDummyClocksKey).Value as PluginProperty).Value));
                }
            }

            // The programmer receives the list itself, after all overrides are applied.
            selfbootProgrammer = new DortaTor.Plugins.Cores.Sigma300.SelfbootProgrammer(MEMORY_PROPERTIES);
            // Index mapping: 0 size, 1 address bytes, 2 page program, 3 read, 4 write enable, 5
            // chip erase, 6 dummy clocks, 7 clock kHz, 8 page size, 9 mode flag, 10 extra setting.
            memorySize = MEMORY_PROPERTIES[0];
            memoryAddressBytes = MEMORY_PROPERTIES[1];
            pageProgramCommand = MEMORY_PROPERTIES[2];
            readCommand = MEMORY_PROPERTIES[3];
            writeEnableCommand = MEMORY_PROPERTIES[4];
            chipEraseCommand = MEMORY_PROPERTIES[5];
            dummyClockCount = MEMORY_PROPERTIES[6];
            memoryClockKHz = MEMORY_PROPERTIES[7];
            memoryPageSize = MEMORY_PROPERTIES[8];
            memoryModeFlag = MEMORY_PROPERTIES[9];
            memoryExtraSetting = MEMORY_PROPERTIES[10];
        }

        /// <summary>
        /// Keeps a running maximum, so MaxSafeloadSize never decreases, whatever the order of
        /// calls.
        /// </summary>
        private void UpdateMaxSafeloadSize(int i)
        {
            if (i > maxSafeloadSize)
            {
                maxSafeloadSize = i;
            }
        }

        #region Helper Structures

        #region IDisposable

        /// <summary>
        /// The finalizer is suppressed because Dispose(true) has already released the assembler.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only once. The _assembler is released only on an explicit Dispose, not from a
        /// finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // A second call returns here, so _assembler.Dispose runs at most once.
            if (disposed)
            {
                return;
            }

            if (disposing && _assembler != null)
            {
                _assembler.Dispose();
            }

            // Set even when disposing is false, so a later explicit Dispose will not release the
            // assembler.
            disposed = true;
        }

        #endregion IDisposable
        #endregion Helper Structures

        #region Internal Properties

        protected Sigma300.BaseFrameWork FrameWork
        {
            get { return _frameWork; }
            set { _frameWork = value; }
        }

        protected int FrameworkVersion
        {
            get { return frameworkVersion; }
            set { frameworkVersion = value; }
        }


        protected int FrameworkRevision
        {
            get { return frameworkRevision; }
            set { frameworkRevision = value; }
        }

        /// <summary>
        /// Read-only; its value changes only through UpdateMaxSafeloadSize.
        /// </summary>
        protected int MaxSafeloadSize
        {
            get { return maxSafeloadSize; }
        }

        protected bool IPATHandleMemoryPages
        {
            get { return ipatHandleMemoryPages; }
        }

        /// <summary>
        /// After Dispose, this still returns the same released instance, because the field is not
        /// cleared.
        /// </summary>
        protected Sigma300.Assembler Assembler
        {
            get { return _assembler; }
        }

        /// <summary>
        /// Returns the same _assembler instance as Assembler.
        /// </summary>
        protected Sigma300.Assembler SelfbootAssembler
        {
            get { return _assembler; }
        }

        protected Sigma300.MemoryAllocator MemAlloc
        {
            get { return _memoryAllocator; }
            set { _memoryAllocator = value; }
        }

        /// <summary>
        /// An untyped ArrayList, so callers must cast each element.
        /// </summary>
        protected System.Collections.ArrayList AssemblyCode
        {
            get { return codeLines; }
        }

        protected System.Collections.ArrayList LinkedCodeFromAlgorithms
        {
            get { return linkedCodeFromAlgorithms; }
        }

        protected bool EnableDMRemvZeroInit
        {
            get { return enableDMRemvZeroInit; }
        }

        protected TargetPackage DM0TargetPack
        {
            get { return dm0TargetPack; }
        }

        protected TargetPackage DM1TargetPack
        {
            get { return dm1TargetPack; }
        }
        #endregion 
    }   // class Sigma300BaseSchematics

}
