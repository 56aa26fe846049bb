/*
 * Generates target code text for a sample-processing algorithm by joining resource fragments
 * fetched through Cr.U, with one declaration line for each target pin and extra lines for pins
 * after the third. The two explicit Code properties, one for each processor interface, both call
 * CodeHelperFunction. That method walks _pinDefinitions in order and, from the fourth target pin
 * on, adds a fragment pair chosen by statevalue. Every memory-size property reports zero, and
 * CSource and ComputeReference are empty strings.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
using System.Text;
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    public sealed class SharcXIABInCDOut : ABInCDOutAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Public Interface

        /// <summary>
        /// This is the ISharcXIAlgorithm variant; the ISharc46xAlgorithm variant further down calls
        /// the same builder with true and an empty string.
        /// </summary>
        string DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            get { return CodeHelperFunction(false, Cr.U("Code")); }
        }

        public string CSource
        {
            get { return string.Empty; }
        }
        /// <summary>
        /// Every size property in this class returns zero, so the block requests no memory of any
        /// kind.
        /// </summary>
        public long SizeParamMem
        {
            get { return 0; }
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

        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }

        /// <summary>
        /// A new empty collection is built on each read, so anything a caller adds to the returned
        /// instance is not kept.
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }

        #endregion Public Interface

        #region Overrides

        string DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm.Code
        {
            get { return CodeHelperFunction(true, string.Empty); }
        }

        public override EProcessingType ProcessingType { get { return EProcessingType.Sample; } }

        public override string ComputeReference { get { return string.Empty; } }

        public override string Name
        {
            get { return Cr.U("Name"); }
        }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        #endregion Overrides

        #region Instantiations

        /// <summary>
        /// The three flags record which of the first three target slots are already used, and the
        /// if/else chain tests them in order. The first target pin gets fragment _1, the second _4,
        /// the third _5, and every later one _6. Non-target pins are skipped and use no slot, so an
        /// empty pin list, or one with no target pins, gives an empty string.
        /// </summary>
        private  string CodeHelperFunction(bool e, string s)
        {
            var sb = new StringBuilder();
            bool bInTargetChannelSet = true;
            bool bInAChannelSet = true;
            bool bInBChannelSet = true;

            // Example: pins [P0 target, P1 not target, P2 target, P3 target, P4 target] give P0 →
            // _1, P2 → _4, P3 → _5, and P4 → _6 followed by _7 and the statevalue pair.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (bInTargetChannelSet == true)
                    {
                        // Every pin line has the same shape: a slot-specific leading fragment, the
                        // instance Uid, fragment _2, the pin name, then fragment _3.
                        sb.AppendLine(Cr.U("CodeHelperFunction_1") + Uid + Cr.U("CodeHelperFunction_2") + _pinDefinitions[i].Name + Cr.U("CodeHelperFunction_3"));
                        bInTargetChannelSet = false;
                    }
                    else if (bInAChannelSet == true)
                    {
                        sb.AppendLine(Cr.U("CodeHelperFunction_4") + Uid + Cr.U("CodeHelperFunction_2") + _pinDefinitions[i].Name + Cr.U("CodeHelperFunction_3"));
                        bInAChannelSet = false;
                    }
                    else if (bInBChannelSet == true)
                    {
                        sb.AppendLine(Cr.U("CodeHelperFunction_5") + Uid + Cr.U("CodeHelperFunction_2") + _pinDefinitions[i].Name + Cr.U("CodeHelperFunction_3"));
                        bInBChannelSet = false;
                    }
                    else
                    {
                        sb.AppendLine(Cr.U("CodeHelperFunction_6") + Uid + Cr.U("CodeHelperFunction_2") + _pinDefinitions[i].Name + Cr.U("CodeHelperFunction_3"));
                        sb.AppendLine(Cr.U("CodeHelperFunction_7"));

                        // Picks one of five fragment pairs, _8/_9 through _16/_17, for statevalue
                        // 0 to 4; any other value adds only the _6 and _7 lines for that pin.
                        // Nothing in the loop changes statevalue, so each pin after the third gets
                        // the same pair.
                        if (statevalue == 0)
                        {
                             sb.AppendLine(Cr.U("CodeHelperFunction_8"));
                             sb.AppendLine(Cr.U("CodeHelperFunction_9"));
                        }
                        else if (statevalue == 1)
                        {
                            sb.AppendLine(Cr.U("CodeHelperFunction_10"));
                            sb.AppendLine(Cr.U("CodeHelperFunction_11"));
                        }
                        else if (statevalue == 2)
                        {
                            sb.AppendLine(Cr.U("CodeHelperFunction_12"));
                            sb.AppendLine(Cr.U("CodeHelperFunction_13"));
                        }
                        else if (statevalue == 3)
                        {
                            sb.AppendLine(Cr.U("CodeHelperFunction_14"));
                            sb.AppendLine(Cr.U("CodeHelperFunction_15"));
                        }
                        else if (statevalue == 4)
                        {
                            sb.AppendLine(Cr.U("CodeHelperFunction_16"));
                            sb.AppendLine(Cr.U("CodeHelperFunction_17"));
                        }
                    }
                }
            }
            return sb.ToString();
        }

        #endregion Instantiations
    }
}
