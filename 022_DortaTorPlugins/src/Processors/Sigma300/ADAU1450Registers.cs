/*
 * Keeps one Register object for each register of ADAU1450Registers, building on SigmaRegisters and
 * implementing ISigma300CoreRegisters. Both constructors run the same fixed sequence: create an
 * empty register-to-value dictionary, call CreateRegisters, then call Initialize. The
 * three-argument form also stores the spec map and the name between those two calls. The
 * thirty-one named fields are read through virtual get-only properties that return each field as
 * it stands, so callers see whatever CreateRegisters or Initialize assigned. The 268 numbered
 * fields are private, and no property returns them.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using System.Collections.Generic;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU1450Registers : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// The six ADC_READ fields, indexed 0 to 5, each back the ADC_READ property with the same
        /// index. The getters do no creation or check, so a read before a field is assigned returns
        /// null.
        /// </summary>
        private Register _adcRead0;
        private Register _adcRead1;
        private Register _adcRead2;
        private Register _adcRead3;
        private Register _adcRead4;
        private Register _adcRead5;
        /// <summary>
        /// These seven fields back PLL_CTRL0, PLL_CTRL1, PLL_CLK_SRC, PLL_ENABLE, PLL_LOCK,
        /// MCLK_OUT and PLL_WATCHDOG, one to one and in the same order as the properties below.
        /// They hold Register references, not register values.
        /// </summary>
        private Register _pllCtrl0;
        private Register _pllCtrl1;
        private Register _pllClkSrc;
        private Register _pllEnable;
        private Register _pllLock;
        private Register _mclkOut;
        private Register _pllWatchdog;
        /// <summary>
        /// There are eight clock-generator fields: generators 1 and 2 each have an M and an N
        /// register, and generator 3 also has SRC and LOCK. Each field backs the CLK_GEN property
        /// of the same suffix.
        /// </summary>
        private Register _clkGen1M;
        private Register _clkGen1N;
        private Register _clkGen2M;
        private Register _clkGen2N;
        private Register _clkGen3M;
        private Register _clkGen3N;
        private Register _clkGen3Src;
        private Register _clkGen3Lock;
        /// <summary>
        /// The fields from _hibernate through _panicSoftwareMask back the ten properties from
        /// HIBERNATE through PANIC_SOFTWARE_MASK. The last of these completes the thirty-one named
        /// registers.
        /// </summary>
        private Register _hibernate;
        private Register _startPulse;
        private Register _startCore;
        private Register _killCore;
        private Register _startAddress;
        private Register _coreStatus;
        private Register _debugMode;
        private Register _panicClear;
        private Register _panicParityMask;
        private Register _panicSoftwareMask;
        /// <summary>
        /// There are 268 numbered fields, from 031 to 298. They are private, so a subclass cannot
        /// read them directly, and none of the properties below returns them.
        /// </summary>
        private Register _register031;
        private Register _register032;
        private Register _register033;
        private Register _register034;
        private Register _register035;
        private Register _register036;
        private Register _register037;
        private Register _register038;
        private Register _register039;
        private Register _register040;
        private Register _register041;
        private Register _register042;
        private Register _register043;
        private Register _register044;
        private Register _register045;
        private Register _register046;
        private Register _register047;
        private Register _register048;
        private Register _register049;
        private Register _register050;
        private Register _register051;
        private Register _register052;
        private Register _register053;
        private Register _register054;
        private Register _register055;
        private Register _register056;
        private Register _register057;
        private Register _register058;
        private Register _register059;
        private Register _register060;
        private Register _register061;
        private Register _register062;
        private Register _register063;
        private Register _register064;
        private Register _register065;
        private Register _register066;
        private Register _register067;
        private Register _register068;
        private Register _register069;
        private Register _register070;
        private Register _register071;
        private Register _register072;
        private Register _register073;
        private Register _register074;
        private Register _register075;
        private Register _register076;
        private Register _register077;
        private Register _register078;
        private Register _register079;
        private Register _register080;
        private Register _register081;
        private Register _register082;
        private Register _register083;
        private Register _register084;
        private Register _register085;
        private Register _register086;
        private Register _register087;
        private Register _register088;
        private Register _register089;
        private Register _register090;
        private Register _register091;
        private Register _register092;
        private Register _register093;
        private Register _register094;
        private Register _register095;
        private Register _register096;
        private Register _register097;
        private Register _register098;
        private Register _register099;
        private Register _register100;
        private Register _register101;
        private Register _register102;
        private Register _register103;
        private Register _register104;
        private Register _register105;
        private Register _register106;
        private Register _register107;
        private Register _register108;
        private Register _register109;
        private Register _register110;
        private Register _register111;
        private Register _register112;
        private Register _register113;
        private Register _register114;
        private Register _register115;
        private Register _register116;
        private Register _register117;
        private Register _register118;
        private Register _register119;
        private Register _register120;
        private Register _register121;
        private Register _register122;
        private Register _register123;
        private Register _register124;
        private Register _register125;
        private Register _register126;
        private Register _register127;
        private Register _register128;
        private Register _register129;
        private Register _register130;
        private Register _register131;
        private Register _register132;
        private Register _register133;
        private Register _register134;
        private Register _register135;
        private Register _register136;
        private Register _register137;
        private Register _register138;
        private Register _register139;
        private Register _register140;
        private Register _register141;
        private Register _register142;
        private Register _register143;
        private Register _register144;
        private Register _register145;
        private Register _register146;
        private Register _register147;
        private Register _register148;
        private Register _register149;
        private Register _register150;
        private Register _register151;
        private Register _register152;
        private Register _register153;
        private Register _register154;
        private Register _register155;
        private Register _register156;
        private Register _register157;
        private Register _register158;
        private Register _register159;
        private Register _register160;
        private Register _register161;
        private Register _register162;
        private Register _register163;
        private Register _register164;
        private Register _register165;
        private Register _register166;
        private Register _register167;
        private Register _register168;
        private Register _register169;
        private Register _register170;
        private Register _register171;
        private Register _register172;
        private Register _register173;
        private Register _register174;
        private Register _register175;
        private Register _register176;
        private Register _register177;
        private Register _register178;
        private Register _register179;
        private Register _register180;
        private Register _register181;
        private Register _register182;
        private Register _register183;
        private Register _register184;
        private Register _register185;
        private Register _register186;
        private Register _register187;
        private Register _register188;
        private Register _register189;
        private Register _register190;
        private Register _register191;
        private Register _register192;
        private Register _register193;
        private Register _register194;
        private Register _register195;
        private Register _register196;
        private Register _register197;
        private Register _register198;
        private Register _register199;
        private Register _register200;
        private Register _register201;
        private Register _register202;
        private Register _register203;
        private Register _register204;
        private Register _register205;
        private Register _register206;
        private Register _register207;
        private Register _register208;
        private Register _register209;
        private Register _register210;
        private Register _register211;
        private Register _register212;
        private Register _register213;
        private Register _register214;
        private Register _register215;
        private Register _register216;
        private Register _register217;
        private Register _register218;
        private Register _register219;
        private Register _register220;
        private Register _register221;
        private Register _register222;
        private Register _register223;
        private Register _register224;
        private Register _register225;
        private Register _register226;
        private Register _register227;
        private Register _register228;
        private Register _register229;
        private Register _register230;
        private Register _register231;
        private Register _register232;
        private Register _register233;
        private Register _register234;
        private Register _register235;
        private Register _register236;
        private Register _register237;
        private Register _register238;
        private Register _register239;
        private Register _register240;
        private Register _register241;
        private Register _register242;
        private Register _register243;
        private Register _register244;
        private Register _register245;
        private Register _register246;
        private Register _register247;
        private Register _register248;
        private Register _register249;
        private Register _register250;
        private Register _register251;
        private Register _register252;
        private Register _register253;
        private Register _register254;
        private Register _register255;
        private Register _register256;
        private Register _register257;
        private Register _register258;
        private Register _register259;
        private Register _register260;
        private Register _register261;
        private Register _register262;
        private Register _register263;
        private Register _register264;
        private Register _register265;
        private Register _register266;
        private Register _register267;
        private Register _register268;
        private Register _register269;
        private Register _register270;
        private Register _register271;
        private Register _register272;
        private Register _register273;
        private Register _register274;
        private Register _register275;
        private Register _register276;
        private Register _register277;
        private Register _register278;
        private Register _register279;
        private Register _register280;
        private Register _register281;
        private Register _register282;
        private Register _register283;
        private Register _register284;
        private Register _register285;
        private Register _register286;
        private Register _register287;
        private Register _register288;
        private Register _register289;
        private Register _register290;
        private Register _register291;
        private Register _register292;
        private Register _register293;
        private Register _register294;
        private Register _register295;
        private Register _register296;
        private Register _register297;
        private Register _register298;
        /// <summary>
        /// This flag has no initializer and neither constructor assigns it, so it starts false.
        /// Because it is protected, subclasses may change it.
        /// </summary>
        protected bool _contiguous;
        /// <summary>
        /// The field is readonly, so only a constructor can set it. The three-argument constructor
        /// copies name here, while the two-argument constructor leaves it null and passes name only
        /// to the base constructor.
        /// </summary>
        private readonly string _name;
        /// <summary>
        /// Maps a Register instance to a uint. Readonly fixes the dictionary reference, not its
        /// contents. Adding an existing key with Add throws, while the indexer overwrites it. Keys
        /// compare by Register's own equality.
        /// </summary>
        private readonly Dictionary<Register, uint> _registerValues;
        /// <summary>
        /// Only the three-argument constructor sets this, and only after CreateRegisters has
        /// returned. CreateRegisters therefore runs while it is still null, while Initialize on
        /// that path sees the passed map. On the two-argument path it stays null unless a subclass
        /// assigns it.
        /// </summary>
        protected BaseSpiSpecMap _specMap;
        /// <summary>
        /// Neither constructor assigns this protected field, so it is null until a subclass or
        /// later code sets it.
        /// </summary>
        protected IRegisterGroup _hwConfiguration;
        /// <summary>
        /// Neither constructor creates this array, so it remains null until assigned. Code that
        /// iterates it must allow for null.
        /// </summary>
        protected TargetPackage[] _registersToPreserve;
        /// <summary>
        /// Like the array above, neither constructor creates this one, so it holds null until
        /// assigned. It is protected so that subclasses can fill it.
        /// </summary>
        protected IRegisterGroup[] _downLoadGroups;
        /// <summary>
        /// The base constructor runs first with owner and name. The body then creates the
        /// dictionary, calls CreateRegisters, stores specMap and name, and finally calls
        /// Initialize. Reordering these steps changes what each call can see.
        /// </summary>
        public ADAU1450Registers(
          object owner,
          string name,
          BaseSpiSpecMap specMap) : base(owner, name)
        {
            // This is created first so that both CreateRegisters and Initialize find a non-null,
            // empty dictionary.
            this._registerValues = new Dictionary<Register, uint>();
            // When this runs, _name is still null and _specMap has not yet been given the
            // argument, so anything done here cannot depend on either.
            this.CreateRegisters();
            // The map is stored after CreateRegisters and before Initialize. Moving it above
            // CreateRegisters would change what that call sees, and moving it below Initialize
            // would hide the map from Initialize.
            this._specMap = specMap;
            this._name = name;
            // As the last step, this runs with the dictionary, registers, spec map and name all in
            // place.
            this.Initialize();
        }

        /// <summary>
        /// Follows the same sequence but without a spec map. Here _name and _specMap are never
        /// assigned and keep their default null, while the base constructor still receives name.
        /// </summary>
        public ADAU1450Registers(object owner, string name) : base(owner, name)
        {
            // The order of these three steps matches the other constructor: the dictionary first,
            // then CreateRegisters, then Initialize.
            this._registerValues = new Dictionary<Register, uint>();
            this.CreateRegisters();
            // Unlike the three-argument path, Initialize runs here with _specMap and _name both
            // null.
            this.Initialize();
        }

        /// <summary>
        /// Each named property is virtual and get-only, and returns its backing field without
        /// creating, caching or checking it. A subclass can override a property to return a
        /// different Register.
        /// </summary>
        public virtual Register ADC_READ0
        {
            get
            {
                return this._adcRead0;
            }
        }

        public virtual Register ADC_READ1
        {
            get
            {
                return this._adcRead1;
            }
        }

        public virtual Register ADC_READ2
        {
            get
            {
                return this._adcRead2;
            }
        }

        public virtual Register ADC_READ3
        {
            get
            {
                return this._adcRead3;
            }
        }

        public virtual Register ADC_READ4
        {
            get
            {
                return this._adcRead4;
            }
        }

        public virtual Register ADC_READ5
        {
            get
            {
                return this._adcRead5;
            }
        }

        /// <summary>
        /// The PLL group has seven properties, PLL_CTRL0 through PLL_WATCHDOG, each returning the
        /// field declared in the same position in the PLL field group.
        /// </summary>
        public virtual Register PLL_CTRL0
        {
            get
            {
                return this._pllCtrl0;
            }
        }

        public virtual Register PLL_CTRL1
        {
            get
            {
                return this._pllCtrl1;
            }
        }

        public virtual Register PLL_CLK_SRC
        {
            get
            {
                return this._pllClkSrc;
            }
        }

        public virtual Register PLL_ENABLE
        {
            get
            {
                return this._pllEnable;
            }
        }

        public virtual Register PLL_LOCK
        {
            get
            {
                return this._pllLock;
            }
        }

        public virtual Register MCLK_OUT
        {
            get
            {
                return this._mclkOut;
            }
        }

        public virtual Register PLL_WATCHDOG
        {
            get
            {
                return this._pllWatchdog;
            }
        }

        /// <summary>
        /// The clock-generator properties come in M and N pairs for generators 1 to 3. CLK_GEN3_SRC
        /// and CLK_GEN3_LOCK exist only for generator 3.
        /// </summary>
        public virtual Register CLK_GEN1_M
        {
            get
            {
                return this._clkGen1M;
            }
        }

        public virtual Register CLK_GEN1_N
        {
            get
            {
                return this._clkGen1N;
            }
        }

        public virtual Register CLK_GEN2_M
        {
            get
            {
                return this._clkGen2M;
            }
        }

        public virtual Register CLK_GEN2_N
        {
            get
            {
                return this._clkGen2N;
            }
        }

        public virtual Register CLK_GEN3_M
        {
            get
            {
                return this._clkGen3M;
            }
        }

        public virtual Register CLK_GEN3_N
        {
            get
            {
                return this._clkGen3N;
            }
        }

        public virtual Register CLK_GEN3_SRC
        {
            get
            {
                return this._clkGen3Src;
            }
        }

        public virtual Register CLK_GEN3_LOCK
        {
            get
            {
                return this._clkGen3Lock;
            }
        }

        /// <summary>
        /// HIBERNATE starts the last ten properties, which cover the core control, status, debug
        /// and panic fields in the order those fields are declared.
        /// </summary>
        public virtual Register HIBERNATE
        {
            get
            {
                return this._hibernate;
            }
        }

        public virtual Register START_PULSE
        {
            get
            {
                return this._startPulse;
            }
        }

        public virtual Register START_CORE
        {
            get
            {
                return this._startCore;
            }
        }

        public virtual Register KILL_CORE
        {
            get
            {
                return this._killCore;
            }
        }

        public virtual Register START_ADDRESS
        {
            get
            {
                return this._startAddress;
            }
        }

        public virtual Register CORE_STATUS
        {
            get
            {
                return this._coreStatus;
            }
        }

        public virtual Register DEBUG_MODE
        {
            get
            {
                return this._debugMode;
            }
        }

        /// <summary>
        /// Like every property here, this returns the same Register reference on each read until
        /// the field is reassigned.
        /// </summary>
        public virtual Register PANIC_CLEAR
        {
            get
            {
                return this._panicClear;
            }
        }

        public virtual Register PANIC_PARITY_MASK
        {
            get
            {
                return this._panicParityMask;
            }
        }

        /// <summary>
        /// This is the last named property. With it, thirty-one properties cover the thirty-one
        /// named fields one to one, and none covers the numbered ones.
        /// </summary>
        public virtual Register PANIC_SOFTWARE_MASK
        {
            get
            {
                return this._panicSoftwareMask;
            }
        }
    }
}
