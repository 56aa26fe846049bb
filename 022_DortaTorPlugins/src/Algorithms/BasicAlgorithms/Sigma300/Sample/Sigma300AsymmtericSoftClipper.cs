/*
 * Produces the Sigma300 script text for an asymmetric soft clipper and reports block processing, a
 * name and a fixed version. It first declares a sin/cos control instance for each pin pair, then a
 * zeroth-order interpolation table built from shared point constants. A second pass over the same
 * pairs emits a node, cell, two local instruction sets, a limiter and an output selector for each
 * pair. Almost all text comes from `CellCodeText` constants, so changing those changes every
 * algorithm that imports them.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample.CellCodeText;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300AsymmtericSoftClipper : AsymmetricSoftClipper, ISigma300Algorithm
    {

        #region Properties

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
                return "Asymmetric Soft Clip Sigma300 (Sample)";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Explicit interface member, rebuilt from `Uid`, `RepCount` and `_pinDefinitions` on every
        /// read.
        /// </summary>
        String ISigma300Algorithm.Code
        {
            get
            {
                ArrayList ar = new ArrayList();

                ar.Add(string.Format(kAlgorithmDefinition + this.Uid));
                // Pairs (i, i+1) for i = 0, 2, …, 2·`RepCount` − 2, so pins up to index
                // 2·`RepCount` − 1 are read.
                for (int i = 0; i < 2 * RepCount; i = i + 2)
                {
                    ar.Add("DefineDspProcessInstance " + Uid + _pinDefinitions[i].Name + kInstanceSinCosControl);
                    ar.Add("DefineDspProcessInstance " + Uid + _pinDefinitions[i + 1].Name + kInstanceSinCosControl);
                }



                // The table is formatted with `Uid` and filled with six point lines, ending with
                // the infinity and NaN rows.
                ar.Add(string.Format(kInterpolate0th, Uid));
                ar.Add(kPt1v00_endL);
                ar.Add(kPt2v00_endL);
                ar.Add(kPt3v00_endL);
                ar.Add(kPt4vinf_endL);
                ar.Add(kPt5vninf_endL);
                ar.Add(kPt6vnan_endL);

                // Same pair stepping as the first loop; i names the input node and i+1 the output
                // selector.
                for (int i = 0; i < 2 * RepCount; i = i + 2)
                {
                    ar.Add("DefineTriPinNode " + Uid + _pinDefinitions[i].Name + kInstanceCountPeriod);
                    ar.Add(kMaximum);
                    ar.Add(kMINValue0dB);
                    ar.Add(kMAXValue0dB);

                    ar.Add(kDefineCell);
                    ar.Add(kRate3);
                    ar.Add(kCellSize1);
                    ar.Add(kCellNameString);
                    ar.Add(kStartOffsetZero);
                    ar.Add(kHalfRange);

                    ar.Add(kDefineCellTypeDualUpdateRateNoRange);

                    // The init and inline instruction sets are each followed by their point
                    // constants. The order of these lines is the order in the emitted script.
                    ar.Add(kNewDspInitLocalInstructionalSet);
                    ar.Add(kPt1v00dot6_endL);
                    ar.Add(kPt2v1_endL);
                    ar.Add(kPt3v18_endL);
                    ar.Add(kPt4v2_endL);
                    ar.Add(kSpacer);
                    ar.Add(kPt5v00_endL);
                    ar.Add(kPt6vAB);
                    ar.Add(kHex5);
                    ar.Add(kHex6);

                    ar.Add(kNewInlineLocalInstructionalSet);
                    ar.Add(kPt1v001_endL);
                    ar.Add(kPt2vAB);
                    ar.Add(kPt3v01_endL);
                    ar.Add(kPt4vinf_endL);
                    ar.Add(kPt5vninf_endL);
                    ar.Add(kPt6vnan_endL);

                    ar.Add(kDefineDspLimiter);
                    ar.Add(kPt6vnan_endL);

                    // Closes each pair's section with the output selector bound to the odd-indexed
                    // pin.
                    ar.Add("DefineDspProcessInstance " + Uid + _pinDefinitions[1 + i].Name + kInstanceOutputSelector);
                }



                ar.Add(kSpacer);
                return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(ar);
            }
        }

        /// <summary>
        /// Declared public rather than explicit, so it satisfies the interface and is also readable
        /// on the class itself. It always returns true.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region Constructor

        public Sigma300AsymmtericSoftClipper() : base()
        {

        }

        #endregion


    }
}
