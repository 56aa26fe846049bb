/*
 * Generates the text of a Sigma300 algorithm module for a first-order filter from the plugin's pin
 * definitions and its repetition count. The explicit ISigma300Algorithm.Code getter reads one
 * plugin property through GetUseDifferenceEquation. When that value's text is "true" in any case,
 * it emits a difference-equation layout; otherwise it emits a layout built on the module's own
 * memory. Each layout declares the target and source pins, then one repetition segment per rep,
 * then one recursion block per target pin, and BaseAlgorithm.ArrayListToString joins the collected
 * lines. The other members return fixed values for processing type, name, version and debug
 * visibility.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Relies on _pinDefinitions, Uid, RepCount and PluginProperties, none of which is declared in
    /// this class, and adds Sigma300 code generation on top of GeneralFirstOrder.
    /// </summary>
    public sealed class Sigma300GeneralFirstOrder : GeneralFirstOrder, ISigma300Algorithm
    {
        /// <summary>
        /// Returns the text of the one plugin property whose name matches the constant, ignoring
        /// case under the current culture. Single throws if there is no such property or more than
        /// one, so the Code getter fails in either case.
        /// </summary>
        private string GetUseDifferenceEquation()
        {
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals("PLUGIN_PROPERTY_NAME", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        public override EProcessingType ProcessingType => EProcessingType.Sigma300;
        #region --| Measurements |-------------------------------------------------------------
        public override string Name => "Sigma300GeneralFirstOrder";
        #endregion

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #region ISigma300Algorithm Members



        /// <summary>
        /// Each read rebuilds the whole module text from the current pins and RepCount, with
        /// nothing cached, so a change to pins or reps shows up on the next read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Collects the output lines in order. Every entry is a string, and the order of
                // the Add calls is the order of lines in the generated module.
                var code = new ArrayList();
                //module definition
                code.Add($"[MOD=ALGORITHM, NAME={Uid}]");
                // Only the text "true", compared after lowercasing with the current culture,
                // selects the difference-equation layout. "True" or "TRUE" also match, while "1",
                // "yes" or an empty value fall to the else branch.
                if (GetUseDifferenceEquation().ToLower(CultureInfo.CurrentCulture) == "true")
                {
                    /////////////////////////////////////////
                    //generates module declarations when use differenced equation    
                    var targetPin = new List<String>();
                    var sourcePin = new List<String>();
                    // Ends up holding the label of the last non-target pin in _pinDefinitions, and
                    // that one label is written into the PM line of every target's recursion block
                    // below.
                    var targetlabel = "";

                    /*******************************/
                    // module  target and source pins
                    /*******************************/
                    for (int i = 0; i < _pinDefinitions.Count; i++)
                    {
                        // Target and source pins are numbered independently by the current size of
                        // their own lists, so each kind starts again at index 0.
                        if (_pinDefinitions[i].IsTarget)
                        {
                            var target = Uid + _pinDefinitions[i].Name;
                            code.Add("[UID]");
                            code.Add($"PIN={Uid}.Y{targetPin.Count} ; /* DM Target {targetPin.Count} */" );
                            code.Add($"LNAME={target}; FUNC=WRITE, TYPE=DATA, DAPM=YES; /* DM TARGET */ ");
                            // Records the target's Y address so the recursion loop can pair the
                            // i-th target with the i-th source.
                            targetPin.Add($"{Uid}.Y{targetPin.Count}");
                        }
                        else if (RepCount == 1) // Single Rep
                        {
                            targetlabel = Uid + _pinDefinitions[i].Name;
                            code.Add("[UID]");
                            code.Add($"PIN={Uid}.Y{sourcePin.Count} ; /*LBLSIGMA_REG*/");
                            code.Add($"LNAME={targetlabel};  /*LBLSIGMA_REG  AUTO SAVE 0*/");
                            code.Add($"IADDR={Uid}.I{sourcePin.Count} ; /* Rep 0 source pin */");
                            sourcePin.Add($"{Uid}.Y{sourcePin.Count}"); 
                        }
                        else // Multi reg for recursion
                        {
                            targetlabel = Uid + _pinDefinitions[i].Name;
                            code.Add($"[LBL={targetlabel}]");
                            // Reserves 2*RepCount+2 input words per source; for example, RepCount
                            // 3 gives LEN=8.
                            code.Add($"IADDR={Uid}.I{sourcePin.Count}, LEN={((2 * RepCount) + 2)} ;/* Rep 0 source pin for rep 1*/");
                            sourcePin.Add($"{Uid}.I{sourcePin.Count}");
                        }
                    }
                    //feed back pin
                    code.Add($"[UID = {Uid}]");
                    code.Add("FUNC=INIT; /* Feed back pin use the last pin*/");
                    /***************/
                    //Differenced equations run from high index value to low index value,  y(n-2) = y(n-1), y(n-1) =y(n)
                    /***************/
                    for (int i = 0; i < RepCount; i++)
                    {
                        code.Add($"/*Rep {i + 1}*/");
                        code.Add($"XN0=1.0, XN1=0.0 ; /*input {i + 1} */ ");
                        code.Add($"END_REP_SEGMENT_{i + 1} ;");
                    }
                    code.Add("");

                    /************************************************/
                    // Recursion equation, run from low to high order
                    /************************************************/
                    
                    
                    //equation for all output pins
                    for (int i = 0; i < targetPin.Count; i++)
                    {
                        //single rep
                        if(RepCount == 1)
                        {
                            //(IADDR for Rep 0, (source) YADDR for Rep 1)
                            code.Add($"YADDR= {sourcePin[i]}, IADDR = I0 ;");
                            // Pairs the target with the source written on the previous line.
                            // Because sourcePin[i] is indexed by target position, there must be at
                            // least as many source pins as target pins, otherwise the indexer
                            // throws ArgumentOutOfRangeException.
                            code.Add($"YADDR= {targetPin[i]}, IADDR = I1 ;");
                            //first order feedforward filter  (YADDR for Rep 0, IADDR for Rep 1)
                            code.Add($"MM0_EX YADDR, IMPCODE1.M2=0.0 , IF YLD; ");//(M2=m0)
                            code.Add($"MM1_EX YR0, ACC2=R0, MOC YADDR, IMPCODE1.M2=1.0, IF YLD;");
                            code.Add("MM1_EX ACC2=R0, IMOC, IF NYLD;");
                            code.Add("NOP ;");
                            code.Add($"PM(ADDR = 0 , MOD = 0) {targetlabel} ;");
                        }
                        //Rep Count > 1
                        else 
                        { 
                            code.Add("/* beginning of rep pair */");
                            //(IADDR for Rep 0, (source) YADDR for Rep 1)
                            code.Add($"YADDR= {sourcePin[i]}, IADDR = I0 ]");
                            code.Add($"YADDR= {targetPin[i]}, IADDR = I1 ;");

                            //first order feedforward filter  (YADDR for Rep 0, IADDR for Rep 1)
                            code.Add("MM0 YADDR, IMPCODE1.M2 =0.0 , IF YLD ;");//(M2=m0)
                            code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1)
                            code.Add("MM1, MM0 YADDR, IMPCODE1.M2=0.0 , IF YLD ;");//(M2= m0)
                            code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1)
                            // Adds floor((RepCount-1)/2) groups of four lines: RepCount 2 adds
                            // none, 3 and 4 add one, and 5 adds two. Each group ends with a MOC
                            // line.
                            for (int j = 1; j < RepCount - 1; j = j + 2)
                            {
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1), ; sourse pin
                                code.Add("MM1, MM0 YADDR, IMPCODE1.M2=0.0 , IF YLD ;");//(M2= m0)
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1), ; target pin
                                code.Add($"MM1, MM0, MOC YADDR, IMPCODE1.M2=0.0 , IF YLD ;");//(M2= m0)
                            }
                            //if RepCount is an even number need to call or rep one more time, code must run in recrsion order
                            if (RepCount % 2 == 0)
                            {
                                // An even RepCount closes with three more multiply lines before
                                // the PM write. For RepCount 2 the block is the four fixed lines,
                                // these three and the PM line.
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1), ; sourse pin
                                code.Add("MM1, MM0 YADDR, IMPCODE1.M2=0.0 , IF YLD ;");//(M2= m0)
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1), ; target pin
                                code.Add($"PM(ADDR=0,MOD=0) {targetlabel} ;");
                            }
                            //RepCount is odd number
                            else
                            {
                                // An odd RepCount closes with a single accumulator line instead.
                                // For RepCount 3 the block is the four fixed lines, one loop group
                                // of four, this line and the PM line.
                                code.Add($"MM1 ACC2=R0 , IMOC , IF NYLD;");
                                code.Add($"PM(ADDR=0,MOD=0) {targetlabel} ;");
                            }
                        }
                    }
                    // Ends the recursion section with an empty line, as the segment section above
                    // is ended.
                    code.Add("");
                }

                else
                {
                    /////////////////////////////////////////
                    //can use internal memory reserved for module
                    var sourcePin = new List<String>();
                    var targetPin = new List<String>();
                    // Filled only when RepCount is above 1. The multi-rep recursion code reads
                    // sourceLabel[i] for each target, so it depends on the buffer loop having run
                    // for at least as many sources as targets.
                    var sourceLabel = new List<String>();
                    for (int i = 0; i < _pinDefinitions.Count; i++)
                    {

                        if (_pinDefinitions[i].IsTarget)
                        {
                            var target = Uid + _pinDefinitions[i].Name;

                            if (RepCount == 1)//Single REP
                            {
                                code.Add("[UID]");
                                code.Add($"PIN={Uid}.Y{targetPin.Count} ; /* DM Target {targetPin.Count} */");
                                code.Add($"LNAME={target} ; FUNC=WRITE, TYPE=DATA, DAPM=YES; /* DM TARGET */ ");
                            }
                            else// Multi Rep
                            {
                                // Multi-rep targets get only a label header; the OADDR line of the
                                // recursion block supplies their address later.
                                code.Add($"[LBL={target}]");
                            }

                            // Stores the full label Uid+Name, not a Y address as the
                            // difference-equation branch does.
                            targetPin.Add(target);
                        }
                        else
                        {
                            var source = Uid + _pinDefinitions[i].Name;
                            if (RepCount == 1)//Signle REP
                            {
                                code.Add("[UID]");
                                code.Add($"PIN={Uid}.Y{sourcePin.Count}; /*LBLSIGMA_REG*/");
                                code.Add($"LNAME={source} ; /*LBLSIGMA_REG  AUTO SAVE 0*/");
                            }
                            else//Multi rep
                            {
                                code.Add($"[LBL={source}]");
                            }
                            sourcePin.Add(source);
                        }

                    }
                    code.Add($"[UID = {Uid}]");
                    // The multi-rep layout declares one buffer per source pin before the segments,
                    // each sized RepCount+2; RepCount 4 gives BUFFER=6 on R0/I0, R1/I1 and so on.
                    if (RepCount > 1)                   
                    {
                        for (int i = 0; i < sourcePin.Count; i++)
                        {
                            code.Add($"YADDR=R{i}, IADDR=I{i} , BUFFER={RepCount + 2} ; /*Rep source */");
                            sourceLabel.Add($"YADDR=R{i}");
                        }
                        /***************/
                        //Differenced equations run from high index value to low index value,  y(n-2) = y(n-1), y(n-1) =y(n)
                        /***************/
                        code.Add($"");
                        // In this multi-rep layout each segment's END line comes before its XN
                        // line, the reverse of the single-rep order below.
                        for (int i = 0; i < RepCount; i++)
                        {
                            //Rep, x(n-2) = x(n-1), x(n-1) = x(n)
                            code.Add($"/*Rep {i + 1}*/");
                            code.Add($"END_REP_SEGMENT_{i + 1} ;");
                            code.Add($"XN0=1.0, XN1=0.0 ; /*input {i + 1} */ ");
                        }
                        code.Add("");
                    }
                    else
                    {
                        /***************/
                        //Differenced equations run from high index value to low index value,  y(n-2) = y(n-1), y(n-1) =y(n)
                        /***************/
                        code.Add($"");
                        // RepCount is 1 or less here, so this loop emits one segment, or none for
                        // 0 or less.
                        for (int i = 0; i < RepCount; i++)
                        {
                            //Rep, x(n-2) = x(n-1), x(n-1) = x(n)
                            code.Add($"/*Rep {i + 1}*/");
                            code.Add($"XN0=1.0, XN1=0.0 ; /*input {i + 1} */ ");
                            code.Add($"END_REP_SEGMENT_{i + 1} ;");
                        }
                        code.Add("");
                    }

                    /************************************************/
                    // Recursion equation, run from low to high order
                    /************************************************/

                    for (int i = 0; i < targetPin.Count; i++)
                    {
                        if (RepCount == 1)
                        {
                            //(IADDR for Rep 0, (source) YADDR for Rep 1)
                            code.Add($"IADDR = {Uid}.I1, OADDR ={Uid}.Y{i} ;");
                            code.Add($"YADDR = {Uid}.Y{i} ;");
                            //first order feedforward filter  (YADDR for Rep 0, IADDR for Rep 1)
                            code.Add($"MM0, MOC YADDR , IMPCODE1.M2=0.0 , IF YLD ");//(M2=m0)
                            code.Add($"MM1, MOC YR0 ,ACC2=R0, IMOC YADDR, IMPCODE1.M2=1.0, IF YLD;");
                            code.Add("IMOC ;");
                            // PM writes to the i-th source label, so each target index needs a
                            // source pin at the same index.
                            code.Add($"PM(ADDR = 0 , MOD = 0) {sourcePin[i]} ;");
                        }
                        else//Muti-Reps
                        {
                            code.Add("/* beginning of rep pair */");
                            //(IADDR for Rep 0, (source) YADDR for Rep 1)
                            //(OAADR for Rep 0, (Target) IADDR for Rep 1)
                            code.Add($"{sourceLabel[i]}, IADDR = I0 ]");
                            // OADDR takes the target's full label, which the multi-rep target
                            // declaration above emitted as an LBL header.
                            code.Add($"OADDR = {targetPin[i]} ;");
                            //first order feedforward filter  (YADDR for Rep 0, IADDR for Rep 1)
                            code.Add("MM0 YADDR, IMPCODE1.M2 =0.0 , IF YLD ;");//(M2=m0)
                            // Adds ceil((RepCount-1)/2) groups of four lines after the opening MM0
                            // line: RepCount 2 and 3 add one, and 4 and 5 add two.
                            for (int j = 0; j < RepCount - 1; j = j + 2)
                            {
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1), ; sourse pin
                                code.Add("MM1, MM0 YADDR, IMPCODE1.M2=0.0 , IF YLD ;");//(M2= m0)
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1), ; target pin
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=0.0 , IF YLD ;");//(M2= m0)
                            }
                            //RepCount is odd number
                            if (RepCount % 2 != 0)
                            {
                                // An odd RepCount appends three more multiply lines before the PM
                                // write. RepCount 3 gives the opening line, one group of four,
                                // these three and PM.
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1), ; sourse pin
                                code.Add("MM1, MM0 YADDR, IMPCODE1.M2=0.0 , IF YLD ;");//(M2= m0)
                                code.Add($"MM1, MM0 YADDR, IMPCODE1.M2=1.0 , IF YLD;");//(M2=m1), ; target pin
                                code.Add($"PM(ADDR = 0 , MOD = 0) {sourcePin[i]} ;");
                            }
                            else
                            {
                                // An even RepCount ends with a single accumulator line instead.
                                // RepCount 2 gives the opening line, one group of four, this line
                                // and PM.
                                code.Add($"MM1 ACC2=R0 , IMOC , IF NYLD;");
                                code.Add($"PM(ADDR = 0 , MOD = 0) {sourcePin[i]} ;");
                            }
                        }

                    }
                    code.Add("");

                }

                // Joins the collected lines into the returned module text through the base class
                // helper.
                return BaseAlgorithm.ArrayListToString(code);
            }
        }

        /// <summary>
        /// The getter has no condition and always reports true.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        #endregion
        


    }
}
