/*
 * Builds a one-input, several-output mux block that computes transfer functions for its outputs
 * and writes assembly source text for it. CalculateTF reads the transfer function on pin 0 and one
 * numbered MuxIndex parameter per repetition, stores a result on pins 1 to RepCount and raises one
 * event listing them. The Code property picks one of two text generators by the selected slew
 * type. Both generators walk the same pin list, size their buffer and cell arrays from the number
 * of non-target pins, and zero-initialise each of those pins exactly once.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    public sealed class Sigma300MonoSwitch1xN : MonoSwitch1xNSWSlew, ISigma300Algorithm
    {
        public Sigma300MonoSwitch1xN()
            : base()
        {
            // The five strings here are the only slew types this block offers; Code treats the
            // first as the step variant and every other value as the mono variant.
            SupportedSlewTypes = new System.Collections.ObjectModel.Collection<string>(){"ICS_NORMMS_LINEAR0_OUTPUT0",
                                                                                         "ICS_NORMMS_LINEAR1_OUTPUT0",
                                                                                         "ICS_NORMMS_LINEAR2_OUTPUT0",
                                                                                         "ICS_NORMMS_LINEAR3_OUTPUT0",
                                                                                         "ICS_NORMMS_LINEAR3_SIMPLE_OUTPUT0"};
            IsSlewTypeSupported = true;
            // Slew types are enabled, but the single shared modulation index is not, so
            // CalculateTF reads a separate MuxIndex parameter for each output.
            IsSingleModIndexSupported = false;
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        #region Transfer Function Related Methods

        /// <summary>
        /// Recomputes output transfer functions and always raises the event, even when pin 0 has no
        /// transfer function, in which case the event carries no pins.
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs transferFunctionEventArgs = new TransferFunctionEventArgs(Uid);
            ComplexArray myTF1 = null;
            ComplexArray commonTF = null;

            if (_pinDefinitions[0].TransferFunction != null)
            {
                commonTF = new ComplexArray(_pinDefinitions[0].TransferFunction);
                // commonTF is the input transfer function combined with itself through the
                // ComplexArray + operator; every output below is derived from it.
                commonTF += _pinDefinitions[0].TransferFunction;

                for (int i = 0; i < RepCount; i++)
                {
                    // Requires a numeric parameter named MuxIndex0, MuxIndex1, and so on up to
                    // RepCount - 1; if one is missing or not numeric, the as-cast yields null and
                    // reading Value throws.
                    double muxIndex = (_moduleParameters.FirstOrDefault(t => t.Name == "MuxIndex" + i.ToString()) as NumericParameter).Value;

                    // Builds a new array from commonTF and the scalar 0, which is then scaled by
                    // the output's mux index and multiplied by commonTF.
                    ComplexArray myTF = new ComplexArray(commonTF, 0d);

                    if (myTF1 == null)
                    {
                        myTF1 = new ComplexArray(commonTF);
                    }

                    // Each output's result depends only on commonTF and its own index, so outputs
                    // do not affect one another even though myTF1 is reused.
                    myTF1 = myTF * muxIndex * commonTF;

                    // Output i is stored on pin i + 1 because pin 0 is the input; the same pin
                    // object is then queued for the event.
                    _pinDefinitions[i + 1].TransferFunction = myTF1;
                    transferFunctionEventArgs.Pins.Add(_pinDefinitions[i + 1]);
                }
            }

            NotifyTransferFunctionEvent(transferFunctionEventArgs);
        }

        #endregion Transfer Function Related Methods

        #region IAlgorithm Members

        public override string Caption
        {
            get { return "SG300 Demux 1-by-N"; }
        }
        public override string Name
        {
            get { return "SG300 Demux 1-by-N"; }
        }

        public override Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Selects which generator writes the assembly for the current slew type. The step variant
        /// writes no safeload mode line.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // The comparison is exact and case-sensitive, so any other value, including null, gets
            // the mono generator.
            get
            {
                if (SelectedSlewType == "ICS_NORMMS_LINEAR0_OUTPUT0")
                    return getCodeStep();
                else
                    return getCodeMono();
            }
        }

        public bool DebugVisible
        {
            get { return true; }
        }

        #endregion IAlgorithm Members

        #region Private Methods

        /// <summary>
        /// Writes the safeload form of the module. First every pin gets a one-word define, then the
        /// zero buffers, temp buffers, gain cells and the State parameter are declared, and finally
        /// init lines are written. The init section zeroes every non-target pin exactly once. It
        /// also writes per-group MuxLock and temp-buffer values.
        /// </summary>
        private string getCodeMono()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("// Uid: " + Uid);

            List<string> pinDef = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Target pins are defined but left out of pinDef, so all the counts below come
                // only from non-target pins.
                if (_pinDefinitions[i].IsTarget == true)
                {
                    sb.AppendLine(".define " + Uid + _pinDefinitions[i].Name + "[1];");
                }
                else
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine(".define " + str + "[1];");

                    pinDef.Add(str);
                }
            }
            // Read cells are capped at 4, and a count of 3 is rounded up to 4; for example, 2 pins
            // give 2, 3 give 4 and 9 give 4.
            int numCellRead = Math.Min(pinDef.Count, 4);
            if (3 == numCellRead)
                numCellRead = 4;

            // Write buffers equal the pin count, except that a remainder of 3 after dividing by 4
            // is padded to the next multiple of 4; for example, 7 gives 8 and 5 gives 5.
            int numCellWrite = pinDef.Count;
            if (3 == numCellWrite % 4)
                numCellWrite++;

            sb.AppendLine(string.Format(".startModule {0}", Uid));
            sb.AppendLine(".secmode safeload");
            sb.AppendLine("");

            for (int i = 0; i < pinDef.Count; i++)
            {
                sb.AppendLine(".var/ram/yram SigmaStudioZeroBuffer" + i.ToString() + "[1];");
            }

            sb.AppendLine();
            sb.AppendLine("");
            for (int i = 0; i < numCellWrite; i++)
            {
                sb.AppendLine(".var/ram/yram SigmaStudioTempBuffer" + i.ToString() + "[1];");
            }
            sb.AppendLine();

            sb.AppendLine("// cell declarations  --- each instruction can write to 2 cell locations ");
            // The format string has no placeholder, so numCellRead is ignored here and MuxNoLock
            // is always one cell.
            sb.AppendLine(string.Format(".var/ram/xram /SIGMASTUDIOTYPE=\"Igain\"" + " MuxNoLock[1]" + ";", numCellRead));
            sb.AppendLine(string.Format(".var/ram/xram /SIGMASTUDIOTYPE=\"Igain\"" + " MuxLock[{0}]" + ";", numCellRead));

            // The State name is built from pin 0's name, so at least one pin must exist.
            sb.AppendLine(".param /SIGMASTUDIOTYPE=\"AlgNoSlewModeSigGain\"" + " State = " + Uid + _pinDefinitions[0].Name + "State;");

            // Two and three pins are special-cased. Counts of 0, 1 and 4 or more fall to the
            // grouped loop, where 0 writes no init lines and 1 writes a single pin init.
            if (pinDef.Count == 2)
            {
                sb.AppendLine(".init MuxNoLock 1;");
                sb.AppendLine(".init MuxLock 0;");
                sb.AppendLine(".init SigmaStudioTempBuffer0 0;");
                sb.AppendLine(".init MuxLock 1;");
                sb.AppendLine(".init " + pinDef[0] + " 0;");
                sb.AppendLine(".init " + pinDef[1] + " 0;");
            }
            else if (pinDef.Count == 3)
            {
                sb.AppendLine(".init MuxNoLock 1;");
                sb.AppendLine(".init MuxLock 0;");
                sb.AppendLine(".init SigmaStudioTempBuffer1 0;");
                sb.AppendLine(".init MuxLock 1;");
                sb.AppendLine(".init " + pinDef[0] + " 0;");
                sb.AppendLine(".init " + pinDef[1] + " 0;");
                sb.AppendLine(".init " + pinDef[2] + " 0;");
            }
            else
            {
                int i = 0;

                // Each pass handles four pins, starting at i. After the loop, i lies between count
                // - 3 and count, so the switch below picks up the 0 to 3 remaining pins. For
                // example, with 9 pins, passes run for i = 0 and i = 4, and the switch then zeroes
                // pin 8.
                for (i = 0; i < pinDef.Count - 3; i += 4)
                {
                    // The value written to MuxLock is the group's starting pin index, such as 0,
                    // then 4.
                    sb.AppendLine(".init MuxLock " + i.ToString() + ";");
                    sb.AppendLine(".init SigmaStudioTempBuffer" + i.ToString() + " 0;");
                    sb.AppendLine(".init SigmaStudioTempBuffer1 0;");
                    sb.AppendLine(".init SigmaStudioTempBuffer2 0;");
                    sb.AppendLine(".init " + pinDef[i] + " 0;");
                    sb.AppendLine(".init " + pinDef[i + 1] + " 0;");
                    // This branch runs on the last full group when the count is not a multiple of
                    // 4. TempBuffer(i + 4) stays below numCellWrite, because i + 4 is a multiple
                    // of 4 that is smaller than the count. For example, 6 pins take this branch at
                    // i = 0 and use TempBuffer4 of 6.
                    if (pinDef.Count % 4 != 0 && i + 4 >= pinDef.Count - 3)
                    {
                        int cnt = pinDef.Count % 4;
                        if (1 == cnt)
                        {
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init " + pinDef[i + 2] + " 0;");
                            sb.AppendLine(".init MuxLock " + (i + 4).ToString() + ";");
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init SigmaStudioTempBuffer0 0;");
                        }
                        else if (2 == cnt)
                        {
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init " + pinDef[i + 2] + " 0;");
                            sb.AppendLine(".init MuxLock " + (i + 4).ToString() + ";");
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init SigmaStudioTempBuffer1 0;");
                        }
                        else if (3 == cnt)
                        {
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init " + pinDef[i + 2] + " 0;");
                            sb.AppendLine(".init MuxLock " + (i + 4).ToString() + ";");
                            sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                            sb.AppendLine(".init SigmaStudioTempBuffer1 0;");
                            sb.AppendLine(".init MuxLock 1;");
                        }

                        sb.AppendLine(".init " + pinDef[i + 3] + " 0;");
                    }
                    else if (i + 4 < pinDef.Count - 3)
                    {
                        sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                        sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 2] + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 3] + " 0;");
                    }
                    else
                    {
                        sb.AppendLine(".init " + pinDef[i + 2] + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 3] + " 0;");
                    }
                }

                // The remainder here is 0 to 3. For example, 6 pins leave 2, so pins 4 and 5 are
                // zeroed; with a multiple of 4, no case matches.
                switch (pinDef.Count - i)
                {
                    case 1:
                        sb.AppendLine(".init " + pinDef[i] + " 0;");
                        break;
                    case 2:
                        sb.AppendLine(".init " + pinDef[i] + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 1] + " 0;");
                        break;
                    case 3:
                        sb.AppendLine(".init " + pinDef[i] + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 1] + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 2] + " 0;");
                        break;
                }
            }

            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Writes the same declarations and pin zeroing as getCodeMono, with these differences: it
        /// writes no security-mode line, and the two- and three-pin cases skip the MuxLock 0 init.
        /// Its grouped loop also puts fewer extra temp-buffer inits in each group.
        /// </summary>
        private string getCodeStep()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("// Uid: " + Uid);

            List<string> pinDef = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    sb.AppendLine(".define " + Uid + _pinDefinitions[i].Name + "[1];");
                }
                else
                {
                    string str = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine(".define " + str + "[1];");

                    pinDef.Add(str);
                }
            }

            sb.AppendLine(string.Format(".startModule {0}", Uid));
            sb.AppendLine("");

            for (int i = 0; i < pinDef.Count; i++)
            {
                sb.AppendLine(".var/ram/yram SigmaStudioZeroBuffer" + i.ToString() + "[1];");
            }
            sb.AppendLine();

            // The read and write sizes use the same rounding as getCodeMono; they are computed
            // after the zero buffers because they are first needed for the temp-buffer
            // declarations.
            int numCellRead = Math.Min(pinDef.Count, 4);
            if (3 == numCellRead)
                numCellRead = 4;
            int numCellWrite = pinDef.Count;
            if (3 == numCellWrite % 4)
                numCellWrite++;
            for (int i = 0; i < numCellWrite; i++)
            {
                sb.AppendLine(".var/ram/yram SigmaStudioTempBuffer" + i.ToString() + "[1];");
            }
            sb.AppendLine(".var/ram/xram /SIGMASTUDIOTYPE=\"Igain\"" + " MuxNoLock[1]" + ";");
            sb.AppendLine(string.Format(".var/ram/xram /SIGMASTUDIOTYPE=\"Igain\"" + " MuxLock[{0}]" + ";", numCellRead));
            sb.AppendLine();

            sb.AppendLine(".param /SIGMASTUDIOTYPE=\"AlgNoSlewModeSigGain\"" + " State = " + Uid + _pinDefinitions[0].Name + "State;");

            if (pinDef.Count == 2)
            {
                sb.AppendLine(".init MuxNoLock 1;");
                sb.AppendLine(".init SigmaStudioTempBuffer0 0;");
                sb.AppendLine(".init MuxLock 1;");
                sb.AppendLine(".init " + pinDef[0] + " 0;");
                sb.AppendLine(".init " + pinDef[1] + " 0;");
            }
            else if (pinDef.Count == 3)
            {
                sb.AppendLine(".init MuxNoLock 1;");
                sb.AppendLine(".init SigmaStudioTempBuffer1 0;");
                sb.AppendLine(".init MuxLock 1;");
                sb.AppendLine(".init " + pinDef[0] + " 0;");
                sb.AppendLine(".init " + pinDef[1] + " 0;");
                sb.AppendLine(".init " + pinDef[2] + " 0;");
            }
            else
            {
                int i = 0;

                // Each pass zeroes pins i to i + 3 directly, so this loop and the switch below
                // cover every pin just as in getCodeMono.
                for (i = 0; i < pinDef.Count - 3; i += 4)
                {
                    sb.AppendLine(".init SigmaStudioTempBuffer" + i.ToString() + " 0;");
                    sb.AppendLine(".init SigmaStudioTempBuffer1 0;");
                    sb.AppendLine(".init SigmaStudioTempBuffer2 0;");
                    sb.AppendLine(".init " + pinDef[i] + " 0;");
                    sb.AppendLine(".init " + pinDef[i + 1] + " 0;");
                    sb.AppendLine(".init " + pinDef[i + 2] + " 0;");

                    // On the last full group of a count that is not a multiple of 4, this adds
                    // TempBuffer(i + 4). It also adds TempBuffer0 when the remainder is 1,
                    // otherwise TempBuffer1, and MuxLock 1 when the remainder is 3. For example, 7
                    // pins at i = 0 add TempBuffer4, TempBuffer1 and MuxLock 1.
                    if (pinDef.Count % 4 != 0 && i + 4 >= pinDef.Count - 3)
                    {
                        sb.AppendLine(".init SigmaStudioTempBuffer" + (i + 4).ToString() + " 0;");

                        if (1 == pinDef.Count % 4)
                        {
                            sb.AppendLine(".init SigmaStudioTempBuffer0 0;");
                        }
                        else
                        {
                            sb.AppendLine(".init SigmaStudioTempBuffer1 0;");
                        }

                        if (3 == pinDef.Count % 4)
                        {
                            sb.AppendLine(".init MuxLock 1;");
                        }
                    }

                    sb.AppendLine(".init " + pinDef[i + 3] + " 0;");
                }

                // This handles the same 0 to 3 leftover pins as in getCodeMono; for example, 5
                // pins leave pin 4.
                switch (pinDef.Count - i)
                {
                    case 1:
                        sb.AppendLine(".init " + pinDef[i] + " 0;");
                        break;
                    case 2:
                        sb.AppendLine(".init " + pinDef[i] + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 1] + " 0;");
                        break;
                    case 3:
                        sb.AppendLine(".init " + pinDef[i] + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 1] + " 0;");
                        sb.AppendLine(".init " + pinDef[i + 2] + " 0;");
                        break;
                }
            }

            sb.AppendLine();
            return sb.ToString();
        }

        #endregion Private Methods
    }
}
