/*
 * Builds the Sigma300 script text for an asymmetric, data-controlled soft clip as a list of lines,
 * and reports block processing, a display name and a fixed version. The first loop declares an
 * instance for each input/output pin pair. A shared first-order interpolation table follows, then
 * the second loop emits one node section per repetition. The text is regenerated from `Uid`,
 * `RepCount` and `_pinDefinitions` each time `Code` is read, so those must be set before it is
 * read.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample.CellCodeText;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300AsymmetricDataControlledSoftClip : AsymmetricDataControlledSoftClip, ISigma300Algorithm
    {
        #region Properties

        /// <summary>
        /// Reports `EProcessingType.Block` to the host, overriding the base algorithm's processing
        /// type.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return "Asymmetric Data Controlled Soft Clip Sigma300 (Sample)";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1,0,0,0);
            }
        }


        /// <summary>
        /// Explicit interface implementation, so it can only be read through an
        /// `ISigma300Algorithm` reference. Each read builds a fresh `ArrayList`, so the output
        /// reflects the current `Uid` and pins.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get 
            {
                ArrayList ar = new ArrayList();

                ar.Add( string.Format( kAlgorithmDefinition + this.Uid ) );
                // Walks the pins two at a time, as pairs (i, i+1). With `RepCount` = 2, i takes 0
                // and 2, which touches pins 0 to 3, so `_pinDefinitions` needs at least
                // 2·`RepCount` entries.
                for (int i = 0; i < 2 * RepCount; i = i + 2)
                {
                    ar.Add("DefineDspProcessInstance " + Uid + _pinDefinitions[i].Name + kInstanceSinCosControl);
                    ar.Add("DefineDspProcessInstance " + Uid + _pinDefinitions[i + 1].Name + kInstanceSinCosControl);
                }
                // The dry and wet names come from pins 0 and 1. They are declared here once and
                // then referenced again in every per-repetition node below.
                string levelDry = Uid + _pinDefinitions[0].Name;
                ar.Add("DspProcessInstance " + levelDry + kInstanceSinCosControl);
                string levelWet = Uid + _pinDefinitions[1].Name;
                ar.Add("DspProcessInstance " + levelWet + kInstanceSinCosControl);

                // Table rows follow as f(x) = y pairs, with explicit rows for `infi`, `ninf` and
                // `nan` so non-finite inputs map to themselves.
                ar.Add(string.Format(kInterpolate1st, Uid));
                ar.Add("f(0.0) = 0.0;");
                ar.Add("f(0.12)= 0.5;");
                ar.Add("f(1.0) = 0.5;");
                ar.Add("f(infi)= infi;");
                ar.Add("f(ninf)=-infi;");
                ar.Add("f(nan) = nan;");
                ar.Add(kDefineCell);

                // Starts at 2 and includes 2·`RepCount`, reading pins i and i+1. With `RepCount` =
                // 2, i takes 2 and 4, reaching pin 5, so `_pinDefinitions` needs 2·`RepCount` + 2
                // entries or indexing throws.
                for (int i = 2; i <= 2 * RepCount; i = i + 2)
                {
                    ar.Add("DefineTriPinNode");
                    ar.Add("DefineDspProcessInstance " + Uid + _pinDefinitions[i].Name + kInstanceCountPeriod);
                    ar.Add("DefineDspProcessInstance " + levelDry + kInstanceCountPeriod);
                    ar.Add("DefineDspProcessInstance " + levelWet + kInstanceCountPeriod);
                    ar.Add(kInterpolate1st);
                    ar.Add("f(0.0) = 0.0;");
                    ar.Add("f(0.12)= 0.5;");
                    ar.Add("f(1.0) = 0.5;");
                    ar.Add("f(1.000001) = 0.6;");
                    ar.Add("f(infi)= infi;");
                    ar.Add("f(ninf)=-infi;");
                    ar.Add("f(nan) = nan;");
                    ar.Add(kDefineCell);
                    // Literal cell parameters written after `kDefineCell`, one assignment per
                    // line. They are identical for every repetition.
                    ar.Add("rate = 0.000016;");
                    ar.Add("cell_size = 1;");
                    ar.Add("cell_name = test;");
                    ar.Add("invert_amplitude = true;");
                    ar.Add("start_offset = 0;");
                    ar.Add("half_range = 1.42216;");
                    ar.Add("alignment_zero = 1;");
                    ar.Add(kDefineCellType);
                    ar.Add(kInterpolate1st);
                    ar.Add("f(0.0) = 0.0;");
                    ar.Add("f(0.0000001) = 1.0;");
                    ar.Add("f(1.0) = 0.0;");
                    ar.Add("f(infi)= infi;");
                    ar.Add("f(ninf)=-infi;");
                    ar.Add("f(nan) = nan;");
                    // The sigmoid control is followed by four interpolation tables, each with its
                    // own breakpoints and the same non-finite rows.
                    ar.Add(kDefineDspSigmoidControl);

                    ar.Add(kInterpolate1st);
                    ar.Add("f(-2)=0;");
                    ar.Add("f(0)=1;");
                    ar.Add("f(2)=2;");
                    ar.Add("f(infi)= infi;");
                    ar.Add("f(ninf)=-infi;");
                    ar.Add("f(nan) = nan;");

                    ar.Add(kInterpolate1st);
                    ar.Add("f(0.0) = 0.0;");
                    ar.Add("f(0.07777777) = 2.0;");
                    ar.Add("f(1.000000) = 0.5;");
                    ar.Add("f(infi)= infi;");
                    ar.Add("f(ninf)=-infi;");
                    ar.Add("f(nan) = nan;");

                    ar.Add(kInterpolate1st);
                    ar.Add("f(0.0) = 0.0;");
                    ar.Add("f(0.07777777) = 3.0;");
                    ar.Add("f(1.000000) = 0.5;");
                    ar.Add("f(infi)= infi;");
                    ar.Add("f(ninf)=-infi;");
                    ar.Add("f(nan) = nan;");

                    ar.Add(kInterpolate1st);
                    ar.Add("f(0.0) = 0.0;");
                    ar.Add("f(0.12) = 2.0;");
                    ar.Add("f(1.0) = 2.0;");
                    ar.Add("f(infi)= infi;");
                    ar.Add("f(ninf)=-infi;");
                    ar.Add("f(nan) = nan;");

                    // The output pin of the pair gets two instances, an output selector and a
                    // sin/cos control, each followed by the second sigmoid control definition.
                    ar.Add("DefineDspProcessInstance " + Uid + _pinDefinitions[1 + i].Name + kInstanceOutputSelector);
                    ar.Add(kDefineDspSigmoidControl2);
                    ar.Add("DefineDspProcessInstance " + Uid + _pinDefinitions[1 + i].Name + kInstanceSinCosControl);
                    ar.Add(kDefineDspSigmoidControl2);
                }
                // The list is closed with the spacer and converted to the final string by
                // `BaseAlgorithm.ArrayListToString`.
                ar.Add(kSpacer);
                return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(ar);
            }
        }

        /// <summary>
        /// Explicit implementation that always reports true.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get 
            {
                return true;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Adds nothing beyond the base constructor; pins and `RepCount` come from the base class.
        /// </summary>
        public Sigma300AsymmetricDataControlledSoftClip() : base()
        {

        }

        #endregion
    }
}
