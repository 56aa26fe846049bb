/*
 * Builds the text of a generated script in two variants, each collected line by line in an
 * ArrayList and joined by BaseAlgorithm.ArrayListToString. Both methods emit the same preamble: a
 * header, declarations derived from the pin definitions and RepCount, and an Init function that
 * loads library files and runs an InitMute buffer. Each then adds one exported blend function
 * whose per-pair guards unmute and start a sub-block once per pair. BuildSingleBlendScript sizes
 * its pairing loop from RepCount2 and appends a three-index tail. BuildPairedSingleBlendScript
 * sizes it from the number of target pins and has no tail. Neither method writes to any field;
 * both only read the pin list, Name, Uid and the repetition counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{ 
    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the single-blend script as one string, in the order declarations, Init, then
        /// SingleBlend.
        /// </summary>
        string BuildSingleBlendScript()
        {
            // Each Add appends one line of generated script, and the order of the list is the
            // order of lines in the result.
            ArrayList script = new ArrayList();
            // The header line carries Name and Uid into the generated text, ahead of every
            // declaration.
            script.Add("# '" + Name + "' algorithm, Uid: " + Uid);

            // Only the Count of each list is read later, as a running index for the next pin of
            // that kind.
            List<string>
            targetVarNames = new List<string>(),
            sourceVarNames = new List<string>();

            int index, cnt, pair;  string newVarName;
            for (index = 0; index < _pinDefinitions.Count; index++)
            {
                // Targets and sources are numbered separately, so with pins [source, target] both
                // get index 0 and "var DB_p{Uid}_0;" is emitted twice; the global name joins Uid
                // and pin Name with no separator, e.g. Uid 5 and pin In give "var global 5In;".
                if (_pinDefinitions[index].IsTarget) {
                    newVarName = Uid + _pinDefinitions[index].Name;
                    script.Add("");
                    script.Add(String.Format("var DB_p{0}_{1};", Uid, targetVarNames.Count));            
                    script.Add(String.Format("var DB_p{0}_{1}_flag;", Uid, targetVarNames.Count));
                    script.Add("var global " + newVarName + ";");
                    targetVarNames.Add(newVarName);
                } else {
                    newVarName = Uid + _pinDefinitions[index].Name;
                    script.Add("");
                    script.Add(String.Format("var DB_p{0}_{1};", Uid, sourceVarNames.Count));
                    script.Add(String.Format("var DB_p{0}_{1}_flag;", Uid, sourceVarNames.Count));
                    script.Add("var global " + newVarName + ";");
                    sourceVarNames.Add(newVarName);
                }
            }

            script.Add(String.Format("var IsInitialized{0}; ", Uid));

            script.Add("");
            // Emits one group of five mute and crossfade declarations per repetition, suffixed 0
            // to RepCount-1, with mute_array_n starting as [0]; RepCount of 0 or less emits none.
            for (cnt = 0; cnt < RepCount; cnt++) {
                script.Add(String.Format("var mute_mode_{0};", cnt));
                script.Add(String.Format("var unmute_mode_{0};", cnt));
                script.Add(String.Format("var crossfade_array_{0};", cnt));
                script.Add(String.Format("var unmute_array_{0};", cnt));
                script.Add(String.Format("var mute_array_{0} = [ 0 ];", cnt));
            }
            script.Add("");
            script.Add("");
            // Same per-repetition pattern, with I_n starting as [1.0] and ReplicateFlag_n as [0].
            for (cnt = 0; cnt < RepCount; cnt++) {
                script.Add(String.Format("var I_{0} = [ 1.0 ];", cnt));
                script.Add(String.Format("var ReplicateFlag_{0} = [ 0 ];", cnt));
                script.Add(String.Format("var muteSource_{0};", cnt));
                script.Add(String.Format("var offsetMuteSource_0_{0};", cnt));
                script.Add(String.Format("var IsInitialized_{0};", cnt));
            }
            script.Add("");
            script.Add("");
            // The format argument is the constant 1, not cnt, so every iteration emits the same
            // five lines; RepCount 3 yields three identical copies of "var
            // sub_block_handle_initMute1;" and its four siblings.
            for (cnt = 0; cnt < RepCount; cnt++) {
                script.Add(String.Format("var sub_block_handle_initMute{0};", 1));
                script.Add(String.Format("var sub_block_handle_unMute{0};", 1));
                script.Add(String.Format("var sub_block_handle_Mute{0};", 1));
                script.Add(String.Format("var sub_block_handle_reset{0};", 1));
                script.Add(String.Format("var sub_block_handle_start{0};", 1));
            }
            script.Add("");
            script.Add("");
            // The extra cnt < 1 bound caps this loop and the next two at one iteration, so only
            // the index-0 name is emitted, and none when RepCount is 0 or less.
            for (cnt = 0; cnt < RepCount && cnt < 1; cnt++) {
                script.Add(String.Format("var DB_out{0};", cnt));
            }
            script.Add("");
            script.Add("");
            for (cnt = 0; cnt < RepCount && cnt < 1; cnt++) {
                script.Add(String.Format("var DB_out{0}_flag;", cnt));
            }
            script.Add("");
            script.Add("");
            for (cnt = 0; cnt < RepCount && cnt < 1; cnt++) {
                script.Add(String.Format("var crossfade_array_dspon_{0};", cnt)); // for DSP ON OFF
            }
            script.Add("");

            // Init assigns the InitMute, Mute and ResetCrossfade handles to script-level
            // variables; SingleBlend later runs the reset handle assigned here.
            script.Add("export function Init()    ");
            script.Add("{");
            script.Add("var moduleInfo = getModule(algName);");
            script.Add("var lib = getLib(algName);");
            script.Add("var buffers = moduleInfo.buffers();");
            script.Add("var instance = moduleInfo.instances(0); ");
            script.Add("loadSeaFile(lib['seaFileName']);");
            script.Add("loadParamFile(lib['paramFileName']);");
            script.Add("sub_block_handle_initMute= getHandle(buffers[\"InitMute.set1\"]);");
            script.Add("sub_block_handle_Mute= getHandle(buffers[\"Mute.set1\"]);");
            script.Add("sub_block_handle_reset= getHandle(buffers[\"ResetCrossfade.set1\"]);");
            // InitMute runs last, after both library files are loaded and all three handles are
            // resolved.
            script.Add("run(instance, sub_block_handle_initMute);");
            script.Add("}");
            script.Add("   ");
            script.Add("export function SingleBlend()    ");
            script.Add("{");
            script.Add("var moduleInfo = getModule(algName);");
            script.Add("var buffers = moduleInfo.buffers();");
            script.Add("var instance = moduleInfo.instances(0); ");
            // RepCount is written into the script as a literal when the text is built, so a later
            // change to RepCount only takes effect in a rebuilt script.
            script.Add(String.Format("var repCount = {0};", RepCount));
            script.Add("var offsetMuteSource_0 = moduleInfo.getCellAddress('Muteswitch_0.mute_writemute');");
            script.Add("var unmuteIndex_0 = cellAsNumber(instance, unmute_array_0[1]);");
            script.Add("var crossfade_0 = cellAsNumber(instance, crossfade_array_0[1]);");
            // If the unmute cell reads 1, the crossfade is reset and the mute cell is written to 0
            // before any pair is handled.
            script.Add("if (unmuteIndex_0 == 1)");
            script.Add("{ ");
            script.Add("run(instance, sub_block_handle_reset);");
            script.Add("writeCellAsFloat(instance, mute_array_0[1],  0 );");
            script.Add("}");
            script.Add("");
            // Opens the block that holds every per-pair guard and the tail.
            script.Add("{");

            // Each step emits a source and target at indices pair and pair+1, and the loop exits
            // at the first even pair not below RepCount2 - 3, which the tail then reuses. With
            // RepCount2 = 7 the limit is 4, pair takes 0 and 2 and ends at 4, so the tail uses 4,
            // 5 and 6. With RepCount2 of 3 or less the loop emits nothing and the tail uses 0, 1
            // and 2.
            for (pair = 0; pair < RepCount2 - 3; pair += 2) {
                script.Add(String.Format("var offsetSource_{1} = DB_p{0}_{1};", Uid, pair));
                script.Add(String.Format("var offsetTarget_{1} = DB_p{0}_{1};", Uid, pair + 1));
                // The guard tests the flag at index pair, and the body sets the same flag.
                script.Add(String.Format("if (IsInitialized{0}_{1}==false)", Uid, pair));
                script.Add("{");
                // Inside each guard the UnMute handle is fetched again and run before the flag is
                // set, and SBstart runs last, so unmute always precedes start for a pair.
                script.Add("sub_block_handle_unMute= getHandle(buffers[\"UnMute.set1\"]);");
                script.Add("run(instance, sub_block_handle_unMute);");
                script.Add(String.Format("   IsInitialized{0}_{1} =  true ; // *++ ADD ON ", Uid, pair));
                script.Add("sub_block_handle_start= getHandle(buffers[\"SBstart\"]);");
                script.Add("run(instance, sub_block_handle_start);");
                script.Add("}");
            }

            // The tail repeats a loop step but also declares offsetDB at pair + 2, naming three
            // consecutive indices.
            script.Add(String.Format("var offsetSource_{1} = DB_p{0}_{1};", Uid, pair));
            script.Add(String.Format("var offsetTarget_{1} = DB_p{0}_{1};", Uid, pair + 1));
            script.Add(String.Format("var offsetDB_{1} = DB_p{0}_{1};", Uid, pair + 2));
            script.Add(String.Format("if (IsInitialized{0}_{1}==false)", Uid, pair));
            script.Add("{");
            script.Add("sub_block_handle_unMute= getHandle(buffers[\"UnMute.set1\"]);");
            script.Add("run(instance, sub_block_handle_unMute);");
            script.Add(String.Format("   IsInitialized{0}_{1} =  true ; // *++ ADD ON ", Uid, pair));
            // This nested guard tests the flag at pair + 2 and gets no braces of its own; the next
            // line emitted is the writeCellAsFloat call, and SBstart follows it.
            script.Add(String.Format("if (IsInitialized{0}_{1}==false)", Uid, pair + 2));
            script.Add("writeCellAsFloat(instance, offsetDBFlag_0, true);");
            script.Add("sub_block_handle_start= getHandle(buffers[\"SBstart\"]);");
            script.Add("run(instance, sub_block_handle_start);");
            script.Add("}");
            // The closing braces end the tail's guarded block, the block opened before the
            // loop, and the function body.
            script.Add("}");
            script.Add("}");
            script.Add("");

            // Joins the collected lines into the returned script text.
            return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(script);
        }         


        /// <summary>
        /// Its declarations and Init text match BuildSingleBlendScript line for line, so a change
        /// to the shared script text has to be made in both methods to keep them in step.
        /// </summary>
        string BuildPairedSingleBlendScript()
        {
            ArrayList script = new ArrayList();
            script.Add("# '" + Name + "' algorithm, Uid: " + Uid);

            List<string>
            targetVarNames = new List<string>(),
            sourceVarNames = new List<string>();

            int index, cnt, pair;  string newVarName;
            // Numbering works as in the other builder: target and source indices each restart at
            // 0, and targetVarNames.Count after this loop bounds the pairing loop below.
            for (index = 0; index < _pinDefinitions.Count; index++)
            {
                if (_pinDefinitions[index].IsTarget) {
                    newVarName = Uid + _pinDefinitions[index].Name;
                    script.Add("");
                    script.Add(String.Format("var DB_p{0}_{1};", Uid, targetVarNames.Count));
                    script.Add(String.Format("var DB_p{0}_{1}_flag;", Uid, targetVarNames.Count));
                    script.Add("var global " + newVarName + ";");
                    targetVarNames.Add(newVarName);
                } else {
                    newVarName = Uid + _pinDefinitions[index].Name;
                    script.Add("");
                    script.Add(String.Format("var DB_p{0}_{1};", Uid, sourceVarNames.Count));
                    script.Add(String.Format("var DB_p{0}_{1}_flag;", Uid, sourceVarNames.Count));
                    script.Add("var global " + newVarName + ";");
                    sourceVarNames.Add(newVarName);
                }
            }

            script.Add(String.Format("var IsInitialized{0}; ", Uid));

            script.Add("");
            for (cnt = 0; cnt < RepCount; cnt++) {
                script.Add(String.Format("var mute_mode_{0};", cnt));
                script.Add(String.Format("var unmute_mode_{0};", cnt));
                script.Add(String.Format("var crossfade_array_{0};", cnt));
                script.Add(String.Format("var unmute_array_{0};", cnt));
                script.Add(String.Format("var mute_array_{0} = [ 0 ];", cnt));
            }
            script.Add("");
            script.Add("");
            for (cnt = 0; cnt < RepCount; cnt++) {
                script.Add(String.Format("var I_{0} = [ 1.0 ];", cnt));
                script.Add(String.Format("var ReplicateFlag_{0} = [ 0 ];", cnt));
                script.Add(String.Format("var muteSource_{0};", cnt));
                script.Add(String.Format("var offsetMuteSource_0_{0};", cnt));
                script.Add(String.Format("var IsInitialized_{0};", cnt));
            }
            script.Add("");
            script.Add("");
            for (cnt = 0; cnt < RepCount; cnt++) {
                script.Add(String.Format("var sub_block_handle_initMute{0};", 1));
                script.Add(String.Format("var sub_block_handle_unMute{0};", 1));
                script.Add(String.Format("var sub_block_handle_Mute{0};", 1));
                script.Add(String.Format("var sub_block_handle_reset{0};", 1));
                script.Add(String.Format("var sub_block_handle_start{0};", 1));
            }
            script.Add("");
            script.Add("");
            for (cnt = 0; cnt < RepCount && cnt < 1; cnt++) {
                script.Add(String.Format("var DB_out{0};", cnt));
            }
            script.Add("");
            script.Add("");
            for (cnt = 0; cnt < RepCount && cnt < 1; cnt++) {
                script.Add(String.Format("var DB_out{0}_flag;", cnt));
            }
            script.Add("");
            script.Add("");
            for (cnt = 0; cnt < RepCount && cnt < 1; cnt++) {
                script.Add(String.Format("var crossfade_array_dspon_{0};", cnt)); // for DSP ON OFF
            }
            script.Add("");

            script.Add("export function Init()    ");
            script.Add("{");
            script.Add("var moduleInfo = getModule(algName);");
            script.Add("var lib = getLib(algName);");
            script.Add("var buffers = moduleInfo.buffers();");
            script.Add("var instance = moduleInfo.instances(0); ");
            script.Add("loadSeaFile(lib['seaFileName']);");
            script.Add("loadParamFile(lib['paramFileName']);");
            script.Add("sub_block_handle_initMute= getHandle(buffers[\"InitMute.set1\"]);");
            script.Add("sub_block_handle_Mute= getHandle(buffers[\"Mute.set1\"]);");
            script.Add("sub_block_handle_reset= getHandle(buffers[\"ResetCrossfade.set1\"]);");
            script.Add("run(instance, sub_block_handle_initMute);");
            script.Add("}");
            script.Add("   ");
            script.Add("export function SingleBlendPairs()    ");
            script.Add("{");
            script.Add("var moduleInfo = getModule(algName);");
            script.Add("var buffers = moduleInfo.buffers();");
            script.Add("var instance = moduleInfo.instances(0); ");
            script.Add(String.Format("var repCount = {0};", RepCount));
            // The address goes into offsetMuteSource_0_0, the name the per-repetition declarations
            // emit for cnt = 0 when RepCount is at least 1; the single variant stores it in
            // offsetMuteSource_0 instead.
            script.Add("var offsetMuteSource_0_0 = moduleInfo.getCellAddress('Muteswitch_0.mute_writemute');");
            script.Add("var unmuteIndex_0 = cellAsNumber(instance, unmute_array_0[1] );");
            script.Add("var crossfade_0 = cellAsNumber(instance, crossfade_array_0[1] );");
            script.Add("if (unmuteIndex_0 == 1)");
            script.Add("{ ");
            script.Add("run(instance, sub_block_handle_reset);");
            script.Add("writeCellAsFloat(instance, mute_array_0[1],  0 );");
            script.Add("}");
            script.Add("");
            script.Add("{");

            // With 4 target pins, pair takes 0 and 2 and emits offsetSource_0/offsetTarget_1 and
            // offsetSource_2/offsetTarget_3; with no target pins nothing is emitted and the block
            // opened above stays empty.
            for (pair = 0; pair < targetVarNames.Count; pair += 2) {
                script.Add(String.Format("var offsetSource_{1} = DB_p{0}_{1};", Uid, pair));
                script.Add(String.Format("var offsetTarget_{1} = DB_p{0}_{1};", Uid, pair + 1));
                script.Add(String.Format("if (IsInitialized{0}_{1}==false)", Uid, pair));
                script.Add("{");
                script.Add("sub_block_handle_unMute= getHandle(buffers[\"UnMute.set1\"]);");
                script.Add("run(instance, sub_block_handle_unMute);");
                script.Add(String.Format("   IsInitialized{0}_{1} =  true ; // *++ ADD ON ", Uid, pair));
                script.Add("sub_block_handle_start= getHandle(buffers[\"SBstart\"]);");
                script.Add("run(instance, sub_block_handle_start);");
                script.Add("}");
            }
            // The closing braces end the block opened before the loop and the function body.
            script.Add("}");
            script.Add("}");
            script.Add("");

            // Joins the collected lines into the returned script text, as the single-blend builder
            // does.
            return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(script);
        }
    }
}
