using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Package;
using DortaTor.Plugins.Communication;

namespace DortaTor.Plugins.Communication.USBi
{
    public class USBiHWDriver : BaseHWdriver
    {
        #region Private methods
        /// <summary>
        /// Write single package
        /// </summary>
        private bool WriteSingleTargetPackage(TargetPackage pack)
        {
            UsbiAdapter.CommsFormat fmt;
            bool ret = false;
            GetActiveProtocol();
            byte[] data = pack.GetWriteBuffer();
            int csType = 1;
            int csVal = pack.DeviceID;
            UsbiAdapter.Instance.SetSplitPackDelay(pack.SplitDelay);
            fmt = GetCommsForamt(pack.Protocol);
            if (UsbiAdapter.CommsFormat.SPI == fmt || UsbiAdapter.CommsFormat.SPI1p5 == fmt)
            {
                // SPI sends the write buffer without its first byte, and the chip select comes
                // from GetCS(_chipSelect) rather than pack.DeviceID. I2C keeps the whole buffer
                // and uses DeviceID with csType 1.
                data = data.Skip(1).ToArray();
                GetCS(_chipSelect, out csVal, out csType);
            }
            ret = UsbiAdapter.Instance.WriteData(ref data, data.Length, pack.RegisterByteLength, fmt, csVal, csType, pack.Command);
            return ret;
        }

        /// <summary>
        /// Read single package
        /// </summary>
        private bool ReadSingleTargetPackage(ref byte[] data, TargetPackage pack)
        {
            UsbiAdapter.CommsFormat fmt = GetCommsForamt(pack.Protocol);
            int csType = 1;
            int csVal = pack.DeviceID;
            byte[] addrData = pack.GetReadAddressBuffer();
            if (UsbiAdapter.CommsFormat.SPI1p5 == fmt)
            {
                // SPI1p5 appends one zero byte to the address buffer before the SPI trim below.
                // For example, [a, b, c] becomes [a, b, c, 0] and then [b, c, 0].
                List<byte> addrDataW1 = addrData.ToList();
                addrDataW1.Add(0);
                addrData = addrDataW1.ToArray();
            }

            if (UsbiAdapter.CommsFormat.SPI == fmt || UsbiAdapter.CommsFormat.SPI1p5 == fmt)
            {
                // For both SPI formats the first address byte is dropped, and the chip select is
                // taken from _chipSelect.
                addrData = addrData.Skip(1).ToArray();
                GetCS(_chipSelect, out csVal, out csType);
            }

            return UsbiAdapter.Instance.ReadData(ref data, pack.Values.Count, ref addrData, pack.RegisterByteLength, fmt, csVal,
                                                                        csType, pack.Command);
        }
        /// <summary>
        /// Maps the selected chip select to the adapter's (csVal, csType) pair. Values above 4 give
        /// csVal 2 and csType selectedCS - 4, so 6 gives (2, 2). Values up to 4 give csVal 1 and
        /// csType selectedCS + 1, so 0 gives (1, 1) and 4 gives (1, 5). Both branches overwrite the
        /// defaults set first.
        /// </summary>
        private static void GetCS(int selectedCS, out int csVal, out int csType)
        {
            csType = 1; //Hardware CS
            csVal = selectedCS;
            if (selectedCS > 4)
            {
                //Software CS
                csVal = 2;
                csType = selectedCS - 4;}
            else
            {
                csVal = 1;
                csType = selectedCS + 1;
            }
        }
        /// <summary>
        /// Extract parts of an array .. Note from start to end
        /// </summary>
        private static byte[] ExtractPart(byte[] array, int from, int to)
        {
            //Allocate destination array
            var dest = new byte[to - from];// array with size of part
            //Copy the important part
            for (int i = 0; i < dest.Length; i++)
            {
                // The end index is exclusive, so ExtractPart(a, 2, 5) returns a[2..4]. If to <
                // from, the array allocation throws, and a range past the source end throws
                // IndexOutOfRangeException.
                dest[i] = array[from + i];
            }
            return dest;
        }
        private UsbiAdapter.CommsFormat GetCommsForamt(EPartProtocol partF)
        {
            UsbiAdapter.CommsFormat ftype;
            // SPI maps to SPI1p5 when _useUpdatedFirmware is set. Every protocol other than SPI
            // maps to I2C.
            if ((partF == EPartProtocol.SPI) && _useUpdatedFirmware)
            {
                ftype = UsbiAdapter.CommsFormat.SPI1p5;
            }
            else if (partF == EPartProtocol.SPI)
            {
                ftype = UsbiAdapter.CommsFormat.SPI;
            }else{
                ftype = UsbiAdapter.CommsFormat.I2C;
            }

            return ftype;
        }
        #endregion

        #region Public methods
        public override bool Write(TargetPackage pack)
        {
            bool ret = false;

            // Only the modes listed below are sent. Any other mode leaves Status and TimeStamp
            // untouched and returns false.
            switch (pack.Mode)
            {
                case EPackageMode.MemWrite:
                case EPackageMode.Safeload:
                case EPackageMode.RegWrite:
                    //Write message
                    ret = this.WriteSingleTargetPackage(pack);
                    if (ret)
                    {
                        pack.Status = EPackageState.Sent;
                    }
                    else
                    {
                        pack.Status = EPackageState.Error;
                    }
                    // The time stamp is taken after the transfer, whatever the result.
                    pack.TimeStamp = DateTime.Now;
                    break;
            }

            return ret;
        }

        public override bool Write(TargetPackage[] packs)
        {
            bool ret = true;
            // Every package is attempted even after a failure. The result is true only if all of
            // them succeeded.
            foreach (TargetPackage pack in packs)
            {
                if (!(this.Write(pack)))
                {
                    ret = false;
                }
            }
            return ret;
        }

        public override TargetPackage Read(TargetPackage pack)
        {
            byte[] arr = new byte[pack.Values.Count];
            // The time stamp is taken before the transfer here. The returned package is a new
            // object whose Status is always Sent. The outcome is recorded only on the Status of
            // the package passed in.
            pack.TimeStamp = DateTime.Now;
            if (ReadSingleTargetPackage(ref arr, pack))
            {
                pack.Status = EPackageState.Sent;
            }
            else
            {
                pack.Status = EPackageState.Error;
            }
            TargetPackage temppackage = new TargetPackage
            {
                Name = pack.Name,
                Address = pack.Address,
                Values = arr,
                RegisterByteLength = pack.RegisterByteLength,
                TimeStamp = DateTime.Now,
                Mode = EPackageMode.ReadRequest,
                Status = EPackageState.Sent,
                PacketSender = pack.PacketSender,
                DataFormat = pack.DataFormat
            };
            return temppackage;
        }

        public override TargetPackage Read(TargetPackage[] packs)
        {
            int total_size = 0;
            List<byte[]> arrays = new List<byte[]>();

            // Read all targets
            foreach (TargetPackage tp in packs)
            {
                int arr_size = tp.Values.Count;

                // Count size
                total_size += arr_size;

                // Read data from devices
                byte[] arr = new byte[arr_size];
                // The batch stops at the first failed read and returns null. Packages read before
                // it are already marked Sent.
                if (!ReadSingleTargetPackage(ref arr, tp))
                    return null;
                tp.Status = EPackageState.Sent;

                // Save data for later
                arrays.Add(arr);
            }

            // Create and fill one big array
            int fill_data = 0;
            byte[] arrr = new byte[total_size];
            foreach (byte[] arr in arrays)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    arrr[fill_data++] = arr[i];
                    if (fill_data > total_size)
                        return null;
                }
            }
            if (fill_data != total_size)
                return null;

            //create return target package 
            TargetPackage temppackage = new TargetPackage
            {
                Name = packs[0].Name
            };

            // Distribute data for output array
            int p = 0;
            for (int i = 0; i < packs.Length; i++)
            {
                // Every package receives its slice. Slices are taken in array order, so the
                // offsets follow the order of the packs.
                packs[i].Values = ExtractPart(arrr, p, p + packs[i].Values.Count);
                p += packs[i].Values.Count;
            }

            return temppackage;
        }

        public override TargetPackage ReadWrite(TargetPackage[] packs)
        {
            int total_size = 0;
            List<byte[]> arrays = new List<byte[]>();

            // Read and write all targets
            bool failed = false;
            // Unlike ReadRequest, a failure here does not stop the loop. Every package is still
            // attempted, and null is returned only after all have run.
            foreach (TargetPackage tp in packs)
            {
                // Only ReadRequest-mode packages add to total_size and to the collected arrays. Every
                // other mode goes through the write path.
                if (tp.Mode == EPackageMode.ReadRequest)
                {
                    // Read target
                    int arr_size = tp.Values.Count;

                    // Count size
                    total_size += arr_size;

                    // Read data from devices
                    byte[] arr = new byte[arr_size];
                    if (!ReadSingleTargetPackage(ref arr, tp))
                        failed = true;
                    // Status is set to Sent even when the read or write failed. A failure
                    // shows up only as the null return value.
                    tp.Status = EPackageState.Sent;

                    // Save data for later
                    arrays.Add(arr);
                }
                else
                {
                    // Write target
                    byte[] temp = new byte[tp.Values.Count];
                    tp.Values.CopyTo(temp, 0);

                    if (!(this.WriteSingleTargetPackage(tp)))
                        failed = true;
                    tp.Status = EPackageState.Sent;
                }
            }

            // Failed to write
            if (failed)
                return null;

            // Create and fill one big array
            int fill_data = 0;
            byte[] arrr = new byte[total_size];
            foreach (byte[] arr in arrays)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    arrr[fill_data++] = arr[i];
                    if (fill_data > total_size)
                        return null;
                }
            }
            if (fill_data != total_size)
                return null;

            //create return target package 
            TargetPackage temppackage = new TargetPackage
            {
                Name = packs[0].Name
            };

            // Distribute data for output array
            int p = 0;
            for (int i = 0; i < packs.Length; i++)
            {
                if (packs[i].Mode == EPackageMode.ReadRequest)
                {
                    packs[i].Values = ExtractPart(arrr, p, p + packs[i].Values.Count);
                    p += packs[i].Values.Count;
                }
            }

            return temppackage;
        }

        public override bool DoCommunicationInit()
        {
            // Initialisation only reports whether the adapter is connected. No settings are sent
            // to the hardware.
            return UsbiAdapter.Instance.IsDeivceConnected;
        }

        public override bool Reset()
        {
            return UsbiAdapter.Instance.Reset();
        }
        #endregion
    }
}
