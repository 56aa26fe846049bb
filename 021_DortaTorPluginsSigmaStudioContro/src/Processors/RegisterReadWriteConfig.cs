/*
 * Connects a register read/write view to the processor communication layer for
 * ADAU145x/146x-family DSPs. Configure reads the Processor_Selected property, picks a register
 * table and sets a flag that later decides how safeload counts are programmed. The view model
 * signals user actions by raising PropertyChanged with trigger names such as OnBurstWrite or
 * OnProgramSafeLoad. The handler maps each trigger to a method that builds DataResult packets and
 * raises ReadWriteEvent so a subscriber can send them. Data coming back through ReceiveData is
 * rendered as hex text in the view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Processors.Sigma300;
using DortaTor.Plugins.Processors.Sigma350;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Processors
{
    /// <summary>
    /// Provides an interface to read from and write to ADAU1X50X &amp; ADAU145x &amp; ADAU146x memory addresses.
    /// </summary>
    public sealed class RegisterReadWriteConfig : BaseSigmaStudioControl, IReadWriteEventSource
    {
        #region Private Fields
        /// <summary>
        /// Created once in the constructor and returned by GetView, so every view request shares
        /// this control and its view model.
        /// </summary>
        private readonly RegisterReadWrite mControl;
        /// <summary>
        /// Null until Configure sees a recognised processor name; BurstWrite and BurstRead use it
        /// through null-conditional lookups.
        /// </summary>
        private SigmaRegisters mSigmaRegisters;
        /// <summary>
        /// True only after an ADAU146X or ADAU1466_67 selection; it routes OnProgramSafeLoad to the
        /// two-packet ADAU1467 variant.
        /// </summary>
        private bool mAdau1467Just;
        #endregion

        public RegisterReadWriteConfig()
        {
            mControl = new RegisterReadWrite();
            // Subscribing here means view-model triggers reach the handler from construction on,
            // even before Configure has chosen a register table.
            mControl.ViewModel.PropertyChanged += ViewModeOnPropertyChanged;
        }

        /// <summary>
        /// Gets plugin package name.
        /// </summary>
        public override string Name
        {
            get
            {
                // The same string is passed to the register-table constructors in Configure.
                return "RegisterReadWrite";
            }
        }

        /// <summary>
        /// Gets plugin version number.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Called when engine needs to configure plugin.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="args">Plugin Property Changed event arguments.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only reacts when the changed properties include Processor_Selected; other
            // configuration changes leave the register table and flag untouched.
            if (args.NewProperties.Any(t => t.Name == @"Processor_Selected"))
            {
                var addrText = Convert.ToString(args.NewProperties.FirstOrDefault(t => t.Name == @"Processor_Selected")?.Value, CultureInfo.CurrentCulture);
                if (addrText != null)
                {
                    // A name that matches no case falls through the switch, so the previous
                    // register table and flag stay in effect.
                    switch (addrText)
                    {
                        case "ADAU1450":
                            mSigmaRegisters = new ADAU1450Registers(this, Name);
                            mAdau1467Just = false;
                            // The family flag passed to the view model mirrors mAdau1467Just, so
                            // the view and this class agree on the chip family.
                            mControl.ViewModel.UpdateFamily(false);
                            break;
                        case "ADAU145X":
                        // Both labels share one branch, so either name selects the same ADAU145X
                        // register table.
                        case "ADAU1452_52L":
                            mSigmaRegisters = new ADAU145XRegisters(this, Name);
                            mAdau1467Just = false;
                            mControl.ViewModel.UpdateFamily(false);
                            break;
                        case "ADAU146X":
                        case "ADAU1466_67":
                            mSigmaRegisters = new ADAU1467Registers(this, Name);
                            mAdau1467Just = true;
                            mControl.ViewModel.UpdateFamily(true);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the WPF element that represents the view of the plugin.
        /// </summary>
        /// <param name="theme">View Theme.</param>
        /// <returns> View element.</returns>
        public override object GetView(string theme)
        {
            // The theme is ignored; the same control instance is returned for every call.
            return mControl;
        }

        /// <summary>
        /// Raised when communication hardware receives data from target.
        /// </summary>
        /// <param name="e">Communication Event Args.</param>
        public override void ReceiveData(CommunicationEventArgs e)
        {
            var returnData = string.Empty;
            // Only the first packet is shown; if there are no packets or no values, the empty
            // string is assigned, which clears the displayed read data.
            if (e.Packets.Any())
            {
                var packet = e.Packets.First();
                if (packet.Values.Any())
                {
                    int numPerLineCounter = 0;

                    foreach (byte data in packet.Values)
                    {
                        // Each byte becomes two upper-case hex digits padded by a space on each
                        // side; bytes 0x01 and 0xAB give " 01  AB ".
                        returnData += " " + data.ToString("X2", CultureInfo.CurrentCulture) + " ";
                        numPerLineCounter++;
                        // The counter is incremented before the test, so it is at least 1 here; a
                        // BytesPerLine of 0 or less never matches and the output stays on one
                        // line.
                        if (numPerLineCounter == mControl.ViewModel.BytesPerLine)
                        {
                            numPerLineCounter= 0;
                            returnData += "\n";
                        }
                    }
                }
            }

            mControl.ViewModel.ReadDataValues = returnData;
        }

        #region Event Handling
        /// <summary>
        /// Read/Write event which returns the list of data to read or write as a parameter.
        /// </summary>
        public event EventHandler<ReadWriteEventArgs> ReadWriteEvent;

        private void OnReadWriteEvent(ReadWriteEventArgs e)
        {
            // With no subscribers, nothing is raised and the packets are dropped.
            ReadWriteEvent?.Invoke(this, e);
        }

        private void ViewModeOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifications from any other sender type are ignored; the property names act as
            // command triggers rather than real property changes.
            if (sender is RegisterReadWriteViewModel viewModel)
            {
                if (e.PropertyName == @"OnBurstWrite")
                {
                    BurstWrite(viewModel);
                }

                else if (e.PropertyName == @"OnBurstRead")
                {
                    BurstRead(viewModel);
                }

                else if (e.PropertyName == @"OnSelectedReg")
                {
                    WriteMemorySafeloadSelection(viewModel);
                }

                else if (e.PropertyName == @"OnProgramSafeLoad")
                {
                    // The flag set in Configure selects the safeload programming sequence for the
                    // current chip family.
                    if (mAdau1467Just)
                    {
                        ProgramSafeloadSelectionAdau1467(viewModel);
                    }
                    else
                    {
                        ProgramSafeloadSelection(viewModel);
                    }
                }
                else if (e.PropertyName == @"OnClearSafeLoad")
                {
                    ClearSafeloadSelection(viewModel);
                }
            }
        }


        private void BurstWrite(RegisterReadWriteViewModel value)
        {
            // Finds a core register whose memory field starts at the write address; with no
            // register table yet, the lookup yields null.
            var addressWrite = mSigmaRegisters?.GetAllCoreRegisters().FirstOrDefault(t => t.MemField.Start == value.AddressWrite);

            if (addressWrite != null)
            {
                // A matching core register forces a 2-byte write, and the forced length is written
                // back to the view model.
                value.NumBytesWrite = 2;
            }

            // The payload length comes from NumBytesWrite, so a negative value throws here.
            var burstWriteData = new byte[value.NumBytesWrite];

            for (var i = 0; i < burstWriteData.Length; i++)
            {
                // Only indexes 0 to 7 are filled from Byte1 to Byte8; any later positions keep the
                // array's default zero. Convert.ToByte throws if a value is outside the byte
                // range.
                switch (i)
                {
                    case 0:
                        burstWriteData[i] = Convert.ToByte(value.Byte1);
                        break;
                    case 1:
                        burstWriteData[i] = Convert.ToByte(value.Byte2);
                        break;
                    case 2:
                        burstWriteData[i] = Convert.ToByte(value.Byte3);
                        break;
                    case 3:
                        burstWriteData[i] = Convert.ToByte(value.Byte4);
                        break;
                    case 4:
                        burstWriteData[i] = Convert.ToByte(value.Byte5);
                        break;
                    case 5:
                        burstWriteData[i] = Convert.ToByte(value.Byte6);
                        break;
                    case 6:
                        burstWriteData[i] = Convert.ToByte(value.Byte7);
                        break;
                    case 7:
                        burstWriteData[i] = Convert.ToByte(value.Byte8);
                        break;
                }
            }

            var dataResult =
            new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.ProtocolWrapped,
                RegisterByteLength = 2,
                Name = @"R/W",
                Address = value.AddressWrite,
                PacketSender = Uid,
                ForceCommunication = true,
            };

            // Each packet built in this class carries systemIndex 0 as an added property.
            dataResult.Properties.Add(@"systemIndex", 0);

            if (addressWrite != null)
            {
                // A known register's name replaces the generic R/W label so the packet is
                // identified by that register.
                dataResult.Name = addressWrite.Name;
            }

            for (var i = 0; i < burstWriteData.Length; i++)
            {
                dataResult.Data.Add(burstWriteData[i]);
            }

            ICollection<DataResult> results =
            new Collection<DataResult>
            {
                dataResult,
            };

            OnReadWriteEvent(new ReadWriteEventArgs(results));
        }

        private void BurstRead(RegisterReadWriteViewModel value)
        {
            // Uses the same core-register lookup as BurstWrite, but keyed on the read address.
            var addressRead = mSigmaRegisters?.GetAllCoreRegisters().FirstOrDefault(t => t.MemField.Start == value.AddressRead);

            if (addressRead != null)
            {
                // A matching core register forces a 2-byte read and writes that length back to the
                // view model.
                value.NumBytesRead = 2;
            }

            var burstReadData = new byte[value.NumBytesRead];

            var dataResult =
            new DataResult
            {
                Mode = EPackageMode.ReadRequest,
                PayloadType = EPayloadType.ProtocolWrapped,
                RegisterByteLength = 2,
                Name = @"R/W",
                Address = value.AddressRead,
                PacketSender = Uid,
                ForceCommunication = true,
            };

            dataResult.Properties.Add(@"systemIndex", 0);

            if (addressRead != null)
            {
                dataResult.Name = addressRead.Name;
            }

            // The payload is NumBytesRead zero bytes, so its length equals the number of bytes
            // requested.
            for (var i = 0; i < burstReadData.Length; i++)
            {
                dataResult.Data.Add(burstReadData[i]);
            }

            dataResult.Command.Clear();
            // The command list is cleared first so that 0x1 is its only entry for this read
            // request.
            dataResult.Command.Add(0x1);

            ICollection<DataResult> results =
            new Collection<DataResult>
            {
                dataResult,
            };

            OnReadWriteEvent(new ReadWriteEventArgs(results));
        }

        private void WriteMemorySafeloadSelection(RegisterReadWriteViewModel value)
        {
            ICollection<DataResult> data = new Collection<DataResult>();

            // The safeload selection is used as an offset from 0x6000; a value of 5, for example,
            // addresses 0x6005.
            var selectMemory = System.Convert.ToUInt32(value.SafeRegValue);
            var memorySelectData = new byte[4];
            // Only Byte1 to Byte4 are used, giving a fixed 4-byte word that matches
            // RegisterByteLength 4.
            for (var i = 0; i < memorySelectData.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        memorySelectData[i] = Convert.ToByte(value.Byte1);
                        break;
                    case 1:
                        memorySelectData[i] = Convert.ToByte(value.Byte2);
                        break;
                    case 2:
                        memorySelectData[i] = Convert.ToByte(value.Byte3);
                        break;
                    case 3:
                        memorySelectData[i] = Convert.ToByte(value.Byte4);
                        break;
                }
            }

            var time =
            new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.ProtocolWrapped,
                RegisterByteLength = 4,
                Name = @"MemorySelect",
                Address = 0x6000 + selectMemory,
                PacketSender = Uid,
                ForceCommunication = true,
            };

            time.Properties.Add(@"systemIndex", 0);

            for (int i = 0; i < memorySelectData.Length; i++)
            {
                time.Data.Add(memorySelectData[i]);
            }

            data.Add(time);

            // The first write is raised on its own, before any second write is built.
            OnReadWriteEvent(new ReadWriteEventArgs(data));

            // Only a selection of 0 triggers a second write to 0x6005 that carries the write
            // address.
            if (selectMemory == 0x0)
            {
                // The collection is cleared and reused, so the second event carries only the new
                // packet.
                data.Clear();

                time =
                new DataResult
                {
                    Mode = EPackageMode.MemWrite,
                    PayloadType = EPayloadType.ProtocolWrapped,
                    RegisterByteLength = 4,
                    Name = @"MemorySelect",
                    Address = 0x6005,
                    PacketSender = Uid,
                    ForceCommunication = true,
                };

                time.Properties.Add(@"systemIndex", 0);

                time.Data.Add(0x00);
                time.Data.Add(0x00);
                // The address is narrowed to 16 bits, and Convert.ToUInt16 throws if it is out of
                // range.
                var dataBytes = BitConverter.GetBytes(System.Convert.ToUInt16(value.AddressWrite));
                for (var i = 0; i < dataBytes.Length; i++)
                {
                    // Indexes 1 then 0 are appended, reversing the BitConverter order; on a
                    // little-endian machine, address 0x1234 yields data 00 00 12 34, most
                    // significant byte first.
                    time.Data.Add(dataBytes[1 - i]);
                }

                data.Add(time);

                OnReadWriteEvent(new ReadWriteEventArgs(data));
            }
        }

        /// <summary>
        /// Writes a single 4-byte word to 0x6006: three zero bytes followed by the safeload count.
        /// </summary>
        private void ProgramSafeloadSelection(RegisterReadWriteViewModel value)
        {
            ICollection<DataResult> data = new Collection<DataResult>();

            var time =
            new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.ProtocolWrapped,
                RegisterByteLength = 4,
                Name = @"MemorySelect",
                Address = 0x6006,
                PacketSender = Uid,
                ForceCommunication = true,
            };

            time.Properties.Add(@"systemIndex", 0);

            time.Data.Add(0x00);
            time.Data.Add(0x00);
            time.Data.Add(0x00);

            // The count fills only the low byte, so values above 255 throw in Convert.ToByte.
            time.Data.Add(Convert.ToByte(value.NumSafeloads));

            data.Add(time);

            OnReadWriteEvent(new ReadWriteEventArgs(data));
        }

        /// <summary>
        /// Uses the same 0x6006 count word as ProgramSafeloadSelection, then adds a zero word for
        /// 0x6007, and sends both packets in one event in that order.
        /// </summary>
        private void ProgramSafeloadSelectionAdau1467(RegisterReadWriteViewModel value)
        {
            ICollection<DataResult> data = new Collection<DataResult>();

            var time =
            new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.ProtocolWrapped,
                RegisterByteLength = 4,
                Name = @"MemorySelect",
                Address = 0x6006,
                PacketSender = Uid,
                ForceCommunication = true,
            };

            time.Properties.Add(@"systemIndex", 0);

            time.Data.Add(0x00);
            time.Data.Add(0x00);
            time.Data.Add(0x00);

            time.Data.Add(Convert.ToByte(value.NumSafeloads));

            data.Add(time);

            // This second packet is added after the count packet, so 0x6007 is written with zero
            // after 0x6006 in the same event.
            DataResult dataResult2 =
            new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.ProtocolWrapped,
                RegisterByteLength = 4,
                Name = @"MemorySelect",
                Address = 0x6007,
                PacketSender = Uid,
                ForceCommunication = true,
            };

            dataResult2.Properties.Add(@"systemIndex", 0);

            dataResult2.Data.Add(0x00);
            dataResult2.Data.Add(0x00);
            dataResult2.Data.Add(0x00);

            dataResult2.Data.Add(0x00);

            data.Add(dataResult2);

            OnReadWriteEvent(new ReadWriteEventArgs(data));
        }

        /// <summary>
        /// Writes zero to 0x6006 and puts the safeload count in the low byte of 0x6007, sending
        /// both in one event in that order.
        /// </summary>
        private void ClearSafeloadSelection(RegisterReadWriteViewModel value)
        {
            ICollection<DataResult> data = new Collection<DataResult>();

            var time =
            new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.ProtocolWrapped,
                RegisterByteLength = 4,
                Name = @"MemorySelect",
                Address = 0x6006,
                PacketSender = Uid,
                ForceCommunication = true,
            };

            time.Properties.Add(@"systemIndex", 0);

            time.Data.Add(0x00);
            time.Data.Add(0x00);
            time.Data.Add(0x00);
            time.Data.Add(0x00);

            data.Add(time);

            DataResult dataResult2 =
            new DataResult
            {
                Mode = EPackageMode.MemWrite,
                PayloadType = EPayloadType.ProtocolWrapped,
                RegisterByteLength = 4,
                Name = @"MemorySelect",
                Address = 0x6007,
                PacketSender = Uid,
                ForceCommunication = true,
            };

            dataResult2.Properties.Add(@"systemIndex", 0);

            dataResult2.Data.Add(0x00);
            dataResult2.Data.Add(0x00);
            dataResult2.Data.Add(0x00);
            // As elsewhere, the count must fit in a byte or Convert.ToByte throws.
            dataResult2.Data.Add(Convert.ToByte(value.NumSafeloads));

            data.Add(dataResult2);

            OnReadWriteEvent(new ReadWriteEventArgs(data));
        }
        #endregion
    }
}
