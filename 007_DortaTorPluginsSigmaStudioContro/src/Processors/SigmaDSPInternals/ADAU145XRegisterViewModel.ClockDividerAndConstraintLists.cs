/*
 * Supplies, through private methods on the partial view model, the fixed string lists and
 * string-to-int maps for the clock, audio serial port and internal audio categories. Every string
 * comes from ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I called with an integer key, so this
 * file sets only the keys, their order and the paired integers. No method reads or writes instance
 * state. Each call allocates a new collection, so a caller may modify what it receives without
 * affecting later calls. Several methods in different regions repeat the same keys and values as
 * separate copies, so a change to one is not seen by the others.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// This class represents all the registers in the system with their obfuscated name.
    /// It arranges them into their respective categories - depending on the control panel they belong on.
    /// Also, It has some helpful functions to obtain a list of all the registers in a particular category.
    /// </summary>
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        #region ClockMachine
        /// <summary>
        /// Returns five names in a fixed order, and callers that match entries by position depend
        /// on that order. AudioSerialPortEnableRegisters builds the same five keys, and the first
        /// four also open ADAU1451ClockDividerNumbers.
        /// </summary>
        private List<string> EnableClockDividerRegisters()
        {
            List<string> EnableClockDividerRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            return EnableClockDividerRegs;
        }

        /// <summary>
        /// Shares its first four keys with EnableClockDividerRegisters and differs only in the
        /// fifth, which is 165018 instead of 164984. ADAU1451ClockDividerNumbers_1 builds the same
        /// five entries.
        /// </summary>
        private List<string> ADAU1451ClockDividerNumbers()
        {
            List<string> ClockDividerNumbers = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            return ClockDividerNumbers;
        }

        /// <summary>
        /// Maps two looked-up strings to 0 and 1. The collection initializer calls Add for each
        /// pair, so the constructor throws ArgumentException if both lookups return the same
        /// string. ADAU1452ClockSourceVals uses identical keys and values.
        /// </summary>
        private Dictionary<string, int> VoltageProtectModes()
        {
            Dictionary<string, int> VoltageProtectModeVals = new Dictionary<string, int>(){
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638), 0},
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1}
            };
            return VoltageProtectModeVals;
        }

        /// <summary>
        /// Key 29686 maps to 0 here and also in ViolationActions, MasterSlaveModeVals and
        /// SampleRateVals, so the same text stands for value 0 in all four maps.
        /// MasterSlaveModeVals is otherwise an exact copy of this one.
        /// </summary>
        private Dictionary<string, int> ConstraintModes()
        {
            Dictionary<string, int> ConstraintModeVals = new Dictionary<string, int>(){
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0},
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1}
            };
            return ConstraintModeVals;
        }

        /// <summary>
        /// Has the same shape as ConstraintModes but uses 146590 for value 1. SampleRateVals
        /// repeats this exact pair.
        /// </summary>
        private Dictionary<string, int> ViolationActions()
        {
            Dictionary<string, int> ViolationActionVals = new Dictionary<string, int>(){
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0},
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1}
            };
            return ViolationActionVals;
        }
        /// <summary>
        /// Builds four keys: 165050, 165068 and 165086, then 166032.
        /// PerformanceConstraintRegisters_1 is identical. PerformanceConstraintRegisters_2 keeps
        /// 165050 and 165068, but interleaves 166200 and 166218 and drops the other two.
        /// </summary>
        private List<string> PerformanceConstraintRegisters()
        {
            List<string> PerformanceConstraintRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166032) };
            return PerformanceConstraintRegs;
        }
        /// <summary>
        /// Returns four names, which MaxClockRateRegisters_1 copies exactly.
        /// </summary>
        private List<string> MaxClockRateRegisters()
        {
            List<string> MaxClockRateRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            return MaxClockRateRegs;
        }
        /// <summary>
        /// Shares no key with the ADAU1451 divider list and has six entries against that list's
        /// five. Code that indexes either list by position must use the count of the list it
        /// actually received.
        /// </summary>
        private List<string> ADAU1452ClockDividerNumbers()
        {
            List<string> ClockDividerNumbers = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            return ClockDividerNumbers;
        }

        /// <summary>
        /// Unlike the other two-entry maps, the lower key 29724 maps to 1 and the higher key 147092
        /// maps to 0. A caller that assumes the first-written key means 0 would read this map the
        /// wrong way round. ClockModes_1 keeps the same pairing.
        /// </summary>
        private Dictionary<string, int> ClockModes()
        {
            Dictionary<string, int> ClockModeVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1},
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092),0}
            };
            return ClockModeVals;
        }

        /// <summary>
        /// Returns three names in a fixed order, the same as OperatingFreqRegisters_1.
        /// </summary>
        private List<string> OperatingFreqRegisters()
        {
            List<string> OperatingFreqRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874) };
            return OperatingFreqRegs;
        }

        /// <summary>
        /// Returns five names with keys from 165976 to 166020. DSPRAtesRegisters_1 builds the same
        /// list.
        /// </summary>
        private List<string> DSPRAtesRegisters()
        {
            List<string> DSPRAtesRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165976), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165988), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166008), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166020) };
            return DSPRAtesRegs;
        }
        #endregion

        #region Audio Serial Ports
        /// <summary>
        /// Opens the Audio Serial Ports region with the same five keys as
        /// EnableClockDividerRegisters. Each method in this region with a _1 suffix is likewise a
        /// copy of the ClockMachine method with the same base name.
        /// </summary>
        private List<string> AudioSerialPortEnableRegisters()
        {
            List<string> AudioSerialPortEnableRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            return AudioSerialPortEnableRegs;
        }

        private List<string> ADAU1451ClockDividerNumbers_1()
        {
            List<string> ClockDividerNumbers = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            return ClockDividerNumbers;
        }

        /// <summary>
        /// Pairs keys 29638 and 146264 with 0 and 1. The returned dictionary is separate from the
        /// one VoltageProtectModes builds, so changing either at run time leaves the other as it
        /// was.
        /// </summary>
        private Dictionary<string, int> ADAU1452ClockSourceVals()
        {
            Dictionary<string, int> ClockSourceVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638),0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1}
            };
            return ClockSourceVals;
        }

        /// <summary>
        /// Uses the same two keys and values as ConstraintModes. The local variable has the same
        /// name as the method, which C# allows because the method group and the local occupy
        /// different scopes.
        /// </summary>
        private Dictionary<string, int> MasterSlaveModeVals()
        {
            Dictionary<string, int> MasterSlaveModeVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0},
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1}
            };
            return MasterSlaveModeVals;
        }


        /// <summary>
        /// Uses the same keys and values as ViolationActions. Reading a selected string through the
        /// indexer throws KeyNotFoundException for any string that is not one of the two keys, and
        /// TryGetValue avoids that.
        /// </summary>
        private Dictionary<string, int> SampleRateVals()
        {
            Dictionary<string, int> SampleRateVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1}
            };
            return SampleRateVals;
        }

        private List<string> PerformanceConstraintRegisters_1()
        {
            List<string> PerformanceConstraintRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166032) };
            return PerformanceConstraintRegs;
        }
        private List<string> MaxClockRateRegisters_1()
        {
            List<string> MaxClockRateRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            return MaxClockRateRegs;
        }
        private List<string> ADAU1452ClockDividerNumbers_1()
        {
            List<string> ClockDividerNumbers = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            return ClockDividerNumbers;
        }

        /// <summary>
        /// Keeps the reversed 1/0 pairing of ClockModes: key 29724 maps to 1 and key 147092 maps to
        /// 0.
        /// </summary>
        private Dictionary<string, int> ClockModes_1()
        {
            Dictionary<string, int> ClockModeVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1},
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092),0}
            };
            return ClockModeVals;
        }

        private List<string> OperatingFreqRegisters_1()
        {
            List<string> OperatingFreqRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874) };
            return OperatingFreqRegs;
        }

        private List<string> DSPRAtesRegisters_1()
        {
            List<string> DSPRAtesRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165976), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165988), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166008), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166020) };
            return DSPRAtesRegs;
        }
        #endregion

        #region Internal Audio1 Part1
        /// <summary>
        /// Opens the Internal Audio1 Part1 region. Maps the lookups for 166060 and 166106 to 0 and
        /// 1.
        /// </summary>
        private Dictionary<string, int> APDCFilter2AAndBVals()
        {
            Dictionary<string, int> APDCFilter2AAndBVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166060),0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166106), 1}
            };
            return APDCFilter2AAndBVals;
        }

        /// <summary>
        /// Maps the lookups for 28886 and 164052 to 0 and 1. As in every map here, both keys must
        /// resolve to different strings or the initializer throws when the method runs.
        /// </summary>
        private Dictionary<string, int> HSLinePhantomPwrAAndBVals()
        {
            Dictionary<string, int> HSLinePhantomPwrAAndBVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28886),0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), 1}
            };
            return HSLinePhantomPwrAAndBVals;
        }
        /// <summary>
        /// Maps the lookup for 166172 to 0 and the lookup for 166188 to 1.
        /// </summary>
        private Dictionary<string, int> ManualAutoBiasVals()
        {
            Dictionary<string, int> ManualAutoBiasVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166172),0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166188), 1}
            };
            return ManualAutoBiasVals;
        }


        /// <summary>
        /// Returns the same four keys, in the same order, as PerformanceConstraintRegisters_2. The
        /// first and third keys also appear in PerformanceConstraintRegisters, so editing one of
        /// these lists does not update the others.
        /// </summary>
        private List<string> PreampPGAGainRegisters()
        {
            List<string> PreampPGAGainRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166200), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166218) };
            return PreampPGAGainRegs;
        }
        /// <summary>
        /// Returns ten entries. The first nine keys rise in steps of 22 from 166270 to 166446.
        /// HeadsetPGAGainRegisters returns the same keys in the same order.
        /// </summary>
        private List<string> LinePGAGainRegisters()
        {
            List<string> LinePGAGainRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166292), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166314), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166336), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166380), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166402), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166424), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166446), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358) };
            return LinePGAGainRegs;
        }

        /// <summary>
        /// Is a copy of LinePGAGainRegisters. Each call builds its own list object.
        /// </summary>
        private List<string> HeadsetPGAGainRegisters()
        {
            List<string> HeadsetPGAGainRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166292), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166314), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166336), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166380), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166402), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166424), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166446), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358) };
            return HeadsetPGAGainRegs;
        }
        /// <summary>
        /// Returns two names, keyed 166468 and 166478. SlewModePGA2PowerQuadType3 continues the
        /// sequence in steps of 10 with 166488 and 166498.
        /// </summary>
        private List<string> PGA1PowerQuadType3()
        {
            List<string> PGA1PowerQuadType3Regs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166468), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166478) };
            return PGA1PowerQuadType3Regs;
        }

        private List<string> SlewModePGA2PowerQuadType3()
        {
            List<string> PGA2PowerQuadType3Regs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166488), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166498) };
            return PGA2PowerQuadType3Regs;
        }

        /// <summary>
        /// Maps the lookup for 166522 to 0 and the lookup for 166634 to 1.
        /// </summary>
        private Dictionary<string, int> VBiasSrcVals()
        {
            Dictionary<string, int> VBiasSrcVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166522),0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166634), 1}
            };
            return VBiasSrcVals;
        }

        /// <summary>
        /// Returns two names, keyed 166730 and 166784.
        /// </summary>
        private List<string> GainModeRegisters()
        {
            List<string> GainModeRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166730), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166784) };
            return GainModeRegs;
        }

        /// <summary>
        /// Returns two names, keyed 166846 and 166944.
        /// </summary>
        private List<string> Output1PreampControlRegisters()
        {
            List<string> Output1PreampCtrlRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166846), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166944) };
            return Output1PreampCtrlRegs;
        }

        /// <summary>
        /// Returns five names, from key 167036 to key 167242, in that order.
        /// </summary>
        private List<string> Output1TapsControlRegisters()
        {
            List<string> Output1TapsCtrlRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167080), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167134), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167188), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167242) };
            return Output1TapsCtrlRegs;
        }

        /// <summary>
        /// Returns two names. AHSinkingControlVals is a separate method, and nothing in this file
        /// links one of its values to one of these registers.
        /// </summary>
        private List<string> AHSinkingControlRegisters()
        {
            List<string> AHSinkingCtrlRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167296), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167356) };
            return AHSinkingCtrlRegs;
        }

        /// <summary>
        /// Maps keys 1352 and 1372 to 0 and 1. These keys lie far below the others in this file,
        /// but the lookup treats them the same way.
        /// </summary>
        private Dictionary<string, int> AHSinkingControlVals()
        {
            Dictionary<string, int> AHSinkingCtrlVals = new Dictionary<string, int>(){
                {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1352),0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1372), 1}
            };
            return AHSinkingCtrlVals;
        }

        /// <summary>
        /// Despite its name, this method returns the same four keys as PreampPGAGainRegisters
        /// rather than those of PerformanceConstraintRegisters.
        /// </summary>
        private List<string> PerformanceConstraintRegisters_2()
        {
            List<string> PerformanceConstraintRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166200), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166218) };
            return PerformanceConstraintRegs;
        }
        /// <summary>
        /// The local is named Output2ControlRegs, which differs from the method name. The contents
        /// are set by keys 167408 and 167460, and these keys appear in no other method in this
        /// file.
        /// </summary>
        private List<string> SlewModePGA1()
        {
            List<string> Output2ControlRegs = new List<string> { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167460) };
            return Output2ControlRegs;
        }

        #endregion
    }
}
