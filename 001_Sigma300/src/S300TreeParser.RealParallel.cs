/*
 * Walks the assembler's parsed syntax tree for immediate-load instructions and for the real-valued
 * parallel instruction, recording an instruction type and its arguments as each subtree is
 * matched. The two immediate-load rules share load_imm_val, which turns an integer, a floating
 * value or an &name form into one numeric argument, resolving labels and memory symbols only
 * during the instruction pass. The parallel rule fills three ordered slots, ALU,
 * multiply-accumulate and load/store, in the shared _subOps list, padding any absent slot with nop
 * entries, and then hands that list on as the instruction's arguments. parall_mac picks one of
 * nine multiply forms with a prediction DFA and turns the gathered arguments into a single opcode.
 * _args is shared by all these rules, so each slot clears it after emitting to keep its operands
 * out of the next slot.
 */
using System;
using Antlr.Runtime;

using Sigma300;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser 
{
    // $ANTLR start "xym_set_imm"
    // Parsing/arith_logic.g:340:1: xym_set_imm : ^( LOAD_IMM_XYM load_imm_val ( misc | regxy ) ) ;
    public  void xym_set_imm()
    {   
        // Expects a LOAD_IMM_XYM node whose children are the immediate value followed by either a
        // misc operand or an X/Y register. The value is parsed with isPtr false, so an &name is
        // tried as a program label before it is tried as a memory symbol.
        try
        {
            // Parsing/arith_logic.g:342:3: ^( LOAD_IMM_XYM load_imm_val ( misc | regxy ) )
            {
            	// Match consumes the root node; the Down and Up matches that follow bracket its
            	// children, which is how an ANTLR tree parser steps into and out of a subtree.
            	Match(input,LOAD_IMM_XYM,FOLLOW_LOAD_IMM_XYM_in_xym_set_imm6425); 

            	Match(input, TokenTypes.Down, null); 
            	// Every child rule call is wrapped by PushFollow and state._fsp--, which push and
            	// pop the follow set the runtime uses to resynchronise after an error; the two
            	// must stay paired or the follow stack drifts for every later rule.
            	PushFollow(FOLLOW_load_imm_val_in_xym_set_imm6427);
            	load_imm_val(false);
            	state._fsp--;

            	// Parsing/arith_logic.g:343:3: ( misc | regxy )
            	int alt50 = 2;
            	// The second operand is chosen from one token of lookahead compared against
            	// token-type ranges, so these tests depend on the ordering of the generated token
            	// constants: CCA..CCB or ROUND..CDB selects misc, X0..Y7 selects regxy.
            	int LA50_0 = input.LA(1);
            	
            	if ( ((LA50_0 >= CCA && LA50_0 <= CCB) || (LA50_0 >= ROUND && LA50_0 <= CDB)) )
            	{
            	    alt50 = 1;
            	}
            	else if ( ((LA50_0 >= X0 && LA50_0 <= Y7)) )
            	{
            	    alt50 = 2;
            	}
            	else 
            	{
            	    // Any other token cannot start either operand, so the rule throws a
            	    // NoViableAltException, which the catch at the end of the method reports.
            	    NoViableAltException nvae_d50s0 =
            	        new NoViableAltException("", ELSE_BLOCK, 0, input);
            	
            	    throw nvae_d50s0;
            	}
            	switch (alt50) 
            	{
            	    case 1 :
            	        // Parsing/arith_logic.g:344:4: misc
            	        {
            	        	PushFollow(FOLLOW_misc_in_xym_set_imm6431);
            	        	misc();
            	        	state._fsp--;


            	        }
            	        break;
            	    case 2 :
            	        // Parsing/arith_logic.g:345:4: regxy
            	        {
            	        	PushFollow(FOLLOW_regxy_in_xym_set_imm6433);
            	        	regxy();
            	        	state._fsp--;


            	        }
            	        break;

            	}

            	Match(input, TokenTypes.Up, null); 
            			// The GUARD field argument and the set type are recorded only after the
            			// whole subtree matched; an error anywhere above jumps straight to the
            			// catch and skips both.
            			Args(Sigma300.FLD.GUARD);
            			Type(Sigma300.Instructions.set);

            }

        }
        catch (RecognitionException re) 
    	{
    		// A recognition error is reported and the input is resynchronised, then the method
    		// returns normally, so the caller keeps walking the tree instead of aborting.
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "xym_set_imm"

    // $ANTLR start "ptr_set_imm"
    // Parsing/arith_logic.g:370:1: ptr_set_imm : ^( LOAD_IMM_PTR load_imm_val pointer ) ;
    public  void ptr_set_imm()
    {   
        // Expects a LOAD_IMM_PTR node holding the value and then a pointer operand. Unlike
        // xym_set_imm it passes isPtr true, so an &name is resolved directly as a memory offset
        // and never as a label.
        try
        {
            // Parsing/arith_logic.g:372:3: ^( LOAD_IMM_PTR load_imm_val pointer )
            {
            	Match(input,LOAD_IMM_PTR,FOLLOW_LOAD_IMM_PTR_in_ptr_set_imm6450); 

            	Match(input, TokenTypes.Down, null); 
            	PushFollow(FOLLOW_load_imm_val_in_ptr_set_imm6452);
            	load_imm_val(true);
            	state._fsp--;

            	PushFollow(FOLLOW_pointer_in_ptr_set_imm6455);
            	pointer();
            	state._fsp--;


            	Match(input, TokenTypes.Up, null); 
            			// Records the same GUARD field argument and set type as the X/Y form; the
            			// two rules differ only in how the immediate is resolved and which operand
            			// follows it.
            			Args(Sigma300.FLD.GUARD);
            			Type(Sigma300.Instructions.set);

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "ptr_set_imm"

    // $ANTLR start "load_imm_val"
    // Parsing/arith_logic.g:389:1: load_imm_val[bool isPtr] : ( integer | doubles | AND TEXT ( imm_offset )? );
    public  void load_imm_val(bool isPtr)
    {   
        // TEXT1 and imm_offset3 start null and are assigned only in the &name alternative, so a
        // null imm_offset3 later means the optional offset was not written.
        Antlr.Runtime.Tree.CommonTree TEXT1 = default(Antlr.Runtime.Tree.CommonTree);
        S300TreeParser.integer_return integer2 = default(S300TreeParser.integer_return);

        S300TreeParser.imm_offset_return imm_offset3 = default(S300TreeParser.imm_offset_return);

        try
        {
            // Parsing/arith_logic.g:390:3: ( integer | doubles | AND TEXT ( imm_offset )? )
            int alt56 = 3;
            // The alternative is picked from the first token; the literal case numbers are token
            // types taken straight from the generated token table.
            switch ( input.LA(1) ) 
            {
            // These two token types can only begin an integer, so no further lookahead is needed.
            case 19:
            case 21:
            	{
                alt56 = 1;
                }
                break;
            case 25:
            	{
                // This token type can start either number form, so the token after it decides:
                // INTEGER picks integer, DOUBLE picks doubles, and anything else is rejected.
                int LA56_2 = input.LA(2);

                if ( (LA56_2 == INTEGER) )
                {
                    alt56 = 1;
                }
                else if ( (LA56_2 == DOUBLE) )
                {
                    alt56 = 2;
                }
                else 
                {
                    NoViableAltException nvae_d56s2 =
                        new NoViableAltException("", REGMOVE_SINGLE_AB, 2, input);

                    throw nvae_d56s2;
                }
                }
                break;
            // This token type only begins a floating value.
            case 26:
            	{
                alt56 = 2;
                }
                break;
            // AND introduces the &name form, whose value is an address found through the
            // allocators.
            case AND:
            	{
                alt56 = 3;
                }
                break;
            	default:
            	    // No other first token is valid here; the exception is caught at the end of
            	    // the method.
            	    NoViableAltException nvae_d56s0 =
            	        new NoViableAltException("", REGMOVE_SINGLE_AB, 0, input);
            	
            	    throw nvae_d56s0;
            }
            
            switch (alt56) 
            {
                case 1 :
                    // Parsing/arith_logic.g:391:3: integer
                    {
                    	PushFollow(FOLLOW_integer_in_load_imm_val6475);
                    	integer2 = integer();
                    	state._fsp--;


                    	{
                    		// A null integer result falls back to 0. The integer and floating
                    		// branches call Args in every pass, while the &name branch adds its
                    		// argument only in the instruction pass.
                    		long val = (integer2!=null?integer2.value:0);
                    		Args(val);
                    	}

                    }
                    break;
                case 2 :
                    // Parsing/arith_logic.g:408:4: doubles
                    {
                    	PushFollow(FOLLOW_doubles_in_load_imm_val6489);
                    	// doubles returns a long in this rule, and that value is widened to double
                    	// before the range check below.
                    	long doub_val = doubles();
                    	state._fsp--;


                    	{
                    		// check for a clip
                    			double val = doub_val;
                    			
                    			// The range warning is raised only in the instruction pass, so a
                    			// value is warned about once rather than once for every parse
                    			// pass.
                    			if(_parse_pass == ParsePass.passInstructions)
                    			{
                    			     // A value above the upper bound or below the lower bound only
                    			     // produces a warning tagged with the current line and module;
                    			     // it is not clamped. For example 3000000000.0 exceeds the
                    			     // upper bound, is reported, and still reaches Args unchanged.
                    			     if((val > (double)2130706432.0 ) || ( val < (double)-2147483648.0) ){
                    			        ErrorMgr.ReportWarning(string.Format(Res.S300Gen.Error3003, val), new Sigma300.ErrorInfo(_line, -1, new Sigma300.Module(_module)));
                    			    }
                    			}
                    			
                    			Args(val);
                    	}

                    }
                    break;
                case 3 :
                    // Parsing/arith_logic.g:427:3: AND TEXT ( imm_offset )?
                    {
                    	// Consumes AND and then the TEXT name token, keeping the TEXT node so its
                    	// Text can be looked up below.
                    	Match(input,AND,FOLLOW_AND_in_load_imm_val6501); 

                    	TEXT1 = (Antlr.Runtime.Tree.CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_load_imm_val6503);  

                    	// Parsing/arith_logic.g:428:4: ( imm_offset )?
                    	int alt54 = 2;
                    	// The optional offset is present only when the next token is MINUS or
                    	// PLUS; otherwise alt54 stays 2 and the switch below does nothing.
                    	int LA54_0 = input.LA(1);
                    	
                    	if ( (LA54_0 == MINUS || LA54_0 == PLUS) )
                    	{
                    	    alt54 = 1;
                    	}
                    	switch (alt54) 
                    	{
                    	    case 1 :
                    	        // Parsing/arith_logic.g:428:4: imm_offset
                    	        {
                    	        	PushFollow(FOLLOW_imm_offset_in_load_imm_val6508);
                    	        	imm_offset3 = imm_offset();
                    	        	state._fsp--;

                    	        }
                    	        break;

                    	}


                    	{
                    		// Outside the instruction pass no lookup is made and no argument is
                    		// added for this form, so in earlier passes this branch leaves the
                    		// argument list one entry shorter than the integer and floating
                    		// branches do.
                    		if(_parse_pass == ParsePass.passInstructions)
                    		{
                    			// offset stays 0 unless the optional offset subtree was matched,
                    			// so &name alone resolves to the bare address.
                    			int offset = 0;
                    			
                    			// add the mem offset
                    			if(((imm_offset3!=null)?input.TokenStream.ToString(
                    			input.TreeAdaptor.GetTokenStartIndex(imm_offset3.Start),
                    			input.TreeAdaptor.GetTokenStopIndex(imm_offset3.Start))
                    			:null) != null)
                    			{
                    				// imm_offset3 is non-null only when the offset subtree was
                    				// parsed; in that case the offset it computed is added below.
                    				offset = (imm_offset3!=null?imm_offset3.offset:0);
                    			}
                    				
                    			// The pointer form and the plain form use different lookups,
                    			// chosen by the flag that xym_set_imm and ptr_set_imm pass in.
                    			if(isPtr)
                    			{
                    				// Setting _memory to NONE changes shared parser state that
                    				// later rules also see; GetMemoryOffset is then asked for the
                    				// symbol's offset with no specific memory type, and the
                    				// displacement is added to the result.
                    				_memory = Sigma300.MEM.NONE;
                    				int imm = _alloc.GetMemoryOffset((TEXT1!=null?TEXT1.Text:null), _memory, _module, _line,false) + offset;
                    				Args((long)imm);
                    			}
                    			else
                    			{
                    			
                    				// For the plain form the name is first resolved as a program
                    				// label through the program allocator, using the current
                    				// module, line and configuration.
                    				int imm = _progAlloc.GetLabelAddress((TEXT1!=null?TEXT1.Text:null), _module, _line, true, _config);
                    				
                    				// look for memory address
                    				if(imm == -1)
                    				{
                    					// get memory type
                    					Sigma300.MEM mem = _alloc.GetMemory((TEXT1!=null?TEXT1.Text:null), _module, _line);
                    					// A label result of -1 sends the name to the data
                    					// allocator instead, which first finds the memory the
                    					// symbol lives in and then its offset within that memory.
                    					imm = _alloc.GetMemoryOffset((TEXT1!=null?TEXT1.Text:null), mem, _module, _line,false);
                    				}
                    				
                    				// The displacement applies to either kind of result; a symbol
                    				// at offset 10 written with an offset that evaluates to 2
                    				// gives 12.
                    				imm += offset;
                    				
                    				// The resolved address is widened to long before it is
                    				// recorded, matching the type used for integer immediates.
                    				Args((long)imm);
                    			}
                    		}
                    	}

                    }
                    break;

            }
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "load_imm_val"

    // $ANTLR start "parallel_real"
    // Parsing/arith_logic.g:479:1: parallel_real : ^( PRLL_REAL ( prll_alu )? ( prll_mac )? ( prll_ld_st_dag )? ) ;
    public  void parallel_real()
    {
        // These return values stay null when their optional slot is absent, and that null is what
        // the slot checks below use to detect an empty slot.
        S300TreeParser.prll_alu_return prll_alu4 = default(S300TreeParser.prll_alu_return);

        S300TreeParser.prll_mac_return prll_mac5 = default(S300TreeParser.prll_mac_return);

        S300TreeParser.prll_ld_st_dag_return prll_ld_st_dag6 = default(S300TreeParser.prll_ld_st_dag_return);

         // _subOps is cleared before anything else so each parallel instruction starts from an
         // empty sub-opcode list; the slots then append in the fixed order ALU, MAC, load/store.
         _subOps.Clear(); 
        try
        {
            // Parsing/arith_logic.g:481:3: ^( PRLL_REAL ( prll_alu )? ( prll_mac )? ( prll_ld_st_dag )? )
            {
            	Match(input,PRLL_REAL,FOLLOW_PRLL_REAL_in_parallel_real6533); 

            	// A PRLL_REAL node without children skips all three slots, including their nop
            	// padding, so _subOps stays empty and, in the instruction pass, the instruction
            	// ends up with no arguments.
            	if (input.LA(1) == TokenTypes.Down)
            	{
            	    Match(input, TokenTypes.Down, null); 
            	    // Parsing/arith_logic.g:482:17: ( prll_alu )?
            	    int alt57 = 2;
            	    // Each slot is optional and is recognised by its own root token: PRLL_ALU for
            	    // the ALU slot, PRLL_MAC for the MAC slot and PRLL_LDST_OFF for the load/store
            	    // slot.
            	    int LA57_0 = input.LA(1);
            	    
            	    if ( (LA57_0 == PRLL_ALU) )
            	    {
            	        alt57 = 1;
            	    }
            	    switch (alt57) 
            	    {
            	        case 1 :
            	            // Parsing/arith_logic.g:482:17: prll_alu
            	            {
            	            	PushFollow(FOLLOW_prll_alu_in_parallel_real6537);
            	            	prll_alu4 = prll_alu();
            	            	state._fsp--;


            	            }
            	            break;

            	    }

            	     // When prll_alu did not run, prll_alu4 is null, the expression yields null
            	     // and one nop fills the ALU slot; when it ran, prll_alu has already appended
            	     // its own opcode in the instruction pass.
            	     if(((prll_alu4!=null)?input.TokenStream.ToString(
            					input.TreeAdaptor.GetTokenStartIndex(prll_alu4.Start),
            					input.TreeAdaptor.GetTokenStopIndex(prll_alu4.Start))
            					:null)==null) { _subOps.Add(Sigma300.opcode.nop); } 
            	    // Parsing/arith_logic.g:484:17: ( prll_mac )?
            	    int alt58 = 2;
            	    int LA58_0 = input.LA(1);
            	    
            	    if ( (LA58_0 == PRLL_MAC) )
            	    {
            	        alt58 = 1;
            	    }
            	    switch (alt58) 
            	    {
            	        case 1 :
            	            // Parsing/arith_logic.g:484:17: prll_mac
            	            {
            	            	PushFollow(FOLLOW_prll_mac_in_parallel_real6553);
            	            	prll_mac5 = prll_mac();
            	            	state._fsp--;


            	            }
            	            break;

            	    }

            	     // The MAC slot uses the same check: an absent MAC part contributes one nop,
            	     // while a present one has had its opcode appended by parall_mac.
            	     if(((prll_mac5!=null)?input.TokenStream.ToString(
            					input.TreeAdaptor.GetTokenStartIndex(prll_mac5.Start),
            					input.TreeAdaptor.GetTokenStopIndex(prll_mac5.Start))
            					:null)==null) { _subOps.Add(Sigma300.opcode.nop); } 
            	    // Parsing/arith_logic.g:486:17: ( prll_ld_st_dag )?
            	    int alt59 = 2;
            	    int LA59_0 = input.LA(1);
            	    
            	    if ( (LA59_0 == PRLL_LDST_OFF) )
            	    {
            	        alt59 = 1;
            	    }
            	    switch (alt59) 
            	    {
            	        case 1 :
            	            // Parsing/arith_logic.g:486:17: prll_ld_st_dag
            	            {
            	            	PushFollow(FOLLOW_prll_ld_st_dag_in_parallel_real6569);
            	            	prll_ld_st_dag6 = prll_ld_st_dag();
            	            	state._fsp--;


            	            }
            	            break;

            	    }

            	     // An absent load/store slot is filled with four nop entries, where the ALU
            	     // and MAC slots get one each. With only an ALU part written, the instruction
            	     // pass gives six entries: the ALU opcode, one nop for the MAC slot and four
            	     // for the load/store slot.
            	     if(((prll_ld_st_dag6!=null)?input.TokenStream.ToString(
            					input.TreeAdaptor.GetTokenStartIndex(prll_ld_st_dag6.Start),
            					input.TreeAdaptor.GetTokenStopIndex(prll_ld_st_dag6.Start))
            					:null)==null) { 
            					_subOps.Add(Sigma300.opcode.nop); 
            					_subOps.Add(Sigma300.opcode.nop); 
            					_subOps.Add(Sigma300.opcode.nop); 
            					_subOps.Add(Sigma300.opcode.nop); 
            				} 

            	    
            	    // Up is matched only inside the branch that matched Down, so a childless
            	    // PRLL_REAL node never looks for a closing Up.
            	    Match(input, TokenTypes.Up, null); 
            	}
            	 // The instruction type is set in every pass, but the argument list is replaced
            	 // only in the instruction pass, once the sub-opcodes have been built.
            	 Type(Sigma300.Instructions.mp_inst); 
            				if(_parse_pass != ParsePass.passInstructions) { }
                            else
            				{
            					// _args is cleared and then refilled with the sub-opcodes in slot
            					// order, so whatever follows receives the combined list of slot
            					// opcodes and nops as the arguments of this single instruction.
            					_args.Clear();
            					foreach(object opcode in _subOps)
                                    _args.Add(opcode);
            				}

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "parallel_real"

    // $ANTLR start "prll_alu"
    // Parsing/arith_logic.g:509:1: prll_alu : ^( PRLL_ALU prll_accum prll_accum prll_alu_mode ) ;
    public S300TreeParser.prll_alu_return prll_alu()
    {   
        // retval.Start records the first node before matching so parallel_real can tell that this
        // slot was visited; it is set even if the match below then fails.
        S300TreeParser.prll_alu_return retval = new S300TreeParser.prll_alu_return();
        retval.Start = input.LT(1);
        
        try
        {
            // Parsing/arith_logic.g:511:3: ^( PRLL_ALU prll_accum prll_accum prll_alu_mode )
            {
            	// The ALU slot holds two accumulator operands followed by a mode token.
            	Match(input,PRLL_ALU,FOLLOW_PRLL_ALU_in_prll_alu6592); 

            	Match(input, TokenTypes.Down, null); 
            	PushFollow(FOLLOW_prll_accum_in_prll_alu6594);
            	prll_accum();
            	state._fsp--;

            	PushFollow(FOLLOW_prll_accum_in_prll_alu6596);
            	prll_accum();
            	state._fsp--;

            	// prll_alu_mode records the ALU_A, ALU_B or ALU_AB selector after both
            	// accumulators, so the mode is the last argument handed to the opcode generator.
            	PushFollow(FOLLOW_prll_alu_mode_in_prll_alu6598);
            	prll_alu_mode();
            	state._fsp--;


            	Match(input, TokenTypes.Up, null); 
            	 
            				// Only the instruction pass turns the argument list into an mp_add
            				// opcode, passing the current line and module for error reporting, and
            				// appends it to _subOps.
            				if(_parse_pass == ParsePass.passInstructions)
            				{
            					_subOps.Add(_opGen.GetOpcode(Sigma300.Instructions.mp_add, new Sigma300.ErrorInfo(_line, -1, new Sigma300.Module(_module)),_args));
            				}
            				// _args is cleared in every pass so the accumulators and mode of this
            				// slot do not carry over into the MAC slot's arguments.
            				_args.Clear(); 

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        // retval is returned even after a caught error, and because its Start is set,
        // parallel_real then counts the ALU slot as present and adds no nop for it.
        return retval;
    }
    // $ANTLR end "prll_alu"

    // $ANTLR start "prll_mac"
    // Parsing/arith_logic.g:521:1: prll_mac : ^( PRLL_MAC parall_mac ) ;
    public S300TreeParser.prll_mac_return prll_mac()
    {   
        // Start is recorded for the same presence check in parallel_real; this rule emits nothing
        // itself, because the MAC opcode is produced by parall_mac.
        S300TreeParser.prll_mac_return retval = new S300TreeParser.prll_mac_return();
        retval.Start = input.LT(1);
        
        try
        {
            // Parsing/arith_logic.g:523:3: ^( PRLL_MAC parall_mac )
            {
            	Match(input,PRLL_MAC,FOLLOW_PRLL_MAC_in_prll_mac6613); 

            	Match(input, TokenTypes.Down, null); 
            	PushFollow(FOLLOW_parall_mac_in_prll_mac6615);
            	parall_mac();
            	state._fsp--;


            	Match(input, TokenTypes.Up, null); 

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        return retval;
    }
    // $ANTLR end "prll_mac"

    // $ANTLR start "prll_alu_mode"
    // Parsing/arith_logic.g:525:1: prll_alu_mode : ( ALU_A | ALU_B | ALU_AB );
    public  void prll_alu_mode()
    {   
        try
        {
            // Parsing/arith_logic.g:526:3: ( ALU_A | ALU_B | ALU_AB )
            int alt60 = 3;
            // Exactly one of three mode tokens is accepted and mapped to the matching OPR value;
            // any other token throws before anything is recorded.
            switch ( input.LA(1) ) 
            {
            case ALU_A:
            	{
                alt60 = 1;
                }
                break;
            case ALU_B:
            	{
                alt60 = 2;
                }
                break;
            case ALU_AB:
            	{
                alt60 = 3;
                }
                break;
            	default:
            	    NoViableAltException nvae_d60s0 =
            	        new NoViableAltException("", REGMOVE_CMPX, 0, input);
            	
            	    throw nvae_d60s0;
            }
            
            switch (alt60) 
            {
                case 1 :
                    // Parsing/arith_logic.g:527:3: ALU_A
                    {
                    	Match(input,ALU_A,FOLLOW_ALU_A_in_prll_alu_mode6630); 
                    	Args(Sigma300.OPR.ALU_A);

                    }
                    break;
                case 2 :
                    // Parsing/arith_logic.g:529:4: ALU_B
                    {
                    	Match(input,ALU_B,FOLLOW_ALU_B_in_prll_alu_mode6640); 
                    	Args(Sigma300.OPR.ALU_B);

                    }
                    break;
                case 3 :
                    // Parsing/arith_logic.g:531:4: ALU_AB
                    {
                    	Match(input,ALU_AB,FOLLOW_ALU_AB_in_prll_alu_mode6650); 
                    	Args(Sigma300.OPR.ALU_AB);

                    }
                    break;

            }
        }
	    catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "prll_alu_mode"

    // $ANTLR start "parall_mac"
    // Parsing/arith_logic.g:534:1: parall_mac : ( single_single | parall_dots | prll_dbl_sgl | dot2_dble | dual_data_mult | dot2_special | dot3_special | dual_accum_mult | dual_data_sq );
    public  void parall_mac()
    {   
        try
        {
            // Parsing/arith_logic.g:535:3: ( single_single | parall_dots | prll_dbl_sgl | dot2_dble | dual_data_mult | dot2_special | dot3_special | dual_accum_mult | dual_data_sq )
            int alt61 = 9;
            // Choosing among the nine multiply forms takes more than one token of lookahead, so a
            // generated prediction DFA examines the input and returns the alternative number from
            // 1 to 9.
            alt61 = dfa222.Predict(input);
            switch (alt61) 
            {
                case 1 :
                    // Parsing/arith_logic.g:536:3: single_single
                    {
                    	PushFollow(FOLLOW_single_single_in_parall_mac6666);
                    	single_single();
                    	state._fsp--;


                    }
                    break;
                case 2 :
                    // Parsing/arith_logic.g:537:4: parall_dots
                    {
                    	PushFollow(FOLLOW_parall_dots_in_parall_mac6670);
                    	parall_dots();
                    	state._fsp--;


                    }
                    break;
                case 3 :
                    // Parsing/arith_logic.g:538:4: prll_dbl_sgl
                    {
                    	PushFollow(FOLLOW_prll_dbl_sgl_in_parall_mac6674);
                    	prll_dbl_sgl();
                    	state._fsp--;


                    }
                    break;
                case 4 :
                    // Parsing/arith_logic.g:539:4: dot2_dble
                    {
                    	PushFollow(FOLLOW_dot2_dble_in_parall_mac6678);
                    	dot2_dble();
                    	state._fsp--;


                    }
                    break;
                case 5 :
                    // Parsing/arith_logic.g:540:4: dual_data_mult
                    {
                    	PushFollow(FOLLOW_dual_data_mult_in_parall_mac6682);
                    	dual_data_mult();
                    	state._fsp--;


                    }
                    break;
                case 6 :
                    // Parsing/arith_logic.g:542:4: dot2_special
                    {
                    	PushFollow(FOLLOW_dot2_special_in_parall_mac6686);
                    	dot2_special();
                    	state._fsp--;


                    }
                    break;
                case 7 :
                    // Parsing/arith_logic.g:543:4: dot3_special
                    {
                    	PushFollow(FOLLOW_dot3_special_in_parall_mac6690);
                    	dot3_special();
                    	state._fsp--;


                    }
                    break;
                case 8 :
                    // Parsing/arith_logic.g:544:4: dual_accum_mult
                    {
                    	PushFollow(FOLLOW_dual_accum_mult_in_parall_mac6694);
                    	dual_accum_mult();
                    	state._fsp--;


                    }
                    break;
                case 9 :
                    // Parsing/arith_logic.g:546:4: dual_data_sq
                    {
                    	PushFollow(FOLLOW_dual_data_sq_in_parall_mac6698);
                    	dual_data_sq();
                    	state._fsp--;


                    }
                    break;

            }
            
            			// After the chosen form has matched, the collected arguments and _type are
            			// turned into one MAC opcode and appended to _subOps. This happens only in
            			// the instruction pass, while _args is cleared in every pass.
            			if(_parse_pass == ParsePass.passInstructions)
            			{
            				// The instruction passed here is _type; the forms in this file each
            				// call Type with their own instruction, for example mp_dots1 for
            				// single_single and mp_dots4 for the four-term form.
            				_subOps.Add(_opGen.GetOpcode(_type, new Sigma300.ErrorInfo(_line, -1, new Sigma300.Module(_module)),_args));
            			}
            			_args.Clear();
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "parall_mac"

    // $ANTLR start "single_single"
    // Parsing/arith_logic.g:557:1: single_single : ^( SINGLEMULT_SS ( prll_accum | regxy ) regxy prll_accum ) ;
    public  void single_single()
    {   
        // The single-single form has a first source that is either an accumulator or an X/Y
        // register, then an X/Y register, then a destination accumulator, and it records mp_dots1.
        try
        {
            // Parsing/arith_logic.g:559:3: ^( SINGLEMULT_SS ( prll_accum | regxy ) regxy prll_accum )
            {
            	Match(input,SINGLEMULT_SS,FOLLOW_SINGLEMULT_SS_in_single_single6715); 

            	Match(input, TokenTypes.Down, null); 
            	// Parsing/arith_logic.g:560:3: ( prll_accum | regxy )
            	int alt62 = 2;
            	// ACCUMA..ACCUMB selects an accumulator and X0..Y7 an X/Y register; like the other
            	// range tests, this relies on the ordering of the token constants.
            	int LA62_0 = input.LA(1);
            	
            	if ( ((LA62_0 >= ACCUMA && LA62_0 <= ACCUMB)) )
            	{
            	    alt62 = 1;
            	}
            	else if ( ((LA62_0 >= X0 && LA62_0 <= Y7)) )
            	{
            	    alt62 = 2;
            	}
            	else 
            	{
            	    NoViableAltException nvae_d62s0 =
            	        new NoViableAltException("", SINGLEMULT_DS, 0, input);
            	
            	    throw nvae_d62s0;
            	}
            	switch (alt62) 
            	{
            	    case 1 :
            	        // Parsing/arith_logic.g:561:4: prll_accum
            	        {
            	        	PushFollow(FOLLOW_prll_accum_in_single_single6718);
            	        	prll_accum();
            	        	state._fsp--;


            	        }
            	        break;
            	    case 2 :
            	        // Parsing/arith_logic.g:562:4: regxy
            	        {
            	        	PushFollow(FOLLOW_regxy_in_single_single6720);
            	        	regxy();
            	        	state._fsp--;


            	        }
            	        break;

            	}

            	PushFollow(FOLLOW_regxy_in_single_single6723);
            	regxy();
            	state._fsp--;

            	PushFollow(FOLLOW_prll_accum_in_single_single6725);
            	prll_accum();
            	state._fsp--;


            	Match(input, TokenTypes.Up, null); 
            	 // The type is recorded only after the closing Up, so a subtree that fails to
            	 // match leaves the previous type in place.
            	 Type(Sigma300.Instructions.mp_dots1); 

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "single_single"

    // $ANTLR start "parall_dots"
    // Parsing/arith_logic.g:572:1: parall_dots : ( ^( SINGLEMULT_DOTS2 ( mult2_regxy prll_accum? | mult2_regx_accum ) mult2_regxy prll_accum ) | ^( SINGLEMULT_DOTS3 ( mult3_regxy prll_accum? | mult3_regx_accum ) mult3_regxy prll_accum ) | ^( SINGLEMULT_DOTS4 ( mult4_regxy prll_accum? | mult4_regx_accum ) mult4_regxy prll_accum ) );
    public  void parall_dots()
    {   
        // prll_accum6 is shared by all three alternatives and is assigned only when the optional
        // accumulator after the first register group is present, so within one call it stays null
        // unless that accumulator appeared.
        S300TreeParser.prll_accum_return prll_accum6 = default(S300TreeParser.prll_accum_return);

        S300TreeParser.mult2_regx_accum_return mult2_regx_accum7 = default(S300TreeParser.mult2_regx_accum_return);

        S300TreeParser.mult3_regx_accum_return mult3_regx_accum8 = default(S300TreeParser.mult3_regx_accum_return);

        S300TreeParser.mult4_regx_accum_return mult4_regx_accum9 = default(S300TreeParser.mult4_regx_accum_return);

        try
        {
            // Parsing/arith_logic.g:573:3: ( ^( SINGLEMULT_DOTS2 ( mult2_regxy prll_accum? | mult2_regx_accum ) mult2_regxy prll_accum ) | ^( SINGLEMULT_DOTS3 ( mult3_regxy prll_accum? | mult3_regx_accum ) mult3_regxy prll_accum ) | ^( SINGLEMULT_DOTS4 ( mult4_regxy prll_accum? | mult4_regx_accum ) mult4_regxy prll_accum ) )
            int alt67 = 3;
            // The root token picks the two-, three- or four-term form. Each form has the same
            // shape: a first operand that is either a register group with an optional accumulator
            // or a combined register-and-accumulator token, then a second register group and a
            // destination accumulator.
            switch ( input.LA(1) ) 
            {
            case SINGLEMULT_DOTS2:
            	{
                alt67 = 1;
                }
                break;
            case SINGLEMULT_DOTS3:
            	{
                alt67 = 2;
                }
                break;
            case SINGLEMULT_DOTS4:
            	{
                alt67 = 3;
                }
                break;
            	default:
            	    NoViableAltException nvae_d67s0 =
            	        new NoViableAltException("", SINGLEMULT_DOTS4, 0, input);
            	
            	    throw nvae_d67s0;
            }
            
            switch (alt67) 
            {
                case 1 :
                    // Parsing/arith_logic.g:574:3: ^( SINGLEMULT_DOTS2 ( mult2_regxy prll_accum? | mult2_regx_accum ) mult2_regxy prll_accum )
                    {
                    	Match(input,SINGLEMULT_DOTS2,FOLLOW_SINGLEMULT_DOTS2_in_parall_dots6739); 

                    	Match(input, TokenTypes.Down, null); 
                    	// Parsing/arith_logic.g:575:3: ( mult2_regxy prll_accum? | mult2_regx_accum )
                    	int alt65 = 2;
                    	int LA65_0 = input.LA(1);
                    	
                    	// Register-pair tokens in three ranges take the group form; tokens in
                    	// X0A..X6B are combined register-and-accumulator operands handled by
                    	// mult2_regx_accum.
                    	if ( ((LA65_0 >= X0X1 && LA65_0 <= X6X7) || (LA65_0 >= Y0Y1 && LA65_0 <= Y6Y7) || (LA65_0 >= X0X2 && LA65_0 <= X4X6)) )
                    	{
                    	    alt65 = 1;
                    	}
                    	else if ( ((LA65_0 >= X0A && LA65_0 <= X6B)) )
                    	{
                    	    alt65 = 2;
                    	}
                    	else 
                    	{
                    	    NoViableAltException nvae_d65s0 =
                    	        new NoViableAltException("", SINGLEMULT_CNJR, 0, input);
                    	
                    	    throw nvae_d65s0;
                    	}
                    	switch (alt65) 
                    	{
                    	    case 1 :
                    	        // Parsing/arith_logic.g:576:4: mult2_regxy prll_accum?
                    	        {
                    	        	PushFollow(FOLLOW_mult2_regxy_in_parall_dots6743);
                    	        	mult2_regxy();
                    	        	state._fsp--;

                    	        	// Parsing/arith_logic.g:576:32: ( prll_accum )?
                    	        	int alt63 = 2;
                    	        	int LA63_0 = input.LA(1);
                    	        	
                    	        	// The optional accumulator is present only if the next token
                    	        	// lies in ACCUMA..ACCUMB; otherwise the second register group
                    	        	// follows directly.
                    	        	if ( ((LA63_0 >= ACCUMA && LA63_0 <= ACCUMB)) )
                    	        	{
                    	        	    alt63 = 1;
                    	        	}
                    	        	switch (alt63) 
                    	        	{
                    	        	    case 1 :
                    	        	        // Parsing/arith_logic.g:576:32: prll_accum
                    	        	        {
                    	        	        	PushFollow(FOLLOW_prll_accum_in_parall_dots6747);
                    	        	        	prll_accum6 = prll_accum();
                    	        	        	state._fsp--;


                    	        	        }
                    	        	        break;

                    	        	}

                    	        	 // When no accumulator followed the register group, REG.X is
                    	        	 // recorded in its place, so that operand position still
                    	        	 // receives a value.
                    	        	 if(((prll_accum6!=null)?input.TokenStream.ToString(
                    						input.TreeAdaptor.GetTokenStartIndex(prll_accum6.Start),
                    						input.TreeAdaptor.GetTokenStopIndex(prll_accum6.Start))
                    						:null)==null) { 
                    							Args(REG.X);
                    						} 

                    	        }
                    	        break;
                    	    case 2 :
                    	        // Parsing/arith_logic.g:581:4: mult2_regx_accum
                    	        {
                    	        	PushFollow(FOLLOW_mult2_regx_accum_in_parall_dots6756);
                    	        	mult2_regx_accum7 = mult2_regx_accum();
                    	        	state._fsp--;

                    	        	 // The combined operand contributes its final value cast to
                    	        	 // REG; a null result falls back to 0 cast to REG.
                    	        	 Args((REG)((mult2_regx_accum7!=null)?((int)mult2_regx_accum7.final):default(int))); 

                    	        }
                    	        break;

                    	}

                    	PushFollow(FOLLOW_mult2_regxy_in_parall_dots6762);
                    	mult2_regxy();
                    	state._fsp--;

                    	PushFollow(FOLLOW_prll_accum_in_parall_dots6764);
                    	prll_accum();
                    	state._fsp--;


                    	Match(input, TokenTypes.Up, null); 
                    	 // mp_dots2 is recorded for the two-term form once the whole subtree has
                    	 // matched.
                    	 Type(Sigma300.Instructions.mp_dots2); 

                    }
                    break;
                case 2 :
                    // Parsing/arith_logic.g:586:4: ^( SINGLEMULT_DOTS3 ( mult3_regxy prll_accum? | mult3_regx_accum ) mult3_regxy prll_accum )
                    {
                    	Match(input,SINGLEMULT_DOTS3,FOLLOW_SINGLEMULT_DOTS3_in_parall_dots6778); 

                    	Match(input, TokenTypes.Down, null); 
                    	// Parsing/arith_logic.g:587:3: ( mult3_regxy prll_accum? | mult3_regx_accum )
                    	int alt66 = 2;
                    	int LA66_0 = input.LA(1);
                    	
                    	// Three-register group tokens in the X and Y ranges take the group form;
                    	// X0X1A..X0X2B are the combined register-and-accumulator tokens.
                    	if ( ((LA66_0 >= X0X1X2 && LA66_0 <= X0X2X4) || (LA66_0 >= Y0Y1Y2 && LA66_0 <= Y0Y2Y4)) )
                    	{
                    	    alt66 = 1;
                    	}
                    	else if ( ((LA66_0 >= X0X1A && LA66_0 <= X0X2B)) )
                    	{
                    	    alt66 = 2;
                    	}
                    	else 
                    	{
                    	    NoViableAltException nvae_d66s0 =
                    	        new NoViableAltException("", SINGLEMULT_CNJC, 0, input);
                    	
                    	    throw nvae_d66s0;
                    	}
                    	switch (alt66) 
                    	{
                    	    case 1 :
                    	        // Parsing/arith_logic.g:588:4: mult3_regxy prll_accum?
                    	        {
                    	        	PushFollow(FOLLOW_mult3_regxy_in_parall_dots6782);
                    	        	mult3_regxy();
                    	        	state._fsp--;

                    	        	// Parsing/arith_logic.g:588:32: ( prll_accum )?
                    	        	int alt64 = 2;
                    	        	int LA64_0 = input.LA(1);
                    	        	
                    	        	if ( ((LA64_0 >= ACCUMA && LA64_0 <= ACCUMB)) )
                    	        	{
                    	        	    alt64 = 1;
                    	        	}
                    	        	switch (alt64) 
                    	        	{
                    	        	    case 1 :
                    	        	        // Parsing/arith_logic.g:588:32: prll_accum
                    	        	        {
                    	        	        	PushFollow(FOLLOW_prll_accum_in_parall_dots6786);
                    	        	        	prll_accum6 = prll_accum();
                    	        	        	state._fsp--;


                    	        	        }
                    	        	        break;

                    	        	}

                    	        	 // As in the two-term form, a missing accumulator is replaced
                    	        	 // by REG.X.
                    	        	 if(((prll_accum6!=null)?input.TokenStream.ToString(
                    						input.TreeAdaptor.GetTokenStartIndex(prll_accum6.Start),
                    						input.TreeAdaptor.GetTokenStopIndex(prll_accum6.Start))
                    						:null)==null) { 
                    							Args(REG.X);
                    						} 

                    	        }
                    	        break;
                    	    case 2 :
                    	        // Parsing/arith_logic.g:592:4: mult3_regx_accum
                    	        {
                    	        	PushFollow(FOLLOW_mult3_regx_accum_in_parall_dots6795);
                    	        	mult3_regx_accum8 = mult3_regx_accum();
                    	        	state._fsp--;

                    	        	 // The combined three-term operand contributes its final value
                    	        	 // cast to REG, or 0 cast to REG when the result is null.
                    	        	 Args((REG)((mult3_regx_accum8!=null)?((int)mult3_regx_accum8.final):default(int))); 

                    	        }
                    	        break;

                    	}

                    	PushFollow(FOLLOW_mult3_regxy_in_parall_dots6801);
                    	mult3_regxy();
                    	state._fsp--;

                    	PushFollow(FOLLOW_prll_accum_in_parall_dots6803);
                    	prll_accum();
                    	state._fsp--;


                    	Match(input, TokenTypes.Up, null); 
                    	 // mp_dots3 is recorded for the three-term form.
                    	 Type(Sigma300.Instructions.mp_dots3); 

                    }
                    break;
                case 3 :
                    // Parsing/arith_logic.g:597:4: ^( SINGLEMULT_DOTS4 ( mult4_regxy prll_accum? | mult4_regx_accum ) mult4_regxy prll_accum )
                    {
                    	Match(input,SINGLEMULT_DOTS4,FOLLOW_SINGLEMULT_DOTS4_in_parall_dots6817); 

                    	Match(input, TokenTypes.Down, null); 
                    	// Parsing/arith_logic.g:598:3: ( mult4_regxy prll_accum? | mult4_regx_accum )
                    	int alt69 = 2;
                    	int LA69_0 = input.LA(1);
                    	
                    	// Four-register group tokens take the group form; X0X1X2A..X0X2X4B are the
                    	// combined register-and-accumulator tokens for this width.
                    	if ( ((LA69_0 >= X0X1X2X3 && LA69_0 <= X0X2X4X6) || (LA69_0 >= Y0Y1Y2Y3 && LA69_0 <= Y0Y2Y4Y6)) )
                    	{
                    	    alt69 = 1;
                    	}
                    	else if ( ((LA69_0 >= X0X1X2A && LA69_0 <= X0X2X4B)) )
                    	{
                    	    alt69 = 2;
                    	}
                    	else 
                    	{
                    	    NoViableAltException nvae_d69s0 =
                    	        new NoViableAltException("", SINGLEMULT_DOTS3, 0, input);
                    	
                    	    throw nvae_d69s0;
                    	}
                    	switch (alt69) 
                    	{
                    	    case 1 :
                    	        // Parsing/arith_logic.g:599:4: mult4_regxy prll_accum?
                    	        {
                    	        	PushFollow(FOLLOW_mult4_regxy_in_parall_dots6821);
                    	        	mult4_regxy();
                    	        	state._fsp--;

                    	        	// Parsing/arith_logic.g:599:32: ( prll_accum )?
                    	        	int alt68 = 2;
                    	        	int LA68_0 = input.LA(1);
                    	        	
                    	        	if ( ((LA68_0 >= ACCUMA && LA68_0 <= ACCUMB)) )
                    	        	{
                    	        	    alt68 = 1;
                    	        	}
                    	        	switch (alt68) 
                    	        	{
                    	        	    case 1 :
                    	        	        // Parsing/arith_logic.g:599:32: prll_accum
                    	        	        {
                    	        	        	PushFollow(FOLLOW_prll_accum_in_parall_dots6825);
                    	        	        	prll_accum6 = prll_accum();
                    	        	        	state._fsp--;


                    	        	        }
                    	        	        break;

                    	        	}

                    	        	 // A missing accumulator after the four-register group is
                    	        	 // again replaced by REG.X.
                    	        	 if(((prll_accum6!=null)?input.TokenStream.ToString(
                    						input.TreeAdaptor.GetTokenStartIndex(prll_accum6.Start),
                    						input.TreeAdaptor.GetTokenStopIndex(prll_accum6.Start))
                    						:null)==null) { 
                    							Args(REG.X);
                    						} 

                    	        }
                    	        break;
                    	    case 2 :
                    	        // Parsing/arith_logic.g:603:4: mult4_regx_accum
                    	        {
                    	        	PushFollow(FOLLOW_mult4_regx_accum_in_parall_dots6834);
                    	        	mult4_regx_accum9 = mult4_regx_accum();
                    	        	state._fsp--;

                    	        	 // The combined four-term operand contributes its final value
                    	        	 // cast to REG, or 0 cast to REG when the result is null.
                    	        	 Args((REG)((mult4_regx_accum9!=null)?((int)mult4_regx_accum9.final):default(int))); 

                    	        }
                    	        break;

                    	}

                    	PushFollow(FOLLOW_mult4_regxy_in_parall_dots6840);
                    	mult4_regxy();
                    	state._fsp--;

                    	PushFollow(FOLLOW_prll_accum_in_parall_dots6842);
                    	prll_accum();
                    	state._fsp--;


                    	Match(input, TokenTypes.Up, null); 
                    	 // mp_dots4 is recorded for the four-term form.
                    	 Type(Sigma300.Instructions.mp_dots4); 

                    }
                    break;

            }
        }
	    catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "parall_dots"

    // $ANTLR start "prll_dbl_sgl"
    // Parsing/arith_logic.g:607:1: prll_dbl_sgl : ^( SINGLEMULT_DS ( acc_implicit_fld | mult_src0_bank1 | mult_src0_bank2 ) regxy prll_accum ) ;
    public  void prll_dbl_sgl()
    {   
        try
        {
            // Parsing/arith_logic.g:609:3: ^( SINGLEMULT_DS ( acc_implicit_fld | mult_src0_bank1 | mult_src0_bank2 ) regxy prll_accum )
            {
            	// This form has a first source drawn from one of three operand groups, then an X/Y
            	// register, then a destination accumulator, and it records mp_dots_dp1.
            	Match(input,SINGLEMULT_DS,FOLLOW_SINGLEMULT_DS_in_prll_dbl_sgl6858); 

            	Match(input, TokenTypes.Down, null); 
            	// Parsing/arith_logic.g:610:3: ( acc_implicit_fld | mult_src0_bank1 | mult_src0_bank2 )
            	int alt70 = 3;
            	// The first operand's group is chosen from explicit token numbers: four token
            	// types lead to acc_implicit_fld, fourteen to mult_src0_bank1 and eight to
            	// mult_src0_bank2; any other token throws.
            	switch ( input.LA(1) ) 
            	{
            	case 57:
            	case 58:
            	case 312:
            	case 313:
            		{
            	    alt70 = 1;
            	    }
            	    break;
            	case 81:
            	case 82:
            	case 83:
            	case 84:
            	case 89:
            	case 90:
            	case 91:
            	case 92:
            	case 107:
            	case 108:
            	case 109:
            	case 191:
            	case 192:
            	case 193:
            		{
            	    alt70 = 2;
            	    }
            	    break;
            	case 85:
            	case 86:
            	case 87:
            	case 88:
            	case 93:
            	case 94:
            	case 95:
            	case 96:
            		{
            	    alt70 = 3;
            	    }
            	    break;
            		default:
            		    NoViableAltException nvae_d70s0 =
            		        new NoViableAltException("", DUALMUTLT_DD, 0, input);
            		
            		    throw nvae_d70s0;
            	}
            	
            	switch (alt70) 
            	{
            	    case 1 :
            	        // Parsing/arith_logic.g:611:4: acc_implicit_fld
            	        {
            	        	PushFollow(FOLLOW_acc_implicit_fld_in_prll_dbl_sgl6861);
            	        	acc_implicit_fld();
            	        	state._fsp--;


            	        }
            	        break;
            	    case 2 :
            	        // Parsing/arith_logic.g:612:4: mult_src0_bank1
            	        {
            	        	PushFollow(FOLLOW_mult_src0_bank1_in_prll_dbl_sgl6863);
            	        	mult_src0_bank1();
            	        	state._fsp--;


            	        }
            	        break;
            	    case 3 :
            	        // Parsing/arith_logic.g:613:4: mult_src0_bank2
            	        {
            	        	PushFollow(FOLLOW_mult_src0_bank2_in_prll_dbl_sgl6865);
            	        	mult_src0_bank2();
            	        	state._fsp--;


            	        }
            	        break;

            	}

            	PushFollow(FOLLOW_regxy_in_prll_dbl_sgl6868);
            	regxy();
            	state._fsp--;

            	PushFollow(FOLLOW_prll_accum_in_prll_dbl_sgl6870);
            	prll_accum();
            	state._fsp--;


            	Match(input, TokenTypes.Up, null); 
            	 // mp_dots_dp1 is recorded only after all three operands and the closing Up have
            	 // matched.
            	 Type(Sigma300.Instructions.mp_dots_dp1); 

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "prll_dbl_sgl"

    // $ANTLR start "dot2_dble"
    // Parsing/arith_logic.g:621:5: dot2_dble : ^( PRLLMULT_DOTS2_DBL mult4_regxy ( regxy | prll_accum ) mult2_regxy prll_accum ) ;
    public  void dot2_dble()
    {   
        try
        {
            // Parsing/arith_logic.g:623:5: ^( PRLLMULT_DOTS2_DBL mult4_regxy ( regxy | prll_accum ) mult2_regxy prll_accum )
            {
            	// This form has a four-register group, then either an X/Y register or an
            	// accumulator, then a two-register group and a destination accumulator, and it
            	// records mp_dots_dp2.
            	Match(input,PRLLMULT_DOTS2_DBL,FOLLOW_PRLLMULT_DOTS2_DBL_in_dot2_dble6882); 

            	Match(input, TokenTypes.Down, null); 
            	PushFollow(FOLLOW_mult4_regxy_in_dot2_dble6884);
            	mult4_regxy();
            	state._fsp--;

            	// Parsing/arith_logic.g:624:5: ( regxy | prll_accum )
            	int alt71 = 2;
            	int LA71_0 = input.LA(1);
            	
            	// The middle operand is chosen by the same ranges as in single_single, X0..Y7 for
            	// a register and ACCUMA..ACCUMB for an accumulator, tested here in the opposite
            	// order.
            	if ( ((LA71_0 >= X0 && LA71_0 <= Y7)) )
            	{
            	    alt71 = 1;
            	}
            	else if ( ((LA71_0 >= ACCUMA && LA71_0 <= ACCUMB)) )
            	{
            	    alt71 = 2;
            	}
            	else 
            	{
            	    NoViableAltException nvae_d71s0 =
            	        new NoViableAltException("", DUALMUTLT_AD, 0, input);
            	
            	    throw nvae_d71s0;
            	}
            	switch (alt71) 
            	{
            	    case 1 :
            	        // Parsing/arith_logic.g:625:6: regxy
            	        {
            	        	PushFollow(FOLLOW_regxy_in_dot2_dble6887);
            	        	regxy();
            	        	state._fsp--;


            	        }
            	        break;
            	    case 2 :
            	        // Parsing/arith_logic.g:626:6: prll_accum
            	        {
            	        	PushFollow(FOLLOW_prll_accum_in_dot2_dble6889);
            	        	prll_accum();
            	        	state._fsp--;


            	        }
            	        break;

            	}

            	PushFollow(FOLLOW_mult2_regxy_in_dot2_dble6892);
            	mult2_regxy();
            	state._fsp--;

            	PushFollow(FOLLOW_prll_accum_in_dot2_dble6894);
            	prll_accum();
            	state._fsp--;


            	Match(input, TokenTypes.Up, null); 
            	 // mp_dots_dp2 is recorded once the whole subtree has matched.
            	 Type(Sigma300.Instructions.mp_dots_dp2); 

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "dot2_dble"

    // $ANTLR start "dual_data_mult"
    // Parsing/arith_logic.g:631:5: dual_data_mult : ^( PRLLMULT_DUAL_DATA dual_data_mode prll_accum ) ;
    public  void dual_data_mult()
    {   
        try
        {
            // Parsing/arith_logic.g:633:5: ^( PRLLMULT_DUAL_DATA dual_data_mode prll_accum )
            {
            	// The dual-data form holds a mode operand and a destination accumulator, in that
            	// order.
            	Match(input,PRLLMULT_DUAL_DATA,FOLLOW_PRLLMULT_DUAL_DATA_in_dual_data_mult6906); 

            	Match(input, TokenTypes.Down, null); 
            	PushFollow(FOLLOW_dual_data_mode_in_dual_data_mult6908);
            	dual_data_mode();
            	state._fsp--;

            	PushFollow(FOLLOW_prll_accum_in_dual_data_mult6910);
            	prll_accum();
            	state._fsp--;


            	Match(input, TokenTypes.Up, null); 
            	// mp_dual_data_mult becomes the type that parall_mac passes to the opcode
            	// generator for this form.
            	Type(Sigma300.Instructions.mp_dual_data_mult);

            }

        }
        catch (RecognitionException re) 
    	{
    		// As in every rule here, the error is reported and recovered so that parall_mac, which
    		// called this rule, continues and still emits its opcode.
    		ReportError(re);
    		Recover(input,re);
        }
    }
    // $ANTLR end "dual_data_mult"
}
