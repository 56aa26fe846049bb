/*
 * Builds the ApplyRecursive routine as lines of assembly-style text, in two forms, each returned
 * as one string through BaseAlgorithm.ArrayListToString. Both methods emit the same header, the
 * same per-pin port declarations from _pinDefinitions and the same register setup block, then
 * repeat a fixed ten-line block. They differ in what sets the repeat count and in how the text
 * ends. Each call builds a fresh ArrayList and fresh pin lists, so no state carries over between
 * calls. The methods read only Uid, _pinDefinitions, RepCount and, in the first method, RepCount2.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Security.Cryptography;
using DortaTor.Plugins.Algorithms.Filters.Sigma300;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Emits the routine form whose repeated block count follows RepCount2, followed by one
        /// extra closing block and rts/end_asm.
        /// </summary>
        private string Sigma300uAlgorithmApplyRecursiveM()
        {
            // Holds one entry per output line. The header is added first so every later line sits
            // between it and the end_asm closing the block.
            ArrayList methodArrayList = new ArrayList();

            //Write Method Body
            methodArrayList.Add(String.Format("asm ApplyRecursive_" + Uid));
            // Each list grows by one per pin of its kind, so its Count before the Add is that
            // pin's zero-based index among pins of the same kind. Only the counts are used; the
            // stored names are never read back.
            List<string> tstargetPins = new List<string>();
            List<string> tstotpPins = new List<string>();
            int j;
            // Target and non-target pins emit the same four lines and differ only in which counter
            // supplies the offset added to Uid. For example, pins A (target), B and C (target) get
            // offsets 0, 0 and 1, in that order.
            for (int p = 0; p < _pinDefinitions.Count; p++)
            {
                var pin = _pinDefinitions[p];
                if (!pin.IsTarget)
                {
                    // The pin identifier is Uid concatenated directly with the pin name, with no
                    // separator.
                    string new_pin = Uid + pin.Name;
                    methodArrayList.Add("segment TSPORT1");
                    methodArrayList.Add(String.Format("pin ext0, base ToSigma, addr {0}+{1}, field 2", Uid, tstotpPins.Count));
                    methodArrayList.Add(String.Format("pin ext1, base ToSigma, addr {0}+{1}, field 6", Uid, tstotpPins.Count));
                    // Every pin, of either kind, writes its port_wire to the same name, s1_0.
                    methodArrayList.Add(String.Format("port_wire s1_0 =  {0} ext0", new_pin));
                    tstotpPins.Add(new_pin);

                }
                else
                {
                    
                    string new_pin = Uid + pin.Name;
                    methodArrayList.Add("segment TSPORT1");
                    methodArrayList.Add(String.Format("pin ext0, base ToSigma, addr {0}+{1}, field 2", Uid, tstargetPins.Count));//move  ts to target pins
                    methodArrayList.Add(String.Format("pin ext1, base ToSigma, addr {0}+{1}, field 6", Uid, tstargetPins.Count));//move  ts to target pins
                    methodArrayList.Add(String.Format("port_wire s1_0 =  {0} ext0", new_pin));
                    tstargetPins.Add(new_pin);
                 
                }



            }
      
           
            // String.Format with an empty format string returns an empty string, so this adds a
            // blank separator line and Uid is not used.
            methodArrayList.Add(String.Format("", Uid));
            methodArrayList.Add("rbase = __paraBuff0:>@0");  //dest
            methodArrayList.Add("rbase2 = __paraBuff_Delay0_E:>@0"); //output
            methodArrayList.Add("m12 = ^SigmaStudioFW_DestIdx"); //get index 
            methodArrayList.Add("a11 = dm(m12,m4)"); //write index value to A10
            methodArrayList.Add("r15 = a11 + rbase"); //add 
            methodArrayList.Add("m14 = r15"); 
            methodArrayList.Add("");
            methodArrayList.Add("i10=0x6fff");
            methodArrayList.Add("m10=1");
            // l10 refers to c_rep, whose value is declared by the const line emitted further down.
            methodArrayList.Add("l10=2*c_rep");
            methodArrayList.Add("sr=SR0>>16");
            methodArrayList.Add("m11 =  ^SigmaStudioFW_Biquad_12B_EQ_C");//center
            methodArrayList.Add("i14 =  ^SigmaStudioFW_Biquad_12B_EQ_W");
            methodArrayList.Add("");
            methodArrayList.Add("L14 =  1");
            methodArrayList.Add("modify(m11, m4)");
            methodArrayList.Add("a11 = dm(m11,m4)");
            methodArrayList.Add("i14 = a11 + rbase2"); 
            // RepCount enters the text only here, as the literal value of c_rep.
            methodArrayList.Add(String.Format("const c_rep  =  {0}", RepCount));
            methodArrayList.Add("i12 =  ^SigmaStudioFW_Biquad_12B_EQ_E"); //end
            methodArrayList.Add("m13 = ^SigmaStudioFW_Biquad_12B_EQ_E0"); //points to end0
            methodArrayList.Add("modify(m12, m4)");
            methodArrayList.Add("m11 = ^SigmaStudioFW_Biquad_12B_EQ_S"); //save new history to delay address
            methodArrayList.Add("i11 = a11 + rbase2"); 
            methodArrayList.Add("");
            methodArrayList.Add("modify(m12, m4)");
            methodArrayList.Add("");
            methodArrayList.Add("");
            methodArrayList.Add("modify(m11, m4)");

          
            // Emits the ten-line block once for each even j below RepCount2 - 3. For example,
            // RepCount2 = 8 gives j = 0, 2 and 4, which is three blocks, and leaves j at 6. Any
            // RepCount2 of 3 or less gives no blocks and leaves j at 0.
            for (j = 0; j < RepCount2 - 3; j = j+2)
            {
                // None of these format strings has a placeholder, so Uid and j are ignored and
                // every iteration produces identical text.
                methodArrayList.Add(String.Format("a0 = pm(i10,m10)", Uid, j)); //load pm
                methodArrayList.Add(String.Format("a0=a0*s1_0", Uid, j + 1));//multiple with ts target pins
                methodArrayList.Add(String.Format("a1 = dm(m12,m4)", Uid, j));//grasp b2 
                methodArrayList.Add("a0 = a0-a1");//subtract b2 with current input
                methodArrayList.Add("a1 = dm(i10,m10)"); //grasp b0               
                methodArrayList.Add("dm(i11, m11) = a0");// save to the history                 
                methodArrayList.Add(String.Format("a12=a12+ a0*a1", Uid, j + 1));//multiple with b0       
                methodArrayList.Add("m0 = dm(m12, m4)");
                methodArrayList.Add("m2 = dm(m12, m4)");
                methodArrayList.Add("dm(m14, m4) = a0");
            }
         
            // This final block is appended once whatever the loop count, so the total is loop
            // blocks plus one; RepCount2 = 8 yields four. It matches the loop body up to the
            // accumulate into a12. It then reads m12 into a1 instead of doing the m0 and m2 reads
            // and the store through m14.
            methodArrayList.Add(String.Format("a0 = pm(i10,m10)", Uid, j)); //load pm
            methodArrayList.Add(String.Format("a0=a0*s1_0", Uid, j + 1));//multiple with ts target pins
            methodArrayList.Add(String.Format("", Uid, j + 2));
            methodArrayList.Add(String.Format("a1 = dm(m12,m4)", Uid, j));//grasp b2 
            methodArrayList.Add("a0 = a0-a1");//subtract b2 with current input
            methodArrayList.Add("a1 = dm(i10,m10)"); //grasp b0               
            methodArrayList.Add("dm(i11, m11) = a0");// save to the history      
            methodArrayList.Add(String.Format("a12=a12+ a0*a1", Uid, j + 1));//multiple with b0     
            methodArrayList.Add(String.Format("a1 = dm(m12,m4)", Uid, j + 2));
            methodArrayList.Add("");
            methodArrayList.Add("");
            methodArrayList.Add("");
            // rts and end_asm close the routine and the asm block opened by the header. The blank
            // entry after them separates this text from whatever follows it.
            methodArrayList.Add("rts");
            methodArrayList.Add("end_asm");
            methodArrayList.Add("");

            // Turns the collected lines into the single string that is returned.
            return BaseAlgorithm.ArrayListToString(methodArrayList);
        }
        /// <summary>
        /// Emits the same header, pin declarations and setup block as the method above, but sets
        /// the repeated-block count by the number of target pins. After the loop it appends only a
        /// blank line, with no closing block, rts or end_asm.
        /// </summary>
        private string Sigma300uAlgorithmApplyRecursiveNM()
        {
            ArrayList methodArrayList = new ArrayList();

            //Write Method Body
            methodArrayList.Add(String.Format("asm ApplyRecursive_" + Uid));
            List<string> tstargetPins = new List<string>();
            List<string> tstotpPins = new List<string>();
            for (int p = 0; p < _pinDefinitions.Count; p++)
            {
                var pin = _pinDefinitions[p];
                if (!pin.IsTarget)
                {
                    string new_pin = Uid + pin.Name;
                    methodArrayList.Add("segment TSPORT1");
                    methodArrayList.Add(String.Format("pin ext0, base ToSigma, addr {0}+{1}, field 2", Uid, tstotpPins.Count));
                    methodArrayList.Add(String.Format("pin ext1, base ToSigma, addr {0}+{1}, field 6", Uid, tstotpPins.Count));
                    methodArrayList.Add(String.Format("port_wire s1_0 =  {0} ext0", new_pin));
                    tstotpPins.Add(new_pin);

                }
                else
                {

                    string new_pin = Uid + pin.Name;
                    methodArrayList.Add("segment TSPORT1");
                    methodArrayList.Add(String.Format("pin ext0, base ToSigma, addr {0}+{1}, field 2", Uid, tstargetPins.Count));//move  ts to target pins
                    methodArrayList.Add(String.Format("pin ext1, base ToSigma, addr {0}+{1}, field 6", Uid, tstargetPins.Count));//move  ts to target pins
                    methodArrayList.Add(String.Format("port_wire s1_0 =  {0} ext0", new_pin));
                    tstargetPins.Add(new_pin);
                }



            }

     
            methodArrayList.Add(String.Format("", Uid));
            methodArrayList.Add("rbase = __paraBuff0:>@0");  //dest
            methodArrayList.Add("rbase2 = __paraBuff_Delay0_E:>@0"); //output
            methodArrayList.Add("m12 = ^SigmaStudioFW_DestIdx"); //get index 
            methodArrayList.Add("a11 = dm(m12,m4)"); //write index value to A10
            methodArrayList.Add("r15 = a11 + rbase"); //add 
            methodArrayList.Add("m14 = r15"); 
            methodArrayList.Add("");
            methodArrayList.Add("i10=0x6fff");
            methodArrayList.Add("m10=1");
            methodArrayList.Add("l10=2*c_rep");
            methodArrayList.Add("sr=SR0>>16");
            methodArrayList.Add("m11 =  ^SigmaStudioFW_Biquad_12B_EQ_C");//center
            methodArrayList.Add("i14 =  ^SigmaStudioFW_Biquad_12B_EQ_W");
            methodArrayList.Add("");
            methodArrayList.Add("L14 =  1");
            methodArrayList.Add("modify(m11, m4)");
            methodArrayList.Add("a11 = dm(m11,m4)");
            methodArrayList.Add("i14 = a11 + rbase2"); 
            methodArrayList.Add(String.Format("const c_rep  =  {0}", RepCount));
            methodArrayList.Add("i12 =  ^SigmaStudioFW_Biquad_12B_EQ_E"); //end
            methodArrayList.Add("m13 = ^SigmaStudioFW_Biquad_12B_EQ_E0"); //points to end0
            methodArrayList.Add("modify(m12, m4)");
            methodArrayList.Add("m11 = ^SigmaStudioFW_Biquad_12B_EQ_S"); //save new history to delay address
            methodArrayList.Add("i11 = a11 + rbase2"); 
            methodArrayList.Add("");
            methodArrayList.Add("modify(m12, m4)");
            methodArrayList.Add("");
            methodArrayList.Add("");
            methodArrayList.Add("modify(m11, m4)");

            // Runs once per pair of target pins, rounding up. Zero target pins give no blocks, one
            // or two give one block, and three give two blocks (j = 0 and 2). RepCount2 plays no
            // part here.
            for (int j = 0; j < tstargetPins.Count; j = j + 2)
            {
                // As in the method above, the format arguments are unused, so each iteration emits
                // the same ten lines.
                methodArrayList.Add(String.Format("a0 = pm(i10,m10)", Uid, j)); //load pm
                methodArrayList.Add(String.Format("a0=a0*s1_0", Uid, j + 1));//multiple with ts target pins
                methodArrayList.Add(String.Format("a1 = dm(m12,m4)", Uid, j));//grasp b2 
                methodArrayList.Add("a0 = a0-a1");//subtract b2 with current input
                methodArrayList.Add("a1 = dm(i10,m10)"); //grasp b0               
                methodArrayList.Add("dm(i11, m11) = a0");// save to the history                 
                methodArrayList.Add(String.Format("a12=a12+ a0*a1", Uid, j + 1));//multiple with b0       
                methodArrayList.Add("m0 = dm(m12, m4)");
                methodArrayList.Add("m2 = dm(m12, m4)");
                methodArrayList.Add("dm(m14, m4) = a0");
              
            }

          

            methodArrayList.Add("");

            return BaseAlgorithm.ArrayListToString(methodArrayList);
        }
    }
}
