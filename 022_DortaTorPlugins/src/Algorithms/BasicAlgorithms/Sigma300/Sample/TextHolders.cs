// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300Delay, the soft clippers, Sigma300Counter, Sigma300LinearInterpolator, Sigma300LogLookupTable and Sigma300MaxValueHold (the bare names brought in with using static).
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    /// <summary>Algorithm name of Sigma300Delay.</summary>
    internal static class Sigma300TypeDefContainer
    {
        /// <summary>
        /// The only member of its holder: the algorithm name of Sigma300Delay.
        /// </summary>
        internal const string DelayAlgName = "[hidden Sigma300Delay.Sigma300TypeDefContainer.DelayAlgName]";
    }

    /// <summary>DSP code text of Sigma300Counter and the two asymmetric soft clippers.</summary>
    internal static class CellCodeText
    {
        /// <summary>
        /// These members are brought in with using static and used by bare name. A new member must
        /// not share a name with one in another holder brought in the same way, or that bare name
        /// becomes ambiguous.
        /// </summary>
        internal const string kAlgorithmDefinition = "[hidden kAlgorithmDefinition]";
        internal const string kCellNameString = "[hidden kCellNameString]";
        internal const string kCellSize1 = "[hidden kCellSize1]";
        internal const string kDefineCell = "[hidden kDefineCell]";
        internal const string kDefineCellType = "[hidden kDefineCellType]";
        internal const string kDefineCellTypeDualUpdateRateNoRange = "[hidden kDefineCellTypeDualUpdateRateNoRange]";
        internal const string kDefineDspLimiter = "[hidden kDefineDspLimiter]";
        internal const string kDefineDspSigmoidControl = "[hidden kDefineDspSigmoidControl]";
        internal const string kDefineDspSigmoidControl2 = "[hidden kDefineDspSigmoidControl2]";
        internal const string kHalfRange = "[hidden kHalfRange]";
        internal const string kHex5 = "[hidden kHex5]";
        internal const string kHex6 = "[hidden kHex6]";
        internal const string kInstanceCountPeriod = "[hidden kInstanceCountPeriod]";
        internal const string kInstanceOutputSelector = "[hidden kInstanceOutputSelector]";
        internal const string kInstanceSinCosControl = "[hidden kInstanceSinCosControl]";
        internal const string kInterpolate0th = "[hidden kInterpolate0th]";
        internal const string kInterpolate1st = "[hidden kInterpolate1st]";
        internal const string kMaximum = "[hidden kMaximum]";
        internal const string kMAXValue0dB = "[hidden kMAXValue0dB]";
        internal const string kMINValue0dB = "[hidden kMINValue0dB]";
        internal const string kNewDspInitLocalInstructionalSet = "[hidden kNewDspInitLocalInstructionalSet]";
        internal const string kNewInlineLocalInstructionalSet = "[hidden kNewInlineLocalInstructionalSet]";
        internal const string kPt1v001_endL = "[hidden kPt1v001_endL]";
        internal const string kPt1v00_endL = "[hidden kPt1v00_endL]";
        internal const string kPt1v00dot6_endL = "[hidden kPt1v00dot6_endL]";
        internal const string kPt2v00_endL = "[hidden kPt2v00_endL]";
        internal const string kPt2v1_endL = "[hidden kPt2v1_endL]";
        internal const string kPt2vAB = "[hidden kPt2vAB]";
        internal const string kPt3v00_endL = "[hidden kPt3v00_endL]";
        internal const string kPt3v01_endL = "[hidden kPt3v01_endL]";
        internal const string kPt3v18_endL = "[hidden kPt3v18_endL]";
        internal const string kPt4v2_endL = "[hidden kPt4v2_endL]";
        internal const string kPt4vinf_endL = "[hidden kPt4vinf_endL]";
        internal const string kPt5v00_endL = "[hidden kPt5v00_endL]";
        internal const string kPt5vninf_endL = "[hidden kPt5vninf_endL]";
        internal const string kPt6vAB = "[hidden kPt6vAB]";
        internal const string kPt6vnan_endL = "[hidden kPt6vnan_endL]";
        internal const string kRate3 = "[hidden kRate3]";
        internal const string kSpacer = "[hidden kSpacer]";
        internal const string kStartOffsetZero = "[hidden kStartOffsetZero]";
    }

    /// <summary>DSP code text of Sigma300LinearInterpolator, Sigma300LogLookupTable and Sigma300MaxValueHold.</summary>
    internal static class ConstCodeText
    {
        /// <summary>
        /// The same bare-name rule applies here. These upper-case names share none with
        /// CellCodeText or Sigma300TypeDefContainer.
        /// </summary>
        internal const string CONST_CLOSE = "[hidden CONST_CLOSE]";
        internal const string CONST_CODE = "[hidden CONST_CODE]";
        internal const string CONST_INDENT = "[hidden CONST_INDENT]";
        /// <summary>
        /// The summary files this under code text, and its marker names no algorithm.
        /// </summary>
        internal const string NAME = "[hidden NAME]";
        internal const string UID_ALGORITHM = "[hidden UID_ALGORITHM]";
        internal const string UID_INPUT = "[hidden UID_INPUT]";
        internal const string XML_SIGMA_CATEGORY = "[hidden XML_SIGMA_CATEGORY]";
        internal const string XML_SIGMA_NAME = "[hidden XML_SIGMA_NAME]";
    }
}
