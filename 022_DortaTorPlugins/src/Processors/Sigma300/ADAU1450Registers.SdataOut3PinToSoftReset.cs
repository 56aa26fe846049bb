/*
 * Exposes a register map's pin-configuration, power-enable, serial-output source, serial-byte and
 * soft-reset registers as read-only virtual properties, each returning one backing field. None of
 * the getters computes, checks or caches anything; the field is read again on every access, so a
 * field that is later reassigned shows its new Register at the next read. Because every property
 * is virtual, a derived register map can point any single name at another Register without
 * changing callers. No property has a setter, so callers cannot swap the object a name maps to.
 */
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU1450Registers : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// Each property returns a field without creating anything, so repeated reads give the same
        /// Register object. A caller that changes what it gets back changes the value every later
        /// reader sees.
        /// </summary>
        public virtual Register SDATA_OUT3_PIN
        {
            get
            {
                // The field is read at call time with nothing cached in the getter, so if
                // _sdataOut3Pin is later assigned a new Register, the next read returns that new
                // object.
                return _sdataOut3Pin;
            }
        }

        /// <summary>
        /// SPDIF_TX_PIN has only a get accessor, so assigning to it does not compile; mapping this
        /// name to a different Register takes an override in a subclass, which the virtual modifier
        /// allows.
        /// </summary>
        public virtual Register SPDIF_TX_PIN
        {
            get
            {
                return _spdifTxPin;
            }
        }

        public virtual Register SCLK_SCL_PIN
        {
            get
            {
                // If _sclkSclPin holds null when read, the getter returns null; no default or null
                // check is applied here, so callers must handle that case themselves.
                return _sclkSclPin;
            }
        }

        public virtual Register MISO_SDA_PIN
        {
            get
            {
                return _misoSdaPin;
            }
        }

        public virtual Register SS_PIN
        {
            get
            {
                return _ssPin;
            }
        }

        public virtual Register MOSI_ADDR1_PIN
        {
            get
            {
                return _mosiAddr1Pin;
            }
        }

        /// <summary>
        /// The _M_PIN properties are separate registers from SCLK_SCL_PIN, MISO_SDA_PIN, SS_PIN and
        /// MOSI_ADDR1_PIN. Setting one group does not set the other.
        /// </summary>
        public virtual Register SCLK_SCL_M_PIN
        {
            get
            {
                // Reads _sclkSclMPin rather than _sclkSclPin, so SCLK_SCL_M_PIN and SCLK_SCL_PIN
                // return different objects unless both fields refer to the same one.
                return _sclkSclMPin;
            }
        }

        public virtual Register MISO_SDA_M_PIN
        {
            get
            {
                return _misoSdaMPin;
            }
        }

        public virtual Register SS_M_PIN
        {
            get
            {
                return _ssMPin;
            }
        }

        public virtual Register MOSI_M_PIN
        {
            get
            {
                return _mosiMPin;
            }
        }

        /// <summary>
        /// MP6_PIN and MP7_PIN are the only MP-numbered pin properties in this set; other MP
        /// numbers have no accessor here.
        /// </summary>
        public virtual Register MP6_PIN
        {
            get
            {
                return _mp6Pin;
            }
        }

        public virtual Register MP7_PIN
        {
            get
            {
                return _mp7Pin;
            }
        }

        /// <summary>
        /// CLKOUT_PIN stands alone, with no _M_ twin and no numbered series, and returns _clkoutPin
        /// unchanged.
        /// </summary>
        public virtual Register CLKOUT_PIN
        {
            get
            {
                return _clkoutPin;
            }
        }

        /// <summary>
        /// POWER_ENABLE0 and POWER_ENABLE1 are two registers. Code that writes power state must
        /// handle both, because nothing here combines them.
        /// </summary>
        public virtual Register POWER_ENABLE0
        {
            get
            {
                return _powerEnable0;
            }
        }

        public virtual Register POWER_ENABLE1
        {
            get
            {
                // Reads _powerEnable1, a field distinct from _powerEnable0, so a change made
                // through the object from POWER_ENABLE0 shows here only if both fields refer to
                // one object.
                return _powerEnable1;
            }
        }

        /// <summary>
        /// SOUT_SOURCE0 through SOUT_SOURCE23 form a contiguous series of 24, numbered from zero.
        /// Code that walks them by index needs all 24 names, since this class offers no indexer or
        /// array.
        /// </summary>
        public virtual Register SOUT_SOURCE0
        {
            get
            {
                // Property index and field suffix always match: SOUT_SOURCE5 reads _soutSource5,
                // so index k from 0 to 23 maps to _soutSourcek, and k = 24 has no property at all.
                return _soutSource0;
            }
        }

        public virtual Register SOUT_SOURCE1
        {
            get
            {
                return _soutSource1;
            }
        }

        public virtual Register SOUT_SOURCE2
        {
            get
            {
                return _soutSource2;
            }
        }

        public virtual Register SOUT_SOURCE3
        {
            get
            {
                return _soutSource3;
            }
        }

        public virtual Register SOUT_SOURCE4
        {
            get
            {
                return _soutSource4;
            }
        }

        public virtual Register SOUT_SOURCE5
        {
            get
            {
                return _soutSource5;
            }
        }

        public virtual Register SOUT_SOURCE6
        {
            get
            {
                return _soutSource6;
            }
        }

        public virtual Register SOUT_SOURCE7
        {
            get
            {
                return _soutSource7;
            }
        }

        public virtual Register SOUT_SOURCE8
        {
            get
            {
                return _soutSource8;
            }
        }

        public virtual Register SOUT_SOURCE9
        {
            get
            {
                return _soutSource9;
            }
        }

        public virtual Register SOUT_SOURCE10
        {
            get
            {
                // From 10 upward the names carry two digits, so sorting the names as text puts
                // SOUT_SOURCE10 before SOUT_SOURCE2; code that orders these by name must parse the
                // number to keep the 0 to 23 order.
                return _soutSource10;
            }
        }

        public virtual Register SOUT_SOURCE11
        {
            get
            {
                return _soutSource11;
            }
        }

        public virtual Register SOUT_SOURCE12
        {
            get
            {
                return _soutSource12;
            }
        }

        public virtual Register SOUT_SOURCE13
        {
            get
            {
                return _soutSource13;
            }
        }

        public virtual Register SOUT_SOURCE14
        {
            get
            {
                return _soutSource14;
            }
        }

        public virtual Register SOUT_SOURCE15
        {
            get
            {
                return _soutSource15;
            }
        }

        public virtual Register SOUT_SOURCE16
        {
            get
            {
                return _soutSource16;
            }
        }

        public virtual Register SOUT_SOURCE17
        {
            get
            {
                return _soutSource17;
            }
        }

        public virtual Register SOUT_SOURCE18
        {
            get
            {
                return _soutSource18;
            }
        }

        public virtual Register SOUT_SOURCE19
        {
            get
            {
                return _soutSource19;
            }
        }

        public virtual Register SOUT_SOURCE20
        {
            get
            {
                return _soutSource20;
            }
        }

        public virtual Register SOUT_SOURCE21
        {
            get
            {
                return _soutSource21;
            }
        }

        public virtual Register SOUT_SOURCE22
        {
            get
            {
                return _soutSource22;
            }
        }

        public virtual Register SOUT_SOURCE23
        {
            get
            {
                return _soutSource23;
            }
        }

        /// <summary>
        /// SERIAL_BYTE registers come in pairs named n_0 and n_1, with n from 0 to 7, which gives
        /// 16 properties. Both registers of a pair share the same first index. Loops over them
        /// should cover 0..7 and 0..1 to stay in step with these names.
        /// </summary>
        public virtual Register SERIAL_BYTE_0_0
        {
            get
            {
                // Field names drop the property's underscores: SERIAL_BYTE_3_1 reads
                // _serialByte31, the first digit being the pair index and the second the member
                // within the pair. Pair n, member m is entry 2n + m of the 16, so SERIAL_BYTE_3_1
                // is entry 2 × 3 + 1 = 7 counting from 0.
                return _serialByte00;
            }
        }

        public virtual Register SERIAL_BYTE_0_1
        {
            get
            {
                return _serialByte01;
            }
        }

        public virtual Register SERIAL_BYTE_1_0
        {
            get
            {
                return _serialByte10;
            }
        }

        public virtual Register SERIAL_BYTE_1_1
        {
            get
            {
                return _serialByte11;
            }
        }

        public virtual Register SERIAL_BYTE_2_0
        {
            get
            {
                return _serialByte20;
            }
        }

        public virtual Register SERIAL_BYTE_2_1
        {
            get
            {
                return _serialByte21;
            }
        }

        public virtual Register SERIAL_BYTE_3_0
        {
            get
            {
                return _serialByte30;
            }
        }

        public virtual Register SERIAL_BYTE_3_1
        {
            get
            {
                return _serialByte31;
            }
        }

        public virtual Register SERIAL_BYTE_4_0
        {
            get
            {
                return _serialByte40;
            }
        }

        public virtual Register SERIAL_BYTE_4_1
        {
            get
            {
                return _serialByte41;
            }
        }

        public virtual Register SERIAL_BYTE_5_0
        {
            get
            {
                return _serialByte50;
            }
        }

        public virtual Register SERIAL_BYTE_5_1
        {
            get
            {
                return _serialByte51;
            }
        }

        public virtual Register SERIAL_BYTE_6_0
        {
            get
            {
                return _serialByte60;
            }
        }

        public virtual Register SERIAL_BYTE_6_1
        {
            get
            {
                return _serialByte61;
            }
        }

        public virtual Register SERIAL_BYTE_7_0
        {
            get
            {
                return _serialByte70;
            }
        }

        public virtual Register SERIAL_BYTE_7_1
        {
            get
            {
                // SERIAL_BYTE_7_1 is entry 2 × 7 + 1 = 15, the last of the 16; there is no pair
                // index 8.
                return _serialByte71;
            }
        }

        /// <summary>
        /// SOFT_RESET is exposed like any other register. Nothing in this getter orders or guards a
        /// write to it, so any required sequencing is up to the caller.
        /// </summary>
        public virtual Register SOFT_RESET
        {
            get
            {
                // Overriding SOFT_RESET in a subclass changes only this name; every other getter
                // here keeps reading its own field.
                return _softReset;
            }
        }
    }
}
