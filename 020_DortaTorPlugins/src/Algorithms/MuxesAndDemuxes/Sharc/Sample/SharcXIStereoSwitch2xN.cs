/*
 * Builds SHARC assembly text for a stereo switch whose pins are read in pairs, naming each pin as
 * Uid, an underscore and the pin name. The XI code passes false and AESValuesAndFlags to the
 * generators, and the 46x code passes true and an empty string. SelectedSlewType picks the no-slew
 * or the slew generator. The memory sizes follow the same choice: slew reserves RepCount parameter
 * words and RepCount + 1 circular 32-bit words, while no slew reserves one parameter word and no
 * circular memory.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
    /// <summary>
    /// Implements ISharcXIAlgorithm for STEREO 2 x N switch.
    /// </summary>
    public sealed class SharcXIStereoSwitch2xN : StereoSwitch2xNSWSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm implementation

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // XI variant: forExec is false and the AES values and flags text from the base
                // class goes into the slew code.
                return SelectedSlewType == Sample.SlewType.NO_SLEW ? GetCodeBlock_NoSlew(false, AESValuesAndFlags) : GetCodeBlock_Slew(false, AESValuesAndFlags);
            }
        }

        public string CSource
        {
            get { return string.Empty; }
        }

        public long SizeParamMem
        {
            // Without slew a single word is used; with slew one word per repetition is used, so
            // RepCount 4 gives 4.
            get { return SelectedSlewType == Sample.SlewType.NO_SLEW ? 1 : RepCount; }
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
            // One more word than the repetition count is reserved, so RepCount 4 gives 5; without
            // slew none is reserved.
            get { return SelectedSlewType == Sample.SlewType.NO_SLEW ? 0 : RepCount + 1;  }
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
            // A new empty collection is built on every read, so anything a caller adds to it does
            // not show up on the next read.
            get { return new Collection<string>(); }
        }

        #endregion

        #region ISharc46xAlgorithm implementation

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // 46x variant: forExec is true and the flags text is empty.
                return SelectedSlewType == Sample.SlewType.NO_SLEW ? GetCodeBlock_NoSlew(true, string.Empty) : GetCodeBlock_Slew(true, string.Empty);
            }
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
            get { return "Stereo Switch N x 2 - XI"; }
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
        /// <returns>Generated SigmaStudio/SigmaDSP code.</returns>
        private string GetCodeBlock_NoSlew(bool forExec, string aesValuesAndFlags)
        {
            StringBuilder sb = new StringBuilder();
            // Makes sure the base label is written only at the first target pair, so it appears at
            // most once in the output.
            bool baseLabelEmitted = false;
            // The index also moves inside the body, so a target pin and the pin after it are
            // handled as one pair. With pins 0 to 3 and pin 0 a target, lines use pins 0 and 1,
            // then the loop goes on at pin 2.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    sb.AppendLine("dm(I0, M3) = dm(I0, M3) + " + Uid + "_" + _pinDefinitions[i++].Name + ";");
                    sb.AppendLine("dm(I0, M3) = dm(I0, M3) + " + Uid + "_" + _pinDefinitions[i].Name + ";");
                    // After both pins of the pair are added, the sum is shifted right by one.
                    sb.AppendLine("dm(I0, M3) = dm(I0, M3)>>1;");
                    sb.AppendLine(";");
                    // Exec code gets one more empty statement here than init code.
                    if (forExec)
                    {
                        sb.AppendLine(";");
                    }
                    // The I0 value is kept in i15 around the subroutine call and restored into i0
                    // after it.
                    sb.AppendLine("i15 = I0;");
                    sb.AppendLine(";");
                    sb.AppendLine("m6 = " + RepCount.ToString(CultureInfo.CurrentCulture) + "; call " + Uid + "_ssc;");
                    sb.AppendLine("i0 = i15;");
                    if (!baseLabelEmitted)
                    {
                        sb.AppendLine(Uid + "_ws_base:");
                        baseLabelEmitted = true;
                    }
                    sb.AppendLine("i15 = i0;");
                    sb.AppendLine(";");
                    if (forExec)
                    {
                        sb.AppendLine(";");
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Generates code block of SigmaStudio/SigmaDSP code for slew option.
        /// </summary>
        /// <param name="forExec">If true generate exec code. Else init code gets generated</param>
        /// <param name="aesValuesAndFlags">The flags that are associated to each input.</param>
        /// <returns>Generated SigmaStudio/SigmaDSP code.</returns>
        private string GetCodeBlock_Slew(bool forExec, string aesValuesAndFlags)
        {
            StringBuilder sb = new StringBuilder();
            // The slew rate is 2 to the power of minus SlewStepFactor, so a factor of 3 gives
            // 0.125.
            double rateFactor = Math.Pow(2.0, -StereoSwitch2xNSWSlew.SlewStepFactor);
            // Only even-index pins are checked, and the odd pin after each one is its partner.
            for (int i = 0; i < _pinDefinitions.Count; i += 2)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    sb.AppendLine("f4 = " + Uid + "_" + _pinDefinitions[i].Name + ";");
                    sb.AppendLine("dm(I0, M3) = dm(I0, M3) + " + Uid + "_" + _pinDefinitions[i + 1].Name + ";");
                    // InvariantCulture keeps the decimal point as '.' in the emitted constant,
                    // whatever the machine's locale.
                    sb.AppendLine("f12 = " + rateFactor.ToString(CultureInfo.InvariantCulture) + ";");
                    // The flags text is inserted as given.
                    sb.AppendLine("f0 = " + aesValuesAndFlags + ";");
                }
            }
            // This call and the register setup after it are written once after the loop, whatever
            // the number of target pairs, and the output ends with the Uid_csadr label.
            sb.AppendLine("m6 = " + RepCount.ToString(CultureInfo.CurrentCulture) + "; call " + Uid + "_ssc;");
            sb.AppendLine("m7=1;");
            sb.AppendLine("i14=i8;");
            sb.AppendLine("i8 = b14;");
            sb.AppendLine("i14=b12;");
            sb.AppendLine("m6=1;");
            sb.AppendLine("m14=m7;");
            sb.AppendLine(Uid + "_csadr:");
            return sb.ToString();
        }
    }
}
