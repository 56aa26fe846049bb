/*
 * Builds the text of one program listing for an RMS blend EQ instance and returns it as a string.
 * CreateOptimizedCode appends lines in emission order: a header, address and pointer declarations,
 * RMS/limiter declarations repeated RepCount times, module and cell setup, I/O declarations, then
 * a fixed call sequence ending in NOP. Symbol names come from the instance Uid and the first three
 * pin definitions. RepCount drives both repetition loops and picks one of two I/O layouts.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using System.Collections;
    using DortaTor.Plugins.Algorithms.Sigma300;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Defines an audio RMS blend eq algorithm for SigmaStudio.
    /// </summary>
    public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Methods

        /// <summary>
        /// Create optimized code.
        /// </summary>
        /// <returns>The optimized assembly code.</returns>
        private string CreateOptimizedCode()
        {
            // Each entry is one line of the listing, and the order of the Add calls is the order
            // of the output.
            ArrayList Methodcontents = new ArrayList();

            Methodcontents.Add("PROGRAM " + this.Uid);

            string y1_z4_var = "";
            string y2_z6_var = "";

            // Requires at least three pin definitions, since indexes 0 to 2 are read. The
            // level-estimator name is the Uid followed by pin 0's name; with Uid "A" and pin name
            // "P" it is "AP".
            string lvl_est_var = this.Uid + _pinDefinitions[0].Name;
            Methodcontents.Add("MOD_SIGMAPALCMODMATRIX1_ADDR " + lvl_est_var + " = ALG0_DATA1;");

            y1_z4_var = this.Uid + _pinDefinitions[1].Name;
            y2_z6_var = this.Uid + _pinDefinitions[2].Name;
           
            Methodcontents.Add("MOD_DELAY_ADDR index = 0;");

            // Only the Uid buffer's write pointer starts one past the buffer base; the y1 and y2
            // pointers start at their buffer bases. Each read pointer starts equal to its write
            // pointer.
            Methodcontents.Add("MOD_DELAY_ADDR " + this.Uid + "_write_pointer = " + this.Uid + "_memorybuffer + 1;");
            Methodcontents.Add("MOD_DELAY_ADDR " + this.Uid + "_read_pointer = " + this.Uid + "_write_pointer;");
            Methodcontents.Add("MOD_DELAY_ADDR " + y1_z4_var + "_write_pointer = " + y1_z4_var + "_memorybuffer;");
            Methodcontents.Add("MOD_DELAY_ADDR " + y1_z4_var + "_read_pointer = " + y1_z4_var + "_write_pointer;");
            Methodcontents.Add("MOD_DELAY_ADDR index = 0;");
            Methodcontents.Add("MOD_DELAY_ADDR " + y2_z6_var + "_write_pointer = " + y2_z6_var + "_memorybuffer;");
            Methodcontents.Add("MOD_DELAY_ADDR " + y2_z6_var +"_read_pointer = " + y2_z6_var + "_write_pointer;");


            // Both {0} slots take the Uid, so the limiter's address is bound to that instance's
            // param2 symbol.
            Methodcontents.Add(string.Format("MOD_SIGMALIMITMOD1POLL_ADDR {0}_limiter = {0}_param2;", this.Uid));
            Methodcontents.Add("");


            // When RepCount is zero or negative, this loop and the one below emit nothing.
            for (int i = 0; i < this.RepCount; i++)
            {
                // Uid is concatenated before formatting, so every {0} in the template becomes the
                // repetition index i; the parameter name is prefixed with the Uid.
                Methodcontents.Add(string.Format("MOD_RMS_LIMITMOD1_ADDR {1}_rms_calc{0}_lr = {1}_rms_calc{0}_param1;", i, this.Uid));
                Methodcontents.Add(string.Format("MOD_RMS_LIMITMOD1_ADDR " + this.Uid + "_rms_calc{0}_state = 0x00000000;", i));
                Methodcontents.Add(string.Format("MOD_RMS_LIMITMOD1_ADDR " + this.Uid + "_rms_calc{0}_rmsOut = 0x00000000;", i));
                Methodcontents.Add(string.Format("MOD_RMS_LIMITMOD1_ADDR " + this.Uid + "_rms_calc{0}_limOut = 0x00000000;", i));
                Methodcontents.Add(string.Format("MOD_RMS_LIMITMOD1_ADDR " + this.Uid + "_rms_calc{0}_isOut = 0x00000000;", i));
            }
            
            Methodcontents.Add("");

            Methodcontents.Add("INTERPOLATE;");

            for (int i = 0; i < this.RepCount; i++)
            {
                // Both {0} slots take i, so with Uid "A" and i = 2 the line is "MOD_RMS_LIMITMOD1
                // A_rms_calc2 2_rmsCtl;".
                Methodcontents.Add(string.Format("MOD_RMS_LIMITMOD1 " + this.Uid + "_rms_calc{0} {0}_rmsCtl;", i));
            }

        
            Methodcontents.Add("");

            
            // Each cell exposes a write_out/read_out pair for one pointer set. The write_out
            // symbols are loaded into cellPtr further down, before the matching MOD_CELLS block is
            // called.
            Methodcontents.Add("CELL " + y2_z6_var + "_write_out = " + y2_z6_var + "_write_pointer;");
            Methodcontents.Add("CELL " + y2_z6_var + "_read_out = " + y2_z6_var + "_read_pointer;");
            Methodcontents.Add("CELL " + y1_z4_var + "_write_out = " + y1_z4_var + "_write_pointer;");
            Methodcontents.Add("CELL " + y1_z4_var + "_read_out = " + y1_z4_var + "_read_pointer;");
            Methodcontents.Add("CELL " + this.Uid + "_write_out = " + this.Uid + "_write_pointer;");
            Methodcontents.Add("CELL " + this.Uid + "_read_out = " + this.Uid + "_read_pointer;");
            Methodcontents.Add("");

            Methodcontents.Add(string.Format("MOD_SIGMALIMITMOD1POLL {0}_limiter;", this.Uid));
            Methodcontents.Add("MOD_DELAY copy_x_into_z;");
            Methodcontents.Add("MOD_DELAY copy_x_back_to_log;");
            Methodcontents.Add("MOD_LEVEL_ESTIMATOR3_ALG0_LEVELEST level_est(" + lvl_est_var + ");");
            Methodcontents.Add("MOD_CELLS y2z6_pointers;");
            Methodcontents.Add("MOD_CELLS y1z4_pointers;");
            Methodcontents.Add("MOD_CELLS z2z_pointers;");

            Methodcontents.Add("");
            Methodcontents.Add("");

            // The last channel index is 2*(RepCount-1)+1, so RepCount 3 declares in0/in5 and
            // out0/out5. With RepCount 1 or less, the second input is named from the Uid's y2 cell
            // and no OUTPUT line is emitted.
            if (this.RepCount > 1)
            {
                Methodcontents.Add("INPUT SIGNED(40d:8) in0, SIGNED(40d:8) in" + (2 * (this.RepCount - 1) + 1) + ";");
                Methodcontents.Add("OUTPUT SIGNED(40d:8) out0, SIGNED(40d:8) out" + (2 * (this.RepCount - 1) + 1) + ";");
            }
            else
            {
                Methodcontents.Add("INPUT SIGNED(40d:8) in0, SIGNED(40d:8) in" + this.Uid + "_CELLy2_out;");
            }

            // The input symbol is built from the level-estimator name, so with name "AP" the line
            // is "x = inAP_in;".
            Methodcontents.Add("x = in" + lvl_est_var + "_in;");
            Methodcontents.Add("CALL level_est;");
            // The level estimate runs first, then RMS instance 0 with its state loaded, then the
            // limiter. Only instance 0 is called here, whatever RepCount is.
            Methodcontents.Add("state = " + this.Uid + "_rms_calc0_state;");
            Methodcontents.Add("CALL " + this.Uid + "_rms_calc0;");
            Methodcontents.Add("CALL " + this.Uid + "_limiter;");

            // Each cellPtr assignment must come before its CALL, since that pointer is what the
            // cell block receives.
            Methodcontents.Add("cellPtr = " + y2_z6_var + "_write_out;");
            Methodcontents.Add("CALL y2z6_pointers;");

            Methodcontents.Add("cellPtr = " + y1_z4_var + "_write_out;");
            Methodcontents.Add("CALL y1z4_pointers;");

            Methodcontents.Add("cellPtr = " + this.Uid + "_write_out;");
            Methodcontents.Add("CALL z2z_pointers;");

            // In both branches, in0 is copied into the Uid buffer. Only the multi-repetition
            // branch copies it back to out0. It then routes the last channel through the y1/y2
            // buffers, naming the channels by index rather than by cell name.
            if (this.RepCount > 1)
            {
                Methodcontents.Add("x = in0;");
                Methodcontents.Add("z = " + this.Uid + "_memorybuffer;");
                Methodcontents.Add("CALL copy_x_into_z;");

                Methodcontents.Add("y = out0;");
                Methodcontents.Add("x = " + this.Uid + "_memorybuffer;");
                Methodcontents.Add("CALL copy_x_back_to_log;");
                Methodcontents.Add("");

                Methodcontents.Add("x = in" + (2 * (this.RepCount - 1) + 1) + ";");
                // The pointer pair here is y1 write and y2 read; the output step below swaps it to
                // y2 write and y1 read.
                Methodcontents.Add("CELLPTR2YZ " + y1_z4_var + "_memorybuffer_write_pointer, " + y2_z6_var + "_memorybuffer_read_pointer;");
                Methodcontents.Add("CALL copy_x_into_z;");

                Methodcontents.Add("y = out" + (2 * (this.RepCount - 1) + 1) + ";");
                Methodcontents.Add("CELLPTR2YZ " + y2_z6_var + "_memorybuffer_write_pointer, " + y1_z4_var + "_memorybuffer_read_pointer;");
                Methodcontents.Add("x = " + this.Uid + "_memorybuffer;");
                Methodcontents.Add("CALL copy_x_back_to_log;");

            }
            else
            {
                Methodcontents.Add("x = in0;");
                Methodcontents.Add("z = " + this.Uid + "_memorybuffer;");
                Methodcontents.Add("CALL copy_x_into_z;");
                Methodcontents.Add("");

                // With a single repetition, the second channel's input and output are named from
                // the Uid's y2 and y1 cells instead of an index.
                Methodcontents.Add("x = in" + this.Uid + "_CELLy2_out;");
                Methodcontents.Add("CELLPTR2YZ " + y1_z4_var + "_memorybuffer_write_pointer, " + y2_z6_var + "_memorybuffer_read_pointer;");
                Methodcontents.Add("CALL copy_x_into_z;");

                Methodcontents.Add("y = out" + this.Uid + "_CELLy1_out;");
                Methodcontents.Add("CELLPTR2YZ " + y2_z6_var + "_memorybuffer_write_pointer, " + y1_z4_var + "_memorybuffer_read_pointer;");
                Methodcontents.Add("x = " + this.Uid + "_memorybuffer;");
                Methodcontents.Add("CALL copy_x_back_to_log;");
            }

            Methodcontents.Add("NOP;");
            Methodcontents.Add("");

            // The collected lines are passed to BaseAlgorithm.ArrayListToString, and its result is
            // the returned listing.
            return BaseAlgorithm.ArrayListToString(Methodcontents);
        }
        #endregion
    }
}
