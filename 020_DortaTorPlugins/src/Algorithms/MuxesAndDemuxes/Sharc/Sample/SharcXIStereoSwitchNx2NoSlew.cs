/*
 * Builds SHARC assembly text for a stereo N x 2 switch with no slew. The target location is
 * cleared first. Then, for each target pin, that pin and the next one are added into it and the
 * sum is shifted right by one. The XI and 46x Code properties both call GetCodeBlock, and XI also
 * adds an empty statement after each pair. All memory sizes are zero except for one parameter
 * word.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using static DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample.SharcXIStereoSwitchNx2NoSlewText;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
    /// <summary>
    /// Implements ISharcXIAlgorithm for STEREO N x 2 switch with no slew.
    /// </summary>
    public sealed class SharcXIStereoSwitchNx2NoSlew : StereoSwitchNx2NoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm implementation

        string ISharcXIAlgorithm.Code
        {
            // XI variant: exec flag false, the base class flags text, and an empty statement added
            // after each pair.
            get { return GetCodeBlock(false, AESValuesAndFlags, true); }
        }

        public string CSource
        {
            get { return string.Empty; }
        }

        public long SizeParamMem
        {
            // One parameter word is reserved in every case, because this variant has no slew
            // state.
            get { return 1; }
        }

        public long SizeState32Mem
        {
            get { return 0; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        public long SizeScratchMem
        {
            get { return 0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        public ICollection<string> Properties
        {
            // A new empty collection is built on every read, so changes made by a caller are not
            // kept.
            get { return new Collection<string>(); }
        }

        #endregion

        #region ISharc46xAlgorithm implementation

        string ISharc46xAlgorithm.Code
        {
            // 46x variant: the empty statement after each pair is left out.
            get { return GetCodeBlock(true, string.Empty, false); }
        }

        #endregion

        #region IAudioEngineAlgorithm implementation

        /// <summary>
        /// Gets the algorithm processing type.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the algorithm name.
        /// </summary>
        public override string Name
        {
            get { return "Stereo Switch N x 2, NoSlew - XI"; }
        }

        /// <summary>
        /// Gets the algorithm version number.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        /// <summary>
        /// Generates code block of SigmaStudio/SigmaDSP code for no slew option.
        /// </summary>
        /// <param name="forExec">If true generate exec code. Else init code gets generated</param>
        /// <param name="aesValuesAndFlags">The flags that are associated to each input.</param>
        /// <param name="addEndComment">Add exec end coment</param>
        /// <returns>Generated SigmaStudio/SigmaDSP code.</returns>
        private string GetCodeBlock(bool forExec, string aesValuesAndFlags, bool addEndComment)
        {
            StringBuilder sb = new StringBuilder();
            // Subtracting f2 from itself gives zero, so the sums start from a cleared location.
            sb.AppendLine("dm(I0, M3) = f2 - f2;");
            sb.AppendLine(";");
            // The index also moves inside the body, so a target pin and the one after it form a
            // pair. With pins 0 to 3 and pin 2 a target, lines use pins 2 and 3.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    sb.AppendLine("dm(I0, M3) = dm(I0, M3) + " + Uid + "_" + _pinDefinitions[i++].Name + ";");
                    sb.AppendLine("dm(I0, M3) = dm(I0, M3) + " + Uid + "_" + _pinDefinitions[i].Name + ";");
                    sb.AppendLine("dm(I0, M3) = dm(I0, M3)>>1;");
                    sb.AppendLine(";");
                    sb.AppendLine("nop;");
                    // True only for the XI code, which adds one empty statement after each pair's
                    // nop.
                    if (addEndComment)
                    {
                        sb.AppendLine(";");
                    }
                }
            }
            return sb.ToString();
        }
    }
}
