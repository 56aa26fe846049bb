/*
 * Adapts the framework's package-based driver interface to the Aardvark USB layer. Write and Read
 * go through WritePackage and ReadPackage, which pick the target address from the package's
 * protocol and the bus format from the channel's _partProtocol set by InitChannel. Both then call
 * the shared AardvarkUSB.Instance with AardvarkDeviceID to choose the adapter. The array overloads
 * read each package separately, join the bytes into one buffer and slice them back into each
 * package's Values in array order. Status, and for single packages TimeStamp, are updated on the
 * caller's own package objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Communication.Aardvark
{
    public class AardvarkHWDriver : BaseHWdriver
    {
		/// <summary>
		/// Unique ID of the adapter used for every transfer; AardvarkUSB maps it to an open handle,
		/// and an ID missing from its table gives handle 0.
		/// </summary>
		private uint aardvarkDeviceID;
		public uint AardvarkDeviceID
		{
			get { return aardvarkDeviceID; }
			set { aardvarkDeviceID = value; }
		}
        /// <summary>
        /// Only RegWrite, MemWrite and HWWrite packages are sent; any other mode returns false
        /// without touching Status or TimeStamp.
        /// </summary>
        public override bool Write(TargetPackage pack)
        {
            bool bRes = false;
            if (pack.Mode == EPackageMode.RegWrite || pack.Mode == EPackageMode.MemWrite || pack.Mode == EPackageMode.HWWrite)
            {
                bRes = WritePackage(pack);
                if (bRes) pack.Status = EPackageState.Sent; else pack.Status = EPackageState.Error;
                pack.TimeStamp = DateTime.Now;
            }
            return bRes;
        }

        /// <summary>
        /// Every package is tried even after a failure, and the result is true only if all succeed;
        /// an empty array gives true.
        /// </summary>
        public override bool Write(TargetPackage[] packs)
        {
            bool bRes = true;
            foreach (TargetPackage tp in packs)
            {
                if (!Write(tp))
                    bRes = false;
            }
            return bRes;
        }

		/// <summary>
		/// Read Data From Register
		/// </summary>
		/// <param name="pack"></param>
		/// <returns>Data</returns>
		public override TargetPackage Read(TargetPackage pack)
		{
			// The receive buffer is sized from the request, so the package's Values.Count sets how
			// many bytes are read.
			byte[] data = new byte[pack.Values.Count];
			pack.TimeStamp = DateTime.Now;
			if (ReadPackage(ref data, pack))
			{
				pack.Status = EPackageState.Sent;
			}
			else
			{
				pack.Status = EPackageState.Error;
			}
			// The caller gets a new package holding the data; its Status is Sent whatever
			// the outcome, and the real outcome is in pack.Status.
			return new TargetPackage {
				Name = pack.Name,
				Address = pack.Address,
				Values = data,
				RegisterByteLength = pack.RegisterByteLength,
				TimeStamp = DateTime.Now,
				Mode = EPackageMode.ReadRequest,
				Status = EPackageState.Sent,
				PacketSender = pack.PacketSender,
				DataFormat = pack.DataFormat
			};
		}

        /// <summary>
        /// Read Data From TargetPackage Array
        /// </summary>
        /// <param name="packs"></param>
        /// <returns></returns>
        public override TargetPackage Read(TargetPackage[] packs)
        {
            int totalReadLength = 0;
            List<byte[]> readDataArr = new List<byte[]>();
            // Packages are read one at a time; the first failed read returns null, leaving earlier
            // packages marked Sent and their Values unchanged.
            foreach (TargetPackage tg in packs)
            {
                int readLen = tg.Values.Count;
                totalReadLength += readLen;
                byte[] data = new byte[readLen];
                if (!ReadPackage(ref data, tg))
                    return null;
                tg.Status = EPackageState.Sent;
                readDataArr.Add(data);
            }
            int indx = 0;
            byte[] arr = new byte[totalReadLength];
            foreach (byte[] buf in readDataArr)
            {
                for (int i = 0; i < buf.Length; i++)
                {
                    arr[indx++] = buf[i];
                    if (indx > totalReadLength)
                        return null;
                }
            }
            if (indx != totalReadLength)
                return null;
            TargetPackage targetPAck = new TargetPackage()
            {
                Name = packs[0].Name
            };
            // Read data is copied back into every package, in array order; the returned
            // package carries just the first name.
            int currentIndx = 0;
            for (int i = 0; i < packs.Length; i++)
            {
                // SubArray takes [start, end), so each package gets exactly Values.Count bytes and
                // currentIndx moves past them; counts 2 and 3 give slices 0..2 and 2..5 of the
                // 5-byte buffer.
                packs[i].Values = SubArray(arr, currentIndx, currentIndx + packs[i].Values.Count);
                currentIndx += packs[i].Values.Count;


            }
            return targetPAck;
        }

        /// <summary>
        /// Read and Write in TargetPackage Array
        /// </summary>
        /// <param name="packs"></param>
        /// <returns></returns>
        public override TargetPackage ReadWrite(TargetPackage[] packs)
         {
             int totalReadLength = 0;
             List<byte[]> readDataArr = new List<byte[]>();
             bool error = false;
             foreach (TargetPackage tg in packs)
             {
                 // Packages in HWWrite mode take the read path here and get their bytes copied
                 // back later; all other modes are written. A failure only sets error, so every
                 // package is still processed before null is returned.
                 if (tg.Mode == EPackageMode.HWWrite)
                 {
                     int readLen = tg.Values.Count;
                     totalReadLength += readLen;
                     byte[] data = new byte[readLen];
                     if (!ReadPackage(ref data, tg))
                         error = true;
                     tg.Status = EPackageState.Sent;
                     readDataArr.Add(data);
                 }
                 else
                 {
                     byte[] newv = new byte[tg.Values.Count];
                     tg.Values.CopyTo(newv, 0);
                     if (!WritePackage(tg))
                         error = true;
                     tg.Status = EPackageState.Sent;
                 }
             }
             if (error)
                 return null;
             int indx = 0;
             byte[] arr = new byte[totalReadLength];
             foreach (byte[] buf in readDataArr)
             {
                 for (int i = 0; i < buf.Length; i++)
                 {
                     arr[indx++] = buf[i];
                     if (indx > totalReadLength)
                         return null;
                 }
             }
             if (indx != totalReadLength)
                 return null;
             TargetPackage targetPAck = new TargetPackage()
             {
                 Name = packs[0].Name
             };
             int currentIndx = 0;
             for (int i = 0; i < packs.Length; i++)
             {
                 // Only HWWrite packages took part in the read, so only they receive slices;
                 // written packages keep their Values.
                 if (packs[i].Mode == EPackageMode.HWWrite)
                 {
                     packs[i].Values = SubArray(arr, currentIndx, currentIndx + packs[i].Values.Count);
                     currentIndx += packs[i].Values.Count;
                 }

             }
             return targetPAck;
         }

        public override bool DoCommunicationInit()
        {
            // Querying IsDeviceConnected may itself connect or disconnect adapters, so this is
            // more than a status check.
            return AardvarkUSB.Instance.IsDeviceConnected;
        }

        public override bool Reset()
        {
            // AardvarkUSB.Reset always returns false, so this reports failure.
            return AardvarkUSB.Reset();
        }

        /// <summary>
        /// Get List of Avalible Devices
        /// </summary>
        /// <returns></returns>
        public IList<uint> GetDeviceList()
        {
            // Searches for up to 16 adapters; the list always has 16 entries because the whole ID
            // array is converted, whatever number was found.
            ushort[] availablePorts = new ushort[16];
            uint[] uniqueID = new uint[16];
            int numberOfDevicesSearch = 16;
            TotalPhase.AardvarkApi.aa_find_devices_ext(numberOfDevicesSearch, availablePorts, numberOfDevicesSearch, uniqueID);
            return uniqueID.ToList();
        }
        private bool WritePackage(TargetPackage pack)
        {
            byte[] buffer = pack.GetWriteBuffer();
            // SPI-format packages are addressed by the chip select from InitChannel, others by the
            // package's DeviceID; the bus format given to the USB layer comes from the channel
            // protocol, not the package.
            int address = ToCommsFormat(pack.Protocol) == AardvarkUSB.CommsFormat.SPI ? _chipSelect : pack.DeviceID;
            return AardvarkUSB.Instance.WriteData(ref buffer, buffer.Length, pack.RegisterByteLength, address, ToCommsFormat(_partProtocol), AardvarkDeviceID);
        }
        private bool ReadPackage(ref byte[] buffer, TargetPackage pack)
        {
            byte[] addressBuffer = pack.GetReadAddressBuffer();
            int address = ToCommsFormat(pack.Protocol) == AardvarkUSB.CommsFormat.SPI ? _chipSelect : pack.DeviceID;
            return AardvarkUSB.Instance.ReadData(ref buffer, pack.Values.Count, ref addressBuffer, pack.RegisterByteLength, address, ToCommsFormat(_partProtocol), AardvarkDeviceID);
        }
        /// <summary>
        /// Copies arr[start..end) with end exclusive, so the result length is end minus start.
        /// </summary>
        private static byte[] SubArray(byte[] arr, int start, int end)
        {
            byte[] subset = new byte[end - start];
            for (int i = 0; i < subset.Length; i++)
            {
                subset[i] = arr[start + i];
            }
            return subset;
        }
        /// <summary>
        /// Every protocol other than SPI maps to I2C.
        /// </summary>
        private static AardvarkUSB.CommsFormat ToCommsFormat(EPartProtocol protocol)
        {
            if (protocol == EPartProtocol.SPI)
                return AardvarkUSB.CommsFormat.SPI;
            else
                return AardvarkUSB.CommsFormat.I2C;
        }
    }
}
