using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.TypeDefinitions.Data
{
    using CodeGenerator;

    /// <summary>
    /// The registers corresponding to the SPI device
    /// </summary>
    public class SigmaRegisters : RegisterGroup
    {
        /// <summary>
        /// The owner of this register group
        /// </summary>
        private readonly object _owner;

        private readonly string _name;

        /// <summary>
        /// Backing variables for all the public properties in class
        /// </summary>
        private BaseSpiSpecMap _spiMap;
        /// <summary>
        /// Keys are expected in the form "k" + register name + "Register"; Configure and
        /// GetRegisterPack build lookups in that form, so a key stored any other way is never
        /// found.
        /// </summary>
        protected Dictionary<string, IRegister> _registers;
        /// <summary>
        /// Never assigned in the shown constructors, so Core and RAM stay null unless a derived
        /// class sets them some other way.
        /// </summary>
        private readonly Register _core;
        private readonly Register _ram;

        #region Constructor

        public SigmaRegisters(object owner, string name)
        {
            _registers = new Dictionary<string, IRegister>();
            _owner = owner;
            _name = name;
        }

        /// <summary>
        /// Leaves owner and name null; only the register map is ready after this constructor.
        /// </summary>
        public SigmaRegisters()
        {
            _registers = new Dictionary<string, IRegister>();
        }

        #endregion
        /// <summary>
        /// The SPI specification for this device.
        /// </summary>
        public BaseSpiSpecMap SpiMap
        {
            get => _spiMap;
            protected set => _spiMap = value;
        }

        /// <summary>
        /// Gets the core register.
        /// </summary>
        public Register Core => _core;

        /// <summary>
        /// Gets the RAM register.
        /// </summary>
        public Register RAM => _ram;


        /// <summary>
        /// This function should consume update event raised by the core register and return some form of notification to the owner 
        /// </summary>
        /// <param name="registerPropertyUpdated">Register property updated in fully qualified format RegName.PropertyName</param>
        /// <param name="updatedValue">The new value for the property</param>
        public virtual void Configure(string registerPropertyUpdated, object updatedValue)
        {

            // Takes the text before the first dot, so "Gain.Value" looks up "kGainRegister"; a
            // string with no dot uses the whole string as the register name.
            var registerName = "k" + registerPropertyUpdated.Split(new[] { "." }, StringSplitOptions.None).First() + "Register";

            // An unknown register name is ignored silently rather than throwing.
            if (_registers.ContainsKey(registerName))
            {
                var register = _registers[registerName];
                register?.UpdateProperty(registerPropertyUpdated, updatedValue);
            }
        }

        /// <summary>
        /// The register will create the DataResult when the property is updated.
        /// </summary>
        /// <param name="registerPropertyUpdated">Register property updated.</param>
        /// <returns>The data.</returns>
        public virtual DataResult GetRegisterPack(string registerPropertyUpdated)
        {
            string registerCoreName = "k" + registerPropertyUpdated.Split(new[] { "." }, StringSplitOptions.None).First() + "Register";

            // SingleOrDefault over a dictionary can match at most one key, so this never throws
            // for duplicates; a missing key gives a default pair whose Value is null.
            IRegister reg = _registers.SingleOrDefault(t => t.Key == registerCoreName).Value;

            // Returns null when no register matches; callers must handle a null pack.
            return reg?.CreatePack(_name ?? Name, 2);
        }

        /// <summary>
        /// return list of all register in registers group
        /// </summary>
        /// <returns>list of register</returns>
        public virtual IList<IRegister> GetAllCoreRegisters()
        {
            // Returns a new list each call, so changing it does not change the register map.
            IList<IRegister> retVal = new List<IRegister>();
            if (_registers != null)
            {
                foreach (KeyValuePair<string, IRegister> pair in _registers)
                {
                    retVal.Add(pair.Value);
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// Return the properties of the specific register
        /// </summary>
        /// <param name="registerName">The specific register</param>
        /// <returns>The properties</returns>
        public virtual ICollection<IRegisterProperty> GetCoreRegisterProperties(string registerName)
        {
            ICollection<IRegisterProperty> retVal = new Collection<IRegisterProperty>();
            if (_registers != null)
            {
                // A missing name yields a default pair with a null Value, which the cast below
                // lets through as null.
                var temp = _registers.FirstOrDefault(x => (x.Key).Equals(registerName, StringComparison.CurrentCulture));

                // A direct cast throws InvalidCastException if the stored register is not a
                // CoreRegister.
                var coreReg = (CoreRegister)temp.Value;
                if (coreReg != null)
                {
                    // Returns the register's own collection, not a copy, so changes by the caller
                    // reach the register.
                    retVal = coreReg.Properties;
                }
            }

            // Empty collection when the name is not found.
            return retVal;
        }
    }
}
