/*
 * Owns every Aardvark adapter handle for the process as one shared instance and performs raw SPI
 * and I2C transfers through the TotalPhase API. The constructor connects at once: ConnectAardvark
 * finds adapters, opens each free port, configures it and records unique ID to handle in
 * PortAvailability, which FindNextAvailableInstance reads to pick the handle for each transfer.
 * ReadData and WriteData split transfers above 32767 bytes into register-aligned chunks by calling
 * themselves, and on I2C failure call ConnectToggle, which drops all handles so the next
 * transfer's connection gate reopens them. The deviceConnected flag and handle arrays are shared
 * by every method, and IsDeviceConnected both reports and repairs that state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TotalPhase;


namespace DortaTor.Plugins.Communication.Aardvark
{
    /*!
    * \brief Class mimic VISA communications
    * 
    * Most parts support 3 wire (open collector architecture) SPI comms format which is same as I2C when all chip select lines are tied to same point
    */

    public sealed class AardvarkUSB : IDisposable
    {
        public enum CommsFormat : ushort
        {
            I2C = 0,
            SPI = 1,
        }
        public enum TransferStatus
        {
            None, Success, Writing, Failed, Error, Exception
        }
        #region Singleton
        /// <summary>
        /// Created by the static initializer on first use of the type, so the constructor's adapter
        /// search runs then; the empty static constructor ties that initialization to first access.
        /// </summary>
        private static readonly AardvarkUSB instance = new AardvarkUSB();
        static AardvarkUSB() { }
        // singleton pattern protects multiple threads accessing single device
        // because aardvark license is per device and there is no simple way to
        // transfer access between users
        public static AardvarkUSB Instance
        {
            get { return instance; }
        }

        /*!
        * \brief Hide constructor because internlly instanciated
        */
        private AardvarkUSB()
        {
            pullupI2CEnable = true;
            MaxNumberOfDevices = 16;
            MaxNumberOfDevicesSearch = 16;
            // A slot value of -1 marks a closed handle; slots line up with positions in
            // availableDeviceList and uniqueIdList.
            connectedDevice = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
            availableDeviceList = new ushort[16];
            uniqueIdList = new uint[16];
            driveUsageCount = new Hashtable();
            PortAvailability = new Hashtable();
            // Must come after the arrays and tables are created, since ConnectAardvark fills them;
            // with deviceConnected still false it connects rather than disconnects.
            ConnectToggle();
        }
        #endregion

        #region Accessors
        /*!
        * \brief Returns device connection status
        * 
        * Power and pullup settings only set during connection
        */
        public bool IsDeviceConnected
        {
            get
            {
                // if driver failure was encountered
                if (deviceConnected)
                {
                    bool flag = false;

                    for (int i = 0; i < MaxNumberOfDevices; i++)
                    {
                        if (connectedDevice[i] != -1)
                        {
                            flag = true;
                            break;
                        }
                    }

                    // When flagged connected but no slot holds a handle, ConnectToggle takes its
                    // disconnect branch, so the property then returns false and a later call
                    // searches again.
                    if (flag == false)
                    {
                        ConnectToggle();
                    }
                }
                else
                {
                    ushort[] availablePorts = new ushort[16];
                    uint[] uniqueID = new uint[16];
                    int numberOfDevicesSearch = 16;


                    try
                    {
                        // When not connected, a fresh search runs; any found adapter triggers a
                        // full connect, while a zero or negative count or an exception leaves the
                        // flag false.
                        NumberOfDevices = TotalPhase.AardvarkApi.aa_find_devices_ext(numberOfDevicesSearch, availablePorts, numberOfDevicesSearch, uniqueID);

                        // zero (0) indicates no Aardvark found
                        // try flusing connection
                        if (NumberOfDevices <= 0) { NumberOfDevices = 0; deviceConnected = false; }
                        else
                        {
                            ConnectToggle();
                        }

                    }
                    catch
                    {
                        deviceConnected = false;
                    }
                    if (!deviceConnected)
                    {
                        // After a failed reconnect, any slot still holding a positive handle is
                        // closed and reset to -1, and the ID table is emptied so no transfer finds
                        // a stale handle.
                        for (int i = 0; i < MaxNumberOfDevices; i++)
                        {
                            if (connectedDevice[i] > 0)
                            {
                                TotalPhase.AardvarkApi.aa_close(connectedDevice[i]);
                                connectedDevice[i] = -1;
                                uniqueID[i] = 0;
                            }
                        }
                        NumberOfDevices = 0;
                        PortAvailability.Clear();
                    }
                }
                return deviceConnected;
            }
        }

        /*!
        * \brief get list of uniqueIDs of the devices
        */
        public IList<uint> AvailableDevices
        {
            get
            {
                // Returns all 16 entries of the ID table; slots cleared on disconnect hold 0.
                return uniqueIdList.ToList();
            }
        }
        #endregion

        /*!
        * \brief Local copy of target packed -- on I2C allow restriction of 64k byte limit
         * 
         *  @param[in, out] readBuf - reference to buffer to read into
         *  @param[in] bytes - length of bytes to read
         *  @param[in] byteAddress - address of location to start read
         *  @param[in] regByteLen - length of registers being read
         *  @param[in] chipAddress - target chip address
         *  @param[in] format - current comms format
         *  @param[in] deviceID - unique ID of aardvark device
         *  
         *  @return success/failure
        */

        public bool ReadData(ref byte[] buf, int len, ref byte[] byteAddress, int regByteLen, int chipAddress, CommsFormat format, uint deviceID)
        {
            // gate to ensure reads always have available ports
            if (!deviceConnected && !ConnectToggle()) { return false; }
            // The caller's buffer must hold len bytes; a shorter one fails before any bus traffic.
            if (buf.Length < len) { return false; }

            // Reads above 32767 bytes are split; len 70000 with 2-byte registers gives a chunk
            // limit of 32766, three chunks of 32766, 32766 and 4468 bytes, and the start address
            // advances 16383 registers after each full chunk.
            int bufLenLim = 32767;

            if (len > bufLenLim)
            {
                if (byteAddress.Length < 1) return false;
                if (regByteLen <= 0) return false;
                bufLenLim = (bufLenLim / regByteLen) * regByteLen;
                // The first two address bytes form a 16-bit big-endian start register; it is
                // rewritten into byteAddress before every chunk, so the caller's array holds the
                // last chunk's address afterwards.
                ushort nextAddress = (ushort)((byteAddress[0] << 8) | byteAddress[1]);
                int numIter = (int)(Math.Ceiling((float)len / bufLenLim));
                byte[] tempBuf = new byte[bufLenLim];
                int indx = 0;
                for (int i = 0; i < numIter; i++)
                {
                    byteAddress[0] = (byte)(nextAddress >> 8);
                    byteAddress[1] = (byte)(nextAddress & 0xff);
                    int size = Math.Min(bufLenLim, len - indx);
                    // Each chunk is at most the limit, so the recursive call takes the
                    // single-transfer path below.
                    if (!ReadData(ref tempBuf, size, ref byteAddress, regByteLen, chipAddress, format, deviceID))
                        return false;

                    for (int j = 0; j < size; j++)
                    {
                        buf[indx + j] = tempBuf[j];
                    }
                    nextAddress += (ushort)(size / regByteLen);
                    indx += size;
                }
                return true;
            }
            int numBytesRead = 0;
            // An ID missing from PortAvailability yields handle 0.
            int idx = FindNextAvailableInstance(deviceID);

            if (format == CommsFormat.SPI)
            {
                // SPI is full duplex: the address bytes are followed by len zero bytes and the
                // same number of bytes is clocked back; with a 2-byte address and len 4 the
                // transfer is 6 bytes and the data is readBuf[2..5].
                byte[] writeBuf = new byte[len + byteAddress.Length];
                byte[] readBuf = new byte[len + byteAddress.Length];
                byteAddress.CopyTo(writeBuf, 0);
                numBytesRead = TotalPhase.AardvarkApi.aa_spi_write(idx, (ushort)writeBuf.Length, writeBuf, (ushort)readBuf.Length, readBuf);
                if (numBytesRead != readBuf.Length) { return false; }
                // some parts echo the dummy read due to operation of SDIO lines, special cases required for those parts
                // echo read back can be corrected with byte shift 
                // AD5593 data given instantly without instruction byte echo
                if (readBuf[0] == 0xf4 && readBuf[1] == 0x19)
                {
                    // When the first two received bytes match this pair, data is taken one
                    // position earlier than the address length would give, and buf[0] is left as
                    // it was.
                    for (int i = 1; i < len; i++)
                    {
                        buf[i] = readBuf[i - 1];
                    }
                }
                else
                {
                    for (int i = 0; i < len; i++)
                    {
                        buf[i] = readBuf[i + byteAddress.Length];
                    }
                }
            }
            else
            {
                ushort numBytes = 0;
                ushort numBytesRd = 0;
                // Writes the address bytes then reads len bytes in one call; the 8-bit chipAddress
                // is shifted to a 7-bit address, so 0x90 becomes 0x48.
                int status = TotalPhase.AardvarkApi.aa_i2c_write_read(idx, (ushort)(chipAddress >> 1), AardvarkI2cFlags.AA_I2C_NO_FLAGS,
                                                                  (ushort)byteAddress.Length, byteAddress, ref numBytes, (ushort)len, buf, ref numBytesRd);
                numBytesRead = numBytesRd;

                if (status < 0 || numBytesRead != len)
                {
                    // Dropping all handles here sets deviceConnected false, so the next ReadData
                    // or WriteData reconnects through the gate at its top.
                    ConnectToggle();
                    return false;
                }

            }

            return true;
        }
        /*!
         *  \brief Write bytes to target
         * 
         *  @param[in] buf - buffer of bytes
         *  @param[in] len - length of bytes to write
         *  @param[in] regByteLen - length of register being read
         *  @param[in] chipAddress - target chip address
         *  @param[in] format - current comms format
         *  @param[in] deviceID - unique ID of aardvark device
         *  @return success/failure
         */
        public bool WriteData(ref byte[] buf, int len, int regByteLen, int chipAddress, CommsFormat format, uint deviceID)
        {
            // Same connection gate as ReadData: when disconnected, ConnectToggle tries to
            // reconnect and a failed reconnect fails the write.
            if (!deviceConnected && !ConnectToggle()) { return false; }
            if (buf.Length < len) { return false; }
            // buf holds a 2-byte big-endian register address followed by data. With 2-byte
            // registers the limit becomes 32766 (32764 data bytes plus the address), so len 40002
            // goes out as chunks of 32766 and 7238 bytes, the second addressed 16382 registers
            // later.
            int bufLenLim = 32767;
            if (len > bufLenLim)
            {
                if (regByteLen <= 0) return false;
                // ensure transfer size is multiple of full registers
                bufLenLim = ((bufLenLim - 2) / regByteLen) * regByteLen + 2;
                byte[] tempBuf = new byte[bufLenLim];
                ushort nextAddress = (ushort)((buf[0] << 8) | buf[1]);
                int numIter = (int)(Math.Ceiling((float)(len - 2) / (bufLenLim - 2)));
                int indx = 2;
                for (int i = 0; i < numIter; ++i)
                {
                    tempBuf[0] = (byte)(nextAddress >> 8);
                    tempBuf[1] = (byte)(nextAddress & 0xff);

                    int size = 0;

                    // The loop leaves size as the number of bytes placed in tempBuf, address
                    // included, which is what the recursive call sends.
                    for (size = 2; (size < bufLenLim) && (indx < len); ++size) { tempBuf[size] = buf[indx++]; }
                    if (!WriteData(ref tempBuf, size, regByteLen, chipAddress, format, deviceID)) return false;
                    nextAddress += (ushort)((size - 2) / regByteLen);
                }
                return true;
            }
            int idx = FindNextAvailableInstance(deviceID);
            if (format == CommsFormat.SPI)
            {
                // Only len bytes go out even though the copy holds all of buf; the read length is
                // 0, so nothing is captured.
                byte[] writeBuf = new byte[buf.Length];
                buf.CopyTo(writeBuf, 0);
                byte[] readBuf = new byte[buf.Length];
                // A negative SPI write result is reported as a failure.
                int status = TotalPhase.AardvarkApi.aa_spi_write(idx, (ushort)len, writeBuf, 0, readBuf);
                if (status < 0) { return false; }
            }
            else
            {
                ushort numBytes = 0;
                // The write counts as successful only when the reported byte count equals len; a
                // short count reconnects through ConnectToggle and fails.
                int status = TotalPhase.AardvarkApi.aa_i2c_write_ext(idx, (ushort)(chipAddress >> 1), AardvarkI2cFlags.AA_I2C_NO_FLAGS, (ushort)len, buf, ref numBytes);

                if (numBytes != len)
                {
                    ConnectToggle();
                    return false;
                }
            }
            return true;
        }
        /*!
          *  \brief Restarts instance of driver
          *  @return success/failure
          */
        public static bool Reset()
        {
            return false;
        }


        /*!
         * \brief establish connection with found devices
         */
        public bool ConnectToggle()
        {
            // When connected it closes the first NumberOfDevices slots and clears all state;
            // otherwise it searches and opens adapters. It returns the new state, so true means
            // connected after the call.
            if (deviceConnected)
            {
                for (int i = 0; i < NumberOfDevices; i++)
                {
                    TotalPhase.AardvarkApi.aa_close(connectedDevice[i]);
                    connectedDevice[i] = -1;
                    uniqueIdList[i] = 0;
                }

                deviceConnected = false;
                NumberOfDevices = 0;
                PortAvailability.Clear();
            }
            else
            {
                ConnectAardvark();
            }

            return deviceConnected;
        }
        /*!
        * \brief Chip Enable (switch power) Aardvark device power out switch
        * 
        * @param[in] bEnablePower - toggle
        */
        public bool TargetPower(bool bEnablePower)
        {
            if (!deviceConnected)
            {
                return false;
            }
            // The setting is stored before the loop, so ConnectAardvark also applies it on every
            // later connection; the loop stops with false at the first slot without a handle,
            // after earlier adapters already got the new setting.
            isPowerEnable = bEnablePower;
            for (int i = 0; i < NumberOfDevices; i++)
            {
                if (connectedDevice[i] < 0) { return false; }
                if (isPowerEnable)
                {
                    TotalPhase.AardvarkApi.aa_target_power(connectedDevice[i], TargetPowerBoth);
                }
                else
                {
                    TotalPhase.AardvarkApi.aa_target_power(connectedDevice[i], TargetPowerNone);
                }
            }

            return isPowerEnable;
        }
        /*!
       * \brief Enable/Disable Aardvark device pull up resistors
       * @param[in] bEnable
       */

        public bool I2CPullUps(bool bEnable)
        {
            if (!deviceConnected) { return false; }
            // Same pattern as TargetPower, for the I2C pull-ups, which ConnectAardvark also
            // reapplies from the stored flag.
            pullupI2CEnable = bEnable;
            for (int i = 0; i < NumberOfDevices; i++)
            {
                if (connectedDevice[i] < 0) { return false; }
                if (pullupI2CEnable)
                {
                    TotalPhase.AardvarkApi.aa_i2c_pullup(connectedDevice[i], PullupBoth);
                }
                else
                {
                    TotalPhase.AardvarkApi.aa_i2c_pullup(connectedDevice[i], PullupNone);
                }
            }
            return pullupI2CEnable;
        }
        public int SetBitRateSPI(uint deviceID, int rate)
        {
            // These setters look up the handle by unique ID and return the API's result unchanged;
            // an unknown ID uses handle 0.
            int idx = FindNextAvailableInstance(deviceID);
            return TotalPhase.AardvarkApi.aa_spi_bitrate(idx, rate);
        }
        public int SetBitrateI2C(uint deviceID, int rate)
        {
            int idx = FindNextAvailableInstance(deviceID);
            return TotalPhase.AardvarkApi.aa_i2c_bitrate(idx, rate);
        }
        /*!
           *  \brief Set SPI polarity
           */
        public int SetSpiPolarity(uint deviceID, AardvarkSpiPolarity polarity, AardvarkSpiPhase phase)
        {
            int idx = FindNextAvailableInstance(deviceID);
            return TotalPhase.AardvarkApi.aa_spi_configure(idx, polarity, phase, AardvarkSpiBitorder.AA_SPI_BITORDER_MSB);
        }

        /*!
          *  \brief Find next available instance of driver
          */
        private int FindNextAvailableInstance(uint deviceID)
        {
            // Each ID maps to one stored handle; 0 is returned when the ID has none.
            int handle = 0;
            if (PortAvailability.ContainsKey(deviceID))
            {
                handle = (int)PortAvailability[deviceID];
            }

            return handle;
        }


        /*!
        * \brief Search for devices and store list of uniqueIDs
        */

        private bool ConnectAardvark()
        {

            // Any previous connection is closed first so a reconnect starts from empty state.
            if (deviceConnected)
            {
                for (int i = 0; i < NumberOfDevices; i++)
                {
                    TotalPhase.AardvarkApi.aa_close(connectedDevice[i]);
                    connectedDevice[i] = -1;
                    uniqueIdList[i] = 0;
                }

                deviceConnected = false;
                NumberOfDevices = 0;
                PortAvailability.Clear();
            }

            try
            {
                NumberOfDevices = TotalPhase.AardvarkApi.aa_find_devices_ext(MaxNumberOfDevicesSearch, availableDeviceList, MaxNumberOfDevices, uniqueIdList);

                // The found count is clamped to 0..16 so it can index the fixed 16-slot arrays.
                if (NumberOfDevices > MaxNumberOfDevicesSearch) NumberOfDevices = MaxNumberOfDevicesSearch;
                if (NumberOfDevices < 0) NumberOfDevices = 0;
            }
            catch
            {
                NumberOfDevices = 0;
                deviceConnected = false;
                return false;
            }

            for (int i = 0; i < NumberOfDevices; i++)
            {
                int port = -1;
                // Ports with the PortNotFree bit set are skipped and their slot stays -1.
                if ((availableDeviceList[i] & PortNotFree) == 0) { port = availableDeviceList[i]; }
                connectedDevice[i] = -1;
                if (port != -1) { connectedDevice[i] = TotalPhase.AardvarkApi.aa_open(port); }

                // Any adapter that opens sets the flag to true, so the flag means at
                // least one adapter is open.
                if (connectedDevice[i] <= 0) { continue; }
                deviceConnected = true;

                // Each opened adapter gets SPI and I2C mode, the stored pull-up and power
                // settings, the SPI clock settings, both bit rates and a bus timeout of 1000, in
                // that order.
                TotalPhase.AardvarkApi.aa_configure(connectedDevice[i], AardvarkConfig.AA_CONFIG_SPI_I2C);

                if (pullupI2CEnable)
                {
                    TotalPhase.AardvarkApi.aa_i2c_pullup(connectedDevice[i], PullupBoth);
                }
                else
                {
                    TotalPhase.AardvarkApi.aa_i2c_pullup(connectedDevice[i], PullupNone);
                }
                if (isPowerEnable)
                {
                    TotalPhase.AardvarkApi.aa_target_power(connectedDevice[i], TargetPowerBoth);
                }
                else
                {
                    TotalPhase.AardvarkApi.aa_target_power(connectedDevice[i], TargetPowerNone);
                }

                TotalPhase.AardvarkApi.aa_spi_configure(connectedDevice[i], AardvarkSpiPolarity.AA_SPI_POL_FALLING_RISING, AardvarkSpiPhase.AA_SPI_PHASE_SETUP_SAMPLE, AardvarkSpiBitorder.AA_SPI_BITORDER_MSB);

                TotalPhase.AardvarkApi.aa_spi_bitrate(connectedDevice[i], baudRateKhzSpi);
                TotalPhase.AardvarkApi.aa_i2c_bitrate(connectedDevice[i], baudRateKhzI2C);
                TotalPhase.AardvarkApi.aa_i2c_bus_timeout(connectedDevice[i], 1000);

                // Only the first handle seen for a unique ID is recorded.
                if (!PortAvailability.Contains(uniqueIdList[i]))
                {
                    PortAvailability.Add(uniqueIdList[i], connectedDevice[i]);
                }
            }

            return deviceConnected;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool isDispose)
        {
            // The flag and ID table are cleared whenever connected; handles are closed only when
            // isDispose is true, as Dispose passes.
            if (deviceConnected)
            {
                if (isDispose)
                {
                    for (int i = 0; i < NumberOfDevices; i++)
                    {
                        TotalPhase.AardvarkApi.aa_close(connectedDevice[i]);
                        connectedDevice[i] = -1;
                        uniqueIdList[i] = 0;
                    }

                    NumberOfDevices = 0;
                }
                deviceConnected = false;
                PortAvailability.Clear();
            }
        }
        #region Fields
        /// <summary>
        /// Passed to aa_spi_bitrate and aa_i2c_bitrate when each adapter is opened.
        /// </summary>
        private const int baudRateKhzSpi = 999;
        private const int baudRateKhzI2C = 400;
        private const byte TargetPowerBoth = 3;
        private const byte TargetPowerNone = 0;
        private const byte PullupBoth = 3;
        private const byte PullupNone = 0;
        /// <summary>
        /// Tested against each port entry from aa_find_devices_ext in ConnectAardvark.
        /// </summary>
        private const int PortNotFree = 0x8000;
        private bool isPowerEnable;
        private bool pullupI2CEnable;
        private bool deviceConnected;
        private readonly int MaxNumberOfDevices;
        private readonly int MaxNumberOfDevicesSearch;
        /// <summary>
        /// Count of adapters found at the last search, clamped to 0..16; loops over handles run up
        /// to this count.
        /// </summary>
        private int NumberOfDevices;
        private readonly int[] connectedDevice;
        private readonly ushort[] availableDeviceList;
        private readonly uint[] uniqueIdList;
        private Hashtable driveUsageCount;
        /// <summary>
        /// Maps adapter unique ID to open handle; cleared whenever the connection is dropped.
        /// </summary>
        private Hashtable PortAvailability;
        #endregion
    }
}
