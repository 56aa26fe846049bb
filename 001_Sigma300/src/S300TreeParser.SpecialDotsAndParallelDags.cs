/*
 * Walks the tree nodes for special dot-product and dual multiply forms, and for parallel loads and
 * stores with pointer updates. The multiply rules enter a node, call register and accumulator
 * sub-rules in a fixed order and leave on the closing UP, then mark the form with Type.
 * prll_ld_st_dag drives the load/store part: it resets shared flags, appends four opcode slots to
 * _subOps, then runs a dm0 half and a dm1 half, each a load, store or NOP followed by an optional
 * pointer increment. The halves share _args, the b_dag0_* flags and the s_dag*_spt fields, and
 * fill _subOps slots 2–3 (dm0) and 4–5 (dm1) with _opGen opcodes, but only in the instruction
 * pass. Every rule here catches its own RecognitionException, so callers see no recognition
 * exception.
 */
using System;
using Antlr.Runtime.Tree;
using Antlr.Runtime;
using Sigma300;

namespace Sigma300;
public partial class S300TreeParser {
	#region Dot Production Condition

    // PRLLMULT_DOTS2_SPL
    public void dot2_special() {
        
        // Expects a PRLLMULT_DOTS2_SPL node whose children are two mult2_regxy operands and then a
        // prll_accum, in that order. A mismatch on the node token, DOWN or UP goes to the handler
        // below; the sub-rules catch their own errors.
        try {
            Match(input, PRLLMULT_DOTS2_SPL, FOLLOW_PRLLMULT_DOTS2_SPL_in_dot2_special6922);
            
            Match(input, Token.DOWN, null); 
            // Each PushFollow is paired with the state._fsp-- after the sub-rule returns, which
            // keeps ANTLR's follow-set stack balanced for error recovery. Dropping either side
            // skews recovery in every later rule.
            PushFollow(FOLLOW_mult2_regxy_in_dot2_special6924);
            mult2_regxy();
            
            state._fsp--;
            PushFollow(FOLLOW_mult2_regxy_in_dot2_special6926);
            mult2_regxy();
            
            state._fsp--;
            PushFollow(FOLLOW_prll_accum_in_dot2_special6928);
            prll_accum();
            
            state._fsp--;

            Match(input, Token.UP, null); 
            // Type is reached only after the closing UP matched, so when any Match in this node
            // throws, control skips to the handler and no instruction type is recorded for the
            // node.
            Type(Instructions.mp_dots2_special);
            }
            catch (RecognitionException e) {
                // ReportError records the problem and Recover resynchronises the node stream, so
                // parsing carries on after this node instead of unwinding to the caller.
                ReportError(e);
                Recover(input, e);
        }
        finally {
        }
        return ;
    }

    // PRLLMULT_DOTS3_SPL
    public void dot3_special() {
        
        try {
            // The first operand is either a mult2_regxy plus prll_accum pair or a single
            // dot3_sp_accum. Both forms are then followed by mult3_regxy and prll_accum.
            Match(input, PRLLMULT_DOTS3_SPL, FOLLOW_PRLLMULT_DOTS3_SPL_in_dot3_special6941);
            
            Match(input, Token.DOWN, null); 
            int alt154 = 2;
            int LA154_0 = input.LA(1);

            // The range tests rely on the token-type numbering putting X0X1..X6X7, Y0Y1..Y6Y7 and
            // X0X2..X4X6 in contiguous runs. Any token in those runs selects the mult2_regxy path;
            // renumbering the tokens would change which path is taken.
            if ( ((LA154_0 >= X0X1 && LA154_0 <= X6X7) || (LA154_0 >= Y0Y1 && LA154_0 <= Y6Y7) || (LA154_0 >= X0X2 && LA154_0 <= X4X6)) )
            {
                alt154 = 1;
            }
            else if ( (LA154_0 == X0X2A || LA154_0 == X0X2B || (LA154_0 >= X2X4A && LA154_0 <= X4X6B)) )
            {
                alt154 = 2;
            }
            else 
            {
                // No other lookahead begins a valid first operand. The exception is thrown inside
                // the try, so the handler reports it and the rest of the node is not parsed.
                NoViableAltException nvae_d154s0 =
                    new NoViableAltException("", 154, 0, input);

                throw nvae_d154s0;
            }
            switch (alt154) 
            {
                case 1 :
                    
                    	PushFollow(FOLLOW_mult2_regxy_in_dot3_special6945);
                    	mult2_regxy();
                    	
                    	state._fsp--;
                    	PushFollow(FOLLOW_prll_accum_in_dot3_special6947);
                    	prll_accum();
                    	
                    	state._fsp--;
                    
                    
                    break;
                case 2 :
                    
                    	PushFollow(FOLLOW_dot3_sp_accum_in_dot3_special6950);
                    	dot3_sp_accum();
                    	
                    	state._fsp--;
                    
                    
                    break;
            }
            // Both alternatives continue here, so the node ends with mult3_regxy and prll_accum
            // either way.
            PushFollow(FOLLOW_mult3_regxy_in_dot3_special6953);
            mult3_regxy();
            
            state._fsp--;
            PushFollow(FOLLOW_prll_accum_in_dot3_special6955);
            prll_accum();
            
            state._fsp--;
            
            Match(input, Token.UP, null); 
            Type(Instructions.mp_dots3_special);
            }
            catch (RecognitionException e) {
                ReportError(e);
                Recover(input, e);
        }
        finally {
        }
        return ;
    }

    // PRLLMULT_DUAL_ACCUM
    public void dual_accum_mult() {
        
        try {
            // Children come in the order accumulator, register, accumulator; the two prll_accum
            // calls read the operands on either side of the regxy.
            Match(input, PRLLMULT_DUAL_ACCUM, FOLLOW_PRLLMULT_DUAL_ACCUM_in_dual_accum_mult6967);
            
            Match(input, Token.DOWN, null); 
            PushFollow(FOLLOW_prll_accum_in_dual_accum_mult6969);
            prll_accum();
            
            state._fsp--;
            PushFollow(FOLLOW_regxy_in_dual_accum_mult6971);
            regxy();
            
            state._fsp--;
            PushFollow(FOLLOW_prll_accum_in_dual_accum_mult6973);
            prll_accum();
            
            state._fsp--;

            Match(input, Token.UP, null); 
            Type(Instructions.mp_dual_accum_mult);
            }
            catch (RecognitionException e) {
                ReportError(e);
                Recover(input, e);
        }
        finally {
        }
        return ;
    }

    // PRLLMULT_DUAL_DATA
    public void dual_data_sq() {
        
        try {
            // Children alternate data register and accumulator: a dual_data_sq_xy, mult_accums, a
            // second dual_data_sq_xy and finally a prll_accum.
            Match(input, PRLLMULT_DUAL_DATA, FOLLOW_PRLLMULT_DUAL_DATA_in_dual_data_sq6986);
            
            Match(input, Token.DOWN, null); 
            PushFollow(FOLLOW_dual_data_sq_xy_in_dual_data_sq6988);
            dual_data_sq_xy();
            
            state._fsp--;
            PushFollow(FOLLOW_mult_accums_in_dual_data_sq6990);
            mult_accums();
            
            state._fsp--;
            PushFollow(FOLLOW_dual_data_sq_xy_in_dual_data_sq6992);
            dual_data_sq_xy();
            
            state._fsp--;
            PushFollow(FOLLOW_prll_accum_in_dual_data_sq6994);
            prll_accum();
            
            state._fsp--;

            Match(input, Token.UP, null); 
            Type(Instructions.mp_dual_data_squared);
            }
            catch (RecognitionException e) {
                ReportError(e);
                Recover(input, e);
        }
        finally {
        }
        return ;
    }

    // MODE_R0 | MODE_R2
    public void dual_data_mode() {
        
        try {
            // Unlike the rules above, this one matches a single leaf token rather than a subtree
            // and records MODE.R0 or MODE.R2 through Args. Any other token throws into the
            // handler, and no mode argument is added.
            int alt155 = 2;
            int LA155_0 = input.LA(1);

            if ( (LA155_0 == MODE_R0) )
            {
                alt155 = 1;
            }
            else if ( (LA155_0 == MODE_R2) )
            {
                alt155 = 2;
            }
            else 
            {
                NoViableAltException nvae_d155s0 =
                    new NoViableAltException("", 155, 0, input);

                throw nvae_d155s0;
            }
            switch (alt155) 
            {
                case 1 :
                    
                    	Match(input,MODE_R0,FOLLOW_MODE_R0_in_dual_data_mode7007); 
                    	Args(MODE.R0);
                    
                    break;
                case 2 :
                    
                    	Match(input,MODE_R2,FOLLOW_MODE_R2_in_dual_data_mode7015); 
                    	Args(MODE.R2);
                    
                    break;
            }
        }
        catch (RecognitionException e) {
            ReportError(e);
            Recover(input, e);
        }
        finally {
        }
        return ;
    }

    #endregion

	#region Dot3 Special Accumulators

    // X0X2A | X2X4A | X4X6A | X0X2B | X2X4B | X4X6B
    public void dot3_sp_accum() {
        // These hold the matched node for X0X2A, X2X4A, X4X6A and X0X2B, X2X4B, X4X6B
        // respectively; only the one for the chosen alternative is ever assigned.
        CommonTree A=null;
        CommonTree B=null;
        CommonTree C=null;
        CommonTree A1=null;
        CommonTree B1=null;
        CommonTree C1=null;

        try {
            int alt156 = 6;
            // The six accepted tokens map one-to-one to alternatives 1 to 6. The initial 6 is
            // overwritten in every accepted case, and any other token throws.
            switch ( input.LA(1) ) 
            {
            case X0X2A:
            	{
                alt156 = 1;
                }
                break;
            case X2X4A:
            	{
                alt156 = 2;
                }
                break;
            case X4X6A:
            	{
                alt156 = 3;
                }
                break;
            case X0X2B:
            	{
                alt156 = 4;
                }
                break;
            case X2X4B:
            	{
                alt156 = 5;
                }
                break;
            case X4X6B:
            	{
                alt156 = 6;
                }
                break;
            default:
                NoViableAltException nvae_d156s0 =
                    new NoViableAltException("", 156, 0, input);

                throw nvae_d156s0;
            }

            switch (alt156) 
            {
                case 1 :
                    
                    	A=(CommonTree)Match(input,X0X2A,FOLLOW_X0X2A_in_dot3_sp_accum7031); 
                    	// Each alternative adds two arguments: first the register pair the token's
                    	// prefix names, then a REG computed from the token text. A forms count
                    	// from X3Y3 and B forms from X7Y7.
                    	Args(REG.X0X2);
                    	// The text from index 5 onward is parsed as a decimal integer and added to
                    	// X3Y3 before the cast; for example, a suffix "2" gives (REG)(X3Y3 + 2). A
                    	// suffix that does not parse makes Convert.ToInt32 throw FormatException,
                    	// which the RecognitionException handler does not catch.
                    	Args((REG)(X3Y3 + Convert.ToInt32((A!=null?A.Text:null).Substring(5))));
                    

                    break;
                case 2 :
                    
                    	B=(CommonTree)Match(input,X2X4A,FOLLOW_X2X4A_in_dot3_sp_accum7039); 
                    	Args(REG.X2X4);
                    	Args((REG)(X3Y3 + Convert.ToInt32((B!=null?B.Text:null).Substring(5))));
                    

                    break;
                case 3 :
                    
                    	C=(CommonTree)Match(input,X4X6A,FOLLOW_X4X6A_in_dot3_sp_accum7047); 
                    	Args(REG.X4X6);
                    	Args((REG)(X3Y3 + Convert.ToInt32((C!=null?C.Text:null).Substring(5))));
                    

                    break;
                case 4 :
                    
                    	A1=(CommonTree)Match(input,X0X2B,FOLLOW_X0X2B_in_dot3_sp_accum7055); 
                    	Args(REG.X0X2);
                    	// Same computation on the X7Y7 base, so a suffix "2" here gives (REG)(X7Y7
                    	// + 2).
                    	Args((REG)(X7Y7 + Convert.ToInt32((A1!=null?A1.Text:null).Substring(5))));

                    break;
                case 5 :
                    
                    	B1=(CommonTree)Match(input,X2X4B,FOLLOW_X2X4B_in_dot3_sp_accum7063); 
                    	Args(REG.X2X4);
                    	Args((REG)(X7Y7 + Convert.ToInt32((B1!=null?B1.Text:null).Substring(5))));
                    

                    break;
                case 6 :
                    
                    	C1=(CommonTree)Match(input,X4X6B,FOLLOW_X4X6B_in_dot3_sp_accum7071); 
                    	Args(REG.X4X6);
                    	Args((REG)(X7Y7 + Convert.ToInt32((C1!=null?C1.Text:null).Substring(5))));
                    

                    break;
            }
        }
        catch (RecognitionException e) {
            ReportError(e);
            Recover(input, e);
        }
        finally {
        }
        return ;
    }

    #endregion

	#region Dual Data Square Registers

    // X0 | X1 | X2 | X3 | X4 | X5 | X6 | X7
    public void dual_data_sq_xy() {
        
        try {
            // Maps the eight single-register tokens X0 to X7 onto REG.XY0 to REG.XY7, with one
            // Args call per match. Other tokens throw into the handler and add no argument.
            int alt157 = 8;
            switch ( input.LA(1) ) 
            {
            case X0:
            	{
                alt157 = 1;
                }
                break;
            case X1:
            	{
                alt157 = 2;
                }
                break;
            case X2:
            	{
                alt157 = 3;
                }
                break;
            case X3:
            	{
                alt157 = 4;
                }
                break;
            case X4:
            	{
                alt157 = 5;
                }
                break;
            case X5:
            	{
                alt157 = 6;
                }
                break;
            case X6:
            	{
                alt157 = 7;
                }
                break;
            case X7:
            	{
                alt157 = 8;
                }
                break;
            default:
                NoViableAltException nvae_d157s0 =
                    new NoViableAltException("", 157, 0, input);

                throw nvae_d157s0;
            }

            switch (alt157) 
            {
                case 1 :
                    
                        Match(input,X0,FOLLOW_X0_in_dual_data_sq_xy7083); 
                        Args(REG.XY0);
                    

                    break;
                case 2 :
                    
                        Match(input,X1,FOLLOW_X1_in_dual_data_sq_xy7089); 
                        Args(REG.XY1);
                    

                    break;
                case 3 :
                    
                        Match(input,X2,FOLLOW_X2_in_dual_data_sq_xy7095); 
                        Args(REG.XY2);
                    

                    break;
                case 4 :
                    
                    	Match(input,X3,FOLLOW_X3_in_dual_data_sq_xy7103); 
                    	Args(REG.XY3);
                    

                    break;
                case 5 :
                    
                        Match(input,X4,FOLLOW_X4_in_dual_data_sq_xy7109); 
                        Args(REG.XY4);
                    

                    break;
                case 6 :
                    
                        Match(input,X5,FOLLOW_X5_in_dual_data_sq_xy7115); 
                        Args(REG.XY5);
                    

                    break;
                case 7 :
                    
                    	Match(input,X6,FOLLOW_X6_in_dual_data_sq_xy7123); 
                    	Args(REG.XY6);
                    

                    break;
                case 8 :
                    
                        Match(input,X7,FOLLOW_X7_in_dual_data_sq_xy7129); 
                        Args(REG.XY7);
                    

                    break;
            }
        }
        catch (RecognitionException e) {
            ReportError(e);
            Recover(input, e);
        }
        finally {
        }
        return ;
    }

    #endregion
            
    #region DECODE TREE: Parallel Load/Store DAG

	// $ANTLR start "prll_ld_st_dag"
	public S300TreeParser.prll_ld_st_dag_return prll_ld_st_dag() {
		// Start is set before the try, so the returned object carries the subtree's first node
		// even when recovery happens.
		prll_ld_st_dag_return prll_ld_st_dag_ret = new prll_ld_st_dag_return() ;
		prll_ld_st_dag_ret.Start = input.LT(1);
		// Sigma300TreeParser.g:2028:2: ^( PRLL_LDST_OFF prll_ldst_dm0 ( dm0_ptr_inc )? prll_ldst_dm1 ( dm1_ptr_inc )? )
		try {
			// Sigma300TreeParser.g:2029:3: ^( PRLL_LDST_OFF prll_ldst_dm0 ( dm0_ptr_inc )? prll_ldst_dm1 ( dm1_ptr_inc )? )
		{
			// Resets the per-DAG state before the dm0 half: the offset and modify flags, both
			// pointer indexes (−1 until a sub-rule sets them) and b_ptr_incremented, which the dm1
			// default check below reads.
			b_dag0_offset = false; b_dag0_modify = false;
			s_dag0_spt = -1; s_dag1_spt = -1;
			b_ptr_incremented = false;
			
			// Appends four empty opcode slots. Slots 2 to 5 are assigned by index, here and in the
			// sub-rules, so slot 5 exists only if _subOps already holds at least two entries when
			// this rule runs.
			for(int i = 0; i < 4; i++)
			    _subOps.Add(default(opcode));
			
			// Child positions in order: the dm0 operation, an optional dm0 pointer increment, the
			// dm1 operation and an optional dm1 pointer increment.
			Match(input,PRLL_LDST_OFF,FOLLOW_PRLL_LDST_OFF_in_prll_ld_st_dag7149); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_prll_ldst_dm0_in_prll_ld_st_dag7155);
			prll_ldst_dm0();
			state._fsp--;

			// Sigma300TreeParser.g:2042:2: ( dm0_ptr_inc )?
			int alt158 = 2;
			int LA158_0 = input.LA(1);

			// A token in the POINTER..POINTER_INDEX range starts a pointer increment. Any other
			// token means the dm0 half has none, and parsing moves on to dm1.
			if ( ((LA158_0 >= POINTER && LA158_0 <= POINTER_INDEX)) )
			{
				alt158 = 1;
			}
			switch (alt158) 
			{
			    case 1 :
			        // Sigma300TreeParser.g:2043:3: dm0_ptr_inc
			        {
			        PushFollow(FOLLOW_dm0_ptr_inc_in_prll_ld_st_dag7165);
			        dm0_ptr_inc();
			        state._fsp--;

			        }
			        break;

			}
			
			// set the prll_ldst_dm0's offset to false if it is true
			// and ptr_increment didn't already do it.
			if(!(b_dag0_modify || b_dag0_offset) && _parse_pass == ParsePass.passInstructions && _args.Count > 0)
			{
			    // This is reached only when no ptr_offset and no dm0_ptr_inc built the dag0
			    // opcode. Those paths clear _args, so a non-empty _args here still holds the
			    // pointer() output. Appending 0 and true turns, for example, [ptr] into [ptr, 0,
			    // true] for mp_dag0_offset in slot 3.
			    Args(0); // add to make 3 args.
			    Args(true);
			    _subOps[3] = 
			        _opGen.GetOpcode(Instructions.mp_dag0_offset, 
			        new ErrorInfo(_line, -1, new Module(_module)), _args);
			}  
			
			// Clears _args, the flags and the pointer indexes so the dm1 half starts fresh. The
			// dm1 rules reuse the b_dag0_* flags, so without this reset a dm0 offset would
			// suppress the dm1 default below.
			_args.Clear();
			b_dag0_offset = false; b_dag0_modify = false;
			s_dag0_spt = -1; s_dag1_spt = -1;
				
			PushFollow(FOLLOW_prll_ldst_dm1_in_prll_ld_st_dag7186);
			prll_ldst_dm1();
			state._fsp--;

			// Sigma300TreeParser.g:2081:3: ( dm1_ptr_inc )?
			int alt159 = 2;
			int LA159_0 = input.LA(1);

			// Same optional pointer-increment test as for dm0, now applied to the dm1 half.
			if ( ((LA159_0 >= POINTER && LA159_0 <= POINTER_INDEX)) )
			{
				alt159 = 1;
			}
			switch (alt159) 
			{
			    case 1 :
			        // Sigma300TreeParser.g:2082:4: dm1_ptr_inc
			        {
			        PushFollow(FOLLOW_dm1_ptr_inc_in_prll_ld_st_dag7196);
			        dm1_ptr_inc();
			        state._fsp--;


			        }
			        break;

			}
			
			// set the prll_ldst_dm1's offset to false if it is true
			// and ptr_increment didn't already do it.
			if(!(b_dag0_modify || b_dag0_offset) 
			    && _parse_pass == ParsePass.passInstructions && !b_ptr_incremented && _args.Count > 0)
			{
			    // Same padding as the dm0 case, but it writes mp_dag1_offset into slot 5. This
			    // check also requires b_ptr_incremented to be false.
			    Args(0);  // add to make 3 args.
			    Args(true);
			    _subOps[5] = 
			        _opGen.GetOpcode(Instructions.mp_dag1_offset, 
			        new ErrorInfo(_line, -1, new Module(_module)), _args);
			}

			// Cleared before leaving so that operands from this node do not carry into whatever is
			// parsed next.
			_args.Clear();
			Match(input, Token.UP, null); 

			}

		}
		catch (RecognitionException e) {
			ReportError(e);
			Recover(input,e);
		}
		finally {
		}
		return prll_ld_st_dag_ret;
	}
	public void prll_ldst_dm0() {
		try
		{
			// Dispatches on the first token: PRLL_LD0 goes to the load rule and PRLL_ST0 to the
			// store rule. NOP is matched alone and records no opcode or argument. Anything else
			// throws into the handler.
			int alt160 = 3;
			switch(input.LA(1))
			{
				case PRLL_LD0:
					{
							alt160= 1 ; 
						}
					break;
				case PRLL_ST0:
					{
							alt160= 2 ; 
						}
					break;
				case NOP:
					{
							alt160= 3 ;
						}
					break;
					default:
						NoViableAltException nvae_d160s0 =
							new NoViableAltException("", 160, 0, input);
						throw nvae_d160s0;
			}
			switch (alt160) 
			{
				case 1 :
					// Sigma300TreeParser.g:2116:2: prll_ld_dm0
				{
					PushFollow(FOLLOW_prll_ld_dm0_in_prll_ldst_dm07220);
					prll_ld_dm0();
					state._fsp--;


					}
					break;
				case 2 :
					// Sigma300TreeParser.g:2123:2: prll_st_dm0
				{
					PushFollow(FOLLOW_prll_st_dm0_in_prll_ldst_dm07222);
					prll_st_dm0();
					state._fsp--;


					}
					break;
				case 3 :
					// Sigma300TreeParser.g:2124:2: NOP
				{
					Match(input,NOP,FOLLOW_NOP_in_prll_ldst_dm07224); 
					}
					break;

			}
		}
		catch (RecognitionException e) {
			ReportError(e);
			Recover(input,e);
		}
		finally {
		}
		return ;
	}
	public void prll_ld_dm0() {
		// Set from prll_ld_xyab's result; it chooses between the load-accumulator opcode and the
		// plain load opcode for slot 2.
		bool load_accum = false;

		// Stays unset when no ptr_offset follows the pointer. The null checks below then treat the
		// offset as neither modify nor offset.
		ptr_offset_return ptr_offset46 = default(ptr_offset_return);


		try
		{
			// Sigma300TreeParser.g:2138:2: ( ^( PRLL_LD0 prll_ld_xyab pointer ( ptr_offset )? ) )
			// Sigma300TreeParser.g:2139:3: ^( PRLL_LD0 prll_ld_xyab pointer ( ptr_offset )? )
			{
				Match(input,PRLL_LD0,FOLLOW_PRLL_LD0_in_prll_ld_dm07233); 


				Match(input, Token.DOWN, null); 
				PushFollow(FOLLOW_prll_ld_xyab_in_prll_ld_dm07237);
				load_accum=prll_ld_xyab();
				state._fsp--;

				// Slot 2 gets the dm0 load opcode, built from the operands prll_ld_xyab left in
				// _args.
				if (_parse_pass == ParsePass.passInstructions)
				{
				    if(load_accum == true)
				    {
				        _subOps[2] = _opGen.GetOpcode(Instructions.mp_load_accum_dm0, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				    }
				    else
				    {
				        _subOps[2] = _opGen.GetOpcode(Instructions.mp_load_dm0, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				    }
				}
				// Cleared in every pass, not only the instruction pass, so the operands that
				// pointer() adds start from an empty list.
				_args.Clear();

				PushFollow(FOLLOW_pointer_in_prll_ld_dm07247);
				pointer();
				state._fsp--;

				// Sigma300TreeParser.g:2166:2: ( ptr_offset )?
				int alt161 = 2;
				int LA161_0 = input.LA(1);

				// An offset begins with PLUS or with token type 25, 43 or 45. Otherwise the
				// pointer stands alone, and the dag0 update is left to dm0_ptr_inc or to the
				// default in prll_ld_st_dag.
				if ( (LA161_0 == PLUS || LA161_0 == 25 || LA161_0 == 43 || LA161_0 == 45) )
				{
					alt161 = 1;
				}
				switch (alt161) 
				{
				    case 1 :
				        // Sigma300TreeParser.g:2167:3: ptr_offset
				        {
				        PushFollow(FOLLOW_ptr_offset_in_prll_ld_dm07252);
				        ptr_offset46 = ptr_offset();
				        state._fsp--;

				        }
				        break;

				}
				
				if (_parse_pass == ParsePass.passInstructions)
				{
				   // _args[0] is the first operand pointer() added, because _args was emptied just
				   // before that call.
				   s_dag0_spt = TokenDecode.GetRegIndex((REG)_args[0]);
				    // Modify takes precedence over plain offset. Either branch sets b_dag0_offset,
				    // appends true, fills slot 3 and clears _args, which stops prll_ld_st_dag's
				    // default from overwriting slot 3.
				    if(((ptr_offset46 != null) ? ptr_offset46.modify : false)) {
				        b_dag0_offset = true; 
				   
				        Args(true);
				        _subOps[3] = 
				                _opGen.GetOpcode(Instructions.mp_dag0_modify, 
				                new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    } else if(((ptr_offset46 != null) ? ptr_offset46.offset : false)) {
				        b_dag0_offset = true;
				   
				        Args(true);
				        _subOps[3] = 
				            _opGen.GetOpcode(Instructions.mp_dag0_offset, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    } // else do nothing. Handled in dm0_ptr_inc.
				}

				Match(input, Token.UP, null); 

			}

		}
		catch (RecognitionException e) {
			ReportError(e);
			Recover(input,e);
		}
		finally {
		}
		return ;
	}
	public void dm0_ptr_inc() {
		ptr_increment_return ptr_increment47 = default(ptr_increment_return);


		try
		{
			// Sigma300TreeParser.g:2197:2: ( ptr_increment )
			// Sigma300TreeParser.g:2198:3: ptr_increment
			{
				PushFollow(FOLLOW_ptr_increment_in_dm0_ptr_inc7273);
				ptr_increment47 = ptr_increment();
				state._fsp--;

				if (_parse_pass == ParsePass.passInstructions)
				{
				    // Recovers the pointer register from source text. The tokens between the
				    // increment subtree's start and stop indexes are joined into a string, and
				    // TokenDecode.GetReg decodes the first two characters.
				    REG accptr = TokenDecode.GetReg(((ptr_increment47 != null) ? input.TokenStream.ToString(
				        input.TreeAdaptor.GetTokenStartIndex(((ptr_increment47 != null) ? ((CommonTree)ptr_increment47.Start) : null)),
				        input.TreeAdaptor.GetTokenStopIndex(((ptr_increment47 != null) ? ((CommonTree)ptr_increment47.Start) : null))
				    ) : null).Substring(0, 2));
				    
				    s_dag1_spt = TokenDecode.GetRegIndex(accptr);

				    // When only one operand is present, the decoded register goes in front. For
				    // example, [idx] becomes [accptr, idx], then [accptr, idx, false] after the
				    // append below.
				    if(_args.Count == 1) // Pointer Index is the first arg
				        _args.Insert(0, accptr);

				    // Both branches set b_dag0_modify, so prll_ld_st_dag skips its default. They
				    // append false where the ptr_offset paths append true, and they differ only in
				    // writing the modify or the offset opcode into slot 3.
				    if(((ptr_increment47 != null) ? ptr_increment47.modify : false)) {
				        b_dag0_modify = true;
				        Args(false);
				        _subOps[3] = 
				            _opGen.GetOpcode(Instructions.mp_dag0_modify, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    } else {
				        b_dag0_modify = true;
				        Args(false);
				        _subOps[3] = 
				            _opGen.GetOpcode(Instructions.mp_dag0_offset, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    }
				}

			}

		}
		catch (RecognitionException e) {
			ReportError(e);
			Recover(input,e);
		}
		finally {
		}
		return ;
	}
	public void prll_st_dm0() {
		ptr_offset_return ptr_offset48 = default(ptr_offset_return);


		try
		{
			// Sigma300TreeParser.g:2247:2: ( ^( PRLL_ST0 acc_sat_high pointer ( ptr_offset )? ) )
			// Sigma300TreeParser.g:2248:3: ^( PRLL_ST0 acc_sat_high pointer ( ptr_offset )? )
			{
				// Same shape as prll_ld_dm0, except the first child is acc_sat_high and slot 2
				// always gets mp_store_dm0 in the instruction pass.
				Match(input,PRLL_ST0,FOLLOW_PRLL_ST0_in_prll_st_dm07286); 


				Match(input, Token.DOWN, null); 
				PushFollow(FOLLOW_acc_sat_high_in_prll_st_dm07288);
				acc_sat_high();
				state._fsp--;

				if (_parse_pass == ParsePass.passInstructions)
				{
				    _subOps[2] = _opGen.GetOpcode(Instructions.mp_store_dm0,  new ErrorInfo(_line, -1, new Module(_module)), _args);
				}
				// Cleared in every pass so that _args holds only what pointer() adds next.
				_args.Clear();

				PushFollow(FOLLOW_pointer_in_prll_st_dm07298);
				pointer();
				state._fsp--;

				// Sigma300TreeParser.g:2262:2: ( ptr_offset )?
				int alt163 = 2;
				int LA163_0 = input.LA(1);

				if ( (LA163_0 == PLUS || LA163_0 == 25 || LA163_0 == 43 || LA163_0 == 45) )
				{
					alt163 = 1;
				}
				switch (alt163) 
				{
				    case 1 :
				        // Sigma300TreeParser.g:2263:3: ptr_offset
				        {
				        PushFollow(FOLLOW_ptr_offset_in_prll_st_dm07303);
				        ptr_offset48 = ptr_offset();
				        state._fsp--;

				        }
				        break;

				}
				
				if (_parse_pass == ParsePass.passInstructions)
				{
				    // As in the load rule, _args[0] is the pointer() operand. Modify takes
				    // precedence over offset, and either branch clears _args, so prll_ld_st_dag
				    // leaves slot 3 alone.
				    s_dag0_spt = TokenDecode.GetRegIndex((REG)_args[0]);
				    if(((ptr_offset48 != null) ? ptr_offset48.modify : false)) {
				        b_dag0_offset = true; 
				   
				        Args(true);
				        _subOps[3] = 
				                _opGen.GetOpcode(Instructions.mp_dag0_modify, 
				                new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    } else if(((ptr_offset48 != null) ? ptr_offset48.offset : false)) {
				        b_dag0_offset = true;
				   
				        Args(true);
				        _subOps[3] = 
				            _opGen.GetOpcode(Instructions.mp_dag0_offset, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    } // else do nothing. Handled in dm0_ptr_inc.
				}

				Match(input, Token.UP, null); 

			}

		}
		catch (RecognitionException e) {
			ReportError(e);
			Recover(input,e);
		}
		finally {
		}
		return ;
	}
	public void prll_ldst_dm1() {
		try
		{
			// Same three-way dispatch as prll_ldst_dm0, for the dm1 tokens PRLL_LD1 and PRLL_ST1;
			// NOP is matched and nothing is recorded.
			int alt164 = 3;
			switch(input.LA(1))
			{
				case PRLL_LD1:
					{
							alt164= 1 ; 
						}
					break;
				case PRLL_ST1:
					{
							alt164= 2 ; 
						}
					break;
				case NOP:
					{
							alt164= 3 ;
						}
					break;
					default:
						NoViableAltException nvae_d164s0 =
							new NoViableAltException("", 164, 0, input);
						throw nvae_d164s0;
			}
			switch (alt164) 
			{
				case 1 :
					// Sigma300TreeParser.g:2314:2: prll_ld_dm1
				{
					PushFollow(FOLLOW_prll_ld_dm1_in_prll_ldst_dm17324);
					prll_ld_dm1();
					state._fsp--;


					}
					break;
				case 2 :
					// Sigma300TreeParser.g:2315:2: prll_st_dm1
				{
					PushFollow(FOLLOW_prll_st_dm1_in_prll_ldst_dm17326);
					prll_st_dm1();
					state._fsp--;


					}
					break;
				case 3 :
					// Sigma300TreeParser.g:2316:2: NOP
				{
					Match(input,NOP,FOLLOW_NOP_in_prll_ldst_dm17328); 
					}
					break;

			}
		}
		catch (RecognitionException e) {
			ReportError(e);
			Recover(input,e);
		}
		finally {
		}
		return ;
	}
	public void prll_ld_dm1() {
		bool load_accum = false;

		ptr_offset_return ptr_offset49 = default(ptr_offset_return);


		try
		{
			// Sigma300TreeParser.g:2330:2: ( ^( PRLL_LD1 prll_ld_xyab pointer ( ptr_offset )? ) )
			// Sigma300TreeParser.g:2331:3: ^( PRLL_LD1 prll_ld_xyab pointer ( ptr_offset )? )
			{
				// Mirror of prll_ld_dm0 for the dm1 half: the load opcode goes to slot 4 and any
				// pointer-offset opcode to slot 5.
				Match(input,PRLL_LD1,FOLLOW_PRLL_LD1_in_prll_ld_dm17337); 


				Match(input, Token.DOWN, null); 
				PushFollow(FOLLOW_prll_ld_xyab_in_prll_ld_dm17341);
				load_accum=prll_ld_xyab();
				state._fsp--;

				if (_parse_pass == ParsePass.passInstructions)
				{
				    if(load_accum == true)
				    {
				        _subOps[4] = _opGen.GetOpcode(Instructions.mp_load_accum_dm1, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				    }
				    else
				    {
				        _subOps[4] = _opGen.GetOpcode(Instructions.mp_load_dm1, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				    }
				}
				// Cleared in every pass so pointer() starts from an empty _args.
				_args.Clear();

				PushFollow(FOLLOW_pointer_in_prll_ld_dm17351);
				pointer();
				state._fsp--;

				// Sigma300TreeParser.g:2358:2: ( ptr_offset )?
				int alt165 = 2;
				int LA165_0 = input.LA(1);

				if ( (LA165_0 == PLUS || LA165_0 == 25 || LA165_0 == 43 || LA165_0 == 45) )
				{
					alt165 = 1;
				}
				switch (alt165) 
				{
				    case 1 :
				        // Sigma300TreeParser.g:2359:3: ptr_offset
				        {
				        PushFollow(FOLLOW_ptr_offset_in_prll_ld_dm17356);
				        ptr_offset49 = ptr_offset();
				        state._fsp--;

				        }
				        break;

				}
				
				if (_parse_pass == ParsePass.passInstructions)
				{
				    // The pointer index goes into s_dag0_spt. Unlike the dm0 rules, neither branch
				    // sets b_dag0_offset, so the dm1 default in prll_ld_st_dag is skipped here
				    // only because these branches leave _args empty.
				    s_dag0_spt = TokenDecode.GetRegIndex((REG)_args[0]);
				    if(((ptr_offset49 != null) ? ptr_offset49.modify : false)) {
				        Args(true);
				        _subOps[5] = 
				                _opGen.GetOpcode(Instructions.mp_dag1_modify, 
				                new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    } else if(((ptr_offset49 != null) ? ptr_offset49.offset : false)) {
				        Args(true);
				        _subOps[5] = 
				            _opGen.GetOpcode(Instructions.mp_dag1_offset, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    } // else do nothing. Handled in dm1_ptr_inc.
				}

				Match(input, Token.UP, null); 

			}

		}
		catch (RecognitionException e) {
			ReportError(e);
			Recover(input,e);
		}
		finally {
		}
		return ;
	}
	public void dm1_ptr_inc() {
		ptr_increment_return ptr_increment50 = default(ptr_increment_return);


		try
		{
			// Sigma300TreeParser.g:2389:2: ( ptr_increment )
			// Sigma300TreeParser.g:2390:3: ptr_increment
			{
				PushFollow(FOLLOW_ptr_increment_in_dm1_ptr_inc7377);
				ptr_increment50 = ptr_increment();
				state._fsp--;

				if (_parse_pass == ParsePass.passInstructions)
				{
				    // Same text decoding as dm0_ptr_inc: the first two characters of the
				    // increment's source text name the register.
				    REG accptr = TokenDecode.GetReg(((ptr_increment50 != null) ? input.TokenStream.ToString(
				            input.TreeAdaptor.GetTokenStartIndex(((ptr_increment50 != null) ? ((CommonTree)ptr_increment50.Start) : null)),
				            input.TreeAdaptor.GetTokenStopIndex(((ptr_increment50 != null) ? ((CommonTree)ptr_increment50.Start) : null))
				        ) : null).Substring(0, 2));
				        
				    s_dag1_spt = TokenDecode.GetRegIndex(accptr);
				    // Prepends the decoded register when only the index operand is present, giving
				    // three operands once false is appended.
				    if(_args.Count == 1) // Pointer Index is the first arg
				        _args.Insert(0, accptr);
				    
				    
				    // Sets b_dag0_modify, the flag the dm1 default check in prll_ld_st_dag reads,
				    // so that default does not overwrite slot 5. The modify flag chooses between
				    // the dag1 modify and offset opcodes.
				    if(((ptr_increment50 != null) ? ptr_increment50.modify : false)) {
				        b_dag0_modify = true;
				        Args(false);
				        _subOps[5] = 
				            _opGen.GetOpcode(Instructions.mp_dag1_modify, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    } else {
				        b_dag0_modify = true;
				        Args(false);
				        _subOps[5] = 
				            _opGen.GetOpcode(Instructions.mp_dag1_offset, 
				            new ErrorInfo(_line, -1, new Module(_module)), _args);
				        _args.Clear();
				    }
				}

			}

		}
		catch (RecognitionException e) {
			ReportError(e);
			Recover(input,e);
		}
		finally {
		}
		return ;
	}
    
    #endregion
}
