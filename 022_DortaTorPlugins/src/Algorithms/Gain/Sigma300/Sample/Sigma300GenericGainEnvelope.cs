/*
 * Builds a sample-processing gain envelope for the Sigma 300 target. The constructor registers two
 * numeric module parameters, and fixed properties report the processing type, name, version and
 * compute reference. The explicitly implemented Code property renders the envelope as a text
 * script. Code reads GainEnvelopeType, RepCount, NumberOfGainPoints, Uid and _pinDefinitions each
 * time it is called, so the script always reflects the instance's current state. It emits one
 * layout for the "Step" envelope type and a second layout for every other value.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample.GainEnvelopeNames;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    /// <summary>
    /// Sealed, so no subclass can change how this envelope generates its Sigma 300 script.
    /// </summary>
    public sealed class Sigma300GenericGainEnvelope : GenericGainEnvelope, ISigma300Algorithm
    {
        #region Constructors
        /// <summary>
        /// Creates a new <see cref="Sigma300GenericGainEnvelope"/>
        /// </summary>
        public Sigma300GenericGainEnvelope()
        {
            // Both parameters carry this instance's Uid as ModuleId, which ties them to this
            // module. IntegrationTime starts at 6 and is the only one given an explicit
            // single-precision float format.
            _moduleParameters.Add(new NumericParameter() { Name = IntegrationTime, Value = 6d, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat });
            // Source starts at 2.5e-07 and keeps whatever DataFormat NumericParameter defaults to.
            _moduleParameters.Add(new NumericParameter() { Name = Source, Value = 2.5e-07, ModuleId = Uid });
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the processing type of the <see cref="Sigma300GenericGainEnvelope"/>
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Fixed value: every instance reports sample processing, whatever its envelope type.
            get { return EProcessingType.Sample; }
        }

        /// <summary>
        /// Gets the Compute Reference for the <see cref="Sigma300GenericGainEnvelope"/>
        /// </summary>
        public override string ComputeReference
        {
            get { return "2.0.0"; }
        }

        /// <summary>
        /// Gets the Algorithm Name of the <see cref="Sigma300GenericGainEnvelope"/>
        /// </summary>
        public override string Name
        {
            get { return "Sigma 300 Sample Generic Gain Envelope"; }
        }

        /// <summary>
        /// Gets the version number of the <see cref="Sigma300GenericGainEnvelope"/>
        /// </summary>
        public override Version VersionNumber
        {
            // A new Version object is built on each read, so compare versions by value, not by
            // reference.
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Implemented explicitly, so the script is reachable only through an ISigma300Algorithm
        /// reference, not through a variable of this class type.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Nothing is cached: every read rebuilds the whole script, and AppendLine ends
                // each line with Environment.NewLine.
                StringBuilder sb = new StringBuilder();
                // C# string equality is ordinal and case-sensitive, so "step", any other text or
                // null selects the second layout.
                if (GainEnvelopeType == "Step")
                {
                    // Each pin name is prefixed with Uid, which keeps names distinct between
                    // modules. Pin 0 is declared first as the main input.
                    sb.AppendLine("BIQUADA_NOHIST0START " + Uid);
                    sb.AppendLine("IN " + Uid + _pinDefinitions[0].Name + " ;");

                    // Each repetition uses a pair of pins, 2j+1 and 2j+2, so _pinDefinitions must
                    // hold at least 2*RepCount+1 entries. With RepCount 2, pins 1, 2, 3 and 4
                    // follow pin 0. A RepCount of zero or less declares only pin 0.
                    for (int j = 0; j < RepCount; j++)
                    {
                        sb.AppendLine("IN " + Uid + _pinDefinitions[(2 * j) + 1].Name + " ;");
                        sb.AppendLine("IN " + Uid + _pinDefinitions[(2 * j) + 2].Name + " ;");
                    }

                    sb.AppendLine("PARAM  " + Uid);

                    sb.AppendLine("GLOBALS");

                    // Both globals are written from NumberOfGainPoints, so they always carry the
                    // same number.
                    sb.AppendLine("NUM_GAIN_POINTS = " + this.NumberOfGainPoints.ToString() + ";");
                    sb.AppendLine("NUM_SAMPLE_POINTS = " + this.NumberOfGainPoints.ToString() + ";");

                    sb.AppendLine("thisdelta = 0;");
                    sb.AppendLine("startgain = 0;");
                    sb.AppendLine("stopgain = 0;");
                    sb.AppendLine("gain = 0;");
                    // count starts at 2, the same value counter1 resets to. At that value
                    // SAMPLE_POINTS[count - 2] reads index 0.
                    sb.AppendLine("count = 2;");
                    sb.AppendLine("");

                    sb.AppendLine("CELLS");

                    sb.AppendLine("SCNT_ABSLT_COMPARE0START checkFirstSCNT");
                    sb.AppendLine("VALUE  LESS 2;");
                    sb.AppendLine("BELOW_NXT saw;");
                    sb.AppendLine("SCNT_ABSLT_COMPARE0END");

                    // The delay amount comes from the sample point at index count - 2 and is
                    // written in format 24.0.
                    sb.AppendLine("TERM_DELAY_AMOUNT0START delAmt;");
                    sb.AppendLine("FORMAT 24.0;");
                    sb.AppendLine("INPUT SAMPLE_POINTS[count - 2];");
                    sb.AppendLine("TERM_DELAY_AMOUNT0END;");

                    sb.AppendLine("DELAYFUNC0START delayElem;");
                    sb.AppendLine("DELAYFUNCDELAY delAmt;");
                    sb.AppendLine("INPUT count - 2;");
                    sb.AppendLine("OUTPUT count - 1;");
                    // The main input pin passes through this delay element's gain cell at gain 1.
                    sb.AppendLine("GAINCELL in " + Uid + _pinDefinitions[0].Name + " gain 1;");
                    sb.AppendLine("TYPE 5;");
                    sb.AppendLine("DELAYFUNC0END;");

                    sb.AppendLine("SCNT_ABSLT_COMPARE0START saw;");
                    sb.AppendLine("VALUE  LESS_EQUAL count;");
                    sb.AppendLine("BELOW_NXT orig;");

                    sb.AppendLine("CONSTANTS");
                    sb.AppendLine("CONST_SOURCE0START constExpr;");
                    sb.AppendLine("CONST_SOURCE0END");
                    sb.AppendLine("");

                    sb.AppendLine("CONST_SOURCE0START constStart;");
                    sb.AppendLine("CONSTANTS");

                    sb.AppendLine("CONST_SOURCE0START constJ;");
                    sb.AppendLine("VALUE 2;");
                    sb.AppendLine("");

                    // The counter stores its value in the count global and resets it to 2, which
                    // moves every count-based index in the cells.
                    sb.AppendLine("COUNTER0START counter1;");
                    sb.AppendLine("MODE 1;");
                    sb.AppendLine("STORAGE count;");
                    sb.AppendLine("RESET_VALUE 2;");
                    sb.AppendLine("COUNTER0END");

                    // A second pass over the same pin pairs: pin 2j+1 feeds a gain-1 cell, and its
                    // result is written out on pin 2j+2. The same pin-count requirement applies as
                    // for the input declarations.
                    for (int j = 0; j < this.RepCount; j++)
                    {
                        sb.AppendLine("GAINCELL " + Uid + _pinDefinitions[(2 * j) + 1].Name + " gain 1;");
                        sb.AppendLine("SCRATCH out;");
                        sb.AppendLine("WRITE_STORAGE0START WRITEIT;");
                        sb.AppendLine("OUTPUT " + Uid + _pinDefinitions[(2 * j) + 2].Name + " reset;");
                    }

                    // PARAMEND closes the block opened with the Uid header, and an empty line
                    // follows it.
                    sb.AppendLine("PARAMEND");
                    sb.AppendLine("");
                }
                else
                {
                    // The header, pin declarations and globals match the Step layout line for
                    // line. The two layouts start to differ in the CELLS section.
                    sb.AppendLine("BIQUADA_NOHIST0START " + Uid);
                    sb.AppendLine("IN " + Uid + _pinDefinitions[0].Name + " ;");

                    for (int j = 0; j < RepCount; j++)
                    {
                        sb.AppendLine("IN " + Uid + _pinDefinitions[(2 * j) + 1].Name + " ;");
                        sb.AppendLine("IN " + Uid + _pinDefinitions[(2 * j) + 2].Name + " ;");
                    }

                    sb.AppendLine("PARAM  " + Uid);

                    sb.AppendLine("GLOBALS");

                    sb.AppendLine("NUM_GAIN_POINTS = " + this.NumberOfGainPoints.ToString() + ";");
                    sb.AppendLine("NUM_SAMPLE_POINTS = " + this.NumberOfGainPoints.ToString() + ";");

                    sb.AppendLine("thisdelta = 0;");
                    sb.AppendLine("startgain = 0;");
                    sb.AppendLine("stopgain = 0;");
                    sb.AppendLine("gain = 0;");
                    sb.AppendLine("count = 2;");
                    sb.AppendLine("");

                    sb.AppendLine("CELLS");

                    sb.AppendLine("SCNT_ABSLT_COMPARE0START checkFirstSCNT");
                    sb.AppendLine("VALUE  LESS 2;");
                    sb.AppendLine("BELOW_NXT saw;");

                    sb.AppendLine("INPUT SAMPLE_POINTS[count - 2];");
                    sb.AppendLine("TERM_DELAY_AMOUNT0END;");

                    sb.AppendLine("DELAYFUNC0START delayElem;");
                    sb.AppendLine("DELAYFUNCDELAY delAmt;");
                    sb.AppendLine("INPUT count - 2;");
                    sb.AppendLine("OUTPUT count - 1;");
                    sb.AppendLine("TYPE 5;");
                    sb.AppendLine("DELAYFUNC0END;");

                    sb.AppendLine("SCNT_ABSLT_COMPARE0START saw;");

                    // The down term takes its curve from TABLE_SEL1, the table opened just after
                    // it.
                    sb.AppendLine("TERM_DOWN0START tDownCrest;");
                    sb.AppendLine("CURVE_TYPE TABLE_SEL1;");
                    sb.AppendLine("TERM_DOWN0END;");
                    sb.AppendLine("SCNT_ABSLT_COMPARE0END");

                    sb.AppendLine("TABLE0START TABLE_SEL1;");
                    sb.AppendLine("TERM_DELAY_AMOUNT0START delAmt;");
                    sb.AppendLine("FORMAT 24.0;");
                    // Here the main input pin feeds the down term inside the table, not a delay
                    // element.
                    sb.AppendLine("TERM_DOWN0START in " + Uid + _pinDefinitions[0].Name + " gain 1;");
                    sb.AppendLine("VALUE  LESS_EQUAL count;");
                    // X_START and X_STOP read consecutive sample points. With count at its reset
                    // value 2, they read indices 0 and 1.
                    sb.AppendLine("X_START SAMPLE_POINTS[count - 2];");
                    sb.AppendLine("X_STOP  SAMPLE_POINTS[count - 1];");

                    sb.AppendLine("COUNTER0START counter1;");
                    sb.AppendLine("MODE 1;");
                    sb.AppendLine("STORAGE count;");
                    sb.AppendLine("RESET_VALUE 2;");
                    sb.AppendLine("COUNTER0END");

                    // Uses the same pin pairing as the Step loop, but emits GAINCELL_TABLE cells
                    // with an idx scratch in place of plain gain cells.
                    for (int j = 0; j < this.RepCount; j++)
                    {
                        sb.AppendLine("GAINCELL_TABLE " + Uid + _pinDefinitions[(2 * j) + 1].Name + " gain 1;");
                        sb.AppendLine("SCRATCH idx;");
                        sb.AppendLine("WRITE_STORAGE0START WRITEIT;");
                        sb.AppendLine("OUTPUT " + Uid + _pinDefinitions[(2 * j) + 2].Name + " reset;");
                    }

                    sb.AppendLine("PARAMEND");
                    sb.AppendLine("");
                }

                // The result is the complete script for the selected layout, ending with the empty
                // line that follows PARAMEND.
                return sb.ToString();
            }
        }

        /// <summary>
        /// Gets if the debug panel should be visible.
        /// </summary>
        public bool DebugVisible
        {
            // Always true: no instance state is consulted.
            get { return true; }
        }
        #endregion
    }
}
