/*
 * Builds a fixed text listing of delay-module lines for a given number of microphones and exposes
 * it through Code, together with a name, an identifier and two fixed instruction counts. Each
 * constructor clears one static list and refills it in a set order: per-microphone declarations,
 * per-microphone line references, a module header carrying the microphone count, per-microphone
 * move lines, then a fixed body that does not depend on the count. The two-argument constructor
 * also adds extra per-microphone entries and a parameter line built from sixteen selection flags.
 * Because the list is static and shared, every instance returns the listing written by whichever
 * constructor ran last.
 */
namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    using System;
    using System.Collections;

    /// <summary>
    /// Instances keep no state of their own; every property reads either static data or a constant.
    /// </summary>
    public class S300DSPCalc
    {
        /// <summary>
        /// Entries are strings kept in insertion order. Being static, this one list is shared by
        /// every instance, and Code hands out this same object rather than a copy.
        /// </summary>
        private static ArrayList ArrayListString = new ArrayList();
        private static Guid Uid;

        /// <summary>
        /// Runs once, before the type is first used, so the identifier is set a single time for the
        /// whole program run.
        /// </summary>
        static S300DSPCalc()
        {
            // Never reassigned afterwards, so UniqueID gives the same value for every instance,
            // whichever constructor built it.
            Uid = new Guid();
        }

        /// <summary>
        /// The three loops add 7, 1 and 7 entries for each microphone, so the list grows by 15
        /// entries per microphone on top of the fixed lines; for num = 2 they add 14, 2 and 14
        /// entries. With num zero or negative the loops add nothing, only the fixed lines remain,
        /// and NO_OF_MICS still shows num as passed.
        /// </summary>
        public S300DSPCalc(int num)
        {
            // Clearing first stops lines from an earlier construction piling up in the shared
            // list; without it each new instance would append a second copy of the whole listing.
            ArrayListString.Clear();
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            for (int i = 0; i < num; i++)
            {
                // The index is spliced into each name, so i = 0 gives "DELAY mic_0_filled_flag
                // DATA_TYPE=5.24 ", with the trailing space kept exactly as written.
                ArrayListString.Add("DELAY mic_" + i + "_filled_flag DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY mic_" + i + "_delay DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY mic_" + i + "_delay_1 DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY mic_" + i + "_delay_line SIZE=1024 DATA_TYPE=5.27 ALIGN=1024");
                ArrayListString.Add("DELAY mic_" + i + "_delay_pos DATA_TYPE=5.24 NOREGS");
                ArrayListString.Add("DELAY mic_" + i + "_delay_pos_mod DATA_TYPE=5.24 NOREGS");
                ArrayListString.Add("DELAY mic_" + i + "_delay_loop_end DATA_TYPE=5.24 NOREGS");
            }
            // END() lines close each section, and the same bypass and rec_index pair reopens the
            // next one.
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            // Second per-microphone block: one line-name entry per index, in the same index order
            // as the declarations above.
            for (int j = 0; j < num; j++)
            {
                ArrayListString.Add("DELAY mic_" + j + "_delay_line");
            }
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY MOD()");
            ArrayListString.Add("DELAY getParam(\"MIC_DELAY\")");
            // This is the only fixed line that carries num; for num = 4 it reads "DELAY
            // NO_OF_MICS=4".
            ArrayListString.Add("DELAY NO_OF_MICS=" + num);
            ArrayListString.Add("DELAY LOAD mic_");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            ArrayListString.Add("DELAY LOAD delay_line");
            ArrayListString.Add("DELAY AND bypass bypass_");
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            // Third per-microphone block: seven lines per index m, each with the index placed
            // between a prefix and a suffix, in the same order as the declaration block.
            for (int m = 0; m < num; m++)
            {
                ArrayListString.Add("DELAY MOV filled_" + m + "_filled_flag");
                ArrayListString.Add("DELAY MOV delay_" + m + "_delay DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY MOV delay_sample_" + m + "_delay DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY MOV bypass_" + m + "_delay_line SIZE=1024 DATA_TYPE=5.27 ALIGN=1024");
                ArrayListString.Add("DELAY MOV temp_" + m + "_delay_pos DATA_TYPE=5.24 NOREGS");
                ArrayListString.Add("DELAY BSFL temp2_" + m + "_delay_pos DATA_TYPE=5.24 NOREGS");
                ArrayListString.Add("DELAY LOAD loop_" + m + "_delay_pos DATA_TYPE=5.24 NOREGS");
            }
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            // From here to the end the lines are emitted verbatim, with no microphone index, so
            // this body is identical for every value of num.
            ArrayListString.Add("DELAY LOAD 0");
            ArrayListString.Add("DELAY LOAD _filled_flag");
            ArrayListString.Add("DELAY LOAD _delay");
            ArrayListString.Add("DELAY LOAD _delay_1");
            ArrayListString.Add("DELAY SUB rec_index delay_");
            ArrayListString.Add("DELAY IFGE ifgt_");
            ArrayListString.Add("DELAY MODR");
            ArrayListString.Add("DELAY ADDI rec_index 512");
            ArrayListString.Add("DELAY ORI mod_received delayr");
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY LOAD mic_");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            ArrayListString.Add("DELAY IFEQ goto_module_");
            ArrayListString.Add("DELAY CLRR");
            ArrayListString.Add("DELAY SUB delay_sample_ delay_");
            ArrayListString.Add("DELAY BSFH temp_");
            ArrayListString.Add("DELAY ANDI temp_ 8191");
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY LOAD _delay_pos_mod");
            ArrayListString.Add("DELAY SUB rec_index temp_");
            ArrayListString.Add("DELAY IFEQ ifeq_");
            ArrayListString.Add("DELAY LOAD _delay_line");
            ArrayListString.Add("DELAY ADDI temp_ 512");
            ArrayListString.Add("DELAY LOAD _delay_pos");
            ArrayListString.Add("DELAY MOVA temp_");
            ArrayListString.Add("DELAY MOVS rec_index");
            ArrayListString.Add("DELAY DECR delay_");
            ArrayListString.Add("DELAY ADDI temp2_ 1");
            ArrayListString.Add("DELAY MOVM rec_index");
            ArrayListString.Add("DELAY SUBI temp_ 2");
            ArrayListString.Add("DELAY ADD temp_ temp2_");
            ArrayListString.Add("DELAY MULI temp_ 3");
            ArrayListString.Add("DELAY ADDR delay_ temp_");
            ArrayListString.Add("DELAY GETD 0");
            ArrayListString.Add("DELAY ANDI delay_ 3");
            ArrayListString.Add("DELAY CMPEQ delay_ 0");
            ArrayListString.Add("DELAY IFEQ goto_mix_");
            ArrayListString.Add("DELAY CMPEQ delay_ 1");
            ArrayListString.Add("DELAY IFEQ goto_fwd_1");
            ArrayListString.Add("DELAY CMPEQ delay_ 2");
            ArrayListString.Add("DELAY IFEQ goto_avg_");
            ArrayListString.Add("DELAY GETD 1");
            ArrayListString.Add("DELAY JMPR");
            // LAB lines are ordinary entries in the list; since order is kept, moving one relative
            // to the IFEQ and JMPR lines above changes the listing Code returns.
            ArrayListString.Add("DELAY LAB avg_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY MULI ACC 0.5");
            ArrayListString.Add("DELAY LAB fwd_1");
            ArrayListString.Add("DELAY LAB mix_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY MULI ACC 0");
            ArrayListString.Add("DELAY LAB end_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY MOV temp_ ARRAYEND");
            ArrayListString.Add("DELAY SUB temp_ temp_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY LAB loop_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY LAB loopend_");
            ArrayListString.Add("DELAY MOV delay_ 1024");
            ArrayListString.Add("DELAY SUB delay_ temp_");
            ArrayListString.Add("DELAY MULR delay_");
            ArrayListString.Add("DELAY MULR delay_");
            ArrayListString.Add("DELAY ADD delay_ delay_sample_");
            ArrayListString.Add("DELAY ADD delay_ temp_");
            ArrayListString.Add("DELAY MULR delay_");
            // The final END() closes the last section; nothing is added after it.
            ArrayListString.Add("DELAY END()");
        }

        /// <summary>
        /// Follows the same order as the one-argument constructor, with additions. The second loop
        /// writes two entries per microphone, a fourth loop writes one LOAD line per microphone (17
        /// per-microphone entries in all), the first fixed section gains IFXE and CMPEQ lines, and
        /// a CrossoverFilters parameter line plus extra move and output lines are inserted.
        /// IfFilterSelected must be non-null with at least 16 elements, or building the parameter
        /// list throws.
        /// </summary>
        public S300DSPCalc(int num, bool[] IfFilterSelected)
        {
            // Replaces whatever any earlier constructor call left in the shared list.
            ArrayListString.Clear();
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            for (int i = 0; i < num; i++)
            {
                ArrayListString.Add("DELAY mic_" + i + "_filled_flag DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY mic_" + i + "_delay DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY mic_" + i + "_delay_1 DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY mic_" + i + "_delay_line SIZE=1024 DATA_TYPE=5.27 ALIGN=1024");
                ArrayListString.Add("DELAY mic_" + i + "_delay_pos DATA_TYPE=5.24 NOREGS");
                ArrayListString.Add("DELAY mic_" + i + "_delay_pos_mod DATA_TYPE=5.24 NOREGS");
                ArrayListString.Add("DELAY mic_" + i + "_delay_loop_end DATA_TYPE=5.24 NOREGS");
            }
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            // For j = 1 this writes "DELAY mic_1_delay_line" and then "DELAY
            // bypass_mic_1_delay_line", keeping each pair together.
            for (int j = 0; j < num; j++)
            {
                ArrayListString.Add("DELAY mic_" + j + "_delay_line");
                ArrayListString.Add("DELAY bypass_mic_" + j + "_delay_line");
            }
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY MOD()");
            ArrayListString.Add("DELAY getParam(\"MIC_DELAY\")");
            ArrayListString.Add("DELAY NO_OF_MICS=" + num);
            ArrayListString.Add("DELAY LOAD mic_");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            ArrayListString.Add("DELAY LOAD delay_line");
            ArrayListString.Add("DELAY AND bypass bypass_");
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            for (int m = 0; m < num; m++)
            {
                ArrayListString.Add("DELAY MOV filled_" + m + "_filled_flag");
                ArrayListString.Add("DELAY MOV delay_" + m + "_delay DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY MOV delay_sample_" + m + "_delay DATA_TYPE=5.24 ");
                ArrayListString.Add("DELAY MOV bypass_" + m + "_delay_line SIZE=1024 DATA_TYPE=5.27 ALIGN=1024");
                ArrayListString.Add("DELAY MOV temp_" + m + "_delay_pos DATA_TYPE=5.24 NOREGS");
                ArrayListString.Add("DELAY BSFL temp2_" + m + "_delay_pos DATA_TYPE=5.24 NOREGS");
                ArrayListString.Add("DELAY LOAD loop_" + m + "_delay_pos DATA_TYPE=5.24 NOREGS");
            }
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            // Extra block found only in this constructor: one LOAD line per microphone, placed
            // between the move block and the fixed body.
            for (int n = 0; n < num; n++)
            {
                ArrayListString.Add("DELAY LOAD mic_" + n + "_delay_line");
            }
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY bypass DATA_TYPE=7.23");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            ArrayListString.Add("DELAY LOAD 0");
            ArrayListString.Add("DELAY LOAD _filled_flag");
            ArrayListString.Add("DELAY LOAD _delay");
            ArrayListString.Add("DELAY LOAD _delay_1");
            ArrayListString.Add("DELAY SUB rec_index delay_");
            ArrayListString.Add("DELAY IFGE ifgt_");
            ArrayListString.Add("DELAY MODR");
            ArrayListString.Add("DELAY ADDI rec_index 512");
            ArrayListString.Add("DELAY ORI mod_received delayr");
            // These two lines exist only in this constructor's version of the section.
            ArrayListString.Add("DELAY IFXE high_ge_low_");
            ArrayListString.Add("DELAY CMPEQ 0");
            ArrayListString.Add("DELAY END()");
            ArrayListString.Add("DELAY LOAD mic_");
            ArrayListString.Add("DELAY rec_index=0 DATA_TYPE=5.24");
            ArrayListString.Add("DELAY IFEQ goto_module_");
            ArrayListString.Add("DELAY CLRR");
            ArrayListString.Add("DELAY SUB delay_sample_ delay_");
            ArrayListString.Add("DELAY BSFH temp_");
            ArrayListString.Add("DELAY ANDI temp_ 8191");
            ArrayListString.Add("DELAY END()");
            // Collects the comma-separated selection list that is spliced into the
            // CrossoverFilters line.
            string str2 = "";
            // Holds 17 suffixes, but the loop below looks up only the first 16; the 17th is
            // written as a literal after the loop.
            string[] strArray = new string[] { 
                "_EP1_sel", "_EP2_sel", "_EP3_sel", "_EP4_sel", "_EP5_sel", "_EP6_sel", "_EP7_sel", "_EP8_sel", "_EP9_sel", "_EP10_sel", "_EP11_sel", "_EP12_sel", "_EP13_sel", "_EP14_sel", "_EP15_sel", "_EP16_sel", 
                "_EP17_sel"
             };
            // Covers indices 0 through 15 and so reads IfFilterSelected[0..15]. Any elements past
            // index 15 are ignored, and a shorter array throws IndexOutOfRangeException.
            for (int k = 0; k < 0x10; k++)
            {
                // A selected slot contributes its suffix with "_for_low_airflow" added, and an
                // unselected one contributes the placeholder. With only index 0 selected, the list
                // starts "_EP1_sel_for_low_airflow, " and continues with fifteen "PARAMID_Dummy, "
                // entries.
                if (IfFilterSelected[k])
                {
                    str2 = str2 + strArray[k] + "_for_low_airflow, ";
                }
                else
                {
                    str2 = str2 + "PARAMID_Dummy, ";
                }
            }
            // Every loop entry ends with ", ", so this final item carries no trailing comma; with
            // all flags false the list is sixteen "PARAMID_Dummy, " entries followed by
            // "_EP17_sel".
            str2 = str2 + "_EP17_sel";
            // Places the selection list between "fs, 0, " and the filter names; this is the only
            // line whose content depends on IfFilterSelected.
            ArrayListString.Add("DELAY PARAM=CrossoverFilters(fs, 0, " + str2 + ", _LPF_f, _LPF_Q, _HPF_f, _HPF_Q, AcousticPort_FilterCascadeCombine_l, AcousticPort_FilterCascadeCombine_r)");
            ArrayListString.Add("DELAY SUB rec_index temp_");
            ArrayListString.Add("DELAY LOAD VoiceMicInputPort_");
            ArrayListString.Add("DELAY GETADD adaptive_filter_offset moduleXmodule");
            ArrayListString.Add("DELAY MOV temp_l_ba moduleXmodule ");
            ArrayListString.Add("DELAY MOV temp_r_ba module_");
            ArrayListString.Add("DELAY MOV temp_r_ba blockXmodule");
            ArrayListString.Add("DELAY MOV temp_c_ba blockXmodule");
            ArrayListString.Add("DELAY SETBASE RxVoiceMic");
            ArrayListString.Add("DELAY DECR delay_");
            ArrayListString.Add("DELAY ADDI temp2_ 1");
            ArrayListString.Add("DELAY MOVM rec_index");
            ArrayListString.Add("DELAY SUBI temp_ 2");
            ArrayListString.Add("DELAY ADD temp_ temp2_");
            ArrayListString.Add("DELAY MULI temp_ 3");
            ArrayListString.Add("DELAY ADDR delay_ temp_");
            ArrayListString.Add("DELAY GETD 0");
            ArrayListString.Add("DELAY ANDI delay_ 3");
            ArrayListString.Add("DELAY CMPEQ delay_ 0");
            ArrayListString.Add("DELAY IFEQ goto_mix_");
            ArrayListString.Add("DELAY CMPEQ delay_ 1");
            ArrayListString.Add("DELAY IFEQ goto_fwd_1");
            ArrayListString.Add("DELAY CMPEQ delay_ 2");
            ArrayListString.Add("DELAY IFEQ goto_avg_");
            ArrayListString.Add("DELAY GETD 1");
            ArrayListString.Add("DELAY JMPR");
            // These ABSDATAF and MOVA lines, and the GETD and JMPR pair after them, appear only in
            // this constructor, between the first JMPR and the avg_ label.
            ArrayListString.Add("DELAY ABSDATAF temp_l_ba");
            ArrayListString.Add("DELAY ABSDATAF temp_r_ba");
            ArrayListString.Add("DELAY ABSDATAF temp_c_ba");
            ArrayListString.Add("DELAY MOVA l");
            ArrayListString.Add("DELAY MOVA r");
            ArrayListString.Add("DELAY GETD 1");
            ArrayListString.Add("DELAY JMPR");
            ArrayListString.Add("DELAY LAB avg_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY MULI ACC 0.5");
            ArrayListString.Add("DELAY LAB fwd_1");
            ArrayListString.Add("DELAY LAB mix_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY MULI ACC 0");
            ArrayListString.Add("DELAY LAB end_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY MOV temp_ ARRAYEND");
            ArrayListString.Add("DELAY SUB temp_ temp_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY LAB loop_");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY ADD ACC 0");
            ArrayListString.Add("DELAY LAB loopend_");
            ArrayListString.Add("DELAY MOV delay_ 1024");
            ArrayListString.Add("DELAY SUB delay_ temp_");
            ArrayListString.Add("DELAY MULR delay_");
            ArrayListString.Add("DELAY MULR delay_");
            ArrayListString.Add("DELAY ADD delay_ delay_sample_");
            ArrayListString.Add("DELAY ADD delay_ temp_");
            ArrayListString.Add("DELAY MULR delay_");
            // Extra output lines after the shared tail; the END() below closes the listing.
            ArrayListString.Add("DELAY MOVA c");
            ArrayListString.Add("DELAY ADD delay_ temp_");
            ArrayListString.Add("DELAY MULR delay_");
            ArrayListString.Add("DELAY END()");
        }

        /// <summary>
        /// Always returns 34, whatever num was and whichever constructor ran; it is not computed
        /// from Code.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0x22;
            }
        }

        /// <summary>
        /// Always returns 41, and it is likewise independent of num and of the list contents.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 0x29;
            }
        }

        /// <summary>
        /// Static, so the name can be read without creating an instance, and therefore without
        /// rebuilding the shared list.
        /// </summary>
        public static string name
        {
            get
            {
                return "Delay";
            }
        }

        /// <summary>
        /// Delegates to the static name, so both give "Delay".
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Returns the shared list itself. Changes made through the returned reference show up in
        /// every instance, and the next constructor call clears and overwrites them.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return ArrayListString;
            }
        }

        /// <summary>
        /// Returns the value set once in the static constructor, identical for all instances.
        /// </summary>
        public Guid UniqueID
        {
            get
            {
                return Uid;
            }
        }
    }
}
