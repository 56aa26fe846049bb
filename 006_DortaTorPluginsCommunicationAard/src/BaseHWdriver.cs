using System.Linq;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Communication.Aardvark
{
    public abstract class BaseHWdriver
    {
        protected EPartProtocol _partProtocol;
        protected int _chipSelect;
        protected int _portAddress;
        protected int _portNumber;
        protected string _pcProtocol;
        /// <summary>
        /// Init Hardware
        /// </summary>
        /// <returns></returns>
        public abstract bool DoCommunicationInit();

        /// <summary>
        /// Write data to HW
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public abstract bool Write(TargetPackage pack);

        /// <summary>
        /// Write a TargetPackage array to HW
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public abstract bool Write(TargetPackage[] packs);

        /// <summary>
        /// Read from HW
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public abstract TargetPackage Read(TargetPackage pack);
        public abstract TargetPackage Read(TargetPackage[] packs);
        /// <summary>
        /// Init HW Channel. All HW specifications needs to be set here
        /// </summary>
        /// <param name="portAddr"></param>
        /// <param name="portNum"></param>
        /// <param name="chipAddress"></param>
        /// <param name="protocol"></param>
        /// <param name="registersToPreserve"></param>
        public virtual void InitChannel(int portAddr, int portNum, int chipAddress, EPartProtocol protocol, params TargetPackage[] registersToPreserve)
        {
            _portAddress = portAddr;
            _portNumber = portNum;
            _partProtocol = protocol;
            // Only SPI parts keep a chip select; for any other protocol it is set to -1.
            _chipSelect = _partProtocol == EPartProtocol.SPI
                ? chipAddress
                : -1;
        }

        /// <summary>
        /// Create Connection with Peripheral Device for a port
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public virtual bool DoCommunicationInit(ref object port)
        {
            // By default the port argument is ignored.
            return DoCommunicationInit();
        }

        /// <summary>
        /// Is called by the DataThread when it's initing
        /// Provides library unique way to initlizie objects that are to 
        /// be used inside the DataThread
        /// </summary>
        /// <returns></returns>
        public virtual bool ThreadInit()
        {
            return true;
        }

        public virtual TargetPackage ReadWrite(TargetPackage[] packs)
        {
            // The base class does not support read-write batches and returns null.
            return null;
        }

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
        public int ChipSelect
        {
            get { return _chipSelect; }
            set
            {
                _chipSelect = value;
            }
        }

        public string PCProtocol
        {
            get { return _pcProtocol; }
        }

        public virtual EPartProtocol GetActiveProtocol()
        {
            return _partProtocol;
        }

    }
}
