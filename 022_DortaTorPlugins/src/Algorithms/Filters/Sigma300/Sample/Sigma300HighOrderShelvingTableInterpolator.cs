/*
 * Keeps a variable number of indexed center-frequency entries in step with a repetition count, and
 * builds the text program and recursion figures that the Sigma300 interfaces ask for. The
 * constructor seeds the first entry and a DATAARRAY flag through Configure. Configure mirrors
 * added or removed CENTERFREQUENCY_ properties into _abstractedParameters and _moduleParameters,
 * then calls ComputeAndTuneNotify when a change belongs to this plugin. Code and Subroutines both
 * read the TYPE property to choose between two program layouts. Code and the recursion getters
 * also size their loop limits from the table returned by GendataArrCalc, counting one unit per
 * five entries of each group's first list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
	/// <summary>
	/// Sealed block-processing plugin whose table data and parameter lists come from
	/// HighOrderShelvingTableInterpolator. The two Sigma300 interfaces are met by Code, Subroutines
	/// and the recursion-count getters further down.
	/// </summary>
	public sealed class Sigma300HighOrderShelvingTableInterpolator : HighOrderShelvingTableInterpolator, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region constructors

        /// <summary>
        /// Current number of CENTERFREQUENCY_ entries. Configure compares it with an incoming
        /// "_repCount" value to work out which indices to add or remove.
        /// </summary>
        int _repCount = 1;

        /// <summary>
        /// Thin wrapper over the base table builder. Callers index it as [group][0] and divide that
        /// inner count by 5, so each group must have a first list. Every call runs the base method
        /// again.
        /// </summary>
        private List<List<List<double>>> Gendata_Arr_calc()
        {
            return base.GendataArrCalc();
        }

        /// <summary>
        /// Reads the TYPE plugin property, matched without regard to case. Single throws if no
        /// property or more than one property has that name, so Code and Subroutines depend on TYPE
        /// existing exactly once.
        /// </summary>
        private string isComplexType()
        {
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals("TYPE", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Declares one center frequency, index 0, and runs it through Configure. The parameter
        /// lists and the compute step are therefore set up the same way as for later changes.
        /// </summary>
        public Sigma300HighOrderShelvingTableInterpolator() 
		{
            
            _repCount = 1;

            // Both new properties carry this plugin's Uid as OwnerUid. That is what makes the
            // final check in Configure call ComputeAndTuneNotify during construction.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();


            // With _repCount at 1 this adds only CENTERFREQUENCY_0. Index numbering starts at 0,
            // matching the loops in Configure.
            for (var i = 0; i < _repCount; i++)
            {
                args.NewProperties.Add(new PluginProperty { Name = "CENTERFREQUENCY_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid });
            }

            args.NewProperties.Add(new PluginProperty { Name = "DATAARRAY", Value = false, OwnerUid = Uid });

			// Configure is an override, so this runs the derived handling as well as
			// base.Configure.
			Configure(this, args);
        }
        #endregion constructors

        #region BaseAlgorithm implementation
        public override string UiReference { get { return "avalanche.compute.sigma300.sample.SampleShelvingAssembly.ViewModel.HighOrderShelvingTableInterpolatorViewModel"; } }


        public override string Caption { get { return "High Order Shelving Table Interpolator"; } }

        public override string Description { get { return "High Order Shelving Table Interpolator"; } }

        public override string Name { get { return "Sigma300HighOrderShelvingTableInterpolator"; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }


		/// <summary>
		/// Applies a property-change batch in three steps: first the base handling, then syncing
		/// new CENTERFREQUENCY_ properties and any "_repCount" update into the parameter lists,
		/// then a recompute if any new or updated property is owned by this plugin.
		/// </summary>
		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call runs first, so the base class has taken in the incoming properties
            // before this method works on them. The deletion lookup in _pluginProperties below
            // relies on that list.
            base.Configure(sender, args);

            // Captured before the loop. If one batch held several "_repCount" updates, each would
            // be compared against this starting value, not against the one before it.
            int previousRepCount = _repCount;

            foreach(var newProp in args.NewProperties)
            {
                // Contains also matches names that only hold "CENTERFREQUENCY_" somewhere inside
                // them. The Any check stops an index that is already known from being added a
                // second time to _abstractedParameters.
                if(newProp.Name.Contains("CENTERFREQUENCY_") && !_abstractedParameters.Any(t=>t.Name == newProp.Name))
                {
                    // Takes the text after the last underscore and keeps its first run of digits.
                    // For example, "CENTERFREQUENCY_3" gives "3", then 3. If that text has no
                    // digits, the match is empty and Convert.ToInt32 throws.
                    var val = Convert.ToInt32(Regex.Match(newProp.Name.Split('_').Last(), @"\d+").Value, CultureInfo.CurrentCulture);

                    _abstractedParameters.Add(new NumericParameter { Name = "CENTERFREQUENCY_" + val.ToString(CultureInfo.CurrentCulture), Value = 0, ModuleId = Uid });
                    // The module-side twin drops the underscore: index 3 becomes
                    // "CENTERFREQUENCYM3". Both lists are kept per index, and the removal branch
                    // below clears both.
                    _moduleParameters.Add(new NumericParameter { Name = "CENTERFREQUENCYM" + val.ToString(CultureInfo.CurrentCulture), Value = 0, ModuleId = Uid });
                }
            }

            // Only an update named exactly "_repCount" changes the entry count. Other updated
            // properties pass through to the ownership check at the end.
            foreach (PluginProperty currentProperty in args.UpdatedProperties)
            {

                if (currentProperty.Name == "_repCount")
                {
                    // The value is converted with the current culture. A value that cannot be
                    // turned into an Int32 throws out of Configure.
                    _repCount = Convert.ToInt32(currentProperty.Value, CultureInfo.CurrentCulture);

                    var newArgs = new PluginPropertyChangedEventArgs();

                    // Growing from 2 to 4 adds indices 2 and 3. Shrinking from 4 to 1 removes
                    // indices 1, 2 and 3. An equal count leaves newArgs empty, so nothing is
                    // forwarded.
                    if (_repCount > previousRepCount)
                    {
                        // Each added index goes into newArgs for the base class and listeners. The
                        // two parameter lists are filled here directly, because newArgs is later
                        // passed to base.Configure and not back through this method.
                        for (var i = previousRepCount; i < _repCount; i++)
                        {
                            newArgs.NewProperties.Add(new PluginProperty { Name = "CENTERFREQUENCY_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid });
                            // These checks cover indices that already have parameters, so growing
                            // again after an earlier change does not create duplicates.
                            if (!_abstractedParameters.Any(t => t.Name == "CENTERFREQUENCY_" + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                _abstractedParameters.Add(new NumericParameter { Name = "CENTERFREQUENCY_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, ModuleId = Uid });
                            }
                            if (!_moduleParameters.Any(t => t.Name == "CENTERFREQUENCYM" + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                _moduleParameters.Add(new NumericParameter { Name = "CENTERFREQUENCYM" + i.ToString(CultureInfo.CurrentCulture), Value = 0, ModuleId = Uid });
                            }
                        }
                    }
                    else if (_repCount < previousRepCount)
                    {
                        // Removal starts at the new count. For example, going from 3 to 1 walks i
                        // = 1, 2, so indices 0 to _repCount-1 remain.
                        for (var i = _repCount; i < previousRepCount; i++)
                        {
                            // Single requires exactly one plugin property with that name. If the
                            // property for an index is missing, this throws before the parameter
                            // lists are touched for that index.
                            newArgs.DeletedProperties.Add(_pluginProperties.Single(t => t.Name == "CENTERFREQUENCY_" + i.ToString(CultureInfo.CurrentCulture)));
                            if (_abstractedParameters.Any(t => t.Name == "CENTERFREQUENCY_" + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == "CENTERFREQUENCY_" + i.ToString(CultureInfo.CurrentCulture)));

                            }

                            if (_moduleParameters.Any(t => t.Name == "CENTERFREQUENCYM" + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "CENTERFREQUENCYM" + i.ToString(CultureInfo.CurrentCulture)));
                            }
                        }
                    }

                    // The batch is forwarded only when it holds something, so a repeated or
                    // unchanged count sends no notification.
                    if (newArgs.NewProperties.Any() || newArgs.DeletedProperties.Any())
                    {
                        // Calls base.Configure and not this.Configure. That avoids running this
                        // handling again on the batch it just built; the parameter lists were
                        // already updated above.
                        base.Configure(this, newArgs);
                        NotifyPropertyChanged(newArgs);
                    }
                }
            }

            // Recomputes only when the incoming batch has a new or updated property owned by this
            // plugin. Deletions alone, and properties owned by other plugins, do not trigger it.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid) ||
                args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
            {
                ComputeAndTuneNotify();
            }
        }

        #endregion

        #region ISigma300Algorithm implementation/overrides

        /// <summary>
        /// Reported as block processing for the Sigma300 side.
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Builds the program text line by line. The pin declarations come first, then a subroutine
        /// body whose fixed text and loop limits depend on whether TYPE reads "biquad cascade"
        /// (compared after lower-casing). Every emitted line is a string literal apart from the
        /// Uid, pin names, RepCount values and the computed limits.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get 
            {
                ArrayList codeLines = new ArrayList();
                List<string> recpinnames = new List<string>();
                List<string> srcpinnames = new List<string>();

                // The plugin's Uid is used as the define name, as a prefix on every pin name and
                // as the subroutine name, so the emitted names are unique to each instance.
                codeLines.Add("#define " + this.Uid);

                // Target pins become receive names and source pins become send names. A pin that
                // is neither is skipped. Only the first name of each list is used later, so at
                // least one target pin and one source pin must exist or the later indexing throws.
                foreach (var pin in this.PinDefinitions)
                {
                    if (pin.IsTarget)
                    {
                        
                        codeLines.Add("    dm0(" + this.Uid + pin.Name.ToString() + ")");
                        recpinnames.Add(this.Uid + pin.Name.ToString());
                    }
                    else if (pin.IsSource)
                    {
                        codeLines.Add("    dm0(" + this.Uid + pin.Name.ToString() + ")");
                        srcpinnames.Add(this.Uid + pin.Name.ToString());
                    }

                }


                // Cascade layout: it uses six-per-unit overhead, read pointer 1 starting at
                // ModReadAddrIndexed+5, and Freq1.IMP+7. The other layout below uses three, +3 and
                // +4.
                if (isComplexType().ToLower(CultureInfo.CurrentCulture) == "biquad cascade")
                {
                    
                    codeLines.Add(string.Format("SUBROUTINE {0}", this.Uid));

                    codeLines.Add("    MODIFY (DM.SIGSUM);");

                    // The loop markers and BQMAC1 lines use RepCount from the base class, not the
                    // _repCount field. Each k from 0 to RepCount-1 gets one numbered line.
                    codeLines.Add("    //-START LOOP-; //Number of loops : " + this.RepCount);

                    for (var k = 0; k < this.RepCount; k++)
                    {
                        codeLines.Add("    " + k + ": BQMAC1;");

                    }

                    codeLines.Add("//-END LOOP-; //Number of loops : " + this.RepCount);

                    codeLines.Add("    DM1");

                    // LoopCount is 
                    // Number of repetitions(5 or 6 cascaded biquad stages, etc.) * (number of sections in the multi-section filter) * number of channels

                    var loopCount = this.RepCount;

                    var loopDim = new List<int>();

                    for (int i = 0; i < loopCount; i++)
                    {
                        // Reads the table once per repetition and keeps the integer quotient of
                        // the first list's length by 5. For example, 12 entries give 2, and any
                        // remainder is dropped. The table needs at least RepCount groups.
                        loopDim.Add(this.Gendata_Arr_calc()[i][0].Count / 5);
                    }


                    // Sum of units across repetitions. It is held as a double, so the multiplied
                    // limits below stay doubles.
                    double m_sum = 0;

                    for (int j = 0; j < loopDim.Count; j++)
                    {
                        m_sum += loopDim[j];
                    }

                    // Five instructions per group. With loopDim {2, 3} the sum is 5 and the limit
                    // is 25. The value is a double, so ToString is given the invariant culture.
                    var normallooplimit = m_sum * 5;


                    // The same limit is written to four addresses in turn. The text differs only
                    // in the address name.
                    codeLines.Add("    ModifyWrite(DM.Addr4, SAMPLERATESCALER(" + normallooplimit.ToString(CultureInfo.InvariantCulture) + "));");
                    codeLines.Add("    ModifyWrite(DM.Addr13, SAMPLERATESCALER(" + normallooplimit.ToString(CultureInfo.InvariantCulture) + "));");
                    codeLines.Add("    ModifyWrite(DM.Addr10, SAMPLERATESCALER(" + normallooplimit.ToString(CultureInfo.InvariantCulture) + "));");
                    codeLines.Add("    ModifyWrite(DM.Addr12, SAMPLERATESCALER(" + normallooplimit.ToString(CultureInfo.InvariantCulture) + "));");
                    codeLines.Add("    WRITE_LIMIT;");
                    codeLines.Add("    MODSAF ACC1,ACC0;");
                    codeLines.Add("    NOP;");
                    codeLines.Add("      _INITSAF ACC0,ModReadAddrIndexed; //Starting index for Read Pointer 0");
                    codeLines.Add("      Mod_Update = 0;");
                    codeLines.Add("      MODIFY (DM.Addr8);");
                    codeLines.Add("    DM1");

                    // Six per unit for the cascade layout. With a sum of 5 this gives 30. Here it
                    // is joined to the string without an explicit culture, unlike the limits
                    // above.
                    var totLoopLimitFor6Rep = m_sum * 6;

                    codeLines.Add("    NOP;NOP;NOP;");

                    codeLines.Add("    //-START OVERHEAD-; //Length of looping code without overhead: " + totLoopLimitFor6Rep);

                    codeLines.Add("//-END OVERHEAD-; //Length of looping code without overhead: " + totLoopLimitFor6Rep);

                    codeLines.Add("    DM1");
                    codeLines.Add("    MODIFY (DM.SIGSUM);");
                    codeLines.Add("    MRTS;");
                    codeLines.Add("    //END SUBROUTINE//");
                    codeLines.Add("    DM1");

                    codeLines.Add("      1: Mod_ResetAddrLow, Mod_Dec1, AdamLatch(0) = Mod_AdamLatch, Mod_ComputeAdams=2, FL0 = 0, FL1 = 0 ;");
                    codeLines.Add("         MRW NOP,       LRW = Data(mod_data1 + ADDR(0)), Mod_RestoreAddrHigh, Mod_Decode=4;");
                    codeLines.Add("         MRW NOP,       LRW = Data(mod_clipvoltage), NEGLRW;");
                    codeLines.Add("         NEXT BiQuad_Normal_M(mod_data1 + ADDR(1)), MAXLRW;");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._5 + ADDR(1)), MINLRW;");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._4 + ADDR(1)), LRW = LRW, MAXLRW;");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._3 + ADDR(1));");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._2 + ADDR(1));");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._1 + ADDR(1));");
                    codeLines.Add("      //-START LOOP-; //Number of loops : " + this.RepCount);
                    codeLines.Add("         NEXT BiQuad_Normal_L(mod_data1 + ADDR(2));");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._5+ ADDR(2)), MRW = MRW:MX0(mod_data1+ ADDR(0)) + MACINTR;");
                    codeLines.Add("      //-START LOOP-; //Number of loops : " + this.RepCount);
                    codeLines.Add("         NEXT BiQuad_Normal_L (freq1._4 + ADDR(2)), MRW = MRW:MX0(freq1._5+ ADDR(0)) + MACINTR;");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._3 + ADDR(2)), MRW = MRW:MX0(freq1._4+ ADDR(0)) + MACINTR;");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._2 + ADDR(2)), MRW = MRW:MX0(freq1._3 + ADDR(0)) + MACINTR;");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._1 + ADDR(2)), MRW = MRW:MX0(freq1._2 + ADDR(0)) + MACINTR;");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._5+ ADDR(2)), MRW = MRW:MX0(mod_data1+ ADDR(0)) + MACINTR;");
                    codeLines.Add("         TEST(CLIP), MRW = MRW:MX0(freq1._1 + ADDR(0)) + MACINTR;");
                    codeLines.Add("         4: AR = Abs(sum), MRW = MRW, MX0 = Data(BQC_Ok), IF NEG BRANCH(5,CLIP);");
                    codeLines.Add("         MR2LC;");
                    codeLines.Add("         MRW NOP,Mod_AdamLatch = Mod_AdamLatch, LRW = SAT(0X00800000), MixerLatchAndMute=Mod_Mixer, MX0 = AR;");
                    codeLines.Add("         RND, IF LES NEG LRW = SAT(0XFF800000);");
                    codeLines.Add("         3: Mod_LatchData0, Mod_AdamLatch=Mod_AdamLatch, MRW = SAT(MX0), FL0 = 1, FL1 = 1, Mod_Dec0 = Mod_BranchCounter /*substitute for Mod[StepSize]*/;");
                    codeLines.Add("      NOP;NOP;");
                    codeLines.Add("         MRW NOP, Mod_LatchDelayInput, Mod_AdamLatch=Mod_AdamLatch, Mod_Decode=1, Mod_Mixer, FetchNextStep(0), Mod_RestoreAddrLow;");
                    codeLines.Add("    DM1");
                    codeLines.Add("         MRW NOP, MODW1_DM, INIT_DEC0 = True, ModReadAddrSel(MixR2Adr), ADAM(0);");
                    codeLines.Add("      5: Mod_Update=Mod_Update+1;");
                    codeLines.Add("      6: Mod_LatchData0, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,Mod_ComputeAdams=3,");
                    codeLines.Add("        strobe(ADDR0,HOLD,fetch),IF NE BRANCH(0,AD);");
                    codeLines.Add("      MODIFY (DM.Addr1);");
                    codeLines.Add("      NOP;NOP;NOP;");
                    codeLines.Add("      5: Mod_LatchData0, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,Mod_ComputeAdams=4,Mod_Decode=5;");
                    codeLines.Add("      4: Mod_LatchData1, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,ModReadAddrSel(DelayR2Adr),Mod_Mixer,ADAM(1),MRW = SAT(MX0);");
                    codeLines.Add("      6: Mod_LatchData0, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,NEXT(0);//r5 align ch4 address*****Firmware BUG");
                    codeLines.Add("      NOP;NOP;NOP;");
                    codeLines.Add("      MadSwitchholding(Mod_DelayValueLoop1) = Mod_SwitchHolding;");
                    codeLines.Add("      4: Mod_LatchData1, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,ModReadAddrSel(DelayR2Adr),Mod_Mixer,ADAM(1),MRW = SAT(MX0);");
                    codeLines.Add("      6: Mod_LatchData0, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,NEXT(0);//r5 align ch4 address*****Firmware BUG");
                    codeLines.Add("      MODIFY (DM.Addr3);");
                    codeLines.Add("      MODIFY (DM.Addr11);");
                    codeLines.Add("      MODIFY (DM.Addr4);");
                    codeLines.Add("      MODIFY (DM.Addr10);");
                    codeLines.Add("      MODIFY (DM.Addr12);");
                    codeLines.Add("      MODIFY (DM.Addr2);");
                    codeLines.Add("      3: Mod_LatchData1, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0;");
                    // Uses the first target pin collected above as the read pointer source.
                    codeLines.Add("      ModReadAddr0 = DMAPointer(" + recpinnames[0] + ");");
                    codeLines.Add("      90: Mod_Update=Mod_Update+1;");
                    codeLines.Add("         MRW NOP, MX0 = Data(Freq1._5 + ADDR(0)) + MACINTR;");
                    codeLines.Add("      _INITSAF ACC1,ModReadAddrIndexed+5;//Starting index for Read Pointer 1");
                    codeLines.Add("      0: NOP; //Numbers of NOP detemine Sigma300 chip execution performance and mustnt' be reduced or removed");
                    codeLines.Add("      Mod_UpdatedValueWriteAddress = DMAPointer(Freq1.IMP+7) ;");
                    // Uses the first source pin collected above as the write pointer source.
                    codeLines.Add("      ModWriteAddr0 = DMAPointer(" + srcpinnames[0] + ")");
                    codeLines.Add("    DM1");
                }
                else
                {

                    // Non-cascade layout: it shares the header, loop markers and limit computation
                    // with the cascade branch. It adds three BQ_Normal lines before the first DM1
                    // and sizes the overhead markers at three per unit.
                    codeLines.Add(string.Format("SUBROUTINE {0}", this.Uid));

                    codeLines.Add("    MODIFY (DM.SIGSUM);");

                    codeLines.Add("    //-START LOOP-; //Number of loops : " + this.RepCount);

                    for (var k = 0; k < this.RepCount; k++)
                    {
                        codeLines.Add("    " + k + ": BQMAC1;");

                    }

                    codeLines.Add("//-END LOOP-; //Number of loops : " + this.RepCount);

                    codeLines.Add("    DM1");

                    // LoopCount is 
                    // Number of repetitions(5 or 6 cascaded biquad stages, etc.) * (number of sections in the multi-section filter) * number of channels

                    var loopCount = this.RepCount;

                    var loopDim = new List<int>();

                    for (int i = 0; i < loopCount; i++)
                    {
                        // Same sizing as in the cascade branch: one unit per five entries in each
                        // group's first list, for RepCount groups.
                        loopDim.Add(this.Gendata_Arr_calc()[i][0].Count / 5);
                    }


                    double m_sum = 0;

                    for (int j = 0; j < loopDim.Count; j++)
                    {
                        m_sum += loopDim[j];
                    }

                    // Same five-per-unit limit as the cascade branch. For example, a sum of 3
                    // gives 15.
                    var normallooplimit = m_sum * 5;


                    codeLines.Add("    ModifyWrite(DM.Addr4, SAMPLERATESCALER(" + normallooplimit.ToString(CultureInfo.InvariantCulture) + "));");
                    codeLines.Add("    ModifyWrite(DM.Addr13, SAMPLERATESCALER(" + normallooplimit.ToString(CultureInfo.InvariantCulture) + "));");
                    codeLines.Add("    ModifyWrite(DM.Addr10, SAMPLERATESCALER(" + normallooplimit.ToString(CultureInfo.InvariantCulture) + "));");
                    codeLines.Add("    ModifyWrite(DM.Addr12, SAMPLERATESCALER(" + normallooplimit.ToString(CultureInfo.InvariantCulture) + "));");
                    codeLines.Add("    WRITE_LIMIT;");
                    codeLines.Add("    MODSAF ACC1,ACC0;");
                    codeLines.Add("    NOP;");
                    codeLines.Add("      _INITSAF ACC0,ModReadAddrIndexed; //Starting index for Read Pointer 0");
                    codeLines.Add("      Mod_Update = 0;");
                    codeLines.Add("      MODIFY (DM.Addr8);");
                    codeLines.Add("         NEXT BQ_Normal(mod_data1 + ADDR(1)), MAXLRW;");
                    codeLines.Add("         NEXT BQ_Normal(freq1._2 + ADDR(1)), MINLRW;");
                    codeLines.Add("         NEXT BQ_Normal(freq1._1 + ADDR(1)), LRW = LRW, MAXLRW;");
                    codeLines.Add("    DM1");

                    // Three per unit for this layout. For example, a sum of 3 gives 9.
                    var totLoopLimitFor3Rep = m_sum * 3;

                    codeLines.Add("    NOP;");

                    codeLines.Add("    //-START OVERHEAD-; //Length of looping code without overhead: " + totLoopLimitFor3Rep);

                    codeLines.Add("//-END OVERHEAD-; //Length of looping code without overhead: " + totLoopLimitFor3Rep);

                    codeLines.Add("    DM1");
                    codeLines.Add("    MODIFY (DM.SIGSUM);");
                    codeLines.Add("    MRTS;");
                    codeLines.Add("    //END SUBROUTINE//");
                    codeLines.Add("    DM1");

                    codeLines.Add("      1: Mod_ResetAddrLow, Mod_Dec1, AdamLatch(0) = Mod_AdamLatch, Mod_ComputeAdams=2, FL0 = 0, FL1 = 0 ;");
                    codeLines.Add("         MRW NOP,       LRW = Data(mod_data1 + ADDR(0)), Mod_RestoreAddrHigh, Mod_Decode=4;");
                    codeLines.Add("         MRW NOP,       LRW = Data(mod_clipvoltage), NEGLRW;");
                    codeLines.Add("         NEXT BiQuad_Normal_M(mod_data1 + ADDR(1)), MAXLRW;");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._5 + ADDR(1)), MINLRW;");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._4 + ADDR(1)), LRW = LRW, MAXLRW;");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._3 + ADDR(1));");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._2 + ADDR(1));");
                    codeLines.Add("         NEXT BiQuad_Normal_M(freq1._1 + ADDR(1));");
                    codeLines.Add("      //-START LOOP-; //Number of loops : " + this.RepCount);
                    codeLines.Add("         NEXT BiQuad_Normal_L(mod_data1 + ADDR(2));");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._5+ ADDR(2)), MRW = MRW:MX0(mod_data1+ ADDR(0)) + MACINTR;");
                    codeLines.Add("      //-START LOOP-; //Number of loops : " + this.RepCount);
                    codeLines.Add("         NEXT BiQuad_Normal_L (freq1._4 + ADDR(2)), MRW = MRW:MX0(freq1._5+ ADDR(0)) + MACINTR;");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._3 + ADDR(2)), MRW = MRW:MX0(freq1._4+ ADDR(0)) + MACINTR;");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._2 + ADDR(2)), MRW = MRW:MX0(freq1._3 + ADDR(0)) + MACINTR;");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._1 + ADDR(2)), MRW = MRW:MX0(freq1._2 + ADDR(0)) + MACINTR;");
                    codeLines.Add("         NEXT BiQuad_Normal_L(freq1._5+ ADDR(2)), MRW = MRW:MX0(mod_data1+ ADDR(0)) + MACINTR;");
                    codeLines.Add("         TEST(CLIP), MRW = MRW:MX0(freq1._1 + ADDR(0)) + MACINTR;");
                    codeLines.Add("         4: AR = Abs(sum), MRW = MRW, MX0 = Data(BQC_Ok), IF NEG BRANCH(5,CLIP);");
                    codeLines.Add("         MR2LC;");
                    codeLines.Add("         MRW NOP,Mod_AdamLatch = Mod_AdamLatch, LRW = SAT(0X00800000), MixerLatchAndMute=Mod_Mixer, MX0 = AR;");
                    codeLines.Add("         RND, IF LES NEG LRW = SAT(0XFF800000);");
                    codeLines.Add("         3: Mod_LatchData0, Mod_AdamLatch=Mod_AdamLatch, MRW = SAT(MX0), FL0 = 1, FL1 = 1, Mod_Dec0 = Mod_BranchCounter /*substitute for Mod[StepSize]*/;");
                    codeLines.Add("      NOP;NOP;");
                    codeLines.Add("         MRW NOP, Mod_LatchDelayInput, Mod_AdamLatch=Mod_AdamLatch, Mod_Decode=1, Mod_Mixer, FetchNextStep(0), Mod_RestoreAddrLow;");
                    codeLines.Add("    DM1");
                    codeLines.Add("         MRW NOP, MODW1_DM, INIT_DEC0 = True, ModReadAddrSel(MixR2Adr), ADAM(0);");
                    codeLines.Add("      5: Mod_Update=Mod_Update+1;");
                    codeLines.Add("      6: Mod_LatchData0, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,Mod_ComputeAdams=3,");
                    codeLines.Add("        strobe(ADDR0,HOLD,fetch),IF NE BRANCH(0,AD);");
                    codeLines.Add("      MODIFY (DM.Addr1);");
                    codeLines.Add("      NOP;NOP;NOP;");
                    codeLines.Add("      5: Mod_LatchData0, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,Mod_ComputeAdams=4,Mod_Decode=5;");
                    codeLines.Add("      4: Mod_LatchData1, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,ModReadAddrSel(DelayR2Adr),Mod_Mixer,ADAM(1),MRW = SAT(MX0);");
                    codeLines.Add("      6: Mod_LatchData0, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,NEXT(0);//r5 align ch4 address*****Firmware BUG");
                    codeLines.Add("      NOP;NOP;NOP;");
                    codeLines.Add("      MadSwitchholding(Mod_DelayValueLoop1) = Mod_SwitchHolding;");
                    codeLines.Add("      4: Mod_LatchData1, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,ModReadAddrSel(DelayR2Adr),Mod_Mixer,ADAM(1),MRW = SAT(MX0);");
                    codeLines.Add("      6: Mod_LatchData0, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0,NEXT(0);//r5 align ch4 address*****Firmware BUG");
                    codeLines.Add("      MODIFY (DM.Addr3);");
                    codeLines.Add("      MODIFY (DM.Addr11);");
                    codeLines.Add("      MODIFY (DM.Addr4);");
                    codeLines.Add("      MODIFY (DM.Addr10);");
                    codeLines.Add("      MODIFY (DM.Addr12);");
                    codeLines.Add("      MODIFY (DM.Addr2);");
                    codeLines.Add("      3: Mod_LatchData1, Mod_Dec2=0, Mod_Dec1, FL0 = 0, FL1 = 0;");
                    codeLines.Add("      ModReadAddr0 = DMAPointer(" + recpinnames[0] + ");");
                    codeLines.Add("      90: Mod_Update=Mod_Update+1;");
                    codeLines.Add("         MRW NOP, MX0 = Data(Freq1._5 + ADDR(0)) + MACINTR;");
                    // Starts read pointer 1 at offset 3, matching the three-per-unit figure above.
                    // The cascade branch uses 5.
                    codeLines.Add("      _INITSAF ACC1,ModReadAddrIndexed+3;//Starting index for Read Pointer 1");
                    codeLines.Add("      0: NOP; //Numbers of NOP detemine Sigma300 chip execution performance and mustnt' be reduced or removed");
                    codeLines.Add("      Mod_UpdatedValueWriteAddress = DMAPointer(Freq1.IMP+4) ;");
                    codeLines.Add("      ModWriteAddr0 = DMAPointer(" + srcpinnames[0] + ")");
                    codeLines.Add("    DM1");
                }
                // Passes the collected lines to BaseAlgorithm.ArrayListToString, which builds the
                // returned text.
                return BaseAlgorithm.ArrayListToString(codeLines);
            }
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;

            }
        }

        /// <summary>
        /// Builds a new list on each access that holds one looping subroutine, chosen by the same
        /// TYPE test as Code. Its name, code text and both instruction counts come from that
        /// subroutine object.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                List<Subroutine> subroutines = new List<Subroutine>();

                // "biquad cascade" selects the DP looping subroutine. Any other TYPE value selects
                // the SP one.
                if (isComplexType().ToLower(CultureInfo.CurrentCulture) == "biquad cascade")
                {
                    var _BiquadLoopingSubroutine = new S300DPBiquadLoopingHoltersSubroutine();
                    // The subroutine's code is turned into text with ArrayListToString and stored
                    // together with its two instruction counts. The overhead and recursive getters
                    // below read those counts back.
                    Subroutine LoopedBiquadSubroutine = new Subroutine(_BiquadLoopingSubroutine.Name, ArrayListToString(_BiquadLoopingSubroutine.Code), _BiquadLoopingSubroutine.RecursiveInstructionCount, _BiquadLoopingSubroutine.OverheadInstructionCount);

                    subroutines.Add(LoopedBiquadSubroutine);
                }
                else
                {
                    var _BiquadLoopingSubroutine = new S300SPBiquadLoopingHoltersSubroutine();
                    Subroutine LoopedBiquadSubroutine = new Subroutine(_BiquadLoopingSubroutine.Name, ArrayListToString(_BiquadLoopingSubroutine.Code), _BiquadLoopingSubroutine.RecursiveInstructionCount, _BiquadLoopingSubroutine.OverheadInstructionCount);

                    subroutines.Add(LoopedBiquadSubroutine);
                }
                // This list holds exactly one entry, so index 0 is the only valid ixSubroutine for
                // the getters that index into it.
                return subroutines;
            }

        }

        /// <summary>
        /// Sums the five-entry units over every group in the table. Code counts only the first
        /// RepCount groups. ixSubroutine is not used. For example, first lists of 10 and 17 entries
        /// give 2 + 3 = 5.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            long rectotal = 0;

            try
            {
                int looplimit = 0;
                // The table is rebuilt for the bound check and again for each element read,
                // because each call to Gendata_Arr_calc runs the base method.
                for (int i = 0; i < this.Gendata_Arr_calc().Count; i++)
                {
                    looplimit += this.Gendata_Arr_calc()[i][0].Count / 5;
                }

                rectotal = looplimit;
            }
            catch
            {
                // Any exception while reading the table, such as a group with no first list, is
                // reported as zero recursive calls instead of being passed on.
                rectotal = 0;
            }

            return rectotal;

        }
        // Always Include one call-return pair plus sizeof (all registers that are both modified and saved)
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {

            // Builds the subroutine list again and adds 2 to the chosen subroutine's own overhead
            // count. An index other than 0 throws, because the list has one entry.
            return this.Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Passes through the recursive instruction count stored when Subroutines built the
            // entry. An index other than 0 throws here too.
            return this.Subroutines[ixSubroutine].RecursiveInstructionCount;
        }
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Reports a single call for any index.
            return 1;
        }

        #endregion
    }
}
