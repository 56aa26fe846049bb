using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections.Specialized;

namespace DortaTor.Plugins.Communication.USBi
{
    /// <summary>
    /// BaseHWdriver definition class
    /// </summary>
    public abstract class BaseHWdriver
    {
        /// <summary>
        /// Three consecutive 8-bit sections split a BitVector32 into bytes 0, 1 and 2, low byte
        /// first.
        /// </summary>
        static BaseHWdriver()
        {
            byte0 = BitVector32.CreateSection(0xFF);
            byte1 = BitVector32.CreateSection(0xFF, byte0);
            byte2 = BitVector32.CreateSection(0xFF, byte1);
        }

        /// <summary>
        /// Current EP Protocol
        /// </summary>
        protected EPartProtocol _partProtocol;

        /// <summary>
        /// Chip select for SPI mode
        /// </summary>
        protected int _chipSelect = 0;

        /// <summary>
        /// Port Address for emulator
        /// </summary>
        protected int _portAddress;

        /// <summary>
        /// Port Number for emulator
        /// </summary>
        protected int _portNumber;

        /// <summary>
        /// String identifying the way in which the PC communicates with the HW device
        /// </summary>
        protected string _pcProtocol = null;

        /// <summary>
        /// Do the board/device have his firmware updated? This parameter only
        /// inform if the control center application have to use their old or new version.
        /// </summary>
        protected bool _useUpdatedFirmware = false;

        /// <summary>
        /// Byte 0
        /// </summary>
        protected static BitVector32.Section byte0 { get; }

        /// <summary>
        /// Byte 1
        /// </summary>
        protected static BitVector32.Section byte1 { get; }

        /// <summary>
        /// Byte 2
        /// </summary>
        protected static BitVector32.Section byte2 { get; }

        /// <summary>
        /// Do communication with hardware device
        /// </summary>
        public abstract bool DoCommunicationInit();

        /// <summary>
        /// Hardware specific write function
        /// </summary>
        /// <param name="pack">Packet to write</param>
        public abstract bool Write(TargetPackage pack);

        /// <summary>
        /// Hardware specific write function
        /// </summary>
        /// <param name="pack">Packet to write</param>
        public abstract bool Write(TargetPackage[] packs);

        /// <summary>
        /// Hardware specific read function
        /// </summary>
        /// <param name="pack">Packet to write</param>
        public abstract TargetPackage Read(TargetPackage pack);

        /// <summary>
        /// Hardware specific write and read function
        /// </summary>
        /// <param name="pack">Packet to write</param>
        public abstract TargetPackage Read(TargetPackage[] packs);

        /// <summary>
        /// Init method that receive many initializations data
        /// </summary>
        public virtual void InitChannel(int portAddr, int portNum, int chipAddress, EPartProtocol protocol, bool updatedFirmware, params TargetPackage[] registersToPreserve)
        {
            _portAddress = portAddr;
            _portNumber = portNum;
            _partProtocol = protocol;
            _useUpdatedFirmware = updatedFirmware;

            // Under I2C the chip address is kept as the chip select; any other protocol sets -1,
            // which marks no chip select until the ChipSelect setter assigns one.
            _chipSelect = _partProtocol == EPartProtocol.I2C ? chipAddress : -1;
        }

        /// <summary>
        /// Chip select for SPI mode
        /// </summary>
        public int ChipSelect
        {
            get { return _chipSelect; }
            set { _chipSelect = value; }
        }

        /// <summary>
        /// Recovery pc comunication method type name
        /// </summary>
        public string PCProtocol
        {
            get { return _pcProtocol; }
        }

        /// <summary>
        /// Get active protocol from hardware
        /// </summary>
        /// <returns></returns>
        public virtual EPartProtocol GetActiveProtocol()
        {
            return _partProtocol;
        }

        /// <summary>
        /// By default the port argument is ignored and the parameterless init is used; drivers that
        /// need the port override this.
        /// </summary>
        public virtual bool DoCommunicationInit(ref object port)
        {
            return DoCommunicationInit();
        }

        public virtual bool ThreadInit()
        {
            return true;
        }

        /// <summary>
        /// Returns null by default; callers must handle null when a driver does not override this.
        /// </summary>
        public virtual TargetPackage ReadWrite(TargetPackage[] packs)
        {
            return null;
        }

        /// <summary>
        /// Returns false by default, so a driver without a reset reports failure.
        /// </summary>
        public virtual bool Reset()
        {
            return false;
        }

        public virtual void Halt(bool OnOff)
        {

        }

        public virtual void Halt(bool OnOff, string sICName)
        {
        }

        /// <summary>
        /// Port class associated with channel
        /// </summary>
        protected object port;

    }
}
