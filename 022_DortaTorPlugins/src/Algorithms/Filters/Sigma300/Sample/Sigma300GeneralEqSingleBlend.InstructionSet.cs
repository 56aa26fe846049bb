/*
 * Builds the generated Sigma300 listing for this blend block as one string, from its pin
 * definitions, Uid, RepCount and text templates in Resources. Pins are first split into target and
 * parameter pins, and each pin gets declaration lines; the names collected there drive every later
 * section. A long fixed setup sequence follows, then one memory-address load per target.
 * Multiply-accumulate passes then consume targets, their address names and parameter names four at
 * a time, and a two-entry tail finishes. The method assigns no field; all state lives in local
 * lists.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Instruction Set

        /// <summary>
        /// Entries are appended to decsList in emission order, so moving any Add reorders the
        /// generated program. The list is handed to BaseAlgorithm.ArrayListToString only at the
        /// end.
        /// </summary>
        private string InstructionSet()
        {
            ArrayList decsList = new ArrayList();
            decsList.Add(string.Format(Resources.OperationStartComment + this.Uid, new object[] { }));

            // Check for each pin, if it is a target or not.
            List<string> targetVars = new List<string>();
            List<string> paramVars = new List<string>();
            // numInputs holds RepCount and scales the stride passed to each RegXLoad line below.
            int numInputs = this.RepCount;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string var = Uid + _pinDefinitions[i].Name;
                    decsList.Add(Resources.FloatType);
                    // targetVars.Count is read before the name is added, so targets are numbered
                    // from zero in pin order and parameter pins are skipped. For pins param,
                    // target, param, target, the two targets get 0 and 1, and one pin's declare,
                    // address and name lines share that index.
                    decsList.Add(string.Format(Resources.TargetVarDeclare, Uid, targetVars.Count));
                    decsList.Add(string.Format(Resources.TargetVarDeclareAddress, Uid, targetVars.Count));
                    decsList.Add(Resources.DecStart + var + Resources.DecEnd);
                    targetVars.Add(string.Format(Resources.TargetVarName, Uid, targetVars.Count));
                }
                else
                {
                    string var = Uid + _pinDefinitions[i].Name;
                    // Parameter names are Uid plus pin name and are kept in pin order. The store
                    // lines later index paramVars at the same positions as opsVars.
                    paramVars.Add(var);
                    decsList.Add(Resources.ParamDec + var + Resources.ADAU144xParamEnd);
                }
            }

            decsList.Add(string.Format(Resources.FilterAdderLastOut, Uid));

            decsList.Add(Resources.AccumClear);
            // An empty argument array keeps these resource strings as written, except that doubled
            // braces collapse to single ones. A single-brace placeholder in any of them would
            // throw FormatException.
            decsList.Add(string.Format(Resources.OutletXField, new object[] { }));
            decsList.Add(string.Format(Resources.OffsetField, new object[] { }));
            decsList.Add(string.Format(Resources.ModegField, new object[] { }));
            decsList.Add(string.Format(Resources.ModecField, new object[] { }));
            decsList.Add(string.Format(Resources.ModelField, new object[] { }));
            decsList.Add(Resources.NewLine);
            decsList.Add(Resources.AdjustTranFlags);
            decsList.Add(string.Format(Resources.SetAdd, new object[] { }));
            decsList.Add(string.Format(Resources.SetSat, new object[] { }));
            decsList.Add(string.Format(Resources.SetSignXMACxField, new object[] { }));
            decsList.Add(string.Format(Resources.SetRoundYMACx0Field, new object[] { }));
            decsList.Add(string.Format(Resources.SetZeroMACx1Field, new object[] { }));
            decsList.Add(Resources.NewLine);
            decsList.Add(Resources.AccumClear);
            decsList.Add(Resources.ParamLoadD);
            decsList.Add(Resources.ParamLoadE);
            decsList.Add(Resources.ParamExtLoadf);
            decsList.Add(Resources.ParamLoadID);
            decsList.Add(Resources.ParamExtLoadIE);
            decsList.Add(Resources.NewLine);
            decsList.Add(Resources.AdjustLoadSigmaStage);
            decsList.Add(Resources.AdjustTranFlags);

            // The break ends the loop after one pass, so only the index 0 command is emitted, and
            // none when RepCount is zero or negative. The next loop behaves the same way.
            for (int i = 0; i < RepCount; i++)
            {
                decsList.Add(string.Format(Resources.XWXXCommand, i));
                break;
            }
            decsList.Add(Resources.NewLine);
            decsList.Add(Resources.AccumClear);

            for (int i = 0; i < RepCount; i++)
            {
                decsList.Add(string.Format(Resources.YWYYCommand, i));
                break;
            }

            decsList.Add(Resources.NewLine);

            decsList.Add(Resources.SetEmbed);
            decsList.Add(Resources.SetmstNoshiftAdd);
            decsList.Add(Resources.Setmrx);
            decsList.Add(Resources.ParamLoadF);
            decsList.Add(Resources.SetMacMode);
            decsList.Add(Resources.SetAccumMode);
            decsList.Add(Resources.SetRoundMode);
            decsList.Add(Resources.SetSatMode);
            decsList.Add(Resources.SetShiftMode);
            decsList.Add(Resources.SetMemPointers);
            decsList.Add(Resources.SetMemStride);
            decsList.Add(Resources.SetLoopStart);
            decsList.Add(Resources.LoadCoefficientBase);
            decsList.Add(Resources.LoadStateBase);
            decsList.Add(Resources.LoadOutputBase);
            decsList.Add(string.Format(Resources.LoopCount, this.RepCount));
            decsList.Add(Resources.LoopBegin);
            decsList.Add(Resources.LoadFirstSample);
            decsList.Add(Resources.ClearAccumX);
            decsList.Add(Resources.ClearAccumY);
            decsList.Add(Resources.ClearRegX);
            decsList.Add(Resources.ClearRegY);
            decsList.Add(Resources.ClearRegXY);
            decsList.Add(Resources.ClearRegYX);
            decsList.Add(Resources.ProgramStart);
            decsList.Add(Resources.OpsStartComment);

            // Note that we don't verify that the graph is less than 255 lines or
            // the dec group is less than 16384 lines.
            List<string> opsVars = new List<string>();
            for (int i = 0; i < targetVars.Count; i++)
            {
                // Address names come from XRegMemAddr formatted with the target index, and opsVars
                // keeps targetVars' order, so opsVars[i] and targetVars[i] name the same target.
                string var = string.Format(Resources.XRegMemAddr, i);
                opsVars.Add(var);
                if (i % 2 == 0) // Different cases if even or odd because of how the x1 and x2 are stored
                {
                    decsList.Add(Resources.RegMemAddr);
                    // The second argument is RepCount times four, for example 12 when RepCount is
                    // 3. Both branches pass this stride and differ only in the address line before
                    // it.
                    decsList.Add(string.Format(Resources.RegXLoad, var, numInputs * 4));
                    decsList.Add(string.Format(Resources.RegMemAddr0, i));
                }
                else
                {
                    decsList.Add(Resources.RegMemAddr2);
                    decsList.Add(string.Format(Resources.RegXLoad, var, numInputs * 4));
                    decsList.Add(string.Format(Resources.RegMemAddr0, i));
                }
            }

            // These lines preload the first two targets, so at least two target pins are required.
            // With fewer, targetVars[1] throws ArgumentOutOfRangeException.
            decsList.Add(Resources.YRegLoad + targetVars[0] + Resources.ADAU144xParamEnd);
            decsList.Add(Resources.XRegLoad + targetVars[1] + Resources.ADAU144xParamEnd);
            decsList.Add(Resources.IncrementXRegLoad);
            decsList.Add(Resources.MulXRegLoadRegImmed);

            // Each pass handles four consecutive entries, i to i+3, of opsVars, targetVars and
            // paramVars. The bound Count - 3 lets a pass start when at least four entries remain.
            // With 8 targets, passes run at i = 0 and i = 4. With 6 targets, a pass runs only at i
            // = 0 and the tail below handles entries 4 and 5.
            for (int i = 0; i < opsVars.Count - 3; i += 4)
            {
                decsList.Add(Resources.XYRegLoad + opsVars[i] + Resources.ADAU144xParamEnd);
                decsList.Add(Resources.YXRegLoad + opsVars[i + 1] + Resources.ADAU144xParamEnd);
                decsList.Add(Resources.MacXRegReg + opsVars[i + 2] + Resources.ADAU144xParamEnd);
                decsList.Add(Resources.MacYRegReg + opsVars[i + 3] + Resources.ADAU144xParamEnd);
                decsList.Add(Resources.YRegLoad + targetVars[i + 2] + Resources.ADAU144xParamEnd);
                decsList.Add(Resources.XRegLoad + targetVars[i + 3] + Resources.ADAU144xParamEnd);
                decsList.Add(Resources.MulXRegLoadRegImmedEnd);
                decsList.Add(Resources.Nop);
                decsList.Add(Resources.IncrementYRegLoad);
                decsList.Add(Resources.MulAccumX);
                decsList.Add(Resources.MulAccumY);
                // paramVars is indexed by target position, so it needs an entry at every index
                // used here, or the indexer throws.
                decsList.Add(Resources.StoreRegOut + paramVars[i] + Resources.StoreRegOutEnd0);
                decsList.Add(Resources.StoreRegOut + paramVars[i + 1] + Resources.StoreRegOutEnd1);
                // This preloads the next two targets ahead of the following pass or the tail. With
                // 6 targets, 5 < 6 holds at i = 0, so targets 4 and 5 are ready for the tail. With
                // 8 targets the check holds at i = 0 but fails at i = 4, since 9 < 8 is false.
                if (i + 5 < opsVars.Count)
                {
                    decsList.Add(Resources.YRegLoad + targetVars[i + 4] + Resources.ADAU144xParamEnd);
                    decsList.Add(Resources.XRegLoad + targetVars[i + 5] + Resources.ADAU144xParamEnd);
                }
                decsList.Add(Resources.MacAccumX);
                decsList.Add(Resources.MacAccumY);
                decsList.Add(Resources.MacAccumXY);
                decsList.Add(Resources.MacAccumYX);
                decsList.Add(Resources.StoreRegOut + paramVars[i + 2] + Resources.StoreRegOutEnd2);
                decsList.Add(Resources.StoreRegOut + paramVars[i + 3] + Resources.StoreRegOutEnd3);
            }

            //Complete last iteration
            if (opsVars.Count % 4 != 0)
            {
                decsList.Add(Resources.XYRegLoad + opsVars[opsVars.Count - 2] + Resources.ADAU144xParamEnd);
                decsList.Add(Resources.YXRegLoad + opsVars[opsVars.Count - 1] + Resources.ADAU144xParamEnd);
                decsList.Add(Resources.MulXRegLoadRegImmedEnd);
                decsList.Add(Resources.Nop);
                decsList.Add(Resources.MtmoAccumMacRndMul);
                decsList.Add(Resources.MtmoAccumMacRndMulEnd);
                decsList.Add(Resources.FlushPipeline);
                decsList.Add(Resources.StoreRegOut + paramVars[opsVars.Count - 2] + Resources.StoreRegOutEnd0);
                decsList.Add(Resources.StoreRegOut + paramVars[opsVars.Count - 1] + Resources.StoreRegOutEnd1);
            }

            decsList.Add(Resources.NewLine);

            // The closing NewLine entry is the last element, so the returned text ends with it.
            return BaseAlgorithm.ArrayListToString(decsList);
        }
        #endregion
    }
}
