/*
 * Describes a block-processing general equalizer plugin for two SHARC code targets, whose
 * generated C source and memory sizes depend on one user-chosen precision, Constants.DataTypeFloat
 * or Constants.DataType1_31. The constructor replaces the inherited precision list with these two
 * options and registers a precision property that defaults to the first of them through Configure.
 * Every memory-size getter that depends on precision, and CSource, first re-reads the current
 * setting with GetAlgmPrecisionType into _precisionType, then branches on it. The floating-point
 * branch uses the shorter CodeXI fragment list and 32-bit state memory. Any other precision uses
 * the longer list, 48-bit state memory and scratch sizes that depend on IOCount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// Provides a definition for the General Equalizer Algorithm's plugin definition.
    /// </summary>
    public sealed class SharcXIGeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Member Variables
        /// <summary>
        /// Holds the precision from the most recent GetAlgmPrecisionType call. Each
        /// precision-dependent getter and CSource overwrites it before comparing, so a stale value
        /// from an earlier read never drives a result. It starts empty, which matches neither
        /// option.
        /// </summary>
        private string _precisionType;
        /// <summary>
        /// Lists the precision options in order. Index 0, Constants.DataTypeFloat, becomes the
        /// property's default value, so a new instance generates floating-point code until the
        /// setting is changed.
        /// </summary>
        private readonly Collection<string> PrecisionTypes;
        #endregion

        #region Constructor
        /// <summary>
        /// C'tor
        /// </summary>
        public SharcXIGeneralEqBlendExt()
        {
            _precisionType = string.Empty;
            // Only the floating-point entry is matched explicitly elsewhere in this class. Any
            // value other than Constants.DataTypeFloat, including Constants.DataType1_31, takes
            // the fixed-point branches.
            PrecisionTypes = new Collection<string> { Constants.DataTypeFloat, Constants.DataType1_31 };
            // The base constructor runs before this body, so clearing first drops whatever it put
            // in _precisionTypes. Without the clear, the inherited entries would stay alongside
            // the two added next.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(PrecisionTypes);
            // Collects the property definitions that Configure receives below. Here that is a
            // single precision property.
            var newProperties = new PluginPropertyChangedEventArgs();
            // The property's name comes from the resource string, so any later lookup of the
            // precision must use this same resource value.
            string propertyNamePrecisionType = global::SharcXICore.Properties.Resources.PrecisionTypeName;
            // The property is a plugin-specific user setting. Its selectable items are the same
            // two strings converted to objects, and its value starts at index 0. A user therefore
            // sees exactly the list that the size getters and CSource compare against.
            newProperties.NewProperties.Add(
                new PluginProperty{Name = propertyNamePrecisionType, Value = PrecisionTypes.ElementAt(0), PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    Description = global::SharcXICore.Properties.Resources.PrecisionTypeDescription,
                    ItemSource = PrecisionTypes.ToList<object>()
                });
            // Runs last, because the property it registers takes its default and item source from
            // PrecisionTypes, which must already be filled.
            Configure(this, newProperties);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds the source for any precision other than floating point. It lists CodeXI fragments
        /// in the order they are handed to BaseAlgorithm.ArrayListToString, which turns the list
        /// into the returned string. Reordering entries changes the order of the generated code.
        /// The method uses no instance state.
        /// </summary>
        private string GetCodeSharcXI()
        {
            var code = new ArrayList
            {
                CodeXI.TagsInclude,
                CodeXI.EndOfDefinesInclude,
                CodeXI.EqForwardDeclarationInclude,
                CodeXI.EqulizerIPIF,
                CodeXI.Eq_CompoundEqDataCirc,
                CodeXI.Eq_CompoundEqDataParams,
                CodeXI.Eq_CompoundEqDataStates,
                CodeXI.EquCombinedRepeatedCall,
                CodeXI.PassThruInclude,
                CodeXI.GeneralDataMemCircularCompoundEqCh,
                CodeXI.EqlzrFractlXCalc,
                CodeXI.EqlzrOPTReadXSTField,
                CodeXI.EQLZRPUMapping,
                CodeXI.EQLZRBINMapping,
                CodeXI.EQLZRRP1Mapping,
                CodeXI.EQLZRRP2Mapping,
                CodeXI.EQLZRMirrorEnable,
                CodeXI.Eq4812Lib56KOvrlapSaveInit,
                CodeXI.Equ4812Call56KOvrlapSaveInit,
                CodeXI.EquMSTxStates,
                CodeXI.EquFDUpdtTxStates,
                CodeXI.EquLBMuxOut,
                CodeXI.Equ4815Lib56KOvrlapUpConfig,
                CodeXI.Equ4815Call56KOvrlapUpConfig,
                CodeXI.Eq4816Lib56KOvrlapDownConfig,
                CodeXI.Eq4816Call56KOvrlapDownConfig,
                CodeXI.EquMSXCorrection,
                CodeXI.Eq4818Lib56KOverlapRefillState08,
                CodeXI.Eq4818Call56KOverlapRefillState08,
                CodeXI.Eq4819Lib56KOverlapRefillState09,
                CodeXI.Eq4819Call56KOverlapRefillState09,
                CodeXI.Eq4820Lib56KOverlapRefillState10,
                CodeXI.Eq4820Call56KOverlapRefillState10,
                CodeXI.Eq4821Lib56KOverlapRefillState11,
                CodeXI.Eq4821Call56KOverlapRefillState11,
                CodeXI.Eq4822Lib56KOverlapSaveState12,
                CodeXI.Eq4822Call56KOverlapSaveState12,
                CodeXI.Eq4823Lib56KOverlapNoStateSS,
                CodeXI.Eq4823Call56KOverlapNoStateSS,
                CodeXI.Eq4824Lib56KOverlapRefillState24,
                CodeXI.Eq4824Call56KOverlapRefillState24,
                CodeXI.Eq4825Lib56KOverlapRefillState25,
                CodeXI.Eq4825Call56KOverlapRefillState25,
                CodeXI.Eq4826Lib56KOverlapRefillState26,
                CodeXI.Eq4826Call56KOverlapRefillState26,
                CodeXI.Eq4827Lib56KOverlapRefillState27,
                CodeXI.Eq4827Call56KOverlapRefillState27,
                CodeXI.Eq4828Lib56KOverlapSaveState28,
                CodeXI.Eq4828Call56KOverlapSaveState28,
                CodeXI.Eq4829Lib56KOverlapNoState,
                CodeXI.Eq4829Call56KOverlapNoState,
                CodeXI.Eq4830Lib56KOverlapRefillState40,
                CodeXI.Eq4830Call56KOverlapRefillState40,
                CodeXI.Eq4831Lib56KOverlapRefillState41,
                CodeXI.Eq4831Call56KOverlapRefillState41,
                CodeXI.Eq4832Lib56KOverlapRefillState42,
                CodeXI.Eq4832Call56KOverlapRefillState42,
                CodeXI.Eq4833Lib56KOverlapRefillState43,
                CodeXI.Eq4833Call56KOverlapRefillState43,
                CodeXI.Eq4834Lib56KOverlapSaveState44,
                CodeXI.Eq4834Call56KOverlapSaveState44,
                CodeXI.Eq4835Lib56KOverlapNoState,
                CodeXI.Eq4835Call56KOverlapNoState,
                CodeXI.EquMSXCorrectionState31,
                CodeXI.EquLBExpand,
                CodeXI.EquLBSwap,
                CodeXI.EquLBSaveFbinI,
                CodeXI.EquLBFDCoefRecipI1,
                CodeXI.EquLBFDCoefRecipI2,
                CodeXI.EquLBFDCoefExpandI1,
                CodeXI.EquLBFDCoefExpandI2,
                CodeXI.EquLBCoefRecipScale,
                CodeXI.EquLBCoefRecipScale,
                CodeXI.EquLBMirrorDisable,
                CodeXI.EquFDFilterCoefficient,
                CodeXI.EquFDFilterCompCoef,
                CodeXI.EquFDEngineSAWBufferPrep,
                CodeXI.EquFDMSFFTShift,
                CodeXI.GeneralOutputMainChannel,
                CodeXI.GeneralOutputX2_BF15,
                CodeXI.GeneralOutputTag48,
                CodeXI.GeneralOutputTag13,
                CodeXI.GeneralInputFlags,
                CodeXI.GeneralOutputX2_BF12,
                CodeXI.GeneralOutputPMWaitUpdate,
                CodeXI.GeneralInputDataMem32Channel,
                CodeXI.GeneralDataMemCircularCompoundEqCh,
                CodeXI.GeneralOutputMainSumChannel,
                CodeXI.GeneralOutputXMRegisters,
                CodeXI.GeneralOutputX4_BF13,
                CodeXI.GeneralOutputX3_BF14,
                CodeXI.GeneralOutputCompounEqNS,
                CodeXI.Equ4813Lib56KOverlapRefillInit,
                CodeXI.Equ4813Call56KOverlapRefillInit,
                CodeXI.EquStoreLB1Call56KOverlapRefillInit,
                CodeXI.EquStoreLB09Call56KOverlapRefillInit,
                CodeXI.EquStoreLB2Call56KOverlapRefillInit,
                CodeXI.EquStoreLB10Call56KOverlapRefillInit,
                CodeXI.EquStoreFD1Call56KOverlapSaveInit,
                CodeXI.EquStoreMS1Call56KOverlapSaveInit,
                CodeXI.EquStoreFD2Call56KOverlapSaveInit,
                CodeXI.EquStoreMS2Call56KOverlapSaveInit,
                CodeXI.EquMSTxStates,
                CodeXI.EquMSTxStates,
                CodeXI.EquFFTShiftState30CallSharcXI,
                CodeXI.EquFFTShiftState31CallSharcXI,
                CodeXI.EquMSTxStates,
                CodeXI.EquFDUpdtTxStates,
                CodeXI.EquLBMuxOut,
                CodeXI.Equ4836Lib56KOverlapRefillState104,
                CodeXI.Equ4836Call56KOverlapRefillState104,
                CodeXI.Equ4837Lib56KOverlapRefillState105,
                CodeXI.Equ4837Call56KOverlapRefillState105,
                CodeXI.Equ4838Lib56KOverlapRefillState106,
                CodeXI.Equ4838Call56KOverlapRefillState106,
                CodeXI.Equ4839Lib56KOverlapRefillState107,
                CodeXI.Equ4839Call56KOverlapRefillState107,
                CodeXI.Equ4840Lib56KOverlapRefillState109,
                CodeXI.Equ4840Call56KOverlapRefillState109,
                CodeXI.Equ4841Lib56KOverlapNoStateAS,
                CodeXI.Equ4842Call56KOverlapNoStateAS,
                CodeXI.Equ4842Lib56KOverlapNoStateAG,
                CodeXI.Equ4841Call56KOverlapNoStateAG,
                CodeXI.Equ4843Lib56KOverlapRefillState120,
                CodeXI.Equ4843Call56KOverlapRefillState120,
                CodeXI.Equ4844Lib56KOverlapRefillState121,
                CodeXI.Equ4844Call56KOverlapRefillState121,
                CodeXI.Equ4845Lib56KOverlapRefillState122,
                CodeXI.Equ4845Call56KOverlapRefillState122,
                CodeXI.Equ4846Lib56KOverlapRefillState123,
                CodeXI.Equ4846Call56KOverlapRefillState123,
                CodeXI.Equ4847Lib56KOverlapRefillState125,
                CodeXI.Equ4847Call56KOverlapRefillState125,
                CodeXI.Equ4848Lib56KOverlapNoStateBS,
                CodeXI.Equ4848Call56KOverlapNoStateBS,
                CodeXI.Equ4849Lib56KOverlapNoStateBG,
                CodeXI.Equ4849Call56KOverlapNoStateBG,
                CodeXI.Equ4850Lib56KOverlapRefillState136,
                CodeXI.Equ4850Call56KOverlapRefillState136,
                CodeXI.Equ4851Lib56KOverlapRefillState137,
                CodeXI.Equ4851Call56KOverlapRefillState137,
                CodeXI.Equ4852Lib56KOverlapRefillState138,
                CodeXI.Equ4852Call56KOverlapRefillState138,
                CodeXI.Equ4853Lib56KOverlapRefillState139,
                CodeXI.Equ4853Call56KOverlapRefillState139,
                CodeXI.Equ4854Lib56KOverlapRefillState141,
                CodeXI.Equ4854Call56KOverlapRefillState141,
                CodeXI.Equ4855Lib56KOverlapNoStateCS,
                CodeXI.Equ4855Call56KOverlapNoStateCS,
                CodeXI.Equ4856Lib56KOverlapNoStateCG,
                CodeXI.Equ4856Call56KOverlapNoStateCG,
                CodeXI.Equ4857Lib56KOverlapRefillState152,
                CodeXI.Equ4857Call56KOverlapRefillState152,
                CodeXI.Equ4858Lib56KOverlapRefillState153,
                CodeXI.Equ4858Call56KOverlapRefillState153,
                CodeXI.Equ4859Lib56KOverlapRefillState154,
                CodeXI.Equ4859Call56KOverlapRefillState154,
                CodeXI.Equ4860Lib56KOverlapRefillState155,
                CodeXI.Equ4860Call56KOverlapRefillState155,
                CodeXI.Equ4861Lib56KOverlapRefillState157,
                CodeXI.Equ4861Call56KOverlapRefillState157,
                CodeXI.Equ4862Lib56KOverlapNoStateDS,
                CodeXI.Equ4862Call56KOverlapNoStateDS,
                CodeXI.Equ4863Lib56KOverlapNoStateDG,
                CodeXI.Equ4863Call56KOverlapNoStateDG,
            };
            return BaseAlgorithm.ArrayListToString(code);
        }
        /// <summary>
        /// Builds the floating-point source the same way as GetCodeSharcXI, but from a shorter,
        /// separate fragment list. It is static because it reads only CodeXI members.
        /// </summary>
        private static string GetCodeSharcXIRev10X()
        {
            // Each entry's position sets its place in the output. The entry under the
            // minimum-phase remark comes last, after the channel FIR fragments.
            var code = new ArrayList
            {
                CodeXI.HeaderInclude,
                CodeXI.AlgorithmSetup,
                CodeXI.EQLZRAllocation,
                CodeXI.EquInit, 
                CodeXI.EquScratchMemoryTS001Initializations,
                CodeXI.EquScratchMemoryTS002Initializations,
                CodeXI.EquScratchMemoryTS004Initializations,
                CodeXI.EqSigmaStudioSettings,
                CodeXI.EqThruBasicCall,
                CodeXI.EqThruBpCh1UpdRxStates,
                CodeXI.EqThruBpCh2UpdRxStates,
                CodeXI.EqFDEngineTS002,
                CodeXI.EqQDEngineTS001,
                CodeXI.EqQDEngineTS004,
                CodeXI.EqFDXCorrection,
                CodeXI.EqMSTxStates02,
                CodeXI.EqMSTxStates04,
                CodeXI.EqMSTxStates022,
                CodeXI.EqMSTxStates024,
                CodeXI.EqFDEngineOLAndSum,
                CodeXI.EqFDEngineTS006MasterState,
                CodeXI.EqLBMuxOut,
                CodeXI.EqLBBESFirCh0,
                CodeXI.EqLBBESFirCh1,
                //Minimum Phase
                CodeXI.EqProcessIPolyFilt,

            };
            return BaseAlgorithm.ArrayListToString(code);
        }
        #endregion
        #region
        /// <summary>
        /// IOCount is what SizeScratchMem and SizeScratchExtPreMem test, so a change to RepCount2
        /// changes both scratch sizes in fixed point.
        /// </summary>
        public int IOCount => RepCount2; //--hardcoded to return RepCount2, since XCore streaming version RepCount2 is always 1
        #endregion
        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Returns an empty string for the SHARC 46x code. This class supplies its C source through
        /// CSource instead.
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty; 

        /// <summary>
        /// Holds state only for floating point; otherwise it is 0 and the same amount moves to
        /// SizeState48Mem. For example, RepCount 3 and RepCount2 1 give (2*3+2)*1+3 = 11, and
        /// RepCount2 2 gives 8*2+3 = 19.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // Refreshes the precision before comparing, so the size follows the current
                // property value rather than an earlier read.
                _precisionType = GetAlgmPrecisionType();
                return _precisionType.Equals(Constants.DataTypeFloat, StringComparison.InvariantCultureIgnoreCase)
                    ? (2 * RepCount + 2) * RepCount2 + RepCount
                    : 0;
            }
        }
        /// <summary>
        /// Mirrors SizeState32Mem with the branches swapped, so exactly one of the two state sizes
        /// is non-zero for a given precision. For example, fixed point with RepCount 3 and
        /// RepCount2 1 gives 11 here and 0 in the 32-bit size.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                _precisionType = GetAlgmPrecisionType();
                return _precisionType.Equals(Constants.DataTypeFloat, StringComparison.InvariantCultureIgnoreCase)
                    ? 0
                    : (2 * RepCount + 2) * RepCount2 + RepCount;
            }
        }
        /// <summary>
        /// Parameter memory grows linearly with RepCount and does not depend on precision. For
        /// example, RepCount 5 gives 55.
        /// </summary>
        public long SizeParamMem => (RepCount * 11);
        /// <summary>
        /// Circular memory is not requested in either precision.
        /// </summary>
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0;
        /// <summary>
        /// Floating point needs no scratch memory. In fixed point, an IOCount of 1 needs none, and
        /// any other value, including 0, needs a constant 2 that does not grow with the count.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                _precisionType = GetAlgmPrecisionType();
                if (_precisionType.Equals(Constants.DataTypeFloat, StringComparison.InvariantCultureIgnoreCase))
                    return 0; //floating point doesnt need anything
                // For example, IOCount 1 gives 0, while IOCount 2 or 5 each give 2.
                return IOCount == 1 ? 0 : 2; //fixed point mono requires no scratch, else it requires 2
            }
        }
        /// <summary>
        /// Extended pre-scratch is non-zero only in fixed point with an odd IOCount, where it
        /// equals BlockSize. For example, IOCount 1 or 3 gives BlockSize, and IOCount 0 or 2 gives
        /// 0. Mono fixed point therefore uses this area, even though SizeScratchMem reports 0 for
        /// it.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                _precisionType = GetAlgmPrecisionType();
                if (_precisionType.Equals(Constants.DataTypeFloat, StringComparison.InvariantCultureIgnoreCase))
                    return 0;
                // The test is parity, not equality with 1, so every odd count takes the BlockSize
                // path.
                if ((IOCount % 2) == 0)
                    return 0;
                return BlockSize;  //2^N
            }
        }
        /// <summary>
        /// The remaining memory areas are fixed at zero in both precisions.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;
        public long SizeScratchMemPM => 0;
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;

        #endregion

        #region ISharcXIAlgorithm Members
        /// <summary>
        /// Returns an empty string for the SHARC XI code too; callers needing the code read
        /// CSource.
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty; 
        /// <summary>
        /// Returns the C Code
        /// </summary>
        public string CSource
        {
            get
            {
                _precisionType = GetAlgmPrecisionType();
                // Picks the fragment list by exact case-insensitive match on the floating-point
                // name. Any other stored precision falls through to GetCodeSharcXI, and each read
                // rebuilds the string from the lists.
                return _precisionType.Equals(Constants.DataTypeFloat, StringComparison.InvariantCultureIgnoreCase) ? GetCodeSharcXIRev10X() : GetCodeSharcXI();
            }
        }

        #endregion

        #region PluginBase Members

        /// <summary>
        /// Gets the Algorithm source
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC; 

        /// <summary>
        /// Gets the Read/Write properties ids for the Algorithms
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Reports block processing, matching the block-based fragments and the BlockSize term used
        /// in SizeScratchExtPreMem.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block;}
        }

        public override int MaxChannels => 20;//--- for core algorithms max channels/stages  limit will be 20      

        /// <summary>
        /// Uses the same limit of 20 as MaxChannels.
        /// </summary>
        public override int MaxStages => 20;

        /// <summary>
        /// The display name comes from the same resource set as the precision property's name and
        /// description.
        /// </summary>
        public override string Name => global::SharcXICore.Properties.Resources.PluginName;

        /// <summary>
        /// Builds a new Version object on each read, always with the value 1.0.0.0.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion

       }
}
